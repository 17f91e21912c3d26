/*
 * Backs the title bar with window commands and bindable visibility, style and text for the login,
 * user and upgrade areas. The constructor subscribes to events on the shared ActionPublisher, sets
 * up the user area, raises the VIP check once, and may show a modal course dialog. UserStyleSwitch
 * derives all user-area state from Transffer's static flags, and it runs again after login, logout
 * and purchase. Handlers that show dialogs marshal through the window's Dispatcher so they can be
 * raised from another thread.
 */
using ValdeLia.Dialogs;
using ValdeLia.Utility;
using System.Windows;
using System.Windows.Input;

namespace ValdeLia.UserControls
{
	public class TitleViewModel : ViewModelBase
	{
		#region private field
		/// <summary>
		/// The window is used for its state, its style resources and its Dispatcher.
		/// </summary>
		private Window _win;
		#endregion 

		#region public properties
		/// <summary>
		/// Set only in the constructor and raises no change notification, so later assignments
		/// would not reach the view.
		/// </summary>
		public string WinTitle { get; set; }
		private Style maxStyle;
		public Style MaxStyle
		{
			get { return maxStyle; }
			set
			{
				maxStyle = value;
				// The literal must match the property name, or bindings to it will not refresh;
				// the same holds for the setters below.
				OnPropertyChanged("MaxStyle");
			}
		}
		private Visibility _LoginStatus;
		public Visibility LoginStatus
		{
			get { return _LoginStatus; }
			set
			{
				_LoginStatus = value;
				OnPropertyChanged("LoginStatus");
			}
		}
		private Visibility _UserStatus;
		public Visibility UserStatus
		{
			get { return _UserStatus; }
			set
			{
				_UserStatus = value;
				OnPropertyChanged("UserStatus");
			}
		}
		private Style _UserStyle;
		public Style UserStyle
		{
			get { return _UserStyle; }
			set
			{
				_UserStyle = value;
				OnPropertyChanged("UserStyle");
			}
		}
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
		private Visibility _UserUpgradeStatus;
		public Visibility UserUpgradeStatus
		{
			get { return _UserUpgradeStatus; }
			set
			{
				_UserUpgradeStatus = value;
				OnPropertyChanged("UserUpgradeStatus");
			}
		}
		private string _UserUpgradeHeader;
		public string UserUpgradeHeader
		{
			get { return _UserUpgradeHeader; }
			set
			{
				_UserUpgradeHeader = value;
				OnPropertyChanged("UserUpgradeHeader");
			}
		}
		#endregion

		public TitleViewModel(Window Win)
		{
			_win = Win;
			WinTitle = Transffer.FormTitle;
			MaxStyle = _win.FindResource("winMaxBtn") as Style;
			// The handlers are attached before the initial refresh, so raising IsVIPExpire on the
			// next lines already runs VIPExpire.
			ActionPublisher.Singleton.UserLoginSuc += UserLogin_Success;
			ActionPublisher.Singleton.UserBuySuc += UserBuy_Success;
			ActionPublisher.Singleton.LoginWinTip += UserNeedLoginTip;
			ActionPublisher.Singleton.BuyWinTip += UserNeedBuyTip;
			ActionPublisher.Singleton.OnTrialTip += OnTrialTip;
			ActionPublisher.Singleton.IsVIPExpire += VIPExpire;
			UserStyleSwitch();
			ActionPublisher.Singleton.IsVIPExpire();
			if (!Transffer.sm_bCourse)
			{
				// ShowDialog blocks until the course window closes, and its true or false result
				// is what gets stored through SetCourse.
				Transffer.SetCourse(new WinCourse().ShowDialog().Value);
			}
		}

