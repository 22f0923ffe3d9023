using System.Drawing;
using QRCoder;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 二维码
    /// </summary>
    public static class QrCodeHelper
    {
        /// <summary>
        /// 生成二维码图片
        /// </summary>
        /// <param name="content">内容</param>
        /// <param name="pixelsPerModule">每个码点的像素数</param>
        /// <param name="margin">边距（码点数），0 为不留白边</param>
        /// <returns>二维码图片</returns>
        public static Bitmap CreateQRCode(string content, int pixelsPerModule, int margin)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M))
            using (var qrCode = new QRCode(data))
            {
                return qrCode.GetGraphic(pixelsPerModule, Color.Black, Color.White, margin > 0);
            }
        }

        /// <summary>
        /// 生成彩色二维码图片（深蓝码点、白底，留白边）
        /// </summary>
        /// <param name="content">内容</param>
        /// <returns>二维码图片</returns>
        public static Image CreateColorQrCode(string content)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M))
            using (var qrCode = new QRCode(data))
            {
                return qrCode.GetGraphic(5, Color.DarkBlue, Color.White, true);
            }
        }
    }
}
