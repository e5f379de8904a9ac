/*
 * Holds miscellaneous step settings as text plus two auxiliary-channel maps; StepAuxMap keeps 256
 * flags in a BitArray and exposes them as 32 bytes.
 */
using System;
using System.Collections;

namespace Common
{
	[Serializable]
	public class StepOtherItem
	{
		public StepAuxMap auxMap;

		public StepAuxMap auxRealMap;

		public string param1 = string.Empty;

		public string param2 = string.Empty;

		public string irdcScanTime = string.Empty;

		public string irdcTempH = string.Empty;

		public string irdcTempL = string.Empty;

		public string mainDcr = string.Empty;

		public string auxDcr = string.Empty;

		public string auxCVVolt = string.Empty;

		public bool SplitCCCV;
	}
	[Serializable]
	public class StepAuxMap
	{
		private BitArray _value = new BitArray(32 * 8);

		/// <summary>
		/// The getter copies the bits into a new 32-byte array, with bit 0 as the low bit of byte
		/// 0; the setter ignores arrays of any other length.
		/// </summary>
		public byte[] Value
		{
			get
			{
				byte[] array = new byte[32];
				_value.CopyTo(array, 0);
				return array;
			}
			set
			{
				if (value.Length != 32)
				{
					return;
				}
				_value = new BitArray(value);
			}
		}

		/// <summary>
		/// Aux IDs are 1-based: ID 9 sets bit 8, which is the low bit of byte 1. IDs outside 1 to
		/// 256 are ignored.
		/// </summary>
		private void SetValid(int nAuxID, bool bValid)
		{
			if (nAuxID > 0 && nAuxID <= _value.Count)
			{
				_value[nAuxID - 1] = bValid;
			}
		}
	}
}
