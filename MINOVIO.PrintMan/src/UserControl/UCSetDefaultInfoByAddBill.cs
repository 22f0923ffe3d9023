/*
 * Loads the stored defaults for creating an order into the editors, and saves the editor values
 * both locally and to the server. It can also replace the local copy with the server's copy. On
 * Load, the entity from BillPrintHelper fills the editors. OK builds a new entity from the editor
 * texts and saves it locally, then to the server. Sync fetches the server entity, stores it
 * locally and then shows it. OK and Cancel close base.ParentForm, so the control must be hosted in
 * a form.
 */
using DevExpress.XtraEditors;
using DotNet.Utilities;
using MINOVIO.Order.Model;
using MINOVIO.Order.SDK;
using MINOVIO.PrintMan.Utilities.Common;
using System;
using System.Windows.Forms;

namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// 单条打印设置默认值UserControl
    /// </summary>
    public partial class UCSetDefaultInfoByAddBill : DevExpress.XtraEditors.XtraUserControl
    {
        #region 构造函数
        /// <summary>
        /// 单条打印设置默认值UserControl
        /// </summary>
        public UCSetDefaultInfoByAddBill()
        {
            // Controls are created first; the Load handler attached next writes into them.
            this.InitializeComponent();

            this.Load += this.UCSetDefaultInfoByAddBill_Load;
        }
        #endregion

        #region Load
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCSetDefaultInfoByAddBill_Load(object sender, EventArgs e)
        {
            // When nothing is stored (null), every editor keeps its empty initial text.
            BaseCreateOrderDefaultInfoEntity entity = BillPrintHelper.GetCreateOrderDefaultInfoEntity();

            if (entity != null)
            {
                this.txtGoodsType.Text = entity.GoodsType;
                this.cmbPayType.Text = entity.PayType;
                this.cmbProductType.Text = entity.ProductType;
                this.cmbMonthCustomerCode.Text = entity.MonthCustomer;
                this.txtNumber.Text = entity.Number;
                this.txtPieces.Text = entity.Pieces;
                this.txtRemark.Text = entity.Remark;
            }
        }
        #endregion

        #region 按钮事件
        #region 确定
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every field is copied as plain text, so Number and Pieces keep what the editor masks
            // allow: one or two digits 1 to 9, so "12" is accepted but "10" is not.
            BaseCreateOrderDefaultInfoEntity entity = new BaseCreateOrderDefaultInfoEntity();

            entity.GoodsType = this.txtGoodsType.Text;
            entity.PayType = this.cmbPayType.Text;
            entity.ProductType = this.cmbProductType.Text;
            entity.MonthCustomer = this.cmbMonthCustomerCode.Text;
            entity.Number = this.txtNumber.Text;
            entity.Pieces = this.txtPieces.Text;
            entity.Remark = this.txtRemark.Text;

            // The message starts as the local failure text and later gets one server suffix. For
            // example, a local success with a server failure shows the local success text followed
            // by the server-failure text.
            string strMsg = "保存本地创建订单默认值信息失败";
            // Only the local save decides whether the dialog closes; the server result never does.
            bool boolIsClose = false;

            if (BillPrintHelper.AddCreateOrderDefaultInfoEntity(entity))
            {
                strMsg = "保存本地创建订单默认值信息成功";

                boolIsClose = true;
            }

            try
            {
                // Runs whether or not the local save succeeded, so the server copy can be updated
                // even when the dialog stays open. An exception from the server call is logged
                // and reported in the tip as a failed server save.
                if (OrderUtilities.AddCreateOrderDefaultInfo(entity).Status)
                {
                    strMsg += ",信息已同步保存服务器";
                }
                else
                {
                    strMsg += ",信息同步保存服务器失败";
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                strMsg += ",信息同步保存服务器失败";
            }

            DevMessageUtilities.ShowTips(strMsg);

            if (boolIsClose)
            {
                // DialogResult is set before Close so that the caller can tell a saved close from
                // a cancelled one.
                base.ParentForm.DialogResult = DialogResult.OK;
                base.ParentForm.Close();
            }
        }
        #endregion

        #region 取消
        /// <summary>
        /// 取消 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (DevMessageUtilities.ConfirmYesNo("确定取消吗？"))
            {
                // Closes without saving anything and without setting DialogResult.
                base.ParentForm.Close();
            }
        }
        #endregion

        #region 同步服务器配置信息
        /// <summary>
        /// 同步服务器配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSyncServerData_Click(object sender, EventArgs e)
        {
            if (DevMessageUtilities.ConfirmYesNo("确定同步吗？同步后将覆盖本地信息"))
            {
                // A null result and a false Status both end in the same fetch error.
                JsonResult<BaseCreateOrderDefaultInfoEntity> json = OrderUtilities.GetCreateOrderDefaultInfo();

                if (json != null && json.Status)
                {
                    // The server data is saved locally before the editors change, so if that save
                    // fails the editors keep their current values.
                    if (BillPrintHelper.AddCreateOrderDefaultInfoEntity(json.Data))
                    {
                        BaseCreateOrderDefaultInfoEntity entity = json.Data;

                        this.txtGoodsType.Text = entity.GoodsType;
                        this.cmbPayType.Text = entity.PayType;
                        this.cmbProductType.Text = entity.ProductType;
                        this.cmbMonthCustomerCode.Text = entity.MonthCustomer;
                        this.txtNumber.Text = entity.Number;
                        this.txtPieces.Text = entity.Pieces;
                        this.txtRemark.Text = entity.Remark;

                        DevMessageUtilities.ShowTips("同步成功");
                    }
                    else
                    {
                        DevMessageUtilities.ShowError("保存本地创建订单默认值信息失败");
                    }
                }
                else
                {
                    DevMessageUtilities.ShowError("获取失败");
                }
            }
        }
        #endregion
        #endregion
    }
}
