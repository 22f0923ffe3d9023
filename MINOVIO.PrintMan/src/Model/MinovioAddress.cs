namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 地址（流向、始发，收件人、发件人）
    /// </summary>
    public class MinovioAddress
    {
    }
}
