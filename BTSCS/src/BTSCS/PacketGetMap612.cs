/*
 * Defines a channel-map request with no body, reusing PacketSendClientEmpty's encoding and setting
 * only its own command code.
 */
#region Using Directives

using MISC;

using Network;
using static Common.Log;
using Common;
using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>取得612版本的通道配置情况的指令</summary>
	public class PacketGetMap612 :PacketSendClientEmpty 
	{
		public PacketGetMap612()
		{
			CmdEx = PacketCS.CMD_GET_CHL_MAP612;
		}
	}
}
