/*
 * Turns a test step and its attached bus definitions into protocol-buffer command packets, and
 * runs the send stages of a device start. SetStep encodes the step into byte units and packs them
 * into numbered ProtocSetStep82 packets of bounded size. It then runs a fixed sequence that
 * prepares global protection, condition, expression, N2-group, simulation and remark data.
 * SetSmbusAndGARRAVEX encodes CAN, RS485, SMBus and custom-variable signals through a shared
 * packet counter, so their packets form one numbered series, and stores that series in either
 * ListGARRAVEXCmd or ListSmbusCmd. SetStep or SetChlStep should run first, because they store the
 * step and device that SetStepGlobal, SetExpressionFile, SetN2Group and SendGlobalPrt read. Each
 * Send override either issues one command or, when it has nothing to send, calls NextProgress and
 * SendCmd to move to the next stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Common;
using GARRAVEX.Net;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// Extends CmdStart81 by packing encoded steps into ProtocSetStep82 packets and by building the
    /// GARRAVEX, RS485, SMBus and custom-variable command packets that go with a start.
    /// </summary>
    public class CmdStart82 : CmdStart81
    {
        /// <summary>
        /// Device passed to the last SetStep or SetChlStep call. SetStepGlobal and SendGlobalPrt
        /// hand it to the global-protection encoders, so it stays null until one of those two
        /// methods has run.
        /// </summary>
        private Device _startDev;

        /// <summary>
        /// Only forwards the network interface to CmdStart81.
        /// </summary>
        public CmdStart82(OnLineInterface netWork)
            : base(netWork)
        {
        }

        /// <summary>
        /// Appends the packed step packets to _listStepCmd, then prepares the companion files. It
        /// returns false only when SetExpressionFile fails, and the step packets and the
        /// global-protection command built before that point stay in place.
        /// </summary>
        public override bool SetStep(Step step, Device dev)
        {
            _startDev = dev;
            _step = step;
            List<List<byte>> listBuf = new List<List<byte>>();
            // Each inner list is one encoded unit from EncodeBts80; the splitting below keeps
            // every unit whole.
            step.EncodeBts80(listBuf, CurrRange, dev, sysConfig.sysSet);
            List<ProtocSetStep82.Builder> listStep = new List<ProtocSetStep82.Builder>();
            ProtocSetStep82.Builder proto = new ProtocSetStep82.Builder();
            listStep.Add(proto);
            proto.DevType = DevType;
            proto.DevID = DevID;
            proto.UnitID = UnitID;
            proto.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
            // Device types from 24 upward list every start channel from ListStartChl; older types
            // carry only the single UnitID and ChannelID pair. Every packet repeats this header,
            // so each packet can be read on its own.
            if (DevType >= 24)
            {
                foreach (var q in ListStartChl)
                {
                    StartChlInfo.Builder chlInfo = new StartChlInfo.Builder()
                    {
                        UnitID = q.btUnitID,
                        ChlID = q.nChlID,
                    };
                    proto.AddStartChlInfo(chlInfo.Build());
                }
            }
            else
            {
                StartChlInfo.Builder chlInfo = new StartChlInfo.Builder()
                {
                    UnitID = UnitID,
                    ChlID = ChannelID,
                };
                proto.AddStartChlInfo(chlInfo.Build());
            }
            // StepCount is the number of step items, not the number of packets, and is the same in
            // every packet.
            proto.StepCount = _step.ListStep.Count;
            int packetDataLen = 0;
            List<byte> nDatasSum = new List<byte>();
            // Payload limit per packet in bytes: 1000, raised to 3500 for device types from 25
            // upward.
            int nSplit = 1000;
            if (DevType >= 25)
            {
                nSplit = 3500;
            }
            for (int i = 0; i < listBuf.Count; ++i)
            {
                // A new packet starts only when the current one already holds data and the next
                // unit would push it past nSplit. A unit larger than nSplit is therefore never
                // cut, and goes alone into its own packet. Example with nSplit 1000 and units of
                // 600, 300 and 200 bytes: 600+300 fits (900), but 900+200 exceeds 1000, so the
                // packets carry 900 and 200 bytes.
                if (nDatasSum.Count() != 0 && nDatasSum.Count() + listBuf[i].Count > nSplit)
                {
                    proto.StepBuf = Google.ProtocolBuffers.ByteString.CopyFrom(nDatasSum.ToArray());
                    nDatasSum.Clear();
                    proto = new ProtocSetStep82.Builder();
                    listStep.Add(proto);
                    proto.DevType = DevType;
                    proto.DevID = DevID;
                    proto.UnitID = UnitID;
                    proto.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
                    if (DevType >= 24)
                    {
                        foreach (var q in ListStartChl)
                        {
                            StartChlInfo.Builder chlInfo = new StartChlInfo.Builder()
                            {
                                UnitID = q.btUnitID,
                                ChlID = q.nChlID,
                            };
                            proto.AddStartChlInfo(chlInfo.Build());
                        }
                    }
                    else
                    {
                        StartChlInfo.Builder chlInfo = new StartChlInfo.Builder()
                        {
                            UnitID = UnitID,
                            ChlID = ChannelID,
                        };
                        proto.AddStartChlInfo(chlInfo.Build());
                    }
                    proto.StepCount = _step.ListStep.Count;
                }
                // Each packet is marked 1 (more follows) while it is current; only the last one is
                // changed to 2 after the loop.
                proto.EndFlag = 1;
                nDatasSum.AddRange(listBuf[i]);
                packetDataLen += listBuf[i].Count;
            }
            // The final packet takes whatever remains. If EncodeBts80 produced no units, the
            // single packet goes out with an empty buffer and EndFlag 2.
            proto.StepBuf = Google.ProtocolBuffers.ByteString.CopyFrom(nDatasSum.ToArray());
            proto.EndFlag = 2;
            // PackIndex numbers packets from 1. StepFileLen is the byte total over all packets, so
            // in the example above both packets carry 1100.
            for (int i = 0; i < listStep.Count; ++i)
            {
                PacketProto tempProto = new PacketProto(BTSCS.PacketCS.CMD_SEND_STEP82, ProtocSetStep82.DefaultInstance);
                listStep[i].PackIndex = i + 1;
                listStep[i].StepFileLen = packetDataLen;
                tempProto.Proto = listStep[i].Build();
                _listStepCmd.Add(tempProto);
            }
            // SetStepGlobal and SetCndFile run before SetExpressionFile; when that check fails,
            // SetN2Group, SetSimFile and SetRemark are not reached.
            SetStepGlobal(step);
            SetCndFile();
            if (!SetExpressionFile())
            {
                return false;
            }
            SetN2Group();
            SetSimFile();
            SetRemark(step);
            return true;
        }

        /// <summary>
        /// 设置全局保护
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        protected bool SetStepGlobal(Step step)
        {
            // Nothing is built when the step has no global protection entries, and _cmdStepGlobal
            // then keeps whatever it held before. The method returns true on every path that
            // completes.
            if (step.StepGlobalPrt != null && step.StepGlobalPrt.Count() > 0)
            {
                PacketProto prtPro = new PacketProto(BTSCS.PacketCS.CMD_SET_STEP_GLOBAL, ProtocSetStepGlobal.DefaultInstance);
                ProtocSetStepGlobal.Builder build = ProtocSetStepGlobal.CreateBuilder();
                build.DevType = DevType;
                build.DevID = DevID;
                build.UnitID = UnitID;
                build.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
                // Unlike SetStep, channels always come from ListStartChl here, whatever the device
                // type.
                foreach (var q in ListStartChl)
                {
                    StartChlInfo.Builder chlInfo = new StartChlInfo.Builder()
                    {
                        UnitID = q.btUnitID,
                        ChlID = q.nChlID,
                    };
                    build.AddStartChlInfo(chlInfo.Build());
                }
                List<byte> listBufGlobalPrt = new List<byte>();
                // Encodes against the device stored by the last SetStep or SetChlStep call.
                step.StepGlobalPrt.Encode(listBufGlobalPrt, _startDev);
                build.StepBuf = Google.ProtocolBuffers.ByteString.CopyFrom(listBufGlobalPrt.ToArray());
                prtPro.Proto = build.Build();
                _cmdStepGlobal = prtPro;
            }
            return true;
        }

        /// <summary>
        /// Collects CAN (including W380), RS485, SMBus and custom-variable signals into one
        /// numbered series of ProtocSetGARRAVEX packets. Any exception is logged and no command list is
        /// replaced.
        /// </summary>
        public void SetSmbusAndGARRAVEX(Step step)
        {
            try
            {
                // Both lists start empty, so the counts and encoders below see zero definitions
                // when the step has no GARRAVEX list. W380 entries are grouped with CAN.
                List<Common.GARRAVEX> CanGARRAVEX = new List<Common.GARRAVEX>();
                List<Common.GARRAVEX> Rs485GARRAVEX = new List<Common.GARRAVEX>();

                int nGarravexCount = 0;
                int nRs485Count = 0;
                string strSmbusPath = string.Empty;
                if (step.ListGarravex != null && step.ListGarravex.Count > 0)
                {
                    //can过滤
                    CanGARRAVEX = step.ListGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.can || p.sendType == Common.GARRAVEX.Type.W380);
                    //485过滤
                    Rs485GARRAVEX = step.ListGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.bms485);
                }
                if (CanGARRAVEX != null)
                {
                    nGarravexCount = CanGARRAVEX.Count;
                }
                if (Rs485GARRAVEX != null)
                {
                    nRs485Count = Rs485GARRAVEX.Count;
                }
                // The SMBus path is kept only when it is not blank. Otherwise strSmbusPath stays
                // empty, and SetProtocSetGARRAVEX leaves SmbusPath unset.
                if (step.Smbus != null && !string.IsNullOrWhiteSpace(step.Smbus.Path))
                {
                    strSmbusPath = step.Smbus.Path;
                }
                // One dictionary per source, each keyed by packet position within the whole
                // series.
                Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufGARRAVEX = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufRs485 = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                Dictionary<int, List<BTSCS.SmbusItem>> dicListBufSmbus = new Dictionary<int, List<BTSCS.SmbusItem>>();
                Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufVar = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                List<ProtocSetGARRAVEX.Builder> listSetGarravexBuild = new List<ProtocSetGARRAVEX.Builder>();
                // nPackIndex and nAllCount are shared by all four encoders. Each encoder shifts
                // its packet keys by the current nPackIndex and then advances it, so keys continue
                // across sources. Example, if the encoders number packets from 0: CAN yields 2
                // packets (keys 0, 1), RS485 one (key 2), SMBus none and custom variables one (key
                // 3), so nPackIndex ends at 4.
                uint nAllCount = 0;
                int nPackIndex = 0;
                EncodeGARRAVEXItem(CanGARRAVEX, ref dicListBufGARRAVEX, ref nAllCount, ref nPackIndex);
                EncodeGARRAVEXItem(Rs485GARRAVEX, ref dicListBufRs485, ref nAllCount, ref nPackIndex);
                EncodeSmbusItem(step.Smbus, ref dicListBufSmbus, ref nAllCount, ref nPackIndex);
                EncodeCustomVar(step.CusVarGroup, ref dicListBufVar, ref nAllCount, ref nPackIndex);
                // The final nPackIndex goes to every builder, so only the packet whose key equals
                // nPackIndex minus 1 gets EndFlag 2, whichever source it belongs to. In the
                // example that is the custom-variable packet with key 3. The series order is CAN,
                // RS485, SMBus, custom variables.
                listSetGarravexBuild.AddRange(AddRangeGARRAVEXData(dicListBufGARRAVEX, nGarravexCount, nRs485Count, nAllCount, nPackIndex, strSmbusPath));
                listSetGarravexBuild.AddRange(AddRangeGARRAVEX485Data(dicListBufRs485, nGarravexCount, nRs485Count, nAllCount, nPackIndex, strSmbusPath));
                listSetGarravexBuild.AddRange(AddRangeSmbusData(dicListBufSmbus, nGarravexCount, nRs485Count, nAllCount, nPackIndex, strSmbusPath));
                listSetGarravexBuild.AddRange(AddRangeCustomVarGroup(dicListBufVar, nGarravexCount, nRs485Count, nAllCount, nPackIndex, strSmbusPath));
                // If there are any GARRAVEX signals, the whole series, SMBus and custom variables
                // included, goes to ListGARRAVEXCmd. Otherwise it goes to ListSmbusCmd.
                if (Grouping.GetAllGarravexSignalCount(step.ListGarravex) > 0)
                {
                    AddGarravexCmd(listSetGarravexBuild);
                }
                else 
                {
                    AddSmbusCmd(listSetGarravexBuild);
                }
            }
            catch (Exception ex)
            {
                // SMBus and custom-variable encoding, the AddRange builders and the Add*Cmd
                // methods catch their own exceptions. What arrives here therefore comes from the
                // filtering, the CAN and RS485 encoding (which rethrows) or the signal count.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 转换DBC数据成命令串
        /// </summary>
        /// <param name="dicListBufGARRAVEX"></param>
        /// <param name="nGarravexCount"></param>
        /// <param name="nRs485Count"></param>
        /// <param name="nAllCount"></param>
        /// <param name="nEndIndex"></param>
        /// <returns></returns>
        public List<ProtocSetGARRAVEX.Builder> AddRangeGARRAVEXData(Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufGARRAVEX,
            int nGarravexCount, int nRs485Count, uint nAllCount, int nEndIndex, string strPath)
        {
            // The list is created outside the try, so packets built before an exception are still
            // returned.
            List<ProtocSetGARRAVEX.Builder> listSetGarravexBuild = new List<ProtocSetGARRAVEX.Builder>();
            try
            {
                // One packet per dictionary entry: each gets the shared header from
                // SetProtocSetGARRAVEX, then its own signal items.
                foreach (var key in dicListBufGARRAVEX)
                {
                    ProtocSetGARRAVEX.Builder build = new ProtocSetGARRAVEX.Builder();
                    SetProtocSetGARRAVEX(ref build, nGarravexCount, nRs485Count, nAllCount, strPath);
                    // EndFlag 2 marks the last packet of the whole series, not of this source;
                    // every other packet gets 1. An empty dictionary yields an empty list.
                    if (key.Key == nEndIndex - 1) { build.EndFlag = 0x02; }
                    else { build.EndFlag = 0x01; }
                    build.AddRangeGARRAVEXData(key.Value);
                    listSetGarravexBuild.Add(build);
                }
                return listSetGarravexBuild;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listSetGarravexBuild;
            }
        }

        /// <summary>
        /// 转换DBC数据成命令串
        /// </summary>
        /// <param name="dicListBufRs485"></param>
        /// <param name="nGarravexCount"></param>
        /// <param name="nRs485Count"></param>
        /// <param name="nAllCount"></param>
        /// <param name="nEndIndex"></param>
        /// <returns></returns>
        public List<ProtocSetGARRAVEX.Builder> AddRangeGARRAVEX485Data(Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufRs485,
            int nGarravexCount, int nRs485Count, uint nAllCount, int nEndIndex, string strPath)
        {
            List<ProtocSetGARRAVEX.Builder> listSetGarravexBuild = new List<ProtocSetGARRAVEX.Builder>();
            try
            {
                // Same packet building as AddRangeGARRAVEXData, except that the items go into the
                // RS485 field of each packet.
                foreach (var key in dicListBufRs485)
                {
                    ProtocSetGARRAVEX.Builder build = new ProtocSetGARRAVEX.Builder();
                    SetProtocSetGARRAVEX(ref build, nGarravexCount, nRs485Count, nAllCount, strPath);
                    if (key.Key == nEndIndex - 1) { build.EndFlag = 0x02; }
                    else { build.EndFlag = 0x01; }
                    build.AddRangeGARRAVEX485Data(key.Value);
                    listSetGarravexBuild.Add(build);
                }
                return listSetGarravexBuild;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listSetGarravexBuild;
            }
        }

        /// <summary>
        /// 转换Smbus数据成命令串
        /// </summary>
        /// <param name="dicListBufSmbus"></param>
        /// <param name="nGarravexCount"></param>
        /// <param name="nRs485Count"></param>
        /// <param name="nAllCount"></param>
        /// <param name="nEndIndex"></param>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public List<ProtocSetGARRAVEX.Builder> AddRangeSmbusData(Dictionary<int, List<BTSCS.SmbusItem>> dicListBufSmbus,
            int nGarravexCount, int nRs485Count, uint nAllCount, int nEndIndex, string strPath)
        {
            List<ProtocSetGARRAVEX.Builder> listSetGarravexBuild = new List<ProtocSetGARRAVEX.Builder>();
            try
            {
                // Same packet building as AddRangeGARRAVEXData, except that the items go into the
                // SMBus field of each packet.
                foreach (var key in dicListBufSmbus)
                {
                    ProtocSetGARRAVEX.Builder build = new ProtocSetGARRAVEX.Builder();
                    SetProtocSetGARRAVEX(ref build, nGarravexCount, nRs485Count, nAllCount, strPath);
                    if (key.Key == nEndIndex - 1) { build.EndFlag = 0x02; }
                    else { build.EndFlag = 0x01; }
                    build.AddRangeSmbusData(key.Value);
                    listSetGarravexBuild.Add(build);
                }
                return listSetGarravexBuild;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listSetGarravexBuild;
            }
        }

        /// <summary>
        /// 转换自定义变量数据成命令串
        /// </summary>
        /// <param name="dicListBufVar"></param>
        /// <param name="nGarravexCount"></param>
        /// <param name="nRs485Count"></param>
        /// <param name="nAllCount"></param>
        /// <param name="nEndIndex"></param>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public List<ProtocSetGARRAVEX.Builder> AddRangeCustomVarGroup(Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufVar,
            int nGarravexCount, int nRs485Count, uint nAllCount, int nEndIndex, string strPath)
        {
            List<ProtocSetGARRAVEX.Builder> listSetGarravexBuild = new List<ProtocSetGARRAVEX.Builder>();
            try
            {
                // Same packet building as AddRangeGARRAVEXData, except that the items go into the
                // custom-variable group field of each packet.
                foreach (var key in dicListBufVar)
                {
                    ProtocSetGARRAVEX.Builder build = new ProtocSetGARRAVEX.Builder();
                    SetProtocSetGARRAVEX(ref build, nGarravexCount, nRs485Count, nAllCount, strPath);
                    if (key.Key == nEndIndex - 1) { build.EndFlag = 0x02; }
                    else { build.EndFlag = 0x01; }
                    build.AddRangeCustomVarGroup(key.Value);
                    listSetGarravexBuild.Add(build);
                }
                return listSetGarravexBuild;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listSetGarravexBuild;
            }
        }

        /// <summary>
        /// 设置ProtocSetDBC的公共属性
        /// </summary>
        /// <param name="build"></param>
        /// <param name="nGarravexCount"></param>
        /// <param name="nRs485Count"></param>
        /// <param name="nAllCount"></param>
        public void SetProtocSetGARRAVEX(ref ProtocSetGARRAVEX.Builder build, int nGarravexCount, int nRs485Count, 
            uint nAllCount, string strSmbusPath)
        {
            try
            {
                build.DevType = DevType;
                build.DevID = DevID;
                build.UnitID = UnitID;
                // CanID is always 1 here. The two counts give the number of CAN (with W380) and
                // RS485 definitions, not the number of packets.
                build.CanID = 0x01;
                build.CanGarravexCount = (uint)nGarravexCount;
                build.Rs485GarravexCount = (uint)nRs485Count;
                if (!string.IsNullOrWhiteSpace(strSmbusPath))
                {
                    build.SmbusPath = strSmbusPath;
                }
                build.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
                // Same channel rule as SetStep: from device type 24 the full ListStartChl,
                // otherwise one UnitID and ChannelID entry.
                if (DevType >= 24)
                {
                    foreach (var q in ListStartChl)
                    {
                        StartChlInfo chlInfo = new StartChlInfo.Builder()
                        {
                            UnitID = q.btUnitID,
                            ChlID = q.nChlID
                        }.Build();
                        build.AddStartChlInfo(chlInfo);
                    }
                }
                else
                {
                    StartChlInfo chlInfo = new StartChlInfo.Builder()
                    {
                        UnitID = UnitID,
                        ChlID = ChannelID
                    }.Build();
                    build.AddStartChlInfo(chlInfo);
                }
                // SignalCount is the signal total over all four sources, so every packet in the
                // series carries the same value. If an earlier assignment throws, the error is
                // logged and the builder is left partly filled.
                build.SignalCount = nAllCount;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public void EncodeGARRAVEXItem(List<Common.GARRAVEX> listGarravex, ref Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufGARRAVEX, ref uint nAllCount, ref int nPackIndex)
        {
            try
            {
                // A null or empty list leaves both counters unchanged.
                if (listGarravex == null || listGarravex.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < listGarravex.Count; ++i)
                {
                    Common.GARRAVEX garravex = listGarravex[i];
                    // Each definition is encoded into a fresh dictionary, so its packet keys can
                    // be shifted by the running nPackIndex before merging.
                    Dictionary<int, List<BTSCS.GARRAVEXItem>> diclistbufCur = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                    uint nCurSignalCount = 0;
                    // The GARRAVEX number passed to the encoder starts at 1.
                    GARRAVEXEncode.Encode(garravex, diclistbufCur, i + 1, ref nCurSignalCount);
                    foreach (var key in diclistbufCur)
                    {
                        // The indexer overwrites an existing key instead of throwing.
                        dicListBufGARRAVEX[key.Key + nPackIndex] = key.Value;
                    }
                    // Advances by the number of packets this definition produced, so the next
                    // definition's keys start right after them.
                    nPackIndex += diclistbufCur.Count;
                    nAllCount += nCurSignalCount;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Rethrown after logging, unlike in the SMBus and custom-variable encoders, so a
                // failing definition aborts the whole SetSmbusAndGARRAVEX call.
                throw;
            }
        }

        /// <summary>
        /// 转换SMBUS的数据
        /// </summary>
        public void EncodeSmbusItem(SMBUS smbus, ref Dictionary<int, List<BTSCS.SmbusItem>> dicListBufSmbus, ref uint nAllCount, ref int nPackIndex)
        {
            try
            {
                // Skips when there is no SMBus data, leaving both counters unchanged.
                if (smbus == null || smbus.GetAllCount() == 0)
                {
                    return;
                }
                Dictionary<int, List<BTSCS.SmbusItem>> diclistbufCur = new Dictionary<int, List<BTSCS.SmbusItem>>();
                uint nCurSignalCount = 0;
                SmbusEncode.Encode(smbus, diclistbufCur, ref nCurSignalCount);
                foreach (var key in diclistbufCur)
                {
                    dicListBufSmbus[key.Key + nPackIndex] = key.Value;
                }
                // Advances by the merged dictionary's count. With the empty dictionary that
                // SetSmbusAndGARRAVEX passes, this equals the number of packets added here,
                // because dictionary keys are unique and shifting keeps them unique.
                nPackIndex += dicListBufSmbus.Count;
                nAllCount += nCurSignalCount;
            }
            catch (Exception ex)
            {
                // Logged and not rethrown: the series is built from whatever was merged before the
                // failure, and nPackIndex may not have advanced.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 转换自定义变量的数据
        /// </summary>
        public void EncodeCustomVar(Grouping customVarGroup, ref Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufVar, ref uint nAllCount, ref int nPackIndex)
        {
            try
            {
                if (customVarGroup == null || customVarGroup.ListCusGroup.Count == 0)
                {
                    return;
                }
                Dictionary<int, List<BTSCS.GARRAVEXItem>> diclistbufCur = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                uint nCurSignalCount = 0;
                // All custom-variable groups are encoded in one call, whereas GARRAVEX definitions
                // are encoded one at a time.
                GARRAVEXEncode.EncodeCustomVar(customVarGroup, diclistbufCur, ref nCurSignalCount);
                foreach (var key in diclistbufCur)
                {
                    dicListBufVar[key.Key + nPackIndex] = key.Value;
                }
                nPackIndex += diclistbufCur.Count;
                nAllCount += nCurSignalCount;
            }
            catch (Exception ex)
            {
                // As with SMBus, the error is logged and swallowed, so the remaining sources are
                // still packed.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 添加DBC命令
        /// </summary>
        /// <param name="listBuild"></param>
        public void AddGarravexCmd(List<ProtocSetGARRAVEX.Builder> listBuild)
        {
            try
            {
                // The previous list is cleared first, so each call replaces it. PackIndex is then
                // renumbered from 1 in series order.
                ListGARRAVEXCmd.Clear();
                for (int i = 0; i < listBuild.Count; ++i)
                {
                    PacketProto proto = new PacketProto(BTSCS.PacketCS.CMD_SET_GARRAVEX_PACK, ProtocSetGARRAVEX.DefaultInstance);
                    //包序号从1开始
                    listBuild[i].PackIndex = (uint)(i + 1);
                    // The size is read after Build, so the log shows each packet's serialized
                    // size. The logged number is the 0-based position, one less than PackIndex.
                    proto.Proto = listBuild[i].Build();
                    int nSize = proto.Proto.SerializedSize;
                    Common.LogFile.LogHit(string.Format("第{0}包,大小为{1}", i, nSize));
                    ListGARRAVEXCmd.Add(proto);
                }
                return;
            }
            catch (Exception ex)
            {
                // A failure partway through leaves ListGARRAVEXCmd holding the packets added
                // before it.
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 添加Smbus命令
        /// </summary>
        /// <param name="listBuild"></param>
        public void AddSmbusCmd(List<ProtocSetGARRAVEX.Builder> listBuild)
        {
            try
            {
                // Same as AddGarravexCmd but fills ListSmbusCmd, which SetSmbusAndGARRAVEX chooses
                // when the step has no GARRAVEX signals.
                ListSmbusCmd.Clear();
                for (int i = 0; i < listBuild.Count; ++i)
                {
                    PacketProto proto = new PacketProto(BTSCS.PacketCS.CMD_SET_GARRAVEX_PACK, ProtocSetGARRAVEX.DefaultInstance);
                    //包序号从1开始
                    listBuild[i].PackIndex = (uint)(i + 1);
                    proto.Proto = listBuild[i].Build();
                    int nSize = proto.Proto.SerializedSize;
                    Common.LogFile.LogHit(string.Format("第{0}包,大小为{1}", i, nSize));
                    ListSmbusCmd.Add(proto);
                }
                return;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Single-channel form of the step packing in SetStep. It builds packets only for device
        /// types from 24 upward, always splits at 1000 bytes and runs none of the companion file
        /// steps. For older device types it still stores the step and device and encodes the step,
        /// but adds no packets.
        /// </summary>
        public void SetChlStep(Step step, Channel startChl, Device dev)
        {
            _startDev = dev;
            _step = step;
            List<List<byte>> listBuf = new List<List<byte>>();
            step.EncodeBts80(listBuf, CurrRange, dev, sysConfig.sysSet);
            List<ProtocSetStep82.Builder> listStep = new List<ProtocSetStep82.Builder>();
            int packetDataLen = 0;
            if (DevType >= 24)
            {
                ProtocSetStep82.Builder proto = new ProtocSetStep82.Builder();
                listStep.Add(proto);
                proto.DevType = DevType;
                proto.DevID = DevID;
                proto.UnitID = startChl.UnitID;
                proto.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
                // ChlID is sent as a bitmask with one bit per channel, counting channels from 1:
                // channel 3 gives 1UL << 2, which is 4.
                StartChlInfo chlInfo = new StartChlInfo.Builder()
                {
                    UnitID = startChl.UnitID,
                    ChlID = 1UL << (startChl.ChlID - 1)
                }.Build();
                proto.AddStartChlInfo(chlInfo);
                proto.StepCount = _step.ListStep.Count;
                List<byte> nDatasSum = new List<byte>();
                for (int i = 0; i < listBuf.Count; ++i)
                {
                    // Same splitting rule as SetStep: units stay whole, and a new packet starts
                    // when the next unit would push the current one past 1000 bytes.
                    if (nDatasSum.Count() != 0 && nDatasSum.Count() + listBuf[i].Count > 1000)
                    {
                        proto.StepBuf = Google.ProtocolBuffers.ByteString.CopyFrom(nDatasSum.ToArray());
                        nDatasSum.Clear();
                        proto = new ProtocSetStep82.Builder();
                        listStep.Add(proto);
                        proto.DevType = DevType;
                        proto.DevID = DevID;
                        proto.UnitID = startChl.UnitID;
                        proto.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
                        chlInfo = new StartChlInfo.Builder()
                        {
                            UnitID = startChl.UnitID,
                            ChlID = 1UL << (startChl.ChlID - 1)
                        }.Build();
                        proto.AddStartChlInfo(chlInfo);
                        proto.StepCount = _step.ListStep.Count;
                    }
                    proto.EndFlag = 1;
                    nDatasSum.AddRange(listBuf[i]);
                    packetDataLen += listBuf[i].Count;
                }
                proto.StepBuf = Google.ProtocolBuffers.ByteString.CopyFrom(nDatasSum.ToArray());
                proto.EndFlag = 2;
                for (int i = 0; i < listStep.Count; ++i)
                {
                    PacketProto tempProto = new PacketProto(BTSCS.PacketCS.CMD_SEND_STEP82, ProtocSetStep82.DefaultInstance);
                    listStep[i].PackIndex = i + 1;
                    listStep[i].StepFileLen = packetDataLen;
                    tempProto.Proto = listStep[i].Build();
                    // Unlike SetStep, each wrapper here also records DevType and DevID on the
                    // PacketProto itself.
                    tempProto.DevType = DevType;
                    tempProto.DevID = DevID;
                    _listStepCmd.Add(tempProto);
                }
            }
        }

        /// <summary>
        /// 步次：设置默认参数
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public override bool SetStepDefSetting(Step step)
        {
            // Same companion steps as the tail of SetStep, without step packets or step-level
            // global protection. A failed expression check stops before SetN2Group.
            SetCndFile();
            if (!SetExpressionFile())
            {
                return false;
            }
            SetN2Group();
            SetSimFile();
            SetRemark(step);
            return true;
        }

        /// <summary>
        /// 设置guid文件表头
        /// </summary>
        /// <param name="listBuf"></param>
        protected override void SetGuidFileHead(List<byte> listBuf, PacketSendGarvimexFile.FileType fileType)
        {
            // Layout: a byte 1, the file type, the channel count, then each channel's unit ID and
            // nChlID, padded with zeros to 200 bytes.
            Common.EncodeDecodeBase.EncodeValue(listBuf, (byte)0x1);
            Common.EncodeDecodeBase.EncodeValue(listBuf, (byte)fileType);
            // The count is stored as a byte and the loop runs on that same byte, so the number of
            // entries written always matches the count field.
            byte nChlCount = (byte)ListStartChl.Count;
            Common.EncodeDecodeBase.EncodeValue(listBuf, nChlCount);
            for (int i = 0; i < nChlCount; ++i)
            {
                Common.EncodeDecodeBase.EncodeValue(listBuf, ListStartChl[i].btUnitID);
                EncodeDecodeBase.EncodeValue(listBuf, ListStartChl[i].nChlID, false);
            }
            // Padding only grows the buffer; a header already 200 bytes or longer is left as it
            // is.
            while (listBuf.Count < 200)
            {
                listBuf.Add(0);
            }
        }

        protected override bool SetExpressionFile()
        {
            // Base expression files come first; a failure there returns false before any step
            // limit expression is handled.
            bool bResult = base.SetExpressionFile();
            if (!bResult)
            {
                return false;
            }
            // Each step item can carry up to two limit expressions, both filed under the item's
            // StepID. The first failure stops the loop and returns false.
            foreach (StepItem stepItem in _step.ListStep)
            {
                if (stepItem.Limit.LimitExpression1 != null)
                {
                    if (!SetSingleExpressionFile(stepItem.Limit.LimitExpression1, stepItem.StepID))
                    {
                        return false;
                    }
                }
                if (stepItem.Limit.LimitExpression2 != null)
                {
                    if (!SetSingleExpressionFile(stepItem.Limit.LimitExpression2, stepItem.StepID))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        protected override void SendGlobalPrt()
        {
            // With no global protection, the stage is skipped by moving progress on and sending
            // the next command.
            if (Step.GlobalPrt == null)
            {
                NextProgress();
                SendCmd();
                return;
            }
            PacketProto prtPro = new PacketProto(BTSCS.PacketCS.CMD_SEND_GLOBAL_PRT, 
                ProtocSetGrobalProtect82.DefaultInstance);
            // The builder starts from the default instance and only DevType, DevID and the data
            // buffer are set; unlike the other packets, this one carries no channel list.
            ProtocSetGrobalProtect82.Builder build = ((ProtocSetGrobalProtect82)prtPro.Proto).ToBuilder();
            build.DevType = DevType;
            build.DevID = DevID;
            List<byte> listBufGlobalPrt = new List<byte>();
            // Encoded against _startDev, which SetStep or SetChlStep stores.
            Step.GlobalPrt.Encode(listBufGlobalPrt, _startDev);
            build.SetDataBuf(Google.ProtocolBuffers.ByteString.CopyFrom(listBufGlobalPrt.ToArray()));
            prtPro.Proto = build.Build();
            LogFile.LogHit(string.Format("设备{0}-{1}发送全局保护参数", DevType, DevID));
            // This method only issues the command; it does not call NextProgress on this path.
            SendNetWork.SendCmd(prtPro);
        }

        protected override void SetN2Group()
        {
            // Only the first step item's N2 groups are read; an empty step produces no files.
            if (_step.ListStep.Count > 0)
            {
                foreach (ConditionStep subStep in _step.ListStep[0].Telletia.Safe.ListN2Group)
                {
                    string errMsg = string.Empty;
                    // A group whose expression fails to compile is logged and skipped, and no file
                    // is added for it.
                    byte[] expressionBuf = ExpressionFile.Complit(subStep.Expression, ref errMsg);
                    if (expressionBuf == null)
                    {
                        LogFile.LogErr(errMsg);
                        continue;
                    }
                    LogFile.LogDebug(string.Format("添加N2组合GUID文件:{0}", StrChg.BufToStr16(subStep.GUID.ToByteArray())));
                    // Each group registers two GUID files under the same GUID: the compiled
                    // expression as CndFileBuild, then the encoded step file as ftCndFile.
                    SetSingleGuidFile(PacketSendGarvimexFile.FileType.CndFileBuild, subStep.GUID.ToByteArray(), expressionBuf);
                    //文件头
                    ExpressionStepFile.st_Expression_HeadInfo st_Expression_HeadInfo;
                    byte[] express_step_item;
                    byte[] express_step_prtinfo;
                    ExpressionStepFile.Encode(subStep, out st_Expression_HeadInfo, out express_step_item, out express_step_prtinfo);
                    List<byte> listBuf = new List<byte>();
                    // The ftCndFile body is the header struct's bytes followed by the step item
                    // bytes and then the protection bytes, in that order.
                    listBuf.AddRange(Common.StructChange.StructToBytes(st_Expression_HeadInfo));
                    listBuf.AddRange(express_step_item);
                    listBuf.AddRange(express_step_prtinfo);
                    SetSingleGuidFile(PacketSendGarvimexFile.FileType.ftCndFile, subStep.GUID.ToByteArray(), listBuf.ToArray());
                }
            }
        }

        protected override void SendTempBoxMap()
        {
            // Once the index has passed the last map, this stage is finished, so progress advances
            // and the next command is sent.
            if (_tempBoxMapIndex >= ListTempBoxMap.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            // Only the map at the current index is sent; this method does not move
            // _tempBoxMapIndex.
            SendNetWork.SendTempMap(DevType, DevID, ListTempBoxMap[_tempBoxMapIndex],
                TempBoxMap.Action.enManual, OtherDev.type.enThermosbox);
        }

        protected override void SendWaterMap()
        {
            // Unlike the temperature box maps, the whole water map list goes out in one call; an
            // empty list skips the stage.
            if (ListWaterMap.Count > 0)
            {
                SendNetWork.SendTempMap(DevType, DevID, ListWaterMap, TempBoxMap.Action.enManual,
                    OtherDev.type.enWater);
                return;
            }
            NextProgress();
            SendCmd();
        }

        protected override void SendPressureMap()
        {
            // Same pattern as SendWaterMap, for pressure maps: one call with the whole list, or
            // skip when it is empty.
            if (ListPressureMap.Count > 0)
            {
                SendNetWork.SendTempMap(DevType, DevID, ListPressureMap, TempBoxMap.Action.enManual,
                    OtherDev.type.enPressure);
                return;
            }
            NextProgress();
            SendCmd();
        }

        protected override void SendTempModeMap()
        {
            // Same pattern as SendWaterMap, for temperature mode maps.
            if (ListTempModeMap.Count > 0)
            {
                SendNetWork.SendTempMap(DevType, DevID, ListTempModeMap, TempBoxMap.Action.enManual,
                    OtherDev.type.enTempMode);
                return;
            }
            NextProgress();
            SendCmd();
        }

        protected override void SendHeightGuageMap()
        {
            // Same pattern as SendWaterMap, for height gauge maps.
            if (ListHeightGuageMap.Count > 0)
            {
                SendNetWork.SendTempMap(DevType, DevID, ListHeightGuageMap, TempBoxMap.Action.enManual,
                    OtherDev.type.enHightGuage);
                return;
            }
            NextProgress();
            SendCmd();
        }
    }
}
