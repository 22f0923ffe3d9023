/*
 * Hosts the order-entry user control and, on load, either fills it from a stored print bill for
 * editing (when SelectedId is non-empty) or prefills a new bill from the cached customer
 * configuration. The stored bill is read through a manager that lives as long as the form. Closing
 * always asks the user to confirm. Declining cancels the close and sets DialogResult to Abort, and
 * agreeing sets it to OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 根据月结账号实名寄件，选择收件客户后，根据实际内容选择自己实际寄件地址
    /// </summary>
    public partial class FrmAddBillByCustomer : BaseForm
    {
        /// <summary>
        /// Created once per form instance and used only to read the bill named by SelectedId in
        /// edit mode.
        /// </summary>
        private readonly BasePrintBillManager _printBillManager = new BasePrintBillManager();
      
        public FrmAddBillByCustomer()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so the handler runs against a user control
            // whose child controls already exist.
            this.Load += FrmAddBillByCustomer_Load;
        }

        private void FrmAddBillByCustomer_Load(object sender, EventArgs e)
        {
            this.ucAddOrderByAddress1.txtToPayMent.Enabled = true;
            this.ucAddOrderByAddress1.txtGoodsPayment.Enabled = true;
            // The bill code field is display-only. In edit mode its stored value decides below
            // whether fetching an electronic bill stays available.
            this.ucAddOrderByAddress1.txtBillCode.Enabled = false;
            //设置收件人默认为焦点
            var loadDefaultSendMan = BillPrintHelper.GetLoadDefaultSendMan();
            // Only the exact setting "1" moves focus to the receiver field; null, empty or any
            // other value leaves the default focus. In edit mode this focus is overridden further
            // down.
            if (!String.IsNullOrEmpty(loadDefaultSendMan) && loadDefaultSendMan == "1")
            {
                this.ucAddOrderByAddress1.txtReceiveMan.Focus();
                this.ucAddOrderByAddress1.txtReceiveMan.Select();
            }
            //修改功能
            if (!String.IsNullOrEmpty(SelectedId))
            {
                // Edit mode: the control receives the bill id, then each field is copied from the
                // stored entity.
                this.ucAddOrderByAddress1.PrintBillId = SelectedId;
                var entity = this._printBillManager.GetObject(SelectedId);
                this.ucAddOrderByAddress1.txtSendMan.Text = entity.SendMan;
                this.ucAddOrderByAddress1.txtSendPhone.Text = entity.SendMobile;
                this.ucAddOrderByAddress1.txtSendCompany.Text = entity.SendCompany;
                this.ucAddOrderByAddress1.txtSendAddress.Text = entity.SendAddress;
                // Builds province-city-county and strips every space, e.g. "Guangdong ", "
                // Shenzhen", "Nanshan" gives "Guangdong-Shenzhen-Nanshan". A null part becomes
                // empty, giving text such as "Guangdong--Nanshan".
                this.ucAddOrderByAddress1.dgvSendArea.Text = String.Format("{0}-{1}-{2}",
                    entity.SendProvince, entity.SendCity, entity.SendCounty).Replace(" ", "");
                this.ucAddOrderByAddress1.txtReceiveMan.Text = entity.ReceiveMan;
                this.ucAddOrderByAddress1.txtReceivePhone.Text = entity.ReceiveMobile;
                this.ucAddOrderByAddress1.txtReceiveCompany.Text = entity.ReceiveCompany;
                this.ucAddOrderByAddress1.txtReceiveAddress.Text = entity.ReceiveAddress;
                this.ucAddOrderByAddress1.txtBigPen.Text = entity.PrintMark;
                this.ucAddOrderByAddress1.txtJiBao.Text = entity.JiBao;
                this.ucAddOrderByAddress1.dgvReceiveArea.Text = String.Format("{0}-{1}-{2}",
                    entity.ReceiveProvince, entity.ReceiveCity, entity.ReceiveCounty).Replace(" ", "");
                this.ucAddOrderByAddress1.cmbGoodsName.Text = entity.GoodsName;
                this.ucAddOrderByAddress1.txtGoodsWeight.Text = entity.Weight;
                this.ucAddOrderByAddress1.txtRemark.Text = entity.Remark;
                this.ucAddOrderByAddress1.txtOrderNumber.Text = entity.OrderId;
                this.ucAddOrderByAddress1.txtBillCode.Text = entity.BillCode;
                this.ucAddOrderByAddress1.txtTranFee.Text = entity.TranFee;
                this.ucAddOrderByAddress1.txtIdCard.Text = entity.IdCard;
                this.ucAddOrderByAddress1.cmbCustomerList.Text = entity.MonthCustomer;
                // Only the product type "生鲜" selects index 1; any other value leaves the combo's
                // selection as it was.
                if (entity.ProductType == "生鲜")
                {
                    this.ucAddOrderByAddress1.cmbProductType.SelectedIndex = 1;
                }
               
                // With a bill code present, both the electronic-bill button and the order number
                // are disabled; with none, both are enabled.
                if (!String.IsNullOrEmpty(this.ucAddOrderByAddress1.txtBillCode.Text))
                {
                    this.ucAddOrderByAddress1.btnGetElecBill.Enabled = false;
                    this.ucAddOrderByAddress1.txtOrderNumber.Enabled = false;
                } else {
                    this.ucAddOrderByAddress1.btnGetElecBill.Enabled = true;
                    this.ucAddOrderByAddress1.txtOrderNumber.Enabled = true;
                }
                this.ucAddOrderByAddress1.txtToPayMent.Text = entity.ToPayMent.ToString();
                this.ucAddOrderByAddress1.txtGoodsPayment.Text = entity.GoodsPayMent.ToString();
                // Clears the selection and focuses the sender name, replacing any receiver focus
                // set earlier.
                this.ucAddOrderByAddress1.txtSendMan.Select(0, 0);
                this.ucAddOrderByAddress1.txtSendMan.Focus();
            } else
            {
                // New bill: the customer code and ID card are prefilled only when a cached
                // customer config exists. The ID card is copied only if the current user's value
                // is non-empty.
                if (UserLocalCache.Singleton.CustomerConfigEntity != null)
                {
                    this.ucAddOrderByAddress1.cmbCustomerList.Text = UserLocalCache.Singleton.CustomerConfigEntity.DefaultCustomerCode;
                    if (!String.IsNullOrEmpty(UserLocalCache.Singleton.CurrentUserEntity.IDCard))
                    {
                        this.ucAddOrderByAddress1.txtIdCard.Text = UserLocalCache.Singleton.CurrentUserEntity.IDCard;
                    }
                }
            }
        }

        private void FrmAddBillByCustomer_FormClosed(object sender, FormClosedEventArgs e)
        {
          
        }

        /// <summary>
        /// Runs on every close attempt. OK lets the close go ahead with DialogResult OK. Cancel
        /// sets Abort and sets e.Cancel, so the form stays open.
        /// </summary>
        private void FrmAddBillByCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (XtraMessageBox.Show("确定关闭实名寄件吗？", DotNet.Utilities.AppMessage.MSG0000
                , MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Abort;
                e.Cancel = true;
            }
        }
    }
}
