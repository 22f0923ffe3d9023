using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 序列管理：按表名取下一个主键值（BaseSequence 表）
    /// </summary>
    public class BaseSequenceManager : BaseManager, IBaseManager
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        public BaseSequenceManager(IDbHelper dbHelper)
        {
            DbHelper = dbHelper;
            CurrentTableName = "BaseSequence";
        }

        #region public string Increment(string fullName) 取下一个序列值
        /// <summary>
        /// 取下一个序列值（第一次为 1）并保存
        /// </summary>
        /// <param name="fullName">序列名称（表名）</param>
        /// <returns>序列值</returns>
        public string Increment(string fullName)
        {
            object value = DbHelper.ExecuteScalar("SELECT Sequence FROM " + CurrentTableName + " WHERE FullName = " + DbHelper.GetParameter("FullName"),
                new[] { DbHelper.MakeParameter("FullName", fullName) });
            int sequence = BaseBusinessLogic.ConvertToInt32(value) + 1;
            string sql = value == null
                ? "INSERT INTO " + CurrentTableName + " (FullName, Sequence) VALUES (" + DbHelper.GetParameter("FullName") + ", " + DbHelper.GetParameter("Sequence") + ")"
                : "UPDATE " + CurrentTableName + " SET Sequence = " + DbHelper.GetParameter("Sequence") + " WHERE FullName = " + DbHelper.GetParameter("FullName");
            DbHelper.ExecuteNonQuery(sql, new[] { DbHelper.MakeParameter("FullName", fullName), DbHelper.MakeParameter("Sequence", sequence) });
            return sequence.ToString();
        }
        #endregion
    }
}
