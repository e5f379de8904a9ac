/*
 * Collects per-channel values used for sorting: server and test identity, two table names, charge
 * and discharge capacities with their ranges, three plateau sets, several voltages, an efficiency
 * and a standard deviation. It extends ChlBase, and its second constructor copies the channel
 * identity (DevType, DevID, UnitID, ChlID) from an existing ChlBase so the values can then be
 * filled in through setters. No property computes or checks anything; each value is whatever was
 * last assigned.
 */
namespace Common {
    public class SortData:ChlBase {
        /// <summary>
        /// The text fields start as string.Empty, not null, so reading them before assignment
        /// yields an empty string.
        /// </summary>
        private string _svrIP = string.Empty;
        private uint _testID = 0;
        private string _firstTable = string.Empty;
        private string _secondTable = string.Empty;
        /// <summary>
        /// This field has no initializer, like _ccchgTime and _chgdchgEfficiency, but it still
        /// starts at 0, the C# default for double.
        /// </summary>
        private double _chgCap;
        /// <summary>
        /// Both capacity ranges start at 1000 while every other numeric field starts at 0, so code
        /// reading an unset range sees 1000, not 0.
        /// </summary>
        private float _chgCapRange = 1000;
        private float _currRange = 0;
        private double _dchgCap = 0;
        private float _dchgCapRange = 1000;
        /// <summary>
        /// Three ids are kept beside the discharge capacity; the sequence id is uint while cycle
        /// and step are int, so only the latter two can hold negative values.
        /// </summary>
        private uint _dchgCapSeqID = 0;
        private int _dchgCapCycleID = 0;
        private int _dchgCapStepID = 0;
        private double _dchgTime = 0;
        /// <summary>
        /// The plateau fields come as three numbered sets (range, capacity and time for 1, 2 and 3)
        /// held in separate fields rather than an array, so a fourth set needs new fields and
        /// properties.
        /// </summary>
        private float _platRange1 = 0;
        private float _platRange2 = 0;
        private float _platRange3 = 0;
        private double _platCap1 = 0;
        private double _platCap2 = 0;
        private double _platCap3 = 0;
        private double _platTime1 = 0;
        private double _platTime2 = 0;
        private double _platTime3 = 0;
        private double _openVolt = 0;
        private double _midVolt = 0;
        private double _ccchgTime;
        private double _chgdchgEfficiency;
        private double _recveryVolt = 0;
        private double _endVolt = 0;
        private double _stdDev = 0;
    
        //成员
        public string SvrIP {
            get {
                return _svrIP;
            }

            set {
                _svrIP = value;
            }
        }

        public uint TestID {
            get {
                return _testID;
            }

            set {
                _testID = value;
            }
        }

        /// <summary>
        /// Both table names are stored only as strings; nothing here checks that they are set or
        /// that they differ.
        /// </summary>
        public string FirstTable {
            get {
                return _firstTable;
            }

            set {
                _firstTable = value;
            }
        }

        public string SecondTable {
            get {
                return _secondTable;
            }

            set {
                _secondTable = value;
            }
        }

        public float ChgCapRange {
            get {
                return _chgCapRange;
            }

            set {
                _chgCapRange = value;
            }
        }

        public double ChgCap {
            get {
                return _chgCap;
            }

            set {
                _chgCap = value;
            }
        }

        public float CurrRange {
            get {
                return _currRange;
            }

            set {
                _currRange = value;
            }
        }

        public double DchgCap {
            get {
                return _dchgCap;
            }

            set {
                _dchgCap = value;
            }
        }

        public float DchgCapRange {
            get {
                return _dchgCapRange;
            }

            set {
                _dchgCapRange = value;
            }
        }

        public uint DchgCapSeqID {
            get {
                return _dchgCapSeqID;
            }

            set {
                _dchgCapSeqID = value;
            }
        }

        public int DchgCapCycleID {
            get {
                return _dchgCapCycleID;
            }

            set {
                _dchgCapCycleID = value;
            }
        }

        public int DchgCapStepID {
            get {
                return _dchgCapStepID;
            }

            set {
                _dchgCapStepID = value;
            }
        }

        public double DchgTime {
            get {
                return _dchgTime;
            }

            set {
                _dchgTime = value;
            }
        }

        public float PlatRange1 {
            get {
                return _platRange1;
            }

            set {
                _platRange1 = value;
            }
        }

        public float PlatRange2 {
            get {
                return _platRange2;
            }

            set {
                _platRange2 = value;
            }
        }

        public float PlatRange3 {
            get {
                return _platRange3;
            }

            set {
                _platRange3 = value;
            }
        }

        public double PlatCap1 {
            get {
                return _platCap1;
            }

            set {
                _platCap1 = value;
            }
        }

        public double PlatCap2 {
            get {
                return _platCap2;
            }

            set {
                _platCap2 = value;
            }
        }

        public double PlatCap3 {
            get {
                return _platCap3;
            }

            set {
                _platCap3 = value;
            }
        }

        public double PlatTime1 {
            get {
                return _platTime1;
            }

            set {
                _platTime1 = value;
            }
        }

        public double PlatTime2 {
            get {
                return _platTime2;
            }

            set {
                _platTime2 = value;
            }
        }

        public double PlatTime3 {
            get {
                return _platTime3;
            }

            set {
                _platTime3 = value;
            }
        }

        public double OpenVolt {
            get {
                return _openVolt;
            }

            set {
                _openVolt = value;
            }
        }

        public double MidVolt {
            get {
                return _midVolt;
            }

            set {
                _midVolt = value;
            }
        }

        public double CcchgTime {
            get {
                return _ccchgTime;
            }

            set {
                _ccchgTime = value;
            }
        }

        public double ChgdchgEfficiency {
            get {
                return _chgdchgEfficiency;
            }

            set {
                _chgdchgEfficiency = value;
            }
        }

        public double RecveryVolt {
            get {
                return _recveryVolt;
            }

            set {
                _recveryVolt = value;
            }
        }

        public double EndVolt {
            get {
                return _endVolt;
            }

            set {
                _endVolt = value;
            }
        }

        /// <summary>
        /// StdDev is stored, not derived from the other fields here, so it can disagree with them
        /// if they are changed later.
        /// </summary>
        public double StdDev {
            get {
                return _stdDev;
            }

            set {
                _stdDev = value;
            }
        }

        //构造
        public SortData() {
        }

        /// <summary>
        /// Copies only the four identity values from chItem, and no measurement, table or server
        /// field is taken, so those must be set afterwards; a null chItem throws
        /// NullReferenceException on the first read.
        /// </summary>
        public SortData(ChlBase chItem) {
            DevType = chItem.DevType;
            DevID = chItem.DevID;
            UnitID = chItem.UnitID;
            ChlID = chItem.ChlID;
        }
    }
}
