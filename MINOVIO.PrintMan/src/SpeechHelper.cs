// 替身：语音播报（Windows 的语音合成）。这里没有发声设备，播报的文字记到日志里。
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 语音播报
    /// </summary>
    public static class SpeechHelper
    {
        /// <summary>
        /// 播报一段文字（记到日志）
        /// </summary>
        /// <param name="text">文字</param>
        public static void Speech(string text)
        {
            LogUtilities.WriteLine("语音播报：" + text);
        }
    }
}
