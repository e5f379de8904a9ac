/*
 * Defines the states a fixture passes through on the auto line and maps each one to and from its
 * localized display text. Text picks a resource string for each state. TextToProgress compares its
 * input against those same resource strings in a fixed order and returns the first state that
 * matches. The two methods reverse each other only while the resource strings stay distinct.
 * IsPrediction_yu reports whether a state belongs to the _yu prediction group, and
 * FixStatusPlus.Progres holds a value of this enum for each fixture.
 */
using Common;
namespace Common.AutoLinePlusConfig
{
    public class LineStatusProgress
    {
        /// <summary>
        /// The order of members sets their numbers: Undefine is 0, Free 1, and so on. The _yu
        /// states follow LeakDetection and temperatureCheck, and BlockTest and OpenPress come last.
        /// Inserting a member shifts the number of every member after it, which matters wherever a
        /// state is stored or compared as a number. Undefine, as the zero value, is what an unset
        /// field of this type holds.
        /// </summary>
        public enum alStatusProgress
        {
            /// <summary>
            /// 初始状态
            /// </summary>
            Undefine,
            /// <summary>
            /// 空闲
            /// </summary>
            Free,
            /// <summary>
            /// 等待启动机构发出扫描
            /// </summary>
            WaitStart,
            /// <summary>
            /// 获取条码
            /// </summary>
            GetBarcode,
            /// <summary>
            /// 获取配方或者步骤
            /// </summary>
            GetStep,
            /// <summary>
            /// 检测拉起条件是否能拉起起动
            /// </summary>
            CheckCanStart,
            /// <summary>
            /// 机器开始起动
            /// </summary>
            Starting,
            /// <summary>
            /// 机器运行状态
            /// </summary>
            Running,
            /// <summary>
            /// 条码相关数据完成
            /// </summary>
            CheckBarcodeFinish,
            /// <summary>
            /// 夹具测试结果导出状态
            /// </summary>
            Export,
            /// <summary>
            /// 解析夹具数据
            /// </summary>
            AnalyticThrow,
            /// <summary>
            /// 获取测试结果
            /// </summary>
            GetResult,
            /// <summary>
            /// 发送测试结果
            /// </summary>
            SendResult,
            /// <summary>
            /// 测试完成，夹具结束
            /// </summary>
            TestFinish,

            /// <summary>
            /// 检测机-平压漏检
            /// </summary>
            LeakDetection,
            /// <summary>
            /// 检Temperature机
            /// </summary>
            temperatureCheck,
            /// <summary>
            /// 预测 获取条码
            /// </summary>
            GetBarcode_yu,
            /// <summary>
            /// 获取配方或者步骤
            /// </summary>
            GetStep_yu,
            /// <summary>
            /// 检测拉起条件是否能拉起起动
            /// </summary>
            CheckCanStart_yu,
            /// <summary>
            /// 机器开始起动
            /// </summary>
            Starting_yu,
            /// <summary>
            /// 机器运行状态
            /// </summary>
            Running_yu,
            /// <summary>
            /// 条码相关数据完成
            /// </summary>
            CheckBarcodeFinish_yu,
            /// <summary>
            /// 获取测试结果
            /// </summary>
            GetResult_yu,
            /// <summary>
            /// 校验测试结果
            /// </summary>
            VerifyResult_yu,
            /// <summary>
            /// 循环测试结束
            /// </summary>
            TestFinish_xun,
            /// <summary>
            /// 堵漏机
            /// </summary>
            BlockTest,
            /// <summary>
            /// 开夹具
            /// </summary>
            OpenPress
        }

