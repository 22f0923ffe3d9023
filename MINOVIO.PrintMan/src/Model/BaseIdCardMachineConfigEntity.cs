using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 二代证读卡群器配置表
    /// </summary>
    [Serializable]
    public class BaseIdCardMachineConfigEntity
    {
        /// <summary>
        /// 设备名称
        /// </summary>
        public string MachineName { get; set; }
        /// <summary>
        /// 是否自动读取
        /// </summary>
        public bool AutoRead { get; set; }
        /// <summary>
        /// 读取二代证的时间间隔
        /// </summary>
        public int Interval { get; set; }
    }
}
