/*
 * Per-channel calibration holder whose range-keyed voltage and current maps start empty and are
 * filled lazily by BoxKBCalc.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class ChlKBValue
	{
		public Dictionary<int, VoltKB> voltkb
		{
			get;
			set;
		} = new Dictionary<int, VoltKB>();

		public Dictionary<int, CurrKB> currkb
		{
			get;
			set;
		} = new Dictionary<int, CurrKB>();
	}
}
