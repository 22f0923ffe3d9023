namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 新手任务
    /// </summary>
    public partial class FrmNewUserTask : BaseForm
    {
    }
}
