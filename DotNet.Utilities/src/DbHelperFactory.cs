using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 数据库访问对象工厂
    /// </summary>
    public static class DbHelperFactory
    {
        /// <summary>
        /// 按数据库类型获得数据库访问对象
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="connectionString">连接字符串</param>
        /// <returns>数据库访问对象</returns>
        public static IDbHelper GetHelper(CurrentDbType dbType, string connectionString)
        {
            switch (dbType)
            {
                case CurrentDbType.SQLite:
                    return new SqLiteHelper(connectionString);
                default:
                    throw new NotSupportedException("不支持的数据库类型：" + dbType);
            }
        }
    }
}
