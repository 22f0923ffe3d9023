using System.Windows.Forms;
using DevExpress.XtraEditors;
using DotNet.Utilities;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class DevMessageUtilities
    {
        /// <summary>
        /// 是/否确认
        /// </summary>
        /// <param name="message">问题</param>
        /// <returns>选了“是”</returns>
        public static bool ConfirmYesNo(string message)
        {
            return XtraMessageBox.Show(message, AppMessage.MSG0000, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        /// <param name="message">信息</param>
        public static void ShowTips(string message)
        {
            XtraMessageBox.Show(message, AppMessage.MSG0000, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 警告
        /// </summary>
        /// <param name="message">信息</param>
        public static void ShowWarning(string message)
        {
            XtraMessageBox.Show(message, AppMessage.MSG0000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="message">信息</param>
        public static void ShowError(string message)
        {
            XtraMessageBox.Show(message, AppMessage.MSG0000, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
