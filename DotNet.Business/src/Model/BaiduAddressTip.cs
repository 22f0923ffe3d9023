using System;
using System.Collections.Generic;

namespace DotNet.Model
{
    /// <summary>
    /// 地址提示（输入一段地址，返回可能的地点）
    /// </summary>
    [Serializable]
    public class BaiduAddressTip
    {
        /// <summary>
        /// 状态码（"OK" 为成功）
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// 提示的地点
        /// </summary>
        public List<AddressTip> Data { get; set; }

        /// <summary>
        /// 一个提示的地点：省、市、区县、详细地址与名称
        /// </summary>
        [Serializable]
        public class AddressTip
        {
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
            /// 详细地址
            /// </summary>
            public string Address { get; set; }

            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }
        }
    }
}
