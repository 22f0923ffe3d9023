using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 打印设置
    /// </summary>
    [Serializable]
    public class BasePrintSettingConfigEntity
    {
        /// <summary>
        /// 是否打印重量（重量接在品名后）
        /// </summary>
        public bool IsPrintWeight { get; set; }
    }
}
