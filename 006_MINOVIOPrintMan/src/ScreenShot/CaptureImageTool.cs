using System.Drawing;
using System.Windows.Forms;

namespace DotNet.ScreenShot
{
    /// <summary>
    /// 截图工具
    /// </summary>
    public partial class CaptureImageTool : Form
    {
        /// <summary>
        /// 截到的图片
        /// </summary>
        public Image Image { get; set; }
    }
}
