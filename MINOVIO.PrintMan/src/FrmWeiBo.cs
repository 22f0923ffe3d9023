namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 官方微博
    /// </summary>
    public partial class FrmWeiBo : BaseForm
    {
    }
}
