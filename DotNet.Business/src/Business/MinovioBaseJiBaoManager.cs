using System.Collections.Generic;
using System.Linq;
using DotNet.Utilities;
using MINOVIO.Print.Model;

namespace DotNet.Business.MINOVIO
{
    /// <summary>
    /// 集包地基础资料管理
    /// </summary>
    public class MinovioBaseJiBaoManager : BaseManager, IBaseManager
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        public MinovioBaseJiBaoManager(IDbHelper dbHelper)
        {
            DbHelper = dbHelper;
            CurrentTableName = MinovioBaseJiBaoEntity.TableName;
        }
        #endregion

        #region public MinovioBaseJiBaoEntity GetObjectByCode(string code, string destCode)
        /// <summary>
        /// 按集包地代码与目的转运公司代码获取集包地，没有时返回 null
        /// </summary>
        /// <param name="code">集包地代码</param>
        /// <param name="destCode">目的转运公司代码</param>
        public MinovioBaseJiBaoEntity GetObjectByCode(string code, string destCode)
        {
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(MinovioBaseJiBaoEntity.FieldJiBaoCode, code);
            dicWhere.Add(MinovioBaseJiBaoEntity.FieldTransferCompanyCode, destCode);
            return GetList<MinovioBaseJiBaoEntity>(dicWhere, 1).FirstOrDefault();
        }
        #endregion
    }
}
