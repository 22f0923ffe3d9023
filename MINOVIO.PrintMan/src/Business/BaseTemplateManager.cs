using DotNet.Business;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan.Business
{
    /// <summary>
    /// 打印模板管理（表 BaseTemplate）
    /// </summary>
    public class BaseTemplateManager : BaseManager, IBaseManager
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        public BaseTemplateManager(IDbHelper dbHelper)
        {
            DbHelper = dbHelper;
            CurrentTableName = BaseTemplateEntity.TableName;
        }
    }
}
