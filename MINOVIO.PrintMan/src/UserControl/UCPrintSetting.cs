/*
 * A settings panel that maps seven print options to on/off switches and keeps them both in a local
 * copy and in a per-user server parameter. On load, the local copy is read and bound to the
 * switches. Saving turns the switches into an entity through CreateEntity, then writes its JSON
 * locally and to the server. Syncing reads the server JSON and, if it parses, stores it locally
 * and binds it. BindData and CreateEntity are the two directions of one switch-to-field mapping,
 * so a new option must be added to both. A small helper also reads named colours from the Common
 * skin.
 */
using System;






using System.Windows.Forms;

using DevExpress.XtraEditors;

using MINOVIO.PrintMan.Utilities.Common;

using DotNet.Utilities;

using DotNet.Business;

using MINOVIO.PrintMan.Model;



namespace MINOVIO.PrintMan.UserControl
{
    using System.Drawing;

    using DevExpress.Skins;

    /// <summary>

    /// 皮肤颜色辅助类

    /// </summary>

    internal static class SkinColorHelper
    {
        /// <summary>

        /// 获取皮肤颜色

        /// </summary>

        /// <param name="provider"></param>

        /// <param name="name"></param>

        /// <returns></returns>

        public static Color GetColor(ISkinProvider provider, string name)
        {
            // Looks up the colour by name in the colour table of the Common skin for the given
            // provider.
            return CommonSkins.GetSkin(provider).Colors.GetColor(name);
        }
    }

    public partial class UCPrintSetting : XtraUserControl
    {
        public UCPrintSetting()
        {
            InitializeComponent();
        }

        private void UCPrintSetting_Load(object sender, EventArgs e)
        {

            // If this returns null, BindData changes nothing and the switches keep their designer
            // defaults: weight, freight and auto-upload on, the other four off.
            BasePrintSettingConfigEntity printSettingEntity = BillPrintHelper.GetPrintSetting();

            this.BindData(printSettingEntity);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            BasePrintSettingConfigEntity entity = CreateEntity();

            // The local copy is written first and does not depend on the server call below.
            BillPrintHelper.SetPrintSetting(JsonUtilities.FastToJson<BasePrintSettingConfigEntity>(entity));


            string forMsg = "保存成功";

            // The server value is keyed by the "PrintMan" category, the current user's code and
            // "PrintSetting"; btnSyncData_Click reads the same key back.
            var result = ParameterUtilities.SetParameter(DotNet.Utilities.BaseSystemInfo.UserInfo,

                                                 global::DotNet.Model.BaseParameterEntity.TableName,

                                                 "PrintMan",

                                                 BaseSystemInfo.UserInfo.Code, "PrintSetting",

                                                 JsonUtilities.FastToJson<BasePrintSettingConfigEntity>(entity),

                                                 null);

            // Only the server outcome changes the message; when the server save fails, the tip
            // still reads "保存成功", since the local copy was already written.
            if (result.Status)
            {
                forMsg += ",信息已同步保存服务器。";
            }

            DevMessageUtilities.ShowTips(forMsg);

        }

        private void btnSyncData_Click(object sender, EventArgs e)
        {
            if (!DevMessageUtilities.ConfirmYesNo("确定同步？"))
            {
                return;
            }

            try
            {
                // Reads through the parameter cache, using the same key that btnSave_Click writes.
                string configStr = DotNet.Business.ParameterUtilities.GetParameterByCache(BaseSystemInfo.UserInfo,
                                                 global::DotNet.Model.BaseParameterEntity.TableName,
                                                 "PrintMan",
                                                 BaseSystemInfo.UserInfo.Code, "PrintSetting");

                // An empty or non-JSON value counts as no server configuration, and both the local
                // copy and the switches stay as they were.
                if (!string.IsNullOrEmpty(configStr) &&

                      JsonSplitHelper.IsJson(configStr))
                {

                    // The server string is parsed before it is stored locally, so text that
                    // cannot be parsed leaves the local copy and the switches unchanged.
                    BasePrintSettingConfigEntity entityNew = JsonUtilities.FastFromJson<BasePrintSettingConfigEntity>(configStr);
                    // Stores the server string as received, not a re-serialized copy of entityNew.
                    BillPrintHelper.SetPrintSetting(configStr);

                    this.BindData(entityNew);

                    DevMessageUtilities.ShowTips("同步成功");
                }
                else
                {
                    DevMessageUtilities.ShowTips("同步失败，服务器暂无最新配置信息，请填写后点击保存");

                }

            }

            catch (Exception ex)
            {
                // A failed server read or parse is logged and shown to the operator; the switches
                // keep their previous state.
                LogUtilities.WriteException(ex);
                DevMessageUtilities.ShowError("同步失败：" + ex.Message);
            }
        }

        private void BindData(BasePrintSettingConfigEntity settingEntity)
        {
            // With null, every switch keeps its current state.
            if (settingEntity != null)
            {
                this.tsPrintWeight.IsOn = settingEntity.IsPrintWeight;

                this.tsPrintTranFee.IsOn = settingEntity.IsPrintTranFee;

                this.tsPrintedAutoUpload.IsOn = settingEntity.IsPrintedAutoUpload;

                this.tsUseLogoPager.IsOn = settingEntity.IsUseNoLogoPager;
                this.tsPrintVerticalBillCode.IsOn = settingEntity.IsPrintVerticalBillCode;

                this.tsPrintedAutoRecScan.IsOn = settingEntity.IsPrintedAutoRecScan;
                this.tsPrintedAutoAddBill.IsOn = settingEntity.IsPrintedAutoAddBill;
 
            }
        }

        /// <summary>
        /// Copies each switch's IsOn into the matching field, mirroring BindData.
        /// </summary>
        private BasePrintSettingConfigEntity CreateEntity()
        {
            BasePrintSettingConfigEntity settingEntity = new BasePrintSettingConfigEntity()
            {
                IsPrintWeight = this.tsPrintWeight.IsOn,

                IsPrintTranFee = this.tsPrintTranFee.IsOn,

                IsPrintedAutoUpload = this.tsPrintedAutoUpload.IsOn,

                IsUseNoLogoPager = this.tsUseLogoPager.IsOn,
                IsPrintVerticalBillCode = this.tsPrintVerticalBillCode.IsOn,
                IsPrintedAutoRecScan = this.tsPrintedAutoRecScan.IsOn,

                IsPrintedAutoAddBill = this.tsPrintedAutoAddBill.IsOn,
                
            };

            return settingEntity;
        }
    }
}
