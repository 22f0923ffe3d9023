/*
 * Turns platform order lookups into table rows for printing waybills. GetOrderDetaiListByQuery
 * fetches order details from the order SDK for one query type. CreateOrderData then lays those
 * orders out in a fixed-column DataTable, with Ids continuing from the print bill store.
 * GetOrderData fills each row's PrintMark from SMP_T_PrintBill, so it needs a table that already
 * has OrderId and PrintMark columns. CreatePrintBillData builds the same layout, plus PrintCode,
 * from saved print bill entities, and CreatePrintBill maps a single order to such an entity in
 * memory. All members are static and keep no state between calls.
 */
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.Order.Model.ApiModel;
using MINOVIO.Order.SDK;
using MINOVIO.PrintMan.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MINOVIO.PrintMan.Business
{
    /// <summary>
    /// Static helpers only; each method works on its arguments, the given IDbHelper and the shared
    /// BaseSystemInfo settings.
    /// </summary>
    public class OrderPrintDataManager
    {
        /// <summary>
        /// Loads orders for one query type (a GetOrderType name). Commas split the query into several values: PrintCode,
        /// SendMobile and UserCode pass the whole list in one call, while OrderId and CompanyCode
        /// (with more than one value) make one call per value. An unrecognised type returns an
        /// empty result whose Data is null.
        /// </summary>
        public static JsonResult<List<BaseOrderDetailResponseEntity>> GetOrderDetaiListByQuery(string type, string queryContent)
        {
            // Restores URL-encoded commas, so "A%2CB,C" splits like "A,B,C". The match is ordinal
            // and case-sensitive, so a lowercase "%2c" stays as it is and is not split on.
            queryContent = queryContent.Replace("%2C", ",");
            // Empty pieces are dropped, so "A,,B," gives ["A", "B"] and an empty query gives an
            // empty list. Spaces are not trimmed, so "A, B" gives "A" and " B".
            List<string> queryStrList = new List<string>(queryContent.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
            JsonResult<List<BaseOrderDetailResponseEntity>> jsonResult = new JsonResult<List<BaseOrderDetailResponseEntity>>();
            if (type == "PrintCode")
            {
                jsonResult.Data = new List<BaseOrderDetailResponseEntity>();
                // The print-code lookup's result replaces jsonResult wholesale, including its Data
                // list, so the caller gets exactly what the call returned, with
                // BaseSystemInfo.UserInfo sent as the current user.
                jsonResult = OrderUtilities.GetOrderListByPrintCode(BaseSystemInfo.UserInfo, queryStrList);
            }
            else if (type == "OrderId")
            {
                // Two or more order numbers are looked up one at a time; zero or one value goes to
                // the single lookup below.
                if (queryStrList.Count > 1)
                {
                    jsonResult.Data = new List<BaseOrderDetailResponseEntity>();
                    foreach (string orderId in queryStrList)
                    {
                        JsonResult<BaseOrderDetailResponseEntity> queryResult = OrderUtilities.GetObjectByOrderId(orderId);
                        // Failed lookups are skipped silently, so the list can be shorter than the
                        // query. If none succeed, Status keeps its default and Data is an empty
                        // list.
                        if (queryResult.Status)
                        {
                            // Status, code and message are overwritten on each success, so the
                            // returned status belongs to the last order found. For "A,B,C" with B
                            // failing, it comes from C.
                            jsonResult.Status = queryResult.Status;
                            jsonResult.StatusCode = queryResult.StatusCode;
                            jsonResult.StatusMessage = queryResult.StatusMessage;
                            // Data is added without a null check, so a successful lookup that
                            // carries no Data adds a null entry.
                            jsonResult.Data.Add(queryResult.Data);
                        }
                    }
                }
                else
                {
                    // With one value (empty pieces such as a trailing comma dropped) it is the order
                    // number, and the result is copied over whether or not the lookup succeeded.
                    JsonResult<BaseOrderDetailResponseEntity> queryResult = OrderUtilities.GetObjectByOrderId(string.Join(",", queryStrList));
                    // Data always ends up with exactly one element here, even on failure. With an
                    // empty query, the lookup is called with an empty string.
                    jsonResult.Data = new List<BaseOrderDetailResponseEntity>();
                    jsonResult.Status = queryResult.Status;
                    jsonResult.StatusCode = queryResult.StatusCode;
                    jsonResult.StatusMessage = queryResult.StatusMessage;
                    jsonResult.Data.Add(queryResult.Data);
                }
            }
            else if (type == "SendMobile")
            {
                // As with PrintCode, all values go in one call and the SDK's result is returned
                // unchanged.
                jsonResult = OrderUtilities.GetOrderListByMobile(BaseSystemInfo.UserInfo, queryStrList);
            }
            else if (type == "CompanyCode")
            {
                // Two or more company codes are queried one by one and their order lists merged;
                // zero or one code goes to the single call below.
                if (queryStrList.Count > 1)
                {
                    jsonResult.Data = new List<BaseOrderDetailResponseEntity>();
                    foreach (string companyCode in queryStrList)
                    {
                        JsonResult<List<BaseOrderDetailResponseEntity>> queryResult = OrderUtilities.GetOrderListByCompany(BaseSystemInfo.UserInfo, companyCode);
                        // A company is skipped when its lookup fails or brings no Data. Each
                        // success appends its whole list, so a repeated company code adds its
                        // orders twice.
                        if (queryResult.Status && queryResult.Data != null)
                        {
                            // The status fields come from the last successful company, as in the
                            // OrderId branch; if none succeed, Data stays an empty list.
                            jsonResult.Status = queryResult.Status;
                            jsonResult.StatusCode = queryResult.StatusCode;
                            jsonResult.StatusMessage = queryResult.StatusMessage;
                            jsonResult.Data.AddRange(queryResult.Data);
                        }
                    }
                }
                else
                {
                    // With zero or one code, the SDK result is returned as it is, Data included.
                    jsonResult = OrderUtilities.GetOrderListByCompany(BaseSystemInfo.UserInfo, string.Join(",", queryStrList));
                }
            }
            else if (type == "UserCode")
            {
                // All user codes go in one call, and the result is returned unchanged.
                jsonResult = OrderUtilities.GetOrderListByUser(BaseSystemInfo.UserInfo, queryStrList);
            }
            else if (type == "BillCode")
            {
                // Waybill lookup takes the whole query string as a single code and does not split
                // it; only empty pieces such as a trailing comma are dropped.
                JsonResult<BaseOrderDetailResponseEntity> queryResult = OrderUtilities.GetObjectByBillCode(string.Join(",", queryStrList));
                // As with a single order number, Data gets exactly one element copied from the
                // lookup, whether or not it succeeded.
                jsonResult.Data = new List<BaseOrderDetailResponseEntity>();
                jsonResult.Status = queryResult.Status;
                jsonResult.StatusCode = queryResult.StatusCode;
                jsonResult.StatusMessage = queryResult.StatusMessage;
                jsonResult.Data.Add(queryResult.Data);
            }
            // Exceptions thrown by the SDK calls are not caught here and reach the caller.
            return jsonResult;
        }

        /// <summary>
        /// 根据订单号获取对应的打印标记
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable GetOrderData(List<BaseOrderDetailResponseEntity> list, DataTable orderDt, IDbHelper dbHelper)
        {
            string queryOrderIdStr = "";
            // with(nolock) is a SQL Server table hint that reads without taking shared locks, so
            // rows from uncommitted writes can be seen. Rows with Status -1 are left out.
            string queryPrintBillStr = @"select order_id OrderId,print_mark PrintMark from  SMP_T_PrintBill with(nolock)
                                            where Status!=-1 and order_id in ({0})";
            List<IDbDataParameter> dbParameters = new List<IDbDataParameter>();
            // Each order gets its own named parameter, OrderId0, OrderId1 and so on, and
            // GetParameter turns the name into the provider's placeholder text. Three orders give
            // three comma-separated placeholders, and only these placeholders enter the SQL text,
            // never the order values.
            for (int i = 0; i < list.Count; i++)
            {
                string parameterName = "OrderId" + i;
                if (i == 0)
                {
                    queryOrderIdStr = dbHelper.GetParameter(parameterName);
                }
                else
                {
                    queryOrderIdStr = queryOrderIdStr + "," + dbHelper.GetParameter(parameterName);
                }
                dbParameters.Add(dbHelper.MakeParameter(parameterName, list[i].OrderId));
            }
            // Fills {0} with the placeholder list; the values travel in dbParameters under the
            // same names.
            queryPrintBillStr = string.Format(queryPrintBillStr, queryOrderIdStr);
            DataTable printBillDt = dbHelper.Fill(queryPrintBillStr, dbParameters.ToArray());
            if (printBillDt != null && printBillDt.Rows.Count > 0)
            {
                // Each print bill row is compared with every order row by the string form of
                // OrderId, so the work grows with rows times orders. When several print bills
                // share one order, the one read last sets PrintMark.
                for (int i = 0; i < printBillDt.Rows.Count; i++)
                {
                    for (int j = 0; j < orderDt.Rows.Count; j++)
                    {
                        if (orderDt.Rows[j]["OrderId"].ToString() == printBillDt.Rows[i]["OrderId"].ToString())
                        {
                            // Orders without a matching print bill keep the PrintMark they already
                            // had, such as the one CreateOrderData copied from the platform order.
                            orderDt.Rows[j]["PrintMark"] = printBillDt.Rows[i]["PrintMark"];
                        }
                    }
                }
                
            }
            // orderDt is changed in place and the same instance is returned. If the query returns
            // no rows, it comes back untouched.
            return orderDt;
        }

        /// <summary>
        /// Builds the print table from platform orders, one row per order in list order, with the
        /// same columns as CreatePrintBillData except PrintCode. A null or empty list gives a table
        /// with columns and no rows, and the database is not touched.
        /// </summary>
        public static DataTable CreateOrderData(List<BaseOrderDetailResponseEntity> list, IDbHelper dbHelper)
        {
            DataTable dt = new DataTable();
            // GetOrderData finds the OrderId and PrintMark columns by name, so those two must keep
            // their names and string type.
            dt.Columns.Add("Id", typeof(decimal));
            dt.Columns.Add("ExpressId", typeof(string));
            dt.Columns.Add("ReceiveMan", typeof(string));
            dt.Columns.Add("ReceiveMobile", typeof(string));
            dt.Columns.Add("ReceiveProvince", typeof(string));
            dt.Columns.Add("ReceiveCity", typeof(string));
            dt.Columns.Add("ReceiveCounty", typeof(string));
            dt.Columns.Add("ReceiveAddress", typeof(string));
            dt.Columns.Add("PrintMark", typeof(string));
            dt.Columns.Add("JiBao", typeof(string));
            dt.Columns.Add("BillCode", typeof(string));
            dt.Columns.Add("OrderId", typeof(string));
            dt.Columns.Add("TOPAYMENT", typeof(decimal));
            dt.Columns.Add("GOODS_PAYMENT", typeof(decimal));
            dt.Columns.Add("ReceiveDepartment", typeof(string));
            dt.Columns.Add("ReceiveDestination", typeof(string));
            dt.Columns.Add("ReceiveSiteCode", typeof(string));
            dt.Columns.Add("SendMan", typeof(string));
            dt.Columns.Add("SendMobile", typeof(string));
            dt.Columns.Add("SendDeparture", typeof(string));
            dt.Columns.Add("SendProvince", typeof(string));
            dt.Columns.Add("SendCity", typeof(string));
            dt.Columns.Add("SendCounty", typeof(string));
            dt.Columns.Add("SendAddress", typeof(string));
            dt.Columns.Add("SendTime", typeof(DateTime));
            dt.Columns.Add("AssignDepartment", typeof(string));
            dt.Columns.Add("AssignSite", typeof(string));
            dt.Columns.Add("AssignSiteCode", typeof(string));
            dt.Columns.Add("AssignOperator", typeof(string));
            dt.Columns.Add("AssignTime", typeof(DateTime));
            dt.Columns.Add("GoodsName", typeof(string));
            dt.Columns.Add("RecDepartment", typeof(string));
            dt.Columns.Add("RecGoodsName", typeof(string));
            dt.Columns.Add("RecSiteCode", typeof(string));
            dt.Columns.Add("Weight", typeof(string));
            dt.Columns.Add("AgreementPayWay", typeof(string));
            dt.Columns.Add("ReturnSign", typeof(string));
            dt.Columns.Add("TotalNumber", typeof(string));
            dt.Columns.Add("PrintRemark", typeof(string));
            dt.Columns.Add("AssignMan", typeof(string));
            dt.Columns.Add("AssignManCode", typeof(string));
            dt.Columns.Add("AssignManPhone", typeof(string));
            dt.Columns.Add("PayType", typeof(string));
            if (list != null && list.Count > 0)
            {
                BasePrintBillManager printBillManager = new BasePrintBillManager(dbHelper);
                // Ids continue from the highest stored print bill Id: with a maximum of 41, three
                // orders get 42, 43 and 44. The Ids are only written into this table; nothing is
                // saved here.
                int maxId = printBillManager.GetMaxId();
                maxId = maxId + 1;
                foreach (BaseOrderDetailResponseEntity entity in list)
                {
                    DataRow dr = dt.NewRow();
                    dr["Id"] = maxId;
                    dr["ExpressId"] = "950";
                    dr["ReceiveMan"] = entity.RecName;
                    // The mobile number is preferred; the landline is used only when the mobile is
                    // null or empty.
                    if (!string.IsNullOrEmpty(entity.RecMobile))
                    {
                        dr["ReceiveMobile"] = entity.RecMobile;
                    }
                    else
                    {
                        dr["ReceiveMobile"] = entity.RecPhone;
                    }
                    dr["ReceiveProvince"] = entity.RecProv;
                    dr["ReceiveCity"] = entity.RecCity;
                    dr["ReceiveCounty"] = entity.RecArea;
                    dr["ReceiveAddress"] = entity.RecAddress;
                    dr["PrintMark"] = entity.PrintMark;
                    dr["BillCode"] = entity.BillCode;
                    dr["JiBao"] = entity.JiBao;
                    dr["OrderId"] = entity.OrderId;
                    dr["AssignMan"] = entity.AssignMan;
                    dr["AssignManCode"] = entity.AssignManCode;
                    dr["AssignManPhone"] = entity.AssignManPhone;
                    dr["TOPAYMENT"] = entity.ToPayMent;
                    dr["GOODS_PAYMENT"] = entity.GoodsPayMent;
                    dr["ReceiveDepartment"] = "";
                    // Destination is province and city joined with no separator, so "Zhejiang" and
                    // "Hangzhou" give "ZhejiangHangzhou". A null part simply drops out of the
                    // concatenation.
                    dr["ReceiveDestination"] = entity.RecProv + entity.RecCity;
                    dr["ReceiveSiteCode"] = "";
                    dr["SendMan"] = entity.SendName;
                    if (!string.IsNullOrEmpty(entity.SendMobile))
                    {
                        dr["SendMobile"] = entity.SendMobile;
                    }
                    else
                    {
                        dr["SendMobile"] = entity.SendPhone;
                    }
                    // Departure is built the same way from the sender's province and city.
                    dr["SendDeparture"] = entity.SendProv + entity.SendCity;
                    dr["SendProvince"] = entity.SendProv;
                    dr["SendCity"] = entity.SendCity;
                    dr["SendCounty"] = entity.SendArea;
                    dr["SendAddress"] = entity.SendAddress;
                    // SendTime is the moment the table is built, not any time taken from the
                    // order.
                    dr["SendTime"] = System.DateTime.Now;
                    dr["AssignDepartment"] = "";
                    dr["AssignSite"] = "";
                    dr["AssignSiteCode"] = "";
                    dr["AssignOperator"] = "";
                    // An order with no OrderDate gets DateTime.MinValue here rather than DBNull.
                    dr["AssignTime"] = entity.OrderDate.GetValueOrDefault();
                    dr["GoodsName"] = entity.GoodsType;
                    dr["RecDepartment"] = "";
                    dr["RecGoodsName"] = "";
                    dr["RecSiteCode"] = "";
                    dr["Weight"] = entity.Weight;
                    dr["AgreementPayWay"] = entity.PayType;
                    dr["ReturnSign"] = "";
                    // A missing piece count becomes "0".
                    dr["TotalNumber"] = entity.Pieces.GetValueOrDefault().ToString();
                    dr["PrintRemark"] = entity.Remark;
                    // PayType holds the integer value of PrintStatusEnum.NotPrint as text, while
                    // the order's own pay type goes to AgreementPayWay. Every new row therefore
                    // starts with the same PayType.
                    dr["PayType"] = ConvertUtility.ToInt(PrintStatusEnum.NotPrint, 0).ToString();
                    dt.Rows.Add(dr);
                    // Advances the Id so each row in this call gets a distinct consecutive number.
                    maxId++;
                }
            }
            return dt;
        }

        /// <summary>
        /// Lays out stored print bill entities in the same columns as CreateOrderData plus
        /// PrintCode, keeping each entity's own Id and values instead of assigning fresh ones. A
        /// null or empty list gives an empty table.
        /// </summary>
        public static DataTable CreatePrintBillData(List<BasePrintBillEntity> list)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id", typeof(decimal));
            dt.Columns.Add("ExpressId", typeof(string));
            dt.Columns.Add("ReceiveMan", typeof(string));
            dt.Columns.Add("ReceiveMobile", typeof(string));
            dt.Columns.Add("ReceiveProvince", typeof(string));
            dt.Columns.Add("ReceiveCity", typeof(string));
            dt.Columns.Add("ReceiveCounty", typeof(string));
            dt.Columns.Add("ReceiveAddress", typeof(string));
            dt.Columns.Add("PrintMark", typeof(string));
            dt.Columns.Add("JiBao", typeof(string));
            dt.Columns.Add("BillCode", typeof(string));
            dt.Columns.Add("OrderId", typeof(string));
            dt.Columns.Add("TOPAYMENT", typeof(decimal));
            dt.Columns.Add("GOODS_PAYMENT", typeof(decimal));
            dt.Columns.Add("ReceiveDepartment", typeof(string));
            dt.Columns.Add("ReceiveDestination", typeof(string));
            dt.Columns.Add("ReceiveSiteCode", typeof(string));
            dt.Columns.Add("SendMan", typeof(string));
            dt.Columns.Add("SendMobile", typeof(string));
            dt.Columns.Add("SendDeparture", typeof(string));
            dt.Columns.Add("SendProvince", typeof(string));
            dt.Columns.Add("SendCity", typeof(string));
            dt.Columns.Add("SendCounty", typeof(string));
            dt.Columns.Add("SendAddress", typeof(string));
            dt.Columns.Add("SendTime", typeof(DateTime));
            dt.Columns.Add("AssignDepartment", typeof(string));
            dt.Columns.Add("AssignSite", typeof(string));
            dt.Columns.Add("AssignSiteCode", typeof(string));
            dt.Columns.Add("AssignOperator", typeof(string));
            dt.Columns.Add("AssignTime", typeof(DateTime));
            dt.Columns.Add("GoodsName", typeof(string));
            dt.Columns.Add("RecDepartment", typeof(string));
            dt.Columns.Add("RecGoodsName", typeof(string));
            dt.Columns.Add("RecSiteCode", typeof(string));
            dt.Columns.Add("Weight", typeof(string));
            dt.Columns.Add("AgreementPayWay", typeof(string));
            dt.Columns.Add("ReturnSign", typeof(string));
            dt.Columns.Add("TotalNumber", typeof(string));
            dt.Columns.Add("PrintRemark", typeof(string));
            dt.Columns.Add("AssignMan", typeof(string));
            dt.Columns.Add("AssignManCode", typeof(string));
            dt.Columns.Add("AssignManPhone", typeof(string));
            dt.Columns.Add("PrintCode", typeof(string));
            dt.Columns.Add("PayType", typeof(string));
            if (list != null && list.Count > 0)
            {
                foreach (BasePrintBillEntity entity in list)
                {
                    DataRow dr = dt.NewRow();
                    dr["Id"] = entity.Id;
                    dr["ExpressId"] = entity.ExpressId;
                    dr["ReceiveMan"] = entity.ReceiveMan;
                    dr["ReceiveMobile"] = entity.ReceiveMobile;
                    dr["ReceiveProvince"] = entity.ReceiveProvince;
                    dr["ReceiveCity"] = entity.ReceiveCity;
                    dr["ReceiveCounty"] = entity.ReceiveCounty;
                    dr["ReceiveAddress"] = entity.ReceiveAddress;
                    dr["PrintMark"] = entity.PrintMark;
                    dr["BillCode"] = entity.BillCode;
                    dr["JiBao"] = entity.JiBao;
                    dr["OrderId"] = entity.OrderId;
                    dr["TOPAYMENT"] = entity.ToPayMent;
                    dr["GOODS_PAYMENT"] = entity.GoodsPayMent;
                    dr["ReceiveDepartment"] = "";
                    dr["AssignMan"] = entity.AssignMan;
                    dr["AssignManCode"] = entity.AssignManCode;
                    dr["AssignManPhone"] = entity.AssignManPhone;
                    dr["ReceiveDestination"] = entity.ReceiveDestination;
                    dr["ReceiveSiteCode"] = "";
                    dr["SendMan"] = entity.SendMan;
                    dr["SendMobile"] = entity.SendMobile;
                    dr["SendDeparture"] = entity.SendDeparture;
                    dr["SendProvince"] = entity.SendProvince;
                    dr["SendCity"] = entity.SendCity;
                    dr["SendCounty"] = entity.SendCounty;
                    dr["SendAddress"] = entity.SendAddress;
                    // SendTime is again the build time, while AssignTime comes from the entity's
                    // CreateOn.
                    dr["SendTime"] = System.DateTime.Now;
                    dr["AssignDepartment"] = "";
                    dr["AssignSite"] = "";
                    dr["AssignSiteCode"] = "";
                    dr["AssignOperator"] = "";
                    dr["AssignTime"] = entity.CreateOn;
                    dr["GoodsName"] = entity.GoodsName;
                    dr["RecDepartment"] = "";
                    dr["RecGoodsName"] = "";
                    dr["RecSiteCode"] = "";
                    dr["Weight"] = entity.Weight;
                    dr["AgreementPayWay"] = entity.PayType;
                    dr["ReturnSign"] = "";
                    dr["TotalNumber"] = entity.TotalNumber;
                    dr["PrintRemark"] = entity.Remark;
                    // PayType is never set in this method, so it stays DBNull in every row; the
                    // entity's PayType goes to AgreementPayWay instead.
                    dr["PrintCode"] = entity.PrintCode;
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// 平台订单转成面单（还没有存入本地；创建时间是下单时间，没有时同 CreateOrderData 为 DateTime.MinValue）
        /// </summary>
        /// <param name="order">平台订单</param>
        public static BasePrintBillEntity CreatePrintBill(BaseOrderDetailResponseEntity order)
        {
            // Applies the same phone fallbacks and province-plus-city joins as CreateOrderData,
            // but also carries PrintCode and leaves Id at its default. SendDate is the order date
            // formatted with BaseSystemInfo.DateFormat, or null when there is none. A null order
            // throws NullReferenceException.
            return new BasePrintBillEntity
            {
                OrderId = order.OrderId, BillCode = order.BillCode, PrintMark = order.PrintMark, JiBao = order.JiBao, PrintCode = order.PrintCode,
                ReceiveMan = order.RecName, ReceiveMobile = string.IsNullOrEmpty(order.RecMobile) ? order.RecPhone : order.RecMobile,
                ReceiveProvince = order.RecProv, ReceiveCity = order.RecCity, ReceiveCounty = order.RecArea, ReceiveAddress = order.RecAddress, ReceiveDestination = order.RecProv + order.RecCity,
                SendMan = order.SendName, SendMobile = string.IsNullOrEmpty(order.SendMobile) ? order.SendPhone : order.SendMobile,
                SendProvince = order.SendProv, SendCity = order.SendCity, SendCounty = order.SendArea, SendAddress = order.SendAddress, SendDeparture = order.SendProv + order.SendCity,
                SendDate = order.OrderDate?.ToString(BaseSystemInfo.DateFormat), GoodsName = order.GoodsType, Weight = order.Weight, PayType = order.PayType, Remark = order.Remark,
                TotalNumber = order.Pieces.GetValueOrDefault().ToString(), ToPayMent = order.ToPayMent, GoodsPayMent = order.GoodsPayMent,
                AssignMan = order.AssignMan, AssignManCode = order.AssignManCode, AssignManPhone = order.AssignManPhone, CreateOn = order.OrderDate.GetValueOrDefault()
            };
        }
    }
}
