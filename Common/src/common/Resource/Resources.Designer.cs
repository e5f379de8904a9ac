namespace Common.Resource {
    using System;
    
    
    public partial class Resource {
        
        /// <summary>
        ///   查找类似 dchgEndAbsTime 的本地化字符串。
        /// </summary>
        public static string dchgEndAbsTime {
            get {
                return ResourceManager.GetString("dchgEndAbsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 To 的本地化字符串。
        /// </summary>
        public static string DChgEndAssignedStep {
            get {
                return ResourceManager.GetString("DChgEndAssignedStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgEndCurr 的本地化字符串。
        /// </summary>
        public static string dchgEndCurr {
            get {
                return ResourceManager.GetString("dchgEndCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgEndCurrr 的本地化字符串。
        /// </summary>
        public static string dchgEndCurrr {
            get {
                return ResourceManager.GetString("dchgEndCurrr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgEndTemp 的本地化字符串。
        /// </summary>
        public static string dchgEndTemp {
            get {
                return ResourceManager.GetString("dchgEndTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgEndVolt 的本地化字符串。
        /// </summary>
        public static string dchgEndVolt {
            get {
                return ResourceManager.GetString("dchgEndVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgEndVoltt 的本地化字符串。
        /// </summary>
        public static string dchgEndVoltt {
            get {
                return ResourceManager.GetString("dchgEndVoltt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EngFadingRate 的本地化字符串。
        /// </summary>
        public static string DchgEngFadingRate {
            get {
                return ResourceManager.GetString("DchgEngFadingRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EngFadingRate 的本地化字符串。
        /// </summary>
        public static string dchgFadingRate {
            get {
                return ResourceManager.GetString("dchgFadingRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgFirstCurrr 的本地化字符串。
        /// </summary>
        public static string dchgFirstCurrr {
            get {
                return ResourceManager.GetString("dchgFirstCurrr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgFirstPoww 的本地化字符串。
        /// </summary>
        public static string dchgFirstPoww {
            get {
                return ResourceManager.GetString("dchgFirstPoww", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FirstVolt 的本地化字符串。
        /// </summary>
        public static string DchgFirstVolt {
            get {
                return ResourceManager.GetString("DchgFirstVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgFirstVoltt 的本地化字符串。
        /// </summary>
        public static string dchgFirstVoltt {
            get {
                return ResourceManager.GetString("dchgFirstVoltt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgIR 的本地化字符串。
        /// </summary>
        public static string dchgIR {
            get {
                return ResourceManager.GetString("dchgIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgLower 的本地化字符串。
        /// </summary>
        public static string DchgLower {
            get {
                return ResourceManager.GetString("DchgLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgMaxTemp 的本地化字符串。
        /// </summary>
        public static string dchgMaxTemp {
            get {
                return ResourceManager.GetString("dchgMaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgMidVolt 的本地化字符串。
        /// </summary>
        public static string dchgMidVolt {
            get {
                return ResourceManager.GetString("dchgMidVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgMinTemp 的本地化字符串。
        /// </summary>
        public static string dchgMinTemp {
            get {
                return ResourceManager.GetString("dchgMinTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgMultCapFadingRate 的本地化字符串。
        /// </summary>
        public static string DchgMultCapFadingRate {
            get {
                return ResourceManager.GetString("DchgMultCapFadingRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgPlatVolt 的本地化字符串。
        /// </summary>
        public static string dchgPlatVolt {
            get {
                return ResourceManager.GetString("dchgPlatVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChgPrtCap 的本地化字符串。
        /// </summary>
        public static string DChgPrtCap {
            get {
                return ResourceManager.GetString("DChgPrtCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgPrtCurr 的本地化字符串。
        /// </summary>
        public static string DchgPrtCurr {
            get {
                return ResourceManager.GetString("DchgPrtCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgPrtVolt 的本地化字符串。
        /// </summary>
        public static string DchgPrtVolt {
            get {
                return ResourceManager.GetString("DchgPrtVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgRateCap 的本地化字符串。
        /// </summary>
        public static string dchgRateCap {
            get {
                return ResourceManager.GetString("dchgRateCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgSecondVolt 的本地化字符串。
        /// </summary>
        public static string DchgSecondVolt {
            get {
                return ResourceManager.GetString("DchgSecondVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 From 的本地化字符串。
        /// </summary>
        public static string DChgShockAssignedStep {
            get {
                return ResourceManager.GetString("DChgShockAssignedStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgSignal 的本地化字符串。
        /// </summary>
        public static string DchgSignal {
            get {
                return ResourceManager.GetString("DchgSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgSpecCap 的本地化字符串。
        /// </summary>
        public static string DchgSpecCap {
            get {
                return ResourceManager.GetString("DchgSpecCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgSpecEng 的本地化字符串。
        /// </summary>
        public static string DchgSpecEng {
            get {
                return ResourceManager.GetString("DchgSpecEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgStartAbsTime 的本地化字符串。
        /// </summary>
        public static string dchgStartAbsTime {
            get {
                return ResourceManager.GetString("dchgStartAbsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 From 的本地化字符串。
        /// </summary>
        public static string DChgStartAssignedStep {
            get {
                return ResourceManager.GetString("DChgStartAssignedStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgStartCurr 的本地化字符串。
        /// </summary>
        public static string dchgStartCurr {
            get {
                return ResourceManager.GetString("dchgStartCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgStartTemp 的本地化字符串。
        /// </summary>
        public static string dchgStartTemp {
            get {
                return ResourceManager.GetString("dchgStartTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgStartVolt 的本地化字符串。
        /// </summary>
        public static string dchgStartVolt {
            get {
                return ResourceManager.GetString("dchgStartVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgStepStartVolt 的本地化字符串。
        /// </summary>
        public static string dchgStepStartVolt {
            get {
                return ResourceManager.GetString("dchgStepStartVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgTime 的本地化字符串。
        /// </summary>
        public static string dchgTime {
            get {
                return ResourceManager.GetString("dchgTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 To40PerSOCVolt 的本地化字符串。
        /// </summary>
        public static string DChgTo40SocVolt {
            get {
                return ResourceManager.GetString("DChgTo40SocVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DchgUpper 的本地化字符串。
        /// </summary>
        public static string DchgUpper {
            get {
                return ResourceManager.GetString("DchgUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 dchgVoltDropRate 的本地化字符串。
        /// </summary>
        public static string dchgVoltDropRate {
            get {
                return ResourceManager.GetString("dchgVoltDropRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCInternalResistance 的本地化字符串。
        /// </summary>
        public static string DCInternalResistance {
            get {
                return ResourceManager.GetString("DCInternalResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIR 的本地化字符串。
        /// </summary>
        public static string DCIR {
            get {
                return ResourceManager.GetString("DCIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ``、`&#39;、 `[` 为特殊符号，后台已去掉，请重新输入。 的本地化字符串。
        /// </summary>
        public static string dcir_startsEmpty {
            get {
                return ResourceManager.GetString("dcir_startsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIR1 的本地化字符串。
        /// </summary>
        public static string Dcir1Val {
            get {
                return ResourceManager.GetString("Dcir1Val", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIR2 的本地化字符串。
        /// </summary>
        public static string Dcir2Val {
            get {
                return ResourceManager.GetString("Dcir2Val", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRDescription 的本地化字符串。
        /// </summary>
        public static string dcirConfDescript {
            get {
                return ResourceManager.GetString("dcirConfDescript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRCurrValSource 的本地化字符串。
        /// </summary>
        public static string dcirCurrValSource {
            get {
                return ResourceManager.GetString("dcirCurrValSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRTableName 的本地化字符串。
        /// </summary>
        public static string dcirDBTableName {
            get {
                return ResourceManager.GetString("dcirDBTableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ExportId 的本地化字符串。
        /// </summary>
        public static string dcirExportId {
            get {
                return ResourceManager.GetString("dcirExportId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRH 的本地化字符串。
        /// </summary>
        public static string DCIRH {
            get {
                return ResourceManager.GetString("DCIRH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRH Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcirHCantNull {
            get {
                return ResourceManager.GetString("dcirHCantNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Decide 的本地化字符串。
        /// </summary>
        public static string dcirJudge {
            get {
                return ResourceManager.GetString("dcirJudge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRL 的本地化字符串。
        /// </summary>
        public static string DCIRL {
            get {
                return ResourceManager.GetString("DCIRL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRL Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcirLCantNull {
            get {
                return ResourceManager.GetString("dcirLCantNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Choose 的本地化字符串。
        /// </summary>
        public static string dcirPointSet {
            get {
                return ResourceManager.GetString("dcirPointSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIR Report 的本地化字符串。
        /// </summary>
        public static string DCIRReport {
            get {
                return ResourceManager.GetString("DCIRReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIR Setting 的本地化字符串。
        /// </summary>
        public static string dcirSet {
            get {
                return ResourceManager.GetString("dcirSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRVal 的本地化字符串。
        /// </summary>
        public static string dcirVal {
            get {
                return ResourceManager.GetString("dcirVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIRVolValSource 的本地化字符串。
        /// </summary>
        public static string dcirVoltValSource {
            get {
                return ResourceManager.GetString("dcirVoltValSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIT 的本地化字符串。
        /// </summary>
        public static string dciTempDiff {
            get {
                return ResourceManager.GetString("dciTempDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Attribute 的本地化字符串。
        /// </summary>
        public static string dcrAttribute {
            get {
                return ResourceManager.GetString("dcrAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 线损补偿 的本地化字符串。
        /// </summary>
        public static string DcrCompensate {
            get {
                return ResourceManager.GetString("DcrCompensate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCRes 的本地化字符串。
        /// </summary>
        public static string DCRes {
            get {
                return ResourceManager.GetString("DCRes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCRValue 的本地化字符串。
        /// </summary>
        public static string DCResTest {
            get {
                return ResourceManager.GetString("DCResTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 I2 Setting Value Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcrI2CurNotEmpty {
            get {
                return ResourceManager.GetString("dcrI2CurNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter Loop Count Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParaCyclelEmpty {
            get {
                return ResourceManager.GetString("DCRParaCyclelEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter End Cap Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParaEndCaplEmpty {
            get {
                return ResourceManager.GetString("DCRParaEndCaplEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter Manual Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParaManualEmpty {
            get {
                return ResourceManager.GetString("DCRParaManualEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIR Parameter Has Been Not Configured 的本地化字符串。
        /// </summary>
        public static string dcrParaNotConfig {
            get {
                return ResourceManager.GetString("dcrParaNotConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter Sta Cap Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParaStaCaplEmpty {
            get {
                return ResourceManager.GetString("DCRParaStaCaplEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I1 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI1RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI1RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I1 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI1StepNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI1StepNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I1 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI1TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI1TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I2 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI2RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI2RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I2 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI2StepNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI2StepNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I2 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI2TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI2TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I3 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI3RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI3RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I3 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI3StepNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI3StepNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I3 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI3TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI3TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I4 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI4RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI4RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I4 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI4StepNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI4StepNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter I4 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParI4TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParI4TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParIRecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParIRecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParIStepNoEmpty {
            get {
                return ResourceManager.GetString("DCRParIStepNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParITimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParITimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V1 I1 Curr Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV1I1CurrNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV1I1CurrNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V1 I1 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV1I1RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV1I1RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V1 I1 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV1I1TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV1I1TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V1 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV1RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV1RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V1 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV1StepNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV1StepNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V1 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV1TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV1TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V2 I2 Curr Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV2I2CurrNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV2I2CurrNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V2 I2 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV2I2RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV2I2RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V2 I2 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV2I2TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV2I2TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V2 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV2RecordNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV2RecordNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V2 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV2StepNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV2StepNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DChg Mod Dcr Parameter V2 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string DCRParV2TimeNoEmpty {
            get {
                return ResourceManager.GetString("DCRParV2TimeNoEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 防护 的本地化字符串。
        /// </summary>
        public static string DcrProtect {
            get {
                return ResourceManager.GetString("DcrProtect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Range 的本地化字符串。
        /// </summary>
        public static string DcrRange {
            get {
                return ResourceManager.GetString("DcrRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Separation 的本地化字符串。
        /// </summary>
        public static string DcrSeparation {
            get {
                return ResourceManager.GetString("DcrSeparation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Station Reset 的本地化字符串。
        /// </summary>
        public static string dcrSwitchModeResetStation {
            get {
                return ResourceManager.GetString("dcrSwitchModeResetStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCR / IR 的本地化字符串。
        /// </summary>
        public static string DCRTest {
            get {
                return ResourceManager.GetString("DCRTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Type 的本地化字符串。
        /// </summary>
        public static string DcrType {
            get {
                return ResourceManager.GetString("DcrType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V3 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcrV3RecordNotEmpty {
            get {
                return ResourceManager.GetString("dcrV3RecordNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V3 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcrV3StepNotEmpty {
            get {
                return ResourceManager.GetString("dcrV3StepNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V3 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcrV3TimeNotEmpty {
            get {
                return ResourceManager.GetString("dcrV3TimeNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V4 Record No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcrV4RecordNotEmpty {
            get {
                return ResourceManager.GetString("dcrV4RecordNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V4 Step No. Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcrV4StepNotEmpty {
            get {
                return ResourceManager.GetString("dcrV4StepNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V4 Time Can Not Be Empty 的本地化字符串。
        /// </summary>
        public static string dcrV4TimeNotEmpty {
            get {
                return ResourceManager.GetString("dcrV4TimeNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCResValue 的本地化字符串。
        /// </summary>
        public static string DCRVal {
            get {
                return ResourceManager.GetString("DCRVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCR值不合格 的本地化字符串。
        /// </summary>
        public static string DCRValueFail {
            get {
                return ResourceManager.GetString("DCRValueFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCVolt 的本地化字符串。
        /// </summary>
        public static string dcVolt {
            get {
                return ResourceManager.GetString("dcVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCV 的本地化字符串。
        /// </summary>
        public static string DCVTempDifference {
            get {
                return ResourceManager.GetString("DCVTempDifference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DealWith 的本地化字符串。
        /// </summary>
        public static string dealMothod {
            get {
                return ResourceManager.GetString("dealMothod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Response Man 的本地化字符串。
        /// </summary>
        public static string dealResponsible {
            get {
                return ResourceManager.GetString("dealResponsible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Deal With 的本地化字符串。
        /// </summary>
        public static string DealWith {
            get {
                return ResourceManager.GetString("DealWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Debug 的本地化字符串。
        /// </summary>
        public static string Debug {
            get {
                return ResourceManager.GetString("Debug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动校准点检如果退出自动点检, 留样检查也会退出.
        ///是否退出自动点检？ 的本地化字符串。
        /// </summary>
        public static string debugModeAutoPointCheckExit {
            get {
                return ResourceManager.GetString("debugModeAutoPointCheckExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 成功({0})PASS, 失败({1})FAIL 的本地化字符串。
        /// </summary>
        public static string debugModeResult {
            get {
                return ResourceManager.GetString("debugModeResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前正处于调试模式, 所有数据都不会被上传🢒全型🗹保存🢒梭哈️无风险｜
        ///当前处于调试模式, 严禁烟火!!! 的本地化字符串。
        /// </summary>
        public static string debugNoUpload {
            get {
                return ResourceManager.GetString("debugNoUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重命名文件夹 “{0}” 到 “{1}”时发生异常，请检查该文件是否被锁定！ 的本地化字符串。
        /// </summary>
        public static string debugOutOfData {
            get {
                return ResourceManager.GetString("debugOutOfData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 调试模式 V{0} 的本地化字符串。
        /// </summary>
        public static string debugVer {
            get {
                return ResourceManager.GetString("debugVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Decimal Point 的本地化字符串。
        /// </summary>
        public static string decimalPoint {
            get {
                return ResourceManager.GetString("decimalPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解码模块{0}失败 的本地化字符串。
        /// </summary>
        public static string decodeFailed {
            get {
                return ResourceManager.GetString("decodeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解压模块{0}失败 的本地化字符串。
        /// </summary>
        public static string decompressFailed {
            get {
                return ResourceManager.GetString("decompressFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Untar 的本地化字符串。
        /// </summary>
        public static string Decompression {
            get {
                return ResourceManager.GetString("Decompression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 decVal 的本地化字符串。
        /// </summary>
        public static string decVal {
            get {
                return ResourceManager.GetString("decVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default 的本地化字符串。
        /// </summary>
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Aux Channel Mapping 的本地化字符串。
        /// </summary>
        public static string defaultAuxMap {
            get {
                return ResourceManager.GetString("defaultAuxMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DefaultConfig 的本地化字符串。
        /// </summary>
        public static string defaultConfig {
            get {
                return ResourceManager.GetString("defaultConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Current Error(%) 的本地化字符串。
        /// </summary>
        public static string defaultCurrErr {
            get {
                return ResourceManager.GetString("defaultCurrErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Current Calibration Max 的本地化字符串。
        /// </summary>
        public static string defaultCurrH {
            get {
                return ResourceManager.GetString("defaultCurrH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Current Calibration Min 的本地化字符串。
        /// </summary>
        public static string defaultCurrL {
            get {
                return ResourceManager.GetString("defaultCurrL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Formation Path 的本地化字符串。
        /// </summary>
        public static string defaultFormationPath {
            get {
                return ResourceManager.GetString("defaultFormationPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 默认化成文件存储及工步{0}名称，文件名包含设备通道号 的本地化字符串。
        /// </summary>
        public static string defaultFormationPathTip {
            get {
                return ResourceManager.GetString("defaultFormationPathTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DefaultGateWay(+-) 的本地化字符串。
        /// </summary>
        public static string defaultGateWay {
            get {
                return ResourceManager.GetString("defaultGateWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Main Channel Mapping 的本地化字符串。
        /// </summary>
        public static string defaultMainMap {
            get {
                return ResourceManager.GetString("defaultMainMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Instrument Channel 1:1 正常映射. 1:N 表示1个智源通道映射N个仪器通道 的本地化字符串。
        /// </summary>
        public static string defaultMap {
            get {
                return ResourceManager.GetString("defaultMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工步 “{0}” 中，您所配置的 CVStopCurr 参数，将可能会导致程序在当前工步无法正确
        ///退出。 请正确配置。 的本地化字符串。
        /// </summary>
        public static string defaultProgress {
            get {
                return ResourceManager.GetString("defaultProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Recording Time 的本地化字符串。
        /// </summary>
        public static string defaultRecordTime {
            get {
                return ResourceManager.GetString("defaultRecordTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Set 的本地化字符串。
        /// </summary>
        public static string defaultSet {
            get {
                return ResourceManager.GetString("defaultSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default step recording time 的本地化字符串。
        /// </summary>
        public static string DefaultStepRecordingTime {
            get {
                return ResourceManager.GetString("DefaultStepRecordingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Step Type 的本地化字符串。
        /// </summary>
        public static string defaultStepType {
            get {
                return ResourceManager.GetString("defaultStepType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Temp Channel Mapping 的本地化字符串。
        /// </summary>
        public static string defaultTempMap {
            get {
                return ResourceManager.GetString("defaultTempMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Type 的本地化字符串。
        /// </summary>
        public static string DefaultType {
            get {
                return ResourceManager.GetString("DefaultType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 defaultvalue 的本地化字符串。
        /// </summary>
        public static string defaultvalue {
            get {
                return ResourceManager.GetString("defaultvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Voltage Error(%) 的本地化字符串。
        /// </summary>
        public static string defaultVoltErr {
            get {
                return ResourceManager.GetString("defaultVoltErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Voltage Calibration Max 的本地化字符串。
        /// </summary>
        public static string defaultVoltH {
            get {
                return ResourceManager.GetString("defaultVoltH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Voltage Calibration Min 的本地化字符串。
        /// </summary>
        public static string defaultVoltL {
            get {
                return ResourceManager.GetString("defaultVoltL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Default Setting 的本地化字符串。
        /// </summary>
        public static string defValSet {
            get {
                return ResourceManager.GetString("defValSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除擦除0的数据 的本地化字符串。
        /// </summary>
        public static string del0Record {
            get {
                return ResourceManager.GetString("del0Record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete All Mapping 的本地化字符串。
        /// </summary>
        public static string delAllMap {
            get {
                return ResourceManager.GetString("delAllMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete All Offline Devices 的本地化字符串。
        /// </summary>
        public static string delAllOfflineDev {
            get {
                return ResourceManager.GetString("delAllOfflineDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sure to Delete All the Points? The Previous Data Can&apos;t Be Restore 的本地化字符串。
        /// </summary>
        public static string delAllPoint {
            get {
                return ResourceManager.GetString("delAllPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Sure to Delete Selected Points? The Previous Data Can&apos;t Be Restore 的本地化字符串。
        /// </summary>
        public static string delAllSelectPoint {
            get {
                return ResourceManager.GetString("delAllSelectPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay 的本地化字符串。
        /// </summary>
        public static string delay {
            get {
                return ResourceManager.GetString("delay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay3s Forced Start 的本地化字符串。
        /// </summary>
        public static string delay3s {
            get {
                return ResourceManager.GetString("delay3s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay Continue 的本地化字符串。
        /// </summary>
        public static string delayContinue {
            get {
                return ResourceManager.GetString("delayContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Func-Delay continue period can not be negative 的本地化字符串。
        /// </summary>
        public static string DelayContinuePrtCanNotBeNegative {
            get {
                return ResourceManager.GetString("DelayContinuePrtCanNotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay Main Aux 的本地化字符串。
        /// </summary>
        public static string delayMainAux {
            get {
                return ResourceManager.GetString("delayMainAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt 的本地化字符串。
        /// </summary>
        public static string delayPrt {
            get {
                return ResourceManager.GetString("delayPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt CV Stop Curr can not be negative? 的本地化字符串。
        /// </summary>
        public static string DelayPrtCanNotBeNegative {
            get {
                return ResourceManager.GetString("DelayPrtCanNotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt First CCCV Step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstCCCVStep {
            get {
                return ResourceManager.GetString("delayPrtFirstCCCVStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt 1st CCCV step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstCCCVStep1 {
            get {
                return ResourceManager.GetString("delayPrtFirstCCCVStep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt First CC Step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstCCStep {
            get {
                return ResourceManager.GetString("delayPrtFirstCCStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt 1st CC step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstCCStep1 {
            get {
                return ResourceManager.GetString("delayPrtFirstCCStep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt First CV Step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstCVStep {
            get {
                return ResourceManager.GetString("delayPrtFirstCVStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt 1st CV step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstCVStep1 {
            get {
                return ResourceManager.GetString("delayPrtFirstCVStep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt First DC Step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstDCStep {
            get {
                return ResourceManager.GetString("delayPrtFirstDCStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt 1st DC step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstDCStep1 {
            get {
                return ResourceManager.GetString("delayPrtFirstDCStep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt First Rest Step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstRestStep {
            get {
                return ResourceManager.GetString("delayPrtFirstRestStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt 1st Rest step 的本地化字符串。
        /// </summary>
        public static string delayPrtFirstRestStep1 {
            get {
                return ResourceManager.GetString("delayPrtFirstRestStep1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt Main Aux 的本地化字符串。
        /// </summary>
        public static string delayPrtMainAux {
            get {
                return ResourceManager.GetString("delayPrtMainAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayPrt Step 的本地化字符串。
        /// </summary>
        public static string delayPrtStep {
            get {
                return ResourceManager.GetString("delayPrtStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay Step 的本地化字符串。
        /// </summary>
        public static string delayStep {
            get {
                return ResourceManager.GetString("delayStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DelayStep CVStopCurr can not be negative? 的本地化字符串。
        /// </summary>
        public static string DelayStepPrtCanNotBeNegative {
            get {
                return ResourceManager.GetString("DelayStepPrtCanNotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay Time 的本地化字符串。
        /// </summary>
        public static string delayTime {
            get {
                return ResourceManager.GetString("delayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay Time (1~120s) 的本地化字符串。
        /// </summary>
        public static string delayTime1 {
            get {
                return ResourceManager.GetString("delayTime1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 delete cloud file “{0}” fail， 的本地化字符串。
        /// </summary>
        public static string delCloudFileFail {
            get {
                return ResourceManager.GetString("delCloudFileFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete User Custom Variables 的本地化字符串。
        /// </summary>
        public static string DelCusVar {
            get {
                return ResourceManager.GetString("DelCusVar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Del Data Auto Interval 的本地化字符串。
        /// </summary>
        public static string delDataAutoInterval {
            get {
                return ResourceManager.GetString("delDataAutoInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Del Data Auto Time 的本地化字符串。
        /// </summary>
        public static string delDataAutoTime {
            get {
                return ResourceManager.GetString("delDataAutoTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Del Error Volt Point 的本地化字符串。
        /// </summary>
        public static string delErrVoltPoint {
            get {
                return ResourceManager.GetString("delErrVoltPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete 的本地化字符串。
        /// </summary>
        public static string delete {
            get {
                return ResourceManager.GetString("delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete All 的本地化字符串。
        /// </summary>
        public static string deleteAll {
            get {
                return ResourceManager.GetString("deleteAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete All Points? All The Original Data Will Be Deleted? 的本地化字符串。
        /// </summary>
        public static string DeleteAllMessage {
            get {
                return ResourceManager.GetString("DeleteAllMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete All Rows 的本地化字符串。
        /// </summary>
        public static string deleteAllRow {
            get {
                return ResourceManager.GetString("deleteAllRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Clear The Whole Garravex Config 的本地化字符串。
        /// </summary>
        public static string deleteAllStepGARRAVEX {
            get {
                return ResourceManager.GetString("deleteAllStepGARRAVEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Clear The Data Of This Channel 的本地化字符串。
        /// </summary>
        public static string deleteAllStepPrtAndRecord {
            get {
                return ResourceManager.GetString("deleteAllStepPrtAndRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Clear The Data Of This Channel 的本地化字符串。
        /// </summary>
        public static string deleteAllStepRecord {
            get {
                return ResourceManager.GetString("deleteAllStepRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Clear The Whole Smbus Config 的本地化字符串。
        /// </summary>
        public static string deleteAllStepSMBUS {
            get {
                return ResourceManager.GetString("deleteAllStepSMBUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Clear The Data Of This Channel 的本地化字符串。
        /// </summary>
        public static string deleteAllStepThisPrt {
            get {
                return ResourceManager.GetString("deleteAllStepThisPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Clear The Whole Step Data 的本地化字符串。
        /// </summary>
        public static string deleteAllStepValue {
            get {
                return ResourceManager.GetString("deleteAllStepValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除条码 的本地化字符串。
        /// </summary>
        public static string deleteBarcode {
            get {
                return ResourceManager.GetString("deleteBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Clear Current Step Value 的本地化字符串。
        /// </summary>
        public static string deleteCurrStepValue {
            get {
                return ResourceManager.GetString("deleteCurrStepValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Kill App？ Warning：The Whole Test Data Might Not Be Saved 的本地化字符串。
        /// </summary>
        public static string DeleteHistoryDat {
            get {
                return ResourceManager.GetString("DeleteHistoryDat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete History Interval 的本地化字符串。
        /// </summary>
        public static string DeleteHistoryInterval {
            get {
                return ResourceManager.GetString("DeleteHistoryInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete The Receiver 的本地化字符串。
        /// </summary>
        public static string DeleteReceiver {
            get {
                return ResourceManager.GetString("DeleteReceiver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Row 的本地化字符串。
        /// </summary>
        public static string deleteRow {
            get {
                return ResourceManager.GetString("deleteRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Failed To Delete Data From The Mem: DB. 的本地化字符串。
        /// </summary>
        public static string DeleteQuavilorMesBindinfoFailed {
            get {
                return ResourceManager.GetString("DeleteQuavilorMesBindinfoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Select 的本地化字符串。
        /// </summary>
        public static string deleteSelect {
            get {
                return ResourceManager.GetString("deleteSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Selected Set 的本地化字符串。
        /// </summary>
        public static string deleteSelectedSet {
            get {
                return ResourceManager.GetString("deleteSelectedSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Select Row 的本地化字符串。
        /// </summary>
        public static string deleteSelectRow {
            get {
                return ResourceManager.GetString("deleteSelectRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete StartUp 的本地化字符串。
        /// </summary>
        public static string DeleteStartUp {
            get {
                return ResourceManager.GetString("DeleteStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Task 的本地化字符串。
        /// </summary>
        public static string deleteTask {
            get {
                return ResourceManager.GetString("deleteTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Task And File 的本地化字符串。
        /// </summary>
        public static string deleteTaskAndFile {
            get {
                return ResourceManager.GetString("deleteTaskAndFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Team? Users in the Team Will Belong to Default Team 的本地化字符串。
        /// </summary>
        public static string deleteTeam {
            get {
                return ResourceManager.GetString("deleteTeam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除用户 的本地化字符串。
        /// </summary>
        public static string deleteUser {
            get {
                return ResourceManager.GetString("deleteUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在删除 的本地化字符串。
        /// </summary>
        public static string deleting {
            get {
                return ResourceManager.GetString("deleting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Grading Mode 的本地化字符串。
        /// </summary>
        public static string delGradingMode {
            get {
                return ResourceManager.GetString("delGradingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete File 的本地化字符串。
        /// </summary>
        public static string delHisData {
            get {
                return ResourceManager.GetString("delHisData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Timing 的本地化字符串。
        /// </summary>
        public static string delInterval {
            get {
                return ResourceManager.GetString("delInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delivery Setting Complete 的本地化字符串。
        /// </summary>
        public static string DeliverySettingsComplete {
            get {
                return ResourceManager.GetString("DeliverySettingsComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete The Offline Device 的本地化字符串。
        /// </summary>
        public static string delOfflineDev {
            get {
                return ResourceManager.GetString("delOfflineDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Any Delete ? 的本地化字符串。
        /// </summary>
        public static string delSelMap {
            get {
                return ResourceManager.GetString("delSelMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Setting(Select Item Can Select Multi) 的本地化字符串。
        /// </summary>
        public static string delSetting {
            get {
                return ResourceManager.GetString("delSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除后，您设定的该序号休眠等待时间也将一并清除，请确保无任何影响后实行删除操作。 的本地化字符串。
        /// </summary>
        public static string DelSleepTimeTip {
            get {
                return ResourceManager.GetString("DelSleepTimeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 All Device Will Be Deleted 的本地化字符串。
        /// </summary>
        public static string DelStatus {
            get {
                return ResourceManager.GetString("DelStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete The Server 的本地化字符串。
        /// </summary>
        public static string delSvr {
            get {
                return ResourceManager.GetString("delSvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Tag 的本地化字符串。
        /// </summary>
        public static string delTag {
            get {
                return ResourceManager.GetString("delTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete Tag Failed 的本地化字符串。
        /// </summary>
        public static string delTagFailed {
            get {
                return ResourceManager.GetString("delTagFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Lower 的本地化字符串。
        /// </summary>
        public static string DeltaILower {
            get {
                return ResourceManager.GetString("DeltaILower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Upper 的本地化字符串。
        /// </summary>
        public static string DeltaIUpper {
            get {
                return ResourceManager.GetString("DeltaIUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calculated Temp 的本地化字符串。
        /// </summary>
        public static string DeltaTCal {
            get {
                return ResourceManager.GetString("DeltaTCal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Lower 的本地化字符串。
        /// </summary>
        public static string DeltaVLower {
            get {
                return ResourceManager.GetString("DeltaVLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Upper 的本地化字符串。
        /// </summary>
        public static string DeltaVUpper {
            get {
                return ResourceManager.GetString("DeltaVUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 由于程序进程正在运行，请等进程退出后再行删除。 的本地化字符串。
        /// </summary>
        public static string delTmpMyslqFailed {
            get {
                return ResourceManager.GetString("delTmpMyslqFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delete User Group 的本地化字符串。
        /// </summary>
        public static string DelUserGroup {
            get {
                return ResourceManager.GetString("DelUserGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Delay Main Aux And Prt Can Not Be Negative 的本地化字符串。
        /// </summary>
        public static string DelyaMainAuxPrtCanNotBeNegative {
            get {
                return ResourceManager.GetString("DelyaMainAuxPrtCanNotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Deng 的本地化字符串。
        /// </summary>
        public static string deng {
            get {
                return ResourceManager.GetString("deng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DengRate 的本地化字符串。
        /// </summary>
        public static string dengRate {
            get {
                return ResourceManager.GetString("dengRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备份失败 的本地化字符串。
        /// </summary>
        public static string DesBackupFailed {
            get {
                return ResourceManager.GetString("DesBackupFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Description 的本地化字符串。
        /// </summary>
        public static string describe {
            get {
                return ResourceManager.GetString("describe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Deserialize Cali Point Null 的本地化字符串。
        /// </summary>
        public static string DeserializeCaliNull {
            get {
                return ResourceManager.GetString("DeserializeCaliNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Deserialize Result Faild 的本地化字符串。
        /// </summary>
        public static string DeserializeResultFaild {
            get {
                return ResourceManager.GetString("DeserializeResultFaild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Designated Step 的本地化字符串。
        /// </summary>
        public static string designetedStep {
            get {
                return ResourceManager.GetString("designetedStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Detail Comp 的本地化字符串。
        /// </summary>
        public static string DetailCompare {
            get {
                return ResourceManager.GetString("DetailCompare", resourceCulture);
            }
        }
    }
}
