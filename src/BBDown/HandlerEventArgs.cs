/*
 * Event arguments carrying one SCModel, set by the constructor and read or replaced through the
 * data property.
 */
using System;
using BBCore.TongXin;

namespace BBDown
{
    public class HandlerEventArgs : EventArgs
    {
        SCModel _data;
        public HandlerEventArgs(SCModel _data)
        {
            this.data = _data;
        }

        public SCModel data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
