using System;
using System.Collections.Generic;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 地址簿（常用发件人、收件人：BaseUserAddressManager，本地表 PRINT_USER）与系统设置
    /// </summary>
    public class AddressBookTests
    {
        [Fact]
        public void AddressBook_AddGetUpdateDelete()
        {
            Synchronous.Synchronous.BeforeLogOn();
            var manager = new BaseUserAddressManager(BillPrintHelper.DbHelper);
            string name = "张" + Guid.NewGuid().ToString("N").Substring(0, 6);
            manager.Add(new PrintUserEntity { Realname = name, Mobile = "13812345678", Province = "江苏省", City = "苏州市", County = "吴中区", Address = "东吴北路 1 号", IsDefault = "0", Issendorreceive = "1" }, true);

            var entity = manager.GetList<PrintUserEntity>(new KeyValuePair<string, object>(PrintUserEntity.FieldRealname, name))[0];
            Assert.Equal("吴中区", entity.County);
            entity.Address = "东吴北路 2 号";
            Assert.Equal(1, manager.Update(entity));
            Assert.Equal("东吴北路 2 号", manager.GetObject(entity.Id.ToString()).Address);
            Assert.Equal(1, manager.Delete(entity.Id.ToString()));
            Assert.Null(manager.GetObject(entity.Id.ToString()));
        }
    }
}
