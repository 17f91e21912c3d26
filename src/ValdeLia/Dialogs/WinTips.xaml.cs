/*
 * A message dialog with a caption, text, symbol icon and one or two buttons. Ok shows a
 * single-button notice; Ask shows two buttons and reports whether the first was chosen. Both are
 * modal and are owned by the main window when it is visible.
 */
using System.Windows;

namespace ValdeLia.Dialogs
{
    /// <summary>
    /// 提示与询问对话框
    /// </summary>
    public partial class WinTips : Window
    {
        private WinTips(string title, string caption, string message, string icon, string okText, string cancelText)
        {
            InitializeComponent();
            Title = title;
            CaptionText.Text = caption;
            MessageText.Text = message;
            IconText.Text = IconOf(icon);
            OkButton.Content = okText;
            // Passing null as the cancel text removes the second button from the layout.
            if (cancelText == null)
            {
                CancelButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                CancelButton.Content = cancelText;
            }

            // Requiring IsVisible avoids setting as owner a window that has not been shown, which
            // WPF does not allow; without an owner the dialog centres on the screen.
            Window owner = Application.Current?.MainWindow;
            if (owner != null && owner.IsVisible)
            {
                Owner = owner;
            }
            else
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
        }

        /// <summary>
        /// 图标素材缺失，以符号代替
        /// </summary>
        private static string IconOf(string icon)
        {
            // Unknown names, including null, fall back to the information symbol.
            switch (icon)
            {
                case "Success":
                    return "✔";
                case "Warning":
                    return "⚠";
                case "Error":
                    return "✖";
                case "Question":
                    return "?";
                default:
                    return "ℹ";
            }
        }

        /// <summary>
        /// 提示，只有确定按钮
        /// </summary>
        public static void Ok(string title, string caption, string message, string icon)
        {
            new WinTips(title, caption, message, icon, "确定", null).ShowDialog();
        }

        /// <summary>
        /// 询问，选第一个按钮时返回 true
        /// </summary>
        public static bool Ask(string title, string caption, string message, bool topMost, string icon, string okText, string cancelText)
        {
            WinTips win = new WinTips(title, caption, message, icon, okText, cancelText)
            {
                Topmost = topMost
            };
            // ShowDialog returns false or null when the window is closed any other way, so only
            // the first button yields true.
            return win.ShowDialog() == true;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a modal window also closes it.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
