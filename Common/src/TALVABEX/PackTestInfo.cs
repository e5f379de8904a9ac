/*
 * Holds one test information record. It covers the version, length, starting step, several
 * fixed-size text buffers, test identifiers and times, battery figures, device and channel
 * identity, upload and save flags, and a tail whose layout depends on the version. Set fills the
 * record from a TestInfo. Encode and Decode walk the fields in the same order. Decode reads the
 * version first, so the tail layout it picks follows the incoming data, not the version the object
 * held before.
 */
using System;
using System.Collections.Generic;
using static TALVABEX.BTS;
using Common;

namespace TALVABEX
{
    /// <summary>
    ///     SWJ发送给MID的测试信息
    /// </summary>
    public class PackTestInfo : EncodeDecodeBase
    {
        /// <summary>
        ///     数据结构的大小
        /// </summary>
        private ushort _len;
        /// <summary>
        /// The version defaults to 14, so a newly built object encodes the version-8-or-later tail
        /// until Set or Decode changes it.
        /// </summary>
        private ushort _swjVer = 14;

        /// <summary>
        ///     工步起始ID
        /// </summary>
        private int _startStepID;

        /// <summary>
        ///     测试创建者
        /// </summary>
        private byte[] _creator = new byte[32];

        /// <summary>
        ///     电池进口SNBatchNo
        /// </summary>
        private byte[] _sn = new byte[32];

        /// <summary>
        ///     描述
        /// </summary>
        private byte[] _remark = new byte[32];

        /// <summary>
        ///     工步文件名称
        /// </summary>
        private byte[] _stepFileName = new byte[64];

        /// <summary>
        ///     工步名称
        /// </summary>
        private byte[] _stepName = new byte[64];

        /// <summary>
        ///     被测电池型号
        /// </summary>
        private byte[] _batteryType = new byte[32];

        /// <summary>
        ///     服务器IP
        /// </summary>
        private byte[] _svrIP = new byte[64];

        /// <summary>
        ///     测试ID
        /// </summary>
        private uint _testID;

        /// <summary>
        ///     数据序号
        /// </summary>
        private uint _seqID;

        /// <summary>
        ///     启动时间
        /// </summary>
        private UInt64 _startTime;

        /// <summary>
        ///     结束时间
        /// </summary>
        private ulong _stopTime;

        /// <summary>
        ///     电池质量
        /// </summary>
        private float _batteryMass;

        /// <summary>
        ///     倍率电流
        /// </summary>
        private float _multCap;

        /// <summary>
        ///     设备编号
        /// </summary>
        private int _devID;

        /// <summary>
        ///     通讯板NUID
        /// </summary>
        private uint _garvimexNuid;

        /// <summary>
        ///     采集单元NUID
        /// </summary>
        private uint _unitNuid;

        /// <summary>
        ///     设备类型
        /// </summary>
        private byte _devType;

        /// <summary>
        ///     主采集单元索引
        /// </summary>
        private byte _unitID;

        /// <summary>
        /// 物理数据通道
        /// </summary>
        private byte _realChlID;

        /// <summary>
        ///     通道索引 行
        /// </summary>
        private byte _chlRow;

        /// <summary>
        ///     通道索引 列
        /// </summary>
        private byte _chlCol;

        /// <summary>
        ///     是否上传MES,0XAA或0x55 是
        /// </summary>
        private byte _isUploadSvr;
        
        /// <summary>
        ///  自检 
        /// </summary>
        private byte _reserve;

        /// <summary>
        /// 测试结果 0默认未测试 1 合格 2 不合格
        /// </summary>
        private byte _testResult;

        /// <summary>
        ///  自检 
        /// </summary>
        private byte _reserve2;

        /// <summary>
        /// NG代码
        /// </summary>
        private uint _ngCode;

        /// <summary>
        /// 是否保存到数据库
        /// </summary>
        private byte _isSaveDB;

        /// <summary>
        /// The enum cast only reinterprets the stored number. A value with no matching EnumVerSWJ
        /// member still round-trips, and the layout checks compare only its numeric value.
        /// </summary>
        public EnumVerSWJ SwjVer
        {
            get { return (EnumVerSWJ)_swjVer; }
            set { _swjVer = (ushort)value; }
        }

        /// <summary>
        /// Encode writes this value as stored. Nothing computes it from the encoded size, so the
        /// caller or Set must supply it.
        /// </summary>
        public ushort Len
        {
            get { return _len; }
            set { _len = value; }
        }

        public int StartStepID
        {
            get { return _startStepID; }
            set { _startStepID = value; }
        }

        /// <summary>
        /// The getter turns the 32-byte buffer into text with StrChg.ByteToStr. The setter encodes
        /// the text with StrChg.StrToByte and passes it to Copy with the buffer's length. The other
        /// text properties follow the same pattern with their own sizes.
        /// </summary>
        public string Creator
        {
            get { return StrChg.ByteToStr(_creator, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _creator, 32);
            }
        }

