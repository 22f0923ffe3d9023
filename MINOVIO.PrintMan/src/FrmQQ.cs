namespace MINOVIO.PrintMan
{
    /// <summary>
    /// QQ公众号
    /// </summary>
    public partial class FrmQQ : BaseForm
    {
    }
}
