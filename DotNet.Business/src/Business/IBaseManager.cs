using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 数据管理接口
    /// </summary>
    public interface IBaseManager
    {
        /// <summary>
        /// 数据库访问对象
        /// </summary>
        IDbHelper DbHelper { get; set; }

        /// <summary>
        /// 当前用户
        /// </summary>
        BaseUserInfo UserInfo { get; set; }

        /// <summary>
        /// 当前表名
        /// </summary>
        string CurrentTableName { get; set; }
    }
}
