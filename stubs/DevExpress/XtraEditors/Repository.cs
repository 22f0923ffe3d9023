// 替身：DevExpress.XtraEditors.Repository（DevExpress 拿不到）：编辑器的 Properties 设置
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public string Name { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem, ISupportInitialize
    {
        public double ZoomAccelerationFactor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
