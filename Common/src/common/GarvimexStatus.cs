/*
 * Holds identity data for one Garvimex terminal and a snapshot of its CPU, memory, disk and
 * backup-battery state, and turns that snapshot into display text. GarvimexItem carries online
 * state, IDs, versions, serial, IP and name, and copies itself through Serializer.CloneObject.
 * GarvimexStatus nests CpuInfo, MemoryInfo and DiskInfo. MemoryInfo and DiskInfo compute usage
 * percentages that guard against a zero total and a full device, and they format byte counts
 * through the shared static SizeStr. GarvimexStatus.ToString joins the parts line by line, and
 * Text maps a battery state to its resource string.
 */
using System;
using System.Collections.Generic;


namespace Common
{
    [Serializable]
    public class GarvimexItem
    {
        private bool _isOnline = false;
        public bool IsOnline
        {
            get
            {
                return _isOnline;
            }
            set
            {
                _isOnline = value;
            }
        }

        private uint _nuid = 0;
        public uint Nuid
        {
            get
            {
                return _nuid;
            }
            set
            {
                _nuid = value;
            }
        }
        /// <summary>
        /// Not stored: each read passes the current Nuid to TALVABEX.BTS.ChangeNuid, so the value
        /// follows any later change to Nuid, and it has no setter.
        /// </summary>
        public uint UnitNuid
        {
            get
            {
                return TALVABEX.BTS.ChangeNuid(_nuid);
            }
        }

        private TALVABEX.BTS.eMIDDLETYPE _devType = TALVABEX.BTS.eMIDDLETYPE.eDevTypeTalvabex;
        public TALVABEX.BTS.eMIDDLETYPE DevType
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

        private UInt16 _firewareVer = 0;
        public UInt16 FirewareVer
        {
            get { return _firewareVer; }
            set { _firewareVer = value; }
        }

        private UInt16 _hardwareVer = 0;
        public UInt16 HardwareVer
        {
            get { return _hardwareVer; }
            set { _hardwareVer = value; }
        }

        private string _garvimexSn=string.Empty;
        public string GarvimexSn { get => _garvimexSn; set => _garvimexSn = value; }

        private string _garvimexIP = string.Empty;
        public string GarvimexIP { get => _garvimexIP; set => _garvimexIP = value; }

        private string _garvimexName = string.Empty;
        public string GarvimexName { get => _garvimexName; set => _garvimexName = value; }

        /// <summary>
        /// Copies no fields itself; it returns whatever Serializer.CloneObject produces for this
        /// [Serializable] instance.
        /// </summary>
        public GarvimexItem Clone()
        {
            return Serializer.CloneObject(this);
        }
    }

    /// <summary>
    /// BTS-7000 终端当前状态（对应通讯状态包）
    /// </summary>
    public class GarvimexStatus
    {
        /// <summary>
        /// CPU状态
        /// </summary>
        public class CpuInfo
        {
            private float _rate = 0;
            /// <summary>
            /// 浮点值，可以视为百分数
            /// 如76.5，就是CPU使用率76.5%
            /// </summary>
            public float Rate
            {
                get { return _rate; }
                set { _rate = value; }
            }
            public override string ToString()
            {
                // Rate is cast to int before formatting, which drops the fraction: 76.9 shows as
                // 76 here, while GetPercentText gives "76.9%".
                return string.Format( Resource.Resource1.CpuRate, (int)Rate);
            }
            public string GetPercentText()
            {
                return string.Format("{0:F1}%", Rate);
            }
        }
        private CpuInfo _cpuInfo = new CpuInfo();
        /// <summary>
        /// System.Management.Instrumentation.WQL 
        /// 采用C#内置类
        /// </summary>
        public CpuInfo CpuInfoo
        {
            get { return _cpuInfo; }
            set { _cpuInfo = value; }
        }

