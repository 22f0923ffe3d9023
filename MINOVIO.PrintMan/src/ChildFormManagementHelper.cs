using System;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 主窗体的子窗体（MDI 标签页）管理
    /// </summary>
    public static class ChildFormManagementHelper
    {
        /// <summary>
        /// 打开子窗体：已经打开的就激活，否则新建一个
        /// </summary>
        /// <param name="mainForm">主窗体</param>
        /// <param name="formType">子窗体类型</param>
        /// <returns>子窗体</returns>
        public static Form LoadMdiForm(Form mainForm, Type formType)
        {
            foreach (var child in mainForm.MdiChildren)
            {
                if (child.GetType() == formType)
                {
                    child.Activate();
                    return child;
                }
            }
            var form = (Form)Activator.CreateInstance(formType);
            ShowMdiForm(mainForm, form);
            return form;
        }

        /// <summary>
        /// 在浏览器子窗体里打开网址；没有浏览器窗体时用默认浏览器打开
        /// </summary>
        /// <param name="mainForm">主窗体</param>
        /// <param name="url">网址</param>
        /// <param name="caption">标题</param>
        /// <param name="formName">浏览器窗体类名</param>
        /// <param name="assemblyName">浏览器窗体所在的程序集（命名空间）</param>
        public static void Navigate(Form mainForm, string url, string caption, string formName, string assemblyName)
        {
            var form = CacheManagerHelper.Instance.GetForm(formName, assemblyName);
            if (form == null)
            {
                ToolHelper.OpenBrowserUrl(url);
                return;
            }
            form.Text = caption;
            form.Tag = url;
            ShowMdiForm(mainForm, form);
        }

        private static void ShowMdiForm(Form mainForm, Form form)
        {
            form.MdiParent = mainForm;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            form.Activate();
        }
    }
}
