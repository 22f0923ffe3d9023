namespace Scan.Business
{
    /// <summary>
    /// Reply of a parcel-intercept check. A new instance reads RespCode as empty, never null, and
    /// Data as false, so an unfilled reply means "do not stop".
    /// </summary>
    public class InterceptEntity
    {
        private string _respCode;

        /// <summary>
        /// True means the scanned shipment is to be stopped; defaults to false.
        /// </summary>
        private bool _data;

        //返回代码.
        public string RespCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._respCode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._respCode = value;
            }
        }

        //拦截结果.
        public bool Data
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._data;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._data = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InterceptEntity()
        {
            // Starts empty rather than null so callers can compare or print the code before any
            // reply is set.
            _respCode = string.Empty;
        }
    }
}
