/*
 * Holds one monthly-settlement customer record for a user and fills itself from a data row. Each
 * value sits in a private backing field behind a plain get/set property. Each property is tagged
 * for the DataContract serializer, for RedisField and for FieldDescription. GetFrom overrides
 * BaseEntity and copies every column the row actually contains into the matching property,
 * converting by the property's type. It then calls GetFromExpand and returns the same instance.
 * The public static FieldX strings name the columns GetFrom reads, and TableName and the MapX
 * strings give the table name and property names next to them.
 */
namespace MINOVIO.PrintMan.Model
{
    using DotNet.Model;
    using DotNet.Utilities;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 月结客户（个人版，仅记录网点和电子信息设定）
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class BaseUserMonthCustomerEntity : BaseEntity
    {
        #region 获取/设置 字段值
        /// <summary>
        /// String backing fields start as string.Empty, so a new instance, or one loaded from a row
        /// without that column, returns an empty string rather than null. Because the class is
        /// [Serializable], binary serialization stores these private fields by name, so renaming
        /// one changes that stored form even when the public property keeps its name.
        /// </summary>
        private string _id = string.Empty;
        /// <summary>
        /// 主键
        /// </summary>
        [DotNet.Model.FieldDescription("主键", true)]
        [RedisField("F1")]
        [DataMember]
        public string Id
        {
            // Getting and setting only touch the backing field and nothing else runs, so assigning
            // a property never reaches the database or any cache by itself.
            get { return _id; }
            // The setter stores the value as given with no check, so null, an Id already used by
            // another record, or a value longer than the 50 characters noted on FieldId can all be
            // assigned to the object.
            set { _id = value; }
        }

        private string _userId = string.Empty;
        /// <summary>
        /// 用户ID
        /// </summary>
        [DotNet.Model.FieldDescription("用户ID", true)]
        [RedisField("F2")  ]
        [DataMember]
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// CardNumber and CustomerCode are separate values read from CARD_NUMBER and CUSTOMER_CODE.
        /// GetFrom handles each on its own, so a row that holds only one of them leaves the other
        /// at its earlier value.
        /// </summary>
        private string _cardNumber = string.Empty;
        /// <summary>
        /// 月结卡号
        /// </summary>
        [DotNet.Model.FieldDescription("月结卡号", true)]
        [RedisField("F3")]
        [DataMember]
        public string CardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }

        private string _customerCode = string.Empty;
        /// <summary>
        /// 月结客户编号
        /// </summary>
        [DotNet.Model.FieldDescription("月结客户编号", true)]
        [RedisField("F4")]
        [DataMember]
        public string CustomerCode
        {
            get { return _customerCode; }
            set { _customerCode = value; }
        }

        private string _customerName = string.Empty;
        /// <summary>
        /// 月结客户名称（简称）
        /// </summary>
        [DotNet.Model.FieldDescription("月结客户名称（简称）", true)]
        [RedisField("F5")]
        [DataMember]
        public string CustomerName
        {
            get { return _customerName; }
            set { _customerName = value; }
        }

        private string _companyName = string.Empty;
        /// <summary>
        /// 合作网点
        /// </summary>
        [DotNet.Model.FieldDescription("合作网点", true)]
        [RedisField("F6")]
        [DataMember]
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        private string _companyCode = string.Empty;
        /// <summary>
        /// 合作网点编号
        /// </summary>
        [DotNet.Model.FieldDescription("合作网点编号", true)]
        [RedisField("F7")]
        [DataMember]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        /// <summary>
        /// CompanyId is a string like the other identifiers here, not a number, and GetFrom reads
        /// it with ConvertToString rather than an integer conversion, so it is stored and compared
        /// as text.
        /// </summary>
        private string _companyId = string.Empty;
        /// <summary>
        /// 合作网点ID
        /// </summary>
        [DotNet.Model.FieldDescription("合作网点ID", true)]
        [RedisField("F8")]
        [DataMember]
        public string CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        /// <summary>
        /// IsDefault, DeletionStateCode and Enabled are plain ints with no enum or range check, so
        /// any integer can be stored, and an unset one reads as 0. Under the selection rule in the
        /// summary, a record with IsDefault=1 and Enabled=1 but DeletionStateCode=1 is not the one
        /// chosen, and neither is one with Enabled=0.
        /// </summary>
        private int _isDefault;
        /// <summary>
        /// 默认月结客户编号(1:默认,0:不默认)
        /// Enabled=1&&Deleted=0&&IsDefault=1 作为下单月结客户编号
        /// </summary>
        [DotNet.Model.FieldDescription("默认月结客户编号(1:默认,0:不默认)", true)]
        [RedisField("F9")]
        [DataMember]
        public int IsDefault
        {
            get { return _isDefault; }
            // The setter only changes this instance and never looks at the user's other records,
            // so by itself it cannot keep a single default per user; setting 1 on two records
            // leaves both at 1.
            set { _isDefault = value; }
        }

