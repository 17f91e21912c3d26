using System.Windows.Controls;

namespace ValdeLia.UserControls
{
    /// <summary>
    /// 图片按钮（图片素材缺失，以文字显示）
    /// </summary>
    public class ImagesButton : Button
    {
    }
}
