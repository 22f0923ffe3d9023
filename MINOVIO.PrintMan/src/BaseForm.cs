using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public partial class BaseForm : XtraForm
    {
        /// <summary>
        /// 窗体激活时传数据的委托
        /// </summary>
        /// <param name="json">数据（JSON）</param>
        public delegate void FormActiveHandler(string json);

        /// <summary>
        /// 窗体激活时传数据
        /// </summary>
        public event FormActiveHandler LoadFormActived;

        /// <summary>
        /// 选中的记录主键
        /// </summary>
        public string SelectedId { get; set; }

        /// <summary>
        /// 处理异常：写日志并提示
        /// </summary>
        /// <param name="ex">异常</param>
        public void ProcessException(Exception ex)
        {
            LogUtilities.WriteException(ex);
            XtraMessageBox.Show(ex.Message, AppMessage.MSG0000, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
