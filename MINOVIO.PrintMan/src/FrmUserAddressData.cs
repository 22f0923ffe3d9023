using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 常用发件人、收件人（地址簿）的公共窗体：列表，新增、修改、删除本地地址（BaseUserAddressManager）
    /// </summary>
    public partial class FrmUserAddressData : BaseForm
    {
        /// <summary>
        /// 发件人还是收件人（"1" 发件人，"0" 收件人）
        /// </summary>
        protected string Issendorreceive = "1";

        /// <summary>
        /// 正在修改的记录（新增时为 null）
        /// </summary>
        private PrintUserEntity currentEntity;

        public FrmUserAddressData()
        {
            InitializeComponent();
        }

        private void FrmUserAddressData_Load(object sender, EventArgs e)
        {
            DevGridViewUtilities.DrawRowIndicator(gridView, 40);
            BindData();
        }

        #region 数据
        /// <summary>
        /// 读出地址列表（默认的在前）
        /// </summary>
        public void BindData()
        {
            try
            {
                var dbHelper = BillPrintHelper.DbHelper;
                string sqlQuery = @"SELECT Id,
                                           RealName AS 姓名,
                                           MOBILE AS 手机,
                                           TELEPHONE AS 电话,
                                           PROVINCE AS 省份,
                                           CITY AS 城市,
                                           COUNTY AS 区县,
                                           ADDRESS AS 详细地址,
                                           COMPANY AS 单位,
                                           DEPARTMENT AS 部门,
                                           POSTCODE AS 邮编,
                                           ID_CARD AS 身份证号码,
                                           IsDefault AS 默认,
                                           REMARK AS 备注
                                    FROM " + PrintUserEntity.TableName + " WHERE ISSENDORRECEIVE = " + dbHelper.GetParameter("Issendorreceive") + " ORDER BY ISDEFAULT DESC, Id DESC";
                gridControl.DataSource = dbHelper.Fill(sqlQuery, new[] { dbHelper.MakeParameter("Issendorreceive", Issendorreceive) });
                gridView.Columns["Id"].Visible = false;
                gridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// 把记录显示到编辑区（null 时清空，准备新增）
        /// </summary>
        private void ShowEntity(PrintUserEntity entity)
        {
            currentEntity = entity;
            entity = entity ?? new PrintUserEntity();
            txtRealname.Text = entity.Realname;
            txtMobile.Text = entity.Mobile;
            txtTelePhone.Text = entity.TelePhone;
            txtProvince.Text = entity.Province;
            txtCity.Text = entity.City;
            txtCounty.Text = entity.County;
            txtAddress.Text = entity.Address;
            txtCompany.Text = entity.Company;
            txtDepartment.Text = entity.Department;
            txtPostcode.Text = entity.Postcode;
            txtIdCard.Text = entity.IdCard;
            ckIsDefault.Checked = entity.IsDefault == "1";
            txtRemark.Text = entity.Remark;
            gcEdit.Text = currentEntity == null ? "新增" : "修改";
        }
        #endregion

        #region 按钮事件
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 单击一行：读出这条记录来修改
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            object id = gridView.GetFocusedRowCellValue("Id");
            if (id != null)
            {
                ShowEntity(new BaseUserAddressManager(BillPrintHelper.DbHelper).GetObject(id.ToString()));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEntity(null);
            txtRealname.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtRealname.Text))
            {
                DevMessageUtilities.ShowWarning("请输入姓名");
                txtRealname.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtMobile.Text))
            {
                DevMessageUtilities.ShowWarning("请输入手机");
                txtMobile.Focus();
                return;
            }
            try
            {
                var entity = currentEntity ?? new PrintUserEntity { Issendorreceive = Issendorreceive };
                entity.Realname = txtRealname.Text.Trim();
                entity.Mobile = txtMobile.Text.Trim();
                entity.TelePhone = txtTelePhone.Text.Trim();
                entity.Province = txtProvince.Text.Trim();
                entity.City = txtCity.Text.Trim();
                entity.County = txtCounty.Text.Trim();
                entity.Address = txtAddress.Text.Trim();
                entity.Company = txtCompany.Text.Trim();
                entity.Department = txtDepartment.Text.Trim();
                entity.Postcode = txtPostcode.Text.Trim();
                entity.IdCard = txtIdCard.Text.Trim();
                entity.IsDefault = ckIsDefault.Checked ? "1" : "0";
                entity.Remark = txtRemark.Text.Trim();
                var manager = new BaseUserAddressManager(BillPrintHelper.DbHelper);
                if (currentEntity == null)
                {
                    entity.CreateUserName = DotNet.Utilities.BaseSystemInfo.UserInfo?.RealName;
                    manager.Add(entity, true);
                }
                else
                {
                    entity.ModifiedUserName = DotNet.Utilities.BaseSystemInfo.UserInfo?.RealName;
                    manager.Update(entity);
                }
                ShowEntity(null);
                BindData();
                DevMessageUtilities.ShowTips("保存成功");
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (currentEntity == null)
            {
                DevMessageUtilities.ShowWarning("请先在列表里选择要删除的记录");
                return;
            }
            if (DevMessageUtilities.ConfirmYesNo("确定删除 " + currentEntity.Realname + " 吗？"))
            {
                new BaseUserAddressManager(BillPrintHelper.DbHelper).Delete(currentEntity.Id.ToString());
                ShowEntity(null);
                BindData();
            }
        }
        #endregion
    }
}
