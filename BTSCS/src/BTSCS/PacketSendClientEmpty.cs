/*
 * Serves as a base for requests with no business data, encoding only the device-type field between
 * head and tail, so subclasses just set their command code.
 */
#region Using Directives

using System.Collections.Generic;

using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>浏览器向NetworkSvr端发送的消息，没有任何业务数据，如CMD_GET_DEV_LIST指令等</summary>
	public class PacketSendClientEmpty :PacketSendEx
	{
		public override void Encode(List<byte> data)
		{
			base.EncodeHead(data);
			Packet.EncodeValue(data,_devType);
			EncodeTail(data);		}

		public override int Decode(byte[] data)
		{
			int iRet = base.DecodeHead(data);
			iRet += Packet.DecodeValue(data,iRet,ref _devType );
			int iTmp = base.DecodeTail(data,iRet);
			// A negative value from DecodeTail goes back unchanged, so callers can tell a failed
			// tail from a byte count.
			if(iTmp <0) return iTmp;
			iRet += iTmp;
			return iRet;		}
	}
}
