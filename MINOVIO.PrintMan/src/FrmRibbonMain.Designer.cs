namespace MINOVIO.PrintMan
{
    partial class FrmRibbonMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRibbonMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            DevExpress.XtraBars.Alerter.AlertButton alertButton2 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.btnPrintData = new DevExpress.XtraBars.BarButtonItem();
            this.btnSystemSetting = new DevExpress.XtraBars.BarButtonItem();
            this.rbPrintMenu = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSinaWeiBo = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDesignTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDRARELOR = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrarelorSinaWeiBo = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetDefaultTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barItemWelcome = new DevExpress.XtraBars.BarStaticItem();
            this.barItemsUser = new DevExpress.XtraBars.BarStaticItem();
            this.barItemTime = new DevExpress.XtraBars.BarStaticItem();
            this.btnCheckUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barItemMyQrCode = new DevExpress.XtraBars.BarStaticItem();
            this.btnNoteBook = new DevExpress.XtraBars.BarButtonItem();
            this.btnMessages = new DevExpress.XtraBars.BarButtonItem();
            this.barOderTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.rbSkin = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnVideoHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearchBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintMark = new DevExpress.XtraBars.BarButtonItem();
            this.btnScreenShot = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeather = new DevExpress.XtraBars.BarButtonItem();
            this.btnBaiduLocation = new DevExpress.XtraBars.BarButtonItem();
            this.btnTaoBao = new DevExpress.XtraBars.BarButtonItem();
            this.btnClac = new DevExpress.XtraBars.BarButtonItem();
            this.btnJD = new DevExpress.XtraBars.BarButtonItem();
            this.btnMobileAttribution = new DevExpress.XtraBars.BarButtonItem();
            this.btnQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendManData = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceiveManData = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnQQ2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnQQGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnQQGroup2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownLoad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeletedBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnComputerInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeiDian = new DevExpress.XtraBars.BarButtonItem();
            this.btnTmall = new DevExpress.XtraBars.BarButtonItem();
            this.btnFeedBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnSuning = new DevExpress.XtraBars.BarButtonItem();
            this.btnVip = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintOrderData = new DevExpress.XtraBars.BarButtonItem();
            this.btnBuildUserCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnBuildOrderQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnWxAppQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrinterDriver = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeChat = new DevExpress.XtraBars.BarButtonItem();
            this.btnAliPay = new DevExpress.XtraBars.BarButtonItem();
            this.btnQQService = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeiBoQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnWapQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintBillByScanCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintBillByScanWeChatPrintQrCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnBuildQrCodeByBillCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnFrmTouchMain = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloudPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnTodayFinanceReport = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticSplitLine1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSplit2 = new DevExpress.XtraBars.BarStaticItem();
            this.btnPhotoViewer = new DevExpress.XtraBars.BarButtonItem();
            this.btnQQGroup3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnIdCardDriver = new DevExpress.XtraBars.BarButtonItem();
            this.btnSystemTool = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutoUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnBuildQrCodeByPrintCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintManApp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDDGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnDDGroup2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDDGroup3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory2 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory3 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory4 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory5 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCategory6 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rpPrinter = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgTemplate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgOther = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnInvoiceHelper = new DevExpress.XtraBars.BarButtonItem();
            this.rpBillMonitor = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpFinance = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbOrder = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgTaoBao = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpTemplate = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpDriverManager = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tpgTuiGuang = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.galleryDropDown1 = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnWebSet = new DevExpress.XtraBars.BarButtonItem();
            this.iAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuForNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tspShowMain = new System.Windows.Forms.ToolStripMenuItem();
            this.tspNotePad = new System.Windows.Forms.ToolStripMenuItem();
            this.tspSystemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tspAutoStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tspLock = new System.Windows.Forms.ToolStripMenuItem();
            this.tspRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tspFeedBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tspCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tspShareSoftWareToFriend = new System.Windows.Forms.ToolStripMenuItem();
            this.tspProblem = new System.Windows.Forms.ToolStripMenuItem();
            this.tspChangeSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.tspBindWeChat = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMyInfoCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMyQrCode = new System.Windows.Forms.ToolStripMenuItem();
            this.tspAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tspNewAttribute = new System.Windows.Forms.ToolStripMenuItem();
            this.tspNewUserTask = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tspExit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddBill = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.myLock1 = new MINOVIO.PrintMan.UserControl.UCLock();
            this.alertSystemMessage = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timerCheckLogon = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbPrintMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.contextMenuForNotifyIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrintData
            // 
            this.btnPrintData.Caption = "打印快递单";
            this.btnPrintData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrintData.Glyph")));
            this.btnPrintData.Id = 8;
            this.btnPrintData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintData.LargeGlyph")));
            this.btnPrintData.Name = "btnPrintData";
            this.btnPrintData.Tag = "FrmPrintData";
            this.btnPrintData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintData_ItemClick);
            // 
            // btnSystemSetting
            // 
            this.btnSystemSetting.Caption = "系统设置";
            this.btnSystemSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSystemSetting.Glyph")));
            this.btnSystemSetting.Id = 7;
            this.btnSystemSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSystemSetting.LargeGlyph")));
            this.btnSystemSetting.Name = "btnSystemSetting";
            this.btnSystemSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSystemSetting_ItemClick);
            // 
            // rbPrintMenu
            // 
            this.rbPrintMenu.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.rbPrintMenu.ExpandCollapseItem.Id = 0;
            this.rbPrintMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbPrintMenu.ExpandCollapseItem,
            this.btnSystemSetting,
            this.btnPrintData,
            this.btnSinaWeiBo,
            this.barBtnDesignTemplate,
            this.btnDRARELOR,
            this.btnDrarelorSinaWeiBo,
            this.btnAbout,
            this.btnSetDefaultTemplate,
            this.barItemWelcome,
            this.barItemsUser,
            this.barItemTime,
            this.btnCheckUpdate,
            this.barItemMyQrCode,
            this.btnNoteBook,
            this.btnMessages,
            this.barOderTemplate,
            this.rbSkin,
            this.btnVideoHelp,
            this.btnSearchBill,
            this.btnPrintMark,
            this.btnScreenShot,
            this.btnWeather,
            this.btnBaiduLocation,
            this.btnTaoBao,
            this.btnClac,
            this.btnJD,
            this.btnMobileAttribution,
            this.btnQrCode,
            this.btnSendManData,
            this.btnReceiveManData,
            this.btnBarCode,
            this.btnQQ2,
            this.btnQQGroup,
            this.btnQQGroup2,
            this.btnDownLoad,
            this.barButtonItem6,
            this.btnDeletedBill,
            this.btnComputerInfo,
            this.btnCancelHistory,
            this.btnWeiDian,
            this.btnTmall,
            this.btnFeedBack,
            this.btnUpdateLog,
            this.btnSuning,
            this.btnVip,
            this.barButtonItem7,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.btnPrintOrderData,
            this.btnBuildUserCard,
            this.btnBuildOrderQrCode,
            this.btnWxAppQrCode,
            this.btnPrinterDriver,
            this.btnWeChat,
            this.btnAliPay,
            this.btnQQService,
            this.btnWeiBoQrCode,
            this.btnWapQrCode,
            this.btnPrintBillByScanCode,
            this.btnPrintBillByScanWeChatPrintQrCode,
            this.btnBuildQrCodeByBillCode,
            this.btnFrmTouchMain,
            this.btnCloudPrint,
            this.btnTodayFinanceReport,
            this.barStaticSplitLine1,
            this.barStaticSplit2,
            this.btnPhotoViewer,
            this.btnQQGroup3,
            this.btnIdCardDriver,
            this.btnSystemTool,
            this.btnAutoUpdate,
            this.btnBuildQrCodeByPrintCode,
            this.btnInvoiceHelper,
            this.btnPrintManApp,
            this.barButtonItem8,
            this.btnDDGroup,
            this.btnDDGroup2,
            this.btnDDGroup3});
            this.rbPrintMenu.Location = new System.Drawing.Point(0, 0);
            this.rbPrintMenu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.rbPrintMenu.MaxItemId = 133;
            this.rbPrintMenu.Name = "rbPrintMenu";
            this.rbPrintMenu.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1,
            this.ribbonPageCategory2,
            this.ribbonPageCategory3,
            this.ribbonPageCategory4,
            this.ribbonPageCategory5,
            this.ribbonPageCategory6});
            this.rbPrintMenu.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpPrinter,
            this.rpBillMonitor,
            this.rpFinance,
            this.rbOrder,
            this.rpTemplate,
            this.rpDriverManager,
            this.rpTools});
            this.rbPrintMenu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.rbPrintMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.rbPrintMenu.Size = new System.Drawing.Size(1869, 106);
            this.rbPrintMenu.StatusBar = this.ribbonStatusBar1;
            this.rbPrintMenu.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSinaWeiBo
            // 
            this.btnSinaWeiBo.Caption = "微博分享";
            this.btnSinaWeiBo.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSinaWeiBo.Glyph")));
            this.btnSinaWeiBo.Id = 2;
            this.btnSinaWeiBo.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSinaWeiBo.LargeGlyph")));
            this.btnSinaWeiBo.Name = "btnSinaWeiBo";
            this.btnSinaWeiBo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSinaWeiBo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSinaWeiBoItemClick);
            // 
            // barBtnDesignTemplate
            // 
            this.barBtnDesignTemplate.Caption = "调整模板";
            this.barBtnDesignTemplate.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDesignTemplate.Glyph")));
            this.barBtnDesignTemplate.Id = 4;
            this.barBtnDesignTemplate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDesignTemplate.LargeGlyph")));
            this.barBtnDesignTemplate.Name = "barBtnDesignTemplate";
            this.barBtnDesignTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnDesignItemClick);
            // 
            // btnDRARELOR
            // 
            this.btnDRARELOR.Caption = "示例官网";
            this.btnDRARELOR.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDRARELOR.Glyph")));
            this.btnDRARELOR.Id = 13;
            this.btnDRARELOR.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDRARELOR.LargeGlyph")));
            this.btnDRARELOR.Name = "btnDRARELOR";
            this.btnDRARELOR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDrarelorItemClick);
            // 
            // btnDrarelorSinaWeiBo
            // 
            this.btnDrarelorSinaWeiBo.Caption = "官方微博";
            this.btnDrarelorSinaWeiBo.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDrarelorSinaWeiBo.Glyph")));
            this.btnDrarelorSinaWeiBo.Id = 16;
            this.btnDrarelorSinaWeiBo.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDrarelorSinaWeiBo.LargeGlyph")));
            this.btnDrarelorSinaWeiBo.Name = "btnDrarelorSinaWeiBo";
            this.btnDrarelorSinaWeiBo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDrarelorSinaWeiBo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDrarelorSinaWeiBoItemClick);
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = "关于软件";
            this.btnAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAbout.Glyph")));
            this.btnAbout.Id = 17;
            this.btnAbout.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAbout.LargeGlyph")));
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAboutItemClick);
            // 
            // btnSetDefaultTemplate
            // 
            this.btnSetDefaultTemplate.Caption = "设置模板";
            this.btnSetDefaultTemplate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSetDefaultTemplate.Glyph")));
            this.btnSetDefaultTemplate.Id = 20;
            this.btnSetDefaultTemplate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSetDefaultTemplate.LargeGlyph")));
            this.btnSetDefaultTemplate.Name = "btnSetDefaultTemplate";
            this.btnSetDefaultTemplate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSetDefaultTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetDefaultTemplateItemClick);
            // 
            // barItemWelcome
            // 
            this.barItemWelcome.Caption = "欢迎使用";
            this.barItemWelcome.Id = 22;
            this.barItemWelcome.Name = "barItemWelcome";
            this.barItemWelcome.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barItemsUser
            // 
            this.barItemsUser.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barItemsUser.Caption = "当前用户：";
            this.barItemsUser.Id = 23;
            this.barItemsUser.Name = "barItemsUser";
            toolTipItem1.Text = "点击查看个人资料";
            superToolTip1.Items.Add(toolTipItem1);
            this.barItemsUser.SuperTip = superToolTip1;
            this.barItemsUser.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barItemsUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemsUser_ItemClick);
            // 
            // barItemTime
            // 
            this.barItemTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barItemTime.Caption = "2015-7-24 18:26:15";
            this.barItemTime.Id = 26;
            this.barItemTime.Name = "barItemTime";
            this.barItemTime.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnCheckUpdate
            // 
            this.btnCheckUpdate.Caption = "软件升级";
            this.btnCheckUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCheckUpdate.Glyph")));
            this.btnCheckUpdate.Id = 28;
            this.btnCheckUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCheckUpdate.LargeGlyph")));
            this.btnCheckUpdate.Name = "btnCheckUpdate";
            this.btnCheckUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCheckUpdateItemClick);
            // 
            // barItemMyQrCode
            // 
            this.barItemMyQrCode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barItemMyQrCode.Caption = "我的寄件码";
            this.barItemMyQrCode.Id = 29;
            this.barItemMyQrCode.Name = "barItemMyQrCode";
            toolTipItem2.Text = "查看个人寄件二维码";
            superToolTip2.Items.Add(toolTipItem2);
            this.barItemMyQrCode.SuperTip = superToolTip2;
            this.barItemMyQrCode.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barItemMyQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemMyQrCode_ItemClick);
            // 
            // btnNoteBook
            // 
            this.btnNoteBook.Caption = "使用手册";
            this.btnNoteBook.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNoteBook.Glyph")));
            this.btnNoteBook.Id = 32;
            this.btnNoteBook.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnNoteBook.LargeGlyph")));
            this.btnNoteBook.Name = "btnNoteBook";
            this.btnNoteBook.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnNoteBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNoteBookItemClick);
            // 
            // btnMessages
            // 
            this.btnMessages.Caption = "留言板";
            this.btnMessages.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMessages.Glyph")));
            this.btnMessages.Id = 34;
            this.btnMessages.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMessages.LargeGlyph")));
            this.btnMessages.Name = "btnMessages";
            this.btnMessages.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnMessagesItemClick);
            // 
            // barOderTemplate
            // 
            this.barOderTemplate.Caption = "定制模板";
            this.barOderTemplate.Glyph = ((System.Drawing.Image)(resources.GetObject("barOderTemplate.Glyph")));
            this.barOderTemplate.Id = 36;
            this.barOderTemplate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barOderTemplate.LargeGlyph")));
            this.barOderTemplate.Name = "barOderTemplate";
            this.barOderTemplate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barOderTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarOderTemplateItemClick);
            // 
            // rbSkin
            // 
            this.rbSkin.Caption = "设置皮肤";
            this.rbSkin.Id = 38;
            this.rbSkin.Name = "rbSkin";
            this.rbSkin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnVideoHelp
            // 
            this.btnVideoHelp.Caption = "操作视频";
            this.btnVideoHelp.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVideoHelp.Glyph")));
            this.btnVideoHelp.Id = 41;
            this.btnVideoHelp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnVideoHelp.LargeGlyph")));
            this.btnVideoHelp.Name = "btnVideoHelp";
            this.btnVideoHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnVideoHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVideoHelpItemClick);
            // 
            // btnSearchBill
            // 
            this.btnSearchBill.Caption = "查快递";
            this.btnSearchBill.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSearchBill.Glyph")));
            this.btnSearchBill.Id = 44;
            this.btnSearchBill.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSearchBill.LargeGlyph")));
            this.btnSearchBill.Name = "btnSearchBill";
            this.btnSearchBill.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSearchBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSearchBillItemClick);
            // 
            // btnPrintMark
            // 
            this.btnPrintMark.Caption = "大头笔查询";
            this.btnPrintMark.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrintMark.Glyph")));
            this.btnPrintMark.Id = 45;
            this.btnPrintMark.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintMark.LargeGlyph")));
            this.btnPrintMark.Name = "btnPrintMark";
            this.btnPrintMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrintMarkItemClick);
            // 
            // btnScreenShot
            // 
            this.btnScreenShot.Caption = "截图";
            this.btnScreenShot.Glyph = ((System.Drawing.Image)(resources.GetObject("btnScreenShot.Glyph")));
            this.btnScreenShot.Id = 46;
            this.btnScreenShot.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnScreenShot.LargeGlyph")));
            this.btnScreenShot.Name = "btnScreenShot";
            toolTipItem3.Text = "Alt + Q 快速截图";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnScreenShot.SuperTip = superToolTip3;
            this.btnScreenShot.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnScreenShot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnScreenShotItemClick);
            // 
            // btnWeather
            // 
            this.btnWeather.Caption = "天气";
            this.btnWeather.Glyph = ((System.Drawing.Image)(resources.GetObject("btnWeather.Glyph")));
            this.btnWeather.Id = 50;
            this.btnWeather.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWeather.LargeGlyph")));
            this.btnWeather.Name = "btnWeather";
            this.btnWeather.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnWeather.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWeatherItemClick);
            // 
            // btnBaiduLocation
            // 
            this.btnBaiduLocation.Caption = "识别百度地址";
            this.btnBaiduLocation.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBaiduLocation.Glyph")));
            this.btnBaiduLocation.Id = 57;
            this.btnBaiduLocation.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBaiduLocation.LargeGlyph")));
            this.btnBaiduLocation.Name = "btnBaiduLocation";
            this.btnBaiduLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnBaiduLocationItemClick);
            // 
            // btnTaoBao
            // 
            this.btnTaoBao.Caption = "淘宝";
            this.btnTaoBao.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTaoBao.Glyph")));
            this.btnTaoBao.Id = 66;
            this.btnTaoBao.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTaoBao.LargeGlyph")));
            this.btnTaoBao.Name = "btnTaoBao";
            this.btnTaoBao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportTaoBaoOrder_ItemClick);
            // 
            // btnClac
            // 
            this.btnClac.Caption = "计算器";
            this.btnClac.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClac.Glyph")));
            this.btnClac.Id = 67;
            this.btnClac.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClac.LargeGlyph")));
            this.btnClac.Name = "btnClac";
            this.btnClac.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnClac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClac_ItemClick);
            // 
            // btnJD
            // 
            this.btnJD.Caption = "京东";
            this.btnJD.Glyph = ((System.Drawing.Image)(resources.GetObject("btnJD.Glyph")));
            this.btnJD.Id = 68;
            this.btnJD.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnJD.LargeGlyph")));
            this.btnJD.Name = "btnJD";
            this.btnJD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportJingDongOrder_ItemClick);
            // 
            // btnMobileAttribution
            // 
            this.btnMobileAttribution.Caption = "手机归属地";
            this.btnMobileAttribution.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMobileAttribution.Glyph")));
            this.btnMobileAttribution.Id = 69;
            this.btnMobileAttribution.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMobileAttribution.LargeGlyph")));
            this.btnMobileAttribution.Name = "btnMobileAttribution";
            this.btnMobileAttribution.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMobileAttribution.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMobileAttribution_ItemClick);
            // 
            // btnQrCode
            // 
            this.btnQrCode.Caption = "二维码工具";
            this.btnQrCode.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQrCode.Glyph")));
            this.btnQrCode.Id = 70;
            this.btnQrCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQrCode.LargeGlyph")));
            this.btnQrCode.Name = "btnQrCode";
            this.btnQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQrCode_ItemClick);
            // 
            // btnSendManData
            // 
            this.btnSendManData.Caption = "常用发件人";
            this.btnSendManData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSendManData.Glyph")));
            this.btnSendManData.Id = 71;
            this.btnSendManData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSendManData.LargeGlyph")));
            this.btnSendManData.Name = "btnSendManData";
            this.btnSendManData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendManData_ItemClick);
            // 
            // btnReceiveManData
            // 
            this.btnReceiveManData.Caption = "常用收件人";
            this.btnReceiveManData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReceiveManData.Glyph")));
            this.btnReceiveManData.Id = 72;
            this.btnReceiveManData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReceiveManData.LargeGlyph")));
            this.btnReceiveManData.Name = "btnReceiveManData";
            this.btnReceiveManData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReceiveManData_ItemClick);
            // 
            // btnBarCode
            // 
            this.btnBarCode.Caption = "条形码工具";
            this.btnBarCode.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBarCode.Glyph")));
            this.btnBarCode.Id = 73;
            this.btnBarCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBarCode.LargeGlyph")));
            this.btnBarCode.Name = "btnBarCode";
            this.btnBarCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarCode_ItemClick);
            // 
            // btnQQ2
            // 
            this.btnQQ2.Caption = "技术支持";
            this.btnQQ2.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQQ2.Glyph")));
            this.btnQQ2.Id = 75;
            this.btnQQ2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQQ2.LargeGlyph")));
            this.btnQQ2.Name = "btnQQ2";
            this.btnQQ2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnQQ2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQQ2_ItemClick);
            // 
            // btnQQGroup
            // 
            this.btnQQGroup.Caption = "QQ群1";
            this.btnQQGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQQGroup.Glyph")));
            this.btnQQGroup.Id = 76;
            this.btnQQGroup.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQQGroup.LargeGlyph")));
            this.btnQQGroup.Name = "btnQQGroup";
            this.btnQQGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQQGroup_ItemClick);
            // 
            // btnQQGroup2
            // 
            this.btnQQGroup2.Caption = "QQ群2";
            this.btnQQGroup2.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQQGroup2.Glyph")));
            this.btnQQGroup2.Id = 77;
            this.btnQQGroup2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQQGroup2.LargeGlyph")));
            this.btnQQGroup2.Name = "btnQQGroup2";
            this.btnQQGroup2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQQGroup2_ItemClick);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Caption = "下载链接";
            this.btnDownLoad.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDownLoad.Glyph")));
            this.btnDownLoad.Id = 79;
            this.btnDownLoad.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDownLoad.LargeGlyph")));
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownLoad_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "更换商家ID";
            this.barButtonItem6.Id = 80;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // btnDeletedBill
            // 
            this.btnDeletedBill.Caption = "回收站";
            this.btnDeletedBill.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDeletedBill.Glyph")));
            this.btnDeletedBill.Id = 81;
            this.btnDeletedBill.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDeletedBill.LargeGlyph")));
            this.btnDeletedBill.Name = "btnDeletedBill";
            toolTipItem4.Text = "所有删除记录都可以从这里找到";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnDeletedBill.SuperTip = superToolTip4;
            this.btnDeletedBill.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDeletedBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeletedBill_ItemClick);
            // 
            // btnComputerInfo
            // 
            this.btnComputerInfo.Caption = "电脑信息";
            this.btnComputerInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("btnComputerInfo.Glyph")));
            this.btnComputerInfo.Id = 82;
            this.btnComputerInfo.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnComputerInfo.LargeGlyph")));
            this.btnComputerInfo.Name = "btnComputerInfo";
            this.btnComputerInfo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnComputerInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComputerInfo_ItemClick);
            // 
            // btnCancelHistory
            // 
            this.btnCancelHistory.Caption = "取消订单回收站";
            this.btnCancelHistory.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancelHistory.Glyph")));
            this.btnCancelHistory.Id = 83;
            this.btnCancelHistory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCancelHistory.LargeGlyph")));
            this.btnCancelHistory.Name = "btnCancelHistory";
            toolTipItem5.Text = "所有历史取消的订单记录都在这里面可以查询到记录";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnCancelHistory.SuperTip = superToolTip5;
            this.btnCancelHistory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCancelHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelHistory_ItemClick);
            // 
            // btnWeiDian
            // 
            this.btnWeiDian.Caption = "微店";
            this.btnWeiDian.Id = 85;
            this.btnWeiDian.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWeiDian.LargeGlyph")));
            this.btnWeiDian.Name = "btnWeiDian";
            this.btnWeiDian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeiDian_ItemClick);
            // 
            // btnTmall
            // 
            this.btnTmall.Caption = "天猫";
            this.btnTmall.Id = 86;
            this.btnTmall.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTmall.LargeGlyph")));
            this.btnTmall.Name = "btnTmall";
            // 
            // btnFeedBack
            // 
            this.btnFeedBack.Caption = "意见反馈";
            this.btnFeedBack.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFeedBack.Glyph")));
            this.btnFeedBack.Id = 87;
            this.btnFeedBack.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFeedBack.LargeGlyph")));
            this.btnFeedBack.Name = "btnFeedBack";
            this.btnFeedBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFeedBackItemClick);
            // 
            // btnUpdateLog
            // 
            this.btnUpdateLog.Caption = "更新记录";
            this.btnUpdateLog.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpdateLog.Glyph")));
            this.btnUpdateLog.Id = 88;
            this.btnUpdateLog.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUpdateLog.LargeGlyph")));
            this.btnUpdateLog.Name = "btnUpdateLog";
            this.btnUpdateLog.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUpdateLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateLog_ItemClick);
            // 
            // btnSuning
            // 
            this.btnSuning.Caption = "苏宁易购";
            this.btnSuning.Id = 89;
            this.btnSuning.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSuning.LargeGlyph")));
            this.btnSuning.Name = "btnSuning";
            // 
            // btnVip
            // 
            this.btnVip.Caption = "唯品会";
            this.btnVip.Id = 90;
            this.btnVip.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnVip.LargeGlyph")));
            this.btnVip.Name = "btnVip";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "聚美优品";
            this.barButtonItem7.Id = 91;
            this.barButtonItem7.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.LargeGlyph")));
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "一号店";
            this.barButtonItem10.Id = 92;
            this.barButtonItem10.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.LargeGlyph")));
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "易迅网";
            this.barButtonItem11.Id = 93;
            this.barButtonItem11.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.LargeGlyph")));
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "国美在线";
            this.barButtonItem12.Id = 94;
            this.barButtonItem12.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.LargeGlyph")));
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "华为商城";
            this.barButtonItem13.Id = 95;
            this.barButtonItem13.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.LargeGlyph")));
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // btnPrintOrderData
            // 
            this.btnPrintOrderData.Caption = "订单调度";
            this.btnPrintOrderData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrintOrderData.Glyph")));
            this.btnPrintOrderData.Id = 96;
            this.btnPrintOrderData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintOrderData.LargeGlyph")));
            this.btnPrintOrderData.Name = "btnPrintOrderData";
            this.btnPrintOrderData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderPrintData_ItemClick);
            // 
            // btnBuildUserCard
            // 
            this.btnBuildUserCard.Caption = "打印工牌";
            this.btnBuildUserCard.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBuildUserCard.Glyph")));
            this.btnBuildUserCard.Id = 97;
            this.btnBuildUserCard.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBuildUserCard.LargeGlyph")));
            this.btnBuildUserCard.Name = "btnBuildUserCard";
            this.btnBuildUserCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBuildUserCard_ItemClick);
            // 
            // btnBuildOrderQrCode
            // 
            this.btnBuildOrderQrCode.Caption = "扫码寄件";
            this.btnBuildOrderQrCode.Id = 98;
            this.btnBuildOrderQrCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBuildOrderQrCode.LargeGlyph")));
            this.btnBuildOrderQrCode.Name = "btnBuildOrderQrCode";
            this.btnBuildOrderQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBuildOrderQrCode_ItemClick);
            // 
            // btnWxAppQrCode
            // 
            this.btnWxAppQrCode.Caption = "微信小程序";
            this.btnWxAppQrCode.Id = 99;
            this.btnWxAppQrCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWxAppQrCode.LargeGlyph")));
            this.btnWxAppQrCode.Name = "btnWxAppQrCode";
            toolTipItem6.Text = "扫码体验微信小程序，体验寄件，查件等一站式服务";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnWxAppQrCode.SuperTip = superToolTip6;
            this.btnWxAppQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWxAppQrCode_ItemClick);
            // 
            // btnPrinterDriver
            // 
            this.btnPrinterDriver.Caption = "打印机驱动";
            this.btnPrinterDriver.Id = 100;
            this.btnPrinterDriver.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrinterDriver.LargeGlyph")));
            this.btnPrinterDriver.Name = "btnPrinterDriver";
            this.btnPrinterDriver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrinterDriver_ItemClick);
            // 
            // btnWeChat
            // 
            this.btnWeChat.Caption = "微信公众号";
            this.btnWeChat.Id = 101;
            this.btnWeChat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWeChat.LargeGlyph")));
            this.btnWeChat.Name = "btnWeChat";
            toolTipItem7.Text = "扫码关注微信公众号，体验寄件，查件等一站式服务";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnWeChat.SuperTip = superToolTip7;
            this.btnWeChat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeChat_ItemClick);
            // 
            // btnAliPay
            // 
            this.btnAliPay.Caption = "支付宝生活号";
            this.btnAliPay.Id = 102;
            this.btnAliPay.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAliPay.LargeGlyph")));
            this.btnAliPay.Name = "btnAliPay";
            this.btnAliPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAliPay_ItemClick);
            // 
            // btnQQService
            // 
            this.btnQQService.Caption = "QQ公众号";
            this.btnQQService.Id = 103;
            this.btnQQService.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQQService.LargeGlyph")));
            this.btnQQService.Name = "btnQQService";
            this.btnQQService.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQQService_ItemClick);
            // 
            // btnWeiBoQrCode
            // 
            this.btnWeiBoQrCode.Caption = "官方微博";
            this.btnWeiBoQrCode.Id = 104;
            this.btnWeiBoQrCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWeiBoQrCode.LargeGlyph")));
            this.btnWeiBoQrCode.Name = "btnWeiBoQrCode";
            this.btnWeiBoQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeiBoQrCode_ItemClick);
            // 
            // btnWapQrCode
            // 
            this.btnWapQrCode.Caption = "手机官网";
            this.btnWapQrCode.Id = 105;
            this.btnWapQrCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWapQrCode.LargeGlyph")));
            this.btnWapQrCode.Name = "btnWapQrCode";
            this.btnWapQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWapQrCode_ItemClick);
            // 
            // btnPrintBillByScanCode
            // 
            this.btnPrintBillByScanCode.Caption = "取件码打印";
            this.btnPrintBillByScanCode.Id = 109;
            this.btnPrintBillByScanCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintBillByScanCode.LargeGlyph")));
            this.btnPrintBillByScanCode.Name = "btnPrintBillByScanCode";
            this.btnPrintBillByScanCode.Tag = "FrmPrintBillByScanCode";
            this.btnPrintBillByScanCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintBillByScanCode_ItemClick);
            // 
            // btnPrintBillByScanWeChatPrintQrCode
            // 
            this.btnPrintBillByScanWeChatPrintQrCode.Caption = "换单打印";
            this.btnPrintBillByScanWeChatPrintQrCode.Id = 110;
            this.btnPrintBillByScanWeChatPrintQrCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintBillByScanWeChatPrintQrCode.LargeGlyph")));
            this.btnPrintBillByScanWeChatPrintQrCode.Name = "btnPrintBillByScanWeChatPrintQrCode";
            this.btnPrintBillByScanWeChatPrintQrCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintBillByScanWeChatPrintQrCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintBillByScanWeChatPrintQrCode_ItemClick);
            // 
            // btnBuildQrCodeByBillCode
            // 
            this.btnBuildQrCodeByBillCode.Caption = "云打印2.0";
            this.btnBuildQrCodeByBillCode.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBuildQrCodeByBillCode.Glyph")));
            this.btnBuildQrCodeByBillCode.Id = 112;
            this.btnBuildQrCodeByBillCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBuildQrCodeByBillCode.LargeGlyph")));
            this.btnBuildQrCodeByBillCode.Name = "btnBuildQrCodeByBillCode";
            this.btnBuildQrCodeByBillCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnBuildQrCodeByBillCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBuildQrCodeByBillCode_ItemClick);
            // 
            // btnFrmTouchMain
            // 
            this.btnFrmTouchMain.Caption = "自助打单";
            this.btnFrmTouchMain.Id = 113;
            this.btnFrmTouchMain.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFrmTouchMain.LargeGlyph")));
            this.btnFrmTouchMain.Name = "btnFrmTouchMain";
            toolTipItem8.Text = "自助式打单寄件查询！";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnFrmTouchMain.SuperTip = superToolTip8;
            this.btnFrmTouchMain.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFrmTouchMain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFrmTouchMain_ItemClick);
            // 
            // btnCloudPrint
            // 
            this.btnCloudPrint.Caption = "云打印";
            this.btnCloudPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCloudPrint.Glyph")));
            this.btnCloudPrint.Id = 114;
            this.btnCloudPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCloudPrint.LargeGlyph")));
            this.btnCloudPrint.Name = "btnCloudPrint";
            this.btnCloudPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloudPrint_ItemClick);
            // 
            // btnTodayFinanceReport
            // 
            this.btnTodayFinanceReport.Caption = "我的账单";
            this.btnTodayFinanceReport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTodayFinanceReport.Glyph")));
            this.btnTodayFinanceReport.Id = 115;
            this.btnTodayFinanceReport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTodayFinanceReport.LargeGlyph")));
            this.btnTodayFinanceReport.Name = "btnTodayFinanceReport";
            this.btnTodayFinanceReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTodayFinanceReport_ItemClick);
            // 
            // barStaticSplitLine1
            // 
            this.barStaticSplitLine1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticSplitLine1.Caption = "|";
            this.barStaticSplitLine1.Id = 118;
            this.barStaticSplitLine1.Name = "barStaticSplitLine1";
            this.barStaticSplitLine1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticSplit2
            // 
            this.barStaticSplit2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticSplit2.Caption = "|";
            this.barStaticSplit2.Id = 119;
            this.barStaticSplit2.Name = "barStaticSplit2";
            this.barStaticSplit2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnPhotoViewer
            // 
            this.btnPhotoViewer.Caption = "底单图片";
            this.btnPhotoViewer.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPhotoViewer.Glyph")));
            this.btnPhotoViewer.Id = 120;
            this.btnPhotoViewer.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPhotoViewer.LargeGlyph")));
            this.btnPhotoViewer.Name = "btnPhotoViewer";
            this.btnPhotoViewer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPhotoViewer_ItemClick);
            // 
            // btnQQGroup3
            // 
            this.btnQQGroup3.Caption = "QQ群3";
            this.btnQQGroup3.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQQGroup3.Glyph")));
            this.btnQQGroup3.Id = 121;
            this.btnQQGroup3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQQGroup3.LargeGlyph")));
            this.btnQQGroup3.Name = "btnQQGroup3";
            this.btnQQGroup3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQQGroup3_ItemClick);
            // 
            // btnIdCardDriver
            // 
            this.btnIdCardDriver.Caption = "身份证读卡器驱动";
            this.btnIdCardDriver.Id = 122;
            this.btnIdCardDriver.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIdCardDriver.LargeGlyph")));
            this.btnIdCardDriver.Name = "btnIdCardDriver";
            this.btnIdCardDriver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIdCardDriver_ItemClick);
            // 
            // btnSystemTool
            // 
            this.btnSystemTool.Caption = "系统工具箱";
            this.btnSystemTool.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSystemTool.Glyph")));
            this.btnSystemTool.Id = 123;
            this.btnSystemTool.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSystemTool.LargeGlyph")));
            this.btnSystemTool.Name = "btnSystemTool";
            this.btnSystemTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSystemTool_ItemClick);
            // 
            // btnAutoUpdate
            // 
            this.btnAutoUpdate.Caption = "在线升级";
            this.btnAutoUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAutoUpdate.Glyph")));
            this.btnAutoUpdate.Id = 125;
            this.btnAutoUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAutoUpdate.LargeGlyph")));
            this.btnAutoUpdate.Name = "btnAutoUpdate";
            this.btnAutoUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutoUpdate_ItemClick);
            // 
            // btnBuildQrCodeByPrintCode
            // 
            this.btnBuildQrCodeByPrintCode.Caption = "取件码面单";
            this.btnBuildQrCodeByPrintCode.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBuildQrCodeByPrintCode.Glyph")));
            this.btnBuildQrCodeByPrintCode.Id = 126;
            this.btnBuildQrCodeByPrintCode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBuildQrCodeByPrintCode.LargeGlyph")));
            this.btnBuildQrCodeByPrintCode.Name = "btnBuildQrCodeByPrintCode";
            this.btnBuildQrCodeByPrintCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBuildQrCodeByPrintCode_ItemClick);
            // 
            // btnPrintManApp
            // 
            this.btnPrintManApp.Caption = "打印专家手机端";
            this.btnPrintManApp.Id = 128;
            this.btnPrintManApp.LargeGlyph = global::MINOVIO.PrintMan.Properties.Resources.AppStore;
            this.btnPrintManApp.Name = "btnPrintManApp";
            this.btnPrintManApp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintManApp_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 129;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // btnDDGroup
            // 
            this.btnDDGroup.Caption = "钉钉群1";
            this.btnDDGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDDGroup.Glyph")));
            this.btnDDGroup.Id = 130;
            this.btnDDGroup.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDDGroup.LargeGlyph")));
            this.btnDDGroup.Name = "btnDDGroup";
            this.btnDDGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDDGroup_ItemClick);
            // 
            // btnDDGroup2
            // 
            this.btnDDGroup2.Caption = "钉钉群2";
            this.btnDDGroup2.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDDGroup2.Glyph")));
            this.btnDDGroup2.Id = 131;
            this.btnDDGroup2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDDGroup2.LargeGlyph")));
            this.btnDDGroup2.Name = "btnDDGroup2";
            this.btnDDGroup2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDDGroup2_ItemClick);
            // 
            // btnDDGroup3
            // 
            this.btnDDGroup3.Caption = "钉钉群3";
            this.btnDDGroup3.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDDGroup3.Glyph")));
            this.btnDDGroup3.Id = 132;
            this.btnDDGroup3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDDGroup3.LargeGlyph")));
            this.btnDDGroup3.Name = "btnDDGroup3";
            this.btnDDGroup3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDDGroup3_ItemClick);
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // ribbonPageCategory2
            // 
            this.ribbonPageCategory2.Name = "ribbonPageCategory2";
            this.ribbonPageCategory2.Text = "ribbonPageCategory2";
            // 
            // ribbonPageCategory3
            // 
            this.ribbonPageCategory3.Name = "ribbonPageCategory3";
            this.ribbonPageCategory3.Text = "ribbonPageCategory3";
            // 
            // ribbonPageCategory4
            // 
            this.ribbonPageCategory4.Name = "ribbonPageCategory4";
            this.ribbonPageCategory4.Text = "ribbonPageCategory4";
            // 
            // ribbonPageCategory5
            // 
            this.ribbonPageCategory5.Name = "ribbonPageCategory5";
            this.ribbonPageCategory5.Text = "ribbonPageCategory5";
            // 
            // ribbonPageCategory6
            // 
            this.ribbonPageCategory6.Name = "ribbonPageCategory6";
            this.ribbonPageCategory6.Text = "ribbonPageCategory6";
            // 
            // rpPrinter
            // 
            this.rpPrinter.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.rpgTemplate,
            this.ribbonPageGroup3,
            this.rpgOther,
            this.ribbonPageGroup10});
            this.rpPrinter.Name = "rpPrinter";
            this.rpPrinter.Text = "打印面单";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrintData);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrintOrderData);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrintBillByScanCode);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCloudPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnBuildQrCodeByPrintCode);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnBuildQrCodeByBillCode);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrintBillByScanWeChatPrintQrCode);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSendManData);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReceiveManData);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeletedBill);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCancelHistory);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSystemSetting);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFrmTouchMain);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "线下订单";
            // 
            // rpgTemplate
            // 
            this.rpgTemplate.ItemLinks.Add(this.barBtnDesignTemplate);
            this.rpgTemplate.ItemLinks.Add(this.btnSetDefaultTemplate);
            this.rpgTemplate.ItemLinks.Add(this.barOderTemplate);
            this.rpgTemplate.Name = "rpgTemplate";
            this.rpgTemplate.Text = "模板管理";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnNoteBook);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnVideoHelp);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnFeedBack);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAbout);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnUpdateLog);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSystemTool);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAutoUpdate);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPrintManApp);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "帮助";
            // 
            // rpgOther
            // 
            this.rpgOther.ItemLinks.Add(this.btnQQGroup);
            this.rpgOther.ItemLinks.Add(this.btnQQGroup2);
            this.rpgOther.ItemLinks.Add(this.btnQQGroup3);
            this.rpgOther.ItemLinks.Add(this.btnQQ2);
            this.rpgOther.Name = "rpgOther";
            this.rpgOther.Text = "QQ技术支持";
            this.rpgOther.Visible = false;
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnDDGroup);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnDDGroup2);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnDDGroup3);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "钉钉技术支持";
            // 
            // btnInvoiceHelper
            // 
            this.btnInvoiceHelper.Caption = "发票管家";
            this.btnInvoiceHelper.Id = 127;
            this.btnInvoiceHelper.LargeGlyph = global::MINOVIO.PrintMan.Properties.Resources.Invoice;
            this.btnInvoiceHelper.Name = "btnInvoiceHelper";
            this.btnInvoiceHelper.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // rpBillMonitor
            // 
            this.rpBillMonitor.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8});
            this.rpBillMonitor.Name = "rpBillMonitor";
            this.rpBillMonitor.Text = "快递单跟踪";
            this.rpBillMonitor.Visible = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnPhotoViewer);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "底单图片";
            // 
            // rpFinance
            // 
            this.rpFinance.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.rpFinance.Name = "rpFinance";
            this.rpFinance.Text = "对账管理";
            this.rpFinance.Visible = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnTodayFinanceReport);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "账单";
            // 
            // rbOrder
            // 
            this.rbOrder.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgTaoBao});
            this.rbOrder.Name = "rbOrder";
            this.rbOrder.Text = "电商平台";
            this.rbOrder.Visible = false;
            // 
            // rpgTaoBao
            // 
            this.rpgTaoBao.ItemLinks.Add(this.btnTaoBao);
            this.rpgTaoBao.ItemLinks.Add(this.btnTmall);
            this.rpgTaoBao.ItemLinks.Add(this.btnSuning);
            this.rpgTaoBao.ItemLinks.Add(this.btnJD);
            this.rpgTaoBao.ItemLinks.Add(this.btnWeiDian);
            this.rpgTaoBao.ItemLinks.Add(this.btnVip);
            this.rpgTaoBao.ItemLinks.Add(this.barButtonItem7);
            this.rpgTaoBao.ItemLinks.Add(this.barButtonItem10);
            this.rpgTaoBao.ItemLinks.Add(this.barButtonItem11);
            this.rpgTaoBao.ItemLinks.Add(this.barButtonItem12);
            this.rpgTaoBao.ItemLinks.Add(this.barButtonItem13);
            this.rpgTaoBao.Name = "rpgTaoBao";
            this.rpgTaoBao.Text = "线上订单";
            // 
            // rpTemplate
            // 
            this.rpTemplate.Name = "rpTemplate";
            this.rpTemplate.Text = "模板管理";
            this.rpTemplate.Visible = false;
            // 
            // rpDriverManager
            // 
            this.rpDriverManager.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup9});
            this.rpDriverManager.Name = "rpDriverManager";
            this.rpDriverManager.Text = "驱动管理";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPrinterDriver);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "热敏打印机驱动下载";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnIdCardDriver);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "身份证驱动下载";
            // 
            // rpTools
            // 
            this.rpTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgTools,
            this.tpgTuiGuang});
            this.rpTools.Name = "rpTools";
            this.rpTools.Text = "工具";
            // 
            // rpgTools
            // 
            this.rpgTools.ItemLinks.Add(this.btnSearchBill);
            this.rpgTools.ItemLinks.Add(this.btnBuildUserCard);
            this.rpgTools.ItemLinks.Add(this.btnInvoiceHelper);
            this.rpgTools.ItemLinks.Add(this.btnClac);
            this.rpgTools.ItemLinks.Add(this.btnMobileAttribution);
            this.rpgTools.ItemLinks.Add(this.btnQrCode);
            this.rpgTools.ItemLinks.Add(this.btnBarCode);
            this.rpgTools.ItemLinks.Add(this.btnPrintMark);
            this.rpgTools.ItemLinks.Add(this.btnScreenShot);
            this.rpgTools.ItemLinks.Add(this.btnWeather);
            this.rpgTools.ItemLinks.Add(this.btnBaiduLocation);
            this.rpgTools.ItemLinks.Add(this.btnComputerInfo);
            this.rpgTools.ItemLinks.Add(this.btnMessages);
            this.rpgTools.ItemLinks.Add(this.btnSinaWeiBo);
            this.rpgTools.ItemLinks.Add(this.btnDrarelorSinaWeiBo);
            this.rpgTools.ItemLinks.Add(this.rbSkin);
            this.rpgTools.Name = "rpgTools";
            this.rpgTools.Text = "工具";
            // 
            // tpgTuiGuang
            // 
            this.tpgTuiGuang.ItemLinks.Add(this.btnBuildOrderQrCode);
            this.tpgTuiGuang.ItemLinks.Add(this.btnDRARELOR);
            this.tpgTuiGuang.ItemLinks.Add(this.btnWapQrCode);
            this.tpgTuiGuang.ItemLinks.Add(this.btnWxAppQrCode);
            this.tpgTuiGuang.ItemLinks.Add(this.btnWeChat);
            this.tpgTuiGuang.ItemLinks.Add(this.btnAliPay);
            this.tpgTuiGuang.ItemLinks.Add(this.btnQQService);
            this.tpgTuiGuang.ItemLinks.Add(this.btnWeiBoQrCode);
            this.tpgTuiGuang.Name = "tpgTuiGuang";
            this.tpgTuiGuang.Text = "推广";
            this.tpgTuiGuang.Visible = false;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barItemWelcome);
            this.ribbonStatusBar1.ItemLinks.Add(this.barItemMyQrCode);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticSplitLine1);
            this.ribbonStatusBar1.ItemLinks.Add(this.barItemsUser);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticSplit2);
            this.ribbonStatusBar1.ItemLinks.Add(this.barItemTime);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 546);
            this.ribbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.rbPrintMenu;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1869, 27);
            // 
            // galleryDropDown1
            // 
            this.galleryDropDown1.Name = "galleryDropDown1";
            this.galleryDropDown1.Ribbon = this.rbPrintMenu;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.rbPrintMenu;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "下载默认打印模板";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "下载默认打印模板";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "普通面单";
            this.barButtonItem1.Id = 16;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "下载默认打印模板";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "普通面单";
            this.barButtonItem2.Id = 16;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "新浪微博";
            this.barButtonItem3.Id = 11;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "设计模版";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.LargeGlyph")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // btnWebSet
            // 
            this.btnWebSet.Caption = "示例官网";
            this.btnWebSet.Id = 155;
            this.btnWebSet.LargeImageIndex = 77;
            this.btnWebSet.Name = "btnWebSet";
            // 
            // iAbout
            // 
            this.iAbout.Caption = "About";
            this.iAbout.Description = "Displays general program information.";
            this.iAbout.Hint = "Displays general program information";
            this.iAbout.Id = 24;
            this.iAbout.ImageIndex = 8;
            this.iAbout.LargeImageIndex = 8;
            this.iAbout.Name = "iAbout";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "About";
            this.barButtonItem5.Description = "Displays general program information.";
            this.barButtonItem5.Hint = "Displays general program information";
            this.barButtonItem5.Id = 24;
            this.barButtonItem5.ImageIndex = 8;
            this.barButtonItem5.LargeImageIndex = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabbedMdiManager1.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraTabbedMdiManager1_MouseDown);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuForNotifyIcon;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // contextMenuForNotifyIcon
            // 
            this.contextMenuForNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspShowMain,
            this.tspNotePad,
            this.tspSystemSetting,
            this.tspAutoStart,
            this.tspLock,
            this.tspRestart,
            this.toolStripSeparator3,
            this.tspFeedBack,
            this.tspCheckUpdate,
            this.tspShareSoftWareToFriend,
            this.tspProblem,
            this.tspChangeSkin,
            this.tspBindWeChat,
            this.tspMyInfoCenter,
            this.tspMyQrCode,
            this.tspAbout,
            this.tspNewAttribute,
            this.tspNewUserTask,
            this.toolStripSeparator2,
            this.tspExit});
            this.contextMenuForNotifyIcon.Name = "contextMenuStrip1";
            this.contextMenuForNotifyIcon.Size = new System.Drawing.Size(161, 412);
            // 
            // tspShowMain
            // 
            this.tspShowMain.Name = "tspShowMain";
            this.tspShowMain.Size = new System.Drawing.Size(160, 22);
            this.tspShowMain.Text = "打开主界面";
            this.tspShowMain.Click += new System.EventHandler(this.tspShowMain_Click);
            // 
            // tspNotePad
            // 
            this.tspNotePad.Name = "tspNotePad";
            this.tspNotePad.Size = new System.Drawing.Size(160, 22);
            this.tspNotePad.Text = "便签";
            this.tspNotePad.Visible = false;
            this.tspNotePad.Click += new System.EventHandler(this.tspNotePad_Click);
            // 
            // tspSystemSetting
            // 
            this.tspSystemSetting.Image = ((System.Drawing.Image)(resources.GetObject("tspSystemSetting.Image")));
            this.tspSystemSetting.Name = "tspSystemSetting";
            this.tspSystemSetting.Size = new System.Drawing.Size(160, 22);
            this.tspSystemSetting.Text = "系统设置";
            this.tspSystemSetting.Click += new System.EventHandler(this.tspSystemSetting_Click);
            // 
            // tspAutoStart
            // 
            this.tspAutoStart.Name = "tspAutoStart";
            this.tspAutoStart.Size = new System.Drawing.Size(160, 22);
            this.tspAutoStart.Text = "开机启动";
            this.tspAutoStart.Visible = false;
            this.tspAutoStart.CheckedChanged += new System.EventHandler(this.tspAutoStart_CheckedChanged);
            this.tspAutoStart.Click += new System.EventHandler(this.tspAutoStart_Click);
            // 
            // tspLock
            // 
            this.tspLock.Name = "tspLock";
            this.tspLock.Size = new System.Drawing.Size(160, 22);
            this.tspLock.Text = "锁定";
            this.tspLock.Visible = false;
            this.tspLock.Click += new System.EventHandler(this.tspLock_Click);
            // 
            // tspRestart
            // 
            this.tspRestart.Name = "tspRestart";
            this.tspRestart.Size = new System.Drawing.Size(160, 22);
            this.tspRestart.Text = "重启打印专家";
            this.tspRestart.Click += new System.EventHandler(this.tspRestart_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // tspFeedBack
            // 
            this.tspFeedBack.Name = "tspFeedBack";
            this.tspFeedBack.Size = new System.Drawing.Size(160, 22);
            this.tspFeedBack.Text = "意见反馈";
            this.tspFeedBack.Visible = false;
            this.tspFeedBack.Click += new System.EventHandler(this.tspFeedBack_Click);
            // 
            // tspCheckUpdate
            // 
            this.tspCheckUpdate.Name = "tspCheckUpdate";
            this.tspCheckUpdate.Size = new System.Drawing.Size(160, 22);
            this.tspCheckUpdate.Text = "检测更新";
            this.tspCheckUpdate.Visible = false;
            this.tspCheckUpdate.Click += new System.EventHandler(this.tspCheckUpdate_Click);
            // 
            // tspShareSoftWareToFriend
            // 
            this.tspShareSoftWareToFriend.Name = "tspShareSoftWareToFriend";
            this.tspShareSoftWareToFriend.Size = new System.Drawing.Size(160, 22);
            this.tspShareSoftWareToFriend.Text = "分享软件给好友";
            this.tspShareSoftWareToFriend.Visible = false;
            this.tspShareSoftWareToFriend.Click += new System.EventHandler(this.tspShareSoftWareToFriend_Click);
            // 
            // tspProblem
            // 
            this.tspProblem.Name = "tspProblem";
            this.tspProblem.Size = new System.Drawing.Size(160, 22);
            this.tspProblem.Text = "常见问题";
            this.tspProblem.Visible = false;
            this.tspProblem.Click += new System.EventHandler(this.tspProblem_Click);
            // 
            // tspChangeSkin
            // 
            this.tspChangeSkin.Name = "tspChangeSkin";
            this.tspChangeSkin.Size = new System.Drawing.Size(160, 22);
            this.tspChangeSkin.Text = "切换为夜间模式";
            this.tspChangeSkin.Visible = false;
            this.tspChangeSkin.Click += new System.EventHandler(this.tspChangeSkin_Click);
            // 
            // tspBindWeChat
            // 
            this.tspBindWeChat.Name = "tspBindWeChat";
            this.tspBindWeChat.Size = new System.Drawing.Size(160, 22);
            this.tspBindWeChat.Text = "绑定微信";
            this.tspBindWeChat.Visible = false;
            this.tspBindWeChat.Click += new System.EventHandler(this.tspBindWeChat_Click);
            // 
            // tspMyInfoCenter
            // 
            this.tspMyInfoCenter.Name = "tspMyInfoCenter";
            this.tspMyInfoCenter.Size = new System.Drawing.Size(160, 22);
            this.tspMyInfoCenter.Text = "我的资料";
            this.tspMyInfoCenter.Click += new System.EventHandler(this.tspMyInfoCenter_Click);
            // 
            // tspMyQrCode
            // 
            this.tspMyQrCode.Name = "tspMyQrCode";
            this.tspMyQrCode.Size = new System.Drawing.Size(160, 22);
            this.tspMyQrCode.Text = "我的寄件码";
            this.tspMyQrCode.Click += new System.EventHandler(this.tspMyQrCode_Click);
            // 
            // tspAbout
            // 
            this.tspAbout.Image = ((System.Drawing.Image)(resources.GetObject("tspAbout.Image")));
            this.tspAbout.Name = "tspAbout";
            this.tspAbout.Size = new System.Drawing.Size(160, 22);
            this.tspAbout.Text = "关于...";
            this.tspAbout.Click += new System.EventHandler(this.tspAbout_Click);
            // 
            // tspNewAttribute
            // 
            this.tspNewAttribute.Name = "tspNewAttribute";
            this.tspNewAttribute.Size = new System.Drawing.Size(160, 22);
            this.tspNewAttribute.Text = "新功能";
            this.tspNewAttribute.Visible = false;
            this.tspNewAttribute.Click += new System.EventHandler(this.tspNewAttribute_Click);
            // 
            // tspNewUserTask
            // 
            this.tspNewUserTask.Name = "tspNewUserTask";
            this.tspNewUserTask.Size = new System.Drawing.Size(160, 22);
            this.tspNewUserTask.Text = "新手任务";
            this.tspNewUserTask.Visible = false;
            this.tspNewUserTask.Click += new System.EventHandler(this.tspNewUserTask_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // tspExit
            // 
            this.tspExit.Image = ((System.Drawing.Image)(resources.GetObject("tspExit.Image")));
            this.tspExit.Name = "tspExit";
            this.tspExit.Size = new System.Drawing.Size(160, 22);
            this.tspExit.Text = "退出";
            this.tspExit.Click += new System.EventHandler(this.tspExit_Click);
            // 
            // btnAddBill
            // 
            this.btnAddBill.Caption = "打印快递单";
            this.btnAddBill.Id = 3;
            this.btnAddBill.Name = "btnAddBill";
            this.btnAddBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddBill_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddBill});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.barDockControlTop.Size = new System.Drawing.Size(1869, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 573);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.barDockControlBottom.Size = new System.Drawing.Size(1869, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 573);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1869, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 573);
            // 
            // radialMenu1
            // 
            this.radialMenu1.CollapseOnOuterMouseClick = false;
            this.radialMenu1.InnerRadius = 10;
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddBill)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.Name = "radialMenu1";
            // 
            // myLock1
            // 
            this.myLock1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myLock1.Location = new System.Drawing.Point(0, 106);
            this.myLock1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.myLock1.Name = "myLock1";
            this.myLock1.Size = new System.Drawing.Size(1869, 440);
            this.myLock1.TabIndex = 8;
            this.myLock1.Visible = false;
            this.myLock1.Load += new System.EventHandler(this.myLock1_Load);
            // 
            // alertSystemMessage
            // 
            this.alertSystemMessage.AllowHtmlText = true;
            this.alertSystemMessage.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertSystemMessage.AppearanceCaption.Options.UseFont = true;
            this.alertSystemMessage.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertSystemMessage.AppearanceHotTrackedText.Options.UseFont = true;
            this.alertSystemMessage.AppearanceText.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertSystemMessage.AppearanceText.Options.UseFont = true;
            alertButton1.Hint = "我知道了";
            alertButton1.Image = ((System.Drawing.Image)(resources.GetObject("alertButton1.Image")));
            alertButton1.Name = "alertButton1";
            alertButton2.Hint = "警示";
            alertButton2.Image = ((System.Drawing.Image)(resources.GetObject("alertButton2.Image")));
            alertButton2.Name = "alertButton2";
            this.alertSystemMessage.Buttons.Add(alertButton1);
            this.alertSystemMessage.Buttons.Add(alertButton2);
            this.alertSystemMessage.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.alertSystemMessage_AlertClick);
            this.alertSystemMessage.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertSystemMessage_ButtonClick);
            this.alertSystemMessage.ButtonDownChanged += new DevExpress.XtraBars.Alerter.AlertButtonDownChangedEventHandler(this.alertSystemMessage_ButtonDownChanged);
            this.alertSystemMessage.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertSystemMessage_BeforeFormShow);
            // 
            // timerCheckLogon
            // 
            this.timerCheckLogon.Interval = 1000;
            this.timerCheckLogon.Tick += new System.EventHandler(this.timerCheckLogon_Tick);
            // 
            // FrmRibbonMain
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(1869, 573);
            this.Controls.Add(this.myLock1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.rbPrintMenu);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FrmRibbonMain";
            this.Text = "示例打印专家";
            this.LoadFormActived += new MINOVIO.PrintMan.BaseForm.FormActiveHandler(this.FrmRibbonMain_LoadFormActived);
            this.Activated += new System.EventHandler(this.FrmRibbonMainActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRibbonMainFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRibbonMain_FormClosed);
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.Shown += new System.EventHandler(this.FrmRibbonMain_Shown);
            this.Deactivate += new System.EventHandler(this.FrmRibbonMainDeactivate);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmRibbonMain_MouseDown);
            this.Resize += new System.EventHandler(this.FrmRibbonMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.rbPrintMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.contextMenuForNotifyIcon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.BarButtonItem btnSystemSetting;       
        private DevExpress.XtraBars.BarButtonItem btnPrintData;      
        private DevExpress.XtraBars.Ribbon.RibbonControl rbPrintMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPrinter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnSinaWeiBo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTemplate;     
        private DevExpress.XtraBars.BarButtonItem barBtnDesignTemplate;        
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.BarButtonItem btnDRARELOR;
        private DevExpress.XtraBars.BarButtonItem btnWebSet;                       
        private DevExpress.XtraBars.BarButtonItem btnDrarelorSinaWeiBo;
        private DevExpress.XtraBars.BarButtonItem btnAbout;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;      
        private DevExpress.XtraBars.BarButtonItem btnSetDefaultTemplate;                       
        private DevExpress.XtraBars.BarStaticItem barItemWelcome;
        private DevExpress.XtraBars.BarStaticItem barItemsUser;
        private DevExpress.XtraBars.BarStaticItem barItemTime;
        private DevExpress.XtraBars.BarButtonItem btnCheckUpdate;
        private DevExpress.XtraBars.BarStaticItem barItemMyQrCode;        
        private DevExpress.XtraBars.BarButtonItem btnNoteBook;        
        private DevExpress.XtraBars.BarButtonItem btnMessages;       
        private DevExpress.XtraBars.BarButtonItem barOderTemplate;
        private DevExpress.XtraBars.RibbonGalleryBarItem rbSkin;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory2;
        private DevExpress.XtraBars.BarButtonItem btnVideoHelp;
        private DevExpress.XtraBars.BarButtonItem btnSearchBill;       
        private DevExpress.XtraBars.Ribbon.RibbonPage rpTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTools;       
        private DevExpress.XtraBars.BarButtonItem btnPrintMark;
        private DevExpress.XtraBars.BarButtonItem btnScreenShot;
        private DevExpress.XtraBars.BarButtonItem iAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem btnWeather;
        private DevExpress.XtraBars.BarButtonItem btnBaiduLocation;       
        private DevExpress.XtraBars.Ribbon.RibbonPage rbOrder;
        private DevExpress.XtraBars.BarButtonItem btnTaoBao;

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTaoBao;
        private DevExpress.XtraBars.BarButtonItem btnClac;
        private DevExpress.XtraBars.BarButtonItem btnJD;
        private DevExpress.XtraBars.BarButtonItem btnMobileAttribution;
        private DevExpress.XtraBars.BarButtonItem btnQrCode;       
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem btnSendManData;
        private DevExpress.XtraBars.BarButtonItem btnReceiveManData;
        private DevExpress.XtraBars.BarButtonItem btnBarCode;        
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarButtonItem btnQQ2;
        private DevExpress.XtraBars.BarButtonItem btnQQGroup;
        private DevExpress.XtraBars.BarButtonItem btnQQGroup2;
        private DevExpress.XtraBars.BarButtonItem btnDownLoad;        
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuForNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem tspExit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnAddBill;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarButtonItem btnDeletedBill;
        private DevExpress.XtraBars.BarButtonItem btnComputerInfo;
        private DevExpress.XtraBars.BarButtonItem btnCancelHistory;
        private DevExpress.XtraBars.BarButtonItem btnWeiDian;
        private System.Windows.Forms.ToolStripMenuItem tspRestart;
        private System.Windows.Forms.ToolStripMenuItem tspSystemSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tspCheckUpdate;
        private System.Windows.Forms.ToolStripMenuItem tspAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOther;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup tpgTuiGuang;
        private MINOVIO.PrintMan.UserControl.UCLock myLock1;
        private System.Windows.Forms.ToolStripMenuItem tspLock;
        private System.Windows.Forms.ToolStripMenuItem tspAutoStart;
        private DevExpress.XtraBars.BarButtonItem btnTmall;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnFeedBack;
        private DevExpress.XtraBars.BarButtonItem btnUpdateLog;
        private DevExpress.XtraBars.BarButtonItem btnSuning;
        private DevExpress.XtraBars.BarButtonItem btnVip;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem btnPrintOrderData;
        private DevExpress.XtraBars.BarButtonItem btnBuildUserCard;
        private System.Windows.Forms.ToolStripMenuItem tspShareSoftWareToFriend;
        private System.Windows.Forms.ToolStripMenuItem tspFeedBack;
        private System.Windows.Forms.ToolStripMenuItem tspProblem;
        private System.Windows.Forms.ToolStripMenuItem tspNotePad;
        private DevExpress.XtraBars.BarButtonItem btnBuildOrderQrCode;
        private DevExpress.XtraBars.BarButtonItem btnWxAppQrCode;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory3;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpDriverManager;
        private DevExpress.XtraBars.BarButtonItem btnPrinterDriver;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
      
        private DevExpress.XtraBars.BarButtonItem btnWeChat;
        private DevExpress.XtraBars.BarButtonItem btnAliPay;
        private DevExpress.XtraBars.BarButtonItem btnQQService;
        private DevExpress.XtraBars.BarButtonItem btnWeiBoQrCode;
        private DevExpress.XtraBars.BarButtonItem btnWapQrCode;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown1;
        private DevExpress.XtraBars.BarButtonItem btnPrintBillByScanCode;
        private System.Windows.Forms.ToolStripMenuItem tspChangeSkin;
        private System.Windows.Forms.ToolStripMenuItem tspShowMain;
        private System.Windows.Forms.ToolStripMenuItem tspMyQrCode;
        private DevExpress.XtraBars.BarButtonItem btnPrintBillByScanWeChatPrintQrCode;
        private DevExpress.XtraBars.BarButtonItem btnBuildQrCodeByBillCode;
        private System.Windows.Forms.ToolStripMenuItem tspBindWeChat;
        private DevExpress.XtraBars.BarButtonItem btnFrmTouchMain;
        private DevExpress.XtraBars.BarButtonItem btnCloudPrint;
        private System.Windows.Forms.ToolStripMenuItem tspMyInfoCenter;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpFinance;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnTodayFinanceReport;        
        private DevExpress.XtraBars.BarStaticItem barStaticSplitLine1;
        private DevExpress.XtraBars.BarStaticItem barStaticSplit2;
        private System.Windows.Forms.ToolStripMenuItem tspNewUserTask;
        private DevExpress.XtraBars.Alerter.AlertControl alertSystemMessage;
        private System.Windows.Forms.ToolStripMenuItem tspNewAttribute;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpBillMonitor;
        private DevExpress.XtraBars.BarButtonItem btnPhotoViewer;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnQQGroup3;
        private DevExpress.XtraBars.BarButtonItem btnIdCardDriver;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private System.Windows.Forms.Timer timerCheckLogon;
        private DevExpress.XtraBars.BarButtonItem btnSystemTool;
        private DevExpress.XtraBars.BarButtonItem btnAutoUpdate;
        private DevExpress.XtraBars.BarButtonItem btnBuildQrCodeByPrintCode;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceHelper;
        private DevExpress.XtraBars.BarButtonItem btnPrintManApp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnDDGroup;
        private DevExpress.XtraBars.BarButtonItem btnDDGroup2;
        private DevExpress.XtraBars.BarButtonItem btnDDGroup3;
    }
}