        /// <summary>
        /// GetFrom reads DELETION_STATE_CODE with ConvertToInt and 0 as the second argument, the
        /// same call it uses for IS_DEFAULT and ENABLED, because all three properties are
        /// non-nullable ints.
        /// </summary>
        private int _deletionStateCode;
        /// <summary>
        /// 是否删除(1已删除,0未删除)
        /// </summary>
        [DotNet.Model.FieldDescription("是否删除", true)]
        [RedisField("F10")]
        [DataMember]
        public int DeletionStateCode
        {
            get { return _deletionStateCode; }
            set { _deletionStateCode = value; }
        }

        private int _enabled;
        /// <summary>
        /// 是否可用(1可用,0不可用)
        /// </summary>
        [DotNet.Model.FieldDescription("是否可用", true)]
        [RedisField("F11")]
        [DataMember]
        public int Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Remark is free text of any length in memory. Its REMARK column may hold null, and
        /// GetFrom passes whatever it holds through ConvertToString.
        /// </summary>
        private string _remark = string.Empty;
        /// <summary>
        /// 备注
        /// 暂时存储网点抬头和付款说明
        /// </summary>
        [DotNet.Model.FieldDescription("备注", true)]
        [RedisField("F12")]
        [DataMember]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// CreateOn is a non-nullable DateTime, so an instance never loaded from a row, or loaded
        /// from one without CREATE_ON, holds DateTime.MinValue rather than null. Code that tests
        /// for an unset creation time has to compare against that value.
        /// </summary>
        private DateTime _createOn;
        /// <summary>
        /// 创建时间
        /// </summary>
        [DotNet.Model.FieldDescription("创建时间", true)]
        [RedisField("F13")]
        [DataMember]
        public DateTime CreateOn
        {
            get { return _createOn; }
            set { _createOn = value; }
        }

        /// <summary>
        /// CreateOn, CreateIP, CreateUserId and CreateBy are independent properties. Assigning one
        /// does not update the others, and GetFrom loads each only if its own column is present.
        /// </summary>
        private string _createIP = string.Empty;
        /// <summary>
        /// 创建IP
        /// </summary>
        [DotNet.Model.FieldDescription("创建IP", true)]
        [RedisField("F14")]
        [DataMember]
        public string CreateIP
        {
            get { return _createIP; }
            set { _createIP = value; }
        }

        private string _createUserId = string.Empty;
        /// <summary>
        /// 创建人ID
        /// </summary>
        [DotNet.Model.FieldDescription("创建人ID", true)]
        [RedisField("F15")]
        [DataMember]
        public string CreateUserId
        {
            get { return _createUserId; }
            set { _createUserId = value; }
        }

        private string _createBy = string.Empty;
        /// <summary>
        /// 创建人
        /// </summary>
        [DotNet.Model.FieldDescription("创建人", true)]
        [RedisField("F16")]
        [DataMember]
        public string CreateBy
        {
            get { return _createBy; }
            set { _createBy = value; }
        }

