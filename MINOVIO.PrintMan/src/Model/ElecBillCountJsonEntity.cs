namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// Remaining electronic waybill count. counter stays null if absent.
    /// </summary>
    public class ElecBillCountJsonEntity
    {
        /// <summary>
        /// api返回结果 ok 成功 fail 失败，（属性首字母必须小写）
        /// </summary>
        public string result { get; set; }
        /// <summary>
        /// 电子面单剩余对象
        /// </summary>
        public ElecBillCountJsonEntityJsonTypes.Counter counter { get; set; }
    }
}
