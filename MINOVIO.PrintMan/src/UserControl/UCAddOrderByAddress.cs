/*
 * Collects sender, receiver, goods and payment details for one shipment, checks them, and then
 * stores local print-bill records, requests an electronic waybill number, or prints the bill. The
 * form fields are the shared state: BuildPrintEntity maps them into a BasePrintBillEntity, and
 * CheckInput guards the save, fetch and print paths. _list carries the entities that the waybill
 * request and the report printer consume. Area boxes hold "province-city-district" text, which
 * BindPrintMark splits to look up the mark and JiBao that CheckInput later requires. The usual
 * order is to fill or parse the addresses, let the mark be fetched, fetch a waybill number, then
 * preview or print.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities;
using MINOVIO.PrintMan.Utilities.Common;
using MINOVIO.Order.Model;
using MINOVIO.Order.SDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MINOVIO.Order.Model.Enum;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Config = MINOVIO.PrintMan.Utilities.Config;

namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// Entry screen for one shipment. A non-empty PrintBillId switches Save and the waybill fetch
    /// from inserting a local record to updating the stored one.
    /// </summary>
    public class UCAddOrderByAddress : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCAddOrderByAddress()
        {
            // Creates every child control and attaches the designer's handlers. All other members
            // read these fields, so nothing may use them before this call returns.
            InitializeComponent();
            // Loading is deferred to the Load event because it reads local settings and the area
            // table, and the designer creates the control before either is needed.
            Load += UCAddOrderByAddress_Load;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose pattern. The components container is disposed only on an
            // explicit dispose, and it owns alertPrintInfo because that alert control was
            // constructed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Entities handed to the waybill request and the printers. Save, fetch and both print
        /// paths clear it first, so it holds only the records of the latest action. CheckElecInfo
        /// reads its count and its first element.
        /// </summary>
        private List<BasePrintBillEntity> _list = new List<BasePrintBillEntity>();

        /// <summary>
        /// Sets the sender defaults, the monthly customer list and the saved goods and remark
        /// defaults. The finally block always binds the area lookups and fills the product types,
        /// even if reading any default throws.
        /// </summary>
        private void UCAddOrderByAddress_Load(object sender, EventArgs e)
        {
            // An exception from the stored preference, the customer list or the saved defaults is
            // logged, and the rest of this try block is skipped.
            try
            {
                // An empty value means the preference was never stored. In that case the checkbox
                // stays off and, when opened that way with an organization present, the sender
                // area and address come from the current organization.
                string isUseDefaultSendMan = BillPrintHelper.GetLoadDefaultSendMan();
                if (string.IsNullOrEmpty(isUseDefaultSendMan))
                {
                    this.ckGetDefaultSendMan.Checked = false;
                    // Config.OpenByTelvoto is read as it stands. The organization's area is joined
                    // with '-' so the later split into three parts works.
                    if (Config.CurrentOrganize != null && Config.OpenByTelvoto)
                    {
                        // Example: Province 江苏省, City 苏州市 and District 吴中区 give the text
                        // 江苏省-苏州市-吴中区.
                        this.dgvSendArea.Text = string.Format("{0}-{1}-{2}", Config.CurrentOrganize.Province, Config.CurrentOrganize.City, Config.CurrentOrganize.District);
                        this.txtSendAddress.Text = Config.CurrentOrganize.Address;
                    }
                }
                else
                {
                    // Only the stored value "1" turns the checkbox on. Setting Checked fires
                    // ckGetDefaultSendMan_CheckedChanged, which fills the sender fields.
                    ckGetDefaultSendMan.Checked = isUseDefaultSendMan == "1";
                }

                #region 月结customerCode
                // The blank first entry lets the user choose no monthly customer. An empty
                // MonthCustomer keeps PayType at 现付 in BuildPrintEntity.
                cmbCustomerList.Properties.Items.Add("");
                // Both the cache entry and its code list may be null. In that case only the blank
                // entry is offered.
                if (UserLocalCache.Singleton.CustomerConfigEntity != null && UserLocalCache.Singleton.CustomerConfigEntity.CustomerCodeList != null)
                {
                    foreach (var customer in UserLocalCache.Singleton.CustomerConfigEntity.CustomerCodeList)
                    {
                        // Customers with an empty code are skipped, so the only blank entry is the
                        // one added above.
                        if (!string.IsNullOrEmpty(customer.CustomerCode))
                        {
                            this.cmbCustomerList.Properties.Items.Add(customer.CustomerCode);
                        }
                    }
                }
                #endregion

                #region 当前保存的默认值加载
                // These are the same stored defaults the load-defaults button reads. When null is
                // returned, the goods name keeps its designer value 物品 and the remark stays empty.
                var entity = BillPrintHelper.GetCreateOrderDefaultInfoEntity();
                if (entity != null)
                {
                    this.cmbGoodsName.Text = entity.GoodsType;
                    this.txtRemark.Text = entity.Remark;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is logged only. The user sees no message, and the form keeps
                // whatever was set before the failure.
                LogUtilities.WriteException(ex);
            }
            finally
            {
                // This runs in finally so the area lookups still work when reading the saved
                // defaults failed.
                BindArea();
                // The items are appended each time this runs, so each Load adds the two product
                // types once.
                this.cmbProductType.Properties.Items.Add("国内件");
                this.cmbProductType.Properties.Items.Add("生鲜");
                // Index 0 selects 国内件. BuildPrintEntity uses the same value when the text is
                // blank.
                this.cmbProductType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 下单默认值设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetDefaultInfoByAddBill_Click(object sender, EventArgs e)
        {
            var form = new FrmSetDefaultInfoByAddBill();
            // Cancel leaves the current goods name and remark untouched.
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Reuses the load handler, so the user is asked again to confirm before the newly
                // saved defaults are applied.
                this.btnLoadDefaultConfigData_Click(this, null);
            }
        }

        /// <summary>
        /// 加载默认配置数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadDefaultConfigData_Click(object sender, EventArgs e)
        {
            // The fields are overwritten only after confirmation. When no defaults are stored, the
            // fields are left as they are.
            if (DevMessageUtilities.ConfirmYesNo("是否加载默认配置信息？"))
            {
                // The defaults are read again on every click, so values saved since the control
                // loaded are picked up.
                var entity = BillPrintHelper.GetCreateOrderDefaultInfoEntity();
                if (entity != null)
                {
                    this.cmbGoodsName.Text = entity.GoodsType;
                    this.txtRemark.Text = entity.Remark;
                    TooltipHelper.ShowTip(btnLoadDefaultConfigData, "加载成功");
                }
                else
                {
                    TooltipHelper.ShowTip(btnLoadDefaultConfigData, "暂无配置信息");
                }
            }
        }

        /// <summary>
        /// Leave handler for the sender street address. The sender address is sent with the
        /// receiver data to the mark lookup.
        /// </summary>
        private void txtSendAddress_Leave(object sender, EventArgs e)
        {
            // The mark is refreshed only once a sender address exists. BindPrintMark itself still
            // returns early while the receiver area is blank.
            if (!string.IsNullOrEmpty(txtSendAddress.Text))
            {
                BindPrintMark();
            }
        }

        /// <summary>
        /// Leaving the sender area refreshes the mark without any check. BindPrintMark replaces a
        /// malformed sender area with empty parts instead of rejecting it.
        /// </summary>
        private void dgvSendArea_Leave(object sender, EventArgs e)
        {
            BindPrintMark();
        }

        /// <summary>
        /// 保存订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveBill_Click(object sender, EventArgs e)
        {
            // CheckInput has already shown its tip and moved focus, so the handler only needs to
            // stop.
            if (!CheckInput())
            {
                return;
            }
            // The entity is built before the branch, so update and insert share one field mapping.
            // In edit mode it starts from the stored row.
            var printBill = BuildPrintEntity();
            // Created without a DbHelper argument, unlike the managers in the print and fetch
            // paths, which pass BillPrintHelper.DbHelper or BackupDbHelper.
            var printBillManager = new BasePrintBillManager();
            var userAddressBLL = new BaseUserAddressManager();

            // PrintBillId is a public property set by whoever opens this screen for an existing
            // bill.
            if (!string.IsNullOrEmpty(this.PrintBillId))
            {
                // The Id is what makes Update hit the stored row. BuildPrintEntity already loaded
                // that row, so fields not on the form keep their stored values.
                printBill.Id = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.PrintBillId);
                // The print-count box is not read in edit mode. Only the row with this Id is
                // written.
                printBillManager.Update(printBill);
                DevMessageUtilities.ShowTips("更新成功");
            }
            else
            {
                // A typed order number that already exists locally is replaced by a fresh GUID in
                // "N" form: 32 hex digits, no dashes. This keeps the insert below from repeating
                // an OrderId.
                if (!string.IsNullOrEmpty(txtOrderNumber.Text) && printBillManager.GetObjectByOrderId(txtOrderNumber.Text) != null)
                {
                    this.txtOrderNumber.Text = System.Guid.NewGuid().ToString("N");
                }
                //如果订单已经存在，更新，不存在保持新增
                _list.Clear();
                // A cleared spin editor reads as 0.
                int count = DotNet.Utilities.BaseBusinessLogic.ConvertToInt(this.cmbPrintNumber.Text);
                // A count of 0 is treated as one copy, and the editor is reset so the message
                // below reports 1.
                if (count == 0)
                {
                    this.cmbPrintNumber.Text = "1";
                    count = 1;
                }

                // A typed order number uses up one of the copies. Example: count 3 with an order
                // number gives one record under that number and two under generated numbers.
                if (!string.IsNullOrEmpty(txtOrderNumber.Text))
                {
                    count--;
                    printBill.OrderId = this.txtOrderNumber.Text;
                    printBillManager.Add(printBill);
                    _list.Add(printBill);
                }
                // These fields are set after the typed-number insert, so only the generated copies
                // are stored with print status "1" and the current user as assignee.
                printBill.PrintStatus = "1";
                printBill.AssignMan = BaseSystemInfo.UserInfo.RealName;
                printBill.AssignManCode = BaseSystemInfo.UserInfo.Code;
                printBill.AssignManPhone = Config.CurrentUserContact.Mobile;
                // Example: count 1 with no order number gives one generated record. A count of 0
                // was already raised to 1, so with no typed number at least one Add runs.
                for (int i = 0; i < count; i++)
                {
                    // The same entity is reused on each pass with a new generated OrderId, so
                    // every Add stores a separate order number.
                    printBill.OrderId = BasePrintBillManager.CreateOrderId();
                    printBillManager.Add(printBill);
                    _list.Add(printBill);
                }
                // The sender and receiver are saved to the local address book once per save,
                // according to the two "save" checkboxes.
                userAddressBLL.AddObject(printBill, this.ckSaveSendMan.Checked, this.ckSaveRecMan.Checked);
                // The count shown is the spin editor text, so it includes the typed-number record.
                DevMessageUtilities.ShowTips("新增成功" + this.cmbPrintNumber.Text + "条记录，收发件人已保存到本地");
                // The mark and JiBao are cleared after saving, so the next order must fetch its
                // own routing values.
                this.txtBigPen.Text = "";
                this.txtJiBao.Text = "";
            }
        }

        /// <summary>
        /// Binds both area lookups to the shared area table and attaches the filter and popup
        /// handlers.
        /// </summary>
        private void BindArea()
        {
            // Any failure while reading the area table or binding it is logged, and the lookups
            // stay unbound.
            try
            {
                // If the sender lookup already has rows, the method returns early. A second call
                // therefore neither reloads the table nor attaches the handlers twice.
                if (dgvSendArea.Properties.DataSource is DataTable)
                {
                    if ((dgvSendArea.Properties.DataSource as DataTable).Rows.Count > 0)
                    {
                        return;
                    }
                }
                // GetArea(true) supplies the area table. Both lookups are then bound to this same
                // DataTable instance.
                DataTable dt = BillPrintHelper.GetArea(true);
                // With an empty area table, no handlers are attached, and typing in the area boxes
                // does no filtering.
                if (dt.Rows.Count > 0)
                {
                    // Display and value member are both MapFullName, so picking a row puts that
                    // field's text into the box, where the '-' split reads it.
                    GridLookUpEditHelper.GridLookUpEditInit(dgvSendArea, dt, BaseAreaEntity.MapFullName, BaseAreaEntity.MapFullName);
                    GridLookUpEditHelper.GridLookUpEditInit(dgvReceiveArea, dt, BaseAreaEntity.MapFullName, BaseAreaEntity.MapFullName);
                    // These handlers are attached here and not in the designer, so they exist only
                    // once the lookups have data.
                    this.dgvSendArea.EditValueChanging += new ChangingEventHandler(dgvSendArea_EditValueChanging);
                    this.dgvSendArea.KeyUp += new KeyEventHandler(dgvSendArea_KeyUp);
                    this.dgvSendArea.Enter += dgvSendArea_Enter;

                    this.dgvReceiveArea.KeyUp += new KeyEventHandler(dgvReceiveArea_KeyUp);
                    this.dgvReceiveArea.EditValueChanging += new ChangingEventHandler(dgvReceiveArea_EditValueChanging);
                    this.dgvReceiveArea.Enter += dgvReceiveArea_Enter;
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        private void btnUpdateBigPen_Click(object sender, EventArgs e)
        {
            // Reuses the receiver-address leave logic: the mark is refreshed, and the receiver
            // area is filled online when it is blank.
            txtReceiveAddress_Leave(this, null);
        }

        /// <summary>
        /// 清空运单编号 和 订单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearBillCodeAndOrderNumber_Click(object sender, EventArgs e)
        {
            // Clearing both numbers lets the next fetch request a new waybill.
            // btnGetElecBill_Click refuses while a bill code is present.
            if (DevMessageUtilities.ConfirmYesNo("确定清空单号和订单号信息？"))
            {
                this.txtBillCode.Text = "";
                this.txtOrderNumber.Text = "";
            }
        }

        /// <summary>
        /// 跳转到百度地址识别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBaiduAddress_Click(object sender, EventArgs e)
        {
            FrmBaiduLocation frmBaiduLocation = new FrmBaiduLocation();
            // Shown non-modally with the parent form as owner, so the entry screen stays usable.
            frmBaiduLocation.Show(base.ParentForm);
        }

        /// <summary>
        /// 复制订单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopyOrderId_Click(object sender, EventArgs e)
        {
            // An empty order number is not copied. The clipboard keeps its previous content.
            if (!string.IsNullOrEmpty(this.txtOrderNumber.Text))
            {
                ClipboardHepler.SetText(this.txtOrderNumber.Text);
                TooltipHelper.ShowTip(btnCopyOrderId, "复制成功", ToolTipLocation.TopLeft);
            }
        }

        #region 区域
        /// <summary>
        /// 收件人所在的区域查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReceiveArea_KeyUp(object sender, KeyEventArgs e)
        {
            // Exceptions from the popup or the filter are logged and not shown.
            try
            {
                //下拉框为空或去掉了下拉框所有文本时，强制重新筛选
                if (string.IsNullOrEmpty(this.dgvReceiveArea.Text))
                {
                    // With the text cleared, the popup is reopened to show the whole list instead
                    // of filtering on nothing.
                    this.dgvReceiveArea.ShowPopup();
                }
                else
                {
                    // Rows are matched on either the full area name or its simple spelling.
                    GridLookUpEditHelper.FilterLookup(sender, BaseAreaEntity.MapFullName, BaseAreaEntity.MapSimpleSpelling);
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        /// <summary>
        /// 发件人所在的区域查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSendArea_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                //下拉框为空或去掉了下拉框所有文本时，强制重新筛选
                if (string.IsNullOrEmpty(this.dgvSendArea.Text))
                {
                    // Same rule as the receiver box: empty text reopens the full list.
                    this.dgvSendArea.ShowPopup();
                }
                else
                {
                    // FilterLookup receives the lookup editor as sender, plus the two column names
                    // it matches typed text against.
                    GridLookUpEditHelper.FilterLookup(sender, BaseAreaEntity.MapFullName, BaseAreaEntity.MapSimpleSpelling);
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 一键填写寄件人信息示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblSendAllInfo_Click(object sender, EventArgs e)
        {
            // Fills a sample line in the format the parser expects, so the user can see the
            // separators.
            txtSendAllInfo.Text = "张三，13111111111，江苏省 苏州市 吴中区 示例镇 示例村1号 ，215100";
        }

        /// <summary>
        /// 一键填写收件人信息示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblReceiveAllInfo_Click(object sender, EventArgs e)
        {
            // The receiver sample puts the address first, then name and phone separated by spaces.
            // This is the reverse of the sender sample's order.
            txtReceiveAllInfo.Text = "甘肃省兰州市安宁区示例小区  李四 13111111111";
        }

        /// <summary>
        /// 一键解析为寄件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendAllInfo_Click(object sender, EventArgs e)
        {
            #region 智能解析寄件人
            //通过智能识别判断能快速解决姓名 手机简单
            this.txtSendMan.Text = RecognitionUtilities.GetRealName(this.txtSendAllInfo.Text);
            //最完美的号码判断是正则，下面是简易判断提取
            this.txtSendPhone.Text = RecognitionUtilities.GetMobile(this.txtSendAllInfo.Text);
            //地址也可以通过智能判断，但是无法完美解决地址提取的智能判断，下面是简易判断提取
            this.txtSendAddress.Text = RecognitionUtilities.GetAddress(this.txtSendAllInfo.Text);
            // The postcode is read before the address is trimmed, so it can be removed from the
            // address afterwards.
            string postcode = RecognitionUtilities.GetPostCode(this.txtSendAllInfo.Text);
            //识别地址 - 因为地址识别比较复杂，所以用百度地图获取省市区
            BaiduAddressEntity baiduObj = BaiduMapHelper.GetProvCityDistFromBaiduMap(string.IsNullOrEmpty(this.txtSendAddress.Text) ? this.txtSendAllInfo.Text : this.txtSendAddress.Text);
            if (baiduObj != null)
            {
                // Province, city and district are used only when the lookup returns a result.
                string province = baiduObj.Result.AddressComponent.Province.Trim();
                // The names are trimmed once here, and both the area text and the address strip
                // below use the trimmed values.
                string city = baiduObj.Result.AddressComponent.City.Trim();
                string district = baiduObj.Result.AddressComponent.District.Trim();
                // Spaces are removed so the text splits on '-' into exactly three parts, as
                // BindPrintMark and BuildPrintEntity require.
                this.dgvSendArea.Text = string.Format("{0}-{1}-{2}", province, city, district).Replace(" ", "");
                // Removes the area names from the address. Example: "江苏省苏州市吴中区示例镇" becomes "示例镇".
                // A name the lookup left empty is skipped, as Replace refuses an empty old value.
                string jiedao = this.txtSendAddress.Text;
                if (!string.IsNullOrEmpty(province)) jiedao = jiedao.Replace(province, "");
                if (!string.IsNullOrEmpty(city)) jiedao = jiedao.Replace(city, "");
                if (!string.IsNullOrEmpty(district)) jiedao = jiedao.Replace(district, "");
                // The stripped address is written back only when a postcode was found. Otherwise
                // the address field keeps the extracted text, area names included.
                if (!string.IsNullOrEmpty(postcode))
                {
                    // Example: address 示例镇示例村1号215100 with postcode 215100 becomes 示例镇示例村1号.
                    this.txtSendAddress.Text = jiedao.Replace(postcode, "");
                }
            }
            #endregion
            // Focus moves on to the receiver, the next block to fill.
            this.txtReceiveMan.Focus();
        }


        /// <summary>
        /// 一键解析为收件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReceiveAllInfo_Click(object sender, EventArgs e)
        {

            // Parses name, phone, address and area in one call. A null result leaves every
            // receiver field unchanged.
            BaseUserAddressEntity entity = RecognitionUtilities.ConvertToUserAddress(this.txtReceiveAllInfo.Text);
            if (entity != null)
            {
                this.txtReceiveMan.Text = entity.RealName;
                // A mobile number is preferred. The fixed-line phone is used only when no mobile
                // was found.
                if (!string.IsNullOrEmpty(entity.Mobile))
                {
                    this.txtReceivePhone.Text = entity.Mobile;
                }
                else
                {
                    this.txtReceivePhone.Text = entity.Phone;
                }
                this.txtReceiveAddress.Text = entity.Address;
                // Spaces are removed so the area splits into three parts on '-'.
                this.dgvReceiveArea.Text = string.Format("{0}-{1}-{2}", entity.Province, entity.City, entity.District).Replace(" ", "");
                // Called after both area and address are set, because the mark lookup needs both.
                BindPrintMark();
                // Focus moves to the goods type, the next field after the receiver block.
                this.cmbGoodsName.Focus();
            }
        }

        #region 区域查询
        /// <summary>
        /// 收件人区域控件值改变，检索筛选下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvReceiveArea_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Filters the receiver area list as the value changes.
            try
            {
                // Empty text is left to the KeyUp handler, which reopens the full list.
                if (string.IsNullOrEmpty(this.dgvReceiveArea.Text))
                    return;
                // The filter is deferred with BeginInvoke because Changing fires before the new
                // text is applied. Filtering on the spot would use the old text.
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    // Runs on the UI thread after the pending change is applied. The lambda
                    // captures sender, so the same editor is filtered.
                    GridLookUpEditHelper.FilterLookup(sender, BaseAreaEntity.MapFullName, BaseAreaEntity.MapSimpleSpelling);
                }));
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        /// <summary>
        /// 寄件人区域控件值改变，检索筛选下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvSendArea_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Same deferred filtering for the sender area.
            try
            {
                if (string.IsNullOrEmpty(this.dgvSendArea.Text))
                    return;
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    GridLookUpEditHelper.FilterLookup(sender, BaseAreaEntity.MapFullName, BaseAreaEntity.MapSimpleSpelling);
                }));
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        /// <summary>
        /// 收件人区域获取焦点，弹出选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReceiveArea_Enter(object sender, EventArgs e)
        {
            try
            {
                // An empty box shows the editor's NullValuePrompt (the format hint) while its
                // text stays empty, so the popup opens only while the box is empty.
                if (string.IsNullOrEmpty(this.dgvReceiveArea.Text))
                {
                    this.dgvReceiveArea.ShowPopup();
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        /// <summary>
        /// 寄件人区域获取焦点，弹出选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSendArea_Enter(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.dgvSendArea.Text))
                {
                    this.dgvSendArea.ShowPopup();
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }


        /// <summary>
        /// 收件人区域控件失去焦点，绑定大头笔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReceiveArea_Leave(object sender, EventArgs e)
        {
            // The receiver area refresh runs even when the street address is empty. The lookup
            // then receives an empty receiver address.
            BindPrintMark();
        }

        /// <summary>
        /// 收件人详细地址控件失去焦点，绑定大头笔，并且尝试补全收件区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReceiveAddress_Leave(object sender, EventArgs e)
        {
            // The mark is refreshed only when an address exists. The area fill below runs in
            // either case.
            if (!string.IsNullOrEmpty(txtReceiveAddress.Text))
            {
                BindPrintMark();
            }
            //收件区域是否为空
            if (!string.IsNullOrEmpty(this.dgvReceiveArea.Text))
                return;
            // A null result from the lookup leaves the area blank.
            BaiduAddressEntity result = BaiduMapHelper.GetProvCityDistFromBaiduMap(this.txtReceiveAddress.Text);
            if (result != null)
            {
                // Each name is trimmed before joining, so stray spaces at the ends do not end up
                // inside the three parts.
                string areaStr = string.Format("{0}-{1}-{2}", result.Result.AddressComponent.Province.Trim(), result.Result.AddressComponent.City.Trim(), result.Result.AddressComponent.District.Trim());
                // If the box does not take the assigned text, the fallback below rebuilds the area
                // from the local area table.
                this.dgvReceiveArea.Text = areaStr;
                //再次判断是否为空
                if (string.IsNullOrEmpty(this.dgvReceiveArea.Text))
                {
                    // The fallback queries the local area table through BillPrintHelper.DbHelper
                    // and makes no network call.
                    BaseAreaManager areaBLL = new BaseAreaManager(BillPrintHelper.DbHelper);
                    // The district row is found by full name. Its ParentId gives the city, and the
                    // city's ParentId gives the province.
                    BaseAreaEntity derictObj = areaBLL.GetList<BaseAreaEntity>(new KeyValuePair<string, object>(BaseAreaEntity.FieldFullName, result.Result.AddressComponent.District.Trim()), 0, null).FirstOrDefault();
                    // A district is used only when it is found locally. Otherwise the receiver
                    // area stays empty.
                    if (derictObj != null)
                    {
                        BaseAreaEntity cityObj = areaBLL.GetObject(derictObj.ParentId);
                        BaseAreaEntity proviceObj = areaBLL.GetObject(cityObj.ParentId);
                        // The rebuilt text uses the local FullName values instead of the names the
                        // online lookup returned.
                        this.dgvReceiveArea.Text = string.Format("{0}-{1}-{2}", proviceObj.FullName, cityObj.FullName, derictObj.FullName);
                    }
                }
            }
        }
        /// <summary>
        /// 更新寄件人和收件人的大头笔
        /// </summary>
        private void BindPrintMark()
        {
            // The lookup runs only while BaseSystemInfo.OnInternet is set.
            if (BaseSystemInfo.OnInternet)
            {
                // The receiver area is required. A blank value returns quietly, so leaving an
                // empty box raises no message.
                if (this.dgvReceiveArea.Text.Trim().Length == 0)
                {
                    return;
                }
                // Split on '-'. A sender area such as 江苏省-苏州市 gives two parts and is replaced
                // below.
                string[] senderAreas = this.dgvSendArea.Text.Split('-');
                if (senderAreas.Length != 3)
                {
                    // The sender area is optional here. Any shape other than three parts is
                    // replaced by three empty strings and still sent.
                    senderAreas = new string[3] { "", "", "" };
                }
                string[] receiverAreas = this.dgvReceiveArea.Text.Split('-');
                // The receiver area must split into exactly three parts. "江苏省-苏州市-吴中区" passes,
                // while "江苏省-苏州市" is rejected and focus returns to the box.
                if (receiverAreas.Length != 3)
                {
                    TooltipHelper.ShowTip(this.dgvReceiveArea, "收件区域填写不正确，请重新填写");
                    this.dgvReceiveArea.Focus();
                    return;
                }

                // The arguments are the receiver's province, city, district and street address,
                // then the same four for the sender. The first argument is passed as null.
                var printMarkResult = OrderUtilities.GetPrintMark(null, receiverAreas[0], receiverAreas[1], receiverAreas[2], this.txtReceiveAddress.Text, senderAreas[0], senderAreas[1], senderAreas[2], this.txtSendAddress.Text);
                // On a null response or null Data, the existing mark and JiBao are kept.
                if (printMarkResult != null && printMarkResult.Data != null)
                {
                    // Both fields are overwritten whenever Data is present, even with empty
                    // values.
                    this.txtBigPen.Text = printMarkResult.Data.PrintMark;
                    this.txtJiBao.Text = printMarkResult.Data.JiBao;
                }
            }
            else
            {
                // The tip lasts 3000 ms. The mark fields are not changed.
                TooltipHelper.ShowTip(this.dgvReceiveArea, null, @"未连接网络，无法获取大头笔", ToolTipLocation.RightCenter, ToolTipType.SuperTip, 3000, true, ToolTipIconType.None);
            }
        }
        #endregion

        /// <summary>
        /// 是否加载默认发件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckGetDefaultSendMan_CheckedChanged(object sender, EventArgs e)
        {
            // Loads the first stored address with IsDefault = 1 and Issendorreceive = 1 into the
            // sender fields, and stores the preference so the next load checks the box again.
            if (ckGetDefaultSendMan.Checked)
            {
                //获取默认发件人
                var userAddressBLL = new BaseUserAddressManager(BillPrintHelper.DbHelper);
                var list = userAddressBLL.GetList<PrintUserEntity>(
                    new KeyValuePair<string, object>(PrintUserEntity.FieldIsDefault, 1),
                    new KeyValuePair<string, object>(PrintUserEntity.FieldIssendorreceive, 1)
                    );
                if (list.Any())
                {
                    var userAddress = list.First();
                    this.txtSendMan.Text = userAddress.Realname;
                    // County fills the third part, so the text follows the province-city-county
                    // order that the split expects.
                    this.dgvSendArea.Text = string.Format("{0}-{1}-{2}", userAddress.Province, userAddress.City, userAddress.County);
                    this.txtSendAddress.Text = userAddress.Address;
                    // An empty stored ID card does not clear one already typed.
                    if (!string.IsNullOrEmpty(userAddress.IdCard))
                    {
                        this.txtIdCard.Text = userAddress.IdCard;
                    }
                    // For the sender a fixed-line phone is preferred over a mobile. The receiver
                    // paths do the opposite.
                    this.txtSendPhone.Text = string.IsNullOrEmpty(userAddress.TelePhone) ? userAddress.Mobile : userAddress.TelePhone;
                    this.txtSendCompany.Text = userAddress.Company;
                    // Focus and selection move to the receiver name so entry continues there.
                    this.txtReceiveMan.Focus();
                    this.txtReceiveMan.Select();
                    // The preference is stored only after a sender was actually filled in.
                    BillPrintHelper.SetLoadDefaultSendMan(true);
                }
                else
                {
                    // With no default sender stored, the user is offered the add form. The
                    // checkbox stays checked, but no fields are filled.
                    if (XtraMessageBox.Show("未添加默认发件人信息，是否添加？", AppMessage.MSG0000, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        var frmAddSendMan = new FrmAddSendMan();
                        frmAddSendMan.ShowDialog();
                        // The dialog is disposed at once because it was shown modally and is not
                        // reused.
                        frmAddSendMan.Dispose();
                    }
                }
            }
            else
            {
                // Unchecking only stores the preference and leaves the sender fields as they are.
                BillPrintHelper.SetLoadDefaultSendMan(false);
            }
        }

        /// <summary>
        /// 选择常用收件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckChooseReceiveMan_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reacts to changes, so the dialog opens only when the box becomes
            // checked. To choose again, the user must uncheck and recheck it.
            if (ckChooseReceiveMan.Checked)
            {
                //选择常用收件人
                var frmChooseReceiveMan = new FrmChooseReceiveMan();
                if (frmChooseReceiveMan.ShowDialog() == DialogResult.OK)
                {
                    // An empty ChooseId means the dialog closed with OK but nothing was picked.
                    if (!string.IsNullOrEmpty(frmChooseReceiveMan.receiveManControl1.ChooseId))
                    {
                        var userAddressBLL = new BaseUserAddressManager(BillPrintHelper.DbHelper);
                        // ChooseId is passed to GetObject as the record key. A null result leaves
                        // the receiver fields unchanged.
                        PrintUserEntity entity = userAddressBLL.GetObject(frmChooseReceiveMan.receiveManControl1.ChooseId);
                        if (entity != null)
                        {
                            this.txtReceiveMan.Text = entity.Realname;
                            // Spaces are removed so the area splits into three parts.
                            this.dgvReceiveArea.Text = string.Format("{0}-{1}-{2}", entity.Province, entity.City, entity.County).Replace(" ", "");
                            this.txtReceiveAddress.Text = entity.Address;
                            this.txtReceivePhone.Text = string.IsNullOrEmpty(entity.Mobile) ? entity.TelePhone : entity.Mobile;
                            this.txtReceiveCompany.Text = entity.Company;
                            // Runs the address leave logic so the mark is refreshed for the picked
                            // receiver.
                            this.txtReceiveAddress_Leave(this, null);
                        }
                    }
                }
                // The dialog is disposed whatever the result.
                frmChooseReceiveMan.Dispose();
            }
        }

        /// <summary>
        /// 选择常用发件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckChooseSendMan_CheckedChanged(object sender, EventArgs e)
        {
            // As with the receiver box, only a change to checked opens the chooser.
            if (ckChooseSendMan.Checked)
            {
                //选择常用发件人
                var frmChooseSendMan = new FrmChooseSendMan();
                if (frmChooseSendMan.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(frmChooseSendMan.sendManControl1.ChooseId))
                    {
                        var userAddressBLL = new BaseUserAddressManager(BillPrintHelper.DbHelper);
                        PrintUserEntity entity = userAddressBLL.GetObject(frmChooseSendMan.sendManControl1.ChooseId);
                        if (entity != null)
                        {
                            this.txtSendMan.Text = entity.Realname;
                            // Unlike the receiver chooser, this path does not remove spaces from
                            // the area text.
                            this.dgvSendArea.Text = string.Format("{0}-{1}-{2}", entity.Province, entity.City, entity.County);
                            this.txtSendAddress.Text = entity.Address;
                            // Fixed-line phone first for the sender, matching the default-sender
                            // path.
                            this.txtSendPhone.Text = string.IsNullOrEmpty(entity.TelePhone) ? entity.Mobile : entity.TelePhone;
                            this.txtSendCompany.Text = entity.Company;
                            if (!string.IsNullOrEmpty(entity.IdCard))
                            {
                                this.txtIdCard.Text = entity.IdCard;
                            }
                            this.txtReceiveMan.Focus();
                            this.txtReceiveMan.Select();
                            // Picking a sender also turns on the stored "load default sender"
                            // preference.
                            BillPrintHelper.SetLoadDefaultSendMan(true);
                        }
                    }
                }
                frmChooseSendMan.Dispose();
            }
        }

        /// <summary>
        /// 获取电子面单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetElecBill_Click(object sender, EventArgs e)
        {
            // CheckInput requires the mark and JiBao as well, so these must be present before a
            // waybill number can be requested.
            if (CheckInput())
            {
                var printBill = BuildPrintEntity();
                // A present bill code blocks a second request. The clear button must be used
                // first.
                if (CheckBill())
                {
                    TooltipHelper.ShowTip(txtBillCode, "已经有单号，不要重复获取");
                    return;
                }
                // The typed order number is reused only while it matches at most one local record.
                // Otherwise a new one is generated and shown.
                if (CheckOrderNumber())
                {
                    printBill.OrderId = this.txtOrderNumber.Text;
                }
                else
                {
                    //自动生成一个订单号
                    this.txtOrderNumber.Text = BasePrintBillManager.CreateOrderId();
                    // The generated number is written to the box first, so the screen and the
                    // request carry the same value.
                    printBill.OrderId = this.txtOrderNumber.Text;
                }
                // A fetch always covers this one form entity. CheckElecInfo reads _list.
                _list.Clear();
                // CheckElecInfo asks for confirmation, picks the branch for the configured account
                // type, and writes the returned bill code back to the form.
                _list.Add(printBill);
                this.CheckElecInfo();
            }
        }

        /// <summary>
        /// 打开本地底单预览目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowImage_Click(object sender, EventArgs e)
        {
            // The folder is created first, so Process.Start always has a folder to open.
            if (!System.IO.Directory.Exists(BillPrintHelper.SaveFilePath))
            {
                System.IO.Directory.CreateDirectory(BillPrintHelper.SaveFilePath);
            }
            // Opens the folder through the shell. The path comes from
            // BillPrintHelper.SaveFilePath.
            System.Diagnostics.Process.Start(BillPrintHelper.SaveFilePath);
        }

        /// <summary>
        /// 打印订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The same gate as saving applies: required fields, the amount rules, mark and JiBao
            // must all pass.
            if (CheckInput())
            {
                // Printing needs a waybill number. An order without one is stopped here.
                if (!CheckBill())
                {
                    TooltipHelper.ShowTip(txtBillCode, "请获取运单号");
                    return;
                }
                _list.Clear();
                // The printed entity is built from the current form and is not read from the
                // database.
                _list.Add(BuildPrintEntity());

                if (_list == null || _list.Count == 0)
                {
                    DevMessageUtilities.ShowWarning("请认真填写好发件人和收件人的姓名、电话、省市区、地址");
                    return;
                }
                // Both reading and writing use the backup database, so Exists checks the records
                // kept there.
                var printBillManager = new BasePrintBillManager(BillPrintHelper.BackupDbHelper);
                printBillManager.ReadDbHelper = printBillManager.DbHelper;
                // A bill code already in the backup database counts as printed, and reprinting
                // needs confirmation.
                if (printBillManager.Exists(new KeyValuePair<string, object>(BasePrintBillEntity.FieldBillCode, this.txtBillCode.Text)))
                {
                    if (DevMessageUtilities.ConfirmYesNo("当前单号已经打印过了，是否再次打印？"))
                    {
                        // A new report object is created for each print run. PrintBillByLocalData
                        // prints from the entities in _list.
                        GridppReportUtilities report = new GridppReportUtilities(false);
                        report.PrintBillByLocalData(_list);
                    }
                }
                else
                {
                    GridppReportUtilities report = new GridppReportUtilities(false);
                    report.PrintBillByLocalData(_list);
                }
                // The mark and JiBao are cleared only once the input checks pass. A failed check
                // leaves them.
                this.txtBigPen.Text = "";
                this.txtJiBao.Text = "";
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintView_Click(object sender, EventArgs e)
        {
            // Unlike direct print, this handler catches exceptions, logs them and shows the
            // message.
            try
            {
                if (!CheckInput())
                {
                    return;
                }
                if (!CheckBill())
                {
                    TooltipHelper.ShowTip(txtBillCode, "请获取运单号");
                    return;
                }
                _list.Clear();
                _list.Add(BuildPrintEntity());

                if (_list == null || _list.Count == 0)
                {
                    DevMessageUtilities.ShowWarning("请认真填写好发件人和收件人的姓名、电话、省市区、地址");
                    return;
                }
                var printBillManager = new BasePrintBillManager(BillPrintHelper.BackupDbHelper);
                printBillManager.ReadDbHelper = printBillManager.DbHelper;

                if (printBillManager.Exists(new KeyValuePair<string, object>(BasePrintBillEntity.FieldBillCode, this.txtBillCode.Text)))
                {
                    if (DevMessageUtilities.ConfirmYesNo("当前单号已经打印过了，是否再次打印？"))
                    {
                        GridppReportUtilities report = new GridppReportUtilities(false);
                        // The extra true argument is the only difference from the direct print
                        // path.
                        report.PrintBillByLocalData(_list, true);
                    }
                }
                else
                {
                    GridppReportUtilities report = new GridppReportUtilities(false);
                    report.PrintBillByLocalData(_list, true);
                }
                // As in direct print, the mark and JiBao are cleared only once the checks pass.
                this.txtBigPen.Text = "";
                this.txtJiBao.Text = "";
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                // The exception message is shown in an error box after it is logged.
                DevMessageUtilities.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Copies the waybill number. An empty box shows a 3000 ms hint on how to get one instead.
        /// </summary>
        private void btnCopyBillCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtBillCode.Text))
            {
                ClipboardHepler.SetText(this.txtBillCode.Text);
                TooltipHelper.ShowTip(btnCopyBillCode, "复制成功", ToolTipLocation.TopLeft);
            }
            else
            {
                TooltipHelper.ShowTip(btnCopyBillCode, "单号为空，填写好发件人和收件人信息点击获取单号", ToolTipLocation.TopLeft, ToolTipType.Standard, 3000);
            }
        }

        #region 验证
        /// <summary>
        /// 检查输入，保存前调用
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // A sender ID card is required, and its value must pass IDCardHelper.Validate.
            if (string.IsNullOrEmpty(this.txtIdCard.Text))
            {
                this.txtIdCard.Focus();
                TooltipHelper.ShowTip(txtIdCard, "寄件人身份证号码必填");
                return false;
            }
            // Validate returns an error text. An empty result means the number passed.
            string idcardMsg = MINOVIO.PrintMan.Utilities.Common.IDCardHelper.Validate(this.txtIdCard.Text);
            if (!string.IsNullOrEmpty(idcardMsg))
            {
                this.txtIdCard.Focus();
                TooltipHelper.ShowTip(txtIdCard, idcardMsg);
                return false;
            }
            // The checks run top to bottom and stop at the first failure, so only one tip shows at
            // a time.
            if (string.IsNullOrEmpty(this.txtSendMan.Text))
            {
                TooltipHelper.ShowTip(txtSendMan, "发件人姓名必填");
                this.txtSendMan.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtSendPhone.Text))
            {
                this.txtSendPhone.Focus();
                TooltipHelper.ShowTip(txtSendPhone, "发件人电话必填");
                return false;
            }
            // Only emptiness is checked here. The three-part shape is enforced by BindPrintMark
            // for the receiver and is assumed by BuildPrintEntity.
            if (string.IsNullOrEmpty(this.dgvSendArea.Text))
            {
                this.dgvSendArea.Focus();
                TooltipHelper.ShowTip(dgvSendArea, "发件人省市区必填");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtSendAddress.Text))
            {
                this.txtSendAddress.Focus();
                TooltipHelper.ShowTip(txtSendAddress, "发件人详细地址必填");
                return false;
            }

            if (string.IsNullOrEmpty(this.txtReceiveMan.Text))
            {
                this.txtReceiveMan.Focus();
                TooltipHelper.ShowTip(txtReceiveMan, "收件人姓名必填");
                return false;
            }

            if (string.IsNullOrEmpty(this.txtReceivePhone.Text))
            {
                this.txtReceivePhone.Focus();
                TooltipHelper.ShowTip(txtReceivePhone, "收件人电话必填");
                return false;
            }
            if (string.IsNullOrEmpty(this.dgvReceiveArea.Text))
            {
                this.dgvReceiveArea.Focus();
                TooltipHelper.ShowTip(dgvReceiveArea, "收件人省市区必填");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtReceiveAddress.Text))
            {
                this.txtReceiveAddress.Focus();
                TooltipHelper.ShowTip(txtReceiveAddress, "收件人详细地址必填");
                return false;
            }

            // cmbGoodsName starts as 物品 from the designer, so this check fails only after the text
            // is cleared.
            if (string.IsNullOrEmpty(this.cmbGoodsName.Text))
            {
                this.cmbGoodsName.Focus();
                TooltipHelper.ShowTip(cmbGoodsName, "物品类型必填");
                return false;
            }

            // Amounts go through ConvertToDecimal, so blank text counts as zero in these rules.
            decimal transport = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.txtTranFee.Text);
            decimal dfk = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.txtToPayMent.Text);
            decimal dsh = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.txtGoodsPayment.Text);
            // Freight excludes both collection on delivery (代收) and payment on delivery (到付).
            // Example: freight 10 with 到付 5 is rejected.
            if (transport > 0) //如果输入了运费信息
            {
                // 代收 is checked before 到付, so when both are set with freight, only the 代收 tip
                // appears.
                if (dsh > 0)//就不能输入代收
                {
                    this.txtGoodsPayment.Focus();
                    TooltipHelper.ShowTip(txtGoodsPayment, "已填写运费信息，不能填写代收金额");
                    return false;
                }
                else if (dfk > 0)//就不能输入到付
                {
                    this.txtToPayMent.Focus();
                    TooltipHelper.ShowTip(txtToPayMent, "已填写运费信息，不能填写到付款");
                    return false;
                }
            }
            else
            {
                // Without freight, at most one of 代收 and 到付 may be above zero. Example: 代收 20 with
                // 到付 5 is rejected.
                if (dsh > 0 && dfk > 0)
                {
                    // In this case focus goes to the 代收 box.
                    this.txtGoodsPayment.Focus();
                    TooltipHelper.ShowTip(txtGoodsPayment, "到付和代收只能填写一个金额");
                    return false;
                }
            }

            // The mark and JiBao are required last. They are usually filled by BindPrintMark or by
            // a waybill fetch.
            if (string.IsNullOrEmpty(this.txtBigPen.Text))
            {
                this.txtBigPen.Focus();
                TooltipHelper.ShowTip(txtBigPen, "大头笔必填，可以尝试点击更新大头笔按钮");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtJiBao.Text))
            {
                this.txtJiBao.Focus();
                TooltipHelper.ShowTip(txtJiBao, "集包必填，可以尝试点击更新大头笔按钮");
                return false;
            }
            // Reaching here means every field check and every amount rule passed.
            return true;
        }

        /// <summary>
        /// 是否已经获取单号
        /// </summary>
        /// <returns></returns>
        private bool CheckBill()
        {
            // Only emptiness counts here. The editor mask limits the text to digits, and MaxLength
            // to 12 characters.
            if (!string.IsNullOrEmpty(this.txtBillCode.Text))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查订单是否存在
        /// </summary>
        /// <returns></returns>
        private bool CheckOrderNumber()
        {
            if (!string.IsNullOrEmpty(this.txtOrderNumber.Text))
            {
                //判断是否已经有重复的订单了
                var printBillManager = new BasePrintBillManager(BillPrintHelper.BackupDbHelper);
                printBillManager.ReadDbHelper = printBillManager.DbHelper;
                // Records with this OrderId are counted in the backup database, not the main one.
                var printBillList = printBillManager.GetList<BasePrintBillEntity>(new KeyValuePair<string, object>(BasePrintBillEntity.FieldOrderId, this.txtOrderNumber.Text));
                // Only more than one match counts as a duplicate. Exactly one existing record
                // still returns true.
                if (printBillList != null && printBillList.Count > 1)
                {
                    //如果订单已经存在，那么让他自动生成一个订单号
                    return false;
                }
                return true;
            }
            // An empty order number returns false, so the caller generates one.
            return false;
        }
        #endregion

        /// <summary>
        /// 根据表单构建运单实体
        /// </summary>
        /// <returns></returns>
        private BasePrintBillEntity BuildPrintEntity()
        {
            // Starts empty. With a PrintBillId set, the stored row read through
            // BillPrintHelper.DbHelper is used instead.
            var printBill = new BasePrintBillEntity();
            if (!string.IsNullOrEmpty(this.PrintBillId))
            {
                printBill = new BasePrintBillManager(BillPrintHelper.DbHelper).GetObject(this.PrintBillId);
            }
            printBill.SendMan = this.txtSendMan.Text;
            printBill.SendMobile = this.txtSendPhone.Text;
            printBill.SendCompany = this.txtSendCompany.Text;
            printBill.SendAddress = this.txtSendAddress.Text;
            // The send date is always the current time, even when updating.
            printBill.SendDate = DateTime.Now.ToString(BaseSystemInfo.DateFormat);
            if (!string.IsNullOrEmpty(dgvSendArea.Text))
            {
                // The area text must have at least three '-' parts here. Province, city and county
                // are taken by position.
                var sendAreaArr = this.dgvSendArea.Text.Split('-');
                // Example: 江苏省-苏州市-吴中区 gives SendProvince 江苏省, SendCity 苏州市 and SendCounty 吴中区.
                printBill.SendProvince = sendAreaArr[0];
                printBill.SendCity = sendAreaArr[1];
                printBill.SendCounty = sendAreaArr[2];
            }
            printBill.ReceiveMan = this.txtReceiveMan.Text;
            printBill.ReceiveMobile = this.txtReceivePhone.Text;
            printBill.ReceiveCompany = this.txtReceiveCompany.Text;
            printBill.ReceiveAddress = this.txtReceiveAddress.Text;
            if (!string.IsNullOrEmpty(this.dgvReceiveArea.Text))
            {
                // The receiver uses the same positional split.
                var receiverAreaArr = this.dgvReceiveArea.Text.Split('-');
                printBill.ReceiveProvince = receiverAreaArr[0];
                printBill.ReceiveCity = receiverAreaArr[1];
                printBill.ReceiveCounty = receiverAreaArr[2];
            }
            printBill.GoodsName = this.cmbGoodsName.Text;
            // Weight is stored as raw text. Its mask allows digits with up to two decimals, five
            // characters at most.
            printBill.Weight = this.txtGoodsWeight.Text;
            // An empty amount becomes 0.00. Non-empty text is parsed with decimal.Parse, which
            // relies on the editor's numeric mask.
            printBill.GoodsPayMent = string.IsNullOrEmpty(this.txtGoodsPayment.Text) ? 0.00M : decimal.Parse(this.txtGoodsPayment.Text);
            printBill.ToPayMent = string.IsNullOrEmpty(this.txtToPayMent.Text) ? 0.00M : decimal.Parse(this.txtToPayMent.Text);
            printBill.Remark = this.txtRemark.Text;
            printBill.PrintMark = this.txtBigPen.Text;
            printBill.JiBao = this.txtJiBao.Text;
            // OrderId and BillCode come straight from the boxes. Save and fetch may overwrite
            // OrderId afterwards.
            printBill.OrderId = this.txtOrderNumber.Text;
            printBill.BillCode = this.txtBillCode.Text;
            printBill.IdCard = this.txtIdCard.Text;
            // IsAuth is set to "1" only when an ID card is present. It is never reset here.
            if (!string.IsNullOrEmpty(printBill.IdCard))
            {
                printBill.IsAuth = "1";
            }
            // TranFee is stored as text. CheckInput converted it to a decimal only for its rules.
            printBill.TranFee = this.txtTranFee.Text;
            // SendSite is the logged-in user's company name.
            printBill.SendSite = BaseSystemInfo.UserInfo.CompanyName;
            // 现付 is the default. Choosing a monthly customer below switches it to 月结.
            printBill.PayType = PayType.现付.ToDescription();
            // Each entity is one piece. Several copies are stored as separate records by Save.
            printBill.TotalNumber = "1";
            // The customer combo's text editor is disabled, so this value is blank or one of the
            // listed codes.
            printBill.MonthCustomer = this.cmbCustomerList.Text;
            // Blank product text falls back to 国内件, the same value selected on load.
            printBill.ProductType = string.IsNullOrWhiteSpace(this.cmbProductType.Text) ? ProductType.国内件.ToDescription() : this.cmbProductType.Text;
            if (!string.IsNullOrEmpty(printBill.MonthCustomer))
            {
                printBill.PayType = PayType.月结.ToDescription();
            }
            return printBill;
        }

        /// <summary>
        /// 生成电子面单单号
        /// </summary>
        private void CheckElecInfo()
        {
            // The account type is a stored description string, compared with each ElecAccountType
            // description below.
            var elecAccountType = BillPrintHelper.GetDefaultElecAccount();
            // With no account type configured, Elec22 is used.
            if (string.IsNullOrEmpty(elecAccountType))
            {
                elecAccountType = ElecAccountType.Elec22.ToDescription();
            }
            // The count in the question is _list.Count, which is 1 when called from the fetch
            // button.
            if (!DevMessageUtilities.ConfirmYesNo("确定获取" + this._list.Count + "条" + elecAccountType + "号段的电子面单吗？一次性获取不建议超过100条"))
            {
                return;
            }

            // When called from btnGetElecBill_Click, _list holds exactly one entity.
            if (_list.Any())
            {
                // Only the Elec44 branch accepts 生鲜 orders. Every other branch stops when this
                // count is above zero.
                var freshProductCount = _list.Count(p => p.ProductType == ProductType.生鲜.ToDescription());
                List<object> requestUpList = new List<object>();
                // The branches are tried in order. A type that matches none of them does nothing
                // after the confirmation.
                if (elecAccountType == ElecAccountType.Elec22.ToDescription())
                {
                    //22不接单生鲜电子面单
                    if (freshProductCount > 0)
                    {
                        DevMessageUtilities.ShowTips("生鲜订单请在系统设置中配置44电子面单获取单号打印");
                        return;
                    }
                    // The account settings for this type come from BillPrintHelper.
                    var elecInfo = BillPrintHelper.Get22ElecAccountEntity();
                    // alertPrintInfo shows a progress alert over the parent form before the
                    // request runs.
                    this.alertPrintInfo.Show(this.ParentForm, AppMessage.MSG0000, "正在获取22电子面单...");
                    // requestUpList is filled by the manager by reference. It is not read after
                    // the call.
                    var result = BasePrintBillManager.BatchGet22ElecBill(_list, elecInfo, ref requestUpList);
                    // A null or empty result counts as failure.
                    if (result != null && result.Any())
                    {
                        // Only the first result is used, since _list holds one entity on this
                        // screen.
                        this.txtBillCode.Text = result.First().BillCode;
                        this.txtBigPen.Text = result.First().PrintMark;
                        this.txtJiBao.Text = result.First().JiBao;
                        #region 更新集合，保存本地，允许立即打印
                        // Copies the returned values into _list, so a preview started right after
                        // prints the new number.
                        _list.First().BillCode = this.txtBillCode.Text;
                        _list.First().PrintMark = this.txtBigPen.Text;
                        _list.First().JiBao = this.txtJiBao.Text;
                        // The returned entity is saved through BillPrintHelper.DbHelper, the same
                        // store BuildPrintEntity reads in edit mode.
                        var printBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                        if (!string.IsNullOrEmpty(this.PrintBillId))
                        {
                            // When editing, the stored Id is put on the result, so Update replaces
                            // the existing local record.
                            result.First().Id = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.PrintBillId);
                            printBillManager.Update(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条22电子面单成功，已更新本地，是否立即打印"))
                            {
                                // Offers an immediate preview, which runs the full input and bill
                                // code checks again.
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        else
                        {
                            // The returned entity is stored, not the one built from the form.
                            printBillManager.Add(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条22电子面单成功，已保存本地，是否立即打印"))
                            {
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // On failure the settings form opens, so the account can be corrected.
                        DevMessageUtilities.ShowError("获取22电子面单单号失败，请检查22电子面单配置是否正确");
                        // The settings dialog opens modally. The fetch is not retried after it
                        // closes.
                        var frmAccount = new FrmSystemSetting();
                        frmAccount.ShowDialog();
                        return;
                    }
                }

                else if (elecAccountType == ElecAccountType.Elec118.ToDescription())
                {
                    //118代收电子面单
                    if (freshProductCount > 0)
                    {
                        DevMessageUtilities.ShowTips("生鲜订单请在系统设置中配置44电子面单获取单号打印");
                        return;
                    }

                    // The 118 account needs a 代收 amount. An empty box stops the request.
                    if (string.IsNullOrEmpty(this.txtGoodsPayment.Text))
                    {
                        this.txtGoodsPayment.Focus();
                        TooltipHelper.ShowTip(txtGoodsPayment, "代收金额必填");
                        return;
                    }
                    // After the 代收 check, this follows the same flow as the 22 branch: request,
                    // copy back, store, then offer a preview.
                    var elecInfo = BillPrintHelper.Get118ElecAccountEntity();
                    this.alertPrintInfo.Show(this.ParentForm, AppMessage.MSG0000, "正在获取118代收电子面单...");
                    var result = BasePrintBillManager.BatchGet118ElecBill(_list, elecInfo, ref requestUpList);
                    if (result != null && result.Any())
                    {
                        this.txtBillCode.Text = result.First().BillCode;
                        this.txtBigPen.Text = result.First().PrintMark;
                        this.txtJiBao.Text = result.First().JiBao;
                        #region 更新集合，保存本地，允许立即打印
                        _list.First().BillCode = this.txtBillCode.Text;
                        _list.First().PrintMark = this.txtBigPen.Text;
                        _list.First().JiBao = this.txtJiBao.Text;
                        var printBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                        if (!string.IsNullOrEmpty(this.PrintBillId))
                        {
                            result.First().Id = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.PrintBillId);
                            printBillManager.Update(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条118代收电子面单成功，已更新本地，是否立即打印"))
                            {
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        else
                        {
                            printBillManager.Add(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条118代收电子面单成功，已保存本地，是否立即打印"))
                            {
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        DevMessageUtilities.ShowError("获取118代收电子面单单号失败，请检查118代收电子面单配置是否正确");
                        var frmAccount = new FrmSystemSetting();
                        frmAccount.ShowDialog();
                        return;
                    }
                }
                else if (elecAccountType == ElecAccountType.Elec5882.ToDescription())
                {
                    //5882到付电子面单
                    if (freshProductCount > 0)
                    {
                        DevMessageUtilities.ShowTips("生鲜订单请在系统设置中配置44电子面单获取单号打印");
                        return;
                    }
                    // The 5882 account needs a 到付 amount.
                    if (string.IsNullOrEmpty(this.txtToPayMent.Text))
                    {
                        this.txtToPayMent.Focus();
                        TooltipHelper.ShowTip(txtToPayMent, "到付金额必填");
                        return;
                    }
                    // Same flow as the 118 branch, but the 到付 box is required instead of 代收.
                    var elecInfo = BillPrintHelper.Get5882ElecAccountEntity();
                    this.alertPrintInfo.Show(this.ParentForm, AppMessage.MSG0000, "正在获取5882到付电子面单...");
                    var result = BasePrintBillManager.BatchGet5882ElecBill(_list, elecInfo, ref requestUpList);
                    if (result != null && result.Any())
                    {
                        this.txtBillCode.Text = result.First().BillCode;
                        this.txtBigPen.Text = result.First().PrintMark;
                        this.txtJiBao.Text = result.First().JiBao;
                        #region 更新集合，保存本地，允许立即打印
                        _list.First().BillCode = this.txtBillCode.Text;
                        _list.First().PrintMark = this.txtBigPen.Text;
                        _list.First().JiBao = this.txtJiBao.Text;
                        var printBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                        if (!string.IsNullOrEmpty(this.PrintBillId))
                        {
                            result.First().Id = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.PrintBillId);
                            printBillManager.Update(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条5882到付电子面单成功，已更新本地，是否立即打印"))
                            {
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        else
                        {
                            printBillManager.Add(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条5882到付电子面单成功，已保存本地，是否立即打印"))
                            {
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        DevMessageUtilities.ShowError("获取5882到付电子面单单号失败，请检查5882到付电子面单配置是否正确");
                        var frmAccount = new FrmSystemSetting();
                        frmAccount.ShowDialog();
                        return;
                    }
                }
                else if (elecAccountType == ElecAccountType.Elec77.ToDescription())
                {
                    //快宝77电子面单
                    if (freshProductCount > 0)
                    {
                        DevMessageUtilities.ShowTips("生鲜订单请在系统设置中配置44电子面单获取单号打印");
                        return;
                    }
                    // Settings for this account type. A null entity or a missing value sends the
                    // user to settings without a request.
                    var kuaiBaoInfo = BillPrintHelper.GetKuaiBaoElecUserInfoEntity();
                    // The account needs both a user code and a mobile. Otherwise the user is sent
                    // to settings.
                    if (kuaiBaoInfo != null && !string.IsNullOrEmpty(kuaiBaoInfo.UserCode) && !string.IsNullOrEmpty(kuaiBaoInfo.UserMobile))
                    {
                        // Every entity in _list gets the account's code and phone before the
                        // request.
                        foreach (var dr in _list)
                        {
                            // The assignee code and phone are overwritten with the account's
                            // values for this request.
                            dr.AssignManCode = kuaiBaoInfo.UserCode;
                            dr.AssignManPhone = kuaiBaoInfo.UserMobile;
                        }
                        this.alertPrintInfo.Show(this.ParentForm, AppMessage.MSG0000, "正在获取快宝77电子面单...");

                        // The result is a list of BasePrintBillEntity, and only its first entry is
                        // copied back.
                        List<BasePrintBillEntity> result = BasePrintBillManager.BatchGetKuaiBao77ElecBill(_list, kuaiBaoInfo, ref requestUpList);
                        if (result != null && result.Any())
                        {
                            this.txtBillCode.Text = result.First().BillCode;
                            this.txtBigPen.Text = result.First().PrintMark;
                            this.txtJiBao.Text = result.First().JiBao;
                            #region 更新集合，保存本地，允许立即打印
                            _list.First().BillCode = this.txtBillCode.Text;
                            _list.First().PrintMark = this.txtBigPen.Text;
                            _list.First().JiBao = this.txtJiBao.Text;
                            var printBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                            if (!string.IsNullOrEmpty(this.PrintBillId))
                            {
                                result.First().Id = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.PrintBillId);
                                printBillManager.Update(result.First());
                                // This branch and the 33 branch report success without offering an
                                // immediate print.
                                DevMessageUtilities.ShowTips("获取1条77电子面单成功，已更新本地");
                            }
                            else
                            {
                                printBillManager.Add(result.First());
                                DevMessageUtilities.ShowTips("获取1条77电子面单成功，已保存本地");
                            }
                            #endregion
                        }
                        else
                        {
                            DevMessageUtilities.ShowError("获取77电子面单单号失败，请检查77电子面单配置是否正确");
                            var frmAccount = new FrmSystemSetting();
                            frmAccount.ShowDialog();
                            return;
                        }
                    }
                    else
                    {
                        // Settings open after a tip that names the menu path. No failure message
                        // is shown.
                        DevMessageUtilities.ShowTips("请在【系统设置】-【电子面单账号配置】，配置77电子面单账号信息");
                        var frmAccount = new FrmSystemSetting();
                        frmAccount.ShowDialog();
                    }
                }
                else if (elecAccountType == ElecAccountType.Elec33.ToDescription())
                {
                    //菜鸟33电子面单
                    if (freshProductCount > 0)
                    {
                        DevMessageUtilities.ShowTips("生鲜订单请在系统设置中配置44电子面单获取单号打印");
                        return;
                    }
                    var caiNiaoInfo = BillPrintHelper.GetCaiNiaoElecUserInfoEntity();
                    // The account needs both an access token and a company code.
                    if (caiNiaoInfo != null && !string.IsNullOrEmpty(caiNiaoInfo.AccessToken) && !string.IsNullOrEmpty(caiNiaoInfo.CompanyCode))
                    {
                        // Entities that already carry an assignee keep it, unlike in the 77
                        // branch.
                        foreach (var dr in _list)
                        {
                            // The current user is filled in only where no assignee is set yet.
                            if (string.IsNullOrEmpty(dr.AssignManCode))
                            {
                                dr.AssignManCode = BaseSystemInfo.UserInfo.Code;
                                dr.AssignManPhone = Config.CurrentUserContact.Mobile;
                                dr.AssignMan = BaseSystemInfo.UserInfo.RealName;
                            }
                        }
                        this.alertPrintInfo.Show(this.ParentForm, AppMessage.MSG0000, "正在获取菜鸟33电子面单...");

                        List<BasePrintBillEntity> result = BasePrintBillManager.BatchGetCaiNiao33ElecBill(_list, caiNiaoInfo, ref requestUpList);
                        if (result != null && result.Any())
                        {
                            this.txtBillCode.Text = result.First().BillCode;
                            this.txtBigPen.Text = result.First().PrintMark;
                            this.txtJiBao.Text = result.First().JiBao;
                            #region 更新集合，保存本地，允许立即打印
                            _list.First().BillCode = this.txtBillCode.Text;
                            _list.First().PrintMark = this.txtBigPen.Text;
                            _list.First().JiBao = this.txtJiBao.Text;
                            var printBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                            if (!string.IsNullOrEmpty(this.PrintBillId))
                            {
                                result.First().Id = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.PrintBillId);
                                printBillManager.Update(result.First());
                                DevMessageUtilities.ShowTips("获取1条33电子面单成功，已更新本地");
                            }
                            else
                            {
                                printBillManager.Add(result.First());
                                DevMessageUtilities.ShowTips("获取1条33电子面单成功，已保存本地");
                            }
                            #endregion
                        }
                        else
                        {
                            DevMessageUtilities.ShowError("获取33电子面单单号失败，请检查33电子面单配置是否正确");
                            var frmAccount = new FrmSystemSetting();
                            frmAccount.ShowDialog();
                            return;
                        }
                    }
                    else
                    {
                        DevMessageUtilities.ShowTips("请在【系统设置】-【电子面单账号配置】，配置33电子面单账号信息");
                        var frmAccount = new FrmSystemSetting();
                        frmAccount.ShowDialog();
                    }
                }
                else if (elecAccountType == ElecAccountType.Elec44.ToDescription())
                {
                    //44电子面单
                    var elecInfo = BillPrintHelper.Get44ElecAccountEntity();
                    this.alertPrintInfo.Show(this.ParentForm, AppMessage.MSG0000, "正在获取44电子面单...");

                    // No amount box is required before this request.
                    var result = BasePrintBillManager.BatchGet44ElecBill(_list, elecInfo, ref requestUpList);
                    if (result != null && result.Any())
                    {
                        this.txtBillCode.Text = result.First().BillCode;
                        this.txtBigPen.Text = result.First().PrintMark;
                        this.txtJiBao.Text = result.First().JiBao;
                        #region 更新集合，保存本地，允许立即打印
                        _list.First().BillCode = this.txtBillCode.Text;
                        _list.First().PrintMark = this.txtBigPen.Text;
                        _list.First().JiBao = this.txtJiBao.Text;
                        var printBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                        if (!string.IsNullOrEmpty(this.PrintBillId))
                        {
                            result.First().Id = DotNet.Utilities.BaseBusinessLogic.ConvertToDecimal(this.PrintBillId);
                            printBillManager.Update(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条44电子面单成功，已更新到本地，是否立即打印"))
                            {
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        else
                        {
                            printBillManager.Add(result.First());
                            if (DevMessageUtilities.ConfirmYesNo("获取1条44电子面单成功，已保存本地，是否立即打印"))
                            {
                                this.btnPrintView_Click(this, null);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // On failure the settings dialog opens, as in the other branches.
                        DevMessageUtilities.ShowError("获取44电子面单失败，请检查44电子面单配置是否正确");
                        var frmAccount = new FrmSystemSetting();
                        frmAccount.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// 清空收件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearReceiveMan_Click(object sender, EventArgs e)
        {
            // Clears only the receiver fields plus mark and JiBao. The bill code and order number
            // stay.
            if (DevMessageUtilities.ConfirmYesNo("确定清空收件人信息？"))
            {
                this.txtReceivePhone.Text = "";
                this.txtReceiveAddress.Text = "";
                this.txtReceiveCompany.Text = "";
                this.txtReceiveMan.Text = "";
                this.dgvReceiveArea.Text = "";
                // The mark and JiBao belong to the receiver, so they are cleared with it.
                this.txtBigPen.Text = "";
                this.txtJiBao.Text = "";
                this.txtReceiveMan.Focus();
            }
        }

        /// <summary>
        /// 当前订单的单号ID
        /// </summary>
        public string PrintBillId
        {
            // A plain auto-property with no change notification. Save, BuildPrintEntity and
            // CheckElecInfo read it at call time, so it must be set before those actions run.
            get;
            set;
        }

        /// <summary>
        /// KeyDown fires before the pressed key reaches the text, so the length test sees the text
        /// without it. Example: with 11 digits typed, the check runs on the next key press.
        /// </summary>
        private void txtReceivePhone_KeyDown(object sender, KeyEventArgs e)
        {
            // On each key press, 11 or more characters trigger a mobile check. A valid number
            // opens the candidate popup, and any other case keeps focus in the box.
            if (this.txtReceivePhone.Text.Trim().Length >= 11)
            {
                // IsMobile decides the case. A valid number opens the popup, whose grid rows
                // GetSelectValue copies from.
                if (ValidateUtilities.IsMobile(this.txtReceivePhone.Text.Trim()))
                {
                    this.txtReceivePhone.ShowPopup();
                }
                else
                {
                    TooltipHelper.ShowTip(txtReceivePhone, "请填写正确的收件人电话");
                    // Setting ActiveControl and calling Focus keep the caret in the phone box.
                    this.ActiveControl = this.txtReceivePhone;
                    this.txtReceivePhone.Focus();
                }
            }
            else
            {
                this.ActiveControl = this.txtReceivePhone;
                this.txtReceivePhone.Focus();
            }
        }

        /// <summary>
        /// The sender phone box behaves the same way as the receiver one.
        /// </summary>
        private void txtSendPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.txtSendPhone.Text.Trim().Length >= 11)
            {
                if (ValidateUtilities.IsMobile(this.txtSendPhone.Text.Trim()))
                {
                    this.txtSendPhone.ShowPopup();
                }
                else
                {
                    TooltipHelper.ShowTip(txtSendPhone, "请填写正确的发件人电话");
                    this.ActiveControl = this.txtSendPhone;
                    this.txtSendPhone.Focus();
                }
            }
            else
            {
                this.ActiveControl = this.txtSendPhone;
                this.txtSendPhone.Focus();
            }
        }

        #region 选择值
        /// <summary>
        /// The sender must be a GridView, because GetSelectValue casts it.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // A row click fills the matching address block.
            GetSelectValue(sender);
        }

        /// <summary>
        /// 获取选中的结果
        /// </summary>
        private void GetSelectValue(object sender, bool closePopup = true)
        {
            // The focused row must be a BaseUserAddressEntity. Otherwise the cast gives null.
            GridView gridView = sender as GridView;
            BaseUserAddressEntity model = gridView.GetFocusedRow() as BaseUserAddressEntity;
            // The grid is identified by name: gridViewReceivePhone fills the receiver block, and
            // any other name fills the sender block.
            if (gridView.Name == "gridViewReceivePhone")
            {
                // The popup is closed first, then the area, name and address of the focused row
                // are copied into the block.
                if (closePopup)
                {
                    this.txtReceivePhone.ClosePopup();
                }
                // Here District fills the third part, whereas the chooser paths use County.
                this.dgvReceiveArea.Text = string.Format("{0}-{1}-{2}", model.Province, model.City, model.District);
                this.txtReceiveMan.Text = model.RealName;
                this.txtReceiveAddress.Text = model.Address;
            }
            else
            {
                if (closePopup)
                {
                    this.txtSendPhone.ClosePopup();
                }
                this.dgvSendArea.Text = string.Format("{0}-{1}-{2}", model.Province, model.City, model.District);
                this.txtSendMan.Text = model.RealName;
                this.txtSendAddress.Text = model.Address;
            }
        }
        #endregion
        #region Web组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.cmbGoodsName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBillCode = new DevExpress.XtraEditors.LabelControl();
            this.groupReceiveMan = new DevExpress.XtraEditors.GroupControl();
            this.txtReceivePhone = new DevExpress.XtraEditors.PopupContainerEdit();
            this.txtReceiveCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dgvReceiveArea = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimpleSpelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtReceiveAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblReceiveAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblReceiveArea = new DevExpress.XtraEditors.LabelControl();
            this.lblReceivePhone = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiveMan = new DevExpress.XtraEditors.TextEdit();
            this.lblReceiveMan = new DevExpress.XtraEditors.LabelControl();
            this.ckChooseReceiveMan = new System.Windows.Forms.CheckBox();
            this.ckSaveRecMan = new System.Windows.Forms.CheckBox();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblToPayMent = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsPayMent = new DevExpress.XtraEditors.LabelControl();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.groupSendMan = new DevExpress.XtraEditors.GroupControl();
            this.txtSendPhone = new DevExpress.XtraEditors.PopupContainerEdit();
            this.txtSendCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dgvSendArea = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dbFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dbSimpleSpelling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dbId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSendAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblSendArea = new DevExpress.XtraEditors.LabelControl();
            this.lblSendPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtSendMan = new DevExpress.XtraEditors.TextEdit();
            this.lblSendMan = new DevExpress.XtraEditors.LabelControl();
            this.txtSendAddress = new DevExpress.XtraEditors.TextEdit();
            this.ckGetDefaultSendMan = new System.Windows.Forms.CheckBox();
            this.ckChooseSendMan = new System.Windows.Forms.CheckBox();
            this.ckSaveSendMan = new System.Windows.Forms.CheckBox();
            this.txtGoodsWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsPayment = new DevExpress.XtraEditors.TextEdit();
            this.txtToPayMent = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBigPen = new DevExpress.XtraEditors.TextEdit();
            this.cmbPrintNumber = new DevExpress.XtraEditors.SpinEdit();
            this.btnGetElecBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyBillCode = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.alertPrintInfo = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.btnClearReceiveMan = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateBigPen = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyOrderId = new DevExpress.XtraEditors.SimpleButton();
            this.txtJiBao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtSendAllInfo = new DevExpress.XtraEditors.TextEdit();
            this.btnSendAllInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lblSendAllInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblReceiveAllInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiveAllInfo = new DevExpress.XtraEditors.TextEdit();
            this.btnReceiveAllInfo = new DevExpress.XtraEditors.SimpleButton();
            this.gcAddress = new DevExpress.XtraEditors.GroupControl();
            this.btnBaiduAddress = new DevExpress.XtraEditors.SimpleButton();
            this.lblIdCard = new DevExpress.XtraEditors.LabelControl();
            this.txtIdCard = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblTranFee = new DevExpress.XtraEditors.LabelControl();
            this.txtTranFee = new DevExpress.XtraEditors.TextEdit();
            this.btnClearBillCodeAndOrderNumber = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustomerList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSetDefaultInfoByAddBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadDefaultConfigData = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReceiveMan)).BeginInit();
            this.groupReceiveMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiveArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSendMan)).BeginInit();
            this.groupSendMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSendArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPayMent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBigPen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiBao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAllInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAllInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddress)).BeginInit();
            this.gcAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbGoodsName
            // 
            this.cmbGoodsName.EditValue = "物品";
            this.cmbGoodsName.Location = new System.Drawing.Point(69, 315);
            this.cmbGoodsName.Name = "cmbGoodsName";
            this.cmbGoodsName.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.cmbGoodsName.Properties.Appearance.Options.UseBackColor = true;
            this.cmbGoodsName.Properties.MaxLength = 50;
            this.cmbGoodsName.Size = new System.Drawing.Size(111, 20);
            this.cmbGoodsName.TabIndex = 13;
            // 
            // lblBillCode
            // 
            this.lblBillCode.Location = new System.Drawing.Point(420, 147);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(52, 14);
            this.lblBillCode.TabIndex = 6;
            this.lblBillCode.Text = "运单编号:";
            // 
            // groupReceiveMan
            // 
            this.groupReceiveMan.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupReceiveMan.Appearance.Options.UseBackColor = true;
            this.groupReceiveMan.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupReceiveMan.AppearanceCaption.Options.UseFont = true;
            this.groupReceiveMan.Controls.Add(this.txtReceivePhone);
            this.groupReceiveMan.Controls.Add(this.txtReceiveCompany);
            this.groupReceiveMan.Controls.Add(this.labelControl2);
            this.groupReceiveMan.Controls.Add(this.dgvReceiveArea);
            this.groupReceiveMan.Controls.Add(this.txtReceiveAddress);
            this.groupReceiveMan.Controls.Add(this.lblReceiveAddress);
            this.groupReceiveMan.Controls.Add(this.lblReceiveArea);
            this.groupReceiveMan.Controls.Add(this.lblReceivePhone);
            this.groupReceiveMan.Controls.Add(this.txtReceiveMan);
            this.groupReceiveMan.Controls.Add(this.lblReceiveMan);
            this.groupReceiveMan.Controls.Add(this.ckChooseReceiveMan);
            this.groupReceiveMan.Location = new System.Drawing.Point(413, 172);
            this.groupReceiveMan.Name = "groupReceiveMan";
            this.groupReceiveMan.Size = new System.Drawing.Size(404, 137);
            this.groupReceiveMan.TabIndex = 11;
            this.groupReceiveMan.Text = "收件人信息";
            // 
            // txtReceivePhone
            // 
            this.txtReceivePhone.Location = new System.Drawing.Point(262, 27);
            this.txtReceivePhone.Name = "txtReceivePhone";
            this.txtReceivePhone.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtReceivePhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivePhone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtReceivePhone.Size = new System.Drawing.Size(120, 20);
            this.txtReceivePhone.TabIndex = 6;
            this.txtReceivePhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReceivePhone_KeyDown);
            // 
            // txtReceiveCompany
            // 
            this.txtReceiveCompany.Location = new System.Drawing.Point(64, 112);
            this.txtReceiveCompany.Name = "txtReceiveCompany";
            this.txtReceiveCompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiveCompany.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiveCompany.Properties.Mask.BeepOnError = true;
            this.txtReceiveCompany.Properties.MaxLength = 50;
            this.txtReceiveCompany.Properties.NullValuePrompt = "请输入收件人公司";
            this.txtReceiveCompany.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiveCompany.Size = new System.Drawing.Size(318, 20);
            this.txtReceiveCompany.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "收件公司:";
            // 
            // dgvReceiveArea
            // 
            this.dgvReceiveArea.Location = new System.Drawing.Point(64, 56);
            this.dgvReceiveArea.Name = "dgvReceiveArea";
            this.dgvReceiveArea.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvReceiveArea.Properties.Appearance.Options.UseBackColor = true;
            this.dgvReceiveArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dgvReceiveArea.Properties.MaxLength = 50;
            this.dgvReceiveArea.Properties.NullText = "";
            this.dgvReceiveArea.Properties.NullValuePrompt = "格式：江苏省-苏州市-吴中区";
            this.dgvReceiveArea.Properties.NullValuePromptShowForEmptyValue = true;
            this.dgvReceiveArea.Properties.View = this.gridView6;
            this.dgvReceiveArea.Size = new System.Drawing.Size(318, 20);
            this.dgvReceiveArea.TabIndex = 7;
            this.dgvReceiveArea.Leave += new System.EventHandler(this.dgvReceiveArea_Leave);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFullName,
            this.colSimpleSpelling,
            this.colId});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "区域名称";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 0;
            this.colFullName.Width = 260;
            // 
            // colSimpleSpelling
            // 
            this.colSimpleSpelling.Caption = "区县简拼";
            this.colSimpleSpelling.FieldName = "SimpleSpelling";
            this.colSimpleSpelling.Name = "colSimpleSpelling";
            this.colSimpleSpelling.Visible = true;
            this.colSimpleSpelling.VisibleIndex = 1;
            this.colSimpleSpelling.Width = 124;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // txtReceiveAddress
            // 
            this.txtReceiveAddress.Location = new System.Drawing.Point(64, 87);
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtReceiveAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiveAddress.Properties.MaxLength = 100;
            this.txtReceiveAddress.Properties.NullValuePrompt = "最少三个字符，最多五十个字符，不可以全英文、全数字";
            this.txtReceiveAddress.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiveAddress.Size = new System.Drawing.Size(318, 20);
            this.txtReceiveAddress.TabIndex = 8;
            this.txtReceiveAddress.Leave += new System.EventHandler(this.txtReceiveAddress_Leave);
            // 
            // lblReceiveAddress
            // 
            this.lblReceiveAddress.Location = new System.Drawing.Point(9, 87);
            this.lblReceiveAddress.Name = "lblReceiveAddress";
            this.lblReceiveAddress.Size = new System.Drawing.Size(52, 14);
            this.lblReceiveAddress.TabIndex = 2;
            this.lblReceiveAddress.Text = "街道地址:";
            // 
            // lblReceiveArea
            // 
            this.lblReceiveArea.Location = new System.Drawing.Point(9, 58);
            this.lblReceiveArea.Name = "lblReceiveArea";
            this.lblReceiveArea.Size = new System.Drawing.Size(52, 14);
            this.lblReceiveArea.TabIndex = 1;
            this.lblReceiveArea.Text = "收件区域:";
            // 
            // lblReceivePhone
            // 
            this.lblReceivePhone.Location = new System.Drawing.Point(208, 29);
            this.lblReceivePhone.Name = "lblReceivePhone";
            this.lblReceivePhone.Size = new System.Drawing.Size(52, 14);
            this.lblReceivePhone.TabIndex = 5;
            this.lblReceivePhone.Text = "收件电话:";
            // 
            // txtReceiveMan
            // 
            this.txtReceiveMan.Location = new System.Drawing.Point(64, 27);
            this.txtReceiveMan.Name = "txtReceiveMan";
            this.txtReceiveMan.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtReceiveMan.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiveMan.Properties.MaxLength = 50;
            this.txtReceiveMan.Properties.NullValuePrompt = "请输入收件人姓名";
            this.txtReceiveMan.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiveMan.Size = new System.Drawing.Size(126, 20);
            this.txtReceiveMan.TabIndex = 4;
            // 
            // lblReceiveMan
            // 
            this.lblReceiveMan.Location = new System.Drawing.Point(21, 29);
            this.lblReceiveMan.Name = "lblReceiveMan";
            this.lblReceiveMan.Size = new System.Drawing.Size(40, 14);
            this.lblReceiveMan.TabIndex = 0;
            this.lblReceiveMan.Text = "收件人:";
            // 
            // ckChooseReceiveMan
            // 
            this.ckChooseReceiveMan.AutoSize = true;
            this.ckChooseReceiveMan.Location = new System.Drawing.Point(313, 3);
            this.ckChooseReceiveMan.Name = "ckChooseReceiveMan";
            this.ckChooseReceiveMan.Size = new System.Drawing.Size(86, 18);
            this.ckChooseReceiveMan.TabIndex = 10;
            this.ckChooseReceiveMan.Text = "选择收件人";
            this.ckChooseReceiveMan.UseVisualStyleBackColor = true;
            this.ckChooseReceiveMan.CheckedChanged += new System.EventHandler(this.ckChooseReceiveMan_CheckedChanged);
            // 
            // ckSaveRecMan
            // 
            this.ckSaveRecMan.AutoSize = true;
            this.ckSaveRecMan.Location = new System.Drawing.Point(717, 149);
            this.ckSaveRecMan.Name = "ckSaveRecMan";
            this.ckSaveRecMan.Size = new System.Drawing.Size(110, 18);
            this.ckSaveRecMan.TabIndex = 13;
            this.ckSaveRecMan.Text = "保存常用收件人";
            this.ckSaveRecMan.UseVisualStyleBackColor = true;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(347, 345);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(28, 14);
            this.lblRemark.TabIndex = 26;
            this.lblRemark.Text = "备注:";
            // 
            // lblToPayMent
            // 
            this.lblToPayMent.Location = new System.Drawing.Point(442, 318);
            this.lblToPayMent.Name = "lblToPayMent";
            this.lblToPayMent.Size = new System.Drawing.Size(40, 14);
            this.lblToPayMent.TabIndex = 18;
            this.lblToPayMent.Text = "到付款:";
            // 
            // lblGoodsPayMent
            // 
            this.lblGoodsPayMent.Location = new System.Drawing.Point(324, 318);
            this.lblGoodsPayMent.Name = "lblGoodsPayMent";
            this.lblGoodsPayMent.Size = new System.Drawing.Size(52, 14);
            this.lblGoodsPayMent.TabIndex = 16;
            this.lblGoodsPayMent.Text = "代收货款:";
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(191, 318);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(75, 14);
            this.lblWeight.TabIndex = 14;
            this.lblWeight.Text = "物品重量(kg):";
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(13, 318);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(52, 14);
            this.lblGoodsType.TabIndex = 12;
            this.lblGoodsType.Text = "物品类型:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(378, 343);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(309, 20);
            this.txtRemark.TabIndex = 27;
            // 
            // txtBillCode
            // 
            this.txtBillCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBillCode.Location = new System.Drawing.Point(477, 143);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtBillCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Properties.Mask.EditMask = "[0-9]*";
            this.txtBillCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillCode.Properties.MaxLength = 12;
            this.txtBillCode.Size = new System.Drawing.Size(126, 20);
            this.txtBillCode.TabIndex = 7;
            // 
            // groupSendMan
            // 
            this.groupSendMan.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupSendMan.Appearance.Options.UseBackColor = true;
            this.groupSendMan.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupSendMan.AppearanceCaption.Options.UseFont = true;
            this.groupSendMan.Controls.Add(this.txtSendPhone);
            this.groupSendMan.Controls.Add(this.txtSendCompany);
            this.groupSendMan.Controls.Add(this.labelControl1);
            this.groupSendMan.Controls.Add(this.dgvSendArea);
            this.groupSendMan.Controls.Add(this.lblSendAddress);
            this.groupSendMan.Controls.Add(this.lblSendArea);
            this.groupSendMan.Controls.Add(this.lblSendPhone);
            this.groupSendMan.Controls.Add(this.txtSendMan);
            this.groupSendMan.Controls.Add(this.lblSendMan);
            this.groupSendMan.Controls.Add(this.txtSendAddress);
            this.groupSendMan.Controls.Add(this.ckGetDefaultSendMan);
            this.groupSendMan.Controls.Add(this.ckChooseSendMan);
            this.groupSendMan.Location = new System.Drawing.Point(3, 172);
            this.groupSendMan.Name = "groupSendMan";
            this.groupSendMan.Size = new System.Drawing.Size(404, 137);
            this.groupSendMan.TabIndex = 10;
            this.groupSendMan.Text = "寄件人信息";
            // 
            // txtSendPhone
            // 
            this.txtSendPhone.Location = new System.Drawing.Point(262, 27);
            this.txtSendPhone.Name = "txtSendPhone";
            this.txtSendPhone.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtSendPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendPhone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSendPhone.Size = new System.Drawing.Size(120, 20);
            this.txtSendPhone.TabIndex = 6;
            this.txtSendPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendPhone_KeyDown);
            // 
            // txtSendCompany
            // 
            this.txtSendCompany.Location = new System.Drawing.Point(64, 112);
            this.txtSendCompany.Name = "txtSendCompany";
            this.txtSendCompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSendCompany.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendCompany.Properties.Mask.BeepOnError = true;
            this.txtSendCompany.Properties.MaxLength = 50;
            this.txtSendCompany.Properties.NullValuePrompt = "请输入寄件人公司";
            this.txtSendCompany.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSendCompany.Size = new System.Drawing.Size(318, 20);
            this.txtSendCompany.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 112);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "寄件公司:";
            // 
            // dgvSendArea
            // 
            this.dgvSendArea.Location = new System.Drawing.Point(64, 57);
            this.dgvSendArea.Name = "dgvSendArea";
            this.dgvSendArea.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvSendArea.Properties.Appearance.Options.UseBackColor = true;
            this.dgvSendArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dgvSendArea.Properties.MaxLength = 50;
            this.dgvSendArea.Properties.NullText = "";
            this.dgvSendArea.Properties.NullValuePrompt = "格式：江苏省-苏州市-吴中区";
            this.dgvSendArea.Properties.NullValuePromptShowForEmptyValue = true;
            this.dgvSendArea.Properties.View = this.gridLookUpEdit1View;
            this.dgvSendArea.Size = new System.Drawing.Size(318, 20);
            this.dgvSendArea.TabIndex = 7;
            this.dgvSendArea.Leave += new System.EventHandler(this.dgvSendArea_Leave);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dbFullName,
            this.dbSimpleSpelling,
            this.dbId});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // dbFullName
            // 
            this.dbFullName.Caption = "区域名称";
            this.dbFullName.FieldName = "FullName";
            this.dbFullName.Name = "dbFullName";
            this.dbFullName.Visible = true;
            this.dbFullName.VisibleIndex = 0;
            this.dbFullName.Width = 260;
            // 
            // dbSimpleSpelling
            // 
            this.dbSimpleSpelling.Caption = "区县简拼";
            this.dbSimpleSpelling.FieldName = "SimpleSpelling";
            this.dbSimpleSpelling.Name = "dbSimpleSpelling";
            this.dbSimpleSpelling.Visible = true;
            this.dbSimpleSpelling.VisibleIndex = 1;
            this.dbSimpleSpelling.Width = 124;
            // 
            // dbId
            // 
            this.dbId.Caption = "Id";
            this.dbId.FieldName = "Id";
            this.dbId.Name = "dbId";
            // 
            // lblSendAddress
            // 
            this.lblSendAddress.Location = new System.Drawing.Point(10, 87);
            this.lblSendAddress.Name = "lblSendAddress";
            this.lblSendAddress.Size = new System.Drawing.Size(52, 14);
            this.lblSendAddress.TabIndex = 2;
            this.lblSendAddress.Text = "街道地址:";
            // 
            // lblSendArea
            // 
            this.lblSendArea.Location = new System.Drawing.Point(10, 58);
            this.lblSendArea.Name = "lblSendArea";
            this.lblSendArea.Size = new System.Drawing.Size(52, 14);
            this.lblSendArea.TabIndex = 1;
            this.lblSendArea.Text = "寄件区域:";
            // 
            // lblSendPhone
            // 
            this.lblSendPhone.Location = new System.Drawing.Point(208, 29);
            this.lblSendPhone.Name = "lblSendPhone";
            this.lblSendPhone.Size = new System.Drawing.Size(52, 14);
            this.lblSendPhone.TabIndex = 5;
            this.lblSendPhone.Text = "寄件电话:";
            // 
            // txtSendMan
            // 
            this.txtSendMan.Location = new System.Drawing.Point(64, 27);
            this.txtSendMan.Name = "txtSendMan";
            this.txtSendMan.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtSendMan.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendMan.Properties.Mask.BeepOnError = true;
            this.txtSendMan.Properties.MaxLength = 50;
            this.txtSendMan.Properties.NullValuePrompt = "请输入寄件人姓名";
            this.txtSendMan.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSendMan.Size = new System.Drawing.Size(126, 20);
            this.txtSendMan.TabIndex = 4;
            // 
            // lblSendMan
            // 
            this.lblSendMan.Location = new System.Drawing.Point(22, 29);
            this.lblSendMan.Name = "lblSendMan";
            this.lblSendMan.Size = new System.Drawing.Size(40, 14);
            this.lblSendMan.TabIndex = 0;
            this.lblSendMan.Text = "寄件人:";
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new System.Drawing.Point(64, 87);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtSendAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendAddress.Properties.MaxLength = 100;
            this.txtSendAddress.Properties.NullValuePrompt = "最少三个字符，最多五十个字符，不可以全英文、全数字";
            this.txtSendAddress.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSendAddress.Size = new System.Drawing.Size(318, 20);
            this.txtSendAddress.TabIndex = 8;
            this.txtSendAddress.Leave += new System.EventHandler(this.txtSendAddress_Leave);
            // 
            // ckGetDefaultSendMan
            // 
            this.ckGetDefaultSendMan.AutoSize = true;
            this.ckGetDefaultSendMan.Location = new System.Drawing.Point(83, 3);
            this.ckGetDefaultSendMan.Name = "ckGetDefaultSendMan";
            this.ckGetDefaultSendMan.Size = new System.Drawing.Size(110, 18);
            this.ckGetDefaultSendMan.TabIndex = 10;
            this.ckGetDefaultSendMan.Text = "加载默认发件人";
            this.ckGetDefaultSendMan.UseVisualStyleBackColor = true;
            this.ckGetDefaultSendMan.CheckedChanged += new System.EventHandler(this.ckGetDefaultSendMan_CheckedChanged);
            // 
            // ckChooseSendMan
            // 
            this.ckChooseSendMan.AutoSize = true;
            this.ckChooseSendMan.Location = new System.Drawing.Point(296, 3);
            this.ckChooseSendMan.Name = "ckChooseSendMan";
            this.ckChooseSendMan.Size = new System.Drawing.Size(86, 18);
            this.ckChooseSendMan.TabIndex = 11;
            this.ckChooseSendMan.Text = "选择发件人";
            this.ckChooseSendMan.UseVisualStyleBackColor = true;
            this.ckChooseSendMan.CheckedChanged += new System.EventHandler(this.ckChooseSendMan_CheckedChanged);
            // 
            // ckSaveSendMan
            // 
            this.ckSaveSendMan.AutoSize = true;
            this.ckSaveSendMan.Location = new System.Drawing.Point(612, 149);
            this.ckSaveSendMan.Name = "ckSaveSendMan";
            this.ckSaveSendMan.Size = new System.Drawing.Size(110, 18);
            this.ckSaveSendMan.TabIndex = 12;
            this.ckSaveSendMan.Text = "保存常用发件人";
            this.ckSaveSendMan.UseVisualStyleBackColor = true;
            // 
            // txtGoodsWeight
            // 
            this.txtGoodsWeight.EditValue = "";
            this.txtGoodsWeight.Location = new System.Drawing.Point(268, 315);
            this.txtGoodsWeight.Name = "txtGoodsWeight";
            this.txtGoodsWeight.Properties.Mask.BeepOnError = true;
            this.txtGoodsWeight.Properties.Mask.EditMask = "[0-9]+(\\.[0-9]{1,2})?";
            this.txtGoodsWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGoodsWeight.Properties.MaxLength = 5;
            this.txtGoodsWeight.Size = new System.Drawing.Size(48, 20);
            this.txtGoodsWeight.TabIndex = 15;
            // 
            // txtGoodsPayment
            // 
            this.txtGoodsPayment.EditValue = "";
            this.txtGoodsPayment.Location = new System.Drawing.Point(378, 315);
            this.txtGoodsPayment.Name = "txtGoodsPayment";
            this.txtGoodsPayment.Properties.Mask.BeepOnError = true;
            this.txtGoodsPayment.Properties.Mask.EditMask = "[0-9]+(\\.[0-9]{1,2})?";
            this.txtGoodsPayment.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGoodsPayment.Properties.MaxLength = 10;
            this.txtGoodsPayment.Size = new System.Drawing.Size(55, 20);
            this.txtGoodsPayment.TabIndex = 17;
            // 
            // txtToPayMent
            // 
            this.txtToPayMent.EditValue = "";
            this.txtToPayMent.Location = new System.Drawing.Point(486, 315);
            this.txtToPayMent.Name = "txtToPayMent";
            this.txtToPayMent.Properties.Mask.BeepOnError = true;
            this.txtToPayMent.Properties.Mask.EditMask = "[0-9]+(\\.[0-9]{1,2})?";
            this.txtToPayMent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToPayMent.Properties.MaxLength = 10;
            this.txtToPayMent.Size = new System.Drawing.Size(54, 20);
            this.txtToPayMent.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Location = new System.Drawing.Point(693, 341);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 22);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "保存本地(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSaveBill_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(549, 318);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 14);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "大头笔:";
            // 
            // txtBigPen
            // 
            this.txtBigPen.Location = new System.Drawing.Point(595, 315);
            this.txtBigPen.Name = "txtBigPen";
            this.txtBigPen.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBigPen.Properties.Appearance.Options.UseBackColor = true;
            this.txtBigPen.Properties.Mask.BeepOnError = true;
            this.txtBigPen.Properties.MaxLength = 50;
            this.txtBigPen.Properties.NullValuePrompt = "大头笔";
            this.txtBigPen.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBigPen.Size = new System.Drawing.Size(92, 20);
            this.txtBigPen.TabIndex = 21;
            // 
            // cmbPrintNumber
            // 
            this.cmbPrintNumber.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cmbPrintNumber.Location = new System.Drawing.Point(777, 341);
            this.cmbPrintNumber.Name = "cmbPrintNumber";
            this.cmbPrintNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbPrintNumber.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.cmbPrintNumber.Properties.Mask.BeepOnError = true;
            this.cmbPrintNumber.Properties.Mask.EditMask = "[0-9]+?";
            this.cmbPrintNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cmbPrintNumber.Size = new System.Drawing.Size(40, 20);
            toolTipTitleItem1.Text = "提示信息";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "同一个收件人需要打印很多分货物,可以采用这种方式";
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbPrintNumber.SuperTip = superToolTip1;
            this.cmbPrintNumber.TabIndex = 29;
            // 
            // btnGetElecBill
            // 
            this.btnGetElecBill.Location = new System.Drawing.Point(92, 373);
            this.btnGetElecBill.Name = "btnGetElecBill";
            this.btnGetElecBill.Size = new System.Drawing.Size(80, 43);
            toolTipTitleItem2.Text = "系统提示";
            superToolTip2.Items.Add(toolTipTitleItem2);
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "获取电子面单之前一定要填写好完整的发件人和收件人的信息，保证信息都正确，才可以获取到电子面单号，否则获取不到";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnGetElecBill.SuperTip = superToolTip2;
            this.btnGetElecBill.TabIndex = 34;
            this.btnGetElecBill.Text = "获取电子面单";
            this.btnGetElecBill.ToolTip = "房间爱上了解放路口 来访记录是咖啡机  ";
            this.btnGetElecBill.Click += new System.EventHandler(this.btnGetElecBill_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Location = new System.Drawing.Point(179, 373);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(63, 43);
            this.btnPrintView.TabIndex = 35;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(249, 373);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 43);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "直接打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnShowImage
            // 
            this.btnShowImage.Location = new System.Drawing.Point(319, 373);
            this.btnShowImage.Name = "btnShowImage";
            this.btnShowImage.Size = new System.Drawing.Size(63, 43);
            this.btnShowImage.TabIndex = 37;
            this.btnShowImage.Text = "查看底单";
            this.btnShowImage.Click += new System.EventHandler(this.btnShowImage_Click);
            // 
            // btnCopyBillCode
            // 
            this.btnCopyBillCode.Location = new System.Drawing.Point(389, 373);
            this.btnCopyBillCode.Name = "btnCopyBillCode";
            this.btnCopyBillCode.Size = new System.Drawing.Size(72, 43);
            this.btnCopyBillCode.TabIndex = 38;
            this.btnCopyBillCode.Text = "复制运单号";
            this.btnCopyBillCode.Click += new System.EventHandler(this.btnCopyBillCode_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(25, 147);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "订单号:";
            // 
            // alertPrintInfo
            // 
            this.alertPrintInfo.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.FadeIn;
            // 
            // btnClearReceiveMan
            // 
            this.btnClearReceiveMan.Location = new System.Drawing.Point(549, 373);
            this.btnClearReceiveMan.Name = "btnClearReceiveMan";
            this.btnClearReceiveMan.Size = new System.Drawing.Size(84, 43);
            this.btnClearReceiveMan.TabIndex = 40;
            this.btnClearReceiveMan.Text = "清空收件人";
            this.btnClearReceiveMan.Click += new System.EventHandler(this.btnClearReceiveMan_Click);
            // 
            // btnUpdateBigPen
            // 
            this.btnUpdateBigPen.Location = new System.Drawing.Point(640, 373);
            this.btnUpdateBigPen.Name = "btnUpdateBigPen";
            this.btnUpdateBigPen.Size = new System.Drawing.Size(71, 43);
            this.btnUpdateBigPen.TabIndex = 0;
            this.btnUpdateBigPen.Text = "更新大头笔";
            this.btnUpdateBigPen.Click += new System.EventHandler(this.btnUpdateBigPen_Click);
            // 
            // btnCopyOrderId
            // 
            this.btnCopyOrderId.Location = new System.Drawing.Point(468, 373);
            this.btnCopyOrderId.Name = "btnCopyOrderId";
            this.btnCopyOrderId.Size = new System.Drawing.Size(74, 43);
            this.btnCopyOrderId.TabIndex = 39;
            this.btnCopyOrderId.Text = "复制订单号";
            this.btnCopyOrderId.Click += new System.EventHandler(this.btnCopyOrderId_Click);
            // 
            // txtJiBao
            // 
            this.txtJiBao.Location = new System.Drawing.Point(726, 315);
            this.txtJiBao.Name = "txtJiBao";
            this.txtJiBao.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtJiBao.Properties.Appearance.Options.UseBackColor = true;
            this.txtJiBao.Properties.Mask.BeepOnError = true;
            this.txtJiBao.Properties.MaxLength = 50;
            this.txtJiBao.Properties.NullValuePrompt = "集包";
            this.txtJiBao.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtJiBao.Size = new System.Drawing.Size(92, 20);
            this.txtJiBao.TabIndex = 23;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(694, 318);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 14);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "集包:";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // txtSendAllInfo
            // 
            this.txtSendAllInfo.Location = new System.Drawing.Point(70, 34);
            this.txtSendAllInfo.Name = "txtSendAllInfo";
            this.txtSendAllInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSendAllInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendAllInfo.Properties.Appearance.Options.UseBackColor = true;
            this.txtSendAllInfo.Properties.Appearance.Options.UseFont = true;
            this.txtSendAllInfo.Properties.MaxLength = 100;
            this.txtSendAllInfo.Properties.NullValuePrompt = "张三，13111111111，江苏省 苏州市 吴中区 示例镇 示例村1号 ，215100";
            this.txtSendAllInfo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSendAllInfo.Size = new System.Drawing.Size(642, 26);
            this.txtSendAllInfo.TabIndex = 2;
            // 
            // btnSendAllInfo
            // 
            this.btnSendAllInfo.Location = new System.Drawing.Point(724, 34);
            this.btnSendAllInfo.Name = "btnSendAllInfo";
            this.btnSendAllInfo.Size = new System.Drawing.Size(93, 27);
            this.btnSendAllInfo.TabIndex = 3;
            this.btnSendAllInfo.Text = "解析为寄件人";
            this.btnSendAllInfo.Click += new System.EventHandler(this.btnSendAllInfo_Click);
            // 
            // lblSendAllInfo
            // 
            this.lblSendAllInfo.Location = new System.Drawing.Point(22, 40);
            this.lblSendAllInfo.Name = "lblSendAllInfo";
            this.lblSendAllInfo.Size = new System.Drawing.Size(40, 14);
            this.lblSendAllInfo.TabIndex = 0;
            this.lblSendAllInfo.Text = "寄件人:";
            this.lblSendAllInfo.Click += new System.EventHandler(this.lblSendAllInfo_Click);
            // 
            // lblReceiveAllInfo
            // 
            this.lblReceiveAllInfo.Location = new System.Drawing.Point(22, 83);
            this.lblReceiveAllInfo.Name = "lblReceiveAllInfo";
            this.lblReceiveAllInfo.Size = new System.Drawing.Size(40, 14);
            this.lblReceiveAllInfo.TabIndex = 1;
            this.lblReceiveAllInfo.Text = "收件人:";
            this.lblReceiveAllInfo.Click += new System.EventHandler(this.lblReceiveAllInfo_Click);
            // 
            // txtReceiveAllInfo
            // 
            this.txtReceiveAllInfo.Location = new System.Drawing.Point(70, 79);
            this.txtReceiveAllInfo.Name = "txtReceiveAllInfo";
            this.txtReceiveAllInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiveAllInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReceiveAllInfo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiveAllInfo.Properties.Appearance.Options.UseFont = true;
            this.txtReceiveAllInfo.Properties.MaxLength = 100;
            this.txtReceiveAllInfo.Properties.NullValuePrompt = "甘肃省兰州市安宁区示例小区  李四 13111111111";
            this.txtReceiveAllInfo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReceiveAllInfo.Size = new System.Drawing.Size(642, 26);
            this.txtReceiveAllInfo.TabIndex = 4;
            // 
            // btnReceiveAllInfo
            // 
            this.btnReceiveAllInfo.Location = new System.Drawing.Point(724, 77);
            this.btnReceiveAllInfo.Name = "btnReceiveAllInfo";
            this.btnReceiveAllInfo.Size = new System.Drawing.Size(93, 27);
            this.btnReceiveAllInfo.TabIndex = 5;
            this.btnReceiveAllInfo.Text = "解析为收件人";
            this.btnReceiveAllInfo.Click += new System.EventHandler(this.btnReceiveAllInfo_Click);
            // 
            // gcAddress
            // 
            this.gcAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcAddress.Appearance.Options.UseFont = true;
            this.gcAddress.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gcAddress.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.gcAddress.AppearanceCaption.Options.UseFont = true;
            this.gcAddress.AppearanceCaption.Options.UseForeColor = true;
            this.gcAddress.Controls.Add(this.txtReceiveAllInfo);
            this.gcAddress.Controls.Add(this.btnReceiveAllInfo);
            this.gcAddress.Controls.Add(this.txtSendAllInfo);
            this.gcAddress.Controls.Add(this.lblReceiveAllInfo);
            this.gcAddress.Controls.Add(this.btnSendAllInfo);
            this.gcAddress.Controls.Add(this.lblSendAllInfo);
            this.gcAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcAddress.Location = new System.Drawing.Point(0, 0);
            this.gcAddress.Name = "gcAddress";
            this.gcAddress.Size = new System.Drawing.Size(829, 113);
            this.gcAddress.TabIndex = 0;
            this.gcAddress.Text = "一键解析-请用英文逗号（,）、中文逗号（，）、空格、竖线（|）分隔，如：张三，13111111111，江苏省 苏州市 吴中区 示例镇 示例村1号 ";
            // 
            // btnBaiduAddress
            // 
            this.btnBaiduAddress.Location = new System.Drawing.Point(3, 373);
            this.btnBaiduAddress.Name = "btnBaiduAddress";
            this.btnBaiduAddress.Size = new System.Drawing.Size(83, 43);
            toolTipTitleItem3.Text = "系统提示";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.btnBaiduAddress.SuperTip = superToolTip3;
            this.btnBaiduAddress.TabIndex = 33;
            this.btnBaiduAddress.Text = "识别百度地址";
            this.btnBaiduAddress.Click += new System.EventHandler(this.btnBaiduAddress_Click);
            // 
            // lblIdCard
            // 
            this.lblIdCard.Location = new System.Drawing.Point(1, 122);
            this.lblIdCard.Name = "lblIdCard";
            this.lblIdCard.Size = new System.Drawing.Size(64, 14);
            this.lblIdCard.TabIndex = 1;
            this.lblIdCard.Text = "身份证号码:";
            // 
            // txtIdCard
            // 
            this.txtIdCard.Location = new System.Drawing.Point(70, 119);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtIdCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdCard.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtIdCard.Properties.Appearance.Options.UseBackColor = true;
            this.txtIdCard.Properties.Appearance.Options.UseFont = true;
            this.txtIdCard.Properties.Appearance.Options.UseForeColor = true;
            this.txtIdCard.Properties.MaxLength = 18;
            this.txtIdCard.Properties.NullValuePrompt = "实名寄件，请填写寄件人身份证号码";
            this.txtIdCard.Size = new System.Drawing.Size(315, 20);
            this.txtIdCard.TabIndex = 2;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.Location = new System.Drawing.Point(70, 145);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOrderNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(315, 20);
            this.txtOrderNumber.TabIndex = 5;
            // 
            // lblTranFee
            // 
            this.lblTranFee.Location = new System.Drawing.Point(34, 346);
            this.lblTranFee.Name = "lblTranFee";
            this.lblTranFee.Size = new System.Drawing.Size(28, 14);
            this.lblTranFee.TabIndex = 24;
            this.lblTranFee.Text = "运费:";
            // 
            // txtTranFee
            // 
            this.txtTranFee.EditValue = "";
            this.txtTranFee.Location = new System.Drawing.Point(70, 343);
            this.txtTranFee.Name = "txtTranFee";
            this.txtTranFee.Properties.Mask.BeepOnError = true;
            this.txtTranFee.Properties.Mask.EditMask = "[0-9]+(\\.[0-9]{1,2})?";
            this.txtTranFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTranFee.Properties.MaxLength = 10;
            this.txtTranFee.Size = new System.Drawing.Size(110, 20);
            this.txtTranFee.TabIndex = 25;
            // 
            // btnClearBillCodeAndOrderNumber
            // 
            this.btnClearBillCodeAndOrderNumber.Location = new System.Drawing.Point(717, 373);
            this.btnClearBillCodeAndOrderNumber.Name = "btnClearBillCodeAndOrderNumber";
            this.btnClearBillCodeAndOrderNumber.Size = new System.Drawing.Size(104, 43);
            this.btnClearBillCodeAndOrderNumber.TabIndex = 43;
            this.btnClearBillCodeAndOrderNumber.Text = "清空单号和订单号";
            this.btnClearBillCodeAndOrderNumber.Click += new System.EventHandler(this.btnClearBillCodeAndOrderNumber_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(422, 122);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 155;
            this.labelControl5.Text = "月结客户:";
            // 
            // cmbCustomerList
            // 
            this.cmbCustomerList.Location = new System.Drawing.Point(477, 119);
            this.cmbCustomerList.Name = "cmbCustomerList";
            this.cmbCustomerList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustomerList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustomerList.Size = new System.Drawing.Size(126, 20);
            this.cmbCustomerList.TabIndex = 157;
            // 
            // btnSetDefaultInfoByAddBill
            // 
            this.btnSetDefaultInfoByAddBill.Location = new System.Drawing.Point(724, 116);
            this.btnSetDefaultInfoByAddBill.Name = "btnSetDefaultInfoByAddBill";
            this.btnSetDefaultInfoByAddBill.Size = new System.Drawing.Size(93, 27);
            this.btnSetDefaultInfoByAddBill.TabIndex = 6;
            this.btnSetDefaultInfoByAddBill.Text = "设置默认值";
            this.btnSetDefaultInfoByAddBill.Click += new System.EventHandler(this.btnSetDefaultInfoByAddBill_Click);
            // 
            // btnLoadDefaultConfigData
            // 
            this.btnLoadDefaultConfigData.Location = new System.Drawing.Point(621, 116);
            this.btnLoadDefaultConfigData.Name = "btnLoadDefaultConfigData";
            this.btnLoadDefaultConfigData.Size = new System.Drawing.Size(93, 27);
            this.btnLoadDefaultConfigData.TabIndex = 158;
            this.btnLoadDefaultConfigData.Text = "加载默认值";
            this.btnLoadDefaultConfigData.Click += new System.EventHandler(this.btnLoadDefaultConfigData_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(191, 346);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 159;
            this.labelControl7.Text = "产品类型:";
            // 
            // cmbProductType
            // 
            this.cmbProductType.EditValue = "";
            this.cmbProductType.Location = new System.Drawing.Point(249, 343);
            this.cmbProductType.Name = "cmbProductType";
            this.cmbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductType.Properties.MaxLength = 5;
            this.cmbProductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProductType.Size = new System.Drawing.Size(67, 20);
            this.cmbProductType.TabIndex = 160;
            // 
            // UCAddOrderByAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckSaveRecMan);
            this.Controls.Add(this.ckSaveSendMan);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.btnLoadDefaultConfigData);
            this.Controls.Add(this.btnSetDefaultInfoByAddBill);
            this.Controls.Add(this.cmbCustomerList);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.btnClearBillCodeAndOrderNumber);
            this.Controls.Add(this.lblTranFee);
            this.Controls.Add(this.txtTranFee);
            this.Controls.Add(this.lblIdCard);
            this.Controls.Add(this.gcAddress);
            this.Controls.Add(this.txtJiBao);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.btnCopyOrderId);
            this.Controls.Add(this.btnBaiduAddress);
            this.Controls.Add(this.btnUpdateBigPen);
            this.Controls.Add(this.btnClearReceiveMan);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.btnCopyBillCode);
            this.Controls.Add(this.btnShowImage);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPrintView);
            this.Controls.Add(this.btnGetElecBill);
            this.Controls.Add(this.cmbPrintNumber);
            this.Controls.Add(this.txtBigPen);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbGoodsName);
            this.Controls.Add(this.lblBillCode);
            this.Controls.Add(this.groupReceiveMan);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblToPayMent);
            this.Controls.Add(this.lblGoodsPayMent);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblGoodsType);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.groupSendMan);
            this.Controls.Add(this.txtGoodsWeight);
            this.Controls.Add(this.txtGoodsPayment);
            this.Controls.Add(this.txtToPayMent);
            this.Controls.Add(this.txtIdCard);
            this.Controls.Add(this.txtOrderNumber);
            this.Controls.Add(this.cmbProductType);
            this.Name = "UCAddOrderByAddress";
            this.Size = new System.Drawing.Size(829, 422);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReceiveMan)).EndInit();
            this.groupReceiveMan.ResumeLayout(false);
            this.groupReceiveMan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiveArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSendMan)).EndInit();
            this.groupSendMan.ResumeLayout(false);
            this.groupSendMan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSendArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPayMent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBigPen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiBao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAllInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAllInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddress)).EndInit();
            this.gcAddress.ResumeLayout(false);
            this.gcAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Goods type. It starts as 物品 and is required by CheckInput.
        /// </summary>
        public ComboBoxEdit cmbGoodsName;
        private DevExpress.XtraEditors.LabelControl lblBillCode;
        public GroupControl groupReceiveMan;
        public TextEdit txtReceiveCompany;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Receiver area lookup. Its text must split on '-' into province, city and district.
        /// </summary>
        public GridLookUpEdit dgvReceiveArea;
        private GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colSimpleSpelling;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        /// <summary>
        /// Receiver street address. Leaving it refreshes the mark and may fill the area online.
        /// </summary>
        public TextEdit txtReceiveAddress;
        public DevExpress.XtraEditors.LabelControl lblReceiveAddress;
        public DevExpress.XtraEditors.LabelControl lblReceiveArea;
        public DevExpress.XtraEditors.LabelControl lblReceiveMan;
        private DevExpress.XtraEditors.LabelControl lblReceivePhone;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.LabelControl lblToPayMent;
        private DevExpress.XtraEditors.LabelControl lblGoodsPayMent;
        private DevExpress.XtraEditors.LabelControl lblWeight;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        /// <summary>
        /// Remark text, filled from the saved defaults.
        /// </summary>
        public ButtonEdit txtRemark;
        /// <summary>
        /// Waybill number. A non-empty value blocks another fetch and is required for printing.
        /// </summary>
        public TextEdit txtBillCode;
        public GroupControl groupSendMan;
        /// <summary>
        /// Sender phone with a popup. KeyDown opens the popup for a valid mobile number.
        /// </summary>
        public PopupContainerEdit txtSendPhone;
        public TextEdit txtSendCompany;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Sender area lookup, bound to the same area table as the receiver lookup.
        /// </summary>
        public GridLookUpEdit dgvSendArea;
        private GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn dbFullName;
        private DevExpress.XtraGrid.Columns.GridColumn dbSimpleSpelling;
        private DevExpress.XtraGrid.Columns.GridColumn dbId;
        public DevExpress.XtraEditors.LabelControl lblSendAddress;
        public DevExpress.XtraEditors.LabelControl lblSendArea;
        private DevExpress.XtraEditors.LabelControl lblSendPhone;
        private DevExpress.XtraEditors.LabelControl lblSendMan;
        public TextEdit txtSendAddress;
        public TextEdit txtGoodsWeight;
        public TextEdit txtGoodsPayment;
        public TextEdit txtToPayMent;
        public SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Mark text, filled by BindPrintMark or a waybill fetch, and required by CheckInput.
        /// </summary>
        public TextEdit txtBigPen;
        public SimpleButton btnGetElecBill;
        public SimpleButton btnPrintView;
        public SimpleButton btnPrint;
        public SimpleButton btnShowImage;
        public SimpleButton btnCopyBillCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Progress alert shown during waybill requests. It is owned by the components container.
        /// </summary>
        public DevExpress.XtraBars.Alerter.AlertControl alertPrintInfo;
        public SimpleButton btnClearReceiveMan;
        public SimpleButton btnUpdateBigPen;
        public SimpleButton btnCopyOrderId;
        /// <summary>
        /// JiBao text, filled and required together with the mark.
        /// </summary>
        public TextEdit txtJiBao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Receiver phone with a popup, checked the same way as the sender phone.
        /// </summary>
        public PopupContainerEdit txtReceivePhone;
        private GridView gridView1;
        #region 百度信息智能识别
        /// <summary>
        /// Free-text sender line parsed by btnSendAllInfo_Click.
        /// </summary>
        public TextEdit txtSendAllInfo;
        public SimpleButton btnSendAllInfo;
        private DevExpress.XtraEditors.LabelControl lblSendAllInfo;
        private DevExpress.XtraEditors.LabelControl lblReceiveAllInfo;
        /// <summary>
        /// Free-text receiver line parsed by btnReceiveAllInfo_Click.
        /// </summary>
        public TextEdit txtReceiveAllInfo;
        public SimpleButton btnReceiveAllInfo;
        private GroupControl gcAddress;
        public SimpleButton btnBaiduAddress;
        #endregion
        public TextEdit txtReceiveMan;
        public TextEdit txtSendMan;
        private DevExpress.XtraEditors.LabelControl lblTranFee;
        /// <summary>
        /// Freight amount. A value above zero excludes 代收 and 到付 in CheckInput.
        /// </summary>
        public TextEdit txtTranFee;
        public CheckBox ckGetDefaultSendMan;
        public CheckBox ckChooseReceiveMan;
        /// <summary>
        /// Number of records Save creates. It is not read in edit mode.
        /// </summary>
        public SpinEdit cmbPrintNumber;
        public CheckBox ckChooseSendMan;
        /// <summary>
        /// Sender ID card, required and validated by IDCardHelper.
        /// </summary>
        public TextEdit txtIdCard;
        /// <summary>
        /// Order number. Save and fetch may replace it with a generated one.
        /// </summary>
        public TextEdit txtOrderNumber;
        public SimpleButton btnClearBillCodeAndOrderNumber;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Monthly customer code. A non-empty value switches PayType to 月结.
        /// </summary>
        public ComboBoxEdit cmbCustomerList;
        public DevExpress.XtraEditors.LabelControl lblIdCard;
        public DevExpress.XtraEditors.SimpleButton btnSetDefaultInfoByAddBill;
        public DevExpress.XtraEditors.SimpleButton btnLoadDefaultConfigData;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// When checked, Save stores the sender in the local address book.
        /// </summary>
        public CheckBox ckSaveSendMan;
        /// <summary>
        /// When checked, Save stores the receiver in the local address book.
        /// </summary>
        public CheckBox ckSaveRecMan;
        /// <summary>
        /// Product type. 生鲜 is accepted only by the Elec44 waybill branch.
        /// </summary>
        public ComboBoxEdit cmbProductType;
    }
}
