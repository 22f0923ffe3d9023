/*
 * Looks up one electronic waybill by an order number typed or scanned into a text box, then prints
 * or previews it with a GridppReport. Pressing Enter in the order box picks a lookup method from
 * the form's Tag, makes the result the only entry of selectPrintList, loads the default template
 * and printer, and starts the report. The report then calls back into the form: ReportInitialize
 * caches template field handles, ReportFetchRecord copies the entry into them, ReportPrintBegin
 * checks two services, and ReportPrintEnd exports an image, saves history, marks the entry
 * printed, uploads it and speaks the status. GetInstance shares one form until it closes.
 */
using DevExpress.XtraEditors;
using DotNet.Model;
using MINOVIO.Order.Model;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.PrinterHelperExtend;

namespace MINOVIO.PrintMan
{
    public partial class FrmPrintBillByOrderId : BaseForm
    {
        /// <summary>
        /// Set to true in Load and to false in FormClosing, so other code can tell whether this
        /// form is currently shown.
        /// </summary>
        public static bool IsOpen { get; set; }
        /// <summary>
        /// Holds the single shared form; FormClosing sets it back to null, so the next GetInstance
        /// call builds a new form with its own report object.
        /// </summary>
        private static FrmPrintBillByOrderId _instance;
        /// <summary>
        /// Lives as long as the form; the handlers added in Load hook it to ReportInitialize,
        /// ReportFetchRecord, ReportPrintBegin and ReportPrintEnd.
        /// </summary>
        private readonly GridppReport _report = new GridppReport();
        //预览数据
        private List<BasePrintBillEntity> selectPrintList = new List<BasePrintBillEntity>();
        /// <summary>
        /// Template field handles filled by ReportInitialize and written by ReportFetchRecord; the
        /// fill code skips each handle that is null, so a template may leave any of these fields
        /// out.
        /// </summary>
        private IGRField _billCode, _senderName, _senderAddress, _senderCompany, _senderPhone, _departure,
            _receiverName, _receiverAddress, _receiverCompany, _receiverPhone, _destination, _description, _amount,
            _remarks, _sendTime, _weight, _totalMoney,_bigPen, _pageField,
            _countField, _qRCodeField, _orderNumberField, _toPayMentField, _goodsPayMentField, _sendSiteField, 
             _printData, _printTime, _printCompany, _jiBao, _jiBaoCode,_printCode,_userCode,PictureFileField, PictureFileField2, PictureFileField3;
        /// <summary>
        /// Each picture box is looked up only when the template has a control of that name; the
        /// watermark images are filled in only when all three were found.
        /// </summary>
        IGRPictureBox pictureBox;
        IGRPictureBox pictureBox2;
        IGRPictureBox pictureBox3;

