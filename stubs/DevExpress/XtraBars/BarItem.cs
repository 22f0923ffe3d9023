// 替身：DevExpress.XtraBars 的栏目项（DevExpress 拿不到），画在 System.Windows.Forms 的按钮与标签上
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// 栏目项：标题、图片、提示、可见性与单击事件；显示它的控件在标题或可见性变化时刷新
    /// </summary>
    public class BarItem : Component
    {
        private string _caption;
        private BarItemVisibility _visibility;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// 标题或可见性变化（显示该项的控件据此刷新）
        /// </summary>
        internal event EventHandler Changed;

        internal void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        /// <summary>
        /// 把该项显示为一个 Windows Forms 控件（按钮或标签），随项的标题与可见性刷新，单击时引发 ItemClick
        /// </summary>
        internal T Bind<T>(T control) where T : System.Windows.Forms.Control
        {
            EventHandler refresh = (s, e) =>
            {
                control.Text = Caption;
                control.Visible = Visibility != BarItemVisibility.Never;
            };
            refresh(this, EventArgs.Empty);
            Changed += refresh;
            control.Click += (s, e) => PerformClick();
            if (SuperTip != null)
            {
                new System.Windows.Forms.ToolTip().SetToolTip(control, SuperTip.ToString());
            }
            return control;
        }
    }

    public class BarButtonItem : BarItem
    {
        public string Description { get; set; }
        public string Hint { get; set; }
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// 皮肤画廊项（这里没有皮肤可选）
    /// </summary>
    public class RibbonGalleryBarItem : BarItem
    {
    }
}
