/*
 * Lets the user give devices new numbers and rewrites those numbers across many MySQL tables. On
 * load, a background thread reads the distinct dev_uid values from h_test. RefreshDevList, run on
 * the UI thread, then fills the grid with each device's type and old number and unlocks editing.
 * The user types new numbers into the third column, which CellValidating checks. Start launches a
 * worker that copies the grid into a dictionary, selects the affected test rows, and runs a fixed
 * series of UPDATE statements for each one. Workers report progress through AddLine and restore
 * the controls through OnChangeFinish, both marshalled back to the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ModifyDevID
{
    public partial class ModifyDevID : Form
    {
        #region   定义成员

        /// <summary>
        /// Server address passed to every MySqlHelper call in this form, so all reads and updates
        /// go to the same host.
        /// </summary>
        private string _svrIP = "127.0.0.1";
        /// <summary>
        /// Worker that runs RunThreadChange. It is replaced on each Start click and kept here so
        /// btnStop_Click can check IsAlive and abort it.
        /// </summary>
        private Thread _threadChange = null;

        /// <summary>
        /// 修改信息
        /// </summary>
        private class ModifyDevInfo
        {
            /// <summary>
            /// 设备类型
            /// </summary>
            private byte DevType { get; set; }

            /// <summary>
            /// 旧设备号
            /// </summary>
            private UInt16 OldDevID { get; set; }

            /// <summary>
            /// 新设备ID
            /// </summary>
            private UInt16 NewDevID { get; set; }
        }
        /// <summary>
        /// One test that is to be moved. It holds the device the test belongs to now, the number it
        /// moves to, and the unit, channel and test ids that narrow each UPDATE to that test.
        /// </summary>
        private class TestInfo
        {
            //设备类型
            public Common.DevType.type DevType { get; set; }
            //设备旧设备ID
            public UInt16 OldDevID { get; set; }
            //设备新设备ID
            public UInt16 NewDevID { get; set; }
            //机号ID
            public byte UnitID { get; set; }
            //通道ID
            public Int32 ChlID { get; set; }
            //测试ID
            public UInt32 TestID { get; set; }

            //一级从数据表名
            public string MainFirstTableName { get; set; }
            //二级从数据表名
            public string MainSecondTableName { get; set; }
            //一级助数据表名
            public string AuxFirstTableName { get; set; }
            //二级助数据表名
            public string AuxSecondTableName { get; set; }
            //ndc文件目录
            public string NdcPath { get; set; }

            public override string ToString()
            {
                // Builds the progress text for one test: type, old number, unit, channel and test
                // id joined by dashes, then the new number. For example, device 5, unit 1, channel
                // 3, test 42 moving to 8 gives "...-5-1-3-42设备号改为8".
                return string.Format("{0}-{1}-{2}-{3}-{4}设备号改为{5}"
                    , DevType.ToString(), OldDevID.ToString(), UnitID.ToString(), ChlID.ToString(), TestID.ToString(), NewDevID.ToString());
            }
        }
    
        #endregion

        #region   窗功能代码

        public ModifyDevID()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void ModifyDevID_Load(object sender, EventArgs e)
        {
            // These settings go on the shared static helper before InitDev starts its thread,
            // because that thread's query depends on them.
            Common.MySqlHelper.DbName = "bts63";
            Common.MySqlHelper.UserName = "BtsClient";
            Common.MySqlHelper.Pwd = "<db-password>";
            this.Text = string.Format("修改设备号工具 {0}({1})(R3)", this.ProductVersion.ToString(), "2021.04.27");
            Common.LogFile.LogHit(string.Format("启动{0}", this.Text));
            InitDev();
        }

        /// <summary>
        /// Used at load and by the refresh menu item. It locks Start, the refresh item and the
        /// new-number column, then loads the device list on a background thread so a slow query
        /// does not freeze the form. RefreshDevList unlocks the controls again.
        /// </summary>
        private void InitDev()
        {
            btnStart.Enabled = false;
            MenuItemRefreshDevID.Enabled = false;
            colNewDevID.ReadOnly = true;
            Thread threadInit = new Thread(new ThreadStart(RunThreadGetAllDevID));
            threadInit.IsBackground = true;
            threadInit.Start();
        }

        private void RunThreadGetAllDevID()
        {
            // The list is created outside the try so the finally block can always hand it on. If
            // the query throws partway, the rows read so far (possibly none) are still shown and
            // the controls are re-enabled.
            List<UInt32> listDevUid = new List<UInt32>();
            try
            {
                // GROUP BY yields one row per distinct dev_uid in the history table, so only
                // devices that appear in h_test are listed.
                String strCmd = "SELECT dev_uid FROM h_test GROUP BY dev_uid; ";
                DataView dataView = Common.MySqlHelper.Execute(_svrIP, strCmd);
                for (int i = 0; i < dataView.Count; i++)
                {
                    listDevUid.Add(Common.Sql.ParseUInt32(dataView, i, "dev_uid"));
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr("RunThreadGetAllDevID" + ex.ToString());
            }
            finally
            {
                OnGetAllDevIDFinish(listDevUid);
            }
        }

        //上述线程完成是委托
        private delegate void DelegateFinishGetAllDevID(List<UInt32> listDevUid);

        /// <summary>
        /// Runs on the worker thread. It returns quietly when the form is closed or has no handle
        /// yet, because Invoke needs a live window handle. Invoke waits until RefreshDevList has
        /// finished on the UI thread, and any exception, for example from the form closing
        /// mid-call, is only logged.
        /// </summary>
        private void OnGetAllDevIDFinish(List<UInt32> listDevUid)
        {
            try
            {
                if (this.IsDisposed || !this.IsHandleCreated) return;
                DelegateFinishGetAllDevID delegForm = new DelegateFinishGetAllDevID(RefreshDevList);
                this.Invoke(delegForm, listDevUid);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr("OnGetAllDevIDFinish" + ex.ToString());
            }
        }

        /// <summary>
        /// Setting RowCount to 0 first drops every old row, including typed new numbers, so a
        /// refresh always starts from an empty grid. Rows are then recreated, one per dev_uid, with
        /// their new-number cells left null.
        /// </summary>
        private void RefreshDevList(List<UInt32> listDevUid)
        {
            dataGridView1.RowCount = 0;
            dataGridView1.RowCount = listDevUid.Count;
            for (int i = 0; i < listDevUid.Count; i++)
            {
                DataGridViewRow row = dataGridView1.Rows[i];
                // The type cell holds the enum value, so later code compares it through ToString,
                // and RunChange turns that text back with DevType.TextToType.
                row.Cells[colDevType.Index].Value = (Common.DevType.type)Common.ValueValidate.GetDevTypeFromDevUid(listDevUid[i]);
                row.Cells[colOldDevID.Index].Value = Common.ValueValidate.GetDevIDFromDevUid(listDevUid[i]);
            }
            btnStart.Enabled = true;
            MenuItemRefreshDevID.Enabled = true;
            colNewDevID.ReadOnly = false;
        }

        /// <summary>
        /// 添加输出行
        /// </summary>
        /// <param name="lever"></param>
        /// <param name="strMsg"></param>
        private delegate void AddTextLineDelegate(RichTextBox txtBox, Common.Log.Leaver lever, string obj);
        /// <summary>
        /// Can be called from any thread. It marshals to AddResult on the UI thread and waits,
        /// skipping the write if the form is disposed or has no handle.
        /// </summary>
        private void AddLine(Common.Log.Leaver lever, string strMsg)
        {
            try
            {
                if (this.IsDisposed || !this.IsHandleCreated) return;
                AddTextLineDelegate delegForm = this.AddResult;
                this.Invoke(delegForm, this.richTextBox1, lever, strMsg);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr("DataMonitor.AddLine" + ex.ToString());
            }

        }

        /// <summary>
        /// A null text box clears the output instead of appending. Otherwise ERROR is red, WARN is
        /// orange and other levels are black. The message goes to the log file before the timestamp
        /// is added and to the box after it.
        /// </summary>
        private void AddResult(RichTextBox txtBox, Common.Log.Leaver lever, string strMsg)
        {
            if (txtBox == null)
            {
                richTextBox1.Clear();
                return;
            }
            Color color = Color.Black;
            if (lever == Common.Log.Leaver.ERROR)
            {
                color = Color.Red;
            }
            else if (lever == Common.Log.Leaver.WARN)
            {
                color = Color.Orange;
            }
            else
            {
                //默认黑色
            }
            Common.LogFile.GetInstance().WriteLine(lever, strMsg);

            strMsg = string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), strMsg);
            // After the previous call the caret sits at the end with nothing selected, so setting
            // SelectionColor here colours the text that AppendText adds.
            txtBox.SelectionColor = color;
            txtBox.AppendText(strMsg);
            txtBox.AppendText("\n");
            txtBox.SelectionStart = txtBox.TextLength;
            txtBox.ScrollToCaret();

        }

        /// <summary>
        /// 验证计算结果是否合法
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Header cells and every column except the new number are ignored. Blank input is
                // accepted and means "no change" for that row.
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (e.ColumnIndex != this.colNewDevID.Index) return;
                if (e.FormattedValue == null) return;
                string strNewDevID = e.FormattedValue.ToString().Trim();
                if (string.IsNullOrWhiteSpace(strNewDevID)) return;

                UInt32 newDevID = 0;
                // The value is parsed as UInt32 so large inputs reach the range check instead of
                // failing as a format error. For example, "abc" gets the format message, while "0"
                // and "12345" get the range message. The 1–9999 range keeps later UInt16.Parse
                // calls in RunChange from overflowing.
                if (!UInt32.TryParse(strNewDevID, out newDevID))
                {
                    MessageBox.Show("输入格式错误");
                    e.Cancel = true;
                    return;
                }
                if(newDevID <= 0 || newDevID > 9999)
                {
                    MessageBox.Show("请输入1-9999的设备号");
                    e.Cancel = true;
                    return;

                }
                // Compares the numbers, so "07" counts as equal to 7.
                if (Convert.ToUInt32(this.dataGridView1.Rows[e.RowIndex].Cells[this.colOldDevID.Index].Value) == newDevID)
                {
                    MessageBox.Show("新设备号和旧设备号一致");
                    e.Cancel = true;
                    return;
                }
                // Scans the other rows of the same type. A match on a row's old number sets a flag
                // and skips to the next row, without checking that row's new number. A match on
                // another row's new number ends the scan.
                bool bConflictOldDevID = false;
                bool bConflictNewDevID = false;
                // Conflicts are only looked for within the same device type. For example, entering
                // 5 in a type A row conflicts with a type A device whose old number is 5, but not
                // with a type B device numbered 5.
                string strDevType = this.dataGridView1.Rows[e.RowIndex].Cells[this.colDevType.Index].Value.ToString();
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    if (i == e.RowIndex) continue;

                    DataGridViewRow row = this.dataGridView1.Rows[i];
                    if (row.Cells[colDevType.Index].Value.ToString() != strDevType) continue;

                    if (Convert.ToUInt32(row.Cells[this.colOldDevID.Index].Value) == newDevID)
                    {
                        bConflictOldDevID = true;
                        continue;
                    }
                    if (row.Cells[this.colNewDevID.Index].Value != null && UInt32.TryParse(row.Cells[this.colNewDevID.Index].Value.ToString(), out UInt32 otherNewDevID) && otherNewDevID == newDevID)
                    {
                        bConflictNewDevID = true;
                        break;
                    }
                }
                // An old-number clash asks for confirmation, with No as the default, and declining
                // cancels so the cell stays in edit. A new-number clash always cancels, even after
                // the user answered Yes above.
                if (bConflictOldDevID && MessageBox.Show("与旧设备号冲突,强制修改有可能导致数据丢失,确定修改？", "询问", MessageBoxButtons.YesNo
                           , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                if (bConflictNewDevID)
                {
                    MessageBox.Show("与新设备号冲突");
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception here is only logged. e.Cancel keeps whatever value earlier steps
                // set, so the edit is accepted unless a check had already cancelled it.
                Common.LogFile.LogErr("dataGridView1_CellValidating" + ex.ToString());
            }
        }

        /// <summary>
        /// A click below the last row clears the current cell, which ends any edit and runs
        /// validation. Bottom is 0 when the last row is not displayed, and then nothing happens.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.dataGridView1.RowCount > 0)
                {
                    Rectangle rectangle = this.dataGridView1.GetRowDisplayRectangle(this.dataGridView1.RowCount - 1, false);
                    if (rectangle.Bottom > 0 && e.Y > rectangle.Bottom)
                    {
                        dataGridView1LoseFouse();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        public void dataGridView1LoseFouse()
        {
            try
            {
                // Leaving the cell commits the edit, and validation can refuse that. Any exception
                // from the assignment is swallowed, which leaves the cell where it was.
                this.dataGridView1.CurrentCell = null;
            }
            catch { }
        }

        /// <summary>
        /// 主窗体点击事件
        /// </summary>
        private void ModifyDevID_Click(object sender, System.EventArgs e)
        {
            dataGridView1LoseFouse();
        }

        /// <summary>
        /// Asks first, with No as the default, because InitDev rebuilds the grid and discards every
        /// new number typed so far.
        /// </summary>
        private void MenuItemRefreshDevID_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("刷新会清除原来的任务状态，需重新开始，确定刷新？", "询问", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
                
                InitDev();
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr("MenuItemRefreshDevID_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Start needs at least one row with a non-blank new number, which is the same test
        /// RunChange uses to pick rows. It then locks the editing controls for the run, and
        /// ChangeFinish unlocks them.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            bool bHasNewDevID = false;
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                if (row.Cells[this.colNewDevID.Index].Value != null && !string.IsNullOrWhiteSpace(row.Cells[this.colNewDevID.Index].Value.ToString()))
                {
                    bHasNewDevID = true;
                    break;
                }
            }
            if (!bHasNewDevID)
            {
                MessageBox.Show("没有要修改的设备号");
                return;
            }
            btnStart.Enabled = false;
            MenuItemRefreshDevID.Enabled = false;
            btnStop.Enabled = true;
            colNewDevID.ReadOnly = true;
            cbCurrOnly.Enabled = false;

            // A background thread, so closing the form does not wait for the updates to finish.
            _threadChange = new Thread(new ThreadStart(RunThreadChange));
            _threadChange.IsBackground = true;
            _threadChange.Start();
        }

        /// <summary>
        /// The abort from btnStop arrives here as ThreadAbortException and is reported as a manual
        /// stop. The runtime rethrows it after the catch, but the finally still runs, so the
        /// controls come back after success, error or stop alike. Other exceptions are logged and
        /// shown in red.
        /// </summary>
        private void RunThreadChange()
        {
            try
            {
                AddLine(Common.Log.Leaver.INFO, "开始修改设备号");
                RunChange();
                AddLine(Common.Log.Leaver.INFO, "完成修改设备号");
            }
            catch (ThreadAbortException)
            {
                AddLine(Common.Log.Leaver.WARN, "手动停止修改");
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr("RunThreadChange " + ex.ToString());
                AddLine(Common.Log.Leaver.ERROR, string.Format("修改异常:{0}", ex.Message));
            }
            finally
            {
                OnChangeFinish();
            }
        }

        private void RunChange()
        {
            // Maps each edited row's old dev_uid, rebuilt from its type and old number, to its new
            // number. Grid rows come from distinct dev_uids, so each row gives one key.
            Dictionary<UInt32, UInt16> dicModifyDevInfo = new Dictionary<UInt32, UInt16>();
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                // Rows whose new-number cell is unset or blank are skipped; only rows with a new
                // number produce an update.
                if (row.Cells[colNewDevID.Index].Value == null || string.IsNullOrWhiteSpace(row.Cells[colNewDevID.Index].Value.ToString())) continue;

                // The type text is turned back into the enum, and both numbers are parsed as
                // UInt16, which the validated 1–9999 range allows.
                Common.DevType.type devType = Common.DevType.TextToType(row.Cells[colDevType.Index].Value.ToString());
                UInt16 oldDevID = UInt16.Parse(row.Cells[this.colOldDevID.Index].Value.ToString());
                UInt16 newDevID = UInt16.Parse(row.Cells[this.colNewDevID.Index].Value.ToString());
                dicModifyDevInfo[Common.ValueValidate.MakeDevUid((byte)devType, oldDevID)] = newDevID;
            }

            // With the current-only box checked, tests are chosen from the test table instead of
            // h_test. RunChangeSingle still updates both tables for every test it gets.
            string strTableName = "h_test";
            if(this.cbCurrOnly.Checked)
            {
                strTableName = "test";
            }
            List<TestInfo> listTestInfo = new List<TestInfo>();
            // ORs one equality per key. For example, keys 100 and 200 give "... WHERE ( dev_uid =
            // 100 or  dev_uid = 200);". Start's check guarantees at least one key, so the brackets
            // are never empty.
            string strCmd = "SELECT test_id,dev_uid,unit_id,chl_id,main_first_table,main_second_table,aux_first_table,aux_second_table,ndc_path FROM " + strTableName + " WHERE (";
            int i = 0;
            foreach (KeyValuePair<UInt32, UInt16> pair in dicModifyDevInfo)
            {
                if (i != 0)
                {
                    strCmd += " or ";
                }
                strCmd = strCmd + " dev_uid = " + pair.Key.ToString();
                i++;
            }
            strCmd += ");";
            // Every returned dev_uid is one of the dictionary keys, so the lookup below finds its
            // new number. A failed query throws up to RunThreadChange, which reports it.
            DataView dataView = Common.MySqlHelper.Execute(_svrIP, strCmd);
            for (int j = 0; j < dataView.Count;j++)
            {
                TestInfo testInfo = new TestInfo();
                UInt32 dev_uid = Common.Sql.ParseUInt32(dataView, j, "dev_uid");
                testInfo.DevType = (Common.DevType.type)Common.ValueValidate.GetDevTypeFromDevUid(dev_uid);
                testInfo.OldDevID = Common.ValueValidate.GetDevIDFromDevUid(dev_uid);
                testInfo.NewDevID = dicModifyDevInfo[dev_uid];
                testInfo.UnitID = Common.Sql.ParseByte(dataView, j, "unit_id");
                testInfo.ChlID = Common.Sql.ParseInt32(dataView, j, "chl_id");
                testInfo.TestID = Common.Sql.ParseUInt32(dataView, j, "test_id");
                testInfo.MainFirstTableName = Common.Sql.ParseStr(dataView, j, "main_first_table");
                testInfo.MainSecondTableName = Common.Sql.ParseStr(dataView, j, "main_second_table");
                testInfo.AuxFirstTableName = Common.Sql.ParseStr(dataView, j, "aux_first_table");
                testInfo.AuxSecondTableName = Common.Sql.ParseStr(dataView, j, "aux_second_table");
                testInfo.NdcPath = Common.Sql.ParseStr(dataView, j, "ndc_path");
                listTestInfo.Add(testInfo);
            }

            // Tests are changed one at a time, each preceded by a "current/total" line such as
            // "3/10 ...". Tests already processed stay changed if a later one fails or the run is
            // stopped.
            for (int j = 0; j < listTestInfo.Count; j++)
            {
                AddLine(Common.Log.Leaver.INFO, string.Format("{0}/{1} {2}", j + 1, listTestInfo.Count, listTestInfo[j].ToString()));
                RunChangeSingle(listTestInfo[j]);
            }
        }

        /// <summary>
        /// 修改测试相关表数据
        /// </summary>
        /// <param name="testInfo"></param>
        /// <param name="strTableName"></param>
        /// <param name="bTestID"></param>
        /// <returns></returns>
        private bool ChangeTableDevUid(TestInfo testInfo, string strTableName, bool bTestID)
        {
            // Moves rows of the given table from the old uid to the new one for this unit and
            // channel, and for this test too when bTestID is set. Only a negative result from
            // ExecuteNonQuery counts as failure, so matching zero rows still returns true.
            string strCmd = "update " + strTableName + " set dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID)
                + " and unit_id = " + testInfo.UnitID + " and chl_id = " + testInfo.ChlID;
            if (bTestID)
            {
                strCmd += " and test_id = " + testInfo.TestID;
            }
            if(Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd) < 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 修改移动表
        /// </summary>
        /// <param name="testInfo"></param>
        private void ChangeMove(TestInfo testInfo)
        {
            // The move tables refer to a device twice: through their own dev_uid columns and
            // through move_* columns. The second statement remaps the move_* copy, and its result
            // is ignored.
            ChangeTableDevUid(testInfo, "bts_step_move", true);
            string strCmd = "update bts_step_move set move_dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + " where move_dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID)
                + " and move_unit_id = " + testInfo.UnitID + " and move_chl_id = " + testInfo.ChlID + " and move_test_id = " + testInfo.TestID ;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);

            ChangeTableDevUid(testInfo, "h_bts_step_move", true);
            strCmd = "update h_bts_step_move set move_dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + " where move_dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID)
                + " and move_unit_id = " + testInfo.UnitID + " and move_chl_id = " + testInfo.ChlID + " and move_test_id = " + testInfo.TestID;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);
        }
        /// <summary>
        /// 修改锂混测综合表
        /// </summary>
        /// <param name="testInfo"></param>
        private void ChangeCombGarvimexMap(TestInfo testInfo)
        {
            // These map tables keep type and number in separate columns (dev_type, dev_id_real),
            // so the new number is written directly rather than as a combined uid. The first table
            // is not narrowed by test id, while the two after it are.
            string strCmd = "update comb_garvimex_map set dev_id_real = " + testInfo.NewDevID
                + " where dev_type = " + (byte)testInfo.DevType
                + " and dev_id_real = " + testInfo.OldDevID
                + " and unit_id_real = " + testInfo.UnitID + " and chl_id_real = " + testInfo.ChlID;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);

            strCmd = "update h_comb_garvimex_map set dev_id_real = " + testInfo.NewDevID
                + " where dev_type = " + (byte)testInfo.DevType
                + " and dev_id_real = " + testInfo.OldDevID
                + " and unit_id_real = " + testInfo.UnitID + " and chl_id_real = " + testInfo.ChlID
                + " and test_id = " + testInfo.TestID;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);

            strCmd = "update h_comb_garvimex_map_temp set dev_id_real = " + testInfo.NewDevID
                + " where dev_type = " + (byte)testInfo.DevType
                + " and dev_id_real = " + testInfo.OldDevID
                + " and unit_id_real = " + testInfo.UnitID + " and chl_id_real = " + testInfo.ChlID
                + " and test_id = " + testInfo.TestID;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);
        }
        /// <summary>
        /// 修改设备表
        /// </summary>
        /// <param name="testInfo"></param>
        /// <returns></returns>
        private bool ChangeDevice(TestInfo testInfo)
        {
            // The device row is matched by old uid alone, so it changes on the first test of that
            // device. For later tests it matches nothing, which still counts as success. dev_id is
            // set together with dev_uid.
            string strCmd = "update device set dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + ", dev_id = " + testInfo.NewDevID 
                + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID);
            if (Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd) < 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 机号表
        /// </summary>
        /// <param name="testInfo"></param>
        /// <returns></returns>
        private bool ChangeUnit(TestInfo testInfo)
        {
            // Unit rows are matched by uid and unit id only, with no channel or test filter.
            string strCmd = "update unit set dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID)
                + " and unit_id = " + testInfo.UnitID;
            if (Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd) < 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// bts612通道关系表
        /// </summary>
        /// <param name="testInfo"></param>
        /// <returns></returns>
        private void ChangeChlMap(TestInfo testInfo)
        {
            // Here the channel id is matched against chl_map_id. The h_ and _temp copies are also
            // narrowed by test id.
            string strCmd = "update bts612_chlmap set dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID)
                + " and unit_id = " + testInfo.UnitID
                + " and chl_map_id = " + testInfo.ChlID;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);

            strCmd = "update h_bts612_chlmap set dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID)
                + " and unit_id = " + testInfo.UnitID
                + " and chl_map_id = " + testInfo.ChlID + " and test_id = " + testInfo.TestID;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);

            strCmd = "update h_bts612_chlmap_temp set dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.NewDevID)
                + " where dev_uid = " + Common.ValueValidate.MakeDevUid((byte)testInfo.DevType, testInfo.OldDevID)
                + " and unit_id = " + testInfo.UnitID
                + " and chl_map_id = " + testInfo.ChlID + " and test_id = " + testInfo.TestID;
            Common.MySqlHelper.ExecuteNonQuery(_svrIP, strCmd);
        }

        private void ChangeNdc(TestInfo testInfo)
        {
        }

        /// <summary>
        /// h_test and then test must succeed. If either fails, an error is logged and the rest is
        /// skipped for this test. Every later call ignores its result, and calls passing false
        /// update all rows of that unit and channel whatever their test id.
        /// </summary>
        private void RunChangeSingle(TestInfo testInfo)
        {
            if (!ChangeTableDevUid(testInfo, "h_test", true))
            {
                AddLine(Common.Log.Leaver.ERROR, string.Format("{0} 更改数据库h_test表失败", testInfo.ToString()));
                return;
            }
            if (!ChangeTableDevUid(testInfo, "test", true))
            {
                AddLine(Common.Log.Leaver.ERROR, string.Format("{0} 更改数据库test表失败", testInfo.ToString()));
                return;
            }
            ChangeTableDevUid(testInfo, "test_temp", true);
            ChangeTableDevUid(testInfo, "barcode_current", true);

            ChangeTableDevUid(testInfo, "barcode_history", true);

            ChangeTableDevUid(testInfo, "bts_dfdata_finish", true);

            ChangeTableDevUid(testInfo, "bts_step_modify", true);
            
            ChangeMove(testInfo);
            //该表无测试ID
            ChangeTableDevUid(testInfo, "bts612_auxchannel", false);

            ChangeChlMap(testInfo);
            ChangeTableDevUid(testInfo, "bts613_step", true);
            ChangeTableDevUid(testInfo, "cap_plat", true);
            ChangeTableDevUid(testInfo, "cap_step", true);
            ChangeTableDevUid(testInfo, "channel", false);

            ChangeCombGarvimexMap(testInfo);

            ChangeTableDevUid(testInfo, "garravex", true);
            ChangeTableDevUid(testInfo, "garravex_temp", true);

            ChangeTableDevUid(testInfo, "h_bts613_step", true);
            ChangeTableDevUid(testInfo, "h_bts613_step_temp", true);

            ChangeTableDevUid(testInfo, "h_log_mid", true);
            ChangeTableDevUid(testInfo, "h_multichl", true);
            ChangeTableDevUid(testInfo, "h_multichl_temp", true);

            ChangeTableDevUid(testInfo, "h_thermostat_map", true);
            ChangeTableDevUid(testInfo, "h_version", true);
            ChangeTableDevUid(testInfo, "h_version_temp", true);
            ChangeTableDevUid(testInfo, "h_version_zaldemex", true);
            ChangeTableDevUid(testInfo, "h_version_zaldemex_temp", true);
            ChangeTableDevUid(testInfo, "log_mid", true);
            ChangeTableDevUid(testInfo, "multichl", false);
            ChangeTableDevUid(testInfo, "platvol", true);
            ChangeTableDevUid(testInfo, "remark", true);
            ChangeTableDevUid(testInfo, "remark_temp", true);
            ChangeTableDevUid(testInfo, "thermostat_map", false);
            // device and unit are updated near the end, after the per-test tables, and
            // ChangeDevice takes effect on the first test processed for that device.
            ChangeDevice(testInfo);
            ChangeUnit(testInfo);
            ChangeTableDevUid(testInfo, "test_note", true);
            ChangeTableDevUid(testInfo, "test_note_temp", true);
            ChangeTableDevUid(testInfo, "test_temp", true);
            ChangeNdc(testInfo);
        }

        private delegate void DelegateFinishChange();
        /// <summary>
        /// Same pattern as OnGetAllDevIDFinish. It is called from the worker's finally block and
        /// skips the update when the form has gone.
        /// </summary>
        private void OnChangeFinish()
        {
            try
            {
                if (this.IsDisposed || !this.IsHandleCreated) return;
                DelegateFinishChange delegForm = new DelegateFinishChange(ChangeFinish);
                this.Invoke(delegForm);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr("OnGetAllDevIDFinish" + ex.ToString());
            }
        }

        /// <summary>
        /// Reverses the locks set in btnStart_Click so another run can be edited and started.
        /// </summary>
        private void ChangeFinish()
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            MenuItemRefreshDevID.Enabled = true;
            colNewDevID.ReadOnly = false;
            cbCurrOnly.Enabled = true;
        }

        /// <summary>
        /// Aborting raises ThreadAbortException inside the worker, which RunThreadChange handles.
        /// Statements already run are not undone, so tests and tables processed before the stop
        /// keep their new numbers.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                if(_threadChange != null && _threadChange.IsAlive)
                {
                    _threadChange.Abort();
                }
            }
            catch(Exception ex)
            {
                Common.LogFile.LogErr("btnStop_Click " + ex.ToString());
            }
        }
        #endregion
    }
}
