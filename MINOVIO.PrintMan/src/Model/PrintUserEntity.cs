using System;
using System.ComponentModel;
using DotNet.Model;
using DotNet.Utilities;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 常用发件人、收件人（本地表 PRINT_USER，ISSENDORRECEIVE：1 发件人，0 收件人）
    /// </summary>
    [Serializable]
    public class PrintUserEntity : BaseEntity
    {
        #region 表名与字段名
        /// <summary>
        /// 表名
        /// </summary>
        [Description("常用发件人、收件人")]
        public static string TableName = "PRINT_USER";
        /// <summary>
        /// 主键
        /// </summary>
        public static string FieldId = "Id";
        /// <summary>
        /// 姓名
        /// </summary>
        public static string FieldRealname = "RealName";
        /// <summary>
        /// 手机
        /// </summary>
        public static string FieldMobile = "MOBILE";
        /// <summary>
        /// 电话
        /// </summary>
        public static string FieldTelePhone = "TELEPHONE";
        /// <summary>
        /// 省份
        /// </summary>
        public static string FieldProvince = "PROVINCE";
        /// <summary>
        /// 省份主键
        /// </summary>
        public static string FieldProvinceId = "PROVINCE_ID";
        /// <summary>
        /// 城市
        /// </summary>
        public static string FieldCity = "CITY";
        /// <summary>
        /// 城市主键
        /// </summary>
        public static string FieldCityId = "CITY_ID";
        /// <summary>
        /// 区县
        /// </summary>
        public static string FieldCounty = "COUNTY";
        /// <summary>
        /// 区县主键
        /// </summary>
        public static string FieldCountyId = "COUNTY_ID";
        /// <summary>
        /// 详细地址
        /// </summary>
        public static string FieldAddress = "ADDRESS";
        /// <summary>
        /// 身份证号码
        /// </summary>
        public static string FieldIdCard = "ID_CARD";
        /// <summary>
        /// 单位
        /// </summary>
        public static string FieldCompany = "COMPANY";
        /// <summary>
        /// 部门
        /// </summary>
        public static string FieldDepartment = "DEPARTMENT";
        /// <summary>
        /// 邮编
        /// </summary>
        public static string FieldPostcode = "POSTCODE";
        /// <summary>
        /// 是否默认（"1" 是）
        /// </summary>
        public static string FieldIsDefault = "IsDefault";
        /// <summary>
        /// 备注
        /// </summary>
        public static string FieldRemark = "REMARK";
        /// <summary>
        /// 发件人还是收件人（"1" 发件人，"0" 收件人）
        /// </summary>
        public static string FieldIssendorreceive = "ISSENDORRECEIVE";
        /// <summary>
        /// 创建者
        /// </summary>
        public static string FieldCreateUserName = "CREATE_USER_NAME";
        /// <summary>
        /// 修改者
        /// </summary>
        public static string FieldModifiedUserName = "MODIFIED_USER_NAME";
        /// <summary>
        /// 创建时间
        /// </summary>
        public static string FieldCreateOn = "CREATEON";
        /// <summary>
        /// 修改时间
        /// </summary>
        public static string FieldModifiedOn = "MODIFIEDON";
        #endregion

        #region 属性
        /// <summary>
        /// 主键（数据库生成）
        /// </summary>
        [FieldDescription("主键", false)]
        public int? Id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        [FieldDescription("姓名")]
        public string Realname { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        [FieldDescription("手机")]
        public string Mobile { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [FieldDescription("电话")]
        public string TelePhone { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        [FieldDescription("省份")]
        public string Province { get; set; }
        /// <summary>
        /// 省份主键
        /// </summary>
        [FieldDescription("省份主键")]
        public string ProvinceId { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        [FieldDescription("城市")]
        public string City { get; set; }
        /// <summary>
        /// 城市主键
        /// </summary>
        [FieldDescription("城市主键")]
        public string CityId { get; set; }
        /// <summary>
        /// 区县
        /// </summary>
        [FieldDescription("区县")]
        public string County { get; set; }
        /// <summary>
        /// 区县主键
        /// </summary>
        [FieldDescription("区县主键")]
        public string CountyId { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        [FieldDescription("详细地址")]
        public string Address { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        [FieldDescription("身份证号码")]
        public string IdCard { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [FieldDescription("单位")]
        public string Company { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        [FieldDescription("部门")]
        public string Department { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        [FieldDescription("邮编")]
        public string Postcode { get; set; }
        /// <summary>
        /// 是否默认（"1" 是）
        /// </summary>
        [FieldDescription("默认")]
        public string IsDefault { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [FieldDescription("备注")]
        public string Remark { get; set; }
        /// <summary>
        /// 发件人还是收件人（"1" 发件人，"0" 收件人）
        /// </summary>
        [FieldDescription("发件人或收件人")]
        public string Issendorreceive { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        [FieldDescription("创建者", false)]
        public string CreateUserName { get; set; }
        /// <summary>
        /// 修改者
        /// </summary>
        [FieldDescription("修改者", false)]
        public string ModifiedUserName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [FieldDescription("创建时间", false)]
        public DateTime CreateOn { get; set; }
        #endregion

        /// <summary>
        /// 从数据行读取
        /// </summary>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            Id = BaseBusinessLogic.ConvertToNullableInt(dr[FieldId]);
            Realname = BaseBusinessLogic.ConvertToString(dr[FieldRealname]);
            Mobile = BaseBusinessLogic.ConvertToString(dr[FieldMobile]);
            TelePhone = BaseBusinessLogic.ConvertToString(dr[FieldTelePhone]);
            Province = BaseBusinessLogic.ConvertToString(dr[FieldProvince]);
            ProvinceId = BaseBusinessLogic.ConvertToString(dr[FieldProvinceId]);
            City = BaseBusinessLogic.ConvertToString(dr[FieldCity]);
            CityId = BaseBusinessLogic.ConvertToString(dr[FieldCityId]);
            County = BaseBusinessLogic.ConvertToString(dr[FieldCounty]);
            CountyId = BaseBusinessLogic.ConvertToString(dr[FieldCountyId]);
            Address = BaseBusinessLogic.ConvertToString(dr[FieldAddress]);
            IdCard = BaseBusinessLogic.ConvertToString(dr[FieldIdCard]);
            Company = BaseBusinessLogic.ConvertToString(dr[FieldCompany]);
            Department = BaseBusinessLogic.ConvertToString(dr[FieldDepartment]);
            Postcode = BaseBusinessLogic.ConvertToString(dr[FieldPostcode]);
            IsDefault = BaseBusinessLogic.ConvertToString(dr[FieldIsDefault]);
            Remark = BaseBusinessLogic.ConvertToString(dr[FieldRemark]);
            Issendorreceive = BaseBusinessLogic.ConvertToString(dr[FieldIssendorreceive]);
            CreateUserName = BaseBusinessLogic.ConvertToString(dr[FieldCreateUserName]);
            ModifiedUserName = BaseBusinessLogic.ConvertToString(dr[FieldModifiedUserName]);
            CreateOn = BaseBusinessLogic.ConvertToDateTime(dr[FieldCreateOn]);
            return this;
        }
    }
}
