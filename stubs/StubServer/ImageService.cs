// 替身：单据图片服务（ImageUtilities 调用的 /api/Image/Upload、Get、GetById）。
// 上传的图片存在数据文件夹里，按图片 ID 取回；index.txt 记下 系统、类别、单据、序号 对应的图片 ID。
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using DotNet.Utilities;

namespace Stubs
{
    /// <summary>
    /// 图片服务
    /// </summary>
    public class ImageService
    {
        #region 字段
        private static readonly object Locker = new object();
        private readonly string folder;

        private string IndexFile
        {
            get { return Path.Combine(folder, "index.txt"); }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="folder">存放图片的文件夹</param>
        public ImageService(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/api/Image/Upload", Upload);
            server.Add("/api/Image/Get", Get);
            server.Add("/api/Image/GetById", GetById);
        }

        #region 接口
        /// <summary>
        /// 上传：objectId、imgData（Base64）、categoryCode、systemCode、sortCode；返回的 Data 是图片 ID
        /// </summary>
        private void Upload(HttpListenerContext context, NameValueCollection form)
        {
            var result = new JsonResult<string>();
            byte[] bytes = null;
            try
            {
                bytes = Convert.FromBase64String(form["imgData"] ?? string.Empty);
            }
            catch (FormatException)
            {
            }
            if (string.IsNullOrEmpty(form["objectId"]) || bytes == null || bytes.Length == 0)
            {
                result = Fail(Status.ParameterError, Status.ParameterError.ToDescription() + "，objectId、imgData（Base64）必填");
            }
            else if (PictureType(bytes) == null)
            {
                result = Fail(Status.Failed, "不是图片（只收 jpg、png、gif）");
            }
            else
            {
                string id = Guid.NewGuid().ToString("N");
                lock (Locker)
                {
                    File.WriteAllBytes(Path.Combine(folder, id + "." + PictureType(bytes)), bytes);
                    File.AppendAllText(IndexFile, Key(form) + "\t" + id + Environment.NewLine);
                }
                result.StatusCode = Status.OK.ToString();
                result.StatusMessage = "上传成功";
                result.Data = id;
            }
            StubServer.WriteJson(context, result);
        }

        /// <summary>
        /// 取单据的一张图片（最后上传的那张）：objectId、categoryCode、systemCode、sortCode；Data 是图片的 Base64
        /// </summary>
        private void Get(HttpListenerContext context, NameValueCollection form)
        {
            string id = null;
            lock (Locker)
            {
                if (File.Exists(IndexFile))
                {
                    string key = Key(form) + "\t";
                    id = File.ReadAllLines(IndexFile).Where(l => l.StartsWith(key)).Select(l => l.Substring(key.Length)).LastOrDefault();
                }
            }
            StubServer.WriteJson(context, Found(id));
        }

        /// <summary>
        /// 按图片 ID 取图片：POST imgId、userInfo 时 Data 是图片的 Base64；GET imgId、getThumbnail 时直接返回图片
        /// </summary>
        private void GetById(HttpListenerContext context, NameValueCollection form)
        {
            string id = form["imgId"];
            if (context.Request.HttpMethod == "POST")
            {
                StubServer.WriteJson(context, Found(id));
                return;
            }
            string file = FindFile(id);
            if (file == null)
            {
                StubServer.Write(context, 404, "text/plain", System.Text.Encoding.UTF8.GetBytes("图片不存在"));
            }
            else if (form["getThumbnail"] == "1")
            {
                StubServer.Write(context, 200, "image/png", Thumbnail(file));
            }
            else
            {
                string type = Path.GetExtension(file).TrimStart('.');
                StubServer.Write(context, 200, "image/" + (type == "jpg" ? "jpeg" : type), File.ReadAllBytes(file));
            }
        }
        #endregion

        #region 辅助方法
        private static string Key(NameValueCollection form)
        {
            return form["systemCode"] + "\t" + form["categoryCode"] + "\t" + form["objectId"] + "\t" + (form["sortCode"] ?? "0");
        }

        private JsonResult<string> Found(string id)
        {
            string file = FindFile(id);
            if (file == null)
            {
                return Fail(Status.Failed, "图片不存在");
            }
            return new JsonResult<string> { StatusCode = Status.OK.ToString(), StatusMessage = Status.OK.ToDescription(), Data = Convert.ToBase64String(File.ReadAllBytes(file)) };
        }

        private string FindFile(string id)
        {
            Guid guid;
            if (!Guid.TryParseExact(id ?? string.Empty, "N", out guid))
            {
                return null;
            }
            return Directory.GetFiles(folder, guid.ToString("N") + ".*").FirstOrDefault();
        }

        private static JsonResult<string> Fail(Status status, string message)
        {
            return new JsonResult<string> { Status = false, StatusCode = status.ToString(), StatusMessage = message };
        }

        /// <summary>
        /// 按文件头认图片，返回扩展名；不是 jpg、png、gif 时返回 null
        /// </summary>
        private static string PictureType(byte[] bytes)
        {
            if (bytes.Length > 3 && bytes[0] == 0xFF && bytes[1] == 0xD8 && bytes[2] == 0xFF)
            {
                return "jpg";
            }
            if (bytes.Length > 8 && bytes[0] == 0x89 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
            {
                return "png";
            }
            if (bytes.Length > 6 && bytes[0] == 'G' && bytes[1] == 'I' && bytes[2] == 'F')
            {
                return "gif";
            }
            return null;
        }

        /// <summary>
        /// 缩略图：宽不超过 160 像素的 png
        /// </summary>
        private static byte[] Thumbnail(string file)
        {
            using (var image = Image.FromFile(file))
            {
                int width = Math.Min(image.Width, 160);
                using (var thumbnail = new Bitmap(image, width, Math.Max(1, image.Height * width / image.Width)))
                using (var stream = new MemoryStream())
                {
                    thumbnail.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
        #endregion
    }
}
