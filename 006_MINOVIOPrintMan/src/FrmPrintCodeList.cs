namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 取件码面单
    /// </summary>
    public partial class FrmPrintCodeList : BaseForm
    {
    }
}
