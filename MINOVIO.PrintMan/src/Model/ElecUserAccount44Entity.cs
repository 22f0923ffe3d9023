using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 44 号段电子面单账号（系统设置里的电子面单账号，存在参数表里）
    /// </summary>
    [Serializable]
    public class ElecUserAccount44Entity
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户密码
        /// </summary>
        public string CustomerPassword { get; set; }
    }
}
