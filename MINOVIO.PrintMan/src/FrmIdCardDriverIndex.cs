/*
 * Shows a fixed window of six large company buttons under a blue hint label. Each click handler
 * passes one fixed key string to ToolHelper.OpenBrowserUrl, which does the opening. The form holds
 * no state beyond its controls, and the handlers can only fire after InitializeComponent attaches
 * them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DotNet.Model;
using DotNet.Business;

namespace MINOVIO.PrintMan
{
    public class FrmIdCardDriverIndex : BaseForm
    {
        private IContainer components;

        private SimpleButton btnHanYin;
        private SimpleButton btnQiRui;
        private SimpleButton btnKuaiMai;
        private SimpleButton btnxinBeiYang;
        private SimpleButton btnDeLi;
        private SimpleButton simpleButton1;
        private LabelControl labelControl1;

        public FrmIdCardDriverIndex()
        {
            InitializeComponent();
        }

        private void btnQiRui_Click(object sender, EventArgs e)
        {
            ToolHelper.OpenBrowserUrl("IdCardDrive_QiRui");
        }

        private void btnHanYin_Click(object sender, EventArgs e)
        {
            ToolHelper.OpenBrowserUrl("IdCardDrive_HanYin");
        }

        /// <summary>
        /// Despite its name, this handler is wired to btnKuaiMai. The designer's Click bindings,
        /// not the method names, decide which key each button sends.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ToolHelper.OpenBrowserUrl("IdCardDrive_KuaiMai");
        }

        /// <summary>
        /// Wired to btnxinBeiYang, in the first column of the second row.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            ToolHelper.OpenBrowserUrl("IdCardDrive_HangWang");
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ToolHelper.OpenBrowserUrl("IdCardDrive_DeLi");
        }

        /// <summary>
        /// The only handler bound to simpleButton1, the middle button of the second row.
        /// </summary>
        private void simpleButton1_Click_2(object sender, EventArgs e)
        {
            ToolHelper.OpenBrowserUrl("IdCardDrive_QiTa");
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null here and this branch
            // is skipped. The base call still disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnHanYin = new SimpleButton();
            btnQiRui = new SimpleButton();
            btnKuaiMai = new SimpleButton();
            btnxinBeiYang = new SimpleButton();
            btnDeLi = new SimpleButton();
            simpleButton1 = new SimpleButton();
            labelControl1 = new LabelControl();
            SuspendLayout();
            // 
            // btnHanYin
            // 
            btnHanYin.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnHanYin.Appearance.Options.UseFont = true;
            btnHanYin.Location = new System.Drawing.Point(73, 47);
            btnHanYin.Name = "btnHanYin";
            btnHanYin.Size = new System.Drawing.Size(277, 100);
            btnHanYin.TabIndex = 0;
            btnHanYin.Text = "韩大淘";
            btnHanYin.Click += new System.EventHandler(btnHanYin_Click);
            // 
            // btnQiRui
            // 
            btnQiRui.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnQiRui.Appearance.Options.UseFont = true;
            btnQiRui.Location = new System.Drawing.Point(405, 47);
            btnQiRui.Name = "btnQiRui";
            btnQiRui.Size = new System.Drawing.Size(277, 100);
            btnQiRui.TabIndex = 1;
            btnQiRui.Text = "奇瑞";
            btnQiRui.Click += new System.EventHandler(btnQiRui_Click);
            // 
            // btnKuaiMai
            // 
            btnKuaiMai.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnKuaiMai.Appearance.Options.UseFont = true;
            btnKuaiMai.Location = new System.Drawing.Point(737, 47);
            btnKuaiMai.Name = "btnKuaiMai";
            btnKuaiMai.Size = new System.Drawing.Size(277, 100);
            btnKuaiMai.TabIndex = 2;
            btnKuaiMai.Text = "快卖-口岸通";
            btnKuaiMai.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // btnxinBeiYang
            // 
            btnxinBeiYang.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnxinBeiYang.Appearance.Options.UseFont = true;
            btnxinBeiYang.Location = new System.Drawing.Point(73, 173);
            btnxinBeiYang.Name = "btnxinBeiYang";
            btnxinBeiYang.Size = new System.Drawing.Size(277, 100);
            btnxinBeiYang.TabIndex = 3;
            btnxinBeiYang.Text = "众包物流";
            btnxinBeiYang.Click += new System.EventHandler(simpleButton1_Click_1);
            // 
            // btnDeLi
            // 
            btnDeLi.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDeLi.Appearance.Options.UseFont = true;
            btnDeLi.Location = new System.Drawing.Point(737, 173);
            btnDeLi.Name = "btnDeLi";
            btnDeLi.Size = new System.Drawing.Size(277, 100);
            btnDeLi.TabIndex = 5;
            btnDeLi.Text = "德理-智杉联盟";
            btnDeLi.Click += new System.EventHandler(simpleButton2_Click);
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Location = new System.Drawing.Point(405, 173);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(277, 100);
            simpleButton1.TabIndex = 6;
            simpleButton1.Text = "其他";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click_2);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            labelControl1.Location = new System.Drawing.Point(298, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(495, 17);
            labelControl1.TabIndex = 7;
            labelControl1.Text = "按公司查询其他货站留存身份证复印件（建议使用IE浏览器打开网址）";
            // 
            // FrmIdCardDriverIndex
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1068, 293);
            Controls.Add(labelControl1);
            Controls.Add(simpleButton1);
            Controls.Add(btnDeLi);
            Controls.Add(btnxinBeiYang);
            Controls.Add(btnKuaiMai);
            Controls.Add(btnQiRui);
            Controls.Add(btnHanYin);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmIdCardDriverIndex";
            Text = "查询司机身份证";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
