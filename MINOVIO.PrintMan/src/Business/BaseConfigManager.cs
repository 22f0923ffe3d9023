using System.Collections.Generic;
using DotNet.Business;
using DotNet.Utilities;

namespace MINOVIO.PrintMan.Business
{
    /// <summary>
    /// 设置管理（表 BaseConfig：键与值）
    /// </summary>
    public class BaseConfigManager : BaseManager, IBaseManager
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        public BaseConfigManager(IDbHelper dbHelper)
        {
            DbHelper = dbHelper;
            CurrentTableName = "BaseConfig";
        }

        /// <summary>
        /// 读取设置的值，没有时返回空字符串
        /// </summary>
        /// <param name="key">键</param>
        public string GetValue(string key)
        {
            var dataTable = GetDataTable(new[] { new KeyValuePair<string, object>("Key", key) });
            return dataTable.Rows.Count == 0 ? string.Empty : BaseBusinessLogic.ConvertToString(dataTable.Rows[0]["Value"]);
        }
    }
}
