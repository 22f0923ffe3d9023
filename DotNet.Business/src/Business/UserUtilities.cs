using System.Collections.Generic;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 用户中心：用户
    /// </summary>
    public static class UserUtilities
    {
        /// <summary>
        /// 按编号读取用户（用户中心库），没有时为 null
        /// </summary>
        /// <param name="userInfo">当前用户</param>
        /// <param name="code">用户编号</param>
        public static BaseUserEntity GetObjectByCode(BaseUserInfo userInfo, string code)
        {
            var manager = new BaseManager
            {
                DbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterReadDbConnection),
                UserInfo = userInfo,
                CurrentTableName = BaseUserEntity.TableName
            };
            return BaseEntity.Create<BaseUserEntity>(manager.GetDataTable(new[] { new KeyValuePair<string, object>(BaseUserEntity.FieldCode, code) }));
        }
    }
}
