using System.Data;
using System.Text.RegularExpressions;

namespace Scan.Business
{
    /// <summary>
    /// 条码规则（本地库 BaseBarcodeRule）
    /// </summary>
    public class BarcodeRuleBLL
    {
        /// <summary>
        /// 条码类型：按 SORTCODE 依次比对规则（正则表达式），第一条对上的类型（"20" 为袋号）；都对不上时为空
        /// </summary>
        public static string checkHandCode(string code)
        {
            foreach (DataRow row in ScanBase.DbHelper.Fill("SELECT EXPTYPE, RULE FROM BaseBarcodeRule ORDER BY SORTCODE").Rows)
            {
                if (Regex.IsMatch(code ?? string.Empty, row["RULE"].ToString()))
                {
                    return row["EXPTYPE"].ToString();
                }
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// 电子包牌
    /// </summary>
    public class EPackHelper
    {
        /// <summary>
        /// 电子包牌的 13 位编码：11 位数字拆成各位，按 1、3 交替加权求和，对 100 取余作两位校验码接在后面
        /// </summary>
        public static long GetSignCodeBySplit(long code)
        {
            string digits = code.ToString();
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                sum += (digits[i] - '0') * (i % 2 == 0 ? 1 : 3);
            }
            return code * 100 + sum % 100;
        }
    }
}
