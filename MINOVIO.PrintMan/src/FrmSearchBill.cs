namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 查快递
    /// </summary>
    public partial class FrmSearchBill : BaseForm
    {
    }
}
