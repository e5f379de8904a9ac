/*
 * Holds a reference to a BMS write signal (bus, send index, signal name and edit source) that a
 * condition step can carry. Encode and Decode move only bus, index and source, in the same order,
 * as a 4-byte record. The name travels only through Clone's serialization.
 */
using System;
using System.Collections.Generic;


namespace Common
{
    [Serializable]
    public class BmsTriggerSendSignal
    {
        /// <summary>
        /// Stored as a single byte in the record. Cnd_BMS is an alias of Cnd_If, so both are 0.
        /// </summary>
        public enum SrcType : byte
        {
            Cnd_If = 0,     //IF-DBC触发的下发指令
            Cnd_GARRAVEX = 1,    //GARRAVEX_Rx_Condition_Signal_Eidit
            Cnd_SMBUS = 2,  //SMBUS_MSG_RX_CD_SIGNAL_EDIT
            Cnd_BMS = Cnd_If,
        }

        private byte _bmsBusID = 0;     //0,1,...对应BMS1,BMS2,...
        private ushort _sendIndex = 0;  //从0开始
        private string _signalName = string.Empty;
        private SrcType _editSrc = SrcType.Cnd_If;

        public byte BmsBusID { get { return _bmsBusID; } set { _bmsBusID = value; } }

        public ushort SendIndex { get { return _sendIndex; } set { _sendIndex = value; } }

        public string SignalName { get { return _signalName; } set { _signalName = value; } }

        public SrcType EditSrc { get { return _editSrc; } set { _editSrc = value; } }

        /// <summary>
        /// True when the name is null, empty or whitespace, whatever the bus, index or source hold.
        /// </summary>
        public bool IsEmpty { get { if (string.IsNullOrWhiteSpace(SignalName)) return true; else return false; } }

        public BmsTriggerSendSignal Clone()
        {
            return Serializer.CloneObject<BmsTriggerSendSignal>(this);
        }

        public override string ToString()
        {
            string str = string.Empty;
            if (!string.IsNullOrWhiteSpace(SignalName))
                str += SignalName;
            return str;
        }

        /// <summary>
        /// Reads a bus byte, a 2-byte index and a source byte starting at nBeginPos, and returns
        /// the count consumed (4). SignalName is left unchanged.
        /// </summary>
        public int Decode(List<Byte> listBuf, int nBeginPos)
        {
            int nPos = nBeginPos;
            BmsBusID = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
            SendIndex = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
            EditSrc = (BmsTriggerSendSignal.SrcType)EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
            return nPos - nBeginPos;
        }

        /// <summary>
        /// Appends the same three fields in Decode's order and returns the appended length.
        /// DBCcndStep subtracts this from its 32 payload bytes to size the zero padding.
        /// </summary>
        public int Encode(List<Byte> listBuf)
        {
            int nBegin = listBuf.Count;
            EncodeDecodeBase.EncodeValue(listBuf, BmsBusID);
            EncodeDecodeBase.EncodeValue(listBuf, SendIndex, false);
            EncodeDecodeBase.EncodeValue(listBuf, (byte)EditSrc);
            return listBuf.Count - nBegin;
        }
    }

}
