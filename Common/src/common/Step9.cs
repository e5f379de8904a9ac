/*
 * Holds one step program in memory and moves it in both directions between that model and the
 * NjobFile structure, and checks it for errors. The model is a list of steps plus custom
 * variables, a table of built-in variables, display (Rt) and record (Df) parameter sets, global
 * protection and record values, and test information. CheckStep clears and refills the error and
 * warning lists: first each step's own checks, then a comparison of each step value with the
 * global limits, then whole-program, range and record-size checks. ChangeFromNjob first builds a
 * dictionary from packed variable ID to VarItem, because steps, limits and cut-offs resolve their
 * variable references through it. It then reads test info and the steps up to the first end step.
 * ChangeToNjob writes the variables first so cut-off extra actions can find custom variables by
 * key, and writes each field with the same unit the import reads it with, so a model survives a
 * round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALVABEX;

namespace Common
{
    /// <summary>
    /// Mutable model of one step program. Most collections are exposed with setters, so a caller
    /// can swap a whole list. The error and warning lists have getters only and are refilled in
    /// place by CheckStep.
    /// </summary>
    public class Step9
    {
        #region 成员变量

        /// <summary>
        /// Sentinel that marks an unset protection or record field in the job file. Fields equal to
        /// it stay empty in the model on import.
        /// </summary>
        private const double _defaultValue = -99999d;
        /// <summary>
        /// Steps in program order. CheckStep numbers their errors by position in this list, and
        /// import stops filling it after the first end step.
        /// </summary>
        private List<StepItem9> _listStep = new List<StepItem9>();
        /// <summary>
        /// Custom variables in export order. ChangeCustomVarToNjob overwrites each item's VarID
        /// with its running offset, so this order decides the IDs written to the file. Import puts
        /// custom variables into DicVarTypeItem, not into this list.
        /// </summary>
        private List<VarItem> _listCutom = new List<VarItem>();
        /// <summary>
        /// Only global built-in variables are kept here. Garravex variables are added where they are
        /// used.
        /// </summary>
        private Dictionary<VarItem.Types, List<VarItem>> _dicVarTypeItem = new Dictionary<VarItem.Types, List<VarItem>>(); //系统变量只包含系统全局变量, Dbc变量在使用的地方再添加
        /// <summary>
        /// Display parameters shown on curves. Import replaces the instance, and GetChlRtCustom and
        /// ChangeRtVarToNjob read it.
        /// </summary>
        private RtCustom _rt = new RtCustom();
        /// <summary>
        /// Record parameters. Import replaces the instance and reseeds it with the built-in list,
        /// CheckVar reads its total size, and ChangeDfVarToNjob writes it out.
        /// </summary>
        private DfCustom _df = new DfCustom();
        /// <summary>
        /// Global protection and record settings, all kept as strings in base units. CheckStep
        /// checks steps against them, and MergeWholePrt copies them into empty step fields.
        /// </summary>
        private StepPrtAndRecord _globalPrt = new StepPrtAndRecord();
        /// <summary>
        /// Starts at 1 and is overwritten on import. CheckWhole accepts values from 1 up to the
        /// step count minus one, and accepts 0 or less only when the check is for a step reset.
        /// </summary>
        private int _startStepID = 1;
        private StepStartXmlInfo _xmlInfo = new StepStartXmlInfo();
        /// <summary>
        /// Both lists are cleared at the start of CheckStep, so they hold only the result of the
        /// latest check.
        /// </summary>
        private List<StepErr> _listCheckErr = new List<StepErr>();
        private List<StepErr> _listCheckWarning = new List<StepErr>();

        #endregion

        #region 属性

        /// <summary>
        /// Replacing the list here changes what CheckStep, CheckCycleStep and ChangeToNjob work on,
        /// since they all read the field directly.
        /// </summary>
        public List<StepItem9> ListStep
        {
            get { return _listStep; }
            set { _listStep = value; }
        }

        public List<VarItem> ListCutom
        {
            get { return _listCutom; }
            set { _listCutom = value; }
        }

        public Dictionary<VarItem.Types, List<VarItem>> DicVarTypeItem
        {
            get { return _dicVarTypeItem; }
            set { _dicVarTypeItem = value; }
        }

        public RtCustom Rt
        {
            get { return _rt; }
            set { _rt = value; }
        }

        public DfCustom Df
        {
            get { return _df; }
            set { _df = value; }
        }

        public StepPrtAndRecord GlobalPrt
        {
            get { return _globalPrt; }
            set { _globalPrt = value; }
        }

        public string BatteryStyle { get; set; }

        public string SN { get; set; }

        public string TestName { get; set; }

        public string StepName { get; set; }

        public string NominalCapacity { get; set; }

        public string BatteryMass { get; set; }

        /// <summary>
        /// Export casts this to uint, and import casts the file's uint back to int.
        /// </summary>
        public int StartStepID
        {
            get { return _startStepID; }
            set { _startStepID = value; }
        }

        public string VoltLimit { get; set; }

        public string Creator { get; set; }

        public StepStartXmlInfo XmlInfo
        {
            get { return _xmlInfo; }
            set { _xmlInfo = value; }
        }

        /// <summary>
        /// No setter, so callers can read and edit the contents but cannot replace the list that
        /// CheckStep refills.
        /// </summary>
        public List<StepErr> ListCheckErr
        {
            get { return _listCheckErr; }
        }

        public List<StepErr> ListCheckWarning
        {
            get { return _listCheckWarning; }
        }

        public BackupParam BackupParam { get; set; }

        #endregion

        /// <summary>
        /// The built-in variables must exist before any import, because ChangeVarFromNjob and
        /// ChangeDfVarFromNjob read them from DicVarTypeItem.
        /// </summary>
        public Step9()
        {
            ResetBuildInVar();
        }

        /// <summary>
        /// Builds the list of built-in variables and hands it to the dictionary, the display set
        /// and the record set. The same list instance goes to all three, so they share its items.
        /// </summary>
        private void ResetBuildInVar()
        {
            try
            {
                List<VarItem> lBuildIn = new List<VarItem>();
                // Built-in types 1 to 104 are created; type 0 is left out.
                int iLen = 105;
                // Each integer is cast to VarBuildIn.Type. In C# the cast succeeds even for a
                // number that names no enum member.
                for (int i = 1; i < iLen; ++i)
                {
                    VarItem item= new VarItem(VarItem.Types.BuildIn);
                    item.SetVarBuildInType((VarBuildIn.Type) i);
                    lBuildIn.Add(item);
                }
                // Assigning through the indexer replaces any earlier built-in list, so a second
                // call does not add duplicates.
                _dicVarTypeItem[VarItem.Types.BuildIn] = lBuildIn;
                _rt.ResetBuildInVar(lBuildIn);
                _df.ResetBuildInVar(lBuildIn);
            }
            catch (Exception ex)
            {
                // An exception is logged and swallowed, so the constructor still completes,
                // possibly with the built-in table unset.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Validates the whole program and leaves the results in ListCheckErr and ListCheckWarning.
        /// Per-step errors come first in the list, then cycle, whole-program, range and record-size
        /// errors, in the order the calls below run.
        /// </summary>
        public void CheckStep(StepCheckCnd cnd)
        {
            // Clearing first keeps repeated checks from piling up old results.
            _listCheckErr.Clear();
            _listCheckWarning.Clear();

            for (int i = 0; i < _listStep.Count; ++i)
            {
                StepItem9 item = _listStep[i];
                // Fills the step's own error and warning lists, which are copied into the program
                // lists further down.
                item.CheckStep(cnd);

                //先作相同属性的检查，后面做不同属性的检查
                bool bIsDisCharge = false;
                // Discharge step types pass true to the current comparisons below, and other step
                // types pass false.
                if (StepType.IsDisCharge(item.StepValuee.StepType))
                {
                    bIsDisCharge = true;
                }

                // Only voltage and current values are compared with the global limits; other value
                // types in the step are skipped in this loop.
                foreach (StepValueItem childItem in item.StepValuee.ListStepValue)
                {
                    if (childItem.T == StepValueItem.Type.Volt)
                    {
                        // A step value is checked against a global limit only when the step's own
                        // limit differs from it.
                        if (item.Prt.PrtVoltH != _globalPrt.PrtVoltH)
                        {
                            // The limits are strings, so the guard above uses ordinal text
                            // equality: a step limit of "4.20" counts as different from a global
                            // "4.2", and the check runs.
                            item.CheckUp(childItem.ValueStr, _globalPrt.PrtVoltH, false,
                                string.Format(Resource.Resource2.stepValueMustLessThanGlobalPrt,
                                    StepValueItem.Text(childItem.T), Resource.Resource.prtVoltH), 0);
                        }
                        // Same test for the lower voltage limit, using CheckLower and the
                        // lower-limit message.
                        if (item.Prt.PrtVoltL != _globalPrt.PrtVoltL)
                        {
                            item.CheckLower(childItem.ValueStr, _globalPrt.PrtVoltL, false,
                                string.Format(Resource.Resource2.stepValueMustLargeThanGlobalPrt,
                                    StepValueItem.Text(childItem.T), Resource.Resource.prtVoltL), 0);
                        }
                    }
                    else if (childItem.T == StepValueItem.Type.Curr)
                    {
                        // Current values are tested against the global current limits in the same
                        // way as voltage, with the discharge flag passed through.
                        if (item.Prt.PrtCurrH != _globalPrt.PrtCurrH)
                        {
                            // For discharge steps the current is compared with its sign taken into
                            // account, through the bIsDisCharge flag.
                            item.CheckUp(childItem.ValueStr, _globalPrt.PrtCurrH, bIsDisCharge,
                                string.Format(Resource.Resource2.stepValueMustLessThanGlobalPrt,
                                    StepValueItem.Text(childItem.T), Resource.Resource.prtCurrH), 0);
                        }
                        if (item.Prt.PrtCurrL != _globalPrt.PrtCurrL)
                        {
                            item.CheckLower(childItem.ValueStr, _globalPrt.PrtCurrL, bIsDisCharge,
                                string.Format(Resource.Resource2.stepValueMustLargeThanGlobalPrt,
                                    StepValueItem.Text(childItem.T), Resource.Resource.prtCurrL), 0);
                        }
                    }
                }

                // Per-step main record checks run only when all three global record intervals are
                // empty; otherwise the globals cover each step.
                if (string.IsNullOrWhiteSpace(_globalPrt.RecordVolt) &&
                    string.IsNullOrWhiteSpace(_globalPrt.RecordCurr) &&
                    string.IsNullOrWhiteSpace(_globalPrt.RecordTime))
                {
                    // Runs the step's own record-interval check, whose findings land in its lists
                    // before they are copied below.
                    item.CheckMainRecord();
                }

                // StepErr is a reference type, since its property is set inside foreach, so
                // renumbering here also changes the objects still held in the step's own list.
                // Example: the third step in the list reports "3" even if its StepID is 7.
                foreach (StepErr stepErr in item.ListCheckErr)
                {
                    // Step errors are numbered by list position from 1, not by StepID.
                    stepErr.StepID = (i + 1).ToString();
                    _listCheckErr.Add(stepErr);
                }

                foreach (StepErr stepWarning in item.ListCheckWarning)
                {
                    stepWarning.StepID = (i + 1).ToString();
                    _listCheckWarning.Add(stepWarning);
                }
            }

            // The program-wide checks below append after all per-step entries.
            CheckCycleStep();
            // IsStepReset allows a start step ID of 0 or less.
            CheckWhole(cnd.IsStepReset);
            CheckRange(cnd);
            CheckVar();
        }

        /// <summary>
        /// Finds how deep cycle steps nest and adds one error when the depth exceeds the allowed
        /// maximum. Only steps of type cycle are placed into the trees.
        /// </summary>
        private void CheckCycleStep()
        {
            // BindTree receives this list by ref and builds the nesting trees from the cycle steps
            // one at a time, in list order.
            List<BoTree<StepItem9>> listTree = new List<BoTree<StepItem9>>();
            foreach (StepItem9 item in _listStep)
            {
                if (item.StepValuee.StepType == StepType.type.cycle)
                {
                    StepItemTree.BindTree(ref listTree, item);
                }
            }
            // Item1 is the step ID of the deepest outer cycle and Item2 its nesting depth. More
            // than 4 levels is an error.
            Tuple<int, int> itemId = GetNestedCount(listTree);
            if (itemId.Item2 > (int)TALVABEX.BTS.ConstValue.MaxNestDepthInStep)
            {
                StepErr stepCountErr = new StepErr();
                stepCountErr.Error = Resource.Resource.cycleNestedCountErr;
                // The step ID is attached only when it indexes into the list, so a 0 from an empty
                // tree gives an error with no step.
                if (itemId.Item1 > 0 && itemId.Item1 <= _listStep.Count)
                {
                    stepCountErr.StepID = itemId.Item1.ToString();
                    // The step ID is used as a 1-based position in the list, so the type shown is
                    // that of the step at that position.
                    stepCountErr.StepType = _listStep[itemId.Item1 - 1].StepValuee.StepType;
                }
                _listCheckErr.Add(stepCountErr);
            }
        }

        private void CheckWhole(bool bIsStepReset)
        {
            //总体检查Step个数，初始步骤，终止步骤
            if (_listStep.Count <= 0)
            {
                // An empty program gives this one count error, and the start-step checks are
                // skipped.
                StepErr stepCountErr = new StepErr();
                stepCountErr.Error = Resource.Resource.stepCountErr;
                _listCheckErr.Add(stepCountErr);
            }
            else
            {
                // Zero or a negative start ID is reported unless the check is for a step reset.
                if (_startStepID <= 0)
                {
                    //转储工步运行时必须为0
                    if (!bIsStepReset)
                    {
                        StepErr startStepZero = new StepErr();
                        startStepZero.Error = Resource.Resource.startStepIDZero;
                        _listCheckErr.Add(startStepZero);
                    }
                }
                else if (_startStepID >= _listStep.Count)
                {
                    // IDs equal to or above the step count are rejected. Example: with 5 steps, a
                    // start ID of 4 passes and 5 fails.
                    StepErr startStepErr = new StepErr();
                    startStepErr.Error = Resource.Resource.startStepIDErr;
                    _listCheckErr.Add(startStepErr);
                }
            }

            // Empty or unparsable values are skipped by CheckNegative, so only a value that parses
            // to a negative number is reported.
            CheckNegative(_globalPrt.PrtCapH, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.prtCapH));
            CheckNegative(_globalPrt.PrtEngH, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.prtEngH));
            CheckNegative(_globalPrt.RecordTime, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.recordTime));
            CheckNegative(_globalPrt.RecordVolt, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.recordVolt));
            CheckNegative(_globalPrt.RecordCurr, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.recordCurr));

            //time,volt,curr不能为0
            CheckZero(_globalPrt.RecordTime, string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordTime));
            CheckZero(_globalPrt.RecordVolt, string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordVolt));
            CheckZero(_globalPrt.RecordCurr, string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordCurr));
        }

        /// <summary>
        /// Checks global values against the hardware ranges in cnd and checks that each upper limit
        /// is above its lower limit. It appends plain StepErr entries with no step number.
        /// </summary>
        private void CheckRange(StepCheckCnd cnd)
        {
            if (!string.IsNullOrWhiteSpace(_globalPrt.RecordTime))
            {
                double doubleRcdTime = 0;
                // An unparsable value becomes 0 here and is reported as zero, unlike CheckZero,
                // which skips it.
                double.TryParse(_globalPrt.RecordTime, out doubleRcdTime);
                // Values within BTS.IsZero's tolerance count as zero.
                if (BTS.IsZero(doubleRcdTime))
                {
                    _listCheckErr.Add(new StepErr(string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordTime)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_globalPrt.RecordCurr))
            {
                double doubleRcdCurr = 0;
                double.TryParse(_globalPrt.RecordCurr, out doubleRcdCurr);
                if (BTS.IsZero(doubleRcdCurr))
                {
                    _listCheckErr.Add(new StepErr(string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordCurr)));
                }
            }
            if (!string.IsNullOrWhiteSpace(_globalPrt.RecordVolt))
            {
                double doubleRcdVolt = 0;
                double.TryParse(_globalPrt.RecordVolt, out doubleRcdVolt);
                if (BTS.IsZero(doubleRcdVolt))
                {
                    _listCheckErr.Add(new StepErr(string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordVolt)));
                }
            }

            // double.TryParse sets the output to 0 on failure, so an unparsable limit passes the
            // range test and takes part in the order test as 0.
            double doublePrtCurrH = 0;
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtCurrH))
            {
                double.TryParse(_globalPrt.PrtCurrH, out doublePrtCurrH);
                // Limits may be at most PrtRange percent of the current range. Example: range 100
                // with PrtRange 110 allows |value| up to 110.
                if (Math.Abs(doublePrtCurrH) > (cnd.CurrRange*(cnd.SysSet.PrtRange)/100))
                {
                    _listCheckErr.Add(new StepErr(Resource.Resource.currHOutofRange));
                }
            }
            double doublePrtCurrL = 0;
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtCurrL))
            {
                double.TryParse(_globalPrt.PrtCurrL, out doublePrtCurrL);
                if (Math.Abs(doublePrtCurrL) > (cnd.CurrRange*(cnd.SysSet.PrtRange)/100))
                {
                    _listCheckErr.Add(new StepErr(Resource.Resource.currLOutofRange));
                }
            }
            // The upper limit must be strictly greater than the lower one; equal values are an
            // error.
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtCurrH) && !string.IsNullOrWhiteSpace(_globalPrt.PrtCurrL) &&
                doublePrtCurrH <= doublePrtCurrL)
            {
                _listCheckErr.Add(new StepErr(Resource.Resource.CurrUpperLargeThanLower));
            }

            // Despite their names, these two variables hold voltage values from here on, and later
            // temperature and single-volt values.
            doublePrtCurrH = 0;
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtVoltH))
            {
                double.TryParse(_globalPrt.PrtVoltH, out doublePrtCurrH);
                // Voltage limits are stored scaled by 10000 before being compared with the range.
                doublePrtCurrH /= 10000;
                // Example: PrtVoltH "42000" becomes 4.2. With VoltRange 10 and PrtRange 110 the
                // bound is 11, so it passes, while "120000" becomes 12 and fails.
                if (Math.Abs(doublePrtCurrH) > (cnd.VoltRange*(cnd.SysSet.PrtRange)/100))
                {
                    _listCheckErr.Add(new StepErr(Resource.Resource.voltHOutofRange));
                }
            }
            doublePrtCurrL = 0;
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtVoltL))
            {
                double.TryParse(_globalPrt.PrtVoltL, out doublePrtCurrL);
                doublePrtCurrL /= 10000;
                if (Math.Abs(doublePrtCurrL) > (cnd.VoltRange*(cnd.SysSet.PrtRange)/100))
                {
                    _listCheckErr.Add(new StepErr(Resource.Resource.voltLOutofRange));
                }
            }
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtVoltH) && !string.IsNullOrWhiteSpace(_globalPrt.PrtVoltL) &&
                doublePrtCurrH <= doublePrtCurrL)
            {
                _listCheckErr.Add(new StepErr(Resource.Resource.VoltUpperLargeThanLower));
            }

            doublePrtCurrH = 0;
            doublePrtCurrL = 0;
            // Temperature and single-volt pairs get no range check, only the order check, and only
            // when both values are filled in.
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtTempH) && !string.IsNullOrWhiteSpace(_globalPrt.PrtTempL))
            {
                double.TryParse(_globalPrt.PrtTempH, out doublePrtCurrH);
                double.TryParse(_globalPrt.PrtTempL, out doublePrtCurrL);
                // Equal values count as an error here too, as with current and voltage.
                if (doublePrtCurrH <= doublePrtCurrL)
                {
                    _listCheckErr.Add(new StepErr(Resource.Resource.tempUpperMustLargeThanLower));
                }
            }
            doublePrtCurrH = 0;
            doublePrtCurrL = 0;
            if (!string.IsNullOrWhiteSpace(_globalPrt.PrtSingleVoltH) && !string.IsNullOrWhiteSpace(_globalPrt.PrtSingleVoltL))
            {
                double.TryParse(_globalPrt.PrtSingleVoltH, out doublePrtCurrH);
                double.TryParse(_globalPrt.PrtSingleVoltL, out doublePrtCurrL);
                if (doublePrtCurrH <= doublePrtCurrL)
                {
                    _listCheckErr.Add(new StepErr(Resource.Resource.singleVoltUpperMustLargeThanLower));
                }
            }
        }

        /// <summary>
        /// Appends strErrCode when strValue parses to a number below zero. Empty and unparsable
        /// text adds nothing.
        /// </summary>
        private void CheckNegative(string strValue, string strErrCode)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double num = 0;
                if (double.TryParse(strValue, out num))
                {
                    if (num < 0)
                    {
                        _listCheckErr.Add(new StepErr(strErrCode));
                    }
                }
            }
        }

        /// <summary>
        /// Appends strErrCode when strValue parses to a value BTS.IsZero accepts. Empty and
        /// unparsable text adds nothing.
        /// </summary>
        private void CheckZero(string strValue, string strErrCode)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double num = 0;
                if (double.TryParse(strValue, out num))
                {
                    if (BTS.IsZero(num))
                    {
                        _listCheckErr.Add(new StepErr(strErrCode));
                    }
                }
            }
        }
        /// <summary>
        /// Depth counts one for each level, the current one included. A leaf list of cycles with no
        /// nested children gives 1, and an empty list gives (0,0). The ID is from the first child
        /// with the greatest depth.
        /// </summary>
        private Tuple<int, int> GetNestedCount(List<BoTree<StepItem9>> listTree)
        {
            if (listTree.Count <= 0)
            {
                return new Tuple<int, int>(0, 0);
            }
            var listTuple = new List<Tuple<int, int>>();
            foreach (var item in listTree)
            {
                listTuple.Add(GetNestedCount(item.Nodes));
            }

            int maxId = 0;
            int maxCount = 0;
            int lenTuple = listTuple.Count;
            // The comparison is strict, so among children of equal depth the first keeps the ID.
            for (int i = 0; i < lenTuple; ++i)
            {
                if (listTuple[i].Item2 > maxCount)
                {
                    maxId = listTree[i].Data.StepID;
                    maxCount = listTuple[i].Item2;
                }
            }
            return new Tuple<int, int>(maxId, maxCount + 1);
        }

        /// <summary>
        /// 检查记录参数的总大小
        /// </summary>
        private void CheckVar()
        {
            // The total record size must stay below 768; the message shows 767 as the maximum.
            int nMaxSize = 768;
            // GetAllSize is cast to int before the comparison. Example: a total of 768 already
            // fails, and the message shows 768 against 767.
            int nSize = (int)_df.GetAllSize();
            if (nSize >= nMaxSize)
            {
                _listCheckErr.Add(new StepErr(string.Format(Resource.Resource2.RecordParamSizeErr, nSize, nMaxSize - 1)));
            }
        }

        /// <summary>
        /// 返回曲线中的通道显示参数
        /// </summary>
        /// <returns></returns>
        public ChlRtParam GetChlRtCustom()
        {
            // Returns a fresh object on each call. A missing Rt or parameter list gives an empty
            // result, not null.
            ChlRtParam listResult = new ChlRtParam();
            try
            {
                if (_rt == null || _rt.ListRtParam == null)
                {
                    return listResult;
                }

                int iLen = _rt.ListRtParam.Count;
                for (int i = 0; i < iLen; i++)
                {
                    RtParam item = _rt.ListRtParam[i];
                    // Only built-in parameters that are not in the default display set go into the
                    // curve lists.
                    if (item.T != VarItem.Types.BuildIn || ChlRtParam.ListChlDisplayDefaultRt.Contains(item.VarBuildInType))
                        continue;

                    // A parameter type found in both default lists goes to the main list, since
                    // the aux test is an else branch. Types found in neither list are dropped.
                    if (ChlRtParam.ListDefaultMainRt.Contains(item.VarBuildInType))
                        listResult.ListMainParam.Add(item);
                    else if (ChlRtParam.ListDefaultAuxRt.Contains(item.VarBuildInType))
                        listResult.AddAuxParam(item);
                }
                //重新排序辅助列表
                listResult.AuxSort();
                return listResult;
            }
            catch (Exception ex)
            {
                // On any exception the partly filled result is discarded and an empty one is
                // returned.
                LogFile.LogErr(ex.ToString());
                return new ChlRtParam();
            }
        }

        #region
        /// <summary>
        /// Fills a step's protection and record fields from the global settings, editing
        /// stepItem.Prt in place. After a merge, a field that was empty equals the global text, so
        /// CheckStep's inequality guards skip that field.
        /// </summary>
        public static void MergeWholePrt(Step9 step, StepItem9 stepItem)
        {
            try
            {
                // Each empty step field inherits the global value; values the step sets itself are
                // never overwritten.
                if (string.IsNullOrWhiteSpace(stepItem.Prt.RecordTime))
                {
                    stepItem.Prt.RecordTime = step.GlobalPrt.RecordTime;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.RecordVolt))
                {
                    stepItem.Prt.RecordVolt = step.GlobalPrt.RecordVolt;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.RecordCurr))
                {
                    stepItem.Prt.RecordCurr = step.GlobalPrt.RecordCurr;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtVoltL))
                {
                    stepItem.Prt.PrtVoltL = step.GlobalPrt.PrtVoltL;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtVoltH))
                {
                    stepItem.Prt.PrtVoltH = step.GlobalPrt.PrtVoltH;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtCurrL))
                {
                    stepItem.Prt.PrtCurrL = step.GlobalPrt.PrtCurrL;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtCurrH))
                {
                    stepItem.Prt.PrtCurrH = step.GlobalPrt.PrtCurrH;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtCapH))
                {
                    stepItem.Prt.PrtCapH = step.GlobalPrt.PrtCapH;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtEngH))
                {
                    stepItem.Prt.PrtEngH = step.GlobalPrt.PrtEngH;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtTempL))
                {
                    stepItem.Prt.PrtTempL = step.GlobalPrt.PrtTempL;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtTempH))
                {
                    stepItem.Prt.PrtTempH = step.GlobalPrt.PrtTempH;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtSingleVoltL))
                {
                    stepItem.Prt.PrtSingleVoltL = step.GlobalPrt.PrtSingleVoltL;
                }
                if (string.IsNullOrWhiteSpace(stepItem.Prt.PrtSingleVoltH))
                {
                    stepItem.Prt.PrtSingleVoltH = step.GlobalPrt.PrtSingleVoltH;
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the fields copied before it in place.
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        #region 工步文件读取数据
        /// <summary>
        /// Replaces the model's test info, variables, display and record sets, and steps with the
        /// content of njob. bFromSql chooses where capacity, mass and voltage limit come from.
        /// Steps after the first end step are ignored.
        /// </summary>
        public void ChangeFromNjob(NjobFile njob, bool bFromSql)
        {
            Dictionary<uint, VarItem> dicIdVar = new Dictionary<uint, VarItem>();
            // This must run before the steps are read: limit, cut-off, pulse and DCR values look
            // up their variable references in dicIdVar, and it also rebuilds _rt and _df.
            ChangeVarFromNjob(njob, dicIdVar);
            BatteryStyle = njob.TestInfoo.BatteryModel;
            SN = njob.TestInfoo.Batch;
            TestName = njob.TestInfoo.StepName;
            Creator = njob.TestInfoo.Creator;
            StepName = njob.TestInfoo.FileName;
            // Database rows store spec, mass and voltage in expanded fields. Zero means not set
            // and leaves the property as it was.
            if (bFromSql)
            {
                if (njob.StepInfoo.m_DBTestInfoExpand != null)
                {
                    if (!BTS.IsZero(njob.StepInfoo.m_DBTestInfoExpand.fSpecCap))
                    {
                        // Values are converted from the file units mAs, mg and V into base-value
                        // strings.
                        NominalCapacity = SystemUnit.ToBaseValueStr(njob.StepInfoo.m_DBTestInfoExpand.fSpecCap, Unit.UnitIndex.mAs);
                    }
                    if (!BTS.IsZero(njob.StepInfoo.m_DBTestInfoExpand.fMaterialQuality))
                    {
                        BatteryMass = SystemUnit.ToBaseValueStr(njob.StepInfoo.m_DBTestInfoExpand.fMaterialQuality, Unit.UnitIndex.mg);
                    }
                    if (!BTS.IsZero(njob.StepInfoo.m_DBTestInfoExpand.fChgMaxValue))
                    {
                        VoltLimit = SystemUnit.ToBaseValueStr(njob.StepInfoo.m_DBTestInfoExpand.fChgMaxValue, Unit.UnitIndex.V);
                    }
                }
            }
            else
            {
                // The file path takes the raw floats as text with no unit conversion and does not
                // touch VoltLimit, which keeps its earlier value.
                NominalCapacity = njob.TestInfoo.fSpecCap.ToString();
                BatteryMass = njob.TestInfoo.fMaterialQuality.ToString();
            }
            StartStepID = (int)njob.TestInfoo.dwStartFirstStepID;

            // Import replaces the step list rather than appending to it.
            _listStep.Clear();
            foreach (StepInfoT item in njob.StepInfoo.m_vcStep)
            {
                // Step type and ID are set before the end-step test, so the end step keeps both.
                StepItem9 stepItem = new StepItem9();

                //步骤类型
                stepItem.StepValuee.StepType = TALVABEX.BTS.ChangeStepType(item.btStepType);
                //步骤id
                stepItem.StepID = item.dwStepID;

                //结束步骤，添加之后就退出了
                if (stepItem.StepValuee.StepType == StepType.type.end)
                {
                    // The end step gets no protection, limits or cut-offs.
                    _listStep.Add(stepItem);
                    break;
                }

                //工步参数设置
                ChangePrtFromNjob(stepItem, item);
                //限制条件设置
                ChangeLimitFromNjob(stepItem, item, njob.DicSIMDatas, dicIdVar);
                //终止条件设置
                for (int j = 0; j < item.m_vcStopParamS.m_vcStopCondParam.Count(); j++)
                {
                    // A stop condition is used only when its slot is non-null and its enable bit
                    // is set.
                    if (item.m_vcStopParamS.m_vcStopCondParam[j] != null && item.IsEnableStopCondPrmBit(j))
                    {
                        // Disabled or null slots are skipped, so model positions can differ from
                        // file slots. Example: slots 0 and 2 enabled become two cut-offs, which
                        // export writes back into slots 0 and 1.
                        stepItem.Cutoff.ListCutoff.Add(ChangeCutoff(item.m_vcStopParamS.m_vcStopCondParam[j], dicIdVar));
                    }
                }

                _listStep.Add(stepItem);
            }
        }

        /// <summary>
        /// 记录所有中用到的变量，含系统变量
        /// </summary>
        /// <param name="njob"></param>
        /// <param name="dicIdVar"></param>
        private void ChangeVarFromNjob(NjobFile njob, Dictionary<uint, VarItem> dicIdVar)
        {
            //系统变量
            if (_dicVarTypeItem != null && _dicVarTypeItem.ContainsKey(VarItem.Types.BuildIn))
            {
                // Built-in variables are keyed by GlobalID, the same key form that CalcID builds
                // from packed IDs during import.
                foreach (VarItem item in _dicVarTypeItem[VarItem.Types.BuildIn])
                {
                    // Built-in variables are added first; a custom variable with the same global
                    // ID does not replace one.
                    if (!dicIdVar.ContainsKey(item.GlobalID))
                    {
                        dicIdVar[item.GlobalID] = item;
                    }
                }
            }

            // 注意顺序，因为记录参数在转换中可能需要添加一些系统变量，例如step+,add...，需要先初始化对工步文件中所有自定义变量列表
            ChangeCustomVarFromNjob(njob, dicIdVar);
            ChangeDfVarFromNjob(njob, dicIdVar);
            // Display parameters are resolved last, against a dictionary that holds both built-in
            // and custom variables by then.
            ChangeRtVarFromNjob(njob, dicIdVar);
        }

        /// <summary>
        /// Rebuilds the display set from the file's RT list. _rt is replaced before any early
        /// return, so a file with no RT section leaves an empty set. Unlike the record set, the new
        /// instance is not reseeded with built-in variables.
        /// </summary>
        private void ChangeRtVarFromNjob(NjobFile njob, Dictionary<uint, VarItem> dicIdVar)
        {
            //RtParam
            _rt = new RtCustom();
            if (njob.StepInfoo == null || njob.StepInfoo.m_RTDataStS == null || njob.StepInfoo.m_RTDataStS.m_vcRTDataSt == null)
            {
                return;
            }

            // Display positions start at 0 and grow by each parameter's value-type width. Null
            // entries are skipped and do not take a slot.
            int sn8Pos = 0; //sn8起始坐标
            int loopCnt = njob.StepInfoo.m_RTDataStS.m_vcRTDataSt.Count;
            for (int i = 0; i < loopCnt; ++i)
            {
                RTDataSt item = njob.StepInfoo.m_RTDataStS.m_vcRTDataSt[i];
                if (item == null)
                {
                    continue;
                }
                VarItem.Types varType;
                ValueType.Type type;
                uint varId;
                uint auxId;
                // ToVarParam splits the packed file ID into variable kind, value type, variable ID
                // and aux ID. CalcID rebuilds the dictionary key without the aux ID, so aux
                // channels of one variable share an entry and differ only in AuxID.
                TALVABEX.BTS.ToVarParam(item.dwVarID, out varType, out type, out varId, out auxId);
                uint varGlobalId = VarBase.CalcID(varType, type, varId); //全局ID
                int sn8Width = (int)ValueType.GetSize(type);
                RtParam rtParam = new RtParam();
                // An ID missing from the dictionary leaves Var unset, but the parameter still
                // takes a position so later offsets stay aligned.
                if (dicIdVar.ContainsKey(varGlobalId))
                {
                    // The VarItem from the dictionary is shared, not copied, so display
                    // parameters, record parameters and other lookups point to the same object.
                    rtParam.Var = dicIdVar[varGlobalId];
                }
                rtParam.RtPos = sn8Pos;
                rtParam.AuxID = auxId;
                rtParam.Radio = item.btFixPoint.ToString();
                // The character array is turned into a string as it stands, so any padding
                // characters in the fixed field stay in DisplayName.
                rtParam.DisplayName = new string(item.m_vcchShortName);
                _rt.ListRtParam.Add(rtParam);
                // Example: a parameter of width 4 followed by one of width 8 get positions 0 and
                // 4, and a third parameter would start at 12.
                sn8Pos += sn8Width;
            }
        }

        /// <summary>
        /// Rebuilds the record set from the file's record list, reseeding built-in parameters first
        /// so the RTC entry can be found below. The file stores no positions; they are worked out
        /// here from the order and value-type widths.
        /// </summary>
        private void ChangeDfVarFromNjob(NjobFile njob, Dictionary<uint, VarItem> dicIdVar)
        {
            //DfParam
            _df = new DfCustom();
            if (_dicVarTypeItem.ContainsKey(VarItem.Types.BuildIn))
            {
                _df.ResetBuildInVar(_dicVarTypeItem[VarItem.Types.BuildIn]);
            }
            if (njob.StepInfoo == null || njob.StepInfoo.m_RecordDataStS == null || njob.StepInfoo.m_RecordDataStS.m_vcRecordDataSt == null)
            {
                return;
            }
            int loopCnt = njob.StepInfoo.m_RecordDataStS.m_vcRecordDataSt.Count;
            // Record positions start at 36, after a fixed header area. Each parameter then takes
            // the byte width of its value type, so positions depend on file order.
            int sn8Pos = 36;
            for (int i = 0; i < loopCnt; ++i)
            {
                RecordDataSt item = njob.StepInfoo.m_RecordDataStS.m_vcRecordDataSt[i];
                if (item == null)
                {
                    continue;
                }
                VarItem.Types varType;
                ValueType.Type type;
                uint varId;
                uint auxId;
                TALVABEX.BTS.ToVarParam(item.dwVarID, out varType, out type, out varId, out auxId);
                uint varGlobalId = VarBase.CalcID(varType, type, varId); //全局ID
                int sn8Width = (int)ValueType.GetSize(type);
                DfParam dfParam = new DfParam();
                // The position is taken before the RTC test, so the RTC branch can hand it to the
                // built-in entry.
                dfParam.DfPos = sn8Pos;

                if (dicIdVar.ContainsKey(varGlobalId))
                {
                    dfParam.Var = dicIdVar[varGlobalId];
                    if (dfParam.VarBuildInType == VarBuildIn.Type.RtcTimer)
                    {
                        // The RTC timer keeps its slot in the record, so the position still
                        // advances. The built-in RTC entry is moved to that slot instead of a
                        // custom parameter being added.
                        sn8Pos += sn8Width; //系统保留了RTC的位置
                        //获取preDefine的dfParam的索引查找它从default到最新的位置
                        int nIdxPre = _df.ListBuildInDfParam.FindIndex((DfParam p) =>
                        { return (p.VarBuildInType == VarBuildIn.Type.RtcTimer); });
                        if (nIdxPre == -1)
                        {
                            // If the built-in list has no RTC entry, the slot is skipped and
                            // nothing is added.
                            continue;
                        }
                        // The built-in RTC entry takes the file position and no custom entry is
                        // added. Export writes the RTC entry first from the built-in list, so the
                        // file holds it once.
                        _df.ListBuildInDfParam[nIdxPre].DfPos = dfParam.DfPos;
                        continue;
                    }
                }

                // Parameters whose ID is not in the dictionary are still added as custom
                // parameters, with Var left unset.
                dfParam.AuxID = auxId;
                _df.ListCustomDfParam.Add(dfParam);
                sn8Pos += sn8Width;
            }
        }

        /// <summary>
        /// Turns each file custom variable into a new Custom VarItem, adds it to DicVarTypeItem
        /// under the Custom key and to dicIdVar under its GlobalID. Null entries are skipped, and
        /// ListCutom is not changed.
        /// </summary>
        private void ChangeCustomVarFromNjob(NjobFile njob, Dictionary<uint, VarItem> dicIdVar)
        {
            if (njob.StepInfoo == null || njob.StepInfoo.m_ConstomVarS == null ||
                njob.StepInfoo.m_ConstomVarS.m_vcConstomVar == null)
            {
                return;
            }
            int count = njob.StepInfoo.m_ConstomVarS.m_vcConstomVar.Count;
            for (int i = 0; i < count; ++i)
            {
                ConstomVar item = njob.StepInfoo.m_ConstomVarS.m_vcConstomVar[i];
                if (item == null)
                {
                    continue;
                }
                VarItem.Types type;
                ValueType.Type valueType;
                uint varId;
                uint auxId;
                TALVABEX.BTS.ToVarParam(item.m_dwVarID, out type, out valueType, out varId, out auxId);
                VarItem varItem = new VarItem(VarItem.Types.Custom);
                // Only the variable-number part of the packed ID is kept. The value type comes
                // from m_btValueType below, so the dictionary key is built from that field.
                varItem.VarID = varId;
                varItem.Name = new string(item.m_vcchName);
                varItem.Description = new string(item.m_vcchExpStr);
                // The unit text from the file is mapped to a unit index.
                varItem.Unit = Unit.GetIndex(new string(item.m_vcchUnit));
                varItem.ValueType = TALVABEX.BTS.ToValueType(item.m_btValueType);
                varItem.Default = item.m_dValue;
                // GlobalID is read after VarID and ValueType are set, since the key is built from
                // them.
                uint key = varItem.GlobalID;
                if (!DicVarTypeItem.ContainsKey(VarItem.Types.Custom))
                {
                    DicVarTypeItem.Add(VarItem.Types.Custom, new List<VarItem> { varItem });
                }
                else
                {
                    DicVarTypeItem[VarItem.Types.Custom].Add(varItem);
                }

                // The first variable with a given key wins, built-ins included. A later duplicate
                // still goes into DicVarTypeItem but cannot be found through dicIdVar.
                if (!dicIdVar.ContainsKey(key))
                {
                    dicIdVar.Add(key, varItem);
                }
            }
        }

        //工步参数
        private void ChangePrtFromNjob(StepItem9 stepItem, StepInfoT item)
        {
            // Each file field is compared with the sentinel by exact double equality; any other
            // value, 0 included, is converted to a base-value string. The units, us for time, V
            // for voltage, mA for current, mAs for capacity, mWs for energy and oC for
            // temperature, match those ChangePrtToNjob writes.
            if (item.dRcrTimeValue != _defaultValue)
            {
                stepItem.Prt.RecordTime = SystemUnit.ToBaseValueStr(item.dRcrTimeValue, Unit.UnitIndex.us);
            }
            if (item.dRcrVoltValue != _defaultValue)
            {
                stepItem.Prt.RecordVolt = SystemUnit.ToBaseValueStr(item.dRcrVoltValue, Unit.UnitIndex.V);
            }
            if (item.dRcrCurrValue != _defaultValue)
            {
                stepItem.Prt.RecordCurr = SystemUnit.ToBaseValueStr(item.dRcrCurrValue, Unit.UnitIndex.mA);
            }
            if (item.dPrtVoltLowerValue != _defaultValue)
            {
                stepItem.Prt.PrtVoltL = SystemUnit.ToBaseValueStr(item.dPrtVoltLowerValue, Unit.UnitIndex.V);
            }
            if (item.dPrtVoltUpperValue != _defaultValue)
            {
                stepItem.Prt.PrtVoltH = SystemUnit.ToBaseValueStr(item.dPrtVoltUpperValue, Unit.UnitIndex.V);
            }
            if (item.dPrtCurrLowerValue != _defaultValue)
            {
                stepItem.Prt.PrtCurrL = SystemUnit.ToBaseValueStr(item.dPrtCurrLowerValue, Unit.UnitIndex.mA);
            }
            if (item.dPrtCurrUpperValue != _defaultValue)
            {
                stepItem.Prt.PrtCurrH = SystemUnit.ToBaseValueStr(item.dPrtCurrUpperValue, Unit.UnitIndex.mA);
            }
            if (item.dPrtCapUpperValue != _defaultValue)
            {
                stepItem.Prt.PrtCapH = SystemUnit.ToBaseValueStr(item.dPrtCapUpperValue, Unit.UnitIndex.mAs);
            }
            if (item.dPrtEngUpperValue != _defaultValue)
            {
                stepItem.Prt.PrtEngH = SystemUnit.ToBaseValueStr(item.dPrtEngUpperValue, Unit.UnitIndex.mWs);
            }
            if (item.dPrtTemptureLowerValue != _defaultValue)
            {
                stepItem.Prt.PrtTempL = SystemUnit.ToBaseValueStr(item.dPrtTemptureLowerValue, Unit.UnitIndex.oC);
            }
            if (item.dPrtTemptureUpperValue != _defaultValue)
            {
                stepItem.Prt.PrtTempH = SystemUnit.ToBaseValueStr(item.dPrtTemptureUpperValue, Unit.UnitIndex.oC);
            }
            if (item.dPrtSingleVoltLowerValue != _defaultValue)
            {
                stepItem.Prt.PrtSingleVoltL = SystemUnit.ToBaseValueStr(item.dPrtSingleVoltLowerValue, Unit.UnitIndex.V);
            }
            if (item.dPrtSingleVoltUpperValue != _defaultValue)
            {
                stepItem.Prt.PrtSingleVoltH = SystemUnit.ToBaseValueStr(item.dPrtSingleVoltUpperValue, Unit.UnitIndex.V);
            }
        }

        //限制条件
        private void ChangeLimitFromNjob(StepItem9 stepItem, StepInfoT item, Dictionary<uint, SIMDesSt> dicSimData,
            Dictionary<uint, VarItem> dicIdVar)
        {
            // Reads up to three control slots: the main control value, the voltage slot and the
            // Param1 slot. Each slot that is in use becomes one StepValueItem handed to SetValue.
            // The step type decides the value type and unit for each slot.
            StepType.type stepType = stepItem.StepValuee.StepType;
            // A control value is read when it is a variable reference or when it is non-zero, so a
            // literal zero gives no step value.
            if (item.boCtlParamValType || item.dCtlParamValue != 0)
            {
                // GetVarParamFromNjob gives null when the slot holds a plain number, so the value
                // below comes from the number instead of a variable.
                VarParam var = GetVarParamFromNjob(dicIdVar, item.dwCtlParam, item.boCtlParamValType);
                StepValueItem stepValue = new StepValueItem();

                if (stepType == StepType.type.cc_chg ||
                    stepType == StepType.type.cc_dchg ||
                    stepType == StepType.type.cccv_chg ||
                    stepType == StepType.type.cccv_dchg)
                {
                    // Bit 5 marks a C-rate current and bit 6 an auto current. These are written
                    // back the same way on export.
                    if (item.IsEnableCtrlPrmBit(5))
                    {
                        stepValue.T = StepValueItem.Type.CRateCurr;
                        ParamValueBase msgValue;
                        // C-rate and auto currents pass the undefine unit, so the number is kept
                        // unscaled.
                        ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.undefine, out msgValue);
                        stepValue.Value = msgValue;
                    }
                    else if (item.IsEnableCtrlPrmBit(6))
                    {
                        stepValue.T = StepValueItem.Type.AutoCurr;
                        ParamValueBase msgValue;
                        ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.undefine, out msgValue);
                        stepValue.Value = msgValue;
                    }
                    else
                    {
                        stepValue.T = StepValueItem.Type.Curr;
                        ParamValueBase msgValue;
                        // A plain current is read with the mA unit, the same one export uses for
                        // Curr values.
                        ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.mA, out msgValue);
                        stepValue.Value = msgValue;
                    }
                }
                else if (stepType == StepType.type.cr_chg ||
                         stepType == StepType.type.cr_dchg)
                {
                    {
                        stepValue.T = StepValueItem.Type.IR;
                        ParamValueBase msgValue;
                        ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.mOhm, out msgValue);
                        stepValue.Value = msgValue;
                    }
                }
                else if (stepType == StepType.type.cv_chg ||
                         stepType == StepType.type.cv_dchg)
                {
                    {
                        stepValue.T = StepValueItem.Type.Volt;
                        ParamValueBase msgValue;
                        ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.V, out msgValue);
                        stepValue.Value = msgValue;
                    }
                }
                else if (stepType == StepType.type.cp_chg ||
                         stepType == StepType.type.cp_dchg)
                {
                    {
                        stepValue.T = StepValueItem.Type.Pow;
                        ParamValueBase msgValue;
                        ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.mW, out msgValue);
                        stepValue.Value = msgValue;
                    }
                }
                else if (stepType == StepType.type.cpcv_chg ||
                         stepType == StepType.type.cpcv_dchg)
                {
                    {
                        stepValue.T = StepValueItem.Type.Pow;
                        ParamValueBase msgValue;
                        ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.mW, out msgValue);
                        stepValue.Value = msgValue;
                    }
                }
                else if (stepType == StepType.type.cycle)
                {
                    {
                        stepValue.T = StepValueItem.Type.StartStep;
                        // The start step of a cycle is stored as a plain double, not as a
                        // ParamValueBase.
                        stepValue.Value = item.dCtlParamValue;
                    }
                }
                else if (stepType != StepType.type.tagDefine)
                {
                    // Types not named above, except tagDefine, fall back to current in mA. A
                    // tagDefine step still passes a StepValueItem with no type set to SetValue.
                    stepValue.T = StepValueItem.Type.Curr;
                    ParamValueBase msgValue;
                    ParamValueBase.TryParse(var, item.dCtlParamValue, Unit.UnitIndex.mA, out msgValue);
                    stepValue.Value = msgValue;
                }
                stepItem.StepValuee.SetValue(stepValue);
            }
            else
            {
                StepValueItem stepValue = null;
                if (stepType == StepType.type.pulse)
                {
                    stepValue = new StepValueItem();
                    // A pulse step's profile is read only when control bit 4 is set. Without it
                    // the step stays empty, and with it SetValue is called twice.
                    if (item.IsEnableCtrlPrmBit(4))
                    {
                        stepValue.T = StepValueItem.Type.Object;
                        PulseStepValue9 pulse = new PulseStepValue9();
                        ChangePulseStepFromNjob(pulse, item.stPulsePrm, dicIdVar);
                        stepValue.Value = pulse;
                        stepItem.StepValuee.SetValue(stepValue);
                    }
                }
                else if (stepType == StepType.type.ir)
                {
                    stepValue = new StepValueItem();
                    if (item.IsEnableCtrlPrmBit(3))
                    {
                        stepValue.T = StepValueItem.Type.Object;
                        DcrStepValue9 dcr = new DcrStepValue9();
                        ChangeDcrStepFromNjob(dcr, item.stDCRPrm, dicIdVar);
                        stepValue.Value = dcr;
                        stepItem.StepValuee.SetValue(stepValue);
                    }
                }
                else if (stepType == StepType.type.sim)
                {
                    // Sim steps have no enable-bit test; their data is read whenever the control
                    // value is a literal zero.
                    stepValue = new StepValueItem();
                    stepValue.T = StepValueItem.Type.Object;
                    SimStepValue9 sim = new SimStepValue9();
                    ChangeSimStepFromNjob(sim, item, dicSimData);
                    stepValue.Value = sim;
                    stepItem.StepValuee.SetValue(stepValue);
                }
                if (stepValue != null)
                {
                    stepItem.StepValuee.SetValue(stepValue);
                }
            }

            // For CV-phase types the voltage slot becomes a Volt value in V, and for cycle steps
            // it holds the cycle count. Other types still pass an empty StepValueItem to SetValue.
            if (item.boCtlVoltValType || item.dCtlVoltValue != 0)
            {
                VarParam var = GetVarParamFromNjob(dicIdVar, item.dwCtlVolt, item.boCtlVoltValType);
                StepValueItem stepValue = new StepValueItem();
                if (stepType == StepType.type.cccv_chg ||
                    stepType == StepType.type.cccv_dchg ||
                    stepType == StepType.type.cpcv_chg ||
                    stepType == StepType.type.cpcv_dchg)
                {
                    stepValue.T = StepValueItem.Type.Volt;
                    ParamValueBase msgValue;
                    ParamValueBase.TryParse(var, item.dCtlVoltValue, Unit.UnitIndex.V, out msgValue);
                    stepValue.Value = msgValue;
                }
                else if (stepType == StepType.type.cycle)
                {
                    // The cycle count is stored as a plain double, the same way as the start step.
                    stepValue.T = StepValueItem.Type.CycleCount;
                    stepValue.Value = item.dCtlVoltValue;
                }

                stepItem.StepValuee.SetValue(stepValue);
            }

            if (item.boCtlParam1ValType || item.dCtlParam1Value != 0)
            {
                VarParam var = GetVarParamFromNjob(dicIdVar, item.dwCtlParam1, item.boCtlParam1ValType);
                StepValueItem stepValue = new StepValueItem();
                // The Param1 slot is read as power in mW for any step type. Export fills it from a
                // Pow value only in the fallback branch for types not listed there.
                stepValue.T = StepValueItem.Type.Pow;
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.dCtlParam1Value, Unit.UnitIndex.mW, out msgValue);
                stepValue.Value = msgValue;
                stepItem.StepValuee.SetValue(stepValue);
            }
        }

        /// <summary>
        /// Turns one file stop condition into a cut-off: type, optional other variable, value with
        /// the unit that fits the type, operator, delay, jump action and optional call parameter.
        /// </summary>
        private CutoffValueItem ChangeCutoff(StopCondParam item, Dictionary<uint, VarItem> dicIdVar)
        {
            CutoffValueItem stepValue = new CutoffValueItem();
            // ChangeCutoff maps the file's condition code to the cut-off type; the branches below
            // pick the unit from that type.
            stepValue.T = TALVABEX.BTS.ChangeCutoff(item.EndCnd);
            if (stepValue.T == CutoffValueItem.Type.OtherVar)
            {
                ParamValueBase msgValue;
                // The "other variable" always refers to a variable, so the type flag is forced to
                // true.
                ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, item.endCondOtherID,true), 0, Unit.UnitIndex.undefine,
                    out msgValue);
                stepValue.OtherVar = msgValue;
            }
            else
            {
                stepValue.OtherVar = null;
            }
            // The value's variable reference is resolved once and reused by each branch. It is
            // null when the value is a plain number.
            VarParam var = GetVarParamFromNjob(dicIdVar, item.endCondValID, item.m_bEndCondValueType);
            if (stepValue.T == CutoffValueItem.Type.Volt)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.V, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.Curr)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.mA, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.Time)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.us, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.Cap)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.mAs, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.Eng)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.mWs, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.Temp)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.oC, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.Pow)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.mW, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.IR)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.mOhm, out msgValue);
                stepValue.Value = msgValue;
            }
            else if (stepValue.T == CutoffValueItem.Type.OtherVar)
            {
                ParamValueBase msgValue;
                ParamValueBase.TryParse(var, item.endCondValue, Unit.UnitIndex.undefine, out msgValue);
                stepValue.Value = msgValue;
            }
            else
            {
                // Types with no unit branch store the raw double.
                stepValue.Value = item.endCondValue;
            }
            // The operator and jump action are mapped by BTS helpers whose export counterparts are
            // used in the other ChangeCutoff overload.
            stepValue.Operator = TALVABEX.BTS.ChangeOperator(item.endCondOp);
            // Delay is stored only when positive, so 0 reads back as empty.
            if (item.nDelayTime > 0)
            {
                stepValue.Delay = item.nDelayTime.ToString();
            }
            CutoffValueItem.Action actionn = CutoffValueItem.Action.Undefine;
            // The action starts as Undefine and is filled by ChangeJumpLine from the jump type and
            // jump number.
            TALVABEX.BTS.ChangeJumpLine(ref actionn, item.dwJumpType, item.dwJumpNo);
            stepValue.Actionn = actionn;
            if (item.m_bCallPrm)
            {
                VarItem.Types type;
                ValueType.Type valueType;
                uint varId;
                uint auxId;
                TALVABEX.BTS.ToVarParam(item.dwCallPrm, out type, out valueType, out varId, out auxId);
                uint varGlobalId = VarBase.CalcID(type, valueType, varId);
                // A call parameter missing from dicIdVar leaves the name and description empty, so
                // ExtraAction becomes "=".
                string varName = "";
                string varDescription = "";
                if (dicIdVar.ContainsKey(varGlobalId))
                {
                    varName = dicIdVar[varGlobalId].Name;
                    varDescription = dicIdVar[varGlobalId].Description;
                }
                // Stored as "name=description" so that the export side can split on '=' and take
                // the name part back.
                stepValue.ExtraAction = varName + "=" + varDescription;
            }
            return stepValue;
        }

        /// <summary>
        /// Gives null for a plain number or on an exception. For an unknown variable it still
        /// returns a VarParam, holding a null VarItem and the unpacked aux ID.
        /// </summary>
        public VarParam GetVarParamFromNjob(Dictionary<uint, VarItem> dicIdVar, uint nValueID9, bool bValueType9)
        {
            try
            {
                if (!bValueType9)
                {
                    return null;
                }
                VarItem.Types type;
                ValueType.Type valueType;
                uint varId;
                uint auxId;
                TALVABEX.BTS.ToVarParam(nValueID9, out type, out valueType, out varId, out auxId); //转换为类型和var id
                uint varGlobalId = VarBase.CalcID(type, valueType, varId);
                // The aux ID from the packed value travels with the variable, since the dictionary
                // key leaves it out.
                return new VarParam(GetVarItem(dicIdVar, varGlobalId, bValueType9), auxId);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns null when bVar is false, when the dictionary is null or when the ID is missing;
        /// it never throws for a missing key.
        /// </summary>
        public VarItem GetVarItem(Dictionary<uint, VarItem> dicIdVar, uint nVarID, bool bVar = true)
        {
            if (!bVar)
            {
                return null;
            }
            if (dicIdVar == null || !dicIdVar.ContainsKey(nVarID))
            {
                return null;
            }
            return dicIdVar[nVarID];
        }

        public VarParam GetVarParamByNameFromNjob(Dictionary<uint, VarItem> dicIdVar,uint nValueID9, bool bValueType9)
        {
            try
            {
                if (!bValueType9)
                {
                    return null;
                }
                VarItem.Types type;
                ValueType.Type valueType;
                uint varId;
                uint auxId;
                TALVABEX.BTS.ToVarParam(nValueID9, out type, out valueType, out varId, out auxId); //转换为类型和var id
                uint varGlobalId = VarBase.CalcID(type, valueType, varId);
                // The packed input ID is used directly as the dictionary key, replacing the
                // computed global ID.
                varGlobalId = nValueID9;
                // Apart from the lookup key this matches GetVarParamFromNjob: the aux ID still
                // comes from unpacking nValueID9.
                return new VarParam(GetVarItem(dicIdVar, varGlobalId, bValueType9), auxId);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Fills a pulse model from the file's pulse block: mode, cycle counts, then one segment
        /// per profile entry with its value, width and optional limits.
        /// </summary>
        private void ChangePulseStepFromNjob(PulseStepValue9 pulse, st_PulsePrm item, Dictionary<uint, VarItem> dicIdVar)
        {
            try
            {
                // The file's parameter type is cast to the unit-type enum and mapped to a pulse
                // mode, which also sets the unit used for each segment value below.
                pulse.PulseMode = TALVABEX.BTS.ToPulseModes((TALVABEX.BTS.UnitType) item.dwPrmType);
                pulse.CycleCount = item.dwCycle.ToString();
                pulse.CylePerRcrd = item.dwCylePerRcrd.ToString();
                // Clearing lets the same object be filled again without keeping old segments.
                pulse.ListPulseItem.Clear();
                // dwPulseCount is used to index pulseProfile, which export caps at 16 entries.
                for (int i = 0; i < (int)item.dwPulseCount; ++i)
                {
                    st_PulsePrm.st_PulseProfile orgPulse = item.pulseProfile[i];
                    PulseSegment9 segment = new PulseSegment9();
                    ParamValueBase value;
                    ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, orgPulse.dwfValueID, orgPulse.bfValueType), orgPulse.fValue,
                          TALVABEX.BTS.GetUnitType(pulse.PulseMode, false), out value);
                    segment.Mode = value;
                    // Widths are stored as milliseconds in text form.
                    segment.Width = TryParseTimeNS(orgPulse.tmTime).ToString();
                    // Mask bits 0x1/0x2/0x4/0x8/0x40 mark voltage upper/lower, current upper/lower
                    // and cut-off voltage. They must match the export bits.
                    if ((orgPulse.dwPrtPrmMask & (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtVoltUpper) != 0)
                    {
                        ParamValueBase vol;
                        ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, orgPulse.dwfPrtVoltUpperID, orgPulse.bfPrtVoltUpperType), orgPulse.fPrtVoltUpper,
                            Unit.type.volt, out vol);
                        segment.VoltH = vol;
                    }
                    if ((orgPulse.dwPrtPrmMask & (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtVoltLower) != 0)
                    {
                        ParamValueBase vol;
                        ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, orgPulse.dwfPrtVoltLowerID, orgPulse.bfPrtVoltLowerType), orgPulse.fPrtVoltLower,
                            Unit.type.volt, out vol);
                        segment.VoltL = vol;
                    }
                    if ((orgPulse.dwPrtPrmMask & (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtCurrUpper) != 0)
                    {
                        ParamValueBase curr;
                        ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, orgPulse.dwfPrtCurrUpperID, orgPulse.bfPrtCurrUpperType), orgPulse.fPrtCurrUpper,
                            Unit.UnitIndex.mA, out curr);
                        segment.Upper = curr;
                    }
                    if ((orgPulse.dwPrtPrmMask & (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtCurrLower) != 0)
                    {
                        ParamValueBase curr;
                        ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, orgPulse.dwfPrtCurrLowerID, orgPulse.bfPrtCurrLowerType), orgPulse.fPrtCurrLower,
                            Unit.UnitIndex.mA, out curr);
                        segment.Lower = curr;
                    }
                    if ((orgPulse.dwPrtPrmMask & (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_CndVolt) != 0)
                    {
                        ParamValueBase vol;
                        ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, orgPulse.dwfCndVoltID, orgPulse.bfCndVoltType), orgPulse.fCndVolt,
                            Unit.type.volt, out vol);
                        segment.CutoffVolt = vol;
                    }
                    // Segments are added in file order, which export keeps when it writes them
                    // back.
                    pulse.ListPulseItem.Add(segment);
                }
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the segments read so far in the list.
                LogFile.LogErr(ex.ToString());
            }
        }

        private double TryParseTimeNS(TimeNS time)
        {
            // Converts a seconds-plus-nanoseconds pair to milliseconds. The seconds are multiplied
            // in uint arithmetic before widening, so dwS above about 4294967 wraps around.
            // Example: dwS=2, dwNS=500000 gives 2000 + 0.5 = 2000.5.
            return time.dwS * 1000u + (double)time.dwNS / 1000000;
        }
        private void ChangeDcrStepFromNjob(DcrStepValue9 dcr, st_DCRPrm item, Dictionary<uint, VarItem> dicIdVar)
        {
            try
            {
                // File modes start at 0 and the enum at 1, so the import adds 1 and the export
                // subtracts 1.
                dcr.Mode = (TALVABEX.BTS.DcrModes) (item.btCurrMode + 1);
                // The three times are turned into milliseconds by TryParseTimeNS, and both
                // currents use the unit that GetUnitType gives for the mode. PulseRate1 and
                // PulseRate2 are not read from the file.
                dcr.PulseTime1 = TryParseTimeNS(item.tmDCRPulse1).ToString();
                ParamValueBase pulseCurr;
                ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, item.dwDCRCurr1ID, item.bDCRCurr1Type), item.fDCRCurr1, TALVABEX.BTS.GetUnitType(dcr.Mode),
                        out pulseCurr);
                dcr.PulseCurr1 = pulseCurr;
                dcr.RestTime = TryParseTimeNS(item.tmRest).ToString();
                dcr.PulseTime2 = TryParseTimeNS(item.tmDCRPulse2).ToString();
                ParamValueBase.TryParse(GetVarParamFromNjob(dicIdVar, item.dwDCRCurr2ID, item.bDCRCurr2Type), item.fDCRCurr2, TALVABEX.BTS.GetUnitType(dcr.Mode),
                        out pulseCurr);
                dcr.PulseCurr2 = pulseCurr;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private void ChangeSimStepFromNjob(SimStepValue9 sim, StepInfoT step, Dictionary<uint, SIMDesSt> dicSimData)
        {
            try
            {
                SIMFile stSim = step.stSIMFile;
                // The file mode starts at 0 while the enum starts at 1, so 1 is added here and
                // subtracted on export.
                sim.Mode = (TALVABEX.BTS.SimModes)(stSim.nMode + 1);
                sim.IntervalPeriod = stSim.nPeriod.ToString();
                sim.CycleCount = stSim.nCycCnt.ToString();
                sim.Factor = stSim.fFactor.ToString();
                sim.Offset = stSim.fOffset.ToString();
                // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on
                // .NET Core; export uses the same encoding, so names round-trip on one machine.
                string strPath = System.Text.Encoding.Default.GetString(step.vcSimFileName);
                // The file name field is fixed-length, so padding NULs are trimmed off.
                strPath = strPath.Trim('\0');
                sim.Path = strPath;
                // Values are looked up by the step's CRC key. A missing key leaves ListValue as it
                // was, and existing values are not cleared before new ones are added.
                if (dicSimData != null && dicSimData.ContainsKey(step.dwSIMCRC))
                {
                    float[] listTmp = dicSimData[step.dwSIMCRC].m_fSIMData;
                    // Reads no more than the declared record count and no more than the stored
                    // data.
                    uint nMin = Math.Min((uint)listTmp.Length, stSim.nRecordCount);
                    // Example: 100 stored values with a record count of 60 give 60 values.
                    for (long i = 0; i < nMin; ++i)
                    {
                        sim.ListValue.Add(listTmp[i].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        #endregion
        #region 工步文件导出
        /// <summary>
        /// Builds a new NjobFile from the model. Variables are written first, then test info, then
        /// one StepInfoT per step up to and including the first end step.
        /// </summary>
        public NjobFile ChangeToNjob()
        {
            NjobFile njobFile = new NjobFile();

            Dictionary<string, VarItem> dicVarItem = new Dictionary<string, VarItem>();
            // Must run before the steps, since cut-off call parameters look up custom variables in
            // dicVarItem, which this call fills.
            ChangeVarToNjob(njobFile, dicVarItem);
            njobFile.TestInfoo.BatteryModel = BatteryStyle;
            njobFile.TestInfoo.Batch = SN;
            njobFile.TestInfoo.StepName = TestName;
            njobFile.TestInfoo.Creator = Creator;
            njobFile.TestInfoo.FileName = StepName;
            if (!string.IsNullOrWhiteSpace(NominalCapacity))
            {
                // float.Parse uses the current culture and throws on text that is not a number.
                njobFile.TestInfoo.fSpecCap = float.Parse(NominalCapacity);
            }
            if (!string.IsNullOrWhiteSpace(BatteryMass))
            {
                njobFile.TestInfoo.fMaterialQuality = float.Parse(BatteryMass);
            }
            if (!string.IsNullOrWhiteSpace(VoltLimit))
            {
                // The voltage limit goes to the file-level fChgMaxVolt as a value in V. Import
                // reads it back only from the database fields.
                njobFile.fChgMaxVolt = (float)SystemUnit.ToDisplayValue(VoltLimit, Unit.UnitIndex.V);
            }
            njobFile.TestInfoo.dwStartFirstStepID = (uint)StartStepID;

            // Clearing makes the step list and sim data reflect only this export.
            njobFile.StepInfoo.m_vcStep.Clear();
            njobFile.DicSIMDatas.Clear();

            //工步类型
            foreach (StepItem9 item in _listStep)
            {
                StepInfoT stepItem = new StepInfoT();

                //工步类型
                stepItem.btStepType = TALVABEX.BTS.ChangeStepType(item.StepValuee.StepType);
                //工步id
                stepItem.dwStepID = item.StepID;
                // The cycle stack ID is written here; the import code does not read it.
                stepItem.btCycleStackID = item.CycleStackID;
                //结束步骤，添加之后就退出了
                if (item.StepValuee.StepType == StepType.type.end)
                {
                    // Like the import, the end step carries only type, ID and stack ID.
                    njobFile.StepInfoo.m_vcStep.Add(stepItem);
                    break;
                }

                //工步参数设置
                ChangePrtToNjob(item, stepItem);
                //限制条件设置
                ChangeLimitToNjob(item, stepItem, njobFile);
                //终止条件设置
                List<StopCondParam> listCutItem = new List<StopCondParam>();
                // Cut-offs are converted in model order and written into slots 0, 1, 2 and so on.
                for (int j = 0; j < item.Cutoff.ListCutoff.Count; j++)
                {
                    listCutItem.Add(ChangeCutoff(item.Cutoff.ListCutoff[j], dicVarItem));
                }
                for (int j = 0; j < listCutItem.Count; j++)
                {
                    // The enable bit for slot j is set before the condition is stored at the same
                    // index, matching the bit test the import uses.
                    stepItem.SetStopCondPrmBit(j, true);
                    stepItem.m_vcStopParamS.Add(listCutItem[j], j);
                }

                njobFile.StepInfoo.m_vcStep.Add(stepItem);
            }
            return njobFile;
        }
        /// <summary>
        /// Writes the variable sections: the top-level custom list is cleared and seeded with
        /// system and aux-channel variables, then custom, display and record parameters follow.
        /// </summary>
        private void ChangeVarToNjob(NjobFile njob, Dictionary<string, VarItem> dicVarItem)
        {
            njob.m_AddConstomVarS.m_vcConstomVar.Clear();

            njob.m_AddConstomVarS.InitSysCertainVar();
            njob.m_AddConstomVarS.CreateAuxChlVar();

            // Custom variables come first because they also fill dicVarItem for the cut-off call
            // parameters written later.
            ChangeCustomVarToNjob(njob, dicVarItem);
            ChangeRtVarToNjob(njob);
            ChangeDfVarToNjob(njob);
        }

        /// <summary>
        /// Writes the display parameters into a new RT list. With no display parameters nothing is
        /// written, and the file keeps whatever the new NjobFile holds.
        /// </summary>
        private void ChangeRtVarToNjob(NjobFile njob)
        {
            if (_rt == null || _rt.ListRtParam.Count <= 0)
            {
                return;
            }

            if (njob.StepInfoo == null)
            {
                return;
            }

            njob.StepInfoo.m_RTDataStS = new RTDataStS();
            int iLen = _rt.ListRtParam.Count;
            for (int i = 0; i < iLen; ++i)
            {
                RtParam item = _rt.ListRtParam[i];
                RTDataSt value = new RTDataSt();
                uint dwVarID;
                // A parameter whose ID cannot be packed is logged and skipped, so the file list
                // can be shorter than the model list.
                if (!TALVABEX.BTS.VarParamToID(item.T, item.ValueType, item.VarID, item.AuxID, out dwVarID))
                {
                    LogFile.LogErr(string.Format("显示参数{0},转换Njob文件的全局ID失败", item.Name));
                    continue;
                }
                value.dwVarID = dwVarID;
                //數據源
                if (item.T == VarItem.Types.BuildIn || item.T == VarItem.Types.Custom)
                {
                    // Data source 1 marks built-in and custom variables, 2 marks Garravex
                    // variables; other kinds keep the default.
                    value.btDataSrc = 1;
                }
                else if (item.T == VarItem.Types.GarravexVar)
                {
                    value.btDataSrc = 2;
                }
                //fixpoint
                byte nRadio;
                // A Radio that does not parse as a byte writes 0.
                byte.TryParse(item.Radio, out nRadio);
                value.btFixPoint = nRadio;
                List<char> listChar = item.DisplayName.ToList();
                // The short name field holds 8 characters, so longer names are cut.
                if (listChar.Count > 8)
                {
                    listChar.RemoveRange(8, listChar.Count - 8);
                }
                value.m_vcchShortName = listChar.ToArray();
                // Unlike the short name, the full name is written without trimming.
                value.m_vcchName = item.Name.ToArray();
                njob.StepInfoo.m_RTDataStS.m_vcRTDataSt.Add(value);
            }
            // The top-level display list and the step info share the same list instance.
            njob.RtDataStSM.m_vcRTDataSt = njob.StepInfoo.m_RTDataStS.m_vcRTDataSt;
        }

        /// <summary>
        /// Writes the record parameters, RTC first, then custom parameters in model order. No
        /// positions go into the file; import works them out again from this order.
        /// </summary>
        private void ChangeDfVarToNjob(NjobFile njob)
        {
            if (njob.StepInfoo == null)
            {
                return;
            }
            // The new list replaces any record list already in the step info.
            njob.StepInfoo.m_RecordDataStS = new RecordDataStS();

            //构造一个副本，以防需要修改记录列表
            List<DfParam> listDfParam = new List<DfParam>();
            // The RTC built-in always goes first on export, ahead of all custom record parameters,
            // which matches the reserved slot the import expects.
            DfParam itemPreDef = _df.ListBuildInDfParam.Find((DfParam p) => { return (p.VarBuildInType == VarBuildIn.Type.RtcTimer); });
            // Without a built-in RTC entry the list starts with the custom parameters.
            if (itemPreDef != null)
            {
                listDfParam.Add(itemPreDef);
            }
            listDfParam.AddRange(_df.ListCustomDfParam);

            int iLen = listDfParam.Count;
            for (int i = 0; i < iLen; ++i)
            {
                DfParam item = listDfParam[i];
                RecordDataSt value = new RecordDataSt();
                uint dwVarID;
                // A parameter whose ID cannot be packed is logged and skipped, which shifts every
                // later parameter to an earlier position on re-import.
                if (!TALVABEX.BTS.VarParamToID(item.T, item.ValueType, item.VarID, item.AuxID, out dwVarID))
                {
                    LogFile.LogErr(string.Format("记录参数{0},转换Njob文件的全局ID失败", item.Name));
                    continue;
                }
                value.dwVarID = dwVarID;
                //數據源
                if (item.T == VarItem.Types.BuildIn || item.T == VarItem.Types.Custom)
                {
                    value.btDataSrc = 1;
                }
                else if (item.T == VarItem.Types.GarravexVar)
                {
                    value.btDataSrc = 2;
                }

                // The name is written as characters with no length limit.
                value.m_vcchName = item.Name.ToArray<char>();
                njob.StepInfoo.m_RecordDataStS.m_vcRecordDataSt.Add(value);
            }
            njob.DfDataStSM.m_vcRecordDataSt = njob.StepInfoo.m_RecordDataStS.m_vcRecordDataSt;
        }

        /// <summary>
        /// Writes ListCutom as file custom variables and gives each one a new VarID equal to its
        /// running offset. ListCutom is edited in place.
        /// </summary>
        private void ChangeCustomVarToNjob(NjobFile njob, Dictionary<string, VarItem> dicVarItem)
        {
            if (njob.StepInfoo == null)
            {
                return;
            }
            // A fresh list replaces any earlier export's custom variables.
            njob.StepInfoo.m_ConstomVarS.m_vcConstomVar = new List<ConstomVar>();
            List<VarItem> listCutom = ListCutom;
            int len = listCutom.Count;
            uint iCusVarStartPos = 0; //记录自定义变量的第一个变量在记录空间中的起始偏移量（start from zero）
            for (int i = 0; i < len; ++i)
            {
                VarItem item = listCutom[i];
                // Each custom variable's VarID is overwritten with its offset in the custom record
                // space, so IDs are reassigned every export and follow list order.
                item.VarID = iCusVarStartPos;
                ConstomVar value = new ConstomVar();
                uint dwVarID;
                // The aux ID is 0 for every custom variable.
                if (!TALVABEX.BTS.VarParamToID(item.T, item.ValueType, item.VarID, 0, out dwVarID))
                {
                    LogFile.LogErr(string.Format("自定义变量{0},转换Njob文件的全局ID失败", item.Name));
                    // A skipped variable keeps its new VarID but does not advance the offset, so
                    // the next variable gets the same offset.
                    continue;
                }
                // Registers the variable under its Key for the cut-off ExtraAction lookup, which
                // builds keys as "2-" plus the name.
                dicVarItem[item.Key] = item;
                value.m_dwVarID = dwVarID;
                value.m_btVarSrc = TALVABEX.BTS.EnumConstomType.eConstomType_ConstomerVar;
                value.m_vcchName = item.Name.ToArray<char>();
                value.m_vcchExpStr = item.Description.ToArray<char>();
                // The unit index is written back as unit text, the inverse of the lookup on
                // import.
                value.m_vcchUnit = Unit.GetUnit(item.Unit).ToArray<char>();
                value.m_btValueType = TALVABEX.BTS.ToTagValueType(item.ValueType);
                // The default is cast to float for the file field.
                value.m_dValue = (float)item.Default;
                njob.StepInfoo.m_ConstomVarS.m_vcConstomVar.Add(value);
                // The offset advances by the variable's slot size. Reordering ListCutom changes
                // every later VarID, and with it the IDs that cut-off ExtraAction lookups resolve
                // to.
                iCusVarStartPos += ValueType.GetVarIdSize(item.ValueType);
            }
            // Appended after the system and aux-channel variables set up in ChangeVarToNjob.
            njob.m_AddConstomVarS.m_vcConstomVar.AddRange(njob.StepInfoo.m_ConstomVarS.m_vcConstomVar);
        }

        /// <summary>
        /// Gives packed IDs to the entries of m_vcConstomVar whose source type qualifies. dwGlIDIn
        /// is passed by ref: it starts as the first free offset and comes back as the next free
        /// one.
        /// </summary>
        public void SetVarID(ref uint dwGlIDIn, bool bResetStep, List<ConstomVar> m_vcConstomVar)
        {
            int count = ListCutom.Count;
            for (int i = 0; i < count; i++)
            {
                // The loop is bounded by ListCutom.Count but indexes m_vcConstomVar, so the two
                // lists must line up. The first null entry ends ID assignment.
                if (m_vcConstomVar[i] == null)
                {
                    // Entries after the first null are left unchanged.
                    break;
                }
                // Reset-deleted variables get IDs only when bResetStep is set. Other sources keep
                // their current ID and do not advance the offset.
                if ((m_vcConstomVar[i].m_btVarSrc == TALVABEX.BTS.EnumConstomType.eConstomType_ConstomerVar || m_vcConstomVar[i].m_btVarSrc == TALVABEX.BTS.EnumConstomType.eConstomType_ConstomerFun) || m_vcConstomVar[i].m_btVarSrc == TALVABEX.BTS.EnumConstomType.eConstomType_ConstomerTransVir || (m_vcConstomVar[i].m_btVarSrc == TALVABEX.BTS.EnumConstomType.eConstomType_ConstomerResetDel & bResetStep))
                {
                    ConstomVar var = m_vcConstomVar[i];
                    // Value types outside 0 to 12 keep their existing ID.
                    if ((((int)var.m_btValueType >= 0) && (((int)var.m_btValueType) <= 12)))
                    {
                        // The packed ID is 0x4000000, then the value type shifted into bits 20 and
                        // up, then the running slot offset in the low bits. Example: value type 3
                        // at offset 5 gives 0x4000000|0x300000|5 = 0x4300005.
                        var.m_dwVarID = 0x4000000 | (((uint)var.m_btValueType) << 20) | dwGlIDIn;
                    }
                    // The offset advances by the slot width of the value type: types up to 4 and
                    // float take 1, the 64-bit and paired types take 2, and sz16/sz32/sz64 take
                    // 4/8/16. The next variable's low ID bits depend on this, so changing a width
                    // shifts every later ID.
                    if ((((int)var.m_btValueType) <= 4))
                    {
                        dwGlIDIn++;
                    }
                    else if ((var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_float))
                    {
                        dwGlIDIn++;
                    }
                    else if (((var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_u64) || (var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_double)) || ((var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_u32u32) || (var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_sRTC)))
                    {
                        dwGlIDIn += 2;
                    }
                    else if ((var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_sz16))
                    {
                        dwGlIDIn += 4;
                    }
                    else if ((var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_sz32))
                    {
                        dwGlIDIn += 8;
                    }
                    else if ((var.m_btValueType == TALVABEX.BTS.TagValueType.eValue_sz64))
                    {
                        dwGlIDIn += 0x10;
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of ChangePrtFromNjob with the same unit for each field. Empty fields are not
        /// written, so the StepInfoT keeps its own value for them.
        /// </summary>
        private void ChangePrtToNjob(StepItem9 stepItem, StepInfoT item)
        {
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.RecordTime))
            {
                // The cast to ulong drops any fractional part of the converted time, so 1500.7
                // becomes 1500.
                item.dRcrTimeValue = (ulong)SystemUnit.ToDisplayValue(stepItem.Prt.RecordTime, Unit.UnitIndex.us);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.RecordVolt))
            {
                item.dRcrVoltValue = SystemUnit.ToDisplayValue(stepItem.Prt.RecordVolt, Unit.UnitIndex.V);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.RecordCurr))
            {
                item.dRcrCurrValue = SystemUnit.ToDisplayValue(stepItem.Prt.RecordCurr, Unit.UnitIndex.mA);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtVoltL))
            {
                item.dPrtVoltLowerValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtVoltL, Unit.UnitIndex.V);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtVoltH))
            {
                item.dPrtVoltUpperValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtVoltH, Unit.UnitIndex.V);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtCurrL))
            {
                item.dPrtCurrLowerValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtCurrL, Unit.UnitIndex.mA);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtCurrH))
            {
                item.dPrtCurrUpperValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtCurrH, Unit.UnitIndex.mA);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtCapH))
            {
                item.dPrtCapUpperValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtCapH, Unit.UnitIndex.mAs);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtEngH))
            {
                item.dPrtEngUpperValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtEngH, Unit.UnitIndex.mWs);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtTempL))
            {
                item.dPrtTemptureLowerValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtTempL, Unit.UnitIndex.oC);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtTempH))
            {
                item.dPrtTemptureUpperValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtTempH, Unit.UnitIndex.oC);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtSingleVoltL))
            {
                item.dPrtSingleVoltLowerValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtSingleVoltL, Unit.UnitIndex.V);
            }
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.PrtSingleVoltH))
            {
                item.dPrtSingleVoltUpperValue = SystemUnit.ToDisplayValue(stepItem.Prt.PrtSingleVoltH, Unit.UnitIndex.V);
            }
        }

        /// <summary>
        /// Writes the step values into the control slots and sets the control bits the import
        /// reads. The main value goes to the CtlParam fields, voltage or cycle count to the CtlVolt
        /// fields, and fallback power to the CtlParam1 fields. Pulse, ir and sim steps write their
        /// profile and return after the first value.
        /// </summary>
        private void ChangeLimitToNjob(StepItem9 stepItem, StepInfoT item, NjobFile njob)
        {
            StepType.type stepType = stepItem.StepValuee.StepType;
            // A step can hold several values; each one is checked against the step type and
            // written to its slot.
            foreach (StepValueItem childItem in stepItem.StepValuee.ListStepValue)
            {
                if (stepType == StepType.type.cc_chg ||
                    stepType == StepType.type.cc_dchg ||
                    stepType == StepType.type.cccv_chg ||
                    stepType == StepType.type.cccv_dchg)
                {
                    if (childItem.T == StepValueItem.Type.CRateCurr)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                // Convert writes the variable flag, variable ID and number
                                // together through ref into the chosen slot. The undefine unit
                                // keeps the C-rate number unscaled, as the import expects.
                                para.Convert(Unit.UnitIndex.undefine, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                // double.Parse throws on text that is not a number, and nothing
                                // here catches it, so the exception reaches the ChangeToNjob
                                // caller.
                                item.dCtlParamValue = double.Parse(childItem.Value.ToString());
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = double.Parse(childItem.Value.ToString());
                        }
                        // Bit 5 is what makes the import read this value back as a C-rate current;
                        // bit 6 below does the same for auto current.
                        item.SetCtrlPrmBit(5, true);
                    }
                    else if (childItem.T == StepValueItem.Type.AutoCurr)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.undefine, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                item.dCtlParamValue = double.Parse(childItem.Value.ToString());
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = double.Parse(childItem.Value.ToString());
                        }
                        item.SetCtrlPrmBit(6, true);
                    }
                    else if (childItem.T == StepValueItem.Type.Curr)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                // Plain currents are written in mA, matching the unit on import.
                                para.Convert(Unit.UnitIndex.mA, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.mA);
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.mA);
                        }
                    }
                }
                else if (stepType == StepType.type.cr_chg ||
                         stepType == StepType.type.cr_dchg)
                {
                    if (childItem.T == StepValueItem.Type.IR)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.mOhm, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.mOhm);
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.mOhm);
                        }
                    }
                }
                else if (stepType == StepType.type.cv_chg ||
                         stepType == StepType.type.cv_dchg)
                {
                    if (childItem.T == StepValueItem.Type.Volt)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.V, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.V);
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.V);
                        }
                    }
                }
                else if (stepType == StepType.type.cp_chg ||
                         stepType == StepType.type.cp_dchg)
                {
                    if (childItem.T == StepValueItem.Type.Pow)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.mW, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.mW);
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.mW);
                        }
                    }
                }
                else if (stepType == StepType.type.cpcv_chg ||
                         stepType == StepType.type.cpcv_dchg)
                {
                    if (childItem.T == StepValueItem.Type.Pow)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.mW, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.mW);
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.mW);
                        }
                    }
                }
                else if (stepType == StepType.type.cycle)
                {
                    if (childItem.T == StepValueItem.Type.StartStep)
                    {
                        // The start step is written as a plain number in the main control slot.
                        item.dCtlParamValue = double.Parse(childItem.Value.ToString());
                    }
                    // Cycle steps also write their nesting layer and set control bit 2.
                    item.dwCndLoopLayer = stepItem.CycleLayer;
                    item.SetCtrlPrmBit(2, true);
                }
                else if (stepType == StepType.type.pulse)
                {
                    // The zero matters: import reads the pulse profile only when the control value
                    // is not a variable and equals zero.
                    item.dCtlParamValue = 0;
                    item.SetCtrlPrmBit(4, true);
                    PulseStepValue9 pulse = childItem.Value as PulseStepValue9;
                    ChangePulseStepToNjob(pulse, ref item.stPulsePrm);
                    // Pulse, DCR and sim steps hold a single object value, so the method returns
                    // after the first item.
                    return;
                }
                else if (stepType == StepType.type.ir)
                {
                    item.dCtlParamValue = 0;
                    item.SetCtrlPrmBit(3, true);
                    DcrStepValue9 dcr = childItem.Value as DcrStepValue9;
                    // The DCR block also receives njob, because its rate mode reads the nominal
                    // capacity from it.
                    ChangeDcrStepToNjob(dcr, njob, ref item.stDCRPrm);
                    return;
                }
                else if (stepType == StepType.type.sim)
                {
                    // Sim steps set no control bit; import reads sim data without testing one.
                    item.dCtlParamValue = 0;
                    SimStepValue9 sim = childItem.Value as SimStepValue9;
                    ChangeSimStepToNjob(sim, item, njob, ref item.stSIMFile);
                    return;
                }
                else if (stepType != StepType.type.tagDefine)
                {
                    // Steps of other types, except tagDefine, write a Curr value into the main
                    // slot in mA.
                    if (childItem.T == StepValueItem.Type.Curr)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.mA, ref item.boCtlParamValType,
                                    ref item.dwCtlParam, ref item.dCtlParamValue);
                            }
                            else
                            {
                                item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.mA);
                            }
                        }
                        else
                        {
                            item.dCtlParamValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.mA);
                        }
                    }
                    else if (childItem.T == StepValueItem.Type.Pow)
                    {
                        // Power values of these steps go to the Param1 slot in mW, where import
                        // reads Param1 as power.
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.mW, ref item.boCtlParam1ValType, ref item.dwCtlParam1,
                                    ref item.dCtlParam1Value);
                            }
                            else
                            {
                                item.dCtlParam1Value = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.mW);
                            }
                        }
                        else
                        {
                            item.dCtlParam1Value = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.mW);
                        }
                    }
                }

                // This test is separate from the chain above, so the same value item is checked
                // again here for a voltage value.
                if (stepType == StepType.type.cccv_chg ||
                    stepType == StepType.type.cccv_dchg ||
                    stepType == StepType.type.cpcv_chg ||
                    stepType == StepType.type.cpcv_dchg)
                {
                    if (childItem.T == StepValueItem.Type.Volt)
                    {
                        if (childItem.Value is ParamValueBase)
                        {
                            ParamValueBase para = childItem.Value as ParamValueBase;
                            if (para != null)
                            {
                                para.Convert(Unit.UnitIndex.V, ref item.boCtlVoltValType,
                                    ref item.dwCtlVolt, ref item.dCtlVoltValue);
                            }
                            else
                            {
                                item.dCtlVoltValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                    Unit.UnitIndex.V);
                            }
                        }
                        else
                        {
                            item.dCtlVoltValue = SystemUnit.ToDisplayValue(childItem.Value.ToString(),
                                Unit.UnitIndex.V);
                        }
                    }
                    // Bit 1 is set for every CV-phase step type, even when no voltage value is
                    // given.
                    item.SetCtrlPrmBit(1, true);
                }
                else if (stepType == StepType.type.cycle)
                {
                    // The cycle count goes into the voltage slot, where import reads CycleCount
                    // for cycle steps.
                    if (childItem.T == StepValueItem.Type.CycleCount)
                    {
                        item.dCtlVoltValue = double.Parse(childItem.Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of the import overload: writes type, other variable, value, operator, delay,
        /// jump and call parameter into a new StopCondParam, with the same unit per type.
        /// </summary>
        private StopCondParam ChangeCutoff(CutoffValueItem cutoff, Dictionary<string, VarItem> dicVarItem)
        {
            StopCondParam item = new StopCondParam();
            if (cutoff.T == CutoffValueItem.Type.OtherVar && cutoff.OtherVar != null)
            {
                bool isVar = false;
                double value = 0;
                // Convert also writes a flag and a value, but these go to locals, so only
                // endCondOtherID is kept.
                cutoff.OtherVar.Convert(Unit.UnitIndex.undefine, 
                    ref isVar, ref item.endCondOtherID, ref value);
            }
            else
            {
                item.endCondOtherID = 0;
            }
            // The file condition code comes from the same BTS mapping the import uses in the other
            // direction.
            item.EndCnd = TALVABEX.BTS.ChangeCutoff(cutoff.T);
            // Units match the import branches: V, mA, us, mAs, mWs, oC, mW and mOhm.
            if (cutoff.T == CutoffValueItem.Type.Volt)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.V, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.V);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.V);
                }
            }
            else if (cutoff.T == CutoffValueItem.Type.Curr)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.mA, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.mA);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.mA);
                }
            }
            else if (cutoff.T == CutoffValueItem.Type.Time)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.us, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.us);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.us);
                }
            }
            else if (cutoff.T == CutoffValueItem.Type.Cap)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.mAs, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.mAs);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.mAs);
                }
            }
            else if (cutoff.T == CutoffValueItem.Type.Eng)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.mWs, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.mWs);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.mWs);
                }
            }
            else if (cutoff.T == CutoffValueItem.Type.Temp)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.oC, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.oC);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.oC);
                }
            }
            else if (cutoff.T == CutoffValueItem.Type.Pow)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.mW, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.mW);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.mW);
                }
            }
            else if (cutoff.T == CutoffValueItem.Type.IR)
            {
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.mOhm, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                            Unit.UnitIndex.mOhm);
                    }
                }
                else
                {
                    item.endCondValue = SystemUnit.ToDisplayValue(cutoff.Value.ToString(),
                        Unit.UnitIndex.mOhm);
                }
            }
            else
            {
                // The remaining types, OtherVar included, use the undefine unit or a plain parse,
                // as the import does.
                if (cutoff.Value is ParamValueBase)
                {
                    ParamValueBase para = cutoff.Value as ParamValueBase;
                    if (para != null)
                    {
                        para.Convert(Unit.UnitIndex.undefine, ref item.m_bEndCondValueType,
                            ref item.endCondValID, ref item.endCondValue);
                    }
                    else
                    {
                        item.endCondValue = double.Parse(cutoff.Value.ToString());
                    }
                }
                else
                {
                    item.endCondValue = double.Parse(cutoff.Value.ToString());
                }
            }
            // The operator goes through the same BTS mapping in reverse.
            item.endCondOp = TALVABEX.BTS.ChangeOperator(cutoff.Operator);
            if (!string.IsNullOrWhiteSpace(cutoff.Delay))
            {
                // The delay text is parsed as a double and passed through BTS.ToUInt32;
                // double.Parse throws on text that is not a number.
                item.nDelayTime = BTS.ToUInt32(double.Parse(cutoff.Delay));
            }
            // ChangeJumpLine writes jump type and number through ref, the inverse of the import
            // call.
            TALVABEX.BTS.ChangeJumpLine(cutoff.Actionn, ref item.dwJumpType, ref item.dwJumpNo);
            if (!string.IsNullOrWhiteSpace(cutoff.ExtraAction))
            {
                // The flag is set as soon as ExtraAction has text, before the lookup below.
                item.m_bCallPrm = true;
                string[] strs = cutoff.ExtraAction.Split(new char[] { '=' });
                // The key must match VarItem.Key for custom variables. Only the text before the
                // first '=' is used; a name with no match leaves m_bCallPrm true and dwCallPrm
                // unset.
                string key = "2-" + strs[0];
                if (dicVarItem.ContainsKey(key))
                {
                    VarItem varItem = dicVarItem[key];
                    uint dwVarID;
                    TALVABEX.BTS.VarParamToID(varItem.T, varItem.ValueType, varItem.VarID, 0, out dwVarID);
                    item.dwCallPrm = dwVarID;
                }
            }
            return item;
        }

        /// <summary>
        /// Writes both fields through ref, so an element of the caller's array or struct is updated
        /// in place.
        /// </summary>
        private void SetTimeNS(string strTime, ref TimeNS item)
        {
            try
            {
                // double.TryParse sets time to 0 on failure, which the conversion below turns into
                // zero seconds and zero nanoseconds.
                double time;
                double.TryParse(strTime, out time);
                // Inverse of TryParseTimeNS: the input is milliseconds. Example: 2000.5 gives
                // dwS=2 and dwNS=(2000.5*1e6)%1e9=500000. A string that fails to parse leaves time
                // at 0, so both fields become 0.
                item.dwS = (uint)(time / 1000);
                // Taking the remainder of 1e9 ns keeps only the part below one second, which dwS
                // already leaves out.
                item.dwNS = (uint) ((time * 1000*1000) % (1000*1000*1000));
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the pulse model into the step's pulse block, passed by ref so the change lands in
        /// the step itself. A null pulse leaves the block as it was.
        /// </summary>
        private void ChangePulseStepToNjob(PulseStepValue9 pulse, ref st_PulsePrm item)
        {
            try
            {
                if (pulse == null)
                {
                    return;
                }
                item.dwPrmType = (uint)TALVABEX.BTS.ToEnumUnitType(pulse.PulseMode);
                ulong count;
                // Counts that fail to parse are written as 0, because TryParse sets the output to
                // 0 on failure.
                ulong.TryParse(pulse.CycleCount, out count);
                item.dwCycle = count;
                ulong.TryParse(pulse.CylePerRcrd, out count);
                item.dwCylePerRcrd = count;
                // The begin delay and the record interval per pulse are set to zero here; the
                // import code reads neither.
                item.tmBgnDelay.dwS = 0;
                item.tmBgnDelay.dwNS = 0;
                item.tmRcrIntervalPerPulse.dwS = 0;
                item.tmRcrIntervalPerPulse.dwNS = 0;
                // Import uses this count to index the profile array.
                item.dwPulseCount = (uint)pulse.ListPulseItem.Count;

                for (int i = 0; i < pulse.ListPulseItem.Count; ++i)
                {
                    // The file holds at most 16 pulse segments. dwPulseCount still records the
                    // full list count.
                    if (i >= (int)TALVABEX.BTS.ConstValue.PULSE_MAX_SEG_COUN)
                    {
                        break;
                    }
                    PulseSegment9 segment = pulse.ListPulseItem[i];
                    // The segment value is converted with the unit for the pulse mode, the same
                    // one the import uses to read it.
                    segment.Mode.Convert(TALVABEX.BTS.GetUnitType(pulse.PulseMode, false), ref item.pulseProfile[i].bfValueType, ref item.pulseProfile[i].dwfValueID, ref item.pulseProfile[i].fValue);
                    SetTimeNS(segment.Width, ref item.pulseProfile[i].tmTime);
                    // The mask is reset first, then one bit is added for each limit that has a
                    // value, matching the bits the import tests.
                    item.pulseProfile[i].dwPrtPrmMask = 0;
                    if (segment.VoltH.HasValue())
                    {
                        item.pulseProfile[i].dwPrtPrmMask |= (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtVoltUpper;
                        segment.VoltH.Convert(Unit.type.volt, ref item.pulseProfile[i].bfPrtVoltUpperType,
                            ref item.pulseProfile[i].dwfPrtVoltUpperID, ref item.pulseProfile[i].fPrtVoltUpper);
                    }
                    if (segment.VoltL.HasValue())
                    {
                        item.pulseProfile[i].dwPrtPrmMask |= (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtVoltLower;
                        segment.VoltL.Convert(Unit.type.volt, ref item.pulseProfile[i].bfPrtVoltLowerType,
                            ref item.pulseProfile[i].dwfPrtVoltLowerID, ref item.pulseProfile[i].fPrtVoltLower);
                    }
                    if (segment.Upper.HasValue())
                    {
                        item.pulseProfile[i].dwPrtPrmMask |= (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtCurrUpper;
                        segment.Upper.Convert(Unit.UnitIndex.mA, ref item.pulseProfile[i].bfPrtCurrUpperType,
                            ref item.pulseProfile[i].dwfPrtCurrUpperID, ref item.pulseProfile[i].fPrtCurrUpper);
                    }
                    if (segment.Lower.HasValue())
                    {
                        item.pulseProfile[i].dwPrtPrmMask |= (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_PrtCurrLower;
                        segment.Lower.Convert(Unit.UnitIndex.mA, ref item.pulseProfile[i].bfPrtCurrLowerType,
                            ref item.pulseProfile[i].dwfPrtCurrLowerID, ref item.pulseProfile[i].fPrtCurrLower);
                    }
                    if (segment.CutoffVolt.HasValue())
                    {
                        item.pulseProfile[i].dwPrtPrmMask |= (UInt64)st_PulsePrm.EnumPulsePrtMask.eMask_CndVolt;
                        segment.CutoffVolt.Convert(Unit.type.volt, ref item.pulseProfile[i].bfCndVoltType,
                            ref item.pulseProfile[i].dwfCndVoltID, ref item.pulseProfile[i].fCndVolt);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

        }

        /// <summary>
        /// Writes the DCR model into the step's DCR block through ref. A null model leaves the
        /// block unchanged.
        /// </summary>
        private void ChangeDcrStepToNjob(DcrStepValue9 dcr, NjobFile njob, ref st_DCRPrm item)
        {
            try
            {
                if (dcr == null)
                {
                    return;
                }
                // Current mode is always written as 0, whatever dcr.Mode holds.
                item.btCurrMode = 0;
                // Times in milliseconds are split into seconds and nanoseconds by SetTimeNS.
                SetTimeNS(dcr.PulseTime1, ref item.tmDCRPulse1);
                SetTimeNS(dcr.RestTime, ref item.tmRest);
                SetTimeNS(dcr.PulseTime2, ref item.tmDCRPulse2);
                if (dcr.Mode == TALVABEX.BTS.DcrModes.RateCurr)
                {
                    // In rate mode the pulse currents are derived from capacity. Example: 2000 mAh
                    // at rate 0.5 gives 1000 mA. The derived values replace PulseCurr1 and
                    // PulseCurr2 in the model.
                    double origSpecCap = SystemUnit.ToDisplayValue(njob.TestInfoo.fSpecCap,
                        Unit.UnitIndex.mAh);
                    // fSpecCap is set from NominalCapacity before the steps are exported, so this
                    // path depends on ChangeToNjob doing test info first.
                    double rate1, rate2;
                    // A rate that does not parse becomes 0, which gives a pulse current of 0.
                    double.TryParse(dcr.PulseRate1, out rate1);
                    double.TryParse(dcr.PulseRate2, out rate2);
                    double curr1 = origSpecCap*rate1;
                    double curr2 = origSpecCap*rate2;
                    // New value objects replace the model's currents, so the model keeps the
                    // derived values after export.
                    dcr.PulseCurr1 = new ParamValueBase();
                    dcr.PulseCurr1.SetValue(curr1, Unit.UnitIndex.mA);
                    dcr.PulseCurr2 = new ParamValueBase();
                    dcr.PulseCurr2.SetValue(curr2, Unit.UnitIndex.mA);
                    dcr.PulseCurr1.Convert(TALVABEX.BTS.GetUnitType(dcr.Mode),
                        ref item.bDCRCurr1Type, ref item.dwDCRCurr1ID, ref item.fDCRCurr1);
                    dcr.PulseCurr2.Convert(TALVABEX.BTS.GetUnitType(dcr.Mode),
                        ref item.bDCRCurr2Type, ref item.dwDCRCurr2ID, ref item.fDCRCurr2);
                }
                else
                {
                    // Other modes write the stored pulse currents with the unit for the mode.
                    dcr.PulseCurr1.Convert(TALVABEX.BTS.GetUnitType(dcr.Mode),
                        ref item.bDCRCurr1Type, ref item.dwDCRCurr1ID, ref item.fDCRCurr1);
                    dcr.PulseCurr2.Convert(TALVABEX.BTS.GetUnitType(dcr.Mode),
                        ref item.bDCRCurr2Type, ref item.dwDCRCurr2ID, ref item.fDCRCurr2);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the sim model into the step: settings go into the ref SIMFile block, and data
        /// goes into the file's CRC-keyed table. A null model leaves the step unchanged.
        /// </summary>
        private void ChangeSimStepToNjob(SimStepValue9 sim, StepInfoT step, NjobFile njob, ref SIMFile item)
        {
            try
            {
                if (sim == null)
                {
                    return;
                }
                // The step's sim mode byte is set to 1 for each sim step written.
                step.btSimMode = 1;
                // The enum starts at 1 and the file mode at 0, the inverse of the +1 on import.
                item.nMode = (byte)(sim.Mode - 1);
                uint uintValue;
                uint.TryParse(sim.IntervalPeriod, out uintValue);
                item.nPeriod = uintValue;
                uint.TryParse(sim.CycleCount, out uintValue);
                item.nCycCnt = uintValue;
                float floatValue;
                float.TryParse(sim.Factor, out floatValue);
                item.fFactor = floatValue;
                float.TryParse(sim.Offset, out floatValue);
                item.fOffset = floatValue;
                List<float> listTmp = new List<float>();
                foreach (var valueText in sim.ListValue)
                {
                    // A value that fails to parse is written as 0.
                    float.TryParse(valueText, out floatValue);
                    listTmp.Add(floatValue);
                }
                float[] vTmp = listTmp.ToArray();
                // Sim data is keyed by CRC, so identical data sets are stored once and shared
                // across steps.
                step.dwSIMCRC = njob.CalcSIM_CRC(ref vTmp, listTmp.Count);
                // When the CRC is already in the table, the stored data is kept and only the
                // step's CRC points to it.
                if (!njob.DicSIMDatas.ContainsKey(step.dwSIMCRC))
                {
                    SIMDesSt IHSsimdata = new SIMDesSt();
                    IHSsimdata.m_nSIMCRC = step.dwSIMCRC;
                    // If m_fSIMData holds fewer elements than the count, Array.Copy throws. The
                    // catch below logs it, leaving the CRC set on the step but no table entry and
                    // no file name written.
                    IHSsimdata.m_nTransCnt = listTmp.Count;
                    Array.Copy(vTmp, IHSsimdata.m_fSIMData, IHSsimdata.m_nTransCnt);
                    njob.DicSIMDatas[step.dwSIMCRC] = IHSsimdata;
                }

                // Encoding.Default matches the decoding used on import, so the same machine reads
                // the name back unchanged.
                Byte[] bytesText = System.Text.Encoding.Default.GetBytes(sim.Path);
                // The name buffer is cleared first so a shorter path leaves no trailing bytes. A
                // path longer than the buffer throws, and the exception is logged.
                Array.Clear(step.vcSimFileName, 0, step.vcSimFileName.Length);
                // bytesText is copied into the cleared buffer starting at index 0.
                Array.Copy(bytesText, step.vcSimFileName, bytesText.Length);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion
    }
}
