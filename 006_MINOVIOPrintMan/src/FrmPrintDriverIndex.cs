namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印机驱动
    /// </summary>
    public partial class FrmPrintDriverIndex : BaseForm
    {
    }
}
