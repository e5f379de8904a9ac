// The stand-in's answers for user permissions (groups and users the clients set and query),
// combined (virtual) device maps, channel maps set into the database and channels in parallel.
// Each set changes the tables below; each get reads them back.
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Network;

namespace TestServer
{
    public partial class Dev
    {
        /// <summary>The channel groups in parallel (each group its main channel first).</summary>
        public List<List<UnitChl>> Paral = new List<List<UnitChl>>();
        /// <summary>
        /// The channel map a client set into the database, as the map list gives it (unit, channel, aux channel -> real channel;
        /// the channel type only where the client told it).
        /// </summary>
        public List<PacketGetMap612Resp.ChlMap> ChlMapDb = new List<PacketGetMap612Resp.ChlMap>();
        /// <summary>A plus device's aux channels under each main channel (main channel ID -> its map).</summary>
        public Dictionary<uint, SELNEVEX.TAuxChlMap> AuxMapPlus = new Dictionary<uint, SELNEVEX.TAuxChlMap>();
    }

    public partial class Server
    {
        /// <summary>The user groups and their permissions.</summary>
        public List<PacketGetPopedomResp.UGroupInfo> Groups = new List<PacketGetPopedomResp.UGroupInfo>();
        /// <summary>The users: name, password, group, e-mail, remark.</summary>
        public List<PacketGetPopedomResp.UserInfo> Users = new List<PacketGetPopedomResp.UserInfo>();
        /// <summary>The combined devices' maps (combined device ID -> its channels on real devices).</summary>
        public Dictionary<ushort, List<CombMap>> CombMaps = new Dictionary<ushort, List<CombMap>>();

        /// <summary>Bytes of the permission tables sent in one answer packet.</summary>
        public const int POPEDOM_CHUNK = 2048;

        private static string Name(byte[] name)
        {
            return Common.StrChg.ByteToStr(name, true).TrimEnd('\0');
        }

