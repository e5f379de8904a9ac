/*
 * Reads and writes per-channel bus index mappings in MySQL. The bus_index_map table stores
 * comma-separated CAN, RS485 and msgchl byte lists, and aux_can_sampling_map stores CAN ids paired
 * with sampling-point lists; both are keyed by dev_uid, unit_id and chl_id. Readers build SQL text
 * from channel keys and run it through MySqlHelper. The DataView overloads parse the rows, and the
 * padding loops give every requested channel an entry, using a key-only map where no row exists.
 * Writers delete a device's rows, make sure the msgchl column exists, then REPLACE the rows,
 * retrying failed statements up to ten times. Apart from the table-creation methods, errors are
 * logged through LogFile and swallowed, so callers get empty, partial or null results instead of
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace Common
{
    /// <summary>
    /// 数据库操作
    /// </summary>
    public partial class MySql
    {
        /// <summary>
        /// 获取箱子所有通道索引号
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="listGarvimex"></param>
        /// <param name="strMac"></param>
        /// <returns></returns>
        public static List<int[]> GetChlOfBoxMac(string strIp, List<Device> listGarvimex, string strMac)
        {
            // Each result array holds four ints in this order: device type, device ID, unit ID,
            // channel ID. Rows arrive sorted by dev_uid.
            List<int[]> listRes = new List<int[]>();
            try
            {
                // Doubles backslashes and single quotes so the MAC can sit inside a quoted SQL
                // string literal; a null MAC becomes an empty string.
                string strSafeMac = (strMac ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
                // FIND_IN_SET matches when the MAC is one whole element of the comma-separated
                // box_mac column, so 'BB' matches box_mac 'AA,BB' but not 'AABB'.
                StringBuilder sbSql = new StringBuilder("SELECT * FROM ChlBoxMacBind WHERE FIND_IN_SET('" + strSafeMac + "', box_mac) AND (");
                for (int i = 0; i < listGarvimex.Count; ++i)
                {
                    Device dvr = listGarvimex[i];
                    // The dev_uid column stores the type and ID combined by MakeDevUid, so each
                    // device is matched on that combined value.
                    uint uiDevUid = ValueValidate.MakeDevUid((byte)dvr.DevType, dvr.DevID);
                    if (i > 0)
                    {
                        // Each fragment is padded with spaces, so two devices give "( dev_uid = A
                        // OR dev_uid = B )", where A and B are their combined uids.
                        sbSql.Append("OR");
                    }
                    sbSql.Append(string.Format(" dev_uid = {0} ", uiDevUid));
                }
                sbSql.Append(") ORDER BY dev_uid");

                DataView dt = MySqlHelper.Execute(strIp, sbSql.ToString());

                int nCount = dt.Count;
                for (int index = 0; index < nCount; ++index)
                {
                    List<int> listTmp = new List<int>();
                    // The stored combined uid is split back into type and ID with the
                    // ValueValidate helpers, so the caller gets the two parts separately.
                    uint uiDevUid = Sql.ParseUInt32(dt, index, "dev_uid");
                    listTmp.Add(ValueValidate.GetDevTypeFromDevUid(uiDevUid));
                    listTmp.Add(ValueValidate.GetDevIDFromDevUid(uiDevUid));
                    listTmp.Add(Sql.ParseByte(dt, index, "unit_id"));
                    listTmp.Add(Sql.ParseInt32(dt, index, "chl_id"));
                    listRes.Add(listTmp.ToArray());
                }
                return listRes;
            }
            catch (Exception ex)
            {
                // The rows converted before the exception are still returned, so the list may be
                // partial.
                LogFile.LogErr(ex.ToString());
                return listRes;
            }
        }

        /// <summary>
        /// 创建数据库总线序号映射表
        /// </summary>
        /// <param name="strIp"></param>
        public static void CreateBusIndexMapTable(string strIp)
        {
            // The composite primary key lets REPLACE INTO in UpdateBusIndex overwrite a single
            // channel's row. The can, rs485 and msgchl columns hold comma-separated text that
            // GetListBusIndex parses. Exceptions here are not caught.
            string strSql = "CREATE TABLE IF NOT EXISTS bus_index_map ( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,`can` TinyBlob,`rs485` TinyBlob,`msgchl` TinyBlob,PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`)) ENGINE = InnoDB;";
            MySqlHelper.ExecuteNonQuery(strIp, strSql);
        }

        /// <summary>
        /// 从数据库获取总线序号映射
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="listDevUid"></param>
        /// <returns></returns>
        public static List<BusIndexMap> GetBusIndexMapFromSql(string strIp, List<string> listDevUid)
        {
            List<BusIndexMap> listBusIndexMap = new List<BusIndexMap>();
            try
            {
                // Each element of listDevUid must already be a complete condition such as "dev_uid
                // = 5". The elements are OR-joined verbatim after WHERE, so the list needs at
                // least one entry.
                string strSql = string.Format("{0} {1} {2}", "SELECT * FROM bus_index_map WHERE ", string.Join(" or ", listDevUid), " order by dev_uid,unit_id,chl_id");
                DataView dt = MySqlHelper.Execute(strIp, strSql);
                if (dt != null && dt.Count > 0)
                {
                    // Rows come ordered by dev_uid, unit_id and chl_id, and the parsed list keeps
                    // that order.
                    listBusIndexMap.AddRange(GetListBusIndexMap(dt));
                }
                return listBusIndexMap;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listBusIndexMap;
            }
        }

        /// <summary>
        /// 用于保存默认设置
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="listChl"></param>
        /// <returns></returns>
        public static List<BusIndexMap> GetAllListBusIndexMap(string strIp, List<Channel> listChl)
        {
            List<BusIndexMap> listBusIndexMap = new List<BusIndexMap>();
            try
            {
                // Runs one query for all rows of each distinct device rather than one per channel,
                // then keeps only the rows whose key matches a requested channel.
                List<string> listDevUid = listChl.Select(p => p.DevUid).Distinct().Select(p => string.Format("dev_uid = {0}", p)).ToList();
                List<BusIndexMap> listTmpBusIndexMap = GetBusIndexMapFromSql(strIp, listDevUid);

                List<BusIndexMap> listLocalBusIndexMap = new List<BusIndexMap>();
                for (int i = listChl.Count, index = 0; index < i; index++)
                {
                    Channel chl = listChl[index];
                    // Linear search on the (DevUid, UnitID, ChlID) triple; the cost grows with
                    // channels times stored rows.
                    int busIndex = listTmpBusIndexMap.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                    if (busIndex != -1)
                    {
                        listLocalBusIndexMap.Add(listTmpBusIndexMap[busIndex]);
                    }
                    else
                    {
                        // When no row is stored, a map carrying only the three key fields is
                        // added, so the result still has one entry per channel.
                        BusIndexMap tmpMap = new BusIndexMap();
                        tmpMap.DevUid = chl.DevUid;
                        tmpMap.UnitID = chl.UnitID;
                        tmpMap.ChlID = chl.ChlID;
                        listLocalBusIndexMap.Add(tmpMap);
                    }
                }
                // Only happens when listChl is empty, because the loop adds exactly one entry per
                // channel.
                if (listLocalBusIndexMap == null || listLocalBusIndexMap.Count == 0)
                {
                    return listBusIndexMap;
                }
                // Sorted by the table's key order whatever order listChl had. A channel listed
                // twice yields two entries that refer to the same map object.
                listBusIndexMap = listLocalBusIndexMap.OrderBy(p => p.DevUid).ThenBy(p => p.UnitID).ThenBy(p => p.ChlID).ToList();
                return listBusIndexMap;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listBusIndexMap;
            }
        }

        /// <summary>
        /// 获取总线序号映射
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="listChl"></param>
        /// <returns></returns>
        public static List<BusIndexMap> GetListBusIndexMap(string strIp, List<Channel> listChl)
        {
            List<BusIndexMap> listBusIndexMap = new List<BusIndexMap>();
            try
            {
                int chlCount = listChl.Count;
                List<string> whereSqlList = new List<string>();
                List<string> execSqlList = new List<string>();
                for (int i = 0; i < chlCount; i++)
                {
                    Channel chl = listChl[i];
                    StringBuilder strSqlSb = new StringBuilder();
                    strSqlSb.Append(string.Format(" (dev_uid = {0}", chl.DevUid));
                    strSqlSb.Append(string.Format(" and unit_id = {0}", chl.UnitID));
                    strSqlSb.Append(string.Format(" and chl_id = {0}) ", chl.ChlID));

                    whereSqlList.Add(strSqlSb.ToString());
                    // Flushes a query every 20 channels and after the last one. For 45 channels, i
                    // = 19, 39 and 44 flush, giving queries with 20, 20 and 5 OR-ed conditions.
                    if ((i + 1) % 20 == 0 || i == chlCount - 1)
                    {
                        string strSql = string.Format("{0} {1} {2}", "SELECT * FROM bus_index_map WHERE ", string.Join(" or ", whereSqlList), " order by dev_uid,unit_id,chl_id");
                        execSqlList.Add(strSql);
                        whereSqlList.Clear();
                    }
                }

                List<BusIndexMap> listTmpBusIndexMap = new List<BusIndexMap>();
                // chlCount is reused here as the number of batched queries, not the number of
                // channels.
                chlCount = execSqlList.Count;
                for (int i = 0; i < chlCount; ++i)
                {
                    // A batch that returns null or no rows adds nothing; its channels get key-only
                    // maps in the loop below.
                    DataView dt = MySqlHelper.Execute(strIp, execSqlList[i]);
                    if (dt != null && dt.Count > 0)
                    {
                        listTmpBusIndexMap.AddRange(GetListBusIndexMap(dt));
                    }
                }

                // Unlike GetAllListBusIndexMap, this output keeps listChl order with one entry per
                // channel and is not re-sorted.
                chlCount = listChl.Count;
                for (int index = 0; index < chlCount; index++)
                {
                    Channel chl = listChl[index];
                    int busIndex = listTmpBusIndexMap.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                    if (busIndex != -1)
                    {
                        listBusIndexMap.Add(listTmpBusIndexMap[busIndex]);
                    }
                    else
                    {
                        BusIndexMap tmpMap = new BusIndexMap();
                        tmpMap.DevUid = chl.DevUid;
                        tmpMap.UnitID = chl.UnitID;
                        tmpMap.ChlID = chl.ChlID;
                        listBusIndexMap.Add(tmpMap);
                    }
                }

                return listBusIndexMap;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listBusIndexMap;
            }
        }

        /// <summary>
        /// 获取总线序号映射
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static BusIndexMap GetBusIndexMap(string strIp, Channel chl)
        {
            try
            {
                StringBuilder strSql = new StringBuilder("SELECT * FROM bus_index_map WHERE ");
                strSql.Append(string.Format(" (dev_uid = {0}", chl.DevUid));
                strSql.Append(string.Format(" and unit_id = {0}", chl.UnitID));
                strSql.Append(string.Format(" and chl_id = {0}) ", chl.ChlID));
                List<BusIndexMap> listBusIndexMap = new List<BusIndexMap>();
                // Tries the query up to ten times and stops at the first non-empty result. A
                // channel with no stored row therefore costs ten round trips before null is
                // returned.
                for (int i = 0; i < 10; i++)
                {
                    DataView dt = MySqlHelper.Execute(strIp, strSql.ToString());
                    if (dt != null && dt.Count != 0)
                    {
                        listBusIndexMap = GetListBusIndexMap(dt);
                        break;
                    }
                }
                if (listBusIndexMap.Count > 0)
                {
                    // Under the composite primary key from CreateBusIndexMapTable, the full key
                    // matches at most one row.
                    return listBusIndexMap[0];
                }
                // Null means no row was found in any of the ten tries; the list overloads return a
                // key-only map in that case instead.
                return null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取总线
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<BusIndexMap> GetListBusIndexMap(DataView dt)
        {
            List<BusIndexMap> listRes = new List<BusIndexMap>();
            try
            {
                // A missing or empty view gives an empty list, not null.
                if (dt == null || dt.Count == 0)
                {
                    return listRes;
                }

                int nCount = dt.Count;
                for (int i = 0; i < nCount; i++)
                {
                    BusIndexMap map = new BusIndexMap();
                    map.DevUid = Sql.ParseUInt32(dt, i, "dev_uid");
                    map.UnitID = Sql.ParseByte(dt, i, "unit_id");
                    map.ChlID = Sql.ParseInt32(dt, i, "chl_id");
                    // Each of the three text columns, such as "1,2,3", becomes its own byte list
                    // through GetListBusIndex.
                    map.ListCanBusIndex = GetListBusIndex(Sql.ParseStr(dt, i, "can"));
                    map.ListRs485BusIndex = GetListBusIndex(Sql.ParseStr(dt, i, "rs485"));
                    map.ListMsgChl = GetListBusIndex(Sql.ParseStr(dt, i, "msgchl"));
                    listRes.Add(map);
                }
                return listRes;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listRes;
            }
        }

        /// <summary>
        /// 转换TinyBlob总线字符串到总线序列
        /// </summary>
        /// <param name="strBusIndex"></param>
        /// <returns></returns>
        public static List<byte> GetListBusIndex(string strBusIndex)
        {
            List<byte> listBusIndex = new List<byte>();
            try
            {
                // Null, empty or whitespace-only text gives an empty list.
                if (string.IsNullOrWhiteSpace(strBusIndex))
                {
                    return listBusIndex;
                }
                // RemoveEmptyEntries drops the gaps in text such as "1,,3", so consecutive commas
                // do not produce entries.
                List<string> listSplitBusIndex = strBusIndex.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
                int nCount = listSplitBusIndex.Count;
                for (int i = 0; i < nCount; ++i)
                {
                    byte index = 0;
                    // TryParse leaves index at 0 when parsing fails, so text that is not a number
                    // or is above 255 is stored as 0. For example, "1,,3,300" gives [1, 3, 0].
                    byte.TryParse(listSplitBusIndex[i], out index);
                    listBusIndex.Add(index);
                }
                return listBusIndex;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listBusIndex;
            }
        }
        /// <summary>
        /// 插入或更新总线序号映射
        /// </summary>
        /// <param name="listBusIndexMap"></param>
        public static void UpdateBusIndex(string strSvrIP, List<BusIndexMap> listBusIndexMap)
        {
            try
            {
                // A null or empty list returns before anything is deleted.
                if (listBusIndexMap == null || listBusIndexMap.Count == 0)
                {
                    return;
                }

                // Builds one "dev_uid = N" condition per distinct device. All rows of those
                // devices are deleted first, so a channel of those devices that is missing from
                // listBusIndexMap loses its stored mapping. REPLACE then writes the given rows.
                List<string> listDevUnitChlStr = listBusIndexMap.Select(p => p.DevUid).Distinct().Select(p => string.Format("dev_uid = {0}", p)).ToList();
                string strSql = string.Format("DELETE FROM bus_index_map where {0}", string.Join(" or ", listDevUnitChlStr));

                // ExecuteNonQuery returning -1 is treated as failure. After the first try there
                // are up to ten retries. If all fail, the failure is logged and the method still
                // goes on to the insert.
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSql) == -1)
                {
                    bool bExecRes = false;
                    for (int i = 0; i < 10; ++i)
                    {
                        if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSql) != -1)
                        {
                            bExecRes = true;
                            break;
                        }
                    }
                    if (!bExecRes)
                    {
                        LogFile.LogErr(string.Format("删除数据库总线序号映射中当前设备映射失败{0}", strSql));
                    }
                }

                // The REPLACE below names the msgchl column, so the column's presence is checked
                // first. The query counts columns named msgchl in tables named bus_index_map.
                string strColsumExsitSql = "SELECT COUNT(*) FROM information_schema.columns WHERE table_name = 'bus_index_map' AND column_name = 'msgchl'";
                DataView dt = null;
                // Up to ten attempts, stopping at the first view that has a row.
                for (int i = 0; i < 10; ++i)
                {
                    dt = MySqlHelper.Execute(strSvrIP, strColsumExsitSql);
                    if (dt != null && dt.Count > 0)
                    {
                        break;
                    }
                }
                // -1 means the count could not be read. Only a count of exactly 0 runs ALTER
                // TABLE, so an unknown state skips adding the column.
                int colsumExsit = -1;
                if (dt != null && dt.Count > 0)
                {
                    // No alias is given in the query, so the count comes back under the column
                    // name "COUNT(*)".
                    colsumExsit = Sql.ParseInt32(dt, 0, "COUNT(*)");
                }

                if (colsumExsit == 0)
                {
                    string strSqlAlterMsgChl = "ALTER TABLE bus_index_map ADD COLUMN `msgchl` TINYBLOB";
                    if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSqlAlterMsgChl) == -1)
                    {
                        bool bExecRes = false;
                        for (int i = 0; i < 10; ++i)
                        {
                            if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSqlAlterMsgChl) != -1)
                            {
                                bExecRes = true;
                                break;
                            }
                        }
                        if (!bExecRes)
                        {
                            LogFile.LogErr(string.Format("添加数据库总线序号映射列msgchl失败{0}", strSqlAlterMsgChl));
                        }
                    }
                }

                List<string> listInsertBat = new List<string>();
                int nCount = listBusIndexMap.Count;
                for (int i = 0; i < nCount; ++i)
                {
                    BusIndexMap busIndexMap = listBusIndexMap[i];
                    StringBuilder sbValues = new StringBuilder();
                    sbValues.Append(string.Format(" ({0},", busIndexMap.DevUid));
                    sbValues.Append(string.Format("{0},", busIndexMap.UnitID));
                    sbValues.Append(string.Format("{0},", busIndexMap.ChlID));
                    // Each list is stored as comma-joined text in single quotes, the format
                    // GetListBusIndex reads back. For example, CAN indexes [1, 2] give '1,2', and
                    // an empty list gives ''.
                    sbValues.Append("'" + string.Join(",", busIndexMap.ListCanBusIndex) + "',");
                    sbValues.Append("'" + string.Join(",", busIndexMap.ListRs485BusIndex) + "', ");
                    sbValues.Append("'" + string.Join(",", busIndexMap.ListMsgChl) + "')");

                    listInsertBat.Add(sbValues.ToString());
                }

                // A single multi-row REPLACE; any row whose (dev_uid, unit_id, chl_id) key already
                // exists is overwritten.
                string strBatSql = string.Format("{0} {1}", "REPLACE INTO bus_index_map (dev_uid,unit_id,chl_id,can,rs485,msgchl)  values", string.Join(", ", listInsertBat));

                // If the batch fails, each row is sent on its own with up to ten attempts. One
                // failing row therefore does not block the others, and each row that never
                // succeeds is logged with its own statement.
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strBatSql) == -1)
                {
                    nCount = listInsertBat.Count();
                    for (int i = 0; i < nCount; ++i)
                    {
                        string strSingleSql = string.Format("{0} {1}", "REPLACE INTO bus_index_map (dev_uid,unit_id,chl_id,can,rs485,msgchl)  values", listInsertBat[i]);

                        bool bExecRes = false;
                        for (int j = 0; j < 10; ++j)
                        {
                            if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSingleSql) != -1)
                            {
                                bExecRes = true;
                                break;
                            }
                        }
                        if (!bExecRes)
                        {
                            LogFile.LogErr(string.Format("更新总线序号映射到数据库失败{0}", strSingleSql));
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
        /// 转移录制平台升级后的旧总线序号映射
        /// </summary>
        /// <param name="strSvrIP"></param>
        /// <param name="newDevType"></param>
        /// <param name="oldDevType"></param>
        /// <param name="devID"></param>
        public static void GarvimexUpgradeMoveBusIndexMap(string strSvrIP, DevType.type newDevType, DevType.type oldDevType, int devID)
        {
            try
            {
                uint newDevUid = ValueValidate.MakeDevUid((byte)newDevType, devID);
                uint oldDevUid = ValueValidate.MakeDevUid((byte)oldDevType, devID);
                // The same device type gives the same dev_uid, so there is nothing to move.
                if (newDevUid == oldDevUid)
                {
                    return;
                }
                // Looks up bus_index_map in the MySqlHelper.DbName schema; if the table is absent
                // there are no mappings to move and the method returns.
                string strVerifyTableSql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", "bus_index_map", MySqlHelper.DbName);
                DataView dt = MySqlHelper.Execute(strSvrIP, strVerifyTableSql);
                if (dt == null || dt.Count == 0)
                {
                    return;
                }

                LogFile.LogDebug(string.Format("删除新设备{0}总线序号映射", newDevUid));
                // The new device's rows are cleared first, so the copied rows replace them
                // completely instead of merging with leftover channels. If the delete still fails
                // after the retries, it is logged and the move continues.
                string strSql = string.Format("DELETE FROM bus_index_map where dev_uid = {0}", newDevUid);
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSql) == -1)
                {
                    bool bExecRes = false;
                    for (int i = 0; i < 10; ++i)
                    {
                        if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSql) != -1)
                        {
                            bExecRes = true;
                            break;
                        }
                    }
                    if (!bExecRes)
                    {
                        LogFile.LogErr(string.Format("删除数据库总线序号映射中当前设备映射失败{0}", strSql));
                    }
                }

                LogFile.LogDebug(string.Format("查询旧设备{0}总线序号映射", oldDevUid));
                // Reuses GetBusIndexMapFromSql with a single condition. The old device's rows are
                // read here and left in place.
                List<BusIndexMap> listBusIndexMap = GetBusIndexMapFromSql(strSvrIP, new List<string>() { string.Format("dev_uid = {0}", oldDevUid) });

                // If the old device has no stored rows, the method stops after the delete, leaving
                // the new device with no mappings.
                if (listBusIndexMap == null || listBusIndexMap.Count <= 0)
                {
                    return;
                }

                LogFile.LogHit(string.Format("将旧设备{0}的总线序号映射迁移到新设备{1}", oldDevUid, newDevUid));
                List<string> listInsertBat = new List<string>();
                int nCount = listBusIndexMap.Count;
                for (int i = 0; i < nCount; ++i)
                {
                    BusIndexMap busIndexMap = listBusIndexMap[i];
                    StringBuilder sbValues = new StringBuilder();
                    // Only dev_uid changes to the new value. The unit, channel and three index
                    // lists are copied as read, in the same comma-joined format UpdateBusIndex
                    // writes.
                    sbValues.Append(string.Format(" ({0},", newDevUid));
                    sbValues.Append(string.Format("{0},", busIndexMap.UnitID));
                    sbValues.Append(string.Format("{0},", busIndexMap.ChlID));
                    sbValues.Append("'" + string.Join(",", busIndexMap.ListCanBusIndex) + "',");
                    sbValues.Append("'" + string.Join(",", busIndexMap.ListRs485BusIndex) + "', ");
                    sbValues.Append("'" + string.Join(",", busIndexMap.ListMsgChl) + "')");
                    listInsertBat.Add(sbValues.ToString());
                }

                string strBatSql = string.Format("{0} {1}", "REPLACE INTO bus_index_map (dev_uid,unit_id,chl_id,can,rs485,msgchl)  values", string.Join(", ", listInsertBat));

                // Uses the same fallback as UpdateBusIndex: on batch failure, each row is retried
                // alone up to ten times and logged if it never succeeds.
                if (MySqlHelper.ExecuteNonQuery(strSvrIP, strBatSql) == -1)
                {
                    nCount = listInsertBat.Count();
                    for (int i = 0; i < nCount; ++i)
                    {
                        string strSingleSql = string.Format("{0} {1}", "REPLACE INTO bus_index_map (dev_uid,unit_id,chl_id,can,rs485,msgchl)  values", listInsertBat[i]);

                        bool bExecRes = false;
                        for (int j = 0; j < 10; ++j)
                        {
                            if (MySqlHelper.ExecuteNonQuery(strSvrIP, strSingleSql) != -1)
                            {
                                bExecRes = true;
                                break;
                            }
                        }
                        if (!bExecRes)
                        {
                            LogFile.LogErr(string.Format("更新总线序号映射到数据库失败{0}", strSingleSql));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #region 可视化客户端-附加CAN采样点编号映射
        /// <summary>
        /// 创建数据库附加CAN采样点映射表
        /// </summary>
        /// <param name="strIp"></param>
        public static void CreateAuxCANBusIndexMapTable(string strIp)
        {
            // can_id and sampling_index hold the semicolon-separated text parsed by
            // GetListAuxCANBusIndexMap(DataView). MySQL sets updateTime on insert and update.
            // Exceptions here are not caught.
            string strSql = "CREATE TABLE IF NOT EXISTS aux_can_sampling_map ( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '设备号',`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '单元号',`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '通道号',`can_id` varchar(255) NOT NULL DEFAULT '' COMMENT 'CAN总线序号',`sampling_index` text  COMMENT '采样点序号',`other` text COMMENT '备用',`updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间',PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`)) ENGINE = InnoDB;";
            MySqlHelper.ExecuteNonQuery(strIp, strSql);
        }
        /// <summary>
        /// 用于保存默认设置
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="listChl"></param>
        /// <returns></returns>
        public static List<AuxCanIndexMap> GetAllListAuxCANBusIndexMap(string strIp, List<Channel> listChl)
        {
            List<AuxCanIndexMap> listBusIndexMap = new List<AuxCanIndexMap>();
            try
            {
                // Unlike the bus_index_map version, this builds and runs a single query for all
                // devices, with no batching and no retry.
                List<string> listDevUid = listChl.Select(p => p.DevUid).Distinct().Select(p => string.Format("dev_uid = {0}", p)).ToList();
                string strSql = string.Format("{0} {1} {2}", "SELECT * FROM aux_can_sampling_map WHERE ", string.Join(" or ", listDevUid), " order by dev_uid,unit_id,chl_id");

                List<AuxCanIndexMap> listTmpBusIndexMap = new List<AuxCanIndexMap>();
                List<AuxCanIndexMap> listLocalBusIndexMap = new List<AuxCanIndexMap>();

                DataView dt = MySqlHelper.Execute(strIp, strSql);
                // A null or empty view leaves listLocalBusIndexMap empty, so every channel gets a
                // key-only map below.
                if (dt != null && dt.Count > 0)
                {
                    listLocalBusIndexMap.AddRange(GetListAuxCANBusIndexMap(dt));
                }

                //把总线序号补全
                for (int i = listChl.Count, index = 0; index < i; index++)
                {
                    Channel chl = listChl[index];
                    // Rows that the parser dropped for mismatched counts are missing here, so
                    // their channels also get a key-only map.
                    int busIndex = listLocalBusIndexMap.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                    if (busIndex != -1)
                    {
                        listTmpBusIndexMap.Add(listLocalBusIndexMap[busIndex]);
                    }
                    else
                    {
                        AuxCanIndexMap tmpMap = new AuxCanIndexMap();
                        tmpMap.DevUid = chl.DevUid;
                        tmpMap.UnitID = chl.UnitID;
                        tmpMap.ChlID = chl.ChlID;
                        listTmpBusIndexMap.Add(tmpMap);
                    }
                }
                if (listTmpBusIndexMap == null || listTmpBusIndexMap.Count == 0)
                {
                    return listBusIndexMap;
                }
                // Sorted by device, unit and channel whatever order listChl had; duplicate
                // channels in listChl give duplicate entries.
                listBusIndexMap = listTmpBusIndexMap.OrderBy(p => p.DevUid).ThenBy(p => p.UnitID).ThenBy(p => p.ChlID).ToList();
                return listBusIndexMap;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listBusIndexMap;
            }
        }


        /// <summary>
        /// 获取总线序号映射
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="listChl"></param>
        /// <returns></returns>
        public static List<AuxCanIndexMap> GetListAuxCANBusIndexMap(string strIp, List<Channel> listChl)
        {
            List<AuxCanIndexMap> listBusIndexMap = new List<AuxCanIndexMap>();
            try
            {
                int chlCount = listChl.Count;
                List<string> whereSqlList = new List<string>();
                List<string> execSqlList = new List<string>();
                for (int i = 0; i < chlCount; i++)
                {
                    Channel chl = listChl[i];
                    StringBuilder strSqlSb = new StringBuilder();
                    strSqlSb.Append(string.Format(" (dev_uid = {0}", chl.DevUid));
                    strSqlSb.Append(string.Format(" and unit_id = {0}", chl.UnitID));
                    strSqlSb.Append(string.Format(" and chl_id = {0}) ", chl.ChlID));

                    whereSqlList.Add(strSqlSb.ToString());
                    // Uses the same 20-condition batching as GetListBusIndexMap: for 45 channels,
                    // queries with 20, 20 and 5 conditions.
                    if ((i + 1) % 20 == 0 || i == chlCount - 1)
                    {
                        string strSql = string.Format("{0} {1} {2}", "SELECT * FROM aux_can_sampling_map WHERE ", string.Join(" or ", whereSqlList), " order by dev_uid,unit_id,chl_id");
                        execSqlList.Add(strSql);
                        whereSqlList.Clear();
                    }
                }

                List<AuxCanIndexMap> listTmpBusIndexMap = new List<AuxCanIndexMap>();
                chlCount = execSqlList.Count;
                for (int i = 0; i < chlCount; ++i)
                {
                    DataView dt = MySqlHelper.Execute(strIp, execSqlList[i]);
                    if (dt != null && dt.Count > 0)
                    {
                        listTmpBusIndexMap.AddRange(GetListAuxCANBusIndexMap(dt));
                    }
                }

                // The output keeps listChl order with one entry per channel, filling gaps with
                // key-only maps.
                chlCount = listChl.Count;
                for (int index = 0; index < chlCount; index++)
                {
                    Channel chl = listChl[index];
                    int busIndex = listTmpBusIndexMap.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                    if (busIndex != -1)
                    {
                        listBusIndexMap.Add(listTmpBusIndexMap[busIndex]);
                    }
                    else
                    {
                        AuxCanIndexMap tmpMap = new AuxCanIndexMap();
                        tmpMap.DevUid = chl.DevUid;
                        tmpMap.UnitID = chl.UnitID;
                        tmpMap.ChlID = chl.ChlID;
                        listBusIndexMap.Add(tmpMap);
                    }
                }

                return listBusIndexMap;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listBusIndexMap;
            }
        }

        /// <summary>
        /// 获取总线序号映射
        /// </summary>
        /// <param name="strIp"></param>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static AuxCanIndexMap GetAuxCANBusIndexMap(string strIp, Channel chl)
        {
            try
            {
                StringBuilder strSql = new StringBuilder("SELECT * FROM aux_can_sampling_map WHERE ");
                strSql.Append(string.Format(" (dev_uid = {0}", chl.DevUid));
                strSql.Append(string.Format(" and unit_id = {0}", chl.UnitID));
                strSql.Append(string.Format(" and chl_id = {0}) ", chl.ChlID));
                List<AuxCanIndexMap> listTmpBusIndexMap = new List<AuxCanIndexMap>();
                // Tries the query up to ten times and stops at the first non-empty result, so an
                // absent row costs ten queries before null is returned.
                for (int i = 0; i < 10; i++)
                {
                    DataView dt = MySqlHelper.Execute(strIp, strSql.ToString());
                    if (dt != null && dt.Count != 0)
                    {
                        listTmpBusIndexMap = GetListAuxCANBusIndexMap(dt);
                        break;
                    }
                }
                if (listTmpBusIndexMap.Count > 0)
                {
                    // Under the composite primary key from CreateAuxCANBusIndexMapTable, the full
                    // key matches at most one row.
                    return listTmpBusIndexMap[0];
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
        /// 获取解析数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<AuxCanIndexMap> GetListAuxCANBusIndexMap(DataView dt)
        {
            List<AuxCanIndexMap> listRes = new List<AuxCanIndexMap>();
            try
            {
                if (dt == null || dt.Count == 0)
                {
                    return listRes;
                }

                int nCount = dt.Count;
                for (int i = 0; i < nCount; i++)
                {
                    AuxCanIndexMap map = new AuxCanIndexMap();
                    map.DevUid = Sql.ParseUInt32(dt, i, "dev_uid");
                    map.UnitID = Sql.ParseByte(dt, i, "unit_id");
                    map.ChlID = Sql.ParseInt32(dt, i, "chl_id");
                    string strCanId = Sql.ParseStr(dt, i, "can_id");
                    string strSamplingIndex = Sql.ParseStr(dt, i, "sampling_index");

                    // can_id holds semicolon-separated CAN ids. sampling_index holds the same
                    // number of semicolon-separated groups, each a comma-separated list of
                    // sampling points; the group at position m belongs to the id at position m.
                    List<string> dataIndexs = strCanId.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    List<string> itemSamplingIndexs = strSamplingIndex.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    // A row whose id and group counts differ is not added to the result. For
                    // example, can_id "1;2" with sampling_index "0,1,2;5" gives ids [1, 2] and the
                    // pairs (1, [0,1,2]) and (2, [5]), while sampling_index "0,1" skips the row.
                    if (dataIndexs.Count == itemSamplingIndexs.Count)
                    {
                        int countAll = dataIndexs.Count;
                        // A fresh list is created for each row, so pairs from earlier rows never
                        // carry over.
                        map.ListCanSamplingIndex = new List<Tuple<int, List<int>>>();
                        for (int m = 0; m < countAll; m++)
                        {
                            int dataIndex;
                            // TryParse leaves dataIndex at 0 when the text is not a number, so a
                            // bad id is kept as 0 and still paired with its group.
                            int.TryParse(dataIndexs[m], out dataIndex);
                            map.ListCanBusIndex.Add(dataIndex);
                            List<int> datas = new List<int>();
                            List<string> strValues = itemSamplingIndexs[m].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
                            foreach (var item in strValues)
                            {
                                int value;
                                // A sampling point that fails to parse is stored as 0. Empty
                                // entries such as the gap in "1,,2" were already removed by the
                                // split.
                                int.TryParse(item, out value);
                                datas.Add(value);
                            }
                            map.ListCanSamplingIndex.Add(new Tuple<int, List<int>>(dataIndex, datas));
                        }
                        listRes.Add(map);
                    }
                }
                return listRes;
            }
            catch (Exception ex)
            {
                // The rows converted before the exception are still returned, so callers may see a
                // partial list and fill the remaining channels with key-only maps.
                LogFile.LogErr(ex.ToString());
                return listRes;
            }
        }
        #endregion
    }
}
