/*
 * Defines request and response packets for a calibration command set, plus a second family of
 * device command frames; each class turns its public fields into bytes and back. The first family
 * derives from the CaliZALDEMEX packet bases. Its Encode appends the head, the fields in a fixed
 * order, in some classes the EncodeVer block, and then the CRC. Its Decode reads fields in the
 * order it lists them, starting from the index DecodeHead returns, and gives back the offset after
 * the last one. In each request/response pair shown, the response command ID is the request ID
 * plus 0x80 (0x25 and 0xA5, 0x61 and 0xE1). The second family derives from PacketFC: Encode writes
 * the ushort Cmd first, Decode starts reading at offset 2 just past it, and channel indexes are
 * 1-based on the wire but 0-based in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using Network;

namespace NetworkBase
{
    /// <summary>
    /// Response whose only payload is the one-byte _result, placed between the head and the CRC.
    /// </summary>
    public class CaliZALDEMEXGetStartZeroPointResp : CaliZALDEMEXPacketResp
    {
        public CaliZALDEMEXGetStartZeroPointResp()
        {
            _zaldemexCmdID = 0xA0;   // 1
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, this._result); // 2
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            // DecodeHead returns the index just after the head, and DecodeValue returns the number
            // of bytes it consumed, so adding that count makes the return value the offset just
            // past _result.
            iIndex += Packet.DecodeValue(data, iIndex, ref _result);
            return iIndex;
        }
    }

    #region SetChannelShut
    /// <summary>
    /// The request body is laid out by CaliZALDEMEXCommonGetValue; this subclass only chooses the
    /// command ID and sets _protocolVer to 0.
    /// </summary>
    public class CaliZALDEMEXSetChannelShut : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXSetChannelShut()
        {
            _zaldemexCmdID = 0x25;   // 1
            _protocolVer = 0;
        }
    }

    /// <summary>
    /// Pairs with the 0x25 request above; the inherited response layout is used unchanged, and only
    /// the ID is set.
    /// </summary>
    public class CaliZALDEMEXSetChannelShutResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetChannelShutResp()
        {
            _zaldemexCmdID = 0xA5;   // 1
        }
    }
    #endregion // SetChannelShut

    #region AucTestData
    public class CaliZALDEMEXGetAucChannelValue : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXGetAucChannelValue()
        {
            _zaldemexCmdID = 0x26;   // 1
        }
    }

    /// <summary>
    /// Carries one set of channel readings: three four-byte values, the one-byte TimeRoundOff, and
    /// then the result, for 14 payload bytes in all (4+4+4+1+1).
    /// </summary>
    public class CaliZALDEMEXGetAucChannelValueResp : CaliZALDEMEXPacketResp
    {
        public CaliZALDEMEXGetAucChannelValueResp()
        {
            _zaldemexCmdID = 0xA6;   // 1
        }

        public uint VolValue;
        /// <summary>
        /// Declared signed, unlike the voltage and pressure fields, so a decoded value here can be
        /// negative.
        /// </summary>
        public int TempValue;
        public uint PressValue;
        public byte TimeRoundOff;

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);

            Packet.EncodeValue(data, VolValue, false);  // 4
            Packet.EncodeValue(data, TempValue, false);  // 4
            Packet.EncodeValue(data, PressValue, false);  // 4
            Packet.EncodeValue(data, TimeRoundOff); // 1
            // The result byte comes after the measurements, so its offset depends on every field
            // above it; adding or widening a field moves it, and Decode must change in step.
            Packet.EncodeValue(data, _result); // 1


            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            // Each DecodeValue returns the bytes it consumed, so iIndex advances field by field in
            // the same order Encode wrote them. The final value is the offset after _result.
            iIndex += Packet.DecodeValue(data, iIndex, ref VolValue, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref TempValue, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref PressValue, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref TimeRoundOff);
            iIndex += Packet.DecodeValue(data, iIndex, ref _result);
            return iIndex;
        }
    }
    #endregion // AucTestData

    #region GetTemperatureValue
    public class CaliZALDEMEXGetTemperatureValue : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXGetTemperatureValue()
        {
            _zaldemexCmdID = 0x27;   // 1
        }
    }

    /// <summary>
    /// Response carrying the temperature limits: three four-byte unsigned values, the one-byte
    /// TemperatureType, then the result, again 14 payload bytes.
    /// </summary>
    public class CaliZALDEMEXGetTemperatureValueResp : CaliZALDEMEXPacketResp
    {
        public CaliZALDEMEXGetTemperatureValueResp()
        {
            _zaldemexCmdID = 0xA7;   // 1
        }

        public uint MaxTemperatureLimit;
        public uint MinTemperatureLimit;
        public uint TemperaturePrecision;
        public byte TemperatureType;

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);

            Packet.EncodeValue(data, MaxTemperatureLimit, false);  // 4
            Packet.EncodeValue(data, MinTemperatureLimit, false);  // 4
            Packet.EncodeValue(data, TemperaturePrecision, false);  // 4
            Packet.EncodeValue(data, TemperatureType); // 1
            Packet.EncodeValue(data, _result); // 1


            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            // Reads in the same order Encode writes, so the Max, Min and Precision fields must
            // keep that sequence on both sides.
            iIndex += Packet.DecodeValue(data, iIndex, ref MaxTemperatureLimit, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref MinTemperatureLimit, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref TemperaturePrecision, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref TemperatureType);
            iIndex += Packet.DecodeValue(data, iIndex, ref _result);
            return iIndex;
        }
    }
    #endregion // GetTemperatureValue

    #region SetTresistorTable
    /// <summary>
    /// Sends one package of a table upload, and PackageNo selects its layout. Package 1 carries the
    /// two limits and TempratuACKace after PackageNo and SensorType, which is 7 payload bytes. Any
    /// other package number carries Res and seven four-byte Data values, which is 1+1+2+28 = 32
    /// bytes.
    /// </summary>
    public class CaliZALDEMEXSetTresistorTable : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXSetTresistorTable()
        {
            _zaldemexCmdID = 0x29;   // 1
            _protocolVer = 0;
        }

        /// <summary>
        /// Only the value 1 selects the limits layout; 0, 2 or any other number all choose the Res
        /// and Data layout.
        /// </summary>
        public byte PackageNo;
        public byte SensorType;
        public short MaxTemprature;
        public short MinTemprature;
        public byte TempratuACKace;
        public short Res;
        public int Data0;
        public int Data1;
        public int Data2;
        public int Data3;
        public int Data4;
        public int Data5;
        public int Data6;

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, PackageNo);   // 1
            Packet.EncodeValue(data, SensorType);   // 1


            // Only the limits package appends the EncodeVer block; data packages go straight from
            // Data6 to the CRC.
            if (1 == PackageNo)
            {
                Packet.EncodeValue(data, MaxTemprature, false);   // 2
                Packet.EncodeValue(data, MinTemprature, false);   // 2
                Packet.EncodeValue(data, TempratuACKace);   // 1
                this.EncodeVer(data);
            }
            else
            {
                Packet.EncodeValue(data, Res, false);   // 2
                Packet.EncodeValue(data, Data0, false);   // 4
                Packet.EncodeValue(data, Data1, false);   // 4
                Packet.EncodeValue(data, Data2, false);   // 4
                Packet.EncodeValue(data, Data3, false);   // 4
                Packet.EncodeValue(data, Data4, false);   // 4
                Packet.EncodeValue(data, Data5, false);   // 4
                Packet.EncodeValue(data, Data6, false);   // 4
            }

            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref PackageNo);
            iIndex += Packet.DecodeValue(data, iIndex, ref SensorType);

            // PackageNo is decoded before this test because the two layouts differ in length.
            // Reading the wrong branch would shift every later field.
            if (1 == PackageNo)
            {
                iIndex += Packet.DecodeValue(data, iIndex, ref MaxTemprature, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref MinTemprature, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref TempratuACKace);
            }
            else
            {
                iIndex += Packet.DecodeValue(data, iIndex, ref Res, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref Data0, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref Data1, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref Data2, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref Data3, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref Data4, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref Data5, false);
                iIndex += Packet.DecodeValue(data, iIndex, ref Data6, false);
            }

            iIndex = DecodeVer(data, iIndex);
            return iIndex;
        }
    }

    /// <summary>
    /// Pairs with the 0x29 table request and uses the inherited response layout with only the ID
    /// set.
    /// </summary>
    public class CaliZALDEMEXSetTresistorTableResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetTresistorTableResp()
        {
            _zaldemexCmdID = 0xA9;   // 1
        }
    }
    #endregion // SetTresistorTable

    #region BeginCali
    /// <summary>
    /// The begin and end requests below differ only in command ID, 0x2C and 0x2D. Their bodies come
    /// from CaliZALDEMEXCommonGetValue.
    /// </summary>
    public class CaliZALDEMEXBeginCali : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXBeginCali()
        {
            _zaldemexCmdID = 0x2C;   // 1
        }
    }

    public class CaliZALDEMEXBeginCaliResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXBeginCaliResp()
        {
            _zaldemexCmdID = 0xAC;   // 1
        }
    }
    #endregion // BeginCali

    #region EndCali
    public class CaliZALDEMEXEndCali : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXEndCali()
        {
            _zaldemexCmdID = 0x2D;   // 1
        }
    }

    public class CaliZALDEMEXEndCaliResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXEndCaliResp()
        {
            _zaldemexCmdID = 0xAD;   // 1
        }
    }
    #endregion // EndCali

    #region SetToolMode
    /// <summary>
    /// 切回怠速前设置小工具模式
    /// </summary>
    public class CaliZALDEMEXSetToolMode : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXSetToolMode()
        {
            _zaldemexCmdID = 0x60;   // 1
            _protocolVer = 0;
        }

        public byte VolRef; //电压采集参考源类型 0 zaldemex 1 电源柜
        public byte CalMode; //校准模式 0 free 1 charger   默认值是0
        public byte range;  //量程
        public short Chl;  //小工具通道(非电源柜的物理通道)
        public int Voltage;  //电压值
        public byte PwrSrcType; //电源类型
        /// <summary>
        /// Fields go out in declaration order as 10 payload bytes (1+1+1+2+4+1), followed by the
        /// EncodeVer block and the CRC. Decode reads the same ten bytes and then the version block,
        /// so the two methods must change together.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, VolRef);   // 1
            Packet.EncodeValue(data, CalMode);   // 1
            Packet.EncodeValue(data, range);   // 1
            Packet.EncodeValue(data, Chl, false);   // 2
            Packet.EncodeValue(data, Voltage, false);   // 4
            Packet.EncodeValue(data, PwrSrcType);   // 1
            this.EncodeVer(data);

            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref VolRef);
            iIndex += Packet.DecodeValue(data, iIndex, ref CalMode);
            iIndex += Packet.DecodeValue(data, iIndex, ref range);
            iIndex += Packet.DecodeValue(data, iIndex, ref Chl, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref Voltage, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref PwrSrcType);
            iIndex = DecodeVer(data, iIndex);
            return iIndex;
        }
    }

    public class CaliZALDEMEXSetToolModeResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetToolModeResp()
        {
            _zaldemexCmdID = 0xE0;   // 1
        }
    }
    #endregion // SetToolMode

    #region SetToolOutPutVoltage
    /// <summary>
    /// 小工具电压输出
    /// </summary>
    public class CaliZALDEMEXSetToolOutPutVoltage : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXSetToolOutPutVoltage()
        {
            _zaldemexCmdID = 0x61;   // 1
            _protocolVer = 0;
        }

        //电源类型
        public const byte DefToolVoltage = 0;
        /// <summary>
        /// PwrSrcType is meant to hold one of these two constants, but the field accepts any byte,
        /// so nothing enforces it.
        /// </summary>
        public const byte DefPowerVoltage = 1;

        public uint Voltage;  //电压值 单位 mv
        public byte PwrSrcType; //电源类型

        /// <summary>
        /// The payload is Voltage as four bytes, in millivolts, then PwrSrcType. For example, 5 V
        /// is sent as Voltage = 5000. Unlike SetToolMode, this request adds no EncodeVer block
        /// before the CRC.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, Voltage, false);   // 4
            Packet.EncodeValue(data, PwrSrcType);   // 1
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref Voltage, false);
            iIndex = DecodeVer(data, iIndex);
            return iIndex;
        }
    }

    public class CaliZALDEMEXSetToolOutPutVoltageResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetToolOutPutVoltageResp()
        {
            _zaldemexCmdID = 0xE1;   // 1
        }
    }
    #endregion // SetToolOutPutVoltage

    #region GetMeterValue
    public class CaliZALDEMEXGetMeterValue : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXGetMeterValue()
        {
            _zaldemexCmdID = 0x63;   // 1
        }
    }

    /// <summary>
    /// Reports its status in retResult rather than the inherited _result, so callers reading this
    /// response must check retResult. The payload is RealValue (4 bytes) followed by that byte.
    /// </summary>
    public class CaliZALDEMEXGetMeterValueResp : CaliZALDEMEXPacketResp
    {
        public CaliZALDEMEXGetMeterValueResp()
        {
            _zaldemexCmdID = 0xE3;   // 1
        }

        public uint RealValue;
        public byte retResult; //命令处理结果 0 不正常 1 正常
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, RealValue, false);   // 4
            Packet.EncodeValue(data, retResult);  // 1
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref RealValue, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref retResult);
            return iIndex;
        }
    }
    #endregion // GetMeterValue

    #region GetResisValue
    /// <summary>
    /// Request with a one-byte range index followed by the EncodeVer block; the constructor sets
    /// only the command ID.
    /// </summary>
    public class CaliZALDEMEXGetResisValue : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXGetResisValue()
        {
            _zaldemexCmdID = 0x64;   // 1
        }

        public byte rangeIndexNum;  //量程索引位

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, rangeIndexNum);   // 1
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref rangeIndexNum);
            iIndex = DecodeVer(data, iIndex);
            return iIndex;
        }
    }

    /// <summary>
    /// ResisValue is a signed four-byte value, and the result byte follows it before the CRC.
    /// </summary>
    public class CaliZALDEMEXGetResisValueResp : CaliZALDEMEXPacketResp
    {
        public CaliZALDEMEXGetResisValueResp()
        {
            _zaldemexCmdID = 0xE4;   // 1
        }

        public int ResisValue;
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, ResisValue, false);   // 4
            Packet.EncodeValue(data, _result);  // 1
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref ResisValue, false);
            iIndex += Packet.DecodeValue(data, iIndex, ref _result);
            return iIndex;
        }
    }
    #endregion // GetResisValue

    #region SetResisValue
    public class CaliZALDEMEXSetResisValue : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXSetResisValue()
        {
            _zaldemexCmdID = 0x65;   // 1
        }

        /// <summary>
        /// Appended whole as raw bytes, so the four-byte width noted in Encode holds only when the
        /// caller supplies a four-byte array.
        /// </summary>
        public byte[] NewValue;
        public byte rangeIndexNum;  //量程索引位
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, NewValue, false);   // 4
            Packet.EncodeValue(data, rangeIndexNum);   // 1
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref rangeIndexNum);
            iIndex = DecodeVer(data, iIndex);
            return iIndex;
        }
    }

    public class CaliZALDEMEXSetResisValueResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetResisValueResp()
        {
            _zaldemexCmdID = 0xE5;   // 1
        }
    }
    #endregion // SetResisValue

    #region QueryToolRtInfo
    /// <summary>
    /// 查询小工具实时状态
    /// </summary>
    public class CaliZALDEMEXGetToolRTInfo : CaliZALDEMEXPacket
    {
        /// <summary>
        /// Query with an empty body: only the head, the EncodeVer block and the CRC.
        /// </summary>
        public CaliZALDEMEXGetToolRTInfo()
        {
            _zaldemexCmdID = 0x68;   // 1
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex = DecodeVer(data, iIndex);
            return iIndex;
        }
    }

    /// <summary>
    /// 查询小工具实时状态 响应
    /// </summary>
    public class CaliZALDEMEXGetToolRTInfoResp : CaliZALDEMEXPacketResp
    {
        public CaliZALDEMEXGetToolRTInfoResp()
        {
            _zaldemexCmdID = 0xE8;   // 1
        }

        /// <summary>
        /// Each flag below tests one bit of pwrStatus, bit n for the property ending in _n, and is
        /// true when that bit is 1. For example, pwrStatus = 0x05 (binary 101) makes ZALDEMEX15V_0
        /// and XWJN15V_2 true and the rest false. Bit 7 has no property.
        /// </summary>
        public const byte Able = 1;
        public bool ZALDEMEX15V_0
        {
            get { return (pwrStatus & 0x01) == Able; }
        }
        public bool ZALDEMEX5V_1
        {
            get { return ((pwrStatus >> 1) & 0x01) == Able; }
        }
        public bool XWJN15V_2
        {
            get { return ((pwrStatus >> 2) & 0x01) == Able; }
        }
        public bool XWJN5V_3
        {
            get { return ((pwrStatus >> 3) & 0x01) == Able; }
        }
        public bool XWJVCC_4
        {
            get { return ((pwrStatus >> 4) & 0x01) == Able; }
        }
        public bool XWJVEE_5
        {
            get { return ((pwrStatus >> 5) & 0x01) == Able; }
        }

        public bool ZALDEMEX12V_6
        {
            get { return ((pwrStatus >> 6) & 0x01) == Able; }
        }

        public byte GreenStatus;
        public byte RedStatus;
        public byte pwrStatus; //可用的工具电源类型  15V 5V -15V -5V VCC VEE  12v 1表示可用 0表示不可用 

        /// <summary>
        /// Three one-byte fields, GreenStatus, RedStatus and pwrStatus, with no result byte
        /// written. Decode reads them back in the same order.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, GreenStatus);   // 1
            Packet.EncodeValue(data, RedStatus);   // 1
            Packet.EncodeValue(data, pwrStatus);   // 1
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref GreenStatus);
            iIndex += Packet.DecodeValue(data, iIndex, ref RedStatus);
            iIndex += Packet.DecodeValue(data, iIndex, ref pwrStatus);
            return iIndex;
        }
    }
    #endregion // QueryToolRtInfo

    #region SetResetValue
    /// <summary>
    /// 设置复位 
    /// </summary>
    public class CaliZALDEMEXSetResetValue : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXSetResetValue()
        {
            _zaldemexCmdID = 0x70;   // 1
            // Reset starts at 0x01, so a packet built with the default constructor sends 1 unless
            // the caller changes it first.
            Reset = 0x01;
        }

        public byte Reset;
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, Reset);   // 1
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref Reset);
            return iIndex;
        }
    }

    public class CaliZALDEMEXSetResetValueResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetResetValueResp()
        {
            _zaldemexCmdID = 0xF0;   // 1
        }
    }
    #endregion // SetResetValue

    #region CheckDevStatus
    /// <summary>
    /// 监测设备状态
    /// </summary>
    public class CaliZALDEMEXCheckDevStatus : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXCheckDevStatus()
        {
            _zaldemexCmdID = 0x71;   // 1
            // CheckType starts at 0, and it is the only payload byte between the head and the CRC.
            CheckType = 0;
        }

        public byte CheckType;
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, CheckType);   // 1
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref CheckType);
            return iIndex;
        }
    }

    public class CaliZALDEMEXCheckDevStatusResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXCheckDevStatusResp()
        {
            _zaldemexCmdID = 0xF1;   // 1
        }

        /// <summary>
        /// This response overrides the inherited layout: after the head comes only the four-byte
        /// DevStatusErrCode, and this Encode writes no result byte.
        /// </summary>
        public int DevStatusErrCode;
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, DevStatusErrCode, false);   // 4
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iIndex = DecodeHead(data);
            iIndex += Packet.DecodeValue(data, iIndex, ref DevStatusErrCode, false);
            return iIndex;
        }
    }
    #endregion // CheckDevStatus

    /// <summary>
    /// Base of the second packet family. Encode implementations begin with the two-byte Cmd, and
    /// Decode implementations start reading at offset 2 to skip it. These packets have no head,
    /// version or CRC step, and Decode returns no offset.
    /// </summary>
    public abstract class PacketFC
    {
        public abstract void Decode(List<byte> data);
        public abstract void Encode(List<byte> data);

        protected ushort _cmd;
        public ushort Cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
    }

    //链接建立帧
    public class PacketLifeFrmae : PacketFC
    {
        public PacketLifeFrmae()
        {
            _cmd = 0;
        }

        protected int SyncCode;
        public override void Decode(List<byte> data)
        {
            // Bytes 0 and 1 hold the command, and bytes 2 to 5 hold SyncCode. BitConverter reads
            // the value in the machine's byte order.
            SyncCode = BitConverter.ToInt32(data.ToArray(), 2);
        }

        public override void Encode(List<byte> data)
        {
            EncodeDecodeBase.EncodeValue(data, _cmd, false);
            EncodeDecodeBase.EncodeValue(data, SyncCode, false);
        }

    }

    //时钟同步帧
    public class PacketTimeSync : PacketFC
    {
        public PacketTimeSync()
        {
            _cmd = 1;
        }

        long _time;
        public long Time
        {
            get { return _time; }
            set { _time = value; }
        }


        int _code = -1;
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public override void Decode(List<byte> data)
        {
            // Reads an eight-byte Time from bytes 2 to 9 in the machine's byte order; Decode
            // leaves Code untouched.
            _time = BitConverter.ToInt64(data.ToArray(), 2);
        }

        public override void Encode(List<byte> data)
        {
            // The outgoing frame is Cmd followed by Code, and Code stays -1 until a caller sets
            // it. Time is not part of what this Encode writes.
            EncodeDecodeBase.EncodeValue(data, _cmd, false);
            EncodeDecodeBase.EncodeValue(data, _code, false);
        }
    }

    //设备检测帧
    public class PacketDevQuery : PacketFC
    {
        public PacketDevQuery()
        {
            _cmd = 0x801;
        }

        int _code = -1;
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public byte[] SwjVer
        {
            get { return _swjVer; }
            set { _swjVer = value; }
        }

        int _garvimexNums;
        public int GarvimexNums
        {
            get { return _garvimexNums; }
            set { _garvimexNums = value; }
        }

        /// <summary>
        /// Starts as a four-byte array. Encode appends whatever array SwjVer holds, so assigning an
        /// array of another length changes the frame length.
        /// </summary>
        private byte[] _swjVer = new byte[4];

        private List<ZWJinfoStruct> _listzwjInfo = new List<ZWJinfoStruct>();
        public List<ZWJinfoStruct> ListzwjInfo
        {
            get { return _listzwjInfo; }
            set { _listzwjInfo = value; }
        }

        private Dictionary<ZWJinfoStruct, List<char[]>> _zaldemexVerAll = new Dictionary<ZWJinfoStruct, List<char[]>>();
        /// <summary>
        /// char 版本逆序存储1.00.40
        /// </summary>
        public Dictionary<ZWJinfoStruct, List<char[]>> ZaldemexVerAll
        {
            get { return _zaldemexVerAll; }
            set { _zaldemexVerAll = value; }
        }

        public override void Decode(List<byte> data)
        {
        }

        /// <summary>
        /// Frame layout: Cmd, then Code, then the SwjVer bytes, then GarvimexNums. After that, each
        /// ListzwjInfo entry is written as its struct bytes from StructChange.StructToBytes,
        /// followed by every version char array mapped to it in ZaldemexVerAll. GarvimexNums is
        /// written as set and is not taken from the list count, so the caller keeps the two in
        /// step.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeDecodeBase.EncodeValue(data, _cmd, false);
            EncodeDecodeBase.EncodeValue(data, _code, false);

            EncodeDecodeBase.EncodeValue(data, _swjVer, 0);

            EncodeDecodeBase.EncodeValue(data, _garvimexNums, false);
            foreach (ZWJinfoStruct xs in _listzwjInfo)
            {
                byte[] temp = StructChange.StructToBytes(xs);
                EncodeDecodeBase.EncodeValue(data, temp, 0);
                // Every entry in ListzwjInfo needs a key in ZaldemexVerAll, otherwise the indexer
                // throws KeyNotFoundException during encoding. Each version is written as its own
                // char array, in the order the list holds them.
                foreach (char[] ver in ZaldemexVerAll[xs])
                {
                    temp = StrChg.CharTobyte(ver, ver.Length);
                    EncodeDecodeBase.EncodeValue(data, temp, 0);
                }
            }
        }

    }

    //设备命令封包基类
    public abstract class DevPacketFC : PacketFC
    {
        /// <summary>
        /// Fields shared by the start, stop, pause and continue frames. Each Encode shown
        /// recomputes Code, while Ip and ChnlNums are filled by Decode and written back out by
        /// Encode.
        /// </summary>
        protected int _code;
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        protected int _ip;
        public int Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        protected short _chnlNums;
        public short ChnlNums
        {
            get { return _chnlNums; }
            set { _chnlNums = value; }
        }

        protected List<short> _listRetMes = new List<short>();

        public List<short> ListRetMes
        {
            get { return _listRetMes; }
            set { _listRetMes = value; }
        }
    }

    //启动功能帧
    public class DevStartPacket : DevPacketFC
    {
        public DevStartPacket()
        {
            _cmd = 0x301;
        }

        /// <summary>
        /// One channel of a start frame. Decode fills ChnlIndex and the two strings, and the caller
        /// sets Finished and Result, which decide what Encode reports for that channel.
        /// </summary>
        public class ChnlMesStruct
        {
            public short ChnlIndex { get; set; }  //索引0开始
            public string BatteryCode { get; set; }
            public string BatteryMark { get; set; }

            bool _finished;
            public bool Finished
            {
                get { return _finished; }
                set { _finished = value; }
            }

            bool _result;
            public bool Result
            {
                get { return _result; }
                set { _result = value; }
            }
        }

        char[] _path;
        public char[] Path
        {
            get { return _path; }
            set { _path = value; }
        }

        char[] _flowGuid;
        public char[] FlowGuid
        {
            get { return _flowGuid; }
            set { _flowGuid = value; }
        }

        char[] _chnlMes;
        public char[] ChnlMes
        {
            get { return _chnlMes; }
            set { _chnlMes = value; }
        }

        private List<ChnlMesStruct> _listChnlmes = new List<ChnlMesStruct>();

        public List<ChnlMesStruct> ListChnlmes
        {
            get { return _listChnlmes; }
            set { _listChnlmes = value; }
        }

        public override void Decode(List<byte> data)
        {
            // Starts at 2 to step over Cmd. The layout is a 200-byte UTF-8 Path, then Ip, then a
            // 40-byte FlowGuid read with Encoding.Default, then the channel count. Each channel
            // follows as a two-byte index and two 128-byte UTF-8 fields.
            int iIndex = 2;

            // The whole fixed-size field is decoded, so any zero padding stays in Path, FlowGuid
            // and the battery strings as null characters; nothing here trims it.
            _path = Encoding.UTF8.GetChars(EncodeDecodeBase.DecodeBuf(data, ref iIndex, 200));
            _ip = EncodeDecodeBase.DecodeInt32(data, ref iIndex, true);
            _flowGuid = Encoding.Default.GetChars(EncodeDecodeBase.DecodeBuf(data, ref iIndex, 40));
            _chnlNums = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false);

            // Entries are appended without clearing ListChnlmes, so decoding a second frame into
            // the same object adds to the earlier channels. A count of zero or less adds none.
            for (int i = 0; i < _chnlNums; i++)
            {
                ChnlMesStruct xs = new ChnlMesStruct();
                // The wire index is 1-based, and the decrement stores it 0-based, so channel 1 on
                // the wire becomes ChnlIndex 0.
                xs.ChnlIndex = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false); xs.ChnlIndex--;
                xs.BatteryCode = new string(Encoding.UTF8.GetChars(EncodeDecodeBase.DecodeBuf(data, ref iIndex, 128)));
                xs.BatteryMark = new string(Encoding.UTF8.GetChars(EncodeDecodeBase.DecodeBuf(data, ref iIndex, 128)));
                _listChnlmes.Add(xs);
            }
        }

        /// <summary>
        /// Reports only channels that need attention. An unfinished channel goes out with status
        /// -1, a finished channel whose Result is false goes out with status 1, and a finished
        /// channel that succeeded is skipped. For example, channels 0 (unfinished), 1 (passed) and
        /// 2 (failed) give n = 2 and the pairs (1, -1) and (3, 1).
        /// </summary>
        public override void Encode(List<byte> data)
        {
            // The pairs are collected in temp first because their count n has to be written ahead
            // of them in data.
            List<byte> temp = new List<byte>();
            Int16 n = 0;
            foreach (ChnlMesStruct xs in _listChnlmes)
            {
                if (!xs.Finished)
                {
                    n++;
                    // The prefix increment writes the 1-based wire number and also stores it back
                    // into the entry, so after Encode the entry holds the 1-based value.
                    EncodeDecodeBase.EncodeValue(temp, ++xs.ChnlIndex, false);
                    EncodeDecodeBase.EncodeValue(temp, (short)-1, false);
                }
                else if (!xs.Result)
                {
                    n++;
                    EncodeDecodeBase.EncodeValue(temp, ++xs.ChnlIndex, false);
                    EncodeDecodeBase.EncodeValue(temp, (short)1, false);
                }
            }

            // Code carries the same count n as the Int16 written after ChnlNums. ChnlNums itself
            // keeps the value Decode read, not n.
            _code = n;

            EncodeDecodeBase.EncodeValue(data, _cmd, false);
            EncodeDecodeBase.EncodeValue(data, _code, false);
            EncodeDecodeBase.EncodeValue(data, _ip, true);
            EncodeDecodeBase.EncodeValue(data, _chnlNums, false);
            // The count n is followed by the per-channel index and status pairs built up in temp.
            EncodeDecodeBase.EncodeValue(data, n, false);
            data.AddRange(temp);
        }
    }
    //停止功能帧
    public class DevStopPacket : DevPacketFC
    {
        /// <summary>
        /// Filled by Decode with 0-based channel numbers, while ListErrChnl is set by the caller
        /// and drives Encode.
        /// </summary>
        private List<Int16> _ListChnl = new List<Int16>();
        public List<Int16> ListChnl
        {
            get { return _ListChnl; }
            set { _ListChnl = value; }
        }
        private List<Int16> _ListErrChnl = new List<Int16>();
        public List<Int16> ListErrChnl
        {
            get { return _ListErrChnl; }
            set { _ListErrChnl = value; }
        }
        public DevStopPacket()
        {
            _cmd = 0x302;
        }

        public override void Decode(List<byte> data)
        {
            int iIndex = 2;
            _ip = EncodeDecodeBase.DecodeInt32(data, ref iIndex, true);
            _chnlNums = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false);

            for (int i = 0; i < _chnlNums; i++)
            {
                Int16 chnlIndex = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false);
                // The prefix decrement happens before Add, so a wire value of 3 is stored as 2.
                // The list is not cleared between decodes.
                _ListChnl.Add(--chnlIndex);
            }
        }

        public override void Encode(List<byte> data)
        {
            // Code and the Int16 count both come from ListErrChnl, and each listed channel goes
            // out 1-based with status 1. For example, ListErrChnl {4, 7} gives Code 2, a count of
            // 2, then the pairs (5, 1) and (8, 1). An empty list sends a count of 0 and no pairs.
            _code = _ListErrChnl.Count();

            EncodeDecodeBase.EncodeValue(data, _cmd, false);
            EncodeDecodeBase.EncodeValue(data, _code, false);
            EncodeDecodeBase.EncodeValue(data, _ip, true);
            EncodeDecodeBase.EncodeValue(data, _chnlNums, false);
            EncodeDecodeBase.EncodeValue(data, (Int16)_ListErrChnl.Count(), false);

            foreach (Int16 xs in _ListErrChnl)
            {
                // Incrementing a local copy leaves the list entry 0-based, unlike the start frame,
                // which stores the 1-based index back into the entry.
                Int16 index = xs;
                EncodeDecodeBase.EncodeValue(data, ++index, false);
                EncodeDecodeBase.EncodeValue(data, (Int16)1, false);
            }
        }
    }
    //暂停功能帧
    public class DevPausePacket : DevPacketFC
    {
        /// <summary>
        /// Layout and index handling match DevStopPacket: Decode turns 1-based wire numbers into
        /// 0-based ListChnl entries, and Encode reports ListErrChnl 1-based with status 1.
        /// </summary>
        private List<Int16> _ListChnl = new List<Int16>();
        public List<Int16> ListChnl
        {
            get { return _ListChnl; }
            set { _ListChnl = value; }
        }
        private List<Int16> _ListErrChnl = new List<Int16>();
        public List<Int16> ListErrChnl
        {
            get { return _ListErrChnl; }
            set { _ListErrChnl = value; }
        }

        public DevPausePacket()
        {
            _cmd = 0x303;
        }

        public override void Decode(List<byte> data)
        {
            int iIndex = 2;
            _ip = EncodeDecodeBase.DecodeInt32(data, ref iIndex, true);
            _chnlNums = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false);

            for (int i = 0; i < _chnlNums; i++)
            {
                Int16 chnlIndex = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false);
                _ListChnl.Add(--chnlIndex);
            }
        }

        public override void Encode(List<byte> data)
        {
            // As in the stop frame, Code and the written count are both ListErrChnl's count, so an
            // empty list sends 0 and no pairs.
            _code = _ListErrChnl.Count();

            EncodeDecodeBase.EncodeValue(data, _cmd, false);
            EncodeDecodeBase.EncodeValue(data, _code, false);
            EncodeDecodeBase.EncodeValue(data, _ip, true);
            EncodeDecodeBase.EncodeValue(data, _chnlNums, false);
            EncodeDecodeBase.EncodeValue(data, (Int16)_ListErrChnl.Count(), false);

            foreach (Int16 xs in _ListErrChnl)
            {
                Int16 index = xs;
                EncodeDecodeBase.EncodeValue(data, ++index, false);
                EncodeDecodeBase.EncodeValue(data, (Int16)1, false);
            }
        }
    }
    //继续功能帧
    public class DevContinuePacket : DevPacketFC
    {

        /// <summary>
        /// Same frame handling as DevStopPacket and DevPausePacket, under its own command number.
        /// </summary>
        private List<Int16> _ListChnl = new List<Int16>();
        public List<Int16> ListChnl
        {
            get { return _ListChnl; }
            set { _ListChnl = value; }
        }
        private List<Int16> _ListErrChnl = new List<Int16>();
        public List<Int16> ListErrChnl
        {
            get { return _ListErrChnl; }
            set { _ListErrChnl = value; }
        }

        public DevContinuePacket()
        {
            _cmd = 0x304;
        }

        public override void Decode(List<byte> data)
        {
            int iIndex = 2;
            _ip = EncodeDecodeBase.DecodeInt32(data, ref iIndex, true);
            _chnlNums = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false);

            for (int i = 0; i < _chnlNums; i++)
            {
                Int16 chnlIndex = EncodeDecodeBase.DecodeInt16(data, ref iIndex, false);
                _ListChnl.Add(--chnlIndex);
            }
        }

        public override void Encode(List<byte> data)
        {
            // Code is recomputed from ListErrChnl on every call, so any value set through Code
            // beforehand is overwritten.
            _code = _ListErrChnl.Count();

            EncodeDecodeBase.EncodeValue(data, _cmd, false);
            EncodeDecodeBase.EncodeValue(data, _code, false);
            EncodeDecodeBase.EncodeValue(data, _ip, true);
            EncodeDecodeBase.EncodeValue(data, _chnlNums, false);
            EncodeDecodeBase.EncodeValue(data, (Int16)_ListErrChnl.Count(), false);

            foreach (Int16 xs in _ListErrChnl)
            {
                Int16 index = xs;
                EncodeDecodeBase.EncodeValue(data, ++index, false);
                EncodeDecodeBase.EncodeValue(data, (Int16)1, false);
            }
        }
    }

}
