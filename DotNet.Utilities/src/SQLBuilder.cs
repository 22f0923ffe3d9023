using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DotNet.Utilities
{
    /// <summary>
    /// SQL 语句生成器
    /// 
    /// 按字段逐个设置值，生成带参数的 INSERT、UPDATE 语句并执行。
    /// 值一律以参数传入，公式（SetFormula、SetDBNow）原样写入语句。
    /// </summary>
    public class SQLBuilder
    {
        private readonly IDbHelper dbHelper;
        private string tableName;
        private readonly List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
        private readonly List<string> whereList = new List<string>();
        private readonly List<IDbDataParameter> dbParameters = new List<IDbDataParameter>();

        /// <summary>
        /// 是否自增主键
        /// </summary>
        public bool Identity { get; set; }

        /// <summary>
        /// 是否返回自增主键
        /// </summary>
        public bool ReturnId { get; set; }

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        public SQLBuilder(IDbHelper dbHelper)
            : this(dbHelper, false, false)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        /// <param name="identity">是否自增主键</param>
        /// <param name="returnId">是否返回自增主键</param>
        public SQLBuilder(IDbHelper dbHelper, bool identity, bool returnId)
        {
            this.dbHelper = dbHelper;
            Identity = identity;
            ReturnId = returnId;
        }
        #endregion

        private void Begin(string tableName)
        {
            this.tableName = tableName;
            columns.Clear();
            whereList.Clear();
            dbParameters.Clear();
        }

        /// <summary>
        /// 开始插入
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="primaryKey">主键</param>
        public void BeginInsert(string tableName, string primaryKey = null)
        {
            Begin(tableName);
        }

        /// <summary>
        /// 开始更新
        /// </summary>
        /// <param name="tableName">表名</param>
        public void BeginUpdate(string tableName)
        {
            Begin(tableName);
        }

        /// <summary>
        /// 设置字段值（以参数传入）
        /// </summary>
        /// <param name="targetFiled">字段</param>
        /// <param name="targetValue">值</param>
        public void SetValue(string targetFiled, object targetValue)
        {
            columns.Add(new KeyValuePair<string, string>(targetFiled, dbHelper.GetParameter(targetFiled)));
            dbParameters.Add(dbHelper.MakeParameter(targetFiled, targetValue));
        }

        /// <summary>
        /// 设置字段为公式
        /// </summary>
        /// <param name="targetFiled">字段</param>
        /// <param name="formula">公式</param>
        public void SetFormula(string targetFiled, string formula)
        {
            columns.Add(new KeyValuePair<string, string>(targetFiled, formula));
        }

        /// <summary>
        /// 设置字段为数据库当前时间
        /// </summary>
        /// <param name="targetFiled">字段</param>
        public void SetDBNow(string targetFiled)
        {
            SetFormula(targetFiled, dbHelper.GetDbNow());
        }

        /// <summary>
        /// 设置更新条件（多个条件用 AND 连接）
        /// </summary>
        /// <param name="targetFiled">字段</param>
        /// <param name="targetValue">值</param>
        public void SetWhere(string targetFiled, object targetValue)
        {
            var parameterName = "Where" + targetFiled;
            whereList.Add(targetFiled + " = " + dbHelper.GetParameter(parameterName));
            dbParameters.Add(dbHelper.MakeParameter(parameterName, targetValue));
        }

        /// <summary>
        /// 执行插入
        /// </summary>
        /// <returns>返回自增主键时为新的主键，否则为影响行数</returns>
        public object EndInsert()
        {
            var sql = "INSERT INTO " + tableName + " (" + string.Join(", ", columns.Select(c => c.Key)) + ") VALUES ("
                + string.Join(", ", columns.Select(c => c.Value)) + ")";
            if (Identity && ReturnId && dbHelper.CurrentDbType == CurrentDbType.SQLite)
            {
                return dbHelper.ExecuteScalar(sql + "; SELECT last_insert_rowid()", dbParameters.ToArray());
            }
            return dbHelper.ExecuteNonQuery(sql, dbParameters.ToArray());
        }

        /// <summary>
        /// 执行更新
        /// </summary>
        /// <returns>影响行数</returns>
        public int EndUpdate()
        {
            var sql = "UPDATE " + tableName + " SET " + string.Join(", ", columns.Select(c => c.Key + " = " + c.Value));
            if (whereList.Count > 0)
            {
                sql += " WHERE " + string.Join(" AND ", whereList);
            }
            return dbHelper.ExecuteNonQuery(sql, dbParameters.ToArray());
        }
    }
}
