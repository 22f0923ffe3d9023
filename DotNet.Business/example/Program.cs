using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotNet.Business.MINOVIO;
using DotNet.Utilities;
using MINOVIO.Print.Model;

namespace DotNet.Business.Example
{
    /// <summary>
    /// 例子：集包签打印记录（MinovioPrintdateJiBaoManager）建在自己的 SQLite 库上：给一个集包代码添加几次打印，
    /// 列出一段日期里的记录，更新一条，删除一条，打印每一步的回答
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 用法：DotNet.Business.Example.exe 库文件 集包代码 目的转运中心代码 [开始日期 结束日期]
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("用法：DotNet.Business.Example.exe 库文件 集包代码 目的转运中心代码 [开始日期 结束日期]");
                return 2;
            }
            string code = args[1], dest = args[2];
            DateTime from = args.Length > 3 ? DateTime.Parse(args[3]) : DateTime.Today;
            DateTime to = args.Length > 4 ? DateTime.Parse(args[4]) : DateTime.Today.AddDays(1);

            IDbHelper dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + args[0]);
            foreach (var sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MINOVIO.PrintBill.sql")).Split(';'))
            {
                if (!string.IsNullOrWhiteSpace(sql))
                {
                    dbHelper.ExecuteNonQuery(sql);
                }
            }
            // 集包表里没有这个集包时，加一行（集包名称与转运中心名称由代码得来）
            var bagManager = new MinovioBaseJiBaoManager(dbHelper);
            if (bagManager.GetObjectByCode(code, dest) == null)
            {
                dbHelper.ExecuteNonQuery("INSERT INTO MINOVIO_BASE_JIBAO (JiBaoCode, JiBao, JiBaoCategory, TransferCompanyCode, TransferCompany) VALUES (@Code, @JiBao, '直发', @Dest, @Transfer)",
                    new[] { dbHelper.MakeParameter("Code", code), dbHelper.MakeParameter("JiBao", "集包" + code), dbHelper.MakeParameter("Dest", dest), dbHelper.MakeParameter("Transfer", "转运中心" + dest) });
                Console.WriteLine("集包表：加入 " + code + " → " + dest);
            }
            var bag = bagManager.GetObjectByCode(code, dest);

            var userInfo = new BaseUserInfo { Id = "1", RealName = "示例", CompanyId = "1", CompanyCode = "001", CompanyName = "示例网点" };
            var manager = new MinovioPrintdateJiBaoManager(dbHelper, userInfo);
            var pair = new List<string> { code + "," + dest };
            Console.WriteLine("打印 2 份：" + manager.AddRange(pair, 2).StatusMessage);
            Console.WriteLine("再打印 3 份：" + manager.AddRange(pair, 3).StatusMessage);
            string id = manager.Add(new MinovioPrintdateJiBaoEntity
            {
                Firstcode = code, Destinationtransfercentercode = dest, Jibao = bag.JiBao, Destinationtransfercenter = bag.TransferCompany, Printnumber = "1", Printcount = "0", DeletionStateCode = "0",
                Printstatus = PrintStatus.UnGetBagCode.ToDescription(), Remark = "补打"
            });
            Console.WriteLine("补打 1 份，另记一条：" + id);

            var list = manager.GetList<MinovioPrintdateJiBaoEntity>(new Dictionary<string, object> { { MinovioPrintdateJiBaoEntity.FieldFirstcode, code } })
                .Where(e => e.CreateOn >= from && e.CreateOn < to).ToList();
            Console.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm} 到 {1:yyyy-MM-dd HH:mm} 的打印记录 {2} 条：", from, to, list.Count));
            foreach (var e in list)
            {
                Console.WriteLine(string.Format("  {0} {1} → {2} 份数 {3} 已打 {4} 袋号 {5} {6} {7:yyyy-MM-dd HH:mm:ss} {8}",
                    e.Id, e.Jibao, e.Destinationtransfercenter, e.Printnumber, e.Printcount, e.Bagcode, e.Printstatus, e.CreateOn, e.Remark));
            }

            var entity = manager.GetObject(id);
            entity.Bagcode = "B" + code;
            entity.Printcount = "1";
            entity.Printon = DateTime.Now;
            Console.WriteLine("更新 " + id + "（袋号 " + entity.Bagcode + "）：" + manager.Update(entity) + " 条");
            Console.WriteLine("删除 " + id + "：" + manager.Delete(new KeyValuePair<string, object>(MinovioPrintdateJiBaoEntity.FieldId, id)) + " 条");
            Console.WriteLine("剩下 " + manager.GetList<MinovioPrintdateJiBaoEntity>(new Dictionary<string, object> { { MinovioPrintdateJiBaoEntity.FieldFirstcode, code } }).Count + " 条");
            return 0;
        }
    }
}
