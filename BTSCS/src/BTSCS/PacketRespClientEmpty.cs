/*
 * Encodes a reply that has no business data: the head, one device-type field and the tail, which
 * Decode reads in the same order.
 */
#region Using Directives

using System.Collections.Generic;

using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>服务器回应浏览器的消息(成功时!!!)没有任何业务数据，如CMD_GET_DEV_LIST指令的回应等</summary>
	public class PacketRespClientEmpty :PacketRespEx
	{

		public override void Encode(List<byte> data)
		{
			base.EncodeHead(data);
			Packet.EncodeValue(data,_devType);
			EncodeTail(data);		}

		public override int Decode(byte[] data)
		{
			int iRet = base.DecodeHead(data);
			iRet += Packet.DecodeValue(data,iRet,ref _devType);
			int iTmp = base.DecodeTail(data,iRet);
			// A negative tail result is returned as-is as an error, not added to the byte count.
			if(iTmp <0) return iTmp;
			iRet += iTmp;
			return iRet;
		}

	}

}
