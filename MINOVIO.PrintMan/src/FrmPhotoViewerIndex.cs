namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 底单图片
    /// </summary>
    public partial class FrmPhotoViewerIndex : BaseForm
    {
    }
}
