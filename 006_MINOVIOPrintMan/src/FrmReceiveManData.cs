namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 常用收件人
    /// </summary>
    public partial class FrmReceiveManData : BaseForm
    {
    }
}
