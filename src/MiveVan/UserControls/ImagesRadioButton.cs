using System.Windows.Controls;

namespace MiveVan.UserControls
{
    /// <summary>
    /// 编辑模式按钮（图片素材缺失，以文字显示）
    /// </summary>
    public class ImagesRadioButton : RadioButton
    {
    }
}
