using System;
using System.IO;
using DotNet.Utilities;

namespace MINOVIO.ImageApiSDK.Example
{
    /// <summary>
    /// 例子：上传一张单据图片，打印图片服务返回的图片 ID 与图片网址
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 用法：MINOVIO.ImageApiSDK.Example.exe 图片路径 [单据号]
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("用法：MINOVIO.ImageApiSDK.Example.exe 图片路径 [单据号]");
                return 2;
            }
            string objectId = args.Length > 1 ? args[1] : Path.GetFileNameWithoutExtension(args[0]);
            JsonResult<string> result = ImageUtilities.UploadBillImage2(objectId, args[0], "PrintMan", "Bill");
            Console.WriteLine("图片接口：" + ImageUtilities.RequestImageUrl);
            if (!result.Status)
            {
                Console.WriteLine("上传失败：" + result.StatusMessage);
                return 1;
            }
            Console.WriteLine("单据号：" + objectId);
            Console.WriteLine("图片ID：" + result.Data);
            Console.WriteLine("图片网址：" + ImageUtilities.GetImageById(null, result.Data, false));
            return 0;
        }
    }
}
