/*
 * Keeps one shared progress window in the static Progress field and drives it through static
 * calls. Show resets the bar and opens the window modally. Update moves the bar, the percentage
 * text and the taskbar progress. Hidden hides the window again and resets it to zero. Every change
 * to controls goes through the window's Dispatcher, and closing the window by its buttons or keys
 * is turned into hiding, so the same instance survives for the next Show while IsHidden records
 * whether it is hidden.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shell;
using ValdeLia.Utility;

namespace ValdeLia.Dialogs
{
    /// <summary>
    /// ProgressTips.xaml 的交互逻辑
    /// </summary>

    public partial class ProgressTips : Window
    {

        /// <summary>
        /// 是否隐藏
        /// </summary>
        public static bool IsHidden = false;

        /// <summary>
        /// Created once when the type is first used; Show recreates it only if this field has been
        /// set to null.
        /// </summary>
        static ProgressTips Progress = new ProgressTips();

        public ProgressTips()
        {
            InitializeComponent();
            // Each instance subscribes to the shared TipTop event, so raising that event hands
            // this window to the top-most helper through Singleton_OnTipTop.
            ActionPublisher.Singleton.TipTop += Singleton_OnTipTop;
        }

        private void Dialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Y and N or Escape set DialogResult, which for a window opened with ShowDialog
            // requests closing; Window_Closing then turns that close into hiding.
            switch (e.Key)
            {
                case Key.Y:
                    {
                        this.DialogResult = true;
                        break;
                    }
                case Key.N:
                case Key.Escape:
                    {
                        this.DialogResult = false;
                        break;
                    }
                default:
                    {
                        break;
                    }
            } //switch (e.Key)
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="maximum">总数</param>
        public void InitProgress(int maximum, bool isIndeterminate = false)
        {
            // Invoke waits until the reset has run on the UI thread at Loaded priority, so the
            // caller continues only after the bar has its new maximum and value 0.
            this.Dispatcher.Invoke(() =>
            {
                // A fresh TaskbarItemInfo each time drops any progress state left from the
                // previous run; UpdateProgress writes its ProgressValue later.
                TaskbarItemInfo = new TaskbarItemInfo();
                StatusProgressBar.Maximum = maximum;
                StatusProgressBar.Value = 0;
                StatusProgressBar.IsIndeterminate = isIndeterminate;
                StatusProgressBar.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00C22E"));
                TaskbarItemInfo.ProgressState = TaskbarItemProgressState.Normal;
            }, System.Windows.Threading.DispatcherPriority.Loaded);
        }
        public static void Show(int maximum, bool isIndeterminate = false)
        {
            if (Progress == null)
            {
                Progress = new ProgressTips();
            }
            Progress.InitProgress(maximum, isIndeterminate);
            IsHidden = false;
            // BeginInvoke only queues ShowDialog, so Show returns at once instead of blocking
            // until the dialog ends.
            Progress.Dispatcher.BeginInvoke(new Action(() =>
            {
                Progress.ShowDialog();
            }));
        }

        /// <summary>
        /// 更新进度,value值必须小于总数
        /// </summary>
        /// <param name="value">需要更新的值，默认占位符</param>
        public void UpdateProgress(int value)
        {
            this.Dispatcher.Invoke(() =>
            {
                StatusProgressBar.IsIndeterminate = false;
                StatusProgressBar.Value = value;
                // Maximum is a double, so this is not integer division; e.g. value 50 with Maximum
                // 200 gives f 0.25, the taskbar shows a quarter, the text reads 25% and the label
                // moves 0.25 of the bar width from the left.
                double f = Math.Round(value / StatusProgressBar.Maximum, 2);
                // A ratio outside 0 to 1, such as a value above Maximum, leaves the taskbar value
                // as it was, while the text and margin below still use f.
                if (f >= 0 && f <= 1)
                {
                    TaskbarItemInfo.ProgressValue = f;
                }
                ProgressThub.Text = Math.Round(f * 100) + "%";
                ProgressThub.Margin = new Thickness(f * StatusProgressBar.Width, 0, 0, 0);
            });
        }

        public static void Update(int value)
        {
            // Relies on Show having set the bar's maximum; Update itself never opens the window.
            Progress.UpdateProgress(value);
        }

        public static void Hidden()
        {
            // Hide is only queued; the reset to zero below then runs through Invoke, so the next
            // Show starts from an empty bar.
            Progress.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Progress.Hide();
                }));

            Progress.UpdateProgress(0);
            IsHidden = true;
        }
        private void Singleton_OnTipTop(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                // Passes this window and true to WpfTopMostHelper.ShowDialogTopMost on the UI
                // thread.
                WpfTopMostHelper wpfhelp = new WpfTopMostHelper();
                wpfhelp.ShowDialogTopMost(this, true);
            });
        }


        /// <summary>
        /// 询问窗关闭按钮事件
        /// </summary>
        private void FalseActionButton_Click(object sender, RoutedEventArgs e)
        {
            // Close goes through Window_Closing, which cancels it and hides the window instead.
            this.Close();
        }

        /// <summary>
        /// 询问窗确认按钮事件
        /// </summary>
        private void TrueActionButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws InvalidOperationException when the left button is no longer
                // pressed; the empty catch lets the click pass without effect.
                DragMove();
            }
            catch (Exception) { }
        }

        private void Win_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 共享窗口只隐藏不关闭，下次 Show 仍可再显示；隐藏会结束 ShowDialog
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            IsHidden = true;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                this.Hide();
            }));
        }
    }
}
