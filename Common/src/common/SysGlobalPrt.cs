/*
 * Holds one set of alarm and protection parameters, saves and loads them as INI-style .iconf
 * files, copies and compares them, and packs them into a binary frame for a device. Save writes
 * either a shared file or a per-device file. Load tries the per-device file, then the shared file,
 * then a fallback file in the common config directory. Encode writes a 32-bit mask with one bit
 * per field it includes, then the values of those fields in ascending bit order, then a CRC32.
 * Clone, Equal and Encode each list the properties by hand, so a new property must be added to
 * each of them.
 */
using System.Collections.Generic;
using System.IO;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
namespace Common
{
    [Serializable]
    public class SysGlobalPrt
    {
        
        /// <summary>
        /// Section name used by both Save and Load, and also when reading the fallback
        /// SysConfigParam.iconf, so every file is read under the same section.
        /// </summary>
        private const string AutoConfigApp = "SysConfigParam";
	    /// <summary>
	    /// Numeric thresholds are stored as text. An empty or whitespace value means unset, and
	    /// Encode leaves that field out. Any other value must parse as an Int32, or Encode throws.
	    /// </summary>
	    [IniConventionalAttributes]
        public string FixErrVoltH { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string FixErrVoltL { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string FixErrAuxVoltH { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string FixErrAuxVoltL { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string FireTempH { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string FireTempL { get; set; } = string.Empty;
        /// <summary>
        /// Encode sends ReleaseP1, P2, T1 and T2 only as a group. If any one is blank, none of them
        /// are sent. The T values are parsed as UInt32, so a negative T makes Encode throw.
        /// </summary>
        [IniConventionalAttributes]
        public string ReleaseP1 { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string ReleaseP2 { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string ReleaseT1 { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string ReleaseT2 { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string TailBatteryCount { get; set; } = string.Empty;
        [IniConventionalAttributes]
        public string TailBatteryTimeOut { get; set; } = string.Empty;
        /// <summary>
        /// Encode sends this only when the device enables zero records and the value is non-zero. A
        /// value of 0 leaves its mask bit clear.
        /// </summary>
        [IniConventionalAttributes]
        public byte ZeroRecord { get; set; } = 0;
        private byte _PrtWhenPanErr = 0;
        /// <summary>
        /// Unlike ZeroRecord, this is encoded whenever the device enables it, including when the
        /// value is 0.
        /// </summary>
        [IniConventionalAttributes]
        public byte PrtWhenPanErr
        {
            get => _PrtWhenPanErr; set => _PrtWhenPanErr = value;
        }
        private string _pressCheckCnd = string.Empty;
        /// <summary>
        /// Sent together with PressCheckVoltL as two floats, only when both are non-empty and the
        /// device enables free-check voltage. float.Parse uses the current culture, so the decimal
        /// separator depends on the machine's locale.
        /// </summary>
        [IniConventionalAttributes]
        public string PressCheckCnd
        {
            get => _pressCheckCnd; set => _pressCheckCnd = value;
        }
        private string _pressCheckVoltL = string.Empty;
        [IniConventionalAttributes]
        public string PressCheckVoltL
        {
            get => _pressCheckVoltL; set => _pressCheckVoltL = value;
        }
        private bool _isRevDataAddTime = false;
        /// <summary>
        /// 上送数据插入时间命令返回
        /// </summary>
        [IniConventionalAttributes]
        public bool IsRevDataAddTime
        {
            get => _isRevDataAddTime; set => _isRevDataAddTime = value;
        }
        bool _isRemoteServer = false;
        /// <summary>
        /// 上送消防主机/联动型气体报警控制器
        /// </summary>
        [IniConventionalAttributes]
        public bool RemoteServer
        {
            get => _isRemoteServer; set => _isRemoteServer = value;
        }
        string _fanOpenTime = string.Empty;
        /// <summary>
        /// 无需气体报警时间
        /// </summary>
        [IniConventionalAttributes]
        public string FanOpenTime
        {
            get => _fanOpenTime; set => _fanOpenTime = value;
        }
        string _fanCloseTime = string.Empty;
        /// <summary>
        /// 无需气体报警后，超过该时间没有查到风机信号，判断风机故障
        /// </summary>
        [IniConventionalAttributes]
        public string FanCloseTime
        {
            get => _fanCloseTime; set =>  _fanCloseTime = value;
        }
        string _communicateErrTime = string.Empty;
        /// <summary>
        /// 通讯中断
        /// </summary>
        [IniConventionalAttributes]
        public string CommunicateErrTime
        {
            get => _communicateErrTime; set =>  _communicateErrTime = value;
        }
        bool _isCCDelaySampling = false;
        /// <summary>
        /// 二氧化碳气体支持延时采样
        /// </summary>
        [IniConventionalAttributes]
        public bool IsCCDelaySampling
        {
            get => _isCCDelaySampling; set => _isCCDelaySampling = value;
        }
        /// <summary>
        /// uDev picks the file only when bAllDev is false. For example, uDev 3 writes
        /// SysGlobalPrt_3.iconf, and bAllDev true writes SysGlobalPrt.iconf; both go in the
        /// per-user config directory. Failures are logged, and a message box appears only in client
        /// debug mode. The caller gets no sign that the save failed.
        /// </summary>
        public void Save(bool bAllDev,uint uDev)
        {
            try
            {
                string AppPath = Path.Combine(BTS.CurrUserConfigDir(), "SysGlobalPrt.iconf");
                if (!bAllDev)
                {
                    AppPath = Path.Combine(BTS.CurrUserConfigDir(), "SysGlobalPrt_" + uDev + ".iconf");
                }
                // The static ComSaveIni.dicPathAndContent is shared state. It is cleared first,
                // then SaveIniConfig runs, then SaveIni writes to AppPath; this order must be
                // kept.
                ComSaveIni.dicPathAndContent?.Clear();
                IniAttribute.SaveIniConfig<SysGlobalPrt>(this, AppPath, AutoConfigApp, SaveSpecial);
                ComSaveIni.SaveIni(AppPath,null);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                if (TestSimuIni.IsBTSClientDebug()) MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// The order of precedence is: the per-device file (only when bAllDev is false and the file
        /// exists), then the shared SysGlobalPrt.iconf, then SysConfigParam.iconf in the common
        /// config directory. If no file exists, the result keeps its defaults: empty strings, 0 and
        /// false. If an exception occurs, it is logged and the instance is still returned with
        /// whatever was loaded before the failure.
        /// </summary>
        public static SysGlobalPrt Load(bool bAllDev, uint uDev)
        {
            SysGlobalPrt SysGlobalPrt = new SysGlobalPrt();
            try
            {
                string AppPath = Path.Combine(BTS.CurrUserConfigDir(), "SysGlobalPrt.iconf");
                if (!bAllDev)
                {
                    string strFileName = Path.Combine(BTS.CurrUserConfigDir(), "SysGlobalPrt_" + uDev + ".iconf");
                    if (File.Exists(strFileName))
                    {
                        AppPath = strFileName;
                    }
                }
                if (File.Exists(AppPath))
                {
                    // LoadAllConfigParams runs on the same path before LoadIniConfig, in both
                    // branches.
                    IniAttribute.LoadAllConfigParams(AppPath);
                    IniAttribute.LoadIniConfig<SysGlobalPrt>(SysGlobalPrt, AppPath, AutoConfigApp, SysGlobalPrt.LoadSpecial);
                }
                else
                {
                    AppPath = Path.Combine(BTS.ConfigDir(), "SysConfigParam.iconf");
                    if (File.Exists(AppPath))
                    {
                        IniAttribute.LoadAllConfigParams(AppPath);
                        IniAttribute.LoadIniConfig<SysGlobalPrt>(SysGlobalPrt, AppPath, AutoConfigApp, SysGlobalPrt.LoadSpecial);
                    }
                }

            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                if (TestSimuIni.IsBTSClientDebug()) MessageBox.Show(e.ToString());
            }
            return SysGlobalPrt;
        }
        /// <summary>
        /// These callbacks are handed to the INI helpers and receive a PropertyInfo. Both bodies
        /// are empty, so they add no handling of their own on save or load.
        /// </summary>
        internal void SaveSpecial(SysGlobalPrt sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
        }

        internal void LoadSpecial(SysGlobalPrt sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
        }

        /// <summary>
        /// Copies all 22 properties. Strings are immutable, so the copy does not change when the
        /// source does.
        /// </summary>
        public SysGlobalPrt Clone()
        {
            return new SysGlobalPrt
            {
                FixErrVoltH = FixErrVoltH,
                FixErrVoltL = FixErrVoltL,
                FixErrAuxVoltH = FixErrAuxVoltH,
                FixErrAuxVoltL=FixErrAuxVoltL,
                FireTempH=FireTempH,
                FireTempL=FireTempL,
                ReleaseP1=ReleaseP1,
                ReleaseP2=ReleaseP2,
                ReleaseT1=ReleaseT1,
                ReleaseT2=ReleaseT2,
                TailBatteryCount=TailBatteryCount,
                TailBatteryTimeOut = TailBatteryTimeOut,
                ZeroRecord=ZeroRecord,
                RemoteServer=RemoteServer,
                PrtWhenPanErr=PrtWhenPanErr,
                PressCheckCnd=PressCheckCnd,
                PressCheckVoltL=PressCheckVoltL,
                IsRevDataAddTime=IsRevDataAddTime,
                FanOpenTime =FanOpenTime,
                FanCloseTime=FanCloseTime,
                CommunicateErrTime=CommunicateErrTime,
                IsCCDelaySampling=IsCCDelaySampling
            };
        }
        /// <summary>
        /// Compares the same 22 properties with ordinal string equality and returns false at the
        /// first difference. A null argument throws. An empty string and a whitespace-only string
        /// count as different here, although Encode treats both as unset.
        /// </summary>
        public bool Equal(SysGlobalPrt prt)
        {
            if (this.FixErrVoltH != prt.FixErrVoltH) return false;
            if (this.FixErrVoltL != prt.FixErrVoltL) return false;
            if (this.FixErrAuxVoltH != prt.FixErrAuxVoltH) return false;
            if (this.FixErrAuxVoltL != prt.FixErrAuxVoltL) return false;
            if (this.FireTempH != prt.FireTempH) return false;
            if (this.FireTempL != prt.FireTempL) return false;
            if (this.ReleaseP1 != prt.ReleaseP1) return false;
            if (this.ReleaseP2 != prt.ReleaseP2) return false;
            if (this.ReleaseT1 != prt.ReleaseT1) return false;
            if (this.ReleaseT2 != prt.ReleaseT2) return false;
            if (this.TailBatteryCount != prt.TailBatteryCount) return false;
            if (this.TailBatteryTimeOut!= prt.TailBatteryTimeOut) return false;
            if (this.ZeroRecord != prt.ZeroRecord) return false;
            if (this.PrtWhenPanErr != prt.PrtWhenPanErr) return false;
            if (this.PressCheckCnd != prt.PressCheckCnd) return false;
            if(this.PressCheckVoltL!= prt.PressCheckVoltL) return false;
            if(this.IsRevDataAddTime!=prt.IsRevDataAddTime) return false;
            if (this.RemoteServer!=prt.RemoteServer) return false;
            if (this.FanOpenTime !=prt.FanOpenTime) return false;
            if (this.FanCloseTime != prt.FanCloseTime) return false;
            if (this.CommunicateErrTime != prt.CommunicateErrTime) return false;
            if (this.IsCCDelaySampling != prt.IsCCDelaySampling) return false;
            return true;
        }
        /// <summary>
        /// Each member's position is its bit in the Encode mask. For example, FireTempH is bit 0
        /// (0x1), Release is bit 5 (0x20), and CCDelaySampling is bit 13 (0x2000). Reordering or
        /// inserting members changes the wire format.
        /// </summary>
        enum Map1
        {
            FireTempH,//火灾报警温度
            FireTempL,
            FixErrVoltH,// 故障报警电压
            FixErrVoltL,
            PanCtrl,    // 平时联动指示
            Release,    // 压力补偿标志
            TailBattery,// 释放尾气扩散及电池切换参数控制
            ZeroRecord, // 曾经归零记录
            FixErrAuxVoltH,
            FixErrAuxVoltL,
            PrtWhenPanErr,
            PressCheckCnd, //泄压检查条件
            RevDataAddTime,
            CCDelaySampling

        }
        /// <summary>
        /// For example, with only FireTempH set to "60": fmt is 0x1, listBuf gets the encoding of
        /// 60, and then the four mask bytes are put in front of it and the CRC is added after it.
        /// Any bytes already in listBuf on entry also end up after the mask. When dev is null, the
        /// device-gated fields (bits 7, 10, 11, 12 and 13) are never set.
        /// </summary>
        public void Encode(List<byte> listBuf,Device dev)
        {
            
            List<byte> listResBuf = new List<byte>();
            uint fmt = 0;
            if (!String.IsNullOrWhiteSpace(this.FireTempH))
            {
                fmt |= (uint)0x01<<(int)Map1.FireTempH;
                EncodeDecodeBase.EncodeValue(listBuf, Int32.Parse(FireTempH),false);//火灾报警温度
            }
            if (!String.IsNullOrWhiteSpace(this.FireTempL))
            {
                fmt |= (uint)0x01 << (int)Map1.FireTempL;
                EncodeDecodeBase.EncodeValue(listBuf, Int32.Parse(FireTempL),false);//火灾报警温度
            }

            if (!String.IsNullOrWhiteSpace(this.FixErrVoltH))
            {
                fmt |= (uint)0x01 << (int)Map1.FixErrVoltH;
                EncodeDecodeBase.EncodeValue(listBuf, Int32.Parse(FixErrVoltH),false);
            }
            if (!String.IsNullOrWhiteSpace(this.FixErrVoltL))
            {
                fmt |= (uint)0x01 << (int)Map1.FixErrVoltL;
                EncodeDecodeBase.EncodeValue(listBuf, Int32.Parse(FixErrVoltL),false);
            }

            // All four release values must be present; otherwise bit 5 stays clear and nothing is
            // written for them.
            if (!String.IsNullOrWhiteSpace(this.ReleaseP1) && !String.IsNullOrWhiteSpace(this.ReleaseP2) && !String.IsNullOrWhiteSpace(this.ReleaseT1) && !String.IsNullOrWhiteSpace(this.ReleaseT2))
            {
                fmt |= (uint)0x01 << (int)Map1.Release;
                EncodeDecodeBase.EncodeValue(listBuf, Int32.Parse(ReleaseP1),false);
                EncodeDecodeBase.EncodeValue(listBuf, Int32.Parse(ReleaseP2),false);
                EncodeDecodeBase.EncodeValue(listBuf, UInt32.Parse(ReleaseT1),false);
                EncodeDecodeBase.EncodeValue(listBuf, UInt32.Parse(ReleaseT2),false);
            }

            if (dev != null && dev.EnableZeroRecord && this.ZeroRecord!=0)
            {
                fmt |= (uint)0x01 << (int)Map1.ZeroRecord;
                EncodeDecodeBase.EncodeValue(listBuf, this.ZeroRecord);
            }
            if (!String.IsNullOrWhiteSpace(this.FixErrAuxVoltH))
            {
                fmt |= (uint)0x01 << (int)Map1.FixErrAuxVoltH;
                // The auxiliary voltages are first converted through SystemUnit with the volt unit
                // and sent as floats, while the main voltages are sent as parsed integers.
                EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(FixErrAuxVoltH,Unit.UnitIndex.V),false);
            }
            if (!String.IsNullOrWhiteSpace(this.FixErrAuxVoltL))
            {
                fmt |= (uint)0x01 << (int)Map1.FixErrAuxVoltL;
                EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(FixErrAuxVoltL, Unit.UnitIndex.V), false);
            }
            if (dev != null && dev.EnablePrtWhenPanErr)//支持配置PrtWhenPanErr
            {
                fmt |= (uint)0x01 << (int)Map1.PrtWhenPanErr;
                EncodeDecodeBase.EncodeValue(listBuf, PrtWhenPanErr);
            }
            if (!String.IsNullOrWhiteSpace(this.PressCheckCnd) && !String.IsNullOrWhiteSpace(this.PressCheckVoltL) && dev!=null && dev.EnableFreeCheckVolt)
            {
                fmt |= (uint)0x01 << (int)Map1.PressCheckCnd;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(PressCheckCnd),false);
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(PressCheckVoltL),false);
            }
            // The check compares the enum as an integer, so any device type declared at or after
            // DevPanGTL58S qualifies.
            if (IsRevDataAddTime && dev!=null && (int)dev.DevType >= (int)GasMac.DevTypeIndex.DevPanGTL58S)
            {//IsRevDataAddTime
                fmt |= (uint)0x01 << (int)Map1.RevDataAddTime;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)1);
            }
            // This field is also limited to device types at or above DevPanGTL58S and needs the
            // device's CCDelaySampling flag.
            if (IsCCDelaySampling && dev != null && (int)dev.DevType >= (int)GasMac.DevTypeIndex.DevPanGTL58S
                && dev.EnableCCDelaySampling)
            {
                fmt |= (uint)0x01 << (int)Map1.CCDelaySampling;
                List<byte> list = new List<byte>();
                EncodeDecodeBase.EncodeValue(list, (byte)1);
                // The length prefix is the inner list's byte count plus one, and it is written
                // before the inner bytes.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)(list.Count+1));
                EncodeDecodeBase.EncodeValue(listBuf, list);
            }
            List<byte> totalList = new List<byte>();
            // BitConverter uses the machine's byte order, so the mask goes first in that order.
            totalList.AddRange(BitConverter.GetBytes(fmt));
            totalList.AddRange(listBuf);
            // The list is rebuilt in place so that the caller's own list object ends up holding
            // the finished frame.
            listBuf.Clear();
            listBuf.AddRange(totalList);
            listBuf.AddRange(listResBuf);
            Crc32 cre = new Crc32();
            // The CRC covers the mask and all the values. It must be computed last, because any
            // byte added or changed afterwards would not match it.
            cre.CalcCrc32(listBuf.ToArray(), 0);
            EncodeDecodeBase.EncodeValue(listBuf, cre.Get(),false);
         
        }
    }

}
