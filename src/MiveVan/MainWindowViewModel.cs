/*
 * Runs the main window of an image inpainting editor. It imports images into a project folder,
 * expanding GIFs into one PNG per composed frame, and shows one frame in the ZoomBox. The user
 * marks regions on an InkCanvas overlay, and each edit is merged into a per-frame mask geometry.
 * OnInpaint renders that mask, fills the marked area of the current frame, or of every frame when
 * all frames share a size, and SavePitcture copies the results to a folder the user picks. The
 * working model inkDrawingModel and the per-frame list inkDrawingModelList are kept in step by
 * cloning, with ActionStack snapshots taken before edits, and every frame display goes through
 * LoadProject, then Load, then LoadCallback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using MiveVan.Model;
using MiveVan.UserControls;
using ValdeLia.Utility;
using ValdeLia.Dialogs;
using Path = System.IO.Path;
using Size = System.Windows.Size;
using ScreenToGif.ImageUtil;
using ScreenToGif.ImageUtil.Gif.Decoder;
using Button = System.Windows.Controls.Button;
using TextBox = System.Windows.Controls.TextBox;
using Border = System.Windows.Controls.Border;
using ListBox = System.Windows.Controls.ListBox;
using DataGrid = System.Windows.Controls.DataGrid;
using DataGridCheckBoxColumn = System.Windows.Controls.DataGridCheckBoxColumn;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using DataFormats = System.Windows.DataFormats;
using DataGridRow = System.Windows.Controls.DataGridRow;
using IDataObject = System.Windows.IDataObject;
using Clipboard = System.Windows.Clipboard;
using MessageBox = System.Windows.MessageBox;
using Cursors = System.Windows.Input.Cursors;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using InkCanvas = System.Windows.Controls.InkCanvas;
using DragEventArgs = System.Windows.DragEventArgs;
using DragDropEffects = System.Windows.DragDropEffects;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;
using Color = System.Windows.Media.Color;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;
using Point = System.Windows.Point;

using Zavolokas.Structures;
using Zavolokas.ImageProcessing.Inpainting;
using Zavolokas.ImageProcessing.PatchMatch;
using Zavolokas.GdiExtensions;
using Zavolokas.Structures.Gdi;
using DataObject = System.Windows.DataObject;
using Window = System.Windows.Window;

namespace MiveVan
{
    /// <summary>
    /// Holds a direct reference to its MainWindow and reads and writes that window's named
    /// controls, so it only works with the instance passed to the constructor.
    /// </summary>
    public class MainWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// FrameInfo.Index of the frame being shown and edited. LoadCallback, ChangeImages and the
        /// batch inpaint loop assign it, and most handlers use it to find the current frame in
        /// Project.Frames and its model in inkDrawingModelList.
        /// </summary>
        public int doWorkingIndex = 0;

        /// <summary>
        /// Set once in the constructor. FreeDrawingInkCanvas, GeometryData, FileDataGrid,
        /// ZoomBoxControl and the overlay grids are all reached through it.
        /// </summary>
        private MainWindow win;


        /// <summary>
        /// Counts LassoMode mouse-ups. MouseUp tests the value before incrementing, so the first
        /// release (0) only increments and the second (1) closes the lasso;
        /// FreeDrawingInkCanvas_DrawingInkPath sets it back to 0.
        /// </summary>
        private int num = 0;

        /// <summary>
        /// Set true only after OnInpaint finishes all of its work. Its finally block reads it to
        /// choose between the completion tip and hiding ProgressTips.
        /// </summary>
        private bool success=false;
        #region Resources

        /// <summary>
        /// Working copy of the mask model for the frame at doWorkingIndex. Mouse and stroke
        /// handlers change it in place, each finished edit stores a Clone into inkDrawingModelList,
        /// and LoadCallback replaces it with a clone of the list entry for the frame being shown.
        /// </summary>
        private InkDrawingModel inkDrawingModel = new InkDrawingModel();
        /// <summary>
        /// One model per frame, matched by Index. Writes such as inkDrawingModelList[index] use the
        /// Index as the list position. LoadProject numbers frames 0..n-1 in list order, ImportFrom
        /// continues numbering from the list's Count, and DeletePicture removes frames without
        /// removing list entries, so Index and position stay equal.
        /// </summary>
        private List<InkDrawingModel> inkDrawingModelList = new List<InkDrawingModel>();


        #endregion

        #region 视图属性


        private ProjectInfo _Project;
        /// <summary>
        /// LoadProject and undo/redo replace the whole project. Frames is a List, which raises no
        /// change events, so code that edits it in place raises OnPropertyChanged("Project") itself
        /// or resets FileDataGrid.ItemsSource.
        /// </summary>
        public ProjectInfo Project
        {
            get
            {
                return _Project;
            }
            set
            {
                _Project = value;
                OnPropertyChanged("Project");
            }
        }


        /// <summary>
        /// Target for ItemsSource resets after imports, deletes and loads. LoadCallback also drives
        /// selection through it.
        /// </summary>
        private DataGrid _FileDataGrid;
        public DataGrid FileDataGrid
        {
            get
            {
                return _FileDataGrid;
            }
            set
            {
                _FileDataGrid = value;
                OnPropertyChanged("FileDataGrid");
            }
        }

        /// <summary>
        /// Must be assigned before any LoadProject call, because LoadProject, LoadCallback and
        /// InkCanvasSizeChange read its Zoom and element size.
        /// </summary>
        private ZoomBox _ZoomBoxControl;
        public ZoomBox ZoomBoxControl
        {
            get { return _ZoomBoxControl; }
            set
            {
                _ZoomBoxControl = value;
                OnPropertyChanged("ZoomBoxControl");
            }
        }

        /// <summary>
        /// True while the file dialog, a delete, an inpaint or a save is running.
        /// ShowProgressDialog polls it and closes its dialog once it turns false.
        /// </summary>
        private bool _IsWorking;
        public bool IsWorking
        {
            get { return _IsWorking; }
            set
            {
                _IsWorking = value;
                OnPropertyChanged("IsWorking");
            }
        }

        private bool _IsReady;
        public bool IsReady
        {
            // Reports false whenever IsWorking is true, whatever was stored; for example, _IsReady
            // true with IsWorking true reads as false. Setting IsWorking raises no IsReady
            // notification, so callers set both together.
            get { return !IsWorking ? _IsReady : false; }
            set
            {
                _IsReady = value;
                OnPropertyChanged("IsReady");
            }
        }

        private bool _IsFlag;
        public bool IsFlag
        {
            // Recomputed from win.GeometryData.Data on every read: false when there is no geometry
            // or it is empty, true otherwise. Because the result goes through the setter, each
            // read also raises PropertyChanged("IsFlag"). While it is true, zoom commands and
            // Ctrl+wheel zoom are blocked.
            get
            {
                if (win.GeometryData.Data == null || win.GeometryData.Data.IsEmpty())
                {
                    IsFlag = false;
                }
                else
                {
                    IsFlag = true;
                }
                return _IsFlag;
            }
            set
            {
                _IsFlag = value;
                OnPropertyChanged("IsFlag");
            }
        }

        private bool _IsEraser;
        public bool IsEraser
        {
            get { return _IsEraser; }
            set
            {
                _IsEraser = value;
                // Turning eraser off always sets Red, not the colour chosen before. For example,
                // LimeGreen, then eraser on, then eraser off gives Red. FillBrushColor is left
                // unchanged in both cases.
                if (_IsEraser == true)
                {
                    BrushColor = Colors.Transparent;
                }
                else
                {
                    BrushColor = Colors.Red;
                }

                OnPropertyChanged("IsEraser");
            }
        }

        /// <summary>
        /// Set by EditModeCommand from a radio button name. The mouse handlers compare it with
        /// PenMode, EraserMode, LassoMode, PolygonMode and MoveMode, and any other value runs the
        /// PenMode branch.
        /// </summary>
        public string editMode = "PenMode";

        public string OutPath
        {
            get
            {
                // Filled lazily only when nothing is stored and a grid row is selected. It takes
                // the folder of that frame's source file plus a trailing backslash, so
                // "<dir>\cat.jpg" gives "<dir>\". If the source path is "", the desktop is used.
                // Filling it raises no PropertyChanged. With no selection and no stored value it
                // returns null.
                if (_OutPath == ""||_OutPath==null)
                {
                    if (win.FileDataGrid.SelectedItem != null)
                    {
                        FrameInfo info = (FrameInfo) win.FileDataGrid.SelectedItem;
                        string path = inkDrawingModelList.Find(x => x.Index == info.Index).ImagePath;
                        if (path != "")
                        {
                            _OutPath = System.IO.Path.GetDirectoryName(path) + "\\";
                        }
                        else
                        {
                            _OutPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\";
                        }
                    }
                }
                return _OutPath;
            }
            set
            {
                _OutPath = value;
                OnPropertyChanged("OutPath");
            }
        }

        /// <summary>
        /// Ink colour for the canvas. ChangeColorCommand keeps it in step with FillBrushColor,
        /// while IsEraser changes only this one.
        /// </summary>
        private Color _BrushColor = Colors.Red;

        public Color BrushColor
        {
            get { return _BrushColor; }
            set
            {
                _BrushColor = value;
                OnPropertyChanged("BrushColor");
            }
        }

        private Brush _FillBrushColor = Brushes.Red;

        public Brush FillBrushColor
        {
            get { return _FillBrushColor; }
            set
            {
                _FillBrushColor = value;
                OnPropertyChanged("FillBrushColor");
            }
        }
        /// <summary>
        /// Backing field for OutPath. SavePitcture stores "&lt;picked&gt;\MiveVan\" with a trailing
        /// separator, while SaveOutPathCommand stores the picked folder as returned by the dialog.
        /// </summary>
        private string _OutPath;

        #endregion

        #region 构造

        /// <summary>
        /// Starts with an empty ProjectInfo. The StrokeCollected handler is attached only when the
        /// window raises Loaded, so strokes collected before then are not merged into the mask.
        /// </summary>
        public MainWindowViewModel(MainWindow mainWindow)
        {
            win = mainWindow;
            Project = new ProjectInfo();
            //窗体加载完成事件
            win.Loaded += (s, e) =>
            {
                //笔画收集完毕事件
                win.FreeDrawingInkCanvas.StrokeCollected += FreeDrawingInkCanvas_StrokeHandle;
            };
        }

        #endregion

        #region 命令

        /// <summary>
        /// Each read of these command properties builds a new command object. OnInpaint is passed
        /// without a can-execute delegate.
        /// </summary>
        public ICommand OnInpaintCommand
        {
            get { return new Commands(OnInpaint); }
        } //去除

        /// <summary>
        /// The string parameter "All" deletes every frame; any other value deletes the rows
        /// selected in win.FileDataGrid.
        /// </summary>
        public ICommand DeletePictureCommand
        {
            get { return new Commands<string>(DeletePicture); }
        } //删除

        public ICommand AddFileCommand
        {
            get { return new Commands(AddFiles); }
        } //添加文件

        public ICommand SavePitctureCommand
        {
            get { return new Commands(SavePitcture); }
        }
        /// <summary>
        /// Opens a folder picker that starts at OutPath and stores the chosen folder. Both catch
        /// blocks rethrow unchanged, so exceptions still reach the caller.
        /// </summary>
        public ICommand SaveOutPathCommand
        {
            get
            {
                return new Commands(() =>
                {
                    try
                    {
                        string path = OutPath ?? "";
                        // A stored path holding any character from Path.GetInvalidPathChars is
                        // dropped, so the dialog opens with no preset folder.
                        if (path.ToCharArray().Any(x => Path.GetInvalidPathChars().Contains(x)))
                            path = "";

                        FolderBrowserDialog openFileDialog = new FolderBrowserDialog()
                        {
                            Description = "选择保存路径",
                            SelectedPath = path
                        };
                        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            OutPath = openFileDialog.SelectedPath;
                        }
                    }
                    catch (ArgumentException ex)
                    {

                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                });
            }
        }
        
        /// <summary>
        /// "Add" raises Zoom by 0.5 and any other value lowers it by 0.5, with no limits, unlike
        /// the 0.2 to 5 range of Ctrl+wheel. The new zoom is copied into the working model, and the
        /// canvas is resized so the mask overlay matches the image. It can run only while IsFlag is
        /// false, meaning no mask exists.
        /// </summary>
        public ICommand ZoomCommand
        {
            get
            {
                return new Commands<string>((e) =>
                {
                    if (e == "Add")
                    {
                        ZoomBoxControl.Zoom += 0.5;
                    }
                    else
                    {
                        ZoomBoxControl.Zoom -= 0.5;
                    }
                    this.inkDrawingModel.Zoom = this.ZoomBoxControl.Zoom;
                    InkCanvasSizeChange();
                }, () => !this.IsFlag);
            }
        } //图片缩放
        public ICommand SliderMoveCommand
        {
            get
            {
                return new Commands<string>((e) =>
                {
                    if (e == "Add")
                    {
                        win.SliderButton.Value = win.SliderButton.Value + win.SliderButton.LargeChange;
                    }
                    else
                    {
                        win.SliderButton.Value = win.SliderButton.Value - win.SliderButton.LargeChange;
                    }
                });
            }
        }
        /// <summary>
        /// Both parameter values require ActionStack.CanUndo() and at least one frame, so "Reset"
        /// is also unavailable when there is nothing to undo.
        /// </summary>
        public ICommand ActionUndoCommand
        {
            get
            {
                return new Commands<string>((e) =>
                {
                   
                    switch (e)
                    {
                        case "Undo":
                            {
                                // ActionStack.Undo receives copies of the current frames and
                                // models and returns the restored frame list, which replaces
                                // Project.Frames.
                                this.Project.Frames = ActionStack.Undo(Other.CopyList(this.Project.Frames),Other.CopyList(inkDrawingModelList), true);
                                // LoadProject with isNew and clear false only displays the frame
                                // at ActionStack.DoWorkingIndex. Its LoadCallback clones the
                                // working model from the list as it was before the undo, which the
                                // next two lines then overwrite.
                                this.LoadProject(this.Project, ActionStack.DoWorkingIndex, false, false, false);
                                // Restores the model list from ActionStack and clones the working
                                // model for doWorkingIndex, which LoadCallback has just set. The
                                // list is replaced only after LoadProject, so this order matters.
                                this.inkDrawingModelList = Other.CopyList(ActionStack.InkDrawingModelList);
                                this.inkDrawingModel = inkDrawingModelList.Find(x => x.Index == doWorkingIndex).Clone();
                                this.inkDrawingModel.InkPointList.Clear();
                                // Restores the MiddleGrid transform and mask geometry saved with
                                // that model. Pending lasso or polygon points are cleared first so
                                // a half-drawn shape does not carry over.
                                this.win.MiddleGrid.RenderTransform = (Transform)inkDrawingModel.InkTransform.CloneCurrentValue();
                                win.GeometryData.Data = inkDrawingModel.InkGeoGroup;

                                // Passing true makes InkCanvasSizeChange apply the restored
                                // model's stored Zoom to the ZoomBox before sizing the canvas.
                                InkCanvasSizeChange(true);
                                break;
                            }
                        case "Reset":
                            {
                                // ResetInkCanvas saves an undo snapshot, then clears the mask and
                                // the working model.
                                ResetInkCanvas();
                                // Points the frame back at FirstImagePath, the PNG made at import,
                                // so every inpaint result for this frame stops being shown. The
                                // cleared model is then stored at its list position and the frame
                                // reloaded.
                                Project.Frames.Find(x => x.Index == doWorkingIndex).Path = inkDrawingModel.FirstImagePath;
                                inkDrawingModelList[doWorkingIndex] = inkDrawingModel.Clone();
                                LoadProject(Project, doWorkingIndex, false, false, false);
                                InkCanvasSizeChange(true);
                                break;
                            }

                        default:
                            break;
                    }
                },()=> (ActionStack.CanUndo() && Project.Frames.Count>0));
            }

        } //撤销

        public ICommand ActionRedoCommand
        {
            get
            {
                return new Commands(() =>
                {
                    // Mirrors the Undo branch. It takes the frames returned by ActionStack.Redo,
                    // shows ActionStack.DoWorkingIndex, then replaces the list and working model
                    // and restores transform, mask and zoom in the same order.
                    this.Project.Frames = ActionStack.Redo(Other.CopyList(this.Project.Frames), Other.CopyList(inkDrawingModelList));
                    this.LoadProject(this.Project, ActionStack.DoWorkingIndex, false, false, false);
                    this.inkDrawingModelList = Other.CopyList(ActionStack.InkDrawingModelList);
                    this.inkDrawingModel = inkDrawingModelList.Find(x => x.Index == doWorkingIndex).Clone();
                    this.inkDrawingModel.InkPointList.Clear();
                    this.win.MiddleGrid.RenderTransform = (Transform)inkDrawingModel.InkTransform.CloneCurrentValue();
                    win.GeometryData.Data = inkDrawingModel.InkGeoGroup;
                    InkCanvasSizeChange(true);
                }, () =>  ActionStack.CanRedo());
            }
        } //重做

        /// <summary>
        /// The parameter is a frame Index as text; ChangeImages treats "" as 0.
        /// </summary>
        public ICommand ChangeImageCommand
        {
            get { return new Commands<string>(ChangeImages); }
        } //切换图片

        /// <summary>
        /// "Red" selects red and any other value selects LimeGreen, updating both the ink colour
        /// and the fill brush.
        /// </summary>
        public ICommand ChangeColorCommand
        {
            get
            {
                return new Commands<string>((e) =>
                {
                    if (e == "Red")
                    {
                        BrushColor = Colors.Red;
                        FillBrushColor = Brushes.Red;
                    }
                    else
                    {
                        BrushColor = Colors.LimeGreen;
                        FillBrushColor = Brushes.LimeGreen;
                    }
                });
            }
        } //切换颜色

        public ICommand ChangeListMethodCommand
        {
            get
            {
                return new Commands(() =>
                {
                    // Flips Project.FileListMethod and swaps the button Tag between
                    // bool.TrueString and bool.FalseString. Any Tag other than "True", including
                    // null, becomes "True".
                    Project.FileListMethod = !Project.FileListMethod ? true : false;
                    if ((String)win.FileListMethod.Tag == bool.TrueString)
                    {
                        win.FileListMethod.Tag = bool.FalseString;
                    }
                    else
                    {
                        win.FileListMethod.Tag = bool.TrueString;
                    }

                    OnPropertyChanged("Project");
                });
            }
        } //列表切换

        /// <summary>
        /// The ExCommandParameter carries the sender and raw event args. The cast expects
        /// DragEventArgs, so this command must be bound to a drag event.
        /// </summary>
        public ICommand DropEnterCommand
        {
            get
            {
                return new Commands<ExCommandParameter>((e) =>
                {
                    this.Control_DragEnter(e.Sender, (DragEventArgs)e.EventArgs);
                });
            }
        } //拖拽进入

        public ICommand DropCommand
        {
            get
            {
                return new Commands<ExCommandParameter>((e) =>
                {
                    this.Control_Drop(e.Sender, (DragEventArgs)e.EventArgs);
                });
            }
        } //拖拽释放

        /// <summary>
        /// These three commands forward the raw mouse event args to the private handlers, so each
        /// must be bound to the matching mouse event type.
        /// </summary>
        public ICommand InkMouseDownCommand
        {
            get
            {
                return new Commands<ExCommandParameter>((e) =>
                {
                    this.FreeDrawingInkCanvas_MouseDown(e.Sender, (MouseButtonEventArgs)e.EventArgs);
                });
            }
        } //左键按下

        public ICommand InkMouseUpCommand
        {
            get
            {
                return new Commands<ExCommandParameter>((e) =>
                {
                    this.FreeDrawingInkCanvas_MouseUp(e.Sender, (MouseButtonEventArgs)e.EventArgs);
                });
            }
        } //左键抬起

        public ICommand InkPreviewMouseWheelCommand
        {
            get
            {
                return new Commands<ExCommandParameter>((e) =>
                {
                    this.ZoomBox_MouseWheel(e.Sender, (MouseWheelEventArgs)e.EventArgs);
                });
            }
        } //鼠标滚轮

        /// <summary>
        /// The mode comes from the sender's Name with "RadioButton" removed; for example,
        /// "PolygonModeRadioButton" becomes "PolygonMode".
        /// </summary>
        public ICommand EditModeCommand
        {
            get
            {
                return new Commands<ExCommandParameter>((e) =>
                {
                    if (e != null)
                    {
                        string name = ((ImagesRadioButton)e.Sender).Name;
                        if ((name != null) || (name != ""))
                        {
                            editMode = name.Replace("RadioButton", "");
                        }

                        // Leaving PolygonMode discards any unfinished polygon. It clears the
                        // vertex markers and points and detaches MouseMove, which PolygonMode
                        // keeps attached between clicks.
                        if (editMode != "PolygonMode")
                        {
                            inkDrawingModel.PolygonCanvas.Children.Clear();
                            inkDrawingModel.InkPointList.Clear();
                            win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                        }
                    }
                });
            }
        } //编辑模式

        #endregion

        #region 控件处理
 

        //拖拽进入控件
        private void Control_DragEnter(object sender, DragEventArgs e)
        {
            //此处判断控件是否接收，若支持就直接允许释放
            e.Effects = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        //拖拽释放
        private void Control_Drop(object sender, DragEventArgs e)
        {
            {
                // Dropped files arrive as a path array. A missing or empty array is ignored, and
                // anything else goes to AddFiles(string[]) for extension checks.
                var files = e.Data.GetData(DataFormats.FileDrop) as string[];

                if (files == null)
                    return;

                if (files.Length == 0)
                    return;

                AddFiles(files);
            }
        }

        #endregion

        #region ZoomBox事件处理

        //滚动
        private void ZoomBox_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The wheel does nothing while a mask exists, so the view cannot be zoomed or scrolled
            // under an existing mask.
            if (IsFlag == true)
            {
                return;
            }

            // Each test is an equality, so only Ctrl, Shift or Alt alone counts; combinations such
            // as Ctrl+Shift fall through to the final branch.
            if (Keyboard.Modifiers == ModifierKeys.Control || Keyboard.Modifiers == ModifierKeys.Shift ||
                Keyboard.Modifiers == ModifierKeys.Alt)
            {
                if (sender.GetType() == typeof(System.Windows.Controls.ScrollViewer))
                {
                    switch (Keyboard.Modifiers)
                    {
                        case ModifierKeys.Control:

                            // Each notch changes Zoom by 0.1 only while it is below 5 (up) or
                            // above 0.2 (down). For example, from 0.25 one notch down gives 0.15,
                            // and further notches down are ignored.
                            if (e.Delta > 0 && ZoomBoxControl.Zoom < 5)
                            {
                                ZoomBoxControl.Zoom += 0.1;
                            }

                            if (e.Delta < 0 && ZoomBoxControl.Zoom > 0.2)
                            {
                                ZoomBoxControl.Zoom -= 0.1;
                            }
                            this.inkDrawingModel.Zoom = this.ZoomBoxControl.Zoom;
                            InkCanvasSizeChange();
                            break;
                        case ModifierKeys.Shift:
                            {
                                // A positive Delta (wheel up) moves the view 10.5 units left, or
                                // up in the Alt case, and a negative Delta moves it right or down.
                                var value = e.Delta > 0 ? -10.5 : 10.5;

                                win.MainScrollViewer.ScrollToHorizontalOffset(win.MainScrollViewer.HorizontalOffset + value);
                                break;
                            }
                        case ModifierKeys.Alt:
                            {
                                var value = e.Delta > 0 ? -10.5 : 10.5;
                                win.MainScrollViewer.ScrollToVerticalOffset(win.MainScrollViewer.VerticalOffset + value);
                                break;
                            }
                    }
                }
                {
                    // Every path leaves the event unhandled, so the wheel event continues to any
                    // later handlers in its route.
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = false;
            }
        }

        #endregion
        
        #region 绘图画布事件处理

        //鼠标左键按下
        private void FreeDrawingInkCanvas_MouseDown(DependencyObject sender, MouseButtonEventArgs eventArgs)
        {
            try
            {
                // Clicks count only when IsReady, meaning not working, and at least one frame is
                // loaded. FitToCurve is turned off so strokes keep their raw shape.
                if (IsReady && Project.Frames.Count > 0)
                {      

                    win.FreeDrawingInkCanvas.DefaultDrawingAttributes.FitToCurve = false;
                    inkDrawingModel.Zoom = win.ZoomBoxControl.Zoom;

                    try
                    {
                        switch (editMode)
                        {
                            case "PenMode":
                            default:
                                {
                                    // Each mode that tracks movement subscribes MouseMove here
                                    // with +=. MouseUp or MouseLeave removes it with -=, and each
                                    // -= removes only one subscription.
                                    win.FreeDrawingInkCanvas.MouseMove += FreeDrawingInkCanvas_MouseMove;
                                    break;
                                }
                            case "EraserMode":
                                {
                                    // The eraser subtracts an ellipse the size of the brush, using
                                    // half its width and height as radii, from the whole mask at
                                    // the pressed point. The result becomes the group's only
                                    // child, and InkRemoveGeomtry is emptied so the next
                                    // subtraction uses only the next point.
                                    EllipseGeometry removeEllipse = new EllipseGeometry(eventArgs.GetPosition(win.FreeDrawingInkCanvas), win.FreeDrawingInkCanvas.DefaultDrawingAttributes.Width / 2, win.FreeDrawingInkCanvas.DefaultDrawingAttributes.Height / 2);
                                    inkDrawingModel.InkRemoveGeomtry.Children.Add(removeEllipse);
                               
                                    PathGeometry pathGeometry = Geometry.Combine(inkDrawingModel.InkGeoGroup, inkDrawingModel.InkRemoveGeomtry, GeometryCombineMode.Exclude, null);
                                    inkDrawingModel.InkGeoGroup.Children.Clear();
                                    inkDrawingModel.InkGeoGroup.Children.Add(pathGeometry);
                                //重置移除区域
                                    inkDrawingModel.InkRemoveGeomtry.Children.Clear();

                                    win.GeometryData.Data = inkDrawingModel.InkGeoGroup;
                                    win.FreeDrawingInkCanvas.MouseMove += FreeDrawingInkCanvas_MouseMove;
                                    eventArgs.Handled = true;
                                    break;
                                }
                            case "LassoMode":
                                {
                                    inkDrawingModel.StartPoint = eventArgs.GetPosition(win.FreeDrawingInkCanvas);
                                    var firstPoint = new Point(inkDrawingModel.StartPoint.X, inkDrawingModel.StartPoint.Y);
                                    // The press point is added only when no lasso points exist
                                    // yet.
                                    if (inkDrawingModel.InkPointList.Count == 0)
                                    {
                                        inkDrawingModel.InkPointList.Add(firstPoint);
                                    }
                                    win.FreeDrawingInkCanvas.MouseMove += FreeDrawingInkCanvas_MouseMove;
                                    break;
                                }
                            case "PolygonMode":
                                {
                                    // The first click of a polygon keeps child 0 of
                                    // FreeDrawingInkCanvas, removes every later child and adds
                                    // PolygonCanvas, which holds the rubber-band line and vertex
                                    // dots. RemoveRange(1, Count - 1) expects the canvas to hold
                                    // at least one child.
                                    if (inkDrawingModel.InkPointList.Count == 0)
                                    {
                                        inkDrawingModel.StartPoint = eventArgs.GetPosition(win.FreeDrawingInkCanvas);
                                        win.FreeDrawingInkCanvas.MouseMove += FreeDrawingInkCanvas_MouseMove;
                                        win.FreeDrawingInkCanvas.Children.RemoveRange(1,
                                            win.FreeDrawingInkCanvas.Children.Count - 1);
                                        win.FreeDrawingInkCanvas.Children.Add(inkDrawingModel.PolygonCanvas);
                                        if (!inkDrawingModel.PolygonCanvas.Children.Contains(inkDrawingModel.PolygonLine))
                                        {
                                            inkDrawingModel.PolygonCanvas.Children.Add(inkDrawingModel.PolygonLine);
                                        }
                                    }
                                    
                                    //InkCanvas和折线图层添加折线节点
                                    Point addPoint = eventArgs.GetPosition(win.FreeDrawingInkCanvas);
                                    // Each click adds a vertex, a black dot of radius 5 and an
                                    // EndPoint, which MouseMove uses as the start of the
                                    // rubber-band line.
                                    inkDrawingModel.InkPointList.Add(addPoint);

                                    EllipseGeometry pointGeometry = new EllipseGeometry(addPoint, 5,5);
                                    System.Windows.Shapes.Path pointPath = new System.Windows.Shapes.Path();
                                    pointPath.Fill = Brushes.Black;
                                    pointPath.Data = pointGeometry;
                                    inkDrawingModel.PolygonCanvas.Children.Add(pointPath);
                                    inkDrawingModel.EndPoint = inkDrawingModel.InkPointList.Last();

                                    // A dashed edge joins the last two distinct vertices. Clicking
                                    // the same spot twice adds a dot, but Distinct collapses the
                                    // repeat, so the edge drawn is the one already there.
                                    var newInkPointLis = inkDrawingModel.InkPointList.Distinct().ToList();
                                    int newInkPointListCount = newInkPointLis.Count;
                                    if (newInkPointListCount - 2>=0)
                                    {
                                        System.Windows.Shapes.Path path = new System.Windows.Shapes.Path();
                                        path.Stroke = Brushes.Black;
                                        path.StrokeThickness = 3;
                                        path.StrokeDashArray = new DoubleCollection{2, 0.5};
                                        LineGeometry lineGeometry= new LineGeometry(newInkPointLis[newInkPointListCount-2], newInkPointLis[newInkPointListCount-1]);
                                        path.Data = lineGeometry;
                                        inkDrawingModel.PolygonCanvas.Children.Add(path);
                                    }
                                    eventArgs.Handled = true;
                                    break;
                                }
                            case "MoveMode":
                                {
                                    // MoveMode hands the press to the ZoomBox for panning and
                                    // shows its custom cursor until MouseUp.
                                    win.FreeDrawingInkCanvas.UseCustomCursor = true;
                                    win.ZoomBoxControl.OnMouseLeftButtonDown(sender, eventArgs);
                                    win.FreeDrawingInkCanvas.MouseMove += FreeDrawingInkCanvas_MouseMove;
                                    eventArgs.Handled = true;
                                    break;

                                }

                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in the mode handling is replaced by a new Exception with a
                        // fixed message, so the original exception is lost here.
                        throw new Exception("绘图区域点击错误！");
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        //鼠标移动
        private void FreeDrawingInkCanvas_MouseMove(object sender, MouseEventArgs eventArgs)
        {
            try
            {
                switch (editMode)
                {
                    case "PenMode":
                    default:
                        {
                            // Removing before adding keeps at most one MouseLeave subscription
                            // however many move events arrive.
                            win.FreeDrawingInkCanvas.MouseLeave -= FreeDrawingInkCanvas_MouseLeave;
                            win.FreeDrawingInkCanvas.MouseLeave += FreeDrawingInkCanvas_MouseLeave;
                            break;
                        }
                    case "EraserMode":
                        {
                            // While the eraser is dragged, each move subtracts another brush-sized
                            // ellipse at the cursor from the mask, as on mouse-down.
                            EllipseGeometry removeEllipse = new EllipseGeometry(eventArgs.GetPosition(win.FreeDrawingInkCanvas), win.FreeDrawingInkCanvas.DefaultDrawingAttributes.Width / 2, win.FreeDrawingInkCanvas.DefaultDrawingAttributes.Height / 2);
                            inkDrawingModel.InkRemoveGeomtry.Children.Add(removeEllipse);
                                
                            PathGeometry pathGeometry = Geometry.Combine(inkDrawingModel.InkGeoGroup, inkDrawingModel.InkRemoveGeomtry, GeometryCombineMode.Exclude, null);
                            inkDrawingModel.InkGeoGroup.Children.Clear();
                            inkDrawingModel.InkGeoGroup.Children.Add(pathGeometry);
                            //重置移除区域
                            inkDrawingModel.InkRemoveGeomtry.Children.Clear();

                            win.GeometryData.Data = inkDrawingModel.InkGeoGroup;
                            eventArgs.Handled = true;
                            win.FreeDrawingInkCanvas.MouseLeave -= FreeDrawingInkCanvas_MouseLeave;
                            win.FreeDrawingInkCanvas.MouseLeave += FreeDrawingInkCanvas_MouseLeave;
                            break;
                        }
                    case "LassoMode":
                        {
                            // Every move appends the cursor position, so the lasso outline is the
                            // full pointer trail.
                            inkDrawingModel.EndPoint = eventArgs.GetPosition(win.FreeDrawingInkCanvas);
                            var firstPoint = new Point(inkDrawingModel.EndPoint.X, inkDrawingModel.EndPoint.Y);
                            if (inkDrawingModel.InkPointList.Count == 0)
                            {
                                inkDrawingModel.InkPointList.Add(firstPoint);
                            }
                            else if (inkDrawingModel.InkPointList.Count >= 1)
                            {
                                inkDrawingModel.InkPointList.Add(firstPoint);
                            }

                            win.FreeDrawingInkCanvas.MouseLeave -= FreeDrawingInkCanvas_MouseLeave;
                            win.FreeDrawingInkCanvas.MouseLeave += FreeDrawingInkCanvas_MouseLeave;
                            break;
                        }
                    case "PolygonMode":
                        {
                            //折线图层添加折线
                            Point polygonPoint = eventArgs.GetPosition(win.FreeDrawingInkCanvas);
                            // Only the rubber-band line from the last vertex to the cursor
                            // changes; vertices are added by clicks.
                            LineGeometry sss = new LineGeometry(inkDrawingModel.EndPoint, polygonPoint);
                            inkDrawingModel.PolygonLine.Data = sss;
                            eventArgs.Handled = true;
                            break;
                        }
                    case "MoveMode":
                        {
                            // Panning follows the mouse only while the left button is down.
                            if (eventArgs.LeftButton == MouseButtonState.Pressed)
                            {
                                win.ZoomBoxControl.OnMouseMove(sender, eventArgs);
                                eventArgs.Handled = true;
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                throw new Exception("绘图区域鼠标移动错误！");
            }
        }
 
        // 鼠标抬起
        private void FreeDrawingInkCanvas_MouseUp(DependencyObject sender, MouseButtonEventArgs eventArgs)
        {
            try
            {
               

                // PenMode only detaches handlers here. The drawn stroke itself is merged by
                // FreeDrawingInkCanvas_StrokeHandle when the InkCanvas collects it.
                if (IsReady && Project.Frames.Count > 0)
                {
                   
                    switch (editMode)
                    {
                        case "PenMode":
                        default:
                            {
                                win.FreeDrawingInkCanvas.MouseLeave -= FreeDrawingInkCanvas_MouseLeave;
                                win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                break;
                            }
                        case "EraserMode":
                            {
                                win.FreeDrawingInkCanvas.MouseLeave -= FreeDrawingInkCanvas_MouseLeave;
                                win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                int index = inkDrawingModelList.Find(x => x.Index == doWorkingIndex).Index;
                                // The snapshot is taken from the list before the edited model is
                                // stored, so undo returns to the state before this eraser drag.
                                ActionStack.SaveState(ActionStack.EditAction.Reorder, Other.CopyList(this.Project.Frames), Other.CopyList(inkDrawingModelList), doWorkingIndex);
                                inkDrawingModelList[index] = inkDrawingModel.Clone();
                                eventArgs.Handled = true;
                                break;
                            }
                        case "LassoMode":
                            {
                                inkDrawingModel.EndPoint = eventArgs.GetPosition(win.FreeDrawingInkCanvas);
                                inkDrawingModel.InkPointList.Add(inkDrawingModel.EndPoint);
                                // Post-increment compares the old count. The first release (num 0)
                                // only records the point, and the second (num 1) builds the lasso
                                // path, which resets num to 0.
                                if ((num++) == 1)
                                {
                                    FreeDrawingInkCanvas_DrawingInkPath();
                                }

                                win.FreeDrawingInkCanvas.MouseLeave -= FreeDrawingInkCanvas_MouseLeave;
                                win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                break;
                            }
                        case "PolygonMode":
                            {
                                Point polygonPoint = eventArgs.GetPosition(win.FreeDrawingInkCanvas);
                                // The polygon closes when more than one vertex exists and the
                                // first vertex lies inside a radius-5 circle around the release
                                // point. For example, first vertex (100,100) and release (103,103)
                                // are about 4.2 apart and close it, while (104,104) is about 5.7
                                // apart and does not.
                                if (inkDrawingModel.InkPointList.Count>1&&(new EllipseGeometry(polygonPoint, 5, 5).FillContains((inkDrawingModel.InkPointList[0]))))
                                {
                                    inkDrawingModel.PolygonCanvas.Children.Clear();
                                    FreeDrawingInkCanvas_DrawingInkPath();
                                    inkDrawingModel.InkPointList.Clear();
                                    win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                }
                                eventArgs.Handled = true;
                                break;
                            }
                        case "MoveMode":
                            {
                                // Restores the normal cursor and ends the ZoomBox pan.
                                win.FreeDrawingInkCanvas.UseCustomCursor = false;
                                win.FileGird.Cursor = Cursors.Arrow;
                                win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                win.ZoomBoxControl.OnMouseLeftButtonUp(sender, eventArgs);
                                eventArgs.Handled = true;
                                break;

                            }
                    }
                }
            }
            catch (Exception)
            {
                throw new Exception("绘图区域鼠标释放异常！");
            }

        }
        /// <summary>
        /// 绘制路径
        /// </summary>
        private void FreeDrawingInkCanvas_DrawingInkPath()
        {
            num = 0;
            // With three or fewer points, no figure is built, and InkPath, which is emptied after
            // every use, contributes nothing to the union.
            if (inkDrawingModel.InkPointList.Count > 2)
            {
                // Duplicate points are removed before the outline is built; for example, A, B, A,
                // C becomes the closed triangle A, B, C.
                var newInkPointLis = inkDrawingModel.InkPointList.Distinct().ToList();
                var newInkPointListCount = newInkPointLis.Count();
                PathFigureCollection pathFigureCollection = new PathFigureCollection();
                PathFigure pathFigure = new PathFigure();
                PathSegmentCollection pathSegmentCollection = new PathSegmentCollection();

                for (int i = 0; i<= newInkPointListCount - 1; i++)
                {
                    if (i == 0)
                    {
                        pathFigure.StartPoint = newInkPointLis[i];
                    }
                    else
                    {
                        LineSegment lineSegment = new LineSegment();
                        lineSegment.Point = newInkPointLis[i];
                        pathSegmentCollection.Add(lineSegment);
                    }
                }

                pathFigure.IsClosed = true;
                pathFigure.Segments = pathSegmentCollection;
                pathFigureCollection.Add(pathFigure);
                inkDrawingModel.InkPath.Figures = pathFigureCollection;
            }
            // The shape is unioned into the mask, and the result replaces all children, so the
            // group always holds one combined geometry after this.
            var pathGeometry = Geometry.Combine(inkDrawingModel.InkGeoGroup, inkDrawingModel.InkPath,
                GeometryCombineMode.Union, null);

            inkDrawingModel.InkGeoGroup.Children.Clear();
            inkDrawingModel.InkGeoGroup.Children.Add(pathGeometry);
            win.GeometryData.Data = inkDrawingModel.InkGeoGroup;
            inkDrawingModel.InkPointList.Clear();
            inkDrawingModel.InkPath.Clear();
            int index = inkDrawingModelList.Find(x => x.Index == doWorkingIndex).Index;
            // The snapshot is saved before the updated working model is stored, so undo removes
            // this shape.
            ActionStack.SaveState(ActionStack.EditAction.Reorder, Other.CopyList(this.Project.Frames), Other.CopyList(inkDrawingModelList), doWorkingIndex);
            inkDrawingModelList[index] = inkDrawingModel.Clone();
        }
        // 鼠标移出
        private void FreeDrawingInkCanvas_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // PenMode, EraserMode and LassoMode stop tracking when the pointer leaves the
                // canvas, without saving state. PolygonMode and MoveMode keep their MouseMove
                // handler.
                if (IsReady && Project.Frames.Count > 0)
                {
                    switch (editMode)
                    {
                        case "PenMode":
                        default:
                            {
                                win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                break;
                            }
                        case "EraserMode":
                            {
                                win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                break;
                            }
                        case "LassoMode":
                            {
                                win.FreeDrawingInkCanvas.MouseMove -= FreeDrawingInkCanvas_MouseMove;
                                break;
                            }
                        case "PolygonMode":
                            {
                                break;
                            }

                        case "MoveMode":
                            {
                                break;
                            }
                    }
                }

            }
            catch (Exception)
            {
                throw new Exception("画图区域鼠标移出错误");
            }
        }
        //处理Incavas笔画
        private void FreeDrawingInkCanvas_StrokeHandle(object sender, InkCanvasStrokeCollectedEventArgs e)
        {
            try
            {
                // In PenMode and EraserMode the outline of the collected stroke is unioned into
                // the mask, and the InkCanvas strokes are cleared so only the geometry shown
                // through GeometryData remains.
                switch (this.editMode)
                {
                    case "PenMode":
                    case "EraserMode":
                        int index=inkDrawingModelList.Find(x => x.Index == doWorkingIndex).Index;
                        if (!e.Stroke.GetGeometry().IsEmpty())
                        {
                            var geometry = e.Stroke.GetGeometry();
                            // When the mask is empty, the stroke geometry is added as is, because
                            // combining with an empty group is not needed.
                            if (inkDrawingModel.InkGeoGroup.IsEmpty())
                            {
                                inkDrawingModel.InkGeoGroup.Children.Add(geometry);
                            }
                            else
                            {
                                var unionGeometry = Geometry.Combine(inkDrawingModel.InkGeoGroup, geometry, GeometryCombineMode.Union, null);
                                inkDrawingModel.InkGeoGroup.Children.Clear();
                                inkDrawingModel.InkGeoGroup.Children.Add(unionGeometry);
                            }
                            win.FreeDrawingInkCanvas.Strokes.Clear();

                            win.GeometryData.Data = inkDrawingModel.InkGeoGroup;
                        }
                        // Runs even when the stroke geometry was empty, so such a stroke still
                        // adds an undo entry and stores the model.
                        ActionStack.SaveState(ActionStack.EditAction.Reorder, Other.CopyList(this.Project.Frames), Other.CopyList(inkDrawingModelList), doWorkingIndex);
                        inkDrawingModelList[index] = inkDrawingModel.Clone();
                        break;
                    case "LassoMode":
                        {
                            break;
                        }
                    case "PolygonMode":
                        {
                            break;
                        }
                    case "SelectorMode":
                        break;
                    default:
                        break;
                }
                
            }
            catch (Exception ex)
            {
                throw new Exception("绘图笔画处理错误！");
            }
        }
        #endregion

        #region 图片数据模块
        /// <summary>
        /// 添加直接弹出对话框
        /// </summary>
        private void AddFiles()
        {
            // Flags are set before the dialog and restored when it is cancelled or closed.
            // ImportFrom is async void, so the flags are restored once it reaches its first await,
            // before the import finishes.
            IsWorking = true;
            IsReady = false;

            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                AddExtension = true,
                CheckFileExists = true,
                Title = "添加文件",
                Filter =
                    "Image (*.bmp, *.jpg, *.jpeg, *.ico, *.gif, *.png)|*.bmp;*.jpg;*.jpeg;*.ico;*.gif;*.png",
                Multiselect = true
            };
            
            //直接打开选择框
            var result = openFileDialog.ShowDialog();

            if (result == null || result == false)
            {
                IsWorking = false;
                IsReady = true;
                return;
            }
            AddFiles(openFileDialog.FileNames);
            IsWorking = false;
            IsReady = true;
            GC.Collect();
        }
        /// <summary>
        /// 判断添加类型
        /// </summary>
        /// <param name="files"></param>
        public void AddFiles(string[] files)
        {
            // Extensions are lowercased first, so ".PNG" counts as ".png".
            var ext = files.Select(s => Path.GetExtension(s).ToLowerInvariant()).ToList();
            //允许的格式
            var media = new string[] { ".jpg", ".jpeg", ".bmp", ".ico", ".gif", ".png" };

            //判断是否包含其他扩展文件
            var stgCount = ext.Count(x => !string.IsNullOrEmpty(x) && (x.Equals(".stg") || x.Equals(".zip")));

            // Path.GetExtension of an extension such as ".jpg" returns ".jpg", so this counts
            // files whose extension is in the media list.
            var mediaCount = ext.Count(x => !string.IsNullOrEmpty(x) && media.Contains(Path.GetExtension(x)));
            // Mixing .stg or .zip files with images is rejected, and so is a batch with neither.
            // Otherwise every file goes on, including unlisted ones. For example, {a.png, b.txt}
            // is accepted, and b.txt yields no frames because InsertInternal catches its failure.
            if (stgCount != 0 && mediaCount != 0)
            {
                WinTips.Ok("添加失败", "添加失败", "您添加的部分文件已存在或文件格式错误，系统将会自动过滤这些文件！", "Warning");
                return;
            }

            if (mediaCount == 0 && stgCount == 0)
            {
                WinTips.Ok("添加失败", "添加失败", "您添加的部分文件已存在或文件格式错误，系统将会自动过滤这些文件！", "Warning");
                return;
            }
            ImportFrom(files.ToList());
        }

        /// <summary>
        /// 插入动态gif格式图片
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="pathTemp"></param>
        /// <returns></returns>
        private List<FrameInfo> ImportFromGif(string sourceFileName, string pathTemp)
        {
            var listFrames = new List<FrameInfo>();

            // Returns an empty list when the file does not decode as a GIF or has no frames.
            var decoderGif = ImageMethods.GetDecoder(sourceFileName, out var header) as GifBitmapDecoder;
            if (decoderGif == null || decoderGif.Frames.Count <= 0)
            {
                return listFrames;
            }
            System.Drawing.Size fullSize = ImageMethods.GetFullSize(decoderGif, header);
            int num = 0;
            BitmapSource bitmapSource = null;
            foreach (var bitmapFrame in decoderGif.Frames)
            {
                FrameMetadata frameMetadata = ImageMethods.GetFrameMetadata(decoderGif, header, num);
                // Each output frame is drawn over bitmapSource, the composed image left by earlier
                // frames, then the frame's disposal method decides what the next frame starts
                // from.
                BitmapSource bitmapSource2 = ImageMethods.MakeFrame(fullSize, bitmapFrame, frameMetadata, bitmapSource);
                switch (frameMetadata.DisposalMethod)
                {
                    // None and DoNotDispose keep this composed frame as the base for the next one.
                    case FrameDisposalMethod.None:
                    case FrameDisposalMethod.DoNotDispose:
                        bitmapSource = bitmapSource2;
                        break;
                    // RestoreBackground starts the next frame from nothing when this frame covered
                    // the whole canvas; otherwise only this frame's area is cleared from the
                    // composed image.
                    case FrameDisposalMethod.RestoreBackground:
                        if (ImageMethods.IsFullFrame(frameMetadata, fullSize))
                        {
                            bitmapSource = null;
                        }
                        else
                        {
                            bitmapSource = ImageMethods.ClearArea(bitmapSource2, frameMetadata);
                        }
                        break;
                    // RestorePrevious leaves bitmapSource unchanged, so the next frame is drawn
                    // over the image from before this one.
                    case FrameDisposalMethod.RestorePrevious:
                        break;
                }

                // Each composed frame is saved as "<frame number> <12-hour time>.png" in the
                // project folder, while the display name uses 24-hour time.
                var tempName=Path.Combine(pathTemp, $"{num} {DateTime.Now:hh-mm-ss-FFFF}.png");
                using (FileStream fileStream = new FileStream(tempName, FileMode.Create))
                {
                    new PngBitmapEncoder
                    {
                        Frames =
                        {
                            BitmapFrame.Create(bitmapSource2)
                        }
                    }.Save(fileStream);
                    fileStream.Close();
                }
                // The display name is the source name plus "-HH-mm-ss-FFFF.gif". For example,
                // anim.gif becomes "anim-14-05-09-1234.gif". LoadProject and ImportFrom later drop
                // the last four dash-separated parts to get back "anim.gif".
                var name=Path.GetFileNameWithoutExtension(sourceFileName)+$"-{DateTime.Now:HH-mm-ss-FFFF}.gif";
                FrameInfo item=new FrameInfo(tempName,name);
                listFrames.Add(item);

                // Collects generation 1 after each frame so the decoded bitmaps of earlier frames
                // can be freed during long GIFs.
                GC.Collect(1);
                num++;
            }
            return listFrames;
        }

        /// <summary>
        /// 插入png格式图片
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="pathTemp"></param>
        /// <returns></returns>
        private List<FrameInfo> ImportFromImage(string sourceFileName, string pathTemp)
        {
            var newFramePath = Path.Combine(pathTemp, $"{0} {DateTime.Now:hh-mm-ss-FFFF}" + ".png");
            var fileName = Path.GetFileName(sourceFileName);
            // OnLoad reads the whole image into memory when it is created. Non-Bgra32 pixel
            // formats are converted before encoding, so every stored frame is a Bgra32 PNG.
            BitmapSource bitmapFrame = BitmapFrame.Create(new Uri(sourceFileName, UriKind.Absolute), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            if (bitmapFrame.Format != PixelFormats.Bgra32)
            {
                bitmapFrame = new FormatConvertedBitmap(bitmapFrame, PixelFormats.Bgra32, null, 0);
            }

            using (FileStream fileStream = new FileStream(newFramePath, FileMode.Create))
            {
                new PngBitmapEncoder
                {
                    Frames =
                    {
                        BitmapFrame.Create(bitmapFrame)
                    }
                }.Save(fileStream);
                fileStream.Close();
            }
            GC.Collect();
            // The frame keeps the original file name, with extension, as its Name; LoadProject
            // sorts by it and uses it to find the source path.
            return new List<FrameInfo>() { new FrameInfo(newFramePath, fileName) };
        }

        /// <summary>
        /// gif和其他格式分开判别执行 
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private List<FrameInfo> InsertInternal(string fileName, string pathTemp)
        {
            List<FrameInfo> result;
            try
            {
                // The extension is the text after the last dot, compared case-insensitively. Names
                // without a dot, like every non-"gif" name, take the single-image path.
                string text = fileName.Split('.').Last<string>().ToLowerInvariant();
                if (text == "gif")
                {
                    result = this.ImportFromGif(fileName, pathTemp);
                }
                else
                {
                    result = this.ImportFromImage(fileName, pathTemp);
                }
            }
            catch (Exception ex)
            {
                // Any failure while importing one file gives an empty list, so a bad file is
                // skipped without a message.
                result = new List<FrameInfo>();
            }
            return result;
        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="fileList"></param>
        private async void ImportFrom(List<string> fileList)
        {
            try
            {
                // Keeps the original paths so frame names can be mapped back to their source files
                // (ImagePath), which OutPath and SavePitcture use for folder and file names.
                outputPathList = fileList;
                // The maximum is twice the file count because each file advances the bar once
                // before and once after its import.
                ProgressTips.Show(fileList.Count * 2,false);
                
                int num = 0;

                #region 已经存在项目

                // Appending to an open project: files go into a temporary ProjectInfo, but their
                // PNGs are written into the current project's folder.
                if (Project.HasFileList == true)
                {

                    ProjectInfo project =new ProjectInfo();
                    foreach (var file in fileList)
                    {
                        num = num + 1;
                        ProgressTips.Update(num);
                        // Decoding runs on a worker task, and the await returns here, so files are
                        // processed one after another.
                        await Task.Factory.StartNew(() =>
                        {
                            project.Frames.AddRange(InsertInternal(file, Project.FullPath) ?? new List<FrameInfo>());
                        });
                        num = num + 1;
                        ProgressTips.Update(num);
                    }

                    List<FrameInfo> removeFrameInfo = new List<FrameInfo>();

                    // New frames are numbered from the current list count; for example, with 3
                    // existing models, two new frames get Index 3 and 4.
                    int doworkingIndex = inkDrawingModelList.Count;

                    // Frames whose PNG was not written are removed before numbering.
                    foreach (var frame in project.Frames)
                    {
                        if (!File.Exists(frame.Path))
                        {
                            removeFrameInfo.Add(frame);
                        }
                    }
                    //移除不存在文件
                    foreach (var frameInfo in removeFrameInfo)
                    {
                        project.Frames.Remove(frameInfo);
                    }

                    if (project.Frames.Count == 0)
                    {
                        ProgressTips.Hidden();
                        WinTips.Ok("添加失败", "添加图片失败", "添加图片失败", "Error");
                        return;
                    }
                    //重新排序索引
                    List<int> indexs = new List<int>();
                    // New frames are ordered by Name before numbering, so the list order follows
                    // file names.
                    project.Frames = project.Frames.OrderBy(s => s.Name).ToList();
                    foreach (var frame in project.Frames)
                    {
                        frame.Index = doworkingIndex++;
                        indexs.Add(frame.Index);
                    }
                    // The Add snapshot holds the frames and models from before the append, along
                    // with the new indices.
                    ActionStack.SaveState(ActionStack.EditAction.Add, Other.CopyList(this.Project.Frames),indexs, Other.CopyList(inkDrawingModelList), doWorkingIndex);

                    foreach (var item in project.Frames)
                    {
                        MiveVan.Model.InkDrawingModel inkDrawingModel = new InkDrawingModel();
                        var name = Path.GetFileName(item.Name);
                        // Non-GIF frames map by file name to a path in outputPathList; GIF frames
                        // first strip the time suffix added by ImportFromGif.
                        if (Path.GetExtension(item.Name) != ".gif")
                        {
                            inkDrawingModel.ImagePath = this.outputPathList.Find(x => Path.GetFileName(x) == name);

                        }
                        else
                        {
                            //动图
                            var parts = item.Name.Split('-');
                            var newName = string.Join("-", parts, 0, parts.Length - 4);
                            newName = newName + ".gif";
                            inkDrawingModel.ImagePath = this.outputPathList.Find(x => Path.GetFileName(x) == newName);
                        }
                        inkDrawingModel.FirstImagePath = item.Path;
                        inkDrawingModel.Index = item.Index;
                        if (!inkDrawingModelList.Contains(inkDrawingModel))
                        {
                            inkDrawingModelList.Add(inkDrawingModel);
                        }
                        // New frames are appended to the open project in place, so its existing
                        // frames and their indices are unchanged.
                        Project.Frames.Add(item);
                    }
                    ActionStack.InkDrawingModelList = Other.CopyList(this.inkDrawingModelList);
                    // Clearing ItemsSource before resetting it makes the grid rebuild its rows,
                    // because the List raises no change events.
                    FileDataGrid.ItemsSource = null;
                    FileDataGrid.ItemsSource = Project.Frames;
                    // isNew and clear are false, so LoadProject only redisplays the current frame,
                    // and the view stays on the frame being edited.
                    LoadProject(Project, doWorkingIndex, false, false,false);
                    if (!ProgressTips.IsHidden)
                    {
                        ProgressTips.Hidden();
                    }
                }

                #endregion

                #region 尚未打开任何文件

                else
                {
                    // No project open yet: a new project folder is created and files are imported
                    // into it.
                    ProjectInfo project = new ProjectInfo().CreateProjectFolder();


                    foreach (var file in fileList)
                    {
                        num = num + 1;
                        ProgressTips.Update(num);
                        await Task.Factory.StartNew(() =>
                        {
                            project.Frames.AddRange(InsertInternal(file, project.FullPath) ?? new List<FrameInfo>());
                        });
                        num = num + 1;
                        ProgressTips.Update(num);
                    }


                    // A project with nothing in it has its mutex released and the progress bar
                    // hidden before returning.
                    if (!project.Any)
                    {
                        //在没图-确定的情况下没删除空项目,崩溃
                        project.ReleaseMutex();
                        ProgressTips.Hidden();
                        return;
                    }

                    // LoadProject(project, 0, true) then takes one of two paths. If the current
                    // Project already has content, it is persisted and swapped out with blank
                    // models and nothing shown. Otherwise the new project is sorted, numbered and
                    // frame 0 is displayed.
                    if (project.Frames.Count == 0)
                    {
                        return;
                    }

                    //重新排序索引
                    LoadProject(project, 0, true);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Flags are restored and the progress bar hidden before a new Exception with a
                // fixed message is thrown. The method is async void, so the exception is raised on
                // the synchronization context, not to the caller of ImportFrom.
                IsWorking = false;
                IsReady = true;
                if (!ProgressTips.IsHidden)
                {
                    ProgressTips.Hidden();
                }
                throw new Exception("导入失败");
            }
        }



        internal void LoadProject(ProjectInfo newProject, int index = 0, bool isNew = true, bool clear = true, bool createFlag = false)
        {
            // Clears pending lasso or polygon points in the old working model before any switch.
            this.inkDrawingModel.InkPointList.Clear();
            // Path 1: clear is true and the current project has content. The old project is
            // persisted and replaced, ActionStack is reset, and one blank model per frame is
            // built. It returns without calling Load, so index is unused and nothing is displayed.
            if (clear && this.Project != null && this.Project.Any)
            {
                this.Project.Persist();

                this.Project = newProject;
                ActionStack.Clear();
                ActionStack.Project = this.Project;
                inkDrawingModelList.Clear();
                foreach (var item in this.Project.Frames)
                {
                    MiveVan.Model.InkDrawingModel inkDrawingModel = new MiveVan.Model.InkDrawingModel();
                    inkDrawingModel.Index = item.Index;

                    inkDrawingModelList.Add(inkDrawingModel);
                }
                ActionStack.InkDrawingModelList = Other.CopyList(this.inkDrawingModelList);
                return;
            }
            else
            {
                // Path 2, isNew: the new project is cleaned and renumbered and fresh models are
                // built. Path 3, neither flag set, skips straight to Load(index) and is used for
                // frame switches, undo/redo and reloads after inpainting.
                if (isNew)
                {
                    // Clear() runs on the old project only when clear is false.
                    if (!clear) this.Project?.Clear();
                    this.Project = newProject;
                    // CreateMutex runs only when createFlag is true; no call in this class passes
                    // true.
                    if (createFlag)
                    {
                        this.Project.CreateMutex();
                    }
                    
                    // Frames whose file no longer exists are removed; if none remain, an error tip
                    // is shown and nothing is loaded.
                    List<FrameInfo> removeFrameInfo = new List<FrameInfo>();
                    int doworkingIndex = 0;


                    foreach (var frame in this.Project.Frames)
                    {
                        if (!File.Exists(frame.Path))
                        {
                            removeFrameInfo.Add(frame);
                        }
                    }
                    //移除不存在文件
                    foreach (var frameInfo in removeFrameInfo)
                    {
                        this.Project.Frames.Remove(frameInfo);
                    }

                    if (this.Project.Frames.Count == 0)
                    {
                        WinTips.Ok("添加失败", "添加图片失败", "添加图片失败", "Error");
                        return;
                    }

                    //重新排序索引
                    this.Project.Frames= this.Project.Frames.OrderBy(s => s.Name).ToList();
                    // After sorting by Name, frames are renumbered from 0; for example, "b.png"
                    // and "a.png" become a = 0 and b = 1. Index then matches the position in
                    // Frames and in the model list built below.
                    foreach (var frame in this.Project.Frames)
                    {
                        frame.Index = doworkingIndex++;
                    }
                    ActionStack.Clear();
                    ActionStack.Project = this.Project;
                    inkDrawingModelList.Clear();
                    foreach (var item in this.Project.Frames)
                    {
                        MiveVan.Model.InkDrawingModel inkDrawingModel = new MiveVan.Model.InkDrawingModel();

                        var name = Path.GetFileName(item.Name);
                        // ImagePath is found in outputPathList from the most recent import,
                        // matched by file name for images and by the name with the time suffix
                        // stripped for GIFs.
                        if (Path.GetExtension(item.Name) != ".gif")
                        {
                            inkDrawingModel.ImagePath = this.outputPathList.Find(x => Path.GetFileName(x) == name);
                            
                        }
                        else
                        {
                            //动图
                            var parts = item.Name.Split('-');
                            var newName = string.Join("-", parts, 0, parts.Length - 4);
                            newName = newName + ".gif";
                            inkDrawingModel.ImagePath = this.outputPathList.Find(x => Path.GetFileName(x) == newName);
                        }
                       
                        inkDrawingModel.FirstImagePath = item.Path;
                        inkDrawingModel.Index = item.Index;
                        // New models start at the current ZoomBox zoom; LoadCallback overwrites
                        // both values with the fitted zoom once the first frame is shown.
                        inkDrawingModel.Zoom = this.ZoomBoxControl.Zoom;
                        inkDrawingModel.IntiZoom = this.ZoomBoxControl.Zoom;
                        inkDrawingModelList.Add(inkDrawingModel);
                    }

                    ActionStack.InkDrawingModelList = Other.CopyList(this.inkDrawingModelList);
                    
                }
                

            }
            this.Load(index);
        }

        private bool Load(int index)
        {
            try
            {
                // The project is persisted on both branches.
                if (!this.Project.IsNew)
                    this.Project.Persist();
                if (this.Project.IsNew)
                {
                    this.Project.Persist();
                    // For a new project the frame must exist; a missing index throws, which the
                    // catch turns into false.
                    ZoomBoxControl.LoadFromPath(this.Project.Frames.Find(x => x.Index == index).Path);
                    IsReady = true;
                    this.win.OverlayGrid.Visibility = Visibility.Visible;
                    this.win.OverlayGrid.Opacity = 1;
                    this.win.OverlayGrid.UpdateLayout();
                    this.OnPropertyChanged("ZoomBoxControl");
                    if (!ProgressTips.IsHidden)
                    {
                        ProgressTips.Hidden();
                    }
                }
                else
                {
                    this.Project.IsNew = false;
                    
                    // For an existing project a missing index falls back to the first frame. For
                    // example, after deleting the current frame, the first remaining frame is
                    // shown. With no frames left, Frames[0] throws and Load returns false.
                    if (this.Project.Frames.Find(x => x.Index == index) == null)
                    {
                        index = this.Project.Frames[0].Index;
                    }
                    ZoomBoxControl.LoadFromPath(this.Project.Frames.Find(x => x.Index == index).Path);
                    IsReady = true;
                    this.win.OverlayGrid.Visibility = Visibility.Visible;
                    this.win.OverlayGrid.Opacity = 1;
                    this.win.OverlayGrid.UpdateLayout();
                    this.OnPropertyChanged("ZoomBoxControl");
                }
                // ItemsSource is reset and Project notified so the grid and bindings pick up
                // in-place changes before LoadCallback selects the row.
                FileDataGrid.ItemsSource = this.Project.Frames;
                this.OnPropertyChanged("Project");
                LoadCallback(index);
                return true;
            }
            catch (Exception e)
            {
                // Every failure is swallowed and reported only as false, which LoadProject does
                // not check.
                return false;
            }
        }

        /// <summary>
        /// 加载后回调，包含显示当前打开的帧，缩放，帧列表大小等
        /// </summary>
        /// <param name="index"></param>
        private void LoadCallback(int index)
        {

            // Selects the shown frame's row and gives ZoomBox the pixel size and scale read from
            // the frame's file.
            this.FileDataGrid.SelectedItem = this.Project.Frames.Find(x => x.Index == index);
            ZoomBoxControl.PixelSize = this.Project.Frames.Find(x => x.Index == index).Path.ScaledSize();
            ZoomBoxControl.ImageScale = this.Project.Frames.Find(x => x.Index == index).Path.ScaleOf();
            ZoomBoxControl.RefreshImage();
            // Makes WPF re-query CanExecute, for example for ZoomCommand, which depends on IsFlag.
            CommandManager.InvalidateRequerySuggested();

            // The image is fitted only when the project has content and a row is selected.
            if (this.Zoom_CanExecute())
                this.FitImage_Executed(index);

            // Sizes the InkCanvas to the fitted image, so mask coordinates line up with the
            // displayed pixels.
            InkCanvasSizeChange();

            inkDrawingModel.Zoom = this.ZoomBoxControl.Zoom;
            // For a new project, every frame's model records the fitted zoom as both Zoom and
            // IntiZoom, and the updated list is pushed to ActionStack.
            if (this.Project.IsNew)
            {
                Project.IsNew = false;
                foreach (var item in Project.Frames)
                {
                    inkDrawingModelList.Find(x => x.Index == item.Index).Zoom = this.ZoomBoxControl.Zoom;
                    inkDrawingModelList.Find(x => x.Index == item.Index).IntiZoom = this.ZoomBoxControl.Zoom;
                }
                ActionStack.InkDrawingModelList = Other.CopyList(this.inkDrawingModelList);
            }

            // Set last, so doWorkingIndex and the working model change only after the frame has
            // been shown. Any caller that needs the new working model must read it after
            // LoadProject returns.
            doWorkingIndex= index;
            inkDrawingModel = inkDrawingModelList.Find(x => x.Index == index).Clone();
        }

        private bool Zoom_CanExecute()
        {
            // True only with a project that has content and a selected row in FileDataGrid.
            return Project != null && Project.Any && !(FileDataGrid.SelectedIndex == -1);
        }

        public void InkCanvasSizeChange(bool isZoom=false)
        {
            // When isZoom is true, the working model's stored Zoom is applied first; undo, redo
            // and reset use this to restore each frame's own zoom.
            if (isZoom)
            {
                this.ZoomBoxControl.Zoom = inkDrawingModel.Zoom;
            }

            // The drawing canvas always takes the ZoomBox element's current size so strokes and
            // mask stay aligned with the image.
            var size= this.ZoomBoxControl.GetElementSize();
            this.win.FreeDrawingInkCanvas.Width = size.Width;
            this.win.FreeDrawingInkCanvas.Height = size.Height;
            this.win.FreeDrawingInkCanvas.UpdateLayout();

        }
        /// <summary>
        /// 根据图像大小自适应调整窗口
        /// </summary>
        /// <param name="index"></param>
        private void SizeToContent(int index)
        {
            this.win.WindowState = WindowState.Normal;
            this.ZoomBoxControl.UpdateLayout();
            var size = this.ZoomBoxControl.GetElementSize(true);

            if (size.Width < 2)
            {
                size = this.Project.Frames.Find(x => x.Index == index).Path.NonScaledSize();
            }

            if (size.Width < 2) return;

            var scale = this.win.Scale();

            var borderHeight = this.win.ActualHeight - this.win.MainGrid.ActualHeight;
            var borderWidth = this.win.ActualWidth - this.win.MainGrid.ActualWidth;
            var width = size.Width * ZoomBoxControl.Zoom / ZoomBoxControl.ScaleDiff + 10 * 6 + borderWidth;//按钮间隔为10*6?
            var height = size.Height * ZoomBoxControl.Zoom / ZoomBoxControl.ScaleDiff + this.FileDataGrid.ActualHeight + borderHeight;

            width = width < 770 ? 770 : width;//控件加起来的宽度
            height = height < 500 ? 500 : height;

            var myScreen = Monitor.AllMonitorsScaled(scale).FirstOrDefault(x => x.Bounds.Contains(new System.Windows.Point(win.Left, win.Top))) ?? (Monitor.AllMonitorsScaled(scale).FirstOrDefault(x => x.IsPrimary));

            if (myScreen != null)
            {
                if (myScreen.WorkingArea.Width < width)
                    width = myScreen.WorkingArea.Width;

                if (myScreen.WorkingArea.Height < height)
                    height = myScreen.WorkingArea.Height;

                if (win.Left + width > myScreen.WorkingArea.Right)
                    win.Left = myScreen.WorkingArea.Right - width;

                if (win.Top + height > myScreen.WorkingArea.Bottom)
                    win.Top = myScreen.WorkingArea.Bottom - height;
            }
            
    
            win.Width = width;
            win.Height = height;
        }

        /// <summary>
        /// 自适应图像
        /// </summary>
        private void FitImage_Executed(int index)
        {
            // Zoom starts from 1 so the measured element size is the image's unzoomed size.
            ZoomBoxControl.Zoom = 1;
            ZoomBoxControl.UpdateLayout();
            var size = ZoomBoxControl.GetElementSize();
            // A width below 2 means layout has not measured the image yet, so the size is read
            // from the file instead.
            if (size.Width < 2)
            {
                size = Project.Frames.Find(x => x.Index == index).Path.ScaledSize();
            }

            // Each ratio stays 1 unless the image exceeds the control on that axis, so a smaller
            // image is never enlarged; for example, 400x300 in 800x600 stays at zoom 1.
            double value1 = 1;
            double value2 = 1;
            //类似gif，会有放缩问题
            if (size.Width > ZoomBoxControl.ActualWidth)
            {
                value2 = ZoomBoxControl.ActualWidth / size.Width;
            }
            if (size.Height > ZoomBoxControl.ActualHeight)
            {
                value1 = ZoomBoxControl.ActualHeight / size.Height;
            }
            // The smaller ratio wins so the whole image fits. For example, 2000x1000 in an 800x600
            // control gives width ratio 0.4 and height ratio 0.6, so zoom is 0.4.
            if (value1 > 0 && value1 < value2)
            {
                ZoomBoxControl.Zoom = value1;
            }
            else if (value2 > 0 && value2 < value1)
            {
                ZoomBoxControl.Zoom = value2;
            }
            else
            {
                ZoomBoxControl.Zoom = 1;
            }

            GC.Collect(1);
        }

        private void ResetInkCanvas()
        {

            // The snapshot is taken before clearing so undo can bring the mask back.
            ActionStack.SaveState(ActionStack.EditAction.Reorder, Other.CopyList(this.Project.Frames),Other.CopyList(inkDrawingModelList),doWorkingIndex);

            // Clears the displayed mask and the working model. The list entry keeps its old model
            // until the caller stores a clone.
            win.GeometryData.Data = null;

            inkDrawingModel.Clear();
        }


        #endregion

        #region 图片操作模块
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="isAll"></param>
        private void DeletePicture(string isAll = "")
        {
            int Index = 0;
            IsWorking = true;
            IsReady = false;
            List<int> deleteIndex = new List<int>();
            string notice = "您稍后可以撤销恢复";
            // Works on copies of the selected rows. With "All", it uses Project.Frames itself, and
            // the confirmation text says the deletion cannot be undone.
            var selectIndex = Other.CopyList(win.FileDataGrid.SelectedItems.OfType<FrameInfo>().ToList());
            
            if (isAll =="All")
            {
                selectIndex = Project.Frames;
                notice = "此操作无法恢复";
            }

            foreach (var framInfo in selectIndex)
            {
                deleteIndex.Add(framInfo.Index);
            }

            try
            {
                // Declining returns here; the finally block still restores IsWorking and IsReady.
                if (!WinTips.Ask("图像删除", "您确定要删除吗？",
                    $"此操作将删除{selectIndex.Count}张图片。{notice}！", false, "Question", "确定", "取消"))
                {
                    return;
                }
                // The Remove snapshot holds the frames and models from before the deletion, along
                // with the deleted indices.
                ActionStack.SaveState(ActionStack.EditAction.Remove, Other.CopyList(this.Project.Frames),deleteIndex, Other.CopyList(inkDrawingModelList), doWorkingIndex);
                foreach (var index in deleteIndex)
                {
                    Index = index;
                    //选中部分删除，针对删除后为空时选手操作为删除图片的问题
                    if (Index == -1)
                    {
                        // An index of -1 is skipped.
                        continue;
                    }
                    //删除图片时，选中部分同步清空
                    if (doWorkingIndex == Index || deleteIndex.Count > 1)
                    {
                        // When the shown frame is deleted, or more than one frame is deleted, the
                        // image, mask and working model are cleared.
                        ZoomBoxControl.ImageSource = null;
                        IsReady = false;
                        if (Project.Frames.Count == 0)
                        {
                            doWorkingIndex = 0;
                            win.GeometryData.Data = null;
                        }
                        inkDrawingModel.Clear();
                    }
                    
                    this.FileDataGrid.ItemsSource = null;
                    // The frame's PNG is deleted from disk before the frame is removed from the
                    // list. inkDrawingModelList keeps its entry, so the remaining indices still
                    // match list positions.
                    File.Delete(this.Project.Frames.Find(x => x.Index == Index).Path);
                    this.Project.Frames.RemoveAll(x => x.Index == Index);

                    OnPropertyChanged("Project");
                    FileDataGrid.ItemsSource = Project.Frames;

                    if (this.FileDataGrid == null)
                    {
                        doWorkingIndex = 0;
                        inkDrawingModel.Clear();
                    }
                    if (this.Project.Frames.Count == 0)
                    {
                        // Deleting the last frame deletes the whole project folder and everything
                        // in it.
                        Directory.Delete(this.Project.FullPath,true);
                    }
                }

                

            }
            catch (Exception)
            {
                // On failure, the frame being processed is still removed from the list, and its
                // image and mask are cleared if it was the shown frame.
                this.Project.Frames.RemoveAll(x => x.Index == Index);
                OnPropertyChanged("Project");
                if (doWorkingIndex == Index)
                {
                    ZoomBoxControl.ImageSource = null;
                    win.GeometryData.Data = null;
                    inkDrawingModel.Clear();
                }
                FileDataGrid.ItemsSource = Project.Frames;
            }
            finally
            {
                IsWorking = false;
                IsReady = true;
               
            }

        }
        /// <summary>
        /// Starts true. OnInpaint sets it false when frame sizes differ and sets it true again only
        /// after a successful run. While true, SavePitcture saves every frame instead of the
        /// selected rows.
        /// </summary>
        private bool batchHandle = true;
        /// <summary>
        /// Replaced by each ImportFrom call with that call's original file paths.
        /// </summary>
        private List<string> outputPathList=new List<string>();
        #endregion

        #region 图片去除修复
        /// <summary>
        /// 进度
        /// </summary>
        /// <param name="multiple"></param>
        private void ShowProgressDialog(int multiple = 1)
        {
            // Shows a progress bar that advances on timers, not on real work, and closes once
            // IsWorking becomes false. The multiple parameter lengthens every delay.
            int dealWith = 0;
            var progress = new ProgressTips();


            progress.InitProgress(100,false);
            // The loop runs on a worker task, and the dialog is shown through the window's
            // dispatcher.
            Task.Factory.StartNew(async () =>
            {

                win.Dispatcher.BeginInvoke(new Action(() =>
                {
                    progress.ShowDialog();
                }));

                // Steps 0 to 30 wait 50 ms each, 31 to 55 wait 100 ms, 56 to 70 wait 300 ms and 71
                // to 87 wait 1000 ms. With multiple 1 that is 1550 + 2500 + 4500 + 17000 ms, about
                // 25.6 s, to reach 88, where the value stays until IsWorking is false.
                while (IsWorking)
                {
                    if (dealWith <= 30)
                    {
                        await Task.Delay(50*multiple);
                        progress.UpdateProgress(dealWith);
                    }
                    else if (dealWith <= 55)
                    {
                        await Task.Delay(100*multiple);
                        progress.UpdateProgress(dealWith);
                    }
                    else if (dealWith <= 70)
                    {
                        await Task.Delay(300*multiple);
                        progress.UpdateProgress(dealWith);
                    }
                    else if (dealWith < 88)
                    {
                        await Task.Delay(1000*multiple);
                        progress.UpdateProgress(dealWith);
                    }
                    if (dealWith >= 0 && dealWith < 88)
                    {
                        dealWith = dealWith + 1;
                    }

                }

                // Jumps to 100 and closes the dialog through the dispatcher once work ends.
                progress.UpdateProgress(100);
                await win.Dispatcher.BeginInvoke(new Action(() =>
                {
                    progress.Close();
                }));
            });
        }

        static ZsImage OpenArgbImage(string path)
        {
            var sourceImage = ImageMethods.From(path);
            // Images over 2048 pixels on either side are scaled so the longer side is 2048. For
            // example, 4096x3000 uses scale 0.5 and becomes 2048x1500, and 3000x3000 scales by
            // height to 2048x2048. The inpaint result keeps this reduced size.
            if (sourceImage.Width>2048||sourceImage.Height>2048)
            {
                using (var lablImageBmp = sourceImage)
                {
                    var scale = lablImageBmp.Width > lablImageBmp.Height
                        ? 2048.0 / lablImageBmp.Width
                        : 2048.0 / lablImageBmp.Height;
                    sourceImage = lablImageBmp.CloneWithScaleTo((int)(lablImageBmp.Width * scale),
                        (int)(lablImageBmp.Height * scale));
                }
            }
            // The intermediate image is disposed after conversion; only the ARGB image is
            // returned.
            var argbImage= sourceImage.ToArgbImage();
            sourceImage.Dispose();
            return argbImage;
        }

        static ZsImage ConvertToArgbImage(Bitmap imageBitmap)
        {
            if (imageBitmap.Width > 2048 || imageBitmap.Height > 2048)
            {
                using (var lablImageBmp = imageBitmap)
                {
                    var scale = lablImageBmp.Width > lablImageBmp.Height
                        ? 2048.0 / lablImageBmp.Width
                        : 2048.0 / lablImageBmp.Height;
                    imageBitmap = lablImageBmp.CloneWithScaleTo((int)(lablImageBmp.Width * scale),
                        (int)(lablImageBmp.Height * scale));
                }
            }

            return imageBitmap.ToArgbImage();
        }
        /// <summary>
        /// 图片去除
        /// </summary>
        private async void OnInpaint()
        {
            try
            {
                IsWorking = true;
                IsReady = false;
                this.success = false;
                // 1/Zoom is the factor used to render the mask back to image pixels when zoomed
                // out; for example, zoom 0.5 gives 2.
                var scale = 1 / this.win.ZoomBoxControl.Zoom;
                // An empty or missing mask returns early. The finally block still runs with
                // success false, so it hides ProgressTips and shows no completion tip.
                if (win.GeometryData.Data == null || win.GeometryData.Data.IsEmpty())
                {
                    WinTips.Ok("提示", "没有可去除的区域", "没有可去除的区域!", "Error");
                    return;
                }

                // Works on a copy of all frames, not the grid selection; the first frame's size is
                // the reference for the batch check.
                var selectCount=Other.CopyList(Project.Frames);
                if (selectCount.Count > 0)
                {
                    Size lastImage = selectCount[0].Path.NonScaledSize();
                    var dpi = Other.DpiOfSystem();
                    string outputPath = this.Project.FullPath;//获取在成功保存后会删除文件夹下的临时文件
                    string imagePath = Project.Frames.Find(x => x.Index == doWorkingIndex).Path;
                    var myoutputPath = outputPath;
                    var fileName = Path.GetFileNameWithoutExtension(imagePath);
                    // Each run bumps the working model's Number, so results do not overwrite each
                    // other; for example, "cat" with Number 2 writes "cat2.png" in the project
                    // folder.
                    var num = this.inkDrawingModel.Number++;
                    var resultPath = Path.Combine(myoutputPath, fileName + num + ".png");
                    var index =inkDrawingModelList.Find(x => x.Index == doWorkingIndex).Index;
                    // The snapshot is saved before inpainting, so undo brings back the frame path
                    // and mask from before this run.
                    ActionStack.SaveState(ActionStack.EditAction.Reorder, Other.CopyList(this.Project.Frames), Other.CopyList(inkDrawingModelList), doWorkingIndex);
                    // The mask is the drawing canvas rendered at image size. When zoomed out,
                    // InkPathCanvas is rendered instead, using the 1/Zoom scale and the system
                    // DPI.
                    RenderTargetBitmap canvasImage =
                        win.FreeDrawingInkCanvas.GetScaledRender(win.ZoomBoxControl.ScaleDiff, win.ZoomBoxControl.ImageDpi,
                            win.ZoomBoxControl.GetImageSize());
                    if (this.win.ZoomBoxControl.Zoom < 1)
                    {
                        
                        canvasImage =
                            this.win.InkPathCanvas.GetScaledRender(scale, dpi,
                                this.win.ZoomBoxControl.GetImageSize());
                    }

                    var removeFilePath = Project.FullPath + "temp.png";
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(canvasImage));
                    using (var fileStream = File.Create(removeFilePath))
                    {
                        encoder.Save(fileStream);
                    }

                    // No donor images are given, so inpainting draws only on the frame itself.
                    string[] donors = { };

                    if (!Directory.Exists(myoutputPath))
                        Directory.CreateDirectory(myoutputPath);

                    // The frame and the mask PNG are both loaded through OpenArgbImage, so both
                    // are capped at 2048 pixels in the same way.
                    var imageArgb = OpenArgbImage(imagePath);
                    var markupArgb = OpenArgbImage(removeFilePath);
                    var donorsArgb = new List<ZsImage>();

                    if (donors.Any())
                        donorsArgb.AddRange(donors.Select(donorName => OpenArgbImage(Path.Combine(Project.FullPath, donorName))));

                    // Create the inpainter.
                    var inpainter = new Inpainter();
                    // Inpainting runs at most 15 iterations and compares patches with the CIE76
                    // colour difference.
                    var settings = new InpaintSettings
                    {
                        MaxInpaintIterations = 15,
                        PatchDistanceCalculator = ImagePatchDistance.Cie76
                    };

                    //判断是否批量处理
                    
                    foreach (var frameInfo in selectCount)
                    {
                        // Any frame whose size, rounded to whole units, differs from the first
                        // frame turns batch mode off.
                        var currentImg = frameInfo.Path.NonScaledSize();
                        if (Math.Round(lastImage.Height, 0) != Math.Round(currentImg.Height, 0) ||
                            Math.Round(lastImage.Width, 0) != Math.Round(currentImg.Width, 0))
                        {
                            batchHandle=false;
                        }
                    }
                    // With one frame, or frames of mixed size after a warning, only the shown
                    // frame is inpainted, using the mask drawn on it.
                    if (selectCount.Count==1||(selectCount.Count>1&&batchHandle==false))
                    {
                        if (selectCount.Count > 1)
                        {
                            WinTips.Ok("操作提示", "图片尺寸不一致", "批量处理只支持图片尺寸大小相同的图片，尺寸大小不一致的图片请一张一张进行添加处理!", "Warning");
                        }
                        ShowProgressDialog();
                        inpainter.IterationFinished += (sender, eventArgs) =>
                        {
                            var lablImageBmp = eventArgs.InpaintedLabImage.FromLabToRgb().FromRgbToBitmap();
                        };
                        // Inpainting and saving run on a worker task; the UI thread resumes after
                        // the PNG is written.
                        await Task.Factory.StartNew(() => inpainter.Inpaint(imageArgb, markupArgb, settings, donorsArgb).FromArgbToBitmap().SaveTo(resultPath, System.Drawing.Imaging.ImageFormat.Png));
                        ResetInkCanvas();
                        // The frame now points at the result file; the cleared model is stored and
                        // the frame reloaded to show it.
                        Project.Frames.Find(x => x.Index == doWorkingIndex).Path = resultPath;

                        inkDrawingModelList[index] = inkDrawingModel.Clone();
                        LoadProject(Project, doWorkingIndex, false, false, false);
                    }
                    else if (selectCount.Count>1)
                    {
                        int num1 = 0 ;
                        // Batch mode applies the mask drawn on the current frame to every frame.
                        // The progress bar advances twice per frame, so its maximum is twice the
                        // frame count.
                        ProgressTips.Show(selectCount.Count * 2,false);
                        foreach (var item in selectCount)
                        {
                            num1 = num1 + 1;
                            await Task.Delay(1000);
                            ProgressTips.Update(num1);
                            // For each frame, its own model becomes the working model and
                            // doWorkingIndex moves to it, so numbering, reset and storage act on
                            // that frame.
                            inkDrawingModel = inkDrawingModelList.Find(x => x.Index == item.Index).Clone();
                            var path = item.Path;
                            var outputPath1 = outputPath;
                            var fileName1 = Path.GetFileNameWithoutExtension(path);
                            var num2 = inkDrawingModel.Number++;
                            var resultPath1 = Path.Combine(outputPath1, fileName1 + num2 + ".png");
                            doWorkingIndex = item.Index;
                            
                            var imagesArgb = OpenArgbImage(path);
                            var markupsArgb = OpenArgbImage(removeFilePath);
                            inpainter.IterationFinished += (sender, eventArgs) =>
                            {
                                var lablImageBmp = eventArgs.InpaintedLabImage.FromLabToRgb().FromRgbToBitmap();
                            };
                            await Task.Factory.StartNew(() => inpainter.Inpaint(imagesArgb, markupsArgb, settings, donorsArgb).FromArgbToBitmap().SaveTo(resultPath1, System.Drawing.Imaging.ImageFormat.Png));
                            // ResetInkCanvas saves another snapshot for each frame and clears the
                            // mask; the mask file already rendered is reused for later frames.
                            ResetInkCanvas();
                            Project.Frames.Find(x => x.Index == item.Index).Path = resultPath1;
                            inkDrawingModelList[item.Index] = inkDrawingModel.Clone();
                            // Each processed frame is displayed in turn, so the last frame of the
                            // batch is the one shown at the end.
                            LoadProject(Project, item.Index, false, false, false);
                            GC.Collect();
                            num1 = num1 + 1;
                            ProgressTips.Update(num1);
                        }
                        ProgressTips.Hidden();
                    }

                    // batchHandle is reset only on success, so after a failed mixed-size run it
                    // stays false.
                    this.success = true;
                    this.batchHandle = true;
                    OnPropertyChanged("Project");
                }

            }
            catch (Exception ex)
            {
                // An error tip is shown, then a new Exception with a fixed message is thrown;
                // because the method is async void, it is raised on the synchronization context.
                this.success = false;
                WinTips.Ok("提示", "去除失败", "图像修复失败!", "Error");
                throw new Exception("修复错误!");
            }
            finally
            {
                // Turning IsWorking off also ends ShowProgressDialog's loop.
                IsWorking = false;
                IsReady = true;
                if (this.success)
                {
                    WinTips.Ok("提示", "去除完成", "图像修复完成!", "Info");
                }
                else
                {
                    ProgressTips.Hidden();
                }
                GC.Collect();
            }
        }

        #endregion

        #region 图片保存
        /// <summary>
        /// 水印添加函数
        /// </summary>
        /// <param name="filePath"></param>
        private void Marking(string filePath)
        {
            // Overlays CaptionOverlayGrid on the image and saves the merged picture as
            // "<name>result.png" in the project folder. SavePitcture then copies that file instead
            // of the frame itself.
            this.win.CaptionOverlayGrid.Visibility = Visibility.Visible;
            try
            {
                var dpi = Other.DpiOfSystem();
                // The overlay is sized to the ZoomBox image size and then rendered with ScaleDiff
                // and ImageDpi, the same way as the inpaint mask.
                var size = this.ZoomBoxControl.GetImageSize();//不是实际大小
                this.win.CaptionOverlayGrid.Width = size.Width;
                this.win.CaptionOverlayGrid.Height = size.Height;
                this.win.CaptionOverlayGrid.UpdateLayout();
                var canvasImage =
                    this.win.CaptionOverlayGrid.GetScaledRender(win.ZoomBoxControl.ScaleDiff, win.ZoomBoxControl.ImageDpi,
                        win.ZoomBoxControl.GetImageSize());
                var sourceImage = BitmapFrame.Create(new Uri(filePath, UriKind.Absolute), BitmapCreateOptions.None,
                    BitmapCacheOption.OnLoad);

                //生成目标位图
                var drawVisual = new DrawingVisual();
                using (var drawingContext = drawVisual.RenderOpen())
                {
                    // The source is drawn first and the overlay on top at the origin, each at its
                    // own size.
                    drawingContext.DrawImage(sourceImage,
                        new Rect(0, 0, sourceImage.Width, sourceImage.Height));
                    drawingContext.DrawImage(canvasImage,
                        new Rect(0, 0, canvasImage.Width, canvasImage.Height));
                }

                // The output has the source's pixel size and DPI.
                var finalBitmap = new RenderTargetBitmap((int)sourceImage.PixelWidth, (int)sourceImage.PixelHeight,
                    sourceImage.DpiX, sourceImage.DpiY, PixelFormats.Pbgra32);

                finalBitmap.Render(drawVisual);

                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(finalBitmap));
                using (var stream =
                    File.Create(Path.Combine(Project.FullPath, Path.GetFileNameWithoutExtension(filePath) + "result.png")))
                    encoder.Save(stream);
             }
            catch (Exception exception)
            {
                throw new Exception("水印添加失败!");
            }
            finally
            {
                // The overlay is hidden even when merging fails.
                this.win.CaptionOverlayGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        private void SavePitcture()
        {
            // Copies each frame's current file into a "MiveVan" folder under the folder the user
            // picks, then opens Explorer there. Unregistered users get the marked copy produced by
            // Marking.
            try
            {
                IsWorking = true;
                IsReady = false;
                // When sm_bDologin is true and BoolLogin is false, OnLoginWinTip is raised and
                // nothing is saved; the finally block still restores the flags.
                if (Transffer.sm_bDologin == true && Transffer.BoolLogin == false)
                {
                    ActionPublisher.Singleton.OnLoginWinTip();
                    return;
                }
                var selctedFrames = Other.CopyList(win.FileDataGrid.SelectedItems.OfType<FrameInfo>().ToList());
                // While batchHandle is true, every frame is saved whatever the grid selection is.
                if (batchHandle==true)
                {
                    selctedFrames = Other.CopyList(Project.Frames);
                }
                // When sm_bReg is false, OnIsVIPExpire is raised but saving continues, and each
                // frame goes through Marking below.
                if (Transffer.sm_bDologin == true && Transffer.sm_bReg==false)
                {
                    ActionPublisher.Singleton.OnIsVIPExpire();
                }

                string filePath = OutPath ?? "";
                if (filePath.ToCharArray().Any(x => Path.GetInvalidPathChars().Contains(x)))
                    filePath = "";

                if (filePath != "")
                {
                    // OutPath normally ends with '\', so GetDirectoryName returns that folder
                    // itself. For example, "<folder>\MiveVan\" gives "<folder>\MiveVan".
                    filePath=Path.GetDirectoryName(filePath);
                }
                
                // The dialog starts at the stored folder when it exists, otherwise at the desktop.
                string initializeDirectory = Directory.Exists(filePath) ? filePath : Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                FolderBrowserDialog openFileDialog = new FolderBrowserDialog()
                {
                    Description = "选择保存路径",
                    SelectedPath = initializeDirectory
                };
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cancelling returns without saving. Because OutPath now ends with a
                    // backslash, Path.GetFileName(OutPath) is empty below, so each file is named
                    // after its source.
                    OutPath = openFileDialog.SelectedPath+ "\\MiveVan\\";
                }
                else
                {
                    return;
                }
                string filePath1 = "";
                string dir = "";
                
                
                // The selected row, if any, is shown first.
                var selctedFrame= (FrameInfo)win.FileDataGrid.SelectedItem;
                if (selctedFrame != null && selctedFrame.Index != doWorkingIndex)
                {
                    ChangeImages(string.Format("{0}", selctedFrame.Index));
                }
                //先添加水印
                foreach (var frameInfo in selctedFrames)
                {
                    var num = 1;
                    // Switching to each frame makes inkDrawingModel that frame's model, and its
                    // ImagePath names the output file below.
                    if (frameInfo.Index != doWorkingIndex)
                    {
                        ChangeImages(string.Format("{0}", frameInfo.Index));
                    }
                    string imagePath= frameInfo.Path;
                    if (Transffer.sm_bDologin == true && Transffer.sm_bReg==false)
                    {
                        Marking(imagePath);
                        imagePath = Path.Combine(Project.FullPath, Path.GetFileNameWithoutExtension(imagePath) + "result.png");
                    }
                    // dir is the MiveVan folder; it is created on first use.
                    filePath1 = OutPath;
                    dir = Path.GetDirectoryName(filePath1);
                    var fileExtension = Path.GetExtension(filePath1);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }

                    // With several frames, or no file name in OutPath, the name is the source name
                    // plus "_mivevan.png". For example, "cat.jpg" gives "cat_mivevan.png" in the
                    // output folder.
                    if (selctedFrames.Count > 1 || Path.GetFileName(filePath1) == null||Path.GetFileName(filePath1)=="")
                    {
                        // The name comes from the working model's ImagePath, the source file found
                        // at import, not from the frame's current PNG.
                        filePath1 = Path.Combine(Path.GetDirectoryName(OutPath),
                            Path.GetFileNameWithoutExtension(inkDrawingModel.ImagePath) + "_mivevan.png");
                    }
                    else if (fileExtension == null || fileExtension == "")
                    {
                        filePath1 = filePath1 + ".png";
                    }
                    else if (fileExtension!=".png"||fileExtension!=".apng")
                    {
                        filePath1 = Path.Combine(Path.GetDirectoryName(OutPath),
                            Path.GetFileNameWithoutExtension(OutPath) + ".png");
                    }
                    // The copied file is the frame's current PNG, the latest inpaint result or the
                    // imported frame, or the marked copy from Marking.
                    FileInfo file = new FileInfo(imagePath);

                    if (file.Exists)
                    {

                        // Existing files are not overwritten. On a clash it tries
                        // "cat_mivevan(1).png", then "(2)" and so on; num restarts at 1 for each
                        // frame.
                        while (true)
                        {
                            if (!File.Exists(filePath1))
                            {
                                file.CopyTo(filePath1);
                                break;
                            }

                            filePath1 = Path.Combine(dir,
                            Path.GetFileNameWithoutExtension(inkDrawingModel.ImagePath) +
                            $"_mivevan({num++}).png");
                        }
                    }
                    else
                    {
                        // A missing source file shows an error tip for that frame, and the loop
                        // goes on to the next one.
                        WinTips.Ok("提示", "文件保存失败！", "图像修复失败或文件保存错误！", "Error");
                    }


                }
                // Explorer opens on dir, the output folder set while handling the last frame.
                WinTips.Ok("提示", "文件保存完成！", "图片保存成功！", "Success");
                System.Diagnostics.Process.Start(new ProcessStartInfo("Explorer.exe")
                {
                    Arguments = "/e,\"" + dir + "\""
                });



            }
            catch (Exception)
            {
                // An error tip is shown, then a new Exception with a fixed message is thrown; the
                // finally block still restores the flags.
                WinTips.Ok("提示", "文件保存失败！", "图像修复失败或文件保存错误！", "Error");
                throw new Exception("保存错误!");
                
            }
            finally
            {
                IsWorking = false; 
                IsReady = true;
            }
        }

        #endregion

        #region 图片切换模块

        private void ChangeImages(string e)
        {
            try
            {
                // An empty parameter means frame Index 0. A non-numeric value makes
                // Convert.ToInt32 throw, and the catch replaces that with a new Exception.
                if (e == "")
                {
                    e = "0";
                }
                int num = Convert.ToInt32(e) ;
                int index = inkDrawingModelList.Find(x => x.Index == doWorkingIndex).Index;
                // The current working model is stored at its list position first, so edits to the
                // frame being left are kept.
                inkDrawingModelList[index] = inkDrawingModel.Clone();
                doWorkingIndex = num;
                // Path 3 of LoadProject shows the target frame. LoadCallback then sets
                // doWorkingIndex again, to the first frame if the Index was missing, and clones
                // that frame's model.
                LoadProject(this.Project,doWorkingIndex, false, false,false);
              
               // Shows the mask of the frame just loaded.
               win.GeometryData.Data = inkDrawingModel.InkGeoGroup;
                IsReady = true;

            }
            catch (Exception)
            {
                throw new Exception("切换图片错误");
            }
        }

        #endregion
    }
}
