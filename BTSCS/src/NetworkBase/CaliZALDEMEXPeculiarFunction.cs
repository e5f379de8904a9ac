/*
 * Asks which optional features the device supports and unpacks the answer. The request reuses
 * CaliZALDEMEXCommonGetValue under command 79. The reply's Decode reads a result byte and then
 * three flag bytes, and each bool property tests one bit of those bytes, counting bit 0 as the
 * lowest. The raw bytes stay available through Bit1, Bit2 and Bit3.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXPeculiarFunction : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXPeculiarFunction()
        {
            _zaldemexCmdID = 79;
        }
    }
    public class CaliZALDEMEXPeculiarFunctionResp : CaliZALDEMEXPacketResp
    {

        /// <summary>
        /// 1为支持为1， 0：为不支持
        /// </summary>
        public const byte Able = 1; //支持

        /// <summary>
        /// These are set only by Decode; before a decode they are 0, so every flag reads false.
        /// </summary>
        private byte bit1;
        private byte bit2;
        private byte bit3;

        //机制支持多路，工装支持多路检测（指数据下位机需要）， 20160829
        /// <summary>
        /// 工装支持多路检测
        /// </summary>
        public bool MutiChlTool
        {
            // For example, bit1 = 0x05 (binary 101) makes this true, HighPrecision (bit 1) false
            // and ParallelHardWare (bit 2) true.
            get { return (bit1 & 0x01) == 1; }
        }

        /// <summary>
        /// 高精度软件设置支持
        /// </summary>
        public bool HighPrecision
        {
            // >> binds tighter than &, so this evaluates as (bit1 >> 1) & 1.
            get { return (bit1 >> 0x01 & 0x01) == 1; }
        }

        /// <summary>
        /// 是否硬件并联
        /// </summary>
        public bool ParallelHardWare
        {
            get { return (bit1 >> 0x02 & 0x01) == 1; }
        }

        /// <summary>
        /// 恒压源是否CC，命令传递控制
        /// </summary>
        public bool SpecVoltSource
        {
            get { return (bit1 >> 0x03 & 0x01) == 1; }
        }

        /// <summary>
        /// “高精度”支持反校准帧
        /// </summary>
        public bool HighPrecision_24
        {
            get { return (bit1 >> 0x04 & 0x01) == 1; }
        }

        /// <summary>
        /// 不同档位是否允许使用相同系数
        /// </summary>
        public bool DVCopyCV
        {
            get { return (bit1 >> 0x05 & 0x01) == 1; }
        }

        /// <summary>
        /// 工装板放电档位使用充电档位系数
        /// </summary>
        public bool DCCopyCC
        {
            // Bit 7 of bit1 has no property of its own; read it through Bit1.
            get { return (bit1 >> 0x06 & 0x01) == 1; }
        }

        /// <summary>
        /// bit1的整字节
        /// </summary>
        public byte Bit1
        {
            get { return bit1; }
        }

        /// <summary>
        /// 删减小管家数据内容导出
        /// </summary>
        public bool ReducedZaldemexDateContent
        {
            // From bit2 the properties use bits 0, 2, 4, 5, 6 and 7; bits 1 and 3 are reachable
            // only through Bit2.
            get { return (bit2 >> 0x00 & 0x01) == 1; }
        }

        /// <summary>
        /// 高精度第四帧，支持兼容精度
        /// </summary>
        public bool HighPrecision_24_CompatibilityPrecision
        {
            get { return (bit2 >> 0x02 & 0x01) == 1; }
        }

        /// <summary>
        /// 支持反校准上位机状态
        /// </summary>
        public bool SupportReverseCalibration
        {
            get { return (bit2 >> 0x04 & 0x01) == 1; }
        }

        /// <summary>
        /// 反校准允许和禁用
        /// </summary>
        public bool ReverseCalibrationStatus
        {
            get { return (bit2 >> 0x05 & 0x01) == 1; }
        }

        /// <summary>
        /// EE数据通讯状态,速率9600,脉冲宽度100us
        /// </summary>
        public bool EEStatus
        {
            get { return (bit2 >> 0x06 & 0x01) == 1; }
        }

        /// <summary>
        /// E2检验开关
        /// </summary>
        public bool SupportEECheck
        {
            get { return (bit2 >> 0x07 & 0x01) == 1; }
        }

        /// <summary>
        /// bit2的整字节
        /// </summary>
        public byte Bit2
        {
            get { return bit2; }
        }

        /// <summary>
        /// bit3的整字节
        /// </summary>
        public byte Bit3
        {
            get { return bit3; }
        }

        /// <summary>
        /// 使用新的的debug输入框，可以控制 零点校准状态
        /// </summary>
        public bool SupportZeroPointCali
        {
            // Only bit 0 of bit3 has a flag property.
            get { return (bit3 & 0x01) == 1; }
        }

        public CaliZALDEMEXPeculiarFunctionResp()
        {
            _zaldemexCmdID = 207; //CMD ID = 0xCf
        }

        /// <summary>
        /// Emits only the head, the result byte and the CRC.
        /// </summary>
        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            Network.Packet.EncodeValue(data, _result);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int num = DecodeHead(data);
            num += Network.Packet.DecodeValue(data, num, ref _result);
            // The flag bytes follow the result byte in the order bit1, bit2, bit3, and the
            // returned offset points past the third.
            num += Network.Packet.DecodeValue(data, num, ref bit1);
            num += Network.Packet.DecodeValue(data, num, ref bit2);
            num += Network.Packet.DecodeValue(data, num, ref bit3);
            return num;
        }
    }
}