        public string Sn
        {
            get { return StrChg.ByteToStr(_sn, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _sn, 32);
            }
        }

        public string Remark
        {
            get { return StrChg.ByteToStr(_remark, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _remark, 32);
            }
        }

        /// <summary>
        /// File and step names get 64-byte buffers, twice the size of the creator, batch and remark
        /// buffers.
        /// </summary>
        public string StepFileName
        {
            get { return StrChg.ByteToStr(_stepFileName, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _stepFileName, 64);
            }
        }

        public string StepName
        {
            get { return StrChg.ByteToStr(_stepName, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _stepName, 64);
            }
        }

        public string BatteryType
        {
            get { return StrChg.ByteToStr(_batteryType, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _batteryType, 32);
            }
        }

        /// <summary>
        /// The server address is kept here as text in a 64-byte buffer, unlike the four raw bytes
        /// that PackTempBoxInfo.IP reads.
        /// </summary>
        public string SvrIP
        {
            get { return StrChg.ByteToStr(_svrIP, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _svrIP, 64);
            }
        }

        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public uint SeqID
        {
            get { return _seqID; }
            set { _seqID = value; }
        }

        public ulong StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public ulong StopTime
        {
            get { return _stopTime; }
            set { _stopTime = value; }
        }

        public float BatteryMass
        {
            get { return _batteryMass; }
            set { _batteryMass = value; }
        }

        public float MultCap
        {
            get { return _multCap; }
            set { _multCap = value; }
        }

        public int DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        public uint GarvimexNuid
        {
            get { return _garvimexNuid; }
            set { _garvimexNuid = value; }
        }

        public uint UnitNuid
        {
            get { return _unitNuid; }
            set { _unitNuid = value; }
        }

        public byte DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public byte RealChlID
        {
            get { return _realChlID; }
            set { _realChlID = value; }
        }

        public byte ChlRow
        {
            get { return _chlRow; }
            set { _chlRow = value; }
        }

        public byte ChlCol
        {
            get { return _chlCol; }
            set { _chlCol = value; }
        }

        /// <summary>
        /// The property stores and sends the raw byte it is given and does not map it to a boolean.
        /// </summary>
        public byte IsUploadSvr
        {
            get { return _isUploadSvr; }
            set { _isUploadSvr = value; }
        }

        public byte TestResult
        {
            get { return _testResult; }
            set { _testResult = value; }
        }

        /// <summary>
        /// 【5.0 rev86-2.24.4.8】ngcode字段
        /// </summary>
        public uint NgCode
        {
            get { return _ngCode; }
            set { _ngCode = value; }
        }

        public byte IsSaveDB
        {
            get { return _isSaveDB; }
            set { _isSaveDB = value; }
        }

        /// <summary>
        /// Encode writes the tail layout that _swjVer selects (reserve, result, NG code for
        /// version 8 and later, two plain bytes before that), followed by the save flag.
        /// </summary>
        public void Encode(List<byte> data)
        {
            // The version goes first on the wire so that Decode can read it before choosing the
            // tail layout.
            EncodeValue(data, _swjVer);
            EncodeValue(data, _len);
            EncodeValue(data, _startStepID);
            EncodeValue(data, _creator);
            EncodeValue(data, _sn);
            EncodeValue(data, _remark);
            EncodeValue(data, _stepFileName);
            EncodeValue(data, _stepName);
            EncodeValue(data, _batteryType);
            EncodeValue(data, _svrIP);
            EncodeValue(data, _testID);
            EncodeValue(data, _seqID);
            EncodeValue(data, _startTime);
            EncodeValue(data, _stopTime);
            EncodeValue(data, _batteryMass);
            EncodeValue(data, _multCap);
            // The device number is written as an int here, while PackTestID writes its own as a
            // ushort. The two records therefore differ in layout even for this shared field.
            EncodeValue(data, _devID);
            EncodeValue(data, _garvimexNuid);
            EncodeValue(data, _unitNuid);
            EncodeValue(data, _devType);
            EncodeValue(data, _unitID);
            EncodeValue(data, _realChlID);
            EncodeValue(data, _chlRow);
            EncodeValue(data, _chlCol);
            // Everything up to this point is the same for every version; only what follows depends
            // on _swjVer.
            EncodeValue(data, _isUploadSvr);
            
            // The tail layout follows _swjVer, the same way Decode chooses it.
            if ((int)this.SwjVer >= 8)
            {
                // With the default version 14, the tail is the reserve byte, the result and the NG
                // code. With version 7, it is the reserve byte and the second reserve byte, and
                // the result and NG code are left out.
                EncodeValue(data, _reserve);
                EncodeValue(data, _testResult);
                EncodeValue(data, _ngCode);
            }
            else
            {
                EncodeValue(data, _reserve);
                EncodeValue(data, _reserve2);
            }
            // The save flag is written after either tail, so its position in the output moves with
            // the version.
            EncodeValue(data, _isSaveDB);
        }

