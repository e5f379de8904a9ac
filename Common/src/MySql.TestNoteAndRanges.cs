/*
 * Looks up per-channel test data in MySQL: whether a test has finished, its decoded log codes, its
 * test note (batch, formation and step file names), its step-modification count, its current,
 * voltage and temperature ranges, and its auxiliary and parallel channels. Most methods first
 * reject device types for which DevType.Is9S holds, and many turn a zero test ID into the
 * channel's current test through GetCurrTestID. On servers at or above Version_864 they find a
 * per-test table suffix through LookForTableName and give an empty result when it is blank; older
 * servers query the unsuffixed tables. GetChlRange fills the Channel it is given and ends by
 * calling GetParalChls to copy current ranges onto parallel channels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.Resource;
using static Common.Resource.Resource;
namespace Common
{
    public partial class MySql
    {
        /// <summary>
        /// 该错误日志是否还在继续产生
        /// </summary> 
        public static bool IsFinish(string strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, uint nTestID)
        {
            // Returns true only when bts_dfdata_finish (with the per-test suffix on newer servers)
            // has at least one row for this channel and test with finish_status 106. A missing
            // table, a failed query and any exception all give false, so callers cannot tell "not
            // finished" from "lookup failed" by the result.
            try
            {
                string strSql = string.Empty;
                DataView dv;
                // Channel key used only in log messages; for example device 3, unit 1, channel 8
                // gives "3-1-8".
                string strChlUid = string.Format("{0}-{1}-{2}", sDevID, btUnitID, nChlID);
                string strTable = string.Empty;
                // On Version_864+ servers LookForTableName returns the suffix appended to the base
                // table name, and a blank suffix means no table exists for this test, so the
                // method logs and stops. On older servers strTable stays empty and the base table
                // is queried.
                if (MySql.GetSvrVersion(strSvrIP) >= Version.ServerVersion.Version_864)
                {
                    strTable = MySql.LookForTableName(strSvrIP, (DevType.type)btDevType,
                    sDevID, btUnitID, nChlID, nTestID);
                    if (string.IsNullOrWhiteSpace(strTable))
                    {
                        LogFile.LogErr(string.Format(Resource1.Export1Send18, strChlUid));
                        return false;
                    }
                }
                //查询数据库，找出新的记录
                strSql = "select COUNT(test_id) from bts_dfdata_finish"
                    + strTable +" where dev_uid = "
                    + ValueValidate.MakeDevUid(btDevType, sDevID) + " and unit_id = " + btUnitID
                    + " and chl_id = " + nChlID + " and test_id = " + nTestID + " and finish_status = "
                    + 106;

                dv = MySqlHelper.Execute(strSvrIP, strSql);
                if (dv.Count < 0)
                {
                    LogFile.LogErr(string.Format(Resource1.Export1Send18, strChlUid));
                    return false;
                }
                // COUNT without GROUP BY returns exactly one row, so row 0 holds the count and any
                // positive value means the finish record exists.
                if (Sql.ParseInt32(dv, 0, "COUNT(test_id)") > 0)   //测试完成,结束查找后续日志
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from the version lookup, the query or parsing are logged and reported
                // as not finished.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Synchronous query wrapped so that GetChlProInfo can run it through an AsyncMySqlHandler
        /// delegate and bound how long it waits.
        /// </summary>
        static private DataView AsyncMySqlExecute(string strIP, string strSql)
        {
            return Common.MySqlHelper.Execute(strIP, strSql);
        }

        /// <summary>
        /// Returns (step_id, decoded text) pairs for the channel's logged codes in seq_id order,
        /// keeping only entries whose level is at least ERR_NORMAL. The list is empty for Is9S
        /// device types, for a missing per-test table, or when the query does not finish within the
        /// wait.
        /// </summary>
        public static List<Tuple<int, string>> GetChlProInfo(string strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0)
        {

            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return new List<Tuple<int, string>>();
            }
            List<Tuple<int, string>> logCodeList = new List<Tuple<int, string>>();
            string strTable = string.Empty;
            if (MySql.GetSvrVersion(strSvrIP) >= Version.ServerVersion.Version_864)
            {
                strTable = MySql.LookForTableName(strSvrIP, (DevType.type)btDevType,
                    sDevID, btUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strTable))
                {

                    return logCodeList;
                }
            }
            // strTable is empty on older servers, so the base h_log_mid table is queried there.
            string strSql = "SELECT * FROM h_log_mid" + strTable + " WHERE ";

            strSql += " dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID);
            strSql += " AND unit_id = " + btUnitID + " AND chl_id= " + nChlID + " And test_id= " + nTestID;

            // seq_id order carries through unchanged, because both loops below keep list order.
            strSql += " order by seq_id ASC;";

            // The query runs as an asynchronous delegate call. WaitOne(5000) waits up to 5000
            // milliseconds, and EndInvoke is called only if the wait succeeds; otherwise the
            // timeout is logged with the SQL and the empty list is returned.
            AsyncMySqlHandler handler = new AsyncMySqlHandler(AsyncMySqlExecute);
            IAsyncResult result = handler.BeginInvoke(strSvrIP, strSql, null, null);
            if (result.AsyncWaitHandle.WaitOne(5000))
            {
                DataView dv = handler.EndInvoke(result);
                List<LogCodeData> listLogCode = new List<LogCodeData>();

                for (int i = 0; i < dv.Count; i++)
                {
                    LogCodeData logCodeData = new LogCodeData();
                    string strTest = string.Empty;
                    // test_ir is the log code used as the key into the device type's DevLog
                    // dictionary; the other columns give the values passed to the text formatter.
                    uint uiTestIR = Sql.ParseUInt32(dv, i, "test_ir");
                    ulong uiEngchg = Sql.ParseUInt64(dv, i, "test_engchg");
                    ulong uiEndDchg = Sql.ParseUInt64(dv, i, "test_engdchg");
                    int nVoltage = Sql.ParseInt32(dv, i, "test_vol");
                    int nCurrent = Sql.ParseInt32(dv, i, "test_cur");
                    int stepId = Sql.ParseInt32(dv, i, "step_id");
                    logCodeData.SteqID = stepId;
            
                    if (DevLog.GetInstance((DevType.type)btDevType).DicLogs.ContainsKey(uiTestIR))
                    {
                        // Text is called with Simplified Chinese, with nCurrent divided by 10
                        // using integer division (1234 becomes 123), and with fixed work type and
                        // start mode arguments.
                        strTest = DevLog.GetInstance((DevType.type)btDevType).DicLogs[uiTestIR].Text(
                             uiTestIR,
                             SysConfigParam.Language_Tpye.Simpl_chinese,
                                 uiEngchg,
                                 uiEndDchg,
                                 nVoltage,
                                 nCurrent / 10,
                                 true,
                                 WorkType.type.undefine,
                                 SystemSet.StartMode.MODE_SINGLE_ADVANCE
                             );
                        logCodeData.strLog = strTest;
                        logCodeData.logLeaver = DevLog.GetInstance((DevType.type)btDevType).DicLogs[uiTestIR].LogLeaverr;
                    }
                    else
                    {
                        // Codes missing from the dictionary are still reported: the undefineLog
                        // label plus the code in uppercase hex (code 255 gives "0xFF"). They are
                        // marked ERR_UNKNOWN, so the level filter below decides whether they are
                        // kept.
                        strTest = string.Format("{0}：0x{1:X}", Common.Resource.Resource.undefineLog, uiTestIR);
                        logCodeData.strLog = strTest;
                        logCodeData.logLeaver = DevLogItem.LogLeaver.ERR_UNKNOWN;
                    }
                    listLogCode.Add(logCodeData);
                }
                // Second pass filters by level; entries below ERR_NORMAL are dropped, so the
                // result can be shorter than the row count.
                foreach (LogCodeData log in listLogCode)
                {

                    if (log.logLeaver >= DevLogItem.LogLeaver.ERR_NORMAL)
                    {
                        Tuple<int, string> tuple = new Tuple<int, string>(log.SteqID, log.strLog);
                        logCodeList.Add(tuple);
                    }
                }


            }
            else
            {
                LogFile.LogErr(string.Format("查询数据库sql:{0};超时，不再继续查询", strSql));
            }

            return logCodeList;
        }




        /// <summary>
        /// Convenience overload taking server, device, unit, channel and test ID from the Channel;
        /// a chl.TestID of 0 is resolved by the full overload.
        /// </summary>
        public static TestNoteChlInfo GetTestNoteChlInfo(Channel chl, int nModifyIndex = -1)
        {
            return GetTestNoteChlInfo(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.TestID, nModifyIndex);
        }

        /// <summary>
        /// 获取工步批次信息
        /// </summary>
        /// <param name="nModifyIndex">修改索引，其小于0表示取当前新工步</param>
        /// <returns>工步批次信息</returns>
        public static TestNoteChlInfo GetTestNoteChlInfo(String strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0, int nModifyIndex = -1)
        {
            TestNoteChlInfo tnci = new TestNoteChlInfo();

            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return tnci;
            }

            // Zero means the current test; it is resolved before the version check so both query
            // paths use the same ID.
            if (nTestID == 0)
            {
                nTestID = MySql.GetCurrTestID(strSvrIP, btDevType, sDevID, btUnitID, nChlID);
            }

            Version.ServerVersion version = MySql.GetSvrVersion(strSvrIP);
            // Newer servers are handled by GetTestNoteChlInfoPlus, so the rest of this method
            // serves only older servers, which read test_note.
            if (version >= Version.ServerVersion.Version_864)
            {
                return GetTestNoteChlInfoPlus(strSvrIP, btDevType, sDevID,
                    btUnitID, nChlID, nTestID, nModifyIndex, version);
            }


            string strSql = "select test_name,step_name,";

            // Device types whose byte value is at least BTS80 store the batch in batch_no; lower
            // values use testBatch_no, aliased so that the parsing below reads a single column
            // name.
            if (btDevType >= (byte)DevType.type.BTS80)
            {
                strSql += " batch_no ";
            }
            else
            {
                strSql += " testBatch_no as batch_no ";
            }
            strSql += " from test_note where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID)
                + " and unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID;
            // With pair_id ascending, the last row is the newest entry, and it is the default row
            // chosen below.
            strSql += " order by pair_id asc";
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql);
            if (dv != null && dv.Count > 0)
            {
                int nCount = dv.Count;
                int nRow = nCount - 1;
                // nModifyIndex is 1-based here. With 3 rows, nModifyIndex 2 reads row 1, while 0,
                // a negative value, or 3 or more all read row 2, the last row.
                if (nModifyIndex > 0 && nModifyIndex < nCount)
                {
                    nRow = nModifyIndex - 1;
                }
                tnci.SN = Utf8ToUnicode(Sql.ParseStr(dv, nRow, "batch_no"), version);
                tnci.FormationName = Sql.ParseStr(dv, nRow, "test_name");
                string strStepFile = Sql.ParseStr(dv, nRow, "step_name");
                // Step file names containing ".xml" or ".csv" (any case) are decoded with
                // Utf8ToUnicode; any other name is treated as GBK.
                if ((strStepFile.ToLower().IndexOf(".xml") >= 0) || (strStepFile.ToLower().IndexOf(".csv") >= 0))
                {
                    tnci.StepName = MySql.Utf8ToUnicode(strStepFile, version);
                }
                else
                {
                    tnci.StepName = Common.StrChg.GbkToUnicode(strStepFile);
                }
            }
            return tnci;
        }

        //获取测试批次全部信息
        private static TestNoteChlInfo GetTestNoteChlInfoPlus(String strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID,
            UInt32 nTestID, int nModifyIndex, Version.ServerVersion svrVer)
        {
            // Reads one test-note record on Version_864+ servers. A negative nModifyIndex reads
            // the per-test h_test table found by LookForTableName; any other value reads
            // test_modify filtered by modify_index. Only the first returned row is used, and
            // TestGuid is filled only on this path.
            TestNoteChlInfo tnci = new TestNoteChlInfo();
            string strTable;
            if (nModifyIndex < 0)
            {
                string strPostfix = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strPostfix))
                {
                    return tnci;
                }
                // The spaces on both sides keep the joined table name apart from "from" and
                // "where" in the SQL text.
                strTable = string.Concat(" h_test", strPostfix, " ");
            }
            else
            {
                strTable = "test_modify";
            }
            string strSql = "select test_name,step_name,batch_no,test_guid " +
                " from " + strTable + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID)
                + " and unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID;
            if (nModifyIndex >= 0)
            {
                // Zero is a valid modify index on this path, unlike the old path, where 0 picks
                // the latest row; only negative values select h_test.
                strSql = string.Concat(strSql, " and modify_index = ", nModifyIndex);
            }
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql);
            if (dv.Count <= 0)
            {
                return tnci;
            }
            tnci.SN = Utf8ToUnicode(Sql.ParseStr(dv, 0, "batch_no" ), svrVer);
            tnci.FormationName = Sql.ParseStr(dv, 0, "test_name");
            string strStepFile = Sql.ParseStr(dv, 0, "step_name");
            // On this path step names are always decoded with Utf8ToUnicode, whatever their
            // extension.
            tnci.StepName = Utf8ToUnicode(strStepFile, svrVer);

            tnci.TestGuid = Sql.ParseStr(dv, 0, "test_guid");
            return tnci;
        }


        /// <summary>
        /// Returns the highest modify_index for the channel's test. IsPlus device types use
        /// bts_step_modify85 with no unit_id filter; all other types use bts_step_modify filtered
        /// by unit_id.
        /// </summary>
        static public int GetModifyCount(string strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, UInt32 nTestID)
        {
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return 0;
            }

            string strSql;
            if (DevType.IsPlus(btDevType))
            {
                strSql = "SELECT max(modify_index) as max_index FROM `bts_step_modify85` WHERE dev_uid = "
                    + ValueValidate.MakeDevUid(btDevType, sDevID) + " and chl_id = " + nChlID + " and test_id = " + nTestID;
            }
            else
            {
                strSql = "SELECT max(modify_index) as max_index FROM `bts_step_modify` WHERE dev_uid = "
                    + ValueValidate.MakeDevUid(btDevType, sDevID) + " and unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID;
            }

            return Sql.ParseInt32(MySqlHelper.Execute(strSvrIP, strSql), 0, "max_index");
        }

        /// <summary>
        /// Reads rng_cur for the channel from the test table, with no test_id filter, and returns
        /// it as a float; Is9S types return 0.
        /// </summary>
        static public float GetCurrTestRange(Channel chl)
        {
            if (DevType.Is9S(chl.DevType))
            {
                LogErrDevType();
                return 0;
            }
            string strSql = "select rng_cur from test where dev_uid = " + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
              + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID;

            return (float)Sql.ParseDouble(MySqlHelper.Execute(chl.SvrIP, strSql), 0, "rng_cur");
        }

        /// <summary>
        /// 根据指定测试ID获取电流量程，如果 nTestID为0则通道当前值
        /// </summary>
        static public float GetCurrRange(String strSvrIP, Channel chl, uint nTestID)
        {
            if (DevType.Is9S(chl.DevType))
            {
                LogErrDevType();
                return 0;
            }
            // A test ID of 0 is replaced by the channel's current test before either query runs.
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strSvrIP,
                    (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
            }
            string strSql;
            // Older servers read the charge current range from h_test by test ID; rng_cur_d is
            // selected but only rng_cur is returned.
            if (MySql.GetSvrVersion(strSvrIP) < Version.ServerVersion.Version_864)
            {
                strSql = "select rng_cur,rng_cur_d from h_test where dev_uid = "
                  + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                          + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID + " and test_id = " + nTestID;
                return (float)(Sql.ParseDouble(MySqlHelper.Execute(strSvrIP, strSql), 0, "rng_cur"));
            }

            string strTableName = LookForTableName(strSvrIP, chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID);
            if (string.IsNullOrWhiteSpace(strTableName))
            {
                return 0; //返回0
            }
            // Newer servers read the per-test chlmap table. After the ascending sort, the first
            // row has the lowest aux_chl_map_id and supplies rng_cur; the result is 0 when no
            // table or no row is found.
            strSql = "select * from h_bts612_chlmap" + strTableName + " where dev_uid = "
               + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                       + " and unit_id = " + chl.UnitID + " and chl_map_id = " + chl.ChlID
                       + " and test_id = " + nTestID + " order by aux_chl_map_id asc";
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql);
            if (dv.Count > 0)
            {
                return (float)(Sql.ParseDouble(dv, 0, "rng_cur"));
            }
            return 0;
        }

        /// <summary>
        /// Builds AuxChl entries for the channel's test from h_bts612_chlmap (suffixed on
        /// Version_864+), skipping rows with chl_type 1 and ordering by aux_chl_map_id. Each entry
        /// copies device type, device, unit and channel from chl.
        /// </summary>
        static public List<AuxChl> GetAuxChls(String strSvrIP, Channel chl, uint nTestID)
        {
            if (DevType.Is9S(chl.DevType))
            {
                LogErrDevType();
                return new List<AuxChl>();
            }
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strSvrIP,
                    (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
            }
            List<AuxChl> auxs = new List<AuxChl>();

            Version.ServerVersion svrVer = GetSvrVersion(strSvrIP);
            string strTableName = "h_bts612_chlmap";
            if (svrVer >= Version.ServerVersion.Version_864)
            {
                string strTablePostfix = LookForTableName(strSvrIP, chl, nTestID);
                if (string.IsNullOrWhiteSpace(strTablePostfix))
                {
                    return auxs; // 没有查询到相关数据库，直接返回
                }
                strTableName += strTablePostfix;
            }
            string strSql = "select * from " + strTableName + " where dev_uid = " + chl.DevUid
                       + " and unit_id = " + chl.UnitID + " and chl_map_id = " + chl.ChlID
                       + " and test_id = " + nTestID + " and chl_type != 1 "
                       + "order by aux_chl_map_id asc";

            DataView dv = MySqlHelper.Execute(strSvrIP, strSql);
            for (int i = 0; i < dv.Count; i++)
            {
                AuxChl aux = new AuxChl();
                aux.DevType = chl.DevType;
                aux.DevID = chl.DevID;
                aux.UnitID = chl.UnitID;
                aux.ChlID = chl.ChlID;
                aux.AuxID = Sql.ParseInt32(dv, i, "aux_chl_map_id");
                if (DevType.IsPlus(chl.DevType))
                {
                    // For IsPlus device types the stored chl_type is offset by 100 before the cast
                    // to ChlType.type, so a stored 3 becomes 103; other types cast the stored
                    // value directly.
                    aux.ChlType = (ChlType.type)(Sql.ParseInt32(dv, i, "chl_type") + 100);
                }
                else
                {
                    aux.ChlType = (ChlType.type)(Sql.ParseInt32(dv, i, "chl_type"));
                }
                aux.RealChlID = Sql.ParseInt32(dv, i, "real_chl_id");
                // type_id and the voltage and temperature ranges are read only on Version_864+
                // servers; on older servers they stay at their defaults.
                if (svrVer >= Version.ServerVersion.Version_864)
                {
                    aux.TypeID = Sql.ParseUInt32(dv, i, "type_id");
                    //所有的聚合数据的量程都与原始通道的量程相同
                    aux.VoltRange = Sql.ParseUInt32(dv, i, "rng_vol");
                    aux.TempRange = Sql.ParseUInt32(dv, i, "rng_temp");
                    //由于之前的程序配置存在问题主通道导致重复，需要去掉
                    if (aux.RealChlID == aux.AuxID && chl.DevType == DevType.type.LBT_21020 &&
                        auxs.Where(table => table.RealChlID == aux.RealChlID && table.ChlType == aux.ChlType
                        && table.TypeID == aux.TypeID).Count() > 0)
                    {
                        LogFile.LogErr(string.Format("辅助通道{0}已存在", aux.ToString()));
                        continue;
                    }
                }
                auxs.Add(aux);
            }
            return auxs;
        }

        /// <summary>
        /// 以下基于新数据库配置
        /// 获取通道量程配置，主要配置为通道量程
        /// 包括辅助量程
        /// 备注：通过此方法返回的通道量程部分数据，
        /// 如果chl.TestID为0测试ID不正确
        /// </summary>
        static public void GetChlRange(string strSvrIP, Channel chl)
        {
            if (DevType.Is9S(chl.DevType))
            {
                LogErrDevType();
                return;
            }
            // Fills chl in place: current and voltage ranges, ListAuxChl (cleared and rebuilt),
            // and ParallChls. Older servers read the unsuffixed channel, h_bts612_chlmap,
            // bts612_auxchannel and h_test tables; newer ones read only the per-test chlmap table.
            if (MySql.GetSvrVersion(strSvrIP) < Version.ServerVersion.Version_864)
            {
                string strSql = "select rng_cur,rng_cur_d,rng_vol from channel where dev_uid = "
                              + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                              + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID;
                DataView dv = MySqlHelper.Execute(strSvrIP, strSql);
                chl.ChgCurrRange = (float)Sql.ParseDouble(dv, 0, "rng_cur");
                chl.DchgCurrRange = (float)Sql.ParseDouble(dv, 0, "rng_cur_d");
                chl.VoltRange = Sql.ParseUInt32(dv, 0, "rng_vol");
                // On this path the test ID is resolved into a local and chl.TestID is left
                // unchanged, unlike the newer path, which writes it back.
                UInt32 nTestID = chl.TestID;
                if (nTestID == 0)
                {
                    nTestID = MySql.GetCurrTestID(strSvrIP,
                        (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                }
                // Rows with aux_chl_map_id 0 are excluded, so only auxiliary mappings become
                // AuxChl entries.
                strSql = "select * from h_bts612_chlmap where dev_uid = "
                                      + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                                      + " and unit_id = " + chl.UnitID + " and chl_map_id = " + chl.ChlID
                                      + " and test_id = " + nTestID + " and aux_chl_map_id != 0"
                                      + " order by aux_chl_map_id asc";

                chl.ListAuxChl.Clear();
                DataView dvAux = MySqlHelper.Execute(strSvrIP, strSql);
                for (int i = 0; i < dvAux.Count; i++)
                {
                    AuxChl aux = new AuxChl();
                    aux.DevType = chl.DevType;
                    aux.DevID = chl.DevID;
                    aux.UnitID = chl.UnitID;
                    aux.ChlID = chl.ChlID;
                    aux.AuxID = Sql.ParseInt32(dvAux, i, "aux_chl_map_id");
                    aux.RealChlID = Sql.ParseInt32(dvAux, i, "real_chl_id");
                    if (DevType.IsPlus(chl.DevType))
                    {
                        aux.ChlType = (ChlType.type)(Sql.ParseInt32(dvAux, i, "chl_type") + 100);
                    }
                    else
                    {
                        aux.ChlType = (ChlType.type)(Sql.ParseInt32(dvAux, i, "chl_type"));
                    }
                    chl.ListAuxChl.Add(aux);
                }
                //获取当前通道辅助通道电压量程和温度量程
                strSql = "select rng_vol,rng_temp from bts612_auxchannel where dev_uid = "
                             + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                             + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID;
                dv = MySqlHelper.Execute(strSvrIP, strSql);
                // bts612_auxchannel holds one pair of ranges per channel, stored on the first
                // auxiliary entry. If there is none, a new AuxChl holding only these ranges is
                // appended so the values are kept.
                if ((dv != null) && (dv.Count > 0))
                {
                    AuxChl auxMain;
                    if (chl.ListAuxChl.Count > 0)
                    {
                        auxMain = chl.ListAuxChl[0];
                    }
                    else
                    {
                        auxMain = new AuxChl();
                        chl.ListAuxChl.Add(auxMain);
                    }

                    auxMain.VoltRange = Sql.ParseUInt32(dv, 0, "rng_vol");
                    auxMain.TempRange = Sql.ParseUInt32(dv, 0, "rng_temp");
                }
                //获取工步电流量程
                //原则上当前工步电流量程应该和通道量程相同
                //因此默认还是使用通道量程
                if (chl.TestID != 0)
                {
                    strSql = "select rng_cur,rng_cur_d from h_test where dev_uid = "
                                          + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                                          + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID + " and test_id = " + chl.TestID;
                    dv = MySqlHelper.Execute(strSvrIP, strSql);
                    chl.ChgCurrRange = (float)Sql.ParseDouble(dv, 0, "rng_cur");
                    chl.DchgCurrRange = (float)Sql.ParseDouble(dv, 0, "rng_cur_d");
                }
            }
            else
            {
                //获取测试ID，如果为0则使用正在使用的测试ID
                if (chl.TestID == 0)
                {
                    // The resolved ID is written back into chl. If it is still 0, the method
                    // returns before ListAuxChl is cleared and before parallel channels are
                    // fetched.
                    chl.TestID = GetCurrTestID(strSvrIP,
                        (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                    if (chl.TestID == 0)
                    {     //还是为0即没有测试直接返回
                        return;
                    }
                }
                string strTablePostfix = LookForTableName(strSvrIP, chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.TestID);
                if (string.IsNullOrWhiteSpace(strTablePostfix))
                {
                    // A missing per-test table also returns early, leaving chl's ranges, auxiliary
                    // list and parallel list as they were.
                    return;
                }
                string strSql = "select * from h_bts612_chlmap"
                    + strTablePostfix + " where dev_uid = " + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                    + " and unit_id = " + chl.UnitID + " and chl_map_id = " + chl.ChlID + " and test_id = " + chl.TestID +
                    " order by aux_chl_map_id asc";
                chl.ListAuxChl.Clear();
                DataView dvAux = MySqlHelper.Execute(strSvrIP, strSql);
                //所有的信息都是以chl_id作为划分
                //chl_type为1的表示主通道
                for (int i = 0; i < dvAux.Count; i++)
                {
                    // chl_type 1 marks the main channel, whose currents and voltage are read from
                    // row 0 of the view; every other row becomes an AuxChl entry.
                    if (Sql.ParseInt32(dvAux, i, "chl_type") == 1)
                    {
                        chl.ChgCurrRange = (float)Sql.ParseDouble(dvAux, 0, "rng_cur");
                        chl.DchgCurrRange = (float)Sql.ParseDouble(dvAux, 0, "rng_cur_d");
                        chl.VoltRange = Sql.ParseUInt32(dvAux, 0, "rng_vol");
                    }
                    else
                    {
                        AuxChl aux = new AuxChl();
                        aux.DevType = chl.DevType;
                        aux.DevID = chl.DevID;
                        aux.UnitID = chl.UnitID;
                        aux.ChlID = chl.ChlID;
                        aux.AuxID = Sql.ParseInt32(dvAux, i, "aux_chl_map_id");
                        aux.RealChlID = Sql.ParseInt32(dvAux, i, "real_chl_id");
                        if (DevType.IsPlus(chl.DevType))
                        {
                            aux.ChlType = (ChlType.type)(Sql.ParseInt32(dvAux, i, "chl_type") + 100);
                        }
                        else
                        {
                            aux.ChlType = (ChlType.type)(Sql.ParseInt32(dvAux, i, "chl_type"));
                        }
                        aux.TypeID = Sql.ParseUInt32(dvAux, i, "type_id");
                        // Every entry takes its auxiliary voltage and temperature ranges from row
                        // 1, following the note that all aggregated channels share the same
                        // ranges.
                        aux.VoltRange = Sql.ParseUInt32(dvAux, 1, "rng_vol"); //所有的聚合数据使用的辅助通道的量程都相同
                        aux.TempRange = Sql.ParseUInt32(dvAux, 1, "rng_temp");
                        //由于之前的程序配置存在问题主通道导致重复，需要去掉
                        if (aux.RealChlID == aux.AuxID && chl.DevType == DevType.type.LBT_21020 &&
                            chl.ListAuxChl.Where(table => table.RealChlID == aux.RealChlID && table.ChlType == aux.ChlType
                            && table.TypeID == aux.TypeID).Count() > 0)
                        {
                            LogFile.LogErr(string.Format("辅助通道{0}已存在", aux.ToString()));
                            continue;
                        }
                        chl.ListAuxChl.Add(aux);
                    }
                }
            }

            //获取并联通道
            chl.ParallChls = GetParalChls(strSvrIP, chl);
            //并联通道的量程不做保存，但需要与原始通道一致
            foreach (Channel pl in chl.ParallChls)
            {
                // Parallel channels get the main channel's charge and discharge current ranges;
                // both server paths reach this step unless they returned early.
                pl.ChgCurrRange = chl.ChgCurrRange;
                pl.DchgCurrRange = chl.DchgCurrRange;
            };
        }

        /// <summary>
        /// Returns the step current ranges parsed from cur_range in the main-channel row:
        /// aux_chl_id 0 in h_version_zaldemex on older servers, aux_chl_map_id 0 in the per-test
        /// chlmap table on newer ones. The list is empty for Is9S types or a missing table.
        /// </summary>
        static public List<float> GetCurStepRange(String strSvrIP, Channel chl)
        {
            if (DevType.Is9S(chl.DevType))
            {
                LogErrDevType();
                return new List<float>();
            }
            uint nTestID = chl.TestID;
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strSvrIP,
                    (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
            }
            List<float> ranges = new List<float>();
            string strSql;
            if (MySql.GetSvrVersion(strSvrIP) < Version.ServerVersion.Version_864)
            {
                strSql = "select * from h_version_zaldemex where dev_uid = "
                   + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
                   + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID + " and test_id = " + nTestID +
                   " and aux_chl_id = 0";
            }
            else
            {
                string strTablePostfix = LookForTableName(strSvrIP, chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strTablePostfix))
                {
                    return ranges;
                }
                strSql = "select * from h_bts612_chlmap" + strTablePostfix + " where dev_uid = "
           + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
           + " and unit_id = " + chl.UnitID + " and chl_map_id = " + chl.ChlID + " and test_id = " + nTestID +
           " and aux_chl_map_id = 0";
            }
            string range = Sql.ParseStr(MySqlHelper.Execute(strSvrIP, strSql), 0, "cur_range");
            // cur_range is a list separated by '-'. A '.' after the first character selects float
            // parsing, so "0.5-5-50" gives 0.5, 5, 50; otherwise each piece is parsed as an
            // unsigned integer, so "10-100" gives 10, 100. Pieces that fail to parse are skipped
            // without notice.
            if (range.IndexOf('.') > 0)
            {
                string[] rs = range.Split('-');
                for (int i = 0; i < rs.Count(); i++)
                {
                    float r = 0f;
                    if (float.TryParse(rs[i], out r))
                    {
                        ranges.Add(r);
                    }
                }
            }
            else
            {
                string[] rs = range.Split('-');
                for (int i = 0; i < rs.Count(); i++)
                {
                    uint r = 0;
                    if (uint.TryParse(rs[i], out r))
                    {
                        ranges.Add(r);
                    }
                }
            }
            return ranges;
        }

        /// <summary>
        /// Returns one Channel for each h_multichl row of the channel's test whose mulchl_id
        /// differs from chl_id, so the channel itself is excluded. Each entry takes device type,
        /// device and unit from chl and uses mulchl_id as its channel ID.
        /// </summary>
        static public List<Channel> GetParalChls(String strSvrIP, Channel chl)
        {
            if (DevType.Is9S(chl.DevType))
            {
                LogErrDevType();
                return new List<Channel>();
            }
            uint nTestID = chl.TestID;
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strSvrIP,
                    (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
            }
            List<Channel> chls = new List<Channel>();
            string strSql = "select * from h_multichl where dev_uid = "
                    + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID)
            + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID + " and test_id = "
            + nTestID + " and mulchl_id != chl_id";
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql);
            for (int i = 0; i < dv.Count; i++)
            {
                Channel ch = new Channel();
                ch.DevType = chl.DevType;
                ch.DevID = chl.DevID;
                ch.UnitID = chl.UnitID;
                ch.ChlID = Sql.ParseInt32(dv, i, "mulchl_id");
                chls.Add(ch);
            }
            return chls;

        }


        /// <summary>
        /// 获取ndc路径
        /// </summary>
        /// <param name="chl">用于获取测试，序号，通道</param>
        /// <returns>ndc文件路径</returns>
        static public string GetNdcPath(Channel chl, uint nTestID)
        {
            // Forwards to the full overload with the channel's server and identifiers and the
            // given test ID; chl.TestID is not used.
            return GetNdcPath(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID);
        }
    }
}
