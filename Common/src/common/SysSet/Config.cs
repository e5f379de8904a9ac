/*
 * Records changes to system settings and supplies the text used to show them, and holds the
 * settings of the update module. SysSetChangeInfo names each setting key in ConfigName and each
 * settings group in SetItem. A caller turns the old and new values into strings with
 * GetclassTString or GetIsCheck, passes them with the two keys to GetChangeInfoPrt, and adds the
 * SysChangeInfo it returns to listSysChangeInfo. The two Text overloads map a group or a key to
 * its label from Resource.Resource, so a record can be shown as group, setting, old value and new
 * value. UpdateConfig is a single shared instance created on first access, and its constructor
 * copies the formal server and port into the active ServerIp and Port.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NPOI.SS.Formula.Functions;
using Common.Resource;

namespace Common.SysSet
{
    /// <summary>
    /// 改动记录
    /// </summary>
    [Serializable]
    public class SysSetChangeInfo
    {
        /// <summary>
        /// Keys of individual settings, one per value that a change record can name. No member has
        /// an explicit number, so each takes its position counting from 0. Inserting, removing or
        /// reordering a member therefore shifts the value of every member after it. Anything that
        /// kept a key as a number, as binary serialization of a SysChangeInfo does, would then read
        /// back as a different setting. A new member also needs a case in Text(ConfigName), or its
        /// label comes back empty.
        /// </summary>
        public enum ConfigName
        {
            /// <summary>
            /// 单次开始的开始模式
            /// </summary>
            StartMode,
            /// <summary>
            /// 数据库服务器地址
            /// </summary>
            DSURL,
            /// <summary>
            /// 条码剪切文件类型
            /// </summary>
            BarcodeFileTypee,
            /// <summary>
            /// 一行有多少个1通道
            /// </summary>
            BarcodeCountEachUnit,
            /// <summary>
            /// 条码格式
            /// </summary>
            BarcodeLength,
            /// <summary>
            /// 成组成列后文件默认路径
            /// </summary>
            DefaultFormPath,
            /// <summary>
            /// 条码允许小写字母
            /// </summary>
            AllowSmallLetterBarcode,
            /// <summary>
            /// 开始时提示空白条码
            /// </summary>
            NoBarcodeWhenStart,
            /// <summary>
            /// 单次开始时提示重复条码
            /// </summary>
            CheckHisBarcodeRepeate,
            /// <summary>
            /// 重复条码时自动命名
            /// </summary>
            RepeatWhenHisBarcode,
            /// <summary>
            /// 是否使用快速导入工具查看数据
            /// </summary>
            UseBTSDAEx,
            /// <summary>
            /// 另存为类型
            /// </summary>
            SaveAsWeltarenTypee,
            /// <summary>
            /// 所有自定义文件名格式类型
            /// </summary>
            AllCustomFileNameTypee,
            /// <summary>
            /// 已选择的自定义文件名格式类型
            /// </summary>
            SelectCustomFileNameType,
            /// <summary>
            /// 命名格式中间连接符显示为下划线
            /// </summary>
            SaveFileNameMiddleLine,
            /// <summary>
            /// 是否导出辅通道数据
            /// </summary>
            IsExportAux,
            /// <summary>
            /// 是否合并主辅通道数据
            /// </summary>
            IsMergeMainAux,
            /// <summary>
            /// 如果存在NDA文件是否重命名
            /// </summary>
            RenameIfWeltarenExist,
            /// <summary>
            /// 当本机安装Excel时是否用Excel方式导出数据
            /// </summary>
            IsOfficeExcelExist,
            /// <summary>
            /// 是否用自定义文件名保存NDA文件名
            /// </summary>
            IsCustomWeltarenFileName,
            /// <summary>
            /// 是否导出为报告格式
            /// </summary>
            ReportType,
            /// <summary>
            /// TDMS测试对象根路径
            /// </summary>
            LgTestNameRoot,
            /// <summary>
            /// 是否上传数据到TDMS
            /// </summary>
            isUpLoad,
            /// <summary>
            /// TDMS上传服务器IP
            /// </summary>
            UpLoadServerIP,
            /// <summary>
            /// 导出电流绝对值
            /// </summary>
            ExportCurrAbs,
            /// <summary>
            /// 单次开始自动备份数据文件
            /// </summary>
            ExportAutoBackup,
            /// <summary>
            /// 备份默认名称类型
            /// </summary>
            BackupDefaultFileNameType,
            /// <summary>
            /// 备份时必须指定网络路径
            /// </summary>
            BackupMustSetNetPath,
            /// <summary>
            /// 自动备份时清空网络路径
            /// </summary>
            BackupClearNetPath,
            /// <summary>
            /// 自动备份时清空自定义名称
            /// </summary>
            BackupClearCustomName,
            /// <summary>
            /// 导出为JM格式文件
            /// </summary>
            SaveAsJmReport,
            /// <summary>
            /// 开始测试前检查状态文件是否保护
            /// </summary>
            StartIfProtected,
            /// <summary>
            /// 继续测试前检查状态文件是否保护
            /// </summary>
            ContinueIfProtected,
            /// <summary>
            /// 连续测试时提示方式
            /// </summary>
            ContinueTip,
            /// <summary>
            /// 连续测试时提示消息
            /// </summary>
            ContinueTipMsg,
            /// <summary>
            /// 单次开始测试时提示方式
            /// </summary>
            StartTip,
            /// <summary>
            /// 单次开始测试时提示消息
            /// </summary>
            StartTipMsg,
            /// <summary>
            /// 保护文件时是否要密码确认
            /// </summary>
            IsNeedPwdCheckWhenSavePrt,
            /// <summary>
            /// 单次启动加载保护状态文件
            /// </summary>
            PrtWhenSingleStartt,
            /// <summary>
            /// 退出时提示保护
            /// </summary>
            TipWhenPrt,
            /// <summary>
            /// 退出时需要密码
            /// </summary>
            PwdWhenExit,
            /// <summary>
            /// 退出时提示是否继续升级
            /// </summary>
            TipWhetherUploadApple,
            /// <summary>
            /// 退出时检查自定义保护状态
            /// </summary>
            ChkCustomStatusWhenExit,
            /// <summary>
            /// 是否自动注销
            /// </summary>
            IsLogOff,
            /// <summary>
            /// 自动注销时间
            /// </summary>
            LogOffSetTime,
            /// <summary>
            /// 注销或切换用户方式
            /// </summary>
            LogoffType,
            /// <summary>
            /// 切换用户用户名
            /// </summary>
            LogOffUser,
            /// <summary>
            /// 切换用户用户密码
            /// </summary>
            LogOffPasswd,
            /// <summary>
            /// SaveBarcodeUnAuto has no doc text of its own. Text(ConfigName) labels it with the
            /// BarcodeIsNotAutomaticallySaved resource.
            /// </summary>
            SaveBarcodeUnAuto,
            /// <summary>
            /// SaveSingleRemarkUnAuto is labelled in Text(ConfigName) with the
            /// SingleChannelInformationIsNotAutomaticallySaved resource. It has no doc text here
            /// either.
            /// </summary>
            SaveSingleRemarkUnAuto,
            /// <summary>
            /// 切换无密码
            /// </summary>
            SwitchNoPasswd,
            /// <summary>
            /// 重要操作不需要密码
            /// </summary>
            ImprotantCtrlNoNeedPwd,
            /// <summary>
            /// 通道复制时忽略保护通道
            /// </summary>
            ChlCopyDisablePrt,
            /// <summary>
            /// 通道复制时忽略停止通道
            /// </summary>
            ChlCopyDisableStop,
            /// <summary>
            /// 通道复制时忽略暂停通道
            /// </summary>
            ChlCopyDisablePause,
            /// <summary>
            /// 是否记住上一次登录的密码
            /// </summary>
            AllowRemberLastPwd,
            /// <summary>
            /// 停止自动测试通道时不提示
            /// </summary>
            StopAutoNoTip,
            /// <summary>
            /// IsM2DPL has no doc text and keeps its name as it stands. Its label comes from the
            /// IsDisplayM2Check resource in Text(ConfigName).
            /// </summary>
            IsM2DPL,
            /// <summary>
            /// 继续时重置总容量
            /// </summary>
            IsResetContinue,
            /// <summary>
            /// 继续时不要调准续流
            /// </summary>
            IsMoveContinue,
            /// <summary>
            /// AllowStopWhenPause is labelled in Text(ConfigName) with the allowStopWhenPause
            /// resource.
            /// </summary>
            AllowStopWhenPause,
            /// <summary>
            /// 条码文件有效时间（6个月/1年）
            /// </summary>
            BarcodeValidTime,
            /// <summary>
            /// 系统工步参数限值列表
            /// </summary>
            ListSysStepLimit,
            /// <summary>
            /// 工步类型设置
            /// </summary>
            ListStepType,
            /// <summary>
            /// 工步类型颜色显示
            /// </summary>
            DicStepColor,
            /// <summary>
            /// 工步类型背景颜色
            /// </summary>
            DicStepBlackColor,
            /// <summary>
            /// 单次启动工步必须设置的参数限值项目
            /// </summary>
            ListMustSetSingleStep,
            /// <summary>
            /// 全局强制必须设置的参数限值项目
            /// </summary>
            ListMustSetGloble,
            /// <summary>
            /// 只提示具体项目
            /// </summary>
            ListMustSetTipOnly,
            /// <summary>
            /// 工序必须设置创建人
            /// </summary>
            MustSetCreator,
            /// <summary>
            /// 工序必须设置SN
            /// </summary>
            MustSetSn,
            /// <summary>
            /// 工序必须设置备注
            /// </summary>
            MustSetReamrk,

            /// <summary>
            /// This member and the four after it have no doc text. Text(ConfigName) labels them, in
            /// order, with DefaultStepRecordingTime, defaultVoltH, defaultVoltL, defaultCurrH and
            /// defaultCurrL.
            /// </summary>
            DefaultRecordTime,
            DefaultVoltH,
            DefaultVoltL,
            DefaultCurrH,
            DefaultCurrL,
            /// <summary>
            /// 提示包设置范围超过实际范围的%多少
            /// </summary>
            PrtRange,
            /// <summary>
            /// 绝对值电流量程切换点
            /// </summary>
            CurrAbsDefault,
            /// <summary>
            /// 单次开始CAN数量
            /// </summary>
            CanGarravexCount,
            /// <summary>
            /// 单次开始RS485数量
            /// </summary>
            Rs485Count,
            /// <summary>
            /// 恒流恒压充电工步必须设置截止电流
            /// </summary>
            MustSetCutoffCurrWhenCCCVChg,
            /// <summary>
            /// 恒流恒压放电工步必须设置截止电流
            /// </summary>
            MustSetCutoffCurrWhenCCCVDCChg,
            /// <summary>
            /// 恒压充电工步必须设置截止电流
            /// </summary>
            MustSeCutoffCurrWhenCVChg,
            /// <summary>
            /// 恒压放电工步必须设置截止电流
            /// </summary>
            MustSetCutoffCurrWhenCVDChg,
            /// <summary>
            /// 恒压充电工步必须判断保护电流和电流早停
            /// </summary>
            MustJudgeCutofflimitWhenCVChg,
            /// <summary>
            /// 91PCCCV必须设置截止电流
            /// </summary>
            MustSetCutoffCurrWhenPCCCV,

            /// <summary>
            /// 工步记录行时间过小时也保存当前行
            /// </summary>
            TipWhenRecordLessThanThousand,
            /// <summary>
            /// 工步设置参数小于万分之二量程时提示
            /// </summary>
            TipWhenStepValueLessThenThousand,
            /// <summary>
            /// 恒流充电截至电压到恒压充电电压限制
            /// </summary>
            IsCCToCV,
            /// <summary>
            /// 恒流充电截至电流到恒压充电电流限制
            /// </summary>
            IsCCToCVCurr,
            /// <summary>
            /// 恒流放电截至电压到恒压放电电压限制
            /// </summary>
            IsDCToDV,
            /// <summary>
            /// 恒流放电截至电流到恒压放电电流限制
            /// </summary>
            IsDCToDVCurr,
            /// <summary>
            /// 倍率工步是否按额定比容量设置
            /// </summary>
            IsNominalSpecificCap,

            /// <summary>
            /// 单次工步启动编辑是否允许编辑保护参数
            /// </summary>
            AllowTelletiaPrtInSingleStep,
            /// <summary>
            /// 隐藏工步id详细信息
            /// </summary>
            HideCtrlStepID,
            /// <summary>
            /// NotShowLastStepInSingleStart is labelled in Text(ConfigName) with the
            /// showLastStepInSingleStart resource. The member name has the Not prefix and the
            /// resource name does not, so read the resource text before deciding which state a
            /// recorded value shows.
            /// </summary>
            NotShowLastStepInSingleStart,
            /// <summary>
            /// 单次启动工步自动保存的文件类型
            /// </summary>
            AutoSaveFileType,
            /// <summary>
            /// 工步管理目录
            /// </summary>
            StepManagerDir,
            /// <summary>
            /// 允许在工步管理中修改PTN文件路径
            /// </summary>
            DisableChgPTNInStepManager,
            /// <summary>
            /// NotCheckStepWhenSave is labelled in Text(ConfigName) with the
            /// DoNotCheckTheStepWhenSavingTheStep resource.
            /// </summary>
            NotCheckStepWhenSave,
            /// <summary>
            /// 分开恒流恒压充电中起始电压=恒流转恒压电压
            /// </summary>
            IsSplitCCCV,
            /// <summary>
            /// 电压量程
            /// </summary>
            VoltRange,
            /// <summary>
            /// 电流量程
            /// </summary>
            CurrRange,
            /// <summary>
            /// 多量程信息
            /// </summary>
            ListCurrRange,
            /// <summary>
            /// 辅电量电压
            /// </summary>
            AuxVoltRange,
            /// <summary>
            /// 辅电温量
            /// </summary>
            AuxTempRange,
            /// <summary>
            /// 精度
            /// </summary>
            Precision,
            /// <summary>
            /// 最小记录时间
            /// </summary>
            MinRecordTime,
            /// <summary>
            /// 没设置最大记录时间提示
            /// </summary>
            TipWhenNoCapH,
            /// <summary>
            /// 充放电起始电压上升至最高或下降至最低电压的速率亮度差
            /// </summary>
            ChgDchgStartVoltRateVolt,
            /// <summary>
            /// 电流限压保护后延时多久保护
            /// </summary>
            CurrHDelayPrtTime,
            /// <summary>
            /// 电压限流保护后延时多久保护
            /// </summary>
            VoltLDelayPrtTime,
            /// <summary>
            /// 是否显示连接设备类型
            /// </summary>
            ShowDevType,
            /// <summary>
            /// 隐藏通道设备ID
            /// </summary>
            HideRealDevID,
            /// <summary>
            /// 在服务中显示所有未连接设备的通道
            /// </summary>
            ShowAllChls,
            /// <summary>
            /// 最小化时是否保留显示在工具栏
            /// </summary>
            ShowInTaskBarWhenMin,
            /// <summary>
            /// 实时数据曲线时间0 最近2分钟   1 自动X缩放  2 所有
            /// </summary>
            CurveTime,
            /// <summary>
            /// 通道排布类型
            /// </summary>
            ListViewType,
            /// <summary>
            /// 一行最多显示多少通道
            /// </summary>
            ChlCountEachRow,
            /// <summary>
            /// 分割线显示的通道数量
            /// </summary>
            SplitChlCount,
            /// <summary>
            /// ListDisplayRightMenu is labelled in Text(ConfigName) with the ShowRightClickMenu
            /// resource.
            /// </summary>
            ListDisplayRightMenu,
            /// <summary>
            /// DicRightMenuShortKey is labelled in Text(ConfigName) with the RightClickMenuShortcut
            /// resource.
            /// </summary>
            DicRightMenuShortKey,
            /// <summary>
            /// 通道各状态显示背景颜色
            /// </summary>
            ChlColorInfo,
            /// <summary>
            /// 允许在通道视图中修改信息不包含SN
            /// </summary>
            AllowChangeChlBlackColor,
            /// <summary>
            /// 是否在列表视图中显示背景颜色
            /// </summary>
            EnableBackColorInListView,

            /// <summary>
            /// MES_Service服务器是否为客户端
            /// </summary>
            MesIsClient,
            /// <summary>
            /// MES配置信息
            /// </summary>
            DicMesConfigInfo,
            /// <summary>
            /// StartNoMesInfo is labelled in Text(ConfigName) with the UnboundMes resource.
            /// </summary>
            StartNoMesInfo,

            /// <summary>
            /// 定时推送IP地址
            /// </summary>
            TimingPushIP,
            /// <summary>
            /// 定时推送端口号
            /// </summary>
            TimingPushPort,
            /// <summary>
            /// 是否为定时推送新格式
            /// </summary>
            IsTimingPushNew,
            /// <summary>
            /// 推送时间间隔(s)
            /// </summary>
            PushInterval,
            /// <summary>
            /// 不使用TFTP升级（仅4s_2有效）
            /// </summary>
            NotTftp,
            /// <summary>
            /// TFTP端口号
            /// </summary>
            TftpPort,
            /// <summary>
            /// 单次启动显示模式
            /// </summary>
            singleStartShowMode,
            /// <summary>
            /// 计算机编号集合
            /// </summary>
            StrCumputer,
            /// <summary>
            /// 步骤最小持续时间
            /// </summary>
            StepMinDuration,
            /// <summary>
            /// 停止时的提示方式
            /// </summary>
            StopTip,
            /// <summary>
            /// 停止时的提示消息
            /// </summary>
            StopTipMsg,
            /// <summary>
            /// 工序必须设置电池质量
            /// </summary>
            MustSetBatteryMass
        }

        /// <summary>
        /// Changes collected on one SysSetChangeInfo object. The initializer makes this an empty
        /// list for every new instance, so callers can Add without a null check; the public setter
        /// can still replace it. GetChangeInfoPrt is static and never touches this list, so each
        /// record it builds must be added here by the caller. The class is marked Serializable, so
        /// binary serialization of an instance writes the list with it.
        /// </summary>
        public List<SysChangeInfo> listSysChangeInfo { get; set; } = new List<SysChangeInfo>();

        /// <summary>
        /// Settings groups that a change can belong to. Like ConfigName, the members take implicit
        /// values from 0 in declaration order, and each of the nine has a case in Text(SetItem).
        /// Both enums have a StartMode member with value 0, but they are separate types. Nothing
        /// here checks that a ConfigName key belongs to the SetItem group passed with it; the
        /// caller chooses both.
        /// </summary>
        public enum SetItem
        {
            /// <summary>
            /// 开始模式
            /// </summary>
            StartMode,
            /// <summary>
            /// 条码设置
            /// </summary>
            BarCode,
            /// <summary>
            /// 数据下载
            /// </summary>
            DataDownload,
            /// <summary>
            /// 防呆设置
            /// </summary>
            Foolproof,
            /// <summary>
            /// 工步编辑
            /// </summary>
            ProcessEditing,
            /// <summary>
            /// 显示设置
            /// </summary>
            DisplaySetting,
            /// <summary>
            /// MES配置
            /// </summary>
            QuavilorMESConfiguration,
            /// <summary>
            /// 推送配置
            /// </summary>
            PushConfiguration,
            /// <summary>
            /// 升级配置
            /// </summary>
            UpgradeConfiguration

        }

        /// <summary>
        /// 获取改动记录的内容
        /// </summary>
        /// <param name="setItem"></param>
        /// <param name="configName"></param>
        /// <param name="originalValue"></param>
        /// <param name="modifyValue"></param>
        public static SysChangeInfo GetChangeInfoPrt(SetItem setItem, ConfigName configName, string originalValue, string modifyValue)
        {
            // The record takes the four arguments exactly as given, with no validation, trimming
            // or substitution. A null string argument replaces the "" default of OriginalValue or
            // ModifyValue, so format values with GetclassTString or GetIsCheck first if empty text
            // matters. The new record is only returned, not added to listSysChangeInfo.
            return new SysChangeInfo
            {
                setItem = setItem,
                configName = configName,
                OriginalValue = originalValue,
                ModifyValue = modifyValue
            };
        }

        /// <summary>
        /// 更改配置类型转换
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="classT"></param>
        /// <returns></returns>
        public static string GetclassTString<T>(T classT)
        {
            // The null test comes first so ToString is never called on a null reference. For a
            // non-nullable value type such as int, the comparison is always false. For a
            // Nullable<T> with no value it is true. IsNullOrWhiteSpace also covers a ToString that
            // returns null. Traces: null gives Air, "   " gives Air, 0 gives "0", and false gives
            // "False", because bool has its own path through GetIsCheck.
            if (classT == null || string.IsNullOrWhiteSpace(classT.ToString()))
            {
                // A missing or blank value becomes the localized Air text rather than an empty
                // string. This lets a setting that was unset before or after the change still show
                // a visible value in the record.
                return Resource.Resource.Air;
            }

            // ToString is called again here, and its result is returned untrimmed, so " a " keeps
            // its spaces. An enum value gives its member name, for example SetItem.BarCode gives
            // "BarCode" and not the localized label; use the Text overloads for labels.
            return classT.ToString();
        }

        /// <summary>
        /// 返回是否选中信息
        /// </summary>
        /// <param name="bCheck"></param>
        /// <returns></returns>
        public static string GetIsCheck(bool bCheck)
        {
            // Turns a checkbox state into the localized check text. Example: switching a flag from
            // off to on and passing both states gives OriginalValue = Unchecked text and
            // ModifyValue = Check text.
            if (bCheck == true)
            {
                return Resource.Resource.Check;
            }
            else
            {
                return Resource.Resource.Unchecked;
            }
        }

        /// <summary>
        /// 枚举类型通道类型值 自定义显示的内容
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SetItem t)
        {
            // Starts as "", so any value without a case returns the empty string. For SetItem this
            // can only be a number outside 0 to 8 cast to the enum.
            string strReValue = "";
            // Each group maps to one resource string. The lookup happens on every call, and
            // nothing is cached in this class.
            switch (t)
            {
                case SetItem.StartMode:
                    // SetItem.StartMode and ConfigName.StartMode both resolve to the startMode
                    // resource. A start-mode change therefore shows the same text for its group
                    // and its setting.
                    strReValue = Resource.Resource.startMode;
                    break;
                case SetItem.BarCode:
                    strReValue = Resource.Resource.barcode;
                    break;
                case SetItem.DataDownload:
                    strReValue = Resource.Resource.dataDownload;
                    break;
                case SetItem.Foolproof:
                    // Several groups use resource keys that do not match their member names.
                    // Foolproof uses staySet, ProcessEditing uses editStepFile and
                    // UpgradeConfiguration uses upgradeSet. Search by the resource key, not the
                    // member name, when changing a label.
                    strReValue = Resource.Resource.staySet;
                    break;
                case SetItem.ProcessEditing:
                    strReValue = Resource.Resource.editStepFile;
                    break;
                case SetItem.DisplaySetting:
                    strReValue = Resource.Resource.displaySetting;
                    break;
                // The MES group uses the QuavilorMESConfig resource.
                case SetItem.QuavilorMESConfiguration:
                    strReValue = Resource.Resource.QuavilorMESConfig;
                    break;
                case SetItem.PushConfiguration:
                    strReValue = Resource.Resource.PushConfiguration;
                    break;
                case SetItem.UpgradeConfiguration:
                    strReValue = Resource.Resource.upgradeSet;
                    break;
                // Leaves strReValue as "", so an undefined value gets an empty label instead of an
                // exception.
                default:
                    break;
            }

            // The caller always gets a non-null string: either the resource text or the initial
            // "".
            return strReValue;
        }

        /// <summary>
        /// 配置中的内容
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(ConfigName t)
        {
            // Same pattern as Text(SetItem). Any ConfigName member without a case below falls to
            // default and returns "". When adding a key to ConfigName, add its case here as well,
            // or its change records show an empty setting name.
            string strReValue = "";
            // The cases match by value, so their order does not matter. They roughly follow the
            // order of the enum, which makes a missing key easier to spot.
            switch (t)
            {
                case ConfigName.StartMode:
                    strReValue = Resource.Resource.startMode;
                    break;
                case ConfigName.DSURL:
                    strReValue = Resource.Resource.DSURLAddress;
                    break;
                case ConfigName.BarcodeFileTypee:
                    strReValue = Resource.Resource.fileType;
                    break;
                case ConfigName.BarcodeCountEachUnit:
                    strReValue = Resource.Resource.chlCountEachUnit;
                    break;
                case ConfigName.BarcodeLength:
                    strReValue = Resource.Resource.barcodeLength;
                    break;
                case ConfigName.DefaultFormPath:
                    strReValue = Resource.Resource.defaultFormationPath;
                    break;
                case ConfigName.AllowSmallLetterBarcode:
                    strReValue = Resource.Resource.BarcodeAllowSmallLetter;
                    break;
                case ConfigName.NoBarcodeWhenStart:
                    strReValue = Resource.Resource.barcodeEmptyWhenStart;
                    break;
                case ConfigName.CheckHisBarcodeRepeate:
                    strReValue = Resource.Resource.HisBarcodeRepeatSingleStart;
                    break;
                case ConfigName.RepeatWhenHisBarcode:
                    strReValue = Resource.Resource.HisBarcodeRepeat;
                    break;
                case ConfigName.UseBTSDAEx:
                    strReValue = Resource.Resource.WhetherToUseBtsdaexToViewData;
                    break;
                case ConfigName.SaveAsWeltarenTypee:
                    strReValue = Resource.Resource.saveAsFileType;
                    break;
                case ConfigName.AllCustomFileNameTypee:
                    strReValue = Resource.Resource.AllCustomNameFormatTypes;
                    break;
                case ConfigName.SelectCustomFileNameType:
                    strReValue = Resource.Resource.SelectedCustomNameFormatType;
                    break;
                case ConfigName.SaveFileNameMiddleLine:
                    strReValue = Resource.Resource.SaveDataAsADashInTheNamedFormat;
                    break;
                case ConfigName.IsExportAux:
                    strReValue = Resource.Resource.WhetherToExportAuxiliaryChannelData;
                    break;
                case ConfigName.IsMergeMainAux:
                    strReValue = Resource.Resource.WhetherToMergePrimaryAndSecondaryData;
                    break;
                case ConfigName.RenameIfWeltarenExist:
                    strReValue = Resource.Resource.IfTheWELTARENFileExistsWhetherToRenameIt;
                    break;
                case ConfigName.IsOfficeExcelExist:
                    strReValue = Resource.Resource.WhetherToExportDataInTheWayOfInstalledOfficeExcel;
                    break;
                case ConfigName.IsCustomWeltarenFileName:
                    strReValue = Resource.Resource.WhetherToSaveCustomWELTARENFileAsFileName;
                    break;
                case ConfigName.ReportType:
                    strReValue = Resource.Resource.ExportReportType;
                    break;
                case ConfigName.LgTestNameRoot:
                    strReValue = Resource.Resource.testNameRoot;
                    break;
                case ConfigName.isUpLoad:
                    strReValue = Resource.Resource.WhetherToStartUploadingDataToTDMS;
                    break;
                case ConfigName.UpLoadServerIP:
                    strReValue = Resource.Resource.UploadServerIP;
                    break;
                case ConfigName.ExportCurrAbs:
                    strReValue = Resource.Resource.ExportCurrAbs;
                    break;
                case ConfigName.ExportAutoBackup:
                    strReValue = Resource.Resource.SingleStartAutomaticBackup;
                    break;
                case ConfigName.BackupDefaultFileNameType:
                    strReValue = Resource.Resource.backupDefaultFileType;
                    break;
                case ConfigName.BackupMustSetNetPath:
                    strReValue = Resource.Resource.BackupMustSetNetPath;
                    break;
                case ConfigName.BackupClearNetPath:
                    strReValue = Resource.Resource.BackupClearNetPathAuto;
                    break;
                case ConfigName.BackupClearCustomName:
                    strReValue = Resource.Resource.BackupClearCustomAuto;
                    break;
                case ConfigName.SaveAsJmReport:
                    strReValue = Resource.Resource.saveAsJmReport;
                    break;
                case ConfigName.StartIfProtected:
                    strReValue = Resource.Resource.startWhenPrt;
                    break;
                case ConfigName.ContinueIfProtected:
                    strReValue = Resource.Resource.continueWhenPrt;
                    break;
                case ConfigName.ContinueTip:
                    // ContinueTip and ContinueTipMsg use the PromptTypeDuringConnectionTest and
                    // PromptMessageDuringConnectionTest resources. StartTip and StartTipMsg, just
                    // below, use the matching StartingTest pair.
                    strReValue = Resource.Resource.PromptTypeDuringConnectionTest;
                    break;
                case ConfigName.ContinueTipMsg:
                    strReValue = Resource.Resource.PromptMessageDuringConnectionTest;
                    break;
                case ConfigName.StartTip:
                    strReValue = Resource.Resource.PromptTypeWhenStartingTest;
                    break;
                case ConfigName.StartTipMsg:
                    strReValue = Resource.Resource.PromptMessageWhenStartingTest;
                    break;
                case ConfigName.IsNeedPwdCheckWhenSavePrt:
                    strReValue = Resource.Resource.prtPwd;
                    break;
                case ConfigName.PrtWhenSingleStartt:
                    strReValue = Resource.Resource.loadPrtWhenSingleStart;
                    break;
                case ConfigName.TipWhenPrt:
                    strReValue = Resource.Resource.tipWhenPrt;
                    break;
                case ConfigName.PwdWhenExit:
                    strReValue = Resource.Resource.pwdWhenExit;
                    break;
                case ConfigName.TipWhetherUploadApple:
                    strReValue = Resource.Resource.tipWhetherUpload;
                    break;
                case ConfigName.ChkCustomStatusWhenExit:
                    strReValue = Resource.Resource.IsChkCustomStatusWhenExit;
                    break;
                case ConfigName.IsLogOff:
                    // IsLogOff, LogOffSetTime and LogoffType use three different resources:
                    // SetTimeLogOff, SetTime and AutomaticallyLogOutOrSwitchUsersWithinASetTime.
                    // This keeps the enable flag, the time and the mode apart in a change list.
                    strReValue = Resource.Resource.SetTimeLogOff;
                    break;
                case ConfigName.LogOffSetTime:
                    strReValue = Resource.Resource.SetTime;
                    break;
                case ConfigName.LogoffType:
                    strReValue = Resource.Resource.AutomaticallyLogOutOrSwitchUsersWithinASetTime;
                    break;
                case ConfigName.LogOffUser:
                    strReValue = Resource.Resource.SwitchUserUserName;
                    break;
                case ConfigName.LogOffPasswd:
                    strReValue = Resource.Resource.SwitchUserPassword;
                    break;
                case ConfigName.SaveBarcodeUnAuto:
                    strReValue = Resource.Resource.BarcodeIsNotAutomaticallySaved;
                    break;
                case ConfigName.SaveSingleRemarkUnAuto:
                    strReValue = Resource.Resource.SingleChannelInformationIsNotAutomaticallySaved;
                    break;
                case ConfigName.SwitchNoPasswd:
                    strReValue = Resource.Resource.SwitchNoPasswd;
                    break;
                case ConfigName.ImprotantCtrlNoNeedPwd:
                    strReValue = Resource.Resource.IsImportantCtrlNeedPwdWhenLogined;
                    break;
                case ConfigName.ChlCopyDisablePrt:
                    strReValue = Resource.Resource.ChannelCopyIsNotAllowedToCheckTheProtectionChannel;
                    break;
                case ConfigName.ChlCopyDisableStop:
                    strReValue = Resource.Resource.ChannelCopyIsNotAllowedToCheckTheStopChannel;
                    break;
                case ConfigName.ChlCopyDisablePause:
                    strReValue = Resource.Resource.ChannelCopyIsNotAllowedToCheckThePauseChannel;
                    break;
                case ConfigName.AllowRemberLastPwd:
                    strReValue = Resource.Resource.allowRemeberLastPwd;
                    break;
                case ConfigName.StopAutoNoTip:
                    strReValue = Resource.Resource.StopAutoNoTip;
                    break;
                case ConfigName.IsM2DPL:
                    strReValue = Resource.Resource.IsDisplayM2Check;
                    break;
                case ConfigName.IsResetContinue:
                    strReValue = Resource.Resource.IsResetContinue;
                    break;
                case ConfigName.IsMoveContinue:
                    strReValue = Resource.Resource.IsMoveContinue;
                    break;
                case ConfigName.AllowStopWhenPause:
                    strReValue = Resource.Resource.allowStopWhenPause;
                    break;
                case ConfigName.BarcodeValidTime:
                    strReValue = Resource.Resource.BarcodeFileValidTime;
                    break;
                case ConfigName.ListSysStepLimit:
                    strReValue = Resource.Resource.stepValueSet;
                    break;
                case ConfigName.ListStepType:
                    strReValue = Resource.Resource.stepTypeSet;
                    break;
                case ConfigName.DicStepColor:
                    strReValue = Resource.Resource.WorkStepFontColor;
                    break;
                case ConfigName.DicStepBlackColor:
                    strReValue = Resource.Resource.StepBackgroundColor;
                    break;
                case ConfigName.ListMustSetSingleStep:
                    strReValue = Resource.Resource.SingleStepMustSetStepParameters;
                    break;
                case ConfigName.ListMustSetGloble:
                    strReValue = Resource.Resource.GlobalRequiredStepParameters;
                    break;
                case ConfigName.ListMustSetTipOnly:
                    strReValue = Resource.Resource.MandatoryItemsOnlyPrompt;
                    break;
                case ConfigName.MustSetCreator:
                    strReValue = Resource.Resource.mustSetCreator;
                    break;
                case ConfigName.MustSetSn:
                    strReValue = Resource.Resource.mustSetSn;
                    break;
                case ConfigName.MustSetReamrk:
                    strReValue = Resource.Resource.mustSetRemark;
                    break;
                // MustSetBatteryMass is the last member of ConfigName, so it has the highest
                // implicit value. Its case still sits here with the other MustSet keys, because
                // the switch matches by value and not by position.
                case ConfigName.MustSetBatteryMass:
                    strReValue = Resource.Resource.mustSetBatteryMassParam;
                    break;
                case ConfigName.DefaultRecordTime:
                    strReValue = Resource.Resource.DefaultStepRecordingTime;
                    break;
                case ConfigName.DefaultVoltH:
                    strReValue = Resource.Resource.defaultVoltH;
                    break;
                case ConfigName.DefaultVoltL:
                    strReValue = Resource.Resource.defaultVoltL;
                    break;
                case ConfigName.DefaultCurrH:
                    strReValue = Resource.Resource.defaultCurrH;
                    break;
                case ConfigName.DefaultCurrL:
                    strReValue = Resource.Resource.defaultCurrL;
                    break;
                case ConfigName.PrtRange:
                    strReValue = Resource.Resource.prtRange;
                    break;
                case ConfigName.CurrAbsDefault:
                    strReValue = Resource.Resource.currAbsDefalut;
                    break;
                case ConfigName.CanGarravexCount:
                    strReValue = Resource.Resource.CANBusNumber;
                    break;
                case ConfigName.Rs485Count:
                    strReValue = Resource.Resource.RS485BusNumber;
                    break;
                case ConfigName.MustSetCutoffCurrWhenCCCVChg:
                    strReValue = Resource.Resource.OffCurrentMustBeSetInTheConstantCurrentAndConstantVoltageChargingProcess;
                    break;
                case ConfigName.MustSetCutoffCurrWhenCCCVDCChg:
                    strReValue = Resource.Resource.OffCurrentMustBeSetForTheConstantCurrentAndConstantVoltageDischargeStep;
                    break;
                case ConfigName.MustSeCutoffCurrWhenCVChg:
                    strReValue = Resource.Resource.OffCurrentMustBeSetForTheConstantVoltageChargingStep;
                    break;
                case ConfigName.MustSetCutoffCurrWhenCVDChg:
                    strReValue = Resource.Resource.OffCurrentMustBeSetForTheConstantVoltageDischargeStep;
                    break;
                case ConfigName.MustJudgeCutofflimitWhenCVChg:
                    strReValue = Resource.Resource.mustJudgeCutofflimitWhenCVChg;
                    break;
                case ConfigName.MustSetCutoffCurrWhenPCCCV:
                    strReValue = Resource.Resource.OffCurrentMustBeSetForTheConstantCCCVChgProcessOfTheBatteryPack;
                    break;
                case ConfigName.TipWhenRecordLessThanThousand:
                    strReValue = Resource.Resource.recordTooSmall;
                    break;
                case ConfigName.TipWhenStepValueLessThenThousand:
                    strReValue = Resource.Resource.PromptWhenTheStepParameterIsLessThanTwoThousandthsOfTheRange;
                    break;
                case ConfigName.IsCCToCV:
                    strReValue = Resource.Resource.CCChgVoltCutoffToCVChgVoltLimit;
                    break;
                case ConfigName.IsCCToCVCurr:
                    strReValue = Resource.Resource.CCChgCurrToCVChgCurrLimit;
                    break;
                case ConfigName.IsDCToDV:
                    strReValue = Resource.Resource.CCDChgVoltCutoffToCVDChgVoltLimit;
                    break;
                case ConfigName.IsDCToDVCurr:
                    strReValue = Resource.Resource.CCDChgCurrToCVDChgCurrLimit;
                    break;
                case ConfigName.IsNominalSpecificCap:
                    strReValue = Resource.Resource.WhetherTheMagnificationStepUsesTheNominalSpecificCapacity;
                    break;
                case ConfigName.AllowTelletiaPrtInSingleStep:
                    strReValue = Resource.Resource.allowPrtInSingleStep;
                    break;
                case ConfigName.HideCtrlStepID:
                    strReValue = Resource.Resource.hideCtrlStepID;
                    break;
                case ConfigName.NotShowLastStepInSingleStart:
                    // The label for NotShowLastStepInSingleStart comes from the
                    // showLastStepInSingleStart resource. The member name and the resource key
                    // differ by the Not prefix.
                    strReValue = Resource.Resource.showLastStepInSingleStart;
                    break;
                case ConfigName.AutoSaveFileType:
                    strReValue = Resource.Resource.singleStartStepChanged;
                    break;
                case ConfigName.StepManagerDir:
                    strReValue = Resource.Resource.ProcessManagementRootDirectory;
                    break;
                case ConfigName.DisableChgPTNInStepManager:
                    strReValue = Resource.Resource.stepManagerPTNPath;
                    break;
                case ConfigName.NotCheckStepWhenSave:
                    strReValue = Resource.Resource.DoNotCheckTheStepWhenSavingTheStep;
                    break;
                case ConfigName.IsSplitCCCV:
                    // IsSplitCCCV and the range keys that follow are each looked up by their own
                    // resource. VoltRange, CurrRange and ListCurrRange share the
                    // OfflineProcessEditorUse suffix in their resource names.
                    strReValue = Resource.Resource.SplitCCCV;
                    break;
                case ConfigName.VoltRange:
                    strReValue = Resource.Resource.VoltageRangeOfflineProcessEditorUse;
                    break;
                case ConfigName.CurrRange:
                    strReValue = Resource.Resource.CurrentRangeOfflineProcessEditorUse;
                    break;
                case ConfigName.ListCurrRange:
                    strReValue = Resource.Resource.MultiRangeInformationOfflineProcessEditorUse;
                    break;
                case ConfigName.AuxVoltRange:
                    strReValue = Resource.Resource.auxVoltRange;
                    break;
                case ConfigName.AuxTempRange:
                    strReValue = Resource.Resource.auxTempRange;
                    break;
                case ConfigName.Precision:
                    strReValue = Resource.Resource.Precision;
                    break;
                case ConfigName.MinRecordTime:
                    strReValue = Resource.Resource.MinimumStepRecordingTime;
                    break;
                case ConfigName.TipWhenNoCapH:
                    strReValue = Resource.Resource.PromptWhenTheMaximumCapacityIsNotSet;
                    break;
                case ConfigName.ChgDchgStartVoltRateVolt:
                    strReValue = Resource.Resource.ChargeAndDischargeInitialVoltageChangeRateProtectionVoltageDifference;
                    break;
                case ConfigName.CurrHDelayPrtTime:
                    strReValue = Resource.Resource.CurrHDelayPrtTime;
                    break;
                case ConfigName.VoltLDelayPrtTime:
                    strReValue = Resource.Resource.VoltLDelayPrtTime;
                    break;
                case ConfigName.ShowDevType:
                    strReValue = Resource.Resource.showDevType;
                    break;
                case ConfigName.HideRealDevID:
                    strReValue = Resource.Resource.hideRealDev;
                    break;
                case ConfigName.ShowAllChls:
                    strReValue = Resource.Resource.displayAllChlInService;
                    break;
                case ConfigName.ShowInTaskBarWhenMin:
                    strReValue = Resource.Resource.ShowInTaskBarWhenMin;
                    break;
                case ConfigName.CurveTime:
                    strReValue = Resource.Resource.RTCurveTime;
                    break;
                case ConfigName.ListViewType:
                    strReValue = Resource.Resource.CurrentInterfaceType;
                    break;
                case ConfigName.ChlCountEachRow:
                    strReValue = Resource.Resource.DisplayTheNumberOfChannelsPerLine;
                    break;
                case ConfigName.SplitChlCount:
                    strReValue = Resource.Resource.HowManyChannelsToDisplayADividingLine0MeansNoDividingLine;
                    break;
                case ConfigName.ListDisplayRightMenu:
                    strReValue = Resource.Resource.ShowRightClickMenu;
                    break;
                case ConfigName.DicRightMenuShortKey:
                    strReValue = Resource.Resource.RightClickMenuShortcut;
                    break;
                case ConfigName.ChlColorInfo:
                    strReValue = Resource.Resource.ChannelBackgroundColor;
                    break;
                case ConfigName.AllowChangeChlBlackColor:
                    strReValue = Resource.Resource.allowModifyInChlView;
                    break;
                case ConfigName.EnableBackColorInListView:
                    strReValue = Resource.Resource.backColorInList;
                    break;
                case ConfigName.MesIsClient:
                    strReValue = Resource.Resource.WhetherMesIsTheClient;
                    break;
                case ConfigName.DicMesConfigInfo:
                    strReValue = Resource.Resource.MesConfigurationInformation;
                    break;
                case ConfigName.StartNoMesInfo:
                    strReValue = Resource.Resource.UnboundMes;
                    break;
                case ConfigName.TimingPushIP:
                    strReValue = Resource.Resource.PushIPRegularly;
                    break;
                case ConfigName.TimingPushPort:
                    strReValue = Resource.Resource.TimedPushPortNumber;
                    break;
                case ConfigName.IsTimingPushNew:
                    strReValue = Resource.Resource.RegularPushNewFormat;
                    break;
                case ConfigName.PushInterval:
                    strReValue = Resource.Resource.TimedPushTimeIntervalSeconds;
                    break;
                case ConfigName.NotTftp:
                    strReValue = Resource.Resource.DoNotUseTFTPToUpgradeOnlyValidFor4S_2;
                    break;
                case ConfigName.TftpPort:
                    strReValue = Resource.Resource.tftpPort;
                    break;
                case ConfigName.singleStartShowMode:
                    strReValue = Resource.Resource.singleStartShowMode;
                    break;
                case ConfigName.StrCumputer:
                    strReValue = Resource.Resource.ComputerNumber;
                    break;
                case ConfigName.StepMinDuration:
                    strReValue = Resource.Resource.StepMinDurationDef;
                    break;
                // Any key without a case leaves strReValue as "", so an unlabelled setting shows
                // as empty rather than throwing.
                default:
                    break;
            }
            // Always non-null: the matched resource text or "".
            return strReValue;
        }

    }

    /// <summary>
    /// One entry in a change list: the group, the setting key and the before and after text of a
    /// single modification. Both strings start as "", so an entry built without them never holds
    /// null. setItem and configName start at value 0, which is SetItem.StartMode and
    /// ConfigName.StartMode, unless they are set. GetChangeInfoPrt fills all four. The class is
    /// marked Serializable so it can be written along with listSysChangeInfo.
    /// </summary>
    [Serializable]
    public class SysChangeInfo
    {
        /// <summary>
        /// 配置项目类型
        /// </summary>
        public SysSetChangeInfo.SetItem setItem { get; set; }
        /// <summary>
        /// 配置项目名称
        /// </summary>
        public SysSetChangeInfo.ConfigName configName { get; set; }
        /// <summary>
        /// 原来的值
        /// </summary>
        public string OriginalValue { get; set; } = "";
        /// <summary>
        /// 修改后值
        /// </summary>
        public string ModifyValue { get; set; } = "";
    }



    /// <summary>
    /// Settings for the update module, kept in one shared object. The private constructor means
    /// only Instance creates it. Ver, the Formal and Inner server and port pairs, AllowInner and
    /// UploadVersionInfo are marked IniConventionalAttributes and have initial values. Instance,
    /// IsEnabled, IsDevEnabled, ServerIp and Port are marked IniNotProcessedAttributes.
    /// </summary>
    public class UpdateConfig
    {
        /// <summary>
        /// Stays null until Instance is first read. After that it keeps the one object for the rest
        /// of the process.
        /// </summary>
        private static UpdateConfig _instance;

        /// <summary>
        /// Instance carries the same IniNotProcessedAttributes marker as the runtime-only values
        /// below. The static accessor is set apart from the IniConventionalAttributes settings.
        /// </summary>
        [IniNotProcessedAttributes]
        public static UpdateConfig Instance
        {
            // The ?? operator with assignment creates and stores the object on the first read.
            // Every later read returns that same object, so changes made through it are shared by
            // all callers.
            get { return _instance ?? (_instance = new UpdateConfig()); }
        }


        /// <summary>
        /// Ver is a string whose initial value is "2", not a number, so any comparison against it
        /// is a text comparison.
        /// </summary>
        [IniConventionalAttributes]
        public string Ver { get; set; } = "2";
        /// <summary>
        /// FormalServerIp is copied into ServerIp by the constructor, so its initial value is the
        /// active server of a new instance.
        /// </summary>
        [IniConventionalAttributes]
        public string FormalServerIp { get; set; } = "update.vendor.example";

        /// <summary>
        /// FormalPort starts at 80 and is copied into Port by the constructor, alongside
        /// FormalServerIp.
        /// </summary>
        [IniConventionalAttributes]
        public int FormalPort { get; set; } = 80;

        /// <summary>
        /// InnerServerIp has its own initial value, but the constructor does not copy it. ServerIp
        /// only ever starts from the formal pair.
        /// </summary>
        [IniConventionalAttributes]
        public string InnerServerIp { get; set; } = "192.168.0.234";

        /// <summary>
        /// InnerPort starts at 9001. Like InnerServerIp, it is never copied into Port by this
        /// class.
        /// </summary>
        [IniConventionalAttributes]
        public int InnerPort { get; set; } = 9001;

        /// <summary>
        /// AllowInner starts as true.
        /// </summary>
        [IniConventionalAttributes]
        public bool AllowInner { get; set; } = true;
        /// <summary>
        /// UploadVersionInfo starts as true.
        /// </summary>
        [IniConventionalAttributes]
        public bool UploadVersionInfo { get; set; } = true;

        /// <summary>
        /// Property initializers run before the constructor body, so FormalServerIp and FormalPort
        /// already hold their initial values here. A new instance therefore has ServerIp equal to
        /// FormalServerIp and Port equal to 80.
        /// </summary>
        private UpdateConfig()
        {
            // ServerIp receives the current FormalServerIp string at construction only. Assigning
            // FormalServerIp later leaves ServerIp unchanged until ServerIp itself is set.
            ServerIp = FormalServerIp;
            // Port copies the int value of FormalPort, so a later change to FormalPort does not
            // reach Port. For example, setting FormalPort to 8080 after the first Instance read
            // still leaves Port at 80.
            Port = FormalPort;
        }

        /// <summary>
        /// 是否使用更新模块
        /// </summary>
        [IniNotProcessedAttributes]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 是否是开发环境
        /// </summary>
        [IniNotProcessedAttributes]
        public bool IsDevEnabled { get; set; }


        /// <summary>
        /// 服务器IP地址
        /// </summary>
        [IniNotProcessedAttributes]
        public string ServerIp { get; set; }

        /// <summary>
        /// 服务器端口
        /// </summary>
        [IniNotProcessedAttributes]
        public int Port { get; set; }
    }
}