		#region
		public ICommand ChangeWindow
		{
			// A new command is built on each get; the string comes from the binding's
			// CommandParameter, and unknown values do nothing.
			get { return new Commands<string>(ChangeWindowState); }
		}
		public ICommand UserAction
		{
			get { return new Commands<string>(UserActions); }
		}
		#region
		/// <summary>
		/// 改变窗口的状态:关闭、最大化、最小化
		/// </summary>
		/// <param name="parameter"></param>
		private void ChangeWindowState(string parameter)
		{
			switch (parameter)
			{
				case "Min":
					_win.WindowState = WindowState.Minimized;
					break;
				case "Change":
					if (_win.WindowState == WindowState.Normal)
					{
						_win.WindowState = WindowState.Maximized;
						MaxStyle = _win.FindResource("winRestoreBtn") as Style;
					}
					else
					{
						_win.WindowState = WindowState.Normal;
						MaxStyle = _win.FindResource("winMaxBtn") as Style;
					}
					break;
				case "Close":
					_win.Close();
					// Closing the window alone is not relied on; Shutdown ends the whole
					// application.
					System.Windows.Application.Current.Shutdown();
					break;
			}
		}
		#endregion
		private void OpenWCWeb()
		{
			// A WinForms dialog owned by a fresh, unshown Form; ShowDialog blocks until the login
			// form closes.
			LoginForm win = new LoginForm
			{
				StartPosition = System.Windows.Forms.FormStartPosition.CenterParent,
				Owner = new System.Windows.Forms.Form()
			};
			win.ShowDialog();
		}

