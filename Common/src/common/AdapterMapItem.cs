/*
 * Describes one mapping target: a device type, device ID, unit and channel, plus a GUID and server
 * IP string, together with the read signals bound to it. The signal list moves through JSON, with
 * GetMapInfoToJsonStr writing it and SetMapInfo rebuilding it. JudgeMapSigChange compares the list
 * by name against an AdapterInfo's read elements. DevUid is not stored: it is composed from
 * DevTypee and DevID through ValueValidate and split back into them. For Plus device types, the
 * display properties and ToString regroup the stored channel number into modules of eight.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common
{
    [Serializable]
    public class AdapterMapItem
    {
        public AdapterMapItem()
        {

        }
        string _guid = string.Empty;
        public string GUID
        {
            get { return _guid; }
            set { _guid = value; }
        }
        /// <summary>
        /// SetMapInfo replaces this list with a new object, so a caller holding the old list
        /// reference will not see the new content.
        /// </summary>
        List<AdapterReadElement> _listSignalItem = new List<AdapterReadElement>();
        public List<AdapterReadElement> ListSignalItem
        {
            get { return _listSignalItem; }
            set { _listSignalItem = value; }
        }

        string _svrIP = string.Empty;
        public string SvrIP
        {
            get { return _svrIP; }
            set { _svrIP = value; }
        }

        private DevType.type _devType;
        public DevType.type DevTypee
        {
            get { return _devType; }
            set { _devType = value; }
        }

        /// <summary>
        /// 设备ID
        /// </summary>
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        /// <summary>
        /// 设备全局编号
        /// </summary>
        public uint DevUid
        {
            // Nothing is stored for the UID. The getter packs DevTypee (as a byte) and DevID
            // through ValueValidate, and the setter splits a value back into those two properties,
            // so the UID changes whenever either of them is set.
            get
            {
                return ValueValidate.MakeDevUid((byte)DevTypee, DevID);
            }
            set
            {
                DevTypee = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value);
                DevID = ValueValidate.GetDevIDFromDevUid(value);
            }
        }
        private ushort _devID;
        /// <summary>
        /// 单元ID
        /// </summary>
        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// 通道ID
        /// </summary>
        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        private int _unitID;
        private int _chlID;
        /// <summary>
        /// 显示UintID
        /// Plus模块显示X号模块
        /// </summary>
        public int UnitIDDisplay
        {
            get
            {
                if (DevType.IsPlus(_devType))
                {
                    // Plus channels are numbered continuously and grouped eight per module: ChlID
                    // 11 gives (10 / 8) + 1 = module 2.
                    return (ChlID - 1) / 8 + 1;
                }
                return UnitID;
            }
        }
        /// <summary>
        /// 显示ChlID
        /// Plus模块显示X号通道
        /// </summary>
        public int ChlIDDisplay
        {
            get
            {
                if (DevType.IsPlus(_devType))
                {
                    // This is the position inside the module of eight: ChlID 11 gives (10 % 8) + 1
                    // = channel 3, and ChlID 8 gives channel 8 of module 1.
                    return (ChlID - 1) % 8 + 1;
                }
                return ChlID;
            }
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public AdapterMapItem Clone()
        {
            return Serializer.CloneObject<AdapterMapItem>(this);
        }
        /// <summary>
        /// 返回Json字符串
        /// </summary>
        /// <returns></returns>
        public string GetMapInfoToJsonStr()
        {
            return JsonConvert.SerializeObject(_listSignalItem);
        }
        /// <summary>
        /// 设置私有信息字段参数
        /// </summary>
        /// <param name="strJson"></param>
        public void SetMapInfo(string strJson)
        {
            try
            {
                // The list is cleared first, so blank input, a JSON null or a parse failure caught
                // below all leave an empty list rather than the previous signals.
                _listSignalItem = new List<AdapterReadElement>();
                if (string.IsNullOrWhiteSpace(strJson))
                {
                    return;
                }
                List<AdapterReadElement> list = JsonConvert.DeserializeObject<List<AdapterReadElement>>(strJson);
                if (list != null)
                {
                    _listSignalItem = list;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 是否含有参数
        /// </summary>
        /// <returns></returns>
        public bool HasValue()
        {
            if (_listSignalItem != null && _listSignalItem.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 显示值
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Prints the enum name of the device type, then DevID and the display unit and
            // channel; a Plus item with DevID 5 and ChlID 11 reads as the type name followed by
            // -5-2-3.
            return string.Format("{0}-{1}-{2}-{3}", _devType, DevID, UnitIDDisplay, ChlIDDisplay);
        }
        /// <summary>
        /// 显示值
        /// </summary>
        /// <returns></returns>
        public string ToString(bool bShowDevType)
        {
            if (bShowDevType)
            {
                return ToString();
            }
            return string.Format("{0}-{1}-{2}", DevID, UnitIDDisplay, ChlIDDisplay);
        }
        /// <summary>
        /// 显示值
        /// </summary>
        /// <returns></returns>
        public string DevUid_Unit_ChlID_ToString()
        {
            // Uses the packed DevUid in place of the type name and DevID.
            return string.Format("{0}-{1}-{2}", DevUid, UnitIDDisplay, ChlIDDisplay);
        }
        /// <summary>
        /// 判断设备映射系修改
        /// </summary>
        /// <param name="adapter"></param>
        /// <returns></returns>
        public bool JudgeMapSigChange(AdapterInfo adapter)
        {
            try
            {
                // A missing adapter counts as unchanged.
                if (adapter == null)
                {
                    return false;
                }
                List<AdapterReadElement> listSig = adapter.ListReadElement;
                // A change is reported only when some mapped signal name is absent from the
                // adapter's read elements; extra elements on the adapter side, or an empty
                // mapping, count as unchanged.
                for (int i = 0, l = _listSignalItem.Count; i < l; i++)
                {
                    AdapterReadElement sig = _listSignalItem[i];
                    if (listSig.FindIndex(p => p.Name.Equals(sig.Name)) == -1)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // A null name inside the search throws, lands here and is reported as unchanged.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
