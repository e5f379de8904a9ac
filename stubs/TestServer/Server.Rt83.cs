// The stand-in's live data in the 82 form (0x80d4, ProtocSendRTData82Resp, as ClientEx.cs reads it) for the devices the
// Client reads it from: BTS82 in RTData records (integer values), BTS83 and BTS84 (the types of the 83 start) in
// RTData83 records (float values, as AuxChl reads them from BTS83 on). Each selected device's started channels are
// reported (Dev.Running/Steps/StepID/TestID, Volt/Curr), with the aux channels its map holds (ChlMapDb, DataFlag their
// channel type) and its virtual aux channels ('u'/'s'), both with AuxVolt/AuxTemp. Server.cs's ReportLoop (the 76 form)
// skips these devices.
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Network;

namespace TestServer
{
    public partial class Dev
    {
        /// <summary>The voltage and temperature each aux and virtual aux channel of a started channel reports (82 form).</summary>
        public int AuxVolt, AuxTemp;
        /// <summary>The virtual aux channels of each channel (channel key -> aux ID -> data flag, 'u' or 's'), reported in the 82 form.</summary>
        public Dictionary<ulong, Dictionary<int, char>> VirtualAux = new Dictionary<ulong, Dictionary<int, char>>();
    }

    public partial class Server
    {
        /// <summary>The command of the 82 form's live data (ClientEx.cs OnRespEx: 0x80d4).</summary>
        public const ushort RESP_RT_DATA82 = 0x80d4;

        /// <summary>Whether a device type reports its live data in the 82 form (BTS82: RTData, BTS83/BTS84: RTData83).</summary>
        public static bool Reports82(Common.DevType.type devType)
        {
            return devType == Common.DevType.type.BTS82 || devType == Common.DevType.type.BTS83 || devType == Common.DevType.type.BTS84;
        }

        /// <summary>Whether the 82-form live-data loop runs (started with the first packet that reaches the Answer* methods).</summary>
        private bool _report82;

        /// <summary>Answers nothing; starts the 82-form live-data loop once (Server.cs starts no loop of the other parts).</summary>
        private List<byte> AnswerRt83(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            lock (_links)
            {
                if (!_report82)
                    new System.Threading.Thread(ReportLoop82) { IsBackground = true }.Start();
                _report82 = true;
            }
            return null;
        }

        /// <summary>
        /// Sends each link, for each device of the 82 form it selected, one live-data packet of the device's running and
        /// started channels: running or stopped, at their step, with the device's voltage and current; their aux and virtual aux channels after them.
        /// </summary>
        private void ReportLoop82()
        {
            while (!_stop)
            {
                System.Threading.Thread.Sleep(RtDataInterval);
                List<Link> links;
                lock (_links)
                    links = _links.ToList();
                foreach (Link link in links)
                {
                    List<byte> data = new List<byte>();
                    lock (Devs)
                    {
                        foreach (Dev dev in Devs.Where(d => Reports82(d.DevType) && link.Selected.Contains(d.DevID)))
                        {
                            ProtocSendRTData82Resp rt = RtData82(dev);
                            if (rt.RTDataCount + rt.RTData83Count == 0)
                                continue;
                            List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                            new PacketProtoResp(RESP_RT_DATA82, rt).Encode(one);
                            data.AddRange(one);
                        }
                    }
                    if (data.Count > 0)
                        link.Send(data);
                }
            }
        }

        /// <summary>One device's live data in the 82 form (call with Devs locked).</summary>
        private static ProtocSendRTData82Resp RtData82(Dev dev)
        {
            ProtocSendRTData82Resp.Builder rt = new ProtocSendRTData82Resp.Builder { DevType = (int)dev.DevType, DevID = dev.DevID, UnitID = 0, Result = PacketDefine.RESULT_NO_ERR };
            bool b83 = dev.DevType != Common.DevType.type.BTS82;
            foreach (ulong key in dev.Running.Keys.Where(k => dev.Running[k] || dev.Steps.ContainsKey(k)).OrderBy(k => k))
            {
                ushort stepID = dev.StepID.ContainsKey(key) ? dev.StepID[key] : (ushort)0;
                Common.SqlStep step = dev.Steps.ContainsKey(key) ? dev.Steps[key].FirstOrDefault(s => s.StepID == stepID) : null;
                int chl = (int)(key & 0xFFFF);
                int workType = dev.Running[key] ? 0x10 : 0x20;
                uint testID = dev.TestID.ContainsKey(key) ? dev.TestID[key] : 0;
                List<KeyValuePair<int, int>> records = new List<KeyValuePair<int, int>> { new KeyValuePair<int, int>(0, (int)Common.ChlType.type.main) };
                records.AddRange(dev.ChlMapDb.Where(m => m.MainChlMap == chl && m.AuxChlMap != 0).OrderBy(m => m.AuxChlMap).Select(m => new KeyValuePair<int, int>(m.AuxChlMap, m.ChlType)));
                if (dev.VirtualAux.ContainsKey(key))
                    records.AddRange(dev.VirtualAux[key].OrderBy(v => v.Key).Select(v => new KeyValuePair<int, int>(v.Key, v.Value)));
                foreach (KeyValuePair<int, int> r in records)
                {
                    int volt = r.Key == 0 ? dev.Volt : dev.AuxVolt, curr = r.Key == 0 ? dev.Curr : 0, temp = r.Key == 0 ? 0 : dev.AuxTemp;
                    if (b83)
                        rt.AddRTData83(new RTData83.Builder { ChlID = chl, AuxChlID = r.Key, DataFlag = r.Value, WorkType = workType, TestID = testID, Cycle = 1, StepID = stepID,
                            StepType = step == null ? 0 : step.StepType, Volt = volt, Curr = curr, Temp = temp }.Build());
                    else
                        rt.AddRTData(new RTData82.Builder { ChlID = chl, AuxChlID = r.Key, DataFlag = r.Value, WorkType = workType, TestID = testID, Cycle = 1, StepID = stepID,
                            StepType = step == null ? 0 : step.StepType, Volt = volt, Curr = curr, Temp = temp }.Build());
                }
            }
            return rt.Build();
        }
    }
}
