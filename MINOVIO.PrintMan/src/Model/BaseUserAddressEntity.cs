using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 识别出的用户地址（姓名、电话、省市区、详细地址）
    /// </summary>
    [Serializable]
    public class BaseUserAddressEntity
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 详细地址（不含省市区）
        /// </summary>
        public string Address { get; set; }
    }
}
