using System.Collections.Generic;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 用户中心：组织机构
    /// </summary>
    public static class OrganizeUtilities
    {
        private static readonly Dictionary<string, BaseOrganizeEntity> Cache = new Dictionary<string, BaseOrganizeEntity>();

        /// <summary>
        /// 按主键读取组织机构（用户中心库），没有时为 null
        /// </summary>
        /// <param name="userInfo">当前用户</param>
        /// <param name="id">组织机构主键</param>
        /// <param name="fromCache">是否先从缓存取</param>
        public static BaseOrganizeEntity GetObject(BaseUserInfo userInfo, string id, bool fromCache = false)
        {
            BaseOrganizeEntity entity;
            if (fromCache && Cache.TryGetValue(id, out entity))
            {
                return entity;
            }
            var manager = new BaseManager
            {
                DbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterReadDbConnection),
                UserInfo = userInfo,
                CurrentTableName = BaseOrganizeEntity.TableName
            };
            entity = BaseEntity.Create<BaseOrganizeEntity>(manager.GetDataTable(new[] { new KeyValuePair<string, object>(BaseOrganizeEntity.FieldId, id) }));
            if (entity != null)
            {
                Cache[id] = entity;
            }
            return entity;
        }
    }
}
