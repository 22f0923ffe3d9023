namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 我的账单
    /// </summary>
    public partial class FrmCustomerFinance : BaseForm
    {
    }
}