        /// <summary>
        /// 获取窗口实例
        /// </summary>
        public static FrmPrintBillByOrderId GetInstance()
        {
            // Lazy creation: the first call, or the first call after the form has closed, builds a
            // new form; every other call returns the same one.
            if (_instance == null)
            {
                _instance = new FrmPrintBillByOrderId();
            }
            return _instance;
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public FrmPrintBillByOrderId()
        {
            
            // Builds the controls and wires the Load, KeyPress, KeyUp, Tick and FormClosing
            // handlers declared in the designer file.
            InitializeComponent();
        }
        /// <summary>
        /// 打开窗口：报表事件交给本窗体的处理方法，显示默认的电子面单账号类型
        /// </summary>
        private void FrmPrintBillByOrderId_Load(object sender, EventArgs e)
        {
            IsOpen = true;
            // From here on the report drives the print run by calling these four methods, so each
            // print started in KeyPress goes through them in turn.
            _report.Initialize += ReportInitialize;
            _report.FetchRecord += ReportFetchRecord;
            _report.PrintBegin += ReportPrintBegin;
            _report.PrintEnd += ReportPrintEnd;
            // The account text is read once, when the form loads, and is not refreshed afterwards.
            lblDefaultElecAccount.Text = "默认电子面单账号：" + BillPrintHelper.GetDefaultElecAccount();
        }

        /// <summary>
        /// 单号输入完毕后触发
        /// </summary>
        private void txtOrderId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter with some text starts a lookup; any other key just types into the box.
            if (e.KeyChar == (char)Keys.Enter && !string.IsNullOrEmpty(txtOrderId.Text))
            {
                txtOrderId.Focus(); //锁定当前输入焦点
                // Input made only of spaces passes the check above but ends here with a prompt to
                // enter a number.
                if (string.IsNullOrEmpty(txtOrderId.Text.Trim()))
                {
                    lblStatus.Text = "请输入单号";
                    return;
                }

                // Tag picks the lookup source; with no Tag set the form refuses to look anything
                // up and shows a red message.
                if (this.Tag == null)
                {
                    lblStatus.Text = "请使用电子面单打印、快宝面单打印生电子面单进行后续打印操作！";
                    lblStatus.ForeColor = Color.Red;
                    return;
                }


                try
                {
                    // The box stays disabled during the lookup so a second scan cannot start a new
                    // lookup; the finally block turns it back on.
                    txtOrderId.Enabled = false;
                    lblStatus.ForeColor = Color.Green;
                    if (!splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.ShowWaitForm();
                    }
                    // Lets the wait form paint before the lookup call below blocks the UI thread.
                    Application.DoEvents();
                    splashScreenManager1.SetWaitFormCaption("提示");
                    splashScreenManager1.SetWaitFormDescription("正在获取电子面单信息...");
                    // The trimmed text is the key for the lookup; for example "  A123 " is looked
                    // up as "A123".
                    string key = txtOrderId.Text.Trim();
                    JsonResult<BasePrintBillEntity> resultObj = null;
                    //22年前的
                    if (this.Tag.ToString() == "0")
                    {
                        // Tag "0" uses this lookup; any Tag other than "0" or "1" leaves resultObj
                        // null, so the else branch below turns the status red without changing its
                        // text.
                        resultObj = BasePrintBillManager.GetObjectByOrderIdBy22ElecBill(key);
                    }
                    else if (this.Tag.ToString() == "1")//快宝
                    {
                        // Tag "1" passes the user info entity from BillPrintHelper along with the
                        // order number.
                        resultObj = BasePrintBillManager.GetObjectByOrderIdByKuaiBao(key, BillPrintHelper.GetKuaiBaoElecUserInfoEntity());
                    }


                    if (resultObj != null && resultObj.Status)
                    {
                        // The wait form is closed before the report opens, so it does not stay
                        // over the print or preview window.
                        if (splashScreenManager1 != null && splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        lblStatus.Text = "单号获取成功！";
                        lblStatus.ForeColor = System.Drawing.Color.Green;
                        txtBillCode.Text = resultObj.Data.BillCode;
                        
                        // The list is cleared first so only the waybill just found is printed,
                        // even if an earlier lookup left an entry behind.
                        selectPrintList.Clear();
                        selectPrintList.Add(resultObj.Data);

                        // The template is loaded again on every lookup, so a change to the default
                        // template path takes effect on the next scan.
                        _report.LoadFromFile(BillPrintHelper.GetDefaultTemplatePath());

                        _report.Printer.PrinterName = BillPrintHelper.GetDefaultPrinter();

                        // The check box picks how the report is started: checked calls PrintEx
                        // with grpgsPreviewAll, unchecked calls PrintPreview.
                        if (ckPrintPreview.Checked)
                        {
                            _report.PrintEx(GRPrintGenerateStyle.grpgsPreviewAll, false);
                        }
                        else
                        {
                            _report.PrintPreview(true);
                        }

                    }
                    else
                    {
                        // A null result means no lookup ran, so only the colour changes; otherwise
                        // the service's message is shown.
                        if (resultObj != null)
                        {
                            lblStatus.Text = resultObj.StatusMessage;
                        }

                        lblStatus.ForeColor = System.Drawing.Color.Red;
                    }

                }
                catch (Exception ex)//如果出现异常就会跳转到catch块中，执行catch块中的代码,如果没有异常发生，就会跳过catch块
                {
                    // Any failure in the lookup or while starting the report is shown as the
                    // exception message in red.
                    lblStatus.Text = ex.Message;
                    lblStatus.ForeColor = System.Drawing.Color.Red;
                }
                finally //不管try里面代码有没有发生异常，始终都会执行finally块中的代码
                {
                    // Runs whether the lookup worked or not: the wait form is closed, the box is
                    // cleared and focused again, ready for the next scan.
                    if (splashScreenManager1 != null && splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    txtOrderId.Text = "";
                    txtOrderId.Enabled = true;
                    txtOrderId.Focus(); //锁定当前输入焦点
                    this.txtOrderId.SelectAll();
                }
            }
        }
        /// <summary>
        /// 定时鼠标锁定
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Pulls focus back to the order box each time the timer ticks, so scanned input lands
            // in the right place.
            if (!txtOrderId.Focused)
            {
                txtOrderId.Focus();
            }
        }
        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void FrmPrintBillByOrderId_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the instance means the next GetInstance call builds a new form instead of
            // returning this closed one.
            IsOpen = false;
            _instance = null;
        }