        /// <summary>
        /// Unlike CreateOn, ModifiedOn is a DateTime?, so null means no modification time was
        /// recorded. GetFrom fills it with ConvertToNullableDateTime rather than ConvertToDateTime,
        /// and AuditDate is handled the same way.
        /// </summary>
        private DateTime? _modifiedOn;
        /// <summary>
        /// 修改时间
        /// </summary>
        [DotNet.Model.FieldDescription("修改时间", true)]
        [RedisField("F17")]
        [DataMember]
        public DateTime? ModifiedOn
        {
            get { return _modifiedOn; }
            set { _modifiedOn = value; }
        }

        private string _modifiedIP = string.Empty;
        /// <summary>
        /// 修改IP
        /// </summary>
        [DotNet.Model.FieldDescription("修改IP", true)]
        [RedisField("F18")]
        [DataMember]
        public string ModifiedIP
        {
            get { return _modifiedIP; }
            set { _modifiedIP = value; }
        }

        private string _modifiedUserId = string.Empty;
        /// <summary>
        /// 修改人ID
        /// </summary>
        [DotNet.Model.FieldDescription("修改人ID", true)]
        [RedisField("F19")]
        [DataMember]
        public string ModifiedUserId
        {
            get { return _modifiedUserId; }
            set { _modifiedUserId = value; }
        }

