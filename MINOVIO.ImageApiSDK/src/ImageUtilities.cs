/*
 * Uploads document images to a remote image service over HTTP and reads them back, either as
 * service replies or as built links. The path-based, request-based and stream-based upload
 * overloads each read the bytes in full through ReadFull, encode them as Base64 and pass them to
 * the string overload. That overload posts form fields with WebClient and turns the JSON reply
 * into a JsonResult<string>. Inside the request methods, exceptions are caught, logged and
 * returned as failed results instead of being rethrown. Every URL starts from RequestImageUrl,
 * whose static backing field is shared by all methods and filled on first read.
 */
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace MINOVIO.ImageApiSDK
{
    public class ImageUtilities
    {
        /// <summary>
        /// Cache behind RequestImageUrl; empty means not yet resolved, so the next read looks up
        /// the configuration again.
        /// </summary>
        private static string requestImageUrl = string.Empty;
        /// <summary>
        /// 图片接口网址
        /// </summary>
        public static string RequestImageUrl {
            get 
            {
                // The lookup runs only while the cache is null or empty, so app settings are read
                // at most once unless the setter later clears the value.
                if (string.IsNullOrEmpty(requestImageUrl))
                {                   
                    string ApiUrl = ConfigurationManager.AppSettings["ImageApiUrl"];
                    if (!string.IsNullOrEmpty(ApiUrl)) //如果没设置，默认线上的URL
                    {
                        requestImageUrl = ApiUrl;
                    }
                    else
                    {
                        requestImageUrl = "http://imageserver.example:8080/";
                    }
                }
                return requestImageUrl.TrimEnd('/');
            }
            // The value is stored as given; setting null or "" makes the next get fall back to app
            // settings and then to the built-in default.
            set { requestImageUrl = value; }
        }


        #region 上传图片
        /// <summary>
        /// 上传单据图片
        /// </summary>
        /// <param name="objectId">单据ID</param>
        /// <param name="imgPath">图片路径</param>
        /// <param name="systemCode">所属系统编码</param>
        /// <param name="categoryCode">图片类型</param>
        /// <param name="sortCode">图片序号</param>
        /// <returns></returns>
        public static JsonResult<string> UploadBillImage2(string objectId, string imgPath, string systemCode, string categoryCode, int sortCode = 0)
        {
            JsonResult<string> result = new JsonResult<string>();
            // The checks run in order (file exists, then extension), and each returns at once, so
            // only the first problem is reported.
            if (!System.IO.File.Exists(imgPath))
            {
                result.Status = false;
                result.StatusCode = Status.Failed.ToString();
                result.StatusMessage = "图片不存在，请检查地址是否正确";
                return result;
            }
            if (!ImageUtilities.IsPictureFile(imgPath))
            {
                result.Status = false;
                result.StatusCode = Status.Failed.ToString();
                result.StatusMessage = "图片格式不正确";
                return result;
            }
            string image = ImageUtilities.GetFileBase64String(imgPath);
            // Convert.ToBase64String returns "" for a zero-length array, so an empty file ends
            // here instead of being sent.
            if (string.IsNullOrEmpty(image))
            {
                result.Status = false;
                result.StatusCode = Status.Failed.ToString();
                result.StatusMessage = "图片地址不正确，解析失败";
            }
            else
            {
                // The result from the service, or from its failure handling, is returned
                // unchanged.
                result = ImageUtilities.UploadBillImage(objectId, image, systemCode, categoryCode, sortCode);
            }
            return result;
        }

        /// <summary>
        /// 上传单据图片
        /// </summary>
        /// <param name="objectId">客户订单号</param>
        /// <param name="imageBase64String">base64字符串</param>
        /// <param name="systemCode">系统编码</param>
        /// <param name="categoryCode">图片类别</param>
        /// <param name="sortCode">图片排序</param>
        /// <returns></returns>
        public static JsonResult<string> UploadBillImage(string objectId, string imageBase64String, string systemCode, string categoryCode, int sortCode = 0)
        {
            // Posted as application/x-www-form-urlencoded by UploadValues below, so the Base64
            // image travels as one form field.
            string requestUrl = ImageUtilities.RequestImageUrl + "/api/Image/Upload";
            var re = new JsonResult<string>();
            try
            {
                using (var client = new WebClient())
                {
                    var reqparm = new NameValueCollection
                    {
                        {"objectId",objectId},//客户订单编码，必填
                        {"imgData",imageBase64String},
                        {"categoryCode",categoryCode},
                        {"systemCode",systemCode},
                        {"sortCode",sortCode.ToString()},

                    };

                    // WebClient throws WebException for connection errors and non-success HTTP
                    // statuses, so those cases go to the catch below rather than to the empty-body
                    // branch.
                    var responsebytes = client.UploadValues(requestUrl, reqparm);
                    string responsebody = Encoding.UTF8.GetString(responsebytes);
                    if (!string.IsNullOrEmpty(responsebody))
                    {
                        // Any exception from parsing the reply also falls into the catch below,
                        // and its message becomes StatusMessage.
                        re = JsonUtilities.FastFromJson<JsonResult<string>>(responsebody);
                    }
                    else
                    {
                        // An empty reply is a failure.
                        re.Status = false;
                        re.StatusCode = Status.Failed.ToString();
                        re.StatusMessage = "返回为空";
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before being turned into a failed result, so callers see
                // only ex.Message.
                NLogHelper.Error(ex, "BillHelper  UploadBillImage 异常信息");
                re.Status = false;
                re.StatusCode = Status.Failed.ToString();
                re.StatusMessage = ex.Message;
            }
            return re;
        }

        /// <summary>
        /// 上传单据图片
        /// </summary>
        /// <param name="objectId">对象ID</param>
        /// <param name="request">上传的文件request</param>
        /// <param name="systemCode">业务系统编码</param>
        /// <param name="categoryCode">图片分类编码</param>
        /// <param name="sortCode">顺序</param>
        /// <returns></returns>
        public static JsonResult<string> UploadBillImage(string objectId, System.Web.HttpRequestBase request, string systemCode, string categoryCode, int sortCode = 0)
        {
            // Starts as ParameterError, which is what callers get when there are no files or every
            // entry is null.
            JsonResult<string> re = new JsonResult<string> { Status = false, StatusCode = Status.ParameterError.ToString(), StatusMessage = Status.ParameterError.ToDescription() };
            var Files = request.Files;
            if (Files != null && Files.Count > 0)
            {
                // Each file is sent with sortCode plus its loop index. The first failed upload
                // ends the loop and its result is returned; otherwise the last upload's result.
                for (int i = 0; i < Files.Count; i++)//依次循环上传的文件集合   
                {
                    HttpPostedFileBase file = Files.Get(i); //HttpPostedFileBase类型            
                    if (file != null)
                    {
                        using (file.InputStream)
                        {
                            // The buffer is sized from the stream length, so the stream must be
                            // seekable; Read is called until the buffer is full or the stream ends.
                            byte[] bytes = new byte[file.InputStream.Length];
                            ImageUtilities.ReadFull(file.InputStream, bytes);
                            file.InputStream.Seek(0, SeekOrigin.Begin);
                            string base64String = Convert.ToBase64String(bytes);
                            // Example: with sortCode 5 and three files, the uploads use sort codes
                            // 5, 6 and 7.
                            re = ImageUtilities.UploadBillImage(objectId, base64String, systemCode, categoryCode, sortCode + i);
                        }
                        if (!re.Status)
                        {
                            break;
                        }
                    }
                }
            }
            return re;
        }

        /// <summary>
        /// 保存单据图片
        /// </summary>
        /// <param name="objectId">客户订单</param>
        /// <param name="stream">图片流</param>
        /// <param name="sortCode">图片顺序</param>
        /// <returns></returns>
        public static JsonResult<string> UploadBillImage(string objectId, Stream stream, string systemCode, string categoryCode, int sortCode = 0)
        {
            // Null and zero-length streams keep this ParameterError result and are not uploaded.
            JsonResult<string> re = new JsonResult<string> { Status = false, StatusCode = Status.ParameterError.ToString(), StatusMessage = Status.ParameterError.ToDescription() };
            // Length, and the Seek below, need a seekable stream; a non-seekable one throws here,
            // and this method does not catch it.
            if (stream != null && stream.Length>0)
            {
                // The caller's stream is disposed here on every non-empty path, so the caller must
                // not use it after this call.
                using (stream)
                {
                    byte[] bytes = new byte[stream.Length];
                    ImageUtilities.ReadFull(stream, bytes);
                    stream.Seek(0, SeekOrigin.Begin);
                    string base64String = Convert.ToBase64String(bytes);
                    re = ImageUtilities.UploadBillImage(objectId, base64String, systemCode, categoryCode, sortCode);
                }
            }
            return re;
        }
        #endregion

        #region 获取图片
        /// <summary>
        /// 获取单据其中一张图片
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="systemCode"></param>
        /// <param name="categoryCode"></param>
        /// <param name="sortCode"></param>
        /// <returns></returns>
        public static JsonResult<string> GetBillImage(string objectId, string systemCode, string categoryCode, int sortCode = 0)
        {
            JsonResult<string> re = new JsonResult<string>();
            // Identifies the image by the same four fields used for upload, with no image data, so
            // sortCode picks one image among those stored for the object.
            string requestUrl = ImageUtilities.RequestImageUrl + "/api/Image/Get";
            try
            {
                using (var client = new WebClient())
                {
                    var reqparm = new NameValueCollection
                    {
                        {"objectId",objectId},//客户订单编码，必填
                        {"categoryCode",categoryCode},
                        {"systemCode",systemCode},
                        {"sortCode",sortCode.ToString()},

                    };

                    // The same WebClient pattern as the upload is used, so network errors and HTTP
                    // errors likewise end in the catch below.
                    var responsebytes = client.UploadValues(requestUrl, reqparm);
                    string responsebody = Encoding.UTF8.GetString(responsebytes);
                    if (!string.IsNullOrEmpty(responsebody))
                    {
                        re = JsonUtilities.FastFromJson<JsonResult<string>>(responsebody);
                    }
                    else
                    {
                        re.Status = false;
                        re.StatusCode = Status.Failed.ToString();
                        re.StatusMessage = "返回为空";
                    }
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex, "BillHelper GetBillImage 异常信息");
                re.Status = false;
                re.StatusCode = Status.Failed.ToString();
                re.StatusMessage = ex.Message;
            }
            return re;
        }

        /// <summary>
        /// 查询签收图片
        /// </summary>
        /// <param name="userInfo">登录信息</param>
        /// <param name="imgId">图片ID</param>
        /// <returns></returns>
        public static JsonResult<string> GetBillImage(BaseUserInfo userInfo, string imgId)
        {
            JsonResult<string> re = new JsonResult<string>();
            if (string.IsNullOrEmpty(imgId))
            {
                re.Status = false;
                re.StatusCode = Status.ParameterError.ToString();
                re.StatusMessage = Status.ParameterError.ToDescription() + "，imgId必填";
            }
            // The request goes out only if Status is still true here; the imgId check above sets
            // it to false.
            if (re.Status)
            {
                string requestUrl = ImageUtilities.RequestImageUrl + "/api/Image/GetById";
                try
                {
                    using (var client = new WebClient())
                    {
                        var reqparm = new NameValueCollection
                        {
                            {"imgId",imgId},//图片ID，必填
                            {"userInfo", userInfo.Serialize()},
                        };

                        var responsebytes = client.UploadValues(requestUrl, reqparm);
                        string responsebody = Encoding.UTF8.GetString(responsebytes);
                        if (!string.IsNullOrEmpty(responsebody))
                        {
                            re = JsonUtilities.FastFromJson<JsonResult<string>>(responsebody);
                        }
                        else
                        {
                            re.Status = false;
                            re.StatusCode = Status.Failed.ToString();
                            re.StatusMessage = "返回为空";
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex, "BillHelper GetBillImage 异常信息");
                    re.Status = false;
                    re.StatusCode = Status.Failed.ToString();
                    re.StatusMessage = ex.Message;
                }
            }
            return re;
        }

        /// <summary>
        /// 根据图片ID获取单据其中一张图片
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="imgId"></param>
        /// <param name="getThumbnail"></param>
        /// <returns></returns>
        public static string GetImageById(BaseUserInfo userInfo, string imgId, bool getThumbnail = true)
        {
            // Builds a link only; no request is made. The host follows RequestImageUrl.
            string imageUrl = null;
            // Example: with imgId "abc" and getThumbnail true, the result is the base address plus
            // "/api/Image/GetById?imgId=abc&getThumbnail=1". The id is inserted as given, with no
            // URL encoding.
            if (getThumbnail)
            {
                imageUrl = ImageUtilities.RequestImageUrl + "/api/Image/GetById?imgId=" + imgId + "&getThumbnail=1";
            }else
            {
                imageUrl = ImageUtilities.RequestImageUrl + "/api/Image/GetById?imgId=" + imgId + "&getThumbnail=0";
            }
            // Null or empty ids give "" whatever getThumbnail is, even though a link was built
            // above.
            if (string.IsNullOrEmpty(imgId))
            {
                imageUrl = "";
            }
            return imageUrl;
        }
        #endregion

        #region 获取Base64字符串
        /// <summary>
        /// 获取文件Base64字符串
        /// </summary>
        /// <param name="imgPath"></param>
        /// <returns></returns>
        private static string GetFileBase64String(string imgPath)
        {
            // FileShare.ReadWrite lets the file be opened while another process holds it open for
            // reading or writing.
            using (FileStream fileStream = new FileStream(imgPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The whole file is held in memory, and the Base64 text adds about a third
                    // more.
                    byte[] bytes = new byte[fileStream.Length];
                    ImageUtilities.ReadFull(fileStream, bytes);
                    fileStream.Seek(0L, SeekOrigin.Begin);
                    return Convert.ToBase64String(bytes);
                }
        }

        /// <summary>
        /// 获取文件Base64字符串
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static List<string> GetBase64HtmlString(System.Web.HttpRequestBase request)
        {
            // Entries that are null are skipped, so the list can be shorter than Files.Count, and
            // its indexes need not match the file indexes.
            List<string> base64s = new List<string>();
            var Files = request.Files;
            if (Files != null && Files.Count > 0)
            {
                for (int i = 0; i < Files.Count; i++)//依次循环上传的文件集合   
                {
                    HttpPostedFileBase file = Files.Get(i); //HttpPostedFileBase类
                    if (file != null)
                    {
                        using (file.InputStream)
                        {
                            byte[] bytes = new byte[file.InputStream.Length];
                            ImageUtilities.ReadFull(file.InputStream, bytes);
                            file.InputStream.Seek(0, SeekOrigin.Begin);
                            string base64String = Convert.ToBase64String(bytes);
                            // Produces a data URI such as "data:image/png;base64," followed by the
                            // encoded bytes. The media type is the ContentType that the client
                            // sent, not a value checked here.
                            base64s.Add(string.Format("data:{0};base64,", file.ContentType) + base64String);
                        }
                    }
                }
            }
            return base64s;
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 是否为图片文件
        /// </summary>
        /// <param name="imgPath"></param>
        /// <returns></returns>
        private static bool IsPictureFile(string imgPath)
        {
            // The extension includes its dot. A name with no extension gives "", which is not in
            // the list below, so it returns false.
            string extension = Path.GetExtension(imgPath);
            if (extension == null)
            {
                return false;
            }
            // The comparison ignores case through ToLower, so "a.PNG" matches ".png"; ".jpeg",
            // ".bmp" and other extensions are rejected.
            return Array.IndexOf(new string[]
            {
                ".jpg",
                ".png",
                ".gif"
            }, extension.ToLower()) > -1;
        }

        /// <summary>
        /// 读满缓冲区（一次 Read 可能读不满），流先结束时余下的保持为 0
        /// </summary>
        /// <param name="stream">流</param>
        /// <param name="bytes">缓冲区</param>
        private static void ReadFull(Stream stream, byte[] bytes)
        {
            // Each pass asks Read for the bytes still missing and moves the offset by the count it
            // got. Example: for a 10-byte buffer, a first Read of 6 is followed by a request for
            // 4. The loop stops when the buffer is full or when Read returns 0.
            for (int read = 0, count; read < bytes.Length && (count = stream.Read(bytes, read, bytes.Length - read)) > 0; read += count) { }
        }
        #endregion
    }
}
