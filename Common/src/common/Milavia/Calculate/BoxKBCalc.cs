/*
 * Maps a box's precision flags, box type and SoftVer to full-scale counts, standard K values, K
 * and B limits and bit widths. The conversion methods divide or multiply by those full-scale
 * counts to move between physical voltage, current or temperature and raw counts. All calibration
 * and zero-point state lives on the box itself, in box.dicChlKBValue and box.dicChlZeroPoint,
 * reached by channel then range index. Private walkers create any missing level on the way, so
 * even a read grows those dictionaries, and the public getters and setters all go through them.
 */
using Common.Resource;
using System.Collections.Generic;

namespace Common.Milavia.Calculate
{
	/// <summary>
	/// Static helpers over a MilaviaBox: full-scale counts, K/B limits and bit widths, unit
	/// conversions, and lazily created per-channel calibration and zero-point entries.
	/// </summary>
	public static class BoxKBCalc
	{
		/// <summary>
		/// Full-scale DA count used by the DA branches of the conversions.
		/// HighPrecision_24_Compatibility is tested first, so a box with both 24-bit flags set gets
		/// 8257536 rather than 8323072. Without either flag, eAux boxes get 32512, and eMain and
		/// every other type get 16128.
		/// </summary>
		private static int GetMaxDAValue(MilaviaBox box)
		{
			int result;
			if (box.HighPrecision_24_Compatibility)
			{
				result = 8257536;
			}
			else
			{
				if (box.HighPrecision_24)
				{
					result = 8323072;
				}
				else
				{
					if (box.boxType == MilaviaEnum.BoxType.eMain)
					{
						result = 16128;
					}
					else
					{
						if (box.boxType == MilaviaEnum.BoxType.eAux)
						{
							result = 32512;
						}
						else
						{
							result = 16128;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Full-scale AD count for the AD branches. It uses the same flag order as GetMaxDAValue
		/// and returns the same value for every box, so the AD and DA paths of one box scale
		/// identically.
		/// </summary>
		private static int GetMaxADValue(MilaviaBox box)
		{
			int result;
			if (box.HighPrecision_24_Compatibility)
			{
				result = 8257536;
			}
			else
			{
				if (box.HighPrecision_24)
				{
					result = 8323072;
				}
				else
				{
					if (box.boxType == MilaviaEnum.BoxType.eMain)
					{
						result = 16128;
					}
					else
					{
						if (box.boxType == MilaviaEnum.BoxType.eAux)
						{
							result = 32512;
						}
						else
						{
							result = 16128;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Fixed full-scale count for the meter conversions; unlike GetMaxADValue it ignores the
		/// box's flags and type.
		/// </summary>
		private static int GetMeterADDAValue()
		{
			return 16128;
		}

		/// <summary>
		/// Returns 2097152 for both eAD and eDA and throws for any other DA_ADType value; no box is
		/// consulted.
		/// </summary>
		public static long GetMaxJudgeKValue(MilaviaEnum.DA_ADType type)
		{
			MilaviaEnum.DA_ADType dA_ADType = type;
			long result;
			if (dA_ADType != MilaviaEnum.DA_ADType.eAD)
			{
				if (dA_ADType != MilaviaEnum.DA_ADType.eDA)
				{
					throw new System.Exception(Resource.Resource.UnSupportedDAADType + type.ToString());
				}
				result = 2097152L;
			}
			else
			{
				result = 2097152L;
			}
			return result;
		}

		/// <summary>
		/// Precision is checked before box type: either 24-bit flag gives 1073741824. Otherwise
		/// only an eAux box with SoftVer at or above 262144 gets 4194304, while eMain,
		/// lower-SoftVer eAux and all other types get 2097152. For example, an eAux box with
		/// SoftVer 262143 and no 24-bit flag falls to 2097152.
		/// </summary>
		public static int GetStandardKValue(MilaviaBox box)
		{
			int result;
			if (box.HighPrecision_24 || box.HighPrecision_24_Compatibility)
			{
				result = 1073741824;
			}
			else
			{
				if (box.boxType == MilaviaEnum.BoxType.eMain)
				{
					result = 2097152;
				}
				else
				{
					if (box.boxType == MilaviaEnum.BoxType.eAux)
					{
						if (box.SoftVer >= 262144u)
						{
							result = 4194304;
						}
						else
						{
							result = 2097152;
						}
					}
					else
					{
						result = 2097152;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same branch order as GetStandardKValue, so each box gets a width that matches
		/// its standard K: 24 for either 24-bit flag, 23 for an eAux box with SoftVer at or above
		/// 262144, and 14 otherwise.
		/// </summary>
		public static int GetBitNum(MilaviaBox box, MilaviaEnum.DA_ADType type)
		{
			int result;
			if (box.HighPrecision_24 || box.HighPrecision_24_Compatibility)
			{
				result = 24;
			}
			else
			{
				if (box.boxType == MilaviaEnum.BoxType.eMain)
				{
					result = 14;
				}
				else
				{
					if (box.boxType == MilaviaEnum.BoxType.eAux)
					{
						if (box.SoftVer >= 262144u)
						{
							result = 23;
						}
						else
						{
							result = 14;
						}
					}
					else
					{
						result = 14;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// HighPrecision_24_Compatibility is tested before HighPrecision_24, so a box with both
		/// flags gets 65535. The type is validated only on the standard-precision path, where an
		/// unknown value throws and eAD or eDA gives 127.
		/// </summary>
		public static int GetMaxJudgeBValue(MilaviaBox box, MilaviaEnum.DA_ADType type)
		{
			int result;
			if (box.HighPrecision_24_Compatibility)
			{
				result = 65535;
			}
			else
			{
				if (box.HighPrecision_24)
				{
					result = 32767;
				}
				else
				{
					if (!(type == MilaviaEnum.DA_ADType.eAD || type == MilaviaEnum.DA_ADType.eDA))
					{
						throw new System.Exception(Resource.Resource.UnSupportedDAADType + type.ToString());
					}
					result = 127;
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same flag order as GetMaxJudgeBValue: 16, then 15, then 8. It never throws on
		/// the type.
		/// </summary>
		public static int GetBBitNum(MilaviaBox box, MilaviaEnum.DA_ADType type)
		{
			int result;
			if (box.HighPrecision_24_Compatibility)
			{
				result = 16;
			}
			else
			{
				if (box.HighPrecision_24)
				{
					result = 15;
				}
				else
				{
					result = 8;
				}
			}
			return result;
		}

		/// <summary>
		/// Computes fVoltage / nRangeValue times the full scale for the type, adding 0.5 before the
		/// int cast so that non-negative results round to the nearest count. For a main box without
		/// 24-bit flags, 2.5 on a range of 5 gives 0.5 * 16128 + 0.5 = 8064.5, which becomes 8064.
		/// nRangeValue must be non-zero.
		/// </summary>
		public static int VoltageFloatToLong(MilaviaBox box, double fVoltage, double nRangeValue, MilaviaEnum.DA_ADType t)
		{
			MilaviaEnum.DA_ADType dA_ADType = t;
			int result;
			if (dA_ADType != MilaviaEnum.DA_ADType.eAD)
			{
				if (dA_ADType != MilaviaEnum.DA_ADType.eDA)
				{
					throw new System.Exception(Resource.Resource.UnSupportedDAADType + t.ToString());
				}
				result = (int)(fVoltage / nRangeValue * BoxKBCalc.GetMaxDAValue(box) + 0.5);
			}
			else
			{
				result = (int)(fVoltage / nRangeValue * BoxKBCalc.GetMaxADValue(box) + 0.5);
			}
			return result;
		}

		/// <summary>
		/// Inverse of VoltageFloatToLong. The count and the range both pass through
		/// SystemUnit.ToDisplayValue in V, the count is divided by the full scale (never zero) and
		/// multiplied by the range, and the product goes back through ToBaseValue without rounding.
		/// </summary>
		public static double VoltageLongToFloat(MilaviaBox box, double lVoltage, double nRangeValue, MilaviaEnum.DA_ADType t)
		{
			double displayValue = 0.0;
			MilaviaEnum.DA_ADType dA_ADType = t;
			if (dA_ADType != MilaviaEnum.DA_ADType.eAD)
			{
				if (dA_ADType == MilaviaEnum.DA_ADType.eDA)
				{
					displayValue = SystemUnit.ToDisplayValue(lVoltage, Unit.UnitIndex.V) / BoxKBCalc.GetMaxDAValue(box) * SystemUnit.ToDisplayValue(nRangeValue, Unit.UnitIndex.V);
				}
				else
				{
					throw new System.Exception(Resource.Resource.UnSupportedDAADType + t.ToString());
				}
			}
			else
			{
				displayValue = SystemUnit.ToDisplayValue(lVoltage, Unit.UnitIndex.V) / BoxKBCalc.GetMaxADValue(box) * SystemUnit.ToDisplayValue(nRangeValue, Unit.UnitIndex.V);
			}
			// displayValue stays 0.0 only if the type check throws, so this line always converts a computed
			// value.
			return SystemUnit.ToBaseValue(displayValue, Unit.UnitIndex.V);
		}

		/// <summary>
		/// Applies the same scaling and rounding as VoltageFloatToLong; the full scale depends only
		/// on the box and the type, not on the quantity.
		/// </summary>
		public static int CurrentFloatToLong(MilaviaBox box, double fCurrent, double nRangeValue, MilaviaEnum.DA_ADType t)
		{
			MilaviaEnum.DA_ADType dA_ADType = t;
			int result;
			if (dA_ADType != MilaviaEnum.DA_ADType.eAD)
			{
				if (dA_ADType != MilaviaEnum.DA_ADType.eDA)
				{
					throw new System.Exception(Resource.Resource.UnSupportedDAADType + t.ToString());
				}
				result = (int)(fCurrent / nRangeValue * BoxKBCalc.GetMaxDAValue(box) + 0.5);
			}
			else
			{
				result = (int)(fCurrent / nRangeValue * BoxKBCalc.GetMaxADValue(box) + 0.5);
			}
			return result;
		}

		/// <summary>
		/// Current counterpart of VoltageLongToFloat, converting through mA instead of V.
		/// </summary>
		public static double CurrentLongToFloat(MilaviaBox box, double lCurrent, double nRangeValue, MilaviaEnum.DA_ADType t)
		{
			double displayValue = 0.0;
			MilaviaEnum.DA_ADType dA_ADType = t;
			if (dA_ADType != MilaviaEnum.DA_ADType.eAD)
			{
				if (dA_ADType == MilaviaEnum.DA_ADType.eDA)
				{
					displayValue = SystemUnit.ToDisplayValue(lCurrent, Unit.UnitIndex.mA) / BoxKBCalc.GetMaxDAValue(box) * SystemUnit.ToDisplayValue(nRangeValue, Unit.UnitIndex.mA);
				}
				else
				{
					throw new System.Exception(Resource.Resource.UnSupportedDAADType + t.ToString());
				}
			}
			else
			{
				displayValue = SystemUnit.ToDisplayValue(lCurrent, Unit.UnitIndex.mA) / BoxKBCalc.GetMaxADValue(box) * SystemUnit.ToDisplayValue(nRangeValue, Unit.UnitIndex.mA);
			}
			return SystemUnit.ToBaseValue(displayValue, Unit.UnitIndex.mA);
		}

		/// <summary>
		/// Only eMeter boxes are accepted; others throw NotMeterCannotCalc. The count is multiplied
		/// by the range before dividing by the fixed meter full scale, in mA display units, and the
		/// result is converted back to base units.
		/// </summary>
		public static double MeterCurrentLongToFloat(MilaviaBox box, double lCurrent, double nRangeValue)
		{
			if (box.boxType != MilaviaEnum.BoxType.eMeter)
			{
				throw new System.Exception(Resource.Resource.NotMeterCannotCalc);
			}
			return SystemUnit.ToBaseValue(SystemUnit.ToDisplayValue(lCurrent, Unit.UnitIndex.mA) * SystemUnit.ToDisplayValue(nRangeValue, Unit.UnitIndex.mA) / BoxKBCalc.GetMeterADDAValue(), Unit.UnitIndex.mA);
		}

		/// <summary>
		/// Voltage counterpart of MeterCurrentLongToFloat, with the same eMeter check and fixed
		/// full scale.
		/// </summary>
		public static double MeterVoltageLongToFloat(MilaviaBox box, double lVoltage, double nRangeValue)
		{
			if (box.boxType != MilaviaEnum.BoxType.eMeter)
			{
				throw new System.Exception(Resource.Resource.NotMeterCannotCalc);
			}
			return SystemUnit.ToBaseValue(SystemUnit.ToDisplayValue(lVoltage, Unit.UnitIndex.V) * SystemUnit.ToDisplayValue(nRangeValue, Unit.UnitIndex.V) / BoxKBCalc.GetMeterADDAValue(), Unit.UnitIndex.V);
		}

		/// <summary>
		/// Scales a temperature count by a fixed divisor of 8388352 and by the range in oC display
		/// units. No box-type check is made.
		/// </summary>
		public static double TempValueLongToDouble(MilaviaBox box, double lTempValue, double nRangeValue)
		{
			return SystemUnit.ToBaseValue(SystemUnit.ToDisplayValue(lTempValue, Unit.UnitIndex.oC) / 8388352.0 * SystemUnit.ToDisplayValue(nRangeValue, Unit.UnitIndex.oC), Unit.UnitIndex.oC);
		}

		/// <summary>
		/// Creates a ChlKBValue and a CurrKB wherever one is missing, then returns the stored
		/// instance, so changes made through it persist on the box. A call with a new channel or
		/// range adds entries even when the caller only reads.
		/// </summary>
		private static CurrKB GetCurrKB(MilaviaBox box, int chlID, int rangeIndex)
		{
			if (!box.dicChlKBValue.ContainsKey(chlID))
			{
				box.dicChlKBValue[chlID] = new ChlKBValue();
			}
			if (!box.dicChlKBValue[chlID].currkb.ContainsKey(rangeIndex))
			{
				box.dicChlKBValue[chlID].currkb[rangeIndex] = new CurrKB();
			}
			return box.dicChlKBValue[chlID].currkb[rangeIndex];
		}

		/// <summary>
		/// Voltage twin of GetCurrKB. It shares the same ChlKBValue per channel, so a channel first
		/// created by a current call is reused here.
		/// </summary>
		private static VoltKB GetVoltKB(MilaviaBox box, int chlID, int rangeIndex)
		{
			if (!box.dicChlKBValue.ContainsKey(chlID))
			{
				box.dicChlKBValue[chlID] = new ChlKBValue();
			}
			if (!box.dicChlKBValue[chlID].voltkb.ContainsKey(rangeIndex))
			{
				box.dicChlKBValue[chlID].voltkb[rangeIndex] = new VoltKB();
			}
			return box.dicChlKBValue[chlID].voltkb[rangeIndex];
		}

		/// <summary>
		/// Writes the segment index both to the channel's CurrKB and to box.CurrPeriodNumber. The
		/// box-wide field is shared by all channels, so it holds whichever call came last.
		/// </summary>
		public static void SetChlCurrSeg(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			BoxKBCalc.GetCurrKB(box, chlID, rangeIndex).nCurrsegIndexs = segIndex;
			box.CurrPeriodNumber = segIndex;
		}

		/// <summary>
		/// Performs the same two writes for voltage, updating the box-wide VoltPeriodNumber.
		/// </summary>
		public static void SetChlVoltSeg(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).nVoltsegIndexs = segIndex;
			box.VoltPeriodNumber = segIndex;
		}

		/// <summary>
		/// A channel and range that were never set return 0, the default of a freshly created
		/// CurrKB.
		/// </summary>
		public static int GetChlCurrSeg(MilaviaBox box, int chlID, int rangeIndex)
		{
			return BoxKBCalc.GetCurrKB(box, chlID, rangeIndex).nCurrsegIndexs;
		}

		public static int GetChlVoltSeg(MilaviaBox box, int chlID, int rangeIndex)
		{
			return BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).nVoltsegIndexs;
		}

		/// <summary>
		/// Creates the segment's KBValue on first access, so repeated calls return the same object.
		/// The DV, CC, DC, NCV and NDV getters follow this pattern on their own dictionaries.
		/// </summary>
		public static KBValue GetChlCVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			Dictionary<int, KBValue> cvkb = BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).cvkb;
			if (!cvkb.ContainsKey(segIndex))
			{
				cvkb[segIndex] = new KBValue();
			}
			return cvkb[segIndex];
		}

		public static KBValue GetChlDVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			Dictionary<int, KBValue> dvkb = BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).dvkb;
			if (!dvkb.ContainsKey(segIndex))
			{
				dvkb[segIndex] = new KBValue();
			}
			return dvkb[segIndex];
		}

		public static KBValue GetChlCCKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			Dictionary<int, KBValue> cckb = BoxKBCalc.GetCurrKB(box, chlID, rangeIndex).cckb;
			if (!cckb.ContainsKey(segIndex))
			{
				cckb[segIndex] = new KBValue();
			}
			return cckb[segIndex];
		}

		public static KBValue GetChlDCKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			Dictionary<int, KBValue> dckb = BoxKBCalc.GetCurrKB(box, chlID, rangeIndex).dckb;
			if (!dckb.ContainsKey(segIndex))
			{
				dckb[segIndex] = new KBValue();
			}
			return dckb[segIndex];
		}

		public static KBValue GetChlNCVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			Dictionary<int, KBValue> nCVkb = BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).NCVkb;
			if (!nCVkb.ContainsKey(segIndex))
			{
				nCVkb[segIndex] = new KBValue();
			}
			return nCVkb[segIndex];
		}

		public static KBValue GetChlNDVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex)
		{
			Dictionary<int, KBValue> nDVkb = BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).NDVkb;
			if (!nDVkb.ContainsKey(segIndex))
			{
				nDVkb[segIndex] = new KBValue();
			}
			return nDVkb[segIndex];
		}

		/// <summary>
		/// Stores the caller's reference rather than copying fields, so later edits through either
		/// reference are shared. A null argument is stored as null.
		/// </summary>
		public static void SetChlCVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex, KBValue KBVal)
		{
			BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).cvkb[segIndex] = KBVal;
		}

		public static void SetChlDVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex, KBValue KBVal)
		{
			BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).dvkb[segIndex] = KBVal;
		}

		public static void SetChlNCVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex, KBValue KBVal)
		{
			BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).NCVkb[segIndex] = KBVal;
		}

		public static void SetChlNDVKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex, KBValue KBVal)
		{
			BoxKBCalc.GetVoltKB(box, chlID, rangeIndex).NDVkb[segIndex] = KBVal;
		}

		public static void SetChlCCKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex, KBValue KBVal)
		{
			BoxKBCalc.GetCurrKB(box, chlID, rangeIndex).cckb[segIndex] = KBVal;
		}

		public static void SetChlDCKBVal(MilaviaBox box, int chlID, int rangeIndex, int segIndex, KBValue KBVal)
		{
			BoxKBCalc.GetCurrKB(box, chlID, rangeIndex).dckb[segIndex] = KBVal;
		}

		/// <summary>
		/// Goes through GetChlCVKBVal, so setting one point creates the KBValue if it is missing
		/// and leaves its other fields untouched. The other point setters differ only in the map
		/// and field they reach.
		/// </summary>
		public static void SetCVKBDALowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCVKBVal(box, chlID, rangeIndex, segIndex).lDALowPoint = lValue;
		}

