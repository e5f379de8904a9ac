/*
 * Builds a set-GARRAVEX request for a device channel and sends it as a queue of PacketPlus
 * packets. The request is either a full data download or a stop request, and the constructor used
 * decides which one. The queue is complete once construction ends. For a download, the non-empty
 * GENERAL and RS485 entries and the SMBus definition are encoded into one TPacketSetGarravex
 * message and handed to SetSubCmd. The serialized message is also stored through SaveProto under
 * the server address. SendCmd, ResendCmd and SendNextCmd share _packetIndex to send, repeat and
 * advance through the queue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SELNEVEX;
using Common;
using GARRAVEX.Net;
using Google.ProtocolBuffers;

namespace Network
{
    /// <summary>
    /// 发送DBC表
    /// </summary>
    public class CmdSendGARRAVEXPlus : CmdToSvrPlus
    {
        /// <summary>
        /// Position of the packet being sent; it starts at 0 and only SendNextCmd moves it forward.
        /// </summary>
        private int _packetIndex = 0;
        private List<PacketPlus> _listCmd = new List<PacketPlus>();
        private List<Channel> _listChl = new List<Channel>();
        private List<Common.GARRAVEX> _listGarravex = new List<Common.GARRAVEX>();
        /// <summary>
        /// The download constructor replaces this with its argument, which may be null; the path
        /// check and EncodeSmbusItem both handle null.
        /// </summary>
        private SMBUS Smbus = new SMBUS();
        /// <summary>
        /// Server address used only when storing the sent message; it stays empty for the stop
        /// constructor.
        /// </summary>
        private string _svrIP = string.Empty;
        /// <summary>
        /// Builds the packets in the constructor, so channels, GARRAVEX list, SMBus definition and
        /// server address must all be ready before it runs; listChl must hold at least one channel.
        /// </summary>
        public CmdSendGARRAVEXPlus(OnLineInterface netWork, List<Channel> listChl, List<Common.GARRAVEX> listGarravex, SMBUS smbus, string strIP, byte btDevType, ushort sDevID)
            : base(netWork, btDevType, sDevID)
        {
            _listChl = listChl;
            _listGarravex = listGarravex;
            Smbus = smbus;
            _svrIP = strIP;
            this._currCmdType = CmdType.SetGARRAVEX;
            // Runs last, after every field it reads has been set; failures are logged inside,
            // which can leave the queue empty so that SendCmd sends nothing.
            GetSendGarravexCmd();
        }
        /// <summary>
        /// Builds a one-packet queue that carries only the real channel and the stop type, with no
        /// GARRAVEX or SMBus data.
        /// </summary>
        public CmdSendGARRAVEXPlus(OnLineInterface netWork, List<Channel> listChl, CmdSendGARRAVEX.StopType t, byte btDevType, ushort sDevID)
            : base(netWork, btDevType, sDevID)
        {
            _listChl = listChl;
            this._currCmdType = CmdType.SetGARRAVEX;
            GetStopCmd(t);
        }
        public override void SendCmd()
        {
            SendCurrCmd();
            // Resets the retry count, so ResendTimes counts retries of the current packet only.
            LastSendTime = DateTime.Now;
            ResendTimes = 0;
        }

        public override void ResendCmd()
        {
            SendCurrCmd();
            LastSendTime = DateTime.Now;
            // _packetIndex is unchanged, so the same packet goes out again and the retry is
            // counted.
            ResendTimes++;
        }

        public override bool SendNextCmd()
        {
            // The index moves before the check: after packet 0, three packets give true, true,
            // then false at index 3. The index then stays past the end, so later sends do nothing.
            _packetIndex++;
            if (_packetIndex >= _listCmd.Count)
            {
                return false;
            }
            SendCurrCmd();
            LastSendTime = DateTime.Now;
            ResendTimes = 0;
            return true;
        }
        private void SendCurrCmd()
        {
            // An index past the end, which occurs after SendNextCmd returns false or when building
            // failed, sends nothing instead of throwing.
            if (_packetIndex < this._listCmd.Count)
            {
                SendNetWork.SendCmd(_listCmd[_packetIndex]);
            }
        }
        /// <summary>
        /// 发送有效DBC
        /// </summary>
        private void GetSendGarravexCmd()
        {
            try
            {
                TPacketSetGarravex.Builder builder = new TPacketSetGarravex.Builder();
                List<GARRAVEXItem> listBufGARRAVEX = new List<GARRAVEXItem>();
                List<GARRAVEXItem> listBufGARRAVEX2 = new List<GARRAVEXItem>();
                List<SmbusItem> listBufSmbus = new List<SmbusItem>();
                uint nAllcount = 0;

                List<Common.GARRAVEX> listGarravexNoEmptyCan = new List<Common.GARRAVEX>();
                List<Common.GARRAVEX> listGarravexNoEmptyRs485 = new List<Common.GARRAVEX>();
                Common.GARRAVEX.Type t = Common.GARRAVEX.Type.GENERAL;
                // A null or empty list leaves both filtered lists empty, which gives counts of 0
                // and no data items.
                if (this._listGarravex != null && this._listGarravex.Count > 0)
                {
                    // Entries without messages are dropped here, so the counts sent and the
                    // 1-based numbers given to the encoder refer to non-empty entries only;
                    // entries of any other send type are not sent.
                    listGarravexNoEmptyCan = this._listGarravex.FindAll((p) => { return p.sendType == Common.GARRAVEX.Type.GENERAL && p.messages.Count > 0; });
                    listGarravexNoEmptyRs485 = this._listGarravex.FindAll((p) => { return p.sendType == Common.GARRAVEX.Type.RS485_BIN_SEND && p.messages.Count > 0; });
                }
                // The SMBus path field is set only when a non-blank path exists.
                if (this.Smbus != null && !string.IsNullOrWhiteSpace(this.Smbus.Path))
                {
                    builder.SmbusPath = this.Smbus.Path;
                }

                builder.CanGarravexCount = (uint)listGarravexNoEmptyCan.Count;
                builder.Rs485GarravexCount = (uint)listGarravexNoEmptyRs485.Count;
                // Only the first channel's real ID is sent. An empty channel list throws here and
                // ends building before any packet is queued.
                builder.RealChl = _listChl[0].RealChlID;
                // Fixed at 1 for the download; the stop builder writes the StopType value into
                // this field instead.
                builder.SnedType = 1;

                // CAN-side and RS485 items go into separate lists so that each lands in its own
                // repeated field; nAllcount accumulates across all three encode calls.
                this.EncodeGARRAVEXItem(listGarravexNoEmptyCan, ref listBufGARRAVEX, ref nAllcount);
                this.EncodeGARRAVEXItem(listGarravexNoEmptyRs485, ref listBufGARRAVEX2, ref nAllcount);
                this.EncodeSmbusItem(this.Smbus, ref listBufSmbus, ref nAllcount);

                builder.AddRangeGARRAVEXData(listBufGARRAVEX);
                builder.AddRangeRs485BinData(listBufGARRAVEX2);
                builder.AddRangeSmbusBin(listBufSmbus);

                // SetSubCmd receives the finished message and fills _listCmd; the storing step
                // below runs only if it added at least one packet.
                SetSubCmd(builder.Build(), (ushort)TPacketCMDType.ePktSetGarravex, _listCmd);

                if (this._listCmd.Count > 0)
                {
                    List<byte> list = new List<byte>();
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Builds the message again and serializes it to get the raw bytes that are
                        // stored.
                        builder.Build().WriteTo(ms);
                        list.AddRange(ms.ToArray());
                    }

                    if (list.Count > 0)
                    {
                        DateTime now = DateTime.Now;
                        // The table name ends with the current four-digit year, so stored messages
                        // fall into one table per year.
                        string tableName = "RightSendBinData" + now.ToString("_yyyy");

                        // The record is keyed by the first channel's device UID, unit and channel,
                        // and uses the same timestamp as the table name.
                        uint DevUid = ValueValidate.MakeDevUid((byte)_listChl[0].DevType, _listChl[0].DevID);

                        GARRAVEX.Net.SaveProto.CreateProtoTable(_svrIP, tableName);
                        GARRAVEX.Net.SaveProto.SaveProtoTableSingle(_svrIP, tableName, DevUid, _listChl[0].UnitID, _listChl[0].ChlID, now, (byte)t, list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one while storing, is only logged; packets already in
                // _listCmd remain and can still be sent.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Appends the encoded items of each non-empty entry to the caller's list rather than
        /// replacing it, and adds each entry's encoder count to nAllCount.
        /// </summary>
        public void EncodeGARRAVEXItem(List<Common.GARRAVEX> listGarravex, ref List<GARRAVEXItem> listBufGARRAVEX, ref uint nAllCount)
        {
            try
            {
                if (listGarravex == null || listGarravex.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < listGarravex.Count; i++)
                {
                    Common.GARRAVEX d = listGarravex[i];
                    // A skipped entry still uses up its position i, which the numbering below
                    // relies on.
                    if (d == null || d.messages.Count == 0)
                    {
                        continue;
                    }
                    List<GARRAVEXItem> list = new List<GARRAVEXItem>();
                    uint count = 0;
                    // The encoder is chosen for each entry by its sendType, so one list may mix
                    // both kinds; anything that is not RS485_BIN_SEND is encoded as general.
                    if (d.sendType == Common.GARRAVEX.Type.RS485_BIN_SEND)
                    {
                        // The GARRAVEX number passed to the encoder is the 1-based position in the
                        // filtered list, not in the original list.
                        GARRAVEXEncodePlus.EncodeRs485BinSend(d, list, i + 1, ref count);
                    }
                    else
                    {
                        GARRAVEXEncodePlus.EncodeGeneralSend(d, list, i + 1, ref count);
                    }
                    for (int j = 0; j < list.Count; j++)
                    {
                        // Protobuf messages are immutable, so each item is rebuilt through
                        // ToBuilder to change CtrlJump.
                        GARRAVEXItem.Builder b = list[j].ToBuilder();
                        // Every encoded item is marked as continuing set-GARRAVEX data, whatever the
                        // encoder set.
                        b.CtrlJump = (uint)CtrljmpValue.eSetGarravexDataContinue;
                        listBufGARRAVEX.Add(b.Build());
                    }
                    // count is reset to 0 on each pass, so it holds this entry's encoder total
                    // only.
                    nAllCount += count;
                }
            }
            catch (Exception ex)
            {
                // An exception stops encoding partway through; items already appended stay in the
                // caller's list.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Encodes the whole SMBus definition into listBufSmbus and marks each item as continuing
        /// data, as the GARRAVEX items are.
        /// </summary>
        public void EncodeSmbusItem(SMBUS smbus, ref List<SmbusItem> listBufSmbus, ref uint nAllCount)
        {
            try
            {
                if (smbus == null || smbus.GetAllCount() == 0)
                {
                    return;
                }
                List<SmbusItem> list = new List<SmbusItem>();
                uint count = 0;
                SmbusEncodePlus.Encode(smbus, list, ref count);
                for (int i = 0; i < list.Count; i++)
                {
                    SmbusItem.Builder b = list[i].ToBuilder();
                    b.CtrlJump = (uint)CtrljmpValue.eSetGarravexDataContinue;
                    listBufSmbus.Add(b.Build());
                }
                // Adds the number of items now in listBufSmbus; because the caller passes a fresh
                // empty list, this equals the items just added, for example 4.
                nAllCount += (uint)listBufSmbus.Count;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 停止发送
        /// </summary>
        private void GetStopCmd(CmdSendGARRAVEX.StopType t)
        {
            try
            {
                TPacketSetGarravex.Builder builder = new TPacketSetGarravex.Builder();
                builder.RealChl = _listChl[0].RealChlID;
                builder.SnedType = (uint)t;
                // The stop request is queued directly as one packet, without SetSubCmd. Its device
                // type and ID come from the first channel rather than from the constructor
                // arguments.
                PacketPlus packet = new PacketPlus((ushort)TPacketCMDType.ePktSetGarravex, builder.Build());
                packet.DevType = (byte)_listChl[0].DevType;
                packet.DevID = _listChl[0].DevID;
                _listCmd.Add(packet);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
