/*
 * Runs a scan, pay and print flow for waybills in a single window. A print code is scanned and a
 * fee and payment code are typed; Enter in the payment box fetches the bill for the account type
 * that Load stored in the form's Tag, requests a payment, then prints through a grproLib report
 * template. The report engine calls back into ReportInitialize to bind template fields by name,
 * ReportFetchRecord to fill one record per entry in selectPrintList, and ReportPrintBegin and
 * ReportPrintEnd to show service state and then save history, mark bills printed and upload
 * results. selectPrintList is the state these callbacks share, so it must be filled before
 * printing starts. A static instance and the IsOpen flag let callers reuse one open form; closing
 * resets both.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.PrinterHelperExtend;
using MINOVIO.PrintMan.Utilities;
using MINOVIO.PrintMan.Utilities.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    public partial class FrmPrintBillByPrintCodeAndPay : BaseForm
    {
        #region  字段

        /// <summary>
        /// One report object is reused for every print; each print loads the template again into
        /// it, and its event handlers are attached once in Load.
        /// </summary>
        private readonly GridppReport _report;

        /// <summary>
        /// 当前打印条码号
        /// </summary>
        private List<BasePrintBillEntity> selectPrintList;

        /// <summary>
        /// These field handles are bound by name in ReportInitialize; a handle stays null when the
        /// loaded template has no field of that name, which is why every write in ReportFetchRecord
        /// is guarded.
        /// </summary>
        private IGRField _billCode;

        private IGRField _senderName;

        private IGRField _senderAddress;

        private IGRField _senderCompany;

        private IGRField _senderPhone;

        private IGRField _departure;

        private IGRField _receiverName;

        private IGRField _receiverAddress;

        private IGRField _receiverCompany;

        private IGRField _receiverPhone;

        private IGRField _destination;

        private IGRField _description;

        private IGRField _amount;

        private IGRField _remarks;

        private IGRField _sendTime;

        private IGRField _weight;

        private IGRField _totalMoney;

        private IGRField _bigPen;

        private IGRField _pageField;

        private IGRField _countField;

        private IGRField _qRCodeField;

        private IGRField _orderNumberField;

        private IGRField _toPayMentField;

        private IGRField _goodsPayMentField;

        private IGRField _sendSiteField;

        private IGRField _printData;

        private IGRField _printTime;

        private IGRField _printCompany;

        private IGRField _jiBao;

        private IGRField _jiBaoCode;

        private IGRField _printCode;

        private IGRField _userCode;

        /// <summary>
        /// Receives the image source for the first watermark; written only when all three picture
        /// boxes were found in the template.
        /// </summary>
        private IGRField PictureFileField;

        private IGRField PictureFileField2;
        private IGRField PictureFileField3;

        /// <summary>
        /// Set only when the template contains a control of this name; ReportFetchRecord writes the
        /// picture fields only when all three boxes are non-null.
        /// </summary>
        private IGRPictureBox pictureBox;

        private IGRPictureBox pictureBox2;
        private IGRPictureBox pictureBox3;

        #endregion

        #region 构造函数

        /// <summary>
        /// Static, so it is shared by every instance: Load sets it to true and FormClosing sets it
        /// back to false.
        /// </summary>
        static bool _isOpen = false;
        /// <summary>
        /// 是否启用打开
        /// </summary>
        public static bool IsOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }

        /// <summary>
        /// Cleared in FormClosing, so the next GetInstance call after a close builds a new form
        /// instead of returning the closed one.
        /// </summary>
        static FrmPrintBillByPrintCodeAndPay _instance;
        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static FrmPrintBillByPrintCodeAndPay GetInstance()
        {
            // Builds the form lazily on the first call; later calls return the same object until
            // the form closes.
            if (_instance == null)
                _instance = new FrmPrintBillByPrintCodeAndPay();
            return _instance;
        }

        public FrmPrintBillByPrintCodeAndPay()
        {
            // The report and the list exist before InitializeComponent, so designer-wired handlers
            // never see them null.
            _report = new GridppReport();
            selectPrintList = new List<BasePrintBillEntity>();
            InitializeComponent();
        }

        /// <summary>
        /// 打开窗口：报表事件交给本窗体的处理方法，按默认的电子面单账号类型选账号（22 为 1，快宝 77 为 2，菜鸟 33 为 3），
        /// 显示打印机与模板
        /// </summary>
        private void FrmPrintBillByPrintCodeAndPay_Load(object sender, EventArgs e)
        {
            IsOpen = true;
            // The report engine raises these events while printing; the handlers bind fields, fill
            // records and report progress.
            _report.Initialize += ReportInitialize;
            _report.FetchRecord += ReportFetchRecord;
            _report.PrintBegin += ReportPrintBegin;
            _report.PrintEnd += ReportPrintEnd;
            string elecAccountType = BillPrintHelper.GetDefaultElecAccount();
            if (string.IsNullOrEmpty(elecAccountType))
            {
                elecAccountType = ElecAccountType.Elec22.ToDescription();
            }
            // The Tag string chosen here is the switch key in txtPayAuthCode_KeyPress. A
            // description matching none of the three types leaves Tag as it was (null on a fresh
            // form), and printing is then refused with the select-account message.
            if (elecAccountType == ElecAccountType.Elec22.ToDescription())
            {
                base.Tag = "1";
            }
            else if (elecAccountType == ElecAccountType.Elec77.ToDescription())
            {
                base.Tag = "2";
            }
            else if (elecAccountType == ElecAccountType.Elec33.ToDescription())
            {
                base.Tag = "3";
            }
            lblDefaultElecAccount.Text = elecAccountType;
            // Printer and template come from stored defaults; printing reads them again at print
            // time, so these labels only show what was current at load.
            lblPrinterName.Text = BillPrintHelper.GetDefaultPrinter();
            lblTemplateName.Text = BillPrintHelper.GetDefaultTemplatePath();
        }
        #endregion

        #region 获取条码号
        /// <summary>
        /// 条码号输入完（回车）后输入付款码；“打印”按钮（没有按键）按付款码回车处理
        /// </summary>
        private void txtPrintCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A null argument marks a call from btnPrint_Click, which skips straight to the
            // payment step as if Enter had been pressed there.
            if (e == null)
            {
                txtPayAuthCode_KeyPress(sender, new KeyPressEventArgs('\r'));
            }
            else if (e.KeyChar == '\r')
            {
                // Enter after scanning a print code moves the cursor to the payment code box
                // instead of printing at once.
                txtPayAuthCode.Focus();
            }
        }


        #endregion

        #region 计时器
        /// <summary>
        /// 计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick, every 2000 ms per the designer, puts focus back on the print code box
            // while the timer is running.
            if (!txtPrintCode.Focused)
            {
                txtPrintCode.Focus();
            }
        }
        #endregion

        #region 关闭事件
        private void FrmPrintBillByPrintCodeAndPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsOpen = false;
            // Dropping the static reference makes GetInstance create a fresh form next time.
            _instance = null;
        }
        #endregion

        #region 报表初始化
        /// <summary>
        /// Looks up every template field and picture box by name. The picture-box lookups test for
        /// a control before reading AsPictureBox, so templates without those boxes still load.
        /// </summary>
        private void ReportInitialize()
        {
            _billCode = _report.FieldByName("txbBillCode");
            _senderName = _report.FieldByName("txbSendman");
            _departure = _report.FieldByName("txbDeparture");
            _senderAddress = _report.FieldByName("txbSendAddress");
            _senderCompany = _report.FieldByName("txbSendCompany");
            _senderPhone = _report.FieldByName("txbSendMobile");

            _receiverName = _report.FieldByName("txbReceiveMan");
            _destination = _report.FieldByName("txbReceiveDestination");
            _receiverAddress = _report.FieldByName("txbReceiveAddress");
            _receiverCompany = _report.FieldByName("txbReceiveComPany");
            _receiverPhone = _report.FieldByName("txbReceiveMobile");

            _description = _report.FieldByName("txbGoodName");
            _amount = _report.FieldByName("txbTotalNumber");

            _remarks = _report.FieldByName("txbRemark");

            _sendTime = _report.FieldByName("txbSendDate");
            _weight = _report.FieldByName("txbWeight");
            _totalMoney = _report.FieldByName("TranFee");

            _bigPen = _report.FieldByName("PrintMark");

            _pageField = _report.FieldByName("PageField");
            _countField = _report.FieldByName("CountField");


            _qRCodeField = _report.FieldByName("QRCodeField");

            _orderNumberField = _report.FieldByName("OrderNumber");

            _toPayMentField = _report.FieldByName("TOPAYMENT");

            _goodsPayMentField = _report.FieldByName("GOODS_PAYMENT");

            _sendSiteField = _report.FieldByName("SendSite");

            _printData = _report.FieldByName("PrintData");
            _printTime = _report.FieldByName("PrintTime");
            _printCompany = _report.FieldByName("PrintCompany");

            _jiBao = _report.FieldByName("JiBao");
            _jiBaoCode = _report.FieldByName("JiBaoCode");

            _printCode = _report.FieldByName("PrintCode");

            _userCode = _report.FieldByName("UserCode");
            PictureFileField = _report.FieldByName("PictureFileField");
            PictureFileField2 = _report.FieldByName("PictureFileField2");
            PictureFileField3 = _report.FieldByName("PictureFileField3");

            if (_report.ControlByName("pictureBox") != null)
            {
                pictureBox = _report.ControlByName("pictureBox").AsPictureBox;
            }

            if (_report.ControlByName("pictureBox2") != null)
            {
                pictureBox2 = _report.ControlByName("pictureBox2").AsPictureBox;
            }

            if (_report.ControlByName("pictureBox3") != null)
            {
                pictureBox3 = _report.ControlByName("pictureBox3").AsPictureBox;
            }
        }

        /// <summary>
        /// Adds one detail record per bill in selectPrintList. pageField counts them from 1, and
        /// every record gets the same total count, so a single bill prints page "1" of count "1".
        /// </summary>
        private void ReportFetchRecord()
        {
            if (selectPrintList != null && selectPrintList.Count > 0)
            {
                int pageField = 0;
                // The privacy and print settings are read once per fill and applied to every bill
                // in the loop.
                BasePrivacyBillConfigEntity privacyBillConfigEntity = BillPrintHelper.GetPrivacyBillConfig();
                BasePrintSettingConfigEntity config = BillPrintHelper.GetPrintSetting();
                foreach (BasePrintBillEntity bill in selectPrintList)
                {
                    pageField = pageField + 1;
                    _report.DetailGrid.Recordset.Append();

                    // The time is taken once per record, so the date and time fields of a record
                    // always agree.
                    DateTime nowTime = DateTime.Now;
                    if (_printData != null)
                    {
                        _printData.AsString = nowTime.ToString("yyyy年MMMd日");
                    }
                    if (_printTime != null)
                    {
                        // Each part is padded to two digits, so 9:05:07 prints as "09:05:07".
                        _printTime.AsString = nowTime.Hour.ToString("00") + ":" + nowTime.Minute.ToString("00") + ":" + nowTime.Second.ToString("00");
                    }

                    if (_billCode != null)
                    {
                        _billCode.AsString = bill.BillCode;
                    }
                    if (_senderName != null)
                    {
                        if (privacyBillConfigEntity.SenderName)
                        {
                            _senderName.AsString = BillPrintHelper.FuzzyUserName(bill.SendMan);
                        }
                        else
                        {
                            _senderName.AsString = bill.SendMan;
                        }
                    }
                    if (_senderAddress != null)
                    {
                        // Removes the province, city and county text from the detail address, then
                        // puts them back in front, so duplicates are avoided. For example, with
                        // province "X省", city "Y市", county "Z区" and address "X省Y市Z区A路1号", the
                        // address becomes "A路1号" and the output is "X省Y市Z区A路1号"; an address
                        // already lacking them gives the same output. Replace removes every
                        // occurrence, not only a prefix.
                        string sendTempAdress = bill.SendAddress;
                        if (!string.IsNullOrEmpty(sendTempAdress))
                        {
                            if (!string.IsNullOrEmpty(bill.SendProvince))
                            {
                                sendTempAdress = sendTempAdress.Replace(bill.SendProvince, "");
                            }
                            if (!string.IsNullOrEmpty(bill.SendCity))
                            {
                                sendTempAdress = sendTempAdress.Replace(bill.SendCity, "");
                            }
                            if (!string.IsNullOrEmpty(bill.SendCounty))
                            {
                                sendTempAdress = sendTempAdress.Replace(bill.SendCounty, "");
                            }
                        }
                        // A null address part adds nothing to the concatenation, so a bill with no
                        // detail address still prints its region.
                        _senderAddress.AsString = bill.SendProvince + bill.SendCity + bill.SendCounty + sendTempAdress;
                    }
                    if (_senderCompany != null)
                    {
                        _senderCompany.AsString = bill.SendCompany;
                    }
                    if (_senderPhone != null)
                    {
                        if (privacyBillConfigEntity.SenderMobile)
                        {
                            _senderPhone.AsString = BillPrintHelper.FuzzyTelephone(bill.SendMobile);
                        }
                        else
                        {
                            _senderPhone.AsString = bill.SendMobile;
                        }
                    }
                    if (_totalMoney != null)
                    {
                        // When the setting is off, the fee field is left unwritten for this
                        // record.
                        if (config.IsPrintTranFee)
                        {
                            _totalMoney.AsString = bill.TranFee;
                        }
                    }

                    if (_departure != null)
                    {
                        _departure.AsString = bill.SendDeparture;
                    }
                    if (_receiverName != null)
                    {
                        if (privacyBillConfigEntity.ReceiverName)
                        {
                            _receiverName.AsString = BillPrintHelper.FuzzyUserName(bill.ReceiveMan);
                        }
                        else
                        {
                            _receiverName.AsString = bill.ReceiveMan;
                        }
                    }
                    if (_receiverAddress != null)
                    {
                        string receiveTempAddress = bill.ReceiveAddress;
                        if (!string.IsNullOrEmpty(receiveTempAddress))
                        {
                            if (!string.IsNullOrEmpty(bill.ReceiveProvince))
                            {
                                receiveTempAddress = receiveTempAddress.Replace(bill.ReceiveProvince, "");
                            }
                            if (!string.IsNullOrEmpty(bill.ReceiveCity))
                            {
                                receiveTempAddress = receiveTempAddress.Replace(bill.ReceiveCity, "");
                            }
                            if (!string.IsNullOrEmpty(bill.ReceiveCounty))
                            {
                                receiveTempAddress = receiveTempAddress.Replace(bill.ReceiveCounty, "");
                            }
                        }
                        _receiverAddress.AsString = bill.ReceiveProvince + bill.ReceiveCity + bill.ReceiveCounty + receiveTempAddress;
                    }
                    if (_receiverCompany != null)
                    {
                        _receiverCompany.AsString = bill.ReceiveCompany;
                    }
                    if (_receiverPhone != null)
                    {
                        if (privacyBillConfigEntity.ReceiverMobile)
                        {
                            _receiverPhone.AsString = BillPrintHelper.FuzzyTelephone(bill.ReceiveMobile);
                        }
                        else
                        {
                            _receiverPhone.AsString = bill.ReceiveMobile;
                        }
                    }
                    if (_destination != null)
                    {
                        _destination.AsString = bill.ReceiveDestination;
                    }
                    if (_description != null)
                    {
                        // With weight printing on, the goods line also carries the declared weight
                        // in KG, and the separate weight field below is filled too.
                        if (config.IsPrintWeight)
                        {
                            _description.AsString = string.Format("货物：{0},声明重量:{1}KG", bill.GoodsName, bill.Weight);
                        }
                        else
                        {
                            _description.AsString = bill.GoodsName;
                        }
                    }
                    if (_amount != null)
                    {
                        _amount.AsString = bill.TotalNumber;
                    }
                    if (_remarks != null)
                    {
                        _remarks.AsString = bill.Remark;
                    }
                    if (_sendTime != null)
                    {
                        _sendTime.AsString = bill.SendDate;
                    }
                    if (_weight != null)
                    {
                        if (config.IsPrintWeight)
                        {
                            _weight.AsString = bill.Weight;
                        }
                    }
                    if (_bigPen != null)
                    {
                        _bigPen.AsString = bill.PrintMark;
                    }
                    if (_countField != null)
                    {
                        _countField.AsString = selectPrintList.Count.ToString(CultureInfo.InvariantCulture);
                    }
                    if (_pageField != null)
                    {
                        _pageField.AsString = pageField.ToString(CultureInfo.InvariantCulture);
                    }

                    if (_orderNumberField != null)
                    {
                        _orderNumberField.AsString = bill.OrderId;
                    }
                    if (_toPayMentField != null)
                    {
                        // The value is wrapped in square brackets; "10" prints as "[10]" and a
                        // null value as "[]".
                        _toPayMentField.AsString = "[" + bill.ToPayMent + "]";
                    }
                    if (_goodsPayMentField != null)
                    {
                        _goodsPayMentField.AsString = "[" + bill.GoodsPayMent + "]";
                    }
                    if (_sendSiteField != null)
                    {
                        // The sending site and print company fields both show the logged-in user's
                        // company name with its code in brackets.
                        _sendSiteField.AsString = string.Format("{0}({1})", BaseSystemInfo.UserInfo.CompanyName, BaseSystemInfo.UserInfo.CompanyCode);
                    }
                    if (_printCompany != null)
                    {
                        _printCompany.AsString = string.Format("{0}({1})", BaseSystemInfo.UserInfo.CompanyName, BaseSystemInfo.UserInfo.CompanyCode);
                    }
                    if (_jiBao != null)
                    {
                        _jiBao.AsString = bill.JiBao;
                    }

                    // The watermarks come from the second space-separated token of PrintMark,
                    // which must be exactly three characters; each character goes to
                    // GetWaterMarkImage with 3. For "AB CDE", the characters C, D and E feed the
                    // three picture fields; any other shape writes no watermark.
                    if (pictureBox != null && pictureBox2 != null && pictureBox3 != null)
                    {
                        if (!string.IsNullOrEmpty(bill.PrintMark))
                        {
                            var leiXingArray = bill.PrintMark.Split(' ');
                            if (leiXingArray != null && leiXingArray.Length >= 2)
                            {
                                var leiXing = leiXingArray[1].ToCharArray();
                                if (leiXing.Length == 3)
                                {
                                    PictureFileField.AsString = BillPrintHelper.GetWaterMarkImage(leiXing[0].ToString(), 3);
                                    PictureFileField2.AsString = BillPrintHelper.GetWaterMarkImage(leiXing[1].ToString(), 3);
                                    PictureFileField3.AsString = BillPrintHelper.GetWaterMarkImage(leiXing[2].ToString(), 3);
                                }
                            }
                        }
                    }
                    if (_printCode != null)
                    {
                        // An empty print code or assign-man code leaves that field unwritten
                        // rather than blanking it.
                        if (!string.IsNullOrEmpty(bill.PrintCode))
                        {
                            _printCode.AsString = bill.PrintCode;
                        }
                    }
                    if (_userCode != null)
                    {
                        if (!string.IsNullOrEmpty(bill.AssignManCode))
                        {
                            _userCode.AsString = bill.AssignManCode;
                        }
                    }
                    // Post commits the record built since Append; without it the field values
                    // would not become a printed row.
                    _report.DetailGrid.Recordset.Post();
                }
            }
        }

        /// <summary>
        /// Checks two local services by name. A state other than "0" from either shows a red
        /// warning, but printing is not stopped.
        /// </summary>
        private void ReportPrintBegin()
        {
            string prtServerState = PrinterHelper.CheckServerState("PrnServer");
            string srvPrinterState = PrinterHelper.CheckServerState("srv_printer");
            if (prtServerState != "0" || srvPrinterState != "0")
            {
                lblStatus.Text = "本机鸥柏条码打印服务运行不正常，请检查服务";
                lblStatus.ForeColor = Color.Red;
            }
            else
            {
                lblStatus.Text = "打印机工作中,请等待打印结果...";
                lblStatus.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Runs after printing. It starts the bill image upload on a thread-pool task, stores print
        /// history in the backup database against the current template's record, marks every bill
        /// in the list as printed in the main database, uploads the first bill and speaks the
        /// resulting status.
        /// </summary>
        private void ReportPrintEnd()
        {
            var task = new Task(UploadBillImage);
            task.Start();

            var templatePath = BillPrintHelper.GetDefaultTemplatePath();
            // The template record is matched on its file path; no match gives null, which is
            // passed on to AddHistory.
            var templateEntity = new BaseTemplateManager(BillPrintHelper.DbHelper).GetList<BaseTemplateEntity>(new KeyValuePair<string, object>(BaseTemplateEntity.FieldFilePath, templatePath), 0, null).FirstOrDefault();
            BasePrintBillManager manager = new BasePrintBillManager(BillPrintHelper.BackupDbHelper);
            int historyCount = manager.AddHistory(selectPrintList, templateEntity);

            BasePrintBillManager printBillManager = new BasePrintBillManager();
            foreach (var bill in selectPrintList)
            {
                printBillManager.SetProperty(new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, bill.Id), new KeyValuePair<string, object>(BasePrintBillEntity.FieldPrintStatus, ConvertUtility.ToInt(PrintStatusEnum.AlreadyPrinted).ToString()));
            }

            // The upload runs whether or not history was saved; only the status text differs, with
            // a save-error prefix when no history row was counted.
            if (historyCount > 0)
            {
                lblStatus.Text = "打印成功,正在返回结果...";
                BaseResult upLoadResult = BasePrintBillManager.Upload(selectPrintList.FirstOrDefault());
                lblStatus.Text = upLoadResult.StatusMessage;
            }
            else
            {
                BaseResult upLoadResult = BasePrintBillManager.Upload(selectPrintList.FirstOrDefault());
                lblStatus.Text = "历史记录保存出错" + upLoadResult.StatusMessage;
            }

            SpeechHelper.Speech(lblStatus.Text);
        }
        #endregion

        #region 键盘事件
        private void FrmPrintBillByPrintCodeAndPay_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter reaching the form itself sends the cursor back to the print code box for the
            // next scan.
            if (e.KeyCode == Keys.Enter)
            {
                txtPrintCode.Focus();
            }
        }
        #endregion

        #region 销毁
        protected override void Dispose(bool disposing)
        {
            // Releases designer components such as the focus timer before the base form is
            // disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private LabelControl lblPrintCode;
        public TextEdit txtPrintCode;
        private LabelControl lblStatus;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

        /// <summary>
        /// Designer layout. It limits the print code to letters and digits, makes the fee box a
        /// numeric field with two decimals, makes the bill code and order number boxes read-only
        /// outputs, and sets the focus timer to 2000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnCopyOrderId = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyBillCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.txtPayAuthCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTranFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ckPrintPreview = new DevExpress.XtraEditors.CheckEdit();
            this.lblDefaultElecAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBillCode = new DevExpress.XtraEditors.LabelControl();
            this.lblTemplateName = new DevExpress.XtraEditors.LabelControl();
            this.lblPrinterName = new DevExpress.XtraEditors.LabelControl();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
            this.txtPrintCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPrintCode = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::MINOVIO.PrintMan.FrmWait), true, true);
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAuthCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPrintPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCopyOrderId);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCopyBillCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnPrint);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtPayAuthCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl5);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtTranFee);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.ckPrintPreview);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblDefaultElecAccount);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtOrderNumber);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblOrderNumber);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtBillCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblBillCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblTemplateName);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblPrinterName);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblTemplate);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblPrinter);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtPrintCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblPrintCode);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.lblStatus);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1036, 644);
            this.splitContainerControl1.SplitterPosition = 543;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnCopyOrderId
            // 
            this.btnCopyOrderId.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.btnCopyOrderId.Appearance.Options.UseFont = true;
            this.btnCopyOrderId.Location = new System.Drawing.Point(882, 449);
            this.btnCopyOrderId.Name = "btnCopyOrderId";
            this.btnCopyOrderId.Size = new System.Drawing.Size(145, 65);
            this.btnCopyOrderId.TabIndex = 20;
            this.btnCopyOrderId.Text = "复制";
            this.btnCopyOrderId.Click += new System.EventHandler(this.btnCopyOrderId_Click);
            // 
            // btnCopyBillCode
            // 
            this.btnCopyBillCode.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.btnCopyBillCode.Appearance.Options.UseFont = true;
            this.btnCopyBillCode.Location = new System.Drawing.Point(882, 375);
            this.btnCopyBillCode.Name = "btnCopyBillCode";
            this.btnCopyBillCode.Size = new System.Drawing.Size(145, 65);
            this.btnCopyBillCode.TabIndex = 19;
            this.btnCopyBillCode.Text = "复制";
            this.btnCopyBillCode.Click += new System.EventHandler(this.btnCopyBillCode_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(882, 73);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(145, 65);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtPayAuthCode
            // 
            this.txtPayAuthCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPayAuthCode.Location = new System.Drawing.Point(306, 149);
            this.txtPayAuthCode.Name = "txtPayAuthCode";
            this.txtPayAuthCode.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPayAuthCode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayAuthCode.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtPayAuthCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtPayAuthCode.Properties.Appearance.Options.UseFont = true;
            this.txtPayAuthCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtPayAuthCode.Size = new System.Drawing.Size(554, 64);
            this.txtPayAuthCode.TabIndex = 7;
            this.txtPayAuthCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayAuthCode_KeyPress);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(0, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(300, 68);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "付款密码";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(864, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(319, 53);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "鸥柏STO面单打印系统";
            // 
            // txtTranFee
            // 
            this.txtTranFee.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTranFee.Location = new System.Drawing.Point(306, 4);
            this.txtTranFee.Name = "txtTranFee";
            this.txtTranFee.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtTranFee.Properties.Appearance.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranFee.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtTranFee.Properties.Appearance.Options.UseBackColor = true;
            this.txtTranFee.Properties.Appearance.Options.UseFont = true;
            this.txtTranFee.Properties.Appearance.Options.UseForeColor = true;
            this.txtTranFee.Properties.Mask.EditMask = "f2";
            this.txtTranFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTranFee.Size = new System.Drawing.Size(554, 64);
            this.txtTranFee.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(112, -6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(188, 68);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "输入费用";
            // 
            // ckPrintPreview
            // 
            this.ckPrintPreview.Location = new System.Drawing.Point(306, 521);
            this.ckPrintPreview.Name = "ckPrintPreview";
            this.ckPrintPreview.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPrintPreview.Properties.Appearance.Options.UseFont = true;
            this.ckPrintPreview.Properties.Caption = "预览第一张单据";
            this.ckPrintPreview.Size = new System.Drawing.Size(554, 21);
            this.ckPrintPreview.TabIndex = 18;
            // 
            // lblDefaultElecAccount
            // 
            this.lblDefaultElecAccount.Appearance.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultElecAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDefaultElecAccount.Location = new System.Drawing.Point(306, 316);
            this.lblDefaultElecAccount.Name = "lblDefaultElecAccount";
            this.lblDefaultElecAccount.Size = new System.Drawing.Size(890, 53);
            this.lblDefaultElecAccount.TabIndex = 13;
            this.lblDefaultElecAccount.Text = "------------------";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(90, 313);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(210, 53);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "默认电子账号：";
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderNumber.Location = new System.Drawing.Point(306, 450);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOrderNumber.Properties.Appearance.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNumber.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.txtOrderNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNumber.Properties.Appearance.Options.UseFont = true;
            this.txtOrderNumber.Properties.Appearance.Options.UseForeColor = true;
            this.txtOrderNumber.Properties.ReadOnly = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(554, 64);
            this.txtOrderNumber.TabIndex = 17;
            // 
            // lblOrderNumber
            // 
            this.lblOrderNumber.Appearance.Font = new System.Drawing.Font("宋体", 24F);
            this.lblOrderNumber.Location = new System.Drawing.Point(148, 467);
            this.lblOrderNumber.Name = "lblOrderNumber";
            this.lblOrderNumber.Size = new System.Drawing.Size(139, 39);
            this.lblOrderNumber.TabIndex = 16;
            this.lblOrderNumber.Text = "ERP单号：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBillCode.Location = new System.Drawing.Point(306, 376);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillCode.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.txtBillCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillCode.Properties.Mask.EditMask = "[A-Za-z\\d]+";
            this.txtBillCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillCode.Properties.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(554, 64);
            this.txtBillCode.TabIndex = 15;
            // 
            // lblBillCode
            // 
            this.lblBillCode.Appearance.Font = new System.Drawing.Font("宋体", 24F);
            this.lblBillCode.Location = new System.Drawing.Point(148, 389);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(139, 39);
            this.lblBillCode.TabIndex = 14;
            this.lblBillCode.Text = "运单号：";
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.Appearance.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTemplateName.Location = new System.Drawing.Point(306, 259);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(890, 53);
            this.lblTemplateName.TabIndex = 11;
            this.lblTemplateName.Text = "请设置默认面单模板";
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrinterName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPrinterName.Location = new System.Drawing.Point(306, 213);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(554, 53);
            this.lblPrinterName.TabIndex = 9;
            this.lblPrinterName.Text = "请设置默认执行打印程序";
            // 
            // lblTemplate
            // 
            this.lblTemplate.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTemplate.Location = new System.Drawing.Point(148, 258);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(139, 53);
            this.lblTemplate.TabIndex = 10;
            this.lblTemplate.Text = "默认模板：";
            // 
            // lblPrinter
            // 
            this.lblPrinter.Appearance.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrinter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPrinter.Location = new System.Drawing.Point(181, 209);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(118, 53);
            this.lblPrinter.TabIndex = 8;
            this.lblPrinter.Text = "打印机：";
            // 
            // txtPrintCode
            // 
            this.txtPrintCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPrintCode.Location = new System.Drawing.Point(306, 77);
            this.txtPrintCode.Name = "txtPrintCode";
            this.txtPrintCode.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPrintCode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrintCode.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtPrintCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrintCode.Properties.Appearance.Options.UseFont = true;
            this.txtPrintCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrintCode.Properties.Mask.EditMask = "[A-Za-z\\d]+";
            this.txtPrintCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrintCode.Size = new System.Drawing.Size(554, 64);
            this.txtPrintCode.TabIndex = 4;
            this.txtPrintCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintCode_KeyPress);
            // 
            // lblPrintCode
            // 
            this.lblPrintCode.Appearance.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintCode.Location = new System.Drawing.Point(112, 70);
            this.lblPrintCode.Name = "lblPrintCode";
            this.lblPrintCode.Size = new System.Drawing.Size(188, 68);
            this.lblPrintCode.TabIndex = 3;
            this.lblPrintCode.Text = "条 码 号：";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.VerticalAutoGrow;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(1036, 68);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "lblStatus";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // timer
            // 
            this.timer.Interval = 2000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FrmPrintBillByPrintCodeAndPay
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 644);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.Name = "FrmPrintBillByPrintCodeAndPay";
            this.Text = "面单打印(二维空心流水号模式[双重安全验证])";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrintBillByPrintCodeAndPay_FormClosing);
            this.Load += new System.EventHandler(this.FrmPrintBillByPrintCodeAndPay_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmPrintBillByPrintCodeAndPay_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAuthCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPrintPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private SimpleButton btnPrint;
        private SimpleButton btnCopyOrderId;
        private SimpleButton btnCopyBillCode;
        /// <summary>
        /// Copies the displayed order number to the clipboard and shows a tooltip; an empty box
        /// does nothing.
        /// </summary>
        private void btnCopyOrderId_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtOrderNumber.Text))
            {
                ClipboardHepler.SetText(this.txtOrderNumber.Text);
                TooltipHelper.ShowTip(this.btnCopyOrderId, "复制成功");
            }
        }

        /// <summary>
        /// Same as the order copy, but for the waybill number filled after a successful fetch.
        /// </summary>
        private void btnCopyBillCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtBillCode.Text))
            {
                ClipboardHepler.SetText(this.txtBillCode.Text);
                TooltipHelper.ShowTip(this.btnCopyBillCode, "复制成功");
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The null argument tells the print code handler this came from the button, so it runs
            // the payment step directly.
            this.txtPrintCode_KeyPress(this, null);
        }

        /// <summary>
        /// Holds the payment code typed or scanned by the user; it is cleared after every attempt
        /// that passes validation.
        /// </summary>
        public TextEdit txtPayAuthCode;
        private LabelControl lblPrinter;
        private LabelControl lblTemplate;
        private LabelControl lblTemplateName;
        private LabelControl lblPrinterName;
        private System.Windows.Forms.Timer timer;
        public TextEdit txtBillCode;
        private LabelControl lblBillCode;
        public TextEdit txtOrderNumber;
        private LabelControl lblOrderNumber;
        private LabelControl lblDefaultElecAccount;
        private LabelControl labelControl2;
        private CheckEdit ckPrintPreview;
        public TextEdit txtTranFee;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        /// <summary>
        /// Main print step, run on Enter when a print code is present. It validates the inputs,
        /// fetches the bill for the account in Tag, replaces selectPrintList with it, requests
        /// payment, then prints or previews, which triggers the report callbacks. Validation
        /// failures return before the try block, so the typed values are kept for correction.
        /// </summary>
        private void txtPayAuthCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && !string.IsNullOrEmpty(txtPrintCode.Text))
            {
                // The fee is checked first, so a missing fee sends focus back to the fee box even
                // if other inputs are also wrong.
                if (string.IsNullOrEmpty(txtTranFee.Text.Trim()))
                {
                    lblStatus.Text = "请输入费用";
                    txtTranFee.Focus();
                    return;
                }
                // Catches a print code made only of spaces, which passes the untrimmed test above.
                if (string.IsNullOrEmpty(txtPrintCode.Text.Trim()))
                {
                    lblStatus.Text = "条码号不可为空";
                    txtPrintCode.Focus();
                    return;
                }
                if (base.Tag == null)
                {
                    lblStatus.Text = "请选择电子面单账号后再打印";
                    lblStatus.ForeColor = Color.Red;
                    return;
                }

                //在此添加打印
                try
                {
                    // Disabling the box stops another scan from changing the print code while the
                    // fetch and print are running.
                    txtPrintCode.Enabled = false;
                    lblStatus.ForeColor = Color.Green;
                    if (!splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.ShowWaitForm();
                    }

                    // Lets the wait form paint before the blocking fetch starts on the UI thread.
                    Application.DoEvents();

                    splashScreenManager1.SetWaitFormCaption("正在获取单据信息...");
                    splashScreenManager1.SetWaitFormDescription("请等待...");

                    string printCode = txtPrintCode.Text.Trim();


                    JsonResult<BasePrintBillEntity> jsonResult = null;
                    // Tag values "1", "2" and "3" come from Load; "2" and "3" also pass stored
                    // account details. Any other value leaves jsonResult null, which falls to the
                    // red status branch without a message.
                    switch (base.Tag.ToString())
                    {
                        case "1":
                            jsonResult = BasePrintBillManager.GetObjectByPrintCodeBy22ElecBill(printCode, null, null);
                            break;
                        case "2":
                            jsonResult = BasePrintBillManager.GetObjectByPrintCodeByKuaiBao(printCode, BillPrintHelper.GetKuaiBaoElecUserInfoEntity(), null, null);
                            break;
                        case "3":
                            jsonResult = BasePrintBillManager.GetObjectByPrintCodeByCaiNiao(printCode, BillPrintHelper.GetCaiNiaoElecUserInfoEntity(), null, null);
                            break;
                    }

                    if (jsonResult != null && jsonResult.Status)
                    {
                        if (splashScreenManager1 != null && splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        lblStatus.Text = "获取条码信息成功";
                        lblStatus.ForeColor = Color.Green;
                        txtBillCode.Text = jsonResult.Data.BillCode;
                        txtOrderNumber.Text = jsonResult.Data.OrderId;
                        // The list is cleared first, so each print covers exactly the one bill
                        // just fetched.
                        selectPrintList.Clear();
                        selectPrintList.Add(jsonResult.Data);

                        // The fee is multiplied by 100 before it is passed, so "12.50" is sent as
                        // 1250, along with the payment code and the waybill number.
                        JinZhuPayUtilities.Pay(BaseBusinessLogic.ConvertToDecimal(txtTranFee.Text) * 100, txtPayAuthCode.Text, jsonResult.Data.BillCode, "面单打印付款");

                        // The template is loaded again for each print, so a default changed in
                        // settings since Load is picked up here.
                        _report.LoadFromFile(BillPrintHelper.GetDefaultTemplatePath());
                        _report.Printer.PrinterName = BillPrintHelper.GetDefaultPrinter();
                        // Unchecked prints straight away with PrintEx; checked opens a preview
                        // window instead.
                        if (!ckPrintPreview.Checked)
                        {
                            _report.PrintEx(GRPrintGenerateStyle.grpgsPreviewAll, false);
                        }
                        else
                        {
                            _report.PrintPreview(true);
                        }

                        // The spoken message names both the print code and the waybill number
                        // returned by the fetch.
                        SpeechHelper.Speech(string.Format("条码号{0},运单号{1}打印成功", jsonResult.Data.PrintCode, jsonResult.Data.BillCode));
                    }
                    else
                    {
                        if (jsonResult != null)
                        {
                            lblStatus.Text = jsonResult.StatusMessage;
                        }
                        lblStatus.ForeColor = Color.Red;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from fetching, paying or printing is shown in red; the finally
                    // block still resets the inputs.
                    lblStatus.Text = ex.Message;
                    lblStatus.ForeColor = Color.Red;
                }
                finally
                {
                    // Runs after success, failure or exception. It closes any wait form, clears
                    // fee, payment code and print code, re-enables scanning and focuses the fee
                    // box with its text selected, so the next entry starts with the fee.
                    if (splashScreenManager1 != null && splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }

                    txtTranFee.Text = "";
                    txtPayAuthCode.Text = "";
                    txtPrintCode.Text = "";
                    txtPrintCode.Enabled = true;
                    txtTranFee.Focus();

                    txtTranFee.SelectAll();

                }
            }
        }

        /// <summary>
        /// Called on a background task from ReportPrintEnd; it builds bill images from
        /// selectPrintList as it stands when the task runs.
        /// </summary>
        private void UploadBillImage()
        {
            FrmExportBillImage frmExportBillImage = new FrmExportBillImage(selectPrintList); //打印完成后，上传一次订单图片
            frmExportBillImage.BuildImage();
        }
        #endregion
    }
}
