/*
 * Runs the client side of the upgrade protocol for the UPGRADE_GARVIMEX client type, on top of the
 * connection handling of OnLineEx. Once connected, it logs in with its type and the version given
 * to the constructor, and the server's reply becomes an svrOnline or svrOffline event for the
 * parent object. Incoming messages reach OnResp with a one-byte command. Commands 128 to 142 each
 * decode into their own response packet, which is handed to the parent, and the handled message is
 * then cut from the front of the shared receive buffer. Heartbeat replies are only checked for
 * decode errors.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Common;

namespace Network
{
    /// <summary>
    /// 中位机升级客户端
    /// </summary>
    public class UpgradeGarvimexClient : OnLineEx
    {
        /// <summary>
        /// 网络客户端初始化
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="parent"></param>
        /// <param name="version"></param>
        public UpgradeGarvimexClient(string strIP,
            object parent, ushort version)
            : base(strIP, DevType.type.UPGRADE_GARVIMEX, parent, version, true, Common.SysConfigParam.Language_Tpye.simplified_chinese)
        {
        }

        /// <summary>
        /// Left empty, so nothing is re-sent through this hook.
        /// </summary>
        protected override void ResendCmd() { }

        /// <summary>
        /// Login goes out as soon as the connection is up; its reply, command 128, decides whether
        /// the parent sees svrOnline or svrOffline.
        /// </summary>
        protected override void OnConnectSuccess()
        {
            LogHit("连接成功"); 

            SendLogin();
        }

        protected override void OnDisconnet()
        {
            LogNetwork.GetInstance().WriteLine(Common.Log.Leaver.network, string.Format("断开连接","")); 

            // Passes this client as the payload with the same svrOffline event used when the login
            // reply fails to decode, so the parent handles a dropped link and an unreadable login
            // reply alike.
            SendMsgToParent(NetEvent.type.svrOffline, 0, 0, 0, this);
        }

        /// <summary>
        /// 接收数据包处理
        /// </summary>
        /// <param name="btCmd"></param>
        /// <param name="listRecBuf"></param>
        /// <returns></returns>
        protected override void OnResp(byte btCmd, List<byte> listRecBuf)
        {
            //登录回应
            if (btCmd == 128)
            {
                // The handlers read from the front of listRecBuf without removing anything; the
                // current message is cut off only after the if-chain, whichever branch ran.
                OnRespSendLogin(listRecBuf);
            }
            //心跳回应
            else if (btCmd == 129)
            {
                OnRespHeartBeat(listRecBuf);
            }
            //设置设备信息回应
            else if (btCmd == 130)
            {
                OnRespSetDevInfo(listRecBuf);
            }
            //获取中位机序列号回应
            else if (btCmd == 131)
            {
                OnRespGetGarvimexSn(listRecBuf);
            }
            //获取中位机备份文件的名称回应
            else if (btCmd == 132)
            {
                OnRespGetBackupFileName(listRecBuf);
            }
            //获取中位机备份文件回应
            else if (btCmd == 133)
            {
                OnRespGetGarvimexBackupFile(listRecBuf);
            }
            //设置升级文件回应
            else if (btCmd == 134)
            {
                OnRespSetUpgradeFile(listRecBuf);
            }
            //获取服务器备份文件回应
            else if (btCmd == 135)
            {
                OnRespGetSvrBaclupFile(listRecBuf);
            }
            //将备份文件结构转换后发送到中位机回应
            else if (btCmd == 136)
            {
                OnRespSetGarvimexBackupFile(listRecBuf);
            }
            else if (btCmd == 137)
            {
                OnRespSyncTestID(listRecBuf);
            }
            //从服务器中获取备份文件的版本回应
            else if (btCmd == 138)
            {
                OnRespGetSvrFileVersion(listRecBuf);
            }
            //客户端设置当前文件版本回应
            else if (btCmd == 139)
            {
                OnRespSetCurSvrFileVersion(listRecBuf);
            }
            //从服务器中获取备份文件的名称回应
            else if (btCmd == 140)
            {
                OnRespGetSvrBackupFileName(listRecBuf);
            }
            //发送升级备注信息回应
            else if (btCmd == 141)
            {
                OnRespSetRemarkInfo(listRecBuf);
            }
            else if (btCmd == 142)
            {
                OnRespSetChlMove(listRecBuf);
            }
            else
            {
                // An unrecognized code is only logged; the trimming below still runs, so that
                // message is dropped and the ones behind it stay readable.
                LogErr(string.Format("不识别命令：0x{0:x}", btCmd));
            }

            // Cuts exactly the current message off the front, using the length read from its own
            // data. For example, a 40-byte buffer whose first message declares 24 bytes keeps the
            // remaining 16 bytes for the next call, and a declared length of 0 removes nothing.
            ushort usMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (usMsgLen <= listRecBuf.Count)
            {
                listRecBuf.RemoveRange(0, usMsgLen);
            }
            else
            {
                // If the declared length is larger than what is buffered, the whole buffer is
                // discarded rather than kept to wait for more bytes.
                listRecBuf.Clear();
            }
        }

        /// <summary>
        /// Receives extended messages with a 16-bit command; this client recognizes none of them,
        /// so each is logged as unknown and then trimmed the same way as in OnResp.
        /// </summary>
        protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf)
        {
            try
            {
               
                {
                    LogErr(string.Format("不识别命令：0x{0:x}", sCmd));
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("解析回应扩展包异常4:{0}", ex.ToString()));
            }

            ushort usMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (usMsgLen <= listRecBuf.Count)
            {
                listRecBuf.RemoveRange(0, usMsgLen);
            }
            else
            {
                listRecBuf.Clear();
            }
        }

        protected override void SendCmdHeartBeat()
        {
            // The heartbeat request is a freshly built PacketHeartBeat with no fields set here;
            // its reply comes back as command 129.
            UPGRADE_GARVIMEX.PacketHeartBeat objSendData = new UPGRADE_GARVIMEX.PacketHeartBeat();
            SendCmd(objSendData);
        }

        /// <summary>
        /// 发送登录请求
        /// </summary>
        protected virtual void SendLogin()
        {
            // The login identifies this client by the UPGRADE_GARVIMEX device type and the version
            // passed to the constructor. The server answers with command 128.
            LogHit("UpgradeGarvimexClient 发送登录");

            PacketConnect objSendData = new PacketConnect();
            objSendData.ClientType = (byte)DevType.type.UPGRADE_GARVIMEX;
            objSendData.Version = _version;

            SendCmd(objSendData);
        }

        /// <summary>
        /// 处理登录回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSendLogin(List<byte> data)
        {
            LogHit("UpgradeGarvimexClient 登录回应");

            PacketConnectResp packet = new PacketConnectResp();

            // A negative result from Decode means the reply could not be parsed; the parent then
            // gets svrOffline together with the partly filled packet, and this method stops.
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("登录回应解包失败", ""));

                SendMsgToParent(null, packet, NetEvent.type.svrOffline, null, null, null, null, null);

                return;
            }

            // On success the decoded packet goes to the parent with svrOnline, the only place in
            // this class that reports the server as online.
            SendMsgToParent(null, packet, NetEvent.type.svrOnline, null, null, null, null, null);
        }

        /// <summary>
        /// 处理心跳回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespHeartBeat(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketHeartBeatResp packet = new UPGRADE_GARVIMEX.PacketHeartBeatResp();

            // Heartbeat replies are never forwarded to the parent; a failed decode is only logged.
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("心跳回应解包失败", ""));
            }
        }

        /// <summary>
        /// 处理设备信息设置回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetDevInfo(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketSetDevInfoResp packet = new UPGRADE_GARVIMEX.PacketSetDevInfoResp();

            // Decode is given the whole buffer as an array, so it starts at this message and may
            // see bytes of later messages behind it.
            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("设置设备信息回应解包失败", ""));
            }

            // The packet is forwarded even when decoding failed, so the parent may receive it
            // partly filled. Every reply handled from here on uses msg1 with zero IDs, so the
            // parent tells replies apart only by the packet's type.
            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理获取中位机序列号回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetGarvimexSn(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketGetGarvimexSnResp packet = new UPGRADE_GARVIMEX.PacketGetGarvimexSnResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取中位机序列号回应解包失败", ""));
            }

            // Same pattern: a decode failure is logged, and the packet still reaches the parent as
            // msg1.
            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理获取中位机备份文件名称回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetBackupFileName(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketGetBackupFileNameResp packet = new UPGRADE_GARVIMEX.PacketGetBackupFileNameResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取中位机文件名称回应解包失败", ""));
            }

            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理获取中位机文件回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetGarvimexBackupFile(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketGetGarvimexBackupFileResp packet = new UPGRADE_GARVIMEX.PacketGetGarvimexBackupFileResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取中位机文件回应解包失败", ""));
            }

            // The decoded backup-file reply is passed on as is, with no check here on its size or
            // content.
            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理发送升级文件回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetUpgradeFile(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketSetUpgradeFileResp packet = new UPGRADE_GARVIMEX.PacketSetUpgradeFileResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送升级文件回应解包失败", ""));
            }

            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理客户端从服务器获取备份文件回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetSvrBaclupFile(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketGetSvrBackupFileResp packet = new UPGRADE_GARVIMEX.PacketGetSvrBackupFileResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("客户端从服务器获取备份文件回应解包失败", ""));
            }

            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理将备份文件结构转换后发送到中位机回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetGarvimexBackupFile(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketSetGarvimexBackupFileResp packet = new UPGRADE_GARVIMEX.PacketSetGarvimexBackupFileResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("将备份文件结构转换后发送到中位机回应解包失败", ""));
            }

            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理同步测试ID回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSyncTestID(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketSyncTestIDResp packet = new UPGRADE_GARVIMEX.PacketSyncTestIDResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("同步测试ID回应解包失败", ""));
            }

            // The sync-test-ID reply, command 137, goes through the same decode-then-forward path
            // as the others.
            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理从服务器中获取备份文件的版本回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetSvrFileVersion(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketGetSvrFileVersionResp packet = new UPGRADE_GARVIMEX.PacketGetSvrFileVersionResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("从服务器中获取备份文件的版本回应解包失败", ""));
            }

            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理设置当前要恢复的文件版本回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetCurSvrFileVersion(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketSetCurSvrFileVersionResp packet = new UPGRADE_GARVIMEX.PacketSetCurSvrFileVersionResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("设置当前要恢复的文件版本回应解包失败", ""));
            }

            // The decoded result is handed on without this class keeping any version state of its
            // own, since it has no fields.
            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 处理从服务器中获取备份文件的名称回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetSvrBackupFileName(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketGetSvrBackupFileNameResp packet = new UPGRADE_GARVIMEX.PacketGetSvrBackupFileNameResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("从服务器获取备份文件的名称回应解包失败", ""));
            }

            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 发送升级备注信息回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetRemarkInfo(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketSetRemarkInfoResp packet = new UPGRADE_GARVIMEX.PacketSetRemarkInfoResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送升级备注信息回应解包失败", ""));
            }

            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }

        /// <summary>
        /// 客户端通知服务器做迁移操作回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetChlMove(List<byte> data)
        {
            UPGRADE_GARVIMEX.PacketSetChlMoveResp packet = new UPGRADE_GARVIMEX.PacketSetChlMoveResp();

            if (packet.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("客户端通知服务器做迁移操作回应解包失败", ""));
            }

            // Command 142 is the last code OnResp recognizes; like every reply after login, it
            // reaches the parent as msg1.
            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, packet);
        }
    }
}
