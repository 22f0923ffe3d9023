// 替身：NanUI 的浏览器窗体（NetDimension.NanUI.HtmlUIForm）。没有 Chromium，不显示页面：
// 窗体里列出要加载的页面与 GlobalObject 上登记的 JS 函数；函数由 GlobalObject.Invoke 按名字调用（例子扮演页面）。
using System.Linq;
using System.Windows.Forms;
using NetDimension.NanUI.ChromiumCore;

namespace NetDimension.NanUI
{
    /// <summary>
    /// 加载网页的窗体
    /// </summary>
    public class HtmlUIForm : Form
    {
        private readonly ListBox content = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="initialUrl">页面地址</param>
        /// <param name="forceNonclientMode">是否用系统边框（替身里不起作用）</param>
        public HtmlUIForm(string initialUrl, bool forceNonclientMode = false)
        {
            InitialUrl = initialUrl;
            GlobalObject = new JSObject();
            Controls.Add(content);
        }

        /// <summary>
        /// 页面地址
        /// </summary>
        public string InitialUrl { get; private set; }

        /// <summary>
        /// 页面的全局对象
        /// </summary>
        public JSObject GlobalObject { get; private set; }

        /// <summary>
        /// 显示时列出页面与登记的函数
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            content.Items.AddRange(new[] { "页面：" + InitialUrl, "登记的 JS 函数：" }.Concat(GlobalObject.Names).ToArray<object>());
            base.OnLoad(e);
        }
    }
}
