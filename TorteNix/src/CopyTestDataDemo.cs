/*
 * Copies battery-test records for the selected devices from an old server database to the new
 * server database, then brings over the matching NDC data files. Run first builds the work list in
 * _taskInfo.ListAllTest through GetAllTest, which puts live tests first and history tests after
 * them. It then calls CopySingleTest for each unfinished test and saves the task after each one,
 * so a stopped run can resume. Inside CopySingleTest, each Get method reads one kind of record
 * from the old server through ExecuteOld, and its paired Set method writes it to the new server
 * through ExecuteNonQueryNew. NDC files are copied from local disk, converted through the native
 * NdcChange function, or fetched over a network client whose event handlers fill shared download
 * fields that DownloadNdc polls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Configuration.Install;
using System.IO;
using System.Data;
using System.Security.AccessControl;
using System.Windows.Forms;
using Common;
using Common.Ndc;
using Common.Resource;
using Network;
using MySqlParameter = MySql.Data.MySqlClient.MySqlParameter;

namespace TorteNix
{
    /// <summary>
    /// An instance keeps caches that last for its lifetime: suffixes whose tables were created,
    /// table-existence answers and BTS85 step keys. It also holds the state of the NDC download in
    /// progress. AllTestWnd must be assigned before Run, because Run calls it with no null check.
    /// </summary>
    public class CopyTestDataDemo
    {
        /// <summary>
        /// Set by Run and read by nearly every method. It supplies server addresses, the old server
        /// version, the install mode, the data paths and the shared test list that Run walks.
        /// </summary>
        private TaskParam _taskInfo;
        /// <summary>
        /// Owner set by Run. It receives log messages, the SaveTask calls made after the list is
        /// built and after each test, and the request to show the continue window.
        /// </summary>
        Upgrade _parent;
        /// <summary>
        /// 继续测试窗口
        /// </summary>
        ContinueTestWnd _continueWnd;
        public ContinueTestWnd ContinueWnd
        {
            get { return _continueWnd; }
            set { _continueWnd = value; }
        }
        /// <summary>
        /// 显示所有测试数据的处理信息窗口
        /// </summary>
        AllTestInfoWnd _allTestWnd;
        /// <summary>
        /// Run and the test loop call ResetTestInfo on this window directly, so it must be assigned
        /// before Run.
        /// </summary>
        public AllTestInfoWnd AllTestWnd
        {
            get { return _allTestWnd; }
            set { _allTestWnd = value; }
        }
        /// <summary>
        /// true表示导出工步转换文件
        /// </summary>
        bool _exportCapStep;

        /// <summary>
        /// 已经创建的表名(yyyyMiid格式)
        /// </summary>
        List<string> _listHTableName = new List<string>();
        /// <summary>
        /// 缓存某个表是否存在
        /// </summary>
        Dictionary<string, bool> _dicExist = new Dictionary<string, bool>();
        /// <summary>
        /// 已选择工步数据的测试，用来记录哪些测试已经把工步数据保存过了
        /// 高32位是dev uid，低32位是test id
        /// </summary>
        List<UInt64> _listStep85Key = new List<UInt64>();

        /// <summary>
        /// Created fresh in each DownloadNdc call. The finally block of CopySingleTest disposes it
        /// and sets it to null, so no download client outlives the test that created it.
        /// </summary>
        DownloadClientNdc _downloadClient;
        /// <summary>
        /// Written by the CONNECT and DISCONNECT events in _downloadClient_OnLineMsg. DownloadNdc
        /// polls it while waiting for the connection.
        /// </summary>
        bool _isDownloadNdcOnline;
        /// <summary>
        /// Names of every file the old server reported for the current download, gathered across
        /// paged info replies. _listDownloadNdcFileIndex walks this list in order.
        /// </summary>
        List<string> _listDownloadNdcFileName = new List<string>();
        /// <summary>
        /// NDC下载各个文件的大小
        /// </summary>
        List<UInt64> _listDownloadNdcFileSize = new List<ulong>();
        /// <summary>
        /// Position in the name list of the file being requested. It is set to -1 when a new file
        /// list starts, so the first increment selects entry 0. After the transfer, DownloadNdc
        /// compares it with the list count to tell whether the last file was reached.
        /// </summary>
        int _listDownloadNdcFileIndex;
        /// <summary>
        /// Folder that received chunks are written into and that downloaded names must stay inside.
        /// For Svr2600 and later this is the real NDC folder; for older versions it is a temporary
        /// NdcTmp folder that DownloadNdc deletes after conversion.
        /// </summary>
        string _downloadNdcDir = String.Empty;
        /// <summary>
        /// Main data file name from the latest info reply. DownloadNdc stops with an error when it
        /// is blank, and for versions before Svr2600 this is the file handed to ChangeNdcVer.
        /// </summary>
        string _downloadNdcMainFileName = String.Empty;
        /// <summary>
        /// Final folder for the test's NDC files, derived from the local BtsServer install path and
        /// the test's relative NdcPath.
        /// </summary>
        string _downloadRealDir = String.Empty;//真实的NDC目录

        /// <summary>
        /// 转换NDC文件的dll函数
        /// </summary>
        /// <param name="pSrcPath"></param>
        /// <param name="pDstPath"></param>
        /// <returns></returns>
        [DllImport("NdcReader.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int NdcChange(IntPtr pSrcPath, IntPtr pDstPath);

        public CopyTestDataDemo()
        {
            // Read once at construction, so a later change to the configuration does not affect an
            // instance that already exists.
            _exportCapStep = Config.IsExportCapStep();
        }

        /// <summary>
        /// 在老服务器上执行查询语句
        /// </summary>
        /// <param name="cmdText"></param>
        /// <returns></returns>
        private DataView ExecuteOld(string cmdText)
        {
            // All reads in this class go through here, against the bts63 database on the old
            // server at OldSvrIP and OldDbPort. Callers check the returned view's Count and treat
            // zero rows as "not present".
            return MySqlHelper.Execute(_taskInfo.OldSvrIP, "bts63", "BtsServer", "<db-password>", _taskInfo.OldDbPort, cmdText, "");
        }
        /// <summary>
        /// 在新服务器上执行语句，如果语句过长会分多次执行
        /// </summary>
        /// <param name="strCnd">同一sql语句中相同的部分，如insert into table(f1,f2) values</param>
        /// <param name="listValue">每条语句不同的部分，类似{(f1_1,f2_1),(f1_2,f2_2)}</param>
        /// <param name="commandParameters">listValue中引用的参数</param>
        /// <returns></returns>
        private bool ExecuteNonQueryNew(string strCnd, List<string> listValue, params MySqlParameter[] commandParameters)
        {
            // Joins the value groups after strCnd into multi-row statements of about MaxSqlLength
            // characters, so large inserts need few round trips. The same full parameter array
            // goes with every chunk, which is why AddPar gives names that are unique across the
            // whole batch. The method returns false only when an exception escapes. Rows that fail
            // in a retried chunk are logged by the single-statement overload, and true is still
            // returned.
            try
            {
                // The limit is 1,024,000 characters. A chunk is sent as soon as its text reaches
                // or passes it, so a chunk can run one value group past the limit, and a single
                // very long group is sent on its own with the prefix.
                const int MaxSqlLength = 1024 * 1000;
                string cmdText = string.Empty;
                // Index of the first value group in the chunk being built. It is used to retry
                // exactly those rows if the chunk fails.
                int iLastCmdBeginIndex = 0;//Error时的起始索引
                for (int i = 0; i < listValue.Count; i++)
                {
                    // An empty buffer means a new chunk starts, so the shared prefix, such as
                    // "insert into t (...) values", is put in first.
                    if (string.IsNullOrWhiteSpace(cmdText))
                    {
                        cmdText = strCnd;
                    }
                    // Each group gets a trailing comma, and the last comma is trimmed before
                    // sending. Example: prefix P with groups " (1,2)" and " (3,4)" becomes "P
                    // (1,2), (3,4),", which is sent as "P (1,2), (3,4)".
                    cmdText += (listValue[i] + ",");

                    if (cmdText.Length >= MaxSqlLength)
                    {
                        // A negative result from MySqlHelper counts as failure of the whole chunk.
                        // Each row from iLastCmdBeginIndex through i is then sent as its own
                        // statement, so one rejected row does not drop the others.
                        if (MySqlHelper.ExecuteNonQuery(_taskInfo.NewSvrIP, cmdText.TrimEnd(','), commandParameters) < 0)
                        {
                            for (int j = iLastCmdBeginIndex; j <= i; j++)
                            {
                                ExecuteNonQueryNew(strCnd + listValue[j], commandParameters);
                            }
                        }
                        iLastCmdBeginIndex = i + 1;//下一轮循环的起始索引为i+1
                        // Clearing the buffer makes the next iteration start a fresh chunk with
                        // the prefix.
                        cmdText = String.Empty;
                    }
                }
                // Sends whatever is left under the limit after the loop. With an empty listValue
                // nothing is sent, and the method still returns true.
                if (!string.IsNullOrWhiteSpace(cmdText))
                {
                    if (MySqlHelper.ExecuteNonQuery(_taskInfo.NewSvrIP, cmdText.TrimEnd(','), commandParameters) < 0)
                    {
                        // Same per-row fallback as above, covering the rows from the last chunk
                        // start through the end of the list.
                        for (int j = iLastCmdBeginIndex; j < listValue.Count; j++)
                        {
                            ExecuteNonQueryNew(strCnd + listValue[j], commandParameters);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("ExecuteNonQueryNew " + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 在新服务器上执行sql语句
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="commandParameters">strSql中引用的参数</param>
        /// <returns></returns>
        private bool ExecuteNonQueryNew(string strSql, params MySqlParameter[] commandParameters)
        {
            try
            {
                // The row count returned here is ignored, so this overload reports true unless an
                // exception is thrown. The batch overload uses it for its single-row retries, and
                // every CREATE TABLE statement in this class runs through it.
                MySqlHelper.ExecuteNonQuery(_taskInfo.NewSvrIP, strSql, commandParameters);
                return true;
            }
            catch (System.Exception er)
            {
                LogFile.LogErr("ExecuteNonQueryNew " + er.ToString());
                return false;
            }
        }
        /// <summary>
        /// 把文本值作为参数加入列表，返回语句中代表它的参数名，值中的单引号等字符原样保存
        /// </summary>
        /// <param name="listPar"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string AddPar(List<MySqlParameter> listPar, string value)
        {
            // Names follow the list size: the first call gives @p0, the next @p1, and so on. Many
            // value groups can therefore share one parameter array without clashing names.
            string strName = "@p" + listPar.Count;
            listPar.Add(new MySqlParameter(strName, value));
            return strName;
        }
        /// <summary>
        /// 根据设备，单元，通道计算key
        /// </summary>
        /// <param name="nDevUid"></param>
        /// <param name="btUnitID"></param>
        /// <param name="nChlID"></param>
        /// <param name="nTestID"></param>
        /// <returns></returns>
        private ulong MakeKey(uint nDevUid, byte btUnitID, int nChlID, uint nTestID)
        {
            // Builds a 64-bit key: device type in bits 56-63, device ID in bits 48-55, channel
            // from bit 32 and test ID in the low 32 bits. Types at BTS85 or above leave the unit
            // out, matching GetCnd85. Example for type 2, device 5, unit 1, channel 3, test 100:
            // (2<<56)+(5<<48)+(1<<40)+(3<<32)+100.
            Byte btDevType = ValueValidate.GetDevTypeFromDevUid(nDevUid);
            byte btDevID = (byte)ValueValidate.GetDevIDFromDevUid(nDevUid);
            if (btDevType >= (byte)DevType.type.BTS85)
            {
                return (((UInt64)btDevType) << 56) + (((UInt64)btDevID) << 48) + (((UInt64)nChlID) << 32) + nTestID;
            }
            // For older types the unit byte sits at bit 40 above the channel, so keys stay
            // distinct only while the channel number fits below 256.
            return (((UInt64)btDevType) << 56) + (((UInt64)btDevID) << 48) + (((UInt64)(btUnitID)) << 40) + (((UInt64)nChlID) << 32) + nTestID;
        }
        private string GetCnd(TaskTest test)
        {
            // WHERE fragment that identifies one channel's test by all four key columns. The
            // values are numbers, so no quoting is needed.
            return " test_id = " + test.TestID + " and dev_uid = " + test.DevUid + " and unit_id = " + test.UnitID + " and chl_id = " + test.ChlID;
        }
        private string GetCnd85(TaskTest test)
        {
            // Same fragment without unit_id, for the BTS85 tables, which are keyed by dev_uid,
            // chl_id and test_id only.
            return " test_id = " + test.TestID + " and dev_uid = " + test.DevUid + " and chl_id = " + test.ChlID;
        }

        /// <summary>
        /// 判断指定的表名是否存在
        /// </summary>
        /// <param name="strTable"></param>
        /// <returns></returns>
        private bool IsTableExist(string strTable)
        {
            // Answers from _dicExist when it can, so each table name is queried on the old server
            // at most once per instance. A cached false is kept even if the table appears later.
            if (_dicExist.ContainsKey(strTable))
            {
                return _dicExist[strTable];
            }
            // Looks the name up in INFORMATION_SCHEMA for the bts63 schema. The name is used as
            // the LIKE pattern, and any returned row counts as existing.
            string cmdText = @"SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'bts63' AND TABLE_NAME LIKE '" + strTable + "' ORDER BY table_name DESC;";
            if (ExecuteOld(cmdText).Count > 0)
            {
                _dicExist[strTable] = true;
                return true;
            }

            _dicExist[strTable] = false;
            return false;
        }

        /// <summary>
        /// 执行拷贝，把指定老服务器的数据拷贝的新服务器
        /// </summary>
        /// <param name="taskInfo"></param>
        /// <param name="parent"></param>
        /// <param name="strOldDBPort"></param>
        /// <returns></returns>
        public bool Run(TaskParam taskInfo, Upgrade parent, string strOldDBPort)
        {
            // Stored first, because GetAllTest and every Get/Set method read these fields.
            _taskInfo = taskInfo;
            _parent = parent;

            // Builds the test list or reuses a saved one. The SaveTask call right after persists
            // the list, so a restarted run resumes from the same list.
            using (new FuncTime("GetAllTest", 1000, true))
            {
                GetAllTest();
            }
            _parent.SaveTask();

            using (new FuncTime("ResetTestInfo", 1000, true))
            {
                // Index -1 is passed because no test is being processed yet.
                _allTestWnd.ResetTestInfo(_taskInfo, -1);
            }

            // Makes sure the server restart and the continue window happen only once: at the first
            // history test after the live tests.
            bool bShowContinueWnd = false;
            int iIndexNew = 0;
            foreach (var test in _taskInfo.ListAllTest)
            {
                //当前测试处理完后，弹出继续测试窗口
                if (!bShowContinueWnd && !test.IsCurrTest)
                {
                    // GetAllTest puts live tests first, so the first test that is not live means
                    // all live tests have been passed. The server is restarted only when that test
                    // still needs copying; the continue window is shown either way. A list made
                    // only of live tests never triggers either.
                    if (!test.Finished)
                    {
                        //先重启服务器，以关闭数据库中unreceived_id未为0同时is_ver_send为0的数据
                        RestartBts();
                        _parent.LogHit(Resource.connectDevToNewSvr2);
                    }
                    _parent.ShowContinueWnd();
                    bShowContinueWnd = true;
                }

                // IsCurrentFinish is false while live tests are being processed, and true from the
                // first history test on.
                if (!test.IsCurrTest)
                {
                    _taskInfo.IsCurrentFinish = true;
                }
                else
                {
                    _taskInfo.IsCurrentFinish = false;
                }

                // Finished tests are skipped, including those that failed and were marked finished
                // in CopySingleTest. The window is refreshed before and after each copy, and the
                // task is saved after each test so progress survives a restart.
                if (!test.Finished)
                {
                    _allTestWnd.ResetTestInfo(_taskInfo, iIndexNew);
                    CopySingleTest(test);
                    _allTestWnd.ResetTestInfo(_taskInfo, iIndexNew);
                    _parent.SaveTask();
                }
                // The display index counts every test, skipped or not, so it always matches the
                // test's position in ListAllTest.
                iIndexNew++;
            }
            // Always true. Per-test outcomes are recorded on each TaskTest instead.
            return true;
        }
        /// <summary>
        /// 重启BtsServer服务
        /// </summary>
        private void RestartBts()
        {
            try
            {
                // Stops and then starts the service. Any exception is logged, and the copy goes
                // on.
                MyServiceControl.StopService("BtsServer");
                MyServiceControl.StartService("BtsServer");
            }
            catch (System.Exception er)
            {
                LogFile.LogErr("重启服务失败:" + er.Message);
            }
        }
        /// <summary>
        /// 从老服务器中取得所有的测试数据
        /// </summary>
        private void GetAllTest()
        {
            // A non-empty list means a saved task is being resumed. The old server is not queried
            // again; only the test count is logged.
            if (_taskInfo.ListAllTest.Count > 0)
            {
                _parent.LogHit(string.Format(Resource1.testCount, _taskInfo.ListAllTest.Count.ToString()));
                return;
            }
            //为了快速查找本测试数据是否在老服务器上重复
            Dictionary<UInt64, TaskTest> dicOldTest = new Dictionary<ulong, TaskTest>();
            // Clears the list before the fill below, so it starts from nothing.
            _taskInfo.ListAllTest.Clear();

            //先从test或test_temp里查，这样可以保证获得的测试包括最新的
            string tableTest = "test";
            // Before Svr2600 the live rows are read from test_temp, which BackupTestTable fills
            // from test. The exception is ChangeIP mode, where the test table itself is read.
            if (_taskInfo.OldVer < Common.Version.ServerVersion.Svr2600)
            {
                if (_taskInfo.InstallModee != TaskParam.InstallMode.ChangeIP)
                {
                    tableTest = "test_temp";
                }
            }
            // Builds " where dev_uid = a or dev_uid = b ..." from the selected devices. The
            // history queries below reuse the same fragment.
            string cndTest = " where ";
            for (int i = 0; i < _taskInfo.ListDevUid.Count; i++)
            {
                if (i != 0)
                {
                    cndTest += " or ";
                }
                cndTest += (" dev_uid = " + _taskInfo.ListDevUid[i].ToString());
            }
            // Newest tests come first. Only from Svr2600 is table_name selected; the older query
            // below leaves it out, and GetTestInfo760 later fills in a suffix.
            string cmdText = @"SELECT dev_uid,unit_id,chl_id,test_id,table_name FROM " + tableTest + cndTest + @" ORDER BY start_time DESC,dev_uid ASC,unit_id ASC, chl_id ASC;";
            if (_taskInfo.OldVer < Common.Version.ServerVersion.Svr2600)
            {
                cmdText = @"SELECT dev_uid,unit_id,chl_id,test_id FROM " + tableTest + cndTest + @" ORDER BY start_time DESC,dev_uid ASC,unit_id ASC, chl_id ASC;";
            }
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                uint dev_uid = Sql.ParseUInt32(dataView, i, "dev_uid");
                // Each row is checked against ListDevUid again before it becomes a TaskTest.
                if (_taskInfo.ListDevUid.Contains(dev_uid))
                {
                    var test = new TaskTest();
                    test.DevUid = dev_uid;
                    test.UnitID = Sql.ParseByte(dataView, i, "unit_id");
                    test.ChlID = Sql.ParseInt32(dataView, i, "chl_id");
                    test.TestID = Sql.ParseUInt32(dataView, i, "test_id");
                    test.TableName = Sql.ParseStr(dataView, i, "table_name");
                    test.IsCurrTest = true;//本数据是从test中查到的，是当前测试
                    _taskInfo.ListAllTest.Add(test);

                    // Keys of live tests are remembered so the history pass can skip a test that
                    // also appears among the live ones.
                    UInt64 nKey = MakeKey(test.DevUid, test.UnitID, test.ChlID, test.TestID);
                    dicOldTest[nKey] = test;
                }
            }

            //下面查历史记录表，获取用户所选设备的历史测试信息，特别注意，有可能当前通道的测试在历史记录中有多条相同的，
            //那时候每一条都要上传升级
            if (!_taskInfo.CopyHisTest)
            {
                return;
            }
            // ABC servers keep history in one unsuffixed h_test table, so these tests get no
            // TableName here. GetTestInfo760 assigns one before anything is written.
            if (_taskInfo.OldVer == Common.Version.ServerVersion.ABC)
            {
                cmdText = @"SELECT dev_uid,unit_id,chl_id,test_id FROM h_test" + cndTest + @" ORDER BY start_time DESC,dev_uid ASC,unit_id ASC, chl_id ASC;";
                dataView = ExecuteOld(cmdText);
                for (int i = 0; i < dataView.Count; i++)
                {
                    uint dev_uid = Sql.ParseUInt32(dataView, i, "dev_uid");
                    if (_taskInfo.ListDevUid.Contains(dev_uid))
                    {
                        var unit_id = Sql.ParseByte(dataView, i, "unit_id");
                        var chl_id = Sql.ParseInt32(dataView, i, "chl_id");
                        var test_id = Sql.ParseUInt32(dataView, i, "test_id");
                        UInt64 nKey = MakeKey(dev_uid, unit_id, chl_id, test_id);
                        // Only history rows whose key matches a live test are skipped. dicOldTest
                        // is not updated in this loop, so history rows are never checked against
                        // each other.
                        if (dicOldTest.ContainsKey(nKey))
                        {
                            continue;
                        }
                        var test = new TaskTest();
                        test.DevUid = dev_uid;
                        test.UnitID = unit_id;
                        test.ChlID = chl_id;
                        test.TestID = test_id;
                        _taskInfo.ListAllTest.Add(test);
                    }
                }
            }
            else if (_taskInfo.OldVer == Common.Version.ServerVersion.Svr2600)
            {
                // Reads test_table in pages of 100,000 rows at offsets 0, 100000, 200000 and so
                // on, until a page comes back empty.
                int index2600 = 0;
                while (true)
                {
                    cmdText = @"SELECT dev_uid,unit_id,chl_id,test_id,table_name FROM test_table" + cndTest + " limit " + index2600.ToString() + ", 100000";
                    dataView = ExecuteOld(cmdText);
                    if (dataView.Count <= 0)
                    {
                        break;
                    }
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        uint dev_uid = Sql.ParseUInt32(dataView, i, "dev_uid");
                        if (_taskInfo.ListDevUid.Contains(dev_uid))
                        {
                            var unit_id = Sql.ParseByte(dataView, i, "unit_id");
                            var chl_id = Sql.ParseInt32(dataView, i, "chl_id");
                            var test_id = Sql.ParseUInt32(dataView, i, "test_id");
                            UInt64 nKey = MakeKey(dev_uid, unit_id, chl_id, test_id);
                            if (dicOldTest.ContainsKey(nKey))
                            {
                                continue;
                            }
                            var test = new TaskTest();
                            test.DevUid = dev_uid;
                            test.UnitID = unit_id;
                            test.ChlID = chl_id;
                            test.TestID = test_id;
                            // The table_name from test_table becomes the suffix that selects
                            // h_test, h_log_mid and the other history tables for this test.
                            test.TableName = Sql.ParseStr(dataView, i, "table_name");
                            _taskInfo.ListAllTest.Add(test);
                        }
                    }
                    index2600 += 100000;
                }
            }
            else
            {
                // Any other old version logs an error naming the version. The list then keeps only
                // the live tests already added.
                _parent.LogError(string.Format(Resource1.disableSvrVer, _taskInfo.OldVer.ToString()));
                return;
            }
        }
        /// <summary>
        /// 拷贝单个的测试
        /// </summary>
        /// <param name="test"></param>
        private void CopySingleTest(TaskTest test)
        {
            try
            {
                // The steps run in a fixed order. The test row comes first, because SetTestInfo
                // creates the suffixed tables that the later Set calls write into; NDC files come
                // last. When there is nothing to copy, a Get returns an empty list, an empty
                // string or null, and its Set then does nothing.
                _parent.LogHit(string.Format(Resource1.startExportTest, test.ToString()));
                // Running marks the test as in progress until the finally block clears it.
                test.Running = true;

                TestTable table;
                // ABC servers spread a test's data over test_temp or h_test plus remark,
                // barcode_history, h_version and test_note. Other versions read a single row from
                // test or the suffixed h_test.
                if (_taskInfo.OldVer == Common.Version.ServerVersion.ABC)
                {
                    table = GetTestInfo760(test);
                }
                else
                {
                    table = GetTestInfo800(test);
                }
                // table.start_time is also used to choose the monthly step_start_xml table, so the
                // test row must be read before GetStepXml.
                SetTestInfo(test, table);

                List<LogMidTable> listLogMid = GetLogMid(test);
                SetLogMid(test, listLogMid);

                List<LogMidTable83> listLogMid83 = GetLogMid83(test);
                SetLogMid83(test, listLogMid83);

                List<LogMid85Table> listLogMid85 = GetLogMid85(test);
                SetLogMid85(test, listLogMid85);

                List<StepTable> listStep = GetStep(test);
                SetStep(test, listStep);

                string strStep85 = GetStep85(test);
                SetStep85(test, strStep85);

                //先获取步骤文件，再获取对象文件，因为发给开发人员还原时，需要先插入步骤文件，再插入对象文件。
                List<StepXml> listStepXml = GetStepXml(test, table.start_time);
                SetStepXml(test, table.start_time, listStepXml);

                List<string> listGarravex = GetGarravex(test);
                SetGarravex(test, listGarravex);

                List<MapTable> listMap;
                // Before Svr2600, auxiliary channel data is assembled from several old tables.
                // From Svr2600 on, one suffixed table holds all of it.
                if (_taskInfo.OldVer < Common.Version.ServerVersion.Svr2600)
                {
                    listMap = GetMap760(test);
                }
                else
                {
                    listMap = GetMap800(test);
                }
                SetMap(test, listMap);

                // Step conversion data is copied only when the configuration asks for it. The 83
                // and 85 variants are read only when the old version is Svr2600 or later.
                if (_exportCapStep)
                {
                    if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
                    {
                        var listCapStep85 = GetCapStep85(test);
                        SetCapStep85(test, listCapStep85);

                        var listCapStep83 = GetCapStep83(test);
                        SetCapStep83(test, listCapStep83);
                    }
                    List<CapStepTable> listCapStep = GetCapStep(test);
                    SetCapStep(test, listCapStep);
                }
                // The device type selects one capacity-plateau pair: cap_plat85, cap_plat83 or
                // cap_plat.
                if (test.DevType >= DevType.type.BTS85)
                {
                    var capPlat85Info = GetCapPlat85(test);
                    SetCapPlat85(test, capPlat85Info);
                }
                else if (test.DevType >= DevType.type.BTS83)
                {
                    var capPlat83Info = GetCapPlat83(test);
                    SetCapPlat83(test, capPlat83Info);
                }
                else
                {
                    var capPlatInfo = GetCapPlat(test);
                    SetCapPlat(test, capPlatInfo);
                }

                // Modify records come from test_note for versions before Svr2600, and from
                // test_modify from Svr2600 on.
                List<ModifyTable> listModify;
                if (_taskInfo.OldVer < Common.Version.ServerVersion.Svr2600)
                {
                    listModify = GetModify760(test);
                }
                else
                {
                    listModify = GetModify800(test);
                }
                SetModify(test, listModify);

                FinishTable finishInfo = GetFinish(test);
                SetFinish(test, finishInfo);

                // Timed with FuncTime. Most download and copy problems in CopyNdc are logged and
                // returned rather than thrown.
                using (new FuncTime(test.ToString() + " Ndc", 1, false))
                {
                    CopyNdc(test);
                }

                _parent.LogHit(string.Format(Resource1.finishExportTest, test.ToString()));
                // Set only after every step above has completed. Success is not touched here.
                test.Finished = true;
            }
            catch (ThreadAbortException)
            {
                // A thread abort leaves Finished false, so a resumed task copies this test again
                // from the start.
                _parent.LogWarning(string.Format(Resource1.taskExist, test.ToString()));
            }
            catch (Exception erMsg)
            {
                // Any other failure marks the test finished but unsuccessful, so a resumed run
                // does not retry it.
                _parent.LogWarning(string.Format(Resource2.taskErr, test.ToString(), erMsg.Message));
                test.Finished = true;
                test.Success = false;
            }
            finally
            {
                // Always clears Running and disposes any download client left by CopyNdc, even
                // when the test failed partway.
                test.Running = false;
                if (_downloadClient != null)
                {
                    _downloadClient.Dispose();
                    _downloadClient = null;
                }
            }

        }
        /// <summary>
        /// 如果没有创建对应的表，则创建这些表
        /// </summary>
        /// <param name="strTable">表名后缀</param>
        /// <param name="strStartTime">测试开始时间</param>
        private void CreateTable(string strTable, string strStartTime)
        {
            // Creates, if missing, every suffixed history table for this suffix on the new server,
            // plus the monthly step_start_xml table when the start time parses. SetTestInfo calls
            // this once per suffix per instance, using _listHTableName.
            CreateHTestTable("h_test" + strTable);
            CreateHLogMidTable("h_log_mid" + strTable);
            CreateHLogMid85Table("h_log_mid85" + strTable);
            CreateHLogMid83Table("h_log_mid83" + strTable);
            CreateHStep("h_bts613_step" + strTable);
            CreateHStep85("h_bts85_step" + strTable);
            CreateHMapTable("h_bts612_chlmap" + strTable);
            CreateGarravexTable("garravex" + strTable);

            CreateCapStepTable("cap_step" + strTable);
            CreateCapStepTable83("cap_step83" + strTable);
            CreateCapStepTable85("cap_step85" + strTable);
            CreateFinishTable("bts_dfdata_finish" + strTable);

            string strXmlTableName;
            // A blank or unparsable start time gives an empty name, and then no XML table is
            // created.
            GetXmlTableName(strStartTime, out strXmlTableName);
            if (!string.IsNullOrWhiteSpace(strXmlTableName))
            {
                CreateStepXml(strXmlTableName);
            }
        }

        /// <summary>
        /// 获取760 SNCore机型的测试数据
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private TestTable GetTestInfo760(TaskTest test)
        {
            string tableTest;
            // A live test outside ChangeIP mode is read from test_temp; every other test is read
            // from the single h_test table.
            if (test.IsCurrTest && _taskInfo.InstallModee != TaskParam.InstallMode.ChangeIP)
            {
                tableTest = "test_temp";
            }
            else
            {
                tableTest = "h_test";
            }
            // ABC test lists carry no table name, so today's date in yyyyMMdd form becomes the
            // suffix for all new history tables this test writes to.
            if (string.IsNullOrWhiteSpace(test.TableName))
            {
                test.TableName = DateTime.Now.ToString("yyyyMMdd");
            }
            // Only the first matching row is used. No row means the test cannot be copied; the
            // exception is caught in CopySingleTest, which marks the test unsuccessful.
            string cmdText = @"select * from " + tableTest + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                throw new System.Exception(string.Format(Resource1.failedFindTestInfo, test.ToString()));
            }
            TestTable table = new TestTable();
            {
                table.step_id = Sql.ParseStr(dataView, 0, "step_id");
                table.export_count = Sql.ParseStr(dataView, 0, "export_count");
                table.export_seq = Sql.ParseStr(dataView, 0, "export_seq");
                table.rec_num = Sql.ParseStr(dataView, 0, "rec_num");
                table.start_time = Sql.ParseStr(dataView, 0, "start_time");
                table.end_time = Sql.ParseStr(dataView, 0, "end_time");
                table.main_first_table = Sql.ParseStr(dataView, 0, "main_first_table");
                table.main_second_table = Sql.ParseStr(dataView, 0, "main_second_table");
                table.aux_first_table = Sql.ParseStr(dataView, 0, "aux_first_table");
                table.aux_second_table = Sql.ParseStr(dataView, 0, "aux_second_table");
                table.rng_cur = Sql.ParseStr(dataView, 0, "rng_cur");
                table.rng_cur_d = Sql.ParseStr(dataView, 0, "rng_cur_d");
                // Backslashes become forward slashes, so later checks for ":/" and "NdcFile" see
                // one separator style.
                test.NdcPath = Sql.ParseStr(dataView, 0, "ndc_path").Replace('\\', '/');
            }
            // The remark, barcode, version and note lookups are optional. A missing row leaves
            // those fields at their defaults.
            cmdText = @"select * from remark where " + GetCnd(test);
            dataView = ExecuteOld(cmdText);
            if (dataView.Count > 0)
            {
                table.remark = Sql.ParseStr(dataView, 0, "remark");
            }
            cmdText = @"select * from barcode_history where " + GetCnd(test);
            dataView = ExecuteOld(cmdText);
            if (dataView.Count > 0)
            {
                table.battery_code = Sql.ParseStr(dataView, 0, "battery_code");
            }
            cmdText = @"select * from h_version where " + GetCnd(test);
            dataView = ExecuteOld(cmdText);
            if (dataView.Count > 0)
            {
                table.svr_ver = Sql.ParseStr(dataView, 0, "svr_ver");
                table.garvimex_ver = Sql.ParseStr(dataView, 0, "garvimex_ver");
                table.garvimex_sn = Sql.ParseStr(dataView, 0, "garvimex_sn");
                table.zaldemex_ver = Sql.ParseStr(dataView, 0, "zaldemex_ver");
                table.guid = Sql.ParseStr(dataView, 0, "guid");
                table.guid_time = Sql.ParseStr(dataView, 0, "guid_time");
                table.product_sn = Sql.ParseStr(dataView, 0, "product_sn");
                table.product_sn_time = Sql.ParseStr(dataView, 0, "product_sn_time");
                table.cnp = Sql.ParseStr(dataView, 0, "cnp");
                table.cnp_time = Sql.ParseStr(dataView, 0, "cnp_time");
                table.cnp_language = Sql.ParseStr(dataView, 0, "cnp_language");
                table.compatibility = Sql.ParseStr(dataView, 0, "compatibility");
            }

            // The newest note by pair_id supplies the current names; older notes become modify
            // records in GetModify760.
            cmdText = @"select * from test_note where " + GetCnd(test) + " order by pair_id desc limit 1";
            dataView = ExecuteOld(cmdText);
            if (dataView.Count > 0)
            {
                // Converted with Utf8ToUnicode, which leaves text unchanged for Svr2600 and later.
                table.batch_no = Utf8ToUnicode(Sql.ParseStr(dataView, 0, "batch_no"), _taskInfo.OldVer);
                table.test_name = Sql.ParseStr(dataView, 0, "test_name");
                string strStepName = Sql.ParseStr(dataView, 0, "step_name");
                // A step name that contains ".xml" is decoded as UTF-8; any other step name is
                // decoded as GBK.
                if (strStepName.ToLower().IndexOf(".xml") >= 0)
                {
                    table.step_name = Utf8ToUnicode(strStepName, _taskInfo.OldVer);
                }
                else
                {
                    table.step_name = StrChg.GbkToUnicode(strStepName);
                }
                table.testBatch_no = Sql.ParseStr(dataView, 0, "testBatch_no");
                //以前用的是强类型字符串，不能保存汉字，需要转一下
                table.creator = Utf8ToUnicode(Sql.ParseStr(dataView, 0, "creator"), _taskInfo.OldVer);
                table.info = Utf8ToUnicode(Sql.ParseStr(dataView, 0, "info"), _taskInfo.OldVer);
                table.battery_mass = Sql.ParseStr(dataView, 0, "battery_mass");
                table.update_time = Sql.ParseStr(dataView, 0, "update_time");
            }
            return table;
        }

        /// <summary>
        /// 获取800版本软件的测试信息
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private TestTable GetTestInfo800(TaskTest test)
        {
            string tableTest;
            // Live tests read the unsuffixed test table. History tests need the suffix from
            // test_table, and a blank suffix aborts this test with an exception.
            if (test.IsCurrTest)
            {
                tableTest = "test";
            }
            else
            {
                if (string.IsNullOrWhiteSpace(test.TableName))
                {
                    throw new System.Exception(string.Format(Resource1.TableNameEmpty, test.ToString()));
                }
                tableTest = "h_test" + test.TableName;
            }

            // As in the older layout, only the first matching row is used, and no row aborts the
            // test.
            string cmdText = @"select * from " + tableTest + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                throw new System.Exception(string.Format(Resource1.failedFindTestInfo, test.ToString()));
            }
            TestTable table = new TestTable();
            {
                table.step_id = Sql.ParseStr(dataView, 0, "step_id");
                table.export_count = Sql.ParseStr(dataView, 0, "export_count");
                table.export_seq = Sql.ParseStr(dataView, 0, "export_seq");
                table.rec_num = Sql.ParseStr(dataView, 0, "rec_num");
                table.start_time = Sql.ParseStr(dataView, 0, "start_time");
                table.end_time = Sql.ParseStr(dataView, 0, "end_time");
                table.main_first_table = Sql.ParseStr(dataView, 0, "main_first_table");
                table.main_second_table = Sql.ParseStr(dataView, 0, "main_second_table");
                table.aux_first_table = Sql.ParseStr(dataView, 0, "aux_first_table");
                table.aux_second_table = Sql.ParseStr(dataView, 0, "aux_second_table");
                table.rng_cur = Sql.ParseStr(dataView, 0, "rng_cur");
                table.rng_cur_d = Sql.ParseStr(dataView, 0, "rng_cur_d");
                table.remark = Sql.ParseStr(dataView, 0, "remark");
                table.battery_code = Sql.ParseStr(dataView, 0, "battery_code");
                table.svr_ver = Sql.ParseStr(dataView, 0, "svr_ver");
                table.garvimex_ver = Sql.ParseStr(dataView, 0, "garvimex_ver");
                table.garvimex_sn = Sql.ParseStr(dataView, 0, "garvimex_sn");
                table.zaldemex_ver = Sql.ParseStr(dataView, 0, "zaldemex_ver");
                table.guid = Sql.ParseStr(dataView, 0, "guid");
                table.guid_time = Sql.ParseStr(dataView, 0, "guid_time");
                table.product_sn = Sql.ParseStr(dataView, 0, "product_sn");
                table.product_sn_time = Sql.ParseStr(dataView, 0, "product_sn_time");
                table.cnp = Sql.ParseStr(dataView, 0, "cnp");
                table.cnp_time = Sql.ParseStr(dataView, 0, "cnp_time");
                table.cnp_language = Sql.ParseStr(dataView, 0, "cnp_language");
                table.compatibility = Sql.ParseStr(dataView, 0, "compatibility");
                // In this layout the text fields are stored in a usable form already, so they are
                // taken without conversion.
                table.batch_no = Sql.ParseStr(dataView, 0, "batch_no");
                table.test_name = Sql.ParseStr(dataView, 0, "test_name");
                table.step_name = Sql.ParseStr(dataView, 0, "step_name");
                table.testBatch_no = Sql.ParseStr(dataView, 0, "testBatch_no");
                table.creator = Sql.ParseStr(dataView, 0, "creator");
                table.info = Sql.ParseStr(dataView, 0, "info");
                table.battery_mass = Sql.ParseStr(dataView, 0, "battery_mass");
                table.update_time = Sql.ParseStr(dataView, 0, "update_time");
                table.step_guid = Sql.ParseStr(dataView, 0, "step_guid");
                table.test_guid = Sql.ParseStr(dataView, 0, "test_guid");
                test.NdcPath = Sql.ParseStr(dataView, 0, "ndc_path").Replace('\\', '/');
                // NdcRealPath keeps the path as stored, before it may be made relative.
                // CopyLocalNdc checks it for an absolute drive path.
                test.NdcRealPath = test.NdcPath;
                // Only for a remote old server: a stored absolute path such as
                // "D:/Data/NdcFile/a/x.ndc" is cut at "NdcFile" to "NdcFile/a/x.ndc". An absolute
                // path without "NdcFile" after its start stays as it is.
                if (_taskInfo.OldSvrIP != "127.0.0.1")
                {
                    //STS_80及以前版本老服务器中存的是全路径，本系统需要的是相对路径
                    if (test.NdcPath.IndexOf(":/") > 0)
                    {
                        int iIndex = test.NdcPath.IndexOf("NdcFile");
                        if (iIndex > 0)
                        {
                            test.NdcPath = test.NdcPath.Substring(iIndex);
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// 设置测试信息
        /// </summary>
        /// <param name="test"></param>
        /// <param name="table"></param>
        private void SetTestInfo(TaskTest test, TestTable table)
        {
            // CreateTable runs only for the first test with a given suffix in this instance. Its
            // statements use IF NOT EXISTS, so tables already there from an earlier run are left
            // alone.
            if (!_listHTableName.Contains(test.TableName))
            {
                CreateTable(test.TableName, table.start_time);
                _listHTableName.Add(test.TableName);
            }
            string tableTestH = "h_test" + test.TableName;
            List<MySqlParameter> listPar = new List<MySqlParameter>();
            // Numeric columns are spliced in as text straight from the old row, and start_time is
            // quoted. The text columns below go through AddPar parameters. The column list must
            // stay in the same order as the values.
            string cndTest = " (test_id, dev_uid,unit_id,chl_id,step_id,export_count,export_seq,rec_num,start_time,end_time,main_first_table,main_second_table,aux_first_table,aux_second_table,rng_cur,rng_cur_d,ndc_path,remark,battery_code,svr_ver,garvimex_ver,garvimex_sn,zaldemex_ver,guid,guid_time,product_sn,product_sn_time,cnp,cnp_time,cnp_language,compatibility,batch_no,test_name,step_name,testBatch_no,creator,info,battery_mass,update_time,step_guid,test_guid,table_name) values (" +
                test.TestID + "," + test.DevUid + "," + test.UnitID + "," + test.ChlID + "," +
                table.step_id + "," + table.export_count + "," + table.export_seq + "," + table.rec_num + ",'" + table.start_time + "',";
            // An empty end time is written as SQL NULL, because end_time is a datetime column.
            if (!string.IsNullOrWhiteSpace(table.end_time))
            {
                cndTest += ("'" + table.end_time + "',");
            }
            else
            {
                cndTest += ("NULL,");
            }
            // Drops the extension and keeps the directory. Example: "NdcFile/a/x.ndc" becomes
            // "NdcFile/a/x". Path.GetDirectoryName can return backslashes, which the Replace calls
            // below turn into slashes.
            string strNdcPath = Path.GetDirectoryName(test.NdcPath) + "/" + Path.GetFileNameWithoutExtension(test.NdcPath);
            // In ChangeIP mode the path is anchored under NewPath. ResetNdcPath then removes that
            // prefix again when it equals NewPath, leaving "NdcFile/...".
            if (_taskInfo.InstallModee == TaskParam.InstallMode.ChangeIP)
            {
                strNdcPath = Path.Combine(_taskInfo.NewPath, strNdcPath);
                strNdcPath = strNdcPath.Replace('\\', '/');
            }
            else
            {
                strNdcPath = strNdcPath.Replace('\\', '/');
            }
            strNdcPath = ResetNdcPath(strNdcPath);
            cndTest += (AddPar(listPar, table.main_first_table) + "," + AddPar(listPar, table.main_second_table) + "," +
                AddPar(listPar, table.aux_first_table) + "," + AddPar(listPar, table.aux_second_table) + "," + table.rng_cur + "," +
                 table.rng_cur_d + "," + AddPar(listPar, strNdcPath) + "," + AddPar(listPar, table.remark) + "," +
                 AddPar(listPar, table.battery_code) + "," + AddPar(listPar, table.svr_ver) + "," + AddPar(listPar, table.garvimex_ver) + "," + AddPar(listPar, table.garvimex_sn) + "," + AddPar(listPar, table.zaldemex_ver) + "," +
                 AddPar(listPar, table.guid) + "," + AddPar(listPar, table.guid_time) + "," + AddPar(listPar, table.product_sn) + "," + AddPar(listPar, table.product_sn_time) + "," + AddPar(listPar, table.cnp) + "," + AddPar(listPar, table.cnp_time) + "," + AddPar(listPar, table.cnp_language) + "," + AddPar(listPar, table.compatibility) + "," +
                 AddPar(listPar, table.batch_no) + "," + AddPar(listPar, table.test_name) + "," + AddPar(listPar, table.step_name) + "," + AddPar(listPar, table.testBatch_no) + "," + AddPar(listPar, table.creator) + "," + AddPar(listPar, table.info) + "," + AddPar(listPar, table.battery_mass) + "," + AddPar(listPar, table.update_time) + "," +
                 AddPar(listPar, table.step_guid) + "," + AddPar(listPar, table.test_guid) + ",'" + test.TableName + "');");

            //insert ignore与replace into的区别：当出现primary,unique相同的的数据时，都会跳过该数据，再继续执行
            // insert ignore 只是做了warning，replace into会产生error的warning
            string cmdText = "insert ignore into " + tableTestH + cndTest;
            // The row goes into the suffixed history table. A live test is also written to the
            // live test table with the same values and parameters.
            ExecuteNonQueryNew(cmdText, listPar.ToArray());
            if (test.IsCurrTest)
            {
                cmdText = @"insert ignore into test" + cndTest;
                ExecuteNonQueryNew(cmdText, listPar.ToArray());
            }

            // test_table maps the test's key to its suffix; GetAllTest reads it on Svr2600 servers
            // to find history tests. "insert ignore" keeps one row per key.
            cmdText = @"insert ignore into test_table (test_id,dev_uid,unit_id,chl_id,table_name) values (" +
                test.TestID + "," + test.DevUid + "," + test.UnitID + "," + test.ChlID + ",'" + test.TableName + "')";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 如果路径中有指定的字符串，会去掉相对路径的顶层目录
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        private string ResetNdcPath(string strPath)
        {
            // Index 0 means the path already starts with "NdcFile", and -1 means the word is
            // absent; both cases return the path unchanged.
            int iIndex = strPath.IndexOf("NdcFile");
            if (iIndex <= 0)
            {
                return strPath;
            }
            // The part before "NdcFile" is compared with NewPath as parsed Uri objects, and only
            // an equal prefix is cut off. Example: NewPath "D:/Svr/" and "D:/Svr/NdcFile/a/x" give
            // "NdcFile/a/x".
            string strOldFullPath = strPath.Substring(0, iIndex);
            Uri uriDirNew = new Uri(_taskInfo.NewPath);
            Uri uriDirOld = new Uri(strOldFullPath);
            if (uriDirNew == uriDirOld)
            {
                return strPath.Substring(iIndex);
            }
            return strPath;
        }

        /// <summary>
        /// 如果没有，则创建参数表中的数据库表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateHTestTable(string strTable)
        {
            // Schema of the per-suffix history test table. Its primary key (test_id, dev_uid,
            // unit_id, chl_id) is what lets "insert ignore" in SetTestInfo skip a test that was
            // already copied.
            string cmdText = @"CREATE TABLE  IF NOT EXISTS  `" + strTable + "` (" +
  @"`test_id` int(10) unsigned NOT NULL DEFAULT '0',
          `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
          `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
       `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
       `step_id` int(11) unsigned DEFAULT '1',
                  `export_count` int(11) unsigned DEFAULT '0',
              `export_seq` int(11) unsigned DEFAULT '0',
                `rec_num` int(10) unsigned DEFAULT '0',
                   `start_time` datetime DEFAULT NULL,
                       `end_time` datetime DEFAULT NULL,
                         `main_first_table` char(50) DEFAULT NULL,
                 `main_second_table` char(50) DEFAULT NULL,
              `aux_first_table` char(50) DEFAULT NULL,
                  `aux_second_table` char(50) DEFAULT NULL,
                 `rng_cur` float DEFAULT '0',
                            `rng_cur_d` float DEFAULT '0',
                          `ndc_path` varchar(512) DEFAULT NULL,
                     `remark` blob,
                                            `battery_code` varchar(300) DEFAULT '',
                   `svr_ver` varchar(60) DEFAULT NULL,
                       `garvimex_ver` varchar(60) DEFAULT NULL,
                        `garvimex_sn` varchar(60) DEFAULT NULL,
                        `zaldemex_ver` varchar(60) DEFAULT NULL,
                       `guid` varchar(32) DEFAULT NULL,
                          `guid_time` varchar(20) DEFAULT NULL,
                     `product_sn` varchar(60) DEFAULT NULL,
                    `product_sn_time` varchar(20) DEFAULT NULL,
               `cnp` int(10) NOT NULL DEFAULT '0',
                       `cnp_time` varchar(20) DEFAULT NULL,
                      `cnp_language` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `compatibility` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `batch_no` varchar(100) DEFAULT NULL,
                     `test_name` varchar(100) DEFAULT NULL,
                    `step_name` varchar(100) DEFAULT NULL,
                    `testBatch_no` char(100) DEFAULT NULL,
                     `creator` char(100) DEFAULT NULL,
                        `info` char(100) DEFAULT NULL,
                          `battery_mass` float DEFAULT '0',
              `update_time` datetime DEFAULT NULL,
                      `step_guid` varchar(32) DEFAULT NULL,
                     `test_guid` varchar(32) DEFAULT NULL,
                     `table_name` varchar(10) DEFAULT NULL,
                    PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`),
     KEY `start_time` (`start_time`),
                          KEY `end_time` (`end_time`),
                              KEY `batch_no` (`batch_no`),
                              KEY `test_name` (`test_name`),
                            KEY `step_name` (`step_name`),
                            KEY `testBatch_no` (`testBatch_no`),
                     KEY `creator` (`creator`),
                                KEY `info` (`info`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                  ";
            ExecuteNonQueryNew(cmdText);
        }
        /// <summary>
        /// 备份test表到test_temp表中，用来在执行远程连接语句时用。
        /// </summary>
        /// <param name="strSvrIP"></param>
        public void BackupTestTable(string strSvrIP)
        {
            // Runs against strSvrIP rather than the task's servers. It makes sure test_temp
            // exists, empties it, then copies every test row into it, so test_temp mirrors test at
            // that moment.
            CreateTestTempTable(strSvrIP);
            string cmdText = @"delete from test_temp";
            MySqlHelper.ExecuteNonQuery(strSvrIP, cmdText);

            // "select *" with no column list requires test_temp to have the same columns, in the
            // same order, as test.
            cmdText = @"insert into test_temp select * from test";
            MySqlHelper.ExecuteNonQuery(strSvrIP, cmdText);
        }
        /// <summary>
        /// 创建test_temp临时表，大体结构类似test表
        /// </summary>
        /// <param name="strSvrIP"></param>
        private void CreateTestTempTable(string strSvrIP)
        {
            // Column layout for test_temp. The backup copy depends on it matching the test table
            // column for column.
            string cmdText = @"CREATE TABLE IF NOT EXISTS `test_temp` (
`test_id` int(10) unsigned NOT NULL DEFAULT '0',
     `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
     `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `start_id` int(11) unsigned DEFAULT '0',
                         `step_id` smallint(5) unsigned DEFAULT '1',
          `polarity` tinyint(3) unsigned DEFAULT '0',
       `export_count` int(11) unsigned DEFAULT '0',
              `export_seq` int(11) unsigned DEFAULT '0',
                `tran_status` int(11) unsigned DEFAULT '0',
         `seq_id` int(11) unsigned DEFAULT '0',
         `pair_id` int(11) unsigned DEFAULT '0',
    `work_status` tinyint(3) unsigned DEFAULT '0',
  `tran_count` int(11) unsigned DEFAULT '0',
              `rec_num` int(10) unsigned DEFAULT '0',
                   `start_time` datetime DEFAULT NULL,
                       `end_time` datetime DEFAULT NULL,
                         `main_first_table` char(50) DEFAULT NULL,
                 `main_second_table` char(50) DEFAULT NULL,
              `aux_first_table` char(50) DEFAULT NULL,
                  `aux_second_table` char(50) DEFAULT NULL,
                 `rng_cur` float DEFAULT '0',
  `rng_cur_d` float DEFAULT '0',
                       `ndc_path` varchar(266) DEFAULT NULL,
                `aux_ndc_path` varchar(266) DEFAULT NULL,
       PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`),
 KEY `export_seq` (`export_seq`),
                 KEY `start_time` (`start_time`),
                 KEY `end_time` (`end_time`)
                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8  ";
            MySqlHelper.ExecuteNonQuery(strSvrIP, cmdText);
        }

        /// <summary>
        /// 获取中间文件
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<LogMidTable> GetLogMid(TaskTest test)
        {
            List<LogMidTable> list = new List<LogMidTable>();
            // Only device types below BTS83 are read here, because the 83 and 85 logs have their
            // own tables and readers. An empty list makes SetLogMid do nothing.
            if (test.DevType >= DevType.type.BTS83)
            {
                return list;
            }
            string tableLogMid = "h_log_mid";
            // Servers before Svr2600 keep a single unsuffixed h_log_mid table.
            if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
            {
                tableLogMid = tableLogMid + test.TableName;
            }
            string cmdText = @"select * from " + tableLogMid + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                LogMidTable table = new LogMidTable();
                table.seq_id = Sql.ParseStr(dataView, i, "seq_id");
                table.cycle = Sql.ParseStr(dataView, i, "cycle");
                table.step_id = Sql.ParseStr(dataView, i, "step_id");
                table.step_type = Sql.ParseStr(dataView, i, "step_type");
                table.work_type = Sql.ParseStr(dataView, i, "work_type");
                table.test_time = Sql.ParseStr(dataView, i, "test_time");
                table.test_vol = Sql.ParseStr(dataView, i, "test_vol");
                table.test_cur = Sql.ParseStr(dataView, i, "test_cur");
                table.test_ir = Sql.ParseStr(dataView, i, "test_ir");
                table.test_tmp = Sql.ParseStr(dataView, i, "test_tmp");
                table.test_capchg = Sql.ParseStr(dataView, i, "test_capchg");
                table.test_engchg = Sql.ParseStr(dataView, i, "test_engchg");
                table.test_capdchg = Sql.ParseStr(dataView, i, "test_capdchg");
                table.test_engdchg = Sql.ParseStr(dataView, i, "test_engdchg");
                table.test_atime = Sql.ParseStr(dataView, i, "test_atime");
                table.dataupdate = Sql.ParseStr(dataView, i, "dataupdate");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入中间文件
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listLogMid"></param>
        private void SetLogMid(TaskTest test, List<LogMidTable> listLogMid)
        {
            // With nothing to insert it returns early, so no statement runs for devices that
            // GetLogMid filtered out.
            if (listLogMid.Count <= 0)
            {
                return;
            }

            string tableH = "h_log_mid" + test.TableName;
            string cnd = " (dev_uid,unit_id,chl_id,test_id,seq_id,cycle,step_id,step_type,work_type,test_time,test_vol,test_cur,test_ir,test_tmp,test_capchg,test_engchg,test_capdchg,test_engdchg,test_atime,dataupdate) values ";
            List<string> listValue = new List<string>();
            foreach (LogMidTable table in listLogMid)
            {
                // Values go in as unquoted literals except the two datetimes. Their order must
                // match the column list in cnd.
                string value = " (" + test.DevUid + "," + test.UnitID + "," +
                    test.ChlID + "," + test.TestID + "," +
                    table.seq_id + "," + table.cycle + "," + table.step_id + "," +
                    table.step_type + "," + table.work_type + "," + table.test_time + "," +
                    table.test_vol + "," + table.test_cur + "," + table.test_ir + "," + table.test_tmp +
                "," + table.test_capchg + "," + table.test_engchg + "," + table.test_capdchg + "," +
                table.test_engdchg + ",'" + table.test_atime + "','" + table.dataupdate + "')";
                listValue.Add(value);
            }
            // A plain insert, not "insert ignore". If a chunk is rejected, the batch helper
            // retries its rows one at a time and logs each failure.
            string cmdText = @"insert into " + tableH + cnd;
            ExecuteNonQueryNew(cmdText, listValue);
            // A live test is also written to the live log_mid table with the same value groups.
            if (test.IsCurrTest)
            {
                cmdText = @"insert into log_mid " + cnd;
                ExecuteNonQueryNew(cmdText, listValue);
            }
        }

        /// <summary>
        /// 创建中间文件表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateHLogMidTable(string strTable)
        {
            // This table has only indexes and no primary key, so inserting the same rows twice
            // stores them twice.
            string cmdText = @"CREATE TABLE  IF NOT EXISTS  `" + strTable + "` (" +
 @"`dev_uid` int(10) unsigned DEFAULT '0',
              `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
          `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
    `test_id` int(10) unsigned NOT NULL DEFAULT '0',
          `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
          `cycle` int(10) unsigned NOT NULL DEFAULT '0',
          `step_id` smallint(5) unsigned DEFAULT '0',
          `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
                  `work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
                         `test_time` bigint(20) unsigned NOT NULL DEFAULT '0',
                     `test_vol` int(11) NOT NULL DEFAULT '0',
           `test_cur` int(11) NOT NULL DEFAULT '0',
           `test_ir` int(11) NOT NULL DEFAULT '0',
            `test_tmp` int(11) NOT NULL DEFAULT '0',
       `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
      `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
      `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
     `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
     `test_atime` datetime DEFAULT NULL,
              `dataupdate` datetime DEFAULT NULL,
            KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`),
  KEY `dataupdate` (`dataupdate`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                          ";
            ExecuteNonQueryNew(cmdText);
        }
        /// <summary>
        /// 获取log_mid83
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<LogMidTable83> GetLogMid83(TaskTest test)
        {
            List<LogMidTable83> list = new List<LogMidTable83>();
            // Exactly BTS83 devices only, read from the suffixed h_log_mid83 table.
            if (test.DevType != DevType.type.BTS83)
            {
                return list;
            }
            string tableLogMid = "h_log_mid83" + test.TableName;
            string cmdText = @"select * from " + tableLogMid + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                LogMidTable83 table = new LogMidTable83();
                table.log_seq_id = Sql.ParseStr(dataView, i, "log_seq_id");
                table.seq_id = Sql.ParseStr(dataView, i, "seq_id");
                table.cycle = Sql.ParseStr(dataView, i, "cycle");
                table.step_id = Sql.ParseStr(dataView, i, "step_id");
                table.step_type = Sql.ParseStr(dataView, i, "step_type");
                table.work_type = Sql.ParseStr(dataView, i, "work_type");
                table.test_time = Sql.ParseStr(dataView, i, "test_time");
                table.test_vol = Sql.ParseStr(dataView, i, "test_vol");
                table.test_cur = Sql.ParseStr(dataView, i, "test_cur");
                table.test_ir = Sql.ParseStr(dataView, i, "test_ir");
                table.test_tmp = Sql.ParseStr(dataView, i, "test_tmp");
                table.test_capchg = Sql.ParseStr(dataView, i, "test_capchg");
                table.test_engchg = Sql.ParseStr(dataView, i, "test_engchg");
                table.test_capdchg = Sql.ParseStr(dataView, i, "test_capdchg");
                table.test_engdchg = Sql.ParseStr(dataView, i, "test_engdchg");
                table.test_atime = Sql.ParseStr(dataView, i, "test_atime");
                table.dataupdate = Sql.ParseStr(dataView, i, "dataupdate");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入log_mid83
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listLogMid"></param>
        private void SetLogMid83(TaskTest test, List<LogMidTable83> listLogMid)
        {
            if (listLogMid.Count <= 0)
            {
                return;
            }

            string tableH = "h_log_mid83" + test.TableName;
            // log_seq_id is part of this table's primary key. So unlike h_log_mid, inserting a row
            // that already exists fails: the chunk falls back to single rows, and each failure is
            // logged.
            string cnd = " (dev_uid,unit_id,chl_id,test_id,log_seq_id,seq_id,cycle,step_id,step_type,work_type,test_time,test_vol,test_cur,test_ir,test_tmp,test_capchg,test_engchg,test_capdchg,test_engdchg,test_atime,dataupdate) values ";
            List<string> listValue = new List<string>();
            foreach (LogMidTable83 table in listLogMid)
            {
                string value = " (" + test.DevUid + "," + test.UnitID + "," +
                    test.ChlID + "," + test.TestID + "," + table.log_seq_id + "," +
                    table.seq_id + "," + table.cycle + "," + table.step_id + "," +
                    table.step_type + "," + table.work_type + "," + table.test_time + "," +
                    table.test_vol + "," + table.test_cur + "," + table.test_ir + "," + table.test_tmp +
                "," + table.test_capchg + "," + table.test_engchg + "," + table.test_capdchg + "," +
                table.test_engdchg + ",'" + table.test_atime + "','" + table.dataupdate + "')";
                listValue.Add(value);
            }
            string cmdText = @"insert into " + tableH + cnd;
            ExecuteNonQueryNew(cmdText, listValue);
            if (test.IsCurrTest)
            {
                // A live test also goes into the live log_mid83 table.
                cmdText = @"insert into log_mid83 " + cnd;
                ExecuteNonQueryNew(cmdText, listValue);
            }
        }

        /// <summary>
        /// 创建log_mid83表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateHLogMid83Table(string strTable)
        {
            string cmdText = "CREATE TABLE IF NOT EXISTS  `" + strTable + "` (" +
     @"`dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
                  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
              `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
              `log_seq_id` int(10) unsigned NOT NULL DEFAULT '0',
               `test_id` int(10) unsigned NOT NULL DEFAULT '0',
                  `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
                   `cycle` int(10) unsigned NOT NULL DEFAULT '0',
                     `step_id` smallint(5) unsigned DEFAULT '0',
                      `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
             `work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
             `test_time` bigint(20) unsigned NOT NULL DEFAULT '0',
                     `test_vol` float NOT NULL DEFAULT '0',
                    `test_cur` float NOT NULL DEFAULT '0',
                    `test_ir` int(11) NOT NULL DEFAULT '0',
                   `test_tmp` int(11) NOT NULL DEFAULT '0',
                  `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
                `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
                `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
               `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
                `test_atime` datetime DEFAULT NULL,
              `dataupdate` datetime DEFAULT NULL,
            PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`,`test_id`,`log_seq_id`),
            KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`),
  KEY `dataupdate` (`dataupdate`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                          ";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取BTS85中间文件
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<LogMid85Table> GetLogMid85(TaskTest test)
        {
            List<LogMid85Table> list = new List<LogMid85Table>();
            // BTS85 and later only. Rows are matched without unit_id through GetCnd85.
            if (test.DevType < DevType.type.BTS85)
            {
                return list;
            }
            string tableLogMid = "h_log_mid85" + test.TableName;
            string cmdText = @"select * from " + tableLogMid + " where " + GetCnd85(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                LogMid85Table table = new LogMid85Table();
                table.log_seq_id = Sql.ParseStr(dataView, i, "log_seq_id");
                table.seq_id = Sql.ParseStr(dataView, i, "seq_id");
                table.log_code = Sql.ParseStr(dataView, i, "log_code");
                table.value1 = Sql.ParseStr(dataView, i, "value1");
                table.value2 = Sql.ParseStr(dataView, i, "value2");
                table.value3 = Sql.ParseStr(dataView, i, "value3");
                table.value4 = Sql.ParseStr(dataView, i, "value4");
                table.value5 = Sql.ParseStr(dataView, i, "value5");
                table.test_atime = Sql.ParseStr(dataView, i, "test_atime");
                table.dataupdate = Sql.ParseStr(dataView, i, "dataupdate");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入中间文件
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listLogMid"></param>
        private void SetLogMid85(TaskTest test, List<LogMid85Table> listLogMid)
        {
            if (listLogMid.Count <= 0)
            {
                return;
            }

            // BTS85 data has no unit_id column, so the value groups carry one field fewer than in
            // the other log tables.
            string cnd = " (dev_uid,chl_id,test_id,log_seq_id,seq_id,log_code,value1,value2,value3,value4,value5,test_atime,dataupdate) values ";
            List<string> listValue = new List<string>();
            foreach (LogMid85Table table in listLogMid)
            {
                string value = " (" + test.DevUid + "," +
                    test.ChlID + "," + test.TestID + "," + table.log_seq_id +
                    "," + table.seq_id + "," + table.log_code + "," +
                    table.value1 + "," + table.value2 + "," + table.value3 + "," + table.value4
                    + "," + table.value5 + ",'" + table.test_atime + "','" + table.dataupdate + "')";
                listValue.Add(value);
            }
            string tableH = "h_log_mid85" + test.TableName;
            string cmdText = @"insert into " + tableH + cnd;
            ExecuteNonQueryNew(cmdText, listValue);
            if (test.IsCurrTest)
            {
                // A live test also goes into the live log_mid85 table.
                cmdText = @"insert into log_mid85 " + cnd;
                ExecuteNonQueryNew(cmdText, listValue);
            }
        }

        /// <summary>
        /// 创建中间文件表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateHLogMid85Table(string strTable)
        {
            string cmdText = @"CREATE TABLE  IF NOT EXISTS  `" + strTable + "` (" +
@"`dev_uid` int(10) unsigned NOT NULL,
          `chl_id` smallint(5) unsigned NOT NULL,
       `test_id` int(10) unsigned NOT NULL,
       `log_seq_id` int(10) unsigned NOT NULL,
       `seq_id` int(10) NOT NULL DEFAULT '0',
              `log_code` int(10) NOT NULL DEFAULT '0',
       `value1` float NOT NULL DEFAULT '0',
       `value2` float NOT NULL DEFAULT '0',
       `value3` float NOT NULL DEFAULT '0',
       `value4` float NOT NULL DEFAULT '0',
       `value5` float NOT NULL DEFAULT '0',
         `test_atime` datetime DEFAULT NULL,
       `dataupdate` datetime DEFAULT NULL,
       PRIMARY KEY(`dev_uid`,`chl_id`,`test_id`,`log_seq_id`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                   ";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取工步文件
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<StepTable> GetStep(TaskTest test)
        {
            List<StepTable> list = new List<StepTable>();
            // BTS85 and later keep one shared step blob per device and test in h_bts85_step, read
            // by GetStep85, so they are skipped here.
            if (test.DevType >= DevType.type.BTS85)
            {
                return list;
            }
            string tableStep = "h_bts613_step";
            if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
            {
                tableStep = tableStep + test.TableName;
            }
            // Only the six columns written back are selected, so step_datetime in the new table
            // keeps its default.
            string cmdText = @"select step_id,step_type,step_index,bitmap_data,step_data,sim_path from " + tableStep + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                StepTable table = new StepTable();
                table.step_id = Sql.ParseStr(dataView, i, "step_id");
                table.step_type = Sql.ParseStr(dataView, i, "step_type");
                table.step_index = Sql.ParseStr(dataView, i, "step_index");
                table.bitmap_data = Sql.ParseStr(dataView, i, "bitmap_data");
                table.step_data = Sql.ParseStr(dataView, i, "step_data");
                table.sim_path = Sql.ParseStr(dataView, i, "sim_path");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入工步数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listStep"></param>
        private void SetStep(TaskTest test, List<StepTable> listStep)
        {
            if (listStep.Count <= 0)
            {
                return;
            }
            string cnd = " (test_id,step_id,dev_uid,unit_id,chl_id,step_type,step_index,bitmap_data,step_data,sim_path) values ";
            List<string> listValue = new List<string>();
            List<MySqlParameter> listPar = new List<MySqlParameter>();
            // Each value group binds its bitmap, step data and sim path as three new parameters.
            // The one listPar covers the whole batch and is sent with every chunk.
            foreach (StepTable table in listStep)
            {
                string value = " (" + test.TestID + "," + table.step_id + "," + test.DevUid + "," +
                    test.UnitID + "," + test.ChlID + "," + table.step_type + "," +
                    table.step_index + "," + AddPar(listPar, table.bitmap_data) + "," + AddPar(listPar, table.step_data) + "," + AddPar(listPar, table.sim_path) + ")";
                listValue.Add(value);
            }

            string tableH = "h_bts613_step" + test.TableName;
            string cmdText = @"insert ignore into " + tableH + cnd;
            ExecuteNonQueryNew(cmdText, listValue, listPar.ToArray());
            if (test.IsCurrTest)
            {
                // A live test is also written to the live bts613_step table.
                cmdText = @"insert ignore into bts613_step " + cnd;
                ExecuteNonQueryNew(cmdText, listValue, listPar.ToArray());
            }
        }

        /// <summary>
        /// 创建参数表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateHStep(string strTable)
        {
            string cmdText = @"CREATE TABLE IF NOT EXISTS `" + strTable + "` (" +
                @"`test_id` int(10) unsigned NOT NULL DEFAULT '0',
                           `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
                       `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
                           `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
                        `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
                        `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
                      `step_index` smallint(5) unsigned NOT NULL DEFAULT '0',
                    `step_datetime` datetime DEFAULT NULL,
                                     `bitmap_data` blob,
                          `step_data` blob,
                    `sim_path` varchar(266) DEFAULT NULL,
            PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`,`step_id`,`step_index`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                   ";
            ExecuteNonQueryNew(cmdText);
        }


        /// <summary>
        /// 从老服务器取得工步数据
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private string GetStep85(TaskTest test)
        {
            // Step data belongs to a device and a test, not to a channel. The key puts DevUid in
            // the high 32 bits and TestID in the low 32; device 7 and test 12 give (7<<32)+12. A
            // key already in _listStep85Key means another channel of the same test already stored
            // the data, so an empty string is returned and SetStep85 skips.
            if (test.DevType < DevType.type.BTS85)
            {
                return string.Empty;
            }
            //85的工步是一样的，所以每个通道上只取一个即可
            UInt64 nKey = (((UInt64)test.DevUid) << 32) + test.TestID;
            if (_listStep85Key.Contains(nKey))
            {
                return string.Empty;
            }
            string tableStepData = "h_bts85_step" + test.TableName;
            string cmdText = @"select * from " + tableStepData + " where dev_uid = " + test.DevUid + " and test_id = " + test.TestID;
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count > 0)
            {
                // Only the first row's step_data is taken; no row gives an empty string.
                return Sql.ParseStr(dataView, 0, "step_data");
            }
            return string.Empty;
        }
        /// <summary>
        /// 插入参数文件
        /// </summary>
        /// <param name="test"></param>
        /// <param name="strStep"></param>
        private void SetStep85(TaskTest test, string strStep)
        {
            // Blank data means nothing is stored and no key is recorded, so a later channel of the
            // same test reads the old server again.
            if (string.IsNullOrWhiteSpace(strStep))
            {
                return;
            }
            string tableStepCfg = "h_bts85_step" + test.TableName;
            // The step data is bound as @step_data rather than spliced into the text.
            string cnd = " (test_id,dev_uid,step_data) values (" + test.TestID + "," + test.DevUid + ",@step_data);";

            string cmdText = @"insert ignore into " + tableStepCfg + cnd;
            ExecuteNonQueryNew(cmdText, new MySqlParameter("@step_data", strStep));
            UInt64 nKey = (((UInt64)test.DevUid) << 32) + test.TestID;
            _listStep85Key.Add(nKey);//此键用来标记是否已经获取工步数据
        }

        /// <summary>
        /// 创建参数表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateHStep85(string strTable)
        {
            // The primary key (test_id, dev_uid) allows one row per device and test, matching the
            // key used in GetStep85.
            string cmdText = @"CREATE TABLE IF NOT EXISTS `" + strTable + "` (" +
                @"`test_id` int(10) unsigned NOT NULL DEFAULT '0',
           `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
           `step_data` mediumblob,
            PRIMARY KEY(`test_id`,`dev_uid`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8           ";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取工步XML记录
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<StepXml> GetStepXml(TaskTest test, string strStartTime)
        {
            List<StepXml> list = new List<StepXml>();
            //step_start_xml 里跟以前软件保存的表一样，仍然按月份来保存的
            string strTable;
            // The table is chosen by the month of the test's start time; an unparsable start time
            // means nothing is read.
            GetXmlTableName(strStartTime, out strTable);
            if (string.IsNullOrWhiteSpace(strTable))
            {
                return list;
            }
            // Skips a month table the old server does not have, instead of letting the query fail.
            // The answer is cached in _dicExist.
            if (!IsTableExist(strTable))
            {
                return list;
            }
            string cmdText = @"select * from " + strTable + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                StepXml table = new StepXml();
                table.modify_id = Sql.ParseStr(dataView, i, "modify_id");
                table.step_name = Sql.ParseStr(dataView, i, "step_name");
                table.step = Sql.ParseStr(dataView, i, "step");
                table.advanced_prt = Sql.ParseStr(dataView, i, "advanced_prt");
                table.other = Sql.ParseStr(dataView, i, "other");
                table.adapter_info = Sql.ParseStr(dataView, i, "adapter_info");
                table.adapter_df = Sql.ParseStr(dataView, i, "adapter_df");
                table.updateTime = Sql.ParseStr(dataView, i, "updateTime");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入工步XML记录
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listStep"></param>
        private void SetStepXml(TaskTest test, string strStartTime, List<StepXml> listStep)
        {
            if (listStep.Count <= 0)
            {
                return;
            }
            string strTable;
            // The name is derived again from the same start time, so rows go to the month they
            // were read from.
            GetXmlTableName(strStartTime, out strTable);
            if (string.IsNullOrWhiteSpace(strTable))
            {
                return;
            }

            string cnd = " (test_id,dev_uid,unit_id,chl_id,modify_id,step_name,step,advanced_prt,other,adapter_info,adapter_df,updateTime) values ";
            List<string> listValue = new List<string>();
            List<MySqlParameter> listPar = new List<MySqlParameter>();
            foreach (StepXml table in listStep)
            {
                // Every text column except updateTime is bound through AddPar. modify_id and the
                // key columns are spliced in as numbers.
                string value = " (" + test.TestID + "," + test.DevUid + "," +
                    test.UnitID + "," + test.ChlID + "," + table.modify_id + "," + AddPar(listPar, table.step_name) +
                    "," + AddPar(listPar, table.step) + "," + AddPar(listPar, table.advanced_prt) + "," + AddPar(listPar, table.other) + "," +
                    AddPar(listPar, table.adapter_info) + "," + AddPar(listPar, table.adapter_df) + ",'" + table.updateTime + "')";
                listValue.Add(value);
            }

            // Needed because CreateTable runs once per suffix, with the first test's start time.
            // Tests sharing a suffix, such as ABC tests that all get today's date, can start in
            // other months.
            CreateStepXml(strTable);
            string cmdText = @"insert ignore into " + strTable + cnd;
            ExecuteNonQueryNew(cmdText, listValue, listPar.ToArray());
        }

        private void GetXmlTableName(string strStartTime, out string strTableName)
        {
            DateTime dt;
            // A start time that DateTime.TryParse accepts in the current culture gives
            // "step_start_xml" plus yyyyMM; month 3 gives a name ending in the year followed by
            // 03. Anything else gives an empty name, which callers take as no table.
            if (DateTime.TryParse(strStartTime, out dt))
            {
                strTableName = "step_start_xml" + dt.ToString("yyyyMM");
                return;
            }
            strTableName = "";
        }

        /// <summary>
        /// 创建参数表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateStepXml(string strTable)
        {
            // The primary key includes modify_id, so each step XML revision of a channel's test is
            // its own row.
            string cmdText = "CREATE TABLE IF NOT EXISTS `" + strTable + "` (" + @"
`test_id` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '测试ID',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '设备号',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '单元号',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' COMMENT '通道号',
  `modify_id` int(10) unsigned NOT NULL DEFAULT '0' COMMENT '索引ID',
  `step_name` varchar(100) DEFAULT '' COMMENT '工步名称',
  `step` longtext COMMENT '工步',
  `advanced_prt` mediumtext COMMENT '高级保护参数',
  `other` mediumtext,
  `adapter_info` mediumtext,
  `adapter_df` mediumtext,
  `updateTime` timestamp NULL DEFAULT NULL,
  PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`,`modify_id`)
) ENGINE = InnoDB DEFAULT CHARSET = utf8";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取辅助通道数据，只支持XWJ版本的
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<MapTable> GetMap760(TaskTest test)
        {
            // Builds the auxiliary channel list in four passes over the old server: base map rows,
            // version details, ranges for entry "0" from the channel table, then ranges from
            // bts612_auxchannel. Entries are matched through dicMap by aux_chl_map_id as text, and
            // rows whose id is not in the map are skipped.
            List<MapTable> list = new List<MapTable>();
            //取得第一辅助通道的地址的校准状态量程等信息
            string tableChlMap = "h_bts612_chlmap";
            // chl_map_id is compared with test.ChlID. No rows at all returns an empty list before
            // the other tables are queried.
            string cmdText = @"select * from " + tableChlMap + " where test_id = " + test.TestID + " and dev_uid = " + test.DevUid + " and unit_id = " + test.UnitID + " and chl_map_id = " + test.ChlID;
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                return list;
            }
            Dictionary<string, MapTable> dicMap = new Dictionary<string, MapTable>();
            for (int i = 0; i < dataView.Count; i++)
            {
                MapTable table = new MapTable();
                table.aux_chl_map_id = Sql.ParseStr(dataView, i, "aux_chl_map_id");
                table.real_chl_id = Sql.ParseStr(dataView, i, "real_chl_id");
                table.chl_type = Sql.ParseStr(dataView, i, "chl_type");
                // A repeated aux_chl_map_id replaces the earlier dictionary entry, while both rows
                // stay in the list.
                dicMap[table.aux_chl_map_id] = table;
                list.Add(table);
            }
            // Version and calibration details are joined by aux_chl_id against the map ids
            // collected above.
            cmdText = @"select * from h_version_zaldemex where " + GetCnd(test);
            dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                string strChl = Sql.ParseStr(dataView, i, "aux_chl_id");
                if (!dicMap.ContainsKey(strChl))
                {
                    continue;
                }
                MapTable table = dicMap[strChl];
                table.zaldemex_ver = Sql.ParseStr(dataView, i, "zaldemex_ver");
                table.guid = Sql.ParseStr(dataView, i, "guid");
                table.guid_time = Sql.ParseStr(dataView, i, "guid_time");
                table.sn = Sql.ParseStr(dataView, i, "sn");
                table.production_time = Sql.ParseStr(dataView, i, "production_time");
                table.effective_use_of = Sql.ParseStr(dataView, i, "effective_use_of");
                table.zaldemex_function = Sql.ParseStr(dataView, i, "zaldemex_function");
                table.kb_change_count = Sql.ParseStr(dataView, i, "kb_change_count");
                table.first_cali_time = Sql.ParseStr(dataView, i, "first_cali_time");
                table.lastest_cali_time = Sql.ParseStr(dataView, i, "lastest_cali_time");
                table.lastest_cali_soft_ware_ver = Sql.ParseStr(dataView, i, "lastest_cali_soft_ware_ver");
                table.lastest_cali_tooling_ver = Sql.ParseStr(dataView, i, "lastest_cali_tooling_ver");
                table.lastest_cali_worker = Sql.ParseStr(dataView, i, "lastest_cali_worker");
                table.cnp = Sql.ParseStr(dataView, i, "cnp");
                table.cnp_time = Sql.ParseStr(dataView, i, "cnp_time");
                table.cur_range = Sql.ParseStr(dataView, i, "cur_range");
            }
            // Entry "0" takes its current and voltage ranges from the channel table, with the
            // temperature and resistance ranges fixed at "0". A bts612_auxchannel row with
            // aux_chl_id "0" below would overwrite them.
            if (dicMap.ContainsKey("0"))
            {
                cmdText = "select * from channel where dev_uid = " + test.DevUid + " and unit_id = " + test.UnitID + " and chl_id = " + test.ChlID;
                dataView = ExecuteOld(cmdText);
                if (dataView.Count > 0)
                {
                    MapTable table = dicMap["0"];
                    table.rng_cur = Sql.ParseStr(dataView, 0, "rng_cur");
                    table.rng_cur_d = Sql.ParseStr(dataView, 0, "rng_cur_d");
                    table.rng_vol = Sql.ParseStr(dataView, 0, "rng_vol");
                    table.rng_temp = "0";
                    table.rng_ri = "0";
                }
            }

            // Ranges for the other auxiliary channels come from bts612_auxchannel; matching rows
            // overwrite all five range fields.
            cmdText = "select * from bts612_auxchannel where dev_uid = " + test.DevUid + " and unit_id = " + test.UnitID + " and chl_id = " + test.ChlID;
            dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                string strChl = Sql.ParseStr(dataView, i, "aux_chl_id");
                if (!dicMap.ContainsKey(strChl))
                {
                    continue;
                }
                MapTable table = dicMap[strChl];
                table.rng_cur = Sql.ParseStr(dataView, i, "rng_cur");
                table.rng_cur_d = Sql.ParseStr(dataView, i, "rng_cur_d");
                table.rng_vol = Sql.ParseStr(dataView, i, "rng_vol");
                table.rng_temp = Sql.ParseStr(dataView, i, "rng_temp");
                table.rng_ri = Sql.ParseStr(dataView, i, "rng_ri");
            }
            return list;
        }

        /// <summary>
        /// 获取辅助通道数据
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<MapTable> GetMap800(TaskTest test)
        {
            List<MapTable> list = new List<MapTable>();
            // From Svr2600 the suffixed map table already holds versions and ranges, so this one
            // query fills every field, including type_id.
            string tableChlMap = "h_bts612_chlmap" + test.TableName;
            string cmdText = @"select * from " + tableChlMap + " where test_id = " + test.TestID + " and dev_uid = " + test.DevUid + " and unit_id = " + test.UnitID + " and chl_map_id = " + test.ChlID;
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                return list;
            }
            for (int i = 0; i < dataView.Count; i++)
            {
                MapTable table = new MapTable();
                table.aux_chl_map_id = Sql.ParseStr(dataView, i, "aux_chl_map_id");
                table.real_chl_id = Sql.ParseStr(dataView, i, "real_chl_id");
                table.chl_type = Sql.ParseStr(dataView, i, "chl_type");
                table.type_id = Sql.ParseStr(dataView, i, "type_id");
                table.zaldemex_ver = Sql.ParseStr(dataView, i, "zaldemex_ver");
                table.guid = Sql.ParseStr(dataView, i, "guid");
                table.guid_time = Sql.ParseStr(dataView, i, "guid_time");
                table.sn = Sql.ParseStr(dataView, i, "sn");
                table.production_time = Sql.ParseStr(dataView, i, "production_time");
                table.effective_use_of = Sql.ParseStr(dataView, i, "effective_use_of");
                table.zaldemex_function = Sql.ParseStr(dataView, i, "zaldemex_function");
                table.kb_change_count = Sql.ParseStr(dataView, i, "kb_change_count");
                table.first_cali_time = Sql.ParseStr(dataView, i, "first_cali_time");
                table.lastest_cali_time = Sql.ParseStr(dataView, i, "lastest_cali_time");
                table.lastest_cali_soft_ware_ver = Sql.ParseStr(dataView, i, "lastest_cali_soft_ware_ver");
                table.lastest_cali_tooling_ver = Sql.ParseStr(dataView, i, "lastest_cali_tooling_ver");
                table.lastest_cali_worker = Sql.ParseStr(dataView, i, "lastest_cali_worker");
                table.cnp = Sql.ParseStr(dataView, i, "cnp");
                table.cnp_time = Sql.ParseStr(dataView, i, "cnp_time");
                table.cur_range = Sql.ParseStr(dataView, i, "cur_range");

                table.rng_cur = Sql.ParseStr(dataView, i, "rng_cur");
                table.rng_cur_d = Sql.ParseStr(dataView, i, "rng_cur_d");
                table.rng_vol = Sql.ParseStr(dataView, i, "rng_vol");
                table.rng_temp = Sql.ParseStr(dataView, i, "rng_temp");
                table.rng_ri = Sql.ParseStr(dataView, i, "rng_ri");
                list.Add(table);
            }

            return list;
        }

        /// <summary>
        /// 插入辅助通道数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listMap"></param>
        private void SetMap(TaskTest test, List<MapTable> listMap)
        {
            if (listMap.Count <= 0)
            {
                return;
            }
            string tableChlMap = "h_bts612_chlmap" + test.TableName;
            // Values are written three ways: numbers inline; guid_time, both calibration times and
            // cnp_time quoted inline; and the remaining text through AddPar. The value order must
            // follow this column list.
            string cmdText = @"insert ignore into " + tableChlMap + "(test_id,dev_uid,unit_id,chl_map_id,aux_chl_map_id,real_chl_id,chl_type,type_id,zaldemex_ver,guid,guid_time,sn,production_time,effective_use_of,zaldemex_function,kb_change_count,first_cali_time,lastest_cali_time,lastest_cali_soft_ware_ver,lastest_cali_tooling_ver,lastest_cali_worker,cnp,cnp_time,cur_range,rng_cur,rng_cur_d,rng_vol,rng_temp,rng_ri) values ";
            List<string> listvalue = new List<string>();
            List<MySqlParameter> listPar = new List<MySqlParameter>();
            foreach (MapTable table in listMap)
            {
                string value = " (" + test.TestID + "," + test.DevUid + "," + test.UnitID + "," + test.ChlID
                    + "," + table.aux_chl_map_id + "," + table.real_chl_id + "," + table.chl_type
                    + "," + table.type_id + "," + AddPar(listPar, table.zaldemex_ver) + "," + AddPar(listPar, table.guid) + ",'" + table.guid_time + "'," + AddPar(listPar, table.sn) + "," + AddPar(listPar, table.production_time)
                    + "," + AddPar(listPar, table.effective_use_of) + "," + table.zaldemex_function + "," + table.kb_change_count
                    + ",'" + table.first_cali_time + "','" + table.lastest_cali_time + "'," + table.lastest_cali_soft_ware_ver
                    + "," + table.lastest_cali_tooling_ver + "," + AddPar(listPar, table.lastest_cali_worker)
                    + "," + table.cnp + ",'" + table.cnp_time + "'," + AddPar(listPar, table.cur_range)
                    + "," + table.rng_cur + "," + table.rng_cur_d + "," + table.rng_vol
                    + "," + table.rng_temp + "," + table.rng_ri + ")";
                listvalue.Add(value);
            }
            ExecuteNonQueryNew(cmdText, listvalue, listPar.ToArray());
        }

        /// <summary>
        /// 创建辅助通道表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateHMapTable(string strTable)
        {
            string cmdText = "CREATE TABLE IF NOT EXISTS `" + strTable + "` (" +
 @"`test_id` int(10) unsigned NOT NULL DEFAULT '0',
     `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
     `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `aux_chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `real_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `chl_type` smallint(5) unsigned NOT NULL DEFAULT '0',
  `type_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `sn` varchar(20) DEFAULT NULL,
  `production_time` varchar(20) DEFAULT NULL,
  `effective_use_of` varchar(20) DEFAULT NULL,
  `zaldemex_function` int(10) DEFAULT NULL,
  `kb_change_count` int(10) DEFAULT NULL,
  `first_cali_time` varchar(20) DEFAULT NULL,
  `lastest_cali_time` varchar(20) DEFAULT NULL,
  `lastest_cali_soft_ware_ver` int(10) DEFAULT NULL,
  `lastest_cali_tooling_ver` int(10) DEFAULT NULL,
  `lastest_cali_worker` varchar(20) DEFAULT NULL,
  `cnp` int(10) DEFAULT NULL,
  `cnp_time` varchar(20) DEFAULT NULL,
  `cur_range` varchar(100) DEFAULT NULL,
  `rng_cur` float NOT NULL DEFAULT '0',
  `rng_cur_d` float NOT NULL DEFAULT '0',
  `rng_vol` int(11) NOT NULL DEFAULT '0',
  `rng_temp` int(11) NOT NULL DEFAULT '0',
  `rng_ri` int(11) NOT NULL DEFAULT '0',
       PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_map_id`,`aux_chl_map_id`,`chl_type`,`type_id`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取dbc数据
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<string> GetGarravex(TaskTest test)
        {
            List<string> list = new List<string>();
            string tableGarravex = "garravex";
            // Before Svr2600 the single garravex table is read without an existence check. From
            // Svr2600 the suffixed table is checked first, and a missing one gives an empty list.
            if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
            {
                tableGarravex += test.TableName;
                if (!IsTableExist(tableGarravex))
                {
                    return list;
                }
            }
            string cmdText = @"select * from " + tableGarravex + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                // One entry per row, in query order. SetGarravex turns each entry's position into
                // modify_index.
                list.Add(Sql.ParseStr(dataView, i, "garravex_data"));
            }
            return list;
        }
        /// <summary>
        /// 插入dbc数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listGarravex"></param>
        private void SetGarravex(TaskTest test, List<string> listGarravex)
        {
            // modify_index is each entry's position in the list: 0, 1, 2 and so on. An empty list
            // builds no statement, so nothing is sent.
            string tableGarravex = "garravex" + test.TableName;
            string cmdText = @"insert ignore into " + tableGarravex + " (test_id,dev_uid,unit_id,chl_id,garravex_data,modify_index) values ";
            List<string> listValue = new List<string>();
            List<MySqlParameter> listPar = new List<MySqlParameter>();
            for (int i = 0; i < listGarravex.Count; i++)
            {
                string value = " (" + test.TestID + "," + test.DevUid + "," +
                    test.UnitID + "," + test.ChlID +
                    "," + AddPar(listPar, listGarravex[i]) + "," + i.ToString() + ")";
                listValue.Add(value);
            }
            if (listValue.Count > 0)
            {
                ExecuteNonQueryNew(cmdText, listValue, listPar.ToArray());
            }
        }

        /// <summary>
        /// 创建dbc表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateGarravexTable(string strTable)
        {
            string cmdText = @"CREATE TABLE IF NOT EXISTS `" + strTable + "` (" +
                @"`test_id` int(10) unsigned NOT NULL DEFAULT '0',
                  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
                  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
            `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
            `garravex_data` mediumblob,
                            `modify_index` int(10) unsigned NOT NULL DEFAULT '0',
            PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`,`modify_index`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                             ";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取工步转换文件
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<CapStepTable> GetCapStep(TaskTest test)
        {
            List<CapStepTable> list = new List<CapStepTable>();
            // Only device types below BTS83; the 83 and 85 variants have their own readers.
            if (test.DevType >= DevType.type.BTS83)
            {
                return list;
            }
            string tableStep = "cap_step";
            // Servers before Svr2600 have a single unsuffixed cap_step table.
            if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
            {
                tableStep = tableStep + test.TableName;
            }
            string cmdText = @"select * from " + tableStep + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                CapStepTable table = new CapStepTable();
                table.seq_id = Sql.ParseStr(dataView, i, "seq_id");
                table.cycle = Sql.ParseStr(dataView, i, "cycle");
                table.step_id = Sql.ParseStr(dataView, i, "step_id");
                table.step_type = Sql.ParseStr(dataView, i, "step_type");
                table.work_type = Sql.ParseStr(dataView, i, "work_type");
                table.test_time = Sql.ParseStr(dataView, i, "test_time");
                table.test_vol = Sql.ParseStr(dataView, i, "test_vol");
                table.test_cur = Sql.ParseStr(dataView, i, "test_cur");
                table.test_ir = Sql.ParseStr(dataView, i, "test_ir");
                table.test_tmp = Sql.ParseStr(dataView, i, "test_tmp");
                table.test_capchg = Sql.ParseStr(dataView, i, "test_capchg");
                table.test_engchg = Sql.ParseStr(dataView, i, "test_engchg");
                table.test_capdchg = Sql.ParseStr(dataView, i, "test_capdchg");
                table.test_engdchg = Sql.ParseStr(dataView, i, "test_engdchg");
                table.cur_step_range = Sql.ParseStr(dataView, i, "cur_step_range");
                table.test_atime = Sql.ParseStr(dataView, i, "test_atime");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入工步转换数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listCapStep"></param>
        private void SetCapStep(TaskTest test, List<CapStepTable> listCapStep)
        {
            if (listCapStep.Count <= 0)
            {
                return;
            }
            string stepcapTable = "cap_step" + test.TableName;
            // Every value is spliced in as a number except test_atime, which is quoted.
            string cmdText = @"insert ignore into " + stepcapTable +
                " (test_id,dev_uid,unit_id,chl_id,seq_id,cycle,step_id,step_type,work_type,test_time,test_vol,test_cur,test_ir,test_tmp,test_capchg,test_engchg,test_capdchg,test_engdchg,cur_step_range,test_atime) values ";
            List<string> listValue = new List<string>();
            foreach (CapStepTable table in listCapStep)
            {
                string value = " (" + test.TestID + "," + test.DevUid + "," +
                    test.UnitID + "," + test.ChlID + "," + table.seq_id + "," +
                    table.cycle + "," + table.step_id + "," + table.step_type + "," + table.work_type + "," +
                    table.test_time + "," + table.test_vol + "," + table.test_cur + "," + table.test_ir + "," +
                    table.test_tmp + "," + table.test_capchg + "," + table.test_engchg + "," + table.test_capdchg + "," +
                    table.test_engdchg + "," + table.cur_step_range + ",'" + table.test_atime + "')";
                listValue.Add(value);
            }
            ExecuteNonQueryNew(cmdText, listValue);
        }

        /// <summary>
        /// 创建工步转换表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateCapStepTable(string strTable)
        {
            string cmdText = @"CREATE TABLE IF NOT EXISTS `" + strTable + "` (" +
                @"`test_id` int(11) unsigned NOT NULL DEFAULT '0',
                   `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
                   `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
                `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
                `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
                    `cycle` int(11) NOT NULL DEFAULT '0',
                      `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
               `step_type` tinyint(4) NOT NULL DEFAULT '0',
                `work_type` tinyint(4) unsigned NOT NULL DEFAULT '0',
                     `test_time` int(11) NOT NULL DEFAULT '0',
                 `test_vol` int(11) NOT NULL DEFAULT '0',
                `test_cur` int(11) NOT NULL DEFAULT '0',
                `test_ir` int(11) NOT NULL DEFAULT '0',
                  `test_tmp` int(11) NOT NULL DEFAULT '0',
                   `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
          `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
          `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
          `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
           `cur_step_range` float(11) DEFAULT '0',
           `test_atime` datetime DEFAULT NULL,
            PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`,`seq_id`,`step_id`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                               ";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取工步转换文件
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<CapStepTable> GetCapStep83(TaskTest test)
        {
            List<CapStepTable> list = new List<CapStepTable>();
            // Exactly BTS83 devices only, read from the suffixed cap_step83 table.
            if (test.DevType != DevType.type.BTS83)
            {
                return list;
            }
            string tableStep = "cap_step83" + test.TableName;
            string cmdText = @"select * from " + tableStep + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                CapStepTable table = new CapStepTable();
                table.seq_id = Sql.ParseStr(dataView, i, "seq_id");
                table.cycle = Sql.ParseStr(dataView, i, "cycle");
                table.step_id = Sql.ParseStr(dataView, i, "step_id");
                table.step_type = Sql.ParseStr(dataView, i, "step_type");
                table.work_type = Sql.ParseStr(dataView, i, "work_type");
                table.test_time = Sql.ParseStr(dataView, i, "test_time");
                table.test_vol = Sql.ParseStr(dataView, i, "test_vol");
                table.test_cur = Sql.ParseStr(dataView, i, "test_cur");
                table.test_ir = Sql.ParseStr(dataView, i, "test_ir");
                table.test_tmp = Sql.ParseStr(dataView, i, "test_tmp");
                table.test_capchg = Sql.ParseStr(dataView, i, "test_capchg");
                table.test_engchg = Sql.ParseStr(dataView, i, "test_engchg");
                table.test_capdchg = Sql.ParseStr(dataView, i, "test_capdchg");
                table.test_engdchg = Sql.ParseStr(dataView, i, "test_engdchg");
                table.cur_step_range = Sql.ParseStr(dataView, i, "cur_step_range");
                table.test_atime = Sql.ParseStr(dataView, i, "test_atime");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入cap_step83
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listCapStep"></param>
        private void SetCapStep83(TaskTest test, List<CapStepTable> listCapStep)
        {
            if (listCapStep.Count <= 0)
            {
                return;
            }
            string stepcapTable = "cap_step83" + test.TableName;
            // Same column layout as cap_step, but written to the suffixed cap_step83 table.
            string cmdText = @"insert ignore into " + stepcapTable +
                " (test_id,dev_uid,unit_id,chl_id,seq_id,cycle,step_id,step_type,work_type,test_time,test_vol,test_cur,test_ir,test_tmp,test_capchg,test_engchg,test_capdchg,test_engdchg,cur_step_range,test_atime) values ";
            List<string> listValue = new List<string>();
            foreach (CapStepTable table in listCapStep)
            {
                string value = " (" + test.TestID + "," + test.DevUid + "," +
                    test.UnitID + "," + test.ChlID + "," + table.seq_id + "," +
                    table.cycle + "," + table.step_id + "," + table.step_type + "," + table.work_type + "," +
                    table.test_time + "," + table.test_vol + "," + table.test_cur + "," + table.test_ir + "," +
                    table.test_tmp + "," + table.test_capchg + "," + table.test_engchg + "," + table.test_capdchg + "," +
                    table.test_engdchg + "," + table.cur_step_range + ",'" + table.test_atime + "')";
                listValue.Add(value);
            }
            ExecuteNonQueryNew(cmdText, listValue);
        }

        /// <summary>
        /// 创建cap_step83表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateCapStepTable83(string strTable)
        {
            string cmdText = @"CREATE TABLE IF NOT EXISTS  `" + strTable + "` (" +
                @"`test_id` int(11) unsigned NOT NULL DEFAULT '0',
                   `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
                   `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
                `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
                `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
                    `cycle` int(11) NOT NULL DEFAULT '0',
                      `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
               `step_type` tinyint(4) NOT NULL DEFAULT '0',
                `work_type` tinyint(4) unsigned NOT NULL DEFAULT '0',
                     `test_time` int(11) NOT NULL DEFAULT '0',
                 `test_vol` float NOT NULL DEFAULT '0',
                `test_cur` float NOT NULL DEFAULT '0',
                `test_ir` int(11) NOT NULL DEFAULT '0',
                 `test_tmp` int(11) NOT NULL DEFAULT '0',
                 `test_capchg` float unsigned NOT NULL DEFAULT '0',
          `test_engchg` float unsigned NOT NULL DEFAULT '0',
          `test_capdchg` float unsigned NOT NULL DEFAULT '0',
          `test_engdchg` float unsigned NOT NULL DEFAULT '0',
           `cur_step_range` float NOT NULL DEFAULT '0',
           `test_atime` datetime DEFAULT NULL,
            PRIMARY KEY(`test_id`,`dev_uid`,`unit_id`,`chl_id`,`seq_id`,`step_id`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8                               ";
            ExecuteNonQueryNew(cmdText);
        }
        /// <summary>
        /// 获取工步转换文件
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<CapStep85Table> GetCapStep85(TaskTest test)
        {
            List<CapStep85Table> list = new List<CapStep85Table>();
            // BTS85 and later only, matched without unit_id through GetCnd85.
            if (test.DevType < DevType.type.BTS85)
            {
                return list;
            }
            string tableStep = "cap_step85" + test.TableName;
            //85软件中间才会保存cap_step85表，所以这儿先判一下，避免报错
            if (!IsTableExist(tableStep))
            {
                return list;
            }
            string cmdText = @"select * from " + tableStep + " where " + GetCnd85(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                CapStep85Table table = new CapStep85Table();
                table.seq_id = Sql.ParseStr(dataView, i, "seq_id");
                table.cycle = Sql.ParseStr(dataView, i, "cycle");
                table.step_id = Sql.ParseStr(dataView, i, "step_id");
                table.step_id2 = Sql.ParseStr(dataView, i, "step_id2");
                table.step_id3 = Sql.ParseStr(dataView, i, "step_id3");
                table.step_id4 = Sql.ParseStr(dataView, i, "step_id4");
                table.step_id5 = Sql.ParseStr(dataView, i, "step_id5");
                table.step_index = Sql.ParseStr(dataView, i, "step_index");
                table.step_type = Sql.ParseStr(dataView, i, "step_type");
                table.work_type = Sql.ParseStr(dataView, i, "work_type");
                table.test_time = Sql.ParseStr(dataView, i, "test_time");
                table.total_time = Sql.ParseStr(dataView, i, "total_time");
                table.test_vol = Sql.ParseStr(dataView, i, "test_vol");
                table.test_cur = Sql.ParseStr(dataView, i, "test_cur");
                table.test_capchg = Sql.ParseStr(dataView, i, "test_capchg");
                table.test_capdchg = Sql.ParseStr(dataView, i, "test_capdchg");
                table.test_engchg = Sql.ParseStr(dataView, i, "test_engchg");
                table.test_engdchg = Sql.ParseStr(dataView, i, "test_engdchg");
                table.cur_step_range = Sql.ParseStr(dataView, i, "cur_step_range");
                table.test_atime = Sql.ParseStr(dataView, i, "test_atime");
                table.dataupdate = Sql.ParseStr(dataView, i, "dataupdate");
                list.Add(table);
            }
            return list;
        }
        /// <summary>
        /// 插入BTS85工步转换数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listCapStep"></param>
        private void SetCapStep85(TaskTest test, List<CapStep85Table> listCapStep)
        {
            if (listCapStep.Count <= 0)
            {
                return;
            }
            string stepcapTable = "cap_step85" + test.TableName;
            // BTS85 rows carry no unit_id, and two datetimes are quoted at the end of each group.
            string cmdText = @"insert ignore into " + stepcapTable + " (test_id,dev_uid,chl_id,seq_id,cycle,step_id,step_id2,step_id3,step_id4,step_id5,step_index,step_type,work_type,test_time,total_time,test_vol,test_cur,test_capchg,test_engchg,test_capdchg,test_engdchg,cur_step_range,test_atime,dataupdate) values ";
            List<string> listValue = new List<string>();
            for (int i = 0; i < listCapStep.Count; i++)
            {
                CapStep85Table table = listCapStep[i];
                string value = " (" + test.TestID + "," + test.DevUid + "," +
                    test.ChlID + "," + table.seq_id + "," +
                    table.cycle + "," + table.step_id + "," + table.step_id2 + "," +
                    table.step_id3 + "," + table.step_id4 + "," + table.step_id5 + "," +
                    table.step_index + "," + table.step_type + "," + table.work_type + "," +
                    table.test_time + "," + table.total_time + "," + table.test_vol +
                    "," + table.test_cur + "," + table.test_capchg + "," +
                    table.test_engchg + "," + table.test_capdchg + "," + table.test_engdchg + ","
                    + table.cur_step_range + ",'" + table.test_atime + "','" + table.dataupdate + "')";
                listValue.Add(value);
            }
            ExecuteNonQueryNew(cmdText, listValue);
        }

        /// <summary>
        /// 创建cap_step85表
        /// </summary>
        /// <param name="strTable"></param>
        private void CreateCapStepTable85(string strTable)
        {
            string cmdText = @"CREATE TABLE IF NOT EXISTS `" + strTable + "` (" +
                @"`dev_uid` int(10) unsigned NOT NULL,
          `chl_id` smallint(5) unsigned NOT NULL,
       `test_id` int(10) unsigned NOT NULL,
       `seq_id` int(10) unsigned NOT NULL,
       `cycle` int(11) NOT NULL DEFAULT '0',
        `step_id` int(11) NOT NULL DEFAULT '0',
        `step_id2` int(11) NOT NULL DEFAULT '0',
        `step_id3` int(11) NOT NULL DEFAULT '0',
        `step_id4` int(11) NOT NULL DEFAULT '0',
        `step_id5` int(11) NOT NULL DEFAULT '0',
        `step_index` int(11) NOT NULL DEFAULT '0',
        `step_type` tinyint(4) NOT NULL DEFAULT '0',
        `work_type` tinyint(4) NOT NULL DEFAULT '0',
        `test_time` bigint(20) NOT NULL DEFAULT '0',
        `total_time` bigint(20) NOT NULL DEFAULT '0',
        `test_vol` float NOT NULL DEFAULT '0',
        `test_cur` float NOT NULL DEFAULT '0',
        `test_capchg` float NOT NULL DEFAULT '0',
        `test_capdchg` float NOT NULL DEFAULT '0',
        `test_engchg` float NOT NULL DEFAULT '0',
        `test_engdchg` float NOT NULL DEFAULT '0',
        `cur_step_range` float(11) NOT NULL DEFAULT '0',
           `test_atime` datetime DEFAULT NULL,
    `dataupdate` datetime DEFAULT NULL,
            PRIMARY KEY(`dev_uid`,`chl_id`,`test_id`,`seq_id`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8           ";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        ///  获取ABC版本的Cap Plat
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private CapPlatTable GetCapPlat(TaskTest test)
        {
            // Only the first row is used. Null means nothing to copy, and SetCapPlat then returns
            // at once.
            string cmdText = @"select * from cap_plat where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                return null;
            }
            CapPlatTable table = new CapPlatTable();
            table.chg_cap = Sql.ParseStr(dataView, 0, "chg_cap");
            table.dchg_cap = Sql.ParseStr(dataView, 0, "dchg_cap");
            table.open_vol = Sql.ParseStr(dataView, 0, "open_vol");
            table.stop_vol = Sql.ParseStr(dataView, 0, "stop_vol");
            table.stop_cap = Sql.ParseStr(dataView, 0, "stop_cap");
            table.plat1_vol = Sql.ParseStr(dataView, 0, "plat1_vol");
            table.plat1_time = Sql.ParseStr(dataView, 0, "plat1_time");
            table.plat1_cap = Sql.ParseStr(dataView, 0, "plat1_cap");
            table.plat2_vol = Sql.ParseStr(dataView, 0, "plat2_vol");
            table.plat2_time = Sql.ParseStr(dataView, 0, "plat2_time");
            table.plat2_cap = Sql.ParseStr(dataView, 0, "plat2_cap");
            table.plat3_vol = Sql.ParseStr(dataView, 0, "plat3_vol");
            table.plat3_time = Sql.ParseStr(dataView, 0, "plat3_time");
            table.plat3_cap = Sql.ParseStr(dataView, 0, "plat3_cap");
            table.plat1_range = Sql.ParseStr(dataView, 0, "plat1_range");
            table.plat2_range = Sql.ParseStr(dataView, 0, "plat2_range");
            table.plat3_range = Sql.ParseStr(dataView, 0, "plat3_range");
            return table;
        }

        /// <summary>
        /// 插入capPlat数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="capPlat"></param>
        private void SetCapPlat(TaskTest test, CapPlatTable capPlat)
        {
            if (capPlat == null)
            {
                return;
            }
            // Written to the unsuffixed cap_plat table on the new server. Every value, including
            // the three plateau ranges, is spliced in as a number.
            string cmdText = @"insert ignore into cap_plat (test_id,dev_uid,unit_id,chl_id,chg_cap,dchg_cap,open_vol,stop_vol,stop_cap,plat1_vol,plat1_time,plat1_cap,plat2_vol,plat2_time,plat2_cap,plat3_vol,plat3_time,plat3_cap,plat1_range,plat2_range,plat3_range) values (" +
                test.TestID + "," + test.DevUid + "," + test.UnitID + "," + test.ChlID + "," +
                capPlat.chg_cap + "," + capPlat.dchg_cap + "," + capPlat.open_vol + "," + capPlat.stop_vol + "," + capPlat.stop_cap + "," +
                capPlat.plat1_vol + "," + capPlat.plat1_time + "," + capPlat.plat1_cap + "," +
                capPlat.plat2_vol + "," + capPlat.plat2_time + "," + capPlat.plat2_cap + "," +
                capPlat.plat3_vol + "," + capPlat.plat3_time + "," + capPlat.plat3_cap + "," +
                capPlat.plat1_range + "," + capPlat.plat2_range + "," + capPlat.plat3_range + ")";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        ///  获取BTS8.3的Cap Plat
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private CapPlatTable GetCapPlat83(TaskTest test)
        {
            // Reads the 14 capacity and plateau columns; the range fields stay at their defaults
            // because this table has none read here.
            string cmdText = @"select * from cap_plat83 where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                return null;
            }
            CapPlatTable table = new CapPlatTable();
            table.chg_cap = Sql.ParseStr(dataView, 0, "chg_cap");
            table.dchg_cap = Sql.ParseStr(dataView, 0, "dchg_cap");
            table.open_vol = Sql.ParseStr(dataView, 0, "open_vol");
            table.stop_vol = Sql.ParseStr(dataView, 0, "stop_vol");
            table.stop_cap = Sql.ParseStr(dataView, 0, "stop_cap");
            table.plat1_vol = Sql.ParseStr(dataView, 0, "plat1_vol");
            table.plat1_time = Sql.ParseStr(dataView, 0, "plat1_time");
            table.plat1_cap = Sql.ParseStr(dataView, 0, "plat1_cap");
            table.plat2_vol = Sql.ParseStr(dataView, 0, "plat2_vol");
            table.plat2_time = Sql.ParseStr(dataView, 0, "plat2_time");
            table.plat2_cap = Sql.ParseStr(dataView, 0, "plat2_cap");
            table.plat3_vol = Sql.ParseStr(dataView, 0, "plat3_vol");
            table.plat3_time = Sql.ParseStr(dataView, 0, "plat3_time");
            table.plat3_cap = Sql.ParseStr(dataView, 0, "plat3_cap");
            return table;
        }

        /// <summary>
        /// 插入capPlat数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="capPlat"></param>
        private void SetCapPlat83(TaskTest test, CapPlatTable capPlat)
        {
            if (capPlat == null)
            {
                return;
            }
            // Same as SetCapPlat without the range columns, written to cap_plat83.
            string cmdText = @"insert ignore into cap_plat83 (test_id,dev_uid,unit_id,chl_id,chg_cap,dchg_cap,open_vol,stop_vol,stop_cap,plat1_vol,plat1_time,plat1_cap,plat2_vol,plat2_time,plat2_cap,plat3_vol,plat3_time,plat3_cap) values (" +
                test.TestID + "," + test.DevUid + "," + test.UnitID + "," + test.ChlID + "," +
                capPlat.chg_cap + "," + capPlat.dchg_cap + "," + capPlat.open_vol + "," + capPlat.stop_vol + "," + capPlat.stop_cap + "," +
                capPlat.plat1_vol + "," + capPlat.plat1_time + "," + capPlat.plat1_cap + "," +
                capPlat.plat2_vol + "," + capPlat.plat2_time + "," + capPlat.plat2_cap + "," +
                capPlat.plat3_vol + "," + capPlat.plat3_time + "," + capPlat.plat3_cap + ")";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取BTS8.5的Cap Plat
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private CapPlat85Table GetCapPlat85(TaskTest test)
        {
            // Only the nine plateau values exist for BTS85, matched without unit_id.
            string cmdText = @"select * from cap_plat85 where " + GetCnd85(test);
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                return null;
            }
            CapPlat85Table table = new CapPlat85Table();
            table.plat1_vol = Sql.ParseStr(dataView, 0, "plat1_vol");
            table.plat1_time = Sql.ParseStr(dataView, 0, "plat1_time");
            table.plat1_cap = Sql.ParseStr(dataView, 0, "plat1_cap");
            table.plat2_vol = Sql.ParseStr(dataView, 0, "plat2_vol");
            table.plat2_time = Sql.ParseStr(dataView, 0, "plat2_time");
            table.plat2_cap = Sql.ParseStr(dataView, 0, "plat2_cap");
            table.plat3_vol = Sql.ParseStr(dataView, 0, "plat3_vol");
            table.plat3_time = Sql.ParseStr(dataView, 0, "plat3_time");
            table.plat3_cap = Sql.ParseStr(dataView, 0, "plat3_cap");
            return table;
        }

        /// <summary>
        /// 插入capPlat数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="capPlat"></param>
        private void SetCapPlat85(TaskTest test, CapPlat85Table capPlat)
        {
            if (capPlat == null)
            {
                return;
            }
            // Key columns come first in the BTS85 column order: dev_uid, chl_id, test_id.
            string cmdText = @"insert ignore into cap_plat85 (dev_uid,chl_id,test_id,plat1_vol,plat1_time,plat1_cap,plat2_vol,plat2_time,plat2_cap,plat3_vol,plat3_time,plat3_cap) values (" +
                test.DevUid + "," + test.ChlID + "," + test.TestID + "," +
                capPlat.plat1_vol + "," + capPlat.plat1_time + "," + capPlat.plat1_cap + "," +
                capPlat.plat2_vol + "," + capPlat.plat2_time + "," + capPlat.plat2_cap + "," +
                capPlat.plat3_vol + "," + capPlat.plat3_time + "," + capPlat.plat3_cap + ")";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取测试完成数据
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private FinishTable GetFinish(TaskTest test)
        {
            string tableFinish = "bts_dfdata_finish";
            // Servers before Svr2600 have a single unsuffixed bts_dfdata_finish table.
            if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
            {
                tableFinish += test.TableName;
            }
            string cmdText = @"select * from " + tableFinish + " where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count <= 0)
            {
                return null;
            }
            FinishTable table = new FinishTable();
            table.work_status = Sql.ParseStr(dataView, 0, "work_status");
            table.finish_status = Sql.ParseStr(dataView, 0, "finish_status");
            table.updatedate = Sql.ParseStr(dataView, 0, "updatedate");
            return table;
        }

        /// <summary>
        /// 插入测试完成数据
        /// </summary>
        /// <param name="test"></param>
        /// <param name="finish"></param>
        private void SetFinish(TaskTest test, FinishTable finish)
        {
            if (finish == null)
            {
                return;
            }
            string tableFinish = "bts_dfdata_finish" + test.TableName;
            // The two status values go in as numbers, and updatedate is quoted.
            string cmdText = @"insert ignore into " + tableFinish + " (test_id,dev_uid,unit_id,chl_id,work_status,finish_status,updatedate) values (" +
                test.TestID + "," + test.DevUid + "," + test.UnitID + "," + test.ChlID + "," +
                finish.work_status + "," + finish.finish_status + ",'" + finish.updatedate + "')";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 创建bts_dfdata_finish表
        /// </summary>
        /// <param name="strTableName"></param>
        private void CreateFinishTable(string strTableName)
        {
            string cmdText = @"CREATE TABLE IF NOT EXISTS `" + strTableName + "` (" +
                @"`test_id` int(11) unsigned NOT NULL DEFAULT '0',
              `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
              `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
           `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
           `work_status` tinyint(4) NOT NULL DEFAULT '0',
               `finish_status` tinyint(4) NOT NULL DEFAULT '0',
              `updatedate` datetime DEFAULT NULL,
             PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`,`test_id`)
                                       ) ENGINE = InnoDB DEFAULT CHARSET = utf8             ";
            ExecuteNonQueryNew(cmdText);
        }

        /// <summary>
        /// 获取修改参数记录
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<ModifyTable> GetModify760(TaskTest test)
        {
            List<ModifyTable> list = new List<ModifyTable>();
            //如果测试中途修改了参数，则test_end_note表中的cap_step文件名就是lastest.xml,
            //其他软件版本中通过历史记录表查到解密后的文件名在step_start_xml中的步骤文件名，
            //而cap_step没有产生对应的文件，所以这儿特殊处理
            //760中当关联式截止条件里的时间条件，把时间写成0后，每次启动bts服务都会产生修改参数记录，所以此处筛选出至少有2条记录的
            string cmdText = @"select * from test_note where " + GetCnd(test) + " order by pair_id asc";
            DataView dataView = ExecuteOld(cmdText);
            if (dataView.Count > 1)
            {
                // These per-test rows are read once and copied onto every modify record, so all
                // records share the same test, remark, barcode and version fields.
                cmdText = @"select * from h_test where " + GetCnd(test);
                DataView viewTest = ExecuteOld(cmdText);
                cmdText = @"select * from remark where " + GetCnd(test);
                DataView viewRemark = ExecuteOld(cmdText);
                cmdText = @"select * from barcode_history where " + GetCnd(test);
                DataView viewBattery = ExecuteOld(cmdText);
                cmdText = @"select * from h_version where " + GetCnd(test);
                DataView viewVersion = ExecuteOld(cmdText);

                for (int i = 0; i < dataView.Count - 1; i++)
                {
                    ModifyTable table = new ModifyTable();
                    table.modify_index = (i + 1).ToString();
                    table.batch_no = Sql.ParseStr(dataView, i, "batch_no");
                    table.test_name = Sql.ParseStr(dataView, i, "test_name");
                    table.step_name = Sql.ParseStr(dataView, i, "step_name");
                    table.testBatch_no = Sql.ParseStr(dataView, i, "testBatch_no");
                    table.creator = Utf8ToUnicode(Sql.ParseStr(dataView, i, "creator"), _taskInfo.OldVer);
                    table.info = Utf8ToUnicode(Sql.ParseStr(dataView, i, "info"), _taskInfo.OldVer);
                    table.battery_mass = Sql.ParseStr(dataView, i, "battery_mass");
                    table.update_time = Sql.ParseStr(dataView, i, "update_time");
                    // Same rule as for the current test: a name containing ".xml" is decoded as
                    // UTF-8, any other as GBK.
                    if (table.step_name.ToLower().IndexOf(".xml") >= 0)
                    {
                        table.step_name = Utf8ToUnicode(table.step_name, _taskInfo.OldVer);
                    }
                    else
                    {
                        table.step_name = StrChg.GbkToUnicode(table.step_name);
                    }
                    if (viewTest.Count > 0)
                    {
                        table.step_id = Sql.ParseStr(viewTest, 0, "step_id");
                        table.export_count = Sql.ParseStr(viewTest, 0, "export_count");
                        table.export_seq = Sql.ParseStr(viewTest, 0, "export_seq");
                        table.rec_num = Sql.ParseStr(viewTest, 0, "rec_num");
                        table.start_time = Sql.ParseStr(viewTest, 0, "start_time");
                        //由于760上只能提交一次，因此此处不考虑end_time与表中的数据不相等的情况
                        table.end_time = Sql.ParseStr(viewTest, 0, "end_time");
                        table.main_first_table = Sql.ParseStr(viewTest, 0, "main_first_table");
                        table.main_second_table = Sql.ParseStr(viewTest, 0, "main_second_table");
                        table.aux_first_table = Sql.ParseStr(viewTest, 0, "aux_first_table");
                        table.aux_second_table = Sql.ParseStr(viewTest, 0, "aux_second_table");
                        table.rng_cur = Sql.ParseStr(viewTest, 0, "rng_cur");
                        table.rng_cur_d = Sql.ParseStr(viewTest, 0, "rng_cur_d");
                        table.ndc_path = Sql.ParseStr(viewTest, 0, "ndc_path").Replace('\\', '/');
                    }
                    if (viewRemark.Count > 0)
                    {
                        table.remark = Sql.ParseStr(viewRemark, 0, "remark");
                    }
                    if (viewBattery.Count > 0)
                    {
                        table.battery_code = Sql.ParseStr(viewBattery, 0, "battery_code");
                    }
                    if (viewVersion.Count > 0)
                    {
                        table.svr_ver = Sql.ParseStr(viewVersion, 0, "svr_ver");
                        table.garvimex_ver = Sql.ParseStr(viewVersion, 0, "garvimex_ver");
                        table.garvimex_sn = Sql.ParseStr(viewVersion, 0, "garvimex_sn");
                        table.zaldemex_ver = Sql.ParseStr(viewVersion, 0, "zaldemex_ver");
                        table.guid = Sql.ParseStr(viewVersion, 0, "guid");
                        table.guid_time = Sql.ParseStr(viewVersion, 0, "guid_time");
                        table.product_sn = Sql.ParseStr(viewVersion, 0, "product_sn");
                        table.product_sn_time = Sql.ParseStr(viewVersion, 0, "product_sn_time");
                        table.cnp = Sql.ParseStr(viewVersion, 0, "cnp");
                        table.cnp_time = Sql.ParseStr(viewVersion, 0, "cnp_time");
                        table.cnp_language = Sql.ParseStr(viewVersion, 0, "cnp_language");
                        table.compatibility = Sql.ParseStr(viewVersion, 0, "compatibility");
                    }
                    list.Add(table);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取800版本软件的修改参数记录
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        private List<ModifyTable> GetModify800(TaskTest test)
        {
            List<ModifyTable> list = new List<ModifyTable>();
            // From Svr2600, test_modify already stores complete records, including modify_index,
            // so they are copied field for field.
            string cmdText = @"select * from test_modify where " + GetCnd(test);
            DataView dataView = ExecuteOld(cmdText);
            for (int i = 0; i < dataView.Count; i++)
            {
                ModifyTable table = new ModifyTable();
                table.modify_index = Sql.ParseStr(dataView, i, "modify_index");
                table.step_id = Sql.ParseStr(dataView, i, "step_id");
                table.export_count = Sql.ParseStr(dataView, i, "export_count");
                table.export_seq = Sql.ParseStr(dataView, i, "export_seq");
                table.rec_num = Sql.ParseStr(dataView, i, "rec_num");
                table.start_time = Sql.ParseStr(dataView, i, "start_time");
                table.end_time = Sql.ParseStr(dataView, i, "end_time");
                table.main_first_table = Sql.ParseStr(dataView, i, "main_first_table");
                table.main_second_table = Sql.ParseStr(dataView, i, "main_second_table");
                table.aux_first_table = Sql.ParseStr(dataView, i, "aux_first_table");
                table.aux_second_table = Sql.ParseStr(dataView, i, "aux_second_table");
                table.rng_cur = Sql.ParseStr(dataView, i, "rng_cur");
                table.rng_cur_d = Sql.ParseStr(dataView, i, "rng_cur_d");
                table.ndc_path = Sql.ParseStr(dataView, i, "ndc_path").Replace('\\', '/');
                table.remark = Sql.ParseStr(dataView, i, "remark");
                table.battery_code = Sql.ParseStr(dataView, i, "battery_code");
                table.svr_ver = Sql.ParseStr(dataView, i, "svr_ver");
                table.garvimex_ver = Sql.ParseStr(dataView, i, "garvimex_ver");
                table.garvimex_sn = Sql.ParseStr(dataView, i, "garvimex_sn");
                table.zaldemex_ver = Sql.ParseStr(dataView, i, "zaldemex_ver");
                table.guid = Sql.ParseStr(dataView, i, "guid");
                table.guid_time = Sql.ParseStr(dataView, i, "guid_time");
                table.product_sn = Sql.ParseStr(dataView, i, "product_sn");
                table.product_sn_time = Sql.ParseStr(dataView, i, "product_sn_time");
                table.cnp = Sql.ParseStr(dataView, i, "cnp");
                table.cnp_time = Sql.ParseStr(dataView, i, "cnp_time");
                table.cnp_language = Sql.ParseStr(dataView, i, "cnp_language");
                table.compatibility = Sql.ParseStr(dataView, i, "compatibility");
                table.batch_no = Sql.ParseStr(dataView, i, "batch_no");
                table.test_name = Sql.ParseStr(dataView, i, "test_name");
                table.step_name = Sql.ParseStr(dataView, i, "step_name");
                table.testBatch_no = Sql.ParseStr(dataView, i, "testBatch_no");
                table.creator = Sql.ParseStr(dataView, i, "creator");
                table.info = Sql.ParseStr(dataView, i, "info");
                table.battery_mass = Sql.ParseStr(dataView, i, "battery_mass");
                table.update_time = Sql.ParseStr(dataView, i, "update_time");
                table.step_guid = Sql.ParseStr(dataView, i, "step_guid");
                table.test_guid = Sql.ParseStr(dataView, i, "test_guid");
                list.Add(table);
            }
            return list;
        }

        /// <summary>
        /// 插入修改信息
        /// </summary>
        /// <param name="test"></param>
        /// <param name="listModify"></param>
        private void SetModify(TaskTest test, List<ModifyTable> listModify)
        {
            if (listModify.Count <= 0)
            {
                return;
            }
            // All records go to the unsuffixed test_modify table on the new server, and "insert
            // ignore" skips rows that are already there.
            string cmdText = @"insert ignore into test_modify (modify_index,test_id,dev_uid,unit_id,chl_id,step_id,export_count,export_seq,rec_num,start_time,main_first_table,main_second_table,aux_first_table,aux_second_table,rng_cur,rng_cur_d,ndc_path,remark,battery_code,svr_ver,garvimex_ver,garvimex_sn,zaldemex_ver,guid,guid_time,product_sn,product_sn_time,cnp,cnp_time,cnp_language,compatibility,batch_no,test_name,step_name,testBatch_no,creator,info,battery_mass,update_time,step_guid,test_guid) values ";
            List<string> listValue = new List<string>();
            List<MySqlParameter> listPar = new List<MySqlParameter>();
            foreach (ModifyTable table in listModify)
            {
                // ndc_path passes through ResetNdcPath so it becomes relative to NewPath where
                // possible. cnp, cnp_language, compatibility and battery_mass are spliced in as
                // numbers; the other text goes through AddPar.
                string value = " (" + table.modify_index + "," + test.TestID + "," + test.DevUid + "," +
                    test.UnitID + "," + test.ChlID + "," + table.step_id + "," + table.export_count + "," + table.export_seq + "," +
                    table.rec_num + ",'" + table.start_time + "'," + AddPar(listPar, table.main_first_table) + "," + AddPar(listPar, table.main_second_table) + "," + AddPar(listPar, table.aux_first_table) + "," + AddPar(listPar, table.aux_second_table) +
                    "," + table.rng_cur + "," + table.rng_cur_d + "," + AddPar(listPar, ResetNdcPath(table.ndc_path)) + "," + AddPar(listPar, table.remark) + "," + AddPar(listPar, table.battery_code) + "," + AddPar(listPar, table.svr_ver) + "," + AddPar(listPar, table.garvimex_ver) + "," + AddPar(listPar, table.garvimex_sn) + "," + AddPar(listPar, table.zaldemex_ver) +
                "," + AddPar(listPar, table.guid) + "," + AddPar(listPar, table.guid_time) + "," + AddPar(listPar, table.product_sn) + "," + AddPar(listPar, table.product_sn_time) + "," + table.cnp + "," + AddPar(listPar, table.cnp_time) + "," + table.cnp_language + "," + table.compatibility + "," +
                AddPar(listPar, table.batch_no) + "," + AddPar(listPar, table.test_name) + "," + AddPar(listPar, table.step_name) + "," + AddPar(listPar, table.testBatch_no) + "," + AddPar(listPar, table.creator) + "," + AddPar(listPar, table.info) + "," + table.battery_mass + "," + AddPar(listPar, table.update_time) + "," +
                AddPar(listPar, table.step_guid) + "," + AddPar(listPar, table.test_guid) + ")";
                listValue.Add(value);
            }
            ExecuteNonQueryNew(cmdText, listValue, listPar.ToArray());
        }

        /// <summary>
        /// 拷贝NDC文件
        /// </summary>
        /// <param name="test"></param>
        private void CopyNdc(TaskTest test)
        {
            // A test with no stored path logs an error and copies no files, but the test is still
            // marked finished by the caller.
            if (string.IsNullOrWhiteSpace(test.NdcPath))
            {
                _parent.LogError(Resource.NdcPathEmpty);
                return;
            }
            if (_taskInfo.OldSvrIP == "127.0.0.1")
            {
                CopyLocalNdc(test);
                return;
            }
            DownloadNdc(test);
        }
        /// <summary>
        /// 拷贝老服务器本机的NDC文件
        /// </summary>
        /// <param name="test"></param>
        private void CopyLocalNdc(TaskTest test)
        {
            if (test.NdcPath.IndexOf(":/") >= 0)
            {//如果是STS_81及以前，保存的是全路径，无需拷贝
                return;
            }

            // OldPath and NewPath are the two data roots. NdcPath is relative here, because
            // absolute paths returned above.
            string strOldNdcMainPath = _taskInfo.OldPath + "/" + test.NdcPath;
            string strNewNdcMainPath = _taskInfo.NewPath + "/" + test.NdcPath;
            string strMainFile7z = strOldNdcMainPath + ".7z";//可能是7z文件
            // A packed .7z of the main file is copied alone, overwriting any existing copy, and
            // nothing else is copied.
            if (File.Exists(strMainFile7z))
            {
                string strNew7zMainPath = strNewNdcMainPath + ".7z";
                File.Copy(strMainFile7z, strNew7zMainPath, true);
                return;
            }
            //如果7z文件不存在 可能是v2.6.0或者ABC版本
            string strNewDir = Path.GetDirectoryName(strNewNdcMainPath);
            // Creates the target folder and any missing parents; an existing folder is left as it
            // is.
            DirectoryInfo di = new DirectoryInfo(strNewDir);
            di.Create();

            if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
            {
                if (test.NdcRealPath.IndexOf(":/") > 0)
                {//如果是外部路径，则无法拷贝
                    return;
                }
                DirectoryInfo dt = new DirectoryInfo(Path.GetDirectoryName(strOldNdcMainPath));
                // The pattern is the base name plus "*.ndc", so for "x.ndc" every .ndc file whose
                // name starts with "x" is copied, such as x.ndc and x_1.ndc. Existing copies are
                // overwritten.
                foreach (FileInfo fi in dt.GetFiles(Path.GetFileNameWithoutExtension(test.NdcPath) + "*.ndc"))
                {
                    string strNew = strNewDir + "/" + fi.Name;
                    File.Copy(fi.FullName, strNew, true);
                }
            }
            else
            {//ABC机型的需要改名，且升级到SNCore Server 730上
                ChangeNdcVer(strOldNdcMainPath, strNewDir);
            }
        }
        /// <summary>
        /// 拷贝并修改NDC的版本
        /// </summary>
        /// <param name="strOldNdcMainPath">老服务器上NDC全路径</param>
        /// <param name="strNewDir">新服务器上NDC所在目录</param>
        private void ChangeNdcVer(string strOldNdcMainPath, string strNewDir)
        {
            // Opens the old file set through NdcFile to learn the full paths of the main,
            // auxiliary, GARRAVEX and log files, then converts each one through NdcChange into
            // strNewDir. A failed open returns without converting anything. A failed conversion is
            // logged, and the next file is still tried.
            using (NdcFile ndc = new NdcFile())
            {
                ndc.FilePathMain = strOldNdcMainPath;
                if (!ndc.OpenFile(true, false))
                {
                    return;
                }
                IntPtr srcPtr = Marshal.StringToHGlobalUni(ndc.FullFilePathMain);
                //先复制主通道文件
                IntPtr dstPtr = Marshal.StringToHGlobalUni(strNewDir + "/" + Path.GetFileName(ndc.FullFilePathMain));
                int iRet = NdcChange(srcPtr, dstPtr);
                if (iRet != 0)
                {
                    LogFile.LogErr(string.Format("转换文件{0}失败", ndc.FullFilePathMain));
                }
                //下面复制辅助通道文件
                foreach (var fp in ndc.DicFullPathAux)
                {
                    // Auxiliary files are renamed to the main file's base name, an underscore and
                    // the dictionary key; base "x" with key 2 gives "x_2.ndc".
                    string strNewNdcAux = strNewDir + "/" + Path.GetFileNameWithoutExtension(ndc.FullFilePathMain) + "_" + fp.Key.ToString() + ".ndc";
                    srcPtr = Marshal.StringToHGlobalUni(fp.Value);
                    dstPtr = Marshal.StringToHGlobalUni(strNewNdcAux);
                    int iRetAux = NdcChange(srcPtr, dstPtr);
                    if (iRetAux != 0)
                    {
                        LogFile.LogErr(string.Format("转换文件{0}失败", fp.Value));
                    }
                }

                foreach(var p in ndc.DicPathAuxGARRAVEX)
                {
                    srcPtr = Marshal.StringToHGlobalUni(p.Value);
                    // GARRAVEX auxiliary files keep their own file names in the new folder.
                    dstPtr = Marshal.StringToHGlobalUni(strNewDir + "/" + Path.GetFileName(p.Value));
                    int iRetAux = NdcChange(srcPtr, dstPtr);
                    if (iRetAux != 0)
                    {
                        LogFile.LogErr(string.Format("转换文件{0}失败", p.Value));
                    }
                }

                // The log file is optional and is converted only if it exists on disk.
                if (File.Exists(ndc.FullFilePathLog))
                {
                    srcPtr = Marshal.StringToHGlobalUni(ndc.FullFilePathLog);
                    dstPtr = Marshal.StringToHGlobalUni(strNewDir + "/" + Path.GetFileName(ndc.FullFilePathLog));
                    int iRetAux = NdcChange(srcPtr, dstPtr);
                    if (iRetAux != 0)
                    {
                        LogFile.LogErr(string.Format("转换文件{0}失败", ndc.FullFilePathLog));
                    }
                }
            }
        }

        /// <summary>
        /// 在第二台服务器上下载NDC文件
        /// </summary>
        /// <param name="test"></param>
        private void DownloadNdc(TaskTest test)
        {
            // The target is the local BtsServer install folder's parent joined with the relative
            // NdcPath. Its folder is created before anything is downloaded.
            string strTargetPath = Path.Combine(BTS.GetWindowsServiceInstallPath("BtsServer"), @"..\", test.NdcPath);
            _downloadRealDir = Path.GetDirectoryName(strTargetPath);
            DirectoryInfo di = new DirectoryInfo(_downloadRealDir);
            di.Create();
            // Files for Svr2600 and later are written straight into their final folder. Older
            // files go to NdcTmp under the program folder first and are converted afterwards.
            if (_taskInfo.OldVer >= Common.Version.ServerVersion.Svr2600)
            {
                _downloadNdcDir = _downloadRealDir;
            }
            else
            {
                _downloadNdcDir = Path.Combine(BTS.ExePath(), "NdcTmp");
                DirectoryInfo dt = new DirectoryInfo(_downloadNdcDir);
                dt.Create();
            }

            // Reset before the client is created, so only a CONNECT event from this client sets
            // it.
            _isDownloadNdcOnline = false;
            _downloadClient = new DownloadClientNdc(_taskInfo.OldSvrIP, this, Network.Protoc.GET_NDC_INFO_P);
            _downloadClient.OnLineMsg += _downloadClient_OnLineMsg;
            // Waits at most 100 × 100 ms, about ten seconds, for OnLineMsg to report CONNECT.
            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(100);
                if (_isDownloadNdcOnline)
                {
                    break;
                }
            }
            if (!_isDownloadNdcOnline)
            {
                LogFile.LogErr("下载NDC连接服务器失败");
                return;
            }

            // Asks for the file list from index 0. From then on the reply handlers page through
            // the list and request each file, so this thread only waits.
            _downloadClient.SendGetNdcInfo((byte)test.DevType, (UInt16)test.DevID, test.UnitID, test.ChlID,
                test.TestID, 0);
            // Waits until the client is no longer connected, or until no packet has arrived for
            // 120 seconds.
            while (true)
            {
                if (!_downloadClient.Connected)
                {
                    break;
                }
                if ((DateTime.Now - _downloadClient.DateTimeLastRec).TotalSeconds > 120)
                {
                    LogFile.LogErr("NDC下载连接长时间未收到数据包，下载异常");
                    break;
                }
                Thread.Sleep(100);
            }
            // An index still below the count means the transfer stopped before the last file was
            // reached, so nothing is converted.
            if (_listDownloadNdcFileIndex < _listDownloadNdcFileName.Count)
            {
                LogFile.LogErr("NDC文件下载未完成，连接断开");
                return;
            }
            if (string.IsNullOrWhiteSpace(_downloadNdcMainFileName))
            {
                LogFile.LogErr("NDC文件下载主通道数据文件为空");
                return;
            }
            // For older versions, the downloaded main file is converted into the real folder only
            // if its name resolves inside the temp folder. The temp folder is then deleted either
            // way.
            if (_taskInfo.OldVer < Common.Version.ServerVersion.Svr2600)
            {
                string strOldNdcMainPath = Path.GetFullPath(Path.Combine(_downloadNdcDir, _downloadNdcMainFileName));
                if (IsPathUnderDir(strOldNdcMainPath, _downloadNdcDir))
                {
                    ChangeNdcVer(strOldNdcMainPath, _downloadRealDir);
                }
                else
                {
                    LogFile.LogErr(string.Format("NDC文件名无效:{0}", _downloadNdcMainFileName));
                }
                LogFile.LogHit(string.Format("删除NDC文件{0}临时目录:{1}", _downloadNdcMainFileName, _downloadNdcDir));
                // Deletes the whole NdcTmp folder with everything downloaded into it.
                Directory.Delete(_downloadNdcDir, true);
            }
        }

        private void _downloadClient_OnLineMsg(Network.NetEvent e)
        {
            try
            {
                // Routes each client event to its handler. Exceptions from the handlers are logged
                // here and do not propagate further.
                switch (e.MsgType)
                {
                    case NetEvent.type.CONNECT:
                        //连接成功
                        _isDownloadNdcOnline = true;
                        break;
                    case NetEvent.type.DISCONNECT:
                        _isDownloadNdcOnline = false;
                        break;
                    //收到获取Ndc成功消息
                    case NetEvent.type.GET_NDC_INFO_SUCCESS:
                        OnNdcInfoSuccess(e);
                        break;
                    case NetEvent.type.GET_NDC_INFO_FAILED:
                        OnNdcInfoFailed(e);
                        break;

                    //收到Ndc数据成功消息
                    case NetEvent.type.GET_NDC_DATA_SUCCESS:
                        OnNdcDataSuccess(e);
                        break;
                    //收到Ndc数据失败消息
                    case NetEvent.type.GET_NDC_DATA_FAILED:
                        OnNdcDataFailed(e);
                        break;
                }
            }
            catch (System.Exception er)
            {
                LogFile.LogErr(string.Format("ChildFrame.Client_OnLineMsg {0}", er.ToString()));
            }
        }
        private void OnNdcInfoSuccess(Network.NetEvent e)
        {
            // A failed result logs the test's identity and disposes the client; no file is
            // requested.
            MISC.ProtocGetNdcInfoResp resp = e.Msg2 as MISC.ProtocGetNdcInfoResp;
            if (!Network.Client.ResultSuccess(resp.Result))
            {
                LogFile.LogErr(string.Format("{0}-{1}-{2}-{3}-{4}获取NDC信息失败：{5}", resp.DevType, resp.DevID, resp.UnitID, resp.ChlID, resp.TestID, resp.Result));
                e.Client.Dispose();
                return;
            }
            // File index 0 starts a new list: names and sizes are cleared, and the file index is
            // set to -1.
            if (resp.FileIndex == 0)
            {
                _listDownloadNdcFileName.Clear();
                _listDownloadNdcFileSize.Clear();
                _listDownloadNdcFileIndex = -1;
            }
            _downloadNdcMainFileName = resp.MainNdcFileName;
            _listDownloadNdcFileName.AddRange(resp.NdcFilesList);
            _listDownloadNdcFileSize.AddRange(resp.NdcFileSizeList);

            // The list arrives in pages. While FileIndex plus this page's count is below
            // FileCount, the next page is requested from that sum. Example: FileCount 25 with
            // pages of 10 asks for index 10, then 20, and the page at 20 with 5 names completes
            // the list.
            if (resp.FileIndex + resp.NdcFilesList.Count < resp.FileCount)
            {
                (e.Client as DownloadClientNdc).SendGetNdcInfo((byte)resp.DevType, (UInt16)resp.DevID, (byte)resp.UnitID,
                    resp.ChlID, resp.TestID, (UInt32)(resp.FileIndex + resp.NdcFilesList.Count));
                return;
            }
            // Once the full list is known, the first file is requested.
            SendGetNextNdcFile(e);
        }
        private void SendGetNextNdcFile(Network.NetEvent e)
        {
            // Advances to the next file. Past the end, it logs completion and disposes the client,
            // and DownloadNdc later compares the index with the count.
            _listDownloadNdcFileIndex++;
            if (_listDownloadNdcFileIndex >= _listDownloadNdcFileName.Count)
            {
                LogFile.LogHit("NDC文件下载完成");
                e.Client.Dispose();
                return;
            }
            // Each file is requested from offset 0, using the device type and ID carried by the
            // event.
            string fileName = _listDownloadNdcFileName[_listDownloadNdcFileIndex];
            (e.Client as DownloadClientNdc).SendGetNdcData(e.DevType, e.DevID, fileName, 0);
        }
        private void OnNdcInfoFailed(Network.NetEvent e)
        {
            // A failed info request disposes the client, so the list stays empty and no file is
            // requested.
            LogFile.LogErr("下载NDC失败");
            e.Client.Dispose();
        }

        /// <summary>
        /// 当前接收的NDC文件名
        /// </summary>
        string _downloadNdcCurrFileName = String.Empty;
        UInt64 _downloadNdcCurrFilePos;//当前NDC文件已下载的长度(总长度，不一定是字节数)
        /// <summary>
        /// Consecutive chunks of the current file collect here. They are written in one go at
        /// _downloadNdcCurrFilePos, the offset where the buffer begins.
        /// </summary>
        List<byte> _downloadNdcBuf = new List<byte>();
        private void OnNdcDataSuccess(Network.NetEvent e)
        {
            // Chunks are appended while they continue exactly where the buffer ends. A chunk for
            // another file, or at another offset, first flushes the buffer and starts a new one at
            // the chunk's LocalPos. Example: a buffer at 0 holding 4096 bytes takes a chunk at
            // 4096, but a chunk at 8192 first writes those bytes and restarts at 8192.
            MISC.ProtocGetNdcDataResp resp = e.Msg2 as MISC.ProtocGetNdcDataResp;
            if (!Network.Client.ResultSuccess(resp.Result))
            {
                LogFile.LogErr(string.Format("{0}获取NDC数据失败：{1}", resp.NdcFileName, resp.Result));
                // A failed chunk moves on to the next file. Buffered data stays and is written
                // when the next chunk for another file arrives.
                SendGetNextNdcFile(e);
                return;
            }
            if (string.IsNullOrWhiteSpace(resp.NdcFileName))
            {
                LogFile.LogErr(string.Format("获取NDC数据文件名为空", resp.NdcFileName, resp.Result));
                SendGetNextNdcFile(e);
                return;
            }
            // The chunk is copied into a new array before being added to the buffer.
            byte[] dataTmp = new byte[resp.DataBuf.Length];
            resp.DataBuf.CopyTo(dataTmp, 0);
            // A nonzero EndFlag marks the file's last chunk: it is appended, the buffer is
            // written, and the next file is requested.
            if (resp.EndFlag != 0)
            {
                if (_downloadNdcCurrFileName != resp.NdcFileName || _downloadNdcCurrFilePos + (UInt64)_downloadNdcBuf.Count != resp.LocalPos)
                {
                    SaveBufToFile();
                    _downloadNdcCurrFileName = resp.NdcFileName;
                    _downloadNdcCurrFilePos = resp.LocalPos;
                }
                _downloadNdcBuf.AddRange(dataTmp);
                SaveBufToFile();
                _downloadNdcBuf.Clear();
                SendGetNextNdcFile(e);
                return;
            }

            // A chunk that does not continue the buffer starts a new buffer at its own offset
            // after the old one is flushed.
            if (_downloadNdcCurrFileName != resp.NdcFileName || _downloadNdcCurrFilePos + (UInt64)_downloadNdcBuf.Count != resp.LocalPos)
            {
                SaveBufToFile();
                _downloadNdcBuf.Clear();
                _downloadNdcCurrFileName = resp.NdcFileName;
                _downloadNdcCurrFilePos = resp.LocalPos;
                _downloadNdcBuf.AddRange(dataTmp);
                return;
            }
            // A contiguous chunk of the same file is only appended; it is written later.
            _downloadNdcBuf.AddRange(dataTmp);
        }
        private void SaveBufToFile()
        {
            try
            {
                // Writes the buffer at _downloadNdcCurrFilePos into _downloadNdcCurrFileName under
                // _downloadNdcDir, creating the file if needed. An empty buffer writes nothing.
                // The finally block clears the buffer in every case, including when the name is
                // rejected or the write fails.
                if (_downloadNdcBuf.Count <= 0)
                {
                    return;
                }
                // The received name is resolved to a full path and must stay under the download
                // folder, so a name that climbs out with ".." is rejected.
                string strFilePath = Path.GetFullPath(_downloadNdcDir + "\\" + _downloadNdcCurrFileName);
                if (!IsPathUnderDir(strFilePath, _downloadNdcDir))
                {
                    LogFile.LogErr(string.Format("NDC文件名无效:{0}", _downloadNdcCurrFileName));
                    return;
                }
                // OpenOrCreate keeps the earlier parts of the file, so chunks written at different
                // offsets build up the whole file.
                using (FileStream fsRead = new FileStream(strFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read))
                {
                    using (MyBinaryWriter bw = new MyBinaryWriter(fsRead))
                    {
                        bw.Seek((Int64)_downloadNdcCurrFilePos, SeekOrigin.Begin);
                        bw.Write(_downloadNdcBuf.ToArray());
                        LogFile.LogDebug(string.Format("写NDC文件:{0}", fsRead.Name));
                    }
                }
            }
            catch (Exception er)
            {
                LogFile.LogErr(string.Format("SaveBufToFile {0}", er.ToString()));
            }
            finally
            {
                _downloadNdcBuf.Clear();
            }
        }
        private void OnNdcDataFailed(Network.NetEvent e)
        {
            // Skips the rest of this file and asks for the next one.
            SendGetNextNdcFile(e);
        }

        /// <summary>
        /// 判断全路径是否位于指定目录之内
        /// </summary>
        /// <param name="fullPath"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        private static bool IsPathUnderDir(string fullPath, string dir)
        {
            // Normalizes dir, strips trailing separators and adds exactly one, then compares
            // prefixes ignoring case. Example: dir "C:\Tmp" gives "C:\Tmp\"; "C:\Tmp\a.ndc"
            // passes, while "C:\TmpX\a.ndc" fails because of the added separator. fullPath must
            // already be a full path, as both callers make it.
            string baseDir = Path.GetFullPath(dir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Marshal.StringToHGlobalUni时把utf8字符串当成了unicode字符串，因此就会出错，
        /// 因此需要把utf8字符串转成unicode字符串
        /// 注意760版本用的是强类型，能转，而800及以后用的是动态类型，
        /// 老服务器到新服务器的批号工步名等远程连接过来时，此种转换会导致重复转换问题，因此远程连接
        /// 时如果老机型是用的动态类型的，就无需转换了
        /// </summary>
        /// <param name="str"></param>
        /// <param name="svrVer"></param>
        /// <returns></returns>
        public static string Utf8ToUnicode(string str, Common.Version.ServerVersion svrVer)
        {
            // Svr2600 and later return the text unchanged. Older versions pass it through
            // StrChg.Utf8ToUnicode.
            if (svrVer >= Common.Version.ServerVersion.Svr2600)
            {
                return str;
            }
            return StrChg.Utf8ToUnicode(str);
        }
    }
}
