/*
 * Serializable settings holding four boolean flags, one each for sender name, sender mobile,
 * receiver name and receiver mobile.
 */
using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 隐私单配置表;
    /// </summary>
    [Serializable]
    public class BasePrivacyBillConfigEntity
    {
        public bool SenderName { get; set; }
        public bool SenderMobile { get; set; }
        public bool	ReceiverName { get; set; }
        public bool ReceiverMobile { get; set; }
    }
}
