/*
 * Enumerates the parameter items that step settings can show or limit, plus the global step
 * parameters. It gives the default item lists, each item's display text from the resources, and
 * the unit an item is shown in. Every member of the type enum after undefine takes its number from
 * its position. Inserting or reordering members therefore shifts every later value and alters the
 * meaning of any item stored as a number.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 工步设置中可显示、可限定的参数项
    /// </summary>
    public class SysStepLimit
    {
        public enum type
        {
            /// <summary>
            /// undefine is 0, so a default or unset value of this enum reads as undefine.
            /// </summary>
            undefine = 0,
            /// <summary>
            /// Volt is 1, Curr 2, Rate 3, and so on by position.
            /// </summary>
            Volt,
            Curr,
            Rate,
            Pow,
            IR,
            Time,
            CutoffVolt,
            CutoffCurr,
            CutoffRate,
            Cap,
            Eng,
            DV,
            MaxVi,
            MinVi,
            MaxTi,
            MinTi,
            AuxCV,
            Press,
            TimeGoTo,
            record1,
            record2,
            record3,
            recordAuxTemp,
            recordAuxTime,
            recordAuxVolt,
            recordCurr,
            recordTime,
            recordVolt,
            prtAuxDiffVolt,
            prtAuxTempH,
            prtAuxTempL,
            prtAuxVoltH,
            prtAuxVoltL,
            prtBfgsVolt,
            prtCCDCPortDiffVolt,
            prtCVDeltaIDelay,
            prtCapH,
            prtCapL,
            prtCurrH,
            prtCurrL,
            prtCycleIR,
            prtDTdt,
            prtDelay,
            prtDelayContinue,
            prtDelayMainAux,
            prtDelayStep,
            prtDeltaILower,
            prtDeltaIUpper,
            prtDeltaVLower,
            prtDeltaVUpper,
            prtEndVoltH,
            prtEndVoltL,
            prtEngH,
            prtJumpVolt,
            prtPowerH,
            prtPowerL,
            prtSingleVoltH,
            prtSingleVoltL,
            prtTempBoxPressH,
            prtTempBoxPressL,
            prtTempBoxTempH,
            prtTempBoxTempL,
            prtTempContinueH,
            prtTempContinueL,
            prtTempH,
            prtTempL,
            prtVoltH,
            prtVoltInspect,
            prtVoltInspectCnd,
            prtVoltL,
            prtVoltLContinueDelayTime,
            ASCII,
            BmsCommTimeAdjacentInterval,
            CANFD,
            CapCountEnable,
            ChgDchgStartVoltRate,
            ChgDchgTimePrt,
            CndPressRate,
            CurrRange,
            CycleCCapChange,
            CycleCapEnable,
            CycleDCapChange,
            CycleEndCCap,
            I1,
            PresetReserveTimePause,
            Remark,
            StepStartCurrDelay,
            StepStartCurrLowerDelay,
            StepStartVoltDelay,
            SwitchAuxElectrode,
            SysGlobalPrtRevDataAddTime,
            TempFlow,
            V10,
            V8,
            V9,
            ValidAuxChlCount,
            VoltIntervalDiff,
            VoltJumpDiff,
            VoltWiringPrt,
            plat1,
            plat2,
            plat3,
            range,
            EnableAdapter,
            EnableAdapterConvert,
            EnableAdapterCustomParam,
            EnableAdapterFunParam,
            EnableAdapterParamSet,
            EnableAdjacentVoltDrop,
            EnableAnaylicThrow,
            EnableBmsData,
            EnableBmsSend,
            EnableCC_DCPortVoltDiff,
            EnableCVCurrRisePer,
            EnableCanCutoffAbsTime,
            EnableCanFdBinData,
            EnableCapCountEnable,
            EnableCapEnable,
            EnableCurrTolerErrCountValue,
            EnableCurrTolerErrRange,
            EnableCurrVoltFollow,
            EnableECEPRTSettingChangeCV,
            EnableECEPRTSettingStart,
            EnableEnvironment,
            EnableEnvironmentCtrl,
            EnableFollowStepSmbusCnd,
            EnableFreeData,
            EnableNegativeVolt,
            EnableOcvAcr,
            EnablePlcCondition,
            EnablePressPrtPF,
            EnablePressPrtPressHSigned,
            EnablePressPrtPressLSigned,
            EnablePressPrtSecondJudg,
            EnablePressRate,
            EnablePressureSensor,
            EnablePressureSensorCtrl,
            EnablePrtCurrJump,
            EnablePrtCurveExpressionRange,
            EnablePrtMoreThanSetVolt,
            EnablePrtScramVolt,
            EnablePrtSetVolt,
            EnablePrtTemp,
            EnablePrtVoltDrop,
            EnablePrtVoltRiseSpeed,
            EnableRandomFunc,
            EnableRandomFuncExpression,
            EnableSimLimitVolt,
            EnableSimLimitVoltL,
            EnableSlope,
            EnableStepMinDuration,
            EnableTailBattery,
            EnableTempRate,
            EnableTotalCap,
            EnableTotalEng,
            EnableUser100,
            EnableVacuumN2Trigger,
            EnableVacuumN2Value,
            EnableVoltRate,
            EnableWater,
        }

        /// <summary>
        /// 工步全局参数
        /// </summary>
        public enum StepGlobelParamSet
        {
            /// <summary>
            /// RecordTime is 0 and the rest count up by position, so CapHOfNominalCap is 9.
            /// </summary>
            RecordTime = 0,
            PrtVoltH,
            PrtVoltL,
            PrtCurrH,
            PrtCurrL,
            PrtAuxVoltH,
            PrtAuxVoltL,
            PrtAuxTempH,
            PrtAuxTempL,
            CapHOfNominalCap,
        }

        /// <summary>
        /// 默认显示的参数项
        /// </summary>
        public static List<type> DefaultShowLimitType
        {
            get
            {
                // Each read builds a new list, so a caller can change it without affecting later
                // reads. It has ten items and leaves out IR.
                return new List<type>() { type.Volt, type.Curr, type.Rate, type.Pow, type.Time, type.CutoffVolt, type.CutoffCurr, type.CutoffRate, type.Cap, type.Eng };
            }
        }

        /// <summary>
        /// MiniCell352(Telletia)默认显示的参数项
        /// </summary>
        public static List<type> DefaultShowLimitTypeMiniCell352
        {
            get
            {
                // Six items: the general default without Rate, Pow, CutoffRate or Eng.
                return new List<type>() { type.Volt, type.Curr, type.Time, type.CutoffVolt, type.CutoffCurr, type.Cap };
            }
        }

        /// <summary>
        /// 参数项的显示文字: 资源中同名(或首字母小写)的文字, 没有时为参数项名
        /// </summary>
        public static string Text(type t)
        {
            string str = t.ToString();
            try
            {
                // First tries the resource key that equals the item name, such as CutoffVolt.
                string strText = Resource.Resource.ResourceManager.GetString(str, Resource.Resource.Culture);
                if (string.IsNullOrEmpty(strText))
                {
                    // Only the first character is lowered, so CutoffVolt retries as cutoffVolt.
                    // For names that already start lower case, such as prtVoltH or plat1, the
                    // retry asks for the same key again.
                    strText = Resource.Resource.ResourceManager.GetString(char.ToLower(str[0]) + str.Substring(1), Resource.Resource.Culture);
                }
                // An empty resource string counts as missing, so the item name itself is shown.
                return string.IsNullOrEmpty(strText) ? str : strText;
            }
            catch (Exception ex)
            {
                // Any exception during the lookup is logged and the plain name is returned in
                // place of the text.
                LogFile.LogErr(ex.ToString());
                return str;
            }
        }

        /// <summary>
        /// 参数项的单位
        /// </summary>
        public static Unit.type UnitType(type t)
        {
            // Only the items listed below have a unit. Every other item, including Rate,
            // CutoffRate, TimeGoTo and all the record, prt and Enable items, yields
            // Unit.type.undefine.
            switch (t)
            {
                case type.Volt:
                case type.CutoffVolt:
                // DV, MaxVi, MinVi and AuxCV share the voltage unit with Volt and CutoffVolt.
                case type.DV:
                case type.MaxVi:
                case type.MinVi:
                case type.AuxCV:
                    return Unit.type.volt;
                case type.Curr:
                case type.CutoffCurr:
                    return Unit.type.curr;
                case type.Pow:
                    return Unit.type.pow;
                case type.IR:
                    return Unit.type.ir;
                case type.Time:
                    return Unit.type.time;
                case type.Cap:
                    return Unit.type.cap;
                case type.Eng:
                    return Unit.type.eng;
                // MaxTi and MinTi are the only items that map to the temperature unit.
                case type.MaxTi:
                case type.MinTi:
                    return Unit.type.temp;
                // Press maps to the capitalized Unit.type.Press member.
                case type.Press:
                    return Unit.type.Press;
                default:
                    return Unit.type.undefine;
            }
        }
    }
}
