/*
 * Connects the main window's controls to its view model. The constructor builds the view model,
 * hands it the zoom box and the frame list, and makes it the data context. Most control events are
 * wrapped with their sender and arguments and sent to a view-model command through Run. The window
 * also keeps the ink canvas pen in step with the view model's brush colour and the size slider.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MiveVan.Model;
using ValdeLia.Utility;

namespace MiveVan
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑：把控件事件交给视图模型的命令
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly MainWindowViewModel vm;

        public MainWindow()
        {
            InitializeComponent();
            // The view model gets the window itself plus the two controls it drives directly, so
            // these must exist, which they do once InitializeComponent has run.
            vm = new MainWindowViewModel(this)
            {
                ZoomBoxControl = ZoomBoxControl,
                FileDataGrid = FileDataGrid
            };
            DataContext = vm;
            vm.PropertyChanged += ViewModel_PropertyChanged;
            // Seeds the pen from the current colour and slider value, because the handlers below
            // only react to later changes.
            FreeDrawingInkCanvas.DefaultDrawingAttributes.Color = vm.BrushColor;
            FreeDrawingInkCanvas.DefaultDrawingAttributes.Width = SliderButton.Value;
            FreeDrawingInkCanvas.DefaultDrawingAttributes.Height = SliderButton.Value;
            // The slider is subscribed here in code rather than in XAML, so changes made while the
            // XAML loads do not reach this handler.
            SliderButton.ValueChanged += SliderButton_ValueChanged;
        }

        /// <summary>
        /// 把事件包成命令参数后执行命令
        /// </summary>
        private static void Run(ICommand command, object sender, EventArgs e)
        {
            // Sender becomes null when the event source is not a DependencyObject, and the command
            // has to allow for that.
            var parameter = new ExCommandParameter { Sender = sender as DependencyObject, EventArgs = e };
            // Commands that cannot run ignore the event; no error is raised.
            if (command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        #region 事件
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the brush colour is mirrored onto the canvas; other view-model changes are left
            // to bindings.
            if (e.PropertyName == "BrushColor")
            {
                FreeDrawingInkCanvas.DefaultDrawingAttributes.Color = vm.BrushColor;
            }
        }

        private void Window_DragEnter(object sender, DragEventArgs e)
        {
            Run(vm.DropEnterCommand, sender, e);
            // Marking the drag-enter as handled stops other elements from replacing the drop
            // effect the command chose.
            e.Handled = true;
        }

        private void Window_Drop(object sender, DragEventArgs e)
        {
            Run(vm.DropCommand, sender, e);
        }

        private void FreeDrawingInkCanvas_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Run(vm.InkMouseDownCommand, sender, e);
        }

        private void FreeDrawingInkCanvas_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Run(vm.InkMouseUpCommand, sender, e);
        }

        private void MainScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            Run(vm.InkPreviewMouseWheelCommand, sender, e);
        }

        /// <summary>
        /// 编辑模式按钮；初始化时视图模型还没建好，跳过
        /// </summary>
        private void EditMode_Checked(object sender, RoutedEventArgs e)
        {
            if (vm != null)
            {
                Run(vm.EditModeCommand, sender, e);
            }
        }

        private void SliderButton_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            FreeDrawingInkCanvas.DefaultDrawingAttributes.Width = e.NewValue;
            FreeDrawingInkCanvas.DefaultDrawingAttributes.Height = e.NewValue;
        }

        /// <summary>
        /// 单击列表中的一帧时切换到它；按住 Ctrl 或 Shift 多选、或拖选了多行时不切换
        /// </summary>
        private void FrameRow_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var frame = ((DataGridRow)sender).Item as FrameInfo;
            // Switches only on a plain click on a row other than the current frame. For example, a
            // Ctrl-click, or a release while two rows are selected, leaves the current frame as it
            // is.
            if (frame != null && Keyboard.Modifiers == ModifierKeys.None && FileDataGrid.SelectedItems.Count <= 1 && frame.Index != vm.doWorkingIndex)
            {
                // The command takes the frame index as a string, so frame 3 is passed as "3".
                vm.ChangeImageCommand.Execute(frame.Index.ToString());
            }
        }
        #endregion
    }
}
