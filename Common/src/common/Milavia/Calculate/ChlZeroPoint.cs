/*
 * Per-channel zero-point holder keyed by range index; BoxKBCalc creates its VoltZeroPoint and
 * CurrZeroPoint entries on first access.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class ChlZeroPoint
	{
		public Dictionary<int, VoltZeroPoint> voltZero
		{
			get;
			set;
		} = new Dictionary<int, VoltZeroPoint>();

		public Dictionary<int, CurrZeroPoint> currZero
		{
			get;
			set;
		} = new Dictionary<int, CurrZeroPoint>();
	}
}
