// 替身：DevExpress.XtraEditors.Repository（DevExpress 拿不到）：编辑器的 Properties，能用在 WinForms 控件上的设置直接设到所属控件
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// 文本编辑器的设置：外观、最大长度、只读、空值提示、掩码
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private bool _readOnly;

        public RepositoryItemTextEdit(Control owner)
        {
            Owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        internal Control Owner { get; }
        public AppearanceObject Appearance { get; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        /// <summary>
        /// 最大长度，0 表示不限
        /// </summary>
        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                _maxLength = value;
                if (Owner is TextBoxBase textBox)
                {
                    textBox.MaxLength = value == 0 ? short.MaxValue : value;
                }
                else if (Owner is ComboBox comboBox)
                {
                    comboBox.MaxLength = value;
                }
            }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; if (Owner is TextBoxBase textBox) textBox.ReadOnly = value; }
        }
    }

    /// <summary>
    /// 带按钮的编辑器的设置
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit(Control owner) : base(owner)
        {
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>
        /// DisableTextEditor：只能从列表里选，不能输入
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set
            {
                _textEditStyle = value;
                if (Owner is ComboBox comboBox)
                {
                    comboBox.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                }
                else if (Owner is TextBoxBase textBox)
                {
                    textBox.ReadOnly = value == TextEditStyles.DisableTextEditor;
                }
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox(ComboBox owner) : base(owner)
        {
        }

        public ComboBox.ObjectCollection Items => ((ComboBox)Owner).Items;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit(Control owner) : base(owner)
        {
        }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupContainerEdit(Control owner) : base(owner)
        {
        }

        public PopupContainerControl PopupControl { get; set; }
    }

    /// <summary>
    /// 表格下拉框的设置：数据源、显示列与值列、下拉表格的视图
    /// </summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemGridLookUpEdit(Control owner) : base(owner)
        {
        }

        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public GridView View { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly Control _owner;

        public RepositoryItemCheckEdit(Control owner)
        {
            _owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }

        public string Caption
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }
    }

    /// <summary>
    /// 开关的设置：开、关时显示的文字
    /// </summary>
    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        private readonly ToggleSwitch _owner;
        private string _onText = "On";
        private string _offText = "Off";

        public RepositoryItemToggleSwitch(ToggleSwitch owner)
        {
            _owner = owner;
        }

        public string OnText
        {
            get { return _onText; }
            set { _onText = value; _owner.RefreshText(); }
        }

        public string OffText
        {
            get { return _offText; }
            set { _offText = value; _owner.RefreshText(); }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private readonly PictureBox _owner;
        private PictureSizeMode _sizeMode;

        public RepositoryItemPictureEdit()
        {
        }

        public RepositoryItemPictureEdit(PictureBox owner)
        {
            _owner = owner;
        }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; }

        public PictureSizeMode SizeMode
        {
            get { return _sizeMode; }
            set
            {
                _sizeMode = value;
                if (_owner != null)
                {
                    _owner.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
                }
            }
        }
    }
}
