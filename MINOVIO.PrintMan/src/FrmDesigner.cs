using System;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 调整模板：用报表设计器编辑默认打印模板，保存后下一次打印就用它
    /// </summary>
    public partial class FrmDesigner : BaseForm
    {
        /// <summary>
        /// 编辑的模板文件
        /// </summary>
        private string templatePath;

        public FrmDesigner()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器里打开默认模板
        /// </summary>
        private void FrmDesigner_Load(object sender, EventArgs e)
        {
            templatePath = BillPrintHelper.GetDefaultTemplatePath();
            lblTemplate.Text = "模板：" + templatePath;
            if (!designer.Report.LoadFromFile(templatePath))
            {
                DevMessageUtilities.ShowWarning("打印模板不存在：" + templatePath);
                return;
            }
            designer.Reload();
        }

        /// <summary>
        /// 设计器里点了保存：存回模板文件
        /// </summary>
        private void designer_SaveReport()
        {
            try
            {
                designer.Report.SaveToFile(templatePath);
                DevMessageUtilities.ShowTips("模板已保存");
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
    }
}
