/*
 * Provides step-list helpers: formatting collected check errors, picking the step limit per device
 * type, counting charge/discharge cycles, converting between currents and rates, binding bus and
 * custom-variable signals to global variable slots, and applying adapter configuration. Rate
 * conversion in both directions uses one capacity. It comes from MultCap when set, otherwise from
 * SpecificCap times BatteryMass scaled by the unit RateTypee selects. ReCalculateRateCurr and
 * ReCalculateCurrRate run whichever direction the rate mode calls for and write results into each
 * step's Limit. CalcGarravexSmbusCustomVar allocates GARRAVEX, SMBUS and custom-variable slots in
 * that fixed order through shared counters, then stores resolved signal indices on the step
 * limits, adding problems to the shared _listCheckErr as CheckMapConvertErr also does. Many public
 * methods catch exceptions, log them and return a neutral value such as 1, false, 0 or an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Resource;
using static Common.Unit;

namespace Common
{
    public partial class Step
    {
        #region check Step
        /// <summary>
        /// Joins the given errors into one display string and caps the output at 30 entries. An
        /// empty list gives an empty string. Entries with a step ID use the stepFunc format with
        /// the ID, the step type text plus a tab, and the error, and each ends with a newline.
        /// Entries without an ID use the globalCnd format with only the error, and no newline is
        /// added here. The list is only read, so the caller decides whether it is _listCheckErr or
        /// another collection.
        /// </summary>
        public string GetCheckGarvimexVerStr(List<StepErr> listErr)
        {
            string strErr = string.Empty;
            int checkErrCount = 0;
            foreach (StepErr stepErr in listErr)
            {
                // The post-increment tests the count before raising it, so entries 1 to 30 are
                // formatted. At the 31st entry the test sees 30, appends "..." and stops. A list
                // of exactly 30 errors therefore gets no "..." marker.
                if (checkErrCount++ >= 30)
                {
                    strErr += "...";
                    break;
                }
                if (!string.IsNullOrWhiteSpace(stepErr.StepID))
                {
                    // The step type text and its tab take the second placeholder slot of the
                    // stepFunc resource, so the resource's placeholders must match this argument
                    // order.
                    strErr += string.Format(ResourceN.stepFunc + "\n", stepErr.StepID, StepType.Text(stepErr.StepType) + "\t", stepErr.Error);
                }
                else
                {
                    strErr += string.Format(Resource1.globalCnd, stepErr.Error);
                }
            }
            return strErr;
        }
        #endregion

        #region public function

        /// <summary>
        /// Chooses the larger step limit for BTS85 and for the device types from FTP3000 up to but
        /// not including FTP3010. All other types get MAX_STEP_COUNT.
        /// </summary>
        public static int MaxStepCount(DevType.type devType)
        {
            if (devType == DevType.type.BTS85)
            {
                return Step.MAX_STEP_COUNT_PLUS;
            }
            // This range test depends on the numeric order of DevType.type values. Adding or
            // reordering enum members between FTP3000 and FTP3010 changes which devices get the
            // larger limit.
            if (devType >= Common.DevType.type.FTP3000
                && devType < Common.DevType.type.FTP3010)
            {
                return Step.MAX_STEP_COUNT_PLUS;
            }
            return Step.MAX_STEP_COUNT;
        }

        /// <summary>
        /// Returns the text before the first "-" in a step name; for example, "A1-07" gives "A1". A
        /// name with no dash (IndexOf returns -1) or one that starts with a dash (index 0) gives an
        /// empty string. A null name throws, because nothing here guards it.
        /// </summary>
        public static string GetFormationByStepName(string strName)
        {
            int index = strName.IndexOf("-");
            if (index <= 0)
            {
                return string.Empty;
            }
            return strName.Substring(0, index);

        }

        /// <summary>
        /// Counts cycles in the order the steps actually run, starting from 1 and adding one each
        /// time a charge step follows an earlier discharge. Example: the run charge, discharge,
        /// charge, discharge gives 2. The second charge raises the count, and the last discharge
        /// only sets the flag. Any exception is logged and the count reached so far is returned.
        /// </summary>
        public int GetLgCCDCCycleCount()
        {
            int cycleCount = 1;
            try
            {
                // Only cycle steps are bound as tree roots. BindTree appends into listStep through
                // ref, and GetAllRunningSteps then expands those trees against the full ListStep
                // into an execution order.
                List<BoTree<StepItem>> listStep = new List<BoTree<StepItem>>();
                foreach (StepItem rootStep in this._listStep)
                {
                    if (rootStep.StepTypee == StepType.type.cycle)
                    {
                        StepItemTree.BindTree(ref listStep, rootStep);
                    }
                }
                // needMulti records that a discharge has been seen since the last counted charge.
                // Steps that are neither charge nor discharge leave it unchanged, so rest or other
                // steps between a discharge and a charge do not break the pairing.
                bool needMulti = false;
                List<int> indexs = StepItemTree.GetAllRunningSteps(listStep, this.ListStep);
                for (int i = 0; i < indexs.Count; i++)
                {

                    // The running-step values are used as 1-based positions into ListStep, hence
                    // the "- 1". A value of 0 or one beyond the list throws, and the catch below
                    // then returns the count so far.
                    if (StepType.IsCharge(this.ListStep[indexs[i] - 1].StepTypee))
                    {
                        if (needMulti)
                        {
                            cycleCount++;
                        }
                        needMulti = false;
                    }
                    else if (StepType.IsDisCharge(this.ListStep[indexs[i] - 1].StepTypee))
                    {
                        needMulti = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return cycleCount;

        }

        /// <summary>
        /// Mirrors GetLgCCDCCycleCount with the roles swapped: it starts at 1 and adds one each
        /// time a discharge follows an earlier charge. Example: discharge, charge, discharge,
        /// charge gives 2. Charge-first and discharge-first counts of the same program can
        /// therefore differ by one.
        /// </summary>
        public int GetLgDCCCCycleCount()
        {
            int cycleCount = 1;
            try
            {
                List<BoTree<StepItem>> listStep = new List<BoTree<StepItem>>();
                foreach (StepItem rootStep in this._listStep)
                {
                    if (rootStep.StepTypee == StepType.type.cycle)
                    {
                        StepItemTree.BindTree(ref listStep, rootStep);
                    }
                }
                bool needMulti = false;
                List<int> indexs = StepItemTree.GetAllRunningSteps(listStep, this.ListStep);
                for (int i = 0; i < indexs.Count; i++)
                {

                    // Here a discharge closes a pair opened by an earlier charge, and the charge
                    // branch below sets the flag that this branch consumes.
                    if (StepType.IsDisCharge(this.ListStep[indexs[i] - 1].StepTypee))
                    {
                        if (needMulti)
                        {
                            cycleCount++;
                        }
                        needMulti = false;
                    }
                    else if (StepType.IsCharge(this.ListStep[indexs[i] - 1].StepTypee))
                    {
                        needMulti = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return cycleCount;
        }

        /// <summary>
        /// Computes the total cycle count of a step tree recursively. A node's own cycleCountInt is
        /// multiplied by the sum of its children's totals, and a leaf returns its own count.
        /// Example: a node with count 3 whose two leaf children have counts 2 and 1 gives 3 × (2 +
        /// 1) = 9. This is a different overload from the parameterless public method of the same
        /// name.
        /// </summary>
        private int GetLgCCDCCycleCount(BoTree<StepItem> treeStep)
        {
            int cycleCount = treeStep.Data.Limit.cycleCountInt;
            if (treeStep.Nodes.Count > 0)
            {
                int childCycleSum = 0;
                foreach (BoTree<StepItem> boTree in treeStep.Nodes)
                {
                    childCycleSum += GetLgCCDCCycleCount(boTree);
                }
                cycleCount = cycleCount * childCycleSum;
            }
            return cycleCount;
        }

        /// <summary>
        /// Builds a new protection object in which each numeric bound is the smaller of the two
        /// inputs. The comparison mode is always taken from the single-cell protection, never from
        /// the whole-pack one. Neither input is modified, and passing null for either throws.
        /// </summary>
        private TelletiaVoltSectionPrt GetMinTelletiaVoltSectionPrt(TelletiaVoltSectionPrt voltSecSinglePrt
            , TelletiaVoltSectionPrt voltSecWholePrt)
        {
            return new TelletiaVoltSectionPrt
            {
                UpperF = Math.Min(voltSecSinglePrt.UpperF, voltSecWholePrt.UpperF),
                LowF = Math.Min(voltSecSinglePrt.LowF, voltSecWholePrt.LowF),
                Interval = Math.Min(voltSecSinglePrt.Interval, voltSecWholePrt.Interval),
                ValueF = Math.Min(voltSecSinglePrt.ValueF, voltSecWholePrt.ValueF),
                Compare = voltSecSinglePrt.Compare
            };
        }

        /// <summary>
        /// Converts a current to a rate by dividing the current's display value in A by a capacity
        /// in Ah. MultCap takes priority when it is set. Otherwise SpecificCap and BatteryMass must
        /// both be present, and when neither source is available the result is empty. The result
        /// has four decimals with trailing zeros and separator removed. For example, 5 A over 10 Ah
        /// gives 0.5, formatted "0.5000" and returned as "0.5".
        /// </summary>
        public string GetRate(string strCurr)
        {
            if (string.IsNullOrWhiteSpace(strCurr))
            {
                return string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(this.MultCap))
            {
                double capacity = SystemUnit.ToDisplayValue(this.MultCap, Unit.UnitIndex.Ah);
                double rate = SystemUnit.ToDisplayValue(strCurr, Unit.UnitIndex.A) / capacity;
                // TrimEnd('0') then TrimEnd('.') or TrimEnd(',') removes the fractional part only
                // when it is all zeros. For example, "2.0000" becomes "2". The comma covers
                // cultures whose decimal separator is a comma, because ToString("f4") uses the
                // current culture.
                return rate.ToString("f4").TrimEnd('0').TrimEnd('.').TrimEnd(',');
            }
            else if (!string.IsNullOrWhiteSpace(this.SpecificCap)
                && !string.IsNullOrWhiteSpace(this.BatteryMass))
            {
                double mass = 0;
                // TryParse leaves 0 when the text does not parse, and the capacity computed below
                // is then 0.
                double.TryParse(this.BatteryMass, out mass);
                double specCap = 0;
                double.TryParse(this.SpecificCap, out specCap);
                // Picks the unit for the BatteryMass value from RateTypee by comparing against
                // enum thresholds. Types up to MultCapRateModeF use g, then cm, cm2 and cm3 for
                // the length, area and volume specific-capacity modes. Types beyond
                // SpecificCapCubeRateMode keep the parsed number unconverted. The chain depends on
                // the numeric order of RateType.
                if (this.RateTypee <= RateType.MultCapRateModeF)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.g);
                }
                else if (this.RateTypee <= RateType.SpecificCapLengthRateMode)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.cm);
                }
                else if (this.RateTypee <= RateType.SpecificCapSquareRateMode)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.cm2);
                }
                else if (this.RateTypee <= RateType.SpecificCapCubeRateMode)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.cm3);
                }
                // Specific capacity times the converted quantity, divided by 1000. For example, a
                // converted value of 2 with a specific capacity of 150 gives 0.3 as the divisor
                // for the current.
                double capacity = mass * specCap / 1000;
                double rate = SystemUnit.ToDisplayValue(strCurr, Unit.UnitIndex.A) / capacity;
                return rate.ToString("f4").TrimEnd('0').TrimEnd('.').TrimEnd(',');
            }
            return string.Empty;
        }

        /// <summary>
        /// Inverse of GetRate: multiplies a rate by the same kind of capacity and converts the
        /// product from display A back to the base current unit as a string. Empty input gives an
        /// empty string. So do text that fails to parse (which leaves 0), a rate below 0.000001
        /// including negative rates, and a missing capacity source.
        /// </summary>
        public string GetRateCurr(string strRate)
        {
            if (string.IsNullOrWhiteSpace(strRate))
            {
                return string.Empty;
            }
            double rate = 0;
            double.TryParse(strRate, out rate);
            // The 0.000001 floor also catches the 0 that TryParse leaves on bad input, so such
            // rates yield an empty current rather than "0".
            if (rate < 0.000001)
            {
                return string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(this.MultCap))
            {
                double capacity = SystemUnit.ToDisplayValue(this.MultCap, Unit.UnitIndex.Ah);
                return (SystemUnit.ToBaseValue(rate * capacity, Unit.UnitIndex.A)).ToString();
            }
            else if (!string.IsNullOrWhiteSpace(this.SpecificCap)
                && !string.IsNullOrWhiteSpace(this.BatteryMass))
            {
                double mass = 0;
                // The presence checks above read the SpecificCap and BatteryMass properties, while
                // the values and the rate mode are read from the backing fields _batteryMass,
                // _specificCap and _rateType.
                double.TryParse(this._batteryMass, out mass);
                double specCap = 0;
                double.TryParse(this._specificCap, out specCap);
                if (this._rateType <= RateType.MultCapRateModeF)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.g);
                }
                else if (this._rateType <= RateType.SpecificCapLengthRateMode)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.cm);
                }
                else if (this._rateType <= RateType.SpecificCapSquareRateMode)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.cm2);
                }
                else if (this._rateType <= RateType.SpecificCapCubeRateMode)
                {
                    mass = SystemUnit.ToDisplayValue(mass, Unit.UnitIndex.cm3);
                }
                // Here the product is treated as mAh and converted to Ah through the base unit,
                // where GetRate divides the same product by 1000. With ordinary mAh and Ah scaling
                // both give the same capacity, so the two methods remain inverses.
                double capacity = mass * specCap;
                capacity = SystemUnit.ToDisplayValue(SystemUnit.ToBaseValue(capacity, Unit.UnitIndex.mAh), Unit.UnitIndex.Ah);
                return (SystemUnit.ToBaseValue(rate * capacity, Unit.UnitIndex.A)).ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// In rate mode, rewrites each top-level step's limit and cutoff currents from its stored
        /// rates. Steps with an empty rate keep their current. A rate that GetRateCurr rejects,
        /// such as one below 0.000001, clears the current to an empty string. An exception stops
        /// the loop but keeps the updates already made.
        /// </summary>
        public void ReCalculateRateCurr()
        {
            try
            {
                if (!IsRateModee(this.RateTypee))
                {
                    return;
                }
                foreach (StepItem rootStep in this.ListStep)
                {
                    if (!string.IsNullOrWhiteSpace(rootStep.Limit.limitRate))
                    {
                        string currValue = this.GetRateCurr(rootStep.Limit.limitRate);
                        rootStep.Limit.limitCurr = currValue;
                    }
                    if (!string.IsNullOrWhiteSpace(rootStep.Limit.cutoffRate))
                    {
                        string currValue = this.GetRateCurr(rootStep.Limit.cutoffRate);
                        rootStep.Limit.cutoffCurr = currValue;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Outside rate mode, rewrites each top-level step's limit and cutoff rates from its stored
        /// currents via GetRate. This is the counterpart of ReCalculateRateCurr, and the two
        /// IsRateModee tests ensure only one of them acts for a given RateTypee. A current that has
        /// no capacity to divide by clears the rate to an empty string.
        /// </summary>
        public void ReCalculateCurrRate()
        {
            try
            {
                if (IsRateModee(this.RateTypee))
                {
                    return;
                }
                foreach (StepItem rootStep in this.ListStep)
                {
                    if (!string.IsNullOrWhiteSpace(rootStep.Limit.limitCurr))
                    {
                        string rateValue = this.GetRate(rootStep.Limit.limitCurr);
                        rootStep.Limit.limitRate = rateValue;
                    }
                    if (!string.IsNullOrWhiteSpace(rootStep.Limit.cutoffCurr))
                    {
                        string rateValue = this.GetRate(rootStep.Limit.cutoffCurr);
                        rootStep.Limit.cutoffRate = rateValue;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        #endregion

        #region Step GARRAVEX calc strategy
        /// <summary>
        /// Lists the readable signal names in the order GARRAVEX, then SMBUS, then custom variables. On
        /// an exception the names collected so far are returned.
        /// </summary>
        public List<string> GetRtSignal()
        {
            List<string> listStr = new List<string>();
            try
            {
                // Only GARRAVEX signals that are read-only or read-write are offered, and from
                // SMBUS only readable ones; write-only signals cannot be sampled as real-time
                // values.
                listStr.AddRange(Grouping.GetAllGarravexSignalName(this.ListGarravex, new List<GARRAVEX.ReadWrite>(){
                    GARRAVEX.ReadWrite.Read_Only, GARRAVEX.ReadWrite.Read_Write}));
                listStr.AddRange(this.Smbus.GetAllSignalName(
                    new List<SMBUS.RwType>() { SMBUS.RwType.Read }));
                listStr.AddRange(this.CusVarGroup.GetAllName());
                return listStr;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listStr;
            }
        }

        /// <summary>
        /// Binds bus (GARRAVEX, SMBUS) and custom-variable signals to global variable slots, then
        /// resolves every signal name used by the steps to its index in the if-variable list.
        /// Returns false only when a slot allocation fails or an exception is caught. Name-lookup
        /// failures are added to _listCheckErr and processing continues, so callers must also check
        /// that list after a true result.
        /// </summary>
        public bool CalcGarravexSmbusCustomVar(List<int> listSubStep, bool bHideCtrlStepID)
        {
            try
            {
                // With no bus configuration at all, nothing is allocated, no step signal names are
                // resolved and no errors are added. The method reports success in this case.
                if (this.ListGarravex == null && this.Smbus == null)
                {
                    return true;
                }
                // startAddr, ifVarIndex and startMultVarIndex are passed by ref through GARRAVEX, SMBUS
                // and custom-variable Calc in that order. Each block continues allocating where
                // the previous one stopped, so changing the order shifts every assigned address.
                uint startAddr = 0;// G_StartAuxID
                uint ifVarIndex = 1;// index from 1,not zero
                uint startMultVarIndex = 0;
                // busMask is threaded only through the SMBUS Calc, so its value after SMBUS is not
                // used by the custom-variable allocation.
                uint busMask = 0xFF00;
                // The null test above passes when only one of ListGarravex and Smbus is null. This loop
                // then treats a null ListGarravex as empty.
                foreach (GARRAVEX oGarravex in this.ListGarravex ?? new List<GARRAVEX>())
                {
                    // Null or empty GARRAVEX entries are skipped and consume no if-variable index,
                    // so only populated entries shift later addresses.
                    if (oGarravex != null && oGarravex.GetAllCount() > 0)
                    {
                        if (!oGarravex.Calc(ref startAddr, ref ifVarIndex, ref startMultVarIndex))
                        {
                            StepErr stepErr = new StepErr(string.Format(Common.Resource.Resource1.SetGlobleVarFail, "GARRAVEX"));
                            this._listCheckErr.Add(stepErr);
                            return false;
                        }
                        // Each non-empty GARRAVEX uses one if-variable index, and the multi-variable
                        // index restarts from zero for the next one.
                        ifVarIndex++;
                        startMultVarIndex = 0;
                    }
                }
                // The SMBUS block is entered when chips exist, but the index advances only if it
                // also has signals (GetAllCount). A chip list without signals therefore runs Calc
                // yet leaves ifVarIndex unchanged for the custom variables.
                if (this.Smbus != null && this.Smbus.listChip.Count > 0)
                {
                    if (!this.Smbus.Calc(ref startAddr, ref ifVarIndex
                        , ref startMultVarIndex, ref busMask))
                    {
                        StepErr stepErr = new StepErr(string.Format(Common.Resource.Resource1.SetGlobleVarFail, "SMBUS"));
                        this._listCheckErr.Add(stepErr);
                        return false;
                    }
                    if (this.Smbus != null && this.Smbus.GetAllCount() > 0)
                    {
                        ifVarIndex++;
                        startMultVarIndex = 0;
                    }
                }
                // The position of a name in this list is the index later written into SigGlobal
                // and GlobleVarUserID, so the list order must match the slot order the Calc calls
                // allocated. The custom-variable names are part of it before CusVarGroup.Calc
                // runs.
                List<string> listIfVar = Grouping.GetAllIfStr(this.ListGarravex, this.Smbus, this.CusVarGroup);
                foreach (CustomVar cusVar in this.CusVarGroup.ListCusGroup)
                {
                    // Join-type custom variables reference signals through join items, and only
                    // items of type Signal name a signal to check. The continue after this block
                    // skips the ListSignalStr check for these variables.
                    if (cusVar.CusType == (byte)CustomVar.CustomType.Join)//DC V/I
                    {
                        foreach (GarravexJoinItem joinItem in cusVar.JoinInfo.ListJoinItem)
                        {
                            if (joinItem.JoinType != BmsEnum.JoinTypes.Signal)
                            {
                                continue;
                            }
                            // A missing signal is only recorded, without a step ID, and the loop
                            // keeps going. CusVarGroup.Calc below still runs even when such errors
                            // were added.
                            if (listIfVar.FindIndex(p => p.Equals(joinItem.JoinContent)) == -1)
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource2.CustomVarSignalNotExist, cusVar.Name, joinItem.JoinContent);
                                stepErr.StepID = string.Empty;
                                stepErr.StepType = StepType.type.undefine;
                                this._listCheckErr.Add(stepErr);
                            }
                        }
                        continue;
                    }
                    foreach (string cusSig in cusVar.ListSignalStr)
                    {
                        if (listIfVar.FindIndex(p => p.Equals(cusSig)) == -1)
                        {
                            StepErr stepErr = new StepErr();
                            stepErr.Error = string.Format(Common.Resource.Resource2.CustomVarSignalNotExist, cusVar.Name, cusSig);
                            stepErr.StepID = string.Empty;
                            stepErr.StepType = StepType.type.undefine;
                            this._listCheckErr.Add(stepErr);
                        }
                    }
                }
                // Custom variables are allocated last and continue from the counters left by
                // GARRAVEX and SMBUS. They also receive both bus sources to look up the signals
                // they combine.
                if (!CusVarGroup.Calc(ref startAddr, ref ifVarIndex
                    , ref startMultVarIndex, this.ListGarravex, this.Smbus))
                {
                    StepErr stepErr = new StepErr(string.Format(Common.Resource.Resource1.SetGlobleVarFail, Common.Resource.Resource.CustomVar));
                    this._listCheckErr.Add(stepErr);
                    return false;
                }

                // Writable targets are resolved against this separate goto list through
                // SetBmsSendIndex, not against listIfVar.
                List<string> listGoToVar = Grouping.GetAllGotoStr(this.ListGarravex, this.Smbus);
                // stepID is the step number shown in error messages, starting at 1. It advances
                // for end steps and ordinary steps. Ctrl steps and types ordered after zero
                // advance it only when bHideCtrlStepID is false. With hiding on, a ctrl step
                // therefore reports the same number as the next counted step.
                int stepID = 1;
                for (int i = 0; i < this.ListStep.Count; i++)
                {
                    StepItem rootStep = this.ListStep[i];
                    // End steps carry no signals to resolve but still take a number so later steps
                    // keep their displayed IDs.
                    if(rootStep.StepTypee == StepType.type.end)
                    {
                        ++stepID;
                        continue;
                    }
                    #region //set follow fun signal variable
                    if (rootStep.StepTypee == StepType.type.follow)
                    {
                        if (rootStep.Limit.followValue.HasCurrFollow)
                        {
                            // Each follow source that is enabled has its signal name looked up,
                            // and the position found is stored as that source's SigGlobal index.
                            int indexFollow = listIfVar.FindIndex(p => p.Equals(rootStep.Limit.followValue.CurrFollow.SigName));
                            if (indexFollow == -1)
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource1.SignalNotExist, rootStep.Limit.followValue.CurrFollow.SigName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                            else
                            {
                                rootStep.Limit.followValue.CurrFollow.SigGlobal = (uint)indexFollow;
                            }
                        }
                        if (rootStep.Limit.followValue.HasPowerFollow)
                        {
                            int indexPwrFollow = listIfVar.FindIndex(p => p.Equals(rootStep.Limit.followValue.PowerFollow.SigName));
                            if (indexPwrFollow == -1)
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource1.SignalNotExist, rootStep.Limit.followValue.PowerFollow.SigName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                            else
                            {
                                rootStep.Limit.followValue.PowerFollow.SigGlobal = (uint)indexPwrFollow;
                            }
                        }
                        if (rootStep.Limit.followValue.HasVoltFollow)
                        {
                            int indexVoltFollow = listIfVar.FindIndex(p => p.Equals(rootStep.Limit.followValue.VoltFollow.SigName));
                            if (indexVoltFollow == -1)
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource1.SignalNotExist, rootStep.Limit.followValue.VoltFollow.SigName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                            else
                            {
                                rootStep.Limit.followValue.VoltFollow.SigGlobal = (uint)indexVoltFollow;
                            }
                        }
                    }
                    #endregion

                    #region //set sig limit variable
                    if (rootStep.Limit.BmsLimit != null)
                    {
                        //check if variable signal is right
                        for (int j = 0; j < rootStep.Limit.BmsLimit.ListSigLimit.Count; j++)
                        {
                            SignalLimit sigLimit = rootStep.Limit.BmsLimit.ListSigLimit[j];
                            // A missing BMS limit signal records an error naming its 1-based
                            // position (j + 1) and moves on to the next limit, so one step can
                            // report several missing signals.
                            int indexSig = listIfVar.FindIndex(p => p.Equals(sigLimit.SigName));
                            if (indexSig == -1)
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource2.BMSSigNotExist, j + 1, sigLimit.SigName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                            else
                            {
                                sigLimit.SigGlobal = (uint)indexSig;
                            }
                        }
                    }
                    if (rootStep.Limit.SignalLimit != null)
                    {
                        //check if variable signal is right
                        for (int j = 0; j < rootStep.Limit.SignalLimit.ListSigLimit.Count; j++)
                        {
                            ChgDchgSigLimit sigLimit = rootStep.Limit.SignalLimit.ListSigLimit[j];
                            // Charge/discharge signal limits are resolved the same way as the BMS
                            // limits above but report through their own message.
                            int indexSig = listIfVar.FindIndex(p => p.Equals(sigLimit.SigName));
                            if (indexSig == -1)
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource2.BmsChgDchgSignalLimit, j + 1, sigLimit.SigName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                            else
                            {
                                sigLimit.SigGlobal = (uint)indexSig;
                            }
                        }
                    }
                    #endregion
                    #region //set if condition sig variable
                    if (rootStep.Limit.ListCondition != null && rootStep.Limit.ListCondition.Count > 0)
                    {
                        //check if sig exist
                        for (int j = 0; j < rootStep.Limit.ListCondition.Count; j++)
                        {
                            ConditionStep ifCnd = rootStep.Limit.ListCondition[j];
                            // Every if condition goes through SetBmsSendIndex with the goto list,
                            // and a false result is recorded with the condition's 1-based
                            // position.
                            if (!rootStep.Limit.SetBmsSendIndex(ifCnd.ConditionType,
                                ifCnd.BmsSendSignal, listGoToVar))
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource2.IfCndGotoSigNotExist, j + 1, ifCnd.BmsSendSignal.SignalName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                        }
                    }
                    #endregion
                    #region //set garravex condition val
                    if (rootStep.Limit.ListGARRAVEX != null && rootStep.Limit.ListGARRAVEX.Count > 0)
                    {
                        //check if sig exist
                        for (int j = 0; j < rootStep.Limit.ListGARRAVEX.Count; j++)
                        {
                            DBCcndStep cnd = rootStep.Limit.ListGARRAVEX[j];
                            // Write, environment and adapter-parameter conditions do not read a
                            // signal, so they skip the lookup. They still reach SetBmsSendIndex
                            // below.
                            if (cnd.ConditionType != ConditionStep.type.BmsSendWriteSignal
                                && cnd.ConditionType != ConditionStep.type.Environment
                                && cnd.ConditionType != ConditionStep.type.AdapterParamSet)
                            {
                                int indexSig = listIfVar.FindIndex(p => p.Equals(cnd.DBCsignal));
                                if (indexSig == -1)
                                {
                                    StepErr stepErr = new StepErr();
                                    stepErr.Error = string.Format(Common.Resource.Resource2.GARRAVEXCndSigNotExist, j + 1, cnd.DBCsignal);
                                    stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                    stepErr.StepType = rootStep.StepTypee;
                                    this._listCheckErr.Add(stepErr);
                                    continue;
                                }
                                else
                                {
                                    if (indexSig >= 300) //use DC V/I global var
                                    {
                                        // The position in listIfVar picks the global variable
                                        // block. For example, position 302 maps to DCDC_SETTING +
                                        // 2, while position 5 maps to NORM + 5. The 300 boundary
                                        // must match the point where the DC V/I entries begin in
                                        // listIfVar.
                                        cnd.GlobleVarUserID = Expression.ValueType.DCDC_SETTING + indexSig - 300;
                                    }
                                    else
                                    {
                                        cnd.GlobleVarUserID = Expression.ValueType.NORM + indexSig;
                                    }
                                }
                            }
                            // SetBmsSendIndex runs for every GARRAVEX condition after the lookup,
                            // whatever its type, and its failure uses the same message as a
                            // missing signal but names the send signal instead.
                            if (!rootStep.Limit.SetBmsSendIndex(cnd.ConditionType,
                                cnd.BmsSendSignal, listGoToVar))
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource2.GARRAVEXCndSigNotExist, j + 1, cnd.BmsSendSignal.SignalName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                        }
                    }
                    #endregion
                    #region //set smbus condition val
                    if (rootStep.Limit.ListSmbusCnd != null
                        && rootStep.Limit.ListSmbusCnd.Count > 0)
                    {
                        //check if sig exist
                        for (int j = 0; j < rootStep.Limit.ListSmbusCnd.Count; j++)
                        {
                            SmbusCnd cnd = rootStep.Limit.ListSmbusCnd[j];
                            // The SMBUS conditions follow the same rules as the GARRAVEX
                            // conditions above: signal lookup by name unless the type is a write,
                            // environment or adapter-parameter condition, then the same split at
                            // position 300.
                            if (cnd.ConditionType != ConditionStep.type.BmsSendWriteSignal
                                && cnd.ConditionType != ConditionStep.type.Environment
                                && cnd.ConditionType != ConditionStep.type.AdapterParamSet)
                            {
                                int indexSig = listIfVar.FindIndex(p => p.Equals(cnd.Name));
                                if (indexSig == -1)
                                {
                                    StepErr stepErr = new StepErr();
                                    stepErr.Error = string.Format(Common.Resource.Resource2.SmbusCndSigNotExist, j + 1, cnd.Name);
                                    stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                    stepErr.StepType = rootStep.StepTypee;
                                    this._listCheckErr.Add(stepErr);
                                    continue;
                                }
                                else
                                {
                                    if (indexSig >= 300) //use DC V/I global var
                                    {
                                        cnd.GlobleVarUserID = Expression.ValueType.DCDC_SETTING + indexSig - 300;
                                    }
                                    else
                                    {
                                        cnd.GlobleVarUserID = Expression.ValueType.NORM + indexSig;
                                    }
                                }
                            }
                            if (!rootStep.Limit.SetBmsSendIndex(cnd.ConditionType,
                                cnd.BmsSendSignal, listGoToVar))
                            {
                                StepErr stepErr = new StepErr();
                                stepErr.Error = string.Format(Common.Resource.Resource2.SmbusCndSigNotExist, j + 1, cnd.BmsSendSignal.SignalName);
                                stepErr.StepID = GetStepIDStr(listSubStep, stepID);
                                stepErr.StepType = rootStep.StepTypee;
                                this._listCheckErr.Add(stepErr);
                                continue;
                            }
                        }
                    }
                    #endregion
                    // This test relies on StepType ordering: ctrl and every type numbered above
                    // zero are the ones hidden from numbering when bHideCtrlStepID is set.
                    if (rootStep.StepTypee == StepType.type.ctrl || rootStep.StepTypee > StepType.type.zero)
                    {
                        if (!bHideCtrlStepID)
                        {
                            ++stepID;
                        }
                    }
                    else
                    {
                        ++stepID;
                    }
                }
                // True means allocation succeeded, not that every name resolved; lookup misses
                // only appear in _listCheckErr.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the last aux ID in use. The custom group is checked first, then SMBUS, then the
        /// DBCs from last to first, and the first non-zero ID wins. The result is 0 when nothing is
        /// used or when both listGarravex and smbus are null.
        /// </summary>
        public static uint GetUseEndAuxID(List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusGroup)
        {
            try
            {
                if (listGarravex == null && smbus == null)
                {
                    return 0;
                }
                uint auxID = 0;
                if (cusGroup != null)
                {
                    // A non-zero end ID from the custom group wins outright because custom
                    // variables are allocated after both buses and so hold the highest addresses.
                    auxID = cusGroup.GetEndAuxID();
                    if (auxID > 0)
                    {
                        return auxID;
                    }
                }
                // SMBUS is consulted only when it has chips, and only a non-zero end ID stops the
                // search.
                if (smbus != null && smbus.listChip.Count > 0)
                {
                    auxID = smbus.GetEndAuxID();
                    if (auxID > 0)
                    {
                        return auxID;
                    }
                }
                // When smbus is set and listGarravex is null, this loop throws. The catch then returns
                // 0.
                for (int i = listGarravex.Count - 1; i >= 0; i--)
                {
                    GARRAVEX oGarravex = listGarravex[i];
                    if (oGarravex != null && oGarravex.GetAllCount() > 0)
                    {
                        auxID = oGarravex.GetEndAuxID();
                        if (auxID > 0)
                        {
                            return auxID;
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Instance form that applies the static search to this step's own GARRAVEX list, SMBUS and
        /// custom group.
        /// </summary>
        public uint GetUseEndAuxID()
        {
            return Step.GetUseEndAuxID(this.ListGarravex, this.Smbus, this.CusVarGroup);
        }

        /// <summary>
        /// Reports whether an adapter is configured with any read element, write element or
        /// prototype entry. A null adapter or all three lists empty gives false. A null list inside
        /// the adapter throws, and the catch also gives false.
        /// </summary>
        public bool HaveAdapterConfig()
        {
            try
            {
                if (this._adapter == null)
                {
                    return false;
                }
                if (this._adapter.ListReadElement.Count > 0
                    || this._adapter.ListWriteElement.Count > 0
                    || this._adapter.ListProtoType.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Applies the adapter configuration in a fixed order. Each top-level step decodes its own
        /// adapter parameters first. Next, a non-empty global real-time adapter setting takes its
        /// element values. Last, the adapter's read functions are copied into the global protection
        /// when IsUseAdapterReadFun says they are used. _globalPrt is created here only for that
        /// last step. An exception partway leaves the earlier updates in place.
        /// </summary>
        public void SetDecodeAdapterParam()
        {
            try
            {
                if (!HaveAdapterConfig())
                {
                    return;
                }
                foreach (StepItem rootStep in this.ListStep)
                {
                    rootStep.SetDecodeAdapterParam(this._adapter);
                }
                if (this._globalPrt != null
                    && this._globalPrt.AdapterRtDf != null
                    && this._globalPrt.AdapterRtDf.HasValue())
                {
                    this._globalPrt.AdapterRtDf.SetElementValue(this._adapter);
                }
                if (IsUseAdapterReadFun())
                {
                    if (_globalPrt == null)
                    {
                        _globalPrt = new StepGlobalPrt();
                    }
                    _globalPrt.ReadFuns = this._adapter.ReadFuns;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the stored real-time adapter setting, so changes to it affect this step list.
        /// When there is none, a fresh empty instance is returned without being stored, so changes
        /// made to that instance are not kept.
        /// </summary>
        public AdapterRtDf GetAdapterRtDf()
        {
            try
            {
                if (this._globalPrt == null)
                {
                    return new AdapterRtDf();
                }
                if (this._globalPrt.AdapterRtDf == null)
                {
                    return new AdapterRtDf();
                }
                return this._globalPrt.AdapterRtDf;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new AdapterRtDf();
            }
        }

        /// <summary>
        /// Checks the bus, adapter and auxiliary GARRAVEX index maps in that order. Within each
        /// list the first map that cannot be enabled records its error text, without a step ID, and
        /// ends that list. The next list is still checked, so at most one error per list, three in
        /// total, is added to _listCheckErr.
        /// </summary>
        private void CheckMapConvertErr(StepCheckCnd stepCheckCnd)
        {
            try
            {
                List<AdapterMapItem> listMapAdapter = stepCheckCnd.ListAdapterMap;
                List<BusIndexMap> listMapBus = stepCheckCnd.ListBusIndexMap;
                List<AuxCanIndexMap> listMapAux = stepCheckCnd.ListAuxGarravexMap;
                if (listMapBus != null && listMapBus.Count > 0)
                {
                    int mapCount = listMapBus.Count;
                    for (int i = 0; i < mapCount; i++)
                    {
                        BusIndexMap busMap = listMapBus[i];
                        string err = string.Empty;
                        // err receives the reason text from SetBusIndexMapEnable. On failure it
                        // becomes the error message as returned, with no further formatting.
                        if (!SetBusIndexMapEnable(busMap, out err))
                        {
                            StepErr stepErr = new StepErr();
                            stepErr.Error = err;
                            this._listCheckErr.Add(stepErr);
                            break;
                        }
                    }
                }
                if (listMapAdapter != null && listMapAdapter.Count > 0)
                {
                    int mapCount = listMapAdapter.Count;
                    for (int i = 0; i < mapCount; i++)
                    {
                        AdapterMapItem adpMap = listMapAdapter[i];
                        string err = string.Empty;
                        if (!SetAdapterMapEnable(adpMap, out err))
                        {
                            StepErr stepErr = new StepErr();
                            stepErr.Error = err;
                            this._listCheckErr.Add(stepErr);
                            break;
                        }
                    }
                }
                if (listMapAux != null && listMapAux.Count > 0)
                {
                    int mapCount = listMapAux.Count;
                    for (int i = 0; i < mapCount; i++)
                    {
                        AuxCanIndexMap auxMap = listMapAux[i];
                        string err = string.Empty;
                        if (!SetAuxGarravexSignalEnable(auxMap, out err))
                        {
                            StepErr stepErr = new StepErr();
                            stepErr.Error = err;
                            this._listCheckErr.Add(stepErr);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

    }
}
