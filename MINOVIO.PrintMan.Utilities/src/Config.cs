/*
 * Holds application-wide static settings: SQLite connection strings for a main and a backup
 * database under the startup folder, the database helpers built from them, URLs read from
 * appSettings, and the current user's contact and organization, which the login code sets. Static
 * initializers run in textual order, so the connection strings exist before the helpers use them.
 */
using DotNet.Model;
using DotNet.Utilities;

namespace MINOVIO.PrintMan.Utilities
{
    public class Config
    {

        public Config() { }

        /// <summary>
        /// 数据连接字符串
        /// </summary>
        public static readonly string BillPrintConnectionString = string.Format(@"Data Source={0}\DataBase\MINOVIO.PrintBill.db;Pooling=true;FailIfMissing=false;Password=YOUR_DB_PASSWORD;Synchronous=Off;Journal Mode=WAL;Cache Size=5000;", System.Windows.Forms.Application.StartupPath);
        /// <summary>
        /// The backup database sits beside the main one, and FailIfMissing=false lets SQLite create
        /// either file when it is absent.
        /// </summary>
        public static readonly string BillPrintBackConnectionString = string.Format(@"Data Source={0}\DataBase\MINOVIO.Backup.db;Pooling=true;FailIfMissing=false;Password=YOUR_DB_PASSWORD;Synchronous=Off;Journal Mode=WAL;Cache Size=5000;", System.Windows.Forms.Application.StartupPath);
        
        /// <summary>
        /// 数据库操作帮助类
        /// </summary>
        public static readonly IDbHelper DbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, BillPrintConnectionString);
        /// <summary>
        /// Both helpers read the connection strings above, so declaring them earlier in the class
        /// would pass null strings.
        /// </summary>
        public static readonly IDbHelper BackupDbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, BillPrintBackConnectionString);

        public static bool OpenByTelvoto = true;

        /// <summary>
        /// 是否加载内嵌浏览器（官网标签页）
        /// </summary>
        public static bool LoadCefWebBrowser = false;

        /// <summary>
        /// 用户中心接口的网址（地址识别），取自配置文件 appSettings 的 WebUserCenterApiUrl
        /// </summary>
        public static string WebUserCenterApiUrl = System.Configuration.ConfigurationManager.AppSettings["WebUserCenterApiUrl"];

        /// <summary>
        /// 地图接口的网址（地址解析出省市区），取自配置文件 appSettings 的 BaiduMapApiUrl
        /// </summary>
        public static string BaiduMapApiUrl = System.Configuration.ConfigurationManager.AppSettings["BaiduMapApiUrl"];

        /// <summary>
        /// 当前用户的联系方式（登录后设置）
        /// </summary>
        public static BaseUserContactEntity CurrentUserContact { get; set; }

        /// <summary>
        /// 当前用户的网点（登录后设置）
        /// </summary>
        public static BaseOrganizeEntity CurrentOrganize { get; set; }

        /// <summary>
        /// 大头笔的二段码（第二段，段间用空格或“-”分开）的字符，做水印图片用；不到三个字符时为 null
        /// </summary>
        /// <param name="printMark">大头笔</param>
        public static char[] GetErDuanMaWaterText(string printMark)
        {
            // RemoveEmptyEntries collapses repeated separators, so "010  ABC-9" gives segments
            // "010", "ABC" and "9". A null printMark throws here.
            var segments = printMark.Split(new[] { ' ', '-' }, System.StringSplitOptions.RemoveEmptyEntries);
            // For that example, the result is 'A', 'B', 'C'. A second segment of "AB", or no
            // second segment at all, gives null, so callers must check for it.
            return segments.Length > 1 && segments[1].Length >= 3 ? segments[1].ToCharArray() : null;
        }
    }
}
