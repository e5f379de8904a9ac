/*
 * Looks up per-channel test records, table names, stored binary data, moved-test chains and
 * communication-box bindings on a MySQL test server addressed by IP, building each SQL statement
 * as a string and reading rows through MySqlHelper and the Sql parsers. Many lookups first call
 * GetSvrVersion. At or above BTSSERVER_SOFTWARE_VERSION they resolve a per-test table suffix with
 * LookForTableName and append it to a base name such as h_test, bts_dfdata_finish or garravex;
 * below it they use fixed tables. Server version, build string, GUID and resolved table names are
 * cached in shared dictionaries, the first three each under its own lock. For box bindings,
 * CreateCommBoxMapTable prepares ChlBoxMacBind, UpdateChlBoxMac writes one upsert per channel, and
 * GetChlBoxMac merges the stored lists back into Channel objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Common
{
    public partial class MySql
    {
        #region GetNdcPath
        // 获取测试数据临时查询存储路径
        public static string GetNdcPath(string strSvrIP, byte btDevType, int nDevID, int nUnitID, int nChlID, uint nTestID)
        {
            // 9S devices are not handled here; the caller gets an empty path, the same value as
            // for a missing record.
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return string.Empty;
            }

            // A test ID of zero means the channel's current test. It is resolved once here so the
            // table lookup and the where clause below use the same ID.
            if (0 == nTestID)
            {
                nTestID = GetCurrTestID(strSvrIP, btDevType, nDevID, nUnitID, nChlID);
            }

            // Older servers keep all tests in plain h_test. Newer servers split them into tables
            // named h_test plus a suffix, and the suffix is appended only after LookForTableName
            // succeeds.
            string strTableName = "h_test";

            if (GetSvrVersion(strSvrIP) >= Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
            {
                string strTestTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, nDevID, nUnitID, nChlID, nTestID);

                if (string.IsNullOrWhiteSpace(strTestTableName))
                {
                    // With no suffix there is no table to query, so the method returns before
                    // building any SQL.
                    return string.Empty;
                }

                strTableName += strTestTableName;
            }

            string sqlSelect = "select * from " + strTableName;

            // Rows are matched on the combined dev_uid from MakeDevUid(type, device ID) plus unit,
            // channel and test ID. Limit 1 means only the first matching row is read.
            sqlSelect += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, nDevID) + " and unit_id = " + nUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID;
            sqlSelect += " limit 1";

            DataView dataView = MySqlHelper.Execute(strSvrIP, sqlSelect);
            // The full statement is logged so an empty result can be traced to its exact keys.
            if (dataView.Count <= 0)
            {
                LogFile.LogErr(string.Format("{0}查询记录为空", sqlSelect));
                return string.Empty;
            }

            return Sql.ParseStr(dataView, 0, "ndc_path");
        }
        #endregion

        #region CheckFinishTable
        /// <summary>
        /// Reports whether a finish row with finish_status 106 exists for this channel and test. On
        /// newer servers the table is bts_dfdata_finish plus the looked-up suffix. A zero nTestID
        /// is resolved inside LookForTableName for the suffix only; the where clause below still
        /// uses the value passed in.
        /// </summary>
        public static bool CheckFinishTable(string strSvrIP, byte btDevType, int nDevID, int nUnitID, int nChlID, uint nTestID)
        {
            // 适用于4S
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return false;
            }

            // Stays empty on older servers, so the query then targets plain bts_dfdata_finish.
            string strFinishName = string.Empty;

            if (GetSvrVersion(strSvrIP) >= Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
            {
                strFinishName = LookForTableName(strSvrIP, (DevType.type)btDevType, nDevID, nUnitID, nChlID, nTestID);

                if (string.IsNullOrWhiteSpace(strFinishName))
                {
                    return false;
                }
            }

            string strBaseBuild = "select * from bts_dfdata_finish" + strFinishName;
            strBaseBuild += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, nDevID) + " and unit_id = " + nUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID + " and finish_status = 106 limit 1";
            // Any matching row counts; the row's contents are not read.
            DataView dvGetFinishInfo = MySqlHelper.Execute(strSvrIP, strBaseBuild);
            if (dvGetFinishInfo.Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion


        #region GetCurrChl
        // 获取当前存储在server中的所有通道
        public static List<Channel> GetCurrChl(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID)
        {
            // 属于9S设备
            if (DevType.Is9S(devType))
            {
                LogErrDevType();
                return new List<Channel>();
            }
            // Collects every channel the server has configured, keyed by Channel.ToString(). It is
            // used only as a filter on the test rows below, and a repeated key overwrites the
            // earlier entry.
            Dictionary<string, Channel> dicPolarChl = new Dictionary<string, Channel>();

            if (GetSvrVersion(strSvrIP) >= Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
            {
                // 原始
                string sqlSelect = "select * from channel where dev_uid = " + ValueValidate.MakeDevUid((byte)devType, nDevID);
                // For 4S normal devices the channel table stores unit and channel as separate
                // columns, and a zero argument leaves that column unfiltered.
                if (DevType.Is4SNormal(devType))
                {
                    if (nUnitID != 0)
                    {
                        sqlSelect += " and unit_id = " + nUnitID;
                    }

                    if (nChlID != 0)
                    {
                        sqlSelect += " and chl_id = " + nChlID;
                    }
                }
                else
                {
                    // Other device types store one flat chl_id across units of 8. For example,
                    // unit 2 channel 3 is matched as (2 - 1) * 8 + 3 = 11.
                    if (nUnitID != 0 && nChlID != 0)
                    {
                        sqlSelect += " and chl_id = " + ((nUnitID - 1)*8 + nChlID);
                    }
                    else if (nUnitID != 0)
                    {
                        sqlSelect += " and (chl_id - 1) / 8 + 1 = " + nUnitID;
                    }
                    else if (nChlID != 0)
                    {
                        // With only a channel given, it is matched in every unit. For example,
                        // flat chl_id 11 gives (11 - 1) % 8 + 1 = 3.
                        sqlSelect += " and (chl_id - 1) % 8 + 1 = " + nChlID;
                    }
                }
                
                DataView dvGetChl = MySqlHelper.Execute(strSvrIP, sqlSelect);

                for (int i = 0; i < dvGetChl.Count; i++)
                {
                    Channel TempChl = new Channel();
                    TempChl.SvrIP = strSvrIP;
                    TempChl.DevType = devType;
                    TempChl.DevID = (ushort)nDevID;
                    TempChl.UnitID = Sql.ParseByte(dvGetChl, i, "unit_id");
                    TempChl.ChlID = Sql.ParseInt32(dvGetChl, i, "chl_id");

                    // The key uses the unit and channel exactly as stored, so it must match the
                    // way test rows below are keyed.
                    dicPolarChl[TempChl.ToString()] = TempChl;
                }

            }
            else
            {
                // Older servers keep the channel list in bts612_chlmap, where the channel number
                // column is chl_map_id.
                string sqlSelect = "select * from bts612_chlmap where dev_uid = " + ValueValidate.MakeDevUid((byte)devType, nDevID);

                if (nUnitID != 0)
                {
                    sqlSelect += " and unit_id = " + nUnitID;
                }

                if (nChlID != 0)
                {
                    sqlSelect += " and chl_map_id = " + nChlID;
                }

                DataView dvGetChl = MySqlHelper.Execute(strSvrIP, sqlSelect);

                for (int i = 0; i < dvGetChl.Count; i++)
                {
                    Channel TempChl = new Channel();
                    TempChl.SvrIP = strSvrIP;
                    TempChl.DevType = devType;
                    TempChl.DevID = (ushort)nDevID;
                    TempChl.UnitID = Sql.ParseByte(dvGetChl, i, "unit_id");
                    TempChl.ChlID = Sql.ParseInt32(dvGetChl, i, "chl_map_id");

                    dicPolarChl[TempChl.ToString()] = TempChl;
                }
            }

            // 根据条件获取符合条件的通道
            string strSql = "select * from test where dev_uid = " + ValueValidate.MakeDevUid((byte)devType, nDevID);

            // The unit filter applies only to 4S normal devices. The raw nChlID filter is applied
            // for every type whenever it is non-zero.
            if (nUnitID != 0 && DevType.Is4SNormal(devType))
            {
                strSql += " and unit_id = " + nUnitID;
            }

            if (nChlID != 0)
            {
                strSql += " and chl_id = " + nChlID;
            }

            DataView dtGetCurrChl = MySqlHelper.Execute(strSvrIP, strSql);

            List<Channel> lisCurrChl = new List<Channel>();

            // A null result gives an empty list rather than null.
            if (null == dtGetCurrChl)
            {
                return lisCurrChl;
            }

            for (int i = 0; i < dtGetCurrChl.Count; i++)
            {
                Channel TempChl = new Channel();
                TempChl.SvrIP = strSvrIP;
                TempChl.DevType = devType;
                TempChl.DevID = (ushort)nDevID;
                TempChl.UnitID = Sql.ParseByte(dtGetCurrChl, i, "unit_id");
                TempChl.ChlID = Sql.ParseInt32(dtGetCurrChl, i, "chl_id");
                // Test rows whose unit and channel key is not in the configured set are skipped,
                // so the result holds only channels present in both queries.
                if (!dicPolarChl.ContainsKey(TempChl.ToString()))
                {
                    continue;
                }
                
                // TestID is filled only for channels kept in the result.
                TempChl.TestID = Sql.ParseUInt32(dtGetCurrChl, i, "test_id");

                lisCurrChl.Add(TempChl);
            }

            return lisCurrChl;
        }
        #endregion

        #region GetSvrVersion
        // 获取服务器的版本号
        public static Version.ServerVersion GetSvrVersion(string strSvrIP, bool bSelect = false)
        {
            // The lock guards the per-IP version cache. Passing bSelect as true skips the cache
            // and queries the server again, refreshing the cached value on success.
            lock (_lockSvrVer)
            {
                if (!bSelect && _dicSvrVersion.ContainsKey(strSvrIP))
                {
                    // 优先使用已加载部分
                    return _dicSvrVersion[strSvrIP];
                }
                // This default is returned when the query fails or finds no row. It is not cached,
                // so the next call queries again.
                Version.ServerVersion svrVer = Version.ServerVersion.MACHINE_SOFTWARE_VERSION;
                try
                {
                    string strSql = "select * from db_ver order by pair_id desc limit 1";
                    DataView dvSvrVer = MySqlHelper.Execute(strSvrIP, strSql);
                    if (dvSvrVer != null && dvSvrVer.Count > 0)
                    {
                        string strSvrVer = Sql.ParseStr(dvSvrVer, 0, "version");
                        // The version column is parsed as hexadecimal before the enum cast; for
                        // example, "1A" becomes 26. A string that cannot be parsed throws, is
                        // caught below, and leaves the default.
                        svrVer = (Version.ServerVersion)System.Convert.ToInt32(strSvrVer, 16);

                        _dicSvrVersion[strSvrIP] = svrVer;
                    }
                }
                catch(Exception ex)
                {
                    // Errors go only to the console, and the caller just sees the default version.
                    Console.WriteLine(ex.ToString());
                }
                
                return svrVer;
            }
        }
        #endregion

        #region GetSvrVersionStr
        // 获取服务器的版本号
        public static string GetSvrVersionStr(string strSvrIP, bool bSelect = false)
        {
            // Follows the same cache-then-query pattern as GetSvrVersion, with its own lock and
            // dictionary. It reads build_version from the db_ver row with the highest pair_id.
            lock (_lockSvrVerStr)
            {
                if (!bSelect && _dicSvrVersionStr.ContainsKey(strSvrIP))
                {
                    // 优先使用已加载部分
                    return _dicSvrVersionStr[strSvrIP];
                }
                // An empty string means no row or an error. It is not cached, so later calls
                // retry.
                string strSvrVersion = string.Empty;
                try
                {
                    string strSql = "select * from db_ver order by pair_id desc limit 1";
                    DataView dvSvrVer = MySqlHelper.Execute(strSvrIP, strSql);
                    if (dvSvrVer != null && dvSvrVer.Count > 0)
                    {
                        strSvrVersion = Sql.ParseStr(dvSvrVer, 0, "build_version");
                        _dicSvrVersionStr[strSvrIP] = strSvrVersion;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                return strSvrVersion;
            }
        }
        #endregion

        #region GetSvrGUID
        // 获取服务器的GUID
        public static string GetSvrGUID(string strSvrIP, bool bSelect = false)
        {
            // Follows the same pattern for the guid table, taking the row with the highest
            // pair_id. Only non-empty lookups reach the cache.
            lock (_lockSvrGUID)
            {
                if (!bSelect && _dicSvrGUID.ContainsKey(strSvrIP))
                {
                    // 优先使用已加载部分
                    return _dicSvrGUID[strSvrIP];
                }
                string svrGUID = string.Empty;
                try
                {
                    string strSql = "select * from guid order by pair_id desc limit 1";
                    DataView dvSvrVer = MySqlHelper.Execute(strSvrIP, strSql);
                    if (dvSvrVer != null && dvSvrVer.Count > 0)
                    {
                        svrGUID = Sql.ParseStr(dvSvrVer, 0, "guid");
                        _dicSvrGUID[strSvrIP] = svrGUID;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                return svrGUID;
            } 
        }
        #endregion

        #region LookForTableName
        /// <summary>
        /// Returns the suffix of the h_test table whose name sorts last. Substring(6) drops the six
        /// characters of "h_test", and an empty string means no table was found or an error
        /// occurred.
        /// </summary>
        public static string GetLastTableName(string strSvrIP)
        {
            string guid = string.Empty;

            try 
            {
                string strCheckTable = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'bts63' AND TABLE_NAME LIKE 'h_test%' ORDER BY table_name DESC";
                DataView dataView = MySqlHelper.Execute(strSvrIP, strCheckTable);
                if (dataView != null && dataView.Count > 0)
                {
                    guid = Sql.ParseStr(dataView, 0, "TABLE_NAME").Substring(6);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return guid;
        }

        /// <summary>
        /// Keeps only table names 14 characters long, that is "h_test" plus an 8-character suffix.
        /// Suffixes are returned in descending name order, so GetLgTestIDByRemark and
        /// IsBarcodeExistInHistory search the last-sorting table first.
        /// </summary>
        public static List<string> GetAllTableName(string strSvrIP)
        {
            List<string> listGuid = new List<string>();

            try
            {
                string strCheckTable = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'bts63' AND TABLE_NAME LIKE 'h_test%' ORDER BY table_name DESC";
                DataView dataView = MySqlHelper.Execute(strSvrIP, strCheckTable);
                if (dataView != null)
                {
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        string strTableName = Sql.ParseStr(dataView, i, "TABLE_NAME");
                        if (strTableName.Length == 14)
                        {
                            listGuid.Add(strTableName.Substring(6));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return listGuid;
        }

        /// <summary>
        /// Unpacks the channel's own keys; chl.TestID is ignored in favour of nTestID.
        /// </summary>
        public static string LookForTableName(string strSvrIP, Channel chl, uint nTestID)
        {
            return LookForTableName(strSvrIP, chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID);
        }

        /// <summary>
        /// Resolves which h_test suffix holds a test in three stages: the test table's table_name
        /// column, then the newest h_test table, then the test_table mapping. Only the third stage
        /// stores its answer in the cache.
        /// </summary>
        public static string LookForTableName(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID, uint nTestID)
        {
            try
            {
                if (DevType.Is9S(devType))
                {
                    LogErrDevType();
                    return string.Empty;
                }
                // Zero is resolved to the current test before the cache key is built, so the key
                // always holds a concrete test ID.
                if (0 == nTestID)
                {
                    nTestID = GetCurrTestID(strSvrIP, (byte)devType, nDevID, nUnitID, nChlID);
                }

                // The key joins IP, type, device, unit, channel and test ID with dashes; a
                // different test on the same channel gets its own entry.
                string strTableKey = string.Format("{0}-{1}-{2}-{3}-{4}-{5}", strSvrIP, devType, nDevID, nUnitID, nChlID, nTestID);
                if (_dicTableName.ContainsKey(strTableKey))
                {
                    // 优先使用已加载部分
                    return _dicTableName[strTableKey];
                }

                string strCondition = " dev_uid = " + ValueValidate.MakeDevUid((byte)devType, nDevID) + " and unit_id = " + nUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID;
                // Order by test_id desc with limit 1 reads only the first matching row.
                string strSql = "select table_name from test where " + strCondition + " order by test_id desc limit 1";

                // [1] 优先从单独的历史表格中获取
                DataView dataView = MySqlHelper.Execute(strSvrIP, strSql);
                if (dataView != null && dataView.Count > 0)
                {
                    // Returned directly from the test row, without caching.
                    return Sql.ParseStr(dataView, 0, "table_name");
                }

                // [2] 基础版本获取
                string lastTable = GetLastTableName(strSvrIP);
                if (!string.IsNullOrWhiteSpace(lastTable))
                {
                    strSql = "select table_name from h_test" + lastTable + " where " + strCondition;
                    dataView = MySqlHelper.Execute(strSvrIP, strSql);
                    if (dataView != null && dataView.Count > 0)
                    {
                        return lastTable;
                    }
                }

                // [3] 兼容旧的软件(V2.9.70往后版本经过修改，可以直接循环查找，速度修诶非常快，但是为了提高效率，不改了)
                strSql = "select table_name from test_table where " + strCondition;
                // Final fallback through test_table; this result is cached for later calls with
                // the same key.
                dataView = MySqlHelper.Execute(strSvrIP, strSql);
                if (dataView != null && dataView.Count > 0)
                {
                    string strTableName = Sql.ParseStr(dataView, 0, "table_name");
                    _dicTableName[strTableKey] = strTableName;

                    return strTableName;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            // Reached when every stage finds nothing or an exception was logged.
            return string.Empty;
        }
        #endregion

        #region GetLgTestIDByRemark
        // 根据备注获取测试号
        public static uint GetLgTestIDByRemark(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID, string strRemark)
        {
            if (DevType.Is9S(devType))
            {
                LogErrDevType();
                return 0;
            }

            // Newer servers search every eligible h_test table, newest name first. Older servers
            // search only test_note.
            Version.ServerVersion serVersion = GetSvrVersion(strSvrIP);
            List<string> listGuid = new List<string>();

            if (serVersion >= Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
            {
                List<string> listAllTable = GetAllTableName(strSvrIP);
                foreach (string tableName in listAllTable)
                {
                    listGuid.Add("h_test" + tableName);
                }
            }
            else
            {
                listGuid.Add("test_note");
            }

            // 旧版本（2.9.105之前一直是用的test_note存放的备注信息）
            foreach (string strTemp in listGuid)
            {
                string strRemarkSql;
                // The remark is escaped with ChgSymbol. For older servers the escaped text is also
                // converted with UnicodeToUtf8Str so it matches how test_note stores it.
                if (serVersion < Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
                {
                    strRemarkSql = StrChg.UnicodeToUtf8Str(StrChg.ChgSymbol(strRemark));
                }
                else
                {
                    strRemarkSql = StrChg.ChgSymbol(strRemark);
                }

                // The info column must match the remark itself or the remark followed by " #up#".
                // Both go through LIKE, so any wildcard characters left in the remark act as
                // patterns.
                string sqlSelect = "select * from " + strTemp + " where dev_uid = " + ValueValidate.MakeDevUid((byte)devType, nDevID)
                                              + " and unit_id = " + nUnitID + " and chl_id = " + nChlID
                                              + " and (info like '" + strRemarkSql + "' or info like '" + strRemarkSql + " #up#') ";
                // On older servers the newest test_note row comes first, so its test_id wins.
                if (serVersion < Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
                {
                    sqlSelect += "order by pair_id desc";
                }

                // Only the first row's test_id is read. Zero is treated as not found and the next
                // table is tried, so the first non-zero ID is returned.
                uint ret = Sql.ParseUInt32(MySqlHelper.Execute(strSvrIP, sqlSelect), 0, "test_id");
                if (0 != ret)
                {
                    return ret;
                }
            }

            return 0;
        }
        #endregion

        #region IsBarcodeExistInHistory
        /// <summary>
        /// A blank barcode returns false without querying.
        /// </summary>
        public static bool IsBarcodeExistInHistory(string strSvrIP, string strBarcode)
        {
            if (string.IsNullOrWhiteSpace(strBarcode))
            {
                return false;
            }

            // Newer servers check each h_test table and stop at the first hit; older servers check
            // barcode_history once. The two branches escape the barcode differently:
            // EscapeSqlValue here, ChgSymbol for older servers.
            if (GetSvrVersion(strSvrIP) >= Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
            {
                List<string> listAllTable = GetAllTableName(strSvrIP);
                foreach (string tableName in listAllTable)
                {
                    string sqlSelect = "SELECT * FROM h_test" + tableName + " WHERE battery_code = '" + EscapeSqlValue(strBarcode) + "' LIMIT 1;";
                    DataView dv = MySqlHelper.Execute(strSvrIP, sqlSelect);
                    if (dv != null && dv.Count > 0)
                    {
                        return true;
                    }
                }
            }
            else
            {
                string sqlSelect = "select * from barcode_history WHERE battery_code = '" + StrChg.ChgSymbol(strBarcode) + "' LIMIT 1;";
                DataView dv = MySqlHelper.Execute(strSvrIP, sqlSelect);
                if (dv != null && dv.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion


        #region GetSqlDBCdata
        // 获取测试的DBC数据
        public static byte[] GetSqlDBCdata(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, uint nTestID, int nModifyIndex)
        {
            try
            {
                if (DevType.Is9S(btDevType))
                {
                    LogErrDevType();
                    return null;
                }
                // Blank connection settings on the shared MySqlHelper are filled with defaults.
                // Setting them here also affects every later query made through MySqlHelper.
                if (string.IsNullOrWhiteSpace(MySqlHelper.DbName))
                {
                    MySqlHelper.DbName = "bts63";
                }

                if (string.IsNullOrWhiteSpace(MySqlHelper.UserName))
                {
                    MySqlHelper.UserName = "BtsClient";
                }

                if (string.IsNullOrWhiteSpace(MySqlHelper.Pwd))
                {
                    MySqlHelper.Pwd = "YOUR_DB_PASSWORD";
                }

                if (0 == nTestID)
                {
                    nTestID = GetCurrTestID(strSvrIP, btDevType, sDevID, btUnitID, nChlID);
                }

                string strTableName = string.Empty;

                // Newer servers need a suffix from LookForTableName. Older servers keep it empty
                // and first confirm that the plain garravex table exists.
                if (GetSvrVersion(strSvrIP) >= Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
                {
                    strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                    if (string.IsNullOrWhiteSpace(strTableName))
                    {
                        return null;
                    }
                }
                else
                {
                    // 检测是否存储有此张表格
                    string sqlSelTable = "SELECT * FROM information_schema.TABLES where table_name = 'garravex' and TABLE_SCHEMA = 'bts63'";

                    if (MySqlHelper.Execute(strSvrIP, sqlSelTable).Count == 0)
                    {
                        return null;
                    }
                }
                int modifyIndex = 0;

                // A negative modify index falls back to 0.
                if (nModifyIndex >= 0)
                {
                    modifyIndex = nModifyIndex;
                }
                string sqlSelect = string.Empty;

                // With an empty suffix this reads plain garravex, otherwise garravex plus the
                // suffix. The row is matched on all five keys plus modify_index.
                sqlSelect = "select garravex_data from garravex" + strTableName + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID) + " and unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id =" + Convert.ToString(nTestID) + " and modify_index =" + modifyIndex + "";
                
                DataView dvGetGARRAVEX = MySqlHelper.Execute(strSvrIP,sqlSelect);

                if (dvGetGARRAVEX.Count > 0)
                {
                    byte[] btGetGARRAVEX = Sql.ParseBytes(dvGetGARRAVEX, 0, "garravex_data");
                    
                    // The stored blob holds text. It is decoded with Encoding.Default and
                    // converted to bytes by Str16ToBuf; only the first matching row is used.
                    return StrChg.Str16ToBuf(Encoding.Default.GetString(btGetGARRAVEX)).ToArray();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exGetGARRAVEX)
            {
                // Every failure path returns null, so callers cannot tell a missing row from an
                // error.
                LogFile.LogHit(string.Format("函数GetSqlDBCdata异常消息{0}",exGetGARRAVEX.ToString()));
                return null;
            }
        }
        #endregion

        #region GetMoveChl
        /// <summary>
        /// Returns the channel and test pairs a test was moved from, oldest first, each paired with
        /// the max_seq_id recorded for that move. An empty list means no move was found, and null
        /// means an exception.
        /// </summary>
        public static List<Tuple<Channel,uint>> GetMoveChl(Channel chl, uint nTestID)
        {
            List<Tuple<Channel, uint>> listChlTest = new List<Tuple<Channel, uint>>();
            try
            {
                if (DevType.Is9S(chl.DevType))
                {
                    LogErrDevType();
                    return new List<Tuple<Channel, uint>>();
                }
                if (0 == nTestID)
                {
                    nTestID = GetCurrTestID(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                }

                // Finds the move record where this channel and test is the destination.
                string sqlSelect = "select * from h_bts_step_move where move_dev_uid = " + chl.DevUid + " and move_unit_id = "
                    + chl.UnitID + " and move_chl_id = " + chl.ChlID + " and move_test_id =" + nTestID;

                DataView dataView = MySqlHelper.Execute(chl.SvrIP, sqlSelect);
                if (dataView.Count > 0)
                {
                    // The first record's first_test_index identifies the chain. Its cur_move_index
                    // caps the second query so later moves are left out, and the results come back
                    // in ascending move order.
                    int nCurIndex = Sql.ParseInt32(dataView, 0, "cur_move_index");
                    ulong firstTestIndex = Sql.ParseUInt64(dataView, 0, "first_test_index");

                    sqlSelect = "select * from h_bts_step_move where first_test_index = " + firstTestIndex
                        + " and cur_move_index <= " + nCurIndex + " order by cur_move_index asc";

                    Dictionary<string, Tuple<Channel, Channel, uint>> dicMoveChl = new Dictionary<string, Tuple<Channel, Channel, uint>>();

                    DataView dataViewMoveChl = MySqlHelper.Execute(chl.SvrIP, sqlSelect);
                    for (int i = 0; i < dataViewMoveChl.Count; i++)
                    {
                        uint nMaxSeqID = Sql.ParseUInt32(dataViewMoveChl, i, "max_seq_id");

                        Channel newChl = new Channel();
                        newChl.SvrIP = chl.SvrIP;
                        newChl.DevUid = Sql.ParseUInt32(dataViewMoveChl, i, "dev_uid");
                        newChl.UnitID = Sql.ParseByte(dataViewMoveChl, i, "unit_id");
                        newChl.ChlID = Sql.ParseInt32(dataViewMoveChl, i, "chl_id");
                        newChl.TestID = Sql.ParseUInt32(dataViewMoveChl, i, "test_id");

                        Channel moveChl = new Channel();
                        moveChl.SvrIP = chl.SvrIP;
                        moveChl.DevUid = Sql.ParseUInt32(dataViewMoveChl, i, "move_dev_uid");
                        moveChl.UnitID = Sql.ParseByte(dataViewMoveChl, i, "move_unit_id");
                        moveChl.ChlID = Sql.ParseInt32(dataViewMoveChl, i, "move_chl_id");
                        moveChl.TestID = Sql.ParseUInt32(dataViewMoveChl, i, "move_test_id");

                        // Entries are keyed by the destination "channel-test". A later row with
                        // the same key overwrites an earlier one, so the highest move index wins.
                        string chlKey = string.Format("{0}-{1}", moveChl.ToString(), moveChl.TestID);

                        dicMoveChl[chlKey] = new Tuple<Channel, Channel, uint>(newChl, moveChl, nMaxSeqID);
                    }

                    // Walks backwards from the requested channel: each step prepends the source of
                    // the move that produced the current key, then continues from that source. For
                    // example, with moves A→B and B→C, starting at C adds B and then A, giving [A,
                    // B].
                    string chainKey = string.Format("{0}-{1}", chl.ToString(), nTestID);

                    while (dicMoveChl.ContainsKey(chainKey))
                    {
                        listChlTest.Insert(0, new Tuple<Channel, uint>(dicMoveChl[chainKey].Item1, dicMoveChl[chainKey].Item3));
                        string prevChainKey = chainKey;
                        chainKey = string.Format("{0}-{1}", dicMoveChl[chainKey].Item1.ToString(), dicMoveChl[chainKey].Item1.TestID);
                        if (prevChainKey == chainKey)
                        {
                            // 避免相同的工步造成死循环
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogHit(string.Format("GetMoveChl{0}",ex.ToString()));
                return null;
            }

            return listChlTest;
        }
        #endregion

        #region GetBarcode
        // 获取测试的GUID
        public static string GetTestGuid(Channel chl, uint nTestID)
        {
            string strTestGuid = string.Empty;

            // There is no version check here; the h_test plus suffix layout is assumed, and an
            // empty string comes back when no table or row is found.
            string strTableName = LookForTableName(chl.SvrIP, chl, nTestID);
            if (!string.IsNullOrWhiteSpace(strTableName))
            {
                string sqlSelect = "select * from h_test" + strTableName + " where dev_uid = " + chl.DevUid
                    + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID + " and test_id = " + nTestID;
                DataView dataView = MySqlHelper.Execute(chl.SvrIP, sqlSelect);
                if (dataView.Count > 0)
                {
                    strTestGuid = Sql.ParseStr(dataView, 0, "test_guid");
                }
            }

            return strTestGuid;
        }
        #endregion

        #region GetBdmsBarcode
        /// <summary>
        /// Returns the creator column for a battery barcode, or an empty string when nothing
        /// matches or an error is logged.
        /// </summary>
        public static string GetBdmsBarcode(string strSvrIP, string strBatteryBarcode)
        {
            string strCreator = string.Empty;
            try
            {
                string strSql;
                if (GetSvrVersion(strSvrIP) >= Version.ServerVersion.BTSSERVER_SOFTWARE_VERSION)
                {
                    strSql = "select * from test where battery_code = '" + EscapeSqlValue(strBatteryBarcode) + "'";
                    DataView dataView = MySqlHelper.Execute(strSvrIP, strSql);
                    if (dataView != null && dataView.Count > 0)
                    {
                        // 这里面存的其实是BDMS给的条码号
                        strCreator = Sql.ParseStr(dataView, 0, "creator");
                    }
                }
                else
                {
                    // Older servers need two steps: barcode_current supplies the channel and test
                    // keys, then the newest matching test_note row (highest pair_id) supplies
                    // creator.
                    strSql = "select * from barcode_current where battery_code = '" + EscapeSqlValue(strBatteryBarcode) + "'";
                    DataView dataView = MySqlHelper.Execute(strSvrIP, strSql);
                    if (dataView != null && dataView.Count > 0)
                    {
                        uint nDevUid = Sql.ParseUInt32(dataView, 0, "dev_uid");
                        uint nTestID = Sql.ParseUInt32(dataView, 0, "test_id");
                        byte nUnitID = Sql.ParseByte(dataView, 0, "unit_id");
                        byte nChlID = Sql.ParseByte(dataView, 0, "chl_id");

                        strSql = "select * from test_note where test_id = " + nTestID.ToString() + " and dev_uid = " + nDevUid.ToString()
                            + " and unit_id = " + nUnitID.ToString() + " and chl_id = " + nChlID.ToString() + " order by pair_id desc limit 1";
                        dataView = MySqlHelper.Execute(strSvrIP, strSql);
                        if (dataView != null && dataView.Count > 0)
                        {
                            // 这里面存的其实是BDMS给的条码号
                            strCreator = Sql.ParseStr(dataView, 0, "creator");
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            
            return strCreator;
        }
        #endregion
        #region GetChlBoxMac
        // 创建表格
        public static void CreateCommBoxMapTable(string strIp)
        {
            // The primary key on dev_uid, unit_id and chl_id gives each channel one row, which the
            // ON DUPLICATE KEY upsert in CreateChlBoxMapSqlStr relies on.
            string strSql = "CREATE TABLE IF NOT EXISTS ChlBoxMacBind ( "
                      + "`dev_uid` int(10) unsigned NOT NULL DEFAULT '0',`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,`box_mac` TinyBlob,`box_ip` TinyBlob,"
                      + "PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`)"
                      + ") ENGINE = InnoDB;";

            // Tries up to 10 times, stopping at the first result other than -1. Later steps run
            // whether or not any attempt succeeded.
            for (int i = 0; i < 10; ++i)
            {
                int temp = MySqlHelper.ExecuteNonQuery(strIp, strSql);
                if (temp != -1)
                {
                    break;
                }
            }

            // CREATE TABLE IF NOT EXISTS leaves an existing table as it is, so this count detects
            // an existing table that lacks the box_ip column.
            strSql = "SELECT COUNT(*) FROM information_schema.columns WHERE table_name = 'ChlBoxMacBind' AND column_name = 'box_ip'";

            DataView dvResult = null;

            for (int i = 0; i < 10; ++i)
            {
                dvResult = MySqlHelper.Execute(strIp, strSql);
                if (dvResult != null && dvResult.Count > 0)
                {
                    break;
                }
            }

            // -1 marks an unknown count. Only an explicit 0 triggers the ALTER, so a failed lookup
            // never adds the column twice.
            int nCount = -1;

            if (dvResult != null && dvResult.Count > 0)
            {
                nCount = Sql.ParseInt32(dvResult, 0, "COUNT(*)");
            }

            if (nCount == 0)
            {
                strSql = "ALTER TABLE ChlBoxMacBind ADD COLUMN `box_ip` TINYBLOB COMMENT '通讯盒IP'";

                for (int i = 0; i < 10; ++i)
                {
                    int temp = MySqlHelper.ExecuteNonQuery(strIp, strSql);
                    if (temp != -1)
                    {
                        break;
                    }
                }
            }
        }

        // 更新
        public static void UpdateChlBoxMac(string strIp, List<Channel> listChl)
        {
            // Statements are built for all channels first, and empty ones from 9S devices or
            // errors are dropped. Each one then runs once with no retry, and results are ignored.
            try
            {
                List<string> listSql = new List<string>();
                foreach (Channel chl in listChl)
                {
                    string sql = CreateChlBoxMapSqlStr(chl);
                    if (!string.IsNullOrWhiteSpace(sql))
                    {
                        listSql.Add(sql);
                    }
                }

                foreach (string strSql in listSql)
                {
                    MySqlHelper.ExecuteNonQuery(strIp, strSql);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the list overload, this one retries a single channel's upsert up to 10 times
        /// until the result is not -1.
        /// </summary>
        public static void UpdateChlBoxMac(string strIp, Channel chl)
        {
            try
            {
                if(DevType.Is9S(chl.DevType))
                {
                    LogErrDevType();
                    return;
                }
                string sqlStr = CreateChlBoxMapSqlStr(chl);
                if(!string.IsNullOrWhiteSpace(sqlStr))
                {
                    for (int i = 0; i < 10; ++i)
                    {
                        int temp = MySqlHelper.ExecuteNonQuery(strIp, sqlStr);
                        if (temp != -1)
                        {
                            break;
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
        /// Builds one upsert for the channel. MACs and box IPs are each joined with commas, so
        /// ["m1","m2"] is stored as "m1,m2", the form GetChlBoxMac splits apart. An empty string
        /// means 9S or an error.
        /// </summary>
        public static string CreateChlBoxMapSqlStr(Channel chl)
        {
            try
            {
                if(DevType.Is9S(chl.DevType))
                {
                    LogErrDevType();
                    return string.Empty;
                }
                string strMac = EscapeSqlValue(string.Join(",", chl.ListMac));
                string strBoxIp = EscapeSqlValue(string.Join(",", chl.ListBoxIP));
                uint nDevUid = ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID);

                // 如果记录不存在的话，就插入记录，如果已经存在的话，就更新记录
                string strUpdate = "insert into ChlBoxMacBind (dev_uid, unit_id, chl_id, box_mac, box_ip)";
                strUpdate += string.Format("values ('{0}', '{1}' ,'{2}', '{3}', '{4}') ",
                    nDevUid, chl.UnitID, chl.ChlID, strMac, strBoxIp);
                strUpdate += "ON DUPLICATE KEY UPDATE `box_mac` = '" + strMac + "', `box_ip` = '" + strBoxIp + "'";

                return strUpdate;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        // 查询数据库获取相关的mac地址
        public static void GetChlBoxMac(string strIp, List<Channel> listChl)
        {
            try
            {
                // A null list is ignored; a non-empty list is filled in place.
                if (null == listChl)
                {
                    return;
                }

                // 旧版本：目前只有单设备的情况，但是还是要兼容多设备的情况
                List<string> listSql = new List<string>();
                // One select per distinct dev_uid. The Contains check drops duplicate statements
                // when several channels share a device.
                foreach (Channel chl in listChl)
                {
                    uint nDevUid = ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID);

                    string strSqlSelectOldTemp = string.Format("select * from ChlBoxMacBind where dev_uid = {0}", nDevUid);

                    if (!listSql.Contains(strSqlSelectOldTemp))
                        listSql.Add(strSqlSelectOldTemp);
                }

                foreach (string sqlSelect in listSql)
                {
                    DataView dvResult = MySqlHelper.Execute(strIp, sqlSelect);
                    for (int i = 0, j = dvResult.Count; i < j; ++i)
                    {
                        // Rows are matched back by device ID from the dev_uid, plus unit and
                        // channel. DevType is not compared, and rows with no matching channel are
                        // skipped.
                        ushort nDevID = ValueValidate.GetDevIDFromDevUid(Sql.ParseUInt32(dvResult, i, "dev_uid"));
                        byte nUnitID = Sql.ParseByte(dvResult, i, "unit_id");
                        int nChlID = Sql.ParseInt32(dvResult, i, "chl_id");

                        Channel chl = listChl.Find(p => p.DevID == nDevID && p.UnitID == nUnitID && p.ChlID == nChlID);
                        if (chl != null)
                        {
                            // Stored MACs are added only if not already present. Existing entries
                            // stay, and empty pieces from stray commas are dropped.
                            foreach (string strMac in Sql.ParseStr(dvResult, i, "box_mac").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                if (!chl.ListMac.Contains(strMac))
                                {
                                    chl.ListMac.Add(strMac);
                                }
                            }

                            foreach (string strBoxIP in Sql.ParseStr(dvResult, i, "box_ip").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                if(!chl.ListBoxIP.Contains(strBoxIP))
                                {
                                    chl.ListBoxIP.Add(strBoxIP);
                                }
                            }

                            // A MAC count that differs from the IP count is only logged; both
                            // lists are kept as merged.
                            if (chl.ListMac.Count != chl.ListBoxIP.Count)
                            {
                                LogFile.LogErr(string.Format("绑定的MAC地址个数{0}和IP地址个数{1},不相等", chl.ListMac.Count, chl.ListBoxIP.Count));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion
    }
}
