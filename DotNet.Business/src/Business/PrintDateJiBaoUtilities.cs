using System.Collections.Generic;
using System.Linq;
using DotNet.Utilities;
using MINOVIO.Print.Model;

namespace DotNet.Business.MINOVIO
{
    /// <summary>
    /// 集包签打印记录的读写（在调用者给的数据库上，即管理类读集包的库）
    /// </summary>
    public static class PrintDateJiBaoUtilities
    {
        #region public static MinovioPrintdateJiBaoEntity GetObjectByJiBaoCodeAndTransferCompanyCode(...)
        /// <summary>
        /// 按集包地代码与目的转运中心代码获取打印记录，没有时返回 null
        /// </summary>
        /// <param name="dbHelper">数据库</param>
        /// <param name="userInfo">当前用户</param>
        /// <param name="jiBaoCode">集包地代码</param>
        /// <param name="transferCompanyCode">目的转运中心代码</param>
        /// <param name="includeDeleted">是否包含已删除（DeletionStateCode 不为 0）的记录</param>
        public static MinovioPrintdateJiBaoEntity GetObjectByJiBaoCodeAndTransferCompanyCode(IDbHelper dbHelper, BaseUserInfo userInfo, string jiBaoCode, string transferCompanyCode, bool includeDeleted)
        {
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(MinovioPrintdateJiBaoEntity.FieldFirstcode, jiBaoCode);
            dicWhere.Add(MinovioPrintdateJiBaoEntity.FieldDestinationtransfercentercode, transferCompanyCode);
            if (!includeDeleted)
            {
                dicWhere.Add(MinovioPrintdateJiBaoEntity.FieldDeletionStateCode, "0");
            }
            return new MinovioPrintdateJiBaoManager(dbHelper, userInfo).GetList<MinovioPrintdateJiBaoEntity>(dicWhere, 1).FirstOrDefault();
        }
        #endregion

        /// <summary>
        /// 更新打印记录
        /// </summary>
        /// <returns>影响行数</returns>
        public static int Update(IDbHelper dbHelper, BaseUserInfo userInfo, MinovioPrintdateJiBaoEntity entity)
        {
            return new MinovioPrintdateJiBaoManager(dbHelper, userInfo).Update(entity);
        }

        /// <summary>
        /// 添加打印记录
        /// </summary>
        /// <returns>主键</returns>
        public static string Add(IDbHelper dbHelper, BaseUserInfo userInfo, MinovioPrintdateJiBaoEntity entity)
        {
            return new MinovioPrintdateJiBaoManager(dbHelper, userInfo).Add(entity);
        }
    }
}
