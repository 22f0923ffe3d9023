// 替身：华视身份证阅读器（CVR-100U，Windows 上经 termb.dll 从 USB 口读二代身份证）。设备拿不到，
// 放在阅读器上的卡是环境变量 IDCARD_FILE 指定的文本文件（UTF-8），每行“项=值”：姓名、公民身份号码、住址；
// 没有这个变量或文件时，与阅读器上没有卡一样读卡失败。
using System;
using System.IO;
using System.Linq;

namespace HuaShiReader
{
    /// <summary>
    /// 身份证阅读器：打开端口，读卡，取卡上的姓名、身份证号码、住址，关闭端口
    /// </summary>
    public class CardReader
    {
        /// <summary>
        /// 端口是否打开
        /// </summary>
        public bool IsOpen { get; private set; }

        public string Name { get; private set; }
        public string IdCard { get; private set; }
        public string Address { get; private set; }

        /// <summary>
        /// 打开阅读器的端口（USB 口 1001 起）
        /// </summary>
        public bool Open(int port)
        {
            IsOpen = port >= 1001;
            return IsOpen;
        }

        /// <summary>
        /// 读阅读器上的卡：成功时取出卡上的内容，端口没打开或没有卡时返回 false
        /// </summary>
        public bool Read()
        {
            Name = IdCard = Address = null;
            string file = Environment.GetEnvironmentVariable("IDCARD_FILE");
            if (!IsOpen || string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return false;
            }
            var items = File.ReadAllLines(file).Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
            string value;
            Name = items.TryGetValue("姓名", out value) ? value : null;
            IdCard = items.TryGetValue("公民身份号码", out value) ? value : null;
            Address = items.TryGetValue("住址", out value) ? value : null;
            return true;
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        public void Close()
        {
            IsOpen = false;
        }
    }
}
