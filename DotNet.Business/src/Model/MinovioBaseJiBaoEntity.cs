using System;
using System.ComponentModel;
using DotNet.Model;
using DotNet.Utilities;

namespace MINOVIO.Print.Model
{
    /// <summary>
    /// 集包地基础资料：集包地代码与目的转运公司
    /// </summary>
    [Serializable]
    public class MinovioBaseJiBaoEntity : BaseEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        [Description("集包地基础资料")]
        public static string TableName = "MINOVIO_BASE_JIBAO";
        /// <summary>
        /// 集包地代码
        /// </summary>
        public static string FieldJiBaoCode = "JiBaoCode";
        /// <summary>
        /// 集包地
        /// </summary>
        public static string FieldJiBao = "JiBao";
        /// <summary>
        /// 集包类型
        /// </summary>
        public static string FieldJiBaoCategory = "JiBaoCategory";
        /// <summary>
        /// 转运公司代码
        /// </summary>
        public static string FieldTransferCompanyCode = "TransferCompanyCode";
        /// <summary>
        /// 转运公司
        /// </summary>
        public static string FieldTransferCompany = "TransferCompany";

        /// <summary>
        /// 集包地代码
        /// </summary>
        public string JiBaoCode { get; set; }
        /// <summary>
        /// 集包地
        /// </summary>
        public string JiBao { get; set; }
        /// <summary>
        /// 集包类型
        /// </summary>
        public string JiBaoCategory { get; set; }
        /// <summary>
        /// 转运公司代码
        /// </summary>
        public string TransferCompanyCode { get; set; }
        /// <summary>
        /// 转运公司
        /// </summary>
        public string TransferCompany { get; set; }

        /// <summary>
        /// 从数据行读取实体
        /// </summary>
        /// <param name="dr">数据行</param>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            JiBaoCode = BaseBusinessLogic.ConvertToString(dr[FieldJiBaoCode]);
            JiBao = BaseBusinessLogic.ConvertToString(dr[FieldJiBao]);
            JiBaoCategory = BaseBusinessLogic.ConvertToString(dr[FieldJiBaoCategory]);
            TransferCompanyCode = BaseBusinessLogic.ConvertToString(dr[FieldTransferCompanyCode]);
            TransferCompany = BaseBusinessLogic.ConvertToString(dr[FieldTransferCompany]);
            return this;
        }
    }
}
