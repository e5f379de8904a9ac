/*
 * Checks operator permissions for a device-control program against bits in a per-user byte array,
 * and maps each permission to and from a localized display name. The nested enum gives each
 * permission a number that is also its bit index. Allow first handles the administrator flag,
 * Login and Admin. Only then does it build a BitArray over the caller's code and read the bit at
 * that index. Text turns a permission into its resource string, and TextToType reverses this by
 * comparing a string against the same resources in a fixed order, falling back to undefine;
 * Default is a public static array listing a subset of the permissions.
 */
using System;
using System.Collections;

namespace Common
{
    /// <summary>
    /// 用户管理类
    /// </summary>
    public class UserManager
    {
        /// <summary>
        /// Allow reads each member's number as a bit position in the permission code. Positions
        /// count from the least significant bit of byte 0. Changing a value therefore moves the
        /// permission to another bit, and codes already stored would grant or deny a different
        /// action. Gaps such as 2 to 11, 69 to 99 and 188 to 511 are bit positions that no member
        /// uses. The highest value, 514, sets the byte length a code needs for every member to be
        /// readable.
        /// </summary>
        public enum type
        {
            /// <summary>
            /// Zero marks "no permission". TextToType returns it when no resource string matches.
            /// Text has no case for it, so it yields an empty string. For a non-administrator,
            /// Allow reads bit 0 for it, or index -1 when isFormServer is set; index -1 makes the
            /// BitArray indexer throw ArgumentOutOfRangeException.
            /// </summary>
            undefine = 0,
            /// <summary>
            /// Worked bit: value 1 is byte 0, mask 0x02 in Allow. With isFormServer the index drops
            /// to 0, so the same permission reads byte 0, mask 0x01.
            /// </summary>
            UserManager = 1,           /*用户管理*/
            /// <summary>
            /// Value 12 lies in byte 1 at bit 4 (12 / 8 = 1, remainder 4), so Allow tests mask 0x10
            /// of the second byte. With isFormServer it tests bit 11, which is byte 1, mask 0x08.
            /// </summary>
            StepEdit = 12,             /*流程编辑*/
            StepSave = 13,             /*流程保存*/
            StepLoad = 14,             /*流程调用*/
            /// <summary>
            /// Value 16 starts byte 2 (mask 0x01). With isFormServer it becomes bit 15, which is
            /// the top bit of byte 1 (mask 0x80). So the one-bit shift can move a permission into
            /// the previous byte.
            /// </summary>
            StartSingle = 16,          /*单台启动*/
            StartWhole = 17,           /*整体启动*/
            StopSingle = 18,           /*单台停止*/
            StopWhole = 19,            /*整体停止*/
            Continue = 20,             /*继续*/
            Move = 21,                 /*移动*/
            Jump = 22,                 /*跳转*/
            SetMap = 25,               /*设置通道映射*/
            SetVirMap = 26,            /*设置虚拟台位*/
            SaveTeamCnd = 29,          /*保存烧录参数*/
            LoadTeamCnd = 30,          /*调入烧录参数*/
            Team = 32,                 /*配组*/
            /// <summary>
            /// Value 35 is byte 4, bit 3 (35 = 4 * 8 + 3), so Allow tests mask 0x08 of the fifth
            /// byte.
            /// </summary>
            ViewLog = 35,              /*查看日志*/ 
            ViewChlInfo = 36,          /*查看通道与装置机箱参数信息*/
            ExportHisData = 38,        /*导出历史数据*/
            ViewHisData = 39,          /*查看历史数据*/
            DelHisData = 40,           /*删除历史数据*/
            ExportData = 41,           /*导出数据*/
            UnitSet = 42,              /*设定单位*/
            FlowTypeSet = 43,          /*设定流程种类*/
            PrtSet = 44,               /*设定打印机*/
            DelVirMap = 45,            /*剔除虚拟台位*/
            AddVirMap = 46,            /*增加虚拟台位*/
            /// <summary>
            /// Value 47 is the top bit of byte 5 (47 = 5 * 8 + 7, mask 0x80). The server-side
            /// reading uses bit 46, which is byte 5, mask 0x40.
            /// </summary>
            SetGarvimexZaldemex = 47,            /*设置子机和下位机通讯方式*/
            DelOfflineDev = 48,        /*删除脱机设备*/
            /// <summary>
            /// Value 51 is byte 6, mask 0x08 (51 = 6 * 8 + 3). Text shows it through the FreeAlarm
            /// resource rather than one named after the member.
            /// </summary>
            ResetAlarm = 51,           /*复位报警*/
            Paral = 53,                /*参数自动并机设置*/
            Backup = 54,               /*备份设置*/ 
            SaveGradingMode = 55,      /*保存分容模块*/
            LoadGradingMode = 56,      /*调用分容模块*/
            DelGradingMode = 57,       /*删除分容模块*/
            Grading = 58,              /*分容设置*/
            SetChlColor = 59,          /*设置通道状态字体颜色*/
            StartFloor = 60,           /*启动床位*/
            SetStartFloorPath = 61,    /*设置流程启动床位*/
            SetStepColor = 62,         /*设置流程颜色*/
            DiskAlarm = 63,            /*硬盘报警*/
            ChlCopy = 64,              /*复制通道*/
            /// <summary>
            /// Members 64 to 68 share byte 8: ChlCopy is mask 0x01, ChlLock 0x02, ViewPrt 0x04,
            /// ClearChlStatus 0x08 and ResetStep 0x10.
            /// </summary>
            ChlLock = 65,              /*锁定通道*/
            ViewPrt = 66,              /*查看打印*/
            ClearChlStatus = 67,       /*清除通道状态标记*/
            ResetStep = 68,            /*复位流程*/
            /// <summary>
            /// The jump to 100 leaves bits 69 to 99 unused. This member sits in byte 12 at bit 4
            /// (100 = 12 * 8 + 4, mask 0x10). A code shorter than 13 bytes therefore makes Allow
            /// throw for it and for every later member.
            /// </summary>
            ViewVersion = 100,         /*查看版本信息*/
            /// <summary>
            /// Value 101 is byte 12, mask 0x20. RestartGarvimex (102) and RestoreGarvimexStatus
            /// (103) follow in the same byte at masks 0x40 and 0x80.
            /// </summary>
            UpdateGarvimex = 101,           /*子机升级*/
            RestartGarvimex = 102,          /*子机重启*/
            RestoreGarvimexStatus = 103,    /*子机恢复初始化状态*/
            UpDateZaldemex = 104,           /*下位机升级*/
            /// <summary>
            /// Value 105 is byte 13, mask 0x02 (105 = 13 * 8 + 1).
            /// </summary>
            sysSet = 105,              /*系统设置*/
            ChlUnlock = 106,           /*通道解锁*/
            ReservePause = 107,        /*预约执行暂停*/
            NegativePressureContinue = 108, /*负压等待强制继续*/
            GlobalPrt = 109,           /*打印设置*/
            ForciblyExec = 110,        /*强制执行继续*/
            ChangeProcess = 111,       /*停工换产*/
            ChangeMode = 112,          /*待机模式修改*/
            Light = 113,               /*点亮按键*/
            Unlight = 114,             /*熄灭按键*/
            DevRemark = 115,           /*备注设备信息*/
            TempBox = 116,             /*调温箱设置*/
            ResetBarcode = 117,        /*复位条码*/
            StartMes = 118,            /*撤销MES转译*/
            MailSet = 119,             /*邮件设置*/
            BedOpera = 120,            /*床位管理*/
            /// <summary>
            /// Value 121 is byte 15, mask 0x02 (121 = 15 * 8 + 1).
            /// </summary>
            AutomaticSchedulingSwitch = 121, /*自动排产开关 */
            SoftwareExit = 122,        /*退出软件*/
            AssetManager = 123,        /*资产管理*/
            StepEditSingle = 124,      /*单台流程编辑*/
            LocationLock = 125,        /*封床*/
            FireAlarmIgnore = 126,     /*消防忽略*/
            OpenOfflineStepEditor = 127, /*打开离线流程编辑器*/
            CycleStart = 128,            /*循环工步启动*/
            Ccdcdvprtset = 129,          /*Ccd打印设置*/
            TestTypeOperator = 130,      /*测试分类操作*/
            SaveAutoLineParameter = 131, /*保存自动线参数*/
            CurveCompare = 132,          /*曲线对比*/
            safePrt = 133,               /*安标打印*/
            SoundLightAlarm = 134,       /*声光报警*/
            MakeUpgrade = 135,           /*制作升级包*/
            /// <summary>
            /// Value 136 is exactly 17 * 8, so it is the lowest bit of byte 17 (mask 0x01). With
            /// isFormServer it becomes bit 135, the top bit of byte 16.
            /// </summary>
            ControlVacuum = 136,         /*控制真空吸条*/

