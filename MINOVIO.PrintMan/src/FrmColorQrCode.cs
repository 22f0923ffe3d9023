/*
 * Shows a color QR code that carries one print bill's details. Load reads PrintEntity, so the
 * caller must set it before the form is shown. If it is null, the image loaded by the designer
 * stays in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MINOVIO.PrintMan.Model;
namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 彩色二维码
    /// </summary>
    public partial class FrmColorQrCode : BaseForm
    {
        /// <summary>
        /// 打印实体
        /// </summary>
        public BasePrintBillEntity PrintEntity { get; set; }
        public FrmColorQrCode()
        {
            InitializeComponent();
        }

        private void FrmColorQrCode_Load(object sender, EventArgs e)
        {
            if (this.PrintEntity != null)
            {
                // Builds 23 fields in a fixed order: the "PCPrint" tag, then order id, bill code,
                // sender, receiver, goods, fees and remark. A reader that splits the text on '|'
                // depends on these positions, so reordering shifts every later field.
                List<string> printItemList = new List<string>();
                printItemList.Add("PCPrint");
                printItemList.Add(this.PrintEntity.OrderId);
                printItemList.Add(this.PrintEntity.BillCode);
                printItemList.Add(this.PrintEntity.SendMan);
                printItemList.Add(this.PrintEntity.SendMobile);
                printItemList.Add(this.PrintEntity.SendProvince);
                printItemList.Add(this.PrintEntity.SendCity);
                printItemList.Add(this.PrintEntity.SendCounty);
                printItemList.Add(this.PrintEntity.SendAddress);
                printItemList.Add(this.PrintEntity.ReceiveMan);
                printItemList.Add(this.PrintEntity.ReceiveProvince);
                printItemList.Add(this.PrintEntity.ReceiveCity);
                printItemList.Add(this.PrintEntity.ReceiveCounty);
                printItemList.Add(this.PrintEntity.ReceiveAddress);
                printItemList.Add(this.PrintEntity.Weight);
                printItemList.Add(this.PrintEntity.TotalNumber);
                printItemList.Add(this.PrintEntity.GoodsName);
                printItemList.Add(this.PrintEntity.TranFee);
                printItemList.Add(this.PrintEntity.PrintMark);
                printItemList.Add(this.PrintEntity.JiBao);
                printItemList.Add(this.PrintEntity.ToPayMent.ToString());
                printItemList.Add(this.PrintEntity.GoodsPayMent.ToString());
                printItemList.Add(this.PrintEntity.Remark);
                // String.Join writes null entries as empty strings, so a missing value keeps its
                // slot; for example, a null Remark leaves a trailing '|'. A '|' inside any value
                // would add an extra slot.
                String myInfo = String.Join("|", printItemList);
                this.picQrCode.Image = QrCodeHelper.CreateColorQrCode(myInfo);
            }
        }
    }
}
