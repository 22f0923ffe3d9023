using System;
using System.Net;
using System.Text;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 地图接口：由地址得到省、市、区县
    /// </summary>
    public static class BaiduMapHelper
    {
        /// <summary>
        /// 解析地址的省、市、区县（地图接口 {Config.BaiduMapApiUrl}/geocoder/v2/）
        /// </summary>
        /// <param name="address">地址</param>
        /// <returns>解析结果；地址为空、接口不通或解析不出时为 null</returns>
        public static BaiduAddressEntity GetProvCityDistFromBaiduMap(string address)
        {
            if (string.IsNullOrEmpty(address) || string.IsNullOrEmpty(Config.BaiduMapApiUrl))
            {
                return null;
            }
            try
            {
                using (var webClient = new WebClient { Encoding = Encoding.UTF8 })
                {
                    string json = webClient.DownloadString(Config.BaiduMapApiUrl + "/geocoder/v2/?output=json&address=" + Uri.EscapeDataString(address));
                    var entity = JsonUtilities.FastFromJson<BaiduAddressEntity>(json);
                    return entity != null && entity.Status == 0 && entity.Result != null && entity.Result.AddressComponent != null ? entity : null;
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                return null;
            }
        }
    }
}