		public static void SetCVKBADLowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCVKBVal(box, chlID, rangeIndex, segIndex).lADLowPoint = lValue;
		}

		public static void SetCVKBDAHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCVKBVal(box, chlID, rangeIndex, segIndex).lDAHighPoint = lValue;
		}

		public static void SetCVKBADHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCVKBVal(box, chlID, rangeIndex, segIndex).lADHighPoint = lValue;
		}

		public static void SetDVKBDALowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDVKBVal(box, chlID, rangeIndex, segIndex).lDALowPoint = lValue;
		}

		public static void SetDVKBADLowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDVKBVal(box, chlID, rangeIndex, segIndex).lADLowPoint = lValue;
		}

		public static void SetDVKBDAHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDVKBVal(box, chlID, rangeIndex, segIndex).lDAHighPoint = lValue;
		}

		public static void SetDVKBADHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDVKBVal(box, chlID, rangeIndex, segIndex).lADHighPoint = lValue;
		}

		public static void SetNCVKBDALowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNCVKBVal(box, chlID, rangeIndex, segIndex).lDALowPoint = lValue;
		}

		public static void SetNCVKBADLowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNCVKBVal(box, chlID, rangeIndex, segIndex).lADLowPoint = lValue;
		}

		public static void SetNCVKBDAHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNCVKBVal(box, chlID, rangeIndex, segIndex).lDAHighPoint = lValue;
		}

		public static void SetNCVKBADHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNCVKBVal(box, chlID, rangeIndex, segIndex).lADHighPoint = lValue;
		}

		public static void SetNDVKBDALowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNDVKBVal(box, chlID, rangeIndex, segIndex).lDALowPoint = lValue;
		}

		public static void SetNDVKBADLowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNDVKBVal(box, chlID, rangeIndex, segIndex).lADLowPoint = lValue;
		}

		public static void SetNDVKBDAHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNDVKBVal(box, chlID, rangeIndex, segIndex).lDAHighPoint = lValue;
		}

		public static void SetNDVKBADHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlNDVKBVal(box, chlID, rangeIndex, segIndex).lADHighPoint = lValue;
		}

		public static void SetCCKBDALowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCCKBVal(box, chlID, rangeIndex, segIndex).lDALowPoint = lValue;
		}

		public static void SetCCKBADLowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCCKBVal(box, chlID, rangeIndex, segIndex).lADLowPoint = lValue;
		}

		public static void SetCCKBDAHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCCKBVal(box, chlID, rangeIndex, segIndex).lDAHighPoint = lValue;
		}

		public static void SetCCKBADHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlCCKBVal(box, chlID, rangeIndex, segIndex).lADHighPoint = lValue;
		}

		public static void SetDCKBDALowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDCKBVal(box, chlID, rangeIndex, segIndex).lDALowPoint = lValue;
		}

		public static void SetDCKBADLowPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDCKBVal(box, chlID, rangeIndex, segIndex).lADLowPoint = lValue;
		}

		public static void SetDCKBDAHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDCKBVal(box, chlID, rangeIndex, segIndex).lDAHighPoint = lValue;
		}

		public static void SetDCKBADHighPoint(MilaviaBox box, int chlID, int rangeIndex, int segIndex, int lValue)
		{
			BoxKBCalc.GetChlDCKBVal(box, chlID, rangeIndex, segIndex).lADHighPoint = lValue;
		}

		/// <summary>
		/// Creates a ChlZeroPoint and a CurrZeroPoint wherever one is missing. A new CurrZeroPoint
		/// already holds ccZero and dcZero objects, so the getters below return an object on first
		/// use.
		/// </summary>
		private static CurrZeroPoint GetCurrZeroPoint(MilaviaBox box, int chlID, int rangeIndex)
		{
			if (!box.dicChlZeroPoint.ContainsKey(chlID))
			{
				box.dicChlZeroPoint[chlID] = new ChlZeroPoint();
			}
			if (!box.dicChlZeroPoint[chlID].currZero.ContainsKey(rangeIndex))
			{
				box.dicChlZeroPoint[chlID].currZero[rangeIndex] = new CurrZeroPoint();
			}
			return box.dicChlZeroPoint[chlID].currZero[rangeIndex];
		}

		/// <summary>
		/// Voltage twin of GetCurrZeroPoint, working over the same per-channel ChlZeroPoint.
		/// </summary>
		private static VoltZeroPoint GetVoltZeroPoint(MilaviaBox box, int chlID, int rangeIndex)
		{
			if (!box.dicChlZeroPoint.ContainsKey(chlID))
			{
				box.dicChlZeroPoint[chlID] = new ChlZeroPoint();
			}
			if (!box.dicChlZeroPoint[chlID].voltZero.ContainsKey(rangeIndex))
			{
				box.dicChlZeroPoint[chlID].voltZero[rangeIndex] = new VoltZeroPoint();
			}
			return box.dicChlZeroPoint[chlID].voltZero[rangeIndex];
		}

		public static ZeroPointValue GetCVZeroPointVal(MilaviaBox box, int chlID, int rangeIndex)
		{
			return BoxKBCalc.GetVoltZeroPoint(box, chlID, rangeIndex).cvZero;
		}

		public static ZeroPointValue GetDVZeroPointVal(MilaviaBox box, int chlID, int rangeIndex)
		{
			return BoxKBCalc.GetVoltZeroPoint(box, chlID, rangeIndex).dvZero;
		}

		public static ZeroPointValue GetCCZeroPointVal(MilaviaBox box, int chlID, int rangeIndex)
		{
			return BoxKBCalc.GetCurrZeroPoint(box, chlID, rangeIndex).ccZero;
		}

		public static ZeroPointValue GetDCZeroPointVal(MilaviaBox box, int chlID, int rangeIndex)
		{
			return BoxKBCalc.GetCurrZeroPoint(box, chlID, rangeIndex).dcZero;
		}

		/// <summary>
		/// Assigns the reference directly; storing null makes GetCVZeroPointVal return null until
		/// another value is set.
		/// </summary>
		public static void SetCVZeroPointVal(MilaviaBox box, int chlID, int rangeIndex, ZeroPointValue ZeroPointVal)
		{
			BoxKBCalc.GetVoltZeroPoint(box, chlID, rangeIndex).cvZero = ZeroPointVal;
		}

		public static void SetDVZeroPointVal(MilaviaBox box, int chlID, int rangeIndex, ZeroPointValue ZeroPointVal)
		{
			BoxKBCalc.GetVoltZeroPoint(box, chlID, rangeIndex).dvZero = ZeroPointVal;
		}

		public static void SetCCZeroPointVal(MilaviaBox box, int chlID, int rangeIndex, ZeroPointValue ZeroPointVal)
		{
			BoxKBCalc.GetCurrZeroPoint(box, chlID, rangeIndex).ccZero = ZeroPointVal;
		}

		public static void SetDCZeroPointVal(MilaviaBox box, int chlID, int rangeIndex, ZeroPointValue ZeroPointVal)
		{
			BoxKBCalc.GetCurrZeroPoint(box, chlID, rangeIndex).dcZero = ZeroPointVal;
		}
	}
}
