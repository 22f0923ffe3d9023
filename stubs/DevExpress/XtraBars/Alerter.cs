// 替身：DevExpress.XtraBars.Alerter（DevExpress 拿不到）：屏幕右下角的小提示窗，几秒后自行关闭
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect { FadeIn }

    public class AlertButton
    {
        public string Hint { get; set; }
        public Image Image { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 提示窗
    /// </summary>
    public class AlertForm : Form
    {
        public double OpacityLevel
        {
            get { return Opacity; }
            set { Opacity = value; }
        }
    }

    public class AlertClickEventArgs : EventArgs { }
    public class AlertButtonClickEventArgs : EventArgs { }
    public class AlertButtonDownChangedEventArgs : EventArgs { }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm)
        {
            AlertForm = alertForm;
        }

        public AlertForm AlertForm { get; }
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);
    public delegate void AlertButtonDownChangedEventHandler(object sender, AlertButtonDownChangedEventArgs e);
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    /// <summary>
    /// 提示控件：Show 在屏幕右下角弹出标题与正文，单击正文引发 AlertClick，单击按钮引发 ButtonClick
    /// </summary>
    public class AlertControl : Component
    {
        private const int AutoCloseMilliseconds = 7000;

        public AlertControl(IContainer container)
        {
            container.Add(this);
        }

        public bool AllowHtmlText { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public List<AlertButton> Buttons { get; } = new List<AlertButton>();
        public AlertFormShowingEffect FormShowingEffect { get; set; }

        public event AlertClickEventHandler AlertClick;
        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertButtonDownChangedEventHandler ButtonDownChanged;
        public event AlertFormEventHandler BeforeFormShow;

        public void Show(Form owner, string caption, string text)
        {
            var form = new AlertForm
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 120),
                Text = caption
            };
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height);
            var label = new Label { Dock = DockStyle.Fill, Text = text, Padding = new Padding(8), Font = AppearanceText.Font ?? form.Font };
            label.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs());
            form.Controls.Add(label);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            foreach (var alertButton in Buttons)
            {
                var button = new Button { AutoSize = true, Text = alertButton.Hint, Image = alertButton.Image };
                button.Click += (s, e) => ButtonClick?.Invoke(this, new AlertButtonClickEventArgs());
                buttons.Controls.Add(button);
            }
            form.Controls.Add(buttons);
            var timer = new Timer { Interval = AutoCloseMilliseconds };
            timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            form.Show(owner);
            timer.Start();
        }
    }
}
