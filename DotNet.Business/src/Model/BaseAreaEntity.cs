using System;

namespace DotNet.Model
{
    /// <summary>
    /// 行政区域：省、市、区县（表 BaseArea，ParentId 指向上一级）
    /// </summary>
    [Serializable]
    public class BaseAreaEntity : BaseEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "BaseArea";

        /// <summary>
        /// 名称（列名）
        /// </summary>
        public static string FieldFullName = "FullName";

        /// <summary>
        /// 下拉数据里的名称列（区县为“省-市-区”）
        /// </summary>
        public static string MapFullName = "FullName";

        /// <summary>
        /// 下拉数据里的简拼列
        /// </summary>
        public static string MapSimpleSpelling = "SimpleSpelling";

        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 上一级的主键
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 简拼
        /// </summary>
        public string SimpleSpelling { get; set; }

        /// <summary>
        /// 从数据行读取区域
        /// </summary>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            Id = Convert.ToString(dr["Id"]);
            ParentId = Convert.ToString(dr["ParentId"]);
            FullName = Convert.ToString(dr[FieldFullName]);
            SimpleSpelling = Convert.ToString(dr["SimpleSpelling"]);
            return this;
        }
    }
}
