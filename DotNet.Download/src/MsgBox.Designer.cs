#pragma warning disable 1591

namespace DotNet.Download
{
    partial class MsgBox
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgBox));
            this.btn_ok = new System.Windows.Forms.Button();
            this.pan_okcancel = new System.Windows.Forms.Panel();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.pan_yesno = new System.Windows.Forms.Panel();
            this.btn_no = new System.Windows.Forms.Button();
            this.btn_yes = new System.Windows.Forms.Button();
            this.pan_ok = new System.Windows.Forms.Panel();
            this.btn_ok1 = new System.Windows.Forms.Button();
            this.pan_time = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lab_time = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pan_msg = new System.Windows.Forms.Panel();
            this.lab_msg = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pan_okcancel.SuspendLayout();
            this.pan_yesno.SuspendLayout();
            this.pan_ok.SuspendLayout();
            this.pan_time.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pan_msg.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.AutoSize = true;
            this.btn_ok.Location = new System.Drawing.Point(80, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(57, 26);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "确定(&O)";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pan_okcancel
            // 
            this.pan_okcancel.Controls.Add(this.btn_cancel);
            this.pan_okcancel.Controls.Add(this.btn_ok);
            this.pan_okcancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_okcancel.Location = new System.Drawing.Point(0, 172);
            this.pan_okcancel.Name = "pan_okcancel";
            this.pan_okcancel.Size = new System.Drawing.Size(298, 35);
            this.pan_okcancel.TabIndex = 1;
            this.pan_okcancel.Visible = false;
            this.pan_okcancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AutoSize = true;
            this.btn_cancel.Location = new System.Drawing.Point(162, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(57, 26);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "取消(&C)";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // pan_yesno
            // 
            this.pan_yesno.Controls.Add(this.btn_no);
            this.pan_yesno.Controls.Add(this.btn_yes);
            this.pan_yesno.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_yesno.Location = new System.Drawing.Point(0, 137);
            this.pan_yesno.Name = "pan_yesno";
            this.pan_yesno.Size = new System.Drawing.Size(298, 35);
            this.pan_yesno.TabIndex = 2;
            this.pan_yesno.Visible = false;
            this.pan_yesno.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            // 
            // btn_no
            // 
            this.btn_no.AutoSize = true;
            this.btn_no.Location = new System.Drawing.Point(162, 4);
            this.btn_no.Name = "btn_no";
            this.btn_no.Size = new System.Drawing.Size(57, 26);
            this.btn_no.TabIndex = 1;
            this.btn_no.Text = "否(&N)";
            this.btn_no.UseVisualStyleBackColor = true;
            this.btn_no.Click += new System.EventHandler(this.btn_no_Click);
            // 
            // btn_yes
            // 
            this.btn_yes.AutoSize = true;
            this.btn_yes.Location = new System.Drawing.Point(80, 4);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(57, 26);
            this.btn_yes.TabIndex = 0;
            this.btn_yes.Text = "是(&Y)";
            this.btn_yes.UseVisualStyleBackColor = true;
            this.btn_yes.Click += new System.EventHandler(this.btn_yes_Click);
            // 
            // pan_ok
            // 
            this.pan_ok.AutoSize = true;
            this.pan_ok.Controls.Add(this.btn_ok1);
            this.pan_ok.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_ok.Location = new System.Drawing.Point(0, 104);
            this.pan_ok.Name = "pan_ok";
            this.pan_ok.Size = new System.Drawing.Size(298, 33);
            this.pan_ok.TabIndex = 3;
            this.pan_ok.Visible = false;
            this.pan_ok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            // 
            // btn_ok1
            // 
            this.btn_ok1.Location = new System.Drawing.Point(121, 4);
            this.btn_ok1.Name = "btn_ok1";
            this.btn_ok1.Size = new System.Drawing.Size(57, 26);
            this.btn_ok1.TabIndex = 0;
            this.btn_ok1.Text = "确定(&O)";
            this.btn_ok1.UseVisualStyleBackColor = true;
            this.btn_ok1.Click += new System.EventHandler(this.btn_ok1_Click);
            // 
            // pan_time
            // 
            this.pan_time.Controls.Add(this.panel1);
            this.pan_time.Controls.Add(this.lab_time);
            this.pan_time.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_time.Location = new System.Drawing.Point(0, 59);
            this.pan_time.Name = "pan_time";
            this.pan_time.Size = new System.Drawing.Size(298, 45);
            this.pan_time.TabIndex = 4;
            this.pan_time.Visible = false;
            this.pan_time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 26);
            this.panel1.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.progressBar1.Location = new System.Drawing.Point(11, 7);
            this.progressBar1.MarqueeAnimationSpeed = 20;
            this.progressBar1.Maximum = 1000000000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(277, 15);
            this.progressBar1.Step = -20;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.progressBar1, "点击取消倒计时");
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // lab_time
            // 
            this.lab_time.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lab_time.Location = new System.Drawing.Point(0, 26);
            this.lab_time.Name = "lab_time";
            this.lab_time.Size = new System.Drawing.Size(298, 19);
            this.lab_time.TabIndex = 1;
            this.lab_time.Text = "1 秒后自动 确认";
            this.lab_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            // 
            // imageList1
            // 
            for (int i = 0; i < 5; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16)); // 没有 MsgBox.resx：5 个空白图标
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "point_blue.ico");
            this.imageList1.Images.SetKeyName(1, "point_cyan.ico");
            this.imageList1.Images.SetKeyName(2, "point_green.ico");
            this.imageList1.Images.SetKeyName(3, "point_red.ico");
            this.imageList1.Images.SetKeyName(4, "point_yellow.ico");
            // 
            // pan_msg
            // 
            this.pan_msg.AutoSize = true;
            this.pan_msg.Controls.Add(this.lab_msg);
            this.pan_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_msg.Location = new System.Drawing.Point(0, 0);
            this.pan_msg.Name = "pan_msg";
            this.pan_msg.Size = new System.Drawing.Size(298, 59);
            this.pan_msg.TabIndex = 5;
            this.pan_msg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            // 
            // lab_msg
            // 
            this.lab_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_msg.Location = new System.Drawing.Point(0, 0);
            this.lab_msg.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.lab_msg.Size = new System.Drawing.Size(298, 59);
            this.lab_msg.TabIndex = 0;
            this.lab_msg.Text = "label1";
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_msg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 50;
            this.toolTip1.AutoPopDelay = 3000;
            this.toolTip1.InitialDelay = 10;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 50;
            // 
            // MsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(298, 207);
            this.Controls.Add(this.pan_msg);
            this.Controls.Add(this.pan_time);
            this.Controls.Add(this.pan_ok);
            this.Controls.Add(this.pan_yesno);
            this.Controls.Add(this.pan_okcancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgBox";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            this.Load += new System.EventHandler(this.MsgBox_Load);
            this.pan_okcancel.ResumeLayout(false);
            this.pan_okcancel.PerformLayout();
            this.pan_yesno.ResumeLayout(false);
            this.pan_yesno.PerformLayout();
            this.pan_ok.ResumeLayout(false);
            this.pan_time.ResumeLayout(false);
            this.pan_time.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pan_msg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pan_okcancel;
        private System.Windows.Forms.Button btn_no;
        private System.Windows.Forms.Button btn_ok1;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Panel pan_yesno;
        private System.Windows.Forms.Panel pan_ok;
        private System.Windows.Forms.Button btn_yes;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pan_msg;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_time;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DialogResult result;
        private int totalTime;
        private string defaultText;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pan_time;
        private System.Timers.Timer m_oTimer;
    }
}

#pragma warning restore 1591
