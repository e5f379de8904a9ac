/*
 * Sends the system-wide protection and balance parameters to the known devices and handles the
 * reply. SendGlobalPrt gets every device, passing DevType.type.Null to LookForAllDev, and picks
 * one path for each device. Devices below BTS8 are refused when prt.IsRevDataAddTime is set.
 * Online Plus devices go to SendGlobalPrtPlus. Other online devices from BtsRTUMachine up get a
 * protobuf packet whose data buffer holds prt encoded for that device. OnRespSendGlobalPrt logs
 * the reply, passes the result to SendNextCmd with the start type, and logs an error on failure.
 */
using System.Collections.Generic;
using BTSCS;
using Common;
using Google.ProtocolBuffers;


//Global Prt
namespace Network
{
    public partial class Client
    {
        //BTS82 全局保护及平衡参数
        public void SendGlobalPrt(SysGlobalPrt prt)
        {
            List<Device> listAllDev = LookForAllDev(DevType.type.Null);
            if (listAllDev.Count == 0)
            {
                return;
            }

            foreach(var dev in listAllDev)
            {
                //plus 
                if (prt.IsRevDataAddTime && dev.DevType < DevType.type.BTS8)
                {
                    LogErr(string.Format("设备{0}不支持发送全局保护参数\"工步切换时未收到下位机数据不开始工步时间累计\"", dev.ToString()));
                    continue;
                }
                else if (dev.IsOnline && DevType.IsPlus(dev.DevType))
                {
                    SendGlobalPrtPlus(dev, prt);
                }
                else if (dev.IsOnline && dev.DevType >= DevType.type.BtsRTUMachine)
                {
                    PacketProto cmd = new PacketProto(0xD7, ProtocSetGrobalProtect82.DefaultInstance);
                    ProtocSetGrobalProtect82.Builder proto = ((ProtocSetGrobalProtect82)cmd.Proto).ToBuilder();

                    proto.DevType = (int)dev.DevType;
                    proto.DevID = dev.DevID;

                    List<byte> buf = new List<byte>();
                    // prt.Encode fills buf for this particular device, so the payload can differ
                    // between devices. ByteString.CopyFrom copies the bytes into the message.
                    prt.Encode(buf, dev);
                    proto.SetDataBuf(ByteString.CopyFrom(buf.ToArray()));
                    cmd.Proto = proto.Build();

                    LogDebug(string.Format("设备{0}发送全局保护参数", dev.ToString()));
                    SendCmd(cmd);
                }
            }

        }

        private void OnRespSendGlobalPrt(List<byte> data)
        {

            PacketProtoResp parse = new PacketProtoResp(0);
            parse.ParseProto = ProtocSetGrobalProtect82Resp.ParseFrom;

            if (parse.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("全局保护参数回应解包失败"));
                return;
            }

            LogDebug(string.Format("设备{0}-{1}全局保护参数回应:{2}",
                (DevType.type)parse.DevType, parse.DevID, parse.Result));


            // SendNextCmd gets the result before the failure check, so it is called for failed
            // replies as well as successful ones.
            SendNextCmd((DevType.type)parse.DevType, parse.DevID, CmdToSvr.CmdType.start, parse.Result);

            if(!ResultSuccess(parse.Result))
            {
                LogErr(string.Format("设备{0}-{1}全局保护参数回应失败:{2}",
                    (DevType.type)parse.DevType, parse.DevID, parse.Result));
            }
        }
    }
}
