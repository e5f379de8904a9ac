/*
 * Adds two DF data file requests to the download connection. Each request is sent by a public
 * method, and its reply comes back through the OnRespEx override. SendGetDataInfo asks for the
 * size of a data file from a start position, and the parent gets msg2 with the result, the length
 * and the package count. SendGetData fetches the data, and the parent gets msg4 with the data
 * list. If decoding fails, the parent gets msg1 or msg3 instead. Login uses EX_DOWNLOAD_V2 with a
 * default version of 264.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MISC;
using Common;

namespace Network
{
    /// <summary>
    /// 下载类接口
    /// </summary>
    public class DownloadClient80 : DownloadClient
    {
        public DownloadClient80(string strIP, object parent, ushort version = 264)
            : base(strIP, parent, version)
        {

        }

        #region 发送命令

        protected override void SendLogin()
        {
            LogHit("DownloadClient80 发送登录命令");

            PacketConnect packet = new PacketConnect();
            packet.ClientType = (byte)Common.DevType.SpecialTypes.EX_DOWNLOAD_V2;
            packet.Version = _version;

            SendCmd(packet);
        }

        #endregion

        #region 解析

        protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf)
        {
            try
            {
                // Dispatches on the extended command. Unknown commands are only logged, and any
                // exception from a handler is caught so the buffer trim below still runs.
                switch (sCmd)
                {
                    case PacketGetDfDataInfoResp.RespCmdEx:
                        OnRespGetDataInfo(listRecBuf);
                        break;

                    case PacketGetDfDataResp.RespCmdEx:
                        OnRespGetData(listRecBuf);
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

            // Removes the handled message from the front of the buffer, or clears the buffer if
            // the stated length is more than has arrived.
            ushort nMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (nMsgLen <= listRecBuf.Count)
                listRecBuf.RemoveRange(0, nMsgLen);
            else
                listRecBuf.Clear();
        }

        #endregion

        #region 获取df数据文件大小

        public void SendGetDataInfo(byte btDevType, ushort sDevID, byte btUnitID, int nChlID, uint nTestID, uint nStartPos)
        {
            LogHit(string.Format("获取DF数据信息，{0}-{1}-{2}-{3}, StartPos:{4}",
                ValueValidate.MakeDevUid(btDevType, sDevID), btUnitID, nChlID, nTestID, nStartPos));

            PacketGetDfDataInfo packet = new PacketGetDfDataInfo();
            packet.DevType = btDevType;
            packet.DevID = sDevID;
            packet.UnitID = btUnitID;
            // The channel is narrowed to a byte; in the default unchecked context a channel of 300
            // would be sent as 44.
            packet.ChlID = (byte)nChlID;
            packet.TestID = nTestID;
            packet.StartPos = nStartPos;

            SendCmd(packet);
        }

        private void OnRespGetDataInfo(List<byte> data)
        {
            PacketGetDfDataInfoResp resp = new PacketGetDfDataInfoResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取DF数据信息回应解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.msg1);
                return;
            }
            LogHit(string.Format("获取DF数据信息回应，dfLen:{0}, packCount:{1},result:{2}", 
                resp.DfLen, resp.PackageCount, resp.Result));
            //发送通知
            SendMsgToParent(NetEvent.type.msg2, 0, 0, 0, resp.Result, resp.DfLen, resp.PackageCount);
        }

        #endregion

        #region 获取df数据

        public void SendGetData(byte btDevType, ushort sDevID, byte btUnitID, int nChlID, byte btAuxID, uint nTestID, uint nStartPos)
        {
            // The log lists device uid, unit, channel and test before AuxID, which is not the
            // order of the parameters.
            LogHit(string.Format("获取DF数据，{0}-{1}-{2}-{3}, AuxID:{4} StartPos:{5}",
                ValueValidate.MakeDevUid(btDevType, sDevID), btUnitID, nChlID, nTestID, btAuxID, nStartPos));

            PacketGetDfData packet = new PacketGetDfData();
            packet.DevType = btDevType;
            packet.DevID = sDevID;
            packet.UnitID = btUnitID;
            packet.ChlID = (byte)nChlID;
            packet.TestID = nTestID;
            packet.StartPos = nStartPos;
            packet.AuxID = btAuxID;

            SendCmd(packet);
        }

        private void OnRespGetData(List<byte> data)
        {
            PacketGetDfDataResp resp = new PacketGetDfDataResp();
            // On decode failure the parent gets msg3 with no payload, and the data is not
            // forwarded.
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取DF数据回应解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.msg3);
                return;
            }
            //发送通知
            SendMsgToParent(NetEvent.type.msg4, 0, 0, 0, resp.Result, resp.ListData);
        }

        #endregion
    }
}
