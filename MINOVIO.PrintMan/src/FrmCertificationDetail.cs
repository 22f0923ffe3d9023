/*
 * Shows the cached current user's real-name identity details in read-only fields, and lets the
 * user copy them as text, open the real-name dialog, or open the card window. On load,
 * InitCertification fills the fields only when a current user with a non-empty IDCard is cached;
 * otherwise a tip is shown and the fields keep their designer defaults (empty text, male checked).
 * After FrmCertification closes with OK, the fields are refilled from the cache. The copy handler
 * reads the displayed controls, not the cache, so it copies whatever the fields hold.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MINOVIO.PrintMan.Utilities.Common;
using MINOVIO.PrintMan.Utilities;
using DevExpress.XtraEditors;

namespace MINOVIO.PrintMan
{
    public partial class FrmCertificationDetail : BaseForm
    {
        public FrmCertificationDetail()
        {
            InitializeComponent();
        }

        private void FrmCertificationDetail_Load(object sender, EventArgs e)
        {
            // A false result means no current user or an empty ID number, and no field is filled.
            if (!InitCertification())
            {
                DevMessageUtilities.ShowTips("您还未实名认证，请进行实名后进行其他的操作");
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCertification_Click(object sender, EventArgs e)
        {
            FrmCertification frm = new FrmCertification();
            // Refill only when the dialog returns OK; on any other result the fields are left as
            // they were.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The result is ignored here, so no tip appears if the user is still not verified.
                InitCertification();
            }
        }

        /// <summary>
        /// Returns true after filling every field when a current user with an ID number is cached.
        /// Otherwise it returns false without touching any control, so earlier values stay in
        /// place.
        /// </summary>
        private bool InitCertification()
        {
            if (UserLocalCache.Singleton.CurrentUserEntity != null && !string.IsNullOrEmpty(UserLocalCache.Singleton.CurrentUserEntity.IDCard))
            {
                //真实姓名
                txtRealName.Text = UserLocalCache.Singleton.CurrentUserEntity.RealName;

                //性别
                if (!string.IsNullOrEmpty(UserLocalCache.Singleton.CurrentUserEntity.Gender) && UserLocalCache.Singleton.CurrentUserEntity.Gender == "男")
                {
                    radioMen.Checked = true;
                    radioWomen.Checked = false;
                }
                else
                {
                    // Any gender other than exactly "男", including null or empty, is shown as
                    // female.
                    radioMen.Checked = false;
                    radioWomen.Checked = true;
                }

                //民族
                txtNation.Text = UserLocalCache.Singleton.CurrentUserEntity.Lang;

                //户籍地址
                txtHomeAddress.Text = UserLocalCache.Singleton.CurrentUserEntity.Province + UserLocalCache.Singleton.CurrentUserEntity.City + UserLocalCache.Singleton.CurrentUserEntity.District + UserLocalCache.Singleton.CurrentUserEntity.HomeAddress;

                //身份证号
                txtIdCard.Text = UserLocalCache.Singleton.CurrentUserEntity.IDCard;

                //手机
                txtMobile.Text = UserLocalCache.Singleton.CurrentUserEntity.UserName;

                //签发机关
                txtSignDepartment.Text = UserLocalCache.Singleton.CurrentUserEntity.Manager;

                //身份证有效期
                txtExpiredTime.Text = UserLocalCache.Singleton.CurrentUserEntity.Theme;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 复制所有信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("真实姓名：" + txtRealName.Text);

            // Gender comes from the radio buttons, so with no cached user the copied text says
            // male because of the designer default.
            if (radioMen.Checked)
            {
                sb.AppendLine("性别：男");
            }
            else
            {
                sb.AppendLine("性别：女");
            }

            sb.AppendLine("民族：" + txtNation.Text);

            sb.AppendLine("户籍地址：" + txtHomeAddress.Text);

            sb.AppendLine("身份证号码：" + txtIdCard.Text);

            sb.AppendLine("手机：" + txtMobile.Text);

            sb.AppendLine("签发机关：" + txtSignDepartment.Text);

            sb.AppendLine("身份证有效期：" + txtExpiredTime.Text);

            // The text has one line per field, in the form's order, each ending with the newline
            // that AppendLine adds.
            ToolHelper.Clip(sb.ToString());

            TooltipHelper.ShowTip(btnCopy, "复制成功");
        }

        /// <summary>
        /// 实名卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCertificationCard_Click(object sender, EventArgs e)
        {
            (new FrmCertificationCard()).Show();
        }
    }
}
