// 替身：DevExpress.XtraTabbedMdi（DevExpress 拿不到）：MDI 子窗体显示为主窗体里的选项卡
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// 一个 MDI 子窗体的选项卡
    /// </summary>
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild, TabPage tabPage)
        {
            MdiChild = mdiChild;
            TabPage = tabPage;
        }

        internal Form MdiChild { get; }
        internal TabPage TabPage { get; }
    }

    /// <summary>
    /// 选项卡式 MDI：每个子窗体无边框最大化，主窗体上方的页签条切换、关闭子窗体
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Panel _strip = new Panel { Dock = DockStyle.Top, Height = 26 };
        private Form _mdiParent;

        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
            var close = new Button { Dock = DockStyle.Right, Width = 26, Text = "×", FlatStyle = FlatStyle.Flat };
            close.Click += (s, e) => SelectedPage?.MdiChild.Close();
            _strip.Controls.Add(_tabs);
            _strip.Controls.Add(close);
            _strip.Visible = false;
            _tabs.SelectedIndexChanged += (s, e) => { if (SelectedPage != null && _mdiParent.ActiveMdiChild != SelectedPage.MdiChild) SelectedPage.MdiChild.Activate(); };
            _tabs.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public List<XtraMdiTabPage> Pages { get; } = new List<XtraMdiTabPage>();

        public event MouseEventHandler MouseDown;

        public Form MdiParent
        {
            get { return _mdiParent; }
            set
            {
                _mdiParent = value;
                _mdiParent.Controls.Add(_strip);
                _mdiParent.Controls.SetChildIndex(_strip, 0);
                _mdiParent.MdiChildActivate += (s, e) => OnChildActivate(_mdiParent.ActiveMdiChild);
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return Pages.Find(p => p.TabPage == _tabs.SelectedTab); }
            set { value.MdiChild.Activate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void OnChildActivate(Form child)
        {
            if (child == null)
            {
                return;
            }
            var page = Pages.Find(p => p.MdiChild == child);
            if (page == null)
            {
                page = new XtraMdiTabPage(child, new TabPage(child.Text));
                Pages.Add(page);
                _tabs.TabPages.Add(page.TabPage);
                child.FormBorderStyle = FormBorderStyle.None;
                child.WindowState = FormWindowState.Maximized;
                child.TextChanged += (s, e) => page.TabPage.Text = child.Text;
                child.FormClosed += (s, e) =>
                {
                    Pages.Remove(page);
                    _tabs.TabPages.Remove(page.TabPage);
                    _strip.Visible = Pages.Count > 0;
                };
                _strip.Visible = true;
            }
            _tabs.SelectedTab = page.TabPage;
        }
    }
}
