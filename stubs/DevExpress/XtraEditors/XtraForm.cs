// 替身：DevExpress.XtraEditors 的窗体与消息框（DevExpress 拿不到）
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// 窗体：System.Windows.Forms.Form 加外观设置
    /// </summary>
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// 载入时最大化的顶层窗体放满屏幕的工作区：没有窗口管理器时（xvfb-run）Mono 不改窗体的大小，宽的窗体会超出屏幕
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (WindowState == FormWindowState.Maximized && !IsMdiChild)
            {
                Bounds = Screen.FromControl(this).WorkingArea;
            }
        }
    }

    /// <summary>
    /// 消息框：交给 System.Windows.Forms.MessageBox
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
