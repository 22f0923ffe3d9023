using System.Drawing;

namespace MINOVIO.PrintMan.Properties
{
    /// <summary>
    /// 程序的图片资源（原图缺失，用空白占位图）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 应用商店图标（打印专家手机端）
        /// </summary>
        internal static Image AppStore
        {
            get { return new Bitmap(32, 32); }
        }

        /// <summary>
        /// 发票图标（发票管家）
        /// </summary>
        internal static Image Invoice
        {
            get { return new Bitmap(32, 32); }
        }

        /// <summary>
        /// 面单列表收件人列的合计格式（记录数）
        /// </summary>
        internal static string FrmPrintData_GridDataBind_
        {
            get { return "共{0}条"; }
        }

        /// <summary>
        /// 面单列表数值列的合计格式
        /// </summary>
        internal static string FrmPrintData_GridDataBind__0_
        {
            get { return "{0}"; }
        }
    }
}
