using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 快宝 77 号段电子面单账号（系统设置里的电子面单账号，存在参数表里）
    /// </summary>
    [Serializable]
    public class KuaiBaoElecUserInfoEntity
    {
        /// <summary>
        /// 快宝业务员编号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 快宝业务员手机
        /// </summary>
        public string UserMobile { get; set; }
    }
}
