namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// 窗体状态定义
    /// </summary>
    public enum FormDockHideStatus
    {
        /// <summary>
        /// 隐藏
        /// </summary>
        Hide = 0,
        /// <summary>
        /// 准备隐藏
        /// </summary>
        ReadyToHide = 1,
        /// <summary>
        /// 正常显示
        /// </summary>
        ShowNormally = 2,
    }
}
