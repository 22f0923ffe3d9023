using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Model;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 调整模板（FrmDesigner）：报表设计器（替身）编辑默认模板
    /// </summary>
    public class TemplateDesignerTests
    {
        [Fact]
        public void Designer_SavedTemplateIsWhatTheNextPrintWrites()
        {
            Synchronous.Synchronous.BeforeLogOn();
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "1", Code = "u1", RealName = "测试" };
            string template = Path.GetTempFileName();
            File.Copy(Path.Combine(Application.StartupPath, "Template", "Default.grf"), template, true);
            var parameters = new BaseParameterManager(BillPrintHelper.DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
            parameters.SetParameter("System", "DefaultTemplate", "System", template);
            try
            {
                using (var form = new FrmDesigner())
                {
                    form.Show();
                    var fields = (TextBox)form.Controls.Find("txtFields", true).Single();
                    Assert.Contains("大头笔", fields.Lines);
                    fields.Lines = fields.Lines.Where(l => l != "大头笔").ToArray();

                    var messages = MessageBoxes.Answer(DialogResult.OK, () => ((Button)form.Controls.Find("btnSave", true).Single()).PerformClick());

                    Assert.Equal(new[] { "模板已保存" }, messages);
                }
                var before = Directory.Exists(GridppReport.OutputFolder) ? Directory.GetFiles(GridppReport.OutputFolder) : new string[0];
                var bill = new BasePrintBillEntity { BillCode = "D0001", PrintMark = "杭州 西湖", ReceiveMan = "李四" };
                Assert.True(new GridppReportUtilities(false).PrintBillByLocalData(new List<BasePrintBillEntity> { bill }, true).Status);
                string text = File.ReadAllText(Directory.GetFiles(GridppReport.OutputFolder).Except(before).Single());
                Assert.Contains("单号：D0001", text);
                Assert.DoesNotContain("大头笔", text);
            }
            finally
            {
                parameters.SetParameter("System", "DefaultTemplate", "System", string.Empty);
                File.Delete(template);
            }
        }
    }
}
