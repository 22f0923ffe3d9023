using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 导出面单图片：打印后每张面单存成一张 JPG（面单图片文件夹，文件名是单号）
    /// </summary>
    public partial class FrmExportBillImage : BaseForm
    {
        /// <summary>
        /// 要导出的面单
        /// </summary>
        private readonly List<BasePrintBillEntity> billList;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="billList">面单</param>
        public FrmExportBillImage(List<BasePrintBillEntity> billList)
        {
            // 复制一份：打印工具的面单列表在下一次打印时会被清空
            this.billList = new List<BasePrintBillEntity>(billList);
            Text = "导出面单图片";
        }

        /// <summary>
        /// 生成面单图片
        /// </summary>
        public void BuildImage()
        {
            try
            {
                Directory.CreateDirectory(BillPrintHelper.SaveFilePath);
                foreach (BasePrintBillEntity bill in billList)
                {
                    string[] lines =
                    {
                        "单号：" + bill.BillCode + "    大头笔：" + bill.PrintMark,
                        "收件：" + bill.ReceiveMan + " " + bill.ReceiveMobile,
                        bill.ReceiveProvince + bill.ReceiveCity + bill.ReceiveCounty + bill.ReceiveAddress,
                        "寄件：" + bill.SendMan + " " + bill.SendMobile,
                        bill.SendProvince + bill.SendCity + bill.SendCounty + bill.SendAddress,
                        "品名：" + bill.GoodsName + "    数量：" + bill.TotalNumber + "    重量：" + bill.Weight
                    };
                    string fileName = !string.IsNullOrEmpty(bill.BillCode) ? bill.BillCode : DateTime.Now.Ticks + bill.SendMan;
                    using (var bitmap = new Bitmap(800, 40 * lines.Length + 20))
                    using (var graphics = Graphics.FromImage(bitmap))
                    using (var font = new Font(FontFamily.GenericSansSerif, 20, GraphicsUnit.Pixel))
                    {
                        graphics.Clear(Color.White);
                        for (int i = 0; i < lines.Length; i++)
                        {
                            graphics.DrawString(lines[i], font, Brushes.Black, 10, 10 + 40 * i);
                        }
                        bitmap.Save(Path.Combine(BillPrintHelper.SaveFilePath, fileName + ".jpg"), ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }
    }
}
