namespace MINOVIO.PrintMan.CommonModule.Notify
{
    /// <summary>
    /// Notice message holding a title, content, sender ID and group ID.
    /// </summary>
    public class SystemNotifyContract
    {
        public SystemNotifyContract()
            : base()
        {
        }

        /// <summary>
        /// Values are stored exactly as passed, with no checks; null is accepted.
        /// </summary>
        public SystemNotifyContract(string title, string content, string senderID, string groupID)
        {
            this.Title = title;
            this.Content = content;
            this.SenderID = senderID;
            this.GroupID = groupID;
        }

        /// <summary>
        /// 标题。
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 公告内容。
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 发送人ID。
        /// </summary>

        public string SenderID { get; set; }

        /// <summary>
        /// 分组ID。
        /// </summary>
        public string GroupID { get; set; }
    }
}
