/*
 * A download client that asks the old server for all files of one type for one device and relays
 * each answer to its parent. SendGetFileInfo sends the request. Each response reaches OnRespEx,
 * which hands a data chunk and, on the end flag, a finish message to the parent, then drops that
 * packet from the receive buffer. Finished and TimeOut let a caller poll for the outcome;
 * _lastRecTime is moved forward by the request and by every response.
 */
using System;
using System.Collections.Generic;
using BTSCS;
using Common;
using MISC;
using Network;

namespace TorteNix
{
    /// <summary>
    /// 从老服务器下载系统文件(SIM文件、GUID文件、温箱tmp文件)
    /// </summary>
    public class DownloadSvrData : DownloadClient
    {
        #region 字段

        /// <summary>
        /// 超时时间(秒)，超过此时间没有收到服务器数据认为超时
        /// </summary>
        const int TIME_OUT = 60;

        /// <summary>
        /// Fixed at construction and sent in every request: the file type goes in UnitID, and the
        /// device type and ID name the device.
        /// </summary>
        TSvrFileType _fileType;
        byte _devType;
        ushort _devID;
        bool _finished = false;
        /// <summary>
        /// Starts at construction, so TimeOut can turn true 60 seconds later even if no request was
        /// ever sent.
        /// </summary>
        DateTime _lastRecTime = DateTime.Now;

        #endregion

        #region 属性

        public TSvrFileType FileType
        {
            get { return _fileType; }
        }

        public byte DevType
        {
            get { return _devType; }
        }

        public ushort DevID
        {
            get { return _devID; }
        }

        /// <summary>
        /// 文件已经下载完成
        /// </summary>
        public bool Finished
        {
            get { return _finished; }
        }

        /// <summary>
        /// 下载未完成且超过TIME_OUT秒没有收到数据
        /// </summary>
        public bool TimeOut
        {
            // Strictly greater: exactly 60 seconds since the last response is not a timeout, but
            // 61 is. Once Finished is set, this stays false.
            get { return !_finished && (DateTime.Now - _lastRecTime).TotalSeconds > TIME_OUT; }
        }

        #endregion

        public DownloadSvrData(string strIP, object parent, TSvrFileType fileType, byte btDevType, ushort sDevID)
            : base(strIP, parent, Protoc.GET_NDC_INFO_P)
        {
            _fileType = fileType;
            _devType = btDevType;
            _devID = sDevID;
        }

        #region 发送命令

        protected override void SendLogin()
        {
            PacketConnect packet = new PacketConnect();
            // The login identifies the client with the EX_DOWNLOAD_V2 special type and the base
            // class's _version.
            packet.ClientType = (byte)Common.DevType.SpecialTypes.EX_DOWNLOAD_V2;
            packet.Version = _version;

            LogHit("DownloadSvrData 发送登录命令");
            SendCmd(packet);
        }

        /// <summary>
        /// 发送获取文件信息，文件类型放在UnitID中
        /// </summary>
        public void SendGetFileInfo()
        {
            _lastRecTime = DateTime.Now;
            PacketProto packetP = new PacketProto((ushort)ProtocGetSvrData.Types.MiscCmd.MISC_CMD, ProtocGetSvrData.DefaultInstance);
            // The packet starts with the default message; a builder copies it, is filled in, and
            // is built back into the packet.
            ProtocGetSvrData.Builder proto = (packetP.Proto as ProtocGetSvrData).ToBuilder();
            proto.DevType = _devType;
            proto.DevID = _devID;
            proto.UnitID = (int)_fileType;
            proto.FileName = string.Empty; // the message's one required field: all files of the type are asked for
            packetP.Proto = proto.Build();

            LogHit(string.Format("获取服务器文件:{0},{1}", _fileType, ValueValidate.MakeDevUid(_devType, _devID)));
            SendCmd(packetP);
        }

        #endregion

        #region 解析

        protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf)
        {
            try
            {
                // Only the MISC_CMD response is parsed. Other commands and parse errors are
                // logged, and the buffer is trimmed below in every case.
                if (sCmd == (ushort)ProtocGetSvrDataResp.Types.MiscCmd.MISC_CMD)
                {
                    OnRespGetSvrData(listRecBuf);
                }
                else
                {
                    LogErr(string.Format("不识别命令：0x{0:x}", sCmd));
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("解析回应扩展包异常:{0}", ex.ToString()));
            }

            // The handled packet is cut from the front of the shared receive buffer by its
            // declared length. If that length exceeds the bytes held, the whole buffer is cleared
            // instead.
            ushort nMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (nMsgLen <= listRecBuf.Count)
                listRecBuf.RemoveRange(0, nMsgLen);
            else
                listRecBuf.Clear();
        }

        private void OnRespGetSvrData(List<byte> data)
        {
            _lastRecTime = DateTime.Now;
            // Hooking ParseFrom makes Decode build a ProtocGetSvrDataResp from the payload.
            PacketProtoResp resp = new PacketProtoResp(0, null);
            resp.ParseProto += ProtocGetSvrDataResp.ParseFrom;

            // Short-circuiting keeps Proto from being read when Decode fails. A failure sends one
            // failed message and leaves Finished false.
            if (resp.Decode(data.ToArray()) < 0 || (resp.Proto as ProtocGetSvrDataResp).Result != 0)
            {
                LogErr("获取服务器文件失败");
                SendMsgToParent(NetEvent.type.BTS_MSG_GET_FILEINFO_FAILED, _devType, _devID, 0);
                return;
            }

            ProtocGetSvrDataResp info = resp.Proto as ProtocGetSvrDataResp;
            // A packet may carry data, the end flag or both. A chunk is relayed only with a file
            // name and non-empty data, while the end flag finishes even a packet without data.
            if (!string.IsNullOrEmpty(info.FileName) && info.DataBuf.Length > 0)
            {
                SendMsgToParent(NetEvent.type.BTS_MSG_GET_FILE_DATA_RESP, _devType, _devID, 0, info);
            }
            if (info.EndFlag != 0)
            {
                _finished = true;
                SendMsgToParent(NetEvent.type.BTS_MSG_GET_FILE_DATA_FINISH, _devType, _devID, 0, info);
            }
        }

        #endregion
    }
}
