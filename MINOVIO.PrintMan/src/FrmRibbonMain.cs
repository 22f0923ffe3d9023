/*
 * The main window of the print application: a DevExpress ribbon form that hosts its working
 * screens as tabs and can retreat to the tray. On Load it either hides and shows the logon dialog,
 * or, for a logged-on user in OpenByTelvoto mode, runs CheckMenu and then InitForm; CheckMenu must
 * come first because it sets the data sources and configuration InitForm reads. Most ribbon and
 * tray-menu handlers do one of three things: open a child form as a tab through
 * ChildFormManagementHelper.LoadMdiForm, show a dialog or separate window, or open a web page. The
 * Config.OpenByTelvoto flag is the shared switch deciding startup work, the closing prompt and
 * whether closing ends the application. Hotkey id 102 is registered on Activated, dispatched in
 * WndProc and unregistered on Deactivate.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DotNet.Utilities;
using DotNet.ScreenShot; 
using MINOVIO.PrintMan.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// FrmRibbonMain.cs
    /// Ribbon主窗体
    /// </summary>
    public partial class FrmRibbonMain : BaseForm, IBaseMainForm
    {
        /// <summary>
        /// 窗体是否已经打开
        /// </summary>
        public static bool IsOpen { get; set; }

        /// <summary>
        /// Backing field for GetInstance. It stays null until the first request; after that, every
        /// call returns this same form object.
        /// </summary>
        private static FrmRibbonMain _instance;

        /// <summary>
        /// 获取唯一实例
        /// </summary>
        /// <returns>实例</returns>
        public static FrmRibbonMain GetInstance()
        {
            // Lazy creation. The first call runs the constructor, and with it InitializeComponent;
            // later calls skip this branch.
            if (_instance == null)
            {
                _instance = new FrmRibbonMain();
            }

            return _instance;
        }

        /// <summary>
        /// Holds the logon dialog taken from the cache manager while no user is logged on.
        /// MainFormLoad shows it modally over this form.
        /// </summary>
        private Form _logOnForm;

        public FrmRibbonMain()
        {
            // This must run before the next line, because InitializeComponent is what creates
            // notifyIcon.
            InitializeComponent();

            // The tray tooltip takes the full software name as it stands at construction.
            // CheckMenu later assigns SoftFullName again, but that does not update this text.
            this.notifyIcon.Text = BaseSystemInfo.SoftFullName;
        }

        /// <summary>
        /// 加载请求数据
        /// </summary>
        private void MainFormLoad(object sender, EventArgs e)
        {
            // This sits before the logon check, so it runs on every Load whatever the logon state.
            // In OpenByTelvoto mode, CheckMenu calls it again.
            Synchronous.Synchronous.BeforeLogOn();

            Control.CheckForIllegalCrossThreadCalls = false;
            // A logged-on user is initialised here only in the OpenByTelvoto mode. In the other
            // mode, Load does nothing more for a logged-on user.
            if (BaseSystemInfo.UserIsLogOn)
            {
                if (Utilities.Config.OpenByTelvoto)
                {                    
                    // The order matters: CheckMenu points the user centre at the local database
                    // and loads configuration, and InitForm's user, organisation and parameter
                    // lookups rely on both.
                    CheckMenu();
                    InitForm();
                }
            }
            else
            {
                // Not logged on: the main window hides and only the tray icon stays visible while
                // the logon dialog is up.
                this.notifyIcon.Visible = true;
                this.Hide();              

                // The logon form is requested by type name and namespace strings. Both come from
                // typeof, so renaming or moving FrmLogOnByNameByCompany needs no change here.
                _logOnForm = CacheManagerHelper.Instance.GetForm(typeof(FrmLogOnByNameByCompany).Name, typeof(FrmLogOnByNameByCompany).Namespace);
                _logOnForm.ShowInTaskbar = true;
                // ShowDialog with this form as owner blocks Load until the logon dialog closes.
                // Its DialogResult is not examined here.
                _logOnForm.ShowDialog(this);
            }
        }

        private void BarBtnDesignItemClick(object sender, ItemClickEventArgs e)
        {
            // LoadMdiForm opens the given form type as a child of this window. The form is an MDI
            // container, and xtraTabbedMdiManager1 has it as MdiParent, so each child appears as a
            // tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmDesigner));
        }

        private void BtnSinaWeiBoItemClick(object sender, ItemClickEventArgs e)
        {
            // The share title and the download link travel in the query string of the page opened
            // in the default browser.
            ToolHelper.OpenBrowserUrl("http://service.weibo.com/share/share.php?title=我刚在示例打印专家上进行普通面单和电子面单打印，你们也来试试，下载连接：http://dayin.printexpert.example/&ue=utf8&keyfrom=web.");
        }

        private void BtnSetDefaultTemplateItemClick(object sender, ItemClickEventArgs e)
        {
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmTemplateSetting));
        }

        private void BtnDrarelorItemClick(object sender, ItemClickEventArgs e)
        {
            ToolHelper.OpenBrowserUrl("http://www.printexpert.example/");
        }

        private void BtnDrarelorSinaWeiBoItemClick(object sender, ItemClickEventArgs e)
        {
            ToolHelper.OpenBrowserUrl("http://www.weibo.com/u/1000000000");
        }

        private void BtnAboutItemClick(object sender, ItemClickEventArgs e)
        {
            // The About dialog is modal and is shown without an owner argument.
            var frm = new FrmAboutThis();
            frm.ShowDialog();
        }

        private void BtnFeedBackItemClick(object sender, ItemClickEventArgs e)
        {
            var frmFeedBack = new FrmFeedBack();
            frmFeedBack.ShowDialog();
        }

        /// <summary>
        /// 检测升级
        /// </summary>
        private void BtnCheckUpdateItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// There are two closing policies. OpenByTelvoto asks a plain OK/Cancel question. Otherwise
        /// FrmExit decides between really exiting and hiding to the tray.
        /// </summary>
        private void FrmRibbonMainFormClosing(object sender, FormClosingEventArgs e)
        {
            if (MINOVIO.PrintMan.Utilities.Config.OpenByTelvoto)
            {
                // Cancel keeps the form open by setting e.Cancel; OK lets the close continue to
                // FormClosed.
                if (XtraMessageBox.Show("确定退出吗？", AppMessage.MSG0000, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else
            {

                // FrmExit must return OK for either of its outcomes to apply. IsExit then
                // separates a real exit from hiding to the tray.
                FrmExit frmExit = new FrmExit();
                if (frmExit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frmExit.IsExit)
                    {
                        // The offline report runs on a background task and the close waits for it,
                        // so the exit below does not cut it off. Failures are only logged.
                        System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                // Reports this user as offline, the counterpart of SetOnLine(...,
                                // true) in CheckMenu's OpenByTelvoto branch. This call itself sits
                                // in the non-OpenByTelvoto branch of closing.
                                Order.SDK.PrinterUtilities.SetOnLine(BaseSystemInfo.UserInfo.Id, false);
                            }
                            catch (Exception ex)
                            {
                                DotNet.Utilities.LogUtilities.WriteException(ex);
                            }
                        }).Wait();
                        // Leaving Cancel false lets FrmRibbonMain_FormClosed run, which kills the
                        // helper processes and calls Application.Exit in this mode.
                        e.Cancel = false;
                    }
                    else
                    {
                        // Cancel plus Hide sends the window to the tray. A double-click on the
                        // tray icon, or the show-main-window menu item, brings it back maximised.
                        e.Cancel = true;
                        this.Hide();
                    }
                }
                else
                {
                    // Any other FrmExit result, for example closing the dialog, keeps the window
                    // open and visible.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 查看使用手册
        /// </summary>
        private void BtnNoteBookItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the user manual in the default browser instead of in an in-app tab.
            ToolHelper.OpenBrowserUrl("http://printexpert.example/Download/manual.pdf");
        }

        /// <summary>
        /// 留言板调用
        /// </summary>
        private void BtnMessagesItemClick(object sender, ItemClickEventArgs e)
        {
            ToolHelper.OpenBrowserUrl("http://site.printexpert.example/site/Suggestions");
        }

        private void BarOderTemplateItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the order template screen as an MDI tab, the same way as the other template
            // buttons.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmOrderTemplate));
        }

        /// <summary>
        /// 操作视频
        /// </summary>
        private void BtnVideoHelpItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the tutorial video page in the external browser.
            ToolHelper.OpenBrowserUrl("http://www.iqiyi.com/w_19ruzsgm1d.html");
        }

        private void BtnSearchBillItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens bill search as a tab inside the main window.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmSearchBill));
        }

        /// <summary>
        /// 大头笔
        /// </summary>
        private void BtnPrintMarkItemClick(object sender, ItemClickEventArgs e)
        {
            // The print mark lookup opens as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmSearchPrintMark));
        }

        private void FrmRibbonMainActivated(object sender, EventArgs e)
        {
            // Activated fires each time the form gains focus. Id 102 must match the case in
            // WndProc and the id passed to UnregisterHotKey when the form is deactivated.
            HotKey.RegisterHotKey(Handle, 102, HotKey.KeyModifiers.Alt, Keys.Q);
        }

        private void FrmRibbonMainDeactivate(object sender, EventArgs e)
        {
            // Removes the Alt+Q registration while the form lacks focus, so the key combination is
            // not captured by this window then.
            HotKey.UnregisterHotKey(this.Handle, 102);
        }

        protected override void WndProc(ref Message m)
        {
            // WM_HOTKEY, the Win32 message posted for a registered hotkey; its WParam carries the
            // id given to RegisterHotKey.
            const int wmHotkey = 0x0312;
            switch (m.Msg)
            {
                case wmHotkey:
                    var id = (int)m.WParam;
                    switch (id)
                    {
                        // Ids 100 and 101 are recognised but ignored.
                        case 100:
                        case 101:
                            break;
                        // Id 102 is the Alt+Q registration from FrmRibbonMainActivated. The
                        // capture tool opens modally, and on OK its image is passed to
                        // ToolHelper.Clip. The tool is disposed whatever the result.
                        case 102:
                            var frmCaptureImage = new CaptureImageTool();
                            if (frmCaptureImage.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                ToolHelper.Clip(frmCaptureImage.Image);
                            }
                            frmCaptureImage.Dispose();
                            break;
                    }
                    break;
            }
            // The base handler runs for every message, including a handled hotkey, so default
            // processing is never skipped.
            base.WndProc(ref m);
        }

        private void BtnScreenShotItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same capture sequence as hotkey case 102, so a change to one should be
            // made to the other.
            var frmCaptureImage = new CaptureImageTool();
            if (frmCaptureImage.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ToolHelper.Clip(frmCaptureImage.Image);
            }
            frmCaptureImage.Dispose();
        }

        private void BtnWeatherItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as a separate modeless window, not as an MDI tab, so several copies can be
            // open at once.
            FrmWeather frm = new FrmWeather();
            frm.Show();
        }

        /// <summary>
        /// 识别百度地址
        /// </summary>
        private void BtnBaiduLocationItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmBaiduLocation));
        }

        /// <summary>
        /// 计算器
        /// </summary>
        private void btnClac_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The helper receives null as its argument.
            ToolHelper.OpenCalculator(null);
        }

        /// <summary>
        /// 手机归属地
        /// </summary>
        private void btnMobileAttribution_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmMobileInfo));
        }

        /// <summary>
        /// 二维码生成器
        /// </summary>
        private void btnQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmQRCode));
        }

        /// <summary>
        /// 打印快递单
        /// </summary>
        private void btnPrintData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FrmPrintData is opened through this same call by InitForm at startup and by the
            // radial menu's btnAddBill.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmPrintData));
        }

        private void btnImportTaoBaoOrder_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnImportJingDongOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnSendManData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the saved senders screen as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmSendManData));
        }

        private void btnReceiveManData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the saved recipients screen as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmReceiveManData));
        }

        /// <summary>
        /// 条形码生成器
        /// </summary>
        private void btnBarCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmBarCode));
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        private void btnSystemSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting Owner keeps the settings dialog above the main window.
            // tspSystemSetting_Click repeats these three lines for the tray menu.
            var frmSystemSetting = new FrmSystemSetting();
            frmSystemSetting.Owner = this;
            frmSystemSetting.ShowDialog();
        }

        /// <summary>
        /// 技术支持
        /// </summary>
        private void btnQQ2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts a QQ chat with a fixed account; the helper's second argument is false.
            QQHelper.ChatQQ("100000", false);
        }

        /// <summary>
        /// QQ群支持
        /// </summary>
        private void btnQQGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new window is created on every click, so repeated clicks open several copies.
            var frm = new FrmSystemSupport();
            frm.Show();
        }

        /// <summary>
        /// QQ群支持
        /// </summary>
        private void btnQQGroup2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern as btnQQGroup_ItemClick, using the second support window.
            var frm = new FrmSystemSupport2();
            frm.Show();
        }

        /// <summary>
        /// 下载链接
        /// </summary>
        private void btnDownLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the download page in the external browser.
            ToolHelper.OpenBrowserUrl("http://dayin.printexpert.example/");
        }

        private void tspExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting from the tray menu still goes through the
            // OpenByTelvoto prompt or FrmExit, and may end with the window hidden instead of
            // exiting.
            Close();
        }

        private void FrmRibbonMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void xtraTabbedMdiManager1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click on the tabbed MDI area opens the radial menu. Its single link is
            // btnAddBill.
            if (e.Button == MouseButtons.Right)
            {
                // Control.MousePosition supplies screen coordinates, not the area-relative
                // e.Location.
                this.radialMenu1.ShowPopup(Control.MousePosition, true);
            }
        }

        private void btnAddBill_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The radial menu is hidden first so it does not stay open over the tab that opens
            // next.
            radialMenu1.HidePopup();
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmPrintData));
        }

        private void FrmRibbonMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 托盘图标先收起，否则程序结束时还留在托盘里
            this.notifyIcon.Visible = false;
            // In the OpenByTelvoto mode, closing this form leaves the helper processes and the
            // application running. Otherwise both helpers are killed by process name and the whole
            // application exits.
            if (!MINOVIO.PrintMan.Utilities.Config.OpenByTelvoto)
            {
                // The accelerator ball and notepad helpers are ended by process name before the
                // application exits.
                ProcessHelper.Kill("MINOVIO.PrintMan.AccelerateBall");
                ProcessHelper.Kill("DotNet.NotePad");
                // Application.Exit stops the message loop for every form, hidden ones included.
                Application.Exit();
            }
        }

        private void btnDeletedBill_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 打开电脑信息
        /// </summary>
        private void btnComputerInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The window is shown modelessly and owned by the main window, so it minimises and
            // closes together with it.
            FrmComputerInfo frm = new FrmComputerInfo();
            frm.Show(this);
        }

        private void btnCancelHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 微店
        /// </summary>
        private void btnWeiDian_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #region 右击Icon菜单

        /// <summary>
        /// 重启
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspRestart_Click(object sender, EventArgs e)
        {
            // Program.Restart is called only after the user answers Yes.
            if (Utilities.Common.DevMessageUtilities.ConfirmYesNo("确定重启吗？"))
            {
                Program.Restart();
            }
        }

        /// <summary>
        /// 打开系统设置
        /// </summary>
        private void tspSystemSetting_Click(object sender, EventArgs e)
        {
            // Identical to btnSystemSetting_Click: a modal settings dialog owned by the main
            // window.
            var frmSystemSetting = new FrmSystemSetting();
            frmSystemSetting.Owner = this;
            frmSystemSetting.ShowDialog();
        }

        private void tspCheckUpdate_Click(object sender, EventArgs e)
        {
            // This is the same update entry point used by btnAutoUpdate and by InitForm.
            UpdateHelper.ManualUpdate();
        }

        private void tspAbout_Click(object sender, EventArgs e)
        {
            var frm = new FrmAboutThis();
            frm.ShowDialog();
        }

        private void tspLock_Click(object sender, EventArgs e)
        {
            // The lock dialog is modal and owned by the main window, so the main window cannot be
            // used until the dialog closes.
            var frmLock = new FrmLock();
            frmLock.ShowDialog(this);
        }

        private void tspAutoStart_Click(object sender, EventArgs e)
        {
            // The designer does not set CheckOnClick, so this line is what flips the check mark.
            // The change raises CheckedChanged, and that handler does the actual work.
            tspAutoStart.Checked = !tspAutoStart.Checked;
        }

        private void tspAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            // The helper is given the executable path next to the application and the new state.
            // It returns "1" when enabled, "2" when disabled, other non-empty text as an error
            // message, and null or empty for an unexplained failure.
            var result = ToolHelper.SetAutoRunWhenStart(Application.StartupPath + "\\MINOVIO.PrintMan.exe", tspAutoStart.Checked);
            if (!string.IsNullOrEmpty(result))
            {
                if (result == "1")
                {
                    notifyIcon.ShowBalloonTip(3000, "系统设置", "设置成功，下次开机自动启动" + BaseSystemInfo.SoftFullName, ToolTipIcon.Info);
                    // BillPrintHelper is informed only after a successful change. A failed attempt
                    // shows an error balloon and skips the call, but the menu check mark stays
                    // flipped.
                    BillPrintHelper.SetAutoRunWhenStart(true);
                }
                else if (result == "2")
                {
                    notifyIcon.ShowBalloonTip(3000, "系统设置", "取消自启动成功", ToolTipIcon.Info);
                    BillPrintHelper.SetAutoRunWhenStart(false);
                }
                else
                {
                    // The helper's own text is shown as the balloon message, with an error icon.
                    notifyIcon.ShowBalloonTip(3000, "系统设置", result, ToolTipIcon.Error);
                }
            }
            else
            {
                // Null or empty means the helper gave no reason, so a generic failure message is
                // shown.
                notifyIcon.ShowBalloonTip(3000, "系统设置", "设置失败，未知错误", ToolTipIcon.Error);
            }
        }

        #endregion

        private void FrmRibbonMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 上一次 Resize 时的窗体状态
        /// </summary>
        private FormWindowState lastWindowState;

        private void FrmRibbonMain_Resize(object sender, EventArgs e)
        {
            // The balloon shows both when minimising and when returning from minimised to Normal.
            // Maximising, and resizing a Normal window, show none.
            if (this.WindowState == FormWindowState.Minimized)
            {
                // A balloon tells the user the window can be reached from the tray icon.
                notifyIcon.ShowBalloonTip(5000, "信息提示", "亲，打开打印专家主界面在这里哦", ToolTipIcon.Info);
            }
            switch (WindowState) //判断窗体当前状态 
            {
                case FormWindowState.Normal:
                    if (lastWindowState == FormWindowState.Minimized)
                    {
                        notifyIcon.ShowBalloonTip(5000, "信息提示", "亲，打开打印专家主界面在这里哦", ToolTipIcon.Info);
                    }
                    break;
                default:
                    break;
            }
            // lastWindowState must be updated after the checks; updating it first would stop the
            // Minimized-to-Normal case from ever matching. Before the first Resize it holds the
            // default, Normal.
            lastWindowState = WindowState;
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // A double-click toggles: a hidden window comes back maximised and activated, and a
            // visible one is minimised and hidden.
            if (!Visible)
            {
                // Restoring always maximises, so the earlier size is not kept.
                WindowState = FormWindowState.Maximized;
                Visible = true;
                Activate();
            }
            else
            {
                WindowState = FormWindowState.Minimized;
                Visible = false;
            }
        }

        private void myLock1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 打印订单
        /// </summary>
        private void btnOrderPrintData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens order printing as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmPrintOrderData));
        }

        /// <summary>
        /// 打印员工卡证
        /// </summary>
        private void btnBuildUserCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the employee card list as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmPrintUserCardList));
        }

        private void btnUpdateLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the update history page in the external browser.
            ToolHelper.OpenBrowserUrl("http://sso.printexpert.example/Upgrade/index2.html");
        }

        private void tspShareSoftWareToFriend_Click(object sender, EventArgs e)
        {
            // Shares the software by opening the download page.
            ToolHelper.OpenBrowserUrl("http://dayin.printexpert.example/");
        }

        private void tspNotePad_Click(object sender, EventArgs e)
        {
            // The notepad is started only if its executable sits beside the application. In the
            // non-OpenByTelvoto mode it is killed by name when the form closes.
            if (Utilities.Common.FileUtil.IsExistFile(Application.StartupPath + "\\DotNet.NotePad.exe"))
            {
                // The notepad runs as a separate process. Closing the main form, outside
                // OpenByTelvoto mode, ends it by the name DotNet.NotePad.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\DotNet.NotePad.exe");
            }
        }

        private void tspFeedBack_Click(object sender, EventArgs e)
        {
            // Opens a mail-sharing page in the browser for feedback.
            ToolHelper.OpenBrowserUrl("http://mail.qq.com/cgi-bin/qm_share?t=qm_mailme&email=YOUR_EMAIL_TOKEN&from=url&k=YOUR_KEY&nogetbtn=1");
        }

        private void tspProblem_Click(object sender, EventArgs e)
        {
            // Opens the FAQ note page in the browser.
            ToolHelper.OpenBrowserUrl("http://note.youdao.com/noteshare?id=0469ceb542fad3fcd7ab3dd51f63831c");
        }

        private void btnBuildOrderQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog opens only when a user with a company code is set. Otherwise the click
            // silently does nothing.
            if (BaseSystemInfo.UserInfo != null && !string.IsNullOrEmpty(BaseSystemInfo.UserInfo.CompanyCode))
            {
                var frm = new FrmBuildBillQrCode();
                frm.ShowDialog(this);
            }
        }

        private void btnWxAppQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The QR code dialogs from here on are modal and owned by the main window.
            FrmWxApp frm = new FrmWxApp();
            frm.ShowDialog(this);
        }

        private void btnWeChat_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmWeChat frm = new FrmWeChat();
            frm.ShowDialog(this);
        }

        private void btnAliPay_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAliPay frm = new FrmAliPay();
            frm.ShowDialog(this);
        }

        private void btnQQService_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmQQ();
            frm.ShowDialog(this);
        }

        private void btnWeiBoQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmWeiBo();
            frm.ShowDialog(this);
        }

        private void btnWapQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmWap frm = new FrmWap();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Fills in the session UI once CheckMenu has run. Every step sits in one try, so the first
        /// failure skips all later steps, including starting timerCheckLogon.
        /// </summary>
        public void InitForm()
        {
            try
            {
                //低尺寸显示收缩
                if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height <= 800)
                {
                    this.rbPrintMenu.Minimized = true;
                }

                // Fills rbSkin with the available skins. The designer hides that item, but it is
                // still populated.
                DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(rbSkin, true);

                // FrmPrintData is opened first, so it becomes tab 0.
                ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmPrintData));

                if (MINOVIO.PrintMan.Utilities.Config.LoadCefWebBrowser)
                {
                    // The optional browser tab opens after FrmPrintData, so it becomes tab 1.
                    ChildFormManagementHelper.Navigate(this, "http://dayin.printexpert.example/Home/Site", "示例打印专家官网-网点版", "FrmBrowser", "MINOVIO.PrintMan");
                }

                if (DateTime.Now < new DateTime(2019, 2, 11))
                {
                    UpdateHelper.ManualUpdate();
                }

                // For example, with LoadCefWebBrowser on, the pages are [FrmPrintData, browser]
                // and the browser tab is selected. With FrmPrintData alone, the first tab stays
                // selected.
                if (this.xtraTabbedMdiManager1.Pages.Count > 1)
                {
                    this.xtraTabbedMdiManager1.SelectedPage = this.xtraTabbedMdiManager1.Pages[1];
                }

                // This reads UserInfo without a null check; if it is null, the exception goes to
                // ProcessException. Example caption: "网点：Branch(01),用户：Admin(7)".
                this.barItemsUser.Caption = string.Format("网点：{0}({1}),用户：{2}({3})", BaseSystemInfo.UserInfo.CompanyName, BaseSystemInfo.UserInfo.CompanyCode, BaseSystemInfo.UserInfo.UserName, BaseSystemInfo.UserInfo.Code);
                var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                this.barItemWelcome.Caption = string.Format("欢迎使用{1}-当前版本：{0}", version, BaseSystemInfo.SoftFullName);
                DotNet.Business.BaseParameterManager parameterManager = new DotNet.Business.BaseParameterManager(BillPrintHelper.DbHelper, BaseSystemInfo.UserInfo, DotNet.Model.BaseParameterEntity.TableName);
                // Reads go through the same DbHelper as writes, that is the bill print database
                // from BillPrintHelper.
                parameterManager.ReadDbHelper = parameterManager.DbHelper;
                // An empty or missing value leaves the welcome caption without a database version
                // suffix.
                string dbVersion = parameterManager.GetParameter("Bill", "DBVersion", "Synchronous");
                if (!string.IsNullOrEmpty(dbVersion))
                {
                    barItemWelcome.Caption += " 主库版本：" + dbVersion;
                }
               
                // The current title is extended, not replaced, so each call to InitForm appends
                // another version suffix.
                this.Text = string.Format("{0}-当前版本：{1}", this.Text, version);
                // The login time uses BaseSystemInfo.DateTimeFormat, followed by the weekday from
                // DateUtilities and the Chinese calendar date from DateHelper.
                this.barItemTime.Caption = string.Format("登录时间：{0}  {1}", DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat), DateUtilities.GetDayOfWeek(DateTime.Now.DayOfWeek.ToString(), true) + " " + DateHelper.GetChineseDateTime(DateTime.Now));

                //设置用户资料
                Utilities.Config.CurrentUserContact = DotNet.Business.UserContactUtilities.GetObject(BaseSystemInfo.UserInfo);
                // The organisation is looked up by the logged-on user's CompanyId, and the result
                // is kept in Config next to the contact data.
                Utilities.Config.CurrentOrganize = DotNet.Business.OrganizeUtilities.GetObject(BaseSystemInfo.UserInfo, BaseSystemInfo.UserInfo.CompanyId, true);

                // The timer runs every 1000 ms from now on. It is reached only when every step
                // above succeeded.
                this.timerCheckLogon.Start();                
            }
            catch (Exception ex)
            {
                // ProcessException is provided by BaseForm. For example, a database read failure
                // here leaves the title and the time caption unchanged and the timer stopped.
                ProcessException(ex);
            }
        }

        public void InitService()
        {

        }

        private static void InitDevExpress()
        {
            // Enables skinned form borders and registers the bonus skins, so the skin gallery and
            // SetSkinStyle can find them.
            SkinManager.EnableFormSkins();
            BonusSkins.Register();
            // These settings apply to the current thread only. The UI culture is assigned twice
            // and the last value, zh-CHS, is the one kept, while formatting uses zh-CN.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
        }        
        private static void RegistDll()
        {
            try
            {
                // regsvr32 runs silently (/s) on both libraries without waiting, and exit codes
                // are not checked. Only an exception while starting a process is logged.
                System.Diagnostics.Process.Start("regsvr32", string.Format("/s {0}\\grdes50.dll", Application.StartupPath));
                System.Diagnostics.Process.Start("regsvr32", string.Format("/s {0}\\gregn50.dll", Application.StartupPath));
            }
            catch (Exception ex)
            {
                DotNet.Utilities.LogUtilities.WriteException(ex);
            }
        }

        public void AfterSynchronous()
        {

        }

        /// <summary>
        /// Sets up the logged-on session. The OpenByTelvoto mode also reports online status, loads
        /// configuration and registers libraries. The other mode only points the user centre at the
        /// local database, shows the tray icon and maximises.
        /// </summary>
        public void CheckMenu()
        {
            //如果是物通账户
            if (MINOVIO.PrintMan.Utilities.Config.OpenByTelvoto)
            {
                try
                {
                    // The online report runs on a background task that is not awaited, so
                    // CheckMenu continues at once. Errors inside the task are logged and shown in
                    // a message box from that background thread.
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            Order.SDK.PrinterUtilities.SetOnLine(BaseSystemInfo.UserInfo.Id, true);
                        }
                        catch (Exception ex)
                        {
                            DotNet.Utilities.LogUtilities.WriteException(ex);
                            MessageBox.Show(ex.Message);
                        }
                    });
                }
                catch (Exception ex)
                {
                    // This outer catch sees only failures in starting the task, not errors raised
                    // by SetOnLine.
                    DotNet.Utilities.LogUtilities.WriteException(ex);
                    MessageBox.Show(ex.Message);
                }
            }

            // 两种打开方式都从本地库读用户中心的资料（InitForm 要用）
            BaseSystemInfo.UserCenterDbType = CurrentDbType.SQLite;
            // Both the local connection string and the web API URL come from Config and are in
            // place before InitForm reads user data.
            BaseSystemInfo.UserCenterReadDbConnection = Utilities.Config.BillPrintConnectionString;
            BaseSystemInfo.UserCenterHost = Utilities.Config.WebUserCenterApiUrl;

            this.notifyIcon.Visible = true;
            if (!MINOVIO.PrintMan.Utilities.Config.OpenByTelvoto)
            {
                this.notifyIcon.Visible = true;
                // Both branches maximise the window; the tray icon is already visible from the
                // line above.
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }


            if (MINOVIO.PrintMan.Utilities.Config.OpenByTelvoto)
            {
                BaseSystemInfo.AppKey = "YOUR_APP_KEY";
                BaseSystemInfo.AppSecret = "YOUR_APP_SECRET";

                // Skins and culture are set up here, before InitForm builds the skin gallery.
                InitDevExpress();

                // ConfigurationFrom is DataBase only around GetSetting; it is then left at Xml for
                // the user config read and for everything afterwards.
                BaseSystemInfo.ConfigurationFrom = ConfigurationCategory.DataBase;
                BaseConfiguration.GetSetting();
                BaseSystemInfo.ConfigurationFrom = ConfigurationCategory.Xml;
                UserConfigHelper.GetConfig();

                // These assignments replace the name values, so SoftFullName can now differ from
                // the tray text set in the constructor.
                BaseSystemInfo.StartupPath = Application.StartupPath;
                BaseSystemInfo.CustomerCompanyName = "示例快递";
                BaseSystemInfo.SoftFullName = "示例打印专家";
                BaseSystemInfo.SoftName = BaseSystemInfo.SoftFullName;
                BaseSystemInfo.SystemCode = "Base";

                Order.SDK.Config.AppKey = "YOUR_APP_KEY";
                Order.SDK.Config.AppSecret = "YOUR_APP_SECRET";

                // The accelerator ball process is ended before synchronisation starts, and
                // BeforeLogOn runs a second time after the call in Load.
                ProcessHelper.Kill("MINOVIO.PrintMan.AccelerateBall");
                MINOVIO.PrintMan.Synchronous.Synchronous.BeforeLogOn();
                //检查打印机服务
                BillPrintHelper.CheckPrinterWindowsServer();
                // Data initialisation follows the printer service check.
                BillPrintHelper.InitData();

                // DLL registration comes last, and its regsvr32 processes run on their own after
                // CheckMenu returns.
                RegistDll();
            }

            if (MINOVIO.PrintMan.Utilities.Config.OpenByTelvoto)
            {
                //隐藏手机端按钮
                btnPrintManApp.Visibility = BarItemVisibility.Never;
                notifyIcon.Visible = true;
            }
        }

        public void ReLogOn()
        {

        }

        /// <summary>
        /// 打开子窗口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="sso"></param>
        /// <param name="caption"></param>
        /// <param name="systemCode"></param>
        /// <param name="openNewWebWindow"></param>
        /// <param name="ieOnly"></param>
        /// <param name="needVal"></param>
        /// <param name="childAsTabbled"></param>
        /// <returns></returns>
        public bool OpenUrl(string url, bool sso, string caption, string systemCode = null, bool? openNewWebWindow = null, bool ieOnly = false, bool needVal = true, bool childAsTabbled = false)
        {
            return true;
        }

        /// <summary>
        /// 打开子窗口
        /// </summary>
        /// <param name="formName"></param>
        /// <param name="assemblyName"></param>
        /// <param name="caption"></param>
        /// <param name="systemCode"></param>
        /// <param name="needVal"></param>
        /// <param name="childAsTabbled"></param>
        /// <returns></returns>
        public bool OpenForm(string formName, string assemblyName, string caption, string systemCode = null, bool needVal = true, bool childAsTabbled = false)
        {
            return true;
        }

        /// <summary>
        /// 最大化
        /// </summary>
        public void MaximizedForm()
        {

        }

        /// <summary>
        /// 取件码打印
        /// </summary>
        private void btnPrintBillByScanCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens pickup-code printing as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmPrintBillByPrintCodeAndPay));
        }

        private void tspChangeSkin_Click(object sender, EventArgs e)
        {
            // The skin is set on the default look and feel, so it applies to every form that uses
            // it. This handler offers no way back.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Visual Studio 2013 Dark");
            notifyIcon.ShowBalloonTip(1500, "消息提醒", "切换为夜间模式成功", ToolTipIcon.Info);
        }

        private void tspShowMain_Click(object sender, EventArgs e)
        {
            // The same show sequence as the hidden branch of notifyIcon_DoubleClick, but it runs
            // even when the window is already visible.
            WindowState = FormWindowState.Maximized;
            Visible = true;
            Activate();
        }

        private void tspMyQrCode_Click(object sender, EventArgs e)
        {
            // The status bar item barItemMyQrCode opens this same window in the same way.
            var frm = new FrmMyQrCode();
            frm.Show(this);
        }

        /// <summary>
        /// 目前没用到
        /// </summary>
        private void btnPrintBillByScanWeChatPrintQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnBuildQrCodeByBillCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the second cloud-print screen as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmCloudPrintNew));
        }

        private void tspBindWeChat_Click(object sender, EventArgs e)
        {
            // The WeChat binding dialog is modal and has no owner.
            var frm = new FrmBindWeChatByQrCode();
            frm.ShowDialog();
        }

        private void btnFrmTouchMain_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The touch self-service screen opens as a modal dialog, not as a tab.
            var frm = new FrmTouchMainDocumentManager();
            frm.ShowDialog();
        }

        private void btnCloudPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens cloud print as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmCloudPrint));
        }

        private void tspMyInfoCenter_Click(object sender, EventArgs e)
        {
            // The status bar user item opens this same window.
            var frm = new FrmMyInfoCenter();
            frm.Show();
        }

        private void btnTodayFinanceReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the customer finance report as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmCustomerFinance));
        }

        private void barItemMyQrCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Duplicates tspMyQrCode_Click for the status bar item.
            var frm = new FrmMyQrCode();
            frm.Show(this);
        }

        private void barItemsUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Duplicates tspMyInfoCenter_Click for the status bar user caption.
            var frm = new FrmMyInfoCenter();
            frm.Show();
        }

        private void tspNewUserTask_Click(object sender, EventArgs e)
        {
            // A new task window is created on every click.
            var frm = new FrmNewUserTask();
            frm.Show();
        }

        private void alertSystemMessage_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // An opacity of 1 makes each alert window fully opaque before it appears.
            e.AlertForm.OpacityLevel = 1;
        }

        private void alertSystemMessage_ButtonClick(object sender, DevExpress.XtraBars.Alerter.AlertButtonClickEventArgs e)
        {
        }

        private void alertSystemMessage_ButtonDownChanged(object sender, DevExpress.XtraBars.Alerter.AlertButtonDownChangedEventArgs e)
        {
        }

        private void tspNewAttribute_Click(object sender, EventArgs e)
        {
            // Opens the new-features window modelessly.
            FrmNewAttribute frm = new FrmNewAttribute();
            frm.Show();
        }

        private void btnPhotoViewer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the bill photo viewer modelessly.
            FrmPhotoViewerIndex frm = new FrmPhotoViewerIndex();
            frm.Show();
        }

        private void btnPrinterDriver_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the printer driver download window modelessly.
            FrmPrintDriverIndex frm = new FrmPrintDriverIndex();
            frm.Show();
        }

        private void btnQQGroup3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the third support group window; a new copy is created on each click.
            FrmSystemSupport3 frm = new FrmSystemSupport3();
            frm.Show();
        }
        
        private void btnIdCardDriver_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the ID card reader driver note page in the browser.
            ToolHelper.OpenBrowserUrl("http://note.youdao.com/noteshare?id=0cba09c8a04c899f4311996d4b5c7aca");
        }       

        private void timerCheckLogon_Tick(object sender, EventArgs e)
        {

        }

        private void btnSystemTool_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the system toolbox window modelessly.
            FrmSystemTool frm = new FrmSystemTool();
            frm.Show();
        }

        private void btnAutoUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same manual update call as the tray menu item.
            UpdateHelper.ManualUpdate();
        }

        /// <summary>
        /// 打印取件码贴纸
        /// </summary>
        private void btnBuildQrCodeByPrintCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the pickup-code sticker list as an MDI tab.
            ChildFormManagementHelper.LoadMdiForm(this, typeof(FrmPrintCodeList));
        }

        private void FrmRibbonMain_LoadFormActived(string json)
        {
        }

        private void alertSystemMessage_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {            
            // Every branch only breaks, so a click on the tray icon has no effect here. The
            // right-click menu comes from notifyIcon.ContextMenuStrip, which the designer assigns.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.None:
                    break;
                case MouseButtons.Right:                    
                    break;
                case MouseButtons.Middle:
                    break;
                case MouseButtons.XButton1:
                    break;
                case MouseButtons.XButton2:
                    break;
                default:
                    break;
            }
        }

        private void btnPrintManApp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the mobile app window modelessly. CheckMenu hides this button in OpenByTelvoto
            // mode.
            FrmPrintManRec frm = new FrmPrintManRec();
            frm.Show();
        }

        private void btnDDGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each of the three DingTalk group buttons creates a new support window of its own
            // type on every click.
            var frm = new FrmSystemSupportByDingDing();
            frm.Show();
        }

        private void btnDDGroup2_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmSystemSupportByDingDing2();
            frm.Show();
        }

        private void btnDDGroup3_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FrmSystemSupportByDingDing3();
            frm.Show();
        }
    }
}
