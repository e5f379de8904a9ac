/*
 * Reads or sets the device configuration (command 62) and parses the reply (command 190). There
 * are two payload layouts. The general one sends sample rate, CV/DV interval and channel counts,
 * and widens the channel counts to 16 bits when Type is the tool board (0x03). The meter one sends
 * multimeter ranges, precisions, a 32-bit resistance and a sample type. The request picks the
 * layout from isMeterDev, which the caller sets; the reply infers it from the Type byte it reads.
 * The reply reuses every request field and ends with a result byte where the request has the
 * version.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetDevConfig : CaliZALDEMEXPacket
    {
        /// <summary>
        /// Values for readOrSet.
        /// </summary>
        public const byte DefRead = 0;
        public const byte DefSet = 1;

        /// <summary>
        /// Values for Type. DefTypeTool switches the channel counts to 16 bits, and DefTypeMeter is
        /// the value that makes the reply's Decode switch to the meter layout.
        /// </summary>
        public const byte DefTypeMain = 0x00; // 机型-电芯化成
        public const byte DefTypeMeter = 0x09; // 机型-数字万用表
        public const byte DefTypeTool = 0x03; // 机型-工装板

        public byte readOrSet;       // 读取0 or 设置1
        public byte Type;            // 机型
        public byte SampleRate;      // 采样率 单位KHZ(采样率KHZ=(1/采样间隔S)/1000)
        public byte CVDSupport;      // CV/DV最小采样间隔 单位10毫秒（10毫秒*CVDSupport=实际的采样间隔毫秒）

        public byte LogicChlNum;     // 逻辑路数
        public byte LogicStart;      // 起始逻辑通道
        public byte DesignChlNum;    // 设计通道路数

        /// <summary>
        /// Used instead of LogicChlNum and DesignChlNum when Type is DefTypeTool; at two bytes each
        /// they allow counts up to 65535 rather than 255.
        /// </summary>
        public ushort ToolLogicChlNum;    // 逻辑路数
        public ushort ToolDesignChlNum;   // 设计通道路数

        /// <summary>
        /// Not sent on the wire. The request's Encode and Decode read this flag to choose the
        /// layout, and it does not follow Type by itself.
        /// </summary>
        public bool isMeterDev;                 // 机型是否是万用表  Type==0x09
        public byte MultimeterVoltRange;        // 电压档位  0x0F--10V 0X10--100V 0X11--200V 0X12--500V 0X13--1000V
        public byte MultimeterVoltPrecision;    // 电压档精度  0x04--19999 0x05--199999
        public byte MultimeterCurrRange;        // 电流档位 0x16--10mA 0X17--100mA 0X18--2000mA
        public byte MultimeterCurrPrecision;    // 精度 0x04--19999 0x05--199999
        public uint ResistanceValue;            // 电阻值
        public byte ZALDEMEXSampleType;              // 工作模式类型 0---正常工作采样类型  1---空闲采样类型

        /// <summary>
        /// isMeterDev starts false, so the general layout applies until a caller sets it.
        /// </summary>
        public CaliZALDEMEXSetDevConfig()
        {
            _zaldemexCmdID = 62;
            _protocolVer = 0;
        }

        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            // The general layout after the head is 4 single bytes, then 3 channel bytes, or 5 for
            // the tool board (2 + 1 + 2).
            if (!isMeterDev)
            {
                Network.Packet.EncodeValue(data, readOrSet);
                Network.Packet.EncodeValue(data, Type);
                Network.Packet.EncodeValue(data, SampleRate);
                Network.Packet.EncodeValue(data, CVDSupport);
                // The test is on Type within the general branch, so a tool board always gets
                // 16-bit counts here.
                if (Type == DefTypeTool)
                {
                    Network.Packet.EncodeValue(data, ToolLogicChlNum, false);
                    Network.Packet.EncodeValue(data, LogicStart);
                    Network.Packet.EncodeValue(data, ToolDesignChlNum, false);
                }
                else
                {
                    Network.Packet.EncodeValue(data, LogicChlNum);
                    Network.Packet.EncodeValue(data, LogicStart);
                    Network.Packet.EncodeValue(data, DesignChlNum);
                }
            }
            else
            {
                // The meter layout is 6 single bytes, the 4-byte resistance and the sample type
                // byte, 11 bytes in all.
                Network.Packet.EncodeValue(data, readOrSet);
                Network.Packet.EncodeValue(data, Type);
                Network.Packet.EncodeValue(data, MultimeterVoltRange);
                Network.Packet.EncodeValue(data, MultimeterVoltPrecision);
                Network.Packet.EncodeValue(data, MultimeterCurrRange);
                Network.Packet.EncodeValue(data, MultimeterCurrPrecision);
                Network.Packet.EncodeValue(data, ResistanceValue, false);
                Network.Packet.EncodeValue(data, ZALDEMEXSampleType);
            }
            // In both layouts the frame ends with the version and then the CRC.
            EncodeVer(data);
            EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int index = DecodeHead(data);
            // The layout is chosen from isMeterDev as the caller left it; the decoded Type byte
            // plays no part in that choice.
            if (!isMeterDev)
            {
                index += Network.Packet.DecodeValue(data, index, ref readOrSet);
                index += Network.Packet.DecodeValue(data, index, ref Type);
                index += Network.Packet.DecodeValue(data, index, ref SampleRate);
                index += Network.Packet.DecodeValue(data, index, ref CVDSupport);
                // Type has just been read, so the tool-board check uses the decoded value.
                if (Type == DefTypeTool)
                {
                    index += Network.Packet.DecodeValue(data, index, ref ToolLogicChlNum, false);
                    index += Network.Packet.DecodeValue(data, index, ref LogicStart);
                    index += Network.Packet.DecodeValue(data, index, ref ToolDesignChlNum, false);
                }
                else
                {
                    index += Network.Packet.DecodeValue(data, index, ref LogicChlNum);
                    index += Network.Packet.DecodeValue(data, index, ref LogicStart);
                    index += Network.Packet.DecodeValue(data, index, ref DesignChlNum);
                }
            }
            else
            {
                index += Network.Packet.DecodeValue(data, index, ref readOrSet);
                index += Network.Packet.DecodeValue(data, index, ref Type);
                index += Network.Packet.DecodeValue(data, index, ref MultimeterVoltRange);
                index += Network.Packet.DecodeValue(data, index, ref MultimeterVoltPrecision);
                index += Network.Packet.DecodeValue(data, index, ref MultimeterCurrRange);
                index += Network.Packet.DecodeValue(data, index, ref MultimeterCurrPrecision);
                index += Network.Packet.DecodeValue(data, index, ref ResistanceValue, false);
                index += Network.Packet.DecodeValue(data, index, ref ZALDEMEXSampleType);
            }
            // DecodeVer returns the offset past the version, hence the assignment.
            index = DecodeVer(data, index);
            return index;
        }
    }

    /// <summary>
    /// Reuses the request's fields and layouts; only Decode differs, both in how it picks the
    /// layout and in what closes the frame.
    /// </summary>
    public class CaliZALDEMEXSetDevConfigResp : CaliZALDEMEXSetDevConfig
    {
        /// <summary>
        /// This reply's own result byte, read last by Decode.
        /// </summary>
        private byte _result;
        public byte Result { get { return _result; } set { _result = value; } }

        public CaliZALDEMEXSetDevConfigResp()
        {
            _zaldemexCmdID = 190;
        }
        public override void Encode(System.Collections.Generic.List<byte> data)
        {
            EncodeHead(data);
            if (!isMeterDev)
            {
                Network.Packet.EncodeValue(data, readOrSet);
                Network.Packet.EncodeValue(data, Type);
                Network.Packet.EncodeValue(data, SampleRate);
                Network.Packet.EncodeValue(data, CVDSupport);
                if (Type == DefTypeTool)
                {
                    Network.Packet.EncodeValue(data, ToolLogicChlNum, false);
                    Network.Packet.EncodeValue(data, LogicStart);
                    Network.Packet.EncodeValue(data, ToolDesignChlNum, false);
                }
                else
                {
                    Network.Packet.EncodeValue(data, LogicChlNum);
                    Network.Packet.EncodeValue(data, LogicStart);
                    Network.Packet.EncodeValue(data, DesignChlNum);
                }
            }
            else
            {
                Network.Packet.EncodeValue(data, readOrSet);
                Network.Packet.EncodeValue(data, Type);
                Network.Packet.EncodeValue(data, MultimeterVoltRange);
                Network.Packet.EncodeValue(data, MultimeterVoltPrecision);
                Network.Packet.EncodeValue(data, MultimeterCurrRange);
                Network.Packet.EncodeValue(data, MultimeterCurrPrecision);
                Network.Packet.EncodeValue(data, ResistanceValue, false);
                Network.Packet.EncodeValue(data, ZALDEMEXSampleType);
            }
            EncodeVer(data);
            EncodeCRC(data);
        }
        public override int Decode(byte[] data)
        {
            int index = DecodeHead(data);
            // readOrSet and Type are common to both layouts, so they are read before the layout is
            // chosen.
            index += Network.Packet.DecodeValue(data, index, ref readOrSet);
            index += Network.Packet.DecodeValue(data, index, ref Type);
            // Type 0x09 sets isMeterDev; any other type leaves it as it was, so an earlier setting
            // by the caller or a previous decode still applies.
            if (Type == DefTypeMeter)
            {
                isMeterDev = true;
            }
            // For example, Type 0x03 with isMeterDev false reads 1 + 1 + 2 + 1 + 2 = 7 more bytes,
            // while Type 0x09 reads 4 + 4 + 1 = 9.
            if (!isMeterDev)
            {
                index += Network.Packet.DecodeValue(data, index, ref SampleRate);
                index += Network.Packet.DecodeValue(data, index, ref CVDSupport);
                if (Type == DefTypeTool)
                {
                    index += Network.Packet.DecodeValue(data, index, ref ToolLogicChlNum, false);
                    index += Network.Packet.DecodeValue(data, index, ref LogicStart);
                    index += Network.Packet.DecodeValue(data, index, ref ToolDesignChlNum, false);
                }
                else
                {
                    index += Network.Packet.DecodeValue(data, index, ref LogicChlNum);
                    index += Network.Packet.DecodeValue(data, index, ref LogicStart);
                    index += Network.Packet.DecodeValue(data, index, ref DesignChlNum);
                }
            }
            else
            {
                index += Network.Packet.DecodeValue(data, index, ref MultimeterVoltRange);
                index += Network.Packet.DecodeValue(data, index, ref MultimeterVoltPrecision);
                index += Network.Packet.DecodeValue(data, index, ref MultimeterCurrRange);
                index += Network.Packet.DecodeValue(data, index, ref MultimeterCurrPrecision);
                index += Network.Packet.DecodeValue(data, index, ref ResistanceValue, false);
                index += Network.Packet.DecodeValue(data, index, ref ZALDEMEXSampleType);
            }
            // The result byte sits where the request carries its version; no version is read from
            // the reply.
            index += Network.Packet.DecodeValue(data, index, ref _result);
            return index;
        }
    }

}
