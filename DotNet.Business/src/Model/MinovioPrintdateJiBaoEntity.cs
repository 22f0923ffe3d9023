using System;
using System.ComponentModel;
using DotNet.Model;
using DotNet.Utilities;

namespace MINOVIO.Print.Model
{
    /// <summary>
    /// 集包签打印记录
    /// </summary>
    [Serializable]
    public class MinovioPrintdateJiBaoEntity : BaseEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        [Description("集包签打印记录")]
        public static string TableName = "MINOVIO_PRINTDATE_JIBAO";

        /// <summary>
        /// 主键
        /// </summary>
        public static string FieldId = "Id";

        /// <summary>
        /// 主键
        /// </summary>
        [FieldDescription("主键", false)]
        public string Id { get; set; }

        /// <summary>
        /// 始发网点
        /// </summary>
        public static string FieldDeparturename = "Departurename";

        /// <summary>
        /// 始发网点
        /// </summary>
        [FieldDescription("始发网点", true)]
        public string Departurename { get; set; }

        /// <summary>
        /// 始发网点编号
        /// </summary>
        public static string FieldDeparturecode = "Departurecode";

        /// <summary>
        /// 始发网点编号
        /// </summary>
        [FieldDescription("始发网点编号", true)]
        public string Departurecode { get; set; }

        /// <summary>
        /// 目的转运中心
        /// </summary>
        public static string FieldDestinationtransfercenter = "Destinationtransfercenter";

        /// <summary>
        /// 目的转运中心
        /// </summary>
        [FieldDescription("目的转运中心", true)]
        public string Destinationtransfercenter { get; set; }

        /// <summary>
        /// 目的转运中心编号
        /// </summary>
        public static string FieldDestinationtransfercentercode = "Destinationtransfercentercode";

        /// <summary>
        /// 目的转运中心编号
        /// </summary>
        [FieldDescription("目的转运中心编号", true)]
        public string Destinationtransfercentercode { get; set; }

        /// <summary>
        /// 集包地
        /// </summary>
        public static string FieldJibao = "Jibao";

        /// <summary>
        /// 集包地
        /// </summary>
        [FieldDescription("集包地", true)]
        public string Jibao { get; set; }

        /// <summary>
        /// 袋号
        /// </summary>
        public static string FieldBagcode = "Bagcode";

        /// <summary>
        /// 袋号
        /// </summary>
        [FieldDescription("袋号", true)]
        public string Bagcode { get; set; }

        /// <summary>
        /// 集包类型
        /// </summary>
        public static string FieldJibaocategory = "Jibaocategory";

        /// <summary>
        /// 集包类型
        /// </summary>
        [FieldDescription("集包类型", true)]
        public string Jibaocategory { get; set; }

        /// <summary>
        /// 集包地代码
        /// </summary>
        public static string FieldFirstcode = "Firstcode";

        /// <summary>
        /// 集包地代码
        /// </summary>
        [FieldDescription("集包地代码", true)]
        public string Firstcode { get; set; }

        /// <summary>
        /// 打印状态
        /// </summary>
        public static string FieldPrintstatus = "Printstatus";

        /// <summary>
        /// 打印状态
        /// </summary>
        [FieldDescription("打印状态", true)]
        public string Printstatus { get; set; }

        /// <summary>
        /// 打印时间
        /// </summary>
        public static string FieldPrinton = "Printon";

