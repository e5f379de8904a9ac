/*
 * Defines the controller status vocabulary: a CtrlType enum for bed pressure control, a large enum
 * of status signal kinds, and static getter-only properties that each return a type[] from a
 * backing field, one list per equipment family or display layout. Two helpers serve a small block
 * of signals. Address gives the DM register name for a signal. GetPlcStatusText turns a status
 * word into localized on/off text by testing bit 0 through GetPlcStatus. Address and
 * GetPlcStatusText handle the same ten signals, and neither reads the signal-list arrays. Nothing
 * here holds state beyond the backing fields, and no call order is required.
 */
using System;


namespace Common
{
    public partial class PlcStatus
    {
        /// <summary>
        /// 压床控制类型 (Client.SendBedCtrl): high vacuum, low vacuum, positive pressure.
        /// </summary>
        public enum CtrlType
        {
            /// <summary>
            /// Members take implicit values in the order written: HighVacuum is 0, LowVacuum 1 and
            /// PressurePositive 2. If a value is cast to an integer anywhere, reordering or
            /// inserting a member changes the number that results.
            /// </summary>
            HighVacuum,
            LowVacuum,
            PressurePositive,
        }

        /// <summary>
        /// 状态信号类型: V1..V12 and DCIR1..DCIR12 are the numbered per-channel fields (901 up).
        /// </summary>
        public enum type
        {
            /// <summary>
            /// undefine is pinned to 0, so default(type), or a field of this enum that was never
            /// assigned, reads as undefine rather than as a real signal. Every member after it
            /// counts up by one: FixID is 1, ResourceName 2 and DevID 3. Address(type.undefine)
            /// falls through to an empty string.
            /// </summary>
            undefine = 0,
            FixID,
            ResourceName,
            DevID,
            PlcConnectStatus,
            LineMode,
            LineStatus,
            AgOrIc,
            OpenOrClose,
            HaveMaterial,
            Req,
            Move1,
            Auto,
            Shield,
            FixTemp,
            FormStatus,
            Move2,
            Press,
            Finish,
            SetPress,
            TestPress,
            /// <summary>
            /// Smoke, Smoke2 and Smog are three distinct members with different values. Address and
            /// GetPlcStatusText have cases only for Smog, so passing Smoke or Smoke2 to either
            /// returns an empty string.
            /// </summary>
            Smoke,
            Loction,
            AllNG,
            TempIn,
            TempOut1,
            TempOut2,
            coolComeFrom,
            putTrayStatus,
            ReqStop,
            TempAlarm,
            PressAlarm,
            AllowMove,
            Cali,
            /// <summary>
            /// Location (value 34) and the earlier Loction (value 22) are separate members. Code
            /// that tests one of them will not match the other.
            /// </summary>
            Location,
            BarcodeBind,
            TrayCode,
            BarcodeComeFrom,
            HaveMaterial2,
            Move1_2,
            FormOrCap,
            Move2_2,
            BarcodeInavlid,
            PerFinish,
            TrayIn,
            TrayLoc,
            TrayUp,
            PressSvState,
            PressLoc,
            /// <summary>
            /// type.CtrlType names this member. CtrlType written alone inside PlcStatus names the
            /// nested enum above. The two are unrelated, and this member's value is 49.
            /// </summary>
            CtrlType,
            Slight,
            LowVacuum,
            HighVacuum,
            AirPress,
            SafeDoor,
            FireTemp,
            OtherFireAlarm,
            BedErrAlarm,
            CookDoor,
            FloorID,
            FloorStatus,
            Move,
            Chl5VErr,
            FloorTemp,
            TrayReq,
            TrayInLeft,
            TrayInRight,
            TrayLocLeft,
            TrayLocRight,
            FireDoor,
            SlightLeft,
            SlightRight,
            LowVacuumLeft,
            LowVacuumRight,
            HighVacuumLeft,
            HighVacuumRight,
            TrayUpDown,
            EvnTempLeft,
            EvnTempRight,
            ErrCode,
            PlcHeartBeat,
            PlcAuto,
            AllProtected,
            SysStartStop,
            ModeChg,
            AlarmReset,
            ConnectTest,
            ConnectStatus,
            Barcode,
            TraySN,
            ProductMode,
            PowerWorking,
            ReqFormSignal,
            FormFinish,
            Smog,
            AutoCalibrationSignal,
            DevCalibrationStatus,
            FormCabinetStatus,
            OvenNum,
            CavityNum,
            LocationAddress,
            TempHeatingSwitch,
            CheckStart,
            CheckResult,
            CheckStatus,
            Polarity,
            BedStatus,
            Tray1,
            Tray2,
            Tray3,
            Tray4,
            AirPressure1,
            AirPressure2,
            AirPressure3,
            AirPressure4,
            AllColNG,
            MesFireAlarm,
            FireAlarm,
            FixOpen,
            TempDetection1,
            TempDetection2,
            TempDetection3,
            TempDetection4,
            TempDetection5,
            TempDetection6,
            TempDetection7,
            TempDetection8,
            TempDetection9,
            FanState1,
            TrayCodeRight,
            LockStatus,
            TrayRuntime,
            BlowerState1,
            FanState,
            TrayStatus,
            RolLineStatus,
            FinishedSignal,
            Abnsignal,
            JackCylStatus,
            Lpushcylstatus,
            Rpushcylstatus,
            Lgrip1CylStatus,
            Lgrip2CylStatus,
            Rgrip1CylStatus,
            Rgrip2CylStatus,
            CylSensorAlarm,
            SecDoorAlarm,
            MotFlowAlarm,
            EmeStopAlarm,
            ChargModuleStatus,
            UpProbecylStatus,
            LwProbecylStatus,
            ServoAxisAlarm,
            ProcessStatus,
            PressControl,
            COAlarm,
            CylinderValue,
            PretestStatus,
            Clipstate,
            PowerStatus,
            EmeStop,
            CellLoading,
            ModeSwitching,
            CellDischarge,
            ClipPressureChangeSignal,
            ClipPressureChangeValue,
            SendProcessRequest,
            ElectricClipisMaterial,
            WorkStatus,
            Smoke2,
            GratingStatus,
            ValveFailure,
            ValveSwitch,
            ElectricBox,
            FirstReport,
            Req1,
            Req2,
            Suspension,
            PowerCabinetWorkInstructions,
            CellInfo,
            TheTestIsCompleted_2,
            TheTestIsCompleted_3,
            TheTestIsCompleted_4,
            RemoveSignals_2,
            RemovedSignal_3,
            RemoveSignal_4,
            ChargingModuleTestingState_2,
            ChargingModuleTestingState_3,
            ChargingModuleTestingState_4,
            FixStatus,
            FormErr,
            BedpressClose,
            TrayInPlace3,
            TrayInPlace4,
            PressInPlace,
            DrawBackInPlace,
            Ch1BarNo,
            Ch2BarNo,
            Ch3BarNo,
            Ch4BarNo,
            TheTestStops,
            TestPause,
            IntoState,
            AbnormalTest,
            ProcessStepRecipeSelection,
            BatteriesCodeUploaded,
            PowerHasBeenReadInto,
            Ch5BarNo,
            Ch6BarNo,
            Ch7BarNo,
            Ch8BarNo,
            ReqPause,
            LayerShield,
            ChlErr,
            ChlLineCkeck,
            LibraryState,
            NoAllowFeed,
            FixAlarm,
            VoltAutoCheck,
            ScanCodeReq,
            ScanCodeResult,
            TrayType,
            AlarmStatus,
            RetestReq,
            SmokeParticles,
            SmokeSensitiveConcentration,
            entrance_guard,
            FixTempCtrlAlarm,
            FixTempChangeSuccess,
            FixPressChangeSuccess,
            BindFinish,
            PauseFinish,
            PolarityErr,
            ManualFire,
            SystemAirPressure,
            BlowerState,
            LightingStart,
            EmePowerOff,
            NeedleBedStatus,
            FireSprinkler,
            FireSprinklerFail,
            CommunicationStatus,
            NeedleBedClose,
            FireLevel,
            VoltChange,
            BarCodeTempAlarm,
            BarCodesTempAlarm,
            BarCodeSuperPresetTemp,
            NeedleBedFireAlarm,
            LibraryTemp1,
            LibraryTemp2,
            OnOffTest,
            NegaPressCali,
            FixErrProssStop,
            NeedleBedEvevt1,
            NeedleBedEvevt2,
            NeedleBedEvevt3,
            NeedleBedEvevt4,
            NeedleBedEvevt5,
            NeedleBedEvevt6,
            NeedleBedEvevt7,
            NeedleBedEvevt8,
            NeedleBedEvevt9,
            VoltUpPrt,
            GetBarcodeStatus,
            ReqClose,
            Unit,
            ChlStatus,
            PushPullIntoPlace,
            PushPullReset,
            VacuumCtrlInfo,
            CaliResult,
            TrayErrProssStop,
            ExtremeTemp,
            ExtremeDCIR,
            DiscreteDCIR,
            SumVolt,
            FanState2,
            FanState3,
            FanState4,
            FanState5,
            FanState6,
            FanState7,
            FanState8,
            FanState9,
            FanState10,
            BlowerState2,
            BlowerState3,
            BlowerState4,
            BlowerState5,
            BlowerState6,
            BlowerState7,
            BlowerState8,
            BlowerState9,
            /// <summary>
            /// BlowerState10 is the last implicitly numbered member, with value 294, its position
            /// counted from undefine at 0. Inserting a member anywhere above it shifts every later
            /// implicit value by one. Any integer form of those members stored or sent elsewhere
            /// would then map to a different name.
            /// </summary>
            BlowerState10,
            /// <summary>
            /// V1 restarts numbering at 901, so V1..V12 are 901..912 whatever is added above. The
            /// implicit range can grow by 606 more members, up to 900, before it reaches 901. Past
            /// that point two names would share a value, which C# accepts without any error.
            /// </summary>
            V1 = 901,
            V2,
            V3,
            V4,
            V5,
            V6,
            V7,
            V8,
            V9,
            V10,
            V11,
            V12,
            /// <summary>
            /// DCIR1 has no explicit value, so it is 913, one past V12. A member inserted between
            /// V12 and DCIR1 would shift all twelve DCIR values by one.
            /// </summary>
            DCIR1,
            DCIR2,
            DCIR3,
            DCIR4,
            DCIR5,
            DCIR6,
            DCIR7,
            DCIR8,
            DCIR9,
            DCIR10,
            DCIR11,
            /// <summary>
            /// For channel n, V(n) equals 900 + n and DCIR(n) equals 912 + n. For example, V5 is
            /// 905, DCIR5 is 917, and this last member is 924.
            /// </summary>
            DCIR12
        }

