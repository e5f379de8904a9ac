/*
 * Current calibration for one channel range: the selected segment index plus per-segment KBValue
 * maps that BoxKBCalc fills on demand.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class CurrKB
	{
		public int nCurrsegIndexs
		{
			get;
			set;
		}

		public Dictionary<int, KBValue> cckb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();

		public Dictionary<int, KBValue> dckb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();
	}
}
