using System.Collections.Generic;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 用户中心：用户联系方式
    /// </summary>
    public static class UserContactUtilities
    {
        /// <summary>
        /// 读取用户的联系方式（用户中心库），没有时为 null
        /// </summary>
        /// <param name="userInfo">用户</param>
        public static BaseUserContactEntity GetObject(BaseUserInfo userInfo)
        {
            return GetObject(userInfo, userInfo.Id);
        }

        /// <summary>
        /// 读取一个用户的联系方式（用户中心库），没有时为 null
        /// </summary>
        /// <param name="userInfo">当前用户</param>
        /// <param name="userId">用户主键</param>
        public static BaseUserContactEntity GetObject(BaseUserInfo userInfo, string userId)
        {
            var manager = new BaseManager
            {
                DbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterReadDbConnection),
                UserInfo = userInfo,
                CurrentTableName = BaseUserContactEntity.TableName
            };
            return BaseEntity.Create<BaseUserContactEntity>(manager.GetDataTable(new[] { new KeyValuePair<string, object>(BaseUserContactEntity.FieldId, userId) }));
        }
    }
}
