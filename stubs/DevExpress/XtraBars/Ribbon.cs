// 替身：DevExpress.XtraBars.Ribbon（DevExpress 拿不到）：功能区画成 TabControl，页为选项卡，组为分组框，项为按钮
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2013 }

    public enum RibbonQuickAccessToolbarLocation { Default, Hidden }

    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RibbonPageGroup : Component
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// 功能区：可见的页、组、项在 EndInit 时建成选项卡与按钮；隐藏的页、组、项（Visibility=Never）不显示
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int ExpandedHeight = 124 + 24;   // 加上横向滚动条的高：组放不下时页面横向滚动
        private const int CollapsedHeight = 26;
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private bool _minimized;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(_tabs);
            // 折叠时单击页签展开，单击项后再折叠
            _tabs.MouseClick += (s, e) => { if (_minimized) Height = Height == CollapsedHeight ? ExpandedHeight : CollapsedHeight; };
        }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPageCategory> PageCategories { get; } = new List<RibbonPageCategory>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>
        /// 折叠：只显示页签
        /// </summary>
        public bool Minimized
        {
            get { return _minimized; }
            set { _minimized = value; Height = value ? CollapsedHeight : ExpandedHeight; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Height = _minimized ? CollapsedHeight : ExpandedHeight;
            foreach (var page in Pages)
            {
                if (!page.Visible)
                {
                    continue;
                }
                var tabPage = new TabPage(page.Text);
                var groupsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups)
                {
                    if (group.Visible)
                    {
                        groupsPanel.Controls.Add(BuildGroup(group));
                    }
                }
                tabPage.Controls.Add(groupsPanel);
                _tabs.TabPages.Add(tabPage);
            }
        }

        private Control BuildGroup(RibbonPageGroup group)
        {
            var box = new GroupBox { Text = group.Text, Height = 90 };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (var item in group.ItemLinks)
            {
                var button = item.Bind(new Button
                {
                    AutoSize = true,
                    Height = 64,
                    FlatStyle = FlatStyle.Flat,
                    Image = item.LargeGlyph ?? item.Glyph,
                    TextImageRelation = TextImageRelation.ImageAboveText
                });
                button.FlatAppearance.BorderSize = 0;
                button.Click += (s, e) => { if (_minimized) Height = CollapsedHeight; };
                buttons.Controls.Add(button);
            }
            box.Controls.Add(buttons);
            // 组宽随其中按钮的总宽，项显隐时重算
            EventHandler fit = (s, e) => box.Width = Math.Max(buttons.GetPreferredSize(Size.Empty).Width, TextRenderer.MeasureText(group.Text, box.Font).Width) + 16;
            foreach (Control button in buttons.Controls)
            {
                button.VisibleChanged += fit;
            }
            fit(this, EventArgs.Empty);
            return box;
        }
    }

    /// <summary>
    /// 状态栏：左对齐的项在左，右对齐的项依次在右，标签随项的标题刷新
    /// </summary>
    public class RibbonStatusBar : Control
    {
        private readonly FlowLayoutPanel _left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly FlowLayoutPanel _right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Controls.Add(_left);
            Controls.Add(_right);
        }

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public RibbonControl Ribbon { get; set; }

        protected override Size DefaultSize => new Size(100, 27);

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var item in ItemLinks)
            {
                var label = item.Bind(new Label { AutoSize = true, Margin = new Padding(4, 6, 4, 0) });
                var alignment = (item as BarStaticItem)?.Alignment;
                (alignment == BarItemLinkAlignment.Right ? _right : _left).Controls.Add(label);
            }
        }
    }

    /// <summary>
    /// 下拉画廊（这里没有皮肤可选）
    /// </summary>
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown(IContainer container) : base(container)
        {
        }
    }

    /// <summary>
    /// 环形菜单，画成在鼠标处弹出的上下文菜单
    /// </summary>
    public class RadialMenu : Component, ISupportInitialize
    {
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();

        public RadialMenu(IContainer container)
        {
            container.Add(this);
        }

        public bool CollapseOnOuterMouseClick { get; set; }
        public int InnerRadius { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var link in LinksPersistInfo)
            {
                var item = link.Item;
                _menu.Items.Add(item.Caption, item.Glyph, (s, e) => item.PerformClick());
            }
        }

        public void ShowPopup(Point point, bool ensureHoverInnerCircle)
        {
            _menu.Show(point);
        }

        public void HidePopup()
        {
            _menu.Close();
        }
    }
}
