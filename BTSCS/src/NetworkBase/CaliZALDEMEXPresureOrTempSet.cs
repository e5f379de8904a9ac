/*
 * Frames for the pressure-sensor and temperature-compensation command (78) and its reply (206).
 * The request's Encode builds a frame only for CmdType 2, which sends the type alone, and CmdType
 * 3, which sends the type followed by eight 16-bit offsets. The reply's Decode reads the type and
 * a result byte and, for type 2, fills the eight offsets. The reply derives from the request, so
 * both share the protected fields and the CmdType enum cast.
 */
namespace NetworkBase
{
    /// <summary>
    /// 设置压力传感器、读取和设置温度参数
    /// </summary>
    public class CaliZALDEMEXPresureOrTempSet : CaliZALDEMEXPacket
    {
        /// <summary>
        /// The switches in Encode and Decode compare this raw byte with 0 to 3 directly, not with
        /// the enum.
        /// </summary>
        protected byte _CmdType;
        /// <summary>
        /// No Encode or Decode in this file reads or writes the three sensor floats; they are held
        /// only through their properties.
        /// </summary>
        protected float _SensorRange;
        protected float _SensorOutput;
        protected float _SensorZeroValue;

        /// <summary>
        /// Eight signed 16-bit offsets at two bytes each form a 16-byte block.
        /// </summary>
        protected short _tempOffset1;
        protected short _tempOffset2;
        protected short _tempOffset3;
        protected short _tempOffset4;
        protected short _tempOffset5;
        protected short _tempOffset6;
        protected short _tempOffset7;
        protected short _tempOffset8;

        /// <summary>
        /// 设置压力传感器、读取和设置温度参数
        /// </summary>
        public Common.Milavia.MilaviaEnum.GetOrSetPresureOrTemp CmdType { get { return (Common.Milavia.MilaviaEnum.GetOrSetPresureOrTemp)_CmdType; } set { _CmdType = (byte)value; } }

        /// <summary>
        /// 压力传感器量程,单位（MPa）
        /// </summary>
        public float SensorRange { get { return _SensorRange; } set { _SensorRange = value; } }

        /// <summary>
        /// 压力传感器输出（uV）
        /// </summary>
        public float SensorOutput { get { return _SensorOutput; } set { _SensorOutput = value; } }

        /// <summary>
        /// 压力传感器零点值（ mV ）
        /// </summary>
        public float SensorZeroValue { get { return _SensorZeroValue; } set { _SensorZeroValue = value; } }

        /// <summary>
        /// 温度补偿1
        /// </summary>
        public short tempOffset1 { get { return _tempOffset1; } set { _tempOffset1 = value; } }

        /// <summary>
        /// 温度补偿2
        /// </summary>
        public short tempOffset2 { get { return _tempOffset2; } set { _tempOffset2 = value; } }

        /// <summary>
        /// 温度补偿3
        /// </summary>
        public short tempOffset3 { get { return _tempOffset3; } set { _tempOffset3 = value; } }

        /// <summary>
        /// 温度补偿4
        /// </summary>
        public short tempOffset4 { get { return _tempOffset4; } set { _tempOffset4 = value; } }

        /// <summary>
        /// 温度补偿5
        /// </summary>
        public short tempOffset5 { get { return _tempOffset5; } set { _tempOffset5 = value; } }

        /// <summary>
        /// 温度补偿6
        /// </summary>
        public short tempOffset6 { get { return _tempOffset6; } set { _tempOffset6 = value; } }

        /// <summary>
        /// 温度补偿7
        /// </summary>
        public short tempOffset7 { get { return _tempOffset7; } set { _tempOffset7 = value; } }

        /// <summary>
        /// 温度补偿8
        /// </summary>
        public short tempOffset8 { get { return _tempOffset8; } set { _tempOffset8 = value; } }

        public CaliZALDEMEXPresureOrTempSet()
        {
            _zaldemexCmdID = 78; //CMD ID 0x4E
        }
        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            // The layout depends on _CmdType: data is left untouched for 0, 1 and any value above
            // 3.
            switch (_CmdType)
            {
                case 0x00:
                case 0x01:
                    break;
                case 0x02:
                    {
                        EncodeHead(data);
                        Network.Packet.EncodeValue(data, _CmdType);
                        EncodeCRC(data);
                    }
                    break;
                // The type 3 body is 1 type byte + 8 × 2 offset bytes = 17 bytes between the head
                // and the CRC.
                case 0x03:
                    {
                        EncodeHead(data);
                        Network.Packet.EncodeValue(data, _CmdType);
                        // The offsets are read through the public properties, which return the
                        // same fields that the reply's Decode fills.
                        Network.Packet.EncodeValue(data, tempOffset1, false);
                        Network.Packet.EncodeValue(data, tempOffset2, false);
                        Network.Packet.EncodeValue(data, tempOffset3, false);
                        Network.Packet.EncodeValue(data, tempOffset4, false);
                        Network.Packet.EncodeValue(data, tempOffset5, false);
                        Network.Packet.EncodeValue(data, tempOffset6, false);
                        Network.Packet.EncodeValue(data, tempOffset7, false);
                        Network.Packet.EncodeValue(data, tempOffset8, false);
                        EncodeCRC(data);
                    }
                    break;
            }
        }

        public override int Decode(byte[] data)
        {
            // This request type is never parsed here; Decode returns -1.
            return -1;
        }
    }


    /// <summary>
    /// Inheriting the request's fields puts the decoded offsets in the same properties that callers
    /// read on either type.
    /// </summary>
    public class CaliZALDEMEXPresureOrTempSetResp : CaliZALDEMEXPresureOrTempSet
    {
        /// <summary>
        /// A value of 0x01 makes Decode stop and return -1.
        /// </summary>
        protected byte _result;
        public byte Result { get { return _result; } set { _result = value; } }
        public CaliZALDEMEXPresureOrTempSetResp()
        {
            _zaldemexCmdID = 206;
        }
        /// <summary>
        /// The reply layout is the head, the type byte, the result byte and then, for type 2 only,
        /// the eight offsets.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int num = DecodeHead(data);
            num += Network.Packet.DecodeValue(data, num, ref _CmdType);
            num += Network.Packet.DecodeValue(data, num, ref _result);
            // On 0x01 the offsets keep their previous values, and -1 is returned instead of an
            // offset.
            if (_result == 0x01)
                return -1;
            switch (_CmdType)
            {
                // Type 2 reads 1 + 1 + 16 = 18 bytes after the head; types 0, 1 and 3 stop after
                // the first two bytes.
                case 0x02:
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset1, false);
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset2, false);
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset3, false);
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset4, false);
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset5, false);
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset6, false);
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset7, false);
                    num += Network.Packet.DecodeValue(data, num, ref _tempOffset8, false);
                    break;
                case 0x00:
                    break;
                case 0x01:
                    break;
                case 0x03:
                    break;
            }
            return num;
        }

        /// <summary>
        /// The empty body means this reply adds nothing to data.
        /// </summary>
        public override void Encode(System.Collections.Generic.List<byte> data)
        {
        }
    }

}
