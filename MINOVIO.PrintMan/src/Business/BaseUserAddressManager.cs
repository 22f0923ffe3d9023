/*
 * Stores contact entries, both senders and receivers, as PrintUserEntity rows on top of the shared
 * BaseManager data layer. The constructors set the database helper, table and primary key.
 * Add/AddObject and Update/UpdateObject build INSERT and UPDATE statements with SQLBuilder, and
 * both write the same column set through SetObject. UpdateModifyRecord compares two entities by
 * reflection and writes one log row for each changed, logged property. Two cached readers return
 * the contact list or a sender table keyed by user code. The bill-based AddObject saves a bill's
 * sender and receiver as contacts unless a row with the same name, mobile and role already exists.
 */
namespace MINOVIO.PrintMan.Business
{
    using MINOVIO.PrintMan.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using DotNet.Business;
    using DotNet.Model;
    using DotNet.Utilities;

    /// <summary>
    /// 快递寄件人信息类
    /// </summary>
    public class BaseUserAddressManager : DotNet.Business.BaseManager, DotNet.Business.IBaseManager
    {
        #region 构造函数
        /// <summary>
        /// Keeps an existing helper if one is set, otherwise uses the application-wide one. Reads
        /// then go through that same helper. The table defaults to PrintUserEntity's table, and the
        /// key column is always PrintUserEntity.FieldId.
        /// </summary>
        public BaseUserAddressManager()
        {
            if (this.dbHelper == null)
            {
                this.dbHelper = MINOVIO.PrintMan.Utilities.Config.DbHelper;
            }
            this.readDbHelper = this.dbHelper;

            if (string.IsNullOrEmpty(CurrentTableName))
            {
                CurrentTableName = MINOVIO.PrintMan.Model.PrintUserEntity.TableName;
            }
            this.PrimaryKey = MINOVIO.PrintMan.Model.PrintUserEntity.FieldId;
        }

