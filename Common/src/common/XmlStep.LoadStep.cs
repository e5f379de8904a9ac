/*
 * Rebuilds a Step from step-file XML. The text is parsed into the StepParamItem tree held in
 * _stepValues, and CONFIG is checked for the file type and a version from 1 to 18. The header,
 * protections, step list, user info, custom variables, GARRAVEX, SMBUS and adapter parts are then
 * read in turn. Each step node goes through LoadSingleStep, and sub-steps recurse through
 * LoadStepList. Optional parts are read only when their node exists, lists are cleared before
 * filling, and errors surface as exceptions that the file-level LoadStep turns into null plus an
 * ErrCode message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Common
{
    /// <summary>
    /// 加载Step文件: the load half of the step XML that GetStepStr writes (same nodes, same names).
    /// </summary>
    public partial class XmlStep : XmlBts
    {
        /// <summary>
        /// 最近一次加载或保存失败的原因
        /// </summary>
        public static string ErrCode
        {
            // Backed by the static _errCode, so it holds the outcome of the latest LoadStep or
            // SaveStep on any instance; an empty value means that call succeeded.
            get { return _errCode; }
            set { _errCode = value; }
        }

        /// <summary>
        /// Set from the VERSION attribute during LoadStep(strXml, ...). It stays 0 when the
        /// attribute is not a number, and the range check then rejects it.
        /// </summary>
        private int _loadVersion;               //记录加载的版本号

        /// <summary>
        /// 加载步骤文件, 失败返回null (原因见ErrCode)
        /// </summary>
        /// <param name="strFilePath">步骤文件路径</param>
        /// <param name="strStepFileName">步骤名称, 为空时取文件名</param>
        public static Step LoadStepFile(string strFilePath, string strStepFileName = "")
        {
            XmlStep xmlStep = new XmlStep();
            Step step = xmlStep.LoadStep(strFilePath);
            if (step != null)
            {
                // A blank or whitespace name falls back to the file name without its extension, so
                // a path ending in cycle.xml gives cycle. Nothing is set when loading failed.
                step.StepFileName = string.IsNullOrWhiteSpace(strStepFileName) ? Path.GetFileNameWithoutExtension(strFilePath) : strStepFileName;
            }
            return step;
        }

        /// <summary>
        /// 加载步骤文件
        /// </summary>
        public Step LoadStep(string strPath)
        {
            // Every failure, from a missing file to bad content, is caught here. The message goes
            // to ErrCode and the log, and the caller gets null instead of a half-filled Step.
            try
            {
                // Cleared first so that a successful load does not leave the message from an
                // earlier failure.
                _errCode = string.Empty;
                LogFile.LogDebug(string.Format("加载文件{0}", strPath));
                Step step = new Step();
                if (!File.Exists(strPath))
                {
                    throw new Exception(string.Format(Resource.Resource1.FileDoesNotExist, strPath));
                }
                string strXml = File.ReadAllText(strPath);
                string strClientVer;
                // The client version read from the file is discarded here.
                LoadStep(strXml, step, out strClientVer);
                return step;
            }
            catch (Exception ex)
            {
                _errCode = ex.Message;
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 保存步骤文件
        /// </summary>
        public bool SaveStep(string strPath, Step step, string strVer)
        {
            // Same contract as LoadStep: true on success, and false with ErrCode set when
            // SaveXmlStep throws.
            try
            {
                _errCode = string.Empty;
                SaveXmlStep(strPath, step, strVer);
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
        /// <param name="strXml">GetStepStr写出的内容</param>
        /// <param name="step">装入的步骤</param>
        /// <param name="strClientVer">保存该文件的客户端版本</param>
        /// <param name="sysConfig">未用(与XmlStepCLab.LoadXmlStepForC一致)</param>
        public void LoadStep(string strXml, Step step, out string strClientVer, SysConfigParam sysConfig = null)
        {
            strClientVer = string.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(strXml);
            // _stepValues belongs to the instance and is cleared so that a reused XmlStep does not
            // mix nodes from an earlier file into this one.
            _stepValues.Clear();
            SplitValus(xmlDoc, _stepValues);

            // A missing ROOT or CONFIG, a TYPE other than the step-file marker, or a version
            // outside 1..18 each throws before anything is written into step.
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
            string strFileType = InnerTextStr(nodeConfig, XML_TYPE);
            if (strFileType != XML_STEP_FILE)
            {
                throw new Exception(string.Format(Resource.Resource1.fileTypeErr, strFileType));
            }
            strClientVer = InnerTextStr(nodeConfig, XML_CLIENT_VERSION);
            _loadVersion = 0;
            // A VERSION of "19", or text such as "x" (which parses to 0), fails the range check
            // and throws undefineFileVer.
            int.TryParse(InnerTextStr(nodeConfig, XML_VERSION), out _loadVersion);
            if (_loadVersion <= 0 || _loadVersion > 18)
            {
                throw new Exception(string.Format(Resource.Resource1.undefineFileVer, _loadVersion));
            }
            Guid guid;
            // An absent or malformed GUID leaves step.GUID as it was.
            if (Guid.TryParse(InnerTextStr(nodeConfig, XML_GUID), out guid))
            {
                step.GUID = guid;
            }

            // LoadHeadInfo must run before LoadAllSteps, because the step loaders receive
            // step.Scale and the header is what sets it.
            LoadHeadInfo(nodeConfig, step);
            LoadWholePrt(nodeConfig, step);
            // Advanced protection is optional. When present, a new StepTelletiaPrt replaces any
            // existing one and its Telletia part is handed to XmlProtect to fill.
            StepParamItem nodeAdvanced = FirstChlNode(nodeConfig, XML_ADVANCED_PRT);
            if (nodeAdvanced != null)
            {
                step.TelletiaPrt = new StepTelletiaPrt();
                XmlProtect xmlProtect = new XmlProtect();
                xmlProtect.LoadAdvanecdPrt(nodeAdvanced, step.TelletiaPrt.Telletia);
            }
            LoadAllSteps(nodeConfig, step);
            LoadUserInfo(nodeConfig, step);
            // CUSTOM_VAR takes precedence, and the CAN/RS485 form is read only when it is absent.
            // With neither node, CusVarGroup keeps its current value.
            if (FirstChlNode(nodeConfig, XML_CUSTOM_VAR) != null)
            {
                step.CusVarGroup = new Grouping();
                LoadCustomVarGroups(nodeConfig, step.CusVarGroup);
            }
            else if (FirstChlNode(nodeConfig, XML_CAN_DATA) != null || FirstChlNode(nodeConfig, XML_RS485_DATA) != null)
            {
                // Older files keep the groups with each CAN/RS485 description.
                step.CusVarGroup = new Grouping();
                LoadOldVerAllGrouping(nodeConfig, step.CusVarGroup);
            }
            // Loaded into a new list with the file path kept (XmlGARRAVEX(true)).
            // step.ListGarravex is replaced only when at least one entry was read, so a file
            // without GARRAVEX data leaves the Step's own list.
            List<GARRAVEX> listGarravex = new List<GARRAVEX>();
            XmlGARRAVEX xmlGarravex = new XmlGARRAVEX(true);
            xmlGarravex.LoadListGarravex(nodeConfig, listGarravex, false);
            if (listGarravex.Count > 0)
            {
                step.ListGarravex = listGarravex;
            }
            // This is the step-level SMBUS overload; the StepLimitItem overload below reads the
            // per-step SMBUS conditions.
            LoadSMBUS(nodeConfig, step);
            LoadAdapter(nodeConfig, step);
            LoadAldetorTRPCustomItem(nodeConfig, step);
        }

        /// <summary>
        /// Each header setting is a child node of HEAD_INFO whose VALUE attribute holds it. A
        /// missing HEAD_INFO leaves the header fields of step unchanged.
        /// </summary>
        private void LoadHeadInfo(StepParamItem config, Step step)
        {
            StepParamItem nodeHeadInfo = FirstChlNode(config, XML_HEAD_INFO);
            if (nodeHeadInfo == null)
            {
                return;
            }
            step.Operator = InnerChlText(nodeHeadInfo, XML_OPERATE, XML_VALUE);
            // Scale is taken only when positive, so a missing, zero or negative value keeps the
            // current scale; for example, 0 is ignored and 2.5 is used.
            double dScale = InnerChlTextDouble(nodeHeadInfo, XML_SCALE, XML_VALUE);
            if (dScale > 0)
            {
                step.Scale = dScale;
            }
            // StartStepID and HideCtrlStep share the START_STEP child: its VALUE gives the ID, and
            // its HIDE_CTRL_STEP attribute sets the flag only when it reads "1".
            step.StartStepID = InnerTextInt(nodeHeadInfo, XML_START_STEP, XML_VALUE);
            step.HideCtrlStep = InnerChlText(nodeHeadInfo, XML_START_STEP, XML_HIDE_CTRL_STEP) == "1";
            step.Creator = InnerChlText(nodeHeadInfo, XML_CREATOR, XML_VALUE);
            step.SN = InnerChlText(nodeHeadInfo, XML_PN, XML_VALUE);
            step.Remark = InnerChlText(nodeHeadInfo, XML_REMARK, XML_VALUE);
            step.CheckTestName = InnerChlText(nodeHeadInfo, XML_TESTNAME, XML_VALUE);
            // The stored integer is cast straight to Step.RateType with no range check.
            step.RateTypee = (Step.RateType)InnerTextInt(nodeHeadInfo, XML_RATE_TYPE, XML_VALUE);
            // The raw input (SCQ_F) is kept next to the display value (SCQ); older files have only
            // the display value.
            string strMass = InnerChlText(nodeHeadInfo, XML_SCQ_F, XML_VALUE);
            if (string.IsNullOrWhiteSpace(strMass))
            {
                strMass = InnerChlText(nodeHeadInfo, XML_SCQ, XML_VALUE);
            }
            step.BatteryMass = strMass;
            step.MultCap = InnerChlText(nodeHeadInfo, XML_MULT_CAP, XML_VALUE);
            step.SpecificCap = InnerChlText(nodeHeadInfo, XML_SPECIFIC_CAP, XML_VALUE);
            // Pressure and temperature are saved in base units; they are read back as display
            // values, the form they had before saving.
            step.PrePressure = ToDisplayStr(InnerChlText(nodeHeadInfo, XML_PREPRESS, XML_VALUE), Unit.UnitIndex.kg);
            step.PreTemperature = ToDisplayStr(InnerChlText(nodeHeadInfo, XML_PRETEMP, XML_VALUE), Unit.UnitIndex.oC);
            step.PressTolerance = ToDisplayStr(InnerChlText(nodeHeadInfo, XML_PRESSTOLERANCE, XML_VALUE), Unit.UnitIndex.kg);
            step.TempTolerance = ToDisplayStr(InnerChlText(nodeHeadInfo, XML_TEMPTOLERANCE, XML_VALUE), Unit.UnitIndex.oC);
        }

        /// <summary>
        /// Blank text stays blank instead of going through the unit conversion, so an unset
        /// pressure or temperature is still unset after loading.
        /// </summary>
        private static string ToDisplayStr(string strBase, Unit.UnitIndex unit)
        {
            if (string.IsNullOrWhiteSpace(strBase))
            {
                return string.Empty;
            }
            return SystemUnit.ToDisplayValue(strBase, unit).ToString();
        }

        /// <summary>
        /// Reads WHOLE_PRT from either the config node or a sub-step node. WholePrt is replaced
        /// with a new StepPrtItem only when the node has PRT or RECORD children; otherwise it keeps
        /// its current value.
        /// </summary>
        private void LoadWholePrt(StepParamItem config, Step step)
        {
            StepParamItem nodeWholePrt = FirstChlNode(config, XML_WHOLE_PRT);
            if (nodeWholePrt == null)
            {
                return;
            }
            if (FirstChlNode(nodeWholePrt, XML_PRT) != null || FirstChlNode(nodeWholePrt, XML_RECORD) != null)
            {
                step.WholePrt = new StepPrtItem();
                LoadPrt(nodeWholePrt, step.WholePrt);
                LoadRecord(nodeWholePrt, step.WholePrt);
            }
            // An existing StepGlobalPrt is reused, so only the fields assigned below change.
            // AdapterRtDf and CycleType are replaced only when their nodes exist.
            if (step.StepGlobalPrt == null)
            {
                step.StepGlobalPrt = new StepGlobalPrt();
            }
            StepGlobalPrt globalPrt = step.StepGlobalPrt;
            // ValidAuxChlCount and the three VALUE-child settings below are always assigned,
            // taking whatever InnerTextStr or InnerChlText returns when the attribute or child is
            // missing.
            globalPrt.ValidAuxChlCount = InnerTextStr(nodeWholePrt, XML_VALID_AUX_COUNT);
            StepParamItem nodeAdapterDfMap = FirstChlNode(nodeWholePrt, XML_ADAPTER_DF_MAP);
            if (nodeAdapterDfMap != null)
            {
                globalPrt.AdapterRtDf = LoadStepAdapterRtDf(nodeAdapterDfMap);
            }
            StepParamItem nodeCycle = FirstChlNode(nodeWholePrt, XML_CycleStatistics);
            if (nodeCycle != null)
            {
                globalPrt.CycleType = new StepGlobalPrt.CycleStatistics();
                // The TYPE attribute is cast to Weltaren.Curve.CycleMode, and IS_SIM_AS_DC is true
                // only for "1".
                globalPrt.CycleType.T = (Weltaren.Curve.CycleMode)InnerTextInt(nodeCycle, XML_TYPE);
                globalPrt.CycleType.IsSimAsDC = InnerTextStr(nodeCycle, XML_IS_SIM_AS_DC) == "1";
            }
            globalPrt.CVContinueCutoffDelay = InnerChlText(nodeWholePrt, XML_CVContinueCutoffDelay, XML_VALUE);
            globalPrt.CCCVCurr0NotProtect = InnerChlText(nodeWholePrt, XML_CCCVCurr0NotProtect, XML_VALUE);
            globalPrt.CapRetentionRateCycle = InnerChlText(nodeWholePrt, XML_CapRetentionRateCycle, XML_VALUE);
        }

        /// <summary>
        /// Steps are read by position, Step1..StepN as SaveAllSteps numbers them; the StepID comes
        /// from the Step_ID attribute.
        /// </summary>
        private void LoadAllSteps(StepParamItem config, Step step)
        {
            StepParamItem nodeStepInfo = FirstChlNode(config, XML_STEP_INFO);
            if (nodeStepInfo == null)
            {
                return;
            }
            LoadStepList(nodeStepInfo, step);
        }

        /// <summary>
        /// Clears ListStep and reads NUM steps from Step1..StepN. Unlike conditions, a missing
        /// StepN is an error: with NUM=3 and no Step2, the throw names position 2 and the whole
        /// load returns null.
        /// </summary>
        private void LoadStepList(StepParamItem nodeStepInfo, Step step)
        {
            step.ListStep.Clear();
            int nStepCount = InnerTextInt(nodeStepInfo, XML_NUM);
            for (int i = 0; i < nStepCount; i++)
            {
                StepParamItem nodeStep = FirstChlNode(nodeStepInfo, XML_STEP + (i + 1).ToString());
                if (nodeStep == null)
                {
                    throw new Exception(string.Format(Resource.Resource1.stepIDNotExist, i + 1));
                }
                // The step type is read first because the StepItem constructor takes it. The ID
                // comes from the node, so IDs need not match positions.
                StepItem stepItem = new StepItem((StepType.type)InnerTextInt(nodeStep, XML_STEP_TYPE));
                stepItem.StepID = InnerTextInt(nodeStep, XML_STEP_ID);
                // The scale is passed down to the pulse, control, limit-condition,
                // advanced-protection and follow loaders.
                LoadSingleStep(nodeStep, stepItem, step.Scale);
                step.ListStep.Add(stepItem);
            }
        }

        private void LoadSingleStep(StepParamItem nodeStep, StepItem stepItem, double dStepScale)
        {
            // A sub-step carries only its nested step list; none of the per-step nodes below are
            // read for it.
            if (stepItem.StepTypee == StepType.type.SubStep)
            {
                LoadSubStep(nodeStep, stepItem);
                return;
            }
            // LoadRecord, LoadLimit (through CurrRange) and LoadPrt all write into stepItem.Prt,
            // but each sets different fields, so their order does not change the result.
            LoadRecord(nodeStep, stepItem.Prt);
            LoadLimit(nodeStep, stepItem);
            LoadPrt(nodeStep, stepItem.Prt);
            LoadSim(nodeStep, stepItem);
            LoadPulse(nodeStep, stepItem, dStepScale);
            // Slope, CV, control, advanced-protection and follow settings are optional children,
            // each loaded only when present. LoadPulse and LoadLimitCnd are called for every
            // non-sub step.
            StepParamItem nodeSlope = FirstChlNode(nodeStep, XML_SLOPE);
            if (nodeSlope != null)
            {
                LoadSlope(nodeSlope, stepItem);
            }
            StepParamItem nodeCV = FirstChlNode(nodeStep, XML_CV);
            if (nodeCV != null)
            {
                LoadCV(nodeCV, stepItem);
            }
            StepParamItem nodeCtrl = FirstChlNode(nodeStep, XML_CTRL);
            if (nodeCtrl != null)
            {
                LoadCtrlStep(nodeCtrl, stepItem, dStepScale);
            }
            LoadLimitCnd(nodeStep, stepItem, dStepScale);
            StepParamItem nodeAdvanced = FirstChlNode(nodeStep, XML_ADVANCED_PRT);
            if (nodeAdvanced != null)
            {
                LoadAdvancedPrt(nodeAdvanced, stepItem, dStepScale);
            }
            StepParamItem nodeFollow = FirstChlNode(nodeStep, XML_FOLLOW);
            if (nodeFollow != null)
            {
                LoadFollowStep(nodeFollow, stepItem, dStepScale);
            }
        }

        /// <summary>
        /// SUB_STEP is laid out like a small step file: a REMARK attribute, its own WHOLE_PRT, and
        /// a NUM-counted list of StepN nodes. Recursion through LoadStepList lets sub-steps nest as
        /// deep as the file does. Without SUB_STEP, stepItem.SubStep is left as constructed.
        /// </summary>
        private void LoadSubStep(StepParamItem nodeStep, StepItem stepItem)
        {
            StepParamItem nodeSub = FirstChlNode(nodeStep, XML_SUB_STEP);
            if (nodeSub == null)
            {
                return;
            }
            Step subStep = new Step();
            subStep.Remark = InnerTextStr(nodeSub, XML_REMARK);
            LoadWholePrt(nodeSub, subStep);
            LoadStepList(nodeSub, subStep);
            stepItem.SubStep = subStep;
        }

        /// <summary>
        /// Shared by step nodes and WHOLE_PRT. RECORD/MAIN holds the time, voltage and current
        /// record settings, and RECORD/AUX holds the auxiliary time, voltage and temperature ones,
        /// each as a child node's VALUE.
        /// </summary>
        private void LoadRecord(StepParamItem nodeStep, StepPrtItem prt)
        {
            StepParamItem nodeRecord = FirstChlNode(nodeStep, XML_RECORD);
            if (nodeRecord == null)
            {
                return;
            }
            StepParamItem nodeMain = FirstChlNode(nodeRecord, XML_MAIN);
            if (nodeMain != null)
            {
                prt.recordTime = InnerChlText(nodeMain, XML_TIME, XML_VALUE);
                prt.recordVolt = InnerChlText(nodeMain, XML_VOLT, XML_VALUE);
                prt.recordCurr = InnerChlText(nodeMain, XML_CURR, XML_VALUE);
            }
            StepParamItem nodeAux = FirstChlNode(nodeRecord, XML_AUX);
            if (nodeAux != null)
            {
                prt.auxRecordTime = InnerChlText(nodeAux, XML_TIME, XML_VALUE);
                prt.auxRecordVolt = InnerChlText(nodeAux, XML_VOLT, XML_VALUE);
                prt.auxRecordTemp = InnerChlText(nodeAux, XML_TEMP, XML_VALUE);
            }
        }

        /// <summary>
        /// 加载limit (SaveLimit的逆过程)
        /// </summary>
        private void LoadLimit(StepParamItem nodeStep, StepItem stepItem)
        {
            StepParamItem nodeLimit = FirstChlNode(nodeStep, XML_LIMIT);
            if (nodeLimit == null)
            {
                return;
            }
            // Fills the step's existing Limit object. Each group below is read only when its node
            // exists, so absent groups keep their current values.
            StepLimitItem limit = stepItem.Limit;
            StepParamItem nodeMain = FirstChlNode(nodeLimit, XML_MAIN);
            if (nodeMain != null)
            {
                limit.limitCurr = InnerChlText(nodeMain, XML_CURR, XML_VALUE);
                limit.limitRate = InnerChlText(nodeMain, XML_RATE, XML_VALUE);
                limit.limitVolt = InnerChlText(nodeMain, XML_VOLT, XML_VALUE);
                limit.limitTime = InnerChlText(nodeMain, XML_TIME, XML_VALUE);
                limit.limitCap = InnerChlText(nodeMain, XML_CAP, XML_VALUE);
                limit.limitPow = InnerChlText(nodeMain, XML_POW, XML_VALUE);
                limit.limitIr = InnerChlText(nodeMain, XML_RI, XML_VALUE);
                limit.cutoffCurr = InnerChlText(nodeMain, XML_STOP_CURR, XML_VALUE);
                limit.cutoffRate = InnerChlText(nodeMain, XML_STOP_RATE, XML_VALUE);
                limit.cutoffVolt = InnerChlText(nodeMain, XML_STOP_VOLT, XML_VALUE);
                limit.cutoffDV = InnerChlText(nodeMain, XML_DV, XML_VALUE);
                limit.limitEng = InnerChlText(nodeMain, XML_ENG, XML_VALUE);
                limit.FormationPressure = InnerChlText(nodeMain, XML_PRESS, XML_VALUE);
                limit.cutoffSOC = InnerChlText(nodeMain, XML_SOC, XML_VALUE);
                limit.StepMinDuration = InnerChlText(nodeMain, XML_Min_Duration, XML_VALUE);
                limit.ChangeCVPre = InnerChlText(nodeMain, XML_Chang_CV_Pre, XML_VALUE);
            }
            StepParamItem nodeAux = FirstChlNode(nodeLimit, XML_AUX);
            if (nodeAux != null)
            {
                // The ?? new StepParamItem() hands InnerChlText an empty node instead of null when
                // TEMP or VOLT is missing, so those limits read as missing values.
                limit.auxLimitTempH = InnerChlText(FirstChlNode(nodeAux, XML_TEMP) ?? new StepParamItem(), XML_UPPER, XML_VALUE);
                limit.auxLimitTempL = InnerChlText(FirstChlNode(nodeAux, XML_TEMP) ?? new StepParamItem(), XML_LOWER, XML_VALUE);
                limit.auxLimitVoltH = InnerChlText(FirstChlNode(nodeAux, XML_VOLT) ?? new StepParamItem(), XML_UPPER, XML_VALUE);
                limit.auxLimitVoltL = InnerChlText(FirstChlNode(nodeAux, XML_VOLT) ?? new StepParamItem(), XML_LOWER, XML_VALUE);
                limit.auxLimitVolt = InnerChlText(nodeAux, XML_SINGLE_VOLT, XML_VALUE);
            }
            StepParamItem nodeWater = FirstChlNode(nodeLimit, XML_WATER_COOLOER);
            if (nodeWater != null)
            {
                // Optional parameter objects are created only when their node is present;
                // otherwise the limit keeps what it had.
                limit.WaterCooler = new WaterCoolerParam();
                limit.WaterCooler.Temp = InnerChlTextDouble(nodeWater, XML_TEMP, XML_VALUE);
                limit.WaterCooler.Flow = InnerChlTextDouble(nodeWater, XML_FLOW, XML_VALUE);
            }
            StepParamItem nodeEnvironment = FirstChlNode(nodeLimit, XML_Environment);
            if (nodeEnvironment != null)
            {
                limit.Environment = new EnvironmentParam();
                LoadEnvironment(nodeEnvironment, limit.Environment);
            }
            StepParamItem nodeBmsLimit = FirstChlNode(nodeLimit, XML_BMS_LIMIT);
            if (nodeBmsLimit != null)
            {
                limit.BmsLimit = new BmsLimitParam();
                LoadBmsLimit(nodeBmsLimit, limit.BmsLimit);
            }
            StepParamItem nodeSigLimit = FirstChlNode(nodeLimit, XML_SIG_LIMIT);
            if (nodeSigLimit != null)
            {
                limit.SignalLimit = new BmsChgDchgLimitParam();
                LoadBmsChgDchgLimit(nodeSigLimit, limit.SignalLimit);
            }
            StepParamItem nodeBmsPrt = FirstChlNode(nodeLimit, XML_BMS_PRT_SET);
            if (nodeBmsPrt != null)
            {
                limit.BmsPrtValue = new BmsPrtSetValue();
                LoadBmsPrtSetValue(nodeBmsPrt, limit.BmsPrtValue);
            }
            StepParamItem nodeCommTime = FirstChlNode(nodeLimit, XML_BMS_COMM_TIME);
            if (nodeCommTime != null)
            {
                limit.BmsCommTime = new BmsCommTimeParam();
                LoadBmsCommTime(nodeCommTime, limit.BmsCommTime);
            }
            StepParamItem nodeAbsTime = FirstChlNode(nodeLimit, XML_CUTOFF_ABS_TIME);
            if (nodeAbsTime != null)
            {
                limit.CutoffAbsTime = new CutoffAbsTimeParam();
                // The stored integers are narrowed by casts, so they must fit the target types:
                // 0–255 for Hour, Min and Sec, and 0–65535 for DTime.
                limit.CutoffAbsTime.Hour = (byte)InnerTextInt(nodeAbsTime, XML_HOUR);
                limit.CutoffAbsTime.Min = (byte)InnerTextInt(nodeAbsTime, XML_MIN);
                limit.CutoffAbsTime.Sec = (byte)InnerTextInt(nodeAbsTime, XML_SEC);
                limit.CutoffAbsTime.DTime = (ushort)InnerTextInt(nodeAbsTime, XML_DTIME);
            }
            StepParamItem nodeDvdt = FirstChlNode(nodeLimit, XML_DVDT_PARAM);
            if (nodeDvdt != null)
            {
                limit.dVdtValue = new dVdtParam();
                limit.dVdtValue.dV = InnerChlTextDouble(nodeDvdt, XML_DV, XML_VALUE);
                // dT is read as a 64-bit integer and cast to uint, so the stored number must lie
                // within 0..4294967295.
                limit.dVdtValue.dT = (uint)InnerChlTextInt64(nodeDvdt, XML_DT, XML_VALUE);
            }
            StepParamItem nodeCapEng = FirstChlNode(nodeLimit, XML_Step_CAPENGPARARM);
            if (nodeCapEng != null)
            {
                limit.CapEngStartValue = new CapEngStart();
                limit.CapEngStartValue.Cap = InnerChlTextDouble(nodeCapEng, XML_CAP, XML_VALUE);
                limit.CapEngStartValue.Eng = InnerChlTextDouble(nodeCapEng, XML_ENG, XML_VALUE);
                limit.CapEngStartValue.ClearValue = (byte)InnerTextInt(nodeCapEng, XML_Step_CLEARENGSTART, XML_VALUE);
            }
            // OTHER holds the start step, the cycle count, the three condition lists, the current
            // range and up to three sub-records.
            StepParamItem nodeOther = FirstChlNode(nodeLimit, XML_OTHER);
            if (nodeOther != null)
            {
                limit.startStepID = InnerChlText(nodeOther, XML_START_STEP, XML_VALUE);
                limit.cycleCount = InnerChlText(nodeOther, XML_CYCLE_COUNT, XML_VALUE);
                LoadCnd(nodeOther, limit);
                LoadGARRAVEX(nodeOther, limit);
                LoadSMBUS(nodeOther, limit);
                // The current range is stored on the step's protection item, not on the limit.
                stepItem.Prt.CurrRange = InnerChlText(nodeOther, XML_STEP_RANGE, XML_VALUE);
                limit.record1 = LoadSubRecord(nodeOther, "SubRecord1");
                limit.record2 = LoadSubRecord(nodeOther, "SubRecord2");
                limit.record3 = LoadSubRecord(nodeOther, "SubRecord3");
            }
        }

        /// <summary>
        /// 加载条件 (SaveCnd的逆过程)
        /// </summary>
        private void LoadCnd(StepParamItem node, StepLimitItem limit)
        {
            // The list is cleared first, then CND1..CNDcount are read. A missing CNDn is skipped,
            // so the list can end up shorter than the count.
            limit.ListCondition.Clear();
            int count = InnerTextInt(node, XML_CND_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeCnd = FirstChlNode(node, XML_CND + (i + 1).ToString());
                if (nodeCnd == null)
                {
                    continue;
                }
                ConditionStep condition = new ConditionStep();
                condition.ConditionType = (ConditionStep.type)InnerTextInt(nodeCnd, XML_TYPE);
                // A send-write-signal condition carries only its send signal, read when SendIndex
                // is present; none of the comparison fields below are read for it.
                if (condition.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    if (nodeCnd.DicValues.ContainsKey(XML_SendIndex))
                    {
                        condition.BmsSendSignal = new BmsTriggerSendSignal();
                        LoadBmsSendSignal(nodeCnd, condition.BmsSendSignal);
                    }
                    limit.ListCondition.Add(condition);
                    continue;
                }
                condition.Function = (ConditionStep.FuncType)InnerTextInt(nodeCnd, XML_FUNCTION);
                condition.CompareType = (CompareBase.compareType)InnerTextInt(nodeCnd, XML_COMPARE_TYPE);
                condition.JumpLine = (ConditionStep.jumpType)InnerTextInt(nodeCnd, XML_JUMP_LINE);
                condition.Value = InnerTextDouble(nodeCnd, XML_VALUE);
                condition.TimeGoTo = InnerTextStr(nodeCnd, XML_TIME_GOTO) == "1";
                condition.ExpressionName = InnerTextStr(nodeCnd, XML_EXPRESSION_NAME);
                condition.Expression = InnerTextStr(nodeCnd, XML_EXPRESSION);
                // ThrowParam is one type character followed by a number, so "A7" gives VarType 'A'
                // and VarNumber 7. A single character or a non-numeric tail leaves both unchanged.
                string strThrow = InnerTextStr(nodeCnd, XML_ThrowParam);
                ushort nVarNumber;
                if (strThrow.Length > 1 && ushort.TryParse(strThrow.Substring(1), out nVarNumber))
                {
                    condition.VarType = strThrow[0];
                    condition.VarNumber = nVarNumber;
                }
                condition.GlobleVarUserID = (Expression.ValueType)InnerTextInt(nodeCnd, XML_GLOBLE_USER_ID);
                condition.GlobleType = (ConditionStep.SetType)InnerTextInt(nodeCnd, XML_GLOBLE_TYPE);
                condition.ISGlobleVarID = (Expression.ValueType)InnerTextInt(nodeCnd, XML_GLOBAL_VAR);
                // N2_GOTO is a dash-separated list of enum integers, so "1-3" adds GotoType 1 and
                // then 3. Non-numeric parts are skipped, and the entries are appended to the list
                // as constructed.
                foreach (string strGoto in InnerTextStr(nodeCnd, XML_N2_GOTO).Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int nGoto;
                    if (int.TryParse(strGoto, out nGoto))
                    {
                        condition.ListN2Goto.Add((ExpressionN2Group.GotoType)nGoto);
                    }
                }
                condition.AuxID = InnerTextInt(nodeCnd, XML_AUX);
                // A WaterParam is created when either attribute exists; the other one is then read
                // as missing.
                if (nodeCnd.DicValues.ContainsKey(XML_WATER_FLOW) || nodeCnd.DicValues.ContainsKey(XML_WATER_TEMP))
                {
                    condition.WaterParamm = new WaterParam();
                    condition.WaterParamm.WaterFlow = InnerTextFloat(nodeCnd, XML_WATER_FLOW);
                    condition.WaterParamm.WaterTemp = InnerTextFloat(nodeCnd, XML_WATER_TEMP);
                }
                // Each rate stays null unless its value attribute exists.
                condition.VoltRate = LoadRate(nodeCnd, XML_VOLT_RATE_Value, XML_VOLT_RATE_Time, Unit.type.volt);
                condition.TempRate = LoadRate(nodeCnd, XML_TEMP_RATE_Value, XML_TEMP_RATE_Time, Unit.type.temp);
                condition.PressRate = LoadRate(nodeCnd, XML_PRESS_RATE_Value, XML_PRESS_RATE_Time, Unit.type.Newton);
                // The PLC condition reuses the SendIndex attribute for its comma-separated index
                // list, so "2,5" adds 2 and 5. Unparsable entries are skipped.
                if (nodeCnd.DicValues.ContainsKey(XML_PLC_SIGNAL))
                {
                    condition.PlcCnd = new PlcStatusCond();
                    condition.PlcCnd.plcType = InnerTextUInt(nodeCnd, XML_PLC_SIGNAL);
                    condition.PlcCnd.Value = InnerTextDouble(nodeCnd, XML_PLC_VALUE);
                    condition.PlcCnd.AndOrNot = InnerTextUInt(nodeCnd, XML_ADN_NOT);
                    foreach (string strIndex in InnerTextStr(nodeCnd, XML_SendIndex).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        uint nIndex;
                        if (uint.TryParse(strIndex, out nIndex))
                        {
                            condition.PlcCnd.listIndex.Add(nIndex);
                        }
                    }
                }
                StepParamItem nodeEnvironment = FirstChlNode(nodeCnd, XML_Environment);
                if (nodeEnvironment != null)
                {
                    condition.Environment = new EnvironmentParam();
                    LoadEnvironment(nodeEnvironment, condition.Environment);
                }
                StepParamItem nodeFuncParam = FirstChlNode(nodeCnd, XML_FUNC_PARAM);
                if (nodeFuncParam != null)
                {
                    condition.FuncParam = new IfFuncationParam();
                    condition.FuncParam.Function = condition.Function;
                    LoadIfFuncParam(nodeFuncParam, condition.FuncParam);
                }
                // The adapter, convert and parameter-set blocks are read only when the condition
                // type matches; a block under a condition of another type is ignored.
                StepParamItem nodeAdapterCnd = FirstChlNode(nodeCnd, XML_ADAPTER_CND);
                if (condition.ConditionType == ConditionStep.type.ExternalAdapter && nodeAdapterCnd != null)
                {
                    condition.AdapterCnd = new AdapterCondition();
                    LoadAdapterCnd(nodeAdapterCnd, condition.AdapterCnd);
                }
                StepParamItem nodeConvert = FirstChlNode(nodeCnd, XML_CONVERT_FUN_CND);
                if (condition.ConditionType == ConditionStep.type.AdapterConvert && nodeConvert != null)
                {
                    condition.ConvertFunCnd = new ConvertFunCondition();
                    LoadConvertFunCondition(nodeConvert, condition.ConvertFunCnd);
                }
                StepParamItem nodeParamSet = FirstChlNode(nodeCnd, XML_ADAPTER_PARAM_SET_CND);
                if (condition.ConditionType == ConditionStep.type.AdapterParamSet && nodeParamSet != null)
                {
                    condition.AdapterParamSetCnd = new AdapterParamSetCondition();
                    LoadAdapterParamSetCnd(nodeParamSet, condition.AdapterParamSetCnd);
                }
                limit.ListCondition.Add(condition);
            }
        }

        /// <summary>
        /// Returns null when the value attribute is absent, and the time attribute is read only
        /// together with the value. valueUnit goes to the constructor before Value and Time are
        /// set.
        /// </summary>
        private RateParam LoadRate(StepParamItem nodeCnd, string strValue, string strTime, Unit.type valueUnit)
        {
            if (!nodeCnd.DicValues.ContainsKey(strValue))
            {
                return null;
            }
            RateParam rate = new RateParam(valueUnit);
            rate.Value = InnerTextFloat(nodeCnd, strValue);
            rate.Time = InnerTextUInt(nodeCnd, strTime);
            return rate;
        }

        /// <summary>
        /// 加载GARRAVEX条件 (SaveGARRAVEX的逆过程)
        /// </summary>
        private void LoadGARRAVEX(StepParamItem node, StepLimitItem limit)
        {
            // Counts like LoadCnd (GARRAVEX_COUNT, GARRAVEX1..n, missing numbers skipped), but
            // each type reads only its own attributes. These are the send signal, the environment,
            // the parameter set with its jump line, or, for any other type, a message/signal
            // comparison.
            limit.ListGARRAVEX.Clear();
            int count = InnerTextInt(node, XML_GARRAVEX_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeCnd = FirstChlNode(node, XML_GARRAVEX + (i + 1).ToString());
                if (nodeCnd == null)
                {
                    continue;
                }
                DBCcndStep condition = new DBCcndStep();
                condition.ConditionType = (ConditionStep.type)InnerTextInt(nodeCnd, XML_TYPE);
                if (condition.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    if (nodeCnd.DicValues.ContainsKey(XML_SendIndex))
                    {
                        condition.BmsSendSignal = new BmsTriggerSendSignal();
                        LoadBmsSendSignal(nodeCnd, condition.BmsSendSignal);
                    }
                }
                else if (condition.ConditionType == ConditionStep.type.Environment)
                {
                    StepParamItem nodeEnvironment = FirstChlNode(nodeCnd, XML_Environment);
                    if (nodeEnvironment != null)
                    {
                        condition.Environment = new EnvironmentParam();
                        LoadEnvironment(nodeEnvironment, condition.Environment);
                    }
                }
                else if (condition.ConditionType == ConditionStep.type.AdapterParamSet)
                {
                    StepParamItem nodeParamSet = FirstChlNode(nodeCnd, XML_ADAPTER_PARAM_SET_CND);
                    if (nodeParamSet != null)
                    {
                        condition.AdapterParamSet = new AdapterParamSetCondition();
                        LoadAdapterParamSetCnd(nodeParamSet, condition.AdapterParamSet);
                    }
                    condition.JumpLine = (ConditionStep.jumpType)InnerTextInt(nodeCnd, XML_JUMP_LINE);
                }
                else
                {
                    condition.DBCmessage = InnerTextStr(nodeCnd, XML_MESSAGE);
                    condition.DBCsignal = InnerTextStr(nodeCnd, XML_SIGNAL);
                    condition.CompareType = (CompareBase.compareType)InnerTextInt(nodeCnd, XML_COMPARE_TYPE);
                    condition.JumpLine = (ConditionStep.jumpType)InnerTextInt(nodeCnd, XML_JUMP_LINE);
                    condition.Value = InnerTextDouble(nodeCnd, XML_VALUE);
                    condition.Comment = InnerTextStr(nodeCnd, XML_COMMENT);
                    // An absent or malformed GUID keeps the GUID the DBCcndStep was constructed
                    // with.
                    Guid guid;
                    if (Guid.TryParse(InnerTextStr(nodeCnd, XML_GUID), out guid))
                    {
                        condition.GUID = guid;
                    }
                    condition.Unit = InnerTextStr(nodeCnd, XML_UNIT);
                    condition.GlobleVarUserID = (Expression.ValueType)InnerTextInt(nodeCnd, XML_GLOBLE_USER_ID);
                    condition.GlobleType = (ConditionStep.SetType)InnerTextInt(nodeCnd, XML_GLOBLE_TYPE);
                }
                limit.ListGARRAVEX.Add(condition);
            }
        }

        /// <summary>
        /// 加载SMBUS条件 (SaveSMBUS(StepLimitItem)的逆过程)
        /// </summary>
        private void LoadSMBUS(StepParamItem node, StepLimitItem limit)
        {
            // Mirrors LoadGARRAVEX with SMBUS_COUNT and SMBUSn nodes, except that the comparison
            // branch names the value by Name instead of by a message and signal.
            limit.ListSmbusCnd.Clear();
            int count = InnerTextInt(node, XML_SMBUS_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeCnd = FirstChlNode(node, XML_SMBUS + (i + 1).ToString());
                if (nodeCnd == null)
                {
                    continue;
                }
                SmbusCnd condition = new SmbusCnd();
                condition.ConditionType = (ConditionStep.type)InnerTextInt(nodeCnd, XML_TYPE);
                if (condition.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                {
                    if (nodeCnd.DicValues.ContainsKey(XML_SendIndex))
                    {
                        condition.BmsSendSignal = new BmsTriggerSendSignal();
                        LoadBmsSendSignal(nodeCnd, condition.BmsSendSignal);
                    }
                }
                else if (condition.ConditionType == ConditionStep.type.Environment)
                {
                    StepParamItem nodeEnvironment = FirstChlNode(nodeCnd, XML_Environment);
                    if (nodeEnvironment != null)
                    {
                        condition.Environment = new EnvironmentParam();
                        LoadEnvironment(nodeEnvironment, condition.Environment);
                    }
                }
                else if (condition.ConditionType == ConditionStep.type.AdapterParamSet)
                {
                    StepParamItem nodeParamSet = FirstChlNode(nodeCnd, XML_ADAPTER_PARAM_SET_CND);
                    if (nodeParamSet != null)
                    {
                        condition.AdapterParamSet = new AdapterParamSetCondition();
                        LoadAdapterParamSetCnd(nodeParamSet, condition.AdapterParamSet);
                    }
                    condition.JumpLine = (ConditionStep.jumpType)InnerTextInt(nodeCnd, XML_JUMP_LINE);
                }
                else
                {
                    condition.Name = InnerTextStr(nodeCnd, XML_NAME);
                    condition.CompareType = (CompareBase.compareType)InnerTextInt(nodeCnd, XML_COMPARE_TYPE);
                    condition.JumpLine = (ConditionStep.jumpType)InnerTextInt(nodeCnd, XML_JUMP_LINE);
                    condition.Value = InnerTextDouble(nodeCnd, XML_VALUE);
                    condition.Comment = InnerTextStr(nodeCnd, XML_COMMENT);
                    Guid guid;
                    if (Guid.TryParse(InnerTextStr(nodeCnd, XML_GUID), out guid))
                    {
                        condition.GUID = guid;
                    }
                    condition.Unit = InnerTextStr(nodeCnd, XML_UNIT);
                    condition.GlobleVarUserID = (Expression.ValueType)InnerTextInt(nodeCnd, XML_GLOBLE_USER_ID);
                    condition.GlobleType = (ConditionStep.SetType)InnerTextInt(nodeCnd, XML_GLOBLE_TYPE);
                }
                limit.ListSmbusCnd.Add(condition);
            }
        }

        /// <summary>
        /// Reads one of SubRecord1..3 under OTHER, and a missing node gives null. The time, voltage
        /// and current items are created only for the attributes present; a node with only VOLT
        /// gets a VoltRecord and leaves TimeRecord and CurrRecord as constructed.
        /// </summary>
        private RecordStep LoadSubRecord(StepParamItem node, string strRecord)
        {
            StepParamItem nodeRecord = FirstChlNode(node, strRecord);
            if (nodeRecord == null)
            {
                return null;
            }
            RecordStep record = new RecordStep();
            record.RecordType = (RecordStep.type)InnerTextInt(nodeRecord, XML_TYPE);
            record.Low = InnerTextStr(nodeRecord, XML_LOWER);
            record.Upper = InnerTextStr(nodeRecord, XML_UPPER);
            if (nodeRecord.DicValues.ContainsKey(XML_TIME))
            {
                record.TimeRecord = new RecordStepItem();
                record.TimeRecord.Value = InnerTextDouble(nodeRecord, XML_TIME);
            }
            if (nodeRecord.DicValues.ContainsKey(XML_VOLT))
            {
                record.VoltRecord = new RecordStepItem();
                record.VoltRecord.Value = InnerTextDouble(nodeRecord, XML_VOLT);
            }
            if (nodeRecord.DicValues.ContainsKey(XML_CURR))
            {
                record.CurrRecord = new RecordStepItem();
                record.CurrRecord.Value = InnerTextDouble(nodeRecord, XML_CURR);
            }
            return record;
        }

        /// <summary>
        /// 加载模拟工步 (SaveSim的逆过程)
        /// </summary>
        private void LoadSim(StepParamItem nodeStep, StepItem stepItem)
        {
            StepParamItem nodeSim = FirstChlNode(nodeStep, XML_SIM);
            if (nodeSim == null)
            {
                return;
            }
            // A present SIM node replaces stepItem.Limit.simStep with a new SimStepParam, so
            // nothing from an earlier simulation setting survives; without the node, simStep is
            // untouched.
            SimStepParam sim = new SimStepParam();
            Guid guid;
            if (Guid.TryParse(InnerTextStr(nodeSim, XML_GUID), out guid))
            {
                sim.GUID = guid;
            }
            sim.SimMode = (SimStepParam.type)InnerTextInt(nodeSim, XML_SIM_MODE);
            sim.SimMult = InnerTextUInt(nodeSim, XML_SIM_MULT);
            sim.LimitVoltH = InnerTextStr(nodeSim, XML_PULSE_VOLHI);
            sim.LimitVoltL = InnerTextStr(nodeSim, XML_PULSE_VOLLO);
            // Time and value units are stored as integers and applied through their setter
            // methods, and the sample data is restored through SetSimDataStr from the saved
            // string.
            sim.SetTimeUnit(InnerTextInt(nodeSim, XML_SIM_TIME_UNIT));
            sim.SetValueUnit(InnerTextInt(nodeSim, XML_SIM_VALUE_UNIT));
            sim.SimSheet = InnerTextInt(nodeSim, XML_SIM_SHEET);
            sim.TimeCol = InnerTextInt(nodeSim, XML_SIM_TIME_COL);
            sim.ValueCol = InnerTextInt(nodeSim, XML_SIM_VALUE_COL);
            sim.StartRow = InnerTextInt64(nodeSim, XML_SIM_START_ROW);
            sim.EndRow = InnerTextInt64(nodeSim, XML_SIM_END_ROW);
            sim.SimPath = InnerTextStr(nodeSim, XML_FILE_PATH);
            sim.SetSimDataStr(InnerTextStr(nodeSim, XML_SIM_DATA));
            stepItem.Limit.simStep = sim;
        }

        /// <summary>
        /// 加载保护 (SavePrt的逆过程)
        /// </summary>
        private void LoadPrt(StepParamItem nodeParent, StepPrtItem prt)
        {
            // Shared by step nodes and WHOLE_PRT. Each protection field is copied as text from an
            // attribute of PRT, with no conversion or range check. Fields are assigned even when
            // their attribute is missing, taking whatever InnerTextStr returns in that case.
            StepParamItem nodePrt = FirstChlNode(nodeParent, XML_PRT);
            if (nodePrt == null)
            {
                return;
            }
            prt.prtVoltH = InnerTextStr(nodePrt, XML_PRT_PRT_VOLT_H);
            prt.prtVoltL = InnerTextStr(nodePrt, XML_PRT_PRT_VOLT_L);
            prt.prtVoltLContinueDelayTime = InnerTextStr(nodePrt, XML_PRT_PRT_VOLT_LCONTINUE_DELAY_TIME);
            prt.prtCurrH = InnerTextStr(nodePrt, XML_PRT_PRT_CURR_H);
            prt.prtCurrL = InnerTextStr(nodePrt, XML_PRT_PRT_CURR_L);
            prt.prtTempH = InnerTextStr(nodePrt, XML_PRT_PRT_TEMP_H);
            prt.prtTempL = InnerTextStr(nodePrt, XML_PRT_PRT_TEMP_L);
            prt.prtCapH = InnerTextStr(nodePrt, XML_PRT_PRT_CAP_H);
            prt.prtCapL = InnerTextStr(nodePrt, XML_PRT_PRT_CAP_L);
            prt.DeltaVUpper = InnerTextStr(nodePrt, XML_PRT_DELTA_VUPPER);
            prt.DeltaVLower = InnerTextStr(nodePrt, XML_PRT_DELTA_VLOWER);
            prt.DeltaIUpper = InnerTextStr(nodePrt, XML_PRT_DELTA_IUPPER);
            prt.DeltaILower = InnerTextStr(nodePrt, XML_PRT_DELTA_ILOWER);
            prt.prtEndVoltH = InnerTextStr(nodePrt, XML_PRT_PRT_END_VOLT_H);
            prt.prtEndVoltL = InnerTextStr(nodePrt, XML_PRT_PRT_END_VOLT_L);
            prt.prtCVDeltaIDelay = InnerTextStr(nodePrt, XML_PRT_PRT_CVDELTA_IDELAY);
            prt.prtPowerH = InnerTextStr(nodePrt, XML_PRT_PRT_POWER_H);
            prt.prtPowerL = InnerTextStr(nodePrt, XML_PRT_PRT_POWER_L);
            prt.delayTime = InnerTextStr(nodePrt, XML_PRT_DELAY_TIME);
            prt.auxDelayTime = InnerTextStr(nodePrt, XML_PRT_AUX_DELAY_TIME);
            prt.delayMainAux = InnerTextStr(nodePrt, XML_PRT_DELAY_MAIN_AUX);
            prt.delayStep = InnerTextStr(nodePrt, XML_PRT_DELAY_STEP);
            prt.delayContinue = InnerTextStr(nodePrt, XML_PRT_DELAY_CONTINUE);
            prt.prtBfgsTime = InnerTextStr(nodePrt, XML_PRT_PRT_BFGS_TIME);
            prt.prtBfgsVolt = InnerTextStr(nodePrt, XML_PRT_PRT_BFGS_VOLT);
            prt.recordTemp = InnerTextStr(nodePrt, XML_PRT_RECORD_TEMP);
            prt.platVolt1 = InnerTextStr(nodePrt, XML_PRT_PLAT_VOLT1);
            prt.platVolt2 = InnerTextStr(nodePrt, XML_PRT_PLAT_VOLT2);
            prt.platVolt3 = InnerTextStr(nodePrt, XML_PRT_PLAT_VOLT3);
            prt.auxPrtTempH = InnerTextStr(nodePrt, XML_PRT_AUX_PRT_TEMP_H);
            prt.auxPrtTempL = InnerTextStr(nodePrt, XML_PRT_AUX_PRT_TEMP_L);
            prt.auxPrtVoltH = InnerTextStr(nodePrt, XML_PRT_AUX_PRT_VOLT_H);
            prt.auxPrtVoltL = InnerTextStr(nodePrt, XML_PRT_AUX_PRT_VOLT_L);
            prt.auxPrtCurrH = InnerTextStr(nodePrt, XML_PRT_AUX_PRT_CURR_H);
            prt.auxPrtCurrL = InnerTextStr(nodePrt, XML_PRT_AUX_PRT_CURR_L);
            prt.auxPrtDiffVolt = InnerTextStr(nodePrt, XML_PRT_AUX_PRT_DIFF_VOLT);
            prt.auxTempContinueL = InnerTextStr(nodePrt, XML_PRT_AUX_TEMP_CONTINUE_L);
            prt.auxTempContinueH = InnerTextStr(nodePrt, XML_PRT_AUX_TEMP_CONTINUE_H);
            prt.auxRecordCurr = InnerTextStr(nodePrt, XML_PRT_AUX_RECORD_CURR);
            prt.CycleIR = InnerTextStr(nodePrt, XML_PRT_CYCLE_IR);
            prt.CycleIRDiffVolt = InnerTextStr(nodePrt, XML_PRT_CYCLE_IRDIFF_VOLT);
            prt.CycleIRMainAuxDiffVolt = InnerTextStr(nodePrt, XML_PRT_CYCLE_IRMAIN_AUX_DIFF_VOLT);
            prt.CycleIrDiffCurr = InnerTextStr(nodePrt, XML_PRT_CYCLE_IR_DIFF_CURR);
            prt.CycleIRDelay = InnerTextStr(nodePrt, XML_PRT_CYCLE_IRDELAY);
            prt.PresetReserveTimePause = InnerTextStr(nodePrt, XML_PRT_PRESET_RESERVE_TIME_PAUSE);
            prt.SwitchAuxElectrode = InnerTextStr(nodePrt, XML_PRT_SWITCH_AUX_ELECTRODE);
            prt.StepStartVoltDelay = InnerTextStr(nodePrt, XML_PRT_STEP_START_VOLT_DELAY);
            prt.StepStartCurrDelay = InnerTextStr(nodePrt, XML_PRT_STEP_START_CURR_DELAY);
            prt.StepStartCurrLowerDelay = InnerTextStr(nodePrt, XML_PRT_STEP_START_CURR_LOWER_DELAY);
            prt.ChgDchgTimePrt = InnerTextStr(nodePrt, XML_PRT_CHG_DCHG_TIME_PRT);
            prt.ChgDchgStartVoltRate = InnerTextStr(nodePrt, XML_PRT_CHG_DCHG_START_VOLT_RATE);
            prt.ChgDchgStartVoltRateVolt = InnerTextStr(nodePrt, XML_PRT_CHG_DCHG_START_VOLT_RATE_VOLT);
            prt.CycleCCapChange = InnerTextStr(nodePrt, XML_PRT_CYCLE_CCAP_CHANGE);
            prt.CycleDCapChange = InnerTextStr(nodePrt, XML_PRT_CYCLE_DCAP_CHANGE);
            prt.CycleEndCCap = InnerTextStr(nodePrt, XML_PRT_CYCLE_END_CCAP);
            prt.voltJumpValue = InnerTextStr(nodePrt, XML_PRT_VOLT_JUMP_VALUE);
            prt.VoltJumpDiff = InnerTextStr(nodePrt, XML_PRT_VOLT_JUMP_DIFF);
            prt.voltInspect = InnerTextStr(nodePrt, XML_PRT_VOLT_INSPECT);
            prt.voltInspectCnd = InnerTextStr(nodePrt, XML_PRT_VOLT_INSPECT_CND);
            prt.VoltWiringPrt = InnerTextStr(nodePrt, XML_PRT_VOLT_WIRING_PRT);
            prt.CCDCPortDiffVolt = InnerTextStr(nodePrt, XML_PRT_CCDCPORT_DIFF_VOLT);
            prt.Remark = InnerTextStr(nodePrt, XML_PRT_REMARK);
            prt.TempBoxTempH = InnerTextStr(nodePrt, XML_PRT_TEMP_BOX_TEMP_H);
            prt.TempBoxTempL = InnerTextStr(nodePrt, XML_PRT_TEMP_BOX_TEMP_L);
            prt.TempBoxPressH = InnerTextStr(nodePrt, XML_PRT_TEMP_BOX_PRESS_H);
            prt.TempBoxPressL = InnerTextStr(nodePrt, XML_PRT_TEMP_BOX_PRESS_L);
            prt.DTemp = InnerTextStr(nodePrt, XML_PRT_DTEMP);
            prt.DTime = InnerTextStr(nodePrt, XML_PRT_DTIME);
        }
    }
}
