using System.IO;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// 文件
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// 文件是否存在
        /// </summary>
        /// <param name="filePath">文件</param>
        public static bool IsExistFile(string filePath)
        {
            return File.Exists(filePath);
        }
    }
}
