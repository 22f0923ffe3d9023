namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 大头笔查询
    /// </summary>
    public partial class FrmSearchPrintMark : BaseForm
    {
    }
}
