namespace MINOVIO.PrintMan.UserControl
{
    partial class UCAddressByBaiDu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtAddress = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControlAddress = new DevExpress.XtraGrid.GridControl();
            this.gridViewAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblAddress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(52, 6);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAddress.Properties.PopupControl = this.popupContainerControl1;
            this.txtAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtAddress.Size = new System.Drawing.Size(316, 20);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gridControlAddress);
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 32);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(374, 192);
            this.popupContainerControl1.TabIndex = 4;
            this.popupContainerControl1.Leave += new System.EventHandler(this.popupContainerControl1_Leave_1);
            // 
            // gridControlAddress
            // 
            this.gridControlAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAddress.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControlAddress.EmbeddedNavigator.TextStringFormat = "";
            this.gridControlAddress.EmbeddedNavigator.UseWaitCursor = true;
            this.gridControlAddress.Location = new System.Drawing.Point(0, 0);
            this.gridControlAddress.MainView = this.gridViewAddress;
            this.gridControlAddress.Name = "gridControlAddress";
            this.gridControlAddress.Size = new System.Drawing.Size(374, 192);
            this.gridControlAddress.TabIndex = 0;
            this.gridControlAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAddress});
            this.gridControlAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControlAddress_KeyUp);
            // 
            // gridViewAddress
            // 
            this.gridViewAddress.GridControl = this.gridControlAddress;
            this.gridViewAddress.Name = "gridViewAddress";
            this.gridViewAddress.OptionsBehavior.Editable = false;
            this.gridViewAddress.OptionsPrint.AutoWidth = false;
            this.gridViewAddress.OptionsSelection.MultiSelect = true;
            this.gridViewAddress.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewAddress.OptionsView.ShowGroupPanel = false;
            this.gridViewAddress.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAddress_RowClick);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(3, 9);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(43, 14);
            this.lblAddress.TabIndex = 3;
            this.lblAddress.Text = "地点：";
            // 
            // UCAddressByBaiDu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Name = "UCAddressByBaiDu";
            this.Size = new System.Drawing.Size(374, 224);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PopupContainerEdit txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAddress;
        private DevExpress.XtraGrid.GridControl gridControlAddress;
    }
}