        #region 设置打印模板固定字段值

        /// <summary>
        /// Caches each named template field once per run so ReportFetchRecord does not look them up
        /// again for each record.
        /// </summary>
        private void ReportInitialize()
        {
            _billCode = _report.FieldByName("BILL_CODE");
            _senderName = _report.FieldByName("SENDER_NAME");
            _departure = _report.FieldByName("DEPARTURE");
            _senderAddress = _report.FieldByName("SENDER_ADDRESS");
            _senderCompany = _report.FieldByName("SENDER_COMPANY");
            _senderPhone = _report.FieldByName("SENDER_PHONE");
            _receiverName = _report.FieldByName("RECEIVER_NAME");
            _destination = _report.FieldByName("DESTINATION");
            _receiverAddress = _report.FieldByName("RECEIVER_ADDRESS");
            _receiverCompany = _report.FieldByName("RECEIVER_COMPANY");
            _receiverPhone = _report.FieldByName("RECEIVER_PHONE");
            _description = _report.FieldByName("DESCRIPTION");
            _amount = _report.FieldByName("AMOUNT");
            _remarks = _report.FieldByName("REMARKS");
            _sendTime = _report.FieldByName("SEND_TIME");
            _weight = _report.FieldByName("WEIGHT");
            _totalMoney = _report.FieldByName("TOTAL_MONEY");
            _bigPen = _report.FieldByName("BIGPEN");

            _pageField = _report.FieldByName("PAGE");
            _countField = _report.FieldByName("COUNT");
            _qRCodeField = _report.FieldByName("QR_CODE");

            _orderNumberField = _report.FieldByName("ORDERNUMBER");
            _toPayMentField = _report.FieldByName("TOPAYMENT");
            _goodsPayMentField = _report.FieldByName("GOODS_PAYMENT");
            _sendSiteField = _report.FieldByName("SENDSITE");

            _printData = _report.FieldByName("PRINTDATA");
            _printTime = _report.FieldByName("PRINTTIME");
            _printCompany = _report.FieldByName("PRINTCOMPANY");
            _jiBao = _report.FieldByName("JIBAO");
            _jiBaoCode = _report.FieldByName("JIBAOCODE");
            _printCode = _report.FieldByName("PRINTCODE");
            _userCode = _report.FieldByName("USERCODE");
            PictureFileField = _report.FieldByName("PictureFile");
            PictureFileField2 = _report.FieldByName("PictureFile2");
            PictureFileField3 = _report.FieldByName("PictureFile3");

            // Each control name is looked up twice, once to test it and once to read it as a
            // picture box.
            if (_report.ControlByName("PictureBox") != null)
            {
                pictureBox = _report.ControlByName("PictureBox").AsPictureBox;
            }
            if (_report.ControlByName("PictureBox2") != null)
            {
                pictureBox2 = _report.ControlByName("PictureBox2").AsPictureBox;
            }
            if (_report.ControlByName("PictureBox3") != null)
            {
                pictureBox3 = _report.ControlByName("PictureBox3").AsPictureBox;
            }
        }

        #endregion

        #region 打印记录赋值

