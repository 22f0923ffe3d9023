using System;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 用户中心：参数（按用户保存在用户中心库的参数表里，各处登录的客户端从这里同步设置）
    /// </summary>
    public static class ParameterUtilities
    {
        /// <summary>
        /// 读取的缓存时长
        /// </summary>
        private static readonly TimeSpan CacheTime = new TimeSpan(0, 5, 0);

        /// <summary>
        /// 用户中心库的参数管理
        /// </summary>
        private static BaseParameterManager GetManager(BaseUserInfo userInfo, string tableName)
        {
            return new BaseParameterManager(DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterReadDbConnection), userInfo, tableName);
        }

        private static string GetCacheKey(string tableName, string categoryCode, string parameterId, string parameterCode)
        {
            return "Parameter-" + tableName + "-" + categoryCode + "-" + parameterId + "-" + parameterCode;
        }

        #region public static BaseResult SetParameter(...) 保存参数
        /// <summary>
        /// 保存参数到用户中心
        /// </summary>
        /// <param name="userInfo">当前用户</param>
        /// <param name="tableName">参数表名</param>
        /// <param name="categoryCode">分类编号</param>
        /// <param name="parameterId">参数主键</param>
        /// <param name="parameterCode">参数编号</param>
        /// <param name="parameterContent">参数内容</param>
        /// <param name="state">附加信息（没有用到）</param>
        /// <returns>保存结果，出错时 Status 为 false</returns>
        public static BaseResult SetParameter(BaseUserInfo userInfo, string tableName, string categoryCode, string parameterId, string parameterCode, string parameterContent, object state = null)
        {
            try
            {
                GetManager(userInfo, tableName).SetParameter(categoryCode, parameterId, parameterCode, parameterContent);
                MemoryCacheHelper.Remove(GetCacheKey(tableName, categoryCode, parameterId, parameterCode));
                return new BaseResult { Status = true, StatusCode = Status.OK.ToString(), StatusMessage = Status.OK.ToDescription() };
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                return BaseResult.Fail(ex.Message);
            }
        }
        #endregion

        #region public static string GetParameterByCache(...) 读取参数
        /// <summary>
        /// 从用户中心读取参数（缓存 5 分钟，保存时清掉），没有时为空字符串
        /// </summary>
        /// <param name="userInfo">当前用户</param>
        /// <param name="tableName">参数表名</param>
        /// <param name="categoryCode">分类编号</param>
        /// <param name="parameterId">参数主键</param>
        /// <param name="parameterCode">参数编号</param>
        public static string GetParameterByCache(BaseUserInfo userInfo, string tableName, string categoryCode, string parameterId, string parameterCode)
        {
            return MemoryCacheHelper.GetCacheItem(GetCacheKey(tableName, categoryCode, parameterId, parameterCode),
                () => GetManager(userInfo, tableName).GetParameter(categoryCode, parameterId, parameterCode), CacheTime);
        }
        #endregion
    }
}