        /// <summary>
        /// Each of these properties hands back the shared static array itself, not a copy, so every
        /// caller sees the same instance. Writing into an element or reordering it through one
        /// property changes the list for every later reader, so callers must treat these arrays as
        /// read-only.
        /// </summary>
        public static type[] SpecialTreatment
        {
            // The getter adds no null or length check and returns whatever _specialTreatment
            // holds. With no setter, the array reference cannot be replaced from outside the
            // class.
            get { return _specialTreatment; }
        }

        /// <summary>
        /// NeedTreatment reads its own field, _needTreatment, not the one behind SpecialTreatment.
        /// Code that tests membership must use the property it means.
        /// </summary>
        public static type[] NeedTreatment
        {
            get { return _needTreatment; }
        }

        /// <summary>
        /// Many device families below have a pair of lists, an All… property and a Merge… property,
        /// such as AllMiniCellStatus and MergeMiniCellStatus. Each getter reads its own field.
        /// Editing the contents of one array leaves the other untouched unless both fields hold the
        /// same array.
        /// </summary>
        public static type[] MergeAutoLineStatus
        {
            get { return _MergeAutoLineStatus; }
        }

        /// <summary>
        /// The FTW suffix selects a different field, _MergeAutoLineStatusFTW, from the
        /// _MergeAutoLineStatus read just above.
        /// </summary>
        public static type[] MergeAutoLineStatusFTW
        {
            get { return _MergeAutoLineStatusFTW; }
        }

