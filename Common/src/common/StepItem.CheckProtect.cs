/*
 * Validates a step's protection settings and adds a localized message to _listCheckErr for each
 * rule that fails; it never throws and never stops early, and nothing here clears the list.
 * CheckProtect covers the main current, voltage, end-voltage, capacity, power, temperature-box,
 * cycle-IR, dT/dt and size-cap rules. CheckAuxProtect applies similar limits to auxiliary voltage
 * and temperature. CheckPlatVolt checks the three plateau voltages. All settings arrive as
 * strings: a blank field skips its checks, and text that fails double.TryParse counts as 0. Fields
 * are tested against the device range scaled by sysSet.PrtRange percent, against the global
 * min/max tables in sysSet, and against their paired bound.
 */
using System;
using static Common.SysStepLimit;

namespace Common
{
	public partial class StepItem: StepBase
	{
		/// <summary>
		/// Current strings are compared unscaled, while voltage strings are divided by 10000 before
		/// any comparison. The range ceiling is dCurrRange * PrtRange / 100. For example, with
		/// dCurrRange 10 and PrtRange 120 the ceiling is 12, so a current upper limit of 12.5 adds
		/// currHOutofRange. dev may be null, which only changes which cycle-IR rule applies.
		/// </summary>
		private void CheckProtect(double dCurrRange, int nVoltRange, SystemSet sysSet, Device dev)
		{
			double dUpper = 0.0;
			// A blank upper current skips its range and global checks and leaves dUpper at 0. The
			// later pair comparison is guarded by the same blank test, so that 0 is never
			// compared. The range test uses Math.Abs, so a negative limit is judged by its size.
			if (!string.IsNullOrWhiteSpace(this._prt.prtCurrH))
			{
				double.TryParse(this._prt.prtCurrH, out dUpper);
				if (Math.Abs(dUpper) > dCurrRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.currHOutofRange);
				}
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtCurrH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrH]))
				{
					// The global tables hold values in display units, so the amp value is
					// converted with ToDisplayValue first. The dictionary string is parsed as it
					// stands. The min branch below repeats the same conversion on its own.
					double dUpperDisplay = SystemUnit.ToDisplayValue(dUpper, Unit.UnitIndex.A);
					double dGlobalMax;
					// A table entry that is not blank but fails to parse is taken as 0 for this
					// comparison.
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrH], out dGlobalMax);
					if (dUpperDisplay > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.currHOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtCurrH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrH]))
				{
					double dUpperDisplay = SystemUnit.ToDisplayValue(dUpper, Unit.UnitIndex.A);
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrH], out dGlobalMin);
					if (dUpperDisplay < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.currHOutofMinLimit);
					}
				}
			}
			double dLower = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.prtCurrL))
			{
				// Same three checks as the upper current, reported with the lower-current
				// messages.
				double.TryParse(this._prt.prtCurrL, out dLower);
				if (Math.Abs(dLower) > dCurrRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.currLOutofRange);
				}
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtCurrL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrL]))
				{
					double dLowerDisplay = SystemUnit.ToDisplayValue(dLower, Unit.UnitIndex.A);
					double dGlobalMax;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrL], out dGlobalMax);
					if (dLowerDisplay > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.currLOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtCurrL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrL]))
				{
					double dLowerDisplay = SystemUnit.ToDisplayValue(dLower, Unit.UnitIndex.A);
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrL], out dGlobalMin);
					if (dLowerDisplay < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.currLOutofMinLimit);
					}
				}
			}
			// The upper limit must be strictly greater than the lower. Equal values such as 5 and
			// 5 are reported as an error.
			if (!string.IsNullOrWhiteSpace(this._prt.prtCurrH) && !string.IsNullOrWhiteSpace(this._prt.prtCurrL) && dUpper <= dLower)
			{
				this._listCheckErr.Add(Resource.Resource.CurrUpperLargeThanLower);
			}
			// dUpper and dLower are shared by every pair of checks. Each pair resets them before
			// parsing, so a blank field never inherits the previous pair's value. Each comparison
			// must stay before the next reset.
			dUpper = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.prtVoltH))
			{
				double.TryParse(this._prt.prtVoltH, out dUpper);
				// Voltage strings are stored scaled by 10000, so "42000" becomes 4.2 before it is
				// compared with nVoltRange and the global limits. Unlike current, voltage limits
				// are compared with the table values directly, without ToDisplayValue.
				dUpper /= 10000.0;
				if (Math.Abs(dUpper) > nVoltRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.voltHOutofRange);
				}
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltH]))
				{
					double dGlobalMax;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltH], out dGlobalMax);
					if (dUpper > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.voltHOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltH]))
				{
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltH], out dGlobalMin);
					if (dUpper < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.voltHOutofMinLimit);
					}
				}
			}
			dLower = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.prtVoltL))
			{
				// Lower voltage gets the same scaling and checks as the upper voltage.
				double.TryParse(this._prt.prtVoltL, out dLower);
				dLower /= 10000.0;
				if (Math.Abs(dLower) > nVoltRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.voltLOutofRange);
				}
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltL]))
				{
					double dGlobalMax;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltL], out dGlobalMax);
					if (dLower > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.voltLOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltL]))
				{
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltL], out dGlobalMin);
					if (dLower < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.voltLOutofMinLimit);
					}
				}
			}
			// Both voltage fields must be set. dUpper still holds the upper voltage here, because
			// only dLower was reassigned since.
			if (!string.IsNullOrWhiteSpace(this._prt.prtVoltH) && !string.IsNullOrWhiteSpace(this._prt.prtVoltL) && dUpper <= dLower)
			{
				this._listCheckErr.Add(Resource.Resource.VoltUpperLargeThanLower);
			}
			dUpper = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.prtEndVoltH))
			{
				// End voltages get only the range check and the ordering check, with no global
				// min/max limits. Their messages are built by formatting a shared template with
				// the field name.
				double.TryParse(this._prt.prtEndVoltH, out dUpper);
				dUpper /= 10000.0;
				if (Math.Abs(dUpper) > nVoltRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.outofRange, Resource.Resource.endVoltH));
				}
			}
			dLower = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.prtEndVoltL))
			{
				double.TryParse(this._prt.prtEndVoltL, out dLower);
				dLower /= 10000.0;
				if (Math.Abs(dLower) > nVoltRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.outofRange, Resource.Resource.endVoltL));
				}
			}
			// dUpper and dLower are still zero here if the matching field was blank. The condition
			// therefore requires both fields to be set before it compares them.
			if (!string.IsNullOrWhiteSpace(this._prt.prtEndVoltH) && !string.IsNullOrWhiteSpace(this._prt.prtEndVoltL) && dUpper <= dLower)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.largeThan, Resource.Resource.endVoltH, Resource.Resource.endVoltL));
			}
			// Capacity bounds are compared unscaled and with no range check. They overwrite dUpper
			// and dLower, which the voltage checks above no longer need.
			if (!string.IsNullOrWhiteSpace(this._prt.prtCapH) && !string.IsNullOrWhiteSpace(this._prt.prtCapL))
			{
				double.TryParse(this._prt.prtCapH, out dUpper);
				double.TryParse(this._prt.prtCapL, out dLower);
				if (dUpper <= dLower)
				{
					this._listCheckErr.Add(Resource.Resource.CapUpperLargeThanLower);
				}
			}
			// The capacity upper limit may not exceed a percentage of the nominal capacity in
			// _multCap. For example, nominal "2000" and percent "110" give a limit of 2200, so an
			// upper limit of 2300 adds CapHOutOfMaxLimit. All three values must be present for the
			// check to run.
			if (!string.IsNullOrWhiteSpace(this._multCap) && !string.IsNullOrWhiteSpace(this._prt.prtCapH) && sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.CapHOfNominalCap) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.CapHOfNominalCap]))
			{
				double.TryParse(this._prt.prtCapH, out dUpper);
				double dNominalCap;
				double.TryParse(this._multCap, out dNominalCap);
				double dCapHPercent;
				double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.CapHOfNominalCap], out dCapHPercent);
				double dCapHLimit = dNominalCap * dCapHPercent / 100.0;
				if (dUpper > dCapHLimit)
				{
					this._listCheckErr.Add(Resource.Resource.CapHOutOfMaxLimit);
				}
			}
			// When a device is given and single-parameter cycle IR is off, setting any of the five
			// cycle-IR fields requires CycleIR, CycleIRDiffVolt and CycleIRMainAuxDiffVolt
			// together. Otherwise (no device, or single-parameter mode) only CycleIR is required,
			// and only when one of the other four fields is set.
			if (dev != null && !dev.EnalbeCycleIRSingleParam)
			{
				if ((!string.IsNullOrWhiteSpace(this._prt.CycleIR) || !string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIrDiffCurr) || !string.IsNullOrWhiteSpace(this._prt.CycleIRDelay)) && (string.IsNullOrWhiteSpace(this._prt.CycleIR) || string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt) || string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt)))
				{
					this._listCheckErr.Add(Resource.Resource.cycleIrMustSet);
				}
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIrDiffCurr) || !string.IsNullOrWhiteSpace(this._prt.CycleIRDelay))
				{
					if (string.IsNullOrWhiteSpace(this._prt.CycleIR))
					{
						this._listCheckErr.Add(Resource.Resource.cycleIrMustSet2);
					}
				}
			}
			// DTemp and DTime must be set together or both left blank. When both are set, DTime
			// must be above 0 and at most 300 s. The 300 s is converted into the stored base unit
			// by ToBaseValue before the comparison.
			if (!string.IsNullOrWhiteSpace(this._prt.DTemp) || !string.IsNullOrWhiteSpace(this._prt.DTime))
			{
				if (string.IsNullOrWhiteSpace(this._prt.DTemp) || string.IsNullOrWhiteSpace(this._prt.DTime))
				{
					this._listCheckErr.Add(Resource.Resource.dtdtMustSet);
				}
				else
				{
					double dTime = 0.0;
					double.TryParse(this._prt.DTime, out dTime);
					if (dTime <= 0.0 || dTime > SystemUnit.ToBaseValue(300f, Unit.UnitIndex.s))
					{
						this._listCheckErr.Add(Resource.Resource.dtdtTimeErr);
					}
				}
			}
			// Temperature-box temperature and pressure bounds are only checked for strict
			// ordering, and only when both ends of a pair are set.
			if (!string.IsNullOrWhiteSpace(this._prt.TempBoxTempH) && !string.IsNullOrWhiteSpace(this._prt.TempBoxTempL))
			{
				double.TryParse(this._prt.TempBoxTempH, out dUpper);
				double.TryParse(this._prt.TempBoxTempL, out dLower);
				if (dUpper <= dLower)
				{
					this._listCheckErr.Add(Resource.Resource.TempBoxTempLargeThanLower);
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.TempBoxPressH) && !string.IsNullOrWhiteSpace(this._prt.TempBoxPressL))
			{
				double.TryParse(this._prt.TempBoxPressH, out dUpper);
				double.TryParse(this._prt.TempBoxPressL, out dLower);
				if (dUpper <= dLower)
				{
					this._listCheckErr.Add(Resource.Resource.TempBoxPressLargeThanLower);
				}
			}
			// These cap checks compare each value, after any 10000 scaling, with 2147483647
			// (int.MaxValue). Values above it are reported with the tooLarge template and a field
			// name. They reuse dUpper only as scratch.
			if (!string.IsNullOrWhiteSpace(this._prt.prtBfgsVolt))
			{
				double.TryParse(this._prt.prtBfgsVolt, out dUpper);
				dUpper /= 10000.0;
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.prtBfgsVolt));
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.prtBfgsTime))
			{
				double.TryParse(this._prt.prtBfgsTime, out dUpper);
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.prtBfgsVolt));
				}
			}
			// Both cycle-IR voltage differences are scaled like other voltages, and both report
			// under the cycleIR name.
			if (!string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt))
			{
				double.TryParse(this._prt.CycleIRDiffVolt, out dUpper);
				dUpper /= 10000.0;
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.cycleIR));
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt))
			{
				double.TryParse(this._prt.CycleIRMainAuxDiffVolt, out dUpper);
				dUpper /= 10000.0;
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.cycleIR));
				}
			}
			// CycleIR and the delay fields below are compared unscaled.
			if (!string.IsNullOrWhiteSpace(this._prt.CycleIR))
			{
				double.TryParse(this._prt.CycleIR, out dUpper);
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.cycleIR));
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.delayTime))
			{
				double.TryParse(this._prt.delayTime, out dUpper);
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayTime));
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.delayMainAux))
			{
				double.TryParse(this._prt.delayMainAux, out dUpper);
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayMainAux));
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.delayStep))
			{
				double.TryParse(this._prt.delayStep, out dUpper);
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayStep));
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.delayContinue))
			{
				double.TryParse(this._prt.delayContinue, out dUpper);
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayContinue));
				}
			}
			// This cap reads from _limit instead of _prt.
			if (!string.IsNullOrWhiteSpace(this._limit.FormationPressure))
			{
				double.TryParse(this._limit.FormationPressure, out dUpper);
				if (dUpper > 2147483647.0)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.press));
				}
			}
			// Power uses a strict less-than test, so equal upper and lower power passes. The other
			// pair checks here reject equal values.
			if (!string.IsNullOrWhiteSpace(this._prt.prtPowerH) && !string.IsNullOrWhiteSpace(this._prt.prtPowerL))
			{
				double.TryParse(this._prt.prtPowerH, out dUpper);
				double.TryParse(this._prt.prtPowerL, out dLower);
				if (dUpper < dLower)
				{
					this._listCheckErr.Add(Resource.Resource.PowUpperLargeThanLower);
				}
			}
			// A null PressRate skips the check. Otherwise its Time must lie between 1 s and 300 s,
			// both converted to base units.
			if (this._prt.PressRate != null)
			{
				if (this._prt.PressRate.Time < SystemUnit.ToBaseValue(1f, Unit.UnitIndex.s) || this._prt.PressRate.Time > SystemUnit.ToBaseValue(300f, Unit.UnitIndex.s))
				{
					this._listCheckErr.Add(Resource.Resource.dFdtTimeErr);
				}
			}
		}

		/// <summary>
		/// Global min/max limits are checked whenever an auxiliary field is set. The device-range
		/// check runs only when the matching range is nonzero and bAux is true. Auxiliary voltage
		/// strings are divided by 10000 and temperature strings by 10, so "255" becomes 25.5.
		/// </summary>
		private void CheckAuxProtect(int nAuxVoltRange, int nAuxTempRange, SystemSet sysSet, bool bAux)
		{
			double dUpper = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.auxPrtVoltH))
			{
				double.TryParse(this._prt.auxPrtVoltH, out dUpper);
				dUpper /= 10000.0;
				// Auxiliary global limits are compared with the scaled value directly, without a
				// display-unit conversion.
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltH]))
				{
					double dGlobalMax;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltH], out dGlobalMax);
					if (dUpper > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltHOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltH]))
				{
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltH], out dGlobalMin);
					if (dUpper < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltHOutofMinLimit);
					}
				}
			}
			// This runs outside the parse block but tests the same field, so dUpper always holds
			// the parsed value here. A zero range disables the check instead of rejecting every
			// value.
			if (nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltH))
			{
				if (bAux && Math.Abs(dUpper) > nAuxVoltRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.auxVoltHOutofRange);
				}
			}
			double dLower = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.auxPrtVoltL))
			{
				// The lower auxiliary voltage mirrors the upper: scale, check the global limits,
				// then the range.
				double.TryParse(this._prt.auxPrtVoltL, out dLower);
				dLower /= 10000.0;
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltL]))
				{
					double dGlobalMax;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltL], out dGlobalMax);
					if (dLower > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltLOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltL]))
				{
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltL], out dGlobalMin);
					if (dLower < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltLOutofMinLimit);
					}
				}
			}
			if (nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltL))
			{
				if (bAux && Math.Abs(dLower) > nAuxVoltRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.auxVoltLOutofRange);
				}
			}
			// dUpper and dLower still hold the auxiliary voltage bounds, because nothing between
			// their parsing and this test reassigns them.
			if (!string.IsNullOrWhiteSpace(this._prt.auxPrtVoltH) && !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltL) && dUpper <= dLower)
			{
				this._listCheckErr.Add(Resource.Resource.auxVoltUpperLargeThanLower);
			}
			// Resetting dUpper before the temperature checks keeps a blank temperature field from
			// carrying over the voltage value.
			dUpper = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.auxPrtTempH))
			{
				double.TryParse(this._prt.auxPrtTempH, out dUpper);
				dUpper /= 10.0;
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxTempH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempH]))
				{
					double dGlobalMax;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempH], out dGlobalMax);
					if (dUpper > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempHOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxTempH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempH]))
				{
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempH], out dGlobalMin);
					if (dUpper < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempHOutofMinLimit);
					}
				}
			}
			if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtTempH))
			{
				if (bAux && Math.Abs(dUpper) > nAuxTempRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.auxTempHOutofRange);
				}
			}
			dLower = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.auxPrtTempL))
			{
				double.TryParse(this._prt.auxPrtTempL, out dLower);
				// The same /10 scaling as the upper temperature keeps both bounds in one unit for
				// the ordering test below.
				dLower /= 10.0;
				if (sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxTempL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempL]))
				{
					double dGlobalMax;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempL], out dGlobalMax);
					if (dLower > dGlobalMax)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempLOutofMaxLimit);
					}
				}
				if (sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxTempL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempL]))
				{
					double dGlobalMin;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempL], out dGlobalMin);
					if (dLower < dGlobalMin)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempLOutofMinLimit);
					}
				}
			}
			if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtTempL))
			{
				if (bAux && Math.Abs(dLower) > nAuxTempRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.auxTempLOutofRange);
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.auxPrtTempH) && !string.IsNullOrWhiteSpace(this._prt.auxPrtTempL) && dUpper <= dLower)
			{
				this._listCheckErr.Add(Resource.Resource.auxTempUpperLargeThanLower);
			}
			// Continue-temperature bounds have no global limits, only the gated range check and
			// the ordering check. The reset matters because this value is used outside the parse
			// block.
			dUpper = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.auxTempContinueH))
			{
				double.TryParse(this._prt.auxTempContinueH, out dUpper);
				dUpper /= 10.0;
			}
			if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxTempContinueH))
			{
				if (bAux && Math.Abs(dUpper) > nAuxTempRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.tempContinueHOutofRange);
				}
			}
			dLower = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.auxTempContinueL))
			{
				double.TryParse(this._prt.auxTempContinueL, out dLower);
				dLower /= 10.0;
			}
			if (nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxTempContinueL))
			{
				if (bAux && Math.Abs(dLower) > nAuxTempRange * sysSet.PrtRange / 100.0)
				{
					this._listCheckErr.Add(Resource.Resource.tempContinueLOutofRange);
				}
			}
			if (!string.IsNullOrWhiteSpace(this._prt.auxTempContinueH) && !string.IsNullOrWhiteSpace(this._prt.auxTempContinueL) && dUpper <= dLower)
			{
				this._listCheckErr.Add(Resource.Resource.tempContinueUpperLargeThanLower);
			}
		}

		/// <summary>
		/// Plateau voltages are scaled by 10000 and compared with nVoltRange itself; no PrtRange
		/// percentage is applied here. They must strictly descend. For example, 4.2, 3.8 and 3.0
		/// pass, while 3.8, 4.2 and 3.0 report plateau 1 as not above plateau 2.
		/// </summary>
		private void CheckPlatVolt(int nVoltRange)
		{
			double dPlatVolt1 = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.platVolt1))
			{
				double.TryParse(this._prt.platVolt1, out dPlatVolt1);
				dPlatVolt1 /= 10000.0;
				if (Math.Abs(dPlatVolt1) > nVoltRange)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.platVoltLargeThanRange, 1));
				}
			}
			double dPlatVolt2 = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.platVolt2))
			{
				double.TryParse(this._prt.platVolt2, out dPlatVolt2);
				dPlatVolt2 /= 10000.0;
				if (Math.Abs(dPlatVolt2) > nVoltRange)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.platVoltLargeThanRange, 2));
				}
			}
			double dPlatVolt3 = 0.0;
			if (!string.IsNullOrWhiteSpace(this._prt.platVolt3))
			{
				double.TryParse(this._prt.platVolt3, out dPlatVolt3);
				dPlatVolt3 /= 10000.0;
				if (Math.Abs(dPlatVolt3) > nVoltRange)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.platVoltLargeThanRange, 3));
				}
			}
			// Each pair is checked on its own, so with plateau 2 blank, plateaus 1 and 3 are still
			// compared. The numbers formatted into the message name the two plateaus.
			if (!string.IsNullOrWhiteSpace(this._prt.platVolt1) && !string.IsNullOrWhiteSpace(this._prt.platVolt2) && dPlatVolt1 <= dPlatVolt2)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.platVoltLargeThan, 1, 2));
			}
			if (!string.IsNullOrWhiteSpace(this._prt.platVolt1) && !string.IsNullOrWhiteSpace(this._prt.platVolt3) && dPlatVolt1 <= dPlatVolt3)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.platVoltLargeThan, 1, 3));
			}
			if (!string.IsNullOrWhiteSpace(this._prt.platVolt2) && !string.IsNullOrWhiteSpace(this._prt.platVolt3) && dPlatVolt2 <= dPlatVolt3)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.platVoltLargeThan, 2, 3));
			}
		}
	}
}
