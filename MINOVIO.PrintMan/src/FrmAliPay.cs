namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 支付宝生活号
    /// </summary>
    public partial class FrmAliPay : BaseForm
    {
    }
}
