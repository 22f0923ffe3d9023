// 替身：DevExpress.Utils（DevExpress 拿不到），只有代码调用的类型与成员
using System.Collections.Generic;

namespace DevExpress.Utils
{
    /// <summary>
    /// 三态布尔值
    /// </summary>
    public enum DefaultBoolean { Default, True, False }

    public enum ToolTipLocation { TopLeft, RightCenter }

    public enum ToolTipType { Standard, SuperTip }

    public enum ToolTipIconType { None }

    /// <summary>
    /// 提示中的一行文字
    /// </summary>
    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    /// <summary>
    /// 提示的标题行
    /// </summary>
    public class ToolTipTitleItem : ToolTipItem
    {
    }

    /// <summary>
    /// 多行提示，显示时各行文字换行相连
    /// </summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var item in Items)
            {
                lines.Add(item.Text);
            }
            return string.Join("\n", lines);
        }
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>
    /// 外观设置：有所属控件时，字体与颜色直接设到该控件上
    /// </summary>
    public class AppearanceObject
    {
        private readonly System.Windows.Forms.Control _owner;
        private System.Drawing.Font _font;
        private System.Drawing.Color _foreColor;
        private System.Drawing.Color _backColor;

        public AppearanceObject(System.Windows.Forms.Control owner = null)
        {
            _owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public System.Drawing.Color BorderColor { get; set; }

        public System.Drawing.Font Font
        {
            get { return _font; }
            set { _font = value; if (_owner != null) _owner.Font = value; }
        }

        public System.Drawing.Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; if (_owner != null) _owner.ForeColor = value; }
        }

        public System.Drawing.Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; if (_owner != null) _owner.BackColor = value; }
        }
    }
}
