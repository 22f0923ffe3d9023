using System;
using DotNet.Model;
using DotNet.Utilities;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 打印模板（本地表 BaseTemplate）
    /// </summary>
    [Serializable]
    public class BaseTemplateEntity : BaseEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "BaseTemplate";

        /// <summary>
        /// 模板文件路径
        /// </summary>
        public static string FieldFilePath = "FilePath";

        /// <summary>
        /// 模板文件路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 从数据行读取
        /// </summary>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            FilePath = BaseBusinessLogic.ConvertToString(dr[FieldFilePath]);
            return this;
        }
    }
}
