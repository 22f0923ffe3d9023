namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 取件码打印
    /// </summary>
    public partial class FrmPrintBillByPrintCode : BaseForm
    {
    }
}
