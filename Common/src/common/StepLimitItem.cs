/*
 * Holds every limit, cutoff and condition setting of one test step, mostly as raw text, plus
 * optional parameter objects that stay null until assigned. Three condition lists, ListCondition,
 * ListGARRAVEX and ListSmbusCnd, share one grouping rule: a run of entries whose JumpLine is and,
 * together with the first entry after the run, forms one group. The DeleteInvalid methods remove a
 * whole group when any member matches. SetBmsSendSignal and SetBmsSendIndex convert a BMS
 * send-signal item between its stored index and its name in a given list. Other methods detect or
 * count adapter parameter-set conditions, and MergeAdapterGloPrt appends adapter protection items
 * as conditions. Every public method catches exceptions, logs them and returns a neutral result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
	[Serializable]
	public class StepLimitItem
	{
		/// <summary>
		/// All limit, cutoff and auxiliary values here are kept as text and start empty rather than
		/// null; callers parse them, as StartStepIDInt and cycleCountInt do.
		/// </summary>
		public string limitCurr = string.Empty;

		public string limitRate = string.Empty;

		public string limitVolt = string.Empty;

		public string limitTime = string.Empty;

		public string limitCap = string.Empty;

		public string limitTemp = string.Empty;

		public string limitPow = string.Empty;

		public string limitIr = string.Empty;

		public string limitEng = string.Empty;

		public string FormationPressure = string.Empty;

		public string cutoffCurr = string.Empty;

		public string cutoffRate = string.Empty;

		public string cutoffVolt = string.Empty;

		public string cutoffDV = string.Empty;

		public string cutoffSOC = string.Empty;

		public string startStepID = string.Empty;

		public string cycleCount = string.Empty;

		public string jumpStepID = string.Empty;

		public string auxLimitTempH = string.Empty;

		public string auxLimitTempL = string.Empty;

		public string auxLimitVoltH = string.Empty;

		public string auxLimitVoltL = string.Empty;

		public string auxLimitCurrH = string.Empty;

		public string auxLimitCurrL = string.Empty;

		public string auxLimitTime = string.Empty;

		public string auxLimitVolt = string.Empty;

		public string auxStartStepID = string.Empty;

		public string auxCycleCount = string.Empty;

		/// <summary>
		/// The parameter objects below have no initializer and stay null until assigned, so code
		/// reading them must check for null.
		/// </summary>
		public PulseStep pulseValue;

		public SlopeStep SlopeValue;

		public CVStep CVStepValue;

		public RecordStep record2;

		public RecordStep record3;

		public ControlStep ctrlValue;

		/// <summary>
		/// The condition lists start empty but are public and assignable, which is why the methods
		/// below test them for null.
		/// </summary>
		public List<ConditionStep> ListCondition = new List<ConditionStep>();

		public ConditionStep LimitExpression1;

		public ConditionStep LimitExpression2;

		public bool Is10000Accuracy;

		public WaterCoolerParam WaterCooler;

		public EnvironmentParam Environment;

		private Dictionary<string, byte[]> _dicConditionBuf = new Dictionary<string, byte[]>();

		public FollowStep followValue;

		public BmsLimitParam BmsLimit;

		public List<DBCcndStep> ListGARRAVEX = new List<DBCcndStep>();

		public List<SmbusCnd> ListSmbusCnd = new List<SmbusCnd>();

		public BmsChgDchgLimitParam SignalLimit;

		/// <summary>
		/// Parses startStepID; empty or non-numeric text gives 0, e.g. "12" gives 12 and "x" gives
		/// 0.
		/// </summary>
		public int StartStepIDInt
		{
			get
			{
				int i = 0;
				int.TryParse(startStepID, out i);
				return i;
			}
		}

		/// <summary>
		/// Uses the same parsing rule for cycleCount, so an unset count reads as 0.
		/// </summary>
		public int cycleCountInt
		{
			get
			{
				int i = 0;
				int.TryParse(cycleCount, out i);
				return i;
			}
		}

		public Dictionary<string, byte[]> DicConditionBuf
		{
			get
			{
				return _dicConditionBuf;
			}
			set
			{
				_dicConditionBuf = value;
			}
		}

		public string StepMinDuration = string.Empty;

		public BmsPrtSetValue BmsPrtValue;

		public string ChangeCVPre = string.Empty;

		public BmsCommTimeParam BmsCommTime;

		public CutoffAbsTimeParam CutoffAbsTime;

		public dVdtParam dVdtValue;

		/// <summary>
		/// These are auto-properties, unlike record2 and record3, but they are also null until
		/// assigned.
		/// </summary>
		public RecordStep record1 { get; set; }

		public SimStepParam simStep { get; set; }

		public CapEngStart CapEngStartValue;

		private Dictionary<string, string> _dicCustomValueName = new Dictionary<string, string>();

		public Dictionary<string, string> DicCustomValueName
		{
			get
			{
				return _dicCustomValueName;
			}
			set
			{
				_dicCustomValueName = value;
			}
		}

		/// <summary>
		/// Fills item.SignalName from listGotoStr at item.SendIndex, e.g. index 2 in [a, b, c]
		/// gives c. Types other than BmsSendWriteSignal are left alone and count as success. A null
		/// item or an index past the list end returns false and leaves the name unchanged.
		/// </summary>
		public bool SetBmsSendSignal(ConditionStep.type t, BmsTriggerSendSignal item, List<string> listGotoStr)
		{
			try
			{
				if (t != ConditionStep.type.BmsSendWriteSignal)
				{
					return true;
				}
				if (item == null)
				{
					return false;
				}
				if (listGotoStr.Count <= item.SendIndex)
				{
					return false;
				}
				item.SignalName = listGotoStr[item.SendIndex];
				return true;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// Does the reverse of SetBmsSendSignal: it stores the position of item.SignalName in
		/// listGotoStr as SendIndex. It also derives BmsBusID from the part of the name before the
		/// first underscore. The name must be found exactly in the list and must contain an
		/// underscore, or false is returned with nothing changed.
		/// </summary>
		public bool SetBmsSendIndex(ConditionStep.type t, BmsTriggerSendSignal item, List<string> listGotoStr)
		{
			try
			{
				if (t != ConditionStep.type.BmsSendWriteSignal)
				{
					return true;
				}
				if (item == null || string.IsNullOrWhiteSpace(item.SignalName))
				{
					return false;
				}
				if (listGotoStr.Count <= 0)
				{
					return false;
				}
				int signalIndex = listGotoStr.FindIndex((string p) => p.Equals(item.SignalName));
				if (signalIndex == -1)
				{
					return false;
				}
				int separator = item.SignalName.IndexOf("_");
				if (separator == -1)
				{
					return false;
				}
				string prefix = item.SignalName.Substring(0, separator);
				string busType = prefix.Substring(0, 1);
				// Prefix letter C gives the bus number itself, R gives 8 plus the number, and
				// anything else gives 17; e.g. C2_X gives 2 and R1_X gives 9. Digits that fail to
				// parse count as 0, so CAN_X gives 0. A name starting with an underscore leaves
				// the prefix empty, so Substring throws and the catch returns false.
				if (busType.Equals("C") || busType.Equals("R"))
				{
					int busNo = 0;
					int.TryParse(prefix.Substring(1), out busNo);
					if (busType.Equals("C"))
					{
						item.BmsBusID = (byte)busNo;
					}
					else if (busType.Equals("R"))
					{
						item.BmsBusID = (byte)(8 + busNo);
					}
				}
				else
				{
					item.BmsBusID = 17;
				}
				item.SendIndex = (ushort)signalIndex;
				return true;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// Removes every BmsSendWriteSignal condition whose signal name is in listStr, so here
		/// listStr is the set of names to drop. A match inside an and group removes the whole
		/// group; a match outside any group removes only that entry.
		/// </summary>
		public void DeleteInvalidCnd(List<string> listStr)
		{
			try
			{
				List<Tuple<int, int>> cndAndIndex = GetCndAndIndex();
				List<int> removeIndexes = new List<int>();
				int count = ListCondition.Count;
				for (int i = 0; i < count; i++)
				{
					ConditionStep conditionStep = ListCondition[i];
					if (conditionStep.ConditionType == ConditionStep.type.BmsSendWriteSignal)
					{
						if (conditionStep.BmsSendSignal != null && !string.IsNullOrWhiteSpace(conditionStep.BmsSendSignal.SignalName) && listStr.Contains(conditionStep.BmsSendSignal.SignalName))
						{
							int groupIndex = cndAndIndex.FindIndex((Tuple<int, int> p) => i >= p.Item1 && i <= p.Item2);
							if (groupIndex == -1)
							{
								if (!removeIndexes.Contains(i))
								{
									removeIndexes.Add(i);
								}
								continue;
							}
							for (int j = cndAndIndex[groupIndex].Item1; j <= cndAndIndex[groupIndex].Item2; j++)
							{
								if (!removeIndexes.Contains(j))
								{
									removeIndexes.Add(j);
								}
							}
						}
					}
				}
				// Indices are collected without duplicates, sorted, and removed from highest to
				// lowest, so each RemoveAt leaves the smaller indices still pointing at the same
				// entries.
				removeIndexes.Sort();
				count = removeIndexes.Count;
				for (int pos = count - 1; pos >= 0; pos--)
				{
					ListCondition.RemoveAt(removeIndexes[pos]);
				}
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
			}
		}

		/// <summary>
		/// Builds inclusive (first, last) index pairs for the and groups. Example with JumpLine
		/// values [x, and, and, x, and]: the run starts at 1, and the first non-and after it is at
		/// 3, giving (1,3). The search resumes at 4, finds no non-and entry after it, and stops. So
		/// a trailing run with nothing after it forms no group.
		/// </summary>
		private List<Tuple<int, int>> GetCndAndIndex()
		{
			List<Tuple<int, int>> list = new List<Tuple<int, int>>();
			try
			{
				if (ListCondition == null || ListCondition.Count <= 0)
				{
					return list;
				}
				int start = 0;
				int first = 0;
				while (true)
				{
					first = ListCondition.FindIndex(start, (ConditionStep p) => p.JumpLine == ConditionStep.jumpType.and);
					if (first == -1)
					{
						break;
					}
					// The first entry that is not and closes the group and is part of it.
					int last = ListCondition.FindIndex(first + 1, (ConditionStep p) => p.JumpLine != ConditionStep.jumpType.and);
					if (last == -1)
					{
						break;
					}
					list.Add(new Tuple<int, int>(first, last));
					start = last + 1;
				}
				return list;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return list;
			}
		}

		/// <summary>
		/// Same grouping rule as DeleteInvalidCnd. A GARRAVEX condition is also dropped when its own
		/// DBCsignal is not in listStr, so here listStr acts as the set of known signals.
		/// </summary>
		public void DeleteInvalidGarravexCnd(List<string> listStr)
		{
			try
			{
				List<Tuple<int, int>> garravexCndAndIndex = GetGarravexCndAndIndex();
				List<int> removeIndexes = new List<int>();
				int count = ListGARRAVEX.Count;
				for (int i = 0; i < count; i++)
				{
					int groupIndex = 0;
					DBCcndStep dBCcndStep = ListGARRAVEX[i];
					// A missing DBCsignal is checked first. Only entries whose signal is in
					// listStr reach the BmsSendWriteSignal check below, which removes them when
					// their send-signal name is also in listStr.
					if (!listStr.Contains(dBCcndStep.DBCsignal))
					{
						groupIndex = garravexCndAndIndex.FindIndex((Tuple<int, int> p) => i >= p.Item1 && i <= p.Item2);
						if (groupIndex == -1)
						{
							if (!removeIndexes.Contains(i))
							{
								removeIndexes.Add(i);
							}
							continue;
						}
						for (int j = garravexCndAndIndex[groupIndex].Item1; j <= garravexCndAndIndex[groupIndex].Item2; j++)
						{
							if (!removeIndexes.Contains(j))
							{
								removeIndexes.Add(j);
							}
						}
					}
					else if (dBCcndStep.ConditionType == ConditionStep.type.BmsSendWriteSignal)
					{
						if (dBCcndStep.BmsSendSignal != null && !string.IsNullOrWhiteSpace(dBCcndStep.BmsSendSignal.SignalName) && listStr.Contains(dBCcndStep.BmsSendSignal.SignalName))
						{
							groupIndex = garravexCndAndIndex.FindIndex((Tuple<int, int> p) => i >= p.Item1 && i <= p.Item2);
							if (groupIndex == -1)
							{
								if (!removeIndexes.Contains(i))
								{
									removeIndexes.Add(i);
								}
								continue;
							}
							for (int k = garravexCndAndIndex[groupIndex].Item1; k <= garravexCndAndIndex[groupIndex].Item2; k++)
							{
								if (!removeIndexes.Contains(k))
								{
									removeIndexes.Add(k);
								}
							}
						}
					}
				}
				removeIndexes.Sort();
				count = removeIndexes.Count;
				for (int pos = count - 1; pos >= 0; pos--)
				{
					ListGARRAVEX.RemoveAt(removeIndexes[pos]);
				}
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
			}
		}

		/// <summary>
		/// Uses the same pairing as GetCndAndIndex, applied to ListGARRAVEX.
		/// </summary>
		private List<Tuple<int, int>> GetGarravexCndAndIndex()
		{
			List<Tuple<int, int>> list = new List<Tuple<int, int>>();
			try
			{
				if (ListGARRAVEX == null || ListGARRAVEX.Count <= 0)
				{
					return list;
				}
				int start = 0;
				int first = 0;
				while (true)
				{
					first = ListGARRAVEX.FindIndex(start, (DBCcndStep p) => p.JumpLine == ConditionStep.jumpType.and);
					if (first == -1)
					{
						break;
					}
					int last = ListGARRAVEX.FindIndex(first + 1, (DBCcndStep p) => p.JumpLine != ConditionStep.jumpType.and);
					if (last == -1)
					{
						break;
					}
					list.Add(new Tuple<int, int>(first, last));
					start = last + 1;
				}
				return list;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return list;
			}
		}

		/// <summary>
		/// Uses the same removal rule as DeleteInvalidCnd, applied to ListSmbusCnd.
		/// </summary>
		public void DeleteInvalidSmbusCnd(List<string> listStr)
		{
			try
			{
				List<Tuple<int, int>> smbusCndAndIndex = GetSmbusCndAndIndex();
				List<int> removeIndexes = new List<int>();
				int count = ListSmbusCnd.Count;
				for (int i = 0; i < count; i++)
				{
					SmbusCnd smbusCnd = ListSmbusCnd[i];
					if (smbusCnd.ConditionType == ConditionStep.type.BmsSendWriteSignal)
					{
						if (smbusCnd.BmsSendSignal != null && !string.IsNullOrWhiteSpace(smbusCnd.BmsSendSignal.SignalName) && listStr.Contains(smbusCnd.BmsSendSignal.SignalName))
						{
							int groupIndex = smbusCndAndIndex.FindIndex((Tuple<int, int> p) => i >= p.Item1 && i <= p.Item2);
							if (groupIndex == -1)
							{
								if (!removeIndexes.Contains(i))
								{
									removeIndexes.Add(i);
								}
								continue;
							}
							for (int j = smbusCndAndIndex[groupIndex].Item1; j <= smbusCndAndIndex[groupIndex].Item2; j++)
							{
								if (!removeIndexes.Contains(j))
								{
									removeIndexes.Add(j);
								}
							}
						}
					}
				}
				removeIndexes.Sort();
				count = removeIndexes.Count;
				for (int pos = count - 1; pos >= 0; pos--)
				{
					ListSmbusCnd.RemoveAt(removeIndexes[pos]);
				}
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
			}
		}

		/// <summary>
		/// Uses the same pairing as GetCndAndIndex, applied to ListSmbusCnd.
		/// </summary>
		private List<Tuple<int, int>> GetSmbusCndAndIndex()
		{
			List<Tuple<int, int>> list = new List<Tuple<int, int>>();
			try
			{
				if (ListSmbusCnd == null || ListSmbusCnd.Count <= 0)
				{
					return list;
				}
				int start = 0;
				int first = 0;
				while (true)
				{
					first = ListSmbusCnd.FindIndex(start, (SmbusCnd p) => p.JumpLine == ConditionStep.jumpType.and);
					if (first == -1)
					{
						break;
					}
					int last = ListSmbusCnd.FindIndex(first + 1, (SmbusCnd p) => p.JumpLine != ConditionStep.jumpType.and);
					if (last == -1)
					{
						break;
					}
					list.Add(new Tuple<int, int>(first, last));
					start = last + 1;
				}
				return list;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return list;
			}
		}

		/// <summary>
		/// Returns true when any of the three lists has an AdapterParamSet condition whose payload
		/// is set; ListCondition entries carry it in AdapterParamSetCnd, the other two in
		/// AdapterParamSet. Unlike GetAdapterParamSetCndCount, entries with a null payload do not
		/// count, so that count can be above 0 while this returns false.
		/// </summary>
		public bool HaveAdapterParamSet()
		{
			try
			{
				if (ListCondition != null && ListCondition.Count > 0)
				{
					if (ListCondition.FindIndex((ConditionStep p) => p.ConditionType == ConditionStep.type.AdapterParamSet && p.AdapterParamSetCnd != null) != -1)
					{
						return true;
					}
				}
				if (ListGARRAVEX != null && ListGARRAVEX.Count > 0)
				{
					if (ListGARRAVEX.FindIndex((DBCcndStep p) => p.ConditionType == ConditionStep.type.AdapterParamSet && p.AdapterParamSet != null) != -1)
					{
						return true;
					}
				}
				if (ListSmbusCnd != null && ListSmbusCnd.Count > 0)
				{
					if (ListSmbusCnd.FindIndex((SmbusCnd p) => p.ConditionType == ConditionStep.type.AdapterParamSet && p.AdapterParamSet != null) != -1)
					{
						return true;
					}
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
		/// Sums AdapterParamSet conditions over the three lists by type alone, e.g. one in
		/// ListCondition and two in ListSmbusCnd give 3. Null lists add nothing, and an exception
		/// returns 0.
		/// </summary>
		public int GetAdapterParamSetCndCount()
		{
			try
			{
				int count = 0;
				if (ListCondition != null && ListCondition.Count > 0)
				{
					List<ConditionStep> conditions = ListCondition.FindAll((ConditionStep p) => p.ConditionType == ConditionStep.type.AdapterParamSet).ToList();
					if (conditions != null)
					{
						count += conditions.Count();
					}
				}
				if (ListGARRAVEX != null && ListGARRAVEX.Count > 0)
				{
					List<DBCcndStep> garravexConditions = ListGARRAVEX.FindAll((DBCcndStep p) => p.ConditionType == ConditionStep.type.AdapterParamSet).ToList();
					if (garravexConditions != null)
					{
						count += garravexConditions.Count();
					}
				}
				if (ListSmbusCnd != null && ListSmbusCnd.Count > 0)
				{
					List<SmbusCnd> smbusConditions = ListSmbusCnd.FindAll((SmbusCnd p) => p.ConditionType == ConditionStep.type.AdapterParamSet).ToList();
					if (smbusConditions != null)
					{
						count += smbusConditions.Count();
					}
				}
				return count;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return 0;
			}
		}

		/// <summary>
		/// Appends each adapter global protection item to ListCondition as an AdapterConvert
		/// condition, skipping any item that already has a matching condition. Calling it again
		/// with the same object therefore adds nothing. A null argument, or one whose HasPrt is
		/// false, counts as success with no change.
		/// </summary>
		public bool MergeAdapterGloPrt(AdapterGloProtect adapterGloPrt)
		{
			try
			{
				if (adapterGloPrt == null || !adapterGloPrt.HasPrt())
				{
					return true;
				}
				if (ListCondition == null)
				{
					ListCondition = new List<ConditionStep>();
				}
				int count = adapterGloPrt.ListPrtItem.Count;
				for (int i = 0; i < count; i++)
				{
					AdapterGloPrtItem item = adapterGloPrt.ListPrtItem[i];
					// A match needs equal compare value, operator, JumpLine and CompareType, and
					// the very same ReadFun object; an equal but separate ReadFun counts as
					// different.
					if (ListCondition.FindIndex((ConditionStep p) => p.ConditionType == ConditionStep.type.AdapterConvert && p.ConvertFunCnd.CompareValue == item.ConvertFunCnd.CompareValue && p.ConvertFunCnd.OperatorType == item.ConvertFunCnd.OperatorType && object.ReferenceEquals(p.ConvertFunCnd.ReadFun, item.ConvertFunCnd.ReadFun) && p.JumpLine == item.JumpLine && p.CompareType == item.CompareType) == -1)
					{
						ConditionStep conditionStep = new ConditionStep();
						conditionStep.ConditionType = ConditionStep.type.AdapterConvert;
						conditionStep.JumpLine = item.JumpLine;
						conditionStep.CompareType = item.CompareType;
						conditionStep.ConvertFunCnd = item.ConvertFunCnd;
						// Value holds the compare value as a number; text that does not parse
						// gives 0.
						double.TryParse(item.ConvertFunCnd.CompareValue, out double result);
						conditionStep.Value = result;
						ListCondition.Add(conditionStep);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}
	}
}
