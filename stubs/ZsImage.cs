// 替身（stand-in）：代替外部图像修复库（Zavolokas）的图像结构与 GDI 扩展，按调用方写成，非原库代码。
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Zavolokas.Structures
{
    /// <summary>
    /// 浮点图像：按行存储，分量交错。ARGB 为 4 分量（A,R,G,B，0..1）；Lab 为 3 分量（L 0..100，a，b）；RGB 为 3 分量（0..1）。
    /// </summary>
    public class ZsImage
    {
        #region 构造

        public ZsImage(double[] pixelsData, int width, int height, int numberOfComponents)
        {
            if (pixelsData == null) throw new ArgumentNullException(nameof(pixelsData));
            if (width < 0 || height < 0 || numberOfComponents < 1) throw new ArgumentOutOfRangeException(nameof(width));
            if (pixelsData.Length != width * height * numberOfComponents)
                throw new ArgumentException("像素数组长度与尺寸不符", nameof(pixelsData));
            PixelsData = pixelsData;
            Width = width;
            Height = height;
            NumberOfComponents = numberOfComponents;
        }

        #endregion

        #region 属性

        public int Width { get; }
        public int Height { get; }
        public int NumberOfComponents { get; }
        public double[] PixelsData { get; }

        #endregion

        #region 方法

        /// <summary>深拷贝。</summary>
        public ZsImage Clone()
        {
            return new ZsImage((double[])PixelsData.Clone(), Width, Height, NumberOfComponents);
        }

        #endregion
    }

    /// <summary>
    /// 颜色空间换算：sRGB（0..1）与 CIE Lab（D65）互转。
    /// </summary>
    internal static class LabColor
    {
        #region 常量

        // D65 白点
        private const double Xn = 0.95047, Yn = 1.0, Zn = 1.08883;
        private const double Eps = 216.0 / 24389.0, Kappa = 24389.0 / 27.0;
        private static readonly double[] LinearLut = BuildLut();

        #endregion

        #region 换算

        private static double[] BuildLut()
        {
            var lut = new double[256];
            for (int i = 0; i < 256; i++) lut[i] = ToLinearExact(i / 255.0);
            return lut;
        }

        private static double ToLinearExact(double c)
        {
            return c <= 0.04045 ? c / 12.92 : Math.Pow((c + 0.055) / 1.055, 2.4);
        }

        // 8 位取值走查表，其余精确计算
        private static double ToLinear(double c)
        {
            double v = c * 255.0;
            int k = (int)(v + 0.5);
            if (k >= 0 && k <= 255 && Math.Abs(v - k) < 1e-7) return LinearLut[k];
            return ToLinearExact(c);
        }

        private static double ToGamma(double c)
        {
            return c <= 0.0031308 ? 12.92 * c : 1.055 * Math.Pow(c, 1.0 / 2.4) - 0.055;
        }

        private static double F(double t)
        {
            return t > Eps ? Math.Pow(t, 1.0 / 3.0) : (Kappa * t + 16.0) / 116.0;
        }

        private static double FInv(double f)
        {
            double t = f * f * f;
            return t > Eps ? t : (116.0 * f - 16.0) / Kappa;
        }

        public static void RgbToLab(double r, double g, double b, out double l, out double la, out double lb)
        {
            r = ToLinear(r); g = ToLinear(g); b = ToLinear(b);
            double x = (0.4124564 * r + 0.3575761 * g + 0.1804375 * b) / Xn;
            double y = (0.2126729 * r + 0.7151522 * g + 0.0721750 * b) / Yn;
            double z = (0.0193339 * r + 0.1191920 * g + 0.9503041 * b) / Zn;
            double fx = F(x), fy = F(y), fz = F(z);
            l = 116.0 * fy - 16.0;
            la = 500.0 * (fx - fy);
            lb = 200.0 * (fy - fz);
        }

        public static void LabToRgb(double l, double la, double lb, out double r, out double g, out double b)
        {
            double fy = (l + 16.0) / 116.0;
            double fx = fy + la / 500.0;
            double fz = fy - lb / 200.0;
            double x = FInv(fx) * Xn, y = FInv(fy) * Yn, z = FInv(fz) * Zn;
            r = Clamp01(ToGamma(Clamp01(3.2404542 * x - 1.5371385 * y - 0.4985314 * z)));
            g = Clamp01(ToGamma(Clamp01(-0.9692660 * x + 1.8760108 * y + 0.0415560 * z)));
            b = Clamp01(ToGamma(Clamp01(0.0556434 * x - 0.2040259 * y + 1.0572252 * z)));
        }

        public static double Clamp01(double v)
        {
            return v < 0 ? 0 : (v > 1 ? 1 : v);
        }

        #endregion

        #region 整图

        /// <summary>ARGB（4 分量）转 Lab（3 分量），并行按行处理。</summary>
        public static ZsImage ArgbToLab(ZsImage argb)
        {
            int n = argb.Width * argb.Height, c = argb.NumberOfComponents;
            var src = argb.PixelsData;
            var dst = new double[n * 3];
            int w = argb.Width;
            Parallel.For(0, argb.Height, y =>
            {
                for (int i = y * w, end = i + w; i < end; i++)
                {
                    int s = i * c;
                    RgbToLab(src[s + 1], src[s + 2], src[s + 3], out dst[i * 3], out dst[i * 3 + 1], out dst[i * 3 + 2]);
                }
            });
            return new ZsImage(dst, argb.Width, argb.Height, 3);
        }

        #endregion
    }
}

