using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotNet.Business;
using DotNet.Utilities;
using MINOVIO.Print.Model;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 集包签打印记录（MinovioPrintdateJiBaoManager）在临时 SQLite 库上的读写，表结构来自主程序的 SQL 脚本
    /// </summary>
    public class BusinessTests : IDisposable
    {
        private readonly string fileName = Path.Combine(Path.GetTempPath(), "jibao" + Guid.NewGuid().ToString("N") + ".db");
        private readonly IDbHelper dbHelper;

        public BusinessTests()
        {
            dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + fileName);
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "MINOVIO.PrintMan", "DataBase", "MINOVIO.PrintBill.sql")))
            {
                folder = folder.Parent;
            }
            foreach (var sql in File.ReadAllText(Path.Combine(folder.FullName, "MINOVIO.PrintMan", "DataBase", "MINOVIO.PrintBill.sql")).Split(';'))
            {
                if (!string.IsNullOrWhiteSpace(sql))
                {
                    dbHelper.ExecuteNonQuery(sql);
                }
            }
            BaseSystemInfo.BusinessDbType = CurrentDbType.SQLite;
            BaseSystemInfo.BusinessDbConnection = "Data Source=" + fileName;
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "U1", RealName = "张三", CompanyId = "C1", CompanyCode = "021", CompanyName = "上海网点" };
            foreach (var code in new[] { "F1", "F2" })
            {
                dbHelper.ExecuteNonQuery("INSERT INTO MINOVIO_BASE_JIBAO (JiBaoCode, JiBao, JiBaoCategory, TransferCompanyCode, TransferCompany) VALUES (@Code, '集包' || @Code, '直发', 'D1', '北京转运中心')",
                    new[] { dbHelper.MakeParameter("Code", code) });
            }
        }

        public void Dispose()
        {
            File.Delete(fileName);
        }

        [Fact]
        public void Manager_AddGetUpdateWithLogAddRangeDelete()
        {
            var manager = new MinovioPrintdateJiBaoManager();
            Assert.Equal("7", manager.Add(new MinovioPrintdateJiBaoEntity { Id = "7", Firstcode = "F0", Destinationtransfercentercode = "D0", Printnumber = "1" }));
            var oldEntity = manager.GetObject(7);
            Assert.Equal("F0", oldEntity.Firstcode);
            Assert.Equal("U1", oldEntity.CreateUserId);
            Assert.NotNull(oldEntity.CreateOn);

            var newEntity = manager.GetObject("7");
            newEntity.Bagcode = "B7";
            Assert.Equal(1, manager.Update(newEntity));
            manager.UpdateEntityLog(newEntity, oldEntity);
            Assert.Equal("7", manager.GetObjectByBagCode("B7").Id);
            var log = dbHelper.Fill("SELECT * FROM MINOVIO_PRINTDATE_JIBAO_LOG");
            Assert.Equal(1, log.Rows.Count);
            Assert.Equal("BAGCODE", log.Rows[0]["ColumnCode"]);
            Assert.Equal("袋号", log.Rows[0]["ColumnDescription"]);
            Assert.Equal("B7", log.Rows[0]["NewValue"]);
            Assert.Equal("7", log.Rows[0]["RecordKey"]);
            Assert.Equal("张三", log.Rows[0]["CreateBy"]);

            // 第一次新建记录，第二次在未取袋号的记录上累加份数
            Assert.Equal("保存成功1条，失败0条。", manager.AddRange(new List<string> { "F1,D1" }, 2).StatusMessage);
            Assert.True(manager.AddRange(new List<string> { "F1,D1" }, 3).Status);
            var range = manager.GetObject("F1", "D1");
            Assert.Equal("5", range.Printnumber);
            Assert.Equal("上海网点", range.Departurename);
            Assert.Equal("集包F1", range.Jibao);
            Assert.Equal("北京转运中心", range.Destinationtransfercenter);
            Assert.Equal("未获取袋号", range.Printstatus);

            Assert.Equal(1, manager.Delete(7));
            Assert.Null(manager.GetObject("7"));
        }

        [Fact]
        public void Manager_AddRangeCountsUnknownAndBaggedAsFailed_GetObjectNeedsSingleMatch()
        {
            var manager = new MinovioPrintdateJiBaoManager(new BaseUserInfo { Id = "U2", CompanyName = "杭州网点" });
            var result = manager.AddRange(new List<string> { "F9,D1" }, 1);
            Assert.False(result.Status);
            Assert.Equal("保存失败", result.StatusMessage);

            Assert.Equal("保存成功1条，失败1条。", manager.AddRange(new List<string> { "F9,D1", "F2,D1" }, 1).StatusMessage);
            var entity = manager.GetObject("F2", "D1");
            Assert.Equal("杭州网点", entity.Departurename);
            Assert.Equal("U2", entity.CreateUserId);
            entity.Bagcode = "B2";
            manager.Update(entity);
            Assert.False(manager.AddRange(new List<string> { "F2,D1" }, 1).Status);

            manager.Add(new MinovioPrintdateJiBaoEntity { Firstcode = "F2", Destinationtransfercentercode = "D1" });
            Assert.Null(manager.GetObject("F2", "D1"));

            // 建在自己的库上的管理类：打印记录存进它读集包的库，不进默认的业务库
            BaseSystemInfo.BusinessDbConnection = "Data Source=" + fileName + ".other";
            var own = new MinovioPrintdateJiBaoManager(dbHelper, BaseSystemInfo.UserInfo);
            Assert.Equal("保存成功1条，失败0条。", own.AddRange(new List<string> { "F1,D1" }, 1).StatusMessage);
            Assert.Equal("1", own.GetObject("F1", "D1").Printnumber);
            File.Delete(fileName + ".other");
        }
    }
}
