namespace DotNet.Utilities
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum CurrentDbType
    {
        /// <summary>
        /// SqlServer
        /// </summary>
        SqlServer,
        /// <summary>
        /// Oracle
        /// </summary>
        Oracle,
        /// <summary>
        /// Access
        /// </summary>
        Access,
        /// <summary>
        /// MySql
        /// </summary>
        MySql,
        /// <summary>
        /// DB2
        /// </summary>
        DB2,
        /// <summary>
        /// SQLite
        /// </summary>
        SQLite
    }
}
