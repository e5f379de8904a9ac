/*
 * Request with only a head and a tail, used as the base for body-less requests such as the
 * heartbeat and the serial query.
 */
using System.Collections.Generic;

namespace UPGRADE_GARVIMEX
{
    public class PacketSendEmpty : PacketSend
    {
        override public void Encode(List<byte> data)
        {
            // Head
            base.EncodeHead(data);

            // Tail
            EncodeTail(data);
        }

        /// <summary>
        /// Returns the consumed length, or the negative tail result unchanged.
        /// </summary>
        override public int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);

            int iTail = DecodeTail(data, iPos);
            if (iTail < 0)
            {
                return iTail;
            }
            iPos += iTail;

            return iPos;
        }
    }
}
