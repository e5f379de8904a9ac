/*
 * Carries one adjacent-channel search request: a command type, the target device, unit, channel
 * and CAN channel, timing marks, and the search parameters in a SearchCanInfo. GetEncodeCmdPlus
 * flattens those parameters and the activation messages into a byte list. Each message in that
 * list carries its own UInt16 length prefix, so a reader can step over it. IsStopCmd checks the
 * nested command to tell a stop request apart from the others.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    //邻道ID搜索 传入参数
    [Serializable]
    public class SearchBmsID
    {
        public enum CmdTypes
        {
            SetCnd = 0,             //执行邻道搜索
            /// <summary>
            /// SetSearchCondition is an alias of SetCnd. Both names carry the value 0 and cannot be
            /// told apart once stored.
            /// </summary>
            SetSearchCondition = SetCnd,
            GetResult = 1,          //获取搜索结果
            QueryStatus =2          //查询状态
        }
        private CmdTypes _cmdType;  //指令类型
        private int _getResultIndex;//获取邻道搜索结果 时使用，分包的次数
        private DevType.type _devType;   //设备类型
        private ushort _devID = 0; //设备id
        private byte _unitID = 0;    //箱体id
        private int _chlID = 0;      //通道号 0-n
        /// <summary>
        /// Both the field initializer and the constructor create an instance, so CanInfo is
        /// non-null unless a caller assigns null.
        /// </summary>
        private SearchCanInfo _canInfo = new SearchCanInfo(); //邻道搜索的通道参数
        private byte _canID;    //CAN通道
        public CmdTypes CmdType
        {
            get
            {
                return _cmdType;
            }
            set
            {
                _cmdType=value;
            }
        }
        public int GetResultIndex
        {
            get
            {
                return _getResultIndex;
            }
            set
            {
                _getResultIndex=value;
            }
        }
        public DevType.type DevType
        {
            get
            {
                return _devType;
            }
            set
            {
                _devType = value;
            }
        }
        public ushort DevID
        {
            get
            {
                return _devID;
            }
            set
            {
                _devID = value;
            }
        }
        public byte UnitID
        {
            get
            {
                return _unitID;
            }
            set
            {
                _unitID = value;
            }
        }
        public int ChlID
        {
            get
            {
                return _chlID;
            }
            set
            {
                _chlID = value;
            }
        }
        public SearchCanInfo CanInfo
        {
            get
            {
                return _canInfo;
            }
            set
            {
                _canInfo = value;
            }
        }
        public byte CanID
        {
            get
            {
                return _canID;
            }
            set
            {
                _canID = value;
            }
        }
        /// <summary>
        /// StartTime and LastTime stay at DateTime.MinValue until a caller assigns them.
        /// </summary>
        private DateTime _startTime = DateTime.MinValue;
        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;
            }
        }
        private DateTime _lastTime = DateTime.MinValue;
        public DateTime LastTime
        {
            get
            {
                return _lastTime;
            }
            set
            {
                _lastTime=value;
            }
        }
        public SearchBmsID()
        {
            _canInfo = new SearchCanInfo();
        }
        public SearchBmsID Clone()
        {
            return Serializer.CloneObject<SearchBmsID>(this);
        }
        public bool IsStopCmd()
        {
            // A missing SearchCanInfo is treated as not being a stop command.
            if(null == _canInfo)
            {
                return false;
            }
            // The nested command byte is compared with the StopSearch code cast to byte.
            if((byte)SearchCanInfo.CmdTypes.StopSearch == _canInfo.CmdType)
            {
                return true;
            }
            return false;
        }
        public List<byte> GetEncodeCmdPlus()
        {
            try
            {
                List<byte> listRet = new List<byte>();
                // Header order: CAN FD flag and FD acceleration flag (each 1 or 0), comm box type,
                // message channel, adjacent interval, search time, command, then a UInt16 message
                // count.
                EncodeDecodeBase.EncodeValue(listRet, (byte)(_canInfo.CanItem.IsCanFD ? 1 : 0));
                EncodeDecodeBase.EncodeValue(listRet, (byte)(_canInfo.CanItem.CanFdAccelerate ? 1 : 0));
                EncodeDecodeBase.EncodeValue(listRet, _canInfo.CanItem.CommBoxType);
                EncodeDecodeBase.EncodeValue(listRet, _canInfo.MsgChl);
                uint u32Val = 0;
                // The interval and search time are text, and TryParse turns empty or bad text into
                // 0.
                UInt32.TryParse(_canInfo.CanItem.AdjacentInterval, out u32Val);
                EncodeDecodeBase.EncodeValue(listRet, u32Val, false);
                UInt32.TryParse(_canInfo.CanItem.SearchTime, out u32Val);
                // Search time is multiplied by 1000 in unchecked uint arithmetic, so "5" is sent
                // as 5000 and values above 4294967 wrap around.
                EncodeDecodeBase.EncodeValue(listRet, u32Val * 1000, false);
                EncodeDecodeBase.EncodeValue(listRet, _canInfo.CmdType);
                // The count is cast to UInt16, so the list must hold at most 65535 messages for
                // the count to describe it.
                EncodeDecodeBase.EncodeValue(listRet, (UInt16)_canInfo.CanItem.ListActivateMsg.Count, false);
                for (int i = 0, len = _canInfo.CanItem.ListActivateMsg.Count; i < len; i++)
                {
                    ActivateMsgItem item = _canInfo.CanItem.ListActivateMsg[i];
                    // Each message is encoded into its own buffer first, so its byte length is
                    // known for the UInt16 prefix written ahead of it.
                    List<byte> listMsgbyte = new List<byte>();
                    EncodeDecodeBase.EncodeValue(listMsgbyte, item.MsgID, false);
                    EncodeDecodeBase.EncodeValue(listMsgbyte, item.FrameType);
                    EncodeDecodeBase.EncodeValue(listMsgbyte, (UInt16)item.ListActivateData.Count, false);
                    EncodeDecodeBase.EncodeValue(listMsgbyte, item.ListActivateData);
                    EncodeDecodeBase.EncodeValue(listMsgbyte, item.Interval, false);
                    // A cyclic message sends 0 in place of SendNum. Other modes send their stored
                    // count.
                    if (item.SendType == GARRAVEX.SendMode.Cycle)
                    {
                        EncodeDecodeBase.EncodeValue(listMsgbyte, 0, false);
                    }
                    else
                    {
                        EncodeDecodeBase.EncodeValue(listMsgbyte, item.SendNum, false);
                    }
                    int nSize = listMsgbyte.Count;
                    EncodeDecodeBase.EncodeValue(listRet, (UInt16)nSize, false);
                    listRet.AddRange(listMsgbyte);
                }
                return listRet;
            }
            catch(Exception e)
            {
                // Any failure is logged and yields an empty list. Bytes already collected are
                // dropped, so no partial encoding is returned.
                LogFile.LogErr(e.ToString());
            }
            return new List<byte>();
        }
    }
}
