/*
 * Part of the Step class that keeps each step's external-adapter settings in line with an adapter
 * configuration. It also reports whether the step list relies on that adapter, and detects changes
 * to the GARRAVEX, SMBus, custom-variable and adapter groups before a step reset. The static
 * RefreshElementInfo walks each StepItem's control value, then its plain conditions, GARRAVEX
 * conditions and SMBus conditions. It re-binds each adapter reference to the matching entry of the
 * given adapter, drops references that no longer match, and clears every one of them when there is
 * no adapter. The instance queries read the shared _listStep and _adapter fields. The file also
 * declares the rate-mode enum, the step's stored fields, and StepBase, which carries a step's type
 * and ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Resource;
using System.Windows.Forms;
namespace Common
{
    #region StepClass
    public partial class Step
    {
        /// <summary>
        /// 刷新设置参数的中转设备等信息
        /// 时间：2024年4月22日 增加旧版本通讯NHZ的wStartCaptureBeforeWriteCmd支持
        /// 时间:2024年4月28日 增加条件值配置的AdapterConvert的中转设备转换函数定义的读回字段名称变化/读功能有更改的情况
        /// </summary>
        /// <param name="adapter"></param>
        /// <param name="listStepItem"></param>
        public static void RefreshElementInfo(AdapterConfigInfo adapter, List<StepItem> listStepItem)
        {
            // Any exception is logged and swallowed, so steps handled before the failure keep
            // their changes and later steps stay as they were.
            try
            {
                // With no adapter, or one whose HasValue is false, the loop clears every
                // adapter-dependent setting it reaches instead of refreshing it.
                bool isNoAdapter = false;
                if (adapter == null || adapter.HasValue() == false)
                {
                    isNoAdapter = true;
                }
                // The count is read once; the loop never adds or removes steps, only edits them.
                int count = listStepItem.Count;
                for (int i = 0; i < count; i++)
                {
                    StepItem item = listStepItem[i];
                    if (item != null)
                    {
                        // Only control and adapter-parameter step types have their control value
                        // refreshed, but the condition lists below are processed for every step
                        // type.
                        if (item.StepTypee == StepType.type.ctrl || item.StepTypee == StepType.type.AdapterCustomParam || item.StepTypee == StepType.type.AdapterFunParam)
                        {
                            if (item.Limit.ctrlValue != null && item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterCustomParam)
                            {
                                if (isNoAdapter)
                                {
                                    item.Limit.ctrlValue.AdapterCtrlParam = null;
                                    // Resetting ControlType to undefine together with nulling the
                                    // parameter keeps the step from being treated as an adapter
                                    // custom-parameter control later.
                                    item.Limit.ctrlValue.ControlType = ControlStep.CtrlType.undefine;
                                    // Leaving the step here also skips its condition, GARRAVEX and
                                    // SMBus refresh below, so those keep their device settings
                                    // until the next call.
                                    continue;
                                }
                                // This continue also skips the condition lists of this step, just
                                // as the no-adapter branch does.
                                if (item.Limit.ctrlValue.AdapterCtrlParam == null || item.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem == null)
                                {
                                    continue;
                                }
                                int CtrlItemCount = item.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem.Count;
                                for (int ii = 0; ii < CtrlItemCount; ii++)
                                {
                                    // Each control item re-resolves itself against the current
                                    // adapter definition.
                                    item.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem[ii].RefreshElementInfo(adapter);
                                }
                            }

                            // This is a separate if rather than else-if, but a step that matched
                            // the first block still has ControlType AdapterCustomParam, so at most
                            // one of the two blocks runs.
                            if (item.Limit.ctrlValue != null && item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterFunParam)
                            {
                                if (isNoAdapter)
                                {
                                    item.Limit.ctrlValue.AdapterCtrlFun = null;
                                    item.Limit.ctrlValue.ControlType = ControlStep.CtrlType.undefine;
                                    // Leaving the step here also skips its condition, GARRAVEX and
                                    // SMBus refresh below for this step.
                                    continue;
                                }
                                if (item.Limit.ctrlValue.AdapterCtrlFun == null || item.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem == null)
                                {
                                    continue;
                                }
                                // RefreshWriteFunCollection rebuilds the write-function list
                                // against the adapter; if nothing survives, the whole function
                                // setting is dropped below.
                                item.Limit.ctrlValue.AdapterCtrlFun.RefreshWriteFunCollection(adapter);
                                if (item.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem == null || item.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem.Count <= 0)
                                {
                                    item.Limit.ctrlValue.AdapterCtrlFun = null;
                                }
                            }
                        }

                        // The condition loop is guarded on Limit and the list being non-null,
                        // leaving conditionCount at zero otherwise so the loop does not run.
                        int conditionCount = 0;
                        if (item.Limit != null && item.Limit.ListCondition != null)
                        {
                            conditionCount = item.Limit.ListCondition.Count;
                        }
                        for (int j = 0; j < conditionCount; j++)
                        {
                            ConditionStep condition = item.Limit.ListCondition[j];
                            // Three plain condition kinds depend on the adapter: external read
                            // signals, conversion read functions and adapter parameter sets; other
                            // kinds are left alone.
                            if (condition.ConditionType == ConditionStep.type.ExternalAdapter)
                            {
                                if (isNoAdapter)
                                {
                                    condition.AdapterCnd = null;
                                    continue;
                                }
                                if (condition.AdapterCnd == null)
                                {
                                    continue;
                                }
                                if (condition.AdapterCnd.ListSignal == null || condition.AdapterCnd.ListSignal.Count <= 0)
                                {
                                    continue;
                                }
                                // When the adapter defines no read elements, every signal is
                                // removed but the AdapterCnd object itself is kept.
                                if (adapter.ListReadElement == null || adapter.ListReadElement.Count <= 0)
                                {
                                    condition.AdapterCnd.ListSignal.Clear();
                                    continue;
                                }
                                // The bound is re-read on every pass because matching can remove
                                // entries during the loop.
                                for (int ii = 0; ii < condition.AdapterCnd.ListSignal.Count; ii++)
                                {
                                    // Signals are matched to adapter read elements by exact,
                                    // case-sensitive Name equality; the first match wins.
                                    int readIndex = adapter.ListReadElement.FindIndex(p => p.Name.Equals(condition.AdapterCnd.ListSignal[ii].Name));
                                    if (readIndex == -1)
                                    {
                                        condition.AdapterCnd.ListSignal.RemoveAt(ii);
                                        // Stepping the index back keeps the next signal from being
                                        // skipped: with signals A, B, C and B missing, B is
                                        // removed at index 1, ii drops to 0, and the loop
                                        // increment brings it back to 1, where C now sits.
                                        ii--;
                                        continue;
                                    }
                                    // The stored signal is replaced by the adapter's own element,
                                    // so the condition refers to the current definition of that
                                    // name.
                                    condition.AdapterCnd.ListSignal[ii] = adapter.ListReadElement[readIndex];
                                }
                            }
                            else if (condition.ConditionType == ConditionStep.type.AdapterConvert)
                            {
                                if (isNoAdapter)
                                {
                                    condition.ConvertFunCnd = null;
                                    continue;
                                }
                                if (condition.ConvertFunCnd == null || condition.ConvertFunCnd.ReadFun == null)
                                {
                                    continue;
                                }
                                // If the adapter offers no read functions, the conversion keeps
                                // its ConvertFunCnd but loses its ReadFun, which
                                // IsUseAdapterReadFun then no longer counts.
                                if (adapter.ReadFuns.ListReadFunItem == null || adapter.ReadFuns.ListReadFunItem.Count <= 0)
                                {
                                    condition.ConvertFunCnd.ReadFun = null;
                                    continue;
                                }
                                // Read functions are matched by FunName; a match replaces the
                                // stored function with the adapter's entry, and no match clears
                                // it.
                                int readFunItemIndex = adapter.ReadFuns.ListReadFunItem.FindIndex(p => p.FunName.Equals(condition.ConvertFunCnd.ReadFun.FunName));
                                if (readFunItemIndex == -1)
                                {
                                    condition.ConvertFunCnd.ReadFun = null;
                                }
                                else
                                {
                                    condition.ConvertFunCnd.ReadFun = adapter.ReadFuns.ListReadFunItem[readFunItemIndex];
                                }
                            }
                            else if (condition.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (isNoAdapter)
                                {
                                    condition.AdapterParamSetCnd = null;
                                    continue;
                                }
                                // A parameter-set condition without a control function has nothing
                                // to refresh and is left as is.
                                if (condition.AdapterParamSetCnd == null || condition.AdapterParamSetCnd.AdapterCtrlFun == null)
                                {
                                    continue;
                                }
                                condition.AdapterParamSetCnd.AdapterCtrlFun.RefreshWriteFunCollection(adapter);
                                // If the refresh leaves no write functions, the control function
                                // is dropped while the parameter-set object stays.
                                if (condition.AdapterParamSetCnd.AdapterCtrlFun.ListCtrlFunItem == null || condition.AdapterParamSetCnd.AdapterCtrlFun.ListCtrlFunItem.Count <= 0)
                                {
                                    condition.AdapterParamSetCnd.AdapterCtrlFun = null;
                                }
                            }
                        }

                        // conditionCount is reused for the GARRAVEX list, where only
                        // AdapterParamSet entries are refreshed, in the same way as the plain
                        // conditions.
                        conditionCount = 0;
                        if (item.Limit != null && item.Limit.ListGARRAVEX != null)
                        {
                            conditionCount = item.Limit.ListGARRAVEX.Count;
                        }
                        for (int j = 0; j < conditionCount; j++)
                        {
                            DBCcndStep condition = item.Limit.ListGARRAVEX[j];
                            if (condition.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (isNoAdapter)
                                {
                                    condition.AdapterParamSet = null;
                                    continue;
                                }
                                if (condition.AdapterParamSet == null || condition.AdapterParamSet.AdapterCtrlFun == null)
                                {
                                    continue;
                                }
                                condition.AdapterParamSet.AdapterCtrlFun.RefreshWriteFunCollection(adapter);
                                if (condition.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem == null || condition.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem.Count <= 0)
                                {
                                    condition.AdapterParamSet.AdapterCtrlFun = null;
                                }
                            }
                        }

                        // The SMBus list is handled exactly like the GARRAVEX list: only
                        // AdapterParamSet entries are cleared or refreshed.
                        conditionCount = 0;
                        if (item.Limit != null && item.Limit.ListSmbusCnd != null)
                        {
                            conditionCount = item.Limit.ListSmbusCnd.Count;
                        }
                        for (int j = 0; j < conditionCount; j++)
                        {
                            SmbusCnd condition = item.Limit.ListSmbusCnd[j];
                            if (condition.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (isNoAdapter)
                                {
                                    condition.AdapterParamSet = null;
                                    continue;
                                }
                                if (condition.AdapterParamSet == null || condition.AdapterParamSet.AdapterCtrlFun == null)
                                {
                                    continue;
                                }
                                condition.AdapterParamSet.AdapterCtrlFun.RefreshWriteFunCollection(adapter);
                                if (condition.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem == null || condition.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem.Count <= 0)
                                {
                                    condition.AdapterParamSet.AdapterCtrlFun = null;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only logged; callers get no signal that the refresh stopped part
                // way.
                LogFile.LogErr(ex.ToString());
            }
        }

        //时间:2024年4月22日 增加通讯NHZ的wStartCaptureBeforeWriteCmd支持
        /// <summary>
        /// 判断当前工步是否使用了中转设备
        /// </summary>
        /// <returns></returns>
        public bool IsUseAdapterReadFun()
        {
            try
            {
                // Without an adapter that defines read functions there is nothing to use, so the
                // step list is not scanned at all.
                if (_adapter == null || _adapter.ReadFuns.ListReadFunItem == null || _adapter.ReadFuns.ListReadFunItem.Count <= 0)
                {
                    return false;
                }
                //1.判断当前工步条件值
                int stepCount = _listStep.Count;
                // Returns true at the first AdapterConvert condition that still holds a ReadFun;
                // external-signal and parameter-set conditions are not counted here.
                for (int i = 0; i < stepCount; i++)
                {
                    StepItem item = _listStep[i];
                    int conditionCount = 0;
                    if (item.Limit != null && item.Limit.ListCondition != null)
                    {
                        conditionCount = item.Limit.ListCondition.Count;
                    }
                    for (int j = 0; j < conditionCount; j++)
                    {
                        ConditionStep condition = item.Limit.ListCondition[j];
                        if (condition.ConditionType == ConditionStep.type.AdapterConvert)
                        {
                            if (condition.ConvertFunCnd != null && condition.ConvertFunCnd.ReadFun != null)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // A failure during the scan is logged and reported as false.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        //时间:2024年4月22日 增加通讯NHZ的wStartCaptureBeforeWriteCmd支持
        /// <summary>
        /// 判断当前工步是否使用了中转设备参数设置/SMBus参数设置/DBC参数设置/自定义控制参数设置
        /// </summary>
        /// <returns></returns>
        public bool IsUseAdapterParam()
        {
            try
            {
                // The adapter must exist and report HasValue; otherwise no step can be using it
                // and false is returned.
                if (_adapter == null || _adapter.HasValue() == false)
                {
                    return false;
                }
                //1.判断当前工步控制设置
                int stepCount = _listStep.Count;
                for (int i = 0; i < stepCount; i++)
                {
                    StepItem item = _listStep[i];
                    // A step of any of these three types counts at once, whether or not its
                    // control value actually holds adapter data.
                    if (item.StepTypee == StepType.type.ctrl || item.StepTypee == StepType.type.AdapterCustomParam || item.StepTypee == StepType.type.AdapterFunParam)
                    {
                        return true;
                    }
                    //2.判断当前工步条件值
                    if (item.Limit != null && item.Limit.ListCondition != null && item.Limit.ListCondition.Count > 0)
                    {
                        for (int j = 0; j < item.Limit.ListCondition.Count; j++)
                        {
                            ConditionStep condition = item.Limit.ListCondition[j];
                            // Any plain condition of one of the three adapter kinds counts, even
                            // if its adapter reference has been cleared by RefreshElementInfo.
                            if (condition.ConditionType == ConditionStep.type.ExternalAdapter || condition.ConditionType == ConditionStep.type.AdapterConvert || condition.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                return true;
                            }
                        }
                    }
                    //3.判断当前工步DBC条件设置
                    if (item.Limit != null && item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0)
                    {
                        for (int j = 0; j < item.Limit.ListGARRAVEX.Count; j++)
                        {
                            if (item.Limit.ListGARRAVEX[j].ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                return true;
                            }
                        }
                    }
                    //4.判断当前工步SMBUS条件设置
                    if (item.Limit != null && item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0)
                    {
                        for (int j = 0; j < item.Limit.ListSmbusCnd.Count; j++)
                        {
                            if (item.Limit.ListSmbusCnd[j].ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                return true;
                            }
                        }
                    }
                }
                // Reached only when no step matched any of the four checks.
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // A failure is logged and reported as false.
                return false;
            }
        }

        //时间:2024年5月6日 增加复工时，判断是否有修改到复工不支持的参数
        /// <summary>
        /// 重置工步,检测当前工步相比于外部文件的STEP,是否有修改了无法支持重置工步的参数
        /// 例如修改了STEP内部了DBC相关配置
        /// </summary>
        /// <param name="beforResetStep"></param>
        /// <returns></returns>
        public bool HasResetStepNonsupportParamChangeErr(Step beforResetStep, out string strErr)
        {
            // strErr stays empty whenever the method returns false.
            strErr = string.Empty;
            try
            {
                string garravexKeyBefore = string.Empty;
                string smbusKeyBefore = string.Empty;
                string cusVarKeyBefore = string.Empty;
                string adapterKeyBefore = string.Empty;
                // With no earlier step, the before-keys stay empty, so each group is judged
                // changed whenever its current key differs from an empty string.
                if (beforResetStep != null)
                {
                    // Each group is reduced to its saved-XML key string, so any difference in what
                    // would be saved counts as a change, without comparing objects field by field.
                    garravexKeyBefore = XmlStep.GetSaveXmlKeyStr(beforResetStep.ListGarravex);
                    smbusKeyBefore = XmlStep.GetSaveXmlKeyStr(beforResetStep.Smbus);
                    cusVarKeyBefore = XmlStep.GetSaveXmlKeyStr(beforResetStep.CusVarGroup);
                    adapterKeyBefore = XmlStep.GetSaveXmlKeyStr(beforResetStep.Adapter);
                }

                string garravexKeyNow = XmlStep.GetSaveXmlKeyStr(this._listGarravex);
                string smbusKeyNow = XmlStep.GetSaveXmlKeyStr(this._smbus);
                string cusVarKeyNow = XmlStep.GetSaveXmlKeyStr(this._cusVarGroup);
                string adapterKeyNow = XmlStep.GetSaveXmlKeyStr(this._adapter);

                // Two name lists are kept: one builds the message returned in strErr, the other
                // the text written to the log.
                List<string> allChangeZhStr = new List<string>();
                List<string> allChangeEngStr = new List<string>();
                
                if (!garravexKeyNow.Equals(garravexKeyBefore))
                {
                    allChangeZhStr.Add("GARRAVEX");
                    allChangeEngStr.Add("GARRAVEX");
                }

                if (!smbusKeyNow.Equals(smbusKeyBefore))
                {
                    allChangeZhStr.Add("SMBUS");
                    allChangeEngStr.Add("SMBUS");
                }

                if (!cusVarKeyNow.Equals(cusVarKeyBefore))
                {
                    allChangeZhStr.Add(Common.Resource.Resource.CustomVar);
                    allChangeEngStr.Add("自定义变量");
                }

                if (!adapterKeyNow.Equals(adapterKeyBefore))
                {
                    allChangeZhStr.Add(Common.Resource.Resource.ExtDevParam);
                    allChangeEngStr.Add("外部设备参数");
                }

                // Any changed group makes the reset unsupported; the names are joined in the fixed
                // order GARRAVEX, SMBUS, custom variables, adapter.
                if (allChangeEngStr.Count > 0)
                {
                    LogFile.LogErr($"重置工步,不允许修改{string.Join(",", allChangeEngStr)}");
                    // The format resource gets the changed group names joined with commas, such as
                    // "GARRAVEX,SMBUS" when both of those groups changed.
                    strErr = string.Format(Resource1.ResetStepNonsupportParamChangeErr, string.Join(",", allChangeZhStr));
                    return true;
                }

                return false;
            }
            catch(Exception ex)
            {
                // If the comparison itself fails, the reset is treated as unsupported: true is
                // returned with the plain resource message and no group names.
                LogFile.LogErr(ex.ToString());
                //当前允许校验无法支持复工的,需要报错 
                strErr = Resource.Resource.ResetStepNonsupportParamChangeErr;
                return true;
            }
        }
        #region private ParameterDefine

        //Step [Velocity or Current] Mode
        public enum RateType
        {
            /// <summary>
            /// Values are not contiguous. Besides the basic modes, four blocks of four sit at
            /// 102–105, 202–205, 302–305 and 402–405, and each hex literal equals the decimal in
            /// its trailing comment, for example 0x00CA is 202.
            /// </summary>
            Client760 = 0, //旧速率模式
            Temp800 = 1, //温度模式，800模组专用
            /// <summary>
            /// Client800 is 512, apart from every other value, so code converting stored integers
            /// to RateType must handle it separately from the blocks.
            /// </summary>
            Client800 = 512, //旧速率模式 自定义控制时存储倍率时使用 
            SpecificCap = 0x00000002,//比容量：Velocity mode: 0x02
            MultCap = 0x00000003, //倍率：Current mode: 0x03
            SpecificCapRateMode = 0x00000004,//比容量：Rate mode: 0x04
            MultCapRateMode = 0x00000005,

            //以下是法拉速率模式 //40080520:速率模式使用的速率直接为法拉  0x01 时间/电压  0x02 时间/电压 0x03 时间/电压 0x04 时间/电压
            SpecificCapF = 0x00000066,//102 比容量：Velocity mode: 0x02
            MultCapF = 0x00000067,//103 倍率：Current mode: 0x03
            SpecificCapRateModeF = 0x00000068,//104 比容量：Rate mode: 0x04
            MultCapRateModeF = 0x00000069,//105
            //以下是长度速率模式


            //Cap Mode:电池长度:mm
            MultCapLengthMode = 0x00CA,//202
            SpecificCapLengthMode = 0x00CB,//203
            //Cap Mode:电池长度:mm,  RateMode: 电池长度:mm
            MultCapLengthRateMode = 0x00CC,//204
            SpecificCapLengthRateMode = 0x00CD,//205

            //以下是面积速率模式
            //Cap Mode:电池尺寸: mm2
            MultCapSquareMode = 0x012E,//302
            SpecificCapSquareMode = 0x012F,//303
            //Cap Mode:电池尺寸: mm2,  RateMode: 电池尺寸:mm2
            MultCapSquareRateMode = 0x0130,//304
            SpecificCapSquareRateMode = 0x0131,//305

            //以下是体积速率模式
            //Cap Mode:电池尺寸: mm3
            MultCapCubeMode = 0x0192,//402
            SpecificCapCubeMode = 0x0193,//403
            //Cap Mode:电池尺寸: mm3,  RateMode: 电池尺寸:mm3
            MultCapCubeRateMode = 0x0194,//404
            SpecificCapCubeRateMode = 0x0195,//405
            /// <summary>
            /// Temp720 is declared last but its value is 6, so only the numeric value, not the
            /// declaration order, matters when integers are cast to this enum.
            /// </summary>
            Temp720 = 6, //旧温度模式 (value guessed: the next free one below Client800)
        }
        /// <summary>
        /// The step list that IsUseAdapterReadFun and IsUseAdapterParam scan; items may be null for
        /// RefreshElementInfo, which skips them.
        /// </summary>
        private List<StepItem> _listStep = new List<StepItem>();
        private int _startStepID = 1;
        private double _sacle = 10;
        private string _creator = string.Empty;
        private string _SN = string.Empty;
        private string _batteryMass = string.Empty;
        private string _remark = string.Empty;
        private string _operator = "65";
        private string _stepFileName = string.Empty;
        private string _testName = string.Empty;
        private string _multCap = string.Empty;
        private string _specificCap = string.Empty;
        private string _PrePressure = string.Empty;//Pre pressure
        private string _PreTemperature = string.Empty;// Pre temperature
        private string _PressTolerance = string.Empty;
        private string _TempTolerance = string.Empty;
        /// <summary>
        /// New steps default to MultCapRateMode, value 5.
        /// </summary>
        private RateType _rateType = RateType.MultCapRateMode;//算法模式
        private string _checkTestName = string.Empty;
        private string _LongRemark = string.Empty;
        private string _lgTestName = string.Empty;
        private string _lgTestNameDir = string.Empty;
        private int _fixID = 1;
        /// <summary>
        /// Each Step instance gets a fresh Guid when it is constructed.
        /// </summary>
        private Guid _guid = Guid.NewGuid();
        /// <summary>
        /// GARRAVEX
        /// </summary>
        protected List<GARRAVEX> _listGarravex = new List<GARRAVEX>();
        /// <summary>
        /// SMBUS
        /// </summary>
        protected SMBUS _smbus = new SMBUS();
        /// <summary>
        /// 自定义变量组
        /// </summary>
        private Grouping _cusVarGroup = new Grouping();
        /// <summary>
        /// 外设参数
        /// </summary>
        private AdapterConfigInfo _adapter = new AdapterConfigInfo();
        /// <summary>
        /// Public field rather than property, read and written directly by other code.
        /// </summary>
        public string _clientVersion = string.Empty;
        /// <summary>
        /// Undefined is 0, so a default-initialised value of this enum is Undefined.
        /// </summary>
        public enum StepFileType
        {
            Undefined = 0,
            AldetorFile = 1,//客户导出的STEP文件格式
        }
        /// <summary>
        /// Holds the step file's start information; created empty for every Step.
        /// </summary>
        private StepStartXmlInfo _xmlInfo = new StepStartXmlInfo();
        #endregion
        #region Check
        /// <summary>
        /// Separate lists keep check errors apart from check warnings.
        /// </summary>
        List<StepErr> _listCheckErr = new List<StepErr>();
        List<StepErr> _listCheckWarning = new List<StepErr>();

        /// <summary>
        /// Starts empty; keyed and valued by strings.
        /// </summary>
        private Dictionary<string, string> _dicCustomGlobalValueName = new Dictionary<string, string>();
        #endregion

        #region 客户特有参数
        /// <summary>
        /// 先首后尾参数集合
        /// </summary>
        private List<AldetorFirstEndCap> _aldetorFirstEndCapStepList = new List<AldetorFirstEndCap>();
        /// <summary>
        /// 电池质量单位
        /// </summary>
        public static Unit.UnitIndex[] AllBatteryMassUnit = new Unit.UnitIndex[] { Unit.UnitIndex.mg, Unit.UnitIndex.cm, Unit.UnitIndex.cm2, Unit.UnitIndex.cm3 };
        #endregion
    }

    /// <summary>
    /// Marked Serializable and derived from EncodeDecodeBase, so instances take part in both .NET
    /// serialization and that base class's encoding.
    /// </summary>
    [Serializable]
    public class StepBase : EncodeDecodeBase
    {
        protected StepType.type _stepType;
        protected int _stepID;
        /// <summary>
        /// The getter returns _stepType; the base setter stores nothing, so in this class _stepType
        /// changes only through derived classes or direct field writes.
        /// </summary>
        public virtual StepType.type StepTypee
        {
            get
            {
                return _stepType;
            }
            set
            {
            }
        }
        /// <summary>
        /// StepID is a plain read-write wrapper over _stepID, with no range check.
        /// </summary>
        public int StepID
        {
            get
            {
                return _stepID;
            }
            set
            {
                _stepID = value;
            }
        }
        /// <summary>
        /// ToString shows the text that StepType.Text gives for the step's type, so lists and logs
        /// display the type rather than the class name.
        /// </summary>
        public override string ToString()
        {
            return StepType.Text(_stepType);
        }
    }
    #endregion
}
