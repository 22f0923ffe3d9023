namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 锁定
    /// </summary>
    public partial class FrmLock : BaseForm
    {
    }
}
