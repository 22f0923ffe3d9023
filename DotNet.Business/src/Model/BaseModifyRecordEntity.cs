using System;
using DotNet.Utilities;

namespace DotNet.Model
{
    /// <summary>
    /// 修改记录：实体的一个字段被修改时的一条日志（存在“表名_LOG”表中）
    /// </summary>
    [Serializable]
    public class BaseModifyRecordEntity : BaseEntity
    {
        #region 字段名
        /// <summary>
        /// 主键
        /// </summary>
        public static string FieldId = "Id";
        /// <summary>
        /// 表编号
        /// </summary>
        public static string FieldTableCode = "TableCode";
        /// <summary>
        /// 表描述
        /// </summary>
        public static string FieldTableDescription = "TableDescription";
        /// <summary>
        /// 列编号
        /// </summary>
        public static string FieldColumnCode = "ColumnCode";
        /// <summary>
        /// 列描述
        /// </summary>
        public static string FieldColumnDescription = "ColumnDescription";
        /// <summary>
        /// 记录主键
        /// </summary>
        public static string FieldRecordKey = "RecordKey";
        /// <summary>
        /// 原值
        /// </summary>
        public static string FieldOldValue = "OldValue";
        /// <summary>
        /// 新值
        /// </summary>
        public static string FieldNewValue = "NewValue";
        /// <summary>
        /// 修改者 IP
        /// </summary>
        public static string FieldCreateIP = "CreateIP";
        /// <summary>
        /// 修改者
        /// </summary>
        public static string FieldCreateBy = "CreateBy";
        /// <summary>
        /// 修改时间
        /// </summary>
        public static string FieldCreateOn = "CreateOn";
        #endregion

        #region 属性
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 表编号
        /// </summary>
        public string TableCode { get; set; }
        /// <summary>
        /// 表描述
        /// </summary>
        public string TableDescription { get; set; }
        /// <summary>
        /// 列编号
        /// </summary>
        public string ColumnCode { get; set; }
        /// <summary>
        /// 列描述
        /// </summary>
        public string ColumnDescription { get; set; }
        /// <summary>
        /// 记录主键
        /// </summary>
        public string RecordKey { get; set; }
        /// <summary>
        /// 原值
        /// </summary>
        public string OldValue { get; set; }
        /// <summary>
        /// 新值
        /// </summary>
        public string NewValue { get; set; }
        /// <summary>
        /// 修改者 IP
        /// </summary>
        public string CreateIP { get; set; }
        /// <summary>
        /// 修改者
        /// </summary>
        public string CreateBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime CreateOn { get; set; }
        #endregion

        #region protected override BaseEntity GetFrom(IDataRow dr) 从数据行读取实体
        /// <summary>
        /// 从数据行读取实体
        /// </summary>
        /// <param name="dr">数据行</param>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            Id = BaseBusinessLogic.ConvertToString(dr[FieldId]);
            TableCode = BaseBusinessLogic.ConvertToString(dr[FieldTableCode]);
            TableDescription = BaseBusinessLogic.ConvertToString(dr[FieldTableDescription]);
            ColumnCode = BaseBusinessLogic.ConvertToString(dr[FieldColumnCode]);
            ColumnDescription = BaseBusinessLogic.ConvertToString(dr[FieldColumnDescription]);
            RecordKey = BaseBusinessLogic.ConvertToString(dr[FieldRecordKey]);
            OldValue = BaseBusinessLogic.ConvertToString(dr[FieldOldValue]);
            NewValue = BaseBusinessLogic.ConvertToString(dr[FieldNewValue]);
            CreateIP = BaseBusinessLogic.ConvertToString(dr[FieldCreateIP]);
            CreateBy = BaseBusinessLogic.ConvertToString(dr[FieldCreateBy]);
            CreateOn = BaseBusinessLogic.ConvertToDateTime(dr[FieldCreateOn]);
            return this;
        }
        #endregion
    }
}
