/*
 * Holds the settings of one control step and converts them to and from display text. Each CtrlType
 * reads only its own subset of the fields. Several fields are shared by a type and its F variant,
 * such as vacuum and vacuumF or temp and tempF, so CtrlData and ToString decide what to show from
 * the control type first. The static Text overloads map enum values to resource strings, and the
 * TextTo methods reverse that by comparing against the same strings, falling back to a fixed value
 * when nothing matches. Helper methods count data frames and build tip text from the GARRAVEX
 * list, the SMBUS object and the adapter parameters; they log any exception and return a partial
 * or empty result. Static arrays list the choices offered for each enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 流程控制对象
    /// </summary>
    [Serializable]
    public class ControlStep : StepBase
    {
        /// <summary>
        /// Starts as an empty list rather than null, but the setter still accepts null; the static
        /// BMS count, text and tip helpers all check for a null list before iterating.
        /// </summary>
        private List<GARRAVEX> _listBinGarravex = new List<GARRAVEX>();
        /// <summary>
        /// Starts as a new SMBUS. The BMS helpers read its chips only when it is non-null, and the
        /// text and tip helpers also require at least one chip.
        /// </summary>
        private SMBUS _binSmbus = new SMBUS();
        /// <summary>
        /// Defaults to 1. This class only stores it; neither CtrlData nor ToString reads it.
        /// </summary>
        private ushort _ocvMaxTestCount = 1;
        /// <summary>
        /// Its zero value is CtrlType.undefine, so until a type is assigned, ToString yields an
        /// empty string and CtrlData returns an empty string at once.
        /// </summary>
        private ControlStep.CtrlType _controlType;
        /// <summary>
        /// Defaults to 3. Like the maximum test count, it is stored here and no method of this
        /// class interprets it.
        /// </summary>
        private ushort _ocvTestMode = 3;
        /// <summary>
        /// For VacuumN2Trigger steps, CtrlData prints this value as the raw number, without
        /// SystemUnit conversion and without a unit suffix.
        /// </summary>
        public ushort VacuumN2TriggerValue
        {
            get { return _vacuumN2TriggerValue; }
            set { _vacuumN2TriggerValue = value; }
        }

        /// <summary>
        /// 指定压力控制类型默认设置
        /// </summary>
        private ControlStep.PressureSensorCtrlType _PressureSensorCtrlType = ControlStep.PressureSensorCtrlType.@set;

        /// <summary>
        /// Field initializers run when an instance is created, before the constructor body,
        /// whatever their position relative to the property, so the trigger value starts at 1.
        /// </summary>
        private ushort _vacuumN2TriggerValue = 1;
        /// <summary>
        /// CtrlData shows this for both Humidity and HumidityF steps, converted with
        /// Unit.type.Humidity.
        /// </summary>
        private double _HumidityValue;
        /// <summary>
        /// One value serves two step kinds. CtrlData shows it in pascal units for vacuum and
        /// vacuumF steps whose type is not LowVacuum, and for release and releaseF steps.
        /// </summary>
        private float _vacuumValue;
        private uint _openTime;

        /// <summary>
        /// The open and close times are shown only when a vacuum step is both not LowVacuum and not
        /// OneStep. Like WaitTime, they go through SystemUnit.ToDisplayTime.
        /// </summary>
        public uint OpenTime
        {
            get { return _openTime; }
            set { _openTime = value; }
        }
        private uint _closeTime;
        public uint CloseTime
        {
            get { return _closeTime; }
            set { _closeTime = value; }
        }
        /// <summary>
        /// Its zero value is OneStep, which makes CtrlData omit the solenoid valve times even for
        /// high vacuum.
        /// </summary>
        private ControlStep.VacuumStyle _vacuumStyle;
        /// <summary>
        /// Its zero value is LowVacuum. For vacuum steps this makes ToString show only the type
        /// text, and makes CtrlData stop after the vacuum type line, skipping style, value and
        /// valve times.
        /// </summary>
        private ControlStep.VacuumType _vacuumType;
        /// <summary>
        /// Read for press, PressF, tempPress and tempPressF steps, always converted with
        /// Unit.type.Press.
        /// </summary>
        private float _pressChange;
        /// <summary>
        /// Read for temp, tempF, tempPress and tempPressF steps with Unit.type.temp. For the
        /// combined types it follows the pressure on the same line.
        /// </summary>
        private float _tempCtrl;
        /// <summary>
        /// Shared by the ModeOpenClose and TempHeatingSwitch step types. Both print it through
        /// Text(ModeOpenCloseType) as the close or open text.
        /// </summary>
        private ControlStep.ModeOpenCloseType _ModeOpenClose;
        /// <summary>
        /// Printed only for PolarStatus steps. TextToCtrlType can parse that type, but none of the
        /// static type arrays offer it.
        /// </summary>
        private ControlStep.PolarStatusType _polarStatusType;
        /// <summary>
        /// Printed for Thickness steps. Its zero value is Cancel.
        /// </summary>
        private ControlStep.ThicknessAction _thicknessAction;
        /// <summary>
        /// Printed only for BmsDataFrame steps. Its zero value, Completes, differs from the
        /// Nonautomatic fallback that TextToCtrlJumpType returns for unknown text.
        /// </summary>
        private ControlStep.CtrlJumpType _ctrlJump;
        /// <summary>
        /// Read only by the LiquidCoolingFlow branch of CtrlData, converted with Unit.type.Flow.
        /// </summary>
        private float _flow;
        /// <summary>
        /// Read only by the VOC branch of CtrlData, converted with Unit.type.VOC and printed after
        /// a literal VOC label.
        /// </summary>
        private float _voc;
        /// <summary>
        /// OCV测试最大次数
        /// </summary>
        public ushort OcvMaxTestCount
        {
            set { _ocvMaxTestCount = value; }
            get { return _ocvMaxTestCount; }
        }

        /// <summary>
        /// OCV2/1测试
        /// </summary>
        public ushort OcvTestMode
        {
            set { _ocvTestMode = value; }
            get { return _ocvTestMode; }
        }

        /// <summary>
        /// GetBmsDataFrameCount reads the list through this property, while GetBmsCtrlStepText and
        /// GetBmsCtrlStepTip read the backing field; both see the same reference.
        /// </summary>
        public List<GARRAVEX> ListBinGarravex
        {
            get { return _listBinGarravex; }
            set { _listBinGarravex = value; }
        }

        public SMBUS BinSmbus
        {
            get { return _binSmbus; }
            set { _binSmbus = value; }
        }

        public ControlStep.PressureSensorCtrlType PressureSensorCtrlTypee
        {
            get { return _PressureSensorCtrlType; }
            set { _PressureSensorCtrlType = value; }
        }

        /// <summary>
        /// Only fixes the step kind in the inherited _stepType. Every other setting starts from its
        /// field initializer or its type's default.
        /// </summary>
        public ControlStep()
        {
            _stepType = StepType.type.ctrl;
        }

        /// <summary>
        /// Returns the result of Serializer.CloneObject on this instance. Whatever that helper does
        /// applies to every field, including the GARRAVEX list, SMBUS, environment and adapter
        /// objects. The class carries [Serializable], and any field type added later is handed to
        /// the same helper.
        /// </summary>
        public ControlStep Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// CtrlData and ToString branch on this value first. Setting it does not reset fields used
        /// by other types, so a step switched from temp to press keeps its old TempCtrlF.
        /// </summary>
        public ControlStep.CtrlType ControlType
        {
            set { _controlType = value; }
            get { return _controlType; }
        }

        /// <summary>
        /// 等待时间，ms
        /// </summary>
        private uint _waitTime;
        /// <summary>
        /// Shown only for wait steps, converted with SystemUnit.ToDisplayTime and followed by the
        /// time unit suffix.
        /// </summary>
        public uint WaitTime
        {
            set { _waitTime = value; }
            get { return _waitTime; }
        }

        /// <summary>
        /// 真空值，Pa
        /// </summary>
        public float VacuumValueF
        {
            set { _vacuumValue = value; }
            get { return _vacuumValue; }
        }


        /// <summary>
        /// 真空类型
        /// </summary>
        public ControlStep.VacuumStyle VacuumStylee
        {
            set { _vacuumStyle = value; }
            get { return _vacuumStyle; }
        }
        public ControlStep.VacuumType VacuumTypee
        {
            set { _vacuumType = value; }
            get { return _vacuumType; }
        }

        /// <summary>
        /// 压力控制值
        /// </summary>
        public float PressChangeF
        {
            set { _pressChange = value; }
            get { return _pressChange; }
        }

        /// <summary>
        /// 温度控制值
        /// </summary>
        public float TempCtrlF
        {
            set { _tempCtrl = value; }
            get { return _tempCtrl; }
        }

        public ControlStep.ModeOpenCloseType ModeOpenClose
        {
            get { return _ModeOpenClose; }
            set { _ModeOpenClose = value; }
        }

        public ControlStep.PolarStatusType PolarStatusTypee
        {
            get { return _polarStatusType; }
            set { _polarStatusType = value; }
        }
        /// <summary>
        /// 湿度控制值
        /// </summary>
        public double HumidityValueF
        {
            set { _HumidityValue = value; }
            get { return _HumidityValue; }
        }
        public ControlStep.ThicknessAction ThickAction
        {
            get { return _thicknessAction; }
            set { _thicknessAction = value; }
        }
        /// <summary>
        /// An auto-property with no explicit backing field. It starts at Close, the enum's zero
        /// value, and is printed only for VacuumCtrl steps.
        /// </summary>
        public ControlStep.VacuumStatus VacuumCtrlSwitch
        { get; set; }
        public ControlStep.CtrlJumpType CtrlJump
        {
            get { return _ctrlJump; }
            set { _ctrlJump = value; }
        }

        //流量控制值
        public float Flow
        {
            set { _flow = value; }
            get { return _flow; }
        }
        /// <summary>
        /// VOC数值
        /// </summary>
        public float Voc
        {
            set { _voc = value; }
            get { return _voc; }
        }

        /// <summary>
        /// 环控信息
        /// </summary>
        private EnvironmentParam _environment = new EnvironmentParam();
        /// <summary>
        /// CtrlData calls ToString(sysUnit) on this object for Environment steps, so a null value
        /// assigned here throws NullReferenceException in that branch.
        /// </summary>
        public EnvironmentParam Environment
        {
            set { _environment = value; }
            get { return _environment; }
        }

        /// <summary>
        /// 扩展仪器流程内容
        /// </summary>
        private AdapterCtrlWriteFunParam _adapterCtrlFun = new AdapterCtrlWriteFunParam();
        private AdapterCtrlCustomParam _adapterCtrlParam = new AdapterCtrlCustomParam();
        /// <summary>
        /// Read by the adapter helpers below for the message count, the data-frame text and the
        /// tip. CtrlData does not print it.
        /// </summary>
        public AdapterCtrlCustomParam AdapterCtrlParam
        {
            set { _adapterCtrlParam = value; }
            get { return _adapterCtrlParam; }
        }
        /// <summary>
        /// Read by GetAdapterCtrlFunStepText and GetAdapterCtrlFunStepTip, which return an empty
        /// string when it is null.
        /// </summary>
        public AdapterCtrlWriteFunParam AdapterCtrlFun
        {
            set { _adapterCtrlFun = value; }
            get { return _adapterCtrlFun; }
        }

        //枚举类型 转换字符串
        public static string Text(ControlStep.CtrlType t)
        {
            // Each F variant shares the text of its plain counterpart (vacuumF and vacuum, PressF
            // and press, and so on), so the text alone cannot tell them apart. undefine,
            // CanDataFrame and any out-of-range value give an empty string. VOC is a fixed literal
            // rather than a resource string.
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.CtrlType.undefine:
                    text = string.Empty;
                    break;
                case ControlStep.CtrlType.wait:
                    text = Common.Resource.Resource.syncWait;
                    break;
                case ControlStep.CtrlType.vacuum:
                    text = Common.Resource.Resource.vacuum;
                    break;
                case ControlStep.CtrlType.release:
                    text = Common.Resource.Resource.release;
                    break;
                case ControlStep.CtrlType.press:
                    text = Common.Resource.Resource.pressChange;
                    break;
                case ControlStep.CtrlType.temp:
                    text = Common.Resource.Resource.tempCtrl;
                    break;
                case ControlStep.CtrlType.tempPress:
                    text = Common.Resource.Resource.tempPressChg;
                    break;
                case ControlStep.CtrlType.ModeOpenClose:
                    text = Common.Resource.Resource.ModeOpenClose;
                    break;
                case ControlStep.CtrlType.PolarStatus:
                    text = Common.Resource.Resource.polarStatus;
                    break;
                case ControlStep.CtrlType.Humidity:
                    text = Common.Resource.Resource.HumidityChange;
                    break;
                case ControlStep.CtrlType.Thickness:
                    text = Common.Resource.Resource.ThicknessMeasurement;
                    break;
                case ControlStep.CtrlType.BmsDataFrame:
                    text = Common.Resource.Resource.BMSDataFrame;
                    break;
                case ControlStep.CtrlType.PressF:
                    text = Common.Resource.Resource.pressChange;
                    break;
                case ControlStep.CtrlType.OcvAcr:
                    text = Common.Resource.Resource.OcvAcrTest;
                    break;
                case ControlStep.CtrlType.TempHeatingSwitch:
                    text = Common.Resource.Resource.TempHeatingSwitch;
                    break;
                case ControlStep.CtrlType.LiquidCoolingFlow:
                    text = Common.Resource.Resource.LiquidCoolingFlow;
                    break;
                case ControlStep.CtrlType.vacuumF:
                    text = Common.Resource.Resource.vacuum;
                    break;
                case ControlStep.CtrlType.releaseF:
                    text = Common.Resource.Resource.release;
                    break;
                case ControlStep.CtrlType.tempF:
                    text = Common.Resource.Resource.tempCtrl;
                    break;
                case ControlStep.CtrlType.tempPressF:
                    text = Common.Resource.Resource.tempPressChg;
                    break;
                case ControlStep.CtrlType.HumidityF:
                    text = Common.Resource.Resource.HumidityChange;
                    break;
                case ControlStep.CtrlType.VOC:
                    text = "VOC";
                    break;
                case ControlStep.CtrlType.PressureSensorCtrl:
                    text = Common.Resource.Resource.PressureSensorClear;
                    break;
                case ControlStep.CtrlType.VacuumN2Trigger:
                    text = Common.Resource.Resource.VacuumN2Trigger;
                    break;
                case ControlStep.CtrlType.Environment:
                    text = Common.Resource.Resource.EnvironmentCtrl;
                    break;
                case ControlStep.CtrlType.AdapterCustomParam:
                    text = Common.Resource.Resource.ExtDevCustomSetParam;
                    break;
                case ControlStep.CtrlType.AdapterFunParam:
                    text = Common.Resource.Resource.ExtDevParam;
                    break;
                case ControlStep.CtrlType.VacuumCtrl:
                    text = Common.Resource.Resource.VacuumCtrl;
                    break;
                default:
                    break;
            }

            return text;
        }

        public static string Text(ControlStep.VacuumStyle t)
        {
            // An out-of-range value leaves the empty string. The other small Text overloads below
            // behave the same way, with or without a default branch.
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.VacuumStyle.OneStep:
                    text = Common.Resource.Resource.OneStepStyle;
                    break;
                case ControlStep.VacuumStyle.Staged:
                    text = Common.Resource.Resource.stagedStyle;
                    break;
                default:
                    break;
            }

            return text;
        }

        public static string Text(ControlStep.VacuumType t)
        {
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.VacuumType.LowVacuum:
                    text = Common.Resource.Resource.lowVacuum;
                    break;
                case ControlStep.VacuumType.HighVacuum:
                    text = Common.Resource.Resource.highVacuum;
                    break;
                default:
                    break;
            }

            return text;
        }
        public static string Text(ControlStep.VacuumStatus t)
        {
            // Uses the same close and Open resource strings as Text(ModeOpenCloseType), so
            // TextToVacuumStatus and TextToModeOpenCloseType accept the same two strings.
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.VacuumStatus.Close:
                    text = Common.Resource.Resource.close;
                    break;
                case ControlStep.VacuumStatus.Open:
                    text = Common.Resource.Resource.Open;
                    break;
                default:
                    break;
            }

            return text;
        }
        public static string Text(ControlStep.ThicknessAction t)
        {
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.ThicknessAction.Cancel:
                    text = Common.Resource.Resource.cancel;
                    break;
                case ControlStep.ThicknessAction.Action:
                    text = Common.Resource.Resource.startUsing;
                    break;
            }

            return text;
        }
        public static string Text(ControlStep.ModeOpenCloseType t)
        {
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.ModeOpenCloseType.Close:
                    text = Common.Resource.Resource.close;
                    break;
                case ControlStep.ModeOpenCloseType.Open:
                    text = Common.Resource.Resource.Open;
                    break;
            }

            return text;
        }
        public static string Text(ControlStep.PolarStatusType t)
        {
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.PolarStatusType.positive:
                    text = Common.Resource.Resource.positive;
                    break;
                case ControlStep.PolarStatusType.negative:
                    text = Common.Resource.Resource.negative;
                    break;
            }

            return text;
        }

        public static string Text(ControlStep.CtrlJumpType t)
        {
            // All three jump types get their own text here, but TextToCtrlJumpType matches only
            // the first two and leaves the third to its fallback.
            string text = string.Empty;
            switch (t)
            {
                case ControlStep.CtrlJumpType.Completes:
                    text = Common.Resource.Resource.CycleSendingCompleteStepJump;
                    break;
                case ControlStep.CtrlJumpType.JumpNext:
                    text = Common.Resource.Resource.StepJumpAndContinueToSendCyclically;
                    break;
                case ControlStep.CtrlJumpType.Nonautomatic:
                    text = Common.Resource.Resource.OtherConditionsTriggerStepJump;
                    break;
            }

            return text;
        }

        public static ControlStep.CtrlType TextToCtrlType(string str)
        {
            // Compares against the resource strings in order and returns the first match, or
            // undefine when nothing matches. Because F variants share text, a round trip never
            // yields them: Text(CtrlType.tempF) parses back to temp, and PressF to press.
            // CanDataFrame is never returned.
            ControlStep.CtrlType CtrlType = ControlStep.CtrlType.undefine;
            if (str == Common.Resource.Resource.syncWait)
            {
                CtrlType = ControlStep.CtrlType.wait;
            }
            else if (str == Common.Resource.Resource.vacuum)
            {
                CtrlType = ControlStep.CtrlType.vacuum;
            }
            else if (str == Common.Resource.Resource.release)
            {
                CtrlType = ControlStep.CtrlType.release;
            }
            else if (str == Common.Resource.Resource.pressChange)
            {
                CtrlType = ControlStep.CtrlType.press;
            }
            else if (str == Common.Resource.Resource.tempCtrl)
            {
                CtrlType = ControlStep.CtrlType.temp;
            }
            else if (str == Common.Resource.Resource.tempPressChg)
            {
                CtrlType = ControlStep.CtrlType.tempPress;
            }
            else if (str == Common.Resource.Resource.ModeOpenClose)
            {
                CtrlType = ControlStep.CtrlType.ModeOpenClose;
            }
            else if (str == Common.Resource.Resource.polarStatus)
            {
                CtrlType = ControlStep.CtrlType.PolarStatus;
            }
            else if (str == Common.Resource.Resource.HumidityChange)
            {
                CtrlType = ControlStep.CtrlType.Humidity;
            }
            else if (str == Common.Resource.Resource.ThicknessMeasurement)
            {
                CtrlType = ControlStep.CtrlType.Thickness;
            }
            else if (str == Common.Resource.Resource.BMSDataFrame)
            {
                CtrlType = ControlStep.CtrlType.BmsDataFrame;
            }
            else if (str == Common.Resource.Resource.OcvAcrTest)
            {
                CtrlType = ControlStep.CtrlType.OcvAcr;
            }
            else if (str == Common.Resource.Resource.TempHeatingSwitch)
            {
                CtrlType = ControlStep.CtrlType.TempHeatingSwitch;
            }
            else if (str == Common.Resource.Resource.LiquidCoolingFlow)
            {
                CtrlType = ControlStep.CtrlType.LiquidCoolingFlow;
            }

            else if (str == "VOC")
            {
                // Matches the same literal that Text writes for VOC, which does not come from the
                // resource strings.
                CtrlType = ControlStep.CtrlType.VOC;
            }
            else if (str == Common.Resource.Resource.PressureSensorClear)
            {
                CtrlType = ControlStep.CtrlType.PressureSensorCtrl;
            }
            else if (str == Common.Resource.Resource.VacuumN2Trigger)
            {
                CtrlType = ControlStep.CtrlType.VacuumN2Trigger;
            }
            else if (str == Common.Resource.Resource.EnvironmentCtrl)
            {
                CtrlType = ControlStep.CtrlType.Environment;
            }
            else if (str == Common.Resource.Resource.ExtDevCustomSetParam)
            {
                CtrlType = ControlStep.CtrlType.AdapterCustomParam;
            }
            else if (str == Common.Resource.Resource.ExtDevParam)
            {
                CtrlType = ControlStep.CtrlType.AdapterFunParam;
            }
            else if (str == Common.Resource.Resource.VacuumCtrl)
            {
                CtrlType = ControlStep.CtrlType.VacuumCtrl;
            }

            return CtrlType;
        }

        public static ControlStep.VacuumStyle TextToVacuumStyle(string str)
        {
            // Unknown text gives OneStep, the same value as the first branch. TextToVacuumType,
            // TextToVacuumStatus, TextToModeOpenCloseType, TextToPolarStatusType and TextToThick
            // likewise return their enum's zero value when nothing matches.
            ControlStep.VacuumStyle VacuumStyle = ControlStep.VacuumStyle.OneStep;
            if (str == Common.Resource.Resource.OneStepStyle)
            {
                VacuumStyle = ControlStep.VacuumStyle.OneStep;
            }
            else if (str == Common.Resource.Resource.stagedStyle)
            {
                VacuumStyle = ControlStep.VacuumStyle.Staged;
            }

            return VacuumStyle;
        }

        public static ControlStep.VacuumType TextToVacuumType(string str)
        {
            ControlStep.VacuumType VacuumType = ControlStep.VacuumType.LowVacuum;
            if (str == Common.Resource.Resource.lowVacuum)
            {
                VacuumType = ControlStep.VacuumType.LowVacuum;
            }
            else if (str == Common.Resource.Resource.highVacuum)
            {
                VacuumType = ControlStep.VacuumType.HighVacuum;
            }

            return VacuumType;
        }
        public static ControlStep.VacuumStatus TextToVacuumStatus(string str)
        {
            ControlStep.VacuumStatus VacuumType = ControlStep.VacuumStatus.Close;
            if (str == Common.Resource.Resource.close)
            {
                VacuumType = ControlStep.VacuumStatus.Close;
            }
            else if (str == Common.Resource.Resource.Open)
            {
                VacuumType = ControlStep.VacuumStatus.Open;
            }

            return VacuumType;
        }

        public static ControlStep.ModeOpenCloseType TextToModeOpenCloseType(string str)
        {
            ControlStep.ModeOpenCloseType ModeOpenClose = ControlStep.ModeOpenCloseType.Close;
            if (str == Common.Resource.Resource.close)
            {
                ModeOpenClose = ControlStep.ModeOpenCloseType.Close;
            }
            else if (str == Common.Resource.Resource.Open)
            {
                ModeOpenClose = ControlStep.ModeOpenCloseType.Open;
            }

            return ModeOpenClose;
        }

        public static ControlStep.PolarStatusType TextToPolarStatusType(string str)
        {
            ControlStep.PolarStatusType PolarStatusType = ControlStep.PolarStatusType.positive;
            if (str == Common.Resource.Resource.positive)
            {
                PolarStatusType = ControlStep.PolarStatusType.positive;
            }
            else if (str == Common.Resource.Resource.negative)
            {
                PolarStatusType = ControlStep.PolarStatusType.negative;
            }

            return PolarStatusType;
        }
        public static ControlStep.ThicknessAction TextToThick(string str)
        {
            // Checks the startUsing text before the cancel text. If neither matches, the result
            // stays Cancel.
            ControlStep.ThicknessAction thicknessAction = ControlStep.ThicknessAction.Cancel;
            if (str == Common.Resource.Resource.startUsing)
            {
                thicknessAction = ControlStep.ThicknessAction.Action;
            }
            else if (str == Common.Resource.Resource.cancel)
            {
                thicknessAction = ControlStep.ThicknessAction.Cancel;
            }
            return thicknessAction;
        }

        public static ControlStep.CtrlJumpType TextToCtrlJumpType(string str)
        {
            // Starts from Nonautomatic, the one jump type without its own branch, so both its
            // resource text and any unknown text map to it. Unlike the other parsers it calls
            // str.Equals, so a null argument throws NullReferenceException instead of returning
            // the default.
            ControlStep.CtrlJumpType CtrlJum = ControlStep.CtrlJumpType.Nonautomatic;
            if (str.Equals(Common.Resource.Resource.CycleSendingCompleteStepJump))
            {
                CtrlJum = ControlStep.CtrlJumpType.Completes;
            }
            else if (str.Equals(Common.Resource.Resource.StepJumpAndContinueToSendCyclically))
            {
                CtrlJum = ControlStep.CtrlJumpType.JumpNext;
            }

            return CtrlJum;
        }

        public override string ToString()
        {
            // For vacuum and vacuumF, the label comes from the vacuum settings instead of the
            // type. HighVacuum with Staged gives the staged-style text, a space, then the
            // high-vacuum text. LowVacuum gives only the low-vacuum text and ignores the style.
            // Every other type returns Text(_controlType).
            if (_controlType == ControlStep.CtrlType.vacuum || _controlType == ControlStep.CtrlType.vacuumF)
            {
                if (_vacuumType != ControlStep.VacuumType.LowVacuum)
                {
                    return string.Format("{0} {1}", Text(_vacuumStyle), Text(_vacuumType));
                }
                else
                {
                    return Text(_vacuumType);
                }
            }
            else
            {
                return Text(_controlType);
            }
        }

        public string CtrlData(SystemUnit sysUnit)
        {
            // Builds a multi-line description: a type line, then the values the chosen type uses,
            // each converted and given a unit suffix through sysUnit. Types without a branch, such
            // as the two adapter types and CanDataFrame, yield only the type line, and the OcvAcr
            // and PressureSensorCtrl branches add nothing. Branches that call sysUnit throw
            // NullReferenceException if it is null.
            string text = string.Empty;

            // An undefined step produces nothing at all, not even the type line.
            if (_controlType == ControlStep.CtrlType.undefine)
            {
                return text;
            }

            // The header ends in \r\n. The enum-valued branches below append a space and a value
            // after it with no line break of their own, so their output ends without a newline.
            text += string.Format("{0}:{1}\r\n", Common.Resource.Resource.ctrlType, Text(ControlType));
            if (ControlType == ControlStep.CtrlType.wait)
            {
                text += string.Format("{0}:{1}{2}\r\n", Common.Resource.Resource.waitDelayTime
                    , sysUnit.ToDisplayTime(WaitTime), sysUnit.GetUnitStr(Unit.type.time));
            }
            else if (ControlType == ControlStep.CtrlType.vacuum || ControlType == ControlStep.CtrlType.vacuumF)
            {
                text += string.Format("{0}:{1}\r\n", Common.Resource.Resource.vacuumType, Text(VacuumTypee));
                // A low-vacuum step stops after the type line, giving two lines in all. HighVacuum
                // with Staged adds style, vacuum value and both valve times, six lines counting
                // the header. HighVacuum with OneStep adds only style and value, four lines.
                if (VacuumTypee != ControlStep.VacuumType.LowVacuum)
                {
                    text += string.Format("{0}:{1}\r\n", Common.Resource.Resource.vacuumStyle, Text(VacuumStylee));
                    text += string.Format("{0}:{1}{2}\r\n"
                        , Common.Resource.Resource.vacuumValue, sysUnit.ToDisplayValue(VacuumValueF, Unit.type.pa)
                        , sysUnit.GetUnitStr(Unit.type.pa));
                    if (VacuumStylee != ControlStep.VacuumStyle.OneStep)
                    {
                        text += string.Format("{0}:{1}{2}\r\n"
                        , Common.Resource.Resource.SolenoidValveOpenTime, sysUnit.ToDisplayTime(OpenTime)
                        , sysUnit.GetUnitStr(Unit.type.time));
                        text += string.Format("{0}:{1}{2}\r\n"
                            , Common.Resource.Resource.SolenoidValveCloseTime, sysUnit.ToDisplayTime(CloseTime)
                            , sysUnit.GetUnitStr(Unit.type.time));

                    }

                }

            }
            else if (ControlType == ControlStep.CtrlType.press || ControlType == ControlStep.CtrlType.PressF)
            {
                text += string.Format("{0}:{1}{2}\r\n", Common.Resource.Resource.pressChange
                    , sysUnit.ToDisplayValue(PressChangeF, Unit.type.Press), sysUnit.GetUnitStr(Unit.type.Press));
            }
            else if (ControlType == ControlStep.CtrlType.temp || ControlType == ControlStep.CtrlType.tempF)
            {
                text += string.Format("{0}:{1}{2}\r\n", Common.Resource.Resource.tempCtrl
                    , sysUnit.ToDisplayValue(TempCtrlF, Unit.type.temp), sysUnit.GetUnitStr(Unit.type.temp));
            }
            else if (ControlType == ControlStep.CtrlType.release || ControlType == ControlStep.CtrlType.releaseF)
            {
                // Release steps reuse the vacuum value and label it with the vacuum-value resource
                // rather than a release label.
                text += string.Format("{0}:{1}{2}\r\n", Common.Resource.Resource.vacuumValue
                    , sysUnit.ToDisplayValue(VacuumValueF, Unit.type.pa), sysUnit.GetUnitStr(Unit.type.pa));
            }
            else if (ControlType == ControlStep.CtrlType.tempPress || ControlType == ControlStep.CtrlType.tempPressF)
            {
                // Pressure and temperature share one line: the label, the pressure with its unit,
                // a space, then the temperature with its unit.
                text += string.Format("{0}:{1}{2} {3}{4}\r\n", Common.Resource.Resource.tempPressChg
                    , sysUnit.ToDisplayValue(PressChangeF, Unit.type.Press), sysUnit.GetUnitStr(Unit.type.Press)
                    , sysUnit.ToDisplayValue(TempCtrlF, Unit.type.temp), sysUnit.GetUnitStr(Unit.type.temp));
            }
            else if (ControlType == ControlStep.CtrlType.ModeOpenClose)
            {
                text += string.Format(" {0}", Text(_ModeOpenClose));
            }
            else if (ControlType == ControlStep.CtrlType.PolarStatus)
            {
                text += string.Format(" {0}", Text(_polarStatusType));
            }
            else if (ControlType == ControlStep.CtrlType.Thickness)
            {
                text += string.Format(" {0}", Text(_thicknessAction));
            }
            else if (ControlType == ControlStep.CtrlType.BmsDataFrame)
            {
                text += string.Format(" {0}", Text(_ctrlJump));
            }
            else if (ControlType == ControlStep.CtrlType.OcvAcr)
            {

            }
            else if (ControlType == ControlStep.CtrlType.TempHeatingSwitch)
            {
                text += string.Format(" {0}", Text(_ModeOpenClose));
            }
            else if (ControlType == ControlStep.CtrlType.LiquidCoolingFlow)
            {
                text += string.Format("{0}:{1}{2}\r\n", Common.Resource.Resource.LiquidCoolingFlow
                    , sysUnit.ToDisplayValue(Flow, Unit.type.Flow), sysUnit.GetUnitStr(Unit.type.Flow));
            }
            else if (ControlType == ControlStep.CtrlType.Humidity || ControlType == ControlStep.CtrlType.HumidityF)
            {
                text += string.Format("{0}:{1}{2}\r\n", Common.Resource.Resource.HumidityChange
                    , sysUnit.ToDisplayValue(HumidityValueF, Unit.type.Humidity), sysUnit.GetUnitStr(Unit.type.Humidity));
            }
            else if (ControlType == ControlStep.CtrlType.VOC)
            {
                // The label is the literal VOC, matching Text for this type. A space separates the
                // value from its unit, unlike the other value lines.
                text += string.Format("VOC:{0} {1}\r\n", sysUnit.ToDisplayValue(Voc, Unit.type.VOC), sysUnit.GetUnitStr(Unit.type.VOC));
            }
            else if (ControlType == ControlStep.CtrlType.PressureSensorCtrl)
            {

            }
            else if (ControlType == ControlStep.CtrlType.VacuumN2Trigger)
            {
                text += string.Format("{0}:{1}\r\n", Common.Resource.Resource.VacuumN2TriggerValue, VacuumN2TriggerValue);
            }
            else if (ControlType == ControlStep.CtrlType.Environment)
            {
                // Appends whatever EnvironmentParam.ToString(sysUnit) returns, with no separator
                // added here.
                text += _environment.ToString(sysUnit);
            }
            else if (ControlType == ControlStep.CtrlType.VacuumCtrl)
            {
                // VacuumCtrlSwitch is shown as the close or open text through Text(VacuumStatus).
                text += string.Format(" {0}", Text(VacuumCtrlSwitch));
            }
            return text;
        }

        /// <summary>
        /// Counts every GARRAVEX message plus every SMBUS register, read or write. Null lists and null
        /// items are skipped. Any exception is logged and the count reached so far is returned. For
        /// example, one GARRAVEX with 3 messages and one chip with 2 write and 1 read register gives 6
        /// here, but GetBmsCtrlStepText shows 5.
        /// </summary>
        public static int GetBmsDataFrameCount(List<GARRAVEX> listGarravex, SMBUS smbus)
        {
            int frames = 0;
            try
            {
                if (listGarravex != null)
                {
                    foreach (GARRAVEX item in listGarravex)
                    {
                        if (item != null)
                        {
                            frames += item.messages.Count;
                        }
                    }
                }

                if (smbus != null)
                {
                    // listChip is iterated without its own null test, so a null chip list throws
                    // and the result is the GARRAVEX message count alone.
                    foreach (Chip ch in smbus.listChip)
                    {
                        if (ch != null)
                        {
                            frames += ch.listReg.Count;
                        }
                    }
                }

                return frames;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return frames;
            }
        }

        /// <summary>
        /// Counts the step's own GARRAVEX list and SMBUS through the static overload.
        /// </summary>
        public int GetBmsDataFrameCount()
        {
            return GetBmsDataFrameCount(ListBinGarravex, BinSmbus);
        }

        /// <summary>
        /// These instance wrappers pass the step's own GARRAVEX list and SMBUS to the static
        /// overloads.
        /// </summary>
        public string GetBmsCtrlStepText()
        {
            return GetBmsCtrlStepText(_listBinGarravex, BinSmbus);
        }

        public string GetBmsCtrlStepTip()
        {
            return GetBmsCtrlStepTip(_listBinGarravex, BinSmbus);
        }

        public static string GetBmsCtrlStepText(List<GARRAVEX> listGarravexItem, SMBUS smbus)
        {
            // Formats Resource1.DataFrames with a count of GARRAVEX messages, skipping null items
            // and null message lists, plus only the Write registers of each chip. For example,
            // entries with 4 and 0 messages and chips with 1 and 2 Write registers give 7. On any
            // exception it logs and returns an empty string, because str is assigned only after
            // counting finishes.
            string str = string.Empty;

            try
            {
                int cnt = 0;
                if ((null != listGarravexItem) && (listGarravexItem.Count > 0))
                {
                    foreach (GARRAVEX item in listGarravexItem)
                    {
                        if (item != null && item.messages != null)
                            cnt += item.messages.Count;
                    }
                }

                if ((null != smbus) && (smbus.listChip.Count() > 0))
                {
                    foreach (Chip ch in smbus.listChip)
                    {
                        // A null chip throws here, and the whole text then becomes empty.
                        var ptr = ch.listReg.FindAll(p => (p.readWrite == SMBUS.RwType.Write));
                        if (null != ptr)
                        {
                            cnt += ptr.Count;
                        }
                    }
                }

                str = string.Format(Common.Resource.Resource1.DataFrames, cnt);
                return str;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return str;
            }
        }

        /// <summary>
        /// Joins the tips of each GARRAVEX, then those of the SMBUS, with \n rather than \r\n; GARRAVEX tips
        /// always come first. On an exception the collected tips are dropped and an empty string is
        /// returned.
        /// </summary>
        public static string GetBmsCtrlStepTip(List<GARRAVEX> listGarravexItem, SMBUS smbus)
        {
            string str = string.Empty;

            try
            {
                List<string> tips = new List<string>();
                if ((null != listGarravexItem) && (listGarravexItem.Count > 0))
                {
                    foreach (var item in listGarravexItem)
                    {
                        if (item != null)
                        {
                            tips.AddRange(item.GetBmsCtrlStepTip());
                        }
                    }
                }

                // SMBUS tips are requested only when there is at least one chip. A null listChip
                // makes Count() throw, which ends in an empty result.
                if ((null != smbus) && (smbus.listChip.Count() > 0))
                {
                    tips.AddRange(smbus.GetBmsCtrlStepTip());
                }

                str = String.Join("\n", tips);

                return str;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return str;
            }
        }

        /// <summary>
        /// These instance wrappers call the static adapter helpers with _adapterCtrlParam.
        /// </summary>
        public int GetAdapterCtrlMsgCount()
        {
            return ControlStep.GetAdapterCtrlMsgCount(_adapterCtrlParam);
        }

        public string GetAdapterCtrlStepText()
        {
            return GetAdapterCtrlStepText(_adapterCtrlParam);
        }

        public string GetAdapterCtrlStepTip()
        {
            return ControlStep.GetAdapterCtrlStepTip(_adapterCtrlParam);
        }

        public static int GetAdapterCtrlMsgCount(AdapterCtrlCustomParam adapterItem)
        {
            // For each control item, adds the size of ListCtrlCustomMsg when its ProtoType is
            // Custom and the size of ListCtrlSpecifyMsg otherwise. For example, a Custom item with
            // 2 custom messages plus another item with 3 specify messages gives 5. A null item or
            // list throws; the exception is logged and the total counted before it is returned.
            int cnt = 0;
            try
            {
                if (null != adapterItem)
                {
                    if (adapterItem.ListCtrlItem != null && adapterItem.ListCtrlItem.Count > 0)
                    {
                        foreach (var item in adapterItem.ListCtrlItem)
                        {
                            if (item.ProtoType == AdapterEnum.ProtocolTypes.Custom)
                            {
                                cnt += item.ListCtrlCustomMsg.Count;
                            }
                            else
                            {
                                cnt += item.ListCtrlSpecifyMsg.Count;
                            }
                        }
                    }
                }

                return cnt;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return cnt;
            }
        }

        public static string GetAdapterCtrlStepText(AdapterCtrlCustomParam adapterItem)
        {
            // Wraps the adapter message count in the same DataFrames resource format used for BMS
            // steps. The count method already logs and absorbs its own exceptions.
            string text = string.Empty;

            try
            {
                int cnt = ControlStep.GetAdapterCtrlMsgCount(adapterItem);

                text = string.Format(Common.Resource.Resource1.DataFrames, cnt);
                return text;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return text;
            }
        }

        public static string GetAdapterCtrlStepTip(AdapterCtrlCustomParam adapterItem)
        {
            // Joins each control item's tips with \n. Unlike the BMS tip it does not skip null
            // items, so a single null entry makes the result empty after logging.
            string text = string.Empty;

            try
            {
                List<string> tips = new List<string>();
                if (null != adapterItem)
                {
                    if ((null != adapterItem.ListCtrlItem) && (adapterItem.ListCtrlItem.Count > 0))
                    {
                        foreach (var item in adapterItem.ListCtrlItem)
                        {
                            tips.AddRange(item.GetAdapterCtrlStepTip());
                        }
                    }
                }

                text = String.Join("\n", tips);

                return text;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return text;
            }
        }

        public string GetAdapterCtrlFunStepText()
        {
            // The text and the tip differ only in the flag passed to
            // AdapterCtrlWriteFunParam.ToString: false here, true in GetAdapterCtrlFunStepTip.
            if (_adapterCtrlFun != null)
            {
                return _adapterCtrlFun.ToString(false);
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetAdapterCtrlFunStepTip()
        {
            if (_adapterCtrlFun != null)
            {
                return _adapterCtrlFun.ToString(true);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Twenty types offered by default, ending with both adapter types. None of the F variants,
        /// PolarStatus, CanDataFrame or undefine is listed.
        /// </summary>
        public static ControlStep.CtrlType[] DefaultCtlType =
        {
            ControlStep.CtrlType.wait, ControlStep.CtrlType.vacuum,
            ControlStep.CtrlType.release, ControlStep.CtrlType.press,
            ControlStep.CtrlType.temp, ControlStep.CtrlType.tempPress,
            ControlStep.CtrlType.Humidity,
            ControlStep.CtrlType.ModeOpenClose, ControlStep.CtrlType.Thickness,
            ControlStep.CtrlType.OcvAcr, ControlStep.CtrlType.BmsDataFrame,
            ControlStep.CtrlType.TempHeatingSwitch, ControlStep.CtrlType.LiquidCoolingFlow,
            ControlStep.CtrlType.VOC,
            ControlStep.CtrlType.PressureSensorCtrl, ControlStep.CtrlType.VacuumN2Trigger,
            ControlStep.CtrlType.Environment, ControlStep.CtrlType.AdapterFunParam,
            ControlStep.CtrlType.AdapterCustomParam, ControlStep.CtrlType.VacuumCtrl

        };//流程类型
        /// <summary>
        /// The same types in the same order as DefaultCtlType minus AdapterFunParam and
        /// AdapterCustomParam, eighteen in all.
        /// </summary>
        public static ControlStep.CtrlType[] AllCtrlTypeCollege =
        {
            ControlStep.CtrlType.wait, ControlStep.CtrlType.vacuum,
            ControlStep.CtrlType.release, ControlStep.CtrlType.press,
            ControlStep.CtrlType.temp, ControlStep.CtrlType.tempPress,
            ControlStep.CtrlType.Humidity,
            ControlStep.CtrlType.ModeOpenClose, ControlStep.CtrlType.Thickness,
            ControlStep.CtrlType.OcvAcr, ControlStep.CtrlType.BmsDataFrame,
            ControlStep.CtrlType.TempHeatingSwitch, ControlStep.CtrlType.LiquidCoolingFlow,
            ControlStep.CtrlType.VOC,
            ControlStep.CtrlType.PressureSensorCtrl, ControlStep.CtrlType.VacuumN2Trigger,
            ControlStep.CtrlType.Environment, ControlStep.CtrlType.VacuumCtrl
        };//流程类型
        /// <summary>
        /// Only wait, temp and Humidity, a subset also found in both longer lists.
        /// </summary>
        public static ControlStep.CtrlType[] DefaultCtrlTypeCollege =
        {
            ControlStep.CtrlType.wait,
            ControlStep.CtrlType.temp, ControlStep.CtrlType.Humidity


        };//流程类型

        /// <summary>
        /// This array and the enum choice arrays below list each enum's members in numeric order,
        /// so an index into them equals the enum value.
        /// </summary>
        public static ControlStep.VacuumStyle[] DefaultVacuumStype =
        {
            ControlStep.VacuumStyle.OneStep, ControlStep.VacuumStyle.Staged,
        };

        public static ControlStep.VacuumType[] DefaultVacuumType =
        {
            ControlStep.VacuumType.LowVacuum, ControlStep.VacuumType.HighVacuum,
        };

        public static ControlStep.ModeOpenCloseType[] DefaultChlStatusType =
        {
            ControlStep.ModeOpenCloseType.Close, ControlStep.ModeOpenCloseType.Open,
        };
        public static ControlStep.PolarStatusType[] DefaultPolarStatusType =
        {
            ControlStep.PolarStatusType.positive, ControlStep.PolarStatusType.negative,
        };
        public static ControlStep.ThicknessAction[] DefaultThicknessAction =
        {
            ControlStep.ThicknessAction.Cancel, ControlStep.ThicknessAction.Action
        };

        /// <summary>
        /// Offers all three jump types, including Nonautomatic, which TextToCtrlJumpType reaches
        /// only through its fallback.
        /// </summary>
        public static ControlStep.CtrlJumpType[] DefaultCtrlJumpType =
        {
            ControlStep.CtrlJumpType.Completes, ControlStep.CtrlJumpType.JumpNext,ControlStep.CtrlJumpType.Nonautomatic
        };

        public enum CtrlJumpType : int
        {
            Completes = 0,
            JumpNext = 1,
            Nonautomatic = 2,
        }

        /// <summary>
        /// Values run without gaps from 0 to 28. Each F variant mirrors an earlier type, with the
        /// same display text and the same CtrlData branch. CanDataFrame has no text, no parser
        /// entry, no CtrlData branch and no place in any array.
        /// </summary>
        public enum CtrlType : int
        {
            undefine = 0,
            wait = 1,
            vacuum = 2,
            release = 3,
            press = 4,
            temp = 5,
            tempPress = 6,
            ModeOpenClose = 7,
            PolarStatus = 8,
            Humidity = 9,
            Thickness = 10,
            CanDataFrame = 11,
            OcvAcr = 12,
            PressF = 13,
            BmsDataFrame = 14,
            TempHeatingSwitch = 15,
            LiquidCoolingFlow = 16,
            vacuumF = 17,
            releaseF = 18,
            tempF = 19,
            tempPressF = 20,
            HumidityF = 21,
            VOC = 22,
            PressureSensorCtrl = 23,
            VacuumN2Trigger = 24,
            Environment = 25,
            AdapterCustomParam = 26,
            AdapterFunParam = 27,
            VacuumCtrl = 28,
        }

        public enum ModeOpenCloseType : int
        {
            Close = 0,
            Open = 1,
        }

        public enum PolarStatusType : int
        {
            positive = 0,
            negative = 1,
        }

        public enum PressureSensorCtrlType : int
        {
            clear = 0,
            @set = 1,
        }

        public enum ThicknessAction : int
        {
            Cancel = 0,
            Action = 1,
        }

        /// <summary>
        /// Backs VacuumCtrlSwitch. With no initializer, that property starts at Close.
        /// </summary>
        public enum VacuumStatus : int
        {
            Close = 0,
            Open = 1,
        }

        public enum VacuumStyle : int
        {
            OneStep = 0,
            Staged = 1,
        }

        public enum VacuumType : int
        {
            LowVacuum = 0,
            HighVacuum = 1,
        }
    }
}