        /// <summary>
        /// Adds one detail record per entry in selectPrintList; after a KeyPress lookup that is
        /// exactly one record.
        /// </summary>
        private void ReportFetchRecord()
        {
            if (selectPrintList != null && selectPrintList.Count > 0)
            {
                int i = 0;
                // Both configs are read once before the loop and hold for every record.
                var privacyBillConfig = BillPrintHelper.GetPrivacyBillConfig();
                var printSettingConfig = BillPrintHelper.GetPrintSetting();

                foreach (var o in selectPrintList)
                {
                    // i is the one-based position used for the page field; with one entry, page is
                    // 1 and count is 1.
                    i++;
                    // Append opens a new record; the field writes below go into it until Post at
                    // the end of the loop.
                    _report.DetailGrid.Recordset.Append();

                    //3.赋值
                    var time = DateTime.Now;

                    if (_printData != null)
                    {
                        _printData.AsString = time.ToString("yyyy-MM-dd");
                    }

                    if (_printTime != null)
                    {
                        // The parts are not zero-padded, so 9:05:07 is written as 9:5:7.
                        _printTime.AsString = time.Hour + ":" + time.Minute + ":" + time.Second;
                    }

                    if (_billCode != null)
                    {
                        _billCode.AsString = o.BillCode;
                    }



                    if (_senderName != null)
                    {
                        // With the privacy setting on, the name goes through FuzzyUserName instead
                        // of being printed as stored.
                        if (privacyBillConfig.SenderName)
                        {
                            _senderName.AsString = BillPrintHelper.FuzzyUserName(o.SendMan);
                        }
                        else
                        {
                            _senderName.AsString = o.SendMan;
                        }
                    }



                    if (_senderAddress != null)
                    {
                        // Removes every copy of the province, city and county from the address and
                        // then puts them once in front, so the region is never doubled. Example:
                        // address "ProvXCityYRoad 1", province "ProvX", city "CityY", empty county
                        // gives "ProvXCityYRoad 1". An empty address prints just the region parts.
                        var temp = o.SendAddress;
                        if (!string.IsNullOrEmpty(temp))
                        {
                            if (!string.IsNullOrEmpty(o.SendProvince))
                            {
                                temp = temp.Replace(o.SendProvince, "");
                            }

                            if (!string.IsNullOrEmpty(o.SendCity))
                            {
                                temp = temp.Replace(o.SendCity, "");
                            }

                            if (!string.IsNullOrEmpty(o.SendCounty))
                            {
                                temp = temp.Replace(o.SendCounty, "");
                            }

                        }
                        _senderAddress.AsString = o.SendProvince + o.SendCity + o.SendCounty + temp;
                    }


                    if (_senderCompany != null)
                    {
                        _senderCompany.AsString = o.SendCompany;
                    }


                    if (_senderPhone != null)
                    {
                        if (privacyBillConfig.SenderMobile)
                        {
                            _senderPhone.AsString = BillPrintHelper.FuzzyTelephone(o.SendMobile);
                        }
                        else
                        {
                            _senderPhone.AsString = o.SendMobile;
                        }
                    }

                    if (_totalMoney != null)
                    {
                        // With the fee setting off, the field is not written for this record.
                        if (printSettingConfig.IsPrintTranFee)
                        {
                            _totalMoney.AsString = o.TranFee;
                        }
                    }




                    if (_departure != null)
                    {
                        _departure.AsString = o.SendDeparture;
                    }


                    if (_receiverName != null)
                    {
                        if (privacyBillConfig.ReceiverName)
                        {
                            _receiverName.AsString = BillPrintHelper.FuzzyUserName(o.ReceiveMan);
                        }
                        else
                        {
                            _receiverName.AsString = o.ReceiveMan;
                        }
                    }



                    if (_receiverAddress != null)
                    {
                        // Same region clean-up as the sender address: each part is removed from
                        // the address text and written once in front.
                        var temp = o.ReceiveAddress;
                        if (!string.IsNullOrEmpty(temp))
                        {
                            if (!string.IsNullOrEmpty(o.ReceiveProvince))
                            {
                                temp = temp.Replace(o.ReceiveProvince, "");
                            }

                            if (!string.IsNullOrEmpty(o.ReceiveCity))
                            {
                                temp = temp.Replace(o.ReceiveCity, "");
                            }

                            if (!string.IsNullOrEmpty(o.ReceiveCounty))
                            {
                                temp = temp.Replace(o.ReceiveCounty, "");
                            }

                        }
                        _receiverAddress.AsString = o.ReceiveProvince + o.ReceiveCity + o.ReceiveCounty + temp;
                    }


                    if (_receiverCompany != null)
                    {
                        _receiverCompany.AsString = o.ReceiveCompany;
                    }


                    if (_receiverPhone != null)
                    {
                        if (privacyBillConfig.ReceiverMobile)
                        {
                            _receiverPhone.AsString = BillPrintHelper.FuzzyTelephone(o.ReceiveMobile);
                        }
                        else
                        {
                            _receiverPhone.AsString = o.ReceiveMobile;
                        }
                    }



                    if (_destination != null)
                    {
                        _destination.AsString = o.ReceiveDestination;
                    }


                    if (_description != null)
                    {
                        // With weight printing on, the weight goes after the goods name; for
                        // example goods "Box" and weight "2" print as "Box  重量:2Kg".
                        if (printSettingConfig.IsPrintWeight)
                        {
                            _description.AsString = string.Format("{0}  重量:{1}Kg", o.GoodsName, o.Weight);
                        }
                        else
                        {
                            _description.AsString = o.GoodsName;
                        }
                    }


                    if (_amount != null)
                    {
                        _amount.AsString = o.TotalNumber;
                    }


                    if (_remarks != null)
                    {
                        _remarks.AsString = o.Remark;
                    }


                    if (_sendTime != null)
                    {
                        _sendTime.AsString = o.SendDate;
                    }


                    if (_weight != null)
                    {
                        if (printSettingConfig.IsPrintWeight)
                        {
                            _weight.AsString = o.Weight;
                        }
                    }

                    if (_bigPen != null)
                    {
                        _bigPen.AsString = o.PrintMark;
                    }


                    if (_countField != null)
                    {
                        // Every record gets the total number of entries, which the page field
                        // pairs with its own position.
                        _countField.AsString = selectPrintList.Count.ToString(CultureInfo.InvariantCulture);

                    }

                    if (_pageField != null)
                    {

                        _pageField.AsString = i.ToString(CultureInfo.InvariantCulture);
                    }

                    if (_orderNumberField != null)
                    {
                        _orderNumberField.AsString = o.OrderId;
                    }

                    if (_toPayMentField != null)
                    {
                        // Both payment amounts are wrapped in square brackets, for example "[10]".
                        _toPayMentField.AsString = "[" + o.ToPayMent + "]";
                    }

                    if (_goodsPayMentField != null)
                    {
                        _goodsPayMentField.AsString = "[" + o.GoodsPayMent + "]";
                    }

                    if (_sendSiteField != null)
                    {
                        // The send site and print company fields both show the logged-in user's
                        // company as "Name(Code)".
                        _sendSiteField.AsString = string.Format("{0}({1})", BaseSystemInfo.UserInfo.CompanyName,
                            BaseSystemInfo.UserInfo.CompanyCode);
                    }

                    if (_printCompany != null)
                    {
                        _printCompany.AsString = string.Format("{0}({1})", BaseSystemInfo.UserInfo.CompanyName,
                            BaseSystemInfo.UserInfo.CompanyCode);
                    }

                    if (_jiBao != null)
                    {
                        _jiBao.AsString = o.JiBao;
                    }

                    //mark
                    if (pictureBox != null && pictureBox2 != null && pictureBox3 != null)
                    {
                        // PrintMark is split on spaces and its second part must have exactly three
                        // characters; for example "A BCD" gives images for "B", "C" and "D". Any
                        // other shape leaves the picture fields unset.
                        if (!string.IsNullOrEmpty(o.PrintMark))
                        {
                            string[] markParts = o.PrintMark.Split(' ');
                            if (markParts != null && markParts.Length >= 2)
                            {
                                char[] marks = markParts[1].ToCharArray();
                                if (marks.Length == 3)
                                {
                                    PictureFileField.AsString = BillPrintHelper.GetWaterMarkImage(marks[0].ToString(), 3);

                                    PictureFileField2.AsString = BillPrintHelper.GetWaterMarkImage(marks[1].ToString(), 3);

                                    PictureFileField3.AsString = BillPrintHelper.GetWaterMarkImage(marks[2].ToString(), 3);
                                }
                            }
                        }
                    }

                    // The print code and user code are written only when the entry has a value for
                    // them.
                    if (_printCode != null && !string.IsNullOrEmpty(o.PrintCode))
                    {
                        _printCode.AsString = o.PrintCode;
                    }

                    if (_userCode != null && !string.IsNullOrEmpty(o.AssignManCode))
                    {
                        _userCode.AsString = o.AssignManCode;
                    }

                    // Post saves the record; a record whose fields are all null or skipped is
                    // still posted.
                    _report.DetailGrid.Recordset.Post();

                }
            }
        }

