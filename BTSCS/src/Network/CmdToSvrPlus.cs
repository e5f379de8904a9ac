/*
 * Base for commands sent as PacketPlus packets. It keeps the target device type and ID given to
 * the constructor and stamps them on every packet it creates. SetSubCmd appends a protocol message
 * to the caller's list, either as one packet or, above 3996 bytes, as numbered sub-packets whose
 * last one is flagged end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BTSCS;
using SELNEVEX;
using PacketPlus = SELNEVEX.PacketPlus;
using ProtoInterface = SELNEVEX.ProtoInterface;

namespace Network
{
    /// <summary>
    /// 函数原型 PacketPlus 类型接口 
    /// </summary>
    public abstract class CmdToSvrPlus : CmdToSvr
    {
        // 协议包为每个设备定义
        private byte _devType;
        private UInt16 _devID;
        public byte DevType
        {
            get { return _devType; }
        }
        public UInt16 DevID
        {
            get { return _devID; }
        }

        public CmdToSvrPlus(OnLineInterface netWork, byte btDevType, UInt16 sDevID) :
            base(netWork)
        {
            _devType = btDevType;
            _devID = sDevID;
        }
        /// <summary>
        /// 协议分包处理
        /// </summary>
        protected void SetSubCmd(ProtoInterface proto, UInt16 sCmdID, List<PacketPlus> listCmd)
        {
            int i = 0;
            int protoLength = proto.SerializedSize;
            // A message of exactly 3996 bytes still goes as one packet. A 10000-byte message
            // becomes chunks of 3996, 3996 and 2008 bytes with SubIndex 0, 1 and 2.
            if (protoLength > 3996)  // 协议数据大于4k分包发送
            {
                MemoryStream stream = new MemoryStream();
                proto.WriteTo(stream);
                int nPos = 0;
                PacketPlus packetPlus = null;
                while (nPos < protoLength)
                {
                    Int32 nSendLength = 3996;
                    if (nSendLength + nPos >= protoLength)
                    {
                        nSendLength = protoLength - nPos;
                    }
                    packetPlus = new PacketPlus(sCmdID, null);
                    packetPlus.DevType = this._devType;
                    packetPlus.DevID = this._devID;
                    packetPlus.ProtoBuf = new byte[nSendLength];
                    packetPlus.SubIndex = (UInt16)i++;
                    packetPlus.SubFlagg = PacketPlus.SubFlag.data;
                    // WriteTo leaves the stream positioned at its end, so each chunk must seek
                    // back to nPos before reading.
                    stream.Seek(nPos, SeekOrigin.Begin);
                    stream.Read(packetPlus.ProtoBuf, 0, nSendLength);
                    listCmd.Add(packetPlus);
                    nPos += nSendLength;
                }
                if (packetPlus != null)
                {
                    // Only the final chunk is relabelled end; all earlier chunks keep the data
                    // flag.
                    packetPlus.SubFlagg = PacketPlus.SubFlag.end;
                }
            }
            else
            {
                // Small messages carry the proto object itself, and no SubIndex or SubFlag is set
                // here.
                PacketPlus packetPlus = new PacketPlus(sCmdID, proto);
                packetPlus.DevType = this._devType;
                packetPlus.DevID = this._devID;
                listCmd.Add(packetPlus);
            }
        }
    }
}