        public static type[] AllMiniCellStatus
        {
            get { return _allMiniCellStatus; }
        }

        public static type[] MergeMiniCellStatus
        {
            get { return _MergeMiniCellStatus; }
        }

        public static type[] All10PPMStatus
        {
            get { return _all10PPMStatus; }
        }

        /// <summary>
        /// The Display10PPM… properties (Form, Cap, Soc, Dcr, DcrSoc, DcrSocAuto, DcrSocAutoSub)
        /// read fields that keep an upper-case Display prefix. Most All… properties read fields
        /// that start with a lower-case all. Use the exact spelling when searching for a backing
        /// field.
        /// </summary>
        public static type[] Display10PPMFormStatus
        { 
            get {return _Display10PPMFormStatus;}
        }

        public static type[] AllM2AuStatus
        {
            get { return _allM2AuStatus; }
        }

        public static type[] MergeSZHXStatus
        {
            get { return _MergeSZHXStatus; }
        }

        public static type[] Display10PPMCapStatus
        {
            get { return _Display10PPMCapStatus; }
        }

        public static type[] Display10PPMSocStatus
        {
            get { return _Display10PPMSocStatus; }
        }

        public static type[] Display10PPMDcrStatus
        {
            get { return _Display10PPMDcrStatus; }
        }

