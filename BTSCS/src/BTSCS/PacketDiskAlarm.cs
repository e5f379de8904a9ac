/*
 * Carries a disk alarm as two UInt32 values, the alarm threshold and the current disk space,
 * placed between the shared head and tail; unlike most packets here it writes no device-type byte.
 */
using Network;
using System;
using System.Collections.Generic;

namespace BTSCS
{
    public class PacketDiskAlarm : PacketRespEx
    {
        UInt32 _alarmSpace;  //磁盘报警空间(M)
        UInt32 _currSpace;  //当前磁盘空间

        public UInt32 AlarmSpace
        {
            get { return _alarmSpace; }
            set { _alarmSpace = value; }
        }

        public uint CurrSpace
        {
            get { return _currSpace; }
            set { _currSpace = value; }
        }

        public PacketDiskAlarm()
        {
            CmdEx = PacketCS.CMD_DISK_ALARM;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _alarmSpace, false);
            Packet.EncodeValue(data, _currSpace, false);
            EncodeTail(data);
        }

        /// <summary>
        /// Fields are read in the order Encode writes them, and the return value is the total byte
        /// count consumed, head and tail included, summed from what each helper reports.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = 0;
            iPos += DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _alarmSpace, false);
            iPos += Packet.DecodeValue(data, iPos, ref _currSpace, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
