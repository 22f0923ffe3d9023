using System;
using System.Collections.Generic;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 消息提醒设置：一种消息（Order 寄件、Disp 派件、Sign 签收）发给谁（SendMan、ReceiveMan）
    /// </summary>
    [Serializable]
    public class BaseMessageRemindConfigEntity
    {
        /// <summary>
        /// 消息类型（Order、Disp、Sign）
        /// </summary>
        public string MessageEventType { get; set; }

        /// <summary>
        /// 发给谁：SendMan、ReceiveMan 是否发送
        /// </summary>
        public Dictionary<string, bool> Parameter { get; set; }
    }
}
