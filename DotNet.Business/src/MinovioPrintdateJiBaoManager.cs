/*
 * Reads and writes rows of the print-date jibao table through SQLBuilder and the base manager's
 * query helpers. The constructors pick the database helper and table name. Add stores the Identity
 * and ReturnId flags and then calls AddObject to build an insert, while UpdateObject builds an
 * update keyed on the primary key; both use SetObject for the shared columns and fill the audit
 * fields from the entity, UserInfo or the database clock. AddRange turns "code,code" pairs into
 * new records, or adds copies to records that have no bag code yet. UpdateEntityLog writes one
 * modify record per changed property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.Print.Model;
using DotNet.Business.MINOVIO;

namespace DotNet.Business
{
    /// <summary>   
    /// MinovioPrintdateJiBao
    /// MinovioPrintdateJiBao
    /// </summary>
    public class MinovioPrintdateJiBaoManager : BaseManager, IBaseManager
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MinovioPrintdateJiBaoManager()
        {
            // A business-database helper is created only when none is set yet.
            if (dbHelper == null)
            {
                dbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.BusinessDbType, BaseSystemInfo.BusinessDbConnection);
            }
            // Reads use the same helper as writes, so a query right after a write sees the same
            // connection.
            readDbHelper = dbHelper;
            // The entity's default table name applies only when no table name is set yet. The
            // overloads that take a table name replace it after this runs.
            if (string.IsNullOrEmpty(CurrentTableName))
            {
                CurrentTableName = MinovioPrintdateJiBaoEntity.TableName;
            }
            // "Id" is the key used by the GetObject overloads, by UpdateObject's where clause and
            // by Delete.
            PrimaryKey = "Id";
        }

        /// <summary>
        /// 构造函数（指定表名）
        /// </summary>
        public MinovioPrintdateJiBaoManager(string tableName)
            : this()
        {
            // This runs after the parameterless constructor, so it overrides the default table
            // name that constructor set.
            CurrentTableName = tableName;
        }

        public MinovioPrintdateJiBaoManager(IDbHelper dbHelper)
            : this()
        {
            // This is assigned after the parameterless constructor has run, so the caller's helper
            // takes the place of the one chosen there.
            this.DbHelper = dbHelper;
        }

        public MinovioPrintdateJiBaoManager(BaseUserInfo userInfo)
            : this()
        {
            this.UserInfo = userInfo;
        }

        public MinovioPrintdateJiBaoManager(BaseUserInfo userInfo, string tableName)
            : this(userInfo)
        {
            CurrentTableName = tableName;
        }

        public MinovioPrintdateJiBaoManager(IDbHelper dbHelper, BaseUserInfo userInfo)
            : this(dbHelper)
        {
            this.UserInfo = userInfo;
        }

        /// <summary>
        /// The chain runs this(), then this(dbHelper), then this(dbHelper, userInfo), and sets the
        /// table name last.
        /// </summary>
        public MinovioPrintdateJiBaoManager(IDbHelper dbHelper, BaseUserInfo userInfo, string tableName)
            : this(dbHelper, userInfo)
        {
            CurrentTableName = tableName;
        }
        #endregion

        #region public string Add(MinovioPrintdateJiBaoEntity entity, bool identity = true, bool returnId = true)
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="entity"></param>
        public string Add(MinovioPrintdateJiBaoEntity entity, bool identity = true, bool returnId = true)
        {
            // Identity and ReturnId are instance state that AddObject reads when it creates its
            // SQLBuilder, so they stay set for later calls on this manager.
            Identity = identity;
            ReturnId = returnId;
            // The entity's Id is overwritten with whatever AddObject returns. That can be the
            // caller's Id, a new GUID, or the value the database generated.
            entity.Id = this.AddObject(entity);
            return entity.Id;
        }
        #endregion

        #region public int Update(MinovioPrintdateJiBaoEntity entity)
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int Update(MinovioPrintdateJiBaoEntity entity)
        {
            return UpdateObject(entity);
        }
        #endregion

        #region public MinovioPrintdateJiBaoEntity GetObject(string id)
        /// <summary>
        /// 获取单条对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MinovioPrintdateJiBaoEntity GetObject(string id)
        {
            // Filters on the primary key only and builds the entity from the returned table.
            return BaseEntity.Create<MinovioPrintdateJiBaoEntity>(this.GetDataTable(new KeyValuePair<string, object>(this.PrimaryKey, id), 0, null));
        }

        /// <summary>
        /// 根据袋号查询
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public MinovioPrintdateJiBaoEntity GetObjectByBagCode(string code)
        {
            // The filter uses the bag code column alone, so any row with that bag code can match.
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(MinovioPrintdateJiBaoEntity.FieldBagcode, code);
            return BaseEntity.Create<MinovioPrintdateJiBaoEntity>(this.ExecuteReader(dicWhere, 0, null), true);
        }

        /// <summary>
        /// 获取单条对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MinovioPrintdateJiBaoEntity GetObject(int id)
        {
            // Same lookup as the string overload, but it passes the key as an int.
            return BaseEntity.Create<MinovioPrintdateJiBaoEntity>(this.GetDataTable(new KeyValuePair<string, object>(this.PrimaryKey, id), 0, null));
        }
        #endregion

        #region public string AddObject(MinovioPrintdateJiBaoEntity entity)
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string AddObject(MinovioPrintdateJiBaoEntity entity)
        {
            // Stays empty on the Oracle sequence path unless one of the later branches returns a
            // different value.
            string identity = string.Empty;
            SQLBuilder sqlBuilder = new SQLBuilder(DbHelper, Identity, ReturnId);
            sqlBuilder.BeginInsert(CurrentTableName, PrimaryKey);
            // The Id comes from one of three sources: the caller's Id, the Oracle sequence, or a
            // new 32-character GUID with no hyphens ("N" format).
            if (!string.IsNullOrEmpty(entity.Id))
            {
                sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldId, entity.Id);
                identity = entity.Id;
            }
            else if (DbHelper.CurrentDbType == CurrentDbType.Oracle)
            {
                // The sequence name comes from the entity's static TableName, not
                // CurrentTableName. For a table named "abc" the formula is "SEQ_ABC.NEXTVAL ",
                // even when the manager points at another table.
                sqlBuilder.SetFormula(PrimaryKey, "SEQ_" + MinovioPrintdateJiBaoEntity.TableName.ToUpper() + ".NEXTVAL ");
            }
            else
            {
                entity.Id = Guid.NewGuid().ToString("N");
                identity = entity.Id;
                sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldId, entity.Id);
            }
            // Writes the shared business columns. The create and modify audit columns are added
            // after it.
            SetObject(sqlBuilder, entity);
            // CreateUserId is written only when UserInfo is present. A value already on the entity
            // wins over the current user's Id.
            if (UserInfo != null)
            {
                if (!string.IsNullOrEmpty(entity.CreateUserId))
                {
                    sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldCreateUserId, entity.CreateUserId);
                }
                else
                {
                    sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldCreateUserId, UserInfo.Id);
                }
            }
            // If the entity has no CreateOn, the database's current time is used instead.
            if (entity.CreateOn.HasValue)
            {
                sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldCreateOn, entity.CreateOn);
            }
            else
            {
                sqlBuilder.SetDBNow(MinovioPrintdateJiBaoEntity.FieldCreateOn);
            }
            // This follows the same rule as the create user: the entity's ModifiedUserId first,
            // then UserInfo.Id, and nothing when UserInfo is null.
            if (UserInfo != null)
            {
                if (!string.IsNullOrEmpty(entity.ModifiedUserId))
                {
                    sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedUserId, entity.ModifiedUserId);
                }
                else
                {
                    sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedUserId, UserInfo.Id);
                }
            }
            if (entity.ModifiedOn.HasValue)
            {
                sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedOn, entity.ModifiedOn);
            }
            else
            {
                sqlBuilder.SetDBNow(MinovioPrintdateJiBaoEntity.FieldModifiedOn);
            }
            // For SQL Server and MySQL with Identity on, EndInsert's result becomes the returned
            // id and replaces the caller's Id or the generated GUID.
            if (Identity && (DbHelper.CurrentDbType == CurrentDbType.SqlServer || DbHelper.CurrentDbType == CurrentDbType.MySql))
            {
                identity = sqlBuilder.EndInsert().ToString();
            }
            else
            {
                sqlBuilder.EndInsert();
            }
            // For Oracle and Access with Identity on, the entity's Id is returned rather than
            // EndInsert's result.
            if (Identity && (DbHelper.CurrentDbType == CurrentDbType.Oracle || DbHelper.CurrentDbType == CurrentDbType.Access))
            {
                return entity.Id.ToString();
            }
            // In every other case this is the caller's Id or the generated GUID. It is empty for
            // the Oracle sequence path when Identity is off.
            return identity;
        }
        #endregion

        #region public int UpdateObject(MinovioPrintdateJiBaoEntity entity)
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateObject(MinovioPrintdateJiBaoEntity entity)
        {
            // No identity flags are passed, because an update does not generate a key.
            SQLBuilder sqlBuilder = new SQLBuilder(DbHelper);
            sqlBuilder.BeginUpdate(CurrentTableName);

            // Every column in SetObject is overwritten with the entity's current values, nulls
            // included. CreateUserId and CreateOn are not touched.
            SetObject(sqlBuilder, entity);
            if (UserInfo != null)
            {
                if (!string.IsNullOrEmpty(entity.ModifiedUserId))
                {
                    sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedUserId, entity.ModifiedUserId);
                }
                else
                {
                    sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedUserId, UserInfo.Id);
                }
            }
            // ModifiedOn comes from the entity, or from the database clock when the entity has
            // none.
            if (entity.ModifiedOn.HasValue)
            {
                sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedOn, entity.ModifiedOn);
            }
            else
            {
                sqlBuilder.SetDBNow(MinovioPrintdateJiBaoEntity.FieldModifiedOn);
            }
            // Only the row whose primary key equals entity.Id is updated. EndUpdate's result is
            // returned as the int.
            sqlBuilder.SetWhere(PrimaryKey, entity.Id);
            return sqlBuilder.EndUpdate();

        }
        #endregion

        #region public void UpdateEntityLog(MinovioPrintdateJiBaoEntity newEntity, MinovioPrintdateJiBaoEntity oldEntity, string tableName = null) 记录修改日志
        /// <summary>
        /// 记录修改日志
        /// </summary>
        /// <param name="newEntity"></param>
        /// <param name="oldEntity"></param>
        /// <param name="tableName"></param>
        public void UpdateEntityLog(MinovioPrintdateJiBaoEntity newEntity, MinovioPrintdateJiBaoEntity oldEntity, string tableName = null)
        {
            // The default log table is the current table name plus "_LOG". For example, table "X"
            // gives "X_LOG".
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = CurrentTableName + "_LOG";
            }
            BaseModifyRecordManager baseLogManager = new BaseModifyRecordManager(this.DbHelper, this.UserInfo, tableName);
            // Every public property is compared by its string form. Convert.ToString turns null
            // into an empty string, so a change between null and "" is not logged.
            foreach (System.Reflection.PropertyInfo propertyInfo in typeof(MinovioPrintdateJiBaoEntity).GetProperties())
            {
                string oldString = Convert.ToString(propertyInfo.GetValue(oldEntity, null));
                string newString = Convert.ToString(propertyInfo.GetValue(newEntity, null));
                FieldDescription attr = propertyInfo.GetCustomAttributes(typeof(FieldDescription), false).FirstOrDefault() as FieldDescription;
                // Properties without a FieldDescription attribute are always compared. Properties
                // whose attribute has NeedLog false are skipped.
                if (attr == null || attr.NeedLog)
                {
                    if (oldString != newString)
                    {
                        BaseModifyRecordEntity dbLogEntity = new BaseModifyRecordEntity();
                        // TableCode uses CurrentTableName in upper case, even when the records go
                        // to a different log table passed as tableName.
                        dbLogEntity.TableCode = CurrentTableName.ToUpper();
                        dbLogEntity.TableDescription = (typeof(MinovioPrintdateJiBaoEntity)).ToDescription("TableName");
                        dbLogEntity.ColumnCode = propertyInfo.Name.ToUpper();
                        if (attr != null)
                        {
                            dbLogEntity.ColumnDescription = attr.Text;
                        }
                        // RecordKey is the old entity's Id, so the log rows tie back to the row as
                        // it was before the change.
                        dbLogEntity.RecordKey = oldEntity.Id;
                        dbLogEntity.NewValue = newString;
                        dbLogEntity.OldValue = oldString;
                        dbLogEntity.Id = Guid.NewGuid().ToString("N");
                        // The log Id is set just above, so the log manager is told not to generate
                        // or return an identity.
                        baseLogManager.Add(dbLogEntity, false, false);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Looks up a record by first code and destination transfer center code.
        /// </summary>
        public MinovioPrintdateJiBaoEntity GetObject(string firstCode, string transferCenterCode)
        {
            MinovioPrintdateJiBaoEntity entity = null;
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(MinovioPrintdateJiBaoEntity.FieldFirstcode, firstCode);
            dicWhere.Add(MinovioPrintdateJiBaoEntity.FieldDestinationtransfercentercode, transferCenterCode);
            List<MinovioPrintdateJiBaoEntity> list = this.GetList<MinovioPrintdateJiBaoEntity>(dicWhere);
            // Returns null for no match and also for more than one match. Only a single match is
            // returned.
            if (list.Any() && list.Count == 1)
            {
                entity = list.First();
            }
            return entity;
        }

        public BaseResult AddRange(List<string> firstCodeArray, int printNumber)
        {
            // The result starts as a failure and turns into success only when at least one item is
            // saved.
            var result = BaseResult.Fail("保存失败");
            int savedCount = 0;
            // The base jibao manager reads and writes through this manager's helper.
            MinovioBaseJiBaoManager minovioBaseJiBaoManager = new MinovioBaseJiBaoManager(DbHelper);
            minovioBaseJiBaoManager.ReadDbHelper = DbHelper;
            if (firstCodeArray != null && firstCodeArray.Any())
            {
                foreach (var item in firstCodeArray)
                {
                    // Each item must contain at least one comma. The first part is used as the
                    // jibao code and the second as the transfer company code, and any further
                    // parts are ignored.
                    var codes = item.Split(',');
                    var jiBao = minovioBaseJiBaoManager.GetObjectByCode(codes[0], codes[1]);
                    // An item whose base jibao is not found is skipped. It then counts as a
                    // failure in the final message.
                    if (jiBao != null)
                    {
                        var entity = PrintDateJiBaoUtilities.GetObjectByJiBaoCodeAndTransferCompanyCode(DbHelper, UserInfo,
                            jiBao.JiBaoCode, jiBao.TransferCompanyCode, false);
                        if (entity != null)
                        {
                            // The stored print number is converted to an int and the new copies
                            // are added to it. For example, a stored "3" plus printNumber 2 is
                            // saved as "5".
                            int storedPrintNumber = BaseBusinessLogic.ConvertToInt32(entity.Printnumber);
                            // A record that already has a bag code is left unchanged and counts as
                            // a failure.
                            if (string.IsNullOrEmpty(entity.Bagcode))
                            {
                                entity.Printnumber = (storedPrintNumber+printNumber).ToString();
                                PrintDateJiBaoUtilities.Update(DbHelper, UserInfo, entity);
                                savedCount++;
                            }
                        }
                        else
                        {
                            // A new record starts with print count "0", the requested number of
                            // copies, and the status for "no bag code yet". The creator and
                            // departure fields come from this manager's UserInfo.
                            var newEntity = new MinovioPrintdateJiBaoEntity();
                            newEntity.Id = Guid.NewGuid().ToString("N");
                            newEntity.Departurename = UserInfo.CompanyName;
                            newEntity.Departurecode = UserInfo.CompanyCode;
                            newEntity.Firstcode = jiBao.JiBaoCode;
                            newEntity.Destinationtransfercentercode = jiBao.TransferCompanyCode;
                            newEntity.Destinationtransfercenter = jiBao.TransferCompany;
                            newEntity.DeletionStateCode = "0";
                            newEntity.Printcount = "0";
                            newEntity.Printnumber = printNumber.ToString();
                            newEntity.Jibao = jiBao.JiBao;
                            newEntity.Jibaocategory = jiBao.JiBaoCategory;
                            // CreateOn is set here from the application clock, so AddObject writes
                            // this value instead of the database time.
                            newEntity.CreateOn = DateTime.Now;
                            newEntity.CreateSite = UserInfo.CompanyName;
                            newEntity.CreateSiteId = UserInfo.CompanyId;
                            newEntity.CreateUserId = UserInfo.Id;
                            newEntity.CreateUserName = UserInfo.RealName;
                            // The status is stored as the description text of the enum value, not
                            // as its number.
                            newEntity.Printstatus = PrintStatus.UnGetBagCode.ToDescription();
                            PrintDateJiBaoUtilities.Add(DbHelper, UserInfo, newEntity);
                            savedCount++;
                        }
                    }
                }
            }
            // Example: five items with three saved produce a success message reporting 3 saved and
            // 2 failed.
            if (savedCount > 0)
            {
                result.Status = true;
                if (firstCodeArray != null)
                    result.StatusMessage = string.Format("保存成功{0}条，失败{1}条。", savedCount, firstCodeArray.Count - savedCount);
            }

            return result;
        }

        /// <summary>
        /// Writes the same 20 columns for both insert and update. Id, CreateUserId, CreateOn,
        /// ModifiedUserId and ModifiedOn are left for the callers to set.
        /// </summary>
        private void SetObject(SQLBuilder sqlBuilder, MinovioPrintdateJiBaoEntity entity)
        {
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldDeparturename, entity.Departurename);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldDeparturecode, entity.Departurecode);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldDestinationtransfercenter, entity.Destinationtransfercenter);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldJibao, entity.Jibao);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldBagcode, entity.Bagcode);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldJibaocategory, entity.Jibaocategory);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldFirstcode, entity.Firstcode);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldPrintstatus, entity.Printstatus);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldPrinton, entity.Printon);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldRemark, entity.Remark);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldCreateUserName, entity.CreateUserName);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldCreateSite, entity.CreateSite);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldCreateSiteId, entity.CreateSiteId);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedUserName, entity.ModifiedUserName);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedSite, entity.ModifiedSite);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldModifiedSiteId, entity.ModifiedSiteId);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldDeletionStateCode, entity.DeletionStateCode);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldPrintnumber, entity.Printnumber);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldDestinationtransfercentercode, entity.Destinationtransfercentercode);
            sqlBuilder.SetValue(MinovioPrintdateJiBaoEntity.FieldPrintcount, entity.Printcount);
        }
        #region public int Delete(int id)
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            // Deletes by the primary key through the base key/value overload.
            return Delete(new KeyValuePair<string, object>(PrimaryKey, id));
        }
        #endregion

    }
}
