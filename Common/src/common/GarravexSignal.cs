/*
 * Holds one signal's reuse list, its min and max as text and its receiver names on top of
 * SignalBase. It copies itself through Serializer.CloneObject, and the class is marked
 * Serializable for that.
 */
using System;
using System.Collections.Generic;
using Common;

namespace Common
{
    /// <summary>
    /// BCU为以后CAN信号或指令所属的具体设备，在从数据库读取时进行判断
    /// </summary>
    [Serializable]
    public class GarravexSignal : SignalBase
    {
        private List<SignalReuseInfo> _listReuse = new List<SignalReuseInfo>();
        public List<SignalReuseInfo> ListReuse
        {
            get { return _listReuse; }
            set { _listReuse = value; }
        }

        private string _max = string.Empty;
        public string Max
        {
            get { return _max; }
            set { _max = value; }
        }

        private string _min = string.Empty;
        public string Min
        {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// Unlike the other fields this one has no initializer, so ListReceiver is null until a
        /// caller assigns a list.
        /// </summary>
        private List<string> _listReceiver { get; set; }
        public List<string> ListReceiver
        {
            get { return _listReceiver; }
            set { _listReceiver = value; }
        }

        public GarravexSignal()
            : base()
        {

        }
        public GarravexSignal Clone()
        {
            return Serializer.CloneObject<GarravexSignal>(this);
        }
    }
}
