/*
 * Stores and reads per-channel mapping records for auxiliary CAN sampling and for external
 * adapters in MySQL tables. It builds SQL text with string formatting and runs it through
 * MySqlHelper. The write paths first delete a device's existing rows and then send one multi-row
 * REPLACE INTO. If that batch fails, they resend each row as its own statement, with repeated
 * attempts. The read paths make sure external_adapter_map exists, select rows by device, unit and
 * channel, and turn each row into an AdapterMapItem through GetListAdapterMapItem(DataView) and
 * XmlAdapter. Channels with no stored row get a blank item that carries only its keys. Every
 * public method except the two table-creation methods catches its exceptions and logs them,
 * returning an empty list, null or an empty string instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using static Common.Log;
namespace Common
{
    public partial class MySql
    {
        ////更新辅助CAN采样方案位置，map文件内容序号 便于界面展示
        public static void UpdateAuxCANBusIndex(string strSvrIP, List<AuxCanIndexMap> listBusIndexMap)
        {
            try
            {
                // A null or empty list writes nothing. Only the first item's DevUid drives the
                // delete, so the caller is expected to pass the channels of a single device; rows
                // of any other device in the list are replaced without first being cleared.
                if (listBusIndexMap == null || listBusIndexMap.Count == 0)
                {
                    return;
                }
                string strsql = string.Format("DELETE FROM aux_can_sampling_map where dev_uid = {0}", listBusIndexMap[0].DevUid);
                // ExecuteNonQuery returning -1 counts as failure. After the first failed attempt
                // the delete is retried up to ten more times. If every attempt fails, the method
                // only logs and still goes on to the inserts, so old rows for channels missing
                // from the list can survive.
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) == -1)
                {
                    bool bok = false;
                    for (int i = 0; i < 10; ++i)
                    {
                        if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) != -1)
                        {
                            bok = true;
                            break;
                        }
                    }
                    if (!bok)
                    {
                        LogFile.LogErr(string.Format("删除数据库当前设备映射失败{0}", strsql));
                    }
                }
                List<string> listInsert = new List<string>();
                // Each item becomes one value tuple in column order dev_uid, unit_id, chl_id,
                // can_id, sampling_index, other. For example, DevUid 5, UnitID 1, ChlID 3 with bus
                // indexes 2 and 4 gives " (5,1,3,'2;4',…".
                int nCnt = listBusIndexMap.Count;
                for (int m = 0; m < nCnt; ++m)
                {
                    {
                        //设备映射
                        var tmpBusIndex = listBusIndexMap[m];
                        StringBuilder sb = new StringBuilder();
                        //设备ID
                        sb.Append(string.Format(" ({0},", tmpBusIndex.DevUid));
                        //单元
                        sb.Append(string.Format("{0},", tmpBusIndex.UnitID));
                        //通道
                        sb.Append(string.Format("{0},", tmpBusIndex.ChlID));
                        // Bus indexes are joined with semicolons inside one quoted string, so the
                        // column holds a list rather than a single id.
                        sb.Append("'" + string.Join(";", tmpBusIndex.ListCanBusIndex) + "',");
                        List<string> tmplistBusSampling = new List<string>();
                        foreach (var sample in tmpBusIndex.ListCanSamplingIndex)
                        {
                            // Within one sampling entry, the Item2 values are joined with commas.
                            // The entries are then joined with semicolons on the next append,
                            // which gives a two-level text list: commas within an entry,
                            // semicolons between entries.
                            tmplistBusSampling.Add(string.Join(",", sample.Item2));
                        }
                        sb.Append("'" + string.Join(";", tmplistBusSampling) + "',");
                        // The other column is always written as an empty string, and the closing
                        // parenthesis ends the tuple.
                        sb.Append("'')");
                        listInsert.Add(sb.ToString());
                    }
                }
                // The column list is written once, and every tuple is appended after "values"
                // separated by ", ", so the whole list goes in one round trip.
                string strSql = string.Format("{0} {1}", "REPLACE INTO aux_can_sampling_map (dev_uid,unit_id,chl_id,can_id,sampling_index, other) ",
                    " values");
                strSql += string.Join(", ", listInsert);
                // When the batch statement fails, the same tuples are sent one statement each.
                // That way a single row that cannot be written does not stop the others from being
                // stored.
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSql) == -1)
                {
                    nCnt = listInsert.Count();
                    for (int m = 0; m < nCnt; ++m)
                    {
                        var tmpstr = string.Format("{0} {1}", "REPLACE INTO aux_can_sampling_map (dev_uid,unit_id,chl_id,can_id,sampling_index, other) ",
                            " values");
                        tmpstr += listInsert[m];
                        bool bok = false;
                        // Each single-row statement gets up to ten attempts. A row that fails all
                        // ten is logged with its full SQL, and the loop moves on to the next row.
                        for (int i = 0; i < 10; ++i)
                        {
                            if (MySqlHelper.ExecuteNonQuery(strSvrIP, tmpstr) != -1)
                            {
                                bok = true;
                                break;
                            }
                        }
                        if (!bok)
                        {
                            LogFile.LogErr(string.Format("更新总线序号映射到数据库失败{0}", tmpstr));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a partly built statement, is logged and
                // swallowed, so callers see no failure signal.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Creates the adapter map table only if it is absent, so it is safe to call before every
        /// read or write. The composite primary key (dev_uid, unit_id, chl_id) is what lets REPLACE
        /// INTO overwrite one channel's row. updateTime is maintained by MySQL itself. The result
        /// is ignored and nothing is caught here; every caller in this class calls it inside its
        /// own try block.
        /// </summary>
        public static void CreateExternalAdapterMapTable(string strIp)
        {
            string strSqlInfo = "CREATE TABLE IF NOT EXISTS external_adapter_map ( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0' " +
                "COMMENT '设备号'," +
                "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '单元号'" +
                ",`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '通道号'," +
                "`file_guid` varchar(255) NOT NULL DEFAULT '' COMMENT '外部设备转换器配置文件GUID',`map_info` text COMMENT '映射信息'" +
                ",`reserve` text COMMENT '预留字段'," +
                "`updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间'," +
                "PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`)) ENGINE = InnoDB;";
            MySqlHelper.ExecuteNonQuery(strIp, strSqlInfo);
        }

        /// <summary>
        /// listDevUid must already hold complete predicates such as "dev_uid = 5", because they are
        /// only joined with " or ". For example, ["dev_uid = 5","dev_uid = 7"] selects both
        /// devices' rows, sorted by device, unit and channel.
        /// </summary>
        public static List<AdapterMapItem> GetChlAdapterMapFromSql(string strIp, List<string> listDevUid)
        {
            var listRet = new List<AdapterMapItem>();
            try
            {
                // The table is ensured first, so a fresh database returns an empty list instead of
                // an error about a missing table.
                CreateExternalAdapterMapTable(strIp);
                string strsql = string.Format("{0} {1} {2}", "SELECT * FROM external_adapter_map WHERE "
                    , string.Join(" or ", listDevUid), " order by dev_uid,unit_id,chl_id");
                DataView dt = MySqlHelper.Execute(strIp, strsql);
                if (dt != null && dt.Count > 0)
                {
                    // Row parsing, including loading the map_info XML, is delegated to the
                    // DataView overload below.
                    listRet.AddRange(GetListAdapterMapItem(dt));
                }
                return listRet;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listRet;
            }
        }
        /// <summary>
        /// Fetches all rows of every device that appears in listChl with one query, then returns
        /// exactly one item per channel in listChl. Stored rows for channels that are not in
        /// listChl are dropped.
        /// </summary>
        public static List<AdapterMapItem> GetAllListAdapterMapItem(string strIp, List<Channel> listChl)
        {
            var ret = new List<AdapterMapItem>();
            try
            {
               
              // Distinct keeps each device to a single predicate. Ten channels on two devices, for
              // example, yield just two "dev_uid = N" terms.
              List<string> listDevUid = listChl.Select(p => p.DevUid).Distinct().Select(p => string.Format("dev_uid = {0}", p)).ToList();

                var listSql = GetChlAdapterMapFromSql(strIp, listDevUid);
                var list = new List<AdapterMapItem>();
                var all = listChl.Count;
                for (int i = 0; i < all; i++)
                {
                    var chl = listChl[i];
                    // The linear FindIndex per channel matches on the full three-part key. If
                    // listChl holds the same channel twice, the same stored item is added twice.
                    var find = listSql.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                    if (find != -1)
                    {
                        list.Add(listSql[find]);
                    }
                    else
                    {
                        // A channel with no stored row gets an item with only DevUid, UnitID and
                        // ChlID set, so callers can still display and edit it.
                        var item = new AdapterMapItem();
                        item.DevUid = chl.DevUid;
                        item.UnitID = chl.UnitID;
                        item.ChlID = chl.ChlID;
                        list.Add(item);
                    }
                }
                if (list==null || list.Count == 0)
                {
                    return ret;
                }
                // The result is re-sorted by device, unit and channel. Its order can therefore
                // differ from listChl, unlike GetListAdapterMapItem(strIp, listChl), which keeps
                // the input order.
                ret = list.OrderBy(p => p.DevUid).ThenBy(p => p.UnitID).ThenBy(p => p.ChlID).ToList();
               
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return ret;
            }
        }

        /// <summary>
        /// Looks up the stored mapping of each given channel by its exact key and returns one item
        /// per channel in listChl order, with blank items for channels that have no row.
        /// </summary>
        public static List<AdapterMapItem> GetListAdapterMapItem(string strIp, List<Channel> listChl)
        {
            var ret = new List<AdapterMapItem>();
            try
            {
                CreateExternalAdapterMapTable(strIp);
                int all = listChl.Count;
                var listTmp = new List<string>();
                var listSql = new List<string>();
                for (int i = 0; i < all; i++)
                {
                    var chl = listChl[i];
                    StringBuilder sb = new StringBuilder();
                    // Each channel becomes a parenthesized predicate such as " (dev_uid = 5 and
                    // unit_id = 1 and chl_id = 3) ".
                    sb.Append(string.Format(" (dev_uid = {0}", chl.DevUid));
                    sb.Append(string.Format(" and unit_id = {0}", chl.UnitID));
                    sb.Append(string.Format(" and chl_id = {0}) ", chl.ChlID));
                    listSql.Add(sb.ToString());
                    // Predicates are flushed into a SELECT every 20 channels and at the last
                    // channel. For example, 45 channels flush after the 20th, the 40th and the
                    // 45th, giving three queries with 20, 20 and 5 OR-ed predicates, which keeps
                    // each WHERE clause bounded.
                    if ((i + 1) % 20 == 0 || i == all - 1)
                    {
                        string strsql = string.Format("{0} {1} {2}", "SELECT * FROM external_adapter_map WHERE "
                            , string.Join(" or ", listSql), " order by dev_uid,unit_id,chl_id");
                        listTmp.Add(strsql);
                        listSql.Clear();
                    }
                }
                var list = new List<AdapterMapItem>();
                all = listTmp.Count;
                for (int i = 0; i < all; i++)
                {
                    // A batch that returns null or no rows adds nothing. Its channels simply fall
                    // through to the blank-item branch below.
                    DataView dt = MySqlHelper.Execute(strIp, listTmp[i]);
                    if (dt != null && dt.Count > 0)
                    {
                        list.AddRange(GetListAdapterMapItem(dt));
                    }
                }
                // The matching pass walks listChl rather than the query results, so the output
                // order and count follow the input and not the database ordering.
                all = listChl.Count;
                for (int i = 0; i < all; i++)
                {
                    var chl = listChl[i];
                    var find = list.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                    if (find != -1)
                    {
                        ret.Add(list[find]);
                    }
                    else
                    {
                        var item = new AdapterMapItem();
                        item.DevUid = chl.DevUid;
                        item.UnitID = chl.UnitID;
                        item.ChlID = chl.ChlID;
                        ret.Add(item);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return ret;
            }
        }
        /// <summary>
        /// Groups the given channels by identical map_info text, so that channels sharing the same
        /// adapter mapping appear together. The dictionary key is the order in which each distinct
        /// text was first seen.
        /// </summary>
        public static Dictionary<int, List<AdapterMapItem>> GetChlSameAdapterMap(string strIp, List<Channel> listChl)
        {
            var ret = new Dictionary<int, List<AdapterMapItem>>();
            try
            {
                CreateExternalAdapterMapTable(strIp);
                int all = listChl.Count;
                var listTmp = new List<string>();
                var listSql = new List<string>();
                for (int i = 0; i < all; i++)
                {
                    var chl = listChl[i];
                    StringBuilder sb = new StringBuilder();
                    sb.Append(string.Format(" (dev_uid = {0}", chl.DevUid));
                    sb.Append(string.Format(" and unit_id = {0}", chl.UnitID));
                    sb.Append(string.Format(" and chl_id = {0}) ", chl.ChlID));
                    listSql.Add(sb.ToString());
                    // Batches work as in GetListAdapterMapItem: up to 20 channel predicates per
                    // SELECT.
                    if ((i + 1) % 20 == 0 || i == all - 1)
                    {
                        string strsql = string.Format("{0} {1} {2}", "SELECT * FROM external_adapter_map WHERE "
                            , string.Join(" or ", listSql), " order by dev_uid,unit_id,chl_id");
                        listTmp.Add(strsql);
                        listSql.Clear();
                    }
                }
                var list = new List<AdapterMapItem>();
                var listMapInfo = new List<string>();
                all = listTmp.Count;
                for (int i = 0; i < all; i++)
                {
                    DataView dt = MySqlHelper.Execute(strIp, listTmp[i]);
                    if (dt == null || dt.Count == 0)
                    {
                        continue;
                    } 
                    int tmpAll = dt.Count;
                    for (int j=0;j<tmpAll;++j)
                    {

                        AdapterMapItem item = new AdapterMapItem();
                        item.DevUid = Sql.ParseUInt32(dt, j, "dev_uid");
                        item.UnitID = Sql.ParseByte(dt,j,"unit_id");
                        item.ChlID = Sql.ParseInt32(dt, j, "chl_id");
                        string guid = Sql.ParseStr(dt, j, "file_guid");
                        item.GUID = guid;
                        // map_info is trimmed before it is compared. Two rows whose XML differs
                        // only in leading or trailing whitespace therefore land in the same group,
                        // and the trimmed text is also what gets loaded into the item.
                        string mapInfo = Sql.ParseStr(dt, j, "map_info").Trim();
                        XmlAdapter.LoadMapInfoFromXmlStr(mapInfo, item);
                        // The group key is the index of the map text in listMapInfo. For example,
                        // rows A (text X), B (text Y) and C (text X), read in that order, give key
                        // 0 → [A, C] and key 1 → [B]. Rows with an empty map_info also form a
                        // group of their own.
                        if (listMapInfo.Contains(mapInfo))
                        {
                            int index = listMapInfo.IndexOf(mapInfo);
                            if (!ret.ContainsKey(index))
                            {
                                ret[index] = new List<AdapterMapItem>();
                            }
                            ret[index].Add(item);
                        }
                        else
                        {
                            listMapInfo.Add(mapInfo);
                            if (!ret.ContainsKey(listMapInfo.Count-1))
                            {
                                ret[(listMapInfo.Count - 1)] = new List<AdapterMapItem>();
                            }
                            ret[(listMapInfo.Count - 1)].Add(item);
                        }
                        // Every parsed item is also kept in a flat list so that the next pass can
                        // tell which requested channels had no row at all.
                        list.Add(item);
                    }
                }
                all = listChl.Count;
                for (int i = 0; i < all; i++)
                {
                    var chl = listChl[i];
                    var find = list.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                    // Every channel without a stored row goes into one extra group, keyed one past
                    // the last text index. With texts X and Y, for example, that is key 2. The
                    // group is created only if at least one channel is missing.
                    if (find == -1)
                    {
                        if (!ret.ContainsKey(listMapInfo.Count))
                        {
                            ret[(listMapInfo.Count)] = new List<AdapterMapItem>();
                        }
                        var item = new AdapterMapItem();
                        item.DevUid = chl.DevUid;
                        item.UnitID = chl.UnitID;
                        item.ChlID = chl.ChlID;
                        ret[(listMapInfo.Count)].Add(item);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // On failure a new empty dictionary is returned instead of the partly filled one,
                // so callers never see an incomplete grouping.
                return new Dictionary<int, List<AdapterMapItem>>();
            }
        }
        /// <summary>
        /// Reads the stored mapping of a single channel. It returns the first parsed item, or null
        /// when no row exists or an error occurs.
        /// </summary>
        public static AdapterMapItem GetAdapterMap(string strIp, Channel chl)
        {
            try
            {
                CreateExternalAdapterMapTable(strIp);
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * FROM external_adapter_map WHERE ");
                sb.Append(string.Format(" (dev_uid = {0}", chl.DevUid));
                sb.Append(string.Format(" and unit_id = {0}", chl.UnitID));
                sb.Append(string.Format(" and chl_id = {0}) ", chl.ChlID));
                var list = new List<AdapterMapItem>();
                // Up to ten attempts are made. An empty result counts as a miss just like a failed
                // query, so a channel that genuinely has no row costs ten queries before null is
                // returned.
                for (int i = 0; i < 10; i++)
                {
                    DataView dt = MySqlHelper.Execute(strIp, sb.ToString());
                    if (dt == null || dt.Count == 0)
                    {
                        continue;
                    }
                    // The first non-empty result is parsed, and the loop stops.
                    list = GetListAdapterMapItem(dt);
                    break;
                }
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Converts each DataView row into an AdapterMapItem. The key columns and file_guid are
        /// read through Sql's parse helpers, and the map_info XML is applied to the item by
        /// XmlAdapter. If a row throws, the items parsed before it are still returned.
        /// </summary>
        public static List<AdapterMapItem> GetListAdapterMapItem(DataView dt)
        {
            var ret = new List<AdapterMapItem>();
            try
            {               
                if (dt == null || dt.Count == 0)
                {
                    return ret;
                }
                {
                    int nCnt = dt.Count;
                    for (int i = 0; i < nCnt; ++i)
                    {
                        var item = new AdapterMapItem();
                        item.DevUid = Sql.ParseUInt32(dt, i, "dev_uid");
                        item.UnitID = Sql.ParseByte(dt, i, "unit_id");
                        item.ChlID = Sql.ParseInt32(dt, i, "chl_id");
                        string guid = Sql.ParseStr(dt, i, "file_guid");
                        item.GUID = guid;
                        // Unlike GetChlSameAdapterMap, map_info is passed on untrimmed here.
                        XmlAdapter.LoadMapInfoFromXmlStr(Sql.ParseStr(dt, i, "map_info"), item);
                        ret.Add(item);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return ret;
            }
        }
        /// <summary>
        /// Deletes every adapter map row of one device. dev_uid is rebuilt from the device type and
        /// id with ValueValidate.MakeDevUid, so it matches the DevUid values written by the update
        /// methods only if they were built the same way.
        /// </summary>
        public static void DeleteExternalAdapterMap(string strSvrIP, DevType.type devType, ushort nDevID)
        {
            try
            {
                CreateExternalAdapterMapTable(strSvrIP);
                string strsql = string.Format("DELETE FROM external_adapter_map where dev_uid = {0}"
                    ,ValueValidate.MakeDevUid((byte)devType, nDevID));
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) == -1)
                {
                    bool bok = false;
                    // This path allows three retries after the first failure, compared with ten in
                    // the other write methods. If all attempts fail, it only logs.
                    for (int i = 0; i < 3; ++i)
                    {
                        if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) != -1)
                        {
                            bok = true;
                            break;
                        }
                    }
                    if (!bok)
                    {
                        LogFile.LogErr(string.Format("删除数据库外部设备转换器映射中当前设备失败{0}", strsql));
                    }                   
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces the stored mappings of every device that appears in listMap. All rows of those
        /// devices are deleted first, so any channel of those devices that is absent from listMap
        /// loses its row.
        /// </summary>
        public static void UpdateExternalAdapterMap(string strSvrIP, List<AdapterMapItem> listMap)
        {
            try
            {
                if (listMap == null || listMap.Count == 0)
                {
                    return;
                }
                CreateExternalAdapterMapTable(strSvrIP);
                // Each distinct DevUid becomes one "dev_uid = N" term, and the terms are OR-ed
                // into a single DELETE.
                List<string> listDevUid = listMap.Select(p => p.DevUid).Distinct().Select(p => string.Format("dev_uid = {0}", p)).ToList();
                string strsql = string.Format("DELETE FROM external_adapter_map where {0}", string.Join(" or ", listDevUid));
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) == -1)
                {
                    bool bok = false;
                    for (int i = 0; i < 10; ++i)
                    {
                        if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) != -1)
                        {
                            bok = true;
                            break;
                        }
                    }
                    if (!bok)
                    {
                        LogFile.LogErr(string.Format("删除数据库外部设备转换器映射中当前设备失败{0}", strsql));
                    }
                }


                List<string> listInsert = new List<string>();
                int nCnt = listMap.Count;
                for (int m = 0; m < nCnt; ++m)
                {
                    {
                        //设备映射
                        var tmpBusIndex = listMap[m];
                        StringBuilder sb = new StringBuilder();
                        //设备ID
                        sb.Append(string.Format(" ({0},", tmpBusIndex.DevUid));
                         //单元
                        sb.Append(string.Format("{0},", tmpBusIndex.UnitID));
                        //通道
                        sb.Append(string.Format("{0},", tmpBusIndex.ChlID));
                        // The GUID and the serialized map XML are text, so both go through
                        // EscapeSqlValue before they are quoted. The numeric keys are formatted
                        // directly.
                        sb.Append("'" + EscapeSqlValue(tmpBusIndex.GUID) + "',");

                        // map_info is rebuilt from the item by XmlAdapter, the counterpart of
                        // LoadMapInfoFromXmlStr used when reading.
                        string mapInfo = XmlAdapter.SaveMapInfoXmlStr(tmpBusIndex);
                        sb.Append("'" + EscapeSqlValue(mapInfo) + "',");
                        sb.Append("'')");
                        listInsert.Add(sb.ToString());
                    }
                }
                string strSql = string.Format("{0} {1}", "REPLACE INTO external_adapter_map (dev_uid,unit_id,chl_id,file_guid,map_info,reserve) ",
                    " values");
                strSql += string.Join(", ", listInsert);
                // As with the CAN sampling map, a failed batch REPLACE falls back to one statement
                // per channel, with up to ten attempts each.
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSql) == -1)
                {
                    nCnt = listInsert.Count();
                    for (int m = 0; m < nCnt; ++m)
                    {
                        var tmpstr = string.Format("{0} {1}", "REPLACE INTO external_adapter_map (dev_uid,unit_id,chl_id,file_guid,map_info,reserve) ",
                    " values");
                        tmpstr += listInsert[m];
                        bool bok = false;
                        for (int i = 0; i < 10; ++i)
                        {
                            if (MySqlHelper.ExecuteNonQuery(strSvrIP, tmpstr) != -1)
                            {
                                bok = true;
                                break;
                            }
                        }
                        if (!bok)
                        {
                            LogFile.LogErr(string.Format("更新外部设备转换器映射到数据库失败{0}", tmpstr));
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Copies one device's adapter map rows from the key built with oldDevType to the key built
        /// with newDevType, keeping the same devID, unit and channel numbers. The old rows are left
        /// in place.
        /// </summary>
        public static void GarvimexUpgradeMoveExternalAdapterMapMap(string strSvrIP, DevType.type newDevType, DevType.type oldDevType, int devID)
        {
            try
            {
                uint newDevUid = ValueValidate.MakeDevUid((byte)newDevType, devID);
                uint oldDevUid = ValueValidate.MakeDevUid((byte)oldDevType, devID);
                // If both types produce the same dev_uid, the method stops. Otherwise the delete
                // below would wipe the very rows it is about to read, and nothing would be copied.
                if (newDevUid == oldDevUid)
                {
                    return;
                }
                // The table's existence is checked in information_schema for the configured
                // database instead of creating the table. If the table is missing, there is
                // nothing to migrate, and the method returns without creating it.
                string sqlCheck = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", "external_adapter_map", MySqlHelper.DbName);
                var dtCheck = MySqlHelper.Execute(strSvrIP,sqlCheck);
                if (dtCheck==null || dtCheck.Count==0)
                {
                    return;
                }
                LogFile.LogDebug(string.Format("删除新设备{0}外部设备转换器映射", newDevUid));
                // Any rows already stored under the new dev_uid are removed first, so channels the
                // old device lacks do not keep stale mappings after the copy.
                string strsql = string.Format("DELETE FROM external_adapter_map where dev_uid = {0}", newDevUid);
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) == -1)
                {
                    bool bok = false;
                    for (int i = 0; i < 10; ++i)
                    {
                        if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) != -1)
                        {
                            bok = true;
                            break;
                        }
                    }
                    if (!bok)
                    {
                        LogFile.LogErr(string.Format("删除数据库外部设备转换器映射中当前设备映射失败{0}", strsql));
                    }
                }
                LogFile.LogDebug(string.Format("查询旧设备{0}外部设备转换器映射", oldDevUid));
                // The old device's rows are read with a single "dev_uid = N" predicate through the
                // shared reader, which also parses their map XML.
                var listMap = GetChlAdapterMapFromSql(strSvrIP, new List<string>(){ string.Format("dev_uid = {0}", oldDevUid) });
                if (listMap == null || listMap.Count <= 0)
                {
                    return;
                }
                LogFile.LogHit(string.Format("将旧设备{0}的外部设备转换器映射迁移到新设备{1}", oldDevUid, newDevUid));
                List<string> listInsert = new List<string>();
                int nCnt = listMap.Count;
                for (int m = 0; m < nCnt; ++m)
                {
                    {
                        //设备映射
                        var tmpBusIndex = listMap[m];
                        StringBuilder sb = new StringBuilder();
                        //设备ID
                        sb.Append(string.Format(" ({0},", newDevUid));
                        //单元
                        sb.Append(string.Format("{0},", tmpBusIndex.UnitID));
                        //通道
                        sb.Append(string.Format("{0},", tmpBusIndex.ChlID));
                        sb.Append("'" + EscapeSqlValue(tmpBusIndex.GUID) + "',");

                        string mapInfo = XmlAdapter.SaveMapInfoXmlStr(tmpBusIndex);
                        sb.Append("'" + EscapeSqlValue(mapInfo) + "',");
                        sb.Append("'')");
                        listInsert.Add(sb.ToString());
                    }
                }
                strsql = string.Format("{0} {1}", "REPLACE INTO external_adapter_map (dev_uid,unit_id,chl_id,file_guid,map_info,reserve) ",
                    " values");
                strsql += string.Join(", ", listInsert);
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strsql) == -1)
                {
                    nCnt = listInsert.Count();
                    for (int m = 0; m < nCnt; ++m)
                    {
                        var tmpstr = string.Format("{0} {1}", "REPLACE INTO external_adapter_map (dev_uid,unit_id,chl_id,file_guid,map_info,reserve) ",
                    " values");
                        tmpstr += listInsert[m];
                        bool bok = false;
                        for (int i = 0; i < 10; ++i)
                        {
                            if (MySqlHelper.ExecuteNonQuery(strSvrIP, tmpstr) != -1)
                            {
                                bok = true;
                                break;
                            }
                        }
                        if (!bok)
                        {
                            LogFile.LogErr(string.Format("更新外部设备转换器映射到数据库失败{0}", tmpstr));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Creates the per-device configuration table if it is absent. Its primary key is dev_uid
        /// alone, so each device holds a single configuration XML and REPLACE INTO overwrites it.
        /// </summary>
        public static void CreateExternalAdapterConfigTable(string strIp)
        {
            string strSqlInfo = "CREATE TABLE IF NOT EXISTS external_adapter_config ( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0' " +
                "COMMENT '设备号'," +
                "`config_info` text COMMENT '外部设备转换器配置信息'" +
                ",`reserve` text COMMENT '预留字段'," +
                "`updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间'," +
                "PRIMARY KEY(`dev_uid`)) ENGINE = InnoDB;";
            MySqlHelper.ExecuteNonQuery(strIp, strSqlInfo);
        }
        /// <summary>
        /// Returns null when no configuration text exists, when it is only whitespace, or when
        /// parsing throws. Otherwise it returns the AdapterInfo built from the stored XML.
        /// </summary>
        public static AdapterInfo GetGarvimexExternalAdapterConfig(string strIp,byte btDevType,int nDevID)
        {
            try
            {
                string xmlStr = GetGarvimexExternalAdapterConfigXmlStr(strIp, btDevType, nDevID);
                if (String.IsNullOrWhiteSpace(xmlStr))
                {
                    return null;
                }

                return XmlAdapter.GetAdapterInfoFromXmlStr(xmlStr);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public static string GetGarvimexExternalAdapterConfigXmlStr(string strIp, byte btDevType, int nDevID)
        {
            try
            {
                // The read path only checks that the table exists and logs an error when it does
                // not; it never creates the table. Only the update method creates it.
                if (!ExistTableSchema(strIp, "external_adapter_config"))
                {
                    LogFile.LogErr(String.Format("数据库表{0}不存在!", "external_adapter_config"));
                    return String.Empty;
                }
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT * FROM external_adapter_config WHERE ");
                sb.Append(string.Format(" dev_uid = {0} limit 1", ValueValidate.MakeDevUid(btDevType, nDevID)));
                string retXmlStr = String.Empty;
                // Up to three attempts are made, and an empty result is retried like a failure.
                // When no row is found, the empty string is returned.
                for (int i = 0; i < 3; i++)
                {
                    DataView dt = MySqlHelper.Execute(strIp, sb.ToString());
                    if (dt == null || dt.Count == 0)
                    {
                        continue;
                    }
                    retXmlStr = Sql.ParseStr(dt, 0, "config_info");
                    break;
                }

                return retXmlStr;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return String.Empty;
            }
        }

        /// <summary>
        /// Writes a device's adapter configuration as one XML row. A null item writes nothing.
        /// </summary>
        public static void UpdateGarvimexExternalAdapterConfig(string strSvrIP, byte btDevType, int nDevID,AdapterInfo item)
        {
            try
            {
                if (item == null)
                {
                    return;
                }
                CreateExternalAdapterConfigTable(strSvrIP);
                string configXmlStr = XmlAdapter.GetAdapterInfoXmlStr(item);              
                // REPLACE INTO on the dev_uid key overwrites the device's previous configuration.
                // reserve is written as an empty string.
                StringBuilder sb = new StringBuilder("REPLACE INTO external_adapter_config (dev_uid,config_info, reserve) ");
                sb.Append(" values");
                sb.Append(string.Format(" ({0},", ValueValidate.MakeDevUid(btDevType, nDevID)));
                sb.Append(" '" + EscapeSqlValue(configXmlStr) + "',");
                sb.Append(" '')");               
                string strSql = sb.ToString();
                bool bok = false;
                // This loop includes the first attempt, so the statement is tried at most three
                // times in total before the failure is logged.
                for (int i = 0; i < 3; ++i)
                {
                    if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSql) != -1)
                    {
                        bok = true;
                        break;
                    }
                }
                if (!bok)
                {
                    LogFile.LogErr(string.Format("更新设备外部设备转换器配置信息到数据库失败{0}", strSql));
                }                
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the adapter XML saved when a channel's test started. It yields null for
        /// DevType.Is9S types or when no start time is found, and an empty string when no table
        /// holds the requested row or when an error occurs.
        /// </summary>
        public static string GetStepAdapterXmlStrFromSql(string strIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID,
         uint nTestID = 0, int nModifyId = 0)
        {
            try
            {
                if (DevType.Is9S(btDevType))
                {
                    LogErrDevType();
                    return null;
                }

                // A negative nModifyId is clamped to 0. Because rows are read newest first, 0
                // means the latest modification, 1 the one before it, and so on.
                if (nModifyId < 0)
                {
                    nModifyId = 0;
                }
                // A test id of 0 means the channel's current test, which GetCurrTestID looks up.
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, btDevType, sDevID, btUnitID, nChlID);
                }
                DateTime tStart = GetStartDateTime(strIP, btDevType, sDevID, btUnitID, nChlID, nTestID);
                // Year 1 is the year of the default DateTime, which is treated here as "no start
                // time found".
                if (tStart.Year == 1)
                {
                    return null;
                }
                List<string> tablelist = new List<string>();
                //第一个优先
                tablelist.Add(string.Format("Step_Start_Xml{0:yyyyMM}", tStart));
                tablelist.Add(string.Format("Step_Start_Xml{0:yyyyMM}", tStart.AddMonths(1)));
                tablelist.Add(string.Format("Step_Start_Xml{0:yyyyMM}", tStart.AddMonths(-1)));
                int nCnt = tablelist.Count;
                string strRetAdapterXmlStr = string.Empty;
                for (int i = 0; i < nCnt; ++i)
                {
                    // Tables that do not exist are skipped without any error.
                    if (ExistTableSchema(strIP, tablelist[i]))
                    {
                        string stringBuilder = "select adapter_info from " + tablelist[i] + " where dev_uid = "
                            + ValueValidate.MakeDevUid(btDevType, sDevID) + " and unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID
                            + " order by modify_id desc";
                        DataView dt = MySqlHelper.Execute(strIP, stringBuilder);
                        // A table is used only if it holds more than nModifyId rows. For example,
                        // nModifyId 2 needs at least three rows; otherwise the search moves on to
                        // the next month's table.
                        if (dt != null && dt.Count > nModifyId)
                        {
                            strRetAdapterXmlStr = Sql.ParseStr(dt, nModifyId, "adapter_info");
                            break;
                        }
                    }
                }
                return strRetAdapterXmlStr;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return String.Empty;
            }
        }
        /// <summary>
        /// 从sql获取启动时探头配置信息.xml
        /// </summary>
        public static AdapterInfo GetStepStartXmlAdapterFromSql(string strIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID,
            uint nTestID = 0, int nModifyId=0)
        {
            try
            {
                string strAdapterXmlStr = GetStepAdapterXmlStrFromSql(strIP, btDevType, sDevID, btUnitID, nChlID, nTestID,
                    nModifyId);
                // Null and whitespace-only XML are both treated as "no stored adapter", which
                // covers both the null and the empty-string returns of the method above.
                if (String.IsNullOrWhiteSpace(strAdapterXmlStr))
                {
                    return null;
                }
                AdapterInfo retAdapterInfo = XmlAdapter.GetAdapterInfoFromXmlStr(strAdapterXmlStr);
                retAdapterInfo.GetElement();
                return retAdapterInfo;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Escapes text for use inside single-quoted SQL literals. A null value comes back as null,
        /// and "'" + null + "'" concatenates to '', so a null GUID or XML is stored as an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            // The global:: prefix is required because, inside class MySql, the name MySql refers
            // to this class rather than to the MySql.Data namespace.
            return global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }
    }
}