        /// <summary>
        /// 内存状态
        /// </summary>
        public class MemoryInfo
        {
            private UInt64 _total = 0;
            private UInt64 _used = 0;
            public UInt64 Total
            {
                get { return _total; }
                set { _total = value; }
            }
            public UInt64 Used
            {
                get { return _used; }
                set { _used = value; }
            }
            public override string ToString()
            {
                // The zero check keeps the UInt64 division from dividing by zero. With a nonzero
                // Total the percentage is integer arithmetic rounded down, e.g. Used 3 and Total 8
                // give 300 / 8 = 37.
                if (Total != 0)
                    return string.Format(Resource.ResourceN.MemorySize, SizeStr(Total),
                        SizeStr(Used), (Used * 100) / Total);
                else
                    return string.Format(Resource.ResourceN.MemorySize, SizeStr(Total),
                        SizeStr(Used), 0);
            }
            /// <summary>
            /// bZeroOrMax is set only for the two fixed results, 0 when Total is 0 and 100 when
            /// Used equals Total. Otherwise Used*100 is formed in UInt64 and then divided as
            /// double, so Used 1 and Total 3 give about 33.33, and Used 0 with a nonzero Total
            /// gives 0 with the flag left false.
            /// </summary>
            public double GetPercent(out bool bZeroOrMax)
            {
                bZeroOrMax = false;
                double dret = 0.0;
                if (_total == 0)
                {
                    bZeroOrMax = true;
                    return dret;
                }
                if (_used == _total)
                {
                    bZeroOrMax = true;
                    return 100.0;
                }
                return (double)(_used * 100) / Total;
            }
            public string GetPercentText()
            {
                bool b;
                var a = GetPercent(out b);
                // The flag picks the format: the fixed edge values print without decimals ("0%",
                // "100%"), and every other value prints one decimal, e.g. "33.3%", or "0.0%" for
                // an empty but sized total.
                if (b)
                    return string.Format("{0}%", a);
                else
                    return string.Format("{0:F1}%", a);
            }
            public string GetTotalText()
            {
                return GarvimexStatus.SizeStr(Total);
            }
        }
        private MemoryInfo _memoryInfo = new MemoryInfo();
        /// <summary>
        /// System.Management.Instrumentation.WQL 
        /// 采用C#内置类
        /// </summary>
        public MemoryInfo MemoryInfoo
        {
            get { return _memoryInfo; }
            set { _memoryInfo = value; }
        }

        /// <summary>
        ///  硬盘状态
        /// </summary>
        public class DiskInfo
        {
            private UInt64 _total = 0;
            private UInt64 _used = 0;
            /// <summary>
            /// 字节
            /// </summary>
            public UInt64 Total
            {
                get { return _total; }
                set { _total = value; }
            }
            public UInt64 Used
            {
                get { return _used; }
                set { _used = value; }
            }
            public override string ToString()
            {
                // The third value is free space, Total minus Used.
                return string.Format( Resource.ResourceN.DiskSize, SizeStr(Total),
                    SizeStr(Used), SizeStr(Total - Used));
            }
            /// <summary>
            /// Follows the same rules and returns the same results as MemoryInfo.GetPercent.
            /// </summary>
            public double GetPercent( out bool bZeroOrMax)
            {
                bZeroOrMax = false;
                double dret = 0.0;
                if (_total == 0)
                {
                    bZeroOrMax = true;
                    return dret;
                }
                if (_used == _total)
                {
                    bZeroOrMax = true;
                    return 100.0;
                }
                return (double)(_used * 100) / Total;
            }
            public string GetPercentText()
            {
                bool b;
                var a = GetPercent(out b);
                if (b)
                    return string.Format("{0}%", a);
                else
                    return string.Format("{0:F1}%", a);
            }
            /// <summary>
            /// bMinShowMB goes straight to SizeStr. When it is true the smallest unit is MB, so a
            /// size under 1 MiB shows as fractional MB instead of KB.
            /// </summary>
            public string GetTotalText(bool bMinShowMB=false)
            {
                return GarvimexStatus.SizeStr(Total, bMinShowMB);
            }
            public string GetUsedText(bool bMinShowMB = false)
            {
                return GarvimexStatus.SizeStr(Used, bMinShowMB);
            }
            public string GetAvailableText(bool bMinShowMB = false)
            {
                return GarvimexStatus.SizeStr(Total-Used, bMinShowMB);
            }
        }
        /// <summary>
        /// Starts empty. GarvimexStatus.ToString returns an empty string while this list has no
        /// entries, whatever the CPU and memory values are.
        /// </summary>
        private List<DiskInfo> _listDiskInfo = new List<DiskInfo>();
        /// <summary>
        /// System.Management.Instrumentation.WQL 
        /// 采用C#内置类
        /// </summary>
        public List<DiskInfo> ListDiskInfo
        {
            get { return _listDiskInfo; }
            set { _listDiskInfo = value; }
        }

