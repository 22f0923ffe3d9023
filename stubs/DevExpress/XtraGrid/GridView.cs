// 替身：DevExpress.XtraGrid.Views（DevExpress 拿不到）：表格视图，管理列、行句柄（即行号）、焦点行、单元格值与绘制事件
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// 视图基类
    /// </summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value)
                {
                    return;
                }
                _gridControl = value;
                if (value.MainView == null)
                {
                    value.MainView = this;
                }
                Attach(value);
            }
        }

        internal virtual void Attach(GridControl grid)
        {
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsView
    {
        private readonly Action _changed;
        private bool _columnAutoWidth = true;

        internal GridOptionsView(Action changed)
        {
            _changed = changed;
        }

        public bool ShowGroupPanel { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; _changed(); } }
    }

    public class GridOptionsBehavior
    {
        private readonly Action _changed;
        private bool _editable = true;

        internal GridOptionsBehavior(Action changed)
        {
            _changed = changed;
        }

        public bool Editable { get { return _editable; } set { _editable = value; _changed(); } }
    }

    public class GridOptionsSelection
    {
        private readonly Action _changed;
        private bool _multiSelect;
        private GridMultiSelectMode _multiSelectMode;

        internal GridOptionsSelection(Action changed)
        {
            _changed = changed;
        }

        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; _changed(); } }
        public GridMultiSelectMode MultiSelectMode { get { return _multiSelectMode; } set { _multiSelectMode = value; _changed(); } }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Info.IsRowIndicator = true;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        internal RowClickEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>
    /// 表格视图：行句柄就是表格里的行号
    /// </summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(RebuildColumns);
            OptionsView = new GridOptionsView(ApplyOptions);
            OptionsBehavior = new GridOptionsBehavior(ApplyOptions);
            OptionsSelection = new GridOptionsSelection(ApplyOptions);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;

        public int RowCount => GridControl?.Rows.Count ?? 0;
        public int DataRowCount => RowCount;

        public int IndicatorWidth
        {
            get { return GridControl?.RowHeadersWidth ?? 0; }
            set { if (GridControl != null) GridControl.RowHeadersWidth = Math.Max(value, 4); }
        }

        public int FocusedRowHandle
        {
            get { return GridControl?.CurrentCellAddress.Y ?? -1; }
            set
            {
                var grid = GridControl;
                var cell = grid != null && value >= 0 && value < grid.Rows.Count ? grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible) : null;
                if (cell != null)
                {
                    grid.CurrentCell = cell;
                }
            }
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            return dataSourceIndex;
        }

        internal object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? GridControl.Rows[rowHandle].DataBoundItem : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = GetRow(rowHandle);
            var row = item as DataRowView;
            if (row != null)
            {
                return row.Row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
            }
            return item == null ? null : TypeDescriptor.GetProperties(item)[fieldName]?.GetValue(item);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var item = GetRow(rowHandle);
            var row = item as DataRowView;
            if (row != null)
            {
                row.Row[column.FieldName] = value ?? DBNull.Value;
            }
            else if (item != null)
            {
                TypeDescriptor.GetProperties(item)[column.FieldName]?.SetValue(item, value);
            }
            GridControl.InvalidateRow(rowHandle);
        }

        public void BestFitColumns()
        {
            GridControl?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public void Focus()
        {
            GridControl?.Focus();
        }

        /// <summary>
        /// 换数据源：视图没有列时按数据源的字段生成列
        /// </summary>
        internal void Bind(object dataSource)
        {
            if (Columns.Count == 0 && dataSource != null)
            {
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource))
                {
                    Columns.Add(new GridColumn { FieldName = property.Name, Caption = property.Name, Visible = true, DataType = property.PropertyType });
                }
            }
            var grid = GridControl;
            grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font ?? grid.Font;
            grid.ColumnHeadersDefaultCellStyle.Alignment = Appearance.HeaderPanel.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }

        internal override void Attach(GridControl grid)
        {
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    RowClick?.Invoke(this, new RowClickEventArgs(e));
                }
            };
            grid.CellPainting += OnCellPainting;
            grid.CellFormatting += OnCellFormatting;
            RebuildColumns();
            ApplyOptions();
        }

        private void RebuildColumns()
        {
            var grid = GridControl;
            if (grid == null)
            {
                return;
            }
            grid.Columns.Clear();
            foreach (var column in Columns)
            {
                column.Column = column.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                column.Column.DataPropertyName = column.FieldName;
                column.Column.Name = column.FieldName;
                column.LayoutChanged = LayoutColumns;
                column.Apply();
                grid.Columns.Add(column.Column);
            }
            LayoutColumns();
        }

        /// <summary>
        /// 排列各列：固定在左的在前（冻结），固定在右的在后，其余按 VisibleIndex 与加入顺序
        /// </summary>
        private void LayoutColumns()
        {
            var ordered = Columns.Where(c => c.Column != null)
                .Select((c, i) => new { Column = c, Order = i })
                .OrderBy(x => x.Column.Fixed == FixedStyle.Left ? 0 : x.Column.Fixed == FixedStyle.Right ? 2 : 1)
                .ThenBy(x => x.Column.VisibleIndex < 0 ? int.MaxValue : x.Column.VisibleIndex)
                .ThenBy(x => x.Order)
                .Select(x => x.Column)
                .ToList();
            ordered.ForEach(c => c.Column.Frozen = false);
            for (int i = 0; i < ordered.Count; i++)
            {
                ordered[i].Column.Visible = ordered[i].Visible;
                ordered[i].Column.DisplayIndex = i;
            }
            var lastLeft = ordered.LastOrDefault(c => c.Fixed == FixedStyle.Left);
            if (lastLeft != null)
            {
                lastLeft.Column.Frozen = true;
            }
        }

        private void ApplyOptions()
        {
            var grid = GridControl;
            if (grid == null)
            {
                return;
            }
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// 行号栏：交给 CustomDrawRowIndicator 的处理者，给了显示文字就画出来
        /// </summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != -1 || e.RowIndex < 0 || CustomDrawRowIndicator == null)
            {
                return;
            }
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, args);
            if (args.Info.DisplayText == null)
            {
                return;
            }
            e.PaintBackground(e.ClipBounds, false);
            if (!args.Info.Appearance.BackColor.IsEmpty)
            {
                using (var brush = new SolidBrush(args.Info.Appearance.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
            }
            var flags = args.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, flags | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        /// <summary>
        /// 单元格样式：列的外观、奇偶行外观，再交给 RowCellStyle 的处理者
        /// </summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            var column = Columns.FirstOrDefault(c => c.Column == GridControl.Columns[e.ColumnIndex]);
            Apply(e.CellStyle, column?.AppearanceCell);
            var odd = e.RowIndex % 2 == 1;
            if (odd ? OptionsView.EnableAppearanceOddRow : OptionsView.EnableAppearanceEvenRow)
            {
                Apply(e.CellStyle, odd ? Appearance.OddRow : Appearance.EvenRow);
            }
            if (RowCellStyle != null)
            {
                var args = new RowCellStyleEventArgs(e.RowIndex);
                RowCellStyle(this, args);
                Apply(e.CellStyle, args.Appearance);
            }
        }

        private static void Apply(DataGridViewCellStyle style, AppearanceObject appearance)
        {
            if (appearance == null)
            {
                return;
            }
            if (appearance.Font != null)
            {
                style.Font = appearance.Font;
            }
            if (!appearance.ForeColor.IsEmpty)
            {
                style.ForeColor = appearance.ForeColor;
            }
            if (!appearance.BackColor.IsEmpty)
            {
                style.BackColor = appearance.BackColor;
            }
        }
    }
}
