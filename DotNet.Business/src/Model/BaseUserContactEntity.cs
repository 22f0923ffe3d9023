using System;
using DotNet.Utilities;

namespace DotNet.Model
{
    /// <summary>
    /// 用户联系方式（用户中心，主键与用户相同）
    /// </summary>
    [Serializable]
    public class BaseUserContactEntity : BaseEntity
    {
        #region 字段名
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "BaseUserContact";
        /// <summary>
        /// 主键（用户主键）
        /// </summary>
        public static string FieldId = "Id";
        /// <summary>
        /// 手机
        /// </summary>
        public static string FieldMobile = "Mobile";
        /// <summary>
        /// 电话
        /// </summary>
        public static string FieldTelephone = "Telephone";
        /// <summary>
        /// 微信昵称
        /// </summary>
        public static string FieldWeChat = "WeChat";
        /// <summary>
        /// 微信 OpenId
        /// </summary>
        public static string FieldWeChatOpenId = "WeChatOpenId";
        /// <summary>
        /// 微信是否已验证
        /// </summary>
        public static string FieldWeChatValiated = "WeChatValiated";
        #endregion

        #region 属性
        /// <summary>
        /// 主键（用户主键）
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; }
        /// <summary>
        /// 微信昵称
        /// </summary>
        public string WeChat { get; set; }
        /// <summary>
        /// 微信 OpenId
        /// </summary>
        public string WeChatOpenId { get; set; }
        /// <summary>
        /// 微信是否已验证（Enum_UserContactWeChatValiated）
        /// </summary>
        public int WeChatValiated { get; set; }
        #endregion

        /// <summary>
        /// 从数据行读取实体
        /// </summary>
        /// <param name="dr">数据行</param>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            Id = BaseBusinessLogic.ConvertToString(dr[FieldId]);
            Mobile = BaseBusinessLogic.ConvertToString(dr[FieldMobile]);
            Telephone = BaseBusinessLogic.ConvertToString(dr[FieldTelephone]);
            WeChat = BaseBusinessLogic.ConvertToString(dr[FieldWeChat]);
            WeChatOpenId = BaseBusinessLogic.ConvertToString(dr[FieldWeChatOpenId]);
            WeChatValiated = BaseBusinessLogic.ConvertToInt(dr[FieldWeChatValiated], 0);
            return this;
        }
    }
}
