/*
 * Describes one salesperson business card record of ten string values, such as job code, name,
 * mobile, outlet details and QR code links. Each value has a static Field string naming its
 * database column, a static Map string, and a property tagged with a display description and a
 * Redis field key. Each property simply stores and returns its backing field, with no checks.
 * GetFrom fills the properties from a data row, copying only the columns the row contains, then
 * passes the same row to GetFromExpand and returns this same instance.
 */
using System;
using System.Runtime.Serialization;
using DotNet.Model;
using DotNet.Utilities;


namespace MINOVIO.PrintMan.Model
{
	/// <summary>
	/// 用户业务员名片;
	/// </summary>
	[Serializable]
    [DataContract]
    public class BaseUserExpressCardEntity : BaseEntity
    {
        /// <summary>
        /// Like every Field and Map string in this class, this is static but not readonly, so
        /// reassigning it changes the value for all instances at once.
        /// </summary>
        public static string TableName = "BASE_USER_EXPRESS_CARD";

        ///<summary>
        /// 工号
        ///</summary>
        public static string FieldCode = "CODE";

        ///<summary>
        /// 工号
        ///</summary>
        public static string MapCode = "Code";

        /// <summary>
        /// Backing field for Code; the setter stores any value, including null or empty, without
        /// trimming or validation.
        /// </summary>
        private string _code;
        ///<summary>
        /// 工号
        ///</summary> 
        [DotNet.Model.FieldDescription("工号",true),DotNet.Utilities.RedisFieldAttribute("F1")]
        [DataMember]
        public string Code
        {
            get { return _code; }
            set
            {
                _code = value;
            }
        }


        ///<summary>
        /// 姓名
        ///</summary>
        public static string FieldRealname = "REALNAME";

        ///<summary>
        /// 姓名
        ///</summary>
        public static string MapRealname = "Realname";

        private string _realname;
        ///<summary>
        /// 姓名
        ///</summary> 
        [DotNet.Model.FieldDescription("姓名",true),DotNet.Utilities.RedisFieldAttribute("F2")]
        [DataMember]
        public string RealName
        {
            get { return _realname; }
            set
            {
                _realname = value;
            }
        }


        ///<summary>
        /// 手机号
        ///</summary>
        public static string FieldMobile = "MOBILE";

        ///<summary>
        /// 手机号
        ///</summary>
        public static string MapMobile = "Mobile";

