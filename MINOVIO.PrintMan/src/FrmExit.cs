using System;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 关闭主窗体时选择：退出程序，或最小化到托盘
    /// </summary>
    public partial class FrmExit : BaseForm
    {
        public FrmExit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否退出程序（否则最小化到托盘）
        /// </summary>
        public bool IsExit
        {
            get { return rbExit.Checked; }
        }
    }
}
