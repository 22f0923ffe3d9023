/*
 * Fetches routing marks for a parcel from a remote routing service. GetMinovioPrintMark posts the
 * receiver and sender region fields URL-encoded, unwraps the JSON result, and hands its XML
 * payload to GetRouting. GetRouting pulls out PrintMark, JiBao and LastCenter from routingInfo
 * entries with infoType 0, 1 and 2. Any failure in the outer method is logged, and the result
 * object comes back with unset fields instead of an exception.
 */
namespace MINOVIO.PrintMan.Business
{
    using DotNet.Utilities;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using MINOVIO.Order.Model;
    using MINOVIO.PrintMan.Model;
    using MINOVIO.PrintMan.Utilities;
    using MINOVIO.PrintMan.Utilities.Common;
    using System;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml.Linq;

    public class PrintMarkManager
    {
        /// <summary>
        /// 获取打印符号
        /// </summary>
        /// <returns></returns>
        public static RoutingResponseEntity GetMinovioPrintMark(string recProvince, string recCity, string recDistrict, string recAddress, string waybill = null, string fromprovince = null, string fromcity = null, string fromdistrict = null)
        {
            // Starts as an empty object, so every failure path returns unset fields rather than
            // null.
            RoutingResponseEntity data = new RoutingResponseEntity();
            string url = "http://usercenter.example/WebAPIV46/API/Area/GetRouteByCaiNiao";
            try
            {
                //获取打印符号
                StringBuilder sbParams = new StringBuilder();
                // Values are URL-encoded, so an address with an ampersand, equals sign, plus sign
                // or Chinese text reaches the service as it is.
                sbParams.Append("receiveProvince=" + WebUtility.UrlEncode(recProvince));
                sbParams.Append("&receiveCity=" + WebUtility.UrlEncode(recCity));
                sbParams.Append("&receiveDistrict=" + WebUtility.UrlEncode(recDistrict));
                sbParams.Append("&receiveAddress=" + WebUtility.UrlEncode(recAddress));
                sbParams.Append("&sendProvince=" + WebUtility.UrlEncode(fromprovince));
                sbParams.Append("&sendCity=" + WebUtility.UrlEncode(fromcity));
                sbParams.Append("&sendDistrict=" + WebUtility.UrlEncode(fromdistrict));
                sbParams.Append("&systemCode=Base");
                sbParams.Append("&appkey=" + "YOUR_APP_KEY");
                sbParams.Append("&appSecret=" + "YOUR_APP_SECRET");
                // The body is sent as form-style key=value pairs joined by ampersands; the reply
                // is read as JSON.
                var response = HttpHelper.HttpPost(url, sbParams.ToString(), 3);
                sbParams.Clear();

                BaseResult retValue = response.FastFromJson<BaseResult>();
                // Only a non-null result with Status true and a non-empty ResultValue is parsed;
                // otherwise data stays empty.
                if (retValue != null && retValue.Status && !string.IsNullOrEmpty(retValue.ResultValue))
                {
                    data = GetRouting(retValue.ResultValue);
                    if (!string.IsNullOrEmpty(data.PrintMark))
                    {
                        // A non-empty print mark is also passed to Config.GetErDuanMaWaterText,
                        // and that call's return value is not kept here.
                        Config.GetErDuanMaWaterText(data.PrintMark);
                    }
                }

            }
            catch (Exception ex)
            {
                // Network, JSON and XML errors end here, including malformed XML from GetRouting,
                // and are only logged.
                LogUtilities.WriteException(ex);
            }

            return data;
        }

        /// <summary>
        /// Returns an empty entity for empty input. XDocument.Parse throws on malformed XML, and
        /// this method does not catch that.
        /// </summary>
        public static RoutingResponseEntity GetRouting(string response)
        {
            RoutingResponseEntity retValue = new RoutingResponseEntity();
            if (!string.IsNullOrEmpty(response))
            {
                // Element looks only at the root, so a root not named response gives null and an
                // empty result.
                var xElement = XDocument.Parse(response).Element("response");
                if (xElement != null)
                {
                    var success = xElement.Descendants("success").FirstOrDefault();
                    // The success element's text must be exactly lowercase true.
                    if (success != null && success.Value.Equals("true"))
                    {

                        // Takes the first routingInfo with infoType 0 that has a textValue child;
                        // for example, infoType 0 with textValue X sets PrintMark to X. A
                        // non-numeric infoType makes the int cast throw.
                        var printMarkValue = xElement.Descendants("successResultList").Descendants("routingInfoResponse").Descendants("routingInfoList").Descendants("routingInfo")
                            .Where(q => (q.Element("infoType") != null && (int)q.Element("infoType") == 0)).Select(q => new { element = q, textValue = q.Element("textValue") })
                            .Where(b => b.textValue != null).Select(b => new { value = b.textValue.Value }).ToList().FirstOrDefault();
                        if (printMarkValue != null)
                        {
                            retValue.PrintMark = printMarkValue.value;
                        }

                        // Same search with infoType 1 fills JiBao.
                        var jiBaoValue = xElement.Descendants("successResultList").Descendants("routingInfoResponse").Descendants("routingInfoList").Descendants("routingInfo")
                            .Where(q => (q.Element("infoType") != null && (int)q.Element("infoType") == 1)).Select(q => new { element = q, textValue = q.Element("textValue") })
                            .Where(b => b.textValue != null).Select(b => new { value = b.textValue.Value }).ToList().FirstOrDefault();
                        if (jiBaoValue != null)
                        {
                            retValue.JiBao = jiBaoValue.value;
                        }

                        // Same search with infoType 2 fills LastCenter. Any of the three values
                        // may stay unset when its entry is absent.
                        var lastCenterValue = xElement.Descendants("successResultList").Descendants("routingInfoResponse").Descendants("routingInfoList").Descendants("routingInfo")
                            .Where(q => (q.Element("infoType") != null && (int)q.Element("infoType") == 2)).Select(q => new { element = q, textValue = q.Element("textValue") })
                            .Where(b => b.textValue != null).Select(b => new { value = b.textValue.Value }).ToList().FirstOrDefault();
                        if (lastCenterValue != null)
                        {
                            retValue.LastCenter = lastCenterValue.value;
                        }

                    }
                }
            }

            return retValue;
        }
    }
}
