/*
 * Hosts the custom title bar for the application's main window. The constructor loads the shared
 * Transffer state before building the TitleViewModel, which reads that state when it is created.
 * Mouse handlers let the user drag the window or toggle maximize. Button clicks open the user or
 * main context menu beside the clicked button.
 */
using ValdeLia.Utility;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace ValdeLia.UserControls
{
    /// <summary>
    /// TitleControl.xaml 的交互逻辑
    /// </summary>
    public partial class TitleControl : UserControl
    {
        /// <summary>
        /// Captured when the control is constructed, so the application's MainWindow must already
        /// be assigned by then.
        /// </summary>
        private Window mainWindow = Application.Current.MainWindow;
        private TitleViewModel vm;
        public TitleControl()
        {
            // Must run before the view model is created, because the view model's constructor
            // reads the title and user info from Transffer.
            Transffer.Init();
            Transffer.LoadInfo();
            InitializeComponent();
            vm = new TitleViewModel(mainWindow);
            DataContext = vm;
        }
        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1)
            {
                try
                {
                    // DragMove throws if the left button is no longer pressed, and the empty catch
                    // swallows that so a quick click does nothing.
                    mainWindow.DragMove();
                }
                catch { }
            }
            else if (e.ClickCount == 2)
            {
                // The maximize button's style is swapped together with the window state, so the
                // button keeps matching what a click on it would do.
                ChangeWindowState();
            }
        }
        /// <summary>
        /// 改变窗口状态
        /// </summary>
        private void ChangeWindowState()
        {
            if (mainWindow.WindowState == WindowState.Normal)
            {
                mainWindow.WindowState = WindowState.Maximized;
                vm.MaxStyle = mainWindow.FindResource("winRestoreBtn") as Style;
            }
            else
            {
                mainWindow.WindowState = WindowState.Normal;
                vm.MaxStyle = mainWindow.FindResource("winMaxBtn") as Style;
            }
        }
        /// <summary>
        /// 设置菜单栏位置
        /// </summary>
        private void SetContextMenuOpen(ContextMenu menu, Button btn, PlacementMode pop)
        {
            menu.PlacementTarget = btn;
            menu.Placement = pop;
            // Target and placement are set before the menu opens, so the menu is positioned at the
            // button from its first display.
            menu.IsOpen = true;
        }
        /// <summary>
        /// 点击按钮显示菜单
        /// </summary>
        private void ShowMenu_Click(object sender, RoutedEventArgs e)
        {
            // The menu is chosen by the sender's Name, so renaming the buttons in XAML breaks this
            // switch; any other name opens nothing.
            string user = (sender as Button).Name;
            switch (user)
            {
                case "win_User":
                    if (Transffer.sm_bFree)
                    {
                        itemUpdateAccount.Visibility =
                            System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        itemUpdateAccount.Visibility =
                            System.Windows.Visibility.Visible;
                        // When start_date is "0", the item stays Visible and its header is left as
                        // it already was.
                        if (Transffer.UserInfo.start_date != "0")//不是首次获赠或购买
                        {
                            if (Transffer.UserInfo.package_validity.Equals(Transffer.sm_PermanentVIP))//如果已经会员
                            {
                                itemUpdateAccount.Visibility =
                                        System.Windows.Visibility.Collapsed;
                            }
                            else
                            {
                                itemUpdateAccount.Header = "会员续费";
                            }
                        }
                    }
                    SetContextMenuOpen(userContextMenu, win_User,
                                       PlacementMode.Bottom);
                    break;
                case "win_Menu":
                    SetContextMenuOpen(win_MenuContext, win_Menu,
                                       PlacementMode.Bottom);
                    break;
            }
        }

        /// <summary>
        /// 去掉按钮菜单的下拉箭头
        /// </summary>
        private void Menu_Initialized(object sender, EventArgs e)
        {
            (sender as Button).ContextMenu = null;
        }
    }
}
