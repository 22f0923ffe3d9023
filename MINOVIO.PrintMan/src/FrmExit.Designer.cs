namespace MINOVIO.PrintMan
{
    partial class FrmExit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rbMinimize = new System.Windows.Forms.RadioButton();
            this.rbExit = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbMinimize
            // 
            this.rbMinimize.Checked = true;
            this.rbMinimize.Location = new System.Drawing.Point(40, 24);
            this.rbMinimize.Name = "rbMinimize";
            this.rbMinimize.Size = new System.Drawing.Size(240, 26);
            this.rbMinimize.TabIndex = 0;
            this.rbMinimize.TabStop = true;
            this.rbMinimize.Text = "最小化到系统托盘，不退出程序";
            // 
            // rbExit
            // 
            this.rbExit.Location = new System.Drawing.Point(40, 58);
            this.rbExit.Name = "rbExit";
            this.rbExit.Size = new System.Drawing.Size(240, 26);
            this.rbExit.TabIndex = 1;
            this.rbExit.Text = "退出程序";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(60, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // FrmExit
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.rbMinimize);
            this.Controls.Add(this.rbExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关闭";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbMinimize;
        private System.Windows.Forms.RadioButton rbExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
