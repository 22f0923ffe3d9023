using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// NoUpload is 0 so that an unset value reads as not uploaded.
    /// </summary>
    public enum UploadStatusEnum
    {
        /// <summary>
        /// 已上传
        /// </summary>
        [EnumDescription("已上传")]
        Uploaded = 1,
        /// <summary>
        /// 未上传
        /// </summary>
        [EnumDescription("未上传")]
        NoUpload = 0,
    }
}
