/*
 * Describes a condition on one controller status item and turns it into display text. Text casts a
 * status code to SELNEVEX.TAutoPlcStatusMapType and maps it to a localized label from
 * Common.Resource.Resource. The two ToString overloads combine that label with Value, the listed
 * positions and, for several positions, an and/or word; the second overload adds the comparison
 * and jump target so the result reads as an if…goto rule. GetStatus runs Text over every enum
 * member to build a label list. The class only holds and formats these values and does not
 * evaluate the condition.
 */
namespace Common
{

using SELNEVEX;
    using Common.Resource;
    using System;
using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Condition on one controller status item. plcType holds a SELNEVEX.TAutoPlcStatusMapType value
    /// stored as uint, Value is the number it is compared with, and listIndex lists the positions
    /// the check applies to.
    /// </summary>
    [Serializable]
    public class PlcStatusCond
    {
        /// <summary>
        /// Raw status code. Text casts it to the SELNEVEX enum only when a label is needed, so any
        /// uint can be stored, including numbers with no matching member.
        /// </summary>
        private uint _plcType;
        private double _value;
        /// <summary>
        /// Only the value 1 reads as "and" in the descriptions; 0 and every other value produce the
        /// "or" wording. It is shown only when listIndex holds more than one entry.
        /// </summary>
        private uint _AndOrNot;
        /// <summary>
        /// Public field that callers fill directly. It starts empty, and its count decides which
        /// format the ToString overloads use.
        /// </summary>
        public List<uint> listIndex = new List<uint>();

        public uint plcType
        {
            get
            {
                return this._plcType;
            }
            set
            {
                this._plcType = value;
            }
        }

        /// <summary>
        /// Both ToString overloads print Value with default double formatting under the current
        /// culture, e.g. 3 prints as 3 and 2.5 as 2.5, with the culture's decimal separator.
        /// </summary>
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        public uint AndOrNot
        {
            get
            {
                return this._AndOrNot;
            }
            set
            {
                this._AndOrNot = value;
            }
        }

        /// <summary>
        /// Produces one of two shapes. Take plcType set to plcType53AutoSetPressure, Value 5,
        /// listIndex {1, 3} and AndOrNot 1: the result is the SetPressure label, then 5, then
        /// 判断序号:1,3, then the and label. With one position or none, only the label and the value
        /// appear, and the positions and the and/or setting are not shown.
        /// </summary>
        public override string ToString()
        {
            if (this.listIndex.Count > 1) // 多个判断返回或判断条件
            {
                
                // Built from the localized or word followed by a literal (||); used whenever
                // AndOrNot is not 1.
                string strNot = string.Format("{0}(||)", Common.Resource.Resource.or);
                string strIndex = "0";
                string andOrNotStr = (AndOrNot == 1) ? Common.Resource.Resource.and : strNot;
                if (this.listIndex != null || this.listIndex.Count > 0)
                {
                    // string.Join writes the positions in list order, separated by commas and no
                    // spaces, e.g. {2, 4, 7} gives 2,4,7.
                    strIndex = string.Join(",", this.listIndex);
                }
                // Label, value, positions and the and/or word are separated by single spaces here,
                // unlike the rule form, which runs label, comparison and value together.
                return string.Format("{0} {1} 判断序号:{2} {3}", Text(this._plcType),Value,strIndex,andOrNotStr);
            }
            else
            {
                // Also reached when listIndex is empty, so a condition with no positions prints
                // the same as one with a single position.
                return string.Format("{0} {1}", Text(this._plcType), this.Value);
            }
            
        }

        /// <summary>
        /// 获取条件描述
        /// </summary>
        public string ToString(CompareBase.compareType CompareType,ConditionStep.jumpType t)
        {
            // Builds a rule sentence: the If word, then the status label, comparison text and
            // value with no spaces between them, then goto and the jump text. With several
            // positions, 判断序号 with the comma-joined list and the and/or word come before goto, as
            // in the parameterless overload.
            string tText = ConditionStep.Text(t);
            string CompareTypeText = CompareBase.Text(CompareType);
            // The fixed words come from the resource class, so the sentence follows its language.
            // Only 判断序号 and goto are literal.
            string If = Common.Resource.Resource.If;
            string strNot = string.Format("{0}(||)", Common.Resource.Resource.or);
            if (this.listIndex.Count>1) // 多个判断返回或判断条件
            {
                string strIndex = "0";
                string andOrNotStr = (AndOrNot == 1) ? Common.Resource.Resource.and : strNot;
                if (this.listIndex != null || this.listIndex.Count > 0)
                {
                    strIndex = string.Join(",", this.listIndex);
                }
                return string.Format("{0} {1}{2}{3} 判断序号:{4} {5} goto {6}", If, Text(this._plcType), CompareTypeText, Value, strIndex, andOrNotStr, tText);
            }
            // Single position or empty list: the positions are left out and goto follows the value
            // directly.
            return string.Format("{0} {1}{2}{3} goto {4}", If, Text(this._plcType), CompareTypeText, Value, tText);
        }


