using System.Windows;

namespace ValdeLia.Utility
{
    /// <summary>
    /// 置顶显示窗口
    /// </summary>
    public class WpfTopMostHelper
    {
        /// <summary>
        /// 窗口已显示时只置顶并激活，否则置顶后以对话框显示
        /// </summary>
        public void ShowDialogTopMost(Window window, bool topMost)
        {
            window.Topmost = topMost;
            if (window.IsVisible)
            {
                window.Activate();
            }
            else
            {
                window.ShowDialog();
            }
        }
    }
}
