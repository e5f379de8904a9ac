/*
 * Defines WinForms tree-node types for devices, boxes, calibration channels and connection
 * endpoints, each wrapping one model object or one connection string. Box and channel nodes set
 * their label from their own ToString override in the constructor, then build a multi-line tooltip
 * from the wrapped object's fields and localized resource strings. Most of the code is the box
 * tooltip, which adds lines by box type and capability flags and converts raw ranges and
 * impedances to display units through SystemUnit. Tooltips are computed once at construction, so
 * replacing the wrapped object through a property setter leaves Text and ToolTipText as they were.
 */
using Common.Milavia.Calculate;
using Common.Resource;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
namespace Common.Milavia
{
    public class DevNode : TreeNode
    {
        /// <summary>
        /// Device read by ShowDev during construction, so it must be non-null when the node is
        /// created.
        /// </summary>
        private Device _dev;

        public DevNode(Device dev)
        {
            _dev = dev;
            // Only the tooltip is set here; ToString below formats the device as "IP(DevID)".
            ToolTipText = ShowDev();
        }

        public Device dev
        {
            get { return _dev; }
            // Assigning a new device does not rebuild ToolTipText.
            set { _dev = value; }
        }

        public override string ToString()
        {
            return string.Format("{0}({1})", _dev.IP, _dev.DevID);
        }
        /// <summary>
        /// 鼠标悬浮提示控件
        /// </summary>
        private string ShowDev()
        {
            // The first line holds device type and ID separated by a comma, then GUID, version and
            // server IP each on its own line; the last line has no trailing line break.
            string strToolTips = string.Format("{0}:{1},{2}:{3}\r\n", Resource.Resource.devType, DevType.Text(_dev.DevType), Resource.Resource.devID, _dev.DevID) +
                   "GUID:" + _dev.GarvimexGuid + "\r\n" +
                   "GarvimexVer:" + _dev.GarvimexVer + "\r\n" +
                   "SvrIP:" + _dev.SvrIP;
            return strToolTips;
        }
    }
    /// <summary>
    /// box结点
    /// </summary>
    public class BoxNode : TreeNode
    {
        /// <summary>
        /// Box read by ToString and ShowBox while the constructor runs.
        /// </summary>
        private MilaviaBox _box;
        public BoxNode(MilaviaBox box)
        {
            _box = box;
            // Text is assigned before the tooltip, giving a label of the form "zaldemexID(box type
            // text)".
            base.Text = ToString();
            ToolTipText = ShowBox();
        }

        public MilaviaBox box
        {
            get { return _box; }
            // Replacing the box here leaves the label and tooltip built from the previous box.
            set { _box = value; }
        }

