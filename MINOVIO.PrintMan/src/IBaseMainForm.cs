namespace MINOVIO.PrintMan
{
    /// <summary>
    /// InitForm is meant to run before InitService, since services may depend on the form being
    /// built.
    /// </summary>
    public interface IBaseMainForm
    {
        /// <summary>
        /// 初始化窗体
        /// </summary>
         void InitForm();

        /// <summary>
        /// 初始化后台服务
        /// </summary>
        void InitService();

        /// <summary>
        /// 打开多页网址
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="sso">是否单点登录</param>
        /// <param name="caption">打开窗体的标题</param>
        /// <param name="systemCode">系统编码</param>
        /// <param name="openNewWebWindow">是否使用新的浏览器窗口 true 使用 false 不使用</param>
        /// <param name="ieOnly">true只能用ie false:所有浏览器都可以</param>
        /// <param name="needVal">是否需要验证，外部参数传进来，不需要验证</param>
        /// <returns></returns>
        bool OpenUrl(string url, bool sso, string caption, string systemCode = null, bool? openNewWebWindow = null, bool ieOnly = false, bool needVal = true,bool childAsTabbled=false);

        /// <summary>
        /// 打开窗体
        /// </summary>
        /// <param name="formName">窗体的类名</param>
        /// <param name="assemblyName">窗体是那个程序集集里面的程序程序集名称</param>
        /// <param name="caption">窗体名称</param>
        /// <param name="systemCode">系统编码  一般为空</param>
        /// <param name="needVal">是否需要验证，外部参数传进来，不需要验证</param>
        /// <returns></returns>
        bool OpenForm(string formName, string assemblyName, string caption, string systemCode = null, bool needVal = true, bool childAsTabbled = false);

        /// <summary>
        /// 菜单发生变化，导致滚动条有问题，发送此方法解决问题
        /// </summary>
        void CheckMenu();

        /// <summary>
        /// 重新登录
        /// </summary>
        void ReLogOn();

        /// <summary>
        /// 刷新窗体
        /// </summary>
        void MaximizedForm();

        /// <summary>
        /// 同步基础数据
        /// </summary>
        void AfterSynchronous();

        
    }
}
