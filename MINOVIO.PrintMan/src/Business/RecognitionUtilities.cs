using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities;

namespace MINOVIO.PrintMan.Business
{

    /// <summary>
    /// 地址库功能处理
    /// </summary>
    public class RecognitionUtilities
    {
        /// <summary>
        /// 呼叫中心用户地址识别
        /// </summary>
        public static JsonResult<BaseUserAddressEntity> ConvertToUserAddress(BaseUserInfo userInfo, string content, string appKey = null, string appSecret = null)
        {
            // The result starts as a failure, so every early exit reports Status false. Only a
            // non-blank server reply replaces it.
            var jsonResult = new JsonResult<BaseUserAddressEntity>() { Status = false, StatusCode = Status.OtherError.ToString(), StatusMessage = "识别失败" };
            // Null or empty text is rejected before any request is made, with an argument-error
            // code.
            if (string.IsNullOrEmpty(content))
            {
                jsonResult.StatusCode = Status.ArgumentError.ToString();
                jsonResult.StatusMessage = "参数错误";
                return jsonResult;
            }
            string url = Utilities.Config.WebUserCenterApiUrl + "/WebAPIV46/API/Address/ConvertToUserAddress";
            byte[] responseArray = null;

            try
            {
                string result;
                using (var webClient = new System.Net.WebClient())
                {
                    //设置参数
                    var collection = new System.Collections.Specialized.NameValueCollection();
                    if (userInfo != null)
                    {
                        collection.Add("userInfo", userInfo.Serialize());
                    }
                    // The caller's key pair is used only when both parts are non-empty. Otherwise
                    // both come from BaseSystemInfo, so the two are never mixed.
                    if (!string.IsNullOrEmpty(appKey) && !string.IsNullOrEmpty(appSecret))
                    {
                        collection.Add("appKey", appKey); collection.Add("appSecret", appSecret);
                    }
                    else
                    {
                        collection.Add("appKey", BaseSystemInfo.AppKey); collection.Add("appSecret", BaseSystemInfo.AppSecret);
                    }
                    collection.Add("systemCode", userInfo.SystemCode);
                    collection.Add("text", content);
                    //发送请求
                    responseArray = webClient.UploadValues(url, collection);
                }
                // The reply is always decoded as UTF-8, whatever the response headers say.
                result = Encoding.UTF8.GetString(responseArray);
                if (!string.IsNullOrWhiteSpace(result))
                {
                    // The server's JsonResult replaces the local one entirely, including its
                    // status, code and message.
                    jsonResult = JsonUtilities.FastFromJson<JsonResult<BaseUserAddressEntity>>(result);
                }
            }
            catch (Exception ex)
            {
                // Network and parse errors become a failure result carrying the exception message.
                // Nothing is rethrown to the caller.
                jsonResult.Status = false; jsonResult.StatusMessage = ex.Message; jsonResult.StatusCode = Status.OtherError.ToString();
                LogUtilities.WriteException(ex);
            }
            return jsonResult;
        }

