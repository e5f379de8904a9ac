/*
 * Converts step files between XML text and a Step9 model: header fields, global and per-step
 * protection limits, numbered steps with their set values and cutoff conditions, and the display,
 * record and custom variable lists. Loading parses the text into a StepParamItem tree in
 * _stepValues and checks that the config declares the step file type and version 18. It then fills
 * the header, global protection, variables and finally the steps, because step parameters resolve
 * variable references through the dicVarItem lookup built by the variable stage. Saving builds a
 * new XmlDocument under root and config nodes, writes the same sections and returns the UTF-8
 * text. The file-level entry points log failures and record them in ErrCode instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using TALVABEX;
using Common.Resource;
namespace Common
{
    /// <summary>
    /// Instance state (the variable lookup, the loaded version and the last error message) is
    /// overwritten by each load, so results depend on the most recent call on this instance.
    /// </summary>
    public class XmlStep9 : XmlBts
    {
        /// <summary>
        /// LoadStep accepts only a config Version that parses to exactly this number, and
        /// GetStepStr always writes it. A file marked 17 or 19 fails with the undefined-version
        /// message.
        /// </summary>
        internal const int STEP_VERSION18 = 18;
        #region 步骤文件
        /// <summary>
        /// Must match the config Type text exactly. Any other value makes LoadStep throw
        /// fileTypeErr, and GetStepStr writes this text back.
        /// </summary>
        private const string XML_STEP_FILE = "Step File";
        private const string XML_HEAD_INFO = "Head_Info";
        private const string XML_START_STEP = "Start_Step";
        private const string XML_NUM = "Num";
        /// <summary>
        /// Step_Info holds a Num count and one child per step, named Step plus a 1-based index, so
        /// the third step lives in Step3.
        /// </summary>
        private const string XML_STEP_INFO = "Step_Info";
        private const string XML_STEP = "Step";
        /// <summary>
        /// SaveSingleStep writes this for each step, but LoadAllSteps numbers steps by their
        /// position and never reads it.
        /// </summary>
        private const string XML_STEP_ID = "Step_ID";
        private const string XML_STEP_TYPE = "Step_Type";

        /// <summary>
        /// Header fields live under Head_Info. Each is a child node whose Value carries the text.
        /// </summary>
        private const string XML_PN = "PN";
        private const string XML_SCQ = "SCQ";
        private const string XML_SPECIFIC_CAP = "SpecificCap";
        private const string XML_BATTERY_TYPE = "BatteryType";
        private const string XML_TEST_NAME = "TestName";
        private const string XML_LimitVolt = "LimitVolt";
        private const string XML_CREATOR = "Creator";
        private const string XML_FILENAME = "FileName";

        /// <summary>
        /// Set values and cutoffs each hold a Num count plus children named Value1, Value2 and so
        /// on. Goto carries the cutoff action as an integer.
        /// </summary>
        private const string XML_STEP_VALUE = "StepValue";
        private const string XML_CUTOFF = "Cutoff";
        private const string XML_DELAY = "Delay";
        private const string XML_GOTO = "Goto";
        private const string XML_OPERATOR = "Operator";

        /// <summary>
        /// Section names under Config for the display (RT), record (DF) and custom variable lists.
        /// Their children are RtParam1, DfParam1, CustomVarParam1 and onward.
        /// </summary>
        private const string XML_STEP_VAR = "Step_Var";
        private const string XML_STEP_RT = "Step_RT";
        private const string XML_STEP_DF = "Step_DF";
        private const string XML_STEP_CustomVar = "Step_CustomVar";
        private const string XML_RT_PARAM = "RtParam";
        private const string XML_DF_PARAM = "DfParam";
        private const string XML_CustomVar_PARAM = "CustomVarParam";

        /// <summary>
        /// Protect holds recording intervals and limits. The same layout appears once under Config
        /// for global values and once inside each step node.
        /// </summary>
        private const string XML_PRT = "Protect";
        private const string XML_RecordTime = "RecordTime";
        private const string XML_RecordVolt = "RecordVolt";
        private const string XML_RecordCurr = "RecordCurr";
        private const string XML_PrtVoltL = "PrtVoltL";
        private const string XML_PrtVoltH = "PrtVoltH";
        private const string XML_PrtCurrL = "PrtCurrL";
        private const string XML_PrtCurrH = "PrtCurrH";
        private const string XML_PrtCapH = "PrtCapH";
        private const string XML_PrtEngH = "PrtEngH";
        private const string XML_PrtTempL = "PrtTempL";
        private const string XML_PrtTempH = "PrtTempH";
        private const string XML_PrtSingleVoltL = "PrtSingleVoltL";
        private const string XML_PrtSingleVoltH = "PrtSingleVoltH";

        /// <summary>
        /// Pulse segments are children named Pulse plus a 1-based index. Time holds a segment's
        /// width.
        /// </summary>
        private const string XML_PULSE = "Pulse";
        private const string XML_PULSE_DATA = "PulseData";
        private const string XML_PULSE_MODE = "Pulse_Mode";
        private const string XML_CYCLE_COUNT = "Cycle_Count";
        private const string XML_CYCLE_PerRcrd = "CylePerRcrd";
        private const string XML_TIME = "Time";

        /// <summary>
        /// Each pulse segment limit is stored as a set of four names (value, variable type, global
        /// id and aux id), which LoadParamValueBase and SaveParamValueBase take together.
        /// </summary>
        private const string XML_VoltL = "VoltL";
        private const string XML_VoltL_VAR_TYPE = "VoltLVarType";
        private const string XML_VoltL_GLOBAL_ID = "VoltLGlobalId";
        private const string XML_VoltL_AUX_ID = "VoltLAuxID";
        private const string XML_VoltH = "VoltH";
        private const string XML_VoltH_VAR_TYPE = "VoltHVarType";
        private const string XML_VoltH_GLOBAL_ID = "VoltHGlobalId";
        private const string XML_VoltH_AUX_ID = "VoltHAuxID";
        private const string XML_Upper = "Upper";
        private const string XML_Upper_VAR_TYPE = "UpperVarType";
        private const string XML_Upper_GLOBAL_ID = "UpperGlobalId";
        private const string XML_Upper_AUX_ID = "UpperAuxID";
        private const string XML_Lower = "Lower";
        private const string XML_Lower_VAR_TYPE = "LowerVarType";
        private const string XML_Lower_GLOBAL_ID = "LowerGlobalId";
        private const string XML_Lower_AUX_ID = "LowerAuxID";
        private const string XML_CUTOFF_Volt = "CutoffVolt";
        private const string XML_CUTOFF_Volt_VAR_TYPE = "CutoffVoltVarType";
        private const string XML_CUTOFF_Volt_GLOBAL_ID = "CutoffVoltGlobalId";
        private const string XML_CUTOFF_Volt_AUX_ID = "CutoffVoltAuxID";

        /// <summary>
        /// DCR pulse time, current and rate names get a suffix of 1 or 2 for the two pulses. For
        /// example, the first current is PulseCurr1 with its type in PulseCurrVarType1, while
        /// RestTime has no suffix.
        /// </summary>
        private const string XML_DCR_MODE = "DcrMode";
        private const string XML_PULSE_TIME = "PulseTime";
        private const string XML_PULSE_CURR = "PulseCurr";
        private const string XML_PULSE_RATE = "PulseRate";
        private const string XML_PULSE_CURR_VAR_TYPE = "PulseCurrVarType";
        private const string XML_PULSE_CURR_GLOBAL_ID = "PulseCurrGlobalId";
        private const string XML_PULSE_CURR_AUX_ID = "PulseCurrAuxID";
        private const string XML_REST_TIME = "RestTime";

        /// <summary>
        /// Simulation step fields. SimData keeps every sample in a single Value text joined by
        /// semicolons.
        /// </summary>
        private const string XML_SIM_MODE = "SimMode";
        private const string XML_PATH = "Path";
        private const string XML_PERIOD = "Period";
        private const string XML_CYC_COUNT = "CycCount";
        private const string XML_FACTOR = "Factor";
        private const string XML_OFFSET = "Offset";
        private const string XML_SIM_DATA = "SimData";

        /// <summary>
        /// Default names for a parameter's variable type, name, global id and aux id, used when the
        /// parameter is stored under the plain Value attribute.
        /// </summary>
        private const string XML_GLOBAL_ID = "GlobalId";
        private const string XML_VAR_TYPE = "VarType";
        private const string XML_VAR_NAME = "VarName";
        private const string XML_AUXID = "AuxID";

        private const string XML_DISPLAY_NAME = "DisplayName";
        private const string XML_RADIO = "Radio";
        private const string XML_VAR_POS = "DfPos";

        /// <summary>
        /// Custom variable fields. The expression text maps to VarItem.Description, and unit and
        /// value type are saved as text and converted back on load.
        /// </summary>
        private const string XML_VAR_Expression = "VarExpression";
        private const string XML_VAR_Unit = "VarUnit";
        private const string XML_VAR_ValueType = "VarValueType";
        private const string XML_VAR_ID = "CustomVarID";
        private const string XML_VAR_Default = "VarDefault";

        /// <summary>
        /// Each cutoff stores this name with its own 1-based index appended, for example
        /// ExtraAction2 on the second cutoff, on both save and load.
        /// </summary>
        private const string XML_ExtraAction = "ExtraAction";

        /// <summary>
        /// Names for the second operand of a cutoff whose type is OtherVar. They are read and
        /// written only for that cutoff type.
        /// </summary>
        private const string XML_OTHER_VAR = "OtherVar";
        private const string XML_OTHER_VAR_TYPE = "OtherVarType";
        private const string XML_OTHER_GLOBAL_ID = "OtherGlobalId";
        private const string XML_OTHER_AUX_ID = "OtherAuxID";
        #endregion

        /// <summary>
        /// Holds the message of the last exception caught by LoadStep(path) or SaveStep. Only
        /// LoadStep(path) clears it at the start, so after a successful save it may still hold an
        /// older message.
        /// </summary>
        public string ErrCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }

        private string _errCode = string.Empty;

        /// <summary>
        /// Set by LoadStep(xml). It stays 0 when the Version text is not a number, which then fails
        /// the version check.
        /// </summary>
        private int _loadVersion;               //记录加载的版本号
        /// <summary>
        /// Maps VarItem keys to variables for this loader instance. It is cleared at the start of
        /// each variable load, so only the current document's variables are found.
        /// </summary>
        Dictionary<string, VarItem> dicVarItem = new Dictionary<string, VarItem>();

        /// <summary>
        /// 加载步骤文件
        /// </summary>
        /// <param name="strFilePath">步骤文件路径</param>
        /// <returns></returns>
        public static Step9 LoadStepFile(string strFilePath)
        {
            // A fresh instance per call, so no lookup state carries over between files. On failure
            // the caller gets null, and the error text stays on the discarded instance.
            XmlStep9 xmlStep = new XmlStep9();
            return xmlStep.LoadStep(strFilePath);
        }
        /// <summary>
        /// 加载步骤文件
        /// </summary>
        /// <param name="strPath">步骤文件路径</param>
        /// <returns></returns>
        public Step9 LoadStep(string strPath)
        {
            try
            {
                // Cleared first so that a successful load leaves no message from an earlier failed
                // call on this instance.
                _errCode = string.Empty;
                LogFile.LogDebug(string.Format("加载文件{0}", strPath));
                // A new Step9 per call, so a failed load never returns a partly filled object: the
                // catch returns null instead.
                Step9 step = new Step9();
                if (!File.Exists(strPath))
                {
                    throw new Exception(string.Format(Resource1.FileDoesNotExist, strPath));
                }
                // The whole file is read as text and handed to the XML overload. The client
                // version it reports is discarded here.
                string strXml = System.IO.File.ReadAllText(strPath);
                string strClientVer;
                LoadStep(strXml, step, out strClientVer);
                return step;
            }
            catch (Exception ex)
            {
                // Every failure ends here, including a missing file, malformed XML, a wrong type
                // or version, or a missing step or list node. The message goes to ErrCode and null
                // is returned.
                _errCode = ex.Message;
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 保存步骤
        /// </summary>
        /// <param name="strPath">步骤文件路径</param>
        /// <param name="step"></param>
        /// <param name="strVer"></param>
        /// <returns></returns>
        public bool SaveStep(string strPath, Step9 step, string strVer)
        {
            try
            {
                LogFile.LogErr(string.Format("保存文件{0}", strPath));
                // The text is built before the old file is deleted, so an exception while building
                // leaves the existing file untouched. Only a failure during the write can leave no
                // file.
                string strSteptext = GetStepStr(step, strVer);
                if (System.IO.File.Exists(strPath))
                {
                    System.IO.File.Delete(strPath);
                }
                File.WriteAllText(strPath, strSteptext);
                return true;
            }
            catch (Exception ex)
            {
                _errCode = ex.Message;
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 加载步骤xml
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="step"></param>
        public void LoadStep(string strXml, Step9 step, out string strClientVer)
        {
            // Set before parsing so the out value is defined even when a later check throws.
            strClientVer = string.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(strXml);
            // _stepValues is cleared and refilled from the parsed document. All later lookups in
            // this load read from that tree, not from xmlDoc.
            _stepValues.Clear();
            SplitValus(xmlDoc, _stepValues);

            // Root and Config are both required. Either one missing throws, which LoadStep(path)
            // turns into a null result.
            StepParamItem nodeRoot = FirstChlNode(_stepValues, XML_ROOT);
            if (nodeRoot == null)
            {
                throw new Exception(string.Format("{0} is null", XML_ROOT));
            }

            StepParamItem nodeConfig = FirstChlNode(nodeRoot, XML_CONFIG);
            if (nodeConfig == null)
            {
                throw new Exception(string.Format("{0} is null", XML_CONFIG));
            }

            // Type is checked for presence before its value, so a blank type gives the "is null"
            // message and a wrong type gives fileTypeErr.
            string strFileType = InnerTextStr(nodeConfig, XML_TYPE);
            if (string.IsNullOrWhiteSpace(strFileType))
            {
                throw new Exception(string.Format("{0} is null", XML_TYPE));
            }
            if (strFileType != XML_STEP_FILE)
            {
                throw new Exception(string.Format(Resource1.fileTypeErr, strFileType));
            }

            string strVer = InnerTextStr(nodeConfig, XML_VERSION);
            if (string.IsNullOrWhiteSpace(strVer))
            {
                throw new Exception(string.Format("{0} is null", XML_VERSION));
            }
            // Client version is optional. Unlike Type and Version, an empty value does not stop
            // loading.
            strClientVer = InnerTextStr(nodeConfig, XML_CLIENT_VERSION);
            _loadVersion = 0;
            // TryParse leaves 0 for text such as a blank or letters, so "18" passes and "18a"
            // fails with version 0 in the message.
            int.TryParse(strVer, out _loadVersion);
            if (_loadVersion != STEP_VERSION18)
            {
                throw new Exception(string.Format(Resource1.undefineFileVer, _loadVersion));
            }

            // The order matters. LoadAllVar must run before LoadAllSteps, because step values and
            // cutoffs resolve variable references through dicVarItem, which LoadAllVar rebuilds.
            // Steps loaded first would find none of this file's variables.
            LoadHeadInfo(nodeConfig, step);
            LoadWholPrt(nodeConfig, step);
            LoadAllVar(nodeConfig, step);
            LoadAllSteps(nodeConfig, step);
        }
        /// <summary>
        /// 加载文件头信息
        /// </summary>
        /// <param name="config"></param>
        /// <param name="step"></param>
        private void LoadHeadInfo(StepParamItem config, Step9 step)
        {
            // A missing Head_Info node leaves every header property at its current value.
            StepParamItem nodeHeadInfo = FirstChlNode(config, XML_HEAD_INFO);
            if (nodeHeadInfo == null)
            {
                return;
            }

            // StartStepID is read as an integer from the Value of Start_Step. The remaining header
            // fields, including the step name from FileName, are kept as text.
            step.StartStepID = InnerTextInt(nodeHeadInfo, XML_START_STEP, XML_VALUE);
            step.SN = InnerChlText(nodeHeadInfo, XML_PN, XML_VALUE);
            step.BatteryMass = InnerChlText(nodeHeadInfo, XML_SCQ, XML_VALUE);
            step.NominalCapacity = InnerChlText(nodeHeadInfo, XML_SPECIFIC_CAP, XML_VALUE);
            step.BatteryStyle = InnerChlText(nodeHeadInfo, XML_BATTERY_TYPE, XML_VALUE);
            step.TestName = InnerChlText(nodeHeadInfo, XML_TEST_NAME, XML_VALUE);
            step.VoltLimit = InnerChlText(nodeHeadInfo, XML_LimitVolt, XML_VALUE);
            step.Creator = InnerChlText(nodeHeadInfo, XML_CREATOR, XML_VALUE);
            step.StepName = InnerChlText(nodeHeadInfo, XML_FILENAME, XML_VALUE);
        }

        /// <summary>
        /// 全局记录保护
        /// </summary>
        /// <param name="config"></param>
        /// <param name="step"></param>
        private void LoadWholPrt(StepParamItem config, Step9 step)
        {
            // Global protection is read from a Protect node directly under Config, through the
            // same routine used for each step.
            LoadPrtAndRecord(config, step.GlobalPrt);
        }
        /// <summary>
        /// 读取单个步骤表示选项
        /// </summary>
        /// <param name="nodeParent"></param>
        /// <param name="prt"></param>
        private void LoadPrtAndRecord(StepParamItem nodeParent, StepPrtAndRecord prt)
        {
            // The Protect node is looked up under whichever parent is passed. When it is absent,
            // the target keeps its current values.
            StepParamItem nodePrt = FirstChlNode(nodeParent, XML_PRT);
            if (nodePrt == null)
            {
                return;
            }
            // All record intervals and limits stay as text here. No number parsing or range check
            // is done at load time.
            prt.RecordTime = InnerTextStr(nodePrt, XML_RecordTime);
            prt.RecordVolt = InnerTextStr(nodePrt, XML_RecordVolt);
            prt.RecordCurr = InnerTextStr(nodePrt, XML_RecordCurr);
            prt.PrtVoltL = InnerTextStr(nodePrt, XML_PrtVoltL);
            prt.PrtVoltH = InnerTextStr(nodePrt, XML_PrtVoltH);
            prt.PrtCurrL = InnerTextStr(nodePrt, XML_PrtCurrL);
            prt.PrtCurrH = InnerTextStr(nodePrt, XML_PrtCurrH);
            prt.PrtCapH = InnerTextStr(nodePrt, XML_PrtCapH);
            prt.PrtEngH = InnerTextStr(nodePrt, XML_PrtEngH);
            prt.PrtTempL = InnerTextStr(nodePrt, XML_PrtTempL);
            prt.PrtTempH = InnerTextStr(nodePrt, XML_PrtTempH);
            prt.PrtSingleVoltL = InnerTextStr(nodePrt, XML_PrtSingleVoltL);
            prt.PrtSingleVoltH = InnerTextStr(nodePrt, XML_PrtSingleVoltH);
        }
        /// <summary>
        /// 读取所有工步
        /// </summary>
        /// <param name="config"></param>
        /// <param name="step"></param>
        private void LoadAllSteps(StepParamItem config, Step9 step)
        {
            StepParamItem nodeStepInfo = FirstChlNode(config, XML_STEP_INFO);
            // The Num count decides how many steps are read, and Step nodes beyond it are ignored.
            // A gap throws: for example, Num 3 with no Step2 fails with stepIDNotExist for step 2.
            int nStepCount = InnerTextInt(nodeStepInfo, XML_NUM);
            for (int i = 0; i < nStepCount; i++)
            {
                string strStep = XML_STEP + (i + 1).ToString();
                StepParamItem nodeStep = FirstChlNode(nodeStepInfo, strStep);
                if (nodeStep == null)
                {
                    throw new Exception(string.Format(Resource1.stepIDNotExist, i + 1));
                }

                StepItem9 stepItem = new StepItem9();
                // The ID comes from the position in the Step1..StepN sequence, not from the
                // Step_ID field.
                stepItem.StepID = i + 1;

                LoadSingleStep(step, nodeStep, stepItem);

                // Steps are appended in file order, so ListStep index i holds the step with ID i +
                // 1.
                step.ListStep.Add(stepItem);
            }
        }

        /// <summary>
        /// 读取单个工步
        /// </summary>
        /// <param name="step"></param>
        /// <param name="nodeStep"></param>
        /// <param name="stepItem"></param>
        private void LoadSingleStep(Step9 step, StepParamItem nodeStep, StepItem9 stepItem)
        {

            // The step type must be set first, because LoadStepValue chooses how to parse each set
            // value from it.
            stepItem.StepValuee.StepType = (StepType.type)InnerTextInt(nodeStep, XML_STEP_TYPE);

            //加载设定值
            LoadStepValue(step, nodeStep, stepItem.StepValuee);

            //加载截至条件
            LoadCutoff(step, nodeStep, stepItem.Cutoff);

            //加载记录保护
            LoadPrtAndRecord(nodeStep, stepItem.Prt);
        }
        /// <summary>
        /// 加载设定值
        /// </summary>
        /// <param name="nodeStep"></param>
        /// <param name="stepValue"></param>
        private void LoadStepValue(Step9 step, StepParamItem nodeStep, StepValue stepValue)
        {
            StepParamItem nodeSetting = FirstChlNode(nodeStep, XML_STEP_VALUE);
            if (nodeSetting == null)
            {
                return;
            }
            // Value nodes missing within the Num range are skipped, unlike missing step nodes,
            // which throw.
            int nCount = InnerTextInt(nodeSetting, XML_NUM);
            for (int i = 0; i < nCount; i++)
            {
                StepParamItem nodeItem = FirstChlNode(nodeSetting, XML_VALUE + (i + 1).ToString());
                if (nodeItem == null)
                {
                    continue;
                }
                StepValueItem item = new StepValueItem();
                // The item type is cast straight from the stored integer. Whether it fits the step
                // type is decided later by SetValue.
                item.T = (StepValueItem.Type)InnerTextInt(nodeItem, XML_TYPE);

                // Pulse, DCR (ir) and simulation steps store a structured value object. Every
                // other step type stores a single parameter.
                if (stepValue.StepType == StepType.type.pulse)
                {
                    PulseStepValue9 pulse;
                    LoadPulse(step, nodeItem, out pulse);
                    item.Value = pulse;
                }
                else if (stepValue.StepType == StepType.type.ir)
                {
                    DcrStepValue9 Dcr;
                    LoadDcr(step, nodeItem, out Dcr);
                    item.Value = Dcr;
                }
                else if (stepValue.StepType == StepType.type.sim)
                {
                    SimStepValue9 Sim;
                    LoadSim(nodeItem, out Sim);
                    item.Value = Sim;
                }
                else
                {
                    // A non-blank value becomes a ParamValueBase, holding either text or a
                    // resolved variable. A blank one falls back to the raw text, so Value ends up
                    // as an empty or whitespace string rather than null.
                    ParamValueBase value = LoadParamValueBase(step, nodeItem, XML_VALUE, XML_VAR_TYPE, XML_GLOBAL_ID, XML_AUXID);
                    if (value != null)
                    {
                        item.Value = value;
                    }
                    else
                    {
                        item.Value = InnerTextStr(nodeItem, XML_VALUE);
                    }
                }

                // When the step value rejects the item type for this step type, the mismatch is
                // only logged and loading continues with the next item.
                if (!stepValue.SetValue(item))
                {
                    LogFile.LogErr(string.Format("加载工步类型{0}包含错误的工步参数类型:{1}", stepValue.StepType, item.T));
                }
            }
        }
        /// <summary>
        /// 加载截至条件
        /// </summary>
        /// <param name="nodeStep"></param>
        /// <param name="cutoff"></param>
        private void LoadCutoff(Step9 step, StepParamItem nodeStep, CutoffValue cutoff)
        {
            StepParamItem nodeCutoff = FirstChlNode(nodeStep, XML_CUTOFF);
            if (nodeCutoff == null)
            {
                return;
            }
            // Cutoffs follow the same Num and Value-index layout as set values, and missing
            // entries inside the count are skipped.
            int nCount = InnerTextInt(nodeCutoff, XML_NUM);
            for (int i = 0; i < nCount; i++)
            {
                StepParamItem nodeItem = FirstChlNode(nodeCutoff, XML_VALUE + (i + 1).ToString());
                if (nodeItem == null)
                {
                    continue;
                }
                CutoffValueItem item = new CutoffValueItem();
                item.T = (CutoffValueItem.Type)InnerTextInt(nodeItem, XML_TYPE);

                // Only OtherVar cutoffs read a second operand from the OtherVar names. Every other
                // type gets null, matching SaveCutoff, which writes those names only for OtherVar.
                if (item.T == CutoffValueItem.Type.OtherVar)
                {
                    item.OtherVar = LoadParamValueBase(step, nodeItem, XML_OTHER_VAR, XML_OTHER_VAR_TYPE, XML_OTHER_GLOBAL_ID, XML_OTHER_AUX_ID);
                }
                else
                {
                    item.OtherVar = null;
                }

                item.Operator = (CompareBase.compareType)InnerTextInt(nodeItem, XML_OPERATOR);
                // The compared value resolves like a set value: a parameter when its text is
                // non-blank, otherwise the raw string.
                var value = LoadParamValueBase(step, nodeItem, XML_VALUE, XML_VAR_TYPE, XML_GLOBAL_ID, XML_AUXID);
                if (value != null)
                {
                    item.Value = value;
                }
                else
                {
                    item.Value = InnerTextStr(nodeItem, XML_VALUE);
                }
                // Delay is kept as text, while Goto is cast to the cutoff action enum without a
                // range check.
                item.Delay = InnerTextStr(nodeItem, XML_DELAY);
                item.Actionn = (CutoffValueItem.Action)InnerTextInt(nodeItem, XML_GOTO);

                // The attribute name carries this cutoff's 1-based index, so the first cutoff
                // reads ExtraAction1.
                item.ExtraAction = InnerTextStr(nodeItem, XML_ExtraAction + (i + 1).ToString());

                cutoff.ListCutoff.Add(item);
            }
        }
        /// <summary>
        /// Builds one parameter from four attribute names on the node, or returns null when the
        /// value text is blank so callers can choose a fallback. The type is read as a 64-bit
        /// unsigned number and narrowed through int to the enum. Text keeps the string. BuildIn and
        /// Custom look up the key built from type and value text in dicVarItem. Any other type
        /// returns an empty ParamValueBase.
        /// </summary>
        private ParamValueBase LoadParamValueBase(Step9 step, StepParamItem node,
            string strXmlValue, string strXmlType, string strXmlGlobalID, string strXmlAuxID)
        {
            ParamValueBase paramValue = new ParamValueBase();
            //参数值
            string strValue = InnerTextStr(node, strXmlValue);

            if (string.IsNullOrWhiteSpace(strValue))
            {
                return null;
            }

            //参数类型
            VarItem.Types varType = (VarItem.Types)(int)InnerTextUInt64(node, strXmlType);
            string key = VarItem.GetKey(varType, strValue);

            if (varType == VarItem.Types.Text)
            {
                paramValue.Text = strValue;
                return paramValue;
            }

            if (varType == VarItem.Types.BuildIn)
            {
                // AuxID applies only to built-in references. Custom references always get 0.
                uint varAuxID = (uint)InnerTextUInt64(node, strXmlAuxID);
                VarParam value = null;
                // A name with no match, such as a custom variable absent from Step_CustomVar,
                // still produces a ParamValueBase, with null passed to SetValue.
                if (dicVarItem.ContainsKey(key))
                {
                    value = new VarParam(dicVarItem[key], varAuxID);
                }
                paramValue.SetValue(value);
            }
            else if (varType == VarItem.Types.Custom)
            {
                VarParam value = null;
                if (dicVarItem.ContainsKey(key))
                {
                    value = new VarParam(dicVarItem[key], 0);
                }
                paramValue.SetValue(value);
            }

            return paramValue;
        }

        /// <summary>
        /// 加载脉冲设定值
        /// </summary>
        /// <param name="nodePulse"></param>
        /// <param name="pulse"></param>
        private void LoadPulse(Step9 step, StepParamItem nodePulse, out PulseStepValue9 pulse)
        {
            pulse = new PulseStepValue9();
            // The pulse mode is cast straight to PulseModes, while CycleCount and CylePerRcrd stay
            // as text.
            pulse.PulseMode = (TALVABEX.BTS.PulseModes)InnerTextInt(nodePulse, XML_PULSE_MODE);

            pulse.CycleCount = InnerTextStr(nodePulse, XML_CYCLE_COUNT);
            pulse.CylePerRcrd = InnerTextStr(nodePulse, XML_CYCLE_PerRcrd);
            // Segments are read from Pulse1 up to Pulse plus Num. Missing segment nodes are
            // skipped, so the list can be shorter than Num.
            int nCount = InnerTextInt(nodePulse, XML_NUM);
            for (int i = 0; i < nCount; i++)
            {
                StepParamItem nodeItem = FirstChlNode(nodePulse, XML_PULSE + (i + 1).ToString());
                if (nodeItem == null)
                {
                    continue;
                }
                PulseSegment9 item = new PulseSegment9();


                // Every segment field falls back to an empty ParamValueBase when its value is
                // blank, so segments never carry a null limit.
                item.Mode = LoadParamValueBase(step, nodeItem, XML_VALUE, XML_VAR_TYPE, XML_GLOBAL_ID, XML_AUXID) ?? new ParamValueBase();

                item.Width = InnerTextStr(nodeItem, XML_TIME);

                item.VoltH = LoadParamValueBase(step, nodeItem, XML_VoltH, XML_VoltH_VAR_TYPE, XML_VoltH_GLOBAL_ID, XML_VoltH_AUX_ID) ?? new ParamValueBase();
                item.VoltL = LoadParamValueBase(step, nodeItem, XML_VoltL, XML_VoltL_VAR_TYPE, XML_VoltL_GLOBAL_ID, XML_VoltL_AUX_ID) ?? new ParamValueBase();
                item.Upper = LoadParamValueBase(step, nodeItem, XML_Upper, XML_Upper_VAR_TYPE, XML_Upper_GLOBAL_ID, XML_Upper_AUX_ID) ?? new ParamValueBase();
                item.Lower = LoadParamValueBase(step, nodeItem, XML_Lower, XML_Lower_VAR_TYPE, XML_Lower_GLOBAL_ID, XML_Lower_AUX_ID) ?? new ParamValueBase();
                item.CutoffVolt = LoadParamValueBase(step, nodeItem, XML_CUTOFF_Volt, XML_CUTOFF_Volt_VAR_TYPE, XML_CUTOFF_Volt_GLOBAL_ID, XML_CUTOFF_Volt_AUX_ID) ?? new ParamValueBase();

                pulse.ListPulseItem.Add(item);
            }
        }

        /// <summary>
        /// 加载直流内阻设定值
        /// </summary>
        /// <param name="nodeDcr"></param>
        /// <param name="dcr"></param>
        private void LoadDcr(Step9 step, StepParamItem nodeDcr, out DcrStepValue9 dcr)
        {
            dcr = new DcrStepValue9();

            // The DCR mode is cast straight to DcrModes from its stored integer.
            dcr.Mode = (TALVABEX.BTS.DcrModes)InnerTextInt(nodeDcr, XML_DCR_MODE);

            dcr.PulseTime1 = InnerTextStr(nodeDcr, XML_PULSE_TIME + "1");
            string strXmlValue = XML_PULSE_CURR + "1";
            string strXmlType = XML_PULSE_CURR_VAR_TYPE + "1";
            string strXmlGlobalID = XML_PULSE_CURR_GLOBAL_ID + "1";
            string strXmlAuxID = XML_PULSE_CURR_AUX_ID + "1";
            // Unlike pulse segment fields, PulseCurr1 and PulseCurr2 stay null when their value
            // text is blank.
            dcr.PulseCurr1 = LoadParamValueBase(step, nodeDcr,
                strXmlValue, strXmlType, strXmlGlobalID, strXmlAuxID);

            dcr.RestTime = InnerTextStr(nodeDcr, XML_REST_TIME);


            dcr.PulseTime2 = InnerTextStr(nodeDcr, XML_PULSE_TIME + "2");
            strXmlValue = XML_PULSE_CURR + "2";
            strXmlType = XML_PULSE_CURR_VAR_TYPE + "2";
            strXmlGlobalID = XML_PULSE_CURR_GLOBAL_ID + "2";
            strXmlAuxID = XML_PULSE_CURR_AUX_ID + "2";
            dcr.PulseCurr2 = LoadParamValueBase(step, nodeDcr,
                strXmlValue, strXmlType, strXmlGlobalID, strXmlAuxID);


            dcr.PulseRate1 = InnerTextStr(nodeDcr, XML_PULSE_RATE + "1");
            dcr.PulseRate2 = InnerTextStr(nodeDcr, XML_PULSE_RATE + "2");
        }

        /// <summary>
        /// 加载模拟工况设定值
        /// </summary>
        /// <param name="nodeSim"></param>
        /// <param name="sim"></param>
        private void LoadSim(StepParamItem nodeSim, out SimStepValue9 sim)
        {
            sim = new SimStepValue9();

            // The simulation mode is cast from an integer, while Path, period, cycle count, factor
            // and offset stay as text.
            sim.Mode = (TALVABEX.BTS.SimModes)InnerTextInt(nodeSim, XML_SIM_MODE);

            sim.Path = InnerTextStr(nodeSim, XML_PATH);

            sim.IntervalPeriod = InnerTextStr(nodeSim, XML_PERIOD);
            sim.CycleCount = InnerTextStr(nodeSim, XML_CYC_COUNT);

            sim.Factor = InnerTextStr(nodeSim, XML_FACTOR);

            sim.Offset = InnerTextStr(nodeSim, XML_OFFSET);
            // Starts as an empty list, so ListValue is never null even when there are no samples.
            sim.ListValue = new List<string>();
            // The sample list is one semicolon-joined string with empty entries dropped. For
            // example, "1.5;;2;" yields two values, 1.5 and 2.
            string[] vals = InnerChlText(nodeSim, XML_SIM_DATA, XML_VALUE).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            if (vals != null && vals.Length > 0)
            {
                sim.ListValue = vals.ToList();
            }
        }
        #region 临时变量


        /// <summary>
        /// 加载工步中定义的所有变量
        /// 注意值加载自定义变量、rt参数，df参数
        /// </summary>
        /// <param name="config"></param>
        /// <param name="step"></param>
        private void LoadAllVar(StepParamItem config, Step9 step)
        {
            // The lookup is rebuilt on each load. Built-ins come first from whatever built-in list
            // the step already holds, and the first item is kept when keys repeat. Custom
            // variables must load before RT and DF, because those two resolve their entries only
            // through this lookup.
            dicVarItem.Clear();
            if (step.DicVarTypeItem != null && step.DicVarTypeItem.ContainsKey(VarItem.Types.BuildIn))
            {
                foreach (var item in step.DicVarTypeItem[VarItem.Types.BuildIn])
                {
                    if (!dicVarItem.ContainsKey(item.Key))
                    {
                        dicVarItem[item.Key] = item;
                    }
                }
            }
            LoadCustomVar(config, step);
            LoadRT(config, step);
            LoadDF(config, step);
        }

        private void LoadRT(StepParamItem config, Step9 step)
        {
            // RT is always replaced by a new RtCustom, so an absent Step_RT section leaves an
            // empty display list instead of stale entries.
            step.Rt = new RtCustom();

            StepParamItem nodeRT = FirstChlNode(config, XML_STEP_RT);
            if (nodeRT == null)
            {
                return;
            }

            int nCount = InnerTextInt(nodeRT, XML_NUM);
            for (int i = 0; i < nCount; i++)
            {
                string str = XML_RT_PARAM + (i + 1).ToString();
                StepParamItem item = FirstChlNode(nodeRT, str);
                if (item == null)
                {
                    // A missing RtParam node within the Num range aborts the whole load. An
                    // unresolved variable below is instead logged and skipped.
                    throw new Exception(string.Format(Resource1.DisplayParamNotExist, i + 1));
                }
                RtParam param = new RtParam();

                VarItem.Types varType = (VarItem.Types)(int)InnerTextUInt(item, XML_VAR_TYPE);
                string varName = InnerTextStr(item, XML_VAR_NAME);
                // The key is built from the saved type and name. It must match the key under which
                // LoadAllVar or LoadCustomVar registered the variable, or the entry is dropped.
                string key = VarItem.GetKey(varType, varName);
                if (dicVarItem.ContainsKey(key))
                {
                    param.Var = dicVarItem[key];
                }
                else
                {
                    LogFile.LogErr(string.Format("加载显示参数变量{0}失败!", i + 1));
                    continue;
                }

                // Only built-in entries read AuxID. Custom entries keep the RtParam default.
                if (varType == VarItem.Types.BuildIn)
                {
                    param.AuxID = InnerTextUInt(item, XML_AUXID);
                }

                param.DisplayName = InnerTextStr(item, XML_DISPLAY_NAME);
                param.Radio = InnerTextStr(item, XML_RADIO);

                step.Rt.ListRtParam.Add(param);
            }


        }

        private void LoadDF(StepParamItem config, Step9 step)
        {
            // Df is replaced and seeded with the step's built-in variables before any saved DF
            // entries are added to ListCustomDfParam.
            step.Df = new DfCustom();
            if (step.DicVarTypeItem.ContainsKey(VarItem.Types.BuildIn))
            {
                step.Df.ResetBuildInVar(step.DicVarTypeItem[VarItem.Types.BuildIn]);
            }
            StepParamItem nodeDf = FirstChlNode(config, XML_STEP_DF);
            if (nodeDf == null)
            {
                return;
            }

            int nCount = InnerTextInt(nodeDf, XML_NUM);
            for (int i = 0; i < nCount; i++)
            {
                string str = XML_DF_PARAM + (i + 1).ToString();
                StepParamItem item = FirstChlNode(nodeDf, str);
                if (item == null)
                {
                    // As with RT, a missing DfParam node aborts the load, while an unresolved
                    // variable is logged and skipped.
                    throw new Exception(string.Format(Resource1.RecordParamNotExist, i + 1));
                }
                DfParam param = new DfParam();
                VarItem.Types varType = (VarItem.Types)(int)InnerTextUInt(item, XML_VAR_TYPE);
                string varName = InnerTextStr(item, XML_VAR_NAME);
                string key = VarItem.GetKey(varType, varName);
                // DfPos is read before the lookup, but an entry that fails the lookup is discarded
                // together with its position.
                int pos = InnerTextInt(item, XML_VAR_POS);

                param.DfPos = pos;

                if (dicVarItem.ContainsKey(key))
                {
                    param.Var = dicVarItem[key];
                }
                else
                {
                    LogFile.LogErr(string.Format("加载记录参数变量{0}失败!", i + 1));
                    continue;
                }

                if (varType == VarItem.Types.BuildIn)
                {
                    param.AuxID = InnerTextUInt(item, XML_AUXID);
                }

                step.Df.ListCustomDfParam.Add(param);
            }

        }
        private void LoadCustomVar(StepParamItem config, Step9 step)
        {
            // A missing Step_CustomVar section means no custom variables. RT and DF entries that
            // refer to custom names then fail their lookup and are dropped.
            StepParamItem nodeCustomVar = FirstChlNode(config, XML_STEP_CustomVar);
            if (nodeCustomVar == null)
            {
                return;
            }

            int nCount = InnerTextInt(nodeCustomVar, XML_NUM);
            for (int i = 0; i < nCount; i++)
            {
                string str = XML_CustomVar_PARAM + (i + 1).ToString();
                StepParamItem item = FirstChlNode(nodeCustomVar, str);
                if (item == null)
                {
                    // A missing CustomVarParam node within Num aborts the load with
                    // CustomVarNotExist and the 1-based index.
                    throw new Exception(string.Format(Resource1.CustomVarNotExist, i + 1));
                }

                // Expression text goes into Description. Unit and value type are converted from
                // their saved text through Unit.GetIndex and ValueType.TextToType, the reverse of
                // what SaveCustomVar writes.
                var param = new VarItem(VarItem.Types.Custom);
                param.VarID = InnerTextUInt(item, XML_VAR_ID);
                param.Name = InnerTextStr(item, XML_VAR_NAME);
                param.Description = InnerTextStr(item, XML_VAR_Expression);
                param.Unit = Unit.GetIndex(InnerTextStr(item, XML_VAR_Unit));
                param.ValueType = ValueType.TextToType(InnerTextStr(item, XML_VAR_ValueType));
                param.Default = InnerTextDouble(item, XML_VAR_Default);

                string key = param.Key;

                // The variable is appended to the step's Custom list, and that list is created on
                // the first custom variable.
                if (step.DicVarTypeItem.ContainsKey(VarItem.Types.Custom))
                {
                    step.DicVarTypeItem[VarItem.Types.Custom].Add(param);
                }
                else
                {
                    step.DicVarTypeItem.Add(VarItem.Types.Custom, new List<VarItem>() { param });
                }


                // A repeated key is logged and only the first variable stays in the lookup, yet
                // the duplicate has already been appended to the step's list above.
                if (!dicVarItem.ContainsKey(key))
                {
                    dicVarItem[key] = param;
                }
                else
                {
                    LogFile.LogErr(string.Format("自定义变量重复{0}", param.Name));
                }
            }
        }
        #endregion

        /// <summary>
        /// 得到BTS的xml字符串
        /// </summary>
        /// <returns></returns>
        public string GetStepStr(Step9 step, string strVer)
        {
            //建立XML根节点
            XmlDocument xmlDoc = NewXmlDoc(Encoding.UTF8);
            // Sections are written in a different order than they are read, which works because
            // the loader finds each section by name.
            XmlNode nodeRoot = GetChlNode(xmlDoc, xmlDoc, XML_ROOT);

            // step文件配置
            XmlNode nodeConfig = GetChlNode(xmlDoc, nodeRoot, XML_CONFIG);
            // The Type and Version written here are the two values LoadStep checks before reading
            // anything else.
            SetAttribute(xmlDoc, nodeConfig, XML_TYPE, XML_STEP_FILE, false);
            SetAttribute(xmlDoc, nodeConfig, XML_VERSION, STEP_VERSION18.ToString(), false);
            SetAttribute(xmlDoc, nodeConfig, XML_CLIENT_VERSION, strVer, false);
            // The date is a 14-digit local-time stamp of year, month, day, hour, minute and
            // second. The loader never reads it.
            SetAttribute(xmlDoc, nodeConfig, XML_DATE, DateTime.Now.ToString("yyyyMMddHHmmss"), false);

            //保存文件头信息
            SaveHeadInfo(xmlDoc, nodeConfig, step);

            //保存全局记录保护
            SaveWholPrt(xmlDoc, nodeConfig, step);

            //保存工步
            SaveAllSteps(xmlDoc, nodeConfig, step);

            //保存全局变量
            SaveAllVar(xmlDoc, nodeConfig, step);


            bool bTrimChlid = true;
            TrimChlid(xmlDoc, 0, ref bTrimChlid);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            // Save leaves the stream at its end, so the seek back to 0 is needed. Without it,
            // ReadToEnd would return an empty string.
            xmlDoc.Save(ms);
            StreamReader ss = new StreamReader(ms, Encoding.UTF8);
            ss.BaseStream.Seek(0, SeekOrigin.Begin);
            return ss.ReadToEnd();
        }

        /// <summary>
        /// 保存文件头信息
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeConfig"></param>
        /// <param name="step"></param>
        private void SaveHeadInfo(XmlDocument xmlDoc, XmlNode nodeConfig, Step9 step)
        {
            // The Head_Info child fields are written from the matching Step9 header properties,
            // with StartStepID converted to text.
            XmlNode nodeHeadInfo = GetChlNode(xmlDoc, nodeConfig, XML_HEAD_INFO, true, true);
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_START_STEP, step.StartStepID.ToString());
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_PN, step.SN);
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_SCQ, step.BatteryMass);
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_SPECIFIC_CAP, step.NominalCapacity);
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_BATTERY_TYPE, step.BatteryStyle);
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_TEST_NAME, step.TestName);
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_LimitVolt, step.VoltLimit);
            SetChlAttribute(xmlDoc, nodeHeadInfo, XML_CREATOR, step.Creator);
        }
        /// <summary>
        /// 保存全局记录保护
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeConfig"></param>
        /// <param name="step"></param>
        private void SaveWholPrt(XmlDocument xmlDoc, XmlNode nodeConfig, Step9 step)
        {
            SavePrtAndRecord(xmlDoc, nodeConfig, step.GlobalPrt);
        }
        /// <summary>
        /// 保存记录保护
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeConfig"></param>
        /// <param name="prt"></param>
        private void SavePrtAndRecord(XmlDocument xmlDoc, XmlNode nodeConfig, StepPrtAndRecord prt)
        {
            // Creates the Protect node under whichever parent is given, so global and per-step
            // protection share one layout.
            XmlNode nodePrt = GetChlNode(xmlDoc, nodeConfig, XML_PRT, true, true);

            SetAttribute(xmlDoc, nodePrt, XML_RecordTime, prt.RecordTime, false);
            SetAttribute(xmlDoc, nodePrt, XML_RecordVolt, prt.RecordVolt, false);
            SetAttribute(xmlDoc, nodePrt, XML_RecordCurr, prt.RecordCurr, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtVoltL, prt.PrtVoltL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtVoltH, prt.PrtVoltH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtCurrL, prt.PrtCurrL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtCurrH, prt.PrtCurrH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtCapH, prt.PrtCapH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtEngH, prt.PrtEngH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtTempL, prt.PrtTempL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtTempH, prt.PrtTempH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtSingleVoltL, prt.PrtSingleVoltL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PrtSingleVoltH, prt.PrtSingleVoltH, false);
        }
        /// <summary>
        /// 保存工步
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeConfig"></param>
        /// <param name="step"></param>
        private void SaveAllSteps(XmlDocument xmlDoc, XmlNode nodeConfig, Step9 step)
        {

            XmlNode nodeStepInfo = GetChlNode(xmlDoc, nodeConfig, XML_STEP_INFO, true, true);
            // Num is the list count and steps are numbered by position, matching how LoadAllSteps
            // rebuilds their IDs.
            SetAttribute(xmlDoc, nodeStepInfo, XML_NUM, step.ListStep.Count.ToString(), false);
            for (int i = 0; i < step.ListStep.Count; i++)
            {
                SaveSingleStep(xmlDoc, nodeStepInfo, step.ListStep[i], i + 1);
            }
        }

        /// <summary>
        /// 保存单个工步
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeStepInfo">步骤信息节点</param>
        /// <param name="stepItem"></param>
        private void SaveSingleStep(XmlDocument xmlDoc, XmlNode nodeStepInfo, StepItem9 stepItem, int nStepID)
        {
            XmlNode nodeStep = GetChlNode(xmlDoc, nodeStepInfo, XML_STEP + nStepID.ToString(), true, true);
            SetAttribute(xmlDoc, nodeStep, XML_STEP_ID, nStepID.ToString(), false);
            // The step type is written as its integer value, which LoadSingleStep casts back.
            SetAttribute(xmlDoc, nodeStep, XML_STEP_TYPE, ((int)stepItem.StepValuee.StepType).ToString(), false);

            //保存设定值
            SaveStepValue(xmlDoc, nodeStep, stepItem.StepValuee);

            //保存截至条件
            SaveCutoff(xmlDoc, nodeStep, stepItem.Cutoff);

            //保存当前工步的记录保护
            SavePrtAndRecord(xmlDoc, nodeStep, stepItem.Prt);
        }
        /// <summary>
        /// 保存设定值
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeStep"></param>
        /// <param name="stepValue"></param>
        private void SaveStepValue(XmlDocument xmlDoc, XmlNode nodeStep, StepValue stepValue)
        {
            XmlNode nodeSetValue = GetChlNode(xmlDoc, nodeStep, XML_STEP_VALUE, true, true);
            List<StepValueItem> listVal = stepValue.ListStepValue;
            // Num records the full list count. Each item gets a Value node numbered from the index
            // counter together with its integer Type.
            SetAttribute(xmlDoc, nodeSetValue, XML_NUM, listVal.Count.ToString(), false);
            int index = 0;
            foreach (var item in listVal)
            {
                XmlNode nodeItem = GetChlNode(xmlDoc, nodeSetValue, XML_VALUE + (index + 1).ToString(), true, true);
                SetAttribute(xmlDoc, nodeItem, XML_TYPE, ((int)item.T).ToString(), false);
                if (stepValue.StepType == StepType.type.pulse)
                {
                    SavePulse(xmlDoc, nodeItem, item);
                    return;
                }
                else if (stepValue.StepType == StepType.type.ir)
                {
                    SaveDcr(xmlDoc, nodeItem, item);
                    return;
                }
                else if (stepValue.StepType == StepType.type.sim)
                {
                    SaveSim(xmlDoc, nodeItem, item);
                    return;
                }
                else
                {
                    // A ParamValueBase goes through SaveParamValueBase so variable references keep
                    // their type and AuxID. Any other value is written through ToString.
                    if (item.Value is ParamValueBase)
                    {
                        ParamValueBase temp = item.Value as ParamValueBase;

                        SaveParamValueBase(xmlDoc, nodeItem, temp,
                            XML_VALUE, XML_VAR_TYPE, XML_GLOBAL_ID, XML_AUXID);
                    }
                    else
                    {
                        SetAttribute(xmlDoc, nodeItem, XML_VALUE,
                            item.Value.ToString(), false);
                    }
                }
                ++index;
            }

        }
        /// <summary>
        /// 保存截至条件
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeStep"></param>
        /// <param name="cutoff"></param>
        private void SaveCutoff(XmlDocument xmlDoc, XmlNode nodeStep, CutoffValue cutoff)
        {
            XmlNode nodeCutoff = GetChlNode(xmlDoc, nodeStep, XML_CUTOFF, true, true);
            SetAttribute(xmlDoc, nodeCutoff, XML_NUM, cutoff.ListCutoff.Count().ToString(), false);
            for (int i = 0; i < cutoff.ListCutoff.Count; i++)
            {
                var item = cutoff.ListCutoff[i];

                XmlNode nodeItem = GetChlNode(xmlDoc, nodeCutoff, XML_VALUE + (i + 1).ToString(), true, true);
                // Each cutoff gets a Value node numbered from 1 with its type as an integer, the
                // layout LoadCutoff reads.
                SetAttribute(xmlDoc, nodeItem, XML_TYPE, ((int)item.T).ToString(), false);

                // The second operand is written only for OtherVar cutoffs, the only case in which
                // LoadCutoff reads it.
                if (item.T == CutoffValueItem.Type.OtherVar)
                {
                    SaveParamValueBase(xmlDoc, nodeItem, item.OtherVar,
                        XML_OTHER_VAR, XML_OTHER_VAR_TYPE, XML_OTHER_GLOBAL_ID, XML_OTHER_AUX_ID);
                }

                SetAttribute(xmlDoc, nodeItem, XML_OPERATOR,
                    ((int)item.Operator).ToString(), false);
                if (item.Value is ParamValueBase)
                {
                    ParamValueBase temp = item.Value as ParamValueBase;

                    SaveParamValueBase(xmlDoc, nodeItem, temp,
                        XML_VALUE, XML_VAR_TYPE, XML_GLOBAL_ID, XML_AUXID);
                }
                else
                {
                    SetAttribute(xmlDoc, nodeItem, XML_VALUE,
                        item.Value.ToString(), false);
                }

                // Delay and Goto mirror LoadCutoff, which reads Delay as text and Goto as an
                // integer action.
                SetAttribute(xmlDoc, nodeItem, XML_DELAY, item.Delay.ToString(), false);
                SetAttribute(xmlDoc, nodeItem, XML_GOTO, ((int)item.Actionn).ToString(), false);

                // The attribute name carries the cutoff's index, for example ExtraAction3 for the
                // third cutoff, matching the name LoadCutoff looks for.
                SetAttribute(xmlDoc, nodeItem, XML_ExtraAction + (i + 1).ToString(),
                    item.ExtraAction, false);
            }
        }
        /// <summary>
        /// A null parameter writes nothing, so on load the value is blank and LoadParamValueBase
        /// returns null. Variable references write their text, their type and an AuxID above 0.
        /// Literals write only their text.
        /// </summary>
        private void SaveParamValueBase(XmlDocument xmlDoc, XmlNode nodeItem, ParamValueBase item,
            string strXmlValue, string strXmlType, string strXmlGlobalID, string strXmlAuxID)
        {
            if (item == null)
            {
                return;
            }

            if (item.IsVar)
            {
                SetAttribute(xmlDoc, nodeItem, strXmlValue, item.ToString(), false);
                SetAttribute(xmlDoc, nodeItem, strXmlType, ((int)item.T).ToString(), false);
                // An AuxID of 0 is not written at all.
                if (item.AuxID > 0)
                {
                    SetAttribute(xmlDoc, nodeItem, strXmlAuxID, item.AuxID.ToString(), false);
                }
            }
            else
            {
                SetAttribute(xmlDoc, nodeItem, strXmlValue, item.ToString(), false);
            }
        }

        private void SavePulse(XmlDocument xmlDoc, XmlNode nodePulse, StepValueItem stepValue)
        {
            // If the value is not a PulseStepValue9, the node keeps only its Type attribute. The
            // DCR and simulation writers below do the same.
            PulseStepValue9 pulse = stepValue.Value as PulseStepValue9;
            if (pulse == null)
            {
                return;
            }

            // The mode is narrowed to a byte before writing, so only values 0 to 255 are written
            // unchanged.
            SetAttribute(xmlDoc, nodePulse, XML_PULSE_MODE, ((byte)(int)pulse.PulseMode).ToString(), false);

            SetAttribute(xmlDoc, nodePulse, XML_CYCLE_COUNT, pulse.CycleCount, false);
            SetAttribute(xmlDoc, nodePulse, XML_CYCLE_PerRcrd, pulse.CylePerRcrd, false);
            // Num is the segment count, and segments are written as Pulse1 onward, the names
            // LoadPulse reads.
            SetAttribute(xmlDoc, nodePulse, XML_NUM, pulse.ListPulseItem.Count.ToString(), false);
            int nCount = pulse.ListPulseItem.Count;
            for (int i = 0; i < nCount; i++)
            {
                PulseSegment9 item = pulse.ListPulseItem[i];
                XmlNode nodeItem = GetChlNode(xmlDoc, nodePulse, XML_PULSE + (i + 1).ToString(), true, true);

                // The segment mode uses the plain Value names, and each limit uses its own
                // four-name set, mirroring LoadPulse.
                SaveParamValueBase(xmlDoc, nodeItem, item.Mode, XML_VALUE, XML_VAR_TYPE, XML_GLOBAL_ID, XML_AUXID);
                SetAttribute(xmlDoc, nodeItem, XML_TIME, item.Width, false);


                SaveParamValueBase(xmlDoc, nodeItem, item.VoltH, XML_VoltH, XML_VoltH_VAR_TYPE, XML_VoltH_GLOBAL_ID, XML_VoltH_AUX_ID);
                SaveParamValueBase(xmlDoc, nodeItem, item.VoltL, XML_VoltL, XML_VoltL_VAR_TYPE, XML_VoltL_GLOBAL_ID, XML_VoltL_AUX_ID);
                SaveParamValueBase(xmlDoc, nodeItem, item.Upper, XML_Upper, XML_Upper_VAR_TYPE, XML_Upper_GLOBAL_ID, XML_Upper_AUX_ID);
                SaveParamValueBase(xmlDoc, nodeItem, item.Lower, XML_Lower, XML_Lower_VAR_TYPE, XML_Lower_GLOBAL_ID, XML_Lower_AUX_ID);

                SaveParamValueBase(xmlDoc, nodeItem, item.CutoffVolt, XML_CUTOFF_Volt, XML_CUTOFF_Volt_VAR_TYPE, XML_CUTOFF_Volt_GLOBAL_ID, XML_CUTOFF_Volt_AUX_ID);
            }
        }

        private void SaveDcr(XmlDocument xmlDoc, XmlNode nodeDcr, StepValueItem stepValue)
        {
            DcrStepValue9 dcr = stepValue.Value as DcrStepValue9;
            if (dcr == null)
            {
                return;
            }

            // As with the pulse mode, the DCR mode is written as its low byte.
            SetAttribute(xmlDoc, nodeDcr, XML_DCR_MODE, ((byte)(int)dcr.Mode).ToString(), false);


            SetAttribute(xmlDoc, nodeDcr, XML_PULSE_TIME + "1", dcr.PulseTime1, false);
            string strXmlValue = XML_PULSE_CURR + "1";
            string strXmlType = XML_PULSE_CURR_VAR_TYPE + "1";
            string strXmlGlobalID = XML_PULSE_CURR_GLOBAL_ID + "1";
            string strXmlAuxID = XML_PULSE_CURR_AUX_ID + "1";
            // A null PulseCurr1 or PulseCurr2 writes no attributes, which loads back as null.
            SaveParamValueBase(xmlDoc, nodeDcr, dcr.PulseCurr1,
                strXmlValue, strXmlType, strXmlGlobalID, strXmlAuxID);

            SetAttribute(xmlDoc, nodeDcr, XML_REST_TIME, dcr.RestTime, false);

            SetAttribute(xmlDoc, nodeDcr, XML_PULSE_TIME + "2", dcr.PulseTime2, false);
            strXmlValue = XML_PULSE_CURR + "2";
            strXmlType = XML_PULSE_CURR_VAR_TYPE + "2";
            strXmlGlobalID = XML_PULSE_CURR_GLOBAL_ID + "2";
            strXmlAuxID = XML_PULSE_CURR_AUX_ID + "2";
            SaveParamValueBase(xmlDoc, nodeDcr, dcr.PulseCurr2,
                strXmlValue, strXmlType, strXmlGlobalID, strXmlAuxID);


            SetAttribute(xmlDoc, nodeDcr, XML_PULSE_RATE + "1", dcr.PulseRate1, false);
            SetAttribute(xmlDoc, nodeDcr, XML_PULSE_RATE + "2", dcr.PulseRate2, false);
        }

        private void SaveSim(XmlDocument xmlDoc, XmlNode nodeSim, StepValueItem stepValue)
        {
            SimStepValue9 sim = stepValue.Value as SimStepValue9;
            if (sim == null)
            {
                return;
            }


            // The simulation mode is written as a full int, not narrowed to a byte as the pulse
            // and DCR modes are.
            SetAttribute(xmlDoc, nodeSim, XML_SIM_MODE, ((int)sim.Mode).ToString(), false);
            SetAttribute(xmlDoc, nodeSim, XML_PATH, sim.Path, false);
            SetAttribute(xmlDoc, nodeSim, XML_PERIOD, sim.IntervalPeriod, false);
            SetAttribute(xmlDoc, nodeSim, XML_CYC_COUNT, sim.CycleCount, false);

            SetAttribute(xmlDoc, nodeSim, XML_FACTOR, sim.Factor, false);

            SetAttribute(xmlDoc, nodeSim, XML_OFFSET, sim.Offset, false);

            XmlNode nodeSimData = GetChlNode(xmlDoc, nodeSim, XML_SIM_DATA, true, true);
            // Samples are joined with semicolons. LoadSim splits on the same character and drops
            // empty entries, so a sample that is empty or contains a semicolon does not come back
            // unchanged.
            SetAttribute(xmlDoc, nodeSimData, XML_VALUE,
                string.Join(";", sim.ListValue), false);
        }

        /// <summary>
        /// 保存全局变量
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeConfig"></param>
        /// <param name="step"></param>
        private void SaveAllVar(XmlDocument xmlDoc, XmlNode nodeConfig, Step9 step)
        {
            //保存Rt修改参数//创建修改参数节点
            SaveRt(xmlDoc, nodeConfig, step);

            //保存记录参数
            SaveDf(xmlDoc, nodeConfig, step);

            //保存自定义变量
            SaveCustomVar(xmlDoc, nodeConfig, step);
        }

        /// <summary>
        /// Writes each RT entry's type and name, which LoadRT turns back into a lookup key,
        /// together with display name, radio and, for built-ins, a nonzero AuxID. Entries are
        /// numbered RtParam1 onward by list position.
        /// </summary>
        private void SaveRt(XmlDocument xmlDoc, XmlNode nodeConfig, Step9 step)
        {
            int nCount = step.Rt.ListRtParam.Count;
            if (nCount < 0)
            {
                return;
            }

            XmlNode nodeRT = GetChlNode(xmlDoc, nodeConfig, XML_STEP_RT, true, true);
            SetAttribute(xmlDoc, nodeRT, XML_NUM, nCount.ToString(), false);
            for (int i = 0; i < nCount; i++)
            {
                var param = step.Rt.ListRtParam[i];
                XmlNode item = GetChlNode(xmlDoc, nodeRT, XML_RT_PARAM + (i + 1).ToString(), true, true);

                SetAttribute(xmlDoc, item, XML_VAR_TYPE, ((int)param.T).ToString(), false);
                SetAttribute(xmlDoc, item, XML_VAR_NAME, param.Name, false);

                SetAttribute(xmlDoc, item, XML_DISPLAY_NAME, param.DisplayName, false);
                SetAttribute(xmlDoc, item, XML_RADIO, param.Radio, false);

                if (param.T == VarItem.Types.BuildIn)
                {
                    if (param.AuxID != 0)
                    {
                        SetAttribute(xmlDoc, item, XML_AUXID, param.AuxID.ToString(), false);
                    }
                }
                else if (param.T == VarItem.Types.Custom)
                {
                    // For custom entries the expression, unit, value type and default are also
                    // written here. LoadRT instead obtains them from the CustomVarParam list
                    // through the lookup.
                    SetAttribute(xmlDoc, item, XML_VAR_Expression, param.Description, false);
                    SetAttribute(xmlDoc, item, XML_VAR_Unit, Unit.GetUnit(param.Unit), false);
                    SetAttribute(xmlDoc, item, XML_VAR_ValueType, ValueType.Text(param.ValueType), false);
                    SetAttribute(xmlDoc, item, XML_VAR_Default, param.Default.ToString(), false);
                }
            }
        }

        /// <summary>
        /// Writes each record entry's type, name and DfPos, numbered DfParam1 onward by list
        /// position, with the same AuxID and custom-field rules as SaveRt.
        /// </summary>
        private void SaveDf(XmlDocument xmlDoc, XmlNode nodeConfig, Step9 step)
        {
            int nCount = step.Df.ListCustomDfParam.Count;
            if (nCount < 0)
            {
                return;
            }

            XmlNode nodeDF = GetChlNode(xmlDoc, nodeConfig, XML_STEP_DF, true, true);
            SetAttribute(xmlDoc, nodeDF, XML_NUM, nCount.ToString(), false);
            for (int i = 0; i < nCount; i++)
            {
                var param = step.Df.ListCustomDfParam[i];
                XmlNode item = GetChlNode(xmlDoc, nodeDF, XML_DF_PARAM + (i + 1).ToString(), true, true);

                SetAttribute(xmlDoc, item, XML_VAR_TYPE, ((int)param.T).ToString(), false);
                SetAttribute(xmlDoc, item, XML_VAR_NAME, param.Name, false);
                // DfPos is written for every entry, and LoadDF reads it back as an integer.
                SetAttribute(xmlDoc, item, XML_VAR_POS, param.DfPos.ToString(), false);

                if (param.T == VarItem.Types.BuildIn)
                {
                    if (param.AuxID != 0)
                    {
                        SetAttribute(xmlDoc, item, XML_AUXID, param.AuxID.ToString(), false);
                    }
                }
                else if (param.T == VarItem.Types.Custom)
                {
                    SetAttribute(xmlDoc, item, XML_VAR_Expression, param.Description, false);
                    SetAttribute(xmlDoc, item, XML_VAR_Unit, Unit.GetUnit(param.Unit), false);
                    SetAttribute(xmlDoc, item, XML_VAR_ValueType, ValueType.Text(param.ValueType), false);
                    SetAttribute(xmlDoc, item, XML_VAR_Default, param.Default.ToString(), false);
                }
            }

        }

        private void SaveCustomVar(XmlDocument xmlDoc, XmlNode nodeConfig, Step9 step)
        {
            // Runs only when the step has a Custom list. With none, no Step_CustomVar section is
            // written, which LoadCustomVar treats as having no custom variables.
            if (step.DicVarTypeItem.ContainsKey(VarItem.Types.Custom))
            {
                List<VarItem> listVar = new List<VarItem>();
                // The loop finds the same list that a direct lookup of the Custom key would
                // return.
                foreach (var item in step.DicVarTypeItem)
                {
                    if (item.Key == VarItem.Types.Custom)
                    {
                        listVar = item.Value;
                    }
                }
                int nCount = listVar.Count;
                if (nCount < 0)
                {
                    return;
                }
                XmlNode nodeCustomVar = GetChlNode(xmlDoc, nodeConfig, XML_STEP_CustomVar, true, true);
                SetAttribute(xmlDoc, nodeCustomVar, XML_NUM, nCount.ToString(), false);
                for (int i = 0; i < nCount; i++)
                {
                    var param = listVar[i];
                    XmlNode item = GetChlNode(xmlDoc, nodeCustomVar, XML_CustomVar_PARAM + (i + 1).ToString(), true, true);

                    // VarType is written even though LoadCustomVar always creates Custom items.
                    // VarID is written so that CustomVarID restores it.
                    SetAttribute(xmlDoc, item, XML_VAR_TYPE, ((int)param.T).ToString(), false);
                    SetAttribute(xmlDoc, item, XML_VAR_NAME, param.Name, false);
                    SetAttribute(xmlDoc, item, XML_VAR_Expression, param.Description, false);
                    SetAttribute(xmlDoc, item, XML_VAR_Unit, Unit.GetUnit(param.Unit), false);
                    SetAttribute(xmlDoc, item, XML_VAR_ValueType, ValueType.Text(param.ValueType), false);
                    SetAttribute(xmlDoc, item, XML_VAR_ID, param.VarID.ToString(), false);
                    SetAttribute(xmlDoc, item, XML_VAR_Default, param.Default.ToString(), false);
                }
            }
        }

        /// <summary>
        /// Every child-node request in this class, including calls that pass true and true, reaches
        /// the base with both flags set to false. A change here affects every node this class
        /// builds.
        /// </summary>
        protected override XmlNode GetChlNode(XmlDocument xmlDoc, XmlNode parent, string strChild,
     bool bReturnExist = true, bool bAllowRepeated = true)
        {
            return base.GetChlNode(xmlDoc, parent, strChild, false, false);
        }
    }
}
