using System.Windows.Forms;
using MINOVIO.PrintMan.UserControl;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 选择常用发件人
    /// </summary>
    public class FrmChooseSendMan : BaseForm
    {
        /// <summary>
        /// 发件人列表（ChooseId 是选中的地址）
        /// </summary>
        public UCChooseUserAddress sendManControl1 = new UCChooseUserAddress("1") { Dock = DockStyle.Fill };

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmChooseSendMan()
        {
            Text = "选择常用发件人";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 400);
            Controls.Add(sendManControl1);
        }
    }
}
