/*
 * Defines the device-list request, a packet with no body that only sets its command code.
 */
#region Using Directives


using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>取得设备列表的指令</summary>
	public class PacketGetDevList :PacketSendClientEmpty 
	{
		public PacketGetDevList()
		{
			CmdEx = PacketCS.CMD_GET_DEV_LIST;
		}
	}
}
