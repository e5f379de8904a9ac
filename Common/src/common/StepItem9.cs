/*
 * Holds one step of a test procedure and checks it: the step type with its set values, its list of
 * cutoff conditions, and its protection and record settings stored as strings. CheckStep clears
 * both result lists and then runs five checks in a fixed order. Each check adds StepErr entries
 * through AddErr or AddWarning, so callers read ListCheckErr and ListCheckWarning after CheckStep
 * returns. Voltages in set values, cutoffs and protection limits are divided by 10000 before they
 * are compared with the voltage range, while currents and powers are compared unscaled.
 * CheckMainRecord is a separate check that CheckStep does not call, and GetStepLimitDisplayValue
 * formats one step or cutoff value for display.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    //A|rest|time|00:00:05:00 | |Not set  |
    //B|cc_chg|time|00:10:00:00 | |3 A
    //V|>=|05.500000
    //R|rest|time|00:00:05:00 | | |
    //B|cc_dchg|time|00:10:00:00  | | |
    //V|<=|03.000000
    //R|end|

    public class StepItem9
    {
        /// <summary>
        /// Identifier of the step, and one of the four members Clone copies.
        /// </summary>
        private int _stepID;
        public int StepID
        {
            get { return this._stepID; }
            set { this._stepID = value; }
        }

        /// <summary>
        /// Clone does not copy this value, so a cloned step has CycleLayer 0.
        /// </summary>
        private UInt32 _cycleLayer;
        public UInt32 CycleLayer
        {
            get { return this._cycleLayer; }
            set { this._cycleLayer = value; }
        }

        /// <summary>
        /// The setter stores the caller's array reference as given. Clone leaves the copy with a
        /// fresh four-byte array of zeros.
        /// </summary>
        private byte[] _cycleStackID = new byte[4];
        public byte[] CycleStackID
        {
            get { return this._cycleStackID; }
            set { this._cycleStackID = value; }
        }

        /// <summary>
        /// Step Value
        /// </summary>
        private StepValue _stepValue = new StepValue();
        /// <summary>
        /// Carries the step type and the list of set values. AddErr and AddWarning read StepType
        /// from here and stamp it on every StepErr, so replacing this object changes the type
        /// recorded on later results.
        /// </summary>
        public StepValue StepValuee
        {
            get { return _stepValue; }
            set { _stepValue = value; }
        }

        /// <summary>
        /// Cutoff conditions in ListCutoff. Range and sign checks pass each cutoff's list position
        /// to AddErr, so that index can point a message back to its row.
        /// </summary>
        private CutoffValue _cutoff = new CutoffValue();
        public CutoffValue Cutoff
        {
            get { return _cutoff; }
            set { _cutoff = value; }
        }

        /// <summary>
        /// Protection limits and record intervals as strings. A null or blank field counts as not
        /// set, and every check on it is skipped.
        /// </summary>
        private StepPrtAndRecord _prt = new StepPrtAndRecord();
        public StepPrtAndRecord Prt
        {
            get { return _prt; }
            set { _prt = value; }
        }

        /// <summary>
        /// step check of error
        /// </summary>
        private List<StepErr> _listCheckErr = new List<StepErr>();
        /// <summary>
        /// Read-only, so callers can read the list and clear it but cannot replace it. CheckStep
        /// empties it before each run.
        /// </summary>
        public List<StepErr> ListCheckErr
        {
            get { return _listCheckErr; }
        }

        /// <summary>
        /// step check of warning
        /// </summary>
        private List<StepErr> _listCheckWarning = new List<StepErr>();
        /// <summary>
        /// Holds entries made by AddWarning, which always have IsWarning set. CheckStep also
        /// empties this list first.
        /// </summary>
        public List<StepErr> ListCheckWarning
        {
            get { return _listCheckWarning; }
        }

        /// <summary>
        /// Leaves StepType at whatever default StepValue gives it.
        /// </summary>
        public StepItem9()
        {
        }
        /// <summary>
        /// Sets only the step type; values, cutoffs and protection settings keep their empty
        /// defaults.
        /// </summary>
        public StepItem9(StepType.type t)
        {
            _stepValue.StepType = t;
        }

        /// <summary>
        /// Copies StepID and clones the value, cutoff and protection objects. CycleLayer,
        /// CycleStackID and both result lists start fresh in the copy, so CheckStep has to run
        /// again on a clone before its results can be read.
        /// </summary>
        public StepItem9 Clone()
        {
            StepItem9 ret = new StepItem9()
            {
                StepID = this.StepID,
                StepValuee = this.StepValuee.Clone(),
                Cutoff = this.Cutoff.Clone(),
                Prt = this.Prt.Clone(),
            };
            return ret;
        }

        /// <summary>
        /// The display name of the step type, as given by StepType.Text.
        /// </summary>
        public override string ToString()
        {
            return StepType.Text(_stepValue.StepType);
        }

        /// <summary>
        /// check step data and create warning.
        /// </summary>
        /// <param name="cnd"></param>
        public void CheckStep(StepCheckCnd cnd)
        {
            // Clearing both lists first means the results cover only this run. Errors that
            // CheckMainRecord added earlier are dropped here too, so CheckMainRecord must be
            // called after CheckStep if its result is wanted.
            _listCheckErr.Clear();
            _listCheckWarning.Clear();

            // The order of these calls sets the order of messages in the lists. All but the last
            // add errors; CheckCurrParam and CheckCutoffOperator add warnings.
            CheckStepValue(cnd);
            CheckRange(cnd);
            CheckValueValid(cnd);
            CheckCurrParam(cnd);
            CheckCutoffOperator();
        }

        /// <summary>
        /// First runs a per-type check that the required set value is filled in, then enforces the
        /// rule that a step needs at least one cutoff. Types without a case here, such as end,
        /// SubStep, cv_dchg and cp_dchg, fall to default and get no required-value check.
        /// </summary>
        private void CheckStepValue(StepCheckCnd cnd)
        {
            switch (_stepValue.StepType)
            {
                case StepType.type.cc_chg:
                    Check_cc_chg();
                    break;
                case StepType.type.cv_chg:
                    Check_cv_chg();
                    break;
                case StepType.type.cccv_chg:
                    Check_cccv_chg();
                    break;
                case StepType.type.cp_chg:
                    Check_cp_chg();
                    break;
                case StepType.type.cr_chg:
                    Check_cr_chg();
                    break;
                case StepType.type.cpcv_chg:
                    Check_cpcv_chg();
                    break;
                case StepType.type.cc_dchg:
                    Check_cc_dchg();
                    break;
                case StepType.type.cccv_dchg:
                    Check_cccv_dchg();
                    break;
                case StepType.type.cr_dchg:
                    Check_cr_dchg();
                    break;
                case StepType.type.cpcv_dchg:
                    Check_cpcv_dchg();
                    break;
                case StepType.type.rest:
                    Check_rest();
                    break;
                case StepType.type.pulse:
                    Check_pulse();
                    break;
                case StepType.type.sim:
                    Check_sim();
                    break;
                case StepType.type.ir:
                    Check_ir();
                    break;
                case StepType.type.pause:
                    Check_pause();
                    break;
                case StepType.type.cycle:
                    Check_cycle();
                    break;
                default:
                    break;
            }


            // End, pulse, sim, ir, pause and cycle steps may have no cutoff. Every other type,
            // including rest, whose own check is empty, needs at least one cutoff whose ValueStr
            // is not blank. For example, a rest step with one time cutoff "00:00:05:00" passes,
            // while a rest step whose cutoffs are all blank gets mustSetOneCutoff. The count
            // ignores the cutoff type and operator; only a non-blank value matters.
            if (((_stepValue.StepType != StepType.type.end)
                && (_stepValue.StepType != StepType.type.pulse)
                && (_stepValue.StepType != StepType.type.sim)
                && (_stepValue.StepType != StepType.type.ir)
                && (_stepValue.StepType != StepType.type.pause)
                && (_stepValue.StepType != StepType.type.cycle)))
            {
                int sc = 0;
                foreach (CutoffValueItem i in _cutoff.ListCutoff)
                {
                    if (!string.IsNullOrWhiteSpace(i.ValueStr))
                    {
                        sc++;
                    }
                }
                if (sc <= 0)
                {
                    AddErr(Resource.Resource.mustSetOneCutoff);
                }
            }
        }

        /// <summary>
        /// Current is read through GetCurrValue, not GetValue(Curr). The value counts as missing
        /// when the item is null or its Display text is blank.
        /// </summary>
        private void Check_cc_chg()
        {
            StepValueItem v = _stepValue.GetCurrValue();
            //Curr must set
            if (v == null || string.IsNullOrWhiteSpace(v.Display()))
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), StepValueItem.Text(StepValueItem.Type.Curr)));
                return;
            }
        }

        /// <summary>
        /// A constant-voltage charge needs a voltage; a missing value or blank Display text adds
        /// one error.
        /// </summary>
        private void Check_cv_chg()
        {
            StepValueItem v = _stepValue.GetValue(StepValueItem.Type.Volt);
            //Volt must set
            if (v == null || string.IsNullOrWhiteSpace(v.Display()))
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), StepValueItem.Text(StepValueItem.Type.Volt)));
                return;
            }
        }

        /// <summary>
        /// Both values are tested, but a single error names both. The message uses
        /// ResourceN.stepMustSet, which takes three format arguments, where the single-value checks
        /// use Resource2.stepMustSet with two.
        /// </summary>
        private void Check_cccv_chg()
        {
            StepValueItem vv = _stepValue.GetValue(StepValueItem.Type.Volt);
            StepValueItem vc = _stepValue.GetCurrValue();
            //Volt,curr must set
            if (vv == null || string.IsNullOrWhiteSpace(vv.Display()) || vc == null || string.IsNullOrWhiteSpace(vc.Display()))
            {
                AddErr(string.Format(ResourceN.stepMustSet
                    , StepType.Text(_stepValue.StepType)
                    , StepValueItem.Text(StepValueItem.Type.Curr)
                    , StepValueItem.Text(StepValueItem.Type.Volt)));
                return;
            }
        }

        /// <summary>
        /// A constant-power charge needs a power value, tested the same way as the current check.
        /// </summary>
        private void Check_cp_chg()
        {
            StepValueItem v = _stepValue.GetValue(StepValueItem.Type.Pow);
            //Pow must set
            if (v == null || string.IsNullOrWhiteSpace(v.Display()))
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), StepValueItem.Text(StepValueItem.Type.Pow)));
                return;
            }
        }

        /// <summary>
        /// The constant-resistance charge takes its set value from the IR item.
        /// </summary>
        private void Check_cr_chg()
        {
            StepValueItem v = _stepValue.GetValue(StepValueItem.Type.IR);
            //IR must set
            if (v == null || string.IsNullOrWhiteSpace(v.Display()))
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), StepValueItem.Text(StepValueItem.Type.IR)));
                return;
            }
        }

        /// <summary>
        /// Power and voltage must both be set; either one missing gives one combined error.
        /// </summary>
        private void Check_cpcv_chg()
        {
            StepValueItem vp = _stepValue.GetValue(StepValueItem.Type.Pow);
            StepValueItem vv = _stepValue.GetValue(StepValueItem.Type.Volt);
            //Volt,pow must set
            if (vp == null || string.IsNullOrWhiteSpace(vp.Display()) || vv == null || string.IsNullOrWhiteSpace(vv.Display()))
            {
                AddErr(string.Format(ResourceN.stepMustSet
                    , StepType.Text(_stepValue.StepType)
                    , StepValueItem.Text(StepValueItem.Type.Pow)
                    , StepValueItem.Text(StepValueItem.Type.Volt)));
                return;
            }
        }

        /// <summary>
        /// Same current test as the cc_chg check, with this step's type shown in the message.
        /// </summary>
        private void Check_cc_dchg()
        {
            StepValueItem v = _stepValue.GetCurrValue();
            //Curr must set
            if (v == null || string.IsNullOrWhiteSpace(v.Display()))
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), StepValueItem.Text(StepValueItem.Type.Curr)));
                return;
            }
        }

        /// <summary>
        /// Same voltage-and-current test as the cccv_chg check, used for the discharge type.
        /// </summary>
        private void Check_cccv_dchg()
        {
            StepValueItem vv = _stepValue.GetValue(StepValueItem.Type.Volt);
            StepValueItem vc = _stepValue.GetCurrValue();
            //Volt,curr must set
            if (vv == null || string.IsNullOrWhiteSpace(vv.Display()) || vc == null || string.IsNullOrWhiteSpace(vc.Display()))
            {
                AddErr(string.Format(ResourceN.stepMustSet
                    , StepType.Text(_stepValue.StepType)
                    , StepValueItem.Text(StepValueItem.Type.Curr)
                    , StepValueItem.Text(StepValueItem.Type.Volt)));
                return;
            }
        }

        /// <summary>
        /// The IR item is the required setting for constant-resistance discharge.
        /// </summary>
        private void Check_cr_dchg()
        {
            StepValueItem v = _stepValue.GetValue(StepValueItem.Type.IR);
            //IR must set
            if (v == null || string.IsNullOrWhiteSpace(v.Display()))
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), StepValueItem.Text(StepValueItem.Type.IR)));
                return;
            }
        }

        /// <summary>
        /// Same power-and-voltage test as the cpcv_chg check.
        /// </summary>
        private void Check_cpcv_dchg()
        {
            StepValueItem vp = _stepValue.GetValue(StepValueItem.Type.Pow);
            StepValueItem vv = _stepValue.GetValue(StepValueItem.Type.Volt);
            //Volt,pow must set
            if (vp == null || string.IsNullOrWhiteSpace(vp.Display()) || vv == null || string.IsNullOrWhiteSpace(vv.Display()))
            {
                AddErr(string.Format(ResourceN.stepMustSet
                    , StepType.Text(_stepValue.StepType)
                    , StepValueItem.Text(StepValueItem.Type.Pow)
                    , StepValueItem.Text(StepValueItem.Type.Volt)));
                return;
            }
        }

        /// <summary>
        /// A rest step has no required set value. It still gets the cutoff-count rule in
        /// CheckStepValue.
        /// </summary>
        private void Check_rest()
        {
        }

        /// <summary>
        /// Pulse, sim and ir steps keep their setting in an object value instead of a typed set
        /// value. The test is a null item, a null Value, or a Value whose ToString is exactly
        /// empty, so a whitespace-only string passes here.
        /// </summary>
        private void Check_pulse()
        {
            StepValueItem ov = _stepValue.GetObjectValue();
            if (ov == null || ov.Value == null || ov.Value.ToString() == string.Empty)
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), Resource.Resource.pulse));
            }
        }

        /// <summary>
        /// Same object-value test as the pulse check; the message names the SIM setting.
        /// </summary>
        private void Check_sim()
        {
            StepValueItem ov = _stepValue.GetObjectValue();
            if (ov == null || ov.Value == null || ov.Value.ToString() == string.Empty)
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), Resource.Resource.SIM));
            }
        }

        /// <summary>
        /// Same object-value test; the message names the IR test setting.
        /// </summary>
        private void Check_ir()
        {
            StepValueItem ov = _stepValue.GetObjectValue();
            if (ov == null || ov.Value == null || ov.Value.ToString() == string.Empty)
            {
                AddErr(string.Format(Resource.Resource2.stepMustSet, StepType.Text(_stepValue.StepType), Resource.Resource.irTest));
            }
        }

        /// <summary>
        /// A pause step has no required value and is exempt from the cutoff-count rule.
        /// </summary>
        private void Check_pause()
        {
        }

        /// <summary>
        /// A cycle step needs both a start step and a cycle count. Whether those values are
        /// negative is checked later in CheckValueValid.
        /// </summary>
        private void Check_cycle()
        {
            StepValueItem v1 = _stepValue.GetValue(StepValueItem.Type.StartStep);
            StepValueItem v2 = _stepValue.GetValue(StepValueItem.Type.CycleCount);
            if (v1 == null || string.IsNullOrWhiteSpace(v1.Display()) || v2 == null || string.IsNullOrWhiteSpace(v2.Display()))
            {
                AddErr(string.Format(ResourceN.stepMustSet
                    , StepType.Text(_stepValue.StepType)
                    , StepValueItem.Text(StepValueItem.Type.StartStep)
                    , StepValueItem.Text(StepValueItem.Type.CycleCount)));
                return;
            }
        }

        /// <summary>
        /// Compares set values, cutoffs and protection limits with the ranges in cnd. Voltages are
        /// divided by 10000 first. For example, a voltage of 42000 becomes 4.2, which passes with
        /// VoltRange 5, while 60000 becomes 6.0 and fails.
        /// </summary>
        private void CheckRange(StepCheckCnd cnd)
        {
            foreach (StepValueItem i in _stepValue.ListStepValue)
            {
                if (i.T == StepValueItem.Type.Curr)
                {
                    // Current uses its absolute value, so a negative discharge current of -12
                    // fails when CurrRange is 10.
                    if (Math.Abs(i.ValueDouble) > cnd.CurrRange)
                    {
                        AddErr(string.Format(Resource.Resource1.stepValueOutOfRange, StepValueItem.Text(StepValueItem.Type.Curr)));
                    }
                }
                else if (i.T == StepValueItem.Type.Volt)
                {
                    if (Math.Abs(i.ValueDouble / 10000.0) > cnd.VoltRange)
                    {
                        AddErr(string.Format(Resource.Resource1.stepValueOutOfRange, StepValueItem.Text(StepValueItem.Type.Volt)));
                    }
                }
                else if (i.T == StepValueItem.Type.Pow)
                {
                    // The power limit is the product of the two ranges. With CurrRange 10 and
                    // VoltRange 5 it is 50, compared with the unscaled power value.
                    double r = cnd.CurrRange * cnd.VoltRange;
                    if (Math.Abs(i.ValueDouble) > r)
                    {
                        AddErr(string.Format(Resource.Resource1.stepValueOutOfRange, StepValueItem.Text(StepValueItem.Type.Pow)));
                    }
                }
            }

            // Same three range rules as the set values above, but each error carries the cutoff's
            // list index. Other cutoff types are not range-checked.
            for (int i = 0; i < _cutoff.ListCutoff.Count; i++)
            {
                CutoffValueItem cut = _cutoff.ListCutoff[i];
                if (cut.T == CutoffValueItem.Type.Curr)
                {
                    if (Math.Abs(cut.ValueDouble) > cnd.CurrRange)
                    {
                        AddErr(string.Format(Resource.Resource1.cutoffOutOfRange, cut.ToString()), i);
                    }
                }
                else if (cut.T == CutoffValueItem.Type.Volt)
                {
                    if (Math.Abs(cut.ValueDouble / 10000.0) > cnd.VoltRange)
                    {
                        AddErr(string.Format(Resource.Resource1.cutoffOutOfRange, cut.ToString()), i);
                    }
                }
                else if (cut.T == CutoffValueItem.Type.Pow)
                {
                    double r = cnd.CurrRange * cnd.VoltRange;
                    if (Math.Abs(cut.ValueDouble) > r)
                    {
                        AddErr(string.Format(Resource.Resource1.cutoffOutOfRange, cut.ToString()), i);
                    }
                }
            }

            // h and l are reused for the voltage, current and temperature protection pairs. Within
            // each pair, the order test reads values parsed just above it.
            double h = 0, l = 0;

            if (!string.IsNullOrWhiteSpace(_prt.PrtVoltH))
            {
                // If parsing fails, TryParse leaves h at 0, so an unparsable limit passes both the
                // range test and, as 0, the order test.
                double.TryParse(_prt.PrtVoltH, out h);
                h = h / 10000;
                // The allowed protection value is the range times PrtRange percent. With VoltRange
                // 5 and PrtRange 110 the bound is 5.5, so PrtVoltH "56000", which becomes 5.6, is
                // out of range.
                if (Math.Abs(h) > (cnd.VoltRange * cnd.SysSet.PrtRange / 100d))
                {
                    AddErr(string.Format(Resource.Resource1.outofRange, Resource.Resource.prtVoltH));
                }
            }

            if (!string.IsNullOrWhiteSpace(_prt.PrtVoltL))
            {
                double.TryParse(_prt.PrtVoltL, out l);
                l = l / 10000;
                if (Math.Abs(l) > (cnd.VoltRange * cnd.SysSet.PrtRange / 100d))
                {
                    AddErr(string.Format(Resource.Resource1.outofRange, Resource.Resource.prtVoltL));
                }
            }

            // The upper voltage limit must be strictly above the lower one; equal limits are an
            // error. The test runs only when both strings are set.
            if (!string.IsNullOrWhiteSpace(_prt.PrtVoltH) && !string.IsNullOrWhiteSpace(_prt.PrtVoltL) && h <= l)
            {
                AddErr(string.Format(Resource.Resource2.largeThan, Resource.Resource.prtVoltH, Resource.Resource.prtVoltL));
            }

            // Current protection limits are compared unscaled against CurrRange times PrtRange
            // percent. For example, CurrRange 10 and PrtRange 120 give a bound of 12.
            h = 0;
            if (!string.IsNullOrWhiteSpace(_prt.PrtCurrH))
            {
                double.TryParse(_prt.PrtCurrH, out h);
                if (Math.Abs(h) > (cnd.CurrRange * cnd.SysSet.PrtRange / 100d))
                {
                    AddErr(string.Format(Resource.Resource1.outofRange, Resource.Resource.prtCurrH));
                }
            }

            l = 0;
            if (!string.IsNullOrWhiteSpace(_prt.PrtCurrL))
            {
                double.TryParse(_prt.PrtCurrL, out l);
                if (Math.Abs(l) > (cnd.CurrRange * cnd.SysSet.PrtRange / 100d))
                {
                    AddErr(string.Format(Resource.Resource1.outofRange, Resource.Resource.prtCurrL));
                }
            }

            if (!string.IsNullOrWhiteSpace(_prt.PrtCurrH) && !string.IsNullOrWhiteSpace(_prt.PrtCurrL) && h <= l)
            {
                AddErr(string.Format(Resource.Resource2.largeThan, Resource.Resource.prtCurrH, Resource.Resource.prtCurrL));
            }

            // Temperature limits get only the order test, with no range check. Both strings are
            // parsed here because neither was parsed earlier.
            if (!string.IsNullOrWhiteSpace(_prt.PrtTempH) && !string.IsNullOrWhiteSpace(_prt.PrtTempL))
            {
                double.TryParse(_prt.PrtTempH, out h);
                double.TryParse(_prt.PrtTempL, out l);
                if (h <= l)
                {
                    AddErr(string.Format(Resource.Resource2.largeThan, Resource.Resource.prtTempH, Resource.Resource.prtTempL));
                }
            }
        }

        /// <summary>
        /// Checks signs and checks set values and cutoffs against the step's own protection limits.
        /// The comparisons use the raw strings on both sides with no 10000 scaling. Blank or
        /// unparsable strings are skipped.
        /// </summary>
        private void CheckValueValid(StepCheckCnd cnd)
        {
            foreach (StepValueItem i in _stepValue.ListStepValue)
            {
                // Cycle count and start step must not be negative. These are set values, not
                // cutoffs, so the index passed is 0.
                if (i.T == StepValueItem.Type.CycleCount || i.T == StepValueItem.Type.StartStep)
                {
                    CheckNegative(i.ValueStr, string.Format(Resource.Resource1.stepValueCannotBeNegative, StepValueItem.Text(i.T)), 0);
                }
                else if (i.T == StepValueItem.Type.Curr)
                {
                    bool bNeg = false;
                    // For discharge types the current is negated before it is compared. With value
                    // "-3", PrtCurrH "5" and PrtCurrL "1", 3 lies strictly between the limits and
                    // passes.
                    if (StepType.IsDisCharge(_stepValue.StepType))
                    {
                        bNeg = true;
                    }
                    CheckUp(i.ValueStr, _prt.PrtCurrH, bNeg, string.Format(Resource.Resource2.StepValueMustLessThan, StepValueItem.Text(i.T), Resource.Resource.prtCurrH), 0);
                    CheckLower(i.ValueStr, _prt.PrtCurrL, bNeg, string.Format(Resource.Resource2.StepValueMustLargeThan, StepValueItem.Text(i.T), Resource.Resource.prtCurrL), 0);
                }
                else if (i.T == StepValueItem.Type.Volt)
                {
                    CheckUp(i.ValueStr, _prt.PrtVoltH, false, string.Format(Resource.Resource2.StepValueMustLessThan, StepValueItem.Text(i.T), Resource.Resource.prtVoltH), 0);
                    CheckLower(i.ValueStr, _prt.PrtVoltL, false, string.Format(Resource.Resource2.StepValueMustLargeThan, StepValueItem.Text(i.T), Resource.Resource.prtVoltL), 0);
                }
            }


            // Cutoff checks pass the cutoff's own index. Current cutoffs are never negated, even
            // on discharge steps.
            for (int i = 0; i < _cutoff.ListCutoff.Count; i++)
            {
                CutoffValueItem cutoff = _cutoff.ListCutoff[i];

                if (cutoff.T == CutoffValueItem.Type.IR || cutoff.T == CutoffValueItem.Type.Time)
                {
                    CheckNegative(cutoff.ValueStr, string.Format(Resource.Resource1.cutoffCannotBeNegative, CutoffValueItem.Text(cutoff.T)), i);
                }
                else if (cutoff.T == CutoffValueItem.Type.Curr)
                {
                    CheckUp(cutoff.ValueStr, _prt.PrtCurrH, false, string.Format(Resource.Resource2.CutoffMustLessThan, CutoffValueItem.Text(cutoff.T), Resource.Resource.prtCurrH), i);
                    CheckLower(cutoff.ValueStr, _prt.PrtCurrL, false, string.Format(Resource.Resource2.CutoffMussLargeThan, CutoffValueItem.Text(cutoff.T), Resource.Resource.prtCurrL), i);
                }
                else if (cutoff.T == CutoffValueItem.Type.Volt)
                {
                    CheckUp(cutoff.ValueStr, _prt.PrtVoltH, false, string.Format(Resource.Resource2.CutoffMustLessThan, CutoffValueItem.Text(cutoff.T), Resource.Resource.prtVoltH), i);
                    CheckLower(cutoff.ValueStr, _prt.PrtVoltL, false, string.Format(Resource.Resource2.CutoffMussLargeThan, CutoffValueItem.Text(cutoff.T), Resource.Resource.prtVoltL), i);
                }
            }

            // Capacity and energy protection only have an upper field, so only the sign is
            // checked.
            CheckNegative(_prt.PrtCapH, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.prtCapH), 0);
            CheckNegative(_prt.PrtEngH, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.prtEngH), 0);

            // Record intervals must be positive when set: the first three calls reject negative
            // values and the last three reject zero. A blank field passes both checks.
            CheckNegative(_prt.RecordTime, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.recordTime), 0);
            CheckNegative(_prt.RecordVolt, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.recordVolt), 0);
            CheckNegative(_prt.RecordCurr, string.Format(Resource.Resource1.canNotNegative, Resource.Resource.recordCurr), 0);

            CheckZero(_prt.RecordTime, string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordTime), 0);
            CheckZero(_prt.RecordVolt, string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordVolt), 0);
            CheckZero(_prt.RecordCurr, string.Format(Resource.Resource1.canNotZero, Resource.Resource.recordCurr), 0);
        }

        /// <summary>
        /// Requires at least one record interval on every step type except end, cycle, pause and
        /// SubStep. It adds to the error list without clearing it, so its result survives only if
        /// it runs after CheckStep.
        /// </summary>
        internal void CheckMainRecord()
        {
            if (_stepValue.StepType == StepType.type.end ||
                _stepValue.StepType == StepType.type.cycle ||
                _stepValue.StepType == StepType.type.pause ||
                _stepValue.StepType == StepType.type.SubStep)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(_prt.RecordTime) && string.IsNullOrWhiteSpace(_prt.RecordVolt) && string.IsNullOrWhiteSpace(_prt.RecordCurr))
            {
                AddErr(Resource.Resource.recordEmpty);
            }
        }

        /// <summary>
        /// Adds the error only when the string parses to a value below zero. Blank or unparsable
        /// input is ignored. nCutoffIndex becomes the entry's CutoffIndex; non-cutoff callers pass
        /// 0.
        /// </summary>
        private void CheckNegative(string strValue, string strErrCode, int nCutoffIndex)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double v = 0;
                if (double.TryParse(strValue, out v))
                {
                    if (v < 0)
                    {
                        AddErr(strErrCode, nCutoffIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Same parse-and-skip rules as CheckNegative. The zero test is done by BTS.IsZero rather
        /// than by comparing with 0 directly.
        /// </summary>
        private void CheckZero(string strValue, string strErrCode, int nCutoffIndex)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double v = 0;
                if (double.TryParse(strValue, out v))
                {
                    if (BTS.IsZero(v))
                    {
                        AddErr(strErrCode, nCutoffIndex);
                    }
                }
            }
        }

        /// <summary>
        /// 比较值是否大上限：
        /// 当bNegative==true时候，以绝对值判断；否则按正负值判断
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="strErrCode"></param>
        /// <param name="nCutoffIndex"></param>
        internal void CheckUp(string strValue, string strUp, bool bNegative, string strErrCode, int nCutoffIndex)
        {
            // Nothing is reported unless both the value and the limit are set and parse as
            // doubles.
            if (string.IsNullOrWhiteSpace(strValue) || string.IsNullOrWhiteSpace(strUp))
                return;

            double v1 = 0;
            if (!double.TryParse(strValue, out v1))
                return;

            double v2 = 0;
            if ((!double.TryParse(strUp, out v2)))
                return;

            if (bNegative)
                v1 *= -1;

            // The bound is exclusive, so a value equal to the limit is an error. For example, "5"
            // against an upper limit of "5" fails, and with bNegative "-5" also fails.
            if (v1 >= v2)
            {
                AddErr(strErrCode, nCutoffIndex);
            }
        }

        /// <summary>
        /// The mirror of CheckUp: strUp here receives the lower limit, and an error is added when
        /// the value, after optional negation, is less than or equal to it. For example, "1"
        /// against a lower limit of "1" fails.
        /// </summary>
        internal void CheckLower(string strValue, string strUp, bool bNegative, string strErrCode, int nCutoffIndex)
        {
            if (string.IsNullOrWhiteSpace(strValue) || string.IsNullOrWhiteSpace(strUp))
                return;

            double v1 = 0;
            if (!double.TryParse(strValue, out v1))
                return;

            double v2 = 0;
            if ((!double.TryParse(strUp, out v2)))
                return;

            if (bNegative)
                v1 *= -1;

            if (v1 <= v2)
            {
                AddErr(strErrCode, nCutoffIndex);
            }
        }

        /// <summary>
        /// Adds one warning when any two of current, C-rate current and auto current are present,
        /// even if all three are. Only the presence of the items is tested, not their values.
        /// </summary>
        private void CheckCurrParam(StepCheckCnd cnd)
        {
            StepValueItem vcurr = _stepValue.GetValue(StepValueItem.Type.Curr);
            StepValueItem vrate = _stepValue.GetValue(StepValueItem.Type.CRateCurr);
            StepValueItem vauto = _stepValue.GetValue(StepValueItem.Type.AutoCurr);
            if ((vcurr != null && vrate != null) || (vcurr != null && vauto != null) || (vauto != null && vrate != null))
            {
                AddWarning(Resource.Resource.repeatSetCurrStepParam);
            }
        }

        /// <summary>
        /// Warns when a cutoff's compare operator does not match the step direction. Time cutoffs
        /// expect greater or greater-or-equal. Voltage cutoffs expect greater on charge steps and
        /// less on discharge, pulse and ir steps. Current-type cutoffs expect less on the listed
        /// constant-voltage, constant-power and constant-resistance charge types, which include
        /// cp_dchg, and greater on the listed discharge types. Warnings carry no cutoff index.
        /// </summary>
        private void CheckCutoffOperator()
        {
            try
            {
                foreach (CutoffValueItem cutoff in Cutoff.ListCutoff)
                {
                    if (cutoff.T == CutoffValueItem.Type.Time)
                    {
                        if (cutoff.Operator != CompareBase.compareType.greater && cutoff.Operator != CompareBase.compareType.greaterOrEqual)
                        {
                            AddWarning(CutoffValueItem.Text(cutoff.T) + " " + Resource.Resource.cutoffOperatorNotMatchSteptype);
                        }
                    }
                    else if (cutoff.T == CutoffValueItem.Type.Volt)
                    {
                        // The two voltage tests are independent ifs, so a step type for which both
                        // IsCharge and IsDisCharge are true would get a warning under any
                        // operator.
                        if (StepType.IsCharge(StepValuee.StepType) && cutoff.Operator != CompareBase.compareType.greater && cutoff.Operator != CompareBase.compareType.greaterOrEqual)
                        {
                            AddWarning(CutoffValueItem.Text(cutoff.T) + " " + Resource.Resource.cutoffOperatorNotMatchSteptype);
                        }
                        if ((StepType.IsDisCharge(StepValuee.StepType) || StepValuee.StepType == StepType.type.pulse || StepValuee.StepType == StepType.type.ir) && (cutoff.Operator != CompareBase.compareType.less && cutoff.Operator != CompareBase.compareType.lessOrEqual))
                        {
                            AddWarning(CutoffValueItem.Text(cutoff.T) + " " + Resource.Resource.cutoffOperatorNotMatchSteptype);
                        }
                    }
                    else if (cutoff.T == CutoffValueItem.Type.Curr || cutoff.T == CutoffValueItem.Type.RateCurr || cutoff.T == CutoffValueItem.Type.AutoCurr)
                    {
                        if (StepValuee.StepType == StepType.type.cv_chg || StepValuee.StepType == StepType.type.cccv_chg || StepValuee.StepType == StepType.type.cp_chg || StepValuee.StepType == StepType.type.cpcv_chg || StepValuee.StepType == StepType.type.cp_dchg || StepValuee.StepType == StepType.type.cr_chg)
                        {
                            if (cutoff.Operator != CompareBase.compareType.less && cutoff.Operator != CompareBase.compareType.lessOrEqual)
                            {
                                AddWarning(CutoffValueItem.Text(cutoff.T) + " " + Resource.Resource.cutoffOperatorNotMatchSteptype);
                            }
                        }
                        else if (StepValuee.StepType == StepType.type.cv_dchg || StepValuee.StepType == StepType.type.cccv_dchg || StepValuee.StepType == StepType.type.cpcv_dchg || StepValuee.StepType == StepType.type.cr_dchg)
                        {
                            if (cutoff.Operator != CompareBase.compareType.greater && cutoff.Operator != CompareBase.compareType.greaterOrEqual)
                            {
                                AddWarning(CutoffValueItem.Text(cutoff.T) + " " + Resource.Resource.cutoffOperatorNotMatchSteptype);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so cutoffs after the failing one are not checked. It
                // is only logged, and warnings already added stay in the list.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// CutoffIndex stays at StepErr's default in this overload.
        /// </summary>
        private void AddErr(string str)
        {
            StepErr err = new StepErr();
            err.Error = str;
            err.StepType = StepValuee.StepType;
            _listCheckErr.Add(err);
        }
        /// <summary>
        /// Used for cutoff-related errors and by CheckNegative, CheckZero, CheckUp and CheckLower,
        /// which always pass an index.
        /// </summary>
        private void AddErr(string str, int nCutoffIndex)
        {
            StepErr err = new StepErr();
            err.Error = str;
            err.StepType = StepValuee.StepType;
            err.CutoffIndex = nCutoffIndex;
            _listCheckErr.Add(err);
        }

        /// <summary>
        /// IsWarning is set so consumers can tell entries apart when lists are merged.
        /// </summary>
        private void AddWarning(string str)
        {
            StepErr err = new StepErr();
            err.Error = str;
            err.StepType = StepValuee.StepType;
            err.IsWarning = true;
            _listCheckWarning.Add(err);
        }
        /// <summary>
        /// Same as the overload above, with the cutoff index also recorded.
        /// </summary>
        private void AddWarning(string str, int nCutoffIndex)
        {
            StepErr err = new StepErr();
            err.Error = str;
            err.StepType = StepValuee.StepType;
            err.CutoffIndex = nCutoffIndex;
            err.IsWarning = true;
            _listCheckWarning.Add(err);
        }

        /// <summary>
        /// Maps a step-limit kind to either a set-value type or a cutoff type, never both, and
        /// formats the matching entry of stepItem. Kinds without a mapping, from DV down to
        /// TimeGoTo, return an empty string. So does a mapped kind with no matching entry.
        /// </summary>
        public static string GetStepLimitDisplayValue(SysStepLimit.type type, StepItem9 stepItem, SystemUnit sysUnit,float fRange)
        {
            string strReturn = string.Empty;
            StepValueItem.Type valueType = StepValueItem.Type.Undefine;
            CutoffValueItem.Type cutoffType = CutoffValueItem.Type.Undefine;
            switch (type)
            {
                case SysStepLimit.type.Volt:
                    valueType = StepValueItem.Type.Volt;
                    break;
                case SysStepLimit.type.Curr:
                    valueType = StepValueItem.Type.Curr;
                    break;
                case SysStepLimit.type.Rate:
                    valueType = StepValueItem.Type.CRateCurr;
                    break;
                case SysStepLimit.type.Pow:
                    valueType = StepValueItem.Type.Pow;
                    break;
                case SysStepLimit.type.IR:
                    valueType = StepValueItem.Type.IR;
                    break;
                case SysStepLimit.type.Time:
                    cutoffType = CutoffValueItem.Type.Time;
                    break;
                case SysStepLimit.type.CutoffVolt:
                    cutoffType = CutoffValueItem.Type.Volt;
                    break;
                case SysStepLimit.type.CutoffCurr:
                    cutoffType = CutoffValueItem.Type.Curr;
                    break;
                case SysStepLimit.type.CutoffRate:
                    cutoffType = CutoffValueItem.Type.RateCurr;
                    break;
                case SysStepLimit.type.Cap:
                    cutoffType = CutoffValueItem.Type.Cap;
                    break;
                case SysStepLimit.type.Eng:
                    cutoffType = CutoffValueItem.Type.Eng;
                    break;
                case SysStepLimit.type.DV: break;
                case SysStepLimit.type.MaxVi:
                    break;
                case SysStepLimit.type.MinVi:
                    break;
                case SysStepLimit.type.MaxTi:
                    break;
                case SysStepLimit.type.MinTi: break;
                case SysStepLimit.type.AuxCV:
                    break;
                case SysStepLimit.type.Press:
                    break;
                case SysStepLimit.type.TimeGoTo:
                    break;
                default:
                    break;
            }

            if (valueType == StepValueItem.Type.Undefine && cutoffType == CutoffValueItem.Type.Undefine)
            {
                return strReturn;
            }

            // The display unit comes from the limit kind, not from the value or cutoff item.
            Unit.type ut = SysStepLimit.UnitType(type);

            if (valueType != StepValueItem.Type.Undefine)
            {
                // Only the first set value of the mapped type is used. A variable value shows its
                // ToString text; any other value is converted by sysUnit with the given range.
                StepValueItem stepValueItem = stepItem.StepValuee.ListStepValue.Where(v => v.T == valueType).FirstOrDefault();
                if (stepValueItem != null)
                {
                    ParamValueBase pb = stepValueItem.Value as ParamValueBase;
                    if (pb != null && pb.IsVar)
                    {
                        strReturn = pb.ToString();
                    }
                    else
                    {
                        strReturn = sysUnit.ToDisplayValueStr(stepValueItem.ValueStr, ut, fRange, true, 0);
                    }
                }
            }

            if (cutoffType != CutoffValueItem.Type.Undefine)
            {
                // Only a cutoff with the default operator for this step type and the NextStep
                // action counts. A cutoff of the right type with another operator or action is
                // ignored, and the result stays empty.
                CompareBase.compareType operatorr = CutoffValueItem.DefaultOperator(stepItem.StepValuee.StepType, cutoffType);
                CutoffValueItem stepValueItem = stepItem.Cutoff.ListCutoff.Where(ctof => ctof.T == cutoffType && ctof.Operator == operatorr && ctof.Actionn == CutoffValueItem.Action.NextStep).FirstOrDefault();
                if (stepValueItem != null)
                {
                    ParamValueBase pb = stepValueItem.Value as ParamValueBase;
                    if (pb != null && pb.IsVar)
                    {
                        strReturn = pb.ToString();
                    }
                    else
                    {
                        strReturn = sysUnit.ToDisplayValueStr(stepValueItem.ValueStr, ut, fRange, true, 0);
                    }
                }
            }
            return strReturn;
        }
    }
}
