namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印机状态
    /// </summary>
    public enum PrinterStatus
    {
        /// <summary>
        /// 其他状态
        /// </summary>
        其他状态 = 1,

        /// <summary>
        /// 未知状态
        /// </summary>
        未知 = 2,

        /// <summary>
        /// 空闲
        /// </summary>
        空闲 = 3,

        /// <summary>
        /// 正在打印
        /// </summary>
        正在打印 = 4,

        /// <summary>
        /// 预热中
        /// </summary>
        预热 = 5,

        /// <summary>
        /// 已停止打印
        /// </summary>
        停止打印 = 6,

        /// <summary>
        /// 打印中
        /// </summary>
        打印中 = 7,

        /// <summary>
        /// 离线
        /// </summary>
        离线 = 8,
    }
}
