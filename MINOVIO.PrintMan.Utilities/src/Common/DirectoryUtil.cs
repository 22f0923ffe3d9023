using System.IO;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// 文件夹
    /// </summary>
    public static class DirectoryUtil
    {
        /// <summary>
        /// 文件夹是否存在
        /// </summary>
        /// <param name="directoryPath">文件夹</param>
        public static bool IsExistDirectory(string directoryPath)
        {
            return Directory.Exists(directoryPath);
        }

        /// <summary>
        /// 建立文件夹（连同缺少的上级文件夹）
        /// </summary>
        /// <param name="directoryPath">文件夹</param>
        public static void CreateDirectory(string directoryPath)
        {
            Directory.CreateDirectory(directoryPath);
        }
    }
}