        public override string ToString()
        {
            return string.Format("{0}({1})", _box.zaldemexID, BoxCalc.GetBoxTypeStr(_box));
        }
        /// <summary>
        /// 鼠标悬浮提示控件
        /// </summary>
        private string ShowBox()
        {
            // The tooltip is built by appending CRLF-terminated lines; each later block checks
            // boxType or a capability flag and adds nothing when its condition fails.
            string strToolTips = string.Format("{0}:{1},{2}:{3},{4}:{5}\r\n", Resource.Resource.devType, DevType.Text(_box.DevType), Resource.Resource.devID, _box.DevID, Resource.Resource.zaldemexID, _box.zaldemexID);
            if (_box.boxType == MilaviaEnum.BoxType.eMain || _box.boxType == MilaviaEnum.BoxType.eAux || _box.boxType == MilaviaEnum.BoxType.eTool)
            {
                // Only main, aux and tool boxes get a GUID line; a null UniqueGUID yields an empty
                // value, otherwise bytes print as hex without separators, e.g. {0x1A, 0x2B}
                // becomes "1A2B".
                string str = _box.UniqueGUID == null ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", "");
                strToolTips = strToolTips + "GUID:" + str + "\r\n";
            }
            if (_box.boxType == MilaviaEnum.BoxType.eMain || _box.boxType == MilaviaEnum.BoxType.eAux || _box.boxType == MilaviaEnum.BoxType.eTool)
            {
                strToolTips = strToolTips + Resource.Resource.VersionNumber + ":" + BoxCalc.GetBoxVersionName(_box) + "\r\n";
            }
            //电压范围
            List<string> HighValueList = new List<string>();
            // Each high voltage range value is converted for display in volts and suffixed with
            // "V", in the dictionary's enumeration order.
            HighValueList = _box.CVRangeHigh.Select(q => SystemUnit.ToDisplayValue(q.Value, Unit.UnitIndex.V).ToString() + "V").ToList();
                         
            strToolTips = strToolTips +
                   string.Format(Resource.Resource.VoltageRange + " {0}\r\n", string.Join(",", HighValueList));
            // Current ranges are skipped for aux and meter boxes; tool boxes list only the charge
            // range, other types list both charge and discharge ranges.
            if (_box.boxType != MilaviaEnum.BoxType.eAux && _box.boxType != MilaviaEnum.BoxType.eMeter)
            {
                HighValueList = GetCCRangeValue(_box.CCRangeHigh);
                strToolTips += string.Format(Resource.Resource.ChargingCurrentRange +" ({0})\r\n", string.Join(",", HighValueList));
                if ((_box.boxType != MilaviaEnum.BoxType.eTool)) 
                {
                    HighValueList = GetCCRangeValue(_box.DCRangeHigh);
                    strToolTips += string.Format(Resource.Resource.DischargeCurrentRange + " ({0})\r\n", string.Join(",", HighValueList));
                }                
            }
            if ((_box.boxType == MilaviaEnum.BoxType.eTool))
            {
               // Multi-range and check tools get a range-type label and impedance lists; other
               // tools show the single SplitFlow value.
               if(BoxCalc.IsMultRangeTool(_box) || BoxCalc.IsCheckTool(_box))
               {   
                    // The tool version is taken from the part after the first underscore in
                    // strVerStr, e.g. "X_240610" gives 240610.
                    string[] strArr = _box.strVerStr.Split('_');                  
                    if (strArr.Count() > 1)
                    {                
                        // If parsing fails toolVer stays 0 and the range-type label is skipped; it
                        // is also skipped when strVerStr has no underscore.
                        int.TryParse(strArr[1], out int toolVer);                      
                        // Only versions at or above 240607 report a range type, and a RangeType
                        // matching none of the four branches adds no line.
                        if (toolVer >= 240607)
                        {
                            if (_box.RangeType == MilaviaEnum.eToolRangeType.BMultiRange)                          
                            {
                                strToolTips = strToolTips + Resource.Resource.SingleChlMutualCaliTool + "\r\n";
                            }
                            else if (_box.RangeType == MilaviaEnum.eToolRangeType.ASingleRange)                          
                            {                                
                                strToolTips = strToolTips + Resource.Resource.SingleChlSelfCaliTool + "\r\n";
                            }
                            else if (_box.RangeType == MilaviaEnum.eToolRangeType.EMultiChlSelfCaliTool)
                            {                                
                                strToolTips = strToolTips + Resource.Resource.MultiChlSelfCaliTool + "\r\n";
                            }
                            else if (_box.RangeType == MilaviaEnum.eToolRangeType.FMultiChlMutualCaliTool)
                            {
                                strToolTips = strToolTips + Resource.Resource.MultiChlMutualCaliTool + "\r\n";
                            }
                            
                        }
                    }                  
                    // Tools that are not multi-channel calibration tools flatten the impedances of
                    // all channels into one line; multi-channel ones get one line per channel.
                    if (!BoxCalc.IsMultChlCaliTool(_box))
                    {
                        List<string> impedance = new List<string>();
                        foreach (var CaliFlowDic in _box.DicChlSplitFlowList)
                        {
                            // Each impedance is converted for display in milliohms and suffixed
                            // with "mΩ".
                            impedance.AddRange(CaliFlowDic.Value.Select(q => SystemUnit.ToDisplayValue(q.Value, Unit.UnitIndex.mOhm).ToString() + "mΩ").ToList());
                        }
                        
                        strToolTips = strToolTips + string.Format(Resource.Resource.Impedance1 + ":({0})\r\n", string.Join(",", impedance));
                    }                   
                    else
                    {                       
                        foreach (var Key in _box.DicChlSplitFlowList)
                        {
                            List<string> impedance = new List<string>();
                            impedance.AddRange(Key.Value.Select(q => SystemUnit.ToDisplayValue(q.Value, Unit.UnitIndex.mOhm).ToString() + "mΩ").ToList());                         
                            // Channel keys are zero-based, so key 0 is shown as channel 1.
                            strToolTips = strToolTips + string.Format(Resource.Resource.chl + "{0}" + Resource.Resource.Impedance1 + ":({1})\r\n", Key.Key + 1, string.Join(",",impedance));
                        }                        
                    }
                }
                else
                {             
                    // Shows the label followed by SplitFlow converted to milliohms with the "mΩ"
                    // unit.
                    strToolTips = strToolTips +string.Format(Resource.Resource.Impedance1 + ":{0}mΩ\r\n", SystemUnit.ToDisplayValue(_box.SplitFlow, Unit.UnitIndex.mOhm));
                }
            }                   
            // Segment counts: main boxes show both voltage and current counts, aux boxes only the
            // voltage count.
            if (_box.boxType == MilaviaEnum.BoxType.eMain || _box.boxType == MilaviaEnum.BoxType.eAux)
            {                
                strToolTips = strToolTips + Resource.Resource.SegmID + ": ";            
                strToolTips += string.Format("{0} {1};", Resource.Resource.volt, _box.VoltPeriodNumber);            
                if (_box.boxType == MilaviaEnum.BoxType.eMain)
                {
                    strToolTips += string.Format("{0} {1}", Resource.Resource.curr, _box.CurrPeriodNumber);                 
                }
                strToolTips += "\r\n";               
            }
            if (_box.boxType == MilaviaEnum.BoxType.eMain || _box.boxType == MilaviaEnum.BoxType.eAux || _box.boxType == MilaviaEnum.BoxType.eTool)
            {                
                // Main, aux and tool boxes state, under the CVDChg label, whether
                // BoxCalc.DVSupport reports support.
                string str = BoxCalc.DVSupport(_box) ? Resource.Resource.support : Resource.Resource.NotSupport;
                strToolTips = strToolTips + Resource.Resource.CVDChg + ":" + str + "\r\n";
            }
            if (_box.boxType == MilaviaEnum.BoxType.eMain)
            {               
                // The sample rate line is for main boxes only, shown through MilaviaEnum.Text.
                strToolTips = strToolTips + Resource.Resource.SamplingFrequency + ":" + MilaviaEnum.Text(_box.SampleRate) + "\r\n";
            }
            if (_box.boxType == MilaviaEnum.BoxType.eAux)
            {               
                // The temperature type line is for aux boxes only.
                strToolTips = strToolTips + Resource.Resource.TemperatureType + ":" + MilaviaEnum.Text(_box.TempType) + "\r\n";
            }
            // The three precision flags are checked independently, so a box with several of them
            // set gets one line for each.
            if (box.HighPrecVer)
            {               
                strToolTips = strToolTips + Resource.Resource.HighPrecision + "16Bit" + "\r\n";
            }
            if (box.HighPrecision_24)
            {               
                strToolTips = strToolTips + Resource.Resource.HighPrecision + "24Bit" + "\r\n";
            }
            if (box.HighPrecision_24_Compatibility)
            {               
                strToolTips = strToolTips + Resource.Resource.HighPrecision + "24Bit" + "-" + Resource.Resource.Compatibility + "\r\n";
            }
            // The copy flags are appended as fixed English text rather than resource strings.
            if (box.DVCopyCV)
            {
                strToolTips += "DV Copy CV" + "\r\n";
            }
            if (box.DCCopyCC)
            {
                strToolTips += "DC Copy CC" + "\r\n";
            }
            if (_box.FuncSet != null)
            {                
                // English is chosen when element 3 of FuncSet shifted right by seven equals 1,
                // otherwise Chinese, so FuncSet needs at least four elements.
                strToolTips = strToolTips + Resource.Resource.zaldemex + Resource.Resource.language + ":" + ((_box.FuncSet[3] >> 7 == 1) ? Resource.Resource.english : Resource.Resource.chinese) + "\r\n";
            }
            // The calibration-direction line appears only when reverse calibration is supported,
            // reporting reverse or normal from ReverseCalibrationStatus.
            if (_box.SupportReverseCalibration)
            {               
                if (_box.ReverseCalibrationStatus)
                {
                    strToolTips = strToolTips + Resource.Resource.current + Resource.Resource.Reverse + Resource.Resource.cali + "\r\n";

                }
                else
                {
                    strToolTips = strToolTips + Resource.Resource.current + Resource.Resource.Normal + Resource.Resource.cali + "\r\n";
                }
            }
            // The EE status line appears only when the box supports the check, reporting OK or
            // error from EEStatus.
            if (_box.SupportEECheck)
            {             
                if (_box.EEStatus)
                {                    
                    strToolTips = strToolTips + Resource.Resource.EEStatusOk + "\r\n";
                }
                else
                {                   
                    strToolTips = strToolTips + Resource.Resource.EEStatusErr + "\r\n";
                }
            }
            if (_box.SupportNegVoltCali)
            {              
                strToolTips = strToolTips + Resource.Resource.support + Resource.Resource.NegPreCalib + "\r\n";
            }
            if (_box.CaliTime != null)
            {                
                var time = _box.CaliTime;
                // Time elements are year offset from 2000, month, day, hour, minute and second,
                // each after the first padded to two digits, so the array needs at least six
                // elements.
                strToolTips = strToolTips + Resource.Resource.CaliTime + string.Format(":{0}.{1:00}.{2:00}  {3:D2}:{4:D2}:{5:D2}\r\n", 2000 + time[0], time[1], time[2], time[3], time[4], time[5]);                          
                // The calibration count comes from KBChangeTime and is written only when CaliTime
                // is set.
                strToolTips = strToolTips + Resource.Resource.CaliNumber + string.Format(":{0}", _box.KBChangeTime);               
            }
            // Tool boxes add binding and borrowing details, each line only when its field is
            // non-null.
            if (_box.boxType == MilaviaEnum.BoxType.eTool)
            {
                if (box.BindMutiMeterSn != null)
                {
                    // Serial bytes are decoded with the system default encoding and NUL padding
                    // characters are removed.
                    strToolTips = strToolTips + "绑定的万用表序列号:" + Encoding.Default.GetString(box.BindMutiMeterSn).Replace("\0", "") + "\r\n";
                }
                if (_box.BindTime != null)
                {
                    var time = _box.BindTime;
                    // Uses the same six-element time layout as the calibration time.
                    strToolTips = strToolTips + "绑定时间:" + string.Format("{0}.{1:00}.{2:00}  {3:D2}:{4:D2}:{5:D2}\r\n", 2000 + time[0], time[1], time[2], time[3], time[4], time[5]);
                }
                if (_box.BorrowPerson != null)
                {
                    strToolTips = strToolTips + "借用人:" + _box.BorrowPerson + "\r\n";
                }
                if (_box.BorrowTime != null)
                {
                    var time = _box.BorrowTime;
                    strToolTips = strToolTips + "借用期限:" + string.Format("{0}.{1:00}.{2:00}  {3:D2}:{4:D2}:{5:D2}\r\n", 2000 + time[0], time[1], time[2], time[3], time[4], time[5]);
                }
            }            
            return strToolTips;
        }
        /// <summary>
        /// Converts current ranges to milliamps for display; values below 1000 keep the mA unit,
        /// others are divided by 1000 and shown in A, e.g. 500 gives "500mA" and 2000 gives "2A".
        /// </summary>
        private List<string> GetCCRangeValue(Dictionary<int,double> dicRange)
        {
            Dictionary<int, double> dic = new Dictionary<int, double>();
            foreach (var v in dicRange)
            {
                // Writing by key into a new dictionary keeps one converted entry per range key.
                dic[v.Key] = SystemUnit.ToDisplayValue(v.Value, Unit.UnitIndex.mA);
            }
            return dic.Select(q => q.Value < 1000 ? q.Value.ToString() + "mA" : (q.Value / 1000).ToString() + "A").ToList();
        }
    }
    /// <summary>
    /// 通道树结点
    /// </summary>
    public class CaliChlNode : TreeNode
    {
        /// <summary>
        /// Channel read by ToString and ShowChl during construction.
        /// </summary>
        private CaliChannel _caliChl;

