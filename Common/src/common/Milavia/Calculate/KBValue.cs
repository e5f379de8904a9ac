/*
 * Calibration record for one segment, holding integer and float K and B values for DA and AD in
 * three tiers: working, temp and saved. The copy methods move whole sets between tiers:
 * l_Save_Temp_Copy snapshots working into temp, l_Save_Copy commits temp into saved, and
 * Before_Copy_After restores working from saved. The f_ methods do the same for the float fields.
 * Integer and float tiers move independently, so a caller that keeps them in step must call both
 * variants. dicCaliTaskID and GarvimexIP have no initializer and start null.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia.Calculate
{
	[Serializable]
	public class KBValue
	{
		public Dictionary<string, long> dicCaliTaskID
		{
			get;
			set;
		}

		public bool bIsCalibrate
		{
			get;
			set;
		}

		public bool bError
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

		public short err_code
		{
			get;
			set;
		}

		public double rangeVal
		{
			get;
			set;
		}

		public double lowSetValue
		{
			get;
			set;
		}

		public double highSetValue
		{
			get;
			set;
		}

		public int segment_id
		{
			get;
			set;
		}

		public MilaviaEnum.KBValueStatus nState
		{
			get;
			set;
		}

		public int lDA_K_Save
		{
			get;
			set;
		}

		public int lDA_B_Save
		{
			get;
			set;
		}

		public int lAD_K_Save
		{
			get;
			set;
		}

		public int lAD_B_Save
		{
			get;
			set;
		}

		public int lDA_K_Save_Temp
		{
			get;
			set;
		}

		public int lDA_B_Save_Temp
		{
			get;
			set;
		}

		public int lAD_K_Save_Temp
		{
			get;
			set;
		}

		public int lAD_B_Save_Temp
		{
			get;
			set;
		}

		public int lDA_K
		{
			get;
			set;
		}

		public int lDA_B
		{
			get;
			set;
		}

		public int lAD_K
		{
			get;
			set;
		}

		public int lAD_B
		{
			get;
			set;
		}

		public int lDALowPoint
		{
			get;
			set;
		}

		public int lDAHighPoint
		{
			get;
			set;
		}

		public int lADLowPoint
		{
			get;
			set;
		}

		public int lADHighPoint
		{
			get;
			set;
		}

		public float fDA_K_Save
		{
			get;
			set;
		}

		public float fDA_B_Save
		{
			get;
			set;
		}

		public float fAD_K_Save
		{
			get;
			set;
		}

		public float fAD_B_Save
		{
			get;
			set;
		}

		public float fDA_K_Save_Temp
		{
			get;
			set;
		}

		public float fDA_B_Save_Temp
		{
			get;
			set;
		}

		public float fAD_K_Save_Temp
		{
			get;
			set;
		}

		public float fAD_B_Save_Temp
		{
			get;
			set;
		}

		public float fDA_K
		{
			get;
			set;
		}

		public float fDA_B
		{
			get;
			set;
		}

		public float fAD_K
		{
			get;
			set;
		}

		public float fAD_B
		{
			get;
			set;
		}

		/// <summary>
		/// ORs in the eKBErrAndWrite bits, keeping any other bits already set in nState.
		/// </summary>
		public void SetKBWritten()
		{
			this.nState |= MilaviaEnum.KBValueStatus.eKBErrAndWrite;
		}

		/// <summary>
		/// Commits the temp snapshot. Called before l_Save_Temp_Copy, it copies whatever temp held,
		/// which is 0 on a new instance.
		/// </summary>
		public void l_Save_Copy()
		{
			this.lDA_K_Save = this.lDA_K_Save_Temp;
			this.lDA_B_Save = this.lDA_B_Save_Temp;
			this.lAD_K_Save = this.lAD_K_Save_Temp;
			this.lAD_B_Save = this.lAD_B_Save_Temp;
		}

		public void l_Save_Temp_Copy()
		{
			this.lDA_K_Save_Temp = this.lDA_K;
			this.lDA_B_Save_Temp = this.lDA_B;
			this.lAD_K_Save_Temp = this.lAD_K;
			this.lAD_B_Save_Temp = this.lAD_B;
		}

		/// <summary>
		/// Overwrites the working integer K and B with the saved ones, discarding unsaved changes.
		/// </summary>
		public void Before_Copy_After()
		{
			this.lDA_K = this.lDA_K_Save;
			this.lDA_B = this.lDA_B_Save;
			this.lAD_K = this.lAD_K_Save;
			this.lAD_B = this.lAD_B_Save;
		}

		public void f_Save_Copy()
		{
			this.fDA_K_Save = this.fDA_K_Save_Temp;
			this.fDA_B_Save = this.fDA_B_Save_Temp;
			this.fAD_K_Save = this.fAD_K_Save_Temp;
			this.fAD_B_Save = this.fAD_B_Save_Temp;
		}

		public void f_Save_Temp_Copy()
		{
			this.fDA_K_Save_Temp = this.fDA_K;
			this.fDA_B_Save_Temp = this.fDA_B;
			this.fAD_K_Save_Temp = this.fAD_K;
			this.fAD_B_Save_Temp = this.fAD_B;
		}

		/// <summary>
		/// Float counterpart of Before_Copy_After; it leaves the integer fields untouched.
		/// </summary>
		public void f_Before_Copy_After()
		{
			this.fDA_K = this.fDA_K_Save;
			this.fDA_B = this.fDA_B_Save;
			this.fAD_K = this.fAD_K_Save;
			this.fAD_B = this.fAD_B_Save;
		}
	}
}
