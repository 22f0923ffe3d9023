// 替身：DevExpress.XtraEditors 的标签、按钮、分组框、拆分容器、用户控件（DevExpress 拿不到），各建在同类的 WinForms 控件上
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Horizontal, None, Vertical, VerticalAutoGrow }

    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    /// <summary>
    /// 用户控件
    /// </summary>
    public class XtraUserControl : UserControl
    {
    }

    /// <summary>
    /// 标签：Horizontal 按文字定宽，None 用设计的大小，Vertical 按宽度折行定高
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Horizontal; }
        }
    }

    /// <summary>
    /// 按钮：有图片时图片在文字前，提示文字来自 ToolTip 或 SuperTip
    /// </summary>
    public class SimpleButton : Button
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private string _toolTipText;
        private SuperToolTip _superTip;

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; }

        public string ToolTip
        {
            get { return _toolTipText; }
            set { _toolTipText = value; _toolTip.SetToolTip(this, value); }
        }

        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; _toolTip.SetToolTip(this, value?.ToString()); }
        }
    }

    /// <summary>
    /// 分组框
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// 拆分容器：Horizontal 为左右两栏，SplitterPosition 是第一栏的宽（或高）
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int _splitterPosition;

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public SplitCollapsePanel CollapsePanel { get; set; }

        public int SplitterPosition
        {
            get { return _splitterPosition; }
            set { _splitterPosition = value; ApplySplitterPosition(); }
        }

        public new void BeginInit() { }

        public new void EndInit()
        {
            ApplySplitterPosition();
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        private void ApplySplitterPosition()
        {
            var length = Horizontal ? Width : Height;
            if (_splitterPosition > 0 && _splitterPosition < length - SplitterWidth)
            {
                SplitterDistance = _splitterPosition;
            }
        }
    }

    public enum NavigatorButtonsTextLocation { Center }

    /// <summary>
    /// 表格内嵌的导航条设置（这里的表格不显示导航条，只保存）
    /// </summary>
    public class ControlNavigator
    {
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string TextStringFormat { get; set; }
        public bool UseWaitCursor { get; set; }
    }
}
