/*
 * Defines the device list request and its reply. The request carries only a device type selector
 * between the Packet header and tail. The reply writes an int count of devices, each preceded by
 * its DevID, then a 16-bit count of custom-name records, then its own device type. Its Decode
 * reads the same sequence back into newly added list entries.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using static Common.Log;
using Common;
using static TALVABEX.BTS;

namespace TALVABEX
{
	/// <summary>
	/// 获取设备列表
	/// </summary>
	public class PacketGetDevList : Packet
	{
        private uint _devType = 0; //0：下位机设备 1：bksys设备
        public uint DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }

		public PacketGetDevList()
		{
			Cmd = Cmds.GetDevList;
		}
		
		public override void Encode(List<byte> data)
		{
			EncodeHead(data);
			EncodeDecodeBase.EncodeValue(data, _devType, false);
			EncodeTail(data);
		}
		public override int Decode(byte[] data)
		{
			int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _devType, false);
			nOffset += DecodeTail(data, nOffset);

			return nOffset;
		}
	}

    public class PacketGetDevListResp : Packet
    {
        private List<PackDev> _listDev = new List<PackDev>();
        public List<PackDev> ListDev
        {
            get { return _listDev; }
            set { _listDev = value; }
        }

        private List<PackDevCustom> _listCustomName = new List<PackDevCustom>();
        public List<PackDevCustom> ListCustomName
        {
            get { return _listCustomName; }
            set { _listCustomName = value; }
        }

        private int _devType = 0;
        public int DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        public PacketGetDevListResp()
        {
            Cmd = Cmds.GetDevListResp;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            int nCount = _listDev.Count;
            EncodeDecodeBase.EncodeValue(data, nCount, false);

            for (int i = 0; i < nCount; ++i)
            {
                EncodeDecodeBase.EncodeValue(data, _listDev[i].DevID, false); //主机DevID，用于服务器标识从机
                // DevID is written here by the packet and not inside PackDev.Encode, so Decode
                // must read it before calling pack.Decode.
                _listDev[i].Encode(data);
            }
            // 自定义名称
            nCount = _listCustomName.Count;
            // The custom-name count is written as a UInt16 while the device count uses an int, and
            // Decode reads each of them at the matching width.
            EncodeDecodeBase.EncodeValue(data, (UInt16)nCount, false);
            for (int i = 0; i < _listCustomName.Count; ++i)
            {
                _listCustomName[i].Encode(data);
            }
            EncodeDecodeBase.EncodeValue(data, _devType, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int nOffset = DecodeHead(data);
            int nCount = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCount, false);
            for (int i = 0; i < nCount; ++i)
            {
                PackDev pack = new PackDev();
                // DecodeInt32 moves nOffset forward through its ref parameter, unlike DecodeValue,
                // whose return value is added to the offset.
                pack.DevID = EncodeDecodeBase.DecodeInt32(data, ref nOffset, false); //主机DevID，用于服务器标识从机
                nOffset += pack.Decode(data, nOffset);
                _listDev.Add(pack);
            }

            UInt16 devcustomCount = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref devcustomCount, false);
            for (int i = 0; i < devcustomCount; ++i)
            {
                PackDevCustom pack = new PackDevCustom();
                nOffset += pack.Decode(data, nOffset);
                _listCustomName.Add(pack);
            }
            // The device type comes after both lists, so it can only be read once every device and
            // custom-name record has been consumed.
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _devType, false);
            nOffset += DecodeTail(data, nOffset);

            return nOffset;
        }
    }
}
