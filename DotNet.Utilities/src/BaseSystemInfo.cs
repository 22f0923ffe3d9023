namespace DotNet.Utilities
{
    /// <summary>
    /// 配置来源
    /// </summary>
    public enum ConfigurationCategory
    {
        /// <summary>
        /// 配置文件
        /// </summary>
        Xml,
        /// <summary>
        /// 数据库
        /// </summary>
        DataBase
    }

    /// <summary>
    /// 系统运行时的全局设置
    /// </summary>
    public static class BaseSystemInfo
    {
        #region 软件
        /// <summary>
        /// 软件全名
        /// </summary>
        public static string SoftFullName = "MINOVIO PrintMan";
        /// <summary>
        /// 软件名
        /// </summary>
        public static string SoftName = "PrintMan";
        /// <summary>
        /// 系统编号
        /// </summary>
        public static string SystemCode = "PrintMan";
        /// <summary>
        /// 主程序集
        /// </summary>
        public static string MainAssembly = string.Empty;
        /// <summary>
        /// 启动目录
        /// </summary>
        public static string StartupPath = string.Empty;
        /// <summary>
        /// 客户公司名称
        /// </summary>
        public static string CustomerCompanyName = string.Empty;
        /// <summary>
        /// 配置来源
        /// </summary>
        public static ConfigurationCategory ConfigurationFrom = ConfigurationCategory.Xml;
        /// <summary>
        /// 是否连接互联网
        /// </summary>
        public static bool OnInternet = true;
        #endregion

        #region 格式
        /// <summary>
        /// 日期格式
        /// </summary>
        public static string DateFormat = "yyyy-MM-dd";
        /// <summary>
        /// 日期时间格式
        /// </summary>
        public static string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        #endregion

        #region 用户中心
        /// <summary>
        /// 当前用户
        /// </summary>
        public static BaseUserInfo UserInfo = null;
        /// <summary>
        /// 用户是否已登录
        /// </summary>
        public static bool UserIsLogOn = false;
        /// <summary>
        /// 用户中心地址
        /// </summary>
        public static string UserCenterHost = string.Empty;
        /// <summary>
        /// 应用键
        /// </summary>
        public static string AppKey = string.Empty;
        /// <summary>
        /// 应用密钥
        /// </summary>
        public static string AppSecret = string.Empty;
        /// <summary>
        /// 安全密钥
        /// </summary>
        public static string SecurityKey = string.Empty;
        /// <summary>
        /// 用户中心数据库类型
        /// </summary>
        public static CurrentDbType UserCenterDbType = CurrentDbType.SQLite;
        /// <summary>
        /// 用户中心只读连接
        /// </summary>
        public static string UserCenterReadDbConnection = string.Empty;
        #endregion

        #region 业务数据库
        /// <summary>
        /// 业务数据库类型
        /// </summary>
        public static CurrentDbType BusinessDbType = CurrentDbType.SQLite;
        /// <summary>
        /// 业务数据库连接
        /// </summary>
        public static string BusinessDbConnection = string.Empty;
        #endregion

        #region 邮件
        /// <summary>
        /// 发件人
        /// </summary>
        public static string MailFrom = string.Empty;
        /// <summary>
        /// 邮件编码
        /// </summary>
        public static string MailEncoding = string.Empty;
        /// <summary>
        /// 邮件服务（HTTP）的网址
        /// </summary>
        public static string MailServerUrl = string.Empty;
        #endregion
    }
}
