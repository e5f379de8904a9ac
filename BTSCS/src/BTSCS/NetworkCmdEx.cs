/*
 * Builds and parses binary request and reply packets for a version-info reply, two serial-number
 * queries and the parallel-group set, delete and get commands. Each packet class stores its
 * command code in CmdEx from its constructor. Encode appends the head, the device type, the body
 * fields in a fixed order and the tail to a byte list, and Decode walks a received buffer in that
 * same order. Each Decode shown starts from the offset DecodeHead returns and adds the byte count
 * that each DecodeValue or nested Decode returns, so one field read at the wrong width shifts
 * every later field. Nested record classes return consumed bytes rather than positions, and every
 * list is sent after a byte or ushort count and filled on decode by appending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Network;
using static Common.SystemTime;
using Common;

namespace BTSCS
{
    #region 获取版本信息 0x80B4
    /// <summary>
    /// Reply to 0x80B4 carrying server and unit version blocks. The field order in Encode and
    /// Decode must match exactly, because no field carries its own length.
    /// </summary>
    public class PacketGetVersionInfoResp : PacketRespEx
    {
        /// <summary>
        /// Channel and test ID are the two routing values callers set through properties; both are
        /// written right after the device type.
        /// </summary>
        byte _chlID;//传输通道号
        uint _testID;//测试ID
        /// <summary>
        /// _byte and _index have no property, so they stay zero on a new instance and change only
        /// when Decode reads them; a decoded instance re-encodes them unchanged.
        /// </summary>
        byte _byte;
        uint _index;

        /// <summary>
        /// These initial sizes match the setters' sizes, so a new instance encodes zero-filled
        /// fields of the same widths as one filled through the properties.
        /// </summary>
        byte[] _serverVer = new byte[50];//服务器版本
        byte[] _curServerVer = new byte[50];//当前适用服务的版本

        //晶体管占用3字节 
        byte[] _garvimexVer = new byte[30];//晶体管软件版本（含晶体管额外占用的3个字节）异常默认为空
        byte[] _garvimexSN = new byte[32];//晶体管SN(含晶体管额外的3个字节) 异常默认为空
        
        byte[] _mainZaldemexVer = new byte[30];//晶体管化成的时候小卡版本号
        /// <summary>
        /// Written after the five fixed arrays behind a one-byte count; each entry encodes its own
        /// ID and version.
        /// </summary>
        List<AuxZaldemexVersion> _listAuxZaldemexVersion = new List<AuxZaldemexVersion>();

        /// <summary>
        /// Plain bytes with no per-item structure; Encode writes them in list order as one array
        /// after their count.
        /// </summary>
        List<byte> _listGarvimexFunc = new List<byte>();//晶体管电容功能启用情况

        public PacketGetVersionInfoResp()
        {
            // Only the command code is set here; every body field starts at zero or as a
            // zero-filled array.
            CmdEx = 0x80B4;
        }

        #region 属性定义

        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        /// <summary>
        /// The getter hands out the stored array itself, so writing into it changes what Encode
        /// sends without going through the setter's resize.
        /// </summary>
        public byte[] ServerVer
        {
            get { return _serverVer; }
            set
            {
                // The setter always allocates 50 bytes: shorter input is zero-padded and longer
                // input is cut, so the encoded size never changes. For example, a 10-byte value
                // becomes 10 bytes followed by 40 zeros.
                _serverVer = new byte[50];
                // A null value throws NullReferenceException at value.Length, and by then the
                // field already holds the new zeroed array, so the previous content is gone.
                Array.Copy(value, 0, _serverVer, 0, Math.Min(value.Length, 50));
            }
        }

        public byte[] CurServerVer
        {
            get { return _curServerVer; }
            set
            {
                _curServerVer = new byte[50];
                // A 60-byte value keeps only its first 50 bytes; the remaining 10 are dropped.
                Array.Copy(value, 0, _curServerVer, 0, Math.Min(value.Length, 50));
            }
        }

        public byte[] GarvimexVer
        {
            get { return _garvimexVer; }
            set
            {
                _garvimexVer = new byte[30];
                // Same pattern at 30 bytes: a 35-byte value keeps its first 30, an empty one
                // leaves 30 zeros.
                Array.Copy(value, 0, _garvimexVer, 0, Math.Min(value.Length, 30));
            }
        }

        public byte[] GarvimexSn
        {
            get { return _garvimexSN; }
            set
            {
                _garvimexSN = new byte[32];
                // This field is 32 bytes, two more than the version field, so it cannot share the
                // 30-byte size used above.
                Array.Copy(value, 0, _garvimexSN, 0, Math.Min(value.Length, 32));
            }
        }

        public byte[] MainZaldemexVer
        {
            get { return _mainZaldemexVer; }
            set
            {
                _mainZaldemexVer = new byte[30];
                // Same 30-byte rule as the version field: input is cut or zero-padded to exactly
                // 30 bytes.
                Array.Copy(value, 0, _mainZaldemexVer, 0, Math.Min(value.Length, 30));
            }
        }

        public List<AuxZaldemexVersion> ListAuxZaldemexVersion
        {
            get { return _listAuxZaldemexVersion; }
            // The setter stores the reference without copying; a null list makes Encode throw when
            // it reads Count.
            set { _listAuxZaldemexVersion = value; }
        }

        public List<byte> ListGarvimexFunc
        {
            get { return _listGarvimexFunc; }
            // Also stored by reference; Decode calls AddRange on this list, so a null list there
            // throws as well.
            set { _listGarvimexFunc = value; }
        }

        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            // The head comes first; the body follows in the order device type, channel, test ID,
            // byte, index, the five arrays, the aux entries, the function bytes, and then the
            // tail.
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlID);
            // The uint fields pass the same false flag here as in Decode; the two sides must agree
            // for each field.
            Packet.EncodeValue(data, _testID, false);
            Packet.EncodeValue(data, _byte);
            Packet.EncodeValue(data, _index, false);
            // The fixed arrays are written whole and without a length prefix, so the setters'
            // fixed sizes (50, 50, 30, 32, 30) are the wire layout; Decode relies on the same
            // sizes to find each field.
            Packet.EncodeValue(data, _serverVer, false);
            Packet.EncodeValue(data, _curServerVer, false);
            Packet.EncodeValue(data, _garvimexVer, false);
            Packet.EncodeValue(data, _garvimexSN, false);
            Packet.EncodeValue(data, _mainZaldemexVer, false);

            // The aux count is written as one byte, so more than 255 entries would wrap the count
            // while the loop below still writes count items; keep the list at 255 or fewer, or the
            // decoder will misalign.
            byte count = (byte)_listAuxZaldemexVersion.Count;            
            Packet.EncodeValue(data, count);
            // The loop runs to the byte value, not to the list Count, so 300 entries give count 44
            // and only the first 44 are written, which is what Decode reads back.
            for (int i = 0; i < count;++i)
            {
                _listAuxZaldemexVersion[i].Encode(data);
            }

            // Same one-byte limit for the function list: the count wraps past 255, but ToArray
            // below writes every entry, so the byte count and the payload would disagree.
            byte garvimexCount = (byte)_listGarvimexFunc.Count;
            // This count is written even when it is zero, so the byte is always present in the
            // output.
            Packet.EncodeValue(data, garvimexCount);

            // With no entries only the zero count is written, and Decode reads no bytes after a
            // zero count, so the two sides stay aligned.
            if (garvimexCount > 0)
            {
               Packet.EncodeValue(data, _listGarvimexFunc.ToArray(), false);
            }
            
            // The tail is appended last, after every body byte, including the optional function
            // bytes.
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            // DecodeHead returns the offset where the body begins; each DecodeValue below returns
            // the bytes it consumed, and summing them moves iPos forward.
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlID);
            iPos += Packet.DecodeValue(data, iPos, ref _testID, false);
            iPos += Packet.DecodeValue(data, iPos, ref _byte);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);
            // The arrays are read in the same order and with the same flag as Encode wrote them;
            // swapping two of them would swap their contents silently.
            iPos += Packet.DecodeValue(data, iPos, ref _serverVer, false);
            iPos += Packet.DecodeValue(data, iPos, ref _curServerVer, false);

            iPos += Packet.DecodeValue(data, iPos, ref _garvimexVer, false);
            iPos += Packet.DecodeValue(data, iPos, ref _garvimexSN, false);
            iPos += Packet.DecodeValue(data, iPos, ref _mainZaldemexVer, false);


            // Decode appends to the existing list and does not clear it, so decoding twice into
            // one instance doubles the entries.
            byte count = 0;
            // A zero count skips the loop and leaves the aux list as it was.
            iPos += Packet.DecodeValue(data, iPos, ref count);
            for (int i = 0; i < count; ++i)
            {
                // Each entry is a new object, so decoded entries never share their version arrays.
                AuxZaldemexVersion item = new AuxZaldemexVersion();
                // Decode returns a count, not a position; if an entry consumes 31 bytes starting
                // at offset 200, iPos becomes 231.
                iPos += item.Decode(data, iPos);
                _listAuxZaldemexVersion.Add(item);
            }

            // The trailing function-count block is read only when at least three bytes remain
            // before MsgLen, so shorter replies without that block still decode; the function list
            // is then left empty.
            if (iPos + 2 < MsgLen)
            {
                // With MsgLen 120, iPos 117 passes the check (119 < 120) and the block is read,
                // while iPos 118 fails it (120 is not below 120) and the block is skipped.
                byte garvimexCount = 0;
                // After a zero count nothing more is read here, and the function list is left as
                // it was.
                iPos += Packet.DecodeValue(data, iPos, ref garvimexCount);
                if (garvimexCount > 0)
                {
                    // The buffer is sized from the wire count, so DecodeValue reads exactly
                    // garvimexCount bytes here.
                    byte[] ZWJfn = new byte[garvimexCount];
                    iPos += Packet.DecodeValue(data, iPos, ref ZWJfn, false);
                    // AddRange appends to the existing list, the same appending rule as for the
                    // aux entries.
                    this._listGarvimexFunc.AddRange(ZWJfn);
                }
            }

            // The tail is read from wherever iPos ended, whether or not the optional block was
            // present.
            iPos += base.DecodeTail(data, iPos);
            // The result is the final absolute position, not a byte count as in the nested Decode
            // methods.
            return iPos;
        } //end decode
        /// <summary>
        /// One aux entry is an ID byte plus a fixed 30-byte version, which is 31 bytes per item on
        /// the wire.
        /// </summary>
        public class AuxZaldemexVersion
        {
            /// <summary>
            /// The ID byte comes first on the wire, ahead of the version array.
            /// </summary>
            byte _zaldemexID;
            /// <summary>
            /// Starts as 30 zeros, so an entry created without the setter still encodes a
            /// full-width version.
            /// </summary>
            byte[] _version = new byte[30];

            #region 属性定义
            public byte ZaldemexID
            {
                get { return _zaldemexID; }
                set { _zaldemexID = value; }
            }

            public byte[] Version
            {
                // The getter returns the stored array, so edits to it reach the wire without the
                // setter's resize.
                get { return _version; }
                set
                {
                    _version = new byte[30];
                    // A 40-byte value keeps its first 30 bytes; a 5-byte value is followed by 25
                    // zeros.
                    Array.Copy(value, 0, _version, 0, Math.Min(value.Length, 30));
                }
            }

            #endregion //属性定义

            public void Encode(List<byte> data)
            {
                // Writes into the caller's list with no head or tail; the outer Encode places the
                // entry between its count and the function block.
                Packet.EncodeValue(data, _zaldemexID);
                Packet.EncodeValue(data, _version, false);                
            }
            /// <summary>
            /// Returns only the bytes this item consumed, not the new absolute position, so callers
            /// add it to their own offset.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                // The start offset is kept so that the difference at the end gives the bytes
                // consumed by this entry.
                int iDataPos = iPos;
                iPos += Packet.DecodeValue(data, iPos, ref _zaldemexID);
                iPos += Packet.DecodeValue(data, iPos, ref _version, false);
                return iPos - iDataPos;
            }
        }
    }
    #endregion

    #region 获取晶体管序列号 0x00c2
    /// <summary>
    /// Request for 0x00c2. Its body is the same routing header (type, channel, test ID, byte,
    /// index) that starts every reply in this file.
    /// </summary>
    public class PacketGetGarvimexSnEx : PacketSendEx
    {
        /// <summary>
        /// Same routing fields as in the version reply, encoded in the same order.
        /// </summary>
        byte _chlID;//传输通道号
        uint _testID;//测试ID
        /// <summary>
        /// No property exposes _byte or _index, so a new request sends zeros for both.
        /// </summary>
        byte _byte;
        uint _index;

        public PacketGetGarvimexSnEx()
        {
            // The command code comes from PacketCS rather than a literal; the reply class below
            // uses the matching RESP constant.
            CmdEx = PacketCS.CMD_GET_GARVIMEX_SN_EX;
        }

        #region 属性定义

        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            // The body is only the five routing fields; the request carries no payload after the
            // index.
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _testID , false);
            Packet.EncodeValue(data, _byte);
            Packet.EncodeValue(data, _index , false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            // A received request is parsed with the same five reads, so Encode and Decode stay
            // symmetric.
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlID);
            iPos += Packet.DecodeValue(data, iPos, ref _testID,false);
            iPos += Packet.DecodeValue(data, iPos, ref _byte);
            iPos += Packet.DecodeValue(data, iPos, ref _index,false );

            iPos += base.DecodeTail(data, iPos);
            // Returns the absolute position after the tail, like the other packet Decode methods.
            return iPos;
        }     
    }
    #endregion

    #region 获取晶体管序列号应答 0x80c2
    /// <summary>
    /// Reply that repeats the routing fields of the SN request and then appends one fixed-layout SN
    /// record.
    /// </summary>
    public class PacketGetGarvimexSnExResp : PacketRespEx
    {
        byte _chlID;//传输通道号
        uint _testID;//测试ID
        byte _byte;
        uint _index;
        /// <summary>
        /// Created up front so Encode and Decode always have a record to write or fill; assigning
        /// null through the setter makes both throw.
        /// </summary>
        GarvimexSnInfo _garvimexSn = new GarvimexSnInfo();//晶体管SN

        public PacketGetGarvimexSnExResp()
        {
            CmdEx = PacketCS.RESP_GET_GARVIMEX_SN_EX;
        }

        #region 属性定义

        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        public GarvimexSnInfo GarvimexSn
        {
            get { return _garvimexSn; }
            set { _garvimexSn = value; }
        }
        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _testID, false);
            Packet.EncodeValue(data, _byte);
            Packet.EncodeValue(data, _index, false);

            // The record writes itself directly into the same list, right after the index and
            // before the tail.
            _garvimexSn.Encode(data);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlID);
            iPos += Packet.DecodeValue(data, iPos, ref _testID, false);
            iPos += Packet.DecodeValue(data, iPos, ref _byte);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);

            // The nested Decode returns the bytes it consumed, which are added to iPos like any
            // scalar read.
            iPos += _garvimexSn.Decode(data, iPos);
            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }     

        /// <summary>
        /// The SN record is a fixed sequence of raw arrays (16 and 13 bytes), SYSTEMTIME values and
        /// scalars; Encode and Decode must list them in the same order.
        /// </summary>
        public class GarvimexSnInfo
        {
            /// <summary>
            /// Starts as 16 zeros; the setter below keeps that width fixed.
            /// </summary>
            byte[] _guid = new byte[16];//GUID
            SystemTime.SYSTEMTIME _guidTime;//生成时间
            /// <summary>
            /// 13 bytes wide; the setter pads or cuts input to that size.
            /// </summary>
            byte[] _SN = new byte[13];//晶体管SN
            SystemTime.SYSTEMTIME _productionTime;//SN生产时间

            /// <summary>
            /// The uint and the time value that follows are written between the SN block and the
            /// two trailing bytes.
            /// </summary>
            uint _cnp;//筛选机型
            SystemTime.SYSTEMTIME _cnpTime;//筛选时间

            /// <summary>
            /// The two single bytes close the record on the wire.
            /// </summary>
            byte _cnpLanguate;//筛选使用的语言
            byte _compatibility;//兼容性

            #region 属性定义

            public byte[] Guid
            {
                get { return _guid; }
                set
                {
                    _guid = new byte[16];
                    // A 20-byte value keeps its first 16 bytes; an 8-byte value is followed by 8
                    // zeros.
                    Array.Copy(value, 0, _guid, 0, Math.Min(value.Length, 16));
                }
            }
            public SystemTime.SYSTEMTIME GuidTime
            {
                get { return _guidTime; }
                set { _guidTime = value; }
            }
            public byte[] SN
            {
                get { return _SN; }
                set
                {
                    _SN = new byte[13];
                    // A 15-character value keeps only its first 13 bytes.
                    Array.Copy(value, 0, _SN, 0, Math.Min(value.Length, 13));
                }
            }
            public SystemTime.SYSTEMTIME ProductionTime
            {
                get { return _productionTime; }
                set { _productionTime = value; }
            }
            public uint Cnp
            {
                get { return _cnp; }
                set { _cnp = value; }
            }
            public SystemTime.SYSTEMTIME CnpTime
            {
                get { return _cnpTime; }
                set { _cnpTime = value; }
            }
            public byte CnpLanguate
            {
                get { return _cnpLanguate; }
                set { _cnpLanguate = value; }
            }

            public byte Compatibility
            {
                get { return _compatibility; }
                set { _compatibility = value; }
            }
            #endregion //属性定义

            public void Encode(List<byte> data)
            {
                // Order is GUID, GUID time, SN, production time, then the uint, its time, and two
                // bytes; Decode below follows the same list.
                Packet.EncodeValue(data, _guid, false);
                Packet.EncodeValue(data, _guidTime);
                Packet.EncodeValue(data, _SN, false);
                Packet.EncodeValue(data, _productionTime);

                // The false flag matches the Decode call for _cnp, as with every uint in this
                // file.
                Packet.EncodeValue(data, _cnp, false);
                Packet.EncodeValue(data, _cnpTime);

                // These two bytes end the record, so the outer Encode writes its tail right after
                // them.
                Packet.EncodeValue(data, _cnpLanguate);
                Packet.EncodeValue(data, _compatibility);
            }

            /// <summary>
            /// Returns the count of bytes consumed from iPos, as the outer Decode expects.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                // The start offset is kept so the return value is the record's own size in bytes.
                int iDataPos = iPos;

                iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
                iPos += Packet.DecodeValue(data, iPos, ref _guidTime);
                iPos += Packet.DecodeValue(data, iPos, ref _SN, false);
                iPos += Packet.DecodeValue(data, iPos, ref _productionTime);

                iPos += Packet.DecodeValue(data, iPos, ref _cnp, false);
                iPos += Packet.DecodeValue(data, iPos, ref _cnpTime);

                iPos += Packet.DecodeValue(data, iPos, ref _cnpLanguate);
                iPos += Packet.DecodeValue(data, iPos, ref _compatibility);

                return iPos - iDataPos;
            }
        }
    }

    #endregion

    #region 获取光衰探头的序列号 0x00c3
    /// <summary>
    /// Request for probe SN records; its body matches the Garvimex SN request, and only CmdEx
    /// differs.
    /// </summary>
    public class PacketGetZaldemexSn : PacketSendEx
    {
        byte _chlID;//传输通道号
        uint _testID;//测试ID
        byte _byte;
        uint _index;

        public PacketGetZaldemexSn()
        {
            // Command code from PacketCS; the matching reply below uses RESP_GET_ZALDEMEX_SN.
            CmdEx = PacketCS.CMD_GET_ZALDEMEX_SN;
        }

        #region 属性定义

        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            // Same five routing fields as the other SN request, then the tail.
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _testID, false);
            Packet.EncodeValue(data, _byte);
            Packet.EncodeValue(data, _index, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            // Reads back the same five fields in the order Encode wrote them.
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlID);
            iPos += Packet.DecodeValue(data, iPos, ref _testID, false);
            iPos += Packet.DecodeValue(data, iPos, ref _byte);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);

            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }
    }

    #endregion

    #region 获取光衰探头的序列号 0x80c3
    /// <summary>
    /// Reply that repeats the routing fields and then carries a byte-counted list of probe records.
    /// </summary>
    public class PacketGetZaldemexSnResp : PacketRespEx
    {
        byte _chlID;//传输通道号
        uint _testID;//测试ID
        byte _byte;
        uint _index;
        /// <summary>
        /// Encoded after the index; decoded records are appended to this list.
        /// </summary>
        List<ZaldemexSn> _listZaldemexSn = new List<ZaldemexSn>();

        public PacketGetZaldemexSnResp()
        {
            CmdEx = PacketCS.RESP_GET_ZALDEMEX_SN;
        }

        #region 属性定义

        public byte ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public List<ZaldemexSn> ListZaldemexSn
        {
            get { return _listZaldemexSn; }
            set { _listZaldemexSn = value; }
        }
        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _chlID);
            Packet.EncodeValue(data, _testID, false);
            Packet.EncodeValue(data, _byte);
            Packet.EncodeValue(data, _index, false);

            // At most 32 probe records are sent; any further entries in the list are silently
            // dropped.
            byte num = (byte)Math.Min(32, _listZaldemexSn.Count);
            // With 40 entries num is 32, so the count byte says 32 and records 0 to 31 are
            // written.
            Packet.EncodeValue(data, num);
            // The loop uses num, so the count byte and the number of written records always agree.
            for (int i = 0; i < num; ++i)
            {
                _listZaldemexSn[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _chlID);
            iPos += Packet.DecodeValue(data, iPos, ref _testID, false);
            iPos += Packet.DecodeValue(data, iPos, ref _byte);
            iPos += Packet.DecodeValue(data, iPos, ref _index, false);

            // The decoder has no 32 limit and trusts the count byte, so it accepts up to 255
            // records.
            byte num = 0;
            // A zero count reads no records and leaves the list unchanged.
            iPos += Packet.DecodeValue(data, iPos, ref num);
            for (int i = 0; i < num; ++i)
            {
                // A new record per entry, so decoded records do not share their arrays.
                ZaldemexSn zaldemex = new ZaldemexSn();
                // Each record reports the bytes it consumed, which move iPos to the start of the
                // next record.
                iPos += zaldemex.Decode(data, iPos);
                _listZaldemexSn.Add(zaldemex);
            }
                        
            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }     

        /// <summary>
        /// Each probe record has a fixed layout and no length prefix, so a single field change
        /// shifts every record after it.
        /// </summary>
        public class ZaldemexSn
        {
            /// <summary>
            /// The ID is the first byte of every record, before the GUID block.
            /// </summary>
            byte _zaldemexID;//探头序号（边缘释光机需要）
            byte[] _guid = new byte[16];
            SystemTime.SYSTEMTIME _guidTime;
            byte[] _SN = new byte[13];
            SystemTime.SYSTEMTIME _productionTime;


            /// <summary>
            /// Stored as a SYSTEMTIME value like the other times in the record, and encoded between
            /// production time and the function flags.
            /// </summary>
            SystemTime.SYSTEMTIME _effectiveUseOf;//有效使用时长

            /// <summary>
            /// Both uints here are written with the false flag, matching their Decode calls.
            /// </summary>
            uint _zaldemexFuncTion;//光衰功能启用禁用
            uint _kbChangeCount;//小卡更换次数
            /// <summary>
            /// First and latest calibration times are written back to back after the change count.
            /// </summary>
            SystemTime.SYSTEMTIME _fFirstCaliTime;//首次校准时间

            SystemTime.SYSTEMTIME _latestCaliTime;//监测时间
            uint _latestCaliSoftWareVer;//最近校准软件版本
            uint _latestCaliToolingVer;//最近校准夹具版本

            /// <summary>
            /// Nine bytes are expected on the wire, but the property setter below stores the array
            /// as given, so a different length would change the encoded record size.
            /// </summary>
            byte[] _latestCaliWorker = new byte[9];//最近校准人员

            /// <summary>
            /// The uint and time pair close the record on the wire.
            /// </summary>
            uint _cnp;//筛选机型
            SystemTime.SYSTEMTIME _cnpTime;//筛选时间

            #region 属性定义

            public byte ZaldemexID
            {
                get { return _zaldemexID; }
                set { _zaldemexID = value; }
            }

            public byte[] Guid
            {
                get { return _guid; }
                set
                {
                    _guid = new byte[16];
                    // Same 16-byte rule as the Garvimex record: input is cut or zero-padded.
                    Array.Copy(value, 0, _guid, 0, Math.Min(value.Length, 16));
                }
            }
            public SystemTime.SYSTEMTIME GuidTime
            {
                get { return _guidTime; }
                set { _guidTime = value; }
            }
            public byte[] SN
            {
                get { return _SN; }
                set
                {
                    _SN = new byte[13];
                    // Same 13-byte rule as the Garvimex SN field.
                    Array.Copy(value, 0, _SN, 0, Math.Min(value.Length, 13));
                }
            }
            public SystemTime.SYSTEMTIME ProductionTime
            {
                get { return _productionTime; }
                set { _productionTime = value; }
            }

            public SystemTime.SYSTEMTIME EffectiveUserOf
            {
                get { return _effectiveUseOf; }
                set { _effectiveUseOf = value; }
            }
            public uint ZaldemexFuncTion
            {
                get { return _zaldemexFuncTion; }
                set { _zaldemexFuncTion = value; }
            }
            public uint KbChangeCount
            {
                get { return _kbChangeCount; }
                set { _kbChangeCount = value; }
            }
            public SystemTime.SYSTEMTIME FirstCaliTime
            {
                get { return _fFirstCaliTime; }
                set { _fFirstCaliTime = value; }
            }
            public SystemTime.SYSTEMTIME LatestCaliTime
            {
                get { return _latestCaliTime; }
                set { _latestCaliTime = value; }
            }
            public uint LatestCaliSoftWareVer
            {
                get { return _latestCaliSoftWareVer; }
                set { _latestCaliSoftWareVer = value; }
            }

            public uint LatestCaliToolingVer
            {
                get { return _latestCaliToolingVer; }
                set { _latestCaliToolingVer = value; }
            }
            
            public byte[] LatestCaliWorker
            {
                get { return _latestCaliWorker; }
                set { _latestCaliWorker = value; }
            }       

            public uint Cnp
            {
                get { return _cnp; }
                set { _cnp = value; }
            }
            public SystemTime.SYSTEMTIME CnpTime
            {
                get { return _cnpTime; }
                set { _cnpTime = value; }
            }
            #endregion //属性定义

            public void Encode(List<byte> data)
            {
                // Field order: ID, GUID, GUID time, SN, production time, use time, function flags,
                // change count, two calibration times, two version uints, worker bytes, then the
                // uint and time pair.
                Packet.EncodeValue(data, _zaldemexID);
                Packet.EncodeValue(data, _guid, false);
                Packet.EncodeValue(data, _guidTime);
                Packet.EncodeValue(data, _SN, false);
                Packet.EncodeValue(data, _productionTime);
                Packet.EncodeValue(data, _effectiveUseOf);
                Packet.EncodeValue(data, _zaldemexFuncTion, false);

                Packet.EncodeValue(data, _kbChangeCount, false);
                Packet.EncodeValue(data, _fFirstCaliTime);
                Packet.EncodeValue(data, _latestCaliTime);

                Packet.EncodeValue(data, _latestCaliSoftWareVer,false);
                Packet.EncodeValue(data, _latestCaliToolingVer, false);
                // Written at the length the array holds, which is why the record size follows the
                // worker array's length.
                Packet.EncodeValue(data, _latestCaliWorker, false);

                Packet.EncodeValue(data, _cnp, false);
                Packet.EncodeValue(data, _cnpTime);
            }

            /// <summary>
            /// Returns the number of bytes consumed, not the new absolute position.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                // The start offset is kept so that the returned value is this record's size.
                int iDataPos = iPos;
                iPos += Packet.DecodeValue(data, iPos, ref _zaldemexID);
                iPos += Packet.DecodeValue(data, iPos, ref _guid, false);
                iPos += Packet.DecodeValue(data, iPos, ref _guidTime);
                iPos += Packet.DecodeValue(data, iPos, ref _SN, false);
                iPos += Packet.DecodeValue(data, iPos, ref _productionTime);
                iPos += Packet.DecodeValue(data, iPos, ref _effectiveUseOf);
                iPos += Packet.DecodeValue(data, iPos, ref _zaldemexFuncTion, false);

                iPos += Packet.DecodeValue(data, iPos, ref _kbChangeCount, false);
                iPos += Packet.DecodeValue(data, iPos, ref _fFirstCaliTime);
                iPos += Packet.DecodeValue(data, iPos, ref _latestCaliTime);

                iPos += Packet.DecodeValue(data, iPos, ref _latestCaliSoftWareVer, false);
                iPos += Packet.DecodeValue(data, iPos, ref _latestCaliToolingVer, false);
                iPos += Packet.DecodeValue(data, iPos, ref _latestCaliWorker, false);

                iPos += Packet.DecodeValue(data, iPos, ref _cnp, false);
                iPos += Packet.DecodeValue(data, iPos, ref _cnpTime);

                return iPos - iDataPos;
            }
        }
    }
    #endregion

    #region 设置并联分组信息 0x0086
    /// <summary>
    /// Request for 0x0086: main unit, main channel, then a ushort-counted list of UnitChl entries.
    /// </summary>
    public class PacketSetParalDB : PacketSendEx
    {
        /// <summary>
        /// Main unit and main channel are one byte each, written before the channel count.
        /// </summary>
        byte _paralMainUnit;//并联主机单元
        byte _paralMainChl;//并联主控通道号
        /// <summary>
        /// Encoded behind a ushort count; each UnitChl encodes itself.
        /// </summary>
        List<UnitChl> _listParalChl = new List<UnitChl>();//并联通道组

        public PacketSetParalDB()
        {
            CmdEx = PacketCS.CMD_SET_PARAL_DB;
        }

        #region 属性定义

        public byte ParalMainUnit
        {
            get { return _paralMainUnit; }
            set { _paralMainUnit = value; }
        }
        public byte ParalMainChl
        {
            get { return _paralMainChl; }
            set { _paralMainChl = value; }
        }
        public List<UnitChl> ListParalChl
        {
            get { return _listParalChl; }
            set { _listParalChl = value; }
        }

        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            // Main unit goes before main channel; Decode reads them in the same order.
            Packet.EncodeValue(data, _paralMainUnit);
            Packet.EncodeValue(data, _paralMainChl);
            // The count is cast to ushort, so a list longer than 65535 would wrap the count while
            // every item is still written.
            ushort num = (ushort)_listParalChl.Count;
            // The count is a ushort written with the false flag, and Decode reads it back the same
            // way.
            Packet.EncodeValue(data, num, false);
            // The loop runs to num, so 70000 entries give num 4464 and only the first 4464 entries
            // are written.
            for (int i = 0; i < num; ++i)
            {
                // Each entry's size is decided by UnitChl.Encode; this method adds no separator
                // between entries.
                _listParalChl[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            // The device type comes right after the head, as in the other packets here.
            iPos += Packet.DecodeValue(data, iPos, ref _devType);

            iPos += Packet.DecodeValue(data, iPos, ref _paralMainUnit);
            iPos += Packet.DecodeValue(data, iPos, ref _paralMainChl);

            ushort num = 0;
            // The count is read with the same flag Encode used.
            iPos += Packet.DecodeValue(data, iPos, ref num, false);

            // Items are appended to whatever the list already holds; reuse a fresh instance for
            // each decode.
            for (int i = 0; i < num; ++i)
            {
                // Each entry is a new UnitChl, so decoded entries do not share state.
                UnitChl info = new UnitChl();
                // Its return value is added to iPos in the same way as the nested records' byte
                // counts.
                iPos += info.Decode(data, iPos);
                _listParalChl.Add(info);
            }

            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }     
    }
    #endregion

    #region 设置并联分组信息应答 0x8086
    /// <summary>
    /// Reply for 0x8086. It echoes only a ushort-counted channel list, without the main unit or
    /// main channel.
    /// </summary>
    public class PacketSetParalDBResp : PacketRespEx
    {       
        /// <summary>
        /// The only body field; no main unit or channel is stored in this class.
        /// </summary>
        List<UnitChl> _listParalChl = new List<UnitChl>();//并联通道组
        
        public PacketSetParalDBResp()
        {
            CmdEx = PacketCS.RESP_SET_PARAL_DB;
        }

        #region 属性定义               
        public List<UnitChl> ListParalChl
        {
            get { return _listParalChl; }
            set { _listParalChl = value; }
        }

        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            // The count follows the device type directly.
            Packet.EncodeValue(data, _devType);

            // Same ushort count as the request: 70000 entries would give 4464, and the loop writes
            // that many.
            ushort num = (ushort)_listParalChl.Count;
            Packet.EncodeValue(data, num, false);
            for (int i = 0; i < num; ++i)
            {
                _listParalChl[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            

            ushort num = 0;
            // The count is read back with the same false flag the encoder uses.
            iPos += Packet.DecodeValue(data, iPos, ref num, false);

            for (int i = 0; i < num; ++i)
            {
                UnitChl info = new UnitChl();
                // Each entry's consumed bytes move iPos to the next entry.
                iPos += info.Decode(data, iPos);
                _listParalChl.Add(info);
            }

            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }     
    }
    #endregion

    #region 设置并联分组信息 0x0087
    /// <summary>
    /// Request for 0x0087. Its wire layout is identical to 0x0086, so only CmdEx tells the two
    /// apart.
    /// </summary>
    public class PacketSetParal : PacketSendEx
    {
        /// <summary>
        /// Same fields as the 0x0086 request, kept as a separate class so CmdEx differs.
        /// </summary>
        byte _paralMainUnit;//并联主机单元
        byte _paralMainChl;//并联主控通道号
        List<UnitChl> _listParalChl = new List<UnitChl>();//并联通道组

        public PacketSetParal()
        {
            CmdEx = PacketCS.CMD_SET_PARAL;
        }

        #region 属性定义

        public byte ParalMainUnit
        {
            get { return _paralMainUnit; }
            set { _paralMainUnit = value; }
        }
        public byte ParalMainChl
        {
            get { return _paralMainChl; }
            set { _paralMainChl = value; }
        }
        public List<UnitChl> ListParalChl
        {
            get { return _listParalChl; }
            set { _listParalChl = value; }
        }

        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            // Main unit then main channel, the same order as in the 0x0086 request.
            Packet.EncodeValue(data, _paralMainUnit);
            Packet.EncodeValue(data, _paralMainChl);
            // With 70000 entries this count becomes 4464, and the loop below writes exactly that
            // many.
            ushort num = (ushort)_listParalChl.Count;
            Packet.EncodeValue(data, num, false);
            for (int i = 0; i < num; ++i)
            {
                _listParalChl[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);

            iPos += Packet.DecodeValue(data, iPos, ref _paralMainUnit);
            iPos += Packet.DecodeValue(data, iPos, ref _paralMainChl);

            ushort num = 0;
            // Read with the same flag as Encode, like the other ushort counts.
            iPos += Packet.DecodeValue(data, iPos, ref num, false);

            for (int i = 0; i < num; ++i)
            {
                UnitChl info = new UnitChl();
                // UnitChl.Decode's return is added to iPos, so entries are read back to back.
                iPos += info.Decode(data, iPos);
                _listParalChl.Add(info);
            }

            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }    
    }
    #endregion

    #region 设置并联分组信息 0x8087
    /// <summary>
    /// Reply for 0x8087. It carries a single result-code byte after the device type.
    /// </summary>
    public class PacketSetParalResp : PacketRespEx
    {
        /// <summary>
        /// A single byte sent after the device type; this class gives its values no meaning of its
        /// own.
        /// </summary>
        byte _reCode;//应答码

        public PacketSetParalResp()
        {
            CmdEx = PacketCS.RESP_SET_PARAL;
        }

        #region 属性定义

        public byte ReCode
        {
            get { return _reCode; }
            set { _reCode = value; }
        }
        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            // The only body field, followed directly by the tail.
            Packet.EncodeValue(data, _reCode);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            // Reads the one result byte and then the tail.
            iPos += Packet.DecodeValue(data, iPos, ref _reCode);
            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }     
    }
    #endregion

    #region 删除并联分组信息 0x0088

    /// <summary>
    /// Request for 0x0088. It sends only the ushort-counted list of channels whose grouping is to
    /// be removed.
    /// </summary>
    public class PacketDelParal : PacketSendEx
    {
        /// <summary>
        /// The only body field; entries are written after a ushort count.
        /// </summary>
        List<UnitChl> _listParalChl = new List<UnitChl>();//并联通道组

        public PacketDelParal()
        {
            CmdEx = PacketCS.CMD_DEL_PARAL;
        }

        #region 属性定义


        public List<UnitChl> ListParalChl
        {
            get { return _listParalChl; }
            set { _listParalChl = value; }
        }

        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            // No main unit or channel here: the count follows the device type directly.
            Packet.EncodeValue(data, _devType);
         
            // The same ushort wrap applies here as in the set-group requests.
            ushort num = (ushort)_listParalChl.Count;
            // The count and the loop below use the same num, so they agree.
            Packet.EncodeValue(data, num, false);
            for (int i = 0; i < num; ++i)
            {
                _listParalChl[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
        
            ushort num = 0;
            // Read with the same false flag as Encode.
            iPos += Packet.DecodeValue(data, iPos, ref num, false);

            for (int i = 0; i < num; ++i)
            {
                UnitChl info = new UnitChl();
                // Each entry is read where the previous one ended.
                iPos += info.Decode(data, iPos);
                _listParalChl.Add(info);
            }

            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }    
    }
    #endregion

    #region 删除并联分组信息应答 0x8088

    /// <summary>
    /// Reply for 0x8088, with the same list-only layout as the request.
    /// </summary>
    public class PacketDelParalResp : PacketRespEx
    {
        /// <summary>
        /// Stored by reference through the setter, so Encode sends the caller's list as it is at
        /// call time.
        /// </summary>
        List<UnitChl> _listParalChl = new List<UnitChl>();//并联通道组
        
        public PacketDelParalResp()
        {
            CmdEx = PacketCS.RESP_DEL_PARAL;
        }

        #region 属性定义            

        public List<UnitChl> ListParalChl
        {
            get { return _listParalChl; }
            set { _listParalChl = value; }
        }

        #endregion //属性定义

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);

            // The count follows the device type directly, matching the request's layout.
            Packet.EncodeValue(data, _devType);

            // Same ushort count and loop as the request.
            ushort num = (ushort)_listParalChl.Count;
            Packet.EncodeValue(data, num, false);
            for (int i = 0; i < num; ++i)
            {
                _listParalChl[i].Encode(data);
            }

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = base.DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);


            ushort num = 0;
            // Read with the same flag the encoder uses.
            iPos += Packet.DecodeValue(data, iPos, ref num, false);

            for (int i = 0; i < num; ++i)
            {
                UnitChl info = new UnitChl();
                // Entries are appended to this list, one after another.
                iPos += info.Decode(data, iPos);
                _listParalChl.Add(info);
            }

            iPos += base.DecodeTail(data, iPos);
            return iPos;
        }    
    }
    #endregion

    #region 获取并联分组信息 0x0089
    /// <summary>
    /// Request for 0x0089. It has no body of its own beyond what the base class encodes.
    /// </summary>
    public class PacketGetParal : PacketSendClientEmpty
    {
        /// <summary>
        /// Only the command code is set here; encoding and decoding come from
        /// PacketSendClientEmpty.
        /// </summary>
        public PacketGetParal()
        {
            CmdEx = PacketCS.CMD_GET_PARAL;
        }
    }
    #endregion
}
