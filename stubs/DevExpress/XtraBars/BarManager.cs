// 替身：DevExpress.XtraBars 的 BarManager、停靠区、弹出菜单（DevExpress 拿不到）
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// 栏目管理器：只保存窗体与栏目项
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public bool AllowMoveBarOnToolbar { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// 停靠区（这里没有工具栏，高度为 0）
    /// </summary>
    public class BarDockControl : Control
    {
    }

    /// <summary>
    /// 菜单里的一项
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>
        /// 把皮肤列表填进画廊项；这里只有系统外观，没有可选的皮肤
        /// </summary>
        public static void InitSkinGallery(RibbonGalleryBarItem item, bool useDefaultCustomSkins)
        {
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// 代码只引用了这个命名空间（using），没有用到其中的类型
    /// </summary>
    internal static class NamespaceHolder
    {
    }
}
