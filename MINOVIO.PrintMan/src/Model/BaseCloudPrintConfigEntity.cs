namespace MINOVIO.PrintMan.Model
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 云打印 Config 配置文件
    /// </summary>
    [Serializable]
    public class BaseCloudPrintConfigEntity
    {
        /// <summary>
        /// 打印机
        /// </summary>
        public string Printer { get; set; }

        /// <summary>
        /// 自动打印机
        /// </summary>
        public bool IsAutoPrint { get; set; }

        /// <summary>
        /// 模板
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 面单类型
        /// </summary>
        public string ElecBillType { get; set; }

        /// <summary>
        /// 云打印开启
        /// </summary>
        public bool IsOn { get; set; }

        /// <summary>
        /// 获取打印列表间隔（单位秒）
        /// </summary>
        public int Interval { get; set; }

        /// <summary>
        /// 用户编号列表
        /// </summary>
        public List<string> UserCode { get; set; }

        /// <summary>
        /// 剩余单据数
        /// </summary>
        public int RemainingPageNumber { get; set; }


        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseCloudPrintConfigEntity()
        {
            // UserCode starts as an empty list so callers can add to it without a null check.
            UserCode = new List<string>();
            // IsOn and Interval are not set here and default to false and 0; an Interval of 0
            // seconds is left for the caller to handle.
            IsAutoPrint = false;
        }
    }
}
