namespace DotNet.Model
{
    /// <summary>
    /// 数据行：实体从数据表的一行（DataRow）或数据读取器的当前行读取字段值
    /// </summary>
    public interface IDataRow
    {
        /// <summary>
        /// 是否包含该列（不区分大小写）
        /// </summary>
        /// <param name="columnName">列名</param>
        bool ContainsColumn(string columnName);

        /// <summary>
        /// 列的值
        /// </summary>
        /// <param name="columnName">列名</param>
        object this[string columnName] { get; }
    }
}