        public static type[] Display10PPMDcrSocStatus
        {
            get { return _Display10PPMDcrSocStatus; }
        }

        public static type[] Display10PPMDcrSocAutoStatus
        {
            get { return _Display10PPMDcrSocAutoStatus; }
        }

        public static type[] Display10PPMDcrSocAutoSubStatus
        {
            get { return _Display10PPMDcrSocAutoSubStatus; }
        }

        public static type[] M2AuFormStatus
        {
            get { return _M2AuFormStatus; }
        }

        public static type[] XPFormStatus
        {
            get { return _XPFormStatus; }
        }

        public static type[] M2AuCapStatus
        {
            get { return _M2AuCapStatus; }
        }

        public static type[] M2AuDcrStatus
        {
            get { return _M2AuDcrStatus; }
        }

        /// <summary>
        /// PriralorDcr8ChStatus and PriralorDcr256chStatus have no All prefix. Each reads a field
        /// named like the property with a leading underscore, and each has a Merge… partner.
        /// </summary>
        public static type[] PriralorDcr8ChStatus
        {
            get { return _PriralorDcr8ChStatus; }
        }

        public static type[] MergePriralorDcr8ChStatus
        {
            get { return _MergePriralorDcr8ChStatus; }
        }

        public static type[] All6_1Status
        {
            get { return _all6_1Status; }
        }

        /// <summary>
        /// Unlike the Display10PPM… group, Display6_1Status and DisplayPxQaStatus read fields
        /// spelled with a lower-case display prefix.
        /// </summary>
        public static type[] Display6_1Status
        {
            get { return _display6_1Status; }
        }

        public static type[] DisplayPxQaStatus
        {
            get { return _displayPxQaStatus; }
        }

        public static type[] AllN2Status
        {
            get { return _allN2Status; }
        }

        public static type[] MergeN2Status
        {
            get { return _MergeN2Status; }
        }

        public static type[] AllQHAutoFormStatus
        {
            get { return _allQHAutoFormStatus; }
        }

        public static type[] MergeQHAutoFormStatus
        {
            get { return _MergeQHAutoFormStatus; }
        }

        public static type[] AllQHAutoCapStatus
        {
            get { return _allQHAutoCapStatus; }
        }

        public static type[] MergeQHAutoCapStatus
        {
            get { return _MergeQHAutoCapStatus; }
        }

        public static type[] AllQH_Manual_Cap
        {
            get { return _allQH_Manual_Cap; }
        }

        public static type[] MergeQH_Manual_Cap
        {
            get { return _MergeQH_Manual_Cap; }
        }

        public static type[] AllShortingStatus
        {
            get { return _allShortingStatus; }
        }

        public static type[] AllShortingTFEStatus
        {
            get { return _allShortingTFEStatus; }
        }

        public static type[] MergeShortingTFEStatus
        {
            get { return _MergeShortingTFEStatus; }
        }

        public static type[] AllC2_generalStatus
        {
            get { return _allC2_generalStatus; }
        }

        public static type[] MergeC2_generalStatus
        {
            get { return _MergeC2_generalStatus; }
        }

        /// <summary>
        /// The 3PT family has separate Form and Cap All… lists but only one Merge3PTStatus
        /// property, declared a few lines below.
        /// </summary>
        public static type[] All3PTFormStatus
        {
            get { return _all3PTFormStatus; }
        }

        public static type[] All3PTCapStatus
        {
            get { return _all3PTCapStatus; }
        }

        public static type[] Merge3PTStatus
        {
            get { return _Merge3PTStatus; }
        }

