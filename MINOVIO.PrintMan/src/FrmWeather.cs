namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 天气
    /// </summary>
    public partial class FrmWeather : BaseForm
    {
    }
}
