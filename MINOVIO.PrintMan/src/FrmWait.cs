using DevExpress.XtraWaitForm;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 等待窗（SplashScreenManager 显示，标题与说明由调用方设置）
    /// </summary>
    public class FrmWait : WaitForm
    {
    }
}
