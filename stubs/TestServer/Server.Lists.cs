// The stand-in's aux channel information: the ranges of a device's aux channels, which the server
// tells the clients that selected the device (0x805F, no request of its own; when the real server
// sends it is in no file, so the stand-in sends it when told: SendAuxChlInfo).
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Network;

namespace TestServer
{
    public partial class Dev
    {
        /// <summary>The aux channels' information (unit, channel, aux channel, their ranges).</summary>
        public List<PacketGetAuxChlInfoResp.AuxChlInfo> AuxInfo = new List<PacketGetAuxChlInfoResp.AuxChlInfo>();
    }

    public partial class Server
    {
        /// <summary>
        /// Sends the device's aux channel information to each client that selected it, in one frame
        /// (FrameIndex 1, EndFlag 2: the last); the frame holds the count (one byte), then the records.
        /// </summary>
        public void SendAuxChlInfo(ushort devID)
        {
            List<byte> data = new List<byte>();
            lock (Devs)
            {
                foreach (Dev dev in Devs.Where(d => d.DevID == devID))
                {
                    PacketGetAuxChlInfoResp info = new PacketGetAuxChlInfoResp { DevType = (byte)dev.DevType, DevID = dev.DevID, FrameIndex = 1, EndFlag = 2, Result = PacketDefine.RESULT_NO_ERR };
                    info.ListBuf.Add((byte)dev.AuxInfo.Count);
                    foreach (PacketGetAuxChlInfoResp.AuxChlInfo aux in dev.AuxInfo)
                        aux.Encode(info.ListBuf);
                    List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                    info.Encode(one);
                    data.AddRange(one);
                }
            }
            List<Link> links;
            lock (_links)
                links = _links.Where(l => l.Selected.Contains(devID)).ToList();
            foreach (Link link in links)
                link.Send(data);
        }
    }
}
