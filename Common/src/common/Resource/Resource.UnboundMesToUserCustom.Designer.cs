namespace Common.Resource {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {

        /// <summary>
        ///   Looks up a localized string similar to Unbound MES.
        /// </summary>
        public static string UnboundMes
        {
            get
            {
                return ResourceManager.GetString("UnboundMes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to uncertainty.
        /// </summary>
        public static string uncertainty
        {
            get
            {
                return ResourceManager.GetString("uncertainty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncertainty table cannot be empty.
        /// </summary>
        public static string UncertaintyTableCannotBeEmpty
        {
            get
            {
                return ResourceManager.GetString("UncertaintyTableCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncertainty table cells cannot be empty.
        /// </summary>
        public static string UncertaintyTableCellsCannotBeEmpty
        {
            get
            {
                return ResourceManager.GetString("UncertaintyTableCellsCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncertainty Type.
        /// </summary>
        public static string UncertaintyType
        {
            get
            {
                return ResourceManager.GetString("UncertaintyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unchecked.
        /// </summary>
        public static string Unchecked
        {
            get
            {
                return ResourceManager.GetString("Unchecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unconnected.
        /// </summary>
        public static string unconnected
        {
            get
            {
                return ResourceManager.GetString("unconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unfinished.
        /// </summary>
        public static string unContinue
        {
            get
            {
                return ResourceManager.GetString("unContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        public static string undefine
        {
            get
            {
                return ResourceManager.GetString("undefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined connection type.
        /// </summary>
        public static string UndefineConExc
        {
            get
            {
                return ResourceManager.GetString("UndefineConExc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined .
        /// </summary>
        public static string undefineLog
        {
            get
            {
                return ResourceManager.GetString("undefineLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknow.
        /// </summary>
        public static string undefineState
        {
            get
            {
                return ResourceManager.GetString("undefineState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade packet version is unknown.
        /// </summary>
        public static string undefineUpgradeFileVer
        {
            get
            {
                return ResourceManager.GetString("undefineUpgradeFileVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined multi-range ohm gear.
        /// </summary>
        public static string UndefMultiRangeResisInfo
        {
            get
            {
                return ResourceManager.GetString("UndefMultiRangeResisInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less Than.
        /// </summary>
        public static string UnderNumber
        {
            get
            {
                return ResourceManager.GetString("UnderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Understand Security Software.
        /// </summary>
        public static string UnderstandSecurity
        {
            get
            {
                return ResourceManager.GetString("UnderstandSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo.
        /// </summary>
        public static string undo
        {
            get
            {
                return ResourceManager.GetString("undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current channel has undo operation.
        /// </summary>
        public static string undoCurrChl
        {
            get
            {
                return ResourceManager.GetString("undoCurrChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected errors.
        /// </summary>
        public static string unexpectedErrors
        {
            get
            {
                return ResourceManager.GetString("unexpectedErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill the unfilled items.
        /// </summary>
        public static string UnfilledItemAutoFilleOpetions
        {
            get
            {
                return ResourceManager.GetString("UnfilledItemAutoFilleOpetions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unfinished.
        /// </summary>
        public static string Unfinished
        {
            get
            {
                return ResourceManager.GetString("Unfinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungroup.
        /// </summary>
        public static string unGrouped
        {
            get
            {
                return ResourceManager.GetString("unGrouped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uninstall Service.
        /// </summary>
        public static string UninstallService
        {
            get
            {
                return ResourceManager.GetString("UninstallService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unit.
        /// </summary>
        public static string unit
        {
            get
            {
                return ResourceManager.GetString("unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unit.
        /// </summary>
        public static string unit_lg
        {
            get
            {
                return ResourceManager.GetString("unit_lg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a row to report.
        /// </summary>
        public static string unitAppendNextRow
        {
            get
            {
                return ResourceManager.GetString("unitAppendNextRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a title to report.
        /// </summary>
        public static string unitAppendTitle
        {
            get
            {
                return ResourceManager.GetString("unitAppendTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit ID.
        /// </summary>
        public static string unitID
        {
            get
            {
                return ResourceManager.GetString("unitID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit of measurement ID empty.
        /// </summary>
        public static string unitIdEmpty
        {
            get
            {
                return ResourceManager.GetString("unitIdEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string unitInTable
        {
            get
            {
                return ResourceManager.GetString("unitInTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit List.
        /// </summary>
        public static string unitList
        {
            get
            {
                return ResourceManager.GetString("unitList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit cannot exceed the number of supported units ({0}).
        /// </summary>
        public static string UnitNumThanMaxNum
        {
            get
            {
                return ResourceManager.GetString("UnitNumThanMaxNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Scheme.
        /// </summary>
        public static string unitScheme
        {
            get
            {
                return ResourceManager.GetString("unitScheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit No Set.
        /// </summary>
        public static string unitSet
        {
            get
            {
                return ResourceManager.GetString("unitSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Setting.
        /// </summary>
        public static string UnitSetting
        {
            get
            {
                return ResourceManager.GetString("UnitSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Universal.
        /// </summary>
        public static string Universal
        {
            get
            {
                return ResourceManager.GetString("Universal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}Unknown Error.
        /// </summary>
        public static string unknowErr
        {
            get
            {
                return ResourceManager.GetString("unknowErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown area.
        /// </summary>
        public static string UnknownArea
        {
            get
            {
                return ResourceManager.GetString("UnknownArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unknown error code.
        /// </summary>
        public static string Unknownerrorcode
        {
            get
            {
                return ResourceManager.GetString("Unknownerrorcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown ID.
        /// </summary>
        public static string UnknownID
        {
            get
            {
                return ResourceManager.GetString("UnknownID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown test type.
        /// </summary>
        public static string unknownTestType
        {
            get
            {
                return ResourceManager.GetString("unknownTestType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown token.
        /// </summary>
        public static string UnknownToken
        {
            get
            {
                return ResourceManager.GetString("UnknownToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown type.
        /// </summary>
        public static string UnknownType
        {
            get
            {
                return ResourceManager.GetString("UnknownType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown test status.
        /// </summary>
        public static string UnknowTestStatus
        {
            get
            {
                return ResourceManager.GetString("UnknowTestStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BC100 is not received light.
        /// </summary>
        public static string unLight
        {
            get
            {
                return ResourceManager.GetString("unLight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unload.
        /// </summary>
        public static string unload
        {
            get
            {
                return ResourceManager.GetString("unload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unloaded.
        /// </summary>
        public static string unLoaded
        {
            get
            {
                return ResourceManager.GetString("unLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlocked.
        /// </summary>
        public static string unLock
        {
            get
            {
                return ResourceManager.GetString("unLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 查询履历失败.
        /// </summary>
        public static string unloginUploadFailed
        {
            get
            {
                return ResourceManager.GetString("unloginUploadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unPack Err.
        /// </summary>
        public static string UnpackErr
        {
            get
            {
                return ResourceManager.GetString("UnpackErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregistered.
        /// </summary>
        public static string unregistered
        {
            get
            {
                return ResourceManager.GetString("unregistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unresolved step.
        /// </summary>
        public static string UnResolvedStep
        {
            get
            {
                return ResourceManager.GetString("UnResolvedStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Select a Group.
        /// </summary>
        public static string unselectGroup
        {
            get
            {
                return ResourceManager.GetString("unselectGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unSet HighPrtRestVoltInspectBias.
        /// </summary>
        public static string UnSetHighPrtRestVoltInspectBias
        {
            get
            {
                return ResourceManager.GetString("UnSetHighPrtRestVoltInspectBias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The FTS directory is not configured. Please fill in the FTS address in the Device configuration file.
        /// </summary>
        public static string UnsettingFTSMapping
        {
            get
            {
                return ResourceManager.GetString("UnsettingFTSMapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unshielded.
        /// </summary>
        public static string Unshielded
        {
            get
            {
                return ResourceManager.GetString("Unshielded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnSupported Daad Type.
        /// </summary>
        public static string UnSupportedDAADType
        {
            get
            {
                return ResourceManager.GetString("UnSupportedDAADType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Does not support the cycle step.
        /// </summary>
        public static string UnSupportedMessageLoop
        {
            get
            {
                return ResourceManager.GetString("UnSupportedMessageLoop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown step type ({0}).
        /// </summary>
        public static string UnsupportedStepRemark
        {
            get
            {
                return ResourceManager.GetString("UnsupportedStepRemark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {}unsupported type of step.
        /// </summary>
        public static string UnsupportedType
        {
            get
            {
                return ResourceManager.GetString("UnsupportedType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unused.
        /// </summary>
        public static string Unused
        {
            get
            {
                return ResourceManager.GetString("Unused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string Up
        {
            get
            {
                return ResourceManager.GetString("Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than 30s did not receive the device test data update.
        /// </summary>
        public static string upCaliTaskIdFinishFlagFail
        {
            get
            {
                return ResourceManager.GetString("upCaliTaskIdFinishFlagFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upchannel complete.
        /// </summary>
        public static string Upchannelcomplete
        {
            get
            {
                return ResourceManager.GetString("Upchannelcomplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update database fails.
        /// </summary>
        public static string upDatabaseFailed
        {
            get
            {
                return ResourceManager.GetString("upDatabaseFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string Update
        {
            get
            {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update subchannel table failed.
        /// </summary>
        public static string updateAuxChlAuxTableFailed
        {
            get
            {
                return ResourceManager.GetString("updateAuxChlAuxTableFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update barcode.
        /// </summary>
        public static string updateBarcode
        {
            get
            {
                return ResourceManager.GetString("updateBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline update fail.
        /// </summary>
        public static string updateBaseFail
        {
            get
            {
                return ResourceManager.GetString("updateBaseFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB update server failed.
        /// </summary>
        public static string UpdateConnectErr
        {
            get
            {
                return ResourceManager.GetString("UpdateConnectErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Databases.
        /// </summary>
        public static string Updatedatabase
        {
            get
            {
                return ResourceManager.GetString("Updatedatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update data failed.
        /// </summary>
        public static string UpdateDataFailed
        {
            get
            {
                return ResourceManager.GetString("UpdateDataFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Db Update wb_test Failed.
        /// </summary>
        public static string Updatedbwbfail
        {
            get
            {
                return ResourceManager.GetString("Updatedbwbfail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dpl test data uploading fails.
        /// </summary>
        public static string updateDplResultFailed
        {
            get
            {
                return ResourceManager.GetString("updateDplResultFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update failed, please check whether the client server package is installed normally.
        /// </summary>
        public static string UpdateFailCheckInstalledBtsClientAndSvr
        {
            get
            {
                return ResourceManager.GetString("UpdateFailCheckInstalledBtsClientAndSvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update h_test.
        /// </summary>
        public static string updateHTest
        {
            get
            {
                return ResourceManager.GetString("updateHTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update h_test failed.
        /// </summary>
        public static string updateHTestFailed
        {
            get
            {
                return ResourceManager.GetString("updateHTestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Interval.
        /// </summary>
        public static string UpdateInterval
        {
            get
            {
                return ResourceManager.GetString("UpdateInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Late.
        /// </summary>
        public static string updateLate
        {
            get
            {
                return ResourceManager.GetString("updateLate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update log.
        /// </summary>
        public static string updateLog
        {
            get
            {
                return ResourceManager.GetString("updateLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update main channel table failed.
        /// </summary>
        public static string UpdateMainChlAuxTableFailed
        {
            get
            {
                return ResourceManager.GetString("UpdateMainChlAuxTableFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine learning uploads data failures.
        /// </summary>
        public static string UpdateMLResultErr
        {
            get
            {
                return ResourceManager.GetString("UpdateMLResultErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update now.
        /// </summary>
        public static string updateNow
        {
            get
            {
                return ResourceManager.GetString("updateNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Result data update failed.
        /// </summary>
        public static string updateResultFailed
        {
            get
            {
                return ResourceManager.GetString("updateResultFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update quavilor_mes_bindinfo by {0}.
        /// </summary>
        public static string UpdateQuavilorMesBindinfo_test_id
        {
            get
            {
                return ResourceManager.GetString("UpdateQuavilorMesBindinfo_test_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update quavilor_mes_bindinfo failed.
        /// </summary>
        public static string UpdateQuavilorMesBindinfoFailed
        {
            get
            {
                return ResourceManager.GetString("UpdateQuavilorMesBindinfoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update succeeded.
        /// </summary>
        public static string UpdateSucce
        {
            get
            {
                return ResourceManager.GetString("UpdateSucce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update test result data failed.
        /// </summary>
        public static string updateTestResultErr
        {
            get
            {
                return ResourceManager.GetString("updateTestResultErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload test result data failed.
        /// </summary>
        public static string updateTestResultToDispatchExcept
        {
            get
            {
                return ResourceManager.GetString("updateTestResultToDispatchExcept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failure to obtain allocation of resource id failed.
        /// </summary>
        public static string updateTestResultToDispatchGetResourceNumFail
        {
            get
            {
                return ResourceManager.GetString("updateTestResultToDispatchGetResourceNumFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update time.
        /// </summary>
        public static string UpdateTime
        {
            get
            {
                return ResourceManager.GetString("UpdateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Timer.
        /// </summary>
        public static string UpdateTimer
        {
            get
            {
                return ResourceManager.GetString("UpdateTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updated channel {0} to {1}.
        /// </summary>
        public static string updateUsedSuccess
        {
            get
            {
                return ResourceManager.GetString("updateUsedSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update warning.
        /// </summary>
        public static string updateWarning
        {
            get
            {
                return ResourceManager.GetString("updateWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update When App Opens.
        /// </summary>
        public static string UpdateWhenAppOpens
        {
            get
            {
                return ResourceManager.GetString("UpdateWhenAppOpens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade finish.
        /// </summary>
        public static string UpFinish
        {
            get
            {
                return ResourceManager.GetString("UpFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade.
        /// </summary>
        public static string upgrade
        {
            get
            {
                return ResourceManager.GetString("upgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3X Upgrade.
        /// </summary>
        public static string Upgrade3X
        {
            get
            {
                return ResourceManager.GetString("Upgrade3X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before upgrading, make sure the recipe is not in use.
        /// </summary>
        public static string upgrade3XTip
        {
            get
            {
                return ResourceManager.GetString("upgrade3XTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The packet length is empty, unable to upgrade.
        /// </summary>
        public static string UpgradeDataLenIsZero
        {
            get
            {
                return ResourceManager.GetString("UpgradeDataLenIsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Upgrade.
        /// </summary>
        public static string upgradeDirect
        {
            get
            {
                return ResourceManager.GetString("upgradeDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before upgrading, ensure all recipes and the system's general configuration are backed up (step integration configuration does not require backup).
        /// </summary>
        public static string UpgradeDirectTip
        {
            get
            {
                return ResourceManager.GetString("UpgradeDirectTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upgrade failed.
        /// </summary>
        public static string upgradeFailed
        {
            get
            {
                return ResourceManager.GetString("upgradeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpgradeFile.
        /// </summary>
        public static string upgradeFile
        {
            get
            {
                return ResourceManager.GetString("upgradeFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade file has been modified!.
        /// </summary>
        public static string upgradeFileEdited
        {
            get
            {
                return ResourceManager.GetString("upgradeFileEdited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select an upgrade file.
        /// </summary>
        public static string upgradeFileEmpty
        {
            get
            {
                return ResourceManager.GetString("upgradeFileEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade file does not exist.
        /// </summary>
        public static string upgradeFileInvalid
        {
            get
            {
                return ResourceManager.GetString("upgradeFileInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade file does not exist.
        /// </summary>
        public static string upgradeFileNotExist
        {
            get
            {
                return ResourceManager.GetString("upgradeFileNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade file path is empty!.
        /// </summary>
        public static string upgradeFilePathEmpty
        {
            get
            {
                return ResourceManager.GetString("upgradeFilePathEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade completed.
        /// </summary>
        public static string upgradeFinish
        {
            get
            {
                return ResourceManager.GetString("upgradeFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finish packet {0} uses the same guid when custom packets are used. Only one of them can be extracted for layout at a time. Please check the packets..
        /// </summary>
        public static string UpgradeFinishZaldemexGuidRepeat
        {
            get
            {
                return ResourceManager.GetString("UpgradeFinishZaldemexGuidRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upgrade md5 err.
        /// </summary>
        public static string upgradeMd5Err
        {
            get
            {
                return ResourceManager.GetString("upgradeMd5Err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpgradeObject.
        /// </summary>
        public static string upgradeObject
        {
            get
            {
                return ResourceManager.GetString("upgradeObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upgradeProgress.
        /// </summary>
        public static string upgradeProgress
        {
            get
            {
                return ResourceManager.GetString("upgradeProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade revert error.
        /// </summary>
        public static string upgradeRecorveErr
        {
            get
            {
                return ResourceManager.GetString("upgradeRecorveErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpgradeSet.
        /// </summary>
        public static string upgradeSet
        {
            get
            {
                return ResourceManager.GetString("upgradeSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seamless upgrade.
        /// </summary>
        public static string upgradeSmooth
        {
            get
            {
                return ResourceManager.GetString("upgradeSmooth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpgradeStatus.
        /// </summary>
        public static string upgradeStatus
        {
            get
            {
                return ResourceManager.GetString("upgradeStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Style.
        /// </summary>
        public static string UpgradeStyle
        {
            get
            {
                return ResourceManager.GetString("UpgradeStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade requires restarting the software, manually restart the upper software, after startup, the housing will automatically upgrade.
        /// </summary>
        public static string upgradeTip1
        {
            get
            {
                return ResourceManager.GetString("upgradeTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The upgrade process will take about 45s, please do not shut down.
        /// </summary>
        public static string upgradeTip2
        {
            get
            {
                return ResourceManager.GetString("upgradeTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upgrade type (modular/one-piece upgrade, equipment/program): .
        /// </summary>
        public static string upgradeType
        {
            get
            {
                return ResourceManager.GetString("upgradeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade type error.
        /// </summary>
        public static string upgradeTypeErr
        {
            get
            {
                return ResourceManager.GetString("upgradeTypeErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade package does not suit with device！.
        /// </summary>
        public static string upgradeVerErr
        {
            get
            {
                return ResourceManager.GetString("upgradeVerErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade package does not suit device version.
        /// </summary>
        public static string upgradeVerTip
        {
            get
            {
                return ResourceManager.GetString("upgradeVerTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The upgrade requires exiting the application, do you want to exit the application?.
        /// </summary>
        public static string UpgradExitprompt
        {
            get
            {
                return ResourceManager.GetString("UpgradExitprompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpgradeZaldemex.
        /// </summary>
        public static string upgradeZaldemex
        {
            get
            {
                return ResourceManager.GetString("upgradeZaldemex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpgradeGarvimex.
        /// </summary>
        public static string upgradeGarvimex
        {
            get
            {
                return ResourceManager.GetString("upgradeGarvimex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrading.
        /// </summary>
        public static string Upgrading
        {
            get
            {
                return ResourceManager.GetString("Upgrading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update does not end the task! .
        /// </summary>
        public static string UpgradNotDeleteTask
        {
            get
            {
                return ResourceManager.GetString("UpgradNotDeleteTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tftp Err Warning!.
        /// </summary>
        public static string upgreadTftpErr
        {
            get
            {
                return ResourceManager.GetString("upgreadTftpErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload.
        /// </summary>
        public static string Upload
        {
            get
            {
                return ResourceManager.GetString("Upload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload auxiliary data.
        /// </summary>
        public static string UploadAuxData
        {
            get
            {
                return ResourceManager.GetString("UploadAuxData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload the calibration completion status of the auxiliary hardware channel.
        /// </summary>
        public static string UploadAuxDataRes
        {
            get
            {
                return ResourceManager.GetString("UploadAuxDataRes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload calibration data completion.
        /// </summary>
        public static string uploadCaliFinish
        {
            get
            {
                return ResourceManager.GetString("uploadCaliFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload calibration data failed.
        /// </summary>
        public static string uploadCapDataErr
        {
            get
            {
                return ResourceManager.GetString("uploadCapDataErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploaded configuration.
        /// </summary>
        public static string uploadConfig
        {
            get
            {
                return ResourceManager.GetString("uploadConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locally configured parameters are empty, no need to upload the configuration.
        /// </summary>
        public static string uploadConfigEmptyNoUpload
        {
            get
            {
                return ResourceManager.GetString("uploadConfigEmptyNoUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload data.
        /// </summary>
        public static string UploadData
        {
            get
            {
                return ResourceManager.GetString("UploadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload data failed.
        /// </summary>
        public static string uploadDataErr
        {
            get
            {
                return ResourceManager.GetString("uploadDataErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload data failed.
        /// </summary>
        public static string uploadDataFailed
        {
            get
            {
                return ResourceManager.GetString("uploadDataFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to get caliTaskId of 0.
        /// </summary>
        public static string uploadDataFailGetCaliTaskId0
        {
            get
            {
                return ResourceManager.GetString("uploadDataFailGetCaliTaskId0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload data has finished.
        /// </summary>
        public static string uploadDataFinish
        {
            get
            {
                return ResourceManager.GetString("uploadDataFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data files need to be reported.
        /// </summary>
        public static string uploadDataNeedNum
        {
            get
            {
                return ResourceManager.GetString("uploadDataNeedNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading device host information requires database upload switching on.
        /// </summary>
        public static string uploadDbDisable
        {
            get
            {
                return ResourceManager.GetString("uploadDbDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload device information completion.
        /// </summary>
        public static string uploadDevInfoFinished
        {
            get
            {
                return ResourceManager.GetString("uploadDevInfoFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload device status.
        /// </summary>
        public static string UploadDevStatus
        {
            get
            {
                return ResourceManager.GetString("UploadDevStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dpl calibration data upload failed.
        /// </summary>
        public static string uploadDplCaliFailed
        {
            get
            {
                return ResourceManager.GetString("uploadDplCaliFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload error channel list is empty.
        /// </summary>
        public static string uploadErrChlEmpty
        {
            get
            {
                return ResourceManager.GetString("uploadErrChlEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload error message.
        /// </summary>
        public static string uploadErrMsg
        {
            get
            {
                return ResourceManager.GetString("uploadErrMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload failed.
        /// </summary>
        public static string uploadFail
        {
            get
            {
                return ResourceManager.GetString("uploadFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload failed, fail saved to {0}.
        /// </summary>
        public static string UploadFailBacup
        {
            get
            {
                return ResourceManager.GetString("UploadFailBacup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload failed interval (milliseconds).
        /// </summary>
        public static string UploadFailedInterval
        {
            get
            {
                return ResourceManager.GetString("UploadFailedInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload failed number (number of times).
        /// </summary>
        public static string UploadFailedTimes
        {
            get
            {
                return ResourceManager.GetString("UploadFailedTimes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload file does not exist.
        /// </summary>
        public static string UploadFileNotExist
        {
            get
            {
                return ResourceManager.GetString("UploadFileNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload file path.
        /// </summary>
        public static string uploadFilePath
        {
            get
            {
                return ResourceManager.GetString("uploadFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repair data upload succeeded.
        /// </summary>
        public static string uploadFixDataSuccess
        {
            get
            {
                return ResourceManager.GetString("uploadFixDataSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload files: Data form json data error.
        /// </summary>
        public static string uploadFormDataErr
        {
            get
            {
                return ResourceManager.GetString("uploadFormDataErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload data failed.
        /// </summary>
        public static string uploadGetLocationErr
        {
            get
            {
                return ResourceManager.GetString("uploadGetLocationErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload interface information list.
        /// </summary>
        public static string UploadInfoList
        {
            get
            {
                return ResourceManager.GetString("UploadInfoList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload configuration mapping information.
        /// </summary>
        public static string UploadInfoMapping
        {
            get
            {
                return ResourceManager.GetString("UploadInfoMapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Key Configuration.
        /// </summary>
        public static string UploadKeyConfig
        {
            get
            {
                return ResourceManager.GetString("UploadKeyConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left calibration failure.
        /// </summary>
        public static string uploadLeftCaliFailed
        {
            get
            {
                return ResourceManager.GetString("uploadLeftCaliFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MES is enabled but the MES address is empty.
        /// </summary>
        public static string uploadMesButAddrEmpty
        {
            get
            {
                return ResourceManager.GetString("uploadMesButAddrEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload MES error.
        /// </summary>
        public static string uploadMesErr
        {
            get
            {
                return ResourceManager.GetString("uploadMesErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Upload MES parameters.
        /// </summary>
        public static string uploadMesPara
        {
            get
            {
                return ResourceManager.GetString("uploadMesPara", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload MES parameters.
        /// </summary>
        public static string uploadMesParam
        {
            get
            {
                return ResourceManager.GetString("uploadMesParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload MES result data failed.
        /// </summary>
        public static string uploadMesResultFailed
        {
            get
            {
                return ResourceManager.GetString("uploadMesResultFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload method.
        /// </summary>
        public static string uploadMethod
        {
            get
            {
                return ResourceManager.GetString("uploadMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload file name customization.
        /// </summary>
        public static string uploadname
        {
            get
            {
                return ResourceManager.GetString("uploadname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading device status parameters.
        /// </summary>
        public static string uploadParam
        {
            get
            {
                return ResourceManager.GetString("uploadParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploaded data parameter name.
        /// </summary>
        public static string uploadParamName
        {
            get
            {
                return ResourceManager.GetString("uploadParamName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload device status parameters.
        /// </summary>
        public static string uploadParamSet
        {
            get
            {
                return ResourceManager.GetString("uploadParamSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload pre-test data failed.
        /// </summary>
        public static string uploadPretestDataFail
        {
            get
            {
                return ResourceManager.GetString("uploadPretestDataFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload pretest data failure.
        /// </summary>
        public static string uploadPreTestFailed
        {
            get
            {
                return ResourceManager.GetString("uploadPreTestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload result data failed.
        /// </summary>
        public static string uploadResultFailed
        {
            get
            {
                return ResourceManager.GetString("uploadResultFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload test result data to the dispatch succeeded.
        /// </summary>
        public static string uploadResultToDispatchSuccess
        {
            get
            {
                return ResourceManager.GetString("uploadResultToDispatchSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right side calibration failure.
        /// </summary>
        public static string uploadRightCaliFailed
        {
            get
            {
                return ResourceManager.GetString("uploadRightCaliFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload service IP.
        /// </summary>
        public static string UploadServerIP
        {
            get
            {
                return ResourceManager.GetString("UploadServerIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status of uploaded data parameters.
        /// </summary>
        public static string uploadSettingVal
        {
            get
            {
                return ResourceManager.GetString("uploadSettingVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Step Name.
        /// </summary>
        public static string UploadStepNameMode
        {
            get
            {
                return ResourceManager.GetString("UploadStepNameMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload succeeded.
        /// </summary>
        public static string uploadSuccess
        {
            get
            {
                return ResourceManager.GetString("uploadSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully uploaded configs.
        /// </summary>
        public static string UploadSuccessParamConfig
        {
            get
            {
                return ResourceManager.GetString("UploadSuccessParamConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upload test_finish result fail.
        /// </summary>
        public static string uploadTestFinishResultFail
        {
            get
            {
                return ResourceManager.GetString("uploadTestFinishResultFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Xml file read and parse failed.
        /// </summary>
        public static string uploadTestResultFail
        {
            get
            {
                return ResourceManager.GetString("uploadTestResultFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload test result failed.
        /// </summary>
        public static string uploadTestResultFailed
        {
            get
            {
                return ResourceManager.GetString("uploadTestResultFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploaded data failed. The data is temporarily stored in the SQLite database table upload_test_result_fail; the data will be uploaded again after the network resumes.
        ///fileName:{0}.
        /// </summary>
        public static string uploadTestResultFailedd
        {
            get
            {
                return ResourceManager.GetString("uploadTestResultFailedd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload test result data succeeded.
        /// </summary>
        public static string uploadTestResultSuccess
        {
            get
            {
                return ResourceManager.GetString("uploadTestResultSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload the.
        /// </summary>
        public static string uploadThe
        {
            get
            {
                return ResourceManager.GetString("uploadThe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload the protection file.
        /// </summary>
        public static string uploadTheProtection
        {
            get
            {
                return ResourceManager.GetString("uploadTheProtection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload time.
        /// </summary>
        public static string UploadTime
        {
            get
            {
                return ResourceManager.GetString("UploadTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload timeout.
        /// </summary>
        public static string uploadTimeout
        {
            get
            {
                return ResourceManager.GetString("uploadTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload pallet coding exception.
        /// </summary>
        public static string uploadTraycodeInvaild
        {
            get
            {
                return ResourceManager.GetString("uploadTraycodeInvaild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload type.
        /// </summary>
        public static string uploadType
        {
            get
            {
                return ResourceManager.GetString("uploadType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploading URL address is wrong [{0}].
        /// </summary>
        public static string UploadUrlIsWrong
        {
            get
            {
                return ResourceManager.GetString("UploadUrlIsWrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set offline calibrate task flag success.
        /// </summary>
        public static string upOfflineCaliTaskFlagSuccess
        {
            get
            {
                return ResourceManager.GetString("upOfflineCaliTaskFlagSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send offline calibrate data fail.
        /// </summary>
        public static string upOfflineDataFail
        {
            get
            {
                return ResourceManager.GetString("upOfflineDataFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send offline calibrate data success.
        /// </summary>
        public static string upOfflineDataSuccess
        {
            get
            {
                return ResourceManager.GetString("upOfflineDataSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send offline device calibrate and multiprotion value success.
        /// </summary>
        public static string upOfflineKbValSuccess
        {
            get
            {
                return ResourceManager.GetString("upOfflineKbValSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to upper.
        /// </summary>
        public static string upper
        {
            get
            {
                return ResourceManager.GetString("upper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper factor.
        /// </summary>
        public static string UpperFactor
        {
            get
            {
                return ResourceManager.GetString("UpperFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The upper limit factor cannot be empty.
        /// </summary>
        public static string UpperFactorEmpty
        {
            get
            {
                return ResourceManager.GetString("UpperFactorEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit formula.
        /// </summary>
        public static string UpperFormula
        {
            get
            {
                return ResourceManager.GetString("UpperFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper layer.
        /// </summary>
        public static string upperLayer
        {
            get
            {
                return ResourceManager.GetString("upperLayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The upper limit may not be greater than or equal to the lower limit.
        /// </summary>
        public static string UpperLowerNoChecck
        {
            get
            {
                return ResourceManager.GetString("UpperLowerNoChecck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The upper limit must be greater than or equal to the lower limit.
        /// </summary>
        public static string upperMustLargeThanLower
        {
            get
            {
                return ResourceManager.GetString("upperMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query probe access status.
        /// </summary>
        public static string upProbecylStatus
        {
            get
            {
                return ResourceManager.GetString("upProbecylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Probe master and slave cylinder expansion.
        /// </summary>
        public static string UpProCylExtension
        {
            get
            {
                return ResourceManager.GetString("UpProCylExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up to the state after power on.
        /// </summary>
        public static string UpproCylRetState
        {
            get
            {
                return ResourceManager.GetString("UpproCylRetState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper time.
        /// </summary>
        public static string UpTime
        {
            get
            {
                return ResourceManager.GetString("UpTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL details.
        /// </summary>
        public static string UrlDetailed
        {
            get
            {
                return ResourceManager.GetString("UrlDetailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commonly used URLs, can be managed in WebUrlDetail.xml.
        /// </summary>
        public static string UrlDetailTip
        {
            get
            {
                return ResourceManager.GetString("UrlDetailTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL input mode.
        /// </summary>
        public static string urlInputMode
        {
            get
            {
                return ResourceManager.GetString("urlInputMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL address is empty, please check in the upload configuration file.
        /// </summary>
        public static string UrlIsEmpty
        {
            get
            {
                return ResourceManager.GetString("UrlIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL link.
        /// </summary>
        public static string UrlLink
        {
            get
            {
                return ResourceManager.GetString("UrlLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL prefix.
        /// </summary>
        public static string UrlPrefix
        {
            get
            {
                return ResourceManager.GetString("UrlPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar embedded directly in the interface access address, no need to configure.
        /// </summary>
        public static string UrlPrefixTip
        {
            get
            {
                return ResourceManager.GetString("UrlPrefixTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL setting.
        /// </summary>
        public static string UrlSetting
        {
            get
            {
                return ResourceManager.GetString("UrlSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to available.
        /// </summary>
        public static string usable
        {
            get
            {
                return ResourceManager.GetString("usable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to usb0 enable setting.
        /// </summary>
        public static string usb0Enable
        {
            get
            {
                return ResourceManager.GetString("usb0Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to usb0 gateway.
        /// </summary>
        public static string usb0GateWay
        {
            get
            {
                return ResourceManager.GetString("usb0GateWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usb 0 IP Settings.
        /// </summary>
        public static string usb0IP
        {
            get
            {
                return ResourceManager.GetString("usb0IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UsbIP auto setting.
        /// </summary>
        public static string usb0IPAuto
        {
            get
            {
                return ResourceManager.GetString("usb0IPAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usb 0 MAC settings.
        /// </summary>
        public static string usb0Mac
        {
            get
            {
                return ResourceManager.GetString("usb0Mac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to usb0 Subnet Mask.
        /// </summary>
        public static string usb0Mark
        {
            get
            {
                return ResourceManager.GetString("usb0Mark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usb 0 service IP setting.
        /// </summary>
        public static string usb0SvrIP
        {
            get
            {
                return ResourceManager.GetString("usb0SvrIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to use.
        /// </summary>
        public static string use
        {
            get
            {
                return ResourceManager.GetString("use", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of available auxiliary channels.
        /// </summary>
        public static string useableAuxChlCount
        {
            get
            {
                return ResourceManager.GetString("useableAuxChlCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use administrator.
        /// </summary>
        public static string useAdministrator
        {
            get
            {
                return ResourceManager.GetString("useAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to used count.
        /// </summary>
        public static string UseCount
        {
            get
            {
                return ResourceManager.GetString("UseCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to used.
        /// </summary>
        public static string Used
        {
            get
            {
                return ResourceManager.GetString("Used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use GARRAVEX data to calculate DCIR.
        /// </summary>
        public static string useGARRAVEXDataGetDcir
        {
            get
            {
                return ResourceManager.GetString("useGARRAVEXDataGetDcir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attached fixture (which will not be used in the instrument).
        /// </summary>
        public static string usedInFixture
        {
            get
            {
                return ResourceManager.GetString("usedInFixture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is already the latest version which doesn't need to be upgraded.
        /// </summary>
        public static string UsedLatestVer
        {
            get
            {
                return ResourceManager.GetString("UsedLatestVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used size.
        /// </summary>
        public static string UsedSize
        {
            get
            {
                return ResourceManager.GetString("UsedSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whether to use the new UI.
        /// </summary>
        public static string useFireNewUI
        {
            get
            {
                return ResourceManager.GetString("useFireNewUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Last Test Barcode.
        /// </summary>
        public static string useLastTestBarcode
        {
            get
            {
                return ResourceManager.GetString("useLastTestBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to wheter users location or utilization as row or col number.
        /// </summary>
        public static string UseLocationUtilization
        {
            get
            {
                return ResourceManager.GetString("UseLocationUtilization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used cable robot standard interface.
        /// </summary>
        public static string useLYHInterface
        {
            get
            {
                return ResourceManager.GetString("useLYHInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whether to use the new calibration process.
        /// </summary>
        public static string useNewCalibrate
        {
            get
            {
                return ResourceManager.GetString("useNewCalibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string user
        {
            get
            {
                return ResourceManager.GetString("user", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to user_interrupt.
        /// </summary>
        public static string USER_INTERRUPT
        {
            get
            {
                return ResourceManager.GetString("USER_INTERRUPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User number.
        /// </summary>
        public static string userCode
        {
            get
            {
                return ResourceManager.GetString("userCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Defined.
        /// </summary>
        public static string userCustom
        {
            get
            {
                return ResourceManager.GetString("userCustom", resourceCulture);
            }
        }
    }
}
