// 替身：DevExpress.XtraSplashScreen 与 .XtraWaitForm（DevExpress 拿不到）：等待窗口在所属窗体中间显示，不阻塞
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// 等待窗口：标题与说明两行文字
    /// </summary>
    public class WaitForm : XtraForm
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label _description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(260, 90);
            Controls.Add(_description);
            Controls.Add(_caption);
        }

        public virtual void SetCaption(string caption)
        {
            _caption.Text = caption;
        }

        public virtual void SetDescription(string description)
        {
            _description.Text = description;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    /// <summary>
    /// 等待窗口管理器：ShowWaitForm 建一个给定类型的窗口显示在所属窗体中间，CloseWaitForm 关掉
    /// </summary>
    public class SplashScreenManager
    {
        private readonly Form _parent;
        private readonly Type _waitFormType;
        private Form _waitForm;

        public SplashScreenManager(Form parent, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _parent = parent;
            _waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => _waitForm != null && _waitForm.Visible;

        public void ShowWaitForm()
        {
            _waitForm = (Form)Activator.CreateInstance(_waitFormType);
            _waitForm.StartPosition = FormStartPosition.Manual;
            _waitForm.TopMost = true;
            _waitForm.Location = new Point(_parent.Left + (_parent.Width - _waitForm.Width) / 2, _parent.Top + (_parent.Height - _waitForm.Height) / 2);
            _waitForm.Show(_parent);
            _waitForm.Refresh();
        }

        public void SetWaitFormCaption(string caption)
        {
            (_waitForm as WaitForm)?.SetCaption(caption);
            _waitForm?.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            (_waitForm as WaitForm)?.SetDescription(description);
            _waitForm?.Refresh();
        }

        public void CloseWaitForm()
        {
            _waitForm?.Close();
            _waitForm = null;
        }
    }
}
