// 替身：DevExpress.XtraEditors 的编辑器（DevExpress 拿不到）：文本类建在 TextBox 上，组合框在 ComboBox 上，勾选与开关在 CheckBox 上，图片在 PictureBox 上
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// 文本编辑器
    /// </summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = CreateProperties();
        }

        public RepositoryItemTextEdit Properties { get; }

        internal virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit(this);
        }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value?.ToString() ?? ""; }
        }
    }

    public class ButtonEdit : TextEdit
    {
    }

    /// <summary>
    /// 多行文本编辑器
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>
    /// 数字编辑器：编辑值是 decimal
    /// </summary>
    public class SpinEdit : TextEdit
    {
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public SuperToolTip SuperTip { get; set; }

        internal override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemSpinEdit(this);
        }

        public override object EditValue
        {
            get { decimal value; return decimal.TryParse(Text, out value) ? value : 0m; }
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>
    /// 组合框
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get { return Text; }
            set { Text = value?.ToString() ?? ""; }
        }
    }

    /// <summary>
    /// 勾选框
    /// </summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
            AutoSize = true;
        }

        public RepositoryItemCheckEdit Properties { get; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }
    }

    /// <summary>
    /// 开关：勾选框，文字随开关显示 OnText 或 OffText
    /// </summary>
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Properties = new RepositoryItemToggleSwitch(this);
            RefreshText();
        }

        public RepositoryItemToggleSwitch Properties { get; }

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }

        internal void RefreshText()
        {
            Text = Checked ? Properties.OnText : Properties.OffText;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            RefreshText();
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// 图片框：编辑值可以是图片或图片字节
    /// </summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            set
            {
                var bytes = value as byte[];
                Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
            }
        }
    }
}
