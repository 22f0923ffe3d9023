/*
 * Pairs a URL with a delay and a delay speed ratio, with both numbers starting at -1.
 */
namespace DotNet.Download
{
    public class UrlDelayEntry
    {
        #region Properties
        /// <summary>
        /// Url地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 延迟时间，默认-1
        /// </summary>
        public int Delay { get; set; }

        /// <summary>
        /// 延迟速度比
        /// </summary>
        public decimal DelayRatio { get; set; }
        #endregion

        #region Constructor
        public UrlDelayEntry()
        {
            // Url starts as an empty string rather than null.
            Url = string.Empty;

            // -1 is the default for Delay and DelayRatio alike, so a new entry reads -1 for both
            // until they are assigned.
            Delay = -1;
            DelayRatio = -1;
        }
        #endregion
    }
}
