/*
 * Defines shared numeric codes for channel state, test steps, end conditions, jump targets, resume
 * modes, control commands, PLC actions and data channels, plus a minimal message contract. Many
 * members take explicit values, while others count on from the member before them, and several
 * names alias an existing value. Inserting a member ahead of an implicitly numbered one therefore
 * shifts that member's value.
 */
namespace SELNEVEX
{
    /// <summary>
    /// This shares its name with BTSCS.ProtoInterface but carries no device or unit fields. The two
    /// are unrelated types, so implementing one does not satisfy the other.
    /// </summary>
    public interface ProtoInterface
    {
        int SerializedSize { get; }
        
        void WriteTo(System.IO.Stream output);
    }

    public enum TChargeState
    {
        /// <summary>
        /// csSim here and cvsSim in the next enum both use 3.
        /// </summary>
        csIdle = 0, csCharge = 1, csDcharge = 2, csSim = 3
    };

    public enum TCCCVState
    {
        cvsIdle = 0, cvsCC = 1, cvsCV = 2, cvsSim = 3
    };

    public enum TChStatus
    {
        /// <summary>
        /// esPauseReserve has no explicit value, so it takes 7, one past esLight.
        /// </summary>
        esIdle = 0, esTesting = 1, esStop = 2, esPause = 3, esProtected = 4, esReadyRun = 5, esLight = 6, esPauseReserve
    };

    public enum TStepType
    {
        stNoneStep = 0, stCCC = 1, stCCD = 2, stCVC = 3, stREST = 4, stCYCLE = 5, stEND = 6,
        /// <summary>
        /// Values 11, 12, 14 and 15 are unassigned. stCVD takes 19 after stPCCCVC, and the next
        /// line continues up to stCRCVC at 29.
        /// </summary>
        stCCCVC = 7, stCPD = 8, stCPC = 9, stCRD = 10, stPAUSE = 13, stPULSE = 16, stSim = 17, stPCCCVC = 18, stCVD,
        stCCCVD, stCtrl, stOCV, stSubStep, stFollow, stSlope, stCPCVD, stCPCVC, stCRCVD, stCRCVC
    }

    public enum TCndType
    {
        ctUndefine = 0, ctVolt = 1, ctCurr = 2, ctTime = 3, ctMainTemp = 4,
        ctCap = 5, ctEng = 6, ctIr = 7, ctPow = 8, ctDelayTime = 9,
        /// <summary>
        /// Codes 12 to 21 are unassigned, so ctExpression jumps to 22.
        /// </summary>
        ctEvnTemp = 10, ctAuxTemp = 11, ctExpression = 22,
        ctSet = 23,ctCndFile = 24,ctArray = 25, 
        ctAirpress = 26,ctPress = 27,ctGARRAVEX = 28,ctAuxVolt = 29,ctFixTempRange = 30,
        ctHumidity = 31,ctFixTemp = 32,ctModeOpenClose = 33,ctPolarStatus = 34,ctSMBUS = 35,	
        ctThickness =36,	ctOcvAcrTestStatus=37,	ctFlow = 38,	ctOcvAcrTestStatus2 = 39, ctSMBUSEx = 40,
		ctWater = 41, ctPressureSensor =42, ctVacuumN2Value = 43, ctTempBoxStatus = 44,
        ctPressureBar = 45, ctTempIn = 46, ctTempOut = 47, ctVoltRate=48, ctTempRate=49,
		ctEnvPara = 50, ctTriggerBMSSignal=51, ctMulPressN=52, ctUpCast=53, ctSumAH=54, ctSumWH=55
    };

    public enum TCndOperator
    {
        coNone = 0, coEqual = 1, coUnequal = 2, CoGreater = 3, coGreaterOrEqual = 4, coLess = 5, coLessOrEqual = 6,
        /// <summary>
        /// These aliases reuse 4 and 6, and converting those values back to text may give any of
        /// the names that share the value.
        /// </summary>
        GreaterThanOrEqualTo = coGreaterOrEqual, CND_OPER_GREATER_EQUAL_THAN = coGreaterOrEqual,
        LessThanOrEqualTo = coLessOrEqual, CND_OPER_LESS_EQUAL = coLessOrEqual
    };

