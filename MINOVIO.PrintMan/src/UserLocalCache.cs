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

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public string Lang { get; set; }

        /// <summary>
        /// 户籍省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 户籍城市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 户籍区县
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 户籍详细地址
        /// </summary>
        public string HomeAddress { get; set; }

        /// <summary>
        /// 手机（用户名）
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 签发机关
        /// </summary>
        public string Manager { get; set; }

        /// <summary>
        /// 身份证有效期
        /// </summary>
        public string Theme { get; set; }
    }
}
