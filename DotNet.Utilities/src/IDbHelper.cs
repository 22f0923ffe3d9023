using System.Data;

namespace DotNet.Utilities
{
    /// <summary>
    /// 数据库访问接口
    /// </summary>
    public interface IDbHelper
    {
        /// <summary>
        /// 当前数据库类型
        /// </summary>
        CurrentDbType CurrentDbType { get; }

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// 获得参数名称（带前缀）
        /// </summary>
        string GetParameter(string parameter);

        /// <summary>
        /// 生成参数
        /// </summary>
        IDbDataParameter MakeParameter(string targetFiled, object targetValue);

        /// <summary>
        /// 填充数据表
        /// </summary>
        DataTable Fill(string commandText);

        /// <summary>
        /// 填充数据表（带参数）
        /// </summary>
        DataTable Fill(string commandText, IDbDataParameter[] dbParameters);

        /// <summary>
        /// 执行查询，返回影响的行数
        /// </summary>
        int ExecuteNonQuery(string commandText, IDbDataParameter[] dbParameters = null);

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        object ExecuteScalar(string commandText, IDbDataParameter[] dbParameters = null);

        /// <summary>
        /// 执行查询，返回数据读取器（读取器关闭时连接随之关闭）
        /// </summary>
        IDataReader ExecuteReader(string commandText, IDbDataParameter[] dbParameters = null);

        /// <summary>
        /// 数据库当前时间的函数
        /// </summary>
        string GetDbNow();
    }
}