        /// <summary>
        /// Decode reads every field in Encode's order from iPosStart. The byte count it returns
        /// depends on the version it decoded first.
        /// </summary>
        public int Decode(byte[] data, int iPosStart)
        {
            int offset = iPosStart;
            offset += DecodeValue(data, offset, ref _swjVer);
            offset += DecodeValue(data, offset, ref _len);
            offset += DecodeValue(data, offset, ref _startStepID);
            offset += DecodeValue(data, offset, ref _creator);
            offset += DecodeValue(data, offset, ref _sn);
            offset += DecodeValue(data, offset, ref _remark);
            offset += DecodeValue(data, offset, ref _stepFileName);
            offset += DecodeValue(data, offset, ref _stepName);
            offset += DecodeValue(data, offset, ref _batteryType);
            offset += DecodeValue(data, offset, ref _svrIP);
            offset += DecodeValue(data, offset, ref _testID);
            offset += DecodeValue(data, offset, ref _seqID);
            offset += DecodeValue(data, offset, ref _startTime);
            offset += DecodeValue(data, offset, ref _stopTime);
            offset += DecodeValue(data, offset, ref _batteryMass);
            offset += DecodeValue(data, offset, ref _multCap);
            offset += DecodeValue(data, offset, ref _devID);
            offset += DecodeValue(data, offset, ref _garvimexNuid);
            offset += DecodeValue(data, offset, ref _unitNuid);
            offset += DecodeValue(data, offset, ref _devType);
            offset += DecodeValue(data, offset, ref _unitID);
            offset += DecodeValue(data, offset, ref _realChlID);
            offset += DecodeValue(data, offset, ref _chlRow);
            offset += DecodeValue(data, offset, ref _chlCol);
            offset += DecodeValue(data, offset, ref _isUploadSvr);

            // For a record older than version 8, _testResult and _ngCode are not touched. An
            // object reused for decoding keeps the values they held before.
            if ((int)this.SwjVer >= 8)
            {
                offset += DecodeValue(data, offset, ref this._reserve);
                offset += DecodeValue(data, offset, ref this._testResult);
                offset += DecodeValue(data, offset, ref this._ngCode);
            }
            else
            {
                // The older layout fills _reserve2. That field has no property and Set does not
                // assign it, so it only ever receives decoded data.
                offset += DecodeValue(data, offset, ref _reserve);
                offset += DecodeValue(data, offset, ref _reserve2);
            }


            offset += DecodeValue(data, offset, ref _isSaveDB);
            

            return offset - iPosStart;
        }

        /// <summary>
        /// Copies a TestInfo into this object. The version comes from the source, so a later Encode
        /// uses the tail layout that version calls for.
        /// </summary>
        public void Set(TestInfo testInfo)
        {
            this._swjVer = testInfo.wVerSWJ;
            this._len = testInfo.wLen;
            this._startStepID = (int)testInfo.dwStartFirstStepID;
            // Text values go through the properties, not the fields, so each one is converted to
            // bytes and copied into its fixed-size buffer.
            this.Creator = testInfo.Creator;
            this.Sn = testInfo.Batch;
            this.Remark = testInfo.Desc;
            this.StepFileName = testInfo.FileName;
            this.StepName = testInfo.StepName;
            this.BatteryType = testInfo.BatteryModel;
            this.SvrIP = testInfo.SvrcAddr;
            this.TestID = testInfo.dwTestID;
            this.SeqID = testInfo.dwTestDataSN;
            this.StartTime = testInfo.u64TestBgnTime;
            this.StopTime = testInfo.u64TestEndTime;
            this.BatteryMass = testInfo.fMaterialQuality;
            this.MultCap = testInfo.fSpecCap;
            this.DevID = (int)testInfo.m_dwDevId;
            this.GarvimexNuid = testInfo.m_dwMidNuid;
            this.UnitNuid = testInfo.m_dwUnitNuid;
            this.DeviceType = testInfo.m_btDevType;
            this.UnitID = testInfo.m_btUnitID;
            this.RealChlID = testInfo.m_btPhyChlID;
            this.ChlRow = testInfo.m_btChlIDRow;
            this.ChlCol = testInfo.m_btChlIDCol;
            this.IsUploadSvr = testInfo.m_btUploadServer;
            // The reserve byte has no property, so Set assigns it directly.
            this._reserve = testInfo.m_btReserved;
            // The result and NG code are copied for every version, even though Encode leaves them
            // out below version 8.
            this.TestResult = testInfo.m_btTestResult;
            this.NgCode = testInfo.m_dwNGCode;
            // True becomes 1 and false becomes 0. Decode, by contrast, accepts any byte value into
            // IsSaveDB.
            this.IsSaveDB = (byte)(testInfo.m_bSaveToDB ? 1 : 0);
        }
    }
}
