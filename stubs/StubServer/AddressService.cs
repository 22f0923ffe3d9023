// 替身：用户中心的地址识别（/WebAPIV46/API/Address/ConvertToUserAddress）与地图的地址解析（/geocoder/v2/）。
// 不连外网：按行政区划名称的后缀（省、自治区、市、州、盟、区、县、旗）切出省市区，电话、邮编按号码规则，剩下的短段是姓名。
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using DotNet.Utilities;

namespace Stubs
{
    /// <summary>
    /// 地址识别服务
    /// </summary>
    public class AddressService
    {
        private static readonly string[] Municipalities = { "北京市", "上海市", "天津市", "重庆市" };
        private static readonly Regex AreaRegex = new Regex(@"^(?<p>北京市|上海市|天津市|重庆市|.{2,7}?(省|自治区|特别行政区))?(?<c>.{1,9}?(市|自治州|地区|盟))?(?<d>.{1,9}?(区|县|旗|市))?(?<rest>.*)$");

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/WebAPIV46/API/Address/ConvertToUserAddress", ConvertToUserAddress);
            server.Add("/geocoder/v2/", Geocoder);
        }

        /// <summary>
        /// 识别一段文字（text）里的姓名、手机、固定电话、邮编、省市区与详细地址
        /// </summary>
        private void ConvertToUserAddress(HttpListenerContext context, NameValueCollection form)
        {
            string text = form["text"] ?? string.Empty;
            string mobile = Take(ref text, @"(?<!\d)1[3-9]\d{9}(?!\d)");
            string phone = Take(ref text, @"(?<!\d)0\d{2,3}-?\d{7,8}(?!\d)");
            string postCode = Take(ref text, @"(?<!\d)\d{6}(?!\d)");
            // 先按标点分段（段内的空格去掉）；只有一段时再按空格分
            var pieces = Regex.Split(text, @"[,，;；:：、\r\n]+").Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
            pieces = pieces.Count > 1 ? pieces.Select(p => Regex.Replace(p, @"\s+", "")).ToList() : Regex.Split(text, @"\s+").Where(p => p.Length > 0).ToList();
            // 能切出省或市的一段是地址，其余最短的一段是姓名
            string address = pieces.FirstOrDefault(p => AreaRegex.Match(p).Groups["p"].Success || AreaRegex.Match(p).Groups["c"].Success);
            string name = pieces.Where(p => p != address).OrderBy(p => p.Length).FirstOrDefault();
            var result = new JsonResult<object> { Status = false, StatusCode = Status.Failed.ToString(), StatusMessage = "识别不出省市" };
            if (address != null)
            {
                string province, city, district, rest;
                SplitArea(address, out province, out city, out district, out rest);
                result = new JsonResult<object>
                {
                    StatusCode = Status.OK.ToString(),
                    StatusMessage = "识别成功",
                    Data = new { RealName = name, Mobile = mobile, Phone = phone, PostCode = postCode, Province = province, City = city, District = district, Address = rest }
                };
            }
            StubServer.WriteJson(context, result);
        }

        /// <summary>
        /// 地址解析（address）：status 0 时 result.addressComponent 是省、市、区县
        /// </summary>
        private void Geocoder(HttpListenerContext context, NameValueCollection form)
        {
            string province, city, district, rest;
            SplitArea((form["address"] ?? string.Empty).Replace(" ", ""), out province, out city, out district, out rest);
            if (string.IsNullOrEmpty(province))
            {
                StubServer.WriteJson(context, new { status = 1, message = "无法解析" });
                return;
            }
            StubServer.WriteJson(context, new { status = 0, result = new { addressComponent = new { province, city, district } } });
        }

        /// <summary>
        /// 取出第一处匹配的号码，原文里换成空格
        /// </summary>
        private static string Take(ref string text, string pattern)
        {
            var match = Regex.Match(text, pattern);
            if (!match.Success)
            {
                return string.Empty;
            }
            text = text.Remove(match.Index, match.Length).Insert(match.Index, " ");
            return match.Value;
        }

        /// <summary>
        /// 地址切成省、市、区县与其余部分；直辖市的市与省同名
        /// </summary>
        private static void SplitArea(string address, out string province, out string city, out string district, out string rest)
        {
            var match = AreaRegex.Match(address);
            province = match.Groups["p"].Value;
            city = match.Groups["c"].Value;
            district = match.Groups["d"].Value;
            rest = match.Groups["rest"].Value;
            if (Municipalities.Contains(province) && city.Length == 0)
            {
                city = province;
            }
        }
    }
}
