namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// 锁屏
    /// </summary>
    public partial class UCLock : System.Windows.Forms.UserControl
    {
    }
}
