using System.Collections.Generic;
using System.Data;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 参数管理：读取参数表里的参数内容
    /// </summary>
    public class BaseParameterManager : BaseManager, IBaseManager
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        /// <param name="userInfo">当前用户</param>
        /// <param name="tableName">参数表名</param>
        public BaseParameterManager(IDbHelper dbHelper, BaseUserInfo userInfo, string tableName = null)
        {
            DbHelper = dbHelper;
            UserInfo = userInfo;
            CurrentTableName = string.IsNullOrEmpty(tableName) ? BaseParameterEntity.TableName : tableName;
        }
        #endregion

        #region public string GetParameter(...) 读取参数
        /// <summary>
        /// 读取当前参数表里的参数内容，没有时返回空字符串
        /// </summary>
        /// <param name="categoryCode">分类编号</param>
        /// <param name="parameterId">参数主键</param>
        /// <param name="parameterCode">参数编号</param>
        public string GetParameter(string categoryCode, string parameterId, string parameterCode)
        {
            return GetParameter(CurrentTableName, categoryCode, parameterId, parameterCode);
        }

        /// <summary>
        /// 读取指定参数表里的参数内容，没有时返回空字符串
        /// </summary>
        /// <param name="tableName">参数表名</param>
        /// <param name="categoryCode">分类编号</param>
        /// <param name="parameterId">参数主键</param>
        /// <param name="parameterCode">参数编号</param>
        public string GetParameter(string tableName, string categoryCode, string parameterId, string parameterCode)
        {
            string sql = "SELECT " + BaseParameterEntity.FieldParameterContent + " FROM " + tableName
                + " WHERE " + BaseParameterEntity.FieldCategoryCode + " = " + ReadDbHelper.GetParameter(BaseParameterEntity.FieldCategoryCode)
                + " AND " + BaseParameterEntity.FieldParameterId + " = " + ReadDbHelper.GetParameter(BaseParameterEntity.FieldParameterId)
                + " AND " + BaseParameterEntity.FieldParameterCode + " = " + ReadDbHelper.GetParameter(BaseParameterEntity.FieldParameterCode);
            IDbDataParameter[] dbParameters = new[]
            {
                ReadDbHelper.MakeParameter(BaseParameterEntity.FieldCategoryCode, categoryCode),
                ReadDbHelper.MakeParameter(BaseParameterEntity.FieldParameterId, parameterId),
                ReadDbHelper.MakeParameter(BaseParameterEntity.FieldParameterCode, parameterCode)
            };
            return BaseBusinessLogic.ConvertToString(ReadDbHelper.ExecuteScalar(sql, dbParameters));
        }
        #endregion

        #region public int SetParameter(...) 保存参数
        /// <summary>
        /// 保存当前参数表里的参数内容：有就修改，没有就添加
        /// </summary>
        /// <param name="categoryCode">分类编号</param>
        /// <param name="parameterId">参数主键</param>
        /// <param name="parameterCode">参数编号</param>
        /// <param name="parameterContent">参数内容</param>
        public int SetParameter(string categoryCode, string parameterId, string parameterCode, string parameterContent)
        {
            var whereParameters = new[]
            {
                new KeyValuePair<string, object>(BaseParameterEntity.FieldCategoryCode, categoryCode),
                new KeyValuePair<string, object>(BaseParameterEntity.FieldParameterId, parameterId),
                new KeyValuePair<string, object>(BaseParameterEntity.FieldParameterCode, parameterCode)
            };
            var content = new Dictionary<string, object> { { BaseParameterEntity.FieldParameterContent, parameterContent } };
            if (Exists(whereParameters))
            {
                return SetProperty(whereParameters, content);
            }
            var sqlBuilder = new SQLBuilder(DbHelper);
            sqlBuilder.BeginInsert(CurrentTableName);
            foreach (var parameter in whereParameters)
            {
                sqlBuilder.SetValue(parameter.Key, parameter.Value);
            }
            sqlBuilder.SetValue(BaseParameterEntity.FieldParameterContent, parameterContent);
            sqlBuilder.EndInsert();
            return 1;
        }
        #endregion
    }
}
