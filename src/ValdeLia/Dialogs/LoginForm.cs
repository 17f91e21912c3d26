// 替身（stand-in）：代替登录与购买服务的窗体。本版本不包含该服务，
// 此窗体只告知用户登录不可用，不登录任何人，也不出售任何东西。
using System.Windows.Forms;

namespace ValdeLia.Dialogs
{
    /// <summary>
    /// 登录与购买窗体（替身）
    /// </summary>
    public class LoginForm : Form
    {
        /// <summary>
        /// Builds a fixed-size dialog with no maximize or minimize box, showing a centred message
        /// that login and purchase are unavailable and one close button docked at the bottom.
        /// </summary>
        public LoginForm()
        {
            Text = "登录";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(320, 120);

            Label message = new Label
            {
                Text = "登录与购买服务在此版本中不可用。",
                AutoSize = false,
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter
            };
            Button close = new Button
            {
                Text = "关闭",
                Dock = DockStyle.Bottom,
                DialogResult = DialogResult.Cancel
            };
            Controls.Add(message);
            Controls.Add(close);
            // Both Enter and Esc press the close button, whose DialogResult of Cancel closes the
            // dialog.
            AcceptButton = close;
            CancelButton = close;
        }
    }
}
