/*
 * Pairs a unit number with a channel number and writes them as two single-byte fields in a row.
 */
#region Using Directives

using System.Collections.Generic;

using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>定义UnitChl类型</summary>
	public class UnitChl
	{ 

		#region 成员变量
		private byte _unitID;
		private byte _chlID;
		#endregion

		#region 属性访问器
		public byte UnitID
		{ 
			get
			{ 
				return _unitID;
			} 
			set
			{ 
				_unitID = value;
			} 
		} 
		public byte ChlID
		{ 
			get
			{ 
				return _chlID;
			} 
			set
			{ 
				_chlID = value;
			} 
		}
		#endregion

		#region 编解码方法
		public void Encode(List<byte> data)
		{
			Packet.EncodeValue(data,_unitID);
			Packet.EncodeValue(data,_chlID);
	}

		/// <summary>
		/// Reads both fields from iPos and returns the bytes used (iRet - iPos) rather than a
		/// position, so a caller can add the result to its own offset.
		/// </summary>
		public int Decode(byte[] data , int iPos)
		{
			int iRet = iPos;
			iRet += Packet.DecodeValue(data,iRet,ref _unitID);
			iRet += Packet.DecodeValue(data,iRet,ref _chlID);
			return iRet-iPos;
		}
		#endregion
	}
}
