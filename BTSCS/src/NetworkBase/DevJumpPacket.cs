/*
 * Builds and parses the jump command for a device. Decode reads the IP, a step index and the
 * channel list into ListChnl, converting one-based wire numbers to zero-based. Encode writes a
 * reply from ListErrChnl and converts the numbers back. StepIndex is read on decode but is not
 * written by Encode.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace NetworkBase
{
    public class DevJumpPacket : DevPacketFC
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
        /// <summary>
        /// Target step read from the packet; on the wire it sits between the IP and the channel
        /// count.
        /// </summary>
        private Int32 _StepIndex;
        public Int32 StepIndex
        {
            get
            {
                return _StepIndex;
            }
            set
            {
                _StepIndex = value;
            }
        }
        public DevJumpPacket()
        {

            _cmd = Network.PacketDefine.DEV_JUMP;
        }
        public override void Decode(List<byte> data)
        {
            // Skips the two-byte command code, as in the error-clear packet.
            int index = 2/*_cmd*/;
            _ip = Common.EncodeDecodeBase.DecodeInt32(data, ref index, true);
            _StepIndex = Common.EncodeDecodeBase.DecodeInt32(data, ref index);
            _chnlNums = Common.EncodeDecodeBase.DecodeInt16(data, ref index);
            Int16 decode;

            for (int i = 0; i < _chnlNums; i++)
            {
                decode = Common.EncodeDecodeBase.DecodeInt16(data, ref index);
                // E.g. wire channel 5 is stored as 4.
                decode -= 1;
                _ListChnl.Add(decode);
            }
        }
        public override void Encode(List<byte> data)
        {
            // The code field equals the error-channel count; the same count is written again as an
            // Int16 after _chnlNums.
            _code = ListErrChnl.Count();
            Common.EncodeDecodeBase.EncodeValue(data, _cmd);
            Common.EncodeDecodeBase.EncodeValue(data, _code);
            Common.EncodeDecodeBase.EncodeValue(data, _ip, true);
            Common.EncodeDecodeBase.EncodeValue(data, _chnlNums);
            Common.EncodeDecodeBase.EncodeValue(data, (Int16)ListErrChnl.Count());
            foreach (Int16 chnl in ListErrChnl)
            {
                Int16 encode = chnl;
                encode += 1;
                Common.EncodeDecodeBase.EncodeValue(data, encode);
                // Each channel is paired with a fixed Int16 value of 1.
                Common.EncodeDecodeBase.EncodeValue(data, (Int16)1);
            }
        }
    }
}