        private string _mobile;
        ///<summary>
        /// 手机号
        ///</summary> 
        [DotNet.Model.FieldDescription("手机号",true),DotNet.Utilities.RedisFieldAttribute("F3")]
        [DataMember]
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                _mobile = value;
            }
        }


        ///<summary>
        /// 网点名称
        ///</summary>
        public static string FieldCompanyname = "COMPANYNAME";

        ///<summary>
        /// 网点名称
        ///</summary>
        public static string MapCompanyname = "Companyname";

        private string _companyname;
        ///<summary>
        /// 网点名称
        ///</summary> 
        [DotNet.Model.FieldDescription("网点名称",true),DotNet.Utilities.RedisFieldAttribute("F4")]
        [DataMember]
        public string CompanyName
        {
            get { return _companyname; }
            set
            {
                _companyname = value;
            }
        }


        ///<summary>
        /// 网点编号
        ///</summary>
        public static string FieldCompanycode = "COMPANYCODE";

        ///<summary>
        /// 网点编号
        ///</summary>
        public static string MapCompanycode = "Companycode";

        private string _companycode;
        ///<summary>
        /// 网点编号
        ///</summary> 
        [DotNet.Model.FieldDescription("网点编号",true),DotNet.Utilities.RedisFieldAttribute("F5")]
        [DataMember]
        public string CompanyCode
        {
            get { return _companycode; }
            set
            {
                _companycode = value;
            }
        }


        ///<summary>
        /// 网点地址
        ///</summary>
        public static string FieldCompanyaddress = "COMPANYADDRESS";

        ///<summary>
        /// 网点地址
        ///</summary>
        public static string MapCompanyaddress = "Companyaddress";

        private string _companyaddress;
        ///<summary>
        /// 网点地址
        ///</summary> 
        [DotNet.Model.FieldDescription("网点地址",true),DotNet.Utilities.RedisFieldAttribute("F6")]
        [DataMember]
        public string CompanyAddress
        {
            get { return _companyaddress; }
            set
            {
                _companyaddress = value;
            }
        }


        ///<summary>
        /// 网点查询电话
        ///</summary>
        public static string FieldOuterphone = "OUTERPHONE";

        ///<summary>
        /// 网点查询电话
        ///</summary>
        public static string MapOuterphone = "Outerphone";

        private string _outerphone;
        ///<summary>
        /// 网点查询电话
        ///</summary> 
        [DotNet.Model.FieldDescription("网点查询电话",true),DotNet.Utilities.RedisFieldAttribute("F7")]
        [DataMember]
        public string OuterPhone
        {
            get { return _outerphone; }
            set
            {
                _outerphone = value;
            }
        }


        ///<summary>
        /// 业务员微信公众号寄件二维码链接地址
        ///</summary>
        public static string FieldWeChatqrcodeurl = "WECHATQRCODEURL";

        ///<summary>
        /// 业务员微信公众号寄件二维码
        ///</summary>
        public static string MapWeChatqrcodeurl = "WeChatqrcodeurl";

        /// <summary>
        /// The Field and property describe a link address, so the stored value is a URL string
        /// rather than image data.
        /// </summary>
        private string _weChatqrcodeurl;
        ///<summary>
        /// 业务员微信公众号寄件二维码链接地址
        ///</summary> 
        [DotNet.Model.FieldDescription("业务员微信公众号寄件二维码链接地址",true),DotNet.Utilities.RedisFieldAttribute("F8")]
        [DataMember]
        public string WeChatQrCodeUrl
        {
            get { return _weChatqrcodeurl; }
            set
            {
                _weChatqrcodeurl = value;
            }
        }

        /// <summary>
        /// 若已经存在业务员名片,修改该值; 否则新增名片表
        /// </summary>
        public static string FieldId = "ID";
        /// <summary>
        /// Id has Field and Map names like the other values but is kept as a string, not a number,
        /// both here and after GetFrom reads it.
        /// </summary>
        public static string MapId = "Id";
        private string _id;
        /// <summary>
        /// Redis keys F1 to F10 are each used once in this class, one per property in declaration
        /// order, with Id on F9.
        /// </summary>
        [DotNet.Model.FieldDescription("id", true), DotNet.Utilities.RedisFieldAttribute("F9")]
        [DataMember]
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }


        /// <summary>
        /// 存放链接地址,不存放图片;
        /// </summary>
        public static string FieldWxAppQrCodeUrl = "WXAPP_QRCODE_URL";
        /// <summary>
        /// This column name uses an underscore form unlike the other columns, so the data row must
        /// carry a column with this name for GetFrom to read WxAppQrCodeUrl.
        /// </summary>
        public static string MapWxAppQrCodeUrl = "WxAppQrCodeUrl";

        /// <summary>
        /// Holds a link address only, per the column note above, with no format check on the
        /// string.
        /// </summary>
        private string _wxAppqrcodeurl;
        [DotNet.Model.FieldDescription("业务员微信小程序寄件二维码链接地址", true), DotNet.Utilities.RedisFieldAttribute("F10")]
        [DataMember]
        public string WxAppQrCodeUrl
        {
            get { return _wxAppqrcodeurl; }
            set
            {
                _wxAppqrcodeurl = value;
            }
        }

        #region BaseEntity 成员

        /// <summary>
        /// Reads each of the ten columns independently: a column absent from the row leaves its
        /// property at its prior value, so reusing an instance can mix old and new data. Example: a
        /// row holding only CODE and MOBILE sets Code and Mobile and keeps the other eight as they
        /// were.
        /// </summary>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            // The ContainsColumn check lets a partial row be read without indexing a column the
            // row does not have.
            if (dr.ContainsColumn(FieldCode))
            {
                // Each cell goes through BaseBusinessLogic.ConvertToString, so the property
                // receives whatever string that helper produces for the raw cell, whatever its
                // type.
                Code = BaseBusinessLogic.ConvertToString(dr[FieldCode]);
            }
            if (dr.ContainsColumn(FieldRealname))
            {
                RealName = BaseBusinessLogic.ConvertToString(dr[FieldRealname]);
            }
            if (dr.ContainsColumn(FieldMobile))
            {
                Mobile = BaseBusinessLogic.ConvertToString(dr[FieldMobile]);
            }
            if (dr.ContainsColumn(FieldCompanyname))
            {
                CompanyName = BaseBusinessLogic.ConvertToString(dr[FieldCompanyname]);
            }
            if (dr.ContainsColumn(FieldCompanycode))
            {
                CompanyCode = BaseBusinessLogic.ConvertToString(dr[FieldCompanycode]);
            }
            if (dr.ContainsColumn(FieldCompanyaddress))
            {
                CompanyAddress = BaseBusinessLogic.ConvertToString(dr[FieldCompanyaddress]);
            }
            if (dr.ContainsColumn(FieldOuterphone))
            {
                OuterPhone = BaseBusinessLogic.ConvertToString(dr[FieldOuterphone]);
            }
            if (dr.ContainsColumn(FieldWeChatqrcodeurl))
            {
                WeChatQrCodeUrl = BaseBusinessLogic.ConvertToString(dr[FieldWeChatqrcodeurl]);
            }
            // Id is read after the display columns, but the order has no effect because each
            // column sets only its own property.
            if (dr.ContainsColumn(FieldId))
            {
                Id = BaseBusinessLogic.ConvertToString(dr[FieldId]);
            }
            if (dr.ContainsColumn(FieldWxAppQrCodeUrl))
            {
                WxAppQrCodeUrl = BaseBusinessLogic.ConvertToString(dr[FieldWxAppQrCodeUrl]);
            }

            // Runs after all ten columns have been read, so GetFromExpand works with the same row
            // and the properties already filled.
            GetFromExpand(dr);

            // Returns this instance rather than a new object, so the caller gets back the object
            // it called GetFrom on.
            return this;
        }

        #endregion
    }
}
