using System;
using System.Collections.Generic;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan.Business
{
    /// <summary>
    /// 面单管理（表 BasePrintBill：本地库里是面单，备份库里是打印历史）
    /// </summary>
    public partial class BasePrintBillManager : BaseManager, IBaseManager
    {
        #region 构造函数
        /// <summary>
        /// 构造函数：本地库
        /// </summary>
        public BasePrintBillManager() : this(BillPrintHelper.DbHelper)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbHelper">数据库访问对象</param>
        public BasePrintBillManager(IDbHelper dbHelper)
        {
            DbHelper = dbHelper;
            CurrentTableName = BasePrintBillEntity.TableName;
        }
        #endregion

        #region public void Add(...) 新增 public int Update(...) 修改
        /// <summary>
        /// 新增面单（保存本地），创建时间为数据库的当前时间
        /// </summary>
        /// <param name="entity">面单</param>
        public void Add(BasePrintBillEntity entity)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(DbHelper);
            sqlBuilder.BeginInsert(CurrentTableName);
            foreach (string column in BasePrintBillEntity.Columns)
            {
                sqlBuilder.SetValue(column, BasePrintBillEntity.GetProperty(column).GetValue(entity));
            }
            sqlBuilder.SetValue("PRINT_COUNT", entity.PrintCount);
            sqlBuilder.SetDBNow("CREATEON");
            sqlBuilder.EndInsert();
        }

        /// <summary>
        /// 按主键修改面单
        /// </summary>
        /// <param name="entity">面单</param>
        /// <returns>修改的行数</returns>
        public int Update(BasePrintBillEntity entity)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(DbHelper);
            sqlBuilder.BeginUpdate(CurrentTableName);
            foreach (string column in BasePrintBillEntity.Columns)
            {
                sqlBuilder.SetValue(column, BasePrintBillEntity.GetProperty(column).GetValue(entity));
            }
            sqlBuilder.SetWhere(BasePrintBillEntity.FieldId, entity.Id);
            return sqlBuilder.EndUpdate();
        }
        #endregion

        #region public BasePrintBillEntity GetObject(...) 读取
        /// <summary>
        /// 按主键读取面单，没有时为 null
        /// </summary>
        /// <param name="id">主键</param>
        public BasePrintBillEntity GetObject(string id)
        {
            return BaseEntity.Create<BasePrintBillEntity>(GetDataTable(new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, id), 1, null));
        }

        /// <summary>
        /// 最大的主键，没有面单时为 0
        /// </summary>
        public int GetMaxId()
        {
            return BaseBusinessLogic.ConvertToInt32(ReadDbHelper.ExecuteScalar("SELECT MAX(" + BasePrintBillEntity.FieldId + ") FROM " + CurrentTableName));
        }

        /// <summary>
        /// 生成订单号：32 位十六进制（不带连字符的 GUID）
        /// </summary>
        public static string CreateOrderId()
        {
            return Guid.NewGuid().ToString("N");
        }
        #endregion

        #region public int AddHistory(...) 打印历史
        /// <summary>
        /// 打印的面单存入当前库（备份库）的历史表，已有的单号不重复存
        /// </summary>
        /// <param name="list">打印的面单</param>
        /// <param name="templateEntity">所用模板（可为空，历史表不记模板）</param>
        /// <returns>新增的历史记录数</returns>
        public int AddHistory(List<BasePrintBillEntity> list, BaseTemplateEntity templateEntity)
        {
            int row = 0;
            foreach (BasePrintBillEntity entity in list)
            {
                if (Exists(new KeyValuePair<string, object>("BILL_CODE", entity.BillCode)))
                {
                    continue;
                }
                SQLBuilder sqlBuilder = new SQLBuilder(DbHelper);
                sqlBuilder.BeginInsert(CurrentTableName);
                sqlBuilder.SetValue("BILL_CODE", entity.BillCode);
                sqlBuilder.SetValue("ORDER_ID", entity.OrderId);
                sqlBuilder.SetValue("PRINT_MARK", entity.PrintMark);
                sqlBuilder.SetValue("JI_BAO", entity.JiBao);
                sqlBuilder.SetValue("SEND_MAN", entity.SendMan);
                sqlBuilder.SetValue("SEND_MOBILE", entity.SendMobile);
                sqlBuilder.SetValue("SEND_PROVINCE", entity.SendProvince);
                sqlBuilder.SetValue("SEND_CITY", entity.SendCity);
                sqlBuilder.SetValue("SEND_COUNTY", entity.SendCounty);
                sqlBuilder.SetValue("SEND_ADDRESS", entity.SendAddress);
                sqlBuilder.SetValue("SEND_DATE", entity.SendDate);
                sqlBuilder.SetValue("RECEIVE_MAN", entity.ReceiveMan);
                sqlBuilder.SetValue("RECEIVE_MOBILE", entity.ReceiveMobile);
                sqlBuilder.SetValue("RECEIVE_PROVINCE", entity.ReceiveProvince);
                sqlBuilder.SetValue("RECEIVE_CITY", entity.ReceiveCity);
                sqlBuilder.SetValue("RECEIVE_COUNTY", entity.ReceiveCounty);
                sqlBuilder.SetValue("RECEIVE_ADDRESS", entity.ReceiveAddress);
                sqlBuilder.SetValue("GOODS_NAME", entity.GoodsName);
                sqlBuilder.SetValue("WEIGHT", entity.Weight);
                sqlBuilder.SetValue("TOTAL_NUMBER", entity.TotalNumber);
                sqlBuilder.SetValue("TRAN_FEE", entity.TranFee);
                sqlBuilder.SetValue("REMARK", entity.Remark);
                sqlBuilder.SetValue("PRINT_STATUS", (int)PrintStatusEnum.AlreadyPrinted);
                sqlBuilder.SetValue("PRINT_COUNT", entity.PrintCount + 1);
                sqlBuilder.SetDBNow("CREATEON");
                sqlBuilder.EndInsert();
                row++;
            }
            return row;
        }
        #endregion

        #region public static void SetPrintCount(...) 打印次数
        /// <summary>
        /// 改本地面单的打印次数，打过的面单记为已打印
        /// </summary>
        /// <param name="orderId">订单号</param>
        /// <param name="printCount">打印次数</param>
        public static void SetPrintCount(string orderId, int printCount)
        {
            var manager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            manager.SetProperty(new[] { new KeyValuePair<string, object>("ORDER_ID", orderId) },
                new Dictionary<string, object> { { "PRINT_COUNT", printCount }, { "PRINT_STATUS", (int)PrintStatusEnum.AlreadyPrinted } });
        }
        #endregion

        #region public static BaseResult Upload(...) 上传
        /// <summary>
        /// 上传打印的面单。面单上传服务不在本项目里，所以只返回失败的结果
        /// </summary>
        /// <param name="entity">面单</param>
        public static BaseResult Upload(BasePrintBillEntity entity)
        {
            return BaseResult.Fail("没有面单上传服务，单号" + entity.BillCode + "未上传");
        }
        #endregion
    }
}
