/*
 * Keeps one client session with a battery-test server: it logs in on connect, learns the devices
 * and their channels, turns real-time packets into channel state and curve points, and sends
 * control commands for chosen channels. Multi-packet commands wait in one queue per middle-unit
 * nuid. Only the head of each queue is on the wire; SendNextCmd moves a queue forward when a
 * matching response arrives, and ResendCmd retries or drops a head that has timed out. A
 * device-selection response rebuilds the shared channel list and its lookup tables, and the Find
 * methods read from those. Frames come in through OnCmd, which picks a handler by response code
 * and then removes the frame from the receive buffer.
 */
using TALVABEX;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Common;
using BTSCS;
using System.Data;
using BTS = TALVABEX.BTS;
using PacketGetDevList = TALVABEX.PacketGetDevList;
using PacketGetDevListResp = TALVABEX.PacketGetDevListResp;
using PacketContinue = TALVABEX.PacketContinue;
using PacketJump = TALVABEX.PacketJump;
using PacketResetChlStatus = TALVABEX.PacketResetChlStatus;

namespace Network
{
    /// <summary>
    /// Overrides the OnLine9 hooks for connection success, disconnection, the timer, received
    /// commands, heartbeats and resends, and adds the device, channel and command logic for this
    /// server family.
    /// </summary>
    public class Client9 : OnLine9, IClient, OnLineInterface9
    {
        #region 声明
        /// <summary>
        /// 所有通道
        /// </summary>
        public List<Channel> ListAllChl
        {
            get
            {
                // Returns the live list, not a snapshot. It holds Device records added by
                // UpdateDevice as well as channels added by OnRespSelectDev, and the lookups here
                // skip entries whose ChlType is Null.
                return _listChl;
            }
        }

        //个人权限
        public PacketGetPopedomResp.UGroupInfo UserGroup
        {
            get
            {
                // Holds the placeholder group until SetUserLoginSuccess runs or the constructor's
                // debug branch fills it. LoginOut does not reset it.
                return _currUserGroup;
            }
        }

        public PacketGetPopedomResp.UserInfo UserInfo
        {
            get
            {
                // Set together with UserGroup by SetUserLoginSuccess, so the two always come from
                // the same login call.
                return _currUserInfo;
            }
        }

        public string CurrUserName
        {
            get
            {
                // Reads UserStr from whatever UserInfo holds, so after LoginOut it still returns
                // the last user's name.
                return UserInfo.UserStr;
            }
        }

        public bool IsUserLogin
        {
            get
            {
                // User-level login only. The server session flag is the separate _isLogined.
                return _isUserLogin;
            }
        }

        /// <summary>
        /// 服务器版本
        /// </summary>
        public string SvrVerStr
        {
            get { return _svrVerStr; }
            set { _svrVerStr = value; }
        }

        /// <summary>
        /// 服务器版本
        /// </summary>
        public Common.Version.ServerVersion SvrVersion
        {
            // Nothing in this class assigns it apart from the setter, so it stays AMT unless a
            // caller sets it.
            get { return _svrVer; }
            set { _svrVer = value; }
        }

        /// <summary>
        /// 实时曲线时长,单位秒
        /// </summary>
        public int RtCurveTime
        {
            // AddCurveData stores curve points only while this is above zero, and uses it as the
            // window length in seconds.
            get { return _rtCurveTime; }
            set { _rtCurveTime = value; }
        }

        /// <summary>
        /// UpdateDevice and OnRespSelectDev take this lock while they add or remove _listChl
        /// entries. The lookup methods read _listChl without taking it.
        /// </summary>
        private object _lockListChl = new object();
        /// <summary>
        /// Device records and channels live in one list. They are told apart by exact runtime type
        /// in UpdateDevice and by ChlType elsewhere.
        /// </summary>
        private List<Channel> _listChl = new List<Channel>();
        /// <summary>
        /// Keyed by ValueValidate.MakeDevUid(devType, devID). UpdateDevice overwrites an entry when
        /// the same device is reported again.
        /// </summary>
        protected Dictionary<uint, Device> _dicDev =
            new Dictionary<uint, Device>();
        /// <summary>
        /// key是设备号
        /// </summary>
        private Dictionary<uint, List<Channel>> _dicChlInDev = new Dictionary<uint, List<Channel>>();
        /// <summary>
        /// key:32位,高16位设备号,低16位单元号
        /// </summary>
        private Dictionary<uint, Dictionary<uint, Channel>> _dicChls =
            new Dictionary<uint, Dictionary<uint, Channel>>();
        //通道,key:实际通道号,包括辅助通道,key1:  nuid,key2: 实际通道
        private Dictionary<uint, Dictionary<int, Channel>> _dicChlReal
            = new Dictionary<uint, Dictionary<int, Channel>>();
        //辅助通道,key: nuid
        private Dictionary<uint, List<Channel>> _dicAuxChl
            = new Dictionary<uint, List<Channel>>();
        /// <summary>
        /// Counts frames whose handler threw during this session. It is reset on connect and
        /// whenever it reaches 100.
        /// </summary>
        private int _errPacketCount;
        /// <summary>
        /// Server session state. OnRespConnect clears it, the device-list response sets it, and
        /// heartbeats go out only while it is true.
        /// </summary>
        private bool _isLogined;
        private bool _isUserLogin = false;
        /// <summary>
        /// Stamped by SetUserLoginSuccess; nothing in this class reads it.
        /// </summary>
        private DateTime _timeUserLogin = DateTime.Now;
        /// <summary>
        /// Starts as an empty group so that UserGroup is never null before a login.
        /// </summary>
        private PacketGetPopedomResp.UGroupInfo _currUserGroup =
                new PacketGetPopedomResp.UGroupInfo();
        /// <summary>
        /// Starts empty so that CurrUserName can read UserStr before a login.
        /// </summary>
        private PacketGetPopedomResp.UserInfo _currUserInfo =
            new PacketGetPopedomResp.UserInfo();

        /// <summary>
        /// Filled from the connect response, with the release marker and everything after it cut
        /// off.
        /// </summary>
        private string _svrVerStr = string.Empty;
        private Common.Version.ServerVersion _svrVer = Common.Version.ServerVersion.AMT;
        /// <summary>
        /// Zero by default, which leaves curve buffering off.
        /// </summary>
        private int _rtCurveTime;

        /// <summary>
        /// 客户端与服务端通信的总控制命令 网络编程要解决的核心问题是如何解决消息的合并和分包
        /// 要考虑发送方需要在发送缓冲区中附加消息边界控制边界控制并作切割 
        /// 接收方需要识别边界控制处理边界控制并作合并
        /// 
        /// 服务器此处仅作包的合并和保存 不作类型检查和校验和检验
        /// 类型检查在包应用程序中做	需要在每个命令中的设置一个布尔变量 表示是否需要完全的数据包
        /// </summary> 
        private Dictionary<uint, List<CmdToSvr9>> _dicSendCmdList =
            new Dictionary<uint, List<CmdToSvr9>>();

        /// <summary>
        /// Stored from the constructor; nothing in this class reads it.
        /// </summary>
        private string _parentVer = string.Empty;
        #endregion

        #region New&Dispose&InitComm
        /// <summary>
        /// The address, parent, start flag and language go to OnLine9. The parent version is kept
        /// locally.
        /// </summary>
        public Client9(string strIP, object parent, string strParentVer, bool bStart = true, SysConfigParam.Language_Tpye language = SysConfigParam.Language_Tpye.SimpleChinese)
            : base(strIP, parent, bStart, language)
        {
            // In either debug mode the client acts as a logged-in admin at once: IsUserLogin is
            // true and UserGroup.IsAdmin is set, with no login exchange.
            _parentVer = strParentVer;
            //20220623,开启调试模式
            if (TestSimuIni.IsBTSClientDebug() || TestSimuIni.IsDeBugMode())
            {
                _isUserLogin = true;
                _currUserGroup.IsAdmin = true;
                _currUserGroup.UserGroup = StrChg.StrToByte("admin");

                // Fixed credentials are written into UserInfo so that CurrUserName and permission
                // checks have values to work with.
                _currUserInfo.User = StrChg.StrToByte("admin");
                _currUserInfo.Pwd = StrChg.StrToByte("bramedor");
                _currUserInfo.UserGroup = StrChg.StrToByte("admin");
            }
        }
        #endregion

        #region BaseCommunicationFunc
        /// <summary>
        /// Adds a command to the queue for its middle-unit nuid. Only the head of a queue is ever
        /// in flight. A command is sent here only when it is the sole entry; otherwise it waits
        /// until SendNextCmd or ResendCmd removes the commands ahead of it. For example, if nuid 5
        /// holds A (already sent), saving B makes the count 2, so B waits for A's response.
        /// </summary>
        protected void SaveCmd(uint nGarvimexNuid, CmdToSvr9 cmd)
        {
            if (cmd == null)
            {
                // A null command is logged and not queued, so it never blocks a queue.
                LogErr("发送命令为空");
                return;
            }
            // Nuid 0 is used by the login command from SendConnect. Other callers pass a Garvimex
            // nuid.
            if (!_dicSendCmdList.ContainsKey(nGarvimexNuid))
            {
                List<CmdToSvr9> list = new List<CmdToSvr9>();
                _dicSendCmdList.Add(nGarvimexNuid, list);
            }
            _dicSendCmdList[nGarvimexNuid].Add(cmd);
            // A count of exactly 1 means the queue was empty, so nothing else is in flight for
            // this nuid.
            if (_dicSendCmdList[nGarvimexNuid].Count == 1)
            {
                _dicSendCmdList[nGarvimexNuid][0].SendCmd();
            }
        }

        /// <summary>
        /// Moves a queue forward on a response. The nuid comes from resp.NUID, or is 0 when resp is
        /// null. It returns the head command when that command's CurrCmdType is in listCmdType,
        /// even if the head is removed in the process. It returns null when there is no queue, the
        /// queue is empty, the head is null, or the type does not match; a type mismatch leaves the
        /// queue as it is.
        /// </summary>
        private CmdToSvr9 SendNextCmd(TALVABEX.Packet resp, List<CmdToSvr9.CmdType> listCmdType)
        {
            uint uid = 0;
            uint result = 0;

            if (resp != null)
            {
                uid = resp.NUID;
                result = resp.Result;
            }
            CmdToSvr9 cmd = null;
            // Without a queue for this nuid the response belongs to a command sent directly
            // through SendCmd, and callers treat the null result as that case.
            if (!_dicSendCmdList.ContainsKey(uid))
            {
                return cmd;
            }
            List<CmdToSvr9> list = _dicSendCmdList[uid];
            if (list.Count <= 0)
            {
                return cmd;
            }
            // A null head is removed and null is returned. Nothing after it is started here.
            if (list[0] == null)
            {
                LogErr(string.Format("设备0x{0:X8}发送队列中首条命令为null", uid));
                list.RemoveAt(0);
                return cmd;
            }
            if (listCmdType.Contains(list[0].CurrCmdType))
            {
                cmd = list[0];
                // Result 0 means success. The head can then send its next part, and SendNextCmd on
                // the command returns false once it has no parts left.
                if (result == 0)
                {
                    if (!list[0].SendNextCmd())
                    {
                        // The finished command leaves the queue, and the next waiting one starts
                        // at once so the queue does not stall.
                        list.RemoveAt(0);
                        if (list.Count > 0)
                        {
                            list[0].SendCmd();
                        }
                    }
                }
                else
                {
                    // Any non-zero result ends the whole command, even if it has parts left, and
                    // the queue moves on.
                    list.RemoveAt(0);
                    if (list.Count > 0)
                    {
                        list[0].SendCmd();
                    }
                }
            }
            return cmd;
        }

