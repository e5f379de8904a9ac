/*
 * Request and reply for reading one voltage/current sample. The request writes the head, the
 * SampleType byte, the protocol version and the CRC. The reply carries raw 32-bit voltage, current
 * and time values, two 8-byte capacity and energy fields, three bytes for the decimal places of
 * time, capacity and energy, and a final result byte.
 */
namespace NetworkBase
{
    /// <summary>
    /// Requests one sample, command 31. The reply is CaliZALDEMEXGetSampleInfoResp, command 159.
    /// </summary>
    public class CaliZALDEMEXGetSampleInfo : CaliZALDEMEXPacket
    {
        public const byte DefWorkSample = 0x00;
        public const byte DefFreeSample = 0x01;

        public byte SampleType;       // 0---正常工作采样类型  1---空闲采样类型

        public CaliZALDEMEXGetSampleInfo()
            : base()
        {
            _zaldemexCmdID = 31;
            _protocolVer = 0;
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, SampleType);
            // The version goes after the payload and before the CRC.
            EncodeVer(data);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int index = DecodeHead(data);
            index += Network.Packet.DecodeValue(data, index, ref SampleType);
            // DecodeVer returns the new offset itself rather than a byte count, which is why this
            // is a plain assignment and not +=.
            index = DecodeVer(data, index);
            return index;
        }
    }

    /// <summary>
    /// The wire order follows the Encode and Decode calls below, and _result comes last, unlike
    /// CaliZALDEMEXGetFixInfoResp, where it follows the head.
    /// </summary>
    public class CaliZALDEMEXGetSampleInfoResp : CaliZALDEMEXPacketResp
    {
        public uint VolValue;         // 电压采样值
        public uint CurValue;          // 电流采样值

        public uint Time;           // 时间
        public byte[] Capacity;     // 容量
        public byte[] Energy;       // 能量

        public byte TimeRoundOff;       // 时间的小数点后的位数
        public byte CapacityRoundOff;   // 容量的小数点后的位数
        public byte EnergyRoundOff;     // 能量的小数点后的位数

        public CaliZALDEMEXGetSampleInfoResp()
        {
            _zaldemexCmdID = 159;
            // Decode passes these 8-byte arrays by ref and does not reallocate them first.
            Capacity = new byte[8];
            Energy = new byte[8];
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, VolValue, false);
            Network.Packet.EncodeValue(data, CurValue, false);
            Network.Packet.EncodeValue(data, Time, false);
            Network.Packet.EncodeValue(data, Capacity, false);
            Network.Packet.EncodeValue(data, Energy, false);
            Network.Packet.EncodeValue(data, TimeRoundOff);
            Network.Packet.EncodeValue(data, CapacityRoundOff);
            Network.Packet.EncodeValue(data, EnergyRoundOff);
            Network.Packet.EncodeValue(data, _result);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int index = DecodeHead(data);
            // The fixed body after the head is 4 + 4 + 4 + 8 + 8 + 1 + 1 + 1 + 1 = 32 bytes, so
            // the result is the head offset plus 32.
            index += Network.Packet.DecodeValue(data, index, ref VolValue, false);
            index += Network.Packet.DecodeValue(data, index, ref CurValue, false);
            index += Network.Packet.DecodeValue(data, index, ref Time, false);
            index += Network.Packet.DecodeValue(data, index, ref Capacity, false);
            index += Network.Packet.DecodeValue(data, index, ref Energy, false);
            index += Network.Packet.DecodeValue(data, index, ref TimeRoundOff);
            index += Network.Packet.DecodeValue(data, index, ref CapacityRoundOff);
            index += Network.Packet.DecodeValue(data, index, ref EnergyRoundOff);
            index += Network.Packet.DecodeValue(data, index, ref _result);
            return index;
        }
    }
}
