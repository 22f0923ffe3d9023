using System.Windows.Forms;
using MINOVIO.PrintMan.UserControl;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 选择常用收件人
    /// </summary>
    public class FrmChooseReceiveMan : BaseForm
    {
        /// <summary>
        /// 收件人列表（ChooseId 是选中的地址）
        /// </summary>
        public UCChooseUserAddress receiveManControl1 = new UCChooseUserAddress("0") { Dock = DockStyle.Fill };

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmChooseReceiveMan()
        {
            Text = "选择常用收件人";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 400);
            Controls.Add(receiveManControl1);
        }
    }
}
