using System.IO;
using System.Windows.Forms;
using System.Xml;
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 用户配置文件（启动目录下的 UserConfig.xml）
    /// </summary>
    public static class UserConfigHelper
    {
        /// <summary>
        /// 用户配置文件
        /// </summary>
        public static string ConfigFile
        {
            get { return Path.Combine(Application.StartupPath, "UserConfig.xml"); }
        }

        /// <summary>
        /// 读取用户配置文件里的 &lt;add key="" value=""/&gt; 项到 BaseSystemInfo；没有文件时不变
        /// </summary>
        public static void GetConfig()
        {
            if (!File.Exists(ConfigFile))
            {
                return;
            }
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(ConfigFile);
            foreach (XmlElement node in xmlDocument.GetElementsByTagName("add"))
            {
                BaseConfiguration.SetSetting(node.GetAttribute("key"), node.GetAttribute("value"));
            }
        }
    }
}
