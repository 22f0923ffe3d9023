namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 常用发件人
    /// </summary>
    public partial class FrmSendManData : BaseForm
    {
    }
}