            /// <summary>
            /// Value 137 is byte 17, mask 0x02. Text names it through the hisContinue resource,
            /// which is separate from the Continue resource used for value 20.
            /// </summary>
            HisContinue = 137,           /*历史数据继续*/
            /// <summary>
            /// Value 138 is byte 17, mask 0x04.
            /// </summary>
            Cali = 138,                  /*校准功能*/

            /// <summary>
            /// Members 139 to 155 have no resource of their own. Text builds each name from the
            /// paramSet resource, two dashes, and a sub-item resource (or the fixed text MES or
            /// DCR). TextToType rebuilds the same concatenation to match it.
            /// </summary>
            AutoLineConfDevInfo = 139,   /*自动线参数设置中设备信息*/
            AutoLineConfParam = 140,     /*自动线参数设置中产线参数修改*/
            AutoLineConfStay = 141,      /*自动线参数设置中防呆开关修改*/
            AutoLineConfMes = 142,       /*自动线参数设置中mes开关设置*/
            AutoLineConfDcr = 143,       /*自动线参数设置中dcr开关设置*/
            AutoLineConJudgResultCustomResults = 144, /*自主自动线中电池NG种类管理*/
            AutoLineConJudgResultTestType = 145, /*自主自动线中电池不良代码选择*/
            AutoLineConfTrayCodeOperator = 146, /*自主自动线中电池托盘NG参数设置中托盘CODE修改*/
            AutoLineConfTrayCodeTxtTrayCode = 147, /*自主自动线中电池托盘NG参数设置中txt格式设置 获取托盘CODE*/
            AutoLineConfTrayCodeCodeVerify = 148, /*自主自动线中电池托盘NG参数设置中code格式校验*/
            AutoLineConfTrayCodeTempShield = 149, /*自主自动线中电池托盘NG参数设置中不检测温度托盘条码信息*/
            AutoLineConfTrayCodeModeSelect = 150, /*自主自动线中电池托盘NG参数设置中工作模式选择模式切换*/
            AutoLineConfTrayCodeMesFailBackup = 151, /*自主自动线中电池托盘NG参数设置中mes信息上报失败备份模式切换*/
            AutoLineConfTrayCodePara = 152,         /*自主自动线中电池托盘NG参数设置中参数修改*/
            AutoLineConJudgResultEditTypeAndRange = 153, /*自主自动线中电池NG种类管理中编辑种类分类和范围*/
            AutoLineConfExport = 154,              /*自主自动线中电池NG参数设置中导出代码和托盘配置表格*/
            AutoLineConfImport = 155,              /*自主自动线中电池NG参数设置中导入代码和托盘配置表格*/
            /// <summary>
            /// From 156 on, the communication permissions each use their own resource in Text. For
            /// example, StopSendGarravex is shown as StopSendingGARRAVEX and CommonSet as
            /// CommunicationSettings.
            /// </summary>
            SendGarravexGeneral = 156,                  /*设置 BMS CAN通讯协议*/
            CommonSet = 157,                       /*设置 通讯设置按钮*/
            StopSendGarravex = 158,                     /*停止BMS CAN通讯协议*/
            SendRs485Bin = 159,                   /*设置 485扫码枪参数对话框*/
            StopSendRs485 = 160,                  /*停止 485扫码枪参数对话框*/
            BinDataHistory = 161,                 /*二进制发送历史对话框*/
            /// <summary>
            /// BarcodeAndPrtCount has no case in Text, no branch in TextToType and no entry in
            /// Default. Its display name is therefore an empty string, and it can only be reached
            /// through the enum value 162 itself. Allow still reads bit 162, which is byte 20, mask
            /// 0x04.
            /// </summary>
            BarcodeAndPrtCount = 162,             /*条码和次数设置*/
            /// <summary>
            /// Text shows this member under the SendBMSData resource and StopBmsDataFrame under
            /// StopSendingBMSData. Both appear in Default.
            /// </summary>
            SendBmsDataFrame = 163,
            StopBmsDataFrame = 164,
            /// <summary>
            /// Value 165 is byte 20, mask 0x20 (165 = 20 * 8 + 5).
            /// </summary>
            AllSendBin = 165,                      /*全部通讯设置*/
            AllStopBms = 166,                      /*全部关闭通讯*/
            /// <summary>
            /// The Smbus pair is named through the SendSmbusBin and StopSendSmbus resources, and
            /// both are listed in Default.
            /// </summary>
            SendSmbusBin = 167,
            StopSendSmbus = 168,
            /// <summary>
            /// Value 169 is byte 21, mask 0x02 (169 = 21 * 8 + 1).
            /// </summary>
            BusIndexMap = 169,                     /*总线映射表设置*/
            WaterMap = 170,                        /*水冷映射表设置*/
            PressureMap = 171,                     /*气压映射表设置*/
            WaterOpen = 172,                       /*水路开关*/
            WaterClose = 173,                      /*水路关*/
            ModifyPassword = 174,                  /*修改密码按钮*/
            MBManualStartUpWnd = 175,              /*MB刀片机手动启动界面*/
            HeigthGuageMap = 176,                  /*测高仪映射表设置*/
            /// <summary>
            /// Value 177 is byte 22, mask 0x02. Text shows it through the ManualSprayFire resource.
            /// </summary>
            SendFire =177,                         /*发送火警火警映射表设置*/
            MBBarcodeStart = 178,                  /*MB刀片机扫码启动界面*/
            ExportMDBReport=179,                   /*导出刀片机报告*/
            CellStatus=180,                        /*Cell状态*/
            /// <summary>
            /// Text displays this member through the tempModeMap resource, and TextToType matches
            /// that same string back to it.
            /// </summary>
            TempModeMap = 181,
            AuxCANBusIndexMap=182,                 /*辅助CAN总线映射表设置*/
            /// <summary>
            /// Value 183 is the top bit of byte 22 (183 = 22 * 8 + 7, mask 0x80).
            /// </summary>
            NetStepStart = 183,                    /*网络远程启动*/
            ExternalAdapter=184,                        /*外部adapter*/
            AdapterMap=185,                        /*外部adapter映射表*/
            CheckBarcodeRule=186,                  /*校验条码规则*/
            /// <summary>
            /// Value 187 is the last member below the administrative block. It occupies byte 23,
            /// mask 0x08 (187 = 23 * 8 + 3), so a 24-byte code reaches every member from 1 to 187.
            /// </summary>
            ScanBarcodeContinue=187,               /*启动流程扫码继续*/


