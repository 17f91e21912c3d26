/*
 * Shows the message of any exception that reaches the UI dispatcher in an error dialog and marks
 * it handled, so the application keeps running instead of closing.
 */
using System.Windows;
using System.Windows.Threading;
using ValdeLia.Dialogs;

namespace MiveVan
{
    /// <summary>
    /// App.xaml 的交互逻辑：启动时打开主窗口
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// 视图模型以异常报告失败：提示其消息，程序继续运行
        /// </summary>
        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            WinTips.Ok("错误", "操作失败", e.Exception.Message, "Error");
            e.Handled = true;
        }
    }
}
