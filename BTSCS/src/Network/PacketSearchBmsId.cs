/*
 * Turns a list of BMS ID search requests into ePktGetBmsSearch packets at construction, queuing
 * them through SetSubCmd, and then sends the queued packets in order. Each request's CmdType
 * decides the message fields. Set-condition carries the encoded search configuration, get-result
 * carries a sub-packet index, and query-status carries only the bus and type. Every built request
 * is logged as a hint with its device, unit, channel and bus. SendCmd, ResendCmd and SendNextCmd
 * share _packetIndex to send, repeat and advance through the queue.
 */
using System;
using System.Collections.Generic;
using Common;
using SELNEVEX;
using Google.ProtocolBuffers;

namespace Network
{
    /// <summary>
    /// 搜索Bms ID
    /// </summary>
    public class PacketSearchBmsId : CmdToSvrPlus
    {
        private int _packetIndex = 0;
        /// <summary>
        /// cmd列表
        /// </summary>
        private List<PacketPlus> _listCmd = new List<PacketPlus>();
        /// <summary>
        /// 通道
        /// </summary>
        private List<Channel> _listChl = new List<Channel>();

        /// <summary>
        /// Requests, in the order their packets are built and sent.
        /// </summary>
        private List<SearchBmsID> _listCmdItem = new List<SearchBmsID>();
        public PacketSearchBmsId(OnLineInterface netWork, List<Channel> listChl, List<SearchBmsID> listItem, byte btDevType, ushort sDevID)
            : base(netWork, btDevType, sDevID)
        {
            _listChl = listChl;
            _listCmdItem = listItem;
            this._currCmdType = CmdType.SearchBmsId;
            // Packets are built immediately, so the request list must be complete before
            // construction.
            GetCmd();
        }
        public override void SendCmd()
        {
            SendCurrCmd();
            LastSendTime = DateTime.Now;
            ResendTimes = 0;
        }
        public override void ResendCmd()
        {
            SendCurrCmd();
            LastSendTime = DateTime.Now;
            ResendTimes++;
        }
        public override bool SendNextCmd()
        {
            _packetIndex++;
            // The index moves first: after the last packet the call returns false, and the index
            // stays past the end.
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
            // An index past the end sends nothing instead of throwing.
            if (_packetIndex < this._listCmd.Count)
            {
                SendNetWork.SendCmd(_listCmd[_packetIndex]);
            }
        }
        private void GetCmd()
        {
            try
            {
                // The queue is replaced before the requests are read, so a null list or an early
                // exception leaves an empty queue rather than old packets.
                _listCmd = new List<PacketPlus>();
                
                int nCount = _listCmdItem.Count;
                for (int i = 0; i < nCount; i++)
                {
                    SearchBmsID s = _listCmdItem[i];

                    // A request whose CmdType matches none of the three branches adds no packet
                    // and no log line.
                    if (s.CmdType == SearchBmsID.CmdTypes.SetCnd)
                    {
                        TPacketGetBmsSearch.Builder builder = new TPacketGetBmsSearch.Builder();
                        builder.BusIndex = s.CanID;
                        // The search type field carries the numeric value of the enum, which the
                        // log lines also print.
                        builder.SearchType = (uint)s.CmdType;
                        // Only this branch sends the request's encoded search configuration,
                        // copied into a ByteString.
                        builder.SearchCfg = ByteString.CopyFrom(s.GetEncodeCmdPlus().ToArray());

                        this.SetSubCmd(builder.Build(), (ushort)TPacketCMDType.ePktGetBmsSearch, _listCmd);
                        string str;
                        // The stop case shows only in the log text; the packet is built the same
                        // way either way.
                        if (s.IsStopCmd())
                        {
                            str = string.Format("设备{0}-{1}-{2}-{3}发送BMS的ID检索命令,总线序号:{4},检索指令类型:{5}(设置搜索条件),停止检索", s.DevType, s.DevID, s.UnitID, s.ChlID, s.CanID, (uint)s.CmdType);
                        }
                        else
                        {
                            str = string.Format("设备{0}-{1}-{2}-{3}发送BMS的ID检索命令,总线序号:{4},检索指令类型:{5}(设置搜索条件)", s.DevType, s.DevID, s.UnitID, s.ChlID, s.CanID, (uint)s.CmdType);
                        }
                        LogFile.LogHit(str);
                    }
                    else if (s.CmdType == SearchBmsID.CmdTypes.GetResult)
                    {
                        TPacketGetBmsSearch.Builder builder = new TPacketGetBmsSearch.Builder();
                        builder.BusIndex = s.CanID;
                        builder.SearchType = (uint)s.CmdType;

                        // Selects which sub-packet of the search result to fetch.
                        builder.GetSubPacketIndex = (uint)s.GetResultIndex;

                        this.SetSubCmd(builder.Build(), (ushort)TPacketCMDType.ePktGetBmsSearch, _listCmd);
                        LogFile.LogHit(string.Format("设备{0}-{1}-{2}-{3}发送BMS的ID检索命令,总线序号:{4},检索指令类型:{5}(获取搜索结果), 分包索引:{6}", s.DevType, s.DevID, s.UnitID, s.ChlID, s.CanID, (uint)s.CmdType, s.GetResultIndex));
                    }
                    else if (s.CmdType == SearchBmsID.CmdTypes.QueryStatus)
                    {
                        TPacketGetBmsSearch.Builder builder = new TPacketGetBmsSearch.Builder();
                        builder.BusIndex = s.CanID;
                        builder.SearchType = (uint)s.CmdType;

                        this.SetSubCmd(builder.Build(), (ushort)TPacketCMDType.ePktGetBmsSearch, _listCmd);
                        LogFile.LogHit(string.Format("设备{0}-{1}-{2}-{3}发送BMS的ID检索命令,总线序号:{4},检索指令类型:{5}(查询搜索状态)", s.DevType, s.DevID, s.UnitID, s.ChlID, s.CanID, (uint)s.CmdType));
                    }
                }
            }
            catch (Exception ex)
            {
                // Packets queued for earlier requests remain when a later request fails.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
