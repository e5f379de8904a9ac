/*
 * Describes one channel taking part in an adjacent-channel search. It records where the channel is
 * (device type, device, unit, channel and CAN channel) and which channels' active messages it
 * matches. It also holds a CanSearchItem with the search time, interval, CAN FD settings and
 * activation messages. The Set helpers create the CanSearchItem on demand when it is null, while
 * the Get helpers return a default instead, so reading never changes the object. Comm box type is
 * stored as a 0/1 code and converted to and from resource labels.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common
{
    //邻道搜索的单通道参数
    [Serializable]
    public class SearchChlInfo
    {
        private string _msgChl = string.Empty;  //匹配的主动发送报文通道，多通道用分号隔开，如通道51,52，传入格式为51;52

        private DevType.type _devType;   //设备类型
        private ushort _devID = 0; //设备id
        private byte _unitID = 0;    //箱体id
        private int _chlID = 0;      //通道号 0-n
        private byte _canID = 1;     //CAN通道号 BTS：1 BIO：1-6 // 使用两个canfd通道的搜索
        private CanSearchItem _canItem = new CanSearchItem();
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
        public string MsgChl
        {
            get
            {
                return _msgChl;
            }
            set
            {
                _msgChl = value;
            }
        }
        public CanSearchItem CanItem
        {
            get
            {
                return _canItem;
            }
            set
            {
                _canItem = value;
            }
        }
        public SearchChlInfo()
        {
            // Defaults are a BTS device, CAN channel 1, an empty channel list and a fresh
            // CanSearchItem, so the helpers below start from a non-null item.
            _devType = Common.DevType.type.BTS;
            _devID = 0;
            _unitID = 0;
            _chlID = 0;
            _canID = 1;
            _msgChl = string.Empty;
            _canItem = new CanSearchItem();
        }
        public SearchChlInfo Clone()
        {
            return Serializer.CloneObject<SearchChlInfo>(this);
        }
        public string ToChlString()
        {
            // Formats as DevID-UnitID-ChlID, so device 3, unit 1, channel 5 gives "3-1-5". Device
            // type and CAN channel are left out.
            return string.Format("{0}-{1}-{2}", DevID,UnitID, ChlID);
        }
        public int GetMessageCount()
        {
            // A null item or a null list counts as 0 messages.
            if(null == _canItem || null == _canItem.ListActivateMsg)
            {
                return 0;
            }
            return _canItem.ListActivateMsg.Count;
        }
        public void SetSearchTime(string strValue)
        {
            if(null == _canItem)
            {
                _canItem = new CanSearchItem();
            }
            _canItem.SearchTime = strValue;
        }
        public string GetSearchTimeStr()
        {
            if(null == _canItem)
            {
                return string.Empty;
            }
            return _canItem.SearchTime;
        }
        public void SetAdjacentInterval(string strValue)
        {
            if(null == _canItem)
            {
                _canItem = new CanSearchItem();
            }
            _canItem.AdjacentInterval = strValue;
        }
        public string GetAdjacentIntervalStr()
        {
            if(null == _canItem)
            {
                return string.Empty;
            }
            return _canItem.AdjacentInterval;
        }
        public void SetCanFD(bool bIsCanFD)
        {
            if(null == _canItem)
            {
                _canItem =new CanSearchItem();
            }
            _canItem.IsCanFD= bIsCanFD;
        }
        public bool GetCanFD()
        {
            if(null == _canItem)
            {
                return false;
            }
            return _canItem.IsCanFD;
        }
        public void SetCommBoxType(string strValue)
        {
            if (null == _canItem)
            {
                _canItem = new CanSearchItem();
            }
            // Only the exact CAN box label gives code 0, and every other string gives 1. strValue
            // must not be null.
            if(strValue.Equals(Resource.Resource.CanCommBox))
            {
                _canItem.CommBoxType = 0;
            }
            else
            {
                _canItem.CommBoxType = 1;
            }
        }
        public string GetCommBoxTypeStr()
        {
            if (null == _canItem)
            {
                return string.Empty;
            }
            // Code 0 reads back as the CAN box label and any other code as the CAN FD box label.
            if(0 == _canItem.CommBoxType)
            {
                return Resource.Resource.CanCommBox;
            }
            else
            {
                return Resource.Resource.CanFDCommBox;
            }
        }
        public void SetCanFdAccelerate(bool bValue)
        {
            if(null == _canItem)
            {
                _canItem = new CanSearchItem();
            }
            _canItem.CanFdAccelerate = bValue;
        }
        public bool GetCanFdAccelerate()
        {
            if(null == _canItem)
            {
                return false;
            }
            return _canItem.CanFdAccelerate ;
        }
        public void SetListActivateMsg(List<ActivateMsgItem> listItem)
        {
            if(null == _canItem)
            {
                _canItem = new CanSearchItem();
            }
            // The list reference is stored as given, so later changes to the caller's list show up
            // here.
            _canItem.ListActivateMsg = listItem;
        }
        public List<ActivateMsgItem> GetListActivateMsg()
        {
            if(null == _canItem)
            {
                // With no item, a new empty list is returned and anything added to it is not kept.
                // Otherwise the live list is returned.
                return new List<ActivateMsgItem>();
            }
            return _canItem.ListActivateMsg;
        }
        public bool HasMsgID(UInt32 nID)
        {
            try
            {
                if (null == _canItem)
                {
                    return false;
                }
                // A null or empty list gives false before any search.
                if(null == _canItem.ListActivateMsg || _canItem.ListActivateMsg.Count <= 0)
                {
                    return false;
                }
                // Matches on MsgID alone, so the same ID with any frame type counts as present.
                if (_canItem.ListActivateMsg.FindIndex(p => p.MsgID == nID) != -1)
                {
                    return true;
                }
            }
            catch(Exception e)
            {
                // An error is logged and reported as not found.
                LogFile.LogErr(e.ToString());
            }
            return false;
        }
    }
}
