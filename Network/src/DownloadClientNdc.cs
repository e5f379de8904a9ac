/*
 * Adds NDC file access to the download connection, using protobuf messages wrapped in PacketProto.
 * SendGetNdcInfo asks about a test's NDC file for a device, unit and channel. SendGetNdcData then
 * reads a named file from a byte offset. Replies come in through OnRespEx and are parsed by a
 * PacketProtoResp that has the matching ParseFrom hooked in. The parent gets a GetNdcInfo or
 * GetNdcData success event carrying the decoded message, or a failure event. Login uses
 * EX_DOWNLOAD_V2 with a default version of 273.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MISC;
using Common;
using BTSCS;

namespace Network
{
    /// <summary>
    /// NDC下载类
    /// </summary>
    public class DownloadClientNdc : DownloadClient
    {
        public DownloadClientNdc(string strIP, object parent, ushort version = 273)
            : base(strIP, parent, version)
        {

        }

        #region 发送命令

        protected override void SendLogin()
        {
            PacketConnect packet = new PacketConnect();
            packet.ClientType = (byte)Common.DevType.SpecialTypes.EX_DOWNLOAD_V2;
            packet.Version = _version;

            LogHit("DownloadClientNdc 发送登录命令");
            SendCmd(packet);
        }

        #endregion

        #region 解析

        protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf)
        {
            try
            {
                // Each case matches the Cmd of a protobuf reply type. Anything else is logged, and
                // exceptions from the handlers are caught so trimming still happens.
                switch (sCmd)
                {
                    //获取NDC文件信息应答
                    case ProtocGetNdcInfoResp.Cmd:
                        OnRespGetNdcInfo(listRecBuf);
                        break;

                    //获取NDC文件内容应答
                    case ProtocGetNdcDataResp.Cmd:
                        OnRespGetNdcData(listRecBuf);
                        break;

                    default:
                        {
                            LogErr(string.Format("不识别命令：0x{0:x}", sCmd));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("解析回应扩展包异常2:{0}", ex.ToString()));
            }

            // Drops the handled message from the front of the buffer, or the whole buffer if the
            // stated length is more than has arrived.
            ushort nMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (nMsgLen <= listRecBuf.Count)
                listRecBuf.RemoveRange(0, nMsgLen);
            else
                listRecBuf.Clear();
        }

        #endregion

        #region 获取NDC文件信息

        public void SendGetNdcInfo(byte btDevType, ushort sDevID, byte btUnitID, int nChlID, uint nTestID, uint nFileIndex)
        {
            // Starts from the message's default instance and copies it into a builder to set the
            // fields. The built, immutable message is then stored back into the packet before
            // sending.
            PacketProto packetP = new PacketProto(ProtocGetNdcInfo.Cmd, ProtocGetNdcInfo.DefaultInstance);
            ProtocGetNdcInfo.Builder proto = (packetP.Proto as ProtocGetNdcInfo).ToBuilder();
            proto.DevType = btDevType;
            proto.DevID = sDevID;
            proto.UnitID = btUnitID;
            proto.ChlID = nChlID;
            proto.TestID = nTestID;
            proto.FileIndex = nFileIndex; //文件索引，0（前台不填充）
            packetP.Proto = proto.Build();

            LogHit(string.Format("获取NDC信息，{0}-{1}-{2}-{3}",
                ValueValidate.MakeDevUid(btDevType, sDevID), btUnitID, nChlID, nTestID));
            SendCmd(packetP);
        }

        private void OnRespGetNdcInfo(List<byte> data)
        {
            // Created with no command or payload; ProtocGetNdcInfoResp.ParseFrom is subscribed to
            // ParseProto so the reply can be parsed as that type.
            PacketProtoResp resp = new PacketProtoResp(0, null);
            resp.ParseProto += ProtocGetNdcInfoResp.ParseFrom;

            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取NDC信息回应解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.GetNdcInfoFailed);
                return;
            }

            // If Proto is not this type, the cast yields null and the field reads below throw; the
            // catch in OnRespEx logs that, and the buffer is trimmed afterwards.
            ProtocGetNdcInfoResp info = resp.Proto as ProtocGetNdcInfoResp;
            LogHit(string.Format("获取NDC信息回应，{0}-{1}-{2}-{3}, result:{4}",
                ValueValidate.MakeDevUid((byte)info.DevType, info.DevID), info.UnitID, info.ChlID, info.TestID, info.Result));

            //发送通知
            SendMsgToParent(NetEvent.type.GetNdcInfoSuccess, (byte)info.DevType, (ushort)info.DevID, (byte)info.UnitID,
                info.Result, info);

        }

        #endregion

        #region 获取NDC数据

        /// <summary>
        /// Unlike the info request, this one names the file directly and takes a 64-bit start
        /// position, so no unit, channel or test is sent.
        /// </summary>
        public void SendGetNdcData(byte btDevType, ushort sDevID, string strFileName, ulong nStartPos)
        {
            PacketProto packetP = new PacketProto(ProtocGetNdcData.Cmd, ProtocGetNdcData.DefaultInstance);
            ProtocGetNdcData.Builder proto = (packetP.Proto as ProtocGetNdcData).ToBuilder();
            proto.DevType = btDevType;
            proto.DevID = sDevID;
            proto.NdcFileName = strFileName;
            proto.StartPos = nStartPos;
            packetP.Proto = proto.Build();

            LogHit(string.Format("获取NDC数据：{0},startPos:{1}",strFileName,nStartPos));
            SendCmd(packetP);
        }

        private void OnRespGetNdcData(List<byte> data)
        {
            PacketProtoResp resp = new PacketProtoResp(0, null);
            resp.ParseProto += ProtocGetNdcDataResp.ParseFrom;

            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取NDC数据回应解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.GetNdcDataFailed);
                return;
            }

            // Uses the same cast pattern as the info reply; the event carries the device type,
            // device id, unit and result, plus the full message.
            ProtocGetNdcDataResp info = resp.Proto as ProtocGetNdcDataResp;
            //发送通知
            SendMsgToParent(NetEvent.type.GetNdcDataSuccess, (byte)info.DevType, (ushort)info.DevID, (byte)info.UnitID,
                info.Result, info);
        }
        #endregion
    }
}
