// 替身：MINOVIO 订单平台 SDK 的订单查询（OrderUtilities.GetOrderListBy*、GetObjectBy*、GetWaitPrintOrderList，平台服务器拿不到）。
// 平台的订单放在本机 SQLite 文件的 OrderInfo 表里：列名与 BaseOrderDetailResponseEntity 的属性名（含取件码 PrintCode）相同，另有网点编号 CompanyCode。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DotNet.Utilities;
using MINOVIO.Order.Model.ApiModel;

namespace MINOVIO.Order.SDK
{
    /// <summary>
    /// 订单：查询
    /// </summary>
    public static partial class OrderUtilities
    {
        /// <summary>
        /// 按取件码查订单
        /// </summary>
        public static JsonResult<List<BaseOrderDetailResponseEntity>> GetOrderListByPrintCode(BaseUserInfo userInfo, List<string> printCodeList)
        {
            return GetOrderList("PrintCode", printCodeList);
        }

        /// <summary>
        /// 按寄件手机查订单
        /// </summary>
        public static JsonResult<List<BaseOrderDetailResponseEntity>> GetOrderListByMobile(BaseUserInfo userInfo, List<string> mobileList)
        {
            return GetOrderList("SendMobile", mobileList);
        }

        /// <summary>
        /// 按业务员编号查订单
        /// </summary>
        public static JsonResult<List<BaseOrderDetailResponseEntity>> GetOrderListByUser(BaseUserInfo userInfo, List<string> userCodeList)
        {
            return GetOrderList("AssignManCode", userCodeList);
        }

        /// <summary>
        /// 等着云打印的订单：业务员编号是给出的几个之一、平台上还没有打印记录（UploadPrintHistoryInfo 记在 PrintHistory）的订单
        /// </summary>
        public static JsonResult<List<BaseOrderDetailResponseEntity>> GetWaitPrintOrderList(BaseUserInfo userInfo, List<string> userCodeList)
        {
            OpenPrintHistory();
            return GetOrderList("AssignManCode", userCodeList, " AND OrderId NOT IN (SELECT OrderId FROM PrintHistory WHERE OrderId IS NOT NULL)");
        }

        /// <summary>
        /// 按网点编号查订单
        /// </summary>
        public static JsonResult<List<BaseOrderDetailResponseEntity>> GetOrderListByCompany(BaseUserInfo userInfo, string companyCode)
        {
            return GetOrderList("CompanyCode", new List<string> { companyCode });
        }

        /// <summary>
        /// 按订单号取订单
        /// </summary>
        public static JsonResult<BaseOrderDetailResponseEntity> GetObjectByOrderId(string orderId)
        {
            return GetObject("OrderId", orderId);
        }

        /// <summary>
        /// 按单号取订单
        /// </summary>
        public static JsonResult<BaseOrderDetailResponseEntity> GetObjectByBillCode(string billCode)
        {
            return GetObject("BillCode", billCode);
        }

        private static JsonResult<BaseOrderDetailResponseEntity> GetObject(string column, string value)
        {
            var list = GetOrderList(column, new List<string> { value }).Data;
            return list.Count == 0
                ? new JsonResult<BaseOrderDetailResponseEntity> { Status = false, StatusCode = Status.Failed.ToString(), StatusMessage = "没有找到订单：" + value }
                : new JsonResult<BaseOrderDetailResponseEntity> { StatusCode = Status.OK.ToString(), Data = list[0] };
        }

        /// <summary>
        /// 按一列的几个值（再加上给出的条件）查订单，每行按列名填到同名属性
        /// </summary>
        private static JsonResult<List<BaseOrderDetailResponseEntity>> GetOrderList(string column, List<string> values, string condition = "")
        {
            var dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, Config.DbConnection);
            var properties = typeof(BaseOrderDetailResponseEntity).GetProperties();
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS OrderInfo (" + string.Join(", ", properties.Select(p => p.Name + " TEXT")) + ", CompanyCode TEXT)");
            var parameters = values.Select((value, i) => dbHelper.MakeParameter("V" + i, value)).ToArray();
            DataTable dt = dbHelper.Fill("SELECT * FROM OrderInfo WHERE " + column + " IN (" + string.Join(", ", values.Select((value, i) => dbHelper.GetParameter("V" + i))) + ")" + condition, parameters);
            var list = new List<BaseOrderDetailResponseEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                var entity = new BaseOrderDetailResponseEntity();
                foreach (var property in properties.Where(p => dr[p.Name] != DBNull.Value && dr[p.Name].ToString() != string.Empty))
                {
                    property.SetValue(entity, Convert.ChangeType(dr[property.Name], Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
                }
                list.Add(entity);
            }
            return new JsonResult<List<BaseOrderDetailResponseEntity>> { StatusCode = Status.OK.ToString(), StatusMessage = "共" + list.Count + "条订单", Data = list };
        }
    }
}
