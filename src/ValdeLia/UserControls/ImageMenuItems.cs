using System.Windows.Controls;

namespace ValdeLia.UserControls
{
    /// <summary>
    /// 带图标的菜单项（图标素材缺失，以文字显示）
    /// </summary>
    public class ImageMenuItems : MenuItem
    {
    }
}
