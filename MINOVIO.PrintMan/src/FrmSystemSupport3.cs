namespace MINOVIO.PrintMan
{
    /// <summary>
    /// QQ群3
    /// </summary>
    public partial class FrmSystemSupport3 : BaseForm
    {
    }
}