        /// <summary>
        /// Every named member has a case, Undefine included. Only a number cast to the enum that
        /// names no member reaches default and returns an empty string.
        /// </summary>
        public static string Text(alStatusProgress p)
        {
            string str = string.Empty;
            switch (p)
            {
                case alStatusProgress.Undefine:
                    str = Resource.Resource.undefine;
                    break;
                case alStatusProgress.Free:
                    str = Resource.Resource.free;
                    break;
                case alStatusProgress.WaitStart:
                    str = Resource.Resource.WaitStart;
                    break;
                case alStatusProgress.GetBarcode:
                    str = Resource.Resource.GetBar;
                    break;
                case alStatusProgress.GetStep:
                    str = Resource.Resource.GetProcess;
                    break;
                case alStatusProgress.CheckCanStart:
                    str = Resource.Resource.CheckCanStart;
                    break;
                case alStatusProgress.Starting:
                    str = Resource.Resource.StartTesting;
                    break;
                case alStatusProgress.Running:
                    str = Resource.Resource.Testing;
                    break;
                case alStatusProgress.CheckBarcodeFinish:
                    str = Resource.Resource.DataComplete;
                    break;
                case alStatusProgress.Export:
                    str = Resource.Resource.DataExport;
                    break;
                case alStatusProgress.AnalyticThrow:
                    str = Resource.Resource.AnalyticThrow;
                    break;
                case alStatusProgress.GetResult:
                    str = Resource.Resource.GetResults;
                    break;
                case alStatusProgress.SendResult:
                    str = Resource.Resource.SendResult;
                    break;
                case alStatusProgress.TestFinish:
                    str = Resource.Resource.FinishedTest;
                    break;
                case alStatusProgress.LeakDetection:
                    str = Resource.Resource.Leakage;
                    break;
                case alStatusProgress.temperatureCheck:
                    str = Resource.Resource.temperatureCheck;
                    break;
                case alStatusProgress.BlockTest:
                    str = Resource.Resource.jam;
                    break;
                case alStatusProgress.OpenPress:
                    str = Resource.Resource.openBed;
                    break;
                case alStatusProgress.GetBarcode_yu:
                    str = Resource.Resource.Pre_GetBarcode;
                    break;
                case alStatusProgress.GetStep_yu:
                    str = Resource.Resource.Pre_AcquiringProcess;
                    break;
                case alStatusProgress.CheckCanStart_yu:
                    str = Resource.Resource.Pre_DeterminesWhetherToStart;
                    break;
                case alStatusProgress.Starting_yu:
                    str = Resource.Resource.Pre_ToStartTesting;
                    break;
                case alStatusProgress.Running_yu:
                    str = Resource.Resource.Pre_IsBeingTested;
                    break;
                case alStatusProgress.CheckBarcodeFinish_yu:
                    str = Resource.Resource.Pre_DataIsCompleted;
                    break;
                case alStatusProgress.GetResult_yu:
                    str = Resource.Resource.Pre_GetResults;
                    break;
                case alStatusProgress.VerifyResult_yu:
                    str = Resource.Resource.Pre_CheckResult;
                    break;
                case alStatusProgress.TestFinish_xun:
                    str = Resource.Resource.Cycles_TestComplete;
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// Undefine has no branch of its own, so its text, unknown text and null all give Undefine
        /// through the starting value of p. Example: Text(Running) returns
        /// Resource.Resource.Testing, and passing that string back reaches the Testing branch and
        /// returns Running.
        /// </summary>
        public static alStatusProgress TextToProgress(string str)
        {
            alStatusProgress p = alStatusProgress.Undefine;
            // == on strings compares ordinally and is case-sensitive, so text from Text must come
            // back unchanged; a trimmed or re-cased copy falls through to Undefine.
            if (str == Resource.Resource.free)
            {
                p = alStatusProgress.Free;
            }
            else if (str == Resource.Resource.WaitStart)
            {
                p = alStatusProgress.WaitStart;
            }
            else if (str == Resource.Resource.GetBar)
            {
                p = alStatusProgress.GetBarcode;
            }
            else if (str == Resource.Resource.GetProcess)
            {
                p = alStatusProgress.GetStep;
            }
            else if (str == Resource.Resource.CheckCanStart)
            {
                p = alStatusProgress.CheckCanStart;
            }
            else if (str == Resource.Resource.StartTesting)
            {
                p = alStatusProgress.Starting;
            }
            else if (str == Resource.Resource.Testing)
            {
                p = alStatusProgress.Running;
            }
            else if (str == Resource.Resource.DataComplete)
            {
                p = alStatusProgress.CheckBarcodeFinish;
            }
            else if (str == Resource.Resource.DataExport)
            {
                p = alStatusProgress.Export;
            }
            else if (str == Resource.Resource.AnalyticThrow)
            {
                p = alStatusProgress.AnalyticThrow;
            }
            else if (str == Resource.Resource.GetResults)
            {
                p = alStatusProgress.GetResult;
            }
            else if (str == Resource.Resource.SendResult)
            {
                p = alStatusProgress.SendResult;
            }
            else if (str == Resource.Resource.FinishedTest)
            {
                p = alStatusProgress.TestFinish;
            }
            else if (str == Resource.Resource.Leakage)
            {
                p = alStatusProgress.LeakDetection;
            }
            else if (str == Resource.Resource.temperatureCheck)
            {
                p = alStatusProgress.temperatureCheck;
            }
            else if (str == Resource.Resource.jam)
            {
                p = alStatusProgress.BlockTest;
            }
            else if (str == Resource.Resource.openBed)
            {
                p = alStatusProgress.OpenPress;
            }
            else if (str == Resource.Resource.Pre_GetBarcode)
            {
                p = alStatusProgress.GetBarcode_yu;
            }
            else if (str == Resource.Resource.Pre_AcquiringProcess)
            {
                p = alStatusProgress.GetStep_yu;
            }
            else if (str == Resource.Resource.Pre_DeterminesWhetherToStart)
            {
                p = alStatusProgress.CheckCanStart_yu;
            }
            else if (str == Resource.Resource.Pre_ToStartTesting)
            {
                p = alStatusProgress.Starting_yu;
            }
            else if (str == Resource.Resource.Pre_IsBeingTested)
            {
                p = alStatusProgress.Running_yu;
            }
            else if (str == Resource.Resource.Pre_DataIsCompleted)
            {
                p = alStatusProgress.CheckBarcodeFinish_yu;
            }
            else if (str == Resource.Resource.Pre_GetResults)
            {
                p = alStatusProgress.GetResult_yu;
            }
            else if (str == Resource.Resource.Pre_CheckResult)
            {
                p = alStatusProgress.VerifyResult_yu;
            }
            else if (str == Resource.Resource.Cycles_TestComplete)
            {
                p = alStatusProgress.TestFinish_xun;
            }

            return p;
        }

        /// <summary>
        /// Returns true for exactly eight states, the ones with the _yu suffix. TestFinish_xun and
        /// every state without a suffix return false.
        /// </summary>
        public static bool IsPrediction_yu(alStatusProgress p)
        {
            if (p == alStatusProgress.GetBarcode_yu || p == alStatusProgress.GetStep_yu || p == alStatusProgress.CheckCanStart_yu || p == alStatusProgress.Starting_yu || p == alStatusProgress.Running_yu || p == alStatusProgress.CheckBarcodeFinish_yu || p == alStatusProgress.GetResult_yu || p == alStatusProgress.VerifyResult_yu)
            {
                return true;
            }
            return false;
        }
    }
}
