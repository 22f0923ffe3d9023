/*
 * Holds one administrative-area record as a flat set of get/set properties, each backed by a
 * private field that stores the value exactly as given, with no validation or derived values.
 * Newtonsoft.Json's JsonProperty maps each property to an upper-case, underscore-separated JSON
 * name for reading and writing, and each property also carries a FieldDescription attribute. The
 * constructor is the only logic: it sets most text fields to empty strings. All flags, limits and
 * dates are plain numbers or nullable values, so any rule linking one field to another has to be
 * kept by the code that fills the object.
 */
using System;
using DotNet.Model;
using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model
{
	/// <summary>
	/// 新行政区.sys_aear
	/// </summary>
	public class NewBaseAreaEntity
	{
		/// <summary>
		/// 构造
		/// </summary>
		public NewBaseAreaEntity()
		{
			// Every string property except Id and ParentId starts as an empty string here, so
			// those two stay null, the int flags start at 0, and the nullable numbers and dates
			// start as null. Json.NET calls this constructor before filling an instance. A key
			// missing from the JSON therefore keeps the empty string, while an explicit null in
			// the JSON overwrites it with null.
			this.Code = string.Empty;
			this.ShortName = string.Empty;
			this.FullName = string.Empty;
			this.QuickQuery = string.Empty;
			this.SimpleSpelling = string.Empty;
			this.Province = string.Empty;
			this.City = string.Empty;
			this.District = string.Empty;
			this.PostalCode = string.Empty;
			this.Longitude = string.Empty;
			this.Latitude  = string.Empty;
			this.Description = string.Empty;
			this.Mark = string.Empty;
			this.PrintMark = string.Empty;
			this.CreateUserId = string.Empty;
			this.CreateBy = string.Empty;
			this.ModifiedUserId = string.Empty;
			this.ModifiedBy = string.Empty;
			this.ManageCompanyId = string.Empty;
			this.ManageCompanyCode = string.Empty;
			this.ManageCompany = string.Empty;
			this.ModifiedCompanyId = string.Empty;
			this.ModifiedCompanyCode = string.Empty;
			this.ModifiedCompany = string.Empty;
		    // Any new string property has to be added to this list as well, or it will start as
		    // null while its neighbours start empty.
		    this.JiBao = string.Empty;
		    this.JiBaoCode = string.Empty;
		    this.JiBaoCategory = string.Empty;
		    this.TransferCompanyId = string.Empty;
		    this.TransferCompanyCode = string.Empty;
		    this.TransferCompany = string.Empty;
		}
		#region Public Property
		/// <summary>
		/// The key is written under "Id" in mixed case, while every other property uses an
		/// upper-case underscore name.
		/// </summary>
		private string _id;
		/// <summary>
		/// 主键
		/// </summary>
        [FieldDescription("主键", true)]
        [JsonProperty("Id")]
		public string Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		/// <summary>
		/// Nothing in this class checks that ParentId matches another record's Id or differs from
		/// Id. It starts as null rather than empty, so code that tests for a top-level entry has to
		/// handle both null and an empty string.
		/// </summary>
		private string _parentId;
		/// <summary>
		/// 父级主键
		/// </summary>
		[JsonProperty("PARENT_ID")]
        [FieldDescription("父级主键", true)]
		public string ParentId
		{
			get
			{
				return this._parentId;
			}
			set
			{
				this._parentId = value;
			}
		}
		private string _code;
		/// <summary>
		/// 编号
		/// </summary>
		[JsonProperty("CODE")]
        [FieldDescription("编号", true)]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}
		private string _shortName;
		/// <summary>
		/// 简称
		/// </summary>
		[JsonProperty("SHORT_NAME")]
        [FieldDescription("简称", true)]
		public string ShortName
		{
			get
			{
				return this._shortName;
			}
			set
			{
				this._shortName = value;
			}
		}
		private string _fullName;
		/// <summary>
		/// 全称
		/// </summary>
		[JsonProperty("FULL_NAME")]
        [FieldDescription("全称", true)]
		public string FullName
		{
			get
			{
				return this._fullName;
			}
			set
			{
				this._fullName = value;
			}
		}
		/// <summary>
		/// QuickQuery and SimpleSpelling are stored as given and are not computed from FullName or
		/// ShortName here, so whoever sets one of the names has to keep these codes consistent with
		/// it.
		/// </summary>
		private string _quickQuery;
		/// <summary>
		/// 快速查询码
		/// </summary>
		[JsonProperty("QUICK_QUERY")]
        [FieldDescription("快速查询码", true)]
		public string QuickQuery
		{
			get
			{
				return this._quickQuery;
			}
			set
			{
				this._quickQuery = value;
			}
		}
		private string _simpleSpelling;
		/// <summary>
		/// 简拼
		/// </summary>
		[JsonProperty("SIMPLE_SPELLING")]
        [FieldDescription("简拼", true)]
		public string SimpleSpelling
		{
			get
			{
				return this._simpleSpelling;
			}
			set
			{
				this._simpleSpelling = value;
			}
		}
		/// <summary>
		/// Province, City and District are independent strings; setting one does not change the
		/// others or FullName.
		/// </summary>
		private string _province;
		/// <summary>
		/// 省份
		/// </summary>
		[JsonProperty("PROVINCE")]
        [FieldDescription("省份", true)]
		public string Province
		{
			get
			{
				return this._province;
			}
			set
			{
				this._province = value;
			}
		}
		private string _city;
		/// <summary>
		/// 地市
		/// </summary>
		[JsonProperty("CITY")]
        [FieldDescription("地市", true)]
		public string City
		{
			get
			{
				return this._city;
			}
			set
			{
				this._city = value;
			}
		}
		private string _district;
		/// <summary>
		/// 区县
		/// </summary>
		[JsonProperty("DISTRICT")]
        [FieldDescription("区县", true)]
		public string District
		{
			get
			{
				return this._district;
			}
			set
			{
				this._district = value;
			}
		}
		/// <summary>
		/// Because the postal code is kept as text, a value such as "010020" keeps its leading
		/// zero, which an integer would drop.
		/// </summary>
		private string _postalCode;
		/// <summary>
		/// 邮政编码
		/// </summary>
		[JsonProperty("POSTAL_CODE")]
        [FieldDescription("邮政编码", true)]
		public string PostalCode
		{
			get
			{
				return this._postalCode;
			}
			set
			{
				this._postalCode = value;
			}
		}
		/// <summary>
		/// Longitude and Latitude are strings, so nothing parses or range-checks them and "abc" is
		/// accepted as readily as "120.5". Comparing them as text orders "9.5" after "10.2", so
		/// numeric work needs a conversion first.
		/// </summary>
		private string _longitude;
		/// <summary>
		/// 经度
		/// </summary>
		[JsonProperty("LONGITUDE")]
        [FieldDescription("经度", true)]
		public string Longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this._longitude = value;
			}
		}
		private string _latitude;
		/// <summary>
		/// 纬度
		/// </summary>
		[JsonProperty("LATITUDE")]
        [FieldDescription("纬度", true)]
		public string Latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this._latitude = value;
			}
		}
		/// <summary>
		/// AllowEdit and AllowDelete are non-nullable ints, so they default to 0. A JSON null for
		/// ALLOW_EDIT or ALLOW_DELETE makes Json.NET fail the conversion instead of leaving the
		/// value unset.
		/// </summary>
		private int _allowEdit;
		/// <summary>
		/// 允许编辑
		/// </summary>
		[JsonProperty("ALLOW_EDIT")]
        [FieldDescription("允许编辑", true)]
		public int AllowEdit
		{
			get
			{
				return this._allowEdit;
			}
			set
			{
				this._allowEdit = value;
			}
		}
		private int _allowDelete;
		/// <summary>
		/// 允许删除
		/// </summary>
		[JsonProperty("ALLOW_DELETE")]
        [FieldDescription("允许删除", true)]
		public int AllowDelete
		{
			get
			{
				return this._allowDelete;
			}
			set
			{
				this._allowDelete = value;
			}
		}
		private string _description;
		/// <summary>
		/// 描述
		/// </summary>
		[JsonProperty("DESCRIPTION")]
        [FieldDescription("描述", true)]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		/// <summary>
		/// From here on most numeric fields are int?, so null stays distinct from 0. A record read
		/// without SORT_CODE keeps SortCode as null, not 0.
		/// </summary>
		private int? _sortCode;
		/// <summary>
		/// 排序码
		/// </summary>
		[JsonProperty("SORT_CODE")]
        [FieldDescription("排序码", true)]
		public int? SortCode
		{
			get
			{
				return this._sortCode;
			}
			set
			{
				this._sortCode = value;
			}
		}
		private int? _layer;
		/// <summary>
		/// 层级
		/// </summary>
		[JsonProperty("LAYER")]
        [FieldDescription("层级", true)]
		public int? Layer
		{
			get
			{
				return this._layer;
			}
			set
			{
				this._layer = value;
			}
		}
		/// <summary>
		/// Fields documented as 0/1 accept any int, so a setter stores 5 or -1 unchanged, and null
		/// means the value was never set.
		/// </summary>
		private int? _networkOrders;
		/// <summary>
		/// 接收网络订单：0不接收，1接收
		/// </summary>
		[JsonProperty("NETWORK_ORDERS")]
        [FieldDescription("接收网络订单：0不接收，1接收", true)]
		public int? NetworkOrders
		{
			get
			{
				return this._networkOrders;
			}
			set
			{
				this._networkOrders = value;
			}
		}
		private int? _allowToPay;
		/// <summary>
		/// 允许到付：0不允许，1允许
		/// </summary>
		[JsonProperty("ALLOW_TO_PAY")]
        [FieldDescription("允许到付：0不允许，1允许", true)]
		public int? AllowToPay
		{
			get
			{
				return this._allowToPay;
			}
			set
			{
				this._allowToPay = value;
			}
		}
		/// <summary>
		/// MaxToPayment is independent of AllowToPay. Nothing here clears or ignores the maximum
		/// when AllowToPay is 0, so code deciding on cash on delivery has to check both values.
		/// </summary>
		private int? _maxToPayment;
		/// <summary>
		/// 允许的最大到付款
		/// </summary>
		[JsonProperty("MAX_TO_PAYMENT")]
        [FieldDescription("允许的最大到付款", true)]
		public int? MaxToPayment
		{
			get
			{
				return this._maxToPayment;
			}
			set
			{
				this._maxToPayment = value;
			}
		}
		private int? _allowGoodsPay;
		/// <summary>
		/// 允许代收：0不允许，1允许
		/// </summary>
		[JsonProperty("ALLOW_GOODS_PAY")]
        [FieldDescription("允许代收：0不允许，1允许", true)]
		public int? AllowGoodsPay
		{
			get
			{
				return this._allowGoodsPay;
			}
			set
			{
				this._allowGoodsPay = value;
			}
		}
		/// <summary>
		/// As with the cash-on-delivery pair, MaxGoodsPayment is kept whatever AllowGoodsPay holds.
		/// </summary>
		private int? _maxGoodsPayment;
		/// <summary>
		/// 允许的最大代收款
		/// </summary>
		[JsonProperty("MAX_GOODS_PAYMENT")]
        [FieldDescription("允许的最大代收款", true)]
		public int? MaxGoodsPayment
		{
			get
			{
				return this._maxGoodsPayment;
			}
			set
			{
				this._maxGoodsPayment = value;
			}
		}
		private int? _whole;
		/// <summary>
		/// 全境派送：0不是，1是
		/// </summary>
		[JsonProperty("WHOLE")]
        [FieldDescription("全境派送：0不是，1是", true)]
		public int? Whole
		{
			get
			{
				return this._whole;
			}
			set
			{
				this._whole = value;
			}
		}
		private int? _receive;
		/// <summary>
		/// 揽收：0不是，1是
		/// </summary>
		[JsonProperty("RECEIVE")]
        [FieldDescription("揽收：0不是，1是", true)]
		public int? Receive
		{
			get
			{
				return this._receive;
			}
			set
			{
				this._receive = value;
			}
		}
		/// <summary>
		/// Send has three documented states, so test it against each value rather than treating it
		/// as a yes/no flag; 2 means reachable, but only with self-pickup.
		/// </summary>
		private int? _send;
		/// <summary>
		/// 派送能力：0不可达，1可达,2可达但需自取
		/// </summary>
		[JsonProperty("SEND")]
        [FieldDescription("派送能力：0不可达，1可达,2可达但需自取", true)]
		public int? Send
		{
			get
			{
				return this._send;
			}
			set
			{
				this._send = value;
			}
		}
		/// <summary>
		/// Mark, the handwritten marking, and PrintMark, the machine-printed marking, are separate
		/// strings; neither is filled from the other.
		/// </summary>
		private string _mark;
		/// <summary>
		/// 手写大头笔
		/// </summary>
		[JsonProperty("MARK")]
        [FieldDescription("手写大头笔", true)]
		public string Mark
		{
			get
			{
				return this._mark;
			}
			set
			{
				this._mark = value;
			}
		}
		/// <summary>
		/// OutOfRange and Opening carry no documented value set in this class and are stored as
		/// given.
		/// </summary>
		private int? _outOfRange;
		/// <summary>
		/// 超区
		/// </summary>
		[JsonProperty("OUT_OF_RANGE")]
        [FieldDescription("超区", true)]
		public int? OutOfRange
		{
			get
			{
				return this._outOfRange;
			}
			set
			{
				this._outOfRange = value;
			}
		}
		private int? _opening;
		/// <summary>
		/// 开通业务
		/// </summary>
		[JsonProperty("OPENING")]
        [FieldDescription("开通业务", true)]
		public int? Opening
		{
			get
			{
				return this._opening;
			}
			set
			{
				this._opening = value;
			}
		}
		private string _printMark;
		/// <summary>
		/// 机打大头笔
		/// </summary>
		[JsonProperty("PRINT_MARK")]
        [FieldDescription("机打大头笔", true)]
		public string PrintMark
		{
			get
			{
				return this._printMark;
			}
			set
			{
				this._printMark = value;
			}
		}
		/// <summary>
		/// A null DelayDay means no value was supplied, which is not the same as a delay of 0 days.
		/// </summary>
		private int? _delayDay;
		/// <summary>
		/// 延迟天数
		/// </summary>
		[JsonProperty("DELAY_DAY")]
        [FieldDescription("延迟天数", true)]
		public int? DelayDay
		{
			get
			{
				return this._delayDay;
			}
			set
			{
				this._delayDay = value;
			}
		}
		private int? _statistics;
		/// <summary>
		/// 纳入统计：0不是，1是
		/// </summary>
		[JsonProperty("STATISTICS")]
        [FieldDescription("纳入统计：0不是，1是", true)]
		public int? Statistics
		{
			get
			{
				return this._statistics;
			}
			set
			{
				this._statistics = value;
			}
		}
		private int? _isPublic;
		/// <summary>
		/// 公开：0不公开，1公开
		/// </summary>
		[JsonProperty("IS_PUBLIC")]
        [FieldDescription("公开：0不公开，1公开", true)]
		public int? IsPublic
		{
			get
			{
				return this._isPublic;
			}
			set
			{
				this._isPublic = value;
			}
		}
		private int? _enabled;
		/// <summary>
		/// 启用：0不启用，1启用
		/// </summary>
		[JsonProperty("ENABLED")]
        [FieldDescription("启用：0不启用，1启用", true)]
		public int? Enabled
		{
			get
			{
				return this._enabled;
			}
			set
			{
				this._enabled = value;
			}
		}
		/// <summary>
		/// DeletionStateCode is only stored. This class filters nothing, so a record holding 1
		/// still deserializes and serializes like any other.
		/// </summary>
		private int? _deletionStateCode;
		/// <summary>
		/// 删除：0不删除，1删除
		/// </summary>
		[JsonProperty("DELETION_STATE_CODE")]
        [FieldDescription("删除：0不删除，1删除", true)]
		public int? DeletionStateCode
		{
			get
			{
				return this._deletionStateCode;
			}
			set
			{
				this._deletionStateCode = value;
			}
		}
		/// <summary>
		/// CreateOn and ModifiedOn are the only properties whose FieldDescription passes false as
		/// the second argument; every other property passes true. Both are nullable and stay null
		/// until set.
		/// </summary>
		private DateTime? _createOn;
		/// <summary>
		/// 创建日期
		/// </summary>
		[JsonProperty("CREATE_ON")]
        [FieldDescription("创建日期", false)]
		public  DateTime? CreateOn
		{
			get
			{
				return this._createOn;
			}
			set
			{
				this._createOn = value;
			}
		}
		private string _createUserId;
		/// <summary>
		/// 创建用户主键
		/// </summary>
		[JsonProperty("CREATE_USER_ID")]
        [FieldDescription("创建用户主键", true)]
		public string CreateUserId
		{
			get
			{
				return this._createUserId;
			}
			set
			{
				this._createUserId = value;
			}
		}
		private string _createBy;
		/// <summary>
		/// 创建用户
		/// </summary>
		[JsonProperty("CREATE_BY")]
        [FieldDescription("创建用户", true)]
		public string CreateBy
		{
			get
			{
				return this._createBy;
			}
			set
			{
				this._createBy = value;
			}
		}
		/// <summary>
		/// No setter in this class touches ModifiedOn, ModifiedUserId or ModifiedBy, so changing
		/// another property leaves them as they were.
		/// </summary>
		private DateTime? _modifiedOn;
		/// <summary>
		/// 修改日期
		/// </summary>
		[JsonProperty("MODIFIED_ON")]
        [FieldDescription("修改日期", false)]
		public  DateTime? ModifiedOn
		{
			get
			{
				return this._modifiedOn;
			}
			set
			{
				this._modifiedOn = value;
			}
		}
		private string _modifiedUserId;
		/// <summary>
		/// 修改用户主键
		/// </summary>
		[JsonProperty("MODIFIED_USER_ID")]
        [FieldDescription("修改用户主键", true)]
		public string ModifiedUserId
		{
			get
			{
				return this._modifiedUserId;
			}
			set
			{
				this._modifiedUserId = value;
			}
		}
		private string _modifiedBy;
		/// <summary>
		/// 修改用户
		/// </summary>
		[JsonProperty("MODIFIED_BY")]
        [FieldDescription("修改用户", true)]
		public string ModifiedBy
		{
			get
			{
				return this._modifiedBy;
			}
			set
			{
				this._modifiedBy = value;
			}
		}
		/// <summary>
		/// The managing branch is held as three separate values (key, code, name) that are never
		/// cross-checked, so updating one of them means updating the other two together.
		/// </summary>
		private string _manageCompanyId;
		/// <summary>
		/// 管理网点主键
		/// </summary>
		[JsonProperty("MANAGE_COMPANY_ID")]
        [FieldDescription("管理网点主键", true)]
		public string ManageCompanyId
		{
			get
			{
				return this._manageCompanyId;
			}
			set
			{
				this._manageCompanyId = value;
			}
		}
		private string _manageCompanyCode;
		/// <summary>
		/// 管理网点编号
		/// </summary>
		[JsonProperty("MANAGE_COMPANY_CODE")]
        [FieldDescription("管理网点编号", true)]
		public string ManageCompanyCode
		{
			get
			{
				return this._manageCompanyCode;
			}
			set
			{
				this._manageCompanyCode = value;
			}
		}
		private string _manageCompany;
		/// <summary>
		/// 管理网点
		/// </summary>
		[JsonProperty("MANAGE_COMPANY")]
        [FieldDescription("管理网点", true)]
		public string ManageCompany
		{
			get
			{
				return this._manageCompany;
			}
			set
			{
				this._manageCompany = value;
			}
		}
		/// <summary>
		/// The modifying company's key, code and name are independent of the managing-branch fields
		/// above and are not filled from them.
		/// </summary>
		private string _modifiedCompanyId;
		/// <summary>
		/// 修改公司主键
		/// </summary>
        [FieldDescription("修改公司主键", true)]
		[JsonProperty("MODIFIED_COMPANY_ID")]
		public string ModifiedCompanyId
		{
			get
			{
				return this._modifiedCompanyId;
			}
			set
			{
				this._modifiedCompanyId = value;
			}
		}
		private string _modifiedCompanyCode;
		/// <summary>
		/// 修改公司编号
		/// </summary>
        [FieldDescription("修改公司编号", true)]
        [JsonProperty("MODIFIED_COMPANY_CODE")]
		public string ModifiedCompanyCode
		{
			get
			{
				return this._modifiedCompanyCode;
			}
			set
			{
				this._modifiedCompanyCode = value;
			}
		}
		private string _modifiedCompany;
		/// <summary>
		/// 修改公司名称
		/// </summary>
        [FieldDescription("修改公司名称", true)]
        [JsonProperty("MODIFIED_COMPANY")]
		public string ModifiedCompany
		{
			get
			{
				return this._modifiedCompany;
			}
			set
			{
				this._modifiedCompany = value;
			}
		}
	    /// <summary>
	    /// The collection-package name, code and category are separate strings that start empty.
	    /// </summary>
	    private string _jiBao;
	    /// <summary>
	    /// 集包名称
	    /// </summary>
	    [FieldDescription("集包名称", true)]
	    [JsonProperty("JI_BAO")]
	    public string JiBao
	    {
	        get
	        {
	            return this._jiBao;
	        }
	        set
	        {
	            this._jiBao = value;
	        }
	    }
        private string _jiBaoCode;
        /// <summary>
        /// 集包包号(一段码)
        /// </summary>
	    [FieldDescription("集包包号(一段码)", true)]
        [JsonProperty("JI_BAO_CODE")]
	    public string JiBaoCode
	    {
	        get
	        {
	            return this._jiBaoCode;
	        }
	        set
	        {
	            this._jiBaoCode = value;
	        }
	    }
        /// <summary>
        /// JiBaoCategory is free text. Its documented values are 拆 and 直, but any string is
        /// accepted and stored.
        /// </summary>
        private string _jiBaoCategory;
        /// <summary>
        /// 集包属性:拆、直
        /// </summary>
	    [FieldDescription("集包属性:拆、直", true)]
        [JsonProperty("JI_BAO_CATEGORY")]
	    public string JiBaoCategory
	    {
	        get
	        {
	            return this._jiBaoCategory;
	        }
	        set
	        {
	            this._jiBaoCategory = value;
	        }
	    }
        /// <summary>
        /// The transfer-centre key starts empty through the constructor, and like the code and name
        /// below it, it is not checked against them.
        /// </summary>
        private string _transferCompanyId;
        [FieldDescription("所属转运中心主键", true)]
        [JsonProperty("TRANSFER_COMPANY_ID")]
	    public string TransferCompanyId
	    {
	        get
	        {
	            return this._transferCompanyId;
	        }
	        set
	        {
	            this._transferCompanyId = value;
	        }
	    }
        private string _transferCompanyCode;
	    /// <summary>
	    /// 所属转运中心编号
	    /// </summary>
	    [FieldDescription("所属转运中心编号", true)]
	    [JsonProperty("TRANSFER_COMPANY_CODE")]
	    public string TransferCompanyCode
	    {
	        get
	        {
	            return this._transferCompanyCode;
	        }
	        set
	        {
	            this._transferCompanyCode = value;
	        }
	    }


        /// <summary>
        /// A property added after this one without JsonProperty would be written under its C# name
        /// instead of an upper-case underscore name like the rest.
        /// </summary>
        private string _transferCompany;
	    /// <summary>
	    /// 所属转运中心名称（网点）
	    /// </summary>
	    [FieldDescription("所属转运中心名称（网点）", true)]
	    [JsonProperty("TRANSFER_COMPANY")]
	    public string TransferCompany
	    {
	        get
	        {
	            return this._transferCompany;
	        }
	        set
	        {
	            this._transferCompany = value;
	        }
	    }

        #endregion

    }


}
