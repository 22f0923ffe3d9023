using System;
using System.Windows.Forms;
using DotNet.Utilities;
using Scan.Business;

namespace PriraDor
{
    public static class Program
    {
        /// <summary>
        /// 扫描客户端的入口：准备好后打开扫描主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Prepare();
            Application.Run(new FrmMainScan());
        }

        /// <summary>
        /// 读设置（操作员与网点见 App.config），准备本地库与登录用户
        /// </summary>
        public static void Prepare()
        {
            BaseConfiguration.GetSetting();
            ScanBase.Start(new BaseUserInfo
            {
                Code = Configuration.Instance.GetString("UserCode"),
                UserName = Configuration.Instance.GetString("UserName"),
                CompanyCode = Configuration.Instance.GetString("CompanyCode"),
                CompanyName = Configuration.Instance.GetString("CompanyName")
            });
        }
    }
}
