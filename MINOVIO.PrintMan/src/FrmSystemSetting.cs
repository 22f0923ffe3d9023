using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.UserControl;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 系统设置：电子面单账号、打印模板、打印机、云打印（标签页顺序同 SystemSettingFormMenuTab），
    /// 打印设置（UCPrintSetting）、消息提醒（UCMessageRemind）
    /// </summary>
    public partial class FrmSystemSetting : BaseForm
    {
        #region 控件
        private TabControl tabSetting;
        private UCPrintSetting ucPrintSetting;
        private UCMessageRemind ucMessageRemind;
        private ComboBoxEdit cmbDefaultElecAccount;
        private TextEdit txt22CustomerCode, txt22CustomerPassword, txt118CustomerCode, txt118CustomerPassword;
        private TextEdit txt5882CustomerCode, txt5882CustomerPassword, txt44CustomerCode, txt44CustomerPassword;
        private TextEdit txt77UserCode, txt77UserMobile, txt33CompanyCode, txt33AccessToken;
        private ComboBoxEdit cmbDefaultTemplate;
        private ComboBoxEdit cmbDefaultPrinter;
        private ToggleSwitch tsCloudPrintOn, tsCloudAutoPrint;
        private SpinEdit spinCloudInterval;
        private ComboBoxEdit cmbCloudPrinter, cmbCloudTemplate, cmbCloudElecBillType;
        private MemoEdit txtCloudUserCode;
        #endregion

        public FrmSystemSetting()
        {
            InitializeComponent();
        }

        #region 读出已保存的设置
        private void FrmSystemSetting_Load(object sender, EventArgs e)
        {
            var elecAccountTypes = Enum.GetValues(typeof(ElecAccountType)).Cast<ElecAccountType>().Select(p => p.ToDescription()).ToArray();
            var templates = Directory.Exists(TemplateFolder) ? Directory.GetFiles(TemplateFolder, "*.grf").Select(Path.GetFileName).ToArray() : new string[0];
            var printers = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            cmbDefaultElecAccount.Properties.Items.AddRange(elecAccountTypes);
            cmbCloudElecBillType.Properties.Items.AddRange(elecAccountTypes);
            cmbDefaultTemplate.Properties.Items.AddRange(templates);
            cmbCloudTemplate.Properties.Items.AddRange(templates);
            cmbDefaultPrinter.Properties.Items.AddRange(printers);
            cmbCloudPrinter.Properties.Items.AddRange(printers);

            // 没有设置时同取单号的代码一样用 22
            string defaultElecAccount = BillPrintHelper.GetDefaultElecAccount();
            cmbDefaultElecAccount.EditValue = string.IsNullOrEmpty(defaultElecAccount) ? ElecAccountType.Elec22.ToDescription() : defaultElecAccount;
            var account22 = BillPrintHelper.Get22ElecAccountEntity() ?? new ElecUserAccount22Entity();
            txt22CustomerCode.Text = account22.CustomerCode;
            txt22CustomerPassword.Text = account22.CustomerPassword;
            var account118 = BillPrintHelper.Get118ElecAccountEntity() ?? new ElecUserAccount118Entity();
            txt118CustomerCode.Text = account118.CustomerCode;
            txt118CustomerPassword.Text = account118.CustomerPassword;
            var account5882 = BillPrintHelper.Get5882ElecAccountEntity() ?? new ElecUserAccount5882Entity();
            txt5882CustomerCode.Text = account5882.CustomerCode;
            txt5882CustomerPassword.Text = account5882.CustomerPassword;
            var account44 = BillPrintHelper.Get44ElecAccountEntity() ?? new ElecUserAccount44Entity();
            txt44CustomerCode.Text = account44.CustomerCode;
            txt44CustomerPassword.Text = account44.CustomerPassword;
            var account77 = BillPrintHelper.GetKuaiBaoElecUserInfoEntity() ?? new KuaiBaoElecUserInfoEntity();
            txt77UserCode.Text = account77.UserCode;
            txt77UserMobile.Text = account77.UserMobile;
            var account33 = BillPrintHelper.GetCaiNiaoElecUserInfoEntity() ?? new BaseCaiNiaoElecConfigEntity();
            txt33CompanyCode.Text = account33.CompanyCode;
            txt33AccessToken.Text = account33.AccessToken;

            // 列表里没有的（如已删除的模板、别的机器的打印机）不选
            cmbDefaultTemplate.EditValue = Path.GetFileName(BillPrintHelper.GetDefaultTemplatePath());
            cmbDefaultPrinter.EditValue = BillPrintHelper.GetDefaultPrinter();

            var cloudPrintConfig = BillPrintHelper.GetCloudPrintConfig();
            tsCloudPrintOn.IsOn = cloudPrintConfig.IsOn;
            spinCloudInterval.EditValue = cloudPrintConfig.Interval;
            tsCloudAutoPrint.IsOn = cloudPrintConfig.IsAutoPrint;
            cmbCloudPrinter.EditValue = cloudPrintConfig.Printer;
            cmbCloudTemplate.EditValue = cloudPrintConfig.TemplateName;
            cmbCloudElecBillType.EditValue = cloudPrintConfig.ElecBillType;
            txtCloudUserCode.Lines = (cloudPrintConfig.UserCode ?? new List<string>()).ToArray();
        }

        /// <summary>
        /// 程序旁的模板文件夹
        /// </summary>
        private static string TemplateFolder
        {
            get { return Path.Combine(Application.StartupPath, "Template"); }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存电子面单账号：默认类型的账号与填了一项的账号两项都要填，否则提示，什么也不存；空着的账号清空
        /// </summary>
        private void btnSaveElecAccount_Click(object sender, EventArgs e)
        {
            string defaultElecAccount = cmbDefaultElecAccount.Text;
            var rows = new[]
            {
                new { Type = ElecAccountType.Elec22, Edits = new[] { txt22CustomerCode, txt22CustomerPassword } },
                new { Type = ElecAccountType.Elec118, Edits = new[] { txt118CustomerCode, txt118CustomerPassword } },
                new { Type = ElecAccountType.Elec5882, Edits = new[] { txt5882CustomerCode, txt5882CustomerPassword } },
                new { Type = ElecAccountType.Elec44, Edits = new[] { txt44CustomerCode, txt44CustomerPassword } },
                new { Type = ElecAccountType.Elec77, Edits = new[] { txt77UserCode, txt77UserMobile } },
                new { Type = ElecAccountType.Elec33, Edits = new[] { txt33CompanyCode, txt33AccessToken } }
            };
            foreach (var row in rows)
            {
                bool required = row.Type.ToDescription() == defaultElecAccount || row.Edits.Any(p => !string.IsNullOrWhiteSpace(p.Text));
                var empty = row.Edits.FirstOrDefault(p => string.IsNullOrWhiteSpace(p.Text));
                if (required && empty != null)
                {
                    DevMessageUtilities.ShowWarning("请填写" + row.Type.ToDescription() + "电子面单账号的" + empty.Tag);
                    empty.Focus();
                    return;
                }
            }
            BillPrintHelper.SetDefaultElecAccount(defaultElecAccount);
            BillPrintHelper.SetElecAccount(ElecAccountType.Elec22, IsEmpty(txt22CustomerCode) ? null : new ElecUserAccount22Entity { CustomerCode = txt22CustomerCode.Text.Trim(), CustomerPassword = txt22CustomerPassword.Text.Trim() });
            BillPrintHelper.SetElecAccount(ElecAccountType.Elec118, IsEmpty(txt118CustomerCode) ? null : new ElecUserAccount118Entity { CustomerCode = txt118CustomerCode.Text.Trim(), CustomerPassword = txt118CustomerPassword.Text.Trim() });
            BillPrintHelper.SetElecAccount(ElecAccountType.Elec5882, IsEmpty(txt5882CustomerCode) ? null : new ElecUserAccount5882Entity { CustomerCode = txt5882CustomerCode.Text.Trim(), CustomerPassword = txt5882CustomerPassword.Text.Trim() });
            BillPrintHelper.SetElecAccount(ElecAccountType.Elec44, IsEmpty(txt44CustomerCode) ? null : new ElecUserAccount44Entity { CustomerCode = txt44CustomerCode.Text.Trim(), CustomerPassword = txt44CustomerPassword.Text.Trim() });
            BillPrintHelper.SetElecAccount(ElecAccountType.Elec77, IsEmpty(txt77UserCode) ? null : new KuaiBaoElecUserInfoEntity { UserCode = txt77UserCode.Text.Trim(), UserMobile = txt77UserMobile.Text.Trim() });
            BillPrintHelper.SetElecAccount(ElecAccountType.Elec33, IsEmpty(txt33CompanyCode) ? null : new BaseCaiNiaoElecConfigEntity { CompanyCode = txt33CompanyCode.Text.Trim(), AccessToken = txt33AccessToken.Text.Trim() });
            DevMessageUtilities.ShowTips("保存成功");
        }

        private static bool IsEmpty(TextEdit textEdit)
        {
            return string.IsNullOrWhiteSpace(textEdit.Text);
        }

        /// <summary>
        /// 保存默认打印模板（Template 文件夹里的文件，没有选时用 Default.grf）
        /// </summary>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            BillPrintHelper.SetDefaultTemplatePath(string.IsNullOrEmpty(cmbDefaultTemplate.Text) ? string.Empty : Path.Combine(TemplateFolder, cmbDefaultTemplate.Text));
            DevMessageUtilities.ShowTips("保存成功");
        }

        /// <summary>
        /// 保存默认打印机（没有选时用系统的默认打印机）
        /// </summary>
        private void btnSavePrinter_Click(object sender, EventArgs e)
        {
            BillPrintHelper.SetDefaultPrinter(cmbDefaultPrinter.Text);
            DevMessageUtilities.ShowTips("保存成功");
        }

        /// <summary>
        /// 保存云打印设置（剩余单据数不在这里改，照旧保存）
        /// </summary>
        private void btnSaveCloudPrint_Click(object sender, EventArgs e)
        {
            var cloudPrintConfig = BillPrintHelper.GetCloudPrintConfig();
            cloudPrintConfig.IsOn = tsCloudPrintOn.IsOn;
            cloudPrintConfig.Interval = Convert.ToInt32(spinCloudInterval.EditValue);
            cloudPrintConfig.IsAutoPrint = tsCloudAutoPrint.IsOn;
            cloudPrintConfig.Printer = cmbCloudPrinter.Text;
            cloudPrintConfig.TemplateName = cmbCloudTemplate.Text;
            cloudPrintConfig.ElecBillType = cmbCloudElecBillType.Text;
            cloudPrintConfig.UserCode = txtCloudUserCode.Lines.Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
            BillPrintHelper.SetCloudPrintConfig(JsonUtilities.FastToJson(cloudPrintConfig));
            DevMessageUtilities.ShowTips("保存成功");
        }
        #endregion

        #region 设计器代码
        private void InitializeComponent()
        {
            this.tabSetting = new TabControl();
            this.ucPrintSetting = new UCPrintSetting();
            this.ucMessageRemind = new UCMessageRemind();
            var tpElecAccount = new TabPage(SystemSettingFormMenuTab.ElecBill.ToDescription());
            var tpPrintTemplate = new TabPage(SystemSettingFormMenuTab.PrintTemplate.ToDescription());
            var tpPrinter = new TabPage(SystemSettingFormMenuTab.Printer.ToDescription());
            var tpCloudPrint = new TabPage(SystemSettingFormMenuTab.CloudPrint.ToDescription());
            var tpPrintSetting = new TabPage("打印设置");
            var tpMessageRemind = new TabPage("消息提醒");
            this.SuspendLayout();

            this.cmbDefaultElecAccount = AddEditor(tpElecAccount, new ComboBoxEdit(), "默认账号类型：", 0, 0);
            this.txt22CustomerCode = AddEditor(tpElecAccount, new TextEdit(), "22 客户编码：", 0, 1);
            this.txt22CustomerPassword = AddEditor(tpElecAccount, new TextEdit(), "密码：", 1, 1);
            this.txt118CustomerCode = AddEditor(tpElecAccount, new TextEdit(), "118 客户编码：", 0, 2);
            this.txt118CustomerPassword = AddEditor(tpElecAccount, new TextEdit(), "密码：", 1, 2);
            this.txt5882CustomerCode = AddEditor(tpElecAccount, new TextEdit(), "5882 客户编码：", 0, 3);
            this.txt5882CustomerPassword = AddEditor(tpElecAccount, new TextEdit(), "密码：", 1, 3);
            this.txt44CustomerCode = AddEditor(tpElecAccount, new TextEdit(), "44 客户编码：", 0, 4);
            this.txt44CustomerPassword = AddEditor(tpElecAccount, new TextEdit(), "密码：", 1, 4);
            this.txt77UserCode = AddEditor(tpElecAccount, new TextEdit(), "快宝77 用户编号：", 0, 5);
            this.txt77UserMobile = AddEditor(tpElecAccount, new TextEdit(), "手机：", 1, 5);
            this.txt33CompanyCode = AddEditor(tpElecAccount, new TextEdit(), "菜鸟33 公司编码：", 0, 6);
            this.txt33AccessToken = AddEditor(tpElecAccount, new TextEdit(), "AccessToken：", 1, 6);
            AddSaveButton(tpElecAccount, this.btnSaveElecAccount_Click);

            this.cmbDefaultTemplate = AddEditor(tpPrintTemplate, new ComboBoxEdit(), "默认打印模板：", 0, 0);
            AddSaveButton(tpPrintTemplate, this.btnSaveTemplate_Click);

            this.cmbDefaultPrinter = AddEditor(tpPrinter, new ComboBoxEdit(), "默认打印机：", 0, 0);
            AddSaveButton(tpPrinter, this.btnSavePrinter_Click);

            this.tsCloudPrintOn = AddEditor(tpCloudPrint, new ToggleSwitch(), "开启云打印：", 0, 0);
            this.spinCloudInterval = AddEditor(tpCloudPrint, new SpinEdit(), "间隔（秒）：", 0, 1);
            this.tsCloudAutoPrint = AddEditor(tpCloudPrint, new ToggleSwitch(), "自动打印：", 0, 2);
            this.cmbCloudPrinter = AddEditor(tpCloudPrint, new ComboBoxEdit(), "打印机：", 0, 3);
            this.cmbCloudTemplate = AddEditor(tpCloudPrint, new ComboBoxEdit(), "模板：", 0, 4);
            this.cmbCloudElecBillType = AddEditor(tpCloudPrint, new ComboBoxEdit(), "面单类型：", 0, 5);
            this.txtCloudUserCode = AddEditor(tpCloudPrint, new MemoEdit(), "用户编号：", 0, 6);
            this.txtCloudUserCode.Height = 60;
            AddSaveButton(tpCloudPrint, this.btnSaveCloudPrint_Click);

            this.ucPrintSetting.Dock = DockStyle.Fill;
            this.ucPrintSetting.Name = "ucPrintSetting";
            tpPrintSetting.Controls.Add(this.ucPrintSetting);
            this.ucMessageRemind.Dock = DockStyle.Fill;
            this.ucMessageRemind.Name = "ucMessageRemind";
            tpMessageRemind.Controls.Add(this.ucMessageRemind);
            this.tabSetting.Dock = DockStyle.Fill;
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.TabPages.AddRange(new[] { tpElecAccount, tpPrintTemplate, tpPrinter, tpCloudPrint, tpPrintSetting, tpMessageRemind });
            this.ClientSize = new System.Drawing.Size(520, 390);
            this.Controls.Add(this.tabSetting);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSystemSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.Load += new EventHandler(this.FrmSystemSetting_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 在标签页的第 row 行、第 column 栏放一个标签与编辑器；项目名（标签去掉账号类型与冒号）记在编辑器的 Tag 里，提示时用
        /// </summary>
        private static T AddEditor<T>(TabPage tabPage, T editor, string caption, int column, int row) where T : Control
        {
            var label = new LabelControl { Text = caption, AutoSize = true, Location = new System.Drawing.Point(12 + column * 260, 18 + row * 34) };
            editor.Tag = caption.TrimEnd('：').Split(' ').Last();
            editor.Location = new System.Drawing.Point(column == 0 ? 130 : 360, 15 + row * 34);
            editor.Width = column == 0 ? 130 : 140;
            var toggleSwitch = editor as ToggleSwitch;
            if (toggleSwitch != null)
            {
                toggleSwitch.Properties.OnText = "是";
                toggleSwitch.Properties.OffText = "否";
            }
            var comboBox = editor as ComboBoxEdit;
            if (comboBox != null)
            {
                comboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }
            tabPage.Controls.Add(label);
            tabPage.Controls.Add(editor);
            return editor;
        }

        private static void AddSaveButton(TabPage tabPage, EventHandler click)
        {
            var btnSave = new SimpleButton { Text = "保存(&S)", Location = new System.Drawing.Point(410, 300), Size = new System.Drawing.Size(75, 28) };
            btnSave.Click += click;
            tabPage.Controls.Add(btnSave);
        }
        #endregion
    }
}