        public static type[] AllStfStatus
        {
            get { return _allStfStatus; }
        }

        public static type[] AllFtwStatus
        {
            get { return _allFtwStatus; }
        }

        public static type[] AllFtwCapStatus
        {
            get { return _allFtwCapStatus; }
        }

        public static type[] AllFtwSOCStatus
        {
            get { return _allFtwSOCStatus; }
        }

        public static type[] AllTSC132Status
        {
            get { return _allTSC132Status; }
        }

        public static type[] AllTSC432Status
        {
            get { return _allTSC432Status; }
        }

        public static type[] AllKBStatus
        {
            get { return _allKBStatus; }
        }

        public static type[] MergeKBStatus
        {
            get { return _MergeKBStatus; }
        }

        public static type[] AllWXStatus
        {
            get { return _allWXStatus; }
        }

        public static type[] PriralorDcr256chStatus
        {
            get { return _PriralorDcr256chStatus; }
        }

        public static type[] MergePriralorDcr256chStatus
        {
            get { return _MergePriralorDcr256chStatus; }
        }

        public static type[] AllWxDcirStatus
        {
            get { return _allWxDcirStatus; }
        }

        public static type[] AllWxDcir_1CHStatus
        {
            get { return _allWxDcir_1CHStatus; }
        }

        public static type[] AllJNDCRStatus
        {
            get { return _allJNDCRStatus; }
        }

        public static type[] MergeJNDCRStatus
        {
            get { return _MergeJNDCRStatus; }
        }

        public static type[] AllXJTNStatus
        {
            get { return _allXJTNStatus; }
        }

        public static type[] MergeXJTNStatus
        {
            get { return _MergeXJTNStatus; }
        }

        public static type[] AllJQDcirStatus
        {
            get { return _allJQDcirStatus; }
        }

        public static type[] MergeJQDcirStatus
        {
            get { return _MergeJQDcirStatus; }
        }

        public static type[] WholeStatus
        {
            get { return _WholeStatus; }
        }

        /// <summary>
        /// WholeBlowerStatus reads a field separate from the one behind WholeStatus, so the two
        /// lists can be edited independently.
        /// </summary>
        public static type[] WholeBlowerStatus
        {
            get { return _WholeBlowerStatus; }
        }

        public static type[] AllShortingMAUTOStatus
        {
            get { return _allShortingMAUTOStatus; }
        }

        public static type[] MergeShortingMAUTOStatus
        {
            get { return _MergeShortingMAUTOStatus; }
        }

        public static type[] AllL52FromStatus
        { 
            get { return _allL52FromStatus; }
        }

        public static type[] MergeL52FromStatus
        { 
            get { return _MergeL52FromStatus; }
        }

        public static type[] AllL52CapStatus
        {
            get { return _allL52CapStatus; }
        }

        public static type[] MergeL52CapStatus
        {
            get { return _MergeL52CapStatus; }
        }

        public static type[] AllPIEF2_6_MESStatus
        {
            get { return _allPIEF2_6_MESStatus; }
        }

        public static type[] AllHZHP144Status
        {
            get { return _allHZHP144Status; }
        }

        public static type[] AllPIEF_112Status
        {
            get { return _allPIEF_112Status; }
        }

        public static type[] AllPIEF128Status
        {
            get { return _allPIEF128Status; }
        }

        public static type[] AllMLStatus
        {
            get { return _allMLStatus; }
        }

        public static type[] AllXWD112Status
        {
            get { return _allXWD112Status; }
        }

        public static type[] AllDALRONO256Status
        {
            get { return _allDALRONO256Status; }
        }

        public static type[] AllC2FormStatus
        {
            get { return _allC2FormStatus; }
        }

        public static type[] MergeC2FormStatus
        {
            get { return _MergeC2FormStatus; }
        }

        public static type[] AllC2CapStatus
        {
            get { return _allC2CapStatus; }
        }

        public static type[] MergeC2CapStatus
        {
            get { return _MergeC2CapStatus; }
        }

        public static type[] All_BRANEMEX_Status
        {
            get { return _all_BRANEMEX_Status; }
        }

        public static type[] Merge_BRANEMEX_Status
        {
            get { return _Merge_BRANEMEX_Status; }
        }

        public static type[] AllAHLSSoftStatus
        {
            get { return _allAHLSSoftStatus; }
        }

