/*
 * Decides whether a channel's NDC data file counts as fully uploaded, reads a channel's voltage
 * range, and stores and reads step-plan XML in monthly Step_Start_Xml tables. The upload check
 * scans the file's log records and tracks two sequence IDs: the highest ID of a finishing or
 * warning-level record, and the highest ID of a continuation record. It then probes up to 20 data
 * records counting back from the finishing ID. The step-plan writers create or migrate a month
 * table, then REPLACE rows keyed by test, device uid, unit, channel and modify_id. The readers
 * search the test's start month, then the month after, then the month before, and return the first
 * match. Most methods catch exceptions, log them and return a default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using Common.Resource;
using Common.Ndc;

namespace Common
{
    public partial class MySql
    {
        /// <summary>
        /// 检查通道是否已经完成导出
        /// </summary>
        /// <param name="chl"></param>
        /// <param name="nTestID"></param>
        /// <param name="strChl"></param>
        /// <param name="strFix">日志前缀</param>
        /// <param name="strErrCode">返回错误代码对应的错误信息</param>
        /// <param name="strMainNdcPath">返回路径地址</param>
        /// <param name="bFinished">true 完成 false 未完成</param>
        /// <returns>true 数据已完整上传到数据库</returns>
        public static bool CheckFinish(Channel chl, uint nTestID, string strChl, string strFix, ref string strErrCode, ref string strMainNdcPath, ref bool bFinished, bool bExtract = true)
        {
            // Device types for which DevType.Is9S holds are rejected before any file is opened.
            // The caller gets false, and bFinished and strErrCode keep the values passed in.
            if (DevType.Is9S(chl.DevType))
            {
                LogErrDevType();
                return false;
            }

            // The using block disposes the NdcFile on every early return and after a caught
            // exception.
            using (NdcFile f = new NdcFile())
            {
                try
                {

                    // strChl is only used in messages, so a blank value falls back to the
                    // channel's own ToString text.
                    if (string.IsNullOrWhiteSpace(strChl))
                    {
                        strChl = chl.ToString();
                    }
                    //1 查询数据库获得ndc文件文件路径
                    string strSql = string.Empty;
                    DataView dv;
                    //判断根据表获取
                    string strTableName = string.Empty;


                    // On servers at or above SVRVERSION_800, LookForTableName supplies a suffix
                    // that is appended to h_test. On older servers the suffix stays empty and the
                    // query reads h_test itself.
                    if (GetSvrVersion(chl.SvrIP) >= ConstData.BTDB.VALUE.SVRVERSION_800)
                    {
                        strTableName = LookForTableName(chl.SvrIP, chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, nTestID);
                        if (string.IsNullOrWhiteSpace(strTableName))
                        {
                            LogFile.LogErr(string.Format("<=CheckSingleChlDataUpload() strTableName null "));
                            strErrCode = string.Format(Resource1.Export1Send8, strChl);
                            return false;
                        }
                    }
                    // Selects one ndc_path for the device uid built from type and device ID, plus
                    // unit, channel and test. The numeric values are concatenated straight into
                    // the SQL text.
                    strSql = "select ndc_path from h_test" + strTableName + " where dev_uid = " + ValueValidate.MakeDevUid((byte)chl.DevType, chl.DevID) + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID + " and test_id = " + nTestID + " limit 1";

                    dv = MySqlHelper.Execute(chl.SvrIP, strSql);
                    // With no matching row there is no file to check. strErrCode gets Export1Send8
                    // formatted with the channel text.
                    if (dv.Count <= 0)
                    {
                        LogFile.LogErr(string.Format("<=CheckSingleChlDataUpload() strSql:{0} ", strSql));
                        strErrCode = string.Format(Resource1.Export1Send8, strChl);
                        return false;
                    }

                    f.FilePathMain = Sql.ParseStr(dv, 0, "ndc_path");
                    // The path is handed back before the open is attempted, so the caller has it
                    // even when opening fails.
                    strMainNdcPath = f.FilePathMain;



                    // When the open fails, a compressed file with extraction disabled gets its own
                    // message asking for a forced manual export. Every other open failure uses
                    // Export1Send9.
                    if (!f.OpenFile(bExtract, false))
                    {
                        if (f.IsCompressed && !bExtract)
                        {
                            strErrCode = string.Format("导出数据失败，通道{0}数据已压缩打开失败,请手动强制导出数据", strChl);
                        }
                        else
                        {
                            strErrCode = string.Format(Resource1.Export1Send9, strChl);
                        }

                        return false;
                    }


                    // The total data count appears only in the final success message.
                    uint uiCount = f.DataCount(0, 0);

                    bool canFinish = false;

                    uint lastSeqId = 0;
                    bool bCheckOK = true;
                    uint uiBreakSeqId = 0;
                    uint uiReconSeqId = 0;
                    // fi is read only for LastWriteTime in log messages.
                    FileInfo fi = new FileInfo(f.FullFilePathMain);

                    // Log records are reached through the log key. Seek takes 1-based positions,
                    // so the loop seeks i + 1 for i from 0 to logCount - 1.
                    long key = AuxKey.GetLogKey();
                    uint logCount = f.DataCount(key, 0);
                    for (uint i = 0; i < logCount; i++)
                    {
                        f.Seek(key, i + 1);

                        // Unreadable records, and codes missing from the device type's DicLogs,
                        // are skipped, so they move neither sequence ID.
                        if (!f.IsOK())
                        {
                            continue;
                        }
                        uint code = f.LogCode();
                        if (!DevLog.GetInstance(chl.DevType).DicLogs.ContainsKey(code))
                        {
                            continue;
                        }
                        DevLogItem item = DevLog.GetInstance(chl.DevType).DicLogs[code];

                        // Plus device types use one code set and other types another. lastSeqId
                        // keeps the highest SeqID of any record at WARNING level or above or with
                        // a listed code. uiBreakSeqId keeps the highest SeqID of the listed
                        // continuation codes. Example: a warning at seq 5 and a continuation at
                        // seq 9 give 5 and 9.
                        if (DevType.IsPlus(chl.DevType))
                        {
                            if (item.LogLeaverr >= DevLogItem.LogLeaver.WARNING || item.LogCode == 100001 || item.LogCode == 100432  || item.LogCode == 100001 || item.LogCode == 100108)
                            {
                                lastSeqId = lastSeqId > f.SeqID() ? lastSeqId : f.SeqID();
                            }

                            if (item.LogCode == 100004)
                            {
                                uiBreakSeqId = uiBreakSeqId > f.SeqID() ? uiBreakSeqId : f.SeqID();
                            }
                        }
                        else
                        {
                            if (item.LogLeaverr >= DevLogItem.LogLeaver.WARNING || item.LogCode == 1 || item.LogCode == 298 || item.LogCode == 2 || item.LogCode == 150)
                            {
                                lastSeqId = lastSeqId > f.SeqID() ? lastSeqId : f.SeqID();
                            }
                            if (item.LogCode == 6 || item.LogCode == 123 || item.LogCode == 124)
                            {
                                uiBreakSeqId = uiBreakSeqId > f.SeqID() ? uiBreakSeqId : f.SeqID();
                            }
                        }
                    }

                    //有接续不认为上传完成,由于实时数据上传的NDC文件不会结束状态.所以实时数据如果最后一个日志序号大于接续的日志序号则认为数据已经完成
                    if (lastSeqId <= uiBreakSeqId)
                    {
                        // Equal IDs count as unfinished. Both IDs start at 0, so a file with no
                        // qualifying records gives 0 <= 0 and returns false here.
                        LogFile.LogHit(string.Format("{0}通道{1}出现接续,完成的日志序号{2}<=接续的日志序号{3},认为数据未上传完成", strFix, strChl, lastSeqId, uiBreakSeqId));
                        return false;
                    }

                    if (lastSeqId == 0 && !canFinish)
                    {
                        LogFile.LogHit(string.Format("{0}通道{1}打开NDC查询日志日志码失败,且当前时间<NDC文件更新时间{2} 200秒,认为数据未上传完成", strFix, strChl, fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss")));
                        return false;
                    }

                    // Probes data records (key 0) counting down from lastSeqId, which is used
                    // directly as the data position. For lastSeqId 100 it seeks 100 down to 81;
                    // for lastSeqId 7 it seeks 7 down to 1. The first unreadable position is kept
                    // in uiReconSeqId and the loop stops.
                    for (uint prev = 0; prev < Math.Min(lastSeqId, 20); prev++)
                    {
                        f.Seek(0, lastSeqId - prev);

                        if (!f.IsOK())
                        {
                            bCheckOK = false;
                            uiReconSeqId = (lastSeqId - prev);
                            break;
                        }
                    }

                    // A failed probe ends with false unless canFinish is set. With canFinish set,
                    // the failure is only logged and the method goes on to report completion.
                    if (!bCheckOK && !canFinish)
                    {
                        LogFile.LogHit(string.Format("{0}通道{1}打开NDC数据序号{2}失败!, 且当前时间<NDC文件更新时间{3} 200秒,认为数据未上传完成",
                            strFix, strChl, uiReconSeqId, fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss")));
                        return false;
                    }

                    if (!bCheckOK && canFinish)
                    {
                        LogFile.LogHit(string.Format("{0}通道{1}打开NDC数据序号{2}失败!但当前时间>=NDC文件更新时间{3} 200秒", strFix, strChl, uiReconSeqId, fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss")));
                    }

                    // This message is logged only when all probed records were readable.
                    if (bCheckOK && lastSeqId > 0)
                    {
                        LogFile.LogHit(string.Format("{0}通道{1}打开NDC文件连续向前查询数据20条均已上传", strFix, strChl));
                    }

                    LogFile.LogHit(string.Format("{0}通道{1}查询日志序号{2},数据条数{3},认为数据已全部上传", strFix, strChl, lastSeqId, uiCount));
                    // bFinished is set only on this path. Every false return leaves it as the
                    // caller passed it.
                    bFinished = true;
                    return true;
                }
                catch (Exception ex)
                {
                    // After logging, control leaves the using block, the file is disposed, and the
                    // method returns false.
                    LogFile.LogErr(string.Format("CheckFinish {0}", ex.ToString()));
                }
            }

            return false;
        }
        /// <summary>
        /// 检查当前NDC数据是否已经完成
        /// </summary>
        /// <param name="ndc"></param>
        /// <returns></returns>
        public static bool IsNdcUploadFinsh(NdcFile ndc, string strChl, string strSvrIP, DevType.type btDevType, string strLogTable = "log_code")
        {
            // Runs the same log scan and 20-record probe as CheckFinish, but on an NdcFile the
            // caller already opened; the file is neither opened nor disposed here. It differs from
            // CheckFinish in four ways. Plus handling follows the file's IsPlus flag and uses
            // DicLogsPlus. Codes missing from the dictionaries are looked up in strLogTable. The
            // code lists differ. A failed probe always yields false.
            try
            {
                uint uiLastSeqId = 0;
                bool bCheckOK = true;
                uint uiReconSeqId = 0;
                uint uiBreakSeqId = 0;
                // fi only supplies LastWriteTime for the error messages.
                FileInfo fi = new FileInfo(ndc.FullFilePathMain);

                long key = AuxKey.GetLogKey();
                uint logCount = ndc.DataCount(key, 0);
                for (uint i = 0; i < logCount; i++)
                {
                    ndc.Seek(key, i + 1);
                    // Only readable records are classified; the rest are skipped.
                    if (ndc.IsOK())
                    {
                        uint code = ndc.LogCode();
                        #region 获取日志等级
                        DevLogItem item = null;
                        // The file's own IsPlus flag, not the device type, decides which
                        // dictionary and which code lists apply.
                        if (ndc.IsPlus())
                        {
                            if (!DevLog.GetInstance(btDevType).DicLogsPlus.ContainsKey(code))
                            {
                                // Unknown codes fall back to a database lookup that can return
                                // null. A null item makes the following property read throw, and
                                // the outer catch then logs it and returns false.
                                item = GetLogLeaverFromSql(strSvrIP, code, strLogTable);
                            }
                            else
                            {
                                item = DevLog.GetInstance(btDevType).DicLogsPlus[code];
                            }


                            if (item.LogLeaverr >= DevLogItem.LogLeaver.WARNING || item.LogCode == 100001 || item.LogCode == 100002 || item.LogCode == 100108)
                            {
                                uiLastSeqId = uiLastSeqId > ndc.SeqID() ? uiLastSeqId : ndc.SeqID();
                            }

                            // For Plus files, eight codes mark a continuation. Only their highest
                            // SeqID matters.
                            if (item.LogCode == 100004 || item.LogCode == 100249 || item.LogCode == 100267 || item.LogCode == 100268 || item.LogCode == 100269 || item.LogCode == 103020 || item.LogCode == 103021 || item.LogCode == 103022)
                            {
                                uiBreakSeqId = uiBreakSeqId > ndc.SeqID() ? uiBreakSeqId : ndc.SeqID();
                            }
                        }
                        else
                        {
                            if (!DevLog.GetInstance(btDevType).DicLogs.ContainsKey(code))
                            {
                                item = GetLogLeaverFromSql(strSvrIP, code, strLogTable);
                            }
                            else
                            {
                                item = DevLog.GetInstance(btDevType).DicLogs[code];
                            }
                            // Non-Plus files use the same finishing and continuation codes as
                            // CheckFinish's non-Plus branch.
                            if (item.LogLeaverr >= DevLogItem.LogLeaver.WARNING || item.LogCode == 1 || item.LogCode == 298 || item.LogCode == 2 || item.LogCode == 150)
                            {
                                uiLastSeqId = uiLastSeqId > ndc.SeqID() ? uiLastSeqId : ndc.SeqID();
                            }
                            if (item.LogCode == 6 || item.LogCode == 123 || item.LogCode == 124)
                            {
                                uiBreakSeqId = uiBreakSeqId > ndc.SeqID() ? uiBreakSeqId : ndc.SeqID();
                            }
                        }
                        #endregion
                    }
                }

                //有接续不认为上传完成
                if (uiLastSeqId == 0)
                {
                    // No finishing or warning-level record was found, so the upload is treated as
                    // unfinished. This check runs before the continuation comparison.
                    LogFile.LogErr(string.Format("通道{0}打开NDC查询日志日志码失败,NDC文件更新时间{1},认为数据未上传完成", strChl, fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss")));
                    return false;
                }

                if (uiLastSeqId <= uiBreakSeqId)
                {
                    // A continuation at or after the last finishing record means the data is still
                    // unfinished. Example: finishing seq 40 and continuation seq 40 give false.
                    LogFile.LogErr(string.Format("通道{0}出现接续,完成的日志序号{1}<=接续的日志序号{2},认为数据未上传完成", strChl, uiLastSeqId, uiBreakSeqId));
                    return false;
                }

                // Probes at most the last 20 data positions ending at uiLastSeqId. Any unreadable
                // one makes the result false.
                for (uint prev = 0; prev < Math.Min(uiLastSeqId, 20); prev++)
                {
                    ndc.Seek(0, uiLastSeqId - prev);

                    if (!ndc.IsOK())
                    {
                        bCheckOK = false;
                        uiReconSeqId = (uiLastSeqId - prev);
                        break;
                    }
                }
                if (!bCheckOK)
                {
                    LogFile.LogErr(string.Format("通道{0}打开NDC数据序号{1}失败!, NDC文件更新时间{2},认为数据未上传完成",
                        strChl, uiReconSeqId, fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss")));
                    return false;
                }
                // True only when a finishing record is newer than every continuation record and
                // all probed data records could be read.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("通道{0} IsNdcUploadFinsh {1}", strChl, ex.ToString()));
            }
            return false;
        }


        /// <summary>
        /// Builds a DevLogItem for one code from the named table's log_leaver column, and sets only
        /// its level. Returns null when the table is missing, no row matches, or a query throws.
        /// </summary>
        public static DevLogItem GetLogLeaverFromSql(string strIp, uint nLogCode, string strTableName)
        {
            try
            {

                // This call uses the ExistTableSchema overload without an IP, while the query
                // below runs against strIp.
                if (!ExistTableSchema(strTableName))
                {
                    LogFile.LogErr(string.Format("数据库表{0}不存在!", strTableName));
                    return null;
                }

                // The table name is wrapped in backquotes and the code is inserted in decimal. The
                // not-found message prints the code in hexadecimal.
                string strSql = string.Format("SELECT * FROM `{0}` WHERE log_code = {1}", strTableName, nLogCode);
                DataView dv = MySqlHelper.Execute(strIp, strSql);
                if (dv == null || dv.Count < 1)
                {
                    LogFile.LogErr(string.Format("Logcode:{0}在数据库表{1}中找不到! 可能中位机版本已更新至更高版本", nLogCode.ToString("X"), strTableName));
                    return null;
                }
                DevLogItem devlogo = new DevLogItem(nLogCode);
                // The stored integer is cast straight to the LogLeaver enum, so values outside the
                // enum pass through unchecked.
                devlogo.LogLeaverr = (DevLogItem.LogLeaver)Sql.ParseInt32(dv, 0, "log_leaver");
                return devlogo;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        //根据服务器IP,设备类型ID,设备ID,单元ID,通道ID,测试ID获取量程
        public static UInt32 GetVoltRange(string strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, Int32 nChlID, UInt32 nTestID)
        {
            // Returns 0 for Is9S device types and when any step throws. Otherwise the server
            // version picks the schema the range is read from.
            uint uiVoltRange = 0;
            try
            {
                if (DevType.Is9S(btDevType))
                {
                    LogErrDevType();
                    return 0;
                }

                if (GetSvrVersion(strSvrIP) >= ConstData.BTDB.VALUE.SVRVERSION_800)
                {
                    // Servers at or above SVRVERSION_800 read a per-test channel-map table. Older
                    // servers read the channel table, which has no test column.
                    uiVoltRange = GetVoltRangeFormServer800(strSvrIP, btDevType, sDevID, btUnitID, nChlID, nTestID);
                }
                else
                {

                    uiVoltRange = GetVoltRangeFormServer760(strSvrIP, btDevType, sDevID, btUnitID, nChlID, nTestID);
                }
                return uiVoltRange;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return uiVoltRange;
            }
        }
        #region 获取量程
        // 传入通道参数,获取量程
        public static uint GetVoltRangeFormServer800(string strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, Int32 nChlID, uint nTestID)
        {
            uint uiVolt = 0;
            try
            {
                string strSql = string.Empty;
                string strTableName = string.Empty;
                // Without a table suffix there is no table to query, and the range stays 0.
                strTableName = LookForTableName(strSvrIP, (DevType.type)btDevType, sDevID, btUnitID, nChlID, nTestID);
                if (string.IsNullOrWhiteSpace(strTableName))
                {
                    return uiVolt;
                }
                // Only rows whose aux_chl_map_id is 0 qualify. rng_vol is read from the first
                // returned row.
                strSql = "select * from h_bts612_chlmap" + strTableName + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID) + " and unit_id = " + btUnitID + " and chl_map_id = " + nChlID + " and test_id = " + nTestID + " and aux_chl_map_id = 0";
                uiVolt = Sql.ParseUInt32(MySqlHelper.Execute(strSvrIP, strSql), 0, "rng_vol");

                return uiVolt;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return uiVolt;
            }
        }

        public static uint GetVoltRangeFormServer760(string strSvrIP, byte btDevType, UInt16 sDevID, byte btUnitID, Int32 nChlID, uint nTestID)
        {
            uint uiVolt = 0;
            try
            {
                // The query is keyed by device uid, unit and channel only, so nTestID does not
                // change the result on these servers.
                string strSql = "select rng_vol from channel where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID) + " and unit_id = " + btUnitID + " and chl_id = " + nChlID;
                uiVolt = Sql.ParseUInt32(MySqlHelper.Execute(strSvrIP, strSql), 0, "rng_vol");
                return uiVolt;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return uiVolt;
            }
        }
        #endregion

        /// <summary>
        /// CREATE TABLE IF NOT EXISTS leaves an existing table as it is. The five-column primary
        /// key (test, device uid, unit, channel, modify_id) is what lets UpdateXmlInfo's REPLACE
        /// INTO overwrite a row with the same key. The call at the end adds the adapter columns to
        /// older tables that were created without them.
        /// </summary>
        public static void CreateStepStartXmlTable(string strIp, string strTableName)
        {
            try
            {
                StringBuilder strSql = new StringBuilder("create table if not exists ");
                strSql.Append("`" + strTableName + "` (\r\n");
                strSql.Append(" `test_id` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '测试ID',\r\n");
                strSql.Append(" `dev_uid` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '设备号',\r\n");
                strSql.Append(" `unit_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '单元号',\r\n");
                strSql.Append(" `chl_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '通道号',\r\n");
                strSql.Append(" `modify_id` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '索引ID',\r\n");
                strSql.Append(" `step_name` varchar(100) DEFAULT '' COMMENT '工步名称',\r\n");
                strSql.Append(" `step` LONGTEXT DEFAULT NULL COMMENT '工步',\r\n");
                strSql.Append(" `advanced_prt` MEDIUMTEXT DEFAULT NULL COMMENT '高级保护参数',\r\n");
                strSql.Append(" `other` MEDIUMTEXT DEFAULT NULL,\r\n");
                strSql.Append(" `adapter_info` MEDIUMTEXT DEFAULT NULL COMMENT '外部设备转换器配置',\r\n");
                strSql.Append(" `adapter_df` MEDIUMTEXT DEFAULT NULL COMMENT '外部设备转换器DF参数',\r\n");
                strSql.Append(" `updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间',\r\n");

                strSql.Append(" PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`,`modify_id`)");
                strSql.Append(" ) ENGINE = INNODB DEFAULT CHARSET = utf8;");
                MySqlHelper.ExecuteNonQuery(strIp, strSql.ToString());

                // The statement is written to the backup log whatever ExecuteNonQuery returned.
                MySqlDataBackupLog.LogHit(strIp, strSql.ToString());

                StepStartXmlTableAddAdapterColum(strIp, strTableName);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public static void StepStartXmlTableAddAdapterColum(string strIp, string strTableName)
        {

            try
            {
                // The list order matches the ALTER statements below, so lFields[iLoop] names the
                // column whose addition failed.
                List<string> lFields = new List<string>() { "adapter_info", "adapter_df", "updateTime" };
                if (!ExistTableSchema(strIp, strTableName))
                {
                    LogFile.LogErr(string.Format("数据库IP:{0}, 表({1})不存在, 新增字段 {2} 失败", strIp, strTableName, string.Join(",", lFields)));
                    return;
                }
                // Only adapter_info is tested. If it is missing, all three columns are added; if
                // it exists, all three are assumed present.
                if (!ExistTableColumn(strIp, strTableName, lFields[0]))
                {

                    List<string> sqls = new List<string>();
                    sqls.Add("ALTER TABLE " + strTableName + " ADD COLUMN `adapter_info` " + "MEDIUMTEXT;");
                    sqls.Add("ALTER TABLE " + strTableName + " ADD COLUMN `adapter_df` " + "MEDIUMTEXT;");
                    sqls.Add("ALTER TABLE " + strTableName + " ADD COLUMN `updateTime` " + "timestamp;");

                    for (int iLoop = 0, len = sqls.Count; iLoop < len; iLoop++)
                    {
                        bool result = false;
                        // Each ALTER is tried up to three times. A return of -1 counts as failure
                        // and any other value as success, after which the statement is
                        // backup-logged.
                        for (int iTry = 0; iTry < 3; iTry++)
                        {
                            if (MySqlHelper.ExecuteNonQuery(strIp, sqls[iLoop]) != -1)
                            {
                                result = true;  //Log记录
                                MySqlDataBackupLog.LogHit(strIp, sqls[iLoop]);
                                break;
                            }
                        }
                        if (!result)
                        {
                            LogFile.LogErr(string.Format("数据库IP:{0}, 表({1})新增字段 `{2}` 失败", strIp, strTableName, lFields[iLoop]));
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
        /// Null or empty input becomes an empty string. Anything else goes through the MySQL
        /// connector's EscapeString, so the result can sit inside a single-quoted SQL literal.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return string.IsNullOrEmpty(value) ? string.Empty : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// 更新STEP_START_XML (试验方案)
        /// </summary>
        /// <param name="xmlInfo"></param>
        /// <param name="strIP"></param>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        /// <param name="btUnitID"></param>
        public static void UpdateXmlInfo(StepStartXmlInfo xmlInfo, string strAdapterInfo, string strAdapterDf, string strIP, byte btDevType, UInt16 sDevID, byte btUnitID, string strTableName = "", int nIndex = 0)
        {
            // Writes one row per ListChlTestID entry into strTableName, all with modify_id nIndex.
            // By default the table is the current month's table and nIndex is 0.
            try
            {
                if (DevType.Is9S(btDevType))
                {
                    LogErrDevType();
                    return;
                }

                // A null plan or an empty channel list writes nothing, and no table is created.
                if (xmlInfo == null || xmlInfo.ListChlTestID == null || xmlInfo.ListChlTestID.Count <= 0)
                {
                    return;
                }

                int nCount = 0;

                if (string.IsNullOrWhiteSpace(strTableName))
                {
                    // The default table name ends with the current local year and month as six
                    // digits (yyyyMM).
                    strTableName = string.Format("Step_Start_Xml{0:yyyyMM}", DateTime.Now);
                }

                // The table is created or migrated before each batch, so the adapter columns exist
                // when the INSERT names them.
                CreateStepStartXmlTable(strIP, strTableName);
                nCount = xmlInfo.ListChlTestID.Count;

                for (int iLoop = 0; iLoop < nCount; iLoop++)
                {
                    // Item4 is written as test_id, Item2 as unit_id and Item3 as chl_id. dev_uid
                    // comes from btDevType and sDevID rather than Item1, and the unit comes from
                    // Item2 rather than btUnitID.
                    Tuple<uint, uint, int, uint> info = xmlInfo.ListChlTestID[iLoop];
                    uint nDevId = ValueValidate.MakeDevUid(btDevType, sDevID);
                    // The column list names 11 columns. The other column always gets an empty
                    // string, and updateTime is left to its column default.
                    StringBuilder strSql = new StringBuilder("REPLACE INTO " + strTableName + "(" + ConstData.BTDB.FIELD.TEST_ID + ", " + ConstData.BTDB.FIELD.DEV_UID + ", " + ConstData.BTDB.FIELD.UNIT_ID + ", " + ConstData.BTDB.FIELD.CHL_ID + ", " + ConstData.BTDB.FIELD.MODIFY_ID + ", " + ConstData.BTDB.FIELD.STEP_NAME + ", " + ConstData.BTDB.FIELD.STEP + ", " + ConstData.BTDB.FIELD.ADVANCED_PRT + ", " + ConstData.BTDB.FIELD.OTHER + ", " + ConstData.BTDB.FIELD.ADAPTER_INFO + ", " + ConstData.BTDB.FIELD.ADAPTER_DF + ") VALUES");

                    // Every text value passes through EscapeSqlText before it is placed between
                    // quotes.
                    string strStepXml = EscapeSqlText(xmlInfo.StepXmlInfo);
                    string strAdvancedXml = EscapeSqlText(xmlInfo.AdvancedPrtXmlInfo);

                    strSql.Append(" (" + info.Item4 + "," + nDevId + "," + info.Item2 + "," + info.Item3 + ", " + nIndex + ", '" + EscapeSqlText(xmlInfo.StepName) + "','" + strStepXml + "','" + strAdvancedXml + "','',"
                        + "'" + EscapeSqlText(strAdapterInfo) + "','" + EscapeSqlText(strAdapterDf) + "');");

                    bool bUpdate = false;
                    // Each row is tried up to three times. Success is backup-logged and logged
                    // with the channel key; after three failures an error is logged and the next
                    // row is still attempted.
                    for (int iItem = 0; iItem < 3; iItem++)
                    {
                        if (MySqlHelper.ExecuteNonQuery(strIP, strSql.ToString()) != -1)
                        {
                            MySqlDataBackupLog.LogHit(strIP, strSql.ToString());
                            LogFile.LogHit(string.Format("通道{0}-{1}-{2}-{3}, 保存ID({4})XML信息{5}", nDevId, info.Item2, info.Item3, info.Item4, nIndex, xmlInfo.StepName));
                            bUpdate = true;
                            break;
                        }
                    }
                    if (!bUpdate)
                    {
                        LogFile.LogErr(string.Format("通道{0}-{1}-{2}-{3}, 保存ID({4})XML信息{5}失败!", nDevId, info.Item2, info.Item3, info.Item4, nIndex, xmlInfo.StepName));
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Appends a new revision to a channel's existing plan. It finds the current test and its
        /// start time, locates the newest stored row in the start month's table or a neighbouring
        /// one, then writes through the other overload with modify_id one higher into that same
        /// table. The caller's xmlInfo.ListChlTestID is replaced along the way.
        /// </summary>
        public static void UpdateXmlInfo(StepStartXmlInfo xmlInfo, string strAdapterInfo, string strAdapterDf, string strIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID)
        {
            try
            {
                if (DevType.Is9S(btDevType))
                {
                    LogErrDevType();
                    return;
                }

                if (xmlInfo == null)
                {
                    return;
                }
                //根据时间戳(历史表的ndctime和h_chlinfo的time_stamp)找到表名和序号
                uint nTestId = GetCurrTestID(strIP, btDevType, sDevID, btUnitID, nChlID);
                DateTime beginTime = GetStartDateTime(strIP, btDevType, sDevID, btUnitID, nChlID, nTestId);

                // A start time in year 1 is the DateTime default, which stands for "no start time
                // found".
                if (beginTime.Year == 1)
                {
                    // 没找到时间
                    return;
                }

                // Tables are searched in this order: start month, month after, month before. The
                // first table that exists and holds a matching row wins.
                List<string> lTable = new List<string>();
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime));
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime.AddMonths(1)));
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime.AddMonths(-1)));

                int nModifyId = -1;
                int nArrLen = lTable.Count;
                string strRealTableName = string.Empty;
                string strStepName = string.Empty;
                for (int iLoop = 0; iLoop < nArrLen; iLoop++)
                {
                    if (ExistTableSchema(strIP, lTable[iLoop]))
                    {
                        string strSql = "select " + ConstData.BTDB.FIELD.STEP_NAME + ", " + ConstData.BTDB.FIELD.MODIFY_ID + " from " + lTable[iLoop] + " where " + ConstData.BTDB.FIELD.DEV_UID + " = "
                                    + ValueValidate.MakeDevUid(btDevType, sDevID) + " and " + ConstData.BTDB.FIELD.UNIT_ID + " = " + btUnitID
                                    + " and " + ConstData.BTDB.FIELD.CHL_ID + " = " + nChlID + " and " + ConstData.BTDB.FIELD.TEST_ID + " = " + nTestId
                                    + " order by " + ConstData.BTDB.FIELD.MODIFY_ID + " desc limit 1";
                        DataView dv = MySqlHelper.Execute(strIP, strSql);
                        if (dv != null && dv.Count > 0)
                        {
                            nModifyId = Sql.ParseInt32(dv, 0, ConstData.BTDB.FIELD.MODIFY_ID);
                            strStepName = Sql.ParseStr(dv, 0, ConstData.BTDB.FIELD.STEP_NAME);
                            strRealTableName = lTable[iLoop];
                            break;
                        }
                    }
                }

                // When no earlier row exists, nothing is written. This overload only adds
                // revisions and never writes the first one.
                if (nModifyId == -1 || string.IsNullOrWhiteSpace(strRealTableName))
                {
                    return;
                }
                // Example: stored modify_ids 0, 1 and 2 give a highest of 2, so the new row is
                // written with modify_id 3.
                nModifyId++;

                xmlInfo.ListChlTestID = new List<Tuple<uint, uint, int, uint>>();
                // Item1 gets the device uid. The writer reads only Item2 (unit), Item3 (channel)
                // and Item4 (test).
                xmlInfo.ListChlTestID.Add(new Tuple<uint, uint, int, uint>(ValueValidate.MakeDevUid(btDevType, sDevID), btUnitID, nChlID, nTestId));
                // A blank new step name is replaced by the name stored on the newest existing row.
                if (string.IsNullOrWhiteSpace(xmlInfo.StepName) && !string.IsNullOrWhiteSpace(strStepName)) xmlInfo.StepName = strStepName;
                UpdateXmlInfo(xmlInfo, strAdapterInfo, strAdapterDf, strIP, btDevType, sDevID, btUnitID, strRealTableName, nModifyId);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads one stored plan revision for a channel and test. Rows are sorted by modify_id
        /// descending, so nModifyId is a position counted from the newest row: 0 is the newest and
        /// 1 the one before. Example: stored ids 0, 1 and 2 with nModifyId 1 return the row whose
        /// modify_id is 1. Returns null when nothing matches.
        /// </summary>
        public static StepStartXmlInfo GetXmlInfoFromSql(string strIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, uint nTestID = 0, int nModifyId = 0)
        {
            try
            {
                if (DevType.Is9S(btDevType))
                {
                    LogErrDevType();
                    return null;
                }

                StepStartXmlInfo info = null;

                // Negative positions are clamped to the newest row.
                if (nModifyId < 0)
                {
                    nModifyId = 0;
                }

                // A test ID of 0 means the channel's current test.
                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, btDevType, sDevID, btUnitID, nChlID);
                }
                //根据时间戳(历史表的ndctime和h_chlinfo的time_stamp)找到表名和序号
                DateTime beginTime = GetStartDateTime(strIP, btDevType, sDevID, btUnitID, nChlID, nTestID);

                if (beginTime.Year == 1)
                {
                    // 没找到时间
                    return null;
                }

                List<string> lTable = new List<string>();
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime));
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime.AddMonths(1)));
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime.AddMonths(-1)));

                int nArrLen = lTable.Count;
                for (int iLoop = 0; iLoop < nArrLen; iLoop++)
                {
                    // This method checks table existence through information_schema against
                    // MySqlHelper.DbName, where the other readers call ExistTableSchema.
                    string strSql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", lTable[iLoop], MySqlHelper.DbName);
                    DataView dvTable = MySqlHelper.Execute(strIP, strSql);
                    if (dvTable == null || dvTable.Count == 0) continue;
                    // The adapter columns are added first, so the SELECT below does not fail on a
                    // month table created before those columns existed.
                    StepStartXmlTableAddAdapterColum(strIP, lTable[iLoop]);


                    strSql = "select " + ConstData.BTDB.FIELD.STEP_NAME + ", " + ConstData.BTDB.FIELD.STEP + ", " + ConstData.BTDB.FIELD.ADVANCED_PRT + ", " + ConstData.BTDB.FIELD.ADAPTER_INFO + ", " + ConstData.BTDB.FIELD.ADAPTER_DF
                               + " from " + lTable[iLoop] + " where " + ConstData.BTDB.FIELD.DEV_UID + " = "
                                + ValueValidate.MakeDevUid(btDevType, sDevID) + " and " + ConstData.BTDB.FIELD.UNIT_ID + " = " + btUnitID
                                + " and " + ConstData.BTDB.FIELD.CHL_ID + " = " + nChlID + " and " + ConstData.BTDB.FIELD.TEST_ID + " = " + nTestID
                                + " order by " + ConstData.BTDB.FIELD.MODIFY_ID + " desc";
                    DataView dv = MySqlHelper.Execute(strIP, strSql);
                    // A table with too few rows for the requested position is skipped, and the
                    // search moves on to the next candidate month.
                    if (dv != null && dv.Count > nModifyId)
                    {
                        info = new StepStartXmlInfo();
                        info.StepName = Sql.ParseStr(dv, nModifyId, ConstData.BTDB.FIELD.STEP_NAME);
                        info.StepXmlInfo = Sql.ParseStr(dv, nModifyId, ConstData.BTDB.FIELD.STEP);
                        info.AdvancedPrtXmlInfo = Sql.ParseStr(dv, nModifyId, ConstData.BTDB.FIELD.ADVANCED_PRT);
                        info.AdapterXmlInfo = Sql.ParseStr(dv, nModifyId, ConstData.BTDB.FIELD.ADAPTER_INFO);
                        info.AdapterMapXmlInfo = Sql.ParseStr(dv, nModifyId, ConstData.BTDB.FIELD.ADAPTER_DF);
                        info.ListChlTestID = new List<Tuple<uint, uint, int, uint>>();
                        // The returned plan carries a single channel entry, shaped as
                        // UpdateXmlInfo expects for writing it back.
                        info.ListChlTestID.Add(new Tuple<uint, uint, int, uint>(ValueValidate.MakeDevUid(btDevType, sDevID), btUnitID, nChlID, nTestID));
                        break;
                    }
                }


                return info;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same month search and position rule as GetXmlInfoFromSql, but returns only adapter_info.
        /// It returns null for Is9S device types or when no start time is found, and an empty
        /// string when no table holds enough rows or when an exception is caught.
        /// </summary>
        public static string GetAdapterInfoXmlStrFromSqlStepStartXml(string strIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, uint nTestID = 0, int nModifyId = 0)
        {
            try
            {

                if (DevType.Is9S(btDevType))
                {
                    LogErrDevType();
                    return null;
                }

                string strAdapter = string.Empty;

                if (nModifyId < 0)
                {
                    nModifyId = 0;
                }

                if (nTestID == 0)
                {
                    nTestID = GetCurrTestID(strIP, btDevType, sDevID, btUnitID, nChlID);
                }
                //根据时间戳(历史表的ndctime和h_chlinfo的time_stamp)找到表名和序号
                DateTime beginTime = GetStartDateTime(strIP, btDevType, sDevID, btUnitID, nChlID, nTestID);

                if (beginTime.Year == 1)
                {
                    // 没找到时间
                    return null;
                }

                List<string> lTable = new List<string>();
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime));
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime.AddMonths(1)));
                lTable.Add(string.Format("Step_Start_Xml{0:yyyyMM}", beginTime.AddMonths(-1)));

                int nArrLen = lTable.Count;
                for (int iLoop = 0; iLoop < nArrLen; iLoop++)
                {
                    // Here existence is checked with ExistTableSchema, and the adapter columns are
                    // migrated before the SELECT.
                    if (ExistTableSchema(strIP, lTable[iLoop]))
                    {
                        StepStartXmlTableAddAdapterColum(strIP, lTable[iLoop]);

                        string strSql = "select " + ConstData.BTDB.FIELD.STEP_NAME + ", " + ConstData.BTDB.FIELD.STEP + ", " + ConstData.BTDB.FIELD.ADVANCED_PRT + ", " + ConstData.BTDB.FIELD.ADAPTER_INFO
                                   + " from " + lTable[iLoop] + " where " + ConstData.BTDB.FIELD.DEV_UID + " = "
                                    + ValueValidate.MakeDevUid(btDevType, sDevID) + " and " + ConstData.BTDB.FIELD.UNIT_ID + " = " + btUnitID
                                    + " and " + ConstData.BTDB.FIELD.CHL_ID + " = " + nChlID + " and " + ConstData.BTDB.FIELD.TEST_ID + " = " + nTestID
                                    + " order by " + ConstData.BTDB.FIELD.MODIFY_ID + " desc";
                        DataView dv = MySqlHelper.Execute(strIP, strSql);
                        if (dv != null && dv.Count > nModifyId)
                        {
                            strAdapter = Sql.ParseStr(dv, nModifyId, ConstData.BTDB.FIELD.ADAPTER_INFO);
                            break;
                        }
                    }
                }
                return strAdapter;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// GetAdapterDfXmlStrFromSqlStepStartXml fills strAdapterDf and returns a bool, which is
        /// copied into bQueryOk. The string is then parsed by XmlStep.LoadStepAdapterRtDf. If an
        /// exception is thrown before the copy, bQueryOk keeps the value it came in with and an
        /// empty AdapterRtDf is returned.
        /// </summary>
        public static AdapterRtDf GetAdapterDfFromSqlStepStartXml(ref bool bQueryOk, string strIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, uint nTestID = 0, int nModifyId = 0)
        {
            try
            {
                string strAdapterDf = string.Empty;
                var result = GetAdapterDfXmlStrFromSqlStepStartXml(ref strAdapterDf, strIP, btDevType, sDevID, btUnitID, nChlID, nTestID, nModifyId);
                bQueryOk = result;
                return XmlStep.LoadStepAdapterRtDf(strAdapterDf);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new AdapterRtDf();
            }
        }

        /// <summary>
        /// Same lookup and parse without reporting whether the query worked. Any exception yields a
        /// new, empty AdapterRtDf.
        /// </summary>
        public static AdapterRtDf GetAdapterDfFromSqlStepStartXml(string strIP, byte btDevType, UInt16 sDevID, byte btUnitID, int nChlID, uint nTestID = 0, int nModifyId = 0)
        {
            try
            {
                string strAdapterDf = string.Empty;
                GetAdapterDfXmlStrFromSqlStepStartXml(ref strAdapterDf, strIP, btDevType, sDevID, btUnitID, nChlID, nTestID, nModifyId);
                return XmlStep.LoadStepAdapterRtDf(strAdapterDf);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new AdapterRtDf();
            }
        }
    }

}
