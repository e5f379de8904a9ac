/*
 * Jump command frame with no body. Encode uses the EncodeHead overload that stamps JumpStepID into
 * every header channel's StepID. Decode does not fill JumpStepID; the received steps are found in
 * ListChl[i].StepID.
 */
using System.Collections.Generic;

namespace TALVABEX
{
    public class PacketJump : Packet
    {
        private ushort _jumpStepID;

        public ushort JumpStepID
        {
            get { return _jumpStepID; }
            set { _jumpStepID = value; }
        }

        public PacketJump() {
        Cmd = Cmds.Jump;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data,_jumpStepID);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            pos += DecodeTail(data, pos);

            return pos;
        }
    }
}
