using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 当前用户信息
    /// </summary>
    [Serializable]
    public class BaseUserInfo
    {
        /// <summary>
        /// 用户主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }
        /// <summary>
        /// 公司主键
        /// </summary>
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 微信 OpenId
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 系统编号
        /// </summary>
        public string SystemCode { get; set; }
        /// <summary>
        /// IP 地址
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 序列化成 JSON
        /// </summary>
        public string Serialize()
        {
            return JsonUtilities.FastToJson(this);
        }
    }
}
