/*
 * Holds the reply to the device-list request and converts it to and from bytes. Encode writes the
 * head, the device type, a one-byte record count, each DevInfo record and then the tail. Decode
 * reads the same fields back in that order and adds each parsed record to the list. The nested
 * DevInfo writes its seven fields in a fixed order, and its Decode returns how many bytes it used,
 * so the outer Decode can move its offset forward one record at a time.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Network;

using pb = global::Google.ProtocolBuffers;

#endregion

namespace BTSCS
{ 
	/// <summary>服务器CMD_GET_DEV_LIST指令的回应</summary>
	public class PacketGetDevListResp :PacketRespEx
	{ 

		#region 成员变量
		/// <summary>
		/// Decode appends to this list without clearing it, so decoding twice into the same
		/// instance keeps the records from both reads.
		/// </summary>
		private List<DevInfo> _listDevInfo = new List<DevInfo>();
		#endregion


		#region 属性访问器
		public List<DevInfo> ListDevInfo
		{ 
			get
			{ 
				return _listDevInfo;
			} 
			set
			{ 
				_listDevInfo = value;
			} 
		}
		#endregion


		public PacketGetDevListResp()
		{
			CmdEx = PacketCS.RESP_GET_DEV_LIST;
		}

		/// <summary>将类中的数据编码成二进制</summary>
		/// <param name="data">用于存储编码数据的字节链表</param>
		public override void Encode(List<byte> data)
		{
			base.EncodeHead(data);
			Packet.EncodeValue(data,_devType );
			// The count is cast to one byte, so only the low eight bits of the list size are sent
			// and the loop writes that many records; a list of 300 gives a count of 44, and only
			// the first 44 records are written.
			byte bCount = (byte)_listDevInfo.Count;
			Packet.EncodeValue(data,bCount);
			for (int i=0; i<bCount; i++)
			{
				_listDevInfo[i].Encode(data);
			}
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
			iRet += Packet.DecodeValue(data,iRet,ref _devType ); 
			byte bCount = 0;
			// This count byte decides how many DevInfo records are read next, and each record's
			// Decode returns its length so iRet lands on the start of the next record.
			iRet += Packet.DecodeValue(data,iRet,ref bCount); 
			for (int i=0; i<bCount; i++)
			{ 
				DevInfo devInfo = new DevInfo();
				iRet += devInfo.Decode(data,iRet);
				_listDevInfo.Add(devInfo);
			}
			// The tail is read only after the last record, so its offset depends on how many
			// records were decoded.
			iRet += DecodeTail(data,iRet); 
			return iRet;		}


		/// <summary>设备信息</summary>
		public class DevInfo
		{ 

			#region 成员变量
			private byte _devID;
			private ushort _version;
			private byte _status;
			private byte _polarity;
			private byte _cellHeight;
			private uint _stepTime;
			private uint _remainTime;
			#endregion


			#region 属性访问器
			public byte DevID
			{ 
				get
				{ 
					return _devID;
				} 
				set
				{ 
					_devID = value;
				} 
			} 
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
			public byte Status
			{ 
				get
				{ 
					return _status;
				} 
				set
				{ 
					_status = value;
				} 
			} 
			public byte Polarity
			{ 
				get
				{ 
					return _polarity;
				} 
				set
				{ 
					_polarity = value;
				} 
			} 
			public byte CellHeight
			{ 
				get
				{ 
					return _cellHeight;
				} 
				set
				{ 
					_cellHeight = value;
				} 
			} 
			public uint StepTime
			{ 
				get
				{ 
					return _stepTime;
				} 
				set
				{ 
					_stepTime = value;
				} 
			} 
			public uint RemainTime
			{ 
				get
				{ 
					return _remainTime;
				} 
				set
				{ 
					_remainTime = value;
				} 
			}
			#endregion


			public void Encode(List<byte> data)
			{
				Packet.EncodeValue(data,_devID);
				// The multi-byte fields pass false here and in Decode, so both sides must keep the
				// same setting for the bytes to line up.
				Packet.EncodeValue(data,_version,false);
				Packet.EncodeValue(data,_status);
				Packet.EncodeValue(data,_polarity);
				Packet.EncodeValue(data,_cellHeight);
				Packet.EncodeValue(data,_stepTime,false);
				Packet.EncodeValue(data,_remainTime,false);
		}

			/// <summary>
			/// Reads the fields from iPos in the same order Encode writes them, and returns only
			/// the bytes used (iRet - iPos), not the end position.
			/// </summary>
			public int Decode(byte[] data, int iPos)
			{
				int iRet = iPos;
				iRet += Packet.DecodeValue(data,iRet,ref _devID);			
				iRet += Packet.DecodeValue(data,iRet,ref _version,false);			
				iRet += Packet.DecodeValue(data,iRet,ref _status);			
				iRet += Packet.DecodeValue(data,iRet,ref _polarity);			
				iRet += Packet.DecodeValue(data,iRet,ref _cellHeight);			
				iRet += Packet.DecodeValue(data,iRet,ref _stepTime,false);			
				iRet += Packet.DecodeValue(data,iRet,ref _remainTime,false);
				return iRet-iPos;
		}
	}
}
}
