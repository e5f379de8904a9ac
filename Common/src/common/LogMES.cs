/*
 * Keeps a separate MES log file for each interface and puts the static LogMES class in front of
 * them. Each log file belongs to a lazily built singleton derived from LogMesBase. Each
 * singleton's InitLog stores a non-blank name in MesDevNo and then calls CreateMesLogFile with its
 * own fixed file name, taken either from a DealStr member or from a string literal. LogMES passes
 * InitLog, SetMesLogPath and Flush on to the singletons in one fixed order, with the same argument
 * for each. Messages come in through LogHit, which hands them to a private WriteLine that picks
 * the singleton by testing the SystemSet.InterfaceType flag against an if-else chain. The shared
 * state is the static instance field of each class plus each instance's MesDevNo.
 */
using System;
using System.Runtime.InteropServices;
namespace Common
{
    /// <summary>
    /// One of the per-interface MES log singletons; each subclass differs only in the file name it
    /// passes to CreateMesLogFile.
    /// </summary>
    internal class MesLog_TestResult : LogMesBase
    {
        /// <summary>
        /// Holds the single instance that GetInstance hands out. Nothing in this class sets it back
        /// to null, so the same object and its MesDevNo last for the life of the process.
        /// </summary>
        private static MesLog_TestResult objInstance;
        /// <summary>
        /// Lazy singleton without a lock: two threads calling first at the same moment can each
        /// build an instance, and the later assignment wins.
        /// </summary>
        public static MesLog_TestResult GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_TestResult();
            }
            return objInstance;
        }

        /// <summary>
        /// A null or whitespace name keeps the MesDevNo already set, so a later InitLog with an
        /// empty name does not clear the device number.
        /// </summary>
        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            // CreateMesLogFile is called on every InitLog, whether or not a new name was stored.
            // The DealStr member passed here is what ties this singleton to the GetCellTestResult
            // interface.
            CreateMesLogFile(DealStr.getCellTestResult);
        }
    }
    /// <summary>
    /// Follows the same pattern as MesLog_TestResult. LogMES.WriteLine sends
    /// InterfaceType.CompleteProcess here, and this class's file name comes from
    /// DealStr.completeProcess.
    /// </summary>
    internal class MesLog_completeProcess : LogMesBase
    {
        private static MesLog_completeProcess objInstance;
        public static MesLog_completeProcess GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_completeProcess();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile(DealStr.completeProcess);
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.DataCollect. The flag name and the class name differ, so
    /// when tracing a message, search by the flag.
    /// </summary>
    internal class MesLog_DataCollectForProcess : LogMesBase
    {
        private static MesLog_DataCollectForProcess objInstance;
        public static MesLog_DataCollectForProcess GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_DataCollectForProcess();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile(DealStr.DataCollectForProcess);
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.start and creates its file from DealStr.start.
    /// </summary>
    internal class MesLog_start : LogMesBase
    {
        private static MesLog_start objInstance;
        public static MesLog_start GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_start();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile(DealStr.start);
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.getChannelStatus. Its InitLog follows the same
    /// keep-or-replace rule for MesDevNo as the classes above.
    /// </summary>
    internal class MesLog_getChannelStatus : LogMesBase
    {
        private static MesLog_getChannelStatus objInstance;
        public static MesLog_getChannelStatus GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_getChannelStatus();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile(DealStr.getChannelStatus);
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.dataCollectForSfcEx and creates its file from
    /// DealStr.dataCollectForSfcEx.
    /// </summary>
    internal class MesLog_dataCollectForSfcEx : LogMesBase
    {
        private static MesLog_dataCollectForSfcEx objInstance;
        public static MesLog_dataCollectForSfcEx GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_dataCollectForSfcEx();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile(DealStr.dataCollectForSfcEx);
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.nonConformanceForSfc and creates its file from
    /// DealStr.nonConformanceForSfc.
    /// </summary>
    internal class MesLog_nonConformanceForSfc : LogMesBase
    {
        private static MesLog_nonConformanceForSfc objInstance;
        public static MesLog_nonConformanceForSfc GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_nonConformanceForSfc();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile(DealStr.nonConformanceForSfc);
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.ctiGetSortingInfo. It is the last class whose file name
    /// comes from DealStr.
    /// </summary>
    internal class MesLog_ctiGetSortingInfo : LogMesBase
    {
        private static MesLog_ctiGetSortingInfo objInstance;
        public static MesLog_ctiGetSortingInfo GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_ctiGetSortingInfo();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!strFileName.IsNullOrWhiteSpace())
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile(DealStr.ctiGetSortingInfo);
        }
    }

    /// <summary>
    /// From here on the file name is a string literal rather than a DealStr member. Renaming it
    /// changes the log file the interface writes to.
    /// </summary>
    internal class MesLog_MiBatchStartAndGetParameterServiceService : LogMesBase
    {
        private static MesLog_MiBatchStartAndGetParameterServiceService objInstance;
        public static MesLog_MiBatchStartAndGetParameterServiceService GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_MiBatchStartAndGetParameterServiceService();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            // This uses string.IsNullOrWhiteSpace, which gives the same rule as the extension
            // method used by the classes above.
            if (!string.IsNullOrWhiteSpace(strFileName))
            {
                this.MesDevNo = strFileName;
            }
            // LogMES.WriteLine sends InterfaceType.GetOCVValue here, so lines for that flag end up
            // in a file named after this service rather than after the flag.
            CreateMesLogFile("MiBatchStartAndGetParameterServiceService");
        }
    }

    /// <summary>
    /// Receives lines for InterfaceType.GetOCVTime. The file name passed to CreateMesLogFile is the
    /// literal "MiDGChargeServiceService".
    /// </summary>
    internal class MesLog_MiDGChargeServiceService : LogMesBase
    {
        private static MesLog_MiDGChargeServiceService objInstance;
        public static MesLog_MiDGChargeServiceService GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_MiDGChargeServiceService();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile("MiDGChargeServiceService");
        }
    }


    /// <summary>
    /// Has the same structure as the other literal-named classes. The facade's InitLog,
    /// SetMesLogPath and Flush each call it right after ctiGetSortingInfo.
    /// </summary>
    internal class MesLog_miDataCollectForProcessLotForEach : LogMesBase
    {
        private static MesLog_miDataCollectForProcessLotForEach objInstance;
        public static MesLog_miDataCollectForProcessLotForEach GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_miDataCollectForProcessLotForEach();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile("miDataCollectForProcessLotForEach");
        }
    }

    /// <summary>
    /// Receives lines for InterfaceType.GetTrayBind. The flag, the class and the file name
    /// "processLotStart" all differ, so a search for any one of them will not find the others.
    /// </summary>
    internal class MesLog_processLotStart : LogMesBase
    {
        private static MesLog_processLotStart objInstance;
        public static MesLog_processLotStart GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_processLotStart();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile("processLotStart");
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.getParametricValue, and here the flag and the file name
    /// match.
    /// </summary>
    internal class MesLog_getParametricValue : LogMesBase
    {
        private static MesLog_getParametricValue objInstance;
        public static MesLog_getParametricValue GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_getParametricValue();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile("getParametricValue");
        }
    }
    /// <summary>
    /// Receives lines for InterfaceType.resourceChannelState. It is the last entry in every fan-out
    /// list of LogMES, so a new interface would be added after it.
    /// </summary>
    internal class MesLog_resourceChannelState : LogMesBase
    {
        private static MesLog_resourceChannelState objInstance;
        public static MesLog_resourceChannelState GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new MesLog_resourceChannelState();
            }
            return objInstance;
        }

        public override void InitLog(string strFileName)
        {
            if (!string.IsNullOrWhiteSpace(strFileName))
            {
                this.MesDevNo = strFileName;
            }
            CreateMesLogFile("resourceChannelState");
        }
    }

    /// <summary>
    /// Static facade over every MES interface log. Each interface added must be listed in InitLog,
    /// SetMesLogPath, WriteLine and Flush, or it is silently left out of that step.
    /// </summary>
    public class LogMES
    {
        /// <summary>
        /// Private constructor: only the static members are meant to be used.
        /// </summary>
        private LogMES() 
        {

        }

        /// <summary>
        /// The same name is applied to every interface log. CellList, FormStep, CapStep and
        /// postICResult are initialised here but their classes are defined elsewhere.
        /// </summary>
        public static void InitLog(string strFileName)
        {
            // Each call goes through GetInstance first, so this method is also what builds any
            // singleton that nothing has touched yet.
            MesLog_CellList.GetInstance().InitLog(strFileName);
            MesLog_FormStep.GetInstance().InitLog(strFileName);
            MesLog_CapStep.GetInstance().InitLog(strFileName);

            // The calls run one after another without a try/catch. An exception from one InitLog
            // therefore leaves every later log in this list uninitialised.
            MesLog_TestResult.GetInstance().InitLog(strFileName);
            MesLog_postICResult.GetInstance().InitLog(strFileName);
            MesLog_completeProcess.GetInstance().InitLog(strFileName);
            MesLog_DataCollectForProcess.GetInstance().InitLog(strFileName);

            MesLog_start.GetInstance().InitLog(strFileName);
            MesLog_getChannelStatus.GetInstance().InitLog(strFileName);

            MesLog_dataCollectForSfcEx.GetInstance().InitLog(strFileName);
            MesLog_nonConformanceForSfc.GetInstance().InitLog(strFileName);

            // A blank strFileName passed in here reaches every singleton, and each one keeps the
            // MesDevNo it already had.
            MesLog_ctiGetSortingInfo.GetInstance().InitLog(strFileName);
            // miDataCollectForProcessLotForEach is initialised and flushed with the others. It
            // only receives lines through the WriteLine branch that maps to it.
            MesLog_miDataCollectForProcessLotForEach.GetInstance().InitLog(strFileName);


            // The literal-named logs are initialised last, in the same order used by SetMesLogPath
            // and Flush.
            MesLog_MiBatchStartAndGetParameterServiceService.GetInstance().InitLog(strFileName);
            MesLog_MiDGChargeServiceService.GetInstance().InitLog(strFileName);
            MesLog_processLotStart.GetInstance().InitLog(strFileName);
            MesLog_getParametricValue.GetInstance().InitLog(strFileName);
            MesLog_resourceChannelState.GetInstance().InitLog(strFileName);
        }

        /// <summary>
        /// The path is set on each singleton separately, so a log created before this call keeps
        /// whatever path it had until it is recreated.
        /// </summary>
        public static void SetMesLogPath(string strMesLogPath)
        {
            // GetInstance can build a singleton here before InitLog has ever run for it. With no
            // exception handling, a failure on one log stops the calls for the rest of the list.
            MesLog_CellList.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_FormStep.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_CapStep.GetInstance().SetMesLogPath(strMesLogPath);

            // The order here matches InitLog line for line. Keeping the lists parallel makes it
            // easier to see when an interface is missing from one of them.
            MesLog_TestResult.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_postICResult.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_completeProcess.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_DataCollectForProcess.GetInstance().SetMesLogPath(strMesLogPath);

            MesLog_start.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_getChannelStatus.GetInstance().SetMesLogPath(strMesLogPath);

            MesLog_dataCollectForSfcEx.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_nonConformanceForSfc.GetInstance().SetMesLogPath(strMesLogPath);

            MesLog_ctiGetSortingInfo.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_miDataCollectForProcessLotForEach.GetInstance().SetMesLogPath(strMesLogPath);

            MesLog_MiBatchStartAndGetParameterServiceService.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_MiDGChargeServiceService.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_processLotStart.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_getParametricValue.GetInstance().SetMesLogPath(strMesLogPath);
            MesLog_resourceChannelState.GetInstance().SetMesLogPath(strMesLogPath);
        }

        /// <summary>
        /// 将命中信息打印到本地日志文件
        /// </summary>
        public static void LogHit(SystemSet.InterfaceType flag, string strMsg)
        {
            // Formatting with "{0}" passes the message through unchanged; a null message becomes
            // an empty string.
            WriteLine(flag, string.Format("{0}", strMsg));
        }

        /// <summary>
        /// Maps an interface type to its log file. A type matching no branch writes nothing. Only
        /// the first matching branch runs, so an earlier branch testing the same flag hides a later
        /// one.
        /// </summary>
        private static void WriteLine(SystemSet.InterfaceType flag, string strMsg)
        {
            // Any exception from a log write is swallowed, so logging can never interrupt an
            // interface call. A failure leaves no trace.
            try
            {
                // The flags are compared with == from top to bottom. A write that reaches a
                // singleton never set up by InitLog still builds that singleton on the spot
                // through GetInstance.
                if (flag == SystemSet.InterfaceType.GetCellList)
                {
                    MesLog_CellList.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.GetFormStepFile)
                {
                    MesLog_FormStep.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.GetCapStepFile)
                {
                    MesLog_CapStep.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.GetCellTestResult)
                {
                    // GetCellTestResult goes to MesLog_TestResult, whose file name comes from
                    // DealStr.getCellTestResult.
                    MesLog_TestResult.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.MipostICResult)
                {
                    MesLog_postICResult.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.CompleteProcess)
                {
                    MesLog_completeProcess.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.DataCollect)
                {
                    // DataCollect maps to MesLog_DataCollectForProcess, which is one of the places
                    // where the flag and the class name do not match.
                    MesLog_DataCollectForProcess.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.start)
                {
                    MesLog_start.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.getChannelStatus)
                {
                    MesLog_getChannelStatus.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.dataCollectForSfcEx)
                {
                    MesLog_dataCollectForSfcEx.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.nonConformanceForSfc)
                {
                    MesLog_nonConformanceForSfc.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.ctiGetSortingInfo)
                {
                    MesLog_ctiGetSortingInfo.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.ctiGetSortingInfo)
                {
                    MesLog_miDataCollectForProcessLotForEach.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.GetOCVValue
                )

                {
                    // GetOCVValue lines are written to the
                    // MiBatchStartAndGetParameterServiceService file.
                    MesLog_MiBatchStartAndGetParameterServiceService.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.GetOCVTime
                )

                {
                    // GetOCVTime lines are written to the MiDGChargeServiceService file.
                    MesLog_MiDGChargeServiceService.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.GetTrayBind
                )

                {
                    // GetTrayBind lines are written to the processLotStart file.
                    MesLog_processLotStart.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.getParametricValue
                )

                {
                    MesLog_getParametricValue.GetInstance().WriteLine(strMsg);
                }
                else if (flag == SystemSet.InterfaceType.resourceChannelState
                )

                {
                    // This is the last branch. Any flag not tested above falls out of the chain
                    // here and writes nothing.
                    MesLog_resourceChannelState.GetInstance().WriteLine(strMsg);
                }
            }
            catch (System.Exception ex)
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Flushes every interface log in turn. An exception from any one stops the rest, since
        /// nothing here catches it.
        /// </summary>
        public static void Flush()
        {
            // Flushes in the same order that InitLog set the logs up. Each GetInstance call here
            // can still create an instance that was never initialised.
            MesLog_CellList.GetInstance().Flush();
            MesLog_FormStep.GetInstance().Flush();
            MesLog_CapStep.GetInstance().Flush();

            // Unlike the private WriteLine, nothing catches exceptions here. A failing Flush
            // therefore reaches the caller and skips the flushes of the logs after it.
            MesLog_TestResult.GetInstance().Flush();
            MesLog_postICResult.GetInstance().Flush();
            MesLog_completeProcess.GetInstance().Flush();
            MesLog_DataCollectForProcess.GetInstance().Flush();

            MesLog_start.GetInstance().Flush();
            MesLog_getChannelStatus.GetInstance().Flush();

            MesLog_dataCollectForSfcEx.GetInstance().Flush();
            MesLog_nonConformanceForSfc.GetInstance().Flush();

            MesLog_ctiGetSortingInfo.GetInstance().Flush();
            MesLog_miDataCollectForProcessLotForEach.GetInstance().Flush();

            MesLog_MiBatchStartAndGetParameterServiceService.GetInstance().Flush();
            MesLog_MiDGChargeServiceService.GetInstance().Flush();
            MesLog_processLotStart.GetInstance().Flush();
            MesLog_getParametricValue.GetInstance().Flush();
            // resourceChannelState is flushed last. Because of that, any exception from an earlier
            // log means its buffered lines stay unflushed.
            MesLog_resourceChannelState.GetInstance().Flush();
        }
    }
}
