using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web;
using DotNet.Utilities;
using MINOVIO.ImageApiSDK;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 单据图片接口（ImageUtilities）对本机替身服务器 stubs/StubServer
    /// </summary>
    public class ImageApiTests
    {
        #region 辅助
        // 1x1 的 png
        private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");


        private static string TempFile(string extension, byte[] bytes)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            File.WriteAllBytes(file, bytes);
            return file;
        }

        private class PostedFile : HttpPostedFileBase
        {
            private readonly Stream stream;
            public PostedFile(byte[] bytes) { stream = new MemoryStream(bytes); }
            public override Stream InputStream { get { return stream; } }
            public override string ContentType { get { return "image/png"; } }
        }

        private class PostedFiles : HttpFileCollectionBase
        {
            private readonly PostedFile[] files;
            public PostedFiles(byte[][] contents) { files = Array.ConvertAll(contents, c => new PostedFile(c)); }
            public override int Count { get { return files.Length; } }
            public override HttpPostedFileBase Get(int index) { return files[index]; }
        }

        private class PostedRequest : HttpRequestBase
        {
            private readonly PostedFiles files;
            public PostedRequest(params byte[][] contents) { files = new PostedFiles(contents); }
            public override HttpFileCollectionBase Files { get { return files; } }
        }
        #endregion

        [Fact]
        public void UploadFileStreamAndPostedFiles_FetchedBackByBillAndById()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            {
                ImageUtilities.RequestImageUrl = "http://127.0.0.1:" + port + "/";
                string objectId = Guid.NewGuid().ToString("N");
                var uploaded = ImageUtilities.UploadBillImage2(objectId, TempFile(".png", Png), "PrintMan", "Bill", 5);
                Assert.True(uploaded.Status, uploaded.StatusMessage);
                Assert.Equal(Convert.ToBase64String(Png), ImageUtilities.GetBillImage(objectId, "PrintMan", "Bill", 5).Data);
                Assert.Equal(Convert.ToBase64String(Png), ImageUtilities.GetBillImage(new BaseUserInfo(), uploaded.Data).Data);
                string link = ImageUtilities.GetImageById(null, uploaded.Data, false);
                Assert.Equal("http://127.0.0.1:" + port + "/api/Image/GetById?imgId=" + uploaded.Data + "&getThumbnail=0", link);
                using (var client = new WebClient())
                {
                    Assert.Equal(Png, client.DownloadData(link));
                }

                Assert.True(ImageUtilities.UploadBillImage(objectId, new MemoryStream(Png), "PrintMan", "Bill", 7).Status);
                Assert.True(ImageUtilities.GetBillImage(objectId, "PrintMan", "Bill", 7).Status);
                // 多个文件从给的序号起依次编号；有一个上传失败（不是图片）时返回失败
                Assert.True(ImageUtilities.UploadBillImage(objectId, new PostedRequest(Png, Png), "PrintMan", "Posted", 3).Status);
                Assert.True(ImageUtilities.GetBillImage(objectId, "PrintMan", "Posted", 4).Status);
                Assert.False(ImageUtilities.GetBillImage(objectId, "PrintMan", "Posted", 5).Status);
                Assert.False(ImageUtilities.UploadBillImage(objectId, new PostedRequest(new byte[] { 1, 2, 3 }, Png), "PrintMan", "Mixed").Status);
            }
            Assert.Equal(new[] { "data:image/png;base64," + Convert.ToBase64String(Png), "data:image/png;base64," + Convert.ToBase64String(Png) },
                ImageUtilities.GetBase64HtmlString(new PostedRequest(Png, Png)));
        }

        [Fact]
        public void Upload_ServerDownOrNotAPicture_FailsWithMessage()
        {
            ImageUtilities.RequestImageUrl = "http://127.0.0.1:" + TestPorts.FreePort();
            var down = ImageUtilities.UploadBillImage2("B1", TempFile(".png", Png), "PrintMan", "Bill");
            Assert.False(down.Status);
            Assert.Equal(Status.Failed.ToString(), down.StatusCode);
            Assert.False(string.IsNullOrEmpty(down.StatusMessage));
            Assert.False(ImageUtilities.GetBillImage("B1", "PrintMan", "Bill").Status);

            Assert.Equal("图片格式不正确", ImageUtilities.UploadBillImage2("B1", TempFile(".txt", Png), "PrintMan", "Bill").StatusMessage);
            Assert.Equal("图片不存在，请检查地址是否正确", ImageUtilities.UploadBillImage2("B1", "/no/such.png", "PrintMan", "Bill").StatusMessage);
            Assert.Equal(Status.ParameterError.ToString(), ImageUtilities.GetBillImage(new BaseUserInfo(), "").StatusCode);
        }
    }
}
