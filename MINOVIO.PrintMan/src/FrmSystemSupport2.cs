namespace MINOVIO.PrintMan
{
    /// <summary>
    /// QQ群2
    /// </summary>
    public partial class FrmSystemSupport2 : BaseForm
    {
    }
}