        /// <summary>
        /// Sets only the table name. It does not chain to the parameterless constructor, so the
        /// default helper, read helper and primary key set there are not applied by this overload.
        /// </summary>
        public BaseUserAddressManager(string tableName)
        {
            this.CurrentTableName = tableName;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the defaults exist, then replaces the
        /// default helper with the one given.
        /// </summary>
        public BaseUserAddressManager(IDbHelper dbHelper)
            : this()
        {
            this.DbHelper = dbHelper;
        }

        public BaseUserAddressManager(BaseUserInfo userInfo)
            : this()
        {
            this.UserInfo = userInfo;
        }

        /// <summary>
        /// Chains through the user-info constructor, which has already run the defaults, then
        /// overrides the default table name.
        /// </summary>
        public BaseUserAddressManager(BaseUserInfo userInfo, string tableName)
            : this(userInfo)
        {
            this.CurrentTableName = tableName;
        }

        public BaseUserAddressManager(IDbHelper dbHelper, BaseUserInfo userInfo)
            : this(dbHelper)
        {
            this.UserInfo = userInfo;
        }

        /// <summary>
        /// Chains helper, then user, then table, so the given table name wins over the default.
        /// </summary>
        public BaseUserAddressManager(IDbHelper dbHelper, BaseUserInfo userInfo, string tableName)
            : this(dbHelper, userInfo)
        {
            this.CurrentTableName = tableName;
        }
        #endregion

        #region 公共方法

        #region 添加一个实体对象
        /// <summary>
        /// 添加一个实体对象
        /// </summary>
        /// <param name="entity">PrintUserEntity实体</param>
        /// <param name="identity">指定是否加入自增列的操作，自增列不用加入Insert修改操作</param>
        /// <param name="returnId">是否取回自增列Id</param>
        /// <returns>新增记录的自增标识列Id</returns>
        public string Add(MINOVIO.PrintMan.Model.PrintUserEntity entity, bool identity = false, bool returnId = false)
        {
            // Identity and ReturnId are instance state read by AddObject. They stay set for later
            // Add or AddObject calls on the same manager.
            this.Identity = identity;
            this.ReturnId = returnId;

            return AddObject(entity);
        }
        #endregion

        #region 修改一个实体对象
        /// <summary>
        /// 修改一个实体对象
        /// </summary>
        /// <param name="entity">PrintUserEntity实体</param>
        /// <returns>影响记录数</returns>
        public int Update(MINOVIO.PrintMan.Model.PrintUserEntity entity)
        {
            return UpdateObject(entity);
        }
        #endregion

        #region 获取一个实体对象
        /// <summary>
        /// 获取一个实体对象
        /// </summary>
        /// <param name="id">记录Id</param>
        /// <returns>PrintUserEntity实体</returns>
        public MINOVIO.PrintMan.Model.PrintUserEntity GetObject(string id)
        {
            // Reads the row whose primary-key column equals id and maps it into a PrintUserEntity.
            return BaseEntity.Create<MINOVIO.PrintMan.Model.PrintUserEntity>(this.ExecuteReader(new KeyValuePair<string, object>(this.PrimaryKey, id)), true);
        }
        #endregion

        #region 新增对象
        /// <summary>
        /// 新增对象
        /// </summary>
        /// <param name="entity">PrintUserEntity对象</param>
        /// <returns>ID</returns>
        public string AddObject(MINOVIO.PrintMan.Model.PrintUserEntity entity)
        {
            string result = string.Empty;
            // The entity's own Id is the default return value, used whenever the database result
            // is not taken.
            result = entity.Id.ToString();
            SQLBuilder sqlBuilder = new SQLBuilder(dbHelper, Identity, ReturnId);
            sqlBuilder.BeginInsert(CurrentTableName, PrimaryKey);
            // Without Identity, ReturnId is forced off and the key is written from entity.Id.
            if (!Identity)
            {
                // 自增列不用加入Insert修改操作
                sqlBuilder.ReturnId = false;
                sqlBuilder.SetValue(PrimaryKey, entity.Id);
            }
            else
            {
                // With Identity but without ReturnId on Oracle or DB2, the key comes from a
                // sequence named SEQ_ plus the upper-cased table name. For example, a table named
                // abc gives SEQ_ABC.NEXTVAL on Oracle and NEXT VALUE FOR SEQ_ABC on DB2.
                if (!ReturnId && (dbHelper.CurrentDbType == CurrentDbType.Oracle || dbHelper.CurrentDbType == CurrentDbType.DB2))
                {
                    if (dbHelper.CurrentDbType == CurrentDbType.Oracle)
                    {
                        sqlBuilder.SetFormula(PrimaryKey, "SEQ_" + CurrentTableName.ToUpper() + ".NEXTVAL ");
                    }

                    if (dbHelper.CurrentDbType == CurrentDbType.DB2)
                    {
                        sqlBuilder.SetFormula(PrimaryKey, "NEXT VALUE FOR SEQ_" + CurrentTableName.ToUpper());
                    }
                }
                else
                {
                    // With Identity and ReturnId on Oracle or DB2, entity.Id is written as the
                    // key. On any other database with Identity, the key column is left out of the
                    // INSERT.
                    if (Identity && (dbHelper.CurrentDbType == CurrentDbType.Oracle || dbHelper.CurrentDbType == CurrentDbType.DB2))
                    {
                        BaseSequenceManager baseSequenceManager = new BaseSequenceManager(dbHelper);
                        sqlBuilder.SetValue(PrimaryKey, entity.Id);
                    }
                }
            }
            SetObject(sqlBuilder, entity);
            // Both timestamps are set through SetDBNow. SetObject does not write CreateOn or
            // ModifiedOn, so the entity's CreateOn value is not stored.
            sqlBuilder.SetDBNow(PrintUserEntity.FieldCreateOn);
            sqlBuilder.SetDBNow(PrintUserEntity.FieldModifiedOn);
            // Only SQL Server and Access with Identity take the EndInsert result as the returned
            // id. In every other case the insert result is discarded and the entity Id is used.
            if (Identity && (dbHelper.CurrentDbType == CurrentDbType.SqlServer || dbHelper.CurrentDbType == CurrentDbType.Access))
            {
                result = sqlBuilder.EndInsert().ToString();
            }
            else
            {
                sqlBuilder.EndInsert();
            }
            // Oracle and DB2 with Identity return entity.Id, whether the key came from a sequence
            // or from the entity.
            if (Identity && (dbHelper.CurrentDbType == CurrentDbType.Oracle || dbHelper.CurrentDbType == CurrentDbType.DB2))
            {
                return entity.Id.ToString();
            }
            return result;
        }
        #endregion

        #region 修改对象
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="entity">PrintUserEntity对象</param>
        /// <returns>影响行数</returns>
        public int UpdateObject(MINOVIO.PrintMan.Model.PrintUserEntity entity)
        {
            // Writes every SetObject column plus ModifiedOn, never CreateOn, to the row whose key
            // equals entity.Id, and returns the affected row count.
            SQLBuilder sqlBuilder = new SQLBuilder(dbHelper);
            sqlBuilder.BeginUpdate(CurrentTableName);
            SetObject(sqlBuilder, entity);
            sqlBuilder.SetDBNow(PrintUserEntity.FieldModifiedOn);
            sqlBuilder.SetWhere(PrimaryKey, entity.Id);

            return sqlBuilder.EndUpdate();
        }
        #endregion

        /// <summary>
        /// 设置对象
        /// </summary>
        /// <param name="sqlBuilder"></param>
        /// <param name="entity"></param>
        private void SetObject(SQLBuilder sqlBuilder, MINOVIO.PrintMan.Model.PrintUserEntity entity)
        {
            // This is the column list shared by insert and update, so a new property must be added
            // here to be saved. Id and the two timestamps are set by the callers instead.
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldPostcode, entity.Postcode);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldRealname, entity.Realname);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldCreateUserName, entity.CreateUserName);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldCityId, entity.CityId);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldModifiedUserName, entity.ModifiedUserName);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldDepartment, entity.Department);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldProvince, entity.Province);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldCounty, entity.County);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldCountyId, entity.CountyId);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldRemark, entity.Remark);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldProvinceId, entity.ProvinceId);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldCity, entity.City);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldAddress, entity.Address);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldIssendorreceive, entity.Issendorreceive);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldTelePhone, entity.TelePhone);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldMobile, entity.Mobile);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldCompany, entity.Company);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldIsDefault, entity.IsDefault);
            sqlBuilder.SetValue(MINOVIO.PrintMan.Model.PrintUserEntity.FieldIdCard, entity.IdCard);
        }


        #region 删除一个实体对象
        /// <summary>
        /// 删除一个实体对象
        /// </summary>
        /// <param name="id">记录Id</param>
        /// <returns>影响记录数</returns>
        public int Delete(string id)
        {
            // Deletes by primary-key value through the base class's key/value Delete.
            return Delete(new KeyValuePair<string, object>(PrimaryKey, id));
        }
        #endregion

        #region 更新修改记录
        /// <summary>
        /// 更新修改记录
        /// 和原理记录一样就不执行添加日志
        /// 否则生成日志
        /// 这里使用的是反射
        /// </summary>
        /// <param name="oldShow"></param>
        /// <param name="newShow"></param>
        /// <param name="tableName">日志记录的表名</param>
        /// <remarks>
        /// Oracle需要在平台库中创建：PrintUserEntity_LOG
        /// Create Table PrintUserEntity_LOG As Select * From PrintUserEntity Where 1 = 2
        /// </remarks>
        public void UpdateModifyRecord(MINOVIO.PrintMan.Model.PrintUserEntity oldShow, MINOVIO.PrintMan.Model.PrintUserEntity newShow, string tableName = null)
        {
            // When no table name is given, log rows go to the current table name with _LOG
            // appended.
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = CurrentTableName + "_LOG";
            }
            BaseModifyRecordManager manager = new BaseModifyRecordManager(dbHelper, UserInfo, tableName);
            // Each public property is compared as text through Convert.ToString, so a null value
            // and an empty string both become empty and count as unchanged.
            PropertyInfo[] propertyInfoArray = typeof(MINOVIO.PrintMan.Model.PrintUserEntity).GetProperties();
            foreach (PropertyInfo propertyInfo in propertyInfoArray)
            {
                FieldDescription fd = propertyInfo.GetCustomAttributes(typeof(FieldDescription), false).FirstOrDefault() as FieldDescription;
                string oldValue = Convert.ToString(propertyInfo.GetValue(oldShow, null));
                string newValue = Convert.ToString(propertyInfo.GetValue(newShow, null));
                // Only properties whose FieldDescription has NeedLog set can produce a record.
                if (fd.NeedLog)
                {
                    if (oldValue != newValue)
                    {
                        BaseModifyRecordEntity modifyRecordEntity = new BaseModifyRecordEntity();
                        // Column and table codes are upper-cased. The description comes from the
                        // attribute text and the TableName description on the entity type.
                        modifyRecordEntity.ColumnCode = propertyInfo.Name.ToUpper();
                        modifyRecordEntity.ColumnDescription = fd.Text;
                        modifyRecordEntity.NewValue = newValue;
                        modifyRecordEntity.OldValue = oldValue;
                        modifyRecordEntity.TableCode = PrintUserEntity.TableName.ToUpper();
                        modifyRecordEntity.TableDescription = (typeof(MINOVIO.PrintMan.Model.PrintUserEntity)).ToDescription("TableName");
                        // The record key is taken from the old entity's Id.
                        modifyRecordEntity.RecordKey = oldShow.Id.ToString();
                        modifyRecordEntity.CreateIP = Utilities.GetIPAddress(true);
                        modifyRecordEntity.CreateBy = UserInfo.RealName;
                        modifyRecordEntity.CreateOn = DateTime.Now;
                        // Each changed property is added at once as its own row, so an edit that
                        // changes three logged fields writes three log rows.
                        manager.Add(modifyRecordEntity, true);
                    }
                }
            }
        }
        #endregion

        #region 添加缓存的发件人列表
        /// <summary>
        /// 添加缓存的发件人列表
        /// </summary>
        public List<MINOVIO.PrintMan.Model.PrintUserEntity> GetListByCache()
        {
            // The cache key is per user code; user code A01, for example, gives A01-SenderList.
            // Entries live for eight hours.
            string key = $"{UserInfo.Code}-{"SenderList"}";
            Func<List<MINOVIO.PrintMan.Model.PrintUserEntity>> func = () =>
            {
                // The loader builds a new manager with the default helper and table, not this
                // instance's settings.
                BaseUserAddressManager manager = new BaseUserAddressManager();
                return manager.GetList<MINOVIO.PrintMan.Model.PrintUserEntity>(0);
            };

            // The loader runs only when the key is not already in the memory cache.
            return MemoryCacheHelper.GetCacheItem(key, func, new TimeSpan(8, 0, 0));
        }
        #endregion

        #region 添加缓存的发件人DataTable
        /// <summary>
        /// 添加缓存的发件人DataTable
        /// </summary>
        public DataTable GetDataTableByCache()
        {
            // Uses a separate key with a five-minute lifetime, so a newly added sender may not
            // appear until the cached table expires.
            string key = $"{UserInfo.Code}-{"SenderDt"}";
            Func<DataTable> func = () =>
            {
                // Selects only sender rows (ISSENDORRECEIVE = 1), default senders first, with
                // columns aliased to Chinese display names.
                string sqlQuery = @"SELECT 
                                                          Id,
                                                          RealName AS 姓名,
                                                          MOBILE AS 手机,
                                                          TELEPHONE AS 电话,
                                                          PROVINCE AS 省份,
                                                          CITY AS 城市,
                                                          COUNTY AS 区县,
                                                          ADDRESS AS 详细地址,
                                                          ID_CARD AS 身份证号码,
                                                          COMPANY AS 单位,
                                                          DEPARTMENT AS 部门,
                                                          POSTCODE AS 邮编,
                                                          IsDefault AS 默认发件人,
                                                          REMARK AS 备注
                                                          FROM " + PrintUserEntity.TableName + " WHERE ISSENDORRECEIVE = 1 ORDER BY ISDEFAULT DESC ";

                // Runs on this instance's read helper, unlike the list loader above.
                return ReadDbHelper.Fill(sqlQuery);
            };

            return MemoryCacheHelper.GetCacheItem(key, func, new TimeSpan(0, 5, 0));
        }
        #endregion
        #endregion

        #region 添加联系人
        /// <summary>
        /// 添加联系人
        /// </summary>
        /// <param name="printEntity">实体</param>
        /// <param name="saveSendMan">保存发件人</param>
        /// <param name="saveRecMan">保存收件人</param>
        public void AddObject(MINOVIO.PrintMan.Model.BasePrintBillEntity printEntity, bool saveSendMan = false, bool saveRecMan = false)
        {
            // One dictionary serves as the existence filter for the sender, then is cleared and
            // refilled for the receiver.
            Dictionary<string, object> dict = new Dictionary<string, object>();

            dict.Add(PrintUserEntity.FieldRealname, printEntity.SendMan);
            dict.Add(PrintUserEntity.FieldMobile, printEntity.SendMobile);
            dict.Add(PrintUserEntity.FieldIssendorreceive, "1");

            // A sender is saved only when requested and when no row already has the same name,
            // mobile and role 1. Other fields are not compared, so a different address for an
            // existing name and mobile is not stored.
            if (saveSendMan && !this.Exists(dict))
            {
                // The sender mobile fills both the phone and mobile fields, and a new contact is
                // never marked as the default.
                MINOVIO.PrintMan.Model.PrintUserEntity userAddressSender = new MINOVIO.PrintMan.Model.PrintUserEntity()
                {
                    Realname = printEntity.SendMan,
                    TelePhone = printEntity.SendMobile,
                    Mobile = printEntity.SendMobile,
                    Province = printEntity.SendProvince,
                    City = printEntity.SendCity,
                    County = printEntity.SendCounty,
                    Address = printEntity.SendAddress,
                    Postcode = printEntity.SendPostcode,
                    CreateOn = DateTime.Now,
                    Department = printEntity.SendDepartment,
                    Company = printEntity.SendCompany,
                    IsDefault = "0",
                    IdCard = printEntity.IdCard,
                    Issendorreceive = "1", // 0 收件人;1 寄件人
                  
                };
                // Added with identity true, so AddObject leaves key generation to the database or
                // sequence.
                Add(userAddressSender, true);
            }

            dict.Clear();
            dict.Add(PrintUserEntity.FieldRealname, printEntity.ReceiveMan);
            dict.Add(PrintUserEntity.FieldMobile, printEntity.ReceiveMobile);
            dict.Add(PrintUserEntity.FieldIssendorreceive, "0");

            // 添加收件人地址信息
            if (saveRecMan && !this.Exists(dict))
            {
                MINOVIO.PrintMan.Model.PrintUserEntity userAddressReceiver = new MINOVIO.PrintMan.Model.PrintUserEntity();
                userAddressReceiver.Realname = printEntity.ReceiveMan;
                userAddressReceiver.TelePhone = printEntity.ReceiveMobile;
                userAddressReceiver.Mobile = printEntity.ReceiveMobile;
                userAddressReceiver.Province = printEntity.ReceiveProvince;
                userAddressReceiver.City = printEntity.ReceiveCity;
                userAddressReceiver.County = printEntity.ReceiveCounty;
                userAddressReceiver.Address = printEntity.ReceiveAddress;
                userAddressReceiver.Postcode = printEntity.ReceivePostcode;
                userAddressReceiver.CreateOn = DateTime.Now;
                // A receiver gets an empty department and no ID card number.
                userAddressReceiver.Department = "";
                userAddressReceiver.Company = printEntity.ReceiveCompany;
                userAddressReceiver.IsDefault = "0";

                userAddressReceiver.Issendorreceive = "0"; // 0 收件人;1 寄件人

                // Added with identity true, the same way as the sender above.
                Add(userAddressReceiver, true);
            }
        }
        #endregion
    }
}
