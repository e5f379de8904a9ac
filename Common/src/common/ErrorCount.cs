/*
 * Keeps three byte-sized error counters, with copy, emptiness check, and writing to and reading
 * from a byte buffer.
 */
using System;
using System.Collections.Generic;

namespace Common
{
	[Serializable]
	public class ErrorCount
	{
		public byte[] Count = new byte[3];

		public ErrorCount Clone()
		{
			return new ErrorCount
			{
				Count = 
				{
					[0] = Count[0],
					[1] = Count[1],
					[2] = Count[2]
				}
			};
		}

		public bool IsEmpty()
		{
			if (Count[0] == 0 && Count[1] == 0 && Count[2] == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Has two layouts: if Count[1] and Count[2] are zero, Count[0] is widened to uint and
		/// written in one call with false; otherwise the three counts are written as bytes,
		/// followed by a byte 1.
		/// </summary>
		public void Encode(List<byte> listBuf)
		{
			if (Count[1] == 0 && Count[2] == 0)
			{
				EncodeDecodeBase.EncodeValue(listBuf, (uint)Count[0], false);
				return;
			}
			EncodeDecodeBase.EncodeValue(listBuf, Count[0]);
			EncodeDecodeBase.EncodeValue(listBuf, Count[1]);
			EncodeDecodeBase.EncodeValue(listBuf, Count[2]);
			EncodeDecodeBase.EncodeValue(listBuf, (byte)1);
		}

		/// <summary>
		/// Reads three count bytes and then reads and discards a fourth byte.
		/// </summary>
		public void Decode(List<byte> listBuf, ref int iPos)
		{
			Count[0] = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
			Count[1] = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
			Count[2] = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
			EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
		}

		/// <summary>
		/// Returns 0 for a null object or an index past the array end; a negative index is not
		/// checked.
		/// </summary>
		public static int GetDropErrCount(ErrorCount errorCount, int nIndex)
		{
			if (errorCount == null)
			{
				return 0;
			}
			if (errorCount.Count.Length <= nIndex)
			{
				return 0;
			}
			return errorCount.Count[nIndex];
		}
	}
}