        public static type[] MergeAHLSSoftStatus
        {
            get { return _MergeAHLSSoftStatus; }
        }

        /// <summary>
        /// The AHLS Shell family has Form and Cap All… lists sharing one MergeAHLSStatus. The AHLS
        /// Soft family above has its own All/Merge pair.
        /// </summary>
        public static type[] AllAHLSShellFormStatus
        {
            get { return _allAHLSShellFormStatus; }
        }

        public static type[] AllAHLSShellCapStatus
        {
            get { return _allAHLSShellCapStatus; }
        }

        public static type[] MergeAHLSStatus
        {
            get { return _MergeAHLSStatus; }
        }

        public static type[] AllplcLyjgStatus
        {
            get { return _allplcLyjgStatus; }
        }

        public static type[] AllMiniCellPlusStatus
        {
            get { return _allMiniCellPlusStatus; }
        }

        public static type[] MergeMiniCellPlusStatus
        {
            get { return _MergeMiniCellPlusStatus; }
        }

        public static type[] AllM2AUPlusStatus
        { 
            get { return _allM2AUPlusStatus; }
        }

        public static type[] AllHX4_DCRStatus
        {
            get { return _allHX4_DCRStatus; }
        }

        /// <summary>
        /// MergeCC1200Status comes before its AllCC1200_Status partner. The All… name has an
        /// underscore before Status and the Merge… name does not, so match the spelling exactly.
        /// </summary>
        public static type[] MergeCC1200Status
        {
            get { return _MergeCC1200Status; }
        }

        public static type[] AllCC1200_Status
        {
            get { return _allCC1200_Status; }
        }

        public static type[] AllM6R_Status
        {
            get { return _allM6R_Status; }
        }

        public static type[] MergeM6RStatus
        {
            get { return _MergeM6RStatus; }
        }

        public static type[] AllplcGZgyyStatus
        {
            get { return _allplcGZgyyStatus; }
        }

        public static type[] AllMTW_5_10_Status
        {
            get { return _allMTW_5_10_Status; }
        }

        public static type[] AllMinicellMTWStatus
        {
            get { return _allMinicellMTWStatus; }
        }

        public static type[] MergeMinicellMTWStatus
        {
            get { return _MergeMinicellMTWStatus; }
        }

        public static type[] AllATMHShellStatus
        {
            get { return _allATMHShellStatus; }
        }

        public static type[] All3PT_SomeGarvimexStatus
        {
            get { return _all3PT_SomeGarvimexStatus; }
        }

        public static type[] Merge3PT_SomeGarvimexStatus
        {
            get { return _Merge3PT_SomeGarvimexStatus; }
        }

        public static type[] AllPriralor_SHStatus
        {
            get { return _allPriralor_SHStatus; }
        }

        public static type[] AllGLST_DCIRStatus
        {
            get { return _allGLST_DCIRStatus; }
        }

        /// <summary>
        /// Maps a status signal to the controller data-memory register it is read from. The handled
        /// signals sit at even addresses from DM700 to DM718, two words apart. HaveMaterial takes
        /// the last slot, DM718, after FixTemp at DM716.
        /// </summary>
        public static string Address(type t)
        {
            // Starting from an empty string means any type without a case below yields "" instead
            // of throwing. Callers must check for an empty result before using it as a register
            // address.
            string str = string.Empty;
            // Keep this switch in step with the one in GetPlcStatusText. A type added to one and
            // not the other either gets an empty address or gets no text.
            switch (t)
            {
                // Example: Address(type.Req) gives "DM702". Address(type.V1), Address(type.DCIR1),
                // or any other member without a case falls through to the empty string.
                case type.Auto: str = "DM700"; break;
                case type.HaveMaterial: str = "DM718"; break;
                case type.Req: str = "DM702"; break;
                case type.ReqStop: str = "DM704"; break;
                case type.ReqPause: str = "DM706"; break;
                case type.IntoState: str = "DM708"; break;
                case type.Finish: str = "DM710"; break;
                case type.AbnormalTest: str = "DM712"; break;
                case type.Smog: str = "DM714"; break;
                case type.FixTemp: str = "DM716"; break;
            }
            return str;
        }