        /// <summary>
        /// 打印时间
        /// </summary>
        [FieldDescription("打印时间", true)]
        public DateTime? Printon { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public static string FieldRemark = "Remark";

        /// <summary>
        /// 备注
        /// </summary>
        [FieldDescription("备注", true)]
        public string Remark { get; set; }

        /// <summary>
        /// 创建人主键
        /// </summary>
        public static string FieldCreateUserId = "CreateUserId";

        /// <summary>
        /// 创建人主键
        /// </summary>
        [FieldDescription("创建人主键", false)]
        public string CreateUserId { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public static string FieldCreateUserName = "CreateUserName";

        /// <summary>
        /// 创建人
        /// </summary>
        [FieldDescription("创建人", false)]
        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建网点
        /// </summary>
        public static string FieldCreateSite = "CreateSite";

        /// <summary>
        /// 创建网点
        /// </summary>
        [FieldDescription("创建网点", false)]
        public string CreateSite { get; set; }

        /// <summary>
        /// 创建网点主键
        /// </summary>
        public static string FieldCreateSiteId = "CreateSiteId";

        /// <summary>
        /// 创建网点主键
        /// </summary>
        [FieldDescription("创建网点主键", false)]
        public string CreateSiteId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public static string FieldCreateOn = "CreateOn";

        /// <summary>
        /// 创建时间
        /// </summary>
        [FieldDescription("创建时间", false)]
        public DateTime? CreateOn { get; set; }

        /// <summary>
        /// 修改人主键
        /// </summary>
        public static string FieldModifiedUserId = "ModifiedUserId";

        /// <summary>
        /// 修改人主键
        /// </summary>
        [FieldDescription("修改人主键", false)]
        public string ModifiedUserId { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public static string FieldModifiedUserName = "ModifiedUserName";

        /// <summary>
        /// 修改人
        /// </summary>
        [FieldDescription("修改人", false)]
        public string ModifiedUserName { get; set; }

        /// <summary>
        /// 修改网点
        /// </summary>
        public static string FieldModifiedSite = "ModifiedSite";

        /// <summary>
        /// 修改网点
        /// </summary>
        [FieldDescription("修改网点", false)]
        public string ModifiedSite { get; set; }

        /// <summary>
        /// 修改网点主键
        /// </summary>
        public static string FieldModifiedSiteId = "ModifiedSiteId";

        /// <summary>
        /// 修改网点主键
        /// </summary>
        [FieldDescription("修改网点主键", false)]
        public string ModifiedSiteId { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public static string FieldModifiedOn = "ModifiedOn";

        /// <summary>
        /// 修改时间
        /// </summary>
        [FieldDescription("修改时间", false)]
        public DateTime? ModifiedOn { get; set; }

        /// <summary>
        /// 删除标志
        /// </summary>
        public static string FieldDeletionStateCode = "DeletionStateCode";

        /// <summary>
        /// 删除标志
        /// </summary>
        [FieldDescription("删除标志", true)]
        public string DeletionStateCode { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        public static string FieldPrintnumber = "Printnumber";

        /// <summary>
        /// 打印份数
        /// </summary>
        [FieldDescription("打印份数", true)]
        public string Printnumber { get; set; }

        /// <summary>
        /// 已打印次数
        /// </summary>
        public static string FieldPrintcount = "Printcount";

        /// <summary>
        /// 已打印次数
        /// </summary>
        [FieldDescription("已打印次数", true)]
        public string Printcount { get; set; }

        #region protected override BaseEntity GetFrom(IDataRow dr) 从数据行读取实体
        /// <summary>
        /// 从数据行读取实体，只读取数据行包含的列
        /// </summary>
        /// <param name="dr">数据行</param>
        protected override BaseEntity GetFrom(IDataRow dr)
        {
            if (dr.ContainsColumn(FieldId))
            {
                Id = BaseBusinessLogic.ConvertToString(dr[FieldId]);
            }
            if (dr.ContainsColumn(FieldDeparturename))
            {
                Departurename = BaseBusinessLogic.ConvertToString(dr[FieldDeparturename]);
            }
            if (dr.ContainsColumn(FieldDeparturecode))
            {
                Departurecode = BaseBusinessLogic.ConvertToString(dr[FieldDeparturecode]);
            }
            if (dr.ContainsColumn(FieldDestinationtransfercenter))
            {
                Destinationtransfercenter = BaseBusinessLogic.ConvertToString(dr[FieldDestinationtransfercenter]);
            }
            if (dr.ContainsColumn(FieldDestinationtransfercentercode))
            {
                Destinationtransfercentercode = BaseBusinessLogic.ConvertToString(dr[FieldDestinationtransfercentercode]);
            }
            if (dr.ContainsColumn(FieldJibao))
            {
                Jibao = BaseBusinessLogic.ConvertToString(dr[FieldJibao]);
            }
            if (dr.ContainsColumn(FieldBagcode))
            {
                Bagcode = BaseBusinessLogic.ConvertToString(dr[FieldBagcode]);
            }
            if (dr.ContainsColumn(FieldJibaocategory))
            {
                Jibaocategory = BaseBusinessLogic.ConvertToString(dr[FieldJibaocategory]);
            }
            if (dr.ContainsColumn(FieldFirstcode))
            {
                Firstcode = BaseBusinessLogic.ConvertToString(dr[FieldFirstcode]);
            }
            if (dr.ContainsColumn(FieldPrintstatus))
            {
                Printstatus = BaseBusinessLogic.ConvertToString(dr[FieldPrintstatus]);
            }
            if (dr.ContainsColumn(FieldPrinton))
            {
                Printon = BaseBusinessLogic.ConvertToNullableDateTime(dr[FieldPrinton]);
            }
            if (dr.ContainsColumn(FieldRemark))
            {
                Remark = BaseBusinessLogic.ConvertToString(dr[FieldRemark]);
            }
            if (dr.ContainsColumn(FieldCreateUserId))
            {
                CreateUserId = BaseBusinessLogic.ConvertToString(dr[FieldCreateUserId]);
            }
            if (dr.ContainsColumn(FieldCreateUserName))
            {
                CreateUserName = BaseBusinessLogic.ConvertToString(dr[FieldCreateUserName]);
            }
            if (dr.ContainsColumn(FieldCreateSite))
            {
                CreateSite = BaseBusinessLogic.ConvertToString(dr[FieldCreateSite]);
            }
            if (dr.ContainsColumn(FieldCreateSiteId))
            {
                CreateSiteId = BaseBusinessLogic.ConvertToString(dr[FieldCreateSiteId]);
            }
            if (dr.ContainsColumn(FieldCreateOn))
            {
                CreateOn = BaseBusinessLogic.ConvertToNullableDateTime(dr[FieldCreateOn]);
            }
            if (dr.ContainsColumn(FieldModifiedUserId))
            {
                ModifiedUserId = BaseBusinessLogic.ConvertToString(dr[FieldModifiedUserId]);
            }
            if (dr.ContainsColumn(FieldModifiedUserName))
            {
                ModifiedUserName = BaseBusinessLogic.ConvertToString(dr[FieldModifiedUserName]);
            }
            if (dr.ContainsColumn(FieldModifiedSite))
            {
                ModifiedSite = BaseBusinessLogic.ConvertToString(dr[FieldModifiedSite]);
            }
            if (dr.ContainsColumn(FieldModifiedSiteId))
            {
                ModifiedSiteId = BaseBusinessLogic.ConvertToString(dr[FieldModifiedSiteId]);
            }
            if (dr.ContainsColumn(FieldModifiedOn))
            {
                ModifiedOn = BaseBusinessLogic.ConvertToNullableDateTime(dr[FieldModifiedOn]);
            }
            if (dr.ContainsColumn(FieldDeletionStateCode))
            {
                DeletionStateCode = BaseBusinessLogic.ConvertToString(dr[FieldDeletionStateCode]);
            }
            if (dr.ContainsColumn(FieldPrintnumber))
            {
                Printnumber = BaseBusinessLogic.ConvertToString(dr[FieldPrintnumber]);
            }
            if (dr.ContainsColumn(FieldPrintcount))
            {
                Printcount = BaseBusinessLogic.ConvertToString(dr[FieldPrintcount]);
            }
            GetFromExpand(dr);
            return this;
        }
        #endregion
    }
}
