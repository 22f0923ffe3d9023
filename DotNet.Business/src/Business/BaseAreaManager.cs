using System.Collections.Generic;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 行政区域管理（BaseArea 表）
    /// </summary>
    public class BaseAreaManager : BaseManager, IBaseManager
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        public BaseAreaManager(IDbHelper dbHelper)
        {
            DbHelper = dbHelper;
            CurrentTableName = BaseAreaEntity.TableName;
        }

        /// <summary>
        /// 按主键读取区域，没有时为 null
        /// </summary>
        /// <param name="id">主键</param>
        public BaseAreaEntity GetObject(string id)
        {
            return BaseEntity.Create<BaseAreaEntity>(GetDataTable(new KeyValuePair<string, object>("Id", id), 1, null));
        }
    }
}
