/*
 * Adds to Device the status holders for each kind of PLC the device can sit behind, plus the
 * PlcType enum with its text round trip. Each holder keeps raw words, bit masks or per-fixture
 * lists that are filled from outside, with getters that test single bits. Most holders also offer
 * IsOnline, which combines the parent device's IsOnline with the holder's own connection state.
 * InitPlc, run from the Device constructor, creates the holders, most as a live object plus a
 * backup, all pointing back to this device. Clone copies another holder of the same class into
 * this one, and Equal compares two holders for one fixture or floor, leaving out signals such as
 * heartbeats, set points and readings that change without a state change.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public partial class Device
    {
        /// <summary>
        /// Starts at undefine, the enum's 0, until PlcTypee or SetPlcStatus200Ah assigns it.
        /// </summary>
        private PlcType _plcType;
        /// <summary>
        /// Created by InitPlc. PlcStatuss must not be set to null, because the PlcTypee setter
        /// writes into this object.
        /// </summary>
        private PlcStatus _plcStatus;
        /// <summary>
        /// Also refreshes the type held by _plcStatus, but not the one held by PlcStatusMTWs, which
        /// keeps its own.
        /// </summary>
        public PlcType PlcTypee
        {
            get { return _plcType; }
            set
            {
                _plcType = value;
                // Keeps the status block's type in step with the device. Comparisons in
                // PlcStatus.Equal rely on it.
                _plcStatus.PlcTypee = value;
            }
        }
        /// <summary>
        /// Replacing the status object does not copy PlcTypee into the new one; only later PlcTypee
        /// assignments do.
        /// </summary>
        public PlcStatus PlcStatuss
        {
            get { return _plcStatus; }
            set { _plcStatus = value; }
        }
        /// <summary>
        /// Called from the Device constructor. Calling it again would replace every holder and
        /// backup with fresh empty ones.
        /// </summary>
        private void InitPlc()
        {
            // Each live status object gets a matching backup of the same type. The backups hold
            // the snapshot that later uploads are compared against.
            _plcStatus = new PlcStatus(this);
            // Each holder receives this device as parent, so its IsOnline can read the device's
            // IsOnline.
            _plcMiniCell = new PlcMiniCell(this);
            _plcMiniCellBackup = new PlcMiniCell(this);
            _plc10PPM = new Plc10PPM(this);
            _plc10PPMBackup = new Plc10PPM(this);
            _plcM2AU = new PlcM2AU(this);
            _plcM2AUBackup = new PlcM2AU(this);
            _plcM2AU_Plus = new PlcM2AU_Plus(this);
            _plcM2AUBackup_Plus = new PlcM2AU_Plus(this);
            _plcStatusN2 = new PlcStatus24Ch(this);
            _plcStatusN2Backup = new PlcStatus24Ch(this);
            // The TSC432 holder has no backup object.
            _plcTSC432 = new PlcTSC42Status(this);
            _plc3PT = new PlcLY3PT(this);
            _plc3PTBackup = new PlcLY3PT(this);
            _plcStatusTFE = new PlcTFE(this);
            _plcStatusTFEBackup = new PlcTFE(this);
            _plcWholeStatus = new PLCWholeStatus(this);
            _plcWholeStatusBackup = new PLCWholeStatus(this);
            _plcJNDcr = new PlcJNDcr(this);
            _plcJNDcrBackup = new PlcJNDcr(this);
            _plcStatus_shortingM = new PlcStatusshortingM(this);
            _plcStatus_shortingMBackup = new PlcStatusshortingM(this);
            _plcStatusMTW = new PlcStatusMTW(this);
            _plcMTWBackup = new PlcStatusMTW(this);
        }
        /// <summary>
        /// Values 0–20 are the ordinary controller kinds. PlcTypeText and TextToPlcType convert
        /// most of them to and from their member names.
        /// </summary>
        public enum PlcType
        {
            undefine = 0,
            plc200Ah = 1,
            plc24Ch = 2,
            plc112Ch = 3,
            plcWX200Ch = 4,
            plc144 = 5,
            plcN2 = 6,
            plc144BarcodeIndex = 7,
            plc128 = 8,
            plcYC = 9,
            plcMiniCell = 10,
            plcTFE96 = 11,
            plc10PPM = 12,
            plcM2AU = 13,
            plcTSC432 = 14,
            plcShortingM = 15,
            plc3PT = 16,
            PlcJNDcr = 17,
            /// <summary>
            /// plcMTW_5 is the default type of PlcStatusMTW, so a fresh MTW holder passes the type
            /// check in its Equal against another fresh one.
            /// </summary>
            plcMTW_5 = 18,
            /// <summary>
            /// plc128_ACT1 changes how PlcStatus.Equal treats the auto signal. Neither this value
            /// nor plc128_ACT has a text in PlcTypeText.
            /// </summary>
            plc128_ACT = 19,
            plc128_ACT1 = 20,
            /// <summary>
            /// Values from 246 up and from 1000 up sit outside the normal sequence. Only plcLyjg
            /// and plcGZgyy are treated as docking types, by IsDockingPlc.
            /// </summary>
            plcPutTrayStatus = 255,
            plcPutPressTemp = 254,
            openCurrCheck = 246,
            plcControlPress = 247,
            plcPolarityErr = 248,
            plcPutCheckStart = 249,
            plcPutCheckResult = 250,
            plcPutExportFinish = 251,
            plcPutCalibratResult = 252,
            plcPutErrorCode = 253,
            /// <summary>
            /// plcLyjg and plcGZgyy sit apart at 1000 and 1001, and IsDockingPlc tests exactly
            /// these two.
            /// </summary>
            plcLyjg = 1000,
            plcGZgyy = 1001,
            // The plus (80) status replies name them so (guess: the PLC whose status object they fill)
            MTW80 = plcMTW_5, AU80 = plcM2AU, PlcTypeLy3pt = plc3PT
        }
        /// <summary>
        /// 只有大小工装结合时支持两个层板
        /// </summary>
        private static HashSet<Device.PlcType> _HsPlcTypeAndOnezwjMFix = new HashSet<Device.PlcType>() { PlcType.undefine, PlcType.plc112Ch, PlcType.plcMiniCell, PlcType.plcM2AU, PlcType.plc3PT ,PlcType.plcLyjg ,PlcType.plcGZgyy};        
        /// <summary>
        /// Returns the single static set shared by all devices, so adding to it changes the answer
        /// for every caller. It contains undefine, so a device whose type was never set is also in
        /// the set.
        /// </summary>
        public static HashSet<Device.PlcType> HsPlcTypeAndOnezwjMFix
        {
            get { return _HsPlcTypeAndOnezwjMFix; }
        }
        /// <summary>
        /// Types with no case here, such as plc128_ACT, plc128_ACT1 and the 246–255 values, give an
        /// empty string.
        /// </summary>
        public static string PlcTypeText(PlcType t)
        {
            // Left empty for any type without a case below.
            string ret = "";
            // These texts must match TextToPlcType exactly, or a saved setting no longer reads
            // back.
            switch(t)
            {
            case  PlcType.undefine :
                    ret = "undefine" ;
                    break;
            case  PlcType.plc200Ah :
                    ret = "plc200Ah" ;
                    break;
            case  PlcType.plc24Ch :
                    ret = "plc24Ch" ;
                    break;
            case  PlcType.plc112Ch :
                    ret = "plc112Ch" ;
                    break;
            case  PlcType.plcWX200Ch :
                    ret = "plcWX200Ch" ;
                    break;
            case  PlcType.plc144 :
                    ret = "plc144" ;
                    break;
            case  PlcType.plcN2 :
                    ret = "plcN2" ;
                    break;
            case  PlcType.plc144BarcodeIndex :
                    ret = "plc144BarcodeIndex" ;
                    break;
            case  PlcType.plc128 :
                    ret = "plc128" ;
                    break;
            case  PlcType.plcYC :
                    ret = "plcYC" ;
                    break;
            case  PlcType.plcMiniCell :
                    ret = "plcMiniCell" ;
                    break;
            case  PlcType.plcTFE96 :
                    ret = "plcTFE96" ;
                    break;
            case  PlcType.plc10PPM :
                    ret = "plc10PPM" ;
                    break;
            case  PlcType.plcM2AU :
                    ret = "plcM2AU" ;
                    break;
            case  PlcType.plcTSC432:
                    ret = "plcTSC432";
                    break;
            case PlcType.plcShortingM :
                ret = "plcShortingM";
                break;
            case PlcType.plc3PT :
                ret = "plc3PT";
                break;
            case PlcType.PlcJNDcr:
                ret = "PlcJNDcr";
                break;
            // Both docking types have texts, so they survive a save and reload through
            // TextToPlcType.
            case PlcType.plcLyjg:
                    ret = "plcLyjg";
                    break;
            case PlcType.plcGZgyy:
                ret = "plcGZgyy";
                break;
            // MTW80 has the same value as plcMTW_5, so PlcTypeText(MTW80) gives "plcMTW_5".
            // Likewise AU80 gives "plcM2AU" and PlcTypeLy3pt gives "plc3PT".
            case PlcType.plcMTW_5 :
                    ret = "plcMTW_5";
                    break ;
            }
            return ret;
        }
        /// <summary>
        /// Matching is exact and case-sensitive. Unknown or empty text gives undefine.
        /// </summary>
        public static PlcType TextToPlcType(string str)
        {
            // A null argument also ends here, because every comparison below is false for null.
            PlcType ret = PlcType.undefine;
            // Texts for plc128_ACT, plc128_ACT1 and the values 246–255 are not checked, so such
            // names read back as undefine.
            if (str == "undefine")
                ret = PlcType.undefine;
            else if (str == "plc200Ah")
                ret = PlcType.plc200Ah;
            else if (str == "plc24Ch")
                ret = PlcType.plc24Ch;
            else if (str == "plc112Ch")
                ret = PlcType.plc112Ch;
            else if (str == "plcWX200Ch")
                ret = PlcType.plcWX200Ch;
            else if (str == "plc144")
                ret = PlcType.plc144;
            else if (str == "plcN2")
                ret = PlcType.plcN2;
            else if (str == "plc144BarcodeIndex")
                ret = PlcType.plc144BarcodeIndex;
            else if (str == "plc128")
                ret = PlcType.plc128;
            else if (str == "plcYC")
                ret = PlcType.plcYC;
            else if (str == "plcMiniCell")
                ret = PlcType.plcMiniCell;
            else if (str == "plcTFE96")
                ret = PlcType.plcTFE96;
            else if (str == "plc10PPM")
                ret = PlcType.plc10PPM;
            else if (str == "plcM2AU")
                ret = PlcType.plcM2AU;
            else if (str == "plcTSC432")
                ret = PlcType.plcTSC432;
            else if (str == "plcShortingM")
                ret = PlcType.plcShortingM;
            else if (str == "plc3PT")
                ret = PlcType.plc3PT;
            else if (str == "PlcJNDcr")
                ret = PlcType.PlcJNDcr;
            else if (str == "plcLyjg")
                ret = PlcType.plcLyjg;
            else if (str == "plcGZgyy")
                ret = PlcType.plcGZgyy;
            else if (str == "plcMTW_5")
                ret = PlcType.plcMTW_5;
            return ret;
        }
        public static bool IsDockingPlc(Device.PlcType t)
        {
            // Both docking types are also members of HsPlcTypeAndOnezwjMFix.
            if (t == PlcType.plcLyjg || t == PlcType.plcGZgyy)
                return true;
            return false;
        }
        /// <summary>
        /// Plain holder filled only through SetPlcStatus200Ah. It has no parent, IsOnline, Clone or
        /// Equal.
        /// </summary>
        public class PlcStatus200Ah
        {
            /// <summary>
            /// The 64-bit status word as received, with no named bit positions in this class.
            /// </summary>
            private ulong _bonStatus;
            private UInt16 _pressure1;
            private UInt16 _pressure2;
            private UInt16 _pressure3;
            private UInt16 _pressure4;
            private UInt16 _pressure5;
            private UInt16 _pressure6;
            private UInt16 _param ;
            public UInt64 BonStatus
            {
                get { return _bonStatus; }
                set { _bonStatus = value; }
            }
            public UInt16 Pressure1
            {
                get { return _pressure1; }
                set { _pressure1 = value; }
            }
            public UInt16 Pressure2
            {
                get { return _pressure2; }
                set { _pressure2 = value; }
            }
            public UInt16 Pressure3
            {
                get { return _pressure3; }
                set { _pressure3 = value; }
            }
            public UInt16 Pressure4
            {
                get { return _pressure4; }
                set { _pressure4 = value; }
            }
            public UInt16 Pressure5
            {
                get { return _pressure5; }
                set { _pressure5 = value; }
            }
            public UInt16 Pressure6
            {
                get { return _pressure6; }
                set { _pressure6 = value; }
            }
            public UInt16 Param
            {
                get { return _param; }
                set { _param = value; }
            }
        }
        /// <summary>
        /// Created with the device. SetPlcStatus200Ah writes into this instance rather than
        /// replacing it.
        /// </summary>
        public PlcStatus200Ah _plcStatus200Ah = new PlcStatus200Ah ();
        /// <summary>
        /// Read-only property over a field that is itself public, so the field can still be
        /// replaced directly.
        /// </summary>
        public PlcStatus200Ah PlcStatus200Ahh
        {
            get { return _plcStatus200Ah; }
        }
        /// <summary>
        /// Switches the device to plc200Ah and overwrites every value at once; there is no partial
        /// update.
        /// </summary>
        public void SetPlcStatus200Ah(ulong iBonStatus, UInt16 sPressure1, UInt16 sPressure2, UInt16 sPressure3, UInt16 sPressure4, UInt16 sPressure5, UInt16 sPressure6,UInt16 sParam)
        {
            // Setting the type also updates _plcStatus through the PlcTypee setter.
            PlcTypee = PlcType.plc200Ah;
            _plcStatus200Ah.BonStatus = iBonStatus;
            _plcStatus200Ah.Pressure1 = sPressure1;
            _plcStatus200Ah.Pressure2 = sPressure2;
            _plcStatus200Ah.Pressure3 = sPressure3;
            _plcStatus200Ah.Pressure4 = sPressure4;
            _plcStatus200Ah.Pressure5 = sPressure5;
            _plcStatus200Ah.Pressure6 = sPressure6;
            _plcStatus200Ah.Param = sParam;
        }

        #region 24Ch箱子状态
        /// <summary>
        /// Named N2 but typed PlcStatus24Ch. InitPlc creates it with a backup of the same type.
        /// </summary>
        private PlcStatus24Ch _plcStatusN2;
        public PlcStatus24Ch PlcStatusN2
        {
            get { return _plcStatusN2; }
            set { _plcStatusN2 = value; }
        }

        /// <summary>
        /// Filled in place by PlcStatus24Ch.Clone and compared against the live object by
        /// PlcStatus24Ch.Equal.
        /// </summary>
        private PlcStatus24Ch _plcStatusN2Backup;
        public PlcStatus24Ch PlcStatusN2Backup
        {
            get { return _plcStatusN2Backup; }
            set { _plcStatusN2Backup = value; }
        }

        /// <summary>
        /// Status of up to four floors packed into one 64-bit word. Each per-floor signal takes
        /// four consecutive bits, one per floor.
        /// </summary>
        public class PlcStatus24Ch
        {
            /// <summary>
            /// Sizes the per-floor arrays and bounds the floor index in Equal and GetCtrlType.
            /// </summary>
            public const int MAX_FLOOR_COUNT = 4;
            /// <summary>
            /// Set once by the constructor and only read afterwards.
            /// </summary>
            private Device _parent;
            public Device Parent
            {
                get { return _parent; }
            }
            /// <summary>
            /// Bit positions are given by StatusType. Bit 63 is the connection flag that IsOnline
            /// reads.
            /// </summary>
            private ulong _status;
            /// <summary>
            /// One control type code per floor, index 0 to 3. GetCtrlType turns it into text.
            /// </summary>
            private int[] _ctrlType = new int[MAX_FLOOR_COUNT];
            /// <summary>
            /// One value per floor. Clone copies it, but Equal does not compare it.
            /// </summary>
            private int[] _press = new int[MAX_FLOOR_COUNT];
            private int[] _fireTemp = new int[MAX_FLOOR_COUNT];
            public PlcStatus24Ch(Device parent)
            {
                _parent = parent;
            }
            /// <summary>
            /// The arrays are copied element by element into this object's own arrays. Later
            /// changes to the source do not leak into the snapshot.
            /// </summary>
            public void Clone(PlcStatus24Ch source)
            {
                Status = source.Status;

                // Indexing the source up to MAX_FLOOR_COUNT requires the arrays on both sides to
                // keep at least four entries.
                for (int i = 0; i < MAX_FLOOR_COUNT; i++)
                {
                    CtrlType[i] = source.CtrlType[i];
                    Press[i] = source.Press[i];
                    FireTemp[i] = source.FireTemp[i];
                }
            }
            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PlcStatus24Ch plc, int nFloorIndex, SystemSet.StartMode StartModee)
            {
                // Negative indexes are not rejected here.
                if (nFloorIndex >= MAX_FLOOR_COUNT)
                    return false;
                // Adding the floor index selects that floor's bit. For example, floor index 2
                // turns TrayInPlace1 (bit 0) into bit 2.
                if (GetStatus(StatusType.TrayInPlace1 + nFloorIndex) != plc.GetStatus(StatusType.TrayInPlace1 + nFloorIndex))
                    return false;
                // For floor index 2, HighCylinderInPlace1 + 2 is bit 6, the third floor's high
                // cylinder flag.
                if (GetStatus(StatusType.HighCylinderInPlace1 + nFloorIndex) != plc.GetStatus(StatusType.HighCylinderInPlace1 + nFloorIndex))
                    return false;
                // For floor index 3, LowCylinderInPlace1 + 3 is bit 11.
                if (GetStatus(StatusType.LowCylinderInPlace1 + nFloorIndex) != plc.GetStatus(StatusType.LowCylinderInPlace1 + nFloorIndex))
                    return false;
                if (GetStatus(StatusType.SavetyDoor1 + nFloorIndex) != plc.GetStatus(StatusType.SavetyDoor1 + nFloorIndex))
                    return false;

                // In the capacity start modes the vacuum and SPP solenoid bits are left out.
                // Changes there do not count as a state change.
                switch (StartModee)
                {
                    // QH_Auto_Cap, QH_SY_Cap and L52_Cap fall through together to the break.
                    case SystemSet.StartMode.QH_Auto_Cap:
                    case SystemSet.StartMode.QH_SY_Cap:
                    case SystemSet.StartMode.L52_Cap:
                        break;
                    default:
                        // Floor index 1 compares bit 21 here, bit 25 for the high vacuum and bit
                        // 17 for the SPP solenoid.
                        if (GetStatus(StatusType.LowVacuumSolenoid1 + nFloorIndex) != plc.GetStatus(StatusType.LowVacuumSolenoid1 + nFloorIndex))
                            return false;
                        if (GetStatus(StatusType.HighVacuumSoleniod1 + nFloorIndex) != plc.GetStatus(StatusType.HighVacuumSoleniod1 + nFloorIndex))
                            return false;
                        if (GetStatus(StatusType.SPPSolenoid1 + nFloorIndex) != plc.GetStatus(StatusType.SPPSolenoid1 + nFloorIndex))
                            return false;
                        break;
                }


                // Cylinder status uses bits 28–31.
                if (GetStatus(StatusType.CylinderStatus1 + nFloorIndex) != plc.GetStatus(StatusType.CylinderStatus1 + nFloorIndex))
                    return false;
                if (GetStatus(StatusType.SavetyDoor1 + nFloorIndex) != plc.GetStatus(StatusType.SavetyDoor1 + nFloorIndex))
                    return false;
                // Tray presence uses bits 48–51, above the unnamed gap.
                if (GetStatus(StatusType.HaveTray1 + nFloorIndex) != plc.GetStatus(StatusType.HaveTray1 + nFloorIndex))
                    return false;
                // Upper tray position uses bits 53–56.
                if (GetStatus(StatusType.TrayInUpPlace1 + nFloorIndex) != plc.GetStatus(StatusType.TrayInUpPlace1 + nFloorIndex))
                    return false;
                // Smoke alarms use bits 12–15.
                if (GetStatus(StatusType.SmokeAlarm1 + nFloorIndex) != plc.GetStatus(StatusType.SmokeAlarm1 + nFloorIndex))
                    return false;
                // These signals are shared by all floors, so any change in them makes every floor
                // compare unequal.
                if (GetStatus(StatusType.NFireAlarm) != plc.GetStatus(StatusType.NFireAlarm))
                    return false;
                if (GetStatus(StatusType.TrayBedError ) != plc.GetStatus(StatusType.TrayBedError))
                    return false;
                if (GetStatus(StatusType.DoorInstruction) != plc.GetStatus(StatusType.DoorInstruction))
                    return false;
                // Bit 63. A change in the connection flag alone makes every floor compare unequal.
                if (GetStatus(StatusType.ConnectStatus) != plc.GetStatus(StatusType.ConnectStatus)) 
                    return false;

                // In QH and C2 auto projects the control type is ignored.
                if (!SystemSet.IsQHAutoProject(StartModee) && !SystemSet.IsC2AutoProject(StartModee))
                    if (CtrlType[nFloorIndex] != plc.CtrlType[nFloorIndex])
                        return false;
                // Press and FireTemp are never compared, so pressure and temperature readings can
                // differ while this returns true.
                return true;
            }
            /// <summary>
            /// 状态
            /// Tag由StatusType表示
            /// </summary>
            public ulong Status
            {
                get { return _status; }
                set { _status = value; }
            }
            /// <summary>
            /// Values are bit positions in Status. Bits 36–47 and 59–62 have no name.
            /// </summary>
            public enum StatusType
            {
                /// <summary>
                /// Four consecutive values per signal cover floors 1–4, so adding the floor index
                /// to the first member reaches that floor's bit.
                /// </summary>
                TrayInPlace1 = 0,
                TrayInPlace2 = 1,
                TrayInPlace3 = 2,
                TrayInPlace4 = 3,
                HighCylinderInPlace1 = 4,
                HighCylinderInPlace2 = 5,
                HighCylinderInPlace3 = 6,
                HighCylinderInPlace4 = 7,
                LowCylinderInPlace1 = 8,
                LowCylinderInPlace2 = 9,
                LowCylinderInPlace3 = 10,
                LowCylinderInPlace4 = 11,
                SmokeAlarm1 = 12,
                SmokeAlarm2 = 13,
                SmokeAlarm3 = 14,
                SmokeAlarm4 = 15,
                SPPSolenoid1 = 16,
                SPPSolenoid2 = 17,
                SPPSolenoid3 = 18,
                SPPSolenoid4 = 19,
                LowVacuumSolenoid1 = 20,
                LowVacuumSolenoid2 = 21,
                LowVacuumSolenoid3 = 22,
                LowVacuumSolenoid4 = 23,
                HighVacuumSoleniod1 = 24,
                HighVacuumSoleniod2 = 25,
                HighVacuumSoleniod3 = 26,
                HighVacuumSoleniod4 = 27,
                CylinderStatus1 = 28,
                CylinderStatus2 = 29,
                CylinderStatus3 = 30,
                CylinderStatus4 = 31,
                SavetyDoor1 = 32,
                SavetyDoor2 = 33,
                SavetyDoor3 = 34,
                SavetyDoor4 = 35,

                /// <summary>
                /// Jumps to 48; bits 36–47 are not named.
                /// </summary>
                HaveTray1 = 48,
                HaveTray2 = 49,
                HaveTray3 = 50,
                HaveTray4 = 51,

                /// <summary>
                /// 0:无烟感报警
                /// 1:与PLC断开
                /// 2:报警
                /// </summary>
                NFireAlarm = 52,

                TrayInUpPlace1 = 53,
                TrayInUpPlace2 = 54,
                TrayInUpPlace3 = 55,
                TrayInUpPlace4 = 56,

                TrayBedError = 57,
                DoorInstruction = 58, //指示灯信号
                /// <summary>
                /// The top bit of the word, the only one IsOnline reads.
                /// </summary>
                ConnectStatus = 63
            }
            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                // Unlike most holders here, this does not consult the parent device; bit 63 alone
                // decides.
                return GetStatus(StatusType.ConnectStatus);
            }
            /// <summary>
            /// 某状态是否有效
            /// </summary>=
            public bool GetStatus(StatusType t)
            {
                // Starts from a ulong 1 so the shift is done in 64 bits.
                ulong nValue = 1;
                // A 64-bit shift is used because positions go up to 63. A 32-bit shift would wrap
                // at 32.
                if ((_status & (nValue << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// 温控表的控制类型
            /// </summary>
            /// 0：复位状态，即刚上电， 1：用户点击手动操作 2：氮气柜烟感引起 3：集团中位机 4：温控表超温,PLC保存
            public int[] CtrlType
            {
                // Any array assigned here must hold at least MAX_FLOOR_COUNT entries, because
                // Clone, Equal and GetCtrlType index up to floor 3.
                get { return _ctrlType; }
                set { _ctrlType = value; }
            }
            /// <summary>
            /// Returns an empty string for floor indexes beyond the fourth. Unknown codes give the
            /// undefine text.
            /// </summary>
            public string GetCtrlType(int nFloorIndex)
            {
                // Only indexes of four and above are filtered, so the caller must pass a
                // non-negative floor.
                if (nFloorIndex >= MAX_FLOOR_COUNT)
                {
                    return string.Empty;
                }
                // Kept for codes outside 0–4, for example 7.
                string ret = Common.Resource.Resource.undefine;
                switch (CtrlType[nFloorIndex])
                {
                    case 0:
                        ret = Common.Resource.Resource.plcResetStatus;
                        break;
                    case 1:
                        ret = Common.Resource.Resource.plcCtrlByUser;
                        break;
                    case 2:
                        ret = Common.Resource.Resource.plcOpenBySmoke;
                        break;
                    case 3:
                        ret = Common.Resource.Resource.plcCtrlByBramedor;
                        break;
                    case 4:
                        ret = Common.Resource.Resource.plcTempOver;
                        break;
                }
                return ret;
            }
            public int[] Press
            {
                get
                {
                    return _press;
                }
                set
                {
                    _press = value;
                }
            }
            public int[] FireTemp
            {
                get
                {

                    return _fireTemp;
                }
                set
                {
                    _fireTemp = value;
                }
            }
            #region 常用判据
            /// <summary>
            /// 有无通盘信号
            /// </summary>
            public bool HaveTray(int nIndex)
            {
                // nIndex must be 0–3. HaveTray1 + nIndex is not range-checked, so index 2 reads
                // bit 50.
                if (GetStatus(PlcStatus24Ch.StatusType.HaveTray1 + nIndex))
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// 是否关箱成功
            /// </summary>
            public bool IsClose(int nIndex)
            {
                // Closed means the high cylinder is in place and the low one is not. Open is the
                // reverse. Any other combination counts as neither.
                if (GetStatus(StatusType.HighCylinderInPlace1 + nIndex) && !GetStatus(StatusType.LowCylinderInPlace1 + nIndex))
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// 是否落箱成功
            /// </summary>
            public bool IsOpen(int nIndex)
            {
                // With both cylinder flags set, or both clear, IsClose and IsOpen both return
                // false.
                if (!GetStatus(StatusType.HighCylinderInPlace1 + nIndex) && GetStatus(StatusType.LowCylinderInPlace1 + nIndex))
                {
                    return true;
                }
                return false;
            }
            #endregion

        }
        #endregion

        #region 状态判断
        /// <summary>
        /// Fixture status for up to 16 fixtures. Each UInt16 word holds one signal, and bit n
        /// belongs to fixture n+1.
        /// </summary>
        public class PlcStatus
        {
            /// <summary>
            /// May be null. IsOnline checks for that before reading the device's flag.
            /// </summary>
            private Device _parent;
            public Device Parent
            {
                get { return _parent; }
            }

            /// <summary>
            /// One tray by default, so GetMaterial reads only word 1 until TrayCount is raised to 2
            /// or more.
            /// </summary>
            private int _trayCount = 1;
            /// <summary>
            /// Overwritten through Device.PlcTypee. Equal returns false when the two holders
            /// disagree on it.
            /// </summary>
            private PlcType _plcType = PlcType.plc112Ch;
            /// <summary>
            /// Each member indexes a word of _plcStatus. Within the word, bit n belongs to fixture
            /// n+1.
            /// </summary>
            public enum type
            {
                clamp = 0,
                material = 1,
                move1 = 2,
                step_req = 3,
                move2 = 4,
                running = 5,
                auto = 6,
                cool_come_from = 7,
                /// <summary>
                /// step_req1 is word 8. It is separate from the req1 flags, which GetReq1 reads
                /// from the upper byte of the auto word.
                /// </summary>
                step_req1 = 8
            }

            /// <summary>
            /// Used both as the array length and as the bit limit in Enable.
            /// </summary>
            public const int MaxPlcCount = 16;
            /// <summary>
            /// Nine types name words 0–8 of these sixteen; words 9–15 have no name here.
            /// </summary>
            private UInt16[] _plcStatus = new UInt16[MaxPlcCount];
            /// <summary>
            /// One word per barcode index slot, each a bit mask over the fixtures.
            /// </summary>
            private UInt16[] _barcodeIndex = new UInt16[MaxPlcCount];
            /// <summary>
            /// This and every word below is a bit mask over the 16 fixtures, read with Enable and
            /// compared in Equal at the fixture's bit.
            /// </summary>
            private UInt16 _fixtureShield;
            private UInt16 _fixtureTemp;
            private UInt16 _pressureChange;
            private UInt16 _stepFinish;
            private UInt16 _material2;
            private UInt16 _move1_2;
            private UInt16 _IcOrAg;
            private UInt16 _move2_2;
            private UInt16 _allNG;
            private UInt16 _barcodeInvalid;
            private UInt16 _preFinish;
            private UInt16 _preChl5VErr;
            private UInt16 _prePressErr;
            private UInt16 _preTempHeatingSwitch;
            private UInt16 _polarity;
            private UInt16 _auto;
            private UInt16 _checkStart;
            private UInt16 _checkRuning;
            private UInt16 _checkResult;
            private UInt16 _barcodeBind;
            private UInt16 _emeStop;
            private UInt16 _reqPause;
            private UInt16 _bindFinish;
            private UInt16 _polarityErr;
            private UInt16 _pauseFinish;
            private UInt16 _OnOffTest;

            /// <summary>
            /// Copies only values. The arrays remain this object's own arrays.
            /// </summary>
            public void Clone(PlcStatus source)
            {
                // Copies the controller type too, so a clone passes the type check at the start of
                // Equal.
                _plcType = source.PlcTypee;
                // Reads the source up to this object's array length, so the source arrays must be
                // at least as long.
                for (int i = 0; i < _plcStatus.Count(); i++)
                {
                    _plcStatus[i] = source.PlcStatuss[i];

                }
                for (int i = 0; i < _barcodeIndex.Count(); i++)
                {
                    _barcodeIndex[i] = source.BarcodeIndex[i];
                }
                _fixtureShield = source.FixtureShield;
                _fixtureTemp = source.FixtureTemp;
                _pressureChange = source.PressureChange;
                _stepFinish = source.StepFinish;
                _material2 = source.Material2;
                _move1_2 = source.Move1_2;
                _IcOrAg = source.IcOrAg;
                _move2_2 = source.Move2_2;
                _allNG = source.AllNg;
                _barcodeInvalid = source.BarcodeInvalid;
                _preFinish = source.PreFinish;
                _preChl5VErr = source.PreChl5VErr;
                _prePressErr = source.PrePressErr;
                _preTempHeatingSwitch = source.PreTempHeatingSwitch;
                _polarity = source.Polarity;
                _auto = source.Auto;
                _checkStart = source.CheckStart;
                _checkRuning = source.CheckRuning;
                _checkResult = source.CheckResult;
                _barcodeBind = source.BarcodeBind;
                _emeStop = source.EmeStop;
                _reqPause = source.ReqPause;
                _bindFinish = source.BindFinish;
                _polarityErr = source.PolarityErr;
                _pauseFinish = source.PauseFinish;
                _OnOffTest = source.OnOffTest;
            }

            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PlcStatus plc, int nFixID, SystemSet.StartMode StartModee = SystemSet.StartMode.pief128)
            {
                // Status from a different controller type never counts as equal.
                if (_plcType != plc.PlcTypee)
                {
                    return false;
                }
                // nFixID is 1-based. For example, fixture 3 gives mask 0x0004, and GetPlcStatus is
                // called with bit index 2.
                UInt16 sTmp = (UInt16)(1 << (nFixID - 1));
                // Words 0–5 are compared at bit nFixID-1, the same bit that sTmp masks in the
                // direct word comparisons below.
                if (plc.GetPlcStatus(PlcStatus.type.clamp, nFixID-1) != GetPlcStatus(PlcStatus.type.clamp,nFixID-1))
                {
                    return false;
                }
                if (plc.GetPlcStatus(PlcStatus.type.material, nFixID - 1) != GetPlcStatus(PlcStatus.type.material, nFixID - 1))
                {
                    return false;
                }
                if (plc.GetPlcStatus(PlcStatus.type.move1, nFixID - 1) != GetPlcStatus(PlcStatus.type.move1, nFixID - 1))
                {
                    return false;
                }
                if (plc.GetPlcStatus(PlcStatus.type.step_req, nFixID - 1) != GetPlcStatus(PlcStatus.type.step_req, nFixID - 1))
                {
                    return false;
                }
                if (plc.GetPlcStatus(PlcStatus.type.move2, nFixID - 1) != GetPlcStatus(PlcStatus.type.move2, nFixID - 1))
                {
                    return false;
                }
                if (plc.GetPlcStatus(PlcStatus.type.running, nFixID - 1) != GetPlcStatus(PlcStatus.type.running, nFixID - 1))
                {
                    return false;
                }
                // Online state includes the parent device, so a device going offline also counts
                // as a change.
                if (plc.IsOnline() != IsOnline())
                {
                    return false;
                }
                // For plc128_ACT1 outside pief144, the single auto bit is skipped. The per-fixture
                // Auto word is compared further down instead.
                if ((plc.PlcTypee != Device.PlcType.plc128_ACT1 || StartModee == SystemSet.StartMode.pief144))//新加老通道上传isauto信号？？
                {
                    // GetAuto reads bit 0 of word 6, the same bit for every fixture.
                    if (plc.GetAuto() != GetAuto())
                    {
                        return false;
                    }
                }
                // Each barcode index word is compared only at this fixture's bit.
                for (int i = 0; i < _barcodeIndex.Count(); i++)
                {
                    // All sixteen barcode index words are checked, each only at this fixture's
                    // bit.
                    if ((_barcodeIndex[i] & sTmp) != (plc.BarcodeIndex[i] & sTmp))
                    {
                        return false;
                    }
                }
                if ((_fixtureShield & sTmp) != (plc.FixtureShield & sTmp))
                {
                    return false;
                }
                if ((_fixtureTemp & sTmp) != (plc.FixtureTemp & sTmp))
                {
                    return false;
                }
                if ((_pressureChange & sTmp) != (plc.PressureChange & sTmp))
                {
                    return false;
                }
                if ((_stepFinish & sTmp) != (plc.StepFinish & sTmp))
                {
                    return false;
                }
                if ((_material2 & sTmp) != (plc.Material2 & sTmp))
                {
                    return false;
                }
                if ((_move1_2 & sTmp) != (plc.Move1_2 & sTmp))
                {
                    return false;
                }
                if ((_IcOrAg & sTmp) != (plc.IcOrAg & sTmp))
                {
                    return false;
                }
                if ((_move2_2 & sTmp) != (plc.Move2_2 & sTmp))
                {
                    return false;
                }
                if ((_allNG & sTmp) != (plc.AllNg & sTmp))
                {
                    return false;
                }
                if ((_barcodeInvalid & sTmp) != (plc.BarcodeInvalid & sTmp))
                {
                    return false;
                }
                if ((_preFinish & sTmp) != (plc.PreFinish & sTmp))
                {
                    return false;
                }
                if ((_preChl5VErr & sTmp) != (plc.PreChl5VErr & sTmp))
                {
                    return false;
                }
                if ((_prePressErr & sTmp) != (plc.PrePressErr & sTmp))
                {
                    return false;
                }
                if ((_preTempHeatingSwitch & sTmp) != (plc.PreTempHeatingSwitch & sTmp))
                {
                    return false;
                }
                if ((_polarity & sTmp) != (plc.Polarity & sTmp))
                {
                    return false;
                }
                if ((_checkStart & sTmp) != (plc.CheckStart & sTmp))
                {
                    return false;
                }
                if ((_checkRuning & sTmp) != (plc.CheckRuning & sTmp))
                {
                    return false;
                }
                if ((_checkResult & sTmp) != (plc.CheckResult & sTmp))
                {
                    return false;
                }
                if ((_barcodeBind & sTmp) != (plc.BarcodeBind & sTmp))
                {
                    return false;
                }
                if ((_emeStop & sTmp) != (plc.EmeStop & sTmp))
                {
                    return false;
                }
                if ((_reqPause & sTmp) != (plc.ReqPause & sTmp))
                {
                    return false;
                }
                if ((_bindFinish & sTmp) != (plc.BindFinish & sTmp))
                {
                    return false;
                }
                if ((_polarityErr & sTmp) != (plc.PolarityErr & sTmp))
                {
                    return false;
                }
                if ((_pauseFinish & sTmp) != (plc.PauseFinish & sTmp))
                {
                    return false;
                }
                if ((_OnOffTest & sTmp) != (plc.OnOffTest & sTmp))
                {
                    return false;
                }
                // The mirror of the earlier condition, so exactly one of the two auto checks runs
                // on any call.
                if (plc.PlcTypee == Device.PlcType.plc128_ACT1 && StartModee != SystemSet.StartMode.pief144)//新加老通道上传isauto信号？？
                {
                    if ((_auto & sTmp) != (plc.Auto & sTmp))
                    {
                        return false;
                    }
                }
                // TrayCount and words 7 and 8 are not part of the comparison.
                return true;
            }


            /// <summary>
            /// IsOnline tolerates a null parent for this holder.
            /// </summary>
            public PlcStatus(Device parent)
            {
                _parent = parent;
            }
            /// <summary>
            /// 底板两工装点亮
            /// </summary>
            public int TrayCount
            {
                get { return _trayCount; }
                set { _trayCount = value; }
            }

            public PlcType PlcTypee
            {
                get { return _plcType; }
                set
                {
                    _plcType = value;
                }
            }

            /// <summary>
            /// Getters index words up to 8 directly, so an assigned array needs at least nine
            /// entries for every named type to be readable.
            /// </summary>
            public UInt16[] PlcStatuss
            {
                get { return _plcStatus; }
                set { _plcStatus = value; }
            }

            /// <summary>
            /// 获取工位POS状态
            /// </summary>
            /// <param name="t">类型</param>
            /// <param name="sDevID"> 序号</param>
            public bool GetPlcStatus(PlcStatus.type t, int index)
            {
                // t selects the word and index selects the bit. For example, type running with
                // index 4 reads bit 4 of _plcStatus[5].
                return Enable(_plcStatus[(int)t], index);
            }
            /// <summary>
            /// Fixture-independent: bit 0 of word 6. The upper byte of the same word holds the req1
            /// flags.
            /// </summary>
            public bool GetAuto()
            {
                return GetPlcStatus(PlcStatus.type.auto, 0);
            }
            public UInt16 GetCoolComeFrom()
            {
                // Word 7 is cool_come_from. It is returned whole, not as a bit.
                return _plcStatus[7];
            }
            /// <summary>
            /// 获取工位POS状态
            /// </summary>
            /// <param name="t">类型</param>
            /// <param name="sDevID"> 序号</param>
            public bool GetReq1(int nIndex = 0)
            {
                // The req1 flags sit in the upper byte of the auto word. nIndex 0 reads bit 8.
                return GetPlcStatus(PlcStatus.type.auto, 8 + nIndex);
            }
            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                // A parent that is set and offline makes the block offline, whatever the
                // controller reports.
                if (_parent != null && !_parent.IsOnline)
                {
                    // A null parent skips this test, so only the controller's flag decides.
                    return false;
                }
                // Bit 15 of word 3 (step_req) is an offline flag. Online only when it is clear.
                if ((_plcStatus[3] & 0x8000) == 0)
                {
                    return true;
                }
                return false;
            }
            public UInt16[] BarcodeIndex
            {
                get { return _barcodeIndex; }
                set { _barcodeIndex = value; }
            }

            /// <summary>
            /// For example, index 16 returns 0.
            /// </summary>
            public UInt16 GetBarcodeIndex(int index)
            {
                // Out-of-range indexes read as 0 instead of throwing.
                if (index < 0 || index >= _barcodeIndex.Count())
                {
                    return 0;
                }
                return _barcodeIndex[index];
            }

            public UInt16 FixtureShield
            {
                get { return _fixtureShield; }
                set { _fixtureShield = value; }
            }
            /// <summary>
            /// index is 0-based here, unlike the 1-based nFixID of Equal: fixture 3 is index 2.
            /// </summary>
            public bool GetFixtureShield(int index)
            {
                return Enable(_fixtureShield, index);
            }

            public UInt16 FixtureTemp
            {
                get { return _fixtureTemp; }
                set { _fixtureTemp = value; }
            }
            public bool GetFixtureTemp(int index)
            {
                return Enable(_fixtureTemp, index);
            }

            public UInt16 PressureChange
            {
                get { return _pressureChange; }
                set { _pressureChange = value; }
            }
            public bool GetPressureChange(int index)
            {
                return Enable(_pressureChange, index);
            }

            public UInt16 StepFinish
            {
                get { return _stepFinish; }
                set { _stepFinish = value; }
            }
            public bool GetStepFinish(int index)
            {
                return Enable(_stepFinish, index);
            }

            public UInt16 Material2
            {
                get { return _material2; }
                set { _material2 = value; }
            }
            public bool GetMaterial2(int index)
            {
                return Enable(_material2, index);
            }

            public UInt16 Move1_2
            {
                get { return _move1_2; }
                set { _move1_2 = value; }
            }
            public bool GetMove1_2(int index)
            {
                return Enable(_move1_2, index);
            }

            public UInt16 IcOrAg
            {
                get { return _IcOrAg; }
                set { _IcOrAg = value; }
            }
            public bool GetIcOrAg(int index)
            {
                return Enable(_IcOrAg, index);
            }

            public UInt16 Move2_2
            {
                get { return _move2_2; }
                set { _move2_2 = value; }
            }
            public bool GetMove2_2(int index)
            {
                return Enable(_move2_2, index);
            }

            public UInt16 AllNg
            {
                get { return _allNG; }
                set { _allNG = value; }
            }
            public bool GetAllNg(int index)
            {
                return Enable(_allNG, index);
            }

            public UInt16 BarcodeInvalid
            {
                get { return _barcodeInvalid; }
                set { _barcodeInvalid = value; }
            }
            public bool GetBarcodeInvalid(int index)
            {
                return Enable(_barcodeInvalid, index);
            }

            public UInt16 PreFinish
            {
                get { return _preFinish; }
                set { _preFinish = value; }
            }
            public bool GetPreFinish(int index)
            {
                return Enable(_preFinish, index);
            }

            public UInt16 PreChl5VErr
            {
                get { return _preChl5VErr; }
                set { _preChl5VErr = value; }
            }
            public bool GetPreChl5VErr(int index)
            {
                return Enable(_preChl5VErr, index);
            }

            public UInt16 PrePressErr
            {
                get { return _prePressErr; }
                set { _prePressErr = value; }
            }
            public bool GetPrePressErr(int index)
            {
                return Enable(_prePressErr, index);
            }

            public UInt16 PreTempHeatingSwitch
            {
                get { return _preTempHeatingSwitch; }
                set { _preTempHeatingSwitch = value; }
            }
            public bool GetPreTempHeatingSwitch(int index)
            {
                return Enable(_preTempHeatingSwitch, index);
            }

            public UInt16 Polarity
            {
                get { return _polarity; }
                set { _polarity = value; }
            }
            public bool GetPolarity(int index)
            {
                return Enable(_polarity, index);
            }

            public UInt16 Auto
            {
                get { return _auto; }
                set { _auto = value; }
            }
            /// <summary>
            /// Reads the per-fixture flags in the Auto word, unlike GetAuto, which reads one shared
            /// bit of word 6.
            /// </summary>
            public bool AutoStatus(int index)
            {
                return Enable(_auto, index);
            }

            public UInt16 CheckStart
            {
                get { return _checkStart; }
                set { _checkStart = value; }
            }
            public bool GetCheckStart(int index)
            {
                return Enable(_checkStart, index);
            }

            public UInt16 CheckRuning
            {
                get { return _checkRuning; }
                set { _checkRuning = value; }
            }
            public bool GetCheckRuning(int index)
            {
                return Enable(_checkRuning, index);
            }

            public UInt16 CheckResult
            {
                get { return _checkResult; }
                set { _checkResult = value; }
            }
            public bool GetCheckResult(int index)
            {
                return Enable(_checkResult, index);
            }

            public UInt16 BarcodeBind
            {
                get { return _barcodeBind; }
                set { _barcodeBind = value; }
            }
            public bool GetBarcodeBind(int index)
            {
                return Enable(_barcodeBind, index);
            }

            public UInt16 EmeStop
            {
                get { return _emeStop; }
                set { _emeStop = value; }
            }
            public bool GetEmeStop(int index)
            {
                return Enable(_emeStop, index);
            }

            public UInt16 ReqPause
            {
                get { return _reqPause; }
                set { _reqPause = value; }
            }
            public bool GetReqPause(int index)
            {
                return Enable(_reqPause, index);
            }

            public UInt16 BindFinish
            {
                get { return _bindFinish; }
                set { _bindFinish = value; }
            }
            public bool GetBindFinish(int index)
            {
                return Enable(_bindFinish, index);
            }


            public UInt16 PolarityErr
            {
                get { return _polarityErr; }
                set { _polarityErr = value; }
            }
            public bool GetPolarityErr(int index)
            {
                return Enable(_polarityErr, index);
            }

            public UInt16 PauseFinish
            {
                get { return _pauseFinish; }
                set { _pauseFinish = value; }
            }
            public bool GetPauseFinish(int index)
            {
                return Enable(_pauseFinish, index);
            }

            public UInt16 OnOffTest
            {
                get { return _OnOffTest; }
                set { _OnOffTest = value; }
            }
            public bool GetOnOffTest(int index)
            {
                return Enable(_OnOffTest, index);
            }
            /// <summary>
            /// 获取工装在位状态 true:在位 false：空位
            /// </summary>
            public bool GetMaterial(int index)
            {
                // With two or more trays, both material words must show the fixture. With one
                // tray, word 1 alone decides.
                if (_trayCount >= 2)
                {
                    // Both word 1 and Material2 must carry the fixture's bit, for example bit 2
                    // for index 2.
                    if (Enable(_plcStatus[1], index) && Enable(_material2, index))
                    {
                        return true;
                    }
                    return false;
                }
                if (Enable(_plcStatus[1], index))
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Shared by every bit getter in this class. index selects the bit, 0 to 15.
            /// </summary>
            public bool Enable(UInt16 sValue, int index)
            {
                // Bits at or above 16 do not exist in a UInt16, so they read as false.
                if (index >= MaxPlcCount)
                {
                    return false;
                }
                UInt16 sTmp = 1;
                // Example: sValue 0x0005 with index 2 tests mask 0x0004 and returns true; index 1
                // returns false.
                if ((sValue & (UInt16)(sTmp << index)) == 0)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// 有无通盘信号
            /// </summary>
            public bool HaveMaterial(int nIndex)
            {
                // Unlike GetMaterial, this ignores TrayCount and Material2 and reads word 1 alone.
                if (GetPlcStatus(PlcStatus.type.material, nIndex))
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// 气缸状态
            /// </summary>
            public bool Clamp(int nIndex)
            {
                // Reads word 0 at the fixture's bit.
                if (GetPlcStatus(PlcStatus.type.clamp, nIndex))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region MiniCell通道表
        /// <summary>
        /// Shared connection state. The ConnectStatusStr text falls back to the undefined text for
        /// any value outside the three named ones.
        /// </summary>
        public class PlcBase
        {
            /// <summary>
            /// Starts as undefine, so the IsOnline of every derived holder is false until a
            /// connection state is assigned.
            /// </summary>
            private ConnectType _connectStatus;
            public ConnectType ConnectStatus
            {
                get { return _connectStatus; }
                set { _connectStatus = value; }
            }

            public string ConnectStatusStr
            {
                get
                {
                    if (_connectStatus == ConnectType.connect)
                    {
                        return Common.Resource.Resource.connect;
                    }
                    else if (_connectStatus == ConnectType.disConnectWithCtrl)
                    {
                        return Common.Resource.Resource.garvimexAbnormallyConnect;
                    }
                    else if (_connectStatus == ConnectType.disConnectWithPlc)
                    {
                        return Common.Resource.Resource.PlcAbnormallyConnect;
                    }
                    return Common.Resource.Resource.UndefineConExc;
                }
            }
            /// <summary>
            /// Only connect counts as online in the derived IsOnline checks. Both disconnect values
            /// and undefine count as offline.
            /// </summary>
            public enum ConnectType
            {
                undefine = 0,
                connect = 1,
                disConnectWithCtrl = 2,
                disConnectWithPlc = 3
            }
        }
        /// <summary>
        /// Signals for up to 16 fixtures per board. Each entry in ListStatus is a bit mask over
        /// fixtures, indexed by type.
        /// </summary>
        public class PlcMiniCell : PlcBase
        {
            /// <summary>
            /// IsOnline reads this without a null check. InitPlc always passes the device.
            /// </summary>
            private Device _parent;
            public Device Parent
            {
                get { return _parent; }
            }
            #region 属性定义
            /// <summary>
            /// 一层板有16个夹具
            /// </summary>
            public const int MaxFixCount = 16;
            /// <summary>
            /// 有158条状态信号
            /// </summary>
            public const int MaxStatusCount = 158;
            /// <summary>
            /// Each value indexes ListStatus, whose entry is a bit mask over fixtures. The
            /// exception is from CoolComeFrom on, where entries hold one whole value per fixture.
            /// </summary>
            public enum type
            {
                OpenOrClose = 0,
                HaveMaterial = 1,
                Move1 = 2,
                Req = 3,
                Move2_1 = 4,
                Move2_2 = 5,
                Move2_3 = 6,
                FormStatus1 = 7,
                FormStatus2 = 8,
                FormStatus3 = 9,
                Auto = 10,
                AgOrIc = 11,
                Shield = 12,
                FixTemp = 13,
                Press1 = 14,
                Press2 = 15,
                Press3 = 16,
                Finish1 = 17,
                Finish2 = 18,
                Finish3 = 19,
                Move2_4 = 20,
                FormStatus4 = 21,
                Press4 = 22,
                Finish4 = 23,
                EmeStop = 24,
                PretestStatus = 25,
                /// <summary>
                /// CoolCount is entry 26. The per-fixture cooling source values start right after
                /// it, at 27.
                /// </summary>
                CoolCount = 26,
                /// <summary>
                /// Values 28–90 have no name. Second-layer signals start at 91.
                /// </summary>
                CoolComeFrom = 27,

                ///下面是第二层的信号
                //发送空闲信号>均流完成>工序1完成>工序2完成>工序3完成>工序4完成>工序5完成>工序6完成
                Move2_5 = 91,
                Move2_6 = 92,
                FormStatus5 = 93,
                FormStatus6 = 94,
                Press5 = 95,
                Press6 = 96,
                Finish5 = 97,
                Finish6 = 98,
                Chl5VErr = 99,
                LayerShield1 = 100,
                LayerShield2 = 101,
                LayerShield3 = 102,
                LayerShield4 = 103,
                LayerShield5 = 104,
                LayerShield6 = 105,
                LayerShield7 = 106,
                LayerShield8 = 107,
                ChlErr = 108,
                FanState = 109,//通道风机状态
                ChlLineCheckStart = 110,//通道线缆检测启动
                /// <summary>
                /// The last named entry is 111, but entries up to 157 exist and are still compared
                /// in Equal.
                /// </summary>
                ChlLineCheckResult = 111,//通道线缆检测结果
            }

            #endregion
            /// <summary>
            /// Measured pressure per fixture. GetPressure index 0 reads it, but Equal does not
            /// compare it.
            /// </summary>
            private int[] _listPressure = new int[MaxFixCount];
            /// <summary>
            /// Set pressures 1–6 map to GetPressure indexes 1–6 and are compared per fixture in
            /// Equal.
            /// </summary>
            private int[] _listPressSetting1 = new int[MaxFixCount];
            private int[] _listPressSetting2 = new int[MaxFixCount];
            private int[] _listPressSetting3 = new int[MaxFixCount];
            private int[] _listPressSetting4 = new int[MaxFixCount];
            private int[] _listPressSetting5 = new int[MaxFixCount];
            private int[] _listPressSetting6 = new int[MaxFixCount];
            /// <summary>
            /// 158 entries, copied and compared in full by Clone and Equal.
            /// </summary>
            private int[] _listStatus = new int[MaxStatusCount];
            public PlcMiniCell(Device parent)
            {
                _parent = parent;
            }

            /// <summary>
            /// 最大16个
            /// </summary>
            public int[] ListPressure
            {
                get { return _listPressure; }
                set { _listPressure = value; }
            }

            public int[] ListPressSetting1
            {
                get { return _listPressSetting1; }
                set { _listPressSetting1 = value; }
            }

            public int[] ListPressSetting2
            {
                get { return _listPressSetting2; }
                set { _listPressSetting2 = value; }
            }

            public int[] ListPressSetting3
            {
                get { return _listPressSetting3; }
                set { _listPressSetting3 = value; }
            }

            public int[] ListPressSetting4
            {
                get { return _listPressSetting4; }
                set { _listPressSetting4 = value; }
            }

            public int[] ListPressSetting5
            {
                get { return _listPressSetting5; }
                set { _listPressSetting5 = value; }
            }

            public int[] ListPressSetting6
            {
                get { return _listPressSetting6; }
                set { _listPressSetting6 = value; }
            }

            /// <summary>
            /// 最大16个
            /// </summary>
            public int[] ListStatus
            {
                get { return _listStatus; }
                set { _listStatus = value; }
            }
            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                // An offline device makes the holder offline, whatever ConnectStatus says.
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Copies into the existing arrays. Both sides must keep at least MaxFixCount and
            /// MaxStatusCount elements.
            /// </summary>
            public void Clone(PlcMiniCell source)
            {
                // Copies into the existing arrays, so references handed out earlier see the new
                // values.
                ConnectStatus = source.ConnectStatus;

                for (int i = 0; i < MaxFixCount; i++)
                {
                    ListPressure[i] = source.ListPressure[i];
                }

                for (int i = 0; i < MaxFixCount; i++)
                {
                    ListPressSetting1[i] = source.ListPressSetting1[i];
                }

                for (int i = 0; i < MaxFixCount; i++)
                {
                    ListPressSetting2[i] = source.ListPressSetting2[i];
                }

                for (int i = 0; i < MaxFixCount; i++)
                {
                    ListPressSetting3[i] = source.ListPressSetting3[i];
                }

                for (int i = 0; i < MaxFixCount; i++)
                {
                    ListPressSetting4[i] = source.ListPressSetting4[i];
                }

                for (int i = 0; i < MaxFixCount; i++)
                {
                    ListPressSetting5[i] = source.ListPressSetting5[i];
                }

                for (int i = 0; i < MaxFixCount; i++)
                {
                    ListPressSetting6[i] = source.ListPressSetting6[i];
                }

                for (int i = 0; i < MaxStatusCount; i++)
                {
                    ListStatus[i] = source.ListStatus[i];
                }

            }
            /// <summary>
            /// 比较单工装是否与别的指定inplc相同
            /// </summary>
            public bool Equal(PlcMiniCell plc, int nFixIndex)
            {
                // The fixture index is 0-based here, 0 to 15.
                if (nFixIndex < 0 || nFixIndex >= MaxFixCount)
                {
                    return false;
                }

                // Connection state is shared by all fixtures, so a connection change makes every
                // fixture compare unequal.
                if (ConnectStatus != plc.ConnectStatus)
                {
                    return false;
                }

                // Set pressures are compared as whole values. The measured pressure is left out,
                // so changing readings do not count as a change.
                if (ListPressSetting1[nFixIndex] != plc.ListPressSetting1[nFixIndex])
                {
                    return false;
                }

                if (ListPressSetting2[nFixIndex] != plc.ListPressSetting2[nFixIndex])
                {
                    return false;
                }

                if (ListPressSetting3[nFixIndex] != plc.ListPressSetting3[nFixIndex])
                {
                    return false;
                }

                if (ListPressSetting4[nFixIndex] != plc.ListPressSetting4[nFixIndex])
                {
                    return false;
                }

                if (ListPressSetting5[nFixIndex] != plc.ListPressSetting5[nFixIndex])
                {
                    return false;
                }

                if (ListPressSetting6[nFixIndex] != plc.ListPressSetting6[nFixIndex])
                {
                    return false;
                }

                // Only this fixture's bit is compared in each of the 158 status entries. Changes
                // in other fixtures' bits are ignored.
                ushort sBit = (ushort)(1 << nFixIndex);
                // For fixture index 4 the mask is 0x0010. Entries that hold whole per-fixture
                // values, such as the cooling sources from 27, are also tested only at this bit.
                for (int i = 0; i < MaxStatusCount; i++)
                {
                    if ((ListStatus[i] & sBit) != (plc.ListStatus[i] & sBit))
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 获取状态
            /// </summary>
            public bool GetPlcStatus(PlcMiniCell.type t, int nFixIndex)
            {
                // A type beyond the array reads as false. This covers an assigned ListStatus that
                // is shorter than expected.
                if ((int)t >= _listStatus.Count())
                {
                    return false;
                }
                // The value is cast to ushort, so only the low 16 bits, one per fixture, are read.
                return Enable((ushort)_listStatus[(int)t], nFixIndex);
            }

            /// <summary>
            /// 获取压力
            /// </summary>
            /// <param name="nFixIndex">0:获取实测压力，下面是设置的六个压力</param>
            public int GetPressure(int index,  int nFixIndex)
            {
                // An out-of-range fixture reads 0, the same as an unknown pressure index.
                if (nFixIndex < 0 || nFixIndex >= MaxFixCount)
                {
                    return 0;
                }
                // Index 0 is the measured value and 1–6 are the set values; for example, index 3
                // with fixture 2 reads ListPressSetting3[2].
                switch(index)
                {
                    case 0:
                        return ListPressure[nFixIndex];
                    case 1:
                        return ListPressSetting1[nFixIndex];
                    case 2:
                        return ListPressSetting2[nFixIndex];
                    case 3:
                        return ListPressSetting3[nFixIndex];
                    case 4:
                        return ListPressSetting4[nFixIndex];
                    case 5:
                        return ListPressSetting5[nFixIndex];
                    case 6:
                        return ListPressSetting6[nFixIndex];
                }
                // Pressure indexes outside 0–6 also read 0.
                return 0;
            }

            /// <summary>
            /// 风机命令来源
            /// </summary>
            public int GetCoolComeFrom(int nFixIndex)
            {
                // The cooling source is a whole value stored per fixture, starting at entry 27.
                // For example, fixture index 3 reads entry 30.
                int nIndex = (int)type.CoolComeFrom + nFixIndex;
                // The check is on the computed entry, not on the fixture, so fixture indexes up to
                // 130 pass it.
                if (nIndex < 0 || nIndex >= MaxStatusCount)
                {
                    return 0;
                }
                return _listStatus[nIndex];
            }

            /// <summary>
            /// 获取第nIndex层的移动完成状态
            /// </summary>
            public type GetMove2(int nIndex)
            {
                // Indexes 0–5 map to layers one to six. Anything else falls back to the first
                // layer rather than failing.
                switch (nIndex)
                {
                    case 0:
                        return type.Move2_1;
                    case 1:
                        return type.Move2_2;
                    case 2:
                        return type.Move2_3;
                    case 3:
                        return type.Move2_4;
                    case 4:
                        return type.Move2_5;
                    case 5:
                        return type.Move2_6;
                    default:
                        return type.Move2_1;
                }
            }
            /// <summary>
            /// 获取第nIndex层的化成状态
            /// </summary>
            public type GetFormStatus(int nIndex)
            {
                // Layers 1–4 use entries 7, 8, 9 and 21, and layers 5 and 6 use 93 and 94.
                switch (nIndex)
                {
                    case 0:
                        return type.FormStatus1;
                    case 1:
                        return type.FormStatus2;
                    case 2:
                        return type.FormStatus3;
                    case 3:
                        return type.FormStatus4;
                    case 4:
                        return type.FormStatus5;
                    case 5:
                        return type.FormStatus6;
                    default:
                        return type.FormStatus1;
                }
            }
            /// <summary>
            /// 获取第nIndex层的温箱状态
            /// </summary>
            public type GetLayer(int nIndex)
            {
                // Eight layer shield flags exist, against six for the other per-layer signals.
                switch(nIndex)
                {
                    // Layer shield entries run from 100 to 107 in order.
                    case 0:
                        return type.LayerShield1;
                    case 1:
                        return type.LayerShield2;
                    case 2:
                        return type.LayerShield3;
                    case 3:
                        return type.LayerShield4;
                    case 4:
                        return type.LayerShield5;
                    case 5:
                        return type.LayerShield6;
                    case 6:
                        return type.LayerShield7;
                    case 7:
                        return type.LayerShield8;
                    default:
                        return type.LayerShield1;
                }
            }
            /// <summary>
            /// 获取第nIndex层均流完成
            /// </summary>
            public type GetFinish(int nIndex)
            {
                // Finish entries are 17, 18, 19, 23, 97 and 98 for layers one to six.
                switch (nIndex)
                {
                    case 0:
                        return type.Finish1;
                    case 1:
                        return type.Finish2;
                    case 2:
                        return type.Finish3;
                    case 3:
                        return type.Finish4;
                    case 4:
                        return type.Finish5;
                    case 5:
                        return type.Finish6;
                    default:
                        return type.Finish1;
                }
            }
            /// <summary>
            /// Same fallback as the other layer mappings: indexes outside 0–5 give Press1.
            /// </summary>
            public type GetPress(int nIndex)
            {
                switch (nIndex)
                {
                    // Press entries are 14, 15, 16, 22, 95 and 96 for layers one to six.
                    case 0:
                        return type.Press1;
                    case 1:
                        return type.Press2;
                    case 2:
                        return type.Press3;
                    case 3:
                        return type.Press4;
                    case 4:
                        return type.Press5;
                    case 5:
                        return type.Press6;
                    default:
                        return type.Press1;
                }
  
            }
            /// <summary>
            /// The same test as PlcStatus.Enable: bit indexes of 16 and up read false.
            /// </summary>
            private bool Enable(UInt16 sValue, int nPlcIndex)
            {
                if (nPlcIndex >= MaxFixCount)
                {
                    return false;
                }
                UInt16 sTmp = 1;
                if ((sValue & (UInt16)(sTmp << nPlcIndex)) == 0)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// The live holder, created by InitPlc and replaceable through PlcMiniCellStatus.
        /// </summary>
        private PlcMiniCell _plcMiniCell;
        private PlcMiniCell _plcMiniCellBackup;
        public PlcMiniCell PlcMiniCellStatus
        {
            set
            {
                _plcMiniCell = value;
            }
            get
            {
                return _plcMiniCell;
            }
        }

        /// <summary>
        /// 备份小位机状态，不与界面交互，开始测试时首先判断通道状态是否发生变化，如果发生变化，则备份小位机状态与通道状态比较，比较小位机通过界面提示
        /// </summary>
        public PlcMiniCell PlcMiniCellBackup
        {
            set
            {
                _plcMiniCellBackup = value;
            }
            get
            {
                return _plcMiniCellBackup;
            }
        }
        #endregion
        
        #region PlcShortingM

        /// <summary>
        /// Status of three cabinets packed into one 64-bit word, with bit positions given by
        /// StatusType.
        /// </summary>
        public class PlcStatusshortingM :PlcBase
        {
            /// <summary>
            /// Values are bit positions in the 64-bit Status word.
            /// </summary>
            public enum StatusType
            {
                /// <summary>
                /// 烟感报警
                /// </summary>
                SmokeAlarm = 0,
                /// <summary>
                /// 手动/自动状态
                /// </summary>
                Manual_Auto = 1,
                /// <summary>
                /// 箱子压力状态--上层
                /// </summary>
                PressStateUpperLayer = 2,
                /// <summary>
                /// 箱子压力状态--中层
                /// </summary>
                PressStateMiddleLayer = 3,
                /// <summary>
                /// 箱子压力状态--下层
                /// </summary>
                PressStateUnderLayer =4,
                /// <summary>
                /// 烟感报警状态--上层
                /// </summary>
                SmokeAlarmUpper = 5,
                /// <summary>
                /// 烟感报警状态--中层
                /// </summary>
                SmokeAlarmMiddle=6,
                /// <summary>
                /// 烟感报警状态--下层
                /// </summary>
                SmokeAlarmLower=7,
                /// <summary>
                /// 一氧化碳报警状态--上层
                /// </summary>
                COAlarmUpper=8,
                /// <summary>
                /// 一氧化碳报警状态--中层
                /// </summary>
                COAlarmMiddle=9,
                /// <summary>
                /// 一氧化碳报警状态--下层
                /// </summary>
                COAlarmLower=10,
                
                /// <summary>
                /// 风机状态
                /// </summary>
                FanState=11,
                /// <summary>
                /// 火灾报警状态 
                /// </summary>
                FireAlarm=12,
                /// <summary>
                /// 托盘状态--上托盘在位
                /// </summary>
                TrayBedUpperInPlace=13,
                /// <summary>
                /// 托盘状态--中托盘在位
                /// </summary>
                TrayBedMiddleInPlace=14,
                /// <summary>
                /// 托盘状态--下托盘在位
                /// </summary>
                TrayBedUnderInPlace=15,
                /// <summary>
                /// 箱子压力控制--上层
                /// </summary>
                PressControlUpperLayer=16,
                /// <summary>
                /// 箱子压力控制--中层
                /// </summary>
                PressControlMiddleLayer=17,
                /// <summary>
                /// 箱子压力控制--底层
                /// </summary>
                PressControlUnderLayer=18,

                /// <summary>
                /// Bits 19–23 and 25–31 have no name.
                /// </summary>
                DoorStatus=24,
           
                /// <summary>
                /// 左侧第一个托盘--上层四个托盘的有托盘气缸
                /// </summary>
                TrayLeftUpperLayer1=32,
                /// <summary>
                /// 左侧第二个托盘--上层四个托盘的有托盘气缸
                /// </summary>
                TrayLeftUpperLayer2=33,
                /// <summary>
                /// 左侧第三个托盘--上层四个托盘的有托盘气缸
                /// </summary>
                TrayLeftUpperLayer3=34,
                /// <summary>
                /// 左侧第四个托盘--上层四个托盘的有托盘气缸
                /// </summary>
                TrayLeftUpperLayer4=35,

                /// <summary>
                /// 中层的左六托盘的有托盘气缸
                /// </summary>
                TrayLeftMiddleLayer1=36,
                TrayLeftMiddleLayer2=37,
                TrayLeftMiddleLayer3=38,
                TrayLeftMiddleLayer4=39,

                /// <summary>
                /// 下层4个托盘的有托盘气缸
                /// </summary>
                TrayLeftUnderLayer1=40,
                TrayLeftUnderLayer2=41,
                TrayLeftUnderLayer3=42,
                TrayLeftUnderLayer4=43,
                
                ///  <summary>
                /// 火灾报警状态--上层,中层，下层
                /// </summary>
                FireAlarmUpperLayer=44,
                FireAlarmMiddleLayer=45,
                FireAlarmUnderLayer=46,
            }

            /// <summary>
            /// 每层4个托盘
            /// </summary>
            public const int TRAY_COUNT = 4;
            /// <summary>
            /// 3
            /// </summary>
            public const int MAX_FLOOR_COUNT = 3;//整个装置由三个柜组成
            private Device _parent;
            /// <summary>
            /// Clone copies only this word. Connection state and parent stay with the object.
            /// </summary>
            private ulong  _status;
            public Device Parent
            {
                get { return _parent; }
            }
            public PlcStatusshortingM(Device parent)
            {
                _parent = parent;
            }
           
            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// 状态
            /// Tag由StatusType表示
            /// </summary>
            public ulong Status
            {
                get { return _status; }
                set { _status = value; }
            }
            /// <summary>
            /// 某状态是否有效
            /// </summary>=
            public bool GetStatus(StatusType t)
            {
                // Starts from a ulong 1 so positions above 31 can be tested.
                ulong nValue = 1;
                if ((_status & (nValue << (int)t)) == 0 )
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PlcStatusshortingM plc, int nFloorIndex)
            {
                // nFloorIndex must be 0–2: upper, middle, lower. Only the upper bound is checked
                // here.
                if (nFloorIndex >= MAX_FLOOR_COUNT)
                    return false;
                
                // Per-floor signals use three consecutive bits, starting at the upper layer. Floor
                // index 1 reads the middle bit.
                if (GetStatus(StatusType.PressStateUpperLayer + nFloorIndex) != plc.GetStatus(StatusType.PressStateUpperLayer + nFloorIndex))
                    return false;

                // Pressure control uses bits 16–18.
                if (GetStatus(StatusType.PressControlUpperLayer + nFloorIndex) != plc.GetStatus(StatusType.PressControlUpperLayer + nFloorIndex))
                    return false;

                // Each floor has four tray bits. For example, floor 1 reads bits 36–39 and floor 2
                // reads bits 40–43.
                if (GetStatus(StatusType.TrayLeftUpperLayer1 + nFloorIndex*4) != plc.GetStatus(StatusType.TrayLeftUpperLayer1 + nFloorIndex*4))
                    return false;
                if (GetStatus(StatusType.TrayLeftUpperLayer2 + nFloorIndex*4) != plc.GetStatus(StatusType.TrayLeftUpperLayer2 + nFloorIndex*4))
                    return false;
                if (GetStatus(StatusType.TrayLeftUpperLayer3 + nFloorIndex*4) != plc.GetStatus(StatusType.TrayLeftUpperLayer3 + nFloorIndex*4))
                    return false;
                if (GetStatus(StatusType.TrayLeftUpperLayer4 + nFloorIndex*4) != plc.GetStatus(StatusType.TrayLeftUpperLayer4 + nFloorIndex*4))
                    return false;

                // The per-floor fire alarm uses bits 44–46.
                if (GetStatus(StatusType.FireAlarmUpperLayer + nFloorIndex) !=plc.GetStatus(StatusType.FireAlarmUpperLayer + nFloorIndex))
                    return false;

                // The per-floor smoke alarm uses bits 5–7.
                if (GetStatus(StatusType.SmokeAlarmUpper + nFloorIndex) != plc.GetStatus(StatusType.SmokeAlarmUpper + nFloorIndex))
                    return false;

                // The per-floor carbon monoxide alarm uses bits 8–10.
                if (GetStatus(StatusType.COAlarmUpper + nFloorIndex) != plc.GetStatus(StatusType.COAlarmUpper + nFloorIndex))
                    return false;

                // The shared signals from here on affect the comparison of every floor.
                if (GetStatus(StatusType.SmokeAlarm) != plc.GetStatus(StatusType.SmokeAlarm))
                    return false;

                if (GetStatus(StatusType.Manual_Auto) != plc.GetStatus(StatusType.Manual_Auto))
                    return false;

                if (GetStatus(StatusType.DoorStatus) != plc.GetStatus(StatusType.DoorStatus))
                    return false;

                if (GetStatus(StatusType.FanState) != plc.GetStatus(StatusType.FanState))
                    return false;

                if (GetStatus(StatusType.FireAlarm) != plc.GetStatus(StatusType.FireAlarm))
                    return false;

                // Only the upper tray bed flag is compared, whatever the floor index.
                if (GetStatus(StatusType.TrayBedUpperInPlace) != plc.GetStatus(StatusType.TrayBedUpperInPlace))
                    return false;

                return true;
            }
            public void Clone(PlcStatusshortingM source)
            {
                // Only the packed word is copied. Connection state is not copied.
                Status = source.Status;
            }

            /// <summary>
            /// 有无通盘信号
            /// </summary>
            public bool HaveTray(int nIndex)
            {
                // A floor counts as having a tray only when all four positions report one.
                if (GetStatus(PlcStatusshortingM.StatusType.TrayLeftUpperLayer1 + nIndex*4)
                    && GetStatus(PlcStatusshortingM.StatusType.TrayLeftUpperLayer2 + nIndex*4)
                    && GetStatus(PlcStatusshortingM.StatusType.TrayLeftUpperLayer3 + nIndex*4)
                    && GetStatus(PlcStatusshortingM.StatusType.TrayLeftUpperLayer4 + nIndex*4))
                {
                    // For floor 0 that means bits 32–35 all set. Floor 2 needs bits 40–43.
                    return true;
                }
                return false;
            }
            /// <summary>
            /// 是否关箱成功
            /// </summary>
            public bool IsClose(int nIndex)
            {
                // Closed is taken from the floor's pressure state bit alone.
                if (GetStatus(StatusType.PressStateUpperLayer + nIndex ))
                {
                    // Floor index 0 reads bit 2, 1 reads bit 3 and 2 reads bit 4. This class has
                    // no open counterpart.
                    return true;
                }
                return false;
            }
        }

        private PlcStatusshortingM _plcStatus_shortingM;
        public PlcStatusshortingM PlcStatus_shortingM
        {
            get { return _plcStatus_shortingM; }
            set { _plcStatus_shortingM  = value; }
        }
        private PlcStatusshortingM _plcStatus_shortingMBackup;
        public PlcStatusshortingM PlcStatus_shortingMBackup
        {
            get { return _plcStatus_shortingMBackup; }
            set { _plcStatus_shortingMBackup  = value; }
        }
        #endregion

        #region Plc10PPM
        /// <summary>
        /// Plain record of one cooling unit's readings, filled from outside. No method in this
        /// class reads it.
        /// </summary>
        public class Plc10PPMCool
        {
            public int Status
            {
                get;
                set;
            }
            public int TempIn
            {
                get;
                set;
            }
            public int TempOut1
            {
                get;
                set;
            }
            public int TempOut2
            {
                get;
                set;
            }
            public int Press
            {
                get;
                set;
            }
            public int PressSet
            {
                get;
                set;
            }
            public int ComeFrom
            {
                get;
                set;
            }
        }
        /// <summary>
        /// A holder without Clone or Equal. Fixture state lives in ListHotStatus as one int per
        /// fixture.
        /// </summary>
        public class Plc10PPM : PlcBase
        {
            /// <summary>
            /// Bit positions inside one fixture's hot status word. Count is the number of named
            /// signals, not a bit.
            /// </summary>
            public enum type
            {
                OpenOrClose = 0,
                HaveMaterial = 1,
                Move1 = 2,
                Req = 3,
                FormStatus = 4,
                Auto = 5,
                Shield = 6,
                FixTemp = 7,
                Press = 8,
                Finish = 9,
                AllNG = 10,
                Move2 = 11,
                Smoke = 12,
                Loaction = 13,
                TrayStatus = 14,
                Count = 15
            }
            private Device _parent;
            public Device Parent
            {
                get { return _parent; }
            }
            /// <summary>
            /// One status word per fixture, indexed from 0.
            /// </summary>
            private List<int> _listHotStatus = new List<int>();
            private List<Plc10PPMCool> _listCoolStatus = new List<Plc10PPMCool>();
            public Plc10PPM(Device parent)
            {
                _parent = parent;
            }
            public List<int> ListHotStatus
            {
                get { return _listHotStatus; }
                set { _listHotStatus = value; }
            }
            public List<Plc10PPMCool> ListCoolStatus
            {
                get { return _listCoolStatus; }
                set { _listCoolStatus = value; }
            }

            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// nStatus is one fixture's status word, and t is a bit position in it. For example,
            /// HaveMaterial tests bit 1 (0x2).
            /// </summary>
            public static bool GetPlcStatus(int nStatus, type t)
            {
                // Static, so it can test any word, not only this holder's. nStatus 0x0101 gives
                // true for OpenOrClose (bit 0) and Press (bit 8), and false for Finish (bit 9).
                if ((nStatus & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// 有无通盘信号
            /// </summary>
            public bool HaveMaterial(int nIndex)
            {
                // An index outside the list gives false instead of throwing.
                if (nIndex >= 0 && nIndex < ListHotStatus.Count && GetPlcStatus(ListHotStatus[nIndex], type.HaveMaterial))
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// 是否关箱成功
            /// </summary>
            public bool IsClose(int nIndex)
            {
                // Bit 0 set is read as closed.
                if (nIndex >= 0 && nIndex < ListHotStatus.Count && GetPlcStatus(ListHotStatus[nIndex], type.OpenOrClose))
                {
                    return true;
                }
                return false;
            }

        }
        private Plc10PPM _plc10PPM;
        private Plc10PPM _plc10PPMBackup;
        public Plc10PPM Plc10PPMStatus
        {
            set
            {
                _plc10PPM = value;
            }
            get
            {
                return _plc10PPM;
            }
        }

        /// <summary>
        /// 备份小位机状态，不与界面交互，开始测试时首先判断通道状态是否发生变化，如果发生变化，则备份小位机状态与通道状态比较，比较小位机通过界面提示
        /// </summary>
        public Plc10PPM Plc10PPMBackup
        {
            set
            {
                _plc10PPMBackup = value;
            }
            get
            {
                return _plc10PPMBackup;
            }
        }
        #endregion

        #region PlcM2AU
        /// <summary>
        /// Record of one cooling unit with a variable-length temperature list. No method in this
        /// class reads it.
        /// </summary>
        public class PlcM2AUCool
        {
            public int Status
            {
                get;
                set;
            }
            private List<int> _listTemp = new List<int>();
            public List<int> ListTemp
            {
                get
                {
                    return _listTemp;
                }
                set
                {
                    _listTemp = value;
                }
            }
            public int Press
            {
                get;
                set;
            }
            public int PressSet
            {
                get;
                set;
            }
            public int ComeFrom
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Keeps one int per fixture in ListHotStatus. Equal compares two such words rather than
        /// two holders.
        /// </summary>
        public class PlcM2AU : PlcBase
        {
            /// <summary>
            /// Bit positions within one fixture's status word. The alias names after Count share
            /// values with earlier members.
            /// </summary>
            public enum type
            {
                Work = 0,
                ReqStart = 1,
                Finish = 2,
                ReqStop = 3,
                AllowMove = 4,
                Smoke = 5,
                HaveMaterial = 6,
                TempAlarm = 7,
                PressAlarm = 8,
                AllNG = 9,
                PressChg = 10,
                Auto = 11,
                Cali = 12,
                Location = 13,
                Barcode = 14,
                Shield = 15,
                Smog = 16,
                FixStatus = 17,
                FixTemp = 18,
                PlcHeartBeat = 19,
                FormErr = 20,
                FireAlarm = 21,
                BedpressClose = 22,
                FixOpen = 23,
                AllColNG = 24,
                Smoke2 = 25,
                MesFireAlarm = 26,
                ManualFireReq = 27,
                AgOrIc = 28,
                FanState = 29,
                /// <summary>
                /// Count is 30 and is itself tested as bit 30 by Equal, because Enum.GetValues
                /// returns it like any other member.
                /// </summary>
                Count = 30,
                // The names of the plus status item's fields (TProtoAUStatusItem), in the same order
                RunStatus = Work, Request = ReqStart, WorkFinish = Finish, Move2 = AllowMove, SmokeAlarm1 = Smoke,
                Material = HaveMaterial, FixTempRange = TempAlarm, PressChange = PressChg, AutoStatus = Auto, PowerCali = Cali,
                TestingAddr = Location, BarCodeBind = Barcode, FixShield = Shield, SmokeAlarmOpp = Smog, FixTempRangeOpp = FixTemp,
                Heart = PlcHeartBeat, Form5Verr = FormErr, FixDoorClose = BedpressClose, WholeError = AllColNG, SmokeAlarm2 = Smoke2,
                MESFireAlarm = MesFireAlarm, FixReqSpray = ManualFireReq, TurnCap = AgOrIc, FanStatus = FanState
            }
            private Device _parent;
            public Device Parent
            {
                get { return _parent; }
            }
            /// <summary>
            /// One status word per fixture.
            /// </summary>
            private List<int> _listHotStatus = new List<int>();
            private List<PlcM2AUCool> _listCoolStatus = new List<PlcM2AUCool>();
            /// <summary>
            /// One barcode list per fixture, filled from outside.
            /// </summary>
            private List<List<string>> _listBarcode = new List<List<string>>();
            private List<int> _listBatteryLoc = new List<int>();
            public PlcM2AU(Device parent)
            {
                _parent = parent;
            }

            public List<int> ListHotStatus
            {
                get { return _listHotStatus; }
                set { _listHotStatus = value; }
            }

            public List<PlcM2AUCool> ListCoolStatus
            {
                get { return _listCoolStatus; }
                set { _listCoolStatus = value; }
            }

            public List<List<string>> ListBarcode
            {
                get { return _listBarcode; }
                set { _listBarcode = value; }
            }

            public List<int> listBatteryLoc
            {
                get { return _listBatteryLoc; }
                set { _listBatteryLoc = value; }
            }

            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }
            public static bool GetPlcStatus(int nStatus, type t)
            {
                // The heartbeat always reads true. Its toggling therefore never counts as a change
                // in Equal.
                if (t == type.PlcHeartBeat)
                {
                    return true;
                }
                // Example: nStatus 0x40 has bit 6 set, so HaveMaterial and its alias Material read
                // true.
                if ((nStatus & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Compares two status words bit by bit, over every defined type including Count.
            /// </summary>
            public bool Equal(int nStatus,int nStatusBackup, SystemSet.StartMode StartModee)
            {
                // Enum.GetValues also yields the aliases, so some bits are tested twice; that does
                // not change the result.
                foreach (type t in Enum.GetValues(typeof(type)))
                {
                    // FTW modes compare only the types in typeFtw, and FTW_SOC only those in
                    // typeFtwSOC. Other modes compare all types.
                    if((StartModee == SystemSet.StartMode.FTW || StartModee == SystemSet.StartMode.FTW_Cap) && !typeFtw.Contains(t))
                    {
                        continue;
                    }else if ((StartModee == SystemSet.StartMode.FTW_SOC) && !typeFtwSOC.Contains(t))
                    {
                        continue;
                    }
                    // Example: two words that differ only in bit 5 (Smoke) compare unequal in the
                    // default mode, but equal in FTW, FTW_Cap and FTW_SOC, whose lists leave Smoke
                    // out.
                    if(GetPlcStatus(nStatus ,t)!= GetPlcStatus(nStatusBackup, t))
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// typeFtwSOC equals typeFtw without FixTemp and PressChg.
            /// </summary>
            public static type[] typeFtw = new type[] { type.Auto, type.Shield, type.Smog, type.FixStatus, type.HaveMaterial, type.FixTemp, type.ReqStart, type.Work, type.Finish, type.AllowMove, type.PressChg, type.FormErr };
            public static type[] typeFtwSOC = new type[] { type.Auto, type.Shield, type.Smog, type.FixStatus, type.HaveMaterial, type.ReqStart, type.Work, type.Finish, type.AllowMove, type.FormErr };
        }
        private PlcM2AU _plcM2AU;
        private PlcM2AU _plcM2AUBackup;
        public PlcM2AU PlcM2AUStatus
        {
            set
            {
                _plcM2AU = value;
            }
            get
            {
                return _plcM2AU;
            }
        }

        /// <summary>
        /// 备份小位机状态，不与界面交互，开始测试时首先判断通道状态是否发生变化，如果发生变化，则备份小位机状态与通道状态比较，比较小位机通过界面提示
        /// </summary>
        public PlcM2AU PlcM2AUBackup
        {
            set
            {
                _plcM2AUBackup = value;
            }
            get
            {
                return _plcM2AUBackup;
            }
        }
        #endregion

        #region PlcM2AU_Plus
        /// <summary>
        /// Cooling unit record with its own Clone and Equal, used item by item by
        /// PlcM2AU_Plus.Clone.
        /// </summary>
        public class PlcM2AUCool_Plus
        {
            public int Status
            {
                get;
                set;
            }
            private List<int> _listTemp = new List<int>();
            /// <summary>
            /// 温度7个
            /// </summary>
            public List<int> ListTemp
            {
                get
                {
                    return _listTemp;
                }
                set
                {
                    _listTemp = value;
                }
            }
            public int Press
            {
                get;
                set;
            }
            public int PressSet
            {
                get;
                set;
            }
            public int ComeFrom
            {
                get;
                set;
            }

            /// <summary>
            /// 电池序列号模式需要
            /// </summary>
            public int BatterySerialNumber
            {
                get;
                set;
            }

            /// <summary>
            /// Copies the temperatures into this object's own list, so the snapshot is independent
            /// of the source.
            /// </summary>
            public void Clone(PlcM2AUCool_Plus source)
            {
                Status = source.Status;
                Press = source.Press;
                PressSet = source.PressSet;
                ComeFrom = source.ComeFrom;
                // Clears and refills rather than assigning, so a list object a caller already
                // holds keeps working.
                ListTemp.Clear();
                ListTemp.AddRange(source.ListTemp);
                BatterySerialNumber = source.BatterySerialNumber;
            }

            /// <summary>
            /// 如果冷却板的参数与某个冷却板相同，那么也认为相同
            /// </summary>
            public bool Equal(PlcM2AUCool_Plus plc)
            {
                // Temperatures and pressures are not compared, so readings that change
                // continuously do not trigger a change.
                if(Status != plc.Status)
                {
                    return false;
                }
                if(ComeFrom != plc.ComeFrom)
                {
                    return false;
                }
                if(BatterySerialNumber != plc.BatterySerialNumber)
                {
                    return false;
                }
                return true;
            }


            /// <summary>
            /// Tests a bit of Status by the Plus enum positions. For example, Status 0x800 makes
            /// Auto (bit 11) true.
            /// </summary>
            public bool Enable(PlcM2AU_Plus.type t)
            {
                if ((Status & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Record for one heating unit: its own status word plus one word per extra device in
        /// listStatus.
        /// </summary>
        public class PlcM2AUHeat_Plus
        {
            public int Status
            {
                get;
                set;
            }
            /// <summary>
            /// A public field. Clone refills it in place, and Equal compares it entry by entry.
            /// </summary>
            public List<string> listBarcode = new List<string>();
            /// <summary>
            /// 电池序列号模式需要
            /// </summary>
            public int BatterySerialNumber
            {
                get;
                set;
            }
            /// <summary>
            /// Entry k-1 holds the status of device k for Enable; device index 0 reads Status
            /// instead.
            /// </summary>
            public List<int> listStatus
            {
                get;set;
            }= new List<int>();
            /// <summary>
            /// 定位寄存器
            /// </summary>
            public int LocationAddress
            {
                get;
                set;
            }

            /// <summary>
            /// The lists are refilled in place, and the list objects themselves are kept.
            /// </summary>
            public void Clone(PlcM2AUHeat_Plus source)
            {
                Status = source.Status;
                listBarcode.Clear();
                listBarcode.AddRange(source.listBarcode);
                BatterySerialNumber = source.BatterySerialNumber;
                listStatus.Clear();
                listStatus.AddRange(source.listStatus);
                LocationAddress = source.LocationAddress;
            }

            /// <summary>
            /// 如果冷却板的参数与某个冷却板相同，那么也认为相同
            /// </summary>
            public bool Equal(PlcM2AUHeat_Plus plc)
            {
                if(Status != plc.Status)
                {
                    return false;
                }
                // Lists of different length compare unequal before any entry is looked at.
                if(listBarcode.Count != plc.listBarcode.Count)
                {
                    return false;
                }
                // The counts were checked above, so indexing both lists is in range.
                for (int i = 0; i < plc.listBarcode.Count; i++)
                {
                    if(listBarcode[i] != plc.listBarcode[i])
                    {
                        return false;
                    }
                }
                if(BatterySerialNumber != plc.BatterySerialNumber)
                {
                    return false;
                }
                if(listStatus.Count != plc.listStatus.Count)
                {
                    return false;
                }
                for (int i = 0; i < plc.listStatus.Count; i++)
                {
                    if (listStatus[i] != plc.listStatus[i])
                    {
                        return false;
                    }
                }
                // Unlike the cooling record, every field is compared here, including the location
                // register.
                if(LocationAddress != plc.LocationAddress)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Index 0 reads Status. Index n reads listStatus[n-1], and returns false unless
            /// listStatus holds at least n entries.
            /// </summary>
            public bool Enable(int devIndexForFix, PlcM2AU_Plus.type t)
            {
                int status = 0;
                if(devIndexForFix == 0)
                {
                    status = Status;
                }else
                {
                    // Example: with two entries, devIndexForFix 2 reads listStatus[1], and 3
                    // returns false.
                    if(listStatus.Count < devIndexForFix)
                    {
                        return false;
                    }
                    status = listStatus[devIndexForFix - 1];
                }
                if ((status & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Holds lists of heat and cool records. Clone mirrors another holder's lists into these.
        /// </summary>
        public class PlcM2AU_Plus : PlcBase
        {
            private Device _parent;
            /// <summary>
            /// 是否是电池序列号模式
            /// </summary>
            public int IsBatterySerialNumber
            {
                // Not copied by Clone and not read by any comparison in this class.
                set;
                get;
            }
            public Device Parent
            {
                get { return _parent; }
            }
            private List<PlcM2AUHeat_Plus> _listHotStatus = new List<PlcM2AUHeat_Plus>();
            private List<PlcM2AUCool_Plus> _listCoolStatus = new List<PlcM2AUCool_Plus>();
            public PlcM2AU_Plus(Device parent)
            {
                _parent = parent;
            }

            public List<PlcM2AUHeat_Plus> ListHotStatus
            {
                get { return _listHotStatus; }
                set { _listHotStatus = value; }
            }

            public List<PlcM2AUCool_Plus> ListCoolStatus
            {
                get { return _listCoolStatus; }
                set { _listCoolStatus = value; }
            }

            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Resizes the lists to match the source and reuses existing item objects. Outside
            /// references to items stay valid while their contents update.
            /// </summary>
            public void Clone(PlcM2AU_Plus source)
            {
                ConnectStatus = source.ConnectStatus;
                // Missing items are added as new records before cloning, so the list grows to the
                // source length.
                for (int i = 0; i < source.ListHotStatus.Count; i++)
                {
                    if(ListHotStatus.Count <= i)
                    {
                        ListHotStatus.Add(new PlcM2AUHeat_Plus());
                    }
                    ListHotStatus[i].Clone(source.ListHotStatus[i]);
                }
                // Surplus items are dropped from the end, so afterwards both lists have the same
                // length.
                while(ListHotStatus.Count > source.ListHotStatus.Count)
                {
                    ListHotStatus.RemoveAt(ListHotStatus.Count - 1);
                }
                for (int i = 0; i < source.ListCoolStatus.Count; i++)
                {
                    if(ListCoolStatus.Count <= i)
                    {
                        ListCoolStatus.Add(new PlcM2AUCool_Plus());
                    }
                    ListCoolStatus[i].Clone(source.ListCoolStatus[i]);
                }
                while(ListCoolStatus.Count > source.ListCoolStatus.Count)
                {
                    ListCoolStatus.RemoveAt(ListCoolStatus.Count - 1);
                }
            }

            /// <summary>
            /// Same positions as PlcM2AU.type for bits 0–26, but with no members for AgOrIc or
            /// FanState and no alias names.
            /// </summary>
            public enum type
            {
                Work = 0,
                ReqStart = 1,
                Finish = 2,
                ReqStop = 3,
                AllowMove = 4,
                Smoke = 5,
                HaveMaterial = 6,
                TempAlarm = 7,
                PressAlarm = 8,
                AllNG = 9,
                PressChg = 10,
                Auto = 11,
                Cali = 12,
                Location = 13,
                Barcode = 14,
                Shield = 15,
                Smog = 16,
                FixStatus = 17,
                FixTemp = 18,
                PlcHeartBeat = 19,
                FormErr = 20,
                FireAlarm = 21,
                BedpressClose = 22,
                FixOpen = 23,
                AllColNG = 24,
                Smoke2 = 25,
                MesFireAlarm = 26,

                /// <summary>
                /// Count is 27 here, against 30 in PlcM2AU.type.
                /// </summary>
                Count = 27
            }
        }
        private PlcM2AU_Plus _plcM2AU_Plus;
        private PlcM2AU_Plus _plcM2AUBackup_Plus;
        public PlcM2AU_Plus PlcM2AUStatus_Plus
        {
            set
            {
                _plcM2AU_Plus = value;
            }
            get
            {
                return _plcM2AU_Plus;
            }
        }

        /// <summary>
        /// 备份小位机状态，不与界面交互，开始测试时首先判断通道状态是否发生变化，如果发生变化，则备份小位机状态与通道状态比较，比较小位机通过界面提示
        /// </summary>
        public PlcM2AU_Plus PlcM2AUBackup_Plus
        {
            set
            {
                _plcM2AUBackup_Plus = value;
            }
            get
            {
                return _plcM2AUBackup_Plus;
            }
        }
        #endregion

        #region PlcTSC42Status
        /// <summary>
        /// One int per position. Within each int, the bits are named by type, and auto is bit 31.
        /// </summary>
        public class PlcTSC42Status : PlcBase
        {
            /// <summary>
            /// Bit positions inside one position's int. Bits 9–30 have no name.
            /// </summary>
            public enum type
            {
                clamp = 0,
                material = 1,
                step_req = 2,
                move = 3,
                running = 4,
                Shield = 5,
                FixTemp = 6,
                Finish = 7,
                Chl5VErr = 8,
                auto=31,
            }
            private Device _parent;
            /// <summary>
            /// A fresh array is made, so the clone shares nothing with the source.
            /// </summary>
            public void Clone(PlcTSC42Status source)
            {
                // A null source array leaves this object's array unchanged.
                if (source.PlcStatuss != null)
                {
                    // Sized to the source, so the clone follows changes in length.
                    _plcStatus = new int[source.PlcStatuss.Count()];
                    for (int i = 0; i < _plcStatus.Count(); i++)
                    {
                        _plcStatus[i] = source.PlcStatuss[i];

                    }
                }
            }
            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PlcTSC42Status plc, int index)
            {
                // A missing array or an out-of-range index counts as unequal, so it is reported as
                // a change.
                if (plc.PlcStatuss == null || PlcStatuss == null || index >= plc.PlcStatuss.Count() || index >= PlcStatuss.Count())
                {
                    return false;
                }
                // Compares the whole int, so a change in any bit, named or not, counts.
                if (PlcStatuss[index] != plc.PlcStatuss[index])
                {
                    return false;
                }
                return true;
            }
            public Device Parent
            {
                get { return _parent; }
            }
            public PlcTSC42Status(Device parent)
            {
                _parent = parent;
            }
            
            /// <summary>
            /// Null until assigned. GetPlcStatus then reads false, and Equal returns false.
            /// </summary>
            private int[] _plcStatus ;
            public int[] PlcStatuss
            {
                get { return _plcStatus; }
                set { _plcStatus = value; }
            }

            /// <summary>
            /// 获取工位POS状态
            /// </summary>
            /// <param name="t">类型</param>
            /// <param name="sDevID"> 序号</param>
            public bool GetPlcStatus(PlcTSC42Status.type t, int index)
            {
                // Only the upper bound is checked, so index must be non-negative.
                if (_plcStatus  == null || index >= _plcStatus.Count())
                    return false;
                // index selects the word and t selects the bit. This is the reverse of the
                // argument order of Enable.
                return Enable(_plcStatus[index], (int)t);
            }
            public bool Enable(int nValue, int index)
            {
                // Shifting an unsigned 1 lets bit 31 (auto) be tested without a negative mask.
                UInt32 sTmp = 1 ;
                // nValue is an int and the mask a UInt32, so both are widened to long. With auto
                // set the int is negative, and bit 31 is still found.
                if ((nValue &  (sTmp << index )) == 0)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Only the live holder exists for this kind; InitPlc creates no backup.
        /// </summary>
        private PlcTSC42Status _plcTSC432;
        public PlcTSC42Status PlcTSC432
        {
            get { return _plcTSC432; }
            set { _plcTSC432 = value; }
        }
        #endregion

        #region Plc3PT
        /// <summary>
        /// One record per position in PlcLY3PT.ListStatus.
        /// </summary>
        public class PlcLY3PTItem
        {
            /// <summary>
            /// Bit positions within Status. The names after ManualFireReq are aliases of those
            /// positions.
            /// </summary>
            public enum type
            {
                LeftTrayInPlace = 0,
                RightTrayInPlace = 1,
                LeftHaveTray = 2,
                RightHaveTray = 3,
                PressInPlace = 4,
                DrawBackInPlace = 5,
                Smoke1 = 6,
                Smoke2 = 7,
                FireDoor = 8,
                Solenoid = 9,
                Slight = 10,
                LowVacuum = 11,
                HighVacuum = 12,
                TrayUpDown = 13,
                Auto = 14,
                ThreeTrayInPlace = 15,
                FourTrayInPlace = 16,
                ThreeHaveTray = 17,
                FourHaveTray = 18,
                GratingStatus = 19,
                ManualFireReq = 20,
                // The names of the plus air status fields (TProtoAirStatus) the Client reads
                InTray1 = LeftTrayInPlace, InTray2 = RightTrayInPlace, IsTray1 = LeftHaveTray, IsTray2 = RightHaveTray,
                CylinderForeIn = PressInPlace, CylinderRearIn = DrawBackInPlace, Flue = Smoke1, SmokeScope = Smoke2, Door = FireDoor,
                CylinderPower = Solenoid, WzyPneumaticPressure = Slight, LowPneumaticPressure = LowVacuum, HighPneumaticPressure = HighVacuum,
                TrayOnTop = TrayUpDown, AutoState = Auto, InTray3 = ThreeTrayInPlace, InTray4 = FourTrayInPlace, IsTray3 = ThreeHaveTray,
                IsTray4 = FourHaveTray, LightSwitch = GratingStatus, SprayRequest = ManualFireReq
            }

            /// <summary>
            /// EvnTemp3 to EvnTemp8 are not copied.
            /// </summary>
            public void Clone(PlcLY3PTItem source)
            {
                Status = source.Status;
                AirPressure = source.AirPressure;
                EvnTempLeft = source.EvnTempLeft;
                EvnTempRight = source.EvnTempRight;
                CtrlType = source.CtrlType;
                ErrCode = source.ErrCode;
            }
            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PlcLY3PTItem plc)
            {
                // Air pressure and temperatures are left out of the comparison, so readings that
                // drift do not count as a change.
                if (Status != plc.Status)
                {
                    return false;
                }
                if (CtrlType != plc.CtrlType)
                {
                    return false;
                }
                if (ErrCode != plc.ErrCode)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// 通道状态
            /// </summary>
            public int Status { get; set; }
            /// <summary>
            /// Copied by Clone but left out of Equal.
            /// </summary>
            public int AirPressure { get; set; }
            public int EvnTempLeft { get; set; }
            public int EvnTempRight { get; set; }
            /// <summary>
            /// EvnTemp3 to EvnTemp8 are neither cloned nor compared.
            /// </summary>
            public int EvnTemp3 { get; set; }
            public int EvnTemp4 { get; set; }
            public int EvnTemp5 { get; set; }
            public int EvnTemp6 { get; set; }
            public int EvnTemp7 { get; set; }
            public int EvnTemp8 { get; set; }
            /// <summary>
            /// Uses the same codes as PlcStatus24Ch.CtrlType, and GetCtrlType maps 0–4 the same
            /// way.
            /// </summary>
            public int CtrlType { get; set; }
            public int ErrCode { get; set; }

            /// <summary>
            /// Example: Status 0x30 has bits 4 and 5, so PressInPlace and DrawBackInPlace are both
            /// set, and IsClose and IsOpen both read false.
            /// </summary>
            public bool Enable(PlcLY3PTItem.type t)
            {
                if ((Status & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }

            public string GetCtrlType()
            {
                // Codes outside 0–4 keep this undefine text.
                string ret = Common.Resource.Resource.undefine;
                switch (CtrlType)
                {
                    case 0:
                        ret = Common.Resource.Resource.plcResetStatus;
                        break;
                    case 1:
                        ret = Common.Resource.Resource.plcCtrlByUser;
                        break;
                    case 2:
                        ret = Common.Resource.Resource.plcOpenBySmoke;
                        break;
                    case 3:
                        ret = Common.Resource.Resource.plcCtrlByBramedor;
                        break;
                    case 4:
                        ret = Common.Resource.Resource.plcTempOver;
                        break;
                }
                return ret;
            }
        }

        /// <summary>
        /// Holds two shared status words and one record per position. Comparison is done item by
        /// item with PlcLY3PTItem.Equal.
        /// </summary>
        public class PlcLY3PT : PlcBase
        {
            /// <summary>
            /// Bit positions within GeneralStatus. The names after PlcAuto are aliases.
            /// </summary>
            public enum GeneralStatusType
            {
                AdjacentFire = 0,    //相邻柜使用火灾消防
                BedErr = 1,  //通用  运输小车容错
                CoolDoor = 2,  //风机门禁状态
                PlcHeartBeat = 3,           //PLC心跳
                PlcAuto = 4,              //PLC自动
                NearFireAlarm = AdjacentFire, FixAbnormal = BedErr, WholeDoorStatus = CoolDoor, WholeHeart = PlcHeartBeat, WholeAutoState = PlcAuto
            }
            /// <summary>
            /// Bit positions within WholeStatus. The names after ConnectTest are aliases.
            /// </summary>
            public enum WholeStatusType
            {
                WholePrt = 0,  //全局保护
                SystemStartOrStop = 1,     //系统启停 
                Mode = 2,                       //模式
                AlarmReset = 3,                 //报警复位 
                ConnectTest = 4,
                WholeProtect = WholePrt, SystemRun = SystemStartOrStop, SystemMode = Mode, OnlineDetection = ConnectTest
            }
            private Device _parent;
            public void Clone(PlcLY3PT source)
            {
                // The shared words are copied along with the items.
                ConnectStatus = source.ConnectStatus;
                GeneralStatus = source.GeneralStatus;
                WholeStatus = source.WholeStatus;
                // Resizes to match the source and reuses the existing items in place.
                for (int i = 0; i < source.ListStatus.Count; i++)
                {
                    if (ListStatus.Count <= i)
                    {
                        ListStatus.Add(new PlcLY3PTItem());
                    }
                    ListStatus[i].Clone(source.ListStatus[i]);
                }
                while (ListStatus.Count > source.ListStatus.Count)
                {
                    ListStatus.RemoveAt(ListStatus.Count - 1);
                }
            }
            public Device Parent
            {
                get { return _parent; }
            }
            /// <summary>
            /// Bits named by GeneralStatusType, read with GeneralStatusEnable.
            /// </summary>
            public int GeneralStatus { get; set; }
            /// <summary>
            /// Bits named by WholeStatusType, read with WholeStatusEnable.
            /// </summary>
            public int WholeStatus { get; set; }

            private List<PlcLY3PTItem> _listStatus = new List<PlcLY3PTItem>();
            public List<PlcLY3PTItem> ListStatus
            {
                get { return _listStatus; }
                set { _listStatus = value; }
            }

            public PlcLY3PT(Device parent)
            {
                _parent = parent;
            }
            /// <summary>
            /// Example: GeneralStatus 0x10 makes PlcAuto true and the other four false.
            /// </summary>
            public bool GeneralStatusEnable(GeneralStatusType t)
            {
                if ((GeneralStatus & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }

            public bool WholeStatusEnable(WholeStatusType t)
            {
                if ((WholeStatus & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// 有无通盘信号
            /// </summary>
            public bool HaveTray(int nIndex)
            {
                // Out-of-range indexes give false rather than throwing.
                if (ListStatus == null || ListStatus.Count <= nIndex)
                {
                    return false;
                }
                // Both the left and right tray signals must be set.
                if (ListStatus[nIndex].Enable(PlcLY3PTItem.type.LeftHaveTray) && ListStatus[nIndex].Enable(PlcLY3PTItem.type.RightHaveTray))
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// 通盘是否到位
            /// </summary>
            public bool TrayInPlace(int nIndex)
            {
                if (ListStatus == null || ListStatus.Count <= nIndex)
                {
                    return false;
                }
                // Both the left and right positions must report the tray in place.
                if (ListStatus[nIndex].Enable(PlcLY3PTItem.type.LeftTrayInPlace) && ListStatus[nIndex].Enable(PlcLY3PTItem.type.RightTrayInPlace))
                {
                    return true;
                }
                return false;
            }
            public bool IsClose(int nIndex)
            {
                if (ListStatus == null || ListStatus.Count <= nIndex)
                {
                    return false;
                }
                // Closed means pressed in place and not drawn back. Open is the reverse. Any other
                // combination counts as neither.
                if (ListStatus[nIndex].Enable(PlcLY3PTItem.type.PressInPlace) && !ListStatus[nIndex].Enable(PlcLY3PTItem.type.DrawBackInPlace))
                {
                    return true;
                }
                return false;
            }
            public bool IsOpen(int nIndex)
            {
                if (ListStatus == null || ListStatus.Count <= nIndex)
                {
                    return false;
                }
                if (!ListStatus[nIndex].Enable(PlcLY3PTItem.type.PressInPlace) && ListStatus[nIndex].Enable(PlcLY3PTItem.type.DrawBackInPlace))
                {
                    return true;
                }
                return false;
            }
        }
        private PlcLY3PT _plc3PT;
        private PlcLY3PT _plc3PTBackup;
        public PlcLY3PT Plc3PT
        {
            set
            {
                _plc3PT = value;
            }
            get
            {
                return _plc3PT;
            }
        }

        /// <summary>
        /// 备份小位机状态，不与界面交互，开始测试时首先判断通道状态是否发生变化，如果发生变化，则备份小位机状态与通道状态比较，比较小位机通过界面提示
        /// </summary>
        public PlcLY3PT Plc3PTBackup
        {
            set
            {
                _plc3PTBackup = value;
            }
            get
            {
                return _plc3PTBackup;
            }
        }
        #endregion

        #region PlcTFE
        /// <summary>
        /// Uses coded values per floor and tray rather than bit masks. AllowBedCtrl acts as the
        /// gate before a bed is moved.
        /// </summary>
        public class PlcTFE:PlcBase
        {
            /// <summary>
            /// Codes for one floor's bed position, turned into text by Text.
            /// </summary>
            public enum BedStatusType
            {
                None = 0,
                Up = 1,
                Down = 2,
                Middle = 3
            }
            public enum AutoType
            {
                None = 0,
                Manual = 1,
                Auto = 2
            }
            public enum SafeDoorType
            {
                None = 0,
                Close = 1,
                Open = 2
            }
            public enum SmokeType
            {
                None = 0,
                Normal = 1,
                Alarm = 2
            }
            public enum TrayStatusType
            {
                NoTray = 0,
                OrdinaryVacuum = 1,
                HighVacuum = 2,
                LowVacuum = 3,
                SPPSolenoid = 4,
                Exception = 5
            }
            /// <summary>
            /// A value outside the enum, such as a raw 7 cast in, gives an empty string.
            /// </summary>
            public static string Text(BedStatusType t)
            {
                switch (t)
                {
                    case BedStatusType.None:
                        return Common.Resource.Resource.Nix;
                    case BedStatusType.Up:
                        return Common.Resource.Resource.Rise;
                    case BedStatusType.Down:
                        return Common.Resource.Resource.Drop;
                    case BedStatusType.Middle:
                        return Common.Resource.Resource.MPosition;
                    default:
                        return string.Empty;
                }
            }
            public static string Text(AutoType t)
            {
                switch (t)
                {
                    case AutoType.None:
                        return Common.Resource.Resource.Nix;
                    case AutoType.Manual:
                        return Common.Resource.Resource.Manual;
                    case AutoType.Auto:
                        return Common.Resource.Resource.Automatic;
                    default:
                        return string.Empty;
                }
            }
            public static string Text(SafeDoorType t)
            {
                switch (t)
                {
                    case SafeDoorType.None:
                        return Common.Resource.Resource.Nix;
                    case SafeDoorType.Close:
                        return Common.Resource.Resource.close;
                    case SafeDoorType.Open:
                        return Common.Resource.Resource.Open;
                    default:
                        return string.Empty;
                }
            }
            public static string Text(SmokeType t)
            {
                switch (t)
                {
                    case SmokeType.None:
                        return Common.Resource.Resource.Nix;
                    case SmokeType.Normal:
                        return Common.Resource.Resource.Normal;
                    case SmokeType.Alarm:
                        return Common.Resource.Resource.Alarm;
                    default:
                        return string.Empty;
                }
            }
            /// <summary>
            /// NoTray is the value that HaveTray looks for.
            /// </summary>
            public static string Text(TrayStatusType t)
            {
                switch (t)
                {
                    case TrayStatusType.NoTray:
                        return Common.Resource.Resource.NoTray;
                    case TrayStatusType.OrdinaryVacuum:
                        return Common.Resource.Resource.AtmPressure;
                    case TrayStatusType.HighVacuum:
                        return Common.Resource.Resource.highVacuum;
                    case TrayStatusType.LowVacuum:
                        return Common.Resource.Resource.lowVacuum;
                    case TrayStatusType.SPPSolenoid:
                        return Common.Resource.Resource.MicPositivePre;
                    case TrayStatusType.Exception:
                        return Common.Resource.Resource.Abnormal;
                    default:
                        return string.Empty;
                }
            }

            /// <summary>
            /// Floors 1–3 are 1-based here and get names. Other values are shown as the number.
            /// </summary>
            public static string GetFloorStr(int nFloorID)
            {
                // Any other number is returned as digits; nFloorID 4 gives "4".
                if (nFloorID == 1)
                {
                    return Common.Resource.Resource.upperLayer;
                }
                if (nFloorID == 2)
                {
                    return Common.Resource.Resource.middleFloor;
                }
                if (nFloorID == 3)
                {
                    return Common.Resource.Resource.LowerLayer;
                }
                return nFloorID.ToString();
            }

            /// <summary>
            /// Sizes every array here. The floor index runs 0–2 and the tray index 0–3.
            /// </summary>
            public const int TRAY_COUNT = 4;
            public const int FLOOR_COUNT = 3;
            private Device _parent;
            public Device Parent
            {
                get { return _parent; }
            }
            /// <summary>
            /// One bed position per floor.
            /// </summary>
            private BedStatusType[] _bedStatus = new BedStatusType[FLOOR_COUNT];
            private AutoType _auto;
            public SafeDoorType _safeDoor;
            private SmokeType _smokeAny;
            /// <summary>
            /// One smoke state per floor. SmokeAny is kept separately and is used by neither Equal
            /// nor AllowBedCtrl.
            /// </summary>
            private SmokeType[] _smoke = new SmokeType[FLOOR_COUNT];
            /// <summary>
            /// State per floor and tray, compared in Equal and tested in HaveTray.
            /// </summary>
            private TrayStatusType[,] _trayStatus = new TrayStatusType[FLOOR_COUNT, TRAY_COUNT];
            /// <summary>
            /// Reading per floor and tray, copied by Clone but not compared.
            /// </summary>
            private int[,] _pressure = new int[FLOOR_COUNT, TRAY_COUNT];
            /// <summary>
            /// Not copied by Clone.
            /// </summary>
            private int _tempAlarm;
            /// <summary>
            /// One value per tray, copied by Clone but not compared.
            /// </summary>
            private int[] _highVacuum = new int[TRAY_COUNT];
            private int[] _lowVacuum = new int[TRAY_COUNT];
            public PlcTFE(Device parent)
            {
                _parent = parent;
            }
            /// <summary>
            /// Copies element by element. The arrays must keep their FLOOR_COUNT by TRAY_COUNT
            /// sizes.
            /// </summary>
            public void Clone(PlcTFE plc)
            {
                // Copies into the existing arrays. TempAlarm and ConnectStatus are not copied.
                for (int i = 0; i < FLOOR_COUNT; i++)
                {
                    BedSttus[i] = plc.BedSttus[i];
                }
                Auto = plc.Auto;
                SafeDoor = plc.SafeDoor;
                SmokeAny = plc.SmokeAny;
                for (int i = 0; i < FLOOR_COUNT; i++)
                {
                    Smoke[i] = plc.Smoke[i];
                }
                for (int i = 0; i < FLOOR_COUNT; i++)
                {
                    for (int j = 0; j < TRAY_COUNT; j++)
                    {
                        TrayStatus[i, j] = plc.TrayStatus[i, j];
                    }
                }
                for (int i = 0; i < FLOOR_COUNT; i++)
                {
                    for (int j = 0; j < TRAY_COUNT; j++)
                    {
                        Pressure[i, j] = plc.Pressure[i, j];
                    }
                }
                for (int i = 0; i < TRAY_COUNT; i++)
                {
                    HighVacuum[i] = plc.HighVacuum[i];
                }
                for (int i = 0; i < TRAY_COUNT; i++)
                {
                    LowVacuum[i] = plc.LowVacuum[i];
                }
            }
            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PlcTFE plc, int nFloorIndex)
            {
                // Only the upper bound is checked, so the floor index must be non-negative.
                if (nFloorIndex >= FLOOR_COUNT)
                {
                    return false;
                }

                // Pressure and vacuum readings are not compared. Auto mode and the safety door are
                // shared, so they affect every floor.
                if (BedSttus[nFloorIndex] != plc.BedSttus[nFloorIndex])
                {
                    return false;
                }

                if (Auto != plc.Auto)
                {
                    return false;
                }

                if (SafeDoor != plc.SafeDoor)
                {
                    return false;
                }

                // Only this floor's smoke state counts; SmokeAny is not compared.
                if (Smoke[nFloorIndex] != plc.Smoke[nFloorIndex])
                {
                    return false;
                }

                for (int i = 0; i < TRAY_COUNT; i++)
                {
                    // All four trays on the floor are compared.
                    if (TrayStatus[nFloorIndex, i] != plc.TrayStatus[nFloorIndex, i])
                    {
                        return false;
                    }
                }


                return true;
            }

            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Checks run in a fixed order and the first failure sets strErrCode. Layer range comes
            /// first, then connection, auto mode, smoke and safety door.
            /// </summary>
            public bool AllowBedCtrl(int nFloorIndex, ref string strErrCode)
            {
                // Example: floor 1 while Auto is Manual passes the first two checks and stops at
                // the auto check with NoAutoMode.
                if (nFloorIndex >= FLOOR_COUNT)
                {
                    strErrCode = Common.Resource.Resource.LayerErr;
                    return false;
                }
                // An offline holder reports its connection text, for example the text for
                // disConnectWithPlc.
                if (!IsOnline())
                {
                    strErrCode = ConnectStatusStr;
                    return false;
                }
                if (Auto != AutoType.Auto)
                {
                    strErrCode = Common.Resource.Resource.NoAutoMode;
                    return false;
                }
                // A smoke value of None counts as clear, like Normal.
                if (Smoke[nFloorIndex] != SmokeType.Normal && Smoke[nFloorIndex] != SmokeType.None)
                {
                    strErrCode = Common.Resource.Resource.SmokeAlarm;
                    return false;
                }
                // SafeDoor and _safeDoor are the same field, so a door state of None passes like
                // Close and only Open is refused.
                if (SafeDoor != SafeDoorType.Close && _safeDoor != SafeDoorType.None)
                {
                    strErrCode = Common.Resource.Resource.NetWorkMsg0Send55;
                    return false;
                }
                return true;
            }
            public BedStatusType[] BedSttus
            {
                get { return _bedStatus; }
                set { _bedStatus = value; }
            }
            public AutoType Auto
            {
                get { return _auto; }
                set { _auto = value; }
            }
            public SafeDoorType SafeDoor
            {
                get { return _safeDoor; }
                set { _safeDoor = value; }
            }
            public SmokeType SmokeAny
            {
                get { return _smokeAny; }
                set { _smokeAny = value; }
            }
            public SmokeType[] Smoke
            {
                get { return _smoke; }
                set { _smoke = value; }
            }
            public TrayStatusType[,] TrayStatus
            {
                get { return _trayStatus; }
                set { _trayStatus = value; }
            }
            public int[,] Pressure
            {
                get { return _pressure; }
                set { _pressure = value; }
            }
            public int TempAlarm
            {
                get { return _tempAlarm; }
                set { _tempAlarm = value; }
            }
            public int[] HighVacuum
            {
                get { return _highVacuum; }
                set { _highVacuum = value; }
            }
            public int[] LowVacuum
            {
                get { return _lowVacuum; }
                set { _lowVacuum = value; }
            }
            /// <summary>
            /// 有无通盘信号
            /// </summary>
            public bool HaveTray(int nIndex)
            {
                // A floor counts as having trays only when none of its four positions is NoTray.
                if (TrayStatus == null || TrayStatus.GetLength(0) <= nIndex)
                {
                    return false;
                }
                for (int i = 0; i < TRAY_COUNT; i++)
                {
                    // Returns false when an assigned array has fewer than four tray columns.
                    if (TrayStatus.GetLength(1) <= i)
                    {
                        return false;
                    }
                    if (TrayStatus[nIndex, i] == TrayStatusType.NoTray)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        private PlcTFE _plcStatusTFE;

        public PlcTFE PlcStatusTFE
        {
            get { return _plcStatusTFE; }
            set { _plcStatusTFE = value; }
        }

        private PlcTFE _plcStatusTFEBackup;
        public PlcTFE plcStatusTFEBackup
        {
            get { return _plcStatusTFEBackup; }
            set { _plcStatusTFEBackup = value; }
        }
        #endregion
        #region JNDcr
        /// <summary>
        /// One record per position in PlcJNDcr.ListStatus: a bit-mask status word plus four coded
        /// values with text lookups.
        /// </summary>
        public class JNDcrItem
        {
            /// <summary>
            /// Bit positions within Status.
            /// </summary>
            public enum type
            {
                /// <summary>
                /// 被测试电池托盘请求工作
                /// </summary>
                RequestProcess = 0,
                /// <summary>
                /// 测试完成信号
                /// </summary>
                FinishedTest = 1,

                /// <summary>
                /// 电池排出信号
                /// </summary>
                RemovedSignal = 2,
                /// <summary>
                /// 异常信号
                /// </summary>
                AbnormalSignal = 3,
                /// <summary>
                /// 充电状态表示化成模块正在测试
                /// </summary>
                ChargeStateModuleTesting = 4,
                /// <summary>
                /// 升降气缸状态（启动）
                /// </summary>
                LiftingCylinderState = 5,
                /// <summary>
                /// 左推料气缸状态（启动
                /// </summary>
                LeftPushCylinderStatus = 6,
                /// <summary>
                /// 右推料气缸状态（启动）
                /// </summary>
                RightPushCylinderStatus = 7,
                /// <summary>
                /// 左夹紧气缸状态1（启动）
                /// </summary>
                LeftClampCylinderState_1 = 8,
                /// <summary>
                /// 左夹紧气缸状态2（启动）
                /// </summary>
                LeftClampCylinderState_2 = 9,
                /// <summary>
                /// 右夹紧气缸状态1（启动）
                /// </summary>
                RightClampCylinderState_1 = 10,
                /// <summary>
                /// 右夹紧气缸状态2（启动）
                /// </summary>
                RightClampCylinderState_2 = 11,
                /// <summary>
                /// 电极对位气缸状态（启动）
                /// </summary>
                CylinderProbeState = 12,
                /// <summary>
                /// a夹具对位气缸状态（启动）
                /// </summary>
                AProbeCylinderState = 13,
                /// <summary>
                /// 气缸传感器报警
                /// </summary>
                CylinderSensorAlarm = 14,
                /// <summary>
                /// 伺服轴报警
                /// </summary>
                AlarmServoAxis = 15,
                /// <summary>
                /// 安全门报警（出现停止运行）
                /// </summary>
                SecurityDoorAlarm = 16,
                /// <summary>
                /// 生产拒绝报警（出现停止运行）
                /// </summary>
                TheOperationFlowAlarm = 17,
                /// <summary>
                /// 急停报警
                /// </summary>
                EmergencyAlarm = 18,
                /// <summary>
                /// 4个测试通道工序是否完成
                /// </summary>
                TheTestIsCompleted_2 = 19,//TheTestIsCompleted_3位置处理为2
                TheTestIsCompleted_3 = 20,//TheTestIsCompleted_2
                TheTestIsCompleted_4 = 21,
                /// <summary>
                /// 电池排出信号
                /// </summary>
                RemoveSignals_2 = 22,//RemovedSignal_3 位置为2
                RemovedSignal_3 = 23,//RemoveSignals2
                RemoveSignal_4 = 24,
                /// <summary>
                /// 充电状态表示化成模块正在测试
                /// </summary>
                ChargingModuleTestingState_2 = 25,//ChargingModuleTestingState_3 位置为2
                ChargingModuleTestingState_3 = 26, //ChargingModuleTestingState_2
                ChargingModuleTestingState_4 = 27
            }
            /// <summary>
            /// Copies every field, matching the full comparison in Equal.
            /// </summary>
            public void Clone(JNDcrItem source)
            {
                Status = source.Status;
                CurrTestChlPosition = source.CurrTestChlPosition;
                nAutoType = source.nAutoType;
                nTrayStatuType = source.nTrayStatuType;
                nRollerLineStatus = source.nRollerLineStatus;
                nProcessStatus = source.nProcessStatus;
            }
            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(JNDcrItem plc)
            {
                // All fields are compared, including the mode, tray and process codes.
                if (Status != plc.Status)
                {
                    return false;
                }
                if (CurrTestChlPosition != plc.CurrTestChlPosition)
                {
                    return false;
                }
                if (nAutoType != plc.nAutoType)
                {
                    return false;
                }
                if (nTrayStatuType != plc.nTrayStatuType)
                {
                    return false;
                }
                if (nRollerLineStatus != plc.nRollerLineStatus)
                {
                    return false;
                }
                if (nProcessStatus != plc.nProcessStatus)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// 状态,与type中定义的位一一对应
            /// </summary>
            public int Status { get; set; }
            /// <summary>
            /// Example: Status 0x03 makes RequestProcess and FinishedTest true.
            /// </summary>
            public bool Enable(type t)
            {
                if ((Status & (1 << (int)t)) == 0)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// 当前检测通道位置
            /// </summary>
            public int CurrTestChlPosition { get; set; }
            /// <summary>
            /// 系统的工作模式， 0:空闲 1:开机自检，2:手动工作模式， 3:自动工作模式     4(待上板)PLC
            /// </summary>
            public int nAutoType { get; set; }
            /// <summary>
            /// The code maps 0 to Nix, 1 to Manual, 2 to Automatic, 3 to Reset and 4 to
            /// WaitingMaterial.
            /// </summary>
            public string GetAutoType()
            {
                // Codes outside 0–4 give the undefine text.
                string str = Common.Resource.Resource.undefine;
                switch (nAutoType)
                {
                    case 0:
                        str = Common.Resource.Resource.Nix;
                        break;
                    case 1:
                        str = Common.Resource.Resource.Manual;
                        break;
                    case 2:
                        str = Common.Resource.Resource.Automatic;
                        break;
                    case 3:
                        str = Common.Resource.Resource.Reset;
                        break;
                    case 4:
                        str = Common.Resource.Resource.WaitingMaterial;
                        break;
                }
                return str;
            }
            /// <summary>
            /// 托盘状态指示:  0-无托盘 1-有托盘上料辊筒线上 2-托盘到位 3-托盘到具体位置完成 
            /// </summary>
            public int nTrayStatuType { get; set; }
            public string GetTrayStatuType()
            {
                // Codes outside 0–3 keep the undefine text.
                string str = Common.Resource.Resource.undefine;
                switch (nTrayStatuType)
                {
                    case 0:
                        str = Common.Resource.Resource.NoTray;
                        break;
                    case 1:
                        str = Common.Resource.Resource.RollerHasTray;
                        break;
                    case 2:
                        str = Common.Resource.Resource.TrayInPlace;
                        break;
                    case 3:
                        str = Common.Resource.Resource.TrayPosComplete;
                        break;
                }
                return str;
            }
            /// <summary>
            /// 上下料辊筒线状态指示, 0-停止 1-正转 2-反转
            /// </summary>
            public int nRollerLineStatus { get; set; }
            public string GetRollerLineStatus()
            {
                // Codes outside 0–2 keep the undefine text.
                string str = Common.Resource.Resource.undefine;
                switch (nRollerLineStatus)
                {
                    case 0:
                        str = Common.Resource.Resource.stop;
                        break;
                    case 1:
                        str = Common.Resource.Resource.Forward;
                        break;
                    case 2:
                        str = Common.Resource.Resource.Reverse;
                        break;
                }
                return str;
            }
            /// <summary>
            /// 非自动模式的工作流程:  0-无   1--传送带上有电池  2-电池扫码 3-电池组盘 4--组盘完成 5-托盘上升顶起  6--托盘送入化成模块 7-化成模块对位AB夹具和RJ9 
            ///                                                                    8-电池化成及检测 9-化成检测完成   10-托盘转序
            /// 自动流程:  0-无   1--传送带上有电池  2-电池扫码 3-电池组盘 4--组盘完成 5-托盘上升顶起  6--托盘送入放电模块 7-放电模块对位A1/A2/B1/B2夹具和RJ45 也就是电流通道FG/FH/FC/FD
            ///                                                                    8-电池放电测试 9-放电检测完成   10-托盘退盘  11-电池分选 12-分选完成     13-集装电池       14-托盘退入空托盘区等待
            /// </summary>
            public int nProcessStatus { get; set; }
            /// <summary>
            /// Covers codes 0–10; other codes keep the undefine text.
            /// </summary>
            public string GetProcessStatus_Charge()
            {
                string str = Common.Resource.Resource.undefine;
                switch (nProcessStatus)
                {
                    case 0:
                        str = Common.Resource.Resource.Nix;
                        break;
                    case 1:
                        str = Common.Resource.Resource.conveHasBatt;
                        break;
                    case 2:
                        str = Common.Resource.Resource.battScanCode;
                        break;
                    case 3:
                        str = Common.Resource.Resource.battPack;
                        break;
                    case 4:
                        str = Common.Resource.Resource.groupComple;
                        break;
                    case 5:
                        str = Common.Resource.Resource.liftPallet;
                        break;
                    case 6:
                        str = Common.Resource.Resource.trayToCharModule;
                        break;
                    case 7:
                        str = Common.Resource.Resource.theChargModulePosAbAndbwpro;
                        break;
                    case 8:
                        str = Common.Resource.Resource.battChargTest;
                        break;
                    case 9:
                        str = Common.Resource.Resource.battChargCompleted;
                        break;
                    case 10:
                        str = Common.Resource.Resource.trayshift;
                        break;
                }
                return str;
            }
            /// <summary>
            /// Covers codes 0–11 with different texts, so the same nProcessStatus reads differently
            /// through the two methods: code 1 is trayshift here but conveHasBatt in
            /// GetProcessStatus_Charge.
            /// </summary>
            public string GetProcessStatus_Discharge()
            {
                string str = Common.Resource.Resource.undefine;
                switch (nProcessStatus)
                {
                    case 0:
                        str = Common.Resource.Resource.Nix;
                        break;
                    case 1:
                        str = Common.Resource.Resource.trayshift;
                        break;
                    case 2:
                        str = Common.Resource.Resource.traytestposition;
                        break;
                    case 3:
                        str = Common.Resource.Resource.batterydistest;
                        break;
                    case 4:
                        str = Common.Resource.Resource.batterydistestcomp;
                        break;
                    case 5:
                        str = Common.Resource.Resource.belttrantray;
                        break;
                    case 6:
                        str = Common.Resource.Resource.Traytoscancode;
                        break;
                    case 7:
                        str = Common.Resource.Resource.Trayscancode;
                        break;
                    case 8:
                        str = Common.Resource.Resource.Palletscancodecom;
                        break;
                    case 9:
                        str = Common.Resource.Resource.batterysorting;
                        break;
                    case 10:
                        str = Common.Resource.Resource.batterysortingcom;
                        break;
                    case 11:
                        str = Common.Resource.Resource.Emptytrayrunn;
                        break;
                }
                return str;
            }
        }
        /// <summary>
        /// Holds one JNDcrItem per position. Comparison is done per item.
        /// </summary>
        public class PlcJNDcr : PlcBase
        {
            public void Clone(PlcJNDcr source)
            {
                ConnectStatus = source.ConnectStatus;
                // Resizes to match the source and reuses the existing items in place.
                for (int i = 0; i < source.ListStatus.Count; i++)
                {
                    if (ListStatus.Count <= i)
                    {
                        ListStatus.Add(new JNDcrItem());
                    }
                    ListStatus[i].Clone(source.ListStatus[i]);
                }
                while (ListStatus.Count > source.ListStatus.Count)
                {
                    ListStatus.RemoveAt(ListStatus.Count - 1);
                }
            }
            private Device _parent;
            public Device Parent
            {
                get { return _parent; }
            }

            public List<JNDcrItem> ListStatus
            {
                get { return _listStatus; }
                set { _listStatus = value; }
            }
            /// <summary>
            /// Declared after the property, but field initializers run before the constructor body,
            /// so ListStatus is not null on a new object.
            /// </summary>
            private List<JNDcrItem> _listStatus = new List<JNDcrItem>();
            public PlcJNDcr(Device parent)
            {
                _parent = parent;
            }
            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }
        }
        private PlcJNDcr _plcJNDcr;
        private PlcJNDcr _plcJNDcrBackup;
        public PlcJNDcr PlcJN
        {
            set
            {
                _plcJNDcr = value;
            }
            get
            {
                return _plcJNDcr;
            }
        }

        /// <summary>
        /// 备份小位机状态，不与界面交互，开始测试时首先判断通道状态是否发生变化，如果发生变化，则备份小位机状态与通道状态比较，比较小位机通过界面提示
        /// </summary>
        public PlcJNDcr PlcJNBackup
        {
            set
            {
                _plcJNDcrBackup = value;
            }
            get
            {
                return _plcJNDcrBackup;
            }
        }
        #endregion

        #region PLcWholeStatu
        /// <summary>
        /// Keeps two arrays of per-cabinet values, one for the fan and one for the blower, read and
        /// compared by index.
        /// </summary>
        public class PLCWholeStatus:PlcBase
        {
            public enum Status
            {
                undefine = 0,
                good = 1,
                bad = 2
            }
            /// <summary>
            /// Selects which array GetPlcStatus and Equal use.
            /// </summary>
            public enum type
            {
                FanState = 0,//电箱风机状态
                BlowerState = 1//高压风机状态
            }
            private Device _parent;
            /// <summary>
            /// A null source array leaves this object's array unchanged. Otherwise a new copy is
            /// made.
            /// </summary>
            public void Clone(PLCWholeStatus source)
            {
                if (source.PanStatuss != null)
                {
                    _panStatus = new int[source.PanStatuss.Count()];
                    for (int i = 0; i < _panStatus.Count(); i++)
                    {
                        _panStatus[i] = source.PanStatuss[i];

                    }
                }
                if (source.PlcBlowerStatus != null)
                {
                    _plcBlowerStatus = new int[source.PlcBlowerStatus.Count()];
                    for (int i = 0; i < _plcBlowerStatus.Count(); i++)
                    {
                        _plcBlowerStatus[i] = source.PlcBlowerStatus[i];

                    }
                }
            }
            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PLCWholeStatus plc, int index, type t)
            {
                // A type other than the two listed compares as equal.
                if (t == type.FanState)
                {
                    // A missing array, or an index past either array, counts as a change.
                    if (plc.PanStatuss == null || PanStatuss == null || index >= plc.PanStatuss.Count() || index >= PanStatuss.Count())
                    {
                        return false;
                    }
                    if (PanStatuss[index] != plc.PanStatuss[index])
                    {
                        return false;
                    }
                }
                else if (t == type.BlowerState)
                {
                    if (plc.PlcBlowerStatus == null || PlcBlowerStatus == null || index >= plc.PlcBlowerStatus.Count() || index >= PlcBlowerStatus.Count())
                    {
                        return false;
                    }
                    if (PlcBlowerStatus[index] != plc.PlcBlowerStatus[index])
                    {
                        return false;
                    }
                }
                return true;
            }
            public Device Parent
            {
                get { return _parent; }
            }
            public PLCWholeStatus(Device parent)
            {
                _parent = parent;
            }

            /// <summary>
            /// Ten entries by default. Assigning a different array changes the valid index range.
            /// </summary>
            private int[] _panStatus = new int[10];
            public int[] PanStatuss
            {
                get { return _panStatus; }
                set { _panStatus = value; }
            }

            private int[] _plcBlowerStatus = new int[10];//10个箱柜风机状态值
            public int[] PlcBlowerStatus
            {
                get { return _plcBlowerStatus; }
                set { _plcBlowerStatus = value; }
            }

            /// <summary>
            /// 获取PLC风机状态
            /// </summary>
            /// <param name="t">类型</param>
            /// <param name="sDevID"> 序号</param>
            public int GetPlcStatus(PLCWholeStatus.type t, int index)
            {
                // A missing array or an out-of-range index reads as 0.
                if (t == type.FanState)//电箱是否启动
                {
                    // Only the upper bound is checked, so index must be non-negative.
                    if (_panStatus == null || index >= _panStatus.Count())
                        return 0;
                    return _panStatus[index];
                }
                else if (t == type.BlowerState)//高压风机是否启动
                {
                    if (_plcBlowerStatus == null || index >= _plcBlowerStatus.Count())
                        return 0;
                    return _plcBlowerStatus[index];
                }
                return 0;
            }

            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (!_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }
        }
        private PLCWholeStatus _plcWholeStatus;
        public PLCWholeStatus PlcWholeStatus
        {
            get { return _plcWholeStatus; }
            set { _plcWholeStatus = value; }
        }
        private PLCWholeStatus _plcWholeStatusBackup;
        public PLCWholeStatus PlcWholeStatusBackup
        {
            get { return _plcWholeStatusBackup; }
            set { _plcWholeStatusBackup = value; }
        }
        #endregion
        #region MTW 多点传感器Plc
        /// <summary>
        /// Status kept in a dictionary keyed by fixture. Each list holds one int per signal,
        /// indexed by type.
        /// </summary>
        public class PlcStatusMTW :PlcBase
        {
            /// <summary>
            /// Alarm codes 0–13, used by GetFixAlarmTxt to pick a text.
            /// </summary>
            private enum FixErrAlarm
            {
                OK = 0, //  保留 操作无异常 操作无异常操作无异常操作无异常
                StopAlarm = 1, //    急停报警 压紧相关信号止动压紧相关信号止动压紧相关信号止动压紧相关信号止动
                PressurizedShaftAlarm = 2, //    加压轴报警  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                Pre_PressurizedShaftAlarm = 3, //预加压轴报警  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                ShelfOverTempAlarm = 4,     //层板超温报警  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                CylinderAbnormalAlarm = 5,      //气缸异常报警  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                HighBatteryAlarm = 6,       //电池超高报警  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                BatteryLRexceedAlarm = 7,       //电池左右超出报警  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                Overpressure = 8,       //压力超限  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                LowPressAlarmlarm = 9,      //加压条件不足报警  压紧相关信号止动压紧相关信号止动压紧相关信号止动
                SmokeAlarm = 10, //烟感报警    压紧相关信号止动压紧相关信号止动压紧相关信号止动压紧相关信号止动
                DevMaintaining =11,       //设备处于维修模式中  时间设置后24小时有效，维修模式自动取消时间设置后24小时有效，维修模式自动取消
                DrainSwitchAlarm = 12,   //排水槽液位开关报警    时间设置后24小时有效，维修模式自动取消时间设置后24小时有效，维修模式自动取消
                EvenTempDisconnectAlarm = 13,       //环境温度超温或断线报警    时间设置后24小时有效，维修模式自动取消时间设置后24小时有效，维修模式自动取消
            }
            
            /// <summary>
            /// May be null. IsOnline checks for that before reading the device flag.
            /// </summary>
            private Device _parent;
            /// <summary>
            /// 一层板有16个夹具
            /// </summary>
            public const int MaxPlcCount = 16;
            /// <summary>
            /// Equal returns false when the other holder's type differs, so both sides must carry
            /// the same type.
            /// </summary>
            private PlcType _plcType = PlcType.plcMTW_5;
            /// <summary>
            /// Values are list positions in order of declaration. Inserting a member shifts every
            /// later signal.
            /// </summary>
            public enum type
            {
                /// <summary>
                /// SetPerss is 0, so every member's value equals its position in this list: for
                /// example, Auto is 2 and step_req is 8.
                /// </summary>
                SetPerss = 0,   //5组信号，设定压力
                Perss,         //5组信号，实际压力        
                Auto,
                Shield,
                Smoke,
                clamp,
                material,
                FixTemp,
                step_req,
                Press1,
                ExportFinish,      //均流完成     
                /// <summary>
                /// PlcHeartBeat is position 11, one of the positions that NoJudgeSignal excludes.
                /// </summary>
                PlcHeartBeat,      //心跳信号
                FormStatus,
                CalibrationStart,  //开启校准动作
                CalibrationFinish, //校准动作完成
                PressAlarm,      //压力报警
                SetPerss2,      //5组信号，设定压力
                SetPerss3,      //5组信号，设定压力
                SetPerss4,      //5组信号，设定压力
                SetPerss5,      //5组信号，设定压力
                SetPerss6,      //5组信号，设定压力
                PlcHeartBeat2,      //心跳信号
                PlcHeartBeat3,      //心跳信号
                PlcHeartBeat4,      //心跳信号
                PlcHeartBeat5,      //心跳信号
                PlcHeartBeat6,      //心跳信号
                Press2,         //5组信号，实际压力 
                Press3,         //5组信号，实际压力 
                Press4,         //5组信号，实际压力 
                Press5,         //5组信号，实际压力 
                Press6,         //5组信号，实际压力 
                Move1,    //移动完成    
                Move2,    //移动完成 
                Move3,    //移动完成 
                Move4,    //移动完成 
                Move5,    //移动完成 
                Move6,    //移动完成 
                ExportFinish2,  //均流完成     
                ExportFinish3,  //均流完成     
                ExportFinish4,  //均流完成     
                ExportFinish5,  //均流完成     
                ExportFinish6,  //均流完成          
                FormStatus2,   //化成状态
                FormStatus3,   //化成状态
                FormStatus4,   //化成状态
                FormStatus5,   //化成状态
                FormStatus6,   //化成状态
                FanState,//层板风机状态
                FanState2,//层板风机状态
                FanState3,//层板风机状态
                FanState4,//层板风机状态
                FanState5,//层板风机状态
                FanState6,//层板风机状态
                PretestStatus,//预备工步状态
                CheckStart,//点检使能
                CheckResult,//点检是否完成
                CheckRunning,//点检是否进行中
                TempHeatingSwitch,    //加热开关
                Polarity,      //极性  /*接反为0表正常，接反为1表接反*/
                FixErrAlarm,     //夹具出现的其他报警
                Smoke1,      //烟感1
                COSmoke,      //烟感1
                AllowFeed,   //允许产出信号
                VoltCurrentCheck,   //电压电流检测正常
                FireFighting1230,          //第十二十三层火灾消防
                FireWater,          //第一至第十一层火灾消防
                /// <summary>
                /// EvnTemp1 and EvnTemp2 are excluded from Equal by NoJudgeSignal.
                /// </summary>
                EvnTemp1,//环境温度
                EvnTemp2,//环境温度
                SystemAirPressure, //系统气压
                BlowerState, //高压风机状态
                LightingStart, //聚光灯启动
                EmePowerOff, //紧急断电信号
                NeedleBedStatus,//探针台
                NeedleBedEvent1,//探针台老化柜测试请求
                NeedleBedEvent2,//探针台老化柜测试请求
                NeedleBedEvent3,//探针台老化柜测试请求
                NeedleBedEvent4,//探针台老化柜测试请求
                NeedleBedEvent5,//探针台老化柜测试请求
                NeedleBedEvent6,//探针台老化柜测试请求
                NeedleBedEvent7,//探针台老化柜测试请求
                NeedleBedEvent8,//探针台老化柜测试请求
                NeedleBedEvent9,//探针台老化柜测试请求
                TrayStatus, // 托盘到位信号
                FireSprinkler,//自动灭火
                FireSprinklerFail,//自动灭火信号未收到
                CommunicationStatus,//整柜通讯信号
                NeedleBedClose,//探针台关闭状态
                FireLevel, //火灾报警 5：1火警解除 2：1级报警3：2级报警4：3级报警5：4级报警
                VoltChange, //电压等级改变信号
                BarCodeTempAlarm, //条码温度报警值(电池设定温度的范围)
                BarCodesTempAlarm, //条码温度预警值(电池设定温度的范围)
                BarCodeSuperPresetTemp, //条码超过预设温度
                FixErrProssStop, //工装检测流程中止（需按操作按钮）
                Move1_1,//移动完成_1
                AgOrIc,// Ag  IC 信号

                VoltUpPrt,//升压保护
                entrance_guard,//开柜门信号
                FixTempChangeSuccess,//温控表修改完成
                FixPressChangeSuccess,//压力表进行修改温度后完成
                PushPullIntoPlace,//(线外推拉盖)柜内推拉状态（线外推拉盖）
                PushPullReset,//推拉盖回零位
                AirPressure,//线外推拉盖气压
                VacuumCtrlInfo,//真空控制信息
                ChlError,//通道没有接
                TrayShield,//通道屏蔽
                Chl5VErr,
                CaliStatus, //校准状态
                CaliResult, //校准结果
            }
            /// <summary>
            /// These ushort fields sit outside the dictionary, and Clone and Equal ignore them.
            /// </summary>
            private ushort _auto;
            private ushort _shield;
            private ushort _smoke;
            private ushort _clamp;
            private ushort _material;
            private ushort _fixtemp;
            private ushort _req;
            private ushort _press;

            /// <summary>
            /// 均流完成
            /// </summary>
            private ushort _exportfinish;
            /// <summary>
            /// 心跳
            /// </summary>
            private ushort _plcheartbeat;
            /// <summary>
            /// 化成状态
            /// </summary>
            private ushort _formstatus;

            /// <summary>
            /// Always starts from an empty dictionary. A null source leaves the snapshot empty, and
            /// then the connection state is not copied. nFixID is not used.
            /// </summary>
            public void Clone(PlcStatusMTW source, int nFixID)
            {
                _plcStatus = new Dictionary<int, List<int>>();

                if (source.PlcStatuss != null)
                {
                    _plcStatus = new Dictionary<int, List<int>>();
                    ConnectStatus = source.ConnectStatus;
                    // Each list is copied value by value, so the snapshot does not share lists
                    // with the live status.
                    for (int i = 0; i < source.PlcStatuss.Count(); i++)
                    {
                        List<int> temp = new List<int>();

                        for (int j = 0; j < source.PlcStatuss[i].Count(); j++)
                        {
                            temp.Add(source.PlcStatuss[i][j]);
                        }
                        
                        // Source keys are read as 0 to Count-1, so the source keys must run from 0
                        // without gaps, or the lookup throws.
                        _plcStatus.Add(i,temp);

                    }
                }
            }

            /// <summary>
            /// 比较单通道表信息是否与本次上传的信息相同
            /// </summary>
            public bool Equal(PlcStatusMTW plc, int nFixID)
            {
                try
                {
                    // Any lookup failure in this block is logged, and the comparison then reports
                    // unequal.
                    if (_plcType != plc.PlcTypee)
                    {
                        return false;
                    }
                    // An empty incoming dictionary counts as a change.
                    if (plc.PlcStatuss.Count == 0)
                    {
                        return false;
                    }
                    if (ConnectStatus != plc.ConnectStatus)
                    {
                        return false;
                    }

                    // Looking up a fixture missing from either dictionary throws, and the catch
                    // below handles it.
                    for (int i = 0; i < plc.PlcStatuss[nFixID].Count(); i++)
                    {
                        // Set points, measured pressures, heartbeats and ambient temperatures are
                        // excluded, because they change without any state change.
                        if (!NoJudgeSignal((type)i)) if (plc.PlcStatuss[nFixID][i] != PlcStatuss[nFixID][i])
                        {
                            // Example: fixture lists that differ only at position 11
                            // (PlcHeartBeat) compare equal, but a difference at position 2 (Auto)
                            // does not.
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The loop runs over the other holder's list length, so a shorter list here
                    // also throws and ends up as unequal.
                    LogFile.LogHit(ex.ToString());
                    return false;
                }
                
                return true;
            }

            /// <summary>
            /// Returns true for the 15 positions that change without a state change: SetPerss to
            /// SetPerss6, Perss, PlcHeartBeat to PlcHeartBeat6, and the two ambient temperatures.
            /// </summary>
            private bool NoJudgeSignal(type Index)
            {
                bool bReturn = false;
                switch (Index)
                {
                    case type.SetPerss:
                        bReturn = true;
                        break;
                    case type.Perss:
                        bReturn = true;
                        break;
                    case type.PlcHeartBeat:
                        bReturn = true;
                        break;
                    case type.SetPerss2:
                        bReturn = true;
                        break;
                    case type.SetPerss3:
                        bReturn = true;
                        break;
                    case type.SetPerss4:
                        bReturn = true;
                        break;
                    case type.SetPerss5:
                        bReturn = true;
                        break;
                    case type.SetPerss6:
                        bReturn = true;
                        break;
                    case type.PlcHeartBeat2:
                        bReturn = true;
                        break;
                    case type.PlcHeartBeat3:
                        bReturn = true;
                        break;
                    case type.PlcHeartBeat4:
                        bReturn = true;
                        break;
                    case type.PlcHeartBeat5:
                        bReturn = true;
                        break;
                    case type.PlcHeartBeat6:
                        bReturn = true;
                        break;
                    case type.EvnTemp1:
                        bReturn = true;
                        break;
                    case type.EvnTemp2:
                        bReturn = true;
                        break;
                    // Every other position, including Press1 to Press6, is compared.
                    default:
                        bReturn = false;
                        break;
                }

                return bReturn;
            }

            public Device Parent
            {
                get { return _parent; }
            }

            /// <summary>
            /// 确定仪器类型16还是12
            /// </summary>
            public PlcType PlcTypee
            {
                get { return _plcType; }
                set
                {
                    _plcType = value;
                }
            }

            /// <summary>
            /// 第0维度是采集点，第一个为夹具编号
            /// </summary>
            Dictionary<int, List<int>> _plcStatus = new Dictionary<int, List<int>>();

            public PlcStatusMTW(Device parent)
            {
                _parent = parent;
            }

            /// <summary>
            /// 是否状态有效
            /// </summary>
            public bool IsOnline()
            {
                if (_parent != null && !_parent.IsOnline)
                {
                    return false;
                }
                if (ConnectStatus == ConnectType.connect)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Keys are fixture indexes, and each list holds one int per type position.
            /// </summary>
            public Dictionary<int, List<int>> PlcStatuss
            {
                get { return _plcStatus; }
                set { _plcStatus = value; }
            }

            /// <summary>
            /// 获取工位POS状态
            /// </summary>
            /// <param name="t">类型</param>
            /// <param name="sDevID"> 序号</param>
            public bool GetPlcStatus(type t, UInt16 sDevID, int index)
            {
                // An empty dictionary reads as false. A missing index key throws instead.
                if (_plcStatus.Count == 0)
                {
                    return false;
                }
                // A list shorter than the type's position reads false; for example, position 50
                // against a 40-entry list.
                if ((int)t >= _plcStatus[index].Count())
                {
                    return false;
                }

                int nValue = _plcStatus[index][(int)t];

                // Any non-zero value counts as set.
                return Enable(nValue);
            }

            /// <summary>
            /// The same lookup as GetStatus, except that missing data reads 1 instead of 0.
            /// </summary>
            public int GetCheckResult(type t, UInt16 sDevID, int index)
            {
                if (_plcStatus.Count == 0)
                {
                    // When there is no data, 1 is returned rather than 0.
                    return 1;
                }
                if ((int)t >= _plcStatus[index].Count())
                {
                    return 1;
                }
                return _plcStatus[index][(int)t];
            }
            /// <summary>
            /// Any nonzero value counts as set, so a FireLevel of 2 also reads true.
            /// </summary>
            public bool Enable(int sValue)
            {
                if (sValue == 0)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// 自动信号
            /// </summary>
            public ushort Auto
            {
                get { return _auto; }
                set { _auto = value; }
            }

            /// <summary>
            /// 夹具屏蔽信号
            /// </summary>
            public ushort FixShield
            {
                get { return _shield; }
                set { _shield = value; }
            }

            /// <summary>
            /// 烟感信号
            /// </summary>
            public ushort Smoke
            {
                get { return _smoke; }
                set { _smoke = value; }
            }

            /// <summary>
            /// 夹具压紧信号
            /// </summary>
            public ushort Clamp
            {
                get { return _clamp; }
                set { _clamp = value; }
            }

            /// <summary>
            /// 通道信号信号
            /// </summary>
            public ushort Material
            {
                get { return _material; }
                set { _material = value; }
            }
 
            /// <summary>
            /// 温度信号
            /// </summary>
            public ushort FixTemp
            {
                get { return _fixtemp; }
                set { _fixtemp = value; }
            }

            /// <summary>
            /// 请求信号
            /// </summary>
            public ushort Req
            {
                get { return _req; }
                set { _req = value; }
            }

           
            /// <summary>
            /// 设定压力
            /// </summary>
            public ushort Press
            {
                get { return _press; }
                set { _press = value; }
            }

            /// <summary>
            /// 下游夹紧信号
            /// </summary>
            public ushort ExportFinish
            {
                get { return _exportfinish; }
                set { _exportfinish = value; }
            }

            /// <summary>
            /// 心跳
            /// </summary>
            public ushort PlcHeartBeat
            {
                get { return _plcheartbeat; }
                set { _plcheartbeat = value; }
            }

            /// <summary>
            /// 化成状态
            /// </summary>
            public ushort FormStatus
            {
                get { return _formstatus; }
                set { _formstatus = value; }
            }

            /// <summary>
            /// 实测压力
            /// </summary>
            public int GetPressure(type t, UInt16 sDevID, int index)
            {
                // The same lookup as GetStatus, so any position can be read, not only pressures.
                if (_plcStatus.Count == 0)
                {
                    return 0;
                }
                if ((int)t >= _plcStatus[index].Count())
                {
                    return 0;
                }
                return _plcStatus[index][(int)t];

            }
            /// <summary>
            /// Indexes 0–5 map to layers one to six. Other indexes fall back to the first layer.
            /// </summary>
            public type GetPress(int nIndex)
            {
                switch (nIndex)
                {
                    case 0:
                        return type.Press1;
                    case 1:
                        return type.Press2;
                    case 2:
                        return type.Press3;
                    case 3:
                        return type.Press4;
                    case 4:
                        return type.Press5;
                    case 5:
                        return type.Press6;
                    default:
                        return type.Press1;
                }
            }
            /// <summary>
            /// Layer 0 maps to the unnumbered FormStatus.
            /// </summary>
            public type GetFormStatus(int nIndex)
            {
                switch (nIndex)
                {
                    case 0:
                        return type.FormStatus;
                    case 1:
                        return type.FormStatus2;
                    case 2:
                        return type.FormStatus3;
                    case 3:
                        return type.FormStatus4;
                    case 4:
                        return type.FormStatus5;
                    case 5:
                        return type.FormStatus6;
                    default:
                        return type.FormStatus;
                }
            }
            /// <summary>
            /// 获取第nIndex层的移动完成状态
            /// </summary>
            public type GetMoveStatus(int nIndex)
            {
                switch (nIndex)
                {
                    case 0:
                        return type.Move1;
                    case 1:
                        return type.Move2;
                    case 2:
                        return type.Move3;
                    case 3:
                        return type.Move4;
                    case 4:
                        return type.Move5;
                    case 5:
                        return type.Move6;
                    default:
                        return type.Move1;
                }
            }
            /// <summary>
            /// 获取第nIndex层的风机状态
            /// </summary>
            public type GetFanStateStatus(int nIndex)
            {
                switch (nIndex)
                {
                    case 0:
                        return type.FanState;
                    case 1:
                        return type.FanState2;
                    case 2:
                        return type.FanState3;
                    case 3:
                        return type.FanState4;
                    case 4:
                        return type.FanState5;
                    case 5:
                        return type.FanState6;
                    default:
                        return type.FanState;
                }
            }
            /// <summary>
            /// 获取第nIndex层的均流完成状态
            /// </summary>

            public type GetFinishStatus(int nIndex)
            {
                // Layer 0 maps to the unnumbered ExportFinish.
                switch (nIndex)
                {
                    case 0:
                        return type.ExportFinish;
                    case 1:
                        return type.ExportFinish2;
                    case 2:
                        return type.ExportFinish3;
                    case 3:
                        return type.ExportFinish4;
                    case 4:
                        return type.ExportFinish5;
                    case 5:
                        return type.ExportFinish6;
                    default:
                        return type.FormStatus;
                }
            }

            /// <summary>
            /// 取得相应的plc信号
            /// </summary>
            /// <param name="t">信号名称</param>
            /// <param name="sDevID">序号</param>
            /// <returns>信号值</returns>
            public int GetStatus(type t, UInt16 sDevID, int index)
            {
                // A missing fixture key throws here, as in the other lookups of this class.
                if (_plcStatus.Count == 0)
                {
                    return 0;
                }
                if ((int)t >= _plcStatus[index].Count())
                {
                    return 0;
                }
                return _plcStatus[index][(int)t];
            }

            //报警信号
            public string GetFixAlarmTxt(int nIndex)
            {
                // Starts empty, but every case below assigns a text.
                string sTxt = string.Empty;

                // Codes 0–13 have texts. Anything else is reported as another alarm.
                switch ((FixErrAlarm)nIndex)
                {
                    case FixErrAlarm.OK:
                        sTxt = "OK";
                        break;
                    case FixErrAlarm.StopAlarm:
                        sTxt = "急停报警";
                        break;
                    case FixErrAlarm.PressurizedShaftAlarm:
                        sTxt = "加压轴报警";
                        break;
                    case FixErrAlarm.Pre_PressurizedShaftAlarm:
                        sTxt = "预加压轴报警";
                        break;
                    case FixErrAlarm.ShelfOverTempAlarm:
                        sTxt = "层板超温报警";
                        break;
                    case FixErrAlarm.CylinderAbnormalAlarm:
                        sTxt = "气缸异常报警";
                        break;
                    case FixErrAlarm.HighBatteryAlarm:
                        sTxt = "电池超高报警";
                        break;
                    case FixErrAlarm.BatteryLRexceedAlarm:
                        sTxt = "电池左右超出报警";
                        break;
                    case FixErrAlarm.Overpressure:
                        sTxt = "压力超限";
                        break;
                    case FixErrAlarm.LowPressAlarmlarm:
                        sTxt = "加压条件不足报警";
                        break;
                    case FixErrAlarm.SmokeAlarm:
                        sTxt = "烟感报警";
                        break;
                    case FixErrAlarm.DevMaintaining:
                        sTxt = "设备处于维修模式中";
                        break;
                    case FixErrAlarm.DrainSwitchAlarm:
                        sTxt = "排水槽液位开关报警";
                        break;
                    case FixErrAlarm.EvenTempDisconnectAlarm:
                        sTxt = "环境温度超温或断线报警";
                        break;
                    default:
                        // The fallback text begins with a space.
                        sTxt = " 其他报警";
                        break;
                }

                return sTxt;
            }
        }
        private PlcStatusMTW _plcStatusMTW;

        public PlcStatusMTW PlcStatusMTWs
        {
            get { return _plcStatusMTW; }
            set { _plcStatusMTW = value; }
        }

        private PlcStatusMTW _plcMTWBackup;
        public PlcStatusMTW PlcMTWBackup
        {
            get { return _plcMTWBackup; }
            set { _plcMTWBackup = value; }
        }
        #endregion
    }
}
