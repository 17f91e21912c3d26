/*
 * Shows the current frame image at the Zoom factor inside the ScrollViewer set as its content, and
 * lets that view be panned by dragging. LoadFromPath reads the whole image into memory and frees
 * the file, then records its DPI and sets ImageSource. The size helpers work from the bitmap's
 * pixel size times Zoom, and ScaleDiff converts display units back to image pixels. The mouse
 * handlers are public and are wired from outside: pressing records the start point, moving
 * scrolls, and releasing ends the capture.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MiveVan.UserControls
{
    /// <summary>
    /// 按 Zoom 显示当前帧的区域。内容是主窗口给的滚动视图，其中的图片按像素大小乘以 Zoom 显示
    /// （缩放为 1 时一个像素占一个 WPF 单位），墨迹画布与图片同大小叠在上面。
    /// 本控件的大小就是可用于显示图片的区域。
    /// </summary>
    public class ZoomBox : UserControl
    {
        #region 依赖属性
        /// <summary>
        /// The coerce callback keeps Zoom at 0.1 or more, so 0.05 becomes 0.1 and ScaleDiff never
        /// divides by zero.
        /// </summary>
        public static readonly DependencyProperty ZoomProperty = DependencyProperty.Register("Zoom", typeof(double), typeof(ZoomBox),
            new PropertyMetadata(1.0, null, (d, value) => Math.Max((double)value, 0.1)));

        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(ZoomBox));

        public double Zoom
        {
            get { return (double)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }

        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        #endregion

        #region 图片信息
        /// <summary>
        /// 当前帧文件的 DPI
        /// </summary>
        public double ImageDpi { get; private set; } = 96;
        /// <summary>
        /// 帧文件按 DPI 换算的大小
        /// </summary>
        public Size PixelSize { get; set; }
        /// <summary>
        /// 帧文件的 DPI 比例
        /// </summary>
        public double ImageScale { get; set; } = 1;

        /// <summary>
        /// 图片像素与显示单位之比，按它渲染显示坐标即回到图片像素
        /// </summary>
        public double ScaleDiff
        {
            // At Zoom 2, one display unit is half an image pixel, so ScaleDiff is 0.5.
            get { return 1 / Zoom; }
        }

        /// <summary>
        /// 图片显示的大小；unzoomed 时为缩放为 1 的大小。尚无图片时为 0
        /// </summary>
        public Size GetElementSize(bool unzoomed = false)
        {
            // Image sources that are not bitmaps, such as drawings, count as no image.
            var image = ImageSource as BitmapSource;
            if (image == null)
            {
                return new Size(0, 0);
            }
            double zoom = unzoomed ? 1 : Zoom;
            // Uses pixel counts, not DPI-based sizes. A 800 by 600 image at Zoom 0.5 gives 400 by
            // 300.
            return new Size(image.PixelWidth * zoom, image.PixelHeight * zoom);
        }

        /// <summary>
        /// 图片显示的大小（不是实际像素大小）
        /// </summary>
        public Size GetImageSize()
        {
            return GetElementSize();
        }
        #endregion

        #region 加载
        /// <summary>
        /// 一次读入整个文件，不占用文件
        /// </summary>
        public void LoadFromPath(string path)
        {
            var image = new BitmapImage();
            image.BeginInit();
            // OnLoad reads the file completely during EndInit, so the file can be deleted or
            // replaced afterwards, which undo and frame replacement depend on.
            image.CacheOption = BitmapCacheOption.OnLoad;
            // Skips WPF's image cache, so a changed file at the same path is read again instead of
            // an old cached version being shown.
            image.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
            image.UriSource = new Uri(path, UriKind.Absolute);
            image.EndInit();
            // A frozen image cannot be changed and can be used from other threads.
            image.Freeze();
            ImageDpi = image.DpiX;
            ImageSource = image;
        }

        public void RefreshImage()
        {
            // Forces the measure pass to run now, so sizes read right after this call are current.
            InvalidateMeasure();
            UpdateLayout();
        }
        #endregion

        #region 拖动平移
        private Point _PanStart;
        private Point _PanOffset;

        private ScrollViewer Viewer
        {
            get { return (ScrollViewer)Content; }
        }

        public void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _PanStart = e.GetPosition(this);
            // Saves the scroll offsets at the start of the drag; each move is measured against
            // these, not against the previous move.
            _PanOffset = new Point(Viewer.HorizontalOffset, Viewer.VerticalOffset);
            Cursor = Cursors.ScrollAll;
            (sender as IInputElement)?.CaptureMouse();
        }

        public void OnMouseMove(object sender, MouseEventArgs e)
        {
            Point position = e.GetPosition(this);
            // Scrolling goes opposite to the drag: with a starting offset of 100 and a drag 30
            // units to the right, the new offset is 70. OnMouseLeftButtonDown must have run first,
            // or the saved points are zero.
            Viewer.ScrollToHorizontalOffset(_PanOffset.X - (position.X - _PanStart.X));
            Viewer.ScrollToVerticalOffset(_PanOffset.Y - (position.Y - _PanStart.Y));
        }

        public void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            (sender as IInputElement)?.ReleaseMouseCapture();
            // Null restores the inherited cursor.
            Cursor = null;
        }
        #endregion
    }
}
