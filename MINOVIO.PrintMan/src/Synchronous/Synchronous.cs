using System.IO;
using System.Windows.Forms;

namespace MINOVIO.PrintMan.Synchronous
{
    /// <summary>
    /// 登录前的数据同步
    /// </summary>
    public class Synchronous
    {
        /// <summary>
        /// 数据库脚本（随程序发布）
        /// </summary>
        public static string ScriptFile
        {
            get { return Path.Combine(Application.StartupPath, "DataBase", "MINOVIO.PrintBill.sql"); }
        }

        /// <summary>
        /// 登录前：按数据库脚本建立本地数据库里缺少的表和数据（主库与备份库）
        /// </summary>
        public static void BeforeLogOn()
        {
            var script = File.ReadAllText(ScriptFile);
            BillPrintHelper.DbHelper.ExecuteNonQuery(script);
            BillPrintHelper.BackupDbHelper.ExecuteNonQuery(script);
        }
    }
}
