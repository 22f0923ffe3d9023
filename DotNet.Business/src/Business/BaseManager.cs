using System.Collections.Generic;
using System.Data;
using System.Linq;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 数据管理基类
    /// 
    /// 按条件（字段 = 值，多个条件用 AND 连接，值以参数传入）读取、判断存在、修改、删除当前表的记录。
    /// 读取用 ReadDbHelper，修改、删除用 DbHelper。
    /// </summary>
    public class BaseManager : IBaseManager
    {
        #region 属性
        /// <summary>
        /// 数据库访问对象（写）
        /// </summary>
        protected IDbHelper dbHelper = null;

        /// <summary>
        /// 数据库访问对象（读）
        /// </summary>
        protected IDbHelper readDbHelper = null;

        /// <summary>
        /// 数据库访问对象（写）；读对象与它相同时一起更换
        /// </summary>
        public IDbHelper DbHelper
        {
            get { return dbHelper; }
            set
            {
                if (readDbHelper == dbHelper)
                {
                    readDbHelper = value;
                }
                dbHelper = value;
            }
        }

        /// <summary>
        /// 数据库访问对象（读），没有设置时用写的对象
        /// </summary>
        public IDbHelper ReadDbHelper
        {
            get { return readDbHelper ?? dbHelper; }
            set { readDbHelper = value; }
        }

        /// <summary>
        /// 当前用户，默认为系统的当前用户
        /// </summary>
        public BaseUserInfo UserInfo { get; set; }

        /// <summary>
        /// 当前表名
        /// </summary>
        public string CurrentTableName { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public string PrimaryKey { get; set; } = "Id";

        /// <summary>
        /// 是否自增主键
        /// </summary>
        public bool Identity { get; set; }

        /// <summary>
        /// 是否返回自增主键
        /// </summary>
        public bool ReturnId { get; set; }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseManager()
        {
            UserInfo = BaseSystemInfo.UserInfo;
        }

        #region private string GetWhereString(...) 条件语句
        /// <summary>
        /// 生成条件语句，值加入参数列表
        /// </summary>
        private static string GetWhereString(IDbHelper helper, IEnumerable<KeyValuePair<string, object>> parameters, List<IDbDataParameter> dbParameters)
        {
            List<string> whereList = new List<string>();
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                {
                    string name = "W" + dbParameters.Count;
                    whereList.Add(parameter.Key + " = " + helper.GetParameter(name));
                    dbParameters.Add(helper.MakeParameter(name, parameter.Value));
                }
            }
            return whereList.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", whereList);
        }

        /// <summary>
        /// 生成查询语句
        /// </summary>
        private string GetSelectString(IEnumerable<KeyValuePair<string, object>> parameters, int topLimit, string order, List<IDbDataParameter> dbParameters)
        {
            string sql = "SELECT * FROM " + CurrentTableName + GetWhereString(ReadDbHelper, parameters, dbParameters);
            if (!string.IsNullOrEmpty(order))
            {
                sql += " ORDER BY " + order;
            }
            if (topLimit > 0)
            {
                sql += " LIMIT " + topLimit;
            }
            return sql;
        }
        #endregion

        #region 读取
        /// <summary>
        /// 按条件读取，返回数据读取器（关闭读取器时关闭连接）
        /// </summary>
        public IDataReader ExecuteReader(Dictionary<string, object> parameters, int topLimit = 0, string order = null)
        {
            List<IDbDataParameter> dbParameters = new List<IDbDataParameter>();
            string sql = GetSelectString(parameters, topLimit, order, dbParameters);
            return ReadDbHelper.ExecuteReader(sql, dbParameters.ToArray());
        }

        /// <summary>
        /// 按条件读取，返回数据读取器
        /// </summary>
        public IDataReader ExecuteReader(params KeyValuePair<string, object>[] parameters)
        {
            return ExecuteReader(parameters.ToDictionary(p => p.Key, p => p.Value));
        }

        /// <summary>
        /// 按条件读取数据表
        /// </summary>
        /// <param name="parameters">条件</param>
        /// <param name="topLimit">最多行数，0 为不限</param>
        /// <param name="order">排序</param>
        public DataTable GetDataTable(IEnumerable<KeyValuePair<string, object>> parameters, int topLimit = 0, string order = null)
        {
            List<IDbDataParameter> dbParameters = new List<IDbDataParameter>();
            string sql = GetSelectString(parameters, topLimit, order, dbParameters);
            DataTable dataTable = ReadDbHelper.Fill(sql, dbParameters.ToArray());
            dataTable.TableName = CurrentTableName;
            return dataTable;
        }

        /// <summary>
        /// 按一个条件读取数据表
        /// </summary>
        public DataTable GetDataTable(KeyValuePair<string, object> parameter, int topLimit, string order)
        {
            return GetDataTable(new[] { parameter }, topLimit, order);
        }

        /// <summary>
        /// 按条件读取实体列表
        /// </summary>
        public List<T> GetList<T>(Dictionary<string, object> parameters, int topLimit = 0, string order = null) where T : BaseEntity, new()
        {
            return BaseEntity.GetList<T>(GetDataTable(parameters, topLimit, order));
        }

        /// <summary>
        /// 读取全部实体
        /// </summary>
        /// <param name="topLimit">最多行数，0 为不限</param>
        public List<T> GetList<T>(int topLimit) where T : BaseEntity, new()
        {
            return BaseEntity.GetList<T>(GetDataTable(null, topLimit, null));
        }

        /// <summary>
        /// 按条件读取实体列表
        /// </summary>
        public List<T> GetList<T>(params KeyValuePair<string, object>[] parameters) where T : BaseEntity, new()
        {
            return BaseEntity.GetList<T>(GetDataTable(parameters));
        }

        /// <summary>
        /// 按一个条件读取实体列表
        /// </summary>
        public List<T> GetList<T>(KeyValuePair<string, object> parameter, int topLimit, string order) where T : BaseEntity, new()
        {
            return BaseEntity.GetList<T>(GetDataTable(parameter, topLimit, order));
        }

        /// <summary>
        /// 按条件判断记录是否存在
        /// </summary>
        public bool Exists(IEnumerable<KeyValuePair<string, object>> parameters)
        {
            List<IDbDataParameter> dbParameters = new List<IDbDataParameter>();
            string sql = "SELECT COUNT(1) FROM " + CurrentTableName + GetWhereString(ReadDbHelper, parameters, dbParameters);
            return BaseBusinessLogic.ConvertToInt32(ReadDbHelper.ExecuteScalar(sql, dbParameters.ToArray())) > 0;
        }

        /// <summary>
        /// 按条件判断记录是否存在
        /// </summary>
        public bool Exists(params KeyValuePair<string, object>[] parameters)
        {
            return Exists((IEnumerable<KeyValuePair<string, object>>)parameters);
        }
        #endregion

        #region 修改、删除
        /// <summary>
        /// 按条件修改字段值
        /// </summary>
        /// <param name="whereParameters">条件</param>
        /// <param name="parameters">字段与新值</param>
        /// <returns>影响行数</returns>
        public int SetProperty(IEnumerable<KeyValuePair<string, object>> whereParameters, Dictionary<string, object> parameters)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(DbHelper);
            sqlBuilder.BeginUpdate(CurrentTableName);
            foreach (var parameter in parameters)
            {
                sqlBuilder.SetValue(parameter.Key, parameter.Value);
            }
            foreach (var whereParameter in whereParameters)
            {
                sqlBuilder.SetWhere(whereParameter.Key, whereParameter.Value);
            }
            return sqlBuilder.EndUpdate();
        }

        /// <summary>
        /// 按一个条件修改一个字段值
        /// </summary>
        public int SetProperty(KeyValuePair<string, object> whereParameter, KeyValuePair<string, object> parameter)
        {
            return SetProperty(new[] { whereParameter }, new Dictionary<string, object> { { parameter.Key, parameter.Value } });
        }

        /// <summary>
        /// 按一个条件（如主键）修改多个字段值
        /// </summary>
        public int SetProperty(KeyValuePair<string, object> whereParameter, Dictionary<string, object> parameters)
        {
            return SetProperty(new[] { whereParameter }, parameters);
        }

        /// <summary>
        /// 按条件删除，没有条件时删除全部记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int Delete(params KeyValuePair<string, object>[] parameters)
        {
            List<IDbDataParameter> dbParameters = new List<IDbDataParameter>();
            string sql = "DELETE FROM " + CurrentTableName + GetWhereString(DbHelper, parameters, dbParameters);
            return DbHelper.ExecuteNonQuery(sql, dbParameters.ToArray());
        }
        #endregion
    }
}
