/*
 * Sends channel-control and clear-flag commands and handles their replies. SendChlCtrl builds one
 * protobuf packet for a single channel and sends it at once, and OnRespChlCtrl only logs the
 * decoded reply. SendResetChlStatus, which SendClearFlag calls with bAllow left true, splits the
 * channels by device and skips devices that are unknown or offline. It hands Plus devices to
 * SendPlusClear and, for the other devices, builds one CmdResetChlStatus per unit, stores it with
 * SaveCmd and raises a ClearFlag event to the parent. OnRespResetChlStatus decodes the reply and
 * calls SendNextCmd for the ResetChlStatus type. On success it reports successSendStart with the
 * returned channel mask.
 */
using System;
using System.Collections.Generic;
using BTSCS;
using Common;

namespace Network
{
    public partial class Client
    {
        //BTS83通道控制
        public void SendChlCtrl(Channel chl, int nCtrl)
        {
            PacketProto cmd = new PacketProto(0xDC, ProtocSendChlCtrl.DefaultInstance);
            ProtocSendChlCtrl.Builder proto = ((ProtocSendChlCtrl)cmd.Proto).ToBuilder();
            
            proto.DevType = (int)chl.DevType;
            proto.DevID = chl.DevID;
            proto.UnitID = chl.UnitID;
            proto.ChlID = chl.ChlID;
            // nCtrl is copied into the control type as given; this method does not check its
            // value.
            proto.CtrlType = nCtrl;

            LogHit(string.Format("{0}发送通道控制:{1}", chl.ToString(), nCtrl));
            cmd.Proto = proto.Build();
            SendCmd(cmd);

        }

        private void OnRespChlCtrl(List<byte> data)
        {
            PacketProtoResp parse = new PacketProtoResp(0);
            parse.ParseProto = ProtocSendChlCtrlResp.ParseFrom;


            if (parse.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("通道控制回应解包失败"));
                return;
            }
            LogDebug(string.Format("通道控制回应，{0}-{1}-{2}，result:{3}",
               (DevType.type)parse.DevType, parse.DevID, parse.UnitID, parse.Result));
         
        }
        //清除标记
        public void SendResetChlStatus(List<Channel> listChl, bool bAllow = true)
        {
            List<List<Channel>> listChlByDevID = SplitByDev(listChl);
            // An empty split is only logged; the loop below then runs zero times.
            if (listChlByDevID.Count==0)
            {
                LogHit(string.Format("按设备ID分割后数据为空"));
            }
            foreach (var childList in listChlByDevID)
            {
                Device dev = LookForDev(childList[0].DevType, childList[0].DevID);
                // A device that is missing or offline is skipped, and the remaining devices are
                // still processed.
                if (dev == null || !dev.IsOnline)
                {
                    LogHit(string.Format("设备{0}离线，对应通道不能清除标记", dev));
                    continue;
                }

                //plus 发送
                if (DevType.IsPlus(childList[0].DevType))
                {
                    SendPlusClear(childList);
                    continue;
                }

                List<List<Channel>> listChlBySendPkt = SplitByUnit(childList);
                foreach (var childList1 in listChlBySendPkt)
                {
                    // bAllow is passed on to GetResetChlStatusChl, which builds this unit's
                    // channel mask. A zero mask means nothing in the unit is to be cleared, so no
                    // command is made.
                    UInt64 chl = GetResetChlStatusChl(childList1, bAllow);
                    if (chl == 0)
                    {
                        LogHit(string.Format("当前单元无可发送的通道，{0}-{1}", childList1[0].DevID, childList1[0].UnitID));
                        continue;
                    }
                    CmdResetChlStatus cmd = new CmdResetChlStatus(this);

                    cmd.Cmd.DevType = (byte)childList1[0].DevType;
                    cmd.Cmd.DevID = childList1[0].DevID;
                    cmd.Cmd.UnitID = childList1[0].UnitID;
                    cmd.Cmd.ChannelID = chl;

                    // The command is handed to SaveCmd, keyed by device type and ID, instead of
                    // going out through SendCmd here.
                    SaveCmd(childList1[0].DevType, childList1[0].DevID, cmd);
                    LogHit(string.Format("发送清除标记命令，{0}-{1}-{2}-0x{3:X}",
                        childList1[0].DevType, childList1[0].DevID, childList1[0].UnitID, chl));

                    // The parent is notified once per unit with that unit's channels, before any
                    // reply has arrived.
                    SendMsgToParent(NetEvent.type.ClearFlag, cmd.Cmd.DevType, cmd.Cmd.DevID, 0, childList1);

                }


            }

        }

        public override void SendClearFlag(List<Channel> listChl)
        {
            SendResetChlStatus(listChl);
        }

        private void OnRespResetChlStatus(List<byte> data)
        {
            Packet parse = new PacketResetChlStatusResp();

            if (parse.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("清除标记回应解包失败"));
                return;
            }

            PacketResetChlStatusResp resp = (PacketResetChlStatusResp)parse;

            LogDebug(string.Format("清除标记回应，{0}-{1}-{2}-0x{3:X}，result:{4}",
                (DevType.type)parse.DevType, parse.DevID, parse.UnitID, resp.ChannelID, resp.Result));

            // SendNextCmd returns a CmdToSvr entry for the ResetChlStatus type. That entry is
            // passed as context with the success message below.
            CmdToSvr cmdSent = SendNextCmd((DevType.type)parse.DevType, parse.DevID,
                new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.ResetChlStatus });

            // Only a successful result is forwarded to the parent. A failed result is recorded
            // only by the debug log above.
            if (ResultSuccess(resp.Result))
            {
                base.SendMsgToParent(cmdSent, parse, NetEvent.type.successSendStart, resp.ChannelID);
            }
        }
    }
}
