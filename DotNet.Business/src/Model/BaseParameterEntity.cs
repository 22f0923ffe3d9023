using System;

namespace DotNet.Model
{
    /// <summary>
    /// 参数：按分类、参数主键、参数编号保存的一段内容（多为 JSON）
    /// </summary>
    [Serializable]
    public class BaseParameterEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "BaseParameter";
        /// <summary>
        /// 分类编号
        /// </summary>
        public static string FieldCategoryCode = "CategoryCode";
        /// <summary>
        /// 参数主键
        /// </summary>
        public static string FieldParameterId = "ParameterId";
        /// <summary>
        /// 参数编号
        /// </summary>
        public static string FieldParameterCode = "ParameterCode";
        /// <summary>
        /// 参数内容
        /// </summary>
        public static string FieldParameterContent = "ParameterContent";
    }
}