        /// <summary>
        /// Convenience form for handlers that accept only one command type.
        /// </summary>
        protected CmdToSvr9 SendNextCmd(TALVABEX.Packet resp, CmdToSvr9.CmdType cmdType)
        {
            List<CmdToSvr9.CmdType> list = new List<CmdToSvr9.CmdType>();
            list.Add(cmdType);
            return SendNextCmd(resp, list);
        }

        /// <summary>
        /// Called by the base class to check queue heads for timeouts. A head that is still within
        /// the IsTimeOut threshold is left alone. A timed-out head that AllowResend still permits
        /// is sent again in place. Any other timed-out head is dropped and the next command starts,
        /// except the connect command, whose timeout drops the link.
        /// </summary>
        protected override void ResendCmd()
        {
            bool bClearCmd = false;
            try
            {
                // Queues to move forward are collected during the scan and changed only after it
                // ends.
                List<List<CmdToSvr9>> listOverTimelist = null;
                foreach (KeyValuePair<uint, List<CmdToSvr9>> kv in _dicSendCmdList)
                {
                    List<CmdToSvr9> list = kv.Value;
                    if (list.Count <= 0)
                    {
                        continue;
                    }
                    CmdToSvr9 cmd = list[0];
                    if (cmd == null)
                    {
                        // A null head is treated like a timed-out head and is removed in the
                        // second pass.
                        LogErr(string.Format("0x{0:X8}首条命令为null", kv.Key));
                        if (listOverTimelist == null)
                        {
                            listOverTimelist =
                                new List<List<CmdToSvr9>>();
                        }
                        listOverTimelist.Add(list);
                        continue;
                    }
                    if (!cmd.IsTimeOut(300))
                    {
                        //未超时直接下一个通道检查
                        continue;
                    }
                    if (cmd.AllowResend(1))
                    {
                        //未超最大次数,重发
                        cmd.ResendCmd();
                        LogErr(cmd.AllowResendLog(kv.Key));
                        continue;
                    }
                    LogErr(cmd.TimeOutLog(kv.Key));
                    // A missing login response cannot be skipped like other commands, because
                    // everything else depends on the session.
                    if (cmd.CurrCmdType == CmdToSvr9.CmdType.Connect)
                    {
                        //断线重连
                        LogErr(string.Format("登录包未收到回应，网络断开重连"));
                        Disconnect();
                        bClearCmd = true;
                        // The return still runs the finally block, and bClearCmd makes it empty
                        // every queue before reconnecting.
                        return;
                    }
                    if (listOverTimelist == null)
                    {
                        listOverTimelist = new List<List<CmdToSvr9>>();
                    }
                    listOverTimelist.Add(list);
                }
                if (listOverTimelist != null)
                {
                    for (int i = 0; i < listOverTimelist.Count; i++)
                    {
                        List<CmdToSvr9> list = listOverTimelist[i];
                        if (list.Count > 0)
                        {
                            // The count check covers a list that has already been emptied between
                            // the two passes.
                            list.RemoveAt(0);
                        }
                        if (list.Count > 0)
                        {
                            // Starts the next waiting command, so one stuck command costs its
                            // queue only the timeout.
                            list[0].SendCmd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("重发数据异常:{0}", ex.ToString()));
            }
            finally
            {
                // This has its own try block, so a failure while clearing is logged without hiding
                // the original outcome.
                try
                {
                    if (bClearCmd)
                    {
                        _dicSendCmdList.Clear();
                    }
                }
                catch (Exception ex)
                {
                    LogErr(string.Format("清除命令异常:{0}", ex.ToString()));
                }
            }
        }

        /// <summary>
        /// Returns the head of the nuid's queue, which is the command currently in flight, or null
        /// when there is no queue or it is empty.
        /// </summary>
        protected CmdToSvr9 GetLastCmd(uint nGarvimexNuid)
        {
            CmdToSvr9 cmd = null;
            if (!_dicSendCmdList.ContainsKey(nGarvimexNuid))
            {
                return cmd;
            }
            List<CmdToSvr9> list = _dicSendCmdList[nGarvimexNuid];
            if (list.Count <= 0)
            {
                return cmd;
            }
            cmd = list[0];
            return cmd;
        }
        #endregion

        #region BaseFunction
        /// <summary>
        /// 查找组合方式下的实际设备号
        /// </summary>
        /// <param name="btDevType">设备类型</param>
        /// <param name="sDevID">组合方式下的设备号</param>
        public List<int> LookForCombDevIDByRealDevID(byte btDevType, ushort sDevID)
        {
            return new List<int>();
        }

        /// <summary>
        /// Builds the same composite key as UpdateDevice, so a device is found only if a
        /// device-list response has reported it.
        /// </summary>
        public Device LookForDev(DevType.type devType, ushort sDevID)
        {
            try
            {
                uint nUid = ValueValidate.MakeDevUid((byte)devType, sDevID);
                if (_dicDev.ContainsKey(nUid))
                {
                    return _dicDev[nUid];
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找设备异常:{0}", ex.ToString()));
            }
            return null;
        }

        public List<Device> LookForAllDev(DevType.type devType = DevType.type.Null)
        {
            List<Device> listDev = new List<Device>();
            try
            {
                // Sorted by the composite uid, so results are grouped by device type and then
                // ordered by device number within the type produced by MakeDevUid.
                foreach (KeyValuePair<uint, Device> kv in
                    _dicDev.OrderBy(table => table.Key))
                {
                    // DevType.type.Null means no filter, so every device record is returned.
                    if (devType == DevType.type.Null)
                    {
                        listDev.Add(kv.Value);
                        continue;
                    }
                    if (devType != kv.Value.DevType)
                    {
                        continue;
                    }
                    listDev.Add(kv.Value);
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有设备异常:{0}", ex.ToString()));
            }
            return listDev;
        }

        /// <summary>
        /// 查找指定的通道
        /// </summary>
        /// <param name="nGarvimexNuid"></param>
        /// <param name="nUnitID"></param>
        /// <param name="nChlID"></param>
        /// <returns></returns>
        public Channel LookForChl(uint nGarvimexNuid, int nUnitID, int nChlID)
        {
            // Searches one nuid's real-channel table, which OnRespSelectDev fills only with main
            // (AIR) channels. That method sets ChlID to RealChlID and uses RealChlID as the inner
            // key, so at most one entry matches a given ChlID, and UnitID must match as well.
            try
            {
                if (_dicChlReal.ContainsKey(nGarvimexNuid))
                {
                    IEnumerable<KeyValuePair<int, Common.Channel>> table;
                    table = from p in
                                _dicChlReal[nGarvimexNuid]
                            where p.Value.UnitID == nUnitID && p.Value.ChlID == nChlID
                            select p;
                    if (table.Count() > 0)
                    {
                        KeyValuePair<int, Common.Channel> first = table.First();
                        return first.Value;
                    }
                }
                else
                {
                    // An unknown nuid returns null at once. OnRespRT logs this and skips the item.
                    return null;
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// 查找指定的通道
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="nDevID">物理设备号</param>
        /// <param name="nUnitID"></param>
        /// <param name="nChlID"></param>
        /// <returns></returns>
        public Channel LookForChl(DevType.type devType, int nDevID, int nUnitID, int nChlID)
        {
            try
            {
                // The outer key is the device uid. The inner key comes from
                // ValueValidate.MakeUnitChl(unit, channel), the same key OnRespSelectDev uses when
                // it stores channels.
                uint nDev = ValueValidate.MakeDevUid((byte)devType, nDevID);
                if (_dicChls.ContainsKey(nDev))
                {
                    uint nUnitChl = ValueValidate.MakeUnitChl((uint)nUnitID, (uint)nChlID);
                    if (_dicChls[nDev].ContainsKey(nUnitChl))
                    {
                        return _dicChls[nDev][nUnitChl];
                    }
                }
                return null;
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找通道异常:{0}", ex.ToString()));
            }
            return null;
        }

        /// <summary>
        /// 查找所有通道数据,包括组合方式
        /// </summary>
        /// <param name="devType">设备类型</param>
        public List<Channel> LookForAllChls(DevType.type devType = DevType.type.Null)
        {
            List<Channel> listRet = new List<Channel>();
            try
            {
                // Both branches return a new list, so callers can change it without touching
                // _listChl. Entries with ChlType Null, such as the device records, are left out.
                if (devType == DevType.type.Null)
                {
                    listRet = (from table in _listChl where table.ChlType != ChlType.type.Null select table).ToList();
                }
                else
                {
                    listRet = (from table in _listChl where table.ChlType != ChlType.type.Null && table.DevType == devType select table).ToList();
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有通道异常2:{0}", ex.ToString()));
            }
            return listRet;
        }

        public List<Channel> LookForChls(DevType.type devType, ushort sDevID)
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                uint key = ValueValidate.MakeDevUid((byte)devType, sDevID);
                if (
                    _dicChlInDev.ContainsKey(key)
                    )
                {
                    // Returns the stored list for the device itself, not a copy. It is replaced on
                    // the next selection response, and changes a caller makes to it show up in
                    // later lookups.
                    listChl = _dicChlInDev[key];
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有通道异常:{0}", ex.ToString()));
            }
            return listChl;
        }

        public List<Channel> LookForChls(DevType.type devType, ushort sDevID, byte btUnitID)
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                uint key = ValueValidate.MakeDevUid((byte)devType, sDevID);
                if (
                    _dicChlInDev.ContainsKey(key)
                    )
                {
                    // Unlike the two-argument overload, this returns a new filtered list.
                    listChl = (from table in _dicChlInDev[key] where table.UnitID == btUnitID select table).ToList();
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找单元内所有通道异常:{0}", ex.ToString()));
            }
            return listChl;
        }

        public List<Channel> LookForAuxChls(uint GarvimexNuid)
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                if (
                    _dicAuxChl.ContainsKey(GarvimexNuid)
                    )
                {
                    // Returns the stored aux list for the nuid. Every selection response clears
                    // the whole aux table before refilling it.
                    listChl = _dicAuxChl[GarvimexNuid];
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有通道异常:{0}", ex.ToString()));
            }
            return listChl;
        }

        /// <summary>
        /// 获取选中的通道列表
        /// </summary>
        /// <returns></returns>
        public List<Channel> LookForSelectedChl()
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                // IsSelect is set on channels outside this class. Only typed channels are
                // returned.
                listChl = (from table in _listChl where table.IsSelect && table.ChlType != ChlType.type.Null select table).ToList();
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找选中通道异常:{0}", ex.ToString()));
            }
            return listChl;
        }

        /// <summary>
        /// 查找鼠标所在通道
        /// </summary>
        /// <returns></returns>
        public Channel LookForMouseInChl()
        {
            try
            {
                // Only the first channel flagged IsMouseIn is returned, and null when none is
                // flagged.
                List<Channel> list = (from table in _listChl where table.IsMouseIn && table.ChlType != ChlType.type.Null select table).ToList();
                if (list.Count > 0)
                {
                    return list[0];
                }
            }
            catch (InvalidOperationException)//跳出老循环,当前线程发生错误,重新创建新的线程执行函数
            { }
            catch (Exception ex)
            {
                LogErr(string.Format("查找鼠标所在通道异常:{0}", ex.ToString()));
            }
            return null;
        }
        #endregion

        #region SessionFunc
        /// <summary>
        /// The login command is queued before the database work so that it goes out first. Both
        /// database steps catch and log their own errors, so they cannot stop the session from
        /// starting.
        /// </summary>
        protected override void OnConnectSuccess()
        {
            _errPacketCount = 0;
            LogHit("连接成功");
            SendConnect();
            //20220712
            CreateUserTable();
            //20200618, 条码字段长度调整
            CheckBarcodeFiledLength();
        }

        /// <summary>
        /// Each step has its own try block, so a failure in one does not stop the others. Channels
        /// are marked offline first, queues are cleared so old heads cannot block the next session,
        /// and then the parent is told before the base class finishes the disconnect.
        /// </summary>
        protected override void OnDisconnet()
        {
            try
            {
                LogNetWork(Common.Log.Leaver.Client, string.Format("断开连接"));
                try
                {
                    foreach (Channel chl in _listChl)
                    {
                        chl.IsOnline = false;
                    }
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("Client.OnDisconnet 断开连接设置通道离线异常:{0}", ex.ToString()));
                }
                try
                {
                    // Clearing here also throws away partly sent multi-part commands. They are not
                    // resumed after a reconnect.
                    _dicSendCmdList.Clear();
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("Client.OnDisconnet 断开连接清空发送队列异常:{0}", ex.ToString()));
                }
                SendMsgToParent(NetEvent.type.svrOffline, 0, 0, 0, this);
                base.OnDisconnet();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("Client.OnDisconnet 断开连接异常:{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Adds nothing to the base timer; heartbeats and resends come through the separate
        /// overrides.
        /// </summary>
        protected override void OnTimer()
        {
            base.OnTimer();
        }

        /// <summary>
        /// Handles the frame at the front of listRecBuf. Codes at or below CmdResp are rejected as
        /// non-responses. A response code minus CmdResp gives the request it answers, so CmdResp
        /// plus CmdStop runs OnRespStop. After a handler finishes, one frame's worth of bytes is
        /// removed from the front of the buffer.
        /// </summary>
        protected override void OnCmd(uint nCmd, List<byte> listRecBuf)
        {
            try
            {
                TALVABEX.PacketBase.Cmds nCmdValue = (TALVABEX.PacketBase.Cmds)nCmd;
                //20220623,非回应包
                if (nCmdValue <= TALVABEX.PacketBase.Cmds.CmdResp)
                {
                    //20220623,日志输出数据帧
                    LogDebug("接收数据:" + nCmdValue.ToString() + " " +
                       StrChg.BufToStr16(listRecBuf.ToArray(), true));

                    LogErr(string.Format("不识别命令：0x{0:X}", nCmd));
                    return;
                }
                //20220623,转为非回应包命令
                nCmdValue = (TALVABEX.PacketBase.Cmds)(nCmdValue - TALVABEX.PacketBase.Cmds.CmdResp);
                // Real-time frames are left out of the debug dump because of how often they
                // arrive.
                if (nCmdValue != TALVABEX.PacketBase.Cmds.CmdGETRT)
                {
                    //20220623,日志输出数据帧,实时数据包不输出
                    LogDebug("接收回应:" + nCmdValue.ToString() + " " +
                       StrChg.BufToStr16(listRecBuf.ToArray(), true));
                }

                switch (nCmdValue)
                {
                    case TALVABEX.PacketBase.Cmds.CmdConnect:
                        OnRespConnect(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdStop:
                        OnRespStop(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdContinue:
                        OnRespContinue(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.Login:
                        OnRespLogin(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdHeartBeat:
                        OnRespHeartBeat(listRecBuf);//20140415,no recv return
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdGetDevList:
                        OnRespGetDevList(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdSelectGARVIMEX:
                        OnRespSelectDev(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdGETRT:
                        OnRespRT(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdGetExportList:
                        OnRespGetExportList(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdSetStep:
                        OnRespSetStep(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdStart:
                        OnRespStart(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdJumpToStep:
                        OnRespJump(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdClearAlarm:
                        OnRespClearAlarm(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdModifyBarcode:
                        OnRespRestBarcode(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdSetAuxChlMap:
                        OnRespSetAuxChlMap(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdSetTestInfoSrc:
                        OnRespSetTestInfoSrc(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdSendChlImage:
                        OnRespSetChlImage(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdSetChlStatus:
                        OnRespSetChlStatus(listRecBuf);
                        break;
                    case TALVABEX.PacketBase.Cmds.CmdCheckChlUploadDF:
                        OnRespSendCheckChlUploadDF(listRecBuf);
                        break;
                    // An unknown response code is logged, and the frame is still removed below so
                    // that parsing goes on with the next frame.
                    default:
                        LogErr(string.Format("不识别命令：0x{0:X}", nCmd));
                        break;
                }
            }
            catch (Exception ex)
            {
                // A parse failure drops the frame and counts against this session. After 100
                // failures in one session the counter resets and the link is dropped, so that
                // reconnecting resynchronises the stream.
                LogErr(string.Format("解析回应包0x{0:X}异常:{1}", nCmd, ex.ToString()));

                // The counter covers only frames whose handler threw. A frame that fails to decode
                // and returns early does not count.
                _errPacketCount++;
                //20150628
                if (_errPacketCount >= 100)
                {
                    LogErr(string.Format("本次联机解包失败次数{0},断开自动重连", _errPacketCount));
                    _errPacketCount = 0;
                    Disconnect();
                }
                //20150601
                int nPacketLen = TALVABEX.Packet.GetPacketLenFromData(listRecBuf);//包头和包尾标识错误返回-1 checkSum校验错误返回-2
                // The length is measured again from the buffer. If it fits, that many bytes are
                // removed; otherwise the whole buffer is thrown away so parsing starts fresh.
                if (nPacketLen <= listRecBuf.Count)
                {
                    listRecBuf.RemoveRange(0, nPacketLen);
                }
                else
                {
                    listRecBuf.Clear();
                }
                return;
            }
            // The normal path trims the buffer in the same way as the exception path, so every
            // handled frame is consumed exactly once.
            int nPacketLen1 = TALVABEX.Packet.GetPacketLenFromData(listRecBuf);//包头和包尾标识错误返回-1 checkSum校验错误返回-2
            if (nPacketLen1 <= listRecBuf.Count)
            {
                listRecBuf.RemoveRange(0, nPacketLen1);
            }
            else
            {
                listRecBuf.Clear();
            }
        }

        protected override void SendCmdHeartBeat()
        {
            // Heartbeats start only after the device-list response sets _isLogined, never during
            // the handshake.
            if (_isLogined)
            {
                //20150525 心跳最后采用0x0005指令
                TALVABEX.PacketEmpty btp = new TALVABEX.PacketEmpty(
                    TALVABEX.PacketBase.Cmds.CmdHeartBeat);
                // Sent directly, not queued, so a heartbeat never waits behind a queued command.
                SendCmd(btp);
            }
        }
        #endregion

        #region OnRespCmd
        private void OnRespHeartBeat(List<byte> data)
        {
            // Only checks that the response decodes; a heartbeat response changes no state.
            PacketEmpty btp = new PacketEmpty(PacketBase.Cmds.CmdRespHeartBeat);
            if (btp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("心跳回应解包失败"));
                return;
            }
        }
        #endregion

        #region Session发送和回应
        private void SendConnect()
        {
            // The login command goes into the nuid 0 queue. ResendCmd watches it, and a timeout on
            // it drops the connection.
            CmdLogin9 sendCmd = new CmdLogin9(this);
            sendCmd.Cmd.DevType = BTS.eMIDDLETYPE.clOnlineClient_ips200;
            sendCmd.Cmd.ClientType = BTS.eMIDDLETYPE.clOnlineClient_ips200;
            sendCmd.Cmd.ClientVerStr = "9.1.5.2.20221028.R5";
            SaveCmd(0, sendCmd);
        }

        /// <summary>
        /// 返回获取联机的回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespConnect(List<byte> data)
        {
            // Handles the server's answer to the login command.
            TALVABEX.PacketConnectResp resp = new TALVABEX.PacketConnectResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("联机回应解包失败"));
                return;
            }
            // On success the server version is saved, the device list is requested, the login
            // packet is sent, and the parent is told the server is online.
            if (resp.Result == 0)
            {
                //20220712
                _svrVerStr = resp.SvrVerStr;
                //20170325
                if (!string.IsNullOrWhiteSpace(_svrVerStr) && _svrVerStr.Contains(".R5"))
                {
                    // Keeps the text before the last release marker. For example, "x.y.R5.z"
                    // becomes "x.y".
                    int nIndex = _svrVerStr.LastIndexOf(".R5");
                    if (nIndex >= 0)
                    {
                        _svrVerStr = _svrVerStr.Substring(0, nIndex);
                    }
                }
                // Cleared here so that heartbeats stay off until the device-list response arrives.
                _isLogined = false;
                // The device-list request is written before the login packet, so the server sees
                // them in that order.
                SendGetDevList(false);
                SendLogin();
                SendMsgToParent(NetEvent.type.svrOnline, 0, 0, 0, this);
            }
            else
            {
                LogFile.LogErr(string.Format("联机回应:") + resp.Result);
                //20180131 连接不成功主动断开
                Disconnect();
            }
            // Runs on both paths, so the connect command always leaves its queue.
            SendNextCmd(resp, CmdToSvr9.CmdType.Connect);
        }

        /// <summary>
        /// 发送登录包
        /// 一定要在回应设备列表之后再发送登录包
        /// </summary>
        private void SendLogin()
        {
            // Sent directly, not queued; its response only needs to decode.
            PacketLogin btp = new PacketLogin();
            SendCmd(btp);
        }

        private void OnRespLogin(List<byte> data)
        {
            PacketEmpty btp = new PacketEmpty(PacketBase.Cmds.CmdRespLogin);
            if (btp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("登录回应解包失败"));
                return;
            }
        }

        private void SendGetDevList(bool bVirDev)
        {
            PacketGetDevList btp = new PacketGetDevList();
            // 1 asks for virtual devices and 0 for physical ones. OnRespConnect always asks with
            // 0.
            btp.DeviceType = (uint)(bVirDev ? 1 : 0);
            SendCmd(btp);
        }

        private void OnRespGetDevList(List<byte> data)
        {
            // Every device in the response goes through UpdateDevice, and each one creates a new
            // Device object.
            PacketGetDevListResp btp = new PacketGetDevListResp();
            if (btp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取设备列表回应解包失败"));
                return;
            }
            if (btp.ListDev.Count > 0)
            {
                LogHit(string.Format("获取设备列表回应,是否虚拟设备:{0}", (DevType.type)btp.DeviceType));
            }
            // Set even when the list is empty, so a decodable device-list response alone is enough
            // to start heartbeats.
            _isLogined = true;
            for (int i = 0; i < btp.ListDev.Count; i++)
            {
                UpdateDevice(btp.ListDev[i]);
            }
        }

        /// <summary>
        /// Every device is stored as VirGARVIMEX no matter what the packet says. DevStatus is 1 when the
        /// server reports the device online and 2 otherwise.
        /// </summary>
        private void UpdateDevice(PackDev devInfo)
        {
            var dev = new Device();
            // The type is always BTS9Vir, whatever type the packet gives, so later lookups for
            // this device must use BTS9Vir.
            dev.DevType = DevType.type.BTS9Vir;
            dev.SvrIP = SvrIP;
            dev.DevID = (ushort)devInfo.DevID;
            dev.DevStatus = (devInfo.IsOnline != 0) ? (byte)1 : (byte)2;
            // Under the lock, the old Device entry for this device is swapped out of _listChl, and
            // its channels are pointed at the new Device object. Channels of an offline device are
            // also marked offline, including the ZALDEMEX flag of their aux channels.
            lock (_lockListChl)
            {
                List<Channel> list = (from table in _listChl where table.DevType == dev.DevType && table.DevID == dev.DevID select table).ToList();
                foreach (Channel chl in list)
                {
                    // Only objects whose exact runtime type is Device are removed. Channels of the
                    // same device stay and are pointed at the new Device.
                    if (chl.GetType() == typeof(Device))
                    {
                        _listChl.Remove(chl);
                        continue;
                    }
                    // Channels are forced offline only when the new device is offline. For an
                    // online device they keep their flags until the next selection response.
                    if (!dev.IsOnline)
                    {
                        chl.IsOnline = false;
                        chl.IsZaldemexOnline = false;
                    }
                    chl.Dev = dev;
                    foreach (AuxChl aux in chl.ListAuxChl)
                    {
                        // Runs for every matching channel whether the device is online or not, so
                        // all their aux channels lose their Zaldemex online flag.
                        aux.IsZaldemexOnline = false;
                    }
                }
                _listChl.Add(dev);
            }
            LogHit(string.Format("更新设备状态,设备类型:{0},设备号{1},是否在线{2}", dev.DevType, dev.DevID, dev.IsOnline));
            uint nUid = ValueValidate.MakeDevUid((byte)dev.DevType, dev.DevID);
            // Replaces any earlier record, so LookForDev always returns the newest Device object.
            _dicDev[nUid] = dev;
            // The parent receives the new Device object, not the replaced one.
            SendMsgToParent(NetEvent.type.updateDev9, 0, 0, 0, dev);
        }

        /// <summary>
        /// 引用设备
        /// </summary>
        /// <param name="bVirDev"></param>
        /// <param name="sDevID"></param>
        public void SendSelectDev(bool bVirDev, ushort sDevID)
        {
            PacketSelectGarvimex btp = new PacketSelectGarvimex();
            // 1 selects a virtual device and 0 a physical one. The response is handled in
            // OnRespSelectDev.
            btp.DeviceType = bVirDev ? 1 : 0;
            btp.DevID = sDevID;
            SendCmd(btp);
        }

        private void OnRespSelectDev(List<byte> data)
        {
            // Rebuilds every channel table for the selected device. The device must already be in
            // _dicDev from a device-list response, otherwise the response is dropped.
            PacketSelectGarvimexResp resp = new PacketSelectGarvimexResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("引用中位机回应解包失败"));
                return;
            }
            Common.Device dev = LookForDev(DevType.type.BTS9Vir, (ushort)resp.DevInfo.DevID);
            if (dev == null)
            {
                LogErr(string.Format("设备{0}不存在", resp.DevInfo.DevID));
                return;
            }
            uint devUid = ValueValidate.MakeDevUid((byte)dev.DevType, dev.DevID);
            // Lock records are loaded once per response and looked up for each channel by the
            // unit-and-channel key.
            Dictionary<uint, Common.ChlLock> dicLockChl =
                Common.ChlLock.LoadLockedDic(SvrIP, (byte)DevType.type.BTS9Vir, (ushort)resp.DevInfo.DevID);
            Dictionary<uint, Channel> dicChl = new Dictionary<uint, Channel>();
            int nCount = 0;
            //需要先更新通道和工步信息,再上报界面，否则刷新界面的时候，读取不到通道所对应的工步信息
            List<Channel> listChl = new List<Channel>();
            dev.Version = resp.DevVer;
            // The Garvimex list and the whole aux table are cleared before refilling. The aux
            // table is cleared for every nuid, not only this device's.
            dev.ListGarvimex.Clear();
            _dicAuxChl.Clear();
            foreach (PackGarvimex garvimexInfo in resp.DevInfo.ListGarvimex)
            {
                List<Channel> listGarvimexAuxChl = new List<Channel>();
                Dictionary<int, Channel> dicChlIDChl =
                    new Dictionary<int, Channel>();
                GarvimexItem item = new GarvimexItem();
                item.IsOnline = (garvimexInfo.IsOnline != 0);
                item.Nuid = (uint)garvimexInfo.GarvimexNuid;
                item.DevType = garvimexInfo.DevType;
                item.FirewareVer = garvimexInfo.FirewareVer;
                item.HardwareVer = garvimexInfo.HardwareVer;
                item.GarvimexSn = garvimexInfo.GarvimexSn;
                item.GarvimexIP = garvimexInfo.GarvimexIP;
                item.GarvimexName = garvimexInfo.DevName;
                dev.ListGarvimex.Add(item);
                foreach (PackUnit unitInfo in garvimexInfo.ListUnit)
                {
                    foreach (PackChlWithStatus chlInfo in unitInfo.ListChl)
                    {
                        // AIR channels become main channels. AUX channels are handled after this
                        // block, and any other type is skipped.
                        if (chlInfo.Chl.ChlType ==
                            BTS.EnumChlType.AIR_CHL)
                        {
                            Channel chl = new Channel();
                            chl.Dev = dev;
                            chl.SvrIP = SvrIP;
                            chl.Garvimex = item;
                            chl.DevType = DevType.type.BTS9Vir;
                            chl.DevID = (ushort)resp.DevInfo.DevID;
                            chl.UnitID = chlInfo.Chl.UnitID;
                            chl.ChlID = chlInfo.Chl.RealChlID;
                            chl.RealChlID = chlInfo.Chl.RealChlID;
                            chl.IsOnline = item.IsOnline;
                            chl.IsZaldemexOnline = item.IsOnline;
                            chl.GarvimexNuid = chlInfo.Chl.GarvimexNuid;
                            chl.AuxIndex = chlInfo.Chl.AuxIndex;
                            if (unitInfo.Range != null)
                            {
                                // All charge ranges are kept as step ranges. The charge, discharge
                                // and voltage ranges are each set to the largest value in their
                                // list, and an empty list leaves that range unchanged.
                                chl.ListStepRange.AddRange(unitInfo.Range.ListChgCurrRange);
                                if (unitInfo.Range.ListChgCurrRange.Count > 0)
                                {
                                    chl.ChgCurrRange = unitInfo.Range.ListChgCurrRange.Max();
                                }
                                if (unitInfo.Range.ListDChgCurrRange.Count > 0)
                                {
                                    chl.DchgCurrRange = unitInfo.Range.ListDChgCurrRange.Max();
                                }
                                if (unitInfo.Range.ListVoltRange.Count > 0)
                                {
                                    chl.VoltRange = (uint)unitInfo.Range.ListVoltRange.Max();
                                }
                            }
                            // This index is only temporary; the final indexes are given after
                            // sorting at the end.
                            chl.Index = nCount++;
                            uint keyLockID =
                                ValueValidate.MakeUint32(
                                chl.UnitID,
                                (ushort)chl.ChlID);
                            if (dicLockChl.ContainsKey(keyLockID))
                            {
                                chl.LockInfo = dicLockChl[keyLockID];
                            }
                            uint unitChl = ValueValidate.MakeUnitChl(
                                chl.UnitID, (uint)chl.ChlID);
                            dicChl[unitChl] = chl;
                            dicChlIDChl[chl.RealChlID] = chl;
                            // The earlier tables are still in _dicChls because they are replaced
                            // only at the end, so this finds the channel from the previous
                            // selection and carries its live test values over.
                            Channel oldChl = LookForChl(chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                            if (oldChl != null)
                            {
                                chl.Cycle = oldChl.Cycle;
                                chl.StepID = oldChl.StepID;
                                chl.StepType = oldChl.StepType;
                                chl.WorkType = oldChl.WorkType;
                                chl.TestTime = oldChl.TestTime;
                                chl.Volt = oldChl.Volt;
                                chl.Curr = oldChl.Curr;
                                chl.IR = oldChl.IR;
                                chl.Temp = oldChl.Temp;
                                chl.CCap = oldChl.CCap;
                                chl.DCap = oldChl.DCap;
                                chl.CEng = oldChl.CEng;
                                chl.DEng = oldChl.DEng;
                                chl.CurrStepRange = oldChl.CurrStepRange;
                                chl.PrtCode = oldChl.PrtCode;
                                chl.TestID = oldChl.TestID;
                                chl.TotalTime = oldChl.TotalTime;
                                chl.SeqID = oldChl.SeqID;
                                chl.CurrSeqID = oldChl.CurrSeqID;
                                chl.SeqID = oldChl.SeqID;
                                chl.VoiceLightState = oldChl.VoiceLightState;
                                chl.ForbidResume = oldChl.ForbidResume;
                                chl.RtTestID = oldChl.RtTestID;

                                chl.ChlRtParam9 = oldChl.ChlRtParam9;
                                chl.ListRtValue9 = oldChl.ListRtValue9;
                            }
                            listChl.Add(chl);
                            continue;
                        }
                        if (chlInfo.Chl.ChlType !=
                            BTS.EnumChlType.AUX_CHL)
                        {
                            continue;
                        }
                        // Aux channels go only into the per-nuid aux list. They never enter
                        // _listChl, _dicChls or _dicChlReal.
                        Channel auxChl = new Channel();
                        auxChl.Dev = dev;
                        auxChl.SvrIP = SvrIP;
                        auxChl.Garvimex = item;
                        auxChl.DevType = DevType.type.BTS9Vir;
                        auxChl.DevID = (ushort)resp.DevInfo.DevID;
                        auxChl.UnitID = chlInfo.Chl.UnitID;
                        auxChl.ChlID = chlInfo.Chl.RealChlID;
                        // The aux channel's mapped unit and channel come from the packet's row and
                        // column fields.
                        auxChl.AuxMapUnitID = chlInfo.Chl.ChlRow;
                        auxChl.AuxMapChlID = chlInfo.Chl.ChlCol;
                        auxChl.RealChlID = chlInfo.Chl.RealChlID;

                        auxChl.IsOnline = item.IsOnline;
                        auxChl.IsZaldemexOnline = item.IsOnline;
                        auxChl.GarvimexNuid = chlInfo.Chl.GarvimexNuid;
                        auxChl.UnitNuid = chlInfo.Chl.UnitNuid;
                        auxChl.AuxIndex = chlInfo.Chl.AuxIndex;
                        listGarvimexAuxChl.Add(auxChl);
                    }
                }
                lock (_lockListChl)
                {
                    // listChl keeps growing across Garvimex entries, so each pass removes all of
                    // this device's typed channels and adds the full list again. With units A and
                    // B, the first pass leaves A's channels, and the second removes those and adds
                    // A's and B's, so each channel appears once.
                    List<Channel> list = (from table in _listChl where table.DevType == DevType.type.BTS9Vir && table.DevID == resp.DevInfo.DevID && table.ChlType != ChlType.type.Null select table).ToList();
                    foreach (Channel chl in list)
                    {
                        _listChl.Remove(chl);
                    }
                    _listChl.AddRange(listChl);
                }
                // Each nuid's real-channel and aux tables are replaced as a whole, so entries not
                // in this response disappear.
                _dicChlReal.Remove(item.Nuid);
                _dicChlReal[item.Nuid] = dicChlIDChl;
                _dicAuxChl.Remove(item.Nuid);
                _dicAuxChl[item.Nuid] = listGarvimexAuxChl;
            }
            // Sorting by unit and then channel gives stable indexes. For example, (2,1), (1,2),
            // (1,1) get indexes 2, 1, 0. The channel objects are the same ones already added to
            // _listChl, so they get the new Index too, while _listChl itself keeps its insertion
            // order.
            listChl = (from table in listChl orderby table.UnitID, table.ChlID select table).ToList();
            for (int i = 0; i < listChl.Count; i++)
            {
                listChl[i].Index = i;
            }
            //-------------------------本次网络单个设备的所有通道信息-------------------------
            _dicChls.Remove(devUid);
            // The device's tables are replaced only after all channels are built, so the parent's
            // GetChlList9 handler sees complete data.
            _dicChls[devUid] = dicChl;
            _dicChlInDev.Remove(devUid);
            _dicChlInDev[devUid] = listChl;
            SendMsgToParent(NetEvent.type.GetChlList9, (byte)dev.DevType, dev.DevID, 0, dev);
        }

        private void OnRespRT(List<byte> data)
        {
            PacketRTData resp = new PacketRTData();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            // One timestamp is used for every item in the packet, so their curve points line up in
            // time.
            DateTime dtNow = DateTime.Now;
            for (int i = 0; i < resp.ListRt.Count; i++)
            {
                PackRtDataItem rt =
                    resp.ListRt[i];
                // Looks up by nuid, unit and real channel in the table filled by the selection
                // response. Items that arrive before that response are skipped.
                Channel chl =
                    LookForChl(rt.DevNuid, rt.UnitID, rt.ChlID);
                if (chl == null)
                {
                    //20150509
                    LogFile.LogDebug(string.Format("查找通道{0}-{1}-{2}失败",
                        rt.DevNuid, rt.UnitID, rt.ChlID));
                    continue;
                }
                // Only items with AuxID 0 update the main channel. Aux readings in the packet are
                // ignored here.
                if (rt.AuxID == 0)
                {
                    // A new test ID means a new run, so the runtime parameters start fresh and the
                    // channel is marked for a re-query.
                    if (chl.RtTestID != rt.TestID)
                    {
                        chl.ChlRtParam9 = new ChlRtParam();
                        chl.bRequery = true;
                        chl.bTestIDChange = true;
                    }
                    chl.StepID = rt.StepID;
                    chl.StepType = BTS.ChangeStepType(rt.StepType);
                    chl.Cycle = rt.CycleCount;
                    chl.WorkStatus = new WorkStatus(rt.WorkStatus);
                    // Adds whole seconds and nanoseconds into one millisecond count. For example,
                    // StepTime 12 and StepTimeNs 345000000 give 12345.
                    chl.TestTime = rt.StepTime * 1000 + rt.StepTimeNs / 1000000;
                    chl.CurrStepRange = rt.CurrStepRange;
                    chl.PrtCode = rt.PrtCode;
                    chl.WarningCode = rt.WarningCode;
                    chl.RtTestID = rt.TestID;
                    // Current and voltage are converted to base units with SystemUnit before they
                    // are stored and used for the curve.
                    chl.Curr = SystemUnit.ToBaseValue(rt.Curr, Common.Unit.UnitIndex.CurrIndex);
                    chl.Volt = SystemUnit.ToBaseValue(rt.Volt, Common.Unit.UnitIndex.VoltIndex);
                    chl.Cap = rt.Cap;
                    chl.ListRtValue9 = rt.ListCustomRt;
                    AddCurveData(chl, dtNow);
                }
            }
        }

        private void AddCurveData(Channel chl, DateTime dt)
        {
            // Keeps a sliding window of points no older than RtCurveTime seconds measured from the
            // newest point. A reading with NaN current or voltage adds nothing.
            if (RtCurveTime > 0)
            {
                if (double.IsNaN(chl.Volt) || double.IsNaN(chl.Curr))
                {
                    return;
                }
                RtCurveItem curveItem = new RtCurveItem();
                curveItem.Volt = chl.Volt;
                curveItem.Curr = chl.Curr;
                curveItem.Range = chl.CurrStepRange;
                curveItem.AbsTime = dt;
                chl.ListRtCurveData.Add(curveItem);
                // Old and null points are dropped from the front. With a 60-second window and
                // points at 0, 30 and 61 seconds, adding 61 removes the point at 0 (61 seconds
                // old) and keeps 30 (31 seconds old). A point exactly 60 seconds old is kept.
                while (chl.ListRtCurveData.Count > 0)
                {
                    if(chl.ListRtCurveData[0] != null)
                    {
                        if( (curveItem.AbsTime -
                        chl.ListRtCurveData[0].AbsTime).TotalSeconds <=
                        RtCurveTime)
                        {
                            break;
                        }
                    }
                    chl.ListRtCurveData.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 返回回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetExportList(List<byte> data)
        {
            // Only checks that the response decodes; nothing is stored.
            PacketGetExportList resp = new PacketGetExportList();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
        }
        #endregion

        #region 停止
        /// <summary>
        /// bAllowStopWhenPause等于true,暂停状态的通道可以结束停止
        /// </summary>
        /// <param name="listChl"></param>
        public void SendStop(
            List<Common.Channel> listChl, bool bAllowStopWhenPause)
        {
            List<Channel> listStopChl =
                new List<Channel>();
            // Channels whose work state does not allow a stop are dropped first, and an empty
            // result sends nothing.
            foreach (Channel chl in listChl)
            {
                if (
                    WorkType.AllowStop(chl.WorkTypee, chl.DevType,
                    bAllowStopWhenPause))
                {
                    listStopChl.Add(chl);
                }
            }
            if (listStopChl.Count <= 0)
            {
                LogHit("要停止的通道个数为0");
                return;
            }
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listStopChl group chl by chl.Garvimex).ToList();
            // One stop packet is sent directly for each middle unit, carrying that unit's channels
            // and its nuid.
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGroupChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                // The null-Garvimex group is skipped, because nuid 0 would not address any middle unit.
                if(garvimex != null && listGroupChl.Count > 0)
                {
                    PacketEmpty btp = new PacketEmpty(PacketBase.Cmds.CmdStop);
                    btp.NUID = nGarvimexNuid;
                    string str = btp.SetChl(listGroupChl);
                    LogHit("发送停止命令:" + str);
                    SendCmd(btp);
                }
            }
        }

        public void SendStopAll(
            DevType.type devType,
            ushort sDevID,
            bool bAllowStopWhenPause)
        {
            // Stops every channel listed for the device, subject to the same work-state filter.
            List<Common.Channel> listChls =
                LookForChls(devType, sDevID);
            SendStop(listChls, bAllowStopWhenPause);
        }

        /// <summary>
        /// 返回停止的回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespStop(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(PacketBase.Cmds.CmdRespStop);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            List<CmdToSvr9.CmdType> listCmdType = new
                List<CmdToSvr9.CmdType>(){
                  CmdToSvr9.CmdType.Stop,
                };
            // The head of the nuid's queue is moved forward only when it is a Stop command.
            // Otherwise the stop was a direct request and the parent gets a Stop9 event.
            CmdToSvr9 cmd = SendNextCmd(resp, listCmdType);
            if (cmd == null)
            {
                SendMsgToParent(null, resp, NetEvent.type.Stop9, resp.ListChl);
            }
        }
        #endregion

        #region 继续
        public void SendContinue(List<Common.Channel> listChl)
        {
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listChl group chl by chl.Garvimex).ToList();
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGroupChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                if(garvimex != null && listGroupChl.Count > 0)
                {
                    PacketContinue btp = new PacketContinue();
                    string str = btp.SetChl(listGroupChl);
                    btp.NUID = nGarvimexNuid;
                    LogHit("发送接续命令:" + str);
                    SendCmd(btp);
                }
            }
        }

        /// <summary>
        /// 返回继续的回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespContinue(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(PacketBase.Cmds.CmdRespContinue);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            List<CmdToSvr9.CmdType> listCmdType = new
                List<CmdToSvr9.CmdType>(){
                  CmdToSvr9.CmdType.Stop,
                  CmdToSvr9.CmdType.ChlMove9
                };

            //流程接续发回应后继续发移动命令
            CmdToSvr9 cmd = SendNextCmd(resp, listCmdType);
            if (cmd != null)
            {
                // A move command reports ChlMove9 with its step. Any other matched command reports
                // ResetStep9, and the step is found only if that command is a CmdResetStep9.
                if (cmd is CmdChlMove9)
                {
                    SendMsgToParent(cmd, resp, NetEvent.type.ChlMove9, resp.ListChl,
                        GetMoveStep(cmd));
                }
                else
                {
                    SendMsgToParent(cmd, resp, NetEvent.type.ResetStep9, resp.ListChl,
                    GetResetStep(cmd));
                }
                
            }
            else
            {
                // No matching queued command means a plain continue, reported as Continue9.
                SendMsgToParent(null, resp, NetEvent.type.Continue9, resp.ListChl);
            }
        }
        #endregion

        #region 跳转
        public void SendJump(
            List<Common.Channel> listChl,
            List<int> listSubStep)
        {
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listChl group chl by chl.Garvimex).ToList();
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGroupChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                if(garvimex != null && listGroupChl.Count > 0)
                {
                    PacketJump btp = new PacketJump();
                    //不需要给1000减1,因为网络下面的工步只有一个
                    btp.JumpStepID = (ushort)(listSubStep[0]);
                    string str = btp.SetChl(listGroupChl);
                    btp.NUID = nGarvimexNuid;
                    LogHit("发送跳转命令:" + str);
                    SendCmd(btp);
                }
            }
        }

        /// <summary>
        /// 返回跳转的回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespJump(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(PacketBase.Cmds.CmdRespJump);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            // Jumps are never queued, so the response goes straight to the parent.
            SendMsgToParent(null, resp, NetEvent.type.Jump9, resp.ListChl);
        }
        #endregion

        #region 取消告警
        public void SendGetAlarm(
            DevType.type devType,
            ushort sDevID,
            bool bClearAllDevAlarm,
            List<Common.Channel> listChl)
        {
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listChl group chl by chl.Garvimex).ToList();
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGroupChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                if(garvimex != null && listGroupChl.Count > 0)
                {
                    PacketEmpty btp = new PacketEmpty(PacketBase.Cmds.CmdClearAlarm);
                    string str = btp.SetChl(listGroupChl);
                    btp.NUID = nGarvimexNuid;
                    LogHit("发送取消告警命令:" + str);
                    SendCmd(btp);
                }
            }
        }

        private void OnRespClearAlarm(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(
                PacketBase.Cmds.CmdRespClearAlarm);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            // Alarm clears are never queued, so the response goes straight to the parent.
            SendMsgToParent(null, resp, NetEvent.type.ClearAlarm9, resp.ListChl);
        }
        #endregion

        #region 设置通道禁用
        public void SendSetChlDisable(List<Common.Channel> listChl)
        {
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listChl group chl by chl.Garvimex).ToList();
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGroupChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                if(garvimex != null && listGroupChl.Count > 0)
                {
                    // One disable packet is sent directly for each middle unit; no response
                    // handler in this class deals with it.
                    PacketEmpty btp = new PacketEmpty(PacketBase.Cmds.CmdSetChlDisable);
                    string str = btp.SetChl(listGroupChl);
                    btp.NUID = nGarvimexNuid;
                    LogHit("发送通道禁用命令:" + str);
                    SendCmd(btp);
                }
            }
        }

        public void SendResetChlStatus(List<Common.Channel> listChl, bool bAllow = true)
        {
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listChl group chl by chl.Garvimex).ToList();
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGroupChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                if(garvimex != null && listGroupChl.Count > 0)
                {
                    PacketResetChlStatus btp = new PacketResetChlStatus();
                    // Each reset packet carries the free state as the target channel state.
                    btp.EChlStat_Free = (uint)(BTS.EnumChlState.eChlStat_Free);
                    string str = btp.SetChl(listGroupChl);
                    btp.NUID = nGarvimexNuid;
                    LogHit("发送通道复位命令:" + str);
                    SendCmd(btp);
                }
            }
        }
        #endregion

        #region 启动工步
        public void StartTest(Common.Step9 step, List<Common.Channel> listChl)
        {
            List<Channel> listStartChl = new List<Channel>();
            foreach (Channel chl in listChl)
            {
                // Only channels whose work type allows a start go on, and their runtime parameters
                // are cleared before the command is queued.
                if (WorkType.AllowStart(chl.WorkTypee))
                {
                    chl.ChlRtParam9 = new ChlRtParam();
                    listStartChl.Add(chl);
                }
            }
            if (listStartChl.Count <= 0)
            {
                LogFile.LogHit("没有要启动的通道");
                return;
            }
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listStartChl group chl by chl.Garvimex).ToList();
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGarvimexChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                if(garvimex != null && listGarvimexChl.Count > 0)
                {
                    // Starting is a multi-step command, so it goes into the nuid's queue, and the
                    // step and start responses move it forward.
                    CmdStart9 cmdStart = new CmdStart9(this);
                    cmdStart.ListChl = listGarvimexChl;
                    cmdStart.Step = step;
                    SaveCmd(nGarvimexNuid, cmdStart);
                }
            }
        }

        private void OnRespSetStep(List<byte> data)
        {
            // Handles each step-packet response of a multi-part start, reset or move.
            PacketSetStepResp resp = new PacketSetStepResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            if (resp.ListChl.Count == 0)
            {
                LogHit(string.Format("发送工步信息回应,通道个数为0"));
            }
            else
            {
                LogDebug(string.Format("发送工步信息回应,通道:{0},包序号:{1},包总数:{2}", resp.ChlStr(),
                    resp.SubPacketIndex, resp.PacketCount));
            }
            List<CmdToSvr9.CmdType> listCmdType = new
                List<CmdToSvr9.CmdType>(){
                  CmdToSvr9.CmdType.SetStep,
                  CmdToSvr9.CmdType.Stop,
                  CmdToSvr9.CmdType.ChlMove9
                };
            // Moves the queue forward when the head is a SetStep, Stop or ChlMove9 command. The
            // head, or null, goes to the parent with the response.
            CmdToSvr9 cmd = SendNextCmd(resp, listCmdType);
            //20200623,为null表示取最后一条日志,所以取全部
            SendMsgToParent(cmd, resp, NetEvent.type.SetStep9, null);
        }

        private void OnRespStart(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(PacketBase.Cmds.CmdRespStart);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            LogHit(string.Format("发送启动指令回应,通道:{0},result：{1}", resp.ChlStr(), resp.Result));
            // The head must currently be of type SetStep; its step, if it is a CmdStart9, travels
            // with the Start9 event.
            CmdToSvr9 cmd = SendNextCmd(resp, CmdToSvr9.CmdType.SetStep);
            SendMsgToParent(cmd, resp, NetEvent.type.Start9, resp.ListChl, GetStartStep(cmd));
        }

        /// <summary>
        /// Returns the step of a CmdStart9, and null for any other or missing command. GetResetStep
        /// and GetMoveStep follow the same rule for their own types.
        /// </summary>
        private Common.Step9 GetStartStep(CmdToSvr9 cmdToSvr)
        {
            Common.Step9 step9 = null;
            if(cmdToSvr == null)
            {
                return step9;
            }
            if(cmdToSvr is CmdStart9)
            {
                step9 = (cmdToSvr as CmdStart9).Step;
            }
            return step9;
        }

        /// <summary>
        /// 回去重置工步的工步文件
        /// </summary>
        /// <param name="cmdToSvr"></param>
        /// <returns></returns>
        private Common.Step9 GetResetStep(CmdToSvr9 cmdToSvr)
        {
            Common.Step9 step9 = null;
            if(cmdToSvr == null)
            {
                return step9;
            }
            if(cmdToSvr is CmdResetStep9)
            {
                step9 = (cmdToSvr as CmdResetStep9).Step;
            }
            return step9;
        }

        /// <summary>
        /// 迁移回应获取工步文件
        /// </summary>
        /// <param name="cmdToSvr"></param>
        /// <returns></returns>
        private Common.Step9 GetMoveStep(CmdToSvr9 cmdToSvr)
        {
            Common.Step9 step9 = null;
            if(cmdToSvr == null)
            {
                return step9;
            }
            if(cmdToSvr is CmdChlMove9)
            {
                step9 = (cmdToSvr as CmdChlMove9).Step;
            }
            return step9;
        }
        #endregion

        #region 重置工步
        /// <summary>
        /// 重置工步
        /// </summary>
        /// <param name="listChl"></param>
        public void StartRestStep(Common.Step9 step, List<Common.Channel> listChl)
        {
            List<Channel> listGarvimexChl = new List<Channel>();
            foreach (Channel chl in listChl)
            {
                //重置工步,除了转储,其他状态都能重置工步，停止,暂停下点击星号按钮，状态都是停止
                if (WorkType.AllowResetStep(chl.WorkTypee))
                {
                    listGarvimexChl.Add(chl);
                }
            }
            if (listGarvimexChl.Count <= 0)
            {
                LogFile.LogHit("没有要重置工步的通道");
                return;
            }
            //20220708,根据中位机不同,分组发送
            List<IGrouping<GarvimexItem, Channel>> group =
                (from chl in listGarvimexChl group chl by chl.Garvimex).ToList();
            foreach (IGrouping<GarvimexItem, Channel> dt in group)
            {
                GarvimexItem garvimex = dt.Key;
                List<Channel> listGroupChl = dt.ToList();

                uint nGarvimexNuid = 0;
                if (garvimex != null)
                {
                    nGarvimexNuid = garvimex.Nuid;
                }
                if(garvimex != null && listGroupChl.Count > 0)
                {
                    // Queued like a start, so a reset never goes out while another command for the
                    // same middle unit is in flight.
                    CmdResetStep9 cmdRestStep = new CmdResetStep9(this);
                    cmdRestStep.Step = step;
                    //20150819 同一通道的多次重置工步通道命令如何匹配对应的回应
                    //可以设置多个队列存储每个通道的命令
                    cmdRestStep.ListChl = listGroupChl;
                    SaveCmd(nGarvimexNuid, cmdRestStep);
                }
            }
        }
        #endregion

        #region 修改条码
        /// <summary>
        /// 重置条码开始通道测试，将扫描的条码，测试ID重置
        /// </summary>
        public void StartRestBarcode(List<Channel> listChl, List<BarcodeDefine> listBarcode)
        {
            // The whole build runs in one try block, so an exception in any group stops the groups
            // after it.
            try
            {
                //20220708,根据中位机不同,分组发送
                List<IGrouping<GarvimexItem, Channel>> group =
                    (from chl in listChl group chl by chl.Garvimex).ToList();
                foreach (IGrouping<GarvimexItem, Channel> dt in group)
                {
                    GarvimexItem garvimex = dt.Key;
                    List<Channel> listGroupChl = dt.ToList();

                    uint nGarvimexNuid = 0;
                    if (garvimex != null)
                    {
                        nGarvimexNuid = garvimex.Nuid;
                    }
                    if(garvimex != null && listGroupChl.Count > 0)
                    {
                        PacketModifyBarcode btp = new PacketModifyBarcode();
                        string str = btp.SetChl(listGroupChl);
                        btp.NUID = nGarvimexNuid;
                        btp.ListBarcode = new List<PackBarcode>();
                        btp.ListTestID = new List<PackTestID>();
                        btp.ListStartTime = new List<ulong>();
                        for (int i = 0, len1 = listGroupChl.Count; i < len1; i++)
                        {
                            Channel chl = listGroupChl[i];
                            PackBarcode barcode = new PackBarcode();
                            barcode.DevType = (byte)chl.Garvimex.DevType;
                            barcode.DevID = (short)chl.DevID;
                            barcode.DevNuid = chl.Garvimex.Nuid;
                            barcode.UnitNuid = chl.Garvimex.UnitNuid;
                            barcode.UnitID = (byte)chl.UnitIDDisplay;
                            barcode.ChlID = (byte)chl.RealChlID;
                            // The barcode is matched on device type, device number, unit and
                            // channel. FindIndex returns -1 when nothing matches, and the barcode
                            // is then left unset.
                            int nIndex = listBarcode.FindIndex(
                                p => p.DevType == (byte)chl.DevType &&
                                p.DevID == chl.DevID && p.UnitID == chl.UnitID
                                && p.ChlID == chl.ChlID);
                            if(nIndex != -1)
                            {
                                barcode.Barcode = listBarcode[nIndex].Barcode;
                            } 
                            //20220714,#82673,1735与BTS50的重置条码需求和当前实现方式都不一致，需要重新实现，
                            //直接发送重置后的条码，不要判断服务器是否发过条码，全部以上位机发送的为重置后的值
                            uint nTestID = Common.MySqlHelper9.GetCurrTestID(
                                chl.SvrIP, chl.Garvimex.Nuid, chl.RealChlID, 0);
                            TALVABEX.SqlStartInfo9 ssi9_real = Common.MySqlHelper9.GetStartInfo(chl.SvrIP, chl.Garvimex.Nuid, chl.RealChlID, nTestID);
                            // A blank barcode still adds the channel's entry, but with no barcode
                            // item list.
                            if(!string.IsNullOrWhiteSpace(barcode.Barcode))
                            {
                                PackBarcodeItem barcodestruct = new PackBarcodeItem();
                                barcodestruct.Barcode = barcode.Barcode;
                                barcodestruct.BarcodeIndex = 0;
                                barcodestruct.ScanTime = DateTime.Now;
                                barcode.ListBarcode = new List<PackBarcodeItem>();
                                barcode.ListBarcode.Add(barcodestruct);
                            }
                            
                            btp.ListBarcode.Add(barcode);
                           
                            // Each channel adds one entry to ListTestID and one to ListStartTime,
                            // so the two lists stay the same length and in the same order.
                            PackTestID testId = new PackTestID();
                            testId.DeviceType = (byte)chl.Garvimex.DevType;
                            testId.DevID = chl.DevID;
                            testId.GarvimexNuid = chl.Garvimex.Nuid;
                            testId.UnitNuid = chl.Garvimex.UnitNuid;
                            testId.UnitID = (byte)chl.UnitIDDisplay;
                            testId.RealChlID = (byte)chl.RealChlID;
                            testId.ChlCol = (byte)ssi9_real.chl_idcol;
                            testId.ChlRow = (byte)ssi9_real.chl_idrow;
                            testId.TestID = nTestID;
                            testId.StartTime = ssi9_real.bgn_time;
                            testId.StopTime = ssi9_real.end_time;
                            testId.SeqID = (uint)(ssi9_real.test_datasn);
                            btp.ListTestID.Add(testId);
                            btp.ListStartTime.Add(ssi9_real.bgn_time);
                        }
                        LogHit("发送重置条码命令:" + str);
                        SendCmd(btp);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private void OnRespRestBarcode(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(
                PacketBase.Cmds.CmdRespModifyBarcode);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            // Barcode changes are never queued, so the response goes straight to the parent.
            SendMsgToParent(null, resp, NetEvent.type.RestBarcode9, resp.ListChl);
        }
        #endregion

        #region 设置辅助通道映射
        public void SendSetAuxChlMap(List<AuxChlMap> listAuxChlMaps)
        {
            // An empty list sends nothing.
            if (listAuxChlMaps.Count <= 0)
            {
                return;
            }
            PacketSetAuxChlMap btp = new PacketSetAuxChlMap();
            //MidNuid_Main保证所有的映射MidNuid_Main是相同的
            btp.NUID = listAuxChlMaps[0].MidNuid_Main;
            btp.ChlCount = (uint)listAuxChlMaps.Count();
            btp.ListAuxChlMaps = listAuxChlMaps;
            LogHit("发送辅助通道映射命令");
            SendCmd(btp);
        }

        private void OnRespSetAuxChlMap(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(
                PacketBase.Cmds.CmdRespSetAuxChlMap);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            SendMsgToParent(null, resp, NetEvent.type.updateChlMap, resp.ListChl);
        }
        #endregion

        #region 设置测试信息来源模式
        private void OnRespSetTestInfoSrc(List<byte> data)
        {
            PacketEmpty resp = new PacketEmpty(
                PacketBase.Cmds.CmdRespSetSetTestInfoSrc);
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            List<CmdToSvr9.CmdType> listCmdType = new
                List<CmdToSvr9.CmdType>(){
                  CmdToSvr9.CmdType.ChlMove9,
                };
            // Moves the queue forward only when the head is a move command, because a move sends
            // the test-info source step in its sequence.
            CmdToSvr9 cmd = SendNextCmd(resp, listCmdType);
            SendMsgToParent(cmd, resp, NetEvent.type.SetChlTestInfoSrc9, resp.ListChl);
        }
        #endregion

        #region 设置工步镜像
        private void OnRespSetChlImage(List<byte> data)
        {
            // Handles the step-image response of a move sequence.
            PacketSendChlImageResp resp = new PacketSendChlImageResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            if (resp.ListChl.Count == 0)
            {
                LogHit(string.Format("发送工步镜像回应,通道个数为0"));
            }
            else
            {
                LogDebug(string.Format("发送工步镜像回应,通道:{0},包序号:{1},包总数:{2}", resp.ChlStr(),
                    resp.SubPacketIndex, resp.PacketCount));
            }
            List<CmdToSvr9.CmdType> listCmdType = new
                List<CmdToSvr9.CmdType>(){
                  CmdToSvr9.CmdType.ChlMove9,
                };
            // As with the other move steps, only a ChlMove9 head is moved forward. Otherwise the
            // parent gets a null command.
            CmdToSvr9 cmd = SendNextCmd(resp, listCmdType);
            SendMsgToParent(cmd, resp, NetEvent.type.SetChlImage9);
        }
        #endregion

        #region 通道状态
        private void OnRespSetChlStatus(List<byte> data)
        {
            PacketSetChlStatusResp resp = new PacketSetChlStatusResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            List<CmdToSvr9.CmdType> listCmdType = new
                List<CmdToSvr9.CmdType>(){
                  CmdToSvr9.CmdType.ChlMove9,
                };
            // Channel-status responses also belong to the move sequence and move a ChlMove9 head
            // forward.
            CmdToSvr9 cmd = SendNextCmd(resp, listCmdType);
            SendMsgToParent(cmd, resp, NetEvent.type.SetChlStatus9);
        }
        #endregion

        #region 移动
        /// <summary>
        /// This builds a channel move from the source channel's last test record in the database,
        /// and queues it on the target's middle unit, so it runs after anything already waiting
        /// there. Null channels or a missing start record end the call without sending. Both
        /// channels need a Garvimex.
        /// </summary>
        public void SendMoveChl(Channel sourceChl, Channel targetChl)
        {
            try
            {
                if (sourceChl == null)
                {
                    LogFile.LogHit("迁移的源通道为空");
                    return;
                }
                if (targetChl == null)
                {
                    LogFile.LogHit("迁移的目标通道为空");
                    return;
                }

                CmdChlMove9 cmd = new CmdChlMove9(this);
                cmd.TargetChl = targetChl;
                cmd.SourceChl = sourceChl;

                Common.MySqlHelper9.GetCurrTestID(sourceChl.SvrIP, sourceChl.Garvimex.Nuid, sourceChl.RealChlID, 0);
                // The move is built from the source channel's last test ID, not the current one.
                uint nTestID = Common.MySqlHelper9.GetLastTestID(sourceChl.SvrIP, sourceChl.Garvimex.Nuid,
                    sourceChl.RealChlID, 0);
                TALVABEX.StepImageTestInfo mHStepImageTestInfo = Common.MySqlHelper9.GetStepImageTestInfo(
                    sourceChl.SvrIP, sourceChl.Garvimex.Nuid, sourceChl.RealChlID, nTestID);
                if (mHStepImageTestInfo == null)
                {
                    LogFile.LogErr(string.Format("源通道{0}获取启动信息为空", sourceChl));
                    return;
                }
                Common.StepStartXmlInfo xmlInfo = Common.MySqlHelper9.GetXmlInfoFromSql(sourceChl.SvrIP,
                   (byte)sourceChl.DevType, sourceChl.UnitID, sourceChl.RealChlID, sourceChl.Garvimex.Nuid, nTestID);
                Common.Step9 step9 = null;
                // A step parsed from the stored XML, with its name taken from the XML, replaces
                // the step from the image record. If parsing fails, the image record's step is
                // kept.
                if (xmlInfo != null)
                {
                    step9 = xmlInfo.GetStep9();
                    if (step9 != null)
                    {
                        step9.TestName = xmlInfo.StepName;
                    }
                }
                if (step9 != null)
                {
                    mHStepImageTestInfo.Step = step9;
                }

                ulong nStartTime = Common.MySqlHelper9.GetStartTimeUInt64(sourceChl.SvrIP, sourceChl.Garvimex.Nuid, sourceChl.RealChlID, nTestID);
                string strBarcode = Common.MySqlHelper9.GetBarcode(sourceChl, nTestID); ;
                cmd.SourceBarcode = strBarcode;
                cmd.Step = mHStepImageTestInfo.Step;
                cmd.SourceStartInfo = mHStepImageTestInfo.TestInfo;
                //20141104
                if (mHStepImageTestInfo.ChlImageBuf != null && mHStepImageTestInfo.ChlImageBuf.Length > 1028)
                {
                    cmd.ImageBuf = mHStepImageTestInfo.ChlImageBuf.Skip(4).ToArray();
                }
                cmd.SourceTestInfo.StartStepID = mHStepImageTestInfo.Step.StartStepID;
                cmd.SourceTestInfo.Creator = mHStepImageTestInfo.Step.Creator;
                cmd.SourceTestInfo.Sn = mHStepImageTestInfo.Step.SN;
                cmd.SourceTestInfo.StepName = mHStepImageTestInfo.Step.TestName;
                cmd.SourceTestInfo.StepFileName = mHStepImageTestInfo.Step.StepName;
                cmd.SourceTestInfo.BatteryType = mHStepImageTestInfo.Step.BatteryStyle;
                cmd.SourceTestInfo.StartTime = nStartTime;
                cmd.UserName = CurrUserName;
                // Queued under the target's nuid, so it waits behind any command already in flight
                // for that middle unit.
                SaveCmd(targetChl.Garvimex.Nuid, cmd);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        #endregion

        #region 设备断点续传
        private readonly object _sendCheckDFSyncLock = new object();
        private readonly object _receiveCheckDFSyncLock = new object();
        /// <summary>
        /// AsyncCheckChlUploadDF compares this send time with the receive time to tell whether a
        /// new response has arrived.
        /// </summary>
        private DateTime _sendChlUploadDFTime = DateTime.MinValue;
        private DateTime _receiveChlUploadDFTime = DateTime.MinValue;
        /// <summary>
        /// In milliseconds: the wait loop adds 100 for each 100 ms sleep, so it gives up after
        /// about 200 rounds.
        /// </summary>
        private const int _chlUploadDFTimeOut = 20000;

        /// <summary>
        /// 20220718,#82772,bts1735，中位机列表关闭再启动，xml历史数据丢失
        /// 发送前检查数据断点续传
        /// </summary>
        private void SendCheckChlUploadDF(List<Common.Channel> listChl, bool bIsChlMove = true)
        {
            // Builds one packet for all the given channels with no nuid, sends it, and records the
            // send time after sending.
            lock (_sendCheckDFSyncLock)
            {
                PacketCheckChlUploadDF cmdToSvr_check = new PacketCheckChlUploadDF();
                cmdToSvr_check.IsChlMove = (byte)(bIsChlMove ? 1 : 0);
                cmdToSvr_check.ListChlInfo = new List<PackChlEx>();
                foreach (Common.Channel chl in listChl)
                {
                    PackChlEx chlEx = new PackChlEx();
                    chlEx.DevID = chl.DevID;
                    chlEx.DevType = chl.Garvimex.DevType;
                    chlEx.GarvimexNuid = chl.Garvimex.Nuid;
                    chlEx.UnitNuid = chl.Garvimex.UnitNuid;
                    chlEx.UnitID = (byte)chl.UnitIDDisplay;
                    chlEx.RealChlID = (byte)chl.RealChlID;
                    chlEx.ChlRow = chl.UnitID;
                    chlEx.ChlCol = (byte)chl.ChlID;
                    chlEx.AuxIndex = 0;
                    cmdToSvr_check.ListChlInfo.Add(chlEx);
                }
                SendCmd(cmdToSvr_check);
                _sendChlUploadDFTime = DateTime.Now;
            }
        }

        private void OnRespSendCheckChlUploadDF(List<byte> data)
        {
            PacketCheckChlUploadDFResp resp = new PacketCheckChlUploadDFResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("解包失败"));
                return;
            }
            // Every known channel is flagged: IsUploadingDF is true only when the response lists
            // it with a match on all six identifying fields, and false otherwise.
            lock (_receiveCheckDFSyncLock)
            {
                List<PackChlEx> listRespChl = resp.ListChlInfo;
                foreach (Common.Channel chl in LookForAllChls())
                {
                    if(chl == null || chl.Garvimex == null)
                    {
                        continue;
                    }
                    //20220719,#82782,BTS1735同时更改两个中位机通道参数，XML看不到两个步骤
                    //数据断点续传-调整为两个ZWJ、两个UNIT、两个Channel的情况，匹配第5条判断
                    if (listRespChl.Any(respChl =>
                        respChl.DevID == chl.DevID && respChl.DevType == chl.Garvimex.DevType &&
                        respChl.UnitID == chl.UnitIDDisplay &&
                        respChl.RealChlID == chl.RealChlID &&
                        respChl.GarvimexNuid == chl.Garvimex.Nuid &&
                        respChl.UnitNuid == chl.Garvimex.UnitNuid
                        ))
                    {
                        chl.IsUploadingDF = true;
                    }
                    else
                    {
                        chl.IsUploadingDF = false;
                    }
                }
                // Recording the receive time here lets a waiting AsyncCheckChlUploadDF stop.
                _receiveChlUploadDFTime = DateTime.Now;
            }
            SendMsgToParent(null, resp, NetEvent.type.CheckChlUploadDF9, resp.ListChlInfo);
        }

        /// <summary>
        /// Sends the check for all channels, then polls on a worker thread every 100 ms. It returns
        /// false once a response newer than the send arrives, and true if the timeout passes first.
        /// </summary>
        private async Task<bool> AsyncCheckChlUploadDF()
        {
            List<Common.Channel> listChl = LookForAllChls();
            SendCheckChlUploadDF(listChl);
            return await Task.Run(() =>
            {
                int nSec = 0;
                bool bTimeOut = false;
                while (true)
                {
                    if (_receiveChlUploadDFTime > _sendChlUploadDFTime)
                    {
                        break;
                    }
                    nSec += 100;
                    if (nSec >= _chlUploadDFTimeOut)
                    {
                        bTimeOut = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                return bTimeOut;
            });
        }
        #endregion

        #region 用户登录
        private void CreateUserTable()
        {
            // Runs on every connect but acts only when a table is missing. Each create statement
            // first drops any table with the same name and then adds three seed rows.
            try
            {
                //(1) 创建9系列用户组表
                if (!Common.MySqlHelper9.ExistTableSchema(SvrIP, "usergroup"))
                {
                    string sql = string.Format("DROP TABLE IF EXISTS `usergroup`;CREATE TABLE `usergroup`  (" + 
                        "  `id` int(11) UNSIGNED NOT NULL AUTO_INCREMENT,  `groupname` varchar(40) CHARACTER SET " + 
                        "utf8 COLLATE utf8_general_ci NULL DEFAULT '',  `popedomcode` bigint(20) UNSIGNED NULL DEFAULT" + 
                        " 0,  `isadmin` tinyint(3) NULL DEFAULT 0,  `remark` varchar(200) CHARACTER SET utf8 COLLATE" + 
                        " utf8_general_ci NULL DEFAULT '',  `popedomcodeex` varchar(128) CHARACTER" + 
                        " SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',  PRIMARY KEY(`id`) USING BTREE) " + 
                        "ENGINE = InnoDB AUTO_INCREMENT = 4 CHARACTER SET = utf8 COLLATE =" + 
                        " utf8_general_ci ROW_FORMAT = Dynamic;INSERT INTO `usergroup` VALUES(1, 'admin', 0, 1, '', '');" + 
                        "INSERT INTO `usergroup` VALUES(2, 'bramedor', 0, 0, '', '00B83FB3ECFFF4FF0B000000000000000000" + 
                        "0000000000000000000000000000000000000000000000000000000000000000000000000000000');INSERT " + 
                        "INTO `usergroup` VALUES(3, 'dalbenor', 0, 0, '', '00380E006CE314E40200000000000000000000000000000" + 
                        "000000000000000000000000000000000000000000000000000000000000000000'); ");
                    Common.MySqlHelper9.ExecuteNonQuery(SvrIP, sql);
                    Common.LogFile.LogHit(string.Format("创建9系列服务器用户组表usergroup"));
                }
                //(2)创建9系列用户信息表
                if (!Common.MySqlHelper9.ExistTableSchema(SvrIP, "userinfo"))
                {
                    string sql = string.Format("DROP TABLE IF EXISTS `userinfo`;CREATE TABLE `userinfo`  (" +
                        "  `id` int(11) UNSIGNED NOT NULL AUTO_INCREMENT,  `user_name` varchar(40) CHARACTER SET" + 
                        " utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',  `pass_word` varchar(40) CHARACTER " +
                        "SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',  `email` varchar(40) CHARACTER SET utf8" + 
                        " COLLATE utf8_general_ci NULL DEFAULT '',  `groupname` varchar(40) CHARACTER SET utf8 COLLATE" + 
                        " utf8_general_ci NULL DEFAULT '',  `remark` varchar(200) CHARACTER SET utf8 COLLATE " + 
                        "utf8_general_ci NULL DEFAULT '',  PRIMARY KEY(`id`) USING BTREE) ENGINE = InnoDB AUTO_INCREMENT = 4" + 
                        " CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Dynamic;INSERT INTO `userinfo` VALUES(1, " +
                        "'admin', 'bramedor', '', 'admin', '');INSERT INTO `userinfo` VALUES(2, 'bramedor', '123456', '', 'bramedor', '');" + 
                        "INSERT INTO `userinfo` VALUES(3, 'dalbenor', '123456', '', 'dalbenor', ''); ");
                    Common.MySqlHelper9.ExecuteNonQuery(SvrIP, sql);
                    Common.LogFile.LogHit(string.Format("创建9系列服务器用户信息表userinfo"));
                }
            }
            catch(Exception ex)
            {
                // Any failure is logged, and the connect carries on without the tables.
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetUserLoginSuccess(PacketGetPopedomResp.UGroupInfo userGroup, PacketGetPopedomResp.UserInfo userInfo)
        {
            // Replaces any placeholder or earlier user and records the login time.
            _currUserGroup = userGroup;
            _currUserInfo = userInfo;
            _isUserLogin = true;
            _timeUserLogin = DateTime.Now;
            Common.LogAction.WriteLine(Common.LogAction.LogType.AutoRefreshView, userInfo.UserStr, "");
        }

        public void LoginOut()
        {
            // Only the flag is cleared. The last group and user info stay in place.
            _isUserLogin = false;
        }
        #endregion

        #region 条码字段长度
        private void CheckBarcodeFiledLength()
        {
            try 
            {
                // Checks every table whose name starts with the barcode-history prefix.
                List<string> listTableName = Common.MySqlHelper9.GetLikeTableName(SvrIP, "talvabex02_barcode_h_");
                foreach(string tableName in listTableName)
                {
                    string sql = "SELECT COLUMN_NAME, CHARACTER_MAXIMUM_LENGTH FROM" +
                        " INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + tableName.Replace("\\", "\\\\").Replace("'", "''") + "'";
                    DataView dv = Common.MySqlHelper9.Execute(SvrIP, sql);
                    if (dv == null || dv.Count == 0)
                    {
                        continue;
                    }
                    int nMaxBarocdeLen = 0;
                    int nMaxBarocdePalletLen = 0;
                    for(int i = 0; i < dv.Count; i++)
                    {
                        string strColumnName = Common.Sql.ParseStr(dv, i, "COLUMN_NAME");
                        int nColumnLen = Common.Sql.ParseInt32(dv, i, "CHARACTER_MAXIMUM_LENGTH");
                        if (strColumnName.Equals("barcode"))
                        {
                            nMaxBarocdeLen = nColumnLen;
                        }
                        else if(strColumnName.Equals("barcode_pallet"))
                        {
                            nMaxBarocdePalletLen = nColumnLen;
                        }
                    }
                    // A column missing from the result counts as length 0. If either column is
                    // shorter than MaxBarcodeLength, both are widened. For example, if the maximum
                    // were 128 and the lengths were 64 and 128, both would be set to 128.
                    if(nMaxBarocdeLen < PackBarcode.MaxBarcodeLength ||
                        nMaxBarocdePalletLen < PackBarcode.MaxBarcodeLength)
                    {
                        // Backticks in the name are doubled for identifier quoting.
                        string quotedTableName = tableName.Replace("`", "``");
                        sql = string.Format("ALTER TABLE `{0}` MODIFY COLUMN `barcode` VARCHAR({1})",
                            quotedTableName, PackBarcode.MaxBarcodeLength);
                        Common.MySqlHelper9.ExecuteNonQuery(SvrIP, sql);
                        sql = string.Format("ALTER TABLE `{0}` MODIFY COLUMN `barcode_pallet` VARCHAR({1})",
                            quotedTableName, PackBarcode.MaxBarcodeLength);
                        Common.MySqlHelper9.ExecuteNonQuery(SvrIP, sql);
                        Common.LogFile.LogHit(string.Format("修改9系列服务器数据库表{0} barcode字段和barcode_pallet字段长度为{1}",tableName,
                            PackBarcode.MaxBarcodeLength));
                    }
                }
            }
            catch(Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        public static readonly string EndTag9s = "(9.1)";
        /// <summary>
        /// Removes every occurrence of the tag, so "srv(9.1)" becomes "srv". svrIP must not be
        /// null.
        /// </summary>
        public static string Filter9sSvrIP(string svrIP)
        {
            return svrIP.Replace(EndTag9s, "");
        }
    }
}
