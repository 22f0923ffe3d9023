// 替身：DevExpress.XtraEditors.DataNavigator（DevExpress 拿不到）：分页用的一排自定义按钮和一段说明文字
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// 自定义导航按钮
    /// </summary>
    public class NavigatorCustomButton
    {
        private bool _enabled = true;

        public string Hint { get; set; }
        public object Tag { get; set; }
        internal Button Button { get; set; }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; if (Button != null) Button.Enabled = value; }
        }
    }

    public class NavigatorButtons
    {
        public List<NavigatorCustomButton> CustomButtons { get; } = new List<NavigatorCustomButton>();
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        internal NavigatorButtonClickEventArgs(NavigatorCustomButton button)
        {
            Button = button;
        }

        public NavigatorCustomButton Button { get; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>
    /// 导航条：按钮显示 Hint，单击引发 ButtonClick；TextStringFormat 显示在按钮右边
    /// </summary>
    public class DataNavigator : FlowLayoutPanel
    {
        private readonly Label _text = new Label { AutoSize = true, Margin = new Padding(6, 8, 3, 0) };

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();

        public event NavigatorButtonClickEventHandler ButtonClick;

        public string TextStringFormat
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var custom in Buttons.CustomButtons)
            {
                custom.Button = new Button { Text = custom.Hint, AutoSize = true, Enabled = custom.Enabled };
                custom.Button.Click += (s, e) => ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(custom));
                Controls.Add(custom.Button);
            }
            Controls.Add(_text);
        }
    }
}
