using System.Collections.Generic;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 当前用户的本地缓存：月结客户设置、用户信息（没有取到时为空）
    /// </summary>
    public class UserLocalCache
    {
        /// <summary>
        /// 唯一实例
        /// </summary>
        public static readonly UserLocalCache Singleton = new UserLocalCache();

        /// <summary>
        /// 月结客户设置
        /// </summary>
        public UserCustomerConfigEntity CustomerConfigEntity { get; set; }

        /// <summary>
        /// 当前用户
        /// </summary>
        public UserLocalCacheUserEntity CurrentUserEntity { get; set; }
    }

    /// <summary>
    /// 月结客户设置：默认客户编号与绑定的客户
    /// </summary>
    public class UserCustomerConfigEntity
    {
        /// <summary>
        /// 默认的月结客户编号
        /// </summary>
        public string DefaultCustomerCode { get; set; }

        /// <summary>
        /// 绑定的月结客户
        /// </summary>
        public List<UserCustomerCodeEntity> CustomerCodeList { get; set; }
    }

    /// <summary>
    /// 绑定的一个月结客户
    /// </summary>
    public class UserCustomerCodeEntity
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
    }

    /// <summary>
    /// 缓存的当前用户
    /// </summary>
    public class UserLocalCacheUserEntity
    {
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IDCard { get; set; }
    }
}
