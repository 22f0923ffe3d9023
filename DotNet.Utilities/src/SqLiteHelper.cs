using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace DotNet.Utilities
{
    /// <summary>
    /// SQLite 数据库访问（Mono.Data.Sqlite）
    /// 
    /// 连接字符串里的 Password 不传给驱动（系统的 libsqlite3 不带加密），
    /// Data Source 里的反斜杠换成本机的目录分隔符，文件夹不存在时建立。
    /// </summary>
    public class SqLiteHelper : IDbHelper
    {
        private readonly string openString;

        /// <summary>
        /// 当前数据库类型
        /// </summary>
        public CurrentDbType CurrentDbType
        {
            get { return CurrentDbType.SQLite; }
        }

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString { get; private set; }

        /// <summary>
        /// 数据库文件
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public SqLiteHelper(string connectionString)
        {
            ConnectionString = connectionString;
            foreach (var item in connectionString.Split(';'))
            {
                var index = item.IndexOf('=');
                if (index > 0 && item.Substring(0, index).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    FileName = item.Substring(index + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
            }
            openString = "Data Source=" + FileName + ";Version=3;";
        }

        private SqliteConnection Open()
        {
            var folder = Path.GetDirectoryName(FileName);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            var connection = new SqliteConnection(openString);
            connection.Open();
            return connection;
        }

        private static SqliteCommand MakeCommand(SqliteConnection connection, string commandText, IDbDataParameter[] dbParameters)
        {
            var command = new SqliteCommand(commandText, connection);
            if (dbParameters != null)
            {
                foreach (var parameter in dbParameters)
                {
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// 获得参数名称（带前缀）
        /// </summary>
        public string GetParameter(string parameter)
        {
            return "@" + parameter;
        }

        /// <summary>
        /// 生成参数
        /// </summary>
        public IDbDataParameter MakeParameter(string targetFiled, object targetValue)
        {
            return new SqliteParameter(GetParameter(targetFiled), targetValue ?? DBNull.Value);
        }

        /// <summary>
        /// 填充数据表
        /// </summary>
        public DataTable Fill(string commandText)
        {
            return Fill(commandText, null);
        }

        /// <summary>
        /// 填充数据表（带参数）
        /// </summary>
        public DataTable Fill(string commandText, IDbDataParameter[] dbParameters)
        {
            using (var connection = Open())
            using (var command = MakeCommand(connection, commandText, dbParameters))
            using (var adapter = new SqliteDataAdapter(command))
            {
                var dataTable = new DataTable("Table");
                adapter.Fill(dataTable);
                command.Parameters.Clear();
                return dataTable;
            }
        }

        /// <summary>
        /// 执行查询，返回影响的行数
        /// </summary>
        public int ExecuteNonQuery(string commandText, IDbDataParameter[] dbParameters = null)
        {
            using (var connection = Open())
            using (var command = MakeCommand(connection, commandText, dbParameters))
            {
                var result = command.ExecuteNonQuery();
                command.Parameters.Clear();
                return result;
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public object ExecuteScalar(string commandText, IDbDataParameter[] dbParameters = null)
        {
            using (var connection = Open())
            using (var command = MakeCommand(connection, commandText, dbParameters))
            {
                var result = command.ExecuteScalar();
                command.Parameters.Clear();
                return result;
            }
        }

        /// <summary>
        /// 执行查询，返回数据读取器（读取器关闭时连接随之关闭）
        /// </summary>
        public IDataReader ExecuteReader(string commandText, IDbDataParameter[] dbParameters = null)
        {
            var connection = Open();
            try
            {
                return MakeCommand(connection, commandText, dbParameters).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// 数据库当前时间的函数
        /// </summary>
        public string GetDbNow()
        {
            return "datetime('now','localtime')";
        }
    }
}
