using System.Windows;

namespace MiveVan
{
    /// <summary>
    /// App.xaml 的交互逻辑：启动时打开主窗口
    /// </summary>
    public partial class App : Application
    {
    }
}
