/*
 * Chooses which ID-card-reader-specific window to open, based on a reader setting stored as JSON
 * in the system parameter table. GetConfig reads and deserialises that setting. GetBindIdCardForm
 * and GetAddBillForm each call it, then compare the stored machine name with the description text
 * of each IDCardReadMachineType value. When no setting is stored, or the name matches none of the
 * three types, both methods fall back to the HuaShi window.
 */
namespace MINOVIO.PrintMan.Business
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using MINOVIO.PrintMan.Model;
    using MINOVIO.PrintMan.Utilities;


    using DotNet.Utilities;
    using DotNet.Business;
    using DotNet.Model;

    using MINOVIO.PrintMan.Utilities.Common;

    /// <summary>
    /// 快递身份证管理
    /// </summary>
    public class BaseIdCardManager
    {
        #region 获取绑定身份证窗口
        /// <summary>
        /// 获取绑定身份证窗口
        /// </summary>        
        public Form GetBindIdCardForm(List<string> orderIdList)
        {
            // The setting is looked up again on each call instead of being kept on the instance.
            BaseIdCardMachineConfigEntity configItem = GetConfig();
            // A null setting means none is stored or it was empty, and is treated the same as the
            // HuaShi reader.
            if (configItem == null)
            {
                FrmBindIdCardByHuaShi frmBindIdCardByHuaShi = new FrmBindIdCardByHuaShi();
                frmBindIdCardByHuaShi.BillCodeList = orderIdList;
                return frmBindIdCardByHuaShi;
            }

            // The comparison is exact string equality against the enum description, so a stored
            // name must match that text character for character.
            if (configItem.MachineName == IDCardReadMachineType.HuaShi.ToDescription())
            {
                FrmBindIdCardByHuaShi frmBindIdCardByHuaShi = new FrmBindIdCardByHuaShi();
                frmBindIdCardByHuaShi.BillCodeList = orderIdList;
                return frmBindIdCardByHuaShi;
            }
            else if (configItem.MachineName == IDCardReadMachineType.ShenSi.ToDescription())
            {
                FrmBindIdCardByShenSi frmBindIdCardByShenSi = new FrmBindIdCardByShenSi();
                frmBindIdCardByShenSi.BillCodeList = orderIdList;
                return frmBindIdCardByShenSi;
            }
            else if (configItem.MachineName == IDCardReadMachineType.HXGC.ToDescription())
            {
                // HXGC readers get the ShenSi binding window here, while GetAddBillForm has a
                // separate HXGC window.
                FrmBindIdCardByShenSi frmBindIdCardByShenSi = new FrmBindIdCardByShenSi();
                frmBindIdCardByShenSi.BillCodeList = orderIdList;
                return frmBindIdCardByShenSi;
            }
            else
            {
                // An unrecognised machine name gets the same HuaShi window as a missing setting.
                FrmBindIdCardByHuaShi frmBindIdCardByHuaShi = new FrmBindIdCardByHuaShi();
                frmBindIdCardByHuaShi.BillCodeList = orderIdList;
                return frmBindIdCardByHuaShi;
            }
        }
        #endregion

        #region 获取身份证阅读机器设置
        /// <summary>
        /// 获取身份证阅读机器设置
        /// </summary>
        /// <returns></returns>
        public BaseIdCardMachineConfigEntity GetConfig()
        {
            // Stays null when the parameter is missing or empty; callers treat null as the HuaShi
            // default.
            BaseIdCardMachineConfigEntity item = null;

            BaseParameterManager manager = new BaseParameterManager(Config.DbHelper, BaseSystemInfo.UserInfo);
            // Reads go through the same helper used for writes.
            manager.ReadDbHelper = manager.DbHelper;

            // The whole reader setting is one JSON string under the System/System/IDCarReadConfig
            // parameter.
            string value = manager.GetParameter(BaseParameterEntity.TableName, "System", "System", "IDCarReadConfig");
            if (!string.IsNullOrEmpty(value))
            {
                item = value.FastFromJson<BaseIdCardMachineConfigEntity>();
            }

            return item;
        }
        #endregion

        #region 添加运单窗口
        /// <summary>
        /// 添加运单窗口
        /// </summary>        
        public BaseForm GetAddBillForm()
        {
            // Uses the same selection as GetBindIdCardForm, but gives each of the three machine
            // types its own add-bill window. The window is returned with no further setup.
            BaseIdCardMachineConfigEntity configItem = GetConfig();
            if (configItem == null)
            {
                return new FrmAddBillByHuaShi();
            }

            if (configItem.MachineName == IDCardReadMachineType.HuaShi.ToDescription())
            {
                return new FrmAddBillByHuaShi();
            }
            else if (configItem.MachineName == IDCardReadMachineType.ShenSi.ToDescription())
            {
                return new FrmAddBillByShenSi();
            }
            else if (configItem.MachineName == IDCardReadMachineType.HXGC.ToDescription())
            {
                return new FrmAddBillByHXGC();
            }
            else
            {
                return new FrmAddBillByHuaShi(); 
            }
        }
        #endregion
    }
}
