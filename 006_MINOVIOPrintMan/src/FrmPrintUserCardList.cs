namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印工牌
    /// </summary>
    public partial class FrmPrintUserCardList : BaseForm
    {
    }
}
