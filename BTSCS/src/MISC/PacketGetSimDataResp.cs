/*
 * Carries a block of simulation data in a reply. After the head it writes a length field, and it
 * writes the bytes only when that length is positive; a null Data is sent as length zero. Decode
 * reads the length and returns -1 if it is larger than the bytes left in the buffer. Otherwise
 * Decode allocates an array of exactly that size before reading into it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace MISC
{
	/// <summary>
	/// 回应
	/// </summary>
	public class PacketGetSimDataResp :PacketRespEx
	{
		public const ushort RespCmdEx = CmdDefine.RESP_GET_SIM_DATA;
		private byte[]  _data ;

		public byte[]  Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		public PacketGetSimDataResp()
		{
			CmdEx = 32835;
		}

		public override void Encode(List<byte> data)
		{
			base.EncodeHead(data);
			int count = 0 ;
			if(_data != null) count = _data.Count();
			Packet.EncodeValue(data,count,false);
			if(count > 0)	Packet.EncodeValue(data,_data,false);
			EncodeTail(data);		}

		public override int Decode(byte[] data)
		{
			int ret = base.DecodeHead(data);
			int count = 0 ;
			ret += Packet.DecodeValue(data,ret,ref count,false );
			if(count >0 )
			{
				if(count > data.Length - ret) return -1;
				_data = new byte[count]; 
				ret += Packet.DecodeValue(data,ret,ref _data,false );
			}
			ret += DecodeTail(data,ret);			return ret;
		}

		/// <summary>
		/// Data through PackageEnd are the values 0 to 3, and the upper-case names are aliases for
		/// the same four values.
		/// </summary>
		public enum ResultType        
		{
			Data = 0,			End = 1,			PackageBgn = 2,			PackageEnd = 3,
			SUCCESS_PACKAGE = Data, SUCCESS_END = End, SUCCESS_PACKAGE_INFO = PackageBgn, SUCCESS_END_PACKAGE = PackageEnd, // 调用处的写法 (别名)
		} 
	}
}
