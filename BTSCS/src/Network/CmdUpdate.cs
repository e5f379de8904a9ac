/*
 * Sends an update image to a Garvimex or Zaldemex unit as a numbered packet sequence. The caller
 * fills ListData, DevType and DevID, and for Zaldemex also ZaldemexID. _packetIndex then walks
 * from 0 to PacketCount + 1. Index 0 builds a start packet carrying length, packet count and a
 * CRC-32. Indexes 1 to PacketCount carry consecutive chunks of MAX_DATA_ONE_PACKET bytes, and the
 * last index builds an end packet. SendCmd and ResendCmd both rebuild the packet for the current
 * index, differing only in whether ResendTimes is reset or incremented. SendNextCmd advances the
 * index and returns false once it passes the end packet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using BTSCS;
using GARRAVEX;

namespace Network
{
    #region CmdUpdateZwj中位机升级

    /// <summary>
    /// 中位机升级
    /// </summary>
    public class CmdUpdateGarvimex : CmdToSvr
    {
        #region 存储命令执行结果的中位机的参数
        /// <summary>
        /// 设备类型
        /// </summary>
        byte _devType;
        public byte DevType
        {
            get
            {
                return _devType;
            }
            set
            {
                _devType = value;
                // Types below BTS80 drop the chunk size from 4000 to 1000. Setting a type at or
                // above BTS80 later does not restore 4000. Set DevType before sending starts,
                // because PacketCount and every chunk offset are recomputed from the current size
                // on each call.
                if (_devType < (byte)Common.DevType.type.BTS80)
                {
                    //较早之前的中位机升级程序有问题，每次数据包不能大于1024，要控制在1000
                    MAX_DATA_ONE_PACKET = 1000;                 
                }
            }
        }
        /// <summary>
        /// 设备ID
        /// </summary>
        byte _devID;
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
        /// <summary>
        /// 升级数据
        /// </summary>
        List<byte> _listData = new List<byte>();
        public List<byte> ListData
        {
            get
            {
                return _listData;
            }
            set
            {
                _listData = value;
            }
        }

        /// <summary>
        /// 包序号
        /// </summary>
        int _packetIndex;
        public int PacketIndex
        {
            get
            {
                return _packetIndex;
            }
        }

        /// <summary>
        /// 包总数
        /// </summary>
        public int PacketCount
        {
            get
            {
                // Ceiling division. For 9000 bytes at 4000 per packet, 9000 / 4000 = 2 with
                // remainder 1000, so the count becomes 3. 8000 bytes gives exactly 2, and an empty
                // ListData gives 0.
                int count = _listData.Count / MAX_DATA_ONE_PACKET;
                if (_listData.Count % MAX_DATA_ONE_PACKET != 0)
                {
                    count++;
                }
                return count;
            }
        }

        /// <summary>
        /// 每包的数据量
        /// </summary>
        int MAX_DATA_ONE_PACKET = 4000;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="netWork"></param>
        public CmdUpdateGarvimex(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.UpdateGarvimex;
        }
        #endregion
                
        /// <summary>
        /// 发送命令
        /// </summary>
        public override void SendCmd()
        {
            //发送当前命令
            SendCurrCmd();
            //记录本次最后发送命令的时间
            LastSendTime = DateTime.Now;
            //清空重发次数
            ResendTimes = 0;
        }
        
        /// <summary>
        /// 重发命令
        /// </summary>
        public override void ResendCmd()
        {
            //发送当前命令
            SendCurrCmd();
            //记录本次最后发送命令的时间
            LastSendTime = DateTime.Now;
            //增加重发次数
            ResendTimes++;
        }

        /// <summary>
        /// 发送下一个命令
        /// </summary>
        /// <returns></returns>
        public override bool SendNextCmd()
        {
            //增加序号 _packetIndex=0 比_packetIndex=PacketIndex发送多一个包
            _packetIndex++;

            //发送完成跳出
            if (_packetIndex > PacketCount + 1)
            {
                // With PacketCount 3, successive calls move the index to 1, 2 and 3 (data) and
                // then 4 (end), sending each time. The call that reaches 5 sends nothing and
                // returns false. The index is never reset, so further calls keep returning false.
                return false;
            }
            //发送命令
            SendCmd();
            //如果没有发送完，继续发送
            return true;
        }
        
        /// <summary>
        /// 发送当前命令
        /// </summary>
        protected void SendCurrCmd()
        {
            if (_listData.Count == 0)
            {
                // Thrown before anything is built or sent, so SendCmd and ResendCmd leave
                // LastSendTime and ResendTimes unchanged when the data is empty.
                throw new Exception("升级数据长度为0");
            }
            // A fresh packet is built on every call, so a resend reproduces the packet for the
            // current index from ListData as it stands at that moment.
            PacketUpdateGarvimex cmd = new PacketUpdateGarvimex();

            cmd.DevType = _devType;
            cmd.DevID = _devID;

            if (_packetIndex == 0)
            {
                cmd.UpdateCmdType = PacketUpdateGarvimex.type.start;
                cmd.FileLength = (UInt32)_listData.Count();
                // In the start packet DataIndex holds the total packet count, not an index: 3 for
                // a 9000-byte image at 4000 per packet.
                cmd.DataIndex = (UInt16)PacketCount;
                Crc32 crc = new Crc32();
                // The checksum covers the whole image from offset 0, not one chunk. Its value
                // becomes the first bytes of the start packet's ListData.
                crc.CalcCrc32(_listData.ToArray(), 0);
                Packet.EncodeValue(cmd.ListData, crc.Get(), false);              
                //28字节保留字
                byte[] b = new byte[28];
                // 28 zero bytes follow the checksum.
                cmd.ListData.AddRange(b);
            }
            else if (_packetIndex <= PacketCount)
            {
                cmd.UpdateCmdType = PacketUpdateGarvimex.type.data;
                // The cast keeps only the low 16 bits, so an index above 65535 wraps around.
                cmd.DataIndex = (UInt16)_packetIndex;
                // Data packets are numbered from 1: packet 1 starts at byte 0, packet 2 at 4000,
                // packet 3 at 8000.
                int startIndex = (_packetIndex - 1) * MAX_DATA_ONE_PACKET;
                int length = MAX_DATA_ONE_PACKET;
                // Only the last packet can be short. For 9000 bytes, packet 3 takes 9000 % 4000 =
                // 1000 bytes from offset 8000. When the size divides evenly, the remainder test
                // keeps the last packet at full length.
                if (_packetIndex == PacketCount && _listData.Count % MAX_DATA_ONE_PACKET != 0)
                {
                    length = _listData.Count % MAX_DATA_ONE_PACKET;
                }
                // GetRange copies the chunk. If ListData shrinks or the chunk size drops after the
                // index has advanced, the range can run past Count and GetRange throws.
                cmd.ListData.AddRange(_listData.GetRange(startIndex, length));
            }
            else
            {
                // Any index past PacketCount produces an end packet with no data added here.
                cmd.UpdateCmdType = PacketUpdateGarvimex.type.end;
            }            
            // Start and end packets are always logged. Data packets have DataIndex of at least 1,
            // so they are logged only if the 16-bit cast wraps to 0.
            if (cmd.UpdateCmdType == PacketUpdateGarvimex.type.start || cmd.UpdateCmdType == PacketUpdateGarvimex.type.end || cmd.DataIndex == 0)
            {
                Common.LogFile.LogHit(String.Format("发送升级中位机数据包:{0}-{1} {2} index:{3}", 
                    (Common.DevType.type)_devType, _devID, cmd.UpdateCmdType, cmd.DataIndex));
            }
            SendNetWork.SendCmd(cmd);            
        }
    }
    #endregion

    #region CmdUpdateXwj下位机升级
    /// <summary>
    /// 下位机升级
    /// </summary>
    public class CmdUpdateZaldemex : CmdToSvr
    {
        #region 存储命令执行结果的下位机的参数
        /// <summary>
        /// 设备类型
        /// </summary>
        byte _devType;
        public byte DevType
        {
            get
            {
                return _devType;
            }
            set
            {
                _devType = value;
                // Same rule as the Garvimex class. The chunk size can only fall to 1000 here, so
                // set the type before the first send.
                if (_devType < (byte)Common.DevType.type.BTS80)
                {
                    //较早之前的下位机升级程序有问题，每次数据包不能大于1024，要控制在1000
                    MAX_DATA_ONE_PACKET = 1000;
                }
            }
        }
        /// <summary>
        /// 设备ID
        /// </summary>
        byte _devID;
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
        /// <summary>
        /// 下位机ID
        /// </summary>
        List<byte> _zaldemexID = new List<byte>() { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Defaults to eight 0x00 bytes. Whatever list is assigned is appended as it is to the
        /// start packet, so its length changes that packet's size.
        /// </summary>
        public List<byte> ZaldemexID
        {
            get
            {
                return _zaldemexID;
            }
            set
            {
                _zaldemexID = value;
            }
        }
        /// <summary>
        /// 升级数据
        /// </summary>
        List<byte> _listData = new List<byte>();
        public List<byte> ListData
        {
            get
            {
                return _listData;
            }
            set
            {
                _listData = value;
            }
        }

        /// <summary>
        /// 包序号
        /// </summary>
        int _packetIndex;
        public int PacketIndex
        {
            get
            {
                return _packetIndex;
            }
        }

        /// <summary>
        /// 包总数
        /// </summary>
        public int PacketCount
        {
            get
            {
                // Identical ceiling division. For 1000 bytes at 1000 per packet the result is 1,
                // and for 1001 bytes it is 2.
                int count = _listData.Count / MAX_DATA_ONE_PACKET;
                if (_listData.Count % MAX_DATA_ONE_PACKET != 0)
                {
                    count++;
                }
                return count;
            }
        }

        /// <summary>
        /// 每包的数据量
        /// </summary>
        int MAX_DATA_ONE_PACKET = 4000;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="netWork"></param>
        public CmdUpdateZaldemex(OnLineInterface netWork)
            : base(netWork)
        {
            _currCmdType = CmdType.UpdateZaldemex;
        }
        #endregion

        /// <summary>
        /// 发送命令
        /// </summary>
        public override void SendCmd()
        {
            //发送当前命令
            SendCurrCmd();
            //记录本次最后发送命令的时间
            LastSendTime = DateTime.Now;
            //清空重发次数
            ResendTimes = 0;
        }

        /// <summary>
        /// 重发命令
        /// </summary>
        public override void ResendCmd()
        {
            //发送当前命令
            SendCurrCmd();
            //记录本次最后发送命令的时间
            LastSendTime = DateTime.Now;
            //增加重发次数
            ResendTimes++;
        }

        /// <summary>
        /// 发送下一个命令
        /// </summary>
        /// <returns></returns>
        public override bool SendNextCmd()
        {
            //增加序号 _packetIndex=0 比_packetIndex=PacketIndex发送多一个包
            _packetIndex++;

            //发送完成跳出
            if (_packetIndex > PacketCount + 1)
            {
                // The end packet sits at PacketCount + 1, so the call that moves past it returns
                // false without sending.
                return false;
            }
            //发送命令
            SendCmd();
            //如果没有发送完，继续发送
            return true;
        }
        
        /// <summary>
        /// 发送当前升级数据包
        /// </summary>        
        protected void SendCurrCmd()
        {
            if (_listData.Count == 0)
            {
                // Checked first so that no partial packet is built or sent for an empty image.
                throw new Exception("升级数据长度为0");
            }
            PacketUpdateZaldemex cmd = new PacketUpdateZaldemex();

            cmd.DevType = _devType;
            cmd.DevID = _devID;

            if (_packetIndex == 0)
            {
                cmd.UpdateCmdType = PacketUpdateZaldemex.type.start;
                cmd.FileLength = (UInt32)_listData.Count();
                cmd.DataIndex = (UInt16)PacketCount;
                Crc32 crc = new Crc32();
                crc.CalcCrc32(_listData.ToArray(), 0);
                Packet.EncodeValue(cmd.ListData, crc.Get(), false);                
                //28字节保留字
                byte[] b = new byte[28];                
                cmd.ListData.AddRange(b);
                // Unlike the Garvimex start packet, this one ends with the ZaldemexID bytes. The
                // layout is checksum, then 28 reserved bytes, then the ID.
                Packet.EncodeValue(cmd.ListData, _zaldemexID.ToArray(), false);                
            }
            else if (_packetIndex <= PacketCount)
            {
                cmd.UpdateCmdType = PacketUpdateZaldemex.type.data;
                cmd.DataIndex = (UInt16)_packetIndex;
                int startIndex = (_packetIndex - 1) * MAX_DATA_ONE_PACKET;
                int length = MAX_DATA_ONE_PACKET;
                if (_packetIndex == PacketCount && _listData.Count % MAX_DATA_ONE_PACKET != 0)
                {
                    // For a 2500-byte image at 1000 per packet, packet 3 starts at 2000 and takes
                    // 500 bytes.
                    length = _listData.Count % MAX_DATA_ONE_PACKET;
                }
                cmd.ListData.AddRange(_listData.GetRange(startIndex, length));
            }
            else
            {
                // Built for every index above PacketCount, including resends at that index.
                cmd.UpdateCmdType = PacketUpdateZaldemex.type.end;
            }
            if (cmd.UpdateCmdType == PacketUpdateZaldemex.type.start || cmd.UpdateCmdType == PacketUpdateZaldemex.type.end || cmd.DataIndex == 0)
            {
                // The log line also renders ZaldemexID through StrChg.BufToStr16, so start and end
                // entries show which unit was targeted.
                Common.LogFile.LogHit(String.Format("发送升级下位机数据包:{0}-{1}-0x{2:D} {3} index:{4}",
                    (Common.DevType.type)_devType, _devID, StrChg.BufToStr16(_zaldemexID.ToArray(), false), cmd.UpdateCmdType, cmd.DataIndex));
            }
            // Sent right after being built; nothing keeps the packet, so each send or resend uses
            // a new one.
            SendNetWork.SendCmd(cmd);
        }
    }
    #endregion
}