        /// <summary>
        /// Maps a raw status code to its display label. A switch on an enum matches by value, so
        /// case order has no effect. C# rejects two case labels with the same value, so every
        /// member named below has a value of its own. Codes with no case, including numbers the
        /// enum does not define, fall through to the undefine label.
        /// </summary>
        public static string Text(uint type)
        {
            string var = string.Empty;
            // Casting a uint to an enum does no range check, so an out-of-range plcType reaches
            // the default branch and does not throw.
            switch ((SELNEVEX.TAutoPlcStatusMapType)type)
            {
                case SELNEVEX.TAutoPlcStatusMapType.plcType53AutoSetPressure:
                    // Each branch reads its resource property at the time of the call; nothing is
                    // cached here.
                    var = Common.Resource.Resource.SetPressure;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType54AutoActPressure:
                    var = Common.Resource.Resource.ActPressure;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType55AutoStatus:
                    var = Common.Resource.Resource.AutoStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType56AutoFixShield:
                    var = Common.Resource.Resource.FixShield;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType57AutoSmokeAlarm:
                    var = Common.Resource.Resource.SmokeAlarm;
                    break;

                // This member is labelled with the Clamp text, not a label taken from its own
                // name.
                case SELNEVEX.TAutoPlcStatusMapType.plcType58PlcFlag:
                    var = Common.Resource.Resource.Clamp;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType60AutoMaterials:
                    var = Common.Resource.Resource.Materials;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType59AutoFixTemp:
                    var = Common.Resource.Resource.FixTemperature;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType61AutoProRequest:
                    var = Common.Resource.Resource.ProRequest;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType62AutoPressChange:
                    var = Common.Resource.Resource.pressChange;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType63AutoWorkDone:
                    var = Common.Resource.Resource.WorkDone;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType64AutoHeartBeat:
                    var = Common.Resource.Resource.heartBeat;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType65AutoFormCabinetStatus:
                    var = Common.Resource.Resource.FormCabinetStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType73FormCabinetCalibrationBegin:
                    var = Common.Resource.Resource.FormCabinetCalibrationBegin;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType74FormCabinetCalibrationFinish:
                    var = Common.Resource.Resource.FormCabinetCalibrationFinish;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType75AutoPreAlarm:
                    var = Common.Resource.Resource.PreAlarm;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType76AutoTransplant2:
                    var = Common.Resource.Resource.Transplant2;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType66AutoPanStatus:
                    var = Common.Resource.Resource.panStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType67AutoPretestStatus:
                    var = Common.Resource.Resource.PretestStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType68AutoCheckStart:
                    var = Common.Resource.Resource.checkStart;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType69AutoCheckResult:
                    var = Common.Resource.Resource.checkResult;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType70AutoCheckStatus:
                    var = Common.Resource.Resource.checkStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType71AutoTempHeatingStop:
                    var = Common.Resource.Resource.TempHeatingStop;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType642AutoPolarStatus:
                    var = Common.Resource.Resource.polarStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType143AutoFixAlarm:
                    var = Common.Resource.Resource.FixAlarm;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType150AutoSmokeParticles:
                    var = Common.Resource.Resource.SmokeParticles;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType151AutoCOAlarm:
                    var = Common.Resource.Resource.COAlarm;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType152AutoNoAllowFeed:
                    var = Common.Resource.Resource.NoAllowFeed;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType155AutoVoltCurrentCheck:
                    var = Common.Resource.Resource.VoltCurrentCheck;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType158AutoSmokeSignal:
                    var = Common.Resource.Resource.SmokeSignal;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType162AutoFire_ProDoor:
                    var = Common.Resource.Resource.Fire_ProDoor;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType175AutoEnvironmentTemp:
                    var = Common.Resource.Resource.EnvironmentTemp;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType176AutoSystemAirPressure:
                    var = Common.Resource.Resource.SystemAirPressure;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType182AutoBlowerState1:
                    var = Common.Resource.Resource.BlowerState1;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType178AutoLightingStart:
                    var = Common.Resource.Resource.LightingStart;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType179AutoEmePowerOff:
                    var = Common.Resource.Resource.EmePowerOff;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType180AutoNeedleBedStatus:
                    var = Common.Resource.Resource.NeedleBedStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType181AutoNeedleBedEvevt:
                    var = Common.Resource.Resource.NeedleBedEvevt;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType183AutoTrayStatus:
                    var = Common.Resource.Resource.TrayStatus;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType184autoFireSprinkler:
                    var = Common.Resource.Resource.FireSprinkler;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType185autoFireSprinklerFail:
                    var = Common.Resource.Resource.FireSprinklerFail;
                    break;

                // This is a separate member from plcType150AutoSmokeParticles above, even though
                // both names carry the same number. The switch would not compile if both had one
                // value.
                case SELNEVEX.TAutoPlcStatusMapType.plcType150AutoCommunicationStatus:
                    var = Common.Resource.Resource.CommunicationStatus;
                    break;

                // The NeedleBedClose text is used for this pre-alarm member, so the label differs
                // from the member name.
                case SELNEVEX.TAutoPlcStatusMapType.plcType195AutoNeedleBedMutilPreAlarm:
                    var = Common.Resource.Resource.NeedleBedClose;
                    break;

                case SELNEVEX.TAutoPlcStatusMapType.plcType199AutoFireLevel:
                    var = Common.Resource.Resource.FireLevel;
                    break;

                // plcType184AutoVoltChange and plcType184autoFireSprinkler share the number in
                // their names but are separate members with separate labels.
                case SELNEVEX.TAutoPlcStatusMapType.plcType184AutoVoltChange:
                    var = Common.Resource.Resource.VoltChange;// "电压切换";
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType218Auto165TempAlarm:
                    var = Common.Resource.Resource.BarCodeTempAlarm;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType227Auto165TempAlarmMore:
                    var = Common.Resource.Resource.BarCodesTempAlarm;// "条码温度超温";
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType232Auto165TempSetHigher:
                    var = Common.Resource.Resource.BarCodeSuperPresetTemp;// "条码温度超设定温度";
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType154AutoFixErrProssStop:
                    var = Common.Resource.Resource.FixErrProssStop;
                    break;
                // Pairs with plcType76AutoTransplant2, which gets the Transplant2 label; this
                // member gets Transplant1.
                case SELNEVEX.TAutoPlcStatusMapType.plcType177Auto2Transplant :
                    var = Common.Resource.Resource.Transplant1;// "转产1"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType175Auto_FormationOrCap:
                    var = Common.Resource.Resource.FormationOrCap;
                    break;
                // Separate from plcType62AutoPressChange, which maps to the pressChange label.
                case SELNEVEX.TAutoPlcStatusMapType.plcType62AutoPrtVoltH:
                    var = Common.Resource.Resource.prtVoltH;// "预充电池电压H"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType187AutoEntranceGuard:
                    var = Common.Resource.Resource.entrance_guard;// "门禁/顶罩门"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType188AutoFixErrTempChgSuccess:
                    var = Common.Resource.Resource.FixTempChangeSuccess;// "夹具温度改变成功"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType189AutoFixErrPressChgSuccess:
                    var = Common.Resource.Resource.FixPressChangeSuccess;// "夹具压力改变成功"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType193AutoPushPullIntoPlace:
                    var = Common.Resource.Resource.PushPullIntoPlace;// "推拉到位"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType194AutoPushPullReset:
                    var = Common.Resource.Resource.PushPullReset;// "推拉复位"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType198AutoLamTemperature:
                    var = Common.Resource.Resource.LamTemperature;// "小烤箱温度"
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType203AutoInspectionTemp:// "检查温度"
                    var = Common.Resource.Resource.InspectionTemp;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType230Auto165AllNG:// "条码扫描NG"
                    var = Common.Resource.Resource.AllNG;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType352AutoPowerCalib:// "校准过程状态"
                    var = Common.Resource.Resource.PowerCalib;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType366Auto165TestLocation:// "电池测试位信号"
                    var = Common.Resource.Resource.TestLocation;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType368Auto165BarBind:// "绑定条码信号"
                    var = Common.Resource.Resource.BarBind;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType178AutoFormErr:// "化成柜異常"
                    var = Common.Resource.Resource.FormErr;
                    break;
                // Also distinct from plcType179AutoEmePowerOff; the two names share a number but
                // map to different labels.
                case SELNEVEX.TAutoPlcStatusMapType.plcType179AutoFireAlarm:// "消防报警硬报警"
                    var = Common.Resource.Resource.FireAlarm;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType181AutoFixtureOpen: // 夹具开路
                    var = Common.Resource.Resource.FixtureOpen;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType182AutoWhColException: // 收料机异常
                    var = Common.Resource.Resource.WhColException;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType180AutoMESFireAlarm: // mes消防报警
                    var = Common.Resource.Resource.MesFireAlarm;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType210AutoManualFire: //手动报火警
                    var = Common.Resource.Resource.ManualFire;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType186Auto_Sndg_Smoke:
                    var = Common.Resource.Resource.smoke2;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType357AutoSndgSmokeAlarm:
                    // Reuses the SmokeAlarm label of plcType57AutoSmokeAlarm and appends a
                    // parenthesised suffix built from the Alarm text, so the two codes read
                    // differently. plcType358AutoSndgFixErrTemp below follows the same pattern
                    // with FixTemperature.
                    var = Common.Resource.Resource.SmokeAlarm + string.Format("(0{0})", Common.Resource.Resource.Alarm);
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType358AutoSndgFixErrTemp:
                    var = Common.Resource.Resource.FixTemperature + string.Format("(0{0})", Common.Resource.Resource.Alarm);
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType361AutoSndgBarCode:
                    var = Common.Resource.Resource.barcode;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType362AutoSndgBatterySerialNumber:
                    var = Common.Resource.Resource.BatterySerialNumber;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType363AutoSndgFromCom:
                    var = Common.Resource.Resource.FixComeFrom;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType364AutoSndgLcoationAddr:
                    var = Common.Resource.Resource.LocationAddress;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType365AutoSndgSetTemp:
                    var = Common.Resource.Resource.SetTemp;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType367AutoSndgTrayPosition:
                    // Same TrayPosition label as plcType365AutoTrayPosition further down, so these
                    // two codes cannot be told apart by their text alone.
                    var = Common.Resource.Resource.TrayPosition;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType369AutoSndgTrayEntrance:
                    var = Common.Resource.Resource.TrayEntrance;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType370AutoSndgPressInPlace:
                    var = Common.Resource.Resource.PressInPlace;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType371AutoSndgNetWorkMsg0Send43:
                    var = Common.Resource.Resource.NetWorkMsg0Send43;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType224AutoPressEleValve:
                    var = Common.Resource.Resource.PressEleValve;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType191AutoMicPositivePre:
                    var = Common.Resource.Resource.MicPositivePre;
                    break;
                // These share number prefixes with the Sndg members above but are separate members
                // with their own labels.
                case SELNEVEX.TAutoPlcStatusMapType.plcType362AutoLowVacuum:
                    var = Common.Resource.Resource.lowVacuum;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType363AutoHighVacuum:
                    var = Common.Resource.Resource.highVacuum;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType365AutoTrayPosition:
                    var = Common.Resource.Resource.TrayPosition;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType344AutoGratingStatus:
                    var = Common.Resource.Resource.GratingStatus;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType354AutoNegPreValue:
                    var = Common.Resource.Resource.NegPreValue;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType355AutoControlMethod:
                    var = Common.Resource.Resource.ControlMethod;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType356AutoErrorCode:
                    var = Common.Resource.Resource.ErrorCode;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType372AutoTemFireAlarm:
                    var = Common.Resource.Resource.TemFireAlarm;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType373AutoPressAbnAlarm:
                    var = Common.Resource.Resource.PressAbnAlarm;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType374AutoKumenInduction:
                    var = Common.Resource.Resource.KumenInduction;
                    break;
                // 老化定制
                case SELNEVEX.TAutoPlcStatusMapType.plcType403AutoProMachine:
                    var = Common.Resource.Resource.ProMachine;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType404AutoHeartBeat:
                    var = Common.Resource.Resource.PLCHeartBeat; // PLC通讯心跳
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType405AutoState:
                    var = Common.Resource.Resource.PLCAutoRun; // PLC自动运行状态
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType406AutoResetError:
                    // This member shows the SystemStartOrStop text, which does not follow the
                    // member name.
                    var = Common.Resource.Resource.SystemStartOrStop;
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType407AutoAlarmReset:
                    var = Common.Resource.Resource.AlarmReset; // 报警清除
                    break;
                case SELNEVEX.TAutoPlcStatusMapType.plcType409AutoTestEvt:
                    var = Common.Resource.Resource.ConnectTest; // 联机测试
                    break;
                // Reached for any code not listed above. No exception or null is returned, so a
                // caller that needs to spot unknown codes must compare the result with the
                // undefine resource text.
                default:
                    var = Common.Resource.Resource.undefine;// "未定义";
                    break;
            }
            return var;
        }

        /// <summary>
        /// 获取系统状态集合
        /// </summary>
        public static List<string> GetStatus()
        {
            // Builds the list in the order Enum.GetValues returns the members, which is ascending
            // by unsigned value and not the order of the switch cases.
            List<string> list = new List<string>();
            // Members without a case yield the undefine label, and members that share a resource
            // yield equal strings. Entries can therefore repeat, and the text alone does not
            // identify a code.
            foreach (SELNEVEX.TAutoPlcStatusMapType item in System.Enum.GetValues(typeof(SELNEVEX.TAutoPlcStatusMapType)))
            {
                // Each member is cast to uint so it goes through the same Text path as a stored
                // plcType.
                list.Add(Text((uint)item));
            }
            return list;
        }
    }
}
