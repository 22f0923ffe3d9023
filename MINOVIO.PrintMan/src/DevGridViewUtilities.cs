/*
 * Helpers for a DevExpress GridView that lists print bill records. They build the SQL that reads
 * and counts bills filtered by print status, load one page into a DataTable with a leading Boolean
 * Check column, bind it to the grid and set up its columns, and turn checked rows back into
 * BasePrintBillEntity objects. Data flows GetPrintData → AddCheckColumn → BindGridData, and every
 * grid column is addressed by the Chinese alias that GetQuerySql assigns, so those names are the
 * contract between the query, the layout and GetCheckedRecord. The Check column holds the
 * selection state: CheckAll, ToggleSingle and the other check helpers write it, while
 * GetCheckedCount, GetCheckedRecord, GetCheckedRowIndex and InitStyle read it. After each bind,
 * BindGridData reads the static List and re-checks rows whose order number matches a cached
 * entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Properties;
using MINOVIO.PrintMan.Utilities;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 表格工具
    /// </summary>
    public class DevGridViewUtilities
    {
        /// <summary>
        /// 缓存数据
        /// </summary>
        public static readonly List<BasePrintBillEntity> List = new List<BasePrintBillEntity>();


        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="gv">GridView</param>
        public static void CheckAll(GridView gv)
        {
            // Loops over DataRowCount, which counts data rows but not group rows, and passes the
            // loop index as the row handle. Data-row handles start at 0, so with 5 rows handles 0
            // to 4 are set to true. Needs a column named Check, as added by AddCheckColumn.
            for (int i = 0; i < gv.DataRowCount; i++)
            {
                gv.SetRowCellValue(i, gv.Columns["Check"], true);
            }
        }


        /// <summary>
        /// 取消全选
        /// </summary>
        /// <param name="gv">GridView</param>
        public static void UnCheckAll(GridView gv)
        {
            // Same walk as CheckAll but writes false; on an empty grid the loop body never runs.
            for (int i = 0; i < gv.DataRowCount; i++)
            {
                gv.SetRowCellValue(i, gv.Columns["Check"], false);
            }
        }

        /// <summary>
        /// 选中当前行
        /// </summary>
        /// <param name="gv">GridView</param>
        public static void CheckSingle(GridView gv)
        {
            // Acts only on the focused row handle, so the result depends on focus having been set,
            // as BindGridData does at the end of every bind.
            gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["Check"], true);
        }


        /// <summary>
        /// 取消选中当前行
        /// </summary>
        /// <param name="gv">GridView</param>
        public static void UnCheckSingle(GridView gv)
        {
            // Mirror of CheckSingle that writes false to the focused row.
            gv.SetRowCellValue(gv.FocusedRowHandle, gv.Columns["Check"], false);
        }

        /// <summary>
        /// 当前行勾选或取消勾选（单击一行时）
        /// </summary>
        /// <param name="gv">GridView</param>
        public static void ToggleSingle(GridView gv)
        {
            // Convert.ToBoolean turns a null cell into false, so a row with no value counts as
            // unchecked and this call checks it.
            if (Convert.ToBoolean(gv.GetFocusedRowCellValue("Check")))
            {
                UnCheckSingle(gv);
            }
            else
            {
                CheckSingle(gv);
            }
        }


        /// <summary>
        /// 已选数量
        /// </summary>
        public static int GetCheckedCount(GridView gv)
        {
            // Counts by reading each data row's Check cell and unboxing it as bool. The default of
            // false from AddCheckColumn gives every row a real Boolean to unbox. For example, rows
            // holding true, false, true give 2.
            int checkedCount = 0;
            for (int i = 0; i < gv.DataRowCount; i++)
            {
                if ((bool)gv.GetRowCellValue(i, gv.Columns["Check"]))
                {
                    checkedCount++;
                }
            }

            return checkedCount;
        }


        /// <summary>
        /// 绘制行首
        /// </summary>
        /// <param name="gv">GridView</param>
        /// <param name="e">RowIndicatorCustomDrawEventArgs</param>
        public static void DrawRowIndicator(GridView gv, RowIndicatorCustomDrawEventArgs e)
        {
            // Right-aligns the indicator text so numbers of different lengths line up against the
            // cells.
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            if (e.Info.IsRowIndicator)
            {
                // Handles 0 and above are data rows. The number shown is 1-based and uses the
                // invariant culture, so handle 0 shows "1" and handle 9 shows "10".
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString(CultureInfo.InvariantCulture);
                }
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    // Negative handles above -1000 are treated as group rows. They get an
                    // antique-white background and the text "G" followed by the handle, so handle
                    // -2 shows "G-2". Handles of -1000 and below match neither branch and keep
                    // their default text.
                    e.Info.Appearance.BackColor = Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle;
                }
            }
        }


        /// <summary>
        /// 获取查询语句
        /// </summary>
        /// <returns></returns>
        public static string GetQuerySql(PrintStatusEnum printStatus = PrintStatusEnum.NotPrint)
        {
            string strSql = "";

            // When Config.OpenByTelvoto is set, or printStatus is All, every record is listed.
            // Every branch must alias the same column set, because BindGridData and
            // GetCheckedRecord look columns up by these Chinese names.
            if (Config.OpenByTelvoto || printStatus == PrintStatusEnum.All)
            {
                // Lists every bill, newest first by CREATEON, with no WHERE clause. Id keeps its
                // own name because BindGridData and GetCheckedRecord address it as Id.
                strSql = string.Format(@" SELECT
                                    Id,
                                    EXPRESS_ID AS 快递公司,
                                    RECEIVE_MAN AS 收件人姓名,
                                    RECEIVE_MOBILE AS 收件电话,
                                    RECEIVE_PROVINCE AS 收件省份,
                                    RECEIVE_CITY AS 收件城市,
                                    RECEIVE_COUNTY AS 收件区县,
                                    RECEIVE_ADDRESS AS 收件人详细地址,
                                    PRINT_MARK AS 大头笔,
                                    JI_BAO AS 集包,
                                    BILL_CODE AS 单号,
                                    ORDER_ID AS 订单号,
                                    TOPAYMENT AS 到付款,
                                    GOODS_PAYMENT AS 代收货款,
                                    RECEIVE_COMPANY AS 收件人单位,
                                    RECEIVE_DESTINATION AS 目的地,
                                    RECEIVE_POSTCODE AS 收件人邮编,
                                    SEND_MAN AS 发件人姓名,
                                    SEND_MOBILE AS 发件电话,
                                    SEND_DEPARTURE AS 始发地,
                                    SEND_PROVINCE AS 发件省份,
                                    SEND_CITY AS 发件城市,
                                    SEND_COUNTY AS 发件区县,
                                    SEND_ADDRESS AS 发件详细地址,
                                    SEND_DATE AS 发件日期,
                                    SEND_SITE AS 发件网点,
                                    SEND_COMPANY AS 发件单位,
                                    SEND_DEPARTMENT AS 发件部门,
                                    SEND_POSTCODE AS 发件邮编,
                                    CREATEON AS 创建时间,
                                    PRODUCT_TYPE AS 产品类型,
                                    GOODS_NAME AS 物品类型,
                                    LENGTH AS 长,
                                    WIDTH AS 宽,
                                    HEIGHT AS 高,
                                    WEIGHT AS 重量,
                                    PAY_TYPE AS 付款方式,
                                    TRAN_FEE AS 运费,
                                    TOTAL_NUMBER AS 数量,
                                    REMARK AS 备注,
                                    PRINT_STATUS AS 打印状态,
                                    PRINT_COUNT AS 打印次数,
                                    ID_CARD AS 身份证,
                                    MONTH_CUSTOMER AS 月结客户,
                                    ASSIGN_SITE_CODE AS 接单网点编号,
                                    ASSIGN_SITE_NAME AS 接单网点名称,
                                    IS_AUTH AS 是否实名
                                    FROM {0} ORDER BY CREATEON DESC", BasePrintBillEntity.TableName);
            }
            else if (printStatus == PrintStatusEnum.NotPrint)
            {
                // Unprinted bills are rows whose PRINT_STATUS equals the integer from
                // ConvertUtility.ToInt(printStatus), plus rows where it is NULL, so bills stored
                // without a status still appear in this list.
                strSql = string.Format(@" SELECT
                                        Id,
                                        EXPRESS_ID AS 快递公司,
                                        RECEIVE_MAN AS 收件人姓名,
                                        RECEIVE_MOBILE AS 收件电话,
                                        RECEIVE_PROVINCE AS 收件省份,
                                        RECEIVE_CITY AS 收件城市,
                                        RECEIVE_COUNTY AS 收件区县,
                                        RECEIVE_ADDRESS AS 收件人详细地址,
                                        PRINT_MARK AS 大头笔,
                                        JI_BAO AS 集包,
                                        BILL_CODE AS 单号,
                                        ORDER_ID AS 订单号,
                                        TOPAYMENT AS 到付款,
                                        GOODS_PAYMENT AS 代收货款,
                                        RECEIVE_COMPANY AS 收件人单位,
                                        RECEIVE_DESTINATION AS 目的地,
                                        RECEIVE_POSTCODE AS 收件人邮编,
                                        SEND_MAN AS 发件人姓名,
                                        SEND_MOBILE AS 发件电话,
                                        SEND_DEPARTURE AS 始发地,
                                        SEND_PROVINCE AS 发件省份,
                                        SEND_CITY AS 发件城市,
                                        SEND_COUNTY AS 发件区县,
                                        SEND_ADDRESS AS 发件详细地址,
                                        SEND_DATE AS 发件日期,
                                        SEND_SITE AS 发件网点,
                                        SEND_COMPANY AS 发件单位,
                                        SEND_DEPARTMENT AS 发件部门,
                                        SEND_POSTCODE AS 发件邮编,
                                        CREATEON AS 创建时间,
                                        PRODUCT_TYPE AS 产品类型,
                                        GOODS_NAME AS 物品类型,
                                        LENGTH AS 长,
                                        WIDTH AS 宽,
                                        HEIGHT AS 高,
                                        WEIGHT AS 重量,
                                        PAY_TYPE AS 付款方式,
                                        TRAN_FEE AS 运费,
                                        TOTAL_NUMBER AS 数量,
                                        REMARK AS 备注,
                                        PRINT_STATUS AS 打印状态,
                                        PRINT_COUNT AS 打印次数,
                                        ID_CARD AS 身份证,
                                        MONTH_CUSTOMER AS 月结客户,
                                        ASSIGN_SITE_CODE AS 接单网点编号,
                                        ASSIGN_SITE_NAME AS 接单网点名称,
                                        IS_AUTH AS 是否实名
                                        FROM {0} WHERE PRINT_STATUS = {1} OR PRINT_STATUS IS NULL  ORDER BY CREATEON DESC", BasePrintBillEntity.TableName, ConvertUtility.ToInt(printStatus));
            }
            else
            {
                // Any other status must match PRINT_STATUS exactly, and NULL rows are left out,
                // unlike the NotPrint branch. The status is written into the text as a number, not
                // passed as a parameter.
                strSql = string.Format(@" SELECT
                                        Id,
                                        EXPRESS_ID AS 快递公司,
                                        RECEIVE_MAN AS 收件人姓名,
                                        RECEIVE_MOBILE AS 收件电话,
                                        RECEIVE_PROVINCE AS 收件省份,
                                        RECEIVE_CITY AS 收件城市,
                                        RECEIVE_COUNTY AS 收件区县,
                                        RECEIVE_ADDRESS AS 收件人详细地址,
                                        PRINT_MARK AS 大头笔,
                                        JI_BAO AS 集包,
                                        BILL_CODE AS 单号,
                                        ORDER_ID AS 订单号,
                                        TOPAYMENT AS 到付款,
                                        GOODS_PAYMENT AS 代收货款,
                                        RECEIVE_COMPANY AS 收件人单位,
                                        RECEIVE_DESTINATION AS 目的地,
                                        RECEIVE_POSTCODE AS 收件人邮编,
                                        SEND_MAN AS 发件人姓名,
                                        SEND_MOBILE AS 发件电话,
                                        SEND_DEPARTURE AS 始发地,
                                        SEND_PROVINCE AS 发件省份,
                                        SEND_CITY AS 发件城市,
                                        SEND_COUNTY AS 发件区县,
                                        SEND_ADDRESS AS 发件详细地址,
                                        SEND_DATE AS 发件日期,
                                        SEND_SITE AS 发件网点,
                                        SEND_COMPANY AS 发件单位,
                                        SEND_DEPARTMENT AS 发件部门,
                                        SEND_POSTCODE AS 发件邮编,
                                        CREATEON AS 创建时间,
                                        PRODUCT_TYPE AS 产品类型,
                                        GOODS_NAME AS 物品类型,
                                        LENGTH AS 长,
                                        WIDTH AS 宽,
                                        HEIGHT AS 高,
                                        WEIGHT AS 重量,
                                        PAY_TYPE AS 付款方式,
                                        TRAN_FEE AS 运费,
                                        TOTAL_NUMBER AS 数量,
                                        REMARK AS 备注,
                                        PRINT_STATUS AS 打印状态,
                                        PRINT_COUNT AS 打印次数,
                                        ID_CARD AS 身份证,
                                        MONTH_CUSTOMER AS 月结客户,
                                        ASSIGN_SITE_CODE AS 接单网点编号,
                                        ASSIGN_SITE_NAME AS 接单网点名称,
                                        IS_AUTH AS 是否实名
                                        FROM {0} WHERE PRINT_STATUS = {1} ORDER BY CREATEON DESC", BasePrintBillEntity.TableName, ConvertUtility.ToInt(printStatus));
            }

            // Returns the statement without paging. GetPrintData appends LIMIT/OFFSET afterwards,
            // so each branch must end right after its ORDER BY.
            return strSql;
        }

        /// <summary>
        /// 获取查询语句
        /// </summary>
        /// <returns></returns>
        public static string GetQueryCountSql(PrintStatusEnum printStatus = PrintStatusEnum.NotPrint)
        {
            string strSql = "";

            // Makes the same three-way choice as GetQuerySql, with the same WHERE clauses, so the
            // count matches the rows the list query returns and the page total derived from it
            // agrees with the data.
            if (Config.OpenByTelvoto || printStatus == PrintStatusEnum.All)
            {
                // When Config.OpenByTelvoto is set, or printStatus is All, every record is
                // counted.
                strSql = string.Format(@"SELECT COUNT(*) FROM {0} ", BasePrintBillEntity.TableName);
            }
            else if (printStatus == PrintStatusEnum.NotPrint)
            {
                // NotPrint also counts NULL statuses: 8 rows at the NotPrint value plus 2 rows
                // with NULL give a count of 10.
                strSql = string.Format(@"SELECT COUNT(*) FROM {0} WHERE PRINT_STATUS = {1} OR PRINT_STATUS IS NULL ", BasePrintBillEntity.TableName, ConvertUtility.ToInt(printStatus));
            }
            else
            {
                // Other statuses count exact matches only.
                strSql = string.Format(@"SELECT COUNT(*) FROM {0} WHERE PRINT_STATUS = {1}", BasePrintBillEntity.TableName, ConvertUtility.ToInt(printStatus));
            }

            return strSql;
        }

        /// <summary>
        /// 获取打印
        /// </summary>
        public static DataTable GetPrintData(ref int totalPage, ref int recordCount, int pageIndex, int pageSize, PrintStatusEnum printStatus = PrintStatusEnum.All)
        {
            // GetPrintData defaults to All while both SQL builders default to NotPrint; the value
            // given here is passed explicitly to both. The count runs first, so recordCount and
            // totalPage are set before the page is read. Both are returned through ref and keep
            // the caller's values if the fill returns null.
            string strSql = GetQueryCountSql(printStatus);

            DataTable dtCount = BillPrintHelper.DbHelper.Fill(strSql);
            if (dtCount != null)
            {
                // Reads the single COUNT(*) cell of the first row and parses it as an int.
                recordCount = int.Parse(dtCount.Rows[0][0].ToString());
                // Integer division gives the number of full pages, and the branches below round
                // up. With pageSize 20: 45 records give 45/20 = 2 with remainder 5, so 3 pages; 40
                // records give 2 with no remainder, so 2 pages; 0 or 15 records give 1 page, so an
                // empty result still reports one page. pageSize must not be zero, since it is the
                // divisor.
                totalPage = recordCount / pageSize;
                if (recordCount == 0 || recordCount <= pageSize)
                {
                    totalPage = 1;
                }
                else if (recordCount % pageSize > 0)
                {
                    totalPage = totalPage + 1;
                }
            }

            // The list query uses the same printStatus as the count, so the page and its totals
            // agree.
            strSql = GetQuerySql(printStatus);

            // pageIndex -1 means no paging and loads every matching row; any other value is
            // treated as a 1-based page number.
            if (pageIndex != -1)
            {
                // Both placeholders are filled in before the text reaches the database, which
                // works out the product. pageSize 20 and pageIndex 3 give LIMIT 20 OFFSET 20*2,
                // which skips 40 rows and returns rows 41 to 60 in CREATEON order. Since the query
                // already ends with ORDER BY, the clause follows the sort.
                strSql += string.Format(@" LIMIT {0} OFFSET {0}*{1} ", pageSize, pageIndex - 1);
            }

            // The Check column is added before binding, so every row starts unchecked and
            // BindGridData can address Check by name.
            DataTable dt = AddCheckColumn(BillPrintHelper.DbHelper.Fill(strSql));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rewrites the 是否实名 flag as display text. A value whose string is "1" becomes 已实名;
                // anything else, including NULL, which gives an empty string, becomes 未实名.
                // GetCheckedRecord later copies this display text, not the raw flag.
                if (dt.Rows[i]["是否实名"].ToString() == "1")
                {
                    dt.Rows[i]["是否实名"] = "已实名";
                }
                else
                {
                    dt.Rows[i]["是否实名"] = "未实名";
                }
            }

            return dt;
        }

        /// <summary>
        /// 表格数据加上勾选列
        /// </summary>
        /// <param name="dt">表格数据</param>
        public static DataTable AddCheckColumn(DataTable dt)
        {
            // Named Check because every check helper and InitStyle look it up by that name. Adding
            // it to a table that already has a Check column throws DuplicateNameException.
            DataColumn column = new DataColumn("Check");
            column.DataType = Type.GetType("System.Boolean");
            // Rows already in the table take this default when the column is added, so each one
            // holds a real false that GetCheckedCount can unbox.
            column.DefaultValue = false;
            dt.Columns.Add(column);
            // Moves Check to position 0, making it the table's first column.
            dt.Columns["Check"].SetOrdinal(0);
            return dt;
        }

        /// <summary>
        /// 绑定信息至表格
        /// </summary>
        public static void BindGridData(GridControl gc, GridView gv, ref int totalPage, ref int recordCount, int pageIndex = -1, int pageSize = -1, DataNavigator dataNavigator = null, PrintStatusEnum printStatus = PrintStatusEnum.All)
        {
            // Header font and centred alignment are set again on each call, before the data source
            // is replaced.
            gv.Appearance.HeaderPanel.Font = new Font("Tahoma", 9);
            gv.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

            //绑定数据
            gc.DataSource = GetPrintData(ref totalPage, ref recordCount, pageIndex, pageSize, printStatus);

            #region 处理按钮可用不可用

            // The paging buttons are changed only when a navigator is passed. It needs at least
            // four custom buttons, used here as 0 first, 1 previous, 2 next and 3 last.
            if (dataNavigator != null)
            {
                // Next and last are disabled on the final page or beyond. With totalPage 3,
                // pageIndex 3 disables them and pageIndex 2 enables them. The default pageIndex -1
                // is below any totalPage of 1 or more, so they stay enabled.
                if (pageIndex >= totalPage)
                {
                    //下一页不可用
                    dataNavigator.Buttons.CustomButtons[2].Enabled = false;

                    //最后一页不可用
                    dataNavigator.Buttons.CustomButtons[3].Enabled = false;
                }
                else
                {
                    //下一页可用
                    dataNavigator.Buttons.CustomButtons[2].Enabled = true;

                    //最后一页可用
                    dataNavigator.Buttons.CustomButtons[3].Enabled = true;
                }

                // First and previous are enabled only from page 2 on, so page 1 and the unpaged
                // value -1 both disable them.
                if (pageIndex > 1)
                {
                    //上一页可用
                    dataNavigator.Buttons.CustomButtons[1].Enabled = true;

                    //第一页可用
                    dataNavigator.Buttons.CustomButtons[0].Enabled = true;
                }
                else
                {
                    //上一页不可用
                    dataNavigator.Buttons.CustomButtons[1].Enabled = false;

                    //第一页不可用
                    dataNavigator.Buttons.CustomButtons[0].Enabled = false;
                }

                // Shows the page number, the page total and the record count, for example 当前页 2 /
                // 3,总记录45.
                dataNavigator.TextStringFormat = string.Format("当前页 {0} / {1}," + "总记录" + recordCount + "", pageIndex, totalPage);
            }

            #endregion

            //禁止智能设置表格列宽
            gv.OptionsView.ColumnAutoWidth = false;

            // The lookups from here on use the aliases from GetQuerySql and the Check column from
            // AddCheckColumn. Id stays in the view but is hidden, because GetCheckedRecord reads
            // it by name.
            gv.Columns["Id"].Visible = false;
            gv.Columns["Id"].Fixed = FixedStyle.Left;
            // Check is shrunk to a box with no caption and no sorting, and it cannot be edited in
            // the cell, so its value changes through the check helpers. Fixed left, it stays in
            // view while scrolling.
            gv.Columns["Check"].Width = 22;
            gv.Columns["Check"].OptionsColumn.ShowCaption = false;
            gv.Columns["Check"].OptionsColumn.AllowSort = DefaultBoolean.False;
            gv.Columns["Check"].OptionsColumn.AllowEdit = false;
            gv.Columns["Check"].Fixed = FixedStyle.Left;
            // Counting 收件人姓名 gives the number of records in the footer, formatted by a resource
            // string.
            gv.Columns["收件人姓名"].SummaryItem.SummaryType = SummaryItemType.Count;
            gv.Columns["收件人姓名"].SummaryItem.DisplayFormat = Resources.FrmPrintData_GridDataBind_;
            gv.Columns["收件人姓名"].Fixed = FixedStyle.Left;

            gv.Columns["快递公司"].Width = 100;
            // 快递公司 is given a width but hidden.
            gv.Columns["快递公司"].Visible = false;
            gv.Columns["单号"].Width = 100;
            gv.Columns["集包"].Width = 100;
            gv.Columns["订单号"].Width = 120;

            gv.Columns["单号"].Visible = true;

            gv.Columns["发件日期"].Width = 100;
            gv.Columns["创建时间"].Width = 160;
            gv.Columns["发件网点"].Width = 80;
            gv.Columns["发件人姓名"].Width = 80;
            gv.Columns["始发地"].Width = 80;
            gv.Columns["发件省份"].Width = 80;
            gv.Columns["发件城市"].Width = 80;
            gv.Columns["发件区县"].Width = 80;
            gv.Columns["发件单位"].Width = 200;
            gv.Columns["发件部门"].Width = 80;
            gv.Columns["发件电话"].Width = 100;
            gv.Columns["发件邮编"].Width = 80;
            gv.Columns["发件详细地址"].Width = 300;

            gv.Columns["收件人姓名"].Width = 80;
            gv.Columns["目的地"].Width = 80;
            gv.Columns["收件省份"].Width = 80;
            gv.Columns["收件城市"].Width = 80;
            gv.Columns["收件区县"].Width = 80;
            gv.Columns["收件电话"].Width = 100;
            gv.Columns["收件人单位"].Width = 200;
            gv.Columns["收件人邮编"].Width = 80;
            gv.Columns["收件人详细地址"].Width = 300;

            gv.Columns["产品类型"].Width = 80;
            gv.Columns["物品类型"].Width = 80;
            gv.Columns["大头笔"].Width = 120;

            gv.Columns["长"].Width = 30;
            gv.Columns["宽"].Width = 30;
            gv.Columns["高"].Width = 30;
            gv.Columns["重量"].Width = 60;
            // 重量, 运费, 数量, 到付款 and 代收货款 are summed in the footer over the rows bound to the grid;
            // when paging, that is the current page only.
            gv.Columns["重量"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gv.Columns["重量"].SummaryItem.DisplayFormat = Resources.FrmPrintData_GridDataBind__0_;
            gv.Columns["付款方式"].Width = 60;
            gv.Columns["运费"].Width = 60;
            gv.Columns["运费"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gv.Columns["运费"].SummaryItem.DisplayFormat = Resources.FrmPrintData_GridDataBind__0_;
            gv.Columns["数量"].Width = 60;
            gv.Columns["数量"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gv.Columns["数量"].SummaryItem.DisplayFormat = Resources.FrmPrintData_GridDataBind__0_;
            gv.Columns["备注"].Width = 100;
            // 备注, 打印状态, 打印次数 and the two 接单网点 columns are fixed to the right edge so they stay
            // visible while scrolling.
            gv.Columns["备注"].Fixed = FixedStyle.Right;
            gv.Columns["打印状态"].Width = 80;
            gv.Columns["打印状态"].Fixed = FixedStyle.Right;
            gv.Columns["打印状态"].AppearanceCell.Font = new Font("宋体", 9, FontStyle.Bold);
            gv.Columns["打印次数"].Width = 80;
            gv.Columns["打印次数"].Fixed = FixedStyle.Right;
            gv.Columns["打印次数"].AppearanceCell.Font = new Font("宋体", 9, FontStyle.Bold);
            // 时间格式显示样式设置
            gv.Columns["创建时间"].DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            gv.Columns["到付款"].Width = 60;
            gv.Columns["到付款"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gv.Columns["到付款"].SummaryItem.DisplayFormat = Resources.FrmPrintData_GridDataBind__0_;
            gv.Columns["代收货款"].Width = 60;
            gv.Columns["代收货款"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gv.Columns["代收货款"].SummaryItem.DisplayFormat = Resources.FrmPrintData_GridDataBind__0_;
            gv.Columns["接单网点名称"].Width = 80;
            gv.Columns["接单网点名称"].Fixed = FixedStyle.Right;
            gv.Columns["接单网点编号"].Width = 80;
            gv.Columns["接单网点编号"].Fixed = FixedStyle.Right;
            gv.Columns["Check"].Width = 22;


            // Handles of rows re-checked from the cache, in the order they were matched; used only
            // to choose the focused row.
            List<int> listIndex = new List<int>();

            // When the cache has entries, every grid row is compared with every cached entity, so
            // the work grows with cache size times row count.
            if (List.Any())
            {
                foreach (BasePrintBillEntity model in List)
                {
                    for (int i = 0; i < gv.DataRowCount; i++)
                    {
                        // Matches on the 订单号 text. A NULL order number gives an empty string, so
                        // it matches only an entity whose OrderId is also empty.
                        string id = gv.GetRowCellValue(i, "订单号").ToString();

                        if (id == model.OrderId)
                        {
                            gv.SetRowCellValue(i, gv.Columns["Check"], true);
                            // SetRowCellValue above takes the loop index as a handle, while this
                            // records GetRowHandle(i), the handle at visible index i. A row
                            // matched by two cached entities is recorded twice.
                            listIndex.Add(gv.GetRowHandle(i));
                        }
                    }
                }

                // Choosing focus after re-checking: if the match count equals RowCount, the last
                // row; if some rows matched, the first handle recorded, which follows the cache's
                // order rather than the grid's; if none matched, the last row again. With 10 rows
                // and matches at handles 6, 2 and 8 in cache order, focus goes to 6.
                if (listIndex.Count == gv.RowCount)
                {
                    //选中最后一行
                    gv.FocusedRowHandle = gv.RowCount - 1;
                }
                else if (listIndex.Count > 0)
                {
                    gv.FocusedRowHandle = listIndex.First();
                }
                else
                {
                    gv.FocusedRowHandle = gv.RowCount - 1;
                }
            }
            else
            {
                // With an empty cache, focus goes to the first row, handle 0.
                gv.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// 获取选中行
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static List<BasePrintBillEntity> GetCheckedRecord(GridView gridView)
        {
            // Builds one entity for each checked row, in row order. An empty grid or a grid with
            // nothing checked gives an empty list, never null.
            List<BasePrintBillEntity> list = new List<BasePrintBillEntity>();

            if (gridView.RowCount > 0)
            {
                // Iterates up to RowCount and passes each index as a row handle.
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    object check = gridView.GetRowCellValue(i, gridView.Columns["Check"]);
                    // A null cell is skipped. Otherwise the text is parsed with bool.TryParse, and
                    // text that fails to parse leaves isChecked false, so that row counts as
                    // unchecked.
                    if (check != null)
                    {
                        bool isChecked;
                        bool.TryParse(check.ToString(), out isChecked);

                        if (isChecked)
                        {
                            // Fields read with ToString() need a non-null cell. Database NULLs
                            // arrive as DBNull, whose text is empty, so they become empty strings.
                            BasePrintBillEntity model = new BasePrintBillEntity()
                            {
                                BillCode = gridView.GetRowCellValue(i, "单号").ToString(),
                                SendMan = gridView.GetRowCellValue(i, "发件人姓名").ToString().Replace("\r", "").Replace("\n", ""),
                                SendAddress = gridView.GetRowCellValue(i, "发件详细地址").ToString(),
                                SendCompany = gridView.GetRowCellValue(i, "发件单位").ToString(),
                                SendMobile = gridView.GetRowCellValue(i, "发件电话").ToString()
                            };

                            model.SendDeparture = gridView.GetRowCellValue(i, "始发地").ToString();
                            // Carriage returns and line feeds are stripped from the sender and
                            // receiver names, so a name entered on two lines becomes one line.
                            model.ReceiveMan = gridView.GetRowCellValue(i, "收件人姓名").ToString().Replace("\r", "").Replace("\n", "");
                            model.ReceiveAddress = gridView.GetRowCellValue(i, "收件人详细地址").ToString();
                            model.ReceiveCompany = gridView.GetRowCellValue(i, "收件人单位").ToString();
                            model.ReceiveMobile = gridView.GetRowCellValue(i, "收件电话").ToString();
                            model.ReceiveProvince = gridView.GetRowCellValue(i, "收件省份").ToString();
                            model.ReceiveCity = gridView.GetRowCellValue(i, "收件城市").ToString();
                            model.ReceiveCounty = gridView.GetRowCellValue(i, "收件区县").ToString();
                            model.ReceiveDestination = gridView.GetRowCellValue(i, "目的地").ToString();
                            model.GoodsName = gridView.GetRowCellValue(i, "物品类型").ToString();
                            model.TotalNumber = gridView.GetRowCellValue(i, "数量").ToString();
                            model.SendDate = gridView.GetRowCellValue(i, "发件日期").ToString();
                            model.SendSite = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "发件网点"));
                            model.Weight = gridView.GetRowCellValue(i, "重量").ToString();
                            model.TranFee = gridView.GetRowCellValue(i, "运费").ToString();
                            model.SendProvince = gridView.GetRowCellValue(i, "发件省份").ToString();
                            model.SendCity = gridView.GetRowCellValue(i, "发件城市").ToString();
                            model.SendCounty = gridView.GetRowCellValue(i, "发件区县").ToString();
                            model.PrintMark = gridView.GetRowCellValue(i, "大头笔").ToString();
                            // Parses the Id text as decimal. Id is read again further down through
                            // BaseBusinessLogic.ConvertToDecimal, and that later value is the one
                            // kept.
                            model.Id = Convert.ToDecimal(gridView.GetRowCellValue(i, "Id").ToString());
                            model.OrderId = gridView.GetRowCellValue(i, "订单号").ToString();
                            // An empty 到付款 or 代收货款, including a NULL that stringifies to "",
                            // becomes 0. Other text goes through Convert.ToDecimal, so "12.50"
                            // gives 12.50M and text that is not a number throws FormatException.
                            model.ToPayMent = string.IsNullOrEmpty(gridView.GetRowCellValue(i, "到付款").ToString()) ? 0M : Convert.ToDecimal(gridView.GetRowCellValue(i, "到付款").ToString());
                            model.GoodsPayMent = string.IsNullOrEmpty(gridView.GetRowCellValue(i, "代收货款").ToString()) ? 0M : Convert.ToDecimal(gridView.GetRowCellValue(i, "代收货款").ToString());
                            model.CreateOn = BaseBusinessLogic.ConvertToDateTime(gridView.GetRowCellValue(i, "创建时间"));
                            model.ReceivePostcode = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "收件人邮编"));
                            model.SendPostcode = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "发件邮编"));
                            model.Length = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "长"));
                            model.Width = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "宽"));
                            model.Height = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "高"));
                            model.PayType = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "付款方式"));
                            model.Remark = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "备注"));
                            model.JiBao = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "集包"));
                            model.IdCard = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "身份证"));
                            // IsAuth gets the display text written by GetPrintData, 已实名 or 未实名,
                            // not the raw flag.
                            model.IsAuth = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "是否实名"));
                            model.MonthCustomer = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "月结客户"));

                            model.AssignSiteName = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "接单网点名称"));
                            model.AssignSiteCode = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "接单网点编号"));
                            model.AssignMan = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "业务员"));
                            model.AssignManCode = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "业务员编号"));
                            model.AssignManPhone = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "业务员手机"));

                            model.PrintCount = BaseBusinessLogic.ConvertToInt32(gridView.GetRowCellValue(i, "打印次数"));
                            model.PrintCode = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "取件码"));
                            model.Id = BaseBusinessLogic.ConvertToDecimal(gridView.GetRowCellValue(i, "Id"));
                            model.ProductType = BaseBusinessLogic.ConvertToString(gridView.GetRowCellValue(i, "产品类型"));

                            // A bill with no send date gets the current time, formatted with
                            // BaseSystemInfo.DateFormat.
                            if (string.IsNullOrEmpty(model.SendDate))
                            {
                                model.SendDate = DateTime.Now.ToString(BaseSystemInfo.DateFormat);
                            }

                            list.Add(model);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// 获取选中行索引
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static List<int> GetCheckedRowIndex(GridView gridView)
        {
            // Uses the same Check test as GetCheckedRecord but returns the loop indices, which
            // were used as row handles, so callers can act on those rows directly. Checks on
            // handles 0 and 3 of five rows give [0, 3].
            List<int> list = new List<int>();

            if (gridView.RowCount > 0)
            {
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    object check = gridView.GetRowCellValue(i, gridView.Columns["Check"]);
                    if (check != null)
                    {
                        bool isChecked;
                        bool.TryParse(check.ToString(), out isChecked);

                        if (isChecked)
                        {
                            list.Add(i);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// 当前行与勾选行的字体（每个单元格重绘时共用这一个）
        /// </summary>
        private static readonly Font HighlightFont = new Font("宋体", 9, FontStyle.Bold);

        /// <summary>
        /// 初始化样式
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="e"></param>
        public static void InitStyle(GridView gv, RowCellStyleEventArgs e)
        {
            //奇数行
            gv.Appearance.OddRow.BackColor = Color.White;
            // Odd and even row colours are set again on every call, and the row-cell style event
            // raises it for each cell. Even rows get a pale blue-grey.
            gv.OptionsView.EnableAppearanceOddRow = true;

            //偶数行
            gv.Appearance.EvenRow.BackColor = Color.FromArgb(241, 241, 247);
            gv.OptionsView.EnableAppearanceEvenRow = true;

            // The focused row takes priority. Otherwise a checked row gets the same look: the
            // shared bold font, orange text and a light grey background. The Check cell text is
            // compared in lower case because a Boolean true prints as "True". Rows that are
            // neither keep their odd/even colours.
            if (e.RowHandle == gv.FocusedRowHandle)
            {
                e.Appearance.Font = HighlightFont;

                e.Appearance.ForeColor = Color.FromArgb(237, 150, 0);
                e.Appearance.BackColor = Color.FromArgb(235, 235, 242);
            }
            else if (gv.GetRowCellValue(e.RowHandle, "Check").ToString().ToLower() == "true")
            {
                e.Appearance.Font = HighlightFont;

                e.Appearance.ForeColor = Color.FromArgb(237, 150, 0);
                e.Appearance.BackColor = Color.FromArgb(235, 235, 242);

            }
        }

        /// <summary>
        /// Sets up row numbering for a grid: it subscribes gv_CustomDrawRowIndicator and sets the
        /// indicator column's width. Each call adds the handler again, so calling it twice on one
        /// grid attaches it twice. A null or zero width falls back to 30 pixels; any other value,
        /// 40 by default, is used as given.
        /// </summary>
        public static void DrawRowIndicator(GridView gv, int? width = 40)
        {
            gv.CustomDrawRowIndicator += gv_CustomDrawRowIndicator;

            #region 设置序号

            if (width.HasValue)
            {
                if (width != 0)
                {
                    gv.IndicatorWidth = width.Value;
                }
                else
                {
                    gv.IndicatorWidth = 30;
                }
            }
            else
            {
                gv.IndicatorWidth = 30;
            }

            #endregion
        }

        /// <summary>
        /// Handler attached by the overload above. It numbers data rows only (handle 0 and up,
        /// shown 1-based) using the current culture, and leaves group and special rows with their
        /// default text. Unlike the two-argument DrawRowIndicator, it sets no alignment or colour.
        /// </summary>
        private static void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
