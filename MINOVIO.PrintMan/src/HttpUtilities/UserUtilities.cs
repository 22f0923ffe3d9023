/*
 * Wraps the user-center web API for a client. Each static method posts one form-encoded request
 * with WebClient.UploadValues to a path under BaseSystemInfo.UserCenterHost, then parses the UTF-8
 * JSON reply into a BaseResult or JsonResult. Every request carries system and systemCode. It also
 * carries either the serialized userInfo or, when userInfo is null, appKey and appSecret read from
 * the application settings. Each method starts from a preset result that is returned unchanged
 * when the reply is empty or the literal text null. The methods share no state and need no call
 * order; only the last two let exceptions reach the caller.
 */
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Web;

namespace MINOVIO.PrintMan.HttpUtilities
{
    /// <summary>
    /// 用户中心
    /// </summary>
    public class UserUtilities
    {        
        /// <summary>
        /// 获取登录用户是否实名认证
        /// 使用的userInfo.Id
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DotNet.Utilities.BaseResult IsRealName(DotNet.Utilities.BaseUserInfo userInfo, string id = null)
        {
            // Preset failure answer. It is returned as is when the reply is empty or reads null; a
            // parsed reply replaces it whole.
            DotNet.Utilities.BaseResult result = DotNet.Utilities.BaseResult.Fail("未实名");
            try
            {
                byte[] bytes = null;
                string url = BaseSystemInfo.UserCenterHost + "/WebAPIV46/API/User/IsRealName";
                using (WebClient mywebclient = new WebClient())
                {
                    NameValueCollection postValues = new NameValueCollection();
                    postValues.Add("system", BaseSystemInfo.SoftFullName);
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    if (userInfo != null)
                    {
                        // The whole user object travels as one form field named userInfo.
                        postValues.Add("userInfo", userInfo.Serialize());
                    }
                    else
                    {
                        // AppSettings returns null for a missing key, and that null is what gets
                        // added to the form.
                        postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                        postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                    }
                    // The id to check falls back to the caller's own userInfo.Id when id is null
                    // or empty. For example, IsRealName(user) asks about user itself, while
                    // IsRealName(user, "42") asks about id 42. Either way the id is encrypted with
                    // SecretUtilities before it is sent under the BaseUserEntity.MapId key.
                    if (string.IsNullOrEmpty(id))
                    {
                        postValues.Add(BaseUserEntity.MapId, DotNet.Utilities.SecretUtilities.Encrypt(userInfo.Id));
                    }
                    else
                    {
                        postValues.Add(BaseUserEntity.MapId, DotNet.Utilities.SecretUtilities.Encrypt(id));
                    }
                    // UploadValues sends the collection as a form-encoded POST and blocks until
                    // the whole reply body has been read.
                    bytes = mywebclient.UploadValues(url, postValues);
                }
                // The body is decoded as UTF-8 whatever charset the server declares.
                string content = System.Text.Encoding.UTF8.GetString(bytes);
                if (!string.IsNullOrEmpty(content) && !content.Equals("null"))
                {
                    result = content.FastFromJson<DotNet.Utilities.BaseResult>();
                    // ResultValue goes through SecretUtilities.Decrypt, the counterpart of the
                    // Encrypt applied to the id, so callers read the decrypted value. This runs
                    // only when a reply was parsed.
                    result.ResultValue = DotNet.Utilities.SecretUtilities.Decrypt(result.ResultValue);
                }
            }
            catch (Exception ex)
            {
                // Any failure ends here, including one from Decrypt after result has already been
                // replaced by the parsed reply. The exception message overwrites StatusMessage of
                // whichever result is current. The exception is logged through NLogHelper, while
                // the other methods use LogUtilities.
                result.StatusMessage = ex.Message;
                NLogHelper.Error(ex, "验证登录用户是否实名认证异常IsRealName");
            }
            return result;
        }
        /// <summary>
        /// 实名认证
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static DotNet.Utilities.BaseResult Certification(DotNet.Utilities.BaseUserInfo userInfo, string realName, string mobile, string province, string city, string district, string  address, string nationality, string idCard, string signDepartment, string startTime, string endTime, string description = null)
        {
            // Preset failure answer, kept when the reply is empty or the text null.
            DotNet.Utilities.BaseResult result = DotNet.Utilities.BaseResult.Fail("实名认证失败");
            try
            {
                byte[] bytes = null;
                string url = BaseSystemInfo.UserCenterHost + "/WebAPIV46/API/User/Certification";
                using (WebClient mywebclient = new WebClient())
                {
                    NameValueCollection postValues = new NameValueCollection();
                    postValues.Add("system", BaseSystemInfo.SoftFullName);
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    if (userInfo != null)
                    {
                        postValues.Add("userInfo", userInfo.Serialize());
                    }
                    else
                    {
                        postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                        postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                    }
                    // Each identity field is posted under its own name exactly as passed, with no
                    // encryption, unlike the id in IsRealName. description is optional and
                    // defaults to null.
                    postValues.Add("realName", realName);
                    postValues.Add("mobile", mobile);
                    postValues.Add("province", province);
                    postValues.Add("city", city);
                    postValues.Add("district", district);
                    postValues.Add("address", address);
                    postValues.Add("nationality", nationality);
                    postValues.Add("idCard", idCard);
                    postValues.Add("signDepartment", signDepartment);
                    postValues.Add("startTime", startTime);
                    postValues.Add("endTime", endTime);
                    postValues.Add("description", description);
                    bytes = mywebclient.UploadValues(url, postValues);
                }
                string content = System.Text.Encoding.UTF8.GetString(bytes);
                if (!string.IsNullOrEmpty(content) && !content.Equals("null"))
                {
                    result = content.FastFromJson<DotNet.Utilities.BaseResult>();
                }
            }
            catch (Exception ex)
            {
                // On a network or parse failure the preset failure comes back with the exception
                // message as StatusMessage, so callers see the cause instead of the generic text.
                result.StatusMessage = ex.Message;
                LogUtilities.WriteException(ex);
            }
            return result;
        }
        /// <summary>
        /// 身份证OCR识别
        ///imgType zm身份证正面 fm身份证反面
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="content"></param>
        /// <param name="isBack"></param>
        /// <returns></returns>
        public static DotNet.Utilities.BaseResult GetIdCardInfoByOCR(BaseUserInfo userInfo, string content, bool isBack = false)
        {
            // Preset failure answer, replaced only by a parsed non-empty reply.
            DotNet.Utilities.BaseResult result = DotNet.Utilities.BaseResult.Fail("图像识别失败");
            try
            {
                byte[] bytes = null;
                string url = BaseSystemInfo.UserCenterHost + "/WebAPIV46/API/User/GetIdCardInfoByOCR";
                using (WebClient mywebclient = new WebClient())
                {
                    NameValueCollection postValues = new NameValueCollection();
                    postValues.Add("system", BaseSystemInfo.SoftFullName);
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    if (userInfo != null)
                    {
                        postValues.Add("userInfo", userInfo.Serialize());
                    }
                    else
                    {
                        postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                        postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                    }
                    // content is posted unchanged under imgBase64; no encoding happens in this
                    // method.
                    postValues.Add("imgBase64", content);
                    // isBack picks the imgType code: false, the default, sends zm and true sends
                    // fm.
                    postValues.Add("imgType", isBack ? "fm" : "zm");
                    // These app credentials from BaseSystemInfo go with userInfo; without userInfo
                    // the ones from the configuration above are sent, each key once.
                    if (userInfo != null)
                    {
                        postValues.Add("appKey", BaseSystemInfo.AppKey);
                        postValues.Add("appSecret", BaseSystemInfo.AppSecret);
                    }
                    bytes = mywebclient.UploadValues(url, postValues);
                }
                // The reply is decoded into resultContent, kept apart from the content parameter
                // that holds the image.
                string resultContent = System.Text.Encoding.UTF8.GetString(bytes);
                if (!string.IsNullOrEmpty(resultContent) && !resultContent.Equals("null"))
                {
                    result = resultContent.FastFromJson<DotNet.Utilities.BaseResult>();
                }
            }
            catch (Exception ex)
            {
                result.StatusMessage = ex.Message;
                LogUtilities.WriteException(ex);
            }
            return result;
        }


