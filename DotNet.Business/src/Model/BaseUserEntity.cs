using System;
using DotNet.Utilities;

namespace DotNet.Model
{
    /// <summary>
    /// 用户（用户中心）
    /// </summary>
    [Serializable]
    public class BaseUserEntity : BaseEntity
    {
        #region 字段名
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "BaseUser";
        /// <summary>
        /// 主键
        /// </summary>
        public static string FieldId = "Id";
        /// <summary>
        /// 编号
        /// </summary>
        public static string FieldCode = "Code";
        /// <summary>
        /// 姓名
        /// </summary>
        public static string FieldRealName = "RealName";
        /// <summary>
        /// 网点编号
        /// </summary>
        public static string FieldCompanyCode = "CompanyCode";
        /// <summary>
        /// 网点名称
        /// </summary>
        public static string FieldCompanyName = "CompanyName";
        /// <summary>
        /// 有效
        /// </summary>
        public static string FieldEnabled = "Enabled";
        /// <summary>
        /// 删除标志
        /// </summary>
        public static string FieldDeletionStateCode = "DeletionStateCode";
        /// <summary>
        /// 修改时间
        /// </summary>
        public static string FieldModifiedOn = "ModifiedOn";
        #endregion

        #region 属性
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 网点编号
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 有效（0 为停用）
        /// </summary>
        public int Enabled { get; set; }
        /// <summary>
        /// 删除标志（1 为已删除）
        /// </summary>
        public int DeletionStateCode { get; set; }
        #endregion

        /// <summary>
        /// 从数据行读取实体
        /// </summary>
        /// <param name="dr">数据行</param>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            Id = BaseBusinessLogic.ConvertToString(dr[FieldId]);
            Code = BaseBusinessLogic.ConvertToString(dr[FieldCode]);
            RealName = BaseBusinessLogic.ConvertToString(dr[FieldRealName]);
            CompanyCode = BaseBusinessLogic.ConvertToString(dr[FieldCompanyCode]);
            CompanyName = BaseBusinessLogic.ConvertToString(dr[FieldCompanyName]);
            Enabled = BaseBusinessLogic.ConvertToInt(dr[FieldEnabled], 1);
            DeletionStateCode = BaseBusinessLogic.ConvertToInt(dr[FieldDeletionStateCode], 0);
            return this;
        }
    }
}
