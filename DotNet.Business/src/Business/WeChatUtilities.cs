using System;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 用户中心：微信
    /// </summary>
    public static class WeChatUtilities
    {
        /// <summary>
        /// 向用户中心（BaseSystemInfo.UserCenterHost）取用户的微信二维码
        /// </summary>
        /// <param name="userInfo">当前用户</param>
        /// <param name="userCode">用户编号</param>
        /// <returns>成功时 ResultValue 是二维码图片的网址</returns>
        public static BaseResult GetUserQrCode(BaseUserInfo userInfo, string userCode)
        {
            try
            {
                string url = BaseSystemInfo.UserCenterHost + "/WebAPIV46/API/WeChat/GetUserQrCode";
                string postData = "userInfo=" + Uri.EscapeDataString(userInfo.Serialize()) + "&userCode=" + Uri.EscapeDataString(userCode)
                    + "&appKey=" + Uri.EscapeDataString(BaseSystemInfo.AppKey) + "&appSecret=" + Uri.EscapeDataString(BaseSystemInfo.AppSecret);
                return JsonUtilities.FastFromJson<BaseResult>(HttpHelper.HttpPost(url, postData, 30));
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                return BaseResult.Fail(ex.Message);
            }
        }
    }
}