        /// <summary>
        /// 绑定客户
        /// </summary>
        public static BaseResult BindCustomer(BaseUserInfo userInfo, string customerCode, string remark = null, bool isDefault = false)
        {
            // Preset failure answer for the binding, replaced only by a parsed non-empty reply.
            var baseResult = BaseResult.Fail("绑定失败");
            try
            {
                string url = string.Format("{0}/WebAPIV46/API/User/BindCustomer", BaseSystemInfo.UserCenterHost);
                byte[] bytes = null;
                using (WebClient mywebclient = new WebClient())
                {
                    NameValueCollection postValues = new NameValueCollection();
                    postValues.Add("system", BaseSystemInfo.SoftFullName);
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    if (userInfo != null)
                    {
                        postValues.Add("userInfo", userInfo.Serialize());
                    }
                    else
                    {
                        postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                        postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                    }
                    // customerCode and remark go out as given; remark defaults to null when
                    // omitted.
                    postValues.Add("customerCode", customerCode);
                    postValues.Add("remark", remark);
                    //0普通客户,1默认客户
                    postValues.Add("isDefault", isDefault ? "1" : "0");

                    bytes = mywebclient.UploadValues(url, postValues);
                }
                string res = Encoding.UTF8.GetString(bytes);
                if (!string.IsNullOrEmpty(res) && !res.Equals("null"))
                {
                    baseResult = res.FastFromJson<BaseResult>();
                }
            }
            catch (Exception ex)
            {
                // A failure keeps the preset result and only swaps in the exception message before
                // logging.
                baseResult.StatusMessage = ex.Message;
                LogUtilities.WriteException(ex);
            }
            return baseResult;
        }

