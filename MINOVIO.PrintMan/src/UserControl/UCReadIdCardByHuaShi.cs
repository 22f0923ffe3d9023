using System.Drawing;
using System.Windows.Forms;
using HuaShiReader;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// 华视身份证阅读器：读卡，显示卡上的姓名、身份证号码、住址
    /// </summary>
    public partial class UCReadIdCardByHuaShi : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 阅读器的 USB 端口
        /// </summary>
        private const int Port = 1001;

        private readonly CardReader _reader = new CardReader();

        public Label lblName;
        public Label lblIdCard;
        public Label lblAddress;

        public UCReadIdCardByHuaShi()
        {
            lblName = AddRow("姓名：", 20);
            lblIdCard = AddRow("身份证号码：", 60);
            lblAddress = AddRow("住址：", 100);
        }

        private Label AddRow(string caption, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(10, top), AutoSize = true });
            var label = new Label { Location = new Point(100, top), Size = new Size(330, 36) };
            Controls.Add(label);
            return label;
        }

        /// <summary>
        /// 读阅读器上的身份证，显示卡上的内容；端口打不开或没有卡时清空并提示
        /// </summary>
        public void ReadIdCardInfo()
        {
            if ((_reader.IsOpen || _reader.Open(Port)) && _reader.Read())
            {
                lblName.Text = _reader.Name;
                lblIdCard.Text = _reader.IdCard;
                lblAddress.Text = _reader.Address;
                return;
            }
            lblName.Text = lblIdCard.Text = lblAddress.Text = "";
            DevMessageUtilities.ShowTips("读卡失败，请把身份证放在阅读器上再读");
        }

        /// <summary>
        /// 关闭阅读器的端口
        /// </summary>
        public void ClosePort()
        {
            _reader.Close();
        }
    }
}
