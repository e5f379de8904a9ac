/*
 * Holds the model of a temperature box, its temperature areas and the settings used to reach the
 * box, and turns those settings into a fixed-order byte record and back. TempBox groups
 * TempBoxArea objects through a list it exposes directly. Each area rebuilds its decoded state and
 * parameter-enable objects whenever the matching raw UInt32 is assigned. TempBoxComConfig writes
 * its fields through the inherited EncodeValue helpers in one order, and Decode reads them back in
 * exactly that order, so the two methods must change together. Both catch exceptions, log them and
 * report them through strError instead of throwing.
 */
using System;
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 温控箱
    /// </summary>
    public class TempBox
    {
        /// <summary>
        /// 温控箱序号,范围 0~MAX_TEMPBOX_COUNT-1
        /// </summary>
        private UInt32 _index = 0;

        /// <summary>
        /// 控制器唯一ID,物理地址
        /// </summary>
        private int _ctrlNuid = 0;

        /// <summary>
        /// 温区数量
        /// </summary>
        private UInt32 _areaCount = 0;

        /// <summary>
        /// 温控箱序号,范围 0~MAX_TEMPBOX_COUNT-1
        /// </summary>
        public UInt32 Index
        {
            // Index is unsigned while TempBoxArea.TempBoxIndex is an int, so linking a box to its
            // areas by number takes a cast.
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// 控制器唯一ID,物理地址
        /// </summary>
        public int CtrlNUID
        {
            get { return _ctrlNuid; }
            set { _ctrlNuid = value; }
        }

        /// <summary>
        /// 温区数量
        /// </summary>
        public UInt32 AreaCount
        {
            get
            {
                return _areaCount;
            }
            set
            {
                _areaCount = value;
            }
        }

        private string _protocalName = string.Empty;
        /// <summary>
        /// 温控箱协议名称
        /// </summary>
        public string TempBoxProtocalName
        {
            get { return _protocalName; }
            set { _protocalName = value; }
        }

        private string _ip = string.Empty;
        /// <summary>
        /// DTU的ip地址
        /// </summary>
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        /// <summary>
        /// The getter hands out the same list instance, so adding or removing areas through
        /// ListTempBoxArea changes this box; nothing here keeps the list's length equal to
        /// AreaCount.
        /// </summary>
        private List<TempBoxArea> _listTempBoxArea = new List<TempBoxArea>();
        /// <summary>
        /// 温控箱板卡信息
        /// </summary>
        public List<TempBoxArea> ListTempBoxArea
        {
            get { return _listTempBoxArea; }
            set { _listTempBoxArea = value; }
        }
    }

    /// <summary>
    /// 温区数据类
    /// </summary>
    public class TempBoxArea
    {
        /// <summary>
        /// 板卡ID号(温区物理地址),数值等于(nuid<<3)|(Index & 0x07),范围 0~MAX_TEMPBOXAREA_COUNT-1
        /// </summary>
        private int _areaID = 0;

        /// <summary>
        /// 温控箱编号,TempBox.Index
        /// </summary>
        private int _tempBoxIndex;

        /// <summary>
        /// 控制器唯一ID,物理地址
        /// </summary>
        private int _ctrlNuid = 0;

        /// <summary>
        /// 运行状态
        /// </summary>
        private TempBoxEnum.TempBoxAreaRunStatus _runState = TempBoxEnum.TempBoxAreaRunStatus.RunStatus_Nouse;

        /// <summary>
        /// 原始当前状态值
        /// </summary>
        private UInt32 _statusValue = 0;
        /// <summary>
        /// Starts as a default TempBoxAreaState and is rebuilt from a raw word only once
        /// StatusValue is assigned.
        /// </summary>
        private TempBoxAreaState _state = new TempBoxAreaState();

        /// <summary>
        /// 原始设定参数使能值
        /// </summary>
        private UInt32 _paramEnValue = 0;
        /// <summary>
        /// Starts as a default TempBoxParaEn and is rebuilt only when ParamEnValue is assigned.
        /// </summary>
        private TempBoxParaEn _paramEn = new TempBoxParaEn();

        /// <summary>
        /// 绑定通道NUID，数值等于(nuid<<3)|(Index & 0x07),范围 0~MAX_CHANNEL_COUNT-1
        /// </summary>
        private List<Channel> _bindChannels = new List<Channel>();

        /// <summary>
        /// 控制参数有效标识
        /// </summary>
        private bool _isEnableCtrlParam = false;

        /// <summary>
        /// 温控箱设定温度值
        /// </summary>
        private float _ctrlTemperature;

        /// <summary>
        /// 温控箱设定湿度值
        /// </summary>
        private float _ctrlHumidity;

        /// <summary>
        /// 温度采样值
        /// </summary>
        private List<float> _sampTemperature = new List<float>();

        /// <summary>
        /// 湿度采样值
        /// </summary>
        private List<float> _sampHumidity = new List<float>();

        /// <summary>
        /// 板卡ID号(温区物理地址),数值等于(nuid<<3)|(Index & 0x07),范围 0~MAX_TEMPBOXAREA_COUNT-1
        /// </summary>
        public int AreaID
        {
            get { return _areaID; }
            set { _areaID = value; }
        }

        /// <summary>
        /// 温控箱编号,TempBox.Index
        /// </summary>
        public int TempBoxIndex
        {
            get { return _tempBoxIndex; }
            set { _tempBoxIndex = value; }
        }

        /// <summary>
        /// 控制器唯一ID,物理地址
        /// </summary>
        public int CtrlNUID
        {
            get { return _ctrlNuid; }
            set { _ctrlNuid = value; }
        }

        public TempBoxEnum.TempBoxAreaRunStatus RunState
        {
            get { return _runState; }
            set { _runState = value; }
        }

        public UInt32 StatusValue
        {
            get { return _statusValue; }
            set 
            {
                _statusValue = value;
                // Storing the raw word and rebuilding _state in the same setter keeps State
                // matching the last value written; State has no setter, so after construction this
                // is the only way to change it.
                _state = new TempBoxAreaState(_statusValue);
            }
        }

        public TempBoxAreaState State
        {
            get { return _state; }
        }

        public UInt32 ParamEnValue
        {
            get { return _paramEnValue; }
            set 
            {
                _paramEnValue = value;
                // Same pattern as StatusValue: each new raw enable word creates a new ParamEn
                // object, so a caller still holding an earlier ParamEn reference keeps the earlier
                // decoded view.
                _paramEn = new TempBoxParaEn(_paramEnValue);
            }
        }

        public TempBoxParaEn ParamEn
        {
            get { return _paramEn; }
        }

        /// <summary>
        /// The setter swaps the whole binding set, while the getter returns the live list, so
        /// callers can also edit bindings in place.
        /// </summary>
        public List<Channel> BindChannels
        {
            get { return _bindChannels; }
            set { _bindChannels = value; }
        }

        public bool IsEnableCtrlParam
        {
            get { return _isEnableCtrlParam; }
            set { _isEnableCtrlParam = value; }
        }

        public float CtrlTemperature
        {
            get { return _ctrlTemperature; }
            set { _ctrlTemperature = value; }
        }

        public float CtrlHumidity
        {
            get { return _ctrlHumidity; }
            set { _ctrlHumidity = value; }
        }

        /// <summary>
        /// The sample lists are returned and replaced by reference; nothing here limits their
        /// length or ties them to BindChannels.
        /// </summary>
        public List<float> SampTemperature
        {
            get { return _sampTemperature; }
            set { _sampTemperature = value; }
        }

        public List<float> SampHumidity
        {
            get { return _sampHumidity; }
            set { _sampHumidity = value; }
        }

        /// <summary>
        /// 重写方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Formats the NUID as eight uppercase hex digits, then the box index and area ID in
            // decimal: _ctrlNuid = 0x1A2B, _tempBoxIndex = 2 and _areaID = 5 give "00001A2B-2-5",
            // and a NUID of -1 prints as "FFFFFFFF".
            return string.Format("{0}-{1}-{2}", _ctrlNuid.ToString("X8"), _tempBoxIndex, _areaID);
        }
    }

    [Serializable]
    public class TempBoxComConfig : EncodeDecodeBase
    {
        /// <summary>
        /// 连接方式
        /// </summary>
        private TempBoxEnum.TempBoxConnectMode _comType = TempBoxEnum.TempBoxConnectMode.Ethernet;

        /// <summary>
        /// 温区数量
        /// </summary>
        private UInt32 _tempArea = 1;

        /// <summary>
        /// IP地址
        /// </summary>
        private byte[] _ipAddress = new byte[4] { 127, 0, 0, 1 };

        /// <summary>
        /// IP端口
        /// </summary>
        private UInt32 _ipPort = 200;
        /// <summary>
        /// 串口端口
        /// </summary>
        private int _port = 1;

        /// <summary>
        /// 波特率
        /// </summary>
        private UInt32 _baudRate = 200;

        /// <summary>
        /// _serialCheck, _serialStop, _serialLen and _crcEndian have no initialiser, so they start
        /// at the zero value of their types.
        /// </summary>
        private TempBoxEnum.TempBoxSerialCheckType _serialCheck;

        private int _serialStop;
        /// <summary>
        /// 数据位长度类型
        /// </summary>
        private TempBoxEnum.TempBoxSerialLenType _serialLen;

        /// <summary>
        /// 数据字节顺序
        /// </summary>
        private TempBoxEnum.TempBoxEndianType _dataEndian = TempBoxEnum.TempBoxEndianType.Big;

        /// <summary>
        /// CRC算法
        /// </summary>
        private TempBoxEnum.TempBoxCheckAlgorithmType _crcType = TempBoxEnum.TempBoxCheckAlgorithmType.Crc16;
        private TempBoxEnum.TempBoxEndianType _crcEndian;

        /// <summary>
        /// 通讯周期间隔(ms)
        /// </summary>
        private UInt32 _timeInterval = 100;

        /// <summary>
        /// _align and _reserved drive no behaviour here; they are only carried through Encode and
        /// Decode so the later fields keep their byte positions.
        /// </summary>
        private byte _align;

        private UInt32 _reserved;

        /// <summary>
        /// 预留参数
        /// </summary>
        private byte[] _btReserved = new byte[4];

        public TempBoxEnum.TempBoxConnectMode ComType
        {
            get { return _comType; }
            set { _comType = value; }
        }

        public UInt32 TempArea
        {
            get
            {
                return _tempArea;
            }
            set
            {
                _tempArea = value;
            }
        }

        public string IPAddress
        {
            get
            {
                return new System.Net.IPAddress(_ipAddress).ToString();
            }
            set
            {
                System.Net.IPAddress ip;
                System.Net.IPAddress.TryParse(value, out ip);
                if (ip != null)
                    _ipAddress = ip.GetAddressBytes();
            }
        }

        public UInt32 IPPort
        {
            get { return _ipPort; }
            set { _ipPort = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public UInt32 BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }

        public TempBoxEnum.TempBoxSerialCheckType SerialCheck
        {
            get
            {
                return _serialCheck;
            }
            set
            {
                _serialCheck = value;
            }
        }

        public int SerialStop
        {
            get
            {
                return _serialStop;
            }
            set
            {
                _serialStop = value;
            }
        }

        public TempBoxEnum.TempBoxSerialLenType SerialLen
        {
            get
            {
                return _serialLen;
            }
            set
            {
                _serialLen = value;
            }
        }

        /// <summary>
        /// 数据字节顺序
        /// </summary>
        public TempBoxEnum.TempBoxEndianType DataEndian
        {
            get { return _dataEndian; }
            set { _dataEndian = value; }
        }

        /// <summary>
        /// CRC算法
        /// </summary>
        public TempBoxEnum.TempBoxCheckAlgorithmType CrcType
        {
            get { return _crcType; }
            set { _crcType = value; }
        }

        public TempBoxEnum.TempBoxEndianType CrcEndian
        {
            get
            {
                return _crcEndian;
            }
            set
            {
                _crcEndian = value;
            }
        }

        public UInt32 TimeInterval
        {
            get { return _timeInterval; }
            set { _timeInterval = value; }
        }

        public byte Align
        {
            get
            {
                return _align;
            }
            set
            {
                _align = value;
            }
        }

        public UInt32 Reserved
        {
            get
            {
                return _reserved;
            }
            set
            {
                _reserved = value;
            }
        }

        public byte[] btReserved
        {
            get
            {
                return _btReserved;
            }
            set
            {
                _btReserved = value;
            }
        }

        #region EncodeDecodeBase 成员

        /// <summary>
        /// Appends fields in this order: connect mode, serial port, baud rate, data endian, CRC
        /// type, CRC endian, align, IP bytes, IP port, cycle time, area count, serial check, stop
        /// bits, data length, reserved word and four reserved bytes; Decode reads them in the same
        /// order.
        /// </summary>
        public bool Encode(List<byte> data, ref string strError)
        {
            try
            {
                EncodeValue(data, (byte)_comType);
                // Port, TempArea, SerialStop and the enum fields are cast to byte, so only their
                // low eight bits are written: Port 1 goes out as 0x01, and a Port of 256 goes out
                // as 0x00.
                EncodeValue(data, (byte)Port);
                EncodeValue(data, BaudRate, false);
                EncodeValue(data, (byte)DataEndian);
                EncodeValue(data, (byte)CrcType);
                EncodeValue(data, (byte)CrcEndian);
                EncodeValue(data, Align);

                EncodeValue(data, _ipAddress, 0);
                EncodeValue(data, IPPort, false);

                EncodeValue(data, TimeInterval, false);
                EncodeValue(data, (byte)TempArea);
                EncodeValue(data, (byte)SerialCheck);
                EncodeValue(data, (byte)SerialStop);
                EncodeValue(data, (byte)SerialLen);
                EncodeValue(data, Reserved, false);
                // btReserved is indexed 0 to 3 directly, so an array shorter than four assigned
                // through the setter throws here and Encode returns false through the catch.
                EncodeValue(data, btReserved[0]);
                EncodeValue(data, btReserved[1]);
                EncodeValue(data, btReserved[2]);
                EncodeValue(data, btReserved[3]);

                return true;
            }
            catch (Exception e)
            {
                // Bytes already added to data before the failure are not removed in this method.
                LogFile.LogErr(e.ToString());
                strError = e.ToString();
                return false;
            }
        }

        public int Decode(byte[] data, int iPosStart, ref string strError)
        {
            // iPos advances by the byte count each DecodeValue call reports, so the return value
            // is the length this record took up in data.
            int iPos = iPosStart;
            try
            {
                // One scratch byte is reused for every one-byte field and is converted to its
                // enum, or widened to int or UInt32, right after each read.
                byte val = 0;
                iPos += DecodeValue(data, iPos, ref val);
                _comType = (TempBoxEnum.TempBoxConnectMode)val;

                iPos += DecodeValue(data, iPos, ref val);
                _port = val;

                iPos += DecodeValue(data, iPos, ref _baudRate, false);

                iPos += DecodeValue(data, iPos, ref val);
                _dataEndian = (TempBoxEnum.TempBoxEndianType)val;

                iPos += DecodeValue(data, iPos, ref val);
                _crcType = (TempBoxEnum.TempBoxCheckAlgorithmType)val;

                iPos += DecodeValue(data, iPos, ref val);
                _crcEndian = (TempBoxEnum.TempBoxEndianType)val;

                iPos += DecodeValue(data, iPos, ref val);
                _align = val;

                // The IP array is passed by ref, so the array DecodeValue leaves in _ipAddress is
                // the one the IPAddress getter later renders.
                iPos += DecodeValue(data, iPos, ref _ipAddress);
                iPos += DecodeValue(data, iPos, ref _ipPort, false);

                iPos += DecodeValue(data, iPos, ref _timeInterval, false);

                iPos += DecodeValue(data, iPos, ref val);
                _tempArea = val;

                iPos += DecodeValue(data, iPos, ref val);
                _serialCheck = (TempBoxEnum.TempBoxSerialCheckType)val;

                iPos += DecodeValue(data, iPos, ref val);
                _serialStop = val;

                iPos += DecodeValue(data, iPos, ref val);
                _serialLen = (TempBoxEnum.TempBoxSerialLenType)val;

                iPos += DecodeValue(data, iPos, ref _reserved, false);

                // A fresh four-byte array is made first, so the four reads below have somewhere to
                // land even if btReserved had been replaced with a shorter or null array.
                _btReserved = new byte[4];
                iPos += DecodeValue(data, iPos, ref _btReserved[0]);
                iPos += DecodeValue(data, iPos, ref _btReserved[1]);
                iPos += DecodeValue(data, iPos, ref _btReserved[2]);
                iPos += DecodeValue(data, iPos, ref _btReserved[3]);
            }
            catch (Exception e)
            {
                // On failure, fields read so far keep their new values and the rest keep their old
                // ones, and the returned count covers only the bytes consumed before the
                // exception.
                LogFile.LogErr(e.ToString());
                strError = e.ToString();
            }
            return iPos - iPosStart;
        }
        #endregion
    }
}
