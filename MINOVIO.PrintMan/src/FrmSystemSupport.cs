namespace MINOVIO.PrintMan
{
    /// <summary>
    /// QQ群1
    /// </summary>
    public partial class FrmSystemSupport : BaseForm
    {
    }
}
