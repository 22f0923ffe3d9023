// 替身：代替 Grid++Report 5 报表引擎的 GridppReport（grproLib，COM 组件拿不到）。不画报表：LoadFromFile 读纯文本模板
// （[Fields] 下每行一个字段名，[Controls] 下每行一个部件名；SaveToFile 照样存回），打印或预览时按引擎的次序触发事件（Initialize、FetchRecord，
// 打印时再有 PrintBegin、每条记录一页的 PrintPage、PrintEnd），由程序自己的处理方法填记录，再把每条记录的字段写进
// OutputFolder 下的一个文本文件，看得出打印了什么。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace grproLib
{
    /// <summary>
    /// grproLib.cs 里的 [TypeIdentifier]：真的互操作类型是嵌入进程序的类型（NoPIA），要在类型库里找本体；替身程序集
    /// 自己就是类型库，所以这里只是一个标记，类型照常导出
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute()
        {
        }

        public TypeIdentifierAttribute(string scope, string identifier)
        {
        }
    }

    /// <summary>
    /// 报表对象的公共接口
    /// </summary>
    public interface IGRObject
    {
    }

    /// <summary>
    /// 字段框部件
    /// </summary>
    public interface IGRFieldBox : IGRControl
    {
    }

    /// <summary>
    /// 条码部件
    /// </summary>
    public interface IGRBarcode : IGRControl
    {
    }

    /// <summary>
    /// 打印机
    /// </summary>
    public class GRPrinter
    {
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
    }

    /// <summary>
    /// 记录集：Append 开一条新记录，Post 提交
    /// </summary>
    public class GRRecordset
    {
        private readonly GridppReport report;

        internal GRRecordset(GridppReport report)
        {
            this.report = report;
        }

        /// <summary>
        /// 新增一条记录，之后给字段赋值
        /// </summary>
        public void Append()
        {
            report.BeginRecord();
        }

        /// <summary>
        /// 提交当前记录
        /// </summary>
        public void Post()
        {
            report.PostRecord();
        }
    }

    /// <summary>
    /// 明细网格
    /// </summary>
    public class GRDetailGrid
    {
        internal GRDetailGrid(GridppReport report)
        {
            Recordset = new GRRecordset(report);
        }

        /// <summary>
        /// 记录集
        /// </summary>
        public GRRecordset Recordset { get; private set; }
    }

    /// <summary>
    /// 报表（替身）
    /// </summary>
    public class GridppReport
    {
        #region 字段与部件
        private class Field : IGRField
        {
            internal GridppReport Report;
            internal string Name;

            public string AsString
            {
                get
                {
                    string value;
                    return Report.current != null && Report.current.TryGetValue(Name, out value) ? value : string.Empty;
                }
                set
                {
                    if (Report.current == null)
                    {
                        throw new InvalidOperationException("没有当前记录，先调用 Recordset.Append");
                    }
                    Report.current[Name] = value;
                }
            }
        }

        private class PictureBox : IGRPictureBox
        {
            public bool Visible { get; set; } = true;
            public IGRFieldBox AsFieldBox { get { return null; } }
            public IGRPictureBox AsPictureBox { get { return this; } }
            public IGRBarcode AsBarcode { get { return null; } }
            public string ImageFile { get; set; }
        }
        #endregion

        private readonly List<string> fieldNames = new List<string>();
        private readonly Dictionary<string, IGRControl> controls = new Dictionary<string, IGRControl>();
        private readonly List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();
        private Dictionary<string, string> current;

        /// <summary>
        /// 打印输出的文件夹（默认在程序旁的 PrintOutput）
        /// </summary>
        public static string OutputFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintOutput");

        /// <summary>
        /// 构造函数
        /// </summary>
        public GridppReport()
        {
            Printer = new GRPrinter();
            DetailGrid = new GRDetailGrid(this);
        }

        #region 事件
        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        public event _IGridppReportEvents_PrintBeginEventHandler PrintBegin;
        public event _IGridppReportEvents_PrintPageEventHandler PrintPage;
        public event _IGridppReportEvents_PrintEndEventHandler PrintEnd;
        public event _IGridppReportEvents_PrintAbortedEventHandler PrintAborted;
        #endregion

        /// <summary>
        /// 打印机
        /// </summary>
        public GRPrinter Printer { get; private set; }

        /// <summary>
        /// 明细网格
        /// </summary>
        public GRDetailGrid DetailGrid { get; private set; }

        /// <summary>
        /// 读入模板，文件不存在时返回 false
        /// </summary>
        /// <param name="fileName">模板文件</param>
        public bool LoadFromFile(string fileName)
        {
            fieldNames.Clear();
            controls.Clear();
            if (!File.Exists(fileName))
            {
                return false;
            }
            string section = string.Empty;
            foreach (string line in File.ReadAllLines(fileName).Select(l => l.Trim()))
            {
                if (line.Length == 0 || line.StartsWith(";"))
                {
                    continue;
                }
                if (line.StartsWith("["))
                {
                    section = line;
                }
                else if (section == "[Fields]")
                {
                    fieldNames.Add(line);
                }
                else if (section == "[Controls]")
                {
                    controls[line] = new PictureBox();
                }
            }
            return true;
        }

        /// <summary>
        /// 存为模板文件（LoadFromFile 读的纯文本格式）
        /// </summary>
        /// <param name="fileName">模板文件</param>
        public void SaveToFile(string fileName)
        {
            File.WriteAllLines(fileName, new[] { "[Fields]" }.Concat(fieldNames).Concat(new[] { "[Controls]" }).Concat(controls.Keys));
        }

        /// <summary>
        /// 字段名（设计器用）
        /// </summary>
        internal List<string> FieldNames
        {
            get { return fieldNames; }
        }

        /// <summary>
        /// 部件名（设计器用）
        /// </summary>
        internal IEnumerable<string> ControlNames
        {
            get { return controls.Keys; }
        }

        /// <summary>
        /// 换掉部件（设计器用）
        /// </summary>
        internal void SetControls(IEnumerable<string> names)
        {
            controls.Clear();
            foreach (string name in names)
            {
                controls[name] = new PictureBox();
            }
        }

        /// <summary>
        /// 按名称取字段，模板里没有时返回 null
        /// </summary>
        public IGRField FieldByName(string name)
        {
            return fieldNames.Contains(name) ? new Field { Report = this, Name = name } : null;
        }

        /// <summary>
        /// 按名称取部件，模板里没有时返回 null
        /// </summary>
        public IGRControl ControlByName(string name)
        {
            IGRControl control;
            return controls.TryGetValue(name, out control) ? control : null;
        }

        /// <summary>
        /// 打印（写出打印输出）
        /// </summary>
        /// <param name="generateStyle">生成方式</param>
        /// <param name="showPrintDialog">是否显示打印对话框（替身里没有对话框）</param>
        public void PrintEx(GRPrintGenerateStyle generateStyle, bool showPrintDialog)
        {
            Generate();
            if (PrintBegin != null)
            {
                PrintBegin();
            }
            try
            {
                for (int i = 0; i < records.Count; i++)
                {
                    if (PrintPage != null)
                    {
                        PrintPage(i + 1);
                    }
                }
                WriteOutput("打印");
            }
            catch
            {
                if (PrintAborted != null)
                {
                    PrintAborted();
                }
                throw;
            }
            if (PrintEnd != null)
            {
                PrintEnd();
            }
        }

        /// <summary>
        /// 打印预览（写出预览输出；从预览里打印不在替身里，所以不触发打印事件）
        /// </summary>
        /// <param name="showModal">是否模式窗口</param>
        public void PrintPreview(bool showModal)
        {
            Generate();
            WriteOutput("预览");
        }

        /// <summary>
        /// 生成报表：初始化，再取记录
        /// </summary>
        private void Generate()
        {
            records.Clear();
            current = null;
            if (Initialize != null)
            {
                Initialize();
            }
            if (FetchRecord != null)
            {
                FetchRecord();
            }
        }

        internal void BeginRecord()
        {
            current = new Dictionary<string, string>();
        }

        internal void PostRecord()
        {
            if (current != null)
            {
                records.Add(current);
            }
            current = null;
        }

        /// <summary>
        /// 每条记录的字段写进输出文件
        /// </summary>
        private void WriteOutput(string kind)
        {
            Directory.CreateDirectory(OutputFolder);
            var text = new StringBuilder();
            text.AppendLine(kind + "，打印机：" + Printer.PrinterName + "，" + records.Count + " 条记录，" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            for (int i = 0; i < records.Count; i++)
            {
                text.AppendLine("第 " + (i + 1) + " 页");
                foreach (var field in records[i])
                {
                    text.AppendLine("  " + field.Key + "：" + field.Value);
                }
            }
            File.WriteAllText(Path.Combine(OutputFolder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + kind + ".txt"), text.ToString());
        }
    }
}
