// 替身（stand-in）：代替外部图像工具库（ScreenToGif.ImageUtil），按调用方写成，非原库代码。
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ScreenToGif.ImageUtil.Gif.Decoder;

namespace ScreenToGif.ImageUtil
{
    #region 帧信息

    /// <summary>GIF 帧的处置方式。</summary>
    public enum FrameDisposalMethod
    {
        None,
        DoNotDispose,
        RestoreBackground,
        RestorePrevious
    }

    /// <summary>帧在逻辑屏幕上的位置、尺寸与处置方式。</summary>
    public class FrameMetadata
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public FrameDisposalMethod DisposalMethod { get; set; }
    }

    #endregion

    /// <summary>
    /// 图像工具：GIF 解码与合成、文件尺寸/DPI 读取、界面元素按比例渲染。
    /// GIF 相关方法只用解码器与像素数组，可在工作线程中调用，返回值均已 Freeze。
    /// </summary>
    public static class ImageMethods
    {
        #region GIF

        /// <summary>整读文件后解码（文件不被占用），同时解析文件头。非 GIF 文件返回通用解码器。</summary>
        public static BitmapDecoder GetDecoder(string path, out GifFile gifFile)
        {
            var bytes = File.ReadAllBytes(path);
            gifFile = GifFile.Parse(bytes);
            var stream = new MemoryStream(bytes, false);
            if (gifFile.IsValid)
            {
                return new GifBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            }
            return BitmapDecoder.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
        }

        /// <summary>逻辑屏幕尺寸；文件头为 0 时取第一帧像素尺寸。</summary>
        public static System.Drawing.Size GetFullSize(GifBitmapDecoder decoder, GifFile gifFile)
        {
            int w = gifFile?.LogicalScreenWidth ?? 0, h = gifFile?.LogicalScreenHeight ?? 0;
            if ((w <= 0 || h <= 0) && decoder != null && decoder.Frames.Count > 0)
            {
                w = decoder.Frames[0].PixelWidth;
                h = decoder.Frames[0].PixelHeight;
            }
            return new System.Drawing.Size(w, h);
        }

        /// <summary>读取帧的 /imgdesc 与 /grctlext/Disposal；缺失时为 (0,0) 与帧像素尺寸。</summary>
        public static FrameMetadata GetFrameMetadata(GifBitmapDecoder decoder, GifFile gifFile, int index)
        {
            var frame = decoder.Frames[index];
            var md = frame.Metadata as BitmapMetadata;
            int width = Query(md, "/imgdesc/Width") ?? 0, height = Query(md, "/imgdesc/Height") ?? 0;
            var result = new FrameMetadata
            {
                Left = Query(md, "/imgdesc/Left") ?? 0,
                Top = Query(md, "/imgdesc/Top") ?? 0,
                Width = width > 0 ? width : frame.PixelWidth,
                Height = height > 0 ? height : frame.PixelHeight
            };
            // 0 未指定，1 不处置，2 恢复背景，3 恢复前一帧；其余按 None
            int disposal = Query(md, "/grctlext/Disposal") ?? 0;
            result.DisposalMethod = disposal == 1 ? FrameDisposalMethod.DoNotDispose
                : disposal == 2 ? FrameDisposalMethod.RestoreBackground
                : disposal == 3 ? FrameDisposalMethod.RestorePrevious
                : FrameDisposalMethod.None;
            return result;
        }

        /// <summary>把帧画在 baseFrame（null 为全透明）上的 (Left, Top) 处，得到全尺寸 Bgra32、96 DPI 的图。</summary>
        public static BitmapSource MakeFrame(System.Drawing.Size fullSize, BitmapSource frame, FrameMetadata metadata, BitmapSource baseFrame)
        {
            int w = Math.Max(1, fullSize.Width), h = Math.Max(1, fullSize.Height), stride = w * 4;
            var pixels = new byte[stride * h];
            if (baseFrame != null)
            {
                var basePixels = ToBgra(baseFrame, out int bw, out int bh);
                int cw = Math.Min(bw, w) * 4;
                for (int y = 0; y < Math.Min(bh, h); y++)
                {
                    Buffer.BlockCopy(basePixels, y * bw * 4, pixels, y * stride, cw);
                }
            }

            var src = ToBgra(frame, out int fw, out int fh);
            int srcStride = fw * 4;
            int left = metadata?.Left ?? 0, top = metadata?.Top ?? 0;
            if (metadata != null && metadata.Width > 0) fw = Math.Min(fw, metadata.Width);
            if (metadata != null && metadata.Height > 0) fh = Math.Min(fh, metadata.Height);
            for (int y = Math.Max(0, -top); y < fh && y + top < h; y++)
            {
                for (int x = Math.Max(0, -left); x < fw && x + left < w; x++)
                {
                    int s = y * srcStride + x * 4, d = (y + top) * stride + (x + left) * 4;
                    // 透明像素保留底图；GIF 只有全透明与不透明两种
                    if (src[s + 3] == 0) continue;
                    pixels[d] = src[s]; pixels[d + 1] = src[s + 1]; pixels[d + 2] = src[s + 2]; pixels[d + 3] = src[s + 3];
                }
            }
            return CreateFrozen(w, h, 96, 96, pixels);
        }

        /// <summary>帧从 (0,0) 起覆盖整个逻辑屏幕。</summary>
        public static bool IsFullFrame(FrameMetadata metadata, System.Drawing.Size fullSize)
        {
            return metadata != null && metadata.Left <= 0 && metadata.Top <= 0
                   && metadata.Left + metadata.Width >= fullSize.Width
                   && metadata.Top + metadata.Height >= fullSize.Height;
        }

        /// <summary>复制并把 metadata 指定的矩形清为全透明。</summary>
        public static BitmapSource ClearArea(BitmapSource frame, FrameMetadata metadata)
        {
            var pixels = ToBgra(frame, out int w, out int h);
            int x0 = Math.Max(0, metadata.Left), y0 = Math.Max(0, metadata.Top);
            int x1 = Math.Min(w, metadata.Left + metadata.Width), y1 = Math.Min(h, metadata.Top + metadata.Height);
            for (int y = y0; y < y1; y++)
            {
                if (x1 > x0) Array.Clear(pixels, (y * w + x0) * 4, (x1 - x0) * 4);
            }
            return CreateFrozen(w, h, ValidDpi(frame.DpiX), ValidDpi(frame.DpiY), pixels);
        }

        private static int? Query(BitmapMetadata md, string query)
        {
            if (md == null) return null;
            try
            {
                var value = md.GetQuery(query);
                return value == null ? (int?)null : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // 查询路径不存在或不支持
                return null;
            }
        }

        #endregion

        #region 像素工具

        private static BitmapSource AsBgra(BitmapSource source)
        {
            return source.Format == PixelFormats.Bgra32 ? source : new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
        }

        private static byte[] ToBgra(BitmapSource source, out int width, out int height)
        {
            var bgra = AsBgra(source);
            width = bgra.PixelWidth;
            height = bgra.PixelHeight;
            var pixels = new byte[width * height * 4];
            bgra.CopyPixels(pixels, width * 4, 0);
            return pixels;
        }

        private static BitmapSource CreateFrozen(int w, int h, double dpiX, double dpiY, byte[] pixels)
        {
            var result = BitmapSource.Create(w, h, dpiX, dpiY, PixelFormats.Bgra32, null, pixels, w * 4);
            result.Freeze();
            return result;
        }

        private static double ValidDpi(double dpi)
        {
            return double.IsNaN(dpi) || double.IsInfinity(dpi) || dpi <= 0 ? 96 : dpi;
        }

        #endregion

        #region 文件

        /// <summary>经流读入并复制为新位图，不占用文件。</summary>
        public static System.Drawing.Bitmap From(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var image = System.Drawing.Image.FromStream(stream))
            {
                return new System.Drawing.Bitmap(image);
            }
        }

        /// <summary>与设备无关单位的尺寸：像素 × 96 / 文件 DPI。</summary>
        public static Size ScaledSize(this string path)
        {
            ReadInfo(path, out int pw, out int ph, out double dpiX, out double dpiY);
            return new Size(pw * 96.0 / dpiX, ph * 96.0 / dpiY);
        }

        /// <summary>像素尺寸。</summary>
        public static Size NonScaledSize(this string path)
        {
            ReadInfo(path, out int pw, out int ph, out _, out _);
            return new Size(pw, ph);
        }

        /// <summary>文件 DPI / 96（DPI 为 0 时按 96）。</summary>
        public static double ScaleOf(this string path)
        {
            ReadInfo(path, out _, out _, out double dpiX, out _);
            return dpiX / 96.0;
        }

        // 只读第一帧的头信息，读完即关闭文件
        private static void ReadInfo(string path, out int pixelWidth, out int pixelHeight, out double dpiX, out double dpiY)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var decoder = BitmapDecoder.Create(stream, BitmapCreateOptions.DelayCreation | BitmapCreateOptions.IgnoreColorProfile,
                    BitmapCacheOption.None);
                var frame = decoder.Frames[0];
                pixelWidth = frame.PixelWidth;
                pixelHeight = frame.PixelHeight;
                dpiX = ValidDpi(frame.DpiX);
                dpiY = ValidDpi(frame.DpiY);
            }
        }

        #endregion

        #region 渲染

        /// <summary>
        /// 把元素 (0,0)-size 区域（元素自身坐标）按 scale 渲染为 Pbgra32 位图：
        /// 像素尺寸 round(size × scale)（至少 1），DPI 元数据为 dpi；元素点 (x,y) 落在像素 (x·scale, y·scale)。
        /// 须在界面线程调用。
        /// </summary>
        public static RenderTargetBitmap GetScaledRender(this UIElement element, double scale, double dpi, Size size)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            dpi = ValidDpi(dpi);
            if (double.IsNaN(scale) || double.IsInfinity(scale) || scale <= 0) scale = 1;
            int pw = Math.Max(1, (int)Math.Round(size.Width * scale));
            int ph = Math.Max(1, (int)Math.Round(size.Height * scale));

            var visual = new DrawingVisual();
            if (!size.IsEmpty && size.Width > 0 && size.Height > 0)
            {
                var area = new Rect(0, 0, size.Width, size.Height);
                var brush = new VisualBrush(element)
                {
                    ViewboxUnits = BrushMappingMode.Absolute,
                    ViewportUnits = BrushMappingMode.Absolute,
                    Viewbox = area,
                    Viewport = area,
                    Stretch = Stretch.Fill,
                    AlignmentX = AlignmentX.Left,
                    AlignmentY = AlignmentY.Top
                };
                using (var dc = visual.RenderOpen())
                {
                    // 位图每 DIP 对应 dpi/96 像素，故按 scale·96/dpi 缩放
                    double k = scale * 96.0 / dpi;
                    dc.PushTransform(new ScaleTransform(k, k));
                    dc.DrawRectangle(brush, null, area);
                    dc.Pop();
                }
            }

            var bitmap = new RenderTargetBitmap(pw, ph, dpi, dpi, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            return bitmap;
        }

        #endregion
    }
}
