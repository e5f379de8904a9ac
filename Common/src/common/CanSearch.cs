/*
 * Serializable data holders for a CAN bus search for BMS message IDs, plus the decoder for the
 * device's search responses. A search request is a SearchCanInfo that carries a message channel, a
 * start/stop command byte and a CanSearchItem. That item's ActivateMsgItem list describes the
 * wake-up frames, and each item converts between UI strings, hex text and raw values. Found IDs
 * come back as SearchResultCanID rows identified by device type, device, unit and channel, and
 * StartBmsID groups the chosen message IDs by bus index for one channel.
 * PacketSearchBmsIdResp.DecodeProbuf reads one SELNEVEX.TRespGetBmsSearch response and, based on
 * its command type, fills at most one of SetSearchCnd, SearchStatus or SearchResult, leaving the
 * others null; every class here is copied through Serializer.CloneObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 通用添加对应DEVICE的Can命令格式类,后续添加对应的Can
    /// </summary>
    [Serializable]
    public class SearchCanInfo
    {
        #region 属性
        /// <summary>
        /// 消息通道,总 0,1,2,3确定,已经FF 表示自动添加消息通道
        /// </summary>
        private byte _msgChl = 0;
        /// <summary>
        /// 消息通道,总 0,1,2,3确定,已经FF 表示自动添加消息通道
        /// </summary>
        public byte MsgChl
        {
            get { return _msgChl; }
            set { _msgChl = value; }
        }
        /// <summary>
        /// 命令类型
        /// </summary>
        private byte _cmdType;
        /// <summary>
        /// Holds the two values a caller can put into CmdType: 0 starts a search and 1 stops it.
        /// The CmdType property itself is a plain byte, so callers cast, for example
        /// (byte)CmdTypes.StopSearch gives 1.
        /// </summary>
        public enum CmdTypes : byte
        {
            StartSearch = 0,    //开始搜索
            StopSearch = 1      //停止搜索
        }
        /// <summary>
        /// 命令类型
        /// </summary>
        public byte CmdType
        {
            // Stored as a raw byte rather than as CmdTypes, so any value from 0 to 255 is
            // accepted, and values other than 0 and 1 pass through unchanged.
            get { return _cmdType; }
            set { _cmdType = value; }
        }
        /// <summary>
        /// 用户选择添加的CanID列表
        /// </summary>
        private CanSearchItem _canItem = new CanSearchItem();
        /// <summary>
        /// 用户选择添加的CanID列表
        /// </summary>
        public CanSearchItem CanItem
        {
            get { return _canItem; }
            set { _canItem = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public SearchCanInfo()
        {
            // Assigns a fresh CanSearchItem even though the field initializer already created one,
            // so every new SearchCanInfo starts with default search parameters of its own.
            _canItem = new CanSearchItem();
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public SearchCanInfo Clone()
        {
            // Passes this object to Serializer.CloneObject; CanSearchItem and ActivateMsgItem,
            // which it references, are also marked [Serializable].
            return Serializer.CloneObject(this);
        }
    }

    /// <summary>
    /// 命令参数
    /// </summary>
    [Serializable]
    public class CanSearchItem
    {
        #region 属性
        /// <summary>
        /// 检索时间
        /// </summary>
        private string _searchtime = "10";
        /// <summary>
        /// 检索时间
        /// </summary>
        public string SearchTime
        {
            // Kept as text with a default of "10"; nothing here parses or range-checks it, so code
            // that turns it into a number must handle empty or non-numeric input itself.
            get { return _searchtime; }
            set { _searchtime = value; }
        }
        /// <summary>
        /// 相邻间隔
        /// </summary>
        private string _adjacentInterval = "10";
        /// <summary>
        /// 相邻间隔
        /// </summary>
        public string AdjacentInterval
        {
            get { return _adjacentInterval; }
            set { _adjacentInterval = value; }
        }
        /// <summary>
        ///  唤醒设备的报文,遍历激活所有设备
        /// </summary>
        private List<ActivateMsgItem> _listActivateMsg = new List<ActivateMsgItem>();
        /// <summary>
        ///  唤醒设备的报文,遍历激活所有设备
        /// </summary>
        public List<ActivateMsgItem> ListActivateMsg
        {
            // The constructor supplies an empty list, but the setter accepts any list, including
            // null, so readers should not assume the list is present after external assignment.
            get { return _listActivateMsg; }
            set { _listActivateMsg = value; }
        }

        /// <summary>
        /// 是否为CANFD，与SelneVex_TCanSearchInfo 数据协议字段“IsCANFD”对应
        /// </summary>
        private bool _isCanFD;
        /// <summary>
        /// 是否为CANFD，与SelneVex_TCanSearchInfo 数据协议字段“IsCANFD”对应
        /// </summary>
        public bool IsCanFD
        {
            // Nothing in this class keeps IsCanFD, CommBoxType and CanFdAccelerate consistent with
            // one another; for example, CommBoxType 0x02 with IsCanFD false is stored as given.
            get { return _isCanFD; }
            set { _isCanFD = value; }
        }
        /// <summary>
        /// 通信盒子类型，与SelneVex_TCanSearchInfo 数据协议字段“CommType”对应
        /// </summary>
        /// 【0x00 标准Can（默认）】
        /// 【0x01 高速标准Can】
        /// 【0x02 CAN-FD】
        /// 【0x03 高速CAN-FD】
        /// 【0x04 ISO-CAN-FD】
        /// 【0x05 高速ISO-CAN-FD】
        private byte _commBoxType;
        /// <summary>
        /// 通信盒子类型，与SelneVex_TCanSearchInfo 数据协议字段“CommType”对应
        /// </summary>
        /// 【0x00 标准Can（默认）】
        /// 【0x01 高速标准Can】
        /// 【0x02 CAN-FD】
        /// 【0x03 高速CAN-FD】
        /// 【0x04 ISO-CAN-FD】
        /// 【0x05 高速ISO-CAN-FD】
        public byte CommBoxType
        {
            // Raw byte with no validation; only the values 0x00 to 0x05 listed above are
            // described, and the constructor sets 0x00.
            get { return _commBoxType; }
            set { _commBoxType = value; }
        }
        /// <summary>
        /// 是否加速，与SelneVex_TCanSearchInfo 数据协议字段“CanFdAccelerate”对应
        /// </summary>
        private bool _canFdAccelerate;
        /// <summary>
        /// 是否加速，与SelneVex_TCanSearchInfo 数据协议字段“CanFdAccelerate”对应
        /// </summary>
        public bool CanFdAccelerate
        {
            get { return _canFdAccelerate; }
            set { _canFdAccelerate = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public CanSearchItem()
        {
            // Repeats the field initializer defaults, so an object built by this constructor
            // always has "10"/"10", an empty wake list, non-FD, box type 0 and no acceleration.
            _searchtime = "10";
            _adjacentInterval = "10";
            _listActivateMsg = new List<ActivateMsgItem>();
            _isCanFD = false;
            _commBoxType = 0;
            _canFdAccelerate  = false;
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public CanSearchItem Clone()
        {
            return Serializer.CloneObject(this);
        }
    }

    /// <summary>
    /// 唤醒设备的报文消息
    /// </summary>
    [Serializable]
    public class ActivateMsgItem
    {
        #region 属性
        /// <summary>
        ///  发送消息的ID
        /// </summary>
        private uint _msgID;
        /// <summary>
        ///  发送消息的ID
        /// </summary>
        public uint MsgID
        {
            // Defaults to 0x01 in the constructor; SetMsgID can also set it from hex text.
            get { return _msgID; }
            set { _msgID = value; }
        }
        /// <summary>
        ///  消息的帧格式 (是 标准帧FALSE  扩展帧 True),与SelneVex_TCanFrame 数据协议字段“Type”对应
        ///  标准帧：0x00、扩展帧：0x01
        /// </summary>
        private byte _frameType;
        /// <summary>
        ///  消息的帧格式 (是 标准帧FALSE  扩展帧 True)
        /// </summary>
        public byte FrameType
        {
            // SetFrameType only ever writes 0 or 1, but GetFrameTypeStr treats any nonzero value
            // set directly here as an extended frame.
            get { return _frameType; }
            set { _frameType = value; }
        }
        /// <summary>
        ///  消息的帧数据  (16进制字符串传输)
        /// </summary>
        private string _activateData = string.Empty;
        /// <summary>
        ///  消息的帧数据  (16进制字符串传输)
        /// </summary>
        public string ActivateData
        {
            get { return _activateData; }
            set { _activateData = value; }
        }
        /// <summary>
        ///  消息的帧数据  (byte值)
        /// </summary>
        public List<byte> ListActivateData
        {
            // Computed from the hex text on every read rather than stored. Because the backing
            // field is a string, changes made to the returned list never reach ActivateData;
            // assign a whole list through the setter to change the data.
            get { return GARRAVEXMessage.GetListData(_activateData, 0, 0); }
            // Converts the byte list back into hex text, which then becomes the stored value that
            // the getter parses on its next read.
            set { _activateData = GARRAVEXMessage.GetHexStr(value, true, 0, 0); }
        }
        /// <summary>
        ///  消息的发送指令次数 (次数 >0), 与SelneVex_TCanFrame 数据协议字段“SendCount”对应
        /// </summary>
        private uint _sendNum = 1;
        /// <summary>
        ///  消息的发送指令次数 (次数 >0)
        /// </summary>
        public uint SendNum
        {
            // The summary asks for a count above 0, but no check enforces it, so 0 is stored as
            // given.
            get { return _sendNum; }
            set { _sendNum = value; }
        }
        /// <summary>
        ///  消息的发送周期 (0-65535ms 每次更新缓冲区 然后自动发送间隔周期)与SelneVex_TCanFrame 数据协议字段“Periods”对应
        /// </summary>
        private uint _interval = 10;
        /// <summary>
        ///  消息的发送周期 (0-65535ms 每次更新缓冲区 然后自动发送间隔周期)
        /// </summary>
        public uint Interval
        {
            // The summary names a range of 0 to 65535 ms, but the type is uint and no clamp is
            // applied, so larger values are kept as they are.
            get { return _interval; }
            set { _interval = value; }
        }
        /// <summary>
        /// 消息发送方式
        /// </summary>
        private GARRAVEX.SendMode _sendType;
        /// <summary>
        /// 消息发送方式
        /// </summary>
        public GARRAVEX.SendMode SendType
        {
            get { return _sendType; }
            set { _sendType = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public ActivateMsgItem()
        {
            // Defaults are message ID 0x01, standard frame, no data, one send, a 10 ms interval
            // and Many mode.
            _msgID = 0x01;
            _frameType = 0;
            _activateData = string.Empty;
            _sendNum = 1;
            _interval = 10;
            _sendType = GARRAVEX.SendMode.Many;
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public ActivateMsgItem Clone()
        {
            return Serializer.CloneObject(this);
        }

        #region 
        /// <summary>
        /// 根据字符串设置MsgID
        /// </summary>
        /// <param name="str"></param>
        public void SetMsgID(string str)
        {
            // Prefixes "0x" and parses the text as base 16. For example, "18FF50E5" becomes
            // 0x18FF50E5. Null, empty or whitespace input sets 0. Text that cannot be parsed, such
            // as "XYZ", or text that already starts with "0x" (giving "0x0x1A"), or text with more
            // than eight hex digits throws inside the try; the exception is logged and the ID
            // becomes 0.
            try
            {
                if (!string.IsNullOrWhiteSpace(str))
                {
                    uint id = System.Convert.ToUInt32("0x" + str, 16);
                    _msgID = id;
                }
                else
                {
                    _msgID = 0;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                _msgID = 0;
                return;
            }
        }
        /// <summary>
        /// 获取MsgID的16进制字符串
        /// </summary>
        /// <returns></returns>
        public string GetMsgIDHexStr()
        {
            // Writes uppercase hex with no prefix and no padding, for example 0x1A gives "1A".
            // SetMsgID accepts that output, so the two round-trip.
            return _msgID.ToString("X");
        }
        /// <summary>
        /// 根据字符串设置 FrameType
        /// </summary>
        /// <param name="str"></param>
        public void SetFrameType(string str)
        {
            // Exact, case-sensitive match against the localized ExtendFrame resource text; any
            // other text, including StandardFrame or a typo, gives 0. A null argument throws,
            // because there is no try here.
            if (str.Equals(Common.Resource.Resource.ExtendFrame))
            {
                _frameType = 1;
            }
            else
            {
                _frameType = 0;
            }
        }
        /// <summary>
        /// 根据 FrameType获取 字符串
        /// </summary>
        /// <returns></returns>
        public string GetFrameTypeStr()
        {
            string str = string.Empty;
            // Only 0 maps to the standard-frame text; every other byte value maps to the
            // extended-frame text.
            if (_frameType == 0)
            {
                str = Common.Resource.Resource.StandardFrame;
            }
            else
            {
                str = Common.Resource.Resource.ExtendFrame;
            }
            return str;
        }
        /// <summary>
        /// 根据字符串设置 SendType
        /// </summary>
        /// <param name="str"></param>
        public void SetSendType(string str)
        {
            // Only the exact CycleSend resource text selects Cycle; any other text falls back to
            // Many. Null throws a NullReferenceException from Equals.
            if (str.Equals(Common.Resource.Resource.CycleSend))
            {
                _sendType = GARRAVEX.SendMode.Cycle;
            }
            else
            {
                _sendType = GARRAVEX.SendMode.Many;
            }
        }
        /// <summary>
        /// 根据 SendType获取 字符串
        /// </summary>
        /// <returns></returns>
        public string GetSendTypeStr()
        {
            string str = string.Empty;
            // This tests the enum against 0, so it treats Many as the value 0. If the numbering of
            // GARRAVEX.SendMode changes, the text returned here changes with it.
            if (_sendType == 0)
            {
                str = Common.Resource.Resource.ManySend;
            }
            else
            {
                str = Common.Resource.Resource.CycleSend;
            }
            return str;
        }
        #endregion
    }
    /// <summary>
    /// 检索到的可用BmsID
    /// </summary>
    [Serializable]
    public class SearchResultCanID
    {
        #region 属性
        /// <summary>
        /// 是否勾选
        /// </summary>
        private bool _select;
        /// <summary>
        /// 是否勾选
        /// </summary>
        public bool Select
        {
            // The constructor sets this to true, so each newly created result row starts out
            // selected.
            get { return _select; }
            set { _select = value; }
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        private DevType.type _devType;
        /// <summary>
        /// 设备类型
        /// </summary>
        public DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        /// <summary>
        /// 逻辑设备号
        /// </summary>
        private ushort _devID;
        /// <summary>
        /// 逻辑设备号
        /// </summary>
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        /// <summary>
        /// 基板序号
        /// </summary>
        private byte _unitID;
        /// <summary>
        /// 基板序号
        /// </summary>
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// 通道序号 -1或255 代表自动添加通道
        /// </summary>
        private int _chlID;
        /// <summary>
        /// 通道序号 -1或255 代表自动添加通道
        /// </summary>
        public int ChlID
        {
            // Both -1 and 255 are documented as meaning "auto"; nothing normalizes one to the
            // other, so code that compares ChlID must check both.
            get { return _chlID; }
            set { _chlID = value; }
        }
        /// <summary>
        /// CAN ID(总线序号)
        /// </summary>
        private byte _canID;
        /// <summary>
        /// CAN ID(总线序号)
        /// </summary>
        public byte CanID
        {
            get { return _canID; }
            set { _canID = value; }
        }


        /// <summary>
        /// 消息通道,总 0,1,2,3确定,已经FF 表示自动添加消息通道
        /// </summary>
        private string _msgChl =string.Empty;
        /// <summary>
        /// 消息通道,总 0,1,2,3确定,已经FF 表示自动添加消息通道
        /// </summary>
        public string MsgChl
        {
            // Unlike SearchCanInfo.MsgChl, which is a byte, this channel is text and defaults to
            // an empty string.
            get { return _msgChl; }
            set { _msgChl = value; }
        }

        /// <summary>
        /// BMS报文的标识ID
        /// </summary>
        private uint _msgID;
        /// <summary>
        /// BMS报文的标识ID
        /// </summary>
        public uint MsgID
        {
            get { return _msgID; }
            set { _msgID = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public SearchResultCanID()
        {
            // Only Select, CanID and MsgID are set explicitly; DevType, DevID, UnitID and ChlID
            // keep their zero defaults until assigned.
            _select = true;
            _canID = 0;
            _msgID = 0;
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public SearchResultCanID Clone()
        {
            return Serializer.CloneObject(this);
        }
        /// <summary>
        /// 设备-基板-序号
        /// </summary>
        /// <returns></returns>
        public string ToChlString()
        {
            // Joins device, unit and channel with dashes; for example DevID 3, UnitID 1, ChlID -1
            // gives "3-1--1".
            return string.Format("{0}-{1}-{2}", this.DevID, this.UnitID, this.ChlID);
        }
        /// <summary>
        /// 设备类型-设备-基板-序号
        /// </summary>
        /// <returns></returns>
        public string KeyStr()
        {
            // DevType is formatted through the enum's ToString, so it appears as the member name,
            // or as a number if the value is undefined. CanID and MsgID are not part of the key,
            // so rows for the same channel on different buses or IDs share one key.
            return string.Format("{0}-{1}-{2}-{3}", this.DevType, this.DevID, this.UnitID, this.ChlID);
        }
        #region
        /// <summary>
        /// 根据字符串设置MsgID
        /// </summary>
        /// <param name="str"></param>
        public void SetMsgID(string str)
        {
            // Same parsing as ActivateMsgItem.SetMsgID: it adds the "0x" prefix and parses base
            // 16, blank input gives 0, and any parse or overflow exception is logged and gives 0.
            try
            {
                if (!string.IsNullOrWhiteSpace(str))
                {
                    uint id = System.Convert.ToUInt32("0x" + str, 16);
                    _msgID = id;
                }
                else
                {
                    _msgID = 0;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                _msgID = 0;
                return;
            }
        }
        /// <summary>
        /// 获取MsgID的16进制字符串
        /// </summary>
        /// <returns></returns>
        public string GetMsgIDHexStr()
        {
            // Uppercase hex without prefix or padding, which SetMsgID accepts back.
            return _msgID.ToString("X");
        }
        #endregion
    }



    /// <summary>
    /// 发送到设备的列表,设备总质
    /// </summary>
    [Serializable]
    public class StartBmsID
    {
        #region 属性
        /// <summary>
        /// 设备类型
        /// </summary>
        private DevType.type _devType;
        /// <summary>
        /// 设备类型
        /// </summary>
        public DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        /// <summary>
        /// 逻辑设备号
        /// </summary>
        private ushort _devID;
        /// <summary>
        /// 逻辑设备号
        /// </summary>
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        /// <summary>
        /// 基板序号
        /// </summary>
        private byte _unitID;
        /// <summary>
        /// 基板序号
        /// </summary>
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// 通道序号 -1或255 代表自动添加通道
        /// </summary>
        private int _chlID;
        /// <summary>
        /// 通道序号 -1或255 代表自动添加通道
        /// </summary>
        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        /// <summary>
        /// 每个CanID下的MsgID列表
        /// </summary>
        private Dictionary<byte, List<uint>> _dicCanMsgID = new Dictionary<byte, List<uint>>();
        /// <summary>
        /// 每个CanID下的MsgID列表
        /// </summary>
        public Dictionary<byte, List<uint>> DicCanMsgID
        {
            // The key is the bus index and the value is the message IDs collected for that bus, in
            // insertion order; SetCanMsgID fills it.
            get { return _dicCanMsgID; }
            set { _dicCanMsgID = value; }
        }


        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public StartBmsID()
        {
            _dicCanMsgID = new Dictionary<byte, List<uint>>();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public StartBmsID(DevType.type devType,ushort devID, byte unitID, int chlID)
        {
            // Records the channel identity; the dictionary starts empty and grows through
            // SetCanMsgID.
            _devType = devType;
            _devID = devID;
            _unitID = unitID;
            _chlID = chlID;
            _dicCanMsgID= new Dictionary<byte, List<uint>>();
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public StartBmsID Clone()
        {
            return Serializer.CloneObject(this);
        }
        /// <summary>
        /// 获取设置总线下的MsgIDs
        /// </summary>
        /// <param name="nCan"></param>
        /// <param name="nMsgID"></param>
        public void SetCanMsgID(byte nCan, uint nMsgID)
        {
            // Creates the list the first time a bus is seen, then appends. Duplicates are not
            // filtered, so calling (0, 0x100) twice leaves [0x100, 0x100] under bus 0. If
            // DicCanMsgID has been set to null through its setter, this call throws.
            if (!_dicCanMsgID.ContainsKey(nCan))
            {
                _dicCanMsgID[nCan] = new List<uint>();
            }
            _dicCanMsgID[nCan].Add(nMsgID);
        }
    }
    /// <summary>
    /// 设置检索BMS的ID
    /// </summary>
    [Serializable]
    public class PacketSearchBmsIdResp
    {
        #region 属性
        /// <summary>
        /// 命令类型 0：搜索条件、1：查询搜索状态、2：获取搜索结果
        /// </summary>
        private SearchBmsID.CmdTypes _cmdType;
        /// <summary>
        /// 命令类型 0：搜索条件、1：查询搜索状态、2：获取搜索结果
        /// </summary>
        public SearchBmsID.CmdTypes CmdType
        {
            // Uses SearchBmsID.CmdTypes, which has set-condition, query-status and get-result
            // values, not the two-value SearchCanInfo.CmdTypes.
            get { return _cmdType; }
            set { _cmdType = value; }
        }
        /// <summary>
        /// CAN ID(总线序号) （0:主CAN通道；1:辅CAN通道）
        /// </summary>
        private byte _canID;
        /// <summary>
        /// CAN ID(总线序号)  （0:主CAN通道；1:辅CAN通道）
        /// </summary>
        public byte CanID
        {
            get { return _canID; }
            set { _canID = value; }
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        private DevType.type _devType;
        /// <summary>
        /// 设备类型
        /// </summary>
        public DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        /// <summary>
        /// 逻辑设备号
        /// </summary>
        private ushort _devID;
        /// <summary>
        /// 逻辑设备号
        /// </summary>
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        /// <summary>
        /// 基板序号
        /// </summary>
        private byte _unitID;
        /// <summary>
        /// 基板序号
        /// </summary>
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }


        /// <summary>
        /// 设置检索条件
        /// </summary>
        private SetSearchCndResp _setSearchCnd;
        /// <summary>
        /// 设置检索条件
        /// </summary>
        public SetSearchCndResp SetSearchCnd
        {
            // Has no setter; only DecodeProbuf assigns it, and it is null unless the last decode
            // had the set-condition command type.
            get { return _setSearchCnd; }
        }
        /// <summary>
        /// 查询搜索状态
        /// </summary>
        private SearchStatusResp _searchStatus;
        /// <summary>
        /// 查询搜索状态
        /// </summary>
        public SearchStatusResp SearchStatus
        {
            get { return _searchStatus; }
        }
        /// <summary>
        /// 获取搜索结果
        /// </summary>
        private SearchResultResp _searchResult;
        /// <summary>
        /// 获取搜索结果
        /// </summary>
        public SearchResultResp SearchResult
        {
            get { return _searchResult; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public PacketSearchBmsIdResp(DevType.type devType, ushort nDevID, byte nUnitID)
        {
            // All three result parts start as null and stay so until DecodeProbuf runs.
            _devType = devType;
            _devID = nDevID;
            _unitID = nUnitID;
            _setSearchCnd = null;
            _searchStatus = null;
            _searchResult = null;
        }
        #region 解码编码
        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="pro"></param>
        public bool DecodeProbuf(SELNEVEX.TRespGetBmsSearch pro)
        {
            try
            {
                // Clears the previous decode's results first, so after any call at most one part,
                // the one matching the decoded command type, is non-null; a null response returns
                // false with all three null.
                _setSearchCnd = null;
                _searchStatus = null;
                _searchResult = null;
                if (pro == null)
                {
                    return false;
                }
                #region 公共部分
                // If the response has no search type, _cmdType keeps whatever it held before; on a
                // fresh object that is the enum's zero value.
                if (pro.HasSearchType)
                {
                    _cmdType = (SearchBmsID.CmdTypes)pro.SearchType;
                }
                if (pro.HasBusIndex)
                {
                    // The cast keeps only the low byte in the default unchecked context, for
                    // example 257 becomes 1; a missing bus index leaves the previous value.
                    _canID = (byte)pro.BusIndex;
                }
                if (_cmdType == SearchBmsID.CmdTypes.SetSearchCondition)//0：搜索条件
                {
                    _setSearchCnd = new SetSearchCndResp();
                    // A response without SearchResult leaves Result at 0, which the check below
                    // treats as success.
                    if (pro.HasSearchResult)
                    {
                        _setSearchCnd.Result = (int)pro.SearchResult;
                    }
                    // Both branches return true, so the return value does not report a failed
                    // setting; callers must read SetSearchCnd.Result, where a negative number is
                    // the error code.
                    if (_setSearchCnd.Result < 0)
                    {
                        LogFile.LogHit(string.Format(@"设备{0}-{1}-{2},总线序号:{3}, 设置检索失败,错误码{4}!", DevType, this.DevID, this.UnitID, this._canID, _setSearchCnd.Result));
                        return true; 
                    }
                    else
                    {
                        LogFile.LogHit(string.Format(@"发送BMS的ID检索命令回应, {0}-{1}-{2}, 总线序号:{3},检索指令类型:{4}(设置搜索条件)", DevType, this.DevID, this.UnitID, this._canID, (int)_cmdType));
                        return true;//设置指令 返回结果 代表 是否发送激活报文，这里没有发送激活报文的结果，让函数返回true
                    }
                }
                else if (_cmdType == SearchBmsID.CmdTypes.QueryStatus)//1：查询搜索状态
                {
                    // For status queries the single SearchResult number is the status.
                    _searchStatus = new SearchStatusResp();
                    if (pro.HasSearchResult)
                    {
                        _searchStatus.SearchStatus = (int)pro.SearchResult;
                    }
                    // Any positive status is taken as completion and also as the packet count. For
                    // example, a value of 3 gives SearchStatus 3 and PackCount 3, logs
                    // "completed", and returns true.
                    if (_searchStatus.SearchStatus > 0)
                    {
                        _searchStatus.PackCount = _searchStatus.SearchStatus;
                    }
                    if (_searchStatus.SearchStatus == 0)
                    {
                        LogFile.LogHit(string.Format(@"设备{0}-{1}-{2},总线序号:{3}, 检索中!", DevType, this.DevID, this.UnitID, this._canID));
                        return true;
                    }
                    else if (_searchStatus.SearchStatus > 0)
                    {
                        LogFile.LogHit(string.Format(@"设备{0}-{1}-{2},总线序号:{3}, 检索完成!", DevType, this.DevID, this.UnitID, this._canID));
                        return true;
                    }
                    else if (_searchStatus.SearchStatus < 0)
                    {
                        LogFile.LogHit(string.Format(@"设备{0}-{1}-{2},总线序号:{3}, 检索失败,错误码{4}!", DevType, this.DevID, this.UnitID, this._canID, _searchStatus.SearchStatus));
                    }
                }
                else if (_cmdType == SearchBmsID.CmdTypes.GetResult)//2：获取搜索结果
                {
                    _searchResult = new SearchResultResp();
                   
                    List<byte> buf = new List<byte>();
                    // Two device families deliver results differently. Is4SNormal devices send a
                    // raw byte buffer that SearchResultResp.Decode parses, while IsPlus devices
                    // send a structured CANResult. A device type in neither family skips both
                    // blocks and returns true with an empty SearchResult.
                    if (Common.DevType.Is4SNormal(this.DevType))
                    {
                        if (pro.HasSearchResultBuf) {
                            buf = pro.SearchResultBuf.ToByteArray().ToList(); 
                        }
                        // A missing or empty buffer returns false, although _searchResult has
                        // already been created and stays non-null.
                        if (buf.Count > 0)
                        {
                            // The result of Decode becomes this method's result; the log line is
                            // written whether or not decoding succeeded.
                            bool bok=_searchResult.Decode(buf);
                            LogFile.LogHit(string.Format(@"发送BMS的ID检索命令回应, {0}-{1}-{2}, 总线序号:{3},检索指令类型:{4}(获取搜索结果), 分包序号:{5}", DevType, this.DevID, this.UnitID, this._canID, (int)_cmdType, this._searchResult.GetResultIndex));
                            return bok;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (Common.DevType.IsPlus(this.DevType))
                    {
                        if (pro.HasCANResult) {
                            // The index and total are taken directly from the structured result.
                            // SearchResultResp.CanID is not set on either path, so the bus index
                            // remains only in this object's CanID.
                            _searchResult.GetResultIndex = (int)pro.CANResult.Index;
                            _searchResult.TotalIdCount = (int)pro.CANResult.IDAllCounts;
                            // Each ID is appended to the newly created, empty list in the order
                            // the response lists them.
                            foreach (var msgid in pro.CANResult.IDValueList) {
                                _searchResult.ListID.Add(msgid);
                            }

                            LogFile.LogHit(string.Format(@"发送BMS的ID检索命令回应, {0}-{1}-{2}, 总线序号:{3},检索指令类型:{4}(获取搜索结果), 分包序号:{5}", DevType, this.DevID, this.UnitID, this._canID, (int)_cmdType, this._searchResult.GetResultIndex));
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                // Reached by a negative query status, by an unknown device family in get-result,
                // and by any command type outside the three handled ones.
                return true;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception while reading the response is logged and returns false; a part
                // created before the exception remains assigned.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        #endregion
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public PacketSearchBmsIdResp Clone()
        {
            // Copies through Serializer.CloneObject; the nested response classes are marked
            // [Serializable] as well.
            return Serializer.CloneObject(this);
        }

        #region 如果下面的结构各类有写序列化,添加Clone

        /// <summary>
        /// 设置检索条件解码回复
        /// </summary>
        [Serializable]
        public class SetSearchCndResp
        {
            #region 属性
            /// <summary>
            /// 设置结果
            /// </summary>
            //0:没有错误,>0:尚未获取错误码,<0:错误码
            private int _result;
            /// <summary>
            /// 设置结果
            /// </summary>
            //0:没有错误,>0:尚未获取错误码,<0:错误码
            public int Result
            {
                // DecodeProbuf only tests for a negative value; 0 and positive values both count
                // as a successful setting.
                get { return _result; }
                set { _result = value; }
            }
            #endregion
            /// <summary>
            /// 构造函数
            /// </summary>
            public SetSearchCndResp()
            {
            }
        }
        /// <summary>
        /// 获取搜索结果
        /// </summary>
        [Serializable]
        public class SearchResultResp
        {
            #region 属性
            /// <summary>
            /// 分包序号
            /// </summary>
            private int _getResultIndex;
            /// <summary>
            /// 分包序号
            /// </summary>
            public int GetResultIndex
            {
                // The packet number of this result chunk, taken from the raw buffer or the
                // structured result.
                get { return _getResultIndex; }
                set { _getResultIndex = value; }
            }
            /// <summary>
            /// CAN ID(总线序号) （0:主CAN通道；1:辅CAN通道）
            /// </summary>
            private byte _canID;
            /// <summary>
            /// CAN ID(总线序号)  （0:主CAN通道；1:辅CAN通道）
            /// </summary>
            public byte CanID
            {
                get { return _canID; }
                set { _canID = value; }
            }
            /// <summary>
            /// 检索到ID总数
            /// </summary>
            private int _totalIdCount;
            /// <summary>
            /// 检索到ID总数
            /// </summary>
            public int TotalIdCount
            {
                // Read from the response as the overall ID total; it is not compared with
                // ListID.Count, which holds only the IDs decoded into this object.
                get { return _totalIdCount; }
                set { _totalIdCount = value; }
            }
            /// <summary>
            /// 检索到的BMS报文标识列表
            /// </summary>
            private List<uint> _listID = new List<uint>();
            /// <summary>
            /// 检索到的BMS报文标识列表
            /// </summary>
            public List<uint> ListID
            {
                // Decode appends and never clears, so calling Decode twice on the same object
                // accumulates IDs from both buffers.
                get { return _listID; }
                set { _listID = value; }
            }
            #endregion
            /// <summary>
            /// 翻译数据
            /// </summary>
            /// <param name="listBuf"></param>
            /// <returns></returns>
            public bool Decode(List<byte> listBuf)
            {
                try
                {
                    // Only buffers under 2 bytes are rejected up front; a longer buffer that still
                    // runs short is handled by the exception path below.
                    if (listBuf.Count < 2)
                    {
                        LogFile.LogErr(string.Format(@"解包异常,数据长度为{0}", listBuf.Count));
                        return false;
                    }
                    // nOffset is passed by ref through each read, so the fields must be read in
                    // exactly this order: packet index, total count, ID count, then the IDs.
                    int nOffset = 0;
                    _getResultIndex = EncodeDecodeBase.DecodeInt32(listBuf, ref nOffset, false);
                    // The total is read as an unsigned 16-bit value, so it ranges from 0 to 65535
                    // even though it is stored in an int.
                    _totalIdCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref nOffset, false);

                    // This count drives the loop: 0 decodes no IDs and still returns true, and 3
                    // reads three 32-bit IDs in a row.
                    int nBmsIDCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref nOffset, false);
                    for (int i = 0; i < nBmsIDCount; i++)
                    {
                        _listID.Add(EncodeDecodeBase.DecodeUInt32(listBuf, ref nOffset, false));
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // If an exception occurs partway through the loop, IDs read before it stay in
                    // ListID and false is returned.
                    LogFile.LogErr(ex.ToString());
                    return false;
                }
            }
        }
        /// <summary>
        /// 查询搜索状态
        /// </summary>
        [Serializable]
        public class SearchStatusResp
        {
            #region 属性
            /// <summary>
            /// 检索到的ID包数
            /// </summary>
            private int _packCount;
            /// <summary>
            /// 检索到的ID包数
            /// </summary>
            public int PackCount
            {
                // DecodeProbuf sets this only when the status is positive, copying the status
                // value; otherwise it stays 0.
                get { return _packCount; }
                set { _packCount = value; }
            }
            /// <summary>
            /// 检索状态:2:检索完成 ;1:检索失败/检索超时; 0:正在检索; -1:失败/超时 ; 其他错误 : &lt; -1
            /// </summary>
            private int _searchStatus;
            /// <summary>
            /// 检索状态:2:检索完成 ;1:检索失败/检索超时; 0:正在检索; -1:失败/超时 ; 其他错误 : &lt; -1
            /// </summary>
            public int SearchStatus
            {
                // DecodeProbuf branches on the sign of this value: 0 means searching, any positive
                // value means completed, and any negative value means failed.
                get { return _searchStatus; }
                set { _searchStatus = value; }
            }
            #endregion
            /// <summary>
            /// 构造函数
            /// </summary>
            public SearchStatusResp()
            {
            }
        }
        #endregion
    }
}
