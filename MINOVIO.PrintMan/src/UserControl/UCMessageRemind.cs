/*
 * A settings panel holds six on/off choices: for each of three event types ("Order", "Disp",
 * "Sign"), whether the sender and the recipient get a message. On load, InitData reads the stored
 * list through BillPrintHelper and copies its values into the six toggles. Save builds a
 * three-entry list from the toggles, serializes it to JSON, and writes it through BillPrintHelper
 * and to a per-user server parameter. Sync first asks the user to confirm. It then copies that
 * server parameter back through BillPrintHelper and calls InitData again so the toggles show the
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MINOVIO.PrintMan.Utilities.Common;
using MINOVIO.PrintMan.Model;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DotNet.Utilities;
using DotNet.Business;
using System.Data;
using DotNet.Model;

namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// 消息提醒通知控制类
    /// </summary>
    public class UCMessageRemind : XtraUserControl
    {
        private IContainer components = null;
        private SimpleButton btnSave;
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gcOrderMessage;
        private LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gcDispMessage;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl gcSignMessage;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        /// <summary>
        /// The six toggles below are the only state this control keeps. Save reads their IsOn
        /// values and InitData writes them, so the list JSON and these fields map one to one.
        /// </summary>
        private ToggleSwitch tsOrderSendMan;
        private ToggleSwitch tsOrderReceiveMan;
        private ToggleSwitch tsDispReceiveMan;
        private ToggleSwitch tsDispSendMan;
        private ToggleSwitch tsSignReceiveMan;
        private ToggleSwitch tsSignSendMan;
        private LabelControl lblTips;
        private SimpleButton btnSyncData;
        
        public UCMessageRemind()
        {
            // InitializeComponent also wires Load to UCMessageRemind_Load and the two button Click
            // handlers, so InitData first runs when the control loads, not here.
            InitializeComponent();
        }
        private void UCMessageRemind_Load(object sender, EventArgs e)
        {
            InitData();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Exactly three entries, with event types "Order", "Disp" and "Sign" and keys
            // "SendMan" and "ReceiveMan", which InitData matches by exact string.
            List<BaseMessageRemindConfigEntity> list = new List<BaseMessageRemindConfigEntity>() { 
            new BaseMessageRemindConfigEntity(){ MessageEventType = "Order", Parameter = new Dictionary<string,bool>() { {"SendMan", tsOrderSendMan.IsOn }, { "ReceiveMan", tsOrderReceiveMan.IsOn} } },
            new BaseMessageRemindConfigEntity(){ MessageEventType = "Disp", Parameter = new Dictionary<string,bool>() { {"SendMan", tsDispSendMan.IsOn }, { "ReceiveMan", tsDispReceiveMan.IsOn} } },
            new BaseMessageRemindConfigEntity(){ MessageEventType = "Sign", Parameter = new Dictionary<string,bool>() { {"SendMan", tsSignSendMan.IsOn }, { "ReceiveMan", tsSignReceiveMan.IsOn} } }
            };
            // The base message is shown even when the store call reports failure; only a true
            // Status adds the cloud-sync suffix.
            string content="保存成功";
            // This write happens before the server call and does not depend on its result, so a
            // false Status still leaves the new values stored through BillPrintHelper.
            BillPrintHelper.SetMessageRemind(JsonUtilities.FastToJson(list));
            // The JSON is stored under the current user's Code with section "PrintMan" and key
            // "MessageRemind", the same lookup SyncData reads back, so both must change together.
            BaseResult result = ParameterUtilities.SetParameter(BaseSystemInfo.UserInfo, BaseParameterEntity.TableName, "PrintMan", BaseSystemInfo.UserInfo.Code, "MessageRemind", JsonUtilities.FastToJson(list));
            if (result.Status) {
                content += "，同步云端成功";
            }
            // For example, when Status is true the tip reads "保存成功，同步云端成功"; when it is false it
            // reads just "保存成功".
            DevMessageUtilities.ShowTips(content);

        }
        /// <summary>
        /// Reads the list through BillPrintHelper.GetMessageRemindEntity and applies it onto the
        /// toggles. It runs on Load and again after every confirmed sync, and it never resets a
        /// toggle that the list does not mention.
        /// </summary>
        private void InitData() {
            // When the list is null or empty, every toggle keeps its designer default:
            // Order/SendMan and both Sign toggles on, the rest off.
            List<BaseMessageRemindConfigEntity> list = BillPrintHelper.GetMessageRemindEntity();
            if (list != null && list.Any())
            {
                // Only the first entry per event type is used; a type missing from the list leaves
                // its two toggles unchanged, and keys other than "SendMan" and "ReceiveMan" are
                // ignored.
                BaseMessageRemindConfigEntity config = list.Where(p => p.MessageEventType == "Order").FirstOrDefault();
                // Example: an "Order" entry whose Parameter is {"SendMan": false} turns
                // tsOrderSendMan off. tsOrderReceiveMan keeps whatever state it had: the designer
                // default on first load, or the value currently shown after a sync.
                if (config != null) {
                    foreach (var item in config.Parameter) {
                        if (item.Key == "SendMan") {
                            tsOrderSendMan.IsOn = item.Value;
                        }
                        else if (item.Key == "ReceiveMan") {
                            tsOrderReceiveMan.IsOn = item.Value;
                        }
                    }
                }
                // Same matching for "Disp". Both Disp toggles default to off, so with no Disp
                // entry they stay off on first load.
                BaseMessageRemindConfigEntity dispconfig = list.Where(p => p.MessageEventType == "Disp").FirstOrDefault();
                if (dispconfig != null)
                {
                    foreach (var item in dispconfig.Parameter)
                    {
                        if (item.Key == "SendMan")
                        {
                            tsDispSendMan.IsOn = item.Value;
                        }
                        else if (item.Key == "ReceiveMan")
                        {
                            tsDispReceiveMan.IsOn = item.Value;
                        }
                    }
                }
                // Same matching for "Sign". Both Sign toggles default to on, so a missing Sign
                // entry leaves both on at first load.
                BaseMessageRemindConfigEntity signconfig = list.Where(p => p.MessageEventType == "Sign").FirstOrDefault();
                if (signconfig != null)
                {
                    foreach (var item in signconfig.Parameter)
                    {
                        if (item.Key == "SendMan")
                        {
                            tsSignSendMan.IsOn = item.Value;
                        }
                        else if (item.Key == "ReceiveMan")
                        {
                            tsSignReceiveMan.IsOn = item.Value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the server parameter into the BillPrintHelper store without touching the toggles.
        /// The caller must run InitData afterwards for the screen to reflect it.
        /// </summary>
        private void SyncData()
        {
            try
            {
                // Reads through the parameter cache, so the value returned may not be the newest
                // copy on the server.
                string syncConfig = ParameterUtilities.GetParameterByCache(BaseSystemInfo.UserInfo, BaseParameterEntity.TableName, "PrintMan", BaseSystemInfo.UserInfo.Code, "MessageRemind");
                // A null, empty or non-JSON value leaves the local config untouched and asks the
                // user to fill in and save.
                if (!string.IsNullOrEmpty(syncConfig) && JsonSplitHelper.IsJson(syncConfig))
                {
                    //保存
                    BillPrintHelper.SetMessageRemind(syncConfig);
                    // The only check is that the text parses as JSON. It is stored as-is, without
                    // confirming it holds the three entries Save writes, and InitData then applies
                    // whichever event types it finds.
                    DevMessageUtilities.ShowTips("同步成功");
                }
                else
                {
                    DevMessageUtilities.ShowTips("同步失败，服务器暂无最新配置信息，请填写后点击保存");
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so no tip is shown. btnSyncData_Click
                // still goes on to call InitData.
                LogUtilities.WriteException(ex);
            }
        }

        private void btnSyncData_Click(object sender, EventArgs e)
        {
            // Syncing overwrites the local config, so the user must confirm first.
            if (DevMessageUtilities.ConfirmYesNo("确定同步？"))
            {
                SyncData();
                // Runs after SyncData so the toggles show whatever local config the sync left
                // behind; if the sync failed or threw, this just re-reads the unchanged copy.
                InitData();
            }
        }
        /// <summary>
        /// Disposes the designer container when one exists, then lets the base control dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcOrderMessage = new DevExpress.XtraEditors.GroupControl();
            this.tsOrderReceiveMan = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsOrderSendMan = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcDispMessage = new DevExpress.XtraEditors.GroupControl();
            this.tsDispReceiveMan = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsDispSendMan = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcSignMessage = new DevExpress.XtraEditors.GroupControl();
            this.tsSignReceiveMan = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsSignSendMan = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblTips = new DevExpress.XtraEditors.LabelControl();
            this.btnSyncData = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderMessage)).BeginInit();
            this.gcOrderMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsOrderReceiveMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsOrderSendMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispMessage)).BeginInit();
            this.gcDispMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsDispReceiveMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsDispSendMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSignMessage)).BeginInit();
            this.gcSignMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsSignReceiveMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsSignSendMan.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(378, 305);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 34);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "发寄件人：";
            // 
            // gcOrderMessage
            // 
            this.gcOrderMessage.Controls.Add(this.tsOrderReceiveMan);
            this.gcOrderMessage.Controls.Add(this.tsOrderSendMan);
            this.gcOrderMessage.Controls.Add(this.labelControl1);
            this.gcOrderMessage.Controls.Add(this.labelControl2);
            this.gcOrderMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcOrderMessage.Location = new System.Drawing.Point(0, 0);
            this.gcOrderMessage.LookAndFeel.SkinName = "Office 2013";
            this.gcOrderMessage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcOrderMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcOrderMessage.Name = "gcOrderMessage";
            this.gcOrderMessage.Size = new System.Drawing.Size(460, 96);
            this.gcOrderMessage.TabIndex = 20;
            this.gcOrderMessage.Text = "寄件订阅（订单产生快递单号后发送消息，提醒用户包裹已打单发货）";
            // 
            // tsOrderReceiveMan
            // 
            this.tsOrderReceiveMan.Location = new System.Drawing.Point(92, 60);
            this.tsOrderReceiveMan.Name = "tsOrderReceiveMan";
            this.tsOrderReceiveMan.Properties.OffText = "否";
            this.tsOrderReceiveMan.Properties.OnText = "是";
            this.tsOrderReceiveMan.Size = new System.Drawing.Size(190, 25);
            this.tsOrderReceiveMan.TabIndex = 17;
            // 
            // tsOrderSendMan
            // 
            this.tsOrderSendMan.EditValue = true;
            this.tsOrderSendMan.Location = new System.Drawing.Point(92, 29);
            this.tsOrderSendMan.Name = "tsOrderSendMan";
            this.tsOrderSendMan.Properties.OffText = "否";
            this.tsOrderSendMan.Properties.OnText = "是（推荐）";
            this.tsOrderSendMan.Size = new System.Drawing.Size(190, 25);
            this.tsOrderSendMan.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 67);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "发收件人：";
            // 
            // gcDispMessage
            // 
            this.gcDispMessage.Controls.Add(this.tsDispReceiveMan);
            this.gcDispMessage.Controls.Add(this.tsDispSendMan);
            this.gcDispMessage.Controls.Add(this.labelControl3);
            this.gcDispMessage.Controls.Add(this.labelControl4);
            this.gcDispMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcDispMessage.Location = new System.Drawing.Point(0, 96);
            this.gcDispMessage.LookAndFeel.SkinName = "Office 2013";
            this.gcDispMessage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDispMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcDispMessage.Name = "gcDispMessage";
            this.gcDispMessage.Size = new System.Drawing.Size(460, 96);
            this.gcDispMessage.TabIndex = 21;
            this.gcDispMessage.Text = "派件订阅（快递达到收件城市后发送消息，提醒用户准备签收）";
            // 
            // tsDispReceiveMan
            // 
            this.tsDispReceiveMan.Location = new System.Drawing.Point(92, 62);
            this.tsDispReceiveMan.Name = "tsDispReceiveMan";
            this.tsDispReceiveMan.Properties.OffText = "否";
            this.tsDispReceiveMan.Properties.OnText = "是";
            this.tsDispReceiveMan.Size = new System.Drawing.Size(190, 25);
            this.tsDispReceiveMan.TabIndex = 18;
            // 
            // tsDispSendMan
            // 
            this.tsDispSendMan.Location = new System.Drawing.Point(92, 29);
            this.tsDispSendMan.Name = "tsDispSendMan";
            this.tsDispSendMan.Properties.OffText = "否";
            this.tsDispSendMan.Properties.OnText = "是";
            this.tsDispSendMan.Size = new System.Drawing.Size(190, 25);
            this.tsDispSendMan.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 67);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "发收件人：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 34);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "发寄件人：";
            // 
            // gcSignMessage
            // 
            this.gcSignMessage.Controls.Add(this.tsSignReceiveMan);
            this.gcSignMessage.Controls.Add(this.tsSignSendMan);
            this.gcSignMessage.Controls.Add(this.labelControl5);
            this.gcSignMessage.Controls.Add(this.labelControl6);
            this.gcSignMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcSignMessage.Location = new System.Drawing.Point(0, 192);
            this.gcSignMessage.LookAndFeel.SkinName = "Office 2013";
            this.gcSignMessage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcSignMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcSignMessage.Name = "gcSignMessage";
            this.gcSignMessage.Size = new System.Drawing.Size(460, 96);
            this.gcSignMessage.TabIndex = 22;
            this.gcSignMessage.Text = "签收订阅（快递被签收后发送消息，提醒用户包裹已签收）";
            // 
            // tsSignReceiveMan
            // 
            this.tsSignReceiveMan.EditValue = true;
            this.tsSignReceiveMan.Location = new System.Drawing.Point(92, 62);
            this.tsSignReceiveMan.Name = "tsSignReceiveMan";
            this.tsSignReceiveMan.Properties.OffText = "否";
            this.tsSignReceiveMan.Properties.OnText = "是（推荐）";
            this.tsSignReceiveMan.Size = new System.Drawing.Size(190, 25);
            this.tsSignReceiveMan.TabIndex = 20;
            // 
            // tsSignSendMan
            // 
            this.tsSignSendMan.EditValue = true;
            this.tsSignSendMan.Location = new System.Drawing.Point(92, 29);
            this.tsSignSendMan.Name = "tsSignSendMan";
            this.tsSignSendMan.Properties.OffText = "否";
            this.tsSignSendMan.Properties.OnText = "是（推荐）";
            this.tsSignSendMan.Size = new System.Drawing.Size(190, 25);
            this.tsSignSendMan.TabIndex = 19;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 67);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "发收件人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 34);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "发寄件人：";
            // 
            // lblTips
            // 
            this.lblTips.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTips.Location = new System.Drawing.Point(3, 312);
            this.lblTips.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(264, 14);
            this.lblTips.TabIndex = 21;
            this.lblTips.Text = "默认系统会推送微信消息，发送不成功会推送短信";
            // 
            // btnSyncData
            // 
            this.btnSyncData.Location = new System.Drawing.Point(273, 305);
            this.btnSyncData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSyncData.Name = "btnSyncData";
            this.btnSyncData.Size = new System.Drawing.Size(99, 28);
            this.btnSyncData.TabIndex = 23;
            this.btnSyncData.Text = "同步云端配置(&D)";
            this.btnSyncData.Click += new System.EventHandler(this.btnSyncData_Click);
            // 
            // UCMessageRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSyncData);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.gcSignMessage);
            this.Controls.Add(this.gcDispMessage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gcOrderMessage);
            this.Name = "UCMessageRemind";
            this.Size = new System.Drawing.Size(460, 346);
            this.Load += new System.EventHandler(this.UCMessageRemind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderMessage)).EndInit();
            this.gcOrderMessage.ResumeLayout(false);
            this.gcOrderMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsOrderReceiveMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsOrderSendMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispMessage)).EndInit();
            this.gcDispMessage.ResumeLayout(false);
            this.gcDispMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsDispReceiveMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsDispSendMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSignMessage)).EndInit();
            this.gcSignMessage.ResumeLayout(false);
            this.gcSignMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsSignReceiveMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsSignSendMan.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
