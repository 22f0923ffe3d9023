using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 菜鸟 33 号段电子面单账号（系统设置里的电子面单账号，存在参数表里）
    /// </summary>
    [Serializable]
    public class BaseCaiNiaoElecConfigEntity
    {
        /// <summary>
        /// 网点（快递公司）编码
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 菜鸟授权令牌
        /// </summary>
        public string AccessToken { get; set; }
    }
}