        private string _modifiedBy = string.Empty;
        /// <summary>
        /// 修改人
        /// </summary>
        [DotNet.Model.FieldDescription("修改人", true)]
        [RedisField("F20")]
        [DataMember]
        public string ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }

        /// <summary>
        /// The contact name and mobile are kept as plain strings. No format check is made on
        /// CustomerMobile, so any text, including an empty string, is accepted.
        /// </summary>
        private string _customerLinkMan = string.Empty;
        /// <summary>
        /// 联系人
        /// </summary>
        [DotNet.Model.FieldDescription("联系人", true)]
        [RedisField("F21")]
        [DataMember]
        public string CustomerLinkMan
        {
            get { return _customerLinkMan; }
            set { _customerLinkMan = value; }
        }

        private string _customerMobile = string.Empty;
        /// <summary>
        /// 联系人手机号
        /// </summary>
        [DotNet.Model.FieldDescription("联系人手机号", true)]
        [RedisField("F22")]
        [DataMember]
        public string CustomerMobile
        {
            get { return _customerMobile; }
            set { _customerMobile = value; }
        }

        /// <summary>
        /// EmployeeCode and EmployeeName describe the same bound salesperson but are stored and
        /// loaded separately. Changing the binding therefore means setting both, or the code and
        /// name will no longer match.
        /// </summary>
        private string _employeeCode = string.Empty;
        /// <summary>
        /// 绑定业务员工号
        /// </summary>
        [DotNet.Model.FieldDescription("绑定业务员工号", true)]
        [RedisField("F23")]
        [DataMember]
        public string EmployeeCode
        {
            get { return _employeeCode; }
            set { _employeeCode = value; }
        }

        /// <summary>
        /// BillPeriod is an int?, so a missing period stays null and is distinct from 0. The setter
        /// accepts any integer, not only the 31, 7 and 365 listed in the summary. Its RedisField
        /// tag is F42, outside the run of its neighbours (F23 before it, F25 after), so check the
        /// whole list before giving a tag to a new property.
        /// </summary>
        private int? _billPeriod;
        /// <summary>
        /// 帐单周期
        /// 31=月结
        /// 7=周结（1-7号）
        /// 365=自定义（1-365号）
        /// </summary>
        [DotNet.Model.FieldDescription("帐单周期，31=月结，7=周结（1-7），365=自定义（1-365）", true)]
        [RedisField("F42")]
        [DataMember]
        public int? BillPeriod
        {
            get { return _billPeriod; }
            set { _billPeriod = value; }
        }

        private string _companyShortName = string.Empty;
        /// <summary>
        /// 公司简称
        /// </summary>
        [DotNet.Model.FieldDescription("公司简称", true)]
        [RedisField("F25")]
        [DataMember]
        public string CompanyShortName
        {
            get { return _companyShortName; }
            set { _companyShortName = value; }
        }

        private string _companyAddress = string.Empty;
        /// <summary>
        /// 公司地址
        /// </summary>
        [DotNet.Model.FieldDescription("公司地址", true)]
        [RedisField("F26")]
        [DataMember]
        public string CompanyAddress
        {
            get { return _companyAddress; }
            set { _companyAddress = value; }
        }

        /// <summary>
        /// A new instance holds string.Empty here. Any other value, such as a starting audit state,
        /// appears only after a setter call or a GetFrom read.
        /// </summary>
        private string _auditState = string.Empty;
        /// <summary>
        /// 审核状态
        /// </summary>
        [DotNet.Model.FieldDescription("审核状态", true)]
        [RedisField("F27")]
        [DataMember]
        public string AuditState
        {
            get { return _auditState; }
            set { _auditState = value; }
        }

        /// <summary>
        /// AuditUserName, AuditDate and AuditDescription together describe one audit decision, but
        /// each is assigned and loaded on its own, so a row can fill some of them and leave the
        /// rest unchanged.
        /// </summary>
        private string _auditUserName = string.Empty;
        /// <summary>
        /// 审核人
        /// </summary>
        [DotNet.Model.FieldDescription("审核人", true)]
        [RedisField("F28")]
        [DataMember]
        public string AuditUserName
        {
            get { return _auditUserName; }
            set { _auditUserName = value; }
        }

        private DateTime? _auditDate;
        /// <summary>
        /// 审核时间
        /// </summary>
        [DotNet.Model.FieldDescription("审核时间", true)]
        [RedisField("F29")]
        [DataMember]
        public DateTime? AuditDate
        {
            get { return _auditDate; }
            set { _auditDate = value; }
        }

        private string _employeeName = string.Empty;
        /// <summary>
        /// 绑定业务员名称
        /// </summary>
        [DotNet.Model.FieldDescription("绑定业务员名称", true)]
        [RedisField("F30")]
        [DataMember]
        public string EmployeeName
        {
            get { return _employeeName; }
            set { _employeeName = value; }
        }

        private string _auditDescription = string.Empty;
        /// <summary>
        /// 审核备注
        /// </summary>
        [DotNet.Model.FieldDescription("审核备注", true)]
        [RedisField("F31")]
        [DataMember]
        public string AuditDescription
        {
            get { return _auditDescription; }
            set { _auditDescription = value; }
        }

        private string _companyDepartment = string.Empty;
        /// <summary>
        /// 所在部门
        /// </summary>
        [DotNet.Model.FieldDescription("所在部门", true)]
        [RedisField("F32")]
        [DataMember]
        public string CompanyDepartment
        {
            get { return _companyDepartment; }
            set { _companyDepartment = value; }
        }

        /// <summary>
        /// IsShare is an int? that holds the 1 or 0 named in its summary, or null when never set.
        /// Its RedisField tag F88, like F82 on IsApplyElec, lies far outside the F1 to F32 run used
        /// above.
        /// </summary>
        private int? _isShare;
        /// <summary>
        /// 是否共享快递员的电子面单设置 1 为共享 0为否
        /// </summary>
        [DotNet.Model.FieldDescription("是否共享快递员的电子面单设置 1 为共享 0为否", true)]
        [RedisField("F88")]
        [DataMember]
        public int? IsShare
        {
            get { return _isShare; }
            set { _isShare = value; }
        }

        /// <summary>
        /// IsApplyElec holds a yes/no setting as a string rather than an int like IsShare. GetFrom
        /// reads it with ConvertToString, so whatever text the IS_APPLY_ELEC column holds is kept
        /// unchanged.
        /// </summary>
        private string _isApplyElec = string.Empty;
        /// <summary>
        /// 是否申请电子面单服务
        /// </summary>
        [DotNet.Model.FieldDescription("是否申请电子面单服务",true)]
        [RedisField("F82")]
        [DataMember]
        public string IsApplyElec
        {
            get { return _isApplyElec; }
            set { _isApplyElec = value; }
        }
        #endregion 获取/设置 字段值

        #region protected override BaseEntity GetFrom(DotNet.Model.IDataRow dr) 为子类提供从数据库转换该实体的方法
        /// <summary>
        /// 为子类提供从数据库转换该实体的方法，由框架代码自动调用
        /// </summary>
        /// <param name="dr">IDataRow类数据表的一行</param>
        protected override BaseEntity GetFrom(DotNet.Model.IDataRow dr)
        {
            // Every column is guarded by ContainsColumn, so a row from a query that selected only
            // some columns still loads. A missing column leaves its property untouched: the
            // initializer value on a fresh instance, or an earlier value when GetFrom runs again
            // on the same object. dr itself must not be null, since this first call dereferences
            // it.
            if (dr.ContainsColumn(FieldId))
            {
                // The column is looked up by the FieldId name ID, not by the property name Id that
                // MapId holds. Every block below follows the same FieldX pattern, for example
                // FieldUserId maps to USER_ID.
                Id = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldId]);
            }

            if (dr.ContainsColumn(FieldUserId))
            {
                UserId = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldUserId]);
            }

            if (dr.ContainsColumn(FieldCardNumber))
            {
                CardNumber = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCardNumber]);
            }

            if (dr.ContainsColumn(FieldCustomerCode))
            {
                CustomerCode = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCustomerCode]);
            }

            if (dr.ContainsColumn(FieldCustomerName))
            {
                CustomerName = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCustomerName]);
            }

            if (dr.ContainsColumn(FieldCompanyName))
            {
                CompanyName = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCompanyName]);
            }

            if (dr.ContainsColumn(FieldCompanyCode))
            {
                CompanyCode = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCompanyCode]);
            }

            if (dr.ContainsColumn(FieldCompanyId))
            {
                CompanyId = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCompanyId]);
            }

            if (dr.ContainsColumn(FieldIsDefault))
            {
                // Integer flags go through ConvertToInt with 0 as the second argument because
                // their properties are non-nullable. BillPeriod and IsShare below use
                // ConvertToNullableInt instead, to match their int? properties.
                IsDefault = DotNet.Utilities.BaseBusinessLogic.ConvertToInt(dr[FieldIsDefault], 0);
            }

            if (dr.ContainsColumn(FieldDeletionStateCode))
            {
                DeletionStateCode = DotNet.Utilities.BaseBusinessLogic.ConvertToInt(dr[FieldDeletionStateCode], 0);
            }

            if (dr.ContainsColumn(FieldEnabled))
            {
                Enabled = DotNet.Utilities.BaseBusinessLogic.ConvertToInt(dr[FieldEnabled], 0);
            }

            if (dr.ContainsColumn(FieldRemark))
            {
                Remark = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldRemark]);
            }

            if (dr.ContainsColumn(FieldCreateOn))
            {
                // CreateOn uses ConvertToDateTime because its property is non-nullable. ModifiedOn
                // and AuditDate below use ConvertToNullableDateTime so that their DateTime?
                // properties can stay null.
                CreateOn = DotNet.Utilities.BaseBusinessLogic.ConvertToDateTime(dr[FieldCreateOn]);
            }

            if (dr.ContainsColumn(FieldCreateIP))
            {
                CreateIP = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCreateIP]);
            }

            if (dr.ContainsColumn(FieldCreateUserId))
            {
                CreateUserId = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCreateUserId]);
            }

            if (dr.ContainsColumn(FieldCreateBy))
            {
                CreateBy = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCreateBy]);
            }

            if (dr.ContainsColumn(FieldModifiedOn))
            {
                ModifiedOn = DotNet.Utilities.BaseBusinessLogic.ConvertToNullableDateTime(dr[FieldModifiedOn]);
            }

            if (dr.ContainsColumn(FieldModifiedIP))
            {
                ModifiedIP = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldModifiedIP]);
            }

            if (dr.ContainsColumn(FieldModifiedUserId))
            {
                ModifiedUserId = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldModifiedUserId]);
            }

            if (dr.ContainsColumn(FieldModifiedBy))
            {
                ModifiedBy = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldModifiedBy]);
            }

            if (dr.ContainsColumn(FieldCustomerLinkMan))
            {
                CustomerLinkMan = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCustomerLinkMan]);
            }

            if (dr.ContainsColumn(FieldCustomerMobile))
            {
                CustomerMobile = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCustomerMobile]);
            }

            if (dr.ContainsColumn(FieldEmployeeCode))
            {
                EmployeeCode = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldEmployeeCode]);
            }

            if (dr.ContainsColumn(FieldBillPeriod))
            {
                // BillPeriod uses the nullable conversion, so the property can keep null rather
                // than turning a missing period into a number.
                BillPeriod = DotNet.Utilities.BaseBusinessLogic.ConvertToNullableInt(dr[FieldBillPeriod]);
            }

            if (dr.ContainsColumn(FieldCompanyShortName))
            {
                CompanyShortName = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCompanyShortName]);
            }

            if (dr.ContainsColumn(FieldCompanyAddress))
            {
                CompanyAddress = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCompanyAddress]);
            }

            if (dr.ContainsColumn(FieldAuditState))
            {
                AuditState = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldAuditState]);
            }

            if (dr.ContainsColumn(FieldAuditUserName))
            {
                AuditUserName = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldAuditUserName]);
            }

            if (dr.ContainsColumn(FieldAuditDate))
            {
                AuditDate = DotNet.Utilities.BaseBusinessLogic.ConvertToNullableDateTime(dr[FieldAuditDate]);
            }

            if (dr.ContainsColumn(FieldEmployeeName))
            {
                EmployeeName = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldEmployeeName]);
            }

            if (dr.ContainsColumn(FieldAuditDescription))
            {
                AuditDescription = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldAuditDescription]);
            }

            if (dr.ContainsColumn(FieldCompanyDepartment))
            {
                CompanyDepartment = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldCompanyDepartment]);
            }

            if (dr.ContainsColumn(FieldIsShare))
            {
                IsShare = DotNet.Utilities.BaseBusinessLogic.ConvertToNullableInt(dr[FieldIsShare]);
            }

            if (dr.ContainsColumn(FieldIsApplyElec))
            {
                // IsApplyElec is the last standard column. A new property needs its own FieldX
                // constant and a guarded block here, or GetFrom will never fill it from a row.
                IsApplyElec = DotNet.Utilities.BaseBusinessLogic.ConvertToString(dr[FieldIsApplyElec]);
            }
            
            // GetFromExpand runs only after every column above has been copied, so anything it
            // assigns to these same properties is what remains. Moving the call earlier would let
            // the blocks above overwrite its values.
            GetFromExpand(dr);
            // Returns this same instance, filled in place, rather than a new entity, so the
            // returned object and the one GetFrom was called on are one object.
            return this;
        }
        #endregion 为子类提供从数据库转换该实体的方法

        /// <summary>
        /// 统一数据表名为：BASE_USER_MONTH_CUSTOMER
        /// </summary>
        public static string TableName = "BASE_USER_MONTH_CUSTOMER";

        #region 数据表字段常量
        /// <summary>
        /// 主键
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldId = "ID";


        /// <summary>
        /// 主键
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapId = "Id";

        /// <summary>
        /// 用户ID
        /// 长度(50)
        /// </summary>
        public static string FieldUserId = "USER_ID";


        /// <summary>
        /// 用户ID
        /// 长度(50)
        /// </summary>
        public static string MapUserId = "UserId";

        /// <summary>
        /// 月结卡号
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldCardNumber = "CARD_NUMBER";


        /// <summary>
        /// 月结卡号
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapCardNumber = "CardNumber";

        /// <summary>
        /// 月结客户编号
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldCustomerCode = "CUSTOMER_CODE";


        /// <summary>
        /// 月结客户编号
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapCustomerCode = "CustomerCode";

        /// <summary>
        /// 月结客户名称
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldCustomerName = "CUSTOMER_NAME";


        /// <summary>
        /// 月结客户名称
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapCustomerName = "CustomerName";

        /// <summary>
        /// 合作网点
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldCompanyName = "COMPANY_NAME";


        /// <summary>
        /// 合作网点
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapCompanyName = "CompanyName";

        /// <summary>
        /// 合作网点编号
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldCompanyCode = "COMPANY_CODE";


        /// <summary>
        /// 合作网点编号
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapCompanyCode = "CompanyCode";

        /// <summary>
        /// 合作网点ID
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldCompanyId = "COMPANY_ID";


        /// <summary>
        /// 合作网点ID
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapCompanyId = "CompanyId";

        /// <summary>
        /// 默认月结客户编号(１：默认，０：不默认)
        /// 长度(4),不允许null值
        /// </summary>
        public static string FieldIsDefault = "IS_DEFAULT";


        /// <summary>
        /// 默认月结客户编号(１：默认，０：不默认)
        /// 长度(4),不允许null值
        /// </summary>
        public static string MapIsDefault = "IsDefault";

        /// <summary>
        /// 是否删除(１：已删除，０：未删除)
        /// 长度(4),不允许null值
        /// </summary>
        public static string FieldDeletionStateCode = "DELETION_STATE_CODE";


        /// <summary>
        /// 是否删除(１：已删除，０：未删除)
        /// 长度(4),不允许null值
        /// </summary>
        public static string MapDeletionStateCode = "DeletionStateCode";

        /// <summary>
        /// 是否可用(１：可用，０：不可用)
        /// 长度(4),不允许null值
        /// </summary>
        public static string FieldEnabled = "ENABLED";


        /// <summary>
        /// 是否可用(１：可用，０：不可用)
        /// 长度(4),不允许null值
        /// </summary>
        public static string MapEnabled = "Enabled";

        /// <summary>
        /// 备注
        /// 长度(2147483647),允许null值
        /// </summary>
        public static string FieldRemark = "REMARK";


        /// <summary>
        /// 备注
        /// 长度(2147483647),允许null值
        /// </summary>
        public static string MapRemark = "Remark";

        /// <summary>
        /// 创建时间
        /// 长度(23),不允许null值
        /// </summary>
        public static string FieldCreateOn = "CREATE_ON";


        /// <summary>
        /// 创建时间
        /// 长度(23),不允许null值
        /// </summary>
        public static string MapCreateOn = "CreateOn";

        /// <summary>
        /// 创建IP
        /// 长度(50),不允许null值
        /// </summary>
        public static string FieldCreateIP = "CREATE_IP";


        /// <summary>
        /// 创建IP
        /// 长度(50),不允许null值
        /// </summary>
        public static string MapCreateIP = "CreateIP";

        /// <summary>
        /// 创建人ID
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldCreateUserId = "CREATE_USER_ID";


        /// <summary>
        /// 创建人ID
        /// 长度(50),允许null值
        /// </summary>
        public static string MapCreateUserId = "CreateUserId";

        /// <summary>
        /// 创建人
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldCreateBy = "CREATE_BY";


        /// <summary>
        /// 创建人
        /// 长度(50),允许null值
        /// </summary>
        public static string MapCreateBy = "CreateBy";

        /// <summary>
        /// 修改时间
        /// 长度(23),允许null值
        /// </summary>
        public static string FieldModifiedOn = "MODIFIED_ON";


        /// <summary>
        /// 修改时间
        /// 长度(23),允许null值
        /// </summary>
        public static string MapModifiedOn = "ModifiedOn";

        /// <summary>
        /// 修改IP
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldModifiedIP = "MODIFIED_IP";


        /// <summary>
        /// 修改IP
        /// 长度(50),允许null值
        /// </summary>
        public static string MapModifiedIP = "ModifiedIP";

        /// <summary>
        /// 修改人ID
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldModifiedUserId = "MODIFIED_USER_ID";


        /// <summary>
        /// 修改人ID
        /// 长度(50),允许null值
        /// </summary>
        public static string MapModifiedUserId = "ModifiedUserId";

        /// <summary>
        /// 修改人
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldModifiedBy = "MODIFIED_BY";


        /// <summary>
        /// 修改人
        /// 长度(50),允许null值
        /// </summary>
        public static string MapModifiedBy = "ModifiedBy";

        /// <summary>
        /// 联系人
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldCustomerLinkMan = "CUSTOMER_LINK_MAN";


        /// <summary>
        /// 联系人
        /// 长度(50),允许null值
        /// </summary>
        public static string MapCustomerLinkMan = "CustomerLinkMan";

        /// <summary>
        /// 联系人手机号
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldCustomerMobile = "CUSTOMER_MOBILE";


        /// <summary>
        /// 联系人手机号
        /// 长度(50),允许null值
        /// </summary>
        public static string MapCustomerMobile = "CustomerMobile";

        /// <summary>
        /// 绑定业务员工号
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldEmployeeCode = "EMPLOYEE_CODE";


        /// <summary>
        /// 绑定业务员工号
        /// 长度(50),允许null值
        /// </summary>
        public static string MapEmployeeCode = "EmployeeCode";

        /// <summary>
        /// 帐单周期，31=月结，7=周结（1-7），365=自定义（1-365）
        /// 长度(10),允许null值
        /// </summary>
        public static string FieldBillPeriod = "BILL_PERIOD";


        /// <summary>
        /// 帐单周期，31=月结，7=周结（1-7），365=自定义（1-365）
        /// 长度(10),允许null值
        /// </summary>
        public static string MapBillPeriod = "BillPeriod";

        /// <summary>
        /// 公司简称
        /// 长度(100),允许null值
        /// </summary>
        public static string FieldCompanyShortName = "COMPANY_SHORT_NAME";


        /// <summary>
        /// 公司简称
        /// 长度(100),允许null值
        /// </summary>
        public static string MapCompanyShortName = "CompanyShortName";

        /// <summary>
        /// 公司地址
        /// 长度(100),允许null值
        /// </summary>
        public static string FieldCompanyAddress = "COMPANY_ADDRESS";


        /// <summary>
        /// 公司地址
        /// 长度(100),允许null值
        /// </summary>
        public static string MapCompanyAddress = "CompanyAddress";

        /// <summary>
        /// 审核状态
        /// Default:Creating
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldAuditState = "AUDIT_STATE";


        /// <summary>
        /// 审核状态
        /// Default:Creating
        /// 长度(50),允许null值
        /// </summary>
        public static string MapAuditState = "AuditState";

        /// <summary>
        /// 审核人
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldAuditUserName = "AUDIT_USER_NAME";


        /// <summary>
        /// 审核人
        /// 长度(50),允许null值
        /// </summary>
        public static string MapAuditUserName = "AuditUserName";

        /// <summary>
        /// 审核时间
        /// 长度(23),允许null值
        /// </summary>
        public static string FieldAuditDate = "AUDIT_DATE";


        /// <summary>
        /// 审核时间
        /// 长度(23),允许null值
        /// </summary>
        public static string MapAuditDate = "AuditDate";

        /// <summary>
        /// 绑定业务员名称
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldEmployeeName = "EMPLOYEE_NAME";


        /// <summary>
        /// 绑定业务员名称
        /// 长度(50),允许null值
        /// </summary>
        public static string MapEmployeeName = "EmployeeName";

        /// <summary>
        /// 审核备注
        /// 长度(200),允许null值
        /// </summary>
        public static string FieldAuditDescription = "AUDIT_DESCRIPTION";


        /// <summary>
        /// 审核备注
        /// 长度(200),允许null值
        /// </summary>
        public static string MapAuditDescription = "AuditDescription";

        /// <summary>
        /// 所在部门
        /// 长度(50),允许null值
        /// </summary>
        public static string FieldCompanyDepartment = "COMPANY_DEPARTMENT";


        /// <summary>
        /// 所在部门
        /// 长度(50),允许null值
        /// </summary>
        public static string MapCompanyDepartment = "CompanyDepartment";

        /// <summary>
        /// 是否共享快递员的电子面单设置 1 为共享 0为否
        /// </summary>
        public static string FieldIsShare = "IS_SHARE";

        /// <summary>
        /// 是否共享快递员的电子面单设置 1 为共享 0为否
        /// </summary>
        public static string MapIsShare = "IsShare";

        /// <summary>
        /// 是否申请电子面单服务
        /// </summary>
        public static string FieldIsApplyElec = "IS_APPLY_ELEC";

        /// <summary>
        /// 是否申请电子面单服务
        /// </summary>
        public static string MapIsApplyElec = "IsApplyElec";
        #endregion
    }
}
