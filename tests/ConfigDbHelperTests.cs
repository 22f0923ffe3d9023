using System;
using DotNet.Utilities;
using MINOVIO.PrintMan.Utilities;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 本地数据库（Config.DbHelper）的读写
    /// </summary>
    public class ConfigDbHelperTests
    {
        [Fact]
        public void DbHelper_WritesAndReadsRowWithParameter()
        {
            var dbHelper = Config.DbHelper;
            Assert.Equal(CurrentDbType.SQLite, dbHelper.CurrentDbType);
            var table = "T" + Guid.NewGuid().ToString("N");
            dbHelper.ExecuteNonQuery("CREATE TABLE " + table + " (Id INTEGER PRIMARY KEY, Name TEXT)");
            dbHelper.ExecuteNonQuery("INSERT INTO " + table + " (Name) VALUES (" + dbHelper.GetParameter("Name") + ")",
                new[] { dbHelper.MakeParameter("Name", "张三's") });
            var dt = dbHelper.Fill("SELECT Name FROM " + table + " WHERE Name = " + dbHelper.GetParameter("Name"),
                new[] { dbHelper.MakeParameter("Name", "张三's") });
            Assert.Equal("张三's", dt.Rows[0]["Name"]);
            Assert.True(System.IO.File.Exists(((SqLiteHelper)dbHelper).FileName));
        }

        [Fact]
        public void DbHelper_BadSqlThrowsDbException()
        {
            Assert.ThrowsAny<System.Data.Common.DbException>(() => Config.DbHelper.Fill("SELECT * FROM NoSuchTable"));
        }
    }
}
