using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.Order.Model.ApiModel;
using MINOVIO.Order.SDK;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan.Business
{
    /// <summary>
    /// 面单管理：获取电子面单单号。电子面单服务的网址在 app.config 的 ElecBillUrl，
    /// 按账号的客户编码与密码从账号的号段里取单号和大头笔
    /// </summary>
    public partial class BasePrintBillManager
    {
        /// <summary>
        /// 电子面单服务的网址（app.config 的 ElecBillUrl）
        /// </summary>
        public static string ElecBillUrl = ConfigurationManager.AppSettings["ElecBillUrl"];

        #region 批量获取电子面单单号
        /// <summary>
        /// 22 号段：批量获取电子面单单号
        /// </summary>
        /// <param name="list">面单（要有订单号）</param>
        /// <param name="elecInfo">电子面单账号</param>
        /// <param name="errorList">没有取到单号的面单与原因（CustomerErrorEntity）</param>
        /// <returns>取到单号的面单（单号、大头笔已填），整批失败时为 null</returns>
        public static List<BasePrintBillEntity> BatchGet22ElecBill(List<BasePrintBillEntity> list, ElecUserAccount22Entity elecInfo, ref List<object> errorList)
        {
            return BatchGetElecBill(list, ElecAccountType.Elec22, elecInfo?.CustomerCode, elecInfo?.CustomerPassword, ref errorList);
        }

        /// <summary>
        /// 118 号段（代收）：批量获取电子面单单号
        /// </summary>
        public static List<BasePrintBillEntity> BatchGet118ElecBill(List<BasePrintBillEntity> list, ElecUserAccount118Entity elecInfo, ref List<object> errorList)
        {
            return BatchGetElecBill(list, ElecAccountType.Elec118, elecInfo?.CustomerCode, elecInfo?.CustomerPassword, ref errorList);
        }

        /// <summary>
        /// 5882 号段（到付）：批量获取电子面单单号
        /// </summary>
        public static List<BasePrintBillEntity> BatchGet5882ElecBill(List<BasePrintBillEntity> list, ElecUserAccount5882Entity elecInfo, ref List<object> errorList)
        {
            return BatchGetElecBill(list, ElecAccountType.Elec5882, elecInfo?.CustomerCode, elecInfo?.CustomerPassword, ref errorList);
        }

        /// <summary>
        /// 44 号段：批量获取电子面单单号
        /// </summary>
        public static List<BasePrintBillEntity> BatchGet44ElecBill(List<BasePrintBillEntity> list, ElecUserAccount44Entity elecInfo, ref List<object> errorList)
        {
            return BatchGetElecBill(list, ElecAccountType.Elec44, elecInfo?.CustomerCode, elecInfo?.CustomerPassword, ref errorList);
        }

        /// <summary>
        /// 快宝 77 号段：批量获取电子面单单号（业务员编号与手机）
        /// </summary>
        public static List<BasePrintBillEntity> BatchGetKuaiBao77ElecBill(List<BasePrintBillEntity> list, KuaiBaoElecUserInfoEntity kuaiBaoInfo, ref List<object> errorList)
        {
            return BatchGetElecBill(list, ElecAccountType.Elec77, kuaiBaoInfo?.UserCode, kuaiBaoInfo?.UserMobile, ref errorList);
        }

        /// <summary>
        /// 菜鸟 33 号段：批量获取电子面单单号（网点编码与授权令牌）
        /// </summary>
        public static List<BasePrintBillEntity> BatchGetCaiNiao33ElecBill(List<BasePrintBillEntity> list, BaseCaiNiaoElecConfigEntity caiNiaoInfo, ref List<object> errorList)
        {
            return BatchGetElecBill(list, ElecAccountType.Elec33, caiNiaoInfo?.CompanyCode, caiNiaoInfo?.AccessToken, ref errorList);
        }

        /// <summary>
        /// 按电子面单类型（ElecAccountType 的描述；空时用默认账号类型，再没有时 22）用这个类型的账号批量获取单号
        /// </summary>
        /// <param name="list">面单（要有订单号）</param>
        /// <param name="elecAccountType">电子面单类型</param>
        /// <param name="errorList">没有取到单号的面单与原因（CustomerErrorEntity）</param>
        public static List<BasePrintBillEntity> BatchGetElecBillByType(List<BasePrintBillEntity> list, string elecAccountType, ref List<object> errorList)
        {
            elecAccountType = string.IsNullOrEmpty(elecAccountType) ? BillPrintHelper.GetDefaultElecAccount() : elecAccountType;
            if (elecAccountType == ElecAccountType.Elec118.ToDescription())
            {
                return BatchGet118ElecBill(list, BillPrintHelper.Get118ElecAccountEntity(), ref errorList);
            }
            if (elecAccountType == ElecAccountType.Elec5882.ToDescription())
            {
                return BatchGet5882ElecBill(list, BillPrintHelper.Get5882ElecAccountEntity(), ref errorList);
            }
            if (elecAccountType == ElecAccountType.Elec44.ToDescription())
            {
                return BatchGet44ElecBill(list, BillPrintHelper.Get44ElecAccountEntity(), ref errorList);
            }
            if (elecAccountType == ElecAccountType.Elec77.ToDescription())
            {
                return BatchGetKuaiBao77ElecBill(list, BillPrintHelper.GetKuaiBaoElecUserInfoEntity(), ref errorList);
            }
            if (elecAccountType == ElecAccountType.Elec33.ToDescription())
            {
                return BatchGetCaiNiao33ElecBill(list, BillPrintHelper.GetCaiNiaoElecUserInfoEntity(), ref errorList);
            }
            return BatchGet22ElecBill(list, BillPrintHelper.Get22ElecAccountEntity(), ref errorList);
        }

        /// <summary>
        /// 把面单交给电子面单服务，按订单号把回来的单号、大头笔填到面单上
        /// </summary>
        private static List<BasePrintBillEntity> BatchGetElecBill(List<BasePrintBillEntity> list, ElecAccountType accountType, string code, string password, ref List<object> errorList)
        {
            string account = accountType.ToDescription();
            if (string.IsNullOrEmpty(code))
            {
                errorList.Add(new CustomerErrorEntity { Result = "false", Code = account, Remark = "没有配置" + account + "电子面单账号" });
                return null;
            }
            var data = list.Select(item => new MinovioUploadWaybill
            {
                orderno = item.OrderId, senddate = item.SendDate, sendsite = item.SendSite, sendcus = item.SendCompany, sendperson = item.SendMan, sendtel = item.SendMobile,
                sendprovince = item.SendProvince, sendcity = item.SendCity, sendarea = item.SendCounty, sendaddress = item.SendAddress,
                receivecus = item.ReceiveCompany, receiveperson = item.ReceiveMan, receivetel = item.ReceiveMobile,
                receiveprovince = item.ReceiveProvince, receivecity = item.ReceiveCity, receivearea = item.ReceiveCounty, receiveaddress = item.ReceiveAddress,
                goodsname = item.GoodsName, weight = item.Weight, remark = item.Remark
            }).ToList();
            MinovioResponseWaybill response;
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var form = new NameValueCollection { { "code", code }, { "cuspwd", password }, { "data", JsonUtilities.FastToJson(data) } };
                    response = JsonUtilities.FastFromJson<MinovioResponseWaybill>(Encoding.UTF8.GetString(client.UploadValues(ElecBillUrl, form)));
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                errorList.Add(new CustomerErrorEntity { Result = "false", Code = account, Remark = "电子面单服务连接失败：" + ex.Message });
                return null;
            }
            if (response == null || !response.Success)
            {
                errorList.Add(new CustomerErrorEntity { Result = "false", Code = account, Remark = response == null ? "电子面单服务没有回答" : response.Message });
                return null;
            }
            var result = new List<BasePrintBillEntity>();
            foreach (var item in list)
            {
                var orderNo = response.Data?.FirstOrDefault(o => o.OrderNo == item.OrderId && !string.IsNullOrEmpty(o.ExpNo));
                if (orderNo == null)
                {
                    errorList.Add(new CustomerErrorEntity { Result = "false", Code = account, Id = item.OrderId, Keys = item.ReceiveMan, Remark = "没有获取到单号：" + response.Message });
                    continue;
                }
                item.BillCode = orderNo.ExpNo;
                item.PrintMark = orderNo.Bigchar;
                result.Add(item);
            }
            return result;
        }
        #endregion

        #region 按订单号获取电子面单（扫描订单号打印）
        /// <summary>
        /// 按订单号读本地面单，没有时为 null
        /// </summary>
        /// <param name="orderId">订单号</param>
        public BasePrintBillEntity GetObjectByOrderId(string orderId)
        {
            return BaseEntity.Create<BasePrintBillEntity>(GetDataTable(new KeyValuePair<string, object>(BasePrintBillEntity.FieldOrderId, orderId), 1, null));
        }

        /// <summary>
        /// 平台订单的本地面单：本地还没有时按订单存入本地（OrderPrintDataManager.CreatePrintBill）
        /// </summary>
        /// <param name="order">平台订单</param>
        public BasePrintBillEntity GetObjectByOrder(BaseOrderDetailResponseEntity order)
        {
            if (GetObjectByOrderId(order.OrderId) == null)
            {
                Add(OrderPrintDataManager.CreatePrintBill(order));
            }
            return GetObjectByOrderId(order.OrderId);
        }

        /// <summary>
        /// 按订单号取本地面单，还没有单号时用 22 号段电子面单账号获取并存入本地
        /// </summary>
        /// <param name="orderId">订单号</param>
        public static JsonResult<BasePrintBillEntity> GetObjectByOrderIdBy22ElecBill(string orderId)
        {
            var elecInfo = BillPrintHelper.Get22ElecAccountEntity();
            return GetObjectByOrderId(orderId, (List<BasePrintBillEntity> list, ref List<object> errorList) => BatchGet22ElecBill(list, elecInfo, ref errorList));
        }

        /// <summary>
        /// 按订单号取本地面单，还没有单号时用快宝 77 号段电子面单账号获取并存入本地
        /// </summary>
        /// <param name="orderId">订单号</param>
        /// <param name="kuaiBaoInfo">快宝账号</param>
        public static JsonResult<BasePrintBillEntity> GetObjectByOrderIdByKuaiBao(string orderId, KuaiBaoElecUserInfoEntity kuaiBaoInfo)
        {
            return GetObjectByOrderId(orderId, (List<BasePrintBillEntity> list, ref List<object> errorList) => BatchGetKuaiBao77ElecBill(list, kuaiBaoInfo, ref errorList));
        }

        private delegate List<BasePrintBillEntity> BatchGetHandler(List<BasePrintBillEntity> list, ref List<object> errorList);

        private static JsonResult<BasePrintBillEntity> GetObjectByOrderId(string orderId, BatchGetHandler batchGet, List<object> errorList = null)
        {
            var result = new JsonResult<BasePrintBillEntity> { Status = false };
            result.Data = new BasePrintBillManager(BillPrintHelper.DbHelper).GetObjectByOrderId(orderId);
            if (result.Data == null)
            {
                result.StatusMessage = "本地没有订单号为" + orderId + "的面单";
                return result;
            }
            if (string.IsNullOrEmpty(result.Data.BillCode))
            {
                errorList = errorList ?? new List<object>();
                var list = batchGet(new List<BasePrintBillEntity> { result.Data }, ref errorList);
                if (list == null || list.Count == 0)
                {
                    result.StatusMessage = string.Join("；", errorList.OfType<CustomerErrorEntity>().Select(e => e.Remark));
                    return result;
                }
                ElecBillHelper.UpdateBillCodeAndBigPen(list);
            }
            result.Status = true;
            result.StatusMessage = "单号获取成功";
            return result;
        }
        #endregion

        #region 按取件码获取电子面单（取件码打印）
        /// <summary>
        /// 按取件码取订单平台上的订单，本地还没有这张面单时存入本地，还没有单号时用 22 号段电子面单账号获取并存入本地
        /// </summary>
        /// <param name="printCode">取件码</param>
        /// <param name="userInfo">查订单的用户，null 时为登录用户</param>
        /// <param name="errorList">获取单号失败时的错误（CustomerErrorEntity），null 时不要</param>
        public static JsonResult<BasePrintBillEntity> GetObjectByPrintCodeBy22ElecBill(string printCode, BaseUserInfo userInfo, List<object> errorList)
        {
            var elecInfo = BillPrintHelper.Get22ElecAccountEntity();
            return GetObjectByPrintCode(printCode, userInfo, errorList, (List<BasePrintBillEntity> list, ref List<object> errors) => BatchGet22ElecBill(list, elecInfo, ref errors));
        }

        /// <summary>
        /// 按取件码取订单，还没有单号时用快宝 77 号段电子面单账号获取并存入本地
        /// </summary>
        /// <param name="printCode">取件码</param>
        /// <param name="kuaiBaoInfo">快宝账号</param>
        /// <param name="userInfo">查订单的用户，null 时为登录用户</param>
        /// <param name="errorList">获取单号失败时的错误，null 时不要</param>
        public static JsonResult<BasePrintBillEntity> GetObjectByPrintCodeByKuaiBao(string printCode, KuaiBaoElecUserInfoEntity kuaiBaoInfo, BaseUserInfo userInfo, List<object> errorList)
        {
            return GetObjectByPrintCode(printCode, userInfo, errorList, (List<BasePrintBillEntity> list, ref List<object> errors) => BatchGetKuaiBao77ElecBill(list, kuaiBaoInfo, ref errors));
        }

        /// <summary>
        /// 按取件码取订单，还没有单号时用菜鸟 33 号段电子面单账号获取并存入本地
        /// </summary>
        /// <param name="printCode">取件码</param>
        /// <param name="caiNiaoInfo">菜鸟账号</param>
        /// <param name="userInfo">查订单的用户，null 时为登录用户</param>
        /// <param name="errorList">获取单号失败时的错误，null 时不要</param>
        public static JsonResult<BasePrintBillEntity> GetObjectByPrintCodeByCaiNiao(string printCode, BaseCaiNiaoElecConfigEntity caiNiaoInfo, BaseUserInfo userInfo, List<object> errorList)
        {
            return GetObjectByPrintCode(printCode, userInfo, errorList, (List<BasePrintBillEntity> list, ref List<object> errors) => BatchGetCaiNiao33ElecBill(list, caiNiaoInfo, ref errors));
        }

        private static JsonResult<BasePrintBillEntity> GetObjectByPrintCode(string printCode, BaseUserInfo userInfo, List<object> errorList, BatchGetHandler batchGet)
        {
            var order = OrderUtilities.GetOrderListByPrintCode(userInfo ?? BaseSystemInfo.UserInfo, new List<string> { printCode }).Data?.FirstOrDefault();
            if (order == null)
            {
                return new JsonResult<BasePrintBillEntity> { Status = false, StatusMessage = "没有取件码为" + printCode + "的订单" };
            }
            new BasePrintBillManager(BillPrintHelper.DbHelper).GetObjectByOrder(order);
            var result = GetObjectByOrderId(order.OrderId, batchGet, errorList);
            result.Data.PrintCode = printCode;
            return result;
        }
        #endregion
    }
}
