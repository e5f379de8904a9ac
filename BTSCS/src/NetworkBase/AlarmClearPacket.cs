/*
 * Builds and parses the error-clear command for a device. Decode reads an incoming packet into
 * ListChnl, while Encode writes the reply from ListErrChnl, so the two directions use separate
 * lists. Channel numbers are one-based on the wire and zero-based in the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace NetworkBase
{
    public class AlarmClearPacket : DevPacketFC
    {
        private List<Int16> _ListChnl = new List<Int16>();
        public List<Int16> ListChnl
        {
            get
            {
                return _ListChnl;
            }
            set
            {
                _ListChnl = value;
            }
        }

        private List<Int16> _ListErrChnl = new List<Int16>();
        public List<Int16> ListErrChnl
        {
            get
            {
                return _ListErrChnl;
            }
            set
            {
                _ListErrChnl = value;
            }
        }
        public AlarmClearPacket()
        {

            _cmd = Network.PacketDefine.ERR_CLEAR;
        }
        public override void Decode(List<byte> data)
        {
            // Starts past the two-byte command code; the IP follows and is decoded with the same
            // flag Encode uses for it.
            int index = 2/*_cmd*/;
            _ip = Common.EncodeDecodeBase.DecodeInt32(data, ref index,true);
            _chnlNums = Common.EncodeDecodeBase.DecodeInt16(data, ref index);
            Int16 decode;

            for (int i = 0; i < _chnlNums; i++)
            {
                decode = Common.EncodeDecodeBase.DecodeInt16(data, ref index);
                // Wire channel 1 becomes list index 0.
                decode -= 1;
                _ListChnl.Add(decode);
            }
        }
        public override void Encode(List<byte> data)
        {
            // The code field carries the number of error channels, e.g. 3 for three channels.
            _code = ListErrChnl.Count();
            Common.EncodeDecodeBase.EncodeValue(data, _cmd);
            Common.EncodeDecodeBase.EncodeValue(data, _code);
            Common.EncodeDecodeBase.EncodeValue(data, _ip, true);
            Common.EncodeDecodeBase.EncodeValue(data, _chnlNums);
            Common.EncodeDecodeBase.EncodeValue(data, (Int16)ListErrChnl.Count());
            foreach (Int16 chnl in ListErrChnl)
            {
                Int16 encode = chnl;
                // Back to one-based numbering; each channel is then followed by a fixed Int16
                // value of 1.
                encode += 1;
                Common.EncodeDecodeBase.EncodeValue(data, encode);
                Common.EncodeDecodeBase.EncodeValue(data, (Int16)1);
            }
        }
    }
}