            /// <summary>
            /// Admin never reaches the bit lookup. For a caller without the administrator flag,
            /// Allow returns false before building the BitArray, so setting bit 512 in a code
            /// grants nothing. Text has no case for it and TextToType no branch, so its name is an
            /// empty string.
            /// </summary>
            Admin = 512,               /*管理员*/
            /// <summary>
            /// Login is granted whatever the code holds, even an empty array, because Allow returns
            /// before reading any bit. Text gives it no display name.
            /// </summary>
            Login = 513,               /*登陆*/
            /// <summary>
            /// SelectAll is the only member above 187 whose bit Allow reads. 514 = 64 * 8 + 2, so
            /// it lives in byte 64 under mask 0x04 and needs a code of at least 65 bytes; with
            /// isFormServer it is bit 513, byte 64, mask 0x02. Text and TextToType map it through
            /// the selectAll resource, but it is not in Default.
            /// </summary>
            SelectAll = 514, /*全选*/
        };

        /// <summary>
        /// Decides whether a permission is granted, with checks in a fixed order. The administrator
        /// flag wins over everything; Login is then granted and Admin refused. Only after those
        /// does the method read, from pepodomCode, the bit whose index equals the enum value;
        /// isFormServer shifts that index down by one. A null code throws from the BitArray
        /// constructor, and a code too short for the index throws from the indexer; neither
        /// exception is caught here.
        /// </summary>
        public static bool Allow(bool isAdmin, byte[] pepodomCode, UserManager.type t, bool isFormServer = false)
        {
            // This check comes first, so an administrator gets every permission without the code
            // being looked at. That includes Admin itself and values such as undefine. In this
            // case pepodomCode may be null without error.
            if (isAdmin == true)
            {
                return true;
            }

            // Checked before Admin and before the code is read, so a user with no bits set, or
            // with an empty code, can still log in.
            if (type.Login == t)
            {
                return true;
            }

            // Reached only for non-administrators, so no bit in the code can ever grant Admin. If
            // this test ran after the lookup, bit 512 of a 65-byte code would grant it.
            if (type.Admin == t)
            {
                return false;
            }

            // BitArray takes the bytes least significant bit first: bit i comes from byte i / 8 at
            // position i % 8, giving 8 bits per byte. A 24-byte code therefore holds indexes 0 to
            // 191.
            BitArray ba = new BitArray(pepodomCode);
            // The enum value is the bit index itself. For StartWhole, 17, that is byte 2, bit 1
            // (mask 0x02).
            int index = (int)t;
            if (isFormServer == true)
            {
                // Codes marked as coming from the server store each permission one bit lower.
                // UserManager (1) is read from bit 0, and StartWhole (17) from bit 16, which is
                // byte 2, mask 0x01. For undefine the index becomes -1 and the indexer throws.
                index = index - 1;
            }

            // The indexer throws ArgumentOutOfRangeException when the index is not below the
            // code's length in bits. An example is SelectAll against a 24-byte code, since 514 is
            // at least 192. A set bit grants the permission; a clear bit falls through to false.
            if (ba[index] == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the localized display name of a permission from the Resource class, so the
        /// result follows whatever culture those resources resolve to. Each case assigns one string
        /// and breaks. A value with no case (undefine, BarcodeAndPrtCount, Admin, Login, or any
        /// number cast to the enum that names no member) leaves the empty string in place.
        /// TextToType compares against the same resources, so a name changed here and not there no
        /// longer maps back to its member.
        /// </summary>
        public static String Text(UserManager.type t)
        {
            // Default result for members without a case, so callers get an empty string rather
            // than null.
            String str = String.Empty;
            // The order of cases has no effect on the result, because each enum value can match at
            // most one case.
            switch (t)
            {
                case type.UserManager:
                    str = Resource.Resource.userManager;
                    break;
                case type.StepEdit:
                    str = Resource.Resource.editStepFile;
                    break;
                case type.StepSave:
                    str = Resource.Resource.saveStepFile;
                    break;
                case type.StepLoad:
                    str = Resource.Resource.loadStepFile;
                    break;
                case type.StartSingle:
                    str = Resource.Resource.singleStart;
                    break;
                case type.StartWhole:
                    str = Resource.Resource.allStart;
                    break;
                case type.StopSingle:
                    str = Resource.Resource.singleStop;
                    break;
                case type.StopWhole:
                    str = Resource.Resource.allStop;
                    break;
                case type.Continue:
                    str = Resource.Resource.Continue;
                    break;
                case type.NegativePressureContinue:
                    // Continue and NegativePressureContinue use separate resources. TextToType
                    // tests Continue first, so if both texts were identical the name would map
                    // back to Continue.
                    str = Resource.Resource.NegativePressureContinue;
                    break;
                case type.Move:
                    str = Resource.Resource.move;
                    break;
                case type.Jump:
                    str = Resource.Resource.Jump;
                    break;
                case type.SetMap:
                    str = Resource.Resource.SetMap;
                    break;
                case type.SetVirMap:
                    str = Resource.Resource.setVirMap;
                    break;
                case type.SaveTeamCnd:
                    str = Resource.Resource.saveTeamCnd;
                    break;
                case type.LoadTeamCnd:
                    str = Resource.Resource.loadTeamCnd;
                    break;
                case type.Team:
                    // Team is displayed through the Match resource rather than one named after the
                    // member. TextToType maps Match back to Team.
                    str = Resource.Resource.Match;
                    break;
                case type.ViewLog:
                    str = Resource.Resource.ViewLog;
                    break;
                case type.ViewChlInfo:
                    str = Resource.Resource.ChlInfo;
                    break;
                case type.ExportHisData:
                    str = Resource.Resource.exportHisData;
                    break;
                case type.ViewHisData:
                    str = Resource.Resource.viewHisData;
                    break;
                case type.DelHisData:
                    str = Resource.Resource.delHisData;
                    break;
                case type.ExportData:
                    str = Resource.Resource.exportData;
                    break;
                case type.UnitSet:
                    str = Resource.Resource.unitSet;
                    break;
                case type.FlowTypeSet:
                    str = Resource.Resource.flowSet;
                    break;
                case type.PrtSet:
                    str = Resource.Resource.prtSet;
                    break;
                case type.DelVirMap:
                    // DelVirMap uses the freeVirMap resource, and ResetAlarm below uses FreeAlarm.
                    // Resource names here do not always follow the member names, so trace a label
                    // by its resource.
                    str = Resource.Resource.freeVirMap;
                    break;
                case type.AddVirMap:
                    str = Resource.Resource.AddVirMap;
                    break;
                case type.SetGarvimexZaldemex:
                    str = Resource.Resource.setGarvimexAndZaldemex;
                    break;
                case type.DelOfflineDev:
                    str = Resource.Resource.delOfflineDev;
                    break;
                case type.ResetAlarm:
                    str = Resource.Resource.FreeAlarm;
                    break;
                case type.Paral:
                    str = Resource.Resource.paral;
                    break;
                case type.Backup:
                    str = Resource.Resource.backupSet;
                    break;
                case type.SaveGradingMode:
                    str = Resource.Resource.saveGradingMode;
                    break;
                case type.LoadGradingMode:
                    str = Resource.Resource.loadGradingMode;
                    break;
                case type.DelGradingMode:
                    str = Resource.Resource.delGradingMode;
                    break;
                case type.Grading:
                    str = Resource.Resource.grad;
                    break;
                case type.SetChlColor:
                    str = Resource.Resource.setChlColor;
                    break;
                case type.StartFloor:
                    str = Resource.Resource.startFloor;
                    break;
                case type.SetStartFloorPath:
                    str = Resource.Resource.setStartFloorPath;
                    break;
                case type.SetStepColor:
                    str = Resource.Resource.setStepColor;
                    break;
                case type.DiskAlarm:
                    str = Resource.Resource.diskAlarm;
                    break;
                case type.ChlCopy:
                    str = Resource.Resource.ChlCopy;
                    break;
                case type.ChlLock:
                    str = Resource.Resource.chlLock;
                    break;
                case type.ChlUnlock:
                    // ChlUnlock (106) sits beside ChlLock (65) here even though their values are
                    // far apart; the order of the switch does not matter.
                    str = Resource.Resource.chlUnLock;
                    break;
                case type.ViewPrt:
                    str = Resource.Resource.viewPrt;
                    break;
                case type.ClearChlStatus:
                    // ClearChlStatus is shown through the ClearFlag resource.
                    str = Resource.Resource.ClearFlag;
                    break;
                case type.ResetStep:
                    str = Resource.Resource.resetStep;
                    break;
                case type.ViewVersion:
                    str = Resource.Resource.viewVerInfo;
                    break;
                case type.UpdateGarvimex:
                    str = Resource.Resource.upgradeGarvimex;
                    break;
                case type.RestartGarvimex:
                    str = Resource.Resource.restartGarvimex;
                    break;
                case type.RestoreGarvimexStatus:
                    str = Resource.Resource.restoreGarvimex;
                    break;
                case type.UpDateZaldemex:
                    str = Resource.Resource.upgradeZaldemex;
                    break;
                case type.sysSet:
                    str = Resource.Resource.sysSet;
                    break;
                case type.ReservePause:
                    str = Resource.Resource.ReservePause;
                    break;
                case type.GlobalPrt:
                    str = Resource.Resource.globalPrtSet;
                    break;
                case type.ForciblyExec:
                    str = Resource.Resource.ForciblyExec;
                    break;
                case type.ChangeProcess:
                    str = Resource.Resource.ChangeProcess;
                    break;
                case type.ChangeMode:
                    str = Resource.Resource.ChangeMode;
                    break;
                case type.Light:
                    str = Resource.Resource.light;
                    break;
                case type.Unlight:
                    str = Resource.Resource.unLight;
                    break;
                case type.DevRemark:
                    // DevRemark is shown through modifyDevRemark, and StartMes below through
                    // MesStart.
                    str = Resource.Resource.modifyDevRemark;
                    break;
                case type.SelectAll:
                    // SelectAll (514) is handled among the ordinary members, so unlike Admin and
                    // Login it has a display name.
                    str = Resource.Resource.selectAll;
                    break;
                case type.TempBox:
                    str = Resource.Resource.setTempBox;
                    break;
                case type.ResetBarcode:
                    str = Resource.Resource.resetBarcode;
                    break;
                case type.StartMes:
                    str = Resource.Resource.MesStart;
                    break;
                case type.MailSet:
                    str = Resource.Resource.mailset;
                    break;
                case type.BedOpera:
                    str = Resource.Resource.BedOpera;
                    break;
                case type.AutomaticSchedulingSwitch:
                    str = Resource.Resource.AutomaticSchedulingSwitch;
                    break;
                case type.SoftwareExit:
                    str = Resource.Resource.SoftwareExit;
                    break;
                case type.AssetManager:
                    str = Resource.Resource.assetManager;
                    break;
                case type.StepEditSingle:
                    // StepEditSingle is named by editSingleStep, which is separate from the
                    // editStepFile resource used for StepEdit.
                    str = Resource.Resource.editSingleStep;
                    break;
                case type.LocationLock:
                    str = Resource.Resource.LocationLock;
                    break;
                case type.FireAlarmIgnore:
                    str = Resource.Resource.FireAlarmIgnore;
                    break;
                case type.OpenOfflineStepEditor:
                    str = Resource.Resource.OpenOfflineStepEditor;
                    break;
                case type.CycleStart:
                    str = Resource.Resource.cycleStart;
                    break;
                case type.Ccdcdvprtset:
                    str = Resource.Resource.Ccdcdvprtset;
                    break;
                case type.TestTypeOperator:
                    str = Resource.Resource.TestTypeOperator;
                    break;
                case type.SaveAutoLineParameter:
                    str = Resource.Resource.SaveAutoLineParameter;
                    break;
                case type.CurveCompare:
                    str = Resource.Resource.curveCompare;
                    break;
                case type.safePrt:
                    str = Resource.Resource.safePrt;
                    break;
                case type.SoundLightAlarm:
                    str = Resource.Resource.SoundLightAlarm;
                    break;
                case type.MakeUpgrade:
                    str = Resource.Resource.MakeUpgrade;
                    break;
                case type.ControlVacuum:
                    str = Resource.Resource.ControlVacuum;
                    break;
                case type.HisContinue:
                    str = Resource.Resource.hisContinue;
                    break;
                case type.Cali:
                    str = Resource.Resource.cali;
                    break;
                case type.AutoLineConfDevInfo:
                    // Each parameter sub-setting is named as paramSet + "--" + sub-item, so all
                    // share the translated prefix. TextToType repeats each concatenation exactly,
                    // so changing the separator here but not there stops these names from mapping
                    // back.
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.DevicePara;
                    break;
                case type.AutoLineConfParam:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.ProdLinePara;
                    break;
                case type.AutoLineConfStay:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.FoolProof;
                    break;
                case type.AutoLineConfMes:
                    // MES and DCR are fixed literals, not resources, so this part of the name
                    // stays the same in every language while the prefix is translated.
                    str = Resource.Resource.paramSet + "--" + "MES";
                    break;
                case type.AutoLineConfDcr:
                    str = Resource.Resource.paramSet + "--" + "DCR";
                    break;
                case type.AutoLineConJudgResultCustomResults:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.CustomResults;
                    break;
                case type.AutoLineConJudgResultTestType:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.SelectTestCellType;
                    break;
                case type.AutoLineConJudgResultEditTypeAndRange:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.EditTypeAndRange;
                    break;
                case type.AutoLineConfTrayCodeOperator:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.ModifyOperator;
                    break;
                case type.AutoLineConfTrayCodeTxtTrayCode:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.TrayCode2;
                    break;
                case type.AutoLineConfTrayCodeCodeVerify:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.CellCodeVerify;
                    break;
                case type.AutoLineConfTrayCodeTempShield:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.IsTempDetectShield;
                    break;
                case type.AutoLineConfTrayCodeModeSelect:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.ModeSelect;
                    break;
                case type.AutoLineConfTrayCodeMesFailBackup:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.UploadFailBacup;
                    break;
                case type.AutoLineConfTrayCodePara:
                    // The sub-item resources here are generic ones (param, export and import
                    // below). Only the shared prefix sets these names apart from other uses of the
                    // same words.
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.param;
                    break;
                case type.AutoLineConfExport:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.export;
                    break;
                case type.AutoLineConfImport:
                    str = Resource.Resource.paramSet + "--" + Resource.Resource.import;
                    break;
                case type.SendGarravexGeneral:
                    str = Resource.Resource.SendGarravexGeneral;
                    break;
                case type.StopSendGarravex:
                    str = Resource.Resource.StopSendingGARRAVEX;
                    break;
                case type.CommonSet:
                    // CommonSet is shown through the CommunicationSettings resource.
                    str = Resource.Resource.CommunicationSettings;
                    break;
                case type.SendRs485Bin:
                    str = Resource.Resource.SendRs485Bin;
                    break;
                case type.StopSendRs485:
                    str = Resource.Resource.StopSendRs485Data;
                    break;
                case type.BinDataHistory:
                    str = Resource.Resource.BinarySendHistory;
                    break;
                case type.SendBmsDataFrame:
                    str = Resource.Resource.SendBMSData;
                    break;
                case type.StopBmsDataFrame:
                    str = Resource.Resource.StopSendingBMSData;
                    break;
                case type.AllSendBin:
                    str = Resource.Resource.AllBinaryTransmission;
                    break;
                case type.AllStopBms:
                    str = Resource.Resource.StopSendingBMS;
                    break;
                case type.SendSmbusBin:
                    str = Resource.Resource.SendSmbusBin;
                    break;
                case type.StopSendSmbus:
                    str = Resource.Resource.StopSendSmbus;
                    break;
                case type.BusIndexMap:
                    str = Resource.Resource.BusIndexMap;
                    break;
                case type.WaterMap:
                    str = Resource.Resource.WaterMap;
                    break;
                case type.PressureMap:
                    str = Resource.Resource.PressureMap;
                    break;
                case type.WaterOpen:
                    str = Resource.Resource.WaterOpen;
                    break;
                case type.WaterClose:
                    str = Resource.Resource.WaterClose;
                    break;
                case type.ModifyPassword:
                    // ModifyPassword is shown through the chgPwd resource.
                    str = Resource.Resource.chgPwd;
                    break;
                case type.MBManualStartUpWnd:
                    str = Resource.Resource.MBManualChooseStepStartUp;
                    break;
                case type.HeigthGuageMap:
                    str = Resource.Resource.HeightGaugeMap;
                    break;
                case type.TempModeMap:
                    str = Resource.Resource.tempModeMap;
                    break;
                case type.SendFire:
                    // SendFire is shown through ManualSprayFire.
                    str = Resource.Resource.ManualSprayFire;
                    break;
                case type.MBBarcodeStart:
                    str = Resource.Resource.MBBarcodeStartUp;
                    break;
                case type.ExportMDBReport:
                    str = Resource.Resource.ExportMDBReport;
                    break;
                case type.CellStatus:
                    // CellStatus is shown through the CellState resource.
                    str = Resource.Resource.CellState;
                    break;
                case type.AuxCANBusIndexMap:
                    str = Resource.Resource.auxBusIndexMap;
                    break;
                case type.NetStepStart:
                    str = Resource.Resource.NetStepStart;
                    break;
                case type.ExternalAdapter:
                    str = Resource.Resource.ExternalAdapter;
                    break;
                case type.AdapterMap:
                    str = Resource.Resource.ExternalAdapterMap;
                    break;
                case type.CheckBarcodeRule:
                    str = Resource.Resource.VerifyBarcodeRule;
                    break;
                case type.ScanBarcodeContinue:
                    str = Resource.Resource.ScanBarcodeContinue;
                    break;
            }
            // The result is never null from this method itself; an unmapped value gives the empty
            // string.
            return str;
        }

        /// <summary>
        /// Reverses Text by testing the string against each resource in a fixed chain of equality
        /// checks and returning the member of the first match. String == compares contents
        /// ordinally, so case, spacing and the current resource culture must all match what Text
        /// produced. Text that matches nothing yields undefine, which Allow reads as bit 0. Because
        /// the chain stops at the first hit, two resources with the same text resolve to the
        /// earlier branch.
        /// </summary>
        public static UserManager.type TextToType(String str)
        {
            // Starts as undefine, so unmatched input, including a name produced under another
            // culture, returns the zero member.
            UserManager.type t = UserManager.type.undefine;
            if (str == Resource.Resource.userManager)
            {
                // Branches are tested top to bottom, so members further down cost more
                // comparisons. The order matters for the result only when two resources share the
                // same text.
                t = UserManager.type.UserManager;
            }
            else if (str == Resource.Resource.editStepFile)
            {
                t = UserManager.type.StepEdit;
            }
            else if (str == Resource.Resource.saveStepFile)
            {
                t = UserManager.type.StepSave;
            }
            else if (str == Resource.Resource.loadStepFile)
            {
                t = UserManager.type.StepLoad;
            }
            else if (str == Resource.Resource.singleStart)
            {
                t = UserManager.type.StartSingle;
            }
            else if (str == Resource.Resource.allStart)
            {
                t = UserManager.type.StartWhole;
            }
            else if (str == Resource.Resource.singleStop)
            {
                t = UserManager.type.StopSingle;
            }
            else if (str == Resource.Resource.allStop)
            {
                t = UserManager.type.StopWhole;
            }
            else if (str == Resource.Resource.Continue)
            {
                t = UserManager.type.Continue;
            }
            else if (str == Resource.Resource.NegativePressureContinue)
            {
                // Tested after Continue: if the two resources ever read the same, this branch
                // cannot be reached and the text maps to Continue.
                t = UserManager.type.NegativePressureContinue;
            }
            else if (str == Resource.Resource.move)
            {
                t = UserManager.type.Move;
            }
            else if (str == Resource.Resource.Jump)
            {
                t = UserManager.type.Jump;
            }
            else if (str == Resource.Resource.SetMap)
            {
                t = UserManager.type.SetMap;
            }
            else if (str == Resource.Resource.setVirMap)
            {
                t = UserManager.type.SetVirMap;
            }
            else if (str == Resource.Resource.saveTeamCnd)
            {
                t = UserManager.type.SaveTeamCnd;
            }
            else if (str == Resource.Resource.loadTeamCnd)
            {
                t = UserManager.type.LoadTeamCnd;
            }
            else if (str == Resource.Resource.Match)
            {
                // The Match resource maps to Team, the inverse of the matching case in Text.
                t = UserManager.type.Team;
            }
            else if (str == Resource.Resource.ViewLog)
            {
                t = UserManager.type.ViewLog;
            }
            else if (str == Resource.Resource.ChlInfo)
            {
                t = UserManager.type.ViewChlInfo;
            }
            else if (str == Resource.Resource.exportHisData)
            {
                t = UserManager.type.ExportHisData;
            }
            else if (str == Resource.Resource.viewHisData)
            {
                t = UserManager.type.ViewHisData;
            }
            else if (str == Resource.Resource.delHisData)
            {
                t = UserManager.type.DelHisData;
            }
            else if (str == Resource.Resource.exportData)
            {
                t = UserManager.type.ExportData;
            }
            else if (str == Resource.Resource.unitSet)
            {
                t = UserManager.type.UnitSet;
            }
            else if (str == Resource.Resource.flowSet)
            {
                t = UserManager.type.FlowTypeSet;
            }
            else if (str == Resource.Resource.prtSet)
            {
                t = UserManager.type.PrtSet;
            }
            else if (str == Resource.Resource.freeVirMap)
            {
                t = UserManager.type.DelVirMap;
            }
            else if (str == Resource.Resource.AddVirMap)
            {
                t = UserManager.type.AddVirMap;
            }
            else if (str == Resource.Resource.setGarvimexAndZaldemex)
            {
                t = UserManager.type.SetGarvimexZaldemex;
            }
            else if (str == Resource.Resource.delOfflineDev)
            {
                t = UserManager.type.DelOfflineDev;
            }
            else if (str == Resource.Resource.FreeAlarm)
            {
                // FreeAlarm maps to ResetAlarm, and freeVirMap above maps to DelVirMap. Both
                // mirror Text.
                t = UserManager.type.ResetAlarm;
            }
            else if (str == Resource.Resource.paral)
            {
                t = UserManager.type.Paral;
            }
            else if (str == Resource.Resource.backupSet)
            {
                t = UserManager.type.Backup;
            }
            else if (str == Resource.Resource.saveGradingMode)
            {
                t = UserManager.type.SaveGradingMode;
            }
            else if (str == Resource.Resource.loadGradingMode)
            {
                t = UserManager.type.LoadGradingMode;
            }
            else if (str == Resource.Resource.delGradingMode)
            {
                t = UserManager.type.DelGradingMode;
            }
            else if (str == Resource.Resource.grad)
            {
                t = UserManager.type.Grading;
            }
            else if (str == Resource.Resource.setChlColor)
            {
                t = UserManager.type.SetChlColor;
            }
            else if (str == Resource.Resource.startFloor)
            {
                t = UserManager.type.StartFloor;
            }
            else if (str == Resource.Resource.setStartFloorPath)
            {
                t = UserManager.type.SetStartFloorPath;
            }
            else if (str == Resource.Resource.setStepColor)
            {
                t = UserManager.type.SetStepColor;
            }
            else if (str == Resource.Resource.diskAlarm)
            {
                t = UserManager.type.DiskAlarm;
            }
            else if (str == Resource.Resource.ChlCopy)
            {
                t = UserManager.type.ChlCopy;
            }
            else if (str == Resource.Resource.chlLock)
            {
                t = UserManager.type.ChlLock;
            }
            else if (str == Resource.Resource.chlUnLock)
            {
                // chlUnLock is matched here with a capital L, the same property Text uses for
                // ChlUnlock.
                t = UserManager.type.ChlUnlock;
            }
            else if (str == Resource.Resource.viewPrt)
            {
                t = UserManager.type.ViewPrt;
            }
            else if (str == Resource.Resource.ClearFlag)
            {
                t = UserManager.type.ClearChlStatus;
            }
            else if (str == Resource.Resource.resetStep)
            {
                t = UserManager.type.ResetStep;
            }
            else if (str == Resource.Resource.viewVerInfo)
            {
                t = UserManager.type.ViewVersion;
            }
            else if (str == Resource.Resource.upgradeGarvimex)
            {
                t = UserManager.type.UpdateGarvimex;
            }
            else if (str == Resource.Resource.restartGarvimex)
            {
                t = UserManager.type.RestartGarvimex;
            }
            else if (str == Resource.Resource.restoreGarvimex)
            {
                t = UserManager.type.RestoreGarvimexStatus;
            }
            else if (str == Resource.Resource.upgradeZaldemex)
            {
                t = UserManager.type.UpDateZaldemex;
            }
            else if (str == Resource.Resource.sysSet)
            {
                t = UserManager.type.sysSet;
            }
            else if (str == Resource.Resource.ReservePause)
            {
                t = UserManager.type.ReservePause;
            }
            else if (str == Resource.Resource.globalPrtSet)
            {
                t = UserManager.type.GlobalPrt;
            }
            else if (str == Resource.Resource.ForciblyExec)
            {
                t = UserManager.type.ForciblyExec;
            }
            else if (str == Resource.Resource.ChangeProcess)
            {
                t = UserManager.type.ChangeProcess;
            }
            else if (str == Resource.Resource.ChangeMode)
            {
                t = UserManager.type.ChangeMode;
            }
            else if (str == Resource.Resource.light)
            {
                t = UserManager.type.Light;
            }
            else if (str == Resource.Resource.unLight)
            {
                t = UserManager.type.Unlight;
            }
            else if (str == Resource.Resource.modifyDevRemark)
            {
                t = UserManager.type.DevRemark;
            }
            else if (str == Resource.Resource.selectAll)
            {
                // SelectAll is recognised by name here, although Allow needs a 65-byte code to
                // test its bit.
                t = UserManager.type.SelectAll;
            }
            else if (str == Resource.Resource.setTempBox)
            {
                t = UserManager.type.TempBox;
            }
            else if (str == Resource.Resource.resetBarcode)
            {
                t = UserManager.type.ResetBarcode;
            }
            else if (str == Resource.Resource.MesStart)
            {
                t = UserManager.type.StartMes;
            }
            else if (str == Resource.Resource.mailset)
            {
                t = UserManager.type.MailSet;
            }
            else if (str == Resource.Resource.BedOpera)
            {
                t = UserManager.type.BedOpera;
            }
            else if (str == Resource.Resource.AutomaticSchedulingSwitch)
            {
                t = UserManager.type.AutomaticSchedulingSwitch;
            }
            else if (str == Resource.Resource.SoftwareExit)
            {
                t = UserManager.type.SoftwareExit;
            }
            else if (str == Resource.Resource.assetManager)
            {
                t = UserManager.type.AssetManager;
            }
            else if (str == Resource.Resource.editSingleStep)
            {
                // editSingleStep is tested after editStepFile. The two are distinct resources, so
                // each maps to its own member unless their texts coincide.
                t = UserManager.type.StepEditSingle;
            }
            else if (str == Resource.Resource.LocationLock)
            {
                t = UserManager.type.LocationLock;
            }
            else if (str == Resource.Resource.FireAlarmIgnore)
            {
                t = UserManager.type.FireAlarmIgnore;
            }
            else if (str == Resource.Resource.OpenOfflineStepEditor)
            {
                t = UserManager.type.OpenOfflineStepEditor;
            }
            else if (str == Resource.Resource.cycleStart)
            {
                t = UserManager.type.CycleStart;
            }
            else if (str == Resource.Resource.Ccdcdvprtset)
            {
                t = UserManager.type.Ccdcdvprtset;
            }
            else if (str == Resource.Resource.TestTypeOperator)
            {
                t = UserManager.type.TestTypeOperator;
            }
            else if (str == Resource.Resource.SaveAutoLineParameter)
            {
                t = UserManager.type.SaveAutoLineParameter;
            }
            else if (str == Resource.Resource.curveCompare)
            {
                t = UserManager.type.CurveCompare;
            }
            else if (str == Resource.Resource.safePrt)
            {
                t = UserManager.type.safePrt;
            }
            else if (str == Resource.Resource.SoundLightAlarm)
            {
                t = UserManager.type.SoundLightAlarm;
            }
            else if (str == Resource.Resource.MakeUpgrade)
            {
                t = UserManager.type.MakeUpgrade;
            }
            else if (str == Resource.Resource.ControlVacuum)
            {
                t = UserManager.type.ControlVacuum;
            }
            else if (str == Resource.Resource.hisContinue)
            {
                t = UserManager.type.HisContinue;
            }
            else if (str == Resource.Resource.cali)
            {
                t = UserManager.type.Cali;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.DevicePara)
            {
                // Each composite branch builds the prefix and sub-item string again on every call,
                // so the text is always taken from the current resources.
                t = UserManager.type.AutoLineConfDevInfo;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.ProdLinePara)
            {
                t = UserManager.type.AutoLineConfParam;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.FoolProof)
            {
                t = UserManager.type.AutoLineConfStay;
            }
            else if (str == Resource.Resource.paramSet + "--" + "MES")
            {
                // The literal MES and DCR match only if the incoming text uses the same capitals,
                // since the comparison is ordinal.
                t = UserManager.type.AutoLineConfMes;
            }
            else if (str == Resource.Resource.paramSet + "--" + "DCR")
            {
                t = UserManager.type.AutoLineConfDcr;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.CustomResults)
            {
                t = UserManager.type.AutoLineConJudgResultCustomResults;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.SelectTestCellType)
            {
                t = UserManager.type.AutoLineConJudgResultTestType;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.EditTypeAndRange)
            {
                t = UserManager.type.AutoLineConJudgResultEditTypeAndRange;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.ModifyOperator)
            {
                t = UserManager.type.AutoLineConfTrayCodeOperator;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.TrayCode2)
            {
                t = UserManager.type.AutoLineConfTrayCodeTxtTrayCode;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.CellCodeVerify)
            {
                t = UserManager.type.AutoLineConfTrayCodeCodeVerify;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.IsTempDetectShield)
            {
                t = UserManager.type.AutoLineConfTrayCodeTempShield;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.ModeSelect)
            {
                t = UserManager.type.AutoLineConfTrayCodeModeSelect;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.UploadFailBacup)
            {
                t = UserManager.type.AutoLineConfTrayCodeMesFailBackup;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.param)
            {
                t = UserManager.type.AutoLineConfTrayCodePara;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.export)
            {
                t = UserManager.type.AutoLineConfExport;
            }
            else if (str == Resource.Resource.paramSet + "--" + Resource.Resource.import)
            {
                t = UserManager.type.AutoLineConfImport;
            }
            else if (str == Resource.Resource.SendGarravexGeneral)
            {
                t = UserManager.type.SendGarravexGeneral;
            }
            else if (str == Resource.Resource.StopSendingGARRAVEX)
            {
                t = UserManager.type.StopSendGarravex;
            }
            else if (str == Resource.Resource.CommunicationSettings)
            {
                // CommunicationSettings maps to CommonSet, mirroring Text.
                t = UserManager.type.CommonSet;
            }
            else if (str == Resource.Resource.SendRs485Bin)
            {
                t = UserManager.type.SendRs485Bin;
            }
            else if (str == Resource.Resource.StopSendRs485Data)
            {
                t = UserManager.type.StopSendRs485;
            }
            else if (str == Resource.Resource.BinarySendHistory)
            {
                t = UserManager.type.BinDataHistory;
            }
            else if (str == Resource.Resource.SendBMSData)
            {
                t = UserManager.type.SendBmsDataFrame;
            }
            else if (str == Resource.Resource.StopSendingBMSData)
            {
                t = UserManager.type.StopBmsDataFrame;
            }
            else if (str == Resource.Resource.AllBinaryTransmission)
            {
                t = UserManager.type.AllSendBin;
            }
            else if (str == Resource.Resource.A1099MLog0Sendl1)
            {
                t = UserManager.type.AllStopBms;
            }
            else if (str == Resource.Resource.SendSmbusBin)
            {
                t = UserManager.type.SendSmbusBin;
            }
            else if (str == Resource.Resource.StopSendSmbus)
            {
                t = UserManager.type.StopSendSmbus;
            }
            else if (str == Resource.Resource.BusIndexMap)
            {
                t = UserManager.type.BusIndexMap;
            }
            else if (str == Resource.Resource.WaterMap)
            {
                t = UserManager.type.WaterMap;
            }
            else if (str == Resource.Resource.PressureMap)
            {
                t = UserManager.type.PressureMap;
            }
            else if (str == Resource.Resource.WaterOpen)
            {
                t = UserManager.type.WaterOpen;
            }
            else if (str == Resource.Resource.WaterClose)
            {
                t = UserManager.type.WaterClose;
            }
            else if (str == Resource.Resource.chgPwd)
            {
                // chgPwd maps to ModifyPassword.
                t = UserManager.type.ModifyPassword;
            }
            else if (str == Resource.Resource.MBManualChooseStepStartUp)
            {
                t = UserManager.type.MBManualStartUpWnd;
            }
            else if (str == Resource.Resource.HeightGaugeMap)
            {
                t = UserManager.type.HeigthGuageMap;
            }
            else if (str == Resource.Resource.tempModeMap)
            {
                t = UserManager.type.TempModeMap;
            }
            else if (str == Resource.Resource.ManualSprayFire)
            {
                t = UserManager.type.SendFire;
            }
            else if (str == Resource.Resource.MBBarcodeStartUp)
            {
                t = UserManager.type.MBBarcodeStart;
            }
            else if (str == Resource.Resource.ExportMDBReport)
            {
                t = UserManager.type.ExportMDBReport;
            }
            else if (str == Resource.Resource.CellState)
            {
                t = UserManager.type.CellStatus;
            }
            else if (str == Resource.Resource.auxChl + "CAN" + Resource.Resource.BusIndexMap)
            {
                t = UserManager.type.AuxCANBusIndexMap;
            }
            else if (str == Resource.Resource.NetStepStart)
            {
                t = UserManager.type.NetStepStart;
            }
            else if (str == Resource.Resource.ExternalAdapter)
            {
                t = UserManager.type.ExternalAdapter;
            }
            else if (str == Resource.Resource.ExternalAdapterMap)
            {
                t = UserManager.type.AdapterMap;
            }
            else if (str == Resource.Resource.VerifyBarcodeRule)
            {
                t = UserManager.type.CheckBarcodeRule;
            }
            else if (str == Resource.Resource.ScanBarcodeContinue)
            {
                t = UserManager.type.ScanBarcodeContinue;
            }
            // Returns undefine or the member of the first matching branch.
            return t;
        }


        /// <summary>
        /// A public static array of permissions. Because arrays are mutable, a caller that writes
        /// into it changes the list for all other users of the field. It leaves out UserManager,
        /// SaveTeamCnd, LoadTeamCnd, SaveGradingMode, LoadGradingMode, DelGradingMode,
        /// SetStepColor, DiskAlarm, ViewPrt, RestoreGarvimexStatus, OpenOfflineStepEditor,
        /// TestTypeOperator, BarcodeAndPrtCount, Admin, Login, SelectAll and undefine. Entries are
        /// not in numeric order, so code that walks the array sees them in the listed sequence.
        /// </summary>
        public static UserManager.type[] Default = {
                                                       UserManager.type.StepEdit, 
                                                       UserManager.type.StepEditSingle,
                                                       UserManager.type.StepSave,
                                                       UserManager.type.StepLoad,
                                                       UserManager.type.StartSingle,
                                                       UserManager.type.CycleStart,
                                                       UserManager.type.StartWhole,
                                                       UserManager.type.StartFloor,
                                                       UserManager.type.SetStartFloorPath,
                                                       UserManager.type.StopSingle,
                                                       UserManager.type.StopWhole,
                                                       UserManager.type.ReservePause,
                                                       UserManager.type.Paral,
                                                       UserManager.type.TempBox,
                                                       UserManager.type.Continue,
                                                       UserManager.type.HisContinue,
                                                       UserManager.type.NegativePressureContinue,
                                                       UserManager.type.Move,
                                                       UserManager.type.Jump,
                                                       UserManager.type.SetMap,
                                                       UserManager.type.ChlCopy,
                                                       UserManager.type.ChlLock,
                                                       UserManager.type.ChlUnlock,
                                                       UserManager.type.Light,
                                                       UserManager.type.Unlight,
                                                       UserManager.type.ClearChlStatus,
                                                       UserManager.type.ViewChlInfo,
                                                       UserManager.type.ResetStep,
                                                       UserManager.type.ResetBarcode,
                                                       UserManager.type.ViewLog, 
                                                       UserManager.type.UnitSet,
                                                       UserManager.type.ExportData,
                                                       UserManager.type.CurveCompare,
                                                       UserManager.type.ExportHisData,
                                                       UserManager.type.ViewHisData,
                                                       UserManager.type.DelHisData,
                                                       UserManager.type.Backup,
                                                       UserManager.type.SetVirMap,
                                                       UserManager.type.DelVirMap,
                                                       UserManager.type.AddVirMap,
                                                       UserManager.type.FlowTypeSet,
                                                       UserManager.type.PrtSet,
                                                       UserManager.type.GlobalPrt,
                                                       UserManager.type.SetGarvimexZaldemex,
                                                       UserManager.type.DelOfflineDev,
                                                       UserManager.type.ResetAlarm,
                                                       UserManager.type.ExternalAdapter,
                                                       UserManager.type.Grading,
                                                       UserManager.type.Team,
                                                       UserManager.type.SetChlColor,
                                                       UserManager.type.ViewVersion,
                                                       UserManager.type.UpdateGarvimex,
                                                       UserManager.type.RestartGarvimex,
                                                       UserManager.type.UpDateZaldemex,
                                                       UserManager.type.DevRemark,
                                                       UserManager.type.sysSet,
                                                       UserManager.type.ForciblyExec,
                                                       UserManager.type.ChangeProcess,
                                                       UserManager.type.ChangeMode,
                                                       UserManager.type.StartMes,
                                                       UserManager.type.SendBmsDataFrame, 
                                                       UserManager.type.SendGarravexGeneral,
                                                       UserManager.type.SendRs485Bin,
                                                       UserManager.type.SendSmbusBin,
                                                       UserManager.type.AllSendBin,
                                                       UserManager.type.StopBmsDataFrame,
                                                       UserManager.type.StopSendGarravex,
                                                       UserManager.type.StopSendRs485,
                                                       UserManager.type.StopSendSmbus,
                                                       UserManager.type.AllStopBms,
                                                       UserManager.type.BinDataHistory,
                                                       UserManager.type.CommonSet,
                                                       UserManager.type.BusIndexMap,
                                                       UserManager.type.MailSet,
                                                       UserManager.type.BedOpera,
                                                       UserManager.type.AutomaticSchedulingSwitch,
                                                       UserManager.type.SoftwareExit,
                                                       UserManager.type.AssetManager,
                                                       UserManager.type.LocationLock,
                                                       UserManager.type.FireAlarmIgnore,
                                                       UserManager.type.Ccdcdvprtset,
                                                       UserManager.type.SaveAutoLineParameter,
                                                       UserManager.type.safePrt,
                                                       UserManager.type.SoundLightAlarm,
                                                       UserManager.type.MakeUpgrade,
                                                       UserManager.type.ControlVacuum,
                                                       UserManager.type.Cali,
                                                       UserManager.type.AutoLineConfDevInfo,
                                                       UserManager.type.AutoLineConfParam,
                                                       UserManager.type.AutoLineConfStay,
                                                       UserManager.type.AutoLineConfMes,
                                                       UserManager.type.AutoLineConfDcr,
                                                       UserManager.type.AutoLineConJudgResultCustomResults,
                                                       UserManager.type.AutoLineConJudgResultEditTypeAndRange,
                                                       UserManager.type.AutoLineConJudgResultTestType,
                                                       UserManager.type.AutoLineConfTrayCodeOperator,
                                                       UserManager.type.AutoLineConfTrayCodeTxtTrayCode,
                                                       UserManager.type.AutoLineConfTrayCodeCodeVerify,
                                                       UserManager.type.AutoLineConfTrayCodeTempShield,
                                                       UserManager.type.AutoLineConfTrayCodeModeSelect,
                                                       UserManager.type.AutoLineConfTrayCodeMesFailBackup,
                                                       UserManager.type.AutoLineConfTrayCodePara,
                                                       UserManager.type.AutoLineConfExport,
                                                       UserManager.type.AutoLineConfImport,
                                                       UserManager.type.WaterMap,
                                                       UserManager.type.PressureMap,
                                                       UserManager.type.HeigthGuageMap,
                                                       UserManager.type.TempModeMap,
                                                       UserManager.type.AdapterMap,
                                                       UserManager.type.WaterOpen,
                                                       UserManager.type.WaterClose,
                                                       UserManager.type.ModifyPassword,
                                                       UserManager.type.MBManualStartUpWnd,
                                                       UserManager.type.SendFire,
                                                       UserManager.type.MBBarcodeStart,
                                                       UserManager.type.ExportMDBReport,
                                                       UserManager.type.CellStatus,
                                                       UserManager.type.AuxCANBusIndexMap,
                                                       UserManager.type.NetStepStart,
                                                       UserManager.type.CheckBarcodeRule,
                                                       UserManager.type.ScanBarcodeContinue
                                                  };
    }
}
