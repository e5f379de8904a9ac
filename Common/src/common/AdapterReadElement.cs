/*
 * Wraps a ReadElementBase and adds a protocol type and a PLC index; Name, Unit, LevelIndex,
 * GloIndex and IsHidden read and write straight through to the wrapped item.
 */
using System;

namespace Common
{
    [Serializable]
    public class AdapterReadElement
    {
        /// <summary>
        /// Starts as a Custom-protocol element on the first PLC with a fresh ReadElementBase.
        /// </summary>
        public AdapterReadElement()
        {
            _readItem = new ReadElementBase();
            _plcIndex = 0;
            _protoType = AdapterEnum.ProtocolTypes.Custom;
        }
        private ReadElementBase _readItem = new ReadElementBase();
        /// <summary>
        /// The pass-through properties dereference this object, so assigning null here makes them
        /// throw.
        /// </summary>
        public ReadElementBase ReadItem
        {
            get { return _readItem; }
            set { _readItem = value; }
        }
        public string Name
        {
            get { return _readItem.Name; }
            set { _readItem.Name = value; }
        }
        public string Unit
        {
            get { return _readItem.Unit; }
            set { _readItem.Unit = value; }
        }
        public string LevelIndex
        {
            get { return _readItem.LevelIndex; }
            set { _readItem.LevelIndex = value; }
        }
        public int GloIndex
        {
            get { return _readItem.GloIndex; }
            set { _readItem.GloIndex = value; }
        }
        public bool IsHidden
        {
            get { return _readItem.IsHidden; }
            set { _readItem.IsHidden = value; }
        }

        private AdapterEnum.ProtocolTypes _protoType;
        public AdapterEnum.ProtocolTypes ProtoType
        {
            get { return _protoType; }
            set { _protoType = value; }
        }
        private int _plcIndex;
        public int PlcIndex
        {
            get { return _plcIndex; }
            set { _plcIndex = value; }
        }
        public AdapterReadElement Clone()
        {
            return Serializer.CloneObject<AdapterReadElement>(this);
        }

        /// <summary>
        /// 获取PLC索引
        /// </summary>
        /// <returns></returns>
        public string GetPlcString()
        {
            // PlcIndex is zero-based while the label is one-based: index 0 prints PLC1 and index 2
            // prints PLC3.
            return string.Format("PLC{0}", _plcIndex + 1);
        }
    }
}