        /// <summary>
        /// 呼叫中心用户地址识别【V3】
        /// </summary>
        public static JsonResult<ConvertToUserAddressHelper.Data> ConvertToUserAddress2(string content)
        {
            // Missing config keys fall back to built-in defaults.
            string AppKey = System.Configuration.ConfigurationManager.AppSettings["appKey"] ?? "converttoaddress";
            string SystemCode = System.Configuration.ConfigurationManager.AppSettings["systemCode"] ?? "STOWEB";

            var jsonResult = new JsonResult<ConvertToUserAddressHelper.Data>() { Status = false, StatusCode = Status.OtherError.ToString(), StatusMessage = "识别失败" };
            if (string.IsNullOrEmpty(content))
            {
                jsonResult.StatusCode = Status.ArgumentError.ToString();
                jsonResult.StatusMessage = "参数错误";
                return jsonResult;
            }
            string url = Utilities.Config.WebUserCenterApiUrl + "/WebAPIV46/API/Address/ConvertToUserAddress2";

            try
            {
                string result;
                using (var webClient = new System.Net.WebClient())
                {
                    //设置参数
                    var timestamp = ConvertToUserAddressHelper.ConvertDateTimeToInt(DateTime.Now).ToString();
                    var signatureList = new Dictionary<string, string>
                    { { "appKey", AppKey }, { "timestamp", timestamp }, { "systemCode", SystemCode }, { "text", content } };
                    // The signature is computed over the same four values that are posted.
                    // Changing a field in one list without the other makes them disagree.
                    var serverSignature = ConvertToUserAddressHelper.GetServerSignature(signatureList, "converttoaddress");
                    var collection = new System.Collections.Specialized.NameValueCollection { { "signature", serverSignature }, { "appKey", AppKey }, { "timestamp", timestamp }, { "systemCode", SystemCode }, { "text", content } };
                    //发送请求
                    var responseArray = webClient.UploadValues(url, collection);
                    //解析返回结果
                    result = Encoding.UTF8.GetString(responseArray);
                }
                if (!string.IsNullOrWhiteSpace(result))
                {
                    jsonResult = JsonUtilities.FastFromJson<JsonResult<ConvertToUserAddressHelper.Data>>(result);
                }
            }
            catch (Exception ex)
            {
                jsonResult.Status = false; jsonResult.StatusMessage = ex.Message; jsonResult.StatusCode = Status.OtherError.ToString();
                LogUtilities.WriteException(ex);
            }
            return jsonResult;
        }

