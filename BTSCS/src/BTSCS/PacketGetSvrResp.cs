/*
 * Carries a server version number as a two-byte field between the packet head and tail, and Encode
 * and Decode handle that layout in the same order. Unlike the other replies here it writes no
 * device-type field, so the version is its whole body.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>RESP_GET_SVR_VERSION指令返回Class</summary>
	public class PacketGetSvrResp :PacketSendEx 
	{ 

		#region 成员变量
		private ushort _version;
		#endregion


		#region 属性访问器
		public ushort Version
		{ 
			get
			{ 
				return _version;
			} 
			set
			{ 
				_version = value;
			} 
		}
		#endregion


		public PacketGetSvrResp()
		{
			CmdEx = PacketCS.RESP_GET_SVR_VERSION;
		}

		/// <summary>将类中的数据编码成二进制</summary>
		/// <param name="data">用于存储编码数据的字节链表</param>
		public override void Encode(List<byte> data)
		{
			base.EncodeHead(data);
			Packet.EncodeValue(data,_version,false );
			EncodeTail(data);		}

		/// <summary>
		/// 将数据数组中的数据解码并填充到类字段中
		/// 要求：数据字节是否完整在外部判断、CMD_CODE是否完整和正确也在外部判断。
		/// </summary>
		/// <param name="data">以字节数组形式存储的数据</param>
		/// <returns>成功解析的字节数</returns>
		public override int Decode(byte[] data)
		{
			int iRet = base.DecodeHead(data);
			iRet += Packet.DecodeValue(data,iRet,ref _version,false ); 
			// The value returned counts every byte from the head through the tail.
			iRet += DecodeTail(data,iRet); 
			return iRet;		}
	}
}
