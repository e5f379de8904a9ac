/*
 * Reads and writes the test, channel, log, barcode and step-XML records that a MySQL server keeps
 * for each test channel. Each query string is built per call and sent through Execute,
 * ExecuteNonQuery or GetDataSet, which pass on the class's static connection settings and copy the
 * helper's ErrorCode into shared static state. When a method gets test ID 0, it usually resolves
 * the current test with GetCurrTestID first, then names per-unit, per-channel tables from the
 * ChangeNuid value written as eight hex digits. Downloading df records takes two calls:
 * GetChlDownloadDfTask splits the stored blob rows into DownloadDfTask ranges, and GetChlDfData
 * loads one range at a time into per-block buffers. Log, barcode and step-XML tables are chosen by
 * a half-month or month suffix derived from microsecond timestamps converted to local time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data;
using System.Data;

namespace Common
{
    /// <summary>
    /// All members are static, so the connection settings and the last error code are shared by
    /// every caller in the process. The version cache is the only member read and written under a
    /// lock. No instance state exists, and nothing needs to be constructed or disposed before use.
    /// </summary>
    public class MySqlHelper9
    {
        /// <summary>
        /// Passed to every Execute, ExecuteNonQuery and GetDataSet call, but it has no property, so
        /// it can't be changed at run time. The log tables created by CreateLogTable name the same
        /// character set in their DDL.
        /// </summary>
        private static string _charSet = "latin1";
        /// <summary>
        /// These fields are the connection defaults for every later query. A property setter
        /// changes them for all callers at once, with no validation, and the new value takes effect
        /// on the next Execute call.
        /// </summary>
        private static string _userName = "BtsClient";
        private static string _pwd = "YOUR_DB_PASSWORD";
        /// <summary>
        /// Besides the connection, _dbName is the schema that the step-XML methods look up in
        /// information_schema before reading or counting revisions. ExistTableSchema and the table
        /// listings use other sources for their schema name.
        /// </summary>
        private static string _dbName = "bts63";
        /// <summary>
        /// The port is kept as text and forwarded as text, so it is never parsed or range-checked
        /// here.
        /// </summary>
        private static string _port = "3307";
        
        public static string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        
        public static string Pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }

        public static string DbName
        {
            get { return _dbName; }
            set { _dbName = value; }
        }

        public static string Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// _errorCode is overwritten after every Execute, ExecuteNonQuery and GetDataSet call,
        /// successful or not. Read ErrorCode right after the call you care about: methods that run
        /// several queries, such as GetCurrTestID with its fallback or SaveClientLog with its
        /// lookup and insert, leave only the last query's code behind.
        /// </summary>
        private static string _errorCode = string.Empty;
        public static string ErrorCode
        {
            get { return _errorCode; }
        }

        /// <summary>
        /// Null and empty input are returned unchanged, so a null value formatted into a quoted
        /// literal becomes empty quotes. Other text goes through the MySQL connector's
        /// EscapeString, which escapes quote and backslash characters for use inside a quoted
        /// string literal. It is applied to values only and never to table names.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return string.IsNullOrEmpty(value) ? value : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Runs a query against the server at strIP using the class's current database, user,
        /// password, port and charset, and returns the rows as a DataView. Callers in this class
        /// read a null view and an empty view as no data. Several of them also treat a null view as
        /// a failed call.
        /// </summary>
        public static System.Data.DataView Execute(string strIP, string cmdText)
        {
            // ErrorCode holds the outcome of the last call only; all callers share this static
            // state.
            System.Data.DataView dv = MySqlHelper.Execute(strIP, _dbName, _userName, _pwd, _port, cmdText, _charSet);
            // ErrorCode is copied straight after the call, so it describes this query until any
            // other method here runs another one.
            _errorCode = MySqlHelper.ErrorCode;
            return dv;
        }

        /// <summary>
        /// Returns the count reported by MySqlHelper. CreateLogTable, UpdateBarcode and
        /// UpdateXmlInfo compare it only with -1, so a statement that affects 0 rows still counts
        /// as success for them.
        /// </summary>
        public static int ExecuteNonQuery(string strIP, string cmdText)
        {
            int count = MySqlHelper.ExecuteNonQuery(strIP, _dbName, _userName, _pwd, _port, cmdText, _charSet);
            _errorCode = MySqlHelper.ErrorCode;
            return count;
        }

        /// <summary>
        /// The only entry point here that takes MySqlParameter values. They are forwarded to
        /// GetDataSetPort together with the port and charset, and ErrorCode is updated afterwards
        /// as in the other wrappers.
        /// </summary>
        public static System.Data.DataSet GetDataSet(string strIP, string cmdText, params global::MySql.Data.MySqlClient.MySqlParameter[] commandParameters)
        {
            System.Data.DataSet ds = MySqlHelper.GetDataSetPort(strIP, _dbName, _userName, _pwd, _port, cmdText, _charSet, commandParameters);
            _errorCode = MySqlHelper.ErrorCode;
            return ds;
        }
        /// <summary>
        /// 检查是否存在表(以本地服务器为例)
        /// </summary>
        public static bool ExistTableSchema(string strTableSchema)
        {
            // Delegates to the two-argument overload with the loopback address, so only the
            // database on the local machine is checked.
            return ExistTableSchema("127.0.0.1", strTableSchema);
        }

        /// <summary>
        /// 检查是否存在表
        /// </summary>
        public static bool ExistTableSchema(string strIp, string strTableSchema)
        {
            try
            {
                // The schema name here comes from MySqlHelper.DbName, not from this class's
                // _dbName.
                string sql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", EscapeSql(strTableSchema), MySqlHelper.DbName);
                // Existence is decided by row count alone: any row returned from
                // information_schema means the table exists. A null view is reported the same way
                // as an empty one.
                System.Data.DataView dv = Execute(strIp, sql);
                if (dv == null || dv.Count == 0)
                {
                    return false;
                }
                
                return true;
            }
            catch(Exception ex)
            {
                // An exception is logged with its full text and then reported as a missing table.
                // The result alone can't tell a failed check from an absent table.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取通道当前测试ID
        /// </summary>
        public static UInt32 GetCurrTestID(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID = 0)
        {   
            // A non-zero ID passed in is returned unchanged, with no database lookup.
            if (nTestID != 0)
            {
                return nTestID;
            }

            // ChangeNuid turns the device NUID into the unit NUID used in table names and
            // unit_nuid columns. Other methods keep the caller's original NUID for mid_nuid
            // columns, so both values appear side by side in several queries.
            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
            
            // The table name is the unit NUID as 8 lowercase hex digits plus the physical channel.
            // The in-memory table is tried first and the on-disk table second.
            string sql = "select test_id from talvabex02_testinfo_h_memory_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 order by test_id desc limit 1;";
            // Example: unit NUID 0x1A2B and channel 3 name the table
            // talvabex02_testinfo_h_memory_00001a2b_3. The row with the highest test_id among
            // those with data_type 0 supplies the ID.
            System.Data.DataView dv = Execute(strIP, sql);
            if (dv != null && dv.Count > 0)
            {
                // Row 0 is the highest test_id because the query sorts descending and keeps one
                // row.
                return Sql.ParseUInt32(dv, 0, "test_id");
            }

            // The fallback reuses the same statement with only the table prefix changed, so both
            // lookups use identical filters and ordering. A null view and an empty view from the
            // first query both fall through to it.
            sql = sql.Replace("talvabex02_testinfo_h_memory_", "talvabex02_testinfo_h_");

            dv = Execute(strIP, sql);
            if (dv != null && dv.Count > 0)
            {
                return Sql.ParseUInt32(dv, 0, "test_id");
            }

            // 0 means no test was found in either table. Callers pass 0 on to mean "look it up"
            // again.
            return 0;
        }

        /// <summary>
        /// A null channel or one without a Garvimex gives 0 with no query. Otherwise the channel's
        /// own TestID, when non-zero, is returned by the inner overload without touching the
        /// database.
        /// </summary>
        public static UInt32 GetCurrTestID(Channel chl)
        {
            if (chl == null || chl.Garvimex == null)
            {
                return 0;
            }

            return GetCurrTestID(chl.SvrIP, chl.Garvimex.Nuid, chl.RealChlID, chl.TestID);
        }

        /// <summary>
        /// Works like GetCurrTestID but reads the two newest tests and returns the older of the
        /// two, which is the test before the current one. A non-zero nTestID is still returned
        /// unchanged, so then the result is the caller's ID itself.
        /// </summary>
        public static UInt32 GetLastTestID(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID = 0)
        {
            if (nTestID != 0)
            {
                return nTestID;
            }

            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

            string sql = "select test_id from talvabex02_testinfo_h_memory_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 order by test_id desc limit 2;";

            System.Data.DataView dv = Execute(strIP, sql);
            // The second-newest test is row 1. With fewer than two tests the result is 0.
            if (dv != null && dv.Count > 1)
            {
                return Sql.ParseUInt32(dv, 1, "test_id");
            }

            // The on-disk table is queried whenever the memory table returns fewer than two rows,
            // even if it returned one. Rows from the two tables are never combined to make up a
            // pair.
            sql = sql.Replace("talvabex02_testinfo_h_memory_", "talvabex02_testinfo_h_");

            dv = Execute(strIP, sql);
            if (dv != null && dv.Count > 1)
            {
                return Sql.ParseUInt32(dv, 1, "test_id");
            }

            return 0;
        }

        /// <summary>
        /// 获取步骤信息
        /// </summary>
        public static Step9 GetStepInfo(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {     
            // A 0 test ID is replaced by the current test first. If that lookup also gives 0, the
            // query below runs with test_id=0 unchanged.
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
            }

            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

            // Only the on-disk testinfo table is read here, not the memory table that
            // GetCurrTestID tries first.
            string sql = "select step_excutedata from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

            // When no row is found, a Step9 is still returned; it is left unset if the bytes don't
            // decode.
            byte[] buf = Sql.ParseBytes(Execute(strIP, sql), 0, "step_excutedata");

            TALVABEX.NjobFile njobFile = new TALVABEX.NjobFile();

            Step9 step = new Step9();
            if (njobFile.DecodeStep(buf))
            {
                step.ChangeFromNjob(njobFile, true);
            }

            return step;
        }
        
        /// <summary>
        /// chl itself must not be null; only its Garvimex is checked. The unit row, matched on
        /// UnitNuid, supplies the channel's voltage and current ranges and the unit's device type
        /// and firmware and hardware versions, all from row 0. The method returns true once these
        /// values are copied, whatever the query returned.
        /// </summary>
        public static bool GetGarvimexInfo(Channel chl)
        {
            if (chl.Garvimex == null)
            {
                return false;
            }

            // UnitNuid is written as a decimal number here, while the testinfo table names use the
            // ChangeNuid value in hex.
            string sql = "select * from talvabex02_unit where unit_nuid = " + chl.Garvimex.UnitNuid;

            System.Data.DataView dv = Execute(chl.SvrIP, sql);

            // This assumes the unit row exists; only a missing Garvimex is checked before reading.
            chl.VoltRange = BTS.ToUInt32(Sql.ParseDouble(dv, 0, "unit_range_volt0"));
            // The ranges are read as doubles and then converted: the voltage range to an integer
            // by BTS.ToUInt32, and both current ranges to floats by BTS.ToFloat.
            chl.ChgCurrRange = BTS.ToFloat(Sql.ParseDouble(dv, 0, "unit_range_ccurr0"));
            chl.DchgCurrRange = BTS.ToFloat(Sql.ParseDouble(dv, 0, "unit_range_dcurr0"));
            chl.Garvimex.DevType = (TALVABEX.BTS.eMIDDLETYPE)Sql.ParseUInt16(dv, 0, "unit_type");
            chl.Garvimex.FirewareVer = Sql.ParseUInt16(dv, 0, "unit_firm_ware_ver");
            chl.Garvimex.HardwareVer = Sql.ParseUInt16(dv, 0, "unit_hard_ware_ver");

            return true;
        }

        /// <summary>
        /// 获取开始信息
        /// </summary>
        public static TALVABEX.SqlStartInfo9 GetStartInfo(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            // Reads the data_type 0 row of the test from the on-disk testinfo table and copies its
            // columns one by one into a SqlStartInfo9. It returns null when no row matches.
            // Exceptions are not caught here and reach the caller.
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
            }

            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

            string sql = "select test_id, startfirstStepID, creator, batch, battery_model, description, filename, stepname, bgn_time, end_time, test_datasn, mid_dev_id, chl_idrow, chl_idcol, mid_type, uploadserver, reset_step, test_result, ng_code, reserved1_data from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

            System.Data.DataView dv = Execute(strIP, sql);

            if (dv == null || dv.Count <= 0)
            {
                return null;
            }

            TALVABEX.SqlStartInfo9 startInfo = new TALVABEX.SqlStartInfo9();
            startInfo.testID = Sql.ParseUInt32(dv, 0, "test_id");
            startInfo.startfirstStepID = Sql.ParseInt32(dv, 0, "startfirstStepID");
            // Each text column passes once through StrChg.ChangeBarcode before it is stored.
            // GetBatch, GetCreator and GetStepFileName apply the same conversion to their single
            // columns, so values from these methods match.
            startInfo.creator = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "creator"));
            startInfo.batch = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "batch"));
            startInfo.battery_model = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "battery_model"));
            startInfo.description = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "description"));
            startInfo.filename = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "filename"));
            startInfo.stepname = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "stepname"));
            // bgn_time and end_time are copied raw, in the microseconds since 1970 that
            // GetStartTime and GetEndTime turn into DateTime values.
            startInfo.bgn_time = Sql.ParseUInt64(dv, 0, "bgn_time");
            startInfo.end_time = Sql.ParseUInt64(dv, 0, "end_time");
            startInfo.test_datasn = Sql.ParseInt32(dv, 0, "test_datasn");
            startInfo.mid_dev_id = Sql.ParseInt32(dv, 0, "mid_dev_id");
            startInfo.chl_idrow = Sql.ParseInt32(dv, 0, "chl_idrow");
            startInfo.chl_idcol = Sql.ParseInt32(dv, 0, "chl_idcol");
            startInfo.mid_type = Sql.ParseInt32(dv, 0, "mid_type");
            startInfo.uploadserver = Sql.ParseInt32(dv, 0, "uploadserver");
            startInfo.reset_step = Sql.ParseInt32(dv, 0, "reset_step");
            startInfo.test_result = Sql.ParseInt32(dv, 0, "test_result");
            startInfo.ng_code = Sql.ParseInt32(dv, 0, "ng_code");
            // ListReservedData1 holds the raw reserved1_data bytes of the row. GetUnitInfo reads
            // the same column and decodes it into a WeltarenUnitInfo9 instead.
            startInfo.ListReservedData1 = Sql.ParseBytes(dv, 0, "reserved1_data").ToList();

            return startInfo;
        }

        /// <summary>
        /// 获取图计算测试信息
        /// </summary>
        public static TALVABEX.StepImageTestInfo GetStepImageTestInfo(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            try
            {
                // Builds in one query what GetStartInfo and GetStepInfo read separately: the start
                // fields, the step blob and the image blob of the same row. uploadserver,
                // test_result, ng_code and reserved1_data are not selected, so those fields of
                // TestInfo keep their defaults here.
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

                string sql = "select "
                    + "test_id, startfirstStepID, creator, batch, battery_model, description, "
                    + "filename, stepname, bgn_time, end_time, test_datasn, mid_dev_id, "
                    + "chl_idrow, chl_idcol, mid_type, "
                    + "step_excutedata, image_data, reset_step "
                    + "from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                    + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                    + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

                System.Data.DataView dv = Execute(strIP, sql);

                if (dv == null || dv.Count <= 0)
                {
                    return null;
                }

                TALVABEX.SqlStartInfo9 startInfo = new TALVABEX.SqlStartInfo9();
                startInfo.testID = Sql.ParseUInt32(dv, 0, "test_id");
                startInfo.startfirstStepID = Sql.ParseInt32(dv, 0, "startfirstStepID");
                startInfo.creator = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "creator"));
                startInfo.batch = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "batch"));
                startInfo.battery_model = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "battery_model"));
                startInfo.description = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "description"));
                startInfo.filename = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "filename"));
                startInfo.stepname = StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "stepname"));
                startInfo.bgn_time = Sql.ParseUInt64(dv, 0, "bgn_time");
                startInfo.end_time = Sql.ParseUInt64(dv, 0, "end_time");
                startInfo.test_datasn = Sql.ParseInt32(dv, 0, "test_datasn");
                startInfo.mid_dev_id = Sql.ParseInt32(dv, 0, "mid_dev_id");
                startInfo.chl_idrow = Sql.ParseInt32(dv, 0, "chl_idrow");
                startInfo.chl_idcol = Sql.ParseInt32(dv, 0, "chl_idcol");
                startInfo.mid_type = Sql.ParseInt32(dv, 0, "mid_type");
                startInfo.reset_step = Sql.ParseInt32(dv, 0, "reset_step");

                byte[] buf = Sql.ParseBytes(dv, 0, "step_excutedata");
                TALVABEX.NjobFile njobFile = new TALVABEX.NjobFile();
                // Unlike GetStepInfo, a step that fails to decode leaves Step null rather than an
                // empty Step9, so callers have to check st.Step before using it.
                Step9 step = null;
                if (njobFile.DecodeStep(buf))
                {
                    step = new Step9();
                    step.ChangeFromNjob(njobFile, true);
                }

                // image_data is handed on as raw bytes; no decoding happens here.
                byte[] imagebuf = Sql.ParseBytes(dv, 0, "image_data");

                TALVABEX.StepImageTestInfo st = new TALVABEX.StepImageTestInfo();
                st.Step = step;
                st.TestInfo = startInfo;
                st.ChlImageBuf = imagebuf;

                return st;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while decoding the step, is logged and
                // turned into null, the same result as a missing row.
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取通道开始时间
        /// </summary>
        public static DateTime GetStartTime(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            // Stored times are microseconds since 1970. They are divided by 1000 to get
            // milliseconds and added to 1970-01-01 converted to local time.
            DateTime dtDefault = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)); 
            try
            {
                // When there is no start row, GetStartTimeUInt64 gives 0 and the result is the
                // local-time 1970-01-01 date. GetBarcode and UpdateBarcode test for exactly that
                // date to mean no start. Integer division drops the sub-millisecond part of the
                // stored value.
                UInt64 timeu64 = GetStartTimeUInt64(strIP, nGarvimexNuid, nRealChlID, nTestID);

                // Example: 1,700,000,000,000,000 microseconds is 1,700,000,000,000 ms after the
                // epoch.
                return dtDefault.AddMilliseconds(timeu64 / 1000);
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return dtDefault;
            }
        }

        /// <summary>
        /// Delegates to GetStartEndTime, keeps only the start and ignores its success flag. A
        /// missing row and a stored value of 0 both give 0.
        /// </summary>
        public static UInt64 GetStartTimeUInt64(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            try
            {
                UInt64 startTime, endTime;
                GetStartEndTime(strIP, nGarvimexNuid, nRealChlID, nTestID, out startTime, out endTime);
                return startTime;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 获取通道结束时间
        /// </summary>
        public static DateTime GetEndTime(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            // The end time is converted in the same way GetStartTime converts the start time, with
            // the same local-time epoch fallback on error.
            DateTime dtDefault = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            try
            {
                UInt64 timeu64 = GetEndTimeUInt64(strIP, nGarvimexNuid, nRealChlID, nTestID);

                return dtDefault.AddMilliseconds(timeu64 / 1000);
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return dtDefault;
            }
        }

        /// <summary>
        /// Returns the end time in microseconds. When the start row's end_time is 0, this includes
        /// the value GetStartEndTime finds on the data_type 1 row.
        /// </summary>
        public static UInt64 GetEndTimeUInt64(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            try
            {
                UInt64 startTime, endTime;
                GetStartEndTime(strIP, nGarvimexNuid, nRealChlID, nTestID, out startTime, out endTime);
                return endTime;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 获取通道开始和结束时间
        /// </summary>
        public static bool GetStartEndDateTime(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID, out DateTime dtStart, out DateTime dtEnd)
        {
            // Both outputs start at the local-time epoch so that they hold a defined value even
            // when the method returns false.
            dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            dtEnd = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            try
            {
                UInt64 uStart, uEnd;
                if (!GetStartEndTime(strIP, nGarvimexNuid, nRealChlID, nTestID, out uStart, out uEnd))
                {
                    return false;
                }

                DateTime dtDefault = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
                // Each value is cut to whole milliseconds by integer division before it is added.
                // Example: 1,234,567 microseconds gives 1,234 ms.
                dtStart = dtDefault.AddMilliseconds(uStart / 1000);
                dtEnd = dtDefault.AddMilliseconds(uEnd / 1000);

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Used by the start and end helpers above. It returns true when the test's data_type 0 row
        /// exists and gives start and end in microseconds. Both outputs stay 0 when it returns
        /// false, and a 0 test ID is first resolved to the current test.
        /// </summary>
        public static bool GetStartEndTime(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID, out UInt64 nStart, out UInt64 nEnd)
        {
            nStart = 0;
            nEnd = 0;
            try
            {
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

                string sql = "select " +
                                        " bgn_time, end_time from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                                        + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                                        + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

                System.Data.DataView dv = Execute(strIP, sql);

                if (dv == null || dv.Count <= 0)
                {
                    return false;
                }

                nStart = Sql.ParseUInt64(dv, 0, "bgn_time");
                nEnd = Sql.ParseUInt64(dv, 0, "end_time");
                // An end time of 0 on the start row (data_type 0) is looked up on the data_type 1
                // row of the same test.
                if (nEnd == 0)
                {
                    // Only the data_type filter is rewritten; table, channel and test ID stay the
                    // same. If no data_type 1 row exists, nEnd stays 0 and the method still
                    // returns true.
                    sql = sql.Replace("data_type=0", "data_type=1");
                    dv = Execute(strIP, sql);
                    if (dv != null && dv.Count > 0)
                    {
                        nEnd = Sql.ParseUInt64(dv, 0, "end_time");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Lists the table names that start with strPrefix, in name order. Errors go to the console
        /// rather than the log file, and the names collected before the error are returned.
        /// </summary>
        public static List<string> GetLikeTableName(string strSvrIP, string strPrefix)
        {
            List<string> listTable = new List<string>();
            try
            {
                // The schema name is fixed at bts63 and does not follow DbName. Only the prefix is
                // escaped; LIKE wildcards in it still match.
                string sql = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'bts63' AND TABLE_NAME LIKE '" + EscapeSql(strPrefix) + "%' ORDER BY table_name";
                System.Data.DataView dv = Execute(strSvrIP, sql);
                if (dv != null)
                {
                    for (int i = 0; i < dv.Count; i++)
                    {
                        listTable.Add(Sql.ParseStr(dv, i, "TABLE_NAME"));
                    }
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.ToString());
            }

            return listTable;
        }

        /// <summary>
        /// Returns the highest test_datasn_max stored for the test across all df blob tables found
        /// for the channel. It gives 0 when there are no tables, no matching rows or an error.
        /// </summary>
        public static int GetChlTestDataSnMax(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            try
            {
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                // Example: unit NUID 0x1A2B and channel 3 give the prefix
                // talvabex02_data_df_blob_00001a2b_3, and every table whose name starts with it
                // gets its own query below.
                string strTableName = string.Format("talvabex02_data_df_blob_{0}_{1}", string.Format("{0:x8}", unitNuid), nRealChlID);
                List<string> listTableName = GetLikeTableName(strIP, strTableName);
                List<string> listSql = new List<string>();
                int tableNameCount = listTableName.Count;
                if (tableNameCount <= 0)
                {
                    return 0;
                }

                for (int i = 0; i < tableNameCount; i++)
                {
                    // Each per-table query returns at most one row, so the union holds at most one
                    // row per table.
                    StringBuilder strSql = new StringBuilder("select test_datasn_max FROM " + listTableName[i] + " where ");
                    strSql.Append(string.Format("chltest_uid ={0} order by test_datasn_max desc limit 1", nTestID));
                    listSql.Add(strSql.ToString());
                }

                string strAllSql = string.Empty;
                if (listSql.Count > 1)
                {
                    // Each per-table query is wrapped in parentheses so that its own ORDER BY and
                    // LIMIT apply before the UNION ALL.
                    strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                }
                else
                {
                    strAllSql = listSql[0];
                }

                System.Data.DataView dv = Execute(strIP, strAllSql);
                // Tables without rows for the test add nothing. If none has a row, the result is
                // 0, the same as having no tables.
                if (dv == null || dv.Count < 1)
                {
                    return 0;
                }

                // The union is not re-sorted, so every row is checked for the overall maximum.
                int nMax = 0;
                for (int i = 0; i < dv.Count; i++)
                {
                    nMax = Math.Max(nMax, Sql.ParseInt32(dv, i, "test_datasn_max"));
                }
                return nMax;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Counts the df blob rows of the test across all tables found for the channel. With a
        /// non-zero nNdcLastSeqID, only rows whose sequence range reaches that number are counted,
        /// which is the number of rows from that resume point on.
        /// </summary>
        public static int GetChlDfTableDataCount(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID, UInt32 nNdcLastSeqID)
        {
            try
            {
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                string strTableName = string.Format("talvabex02_data_df_blob_{0}_{1}", string.Format("{0:x8}", unitNuid), nRealChlID);
                List<string> listTableName = GetLikeTableName(strIP, strTableName);
                List<string> listSql = new List<string>();
                int tableNameCount = listTableName.Count;
                if (tableNameCount <= 0)
                {
                    return 0;
                }

                for (int i = 0; i < tableNameCount; i++)
                {
                    if (nNdcLastSeqID > 0)
                    {
                        StringBuilder strSql = new StringBuilder("select Count(*) FROM " + listTableName[i] + " where ");
                        // Example: with nNdcLastSeqID 500, a row covering 480 to 520 is counted
                        // because its max reaches 500, while a row covering 100 to 499 is not.
                        strSql.Append(string.Format("chltest_uid ={0} and (test_datasn_min >= {1} or test_datasn_max >= {2}) order by test_datasn_min", nTestID, nNdcLastSeqID, nNdcLastSeqID));
                        listSql.Add(strSql.ToString());
                    }
                    else
                    {
                        StringBuilder strSql = new StringBuilder("select Count(*) FROM " + listTableName[i] + " where ");
                        strSql.Append(string.Format("chltest_uid ={0}", nTestID));
                        listSql.Add(strSql.ToString());
                    }
                }

                string strAllSql = string.Empty;
                if (listSql.Count > 1)
                {
                    strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                }
                else
                {
                    strAllSql = listSql[0];
                }

                System.Data.DataView dv = Execute(strIP, strAllSql);
                if (dv == null || dv.Count < 1)
                {
                    return 0;
                }

                // With several tables each row holds one table's count; the counts are added up.
                int nTotal = 0;
                for (int i = 0; i < dv.Count; i++)
                {
                    // Each row holds one table's count. The column is read by the literal header
                    // Count(*), which is the expression exactly as written in the query, since it
                    // has no alias.
                    nTotal += Sql.ParseInt32(dv, i, "Count(*)");
                }
                return nTotal;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Plans a download of the test's df records. It reads up to nLimitMax blob rows per table
        /// from the resume point on, then groups consecutive rows into DownloadDfTask ranges that
        /// GetChlDfData loads one at a time. nDfSize is the record size taken from the first row,
        /// and nQueryDataCount tells the caller how many rows this call read.
        /// </summary>
        public static bool GetChlDownloadDfTask(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID, UInt32 nNdcLastSeqID, int nLimitMax, out List<Ndc.NdcFile.DownloadDfTask> listDfTask, out UInt32 nDfSize, out int nQueryDataCount)
        {
            // The outputs are set before the try, so every false return leaves an empty task list
            // and zero sizes.
            listDfTask = new List<Ndc.NdcFile.DownloadDfTask>();
            nDfSize = 0;
            nQueryDataCount = 0;

            try
            {
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                string strTableName = string.Format("talvabex02_data_df_blob_{0}_{1}", string.Format("{0:x8}", unitNuid), nRealChlID);
                List<string> listTableName = GetLikeTableName(strIP, strTableName);
                List<string> listSql = new List<string>();
                int tableNameCount = listTableName.Count;
                if (tableNameCount <= 0)
                {
                    return false;
                }

                for (int i = 0; i < tableNameCount; i++)
                {
                    if (nNdcLastSeqID > 0)
                    {
                        // The table name is selected as a literal column so each row can be traced
                        // back to its source table after the UNION ALL.
                        StringBuilder strSql = new StringBuilder("select test_datasn_min, test_datasn_max, test_len, test_record_count, '" + listTableName[i] + "' as table_name FROM " + listTableName[i] + " where ");
                        // A row counts if either end of its range reaches the resume point, so a
                        // row that straddles it is not skipped.
                        strSql.Append(string.Format("chltest_uid ={0} and (test_datasn_min >= {1} or test_datasn_max >= {2}) order by test_datasn_min limit {3}", nTestID, nNdcLastSeqID, nNdcLastSeqID, nLimitMax));
                        listSql.Add(strSql.ToString());
                    }
                    else
                    {
                        StringBuilder strSql = new StringBuilder("select test_datasn_min, test_datasn_max, test_len, test_record_count, '" + listTableName[i] + "' as table_name FROM " + listTableName[i] + " where ");
                        strSql.Append(string.Format("chltest_uid ={0} order by test_datasn_min limit {1}", nTestID, nLimitMax));
                        listSql.Add(strSql.ToString());
                    }
                }

                string strAllSql = string.Empty;
                if (listSql.Count > 1)
                {
                    strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                }
                else
                {
                    strAllSql = listSql[0];
                }

                System.Data.DataView dv = Execute(strIP, strAllSql);
                if (dv == null || dv.Count < 1)
                {
                    return false;
                }

                // From here on this counts result rows, not tables.
                tableNameCount = dv.Count;

                // The first row's min is used twice: as the start check below and as the start of
                // the first task.
                UInt32 min = Sql.ParseUInt32(dv, 0, "test_datasn_min");
                // With no resume point, the data must start at sequence 1. Otherwise the head of
                // the test is missing, and no tasks are built.
                if (min != 1 && nNdcLastSeqID == 0)
                {
                    LogFile.LogErr(string.Format("查询DF数据异常,sql:{0}, 第一条DF数据序号{1} != 1", strAllSql, min));
                    return false;
                }

                // All tasks use the first row's record size. GetChlDfData later reads only rows
                // whose test_len equals it, so rows stored with another size are not loaded
                // through these tasks.
                nDfSize = Sql.ParseUInt32(dv, 0, "test_len");

                // The first task always starts at the first row's min, so the loop below only
                // extends it or opens later tasks.
                listDfTask.Add(new Ndc.NdcFile.DownloadDfTask(nDfSize, min));

                // A task may cover about 52 MiB of records. Example: 128-byte records give
                // 52*1024*1024/128 = 425984 records per task. A DfSize of 0 makes this division
                // throw, and the catch then returns false.
                UInt32 MAX_COUNT_PER_TASK = (52 * UInt32.Parse("1024") * UInt32.Parse("1024")) / nDfSize;

                // taskIndex always points at the last task in listDfTask, and taskCount holds the
                // number of records already assigned to that task.
                int taskIndex = 0;
                UInt32 taskCount = 0;
                // The first row also goes through this loop. When its record count is below the
                // limit, it widens task 0, which was created with only a start.
                for (int i = 0; i < tableNameCount; i++)
                {
                    min = Sql.ParseUInt32(dv, i, "test_datasn_min");
                    UInt32 max = Sql.ParseUInt32(dv, i, "test_datasn_max");
                    UInt32 datacount = Sql.ParseUInt32(dv, i, "test_record_count");
                    string strTableNameInfo = Sql.ParseStr(dv, i, "table_name");

                    // When adding this row's records would reach the per-task limit, a new task
                    // starts at this row. Otherwise the current task is widened to this row's max
                    // and table.
                    if (taskCount + datacount >= MAX_COUNT_PER_TASK)
                    {
                        Ndc.NdcFile.DownloadDfTask taskItem = new Ndc.NdcFile.DownloadDfTask(nDfSize, min, max, strTableNameInfo);
                        listDfTask.Add(taskItem);
                        // Example: with a limit of 425984 and rows of 200000 records, rows one and
                        // two bring task 0 to 400000. Row three would reach 600000, so it opens
                        // task 1 and taskCount restarts at 200000.
                        taskCount = datacount;
                        taskIndex++;
                    }
                    else
                    {
                        taskCount += datacount;
                        // Each merged row moves the task's max to that row's max and passes its
                        // table name on. GetChlDfData later queries every name in the task's
                        // ListTableName.
                        listDfTask[taskIndex].SetMax(max);
                        listDfTask[taskIndex].SetTableName(strTableNameInfo);
                    }
                }

                // This is the number of rows read, which is at most nLimitMax per table, so the
                // caller can tell whether to page again.
                nQueryDataCount = tableNameCount;

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Loads the records of one task from every table it names and groups them into BlockDfData
        /// buffers keyed by block index. A given lastBlock is carried on and filled further, and
        /// records below nNdcLastSeqID are dropped. On an error an empty dictionary is returned,
        /// without lastBlock.
        /// </summary>
        public static Dictionary<UInt32, Common.Ndc.NdcFile.BlockDfData> GetChlDfData(string strIP, UInt32 nTestID, Ndc.NdcFile.DownloadDfTask taskItem, Ndc.NdcFile.BlockDfData lastBlock, UInt32 nNdcLastSeqID)
        {
            Dictionary<UInt32, Common.Ndc.NdcFile.BlockDfData> dicBlockList = new Dictionary<UInt32, Ndc.NdcFile.BlockDfData>();
            try
            {
                List<string> listTableName = taskItem.ListTableName;
                int tableNameCount = listTableName.Count;
                if (tableNameCount <= 0)
                {
                    return dicBlockList;
                }

                List<string> listSql = new List<string>();
                for (int i = 0; i < tableNameCount; i++)
                {
                    // Rows must lie wholly inside the task's min to max and have the task's record
                    // size. GetChlDownloadDfTask built those ranges from whole rows.
                    listSql.Add(string.Format("select test_data from {0} where chltest_uid ={1} and test_datasn_min >= {2} and  test_datasn_max <= {3} and test_len = {4} order by test_datasn_min", listTableName[i], nTestID, taskItem.Min, taskItem.Max, taskItem.DfSize));
                }

                string strAllSql = string.Empty;
                if (listSql.Count > 1)
                {
                    strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                }
                else
                {
                    strAllSql = listSql[0];
                }

                System.Data.DataView dv = Execute(strIP, strAllSql);
                if (dv == null || dv.Count < 1)
                {
                    return dicBlockList;
                }

                // Rows are cut into fixed records of DfSize bytes; blockSize is how many records
                // fill the data area of one .ndc block, as SaveDfData9 writes it (3960 bytes).
                UInt32 blockSize = Ndc.NdcDefine.NDC_DATA_SIZE_IN_BLOCK_PLUS / taskItem.DfSize;

                // From here on this counts result rows, one blob per row.
                tableNameCount = dv.Count;
                UInt32 nSeqID = 0;
                List<UInt32> listTaskDfSeqID = new List<UInt32>();
                Dictionary<UInt32, bool> dicSeqID = new Dictionary<uint, bool>();
                UInt32 lastNdcSeqID = 0;
                int ntestIndex = 8;
                UInt32 dfSize = taskItem.DfSize;
                if (lastBlock != null)
                {
                    // The caller's partly filled block is put back under its own index so that new
                    // records for that block are appended to it and not to a new block.
                    dicBlockList[lastBlock.BlockIndex] = lastBlock;
                }
                for (int i = 0; i < tableNameCount; i++)
                {
                    List<byte> buf = Sql.ParseBytes(dv, i, "test_data").ToList();
                    // Bytes at the end that don't fill a whole record are ignored. Example: with
                    // dfSize 128, a 1000-byte blob gives 7 records and the last 104 bytes are
                    // skipped.
                    int dfCount = buf.Count / (int)dfSize;
                    for (int j = 0; j < dfCount; j++)
                    {
                        // GetRange and ToArray copy each record out, so every BlockDfData entry
                        // holds its own array and not a view into the row's buffer.
                        byte[] dfbuf = buf.GetRange(j * (int)dfSize, (int)dfSize).ToArray();
                        ntestIndex = 8;
                        // The record's sequence number is a 32-bit value read at byte offset 8, so
                        // the offset is reset for every record.
                        nSeqID = EncodeDecodeBase.DecodeUInt32(dfbuf, ref ntestIndex, false);
                        // Records before the caller's last sequence ID are skipped; the one equal
                        // to it is kept.
                        if (nSeqID >= nNdcLastSeqID)
                        {
                            // Sequence numbers start at 1, so record 1 goes to block 0 and, with
                            // 2048 records per block, record 2049 is the first record of block 1.
                            UInt32 blockIndex = (nSeqID - 1) / blockSize;
                            // A block is created the first time one of its records appears, using
                            // this task's record size and the number of records per block.
                            if (!dicBlockList.ContainsKey(blockIndex))
                            {
                                dicBlockList[blockIndex] = new Ndc.NdcFile.BlockDfData(blockIndex, dfSize, blockSize);
                            }

                            // A sequence number seen before is still added to its block, but it is
                            // also listed for the duplicate log after the loop, and the gap check
                            // is skipped.
                            if (dicSeqID.ContainsKey(nSeqID))
                            {
                                dicSeqID[nSeqID] = true;
                                listTaskDfSeqID.Add(nSeqID);
                                dicBlockList[blockIndex].AddData(nSeqID, dfbuf);
                                lastNdcSeqID = nSeqID;
                            }
                            else
                            {
                                // false marks a sequence number seen once, and a repeat sets it to
                                // true. Only listTaskDfSeqID is used for the duplicate report
                                // afterwards.
                                dicSeqID[nSeqID] = false;
                                // A gap here is only logged. The records are still added, so a
                                // block can hold a hole.
                                if (lastNdcSeqID > 0 && nSeqID != (lastNdcSeqID + 1))
                                {//序号不连续
                                    LogFile.LogErr(string.Format("数据序号不连续，前一条数据序号为{0},后一条数据序号为{1},可能出现数据缺失", lastNdcSeqID, nSeqID));
                                }
                                dicBlockList[blockIndex].AddData(nSeqID, dfbuf);
                                lastNdcSeqID = nSeqID;
                            }
                        }
                    }
                }

                if (listTaskDfSeqID.Count > 0)
                {
                    // Duplicates are reported with LogHit here, while the list-returning overload
                    // below reports them with LogErr.
                    LogFile.LogHit(string.Format("DF数据序号{0}重复", string.Join(",", listTaskDfSeqID)));
                }

                return dicBlockList;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return new Dictionary<UInt32, Common.Ndc.NdcFile.BlockDfData>();
            }
        }

        /// <summary>
        /// Reads every df record of the test in one pass and returns them as separate arrays, with
        /// no blocks and no paging. The data must start at sequence 1, and any gap between distinct
        /// sequence numbers makes the call fail. A true result therefore means the records read
        /// formed an unbroken run from 1.
        /// </summary>
        public static bool GetChlDfData(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID, UInt32 nNdcLastSeqID, out List<byte[]> listDfData, out UInt32 nDfSize)
        {
            listDfData = new List<byte[]>();
            nDfSize = 0;
            try
            {
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                string strTableName = string.Format("talvabex02_data_df_blob_{0}_{1}", string.Format("{0:x8}", unitNuid), nRealChlID);
                List<string> listTableName = GetLikeTableName(strIP, strTableName);
                List<string> listSql = new List<string>();
                int tableNameCount = listTableName.Count;
                if (tableNameCount <= 0)
                {
                    return false;
                }

                for (int i = 0; i < tableNameCount; i++)
                {
                    // select * is used because the first row's test_datasn_min and test_len are
                    // needed as well as the blobs.
                    listSql.Add(string.Format("select * from {0} where chltest_uid ={1} order by test_datasn_min", listTableName[i], nTestID));
                }

                string strAllSql = string.Empty;
                if (listSql.Count > 1)
                {
                    strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                }
                else
                {
                    strAllSql = listSql[0];
                }

                System.Data.DataView dv = Execute(strIP, strAllSql);
                if (dv == null || dv.Count < 1)
                {
                    return false;
                }

                tableNameCount = dv.Count;

                UInt32 min = Sql.ParseUInt32(dv, 0, "test_datasn_min");
                // The full download needs the first record to be sequence 1, or it returns false.
                if (min != 1)
                {
                    LogFile.LogErr(string.Format("查询DF数据异常,sql:{0}, 第一条DF数据序号{1} != 1", strAllSql, min));
                    return false;
                }

                // The first row's test_len is the record size for every row, since this query has
                // no test_len filter.
                nDfSize = Sql.ParseUInt32(dv, 0, "test_len");

                Dictionary<UInt32, byte[]> dicSeqDfData = new Dictionary<uint, byte[]>();

                UInt32 nSeqID = 0;
                int ntestIndex = 8;
                List<UInt32> listTaskDfSeqID = new List<UInt32>();
                UInt32 lastNdcSeqID = 0;
                for (int i = 0; i < tableNameCount; i++)
                {
                    List<byte> buf = Sql.ParseBytes(dv, i, "test_data").ToList();
                    int dfCount = buf.Count / (int)nDfSize;
                    for (int j = 0; j < dfCount; j++)
                    {
                        byte[] dfbuf = buf.GetRange(j * (int)nDfSize, (int)nDfSize).ToArray();
                        ntestIndex = 8;
                        nSeqID = EncodeDecodeBase.DecodeUInt32(dfbuf, ref ntestIndex, false);
                        // A duplicate replaces the earlier record in the dictionary, so the last
                        // copy read wins.
                        if (dicSeqDfData.ContainsKey(nSeqID))
                        {
                            dicSeqDfData[nSeqID] = dfbuf;
                            listTaskDfSeqID.Add(nSeqID);
                            lastNdcSeqID = nSeqID;
                        }
                        else
                        {
                            // Unlike the block reader, a sequence gap here aborts the whole read.
                            if (lastNdcSeqID > 0 && nSeqID != (lastNdcSeqID + 1))
                            {//序号不连续
                                LogFile.LogErr(string.Format("数据序号不连续，前一条数据序号为{0},后一条数据序号为{1}", lastNdcSeqID, nSeqID));
                                return false;
                            }
                            dicSeqDfData[nSeqID] = dfbuf;
                            lastNdcSeqID = nSeqID;
                        }
                    }
                }

                if (listTaskDfSeqID.Count > 0)
                {
                    LogFile.LogErr(string.Format("DF数据序号{0}重复", string.Join(",", listTaskDfSeqID)));
                }

                // The order of the returned list comes from the dictionary's values. Only
                // first-seen order is used here, and this code does not guarantee it.
                listDfData = dicSeqDfData.Values.ToList();

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// For each channel, resolves the current test and its start time, then gathers that test's
        /// device and client logs from the start up to now. Each channel's logs come back sorted by
        /// time, but the combined list is only joined in channel order.
        /// </summary>
        public static bool GetChlRealLogData(string strIP, List<Channel> listChl, out List<Weltaren.WeltarenFile.WeltarenLog9> listLogData)
        {
            listLogData = new List<Weltaren.WeltarenFile.WeltarenLog9>();
            
            try
            {
                int chlCount = listChl.Count;
                for (int chlIndex = 0; chlIndex < chlCount; chlIndex++)
                {
                    Channel chl = listChl[chlIndex];

                    //获取测试ID
                    UInt32 testID = GetCurrTestID(strIP, chl.Garvimex.Nuid, chl.RealChlID, chl.RtTestID);
                    // If no start row exists, the start time is 0 and the client log window runs
                    // from 1970 up to now.
                    UInt64 startTime = GetStartTimeUInt64(strIP, chl.Garvimex.Nuid, chl.RealChlID, testID);
                    // The end time is now in microseconds since 1970 UTC, the same unit the start
                    // and log times use.
                    UInt64 endTime = (UInt64)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds * 1000;


                    List<Weltaren.WeltarenFile.WeltarenLog9> listChlLog;
                    // The bool result is not checked. GetChlAllLogData sets its out list to an
                    // empty list before anything can fail, so a channel that fails just adds
                    // nothing.
                    GetChlAllLogData(strIP, (UInt16)chl.Garvimex.DevType, chl.DevID, chl.Garvimex.Nuid, chl.UnitIDDisplay, chl.RealChlID, testID, startTime, endTime, out listChlLog);

                    if (listChlLog.Count > 0)
                    {
                        listLogData.AddRange(listChlLog);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 查询通道历史数据日志(采用每个通道表的方式)
        /// </summary>
        public static bool GetChlHisLogData(string strIP, List<Channel> listChl, UInt64 nStart, UInt64 nEnd, out List<Weltaren.WeltarenFile.WeltarenLog9> listLogData)
        {
            // Collects device logs by time window instead of by test ID and adds the client logs
            // of the same window. Each channel's merged logs are sorted by time and appended to
            // the output in channel order.
            listLogData = new List<Weltaren.WeltarenFile.WeltarenLog9>();

            try
            {
                int chlCount = listChl.Count;
                for (int chlIndex = 0; chlIndex < chlCount; chlIndex++)
                {
                    Channel chl = listChl[chlIndex];

                    UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(chl.Garvimex.Nuid);
                    string strTableName = string.Format("talvabex02_data_comprehensive_{0}_{1}", string.Format("{0:x8}", unitNuid), chl.RealChlID);
                    List<string> listTableName = GetLikeTableName(strIP, strTableName);
                    // The LIKE prefix also matches names for longer channel numbers. This keeps
                    // the exact name and names that go on with an underscore. Example: the prefix
                    // ending in _1 keeps ..._1 and ..._1_x but drops ..._12.
                    listTableName.RemoveAll(p => p.Length > strTableName.Length && p[strTableName.Length] != '_');
                    List<string> listSql = new List<string>();
                    int tableNameCount = listTableName.Count;
                    if (tableNameCount > 0)
                    {
                        for (int i = 0; i < tableNameCount; i++)
                        {
                            // Rows are matched on mid_nuid and test_atime, so entries of every
                            // test inside the window are included. The data_type range from 170 to
                            // 172 is the same one GetChlDevLogData uses.
                            listSql.Add(
                                string.Format("select test_data, chltest_uid, test_atime from {0}", listTableName[i])
                                + string.Format(" where mid_nuid = {0} and test_atime >= {1} and test_atime <= {2}", chl.Garvimex.Nuid, nStart, nEnd)
                                + string.Format(" and data_type >= 170 and data_type <= 172 order by test_datasn")
                                );
                        }

                        string strAllSql = string.Empty;
                        if (listSql.Count > 1)
                        {
                            strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                        }
                        else
                        {
                            strAllSql = listSql[0];
                        }

                        System.Data.DataView dv = Execute(strIP, strAllSql);
                        // A null view ends the whole multi-channel call with false, dropping what
                        // earlier channels collected. An empty result only skips this channel.
                        if (dv == null)
                        {
                            return false;
                        }


                        List<Weltaren.WeltarenFile.WeltarenLog9> listDevLog = new List<Weltaren.WeltarenFile.WeltarenLog9>();
                        tableNameCount = dv.Count;
                        for (int i = 0; i < tableNameCount; i++)
                        {
                            List<byte> buf = Sql.ParseBytes(dv, i, "test_data").ToList();
                            Weltaren.WeltarenFile.WeltarenLog9 log = new Weltaren.WeltarenFile.WeltarenLog9();
                            log.AnalysisDfData(buf);

                            // Device, unit and channel fields come from the Channel object and not
                            // from the stored record. Each is narrowed to a byte or UInt16.
                            log.btDevType = (byte)(int)chl.Garvimex.DevType;
                            log.wDevId = chl.DevID;
                            log.btUnitID = (byte)chl.UnitIDDisplay;
                            log.btPhyChlID = (byte)chl.RealChlID;
                            // The test ID comes from each row's chltest_uid, since one time window
                            // can span several tests.
                            log.dwTestID = Sql.ParseUInt32(dv, i, "chltest_uid");
                            log.dwMidNuid = chl.Garvimex.Nuid;
                            log.dwUnitNuid = unitNuid;

                            log.u64LocalTime = Sql.ParseUInt64(dv, i, "test_atime");

                            listDevLog.Add(log);
                        }

                        List<Weltaren.WeltarenFile.WeltarenLog9> listChlLog = new List<Weltaren.WeltarenFile.WeltarenLog9>();
                        if (listDevLog.Count > 0)
                        {
                            listChlLog.AddRange(listDevLog);
                        }

                        List<Weltaren.WeltarenFile.WeltarenLog9> listClientLog;
                        // bOffSet is false here, so client logs are limited to exactly the
                        // requested window. Test ID 0 is stamped on these entries.
                        if (GetChlClientSvrLogData(strIP, (UInt16)chl.Garvimex.DevType, chl.DevID, chl.Garvimex.Nuid, chl.UnitIDDisplay, chl.RealChlID, 0, nStart, nEnd, out listClientLog, false) == true)
                        {
                            if (listClientLog.Count > 0)
                            {
                                listChlLog.AddRange(listClientLog);
                            }

                            // LINQ OrderBy is a stable sort, so entries with equal times keep
                            // device logs ahead of client logs.
                            List<Weltaren.WeltarenFile.WeltarenLog9> listSortedLog = listChlLog.OrderBy(p => p.u64LocalTime).ToList();
                            if (listSortedLog.Count > 0)
                            {
                                listLogData.AddRange(listSortedLog);
                            }
                        }
                    }
                }


                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 查询某个通道当前测试ID的日志，用于实时日志查询
        /// </summary>
        public static bool GetChlAllLogData(string strIP, UInt16 btDevType, int nDevID, UInt32 nGarvimexNuid, int btUnitID, int nRealChlID, UInt32 nTestID, UInt64 nStart, UInt64 nEnd, out List<Weltaren.WeltarenFile.WeltarenLog9> listLogData)
        {
            // Both lists are read for the same channel and test. nStart and nEnd affect only the
            // client logs, because the device logs are selected by test ID alone.
            listLogData = new List<Weltaren.WeltarenFile.WeltarenLog9>();

            try
            {//1.查询通道日志
                List<Weltaren.WeltarenFile.WeltarenLog9> listDevLog;
                // If the device logs can't be read, client logs are not read either.
                if (!GetChlDevLogData(strIP, btDevType, nDevID, nGarvimexNuid, btUnitID, nRealChlID, nTestID, out listDevLog))
                {
                    return false;
                }

                //2.查询客户端日志
                List<Weltaren.WeltarenFile.WeltarenLog9> listClientLog;
                if (!GetChlClientSvrLogData(strIP, btDevType, nDevID, nGarvimexNuid, btUnitID, nRealChlID, nTestID, nStart, nEnd, out listClientLog))
                {
                    return false;
                }

                List<Weltaren.WeltarenFile.WeltarenLog9> alllist = new List<Weltaren.WeltarenFile.WeltarenLog9>();
                alllist.AddRange(listDevLog);
                // Device logs and client logs are merged and sorted by their local time in
                // microseconds.
                alllist.AddRange(listClientLog);

                listLogData = alllist.OrderBy(p => p.u64LocalTime).ToList();

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 查询通道日志
        /// </summary>
        public static bool GetChlDevLogData(string strIP, UInt16 btDevType, int nDevID, UInt32 nGarvimexNuid, int btUnitID, int nRealChlID, UInt32 nTestID, out List<Weltaren.WeltarenFile.WeltarenLog9> listLogData)
        {
            // Reads the device log entries of one test from every comprehensive-data table found
            // for the channel, and stamps each with the caller's device, unit, channel and NUID
            // values. No tables gives false; a query that returns no rows gives true with an empty
            // list.
            listLogData = new List<Weltaren.WeltarenFile.WeltarenLog9>();

            try
            {

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                string strTableName = string.Format("talvabex02_data_comprehensive_{0}_{1}", string.Format("{0:x8}", unitNuid), nRealChlID);
                List<string> listTableName = GetLikeTableName(strIP, strTableName);
                List<string> listSql = new List<string>();
                int tableNameCount = listTableName.Count;
                if (tableNameCount <= 0)
                {
                    return false;
                }

                for (int i = 0; i < tableNameCount; i++)
                {//每集通道目前作为一个表落盘
                    // Rows are filtered by test ID and data_type only, with no mid_nuid or time
                    // condition.
                    listSql.Add(string.Format("select test_data, test_atime from {0} where chltest_uid ={1} and data_type >= 170 and data_type <= 172 order by test_datasn", listTableName[i], nTestID));
                }

                string strAllSql = string.Empty;
                if (listSql.Count > 1)
                {
                    strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                }
                else
                {
                    strAllSql = listSql[0];
                }

                System.Data.DataView dv = Execute(strIP, strAllSql);
                if (dv == null)
                {
                    return false;
                }

                tableNameCount = dv.Count;
                for (int i = 0; i < tableNameCount; i++)
                {
                    List<byte> buf = Sql.ParseBytes(dv, i, "test_data").ToList();
                    Weltaren.WeltarenFile.WeltarenLog9 log = new Weltaren.WeltarenFile.WeltarenLog9();
                    // AnalysisDfData fills the entry from the stored bytes first. The assignments
                    // after it overwrite whatever it decoded for those fields with the caller's
                    // values.
                    log.AnalysisDfData(buf);

                    log.btDevType = (byte)btDevType;
                    // The IDs are narrowed to the widths of the log fields: device ID to UInt16,
                    // and device type, unit and channel to a byte.
                    log.wDevId = (UInt16)nDevID;
                    log.btUnitID = (byte)btUnitID;
                    log.btPhyChlID = (byte)nRealChlID;

                    log.dwTestID = nTestID;
                    log.dwMidNuid = nGarvimexNuid;
                    log.dwUnitNuid = unitNuid;

                    log.u64LocalTime = Sql.ParseUInt64(dv, i, "test_atime");

                    listLogData.Add(log);
                }

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 查询客户端日志(全部数据日志表)
        /// </summary>
        public static bool GetChlClientSvrLogData(string strIP, UInt16 btDevType, int nDevID, UInt32 nGarvimexNuid, int btUnitID, int nRealChlID, UInt32 nTestID, UInt64 nStart, UInt64 nEnd, out List<Weltaren.WeltarenFile.WeltarenLog9> listLogData, bool bOffSet = true)
        {
            // Reads client log entries for one channel from the half-month log tables that cover
            // nStart to nEnd, widened by 5 seconds on each side unless bOffSet is false. Each
            // entry is stamped with the caller's identifiers and nTestID.
            listLogData = new List<Weltaren.WeltarenFile.WeltarenLog9>();

            try
            {
                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                string strTableName = "talvabex02_bts_log_h_";
                // All log tables are listed once. The time range then picks a slice of this
                // name-sorted list.
                List<string> listTableName = GetLikeTableName(strIP, strTableName);

                //将开始和结束时间格式化(向下整取到15天的整数倍)，找到对应的表
                DateTime dtstart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddMilliseconds(nStart / 1000);
                // The microsecond inputs become local DateTimes in the same way GetStartTime
                // converts its value, so the table suffixes follow the local date.
                DateTime dtend = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddMilliseconds(nEnd / 1000);
                // Log and barcode tables are split by half-month: days 1 to 14 map to suffix 00,
                // days 15 to 29 to 15, and day 30 or 31 to 30. Example: 2024-03-17 gives 20240315.
                string strStartTime = dtstart.Year.ToString("D4") + dtstart.Month.ToString("D2") + ((dtstart.Day / 15) * 15).ToString("D2");
                string strEndTime = dtend.Year.ToString("D4") + dtend.Month.ToString("D2") + ((dtend.Day / 15) * 15).ToString("D2");
                // The table list is sorted by name, so the start and end suffixes mark a
                // contiguous range of tables to read.
                int nStartIndex = listTableName.FindIndex(p => p.EndsWith(strStartTime));
                int nEndIndex = listTableName.FindIndex(p => p.EndsWith(strEndTime));
                // When either bounding table is missing, this reports success with an empty list,
                // so callers still merge device logs.
                if (nStartIndex == -1 || nEndIndex == -1)
                {
                    LogFile.LogErr(string.Format("未找到相应的表名开始时间({0})~结束时间({1})的日志表", dtstart.ToString("yyyyMMdd HH:mm:ss"), dtend.ToString("yyyyMMdd HH:mm:ss")));
                    return true;
                }
                // Example: a start on 2024-03-05 (suffix 20240300) and an end on 2024-04-02
                // (suffix 20240400) select whichever of 20240300, 20240315, 20240330 and 20240400
                // exist. If the end suffix sorts before the start, GetRange gets a negative count
                // and throws, and the catch returns false.
                List<string> tablelist = listTableName.GetRange(nStartIndex, nEndIndex - nStartIndex + 1);
                List<string> listSql = new List<string>();
                int tableNameCount = tablelist.Count;
                if (tableNameCount <= 0)
                {
                    return false;
                }

                // Times are in microseconds, so 5,000,000 widens the window by 5 seconds on each
                // side.
                UInt64 uOffset = 5 * 1000 * 1000;//向前日志偏移5秒钟
                if (bOffSet == false)
                {
                    uOffset = 0;
                }
                for (int i = 0; i < tableNameCount; i++)
                {//每集通道目前作为一个表落盘
                    StringBuilder strSql = new StringBuilder("select log_type, log_code, test_atime, user_name, host_addr, host_name from " + tablelist[i] + " where ");
                    // The filter uses the device type, the ChangeNuid unit NUID and the physical
                    // channel, not a test ID. Entries from any test inside the window come back,
                    // and all of them get the caller's nTestID.
                    strSql.Append(string.Format(" mid_type = {0} and unit_nuid = {1} and chl_phyid = {2} and ", btDevType, unitNuid, nRealChlID));
                    // If nStart is below the offset, the unsigned subtraction wraps around to a
                    // huge value and the query matches nothing.
                    strSql.Append(string.Format(" test_atime >= {0} and test_atime <= {1} and ", nStart - uOffset, nEnd + uOffset));
                    strSql.Append(" log_type >= 171 and log_type <= 172 ");
                    strSql.Append(" order by test_atime");
                    listSql.Add(strSql.ToString());
                }

                string strAllSql = string.Empty;
                if (listSql.Count > 1)
                {
                    strAllSql = string.Format("({0})", string.Join(") UNION ALL (", listSql));
                }
                else
                {
                    strAllSql = listSql[0];
                }

                System.Data.DataView dv = Execute(strIP, strAllSql);
                if (dv == null)
                {
                    return false;
                }

                tableNameCount = dv.Count;
                for (int i = 0; i < tableNameCount; i++)
                {
                    Weltaren.WeltarenFile.WeltarenLog9 log = new Weltaren.WeltarenFile.WeltarenLog9();

                    // log_type is kept in btDataFlag, which SaveClientLog writes back into the
                    // same column.
                    log.btDataFlag = (byte)Sql.ParseInt32(dv, i, "log_type");
                    log.btDevType = (byte)btDevType;
                    log.wDevId = (UInt16)nDevID;
                    log.btUnitID = (byte)btUnitID;
                    log.dwTestID = nTestID;
                    log.dwMidNuid = nGarvimexNuid;
                    log.btPhyChlID = (byte)nRealChlID;
                    log.dwUnitNuid = unitNuid;

                    log.dwLogCode = Sql.ParseUInt32(dv, i, "log_code");
                    log.u64LocalTime = Sql.ParseUInt64(dv, i, "test_atime");

                    log.vcUserName = new byte[32];
                    log.vcHostAddr = new byte[32];
                    log.vcHostName = new byte[64];
                    // Each text field must fit its fixed buffer of 32, 32 or 64 bytes, or CopyTo
                    // throws and the whole read fails.
                    StrChg.StrToByte(Sql.ParseStr(dv, i, "user_name").Trim()).CopyTo(log.vcUserName, 0);
                    StrChg.StrToByte(Sql.ParseStr(dv, i, "host_addr").Trim()).CopyTo(log.vcHostAddr, 0);
                    StrChg.StrToByte(Sql.ParseStr(dv, i, "host_name").Trim()).CopyTo(log.vcHostName, 0);

                    listLogData.Add(log);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 保存客户端日志
        /// </summary>
        public static void SaveClientLog(string strIP, List<Weltaren.WeltarenFile.WeltarenLog9> listLogData)
        {
            try
            {
                // Writes each entry into the half-month log table of its own time and creates that
                // table when it is missing. An entry is skipped when the same code for the same
                // channel was already stored in the 2 seconds before it. An exception ends the
                // loop and is only logged, so entries after the failing one are not saved.
                int nLogCount = listLogData.Count;
                if (nLogCount <= 0)
                {
                    return;
                }

                string strTableName = "talvabex02_bts_log_h_";
                List<string> listTableName = GetLikeTableName(strIP, strTableName);

                for (int i = 0; i < nLogCount; i++)
                {
                    Weltaren.WeltarenFile.WeltarenLog9 log = listLogData[i];

                    DateTime dtDefault = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
                    // Example: a u64LocalTime of 0 converts to the epoch date itself, and the
                    // check below skips that entry.
                    DateTime dt = dtDefault.AddMilliseconds(log.u64LocalTime / 1000);

                    // A record whose time falls on 1970-01-01 local is treated as having no time
                    // and is not saved.
                    if (dt.Year != 1970 || dt.Month != 1 || dt.Day != 1)
                    {
                        string strTime = dt.Year.ToString("D4") + dt.Month.ToString("D2") + ((dt.Day / 15) * 15).ToString("D2");
                        string strLogTable = string.Empty;
                        // Matching is by suffix only, so any listed table name ending in the
                        // eight-digit period counts.
                        int nIndex = listTableName.FindIndex(p => p.EndsWith(strTime));
                        if (nIndex == -1)
                        {
                            strLogTable = strTableName + strTime;
                            // When the half-month table is missing it is created and remembered,
                            // so later logs in the same period reuse it. If creation fails, only
                            // this log is dropped.
                            if (!CreateLogTable(strIP, strLogTable))
                            {
                                continue;
                            }

                            listTableName.Add(strLogTable);
                        }
                        else
                        {
                            strLogTable = listTableName[nIndex];
                        }

                        int nLevelLog = 0;
                        // Codes from 0xFF010001 to below 0xFFFF0001 are stored as level 80, codes
                        // from 0xFFFF0001 up as level 90, and all others as level 0.
                        if (log.dwLogCode >= 0xFF010001 && log.dwLogCode < 0xFFFF0001)
                        {
                            nLevelLog = 80;
                        }
                        else if (log.dwLogCode >= 0xFFFF0001)
                        {
                            nLevelLog = 90;
                        }

                        #region 查找相关日志

                        UInt64 search_time_span = 2 * 1000 * 1000;//查找相关日志用的时间间距(2秒)

                        StringBuilder query_sb = new StringBuilder("select mid_type, mid_nuid, mid_dev_id, unit_id, chl_phyid, test_id, prikey from " + strLogTable + " where ");
                        query_sb.Append(string.Format(" mid_type = {0} and mid_nuid = {1} and mid_dev_id = {2} and", log.btDevType, log.dwMidNuid, log.wDevId));
                        query_sb.Append(string.Format(" unit_nuid = {0} and unit_id = {1} and", log.dwUnitNuid, log.btUnitID));
                        query_sb.Append(string.Format(" chl_phyid = {0} and log_code = {1} and", log.btPhyChlID, log.dwLogCode));
                        // If the same code for the same channel was logged in the 2 seconds before
                        // this time, the log is not written again.
                        query_sb.Append(string.Format(" test_atime > {0} and test_atime < {1} order by test_atime desc limit 1", log.u64LocalTime - search_time_span, log.u64LocalTime));

                        System.Data.DataView dv = Execute(strIP, query_sb.ToString());
                        // A match only writes a note to the hit log with the stored test ID and
                        // the code's text; nothing is written to the table.
                        if (dv != null && dv.Count > 0)
                        {
                            //已经存在，不影响前端显示客户端日志
                            string strText = string.Empty;
                            // The code's text is looked up in DevLog under Chinese_Simple. An
                            // unknown code, or one with blank text, is shown as the undefined-log
                            // label followed by the code in hex.
                            if (DevLog.GetInstance().DicLogs9.ContainsKey(log.dwLogCode))
                            {
                                strText = DevLog.GetInstance().DicLogs9[log.dwLogCode].Text(SysConfigParam.Language_Tpye.Chinese_Simple);
                            }

                            if (string.IsNullOrWhiteSpace(strText))
                            {
                                strText = string.Format("{0}：0x{1:X}", Resource.Resource.undefineLog, log.dwLogCode);
                            }

                            UInt32 nTestID = Sql.ParseUInt32(dv, 0, "test_id");
                            LogFile.LogHit(string.Format("通道{0}-TALVABEX-{1}-{2}-{3}-{4},测试ID({5}),查询数据库已存在该条日志0x{6:X}({7})", strIP, log.btDevType, log.wDevId, log.btUnitID, log.btPhyChlID, nTestID, log.dwLogCode, strText));
                        }
                        else
                        {
                            // For tables made by CreateLogTable, prikey is the only unique key and
                            // is not supplied, so this REPLACE adds a new row each time.
                            StringBuilder sb = new StringBuilder("REPLACE INTO " + strLogTable + "(mid_dev_id, log_type, mid_type, mid_nuid, unit_nuid, unit_id, chl_phyid, chl_idrow, chl_idcol, chl_idauxchlindex, test_id, test_atime, log_code, level_code, user_name, host_addr, host_name,log_desc) VALUES");
                            sb.Append(string.Format("({0}, {1}, {2}, {3}, {4},", log.wDevId, log.btDataFlag, log.btDevType, log.dwMidNuid, log.dwUnitNuid));
                            sb.Append(string.Format(" {0}, {1}, {2}, {3}, {4},", log.btUnitID, log.btPhyChlID, log.btChlIDRow, log.btChlIDCol, log.btChlIDAuxChlIndex));
                            // The text fields are turned from their fixed byte buffers into
                            // strings with ByteToStr and escaped before quoting. The numeric
                            // fields are formatted directly.
                            sb.Append(string.Format(" {0}, {1}, {2}, {3}, '{4}',", log.dwTestID, log.u64LocalTime, log.dwLogCode, nLevelLog, EscapeSql(StrChg.ByteToStr(log.vcUserName, true))));
                            sb.Append(" '" + EscapeSql(StrChg.ByteToStr(log.vcHostAddr, true)) + "', '" + EscapeSql(StrChg.ByteToStr(log.vcHostName, true)) + "', '" + EscapeSql(StrChg.ByteToStr(log.vcLogDesc, true)) + "')");
                            // The result is not checked here; ErrorCode holds the outcome
                            // afterwards.
                            ExecuteNonQuery(strIP, sb.ToString());
                        }

                        #endregion
                    }
                }

            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 创建保存客户端日志的数据库表
        /// </summary>
        public static bool CreateLogTable(string strSvr, string strName)
        {
            // Builds the half-month client log table with IF NOT EXISTS, so calling it for a table
            // that already exists changes nothing.
            try
            {
                StringBuilder strSql = new StringBuilder("CREATE TABLE IF NOT EXISTS `" + strName + "` (");
                strSql.Append("`prikey` int(10) unsigned NOT NULL AUTO_INCREMENT COMMENT '自增主键',");
                strSql.Append("`mid_dev_id` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '设备ID',");
                strSql.Append("`log_type` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '日志类型, 参见 EnumDFDataType',");
                strSql.Append("`mid_type` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '中位机类型',");
                strSql.Append("`mid_nuid` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '中位机 NUID',");
                strSql.Append("`unit_nuid` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '单元 NUID',");
                strSql.Append("`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '子设备号',");
                strSql.Append("`chl_phyid` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '物理通道号',");
                strSql.Append("`chl_idrow` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '产生此条日志的通道的行号和列号, 用于查询',");
                strSql.Append("`chl_idcol` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '产生此条日志的通道的行号和列号, 用于查询',");
                strSql.Append("`chl_idauxchlindex` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '辅助通道号, 用于查询',");
                strSql.Append("`test_id` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '测试编号',");
                strSql.Append("`test_atime` bigint(20) unsigned NOT NULL DEFAULT '0' COMMENT '绝对时间',");
                strSql.Append("`log_code` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '日志码',");
                strSql.Append("`level_code` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '日志级别码',");
                strSql.Append("`user_name` varchar(32) DEFAULT '' COMMENT '用户名, 只有客户端日志时, 此项才有值',");
                strSql.Append("`host_addr` varchar(32) DEFAULT '' COMMENT '主机地址',");
                strSql.Append("`host_name` varchar(32) DEFAULT '' COMMENT '主机名',");
                strSql.Append("`log_desc` varchar(128) DEFAULT '' COMMENT '日志描述',");
                strSql.Append("PRIMARY KEY(`prikey`),");
                // Besides prikey, only the pair mid_nuid and unit_id is indexed.
                strSql.Append("KEY `mid_nuid` (`mid_nuid`,`unit_id`)");
                // The table uses a latin1 charset and the MyISAM engine; the log text columns are
                // limited to 32 to 128 characters.
                strSql.Append(") ENGINE = MyISAM AUTO_INCREMENT = 114 DEFAULT CHARSET = latin1");

                // ExecuteNonQuery returns -1 on failure; any other count, including 0 for a table
                // that already exists, counts as success.
                if (ExecuteNonQuery(strSvr, strSql.ToString()) == -1)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Both Channel overloads pass on the channel's server, device type, NUID and physical
        /// channel. They return an empty string when the channel has no Garvimex.
        /// </summary>
        public static string GetBarcode(Channel chl, UInt32 nTestID)
        {
            if (chl.Garvimex == null)
            {
                return string.Empty;
            }
            return GetBarcode(chl.SvrIP, (byte)chl.DevType, chl.Garvimex.Nuid, chl.RealChlID, nTestID);
        }

        /// <summary>
        /// No test ID is passed, so the current test of the channel is looked up.
        /// </summary>
        public static string GetBarcode(Channel chl)
        {
            if (chl.Garvimex == null)
            {
                return string.Empty;
            }
            return GetBarcode(chl.SvrIP, (byte)chl.DevType, chl.Garvimex.Nuid, chl.RealChlID);
        }

        /// <summary>
        /// Reads a test's barcode from the half-month barcode table of its start date. A device
        /// type Is9S rejects, a missing start time, a missing row and an error all give an empty
        /// string.
        /// </summary>
        public static string GetBarcode(string strIP, byte btDevType, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID = 0)
        {
            try
            {
                if (!DevType.Is9S(btDevType))
                {
                    return string.Empty;
                }

                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

                // GetStartTime catches its own errors and returns the epoch date, which the check
                // below then detects.
                DateTime dt = GetStartTime(strIP, nGarvimexNuid, nRealChlID, nTestID);
                // A start time of 1970-01-01 means no start time was found, so the half-month
                // table can't be chosen.
                if (dt.Year == 1970 && dt.Month == 1 && dt.Day == 1)
                {
                    return string.Empty;
                }

                string strTime = dt.Year.ToString("D4") + dt.Month.ToString("D2") + ((dt.Day / 15) * 15).ToString("D2");

                string sTabblename = string.Format("talvabex02_barcode_h_{0}", strTime);
                // mid_nuid gets the caller's NUID and unit_nuid the converted one, the same pair
                // that UpdateBarcode writes.
                string sSql = string.Format("select barcode from {0} where mid_nuid={1} and unit_nuid={2} and chl_phyid={3} and test_id={4}", 
                        sTabblename, nGarvimexNuid, unitNuid, nRealChlID, nTestID);

                System.Data.DataView dv = Execute(strIP, sSql);
                if (dv == null || dv.Count <= 0)
                {
                    return string.Empty;
                }

                // ChangeBarcode is applied twice to the stored barcode; both calls are needed to
                // give the form callers expect.
                return StrChg.ChangeBarcode(StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "barcode")));
            }
            catch (Exception ex)
            {
                
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Has no try/catch, so exceptions from the query or parsing reach the caller. A missing
        /// row gives null rather than an empty string.
        /// </summary>
        public static string GetBatch(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
            }

            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

            string sql = "select "
                + " batch from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

            System.Data.DataView dv = Execute(strIP, sql);
            if (dv == null || dv.Count <= 0)
            {
                return null;
            }

            return StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "batch"));
        }

        /// <summary>
        /// Works like GetBatch for the creator column, with the same null result for a missing row
        /// and no exception handling.
        /// </summary>
        public static string GetCreator(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
            }

            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

            string sql = "select "
                + " creator from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

            System.Data.DataView dv = Execute(strIP, sql);
            if (dv == null || dv.Count <= 0)
            {
                return null;
            }

            return StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "creator"));
        }

        /// <summary>
        /// Decides whether a test is over by looking for a newer test on the same channel; the
        /// test's own row and end time are not examined. Errors are logged and reported as not
        /// finished.
        /// </summary>
        public static bool CheckFinish(string strIP, DevType.type devType, int nDevID, UInt32 nGarvimexNuid, int nUnitID, int nRealChlID, UInt32 nTestID)
        {
            try
            {
                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

                // Up to 100 newer tests are checked, oldest first.
                string sql = "select "
                    + " test_id, test_datasn from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                    + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                    + " and data_type = 0 and test_id >" + nTestID.ToString() + " order by test_id limit 100;";

                System.Data.DataView dv = Execute(strIP, sql);
                if (dv != null && dv.Count > 0)
                {
                    int nCount = dv.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        // A later test on the same channel that already has data means the given
                        // test has finished.
                        if (Sql.ParseUInt32(dv, i, "test_datasn") > 0)
                        {
                            UInt32 nNewTestID = Sql.ParseUInt32(dv, i, "test_id");
                            LogFile.LogHit(string.Format("通道{0}-{1}-{2}-{3}-{4}-{5}, 因testinfo表中测试ID为{6},已有测试数据, 判断为测试完成!", 
                                strIP, devType.ToString(), nDevID, nUnitID, nRealChlID, nTestID, nNewTestID));
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the test's stepname after ChangeBarcode, or null when no row matches. There is
        /// no try/catch here.
        /// </summary>
        public static string GetStepFileName(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
            }

            string sql = "select "
                + " stepname from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

            System.Data.DataView dv = Execute(strIP, sql);
            if (dv == null || dv.Count <= 0)
            {
                return null;
            }

            return StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "stepname"));
        }

        /// <summary>
        /// Decodes reserved1_data of the test's start row into a WeltarenUnitInfo9, starting at
        /// byte 0. A missing row gives null, and errors from Decode are not caught here.
        /// </summary>
        public static Weltaren.WeltarenFile.WeltarenUnitInfo9 GetUnitInfo(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            if (nTestID == 0)
            {
                nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
            }

            UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

            string sql = "select "
                + "reserved1_data from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

            System.Data.DataView dv = Execute(strIP, sql);
            if (dv == null || dv.Count <= 0)
            {
                return null;
            }

            List<byte> buf = Sql.ParseBytes(dv, 0, "reserved1_data").ToList();

            Weltaren.WeltarenFile.WeltarenUnitInfo9 unitInfo = new Weltaren.WeltarenFile.WeltarenUnitInfo9();
            int pos = 0;
            unitInfo.Decode(buf, ref pos, true);

            return unitInfo;
        }

        /// <summary>
        /// Writes or overwrites a channel's barcode for a test. Device types that Is9S rejects
        /// return true without writing anything. A missing start time returns false, because the
        /// half-month table can't be named without it.
        /// </summary>
        public static bool UpdateBarcode(string strIP, byte btDevType, byte midType9, UInt32 nGarvimexNuid, UInt32 nUnitID, int nRealChlID, string strBarcode, UInt32 nTestID = 0)
        {
            try
            {
                if (!DevType.Is9S(btDevType))
                {
                    return true;
                }

                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

                UInt64 nStartTime = GetStartTimeUInt64(strIP, nGarvimexNuid, nRealChlID, nTestID);

                DateTime dtDefault = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
                DateTime dt = dtDefault.AddMilliseconds(nStartTime / 1000);
                if (dt.Year == 1970 && dt.Month == 1 && dt.Day == 1)
                {
                    return false;
                }

                // The barcode goes into the table for the half-month of the test start, not the
                // current date, so the reader finds it with the same suffix.
                string barcode_str = EscapeSql(StrChg.UnicodeToUtf8Str(strBarcode.Trim()));
                string strTime = dt.Year.ToString("D4") + dt.Month.ToString("D2") + ((dt.Day / 15) * 15).ToString("D2");
                // Besides the barcode, the row stores the start time in microseconds, a single
                // space for barcode_pallet and the server's NOW() as update_time.
                string strTableName = string.Format("talvabex02_barcode_h_{0}", strTime);

                // REPLACE overwrites the row with the same unique key, which is defined on the
                // server and not here.
                string sql = "replace into " + strTableName + " (mid_type, mid_nuid, unit_nuid, unit_id, chl_phyid, test_id, barcode, barcode_pallet, bgn_time, update_time) values "
                    + string.Format("({0}, {1}, {2}, {3}, {4}, {5}, '{6}', ' ', {7}, NOW())", midType9, nGarvimexNuid, unitNuid, nUnitID, nRealChlID, nTestID, barcode_str, nStartTime);

                // On failure the whole statement, barcode included, is written to the error log.
                if (ExecuteNonQuery(strIP, sql) == -1)
                {
                    LogFile.LogErr(string.Format("执行sql语句{0}失败", sql));
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Holds one version string per server IP for the life of the process. Entries are only
        /// added or overwritten, never removed.
        /// </summary>
        private static Dictionary<string, string> _dicSvrVersionStr = new Dictionary<string, string>();

        /// <summary>
        /// The lock covers both the cache check and the database read, so calls for any server,
        /// including their queries, run one at a time.
        /// </summary>
        private static object _lockSvrVerStr = new object();

        /// <summary>
        /// 获取BTS服务器的版本，格式为2.2.1.90,去除.R5后缀
        /// </summary>
        public static string GetSvrVersionStr(string strSvrIP, bool bSelect = false)
        {
            lock (_lockSvrVerStr)
            {
                // Versions are cached per server IP. bSelect forces a new read; a failed or empty
                // read leaves the cache unchanged and returns an empty string.
                if ((!bSelect) && _dicSvrVersionStr.ContainsKey(strSvrIP))
                {
                    return _dicSvrVersionStr[strSvrIP];
                }
                string strVer = string.Empty;
                try
                {
                    // Only the row with the highest srvc_nuid is read, and its db_ver column is
                    // taken as the version.
                    string strSql = "select * from talvabex02_dbver order by srvc_nuid desc limit 1";
                    System.Data.DataView dv = Execute(strSvrIP, strSql);
                    if (dv != null && dv.Count > 0)
                    {
                        strVer = Sql.ParseStr(dv, 0, "db_ver");
                        
                        //2.2.1.111.R5
                        if (!string.IsNullOrWhiteSpace(strVer) && strVer.Contains(".R5"))
                        {
                            // Example: 2.2.1.111.R5 becomes 2.2.1.111. LastIndexOf cuts at the
                            // last occurrence of the suffix.
                            int nIndex = strVer.LastIndexOf(".R5");
                            if (nIndex >= 0)
                            {
                                strVer = strVer.Substring(0, nIndex);
                            }
                        }
                        // A row with an empty db_ver is still cached, so later calls return the
                        // empty string until bSelect forces a new read.
                        _dicSvrVersionStr[strSvrIP] = strVer;
                    }
                }
                catch (Exception ex)
                {

                    Console.WriteLine(ex.ToString());
                }

                return strVer;
            }
        }

        /// <summary>
        /// 将XML样本信息保存到MySql数据库
        /// </summary>
        /// <param name="xmlInfo">XML信息</param>
        /// <param name="strIP">localhost IP</param>
        /// <param name="btDevType">中位机20类型</param>
        /// <param name="strTableName">数据表名</param>
        /// <param name="nIndex">保存的XML样本序号</param>
        public static void UpdateXmlInfo(Common.StepStartXmlInfo xmlInfo, string strIP, byte btDevType, string strTableName = "", int nIndex = 0)
        {
            try
            {
                // Saves the step XML, the advanced XML text, the step name and version fields once
                // for each entry of ListChlTestID, all with index nIndex. They go into
                // strTableName, or into the current month's table when no name is given.
                if (!DevType.Is9S(btDevType))
                {
                    return;
                }

                // Nothing is saved unless there is at least one channel and test entry.
                if (xmlInfo == null||xmlInfo.ListChlTestID==null||xmlInfo.ListChlTestID.Count<=0)
                {
                    return;
                }

                if (string.IsNullOrWhiteSpace(strTableName))
                {//服务器版本为2.2.1.111.R5,所以设置为Step_Start_Xml{yyyyMM}
                    // The default table is per month, named by the current date, not by the test
                    // start.
                    strTableName = string.Format("Step_Start_Xml{0:yyyyMM}", DateTime.Now);
                    // CreateStepStartXmlTable runs only for the default table; a table name passed
                    // by the caller is used as it is.
                    CreateStepStartXmlTable(strIP, strTableName);//如果表存在就不会创建
                }

                int chlCount = xmlInfo.ListChlTestID.Count;
                for (int chlIndex = 0; chlIndex < chlCount; chlIndex++)
                {
                    Tuple<UInt32, UInt32, int, UInt32> item = xmlInfo.ListChlTestID[chlIndex];

                    StringBuilder strSql = new StringBuilder("REPLACE INTO " + strTableName + "(test_id, garvimex_nuid, unit_id, chl_id, modify_id, step_name, step, advanced_prt, svr_ver, client_ver, hardware_ver, fireware_ver, other) VALUES");

                    string stepXmlInfo = EscapeSql(xmlInfo.StepXmlInfo);
                    string advancedPrtXmlInfo = EscapeSql(xmlInfo.AdvancedPrtXmlInfo);

                    // The tuple holds NUID, unit, channel and test ID, while the column list
                    // begins with test_id, so Item4 comes first.
                    strSql.Append(string.Format(" ({0}, {1},{2}, {3}, {4}, '{5}','{6}','{7}', '{8}', '{9}', {10}, {11},'')", item.Item4, item.Item1, item.Item2, item.Item3, nIndex, EscapeSql(xmlInfo.StepName), stepXmlInfo, advancedPrtXmlInfo, EscapeSql(xmlInfo.SvrVersion), EscapeSql(xmlInfo.Version), xmlInfo.HardwareVer, xmlInfo.FirewareVer));

                    // For tables made by CreateStepStartXmlTable, the primary key is test, NUID,
                    // unit, channel and modify_id. Saving the same index twice therefore replaces
                    // the earlier row instead of adding another one.
                    if (ExecuteNonQuery(strIP, strSql.ToString()) != -1)
                    {
                        // Only successful writes are logged, with the NUID as eight uppercase hex
                        // digits; a failed write shows only in ErrorCode.
                        LogFile.LogHit(string.Format("通道{0}-{1}-{2}-{3},保存ID({4})XML信息{5}", string.Format("{0:X8}", item.Item1), item.Item2, item.Item3, item.Item4, nIndex, xmlInfo.StepName)); 
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 获取最新的XML信息更新到xmlInfo对象中
        /// </summary>
        /// <param name="xmlInfo">合表中的一条xmlInfo记录</param>
        public static void UpdateXmlInfo(Common.StepStartXmlInfo xmlInfo, string strIP, byte btDevType, UInt32 nuid, byte btUnitID, int nChlID)
        {
            // Adds a new revision for a channel's current test. It finds the highest modify_id in
            // the tables around the test's start month and saves xmlInfo there with that index
            // plus one. Nothing is saved when no earlier revision exists.
            try
            {
                if (!DevType.Is9S(btDevType))
                {
                    return;
                }

                if (xmlInfo == null)
                {
                    return;
                }

                UInt32 nTestID = GetCurrTestID(strIP, nuid, nChlID);
                DateTime clrStartTime = GetStartTime(strIP, nuid, nChlID, nTestID);
                // Year 1 is checked here, but failed start times come back as 1970-01-01, so this
                // check alone does not stop a missing start.
                if (clrStartTime.Year == 1)
                {
                    return;
                }
               
                List<string> listTableName = new List<string>();
                // The month of the start and the months on each side are searched, because the
                // save may have used the current month's table.
                listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime));
                listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime.AddMonths(1)));
                listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime.AddMonths(-1)));

                //查找数据库最大的ModifyIndex
                int maxIndex = -1;
                int tableCount = listTableName.Count;
                string strMaxTableName = string.Empty;
                string strStepName = string.Empty;

                // Tables are checked in the order start month, next month, previous month. The
                // search stops at the first table that holds any row for the test, so a
                // later-checked table is not consulted even if it holds a higher modify_id.
                for (int i = 0; i < tableCount; i++)
                {
                    //判断表是否存在
                    string strSql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", listTableName[i], _dbName);
                    System.Data.DataView dv = Execute(strIP, strSql);
                    if (dv == null || dv.Count == 0)
                    {
                        continue;
                    }

                    strSql = "select step_name, modify_id from " + listTableName[i] + " where unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID + " and garvimex_nuid = " + nuid + " order by modify_id desc limit 1";
                    dv = Execute(strIP, strSql);
                    if (dv != null && dv.Count > 0)
                    {
                        maxIndex = Sql.ParseInt32(dv, 0, "modify_id");
                        strStepName = Sql.ParseStr(dv, 0, "step_name");
                        strMaxTableName = listTableName[i];
                        break;
                    }
                }

                if (maxIndex == -1 || string.IsNullOrWhiteSpace(strMaxTableName))
                {
                    return;
                }

                // The next save takes the highest existing modify_id plus one, in the table where
                // the highest was found.
                maxIndex += 1;

                // ListChlTestID is replaced, so the save covers only this channel and test,
                // whatever the object held before. The tuple order is NUID, unit, channel, test
                // ID.
                xmlInfo.ListChlTestID = new List<Tuple<uint, uint, int, uint>>();
                xmlInfo.ListChlTestID.Add(new Tuple<uint, uint, int, uint>(nuid, btUnitID, nChlID, nTestID));
                if (string.IsNullOrWhiteSpace(xmlInfo.StepName)&&!string.IsNullOrWhiteSpace(strStepName))
                {
                    // A step name already set on xmlInfo is kept; the stored name only fills an
                    // empty one.
                    xmlInfo.StepName = strStepName;
                }

                UpdateXmlInfo(xmlInfo, strIP, btDevType, strMaxTableName, maxIndex);
            }
            catch (Exception ex)
            {
                
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 创建保存XML文件的表
        /// </summary>
        public static void CreateStepStartXmlTable(string strIp, string strTableName)
        {
            try
            {
                // Creates a monthly step-XML table if it doesn't exist. The composite primary key
                // makes each revision of a test on a channel its own row. The statement's result
                // is not checked.
                StringBuilder strSql = new StringBuilder("create table if not exists ");
                strSql.Append("`" + strTableName + "` (\r\n");
                strSql.Append(" `test_id` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '测试ID',\r\n");
                strSql.Append(" `garvimex_nuid` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '中位机nuid',\r\n");
                strSql.Append(" `unit_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '单元号',\r\n");
                strSql.Append(" `chl_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '通道号',\r\n");
                strSql.Append(" `modify_id` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '索引ID',\r\n");
                strSql.Append(" `step_name` varchar(100) DEFAULT '' COMMENT '工步名称',\r\n");
                strSql.Append(" `step` LONGTEXT DEFAULT NULL COMMENT '工步',\r\n");
                strSql.Append(" `advanced_prt` MEDIUMTEXT DEFAULT NULL COMMENT '高级保护参数',\r\n");
                strSql.Append(" `svr_ver` varchar(100) DEFAULT '' COMMENT '服务器版本',\r\n");
                strSql.Append(" `client_ver` varchar(100) DEFAULT '' COMMENT '客户端版本',\r\n");
                strSql.Append(" `hardware_ver` INT(10) DEFAULT 0 COMMENT '中位机硬件版本',\r\n");
                strSql.Append(" `fireware_ver` INT(10) DEFAULT 0 COMMENT '中位机固件版本',\r\n");
                strSql.Append(" `other` MEDIUMTEXT DEFAULT NULL,\r\n");
                strSql.Append(" PRIMARY KEY(`test_id`,`garvimex_nuid`,`unit_id`,`chl_id`,`modify_id`)");
                // Unlike the latin1 MyISAM log tables, these tables use InnoDB and utf8.
                strSql.Append(" ) ENGINE = INNODB DEFAULT CHARSET = utf8");
                ExecuteNonQuery(strIp, strSql.ToString());
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 从数据库获取通道测试的XML信息
        /// </summary>
        public static StepStartXmlInfo GetXmlInfoFromSql(string strIP, byte btDevType, byte btUnitID, int nChlID, UInt32 nuid, UInt32 nTestID = 0, int nModifyId = 0)
        {
            try
            {
                // Returns one stored revision of a channel's step XML, chosen by how many steps
                // back from the newest it lies. It gives null when the device type doesn't match,
                // no checked table holds enough revisions, or an error occurs.
                if (!DevType.Is9S(btDevType))
                {
                    return null;
                }

                StepStartXmlInfo xmlInfo = null;

                // A negative index is treated as the latest edit.
                if (nModifyId < 0)
                {
                    nModifyId = 0;
                }

                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nuid, nChlID);
                }

                DateTime clrStartTime = GetStartTime(strIP, nuid, nChlID, nTestID);
                if (clrStartTime.Year == 1)
                {
                    return null;
                }

                List<string> listTableName = new List<string>();
                listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime));
                listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime.AddMonths(1)));
                listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime.AddMonths(-1)));

                int tableCount = listTableName.Count;

                for (int i = 0; i < tableCount; i++)
                {
                    //判断表是否存在
                    string strSql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", listTableName[i], _dbName);
                    System.Data.DataView dv = Execute(strIP, strSql);
                    if (dv == null || dv.Count == 0)
                    {
                        continue;
                    }

                    // All revisions of the test are fetched, not just the one requested, and the
                    // wanted one is then picked by its position.
                    strSql = "select step_name, step, advanced_prt, svr_ver, client_ver, hardware_ver, fireware_ver from " + listTableName[i] +
                        " where  unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID + " and garvimex_nuid = " + nuid + " order by modify_id desc";

                    dv = Execute(strIP, strSql);
                    // Rows are newest first, so nModifyId 0 is the latest edit and n is the edit n
                    // steps back.
                    if (dv != null && dv.Count > nModifyId)
                    {
                        // Example: with stored modify_id values 3, 2, 1 and 0, nModifyId 1 picks
                        // modify_id 2. nModifyId 4 finds too few rows here and moves on to the
                        // next table.
                        xmlInfo = new StepStartXmlInfo();
                        xmlInfo.StepName = Sql.ParseStr(dv, nModifyId, "step_name");
                        xmlInfo.StepXmlInfo = Sql.ParseStr(dv, nModifyId, "step");
                        xmlInfo.AdvancedPrtXmlInfo = Sql.ParseStr(dv, nModifyId, "advanced_prt");
                        xmlInfo.SvrVersion = Sql.ParseStr(dv, nModifyId, "svr_ver");
                        xmlInfo.Version = Sql.ParseStr(dv, nModifyId, "client_ver");
                        xmlInfo.HardwareVer = Sql.ParseUInt16(dv, nModifyId, "hardware_ver");
                        xmlInfo.FirewareVer = Sql.ParseUInt16(dv, nModifyId, "fireware_ver");

                        // The returned object carries the channel and test it was read for, in the
                        // tuple layout that UpdateXmlInfo expects.
                        xmlInfo.ListChlTestID = new List<Tuple<uint, uint, int, uint>>();
                        xmlInfo.ListChlTestID.Add(new Tuple<uint, uint, int, uint>(nuid, btUnitID, nChlID, nTestID));

                        break;
                    }
                }

                return xmlInfo;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// 查找修改工步的次数
        /// </summary>
        public static int GetModifyCount(string strIP, byte btDevType, byte btUnitID, int nChlID, uint nuid, uint nTestID)
        {
            // Returns the highest modify_id found across the checked months, or 0 when nothing is
            // stored, so one revision with index 0 and no revisions give the same result. nTestID
            // is used as given; 0 is not resolved to the current test.
            if (!DevType.Is9S(btDevType))
            {
                return 0;
            }

            DateTime clrStartTime = GetStartTime(strIP, nuid, nChlID, nTestID);
            if (clrStartTime.Year == 1)
            {
                return 0;
            }

            List<string> listTableName = new List<string>();
            listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime));
            // Only the start month and the month after are counted here, unlike the reads above,
            // which also check the month before.
            listTableName.Add(string.Format("Step_Start_Xml{0:yyyyMM}", clrStartTime.AddMonths(1)));

            //查找数据库最大的ModifyIndex
            int tableCount = listTableName.Count;
            int maxIndex = 0;

            for (int i = 0; i < tableCount; i++)
            {
                //判断表是否存在
                string strSql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", listTableName[i], _dbName);
                System.Data.DataView dv = Execute(strIP, strSql);
                if (dv == null || dv.Count == 0)
                {
                    continue;
                }

                strSql = "SELECT max(modify_id) as max_index FROM `" + listTableName[i] + "` WHERE  unit_id = " + btUnitID + " and chl_id = " + nChlID + " and garvimex_nuid = " + nuid + " and test_id = " + nTestID;

                // MAX over no matching rows still returns one row holding NULL, so dv.Count is 1
                // even when nothing matches. The value read for it is then compared with maxIndex.
                dv = Execute(strIP, strSql);
                if (dv != null && dv.Count > 0)
                {
                    int index = Sql.ParseInt32(dv, 0, "max_index");
                    if (index > maxIndex)
                    {
                        maxIndex = index;
                    }
                }
            }

            return maxIndex;
        }

        /// <summary>
        /// 获取移动到哪个通道
        /// </summary>
        public static TALVABEX.SqlChlInfo GetMoveToChl(string strIP, UInt32 nGarvimexNuid, UInt32 nUnitID, int nRealChlID, UInt32 nTestID)
        {
            try
            {
                // Looks up where a test was moved to. It matches the src_ columns of
                // talvabex02_chl_move and returns the destination device, unit, channel and test,
                // or null when no move is recorded.
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                // 0 means no current test, so there is no move record to look up.
                if (nTestID == 0)
                {
                    return null;
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                string sql = "select mid_nuid, unit_nuid, unit_id, chl_phyid, test_id from talvabex02_chl_move where "
                    + string.Format("src_mid_nuid={0} and src_unit_nuid={1} and src_unit_id={2} and src_chl_phyid={3} and src_test_id={4} limit 1",
                        nGarvimexNuid, unitNuid, nUnitID, nRealChlID, nTestID);

                System.Data.DataView dv = Execute(strIP, sql);
                if (dv == null || dv.Count <= 0)
                {
                    return null;
                }

                TALVABEX.SqlChlInfo chlInfo = new TALVABEX.SqlChlInfo();
                chlInfo.GarvimexNuid = Sql.ParseUInt32(dv, 0, "mid_nuid");
                chlInfo.UnitNuid = Sql.ParseUInt32(dv, 0, "unit_nuid");
                chlInfo.UnitID = Sql.ParseUInt32(dv, 0, "unit_id");
                chlInfo.ChlID = Sql.ParseUInt32(dv, 0, "chl_phyid");
                chlInfo.TestID = Sql.ParseUInt32(dv, 0, "test_id");

                return chlInfo;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取移动的源头通道
        /// </summary>
        public static TALVABEX.SqlChlInfo GetMoveFromChl(string strIP, UInt32 nGarvimexNuid, UInt32 nUnitID, int nRealChlID, UInt32 nTestID)
        {
            try
            {
                // The reverse of GetMoveToChl: it matches the desc_ columns and returns the src_
                // ones, or null when the test was not moved here.
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                if (nTestID == 0)
                {
                    return null;
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);
                string sql = "select src_mid_nuid, src_unit_nuid, src_unit_id, src_chl_phyid, src_test_id from talvabex02_chl_move where "
                    + string.Format("desc_mid_nuid={0} and desc_unit_nuid={1} and desc_unit_id={2} and desc_chl_phyid={3} and desc_test_id={4} limit 1",
                        nGarvimexNuid, unitNuid, nUnitID, nRealChlID, nTestID);

                System.Data.DataView dv = Execute(strIP, sql);
                if (dv == null || dv.Count <= 0)
                {
                    return null;
                }

                TALVABEX.SqlChlInfo chlInfo = new TALVABEX.SqlChlInfo();
                chlInfo.GarvimexNuid = Sql.ParseUInt32(dv, 0, "src_mid_nuid");
                chlInfo.UnitNuid = Sql.ParseUInt32(dv, 0, "src_unit_nuid");
                chlInfo.UnitID = Sql.ParseUInt32(dv, 0, "src_unit_id");
                chlInfo.ChlID = Sql.ParseUInt32(dv, 0, "src_chl_phyid");
                chlInfo.TestID = Sql.ParseUInt32(dv, 0, "src_test_id");

                return chlInfo;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 查找历史的源头通道(无限制)
        /// </summary>
        public static List<TALVABEX.SqlChlInfo> GetMoveFromChls(string strIP, UInt32 nGarvimexNuid, UInt32 nUnitID, int nRealChlID, UInt32 nTestID)
        {
            // Returns the chain of source channels from the oldest to the direct source, or an
            // empty list when there is none. An error keeps whatever the current level had
            // collected.
            List<TALVABEX.SqlChlInfo> listChlInfo = new List<TALVABEX.SqlChlInfo>();
            
            try
            {
                TALVABEX.SqlChlInfo chlInfo = GetMoveFromChl(strIP, nGarvimexNuid, nUnitID, nRealChlID, nTestID);
                if (chlInfo != null)
                {
                    // Each earlier source is put before the later ones, so the list runs from the
                    // oldest to the newest.
                    listChlInfo.Insert(0, chlInfo);
                    // The move chain is followed back recursively with the oldest source first. A
                    // cycle in talvabex02_chl_move would recurse without end.
                    List<TALVABEX.SqlChlInfo> list = GetMoveFromChls(strIP, chlInfo.GarvimexNuid, chlInfo.UnitID, (int)chlInfo.ChlID, chlInfo.TestID);
                    if (list.Count > 0)
                    {
                        // Example: a test moved from A to B to C. Asking for C first inserts B;
                        // the recursive call for B returns [A], and inserting that in front gives
                        // [A, B].
                        listChlInfo.InsertRange(0, list);
                    }
                }

                return listChlInfo;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return listChlInfo;
            }
        }


        // 获取通道的中位机信息
        public static GarvimexItem GetGarvimex(string strIP, UInt32 nDevID, UInt32 nUnitID)
        {
            // Returns the device with the given device ID that has a unit numbered nUnitID, filled
            // with NUID, type, versions, serial, address, name and online flag. It gives null when
            // nothing matches or an error occurs.
            GarvimexItem garvimex = null;
            try
            {
                // With LEFT JOIN, the unit_id filter in WHERE still drops devices that have no
                // matching unit row.
                string sql = "SELECT m.* from talvabex02_mid as m LEFT JOIN talvabex02_unit as u ON u.mid_nuid = m.mid_nuid "
                    + string.Format("WHERE m.mid_dev_id = {0} and u.unit_id = {1} LIMIT 1", nDevID, nUnitID);

                System.Data.DataView dv = Execute(strIP, sql);
                if (dv != null && dv.Count > 0)
                {
                    garvimex = new GarvimexItem();
                    garvimex.Nuid = Sql.ParseUInt32(dv, 0, "mid_nuid");
                    // mid_dev_type is narrowed to a byte before the enum cast.
                    garvimex.DevType = (TALVABEX.BTS.eMIDDLETYPE)(byte)Sql.ParseInt32(dv, 0, "mid_dev_type");
                    garvimex.FirewareVer = Sql.ParseUInt16(dv, 0, "mid_firm_ware_ver");
                    garvimex.HardwareVer = Sql.ParseUInt16(dv, 0, "mid_hard_ware_ver");
                    garvimex.GarvimexSn = Sql.ParseStr(dv, 0, "mid_sn");
                    garvimex.GarvimexIP = Sql.ParseStr(dv, 0, "mid_dev_ip");
                    garvimex.GarvimexName = Sql.ParseStr(dv, 0, "mid_dev_name");
                    // Any non-zero mid_status counts as online.
                    garvimex.IsOnline = (Sql.ParseInt32(dv, 0, "mid_status") != 0);
                }
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return null;
            }

            return garvimex;
        }

        public static List<string> GetAllTestTableName(string strSvrIP)
        {
            // Lists testinfo table names in descending name order. Like GetLikeTableName, it
            // reports errors to the console and returns the names found so far.
            List<string> tableNameList = new List<string>();
            try
            {
                string sql = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'bts63'"
                   + " AND TABLE_NAME LIKE 'talvabex02_testinfo_h%' ORDER BY table_name DESC";

                System.Data.DataView dv = Execute(strSvrIP, sql);
                if (dv != null)
                {
                    for (int i = 0; i < dv.Count; i++)
                    {
                        string tabName = Sql.ParseStr(dv, i, "TABLE_NAME");
                        // Only names exactly 28 characters long are kept; this filters out other
                        // tables that share the prefix, such as the memory tables.
                        if (tabName.Length == 28)
                        {
                            tableNameList.Add(tabName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.ToString());
            }

            return tableNameList;
        }

        public static List<string> GetAllBarcodeTableName(string strSvrIP)
        {
            // Lists barcode table names in descending name order, which for the date suffix puts
            // the newest half-month first. Errors go to the console.
            List<string> tableNameList = new List<string>();
            try
            {
                string sql = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'bts63'"
                   + " AND TABLE_NAME LIKE 'talvabex02_barcode_h_%' ORDER BY table_name DESC";

                System.Data.DataView dv = Execute(strSvrIP, sql);
                if (dv != null)
                {
                    for (int i = 0; i < dv.Count; i++)
                    {
                        string tabName = Sql.ParseStr(dv, i, "TABLE_NAME");
                        if (tabName.Length > 20)
                        {
                            tableNameList.Add(tabName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.ToString());
            }

            return tableNameList;
        }

        public static bool CheckChlUploadingDf(string strIP, UInt32 nGarvimexNuid, int nRealChlID, UInt32 nTestID)
        {
            // Treats a test as still uploading when the update_time of its start row is recent. No
            // row, or an error, gives false. A 0 test ID is first resolved to the current test.
            try
            {
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, nGarvimexNuid, nRealChlID);
                }

                UInt32 unitNuid = TALVABEX.BTS.ChangeNuid(nGarvimexNuid);

                string sql = "select "
                    + " update_time from talvabex02_testinfo_h_" + string.Format("{0:x8}", unitNuid)
                    + "_" + nRealChlID.ToString() + " where chl_phyid=" + nRealChlID.ToString()
                    + " and data_type=0 and test_id=" + nTestID.ToString() + " limit 1;";

                System.Data.DataView dv = Execute(strIP, sql);
                if (dv == null || dv.Count <= 0)
                {
                    return false;
                }

                // update_time is compared with this machine's local clock, so the result depends
                // on the server and client clocks agreeing. Example: a row updated 45 seconds ago
                // gives true, one updated 61 seconds ago gives false.
                DateTime dtUpdate = Sql.ParseDateTime(dv, 0, "update_time");
                // A test counts as still uploading when its info row was updated within the last
                // 60 seconds of local time.
                if ((DateTime.Now - dtUpdate).TotalSeconds < 60)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            return false;
        }
    }
}
