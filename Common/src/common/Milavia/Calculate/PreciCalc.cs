/*
 * Derives calibration-row error figures from a CaliGridDate: absolute differences, percentages of
 * the set or meter value, and thousandths of the range from BoxCalc.GetRangeVal. eDChgCurr rows
 * add SetValue to MeterValue where other rows subtract it. The bool methods return false and leave
 * the out value at 0.0 when their divisor is zero by DoubleEquals. CalcMeterFullRangePrecis also
 * returns false for an eDChgVolt row whose box fails DVSupport.
 */
namespace Common.Milavia.Calculate
{
	public static class PreciCalc
	{
		/// <summary>
		/// For eDChgCurr, a meter value of -1.98 with a set value of 2.0 gives 0.02; other rows
		/// give MeterValue - SetValue.
		/// </summary>
		public static double CalcMeterDiff(CaliGridDate cgd)
		{
			double result;
			if (cgd.RowType == CaliType.eStepType.eDChgCurr)
			{
				result = cgd.MeterValue + cgd.SetValue;
			}
			else
			{
				result = cgd.MeterValue - cgd.SetValue;
			}
			return result;
		}

		public static double CalcSampleDiff(CaliGridDate cgd)
		{
			return cgd.ShowValue - cgd.MeterValue;
		}

		/// <summary>
		/// For eDChgCurr with meter -1.98 and set 2.0, the result is 0.02 * 100 / 2 = 1.0.
		/// </summary>
		public static bool CalcMeterPrecisDiff(CaliGridDate cgd, out double dPrecisValue)
		{
			dPrecisValue = 0.0;
			bool result;
			if (Common.BramedorCalculation.CalRange.DoubleEquals(cgd.SetValue, 0.0))
			{
				result = false;
			}
			else
			{
				if (cgd.RowType == CaliType.eStepType.eDChgCurr)
				{
					dPrecisValue = (cgd.MeterValue + cgd.SetValue) * 100.0 / cgd.SetValue;
				}
				else
				{
					dPrecisValue = (cgd.MeterValue - cgd.SetValue) * 100.0 / cgd.SetValue;
				}
				result = true;
			}
			return result;
		}

		public static bool CalcSamplePrecisDiff(CaliGridDate cgd, out double dPrecisValue)
		{
			dPrecisValue = 0.0;
			bool result;
			if (Common.BramedorCalculation.CalRange.DoubleEquals(cgd.MeterValue, 0.0))
			{
				result = false;
			}
			else
			{
				dPrecisValue = (cgd.ShowValue - cgd.MeterValue) * 100.0 / cgd.MeterValue;
				result = true;
			}
			return result;
		}

		public static bool CalcMeterFullRangePrecis(CaliGridDate cgd, out double dPrecisValue)
		{
			dPrecisValue = 0.0;
			double rangeVal = BoxCalc.GetRangeVal(cgd.caliChl.Box, cgd.nRangeIndex, cgd.byCaliType);
			bool result;
			if (Common.BramedorCalculation.CalRange.DoubleEquals(rangeVal, 0.0))
			{
				result = false;
			}
			else
			{
				if (cgd.RowType == CaliType.eStepType.eDChgVolt && !BoxCalc.DVSupport(cgd.caliChl.Box))
				{
					result = false;
				}
				else
				{
					if (cgd.RowType == CaliType.eStepType.eDChgCurr)
					{
						dPrecisValue = (cgd.MeterValue + cgd.SetValue) * 1000.0 / rangeVal;
					}
					else
					{
						dPrecisValue = (cgd.MeterValue - cgd.SetValue) * 1000.0 / rangeVal;
					}
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Has no DVSupport check, so eDChgVolt rows are computed for any box whose range is
		/// non-zero.
		/// </summary>
		public static bool CalcSampleFullRangePrecis(CaliGridDate cgd, out double dPrecisValue)
		{
			dPrecisValue = 0.0;
			double rangeVal = BoxCalc.GetRangeVal(cgd.caliChl.Box, cgd.nRangeIndex, cgd.byCaliType);
			bool result;
			if (Common.BramedorCalculation.CalRange.DoubleEquals(rangeVal, 0.0))
			{
				result = false;
			}
			else
			{
				dPrecisValue = (cgd.ShowValue - cgd.MeterValue) * 1000.0 / rangeVal;
				result = true;
			}
			return result;
		}
	}
}
