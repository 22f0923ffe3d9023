// 替身：代替 Grid++Report 5 的报表设计器（grdesLib 的 GRDesigner 控件，拿不到）。不画设计界面：报表（上面的 GridppReport 替身）
// 模板里的字段名与部件名列在两个文本框里，一行一个，可以增删改；“保存”把它们交回报表（Post），再触发 SaveReport，由宿主存盘。
using System.Linq;
using System.Windows.Forms;
using grproLib;

namespace grdesLib
{
    /// <summary>
    /// 保存报表的事件
    /// </summary>
    public delegate void _IGRDesignerEvents_SaveReportEventHandler();

    /// <summary>
    /// 报表设计器（替身）
    /// </summary>
    public class GRDesigner : UserControl
    {
        private readonly TextBox txtFields = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Name = "txtFields" };
        private readonly TextBox txtControls = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Name = "txtControls" };

        /// <summary>
        /// 构造函数：字段、部件两栏，下面是“保存”
        /// </summary>
        public GRDesigner()
        {
            Report = new GridppReport();
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.Controls.Add(new Label { Text = "字段（一行一个）", AutoSize = true }, 0, 0);
            table.Controls.Add(new Label { Text = "部件（一行一个）", AutoSize = true }, 1, 0);
            table.Controls.Add(txtFields, 0, 1);
            table.Controls.Add(txtControls, 1, 1);
            var btnSave = new Button { Text = "保存", Dock = DockStyle.Bottom, Name = "btnSave" };
            btnSave.Click += (sender, e) =>
            {
                Post();
                if (SaveReport != null)
                {
                    SaveReport();
                }
            };
            Controls.Add(table);
            Controls.Add(btnSave);
        }

        /// <summary>
        /// 设计的报表
        /// </summary>
        public GridppReport Report { get; private set; }

        /// <summary>
        /// 点了“保存”
        /// </summary>
        public event _IGRDesignerEvents_SaveReportEventHandler SaveReport;

        /// <summary>
        /// 报表（载入的模板）重新显示出来
        /// </summary>
        public void Reload()
        {
            txtFields.Lines = Report.FieldNames.ToArray();
            txtControls.Lines = Report.ControlNames.ToArray();
        }

        /// <summary>
        /// 改好的字段、部件交给报表
        /// </summary>
        public void Post()
        {
            Report.FieldNames.Clear();
            Report.FieldNames.AddRange(txtFields.Lines.Select(l => l.Trim()).Where(l => l.Length > 0));
            Report.SetControls(txtControls.Lines.Select(l => l.Trim()).Where(l => l.Length > 0));
        }
    }
}
