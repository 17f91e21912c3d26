/*
 * Fills the user information dialog from the static UserInfo values when constructed. Name and ID
 * are shown as they are, while start date, validity and the upgrade button text depend on the
 * user's package. Each of these three texts has a matching Visi property for its Visibility, and
 * every setter raises PropertyChanged so bound controls refresh. Values are read only once, so
 * later changes to UserInfo show only in a new instance.
 */
using ValdeLia.Utility;
using static ValdeLia.Utility.Transffer;
using System;
using System.Windows;

namespace ValdeLia.Dialogs
{
    public class WinUserInfoViewModel : ViewModelBase
    {
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set
            {
                _UserName = value;
                OnPropertyChanged("UserName");
            }
        }

        private string _UserID;
        public string UserID
        {
            get { return _UserID; }
            set
            {
                _UserID = value;
                OnPropertyChanged("UserID");
            }
        }
        private string _Start_Date;
        public string Start_Date
        {
            get { return _Start_Date; }
            set
            {
                _Start_Date = value;
                OnPropertyChanged("Start_Date");
            }
        }
        /// <summary>
        /// Left unset it is Visible, the zero value of Visibility; only the no-package branch
        /// collapses it.
        /// </summary>
        private Visibility _Start_DateVisi;
        public Visibility Start_DateVisi
        {
            get { return _Start_DateVisi; }
            set
            {
                _Start_DateVisi = value;
                OnPropertyChanged("Start_DateVisi");
            }
        }
        private string _Validity_Date;
        public string Validity_Date
        {
            get { return _Validity_Date; }
            set
            {
                _Validity_Date = value;
                OnPropertyChanged("Validity_Date");
            }
        }
        private Visibility _Validity_DateVisi;
        public Visibility Validity_DateVisi
        {
            get { return _Validity_DateVisi; }
            set
            {
                _Validity_DateVisi = value;
                OnPropertyChanged("Validity_DateVisi");
            }
        }
        private string _UserUpgrade;
        public string UserUpgrade
        {
            get { return _UserUpgrade; }
            set
            {
                _UserUpgrade = value;
                OnPropertyChanged("UserUpgrade");
            }
        }
        private Visibility _UserUpgradeVisi;
        public Visibility UserUpgradeVisi
        {
            get { return _UserUpgradeVisi; }
            set
            {
                _UserUpgradeVisi = value;
                OnPropertyChanged("UserUpgradeVisi");
            }
        }


        public WinUserInfoViewModel()
        {
            UserName = UserInfo.u_name;
            UserID = UserInfo.u_id;
            // Start_Date is set with its label in every case, even when the branch below hides it.
            Start_Date = "生效日期：" + UserInfo.start_date;
            Validity_DateVisi = Visibility.Visible;
            UserUpgradeVisi = Visibility.Visible;
            // A package_validity of "0" or empty means no package: the start date is hidden, the
            // button offers 开通会员 and the validity text reads 无可用套餐. Any other value is shown as
            // the expiry date and the button offers 会员续费.
            if (UserInfo.package_validity != "0" && UserInfo.package_validity != "")
            {
                Validity_Date = "有效期至：" + UserInfo.package_validity;
                UserUpgrade = "会员续费";
                // When the validity equals Transffer.sm_PermanentVIP the upgrade button is
                // collapsed, while Validity_Date still shows that value.
                if (UserInfo.package_validity.Equals(Transffer.sm_PermanentVIP))
                {
                    UserUpgradeVisi= Visibility.Collapsed;
                }
            }
            else
            {
                Start_DateVisi = Visibility.Collapsed;
                UserUpgrade = "开通会员";
                Validity_Date = "无可用套餐";
            }
        }
    }
}
