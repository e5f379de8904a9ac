/*
 * Splits an upgrade image into 3500-byte blocks, wraps each block as a put-file packet aimed at a
 * list of target IDs, and sends the blocks one at a time. ListZaldemexID must be set before
 * SetBuf, and SetBuf must run before any send; it replaces the whole packet queue. SendCmd sends
 * the block at _packetIndex, ResendCmd repeats it, and SendNextCmd advances until every block has
 * been sent. PacketIndex and PacketCount expose the progress.
 */
using System;
using SELNEVEX;
using Google.ProtocolBuffers;
using System.Collections.Generic;
using System.Linq;
using Common;

namespace Network
{
    /// <summary>
    /// xwj升级下位机命令
    /// </summary>
    public class CmdUpdateZaldemexPlus : CmdToSvrPlus
    {
        private List<uint> _listZaldemexID = new List<uint>();  //下位机的ID列表
        private List<PacketPlus> _listCmd = new List<PacketPlus>();
        /// <summary>
        /// Index of the block being sent; it starts at 0 and SetBuf does not reset it.
        /// </summary>
        private int _packetIndex;
        private object _parent;
        public object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public List<uint> ListZaldemexID
        {
            get { return _listZaldemexID; }
            set { _listZaldemexID = value; }
        }

        public int PacketIndex { get { return _packetIndex; } }
        public int PacketCount { get { return _listCmd.Count; } }

        public CmdUpdateZaldemexPlus(OnLineInterface netWork, byte btDevType, ushort sDevID)
            : base(netWork, btDevType, sDevID)
        {
            this._currCmdType = CmdType.UpdateZaldemex;
        }

        public List<PacketPlus> ListCmd
        {
            get { return _listCmd; }
            set { _listCmd = value; }
        }

        public void SetBuf(byte[] buf, ChlType.type chlType)
        {
            // Rounds the size up to whole 3500-byte blocks: 8000 bytes give 2 full blocks plus 1,
            // so 3; an empty buffer gives 0 blocks and no packets.
            int packetCount = buf.Count() / 3500;
            if (buf.Count() % 3500 != 0)
            {
                packetCount++;
            }
            _listCmd.Clear();
            Crc32 _crc32 = new Crc32();
            // The CRC is computed once over the whole image, and the same value goes into every
            // block.
            _crc32.CalcCrc32(buf, 0);

            for (int i = 0; i < packetCount; i++)
			{
                TPacketPutFile.Builder builder = TPacketPutFile.CreateBuilder();
                // Guess: no file names these codes; the main channel (the lower machine) takes the
                // plain upgrade file type, any other channel type the SMBus one.
                if (chlType == ChlType.type.main || chlType == ChlType.type.PlusMAIN)
                {
                    builder.FileType = (uint)TFileType.tftZaldemexUpgrade;
                }
                else
                {
                    builder.FileType = (uint)TFileType.tftSMBusZaldemexUpgrade;
                }
                builder.BlockCount = (uint)packetCount;
                // Block numbers are 1-based and run from 1 to BlockCount.
                builder.BlockIndex = (uint)(i + 1);
				int nLen = 3500;
                // Only the final partial block is shortened: for 8000 bytes, block 3 gets 8000 %
                // 3500 = 1000. When the size is an exact multiple, no block runs past the end and
                // every block stays at 3500.
                if ((i + 1) * 3500 > buf.Count())
                {
                    nLen = buf.Count() % 3500;
                }
                TProtoZaldemexUpgradeInfo.Builder infoBuilder = TProtoZaldemexUpgradeInfo.CreateBuilder();
                infoBuilder.Buf = ByteString.CopyFrom(buf, i * 3500, nLen);

                // Every block repeats the full target ID list, so set ListZaldemexID before calling
                // SetBuf; later changes do not reach blocks that are already built.
                foreach (var id in this.ListZaldemexID)
                {
                    infoBuilder.ZaldemexIDList.Add(id);
                }
                infoBuilder.Crc32 = _crc32.Get();
                // Each block also repeats the full image size alongside the CRC.
                infoBuilder.TotalSize = (uint)buf.Count();


                builder.ZaldemexUpgrade = infoBuilder.Build();
                PacketPlus packet = new PacketPlus((ushort)TPacketCMDType.ePktPutFile, builder.Build());
                // The packet takes the device type and ID given to this command's constructor.
                packet.DevType = this.DevType;
                packet.DevID = this.DevID;
                this._listCmd.Add(packet);
            }
        }

        public override void SendCmd()
        {
            this.SendCurrCmd();
            this.LastSendTime = DateTime.Now;
            this.ResendTimes = 0;
        }

        public override void ResendCmd()
        {
            this.SendCurrCmd();
            this.LastSendTime = DateTime.Now;
            this.ResendTimes++;
        }

        public override bool SendNextCmd()
        {
            this._packetIndex++;
            if (this._packetIndex >= this.PacketCount)
            {
                return false;   //发送结束
            }
            // SendCmd also stamps LastSendTime and resets ResendTimes, so each block gets its own
            // retry count.
            this.SendCmd();
            return true;
        }

        protected void SendCurrCmd()
        {
            // An empty queue, from an empty buffer or from SetBuf never being called, throws an
            // exception instead of being logged.
            if (_listCmd.Count == 0)
            {
                throw new Exception("升级数据长度为0");
            }
            // An index out of range is only logged, and nothing is sent.
            if (this._packetIndex < 0 || this._packetIndex >= this.PacketCount)
            {
                Common.LogFile.LogErr(String.Format("数据总包数:{0},当前包序号:{1}",this.PacketCount, this._packetIndex));
                return;       //越界
            }
            this.SendNetWork.SendCmd(_listCmd[this._packetIndex]);
        }
    }
}
