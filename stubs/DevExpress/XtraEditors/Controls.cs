// 替身：DevExpress.XtraEditors.Controls 与 .Mask（DevExpress 拿不到）：编辑器的枚举、按钮、事件参数与掩码设置
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum CameraMenuItemVisibility { Auto }

    public enum PictureSizeMode { Clip, Stretch, Zoom }

    /// <summary>
    /// 编辑器右侧的按钮（这里下拉类编辑器只画一个下拉按钮）
    /// </summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    /// <summary>
    /// 编辑值改变时的参数
    /// </summary>
    public class ChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx, Regular }

    /// <summary>
    /// 输入掩码设置（只保存，不限制输入）
    /// </summary>
    public class MaskProperties
    {
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
    }
}
