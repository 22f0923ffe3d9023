namespace MINOVIO.PrintMan
{
    partial class FrmUserAddressData
    {
        /// <summary>
        /// 设计器所需的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器代码
        private void InitializeComponent()
        {
            this.pnlTool = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEdit = new DevExpress.XtraEditors.GroupControl();
            this.tlpEdit = new System.Windows.Forms.TableLayoutPanel();
            this.txtRealname = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtTelePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtProvince = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtCounty = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtDepartment = new DevExpress.XtraEditors.TextEdit();
            this.txtPostcode = new DevExpress.XtraEditors.TextEdit();
            this.txtIdCard = new DevExpress.XtraEditors.TextEdit();
            this.ckIsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnRefresh);
            this.pnlTool.Controls.Add(this.btnAdd);
            this.pnlTool.Controls.Add(this.btnSave);
            this.pnlTool.Controls.Add(this.btnDelete);
            this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTool.Height = 36;
            this.pnlTool.Name = "pnlTool";
            // 
            // 按钮
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.Add(this.gridView);
            // 
            // gridView
            // 
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            // 
            // gcEdit：编辑区（标签、编辑框两列）
            // 
            this.gcEdit.Controls.Add(this.tlpEdit);
            this.gcEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.Text = "新增";
            this.gcEdit.Width = 340;
            this.tlpEdit.ColumnCount = 2;
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEdit.AutoSize = true;
            this.tlpEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpEdit.Name = "tlpEdit";
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "姓名：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 0);
            this.txtRealname.Name = "txtRealname";
            this.txtRealname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtRealname, 1, 0);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "手机：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 1);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtMobile, 1, 1);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "电话：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 2);
            this.txtTelePhone.Name = "txtTelePhone";
            this.txtTelePhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtTelePhone, 1, 2);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "省份：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 3);
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtProvince, 1, 3);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "城市：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 4);
            this.txtCity.Name = "txtCity";
            this.txtCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtCity, 1, 4);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "区县：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 5);
            this.txtCounty.Name = "txtCounty";
            this.txtCounty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtCounty, 1, 5);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "详细地址：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 6);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtAddress, 1, 6);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "单位：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 7);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtCompany, 1, 7);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "部门：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 8);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtDepartment, 1, 8);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "邮编：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 9);
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtPostcode, 1, 9);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "身份证号码：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 10);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtIdCard, 1, 10);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "默认：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 11);
            this.ckIsDefault.Name = "ckIsDefault";
            this.ckIsDefault.Text = "是";
            this.tlpEdit.Controls.Add(this.ckIsDefault, 1, 11);
            this.tlpEdit.Controls.Add(new System.Windows.Forms.Label { Text = "备注：", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 12);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEdit.Controls.Add(this.txtRemark, 1, 12);
            // 
            // FrmUserAddressData
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.gcEdit);
            this.Controls.Add(this.pnlTool);
            this.Name = "FrmUserAddressData";
            this.Load += new System.EventHandler(this.FrmUserAddressData_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTool;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.GroupControl gcEdit;
        private System.Windows.Forms.TableLayoutPanel tlpEdit;
        private DevExpress.XtraEditors.TextEdit txtRealname;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.TextEdit txtTelePhone;
        private DevExpress.XtraEditors.TextEdit txtProvince;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCounty;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.TextEdit txtDepartment;
        private DevExpress.XtraEditors.TextEdit txtPostcode;
        private DevExpress.XtraEditors.TextEdit txtIdCard;
        private DevExpress.XtraEditors.CheckEdit ckIsDefault;
        private DevExpress.XtraEditors.TextEdit txtRemark;
    }
}
