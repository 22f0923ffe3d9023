using System;
using System.Linq;
using System.Reflection;
using DotNet.Model;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 面单（本地表 BasePrintBill；备份库里同一张表是打印历史）
    /// </summary>
    [Serializable]
    public class BasePrintBillEntity : BaseEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName = "BasePrintBill";

        /// <summary>
        /// 主键（列名）
        /// </summary>
        public const string FieldId = "Id";

        /// <summary>
        /// 单号（列名）
        /// </summary>
        public const string FieldBillCode = "BILL_CODE";

        /// <summary>
        /// 订单号（列名）
        /// </summary>
        public const string FieldOrderId = "ORDER_ID";

        /// <summary>
        /// 大头笔（列名）
        /// </summary>
        public const string FieldPrintMark = "PRINT_MARK";

        /// <summary>
        /// 集包（列名）
        /// </summary>
        public const string FieldJiBao = "JI_BAO";

        /// <summary>
        /// 接单网点编号（列名）
        /// </summary>
        public const string FieldAssignSiteCode = "ASSIGN_SITE_CODE";

        /// <summary>
        /// 接单网点名称（列名）
        /// </summary>
        public const string FieldAssignSiteName = "ASSIGN_SITE_NAME";

        /// <summary>
        /// 修改时间（列名）
        /// </summary>
        public const string FieldModifiedOn = "MODIFIEDON";

        /// <summary>
        /// 打印状态（列名）
        /// </summary>
        public const string FieldPrintStatus = "PRINT_STATUS";

        /// <summary>
        /// 主键
        /// </summary>
        public decimal Id { get; set; }

        /// <summary>
        /// 快递公司
        /// </summary>
        public string ExpressId { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 大头笔
        /// </summary>
        public string PrintMark { get; set; }

        /// <summary>
        /// 集包
        /// </summary>
        public string JiBao { get; set; }

        /// <summary>
        /// 取件码
        /// </summary>
        public string PrintCode { get; set; }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        public string SendMan { get; set; }

        /// <summary>
        /// 发件电话
        /// </summary>
        public string SendMobile { get; set; }

        /// <summary>
        /// 发件单位
        /// </summary>
        public string SendCompany { get; set; }

        /// <summary>
        /// 发件详细地址
        /// </summary>
        public string SendAddress { get; set; }

        /// <summary>
        /// 发件日期
        /// </summary>
        public string SendDate { get; set; }

        /// <summary>
        /// 发件省份
        /// </summary>
        public string SendProvince { get; set; }

        /// <summary>
        /// 发件城市
        /// </summary>
        public string SendCity { get; set; }

        /// <summary>
        /// 发件区县
        /// </summary>
        public string SendCounty { get; set; }

        /// <summary>
        /// 始发地
        /// </summary>
        public string SendDeparture { get; set; }

        /// <summary>
        /// 发件网点
        /// </summary>
        public string SendSite { get; set; }

        /// <summary>
        /// 发件邮编
        /// </summary>
        public string SendPostcode { get; set; }

        /// <summary>
        /// 发件部门
        /// </summary>
        public string SendDepartment { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveMan { get; set; }

        /// <summary>
        /// 收件电话
        /// </summary>
        public string ReceiveMobile { get; set; }

        /// <summary>
        /// 收件人单位
        /// </summary>
        public string ReceiveCompany { get; set; }

        /// <summary>
        /// 收件人详细地址
        /// </summary>
        public string ReceiveAddress { get; set; }

        /// <summary>
        /// 收件省份
        /// </summary>
        public string ReceiveProvince { get; set; }

        /// <summary>
        /// 收件城市
        /// </summary>
        public string ReceiveCity { get; set; }

        /// <summary>
        /// 收件区县
        /// </summary>
        public string ReceiveCounty { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public string ReceiveDestination { get; set; }

        /// <summary>
        /// 收件人邮编
        /// </summary>
        public string ReceivePostcode { get; set; }

        /// <summary>
        /// 物品类型
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string TotalNumber { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        public string TranFee { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public string Length { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public string Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        public string Height { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        public string IdCard { get; set; }

        /// <summary>
        /// 是否实名
        /// </summary>
        public string IsAuth { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 月结客户
        /// </summary>
        public string MonthCustomer { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        public string AssignMan { get; set; }

        /// <summary>
        /// 业务员编号
        /// </summary>
        public string AssignManCode { get; set; }

        /// <summary>
        /// 业务员手机
        /// </summary>
        public string AssignManPhone { get; set; }

        /// <summary>
        /// 接单网点名称
        /// </summary>
        public string AssignSiteName { get; set; }

        /// <summary>
        /// 接单网点编号
        /// </summary>
        public string AssignSiteCode { get; set; }

        /// <summary>
        /// 到付款
        /// </summary>
        public decimal? ToPayMent { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal? GoodsPayMent { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>
        public int PrintCount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateOn { get; set; }

        /// <summary>
        /// 打印状态（PrintStatusEnum 的值）
        /// </summary>
        public string PrintStatus { get; set; }

        #region 列与属性
        /// <summary>
        /// 新增、修改时写的列（主键、创建时间、打印次数之外）；列名去掉下划线就是属性名（不分大小写），如 BILL_CODE -> BillCode
        /// </summary>
        internal static readonly string[] Columns =
        {
            "BILL_CODE", "ORDER_ID", "EXPRESS_ID", "PRINT_MARK", "JI_BAO", "PRINT_STATUS", "PRODUCT_TYPE", "PAY_TYPE", "MONTH_CUSTOMER", "ID_CARD", "IS_AUTH",
            "SEND_MAN", "SEND_MOBILE", "SEND_COMPANY", "SEND_DEPARTMENT", "SEND_ADDRESS", "SEND_DATE", "SEND_PROVINCE", "SEND_CITY", "SEND_COUNTY", "SEND_DEPARTURE", "SEND_SITE", "SEND_POSTCODE",
            "RECEIVE_MAN", "RECEIVE_MOBILE", "RECEIVE_COMPANY", "RECEIVE_ADDRESS", "RECEIVE_PROVINCE", "RECEIVE_CITY", "RECEIVE_COUNTY", "RECEIVE_DESTINATION", "RECEIVE_POSTCODE",
            "GOODS_NAME", "WEIGHT", "TOTAL_NUMBER", "TRAN_FEE", "LENGTH", "WIDTH", "HEIGHT", "REMARK", "TOPAYMENT", "GOODS_PAYMENT", "ASSIGN_SITE_CODE", "ASSIGN_SITE_NAME"
        };

        /// <summary>
        /// 列对应的属性
        /// </summary>
        /// <param name="column">列名</param>
        internal static PropertyInfo GetProperty(string column)
        {
            return typeof(BasePrintBillEntity).GetProperty(column.Replace("_", ""), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        /// <summary>
        /// 从数据行读取面单
        /// </summary>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            foreach (string column in Columns.Concat(new[] { FieldId, "PRINT_COUNT", "CREATEON" }))
            {
                if (dr.ContainsColumn(column) && dr[column] != DBNull.Value)
                {
                    var property = GetProperty(column);
                    property.SetValue(this, Convert.ChangeType(dr[column], Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
                }
            }
            return this;
        }
        #endregion
    }
}
