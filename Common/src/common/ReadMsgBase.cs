/*
 * Base shape of a read message: a name and a list of AdapterSignal, both starting empty rather
 * than null, with Clone delegating to Serializer.CloneObject.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class ReadMsgBase
    {
        /// <summary>
        /// 读报文名称
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// 信号数据
        /// </summary>
        public List<AdapterSignal> ListSignal { get { return _listSignal; } set { _listSignal = value; } }

        private string _name = string.Empty;

        /// <summary>
        /// Starting with an empty list lets callers read Count without a null check.
        /// </summary>
        private List<AdapterSignal> _listSignal = new List<AdapterSignal>();

        public ReadMsgBase()
        {
            _name = string.Empty;
            _listSignal = new List<AdapterSignal>();
        }

        public ReadMsgBase Clone()
        {
            return Serializer.CloneObject(this);
        }
    }
}
