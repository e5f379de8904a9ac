/*
 * Answers two kinds of questions for the client: which firmware features the connected lower unit
 * supports, and where cached devices and channels are. Each Allow flag needs a minimum SvrVersion
 * and a firmware date, taken by SvrData from the text in parentheses of SvrVerStr, no earlier than
 * a fixed cutoff; any parse or range error makes it false. The LookFor methods read the shared
 * caches _dicDev, _listChl, _dicChls, _dicChlInDev, _dicChlReal and _dicCombMap. For second-level
 * units (unknown_2) they map CombMap entries to real channels, or to placeholders from
 * GetNullRealChl. The private Split helpers group channel lists, and GetStopChl and GetJumpChl
 * turn a list into a channel bitmask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using BTSCS.Proto;
using Newtonsoft.Json;
using Common;
using CommonMySql;

namespace Network
{
    // 客户端
    public partial class Client : OnLineEx, IClient
    {
        // 根据下位机版本号获取对应的日期
        private DateTime SvrData
        {
            // Reads the text between the first '(' and the first ')' as year.month.day. For
            // example, "V1(2021.1.20)" gives f=2 and e=12, so the substring is "2021.1.20", which
            // splits into three parts and becomes 2021-01-20 at midnight.
            get
            {
                // DateTime.MinValue is the "unknown" result here, and it is earlier than every
                // cutoff date below, so each date-gated feature reads as off.
                if (string.IsNullOrWhiteSpace(SvrVerStr))
                {
                    return DateTime.MinValue;
                }

                int f = SvrVerStr.IndexOf('(');
                int e = SvrVerStr.IndexOf(')');
                // f <= 0 rejects a missing '(' (IndexOf gives -1) and also a '(' in the first
                // position. f >= e rejects a ')' that comes before the '('.
                if (f <= 0 || e <= 0 || f >= e)
                {
                    return DateTime.MinValue;
                }

                string[] arrDate = SvrVerStr.Substring(f + 1, e - f - 1).Split('.');
                // Exactly three dot-separated parts are needed, so "2021.1" and "2021.1.20.1" both
                // give MinValue.
                if (arrDate.Count() != 3)
                {
                    return DateTime.MinValue;
                }

                int y;
                if (!int.TryParse(arrDate[0], out y))
                {
                    return DateTime.MinValue;
                }

                int M;
                if (!int.TryParse(arrDate[1], out M))
                {
                    return DateTime.MinValue;
                }

                int d;
                if (!int.TryParse(arrDate[2], out d))
                {
                    return DateTime.MinValue;
                }

                // The parts are only checked for being integers here. A month of 13 or a day of 32
                // makes the DateTime constructor throw, and the try/catch in each Allow property
                // turns that into false.
                return new DateTime(y, M, d);
            }
        }

        // 是否允许全局参数扩展
        public bool AllowGlobalPrtPlus
        {
            // Both gates must pass. The version check runs first, so an old firmware is refused
            // without parsing the date. This flag is the only one here that needs Ver_2048; the
            // others need Ver_1888.
            get
            {
                try
                {
                    // 固件版本必须>=2048
                    if (SvrVersion < Common.Version.ServerVersion.Ver_2048)
                    {
                        return false;
                    }

                    // 固件日期必须>=2021-01-20
                    DateTime dt = new DateTime(2021, 1, 20);
                    // SvrData has no time of day, so TotalDays >= 0 means "on or after the cutoff
                    // day". A firmware date of 2021-01-19 gives -1 and false; 2021-01-20 gives 0
                    // and true.
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    // Any error, such as an out-of-range date thrown from SvrData, is reported as
                    // "not supported" instead of reaching the caller.
                    return false;
                }
            }
        }

        // 是否允许相应开关机数据请求
        public bool AllowGetLastDfTime
        {
            // Same two-gate rule with Ver_1888 and a cutoff of 2021-01-26. A firmware that passes
            // the version check but has no date in parentheses still gets false.
            get
            {
                try
                { 
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2021-01-26(odfa=33)
                    DateTime dt = new DateTime(2021, 1, 26);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // 是否允许数据滤波
        public bool AllowFreeData
        {
            // Same version and date pattern, with a cutoff of 2021-04-16.
            get
            {
                try
                {
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2021-04-16
                    DateTime dt = new DateTime(2021, 4, 16);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // 是否允许子站模块添加实际检测单元
        public override bool AllowSimRealUnit()
        {
            // Overrides the base class method, so code that holds the base type gets this
            // firmware-gated answer for this client. The cutoff is 2021-11-23.
            try
            {
                // 固件版本必须>=1888
                if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                {
                    return false;
                }

                // 固件日期必须>=2021-11-23
                DateTime dt = new DateTime(2021, 11, 23);
                if ((SvrData - dt).TotalDays >= 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // 是否允许安全备份和还原
        public bool AllowBackup
        {
            // Same pattern, with a cutoff of 2021-12-24.
            get
            {
                try
                {
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2021-12-24
                    DateTime dt = new DateTime(2021, 12, 24);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // 是否允许下位机厚度标定
        public bool AllowHeightGuage
        {
            // Same pattern, with a cutoff of 2022-01-11.
            get
            {
                try
                {
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2022-01-11
                    DateTime dt = new DateTime(2022, 1, 11);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // 是否允许显示DBC区域
        public bool AllowGARRAVEX2000
        {
            // Same pattern, with a cutoff of 2022-08-26.
            get
            {
                try
                {
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2022-08-26
                    DateTime dt = new DateTime(2022, 8, 26);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }

            }
        }

        // 是否允许临时参考设置
        public bool AllowTempModeMap
        {
            // Same pattern, with a cutoff of 2022-12-27.
            get
            {
                try
                {
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2022-12-27
                    DateTime dt = new DateTime(2022, 12, 27);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }

            }
        }

        // 是否允许历史数据连续自定义
        private bool AllowHisContinueCustom
        {
            // Private, unlike the other flags, so it is read only from inside Client. The cutoff
            // is 2023-10-13.
            get
            {
                try
                {
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2023-10-13
                    DateTime dt = new DateTime(2023, 10, 13);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
 
            }
        }

        // 是否允许adapter
        public bool AllowAdapter
        {
            // Same pattern, with the latest cutoff in this group, 2023-10-27.
            get
            {
                try
                {
                    // 固件版本必须>=1888
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }

                    // 固件日期必须>=2023-10-27
                    DateTime dt = new DateTime(2023, 10, 27);
                    if ((SvrData - dt).TotalDays >= 0)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 查找所有检测设备
        /// </summary>
        public List<Common.Device> LookForAllDev(Common.DevType.type devType = DevType.type.unknown)
        {
            List<Common.Device> listDev = new List<Common.Device>();
            // _dicDev is enumerated without taking _lockDicDev. If another thread changes it
            // meanwhile, the InvalidOperationException is swallowed and the devices collected so
            // far are returned.
            try
            {
                // 字典类型forreach的话，遍历顺序是乱的，这里需要重新排序
                foreach (KeyValuePair<uint, Device> pairDev in _dicDev.OrderBy(table => table.Key))
                {
                    // DevType.type.unknown works as a wildcard and returns every device. Any other
                    // value keeps only devices of that type, in ascending UID order.
                    if (devType == DevType.type.unknown)
                    {
                        listDev.Add(pairDev.Value);
                    }
                    else if (devType == pairDev.Value.DevType)
                    {
                        listDev.Add(pairDev.Value);
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                // Only exceptions other than InvalidOperationException are logged. Either way the
                // method returns the list built so far, never null.
                LogErr(string.Format("查找所有设备异常:{0}", ex.ToString()));
            }

            return listDev;
        }

        /// <summary>
        /// 脱机删除设备
        /// </summary>
        public void RemoveOfflineDev(DevType.type devType, ushort sDevID)
        {
            // Removes one device from every cache: its channels from _listChl, and its UID entry
            // from _dicDev, _dicChls, _dicChlInDev and _dicChlReal. Missing entries are skipped,
            // so a second call for the same device does nothing.
            try
            {
                // ToList takes a snapshot of the matching channels first, so removing them from
                // _listChl does not change the sequence being enumerated.
                lock (_lockListChl)
                {
                    foreach (Channel chl in _listChl.Where(table => table.DevType == devType && table.DevID == sDevID).ToList())
                    {
                        _listChl.Remove(chl);
                    }
                }

                // The same UID from MakeDevUid keys all four dictionaries, so one value removes
                // the device everywhere.
                uint uiUID = ValueValidate.MakeDevUid((byte)devType, sDevID);
                // Only _dicDev is changed under _lockDicDev. The three dictionaries below are
                // changed without a lock here.
                lock (_lockDicDev)
                {
                    if (_dicDev != null && _dicDev.ContainsKey(uiUID))
                    {
                        _dicDev.Remove(uiUID);
                    }
                }

                if (_dicChls != null && _dicChls.ContainsKey(uiUID))
                {
                    _dicChls.Remove(uiUID);
                }

                if (_dicChlInDev != null && _dicChlInDev.ContainsKey(uiUID))
                {
                    _dicChlInDev.Remove(uiUID);
                }

                if (_dicChlReal != null && _dicChlReal.ContainsKey(uiUID))
                {
                    _dicChlReal.Remove(uiUID);
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("删除脱机设备信息异常:{0}", ex.ToString()));
            }
 
        }

        /// <summary>
        /// 查找所有设备ID
        /// </summary>
        public List<int> LookForAllDevID(Common.DevType.type devType = DevType.type.unknown)
        {
            // The result is a list of IDs, or an empty list on error or when nothing matches.
            List<int> listDevID = new List<int>();
            try
            {
                // For second-level units, the IDs are the keys of _dicCombMap, in dictionary
                // order. For every other type, the IDs come from LookForAllDev, so they follow
                // ascending UID order.
                if (devType == DevType.type.unknown_2)
                {
                    // 二级单元
                    foreach (KeyValuePair<int, List<CombMap>> pairComb in _dicCombMap)
                    {
                        // 字典类型forreach的话，遍历顺序是乱的，这里不需要重新排序
                        listDevID.Add(pairComb.Key);
                    }
                }
                else
                {
                    foreach (Device dev in LookForAllDev(devType))
                    {
                        // DevID is a ushort widened to int, so the values stay in 0..65535.
                        listDevID.Add(dev.DevID);
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有设备异常:{0}", ex.ToString()));
            }

            return listDevID;
        }

        /// <summary>
        /// 查找设备
        /// </summary>
        public Device LookForDev(DevType.type devType, ushort sDevID)
        {
            // Returns null when the device is not cached or on an exception. unknown_2 gets no
            // special handling here and is looked up by UID like any other type.
            try
            {
                // The UID packs the type byte and the device ID, so two devices of different types
                // can share a DevID without colliding.
                uint uiUID = ValueValidate.MakeDevUid((byte)devType, sDevID);
                if (_dicDev.ContainsKey(uiUID))
                {
                    return _dicDev[uiUID];
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找设备异常:{0}", ex.ToString()));
            }

            return null;
        }

        /// <summary>
        /// 查找在线设备，为划分组合单元而服务的
        /// </summary>
        public List<Device> LookForOnlineDev(DevType.type devType)
        {
            // Returns one Device per device that has a channel with RealChlID 1, taken from
            // ListAllChl and cast to Device. A device with eight channels gives one entry. A
            // device whose channel 1 is absent from ListAllChl is left out.
            List<Device> listDev = new List<Device>();
            try
            {
                if (devType == DevType.type.unknown)
                {
                    // 避免重复
                    foreach (Channel chl in ListAllChl.Where(table => table.RealChlID == 1).ToList())
                    {
                        listDev.Add((Device)chl);
                    }
                }
                else
                {
                    // 避免重复
                    foreach (Channel chl in ListAllChl.Where(table => table.DevType == devType && table.RealChlID == 1).ToList())
                    {
                        listDev.Add((Device)chl);
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找在线设备异常:{0}", ex.ToString()));
            }

            return listDev;
        }

        /// <summary>
        /// 查找通道(加锁)
        /// </summary>
        public Channel LookForChl(DevType.type devType, int nDevID, int nUnitID, int nChlID)
        {
            // Resolves a (type, device, unit, channel) address to a cached Channel, or returns
            // null. Second-level addresses are mapped through CombMap to a real address and
            // resolved again by a recursive call.
            try
            {
                if (devType == DevType.type.unknown_2)
                {
                    // 二级单元
                    List<CombMap> listCombMap = LookForCombMap(nDevID).Where(table => table.CombDevID == nDevID && table.CombUnitID == nUnitID && table.CombChlID == nChlID).ToList();
                    // Only CombMap entries with the same combined device, unit and channel
                    // qualify. If several match, the first one decides the real channel.
                    if (listCombMap.Count > 0)
                    {
                        CombMap combmap = listCombMap[0];
                        // 是划分单元内的
                        Channel realChl = LookForChl((Common.DevType.type)combmap.DevType, combmap.RealDevID, combmap.RealUnitID, combmap.RealChlID);
                        if (realChl == null)
                        {
                            // 找不到真实通道时，造一个空通道出来
                            realChl = GetNullRealChl(combmap);
                        }
                        else
                        {
                            // 设置通道类型为二级单元
                            realChl.CombUnitID = combmap.CombUnitID;
                            realChl.CombChlID = combmap.CombChlID;
                        }

                        return realChl;
                    }
                }
                else
                {
                    // Ordinary devices index _dicChls first by device UID, then by a per-device
                    // channel key.
                    uint uiUID = ValueValidate.MakeDevUid((byte)devType, nDevID);
                    if (_dicChls.ContainsKey(uiUID))
                    {
                        uint uiChl;
                        // Plus device types with a non-zero unit use a flat index of chlID +
                        // (unitID - 1) * 8. For example, unit 3, channel 2 gives key 18. Unit 0
                        // and non-Plus types use MakeUnitChl instead.
                        if (DevType.IsPlus(devType) && (nUnitID != 0))
                        {
                            uiChl = (uint)(nChlID + ((nUnitID - 1) * 8));
                        }
                        else
                        {
                            uiChl = ValueValidate.MakeUnitChl((uint)nUnitID, (uint)nChlID);
                        }

                        // A known device with no such unit or channel key falls through to null.
                        if (_dicChls[uiUID].ContainsKey(uiChl))
                        {
                            return _dicChls[uiUID][uiChl];
                        }
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找通道异常:{0}", ex.ToString()));
            }

            return null;
        }

        /// <summary>
        /// 根据设备类型/设备ID/真实通道ID查找通道(加锁)
        /// </summary>
        public ChlBase LookForChlByRealChlID(byte btDevType, ushort sDevID, int nRealChlID)
        {
            // Looks up by the hardware channel number instead of the unit and channel pair.
            // _dicChlReal is keyed first by device UID, then by real channel ID, and null is
            // returned if either key is missing.
            try
            {
                uint uiUID = ValueValidate.MakeDevUid(btDevType, sDevID);
                if (_dicChlReal.ContainsKey(uiUID))
                {
                    if (_dicChlReal[uiUID].ContainsKey(nRealChlID))
                    {
                        return _dicChlReal[uiUID][nRealChlID];
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找真实通道异常:{0}", ex.ToString()));
            }

            return null;
        }

        /// <summary>
        /// 查找某设备的所有通道(加锁)
        /// </summary>
        public List<Common.Channel> LookForChls(DevType.type devType, ushort sDevID)
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                // For a second-level unit, the result has one entry per CombMap of sDevID. Real
                // channels get the combined IDs stamped on them, and missing ones are filled with
                // placeholders, so no entry is null.
                if (devType == DevType.type.unknown_2)
                {
                    // 二级单元
                    foreach (CombMap combmap in LookForCombMap(sDevID))
                    {
                        Channel realChl = LookForChl((DevType.type)combmap.DevType, combmap.RealDevID, combmap.RealUnitID, combmap.RealChlID);
                        if (realChl != null)
                        {
                            realChl.CombUnitID = combmap.CombUnitID;
                            realChl.CombChlID = combmap.CombChlID;
                        }
                        else
                        {
                            realChl = GetNullRealChl(combmap);
                        }

                        listChl.Add(realChl);
                    }
                }
                else
                {
                    uint uiUID = ValueValidate.MakeDevUid((byte)devType, sDevID);
                    if (_dicChlInDev.ContainsKey(uiUID))
                    {
                        // This returns the cached list object itself, not a copy. A caller that
                        // adds or removes items changes _dicChlInDev.
                        listChl = _dicChlInDev[uiUID];
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有通道异常:{0}", ex.ToString()));
            }

            return listChl;
        }

        /// <summary>
        /// 查找所有通道(加锁)
        /// </summary>
        public List<Common.Channel> LookForAllChls(Common.DevType.type devType = DevType.type.unknown)
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                // The two branches filter differently. With unknown, the result is every online
                // entry of any type, including Device-type entries. With a specific type, it is
                // every non-Device channel of that type, online or not.
                if (devType == Common.DevType.type.unknown)
                {
                    listChl = _listChl.Where(table => table.IsOnline == true).ToList();
                }
                else
                {
                    listChl = _listChl.Where(table => table.ChlType != Common.ChlType.type.Device && table.DevType == devType).ToList();
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找所有通道异常2:{0}", ex.ToString()));
            }

            return listChl;
        }

        /// <summary>
        /// 查找设备单元内的所有通道
        /// </summary>
        public List<Channel> LookForChls(DevType.type devType, ushort sDevID, byte btUnitID)
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                // Same resolution as LookForChls(devType, sDevID), but keeps only CombMaps whose
                // CombUnitID equals btUnitID.
                if (devType == DevType.type.unknown_2)
                {
                    // 二级单元
                    foreach (CombMap combmap in LookForCombMap(sDevID).Where(table => table.CombUnitID == btUnitID).ToList())
                    {
                        Channel realChl = LookForChl((Common.DevType.type)combmap.DevType, combmap.RealDevID, combmap.RealUnitID, combmap.RealChlID);
                        if (realChl != null)
                        {
                            realChl.CombUnitID = combmap.CombUnitID;
                            realChl.CombChlID = combmap.CombChlID;
                        }
                        else
                        {
                            realChl = GetNullRealChl(combmap);
                        }

                        listChl.Add(realChl);
                    }
                }
                else
                {
                    uint uiUID = ValueValidate.MakeDevUid((byte)devType, sDevID);
                    if (_dicChlInDev.ContainsKey(uiUID))
                    {
                        // Unlike the device-wide overload, the Where/ToList here builds a new
                        // list, so changing it leaves the cache untouched.
                        listChl = _dicChlInDev[uiUID].Where(table => table.UnitID == btUnitID).ToList();
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找单元内所有通道异常:{0}", ex.ToString()));
            }

            return listChl;
        }

        /// <summary>
        /// 查找下位机的所有通道(加锁)，非辅助通道(如默认探头数量为1，主通道超声3-3e(2T)，辅助超声4-1(LW)、4-4(SW)，则该函数返回4-1、4-4，而主通道一个也不返回)
        /// </summary>
        public List<Common.Channel> LookForChlsByZaldemexID(DevType.type devType, ushort sDevID, int nZaldemexID)
        {
            // Matches only the channel's own RealChlID. A main channel linked to this lower unit
            // only through its auxiliary channels is not returned here; LookForChlsByAuxZaldemexID
            // covers that case.
            List<Channel> listChl = new List<Channel>();
            try
            {
                // Lower unit nZaldemexID owns real channels (nZaldemexID-1)*8 up to nZaldemexID*8-1, e.g. 2 gives
                // 8..15. Device-type entries are left out.
                listChl = _listChl.Where(table => table.DevType == devType && table.DevID == sDevID && (table.RealChlID >= (nZaldemexID - 1) * 8 && table.RealChlID < nZaldemexID * 8) && table.ChlType != Common.ChlType.type.Device).ToList();
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找下位机异常:{0}", ex.ToString()));
            }

            return listChl;
        }

        /// <summary>
        /// 查找辅助通道下位机的所有通道(加锁)
        /// </summary>
        public List<Common.Channel> LookForChlsByAuxZaldemexID(DevType.type devType, ushort sDevID, int nZaldemexID)
        {
            List<Channel> listMatchChl = new List<Channel>();
            try
            {
                // Going through LookForChls means second-level units are also resolved via CombMap
                // before their auxiliary channels are checked.
                List<Channel> listChl = LookForChls(devType, sDevID);
                foreach (Channel chl in listChl)
                {
                    foreach (AuxChl auxChl in chl.ListAuxChl)
                    {
                        // Lower unit n covers real channels (n-1)*8 to n*8-1. For example,
                        // nZaldemexID 2 accepts auxiliary channels with RealChlID 8 to 15.
                        if (auxChl.RealChlID >= (nZaldemexID - 1) * 8 && auxChl.RealChlID < nZaldemexID * 8)
                        {
                            listMatchChl.Add(chl);
                            // The break adds a main channel at most once, even when several of its
                            // auxiliary channels fall in the range.
                            break;
                        }
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找辅助通道下位机异常:{0}", ex.ToString()));
            }

            return listMatchChl;
        }

        /// <summary>
        /// 查找选中通道列表
        /// </summary>
        public List<Channel> LookForSelectedChl()
        {
            List<Channel> listChl = new List<Channel>();
            try
            {
                // Device-type entries are excluded, so selecting a device row itself never shows
                // up here.
                listChl = _listChl.Where(table => table.IsSelect == true && table.ChlType != Common.ChlType.type.Device).ToList();
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找选中通道异常:{0}", ex.ToString()));
            }

            return listChl;
        }

        /// <summary>
        /// 查找包含鼠标的通道
        /// </summary>
        public Channel LookForMouseInChl()
        {
            try
            {
                // If several channels report the mouse inside, the first one in _listChl order
                // wins.
                List<Channel> listMouseInChl = _listChl.Where(table => table.IsMouseIn == true && table.ChlType != Common.ChlType.type.Device).ToList();
                if (listMouseInChl.Count > 0)
                {
                    return listMouseInChl[0];
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找鼠标所在通道异常:{0}", ex.ToString()));
            }

            return null;
        }

        /// <summary>
        /// 查找辅助通道
        /// plus: param.param2/param.param3/param.nTypeID二次索引
        /// </summary>
        public AuxChl LookForAuxChl(DevType.type devType, ushort sDevID, byte btUnitID, int nChlID, int nAuxID, ChlType.type chlType = ChlType.type.undefine, uint nTypeID = 0)
        {
            try
            {
                // Resolving the owning channel first means second-level addresses work here too.
                // If that channel is unknown, the result is null.
                Channel chl = LookForChl(devType, sDevID, btUnitID, nChlID);
                if (chl == null)
                {
                    return null;
                }

                if (DevType.IsPlus(devType))
                {
                    // Plus devices store auxiliary channels under a composite string key. The enum
                    // formats as its name, so the defaults with auxiliary ID 3 give
                    // "3-undefine-0". chlType and nTypeID must match the values used when the
                    // entry was stored.
                    string strKey = string.Format("{0}-{1}-{2}", nAuxID, chlType, nTypeID);
                    if (chl.DicAuxChlPlus.ContainsKey(strKey))
                    {
                        return chl.DicAuxChlPlus[strKey];
                    }
                }
                else
                {
                    // Non-Plus devices index auxiliary channels by aux ID alone. chlType and
                    // nTypeID are ignored on this path.
                    if (chl.DicAuxChl.ContainsKey(nAuxID))
                    {
                        return chl.DicAuxChl[nAuxID];
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("查找辅助通道异常:{0}", ex.ToString()));
            }

            return null;
        }
        
        /// <summary>
        /// 查找虚拟辅助通道
        /// </summary>
        public VirtualAuxChl LookForVirtualAuxChl(DevType.type devType, ushort sDevID, byte btUnitID, int nChlID, int nAuxID)
        {
            // Unlike LookForAuxChl, this never returns null for an existing channel. A missing
            // virtual auxiliary channel is created on the spot as an empty entry.
            try
            {
                Channel chl = LookForChl(devType, sDevID, btUnitID, nChlID);
                if (chl == null)
                {
                    return null;
                }

                // If several entries share the aux ID, the first one in the list is returned.
                List<VirtualAuxChl> listVirtualAuxChl = chl.ListVirtualAuxChl.Where(table => table.AuxID == nAuxID).ToList();
                if (listVirtualAuxChl.Count > 0)
                {
                    return listVirtualAuxChl[0];
                }

                chl.bRequery = true;  // 请求虚拟辅助通道信息
                // The new entry has only its address filled in; its other fields are left at their
                // defaults. It is added to the channel's list so that later calls return this same
                // object instead of creating duplicates.
                VirtualAuxChl virtualAuxChl = new VirtualAuxChl();
                virtualAuxChl.AuxID = nAuxID;
                virtualAuxChl.DevType = devType;
                virtualAuxChl.DevID = sDevID;
                virtualAuxChl.UnitID = btUnitID;
                virtualAuxChl.ChlID = nChlID;
                chl.ListVirtualAuxChl.Add(virtualAuxChl);
                return virtualAuxChl;
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("LookForVirtualAuxChl() Exception:{0}", ex.ToString()));
            }

            return null;
        }
        
        /// <summary>
        /// 查找CLAB辅助通道
        /// </summary>
        public CLabVirtualAuxChl LookForCLabVirtualAuxChl(DevType.type devType, ushort sDevID, byte btUnitID, int nChlID, int nAuxID)
        {
            // Same find-or-create pattern as LookForVirtualAuxChl. It uses the separate
            // ListCLabVirtualAuxChl, so an entry here never collides with a virtual auxiliary
            // channel that has the same AuxID.
            try
            {
                Channel chl = LookForChl(devType, sDevID, btUnitID, nChlID);
                if (chl == null)
                {
                    return null;
                }

                List<CLabVirtualAuxChl> listVirtualAuxChl = chl.ListCLabVirtualAuxChl.Where(table => table.AuxID == nAuxID).ToList();
                if (listVirtualAuxChl.Count > 0)
                {
                    return listVirtualAuxChl[0];
                }

                // Setting bRequery flags the owning channel, and the placeholder created below
                // stays empty until its fields are filled.
                chl.bRequery = true;  // 请求辅助通道信息
                CLabVirtualAuxChl virtualAuxChl = new CLabVirtualAuxChl();
                virtualAuxChl.AuxID = nAuxID;
                virtualAuxChl.DevType = devType;
                virtualAuxChl.DevID = sDevID;
                virtualAuxChl.UnitID = btUnitID;
                virtualAuxChl.ChlID = nChlID;
                chl.ListCLabVirtualAuxChl.Add(virtualAuxChl);
                return virtualAuxChl;
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                LogErr(string.Format("LookForCLabVirtualAuxChl() Exception:{0}", ex.ToString()));
            }

            return null;
        }
        

        /// <summary>
        /// 拆分设备类型
        /// </summary>
        private List<List<Channel>> SplitByDevType(List<Channel> listChl)
        {
            List<List<Channel>> listGroup = new List<List<Channel>>();
            try
            {
                // GroupBy keeps groups in the order each DevType first appears, and keeps channel
                // order inside each group. An empty input gives an empty list.
                foreach (IGrouping<DevType.type, Channel> group in listChl.GroupBy(table => table.DevType).Select(group => group))
                {
                    listGroup.Add(group.ToList());
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("拆分设备类型异常:{0}", ex.ToString()));
            }

            return listGroup;
        }

        /// <summary>
        /// 拆分设备ID
        /// </summary>
        private List<List<Channel>> SplitByDev(List<Channel> listChl)
        {
            // Two-level split: first by type, then by DevID inside each type. Devices of different
            // types that share a DevID therefore stay in separate groups. For example, type A dev
            // 1, type B dev 1 and type A dev 2 give three groups.
            List<List<Channel>> listTypeGroup = SplitByDevType(listChl);
            List<List<Channel>> listGroup = new List<List<Channel>>();
            try
            {
                foreach (List<Channel> typeGroup in listTypeGroup)
                {
                    foreach (IGrouping<ushort, Channel> group in typeGroup.GroupBy(chl => chl.DevID).Select(group => group))
                    {
                        listGroup.Add(group.ToList());
                    }
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("拆分设备号异常:{0}", ex.ToString()));
            }

            return listGroup;
        }

        /// <summary>
        /// 拆分设备单元ID
        /// </summary>
        private List<List<Channel>> SplitByUnit(List<Channel> listChl)
        {
            List<List<Channel>> listGroup = new List<List<Channel>>();
            try
            {
                // Groups only by UnitID. If the input holds channels of several devices, those
                // that share a unit number end up in one group.
                foreach (IGrouping<byte, Channel> group in listChl.GroupBy(table => table.UnitID).Select(group => group))
                {
                    listGroup.Add(group.ToList());
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("拆分单元号异常:{0}", ex.ToString()));
            }

            return listGroup;
        }

        /// <summary>
        /// 获取需要停止的通道
        /// </summary>
        private ulong GetStopChl(List<Channel> listChl, bool bAllowStopWhenPause)
        {
            // Builds a 64-bit mask with bit ChlID-1 set for each qualifying channel. Channels 1
            // and 3 give 0b101 = 5. ChlID is taken to be in 1..64.
            ulong ulValue = 0x01;
            ulong ulHex = 0;
            try
            {
                // Online channels always count. Paused channels count only when
                // bAllowStopWhenPause is true.
                foreach (Channel chl in listChl.Where(table => table.IsOnline == true || (bAllowStopWhenPause && table.IsPause == true)).ToList())
                {
                    ulHex = ulHex | (ulValue << (chl.ChlID - 1));
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("获取停止通道异常:{0}", ex.ToString()));
            }

            return ulHex;
        }

        /// <summary>
        /// jump发送给主机通道
        /// </summary>
        private ulong GetJumpChl(List<Channel> listChl)
        {
            ulong ulValue = 0x01;
            ulong ulHex = 0;
            try
            {
                // A channel counts only when its work type allows a jump, it is online, its
                // auxiliary side is online, and IsCaling is false. Failing any one of these leaves
                // its bit clear.
                foreach (Channel chl in listChl.Where(table => WorkType.AllowJump(table.WorkTypee) && table.IsOnline && table.IsAuxOnline && !table.IsCaling).ToList())
                {
                    ulHex = ulHex | (ulValue << (chl.ChlID - 1));
                }
            }
            catch (Exception ex)
            {
                LogErr(string.Format("获取跳转通道异常:{0}", ex.ToString()));
            }
            // A result of 0 means no channel in the list qualified, or an exception stopped the
            // loop before any bit was set.
            return ulHex;
        }
    }
}
