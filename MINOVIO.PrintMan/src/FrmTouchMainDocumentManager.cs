namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 自助打单
    /// </summary>
    public partial class FrmTouchMainDocumentManager : BaseForm
    {
    }
}
