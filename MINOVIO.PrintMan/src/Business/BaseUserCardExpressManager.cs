/*
 * Reads and writes staff card rows and refreshes them from the remote user center. Inserts and
 * updates go through AddObject and UpdateObject, which both call SetObject to copy the nine card
 * columns into a SQLBuilder, while the primary key is handled separately according to the Identity
 * and ReturnId flags and the database type. The static synchronisation methods fetch users, look
 * up each user's contact record and WeChat QR code, then insert or update the card whose Id equals
 * the user Id. GetUserCardData aliases columns to display captions that BindUserData then
 * addresses by exact name, so the two must change together. The QR helpers cache downloaded images
 * in folders beside the executable and return an existing file instead of downloading again.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities;
using MINOVIO.PrintMan.Utilities.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;


namespace MINOVIO.PrintMan.Business
{
    /// <summary>
    /// 职员卡数据管理
    /// </summary>
    public class BaseUserCardExpressManager : BaseManager, IBaseManager
    {
        /// <summary>
        /// Falls back to the shared Config.DbHelper when none is set yet, points reads at the same
        /// helper, and defaults the table to the card entity's table with "Id" as key. Every other
        /// constructor except the table-name one chains through here, so these defaults are in
        /// place before each of them overrides a value.
        /// </summary>
        public BaseUserCardExpressManager()
        {
            if (dbHelper == null)
            {
                dbHelper = Config.DbHelper;
            }
            this.readDbHelper = dbHelper;

            // The default table is applied only when no table name is already set, so a name
            // supplied earlier is kept.
            if (string.IsNullOrEmpty(this.CurrentTableName))
            {
                this.CurrentTableName = BaseUserExpressCardEntity.TableName;
            }
            this.PrimaryKey = "Id";
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so none of the helper, read-helper or
        /// primary-key setup there runs; only the table name is assigned.
        /// </summary>
        public BaseUserCardExpressManager(string tableName)
        {
            this.CurrentTableName = tableName;
        }

        /// <summary>
        /// The chained this() runs first, so the helper passed here is assigned after the default
        /// one has been set.
        /// </summary>
        public BaseUserCardExpressManager(IDbHelper dbHelper)
            : this()
        {
            this.DbHelper = dbHelper;
        }

        public BaseUserCardExpressManager(BaseUserInfo userInfo)
            : this()
        {
            this.UserInfo = userInfo;
        }

        /// <summary>
        /// Chains through the user-info constructor, so the table name given here replaces the
        /// default set by the parameterless constructor.
        /// </summary>
        public BaseUserCardExpressManager(BaseUserInfo userInfo, string tableName)
            : this(userInfo)
        {
            this.CurrentTableName = tableName;
        }

        public BaseUserCardExpressManager(IDbHelper dbHelper, BaseUserInfo userInfo)
            : this(dbHelper)
        {
            this.UserInfo = userInfo;
        }

        /// <summary>
        /// Runs the helper constructor, then the user info, then the table name, each step
        /// overriding the defaults from the parameterless constructor.
        /// </summary>
        public BaseUserCardExpressManager(IDbHelper dbHelper, BaseUserInfo userInfo, string tableName)
            : this(dbHelper, userInfo)
        {
            this.CurrentTableName = tableName;
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="entity"></param>
        public string Add(BaseUserExpressCardEntity entity, bool identity = true, bool returnId = true)
        {
            // AddObject reads these two flags from the manager rather than from parameters, so
            // they must be stored first; they also stay set for later calls on the same instance.
            this.Identity = identity;
            this.ReturnId = returnId;
            entity.Id = this.AddObject(entity);
            return entity.Id.ToString();
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity"></param>
        public int Update(BaseUserExpressCardEntity entity)
        {
            return this.UpdateObject(entity);
        }

        /// <summary>
        /// 获取对象实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public BaseUserExpressCardEntity GetObject(string id)
        {
            // Filters on the Id column and builds the entity from the returned table; callers in
            // this class treat a null result as meaning no card exists for that Id.
            return BaseEntity.Create<BaseUserExpressCardEntity>(this.GetDataTable(new KeyValuePair<string, object>(BaseUserExpressCardEntity.FieldId, id), 0, null));
        }

        /// <summary>
        /// 增加实体对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string AddObject(BaseUserExpressCardEntity entity)
        {
            // Stays empty unless a generated id is read back from MySQL or Access below.
            string returnIdentity = string.Empty;
            // The builder receives the same Identity and ReturnId flags that the branches below
            // inspect.
            SQLBuilder sqlBuilder = new SQLBuilder(this.DbHelper, this.Identity, this.ReturnId);
            sqlBuilder.BeginInsert(this.CurrentTableName, this.PrimaryKey);
            // When the caller supplies the key, the builder is told not to read back an id, and
            // the entity's own Id is written as the key column value.
            if (!this.Identity)
            {
                sqlBuilder.ReturnId = false;
                sqlBuilder.SetValue(this.PrimaryKey, entity.Id);
            }
            else
            {
                // For Oracle and SQL Server with Identity on and ReturnId off, the key is drawn
                // from a sequence named SEQ_ plus the upper-cased table name directly inside the
                // INSERT; for a table named card this gives SEQ_CARD.NEXTVAL on Oracle and NEXT
                // VALUE FOR SEQ_CARD on SQL Server.
                if (!this.ReturnId && (this.DbHelper.CurrentDbType == CurrentDbType.Oracle || this.DbHelper.CurrentDbType == CurrentDbType.SqlServer))
                {
                    if (this.DbHelper.CurrentDbType == CurrentDbType.Oracle)
                    {
                        sqlBuilder.SetFormula(this.PrimaryKey, "SEQ_" + this.CurrentTableName.ToUpper() + ".NEXTVAL ");
                    }
                    if (this.DbHelper.CurrentDbType == CurrentDbType.SqlServer)
                    {
                        sqlBuilder.SetFormula(this.PrimaryKey, "NEXT VALUE FOR SEQ_" + this.CurrentTableName.ToUpper());
                    }
                }
                else if (this.DbHelper.CurrentDbType == CurrentDbType.Oracle || this.DbHelper.CurrentDbType == CurrentDbType.SqlServer)
                {
                    BaseSequenceManager sequenceManager = new BaseSequenceManager(DbHelper);
                    entity.Id = sequenceManager.Increment(this.CurrentTableName);
                    sqlBuilder.SetValue(this.PrimaryKey, entity.Id);
                }
            }

            // The primary key is not among the columns SetObject writes, so it must have been set
            // by the branches above.
            this.SetObject(sqlBuilder, entity);

            // Only MySQL and Access with Identity on take the value returned by EndInsert as the
            // new id, converted to a string.
            if (this.Identity && (this.DbHelper.CurrentDbType == CurrentDbType.MySql || this.DbHelper.CurrentDbType == CurrentDbType.Access))
            {
                returnIdentity = sqlBuilder.EndInsert().ToString();
            }
            else
            {
                sqlBuilder.EndInsert();
            }

            // For Oracle and SQL Server with Identity on, the result is entity.Id, which the
            // sequence branch filled when ReturnId was true.
            if (this.Identity && (this.DbHelper.CurrentDbType == CurrentDbType.Oracle || this.DbHelper.CurrentDbType == CurrentDbType.SqlServer))
            {
                return entity.Id.ToString();
            }
            else
            {
                // Covers Identity off on any database and Identity on for the remaining database
                // types; returnIdentity is either the MySQL or Access id or the empty initial
                // value.
                return returnIdentity;
            }
        }

        /// <summary>
        /// Rewrites all nine card columns, not only the changed ones, for the row whose key equals
        /// entity.Id; the key itself appears only in the WHERE clause.
        /// </summary>
        public int UpdateObject(BaseUserExpressCardEntity entity)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(this.DbHelper);
            sqlBuilder.BeginUpdate(this.CurrentTableName);
            this.SetObject(sqlBuilder, entity);
            sqlBuilder.SetWhere(this.PrimaryKey, entity.Id);
            return sqlBuilder.EndUpdate();
        }

        /// <summary>
        /// Shared by insert and update, so a column added here is written by both; it must also be
        /// added to GetUserCardData and BindUserData to show in the grid.
        /// </summary>
        private void SetObject(SQLBuilder sqlBuilder, BaseUserExpressCardEntity entity)
        {
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldCode, entity.Code);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldRealname, entity.RealName);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldMobile, entity.Mobile);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldCompanyname, entity.CompanyName);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldCompanycode, entity.CompanyCode);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldCompanyaddress, entity.CompanyAddress);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldOuterphone, entity.OuterPhone);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldWeChatqrcodeurl, entity.WeChatQrCodeUrl);
            sqlBuilder.SetValue(BaseUserExpressCardEntity.FieldWxAppQrCodeUrl, entity.WxAppQrCodeUrl);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            // Deletes by primary key through the inherited key-value Delete and returns its count.
            return this.Delete(new KeyValuePair<string, object>(this.PrimaryKey, id));
        }

        /// <summary>
        /// 更新实体日志
        /// </summary>
        /// <param name="newEntity"></param>
        /// <param name="oldEntity"></param>
        public void UpdateEntityLog(BaseUserExpressCardEntity newEntity, BaseUserExpressCardEntity oldEntity, string tableName = null)
        {
            // A null or empty tableName targets a log table named after the current table with
            // _LOG appended, for example CARD logs to CARD_LOG.
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = this.CurrentTableName + "_LOG";
            }
            BaseModifyRecordManager baseModifyRecordManager = new BaseModifyRecordManager(this.DbHelper, this.UserInfo, tableName);
            // Every public property of the card type is compared, including Id. Values are
            // compared as strings produced by Convert.ToString, so a null and an empty string
            // count as equal and produce no record.
            foreach (var oProperty in typeof(BaseUserExpressCardEntity).GetProperties())
            {
                var oldValue = Convert.ToString(oProperty.GetValue(oldEntity, null));
                var newValue = Convert.ToString(oProperty.GetValue(newEntity, null));

                // Properties without a FieldDescription attribute are logged; those with one are
                // logged only when NeedLog is true, and then its Text becomes the column
                // description.
                FieldDescription fieldDescription = oProperty.GetCustomAttributes(typeof(FieldDescription), false).FirstOrDefault() as FieldDescription;
                if (fieldDescription == null || fieldDescription.NeedLog)
                {
                    // Each differing property yields its own record, so changing RealName and
                    // Mobile together writes two rows.
                    if (oldValue != newValue)
                    {
                        BaseModifyRecordEntity modifyRecordEntity = new BaseModifyRecordEntity();
                        modifyRecordEntity.TableCode = this.CurrentTableName.ToUpper();
                        modifyRecordEntity.TableDescription = typeof(BaseUserExpressCardEntity).ToDescription("TableName");
                        modifyRecordEntity.ColumnCode = oProperty.Name.ToUpper();
                        if (fieldDescription != null)
                        {
                            modifyRecordEntity.ColumnDescription = fieldDescription.Text;
                        }
                        // The record key is the old entity's Id, tying every entry to the row as
                        // it was before the change.
                        modifyRecordEntity.RecordKey = oldEntity.Id;
                        modifyRecordEntity.NewValue = newValue;
                        modifyRecordEntity.OldValue = oldValue;
                        // Each log record gets a fresh 32-character hex GUID as key and is added
                        // with identity and id return off, so this generated value is the key
                        // actually inserted.
                        modifyRecordEntity.Id = Guid.NewGuid().ToString("N");
                        baseModifyRecordManager.Add(modifyRecordEntity, false, false);
                    }
                }
            }
        }



        /// <summary>
        /// 获取用户数据
        /// </summary>
        public DataTable GetUserCardData()
        {
            // Each field is aliased in SQL; apart from the Id alias, the captions are the exact
            // names BindUserData uses to find grid columns, so renaming one here requires the same
            // change there.
            List<string> tableFields = new List<string>();
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldId, BaseUserExpressCardEntity.MapId));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldCode, "编号"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldRealname, "姓名"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldMobile, "手机号码"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldCompanyname, "公司名称"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldCompanycode, "公司编号"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldCompanyaddress, "公司地址"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldOuterphone, "对外电话"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldWeChatqrcodeurl, "微信二维码地址"));
            tableFields.Add(string.Format("{0} AS {1}", BaseUserExpressCardEntity.FieldWxAppQrCodeUrl, "微信小程序二维码地址"));
            // Reads every row of the current table with no filter or ordering.
            string strSql = string.Format("SELECT {0} FROM {1}", string.Join(",", tableFields), this.CurrentTableName);
            return this.DbHelper.Fill(strSql);
        }

        /// <summary>
        /// 绑定网格数据
        /// </summary>
        public void BindUserData(GridControl gc, GridView gv)
        {
            var table = GetUserCardData();
            // Adds an unbound Boolean selection column and moves it to position 0. DefaultValue is
            // set after the rows already exist, so it does not fill them; the loop sets each
            // existing row to false explicitly.
            table.Columns.Add("Check", typeof(Boolean));
            table.Columns["Check"].DefaultValue = false;
            table.Columns["Check"].SetOrdinal(0);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                table.Rows[i]["Check"] = false;
            }
            gv.Appearance.HeaderPanel.Font = new Font("Tahoma", 9);
            gv.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            // Columns are looked up by name only after the table is bound, and each name used
            // below must exist in the table or the indexer finds no column.
            gc.DataSource = table;
            // Auto width is turned off so the fixed widths below are kept instead of being
            // stretched to fill the view.
            gv.OptionsView.ColumnAutoWidth = false;
            gv.Columns["Id"].Visible = false;
            gv.Columns["Id"].Fixed = FixedStyle.Left;
            gv.Columns["Check"].Width = 22;
            gv.Columns["Check"].OptionsColumn.ShowCaption = false;
            gv.Columns["Check"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gv.Columns["Check"].OptionsColumn.AllowEdit = false;
            gv.Columns["Check"].Fixed = FixedStyle.Left;
            // The count summary on the code column displays as 总计 followed by the row count, for
            // example 总计:25 for 25 rows.
            gv.Columns["编号"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gv.Columns["编号"].SummaryItem.DisplayFormat = "总计:{0}";
            gv.Columns["编号"].Fixed = FixedStyle.Left;
            gv.Columns["编号"].AppearanceCell.BorderColor = Color.Transparent;
            gv.Columns["编号"].AppearanceCell.Font = new Font("宋体", 9, FontStyle.Bold);
            gv.Columns["编号"].AppearanceCell.ForeColor = Color.DarkSlateGray;
            gv.Columns["编号"].Width = 100;
            gv.Columns["姓名"].Width = 100;
            gv.Columns["手机号码"].Width = 120;
            gv.Columns["公司名称"].Width = 100;
            gv.Columns["公司编号"].Visible = true;
            gv.Columns["公司地址"].Width = 100;
            gv.Columns["对外电话"].Width = 160;
            // BestFitColumns recalculates widths from content and replaces the widths set above,
            // so the check column is reset to 22 afterwards and the two QR URL columns are fixed
            // at 120 rather than sized to their URL text.
            gv.BestFitColumns();
            gv.Columns["Check"].Width = 22;
            gv.Columns["微信二维码地址"].Width = 120;
            gv.Columns["微信小程序二维码地址"].Width = 120;
        }

        /// <summary>
        /// 同步用户
        /// </summary>
        public static List<BaseUserExpressCardEntity> SynchronousUser()
        {
            // Returns only the cards written in this run; an empty list comes back when the remote
            // fetch returns nothing or fails.
            List<BaseUserExpressCardEntity> result = new List<BaseUserExpressCardEntity>();
            // GetSyncData returns an empty string when its request throws, which ends the method
            // here before anything local is touched.
            string syncData = GetSyncData(BaseUserEntity.TableName, BaseUserEntity.FieldModifiedOn);
            if (string.IsNullOrEmpty(syncData))
            {
                return result;
            }
            // The response is parsed as a JSON envelope whose Data is a DataTable; when Status is
            // false or Data is null, no local rows are deleted or written.
            JsonResult<DataTable> jsonResult = JsonUtilities.FastFromJson<JsonResult<DataTable>>(syncData);
            // The current user's company supplies the address and outer phone copied into every
            // card built below.
            BaseOrganizeEntity masterCompanyEntity = OrganizeUtilities.GetObject(BaseSystemInfo.UserInfo, BaseSystemInfo.UserInfo.CompanyId);
            if (jsonResult.Status && jsonResult.Data != null)
            {
                BaseUserCardExpressManager baseUserCardExpressManager = new BaseUserCardExpressManager();
                // The inherited parameterless Delete runs once, before any card lookup or write in
                // the loop.
                baseUserCardExpressManager.Delete();
                var userDataTable = jsonResult.Data;
                var userList = BaseEntity.GetList<BaseUserEntity>(userDataTable);
                foreach (var item in userList)
                {
                    // Users whose Enabled is 0 or whose DeletionStateCode is 1 are skipped; any
                    // other values are treated as active.
                    if (item.Enabled != 0 && item.DeletionStateCode != 1)
                    {
                        // Users with no contact record, or whose contact has an empty mobile
                        // number, get no card.
                        var userContactEntity = UserContactUtilities.GetObject(BaseSystemInfo.UserInfo, item.Id);
                        if (userContactEntity != null)
                        {
                            if (userContactEntity != null && string.IsNullOrEmpty(userContactEntity.Mobile))
                                continue;
                            // The WeChat QR lookup is by user code; when it fails the user is
                            // skipped entirely, so every card written here carries a QR URL.
                            var qrCodeResult = WeChatUtilities.GetUserQrCode(BaseSystemInfo.UserInfo, item.Code);
                            if (qrCodeResult.Status)
                            {
                                // Looks up the card whose Id equals the user's Id. A null result
                                // leads to an insert with that Id as key, otherwise every field is
                                // overwritten and the row updated.
                                var entity = baseUserCardExpressManager.GetObject(item.Id);
                                if (entity == null)
                                {
                                    entity = new BaseUserExpressCardEntity();
                                    entity.Id = item.Id;
                                    entity.Code = item.Code;
                                    entity.RealName = item.RealName;
                                    entity.CompanyAddress = masterCompanyEntity.Address;
                                    entity.CompanyCode = item.CompanyCode;
                                    entity.CompanyName = item.CompanyName;
                                    entity.Mobile = userContactEntity.Mobile;
                                    entity.OuterPhone = masterCompanyEntity.OuterPhone;
                                    if (qrCodeResult.Status)
                                    {
                                        entity.WeChatQrCodeUrl = qrCodeResult.ResultValue;
                                    }
                                    // The mini program code URL is built from the user code and
                                    // the logged-in user's OpenId, in the same form
                                    // GetWeChatAppQrCode downloads from.
                                    entity.WxAppQrCodeUrl = string.Format("https://wxapp.courier.example/api/Emp/GetWxUnLimitCode?code={0}&openId={1}&page=pages/orderWithEmp/orderWithEmp", item.Code, BaseSystemInfo.UserInfo.OpenId);
                                    // Added with identity and id return off, so the key column is
                                    // written from the entity Id instead of being generated.
                                    baseUserCardExpressManager.Add(entity, false, false);
                                }
                                else
                                {
                                    entity.Id = item.Id;
                                    entity.Code = item.Code;
                                    entity.CompanyAddress = masterCompanyEntity.Address;
                                    entity.CompanyCode = item.CompanyCode;
                                    entity.RealName = item.RealName;
                                    entity.CompanyName = item.CompanyName;
                                    entity.Mobile = userContactEntity.Mobile;
                                    entity.OuterPhone = masterCompanyEntity.OuterPhone;
                                    if (qrCodeResult.Status)
                                    {
                                        entity.WeChatQrCodeUrl = qrCodeResult.ResultValue;
                                    }
                                    entity.WxAppQrCodeUrl = string.Format("https://wxapp.courier.example/api/Emp/GetWxUnLimitCode?code={0}&openId={1}&page=pages/orderWithEmp/orderWithEmp", item.Code, BaseSystemInfo.UserInfo.OpenId);
                                    baseUserCardExpressManager.Update(entity);
                                }
                                // New and updated cards both go into the result list.
                                result.Add(entity);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 同步用户
        /// </summary>
        /// <param name="codeList"></param>
        public static List<BaseUserExpressCardEntity> SynchronousUserByCodeList(string[] codeList)
        {
            // Applies the same per-user rules as SynchronousUser, but each user is fetched
            // individually by code and no delete runs first, so cards for codes not listed remain
            // untouched.
            List<BaseUserExpressCardEntity> userResultList = new List<BaseUserExpressCardEntity>();
            BaseOrganizeEntity masterCompanyEntity = OrganizeUtilities.GetObject(BaseSystemInfo.UserInfo, BaseSystemInfo.UserInfo.CompanyId);
            BaseUserCardExpressManager baseUserCardExpressManager = new BaseUserCardExpressManager();
            foreach (var code in codeList)
            {
                // Only non-empty codes starting with the current company's code are processed;
                // with company code 0101, the code 010105 is kept and 020105 is skipped.
                if (!string.IsNullOrEmpty(code) && code.StartsWith(BaseSystemInfo.UserInfo.CompanyCode))
                {
                    // Codes that match no user are skipped without any entry in the result.
                    var user = UserUtilities.GetObjectByCode(BaseSystemInfo.UserInfo, code);
                    if (user != null)
                    {
                        if (user.Enabled != 0 && user.DeletionStateCode != 1)
                        {
                            // A missing contact record or an empty mobile number skips this code,
                            // as in SynchronousUser.
                            var userContactEntity = UserContactUtilities.GetObject(BaseSystemInfo.UserInfo, user.Id);
                            if (userContactEntity != null)
                            {
                                if (userContactEntity != null && string.IsNullOrEmpty(userContactEntity.Mobile))
                                    continue;
                                // A failed QR lookup skips the user, so no card is written without
                                // a WeChat QR URL.
                                var qrCodeResult = WeChatUtilities.GetUserQrCode(BaseSystemInfo.UserInfo, user.Code);
                                if (qrCodeResult.Status)
                                {
                                    // The card key is the user Id, so a user synchronised earlier
                                    // by either method is updated rather than duplicated.
                                    var entity = baseUserCardExpressManager.GetObject(user.Id);
                                    if (entity == null)
                                    {
                                        entity = new BaseUserExpressCardEntity();
                                        entity.Id = user.Id;
                                        entity.Code = user.Code;
                                        entity.RealName = user.RealName;
                                        entity.CompanyAddress = masterCompanyEntity.Address;
                                        entity.CompanyCode = user.CompanyCode;
                                        entity.CompanyName = user.CompanyName;
                                        entity.Mobile = userContactEntity.Mobile;
                                        entity.OuterPhone = masterCompanyEntity.OuterPhone;
                                        if (qrCodeResult.Status)
                                        {
                                            entity.WeChatQrCodeUrl = qrCodeResult.ResultValue;
                                        }
                                        entity.WxAppQrCodeUrl = string.Format("https://wxapp.courier.example/api/Emp/GetWxUnLimitCode?code={0}&openId={1}&page=pages/orderWithEmp/orderWithEmp", user.Code, BaseSystemInfo.UserInfo.OpenId);
                                        baseUserCardExpressManager.Add(entity, false, false);
                                    }
                                    else
                                    {
                                        entity.Id = user.Id;
                                        entity.Code = user.Code;
                                        entity.CompanyAddress = masterCompanyEntity.Address;
                                        entity.CompanyCode = user.CompanyCode;
                                        entity.RealName = user.RealName;
                                        entity.CompanyName = user.CompanyName;
                                        entity.Mobile = userContactEntity.Mobile;
                                        entity.OuterPhone = masterCompanyEntity.OuterPhone;
                                        if (qrCodeResult.Status)
                                        {
                                            entity.WeChatQrCodeUrl = qrCodeResult.ResultValue;
                                        }
                                        entity.WxAppQrCodeUrl = string.Format("https://wxapp.courier.example/api/Emp/GetWxUnLimitCode?code={0}&openId={1}&page=pages/orderWithEmp/orderWithEmp", user.Code, BaseSystemInfo.UserInfo.OpenId);
                                        baseUserCardExpressManager.Update(entity);
                                    }
                                    // The result holds only the cards written in this call, in the
                                    // order the codes were given.
                                    userResultList.Add(entity);
                                }
                            }
                        }
                    }
                }
            }
            return userResultList;
        }

        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="url"></param>
        public static bool DownLoadImage(string fileName, string url)
        {
            // Returns true only when the folder check and the download both finish without an
            // exception; any exception is logged and yields false.
            bool result = false;
            try
            {
                // The target folder is created first so the download has a directory to write
                // into.
                string directoryName = Path.GetDirectoryName(fileName);
                if (!DirectoryUtil.IsExistDirectory(directoryName))
                {
                    DirectoryUtil.CreateDirectory(directoryName);
                }
                // Each call uses its own WebClient, disposed when the download ends.
                using (WebClient myWebClient = new WebClient())
                {
                    myWebClient.DownloadFile(url, fileName);
                }
                result = true;
            }
            catch (Exception oException)
            {
                LogUtilities.WriteException(oException);
            }
            return result;
        }

        /// <summary>
        /// 获取同步数据
        /// </summary>
        /// <returns></returns>
        private static string GetSyncData(string tableName, string fieldName)
        {
            // Stays empty if the request throws, which SynchronousUser treats as no data.
            string result = string.Empty;
            try
            {
                using (WebClient myWebClient = new WebClient())
                {
                    System.Collections.Specialized.NameValueCollection postValues = new System.Collections.Specialized.NameValueCollection();
                    // UploadValues posts these fields as a URL-encoded form; the serialized
                    // current user and the app key and secret are sent in the request body.
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    postValues.Add("tableName", tableName);
                    postValues.Add("userInfo", BaseSystemInfo.UserInfo.Serialize());
                    // topLimit caps the number of rows returned per call at 1000.
                    postValues.Add("topLimit", "1000");
                    postValues.Add("modifiedOn", "2017-01-01 00:00:00");
                    postValues.Add("AppKey", BaseSystemInfo.AppKey);
                    postValues.Add("AppSecret", BaseSystemInfo.AppSecret);
                    // The endpoint path is appended to the configured user center host.
                    string host = BaseSystemInfo.UserCenterHost + "/webapiv46/api/Synchronous/GetTopLimitTable";
                    byte[] responseArray = myWebClient.UploadValues(host, postValues);
                    // The raw response bytes are decoded as UTF-8 before JSON parsing by the
                    // caller.
                    result = System.Text.Encoding.UTF8.GetString(responseArray);
                }
            }
            catch (Exception oException)
            {
                LogUtilities.WriteException(oException);
            }
            return result;
        }

        /// <summary>
        /// 获取微信名片
        /// </summary>
        public static string GetWeChatVCard()
        {
            // Returns a fixed vCard text that is not built from any card row; the indentation
            // inside the verbatim string is part of the returned value.
            return @"BEGIN:VCARD
                              FN: 王小明
                              TITLE:NET工程师
                              ORG:示例快递有限公司
                              TEL; CELL: 13800000000
                              TEL; WORK: 0000 - 00000000
                              ADR; WORK: 示例市示例区示例路1号
                              URL:www.courier.example
                              EMAIL; WORK: wangxiaoming@courier.example
                              NOTE:开心生活，开心工作
                              END:VCARD";
        }

        /// <summary>
        /// 获取我的二维码
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public static BaseResult GetMyWeChatQrCode(string userCode)
        {
            // Starts as a failure, so any path that never sets Status to true, including a caught
            // exception, reports failure.
            BaseResult result = BaseResult.Fail("获取失败");
            try
            {
                // Images are cached per user code as a .jpeg file in a WeChatImg folder beside the
                // executable.
                string directoryName = Application.StartupPath + "\\WeChatImg\\";
                if (!Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }
                string filename = directoryName + userCode + ".jpeg";
                // An existing file is returned without contacting WeChat, so a changed QR code is
                // not picked up until that file is removed.
                if (!File.Exists(filename))
                {
                    var qrCodeResult = WeChatUtilities.GetUserQrCode(BaseSystemInfo.UserInfo, userCode);
                    if (qrCodeResult.Status)
                    {
                        if (DownLoadImage(filename, qrCodeResult.ResultValue))
                        {
                            result.Status = true;
                            result.ResultValue = filename;
                            result.StatusMessage = "获取成功";
                        }
                        else
                        {
                            result.StatusMessage = "获取二维码失败";
                        }
                    }
                    else
                    {
                        // On a failed QR lookup, the lookup's own message is passed through to the
                        // caller.
                        result.StatusMessage = qrCodeResult.StatusMessage;
                    }
                }
                else
                {
                    result.Status = true;
                    result.ResultValue = filename;
                    result.StatusMessage = "获取成功";
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
            return result;
        }

        /// <summary>
        /// 获取小程序码
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public static BaseResult GetWeChatAppQrCode(string userId, string userCode)
        {
            // Uses the same cache-or-download pattern as GetMyWeChatQrCode, but stores files in a
            // WxAppImg folder.
            BaseResult result = BaseResult.Fail("获取失败");
            try
            {
                string directoryName = Application.StartupPath + "\\WxAppImg\\";
                if (!Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }
                string filename = directoryName + userCode + ".jpeg";
                if (!File.Exists(filename))
                {
                    // The image is downloaded directly from a URL built from the user code and the
                    // current OpenId, with no QR lookup first.
                    var qrCodeUrl = string.Format("https://wxapp.courier.example/api/Emp/GetWxUnLimitCode?code={0}&openId={1}&page=pages/orderWithEmp/orderWithEmp", userCode, BaseSystemInfo.UserInfo.OpenId);
                    if (DownLoadImage(filename, qrCodeUrl))
                    {
                        result.Status = true;
                        result.ResultValue = filename;
                        result.StatusMessage = "获取成功";
                    }
                    else
                    {
                        result.StatusMessage = "获取小程序码失败";
                    }
                }
                else
                {
                    result.Status = true;
                    result.ResultValue = filename;
                    result.StatusMessage = "获取成功";
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
            return result;
        }

        /// <summary>
        /// 获取打印二维码
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public static BaseResult GetMyWeChatPrintQrCode(string userCode)
        {
            // Same cache-or-download flow as GetMyWeChatQrCode, but in its own WeChatPrintQrCode
            // folder, so the two caches hold separate files; a failed download keeps the initial
            // failure message.
            BaseResult result = BaseResult.Fail("获取打印二维码失败");
            try
            {
                string directoryName = Application.StartupPath + "\\WeChatPrintQrCode\\";
                if (!Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }
                string filename = directoryName + userCode + ".jpeg";
                if (!File.Exists(filename))
                {
                    var qrCodeResult = WeChatUtilities.GetUserQrCode(BaseSystemInfo.UserInfo, userCode);
                    if (qrCodeResult.Status)
                    {
                        if (DownLoadImage(filename, qrCodeResult.ResultValue))
                        {
                            result.Status = true;
                            result.ResultValue = filename;
                            result.StatusMessage = "获取成功";
                        }
                    }
                    else
                    {
                        result.StatusMessage = qrCodeResult.StatusMessage;
                    }
                }
                else
                {
                    result.Status = true;
                    result.ResultValue = filename;
                    result.StatusMessage = "获取打印二维码成功";
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
            return result;
        }

        /// <summary>
        /// 按编号获取对象实体
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public BaseUserExpressCardEntity GetObjectByCode(string code)
        {
            // Same lookup as GetObject, but filtered on the Code column instead of Id.
            return BaseEntity.Create<BaseUserExpressCardEntity>(this.GetDataTable(new KeyValuePair<string, object>(BaseUserExpressCardEntity.FieldCode, code), 0, null));
        }
    }
}
