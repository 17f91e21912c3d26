// 替身（stand-in）：代替外部图像工具库（ScreenToGif）的 GIF 文件头，按调用方写成，非原库代码。

namespace ScreenToGif.ImageUtil.Gif.Decoder
{
    /// <summary>
    /// GIF 文件头：签名与逻辑屏幕宽高（自行解析文件前 13 字节，其余字段不用）。
    /// </summary>
    public class GifFile
    {
        #region 属性

        /// <summary>签名为 "GIF" 且文件头完整。</summary>
        public bool IsValid { get; private set; }
        public int LogicalScreenWidth { get; private set; }
        public int LogicalScreenHeight { get; private set; }

        #endregion

        #region 解析

        /// <summary>从文件字节解析文件头；字节不足或签名不符时 IsValid 为 false。</summary>
        public static GifFile Parse(byte[] bytes)
        {
            var gif = new GifFile();
            if (bytes == null || bytes.Length < 13 || bytes[0] != 'G' || bytes[1] != 'I' || bytes[2] != 'F')
            {
                return gif;
            }
            // 逻辑屏幕描述符：宽、高为小端 16 位
            gif.LogicalScreenWidth = bytes[6] | (bytes[7] << 8);
            gif.LogicalScreenHeight = bytes[8] | (bytes[9] << 8);
            gif.IsValid = true;
            return gif;
        }

        #endregion
    }
}