        /// <summary>
        /// 地址识别【兼容：ConvertToUserAddress + BaiDuMap】
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static BaseUserAddressEntity ConvertToUserAddress(string content)
        {
            // Null or empty text returns null, not an empty entity.
            if (string.IsNullOrEmpty(content)) return null;
            JsonResult<BaseUserAddressEntity> userCenterResult = ConvertToUserAddress(BaseSystemInfo.UserInfo, content);
            // A successful web-service result with data always wins. Local parsing runs only as a
            // fallback.
            if (userCenterResult.Status && userCenterResult.Data != null) return userCenterResult.Data;

            BaseUserAddressEntity res = new BaseUserAddressEntity();
            // Each extractor scans the whole raw text on its own. Name and address are picked by
            // piece length, not by position.
            res.RealName = GetRealName(content);
            res.Mobile = GetMobile(content);
            res.Phone = GetTelephone(content);
            res.PostCode = GetPostCode(content);
            res.Address = GetAddress(content);
            // Province, city and district are filled only when an address piece was found and the
            // map lookup returned a result.
            if (!string.IsNullOrEmpty(res.Address))
            {
                BaiduAddressEntity model = BaiduMapHelper.GetProvCityDistFromBaiduMap(res.Address);
                if (model != null)
                {
                    res.Province = model.Result.AddressComponent.Province.Trim();
                    res.City = model.Result.AddressComponent.City.Trim();
                    res.District = model.Result.AddressComponent.District.Trim();
                    // The postcode and the region names are stripped from the address only when a
                    // postcode was found. Without one, the address keeps them. Each Replace
                    // removes every occurrence, not just the first.
                    if (!string.IsNullOrEmpty(res.PostCode))
                    {
                        res.Address = res.Address.Replace(res.PostCode, "");
                        if (!string.IsNullOrEmpty(res.Province)) res.Address = res.Address.Replace(res.Province, "");
                        if (!string.IsNullOrEmpty(res.City)) res.Address = res.Address.Replace(res.City, "");
                        if (!string.IsNullOrEmpty(res.District)) res.Address = res.Address.Replace(res.District, "");
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// 呼叫中心批量用户地址识别
        /// </summary>
        public static JsonResult<List<BaseUserAddressEntity>> BatchConvertToUserAddress(BaseUserInfo userInfo, Dictionary<string, string> content, string appKey = null, string appSecret = null)
        {
            var jsonResult = new JsonResult<List<BaseUserAddressEntity>>() { Status = false, StatusCode = Status.OtherError.ToString(), StatusMessage = "识别失败" };
            var inputData = new List<object>();
            foreach (var item in content)
            {
                // An empty key gets a new 32-hex-digit GUID without dashes, so every item still
                // carries a FlagID.
                inputData.Add(new { FlagID = (string.IsNullOrEmpty(item.Key) ? Guid.NewGuid().ToString("N") : item.Key), Text = item.Value });
            }
            // This batch call uses BaseSystemInfo.UserCenterHost, while the single-text calls use
            // Config.WebUserCenterApiUrl.
            string url = BaseSystemInfo.UserCenterHost + "/WebAPIV46/API/Address/BatchConvertToUserAddress";
            byte[] responseArray = null;

            try
            {
                string result;
                using (var webClient = new WebClient())
                {
                    //设置参数
                    var collection = new NameValueCollection();
                    if (userInfo != null)
                    {
                        collection.Add("userInfo", userInfo.Serialize());
                    }
                    if (!string.IsNullOrEmpty(appKey) && !string.IsNullOrEmpty(appSecret))
                    {
                        collection.Add("appKey", appKey); collection.Add("appSecret", appSecret);
                    }
                    else
                    {
                        collection.Add("appKey", BaseSystemInfo.AppKey); collection.Add("appSecret", BaseSystemInfo.AppSecret);
                    }
                    collection.Add("systemCode", userInfo.SystemCode);
                    collection.Add("json", JsonUtilities.FastToJson(inputData));
                    //发送请求
                    responseArray = webClient.UploadValues(url, collection);
                }
                result = Encoding.UTF8.GetString(responseArray);
                if (!string.IsNullOrWhiteSpace(result))
                {
                    jsonResult = JsonUtilities.FastFromJson<JsonResult<List<BaseUserAddressEntity>>>(result);
                }
            }
            catch (Exception ex)
            {
                jsonResult.Status = false; jsonResult.StatusMessage = ex.Message; jsonResult.StatusCode = Status.OtherError.ToString();
                LogUtilities.WriteException(ex);
            }
            return jsonResult;
        }

        /// <summary>
        /// 呼叫中心批量用户地址识别
        /// </summary>
        public static JsonResult<List<BaseUserAddressEntity>> BatchConvertToUserAddress(string content)
        {
            // Whitespace runs other than line breaks collapse to one space, and CRLF becomes CR.
            // The text is then split into one item per line. E.g. "A  B\r\n\r\nC" gives "A B", ""
            // and "C", so inner blank lines stay as empty items.
            var contentList = Regex.Replace(content.Trim(), @"[^\S\r\n]+", " ").Replace("\r\n", "\r").Split('\r').ToList();
            var contentParam = new Dictionary<string, string>();
            foreach (var item in contentList)
            {
                // Keys are fresh GUIDs, so duplicate lines are all sent and never collide.
                contentParam.Add(Guid.NewGuid().ToString("N"), item);
            }
            return BatchConvertToUserAddress(BaseSystemInfo.UserInfo, contentParam);
        }

        /// <summary>
        /// 获取姓名
        /// </summary>
        /// <param name="messageContent"></param>
        /// <returns></returns>
        public static string GetRealName(string messageContent)
        {
            messageContent = messageContent.Replace(" ", "");
            // Full-width commas and CRLF become "," so they act as field separators. A "86-"
            // prefix is dropped before the mobile is searched.
            messageContent = messageContent.Replace("86-", "").Replace("，", ",").Replace(" ", ",").Replace("\r\n", ",");
            string realName = "";
            string mobile = GetMobile(messageContent);
            string postCode = GetPostCode(messageContent);
            // The mobile and postcode are replaced by separators so they cannot be picked as the
            // name.
            if (!string.IsNullOrEmpty(mobile)) messageContent = messageContent.Replace(mobile, ",");
            if (!string.IsNullOrEmpty(postCode)) messageContent = messageContent.Replace(postCode, ",");
            // The shortest remaining piece is the name, and ties keep input order. E.g. pieces
            // "AB" and "Some Road No. 1" give "AB". Returns "" when nothing is left.
            List<string> list = messageContent.Split(',').Where(p => !string.IsNullOrEmpty(p)).OrderBy(t => t.Length).ToList<string>();
            if (list != null && list.Any())
            {
                realName = list.First();
            }
            return realName;
        }

        /// <summary>
        /// 获取手机
        /// </summary>
        /// <param name="messageContent"></param>
        /// <returns></returns>
        public static string GetMobile(string messageContent)
        {
            messageContent = messageContent.Replace(" ", "");
            // Every maximal digit run is tested, and the first one IsMobile accepts is returned.
            // Returns "" when none qualifies.
            MatchCollection mc = Regex.Matches(messageContent, @"(\d+)");
            for (int i = 0; i < mc.Count; i++)
            {
                if (ValidateUtilities.IsMobile(mc[i].Value)) return mc[i].Value;
            }
            return "";
        }

        /// <summary>
        /// 获取座机
        /// </summary>
        /// <param name="messageContent"></param>
        /// <returns></returns>
        public static string GetTelephone(string messageContent)
        {
            messageContent = messageContent.Replace(" ", "");
            // Accepts a 3-digit area code with 8 digits, or a 4-digit area code with 7–8 digits.
            // The hyphen is required, and a 1–4 digit extension may follow. E.g.
            // "010-12345678-12". Each match must still pass IsTelephone.
            MatchCollection mc = Regex.Matches(messageContent, @"(0\d{2}-\d{8}(-\d{1,4})?)|(0\d{3}-\d{7,8}(-\d{1,4})?)");
            for (int i = 0; i < mc.Count; i++)
            {
                if (ValidateUtilities.IsTelephone(mc[i].Value)) return mc[i].Value;
            }
            return "";
        }

        /// <summary>
        /// 获取地址
        /// </summary>
        /// <param name="messageContent"></param>
        /// <returns></returns>
        public static string GetAddress(string messageContent)
        {
            messageContent = messageContent.Replace(" ", "");
            // Same cleaning as GetRealName, so name and address come from the same set of pieces.
            messageContent = messageContent.Replace("86-", "").Replace("，", ",").Replace(" ", ",").Replace("\r\n", ",");
            string address = "";
            string mobile = GetMobile(messageContent);
            string postCode = GetPostCode(messageContent);
            if (!string.IsNullOrEmpty(mobile)) messageContent = messageContent.Replace(mobile, ",");
            if (!string.IsNullOrEmpty(postCode)) messageContent = messageContent.Replace(postCode, ",");
            // The longest remaining piece is taken as the address. Returns "" when nothing is
            // left.
            List<string> list = messageContent.Split(',').Where(p => !string.IsNullOrEmpty(p)).OrderByDescending(t => t.Length).ToList<string>();
            if (list != null && list.Any())
            {
                address = list.First();
            }
            return address;
        }

        /// <summary>
        /// 获取邮编
        /// </summary>
        /// <param name="messageContent"></param>
        /// <returns></returns>
        public static string GetPostCode(string messageContent)
        {
            messageContent = messageContent.Replace(" ", "");
            MatchCollection mc = Regex.Matches(messageContent, @"(\d+)");
            for (int i = 0; i < mc.Count; i++)
            {
                // The first digit run of exactly six digits is the postcode. A longer run such as
                // a mobile never matches, but any other six-digit number would.
                if (mc[i].Value.Length == 6) return mc[i].Value;
            }
            return "";
        }

    }
}
