/*
 * Sends jump commands that move channels to a given step, and handles the device replies in two
 * formats. SendJump83 groups the channels by unit with SplitByUnit. It folds each group into one
 * channel mask with GetJumpChl and sends one protobuf packet for each non-zero mask, addressed by
 * the group's first channel. OnRespJump83 decodes the protobuf reply and only logs it. OnRespJump
 * decodes a PacketJumpResp reply, logs it, and then calls SendNextCmd for the Jump command type of
 * that device.
 */
using System;
using System.Collections.Generic;
using BTSCS;
using Common;
using Google.ProtocolBuffers;

namespace Network
{
    // 跳转测试
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Each group from SplitByUnit is treated as sharing device type, device ID and unit,
        /// because only its first element supplies the address fields.
        /// </summary>
        private void SendJump83(List<Channel> listChl, int nStepID)
        {
            List<List<Channel>> listChlBySendPkt = SplitByUnit(listChl);
            foreach (var childList in listChlBySendPkt)
            {

                UInt64 nJumpChl = GetJumpChl(childList);
                // A zero mask means no channel in this unit is to jump, so no packet is built for
                // it.
                if (nJumpChl != 0)
                {
                    PacketProto sendPkt = new PacketProto(0xEC, ProtocJump83.DefaultInstance);
                    ProtocJump83.Builder proto = ((ProtocJump83)sendPkt.Proto).ToBuilder();

                    proto.DevType = (int)childList[0].DevType;
                    proto.DevID = childList[0].DevID;
                    proto.UnitID = childList[0].UnitID;

                    // The UInt64 mask is cast to long for the protobuf field. A mask with its top
                    // bit set becomes negative but keeps the same bits.
                    proto.Channel = (long)nJumpChl;
                    proto.StepID = nStepID;
                    sendPkt.Proto = proto.Build();
                    SendCmd(sendPkt);
                    LogHit(string.Format("发送跳转命令，{0}-{1}-{2}-0x{3:X},跳转工步号:{4}",
                        childList[0].DevType, childList[0].DevID, childList[0].UnitID, nJumpChl, nStepID));

                }
            }

        }


        private void OnRespJump83(List<byte> data)
        {
            // The decoder is given to the parser as a delegate. A negative result from Decode
            // means the frame could not be unpacked, and the handler stops after logging.
            PacketProtoResp parse = new PacketProtoResp(0);
            parse.ParseProto = ProtocJump83Resp.ParseFrom;

            if (parse.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS83跳转回应解包失败"));
                return;
            }

			ProtocJump83Resp proto = (ProtocJump83Resp)parse.Proto;

			LogDebug(string.Format("BTS83跳转回应，{0}-{1}-{2}-0x{3:X8}，result:{4}",
				(DevType.type)parse.DevType, parse.DevID, parse.UnitID, proto.Channel, parse.Result));

        }
	}

	// 跳转测试
	public partial class Client : OnLineEx, IClient
    {
        private void OnRespJump(List<byte> data)
        {
            Packet parse = new PacketJumpResp();

            if (parse.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("跳转测试回应解包失败"));
                return;
            }

            PacketJumpResp resp = (PacketJumpResp)parse;

            LogDebug(string.Format("跳转测试回应，{0}-{1}-{2}-0x{3:X}，result:{4}",
                (DevType.type)parse.DevType, parse.DevID, parse.UnitID, resp.ChannelID,resp.Result));

            // Unlike OnRespJump83, this handler calls SendNextCmd for the device with the Jump
            // type, whatever result value the reply carries.
            SendNextCmd((DevType.type)parse.DevType, parse.DevID, CmdToSvr.CmdType.Jump);
        }
    }
}
