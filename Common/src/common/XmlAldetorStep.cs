/*
 * Builds a Step recipe in memory from an exported step-flow XML file, turning each WorkStep
 * element into a StepItem that carries its limits and protection settings. LoadXmlAldetorStepFile
 * parses the file and passes the StepFlow node to LoadXmlAldetorStep. That method first reads the
 * selected protect conditions of the last WorkStep as global settings through LoadWholePrt. It
 * then converts each WorkStep through LoadWorkStep, GetStepType and LoadProtectCondition, which
 * hands off to the loader for the step's type. Afterwards each CyclicStart is folded into its
 * CyclicEnd partner and the remaining steps are renumbered from 1. Upper and lower limit pairs
 * found along the way are compared, and each crossing adds a message to listErr, which
 * CheckAldetorStepErr then exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Common
{
    /// <summary>
    /// Converts one exported recipe XML into a Step: the WorkStep nodes become StepItems, the final
    /// End step's protections become the global settings, and CyclicStart/CyclicEnd pairs fold into
    /// single cycle steps.
    /// </summary>
    public class XmlAldetorStep : XmlBts
    {

        /// <summary>
        /// Element names looked up under the StepFlow, WorkStep, ProtectCondition and
        /// ProtectConditionParam nodes. For a charge or discharge step, Field1 holds the voltage
        /// and Field2 holds the current. For a CyclicStart, Field1 holds the cycle count.
        /// </summary>
        private const string XML_ID = "Id";
        private const string XML_FLOWNAME = "FlowName";
        private const string XML_FLOWID = "FlowId";
        private const string XML_ISALLOWCHANGETEMPLATE = "IsAllowChangeTemplate";
        private const string XML_EDITOR = "Editor";
        private const string XML_CREATETIME = "CreateTime";
        private const string XML_FLOWTYPE = "FlowType";
        private const string XML_FLOWTEMPLATENAME = "FlowTemplateName";
        private const string XML_WORKSTEPS = "WorkSteps";
        private const string XML_WORKSTEP = "WorkStep";
        private const string XML_NO = "No";
        private const string XML_WORKSTEPTYPE = "WorkStepType";
        private const string XML_FIELD = "Field";
        private const string XML_FIELD1 = "Field1";
        private const string XML_FIELD2 = "Field2";
        private const string XML_FIELD3 = "Field3";
        private const string XML_FIELD4 = "Field4";
        private const string XML_DURATION = "Duration";
        private const string XML_CUTOFFVOLT = "CutOffVolt";
        private const string XML_CUTOFFCUR = "CutOffCur";
        private const string XML_VOLTUPLIMIT = "VoltUpLimit";
        private const string XML_VOLTDOWNLIMIT = "VoltDownLimit";
        private const string XML_CAPACITYUPLIMIT = "CapacityUpLimit";
        private const string XML_PROTECTCONDITIONS = "ProtectConditions";
        private const string XML_PROTECTCONDITION = "ProtectCondition";
        private const string XML_ISSELECTED = "IsSelected";
        private const string XML_ISALLOWEDITCHECKBOX = "IsAllowEditCheckBox";
        private const string XML_NAME = "Name";
        private const string XML_NAMECODE = "NameCode";
        private const string XML_PROTECTCONDITIONPARAMS = "ProtectConditionParams";
        private const string XML_PROTECTCONDITIONPARAM = "ProtectConditionParam";
        private const string XML_UNIT = "Unit";
        private const string XML_UP = "Up";
        private const string XML_DOWN = "Down";
        private const string XML_STEPFLOWPROTECTPARAM = "StepFlowProtectParam";
        /// <summary>
        /// NameCode of the parameter that supplies the time value of a rest step's voltage drop
        /// condition.
        /// </summary>
        private const string XML_START_TIME = "StartTime";
        /// <summary>
        /// NameCode of the parameter that supplies the count in the abnormal-point conditions. The
        /// same count is also truncated to a byte for the first slot of the error-count array.
        /// </summary>
        private const string XML_COUNT = "Count";
        private const string XML_START_CAP = "StartCapac";
        private const string XML_END_CAP = "EndCapac";
        /// <summary>
        /// NameCode of the time parameter in the two within-specified-time voltage conditions on CC
        /// and CCCV charge steps.
        /// </summary>
        private const string XML_TIME = "Time";
        private const string XML_INTERVAL_TIME = "IntervaleTime";
        /// <summary>
        /// NameCode of the deviation parameter in the global CCDC interval voltage deviation
        /// condition.
        /// </summary>
        private const string XML_VOLT_DEVIATION = "VoltDeviation";


        /// <summary>
        /// This constant, whose text is "IntervalTime", is the NameCode looked up for the interval
        /// of the global CCDC interval voltage deviation condition.
        /// </summary>
        private const string XML_INTERVALE_TIME = "IntervalTime";

        /// <summary>
        /// The values are matched against each ProtectCondition's NameCode through Enum.Parse, so
        /// member names must stay exactly as the file spells them.
        /// </summary>
        public enum AldetorStepPrtType
        {
            /// <summary>
            /// Assigned when a NameCode cannot be parsed. A condition that ends up as Undefine is
            /// logged and then skipped by both the step loader and the global loader.
            /// </summary>
            Undefine = 0,                               //未定义参数

            // ATL保护参数
            VoltLimit = 1,                              //电压限制
            /// <summary>
            /// From here on, PressureRange, PressureLeakRate, StepTempLimit, LeakCurrent,
            /// CapacDownLimit and the two sampling intervals apply to a work step of any type. The
            /// remaining step-level members take effect only through the loader for the step's own
            /// type.
            /// </summary>
            PressureRange = 2,                          //气压范围
            PressureLeakRate = 3,                       //气压漏率
            /// <summary>
            /// PressureJumped and TempJumped are stored in the P2Press and T4Temp fields of the
            /// rest, CC charge, CCCV charge, CV charge or CC discharge settings, chosen by the step
            /// type.
            /// </summary>
            PressureJumped = 4,                         //气压突升
            TempJumped = 5,                             //温度突升
            StepTempLimit = 6,                          //温度限制
            VoltFluc = 7,                               //电压波动
            VoltDrop = 8,                               //电压下降
            LeakCurrent = 9,                            //漏电流
            /// <summary>
            /// VoltDropAbnormalPoint applies on CC and CCCV charge steps. VoltRiseAbnormalPoint
            /// applies on CC discharge steps, and CurrentRiseAbnormalPoint on CCCV and CV charge
            /// steps. Each one builds a TelletiaWaveSectionPrt from the Up, Down, Value and Count
            /// parameters.
            /// </summary>
            VoltDropAbnormalPoint = 10,                 //电压下降异常点
            VoltRiseRate = 11,                          //电压上升率
            ChargeToVoltWithinSpecifiedTime = 12,       //规定时间内充电到设定电压
            ExceedTheVoltWithinSpecifiedTime = 13,      //规定时间内超出设定电压
            OverproofCurrent = 14,                      //电流超差
            VoltDip = 15,                               //电压突降
            CapacDownLimit = 16,                        //容量下限
            VoltIntervaleFluc = 17,                     //电压间隔波动
            VoltRiseAbnormalPoint = 18,                 //电压上升异常点
            OverproofVolt = 19,                         //电压超差
            CurrentJumped = 20,                         //电流突升
            CurrentRiseAbnormalPoint = 21,              //电流上升异常点
            VoltSuccessiveRisesNum = 22,                //电压连续上升次数
            VoltSuccessiveDropNum = 23,                 //电压连续下降次数
            /// <summary>
            /// OverChargeVolt through ChargeOrDischargeTotalCapac have branches only in
            /// LoadWholeProtectCondition. In a work step they reach the per-type loaders, and none
            /// of those has a branch for them, so a step keeps nothing from them.
            /// </summary>
            OverChargeVolt = 24,                        //过充保护电压
            OverChargeCurrent = 25,                     //过充保护电流
            OverChargeCapac = 26,                       //过充保护容量
            OverDischargeVolt = 27,                     //过放保护电压
            OverDischargeCurrent = 28,                  //过放保护电流
            OverDischargeCapac = 29,                    //过放保护容量
            ChargeOrDischargeTotalCapac = 30,           //ATL充放电总容量
            ContactResi = 31,                           //接触电阻
            BadContactVolt = 32,                        //接触不良电压
            /// <summary>
            /// TempLimit, EmerStopVolt and CCDCIntervalVoltDeviation are likewise handled only by
            /// the global loader. LoopResi reaches individual steps only through MergePrtAldeTor.
            /// </summary>
            TempLimit = 33,                             //全局步温度上下限
            BadPoleEarVolt = 34,                        //极耳不良电阻
            DischargeEmerStopVolt = 35,                 //放电急停电压
            /// <summary>
            /// SamplingInterval and StepSamplingInterval share one branch in each loader. Whichever
            /// selected condition comes later in the document therefore sets recordTime.
            /// </summary>
            SamplingInterval = 36,                      //采集间隔
            EmerStopVolt = 37,                          //急停电压
            CCDCIntervalVoltDeviation = 38,             //CCDC间隔电压偏差0.3V，5S
            StepSamplingInterval = 39,                  //步次采样间隔
            LoopResi = 40,                              //回路电阻
            // ATL保护参数结束

            IdleIntervalVoltDeviation = 41                 //静置间隔电压偏差
        }


        /// <summary>
        /// These are the numeric WorkStepType codes. LoadStepType also accepts the same names as
        /// text.
        /// </summary>
        public enum AldetorStepType
        {
            /// <summary>
            /// LoadStepType maps each code to a StepType. For example, the number 3 or the text
            /// "CCCV" both become cccv_chg.
            /// </summary>
            Rest = 0,                                   //静置
            CC = 1,                                     //恒流充电
            DC = 2,                                     //恒流放电
            CCCV = 3,                                   //恒流恒压充电
            CV = 4,                                     //恒压充电
            /// <summary>
            /// DV maps to cv_dchg and DCDV maps to cccv_dchg. Neither type takes merged global
            /// values or any per-type protect condition. These steps keep only their limits,
            /// voltage limits, capacity limit and the conditions that do not depend on step type.
            /// </summary>
            DV = 5,                                     //恒压放电
            DCDV = 6,                                   //恒流恒压放电
            /// <summary>
            /// CyclicStart and CyclicEnd both become StepType.type.cycle. After that, only the
            /// bCycleStart flag set for CyclicStart tells them apart.
            /// </summary>
            CyclicStart = 7,                            //循环开始
            CyclicEnd = 8,                              //循环结束
            /// <summary>
            /// LoadWholePrt reads an End step's protect conditions as global settings only when
            /// that End step is the last WorkStep element.
            /// </summary>
            End = 9                                     //工序结束
        }

        public enum SpecPrtParam //特殊参数名
        {
            Undefine = 0,
            RecordTime = 1,          //记录间隔时间 
            CycleIR = 2,             //循环内阻     
            CCDCDVInterval = 3,      //CCDC间隔量程 
            CCDCDVValue = 4,         //CCDC间隔量程
            LoopResi = 5             //回路电阻
        }


        /// <summary>
        /// Holds the range messages collected in listErr, joined with ";". It is only assigned when
        /// at least one upper limit was found below its lower limit.
        /// </summary>
        public string CheckAldetorStepErr { get; set; } = string.Empty;


        /// <summary>
        /// Returns null when the file is missing, has no StepFlow node, fails to parse or fails
        /// conversion. Each failure is logged and nothing is thrown to the caller.
        /// </summary>
        public Step LoadXmlAldetorStepFile(string strFilePath)
        {
            try
            {
                if (!System.IO.File.Exists(strFilePath))
                {
                    LogFile.LogErr(string.Format(Resource.Resource1.FileDoesNotExist, strFilePath));
                    return null;
                }

                LogFile.LogHit(string.Format("Load ALDETOR step：{0}", strFilePath));

                // The whole file is read as text and parsed with LoadXml. A malformed document
                // throws XmlException, and the catch below turns that into a logged null result.
                string xmlTxt = System.IO.File.ReadAllText(strFilePath);

                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities named in the file are not fetched
                // while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlTxt);

                // StepFlow is searched for starting at the document node. Everything after this
                // works only from this node downward.
                XmlNode stepFlow = FirstChlNode(xmlDoc, XML_STEPFLOW);
                if (stepFlow == null)
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_STEPFLOW));
                    return null;
                }

                // LoadXmlAldetorStep fills the Step in place. When it returns false, the partly
                // filled object is discarded and the caller receives null.
                Step step = new Step();
                if (!LoadXmlAldetorStep(step, xmlDoc, stepFlow))
                    return null;

                return step;
            }
            catch (Exception ex)
            {
                // Any exception from reading, parsing or converting ends here, so the caller only
                // ever sees a Step or null.
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }


        /// <summary>
        /// 读取导出的"客户用.xml"
        /// </summary>
        /// <param name="step"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="stepFlow"></param>
        /// <returns></returns>
        public bool LoadXmlAldetorStep(Step step, XmlDocument xmlDoc, XmlNode stepFlow)
        {
            // The work runs in a fixed order: global settings from the last WorkStep, then each
            // WorkStep as a StepItem, then cycle pairing, then renumbering. The merge needs the
            // global values before any step is added. The pairing needs the file step numbers
            // before the renumbering replaces them. Any exception is logged and returns false.
            try
            {
                #region Step基本信息
                {
                    step.FileType = Step.StepFileType.AldetorFile;
                    // The Editor element becomes the Step's creator. No other header element of
                    // StepFlow is read here.
                    step.Creator = ChlNodeInnerValue(stepFlow, XML_EDITOR);
                }
                #endregion Step基本信息结束


                #region 读取工步
                // A missing or empty WorkSteps node fails the whole load. Child nodes with other
                // names are filtered out just below.
                XmlNode workSteps = FirstChlNode(stepFlow, XML_WORKSTEPS);
                if (workSteps == null || workSteps.ChildNodes.Count == 0)
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_WORKSTEPS));
                    // Assigning null clears only this method's parameter and leaves the caller's
                    // Step untouched, so callers must rely on the false return.
                    step = null;
                    return false;
                }

                int nWkStepCnt = workSteps.ChildNodes.Count;
                List<XmlNode> lstWorkStepXmlNode = new List<XmlNode>();
                for (int i = 0; i < nWkStepCnt; i++)
                {
                    // ChildNodes can also hold comment and other non-element nodes. The exact,
                    // case-sensitive name match keeps only WorkStep elements.
                    var child = workSteps.ChildNodes[i];
                    if (child.Name.Equals(XML_WORKSTEP))
                        lstWorkStepXmlNode.Add(child);
                }

                // Reached when WorkSteps has child nodes but none of them is named WorkStep.
                if (lstWorkStepXmlNode.Count == 0)
                {
                    LogFile.LogErr("WORKSTEP节点个数为0,解析工步失败");
                    step = null;
                    return false;
                }


                //记录接下来步骤的上下限设定,如果发现上下限,限位设置错误,则提示察看日志
                //比如上限设置成3.5V,下限设置成4.0V,则肯定是设置错误了
                var mergeprt = new Dictionary<AldetorStepPrtType, string>();   //先遍历最后一行读全局保护参数 
                                                                            //需要先读最后一行的全局保护参数,来处理其它工步上下限参数的值  

                //先读出最后一行
                LoadWholePrt(lstWorkStepXmlNode.Last(), step, mergeprt);

                // Both lists fill in document order, so their StepIDs rise. The pairing search
                // below depends on that order.
                List<StepItem> lstCycleStart = new List<StepItem>();
                List<StepItem> lstCycleEnd = new List<StepItem>();

                // From here the count covers WorkStep elements only, so i + 1 is the element's
                // position among them. The numbering check compares against that position.
                nWkStepCnt = lstWorkStepXmlNode.Count;
                for (int i = 0; i < nWkStepCnt; i++)
                {
                    XmlNode workStep = lstWorkStepXmlNode[i];

                    int nWorkStepNo = ChlNodeInnerValueInt(workStep, XML_NO);
                    // Step numbers must run 1, 2, 3… in document order with no gaps. The cycle
                    // pairing and the renumbering below both rely on this.
                    if (nWorkStepNo != i + 1)
                    {
                        LogFile.LogErr(string.Format("XML_WORKSTEP第{0}个节点{1}工步号不等于{2}", i + 1, XML_WORKSTEP, i + 1));
                        step = null;
                        return false;
                    }

                    StepItem stepitem = new StepItem();
                    stepitem.StepID = nWorkStepNo;
                    bool bCycleStart = false;
                    // Each step gets a fresh dictionary, so limit pairs are checked within one
                    // step and never against another step's values.
                    var dicUpDownPrt = new Dictionary<AldetorStepPrtType, List<string>>();
                    // A step whose type cannot be read, or whose parsing throws, returns false
                    // here and is silently left out instead of failing the load. Its absence then
                    // shifts the renumbering below.
                    if (LoadWorkStep(workStep, dicUpDownPrt, ref bCycleStart, stepitem))
                    {
                        if (stepitem.StepTypee == StepType.type.cycle)
                        {
                            // A CyclicStart produces no output step. It is kept only to carry its
                            // cycle count and its first body step number, which is its own number
                            // plus one, over to the matching CyclicEnd. Its range checks are
                            // discarded.
                            if (bCycleStart)
                            {
                                // **主机工步从1开始索引
                                stepitem.Limit.startStepID = (nWorkStepNo + 1).ToString();
                                lstCycleStart.Add(stepitem);
                                continue;
                            }
                            else
                            {
                                // The original file number is kept here so the pairing search
                                // below can compare positions before the renumbering.
                                stepitem.StepID = nWorkStepNo;  //CycleEnd使用
                                lstCycleEnd.Add(stepitem);
                            }
                        }

                        // The merge only fills values the step left empty, so the step's own
                        // capacity limit wins over the global one.
                        MergePrtAldeTor(stepitem, mergeprt);
                        // Every step that LoadWorkStep accepts, other than a CyclicStart, is added
                        // here in file order and still carries its file step number.
                        step.ListStep.Add(stepitem);
                        // Range errors are recorded under the original file step number, not the
                        // renumbered one.
                        CheckStepProtectErr(nWorkStepNo, dicUpDownPrt);
                    }
                }


                //利用 CyclicStart 标识来确定循环工步的起始与终止
                //每个CyclicEnd向前查找最近的一个CyclicStart作为配对
                //CyclicStart本身不生成工步，其循环次数和起始工步号合并到配对的CyclicEnd中

                //检查cycle有效性，同时生成循环工步
                if (lstCycleStart.Count != lstCycleEnd.Count)
                {
                    LogFile.LogErr(string.Format("循环起始工步个数为{0},循环结束工步个数为{1},无法转换循环工步", lstCycleStart.Count, lstCycleEnd.Count));
                    step = null;
                    return false;
                }

                nWkStepCnt = lstCycleEnd.Count;
                // Example with two loops one after another: file 1 CyclicStart, 2 CC, 3 CyclicEnd,
                // 4 CyclicStart, 5 DC, 6 CyclicEnd. End 3 takes start 1 with start step "2", and
                // end 6 takes start 4 with start step "5". Each search picks the last start
                // numbered below the end.
                for (int i = 0; i < nWkStepCnt; i++)
                {
                    StepItem stepEnd = lstCycleEnd[i];
                    //查找配对的CycleStart
                    int nPair = lstCycleStart.FindLastIndex(p => p.StepID < stepEnd.StepID);
                    // -1 means that no CyclicStart appears before this CyclicEnd in the file. An
                    // example is a file whose CyclicEnd comes ahead of every CyclicStart.
                    if (nPair == -1)
                    {
                        LogFile.LogErr(string.Format("找不到与循环结束工步{0}配对的循环起始工步", stepEnd.StepID));
                        step = null;
                        return false;
                    }
                    // The cycle count and the start step both come from the paired CyclicStart. A
                    // CyclicEnd's own Field1 is never read.
                    lstCycleEnd[i].Limit.startStepID = lstCycleStart[nPair].Limit.startStepID;
                    lstCycleEnd[i].Limit.cycleCount = lstCycleStart[nPair].Limit.cycleCount;
                }

                //去掉CyclicStart后重新编排工步号,并修正循环起始工步号
                nWkStepCnt = step.ListStep.Count;
                // Continuing the two-loop example, ListStep holds CC(2), CyclicEnd(3), DC(5),
                // CyclicEnd(6). The first end has i = 1, so t = 1 and its start "2" becomes 1. The
                // second end has i = 3, so t = 6 - 3 - 1 = 2 and its start "5" becomes 3, the new
                // number of the DC step.
                for (int i = 0; i < nWkStepCnt; i++)
                {
                    StepItem pItem = step.ListStep[i];
                    // t is how many file steps were dropped before this item. Example: file 1 CC,
                    // 2 CyclicStart (start 3), 3 CC, 4 DC, 5 CyclicEnd. The CyclicEnd sits at
                    // index 3, so t = 5 - 3 - 1 = 1, and its start becomes 3 - 1 = 2, which is the
                    // new number of the first CC inside the loop.
                    int t = pItem.StepID - i - 1;
                    if (pItem.StepTypee == StepType.type.cycle)
                    {
                        int nTemp = 0;
                        // The start is stored as text. A value that does not parse counts as 0
                        // before the shift.
                        int.TryParse(pItem.Limit.startStepID, out nTemp);
                        nTemp -= t;
                        pItem.Limit.startStepID = nTemp.ToString();
                    }
                    // After this, the numbers run 1 through Count without gaps and match list
                    // positions plus one.
                    pItem.StepID = i + 1;
                }
                #endregion 读取工步结束

                // Errors found in the global step and in each work step are reported together.
                // Reading them does not make the load fail.
                if (listErr.Count > 0)
                {
                    //检查参数上下限设置问题
                    string strErrProt = string.Join(";", listErr);
                    CheckAldetorStepErr = strErrProt;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 合并参数
        /// </summary>
        /// <param name="stepItem"></param>
        /// <param name="dicPrtMerge"></param>
        private void MergePrtAldeTor(StepItem stepItem, Dictionary<AldetorStepPrtType, string> dicPrtMerge)
        {
            // Runs once per kept step, after LoadWorkStep and before the step joins ListStep, so
            // the step's own capacity limit is already known when the global value is weighed. An
            // exception is logged and the step keeps whatever it had.
            try
            {
                // Without a global End step the dictionary is empty and every step keeps only its
                // own settings.
                if (dicPrtMerge == null || dicPrtMerge.Count == 0)
                    return;
                // Only CC charge, CCCV charge, CV charge and CC discharge take merged values.
                // Rest, CV/CCCV discharge and cycle steps are left alone.
                if (stepItem.StepTypee == StepType.type.cc_chg || stepItem.StepTypee == StepType.type.cccv_chg ||
                    stepItem.StepTypee == StepType.type.cv_chg || stepItem.StepTypee == StepType.type.cc_dchg)
                {
                    // Discharge steps take the over-discharge capacity and the charge types take
                    // the over-charge capacity. Each is used only when the step has no capacity
                    // limit of its own.
                    if (stepItem.StepTypee == StepType.type.cc_dchg)
                    {
                        //然后以工步容量保护为准,final容量
                        if (string.IsNullOrWhiteSpace(stepItem.Prt.prtCapH) && dicPrtMerge.ContainsKey(AldetorStepPrtType.OverDischargeCapac) &&
                            !string.IsNullOrWhiteSpace(dicPrtMerge[AldetorStepPrtType.OverDischargeCapac]))
                            stepItem.Prt.prtCapH = dicPrtMerge[AldetorStepPrtType.OverDischargeCapac];
                    }
                    else
                    {
                        //然后以工步容量保护为准,final容量
                        if (string.IsNullOrWhiteSpace(stepItem.Prt.prtCapH) && dicPrtMerge.ContainsKey(AldetorStepPrtType.OverChargeCapac)
                            && !string.IsNullOrWhiteSpace(dicPrtMerge[AldetorStepPrtType.OverChargeCapac]))
                            stepItem.Prt.prtCapH = dicPrtMerge[AldetorStepPrtType.OverChargeCapac];
                    }

                    // When a loop resistance is set globally, it overrides CycleIR on every
                    // qualifying step, whether or not the step had one.
                    if (dicPrtMerge.ContainsKey(AldetorStepPrtType.LoopResi) && !string.IsNullOrWhiteSpace(dicPrtMerge[AldetorStepPrtType.LoopResi]))
                    {
                        //循环内阻     
                        stepItem.Prt.CycleIR = dicPrtMerge[AldetorStepPrtType.LoopResi];
                        // This fixed delay is always set together with CycleIR.
                        stepItem.Prt.CycleIRDelay = "10000";
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("MergePrtAldeTor()" + ex.ToString());
            }
        }
        /// <summary>
        /// 读取工步配置
        /// </summary>
        /// <param name="workStep"></param>
        /// <param name="dicUpDownPrt"></param>
        /// <param name="bCycleStart"></param>
        /// <param name="stepItem"></param>
        /// <returns></returns>
        public bool LoadWorkStep(XmlNode workStep, Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt, ref bool bCycleStart, StepItem stepItem)
        {
            // Fills stepItem in place and returns true when the caller should keep the step.
            // GetStepType writes bCycleStart, and the caller reads it right after this returns.
            // The type is read first because it decides which limit fields are read. Selected
            // ProtectConditions come last and can write into sections that depend on the type.
            try
            {
                #region 工步类型
                {
                    // An undefined type makes the caller drop this step. The type decides which
                    // fields are read below.
                    stepItem.StepTypee = GetStepType(workStep, ref bCycleStart);
                    if (stepItem.StepTypee == StepType.type.undefine)
                        return false;
                }
                #endregion 工步类型结束

                string strTemp;

                #region Limit
                {
                    //数值
                    if (StepType.IsChargeOrDisCharge(stepItem.StepTypee))
                    {
                        //充电和放电电压电流在Field1Field2
                        stepItem.Limit.limitVolt = SystemUnit.ToBaseValueStr(IsValid(ChlNodeInnerValue(workStep, XML_FIELD1)), Unit.UnitIndex.V);
                        stepItem.Limit.limitCurr = SystemUnit.ToBaseValueStr(IsValid(ChlNodeInnerValue(workStep, XML_FIELD2)), Unit.UnitIndex.A);
                    }
                    else if (stepItem.StepTypee == StepType.type.cycle)
                    {
                        //循环工步，只有CycleStart能读到循环次数
                        if (bCycleStart)
                        {
                            // The count is stored as raw text, untrimmed and unconverted. Only the
                            // unset markers are rejected.
                            string strCycleCnt = ChlNodeInnerValue(workStep, XML_FIELD1);
                            // A count of "0", "/" or blank is treated as unset and rejected. This
                            // fails only this step, which then leaves a start/end count mismatch.
                            if (string.IsNullOrWhiteSpace(IsValid(strCycleCnt)))
                            {
                                LogFile.LogErr(string.Format("工步类型循环开始循环次数{0}无效!", strCycleCnt));
                                return false;
                            }
                            stepItem.Limit.cycleCount = strCycleCnt;
                        }
                    }
                    else if (stepItem.StepTypee == StepType.type.end)
                        return true;

                    //时间
                    strTemp = ChlNodeInnerValue(workStep, XML_DURATION);
                    // The duration is read as hh:mm:ss text and stored as a number string.
                    if (!string.IsNullOrWhiteSpace(strTemp))
                        stepItem.Limit.limitTime = SystemUnit.GetTimeFromDispaly(strTemp, Unit.UnitIndex.hhmmss).ToString();

                    //截止电压
                    strTemp = IsValid(ChlNodeInnerValue(workStep, XML_CUTOFFVOLT));
                    // The cutoff voltage and current are set only when non-empty after IsValid, so
                    // a "0" cutoff leaves the StepItem's existing value in place.
                    if (!string.IsNullOrWhiteSpace(strTemp))
                        stepItem.Limit.cutoffVolt = SystemUnit.ToBaseValueStr(strTemp, Unit.UnitIndex.V);

                    //截止电流
                    strTemp = IsValid(ChlNodeInnerValue(workStep, XML_CUTOFFCUR));
                    if (!string.IsNullOrWhiteSpace(strTemp))
                        stepItem.Limit.cutoffCurr = SystemUnit.ToBaseValueStr(strTemp, Unit.UnitIndex.A);
                }
                #endregion

                #region OCV保护
                {
                    //电压相关
                    stepItem.Prt.prtVoltH = SystemUnit.ToBaseValueStr(ChlNodeInnerValue(workStep, XML_VOLTUPLIMIT), Unit.UnitIndex.V);
                    stepItem.Prt.prtVoltL = SystemUnit.ToBaseValueStr(ChlNodeInnerValue(workStep, XML_VOLTDOWNLIMIT), Unit.UnitIndex.V);
                    // Recorded for the upper-below-lower check run once this step is done.
                    AddUpDownPrt(dicUpDownPrt, AldetorStepPrtType.VoltLimit, stepItem.Prt.prtVoltH, stepItem.Prt.prtVoltL);


                    //容量保护
                    strTemp = IsValid(ChlNodeInnerValue(workStep, XML_CAPACITYUPLIMIT));
                    // Capacity is converted from ampere-hours. MergePrtAldeTor later fills prtCapH
                    // from the global values only if this step left it blank.
                    if (!string.IsNullOrWhiteSpace(strTemp))
                        stepItem.Prt.prtCapH = SystemUnit.ToBaseValueStr(strTemp, Unit.UnitIndex.Ah);
                }
                #endregion

                #region 工步保护参数
                {
                    // Conditions are walked in document order. A later selected condition of the
                    // same type overwrites the values an earlier one set.
                    var nodePrtCnds = FirstChlNode(workStep, XML_PROTECTCONDITIONS);
                    // A step without a ProtectConditions node throws here, is caught, and the step
                    // is dropped.
                    int nItemCnt = nodePrtCnds.ChildNodes.Count;
                    for (int i = 0; i < nItemCnt; i++)
                    {
                        XmlNode pItem = nodePrtCnds.ChildNodes[i];
                        // Only conditions whose IsSelected is exactly "true", case-sensitive after
                        // trimming, are applied. "True" is ignored.
                        if (IsValid(ChlNodeInnerValue(pItem, XML_ISSELECTED)).Trim().Equals("true"))
                        {
                            LoadProtectCondition(pItem, stepItem, dicUpDownPrt);
                        }
                    }

                }
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sets bCycleStart only for CyclicStart. It is reset to false first so a value left from
        /// an earlier step cannot carry over.
        /// </summary>
        public StepType.type GetStepType(XmlNode workStep, ref bool bCycleStart)
        {
            StepType.type stepType = StepType.type.undefine;
            try
            {
                string strWkStepType = ChlNodeInnerValue(workStep, XML_WORKSTEPTYPE);
                // int.TryParse accepts surrounding whitespace, so " 3 " becomes CCCV charge. The
                // text path needs an exact, case-sensitive name.
                int nWkStepType = 0;
                bCycleStart = false;
                //存在返回字符串类型的枚举值的情况，兼容之
                if (!int.TryParse(strWkStepType, out nWkStepType))
                {
                    stepType = LoadStepType(strWkStepType, ref bCycleStart);
                }
                else
                {
                    stepType = LoadStepType(nWkStepType, ref bCycleStart);
                }
                // Both paths return undefine for anything they do not know, so one log entry
                // covers numeric and text input alike.
                if (stepType == StepType.type.undefine)
                    LogFile.LogErr(string.Format("工步类型转换失败{0}!", strWkStepType));
                return stepType;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return stepType;
            }
        }

        public void LoadProtectCondition(XmlNode nodePrtCnd, StepItem stepItem, Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt)
        {
            // Maps the condition's NameCode to an AldetorStepPrtType. It applies the types that do
            // not depend on the step type directly and passes the rest to the loader for the
            // step's type. Values come through GetPrtValue, so they are already in base units. An
            // exception is logged and only this condition is skipped.
            try
            {
                double dVal = 0;
                AldetorStepPrtType t = AldetorStepPrtType.Undefine;
                string name = ChlNodeInnerValue(nodePrtCnd, XML_NAME);
                string nameCode = ChlNodeInnerValue(nodePrtCnd, XML_NAMECODE);
                try
                {
                    // Enum.Parse accepts a member name or a numeric string. A number with no
                    // member does not throw, reaches none of the branches below, and is ignored
                    // without a log entry.
                    t = (AldetorStepPrtType)Enum.Parse(typeof(AldetorStepPrtType), nameCode);
                }
                catch (Exception)
                {
                    t = AldetorStepPrtType.Undefine;
                }

                // The log names both the display Name and the NameCode, run together, so the
                // rejected entry can be found in the file.
                if (t == AldetorStepPrtType.Undefine)
                {
                    LogFile.LogErr(string.Format("工步{0}, 无法识别保护参数名称({1}{2})", stepItem.StepID, name, nameCode));
                    return;
                }
                if (t == AldetorStepPrtType.VoltLimit)
                {
                    //电压上下限取自工步的VoltUpLimit/VoltDownLimit
                }
                else if (t == AldetorStepPrtType.PressureRange)
                {
                    // Text that does not parse becomes 0, so the stored pressure limit is "0"
                    // rather than empty.
                    double.TryParse(GetPrtValueUp(nodePrtCnd), out dVal);
                    // The per-step pressure window goes into the Signed fields. The global loader
                    // writes prtPressureH and prtPressureL instead.
                    stepItem.Telletia.Whole.prtPressureHSigned = dVal.ToString();


                    double.TryParse(GetPrtValueDown(nodePrtCnd), out dVal);
                    stepItem.Telletia.Whole.prtPressureLSigned = dVal.ToString();
                    AddUpDownPrt(dicUpDownPrt, t, stepItem.Telletia.Whole.prtPressureHSigned, stepItem.Telletia.Whole.prtPressureLSigned);
                }
                else if (t == AldetorStepPrtType.PressureLeakRate)
                {
                    double.TryParse(GetPrtValue(nodePrtCnd), out dVal);
                    // The percentage-style value is stored times 10000, for example 0.05 becomes
                    // "500". Text that does not parse stores "0".
                    stepItem.Telletia.Whole.pressureLeakageRate = (dVal * 10000).ToString();
                }
                else if (t == AldetorStepPrtType.PressureJumped)
                {
                    // Only these five step types hold a pressure or temperature jump value. On
                    // other types the condition is dropped.
                    if (stepItem.StepTypee == StepType.type.rest)
                    {
                        stepItem.Telletia.Rest.P2Press = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cc_chg)
                    {
                        stepItem.Telletia.CCChg.P2Press = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cccv_chg)
                    {
                        stepItem.Telletia.CCCVChg.P2Press = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cv_chg)
                    {
                        stepItem.Telletia.CVChg.P2Press = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cc_dchg)
                    {
                        stepItem.Telletia.CCDChg.P2Press = GetPrtValue(nodePrtCnd);
                    }
                }
                else if (t == AldetorStepPrtType.TempJumped)
                {
                    if (stepItem.StepTypee == StepType.type.rest)
                    {
                        stepItem.Telletia.Rest.T4Temp = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cc_chg)
                    {
                        stepItem.Telletia.CCChg.T4Temp = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cccv_chg)
                    {
                        stepItem.Telletia.CCCVChg.T4Temp = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cv_chg)
                    {
                        stepItem.Telletia.CVChg.T4Temp = GetPrtValue(nodePrtCnd);
                    }
                    else if (stepItem.StepTypee == StepType.type.cc_dchg)
                    {
                        stepItem.Telletia.CCDChg.T4Temp = GetPrtValue(nodePrtCnd);
                    }
                }
                else if (t == AldetorStepPrtType.StepTempLimit)
                {
                    // The temperature pair is stored as converted text without parsing.
                    // CheckStepProtectErr compares the two values numerically once the step is
                    // done.
                    stepItem.Prt.auxPrtTempH = GetPrtValueUp(nodePrtCnd);
                    stepItem.Prt.auxPrtTempL = GetPrtValueDown(nodePrtCnd);
                    AddUpDownPrt(dicUpDownPrt, t, stepItem.Prt.auxPrtTempH, stepItem.Prt.auxPrtTempL);
                }
                else if (t == AldetorStepPrtType.SamplingInterval || t == AldetorStepPrtType.StepSamplingInterval)
                {
                    stepItem.Prt.recordTime = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.LeakCurrent)
                {
                    // The LeakCurrent Value becomes the step's upper current protection, prtCurrH.
                    stepItem.Prt.prtCurrH = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.CapacDownLimit)
                {
                    // Only the Down parameter is read for this condition.
                    stepItem.Prt.prtCapL = GetPrtValueDown(nodePrtCnd);
                }
                else
                {
                    // 根据工步类型加载相应的保存参数
                    if (stepItem.StepTypee == StepType.type.rest)
                    {
                        // Only rest, CC charge, CCCV charge, CC discharge and CV charge have a
                        // loader. On any other type the condition is dropped here with no log
                        // entry.
                        LoadRestProtectCondition(nodePrtCnd, stepItem, t);
                    }
                    else if (stepItem.StepTypee == StepType.type.cc_chg)
                    {
                        LoadCCChgProtectCondition(nodePrtCnd, stepItem, t);
                    }
                    else if (stepItem.StepTypee == StepType.type.cccv_chg)
                    {
                        LoadCCCVChgProtectCondition(nodePrtCnd, stepItem, t);
                    }
                    else if (stepItem.StepTypee == StepType.type.cc_dchg)
                    {
                        LoadCCDChgProtectCondition(nodePrtCnd, stepItem, t);
                    }
                    else if (stepItem.StepTypee == StepType.type.cv_chg)
                    {
                        LoadCVChgProtectCondition(nodePrtCnd, stepItem, t);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #region 加载保存参数
        /// <summary>
        /// Rest steps take voltage fluctuation and voltage drop. Any other type passed in is
        /// ignored.
        /// </summary>
        public void LoadRestProtectCondition(XmlNode nodePrtCnd, StepItem stepItem, AldetorStepPrtType t)
        {
            try
            {
                if (t == AldetorStepPrtType.VoltFluc)
                {
                    // The VoltFluc Value sets the step-level voltJumpValue, not a field in the
                    // rest section.
                    stepItem.Prt.voltJumpValue = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.VoltDrop)
                {
                    // The rest-step rise threshold mirrors the drop threshold, so one value guards
                    // both directions.
                    stepItem.Telletia.Rest.RestVoltDrop = GetPrtValueDown(nodePrtCnd);
                    stepItem.Telletia.Rest.RestVoltRise = stepItem.Telletia.Rest.RestVoltDrop;
                    // The time comes from the StartTime parameter of the same condition, while the
                    // drop comes from Down.
                    stepItem.Telletia.Rest.RestVoltRiseDropTime = GetPrtValue(nodePrtCnd, XML_START_TIME);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Applies CC charge conditions to stepItem.Telletia.CCChg. Any type without a branch here
        /// is ignored without a log entry.
        /// </summary>
        public void LoadCCChgProtectCondition(XmlNode nodePrtCnd, StepItem stepItem, AldetorStepPrtType t)
        {
            try
            {
                // Upper, Low and Value default to 0 when missing or not numeric. The count is also
                // kept in the first slot of the error-count array.
                if (t == AldetorStepPrtType.VoltDropAbnormalPoint)
                {
                    var telletiaPrt = new TelletiaWaveSectionPrt();
                    double dVal = 0;
                    double.TryParse(GetPrtValueUp(nodePrtCnd), out dVal);
                    telletiaPrt.Upper = dVal;

                    double.TryParse(GetPrtValueDown(nodePrtCnd), out dVal);
                    telletiaPrt.Low = dVal;

                    float fVal = 0;
                    float.TryParse(GetPrtValue(nodePrtCnd), out fVal);
                    telletiaPrt.Value = fVal;
                    int nCount = 0;
                    int.TryParse(GetPrtValue(nodePrtCnd, XML_COUNT), out nCount);
                    telletiaPrt.ErrCount = nCount;
                    // Assigning a new object replaces any VoltDropAbnormalPoint settings an
                    // earlier condition gave this step.
                    stepItem.Telletia.CCChg.voltWaveBias1 = telletiaPrt;
                    if (stepItem.Telletia.CCChg.VoltDropErrCount == null)
                    {
                        // The ErrorCount is created only when it is missing, so the other slots of
                        // an existing array keep their values.
                        stepItem.Telletia.CCChg.VoltDropErrCount = new ErrorCount();
                    }
                    // The cast keeps only the low 8 bits. For example, a count of 300 becomes 44.
                    stepItem.Telletia.CCChg.VoltDropErrCount.Count[0] = (byte)nCount;
                }
                else if (t == AldetorStepPrtType.VoltRiseRate)
                {
                    var sectionPrt = new SectionPrt();
                    sectionPrt.Init(SectionPrt.GetChgVoltRiseSpeedType());
                    // The capacity window runs from the Down parameter (start) to the Up parameter
                    // (end).
                    sectionPrt.DicSectionPrt[Common.SectionPrt.Type.StartCap] = GetPrtValueDown(nodePrtCnd);
                    sectionPrt.DicSectionPrt[Common.SectionPrt.Type.EndCap] = GetPrtValueUp(nodePrtCnd);
                    sectionPrt.DicSectionPrt[Common.SectionPrt.Type.VoltRiseValue] = GetPrtValue(nodePrtCnd);
                    // On CC charge the section is kept only when start, end and rise value are all
                    // present. Otherwise any earlier list stays.
                    if (!string.IsNullOrWhiteSpace(sectionPrt.DicSectionPrt[Common.SectionPrt.Type.StartCap]) &&
                        !string.IsNullOrWhiteSpace(sectionPrt.DicSectionPrt[Common.SectionPrt.Type.EndCap]) &&
                        !string.IsNullOrWhiteSpace(sectionPrt.DicSectionPrt[Common.SectionPrt.Type.VoltRiseValue]))
                    {
                        stepItem.Telletia.CCChg.ListVoltRiseSpeed = new List<SectionPrt>() { sectionPrt };
                    }


                }
                else if (t == AldetorStepPrtType.ChargeToVoltWithinSpecifiedTime)
                {
                    // The time comes from the Time parameter and the voltage from Value. For
                    // ExceedTheVoltWithinSpecifiedTime, Value sets the upper voltage instead.
                    stepItem.Telletia.CCChg.SetVoltTime = GetPrtValue(nodePrtCnd, XML_TIME);
                    stepItem.Telletia.CCChg.SetVoltVoltL = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.ExceedTheVoltWithinSpecifiedTime)
                {
                    stepItem.Telletia.CCChg.MoreThanSetVoltTime = GetPrtValue(nodePrtCnd, XML_TIME);
                    stepItem.Telletia.CCChg.MoreThanSetVoltH = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.OverproofCurrent)
                {
                    // The OverproofCurrent Value becomes the absolute current tolerance for this
                    // step.
                    stepItem.Telletia.CCChg.prtCurrAbs = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.VoltDip)
                {
                    // Uses the same capacity window as VoltRiseRate, from Down to Up, with Value
                    // as the size of the dip.
                    stepItem.Telletia.CCChg.StartCap = GetPrtValueDown(nodePrtCnd);
                    stepItem.Telletia.CCChg.EndCap = GetPrtValueUp(nodePrtCnd);
                    stepItem.Telletia.CCChg.VoltDip = GetPrtValue(nodePrtCnd);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Handles the CC charge conditions the same way on CCCVChg. It also takes OverproofVolt,
        /// CurrentJumped and CurrentRiseAbnormalPoint, which CC charge does not.
        /// </summary>
        public void LoadCCCVChgProtectCondition(XmlNode nodePrtCnd, StepItem stepItem, AldetorStepPrtType t)
        {
            try
            {
                if (t == AldetorStepPrtType.VoltDropAbnormalPoint)
                {
                    var telletiaPrt = new TelletiaWaveSectionPrt();
                    double dVal = 0;
                    double.TryParse(GetPrtValueUp(nodePrtCnd), out dVal);
                    telletiaPrt.Upper = dVal;

                    double.TryParse(GetPrtValueDown(nodePrtCnd), out dVal);
                    telletiaPrt.Low = dVal;

                    float fVal = 0;
                    float.TryParse(GetPrtValue(nodePrtCnd), out fVal);
                    telletiaPrt.Value = fVal;
                    int nCount = 0;
                    int.TryParse(GetPrtValue(nodePrtCnd, XML_COUNT), out nCount);
                    telletiaPrt.ErrCount = nCount;
                    stepItem.Telletia.CCCVChg.voltWaveBias1 = telletiaPrt;
                    if (stepItem.Telletia.CCCVChg.VoltDropErrCount == null)
                    {
                        stepItem.Telletia.CCCVChg.VoltDropErrCount = new ErrorCount();
                    }
                    // Same byte cast as on CC charge, so a count of 256 becomes 0.
                    stepItem.Telletia.CCCVChg.VoltDropErrCount.Count[0] = (byte)nCount;
                }
                else if (t == AldetorStepPrtType.VoltRiseRate)
                {
                    var sectionPrt = new SectionPrt();
                    sectionPrt.Init(SectionPrt.GetChgVoltRiseSpeedType());
                    sectionPrt.DicSectionPrt[Common.SectionPrt.Type.StartCap] = GetPrtValueDown(nodePrtCnd);
                    sectionPrt.DicSectionPrt[Common.SectionPrt.Type.EndCap] = GetPrtValueUp(nodePrtCnd);
                    sectionPrt.DicSectionPrt[Common.SectionPrt.Type.VoltRiseValue] = GetPrtValue(nodePrtCnd);
                    // Unlike CC charge, the CCCV section is stored even when some of its values
                    // are empty.
                    stepItem.Telletia.CCCVChg.ListVoltRiseSpeed = new List<SectionPrt>() { sectionPrt };

                }
                else if (t == AldetorStepPrtType.ChargeToVoltWithinSpecifiedTime)
                {
                    stepItem.Telletia.CCCVChg.SetVoltTime = GetPrtValue(nodePrtCnd, XML_TIME);
                    stepItem.Telletia.CCCVChg.SetVoltVoltL = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.ExceedTheVoltWithinSpecifiedTime)
                {
                    stepItem.Telletia.CCCVChg.MoreThanSetVoltTime = GetPrtValue(nodePrtCnd, XML_TIME);
                    stepItem.Telletia.CCCVChg.MoreThanSetVoltH = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.OverproofCurrent)
                {
                    stepItem.Telletia.CCCVChg.prtCurrAbs = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.VoltDip)
                {
                    stepItem.Telletia.CCCVChg.StartCap = GetPrtValueDown(nodePrtCnd);
                    stepItem.Telletia.CCCVChg.EndCap = GetPrtValueUp(nodePrtCnd);
                    stepItem.Telletia.CCCVChg.VoltDip = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.OverproofVolt)
                {
                    // The OverproofVolt Value becomes the absolute voltage tolerance for this
                    // step.
                    stepItem.Telletia.CCCVChg.prtVoltAbs = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.CurrentJumped)
                {
                    // The current jump uses the capacity window from Down to Up, with Value as the
                    // size of the jump.
                    stepItem.Telletia.CCCVChg.CurrJumpStartCap = GetPrtValueDown(nodePrtCnd);
                    stepItem.Telletia.CCCVChg.CurrJumpEndCap = GetPrtValueUp(nodePrtCnd);
                    stepItem.Telletia.CCCVChg.CurrJump = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.CurrentRiseAbnormalPoint)
                {
                    var telletiaPrt = new TelletiaWaveSectionPrt();
                    double dVal = 0;
                    double.TryParse(GetPrtValueUp(nodePrtCnd), out dVal);
                    telletiaPrt.Upper = dVal;

                    double.TryParse(GetPrtValueDown(nodePrtCnd), out dVal);
                    telletiaPrt.Low = dVal;

                    float fVal = 0;
                    float.TryParse(GetPrtValue(nodePrtCnd), out fVal);
                    telletiaPrt.Value = fVal;
                    int nCount = 0;
                    int.TryParse(GetPrtValue(nodePrtCnd, XML_COUNT), out nCount);
                    telletiaPrt.ErrCount = nCount;
                    // Stored apart from the voltage-drop record, in currWaveBias1 with its own
                    // CurrRiseErrCount.
                    stepItem.Telletia.CCCVChg.currWaveBias1 = telletiaPrt;
                    if (stepItem.Telletia.CCCVChg.CurrRiseErrCount == null)
                    {
                        stepItem.Telletia.CCCVChg.CurrRiseErrCount = new ErrorCount();
                    }
                    stepItem.Telletia.CCCVChg.CurrRiseErrCount.Count[0] = (byte)nCount;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// CC discharge takes only these three condition types. The rise check fills
        /// VoltRiseErrCount instead of a drop counter.
        /// </summary>
        public void LoadCCDChgProtectCondition(XmlNode nodePrtCnd, StepItem stepItem, AldetorStepPrtType t)
        {
            try
            {
                // Discharge steps watch for voltage rising, the mirror of the charge steps'
                // voltage-drop check.
                if (t == AldetorStepPrtType.VoltRiseAbnormalPoint)
                {
                    var telletiaPrt = new TelletiaWaveSectionPrt();
                    double dVal = 0;
                    double.TryParse(GetPrtValueUp(nodePrtCnd), out dVal);
                    telletiaPrt.Upper = dVal;

                    double.TryParse(GetPrtValueDown(nodePrtCnd), out dVal);
                    telletiaPrt.Low = dVal;

                    float fVal = 0;
                    float.TryParse(GetPrtValue(nodePrtCnd), out fVal);
                    telletiaPrt.Value = fVal;
                    int nCount = 0;
                    int.TryParse(GetPrtValue(nodePrtCnd, XML_COUNT), out nCount);
                    telletiaPrt.ErrCount = nCount;
                    stepItem.Telletia.CCDChg.voltWaveBias1 = telletiaPrt;
                    if (stepItem.Telletia.CCDChg.VoltRiseErrCount == null)
                    {
                        stepItem.Telletia.CCDChg.VoltRiseErrCount = new ErrorCount();
                    }
                    stepItem.Telletia.CCDChg.VoltRiseErrCount.Count[0] = (byte)nCount;
                }
                else if (t == AldetorStepPrtType.OverproofCurrent)
                {
                    // The OverproofCurrent Value becomes the absolute current tolerance for this
                    // discharge step.
                    stepItem.Telletia.CCDChg.prtCurrAbs = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.VoltDip)
                {
                    // The dip window runs from Down to Up as on the charge steps.
                    stepItem.Telletia.CCDChg.StartCap = GetPrtValueDown(nodePrtCnd);
                    stepItem.Telletia.CCDChg.EndCap = GetPrtValueUp(nodePrtCnd);
                    stepItem.Telletia.CCDChg.VoltDip = GetPrtValue(nodePrtCnd);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// CV charge takes only the current and voltage-tolerance checks it shares with CCCV
        /// charge. It takes none of the voltage-drop, rise-rate or timing checks.
        /// </summary>
        public void LoadCVChgProtectCondition(XmlNode nodePrtCnd, StepItem stepItem, AldetorStepPrtType t)
        {
            try
            {
                if (t == AldetorStepPrtType.OverproofVolt)
                {
                    stepItem.Telletia.CVChg.prtVoltAbs = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.CurrentJumped)
                {
                    stepItem.Telletia.CVChg.CurrJumpStartCap = GetPrtValueDown(nodePrtCnd);
                    stepItem.Telletia.CVChg.CurrJumpEndCap = GetPrtValueUp(nodePrtCnd);
                    stepItem.Telletia.CVChg.CurrJump = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.CurrentRiseAbnormalPoint)
                {
                    var telletiaPrt = new TelletiaWaveSectionPrt();
                    double dVal = 0;
                    double.TryParse(GetPrtValueUp(nodePrtCnd), out dVal);
                    telletiaPrt.Upper = dVal;

                    double.TryParse(GetPrtValueDown(nodePrtCnd), out dVal);
                    telletiaPrt.Low = dVal;

                    float fVal = 0;
                    float.TryParse(GetPrtValue(nodePrtCnd), out fVal);
                    telletiaPrt.Value = fVal;
                    int nCount = 0;
                    int.TryParse(GetPrtValue(nodePrtCnd, XML_COUNT), out nCount);
                    telletiaPrt.ErrCount = nCount;
                    stepItem.Telletia.CVChg.currWaveBias1 = telletiaPrt;
                    if (stepItem.Telletia.CVChg.CurrRiseErrCount == null)
                    {
                        stepItem.Telletia.CVChg.CurrRiseErrCount = new ErrorCount();
                    }
                    // The count is cast to a byte like the other error-count slots.
                    stepItem.Telletia.CVChg.CurrRiseErrCount.Count[0] = (byte)nCount;
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        #endregion 加载保存参数

        /// <summary>
        /// "0", "/" and blank all mean "not set" and come back as an empty string. Any other text
        /// comes back unchanged and untrimmed.
        /// </summary>
        public string IsValid(string str)
        {
            // Trim affects only the comparisons. For example, " / " returns empty, while "0.0" and
            // "00" are returned unchanged, because only the exact text "0" counts as unset.
            if (str.Trim().Equals("0") || str.Trim().Equals("/") || string.IsNullOrWhiteSpace(str))
            {
                return string.Empty;
            }
            return str;
        }



        /// <summary>
        /// Unknown codes return undefine, and the caller then drops the step.
        /// </summary>
        public StepType.type LoadStepType(int nType, ref bool bCycleStart)
        {
            // Codes outside the AldetorStepType values fall through the switch and stay undefine.
            StepType.type stepType = StepType.type.undefine;
            try
            {
                switch (nType)
                {
                    case (int)AldetorStepType.Rest:
                        stepType = StepType.type.rest;
                        break;
                    case (int)AldetorStepType.CC:
                        stepType = StepType.type.cc_chg;
                        break;
                    case (int)AldetorStepType.DC:
                        stepType = StepType.type.cc_dchg;
                        break;
                    case (int)AldetorStepType.CCCV:
                        stepType = StepType.type.cccv_chg;
                        break;
                    case (int)AldetorStepType.CV:
                        stepType = StepType.type.cv_chg;
                        break;
                    case (int)AldetorStepType.DV:
                        stepType = StepType.type.cv_dchg;
                        break;
                    case (int)AldetorStepType.DCDV:
                        stepType = StepType.type.cccv_dchg;
                        break;
                    case (int)AldetorStepType.CyclicStart:
                        stepType = StepType.type.cycle;
                        // The flag is only ever set to true here. GetStepType resets it before
                        // each call.
                        bCycleStart = true;
                        break;
                    case (int)AldetorStepType.CyclicEnd:
                        stepType = StepType.type.cycle;
                        break;
                    case (int)AldetorStepType.End:
                        stepType = StepType.type.end;
                        break;
                }
                return stepType;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return stepType;
            }
        }

        public StepType.type LoadStepType(string str, ref bool bCycleStart)
        {
            StepType.type stepType = StepType.type.undefine;
            try
            {
                // Every comparison is exact and case-sensitive, so "cc" or "CC " stays undefine.
                if (str == "Rest")
                {
                    stepType = StepType.type.rest;
                }
                else if (str == "CC")
                {
                    stepType = StepType.type.cc_chg;
                }
                else if (str == "DC")
                {
                    stepType = StepType.type.cc_dchg;
                }
                else if (str == "CCCV")
                {
                    stepType = StepType.type.cccv_chg;
                }
                else if (str == "CV")
                {
                    stepType = StepType.type.cv_chg;
                }
                else if (str == "DV")
                {
                    stepType = StepType.type.cv_dchg;
                }
                else if (str == "DCDV")
                {
                    stepType = StepType.type.cccv_dchg;
                }
                else if (str == "CyclicStart")
                {
                    stepType = StepType.type.cycle;
                    bCycleStart = true;
                }
                else if (str == "CyclicEnd")
                {
                    stepType = StepType.type.cycle;
                }
                else if (str == "End")
                {
                    stepType = StepType.type.end;
                }
                return stepType;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return stepType;
            }
        }

        public string GetPrtValueUp(XmlNode nodePrtCnd)
        {
            // Reads the parameter whose NameCode is Up, used as an upper limit or as the end of a
            // capacity window.
            return GetPrtValue(nodePrtCnd, XML_UP);
        }

        public string GetPrtValueDown(XmlNode nodePrtCnd)
        {
            // Reads the parameter whose NameCode is Down, used as a lower limit or as the start of
            // a capacity window.
            return GetPrtValue(nodePrtCnd, XML_DOWN);
        }

        public string GetPrtValue(XmlNode nodePrtCnd)
        {
            // Reads the condition's main value parameter.
            return GetPrtValue(nodePrtCnd, XML_VALUE);
        }

        /// <summary>
        /// Finds the parameter whose NameCode matches and converts its value to base units. The
        /// unit is tried as written, then in lower case. If neither is known, the raw value is
        /// returned unconverted. When no parameter matches, the result is empty.
        /// </summary>
        public string GetPrtValue(XmlNode nodePrtCnd, string strNameCode)
        {
            string strVal = string.Empty;
            try
            {
                // A condition without a ProtectConditionParams node throws here, and the catch
                // returns the empty string.
                var prts = FirstChlNode(nodePrtCnd, XML_PROTECTCONDITIONPARAMS);
                int nCount = prts.ChildNodes.Count;
                for (int i = 0; i < nCount; i++)
                {
                    XmlNode nodePrt = prts.ChildNodes[i];
                    // Only the first matching parameter is used. Later parameters with the same
                    // NameCode are never reached.
                    if (ChlNodeInnerValue(nodePrt, XML_NAMECODE).Equals(strNameCode))
                    {
                        string strValue = ChlNodeInnerValue(nodePrt, XML_VALUE);
                        string strUnit = ChlNodeInnerValue(nodePrt, XML_UNIT);
                        Unit.UnitIndex unit = Unit.GetIndex(strUnit);
                        if (unit == Unit.UnitIndex.Undefine)
                        {
                            unit = Unit.GetIndex(strUnit.ToLower());
                            if (unit == Unit.UnitIndex.Undefine)
                            {
                                // The value is returned untrimmed and unconverted, so the number
                                // stays in whatever unit the file used.
                                return strValue;
                            }
                        }
                        // With a known unit, the value is converted to the base unit's text.
                        strVal = SystemUnit.ToBaseValueStr(strValue, unit);
                        return strVal;
                    }
                }
                return strVal;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strVal;
            }
        }

        /// <summary>
        /// Reads global protections from the given node only when it is an End step. Capacity and
        /// loop-resistance values go into dicPrtMerge for the per-step merge, and the rest go
        /// directly onto the Step.
        /// </summary>
        public void LoadWholePrt(XmlNode nodeWholePrt, Step step, Dictionary<AldetorStepPrtType, string> dicPrtMerge)
        {
            try
            {
                bool bCycleStart = false;
                // Called with the last WorkStep only. An End step earlier in the file contributes
                // no globals, and when the last step is not End the merge dictionary stays empty.
                if (GetStepType(nodeWholePrt, ref bCycleStart) != StepType.type.end)
                    return;
                // The step number serves only to label any range messages from the global
                // conditions.
                int nWorkStepNo = ChlNodeInnerValueInt(nodeWholePrt, XML_NO);
                var nodePrtCnds = FirstChlNode(nodeWholePrt, XML_PROTECTCONDITIONS);
                // A missing ProtectConditions node throws, is logged, and leaves no global
                // settings.
                int nItemCnt = nodePrtCnds.ChildNodes.Count;

                var dicUpDownPrt = new Dictionary<AldetorStepPrtType, List<string>>();

                for (int i = 0; i < nItemCnt; i++)
                {
                    XmlNode pItem = nodePrtCnds.ChildNodes[i];
                    // Uses the same selection rule as work steps: IsSelected must read exactly
                    // "true".
                    if (IsValid(ChlNodeInnerValue(pItem, XML_ISSELECTED)).Trim().Equals("true"))
                    {
                        LoadWholeProtectCondition(pItem, step, dicUpDownPrt, dicPrtMerge);
                    }
                }

                // Global range errors go through the step checker, so their messages read
                // "WorkStepN" with the End step's number.
                CheckStepProtectErr(nWorkStepNo, dicUpDownPrt);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// Parses the NameCode as LoadProtectCondition does, but writes values onto the Step's
        /// WholePrt and TelletiaPrt, or into dicPrtMerge, instead of onto a StepItem.
        /// </summary>
        public void LoadWholeProtectCondition(XmlNode nodePrtCnd, Step step, Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt, Dictionary<AldetorStepPrtType, string> dicPrtMerge)
        {
            try
            {

                AldetorStepPrtType t = AldetorStepPrtType.Undefine;
                string name = ChlNodeInnerValue(nodePrtCnd, XML_NAME);
                string nameCode = ChlNodeInnerValue(nodePrtCnd, XML_NAMECODE);
                try
                {
                    t = (AldetorStepPrtType)Enum.Parse(typeof(AldetorStepPrtType), nameCode);
                }
                catch (Exception)
                {
                    t = AldetorStepPrtType.Undefine;
                }

                // The global containers are created before the Undefine check, so even an
                // unrecognised condition leaves them non-null.
                if (step.TelletiaPrt == null)
                    step.TelletiaPrt = new StepTelletiaPrt();

                if (step.TelletiaPrt.Telletia == null)
                    step.TelletiaPrt.Telletia = new StepTelletiaPrtItem();

                if (step.TelletiaPrt.Telletia.Whole == null)
                    step.TelletiaPrt.Telletia.Whole = new TelletiaPrtWhole();

                if (step.WholePrt == null)
                    step.WholePrt = new StepPrtItem();


                if (t == AldetorStepPrtType.Undefine)
                {
                    LogFile.LogErr(string.Format("无法识别全局保护参数名称({0}{1})", name, nameCode));
                    return;
                }

                if (t == AldetorStepPrtType.TempLimit)
                {
                    // The global temperature window comes from the Up and Down parameters and is
                    // range-checked like the step-level pair.
                    step.TelletiaPrt.Telletia.Whole.TempH = GetPrtValueUp(nodePrtCnd);
                    step.TelletiaPrt.Telletia.Whole.TempL = GetPrtValueDown(nodePrtCnd);
                    AddUpDownPrt(dicUpDownPrt, t, step.TelletiaPrt.Telletia.Whole.TempH, step.TelletiaPrt.Telletia.Whole.TempL);
                }
                else if (t == AldetorStepPrtType.SamplingInterval || t == AldetorStepPrtType.StepSamplingInterval)
                {
                    step.WholePrt.recordTime = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.OverChargeVolt)
                {
                    // The over-charge voltage is written both to WholePrt and to the Telletia
                    // whole settings, so the two copies agree. The same holds for the current and
                    // over-discharge entries below.
                    step.WholePrt.prtVoltH = GetPrtValue(nodePrtCnd);
                    step.TelletiaPrt.Telletia.Whole.prtVoltH = step.WholePrt.prtVoltH;
                }
                else if (t == AldetorStepPrtType.OverChargeCurrent)
                {
                    step.WholePrt.prtCurrH = GetPrtValue(nodePrtCnd);
                    step.TelletiaPrt.Telletia.Whole.prtCurrH = step.WholePrt.prtCurrH;
                }
                else if (t == AldetorStepPrtType.OverChargeCapac)
                {
                    // This capacity is not stored on the Step. MergePrtAldeTor copies it onto CC,
                    // CCCV and CV charge steps that have no capacity limit of their own.
                    dicPrtMerge[AldetorStepPrtType.OverChargeCapac] = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.OverDischargeVolt)
                {
                    step.WholePrt.prtVoltL = GetPrtValue(nodePrtCnd);
                    step.TelletiaPrt.Telletia.Whole.prtVoltL = step.WholePrt.prtVoltL;
                }
                else if (t == AldetorStepPrtType.OverDischargeCurrent)
                {
                    // The stored discharge current limit is negative. For example, a value of 5
                    // becomes "-5".
                    step.WholePrt.prtCurrL = "-" + GetPrtValue(nodePrtCnd);
                    // If no Value parameter is found, the stored text is just "-".
                    step.TelletiaPrt.Telletia.Whole.prtCurrL = step.WholePrt.prtCurrL;
                }
                else if (t == AldetorStepPrtType.OverDischargeCapac)
                {
                    dicPrtMerge[AldetorStepPrtType.OverDischargeCapac] = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.ChargeOrDischargeTotalCapac)
                {
                    // The total capacity value is stored in the Telletia whole settings after unit
                    // conversion.
                    step.TelletiaPrt.Telletia.Whole.capMultUnitmAs = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.ContactResi)
                {
                    //DCIR仅需设置在特定的工步，不设在全局
                }

                else if (t == AldetorStepPrtType.LoopResi)
                {
                    // Loop resistance goes only to the merge dictionary, and from there into
                    // CycleIR on qualifying steps.
                    dicPrtMerge[AldetorStepPrtType.LoopResi] = GetPrtValue(nodePrtCnd);
                }
                else if (t == AldetorStepPrtType.EmerStopVolt)
                {
                    // The emergency-stop window takes Up as its upper voltage and Down as its
                    // lower voltage.
                    step.TelletiaPrt.Telletia.Whole.ScramVoltH = GetPrtValueUp(nodePrtCnd);
                    step.TelletiaPrt.Telletia.Whole.ScramVoltL = GetPrtValueDown(nodePrtCnd);
                    AddUpDownPrt(dicUpDownPrt, t, step.TelletiaPrt.Telletia.Whole.ScramVoltH, step.TelletiaPrt.Telletia.Whole.ScramVoltL);
                }
                else if (t == AldetorStepPrtType.CCDCIntervalVoltDeviation)
                {
                    //CCDC 间隔电压偏差
                    step.TelletiaPrt.Telletia.Safe.prtCCDCDVInterval = GetPrtValue(nodePrtCnd, XML_INTERVALE_TIME);
                    step.TelletiaPrt.Telletia.Safe.prtCCDCDVValue = GetPrtValue(nodePrtCnd, XML_VOLT_DEVIATION);
                }
                else if (t == AldetorStepPrtType.PressureRange)
                {
                    // As in the per-step branch, a value that does not parse becomes "0".
                    double dVal = 0;
                    double.TryParse(GetPrtValueUp(nodePrtCnd), out dVal);
                    // The global pressure range is stored in prtPressureH and prtPressureL, not in
                    // the Signed fields used per step.
                    step.TelletiaPrt.Telletia.Whole.prtPressureH = dVal.ToString();

                    double.TryParse(GetPrtValueDown(nodePrtCnd), out dVal);
                    step.TelletiaPrt.Telletia.Whole.prtPressureL = dVal.ToString();
                    AddUpDownPrt(dicUpDownPrt, t, step.TelletiaPrt.Telletia.Whole.prtPressureH, step.TelletiaPrt.Telletia.Whole.prtPressureL);
                }
                else if (t == AldetorStepPrtType.PressureLeakRate)
                {
                    double dVal = 0;
                    double.TryParse(GetPrtValue(nodePrtCnd), out dVal);
                    // Same scaling as the per-step leak rate: 0.05 becomes "500".
                    step.TelletiaPrt.Telletia.Whole.pressureLeakageRate = (dVal * 10000).ToString();
                }
            }


            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Collects range messages from the global step and from every work step. Nothing in this
        /// class clears it.
        /// </summary>
        private List<string> listErr = new List<string>();

        /// <summary>
        /// 判断上下限设置错误并记录
        /// 上限下限如果交叉 就记录错误
        /// </summary>
        private void CheckWholeProtectErr(Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt)
        {
            try
            {
                //检查上下限设置问题
                foreach (var p in dicUpDownPrt)
                {
                    if (p.Value.Count >= 2 && JudgeUpDownPrtSetErr(p.Value[0], p.Value[1]))
                        listErr.Add(string.Format("全局保护--{0},上限设定小于下限设定", TypeToText(p.Key)));
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Each entry holds the upper limit at index 0 and the lower limit at index 1.
        /// </summary>
        private void CheckStepProtectErr(int nStepId, Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt)
        {
            // Example: step 4 with voltage limits "3.5" and "4.0" adds
            // "WorkStep4--电压上下限,上限设定小于下限设定".
            try
            {
                //检查上下限设置问题
                foreach (var p in dicUpDownPrt)
                {
                    if (p.Value.Count >= 2 && JudgeUpDownPrtSetErr(p.Value[0], p.Value[1]))
                        listErr.Add(string.Format("WorkStep{0}--{1},上限设定小于下限设定", nStepId, TypeToText(p.Key)));
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        //判断上下限设置是否正确
        private bool JudgeUpDownPrtSetErr(string strUp, string strDown)
        {
            try
            {
                // A limit that is missing on either side, equal text on both sides, or a value
                // that does not parse is never reported. Only an upper value strictly below the
                // lower one counts, for example 3.5 against 4.0.
                if (string.IsNullOrWhiteSpace(strUp) || string.IsNullOrWhiteSpace(strDown))
                    return false;
                // Equal text returns early. "4" against "4.0" parses to equal numbers and is not
                // reported either.
                if (strUp.Equals(strDown))
                    return false;

                double dUp;
                if (!double.TryParse(strUp, out dUp))
                    return false;
                double dDown;
                if (!double.TryParse(strDown, out dDown))
                    return false;

                if (dUp < dDown)
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Keeps the upper value in slot 0 and overwrites it if already there.
        /// </summary>
        private void AddUpPrt(Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt, AldetorStepPrtType t, string strUp)
        {
            try
            {
                if (!dicUpDownPrt.ContainsKey(t))
                {
                    dicUpDownPrt[t] = new List<string>();
                }

                if (dicUpDownPrt[t].Count > 0)
                {
                    dicUpDownPrt[t][0] = strUp;
                }
                else
                {
                    dicUpDownPrt[t].Add(strUp);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// Writes the lower value to slot 1. If the list is still empty, it lands in slot 0
        /// instead.
        /// </summary>
        private void AddDownPrt(Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt, AldetorStepPrtType t, string strDown)
        {
            try
            {
                if (!dicUpDownPrt.ContainsKey(t))
                {
                    dicUpDownPrt[t] = new List<string>();
                }

                if (dicUpDownPrt[t].Count > 1)
                {
                    dicUpDownPrt[t][1] = strDown;
                }
                else
                {
                    dicUpDownPrt[t].Add(strDown);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// Gives the text used in range messages. Types not listed return an empty string.
        /// </summary>
        private string TypeToText(AldetorStepPrtType t)
        {
            string strVal = string.Empty;
            try
            {
                // SamplingInterval and StepSamplingInterval return the same text. EmerStopVolt's
                // text names only the upper limit, although the global loader records both Up and
                // Down.
                switch (t)
                {
                    case AldetorStepPrtType.VoltLimit://电压上下限
                        strVal = "电压上下限";
                        break;
                    case AldetorStepPrtType.PressureRange://气压范围
                        strVal = "气压范围";
                        break;
                    case AldetorStepPrtType.PressureLeakRate://气压漏率
                        strVal = "气压漏率";
                        break;
                    case AldetorStepPrtType.PressureJumped://气压突升
                        strVal = "气压突升";
                        break;
                    case AldetorStepPrtType.TempJumped://温度突升
                        strVal = "温度突升";
                        break;
                    case AldetorStepPrtType.StepTempLimit://温度上下限
                        strVal = "温度上下限";
                        break;
                    case AldetorStepPrtType.VoltFluc://电压波动
                        strVal = "电压波动";
                        break;
                    case AldetorStepPrtType.VoltDrop://电压下降值
                        strVal = "电压下降值";
                        break;
                    case AldetorStepPrtType.LeakCurrent://漏电流
                        strVal = "漏电流";
                        break;
                    case AldetorStepPrtType.VoltDropAbnormalPoint://电压下降异常点
                        strVal = "电压下降异常点";
                        break;
                    case AldetorStepPrtType.VoltRiseRate://充电电压上升速率
                        strVal = "充电电压上升速率";
                        break;
                    case AldetorStepPrtType.ChargeToVoltWithinSpecifiedTime://规定时间内充到设定电压
                        strVal = "规定时间内充到设定电压";
                        break;
                    case AldetorStepPrtType.ExceedTheVoltWithinSpecifiedTime://规定时间内超出设定电压
                        strVal = "规定时间内超出设定电压";
                        break;
                    case AldetorStepPrtType.OverproofCurrent://电流超差
                        strVal = "电流超差";
                        break;
                    case AldetorStepPrtType.VoltDip://电压突降
                        strVal = "电压突降";
                        break;
                    case AldetorStepPrtType.CapacDownLimit://容量下限
                        strVal = "容量下限";
                        break;
                    case AldetorStepPrtType.VoltIntervaleFluc:
                        strVal = "电压间隔波动";
                        break;
                    case AldetorStepPrtType.VoltRiseAbnormalPoint:
                        strVal = "电压上升异常点";
                        break;
                    case AldetorStepPrtType.OverproofVolt://电压超差
                        strVal = "电压超差";
                        break;
                    case AldetorStepPrtType.CurrentJumped://电流突升
                        strVal = "电流突升";
                        break;
                    case AldetorStepPrtType.CurrentRiseAbnormalPoint://电流上升异常点
                        strVal = "电流上升异常点";
                        break;
                    case AldetorStepPrtType.VoltSuccessiveRisesNum://电压连续上升次数
                        strVal = "电压连续上升次数";
                        break;
                    case AldetorStepPrtType.VoltSuccessiveDropNum://电压连续下降次数
                        strVal = "电压连续下降次数";
                        break;
                    case AldetorStepPrtType.OverChargeVolt://过充保护电压
                        strVal = "过充保护电压";
                        break;
                    case AldetorStepPrtType.OverChargeCurrent://充电上限电流
                        strVal = "充电上限电流";
                        break;
                    case AldetorStepPrtType.OverChargeCapac://过充保护容量
                        strVal = "过充保护容量";
                        break;
                    case AldetorStepPrtType.OverDischargeVolt://过放保护电压
                        strVal = "过放保护电压";
                        break;
                    case AldetorStepPrtType.OverDischargeCurrent://过放保护电流
                        strVal = "过放保护电流";
                        break;
                    case AldetorStepPrtType.OverDischargeCapac://过放保护容量
                        strVal = "过放保护容量";
                        break;
                    case AldetorStepPrtType.ChargeOrDischargeTotalCapac://充放电总容量
                        strVal = "充放电总容量";
                        break;
                    case AldetorStepPrtType.ContactResi://接触电阻
                        strVal = "接触电阻";
                        break;
                    case AldetorStepPrtType.BadContactVolt://接触不良电压
                        strVal = "接触不良电压";
                        break;
                    case AldetorStepPrtType.TempLimit://全局-温度上下限
                        strVal = "全局-温度上下限";
                        break;
                    case AldetorStepPrtType.BadPoleEarVolt://极耳不良电压
                        strVal = "极耳不良电压";
                        break;
                    case AldetorStepPrtType.DischargeEmerStopVolt://放电急停电压
                        strVal = "放电急停电压";
                        break;
                    case AldetorStepPrtType.SamplingInterval://采样间隔
                        strVal = "采样间隔";
                        break;
                    case AldetorStepPrtType.EmerStopVolt://急停电压
                        strVal = "急停上限电压";
                        break;
                    case AldetorStepPrtType.CCDCIntervalVoltDeviation://CCDC间隔电压偏差
                        strVal = "CCDC间隔电压偏差";
                        break;
                    case AldetorStepPrtType.StepSamplingInterval://采样间隔
                        strVal = "采样间隔";
                        break;
                    case AldetorStepPrtType.LoopResi://回路电阻
                        strVal = "回路电阻";
                        break;
                }
                return strVal;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strVal;
            }
        }

        private void AddUpDownPrt(Dictionary<AldetorStepPrtType, List<string>> dicUpDownPrt, AldetorStepPrtType t, string strUp, string strDown)
        {
            try
            {
                // Replaces the whole pair, so when a type is set twice in one step only the last
                // pair is checked.
                dicUpDownPrt[t] = new List<string>() { strUp, strDown };
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
