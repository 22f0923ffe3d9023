using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 修改记录管理：把字段的修改写入日志表（“表名_LOG”）
    /// </summary>
    public class BaseModifyRecordManager : BaseManager, IBaseManager
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        /// <param name="userInfo">当前用户</param>
        /// <param name="tableName">日志表名</param>
        public BaseModifyRecordManager(IDbHelper dbHelper, BaseUserInfo userInfo, string tableName)
        {
            DbHelper = dbHelper;
            UserInfo = userInfo;
            CurrentTableName = tableName;
            PrimaryKey = BaseModifyRecordEntity.FieldId;
        }
        #endregion

        #region public string Add(BaseModifyRecordEntity entity, bool identity = true, bool returnId = false)
        /// <summary>
        /// 添加一条修改记录；没有填写修改者、修改时间时取当前用户与数据库当前时间
        /// </summary>
        /// <param name="entity">修改记录</param>
        /// <param name="identity">主键是否由数据库生成（否则写入实体的主键）</param>
        /// <param name="returnId">是否返回数据库生成的主键</param>
        /// <returns>主键</returns>
        public string Add(BaseModifyRecordEntity entity, bool identity = true, bool returnId = false)
        {
            Identity = identity;
            ReturnId = returnId;
            SQLBuilder sqlBuilder = new SQLBuilder(DbHelper, Identity, ReturnId);
            sqlBuilder.BeginInsert(CurrentTableName, PrimaryKey);
            if (!Identity)
            {
                sqlBuilder.SetValue(BaseModifyRecordEntity.FieldId, entity.Id);
            }
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldTableCode, entity.TableCode);
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldTableDescription, entity.TableDescription);
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldColumnCode, entity.ColumnCode);
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldColumnDescription, entity.ColumnDescription);
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldRecordKey, entity.RecordKey);
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldOldValue, entity.OldValue);
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldNewValue, entity.NewValue);
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldCreateIP, entity.CreateIP);
            if (string.IsNullOrEmpty(entity.CreateBy) && UserInfo != null)
            {
                entity.CreateBy = UserInfo.RealName;
            }
            sqlBuilder.SetValue(BaseModifyRecordEntity.FieldCreateBy, entity.CreateBy);
            if (entity.CreateOn == default(System.DateTime))
            {
                sqlBuilder.SetDBNow(BaseModifyRecordEntity.FieldCreateOn);
            }
            else
            {
                sqlBuilder.SetValue(BaseModifyRecordEntity.FieldCreateOn, entity.CreateOn);
            }
            object result = sqlBuilder.EndInsert();
            return Identity && ReturnId ? BaseBusinessLogic.ConvertToString(result) : entity.Id;
        }
        #endregion
    }
}
