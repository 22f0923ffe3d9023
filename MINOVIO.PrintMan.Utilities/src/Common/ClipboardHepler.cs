using System.Windows.Forms;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// 剪贴板
    /// </summary>
    public static class ClipboardHepler
    {
        /// <summary>
        /// 把文字放到剪贴板
        /// </summary>
        /// <param name="text">文字</param>
        public static void SetText(string text)
        {
            Clipboard.SetText(text);
        }
    }
}
