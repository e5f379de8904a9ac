/*
 * Pairs the addressing fields of an auxiliary channel (suffix _Aux) with those of the main channel
 * it is attached to (suffix _Main), all held as plain byte or UInt32 properties. The class is
 * marked serializable and can be copied through Clone. Device type fields start at 129, and the
 * channel type fields start at 2 on the auxiliary side and 1 on the main side.
 */
using System;

namespace Common
{
    /// <summary>
    /// Lets formatter-based serialization write the private backing fields below, including their
    /// default values.
    /// </summary>
    [Serializable()]  //序列化支持
    public class AuxChlMap
    {
        public AuxChlMap()
        {
        }

        ///
        /// 复制对象
        /// 
        public AuxChlMap Clone()
        {
            // Every field is a value type, so the shallow MemberwiseClone gives an independent
            // copy. If it throws, the error is logged and the same instance is returned, so the
            // caller then shares state with the source.
            try
            {
                AuxChlMap obj = (AuxChlMap)this.MemberwiseClone();

                return obj;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("AuxChlMap Clone函数异常:{0}", ex.Message));
                return this;
            }
        }

        private UInt32 _midNuid_Aux = 0;

        public UInt32 MidNuid_Aux
        {
            get { return _midNuid_Aux; }
            set { _midNuid_Aux = value; }
        }

        private byte _unitID_Aux = 0;

        public byte UnitID_Aux
        {
            get { return _unitID_Aux; }
            set { _unitID_Aux = value; }
        }

        private byte _btPhyChlID_Aux = 0;

        public byte BtPhyChlID_Aux
        {
            get { return _btPhyChlID_Aux; }
            set { _btPhyChlID_Aux = value; }
        }

        private byte _btDevType_Aux = 129;

        public byte BtDevType_Aux
        {
            get { return _btDevType_Aux; }
            set { _btDevType_Aux = value; }
        }

        private byte _btChlType_Aux = 2;

        public byte BtChlType_Aux
        {
            get { return _btChlType_Aux; }
            set { _btChlType_Aux = value; }
        }

        private UInt32 _midNuid_Main = 0;

        public UInt32 MidNuid_Main
        {
            get { return _midNuid_Main; }
            set { _midNuid_Main = value; }
        }

        private byte _btunitID_Main = 0;

        public byte BtunitID_Main
        {
            get { return _btunitID_Main; }
            set { _btunitID_Main = value; }
        }

        private byte _btPhyChlID_Main = 0;

        public byte BtPhyChlID_Main
        {
            get { return _btPhyChlID_Main; }
            set { _btPhyChlID_Main = value; }
        }

        /// <summary>
        /// Only the main side has this index; the auxiliary side has no counterpart.
        /// </summary>
        private byte _btAuxChlIndex_Main = 0;

        public byte BtAuxChlIndex_Main
        {
            get { return _btAuxChlIndex_Main; }
            set { _btAuxChlIndex_Main = value; }
        }

        private byte _btDevType_Main = 129;

        public byte BtDevType_Main
        {
            get { return _btDevType_Main; }
            set { _btDevType_Main = value; }
        }

        private byte _btChlType_Main = 1;

        public byte BtChlType_Main
        {
            get { return _btChlType_Main; }
            set { _btChlType_Main = value; }
        }
    }
}
