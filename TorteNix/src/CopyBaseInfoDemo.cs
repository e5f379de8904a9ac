/*
 * Migrates configuration data from an old server to a new one in a fixed sequence of steps. Most
 * steps read one table from the old MySQL database, turn each row into a literal value tuple, and
 * insert the tuples into the same-named table on the new server with insert ignore. Run stores the
 * task and parent logger, calls the steps in order, and stops at the first one that returns false.
 * Its finally block disposes any download client and closes the shared file objects. Three steps
 * also move files: in ChangeIP mode they open a DownloadSvrData client and poll until an event
 * handler clears it, with the handlers writing received chunks through the shared stream fields;
 * otherwise they copy folders from OldPath to NewPath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using Common;
using Common.Resource;
using MISC;
using Network;

namespace TorteNix
{
    /// <summary>
    /// Holds per-run state: the task, the parent logger, the current download client and the file
    /// being written. The network event handlers and the polling loops in the file steps share this
    /// state. Each Run overwrites these fields, so one instance serves one migration at a time.
    /// </summary>
    public class CopyBaseInfoDemo
    {
        // temp文件文件头
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct TEMP_FILE_HEAD
        {
            /// <summary>
            /// Sequential layout with Pack = 1 leaves no padding between fields. Marshal.SizeOf
            /// therefore gives 100 bytes (11 + 4 single bytes + 4×4 + 2×8 + 16 + 37), and the
            /// fields map byte for byte onto the start of a temp file. ChangeGarvimexTmpFile reads
            /// and rewrites exactly that many bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public byte[] szFlag;
            /// <summary>
            /// ChangeGarvimexTmpFile only rewrites a header whose value here is 2, setting it to 3.
            /// </summary>
            public byte btVersion;
            public byte btDevType;
            public byte btDevID;
            public byte btCheckSum;

            public uint dwBgnDataPointt;
            public uint dwEndDataPointt;
            public uint dwDataLen;
            public uint dwPosOfDataToSave;

            public ulong nBgnDataPoint;
            /// <summary>
            /// Set from the third underscore-separated part of the file name when a version 2
            /// header is upgraded; the other position fields are carried over as read.
            /// </summary>
            public ulong nEndDataPoint;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btGarvimexGuid;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 37)]
            public byte[] szReverse;
        }

        /// <summary>
        /// Port of the old database; Run replaces this default with its strOldDBPort argument
        /// before any query runs.
        /// </summary>
        private string _oldDbPort = "3306";
        /// <summary>
        /// Server-side name of the file currently open for writing. OnRecFileData compares each
        /// chunk's FileName with it to decide whether a new file starts.
        /// </summary>
        private string _strFileName = string.Empty;
        /// <summary>
        /// Local path the current file is written to; when an archive was diverted, its folder is
        /// where the archive gets unpacked.
        /// </summary>
        private string _strFilePath = string.Empty;
        /// <summary>
        /// Scratch archive path under the program's tmp folder, used when an incoming .7z would
        /// overwrite an existing file. It stays empty when data goes straight to _strFilePath, and
        /// OnSingleFileFinish unpacks and deletes it when set.
        /// </summary>
        private string _str7zPath = string.Empty;

        /// <summary>
        /// Returns true only when every step succeeds. Checked step by step, only CopyUserInfo,
        /// CopySimFile, CopyGuidFile and CopyGarvimexTmpFile can return false; the rest always
        /// return true. There is no catch, so an exception from a step reaches the caller after the
        /// finally block has released the download client and file objects.
        /// </summary>
        public bool Run(TaskParam taskInfo, Upgrade parent, string strOldDBPort)
        {
            try
            {
                // These must be set before any step runs, because every step reads server
                // addresses, paths and OldVer from _taskInfo and logs through _parent.
                this._taskInfo = taskInfo;
                this._parent = parent;
                _oldDbPort = strOldDBPort;

                // Steps run strictly in this order and none after a failure, but rows and files
                // written by earlier steps are not undone.
                if (!CopyStepModify())
                {
                    return false;
                }

                if (!CopyCurrMap())
                {
                    return false;
                }
                if (!CopyChl())
                {
                    return false;
                }
                if (!CopyCombMap())
                {
                    return false;
                }
                if (!CopyDev())
                {
                    return false;
                }
                if (!CopyMove())
                {
                    return false;
                }
                if (!CopyParal())
                {
                    return false;
                }
                if (!CopyUserInfo())
                {
                    return false;
                }
                if (!CopyTempMap())
                {
                    return false;
                }
                // The file steps below block this thread in ChangeIP mode until each network
                // download ends or fails.
                if (!CopySimFile())
                {
                    return false;
                }
                if (!CopyGuidFile())
                {
                    return false;
                }
                if (!CopyGarvimexTmpFile())
                {
                    return false;
                }
                // 复制辅助通道CAN通讯采样点映射表
                if (!CopyAuxCanSamplingMap())
                {
                    return false;
                }
                // 复制总线序号映射表
                if (!CopyBusIndexMap())
                {
                    return false;
                }
                // 复制通道通信盒MAC地址绑定表
                if (!CopyChlBoxMacBind())
                {
                    return false;
                }
                // 复制外部设备转换器配置表
                if (!CopyExternalAdapterConfig())
                {
                    return false;
                }
                // 复制外部设备转换器映射表
                if (!CopyExernalAdapterMap())
                {
                    return false;
                }
                // 复制DBWB报表导出信息表
                if (!CopyDbwbInfo())
                {
                    return false;
                }
                // 复制DBWB报表导出信息历史表
                if (!CopyDbwbHInfo())
                {
                    return false;
                }
                // 复制DBWB报表导出通道信息表
                if (!CopyReportExport())
                {
                    return false;
                }
                // 复制华为报表前端下发的导出任务配置表
                if (!CopyHwConfig())
                {
                    return false;
                }
                // 复制华为报表导出表
                if (!CopyHwExport())
                {
                    return false;
                }
            }
            finally
            {
                // Runs on success, on an early false and on an exception. It closes whatever a
                // file step left open, such as a client still in use when a timeout ended a
                // polling loop.
                LogFile.LogDebug("拷贝基本信息完成");
                if (_downLoadClient != null)
                {
                    _downLoadClient.Dispose();
                    _downLoadClient = null;
                }

                // The writer wraps _fileStream and is closed first. Both fields are nulled so a
                // later OnSingleFileFinish sees no open file.
                if (_fileWriter != null)
                {
                    _fileWriter.Close();
                    _fileWriter = null;
                }

                if (_fileStream != null)
                {
                    _fileStream.Close();
                    _fileStream = null;
                }
            }

            return true;
        }

        private TaskParam _taskInfo;
        private Upgrade _parent;
        /// <summary>
        /// Current download. The finish and file-info-failure handlers dispose it and set it to
        /// null, which is what ends the polling loops in the file steps.
        /// </summary>
        private DownloadSvrData _downLoadClient;
        // 文件流
        protected FileStream _fileStream = null;
        // 二进制文件写入器
        protected Common.MyBinaryWriter _fileWriter = null;

        /// <summary>
        /// Runs a query against the bts63 schema on the old server at _oldDbPort and returns the
        /// rows as a DataView, which each step walks by row index.
        /// </summary>
        private DataView ExecuteOld(string cmdText)
        {
            return MySqlHelper.Execute(_taskInfo.OldSvrIP, "bts63", "BtsServer", "<db-password>", _oldDbPort, cmdText, "");
        }

        /// <summary>
        /// Runs each statement in list order. The first exception stops the remaining ones and
        /// yields false, while statements already run stay applied. CopyUserInfo uses this overload
        /// for its delete statements.
        /// </summary>
        private bool ExecuteNonQueryNew(List<string> listCmd)
        {
            try
            {
                foreach (string str in listCmd)
                {
                    MySqlHelper.ExecuteNonQuery(_taskInfo.NewSvrIP, str);
                }
                return true;
            }
            catch (Exception err)
            {
                LogFile.LogErr("ExecuteNonQueryNew " + err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds multi-row inserts: strCnd is the "insert ... values " prefix and each list item
        /// is one "(...)" tuple. Tuples are appended with commas until the text reaches 1,024,000
        /// characters; that statement then runs with the trailing comma trimmed. For example, three
        /// short tuples a, b, c never reach the limit, so one statement "prefix (a),(b),(c)" runs
        /// after the loop. An empty list runs nothing and returns true.
        /// </summary>
        private bool ExecuteNonQueryNew(string strCnd, List<string> listValue)
        {
            try
            {
                string cmd = string.Empty;
                int nInit = 0;
                for (int n = 0; n < listValue.Count; n++)
                {
                    // An empty cmd means a new statement is starting, so the prefix goes in first.
                    if (string.IsNullOrWhiteSpace(cmd))
                    {
                        cmd = strCnd;
                    }
                    cmd += listValue[n] + ",";
                    // The length check comes after appending, so a statement can pass 1,024,000
                    // characters by up to one tuple before it is sent.
                    if (cmd.Length < 1024000)
                    {
                        continue;
                    }
                    // A negative result resends this statement's tuples, from nInit to n
                    // inclusive, as one insert each, so one rejected row doesn't take the others
                    // with it. An exception instead jumps to the catch and skips every tuple not
                    // yet sent.
                    if (MySqlHelper.ExecuteNonQuery(_taskInfo.NewSvrIP, cmd.TrimEnd(new char[] { ',' })) < 0)
                    {
                        for (int j = nInit; j <= n; j++)
                        {
                            ExecuteNonQueryNew(strCnd + listValue[j]);
                        }
                    }
                    // nInit marks the first tuple of the next statement, so a per-row retry only
                    // covers the rows of the statement that failed.
                    nInit = n + 1;
                    cmd = string.Empty;
                }
                // Sends the tuples collected since the last threshold flush, with the same per-row
                // fallback when the result is negative.
                if (!string.IsNullOrWhiteSpace(cmd) && MySqlHelper.ExecuteNonQuery(_taskInfo.NewSvrIP, cmd.TrimEnd(new char[] { ',' })) < 0)
                {
                    for (int i = nInit; i < listValue.Count; i++)
                    {
                        ExecuteNonQueryNew(strCnd + listValue[i]);
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                LogFile.LogErr("ExecuteNonQueryNew " + err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Yields false only when MySqlHelper throws; the affected-row count it returns is not
        /// checked here.
        /// </summary>
        private bool ExecuteNonQueryNew(string strSql)
        {
            try
            {
                MySqlHelper.ExecuteNonQuery(_taskInfo.NewSvrIP, strSql);
                return true;
            }
            catch (Exception err)
            {
                LogFile.LogErr("ExecuteNonQueryNew " + err.ToString());
                return false;
            }
        }

        /// <summary>
        /// 复制工步重写数据
        /// </summary>
        /// <returns></returns>
        private bool CopyStepModify()
        {
            // Copies bts_step_modify, and for OldVer 2048 also bts_step_modify85, from the old
            // server into the new one. The step always reports success, whether or not the inserts
            // went through.
            LogFile.LogHit("开始拷贝工步重置信息");

            List<string> listInfo = new List<string>();

            string strQuerySql = "select * from bts_step_modify";
            DataView dv = ExecuteOld(strQuerySql);
            // Numeric columns go in unquoted and text or blob columns are wrapped in single
            // quotes, with values spliced in as Sql.ParseStr returns them. With insert ignore, a
            // row whose key already exists in the new table is skipped instead of failing the
            // whole statement.
            string strInsertSql = "insert ignore into bts_step_modify (test_id,step_id,dev_uid,unit_id,chl_id,step_type,step_index,modify_index,bitmap_data,step_data,sim_path,modify_step_id,max_seq_id) values ";
            for (int n = 0; n < dv.Count; n++)
            {
                String strTmp = "(" + Sql.ParseStr(dv, n, "test_id") + ","
                    + Sql.ParseStr(dv, n, "step_id") + ","
                    + Sql.ParseStr(dv, n, "dev_uid") + ","
                    + Sql.ParseStr(dv, n, "unit_id") + ","
                    + Sql.ParseStr(dv, n, "chl_id") + ","
                    + Sql.ParseStr(dv, n, "step_type") + ","
                    + Sql.ParseStr(dv, n, "step_index") + ","
                    + Sql.ParseStr(dv, n, "modify_index") + ","
                    + "'" + Sql.ParseStr(dv, n, "bitmap_data") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "step_data") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "sim_path") + "'" + ","
                    + Sql.ParseStr(dv, n, "modify_step_id") + ","
                    + Sql.ParseStr(dv, n, "max_seq_id") + ")";
                listInfo.Add(strTmp);
            }
            // The result is not checked; a failed batch is only logged inside ExecuteNonQueryNew.
            ExecuteNonQueryNew(strInsertSql, listInfo);

            // The extra bts_step_modify85 table is read only when OldVer equals 2048 exactly, not
            // for higher values.
            if ((int)_taskInfo.OldVer == 2048)
            {
                strQuerySql = "select * from bts_step_modify85";
                dv = ExecuteOld(strQuerySql);
                listInfo.Clear();
                strInsertSql = "insert ignore into bts_step_modify85 (test_id,dev_uid,chl_id,modify_index, step_data,modify_step_id,max_seq_id) values ";
                for (int n = 0; n < dv.Count; n++)
                {
                    String strTmp = "(" + Sql.ParseStr(dv, n, "test_id") + ","
                        + Sql.ParseStr(dv, n, "dev_uid") + ","
                        + Sql.ParseStr(dv, n, "chl_id") + ","
                        + Sql.ParseStr(dv, n, "modify_index") + ","
                        + "'" + Sql.ParseStr(dv, n, "step_data") + "'" + ","
                        + Sql.ParseStr(dv, n, "modify_step_id") + ","
                        + Sql.ParseStr(dv, n, "max_seq_id") + ")";
                    listInfo.Add(strTmp);
                }
            }
            ExecuteNonQueryNew(strInsertSql, listInfo);
            LogFile.LogHit("完成拷贝工步重置信息");
            return true;
        }
        /// <summary>
        /// 复制电流映射表
        /// </summary>
        /// <returns></returns>
        private bool CopyCurrMap()
        {
            // Copies bts612_chlmap. For OldVer 2048, type_id is added both to the column list and
            // to each tuple; the two must change together or every statement fails on a column
            // count mismatch.
            _parent.LogHit(Resource.startCoypCurrMap);

            //复制电流映射关系，只能复制最新的记录
            string strQuerySql = "select * from bts612_chlmap";
            string strInsertSql;
            // The same version test is repeated per row below, so the tuple shape always matches
            // the column list chosen here.
            if ((int)_taskInfo.OldVer == 2048)
            {
                strInsertSql = "insert ignore into bts612_chlmap (dev_uid,unit_id,chl_map_id,aux_chl_map_id,real_chl_id,chl_type,type_id)"
                    + " values ";
            }
            else
            {
                strInsertSql = "insert ignore into bts612_chlmap (dev_uid,unit_id,chl_map_id,aux_chl_map_id,real_chl_id,chl_type)"
                    + " values ";
            }
            List<string> listInfo = new List<string>();
            // With no rows, the list stays empty and the batched insert runs nothing.
            DataView dv = ExecuteOld(strQuerySql);
            for (int n = 0; n < dv.Count; n++)
            {
                if ((int)_taskInfo.OldVer == 2048)
                {
                    String strTmp = "(" + Sql.ParseStr(dv, n, "dev_uid") + ","
                        + Sql.ParseStr(dv, n, "unit_id") + ","
                        + Sql.ParseStr(dv, n, "chl_map_id") + ","
                        + Sql.ParseStr(dv, n, "aux_chl_map_id") + ","
                        + Sql.ParseStr(dv, n, "real_chl_id") + ","
                        + Sql.ParseStr(dv, n, "chl_type") + ","
                        + Sql.ParseStr(dv, n, "type_id") + ")";
                    listInfo.Add(strTmp);
                }
                else
                {
                    String strTmp = "(" + Sql.ParseStr(dv, n, "dev_uid") + ","
                        + Sql.ParseStr(dv, n, "unit_id") + ","
                        + Sql.ParseStr(dv, n, "chl_map_id") + ","
                        + Sql.ParseStr(dv, n, "aux_chl_map_id") + ","
                        + Sql.ParseStr(dv, n, "real_chl_id") + ","
                        + Sql.ParseStr(dv, n, "chl_type") + ")";
                    listInfo.Add(strTmp);
                }
            }
            ExecuteNonQueryNew(strInsertSql, listInfo);

            _parent.LogHit(Resource.finishCopyCurrMap);
            return true;
        }
        /// <summary>
        /// 创建通道表
        /// </summary>
        private void CreateChannelTabel()
        {
            // Creates channel on the new server if it is missing, keyed by dev_uid, unit_id and
            // chl_id. CopyChl calls this before inserting, so the insert has a target table even
            // on a fresh database.
            string strCreateSql = "CREATE TABLE IF NOT EXISTS `channel` ("
                            + "`dev_uid` INT(10) UNSIGNED NOT NULL DEFAULT '0',"//设备uid
                            + "`unit_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0',"//单元号
                            + "`chl_id` SMALLINT(5) UNSIGNED NOT NULL DEFAULT '0',"//通道号
                            + "`last_df_time` DATETIME DEFAULT NULL,"//最后数据文件更新时间
                            + "`last_df_rec_time` DATETIME DEFAULT NULL,"//最后数据文件接受时间
                            + "`max_test_id` INT(10) UNSIGNED NOT NULL DEFAULT '0',"//最大工步序号
                            + "`max_seq_id` INT(10) UNSIGNED NOT NULL DEFAULT '0',"//最大seq_id
                            + "PRIMARY KEY(`dev_uid`, `unit_id`, `chl_id`)) ENGINE = INNODB; ";
            ExecuteNonQueryNew(strCreateSql);
        }
        /// <summary>
        /// Copies channel rows. The max_test_id and max_seq_id columns are selected only for OldVer
        /// 2048 and above, while the insert always lists them, with the values read through
        /// Sql.ParseInt32.
        /// </summary>
        private bool CopyChl()
        {
            _parent.LogHit(Resource.stratCopyChlInfo);
            // 复制通道日志
            string strQuerySql;
            // Unlike the exact 2048 checks elsewhere, this one also covers higher OldVer values.
            if ((int)_taskInfo.OldVer >= 2048)
            {
                strQuerySql = "select dev_uid,unit_id,chl_id,max_test_id,max_seq_id from channel;";
            }
            else
            {
                strQuerySql = "select dev_uid,unit_id,chl_id from channel;";
            }

            List<string> listInfo = new List<string>();
            DataView dv = ExecuteOld(strQuerySql);
            string strInsertSql = "insert ignore into channel (dev_uid,unit_id,chl_id,max_test_id,max_seq_id) values ";
            for (int n = 0; n < dv.Count; n++)
            {
                String strTmp = "(" + Sql.ParseStr(dv, n, "dev_uid") + ","
                    + Sql.ParseStr(dv, n, "unit_id") + ","
                    + Sql.ParseStr(dv, n, "chl_id") + ","
                    + Sql.ParseInt32(dv, n, "max_test_id") + ","
                    + Sql.ParseInt32(dv, n, "max_seq_id") + ")";
                listInfo.Add(strTmp);
            }
            // The table is created and filled only when the old server returned rows; with none,
            // the new server is left as it was.
            if (listInfo.Count > 0)
            {
                CreateChannelTabel();
                ExecuteNonQueryNew(strInsertSql, listInfo);
            }
            _parent.LogHit(Resource.finishCopyChlInfo);
            return true;
        }
        /// <summary>
        /// 超级通道映射
        /// </summary>
        /// <returns></returns>
        private bool CopyCombMap()
        {
            // Copies comb_garvimex_map row for row. All eight columns go in unquoted, so each
            // value must be a bare number as Sql.ParseStr returns it.
            LogFile.LogHit("开始拷贝超级映射信息");
            string strQuerySql = "select * from comb_garvimex_map";
            List<string> listInfo = new List<string>();
            DataView dv = ExecuteOld(strQuerySql);

            // The column order here and the order of values in each tuple below must match one to
            // one.
            string strInsertSql = "insert ignore into comb_garvimex_map (dev_type,dev_id_real,unit_id_real,chl_id_real,dev_id_map"
            + ",unit_id_map,chl_id_map,comb_garvimex_flag) "
            + "values ";
            for (int n = 0; n < dv.Count; n++)
            {
                String strTmp = "(" + Sql.ParseStr(dv, n, "dev_type") + ","
                    + Sql.ParseStr(dv, n, "dev_id_real") + ","
                    + Sql.ParseStr(dv, n, "unit_id_real") + ","
                    + Sql.ParseStr(dv, n, "chl_id_real") + ","
                    + Sql.ParseStr(dv, n, "dev_id_map") + ","
                    + Sql.ParseStr(dv, n, "unit_id_map") + ","
                    + Sql.ParseStr(dv, n, "chl_id_map") + ","
                    + Sql.ParseStr(dv, n, "comb_garvimex_flag")
                    + ")";
                listInfo.Add(strTmp);
            }
            if (listInfo.Count > 0)
            {
                ExecuteNonQueryNew(strInsertSql, listInfo);
            }

            LogFile.LogHit("完成拷贝超级映射信息");
            return true;
        }
        /// <summary>
        /// 拷贝设备信息
        /// </summary>
        /// <returns></returns>
        private bool CopyDev()
        {
            // Copies device rows. main_first_table, aux_first_table, guid and remark are quoted
            // text and the other columns are bare numbers.
            LogFile.LogHit("开始拷贝设备信息");
            string strQuerySql = "select * from device";
            List<string> listInfo = new List<string>();
            DataView dv = ExecuteOld(strQuerySql);
            string strInsertSql = "insert ignore into device (dev_type,dev_id,dev_hwtype,dev_ver,dev_deleted"
            + ",main_first_table,aux_first_table,guid,remark) "
            + "values ";
            for (int n = 0; n < dv.Count; n++)
            {
                string strTmp = Sql.ParseStr(dv, n, "remark");
                // For OldVer below 2048, the remark text passes through StrChg.Utf8ToUnicode
                // before it is quoted. Every other column is copied as read.
                if ((int)_taskInfo.OldVer < 2048)
                {
                    strTmp = StrChg.Utf8ToUnicode(strTmp);
                }

                String strValue = "(" + Sql.ParseStr(dv, n, "dev_type") + ","
                    + Sql.ParseStr(dv, n, "dev_id") + ","
                    + Sql.ParseStr(dv, n, "dev_hwtype") + ","
                    + Sql.ParseStr(dv, n, "dev_ver") + ","
                    + Sql.ParseStr(dv, n, "dev_deleted") + ","
                    + "'" + Sql.ParseStr(dv, n, "main_first_table") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "aux_first_table") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "guid") + "'" + ","
                    + "'" + strTmp + "'" + ")";
                listInfo.Add(strValue);
            }
            if (listInfo.Count > 0)
            {
                ExecuteNonQueryNew(strInsertSql, listInfo);
            }
            LogFile.LogHit("完成拷贝设备信息");
            return true;
        }
        /// <summary>
        /// 拷贝迁移信息
        /// </summary>
        /// <returns></returns>
        private bool CopyMove()
        {
            // Copies h_bts_step_move rows; move_time is the only quoted column.
            LogFile.LogHit("开始拷贝迁移信息");
            string strQuerySql = "select * from h_bts_step_move";
            List<string> listInfo = new List<string>();
            DataView dv = ExecuteOld(strQuerySql);
            // Twelve columns are listed here and twelve values are built per row below; adding a
            // column means changing both.
            string strInsertSql = "insert ignore into h_bts_step_move (move_test_id,move_dev_uid,move_unit_id,move_chl_id,test_id"
            + ",dev_uid,unit_id,chl_id,move_time,max_seq_id,first_test_index,cur_move_index) "
            + "values ";
            for (int n = 0; n < dv.Count; n++)
            {
                String strValue = "(" + Sql.ParseStr(dv, n, "move_test_id") + ","
                    + Sql.ParseStr(dv, n, "move_dev_uid") + ","
                    + Sql.ParseStr(dv, n, "move_unit_id") + ","
                    + Sql.ParseStr(dv, n, "move_chl_id") + ","
                    + Sql.ParseStr(dv, n, "test_id") + ","
                    + Sql.ParseStr(dv, n, "dev_uid") + ","
                    + Sql.ParseStr(dv, n, "unit_id") + ","
                    + Sql.ParseStr(dv, n, "chl_id") + ","
                    + "'" + Sql.ParseStr(dv, n, "move_time") + "'" + ","
                    + Sql.ParseStr(dv, n, "max_seq_id") + ","
                    + Sql.ParseStr(dv, n, "first_test_index") + ","
                    + Sql.ParseStr(dv, n, "cur_move_index") + ")";
                listInfo.Add(strValue);
            }
            if (listInfo.Count > 0)
            {
                ExecuteNonQueryNew(strInsertSql, listInfo);
            }
            LogFile.LogHit("完成拷贝迁移信息");

            return true;
        }
        /// <summary>
        /// 拷贝并联信息
        /// </summary>
        /// <returns></returns>
        private bool CopyParal()
        {
            // Copies multichl and then h_multichl. Both use insert ignore, so keys already in the
            // new tables keep their existing rows.
            LogFile.LogHit("开始拷贝并联信息");
            string strQuerySql = "select * from multichl";
            List<string> listInfo = new List<string>();
            DataView dv = ExecuteOld(strQuerySql);
            string strInsertSql = "insert ignore into multichl (dev_uid,unit_id,chl_id,mulmain_unit,mulmain_chl,insert_time,update_time) "
            + "values ";
            for (int n = 0; n < dv.Count; n++)
            {
                string strmulmain_unit = Sql.ParseStr(dv, n, "mulmain_unit");
                // A blank mulmain_unit or mulmain_chl would leave an empty slot between commas in
                // the unquoted tuple, for example "(1,2,3,,,'t','t')", which the insert would
                // reject. Substituting 0 keeps the tuple well formed.
                if (string.IsNullOrWhiteSpace(strmulmain_unit))
                {
                    strmulmain_unit = "0";
                }
                string strmulmain_chl = Sql.ParseStr(dv, n, "mulmain_chl");
                if (string.IsNullOrWhiteSpace(strmulmain_chl))
                {
                    strmulmain_chl = "0";
                }

                String strValue = "(" + Sql.ParseStr(dv, n, "dev_uid") + ","
                    + Sql.ParseStr(dv, n, "unit_id") + ","
                    + Sql.ParseStr(dv, n, "chl_id") + ","
                    + strmulmain_unit + ","
                    + strmulmain_chl + ","
                    + "'" + Sql.ParseStr(dv, n, "insert_time") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "update_time") + "'" + ")";
                listInfo.Add(strValue);
            }
            // Runs without a count check; an empty list makes ExecuteNonQueryNew do nothing.
            ExecuteNonQueryNew(strInsertSql, listInfo);

            // 并联记录
            strQuerySql = "select * from h_multichl";
            // The second table reuses dv and the cleared list, so nothing from multichl carries
            // over.
            dv = ExecuteOld(strQuerySql);
            listInfo.Clear();
            strInsertSql = "insert ignore into h_multichl (dev_uid,unit_id,chl_id,test_id,mulchl_id,insert_time,update_time) "
            + "values ";
            for (int n = 0; n < dv.Count; n++)
            {
                String strValue = "(" + Sql.ParseStr(dv, n, "dev_uid") + ","
                    + Sql.ParseStr(dv, n, "unit_id") + ","
                    + Sql.ParseStr(dv, n, "chl_id") + ","
                    + Sql.ParseStr(dv, n, "test_id") + ","
                    + Sql.ParseStr(dv, n, "mulchl_id") + ","
                    + "'" + Sql.ParseStr(dv, n, "insert_time") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "update_time") + "'" + ")";
                listInfo.Add(strValue);
            }
            if (listInfo.Count > 0)
            {
                ExecuteNonQueryNew(strInsertSql, listInfo);
            }
            LogFile.LogHit("完成拷贝并联信息");
            return true;
        }

        /// <summary>
        /// Replaces rather than merges, first usergroup and then userinfo. When the old table has
        /// rows, the new table is emptied with delete before the insert, and a failed insert makes
        /// this step, and so Run, return false. An old table with no rows leaves the new one as it
        /// is.
        /// </summary>
        private bool CopyUserInfo()
        {
            LogFile.LogHit("开始拷贝用户信息");

            string strQuerySql = "select * from usergroup";
            List<string> listInfo = new List<string>();
            DataView dv = ExecuteOld(strQuerySql);
            // The delete is queued only when there is something to copy, so an empty old table
            // never wipes the new one.
            if (dv.Count > 0)
            {
                string strInsert = "delete from usergroup";
                listInfo.Add(strInsert);
            }

            String strInsertSql = "insert ignore into usergroup (groupname,isadmin,remark,popedomcodeex) "
            + "values ";
            List<string> lstUserGroup = new List<string>();
            for (int n = 0; n < dv.Count; n++)
            {

                string strValue = "(" + "'" + Sql.ParseStr(dv, n, "groupname") + "'" + ","
                    + Sql.ParseStr(dv, n, "isadmin") + ","
                    + "'" + Sql.ParseStr(dv, n, "remark") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "popedomcodeex") + "'" + ")";
                lstUserGroup.Add(strValue);
            }
            // Deleting first means the table ends up holding only the old server's rows, not a mix
            // with rows already on the new server.
            if (listInfo.Count > 0)
            {
                ExecuteNonQueryNew(listInfo);
            }
            // Unlike the other table steps, a failed batch here stops the whole run.
            if (!ExecuteNonQueryNew(strInsertSql, lstUserGroup))
            {
                return false;
            }

            listInfo.Clear();

            strQuerySql = "select * from userinfo";
            dv = ExecuteOld(strQuerySql);
            // The same delete-then-insert pattern is applied to userinfo; the lists are cleared so
            // usergroup statements aren't run again.
            if (dv.Count > 0)
            {
                string strInsert = "delete from userinfo";
                listInfo.Add(strInsert);
            }
            strInsertSql = "insert ignore into userinfo (user_name,pass_word,email,groupname,remark) "
            + "values ";
            lstUserGroup.Clear();
            for (int n = 0; n < dv.Count; n++)
            {
                string strValue = "(" + "'" + Sql.ParseStr(dv, n, "user_name") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "pass_word") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "email") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "groupname") + "'" + ","
                    + "'" + Sql.ParseStr(dv, n, "remark") + "'" + ")";
                lstUserGroup.Add(strValue);
            }
            if (listInfo.Count > 0)
            {
                ExecuteNonQueryNew(listInfo);
            }
            if (!ExecuteNonQueryNew(strInsertSql, lstUserGroup))
            {
                return false;
            }

            LogFile.LogHit("完成拷贝用户信息");

            return true;
        }
        /// <summary>
        ///  判断表TABLE_NAME是否存在
        /// </summary>
        /// <param name="strSvrIP">服务器地址</param>
        /// <param name="strPort">DB端口</param>
        /// <param name="strTable">表名，模糊匹配表名被替换为%</param>
        /// <returns></returns>
        public static bool IsTableExist(string strSvrIP, string strPort, string strTable)
        {
            // Looks up the name in INFORMATION_SCHEMA for schema bts63 with LIKE, so '%' matches
            // any run of characters and '_' matches any single character. A name such as
            // aux_can_sampling_map can therefore also match names that differ only where its
            // underscores are. Any matching row returns true, and the name is spliced into the
            // query text as given.
            string strGetTableSql = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'bts63' AND TABLE_NAME LIKE '" + strTable + "' ORDER BY table_name DESC;";
            DataView dv_sampling_map = MySqlHelper.Execute(strSvrIP, "bts63", "BtsServer", "<db-password>", strPort, strGetTableSql, "");
            if (dv_sampling_map.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 复制辅助通道CAN通讯采样点映射表
        /// </summary>
        /// <returns></returns>
        private bool CopyAuxCanSamplingMap()
        {
            // Same pattern as the table steps that follow. If the table is absent on the old
            // server, the step logs and does nothing. Otherwise the table is created on the new
            // server only when the old one has rows, and the rows are inserted in batches of up to
            // 1000 tuples.
            LogFile.LogHit("开始拷贝辅助通道CAN通讯采样点映射表");

            // The existence check runs against the old server, so a table that exists only on the
            // new side is left untouched.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "aux_can_sampling_map"))
            {
                string strQuerySql = "select * from aux_can_sampling_map;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建辅助通道CAN通讯采样点映射表
                    string strCreateSql = "CREATE TABLE IF NOT EXISTS aux_can_sampling_map ( "
                        + "`dev_uid` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '设备号',`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '单元号',`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '通道号',`can_id` varchar(255) NOT NULL DEFAULT '' COMMENT 'CAN总线序号',`sampling_index` text  COMMENT '采样点序号',`other` text COMMENT '备用',`updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间',PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`))  ENGINE = InnoDB;";
                    ExecuteNonQueryNew(strCreateSql);
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into aux_can_sampling_map (dev_uid,unit_id,chl_id,can_id,sampling_index,other,updateTime) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        // The flush happens before the add, so each batch holds at most 1000
                        // tuples. For example, 2500 rows go out as 1000, 1000 and a final 500
                        // after the loop. ExecuteNonQueryNew can still split a batch further by
                        // length.
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "can_id") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "sampling_index") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "other") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "updateTime") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    // Sends the last partial batch. With exactly 1000 rows the loop never flushes,
                    // and this call sends all of them.
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无辅助通道CAN通讯采样点映射表");
            }
            LogFile.LogHit("完成拷贝辅助通道CAN通讯采样点映射表");
            return true;
        }

        /// <summary>
        /// 复制总线序号映射表
        /// </summary>
        /// <returns></returns>
        private bool CopyBusIndexMap()
        {
            LogFile.LogHit("开始拷贝总线序号映射表");

            // Copies bus_index_map, keyed by dev_uid, unit_id and chl_id. The can, rs485 and
            // msgchl blob columns are written as quoted strings.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "bus_index_map"))
            {
                string strQuerySql = "select * from bus_index_map;";
                DataView dv = ExecuteOld(strQuerySql);
                // No rows means no table is created on the new server either.
                if (dv.Count > 0)
                {
                    // 创建总线序号映射表
                    string strCreateSql = "CREATE TABLE IF NOT EXISTS bus_index_map "
                        + "( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',"
                        + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,"
                        + "`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,"
                        + "`can` TinyBlob,"
                        + "`rs485` TinyBlob,"
                        + "`msgchl` TinyBlob,"
                        + "PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`))  ENGINE = InnoDB;";
                    ExecuteNonQueryNew(strCreateSql);
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into bus_index_map (dev_uid,unit_id,chl_id,can,rs485,msgchl) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "can") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "rs485") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "msgchl") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无辅助通道CAN通讯采样点映射表");
            }
            LogFile.LogHit("完成拷贝总线序号映射表");
            return true;
        }
        /// <summary>
        /// 复制通道通信盒MAC地址绑定表
        /// </summary>
        /// <returns></returns>
        private bool CopyChlBoxMacBind()
        {
            LogFile.LogHit("开始拷贝通道通信盒MAC地址绑定表");

            // Copies ChlBoxMacBind. box_mac and box_ip are blob columns that receive the quoted
            // string form read from the old server.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "ChlBoxMacBind"))
            {
                string strQuerySql = "select * from ChlBoxMacBind;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建通道通信盒MAC地址绑定表
                    string strCreateSql = "CREATE TABLE IF NOT EXISTS ChlBoxMacBind "
                        + "( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',"
                        + "`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,"
                        + "`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,"
                        + "`box_mac` TinyBlob,"
                        + "`box_ip` TinyBlob,"
                        + "PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`))  ENGINE = InnoDB;";
                    ExecuteNonQueryNew(strCreateSql);
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into ChlBoxMacBind (dev_uid,unit_id,chl_id,box_mac,box_ip) "
                        + "values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "box_mac") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "box_ip") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无辅助通道CAN通讯采样点映射表");
            }
            LogFile.LogHit("完成拷贝通道通信盒MAC地址绑定表");
            return true;
        }

        /// <summary>
        /// 复制外部设备转换器配置表
        /// </summary>
        /// <returns></returns>
        private bool CopyExternalAdapterConfig()
        {
            LogFile.LogHit("开始拷贝外部设备转换器配置表");

            // Copies external_adapter_config. Its key is dev_uid alone, so at most one row per
            // device survives insert ignore.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "external_adapter_config"))
            {
                string strQuerySql = "select * from external_adapter_config;";
                DataView dv = ExecuteOld(strQuerySql);
                // The create statement's column order matches the insert below, and updateTime is
                // copied as read rather than left to its default.
                if (dv.Count > 0)
                {
                    // 创建外部设备转换器配置表
                    string strCreateSql = "CREATE TABLE IF NOT EXISTS external_adapter_config "
                        + "( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '设备号',`config_info` text COMMENT '外部设备转换器配置信息',`reserve` text COMMENT '预留字段',`updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间',PRIMARY KEY(`dev_uid`))  ENGINE = InnoDB;";
                    ExecuteNonQueryNew(strCreateSql);
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into external_adapter_config (dev_uid,config_info,reserve,updateTime) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "config_info") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "reserve") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "updateTime") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无辅助通道CAN通讯采样点映射表");
            }
            LogFile.LogHit("完成拷贝外部设备转换器配置表");
            return true;
        }
        /// <summary>
        /// 复制外部设备转换器映射表
        /// </summary>
        /// <returns></returns>
        private bool CopyExernalAdapterMap()
        {
            LogFile.LogHit("开始拷贝外部设备转换器映射表");

            // Copies external_adapter_map, keyed per channel, with file_guid, map_info, reserve
            // and updateTime as quoted text.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "external_adapter_map"))
            {
                string strQuerySql = "select * from external_adapter_map;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建外部设备转换器映射表
                    string strCreateSql = "CREATE TABLE IF NOT EXISTS external_adapter_map "
                        + "( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '设备号',`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '单元号',`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '通道号',`file_guid` varchar(255) NOT NULL DEFAULT '' COMMENT '外部设备转换器配置文件GUID',`map_info` text COMMENT '映射信息',`reserve` text COMMENT '预留字段',`updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间',PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`))  ENGINE = InnoDB;";
                    ExecuteNonQueryNew(strCreateSql);
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into external_adapter_map (dev_uid,unit_id,chl_id,file_guid,map_info,reserve,updateTime) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "file_guid") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "map_info") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "reserve") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "updateTime") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无辅助通道CAN通讯采样点映射表");
            }
            LogFile.LogHit("完成拷贝外部设备转换器映射表");
            return true;
        }
        /// <summary>
        /// 复制DBWB报表导出信息表
        /// </summary>
        /// <returns></returns>
        private bool CopyDbwbInfo()
        {
            LogFile.LogHit("开始拷贝DBWB报表导出信息表");

            // Copies dbwb_info. The key includes data_type, so one channel can hold one row per
            // data type.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "dbwb_info"))
            {
                string strQuerySql = "select * from dbwb_info;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建DBWB报表导出信息表
                    StringBuilder sbCreateSql = new StringBuilder("CREATE TABLE IF NOT EXISTS `dbwb_info` (");
                    sbCreateSql.Append("`dev_uid` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '设备号',");
                    sbCreateSql.Append("`unit_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '单元号',");
                    sbCreateSql.Append("`chl_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '通道号',");
                    sbCreateSql.Append("`data_type` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '数据类型:通道状态1,工步设置2,循环层3,工步层4,记录层5',");
                    sbCreateSql.Append("`test_id` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '测试ID',");
                    sbCreateSql.Append("`create_type` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '分表周期',");
                    sbCreateSql.Append("`table_name` VARCHAR(255) DEFAULT NULL COMMENT '数据库表名',");
                    sbCreateSql.Append("`export_index` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '导出数据序号',");
                    sbCreateSql.Append("`h_table` VARCHAR(20000) DEFAULT NULL COMMENT '数据库表历史表名',");
                    sbCreateSql.Append("`updateTime` TIMESTAMP NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间',");
                    sbCreateSql.Append(" PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`, data_type)");
                    sbCreateSql.Append(") ENGINE = INNODB DEFAULT CHARSET = utf8");
                    ExecuteNonQueryNew(sbCreateSql.ToString());
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into dbwb_info (dev_uid,unit_id,chl_id,data_type,test_id,create_type,table_name,export_index,h_table,updateTime) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + Sql.ParseStr(dv, nRow, "data_type") + ","
                            + Sql.ParseStr(dv, nRow, "test_id") + ","
                            + Sql.ParseStr(dv, nRow, "create_type") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "table_name") + "'" + ","
                            + Sql.ParseStr(dv, nRow, "export_index") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "h_table") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "updateTime") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无辅DBWB报表导出信息表");
            }
            LogFile.LogHit("完成拷贝DBWB报表导出信息表");
            return true;
        }
        /// <summary>
        /// 复制DBWB报表导出信息表的历史表
        /// </summary>
        /// <returns></returns>
        private bool CopyDbwbHInfo()
        {
            LogFile.LogHit("开始拷贝DBWB报表导出信息表的历史表");


            // Copies dbwb_h_info with the same schema, column list and tuple shape as dbwb_info. A
            // change to one of the two steps usually needs the same change in the other.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "dbwb_h_info"))
            {
                string strQuerySql = "select * from dbwb_h_info;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建DBWB报表导出信息表
                    StringBuilder sbCreateSql = new StringBuilder("CREATE TABLE IF NOT EXISTS `dbwb_h_info` (");
                    sbCreateSql.Append("`dev_uid` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '设备号',");
                    sbCreateSql.Append("`unit_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '单元号',");
                    sbCreateSql.Append("`chl_id` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '通道号',");
                    sbCreateSql.Append("`data_type` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '数据类型:通道状态1,工步设置2,循环层3,工步层4,记录层5',");
                    sbCreateSql.Append("`test_id` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '测试ID',");
                    sbCreateSql.Append("`create_type` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0' COMMENT '分表周期',");
                    sbCreateSql.Append("`table_name` VARCHAR(255) DEFAULT NULL COMMENT '数据库表名',");
                    sbCreateSql.Append("`export_index` INT(10) UNSIGNED NOT NULL DEFAULT '0' COMMENT '导出数据序号',");
                    sbCreateSql.Append("`h_table` VARCHAR(20000) DEFAULT NULL COMMENT '数据库表历史表名',");
                    sbCreateSql.Append("`updateTime` TIMESTAMP NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP COMMENT '更新时间',");
                    sbCreateSql.Append(" PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`, data_type)");
                    sbCreateSql.Append(") ENGINE = INNODB DEFAULT CHARSET = utf8");
                    ExecuteNonQueryNew(sbCreateSql.ToString());
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into dbwb_h_info (dev_uid,unit_id,chl_id,data_type,test_id,create_type,table_name,export_index,h_table,updateTime) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + Sql.ParseStr(dv, nRow, "data_type") + ","
                            + Sql.ParseStr(dv, nRow, "test_id") + ","
                            + Sql.ParseStr(dv, nRow, "create_type") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "table_name") + "'" + ","
                            + Sql.ParseStr(dv, nRow, "export_index") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "h_table") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "updateTime") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无DBWB报表导出信息表的历史表");
            }
            LogFile.LogHit("完成拷贝DBWB报表导出信息表的历史表");
            return true;
        }

        /// <summary>
        /// 复制DBWB报表导出通道信息表
        /// </summary>
        /// <returns></returns>
        private bool CopyReportExport()
        {
            LogFile.LogHit("开始拷贝DBWB报表导出通道信息表");

            // Copies report_export, four bare numeric columns keyed per channel. Unlike the
            // neighbouring tables, this one is created with the latin1 character set.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "report_export"))
            {
                string strQuerySql = "select * from report_export;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建DBWB报表导出信息表
                    StringBuilder sbCreateSql = new StringBuilder("create table if not exists ");
                    sbCreateSql.Append("`report_export` (\r\n");
                    sbCreateSql.Append("`dev_uid` int(10) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`test_id` int(10) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`)\r\n");
                    // The character set only applies when the table is created here. An existing
                    // table keeps its own.
                    sbCreateSql.Append(") ENGINE=InnoDB DEFAULT CHARSET=latin1");
                    ExecuteNonQueryNew(sbCreateSql.ToString());
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into report_export (dev_uid,unit_id,chl_id,test_id) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + Sql.ParseStr(dv, nRow, "test_id") + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            else
            {
                LogFile.LogHit("无DBWB报表导出通道信息表");
            }
            LogFile.LogHit("完成拷贝DBWB报表导出通道信息表");
            return true;
        }

        /// <summary>
        /// 复制华为报表前端下发的导出任务配置表
        /// </summary>
        /// <returns></returns>
        private bool CopyHwConfig()
        {
            LogFile.LogHit("开始拷贝华为报表前端下发的导出任务配置表");

            // Copies hw_config, keyed per channel; bms and test_id are bare numbers and the rest
            // quoted text. When the old table is missing, only the start and finish messages are
            // logged.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "hw_config"))
            {
                string strQuerySql = "select * from hw_config;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建华为报表前端下发的导出任务配置表
                    StringBuilder sbCreateSql = new StringBuilder("create table if not exists ");
                    sbCreateSql.Append("`hw_config` (\r\n");
                    sbCreateSql.Append("`dev_uid` int(10) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`msg_id`  varchar(255) DEFAULT NULL,\r\n");
                    sbCreateSql.Append("`work_id` varchar(255) DEFAULT NULL,\r\n");
                    sbCreateSql.Append("`barcode` varchar(300) DEFAULT NULL,\r\n");
                    sbCreateSql.Append("`step_path` varchar(300) DEFAULT NULL,\r\n");
                    sbCreateSql.Append("`bms` tinyint(1) DEFAULT NULL,\r\n");
                    sbCreateSql.Append("`temp` varchar(10000) DEFAULT NULL,\r\n");
                    sbCreateSql.Append("`cell_voltage` varchar(10000) DEFAULT NULL,\r\n");
                    sbCreateSql.Append("`test_id` int(10) unsigned NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`)\r\n");
                    sbCreateSql.Append(") ENGINE=InnoDB DEFAULT CHARSET=utf8");
                    ExecuteNonQueryNew(sbCreateSql.ToString());
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into hw_config (dev_uid,unit_id,chl_id,msg_id,work_id,barcode,step_path,bms,temp,cell_voltage,test_id) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "dev_uid") + ","
                            + Sql.ParseStr(dv, nRow, "unit_id") + ","
                            + Sql.ParseStr(dv, nRow, "chl_id") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "msg_id") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "work_id") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "barcode") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "step_path") + "'" + ","
                            + Sql.ParseStr(dv, nRow, "bms") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "temp") + "'" + ","
                            + "'" + Sql.ParseStr(dv, nRow, "cell_voltage") + "'" + ","
                            + Sql.ParseStr(dv, nRow, "test_id") + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            LogFile.LogHit("完成拷贝华为报表前端下发的导出任务配置表");
            return true;
        }
        /// <summary>
        /// 复制华为报表导出表
        /// </summary>
        /// <returns></returns>
        private bool CopyHwExport()
        {
            LogFile.LogHit("开始拷贝华为报表导出表");

            // Copies hw_export, keyed by data_type alone. file_time is copied as a quoted string.
            if (IsTableExist(_taskInfo.OldSvrIP, _oldDbPort, "hw_export"))
            {
                string strQuerySql = "select * from hw_export;";
                DataView dv = ExecuteOld(strQuerySql);
                if (dv.Count > 0)
                {
                    // 创建华为报表导出表
                    StringBuilder sbCreateSql = new StringBuilder("create table if not exists `hw_export` (\r\n");
                    sbCreateSql.Append("`data_type` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`row_index` INT(10) UNSIGNED NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`file_index` TINYINT(3) UNSIGNED NOT NULL DEFAULT '0',\r\n");
                    sbCreateSql.Append("`file_time` DATETIME DEFAULT NULL,\r\n");
                    // With data_type as the only key, a second old row with the same data_type is
                    // dropped by insert ignore.
                    sbCreateSql.Append("PRIMARY KEY (`data_type`)\r\n");
                    sbCreateSql.Append(") ENGINE=InnoDB DEFAULT CHARSET=utf8");
                    ExecuteNonQueryNew(sbCreateSql.ToString());
                    List<string> listInfo = new List<string>();
                    string strInsertSql = "insert ignore into hw_export (data_type,row_index,file_index,file_time) values ";
                    for (int nRow = 0; nRow < dv.Count; nRow++)
                    {
                        if (listInfo.Count >= 1000)
                        {
                            ExecuteNonQueryNew(strInsertSql, listInfo);
                            listInfo.Clear();
                        }

                        String strTmp = "("
                            + Sql.ParseStr(dv, nRow, "data_type") + ","
                            + Sql.ParseStr(dv, nRow, "row_index") + ","
                            + Sql.ParseStr(dv, nRow, "file_index") + ","
                            + "'" + Sql.ParseStr(dv, nRow, "file_time") + "'" + ")";
                        listInfo.Add(strTmp);
                    }
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            LogFile.LogHit("完成拷贝华为报表导出表");
            return true;
        }

        /// <summary>
        /// 拷贝温箱映射信息
        /// </summary>
        /// <returns></returns>
        private bool CopyTempMap()
        {
            // Copies thermostat_map. thermostat_type goes through Sql.ParseInt32, unlike the other
            // columns, which are copied as strings.
            LogFile.LogHit("开始拷贝温箱映射信息");
            string strQuerySql = "select * from thermostat_map";
            List<string> listInfo = new List<string>();

            DataView dv = ExecuteOld(strQuerySql);
            string strInsertSql = "insert ignore into thermostat_map (dev_uid,unit_id,chl_id,thermostat_id,floor_id"
            + ",thermostat_type) "
            + "values ";
            for (int n = 0; n < dv.Count; n++)
            {
                String strTmp = "(" + Sql.ParseStr(dv, n, "dev_uid") + ","
                    + Sql.ParseStr(dv, n, "unit_id") + ","
                    + Sql.ParseStr(dv, n, "chl_id") + ","
                    + Sql.ParseStr(dv, n, "thermostat_id") + ","
                    + Sql.ParseStr(dv, n, "floor_id") + ","
                    + Sql.ParseInt32(dv, n, "thermostat_type")
                    + ")";
                listInfo.Add(strTmp);
            }
            if (listInfo.Count > 0)
            {
                ExecuteNonQueryNew(strInsertSql, listInfo);
            }

            LogFile.LogHit("完成拷贝温箱映射信息");
            return true;
        }

        /// <summary>
        /// In ChangeIP mode, downloads the SIM file set from the old server over the network.
        /// Otherwise it copies the top-level files of OldPath\SimFile into NewPath\SimFile,
        /// overwriting same-named files. A missing old folder counts as success and creates
        /// nothing.
        /// </summary>
        private bool CopySimFile()
        {
            _parent.LogHit(Resource.startCopySimFile);
            // ChangeIP mode means the old files are not reachable by path, so they are fetched
            // from OldSvrIP instead.
            if (_taskInfo.InstallModee == TaskParam.InstallMode.ChangeIP)
            {
                // This instance is passed to the client and its OnLineMsg event is routed to
                // _downLoadClient_OnLineMsg. Those handlers write the received data and end the
                // wait by clearing _downLoadClient.
                _downLoadClient = new DownloadSvrData(_taskInfo.OldSvrIP, this, TSvrFileType.BTS_SYS_FILE_SIM, 0, 0);
                _downLoadClient.OnLineMsg += new NetMsg(_downLoadClient_OnLineMsg);

                LogFile.LogDebug(string.Format("新建连接获取SIM数据，OnLineIndex:{0}", _downLoadClient.OnLineIndex));

                DownloadSvrData client;
                // The field is copied into a local once per pass because the event handlers can
                // clear _downLoadClient between the checks below. The loop ends when a handler
                // clears the field, either after a finished download or after a file-info failure.
                // Both leave this step returning true.
                while ((client = _downLoadClient) != null)
                {
                    if (client.TimeOut)
                    {
                        _parent.LogError(string.Format(Resource1.getSimTimeout, client.SvrIP));
                        return false; 
                    }
                    // ConnectCount above 1 ends the wait with an error, so at most one reconnect
                    // is tolerated while this loop waits.
                    if (client.ConnectCount > 1) //重试一次
                    {
                        _parent.LogError(string.Format(Resource1.getSimDisonnect, client.SvrIP));
                        return false;
                    }
                    // Polls once a second, keeping this thread blocked for the whole download.
                    Thread.Sleep(1000);
                }
            }
            else
            {
                // Only files directly in SimFile are copied; its subfolders are not.
                DirectoryInfo dir_old = new DirectoryInfo(_taskInfo.OldPath + "\\SimFile");
                if (!dir_old.Exists)
                {
                    return true;
                }

                String strPath_new = _taskInfo.NewPath + "\\SimFile";
                DirectoryInfo dir_new = new DirectoryInfo(strPath_new);
                // Create does nothing if the folder already exists, so reruns don't fail here.
                dir_new.Create();

                FileInfo[] fileLst = dir_old.GetFiles();
                foreach (FileInfo fileTmp in fileLst)
                {
                    string strNewFile = strPath_new + "\\" + fileTmp.Name;
                    // Overwrite is on, so files already present on the new side are replaced.
                    fileTmp.CopyTo(strNewFile, true);
                }
            }

            _parent.LogHit(Resource.finishCopySimFile);
            return true;
        }

        /// <summary>
        /// Routes client events to the handlers below and ignores other message types. Any
        /// exception is logged here instead of reaching the code that raised the event.
        /// </summary>
        private void _downLoadClient_OnLineMsg(NetEvent e)
        {
            try
            {
                switch (e.MsgType)
                {
                    case NetEvent.type.QUIT:
                        OnSvrOffline(e);
                        break;
                    case NetEvent.type.CONNECTED:
                        OnSvrOnLine(e);
                        break;
                    case NetEvent.type.BTS_MSG_GET_FILEINFO_FAILED:
                        OnRecFileInfoFailed(e);
                        break;
                    case NetEvent.type.BTS_MSG_GET_FILE_DATA_RESP:
                        OnRecFileData(e);
                        break;
                    case NetEvent.type.BTS_MSG_GET_FILE_DATA_FINISH:
                        OnRecFileDataFinish(e);
                        break;
                }
            }
            catch (System.Exception err)
            {
                LogFile.LogErr("_downLoadClient_OnLineMsg " + err.ToString());
            }
        }

        /// <summary>
        /// Only logs a dropped connection during an unfinished, logged-in download, with a message
        /// chosen by file type. It does not clear _downLoadClient, so the polling loop keeps
        /// waiting until TimeOut or ConnectCount ends it, or another handler clears it.
        /// </summary>
        private void OnSvrOffline(NetEvent e)
        {
            if (_downLoadClient != null && !_downLoadClient.Finished && _downLoadClient.Logined)   //在获取SIM时连接断开
            {
                if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_SIM)
                {
                    _parent.LogError(string.Format(Resource1.getSimDisonnect, e.SvrIP));
                }
                else if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_GUID)
                {
                    _parent.LogError(string.Format(Resource1.getGuidDisconnect, e.SvrIP));
                }
                else if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_TMP)
                {
                    _parent.LogError(string.Format(Resource2.getGarvimexTmpDisconnect, e.SvrIP, ValueValidate.MakeDevUid(_downLoadClient.DevType, _downLoadClient.DevID)));
                }

                LogFile.LogDebug(string.Format("从服务器{0}获取文件信息连接断开,index:{1}", e.SvrIP, _downLoadClient.OnLineIndex));
            }
        }

        /// <summary>
        /// Once connected, asks the server for file info. Data chunks then arrive as
        /// BTS_MSG_GET_FILE_DATA_RESP and go to OnRecFileData.
        /// </summary>
        private void OnSvrOnLine(NetEvent e)
        {
            _downLoadClient.SendGetFileInfo();
        }

        /// <summary>
        /// Writes one received chunk at its StartPos in the local file. When the chunk belongs to a
        /// different file, or nothing is open yet, the previous file is finished first. The
        /// server's file name is then mapped to a local path, which is opened.
        /// </summary>
        private void OnRecFileData(NetEvent e)
        {
            ProtocGetSvrDataResp info = e.Msg1 as ProtocGetSvrDataResp;

            if (info == null)
            {
                return;
            }

            // A new file starts when no name is recorded, the name differs from the last one, or
            // no writer is open. Because each chunk carries its own offset, chunks of one file
            // need not arrive in order.
            if (string.IsNullOrWhiteSpace(_strFileName) || info.FileName != _strFileName || _fileWriter == null)
            {
                // Closes and post-processes the previous file before the shared stream fields are
                // reused for the new one.
                OnSingleFileFinish();

                _parent.LogHit(string.Format(Resource1.copyFile, info.FileName));

                string strFileName = info.FileName;

                //做兼容现场不规范的数据库数据
                if (strFileName.IndexOf(":\\") < 0 && strFileName.IndexOf(":/") < 0)//从相对路径上升级
                {
                    // A name without ":\" or ":/" is treated as relative and appended directly to
                    // the BtsServer service install path, with no separator added. It is rejected
                    // unless the result resolves inside that path's parent folder, so names
                    // climbing out with ".." segments write nothing.
                    string strInstallPath = BTS.GetWindowsServiceInstallPath("BtsServer");
                    strFileName = strInstallPath + strFileName;
                    if (!IsInsideFolder(strFileName, strInstallPath + "\\.."))
                    {
                        LogFile.LogErr(string.Format("文件{0}的路径超出服务目录", info.FileName));
                        return;
                    }
                }
                else
                {
                    // Absolute names keep only their file name and go under TmpFile\<dev uid>\.
                    // The root is the install path's parent when NDC_PATH in BtsServer.ini is
                    // empty, and NDC_PATH otherwise. The dev uid is built from the client's
                    // DevType and DevID.
                    string strTmpNdcPath = IniFile.Read(BTS.GetWindowsServiceInstallPath("BtsServer") + "\\BtsServer.ini", "SERVER", "NDC_PATH", "", 1024);
                    if (string.IsNullOrWhiteSpace(strTmpNdcPath))//从绝对路径上升级
                    {
                        strFileName = BTS.GetWindowsServiceInstallPath("BtsServer") + "\\..\\TmpFile\\" + ValueValidate.MakeDevUid(_downLoadClient.DevType, _downLoadClient.DevID).ToString() + "\\" + Path.GetFileName(strFileName);
                    }
                    else  //从WebSite上升级
                    {
                        strFileName = strTmpNdcPath + "\\TmpFile\\" + ValueValidate.MakeDevUid(_downLoadClient.DevType, _downLoadClient.DevID).ToString() + "\\" + Path.GetFileName(strFileName);
                    }
                }

                //新旧临时文件名不相同
                if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_TMP && (int)_taskInfo.OldVer < 2048)
                {
                    // For temp downloads with OldVer below 2048, a name a_b_c gets today's date
                    // (yyyyMMdd) in front and "_0000000000" in place of each underscore. For
                    // example, 5_10_20tmp.raw becomes <date>5_000000000010_000000000020tmp.raw.
                    // Names that don't split into exactly three parts keep their name.
                    string strOldFileName = Path.GetFileName(strFileName);
                    string strTime = DateTime.Now.ToString("yyyyMMdd");
                    var strSplitLst = strOldFileName.Split('_');
                    if (strSplitLst.Count() == 3)
                    {
                        strOldFileName = strTime + strSplitLst[0] + "_0000000000" + strSplitLst[1] + "_0000000000" + strSplitLst[2];
                        strFileName = Path.Combine(Path.GetDirectoryName(strFileName), strOldFileName);
                    }
                }

                // The target folder is created before the file is opened; this does nothing when
                // it already exists.
                DirectoryInfo infDic = new DirectoryInfo(Path.GetDirectoryName(strFileName));
                infDic.Create();

                // An incoming .7z that would land on an existing file is written to a new
                // GUID-named archive in the program's tmp folder instead. OnSingleFileFinish later
                // unpacks it into the target folder and deletes it. A .7z name with no existing
                // file is written in place and not unpacked.
                if (strFileName.IndexOf(".7z") > 0 && File.Exists(strFileName))
                {
                    string strDir7z = Path.Combine(BTS.ExePath(), "tmp");
                    DirectoryInfo infDic7z = new DirectoryInfo(strDir7z);
                    infDic7z.Create();
                    _str7zPath = Path.Combine(strDir7z, Guid.NewGuid().ToString() + ".7z");
                    _fileStream = new FileStream(_str7zPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                }
                else
                {
                    if (File.Exists(strFileName))
                    {
                        // FileMode.Open keeps the existing length and contents; each chunk
                        // overwrites only the byte range it covers.
                        _fileStream = new FileStream(strFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    }
                    else
                    {
                        _fileStream = new FileStream(strFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                    }
                    // Empty marks that no archive needs unpacking when this file finishes.
                    _str7zPath = string.Empty;
                }
                _fileWriter = new MyBinaryWriter(_fileStream);
                // The server name is kept for comparison with later chunks, and the local path for
                // the finish step.
                _strFileName = info.FileName;
                _strFilePath = strFileName;
            }
            // Writes go straight to the stream at StartPos; _fileWriter is only used as the object
            // that marks a file as open.
            _fileStream.Seek((long)info.StartPos, SeekOrigin.Begin);
            _fileStream.Write(info.DataBuf.ToArray(), 0, info.DataBuf.Length);
        }

        /// <summary>
        /// Compares full paths case-insensitively after resolving ".." segments. The base gets
        /// exactly one trailing backslash, so C:\a\bc is not taken as inside C:\a\b, while C:\a\b\x
        /// is.
        /// </summary>
        private static bool IsInsideFolder(string strPath, string strBase)
        {
            string strFullBase = Path.GetFullPath(strBase).TrimEnd('\\', '/') + "\\";
            string strFullPath = Path.GetFullPath(strPath);
            return strFullPath.StartsWith(strFullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Logs the failure and disposes the client. Clearing the field ends the caller's polling
        /// loop the same way a completed download does.
        /// </summary>
        private void OnRecFileInfoFailed(NetEvent e)
        {
            _parent.LogError(Resource.getFileInfoFailed);

            if (_downLoadClient != null)
            {
                LogFile.LogDebug(string.Format("获取文件信息失败 Dispose index:{0} IP:{1}", _downLoadClient.OnLineIndex, _downLoadClient.SvrIP));
                _downLoadClient.Dispose();
                _downLoadClient = null;
            }
        }

        /// <summary>
        /// Logs completion by file type, finishes the open file, then disposes and clears the
        /// client so the waiting step can continue. A later finish event finds the field null and
        /// does nothing.
        /// </summary>
        private void OnRecFileDataFinish(NetEvent e)
        {
            if (_downLoadClient != null)
            {
                if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_SIM)
                {
                    _parent.LogHit(Resource.downloadSimFinish);
                }
                else if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_GUID)
                {
                    _parent.LogHit(Resource.downloadGuidFinish);
                }
                else if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_TMP)
                {
                    _parent.LogHit(string.Format(Resource1.downloadTmpFinish, ValueValidate.MakeDevUid(_downLoadClient.DevType, _downLoadClient.DevID)));
                }
                OnSingleFileFinish();
                LogFile.LogDebug(string.Format("获取文件信息完成 Dispose index:{0} IP:{1}", _downLoadClient.OnLineIndex, _downLoadClient.SvrIP));
                _downLoadClient.Dispose();
                _downLoadClient = null;
            }
        }

        /// <summary>
        /// Closes the current file and post-processes it. It returns at once when no writer is
        /// open, so a second call, or a call before any data arrived, does nothing.
        /// </summary>
        private void OnSingleFileFinish()
        {
            if (_fileWriter == null)
            {
                return;
            }

            #region 关闭文件对象
            // The writer wraps the stream, so it is closed first and the stream after; both are
            // nulled so the next file opens fresh objects.
            if (_fileWriter != null)
            {
                _fileWriter.Close();
                _fileWriter = null;
            }

            if (_fileStream != null)
            {
                _fileStream.Close();
                _fileStream = null;
            }
            #endregion

            //临时文件转新版本
            if (_downLoadClient.FileType == TSvrFileType.BTS_SYS_FILE_TMP && (int)_taskInfo.OldVer < 2048 && _strFileName.IndexOf("tmp.raw") > 0)
            {
                // The file must already be closed here: the open stream allowed only shared
                // reading, and ChangeGarvimexTmpFile reopens the file for writing with its own
                // stream.
                ChangeGarvimexTmpFile(_strFilePath);
            }

            #region 对7Z文件解封装
            // This is set only when an archive was diverted to the tmp folder. Its contents go
            // into the folder of the target file, which OnRecFileData already created.
            if (!string.IsNullOrWhiteSpace(_str7zPath) && _str7zPath.IndexOf(".7z") > 0)
            {
                //复制前已经创建了Path.GetDirectoryName(strFileName)
                string strOut = Path.GetDirectoryName(_strFilePath);
                // The scratch archive is deleted right after the unpack call returns.
                BTS.UseCmdUnpack(_str7zPath, strOut);
                File.Delete(_str7zPath);
            }
            #endregion
        }

        /// <summary>
        /// Follows the same flow as CopySimFile for the GUID file set or the GarvimexFile folder.
        /// Then, for OldVer 2048 and above, it copies the guid_file table. A timeout or second
        /// connection returns false before the table copy runs.
        /// </summary>
        private bool CopyGuidFile()
        {
            _parent.LogHit(Resource.startCopySimFile);
            if (_taskInfo.InstallModee == TaskParam.InstallMode.ChangeIP)
            {
                _downLoadClient = new DownloadSvrData(_taskInfo.OldSvrIP, this, TSvrFileType.BTS_SYS_FILE_GUID, 0, 0);
                _downLoadClient.OnLineMsg += new NetMsg(_downLoadClient_OnLineMsg);

                LogFile.LogDebug(string.Format("新建连接获取GUID数据，OnLineIndex:{0}", _downLoadClient.OnLineIndex));

                DownloadSvrData client;
                while ((client = _downLoadClient) != null)
                {
                    if (client.TimeOut)
                    {
                        _parent.LogError(string.Format(Resource1.getGuidTimeout, client.SvrIP));
                        return false;
                    }
                    if (client.ConnectCount > 1) //重试一次
                    {
                        _parent.LogError(string.Format(Resource1.getGuidTimeout, client.SvrIP));
                        return false;
                    }
                    Thread.Sleep(1000);
                }
            }
            else
            {
                DirectoryInfo dir_old = new DirectoryInfo(_taskInfo.OldPath + "\\GarvimexFile");
                if (!dir_old.Exists)
                {
                    return true;
                }

                String strPath_new = _taskInfo.NewPath + "\\GarvimexFile";
                DirectoryInfo dir_new = new DirectoryInfo(strPath_new);
                dir_new.Create();

                FileInfo[] fileLst = dir_old.GetFiles();
                foreach (FileInfo fileTmp in fileLst)
                {
                    string strNewFile = strPath_new + "\\" + fileTmp.Name;
                    fileTmp.CopyTo(strNewFile, true);
                }
            }


            #region Guid_File
            // Only OldVer 2048 and above have guid_file copied. guid_high and guid_low go in
            // unquoted and create_date quoted.
            if ((int)_taskInfo.OldVer >= 2048)
            {
                string strQuerySql = "select * from guid_file";
                List<string> listInfo = new List<string>();
                DataView dv = ExecuteOld(strQuerySql);
                string strInsertSql = "insert ignore into guid_file (guid_high,guid_low,create_date) values ";
                for (int n = 0; n < dv.Count; n++)
                {
                    string strValue = "(" + Sql.ParseStr(dv, n, "guid_high") + ","
                    + Sql.ParseStr(dv, n, "guid_low") + ","
                    + "'" + Sql.ParseStr(dv, n, "create_date") + "'" + ")";
                    listInfo.Add(strValue);
                }
                if (listInfo.Count > 0)
                {
                    ExecuteNonQueryNew(strInsertSql, listInfo);
                }
            }
            #endregion

            _parent.LogHit(Resource.finishCopyGuidFile);
            return true;
        }

        /// <summary>
        /// In ChangeIP mode, downloads each device's temp files one after another, with one client
        /// per dev uid in ListDevUid, and stops at the first timeout or second connection.
        /// Otherwise it copies a single .raw file from each channel folder under OldPath\TmpFile
        /// into a same-named folder under NewPath\TmpFile.
        /// </summary>
        private bool CopyGarvimexTmpFile()
        {
            _parent.LogHit(Resource.startCopyGarvimexTmpFile);
            if (_taskInfo.InstallModee == TaskParam.InstallMode.ChangeIP)
            {
                for (int n = 0; n < _taskInfo.ListDevUid.Count; n++ )
                {
                    // Splits the dev uid into the type and id the client is created with; the same
                    // pair is used for the local TmpFile folder name in OnRecFileData.
                    byte btDevType = ValueValidate.GetDevTypeFromDevUid(_taskInfo.ListDevUid[n]);
                    byte btDevId = (byte)ValueValidate.GetDevIDFromDevUid(_taskInfo.ListDevUid[n]);
                    // The field is replaced only after the previous device's download has cleared
                    // it, because the inner loop waits for exactly that.
                    _downLoadClient = new DownloadSvrData(_taskInfo.OldSvrIP, this, TSvrFileType.BTS_SYS_FILE_TMP, btDevType, btDevId);
                    _downLoadClient.OnLineMsg += new NetMsg(_downLoadClient_OnLineMsg);

                    LogFile.LogDebug(string.Format("新建连接从服务器{0}获取设备{1}的tmp文件，OnLineIndex:{2}", _downLoadClient.SvrIP, ValueValidate.MakeDevUid(_downLoadClient.DevType, _downLoadClient.DevID), _downLoadClient.OnLineIndex));

                    DownloadSvrData client;
                    while ((client = _downLoadClient) != null)
                    {
                        if (client.TimeOut)
                        {
                            _parent.LogError(string.Format(Resource2.getGarvimexTmpTimeout, client.SvrIP, ValueValidate.MakeDevUid(client.DevType, client.DevID)));
                            return false;
                        }
                        if (client.ConnectCount > 1) //重试一次
                        {
                            _parent.LogError(string.Format(Resource2.getGarvimexTmpTimeout, client.SvrIP, ValueValidate.MakeDevUid(client.DevType, client.DevID)));
                            return false;
                        }
                        Thread.Sleep(1000);
                    }
                }
            }
            else
            {
                DirectoryInfo dir_old = new DirectoryInfo(_taskInfo.OldPath + "\\TmpFile");
                if (!dir_old.Exists)
                {
                    return true;
                }

                string strPath_new = _taskInfo.NewPath + "\\TmpFile";
                DirectoryInfo dir_new = new DirectoryInfo(strPath_new);
                dir_new.Create();

                //只取最后一个临时文件
                if ((int)_taskInfo.OldVer >= 2048)
                {
                    //通道
                    DirectoryInfo[] dirTmpLst = dir_old.GetDirectories();
                    // For OldVer 2048 and above, channel folders sit directly under TmpFile and
                    // files are copied without renaming or header changes.
                    foreach (DirectoryInfo dirTmpTmp in dirTmpLst)
                    {
                        string strDirNewTmp = strPath_new + "\\" + dirTmpTmp.Name;
                        DirectoryInfo dirNewTmp = new DirectoryInfo(strDirNewTmp);
                        dirNewTmp.Create();

                        FileInfo[] filTmpLst = dirTmpTmp.GetFiles("*.raw");
                        // Scans the .raw files from last to first, in the order GetFiles returns
                        // them, and copies the first whose name contains "tmp". If none does,
                        // index 0 is copied. For example, [a.raw, btmp.raw, c.raw] copies
                        // btmp.raw. A folder without .raw files still gets an empty new folder.
                        for (int n = filTmpLst.Count() - 1; n >= 0; n--)
                        {
                            //文件
                            FileInfo filTmpTmp = filTmpLst[n];
                            // Index 0 is the fallback and always ends the scan, whether or not its
                            // name contains "tmp".
                            if (n == 0)
                            {
                                string strFilNewTmp = strDirNewTmp + "\\" + filTmpTmp.Name;
                                filTmpTmp.CopyTo(strFilNewTmp, true);
                                break;
                            }
                            else if (filTmpTmp.Name.IndexOf("tmp") >= 0)//.tmp
                            {
                                string strFilNewTmp = strDirNewTmp + "\\" + filTmpTmp.Name;
                                filTmpTmp.CopyTo(strFilNewTmp, true);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    //流程
                    DirectoryInfo[] dirWF = dir_old.GetDirectories();
                    // Older versions have a workflow folder above the channel folders. Channel
                    // folders of the same name from different workflows end up in one new folder.
                    foreach (DirectoryInfo dirWfTmp in dirWF)
                    {
                        //通道
                        DirectoryInfo[] dirTmpLst = dirWfTmp.GetDirectories();
                        foreach (DirectoryInfo dirTmpTmp in dirTmpLst)
                        {
                            string strDirNewTmp = strPath_new + "\\" + dirTmpTmp.Name;
                            DirectoryInfo dirNewTmp = new DirectoryInfo(strDirNewTmp);
                            dirNewTmp.Create();

                            FileInfo[] filTmpLst = dirTmpTmp.GetFiles("*.raw");
                            // Uses the same last-to-first choice, but only a name that splits into
                            // three parts is copied. At index 0 a mismatched name copies nothing;
                            // at a higher index it lets the scan continue downward.
                            for (int n = filTmpLst.Count() - 1; n >= 0; n--)
                            {
                                //文件
                                FileInfo filTmpTmp = filTmpLst[n];
                                if (n == 0)
                                {
                                    //文件命名转换
                                    string strOldFileName = filTmpTmp.Name;
                                    string[] strSplitLst = strOldFileName.Split('_');
                                    if (strSplitLst.Count() == 3)
                                    {
                                        // Prefixes the workflow folder name and pads both
                                        // separators. For example, workflow W with file
                                        // 5_10_20tmp.raw becomes
                                        // W5_000000000010_000000000020tmp.raw.
                                        string strFilNewTmp = strDirNewTmp + "\\" + dirWfTmp.Name + strSplitLst[0] + "_0000000000" + strSplitLst[1] + "_0000000000" + strSplitLst[2];
                                        filTmpTmp.CopyTo(strFilNewTmp, true);
                                        // The header is changed on the copy, so the file under
                                        // OldPath stays as it was.
                                        ChangeGarvimexTmpFile(strFilNewTmp);
                                        break;
                                    }
                                }
                                else if (filTmpTmp.Name.IndexOf("tmp") >= 0)//.tmp
                                {
                                    string strOldFileName = filTmpTmp.Name;
                                    string[] strSplitLst = strOldFileName.Split('_');
                                    if (strSplitLst.Count() == 3)
                                    {
                                        string strFilNewTmp = strDirNewTmp + "\\" + dirWfTmp.Name + strSplitLst[0] + "_0000000000" + strSplitLst[1] + "_0000000000" + strSplitLst[2];
                                        filTmpTmp.CopyTo(strFilNewTmp, true);
                                        ChangeGarvimexTmpFile(strFilNewTmp);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            _parent.LogHit(Resource.finishCopyGarvimexTmpFile);
            return true;
        }

        /// <summary>
        /// Upgrades a temp file header in place from version 2 to 3, taking nEndDataPoint from the
        /// file name. Files whose name lacks "tmp.raw" after the first character, and headers at
        /// any other version, are left unchanged. Errors such as an unparsable number are logged
        /// and leave the header as it was.
        /// </summary>
        private void ChangeGarvimexTmpFile(string strPath)
        {
            if (string.IsNullOrWhiteSpace(strPath))
            {
                return;
            }
            else if (strPath.IndexOf("tmp.raw") <= 0) //未分解文件不转换，避免数据丢失，读出文件后重新保存
            {
                LogFile.LogHit(string.Format("临时文件{0}为未分解的文件，为防止数据丢失，不转换版本", strPath));
                return;
            }

            FileStream fileObj = null;
            MyBinaryWriter writer = null;
            MyBinaryReader reader = null;
            try
            {
                // The reader and writer share this one stream. The header is read from offset 0
                // and later written back over the same bytes after a seek.
                fileObj = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                writer = new MyBinaryWriter(fileObj);
                reader = new MyBinaryReader(fileObj);
                //文件头转换
                int iSize = Marshal.SizeOf(typeof(TEMP_FILE_HEAD));
                TEMP_FILE_HEAD tmpHead = (TEMP_FILE_HEAD)StructChange.BytesToStruct(reader.ReadBytes(iSize), typeof(TEMP_FILE_HEAD));
                // Only a version 2 header is changed. A header already at 3 is left as is, so
                // running the conversion twice does not alter the file again.
                if (tmpHead.btVersion == 2)//如果是原来的版本，升级为可以使用文件名标识的版本
                {
                    tmpHead.btVersion = 3;
                    string strFileName = Path.GetFileName(strPath);
                    // strFileName去掉后缀tmp.raw
                    strFileName = strFileName.Substring(0, strFileName.Length - 7);
                    string[] strTmpLst = strFileName.Split('_');
                    // With fewer than three parts the method returns before writing, so the
                    // version change above exists only in the local struct.
                    if (strTmpLst.Count() < 3)
                    {
                        LogFile.LogHit(string.Format("临时文件{0}文件名称格式不对", strFileName));
                        return;
                    }
                    // Throws on a non-numeric or out-of-range part; the catch logs it and the file
                    // is not touched.
                    ulong ulEndPoint = UInt64.Parse(strTmpLst[2]);

                    tmpHead.nEndDataPoint = ulEndPoint;

                    // Rewinds over the header just read so that only those bytes are replaced; the
                    // data after the header stays as it was.
                    fileObj.Seek(0, SeekOrigin.Begin);
                    byte[] bufTmp = StructChange.StructToBytes(tmpHead);
                    writer.Write(bufTmp);
                }
            }
            catch (System.Exception err)
            {
                LogFile.LogErr("ChangeGarvimexTmpFile " + err.ToString());
            }
            finally
            {
                #region 打开文件后退出并关闭文件对象
                // All three objects wrap the same FileStream. Each is closed only if it was
                // created, so a failure while opening still releases the file.
                if (writer != null)
                {
                    writer.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }

                if (fileObj != null)
                {
                    fileObj.Close();
                }
                #endregion
            }
            return;
        }
    }
}
