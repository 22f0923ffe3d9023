using System;
using System.Reflection;
using DotNet.Utilities;
using MINOVIO.PrintMan.Utilities;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 主程序：登录后主窗体初始化（FrmLogOnByNameByCompany → FrmRibbonMain.CheckMenu/InitForm）
    /// </summary>
    public class MainProgramTests
    {
        private static object GetField(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void LogOn(FrmLogOnByNameByCompany logOnForm, string companyName, string userName, string password)
        {
            ((System.Windows.Forms.TextBox)GetField(logOnForm, "txtCompanyName")).Text = companyName;
            ((System.Windows.Forms.TextBox)GetField(logOnForm, "txtUserName")).Text = userName;
            ((System.Windows.Forms.TextBox)GetField(logOnForm, "txtPassword")).Text = password;
            typeof(FrmLogOnByNameByCompany).GetMethod("btnLogOn_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(logOnForm, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void LogOn_SetsUserAndMainFormFillsStatusBar()
        {
            var userName = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Synchronous.Synchronous.BeforeLogOn();
            using (var mainForm = new FrmRibbonMain())
            using (var logOnForm = new FrmLogOnByNameByCompany { Owner = mainForm })
            {
                LogOn(logOnForm, "测试网点", userName, "secret");

                Assert.True(BaseSystemInfo.UserIsLogOn);
                Assert.Equal(userName, BaseSystemInfo.UserInfo.UserName);
                Assert.Equal("测试网点", BaseSystemInfo.UserInfo.CompanyName);
                Assert.Contains("用户：" + userName, ((dynamic)GetField(mainForm, "barItemsUser")).Caption);
                Assert.Contains("主库版本：1.0", ((dynamic)GetField(mainForm, "barItemWelcome")).Caption);
                Assert.Contains(DateTime.Now.ToString("yyyy-MM-dd"), ((dynamic)GetField(mainForm, "barItemTime")).Caption);
                Assert.Equal(BaseSystemInfo.UserInfo.Id, Config.CurrentUserContact.Id);
                Assert.Equal(BaseSystemInfo.UserInfo.CompanyId, Config.CurrentOrganize.Id);
                Assert.IsType<FrmPrintData>(mainForm.MdiChildren[0]);
                // Mono 的托盘图标要先收起再释放（程序里由 FormClosed 收起）
                ((System.Windows.Forms.NotifyIcon)GetField(mainForm, "notifyIcon")).Visible = false;
            }
        }

        [Fact]
        public void LogOn_EmptyFieldIsRefusedWithMessage()
        {
            BaseSystemInfo.UserIsLogOn = false;
            BaseSystemInfo.UserInfo = null;
            using (var logOnForm = new FrmLogOnByNameByCompany())
            {
                LogOn(logOnForm, "测试网点", "lisi", " ");

                Assert.Equal("请输入密码", ((System.Windows.Forms.Label)GetField(logOnForm, "lblMessage")).Text);
                Assert.False(BaseSystemInfo.UserIsLogOn);
                Assert.Null(BaseSystemInfo.UserInfo);
            }
        }
    }
}
