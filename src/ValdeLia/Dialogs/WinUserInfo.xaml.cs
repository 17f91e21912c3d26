/*
 * A profile window whose contents come from a new WinUserInfoViewModel set as its data context.
 */
using System.Windows;

namespace ValdeLia.Dialogs
{
    /// <summary>
    /// 个人信息窗口
    /// </summary>
    public partial class WinUserInfo : Window
    {
        public WinUserInfo()
        {
            InitializeComponent();
            DataContext = new WinUserInfoViewModel();
        }
    }
}