		private void UserActions(string action)
		{
			switch (action)
			{
				case "Login":
					// Login and UserUpgrade open the same dialog.
					User_LoginOrBuy();
					break;
				case "LoginOut":
					User_LoginOut();
					break;
				case "UserUpgrade":
					User_LoginOrBuy();
					break;
				case "UserInfo":
					UserInfo();
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// 登录&购买
		/// </summary>
		private void User_LoginOrBuy()
		{
			OpenWCWeb();
		}
		/// <summary>
		/// 退出登录
		/// </summary>
		private void User_LoginOut()
		{
			Utility.Transffer.UnLogin();
			// Refreshes the title bar so it shows the logged-out state.
			UserStyleSwitch();
		}
		/// <summary>
		/// 用户信息
		/// </summary>
		private void UserInfo()
		{
			WinUserInfo win = new WinUserInfo();
			win.ShowDialog();
		}
		#endregion
		#region
		private void UserStyleSwitch()
		{
			// There are three outcomes: if login is disabled, all three areas are hidden. If
			// logged out, the login and upgrade areas are shown. If logged in, the user area is
			// filled in.
			if (Transffer.sm_bDologin)
			{
				if (Transffer.BoolLogin)
				{
					LoginStatus = Visibility.Collapsed;
					UserStatus = Visibility.Visible;

					if (Transffer.UserInfo.u_name != null && Transffer.UserInfo.u_name.Length > 0)
					{
						UserName = Transffer.UserInfo.u_name.Substring(0, Transffer.UserInfo.u_name.Length);
					}
					else if (Transffer.UserInfo.u_name == "" || Transffer.UserInfo.u_name == null)
					{
						// Falls back to the user id when the name is null or empty.
						UserName = Transffer.UserInfo.u_id;
					}

					//右侧按钮状态
					switch (Transffer.UserInfo.login_method)
					{
						case "1":
							if (Transffer.sm_bReg)
								UserStyle = _win.FindResource("winVIPWxUserBtn") as Style;
							else
								UserStyle = _win.FindResource("winWxUserBtn") as Style;
							break;
						case "2":
							UserStyle = _win.FindResource("winQQUserBtn") as Style;
							break;
						case "3":
							if (Transffer.sm_bReg)
								UserStyle = _win.FindResource("winVIPPhoneUserBtn") as Style;
							else
								UserStyle = _win.FindResource("winPhoneUserBtn") as Style;
							break;
						case "4":
							if (Transffer.sm_bReg)
								UserStyle = _win.FindResource("winVIPMailUserBtn") as Style;
							else
								UserStyle = _win.FindResource("winMailUserBtn") as Style;
							break;
					}

					if (Transffer.sm_bFree)
					{
						UserUpgradeStatus = Visibility.Collapsed;
					}
					else
					{
						if (Transffer.sm_bReg)//是会员
						{
							if (Transffer.UserInfo.package_validity.Equals(Transffer.sm_PermanentVIP))//永久
							{
								UserUpgradeStatus = Visibility.Collapsed;
							}
							else
							{
								// Only the header changes here, and visibility keeps its earlier
								// value. For example, if a non-member with a visible upgrade item
								// becomes a non-permanent member, the item stays Visible and now
								// reads as a renewal.
								UserUpgradeHeader = "会员续费";
							}
						}
						else//不是会员
						{
							UserUpgradeHeader = "购买会员";
							UserUpgradeStatus = Visibility.Visible;
						}
					}
				}
				else
				{
					UserUpgradeHeader = "购买会员";
					UserStatus = Visibility.Collapsed;
					LoginStatus = Visibility.Visible;
					UserUpgradeStatus = Visibility.Visible;
				}

			}
			else
			{
				UserStatus = Visibility.Collapsed;
				LoginStatus = Visibility.Collapsed;
				UserUpgradeStatus = Visibility.Collapsed;
			}

		}
		/// <summary>
		/// 缺少功能之-登录
		/// </summary>
		private void UserNeedLoginTip()
		{
			// Invoke runs synchronously on the UI thread, so the code that raised the event waits
			// until the prompt is answered.
			_win.Dispatcher.Invoke(() =>
			{
				if (Transffer.sm_bDologin)
				{
					if (!Transffer.BoolLogin)//未登录
					{
						// Ask returning true means the first button was chosen, and that opens the
						// login dialog.
						if (WinTips.Ask("提示", "您还未登录！", "登录软件才能进行文件导出！", true, "Question", "免费登录", "取消"))
						{
							OpenWCWeb();
						}
					}
				}
			});
		}
		/// <summary>
		/// 缺少功能之-验证会员
		/// </summary>
		private void UserNeedBuyTip()
		{
			_win.Dispatcher.Invoke(() =>
			{
				if (Transffer.sm_bDologin)
				{
					if (!Transffer.sm_bFree)
					{
						if (Transffer.BoolLogin)
						{
							if (!Transffer.sm_bReg)//不是会员
							{
								// Declining simply returns; the code that raised the event is not
								// told which choice was made.
								if (WinTips.Ask("提示", $"您还未不是会员！", "会员才能进行导出无水印文件！", true, "Question", "购买会员", "加水印导出"))
								{
									OpenWCWeb();
								}
							}
						}
					}
				}
			});
		}
		/// <summary>
		/// 登录成功
		/// </summary>
		private void UserLogin_Success()
		{
			// Skips the refresh when no user info was loaded.
			if (Transffer.UserInfo != null)
				UserStyleSwitch();
		}
		/// <summary>
		/// 购买成功
		/// </summary>
		private void UserBuy_Success()
		{
			if (Transffer.sm_bReg)
			{
				// Resets the trial flag, but only if the purchase has made the user a member.
				Transffer.SetOnTrial("0");
				UserStyleSwitch();
			}
		}
		/// <summary>
		/// 试用信息
		/// </summary>
		private void OnTrialTip()
		{
			if (!Transffer.sm_bFree)//不是不设限版
			{
				if (Transffer.OnTrialDays > 0)//试用总天数
				{
					if (Transffer.UserInfo.unused_machine_code == "0")//第一次使用
					{
						if (Transffer.sm_bReg)//是会员
						{
							_win.Dispatcher.Invoke(() =>
							{
								// The trial flag is written before the tip is shown, so the tip
								// goes with the flag's change to "1".
								Transffer.SetOnTrial("1");

								UserTips View = new UserTips(Transffer.sm_vOnTrial);
								WpfTopMostHelper WpfTop = new WpfTopMostHelper();
								WpfTop.ShowDialogTopMost(View, true);
							});
						}
					}
				}
			}
		}
		/// <summary>
		/// VIP时间
		/// </summary>
		private void VIPExpire()
		{
			if (Transffer.UserInfo != null)//登录时才进行检测
			{
				if (!Transffer.sm_bFree)//不是不设限
				{
					// Unlike OnTrialTip, zero trial days still qualifies here, so a logged-in
					// non-member sees the tip whenever this runs.
					if (Transffer.OnTrialDays >= 0)//试用总天数
					{
						if (!Transffer.sm_bReg)//不是会员
						{
							_win.Dispatcher.Invoke(() =>
							{
								WpfTopMostHelper WpfTop = new WpfTopMostHelper();
								UserTips View = new UserTips(Transffer.sm_vOnTrial);
								WpfTop.ShowDialogTopMost(View, true);
							});
						}
					}
				}
			}
		}
		#endregion
	}
}