        /// <summary>
        /// Undefine is pinned to 255 and has no case of its own in Text, so it is shown through the
        /// fallback that prints the number.
        /// </summary>
        public enum BatteryStatusType
        {
            None,
            NoIn,
            Running,
            Charging,
            Full,
            Free,
            Undefine = 255
        }
        BatteryStatusType _batteryStatus = BatteryStatusType.None;
        public BatteryStatusType BatteryStatus
        {
            get { return _batteryStatus; }
            set { _batteryStatus = value; }
        }

        /// <summary>
        /// 输出所有的字符串，以便于在UI上显示
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With no disk entry there is no text at all, not even CPU or memory. Otherwise the
            // lines are CPU, memory, one per disk in list order, then the battery text if it is
            // not blank, joined by "\n".
            if (ListDiskInfo.Count <= 0)
                return string.Empty;
            else
            {
                var s = CpuInfoo.ToString() + "\n" + MemoryInfoo.ToString();
                foreach (var di in ListDiskInfo)
                    s += "\n" + di;
                var spare = Text(_batteryStatus);
                if (!string.IsNullOrWhiteSpace(spare))
                    s += "\n" + spare;
                return s;
            }
        }

        /// <summary>  
        /// 转换为KB,MB,G  
        /// </summary>  
        /// <param name="nSize"></param>  
        /// <returns></returns>  
        static string SizeStr(UInt64 nSize, bool bMinShowMB = false)
        {
            // Uses binary units, 1 KB = 1024 bytes. With bMinShowMB, any size under 1 GiB is MB
            // with two decimals, so 1,500 bytes give "0.00MB", and anything larger is GB.
            if (bMinShowMB)
            {
                if (nSize < 1 * 1024 * 1024 * 1024)
                {
                    return (nSize * 1.0 / (1024) / (1024)).ToString("f2") + "MB";
                }
                else
                    return (nSize * 1.0 / (1024) / (1024) / (1024)).ToString("f2") + "GB";
            }


            // Without the flag, a size under 1 MiB is rounded up to whole KB, so 1,500 bytes
            // (1.46) give "2KB" and 0 gives "0KB". A size under 1 GiB shows MB with two decimals
            // (5,242,880 gives "5.00MB"), and anything larger shows GB. "f2" uses the current
            // culture's decimal separator.
            if (nSize < 1 * 1024 * 1024)
            {
                return Math.Ceiling(nSize * 1.0 / (1024)).ToString() + "KB";
            }
            else if (nSize < 1 * 1024 * 1024 * 1024)
            {
                return (nSize * 1.0 / (1024) / (1024)).ToString("f2") + "MB";
            }
            return (nSize * 1.0 / (1024) / (1024) / (1024)).ToString("f2") + "GB";

        }

        /// <summary>
        /// Each named state maps to a fixed resource string. Any other value, including Undefine or
        /// a number outside the enum, goes through a format that includes its integer value, e.g.
        /// 255.
        /// </summary>
        public static string Text(GarvimexStatus.BatteryStatusType t)
        {
            switch (t)
            {
                case GarvimexStatus.BatteryStatusType.None:
                    return Resource.Resource.SpareBatteryNone;
                case GarvimexStatus.BatteryStatusType.NoIn:
                    return Resource.Resource.SpareBatteryNoIn;
                case GarvimexStatus.BatteryStatusType.Running:
                    return Resource.Resource.SpareBatteryRunning;
                case GarvimexStatus.BatteryStatusType.Charging:
                    return Resource.Resource.SpareBatteryCharging;
                case GarvimexStatus.BatteryStatusType.Full:
                    return Resource.Resource.SpareBatteryFull;
                case GarvimexStatus.BatteryStatusType.Free:
                    return Resource.Resource.SpareBatteryFree;
                default:
                    return string.Format(Resource.Resource1.SpareBatteryUndefine, (int)t);
            }
        }
    }
}
