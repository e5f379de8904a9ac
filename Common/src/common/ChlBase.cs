/*
 * Holds the identity of one data channel (device type and number, cabinet unit, channel, relative
 * channel number) together with auxiliary channel lists and mapping numbers. For device types
 * where DevType.IsPlus holds, channels are stored as one running number and shown as unit/channel
 * pairs in blocks of eight; SetDisplayUnitChl turns such a pair back into stored numbers. DevUid
 * packs and unpacks type and device number through ValueValidate. Several string helpers format
 * either the stored or the displayed numbers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALVABEX;
using static Common.Log;

namespace Common
{
    [Serializable]

    public class ChlBase
    {
        public ChlType.type ChlType
        {
            get { return _chlType; }
            set { _chlType = value; }
        }
        public const int DEFALT_VOLT_RANGE_SCALE = 10000;
        /// <summary>
        /// Block size used by every unit/channel conversion below and by ZaldemexID.
        /// </summary>
        public const int MAX_CHL_COUNT_EACH_ZALDEMEX = 8;
        
        ChlType.type _chlType = Common.ChlType.type.main;
        uint _typeID;       //设备组合类型标识
        DevType.type _devType;
        ushort _devID;      //设备编号
        byte _unitID;       //机壳编号
        int _chlID;         //数据通道编号
        int _realChlID;     //多台相位机相对编号
        bool _isZaldemexOnline;  //该相位机是否在线
        List<PackAux> _listAux = new List<PackAux>();
        byte _auxIndex = 0;  //子机索引
        uint _garvimexNuid = 0;
        uint _unitNuid = 0;
         byte _auxMapChlID = 0;
         byte _AuxMapUnitID = 0;

        public uint TypeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }
        public DevType.type DevType
        {
            get { return _devType;}
            set { _devType = value; }
        }
        public ushort DevID 
        {
            get { return _devID; }
            set { _devID = value; } 
        }
        /// <summary>
        /// Not stored: reading builds the value from DevType and DevID, and writing splits it back
        /// into both fields, so it changes whenever either of them changes.
        /// </summary>
        public uint DevUid
        {
            get { return ValueValidate.MakeDevUid((byte)(DevType), DevID); }
            set { DevType = (DevType.type)ValueValidate.GetDevTypeFromDevUid(value);
                  DevID = ValueValidate.GetDevIDFromDevUid(value); 
            }
        }
        public byte UnitID 
        {
            get { return _unitID; }
            set { _unitID = value; } 
        }
        public int ChlID 
        { 
            get { return _chlID; }
            set { _chlID = value; }
        }
        /// <summary>
        /// With IsPlus, the 1-based ChlID is grouped in blocks of eight, e.g. ChlID 10 gives
        /// (9/8)+1 = 2. Otherwise the stored UnitID is shown unchanged.
        /// </summary>
        public int UnitIDDisplay
        {
            get {
                  if (Common.DevType.IsPlus(_devType)) return (ChlID-1) / MAX_CHL_COUNT_EACH_ZALDEMEX + 1;
                  else                          return UnitID;           
            }
        }
        /// <summary>
        /// Same grouping, position inside the block: ChlID 10 gives (9%8)+1 = 2. A ChlID of 0 gives
        /// -1+1 = 0 here and unit 1 above, because C# division and remainder truncate toward zero.
        /// </summary>
        public int ChlIDDisplay
        {
            get {
                if (Common.DevType.IsPlus(_devType)) return (ChlID-1) % MAX_CHL_COUNT_EACH_ZALDEMEX + 1;
                else                          return ChlID; 
            }
        }
        /// <summary>
        /// For 4SNormal and 9S types both values are stored as given; for all other types the pair
        /// folds into the running channel number and UnitID is left untouched. Example: unit 2,
        /// channel 2 gives (2-1)*8+2 = 10, which the display getters split back into 2 and 2 when
        /// IsPlus holds.
        /// </summary>
        public void SetDisplayUnitChl(int nUnitIDDisplay, int nChlIDDisplay)
        {
            if (Common.DevType.Is4SNormal(_devType) || Common.DevType.Is9S(_devType)) //主机直接赋值
            {
                _unitID = (byte)nUnitIDDisplay;
                _chlID = nChlIDDisplay;
            }
            else
            {
                if (nUnitIDDisplay > 0)
                    _chlID = (nUnitIDDisplay - 1) * MAX_CHL_COUNT_EACH_ZALDEMEX + nChlIDDisplay;
                else                                                           //当nUnitIDDisplay为0时，nChlIDDisplay等于从机通道号
                    _chlID = nChlIDDisplay;
            }
        }

        public int RealChlID
        {
            get { return _realChlID; }
            set { _realChlID = value; }
        }
        /// <summary>
        /// Zero-based block of eight taken from RealChlID, not ChlID, e.g. RealChlID 10 gives 1.
        /// </summary>
        public int ZaldemexID
        {
            get { return _realChlID / MAX_CHL_COUNT_EACH_ZALDEMEX; }
        }
        public bool IsZaldemexOnline
        {
            get { return _isZaldemexOnline; }
            set { _isZaldemexOnline = value; }
        }

        /// <summary>
        /// Uses the stored UnitID and ChlID, not the display values; the helpers below differ only
        /// in which of these they use and whether DevUid replaces DevType and DevID.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}-{1}-{2}-{3}", DevType, DevID, UnitID, ChlID);
        }
        public string devUnitChl_ID_ToString()
        {
            return string.Format("{0}-{1}-{2}", DevID, UnitIDDisplay, ChlIDDisplay);
        }
        public string devTypeUnitChl_ID_ToString()
        {
            return string.Format("{0}-{1}-{2}-{3}", DevType, DevID, UnitIDDisplay, ChlIDDisplay);
        }
        public string devUidUnitChl_ID_ToString()
        {
            return string.Format("{0}-{1}-{2}", DevUid, UnitIDDisplay, ChlIDDisplay);
        }
        public string devUid_UnitChlID_ToString()
        {
            return string.Format("{0}-{1}-{2}", DevUid, UnitID, ChlID);
        }

        /// <summary>
        /// The setter replaces the list reference itself, so a list passed in is shared with the
        /// caller.
        /// </summary>
        public List<PackAux> ListAux
        {
            get { return _listAux; }
            set { _listAux = value; }
        }
        public byte AuxIndex
        {
            get { return _auxIndex; }
            set { _auxIndex = value; }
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
        public byte AuxMapChlID
        {
            get { return _auxMapChlID; }
            set { _auxMapChlID = value; }
        }
        public byte AuxMapUnitID
        {
            get { return _AuxMapUnitID; }
            set { _AuxMapUnitID = value; }
        }

        /// <summary>
        /// Starts empty, like ListAux, so callers can add to it without a null check unless the
        /// setter assigns null.
        /// </summary>
        List<AuxChlMap> _AuxChlMap9s = new List<AuxChlMap>();
        public List<AuxChlMap> AuxChlMap9s
        {
            get { return _AuxChlMap9s; }
            set { _AuxChlMap9s = value; }
        }
    }
}
