/*
 * Validates a step program, including nested sub-step programs, and collects the problems as
 * StepErr entries in _listCheckErr (errors) and _listCheckWarning (warnings). CheckSubStep walks
 * the tree depth-first, building a path of positions for each sub-step, and runs CheckAllStep on
 * every nested program. CheckAllStep checks each item against the whole-program protection limits
 * and record settings, then runs the cycle, header and condition checks. Range and must-set checks
 * run only at the top level, when the path is empty. GetStepIDStr turns a path and position into
 * the displayed ID, such as "3-2-5".
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// 检测所有工步或子工步的参数是否OK
        /// </summary>
        /// <param name="step">主工步或子工步</param>
        /// <param name="listSubStep">子工步编号，当检测主工步时无此项，此缓存用于记录子工步的编号</param>
        private void CheckAllStep(Step step, List<int> listSubStep, StepCheckCnd cnd)
        {
            // Read once before the loop, so every item is checked against the same capacity flag.
            var bHaveCurrCirculateForCap = HaveCapEnable;
            int j = 1;
            for (int i = 0; i < step.ListStep.Count; i++)
            {
                // An end step still takes a number, so the following steps keep their displayed
                // positions.
                if (step.ListStep[i].StepTypee == StepType.type.end)
                {
                    j++;
                    continue;
                }
                
                // Set before CheckStep so the item's own checks use the program-wide _multCap
                // value.
                step.ListStep[i].MultCap = _multCap;
                step.ListStep[i].CheckStep(cnd, bHaveCurrCirculateForCap);

                // Each bound below is compared only when the item's own protection value differs
                // from the whole-program one; an equal value leaves that bound to the item's own
                // checks.
                if (step.WholePrt != null)
                {
                    if(step.ListStep[i].Prt.prtVoltH != step.WholePrt.prtVoltH)
                    {
                        // High bound: the item's voltage limit and voltage cutoff may not exceed
                        // the whole-program high voltage protection.
                        step.ListStep[i].CheckUp(step.ListStep[i].Limit.limitVolt, step.WholePrt.prtVoltH, false, Common.Resource.Resource.voltLimitMustLessThanWholeVoltHPrt);
                        step.ListStep[i].CheckUp(step.ListStep[i].Limit.cutoffVolt, step.WholePrt.prtVoltH, false, Common.Resource.Resource.CutoffVoltCndMustLessThanWholeVoltHPrt);//20200623 增加电压截止检查，不能大于全局参数
                        // A follow step also carries a follow object, and its voltage values must
                        // respect the same bound.
                        if (step.ListStep[i].StepTypee == StepType.type.follow && step.ListStep[i].Limit.followValue != null)
                        {
                            if(step.ListStep[i].Limit.followValue.HasVoltFollow)
                            { //电压跟随初始电压，不能大于全局参数
                                step.ListStep[i].CheckUp(step.ListStep[i].Limit.followValue.VoltFollow.InitialValue, step.WholePrt.prtVoltH, false, Common.Resource.Resource.InitVoltMustLessThanWholeVoltHPrt);
                            }
                            if(!string.IsNullOrWhiteSpace(step.ListStep[i].Limit.followValue.LimitVolt))
                            { //电压跟随电压截止值，不能大于全局参数
                                step.ListStep[i].CheckUp(step.ListStep[i].Limit.followValue.LimitVolt, step.WholePrt.prtVoltH, false, Common.Resource.Resource.CutoffVoltMustLessThanWholeVoltHPrt);
                            }
                        }
                    }

                    // Low bound, mirroring the high-voltage block above with CheckLower.
                    if(step.ListStep[i].Prt.prtVoltL != step.WholePrt.prtVoltL)
                    {
                        step.ListStep[i].CheckLower(step.ListStep[i].Limit.limitVolt, step.WholePrt.prtVoltL, false, Common.Resource.Resource.voltLimitMustLargeThanWholeVoltLPrt);
                        step.ListStep[i].CheckLower(step.ListStep[i].Limit.cutoffVolt, step.WholePrt.prtVoltL, false, Common.Resource.Resource.cutoffVoltCndMustLargeThanWholeVoltLPrt);//20200623 增加电压截止检查，不能低于于全局参数
                        if (step.ListStep[i].StepTypee == StepType.type.follow && step.ListStep[i].Limit.followValue != null)
                        {
                            if (step.ListStep[i].Limit.followValue.HasVoltFollow)
                            { //电压跟随初始电压，不能小于全局参数
                                step.ListStep[i].CheckLower(step.ListStep[i].Limit.followValue.VoltFollow.InitialValue, step.WholePrt.prtVoltL, false, Common.Resource.Resource.InitVoltMustLargeThanWholeVoltLPrt);
                            }
                            if (!string.IsNullOrWhiteSpace(step.ListStep[i].Limit.followValue.LimitVolt))
                            { //电压跟随电压截止值，不能小于全局参数
                                step.ListStep[i].CheckLower(step.ListStep[i].Limit.followValue.LimitVolt, step.WholePrt.prtVoltL, false, Common.Resource.Resource.cutoffVoltMustLargeThanWholeVoltLPrt);
                            }
                        }
                    }

                    // Discharge steps pass true to the current and power checks, so CheckUp and
                    // CheckLower get a flag telling them to compare the absolute value, since
                    // these settings can be negative on discharge.
                    bool bDischargeCurrHasAbs = false;
                    if(StepType.IsDisCharge(step.ListStep[i].StepTypee))
                    {
                        bDischargeCurrHasAbs = true;
                    }

                    // Current limit against the whole-program high current protection; a follow
                    // step's initial current is checked only when it has current follow.
                    if (step.ListStep[i].Prt.prtCurrH != step.WholePrt.prtCurrH)
                    {
                        step.ListStep[i].CheckUp(step.ListStep[i].Limit.limitCurr, step.WholePrt.prtCurrH, bDischargeCurrHasAbs, Common.Resource.Resource.CurrLimitMustLessThanWholeCurrHPrt);
                        if (step.ListStep[i].StepTypee == StepType.type.follow && step.ListStep[i].Limit.followValue != null && step.ListStep[i].Limit.followValue.HasCurrFollow)
                        { //电流跟随初始电流，不能大于全局参数
                            step.ListStep[i].CheckUp(step.ListStep[i].Limit.followValue.CurrFollow.InitialValue, step.WholePrt.prtCurrH, false, Common.Resource.Resource.InitCurrMustLessThanWholeCurrHPrt);
                        }
                    }

                    // Mirrors the high-current block for the low current bound.
                    if(step.ListStep[i].Prt.prtCurrL != step.WholePrt.prtCurrL)
                    {
                        step.ListStep[i].CheckLower(step.ListStep[i].Limit.limitCurr, step.WholePrt.prtCurrL, bDischargeCurrHasAbs, Common.Resource.Resource.CurrLimitMustLargeThanWholeCurrLPrt);
                        if (step.ListStep[i].StepTypee == StepType.type.follow && step.ListStep[i].Limit.followValue != null && step.ListStep[i].Limit.followValue.HasCurrFollow)
                        { //电流跟随初始电流，不能小于全局参数
                            step.ListStep[i].CheckLower(step.ListStep[i].Limit.followValue.CurrFollow.InitialValue, step.WholePrt.prtCurrL, false, Common.Resource.Resource.InitCurrMustLargeThanWholeCurrLPrt);
                        }
                    }

                    //因为截止电流要求绝对值检测所以使用电流限制的绝对值盛世检测
                    if (step.ListStep[i].Prt.prtCurrH != step.WholePrt.prtCurrH)
                    {//电流截止，使用电流限制的同等大小盛世检测
                        // Current cutoff uses the same absolute-value flag as the current limit.
                        step.ListStep[i].CheckUp(step.ListStep[i].Limit.cutoffCurr, step.WholePrt.prtCurrH, bDischargeCurrHasAbs, Common.Resource.Resource.CurrCutoffMustLessThanWholeCurrHPrt);
                        if (step.ListStep[i].StepTypee == StepType.type.follow && step.ListStep[i].Limit.followValue != null && step.ListStep[i].Limit.followValue.FolType == FollowStep.FollowType.Volt)
                        {//电流跟随电流截止值，不能大于全局参数
                            step.ListStep[i].CheckUp(step.ListStep[i].Limit.followValue.LimitVolt, step.WholePrt.prtCurrH, false, Common.Resource.Resource.CurrCutoffValueMustLessThanWholeCurrHPrt);
                        }
                    }

                    // Same as the block above, against the low current bound.
                    if(step.ListStep[i].Prt.prtCurrL != step.WholePrt.prtCurrL)
                    {//电流截止检测下限
                        step.ListStep[i].CheckLower(step.ListStep[i].Limit.cutoffCurr, step.WholePrt.prtCurrL, bDischargeCurrHasAbs, Common.Resource.Resource.CurrCutoffMustLargeThanWholeCurrLPrt);
                        if (step.ListStep[i].StepTypee == StepType.type.follow && step.ListStep[i].Limit.followValue != null && step.ListStep[i].Limit.followValue.FolType == FollowStep.FollowType.Volt)
                        {//电流跟随电流截止值，不能小于全局参数
                            step.ListStep[i].CheckLower(step.ListStep[i].Limit.followValue.LimitVolt, step.WholePrt.prtCurrL, false, Common.Resource.Resource.CurrCutoffValueMustLargeThanWholeCurrLPrt);
                        }
                    }

                    // Power limit bounds, again with the discharge absolute-value flag.
                    if (step.ListStep[i].Prt.prtPowerH != step.WholePrt.prtPowerH)
                    {
                        step.ListStep[i].CheckUp(step.ListStep[i].Limit.limitPow, step.WholePrt.prtPowerH, bDischargeCurrHasAbs, Common.Resource.Resource.PowLimitMustLessThanWholePowHPrt);
                    }

                    if (step.ListStep[i].Prt.prtPowerL != step.WholePrt.prtPowerL)
                    {
                        step.ListStep[i].CheckLower(step.ListStep[i].Limit.limitPow, step.WholePrt.prtPowerL, bDischargeCurrHasAbs, Common.Resource.Resource.PowLimitMustLargeThanWholePowLPrt);
                    }

                    // Checks the voltage limit against the whole-program voltage jump difference;
                    // the message is the drop-value text followed by "2".
                    if(step.ListStep[i].Prt.VoltJumpDiff != step.WholePrt.VoltJumpDiff)
                    {
                        step.ListStep[i].CheckLower(step.ListStep[i].Limit.limitVolt, step.WholePrt.VoltJumpDiff, bDischargeCurrHasAbs, Common.Resource.Resource.voltDropValue + "2");
                    }
                }

                //20200530 全局参数和工步参数都要检查录制设定
                if (step.WholePrt == null || (string.IsNullOrWhiteSpace(step.WholePrt.recordTime) && string.IsNullOrWhiteSpace(step.WholePrt.recordCurr) && string.IsNullOrWhiteSpace(step.WholePrt.recordVolt)))
                {
                    // Main record settings are checked on the item only when the program has no
                    // whole-program record time, current or voltage; otherwise those settings
                    // already cover it.
                    step.ListStep[i].CheckMainRecord();
                }
                // Same rule for auxiliary record settings, using the aux fields.
                if (step.WholePrt == null || (string.IsNullOrWhiteSpace(step.WholePrt.auxRecordTime) && string.IsNullOrWhiteSpace(step.WholePrt.auxRecordCurr) && string.IsNullOrWhiteSpace(step.WholePrt.auxRecordVolt)))
                {
                    step.ListStep[i].CheckAuxRecord();
                }

                // ValidAuxChlCount must hold an integer string here; int.Parse throws on anything
                // else.
                if (StepGlobalPrt != null && !string.IsNullOrWhiteSpace(StepGlobalPrt.ValidAuxChlCount))
                {
                    step.ListStep[i].CheckValidAuxCount(int.Parse(StepGlobalPrt.ValidAuxChlCount));
                }

                // Only working steps need protection. Control, rest, cycle, end, pause and
                // sub-step items are excluded.
                if (step.ListStep[i].StepTypee != StepType.type.ctrl && step.ListStep[i].StepTypee != StepType.type.rest
                    && step.ListStep[i].StepTypee != StepType.type.cycle && step.ListStep[i].StepTypee != StepType.type.end
                     && step.ListStep[i].StepTypee != StepType.type.pause && step.ListStep[i].StepTypee != StepType.type.SubStep)
                {
                    // The warning needs all three to be missing: no whole-program protection, no
                    // conditions on the item, and no protection on the item. The null test runs
                    // first, so CheckAllPrt is not called when WholePrt is null.
                    if (step.WholePrt == null || !step.CheckAllPrt())
                    {
                        if (step.ListStep[i].Limit.ListCondition == null || step.ListStep[i].Limit.ListCondition.Count == 0)
                        {
                            if (step.ListStep[i].Prt == null || !(step.ListStep[i].CheckAllPrt()))
                            {
                                StepErr err = new StepErr();
                                err.Error = Common.Resource.Resource.NotSetStepPrtOrIf;//"选择<该类型的工步>必须要进行工步或全局参数的设置!";
                                err.StepID = GetStepIDStr(listSubStep, j);
                                err.StepType = step.ListStep[i].StepTypee;
                                err.IsWarning = true;
                                // Recorded as a warning, so it does not block the program the way
                                // _listCheckErr entries do.
                                _listCheckWarning.Add(err);
                            }

                        }
                    }
                }

                //将每个工步的错误信息添加到检测分类信息错误列表中
                foreach (string s in step.ListStep[i].ListCheckErr)
                {
                    StepErr err = new StepErr();
                    err.Error = s;
                    err.StepID = GetStepIDStr(listSubStep, j);
                    err.StepType = step.ListStep[i].StepTypee;
                    _listCheckErr.Add(err);
                }

                //20170510 将每个工步的警告信息添加到检测分类信息警告列表中
                foreach (string s in step.ListStep[i].ListCheckWarning)
                {
                    StepErr err = new StepErr();
                    err.Error = s;
                    err.StepID = GetStepIDStr(listSubStep, j);
                    err.StepType = step.ListStep[i].StepTypee;
                    err.IsWarning = true;
                    _listCheckWarning.Add(err);
                }

                // Control steps and types from rangeSet upward take a number only when
                // HideCtrlStepID is off. Example: charge, ctrl, rest with hiding on gives 1, 2, 2,
                // so the ctrl item shares its number with the step after it.
                if (step.ListStep[i].StepTypee == StepType.type.ctrl || step.ListStep[i].StepTypee >= StepType.type.rangeSet)
                {
                    if(!cnd.SysSet.HideCtrlStepID)
                    {
                        j++;//跳过控制命令的ID增加
                    }
                }
                else
                {
                    j++;
                }
            }

            //20230301 检测分流器使用档位
            var dbRange = Unit.GetCurrRange(cnd.CurrRange);
            foreach (var f in cnd.ListRange)
            {
                double db1 = Unit.GetCurrRange(f);
                if (db1 < dbRange)
                {
                    dbRange = db1;
                }
            }
            
            // CheckWhole reads this object's own fields, not those of step, so its result does not
            // depend on which program or sub-program is being checked.
            CheckCycleStep(step, listSubStep, cnd.SysSet.HideCtrlStepID);
            CheckWhole(cnd.HasAux, cnd.IsStepReset);
            CheckIf(step, listSubStep);
            // Only the top-level call has an empty path, so range and must-set checks run once for
            // the whole program and never per sub-program.
            if (listSubStep.Count <= 0)
            {
                // Passes both the smallest range (dbRange) and the configured current range, so
                // CheckRange sees the lower and upper bounds in use.
                CheckRange(dbRange, Unit.GetCurrRange(cnd.CurrRange), cnd.VoltRange, cnd.HasAux, cnd.AuxVoltRange, cnd.AuxTempRange, cnd.SysSet, cnd.Dev);//20200429 工步运行前增加量程检测
                CheckMustSet(cnd.SysSet); //20170516 将是否需要设定全局参数的检查顶级节点
            }
        }

        /// <summary>
        /// Returns true when any one of the listed whole-program protection fields holds non-blank
        /// text, and false only when every one of them is null, empty or whitespace. It reads this
        /// object's _wholePrt.
        /// </summary>
        public bool CheckAllPrt()
        {
            if(string.IsNullOrWhiteSpace(_wholePrt.prtVoltL)
                && string.IsNullOrWhiteSpace(_wholePrt.prtVoltH)
                && string.IsNullOrWhiteSpace(_wholePrt.prtCurrL)
                && string.IsNullOrWhiteSpace(_wholePrt.prtCurrH)
                && string.IsNullOrWhiteSpace(_wholePrt.prtCapH)
                && string.IsNullOrWhiteSpace(_wholePrt.prtCapL)
                
                && string.IsNullOrWhiteSpace(_wholePrt.prtEndVoltL)
                && string.IsNullOrWhiteSpace(_wholePrt.prtEndVoltH)
                && string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltL)
                && string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltH)
        
                && string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempL)
                && string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempH)
                && string.IsNullOrWhiteSpace(_wholePrt.auxPrtDiffVolt)
                && string.IsNullOrWhiteSpace(_wholePrt.TempBoxTempH)
                && string.IsNullOrWhiteSpace(_wholePrt.TempBoxTempL)
                && string.IsNullOrWhiteSpace(_wholePrt.TempBoxPressH)
                && string.IsNullOrWhiteSpace(_wholePrt.TempBoxPressL)
                )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检测子工步
        /// </summary>
        /// <param name="step"></param>
        private void CheckSubStep(Step step, List<int> listSubStep, StepCheckCnd cnd)
        {
            int j = 1;
            foreach (StepItem si in step.ListStep)
            {
                if (si.StepTypee == StepType.type.SubStep)
                {//检测子工步
                    // A path of four positions means four sub-step levels already exist, so a
                    // fifth is rejected and not entered.
                    if (listSubStep.Count >= 4)
                    {
                        StepErr err = new StepErr();
                        err.Error = Common.Resource.Resource.subStepLevelErr;
                        err.StepID = GetStepIDStr(listSubStep, j);
                        err.StepType = si.StepTypee;
                        _listCheckErr.Add(err);
                    }
                    else if (si.SubStep == null || si.SubStep.ListStep.Count <= 0)
                    {
                        StepErr err = new StepErr();
                        err.Error =  Common.Resource.Resource.subStepNull;
                        err.StepID = GetStepIDStr(listSubStep, j);
                        err.StepType = si.StepTypee;
                        _listCheckErr.Add(err);
                    }
                    else
                    {
                        // A fresh copy of the path for each child, so sibling sub-steps never
                        // share or grow one another's path. A sub-step at position 3 inside the
                        // top level gets [3], and a sub-step at position 2 inside that one gets
                        // [3, 2].
                        List<int> lSub = new List<int>();
                        lSub.AddRange(listSubStep);
                        lSub.Add(j);
                        CheckSubStep(si.SubStep, lSub,cnd);
                        CheckAllStep(si.SubStep, lSub,cnd);
                    }
                }

                // Must match the numbering in CheckAllStep; otherwise the path positions would
                // point at the wrong item.
                if (si.StepTypee == StepType.type.ctrl || si.StepTypee >= StepType.type.rangeSet)
                {
                    if (!cnd.SysSet.HideCtrlStepID)
                    {
                        j++;//跳过控制命令的ID增加
                    }
                }
                else
                {
                    j++;
                }
            }
        }

        /// <summary>
        /// 获得步ID符串
        /// </summary>
        /// <param name="listSubStep"></param>
        /// <param name="nStepID"></param>
        /// <returns></returns>
        private string GetStepIDStr(List<int> listSubStep, int nStepID)
        {
            string s = string.Empty;
            foreach (int i in listSubStep)
            {
                s += i.ToString() + "-";
            }
            s += nStepID.ToString();
            return s;
        }

        /// <summary>
        /// 获取嵌套循环的最大值
        /// </summary>
        /// <param name="listTree"></param>
        /// <returns></returns>
        private Tuple<int, int> GetNestedCount(List<BoTree<StepItem>> listTree)
        {
            if (listTree.Count <= 0)
            {
                return new Tuple<int, int>(0, 0);
            }

            List<Tuple<int, int>> listCnt = new List<Tuple<int, int>>();

            foreach (BoTree<StepItem> bt in listTree)
            {
                listCnt.Add(GetNestedCount(bt.Nodes));
            }

            int n = 0;
            int cnt = 0;

            for (int i = 0; i < listCnt.Count; i++)
            {
                // Strictly greater, so when trees tie the first one wins. If every child returns
                // depth 0, Item1 stays 0.
                if (listCnt[i].Item2 > cnt)
                {
                    n = listTree[i].Data.StepID;
                    cnt = listCnt[i].Item2;
                }
            }

            return new Tuple<int, int>(n, cnt + 1);
        }

        /// <summary>
        /// 检测循环步
        /// </summary>
        private void CheckCycleStep(Step step, List<int> listSubStep,bool bHideCtrlStepID)
        {
            //检查循环的最大个数和步骤
            List<BoTree<StepItem>> listTree = new List<BoTree<StepItem>>();

            foreach (StepItem s in step.ListStep)
            {
                if (s.StepTypee == StepType.type.cycle)
                {
                    // StepItemTree.BindTree places each cycle item into listTree, which
                    // GetNestedCount then measures.
                    StepItemTree.BindTree(ref listTree, s);
                }
            }

            Tuple<int, int> nestedCnt = GetNestedCount(listTree);

            // More than ten levels of nesting is an error.
            if (nestedCnt.Item2 > 10)
            {
                StepErr err = new StepErr();
                err.Error = Common.Resource.Resource.LoopNestingMax;
                // Item1 is used as a 1-based index into step.ListStep. It is range-checked so the
                // error can still be recorded without a step ID when it falls outside the list.
                if (nestedCnt.Item1 > 0 && nestedCnt.Item1 <= step.ListStep.Count)
                {
                    err.StepID = GetStepIDStr(listSubStep, nestedCnt.Item1);
                    err.StepType = step.ListStep[nestedCnt.Item1 - 1].StepTypee;
                }
                _listCheckErr.Add(err);
            }

            // The overlap check runs only when BTS.IsRegditCAPI is false.
            if (!BTS.IsRegditCAPI)
            {//20200324 CAPI保存的工步允许这样的操作进行要求，保存但在安全库会设备无法执行，由使用者自己保证1.嵌套在里面的Start ID大于整体循环Start ID 2.循环Start ID中不在包含其它循环
                //梳理循环起止关系，循环中有循环、起始步在循环后面都会报错
                List<int> listLoopEndID = new List<int>();
                List<int> listLoopStartID = new List<int>();

                // n is the displayed step number, advanced by the same rule CheckAllStep uses.
                int n = 1; //记录工步IDD
                for (int i = 0; i < step.ListStep.Count; i++)
                {
                    if (step.ListStep[i].StepTypee == StepType.type.cycle)
                    {
                        int nStepID = 0;
                        // A start ID that is missing, not numeric or zero parses as 0, and that
                        // cycle is skipped; it is also not recorded for later comparisons.
                        int.TryParse(step.ListStep[i].Limit.startStepID, out nStepID);
                        if (nStepID == 0) continue;
                        for (int j = 0; j < listLoopEndID.Count; j++)
                        {
                            // Error when the new start falls inside an earlier cycle's range,
                            // after its start and up to its end. Example: an earlier cycle at
                            // index 5 (end 6) starting at 2 and a new start of 4 gives 4 <= 6 and
                            // 4 > 2, so an error. A start of exactly 2 is allowed.
                            if (nStepID <= listLoopEndID[j] && nStepID > listLoopStartID[j])
                            {
                                StepErr err = new StepErr();
                                err.Error = Common.Resource.Resource.cycleErr;
                                err.StepID = GetStepIDStr(listSubStep, n);
                                err.StepType = step.ListStep[i].StepTypee;
                                _listCheckErr.Add(err);
                                // One error per cycle is enough, so the scan stops at the first
                                // overlap.
                                break;
                            }
                        }

                        // The two lists are appended together, so index j pairs an end with its
                        // start. The end is the cycle item's 1-based list position, not the
                        // displayed number n.
                        listLoopEndID.Add(i + 1); //i循环起始工步下标为i,终止工步为i+1
                        listLoopStartID.Add(nStepID);
                    }


                    if (step.ListStep[i].StepTypee == StepType.type.ctrl || step.ListStep[i].StepTypee >= StepType.type.rangeSet)
                    {
                        if (!bHideCtrlStepID)
                        {
                            n++;//跳过控制命令的ID增加
                        }
                    }
                    else
                    {
                        n++;
                    }
                }
            }
        }

        /// <summary>
        /// 检测申明
        /// </summary>
        private void CheckWhole(bool bAux, bool bIsStepReset)
        {
            if (_listStep.Count <= 0)
            {
                StepErr err = new StepErr();
                err.Error = Common.Resource.Resource.stepCountErr;//"工步的总数量不能为0!";
                _listCheckErr.Add(err);
            }
            else if (_startStepID <= 0)
            {
                if (!bIsStepReset)
                {//20170430 工步重置可以修改起始步序，允许为零
                    StepErr err = new StepErr();
                    err.Error = Common.Resource.Resource.startStepIDZero;
                    _listCheckErr.Add(err);
                }
            }
            else if (_startStepID >= _listStep.Count)
            {
                StepErr err = new StepErr();
                err.Error = Common.Resource.Resource.startStepIDErr;
                _listCheckErr.Add(err);
            }

            // Limits are counted in bytes under Encoding.Default, not in characters, so a
            // character that encodes to several bytes uses up more of the limit. GetByteCount
            // throws on a null string, so these fields must be non-null.
            if (Encoding.Default.GetByteCount(_creator) > 40)
            {
                StepErr err = new StepErr();
                err.Error = Common.Resource.Resource.creator + ":" + string.Format(Resource.Resource1.LengthCanNotLargeThan, 40);// "创建人员字符数（一个汉字为2个字符）不能大于:40!";
                _listCheckErr.Add(err);
            }

            if (Encoding.Default.GetByteCount(_SN) > 99)
            {
                StepErr err = new StepErr();
                err.Error =Common.Resource.Resource.batterySn + ":" + string.Format(Resource.Resource1.LengthCanNotLargeThan, 99);// "电池SN码字符数不能大于:99!";
                _listCheckErr.Add(err);
            }

            if (Encoding.Default.GetByteCount(_remark) > 100)
            {
                StepErr err = new StepErr();
                err.Error = Common.Resource.Resource.remark + ":" + string.Format(Resource.Resource1.LengthCanNotLargeThan, 100);// "电池规格字符数不能大于:100!";
                _listCheckErr.Add(err);
            }
        }

        /// <summary>
        /// 检测IF语句的规格
        /// </summary>
        /// <param name="step"></param>
        private void CheckIf(Step step, List<int> listSubStep)
        {
            foreach (StepItem s in step.ListStep)
            {
                // End steps are skipped. Every other step must have non-null ListCondition,
                // ListGARRAVEX and ListSmbusCnd, because all three are enumerated.
                if (s.StepTypee != StepType.type.end)
                {
                    // n is the 1-based position of the current condition in ListCondition, and it
                    // is used in the messages.
                    int n = 0;
                    // These two lists are built again for each step, so repeated expression names
                    // are found only within one step's conditions.
                    List<int> listStepID = new List<int>();
                    List<string> listExpressionName = new List<string>();

                    foreach (ConditionStep cnd in s.Limit.ListCondition)
                    {
                        n++;

                        // The listed condition types either have no jump target or are checked
                        // separately below. All other types must name a valid target.
                        if ((cnd.ConditionType != ConditionStep.type.set)
                            && (cnd.ConditionType != ConditionStep.type.AnalyticThrow)
                            && (cnd.ConditionType != ConditionStep.type.WaterParam)
                            && (cnd.ConditionType != ConditionStep.type.Environment)
                            && (cnd.ConditionType != ConditionStep.type.BmsSendWriteSignal)
                            && (cnd.ConditionType != ConditionStep.type.AdapterParamSet))
                        {//20211226 工步调转可以跳转到 end

                            // A target of 0 is an error. A target above the step count is also an
                            // error, but only while it is below 60672; values from 60672 upward
                            // are not range-checked here.
                            if (cnd.JumpLine == 0 || ((int)(cnd.JumpLine) < 60672 && (int)(cnd.JumpLine) > step.ListStep.Count))
                            {//20170515 根据编号布局调整跳转到工步
                                StepErr err = new StepErr();

                                err.Error = string.Format(Resource.Resource2.cndJumpLineErr, GetStepIDStr(listSubStep, s.StepID), n);

                                _listCheckErr.Add(err);
                            }
                        }

                        // An AdapterParamSet condition is checked for its target only when it
                        // actually has a goto.
                        if (cnd.ConditionType == ConditionStep.type.AdapterParamSet
                             &&cnd.AdapterParamSetCnd.HaveGoto)//20211226 工步跳转检查。20201116 增加仪器参数读取条件的工步跳转检测
                        {
                            if (cnd.JumpLine == 0 || ((int)(cnd.JumpLine) < 60672 && (int)(cnd.JumpLine) > step.ListStep.Count))
                            {
                                StepErr err = new StepErr();
                                err.Error = string.Format(Resource.Resource2.cndJumpLineErr, GetStepIDStr(listSubStep, s.StepID), n);
                                _listCheckErr.Add(err);
                            }
                        }

                        // Applies to expression conditions and to set conditions of type
                        // Expression, which share one name space within the step.
                        if (cnd.ConditionType == ConditionStep.type.expression 
                            || (cnd.ConditionType == ConditionStep.type.set && cnd.GlobleType == ConditionStep.SetType.Expression))
                        {
                            if (listExpressionName.Contains(cnd.ExpressionName))
                            {
                                // Finds where the name was first seen so the message can name that
                                // step as well. Because both entries come from the same step, it
                                // names the current step.
                                int idx = listExpressionName.FindIndex(s1 => s1 == cnd.ExpressionName);
                                int idx1 = listStepID[idx];
                                StepErr err = new StepErr();
                                err.Error = string.Format(Resource.ResourceN.expressionNameRepeat, GetStepIDStr(listSubStep, s.StepID), cnd.ExpressionName, GetStepIDStr(listSubStep, idx1));
                                _listCheckErr.Add(err);
                            }
                            else
                            {
                                listExpressionName.Add(cnd.ExpressionName);
                                listStepID.Add(s.StepID);
                            }
                        }

                        if (cnd.ConditionType == ConditionStep.type.AdapterParamSet
                             || cnd.ConditionType == ConditionStep.type.Environment)
                        {//20220703 条件式「本+是/<...」只允许是当前和前一个条件式是"and",保证可以触发执行此条件
                            // The condition must not be first, and the previous condition (index n
                            // - 2 because n is 1-based) must be joined by "and". Example: for the
                            // third condition, ListCondition[1].JumpLine must be jumpType.and.
                            if (n <= 1 || s.Limit.ListCondition[n - 2].JumpLine != ConditionStep.jumpType.and)
                            {
                                StepErr err = new StepErr();
                                err.Error = string.Format(Resource.ResourceN.IfCndMustBeAndConditionsBefore, GetStepIDStr(listSubStep, s.StepID), n, ConditionStep.Text(cnd.ConditionType));
                                _listCheckErr.Add(err);
                            }
                        }

                    }

                    var listCnd = s.Limit.ListGARRAVEX;
                    // In the GARRAVEX and SMBus loops, n is 0-based. It is incremented at the end of
                    // each pass, so n - 1 is the previous item and n + 1 is the number shown in
                    // the message.
                    n = 0;
                    foreach (DBCcndStep garravex in listCnd)
                    {
                        if (garravex.ConditionType == ConditionStep.type.AdapterParamSet 
                             || garravex.ConditionType == ConditionStep.type.Environment)
                        {//20220703 条件式「本+是/<...」只允许是当前和前一个条件式是"and"，保证可以触发执行此条件
                            // Same rule as above, but with n counted from 0; the first item always
                            // fails, and n + 1 is shown in the message.
                            if (n <= 0 || s.Limit.ListGARRAVEX[n - 1].JumpLine != ConditionStep.jumpType.and)
                            {
                                StepErr err = new StepErr();
                                err.Error = string.Format(Resource.ResourceN.GarravexCndMustBeAndConditionsBefore, GetStepIDStr(listSubStep, s.StepID), n+1, ConditionStep.Text(garravex.ConditionType));
                                _listCheckErr.Add(err);
                            }
                        }
                       
                        n++;
                    }

                    var listCnd1 = s.Limit.ListSmbusCnd;
                    n = 0;
                    foreach (SmbusCnd smbuscnd in listCnd1)
                    {
                        if (smbuscnd.ConditionType == ConditionStep.type.AdapterParamSet
                             || smbuscnd.ConditionType == ConditionStep.type.Environment)
                        {//20220703 条件式「本+是/<...」只允许是当前和前一个条件式是"and"，保证可以触发执行此条件
                            // Same rule applied to the SMBus conditions.
                            if (n <= 0 || s.Limit.ListSmbusCnd[n - 1].JumpLine != ConditionStep.jumpType.and)
                            {
                                StepErr err = new StepErr();
                                err.Error = string.Format(Resource.ResourceN.SmbusCndMustBeAndConditionsBefore, GetStepIDStr(listSubStep, s.StepID), n + 1, ConditionStep.Text(smbuscnd.ConditionType));
                                _listCheckErr.Add(err);
                            }
                        }

                        n++;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false as soon as any step other than cycle, end, pause and sub-step reports that
        /// protection type t is not set. It returns true when all pass, and also for an empty
        /// _listStep.
        /// </summary>
        bool IsAllStepPrtSet(SysStepLimit.type t)
        {
            bool b = true;
            foreach (var vv in _listStep)
            {
                if(vv.StepTypee != StepType.type.cycle && vv.StepTypee != StepType.type.end
                    && vv.StepTypee != StepType.type.pause && vv.StepTypee != StepType.type.SubStep)
                {
                    if (vv.IsPrtSet(t) == false)
                    {
                        b = false;
                        break;
                    }
                }
               
            }

            return b;
        }
    }
}