namespace Zavolokas.Structures.Gdi
{
    /// <summary>
    /// ZsImage 与 System.Drawing.Bitmap 之间的转换，以及 Lab→RGB。
    /// </summary>
    public static class ZsImageGdiExtensions
    {
        #region Bitmap → ZsImage

        /// <summary>读为 ARGB 图像（A,R,G,B 均为 0..1）。</summary>
        public static ZsImage ToArgbImage(this Bitmap bitmap)
        {
            if (bitmap == null) throw new ArgumentNullException(nameof(bitmap));
            int w = bitmap.Width, h = bitmap.Height;
            var data = new double[w * h * 4];
            var bd = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                var row = new byte[w * 4];
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(IntPtr.Add(bd.Scan0, y * bd.Stride), row, 0, row.Length);
                    for (int x = 0, d = y * w * 4; x < w; x++, d += 4)
                    {
                        // 内存顺序为 B,G,R,A
                        data[d] = row[x * 4 + 3] / 255.0;
                        data[d + 1] = row[x * 4 + 2] / 255.0;
                        data[d + 2] = row[x * 4 + 1] / 255.0;
                        data[d + 3] = row[x * 4] / 255.0;
                    }
                }
            }
            finally
            {
                bitmap.UnlockBits(bd);
            }
            return new ZsImage(data, w, h, 4);
        }

        #endregion

        #region ZsImage → Bitmap

        /// <summary>ARGB 图像（4 分量，0..1）转位图。</summary>
        public static Bitmap FromArgbToBitmap(this ZsImage image)
        {
            if (image == null) throw new ArgumentNullException(nameof(image));
            if (image.NumberOfComponents < 4) throw new ArgumentException("需要 4 分量 ARGB 图像", nameof(image));
            return ToBitmap(image, 1, 0);
        }

        /// <summary>RGB 图像（前 3 分量为 R,G,B，0..1）转不透明位图。</summary>
        public static Bitmap FromRgbToBitmap(this ZsImage image)
        {
            if (image == null) throw new ArgumentNullException(nameof(image));
            if (image.NumberOfComponents < 3) throw new ArgumentException("需要至少 3 分量 RGB 图像", nameof(image));
            return ToBitmap(image, 0, -1);
        }

        // rgbOffset：R 分量的位置；alphaIndex < 0 表示不透明
        private static Bitmap ToBitmap(ZsImage image, int rgbOffset, int alphaIndex)
        {
            int w = Math.Max(1, image.Width), h = Math.Max(1, image.Height), c = image.NumberOfComponents;
            var src = image.PixelsData;
            var bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            if (image.Width == 0 || image.Height == 0) return bmp;
            var bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                var row = new byte[w * 4];
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0, s = y * w * c; x < w; x++, s += c)
                    {
                        row[x * 4] = ToByte(src[s + rgbOffset + 2]);
                        row[x * 4 + 1] = ToByte(src[s + rgbOffset + 1]);
                        row[x * 4 + 2] = ToByte(src[s + rgbOffset]);
                        row[x * 4 + 3] = alphaIndex < 0 ? (byte)255 : ToByte(src[s + alphaIndex]);
                    }
                    Marshal.Copy(row, 0, IntPtr.Add(bd.Scan0, y * bd.Stride), row.Length);
                }
            }
            finally
            {
                bmp.UnlockBits(bd);
            }
            return bmp;
        }

        private static byte ToByte(double v)
        {
            if (double.IsNaN(v)) return 0;
            double b = v * 255.0 + 0.5;
            return b <= 0 ? (byte)0 : (b >= 255 ? (byte)255 : (byte)b);
        }

        #endregion

        #region Lab → RGB

        /// <summary>Lab（D65，前 3 分量）转 RGB 图像（3 分量，0..1）。</summary>
        public static ZsImage FromLabToRgb(this ZsImage image)
        {
            if (image == null) throw new ArgumentNullException(nameof(image));
            if (image.NumberOfComponents < 3) throw new ArgumentException("需要至少 3 分量 Lab 图像", nameof(image));
            int w = image.Width, c = image.NumberOfComponents;
            var src = image.PixelsData;
            var dst = new double[w * image.Height * 3];
            Parallel.For(0, image.Height, y =>
            {
                for (int i = y * w, end = i + w; i < end; i++)
                {
                    int s = i * c;
                    LabColor.LabToRgb(src[s], src[s + 1], src[s + 2], out dst[i * 3], out dst[i * 3 + 1], out dst[i * 3 + 2]);
                }
            });
            return new ZsImage(dst, w, image.Height, 3);
        }

        #endregion
    }
}

