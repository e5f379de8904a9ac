/*
 * Builds the protobuf commands, as packet code 233, that start or stop message sending on a
 * channel, and collects them in ListCmd. The four-argument constructor encodes CAN and RS485
 * definitions and an SMBus configuration into keyed groups. Each group becomes one packet builder
 * whose CanID is its item count, and all groups are also merged into one combined message that is
 * saved to a yearly database table. nPackIndex and nAllCount pass by ref through the encoders in
 * the order CAN, RS485, SMBus. The two-argument constructor produces a single stop command
 * instead. Channel identity always comes from the first entry of the channel list.
 */
using BTSCS;
using GARRAVEX.Net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Network
{
    /*----------------------------报文下发-------------------------- */
    public class CmdSendGARRAVEX
    {
        /// <summary>
        /// Output of either constructor; each entry wraps one built ProtocSendGARRAVEX message.
        /// </summary>
        private List<PacketProto> _listCmd = new List<PacketProto>();
        public List<PacketProto> ListCmd
        {
            get { return _listCmd; }
            set { _listCmd = value; }
        }

        private List<Common.Channel> _listChl = new List<Common.Channel>();
        private List<Common.GARRAVEX> _listGarravex = new List<Common.GARRAVEX>();
        /// <summary>
        /// Replaced by the constructor argument, which may be null; GetSendGarravexCmd and
        /// EncodeSmbusItem both check for that.
        /// </summary>
        Common.SMBUS Smbus = new Common.SMBUS();
        string _svrIP = string.Empty;

        public CmdSendGARRAVEX(List<Common.Channel> listChl, List<Common.GARRAVEX> listGarravex, Common.SMBUS smbus, string strIP)
        {
            _listChl = listChl;
            _listGarravex = listGarravex;
            Smbus = smbus;
            _svrIP = strIP;
            GetSendGarravexCmd();  // 读取报文发送指令
        }

        public CmdSendGARRAVEX(List<Common.Channel> listChl, StopType t)
        {
            _listChl = listChl;
            // Only _listChl is set on this path, so the definition lists keep their empty defaults
            // and no database record is written.
            GetStopCmd(t);    // 获取停止发送指令
        }
        
        /// <summary>
        /// 获取信号发送指令
        /// </summary>
        private void GetSendGarravexCmd()
        {
            // Any exception is logged and stops the rest of this method, including the one
            // EncodeGARRAVEXItem rethrows. An encoding failure leaves ListCmd empty, since
            // commands are added only after all encoding is done.
            try
            {
                ProtocSendGARRAVEX.Builder build = new ProtocSendGARRAVEX.Builder();
                List<ProtocSendGARRAVEX.Builder> listBuild = new List<ProtocSendGARRAVEX.Builder>();

                Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufGARRAVEX = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufRS485 = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                Dictionary<int, List<BTSCS.SmbusItem>> dicListBufSmbus = new Dictionary<int, List<BTSCS.SmbusItem>>();

                uint nAllCount = 0;
                int nPackIndex = 0;
                List<Common.GARRAVEX> listGarravexCan = new List<Common.GARRAVEX>();
                List<Common.GARRAVEX> listGarravexRs485 = new List<Common.GARRAVEX>();
                int nGarravexCount = 0;
                int nRs485Count = 0;
                string strPath = string.Empty;
                // Record type saved with the data. When both CAN and RS485 definitions exist, the
                // RS485 branch runs last and its type wins; with neither, Can remains.
                Common.GARRAVEX.Type t = Common.GARRAVEX.Type.Can; // 默认发can报文
                if (_listGarravex != null && _listGarravex.Count > 0)
                {
                    // Definitions without messages are dropped here, so the CAN and RS485 counts
                    // placed in every header exclude them.
                    listGarravexCan = _listGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.Can && p.messages.Count > 0);
                    listGarravexRs485 = _listGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.Rs485Bin && p.messages.Count > 0);
                }

                if (listGarravexCan != null && listGarravexCan.Count > 0)
                {
                    nGarravexCount = listGarravexCan.Count;
                    t = listGarravexCan.First().sendType;
                }

                if (listGarravexRs485 != null && listGarravexRs485.Count > 0)
                {
                    nRs485Count = listGarravexRs485.Count;
                    t = listGarravexRs485.First().sendType;
                }

                if (Smbus != null && !string.IsNullOrWhiteSpace(Smbus.Path))
                {
                    strPath = Smbus.Path;
                }

                // Order matters: each encoder shifts its keys by the running nPackIndex, so CAN
                // groups get the lowest keys, RS485 the next and SMBus the last. For example, 3
                // CAN groups and 2 RS485 groups leave nPackIndex at 5 before the SMBus keys are
                // shifted.
                EncodeGARRAVEXItem(listGarravexCan, ref dicListBufGARRAVEX, ref nAllCount, ref nPackIndex);
                EncodeGARRAVEXItem(listGarravexRs485, ref dicListBufRS485, ref nAllCount, ref nPackIndex);
                EncodeSmbusItem(Smbus, ref dicListBufSmbus, ref nAllCount, ref nPackIndex);

                // Each dictionary entry becomes its own builder with the shared header fields and
                // one kind of payload.
                listBuild.AddRange(AddRangeCanBinData(dicListBufGARRAVEX, nGarravexCount, nRs485Count, nAllCount, nPackIndex));
                listBuild.AddRange(AddRangeRs485BinData(dicListBufRS485, nGarravexCount, nRs485Count, nAllCount, nPackIndex));
                listBuild.AddRange(AddRangeSmbusData(dicListBufSmbus, nGarravexCount, nRs485Count, nAllCount, nPackIndex, strPath));

                for (int i = 0; i < listBuild.Count; i++)
                {
                    // Each per-group builder goes out as its own packet, and its payload is also
                    // merged into the aggregate build below.
                    PacketProto packetProto = new PacketProto(233, ProtocSendGARRAVEX.DefaultInstance);
                    packetProto.Proto = listBuild[i].Build();
                    _listCmd.Add(packetProto);

                    // The header is set only on the first pass, since SetProtocSendGARRAVEX resets
                    // CanID to 0 and would wipe the running total.
                    if (i == 0)
                    {
                        SetProtocSendGARRAVEX(build, nGarravexCount, nRs485Count);
                    }
                    ProtocSendGARRAVEX.Builder proto = listBuild[i];
                    if (proto.GARRAVEXDataList.Count > 0)
                    {
                        build.AddRangeGARRAVEXData(proto.GARRAVEXDataList);
                        // Each builder's CanID is its own item count, so summing gives the
                        // aggregate the total item count. Groups of 5, 5 and 2 items leave
                        // build.CanID at 12.
                        build.CanID += proto.CanID;
                    }
                    if (proto.Rs485BinDataList.Count > 0)
                    {
                        build.AddRangeRs485BinData(proto.Rs485BinDataList);
                        build.CanID += proto.CanID;
                    }
                    if (proto.SmbusBinList.Count > 0)
                    {
                        build.AddRangeSmbusBin(proto.SmbusBinList);
                        build.CanID += proto.CanID;
                    }
                }

                // The aggregate is persisted only when at least one packet was produced. With no
                // usable definitions and no SMBus data, nothing is saved.
                if (_listCmd.Count > 0)
                {
                    List<byte> listSendGarravexData = new List<byte>();
                    MemoryStream stream = new MemoryStream();
                    build.Build().WriteTo(stream);
                    listSendGarravexData.AddRange(stream.ToArray());

                    if (listSendGarravexData.Count > 0)
                    {
                        DateTime now = DateTime.Now;
                        // The table name gets an underscore and the four-digit current year, so
                        // records are split by year. CreateProtoTable is called before every save.
                        string strTableName = "RightSendBinData" + now.ToString("_yyyy");
                        // Device UID, unit and channel all come from the first channel. An empty
                        // channel list throws here and is caught below, after ListCmd has already
                        // been filled.
                        uint nDevUID = Common.ValueValidate.MakeDevUid((byte)_listChl[0].DevType, _listChl[0].DevID);
                        SaveProto.CreateProtoTable(_svrIP, strTableName);
                        SaveProto.SaveProtoTableSingle(_svrIP, strTableName, nDevUID, _listChl[0].UnitID, _listChl[0].ChlID, now, (byte)t, listSendGarravexData);
                    }
                }
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
            }
        }
        
        /// <summary>
        /// 配置打包编码
        /// </summary>
        /// <param name="listGarravex"></param>
        /// <param name="dicListBufGARRAVEX"></param>
        /// <param name="nAllCount"></param>
        /// <param name="nPackIndex"></param>
        public void EncodeGARRAVEXItem(List<Common.GARRAVEX> listGarravex, ref Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufGARRAVEX, ref uint nAllCount, ref int nPackIndex)
        {
            // Appends each definition's encoded groups to dicListBufGARRAVEX, with keys shifted by
            // nPackIndex so they stay unique across calls. nPackIndex and nAllCount are running
            // totals shared with the other encoders.
            try
            {
                // A null or empty list returns at once and leaves both running totals unchanged.
                if (listGarravex == null || listGarravex.Count == 0) return;
                for (int i = 0; i < listGarravex.Count; i++)
                {
                    if (listGarravex[i] == null || listGarravex[i].messages.Count == 0) continue;
                    Dictionary<int, List<BTSCS.GARRAVEXItem>> dicTemp = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
                    uint canCount = 0;
                    if (listGarravex[i].sendType == Common.GARRAVEX.Type.Rs485Bin)
                    {
                        // i + 1 is the definition's 1-based position within this list, not within
                        // _listGarravex.
                        GARRAVEXEncode.EncodeRs485BinSend(listGarravex[i], dicTemp, i + 1, ref canCount);
                    }
                    else
                    {
                        GARRAVEXEncode.EncodeGeneralSend(listGarravex[i], dicTemp, i + 1, ref canCount);
                    }
                    foreach (KeyValuePair<int, List<BTSCS.GARRAVEXItem>> kvp in dicTemp)
                    {
                        for (int j = 0; j < kvp.Value.Count; j++)
                        {
                            BTSCS.GARRAVEXItem.Builder itemBuild = kvp.Value[j].ToBuilder();
                            // Generated protobuf messages are immutable, so each item is rebuilt
                            // through ToBuilder to set CtrlJump to 2. The result is stored back in
                            // the same list slot.
                            itemBuild.CtrlJump = 2;

                            kvp.Value[j] = itemBuild.Build();
                        }
                        // Indexer assignment replaces any group already stored under the same
                        // shifted key instead of throwing.
                        dicListBufGARRAVEX[kvp.Key + nPackIndex] = kvp.Value;
                    }
                    nPackIndex += dicTemp.Count;    // 索引自增

                    // Adds up the counts reported by the encoders; the total is later passed to
                    // each AddRange method.
                    nAllCount += canCount;
                }
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
                // Rethrown after logging, so the catch in GetSendGarravexCmd abandons the whole
                // send build.
                throw;
            }
        }

        /// <summary>
        /// The numeric value is copied directly into SnedType of the stop command that GetStopCmd
        /// builds.
        /// </summary>
        public enum StopType
        {
            None = 0,
            CanBin = 1,
            Rs485Bin = 2,
            SmbusBin = 3,
        }

        public void EncodeSmbusItem(Common.SMBUS smbus, ref Dictionary<int, List<BTSCS.SmbusItem>> dicListBufSmbus, ref uint nAllCount, ref int nPackIndex)
        {
            try
            {
                // A null SMBus object, or one whose GetAllCount() is 0, adds nothing and leaves
                // both totals unchanged.
                if (smbus == null || smbus.GetAllCount() == 0) return;

                Dictionary<int, List<BTSCS.SmbusItem>> dicTemp = new Dictionary<int, List<BTSCS.SmbusItem>>();
                uint nCanCount = 0;

                SmbusEncode.Encode(smbus, dicTemp, ref nCanCount);

                foreach (KeyValuePair<int, List<BTSCS.SmbusItem>> kvp in dicTemp)
                {
                    dicListBufSmbus[kvp.Key + nPackIndex] = kvp.Value;
                }
                // Unlike EncodeGARRAVEXItem, this advances by the total size of dicListBufSmbus and not
                // by the number of groups just added; the two agree only when the dictionary
                // starts out empty.
                nPackIndex += dicListBufSmbus.Count;

                nAllCount += nCanCount;
            }
            catch (Exception e)
            {
                // Unlike EncodeGARRAVEXItem, this does not rethrow. The failure is only logged,
                // and the send is still built from whatever groups were stored.
                Common.LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// 为发送协议体等赋值
        /// </summary>
        /// <param name="build">协议体</param>
        /// <param name="nGarravexCount">CAN-Dbc的数量</param>
        /// <param name="nRs485Count">Rs485-Dbc的数量</param>
        public void SetProtocSendGARRAVEX(ProtocSendGARRAVEX.Builder build, int nGarravexCount, int nRs485Count)
        {
            // Copies device identity from the first channel, resets CanID to 0 and marks the
            // message as a start command (SnedType 1) with the definition counts. If _listChl is
            // empty, the exception is logged and the builder keeps only the fields set before the
            // failure.
            try
            {
                // 为新创建的协议赋值
                build.DevType = (int)_listChl[0].DevType;
                build.DevID = _listChl[0].DevID;
                build.UnitID = _listChl[0].UnitID;
                build.CanID = 0;
                build.RealChl = _listChl[0].RealChlID;
                build.SnedType = 1;     // 1为开始发送指令
                build.CanGarravexCount = (uint)nGarravexCount;
                build.Rs485GarravexCount = (uint)nRs485Count;
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// 分包并传入构建器列表集合
        /// </summary>
        /// <param name="dicListBufGARRAVEX">待分包数据集合</param>
        /// <param name="nGarravexCount">CAN-Dbc数量</param>
        /// <param name="nRs485Count">Rs485-Dbc数量</param>
        /// <param name="nAllCount">预计发送总包数</param>
        /// <param name="nEndIndex">最后包的索引</param>
        public List<ProtocSendGARRAVEX.Builder> AddRangeCanBinData(Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufGARRAVEX, int nGarravexCount, int nRs485Count, uint nAllCount, int nEndIndex)
        {
            List<ProtocSendGARRAVEX.Builder> listSendBuilder = new List<ProtocSendGARRAVEX.Builder>();
            try
            {
                foreach (KeyValuePair<int, List<BTSCS.GARRAVEXItem>> kvp in dicListBufGARRAVEX)
                {
                    ProtocSendGARRAVEX.Builder protocBuf = new ProtocSendGARRAVEX.Builder();
                    // The header must be applied before CanID is assigned, because
                    // SetProtocSendGARRAVEX resets CanID to 0.
                    SetProtocSendGARRAVEX(protocBuf, nGarravexCount, nRs485Count);
                    protocBuf.AddRangeGARRAVEXData(kvp.Value);
                    // CanID holds this packet's item count, for example 5 for a group of 5 items;
                    // GetSendGarravexCmd sums these values.
                    protocBuf.CanID = (uint)protocBuf.GARRAVEXDataCount;

                    listSendBuilder.Add(protocBuf);
                }
                return listSendBuilder;
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
                return listSendBuilder;
            }
        }

        /// <summary>
        /// 分包并传入构建器列表集合
        /// </summary>
        /// <param name="dicListBufRs485">待分包数据集合</param>
        /// <param name="nGarravexCount">CAN-Dbc数量</param>
        /// <param name="nRs485Count">Rs485-Dbc数量</param>
        /// <param name="nAllCount">预计发送总包数</param>
        /// <param name="nEndIndex">最后包的索引</param>
        public List<ProtocSendGARRAVEX.Builder> AddRangeRs485BinData(Dictionary<int, List<BTSCS.GARRAVEXItem>> dicListBufRs485, int nGarravexCount, int nRs485Count, uint nAllCount, int nEndIndex)
        {
            List<ProtocSendGARRAVEX.Builder> listSendBuilder = new List<ProtocSendGARRAVEX.Builder>();
            try
            {
                foreach (KeyValuePair<int, List<BTSCS.GARRAVEXItem>> kvp in dicListBufRs485)
                {
                    ProtocSendGARRAVEX.Builder protocBuf = new ProtocSendGARRAVEX.Builder();
                    SetProtocSendGARRAVEX(protocBuf, nGarravexCount, nRs485Count);
                    protocBuf.AddRangeRs485BinData(kvp.Value);
                    protocBuf.CanID = (uint)protocBuf.Rs485BinDataCount;

                    listSendBuilder.Add(protocBuf);
                }
                return listSendBuilder;
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
                return listSendBuilder;
            }
        }

        /// <summary>
        /// 分包并传入构建器列表集合
        /// </summary>
        /// <param name="dicListBufSmbus">待分包数据集合</param>
        /// <param name="nGarravexCount">CAN-Dbc数量</param>
        /// <param name="nRs485Count">Rs485-Dbc数量</param>
        /// <param name="nAllCount">预计发送总包数</param>
        /// <param name="nEndIndex">最后包的索引</param>
        /// <param name="strPath">Smbus文件路径</param>
        public List<ProtocSendGARRAVEX.Builder> AddRangeSmbusData(Dictionary<int, List<BTSCS.SmbusItem>> dicListBufSmbus, int nGarravexCount, int nRs485Count, uint nAllCount, int nEndIndex, string strPath)
        {
            List<ProtocSendGARRAVEX.Builder> listSendBuilder = new List<ProtocSendGARRAVEX.Builder>();
            try
            {
                foreach (KeyValuePair<int, List<BTSCS.SmbusItem>> kvp in dicListBufSmbus)
                {
                    ProtocSendGARRAVEX.Builder protocBuf = new ProtocSendGARRAVEX.Builder();
                    SetProtocSendGARRAVEX(protocBuf, nGarravexCount, nRs485Count);
                    // Every SMBus packet repeats the file path. It is empty when the SMBus object
                    // was null or had no path.
                    protocBuf.SmbusPath = strPath;
                    protocBuf.AddRangeSmbusBin(kvp.Value);
                    protocBuf.CanID = (uint)protocBuf.SmbusBinCount;

                    listSendBuilder.Add(protocBuf);
                }
                return listSendBuilder;
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
                return listSendBuilder;
            }
        }

        /// <summary>
        /// 获取停止发送指令
        /// </summary>
        private void GetStopCmd(StopType t)
        {
            try
            {
                // Stop commands use CanID 255 and the StopType value as SnedType, and they carry
                // no payload and no definition counts.
                uint nCanID = 255;
                PacketProto packetProto = new PacketProto(233, ProtocSendGARRAVEX.DefaultInstance);
                ProtocSendGARRAVEX.Builder protocBuf = new ProtocSendGARRAVEX.Builder();
                protocBuf.DevType = (int)_listChl[0].DevType;
                protocBuf.DevID = _listChl[0].DevID;
                protocBuf.UnitID = _listChl[0].UnitID;
                protocBuf.CanID = nCanID;
                protocBuf.RealChl = _listChl[0].RealChlID;
                protocBuf.SnedType = (uint)t;
                packetProto.Proto = protocBuf.Build();
                // Exactly one command is produced. If _listChl is empty, the exception is logged
                // and ListCmd stays empty.
                _listCmd.Add(packetProto);
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
            }
        }
    }
}
