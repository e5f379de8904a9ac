/*
 * Reads test records for one device channel from the database server at strSvrIP: current and
 * highest test IDs, step lists, creator, batch number, step file name, remarks, battery mass,
 * barcode and start and end times. Most public entry points first return an empty result for Is9S
 * device types, then replace a zero test ID with the one from GetCurrTestID. They then pick a
 * table by server version: on V2048 or newer, a per-test suffix from LookForTableName is appended
 * to a history table prefix, while older servers use shared tables such as test_note ordered by
 * pair_id. Each SQL string runs through MySqlHelper.Execute, and rows of the returned DataView are
 * read with the Sql parse helpers. The Channel overloads only unpack the channel's server, type,
 * device, unit, channel and test fields.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Common
{
    /// <summary>
    /// 数据库处理类
    /// 目前用于：获取测试信息，如：备注和流程文件名等
    /// </summary>
    public partial class MySql
    {
        /// <summary>
        /// 输出设备类型错误
        /// </summary>
        private static void LogErrDevType()
        {
        }

        #region 获取测试ID

        /// <summary>
        /// 获取通道的当前测试ID，通过数据库获取，仅适用于T51B/T71B类型
        /// </summary>
        /// <param name="strSvrIP"></param>
        /// <param name="btDevType"></param>
        /// <param name="nDevID"></param>
        /// <param name="btUnitID"></param>
        /// <param name="nChlID"></param>
        /// <returns>通道的当前测试ID</returns>
        public static UInt32 GetCurrTestID(string strSvrIP, byte btDevType, int nDevID, int btUnitID, int nChlID)
        {
            // Is9S types are turned away before any query runs, and 0 is returned in place of a
            // test ID.
            if (DevType.Is9S(btDevType))
            { LogErrDevType(); return 0; }

            // Sorting test_id descending with limit 1 yields the newest test of this one channel,
            // so "current" means the highest test_id in the test table, not a running state.
            string strSql = "select test_id from test " +
                            "where dev_uid = " + ValueValidate.MakeDevUid(btDevType, nDevID).ToString() +
                            " and unit_id = " + btUnitID.ToString() + " and chl_id = " + nChlID.ToString() +
                            " order by test_id desc limit 1";
            // Only row 0 is read, so at most one test ID comes back.
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            return Sql.ParseUInt32(dv, 0, "test_id");
        }

        /// <summary>
        /// 获取通道的当前测试ID，仅适用于T51B/T71B类型
        /// </summary>
        /// <param name="chl">通道信息</param>
        /// <returns>通道的当前测试ID</returns>
        public static UInt32 GetCurrTestID(Channel chl)
        {
            // The byte cast matches the raw overload's device type parameter, and other lookups
            // here use it to resolve a zero test ID.
            return GetCurrTestID(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
        }
        /// <summary>
        /// 获取设备的最大testid
        /// </summary>
        /// <param name="strSvrIP"></param>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <returns></returns>
        public static UInt32 GetMaxTestID(string strSvrIP, DevType.type devType, UInt16 sDevID)
        {
            // Same Is9S guard as GetCurrTestID, but this overload takes the enum type and casts it
            // to byte only when building dev_uid.
            if (DevType.Is9S(devType))
            {
                LogErrDevType();
                return 0;
            }
            UInt32 testId = 0;
            // There is no unit_id or chl_id filter, so the maximum covers every unit and channel
            // of the device, unlike GetCurrTestID, which narrows to one channel.
            string strSql = "select max(test_id) as id from test " +
               "where dev_uid = " + ValueValidate.MakeDevUid((byte)devType, sDevID).ToString();
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // testId stays 0 when the view has no rows, so callers get 0 both for the Is9S case
            // and for an empty result.
            if (dv.Count > 0)
            {
                testId = Sql.ParseUInt32(dv, 0, "id");
            }
            return testId;
        }
        #endregion

        #region 工步
        /// <summary>
        /// 获取当前工步信息
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static List<SqlStep> GetStepInfo(Channel chl)
        {
            // Uses the channel's stored TestID, so a channel whose TestID is 0 reads the current
            // step table rather than history.
            return GetStepInfo(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.TestID);
        }
        /// <summary>
        /// 读取指定测试ID的工步流程
        /// </summary>
        /// <param name="chl"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static List<SqlStep> GetStepInfo(Channel chl, uint nTestID)
        {
            // Lets a caller read the steps of an earlier test without changing chl.TestID.
            return GetStepInfo(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID);
        }

        /// <summary>
        /// 获取工步信息
        /// </summary>
        /// <param name="strSvrIP"></param>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        /// <param name="btUnitID"></param>
        /// <param name="nChlID"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static List<SqlStep> GetStepInfo(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0)
        {
            // Is9S returns an empty list, not null, so callers can iterate the result without a
            // null check.
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return new List<SqlStep>();
            }
            // Plus device types keep their steps in separate bts85 tables with a different row
            // layout, so they take the GetStepInfo85 path and never reach the bts613 queries
            // below.
            if (DevType.IsPlus(btDevType))
            {
                return GetStepInfo85(strSvrIP, btDevType, sDevID, btUnitID, nChlID, nTestID);
            }
            List<SqlStep> listStep = new List<SqlStep>();
            // The table is chosen in three cases: test ID 0 reads the live bts613_step table;
            // V2048 or newer servers read h_bts613_step plus the per-test suffix from
            // LookForTableName; older servers read the shared h_bts613_step table.
            string strSql = "select * from ";
            if (nTestID == 0) { strSql += " bts613_step "; }
            else if (GetSvrVersion(strSvrIP, false) >= Version.ServerVersion.V2048)
            {
                // With a suffix S returned here, the query reads table "h_bts613_stepS". A blank
                // suffix means no history table was found, and the empty list is returned without
                // a query.
                string strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName)) { return listStep; }
                strSql += " h_bts613_step" + strTableName + " ";
            }
            else { strSql += " h_bts613_step "; }
            strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
            strSql += " and unit_id = " + btUnitID.ToString() + " and chl_id = " + nChlID.ToString();
            // The test_id condition is added only for history reads, because the live table is
            // filtered by device, unit and channel alone.
            if (nTestID != 0) { strSql += " and test_id = " + nTestID.ToString(); }

            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // Every returned row becomes one SqlStep, in the order the server returns them, since
            // the query has no ORDER BY.
            for (int i = 0; i < dv.Count; ++i)
            {
                SqlStep step = new SqlStep();
                step.StepType = Sql.ParseByte(dv, i, "step_type");
                step.StepID = Sql.ParseUInt16(dv, i, "step_id");
                byte[] bitmapArray = Sql.ParseBytes(dv, i, "bitmap_data");
                // Blob columns are turned into text through StrChg.ByteToStr with its flag set to
                // true. A null blob leaves BitMap or StepData at the SqlStep default.
                if (bitmapArray != null) { step.BitMap = StrChg.ByteToStr(bitmapArray, true); }
                byte[] stepArrary = Sql.ParseBytes(dv, i, "step_data");
                if (stepArrary != null) { step.StepData = StrChg.ByteToStr(stepArrary, true); }
                listStep.Add(step);
            }
            return listStep;
        }
        /// <summary>
        /// Plus variant of GetStepInfo: prefers the most recently modified step set and falls back
        /// to the original steps in the per-test history table. Only StepData is filled, so
        /// StepType and StepID keep their SqlStep defaults.
        /// </summary>
        private static List<SqlStep> GetStepInfo85(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0)
        {
            List<SqlStep> listStep = new List<SqlStep>();
            // Resolving a zero test ID is needed here because both queries below filter on
            // test_id, and the caller's zero would match nothing useful.
            if (nTestID == 0)
            { nTestID = GetCurrTestID(strSvrIP, btDevType, sDevID, btUnitID, nChlID); }
            // This modify-table query filters by device, channel and test but not by unit_id.
            string strSql = "select * from bts_step_modify85 where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
            strSql += " and chl_id = " + nChlID.ToString();
            strSql += " and test_id = " + nTestID.ToString();
            // Ordering modify_index descending with limit 1 keeps only the latest modification, so
            // this branch yields at most one SqlStep.
            strSql += " order by modify_index desc limit 1";
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // No modification row means the steps were never changed, so the original steps are
            // read from h_bts85_step plus the table suffix.
            if (dv.Count <= 0)
            {
                string strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName)) { return listStep; }
                // The fallback query filters only by dev_uid and test_id, and every matching row
                // is turned into a SqlStep.
                strSql = "select * from h_bts85_step" + strTableName + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
                strSql += " and test_id = " + nTestID.ToString();
                dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            }
            // Both branches share this loop, so the caller cannot tell from the list whether it
            // came from the modify table or the history table.
            for (int i = 0; i < dv.Count; ++i)
            {
                SqlStep step = new SqlStep();
                byte[] stepArrary = Sql.ParseBytes(dv, i, "step_data");
                if (stepArrary != null)
                { step.StepData = StrChg.ByteToStr(stepArrary, true); }
                listStep.Add(step);
            }
            return listStep;
        }

        /// <summary>
        /// 获取通道的修改过的工步信息
        /// </summary>
        /// <param name="strSvrIP">服务器IP</param>
        /// <param name="btDevType">设备类型</param>
        /// <param name="sDevID">设备ID</param>
        /// <param name="btUnitID">机箱ID，如BTS4000的机箱ID</param>
        /// <param name="nChlID">通道ID</param>
        /// <param name="nTestID">测试ID</param>
        /// <param name="nModifyIndex">第几次修改的步骤信息</param>
        /// <returns>工步信息列表</returns>
        public static List<SqlStep> GetModifyStepInfo(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID, int nModifyIndex)
        {
            // Same Is9S guard and Plus dispatch as GetStepInfo, so non-Plus types read
            // bts_step_modify and Plus types read bts_step_modify85.
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return new List<SqlStep>();
            }
            if (DevType.IsPlus(btDevType))
            { return GetModifyStepInfo85(strSvrIP, btDevType, sDevID, btUnitID, nChlID, nTestID, nModifyIndex); }

            List<SqlStep> listStep = new List<SqlStep>();
            // All five filters, including an exact modify_index, must match. An index that was
            // never written returns an empty list rather than the nearest modification.
            string strSql = "select * from bts_step_modify ";
            strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString() + " and unit_id = " + btUnitID.ToString();
            strSql += " and chl_id = " + nChlID.ToString() + " and test_id = " + nTestID.ToString() + " and modify_index = " + nModifyIndex.ToString();

            // Rows are mapped exactly as in GetStepInfo, with step type, step ID, bitmap and step
            // data.
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            for (int i = 0; i < dv.Count; ++i)
            {
                SqlStep step = new SqlStep();
                step.StepType = Sql.ParseByte(dv, i, "step_type");
                step.StepID = Sql.ParseUInt16(dv, i, "step_id");
                byte[] bitmapArray = Sql.ParseBytes(dv, i, "bitmap_data");
                if (bitmapArray != null) { step.BitMap = StrChg.ByteToStr(bitmapArray, true); }
                byte[] stepArrary = Sql.ParseBytes(dv, i, "step_data");
                if (stepArrary != null) { step.StepData = StrChg.ByteToStr(stepArrary, true); }
                listStep.Add(step);
            }
            return listStep;
        }
        /// <summary>
        /// 获取Plus类型通道修改过的工步信息，修改序号不大于0时读取原始工步
        /// </summary>
        /// <param name="strSvrIP">服务器IP</param>
        /// <param name="btDevType">设备类型</param>
        /// <param name="sDevID">设备ID</param>
        /// <param name="btUnitID">机箱ID</param>
        /// <param name="nChlID">通道ID</param>
        /// <param name="nTestID">测试ID</param>
        /// <param name="nModifyIndex">第几次修改的步骤信息</param>
        /// <returns>工步信息列表</returns>
        public static List<SqlStep> GetModifyStepInfo85(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID, int nModifyIndex)
        {
            // There is no Is9S check here, so a caller reaching this public method directly skips
            // that guard.
            List<SqlStep> listStep = new List<SqlStep>();
            string strSql;
            // An index of 0 or below reads the original steps. For example, 0 reads the
            // h_bts85_step table with the found suffix, while 2 reads bts_step_modify85 rows whose
            // modify_index is 2.
            if (nModifyIndex <= 0)
            {
                string strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                // A blank suffix returns the empty list before any query is sent.
                if (string.IsNullOrWhiteSpace(strTableName)) { return listStep; }
                strSql = "select * from h_bts85_step" + strTableName;
                strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
                strSql += " and test_id = " + nTestID.ToString();
            }
            else
            {
                strSql = "select * from bts_step_modify85 ";
                strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
                // The modify table is filtered by channel but not unit, like the query in
                // GetStepInfo85.
                strSql += " and chl_id = " + nChlID.ToString();
                strSql += " and test_id = " + nTestID.ToString();
                strSql += " and modify_index = " + nModifyIndex.ToString();
            }
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // Only StepData is taken from each row, matching GetStepInfo85.
            for (int i = 0; i < dv.Count; ++i)
            {
                SqlStep step = new SqlStep();
                byte[] stepArrary = Sql.ParseBytes(dv, i, "step_data");
                if (stepArrary != null)
                { step.StepData = StrChg.ByteToStr(stepArrary, true); }
                listStep.Add(step);
            }
            return listStep;
        }
        #endregion

        #region 获取试验人员、批次、流程文件名

        /// <summary>
        /// 获取试验人员
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static string GetCreator(Channel chl)
        {
            // Passing chl.TestID lets a TestID of 0 fall through to the current-test lookup in the
            // two-argument overload.
            return GetCreator(chl, chl.TestID);
        }

        /// <summary>
        /// 获取试验人员
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static string GetCreator(Channel chl, uint nTestID)
        {
            // Is9S yields an empty creator string.
            if (DevType.Is9S(chl.DevType))
            { LogErrDevType(); return string.Empty; }
            string strCreator = string.Empty;
            // nTestID is unsigned, so this test is true only for 0, and the channel's current test
            // is then used.
            if (nTestID <= 0)
            { nTestID = GetCurrTestID(chl); }
            // The server version is read once and reused both for choosing the table and for
            // deciding whether Utf8ToUnicode converts the creator text.
            Version.ServerVersion svrVer = GetSvrVersion(chl.SvrIP, false);
            string strSql;
            DataView dv;
            if (svrVer >= Version.ServerVersion.V2048)
            {
                // On V2048 and newer, the creator lives in the per-test h_test table whose suffix
                // LookForTableName returns. A blank suffix returns an empty string.
                string strTableName = LookForTableName(chl.SvrIP, chl, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName)) { return strCreator; }
                strSql = "select * from h_test" + strTableName + " where  dev_uid = " + chl.DevUid.ToString();
                strSql += " and unit_id = " + chl.UnitID.ToString() + " and chl_id = " + chl.ChlID.ToString();
                strSql += " and test_id = " + nTestID.ToString();
            }
            else
            {
                // Older servers keep note rows in test_note, and the row with the highest pair_id
                // is taken as the latest entry for the test.
                strSql = "select * from test_note where dev_uid = " + chl.DevUid.ToString() + " and unit_id = " + chl.UnitID.ToString() +
                    " and chl_id = " + chl.ChlID.ToString() + " and test_id = " + nTestID.ToString() + " order by pair_id desc limit 1";
            }
            dv = MySqlHelper.Execute(chl.SvrIP, strSql, false);
            // A null view or no rows leaves the creator empty.
            if (dv != null && dv.Count > 0)
            {
                strCreator = Sql.ParseStr(dv, 0, "creator");
                // The creator text is converted by StrChg.Utf8ToUnicode only on servers older than
                // V2048.
                strCreator = Utf8ToUnicode(strCreator, svrVer);
            }
            return strCreator;
        }

        /// <summary>  
        /// 获取批次号
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static string GetSn(Channel chl, uint nTestID)
        {
            // Same guard, test ID resolution and table choice as GetCreator, but only batch_no is
            // selected.
            if (DevType.Is9S(chl.DevType))
            { LogErrDevType(); return string.Empty; }
            string strSN = string.Empty;
            if (nTestID <= 0)
            { nTestID = GetCurrTestID(chl); }
            Version.ServerVersion svrVer = GetSvrVersion(chl.SvrIP, false);
            string strSql;
            DataView dv;
            if (svrVer >= Version.ServerVersion.V2048)
            {
                string strTableName = LookForTableName(chl.SvrIP, chl, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName)) { return strSN; }
                strSql = "select batch_no from h_test" + strTableName + " where dev_uid = " + chl.DevUid.ToString();
                strSql += " and unit_id = " + chl.UnitID.ToString() + " and chl_id = " + chl.ChlID.ToString();
                strSql += " and test_id = " + nTestID.ToString();
            }
            else
            {
                strSql = "select ";
                // On older servers the batch column name depends on device type: BTS80 and later
                // enum values use batch_no, while earlier ones use testBatch_no. The alias keeps
                // the parse call below on one column name.
                if (chl.DevType >= DevType.type.BTS80)
                { strSql += " batch_no "; }
                else
                { strSql += " testBatch_no as batch_no "; }
                strSql += " from test_note where dev_uid = " + chl.DevUid.ToString() + " and unit_id = " + chl.UnitID.ToString() +
                " and chl_id = " + chl.ChlID.ToString() + " and test_id = " + nTestID.ToString() + " order by pair_id desc limit 1";
            }
            dv = MySqlHelper.Execute(chl.SvrIP, strSql, false);
            if (dv != null && dv.Count > 0)
            { strSN = Utf8ToUnicode(Sql.ParseStr(dv, 0, "batch_no"), svrVer); }
            return strSN;
        }


        /// <summary>
        /// 获取流程文件名，注意：GetStatusLogic中strChlSql不能为空，否则（steo_name里保存的是工步id而非流程文件名）获取不到流程文件名
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static string GetStepFileName(Channel chl, uint nTestID)
        {
            // Follows the same lookup pattern as GetSn, selecting step_name instead.
            if (DevType.Is9S(chl.DevType))
            { LogErrDevType(); return string.Empty; }
            string strStep = string.Empty;
            if (nTestID <= 0)
            { nTestID = GetCurrTestID(chl); }
            Version.ServerVersion svrVer = GetSvrVersion(chl.SvrIP, false);
            string strSql;
            DataView dv;
            if (svrVer >= Version.ServerVersion.V2048)
            {
                string strTableName = LookForTableName(chl.SvrIP, chl, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName)) { return strStep; }
                strSql = "select step_name from h_test" + strTableName + " where dev_uid = " + chl.DevUid.ToString();
                strSql += " and unit_id = " + chl.UnitID.ToString() + " and chl_id = " + chl.ChlID.ToString() + " and test_id = " + nTestID.ToString();
            }
            else
            {
                strSql = "select step_name from test_note where dev_uid = " + chl.DevUid.ToString() + " and unit_id = " + chl.UnitID.ToString() +
                    " and chl_id = " + chl.ChlID.ToString() + " and test_id = " + nTestID.ToString() + " order by pair_id desc limit 1";
            }
            dv = MySqlHelper.Execute(chl.SvrIP, strSql, false);
            if (dv != null && dv.Count > 0)
            {
                strStep = Sql.ParseStr(dv, 0, "step_name");
                // Names containing ".xml" in any case, such as "Cycle.XML", are decoded by the
                // version-dependent UTF-8 conversion. Any other step_name is converted from GBK
                // with StrChg.GbkToUnicode on every server version.
                if (strStep.ToLower().IndexOf(".xml") >= 0) { strStep = Utf8ToUnicode(strStep, svrVer); }
                else { strStep = StrChg.GbkToUnicode(strStep); }
            }
            return strStep;
        }

        #endregion

        #region 工步通道信息

        /// <summary>
        /// 获取工步通道信息
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static Step GetStepChlInfo(Channel chl, int nModifyIndex = -1)
        { return GetStepChlInfo(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.TestID, nModifyIndex); }
        /// <summary>
        /// 获取工步通道信息
        /// </summary>
        /// <returns></returns>
        public static Step GetStepChlInfo(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0, int nModifyIndex = -1)
        {
            // Is9S returns null here, unlike most other lookups, which return an empty value, so
            // callers must check for null.
            if (DevType.Is9S(btDevType))
            { LogErrDevType(); return null; }
            // After this, nTestID is 0 only if GetCurrTestID itself returned 0.
            if (nTestID == 0)
            { nTestID = GetCurrTestID(strSvrIP, btDevType, sDevID, btUnitID, nChlID); }


            // V2048 and newer servers are handled entirely by GetStepChlInfoPlus, which reads all
            // fields from one row. The rest of this method serves older servers.
            Version.ServerVersion svrVer = GetSvrVersion(strSvrIP, false);
            if (svrVer >= Version.ServerVersion.V2048)
            { return GetStepChlInfoPlus(strSvrIP, btDevType, sDevID, btUnitID, nChlID, nTestID, nModifyIndex, svrVer); }

            Step sqlStep = new Step();
            // Because nTestID was resolved above, the live test table is used only when no current
            // test was found. Otherwise h_test is filtered by the resolved test ID.
            string strSql = "select step_id from ";
            if (nTestID == 0) { strSql += " test "; }
            else { strSql += " h_test "; }
            strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
            strSql += " and unit_id = " + btUnitID.ToString() + " and chl_id = " + nChlID.ToString();
            if (nTestID != 0) { strSql += " and test_id = " + nTestID.ToString(); }
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // The start step ID is parsed as a byte on this path but as UInt16 in
            // GetStepChlInfoPlus.
            sqlStep.StartStepID = Sql.ParseByte(dv, 0, "step_id");

            strSql = "select creator,batch_no,battery_mass,info,step_name from test_note";
            strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
            strSql += " and unit_id = " + btUnitID.ToString() + " and chl_id = " + nChlID.ToString();
            // Note rows are sorted by pair_id ascending, so a row's position counts its entries
            // from oldest to newest.
            strSql += " and test_id = " + nTestID.ToString() + " order by pair_id asc";
            dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            int count = dv.Count;
            // With no note rows, only StartStepID is set on the returned Step.
            if (count <= 0)
            { return sqlStep; }
            // The last row is used unless nModifyIndex lies strictly between 0 and count. For
            // example, with count 3: -1 gives index 2, 1 gives index 0, 2 gives index 1, and 3
            // falls back to index 2.
            int nIndex = count - 1;
            if(nModifyIndex>0 && nModifyIndex<count)
            { nIndex = nModifyIndex - 1; }

            string strTemp = Sql.ParseStr(dv, nIndex, "creator");
            sqlStep.Creator = Utf8ToUnicode(strTemp, svrVer);
            sqlStep.SN = Utf8ToUnicode(Sql.ParseStr(dv, nIndex, "batch_no"), svrVer);
            // Battery mass is kept as the raw column text, with no decoding and no unit
            // conversion.
            sqlStep.BatteryMass = Sql.ParseStr(dv, nIndex, "battery_mass");
            strTemp = Sql.ParseStr(dv, nIndex, "info");
            sqlStep.Remark = Utf8ToUnicode(strTemp, svrVer);
            strTemp = Sql.ParseStr(dv, nIndex, "step_name");
            // Same ".xml" test as in GetStepFileName, choosing between version-dependent UTF-8
            // conversion and GBK conversion.
            if (strTemp.ToLower().IndexOf(".xml") >= 0) { sqlStep.StepFileName = Utf8ToUnicode(strTemp, svrVer); }
            else { sqlStep.StepFileName = StrChg.GbkToUnicode(strTemp); }
            return sqlStep;
        }
        /// <summary>
        /// Reads the start step and note fields from a single row on V2048 and newer servers. It is
        /// only called after that version check, so its Utf8ToUnicode calls return text unchanged.
        /// </summary>
        private static Step GetStepChlInfoPlus(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID, int nModifyIndex, Version.ServerVersion svrVer)
        {
            Step sqlStep = new Step();
            string strTableName;
            // Any nModifyIndex of 0 or more reads test_modify, so 0 is a real modification index
            // on this path, unlike in GetModifyStepInfo85. The default -1 reads the per-test
            // h_test table.
            if (nModifyIndex >= 0)
            { strTableName = "test_modify"; }
            else
            {
                strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                // A blank suffix returns a Step whose fields are all at their defaults.
                if(string.IsNullOrWhiteSpace(strTableName)) { return sqlStep; }
                strTableName = "h_test" + strTableName;
            }

            string strSql = "select * from " + strTableName +" where  dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString();
            strSql += " and unit_id = " + btUnitID.ToString() + " and chl_id = " + nChlID.ToString();
            strSql += " and test_id = " + nTestID.ToString();
            // modify_index is filtered only for the test_modify table, because the h_test history
            // table is already specific to one test.
            if (nModifyIndex >= 0) { strSql +=" and modify_index = " + nModifyIndex.ToString(); }
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // No matching row returns the Step with all defaults, including StartStepID.
            if (dv.Count <= 0)
            { return sqlStep; }

            sqlStep.StartStepID = Sql.ParseUInt16(dv, 0, "step_id");

            string strTemp = Sql.ParseStr(dv, 0, "creator");
            sqlStep.Creator = Utf8ToUnicode(strTemp, svrVer);
            sqlStep.SN = Utf8ToUnicode(Sql.ParseStr(dv, 0, "batch_no"), svrVer);
            sqlStep.BatteryMass = Sql.ParseStr(dv, 0, "battery_mass");
            strTemp = Sql.ParseStr(dv, 0, "info");
            sqlStep.Remark = Utf8ToUnicode(strTemp, svrVer);
            string strFileName = Sql.ParseStr(dv, 0, "step_name");
            // Unlike the older-server path, step_name is not tested for ".xml" and never goes
            // through GBK conversion.
            sqlStep.StepFileName = Utf8ToUnicode(strFileName, svrVer);

            return sqlStep;
        }

        #endregion
        /// <summary>
        /// 根据版本将str进行解码
        /// </summary>
        /// <param name="str"></param>
        /// <param name="svrVer"></param>
        /// <returns></returns>
        public static string Utf8ToUnicode(string str, Version.ServerVersion svrVer)
        {
            // V2048 and newer servers return the text unchanged, while older servers pass it
            // through StrChg.Utf8ToUnicode. Callers must therefore pass the version of the server
            // the text came from.
            if (svrVer >= Version.ServerVersion.V2048)
            { return str; }
            return StrChg.Utf8ToUnicode(str);
        }

        #region 获取备注
        /// <summary>
        /// 获取备注（输入备注）
        /// </summary>
        /// <param name="chl"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static string GetRemark(Channel chl, UInt32 nTestID)
        {
            // The boolean result of the full overload is dropped, so an empty string stands for
            // both a blank remark and a failed lookup.
            string strRemark;
            GetRemark(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID, out strRemark);
            return strRemark;
        }
        /// <summary>
        /// 获取备注（输入备注）
        /// </summary>
        /// <param name="strSvrIP"></param>
        /// <param name="btDevType"></param>
        /// <param name="nDevID"></param>
        /// <param name="nUnitID"></param>
        /// <param name="nChlID"></param>
        /// <param name="nTestID"></param>
        /// <param name="strTestName"></param>
        /// <returns></returns>
        public static bool GetRemark(string strSvrIP, byte btDevType, int nDevID, int nUnitID, int nChlID, UInt32 nTestID, out string strTestName)
        {
            // On every failure path the out parameter is set to empty before returning false.
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                strTestName = string.Empty;
                return false;
            }
            // A zero test ID is replaced with the channel's current test before the table is
            // chosen.
            if (nTestID == 0)
            { nTestID = GetCurrTestID(strSvrIP, btDevType, nDevID, nUnitID, nChlID); }
            strTestName = string.Empty;
            Version.ServerVersion svrVer = GetSvrVersion(strSvrIP, false);
            // Older servers read test_note. V2048 and newer servers use h_test plus the suffix
            // from LookForTableName, and a blank suffix returns false.
            string tableName = "test_note";
            if (svrVer >= Version.ServerVersion.V2048)
            {
                tableName = LookForTableName(strSvrIP, (DevType.type)btDevType, nDevID, nUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(tableName)) { return false; }
                tableName = "h_test" + tableName;
            }
            string strSql = "select * from " + tableName + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, nDevID).ToString();
            strSql += " and unit_id = " + nUnitID.ToString() + " and chl_id = " + nChlID.ToString() + " and test_id = " + nTestID.ToString();
            // The latest-pair_id ordering is only added for test_note; the per-test table is
            // queried without ordering, and row 0 is used.
            if (svrVer < Version.ServerVersion.V2048)
            { strSql += " order by pair_id desc limit 1"; }
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            if (dv != null && dv.Count > 0)
            {
                // The info column is returned as stored, without Utf8ToUnicode conversion, unlike
                // the Remark field set by GetStepChlInfo.
                strTestName = Sql.ParseStr(dv, 0, "info");
                return true;
            }
            return false;
        }
        #endregion
        #region 获取备注（输出备注）
        /// <summary>
        /// 获取输出备注
        /// </summary>
        /// <param name="chl"></param>
        /// <returns></returns>
        public static string GetOutRemark(Channel chl)
        {
            // Unlike GetRemark(chl, nTestID), this overload always uses chl.TestID, and it also
            // drops the boolean result.
            string strRemark;
            GetOutRemark(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.TestID, out strRemark);
            return strRemark;
        }
        /// <summary>
        /// 获取输出备注
        /// </summary>
        /// <param name="strSvrIP"></param>
        /// <param name="btDevType"></param>
        /// <param name="nDevID"></param>
        /// <param name="nUnitID"></param>
        /// <param name="nChlID"></param>
        /// <param name="nTestID"></param>
        /// <param name="strTestName"></param>
        /// <returns></returns>
        public static bool GetOutRemark(string strSvrIP, byte btDevType, int nDevID, int nUnitID, int nChlID, UInt32 nTestID, out string strTestName)
        {
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                strTestName = string.Empty;
                return false;
            }
            if (nTestID == 0)
            { nTestID = GetCurrTestID(strSvrIP, btDevType, nDevID, nUnitID, nChlID); }
            strTestName = string.Empty;
            Version.ServerVersion svrVer = GetSvrVersion(strSvrIP, false);
            // The output remark comes from the remark table on older servers and from the same
            // per-test h_test table as other fields on V2048 and newer.
            string tableName = "remark";
            if (svrVer >= Version.ServerVersion.V2048)
            {
                tableName = LookForTableName(strSvrIP, (DevType.type)btDevType, nDevID, nUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(tableName)) { return false; }
                tableName = "h_test" + tableName;
            }
            string strSql = "select * from " + tableName + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, nDevID).ToString();
            strSql += " and unit_id = " + nUnitID.ToString() + " and chl_id = " + nChlID.ToString() + " and test_id = " + nTestID.ToString();
            // On older servers only the entry with the highest pair_id is taken.
            if (svrVer < Version.ServerVersion.V2048)
            { strSql += " order by pair_id desc limit 1"; }
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            if (dv != null && dv.Count > 0)
            {
                // The remark column is returned as stored, with no text conversion.
                strTestName = Sql.ParseStr(dv, 0, "remark");
                return true;
            }
            return false;
        }
        #endregion

        #region 根据数据库信息获取试验质量

        /// <summary>
        /// 根据数据库信息获取试验质量
        /// </summary>
        /// <param name="chl"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static double GetBatteryMass(Channel chl, UInt32 nTestID)
        { return GetBatteryMass(chl.SvrIP, chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID); }
        /// <summary>
        /// 根据数据库信息获取试验质量
        /// </summary>
        /// <param name="strSvrIP"></param>
        /// <param name="devType"></param>
        /// <param name="nDevID"></param>
        /// <param name="nUnitID"></param>
        /// <param name="nChlID"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static double GetBatteryMass(string strSvrIP, DevType.type devType, int nDevID, int nUnitID, int nChlID, UInt32 nTestID)
        {
            // Zero is returned for Is9S types, a blank table suffix, or no rows, so a real zero
            // mass looks the same as a missing one.
            double testMass = 0;
            if (DevType.Is9S(devType))
            {
                LogErrDevType();
                return testMass;
            }
            // A zero nTestID is used in the query as is here, with no GetCurrTestID lookup.
            Version.ServerVersion svrVer = GetSvrVersion(strSvrIP, false);
            string tableName = "test_note";
            if (svrVer >= Version.ServerVersion.V2048)
            {
                tableName = LookForTableName(strSvrIP, devType, nDevID, nUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(tableName)) { return testMass; }
                tableName = "h_test" + tableName;
            }
            string strSql = "select * from " + tableName + " where dev_uid = " + ValueValidate.MakeDevUid((byte)devType, nDevID).ToString() +
                " and unit_id = " + nUnitID.ToString() + " and chl_id = " + nChlID.ToString() + " and test_id = " + nTestID.ToString();
            // Older servers sort by pair_id descending without a limit, and only row 0, the newest
            // entry, is read.
            if (svrVer < Version.ServerVersion.V2048)
            { strSql += " order by pair_id desc"; }
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            if (dv != null && dv.Count > 0)
            { testMass = SystemUnit.ToBaseValue(Sql.ParseDouble(dv, 0, "battery_mass"), Unit.UnitIndex.Mass_g); }
            return testMass;
        }

        #endregion
        /// <summary>
        /// 获取电池条码
        /// </summary>
        /// <param name="chl"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static string GetBarcode(Channel chl, UInt32 nTestID)
        { return GetBarcode(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID); }
        /// <summary>
        /// Reads the barcode for the channel's stored TestID. A TestID of 0 means the newest test.
        /// </summary>
        public static string GetBarcode(Channel chl)
        {
            return GetBarcode(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.TestID);
        }
        /// <summary>
        /// /获取电池条码
        /// </summary>
        /// <param name="btDevType"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static string GetBarcode(string strSvrIP, byte btDevType, int nDevID, int nUnitID, int nChlID, UInt32 nTestID = 0)
        {
            // Is9S returns an empty string, the same value returned when no history table suffix
            // is found.
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return "";
            }
            string strSql = "select battery_code from ";
            Version.ServerVersion svrVer = GetSvrVersion(strSvrIP, false);
            // Four table choices: V2048 or newer uses test for test ID 0 and h_test plus the
            // suffix otherwise; older servers use barcode_current for 0 and barcode_history
            // otherwise.
            if (svrVer >= Version.ServerVersion.V2048)
            {
                if (nTestID == 0) { strSql += " test "; }
                else
                {
                    string strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, nDevID, nUnitID, nChlID, nTestID);
                    if (string.IsNullOrWhiteSpace(strTableName)) { return string.Empty; }
                    strSql += " h_test" + strTableName + " ";
                }
            }
            else
            {
                if (nTestID == 0) { strSql += " barcode_current "; }
                else { strSql += " barcode_history "; }
            }

            strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, nDevID).ToString() +
                " and unit_id = " + nUnitID.ToString() + " and chl_id = " + nChlID.ToString();
            // With test ID 0 no test_id filter applies, and ordering test_id descending with limit
            // 1 picks the newest barcode row.
            if (nTestID != 0) { strSql += " and test_id = " + nTestID.ToString(); }
            else { strSql += " order by test_id desc limit 1"; }

            string strBarcode = string.Empty;
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // The raw battery_code of row 0 is passed through StrChg.ChangeBarcode twice before
            // being returned.
            strBarcode = StrChg.ChangeBarcode(StrChg.ChangeBarcode(Sql.ParseStr(dv, 0, "battery_code")));
            return strBarcode;
        }

        /// <summary>
        /// 获取开始时间，当返回""时表示该通道不存在历史数据
        /// </summary>
        /// <param name="chl"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static string GetStartTime(Channel chl, uint nTestID = 0)
        { return GetStartTime(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID); }
        /// <summary>
        /// The DateTime from GetStartDateTime becomes text. bShowMs adds milliseconds, for example
        /// "2020-01-02 03:04:05.678" instead of "2020-01-02 03:04:05".
        /// </summary>
        public static string GetStartTime(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0, bool bShowMs = false)
        {
            DateTime dt = GetStartDateTime(strSvrIP, btDevType, sDevID, btUnitID, nChlID, nTestID);
            // DateTime.MinValue, or any value in year 1, is treated as no start time and yields an
            // empty string.
            if (dt == DateTime.MinValue || dt.Year == 1)
            { return string.Empty; }
            if (bShowMs)
            { return dt.ToString("yyyy-MM-dd HH:mm:ss.fff"); }
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// 获取开始时间，当返回""时表示该通道不存在历史数据，current表示不知
        /// </summary>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static DateTime GetStartDateTime(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0)
        {
            // Is9S returns DateTime.MinValue, which GetStartTime turns into an empty string.
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return DateTime.MinValue;
            }
            string strSql = "select start_time from ";
            // Table choice: test ID 0 reads the live test table; older servers read h_test; V2048
            // and newer read h_test plus the suffix, and a blank suffix returns DateTime.MinValue.
            if (nTestID == 0) { strSql += " test "; }
            else if (GetSvrVersion(strSvrIP, false) < Version.ServerVersion.V2048) { strSql += " h_test "; }
            else
            {
                string strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName)) { return DateTime.MinValue; }
                strSql += " h_test" + strTableName + " ";
            }
            strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString() +
                " and unit_id = " + btUnitID.ToString() + " and chl_id = " + nChlID.ToString();
            // A zero test ID picks the newest row by test_id. Otherwise the exact test is matched.
            if (nTestID != 0) { strSql += " and test_id = " + nTestID.ToString(); }
            else { strSql += " order by test_id desc limit 1"; }

            DateTime dt = DateTime.MinValue;
            DataView dv = MySqlHelper.Execute(strSvrIP, strSql, false);
            // Row 0's start_time is parsed. Callers treat a year-1 result as missing.
            dt = Sql.ParseDateTime(dv, 0, "start_time");
            return dt;
        }

        /// <summary>
        /// Like the GetStartTime channel overload, this passes no bShowMs, so times come back to
        /// the second.
        /// </summary>
        public static string GetEndTime(Channel chl, uint nTestID = 0)
        { return GetEndTime(chl.SvrIP, (byte)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID); }
        /// <summary>
        /// 获取结束时间，当返回""时表示该通道不存在历史数据
        /// </summary>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        public static string GetEndTime(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, UInt32 nTestID = 0, bool bShowMs = false)
        {
            // Is9S returns an empty string directly rather than a DateTime.
            if (DevType.Is9S(btDevType))
            {
                LogErrDevType();
                return "";
            }
            string strSql = "select end_time from ";
            // Uses the same three-way table choice and test ID filter as GetStartDateTime,
            // selecting end_time.
            if (nTestID == 0) { strSql += " test "; }
            else if (GetSvrVersion(strSvrIP, false) < Version.ServerVersion.V2048) { strSql += " h_test "; }
            else
            {
                string strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName)) { return string.Empty; }
                strSql += " h_test" + strTableName + " ";
            }
            strSql += " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID).ToString() +
                " and unit_id = " + btUnitID.ToString() + " and chl_id = " + nChlID.ToString();
            if (nTestID != 0) { strSql += " and test_id = " + nTestID.ToString(); }
            else { strSql += " order by test_id desc limit 1"; }
            string strTime = string.Empty;
            DateTime dt = Sql.ParseDateTime(MySqlHelper.Execute(strSvrIP, strSql, false), 0, "end_time");
            // Only end times in 1970 or later are formatted. Any earlier parsed value, including a
            // year-1 default, returns an empty string.
            if (dt.Year >= 1970)
            {
                if (bShowMs) { strTime = dt.ToString("yyyy-MM-dd HH:mm:ss.fff"); }
                else { strTime = dt.ToString("yyyy-MM-dd HH:mm:ss"); }
            }
            return strTime;
        }
    }
}
