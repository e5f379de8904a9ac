/*
 * Defines the request and reply frames of a fixed-size command protocol between this host and
 * sub-boards. Each message is a class whose constructor sets a one-byte command ID and, for some
 * requests, protocol version 0. Encode appends the header, the body fields in a fixed order,
 * usually a version field, and then EncodeCRC. Decode reads the same fields in the same order and
 * returns the offset it reached. Many classes inherit a parent's layout and change only the ID,
 * and every reply here uses its request's ID with bit 7 set. The reply base adds a result byte and
 * a static CRC8 check that covers the first MaxMsgSize bytes of a frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;
using GARRAVEX;
using Common;

namespace NetworkBase
{
    /// <summary>
    /// ZALDEMEX 回复到微监报文基类
    /// </summary>
    public abstract class CaliZALDEMEXPacketResp : CaliZALDEMEXPacket
    {        
        /// <summary>
        /// 回应结果：0成功；EXPeriod 的值无出处（猜测，取下一个空闲值）
        /// </summary>
        public enum Resp
        {
            /// <summary>
            /// A result byte of 0 means success. Result is a raw byte, so a reply can carry values
            /// that are not in this enum, and nothing in this file converts or range-checks them.
            /// </summary>
            ret_successful = 0,
            EXPeriod = 1
        }

        /// <summary>
        /// 设置/控制结果
        /// </summary>
        protected byte  _result;
        /// <summary>
        /// Result exposes _result, but subclasses put that byte at different offsets. It comes
        /// first after the header in the base-info and calibration-info replies. It comes after the
        /// data fields in the limit-info, segment, calibration-data and sample replies. It is the
        /// only body byte in the common set reply. The unsupported and connect replies never write
        /// it.
        /// </summary>
        public byte Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public CaliZALDEMEXPacketResp()
        {
        }

        /// <summary>
        /// 计算一个数据包 CRC8 是否正确
        /// </summary>
        /// <param name="data">去除 CMD CMDEx1 CMDEx2 LEN 后的数据</param>
        /// <returns></returns>
        public static bool CheckXWJCRC(byte[] data)
        {
            // Frames shorter than 36 bytes are rejected outright, never checksummed.
            if (data.Length < CaliZALDEMEXPacket.MaxMsgSize)
            {
                // Input shorter than one frame counts as a failed check rather than an exception.
                // A null array would already throw on the Length read above.
                return false;
            }

            // The CRC is checked on a copy, so zeroing byte 3 leaves the caller's buffer
            // untouched.
            byte[] retData = new byte[CaliZALDEMEXPacket.MaxMsgSize];
            // Only the first MaxMsgSize bytes are copied and checked. Any bytes beyond that in a
            // longer buffer are ignored, so the checksum covers exactly one frame.
            System.Buffer.BlockCopy(data, 0, retData, 0, CaliZALDEMEXPacket.MaxMsgSize);
            // 读取CRC校验码，并将CRC校验码此位置为00
            byte checkCRC8 = retData[CaliZALDEMEXPacket.LOC_CHECK_CRC8];
            // The receiver zeroes the CRC byte to reproduce the sender's state when the checksum
            // was calculated.
            retData[CaliZALDEMEXPacket.LOC_CHECK_CRC8] = 0x00;

            // ToArray makes a second copy. The checksum runs over every byte from index 0 up to
            // MaxMsgSize, including the CRC slot that was just set to zero.
            byte crcRet = Crc8.DoCheckSum(retData.ToArray(), CaliZALDEMEXPacket.MaxMsgSize);

            if (crcRet == checkCRC8)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// The reply sent when a command is not supported. It carries two 32-bit protocol versions in
    /// place of a result, and neither Encode nor Decode touches the inherited Result byte.
    /// </summary>
    public class CaliZALDEMEXUnSupResp : CaliZALDEMEXPacketResp
    {
        /// <summary>
        /// This field is written before swjProtocolVer. Both are passed with the true flag, while
        /// every other uint field in this file passes false, so the two flags must not be mixed up
        /// when these lines are edited.
        /// </summary>
        public uint zaldemexProtocolVer;
        public uint swjProtocolVer;

        /// <summary>
        /// 0xFF marks the unsupported-command reply. It carries both sides' protocol versions.
        /// </summary>
        public CaliZALDEMEXUnSupResp()
        {
            // 0xFF has bit 7 set like the other reply IDs, but no request class in this file uses
            // 0x7F.
            _zaldemexCmdID = 0xff;   
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, zaldemexProtocolVer, true);
            Packet.EncodeValue(data, swjProtocolVer, true);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Network.Packet.DecodeValue(data, iPos, ref zaldemexProtocolVer, true);
            iPos += Network.Packet.DecodeValue(data, iPos, ref swjProtocolVer, true);
            // Decode also reads a version field after the two protocol values, which Encode does
            // not write.
            iPos = DecodeVer(data, iPos);
            return iPos;
        }

    }

    /// <summary>
    /// ZALDEMEX 从数据读取通用报文，一般只有一个信息，报文只有头和尾
    /// </summary>
    public class CaliZALDEMEXCommonGetValue : CaliZALDEMEXPacket
    {
        public CaliZALDEMEXCommonGetValue()
        {            
        }

        /// <summary>
        /// Requests with no parameters: header, version, then padding and CRC8 to 36 bytes.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            // Connect, base-info and calibration-info requests inherit this layout by setting only
            // a command ID. Their frame is the header, the version, then the CRC, with nothing in
            // between.
            this.EncodeHead(data);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            // DecodeHead returns the offset just past the header. Each DecodeValue call returns
            // the number of bytes it consumed, which is why those results are added to iPos
            // throughout this file.
            int iPos = this.DecodeHead(data);
            // DecodeVer receives the current offset, and its result replaces iPos instead of being
            // added to it. Writing += here would roughly double the offset and misplace any later
            // read.
            iPos = DecodeVer(data, iPos);
            return iPos;
        }

    }

    /// <summary>
    /// ZALDEMEX 回复通用只有头和尾带Result的报文
    /// </summary>
    public class CaliZALDEMEXCommonSetValueResp : CaliZALDEMEXPacketResp
    {
        public CaliZALDEMEXCommonSetValueResp()
        {
        }

        /// <summary>
        /// Common set reply: header plus one result byte, padded to 36.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            // The carton-number, limit, calibration-base-info, segment, calibration-data, check
            // and EEPROM acknowledgements all reuse this header-plus-result body and differ only
            // in command ID.
            this.EncodeHead(data);
            Packet.EncodeValue(data, this._result);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            // Decode stops after the result byte and reads no version. The CRC is neither read nor
            // verified here; the check shown in this file is CheckXWJCRC.
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _result);
            return iPos;
        }
    } 


    /// <summary>
    /// 下位机连接
    /// </summary>
    public class CaliZALDEMEXConnect : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXConnect()
        {
            // The connect request has no body fields of its own. Its reply class,
            // CaliZALDEMEXConnectResp, uses ID 0x80.
            _zaldemexCmdID = 0x00;            
        }
    }

    /// <summary>
    /// ZALDEMEX 连接下位机回复
    /// </summary>
    public class CaliZALDEMEXConnectResp : CaliZALDEMEXPacketResp
    {
        public byte ClientType;
        /// <summary>
        /// Must stay 6 bytes long. Encode writes this array at whatever length it has, so any other
        /// size would shift ADtype and every field after it relative to Decode.
        /// </summary>
        public byte[] CaliDateTime;
        public byte ADtype;
        public byte DAtype;
        public byte RangeType;
        public byte SampleType;
        /// <summary>
        /// 标定外部放电标志,bit 0:未标定;1:已标定
        /// </summary>
        public byte VolDischarge;                 

        /// <summary>
        /// Reply IDs are the request ID with bit 7 set, for example 0x00 becomes 0x80.
        /// </summary>
        public CaliZALDEMEXConnectResp()
        {
            _zaldemexCmdID = 0x80;           
            CaliDateTime = new byte[6];
        }

        /// <summary>
        /// Layout is 4 header + 2 version + 1 + 6 date + 5 single bytes = 18 bytes, padded to 36.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            this.EncodeVer(data);
            // ClientType comes right after the version. This makes it the only reply Encode in
            // this file that writes a version field, and it has no result byte.
            Packet.EncodeValue(data, ClientType);
            Packet.EncodeValue(data, this.CaliDateTime, false);
            Packet.EncodeValue(data, this.ADtype);
            Packet.EncodeValue(data, this.DAtype);
            Packet.EncodeValue(data, this.RangeType);
            Packet.EncodeValue(data, this.SampleType);
            Packet.EncodeValue(data, this.VolDischarge);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            // The version is read straight after the header, mirroring Encode. Moving either call
            // without the other would shift every later field by the width of the version.
            iPos = this.DecodeVer(data, iPos);
            iPos += Packet.DecodeValue(data, iPos, ref ClientType);
            iPos += Packet.DecodeValue(data, iPos, ref CaliDateTime, false);
            iPos += Packet.DecodeValue(data, iPos, ref ADtype);
            iPos += Packet.DecodeValue(data, iPos, ref DAtype);
            iPos += Packet.DecodeValue(data, iPos, ref RangeType);
            iPos += Packet.DecodeValue(data, iPos, ref SampleType);
            iPos += Packet.DecodeValue(data, iPos, ref VolDischarge);
            return iPos;
        }
    }

    /// <summary>
    /// 设置箱号
    /// </summary>
    public class CaliSetCartonNo : CaliZALDEMEXPacket
    {
        /// <summary>
        /// A single byte, so carton numbers can only run from 0 to 255.
        /// </summary>
        public byte byCartonIndex;      //箱号

        public CaliSetCartonNo()
        {
            _zaldemexCmdID = 0x02;
        }

        /// <summary>
        /// The carton number comes before the version here, unlike the parameterless requests.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, byCartonIndex);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            // The carton number is read before the version, matching the order Encode writes them
            // in.
            iPos += Packet.DecodeValue(data, iPos, ref byCartonIndex);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }

    }

    /// <summary>
    /// 设置子板箱号回复报文
    /// </summary>
    public class CaliSetCartonNoResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliSetCartonNoResp()
        {
            // Acknowledges request 0x02 with the common single result byte.
            _zaldemexCmdID = 0x82;
        }
    }

    /// <summary>
    /// 获取子板的基本信息
    /// </summary>
    public class CaliZALDEMEXGetBaseInfo : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXGetBaseInfo()
        {
            // Has no body fields. The reply, CaliZALDEMEXGetBaseInfoResp with ID 0x83, carries the
            // board details.
            _zaldemexCmdID = 0x03;
        }    
    }

    /// <summary>
    /// 获取子板基本信息回复，报文长度为 名称(bytes)字段,不允许长度变化。
    /// </summary>
    public class CaliZALDEMEXGetBaseInfoResp : CaliZALDEMEXPacketResp
    {
        public byte BoardType;   //板类型
        public byte BoardNo;     //板编号
        public byte LogicChannelNum;  //逻辑路数
        public byte[] SoftWareVer;    //程序版本
        public byte[] MaxSampleRate;  //最大采样频率        
        public byte[] SupportStepType;    //支持的调整步长
        public byte[] BoardGUID;   //板ID 在同一个箱中唯一

        public byte VoltRangeNum;
        public byte CurrRangeNum;

        public CaliZALDEMEXGetBaseInfoResp()
        {
            _zaldemexCmdID = 0x83;            
            SoftWareVer = new byte[4];
            MaxSampleRate = new byte[4];
            SupportStepType = new byte[4];
            BoardGUID = new byte[6];
        }

        /// <summary>
        /// Fixed layout: 4 header + 1 result + 3 + 4 + 4 + 4 + 6 GUID + 2 = 28 bytes. The array
        /// fields are written at their own length, so they must stay 4, 4, 4 and 6 bytes to keep
        /// later offsets.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, this._result);
            Packet.EncodeValue(data, this.BoardType);
            Packet.EncodeValue(data, this.BoardNo);
            Packet.EncodeValue(data, this.LogicChannelNum);
            Packet.EncodeValue(data, this.SoftWareVer, false);
            Packet.EncodeValue(data, this.MaxSampleRate, false);
            Packet.EncodeValue(data, this.SupportStepType, false);
            Packet.EncodeValue(data, this.BoardGUID, false);
            Packet.EncodeValue(data, this.VoltRangeNum);
            Packet.EncodeValue(data, this.CurrRangeNum);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            // Decode does not branch on _result. Even a non-zero result leaves every board field
            // to be read from its fixed offset.
            iPos += Packet.DecodeValue(data, iPos, ref _result);
            iPos += Packet.DecodeValue(data, iPos, ref BoardType);
            iPos += Packet.DecodeValue(data, iPos, ref BoardNo);
            iPos += Packet.DecodeValue(data, iPos, ref LogicChannelNum);
            iPos += Packet.DecodeValue(data, iPos, ref SoftWareVer, false);
            iPos += Packet.DecodeValue(data, iPos, ref MaxSampleRate, false);
            iPos += Packet.DecodeValue(data, iPos, ref SupportStepType, false);
            iPos += Packet.DecodeValue(data, iPos, ref BoardGUID, false);
            iPos += Packet.DecodeValue(data, iPos, ref VoltRangeNum);
            iPos += Packet.DecodeValue(data, iPos, ref CurrRangeNum);
            return iPos;
        }
    }

    /// <summary>
    /// 获取电压范围基本信息报文
    /// </summary>
    public class CaliZALDEMEXGetVoltBaseInfo : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 电压范围下标
        /// </summary>
        public byte rangeIndex;

        public CaliZALDEMEXGetVoltBaseInfo()
        {
            // The charge-current and discharge-current info requests derive from this class. They
            // keep its rangeIndex-plus-version body and change only the ID.
            _zaldemexCmdID = 0x05;            
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            // The range index comes before the version, as in the other requests that carry
            // parameters.
            Packet.EncodeValue(data, this.rangeIndex);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref rangeIndex);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// 获取电压基本信息回复
    /// </summary>
    public class CaliZALDEMEXGetVoltBaseInfoResp : CaliZALDEMEXPacketResp
    {
        /// <summary>
        /// 最大值
        /// </summary>
        public uint maxLimit;
        /// <summary>
        /// 最小值
        /// </summary>
        public uint minLimit;
        /// <summary>
        /// 精度
        /// </summary>
        public uint precision;        

        public CaliZALDEMEXGetVoltBaseInfoResp()
        {
            // The charge-current and discharge-current info replies inherit this three-limit
            // layout unchanged.
            _zaldemexCmdID = 0x85;
        }

        /// <summary>
        /// The result byte comes after the three limits here, while in the base-info reply it comes
        /// first.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, this.maxLimit, false);
            Packet.EncodeValue(data, this.minLimit, false);
            Packet.EncodeValue(data, this.precision, false);
            Packet.EncodeValue(data, this._result);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            // No version is read. Decode ends at the result byte that follows the three limits.
            iPos += Packet.DecodeValue(data, iPos, ref maxLimit, false);
            iPos += Packet.DecodeValue(data, iPos, ref minLimit, false);
            iPos += Packet.DecodeValue(data, iPos, ref precision, false);
            iPos += Packet.DecodeValue(data, iPos, ref _result);
            return iPos;
        }

    }

    /// <summary>
    /// 设置电压最大值与最小值
    /// </summary>
    public class CaliZALDEMEXSetVoltMaxMinLimit : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 仅仅设置最大值        
        /// </summary>
        public const byte DefOnlyMax = 0;
        /// <summary>
        /// 仅仅设置最小值
        /// </summary>
        public const byte DefOnlyMin = 1;
        /// <summary>
        /// 设置最大值和最小值
        /// </summary>
        public const byte MaxAndMin = 2;        
       
        /// <summary>
        /// 最大值
        /// </summary>
        public int maxLimit;
        /// <summary>
        /// 最小值
        /// </summary>
        public int minLimit;
        /// <summary>
        /// 量程范围
        /// </summary>
        public byte rangeIndex;
        /// <summary>
        /// 设置最大？最小？最大和最小？
        /// </summary>
        public byte setOrNot;

        /// <summary>
        /// This request overrides the default version 1 and sends version 0.
        /// </summary>
        public CaliZALDEMEXSetVoltMaxMinLimit()
        {
            _zaldemexCmdID = 0x06;                
            _protocolVer = 0;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            // Limits are signed here, while the matching base-info reply carries them unsigned.
            Packet.EncodeValue(data, maxLimit, false);
            Packet.EncodeValue(data, minLimit, false);
            // rangeIndex comes after both limits and says which range they apply to.
            Packet.EncodeValue(data, rangeIndex);
            // setOrNot takes DefOnlyMax, DefOnlyMin or MaxAndMin.
            Packet.EncodeValue(data, setOrNot);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            // maxLimit is read first. Both limits are 4-byte values, so swapping these two lines
            // would silently exchange them with no error.
            iPos += Packet.DecodeValue(data, iPos, ref maxLimit, false);
            iPos += Packet.DecodeValue(data, iPos, ref minLimit, false);
            iPos += Packet.DecodeValue(data, iPos, ref rangeIndex);
            iPos += Packet.DecodeValue(data, iPos, ref setOrNot);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Plain result acknowledgement for request 0x06. The charge and discharge limit replies derive
    /// from this class.
    /// </summary>
    public class CaliZALDEMEXSetVoltMaxMinLimitResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetVoltMaxMinLimitResp()
        {
            // Uses the request ID 0x06 with bit 7 set.
            _zaldemexCmdID = 0x86;
        }
    }

    /// <summary>
    /// 获取充电电流基本信息
    /// </summary>
    public class CaliZALDEMEXGetChgCurrBaseInfo : CaliZALDEMEXGetVoltBaseInfo
    {
        public CaliZALDEMEXGetChgCurrBaseInfo()
        {
            // The base constructor runs first and sets 0x05, and this line replaces it with 0x07.
            // The body stays the single rangeIndex byte plus version.
            _zaldemexCmdID = 0x07;            
        }
    }

    /// <summary>
    /// 获取充电电流基本信息回复
    /// </summary>
    public class CaliZALDEMEXGetChgCurrBaseInfoResp : CaliZALDEMEXGetVoltBaseInfoResp
    {
        public CaliZALDEMEXGetChgCurrBaseInfoResp()
        {
            // The base constructor sets 0x85 first, and this line replaces it with 0x87. The limit
            // layout is unchanged.
            _zaldemexCmdID = 0x87;
        }
    }

    /// <summary>
    /// 设置充电电流最大值与最小值
    /// </summary>
    public class CaliZALDEMEXSetChgCurrMaxMinLimit : CaliZALDEMEXSetVoltMaxMinLimit
    {
        /// <summary>
        /// Same body as the voltage limit request, including version 0. Only the command ID
        /// differs.
        /// </summary>
        public CaliZALDEMEXSetChgCurrMaxMinLimit()
        {
            _zaldemexCmdID = 0x08;            
        }
    }

    /// <summary>
    /// Acknowledges the charge-current limit request 0x08. Its layout comes from the common set
    /// reply through the voltage-limit reply.
    /// </summary>
    public class CaliZALDEMEXSetChgCurrMaxMinLimitResp : CaliZALDEMEXSetVoltMaxMinLimitResp
    {
        public CaliZALDEMEXSetChgCurrMaxMinLimitResp()
        {
            _zaldemexCmdID = 0x88;
        }
    }

    /// <summary>
    /// 获取放电电流基本信息
    /// </summary>
    public class CaliZALDEMEXGetDisChgCurrBaseInfo : CaliZALDEMEXGetVoltBaseInfo
    {
        public CaliZALDEMEXGetDisChgCurrBaseInfo()
        {
            // Replaces the base's 0x05 with 0x09 and keeps the rangeIndex body.
            _zaldemexCmdID = 0x09;            
        }
    }

    /// <summary>
    /// 获取放电电流基本信息回复
    /// </summary>
    public class CaliZALDEMEXGetDisChgCurrBaseInfoResp : CaliZALDEMEXGetVoltBaseInfoResp
    {
        public CaliZALDEMEXGetDisChgCurrBaseInfoResp()
        {
            // Replaces the inherited 0x85 with 0x89.
            _zaldemexCmdID = 0x89;
        }
    }

    /// <summary>
    /// 设置放电电流最大值与最小值
    /// </summary>
    public class CaliZALDEMEXSetDisChgCurrMaxMinLimit : CaliZALDEMEXSetVoltMaxMinLimit
    {
        public CaliZALDEMEXSetDisChgCurrMaxMinLimit()
        {
            // Version 0 is inherited from the voltage-limit constructor, which runs first; only
            // the ID becomes 0x0A.
            _zaldemexCmdID = 0x0A;            
        }
    }

    /// <summary>
    /// Acknowledges the discharge-current limit request 0x0A with one result byte.
    /// </summary>
    public class CaliZALDEMEXSetDisChgCurrMaxMinLimitResp : CaliZALDEMEXSetVoltMaxMinLimitResp
    {
        public CaliZALDEMEXSetDisChgCurrMaxMinLimitResp()
        {
            _zaldemexCmdID = 0x8A;
        }
    }

    /// <summary>
    /// 获取校准段
    /// </summary>
    public class CaliZALDEMEXGetCaliSegment : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 代表的是电压量程还是电流量程
        /// </summary>
        public byte rangeIndex;
        /// <summary>
        /// 标定类型(值的属性 电压？电流？充电？放电？ 温度？内部标定？外部标定？)
        /// </summary>
        public byte CaliType;

        public CaliZALDEMEXGetCaliSegment()
        {
            // Selects one range and calibration type. The reply, with ID 0x8F, returns a single
            // CaliSegment byte.
            _zaldemexCmdID = 0x0F;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, rangeIndex);
            // rangeIndex and CaliType are written in this order before the version, and Decode
            // reads them in the same order.
            Packet.EncodeValue(data, CaliType);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref rangeIndex);
            iPos += Packet.DecodeValue(data, iPos, ref CaliType);            
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// The result byte follows the segment value.
    /// </summary>
    public class CaliZALDEMEXGetCaliSegmentResp : CaliZALDEMEXPacketResp
    {
        public byte CaliSegment;

        public CaliZALDEMEXGetCaliSegmentResp()
        {
            _zaldemexCmdID = 0x8F;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);            
            Packet.EncodeValue(data, CaliSegment);
            Packet.EncodeValue(data, _result);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);                     
            // The segment must be read before the result, in the same order Encode writes them.
            iPos += Packet.DecodeValue(data, iPos, ref CaliSegment);
            iPos += Packet.DecodeValue(data, iPos, ref _result);                      
            return iPos;
        }
    }


    /// <summary>
    /// 获取校准数据
    /// </summary>
    public class CaliZALDEMEXGetCaliData : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 代表的是电压量程还是电流量程
        /// </summary>
        public byte rangeIndex;
        /// <summary>
        /// 标定类型(值的属性 电压？电流？充电？放电？ 温度？内部标定？外部标定？)
        /// </summary>
        public byte CaliType;
        /// <summary>
        /// 要获取的校准段
        /// </summary>
        public byte CaliSegmentIndex;

        public CaliZALDEMEXGetCaliData()
        {
            // Reply ID is 0x90.
            _zaldemexCmdID = 0x10;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, rangeIndex);
            Packet.EncodeValue(data, CaliType);
            // The three selector bytes go in the order range, type, segment, followed by the
            // version.
            Packet.EncodeValue(data, CaliSegmentIndex);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref rangeIndex);
            iPos += Packet.DecodeValue(data, iPos, ref CaliType);            
            iPos += Packet.DecodeValue(data, iPos, ref CaliSegmentIndex);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// 获取标定数据回复
    /// </summary>
    public class CaliZALDEMEXGetCaliDataResp : CaliZALDEMEXPacketResp
    {      
        /// <summary>
        /// Both values are unsigned here. The set request CaliZALDEMEXSetCaliData sends BValue as a
        /// signed int.
        /// </summary>
        public uint KValue;
        public uint BValue;
        /// <summary>
        /// 采样最高校准点?
        /// </summary>
        public uint HighPoint;
        /// <summary>
        /// 采样最低校准点?
        /// </summary>
        public uint LowPoint;
        /// <summary>
        /// One byte holding the number of calibration points, written after the four 4-byte values.
        /// </summary>
        public byte CaliPoints;

        public CaliZALDEMEXGetCaliDataResp()
        {
            _zaldemexCmdID = 0x90;
        }

        /// <summary>
        /// Layout: 4 header + four 4-byte values + points + result = 22 bytes, padded to 36.
        /// </summary>
        public override void Encode(List<byte> data)
        {            
            this.EncodeHead(data);
            Packet.EncodeValue(data, KValue, false);
            Packet.EncodeValue(data, BValue, false);
            Packet.EncodeValue(data, HighPoint, false);
            Packet.EncodeValue(data, LowPoint, false);
            Packet.EncodeValue(data, CaliPoints);                        
            Packet.EncodeValue(data, _result);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref KValue, false);
            iPos += Packet.DecodeValue(data, iPos, ref BValue, false);
            iPos += Packet.DecodeValue(data, iPos, ref HighPoint, false);
            iPos += Packet.DecodeValue(data, iPos, ref LowPoint, false);
            // The points byte is read before the result, matching Encode.
            iPos += Packet.DecodeValue(data, iPos, ref CaliPoints);            
            iPos += Packet.DecodeValue(data, iPos, ref _result);
            return iPos;
        }        
    }

    /// <summary>
    /// 设置下位机标定基本信息
    /// </summary>
    public class CaliZALDEMEXSetCaliBaseInfo : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 标定时间
        /// </summary>
        public byte[] CaliDateTime;
        /// <summary>
        /// 标定软件版本
        /// </summary>
        public uint CaliSoftVer;
        /// <summary>
        /// 标定工具软件版本
        /// </summary>
        public uint CaliToolSoftVer;
        /// <summary>
        /// 标定员
        /// </summary>
        public byte[] CaliPersion;

        public CaliZALDEMEXSetCaliBaseInfo()
        {
            _zaldemexCmdID = 0x11;
            _protocolVer = 0;            
            CaliDateTime = new byte[6];
            CaliPersion = new byte[8];
        }

        /// <summary>
        /// No version field is written, even though the constructor sets it to 0.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            // The arrays are written at their current length. The 6-byte date and 8-byte name keep
            // the following fields at fixed offsets.
            Packet.EncodeValue(data, CaliDateTime, false);
            Packet.EncodeValue(data, CaliSoftVer, false);
            Packet.EncodeValue(data, CaliToolSoftVer, false);
            Packet.EncodeValue(data, CaliPersion, false);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            // Decode mirrors Encode and calls no DecodeVer, so the offset ends right after
            // CaliPersion.
            int iPos = this.DecodeHead(data);
            // The preallocated arrays are passed by ref, so DecodeValue may either fill them or
            // replace them with new arrays.
            iPos += Packet.DecodeValue(data, iPos, ref CaliDateTime, false);
            iPos += Packet.DecodeValue(data, iPos, ref CaliSoftVer, false);
            iPos += Packet.DecodeValue(data, iPos, ref CaliToolSoftVer, false);
            iPos += Packet.DecodeValue(data, iPos, ref CaliPersion, false);
            return iPos;
        }
    }

    /// <summary>
    /// Acknowledges calibration-base-info request 0x11 with one result byte.
    /// </summary>
    public class CaliZALDEMEXSetCaliBaseInfoResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetCaliBaseInfoResp()
        {
            _zaldemexCmdID = 0x91;
        }
    }

    /// <summary>
    /// 获取下位机标定基本信息
    /// </summary>
    public class CaliZALDEMEXGetCaliBaseInfo : CaliZALDEMEXCommonGetValue
    {
        public CaliZALDEMEXGetCaliBaseInfo()
        {
            // Sets version 0. The empty body of header, version and CRC comes from
            // CaliZALDEMEXCommonGetValue.
            _zaldemexCmdID = 0x12;
            _protocolVer = 0;
        }        
    }

    /// <summary>
    /// 获取子板基本信息回复，报文长度为 名称(bytes)字段,不允许长度变化。
    /// </summary>
    public class CaliZALDEMEXGetCaliBaseInfoResp : CaliZALDEMEXPacketResp
    {
        /// <summary>
        /// 标定时间
        /// </summary>
        public byte[] CaliDateTime;
        /// <summary>
        /// 标定软件版本
        /// </summary>
        public uint CaliSoftVer;
        /// <summary>
        /// 标定工具软件版本
        /// </summary>
        public uint CaliToolSoftVer;
        /// <summary>
        /// 标定员
        /// </summary>
        public byte[] CaliPersion;
        /// <summary>
        /// KB改变时间
        /// </summary>
        public uint kbChangeTime;

        public CaliZALDEMEXGetCaliBaseInfoResp()
        {
            _zaldemexCmdID = 0x92;
            CaliDateTime = new byte[6];
            CaliPersion = new byte[8];
        }

        /// <summary>
        /// Layout: 4 + 1 result + 6 + 4 + 4 + 8 + 4 = 31 bytes, within the 36-byte frame.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, this._result);
            Packet.EncodeValue(data, this.CaliDateTime, false);
            Packet.EncodeValue(data, this.CaliSoftVer, false);
            Packet.EncodeValue(data, this.CaliToolSoftVer, false);
            Packet.EncodeValue(data, this.CaliPersion, false);
            Packet.EncodeValue(data, this.kbChangeTime, false);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            // The result comes first, followed by the same four fields request 0x11 sends, and
            // then kbChangeTime.
            iPos += Packet.DecodeValue(data, iPos, ref _result);
            iPos += Packet.DecodeValue(data, iPos, ref CaliDateTime, false);
            iPos += Packet.DecodeValue(data, iPos, ref CaliSoftVer, false);
            iPos += Packet.DecodeValue(data, iPos, ref CaliToolSoftVer, false);
            iPos += Packet.DecodeValue(data, iPos, ref CaliPersion, false);
            iPos += Packet.DecodeValue(data, iPos, ref this.kbChangeTime, false);            
            return iPos;
        }
    }

    /// <summary>
    /// 获取子板采样电压，电流
    /// </summary>
    public class CaliZALDEMEXGetVoltCurr : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 仅电流
        /// </summary>
        public const byte DefSampleCurr = 0x01;
        /// <summary>
        /// 仅电压
        /// </summary>
        public const byte DefSampleVolt = 0x02;
        /// <summary>
        /// 电压电流
        /// </summary>
        public const byte DefSampleCurrVolt = 0x03;
        /// <summary>
        /// 采样温度、冷量
        /// </summary>
        public const byte DefSampleTempCool = 0x04;

        /// <summary>
        /// Not validated. Any byte value is encoded and decoded as is, not only the four DefSample
        /// constants.
        /// </summary>
        public byte SampleType;
        public CaliZALDEMEXGetVoltCurr()
        {
            _zaldemexCmdID = 0x22;            
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            // SampleType takes one of the DefSample constants above.
            Packet.EncodeValue(data, SampleType);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref SampleType);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Reply 0xA2, carrying a voltage and a current reading followed by a result byte.
    /// </summary>
    public class CaliZALDEMEXGetVoltCurrResp : CaliZALDEMEXPacketResp
    {
        /// <summary>
        /// 内部值
        /// </summary>
        public uint VolValue;
        /// <summary>
        /// Sent as an unsigned 32-bit value, in the same way as VolValue.
        /// </summary>
        public uint CurrValue;        

        public CaliZALDEMEXGetVoltCurrResp()
        {
            _zaldemexCmdID = 0xA2;
        }

        public override void Encode(List<byte> data)
        {     
            this.EncodeHead(data);            
            // Both readings are written unconditionally whatever SampleType was requested. An
            // unused one still takes up its 4 bytes, which keeps the result byte at a fixed
            // offset.
            Packet.EncodeValue(data, VolValue, false);
            Packet.EncodeValue(data, CurrValue, false);            
            Packet.EncodeValue(data, _result);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref VolValue, false);
            iPos += Packet.DecodeValue(data, iPos, ref CurrValue, false);            
            iPos += Packet.DecodeValue(data, iPos, ref _result);
            return iPos;
        }
    }

    /// <summary>
    /// 设置当前标定校准段
    /// </summary>
    public class CaliZALDEMEXSetCaliSegment : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 标定类型 电压/电流 充电/放电
        /// </summary>
        public byte CaliType;
        /// <summary>
        /// 校准段类型
        /// </summary>
        public byte CaliSegment;
        /// <summary>
        /// 电流量程
        /// </summary>
        public byte CurRangeType;
        /// <summary>
        /// 电压量程
        /// </summary>
        public byte VolRangeType;
        

        public CaliZALDEMEXSetCaliSegment()
        {
            _zaldemexCmdID = 0x23;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);            
            // The order is type, segment, current range, voltage range, then version. Decode reads
            // them back in the same order.
            Packet.EncodeValue(data, CaliType);
            Packet.EncodeValue(data, CaliSegment);
            Packet.EncodeValue(data, CurRangeType);
            Packet.EncodeValue(data, VolRangeType);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref CaliType);
            iPos += Packet.DecodeValue(data, iPos, ref CaliSegment);
            iPos += Packet.DecodeValue(data, iPos, ref CurRangeType);
            iPos += Packet.DecodeValue(data, iPos, ref VolRangeType);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Acknowledges segment request 0x23 with one result byte.
    /// </summary>
    public class CaliZALDEMEXSetCaliSegmentResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetCaliSegmentResp()
        {
            _zaldemexCmdID = 0xA3;
        }
    }

    /// <summary>
    /// 设置标定数据
    /// </summary>
    public class CaliZALDEMEXSetCaliData : CaliZALDEMEXPacket
    {
        /// <summary>
        /// 校准点数
        /// </summary>
        public const byte DefCaliPoints = 2;        
        /// <summary>
        /// 允许浮点KB
        /// </summary>
        public bool       IsfloatKB;
        /// <summary>
        /// KValue is unsigned and BValue is signed. In float mode, fKValue and fBValue are written
        /// in their place.
        /// </summary>
        public uint       KValue;
        public int        BValue;
        public float      fKValue;
        public float      fBValue;        
        /// <summary>
        /// 采样最高校准点?
        /// </summary>
        public uint HighPoint;
        /// <summary>
        /// 采样最低校准点?
        /// </summary>
        public uint LowPoint;
        /// <summary>
        /// 校准位置 0-> 内校 1->外校
        /// </summary>
        public byte CaliPlace1;
        /// <summary>
        /// 校准类型
        /// </summary>
        public byte CaliType;        
        /// <summary>
        /// 校准点数
        /// </summary>
        public byte CaliPoints;
        /// <summary>
        /// 电流量程
        /// </summary>
        public byte CurRangeType;
        /// <summary>
        /// 电压量程
        /// </summary>
        public byte VolRangeType;
                
        public CaliZALDEMEXSetCaliData()
        {
            _zaldemexCmdID = 0x24;
            // Sets version 0. The version is still written, after the five selector bytes.
            _protocolVer = 0;
        }

        /// <summary>
        /// Layout: 4 + 8 K/B + 8 points + 5 bytes + 2 version = 27 bytes, padded to 36.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            // The K and B fields both occupy 4 bytes in either form, so the fields after them stay
            // at the same offsets.
            if (IsfloatKB)
            {
                // The float values go through the overload that takes no flag argument, unlike the
                // integer calls below.
                Packet.EncodeValue(data, fKValue);
                Packet.EncodeValue(data, fBValue);
            }
            else
            {
                Packet.EncodeValue(data, KValue, false);
                Packet.EncodeValue(data, BValue, false);
            }
            Packet.EncodeValue(data, HighPoint, false);
            Packet.EncodeValue(data, LowPoint, false);
            Packet.EncodeValue(data, CaliPlace1);
            Packet.EncodeValue(data, CaliType);
            // CaliPoints is sent exactly as set. The constructor does not apply DefCaliPoints, so
            // this field is 0 unless the caller assigns it.
            Packet.EncodeValue(data, CaliPoints);
            Packet.EncodeValue(data, CurRangeType);
            Packet.EncodeValue(data, VolRangeType);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            // Decode always reads K and B as integers, whatever IsfloatKB was on the sending side.
            iPos += Packet.DecodeValue(data, iPos, ref KValue, false);
            // BValue is read into a signed int, matching the integer branch of Encode.
            iPos += Packet.DecodeValue(data, iPos, ref BValue, false);
            iPos += Packet.DecodeValue(data, iPos, ref HighPoint, false);        
            iPos += Packet.DecodeValue(data, iPos, ref LowPoint, false);        
            iPos += Packet.DecodeValue(data, iPos, ref CaliPlace1);       
            iPos += Packet.DecodeValue(data, iPos, ref CaliType);      
            iPos += Packet.DecodeValue(data, iPos, ref CaliPoints);    
            iPos += Packet.DecodeValue(data, iPos, ref CurRangeType);
            iPos += Packet.DecodeValue(data, iPos, ref VolRangeType);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Acknowledges calibration-data request 0x24 with one result byte.
    /// </summary>
    public class CaliZALDEMEXSetCaliDataResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetCaliDataResp()
        {
            _zaldemexCmdID = 0xA4;
        }
    }

    /// <summary>
    /// 校验输出/校验充电/放电
    /// </summary>
    public class CaliZALDEMEXCheckOperaResult : CaliZALDEMEXPacket
    {
        public byte CheckType;

        public CaliZALDEMEXCheckOperaResult()
        {
            _zaldemexCmdID = 0x2A;            
            _protocolVer = 0;
            // CheckType starts at 0 and is written as one byte before the version, which is 0 here
            // as well.
            CheckType = 0;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);
            Packet.EncodeValue(data, CheckType);
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref CheckType);
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Acknowledges check request 0x2A with one result byte.
    /// </summary>
    public class CaliZALDEMEXCheckOperaResultResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXCheckOperaResultResp()
        {
            _zaldemexCmdID = 0xAA;
        }
    }


    /// <summary>
    /// 初始化下位机 EEPROM
    /// </summary>
    public class CaliZALDEMEXInitEEPROM : CaliZALDEMEXPacket
    {
        /// <summary>
        /// These 11 ASCII bytes are sent as the body of the memory-reset command.
        /// </summary>
        private const string initByte = "INIT EEPROM";

        public CaliZALDEMEXInitEEPROM()
        {
            // The reply to this request is CaliZALDEMEXInitEEPROMResp with ID 0xAE.
            _zaldemexCmdID = 0x2E;                        
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);                        
            for (int i = 0; i < initByte.Length; i++)
            {
                // Convert.ToByte on a char takes its code point. Every character here is plain
                // ASCII, so each fits in one byte.
                Packet.EncodeValue(data, Convert.ToByte(initByte[i]));
            }
            // The 11 marker bytes push the version 11 bytes further into the frame than in the
            // requests that have no parameters.
            this.EncodeVer(data);
            this.EncodeCRC(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = this.DecodeHead(data);
   
            // The marker bytes are consumed to advance to the version field but are not compared.
            for (int i = 0; i < initByte.Length; i++)
            {
                // initByte.Length is 11, so the loop makes eleven one-byte reads and advances iPos
                // by 11 before the version.
                byte initCh = 0;     
                iPos += Packet.DecodeValue(data, iPos, ref initCh);
            }
            iPos = DecodeVer(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Acknowledges memory-reset request 0x2E with one result byte.
    /// </summary>
    public class CaliZALDEMEXInitEEPROMResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXInitEEPROMResp()
        {
            _zaldemexCmdID = 0xAE;
        }
    }

}
