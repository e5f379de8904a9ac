/*
 * Voltage calibration for one channel range: the selected segment index plus per-segment KBValue
 * maps, each created empty. BoxKBCalc fills cvkb, dvkb, NCVkb and NDVkb one segment at a time on
 * first access.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class VoltKB
	{
		public int nVoltsegIndexs
		{
			get;
			set;
		}

		public Dictionary<int, KBValue> cvkb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();

		public Dictionary<int, KBValue> dvkb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();

		public Dictionary<int, KBValue> NCVkb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();

		public Dictionary<int, KBValue> NDVkb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();

		public Dictionary<int, KBValue> rcvkb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();

		public Dictionary<int, KBValue> rdvkb
		{
			get;
			set;
		} = new Dictionary<int, KBValue>();
	}
}