        /// <summary>
        /// 获取客户月结信息列表
        /// </summary>
        public static JsonResult<List<BaseUserMonthCustomerEntity>> GetCustomerListByUserId(BaseUserInfo userInfo)
        {
            // The fallback is built field by field: an empty Data list, Status false, StatusCode
            // from Status.ExecuteFail and a failure message. Callers can therefore iterate Data
            // even when nothing usable comes back.
            JsonResult<List<BaseUserMonthCustomerEntity>> jsonResult = new JsonResult<List<BaseUserMonthCustomerEntity>>();
            jsonResult.Data = new List<BaseUserMonthCustomerEntity>();
            jsonResult.Status = false;
            jsonResult.StatusCode = DotNet.Utilities.Status.ExecuteFail.ToString();
            jsonResult.StatusMessage = "获取失败";
            try
            {
                string url = string.Format("{0}/WebAPIV46/API/User/GetCustomerListByUserId", BaseSystemInfo.UserCenterHost);
                byte[] bytes = null;
                using (WebClient mywebclient = new WebClient())
                {
                    NameValueCollection postValues = new NameValueCollection();
                    postValues.Add("system", BaseSystemInfo.SoftFullName);
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    if (userInfo != null)
                    {
                        postValues.Add("userInfo", userInfo.Serialize());
                    }
                    else
                    {
                        postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                        postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                    }
                    // The user id is also sent on its own as userId, read from userInfo.Id,
                    // besides the serialized userInfo above.
                    postValues.Add("userId", userInfo.Id);

                    bytes = mywebclient.UploadValues(url, postValues);
                }
                string res = Encoding.UTF8.GetString(bytes);
                if (!string.IsNullOrEmpty(res) && !res.Equals("null"))
                {
                    // A parsed reply replaces the fallback whole, so Data is whatever the server
                    // sent, not the empty list.
                    jsonResult = res.FastFromJson<JsonResult<List<BaseUserMonthCustomerEntity>>>();
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by the parse leaves the fallback in place, so only
                // StatusMessage changes and Data stays the empty list.
                jsonResult.StatusMessage = ex.Message;
                LogUtilities.WriteException(ex);
            }
            return jsonResult;
        }

        /// <summary>
        /// 设置默认客户
        /// </summary>
        public static BaseResult SetDefaultCustomer(BaseUserInfo userInfo, string customerCode)
        {
            // Preset failure answer for making customerCode the default; a parsed reply replaces
            // it.
            var baseResult = BaseResult.Fail("设置失败");
            try
            {
                string url = string.Format("{0}/WebAPIV46/API/User/SetDefaultCustomer", BaseSystemInfo.UserCenterHost);
                byte[] bytes = null;
                using (WebClient mywebclient = new WebClient())
                {
                    NameValueCollection postValues = new NameValueCollection();
                    postValues.Add("system", BaseSystemInfo.SoftFullName);
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    if (userInfo != null)
                    {
                        postValues.Add("userInfo", userInfo.Serialize());
                    }
                    else
                    {
                        postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                        postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                    }
                    // customerCode is the only request-specific field; the user is identified by
                    // userInfo or the app credentials.
                    postValues.Add("customerCode", customerCode);

                    bytes = mywebclient.UploadValues(url, postValues);
                }
                string res = Encoding.UTF8.GetString(bytes);
                if (!string.IsNullOrEmpty(res) && !res.Equals("null"))
                {
                    baseResult = res.FastFromJson<BaseResult>();
                }
            }
            catch (Exception ex)
            {
                baseResult.StatusMessage = ex.Message;
                LogUtilities.WriteException(ex);
            }
            return baseResult;
        }

        /// <summary>
        /// 解绑客户
        /// </summary>
        public static BaseResult UnBindCustomer(BaseUserInfo userInfo, string customerCode)
        {
            // Preset failure answer for the unbinding; a parsed reply replaces it.
            var baseResult = BaseResult.Fail("解绑失败");
            try
            {
                string url = string.Format("{0}/WebAPIV46/API/User/UnBindCustomer", BaseSystemInfo.UserCenterHost);
                byte[] bytes = null;
                using (WebClient mywebclient = new WebClient())
                {
                    NameValueCollection postValues = new NameValueCollection();
                    postValues.Add("system", BaseSystemInfo.SoftFullName);
                    postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                    if (userInfo != null)
                    {
                        postValues.Add("userInfo", userInfo.Serialize());
                    }
                    else
                    {
                        postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                        postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                    }
                    // Only customerCode names the customer to unbind.
                    postValues.Add("customerCode", customerCode);

                    bytes = mywebclient.UploadValues(url, postValues);
                }
                string res = Encoding.UTF8.GetString(bytes);
                if (!string.IsNullOrEmpty(res) && !res.Equals("null"))
                {
                    baseResult = res.FastFromJson<BaseResult>();
                }
            }
            catch (Exception ex)
            {
                baseResult.StatusMessage =ex.Message;
                LogUtilities.WriteException(ex);
            }
            return baseResult;
        }

        /// <summary>
        /// 提交月结客户信息
        /// </summary>
        public static BaseResult AddCustomer(BaseUserInfo userInfo, BaseUserMonthCustomerEntity entity)
        {
            // Starts from a default-constructed BaseResult rather than a Fail result, so an empty
            // or null reply returns that object untouched.
            BaseResult jsonEntity = new BaseResult();
            // This method and GetUnAuditList call paths under /api/User instead of
            // /WebAPIV46/API/User, and they also post BaseSystemInfo.SecurityKey.
            string url = BaseSystemInfo.UserCenterHost + "/api/User/AddCustomer";
            byte[] bytes = null;
            // There is no try/catch in this method, so exceptions from building the form, the
            // request or the parse reach the caller.
            using (WebClient mywebclient = new WebClient())
            {
                NameValueCollection postValues = new NameValueCollection();
                postValues.Add("system", BaseSystemInfo.SoftFullName);
                postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                postValues.Add("securityKey", BaseSystemInfo.SecurityKey);
                if (userInfo != null)
                {
                    postValues.Add("userInfo", userInfo.Serialize());
                }
                else
                {
                    postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                    postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                }
                // Each entity field is posted under the key named by the matching
                // BaseUserMonthCustomerEntity Map constant. BillPeriod and IsShare are turned into
                // text with ToString; the others are added as they are.
                postValues.Add(BaseUserMonthCustomerEntity.MapCustomerName, entity.CustomerName);
                postValues.Add(BaseUserMonthCustomerEntity.MapCustomerLinkMan, entity.CustomerLinkMan);
                postValues.Add(BaseUserMonthCustomerEntity.MapCustomerMobile, entity.CustomerMobile);
                postValues.Add(BaseUserMonthCustomerEntity.MapEmployeeCode, entity.EmployeeCode);
                postValues.Add(BaseUserMonthCustomerEntity.MapBillPeriod, entity.BillPeriod.ToString());
                postValues.Add(BaseUserMonthCustomerEntity.MapCompanyShortName, entity.CompanyShortName);
                postValues.Add(BaseUserMonthCustomerEntity.MapCompanyAddress, entity.CompanyAddress);
                postValues.Add(BaseUserMonthCustomerEntity.MapCompanyDepartment, entity.CompanyDepartment);
                postValues.Add(BaseUserMonthCustomerEntity.MapRemark, entity.Remark);
                postValues.Add(BaseUserMonthCustomerEntity.MapIsShare, entity.IsShare.ToString());
                postValues.Add(BaseUserMonthCustomerEntity.MapIsApplyElec, entity.IsApplyElec);
                bytes = mywebclient.UploadValues(url, postValues);
            }
            string content = System.Text.Encoding.UTF8.GetString(bytes);
            if (!string.IsNullOrEmpty(content) && !content.Equals("null"))
            {
                jsonEntity = content.FastFromJson<BaseResult>();
            }
            return jsonEntity;
        }

        /// <summary>
        /// 获取未审核的月结客户
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static JsonResult<List<BaseUserMonthCustomerEntity>> GetUnAuditList(BaseUserInfo userInfo)
        {
            // Fallback with an empty Data list, Status false and ExecuteFail, returned unchanged
            // when the reply is empty or null.
            JsonResult<List<BaseUserMonthCustomerEntity>> jsonEntity = new JsonResult<List<BaseUserMonthCustomerEntity>>();
            jsonEntity.Status = false;
            jsonEntity.StatusCode = DotNet.Utilities.Status.ExecuteFail.ToString();
            jsonEntity.StatusMessage = "获取失败";
            jsonEntity.Data = new List<BaseUserMonthCustomerEntity>();
            string url = BaseSystemInfo.UserCenterHost + "/api/User/GetUnAuditList";
            byte[] bytes = null;
            // Posts only system codes, securityKey and the caller identity, with no filter.
            // Exceptions are not caught here.
            using (WebClient mywebclient = new WebClient())
            {
                NameValueCollection postValues = new NameValueCollection();
                postValues.Add("system", BaseSystemInfo.SoftFullName);
                postValues.Add("systemCode", BaseSystemInfo.SystemCode);
                postValues.Add("securityKey", BaseSystemInfo.SecurityKey);
                if (userInfo != null)
                {
                    postValues.Add("userInfo", userInfo.Serialize());
                }
                else
                {
                    postValues.Add("appKey", System.Configuration.ConfigurationManager.AppSettings["appKey"]);
                    postValues.Add("appSecret", System.Configuration.ConfigurationManager.AppSettings["appSecret"]);
                }
                bytes = mywebclient.UploadValues(url, postValues);
            }
            string content = System.Text.Encoding.UTF8.GetString(bytes);
            if (!string.IsNullOrEmpty(content) && !content.Equals("null"))
            {
                // A parsed reply replaces the fallback whole, including its Data list.
                jsonEntity = content.FastFromJson<JsonResult<List<BaseUserMonthCustomerEntity>>>();
            }
            return jsonEntity;
        }
    }
}
