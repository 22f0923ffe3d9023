using System;
using DotNet.Utilities;

namespace DotNet.Model
{
    /// <summary>
    /// 组织机构（网点，用户中心）
    /// </summary>
    [Serializable]
    public class BaseOrganizeEntity : BaseEntity
    {
        #region 字段名
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "BaseOrganize";
        /// <summary>
        /// 主键
        /// </summary>
        public static string FieldId = "Id";
        /// <summary>
        /// 编号
        /// </summary>
        public static string FieldCode = "Code";
        /// <summary>
        /// 名称
        /// </summary>
        public static string FieldFullName = "FullName";
        /// <summary>
        /// 地址
        /// </summary>
        public static string FieldAddress = "Address";
        /// <summary>
        /// 对外电话
        /// </summary>
        public static string FieldOuterPhone = "OuterPhone";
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
        /// 名称
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 对外电话
        /// </summary>
        public string OuterPhone { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 区县
        /// </summary>
        public string District { get; set; }
        #endregion

        /// <summary>
        /// 从数据行读取实体
        /// </summary>
        /// <param name="dr">数据行</param>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            Id = BaseBusinessLogic.ConvertToString(dr[FieldId]);
            Code = BaseBusinessLogic.ConvertToString(dr[FieldCode]);
            FullName = BaseBusinessLogic.ConvertToString(dr[FieldFullName]);
            Address = BaseBusinessLogic.ConvertToString(dr[FieldAddress]);
            OuterPhone = BaseBusinessLogic.ConvertToString(dr[FieldOuterPhone]);
            // 省市区是后加的列，早先建的库里没有
            if (dr.ContainsColumn("Province"))
            {
                Province = BaseBusinessLogic.ConvertToString(dr["Province"]);
                City = BaseBusinessLogic.ConvertToString(dr["City"]);
                District = BaseBusinessLogic.ConvertToString(dr["District"]);
            }
            return this;
        }
    }
}