        private List<byte> AnswerPerm(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX || link.IsDownload)
                return null;
            List<byte> resp = new List<byte>();
            switch (cmdEx)
            {
                case (ushort)Common.DevType.enCmdIDPlus.SEND_HEART:
                    {
                        // the plus heartbeat: its counter back, disk, memory, threads and database sound (status 0)
                        SELNEVEX.PacketPlus req = new SELNEVEX.PacketPlus(0) { ParseProto = SELNEVEX.TPacketClientHeart.ParseFrom };
                        req.Decode(data);
                        SELNEVEX.TRespClientHeart heart = SELNEVEX.TRespClientHeart.CreateBuilder().SetCounter(((SELNEVEX.TPacketClientHeart)req.Proto).Counter).Build();
                        SELNEVEX.PacketPlusResp heartResp = new SELNEVEX.PacketPlusResp((ushort)(cmdEx | 0x8000), heart) { DevType = req.DevType, DevID = req.DevID };
                        heartResp.ResultEx = PacketDefine.RESULT_NO_ERR;
                        heartResp.Encode(resp);
                        return resp;
                    }
                case (ushort)Common.DevType.enCmdIDPlus.SEND_MAP:
                    {
                        // a plus device's aux map: the whole map (IsTotalMap) or the part of the main channels sent
                        SELNEVEX.PacketPlus req = new SELNEVEX.PacketPlus(0) { ParseProto = SELNEVEX.TPacketSetAuxMap.ParseFrom };
                        req.Decode(data);
                        SELNEVEX.TPacketSetAuxMap ask = (SELNEVEX.TPacketSetAuxMap)req.Proto;
                        uint result = PacketDefine.RESULT_FAILED;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType))
                            {
                                if (ask.IsTotalMap != 0)
                                    dev.AuxMapPlus.Clear();
                                foreach (SELNEVEX.TAuxChlMap map in ask.AuxMapSetList)
                                    dev.AuxMapPlus[map.MainChlID] = map;
                                result = PacketDefine.RESULT_NO_ERR;
                            }
                        }
                        SELNEVEX.PacketPlusResp mapResp = new SELNEVEX.PacketPlusResp((ushort)(cmdEx | 0x8000), SELNEVEX.TRespSetAuxMap.DefaultInstance) { DevType = req.DevType, DevID = req.DevID };
                        mapResp.ResultEx = result;
                        mapResp.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SET_POPEDOM:
                    {
                        PacketSetPopedomResp set = Reply<PacketSetPopedom, PacketSetPopedomResp>(data, out PacketSetPopedom req);
                        lock (Users)
                            set.Result = (byte)SetPopedom(req);
                        set.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_POPEDOM:
                    return AnswerGetPopedom(data);
                case PacketCS.CMD_SET_COMBMAP:
                    {
                        PacketSetCombMapResp set = Reply<PacketSetCombMap, PacketSetCombMapResp>(data, out PacketSetCombMap req);
                        lock (CombMaps)
                            CombMaps[req.DevID] = req.ListCombMap;
                        set.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_COMBMAP:
                    {
                        PacketGetCombMapResp get = Reply<PacketGetCombMap, PacketGetCombMapResp>(data, out PacketGetCombMap req);
                        lock (CombMaps)
                            get.ListCombMap = req.ListDevID.Where(id => CombMaps.ContainsKey(id)).SelectMany(id => CombMaps[id]).ToList();
                        get.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_DEL_COMBMAP:
                    {
                        // the listed channels leave the combined device; a device with none left is gone
                        PacketDelCombMapResp del = Reply<PacketDelCombMap, PacketDelCombMapResp>(data, out PacketDelCombMap req);
                        lock (CombMaps)
                        {
                            if (!CombMaps.ContainsKey(req.DevID))
                                del.Result = PacketDefine.RESULT_FAILED;
                            else
                            {
                                CombMaps[req.DevID].RemoveAll(m => req.ListCombMap.Any(d => d.DevType == m.DevType && d.RealDevID == m.RealDevID && d.RealUnitID == m.RealUnitID && d.RealChlID == m.RealChlID));
                                if (CombMaps[req.DevID].Count == 0)
                                    CombMaps.Remove(req.DevID);
                            }
                        }
                        del.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SET_PARAL_DB:
                    {
                        // the channels form one group (its main channel first), leaving any group they were in
                        PacketSetParalDBResp set = Reply<PacketSetParalDB, PacketSetParalDBResp>(data, out PacketSetParalDB req);
                        List<UnitChl> group = req.ListParalChl.OrderBy(c => c.UnitID == req.ParalMainUnit && c.ChlID == req.ParalMainChl ? 0 : 1).ToList();
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType);
                            if (dev == null || group.Count < 2)
                                set.Result = PacketDefine.RESULT_FAILED;
                            else
                            {
                                LeaveParal(dev, group);
                                dev.Paral.Add(group);
                                set.ListParalChl = group;
                            }
                        }
                        set.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_DEL_PARAL:
                    {
                        PacketDelParalResp del = Reply<PacketDelParal, PacketDelParalResp>(data, out PacketDelParal req);
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType);
                            if (dev == null)
                                del.Result = PacketDefine.RESULT_FAILED;
                            else
                                LeaveParal(dev, req.ListParalChl);
                        }
                        del.ListParalChl = req.ListParalChl;
                        del.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_DEL_CHLMAP:
                    {
                        // the old map entries go before the new ones are set (SetChlMapDb sends both)
                        PacketDelChlMapResp del = Reply<PacketDelChlMap, PacketDelChlMapResp>(data, out PacketDelChlMap req);
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType))
                                dev.ChlMapDb.RemoveAll(m => req.ListChlMap.Any(o => o.UnitIDMap == m.SubDevID && o.ChlIDMap == m.MainChlMap && o.AuxChlIDMap == m.AuxChlMap));
                        }
                        del.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SET_CHLMAP_DB:
                    {
                        PacketSetChlMapDbResp set = Reply<PacketSetChlMapDb, PacketSetChlMapDbResp>(data, out PacketSetChlMapDb req);
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType);
                            if (dev == null)
                                set.Result = PacketDefine.RESULT_FAILED;
                            else
                                SetChlMapDb(dev, req.ListChlMap.Select(n => new PacketGetMap612Resp.ChlMap { SubDevID = n.UnitIDMap, MainChlMap = n.ChlIDMap, AuxChlMap = n.AuxChlIDMap, RealChlID = n.RealChlID }));
                        }
                        set.Encode(resp);
                        return resp;
                    }
                case (ushort)ProtocSetMapToDBEx.Types.ClsCmd.CLS_CMD: // the map with the channels' types, in one packet
                    {
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocSetMapToDBEx.ParseFrom;
                        req.Decode(data);
                        ProtocSetMapToDBEx ask = (ProtocSetMapToDBEx)req.Proto;
                        int result = PacketDefine.RESULT_FAILED;
                        lock (Devs)
                        {
                            foreach (Dev dev in Devs.Where(d => d.DevID == ask.DevID && (int)d.DevType == ask.DevType))
                            {
                                SetChlMapDb(dev, ask.ChlMapInfoList.Select(n => new PacketGetMap612Resp.ChlMap { SubDevID = (byte)n.UnitID, MainChlMap = (byte)n.ChlID, AuxChlMap = (byte)n.AuxChlID, RealChlID = (byte)n.RealChlID, ChlType = (byte)n.ChlType }));
                                result = PacketDefine.RESULT_NO_ERR;
                            }
                        }
                        ProtocSetMapToDBExResp set = new ProtocSetMapToDBExResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = result }.Build();
                        new PacketProtoResp((ushort)ProtocSetMapToDBExResp.Types.ClsCmd.CLS_CMD, set).Encode(resp);
                        return resp;
                    }
            }
            return null;
        }

        /// <summary>Each entry replaces the device's entry of the same unit, channel and aux channel.</summary>
        private static void SetChlMapDb(Dev dev, IEnumerable<PacketGetMap612Resp.ChlMap> map)
        {
            foreach (PacketGetMap612Resp.ChlMap n in map)
            {
                dev.ChlMapDb.RemoveAll(m => m.SubDevID == n.SubDevID && m.MainChlMap == n.MainChlMap && m.AuxChlMap == n.AuxChlMap);
                dev.ChlMapDb.Add(n);
            }
        }

        /// <summary>Takes the channels out of every parallel group of the device; a group left with one channel is gone.</summary>
        private static void LeaveParal(Dev dev, List<UnitChl> chls)
        {
            foreach (List<UnitChl> group in dev.Paral)
                group.RemoveAll(c => chls.Any(o => o.UnitID == c.UnitID && o.ChlID == c.ChlID));
            dev.Paral.RemoveAll(g => g.Count < 2);
        }

        /// <summary>
        /// Adds, updates or deletes the groups, then the users; the first failure is the result
        /// (an existing name added, a missing one updated or deleted, a user of a missing group).
        /// </summary>
        private int SetPopedom(PacketSetPopedom req)
        {
            int result = (int)PacketGetPopedom.ResultType.Success;
            foreach (PacketSetPopedom.UGroupInfo g in req.ListUserGroup)
            {
                PacketGetPopedomResp.UGroupInfo old = Groups.FirstOrDefault(o => Name(o.UserGroup) == Name(g.UserGroup));
                PacketGetPopedomResp.UGroupInfo row = new PacketGetPopedomResp.UGroupInfo { UserGroup = g.UserGroup, IsAdmin = g.IsAdmin, Popedom = g.Popedom, Mark = g.Mark };
                int err = result;
                if (g.OperateType == PacketSetPopedom.UGroupInfo.type.add)
                    err = old != null ? (int)PacketGetPopedom.ResultType.EXIST_USERGROUP : Add(Groups, row);
                else if (old == null)
                    err = (int)PacketGetPopedom.ResultType.NO_USERGROUP;
                else if (g.OperateType == PacketSetPopedom.UGroupInfo.type.update)
                    Groups[Groups.IndexOf(old)] = row;
                else if (g.OperateType == PacketSetPopedom.UGroupInfo.type.delete)
                    Groups.Remove(old);
                if (result == 0)
                    result = err;
            }
            foreach (PacketSetPopedom.UserInfo u in req.ListUserInfo)
            {
                PacketGetPopedomResp.UserInfo old = Users.FirstOrDefault(o => Name(o.User) == Name(u.User));
                PacketGetPopedomResp.UserInfo row = new PacketGetPopedomResp.UserInfo { User = u.User, Pwd = u.Pwd, UserGroup = u.UserGroup, Email = u.Email, Mark = u.Mark };
                bool bGroup = Groups.Any(g => Name(g.UserGroup) == Name(u.UserGroup));
                int err = result;
                if (u.OperateType == PacketSetPopedom.UserInfo.type.add)
                    err = old != null ? (int)PacketGetPopedom.ResultType.EXIST_USER : !bGroup ? (int)PacketGetPopedom.ResultType.NO_USERGROUP : Add(Users, row);
                else if (old == null)
                    err = (int)PacketGetPopedom.ResultType.NO_USER;
                else if (u.OperateType == PacketSetPopedom.UserInfo.type.update)
                    err = !bGroup ? (int)PacketGetPopedom.ResultType.NO_USERGROUP : Replace(Users, old, row);
                else if (u.OperateType == PacketSetPopedom.UserInfo.type.delete)
                    Users.Remove(old);
                if (result == 0)
                    result = err;
            }
            return result;
        }

        private static int Add<T>(List<T> list, T row)
        {
            list.Add(row);
            return 0;
        }

        private static int Replace<T>(List<T> list, T old, T row)
        {
            list[list.IndexOf(old)] = row;
            return 0;
        }

        /// <summary>
        /// The groups and users each query asks for (all groups, all users, one group, one user, or a login:
        /// the user and its group when the password matches), in packets of POPEDOM_CHUNK bytes, the last with EndFlag end.
        /// </summary>
        private List<byte> AnswerGetPopedom(byte[] data)
        {
            PacketGetPopedomResp head = Reply<PacketGetPopedom, PacketGetPopedomResp>(data, out PacketGetPopedom req);
            List<PacketGetPopedomResp.UGroupInfo> groups = new List<PacketGetPopedomResp.UGroupInfo>();
            List<PacketGetPopedomResp.UserInfo> users = new List<PacketGetPopedomResp.UserInfo>();
            lock (Users)
            {
                foreach (PacketGetPopedom.UserInfo ask in req.ListGetUserInfo)
                {
                    PacketGetPopedomResp.UserInfo user = Users.FirstOrDefault(u => Name(u.User) == Name(ask.User));
                    switch (ask.OperateType)
                    {
                        case PacketGetPopedom.UserInfo.type.QueryAllGroup:
                            groups.AddRange(Groups);
                            break;
                        case PacketGetPopedom.UserInfo.type.QueryAllUser:
                            users.AddRange(Users);
                            break;
                        case PacketGetPopedom.UserInfo.type.QueryOneGroup:
                            groups.AddRange(Groups.Where(g => Name(g.UserGroup) == Name(ask.UserGroup)));
                            break;
                        case PacketGetPopedom.UserInfo.type.QueryOneUser:
                            if (user != null)
                                users.Add(user);
                            break;
                        case PacketGetPopedom.UserInfo.type.QueryLogin:
                            if (user == null)
                                head.Result = (byte)PacketGetPopedom.ResultType.NO_USER;
                            else if (Name(user.Pwd) != Name(ask.Pwd))
                                head.Result = (byte)PacketGetPopedom.ResultType.PWD_ERROR;
                            else
                            {
                                users.Add(user);
                                groups.AddRange(Groups.Where(g => Name(g.UserGroup) == Name(user.UserGroup)));
                            }
                            break;
                    }
                    head.OperateType = (byte)ask.OperateType;
                }
            }
            List<byte> buf = new List<byte>();
            PacketGetPopedomResp.EncodeBuf(buf, groups, users);
            List<byte> resp = new List<byte>();
            for (int pos = 0, index = 1; pos < buf.Count; pos += POPEDOM_CHUNK, index++)
            {
                head.DataIndex = index;
                head.DataBuf = buf.GetRange(pos, Math.Min(POPEDOM_CHUNK, buf.Count - pos));
                head.EndFlag = pos + POPEDOM_CHUNK >= buf.Count ? PacketGetPopedomResp.endFlag.end : PacketGetPopedomResp.endFlag.data;
                List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                head.Encode(one);
                resp.AddRange(one);
            }
            return resp;
        }
    }
}
