namespace Scan.Business
{
    /// <summary>
    /// Holds a response code and a boolean result behind plain get/set properties with no checks.
    /// </summary>
    public class InterceptEntity
    {
        private string _respCode;

        private bool _data;

        //返回代码.
        public string RespCode
        {
            get
            {
                return this._respCode;
            }
            set
            {
                this._respCode = value;
            }
        }

        //拦截结果.
        public bool Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        public InterceptEntity()
        {
            // A new instance starts with an empty code instead of null, while Data keeps the bool
            // default of false.
            _respCode = string.Empty;
        }
    }
}
