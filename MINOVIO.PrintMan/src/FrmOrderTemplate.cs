namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 定制模板
    /// </summary>
    public partial class FrmOrderTemplate : BaseForm
    {
    }
}
