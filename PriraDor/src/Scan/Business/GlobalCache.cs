using System.Collections.Generic;

namespace Scan.Business
{
    /// <summary>
    /// 登录后缓存的数据
    /// </summary>
    public class GlobalCache
    {
        /// <summary>
        /// 唯一的实例
        /// </summary>
        public static readonly GlobalCache Instance = new GlobalCache();

        /// <summary>
        /// 网点（上一站、下一站的选择）
        /// </summary>
        public List<ListItem> Organizations { get; private set; } = new List<ListItem>();

        /// <summary>
        /// 登录信息
        /// </summary>
        public LoginUserInfo LoginUserInfo { get; } = new LoginUserInfo();

        /// <summary>
        /// 从本地库读网点
        /// </summary>
        public void Load()
        {
            Organizations = ScanStorage.Bind("SELECT CODE, NAME FROM BaseOrganize ORDER BY CODE");
        }
    }

    /// <summary>
    /// 登录信息
    /// </summary>
    public class LoginUserInfo
    {
        /// <summary>
        /// 登录时的本机时间
        /// </summary>
        public string localTime { get; set; }
    }

    /// <summary>
    /// 下拉的一项
    /// </summary>
    public class ListItem
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
    }
}