        public CaliChlNode(CaliChannel caliChl)
        {
            _caliChl = caliChl;
            // The label is the channel ID followed by the localized channel word.
            base.Text = ToString();
            ToolTipText = ShowChl();
        }

        public CaliChannel caliChl
        {
            get { return _caliChl; }
            set { _caliChl = value; }
        }

        public override string ToString()
        {
            return string.Format("{0}" + Resource.Resource.chl, _caliChl.ChlID.ToString());
        }

        private string ShowChl()
        {
            // The tooltip is a single line with device type, device ID, zaldemexID and channel ID.
            string strToolTips = string.Format("{0}:{1},{2}:{3},{4}:{5},{6}:{7}\r\n", Resource.Resource.devType, DevType.Text(_caliChl.DevType), Resource.Resource.devID, _caliChl.DevID, Resource.Resource.zaldemexID, _caliChl.zaldemexID, Resource.Resource.chlID, _caliChl.ChlID);
            return strToolTips;
        }
    }
    /// <summary>
    /// 连接树结点
    /// </summary>
    public class ConMultIPNode : TreeNode
    {
        private string _strIP = "";

        /// <summary>
        /// 连接节点构造函数
        /// </summary>
        /// <param name="strIP"></param>
        public ConMultIPNode(string strIP)
        {
            // Stores the address as given; a null value is kept and ToString turns it into an
            // empty string.
            _strIP = strIP;
        }
        public string strIP
        {
            get { return _strIP; }
        }
        public override string ToString()
        {
            return _strIP == null ? "" : _strIP;
        }
    }
    /// <summary>
    /// 连接伏安表结点
    /// </summary>
    public class DLBSerialPortNode : TreeNode
    {
        public DLBSerialPortNode()
        {

        }

