using System;
using DotNet.Utilities;
using NetDimension.NanUI;

namespace PriraDor
{
    /// <summary>
    /// 扫描主窗体：加载 PriraDor\www 下的扫描页面，页面通过全局对象 PriraDor 调用 JsScanMainObject 的函数
    /// </summary>
    public class FrmMainScan : HtmlUIForm
    {
        /// <summary>
        /// 页面的全局对象名
        /// </summary>
        public const string JsObjectName = "PriraDor";

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMainScan()
            : base(AppDomain.CurrentDomain.BaseDirectory + @"PriraDor\www\index.html")
        {
            UserInfo = BaseSystemInfo.UserInfo;
            Text = "PriraDor 扫描 - " + UserInfo.CompanyName + " " + UserInfo.UserName;
            Width = 900;
            Height = 600;
            GlobalObject.Add(JsObjectName, new JsScanMainObject(this));
        }

        /// <summary>
        /// 登录的用户
        /// </summary>
        public BaseUserInfo UserInfo { get; private set; }
    }
}
