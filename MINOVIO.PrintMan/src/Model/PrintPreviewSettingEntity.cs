/*
 * Plain holder for the printer, template and express choices preferred for script printing, each
 * kept as a string without checks or defaults.
 */
namespace MINOVIO.PrintMan.Model
{
	/// <summary>
	/// Js打印优先使用的打印机
	/// </summary>
	public class PrintPreviewSettingEntity
	{
		public string PrinterName { get; set; }
		public string PrinterCode { get; set; }
		public string TemplateId { get; set; }
		public string TemplateName { get; set; }
		public string ExpressId { get; set; }
		public string ExpressCode { get; set; }
		public string ExpressName { get; set; }

		/// <summary>
		/// 面单编码类别
		/// 枚举值 BarcodeType
		/// </summary>
		public string ElecBillCodeType { get; set; }
	}
}
