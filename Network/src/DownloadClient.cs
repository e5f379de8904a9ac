/*
 * Runs a download connection that logs in as soon as the socket connects and reports online or
 * offline state to its parent. OnConnectSuccess calls the virtual SendLogin, and overrides of it
 * pick the client type. The login reply comes in through OnResp and is decoded in OnRespSendLogin,
 * which tells the parent svrOnline or svrOffline. Each response handler ends by cutting the
 * handled message off the front of the receive buffer, so bytes that follow stay there for the
 * next packet.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Common;
using MISC;

namespace Network
{
    /// <summary>
    /// 通用下载连接类
    /// </summary>
    public class DownloadClient : OnLineEx
    {
        /// <summary>
        /// Set to true by OnRespSendLogin whenever a login reply arrives.
        /// </summary>
        public bool Logined { get; set; }

        /// <summary>
        /// Registers with the base as EX_DOWNLOAD_V2 and turns on logging of response packets; the
        /// version defaults to 258 and is later sent as the login Version.
        /// </summary>
        public DownloadClient(string strIP, object parent, ushort version = 258)
            : base(strIP, DevType.SpecialTypes.EX_DOWNLOAD_V2, parent, version,logResPack:true)
        { }

        #region 动作

        protected override void ResendCmd()
        {
        }

        #endregion

        #region 事件

        protected override void OnConnectSuccess()
        {
            LogHit("连接成功");

            //发送登录命令
            SendLogin();
        }

        protected override void OnDisconnet()
        {
            LogHit(string.Format("断开连接"));
            SendMsgToParent(NetEvent.type.svrOffline);
        }

        protected override void OnResp(byte btCmd, List<byte> listRecBuf)
        {
            //登陆回应
            if (btCmd == PacketConnect.RespCmd)
                OnRespSendLogin(listRecBuf);
            else
            {
                LogErr(string.Format("不识别命令：0x{0:x}", btCmd));
            }

            // Runs for every command, recognized or not, so each packet is consumed. Example: if
            // the buffer holds 30 bytes and the message length reads 20, the first 20 bytes go and
            // 10 stay for the next packet; if the length reads 40, the buffer is cleared.
            ushort nMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (nMsgLen <= listRecBuf.Count)
                listRecBuf.RemoveRange(0, nMsgLen);
            else
                listRecBuf.Clear();
        }

        protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf)
        {
            try
            {
                if (sCmd == PacketGetBackupDbFileData.RespCmdEx)
                {
                }
                else
                {
                    LogErr(string.Format("不识别命令：0x{0:x}", sCmd));
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("解析回应扩展包异常1:{0}", ex.ToString()));
            }

            // Reached even after a caught exception, so a packet that fails to parse is still
            // dropped from the buffer.
            ushort nMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (nMsgLen <= listRecBuf.Count)
                listRecBuf.RemoveRange(0, nMsgLen);
            else
                listRecBuf.Clear();
        }

        #endregion

        #region 发送命令

        protected override void SendCmdHeartBeat()
        {
            PacketHeartBeat packet = new PacketHeartBeat();
            SendCmd(packet);
        }

        protected virtual void SendLogin()
        {
            PacketConnect packet = new PacketConnect();
            // Logs in with client type EX_DOWNLOAD, while the subclasses send EX_DOWNLOAD_V2.
            packet.ClientType = (byte)Common.DevType.SpecialTypes.EX_DOWNLOAD;
            packet.Version = _version;

            LogHit("DownloadClient 发送登录命令");
            SendCmd(packet);
        }
        #endregion

        #region 解析

        private void OnRespSendLogin(List<byte> data)
        {
            Logined = true;
            LogHit("DownloadClient 登录回应");
            PacketConnectResp resp = new PacketConnectResp();
            // A negative Decode result counts as failure; the parent then gets svrOffline together
            // with the response object that was not decoded.
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("登录回应解包失败"));

                //发送通知
                SendMsgToParent(null, resp, NetEvent.type.svrOffline);
                return;
            }

            //发送通知
            SendMsgToParent(null, resp, NetEvent.type.svrOnline);
        }

        #endregion
    }
}