        /// <summary>
        /// Tests one bit of a 16-bit status word read from the controller. nIndex counts from the
        /// least significant bit, so 0 is the lowest bit and 15 is the top bit. For example, with
        /// nValue 5 (binary 101), index 0 and index 2 return true and index 1 returns false.
        /// </summary>
        public static bool GetPlcStatus(Int16 nValue, int nIndex = 0)
        {
            // A negative nIndex passes the < 16 test. C# masks an int shift count to its low five
            // bits, so nIndex -1 shifts by 31. That call returns true exactly when nValue is
            // negative.
            try
            {
                // Any index of 16 or more returns false rather than reading past the 16 bits of
                // the word. Shifting the sign-extended value right by 15 still isolates bit 15, so
                // a negative nValue reports that bit as set.
                if (nIndex < 16 && ((nValue >> nIndex) & 1) == 1)
                {
                    return true;
                }
                // Example: nValue -32768 has only bit 15 set. Index 15 returns true because the
                // shifted value is all ones, and index 14 returns false.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false, so a failed read looks the same
                // as a cleared bit to the caller.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Turns one status word into display text for the given signal. The texts come from the
        /// generated Resource class, so they follow the localized resource tables.
        /// </summary>
        public static string GetPlcStatusText(type plcType, Int16 nValue)
        {
            // str is declared before the try so the return inside the try and the return in the
            // catch share the same variable.
            string str = string.Empty;
            try
            {
                // Every signal reads only bit 0 of the word. Any non-zero value whose lowest bit
                // is clear, such as 2, shows the "off" text.
                switch (plcType)
                {
                    // In each case the first resource is the text for a set bit and the second is
                    // the text for a cleared bit. Swapping the pair inverts what the display shows
                    // for that signal.
                    case type.Auto: str = GetPlcStatus(nValue, 0) ? Resource.Resource.Automatic : Resource.Resource.Manual; break;
                    // Example: HaveMaterial with nValue 3 (binary 11) or -1 has bit 0 set and
                    // shows Materials. With nValue 0 it shows NoMaterial.
                    case type.HaveMaterial: str = GetPlcStatus(nValue, 0) ? Resource.Resource.Materials : Resource.Resource.NoMaterial; break;
                    // Req, ReqStop, Finish, Smog and FixTemp use numbered network message
                    // resources in consecutive pairs, with the set-bit text first: 2/3, 21/22,
                    // 13/14, 23/24 and 9/10.
                    case type.Req: str = GetPlcStatus(nValue, 0) ? Resource.Resource.NetWorkMsg0Send2 : Resource.Resource.NetWorkMsg0Send3; break;
                    case type.ReqStop: str = GetPlcStatus(nValue, 0) ? Resource.Resource.NetWorkMsg0Send21 : Resource.Resource.NetWorkMsg0Send22; break;
                    case type.ReqPause: str = GetPlcStatus(nValue, 0) ? Resource.Resource.HavePause : Resource.Resource.NoSuspension; break;
                    case type.IntoState: str = GetPlcStatus(nValue, 0) ? Resource.Resource.BeingFormation : Resource.Resource.NotInTheFormation; break;
                    case type.Finish: str = GetPlcStatus(nValue, 0) ? Resource.Resource.NetWorkMsg0Send13 : Resource.Resource.NetWorkMsg0Send14; break;
                    case type.AbnormalTest: str = GetPlcStatus(nValue, 0) ? Resource.Resource.Abnormal : Resource.Resource.Normal; break;
                    case type.Smog: str = GetPlcStatus(nValue, 0) ? Resource.Resource.NetWorkMsg0Send23 : Resource.Resource.NetWorkMsg0Send24; break;
                    case type.FixTemp: str = GetPlcStatus(nValue, 0) ? Resource.Resource.NetWorkMsg0Send9 : Resource.Resource.NetWorkMsg0Send10; break;
                }
                // A type with no case here returns an empty string. Callers get blank text rather
                // than an error for such a type.
                return str;
            }
            catch (Exception ex)
            {
                // If a resource lookup throws, str has not been assigned yet and the method
                // returns an empty string after logging.
                LogFile.LogErr(ex.ToString());
                return str;
            }
        }

        /// <summary>
        /// The signal-list properties continue after the helper methods in the same getter-only
        /// shape. Nothing in Address, GetPlcStatus or GetPlcStatusText reads them.
        /// </summary>
        public static type[] AllT_Cell_Status
        {
            get { return _allT_Cell_Status; }
        }

        public static type[] All_ABT_Status
        {
            get { return _all_ABT_Status; }
        }

        public static type[] MergeMinicellABTStatus
        {
            get { return _MergeMinicellABTStatus; }
        }

        /// <summary>
        /// All10PPM_Reform_Status reads a field separate from the one behind All10PPMStatus, so
        /// each list can be changed independently.
        /// </summary>
        public static type[] All10PPM_Reform_Status
        {
            get { return _all10PPM_Reform_Status; }
        }

        public static type[] AllDALRONO_SCM197_Status
        {
            get { return _allDALRONO_SCM197_Status; }
        }

        public static type[] AllDALRONO_Shorting_Status
        {
            get { return _allDALRONO_Shorting_Status; }
        }

        public static type[] AllDRALARA_DCIR_Status
        {
            get { return _allDRALARA_DCIR_Status; }
        }

        public static type[] AllHZSX_Status
        { 
            get { return _allHZSX_Status; }
        }

        public static type[] AllHZSX80_Status
        {
            get { return _allHZSX80_Status; }
        }

        public static type[] MergeHZSX80Status
        {
            get { return _MergeHZSX80Status; }
        }

        /// <summary>
        /// All3PTPlusStatus reads _All3PTPlusStatus, the only All… backing field in this class
        /// spelled with an upper-case A. Search with that spelling.
        /// </summary>
        public static type[] All3PTPlusStatus
        {
            get { return _All3PTPlusStatus; }
        }

        public static type[] Merge3PTPlusStatus
        {
            get { return _Merge3PTPlusStatus; }
        }

        public static type[] AllXNZD_DCIRStatus
        {
            get { return _allXNZD_DCIRStatus; }
        }

        public static type[] MergeXNZD_DCIRStatus
        {
            get { return _MergeXNZD_DCIRStatus; }
        }

        public static type[] AllDGSJ_DCIRStatus
        {
            get { return _allDGSJ_DCIRStatus; }
        }

        public static type[] AllPRIVATOR_FormStatus
        {
            get { return _allPRIVATOR_FormStatus; }
        }

        /// <summary>
        /// AllPRIVATOR_AutoStatus and AllPRIVATOR_FormStatus read two different fields and have no
        /// Merge… partner here.
        /// </summary>
        public static type[] AllPRIVATOR_AutoStatus
        {
            get { return _allPRIVATOR_AutoStatus; }
        }

        public static type[] AllLW112_MES_AutoStatus
        {
            get { return _allLW112_MES_AutoStatus; }
        }

        public static type[] AllMinicellACTStatus
        {
            get { return _allMinicellACTStatus; }
        }

        public static type[] MergeMinicellACTStatus
        {
            get { return _MergeMinicellACTStatus; }
        }

        public static type[] MergeCC2PTOStatus
        {
            get { return _MergeCC2PTOStatus; }
        }

        public static type[] AllCC2PTO_Status
        {
            get { return _allCC2PTO_Status; }
        }

        public static type[] AllDRALARA_DCIR_S7Status
        {
            get { return _allDRALARA_DCIR_S7Status; }
        }

        public static type[] AllDRALARA_ManualStatus
        {
            get { return _allDRALARA_ManualStatus; }
        }

        /// <summary>
        /// The two MergeDRALARA_ManualStatus… properties differ only in the order of the words in
        /// their suffix. They read different fields, so choose by exact name.
        /// </summary>
        public static type[] MergeDRALARA_ManualStatusOneFixSomeGarvimex
        {
            get { return _MergeDRALARA_ManualStatusOneFixSomeGarvimex; }
        }

        public static type[] MergeDRALARA_ManualStatusOneGarvimexSomeFix
        {
            get { return _MergeDRALARA_ManualStatusOneGarvimexSomeFix; }
        }

        public static type[] AllCC2_EGLStatus
        {
            get { return _allCC2_EGLStatus; }
        }

        /// <summary>
        /// MergeCC2_EGLStatus pairs with AllCC2_EGLStatus just above, and each reads its own field.
        /// A new list added after it follows the same pattern: a static getter that returns a
        /// type[] field.
        /// </summary>
        public static type[] MergeCC2_EGLStatus
        {
            get { return _MergeCC2_EGLStatus; }
        }
    }
}
