/*
 * Turns one JSON configuration string into an ordered list of file-transfer packets for a
 * converter, all built during construction. The text is encoded and sent as a 200-byte header
 * packet from SetFileHead, then 3000-byte data packets, then an End packet holding the CRC32.
 * Every packet carries the same device type, ID, unit 1 and one GUID generated per instance.
 * Callers read ListJsonFile afterwards.
 */
using BTSCS;
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Network
{
    /*--------------下发所有转换器配置json文件，单包长--------------**/
    public class CmdSendAllPlcConfigJson
    {
        private List<PacketSendGarvimexFile> _listJsonFile = new List<PacketSendGarvimexFile>();
        public List<PacketSendGarvimexFile> ListJsonFile
        {
            get { return _listJsonFile; }
            set { _listJsonFile = value; }
        }

        private byte _devType;
        public byte DevType { get => _devType; set => _devType = value; }

        private UInt16 _devID;
        public UInt16 DevID { get => _devID; set => _devID = value; }

        private string _jsonData = string.Empty;
        private List<byte> _listdapterGuid = new List<byte>();

        public CmdSendAllPlcConfigJson(byte btDevType, UInt16 sDevID, string strJsonData, List<byte> listdapterGuid)
        {
            // Device fields and the adapter GUID bytes must be stored before SetJsonFileCmd runs,
            // because it reads DevType and DevID, and SetFileHead reads _listdapterGuid.
            _devType = btDevType;
            _devID = sDevID;
            _jsonData = strJsonData;
            _listdapterGuid = listdapterGuid;  // 转换器基本guid
            SetJsonFileCmd(Guid.NewGuid().ToByteArray());
        }

        protected void SetJsonFileCmd(byte[] guid)
        {
            // Null, empty or whitespace-only JSON produces no packets at all, not even the header
            // or End packet.
            if (string.IsNullOrWhiteSpace(_jsonData))
            {
                return;
            }
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core, so the byte count and the CRC depend on the runtime.
            byte[] byteFileBuf = Encoding.Default.GetBytes(_jsonData);

            // Ceiling division into 3000-byte chunks: 7500 bytes gives 7500 / 3000 = 2 with
            // remainder 1500, so nPackCount becomes 3.
            int nPackCount = byteFileBuf.Count() / 3000;    // 发送包数
            if (byteFileBuf.Count() % 3000 != 0)
            {
                nPackCount += 1;
            }

            PacketSendGarvimexFile sendGarvimexFile = new PacketSendGarvimexFile();
            sendGarvimexFile.DevType = DevType;
            sendGarvimexFile.DevID = DevID;
            sendGarvimexFile.UnitID = 1;
            sendGarvimexFile.Guid = guid;
            sendGarvimexFile.FileTypee = PacketSendGarvimexFile.FileType.AdapterJsonFile;   // 文件类型
            sendGarvimexFile.CmdTypee = PacketSendGarvimexFile.CmdType.Data;               //  文件后续类型
            sendGarvimexFile.Index = 1;
            List<byte> listByte = new List<byte>();
            SetFileHead(listByte);
            sendGarvimexFile.FileData = listByte.ToArray();
            // 首包存放文件头信息
            _listJsonFile.Add(sendGarvimexFile);

            for (int i = 0; i < nPackCount; i++)
            {
                sendGarvimexFile = new PacketSendGarvimexFile();
                sendGarvimexFile.DevType = DevType;
                sendGarvimexFile.DevID = DevID;
                sendGarvimexFile.UnitID = 1;
                sendGarvimexFile.Guid = guid;
                sendGarvimexFile.FileTypee = PacketSendGarvimexFile.FileType.AdapterJsonFile;
                sendGarvimexFile.CmdTypee = PacketSendGarvimexFile.CmdType.Data;
                sendGarvimexFile.Index = (uint)i + 2;
                int nCount = 3000;
                // Only the last chunk can be short. With 7500 bytes, i = 2 gets 7500 % 3000 = 1500
                // bytes, copied from offset 6000. When the length is an exact multiple of 3000,
                // every chunk is full.
                if (i == nPackCount - 1 && byteFileBuf.Count() % 3000 != 0)
                {
                    nCount = byteFileBuf.Count() % 3000;
                }
                sendGarvimexFile.FileData = new byte[nCount];

                Array.Copy(byteFileBuf, i * 3000, sendGarvimexFile.FileData, 0, nCount);
                _listJsonFile.Add(sendGarvimexFile);
            }


            sendGarvimexFile = new PacketSendGarvimexFile();
            sendGarvimexFile.DevType = DevType;
            sendGarvimexFile.DevID = DevID;
            sendGarvimexFile.UnitID = 1;
            sendGarvimexFile.Guid = guid;
            sendGarvimexFile.FileTypee = PacketSendGarvimexFile.FileType.AdapterJsonFile;    // 文件类型
            sendGarvimexFile.CmdTypee = PacketSendGarvimexFile.CmdType.End;
            sendGarvimexFile.Index = (uint)nPackCount + 1;
            // The End payload is the CRC32 of the whole encoded buffer rather than of any single
            // chunk. BitConverter turns it into bytes in the machine's byte order.
            Crc32 crc32 = new Crc32();
            crc32.CalcCrc32(byteFileBuf, 0);
            sendGarvimexFile.FileData = BitConverter.GetBytes(crc32.Get());
            LogFile.LogDebug(string.Format("发送转换器json配置文件到中位机 CRC32:0x{0:X}", crc32.Get()));
            _listJsonFile.Add(sendGarvimexFile);
        }

        #region 设置固件头
        /// <summary>
        /// 设置固件头
        /// </summary>
        /// <param name="listBuf">储存固件头的数据集合</param>
        protected void SetFileHead(List<byte> listBuf)
        {
            EncodeDecodeBase.EncodeValue(listBuf, (Byte)1);//固定格式
            EncodeDecodeBase.EncodeValue(listBuf, (byte)5); //配置文件类型固定5
            EncodeDecodeBase.EncodeValue(listBuf, _listdapterGuid);
            // Pads with zeros so the header is at least 200 bytes long. Content that is already
            // that long is neither padded nor truncated.
            while (listBuf.Count < 200)
            {
                listBuf.Add(0);
            }
        }
        #endregion
    }
}
