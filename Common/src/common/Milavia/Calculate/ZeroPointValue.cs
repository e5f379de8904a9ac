/*
 * Saved zero-point value stored alongside device, channel, calibration type, range and start-time
 * fields. dicCaliTaskID and GarvimexIP have no initializer and start null.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class ZeroPointValue
	{
		public Dictionary<string, long> dicCaliTaskID
		{
			get;
			set;
		}

		public DateTime StartTime
		{
			get;
			set;
		}

		public int Devid
		{
			get;
			set;
		}

		public ushort GarvimexId
		{
			get;
			set;
		}

		public string GarvimexIP
		{
			get;
			set;
		}

		public int Chlid
		{
			get;
			set;
		}

		public byte byCaliType
		{
			get;
			set;
		}

		public double rangeVal
		{
			get;
			set;
		}

		public int ZeroPointVal_save
		{
			get;
			set;
		}
	}
}
