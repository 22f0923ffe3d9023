// 替身：MINOVIO 订单平台 SDK 的 OrderUtilities.GetPrintMark（平台的路由服务拿不到）。
// 路由（分拣）规则放在本机 SQLite 文件的 PrintMarkRule 表里，按收件省、市、区找最细的一条规则。
using System.Data;
using DotNet.Utilities;
using MINOVIO.Order.Model;

namespace MINOVIO.Order.SDK
{
    /// <summary>
    /// 订单：大头笔（路由）
    /// </summary>
    public static partial class OrderUtilities
    {
        /// <summary>
        /// 平台的路由规则（省、市、区，大头笔，集包地）；空的市、区表示整个省、市
        /// </summary>
        private static readonly string[,] PrintMarkRules =
        {
            { "江苏省", "苏州市", "", "苏州", "苏州转运中心" },
            { "江苏省", "苏州市", "吴中区", "苏州 吴中", "苏州转运中心" },
            { "江苏省", "", "", "江苏", "南京转运中心" },
            { "甘肃省", "兰州市", "", "兰州", "兰州转运中心" },
            { "上海市", "", "", "上海", "上海转运中心" },
            { "北京市", "", "", "北京", "北京转运中心" },
            { "广东省", "深圳市", "南山区", "深圳 南山", "深圳转运中心" },
            { "广东省", "", "", "广东", "广州转运中心" }
        };

        /// <summary>
        /// 按收件地址取大头笔与集包地：规则里区、市、省依次放宽，取最细的一条
        /// </summary>
        /// <returns>Status 为 false、Data 为空时表示没有对应的规则</returns>
        public static JsonResult<RoutingResponseEntity> GetPrintMark(BaseUserInfo userInfo, string receiveProvince, string receiveCity, string receiveDistrict, string receiveAddress, string sendProvince, string sendCity, string sendDistrict, string sendAddress)
        {
            var dbHelper = Config.OpenTable("PrintMarkRule", new[] { "Province", "City", "District", "PrintMark", "JiBao" }, PrintMarkRules);
            // 城市、区为空的规则适用于整个省、市；匹配得越细越靠前
            DataTable dt = dbHelper.Fill("SELECT PrintMark, JiBao FROM PrintMarkRule WHERE Province = @Province AND (City = '' OR City = @City) AND (District = '' OR District = @District) ORDER BY (City <> '') + (District <> '') DESC LIMIT 1",
                new[] { dbHelper.MakeParameter("Province", (receiveProvince ?? string.Empty).Trim()), dbHelper.MakeParameter("City", (receiveCity ?? string.Empty).Trim()), dbHelper.MakeParameter("District", (receiveDistrict ?? string.Empty).Trim()) });
            if (dt.Rows.Count == 0)
            {
                return new JsonResult<RoutingResponseEntity> { Status = false, StatusCode = Status.Failed.ToString(), StatusMessage = "没有" + receiveProvince + receiveCity + receiveDistrict + "的路由规则" };
            }
            return new JsonResult<RoutingResponseEntity> { StatusCode = Status.OK.ToString(), Data = new RoutingResponseEntity { PrintMark = dt.Rows[0]["PrintMark"].ToString(), JiBao = dt.Rows[0]["JiBao"].ToString() } };
        }
    }
}
