/*
 * Asks the server for simulation data for one channel, step and test. After the head it writes the
 * device type, channel, step and test numbers. For device types that DevType.IsPlus accepts, it
 * also writes _guid before the tail. Decode follows the same order and reads _devType first,
 * because that value decides whether the guid is present.
 */
#region Using Directives

using System.Collections.Generic;

using Common;
using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace MISC
{
	/// <summary>
	/// 指定的循环号 向服务器要仿真数据。
	/// </summary>
	public class PacketGetSimData :PacketSendEx
	{
		private byte _chlID;
		private byte _stepID;
		private uint _testID;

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

		public byte StepID
		{
			get
			{
				return _stepID;
			}
			set
			{
				_stepID = value;
			}
		}

		public uint TestID
		{
			get
			{
				return _testID;
			}
			set
			{
				_testID = value;
			}
		}

		public PacketGetSimData()
		{
			CmdEx = 67;
		}

		public override void Encode(List<byte> data)
		{
			base.EncodeHead(data);
			Packet.EncodeValue(data,_devType);
			Packet.EncodeValue(data,_chlID);
			Packet.EncodeValue(data,_stepID);
			Packet.EncodeValue(data,_testID,false);
			if(Common.DevType.IsPlus( _devType))
			{
				Packet.EncodeValue(data,_guid,false);
			}
			EncodeTail(data);		}

		public override int Decode(byte[] data)
		{
			int ret = base.DecodeHead(data);
			ret += Packet.DecodeValue(data,ret,ref _devType );
			ret += Packet.DecodeValue(data,ret,ref _chlID );
			ret += Packet.DecodeValue(data,ret,ref _stepID );
			ret += Packet.DecodeValue(data,ret,ref _testID,false );
			// _devType was decoded just above, so the guid is read only when the sender's device
			// type means one was written.
			if(Common.DevType.IsPlus( _devType))
			{
				ret += Packet.DecodeValue(data,ret,ref _guid,false );
			}

			ret += DecodeTail(data,ret);			return ret;
		}

	}
}
