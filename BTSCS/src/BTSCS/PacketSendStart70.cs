/*
 * Builds and parses the start commands and their responses. PacketSendStart70 sends one 64-bit
 * channel with a step ID, polarity, battery mass as both uint and double, and three fixed-width
 * byte fields. PacketSendStart80 reuses those fields but replaces the single channel with a list
 * of unit/channel pairs, narrows the step ID to one byte and adds a test serial field. The
 * responses narrow in turn: Start70Resp echoes channel and test ID, Start80Resp only device type
 * and guid, and PacketSendTestIDResp returns a list of channel/test ID pairs. In every class,
 * Encode and Decode must list the same fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace BTSCS
{
    // 开始
    public class PacketSendStart70 : PacketSendEx
    {
        public PacketSendStart70()
        {CmdEx = (byte)PacketCS.CMD_SEND_START70;}

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            Packet.EncodeValue(data, _channel, false);
            Packet.EncodeValue(data, _stepID, false);
            Packet.EncodeValue(data, _polarity);
            // Mass is carried twice, as a uint here and as a double at the end, and Decode reads
            // both back from the same positions.
            Packet.EncodeValue(data, _batteryMass, false);
            Packet.EncodeValue(data, _creator, false);
            Packet.EncodeValue(data, _sn, false);
            Packet.EncodeValue(data, _info, false);
            Packet.EncodeValue(data, _batteryMassF);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            // iPos starts after the header, and each DecodeValue adds the bytes it consumed. The
            // value returned is the offset after the tail.
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            iPos += Packet.DecodeValue(data, iPos, ref _channel, false);
            iPos += Packet.DecodeValue(data, iPos, ref _stepID, false);
            iPos += Packet.DecodeValue(data, iPos, ref _polarity);
            iPos += Packet.DecodeValue(data, iPos, ref _batteryMass, false);
            iPos += Packet.DecodeValue(data, iPos, ref _creator, false);
            iPos += Packet.DecodeValue(data, iPos, ref _sn, false);
            iPos += Packet.DecodeValue(data, iPos, ref _info, false);
            iPos += Packet.DecodeValue(data, iPos, ref _batteryMassF);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        #region vars
        ulong _channel;
        protected ushort _stepID;
        protected byte _polarity;
        protected uint _batteryMass;
        protected double _batteryMassF;
        /// <summary>
        /// The three byte fields start at 60, 90 and 100 bytes, and the setters below keep them at
        /// those sizes, so their width on the wire stays fixed.
        /// </summary>
        protected byte[] _creator = new byte[60];
        protected byte[] _sn = new byte[90];
        protected byte[] _info = new byte[100];

        public ulong ChannelID { get { return _channel; } set { _channel = value; } }
        public ushort StepID { get { return _stepID; } set { _stepID = value; } }
        public byte Polarity { get { return _polarity; } set { _polarity = value; } }
        public uint BatteryMass { get { return _batteryMass; } set { _batteryMass = value; } }
        public double BatteryMassF { get { return _batteryMassF; } set { _batteryMassF = value; } }
        public byte[] Creator 
        { 
            // The getter hands out the internal array itself. Writing into it changes what Encode
            // sends without going through the length-limiting setter.
            get { return _creator; } 
            set 
            { 
                // Each set uses a fresh zeroed buffer, so longer input is cut to 60 bytes and
                // shorter input is zero-padded; 10 bytes in leaves 50 trailing zeros. The value
                // must not be null, since its Length is read.
                _creator = new byte[60];
                Array.Copy(value, 0, _creator, 0, Math.Min(value.Length, 60));
            } 
        }
        public byte[] SN 
        { 
            get { return _sn; } 
            set 
            { 
                // Same fixed-width copy, at 90 bytes.
                _sn = new byte[90];
                Array.Copy(value, 0, _sn, 0, Math.Min(value.Length, 90));
            } 
        }
        public byte[] Info 
        { 
            get { return _info; } 
            set 
            {
                // Same fixed-width copy, at 100 bytes.
                _info = new byte[100];
                Array.Copy(value, 0, _info, 0, Math.Min(value.Length, 100)); 
            } 
        }
        #endregion
    }
    // 开始响应
    public class PacketSendStart70Resp : PacketRespEx
    {
        public PacketSendStart70Resp()
        { CmdEx = PacketCS.RESP_SEND_START70; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            Packet.EncodeValue(data, _channel, false);
            // The test ID goes out as a single byte.
            Packet.EncodeValue(data, _testID);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            iPos += Packet.DecodeValue(data, iPos, ref _channel, false);
            iPos += Packet.DecodeValue(data, iPos, ref _testID);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        #region vars
        ulong _channel;
        byte _testID;

        public ulong ChannelID { get { return _channel; } set { _channel = value; } }
        public byte TestID { get { return _testID; } set { _testID = value; } }
        #endregion
    }

    // 开始
    public class PacketSendStart80 : PacketSendStart70
    {
        /// <summary>
        /// The base constructor sets the Start70 command code first; this assignment replaces it.
        /// </summary>
        public PacketSendStart80()
        { CmdEx = (byte)PacketCS.CMD_SEND_START80; }

        /// <summary>
        /// Replaces the base layout rather than extending it. EncodeHead is called directly, and
        /// the channel list takes the place of the inherited 64-bit channel, which is not written.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            // Looping to nSize instead of the list count keeps the one-byte count equal to the
            // number of entries written. For example, 300 entries give a count of 44, and only 44
            // entries go out.
            byte nSize = (byte)_listStartChl.Count;
            Packet.EncodeValue(data, nSize);
            for (int i = 0; i < nSize; i++)
            {
                // 多包使用相同联机号
                Packet.EncodeValue(data, _listStartChl[i].btUnitID);
                Packet.EncodeValue(data, _listStartChl[i].nChlID, false);
            }
            // The inherited ushort step ID is narrowed to one byte, so 300 goes out as 44. Decode
            // widens the byte back into _stepID.
            Packet.EncodeValue(data, (byte)_stepID);
            Packet.EncodeValue(data, _polarity);
            Packet.EncodeValue(data, _batteryMass, false);
            Packet.EncodeValue(data, _creator, false);
            Packet.EncodeValue(data, _sn, false);
            Packet.EncodeValue(data, _info, false);
            // The test serial sits after info and before the double mass, a position the Start70
            // layout does not have.
            Packet.EncodeValue(data, _testSn, false);
            Packet.EncodeValue(data, _batteryMassF);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            byte nSize = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nSize);
            for (int i = 0; i < nSize; i++)
            {
                // Entries reuse the pair type from PacketSendStep80, so both packets share one
                // list element shape.
                PacketSendStep80.StartChl chl = new PacketSendStep80.StartChl();
                iPos += Packet.DecodeValue(data, iPos, ref chl.btUnitID);
                iPos += Packet.DecodeValue(data, iPos, ref chl.nChlID, false);
                _listStartChl.Add(chl);
            }
            byte btStepID = 0;
            iPos += Packet.DecodeValue(data, iPos, ref btStepID);
            _stepID = btStepID;
            iPos += Packet.DecodeValue(data, iPos, ref _polarity);
            iPos += Packet.DecodeValue(data, iPos, ref _batteryMass, false);
            iPos += Packet.DecodeValue(data, iPos, ref _creator, false);
            iPos += Packet.DecodeValue(data, iPos, ref _sn, false);
            iPos += Packet.DecodeValue(data, iPos, ref _info, false);
            iPos += Packet.DecodeValue(data, iPos, ref _testSn, false);
            iPos += Packet.DecodeValue(data, iPos, ref _batteryMassF);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        #region vars
        protected byte[] _testSn = new byte[90];
        List<PacketSendStep80.StartChl> _listStartChl = new List<PacketSendStep80.StartChl>();

        public byte[] TestSN
        {
            get { return _testSn; }
            set
            {
                _testSn = new byte[90];
                Array.Copy(value, 0, _testSn, 0, Math.Min(value.Length, 90));
            }
        }
        public List<PacketSendStep80.StartChl> ListStartChl
        {
            get { return _listStartChl; }
            set { _listStartChl = value; }
        }
        #endregion
    }
    // 开始响应80
    public class PacketSendStart80Resp : PacketSendStart70Resp
    {
        /// <summary>
        /// The Start70Resp constructor runs first; this assignment replaces its command code.
        /// </summary>
        public PacketSendStart80Resp()
        { CmdEx = PacketCS.RESP_SEND_START80; }

        /// <summary>
        /// The channel and test ID fields are inherited but not written; this response holds only
        /// the device type and guid.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _guid, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    // 联机号响应
    public class PacketSendTestIDResp : PacketSendStart70Resp
    {
        /// <summary>
        /// One result entry: a byte channel followed by a uint test ID.
        /// </summary>
        public class ChlTestID
        {
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _chlID);
                Packet.EncodeValue(data, _testID, false);
            }

            /// <summary>
            /// Like ChlMap.Decode, this returns the bytes consumed (pos - iPos) for the caller to
            /// add to its offset.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int pos = iPos;
                pos += Packet.DecodeValue(data, pos, ref _chlID);
                pos += Packet.DecodeValue(data, pos, ref _testID, false);
                return pos - iPos;
            }

            #region vars
            byte _chlID;
            uint _testID;

            public byte ChlID { get { return _chlID; } set { _chlID = value; } }
            public uint TestID { get { return _testID; } set { _testID = value; } }
            #endregion
        }

        public PacketSendTestIDResp()
        { CmdEx = PacketCS.RESP_START_TESTID; }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            // _devID and _unitID come from the base classes and are written as plain values before
            // the count.
            Packet.EncodeValue(data, _devID);
            Packet.EncodeValue(data, _unitID);
            // The entry count comes before the guid here, unlike packets where the guid follows
            // the device type. Decode keeps this order, reading the count, then the guid, then the
            // entries.
            byte nSize = (byte)_listTestID.Count;
            Packet.EncodeValue(data, nSize);
            Packet.EncodeValue(data, _guid, false);
            // Bounded by the one-byte nSize, so at most 255 entries are written and the count
            // always matches them.
            for (int i = 0; i < nSize; i++)
            {
                _listTestID[i].Encode(data);
            }
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _devID);
            iPos += Packet.DecodeValue(data, iPos, ref _unitID);
            byte nSize = 0;
            iPos += Packet.DecodeValue(data, iPos, ref nSize);
            iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
            for (int i = 0; i < nSize; i++)
            {
                ChlTestID chl = new ChlTestID();
                iPos += chl.Decode(data, iPos);
                _listTestID.Add(chl);
            }
            iPos += DecodeTail(data, iPos);
            return iPos;
        }

        #region vars
        List<ChlTestID> _listTestID = new List<ChlTestID>();

        public List<ChlTestID> ListTestID
        {
            get { return _listTestID; }
            set { _listTestID = value; }
        }
        #endregion
    }
}
