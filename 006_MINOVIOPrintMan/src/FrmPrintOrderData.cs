namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 订单调度
    /// </summary>
    public partial class FrmPrintOrderData : BaseForm
    {
    }
}
