using System;
using static Common.SysStepLimit;

namespace Common
{
	public partial class StepItem: StepBase
	{
		private void CheckProtect(double dCurrRange, int nVoltRange, SystemSet sysSet, Device dev)
		{
			double num = 0.0;
			bool flag = !string.IsNullOrWhiteSpace(this._prt.prtCurrH);
			if (flag)
			{
				double.TryParse(this._prt.prtCurrH, out num);
				// A parse failure leaves the value at 0, so unparseable text is checked as 0
				// rather than reported. The current limit is compared without scaling against the
				// given percentage of the current range. For example, with a range of 10 and a
				// PrtRange of 110, any magnitude above 11 fails.
				bool flag2 = Math.Abs(num) > dCurrRange * (double)sysSet.PrtRange / 100.0;
				if (flag2)
				{
					this._listCheckErr.Add(Resource.Resource.currHOutofRange);
				}
				bool flag3 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtCurrH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrH]);
				if (flag3)
				{
					// The device-range check uses the raw value, but the global bounds are stored
					// in display units. The value is therefore converted to amperes before it is
					// compared with them.
					double num2 = SystemUnit.ToDisplayValue(num, Unit.UnitIndex.A);
					double num3;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrH], out num3);
					bool flag4 = num2 > num3;
					if (flag4)
					{
						this._listCheckErr.Add(Resource.Resource.currHOutofMaxLimit);
					}
				}
				bool flag5 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtCurrH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrH]);
				if (flag5)
				{
					double num4 = SystemUnit.ToDisplayValue(num, Unit.UnitIndex.A);
					double num5;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrH], out num5);
					bool flag6 = num4 < num5;
					if (flag6)
					{
						this._listCheckErr.Add(Resource.Resource.currHOutofMinLimit);
					}
				}
			}
			double num6 = 0.0;
			bool flag7 = !string.IsNullOrWhiteSpace(this._prt.prtCurrL);
			if (flag7)
			{
				double.TryParse(this._prt.prtCurrL, out num6);
				bool flag8 = Math.Abs(num6) > dCurrRange * (double)sysSet.PrtRange / 100.0;
				if (flag8)
				{
					this._listCheckErr.Add(Resource.Resource.currLOutofRange);
				}
				bool flag9 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtCurrL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrL]);
				if (flag9)
				{
					double num7 = SystemUnit.ToDisplayValue(num6, Unit.UnitIndex.A);
					double num8;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtCurrL], out num8);
					bool flag10 = num7 > num8;
					if (flag10)
					{
						this._listCheckErr.Add(Resource.Resource.currLOutofMaxLimit);
					}
				}
				bool flag11 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtCurrL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrL]);
				if (flag11)
				{
					double num9 = SystemUnit.ToDisplayValue(num6, Unit.UnitIndex.A);
					double num10;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtCurrL], out num10);
					bool flag12 = num9 < num10;
					if (flag12)
					{
						this._listCheckErr.Add(Resource.Resource.currLOutofMinLimit);
					}
				}
			}
			// This reuses the values parsed above, which stay 0 when a field is blank. The blank
			// checks guard against that. Equal upper and lower limits are also rejected, because
			// the upper limit must be strictly larger.
			bool flag13 = !string.IsNullOrWhiteSpace(this._prt.prtCurrH) && !string.IsNullOrWhiteSpace(this._prt.prtCurrL) && num <= num6;
			if (flag13)
			{
				this._listCheckErr.Add(Resource.Resource.CurrUpperLargeThanLower);
			}
			// num and num6 are shared by every pair of checks. Each pair resets them before
			// parsing, so a blank field never inherits the previous pair's value. Each comparison
			// must stay before the next reset.
			num = 0.0;
			bool flag14 = !string.IsNullOrWhiteSpace(this._prt.prtVoltH);
			if (flag14)
			{
				double.TryParse(this._prt.prtVoltH, out num);
				// Voltage text is stored scaled by 10000, so "42000" means 4.2. After scaling, the
				// same number is used for both the range check and the global bounds. With
				// nVoltRange 5 and PrtRange 110, the limit is 5.5.
				num /= 10000.0;
				bool flag15 = Math.Abs(num) > (double)nVoltRange * (double)sysSet.PrtRange / 100.0;
				if (flag15)
				{
					this._listCheckErr.Add(Resource.Resource.voltHOutofRange);
				}
				bool flag16 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltH]);
				if (flag16)
				{
					double num11;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltH], out num11);
					bool flag17 = num > num11;
					if (flag17)
					{
						this._listCheckErr.Add(Resource.Resource.voltHOutofMaxLimit);
					}
				}
				bool flag18 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltH]);
				if (flag18)
				{
					double num12;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltH], out num12);
					bool flag19 = num < num12;
					if (flag19)
					{
						this._listCheckErr.Add(Resource.Resource.voltHOutofMinLimit);
					}
				}
			}
			num6 = 0.0;
			bool flag20 = !string.IsNullOrWhiteSpace(this._prt.prtVoltL);
			if (flag20)
			{
				double.TryParse(this._prt.prtVoltL, out num6);
				num6 /= 10000.0;
				// Like the upper voltage, the lower voltage is checked against the magnitude only,
				// so a negative setting passes the range test if its absolute value fits.
				bool flag21 = Math.Abs(num6) > (double)nVoltRange * (double)sysSet.PrtRange / 100.0;
				if (flag21)
				{
					this._listCheckErr.Add(Resource.Resource.voltLOutofRange);
				}
				bool flag22 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltL]);
				if (flag22)
				{
					double num13;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtVoltL], out num13);
					bool flag23 = num6 > num13;
					if (flag23)
					{
						this._listCheckErr.Add(Resource.Resource.voltLOutofMaxLimit);
					}
				}
				bool flag24 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltL]);
				if (flag24)
				{
					double num14;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtVoltL], out num14);
					bool flag25 = num6 < num14;
					if (flag25)
					{
						this._listCheckErr.Add(Resource.Resource.voltLOutofMinLimit);
					}
				}
			}
			bool flag26 = !string.IsNullOrWhiteSpace(this._prt.prtVoltH) && !string.IsNullOrWhiteSpace(this._prt.prtVoltL) && num <= num6;
			if (flag26)
			{
				this._listCheckErr.Add(Resource.Resource.VoltUpperLargeThanLower);
			}
			// End voltages are checked only against the device range, not against the global
			// bounds.
			num = 0.0;
			bool flag27 = !string.IsNullOrWhiteSpace(this._prt.prtEndVoltH);
			if (flag27)
			{
				double.TryParse(this._prt.prtEndVoltH, out num);
				num /= 10000.0;
				bool flag28 = Math.Abs(num) > (double)nVoltRange * (double)sysSet.PrtRange / 100.0;
				if (flag28)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.outofRange, Resource.Resource.endVoltH));
				}
			}
			num6 = 0.0;
			bool flag29 = !string.IsNullOrWhiteSpace(this._prt.prtEndVoltL);
			if (flag29)
			{
				double.TryParse(this._prt.prtEndVoltL, out num6);
				num6 /= 10000.0;
				bool flag30 = Math.Abs(num6) > (double)nVoltRange * (double)sysSet.PrtRange / 100.0;
				if (flag30)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.outofRange, Resource.Resource.endVoltL));
				}
			}
			// num and num6 are still zero here if the matching field was blank. The condition
			// therefore requires both fields to be set before it compares them.
			bool flag31 = !string.IsNullOrWhiteSpace(this._prt.prtEndVoltH) && !string.IsNullOrWhiteSpace(this._prt.prtEndVoltL) && num <= num6;
			if (flag31)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.largeThan, Resource.Resource.endVoltH, Resource.Resource.endVoltL));
			}
			// Capacity limits are compared unscaled and only for their order. An equal pair is
			// rejected.
			bool flag32 = !string.IsNullOrWhiteSpace(this._prt.prtCapH) && !string.IsNullOrWhiteSpace(this._prt.prtCapL);
			if (flag32)
			{
				double.TryParse(this._prt.prtCapH, out num);
				double.TryParse(this._prt.prtCapL, out num6);
				bool flag33 = num <= num6;
				if (flag33)
				{
					this._listCheckErr.Add(Resource.Resource.CapUpperLargeThanLower);
				}
			}
			// The capacity ceiling is a percentage of the nominal capacity. For example, a nominal
			// capacity of 2000 with a setting of 120 allows at most 2400. This check is skipped
			// when the nominal capacity, the upper limit or the global setting is blank.
			bool flag34 = !string.IsNullOrWhiteSpace(this._multCap) && !string.IsNullOrWhiteSpace(this._prt.prtCapH) && sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.CapHOfNominalCap) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.CapHOfNominalCap]);
			if (flag34)
			{
				double.TryParse(this._prt.prtCapH, out num);
				double num15;
				double.TryParse(this._multCap, out num15);
				double num16;
				double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.CapHOfNominalCap], out num16);
				double num17 = num15 * num16 / 100.0;
				bool flag35 = num > num17;
				if (flag35)
				{
					this._listCheckErr.Add(Resource.Resource.CapHOutOfMaxLimit);
				}
			}
			// When a device is given and it does not enable single-parameter mode, setting any
			// cycle IR field requires all three of CycleIR, CycleIRDiffVolt and
			// CycleIRMainAuxDiffVolt. The current difference and the delay may still be left
			// blank.
			bool flag36 = dev != null && !dev.EnalbeCycleIRSingleParam;
			if (flag36)
			{
				bool flag37 = (!string.IsNullOrWhiteSpace(this._prt.CycleIR) || !string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIrDiffCurr) || !string.IsNullOrWhiteSpace(this._prt.CycleIRDelay)) && (string.IsNullOrWhiteSpace(this._prt.CycleIR) || string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt) || string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt));
				if (flag37)
				{
					this._listCheckErr.Add(Resource.Resource.cycleIrMustSet);
				}
			}
			else
			{
				// This branch covers a missing device or single-parameter mode. Here only CycleIR
				// itself is required once any related field is set.
				bool flag38 = !string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt) || !string.IsNullOrWhiteSpace(this._prt.CycleIrDiffCurr) || !string.IsNullOrWhiteSpace(this._prt.CycleIRDelay);
				if (flag38)
				{
					bool flag39 = string.IsNullOrWhiteSpace(this._prt.CycleIR);
					if (flag39)
					{
						this._listCheckErr.Add(Resource.Resource.cycleIrMustSet2);
					}
				}
			}
			// The temperature-change rule needs both the temperature and the time. The time range
			// is checked only when both are present.
			bool flag40 = !string.IsNullOrWhiteSpace(this._prt.DTemp) || !string.IsNullOrWhiteSpace(this._prt.DTime);
			if (flag40)
			{
				bool flag41 = string.IsNullOrWhiteSpace(this._prt.DTemp) || string.IsNullOrWhiteSpace(this._prt.DTime);
				if (flag41)
				{
					this._listCheckErr.Add(Resource.Resource.dtdtMustSet);
				}
				else
				{
					double num18 = 0.0;
					double.TryParse(this._prt.DTime, out num18);
					// The time must be above zero and at most 300 seconds, converted to base
					// units, so that it is compared in the same units as the stored text.
					bool flag42 = num18 <= 0.0 || num18 > (double)SystemUnit.ToBaseValue(300f, Unit.UnitIndex.s);
					if (flag42)
					{
						this._listCheckErr.Add(Resource.Resource.dtdtTimeErr);
					}
				}
			}
			bool flag43 = !string.IsNullOrWhiteSpace(this._prt.TempBoxTempH) && !string.IsNullOrWhiteSpace(this._prt.TempBoxTempL);
			if (flag43)
			{
				double.TryParse(this._prt.TempBoxTempH, out num);
				double.TryParse(this._prt.TempBoxTempL, out num6);
				bool flag44 = num <= num6;
				if (flag44)
				{
					this._listCheckErr.Add(Resource.Resource.TempBoxTempLargeThanLower);
				}
			}
			bool flag45 = !string.IsNullOrWhiteSpace(this._prt.TempBoxPressH) && !string.IsNullOrWhiteSpace(this._prt.TempBoxPressL);
			if (flag45)
			{
				double.TryParse(this._prt.TempBoxPressH, out num);
				double.TryParse(this._prt.TempBoxPressL, out num6);
				bool flag46 = num <= num6;
				if (flag46)
				{
					this._listCheckErr.Add(Resource.Resource.TempBoxPressLargeThanLower);
				}
			}
			bool flag47 = !string.IsNullOrWhiteSpace(this._prt.prtBfgsVolt);
			if (flag47)
			{
				double.TryParse(this._prt.prtBfgsVolt, out num);
				num /= 10000.0;
				// The bound is Int32.MaxValue applied after scaling by 10000. The raw text may
				// therefore be up to 10000 times larger before this check fails.
				bool flag48 = num > 2147483647.0;
				if (flag48)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.prtBfgsVolt));
				}
			}
			bool flag49 = !string.IsNullOrWhiteSpace(this._prt.prtBfgsTime);
			if (flag49)
			{
				double.TryParse(this._prt.prtBfgsTime, out num);
				// Time and other unscaled fields are compared directly with Int32.MaxValue. Values
				// below zero pass this check.
				bool flag50 = num > 2147483647.0;
				if (flag50)
				{
					// This reports the prtBfgsVolt label, the same label used for the voltage
					// field above.
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.prtBfgsVolt));
				}
			}
			bool flag51 = !string.IsNullOrWhiteSpace(this._prt.CycleIRDiffVolt);
			if (flag51)
			{
				double.TryParse(this._prt.CycleIRDiffVolt, out num);
				num /= 10000.0;
				// All three cycle IR fields report the same cycleIR label, so the message does not
				// say which one overflowed.
				bool flag52 = num > 2147483647.0;
				if (flag52)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.cycleIR));
				}
			}
			bool flag53 = !string.IsNullOrWhiteSpace(this._prt.CycleIRMainAuxDiffVolt);
			if (flag53)
			{
				double.TryParse(this._prt.CycleIRMainAuxDiffVolt, out num);
				num /= 10000.0;
				bool flag54 = num > 2147483647.0;
				if (flag54)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.cycleIR));
				}
			}
			bool flag55 = !string.IsNullOrWhiteSpace(this._prt.CycleIR);
			if (flag55)
			{
				double.TryParse(this._prt.CycleIR, out num);
				bool flag56 = num > 2147483647.0;
				if (flag56)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.cycleIR));
				}
			}
			bool flag57 = !string.IsNullOrWhiteSpace(this._prt.delayTime);
			if (flag57)
			{
				double.TryParse(this._prt.delayTime, out num);
				bool flag58 = num > 2147483647.0;
				if (flag58)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayTime));
				}
			}
			bool flag59 = !string.IsNullOrWhiteSpace(this._prt.delayMainAux);
			if (flag59)
			{
				double.TryParse(this._prt.delayMainAux, out num);
				bool flag60 = num > 2147483647.0;
				if (flag60)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayMainAux));
				}
			}
			bool flag61 = !string.IsNullOrWhiteSpace(this._prt.delayStep);
			if (flag61)
			{
				double.TryParse(this._prt.delayStep, out num);
				bool flag62 = num > 2147483647.0;
				if (flag62)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayStep));
				}
			}
			bool flag63 = !string.IsNullOrWhiteSpace(this._prt.delayContinue);
			if (flag63)
			{
				double.TryParse(this._prt.delayContinue, out num);
				bool flag64 = num > 2147483647.0;
				if (flag64)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.delayContinue));
				}
			}
			bool flag65 = !string.IsNullOrWhiteSpace(this._limit.FormationPressure);
			if (flag65)
			{
				double.TryParse(this._limit.FormationPressure, out num);
				bool flag66 = num > 2147483647.0;
				if (flag66)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.tooLarge, Resource.Resource.press));
				}
			}
			bool flag67 = !string.IsNullOrWhiteSpace(this._prt.prtPowerH) && !string.IsNullOrWhiteSpace(this._prt.prtPowerL);
			if (flag67)
			{
				double.TryParse(this._prt.prtPowerH, out num);
				double.TryParse(this._prt.prtPowerL, out num6);
				// Unlike the other pairs, equal power limits are accepted. Only an upper limit
				// below the lower limit is reported.
				bool flag68 = num < num6;
				if (flag68)
				{
					this._listCheckErr.Add(Resource.Resource.PowUpperLargeThanLower);
				}
			}
			bool flag69 = this._prt.PressRate != null;
			if (flag69)
			{
				// The pressure-rate window must lie between 1 and 300 seconds inclusive, both
				// converted to base units. A null PressRate skips the check.
				bool flag70 = this._prt.PressRate.Time < SystemUnit.ToBaseValue(1f, Unit.UnitIndex.s) || this._prt.PressRate.Time > SystemUnit.ToBaseValue(300f, Unit.UnitIndex.s);
				if (flag70)
				{
					this._listCheckErr.Add(Resource.Resource.dFdtTimeErr);
				}
			}
		}

		/// <summary>
		/// Checks the auxiliary voltage, temperature and continuous-temperature protection limits.
		/// The global bounds always apply. The device-range checks apply only when the range is
		/// nonzero and bAux is true.
		/// </summary>
		private void CheckAuxProtect(int nAuxVoltRange, int nAuxTempRange, SystemSet sysSet, bool bAux)
		{
			double num = 0.0;
			bool flag = !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltH);
			if (flag)
			{
				double.TryParse(this._prt.auxPrtVoltH, out num);
				// The auxiliary voltage uses the same scaling as the main voltage, so "36000"
				// means 3.6.
				num /= 10000.0;
				bool flag2 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltH]);
				if (flag2)
				{
					double num2;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltH], out num2);
					bool flag3 = num > num2;
					if (flag3)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltHOutofMaxLimit);
					}
				}
				bool flag4 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxVoltH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltH]);
				if (flag4)
				{
					double num3;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltH], out num3);
					bool flag5 = num < num3;
					if (flag5)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltHOutofMinLimit);
					}
				}
			}
			// A range of 0 turns off the range check. The parsed value is still needed afterwards
			// for the order check.
			bool flag6 = nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltH);
			if (flag6)
			{
				// bAux is tested inside the block, so when it is false the range checks add
				// nothing. The global-bound and order checks still run.
				bool flag7 = bAux && Math.Abs(num) > (double)nAuxVoltRange * (double)sysSet.PrtRange / 100.0;
				if (flag7)
				{
					this._listCheckErr.Add(Resource.Resource.auxVoltHOutofRange);
				}
			}
			double num4 = 0.0;
			bool flag8 = !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltL);
			if (flag8)
			{
				double.TryParse(this._prt.auxPrtVoltL, out num4);
				num4 /= 10000.0;
				bool flag9 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltL]);
				if (flag9)
				{
					double num5;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxVoltL], out num5);
					bool flag10 = num4 > num5;
					if (flag10)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltLOutofMaxLimit);
					}
				}
				bool flag11 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxVoltL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltL]);
				if (flag11)
				{
					double num6;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxVoltL], out num6);
					bool flag12 = num4 < num6;
					if (flag12)
					{
						this._listCheckErr.Add(Resource.Resource.AuxVoltLOutofMinLimit);
					}
				}
			}
			bool flag13 = nAuxVoltRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltL);
			if (flag13)
			{
				bool flag14 = bAux && Math.Abs(num4) > (double)nAuxVoltRange * (double)sysSet.PrtRange / 100.0;
				if (flag14)
				{
					this._listCheckErr.Add(Resource.Resource.auxVoltLOutofRange);
				}
			}
			// The upper auxiliary voltage must be strictly above the lower one. This check runs
			// whether or not bAux is set.
			bool flag15 = !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltH) && !string.IsNullOrWhiteSpace(this._prt.auxPrtVoltL) && num <= num4;
			if (flag15)
			{
				this._listCheckErr.Add(Resource.Resource.auxVoltUpperLargeThanLower);
			}
			num = 0.0;
			bool flag16 = !string.IsNullOrWhiteSpace(this._prt.auxPrtTempH);
			if (flag16)
			{
				double.TryParse(this._prt.auxPrtTempH, out num);
				// Temperature text is stored in tenths, so "455" means 45.5. The global bounds and
				// the temperature range are compared after this scaling.
				num /= 10.0;
				bool flag17 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxTempH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempH]);
				if (flag17)
				{
					double num7;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempH], out num7);
					bool flag18 = num > num7;
					if (flag18)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempHOutofMaxLimit);
					}
				}
				bool flag19 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxTempH) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempH]);
				if (flag19)
				{
					double num8;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempH], out num8);
					bool flag20 = num < num8;
					if (flag20)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempHOutofMinLimit);
					}
				}
			}
			bool flag21 = nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtTempH);
			if (flag21)
			{
				bool flag22 = bAux && Math.Abs(num) > (double)nAuxTempRange * (double)sysSet.PrtRange / 100.0;
				if (flag22)
				{
					this._listCheckErr.Add(Resource.Resource.auxTempHOutofRange);
				}
			}
			num4 = 0.0;
			bool flag23 = !string.IsNullOrWhiteSpace(this._prt.auxPrtTempL);
			if (flag23)
			{
				double.TryParse(this._prt.auxPrtTempL, out num4);
				num4 /= 10.0;
				bool flag24 = sysSet.DicStepGlobelParamMax.ContainsKey(StepGlobelParamSet.PrtAuxTempL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempL]);
				if (flag24)
				{
					double num9;
					double.TryParse(sysSet.DicStepGlobelParamMax[StepGlobelParamSet.PrtAuxTempL], out num9);
					bool flag25 = num4 > num9;
					if (flag25)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempLOutofMaxLimit);
					}
				}
				bool flag26 = sysSet.DicStepGlobelParamMin.ContainsKey(StepGlobelParamSet.PrtAuxTempL) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempL]);
				if (flag26)
				{
					double num10;
					double.TryParse(sysSet.DicStepGlobelParamMin[StepGlobelParamSet.PrtAuxTempL], out num10);
					bool flag27 = num4 < num10;
					if (flag27)
					{
						this._listCheckErr.Add(Resource.Resource.AuxTempLOutofMinLimit);
					}
				}
			}
			bool flag28 = nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxPrtTempL);
			if (flag28)
			{
				bool flag29 = bAux && Math.Abs(num4) > (double)nAuxTempRange * (double)sysSet.PrtRange / 100.0;
				if (flag29)
				{
					this._listCheckErr.Add(Resource.Resource.auxTempLOutofRange);
				}
			}
			bool flag30 = !string.IsNullOrWhiteSpace(this._prt.auxPrtTempH) && !string.IsNullOrWhiteSpace(this._prt.auxPrtTempL) && num <= num4;
			if (flag30)
			{
				this._listCheckErr.Add(Resource.Resource.auxTempUpperLargeThanLower);
			}
			// Continuous-temperature limits have no global bounds. Parsing happens outside the
			// range check so that the order check at the end sees the scaled values.
			num = 0.0;
			bool flag31 = !string.IsNullOrWhiteSpace(this._prt.auxTempContinueH);
			if (flag31)
			{
				double.TryParse(this._prt.auxTempContinueH, out num);
				num /= 10.0;
			}
			// This is skipped entirely when nAuxTempRange is 0 or bAux is false. The order check
			// below still applies.
			bool flag32 = nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxTempContinueH);
			if (flag32)
			{
				bool flag33 = bAux && Math.Abs(num) > (double)nAuxTempRange * (double)sysSet.PrtRange / 100.0;
				if (flag33)
				{
					this._listCheckErr.Add(Resource.Resource.tempContinueHOutofRange);
				}
			}
			num4 = 0.0;
			bool flag34 = !string.IsNullOrWhiteSpace(this._prt.auxTempContinueL);
			if (flag34)
			{
				double.TryParse(this._prt.auxTempContinueL, out num4);
				num4 /= 10.0;
			}
			bool flag35 = nAuxTempRange != 0 && !string.IsNullOrWhiteSpace(this._prt.auxTempContinueL);
			if (flag35)
			{
				bool flag36 = bAux && Math.Abs(num4) > (double)nAuxTempRange * (double)sysSet.PrtRange / 100.0;
				if (flag36)
				{
					this._listCheckErr.Add(Resource.Resource.tempContinueLOutofRange);
				}
			}
			bool flag37 = !string.IsNullOrWhiteSpace(this._prt.auxTempContinueH) && !string.IsNullOrWhiteSpace(this._prt.auxTempContinueL) && num <= num4;
			if (flag37)
			{
				// Equal continuous-temperature limits are rejected, the same as for the other
				// limit pairs.
				this._listCheckErr.Add(Resource.Resource.tempContinueUpperLargeThanLower);
			}
		}

		/// <summary>
		/// Plateau voltages must each fit within the full voltage range and must strictly descend
		/// from 1 to 3 among those that are set.
		/// </summary>
		private void CheckPlatVolt(int nVoltRange)
		{
			double num = 0.0;
			bool flag = !string.IsNullOrWhiteSpace(this._prt.platVolt1);
			if (flag)
			{
				double.TryParse(this._prt.platVolt1, out num);
				num /= 10000.0;
				// Unlike the protection limits, this uses the whole range with no PrtRange
				// percentage. With a range of 5, the value 5.0 passes and 5.0001 fails.
				bool flag2 = Math.Abs(num) > (double)nVoltRange;
				if (flag2)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.platVoltLargeThanRange, 1));
				}
			}
			double num2 = 0.0;
			bool flag3 = !string.IsNullOrWhiteSpace(this._prt.platVolt2);
			if (flag3)
			{
				double.TryParse(this._prt.platVolt2, out num2);
				num2 /= 10000.0;
				bool flag4 = Math.Abs(num2) > (double)nVoltRange;
				if (flag4)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.platVoltLargeThanRange, 2));
				}
			}
			double num3 = 0.0;
			bool flag5 = !string.IsNullOrWhiteSpace(this._prt.platVolt3);
			if (flag5)
			{
				double.TryParse(this._prt.platVolt3, out num3);
				num3 /= 10000.0;
				bool flag6 = Math.Abs(num3) > (double)nVoltRange;
				if (flag6)
				{
					this._listCheckErr.Add(string.Format(Resource.Resource1.platVoltLargeThanRange, 3));
				}
			}
			// Each pair is compared on its own, so when plateau 2 is blank, plateaus 1 and 3 are
			// still ordered against each other. A pair may report two errors when several values
			// are out of order.
			bool flag7 = !string.IsNullOrWhiteSpace(this._prt.platVolt1) && !string.IsNullOrWhiteSpace(this._prt.platVolt2) && num <= num2;
			if (flag7)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.platVoltLargeThan, 1, 2));
			}
			bool flag8 = !string.IsNullOrWhiteSpace(this._prt.platVolt1) && !string.IsNullOrWhiteSpace(this._prt.platVolt3) && num <= num3;
			if (flag8)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.platVoltLargeThan, 1, 3));
			}
			bool flag9 = !string.IsNullOrWhiteSpace(this._prt.platVolt2) && !string.IsNullOrWhiteSpace(this._prt.platVolt3) && num2 <= num3;
			if (flag9)
			{
				this._listCheckErr.Add(string.Format(Resource.Resource2.platVoltLargeThan, 2, 3));
			}
		}
	}
}
