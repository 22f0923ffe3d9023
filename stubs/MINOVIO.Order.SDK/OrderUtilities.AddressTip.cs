// 替身：MINOVIO 订单平台 SDK 的 OrderUtilities.ShowAddressTip（平台转到地图的地点提示服务，拿不到）。
// 地点放在本机 SQLite 文件的 Place 表里（省、市、区县、详细地址、名称），按输入的文字在这几列里查找。
using System.Collections.Generic;
using System.Data;
using DotNet.Model;
using DotNet.Utilities;

namespace MINOVIO.Order.SDK
{
    /// <summary>
    /// 订单：地址提示
    /// </summary>
    public static partial class OrderUtilities
    {
        /// <summary>
        /// 平台的地点（省、市、区县、详细地址、名称）
        /// </summary>
        private static readonly string[,] Places =
        {
            { "江苏省", "苏州市", "吴中区", "示例路1号", "示例大厦" },
            { "江苏省", "苏州市", "吴中区", "示例镇示例村1号", "示例村委会" },
            { "江苏省", "苏州市", "姑苏区", "示例街8号", "示例广场" },
            { "江苏省", "南京市", "玄武区", "示例大道2号", "示例公园" },
            { "上海市", "上海市", "浦东新区", "示例路100号", "示例中心" },
            { "北京市", "北京市", "海淀区", "示例大街5号", "示例科技园" },
            { "广东省", "深圳市", "南山区", "示例路9号", "示例产业园" },
            { "甘肃省", "兰州市", "安宁区", "示例小区", "示例小区" }
        };

        /// <summary>
        /// 地址提示：省、市、区县、详细地址或名称里含有输入文字（去掉空格）的地点，最多 10 个
        /// </summary>
        /// <param name="address">输入的地址</param>
        /// <returns>StatusCode 为 "OK" 时 Data 是提示的地点；没有时 StatusCode 为 "Failed"、Data 为空列表</returns>
        public static BaiduAddressTip ShowAddressTip(string address)
        {
            var dbHelper = Config.OpenTable("Place", new[] { "Province", "City", "District", "Address", "Name" }, Places);
            DataTable dt = dbHelper.Fill("SELECT Province, City, District, Address, Name FROM Place WHERE Province || City || District || Address || Name LIKE '%' || @Text || '%' LIMIT 10",
                new[] { dbHelper.MakeParameter("Text", (address ?? string.Empty).Replace(" ", string.Empty)) });
            var result = new BaiduAddressTip { StatusCode = (dt.Rows.Count > 0 ? Status.OK : Status.Failed).ToString(), Data = new List<BaiduAddressTip.AddressTip>() };
            foreach (DataRow dr in dt.Rows)
            {
                result.Data.Add(new BaiduAddressTip.AddressTip { Province = dr["Province"].ToString(), City = dr["City"].ToString(), District = dr["District"].ToString(), Address = dr["Address"].ToString(), Name = dr["Name"].ToString() });
            }
            return result;
        }
    }
}
