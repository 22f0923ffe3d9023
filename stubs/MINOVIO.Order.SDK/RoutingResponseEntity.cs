// 替身：代替 MINOVIO 订单平台模型 MINOVIO.Order.Model 里的路由结果（PrintMarkManager 用）。
namespace MINOVIO.Order.Model
{
    /// <summary>
    /// 路由（大头笔）结果
    /// </summary>
    public class RoutingResponseEntity
    {
        /// <summary>
        /// 大头笔
        /// </summary>
        public string PrintMark { get; set; }

        /// <summary>
        /// 集包地
        /// </summary>
        public string JiBao { get; set; }

        /// <summary>
        /// 末端分拨中心
        /// </summary>
        public string LastCenter { get; set; }
    }
}
