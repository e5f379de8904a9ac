/*
 * Groups StartMode values into product families and declares the enums and shared static values
 * used across SystemSet. Each Is... method is a stateless static check that compares the given
 * mode against a fixed set of members and returns true on a match. The checks compare by value, so
 * an alias declared at the end of StartMode behaves exactly like the member it shares a value
 * with. The groups can overlap: QH_SY_Cap is true for both IsQHAutoProject_Cap and
 * IsQHAutoProject_SY. The only static data are a fixed color and an array listing every
 * CustomFileNameType.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace Common
{
    public partial class SystemSet
    {
        /// <summary>
        /// Returns true for all three QH capacity modes: automatic, SY and manual. QH_SY_Cap also
        /// satisfies IsQHAutoProject_SY, so a caller that tests both checks can match the same mode
        /// twice.
        /// </summary>
        public static bool IsQHAutoProject_Cap(StartMode mode)
        {
            if (StartMode.QH_Auto_Cap == mode
                || StartMode.QH_SY_Cap == mode
                || StartMode.QH_Manual_Cap == mode)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Matches only the SY and automatic QH formation modes. QH_Manual_Cap is false here and
        /// true from IsQHAutoProject_Cap, so it is never treated as formation.
        /// </summary>
        public static bool IsQHAutoProject_Form(StartMode mode)
        {
            if ( StartMode.QH_SY_Form == mode
                 || StartMode.QH_Auto_Form == mode
              )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cuts across the two checks above and matches the SY variant of both capacity and
        /// formation. For example, QH_SY_Form is true here and from IsQHAutoProject_Form, while
        /// QH_Auto_Form is false here.
        /// </summary>
        public static bool IsQHAutoProject_SY(StartMode mode)
        {
            if (StartMode.QH_SY_Cap == mode
                || StartMode.QH_SY_Form == mode
              )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True for either L52 mode, formation or capacity, without telling which of the two it is.
        /// </summary>
        public static bool IsL52AutoProject(StartMode mode)
        {
            if (StartMode.L52_Form == mode
                || StartMode.L52_Cap == mode
              )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否上海c2项目
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsC2AutoProject(StartMode mode)
        {
            // Follows the same pattern as the L52 check. C2_general is a separate member and
            // returns false here.
            if (StartMode.C2_Form == mode
                || StartMode.C2_Cap == mode
              )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否替代GD502
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static bool IsPlus(StartMode mode)
        {
            // Only AutoCg qualifies, and no alias of it is declared in StartMode, so exactly one
            // member gives true.
            if (StartMode.AutoCg == mode)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Members without an initializer take the previous value plus one, starting at normal = 0.
        /// Inserting a member in the middle shifts every later implicit value, so any number kept
        /// as a mode's integer would then map to a different member.
        /// </summary>
        public enum StartMode
        {
            normal,
            general24Ch,
            pief112,
            pief6_1,
            pief10_1,
            pief2_6,
            pief128,
            miniCell352,
            LG,
            SAMSUNG,
            /// <summary>
            /// 石墨负极OCV分选机（老框架）
            /// </summary>
            PLC_10PPM_Form,
            /// <summary>
            /// 正极OCV分选机（老框架）
            /// </summary>
            PLC_10PPM_Cap,
            PLC_10PPM_SOC,
            PLC_10PPM_DCR,
            M2_AU_Form,
            M2_AU_Cap,
            M2_AU_DCR,
            N2,
            STF,
            TSC432,
            TSC132,
            PLC_10PPM_DCR_SOC,
            PLC_10PPM_DCR_SOC_AUTO,
            PLC_10PPM_DCR_SOC_AUTO_SUB,
            MTW,
            LY_3PT_FORM,
            LY_3PT_CAP,
            KB_AUTO,
            PX_QA,
            BYD_DCR_8CH,
            Shorting,
            FTW,
            FTW_Cap,
            FTW_SOC,
            BYD_DCR_256CH,
            XWD_DCR_256CH,
            Shorting_TFE,
            WX_Han_Form,
            WX_Han_Cap,
            WX_JT_Form,
            WX_JT_Cap,
            MiniCell256,
            WX_DCIR,
            ZKHN,
            Inquire,
            QH_Auto_Form,
            QH_Auto_Cap,
            QH_Manual_Cap,
            JN_DCR,
            Universal,
            XJTN,
            DS,
            API,
            ShortingM_AUTO,
            DFD_DCR_2CH,
            L52_Cap,
            L52_Form,
            APP,
            QH_SY_Cap,
            HZ_HP,
            JQ_DCIR,
            pief2_6_MES,
            ML,
            C2_Form,
            C2_Cap,
            XWD_112,
            DALRONO_256,
            C2_general,
            pief144,
            /// <summary>
            /// 软包正极
            /// </summary>
            AHLS_Soft_Form,
            AHLS_Soft_Cap,
            /// <summary>
            /// 钢壳负极（未启用）
            /// </summary>
            AHLS_Shell_Form,
            /// <summary>
            /// 钢壳正极（未启用）
            /// </summary>
            AHLS_Shell_Cap,
            BRANEMEX,
            MSGN_Form,
            AutoCg,
            AHLS_Lab,
            HLNY_OCV,
            MiniCell,
            QH_SY_Form,
            WX_DCIR_1CH,
            HX4_DCR,
            WX_JT_DCIR,
            CC_1200,
            M6R,
            SZ_BYD,
            MTW_5_10,
            SH_BYD,
            TMH_Shell,
            HNSS_OCV,
            /// <summary>
            /// The explicit values 90 to 93 match what implicit numbering would give anyway:
            /// counting from normal = 0, HNSS_OCV just above is 89. Members after MiniCellMtw
            /// continue from 93, so TJ_Space is 94.
            /// </summary>
            KX_From  = 90,
            KX_Cap = 91,
            KX_DCIR = 92,
            MiniCellMtw = 93,
            TJ_Space,
            WTT,
            TJ_Space_DCR,
            LW_112,
            C_LabApi,
            BYD_From,
            BYD_Cap,
            BYD_DCIR,
            HZHP144,
            GLST_DCIR,
            T_Cell,
            CTE,
            JALDELIN,
            PLC_10PPM_Form_Reform,
            /// <summary>
            /// 混合正极化成分容
            /// </summary>
            DALRONO_SCM197,
            GARDELIX,
            DALRONO_Shorting,
            SZHX,
            DRALARA_DCIR,
            ELTENO_Shell,
            ELTENO_Shell_Cap,
            ELTENO_Soft,
            ABT,
            /// <summary>
            /// 高校工程训练中心
            /// </summary>
            College,
            XJTN_Sorting,
            XWD_TDMS,
            DRALARA_Cap,
            LM,
            XNZD_DCIR,
            XP_Form,
            C100,
            WHCN,
            DS_CloudStep,
            JT,
            HZ_SX,
            DGSJ_DCIR,
            JS_WLD,
            HC,
            TESLA,
            PRIVATOR_Form,
            AWLT_Form,
            AWLT_Cap,
            Volexion,
            MSGN,
            PRIVATOR_Auto,
            GARRIVAN,
            SOLDENEX,
            XASF,
            QuabeDor,
            Auto_Remark,
            RQ,
            BRANEMEX_Manual,
            XwdRemark,
            LW56_Form,
            MiniCell_ACT,
            CC2_PTO,
            DRALARA_NegaForm,
            DRALARA_HMICap,
            DRALARA_DCIR_S7,
            HZ_SX_80,
            DRALARA_Manual,
            IXVILIO,
            /// <summary>
            /// 工艺（手动版）
            /// </summary>
            QT_Manual,
            HZ_BYD,
            CC2_EGL,
            /// <summary>
            /// Counting from normal = 0 with no gaps, Count equals 159, which is the number of
            /// distinct values declared above it. A loop from 0 while below Count therefore visits
            /// each of them once. The aliases below reuse earlier values and add nothing to that
            /// count.
            /// </summary>
            Count,
            /// <summary>
            /// Each alias shares its value with the member it names, so a check such as IsSoft or
            /// IsDCR gives the same answer for the alias. Enum.ToString and Enum.GetName may return
            /// either name for a shared value.
            /// </summary>
            QUAVILOR = SAMSUNG,
            PRIRALOR_DCR_8CH = BYD_DCR_8CH,
            PRIRALOR_DCR_256CH = BYD_DCR_256CH,
            PRIRALOR_From = BYD_From,
            PRIRALOR_Cap = BYD_Cap,
            PRIRALOR_DCIR = BYD_DCIR,
            SZ_PRIRALOR = SZ_BYD,
            SH_PRIRALOR = SH_BYD,
            HZ_PRIRALOR = HZ_BYD,
            PRIVIBEX = TESLA,
            Seltenia = Volexion,
            /// <summary>
            /// Set to Count + 1, which is 160, so it lies outside the 0 to Count range and leaves
            /// 159 to Count itself. A loop bounded by Count never reaches it.
            /// </summary>
            MODE_SINGLE_ADVANCE = Count + 1,
        }

        //4.0新增软件模式
        public static bool IsSoft(StartMode mode)
        {
            // All listed labels fall through to one return true, and any mode not listed,
            // including the default normal, returns false. Case labels must be distinct constants,
            // so an alias of a listed member cannot be added as a second label.
            switch (mode)
            {
                case StartMode.pief112:
                case StartMode.pief6_1:
                case StartMode.pief10_1:
                case StartMode.pief2_6:
                case StartMode.pief128:
                case StartMode.miniCell352:
                case StartMode.PLC_10PPM_Form:
                case StartMode.PLC_10PPM_Cap:
                case StartMode.PLC_10PPM_SOC:
                case StartMode.M2_AU_Form:
                case StartMode.M2_AU_Cap:
                case StartMode.STF:
                case StartMode.TSC432:
                case StartMode.TSC132:
                case StartMode.PLC_10PPM_DCR_SOC:
                case StartMode.PLC_10PPM_DCR_SOC_AUTO:
                case StartMode.PLC_10PPM_DCR_SOC_AUTO_SUB:
                case StartMode.MTW:
                case StartMode.PX_QA:
                case StartMode.FTW:
                case StartMode.FTW_Cap:
                case StartMode.FTW_SOC:
                case StartMode.MiniCell256:
                case StartMode.ZKHN:
                case StartMode.XJTN:
                case StartMode.pief2_6_MES:
                case StartMode.XWD_112:
                case StartMode.DALRONO_256:
                case StartMode.pief144:
                case StartMode.AHLS_Soft_Form:
                case StartMode.AHLS_Soft_Cap:
                case StartMode.MSGN_Form:
                case StartMode.AHLS_Lab:
                case StartMode.MiniCell:
                case StartMode.CC_1200:
                case StartMode.M6R:
                case StartMode.LW_112:
                case StartMode.HZHP144:
                case StartMode.PLC_10PPM_Form_Reform:
                case StartMode.DALRONO_SCM197:
                case StartMode.DALRONO_Shorting:
                case StartMode.SZHX:
                case StartMode.C100:
                case StartMode.LW56_Form:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Besides the DCR and DCIR modes, this list also counts HLNY_OCV and HNSS_OCV as DCR. Some
        /// DCIR-named modes are not listed, such as KX_DCIR, BYD_DCIR, DRALARA_DCIR, XNZD_DCIR,
        /// DRALARA_DCIR_S7, TJ_Space_DCR and JT-related ones, so for those this method returns false.
        /// </summary>
        public static bool IsDCR(StartMode mode)
        {
            // The comparisons are by value, so an alias counts the same as its original. For
            // example, PRIRALOR_DCR_256CH shares its value with a listed member and returns true.
            if (StartMode.PLC_10PPM_DCR == mode ||
                StartMode.M2_AU_DCR == mode ||
                StartMode.BYD_DCR_8CH == mode ||
                StartMode.BYD_DCR_256CH == mode ||
                StartMode.XWD_DCR_256CH == mode ||
                StartMode.WX_DCIR == mode ||
                StartMode.JN_DCR == mode ||
                StartMode.DFD_DCR_2CH == mode ||
                StartMode.JQ_DCIR == mode ||
                StartMode.HLNY_OCV == mode ||
                StartMode.WX_DCIR_1CH == mode ||
                StartMode.HX4_DCR == mode ||
                StartMode.WX_JT_DCIR == mode ||
                StartMode.HNSS_OCV == mode ||
                StartMode.GLST_DCIR == mode ||
                StartMode.DGSJ_DCIR == mode 
                )

            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Values start at 1, so default(LocationFlag), which is 0, matches no named member.
        /// </summary>
        public enum LocationFlag
        {
            Usable = 1,//可放行
            Non_entry = 2,//禁止放入
            Forbidden = 3,//禁用属性
            Block = 4//分选禁用
        }
        /// <summary>
        /// Like LocationFlag, numbering starts at 1 and leaves 0 unnamed.
        /// </summary>
        public enum LocationState
        {
            Free = 1,//空闲
            WaitEntry = 2,//待入库
            WaitOut = 3,//待出库
            Storage = 4//正在入库
        }

        /// <summary>
        /// NORMAL_TRAY is 0 and so is the value of an uninitialized TRAY_TYPE; the other five
        /// members take 1 to 5.
        /// </summary>
        public enum TRAY_TYPE
        {
            NORMAL_TRAY = 0,
            POWER_CALI = 1,
            PRESS_CALI = 2,
            SPLIT_SUCT_NOZZLE = 3,
            INSTALL_SUCT_NOZZLE = 4,
            CHECK_LINE = 5,
        }
        public enum PUT_TRAY_STATUS
        {
            PERMIT = 0,     //允许电池入盘           
            NO_PERMIT = 1,  //禁止电池入盘           
        }
        /// <summary>
        /// Holds the same two values as LOCAT_STATUS below, but as separate types the two need an
        /// explicit cast to convert between them.
        /// </summary>
        public enum CHANNL_STATUS
        {
            IDLE = 0,       //空闲         
            WORKING = 1,    //正在测试  
        }
        /// <summary>
        /// none is 0 and the default; the remaining members run from 1 to 3.
        /// </summary>
        public enum AutoSaveFile//十大工艺在使用
        {
            none = 0,
            Tip = 1,
            TipSave = 2,
            AutoSave = 3

        }
        public enum LOCAT_STATUS
        {
            IDLE = 0,       //空闲         
            WORKING = 1,    //正在测试  
        }
        /// <summary>
        /// Four settings from 0 to 3, with NoTip as the default value.
        /// </summary>
        public enum TipType
        {
            NoTip = 0,
            Tip = 1,
            Forbit = 2,
            Pwd = 3


        }
        /// <summary>
        /// Numbers start at 1 with no 0 member, so default(InterfaceType) has no name. The value 7
        /// is used twice.
        /// </summary>
        public enum InterfaceType
        {
            GetCellList = 1,
            GetFormStepFile = 2,
            GetCapStepFile = 3,
            GetCellTestResult = 4,
            CompleteProcess = 5,
            MipostICResult = 6,
            DataCollect = 7,
            start = 8,
            getChannelStatus = 9,
            dataCollectForSfcEx = 10,
            nonConformanceForSfc = 11,
            ctiGetSortingInfo = 12,
            /// <summary>
            /// This member shares the value 7 with DataCollect, whose log is the one of this call.
            /// Parsing or converting the number 7 back to a name cannot tell them apart, and
            /// ToString may show either name.
            /// </summary>
            miDataCollectForProcessLotForEach = 7,
            postICResult = 13,
            dataCollectForResource = 14,
            GetOCVValue = 15,
            GetOCVTime = 16,
            GetTrayBind = 17,
            getParametricValue = 18,
            /// <summary>
            /// The highest value is 19, so a member added after it without an initializer would
            /// take 20.
            /// </summary>
            resourceChannelState= 19
        }
        /// <summary>
        /// Implicit values 0 to 2, which makes DBF the default.
        /// </summary>
        public enum BarcodeFileType
        {
            DBF,
            CSV,
            TXT
        }
        /// <summary>
        /// Implicit values 0 to 4, with TestID first and therefore the default.
        /// </summary>
        public enum SaveAsWeltarenType
        {
            TestID,
            Barcode,
            Remark,
            StepFileName,
            Custom
        }
        /// <summary>
        /// Normal is 0 and Professional is 1. Undefine sits far off at 9999, so members added after
        /// Professional by implicit numbering cannot collide with it.
        /// </summary>
        public enum StartMode81
        {
            /// <summary>
            /// 普通版
            /// </summary>
            Normal,
            /// <summary>
            /// 专业版
            /// </summary>
            Professional,
            /// <summary>
            /// 未定义（Cell352仍然是一个DLL，目前还难以分离改变切换系统菜单，需要用比较特殊的标志返回给专门处理）
            /// </summary>
            Undefine = 9999
        }
        /// <summary>
        /// Four read states from 0 to 3. UNREADED is 0, so an uninitialized status reads as not yet
        /// read.
        /// </summary>
        public enum BARCODE_STATUS
        {
            UNREADED = 0,	//未读 0
            READING = 1,	//正在读取 1
            READED = 2,		//读到且不为null 2
            READERR = 3,	//读失败 3
        }

        /// <summary>
        /// A fixed light gray with red, green and blue all at 230. Being a static field, it is
        /// created once when SystemSet is first used and is shared by every caller.
        /// </summary>
        private static Color _stepDisableBackColor = Color.FromArgb(230, 230, 230);

        /// <summary>
        /// 高级参数
        /// </summary>
        public enum AdvancedType
        {
            /// <summary>
            /// none is 0, so an uninitialized AdvancedType means no advanced type.
            /// </summary>
            none,
            /// <summary>
            /// 化成
            /// </summary>
            Formation,
            /// <summary>
            /// 分容
            /// </summary>
            Cap
        }


        /// <summary>
        /// 步次显示模式
        /// </summary>
        public enum StepDisplayType
        {
            /// <summary>
            /// 不显示
            /// </summary>
            NONE,
            /// <summary>
            /// 本通道内最近一条记录
            /// </summary>
            LastTestIDInChl,
            /// <summary>
            /// 所有通道内最近一条记录
            /// </summary>
            LastTestAllChl
        }
        /// <summary>
        /// Both members have explicit values, which makes SvrIPTestID (0) the default.
        /// </summary>
        public enum DefaultFileNameType
        {
            /// <summary>
            /// 服务器IP-测试编号
            /// </summary>
            SvrIPTestID = 0,
            /// <summary>
            /// 设备号-测试编号
            /// </summary>
            DevIDTestID = 1,
        }
        /// <summary>
        /// 自定义存盘文件名类型
        /// </summary>
        public enum CustomFileNameType
        {
            /// <summary>
            /// 服务器IP
            /// </summary>
            SvrIP = 0,
            /// <summary>
            /// 设备类型
            /// </summary>
            DevType = 1,
            /// <summary>
            /// 设备号
            /// </summary>
            DevID = 2,
            /// <summary>
            /// 机箱号
            /// </summary>
            UnitID = 3,
            /// <summary>
            /// 通道号
            /// </summary>
            ChlID = 4,
            /// <summary>
            /// 测试号
            /// </summary>
            TestID = 5,
            /// <summary>
            /// Remark has no summary of its own; the values here are explicit and continuous from 0
            /// to 12.
            /// </summary>
            Remark = 6,
            /// <summary>
            /// 操作员
            /// </summary>
            Creator = 7,
            /// <summary>
            /// 条码
            /// </summary>
            Barcode = 8,
            /// <summary>
            /// 编号
            /// </summary>
            Sn = 9,
            /// <summary>
            /// AllCustomFileNameType below lists every member by hand in value order, so the index
            /// equals the value; for example, index 5 is TestID. A member added here must also be
            /// added there, or code that walks the array will skip it.
            /// </summary>
            StartTime = 10,
            /// <summary>
            /// 创建时间
            /// </summary>
            CreateTime = 11,
            /// <summary>
            /// 工步文件名
            /// </summary>
            StepFileName = 12
        }
        /// <summary>
        /// 全部自定义存盘文件类型
        /// </summary>
        public static CustomFileNameType[] AllCustomFileNameType = new CustomFileNameType[]{
            CustomFileNameType.SvrIP, CustomFileNameType.DevType, CustomFileNameType.DevID, CustomFileNameType.UnitID,
            CustomFileNameType.ChlID, CustomFileNameType.TestID, CustomFileNameType.Remark, CustomFileNameType.Creator,
            CustomFileNameType.Barcode, CustomFileNameType.Sn, CustomFileNameType.StartTime, CustomFileNameType.CreateTime,
            CustomFileNameType.StepFileName
        };
        /// <summary>
        /// Implicit values 0 to 6, starting at MesIP.
        /// </summary>
        public enum MesConfigInfo
        {
            MesIP,
            MesPort,
            BufferSize,
            DeviceId,
            DataID,
            EQP_ID,
            Block_ID
        }
        /// <summary>
        /// Cancellation is 0 and the default; switching is 1.
        /// </summary>
        public enum Logoff
        {
            Cancellation,
            switching

        }//十大工艺在使用

    }
}
