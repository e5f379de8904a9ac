/*
 * Holds the two current zero-point records of one channel range; both are created non-null.
 */
using System;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class CurrZeroPoint
	{
		public ZeroPointValue ccZero
		{
			get;
			set;
		} = new ZeroPointValue();

		public ZeroPointValue dcZero
		{
			get;
			set;
		} = new ZeroPointValue();
	}
}