        /// <summary>
        /// 返回用于显示的字符串
        /// </summary>
        public override string ToString()
        {
            // Carries no data, so its display text is always the localized ammeter label.
            return (Resource.Resource.ammeter);
        }
    }
    /// <summary>
    /// 连接树结点
    /// </summary>
    public class ConDLBNode : TreeNode
    {
        private string _strSerialPort = "";

        /// <summary>
        /// 连接节点构造函数
        /// </summary>
        /// <param name="strIP"></param>
        public ConDLBNode(string strIP)
        {
            // The parameter value is stored as the serial port name; null is kept and ToString
            // turns it into an empty string.
            _strSerialPort = strIP;
        }
        public string strSerialPort
        {
            get { return _strSerialPort; }
        }

        /// <summary>
        /// 返回用于显示的字符串
        /// </summary>
        public override string ToString()
        {
            return _strSerialPort == null ? "" : _strSerialPort;
        }
    }
    /// <summary>
    /// 连接树结点
    /// </summary>
    public class ConTempIPNode : TreeNode
    {
        private string _strIP = "";
        /// <summary>
        /// 连接节点构造函数
        /// </summary>
        /// <param name="strIP"></param> 
        public ConTempIPNode(string strIP)
        {
            // Stores the address as given; a null value is kept and ToString turns it into an
            // empty string.
            _strIP = strIP;
        }
        public string strIP
        {
            get { return _strIP; }
        }
        public override string ToString()
        {
            return _strIP == null ? "" : _strIP;
        }
    }
}