        #endregion

        #region 开始打印

        private void ReportPrintBegin()
        {
            // Both service checks must return the exact string "true" for the status to show
            // success.
            string ywbstate = PrinterHelper.CheckServerState(BillPrintHelper.GetDbHelperSearchMandServerAddress());
            string ywbpsstate = PrinterHelper.CheckServerState(BillPrintHelper.GetDbHelperPSSearchMandServerAddress());

            if (ywbstate != "true" || ywbpsstate != "true")
            {
                // Only the status changes; printing goes on after this message.
                lblStatus.Text = "物流宝服务或打印服务配置有误！";
                lblStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblStatus.Text = "单号获取成功！";
                lblStatus.ForeColor = System.Drawing.Color.Green;
            }

        }

        #endregion

        #region 打印结束

        /// <summary>
        /// Runs after the report finishes and writes the outcome of the print for every entry in
        /// selectPrintList.
        /// </summary>
        private void ReportPrintEnd()
        {
            //保存成图片
            Task task = new Task(() =>
            {
                // The image export gets the list of entries to print and runs on a separate task,
                // so the history save and upload below do not wait for it.
                var printExportImage = new FrmExportBillImage(selectPrintList);
                printExportImage.BuildImage();

            });

            task.Start();

            //当前使用的打印模板
            var templatePath = BillPrintHelper.GetDefaultTemplatePath();

            //查询模板信息
            var list =
                new BaseTemplateManager(BillPrintHelper.DbHelper).GetList<BaseTemplateEntity>(
                    new KeyValuePair<string, object>(BaseTemplateEntity.FieldFilePath, templatePath), 0, null);

            //提交数据到“历史表”
            var backupDbHelperManager = new BasePrintBillManager(BillPrintHelper.BackupDbHelper);
            // The template record is found by its file path; FirstOrDefault passes null to
            // AddHistory when no template matches.
            var result = backupDbHelperManager.AddHistory(selectPrintList, list.FirstOrDefault());

            // Uses the default database helper, not the backup one used for the history save
            // above.
            BasePrintBillManager manager = new BasePrintBillManager();
            //更改本地打印status
            foreach (var o in selectPrintList)
            {
                // Each entry's print status is set to the AlreadyPrinted value, converted to int
                // and stored as text.
                manager.SetProperty(new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, o.Id),
                    new KeyValuePair<string, object>(BasePrintBillEntity.FieldPrintStatus,
                        ConvertUtility.ToInt(PrintStatusEnum.AlreadyPrinted).ToString()));
            }

            // A positive result from AddHistory counts as saved; the first entry is uploaded in
            // both branches.
            if (result > 0)
            {
                lblStatus.Text = "保存成功！";
                var newResult = BasePrintBillManager.Upload(selectPrintList.FirstOrDefault());
                // After a successful save, the upload's message replaces the text written just
                // above.
                lblStatus.Text = newResult.StatusMessage;
            }
            else
            {
                var newResult = BasePrintBillManager.Upload(selectPrintList.FirstOrDefault());
                // After a failed save, the upload's message is shown after the save-failure text.
                lblStatus.Text = "保存失败！" + newResult.StatusMessage;

            }

            // Reads out the final status, so the operator hears the result without looking at the
            // screen.
            SpeechHelper.Speech(lblStatus.Text);
        }

        #endregion

        private void FrmPrintBillByOrderId_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter pressed anywhere on the form brings focus back to the order box.
            if (e.KeyCode == Keys.Enter)
            {
                txtOrderId.Focus();
            }
        }
    }
}
