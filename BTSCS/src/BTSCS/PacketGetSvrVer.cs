/*
 * Holds a server's numeric version and a fixed 30-byte version text. After the packet head it
 * encodes the two-byte number and then the 30 bytes. Decode reads the same two fields back in the
 * same order before the tail.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>服务器返回自己的版本</summary>
	public class PacketGetSvrVer :PacketRespEx
	{ 

		#region 成员变量
		/// <summary>
		/// The buffer stays at 30 bytes because the SvrVer setter copies at most 30 bytes of the
		/// given array into a new zeroed buffer; a 10-byte value leaves 20 zero bytes, and a
		/// 40-byte value is cut down to 30.
		/// </summary>
		private byte[] _svrVer = new byte[30];
		private ushort _version;
		#endregion


		#region 属性访问器

		/// <summary>
		/// 服务器版本的文本
		/// </summary>
		/// <value> 版本</value>
		public byte[] SvrVer {get{return _svrVer;}set{_svrVer = new byte[30];Array.Copy(value,0,_svrVer,0,Math.Min(value.Length,30));}}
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


		public PacketGetSvrVer()
		{
			CmdEx = PacketCS.CMD_GET_SVR_VERSION;
		}

		/// <summary>将类中的数据编码成二进制</summary>
		/// <param name="data">用于存储编码数据的字节链表</param>
		public override void Encode(List<byte> data)
		{
			base.EncodeHead(data);
			Packet.EncodeValue(data,_version,false );
			Packet.EncodeValue(data,_svrVer,false);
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
			iRet += Packet.DecodeValue(data,iRet,ref _svrVer,false);
			iRet += DecodeTail(data,iRet); 
			return iRet;		}

	}
}
