/*
 * Pairs an order-entry control with an ID-card reader control so that a card read fills in the
 * sender's details. When SelectedId is set, the load handler first fills the order control from
 * the stored bill. The read-card button copies the name, the address and a validated ID number
 * from the reader's labels into the sender fields. Closing asks for confirmation and closes the
 * reader's port before the form is allowed to close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.UserControl;

namespace MINOVIO.PrintMan
{
    public partial class FrmAddBillByHuaShi : BaseForm
    {
        /// <summary>
        ///     打印单对象
        /// </summary>
        private readonly BasePrintBillManager _printBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);

        public FrmAddBillByHuaShi()
        {
            InitializeComponent();
            // Load is subscribed here, not in the designer, and its handler reads SelectedId, so a
            // caller can set SelectedId after construction but before the form is shown.
            Load += FrmAddBillByHuaShi_Load;
        }

        /// <summary>
        ///     窗体加载
        /// </summary>
        private void FrmAddBillByHuaShi_Load(object sender, EventArgs e)
        {
            ucAddOrderByAddress1.txtToPayMent.Enabled = true;
            ucAddOrderByAddress1.txtGoodsPayment.Enabled = true;
            // Both payment fields are editable, but the bill code cannot be typed in by hand.
            ucAddOrderByAddress1.txtBillCode.Enabled = false; //修改电子运单为不可用状态
            var defaultReceive = BillPrintHelper.GetLoadDefaultSendMan();//现在是默认寄件人，参数名称还是“是否默认收件人”，所以不按名字去调整了
            // Only the exact value "1" moves focus to the receiver field; null, empty or any other
            // value leaves focus where it is.
            if (!string.IsNullOrEmpty(defaultReceive) && defaultReceive == "1")
            {
                ucAddOrderByAddress1.txtReceiveMan.Focus();
                ucAddOrderByAddress1.txtReceiveMan.Select();
            }
            // An empty SelectedId means a new bill and leaves the fields blank; otherwise the
            // stored bill is loaded for editing.
            if (!string.IsNullOrEmpty(SelectedId))
            {
                ucAddOrderByAddress1.PrintBillId = SelectedId;
                var entity = _printBillManager.GetObject(SelectedId);
                ucAddOrderByAddress1.txtSendMan.Text = entity.SendMan;
                ucAddOrderByAddress1.txtSendPhone.Text = entity.SendMobile;
                ucAddOrderByAddress1.txtSendCompany.Text = entity.SendCompany;
                ucAddOrderByAddress1.txtSendAddress.Text = entity.SendAddress;
                // Area parts are joined with dashes and every space is removed, e.g. "Guang dong",
                // "Shenzhen", "Nanshan" becomes "Guangdong-Shenzhen-Nanshan"; a null part renders
                // as empty, giving e.g. "Guangdong--".
                ucAddOrderByAddress1.dgvSendArea.Text = string.Format("{0}-{1}-{2}", entity.SendProvince, entity.SendCity,
                                                                      entity.SendCounty).Replace(" ", "");

                ucAddOrderByAddress1.txtReceiveMan.Text = entity.ReceiveMan;
                ucAddOrderByAddress1.txtReceivePhone.Text = entity.ReceiveMobile;
                ucAddOrderByAddress1.txtReceiveCompany.Text = entity.ReceiveCompany;
                ucAddOrderByAddress1.txtReceiveAddress.Text = entity.ReceiveAddress;
                ucAddOrderByAddress1.txtBigPen.Text = entity.PrintMark;
                ucAddOrderByAddress1.txtJiBao.Text = entity.JiBao;
                ucAddOrderByAddress1.dgvReceiveArea.Text = string.Format("{0}-{1}-{2}", entity.ReceiveProvince,
                                                                         entity.ReceiveCity, entity.ReceiveCounty).Replace(
                                                                             " ", "");
                ucAddOrderByAddress1.cmbGoodsName.Text = entity.GoodsName;
                ucAddOrderByAddress1.txtGoodsWeight.Text = entity.Weight;
                ucAddOrderByAddress1.txtRemark.Text = entity.Remark;
                ucAddOrderByAddress1.txtOrderNumber.Text = entity.OrderId;
                ucAddOrderByAddress1.txtBillCode.Text = entity.BillCode;
                ucAddOrderByAddress1.txtTranFee.Text = entity.TranFee;
                ucAddOrderByAddress1.txtIdCard.Text = entity.IdCard;
                // Once the stored bill already has a code, requesting another electronic bill and
                // editing the order number are both disabled; with no code, both stay available.
                if (!string.IsNullOrEmpty(ucAddOrderByAddress1.txtBillCode.Text))
                {
                    ucAddOrderByAddress1.btnGetElecBill.Enabled = false;
                    ucAddOrderByAddress1.txtOrderNumber.Enabled = false;
                }
                else
                {
                    ucAddOrderByAddress1.btnGetElecBill.Enabled = true;
                    ucAddOrderByAddress1.txtOrderNumber.Enabled = true;
                }
                //记录代收货款，以便保存时判断是否发生改变
                ucAddOrderByAddress1.txtToPayMent.Text = entity.ToPayMent.ToString();
                ucAddOrderByAddress1.txtGoodsPayment.Text = entity.GoodsPayMent.ToString();
                //鼠标移动至寄件人上，以便刷卡时直接写入
                ucAddOrderByAddress1.txtSendMan.Select(0, 0);
                ucAddOrderByAddress1.txtSendMan.Focus();
                // Only the exact product type "生鲜" selects index 1; any other value leaves the
                // combo's current selection unchanged.
                if (entity.ProductType == "生鲜")
                {
                    ucAddOrderByAddress1.cmbProductType.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        ///     关闭窗体
        /// </summary>
        private void FrmAddBillByHuaShi_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        ///     关闭窗体
        /// </summary>
        private void FrmAddBillByHuaShi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK closes the reader port and lets the close go ahead with DialogResult OK; Cancel
            // sets Abort and cancels the event so the form stays open.
            if (XtraMessageBox.Show("确定关闭实名寄件吗？", AppMessage.MSG0000, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                DialogResult.OK)
            {
                ucReadIdCardByHuaShi1.ClosePort();
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Abort;
                e.Cancel = true;
            }
        }

        /// <summary>
        ///     读卡
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // The reader control writes its results into its own labels, and the lines below read
            // them back from there.
            ucReadIdCardByHuaShi1.ReadIdCardInfo();
            var val = MINOVIO.PrintMan.Utilities.Common.IDCardHelper.Validate(ucReadIdCardByHuaShi1.lblIdCard.Text);
            // An empty string from Validate counts as a valid number, so the ID field is only
            // overwritten by a non-empty number that passes validation.
            if (!string.IsNullOrEmpty(ucReadIdCardByHuaShi1.lblIdCard.Text) && string.IsNullOrEmpty(val))
            {
                ucAddOrderByAddress1.txtIdCard.Text = ucReadIdCardByHuaShi1.lblIdCard.Text;
            }
            // Name and address overwrite the sender fields only when non-empty, so a read that
            // yields nothing keeps what was already typed.
            if (!string.IsNullOrEmpty(ucReadIdCardByHuaShi1.lblName.Text))
            {
                ucAddOrderByAddress1.txtSendMan.Text = ucReadIdCardByHuaShi1.lblName.Text;
            }
            if (!string.IsNullOrEmpty(ucReadIdCardByHuaShi1.lblAddress.Text))
            {
                ucAddOrderByAddress1.txtSendAddress.Text = ucReadIdCardByHuaShi1.lblAddress.Text;
            }
        }
    }
}
