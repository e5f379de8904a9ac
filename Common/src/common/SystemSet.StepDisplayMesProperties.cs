/*
 * Holds the application's settings as properties of the partial SystemSet class, grouped into
 * regions: user defaults, developer switches, OEM display options, the DIC group, mail and JL.
 * Each getter returns its stored field and each setter stores the value it is given, with no
 * validation, conversion or change notification. Range and consistency rules therefore have to be
 * enforced by the code that reads these settings. Every property carries one of four marker
 * attributes. List and dictionary properties hand out and accept references, so callers share the
 * same instance.
 */
using System;
using System.Collections.Generic;
using Common.SysSet;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 系统全局
    /// </summary>
    public partial class SystemSet
    {
        #region User
        /// <summary>
        /// Getter and setter pass straight through to _mustSetRemark. The property name is spelled
        /// differently from the field, so a search by one spelling will not find the other.
        /// </summary>
        [IniConventionalAttributes]
        public bool MustSetReamrk
        {
            get
            {
                return this._mustSetRemark;
            }
            set
            {
                this._mustSetRemark = value;
            }
        }

        //新建工艺必须设置电池质量
        [IniConventionalAttributes]
        public bool MustSetBatteryMass
        {
            // Like the other bool switches in this file, the value is only stored here; this
            // accessor does not apply the rule it names.
            get
            {
                return this._mustSetBatteryMass;
            }
            set
            {
                this._mustSetBatteryMass = value;
            }
        }

        /// <summary>
        /// DefaultRecordTime is kept as a string, not a number or TimeSpan, so parsing and format
        /// checks happen wherever it is consumed. The setter stores null or an empty string
        /// unchanged.
        /// </summary>
        [IniConventionalAttributes]
        public string DefaultRecordTime
        {
            get
            {
                return this._defaultRecordTime;
            }
            set
            {
                this._defaultRecordTime = value;
            }
        }

        /// <summary>
        /// DefaultVoltH and DefaultVoltL are independent strings. Nothing here ensures the high
        /// value is above the low one: storing "4.2" as high and "4.5" as low is accepted as given.
        /// </summary>
        [IniConventionalAttributes]
        public string DefaultVoltH
        {
            get
            {
                return this._defaultVoltH;
            }
            set
            {
                this._defaultVoltH = value;
            }
        }

        [IniConventionalAttributes]
        public string DefaultVoltL
        {
            get
            {
                return this._defaultVoltL;
            }
            set
            {
                this._defaultVoltL = value;
            }
        }

        /// <summary>
        /// Same pattern for current limits. DefaultCurrH and DefaultCurrL are stored as separate
        /// strings, with no ordering or numeric check between them.
        /// </summary>
        [IniConventionalAttributes]
        public string DefaultCurrH
        {
            get
            {
                return this._defaultCurrH;
            }
            set
            {
                this._defaultCurrH = value;
            }
        }

        [IniConventionalAttributes]
        public string DefaultCurrL
        {
            get
            {
                return this._defaultCurrL;
            }
            set
            {
                this._defaultCurrL = value;
            }
        }
        
        /// <summary>
        /// String-typed like the defaults above, so any text, including non-numeric text, is kept
        /// verbatim until something parses it.
        /// </summary>
        [IniConventionalAttributes]
        public string DefaultMinDuration
        {
            get
            {
                return this._defaultMinDuration;
            }
            set
            {
                this._defaultMinDuration = value;
            }
        }

        /// <summary>
        /// Stored as a double with no bounds. A negative value or NaN is accepted by the setter
        /// like any other.
        /// </summary>
        [IniConventionalAttributes]
        public double PrtRange     //保护判定范围
        {
            get
            {
                return this._prtRange;
            }
            set
            {
                this._prtRange = value;
            }
        }

        /// <summary>
        /// The three StepGlobelParam dictionaries (default, max, min) share one enum key type but
        /// are separate objects. A key present in one may be absent from another. Reading an absent
        /// key with the indexer throws KeyNotFoundException, so TryGetValue or ContainsKey is the
        /// careful way to look one up.
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<SysStepLimit.StepGlobelParamSet, string> DicStepGlobelParamDefault
        {
            get
            {
                return this._dicStepGlobelParamDefault;
            }
            set
            {
                this._dicStepGlobelParamDefault = value;
            }
        }

        /// <summary>
        /// Returns the stored dictionary reference itself. Adding or changing an entry through the
        /// getter therefore alters the setting without going through the setter.
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<SysStepLimit.StepGlobelParamSet, string> DicStepGlobelParamMax
        {
            get
            {
                return this._dicStepGlobelParamMax;
            }
            set
            {
                this._dicStepGlobelParamMax = value;
            }
        }

        /// <summary>
        /// Assigning replaces the whole dictionary reference. The setter accepts null, and any
        /// later lookup through this property would then throw NullReferenceException.
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<SysStepLimit.StepGlobelParamSet, string> DicStepGlobelParamMin
        {
            get
            {
                return this._dicStepGlobelParamMin;
            }
            set
            {
                this._dicStepGlobelParamMin = value;
            }
        }
        /// <summary>
        /// Another string default, stored and returned untouched.
        /// </summary>
        [IniConventionalAttributes]
        public string CurrAbsDefault
        {
            get
            {
                return this._currAbsDefault;
            }
            set
            {
                this._currAbsDefault = value;
            }
        }


        #endregion

        #region Developer
        /// <summary>
        /// As a uint, the count can never be negative; its range is 0 to 4294967295. An int source
        /// must be cast, and an unchecked cast of a negative int wraps: -1 becomes 4294967295.
        /// </summary>
        [IniConventionalAttributes]
        public uint CanGarravexCount
        {
            get
            {
                return this._canGarravexCount;
            }
            set
            {
                this._canGarravexCount = value;
            }
        }

        /// <summary>
        /// Same unsigned pass-through as the count above, with no upper limit applied here.
        /// </summary>
        [IniConventionalAttributes]
        public uint Rs485Count
        {
            get
            {
                return this._rs485Count;
            }
            set
            {
                this._rs485Count = value;
            }
        }

        //总柜各机箱映射之间保持柜子的things号不连续时使用 默认false
        [IniConventionalAttributes]
        public bool IsBusIndexMap
        {
            // Only stores the flag; the bus index mapping it names is not performed by this
            // accessor.
            get
            {
                return this._isBusIndexMap;
            }
            set
            {
                this._isBusIndexMap = value;
            }
        }

        //默认不允许搜索从控ID
        [IniConventionalAttributes]
        public bool IsStartSearchBmsID
        {
            // Stored and returned as given; setting it to true has no immediate effect inside the
            // accessor.
            get
            {
                return this._isStartSearchBmsID;
            }
            set
            {
                this._isStartSearchBmsID = value;
            }
        }

        //恒流限压时电流为0的步次不保护
        [IniConventionalAttributes]
        public bool IsCCCVCurr0NotProtect
        {
            // Plain flag; the accessor does not inspect any step current values itself.
            get
            {
                return this._isCCCVCurr0NotProtect;
            }
            set
            {
                this._isCCCVCurr0NotProtect = value;
            }
        }

        //是否允许cv电流截止延迟
        [IniConventionalAttributes]
        public bool IsCVContinueCutoffDelay
        {
            // This flag and the CVContinueCutoffDelay value below are stored in separate fields.
            // Changing one never changes the other, so a nonzero delay can sit alongside a false
            // flag.
            get
            {
                return this._isCVContinueCutoffDelay;
            }
            set
            {
                this._isCVContinueCutoffDelay = value;
            }
        }

        //电流截止延迟周期
        [IniConventionalAttributes]
        public uint CVContinueCutoffDelay
        {
            // Unsigned period count. Zero is a valid stored value and is not replaced by any
            // default here.
            get
            {
                return this._CVContinueCutoffDelay;
            }
            set
            {
                this._CVContinueCutoffDelay = value;
            }
        }
        //大容量、加强检查自动计算循环容量保持率的循环周期步
        //大容量、加强检查使用
        [IniConventionalAttributes]
        public uint CapRetentionRateCycle
        {
            // Unsigned like the delay above; the accessor keeps whatever cycle count it is given,
            // including 0.
            get
            {
                return this._CapRetentionRateCycle;
            }
            set
            {
                this._CapRetentionRateCycle = value;
            }
        }

        //系统隐藏项
        [IniConventionalAttributes]
        public List<SysHideItem.HideType> ListSysHideItem
        {
            // Returns the list instance itself, so callers that Add or Remove HideType values
            // change the stored setting directly. A duplicate entry is not rejected, because List
            // allows duplicates.
            get
            {
                return this._listSysHideItem;
            }
            set
            {
                this._listSysHideItem = value;
            }
        }

        //CCCV充电截止电流必填
        [IniConventionalAttributes]
        public bool MustSetCutoffCurrWhenCCCVChg
        {
            // The four MustSet...Cutoff flags for CCCV and CV charge and discharge are independent
            // fields; setting one leaves the other three unchanged.
            get
            {
                return this._mustSetCutoffCurrWhenCCCVChg;
            }
            set
            {
                this._mustSetCutoffCurrWhenCCCVChg = value;
            }
        }

        //CCCV放电截止电流必填
        [IniConventionalAttributes]
        public bool MustSetCutoffCurrWhenCCCVDCChg
        {
            get
            {
                return this._mustSetCutoffCurrWhenCCCVDCChg;
            }
            set
            {
                this._mustSetCutoffCurrWhenCCCVDCChg = value;
            }
        }

        //CV充电截止电流必填
        [IniConventionalAttributes]
        public bool MustSeCutoffCurrWhenCVChg
        {
            // The property name differs in spelling from its field _mustSetCutoffCurrWhenCVChg, so
            // look for both names when tracing where the value is used.
            get
            {
                return this._mustSetCutoffCurrWhenCVChg;
            }
            set
            {
                this._mustSetCutoffCurrWhenCVChg = value;
            }
        }
        //CV放电截止电流必填
        [IniConventionalAttributes]
        public bool MustSetCutoffCurrWhenCVDChg
        {
            get
            {
                return this._mustSetCutoffCurrWhenCVDChg;
            }
            set
            {
                this._mustSetCutoffCurrWhenCVDChg = value;
            }
        }

        //CV检查结束凭条//否则出现排序不正常的情况
        [IniConventionalAttributes]
        public bool MustJudgeCutofflimitWhenCVChg
        {
            // Stored only; the ordering concern in the comment above is not handled in this
            // accessor.
            get
            {
                return this._mustJudgeCutofflimitWhenCVChg;
            }
            set
            {
                this._mustJudgeCutofflimitWhenCVChg = value;
            }
        }


        //PCCCV电流截止参数是否必填
        [IniConventionalAttributes]
        public bool MustSetCutoffCurrWhenPCCCV
        {
            // Plain flag for the PCCCV case, stored independently of the CCCV and CV flags above.
            get
            {
                return this._mustSetCutoffCurrWhenPCCCV;
            }
            set
            {
                this._mustSetCutoffCurrWhenPCCCV = value;
            }
        }
        //记录少于3000报警方式
        [IniConventionalAttributes]
        public TipType TipWhenRecordLessThanThousand
        {
            // Reads and writes _tipWhenRecordLessThenThousand, whose spelling differs from the
            // property name. The TipType value is stored without checking that it is a defined
            // member, since a C# enum variable can hold any value of its underlying type.
            get
            {
                return this._tipWhenRecordLessThenThousand;
            }
            set
            {
                this._tipWhenRecordLessThenThousand = value;
            }
        }
        //步次限制小于3000报警方式
        [IniConventionalAttributes]
        public TipType TipWhenStepValueLessThenThousand
        {
            // Uses a separate field from the record warning above, so the two tip modes can be set
            // differently.
            get
            {
                return this._tipWhenStepValueLessThenThousand;
            }
            set
            {
                this._tipWhenStepValueLessThenThousand = value;
            }
        }
        //CC步次必须有CV
        [IniConventionalAttributes]
        public bool IsCCToCV
        {
            // IsCCToCV and IsCCToCVCurr are independent flags; nothing here requires the CV check
            // to be on before the current check is enabled.
            get
            {
                return this._isCCToCV;
            }
            set
            {
                this._isCCToCV = value;
            }
        }

        //CC步次大于截止电流
        [IniConventionalAttributes]
        public bool IsCCToCVCurr
        {
            get
            {
                return this._isCCToCVCurr;
            }
            set
            {
                this._isCCToCVCurr = value;
            }
        }
        //CD步次必须有DV
        [IniConventionalAttributes]
        public bool IsDCToDV
        {
            // Discharge counterparts of the two flags above, again stored independently of each
            // other and of the charge flags.
            get
            {
                return this._isDCToDV;
            }
            set
            {
                this._isDCToDV = value;
            }
        }

        //CD步次大于截止电流
        [IniConventionalAttributes]
        public bool IsDCToDVCurr
        {
            get
            {
                return this._isDCToDVCurr;
            }
            set
            {
                this._isDCToDVCurr = value;
            }
        }

        //测试能力使用额定容量
        [IniConventionalAttributes]
        public bool IsNominalSpecificCap
        {
            // Flag only; no capacity value is read or computed in this accessor.
            get
            {
                return this._isNominalSpecificCap;
            }
            set
            {
                this._isNominalSpecificCap = value;
            }
        }

        //允许在一个步次中使用预留容量或能量
        [IniConventionalAttributes]
        public bool AllowTelletiaPrtInSingleStep
        {
            // Backed by _allowAltPrtInSingleStep, a field whose name does not match the property,
            // so tracing it requires searching by the field name as well.
            get
            {
                return this._allowAltPrtInSingleStep;
            }
            set
            {
                this._allowAltPrtInSingleStep = value;
            }
        }

        //隐藏复合步次的步次ID，被复合步次使用
        [IniConventionalAttributes]
        public bool HideCtrlStepID
        {
            // Plain flag; no step IDs are hidden by this accessor.
            get
            {
                return this._hideCtrlStepID;
            }
            set
            {
                this._hideCtrlStepID = value;
            }
        }

        //编辑器中显示步次的模式
        [IniConventionalAttributes]
        public StepDisplayType StepDisplayMode
        {
            // StepDisplayType value stored as given. As with any C# enum, an undefined numeric
            // value cast to it would also be stored.
            get
            {
                return this._stepDisplayMode;
            }
            set
            {
                this._stepDisplayMode = value;
            }
        }

        //插入步次类型限制，上一步次和插入的步次类型必须一致
        [IniConventionalAttributes]
        public bool IsInsertSameStep
        {
            // Stored flag only; no step types are compared here.
            get
            {
                return this._isInsertSameStep;
            }
            set
            {
                this._isInsertSameStep = value;
            }
        }

        //工步管理界面使用的自动保存工艺方式
        [IniConventionalAttributes]
        public AutoSaveFile AutoSaveFileType
        {
            // Enum setting stored without any range check, like the other enum-typed properties.
            get
            {
                return this._autoSaveFileType;
            }
            set
            {
                this._autoSaveFileType = value;
            }
        }

        //工步管理界面的默认打开目录
        [IniConventionalAttributes]
        public string StepManagerDir
        {
            // Directory path kept verbatim; the accessor neither checks that the folder exists nor
            // normalizes separators.
            get
            {
                return this._stepManagerDir;
            }
            set
            {
                this._stepManagerDir = value;
            }
        }

        //工步管理中禁止修改绑定工艺
        [IniConventionalAttributes]
        public bool DisableChgPTNInStepManager
        {
            // Plain flag; the accessor does not block any edit itself.
            get
            {
                return this._disableChgPTNInStepManager;
            }
            set
            {
                this._disableChgPTNInStepManager = value;
            }
        }


        /// <summary>
        /// Boolean pass-through to _notCheckStepWhenSave; nothing here acts on it.
        /// </summary>
        [IniConventionalAttributes]
        public bool NotCheckStepWhenSave
        {
            get
            {
                return this._notCheckStepWhenSave;
            }
            set
            {
                this._notCheckStepWhenSave = value;
            }
        }

        //拆分恒流限压
        [IniConventionalAttributes]
        public bool IsSplitCCCV
        {
            // IsSplitCCCV and IsCCCVRange are separate fields. Both can be true at once, since
            // nothing here makes them exclusive.
            get
            {
                return this._isSplitCCCV;
            }
            set
            {
                this._isSplitCCCV = value;
            }
        }

        //恒流限压使用范围
        [IniConventionalAttributes]
        public bool IsCCCVRange
        {
            get
            {
                return this._isCCCVRange;
            }
            set
            {
                this._isCCCVRange = value;
            }
        }
        //禁用步次时显示背景颜色
        [IniNotProcessedAttributes]
        public static Color StepDisableBackColor
        {
            // Static and get-only: with no setter the colour cannot be changed through this
            // property, and every SystemSet instance sees the same value. It is the only property
            // in the file marked IniNotProcessedAttributes and the only static one. Because Color
            // is a struct, callers receive a copy.
            get
            {
                return SystemSet._stepDisableBackColor;
            }
        }
        //电压量程
        [IniConventionalAttributes]
        public int VoltRange
        {
            // Integer range with no sign or limit check; 0 or a negative value is stored as given.
            get
            {
                return this._voltRange;
            }
            set
            {
                this._voltRange = value;
            }
        }

        //电流量程
        [IniConventionalAttributes]
        public float CurrRange
        {
            // Unlike the integer voltage range, this is a float, so fractional values such as 0.5
            // are kept.
            get
            {
                return this._currRange;
            }
            set
            {
                this._currRange = value;
            }
        }

        //复合量程的列表
        [IniConventionalAttributes]
        public List<float> ListCurrRange
        {
            // The list reference is shared with callers. Entries stay in the order they were
            // added, since nothing here sorts the list or removes duplicates.
            get
            {
                return this._listCurrRange;
            }
            set
            {
                this._listCurrRange = value;
            }
        }

        //辅助电压量程
        [IniConventionalAttributes]
        public int AuxVoltRange
        {
            // Int pass-through like VoltRange, with no bounds.
            get
            {
                return this._auxVoltRange;
            }
            set
            {
                this._auxVoltRange = value;
            }
        }

        //辅助温度量程
        [IniConventionalAttributes]
        public int AuxTempRange
        {
            // Same unchecked int pass-through as the auxiliary voltage range.
            get
            {
                return this._auxTempRange;
            }
            set
            {
                this._auxTempRange = value;
            }
        }

        //全局保护精度
        [IniConventionalAttributes]
        public double Precision
        {
            // Double stored with no bounds or rounding applied.
            get
            {
                return this._precision;
            }
            set
            {
                this._precision = value;
            }
        }

        //用于判断存储速率是否过快的存储间隔时间
        [IniConventionalAttributes]
        public string MinRecordTime
        {
            // Another string-typed time value. Comparing it with DefaultRecordTime needs both
            // parsed first, and these accessors parse neither.
            get
            {
                return this._minRecordTime;
            }
            set
            {
                this._minRecordTime = value;
            }
        }

        //记录过于密集提示条件 一个或者两个
        [IniConventionalAttributes]
        public TipType TipWhenNoCapH
        {
            // TipType like the other tip settings, kept in its own field separate from the two
            // tips above.
            get
            {
                return this._tipWhenNoCapH;
            }
            set
            {
                this._tipWhenNoCapH = value;
            }
        }

        //充放电开始电压比例
        [IniConventionalAttributes]
        public double ChgDchgStartVoltRateVolt
        {
            // Double ratio stored as given; the accessor does not clamp it to 0..1 or any other
            // range.
            get
            {
                return this._ChgDchgStartVoltRateVolt;
            }
            set
            {
                this._ChgDchgStartVoltRateVolt = value;
            }
        }

        //电流高保护延迟时间
        [IniConventionalAttributes]
        public double CurrHDelayPrtTime
        {
            // The current-high and voltage-low delay times are separate doubles. Their units are
            // not fixed by this code.
            get
            {
                return this._CurrHDelayPrtTime;
            }
            set
            {
                this._CurrHDelayPrtTime = value;
            }
        }

        //电压低保护延迟时间
        [IniConventionalAttributes]
        public double VoltLDelayPrtTime
        {
            get
            {
                return this._VoltLDelayPrtTime;
            }
            set
            {
                this._VoltLDelayPrtTime = value;
            }
        }

        //二进制文件生成地址
        [IniConventionalAttributes]
        public string ByteCodePath
        {
            // Path string kept verbatim, with no existence check.
            get
            {
                return this._byteCodePath;
            }
            set
            {
                this._byteCodePath = value;
            }
        }

        //是否9s新单机模式
        [IniConventionalAttributes]
        public bool Is9sDev
        {
            // Is9sDev, AllowEidtXWdbc and Is9sSimpleEditMode are three independent flags; none of
            // them sets or clears another here.
            get
            {
                return this._is9sDev;
            }
            set
            {
                this._is9sDev = value;
            }
        }

        //允许编辑9s 8.8.2版本特殊参数
        [IniConventionalAttributes]
        public bool AllowEidtXWdbc
        {
            get
            {
                return this._allowEidtXWdbc;
            }
            set
            {
                this._allowEidtXWdbc = value;
            }
        }

        //是否9s简易模式
        [IniConventionalAttributes]
        public bool Is9sSimpleEditMode
        {
            get
            {
                return this._is9sSimpleEditMode;
            }
            set
            {
                this._is9sSimpleEditMode = value;
            }
        }

        //是否加载点检适配器文件
        [IniConventionalAttributes]
        public bool IsAutoLoadAdapterFile
        {
            // Flag stored only; no file is loaded by this accessor.
            get
            {
                return this._isAutoLoadAdapterFile;
            }
            set
            {
                this._isAutoLoadAdapterFile = value;
            }
        }

        //变温单机是否回到模拟步次模式
        [IniConventionalAttributes]
        public bool IsBackSimStepMode
        {
            // Plain flag with no side effects.
            get
            {
                return this._isBackSimStepMode;
            }
            set
            {
                this._isBackSimStepMode = value;
            }
        }
        #endregion

        #region OEM
        //区分性能设备ID 显示 DC008 A-1
        [IniConventionalAttributes]
        public bool ShowDevType
        {
            // Display flag stored as given; no device text is built here.
            get
            {
                return this._showDevType;
            }
            set
            {
                this._showDevType = value;
            }
        }
        //隐藏实际号 192.168.1.1 or M1 21 2F3
        [IniConventionalAttributes]
        public bool HideRealDevID
        {
            // Flag stored in _hideRealDevID; the accessor does no ID formatting.
            get
            {
                return this._hideRealDevID;
            }
            set
            {
                this._hideRealDevID = value;
            }
        }

        //默认显示宏单元下的所有通道
        [IniConventionalAttributes]
        public bool ShowAllChls
        {
            // Plain flag; no channels are listed here.
            get
            {
                return this._showAllChls;
            }
            set
            {
                this._showAllChls = value;
            }
        }

        //全部机箱是否显示在任务栏
        [IniConventionalAttributes]
        public bool ShowInTaskBarWhenMin
        {
            // Plain flag; no window state is touched by this accessor.
            get
            {
                return this._showInTaskBarWhenMin;
            }
            set
            {
                this._showInTaskBarWhenMin = value;
            }
        }

        //显示单元号 /23/M1/21/2F3
        [IniConventionalAttributes]
        public bool HideUnitID
        {
            // Stored as a bool in _hideUnitID. The accessor does no ID formatting, so readers
            // decide how the value is applied.
            get
            {
                return this._hideUnitID;
            }
            set
            {
                this._hideUnitID = value;
            }
        }

        //是否显示禁用全局保护命令
        [IniConventionalAttributes]
        public bool HideGlobalPrtRightMenuNoLocalSvr
        {
            // Plain flag; no menu is built here.
            get
            {
                return this._hideGlobalPrtRightMenuNoLocalSvr;
            }
            set
            {
                this._hideGlobalPrtRightMenuNoLocalSvr = value;
            }
        }

        //默认存储周期
        [IniConventionalAttributes]
        public uint CurveTime
        {
            // Unsigned period, so negatives cannot be stored; 0 is accepted as given.
            get
            {
                return this._curveTime;
            }
            set
            {
                this._curveTime = value;
            }
        }
        //恒温箱做实验通道显示方式
        [IniConventionalAttributes]
        public List<SysConfigParam.View_Type> ListViewType
        {
            // ListViewType and ViewTypes are two separate lists of the same element type. Nothing
            // here requires the entries of one to appear in the other.
            get
            {
                return this._listViewType;
            }
            set
            {
                this._listViewType = value;
            }
        }

        //恒温箱显示方式选择列表
        [IniConventionalAttributes]
        public List<SysConfigParam.View_Type> ViewTypes
        {
            get
            {
                return this._viewTypes;
            }
            set
            {
                this._viewTypes = value;
            }
        }
            
        //每行通道个数
        [IniConventionalAttributes]
        public int ChlCountEachRow
        {
            // Count per row stored as an int with no lower bound, so the setter accepts 0 or a
            // negative value.
            get
            {
                return this._chlCountEachRow;
            }
            set
            {
                this._chlCountEachRow = value;
            }
        }

        //宏单元机箱隔断个数
        [IniConventionalAttributes]
        public int SplitChlCount
        {
            // Int like the row count, also unchecked.
            get
            {
                return this._splitChlCount;
            }
            set
            {
                this._splitChlCount = value;
            }
        }

        //可以显示的右键菜单定义
        [IniConventionalAttributes]
        public List<SysConfigParam.RightMenuType> ListDisplayRightMenu
        {
            // List of menu types returned by reference; a membership test with Contains scans the
            // whole list.
            get
            {
                return this._listDisplayRightMenu;
            }
            set
            {
                this._listDisplayRightMenu = value;
            }
        }

        //右键菜单对应的快捷键
        [IniSpecialAttributes]
        public Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey> DicRightMenuShortKey
        {
            // Marked IniSpecialAttributes rather than the conventional marker. The dictionary maps
            // each menu type to at most one shortcut: a second Add for the same key throws
            // ArgumentException, whereas the indexer overwrites.
            get
            {
                return this._dicRightMenuShortKey;
            }
            set
            {
                this._dicRightMenuShortKey = value;
            }
        }

        //通道颜色分类
        [IniSpecialAttributes]
        public ChlColor ChlColorInfo
        {
            // Also IniSpecialAttributes. It holds a ChlColor reference, so changes made to that
            // object through the getter are seen by everything holding the same reference.
            get
            {
                return this._chlColor;
            }
            set
            {
                this._chlColor = value;
            }
        }

        //是否允许变更黑色通道皮肤
        [IniConventionalAttributes]
        public bool AllowChangeChlBlackColor
        {
            // Plain flag, stored only.
            get
            {
                return this._allowChangeChlBlackColor;
            }
            set
            {
                this._allowChangeChlBlackColor = value;
            }
        }

        //测试界面通道状态列表背景色功能
        [IniConventionalAttributes]
        public bool EnableBackColorInListView
        {
            // Same pass-through as elsewhere, just written without the this. prefix.
            get
            {
                return _enableBackColorInListView;
            }
            set
            {
                _enableBackColorInListView = value;
            }
        }

        /// <summary>
        /// MailType object under IniSpecialAttributes. The SMTP settings in the mail region are
        /// stored in their own fields and are not copied into or out of this object by these
        /// accessors.
        /// </summary>
        [IniSpecialAttributes]
        public MailType Mailinfo
        {
            get
            {
                return _mailinfo;
            }
            set
            {
                _mailinfo = value;
            }
        }
        #endregion

        #region DIC
        /// <summary>
        /// TempeFloatt and HumiFloatt are Single values, the same type as float. They are kept in
        /// fields separate from TempeStr and HumiStr, and these accessors do not keep the float and
        /// string forms in sync.
        /// </summary>
        [IniConventionalAttributes]
        public Single TempeFloatt
        {
            get
            {
                return _tempeFloat;
            }
            set
            {
                _tempeFloat = value;
            }
        }

        [IniConventionalAttributes]
        public Single HumiFloatt
        {
            get
            {
                return _humiFloat;
            }
            set
            {
                _humiFloat = value;
            }
        }
        /// <summary>
        /// Strings kept verbatim, independent of the float values above.
        /// </summary>
        [IniConventionalAttributes]
        public String TempeStr
        {
            get
            {
                return _tempeStr;
            }
            set
            {
                _tempeStr = value;
            }
        }

        [IniConventionalAttributes]
        public String HumiStr
        {
            get
            {
                return _humiStr;
            }
            set
            {
                _humiStr = value;
            }
        }

        /// <summary>
        /// TimeInterval is a string, not a TimeSpan or a number, so any reader has to parse it.
        /// </summary>
        [IniConventionalAttributes]
        public String TimeInterval
        {
            get
            {
                return _TimeInterval;
            }
            set
            {
                _TimeInterval = value;
            }
        }

        /// <summary>
        /// 读取DS文件位置
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<int, string> DictDSDev2Location
        {
            // Single-line accessors over a dictionary of int keys to string values, shared by
            // reference with callers.
            get { return dictDSDev2Location; }
            set { dictDSDev2Location = value; }
        }
        //是否联机服务端
        [IniConventionalAttributes]
        public bool MesIsClient
        {
            // Plain flag, stored only.
            get
            {
                return this._MesIsClient;
            }
            set
            {
                this._MesIsClient = value;
            }
        }
        /// <summary>
        /// Dictionary keyed by MesConfigInfo. The getter returns the stored instance, so entries
        /// added through it persist without calling the setter.
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<MesConfigInfo, string> DicMesConfigInfo
        {
            get
            {
                return _dicMesConfigInfo;
            }
            set
            {
                this._dicMesConfigInfo = value;
            }
        }
        //系统开启，mes未连接时
        [IniConventionalAttributes]
        public TipType StartNoMesInfo
        {
            // TipType stored as given, like the other tip settings.
            get
            {
                return this._startNoMesInfo;
            }
            set
            {
                this._startNoMesInfo = value;
            }
        }



        /// <summary>
        /// 对应语音Ip
        /// </summary>
        [IniConventionalAttributes]
        public string TimingPushIP
        {
            // Address kept as a string with no parsing; an empty or malformed value is stored
            // unchanged.
            get
            {
                return this._timingPushIP;
            }
            set
            {
                this._timingPushIP = value;
            }
        }

        /// <summary>
        /// 对应语音端口
        /// </summary>
        [IniConventionalAttributes]
        public int TimingPushPort
        {
            // Int port with no range check, so a value outside 0 to 65535, such as 70000, is
            // stored as given.
            get
            {
                return this._timingPushPort;
            }
            set
            {
                this._timingPushPort = value;
            }
        }
        //推送端连接方式

        [IniConventionalAttributes]
        public bool IsTimingPushNew
        {
            // Backed by _TimingPushNew, whose name differs from the property.
            get
            {
                return this._TimingPushNew;
            }
            set
            {
                this._TimingPushNew = value;
            }
        }
        //推送计算机计算机名
        [IniConventionalAttributes]
        public string StrCumputer
        {
            // String pass-through to _strCumputer.
            get
            {
                return _strCumputer;
            }
            set
            {
                _strCumputer = value;
            }
        }

        //绑定不同工艺使用不同的MES父文件名称
        [Obsolete("已弃用")]
        [IniJsonSerializeAttributes]
        public List<Tuple<string, string>> ListRemark
        {
            // Marked Obsolete with a message, so any code that reads or writes ListRemark gets a
            // compiler warning. It is the only property here tagged IniJsonSerializeAttributes.
            // The list holds Tuple<string, string> pairs, which are immutable, so changing a pair
            // means replacing it in the list.
            get
            {
                return _listRemark;
            }
            set
            {
                _listRemark = value;
            }
        }
        /// <summary>
        /// Address string stored verbatim without validation.
        /// </summary>
        [IniConventionalAttributes]
        public String StrHttpAddress
        {
            get
            {
                return _strHttpAddress;
            }
            set
            {
                _strHttpAddress = value;
            }
        }

        //是否上传MES
        [IniConventionalAttributes]
        public bool IsUploadMes
        {
            // Single-line bool pass-through.
            get { return _IsUploadMes; }
            set { _IsUploadMes = value; }
        }

        //MES上传失败重试间隔
        [IniConventionalAttributes]
        public int FailedRetryInterval
        {
            // FailedRetryInterval and FailedRetryTimes are plain ints; the setters accept 0 or
            // negative values unchanged.
            get
            {
                return this._failedRetryInterval;
            }
            set
            {
                _failedRetryInterval = value;
            }
        }

        //MES上传失败重试次数
        [IniConventionalAttributes]
        public int FailedRetryTimes
        {
            get
            {
                return this._failedRetryTimes;
            }
            set
            {
                _failedRetryTimes = value;
            }
        }

        //工序环节个数
        [IniConventionalAttributes]
        public List<string> ListProcessName
        {
            // ListProcessName and the _Process dictionaries below are separate collections, and
            // nothing in these accessors keeps their keys matching the names in this list. A
            // process in the list may have no entry in a dictionary, and reading it with the
            // indexer then throws KeyNotFoundException.
            get { return _listProcessName; }
            set
            {
                _listProcessName = value;
            }
        }

        //工序环节对应的主量程
        [IniConventionalAttributes]
        public Dictionary<string, bool> DicIsMainCurr_Process
        {
            // Keys use the default string comparer, which is case-sensitive, so "A" and "a" count
            // as different processes.
            get { return _dicIsMainCurr_Process; }          
            set
            {
                _dicIsMainCurr_Process = value;
            }
        }

        //工序环节对应的主量程
        [IniConventionalAttributes]
        public Dictionary<string, bool> DicIsMainVolt_Process
        {
            get { return _dicIsMainVolt_Process; }
            
            set
            {
                _dicIsMainVolt_Process = value;
            }
        }
        //工序环节对应的电流类型
        [IniConventionalAttributes]
        public Dictionary<string, string> DicBMSCurr_Process
        {
            // Maps a process name to a string value; like the dictionary above it, it is shared by
            // reference with callers.
            get { return _dicBMSCurr_Process; }
            
            set
            {
                _dicBMSCurr_Process = value;
            }
        }

        //工序环节对应的电压类型
        [IniConventionalAttributes]
        public Dictionary<string, string> DicBMSVolt_Process
        {
            get { return _dicBMSVolt_Process; }
           
            set
            {
                _dicBMSVolt_Process = value;
            }
        }

        //工序环节对应的DCIR条件1最大值
        [IniConventionalAttributes]
        public Dictionary<string, double> DicProcessDCIR_max
        {
            // DCIR max and min are separate dictionaries; nothing here checks that min is below
            // max for the same key.
            get { return _dicProcessDCIR_max; }
            
            set
            {
                _dicProcessDCIR_max = value;
            }
        }

        //工序环节对应的DCIR条件1最小值
        [IniConventionalAttributes]
        public Dictionary<string, double> DicProcessDCIR_min
        {
            get { return _dicProcessDCIR_min; }
            
            set
            {
                _dicProcessDCIR_min = value;
            }
        }


        //工序环节对应的DCIR条件1
        [IniConventionalAttributes]
        public Dictionary<string, string> DicStepV1_DCIR
        {
            // The V1 and V2 condition strings are stored in separate dictionaries with independent
            // key sets.
            get { return _dicStepV1_DCIR; }
            
            set
            {
                _dicStepV1_DCIR = value;
            }
        }

        //工序环节对应的DCIR条件2
        [IniConventionalAttributes]
        public Dictionary<string, string> DicStepV2_DCIR
        {
            get { return _dicStepV2_DCIR; }
          
            set
            {
                _dicStepV2_DCIR = value;
            }
        }

        //工序环节对应的电压1对应关系
        [IniConventionalAttributes]
        public Dictionary<string, uint> DicProcessV1_num
        {
            // Values are uint, so negative numbers cannot be stored in this dictionary or the V2
            // one below.
            get { return _dicProcessV1_num; }
            
            set
            {
                _dicProcessV1_num = value;
            }
        }

        //工序环节对应的电压2对应关系
        [IniConventionalAttributes]
        public Dictionary<string, uint> DicProcessV2_num
        {
            get { return _dicProcessV2_num; }
           
            set
            {
                _dicProcessV2_num = value;
            }
        }
        //工序环节DCIR条件1类型
        [IniConventionalAttributes]
        public Dictionary<string, DcrCndParam.type> DicProcessV1_type
        {
            // Holds DcrCndParam.type enum values, separate from the DcrCndParam objects in
            // DicProcessV1_DCIR, which carries the special marker instead.
            get { return _dicProcessV1_type; }

            set
            {
                _dicProcessV1_type = value;
            }
        }

        //工序环节DCIR条件2类型
        [IniConventionalAttributes]
        public Dictionary<string, DcrCndParam.type> DicProcessV2_type
        {
            get { return _dicProcessV2_type; }

            set
            {
                _dicProcessV2_type = value;
            }
        }
        //自动升级方案
        [IniConventionalAttributes]
        public int AutoUpdateType { get; set; }
        /// <summary>
        /// AutoUpdateType and AutoUpdateDay are auto-implemented ints, so unlike the other
        /// properties they have no named backing field. They hold 0 until assigned.
        /// </summary>
        [IniConventionalAttributes]
        public int AutoUpdateDay { get; set; }
        //功能弹窗
        [IniSpecialAttributes]
        public PopupParam PopUp
        {
            // PopupParam object reference under the special marker, returned by reference.
            get { return _popup; }
            set { _popup = value; }
        }

        /// <summary>
        /// DicProcessV1_DCIR and DicProcessV2_DCIR hold DcrCndParam objects per process name and
        /// use IniSpecialAttributes. The V1 and V2 type dictionaries above use the conventional
        /// marker, and these accessors do not keep the two sets in step.
        /// </summary>
        [IniSpecialAttributes]
        public Dictionary<string, DcrCndParam> DicProcessV1_DCIR
        {
            get
            {
                return _dicProcessV1_DCIR;
            }

            set
            {
                _dicProcessV1_DCIR = value;
            }
        }
        [IniSpecialAttributes]
        public Dictionary<string, DcrCndParam> DicProcessV2_DCIR
        {
            get
            {
                return _dicProcessV2_DCIR;
            }

            set
            {
                _dicProcessV2_DCIR = value;
            }
        }

        /// <summary>
        /// TCP and UDP ports are separate ints with no range check, and they may hold the same
        /// number.
        /// </summary>
        [IniConventionalAttributes]
        public int PortTCP
        {
            get
            {
                return _PortTCP;
            }
            set
            {
                _PortTCP = value;
            }
        }

        [IniConventionalAttributes]
        public int PortUDP
        {
            get
            {
                return _PortUDP;
            }
            set
            {
                _PortUDP = value;
            }
        }

        //异常上报时间
        [IniConventionalAttributes]
        public int ExpressionTimeInterval
        {
            // Plain int; its units are not fixed by this code, and 0 is accepted.
            get
            {
                return _expressionTimeInterval;
            }
            set
            {
                this._expressionTimeInterval = value;
            }
        }

        //MES登录的IP地址
        [IniConventionalAttributes]
        public String IPAddress
        {
            // Address kept as a string with no parsing.
            get
            {
                return this._IPAddress;
            }
            set
            {
                this._IPAddress = value;
            }
        }

        //是否获取MES用户工站信息
        [IniConventionalAttributes]
        public bool GetMesUser
        {
            // Plain flag; no user data is fetched here.
            get
            {
                return this._GetMesUser;
            }
            set
            {
                this._GetMesUser = value;
            }
        }

        //MES用户账号
        [IniConventionalAttributes]
        public String LogInName
        {
            // LogInName and LogInPwd are plain strings that the accessors store and return exactly
            // as given.
            get
            {
                return this._LogInName;
            }
            set
            {
                this._LogInName = value;
            }
        }

        //MES用户密码
        [IniConventionalAttributes]
        public String LogInPwd
        {
            get
            {
                return this._LogInPwd;
            }
            set
            {
                this._LogInPwd = value;
            }
        }

        //MES站点
        [IniConventionalAttributes]
        public string GetUserSite
        {
            // GetUserSite and GetUserResource are plain string properties, despite their
            // method-like names.
            get
            {
                return this._GetUserSite;
            }
            set
            {
                this._GetUserSite = value;
            }
        }

        //MES资源
        [IniConventionalAttributes]
        public string GetUserResource
        {
            get
            {
                return this._GetUserResource;
            }
            set
            {
                this._GetUserResource = value;
            }
        }

        //MES等级-权限
        [IniConventionalAttributes]
        public Dictionary<string, string> DicLevel
        {
            // Dictionary<string, string> shared by reference. Keys are unique, so each level maps
            // to exactly one value.
            get
            {
                return _dicLevel;
            }
            set
            {
                _dicLevel = value;
            }
        }

        //url
        [IniConventionalAttributes]
        public String TokenAddress
        {
            // TokenAddress and UserAddress are independent address strings, stored without
            // validation.
            get
            {
                return this._TokenAddress;
            }
            set
            {
                this._TokenAddress = value;
            }
        }
        //url
        [IniConventionalAttributes]
        public String UserAddress
        {
            get
            {
                return this._UserAddress;
            }
            set
            {
                this._UserAddress = value;
            }
        }
        //token名称
        [IniConventionalAttributes]
        public String TokeNname
        {
            // Backed by _tokeNname; a string pass-through.
            get
            {
                return this._tokeNname;
            }
            set
            {
                this._tokeNname = value;
            }
        }
        //点检暂停下料时间
        [IniConventionalAttributes]
        public double PauseXiaLiaoTime
        {
            // PauseXiaLiaoTime and PauseShangLiaoTime are separate doubles with no bounds.
            get
            {
                return _pauseXiaLiaoTime;
            }
            set
            {
                 _pauseXiaLiaoTime = value;
            }
        }
        //点检暂停上一步时间
        [IniConventionalAttributes]
        public double PauseShangLiaoTime
        {
            get
            {
                return _pauseShangLiaoTime;
            }
            set
            {
                _pauseShangLiaoTime = value;
            }
        }
        #endregion

        #region 邮件信息参数
        //邮件服务器
        [IniConventionalAttributes]
        public string SmtpSvr
        {
            // Server name kept as a string; the port below is an int with no range check.
            get
            {
                return this._smtpSvr;
            }
            set
            {
                this._smtpSvr = value;
            }
        }

        //邮件服务器端口
        [IniConventionalAttributes]
        public int SmtpPort
        {
            get
            {
                return this._smtpPort;
            }
            set
            {
                this._smtpPort = value;
            }
        }

        //发送邮件的用户名，一般与邮件地址相同
        [IniConventionalAttributes]
        public string SendFrom
        {
            // SendFrom and MailPwd are plain strings returned as stored.
            get
            {
                return this._sendFrom;
            }
            set
            {
                this._sendFrom = value;
            }
        }

        //发件邮箱密码
        [IniConventionalAttributes]
        public string MailPwd
        {
            get
            {
                return this._mailPwd;
            }
            set
            {
                this._mailPwd = value;
            }
        }

        //邮件收件人
        [IniConventionalAttributes]
        public string SendTo
        {
            // SendTo is a single string. The accessor neither splits nor validates addresses, so
            // any separator format is decided by its reader.
            get
            {
                return this._sendTo;
            }
            set
            {
                this._sendTo = value;
            }
        }

        //触发保护时是否发送邮件
        [IniConventionalAttributes]
        public bool SendMailWhenProtect
        {
            // Plain flag; no mail is sent by this accessor.
            get
            {
                return this._sendMailWhenProtect;
            }
            set
            {
                this._sendMailWhenProtect = value;
            }
        }


        //是否启用SSL连接
        [IniConventionalAttributes]
        public bool EnableSSL
        {
            // Flag stored independently of SmtpPort; changing one does not change the other.
            get
            {
                return this._enableSSL;
            }
            set
            {
                this._enableSSL = value;
            }
        }
        #endregion



        #region JL
        //独立配置机箱内是否需要开启备用通道
        [IniConventionalAttributes]
        public bool IndependentBackup
        {
            // Plain flag, stored only.
            get
            {
                return this._IndependentBackup;
            }
            set
            {
                this._IndependentBackup = value;
            }
        }

        //是否启动电池分类检查
        [IniConventionalAttributes]
        public bool BatteryTypeCheck
        {
            // Plain flag; no battery check runs here.
            get
            {
                return this._BatteryTypeCheck;
            }
            set
            {
                this._BatteryTypeCheck = value;
            }
        }


        //对接第3种数据
        [IniConventionalAttributes]
        public string ThirdLink
        {
            // String pass-through with no format check.
            get
            {
                return this._ThirdLink;
            }
            set
            {
                this._ThirdLink = value;
            }
        }

        //电池类型下拉框
        [IniConventionalAttributes]
        public List<string> listBatteryType
        {
            // listBatteryType starts with a lowercase letter, unlike the other properties. It
            // returns the list reference, so callers share and can modify the same instance.
            get { return _listBatteryType; }
            set { _listBatteryType = value; }
        }
        #endregion
    }
}