    public enum TCndJumpLine
    {
        /// <summary>
        /// Apart from cjlUndefine, each code counts down by one from 0xFFFF, the top of the 16-bit
        /// range, ending at 0xFFF1 for cjlCloseWaterCooler.
        /// </summary>
        cjlUndefine = 0, cjlFinish = 0xFFFF, cjlProtect = 0xFFFE, cjlStop = 0xFFFD, cjlPause = 0xFFFC, cjlAnd = 0xFFFB,
        cjlRecord = 0xFFFA, cjlVacuum = 0xFFF9, cjlDrainageVacuum = 0xFFF8, cjlFormation = 0xFFF7, cjlNextStep = 0xFFF6,
        cjlN2Group = 0xFFF5, cjlGroup10PPM = 0xFFF4, cjlMainGarvimexPowerOff = 0xFFF3, cjlOpenWaterCooler = 0xFFF2, cjlCloseWaterCooler = 0xFFF1
    }

    public enum TCndFuncType
    {
        cftUndefine = 0, cftSin = 1, cftCos = 2, cftTan = 3, cftAtan2 = 4, cftSqrt = 5, cftPow = 6, cftAbs = 7, cftFabs = 8,
        cftFrand = 9, cftFloor = 10, cftCeil = 11, cftRound = 12, cftContRise = 13, cftContFall = 14
    }

    public enum TResumType
    {
        /// <summary>
        /// These take 0 to 6, which leaves 7 upward for the names that follow, so RESUM_END_NOSTATE
        /// is 9.
        /// </summary>
        trtNormalContinue = 0, trtMoveContinue, trtResetContinue, trtMoveNotContinue, trtResetNotContinue, trtHistoryContinue, trtUpgradeContinue,
        // 调用处使用的值, 无出处 (推测): 接续后恢复原状态 / 停止 (同 PacketSpecialContinue 的 7、8), 接续后不设状态
        STATUS_STILL, STATUS_STOP, RESUM_END_NOSTATE
    }

    public enum TFollowMsgUnit
    {
        tfmuUndefine = 0,
        /// <summary>
        /// Units start at 1 and run in groups of current, power and voltage, so tfmuMV is 10.
        /// </summary>
        tfmuKA, tfmuA, tfmuMA, tfmuUA,
        tfmuKW, tfmuW, tfmuMW,
        tfmuKV, tfmuV, tfmuMV
    }

    public enum TMoveType
    {
        tmtNormalMove = 0, tmtUpgradeMove
    }

    public enum TFileType
    {
        tftUndefine = 0, tftSim = 1, tftZaldemexUpgrade = 2, tftSMBusZaldemexUpgrade = 3
    }

    public enum TProtoZALDEMEXType
    {
        txtUndefine = 0,
        txtCalcKit = 25,
        /// <summary>
        /// Milavia485 is an alias for 25, not a separate code.
        /// </summary>
        Milavia485 = txtCalcKit
    }

    public enum TGetUpgradeFileType
    {
        /// <summary>
        /// Neither member has a value, so tguftUndefine is 0 and tguftDeviceFile is 1.
        /// </summary>
        tguftUndefine, tguftDeviceFile
    }

    public enum TCtrlType
    {
        /// <summary>
        /// Only tctUndefine has an explicit value; the rest count up, which gives tctVoc 22 and
        /// tctEnvironment 25 on the next line.
        /// </summary>
        tctUndefine = 0, tctWait, tctVacuum, tctRelease, tctPress, tctTemp, tctTempPress, tctModeOpenClose, tctPolarStatus,
        tctHumidity, tctThickness, tctCanDataFrame, tctOcvAcr, tctPressF, tctBmsDataFrame, tctTempHeatingSwitch, tctLiquidCoolingFlow, tctVacuumF, tctReleaseF, tctTempF, tctTempPressFloat, tctHumidityFloat, tctVoc,
		tctPressureSensorCtrl,tctVacuumN2Trigger,tctEnvironment
    }

    public enum TActionN2
    {
        /// <summary>
        /// tanA1 to tanA5 take 1 to 5, and tapA1 to tapA5 below do the same.
        /// </summary>
        tanUndefine = 0, tanA1 = 1, tanA2, tanA3, tanA4, tanA5
    }

