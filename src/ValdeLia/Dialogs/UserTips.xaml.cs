/*
 * A window that shows one message given by the caller and closes when its close button is clicked.
 */
using System.Windows;

namespace ValdeLia.Dialogs
{
    /// <summary>
    /// 试用与会员到期提示
    /// </summary>
    public partial class UserTips : Window
    {
        public UserTips(string message)
        {
            InitializeComponent();
            MessageText.Text = message;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
