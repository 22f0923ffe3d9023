// 替身：DevExpress.XtraEditors 的下拉编辑器（DevExpress 拿不到）：可输入的 ComboBox，下拉箭头弹出无边框的下拉窗，里面是下拉内容
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// 下拉窗口：显示时不抢焦点，编辑器仍可输入
    /// </summary>
    internal class PopupForm : Form
    {
        public PopupForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
        }

        protected override bool ShowWithoutActivation => true;

        /// <summary>
        /// 弹出式、工具窗口、不激活（WS_POPUP，WS_EX_TOOLWINDOW | WS_EX_NOACTIVATE）：窗口管理器不把焦点给它，键入仍到编辑器
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.Style |= unchecked((int)0x80000000);
                cp.ExStyle |= 0x08000080;
                return cp;
            }
        }
    }

    /// <summary>
    /// 带下拉的编辑器：可输入的组合框，单击下拉箭头时弹出自己的下拉内容
    /// </summary>
    public abstract class PopupBaseEdit : ComboBox
    {
        private readonly PopupForm _popup = new PopupForm();

        protected PopupBaseEdit()
        {
            Properties = CreateProperties();
            DropDownHeight = 1;
            IntegralHeight = false;
            // 焦点既不在编辑器也不在下拉里时收起
            EventHandler closeIfLeft = (s, e) => BeginInvoke(new MethodInvoker(() => { if (!Focused && !_popup.ContainsFocus) ClosePopup(); }));
            _popup.Deactivate += closeIfLeft;
            LostFocus += closeIfLeft;
        }

        public RepositoryItemButtonEdit Properties { get; }

        internal abstract RepositoryItemButtonEdit CreateProperties();

        /// <summary>
        /// 下拉内容
        /// </summary>
        internal abstract Control GetPopupControl();

        /// <summary>
        /// 自带的下拉列表不用，换成自己的下拉内容
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(() => { DroppedDown = false; ShowPopup(); }));
        }

        /// <summary>
        /// 在编辑器下方弹出下拉内容
        /// </summary>
        public void ShowPopup()
        {
            var control = GetPopupControl();
            if (control == null || _popup.Visible)
            {
                return;
            }
            if (control.Parent != _popup)
            {
                _popup.Size = new Size(Math.Max(Width, control.Width), control.Height);
                control.Dock = DockStyle.Fill;
                control.Visible = true;
                _popup.Controls.Add(control);
            }
            _popup.Location = PointToScreen(new Point(0, Height));
            // 焦点回到编辑器时文字会全选，下一个键就替换了已输入的字：光标放回原处
            int start = SelectionStart, length = SelectionLength;
            _popup.Show(FindForm());
            Focus();
            Select(start, length);
        }

        public void ClosePopup()
        {
            _popup.Hide();
        }
    }

    /// <summary>
    /// 下拉内容的容器：设计时放在窗体上，运行时只在下拉里显示
    /// </summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl()
        {
            Visible = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// 下拉显示 PopupContainerControl 的编辑器
    /// </summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        internal override RepositoryItemButtonEdit CreateProperties()
        {
            return new RepositoryItemPopupContainerEdit(this);
        }

        internal override Control GetPopupControl()
        {
            return Properties.PopupControl;
        }
    }

    /// <summary>
    /// 下拉显示数据表格的编辑器：单击一行或在行上按回车，取该行的显示列与值列
    /// </summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        private GridControl _grid;
        private bool _picking;

        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        public event ChangingEventHandler EditValueChanging;

        /// <summary>
        /// 选中行的值列的值
        /// </summary>
        public object EditValue { get; set; }

        internal override RepositoryItemButtonEdit CreateProperties()
        {
            return new RepositoryItemGridLookUpEdit(this);
        }

        internal override Control GetPopupControl()
        {
            if (_grid == null)
            {
                _grid = new GridControl { Size = new Size(Math.Max(Width, 300), 200) };
                var view = Properties.View ?? new GridView();
                // 下拉里的列表只供选取，不能编辑（视图的选项决定表格是否只读）
                view.OptionsBehavior.Editable = false;
                _grid.MainView = view;
                view.RowClick += (s, e) => SelectFocusedRow();
                _grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) SelectFocusedRow(); };
            }
            if (_grid.DataSource != Properties.DataSource)
            {
                _grid.DataSource = Properties.DataSource;
            }
            return _grid;
        }

        private void SelectFocusedRow()
        {
            var view = (GridView)_grid.MainView;
            var row = view.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }
            EditValue = Properties.ValueMember == null ? view.GetRow(row) : view.GetRowCellValue(row, Properties.ValueMember);
            // 选取不是输入：不引发 EditValueChanging，免得筛选又把下拉打开
            _picking = true;
            Text = Convert.ToString(Properties.DisplayMember == null ? EditValue : view.GetRowCellValue(row, Properties.DisplayMember));
            _picking = false;
            ClosePopup();
            Focus();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_picking)
            {
                EditValueChanging?.Invoke(this, new ChangingEventArgs());
            }
            base.OnTextChanged(e);
        }

        /// <summary>
        /// 离开时，输入的文字不是数据表里一行的显示列就不留下：文字与值都清空
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            var table = Properties.DataSource as DataTable;
            if (table != null && Properties.DisplayMember != null && Text.Length > 0
                && !table.Rows.Cast<DataRow>().Any(r => Text == Convert.ToString(r[Properties.DisplayMember])))
            {
                Text = "";
                EditValue = null;
            }
            base.OnLeave(e);
        }
    }
}
