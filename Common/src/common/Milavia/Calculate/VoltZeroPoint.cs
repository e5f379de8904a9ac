/*
 * Holds the two voltage zero-point records of one channel range; both are created non-null.
 */
using System;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class VoltZeroPoint
	{
		public ZeroPointValue cvZero
		{
			get;
			set;
		} = new ZeroPointValue();

		public ZeroPointValue dvZero
		{
			get;
			set;
		} = new ZeroPointValue();
	}
}