    public enum TAction10PPM
    {
        tapUndefine = 0, tapA1 = 1, tapA2, tapA3, tapA4, tapA5
    }

    public enum TTftpFileType
    {
        /// <summary>
        /// ttftUndefine takes 0, and the rest take 1 to 5 in order.
        /// </summary>
        ttftUndefine, ttftGarvimexUpgrade, ttftGarvimexRestore, ttftGarvimexVersionMove, ttftGarvimexUpgradeFileFinish, ttftGarvimexRestoreFileFinish
    }

    public enum TUpgradeFileDataType
    {
        tufdtFileData = 0, tufdtFileCRC = 1
    }

    public enum TDataType
    {
        /// <summary>
        /// Each External code is the matching base code plus 1000, for example ExternalAUXVOL 1002
        /// for AUXVOL 2; NONE and MAIN have no External form.
        /// </summary>
        NONE = 0,
        MAIN = 1,           // Voltage
        AUXVOL = 2,         // AuxVoltage
        AUXTEMP = 3,        // CellTemp
        AUXCUR = 4,         // Current
        MULTVOL = 5,        // MultiVoltage
        MULTTEMP = 6,       // MultiTemp
        MULTCUR = 7,        // MultiCurrent
        CLAMPTEMP = 8,      // 夹具温度
        CLAMPPRESS = 9,     // 夹具压力
        CLAMPAIRPRESS = 10, // 夹具气压
        LEADERTEMP = 11,    // 引线温度
        REDTEMP = 12,       // 电芯表面温度
        HUMIDITY = 13,      // 夹具湿度
        THICK = 14,         // 厚度
        FLOW = 15,          // 流量
        VOC = 16,           //VOC
        BAR =17,             //压力
        Newton =18,          //压力			
        ExternalAUXVOL = 1002,         // AuxVoltage
        ExternalAUXTEMP = 1003,        // CellTemp
        ExternalAUXCUR = 1004,         // Current
        ExternalMULTVOL = 1005,        // MultiVoltage
        ExternalMULTTEMP = 1006,       // MultiTemp
        ExternalMULTCUR = 1007,        // MultiCurrent
        ExternalCLAMPTEMP = 1008,      // 夹具温度
        ExternalCLAMPPRESS = 1009,     // 夹具压力
        ExternalCLAMPAIRPRESS = 1010,  // 夹具气压
        ExternalLEADERTEMP = 1011,     // 引线温度
        ExternalREDTEMP = 1012,        // 电芯表面温度
        ExternalHUMIDITY = 1013,       // 夹具湿度
        ExternalTHICK = 1014,          // 厚度
        ExternalFLOW = 1015,           // 流量
        ExternalVOC = 1016,            //VOC
        ExternalBAR = 1017,             //压力  压力单位Bar
        ExternalNewton = 1018          //压力牛顿
    };

    public enum TThermostatMapType
    {
        ttmtThermostat = 0, ttmtTaterCooler = 1, ttmtPressureSensor = 2, ttmtHeightGauge = 3, ttmmTempMode = 4
    }

    public enum TPlcCtrlType
    {
        ctpctCylinder =0 ,ctpctHighAir =1  ,ctpctLowAir =2  ,ctpctWZYAir =3,ctpctGapAir=4,ctpctTemp=5,ctpctPress=6,
        // The Client's names (guess: vacuum and positive-pressure controls are the air controls above, WZY = micro positive
        // pressure; the bed, formation and pre-value controls take the next free values, EtPlcSetPreTemp last as its callers count on from it)
        EtPlcCtrlHighVacuum = ctpctHighAir, EtPlcCtrlLowVacuum = ctpctLowAir, EtPlcCtrlPosPressure = ctpctWZYAir,
        /// <summary>
        /// Counting on from 7 gives EtPlcLock 8, EtPlcReady 10, EtPlcPreTemp 12 and EtPlcSetPreTemp
        /// 15.
        /// </summary>
        EtPlcUnload = 7, EtPlcLock, EtPlcUnlock, EtPlcReady, EtPlcCtrlFormation, EtPlcPreTemp, EtPlcSetFaultType, EtPlcPreVoltage, EtPlcSetPreTemp
    }
}
