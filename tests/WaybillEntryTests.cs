using System.Net;
using System.Net.Sockets;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Utilities;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 录入面单（UCAddOrderByAddress）：识别粘贴的收件人（RecognitionUtilities 对本机替身服务器 stubs/StubServer）
    /// </summary>
    public class WaybillEntryTests
    {
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void RecognizeReceiver_ServerResultFirst_LocalParseWhenServerFailsOrIsDown()
        {
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "1", Code = "u1", RealName = "测试", SystemCode = "PrintMan" };
            int port = FreePort();
            using (Stubs.StubServer.Start(port))
            {
                Config.WebUserCenterApiUrl = "http://127.0.0.1:" + port;
                Config.BaiduMapApiUrl = "http://127.0.0.1:" + port;

                var entity = RecognitionUtilities.ConvertToUserAddress("甘肃省兰州市安宁区示例小区  李四 13111111111");
                Assert.Equal(new[] { "李四", "13111111111", "甘肃省", "兰州市", "安宁区", "示例小区" }, new[] { entity.RealName, entity.Mobile, entity.Province, entity.City, entity.District, entity.Address });

                // 服务识别不出省市（Status false）：本地拆出姓名、电话、地址，省市区由地图接口补
                var fallback = RecognitionUtilities.ConvertToUserAddress("王五，13222222222，示例路8号");
                Assert.Equal(new[] { "王五", "13222222222", "示例路8号", null }, new[] { fallback.RealName, fallback.Mobile, fallback.Address, fallback.Province });

                // 服务不通：同样本地拆分，地图接口给出省市区；有邮编时省市区与邮编从地址里去掉
                Config.WebUserCenterApiUrl = "http://127.0.0.1:" + FreePort();
                var down = RecognitionUtilities.ConvertToUserAddress("张三，13111111111，江苏省苏州市吴中区示例镇示例村1号，215100");
                Assert.Equal(new[] { "张三", "13111111111", "215100", "江苏省", "苏州市", "吴中区", "示例镇示例村1号" }, new[] { down.RealName, down.Mobile, down.PostCode, down.Province, down.City, down.District, down.Address });
            }

            // 空文字：不发请求
            Assert.Null(RecognitionUtilities.ConvertToUserAddress(""));
            var empty = RecognitionUtilities.ConvertToUserAddress(BaseSystemInfo.UserInfo, "");
            Assert.False(empty.Status);
            Assert.Equal(Status.ArgumentError.ToString(), empty.StatusCode);
        }
    }
}