namespace Zavolokas.GdiExtensions
{
    /// <summary>
    /// Bitmap 的缩放与保存。
    /// </summary>
    public static class ZsBitmapExtensions
    {
        #region 缩放

        /// <summary>高质量缩放为新位图（32 位 ARGB），原图不变。</summary>
        public static Bitmap CloneWithScaleTo(this Bitmap bitmap, int width, int height)
        {
            if (bitmap == null) throw new ArgumentNullException(nameof(bitmap));
            width = Math.Max(1, width);
            height = Math.Max(1, height);
            var result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            if (bitmap.HorizontalResolution > 0 && bitmap.VerticalResolution > 0)
            {
                result.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            }
            using (var g = Graphics.FromImage(result))
            using (var attributes = new ImageAttributes())
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // 避免边缘出现半透明描边
                attributes.SetWrapMode(WrapMode.TileFlipXY);
                g.DrawImage(bitmap, new Rectangle(0, 0, width, height), 0, 0, bitmap.Width, bitmap.Height,
                    GraphicsUnit.Pixel, attributes);
            }
            return result;
        }

        #endregion

        #region 保存

        /// <summary>按指定格式保存；不释放位图，返回原位图便于调用方自行释放。</summary>
        public static Bitmap SaveTo(this Bitmap bitmap, string path, ImageFormat format)
        {
            if (bitmap == null) throw new ArgumentNullException(nameof(bitmap));
            bitmap.Save(path, format ?? ImageFormat.Png);
            return bitmap;
        }

        #endregion
    }
}
