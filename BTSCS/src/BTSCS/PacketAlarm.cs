/*
 * Defines the alarm messages that carry per-channel alarm records. AlarmChl is one record: a unit
 * ID, a channel ID and an alarm byte, read and written in that order. PacketGetAlarmResp,
 * PacketSetAlarm and PacketSetAlarmResp share one body layout: the head, the inherited _devType, a
 * ushort record count, that many AlarmChl records, then the tail. PacketGetAlarm sets only its
 * command code. Encode and Decode walk the fields in the same order, so a field added to one must
 * be added to the other at the same point.
 */
using System.Collections.Generic;
using Network;

namespace BTSCS
{
    /// <summary>
    /// One channel's alarm entry. It has no head or tail of its own and is only written or read
    /// inside an alarm packet body.
    /// </summary>
    public class AlarmChl
    {
        private byte _unitID;
        private byte _chlID;
        private byte _alarm;

        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        public byte Alarm
        {
            get { return _alarm; }
            set { _alarm = value; }
        }

        /// <summary>
        /// Marks the channel as free of alarm by storing AlarmType.PoVAlarmFree and leaves both IDs
        /// unchanged.
        /// </summary>
        public void FreeAlarm()
        {
            _alarm = (byte)AlarmType.PoVAlarmFree;
        }

        public void Encode(List<byte> data)
        {
            Packet.EncodeValue(data, _unitID);
            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _alarm);
        }

        /// <summary>
        /// Reads the three fields starting at iPos. It returns how many positions were consumed,
        /// not the new offset, so callers add the result to their own cursor.
        /// </summary>
        public int Decode(byte[] data, int iPos)
        {
            int i = iPos;
            i += Packet.DecodeValue(data, i, ref _unitID);
            i += Packet.DecodeValue(data, i, ref _chlID);
            i += Packet.DecodeValue(data, i, ref _alarm);
            return i - iPos;
        }
    }

    /// <summary>
    /// Request with no body of its own; only the command code tells it apart.
    /// </summary>
    public class PacketGetAlarm : PacketSendClientEmpty
    {
        public PacketGetAlarm()
        {
            CmdEx = PacketCS.CMD_GET_ALARM;
        }
    }

    public class PacketGetAlarmResp : PacketRespEx
    {
        private List<AlarmChl> _listChl = new List<AlarmChl>();

        public List<AlarmChl> ListChl
        {
            get { return _listChl; }
            set { _listChl = value; }
        }

        public PacketGetAlarmResp()
        {
            CmdEx = PacketCS.RESP_GET_ALARM;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // The count is cast to ushort, so a list of 65537 records writes a count of 1, and the
            // loop below then encodes only the first record.
            ushort num = (ushort)_listChl.Count;
            Packet.EncodeValue(data, num, false);
            for (int i = 0; i < num; i++)
            {
                _listChl[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            ushort num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num, false);
            // Each decoded record is appended to the existing list, which is not cleared first.
            // Decoding into an object that already holds records keeps the old ones ahead of the
            // new.
            for (int i = 0; i < num; i++)
            {
                AlarmChl info = new AlarmChl();
                iPos += info.Decode(data, iPos);
                ListChl.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            // The result is the offset just past the tail, counted from the start of data.
            return iPos;
        }
    }

    /// <summary>
    /// Same body layout as PacketGetAlarmResp, but sent as a request under CMD_SET_ALARM.
    /// </summary>
    public class PacketSetAlarm : PacketSendEx
    {
        private List<AlarmChl> _listChl = new List<AlarmChl>();

        public List<AlarmChl> ListChl
        {
            get { return _listChl; }
            set { _listChl = value; }
        }

        public PacketSetAlarm()
        {
            CmdEx = PacketCS.CMD_SET_ALARM;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            ushort num = (ushort)_listChl.Count;
            Packet.EncodeValue(data, num, false);
            for (int i = 0; i < num; i++)
            {
                _listChl[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            ushort num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num, false);
            for (int i = 0; i < num; i++)
            {
                AlarmChl info = new AlarmChl();
                iPos += info.Decode(data, iPos);
                ListChl.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Replies to a set request with the same record list layout.
    /// </summary>
    public class PacketSetAlarmResp : PacketRespEx
    {
        private List<AlarmChl> _listChl = new List<AlarmChl>();

        public List<AlarmChl> ListChl
        {
            get { return _listChl; }
            set { _listChl = value; }
        }

        public PacketSetAlarmResp()
        {
            CmdEx = PacketCS.RESP_SET_ALARM;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            ushort num = (ushort)_listChl.Count;
            Packet.EncodeValue(data, num, false);
            for (int i = 0; i < num; i++)
            {
                _listChl[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            ushort num = 0;
            iPos += Packet.DecodeValue(data, iPos, ref num, false);
            for (int i = 0; i < num; i++)
            {
                AlarmChl info = new AlarmChl();
                iPos += info.Decode(data, iPos);
                ListChl.Add(info);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
