/*
 * Lets the user search test records on a MySQL server, list them in a checkable grid and export
 * each checked test to an NDC file. A search builds a TestParam filter from the input boxes and
 * runs RunThreadSelect on a background thread. That thread queries one or more test tables with
 * SQL from GetSql, then hands the rows to the UI thread, which stores them in _listAllTest and
 * sizes the virtual grid. An export runs RunThreadExport on a second background thread; for each
 * checked row ExportSingleTest opens or creates the target file, picks a format version and runs
 * the matching converter, whose log and progress events feed OutPut and the progress bar. Worker
 * threads reach the form only through Invoke wrappers, and each finish handler re-enables the
 * controls its start handler disabled.
 */
using System;
using System.Text;
using System.Data;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Common;
using Common.Resource;
using Common.Ndc;

namespace TestCSharp
{

    /// <summary>
    /// Form holding the search filters, the result grid, the export directory box and a colored
    /// log; _listAllTest is the one store of found tests, and both the grid and the export read it.
    /// </summary>
    public class MysqlToNdc : Form
    {
        /// <summary>
        /// Controls must exist before RefreshLanguage sets their captions, so InitializeComponent
        /// runs first; the language is kept for the worker threads, which pass it to
        /// Common.BTS.RefreshLanguage.
        /// </summary>
        public MysqlToNdc(Common.SysConfigParam.Language_Tpye language)
        {
            InitializeComponent();
            _language = language;
            RefreshLanguage();
        }

        /// <summary>
        /// Replaces the captions set in InitializeComponent with strings from Resource, covering
        /// labels, buttons, the export box hint, grid column headers and the context menu.
        /// </summary>
        private void RefreshLanguage()
        {
            lblDevType.Text = Resource.devType;
            lblDevID.Text = Resource.devID;
            lblUnitID.Text = Resource.unitID;
            lblChlID.Text = Resource.chlID;
            lblTestID.Text = Resource.testID;
            lblRemark.Text = Resource.remark;
            lblStartTimeFrom.Text = Resource.startTimeFrom;
            lblTo.Text = Resource.to;
            lblSn.Text = Resource.batchDefault;
            lblBarcode.Text = Resource.barcode;
            lblCreator.Text = Resource.creator;
            lblExportPath.Text = Resource.exportPath;
            txtExportDir.BaseHintText = Resource.exportToInstallPath;
            cbCurrent.Text = Resource.CurrTest;
            btnSelect.Text = Resource.find;
            btnExport.Text = Resource.export;

            colCheck.HeaderText = Resource.select;
            colIndex.HeaderText = Resource.index;
            colDevType.HeaderText = Resource.devType;
            colDevID.HeaderText = Resource.devID;
            colUnitID.HeaderText = Resource.unitID;
            colChlID.HeaderText = Resource.chlID;
            colTestID.HeaderText = Resource.testID;
            colStartTime.HeaderText = Resource.StartTime;
            colEndTime.HeaderText = Resource.endTime;
            colSN.HeaderText = Resource.batchDefault;
            colBarcode.HeaderText = Resource.barcode;
            colCreator.HeaderText = Resource.creator;
            colRemark.HeaderText = Resource.remark;

            MenuItemSelect.Text = Resource.select;
            MenuItemCancel.Text = Resource.cancel;
            MenuItemSelectAll.Text = Resource.selectAll;
            MenuItemCancelAll.Text = Resource.InverseSelection;
        }

        /// <summary>
        /// One test record, used two ways: DoSelect fills it from the form as a search filter, and
        /// RunThreadSelect fills one per result row. As a filter, zero numbers and empty strings
        /// mean GetSql adds no condition for that field.
        /// </summary>
        public class TestParam
        {
            /// <summary>
            /// Defaults to true, so every row from a new search starts checked for export.
            /// </summary>
            private bool _checked = true;
            public bool Checked
            {
                get { return _checked; }
                set { _checked = value; }
            }

            private Common.DevType.type _devType;
            public Common.DevType.type DevTypee
            {
                get { return _devType; }
                set { _devType = value; }
            }

            private int _devID;
            public int DevID
            {
                get { return _devID; }
                set { _devID = value; }
            }

            private int _unitID;
            public int UnitID
            {
                get { return _unitID; }
                set { _unitID = value; }
            }

            private int _chlID;
            public int ChlID
            {
                get { return _chlID; }
                set { _chlID = value; }
            }

            private UInt32 _testID;
            public UInt32 TestID
            {
                get { return _testID; }
                set { _testID = value; }
            }

            /// <summary>
            /// Filled only during export, from Common.MySql.GetAuxChls, just before the file is
            /// created.
            /// </summary>
            private List<AuxChl> _listAuxChl = new List<AuxChl>();
            public List<AuxChl> ListAuxChl
            {
                get { return _listAuxChl; }
                set { _listAuxChl = value; }
            }

            /// <summary>
            /// These defaults mark an unset time; the grid leaves start and end cells blank when
            /// the value is MinValue.
            /// </summary>
            private DateTime _startTime = DateTime.MinValue;
            public DateTime StartTime
            {
                get { return _startTime; }
                set { _startTime = value; }
            }

            private DateTime _endTime = DateTime.MaxValue;
            public DateTime EndTime
            {
                get { return _endTime; }
                set { _endTime = value; }
            }

            private string _sn = string.Empty;
            public string SN
            {
                get { return _sn; }
                set { _sn = value; }
            }

            private string _barcode = string.Empty;
            public string Barcode
            {
                get { return _barcode; }
                set { _barcode = value; }
            }

            private string _creator = string.Empty;
            public string Creator
            {
                get { return _creator; }
                set { _creator = value; }
            }

            private string _remark = string.Empty;
            public string Remark
            {
                get { return _remark; }
                set { _remark = value; }
            }
            /// <summary>
            /// Read from the table_name column, which only the query for Ver_2048 and later
            /// selects.
            /// </summary>
            private string _testTableName = string.Empty;
            public string TestTableName
            {
                get { return _testTableName; }
                set { _testTableName = value; }
            }
            /// <summary>
            /// Path stored with the test; GetNdcPath turns it into the export target, and an empty
            /// value makes ExportSingleTest skip the test.
            /// </summary>
            public string NdcPath
            {
                get;
                set;
            }
            public string FirstTableName
            {
                get;
                set;
            }
            public string SecondTableName
            {
                get;
                set;
            }
            /// <summary>
            /// When true, only the table named test is searched, in both query forms.
            /// </summary>
            public bool CurentOnly
            {
                get;
                set;
            }
            /// <summary>
            /// Gives type-dev-unit-chl-test with the enum name first, for example MC-3-1-5-42; used
            /// to name a test in log messages.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0}-{1}-{2}-{3}-{4}", DevTypee, DevID, UnitID, ChlID, TestID);
            }
        }

        /// <summary>
        /// Fills the device type list with an empty first entry so the type can be left unset, and
        /// restores the last export directory from BTS.ini.
        /// </summary>
        private void MysqlToNdc_Load(object sender, EventArgs e)
        {
            dtPickerFrom.Value = DateTime.Now.AddYears(-2);

            cbDevType.Items.Add("");
            cbDevType.Items.Add(DevType.Text(DevType.type.CC));
            cbDevType.Items.Add(DevType.Text(DevType.type.CE));
            cbDevType.Items.Add(DevType.Text(DevType.type.MCFC));
            cbDevType.Items.Add(DevType.Text(DevType.type.MC));
            cbDevType.Items.Add(DevType.Text(DevType.type.BTS));
            cbDevType.Items.Add(DevType.Text(DevType.type.IC));

            // This later assignment replaces the one above, so the From date opens one year before
            // now.
            dtPickerFrom.Value = DateTime.Now.AddYears(-1);

            // Section BTS, key NdcExportDir; btnExportDir_Click writes the same key.
            txtExportDir.Text = IniFile.ReadLocal("BTS.ini", "BTS", "NdcExportDir", "", 1024);
        }
        /// <summary>
        /// Turns the filter inputs, the directory browse button and the row check menu on or off as
        /// a group; btnSelect and btnExport are left to the callers because a running job keeps its
        /// own button live as a stop button.
        /// </summary>
        private void SetEnable(bool bEnable)
        {
            cbDevType.Enabled = bEnable;
            txtDevID.Enabled = bEnable;
            txtUnitID.Enabled = bEnable;
            txtChlID.Enabled = bEnable;
            txtTestID.Enabled = bEnable;
            txtRemark.Enabled = bEnable;
            dtPickerFrom.Enabled = bEnable;
            dtPickerTo.Enabled = bEnable;
            txtSn.Enabled = bEnable;
            txtBarcode.Enabled = bEnable;
            txtCreator.Enabled = bEnable;
            btnExportDir.Enabled = bEnable;

            MenuItemSelect.Enabled = bEnable;
            MenuItemCancel.Enabled = bEnable;
            MenuItemSelectAll.Enabled = bEnable;
            MenuItemCancelAll.Enabled = bEnable;

        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            DoSelect();
        }

        /// <summary>
        /// Acts as a toggle. While a search thread is alive it aborts it and returns, and the
        /// worker's finally block then restores the form. Otherwise it reads the filters and starts
        /// a new search.
        /// </summary>
        private void DoSelect()
        {
            if(_threadSelect != null && _threadSelect.IsAlive)
            {
                _threadSelect.Abort();
                return;
            }

            TestParam cnd = new TestParam();
            cnd.DevTypee = Common.DevType.TextToType(cbDevType.Text);
            // A blank box leaves the field at 0, which GetSql reads as no filter; int.Parse throws
            // on text it cannot parse.
            if(!string.IsNullOrWhiteSpace(txtDevID.Text))
            {
                cnd.DevID = int.Parse(txtDevID.Text);
            }
            if(!string.IsNullOrWhiteSpace(txtUnitID.Text))
            {
                cnd.UnitID = int.Parse(txtUnitID.Text);
            }
            if(!string.IsNullOrWhiteSpace(txtChlID.Text))
            {
                cnd.ChlID = int.Parse(txtChlID.Text);
            }
            if (!string.IsNullOrWhiteSpace(txtTestID.Text))
            {
                cnd.TestID = UInt32.Parse(txtTestID.Text);
            }

            // EndTime is filled here, but GetSql reads both time bounds from the pickers directly.
            cnd.StartTime = dtPickerFrom.Value;
            cnd.EndTime = dtPickerTo.Value;

            cnd.Remark = txtRemark.Text;
            cnd.SN = txtSn.Text;
            cnd.Barcode = txtBarcode.Text;
            cnd.Creator = txtCreator.Text;
            cnd.CurentOnly = cbCurrent.Checked;

            // Export stays disabled until RunFinishSelect turns it back on.
            SetEnable(false);
            btnExport.Enabled = false;

            OutPut(Common.Log.Leaver.INFO, Resource.beginSelect);

            // The search button now acts as the stop button; a second click lands in the abort
            // branch above.
            btnSelect.Text = Resource.stopSelect;
            _threadSelect = new Thread(RunThreadSelect);
            // As a background thread it does not keep the process alive once the foreground
            // threads end.
            _threadSelect.IsBackground = true;
            _threadSelect.Start(cnd);

        }
        private Thread _threadSelect;
        /// <summary>
        /// Runs on the search thread: chooses the tables to query, runs one SQL per table and maps
        /// each row into a TestParam. The finally block passes the rows gathered so far to
        /// OnFinishSelect even after an abort or error, so the grid shows a partial list and the
        /// controls come back on.
        /// </summary>
        private void RunThreadSelect(object objCnd)
        {
            List<TestParam> listTest = new List<TestParam>();
            TestParam cnd = (TestParam)objCnd;
            try
            {
                Common.BTS.RefreshLanguage(_language, _threadSelect);
                // The server version decides both the table list and the SQL shape in GetSql.
                Common.Version.ServerVersion svrVer = Common.MySql.GetSvrVersion(_svrIP);

                List<string> listTableName = new List<string>();
                // Three cases: current-only queries test; Ver_2048 and later query every name from
                // GetAllTableName; older servers get one empty name, which GetSql replaces with
                // h_test.
                if(cnd.CurentOnly)
                {
                    listTableName.Add("test");
                }  
                else if(svrVer >= Common.Version.ServerVersion.Ver_2048)
                {
                    listTableName = Common.MySql.GetAllTableName(_svrIP);
                }
                else
                {
                    listTableName.Add("");
                }
                bool keepSearch = true;
                foreach (var table in listTableName)
                {
                    if (!keepSearch)
                    {
                        break;
                    }

                    // Only for named tables outside current-only mode: the first eight characters
                    // of the name are read as year (4), month (2) and day (2) and compared with
                    // the From day at midnight.
                    if (!cnd.CurentOnly && dtPickerFrom.Value != DateTime.MinValue && !string.IsNullOrWhiteSpace(table))
                    {
                        DateTime dtDateFrom = new DateTime(dtPickerFrom.Value.Year, dtPickerFrom.Value.Month, dtPickerFrom.Value.Day, 0, 0, 0);
                        Int32 year = Int32.Parse(table.Substring(0, 4));
                        Int32 mon = Int32.Parse(table.Substring(4, 2));
                        Int32 day = Int32.Parse(table.Substring(6, 2));
                        DateTime dtDateTable = new DateTime(year, mon, day);

                        // A table dated before the From day is still queried, but keepSearch ends
                        // the loop before the next table.
                        if ((dtDateTable - dtDateFrom).TotalDays < 0)
                        {
                            keepSearch = false;
                        }
                    }

                    string strCommon;
                    DataView dataView;

                    // Each table gets its own query, and rows from all tables are appended to one
                    // list in table order.
                    strCommon = GetSql(svrVer, table, cnd);
                    dataView = Common.MySqlHelper.Execute(_svrIP, strCommon);
                    for (Int32 i = 0; i < dataView.Count; i++)
                    {
                        TestParam test = new TestParam();
                        // dev_uid holds both device type and device ID; the ValueValidate helpers
                        // split it, and GetSql builds it with MakeDevUid.
                        UInt32 devUid = Sql.ParseUInt32(dataView, i, "dev_uid");
                        test.DevTypee = (DevType.type)ValueValidate.GetDevTypeFromDevUid(devUid);
                        test.DevID = ValueValidate.GetDevIDFromDevUid(devUid);
                        test.UnitID = Sql.ParseInt32(dataView, i, "unit_id");
                        test.ChlID = Sql.ParseInt32(dataView, i, "chl_id");
                        test.TestID = Sql.ParseUInt32(dataView, i, "test_id");
                        test.StartTime = Sql.ParseDateTime(dataView, i, "start_time");
                        test.EndTime = Sql.ParseDateTime(dataView, i, "end_time");
                        test.SN = Sql.ParseStr(dataView, i, "test_name");
                        // The alias barocde must match the one written in GetSql for both server
                        // versions.
                        test.Barcode = StrChg.ChangeBarcode(dataView[i]["barocde"] as string);
                        // Creator and info are converted with Utf8ToUnicode according to the
                        // server version; search text for these columns is likewise treated
                        // differently below Ver_2048 in AddSqlCndCharEncoding.
                        test.Creator = Common.MySql.Utf8ToUnicode(dataView[i]["creator"] as string, svrVer);
                        test.Remark = Common.MySql.Utf8ToUnicode(dataView[i]["info"] as string, svrVer);
                        test.NdcPath = Sql.ParseStr(dataView, i, "ndc_path");
                        test.FirstTableName = Common.Sql.ParseStr(dataView, i, "main_first_table");
                        test.SecondTableName = Common.Sql.ParseStr(dataView, i, "main_second_table");
                        test.TestTableName = Common.Sql.ParseStr(dataView, i, "table_name");
                        listTest.Add(test);
                    }
                }

                // The count is the total over all queried tables.
                OutPut(Common.Log.Leaver.INFO, string.Format(Resource1.selectFinish, listTest.Count));
            }
            catch (ThreadAbortException) { OutPut(Common.Log.Leaver.INFO, Resource.manualStopSelect); }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.selectErr, ex.Message));
            }
            finally
            {
                OnFinishSelect(listTest);
            }
        }

        /// <summary>
        /// Builds the full SELECT for one table. Below Ver_2048 it joins the test table (test or
        /// h_test, ignoring strTableName) with test_note and barcode_history. From Ver_2048 it
        /// reads every column from one table, named h_test followed by strTableName, or test when
        /// current-only. Filters are gathered in where without the keyword, and each helper puts
        /// and between terms. The query is then wrapped in an outer select for grouping and
        /// ordering.
        /// </summary>
        private string GetSql(Common.Version.ServerVersion svrVer, string strTableName, TestParam cnd)
        {
            string strSql;
            if (svrVer < Common.Version.ServerVersion.Ver_2048)
            {
                if (cnd.CurentOnly)
                {
                    strTableName = "test";
                }
                else
                {
                    strTableName = "h_test";
                }
                strSql = "select t.dev_uid as dev_uid,t.unit_id as unit_id,t.chl_id as chl_id,t.start_time as start_time,t.end_time as end_time,n.batch_no as test_name,";
                strSql += " b.battery_code as barocde,";
                strSql += "n.creator as creator,n.info as info,t.test_id as test_id,t.ndc_path as ndc_path,t.main_first_table as main_first_table,t.main_second_table as main_second_table from " + strTableName + " as t,test_note as n ";
                strSql += ",barcode_history as b ";
            }
            else
            {
                if (cnd.CurentOnly)
                {
                    strTableName = "test";
                }
                else
                {
                    strTableName = "h_test" + strTableName;
                }
                strSql = "select t.dev_uid as dev_uid,t.unit_id as unit_id,t.chl_id as chl_id,t.start_time as start_time,t.end_time as end_time,t.batch_no as test_name,";
                strSql += " t.battery_code as barocde,";
                strSql += "t.creator as creator,t.info as info,t.test_id as test_id,t.ndc_path as ndc_path,t.main_first_table as main_first_table,t.main_second_table as main_second_table,t.table_name as table_name from " + strTableName + " as t ";
            }
            string where = "";

            // Device filter: type and ID together give one exact dev_uid; ID alone matches rows
            // whose dev_uid modulo 10000 equals it; type alone gives the open range between
            // MakeDevUid(type, 0) and MakeDevUid(type + 1, 0).
            if (cnd.DevTypee != 0 && cnd.DevID != 0)
            {
                UInt32 devUid = ValueValidate.MakeDevUid((byte)cnd.DevTypee, cnd.DevID);
                where += " t.dev_uid = " + devUid.ToString();
            }
            else if (cnd.DevID != 0)
            {
                where += " t.dev_uid % 10000 = " + cnd.DevID.ToString();
            }
            else if (cnd.DevTypee != 0)
            {
                where += " t.dev_uid > " + ValueValidate.MakeDevUid((byte)cnd.DevTypee, 0).ToString()
                    + " and t.dev_uid < " + ValueValidate.MakeDevUid((byte)(cnd.DevTypee + 1), 0).ToString();
            }

            // With no type chosen, the filter must fit two channel numberings. Rows with dev_uid
            // above 270000 store one flat chl_id with 8 channels per unit; other rows store
            // unit_id and chl_id apart. Example: unit 2, channel 3 gives flat chl_id (2 - 1) * 8 +
            // 3 = 11.
            if (cnd.DevTypee == 0)
            {
                if (cnd.UnitID != 0 && cnd.ChlID != 0)
                {
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += "(";
                    where += "( t.dev_uid > 270000 and t.chl_id = " + ((cnd.UnitID - 1) * 8 + cnd.ChlID).ToString() + ")";
                    where += " or (t.dev_uid < 270000 and t.unit_id = " + cnd.UnitID.ToString() + " and t.chl_id = " + cnd.ChlID.ToString() + ")";
                    where += ")";
                }
                else if (cnd.UnitID != 0)
                {
                    // Unit only: flat rows are compared through (chl_id - 1) / 8 + 1 against the
                    // unit, other rows through unit_id.
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += "(";
                    where += "( t.dev_uid > 270000 and (t.chl_id - 1) / 8 + 1 = " + cnd.UnitID.ToString() + ")";
                    where += " or (t.dev_uid < 270000 and t.unit_id = " + cnd.UnitID.ToString() + ")";
                    where += ")";
                }
                else if (cnd.ChlID != 0)
                {
                    // Channel only: flat rows use (chl_id - 1) % 8 + 1, so flat chl_id 11 gives 10
                    // % 8 + 1 = channel 3; other rows compare chl_id directly.
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += "(";
                    where += "( t.dev_uid > 270000 and (t.chl_id - 1) % 8 + 1 = " + cnd.ChlID.ToString() + ")";
                    where += " or (t.dev_uid < 270000 and t.chl_id = " + cnd.ChlID.ToString() + ")";
                    where += ")";
                }
            }
            else if (cnd.DevTypee < DevType.type.IC)
            {
                // Types ordered before IC in the enum use separate unit_id and chl_id columns, so
                // plain equality terms are added.
                if (cnd.UnitID != 0)
                {
                    AddSqlCndInt(ref where, cnd.UnitID.ToString(), "t.unit_id");
                }
                if (cnd.ChlID != 0)
                {
                    AddSqlCndInt(ref where, cnd.ChlID.ToString(), "t.chl_id");
                }
            }
            else
            {
                // IC, and any type after it in the enum, is matched only in the flat numbering,
                // using the same formulas as the no-type branch.
                if (cnd.UnitID != 0 && cnd.ChlID != 0)
                {
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += " t.chl_id = " + ((cnd.UnitID - 1) * 8 + cnd.ChlID).ToString();
                }
                else if (cnd.UnitID != 0)
                {
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += " (t.chl_id - 1) / 8 + 1 = " + cnd.UnitID.ToString();
                }
                else if (cnd.ChlID != 0)
                {
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += " (t.chl_id - 1) % 8 + 1 = " + cnd.ChlID.ToString();
                }
            }

            // Text filters are substring LIKE matches, with the value passed through ChgSymbol
            // first.
            AddSqlCndCharEncoding(ref where, cnd.SN, "batch_no", svrVer);
            AddSqlCndCharEncoding(ref where, cnd.Creator, "creator", svrVer);
            AddSqlCndCharEncoding(ref where, cnd.Remark, "info", svrVer);
            AddSqlCndCharEncoding(ref where, cnd.Barcode, "battery_code", svrVer);

            // The From day starts at 00:00:00 and the To day ends at 23:59:59, so both whole days
            // fall inside the start_time range.
            DateTime timeFrom = new DateTime(dtPickerFrom.Value.Year, dtPickerFrom.Value.Month, dtPickerFrom.Value.Day, 0, 0, 0);
            AddSqlCndTime(ref where, timeFrom, "t.start_time", " >= ");

            DateTime timeTo = new DateTime(dtPickerTo.Value.Year, dtPickerTo.Value.Month, dtPickerTo.Value.Day, 23, 59, 59);
            AddSqlCndTime(ref where, timeTo, "t.start_time", " <= ");

            if (where.Length > 0)
            {
                strSql += " where ";
                strSql += where;
            }

            // Older servers need the join conditions that tie note and barcode rows to the test by
            // dev_uid, unit_id, chl_id and test_id; they follow any user filter, joined by and or
            // opening the where clause.
            if (svrVer < Common.Version.ServerVersion.Ver_2048)
            {
                if (where.Length > 0)
                {
                    strSql += " and ";
                }
                else
                {
                    strSql += " where ";
                }
                strSql += " t.dev_uid = n.dev_uid and t.unit_id = n.unit_id  and t.chl_id = n.chl_id and t.test_id = n.test_id";
                strSql += " and t.dev_uid = b.dev_uid and t.unit_id = b.unit_id  and t.chl_id = b.chl_id and t.test_id = b.test_id";
                strSql += " ORDER BY n.update_time DESC ";
            }

            // Wraps the inner query as derived table b so the outer query can group and sort by
            // the aliased column names.
            strSql = "select * from (" + strSql + ")b ";
            if (svrVer < Common.Version.ServerVersion.Ver_2048)
            {
                // Grouping keeps one row per test when the joins match several note or barcode
                // rows.
                strSql += " group by dev_uid,unit_id,chl_id,test_id ";
            }
            // Newest start first; ties are ordered by device, unit and channel, then highest test
            // ID first.
            strSql += " order by start_time desc,dev_uid asc,unit_id asc,chl_id asc,test_id desc";
            return strSql;
        }

        /// <summary>
        /// Appends key = value when the value is not blank, with and in front when earlier terms
        /// exist.
        /// </summary>
        public void AddSqlCndInt(ref string strCnd, string strValue, string strKey)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                if (strCnd.Length > 0)
                    strCnd = strCnd + " and ";
                strCnd = strCnd + " " + strKey + " = " + strValue;
            }
        }
        /// <summary>
        /// Like AddSqlCndInt, but adds a LIKE pattern with the ChgSymbol-processed value between %
        /// signs.
        /// </summary>
        public void AddSqlCndChar(ref string strCnd, string strValue, string strKey)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                if (strCnd.Length > 0)
                    strCnd = strCnd + " and ";
                strCnd = strCnd + " " + strKey + " like '%" + StrChg.ChgSymbol(strValue) + "%'";
            }
        }
        /// <summary>
        /// Same as AddSqlCndChar from Ver_2048 on; for older servers the processed value also goes
        /// through UnicodeToUtf8Str before it is placed in the pattern.
        /// </summary>
        public void AddSqlCndCharEncoding(ref string strCnd, string strValue, string strKey, Common.Version.ServerVersion svrVer)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                if (strCnd.Length > 0)
                    strCnd = strCnd + " and ";
                if (svrVer >= Common.Version.ServerVersion.Ver_2048)
                {
                    strCnd = strCnd + " " + strKey + " like '%" + StrChg.ChgSymbol(strValue) + "%'";
                }
                else
                {
                    strCnd = strCnd + " " + strKey + " like '%" + StrChg.UnicodeToUtf8Str(StrChg.ChgSymbol(strValue)) + "%'";
                }
            }
        }
        /// <summary>
        /// Skips MinValue and MaxValue, which stand for no bound. Otherwise it writes the key, the
        /// comparison and the time as a quoted yyyy-MM-dd HH:mm:ss literal with zero padding, so
        /// 9:05:07 becomes 09:05:07.
        /// </summary>
        public void AddSqlCndTime(ref string strCnd, DateTime dateTime, string strKey, string strCompare)
        {
            if (dateTime != DateTime.MaxValue && dateTime != DateTime.MinValue)
            {
                if (strCnd.Length > 0)
                    strCnd = strCnd + " and ";
                String strDate = dateTime.Year.ToString() + "-" + dateTime.Month.ToString("D2") + "-" + dateTime.Day.ToString("D2")
                    + " " + dateTime.Hour.ToString("D2") + ":" + dateTime.Minute.ToString("D2") + ":" + dateTime.Second.ToString("D2");
                strCnd = strCnd + " " + strKey + " " + strCompare + " '" + strDate + "'";
            }
        }

        private delegate void DelegateSelectThreadFinish(List<TestParam> listTest);
        /// <summary>
        /// Hands the search result to the UI thread; Invoke blocks the worker until RunFinishSelect
        /// returns. Nothing happens once the form is disposed or before its handle exists, and
        /// errors are only logged.
        /// </summary>
        private void OnFinishSelect(List<TestParam> listTest)
        {
            try
            {
                if (!IsDisposed && IsHandleCreated)
                {
                    DelegateSelectThreadFinish d = new DelegateSelectThreadFinish(RunFinishSelect);
                    this.Invoke(d, listTest);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Publishes the new list, then sets RowCount to 0 before the new count so the virtual grid
        /// drops its old rows and asks CellValueNeeded again for every visible cell.
        /// </summary>
        private void RunFinishSelect(List<TestParam> listTest)
        {
            _listAllTest = listTest;
            dataGridView1.RowCount = 0;
            dataGridView1.RowCount = _listAllTest.Count;
            dataGridView1.Invalidate();

            btnSelect.Text = Resource.find;
            SetEnable(true);

            btnExport.Enabled = true;

        }

        /// <summary>
        /// Replaced as a whole by each finished search; grid row indexes map straight into it.
        /// </summary>
        private List<TestParam> _listAllTest = new List<TestParam>();
        /// <summary>
        /// Every query and aux channel lookup in this form goes to this address, the local
        /// loopback.
        /// </summary>
        private string _svrIP = "127.0.0.1";
        /// <summary>
        /// Virtual-mode callback: the grid stores no values, so each visible cell is read from
        /// _listAllTest by row index and column. The index column is the 1-based row number, not a
        /// stored field, and unset times leave the cell empty.
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.RowIndex >= _listAllTest.Count)
                {
                    return;
                }
                TestParam data = _listAllTest[e.RowIndex];

                if(e.ColumnIndex == colCheck.Index)
                {
                    e.Value = data.Checked;
                }                
                else if (e.ColumnIndex == colIndex.Index)
                {
                    e.Value = e.RowIndex + 1;
                }
                else if(e.ColumnIndex == colDevType.Index)
                {
                    e.Value = data.DevTypee;
                }
                else if(e.ColumnIndex == colDevID.Index)
                {
                    e.Value = data.DevID;
                }
                else if(e.ColumnIndex == colUnitID.Index)
                {
                    e.Value = data.UnitID;
                }
                else if(e.ColumnIndex == colChlID.Index)
                {
                    e.Value = data.ChlID;
                }
                else if(e.ColumnIndex == colTestID.Index)
                {
                    e.Value = data.TestID;
                }
                else if(e.ColumnIndex == colStartTime.Index)
                {
                    if (data.StartTime != DateTime.MinValue)
                    {
                        e.Value = data.StartTime;
                    }
                }
                else if(e.ColumnIndex == colEndTime.Index)
                {
                    if (data.EndTime != DateTime.MinValue)
                    {
                        e.Value = data.EndTime;
                    }
                }
                else if(e.ColumnIndex == colSN.Index)
                {
                    e.Value = data.SN;
                }
                else if(e.ColumnIndex == colBarcode.Index)
                {
                    e.Value = data.Barcode;
                }
                else if(e.ColumnIndex == colCreator.Index)
                {
                    e.Value = data.Creator;
                }
                else if(e.ColumnIndex == colRemark.Index)
                {
                    e.Value = data.Remark;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Runs after a checkbox edit is committed and flips the row's Checked flag instead of
        /// reading the new cell value; this relies on CurrentCellDirtyStateChanged committing each
        /// click at once, so one click gives one flip.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                if (e.RowIndex > _listAllTest.Count)
                {
                    return;
                }
                if (e.ColumnIndex == colCheck.Index)
                {
                    _listAllTest[e.RowIndex].Checked = !_listAllTest[e.RowIndex].Checked;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// A checkbox cell stays dirty until focus leaves it; committing here makes
        /// CellValueChanged fire on each click.
        /// </summary>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.IsCurrentCellDirty)
                {
                    dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Checks every highlighted row (the grid selects full rows), skipping indexes past the
        /// list, then repaints so CellValueNeeded reports the new flags.
        /// </summary>
        private void MenuItemSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    if (row.Index < _listAllTest.Count)
                    {
                        _listAllTest[row.Index].Checked = true;
                    }
                }
                dataGridView1.Invalidate();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Same as MenuItemSelect_Click, but clears the flag.
        /// </summary>
        private void MenuItemCancel_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    if (row.Index < _listAllTest.Count)
                    {
                        _listAllTest[row.Index].Checked = false;
                    }
                }
                dataGridView1.Invalidate();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Checks every found test, including rows not in view.
        /// </summary>
        private void MenuItemSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in _listAllTest)
                {
                    item.Checked = true;
                }
                dataGridView1.Invalidate();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Clears the check on every found test.
        /// </summary>
        private void MenuItemCancelAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in _listAllTest)
                {
                    item.Checked = false;
                }
                dataGridView1.Invalidate();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        private delegate void AddTextLineDelegate(Common.Log.Leaver lever, string obj);
        /// <summary>
        /// Log entry callable from any thread: it marshals onto the UI thread with Invoke and calls
        /// AddResult. It is skipped when the form is disposed or has no handle yet, and failures
        /// only go to the error log.
        /// </summary>
        private void OutPut(Common.Log.Leaver lever, string strMsg)
        {
            try
            {
                if (!IsDisposed && IsHandleCreated)
                {
                    AddTextLineDelegate d = new AddTextLineDelegate(AddResult);
                    this.Invoke(d, lever, strMsg);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(@"DataMonitor.AddLine" + ex.ToString());
            }
        }

        /// <summary>
        /// Writes the message to the log file, then adds it with a timestamp to the output box;
        /// errors are red and warnings orange.
        /// </summary>
        private void AddResult(Common.Log.Leaver lever, string strMsg)
        {
            LogFile.GetInstance().WriteLine(lever, strMsg);

            strMsg = string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), strMsg);

            // When the caret sits at the end with nothing selected, the box follows new lines and
            // scrolls to them. Otherwise the user's selection is saved and restored around colored
            // lines, and info lines are appended without moving it.
            if (txtOutPut.SelectionLength == 0 && txtOutPut.SelectionStart == txtOutPut.TextLength)
            {
                txtOutPut.SelectionStart = txtOutPut.TextLength;
                if(lever == Common.Log.Leaver.ERROR)
                {
                    txtOutPut.SelectionColor = System.Drawing.Color.Red;
                }
                else if (lever == Common.Log.Leaver.WORN)
                {
                    txtOutPut.SelectionColor = System.Drawing.Color.Orange;
                }
                txtOutPut.AppendText(strMsg);
                txtOutPut.AppendText("\n");
                txtOutPut.SelectionStart = txtOutPut.TextLength;
                txtOutPut.ScrollToCaret();
            }
            else
            {
                if(lever == Common.Log.Leaver.ERROR)
                {
                    int oldPosition = txtOutPut.SelectionStart;
                    int oldLength = txtOutPut.SelectionLength;
                    txtOutPut.SelectionStart = txtOutPut.TextLength;
                    txtOutPut.SelectionColor = System.Drawing.Color.Red;
                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");
                    txtOutPut.SelectionStart = oldPosition;
                    txtOutPut.SelectionLength = oldLength;
                }
                else if(lever == Common.Log.Leaver.WORN)
                {
                    int oldPosition = txtOutPut.SelectionStart;
                    int oldLength = txtOutPut.SelectionLength;
                    txtOutPut.SelectionStart = txtOutPut.TextLength;
                    txtOutPut.SelectionColor = System.Drawing.Color.Orange;
                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");
                    txtOutPut.SelectionStart = oldPosition;
                    txtOutPut.SelectionLength = oldLength;
                }
                else
                {
                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");
                }
            }
        }
        private delegate void DelegateUpdateProgress();
        /// <summary>
        /// Moves a progress refresh from the export thread onto the UI thread, with the same
        /// disposed and handle checks as OutPut.
        /// </summary>
        private void UpdateProgress()
        {
            try
            {
                if(!IsDisposed && IsHandleCreated)
                {
                    DelegateUpdateProgress d = new DelegateUpdateProgress(OnUpdateProgress);
                    this.Invoke(d);
                }
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Overall percent is finished tests times the per-test share, plus the current test's
        /// share of its own progress. Example: 4 tests give a step of 25; with 1 finished and the
        /// current at 40, the value is 25 + 25 * 40 / 100 = 35. Once the index reaches the count,
        /// value stays at 0, and results are clamped to 0..100.
        /// </summary>
        private void OnUpdateProgress()
        {
            try
            {
                double value = 0;
                if (_testIndex < _allTestCount)
                {
                    double step = 100.0f / _allTestCount;
                    value = _testIndex * step + step * _currTestProgress / 100;
                }
                if (value > 100)
                {
                    value = 100;
                }
                if (value < 0)
                {
                    value = 0;
                }
                progressBar1.Value = (int)(value);
                lblProgress.Text = string.Format("{0:f2}%", value);
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Language chosen by the caller, passed to Common.BTS.RefreshLanguage on each worker
        /// thread.
        /// </summary>
        private SysConfigParam.Language_Tpye _language;
        /// <summary>
        /// Opens the folder dialog at the saved directory when it still exists; on OK the choice
        /// goes into the box and into BTS.ini.
        /// </summary>
        private void btnExportDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog openFile = new FolderBrowserDialog();

            string strPath = IniFile.ReadLocal("BTS.ini", "BTS", "NdcExportDir", "", 1024);
            if (!string.IsNullOrWhiteSpace(strPath) && Directory.Exists(strPath))
            {
                openFile.SelectedPath = strPath;
            }
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtExportDir.Text = openFile.SelectedPath;
                IniFile.WriteLocal("BTS.ini", "BTS", "NdcExportDir", openFile.SelectedPath);
            }
        }

        /// <summary>
        /// A toggle like DoSelect: a running export is aborted; otherwise the form is locked, the
        /// check column made read-only and the export thread started. A non-blank directory is
        /// created first. If that throws or the directory still does not exist, a message is shown
        /// and the click ends there.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(txtExportDir.Text))
                {
                    try
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(txtExportDir.Text);
                        dirInfo.Create();

                        if (!dirInfo.Exists)
                        {
                            MessageBox.Show(Resource.exportPathNotExist);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogFile.LogErr(ex.ToString());
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }

                if(_threadExport != null && _threadExport.IsAlive)
                {
                    _threadExport.Abort();
                }
                else
                {
                    SetEnable(false);
                    btnSelect.Enabled = false;

                    progressBar1.Visible = true;
                    lblProgress.Visible = true;

                    btnExport.Text = Resource.stopExport;

                    colCheck.ReadOnly = true;

                    _threadExport = new Thread(RunThreadExport);
                    _threadExport.IsBackground = true;
                    _threadExport.Start();
                }
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }            
        }

        private Thread _threadExport;
        /// <summary>
        /// Copied from the box when a run starts; GetNdcPath reads this copy, not the box.
        /// </summary>
        private string _exportDir = string.Empty;
        /// <summary>
        /// Progress state shared with OnUpdateProgress: total checked tests, finished tests, and
        /// the running converter's last reported percent.
        /// </summary>
        private int _allTestCount = 0;
        private int _testIndex = 0;
        private double _currTestProgress = 0;
        /// <summary>
        /// Runs on the export thread. Only servers reporting Ver_1888 or Ver_2048 are exported. The
        /// checked tests are exported one by one, each inside a FuncTime scope labeled with the
        /// test, with the index advanced and progress refreshed after every test. The finally block
        /// calls OnFinishExport whether the run ended normally, by abort or by error.
        /// </summary>
        private void RunThreadExport()
        {
            try
            {
                Common.BTS.RefreshLanguage(_language, _threadExport);
                Common.Version.ServerVersion svrVer = Common.MySql.GetSvrVersion(_svrIP);
                if (svrVer != Common.Version.ServerVersion.Ver_1888 && svrVer != Common.Version.ServerVersion.Ver_2048)
                {
                    OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.disableSvrVer, svrVer.ToString()));
                    return;
                }

                _exportDir = txtExportDir.Text;
                // Snapshot of the checked tests; the check column stays read-only for the whole
                // run.
                List<TestParam> listTest = _listAllTest.Where(delegate (TestParam table)
                {
                    return table.Checked;
                }).ToList();
                // An empty selection only logs a notice; the finally block still restores the
                // controls.
                if (listTest.Count <= 0)
                {
                    OutPut(Common.Log.Leaver.INFO, Resource.noSelectTest);
                    return;
                }
                OutPut(Common.Log.Leaver.INFO, Resource.startExport);

                // Counters are reset before the loop; _testIndex counts finished tests, so
                // ExportSingleTest logs it plus one as the current number.
                _allTestCount = listTest.Count;
                _testIndex = 0;
                _currTestProgress = 0;
                foreach (var test in listTest)
                {
                    using (new FuncTime(string.Format("{0}-{1}-{2}-{3}", test.DevTypee, test.DevID, test.UnitID, test.ChlID), 2000))
                    {
                        ExportSingleTest(test, svrVer);
                        ++_testIndex;
                        UpdateProgress();
                    }                  
                }
                OutPut(Common.Log.Leaver.INFO, Resource.allExportFinish);
            }
            catch (ThreadAbortException) { OutPut(Common.Log.Leaver.INFO, Resource.Manualstopexport); }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.selectErr, ex.Message));
            }
            finally
            {
                OnFinishExport();
            }
        }

        private delegate void DelegateExportThreadFinish();
        /// <summary>
        /// Same Invoke pattern as OnFinishSelect, for the export thread.
        /// </summary>
        private void OnFinishExport()
        {
            try
            {
                if (!IsDisposed && IsHandleCreated)
                {
                    DelegateExportThreadFinish d = new DelegateExportThreadFinish(RunFinishExport);
                    this.Invoke(d);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Undoes every lock set in btnExport_Click and hides the progress bar and label.
        /// </summary>
        private void RunFinishExport()
        {
            SetEnable(true);
            btnSelect.Enabled = true;

            progressBar1.Visible = false;
            lblProgress.Visible = false;

            colCheck.ReadOnly = false;

            btnExport.Text = Resource.export;
        }

        /// <summary>
        /// Exports one test; a test without a stored path is skipped with an error. An existing
        /// target file supplies its own format version if it opens, and a missing file gets its
        /// folder created. Version 0 then means choosing by device type: MCFC follows the server (5
        /// for Ver_2048, 2 for Ver_1888), MC gets 11, BTS 13, IC 14, and other types are rejected.
        /// Exceptions are logged for this test only, so the loop moves on, and the file is closed
        /// in every case.
        /// </summary>
        private void ExportSingleTest(TestParam test, Common.Version.ServerVersion svrVer)
        {           
            if(string.IsNullOrWhiteSpace(test.NdcPath))
            {
                OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.ndcPathEmpty, test.ToString()));
                return;
            }
            string strNdcPath = GetNdcPath(test);
            OutPut(Common.Log.Leaver.INFO, string.Format(ResourceN.exportTestTo, _testIndex + 1, test.ToString(), strNdcPath));

            Common.Ndc.NdcDefine.NdcVer ndcVersion = 0;
            NdcFile ndcFile = new NdcFile();
            try
            {
                ndcFile.FilePathMain = strNdcPath;
                // If OpenFile fails, ndcVersion stays 0 and the version is chosen as for a new
                // file.
                if (File.Exists(ndcFile.FullFilePathMain))
                {
                    if (ndcFile.OpenFile(false, true))
                    {
                        ndcVersion = ndcFile.NdcVersion;
                    }
                }
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(ndcFile.FilePathMain));
                }
                if (ndcVersion == 0)
                {
                    if (test.DevTypee == DevType.type.MCFC)
                    {
                        if (svrVer == Common.Version.ServerVersion.Ver_2048)
                        {
                            ndcVersion = Common.Ndc.NdcDefine.NdcVer.NdcVer5;
                        }
                        else if (svrVer == Common.Version.ServerVersion.Ver_1888)
                        {
                            ndcVersion = Common.Ndc.NdcDefine.NdcVer.NdcVer2;
                        }
                        else
                        {
                            OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.disableSvrVer, svrVer));
                            return;
                        }
                    }
                    else if (test.DevTypee == DevType.type.MC)
                    {
                        ndcVersion = NdcDefine.NdcVer.NdcVer11;
                    }
                    else if (test.DevTypee == DevType.type.BTS)
                    {
                        ndcVersion = NdcDefine.NdcVer.NdcVer13;
                    }
                    else if (test.DevTypee == DevType.type.IC)
                    {
                        ndcVersion = NdcDefine.NdcVer.NdcVer14;
                    }
                    else
                    {
                        OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.NotSupportedDevType, test.DevTypee));
                        return;
                    }
                    // Both version properties get the same chosen value.
                    ndcFile.NdcVersion = ndcVersion;
                    ndcFile.RealNdcVersion = ndcVersion;
                }
                else
                {
                    // A version read from an existing file must be one of the six that have a
                    // converter below.
                    if (ndcVersion != NdcDefine.NdcVer.NdcVer2 && ndcVersion != NdcDefine.NdcVer.NdcVer5
                        && ndcVersion != NdcDefine.NdcVer.NdcVer11 && ndcVersion != NdcDefine.NdcVer.NdcVer12
                        && ndcVersion != NdcDefine.NdcVer.NdcVer13 && ndcVersion != NdcDefine.NdcVer.NdcVer14)
                    {
                        OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.disableNdcVer, ndcVersion));
                        return;
                    }
                }

                // Channel key for the aux channel lookup; DevID and UnitID are cast to ushort and
                // byte.
                Common.Channel chl = new Common.Channel();
                chl.DevType = test.DevTypee;
                chl.DevID = (ushort)test.DevID;
                chl.UnitID = (byte)test.UnitID;
                chl.ChlID = test.ChlID;

                test.ListAuxChl = Common.MySql.GetAuxChls(_svrIP, chl, test.TestID);

                // A failed CreateFile is logged, but the converter still runs.
                if (!ndcFile.CreateFile(test.ListAuxChl, string.Empty, string.Empty))
                {
                    OutPut(Common.Log.Leaver.ERROR, string.Format(Resource1.createFileFailed, test.ToString()));
                }

                // One converter class per accepted version; each gets the test and the open file,
                // reports through the two events and does its work in Run.
                MySqlToNdcBase mySqlToNdc = null;
                if (ndcVersion == NdcDefine.NdcVer.NdcVer2)
                {
                    mySqlToNdc = new MySqlToNdc2(test, ndcFile);
                }
                else if (ndcVersion == NdcDefine.NdcVer.NdcVer5)
                {
                    mySqlToNdc = new MySqlToNdc5(test, ndcFile);
                }
                else if (ndcVersion == NdcDefine.NdcVer.NdcVer11)
                {
                    mySqlToNdc = new MySqlToNdc11(test, ndcFile);
                }
                else if (ndcVersion == NdcDefine.NdcVer.NdcVer12)
                {
                    mySqlToNdc = new MySqlToNdc12(test, ndcFile);
                }
                else if (ndcVersion == NdcDefine.NdcVer.NdcVer13)
                {
                    mySqlToNdc = new MySqlToNdc13(test, ndcFile);
                }
                else if (ndcVersion == NdcDefine.NdcVer.NdcVer14)
                {
                    mySqlToNdc = new MySqlToNdc14(test, ndcFile);
                }
                if (mySqlToNdc != null)
                {
                    mySqlToNdc.OnOutPut += MysqlToNdc_OnOutPut;
                    mySqlToNdc.OnProgress += MysqlToNdc_OnProgress;
                    mySqlToNdc.Run();
                }             
            }
            catch (Exception ex)
            {
                OutPut(Common.Log.Leaver.ERROR, string.Format(Resource2.exportFileFailed, ndcFile.FullFilePathMain, ex.Message));
                LogFile.LogErr(ex.ToString());
            }
            finally
            {
                ndcFile.CloseFile();
            }
        }

        /// <summary>
        /// Stores the converter's percent for the current test and refreshes the overall bar.
        /// </summary>
        private void MysqlToNdc_OnProgress(object sender, MySqlToNdcBase.NdcEvent e)
        {
            _currTestProgress = e.Value;
            UpdateProgress();
        }

        /// <summary>
        /// Forwards converter log lines to the output box at the level they carry.
        /// </summary>
        private void MysqlToNdc_OnOutPut(object sender, MySqlToNdcBase.NdcEvent e)
        {
            OutPut(e.LogLever, e.Msg);
        }

        /// <summary>
        /// With no export directory, a rooted stored path is used as it is, and a relative one is
        /// placed under the parent folder of the BtsServer service install path. With a directory,
        /// only the file name of the stored path is kept and placed in it.
        /// </summary>
        private string GetNdcPath(TestParam test)
        {
            string path;
            if (string.IsNullOrWhiteSpace(_exportDir))
            {
                if (Path.IsPathRooted(test.NdcPath))
                {
                    path = test.NdcPath;
                }
                else
                {
                    path = Common.BTS.GetWindowsServiceInstallPath("BtsServer") + "\\..\\" + test.NdcPath;
                }
            }
            else
            {
                path = Path.Combine(_exportDir, Path.GetFileName(test.NdcPath));
            }

            return path;
        }
        /// <summary>
        /// The form sets AllowDrop but answers every drag with no effect, so nothing can be
        /// dropped.
        /// </summary>
        private void MysqlToNdc_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                e.Effect = DragDropEffects.None;
            }
            catch(Exception ex)
            {
                LogFile.LogErr(string.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Shared KeyDown handler for the filter boxes, date pickers and export box: Enter runs
        /// DoSelect, which also stops a running search.
        /// </summary>
        private void txtDevID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DoSelect();
                }
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Designer container; Dispose releases its components together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Owned components are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the virtual-mode grid with its thirteen columns and context
        /// menu, the filter rows, the export path row and the output box, and wires every event
        /// handler above. The Chinese captions set here are replaced by RefreshLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MysqlToNdc));
            this.dataGridView1 = new CommonCtrl.DataGridViewNF();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChlID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTestID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCancelAll = new System.Windows.Forms.ToolStripMenuItem();
            this.txtOutPut = new System.Windows.Forms.RichTextBox();
            this.lblDevType = new System.Windows.Forms.Label();
            this.cbDevType = new System.Windows.Forms.ComboBox();
            this.lblDevID = new System.Windows.Forms.Label();
            this.txtDevID = new CommonCtrl.LimitTextBox();
            this.txtUnitID = new CommonCtrl.LimitTextBox();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.txtChlID = new CommonCtrl.LimitTextBox();
            this.lblChlID = new System.Windows.Forms.Label();
            this.txtTestID = new CommonCtrl.LimitTextBox();
            this.lblTestID = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lblStartTimeFrom = new System.Windows.Forms.Label();
            this.dtPickerFrom = new CommonCtrl.NwDateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtPickerTo = new CommonCtrl.NwDateTimePicker();
            this.txtSn = new CommonCtrl.LimitTextBox();
            this.lblSn = new System.Windows.Forms.Label();
            this.txtBarcode = new CommonCtrl.LimitTextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtCreator = new CommonCtrl.LimitTextBox();
            this.lblCreator = new System.Windows.Forms.Label();
            this.txtRemark = new CommonCtrl.LimitTextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtExportDir = new CommonCtrl.LimitTextBox();
            this.lblExportPath = new System.Windows.Forms.Label();
            this.btnExportDir = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.cbCurrent = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.bIntervalColor = false;
            this.dataGridView1.bNeedDisableGray = false;
            this.dataGridView1.bWhetherWrap = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colIndex,
            this.colDevType,
            this.colDevID,
            this.colUnitID,
            this.colChlID,
            this.colTestID,
            this.colStartTime,
            this.colEndTime,
            this.colSN,
            this.colBarcode,
            this.colCreator,
            this.colRemark});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 170, 5);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableCellValueChanged = true;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridView1.Location = new System.Drawing.Point(12, 96);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReDrawHead = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 170, 5);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1055, 384);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            // 
            // colCheck
            // 
            this.colCheck.Frozen = true;
            this.colCheck.HeaderText = "选择";
            this.colCheck.Name = "colCheck";
            this.colCheck.Width = 45;
            // 
            // colIndex
            // 
            this.colIndex.Frozen = true;
            this.colIndex.HeaderText = "序号";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 45;
            // 
            // colDevType
            // 
            this.colDevType.HeaderText = "设备类型";
            this.colDevType.Name = "colDevType";
            this.colDevType.ReadOnly = true;
            this.colDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDevType.Width = 65;
            // 
            // colDevID
            // 
            this.colDevID.HeaderText = "设备号";
            this.colDevID.Name = "colDevID";
            this.colDevID.ReadOnly = true;
            this.colDevID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDevID.Width = 50;
            // 
            // colUnitID
            // 
            this.colUnitID.HeaderText = "单元号";
            this.colUnitID.Name = "colUnitID";
            this.colUnitID.ReadOnly = true;
            this.colUnitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnitID.Width = 50;
            // 
            // colChlID
            // 
            this.colChlID.HeaderText = "通道号";
            this.colChlID.Name = "colChlID";
            this.colChlID.ReadOnly = true;
            this.colChlID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChlID.Width = 50;
            // 
            // colTestID
            // 
            this.colTestID.HeaderText = "测试ID";
            this.colTestID.Name = "colTestID";
            this.colTestID.ReadOnly = true;
            this.colTestID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTestID.Width = 90;
            // 
            // colStartTime
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colStartTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.colStartTime.HeaderText = "启动时间";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.ReadOnly = true;
            this.colStartTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStartTime.Width = 130;
            // 
            // colEndTime
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colEndTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEndTime.HeaderText = "结束时间";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.ReadOnly = true;
            this.colEndTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEndTime.Width = 130;
            // 
            // colSN
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSN.DefaultCellStyle = dataGridViewCellStyle6;
            this.colSN.HeaderText = "批号";
            this.colSN.Name = "colSN";
            this.colSN.ReadOnly = true;
            this.colSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBarcode
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colBarcode.DefaultCellStyle = dataGridViewCellStyle7;
            this.colBarcode.HeaderText = "条码";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.ReadOnly = true;
            this.colBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCreator
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCreator.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCreator.HeaderText = "创建者";
            this.colCreator.Name = "colCreator";
            this.colCreator.ReadOnly = true;
            this.colCreator.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle9;
            this.colRemark.HeaderText = "备注";
            this.colRemark.MinimumWidth = 100;
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSelect,
            this.MenuItemCancel,
            this.MenuItemSelectAll,
            this.MenuItemCancelAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 92);
            // 
            // MenuItemSelect
            // 
            this.MenuItemSelect.Name = "MenuItemSelect";
            this.MenuItemSelect.Size = new System.Drawing.Size(100, 22);
            this.MenuItemSelect.Text = "选择";
            this.MenuItemSelect.Click += new System.EventHandler(this.MenuItemSelect_Click);
            // 
            // MenuItemCancel
            // 
            this.MenuItemCancel.Name = "MenuItemCancel";
            this.MenuItemCancel.Size = new System.Drawing.Size(100, 22);
            this.MenuItemCancel.Text = "取消";
            this.MenuItemCancel.Click += new System.EventHandler(this.MenuItemCancel_Click);
            // 
            // MenuItemSelectAll
            // 
            this.MenuItemSelectAll.Name = "MenuItemSelectAll";
            this.MenuItemSelectAll.Size = new System.Drawing.Size(100, 22);
            this.MenuItemSelectAll.Text = "全选";
            this.MenuItemSelectAll.Click += new System.EventHandler(this.MenuItemSelectAll_Click);
            // 
            // MenuItemCancelAll
            // 
            this.MenuItemCancelAll.Name = "MenuItemCancelAll";
            this.MenuItemCancelAll.Size = new System.Drawing.Size(100, 22);
            this.MenuItemCancelAll.Text = "反选";
            this.MenuItemCancelAll.Click += new System.EventHandler(this.MenuItemCancelAll_Click);
            // 
            // txtOutPut
            // 
            this.txtOutPut.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.txtOutPut.Location = new System.Drawing.Point(12, 486);
            this.txtOutPut.Name = "txtOutPut";
            this.txtOutPut.ReadOnly = true;
            this.txtOutPut.Size = new System.Drawing.Size(1055, 168);
            this.txtOutPut.TabIndex = 7;
            this.txtOutPut.Text = "";
            // 
            // lblDevType
            // 
            this.lblDevType.AutoSize = true;
            this.lblDevType.Location = new System.Drawing.Point(12, 16);
            this.lblDevType.Name = "lblDevType";
            this.lblDevType.Size = new System.Drawing.Size(53, 12);
            this.lblDevType.TabIndex = 8;
            this.lblDevType.Text = "设备类型";
            // 
            // cbDevType
            // 
            this.cbDevType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevType.FormattingEnabled = true;
            this.cbDevType.Location = new System.Drawing.Point(84, 12);
            this.cbDevType.Name = "cbDevType";
            this.cbDevType.Size = new System.Drawing.Size(93, 20);
            this.cbDevType.TabIndex = 1;
            // 
            // lblDevID
            // 
            this.lblDevID.AutoSize = true;
            this.lblDevID.Location = new System.Drawing.Point(183, 15);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new System.Drawing.Size(41, 12);
            this.lblDevID.TabIndex = 10;
            this.lblDevID.Text = "设备号";
            // 
            // txtDevID
            // 
            this.txtDevID.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtDevID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDevID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDevID.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtDevID.Location = new System.Drawing.Point(227, 10);
            this.txtDevID.Name = "txtDevID";
            this.txtDevID.Size = new System.Drawing.Size(76, 23);
            this.txtDevID.TabIndex = 2;
            this.txtDevID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtDevID.TextEncode")));
            this.txtDevID.TextInputType = CommonCtrl.LimitTextBox.InputType.UInt;
            this.txtDevID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // txtUnitID
            // 
            this.txtUnitID.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtUnitID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUnitID.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtUnitID.Location = new System.Drawing.Point(376, 10);
            this.txtUnitID.Name = "txtUnitID";
            this.txtUnitID.Size = new System.Drawing.Size(76, 23);
            this.txtUnitID.TabIndex = 3;
            this.txtUnitID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtUnitID.TextEncode")));
            this.txtUnitID.TextInputType = CommonCtrl.LimitTextBox.InputType.UInt;
            this.txtUnitID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblUnitID
            // 
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.Location = new System.Drawing.Point(320, 15);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(41, 12);
            this.lblUnitID.TabIndex = 12;
            this.lblUnitID.Text = "单元号";
            // 
            // txtChlID
            // 
            this.txtChlID.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtChlID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChlID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtChlID.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtChlID.Location = new System.Drawing.Point(520, 10);
            this.txtChlID.Name = "txtChlID";
            this.txtChlID.Size = new System.Drawing.Size(76, 23);
            this.txtChlID.TabIndex = 4;
            this.txtChlID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtChlID.TextEncode")));
            this.txtChlID.TextInputType = CommonCtrl.LimitTextBox.InputType.UInt;
            this.txtChlID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblChlID
            // 
            this.lblChlID.AutoSize = true;
            this.lblChlID.Location = new System.Drawing.Point(465, 15);
            this.lblChlID.Name = "lblChlID";
            this.lblChlID.Size = new System.Drawing.Size(41, 12);
            this.lblChlID.TabIndex = 14;
            this.lblChlID.Text = "通道号";
            // 
            // txtTestID
            // 
            this.txtTestID.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtTestID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTestID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTestID.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtTestID.Location = new System.Drawing.Point(668, 10);
            this.txtTestID.Name = "txtTestID";
            this.txtTestID.Size = new System.Drawing.Size(76, 23);
            this.txtTestID.TabIndex = 5;
            this.txtTestID.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtTestID.TextEncode")));
            this.txtTestID.TextInputType = CommonCtrl.LimitTextBox.InputType.UInt;
            this.txtTestID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblTestID
            // 
            this.lblTestID.AutoSize = true;
            this.lblTestID.Location = new System.Drawing.Point(612, 15);
            this.lblTestID.Name = "lblTestID";
            this.lblTestID.Size = new System.Drawing.Size(41, 12);
            this.lblTestID.TabIndex = 16;
            this.lblTestID.Text = "测试ID";
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSelect.Location = new System.Drawing.Point(910, 9);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 18;
            this.btnSelect.Text = "查找";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblStartTimeFrom
            // 
            this.lblStartTimeFrom.AutoSize = true;
            this.lblStartTimeFrom.Location = new System.Drawing.Point(12, 43);
            this.lblStartTimeFrom.Name = "lblStartTimeFrom";
            this.lblStartTimeFrom.Size = new System.Drawing.Size(65, 12);
            this.lblStartTimeFrom.TabIndex = 19;
            this.lblStartTimeFrom.Text = "启动时间从";
            // 
            // dtPickerFrom
            // 
            this.dtPickerFrom.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dtPickerFrom.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.dtPickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerFrom.Location = new System.Drawing.Point(85, 38);
            this.dtPickerFrom.Name = "dtPickerFrom";
            this.dtPickerFrom.Size = new System.Drawing.Size(92, 23);
            this.dtPickerFrom.TabIndex = 7;
            this.dtPickerFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(194, 43);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.TabIndex = 21;
            this.lblTo.Text = "至";
            // 
            // dtPickerTo
            // 
            this.dtPickerTo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dtPickerTo.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.dtPickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerTo.Location = new System.Drawing.Point(225, 39);
            this.dtPickerTo.Name = "dtPickerTo";
            this.dtPickerTo.Size = new System.Drawing.Size(89, 23);
            this.dtPickerTo.TabIndex = 8;
            this.dtPickerTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // txtSn
            // 
            this.txtSn.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtSn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSn.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtSn.Location = new System.Drawing.Point(376, 38);
            this.txtSn.Name = "txtSn";
            this.txtSn.Size = new System.Drawing.Size(76, 23);
            this.txtSn.TabIndex = 9;
            this.txtSn.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtSn.TextEncode")));
            this.txtSn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblSn
            // 
            this.lblSn.AutoSize = true;
            this.lblSn.Location = new System.Drawing.Point(320, 43);
            this.lblSn.Name = "lblSn";
            this.lblSn.Size = new System.Drawing.Size(29, 12);
            this.lblSn.TabIndex = 23;
            this.lblSn.Text = "批号";
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBarcode.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtBarcode.Location = new System.Drawing.Point(519, 38);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(76, 23);
            this.txtBarcode.TabIndex = 10;
            this.txtBarcode.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtBarcode.TextEncode")));
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(467, 43);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(29, 12);
            this.lblBarcode.TabIndex = 25;
            this.lblBarcode.Text = "条码";
            // 
            // txtCreator
            // 
            this.txtCreator.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtCreator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreator.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCreator.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtCreator.Location = new System.Drawing.Point(668, 39);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.Size = new System.Drawing.Size(76, 23);
            this.txtCreator.TabIndex = 11;
            this.txtCreator.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtCreator.TextEncode")));
            this.txtCreator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblCreator
            // 
            this.lblCreator.AutoSize = true;
            this.lblCreator.Location = new System.Drawing.Point(612, 43);
            this.lblCreator.Name = "lblCreator";
            this.lblCreator.Size = new System.Drawing.Size(41, 12);
            this.lblCreator.TabIndex = 27;
            this.lblCreator.Text = "创建者";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtRemark.Location = new System.Drawing.Point(800, 10);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(76, 23);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtRemark.TextEncode")));
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(761, 15);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(29, 12);
            this.lblRemark.TabIndex = 29;
            this.lblRemark.Text = "备注";
            // 
            // txtExportDir
            // 
            this.txtExportDir.BackColor = System.Drawing.Color.FromArgb(254, 240, 158);
            this.txtExportDir.BaseHintText = "如果为空则导出到安装路径";
            this.txtExportDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExportDir.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtExportDir.ForeColor = System.Drawing.Color.FromArgb(36, 47, 68);
            this.txtExportDir.HintText = "如果为空则导出到安装路径";
            this.txtExportDir.Location = new System.Drawing.Point(85, 66);
            this.txtExportDir.Name = "txtExportDir";
            this.txtExportDir.Size = new System.Drawing.Size(817, 23);
            this.txtExportDir.TabIndex = 32;
            this.txtExportDir.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtExportDir.TextEncode")));
            this.txtExportDir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDevID_KeyDown);
            // 
            // lblExportPath
            // 
            this.lblExportPath.AutoSize = true;
            this.lblExportPath.Location = new System.Drawing.Point(12, 72);
            this.lblExportPath.Name = "lblExportPath";
            this.lblExportPath.Size = new System.Drawing.Size(53, 12);
            this.lblExportPath.TabIndex = 31;
            this.lblExportPath.Text = "导出路径";
            // 
            // btnExportDir
            // 
            this.btnExportDir.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnExportDir.Location = new System.Drawing.Point(910, 65);
            this.btnExportDir.Name = "btnExportDir";
            this.btnExportDir.Size = new System.Drawing.Size(75, 23);
            this.btnExportDir.TabIndex = 33;
            this.btnExportDir.Text = "...";
            this.btnExportDir.UseVisualStyleBackColor = true;
            this.btnExportDir.Click += new System.EventHandler(this.btnExportDir_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnExport.Location = new System.Drawing.Point(991, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 79);
            this.btnExport.TabIndex = 34;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(12, 657);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1017, 16);
            this.progressBar1.TabIndex = 35;
            this.progressBar1.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(1030, 659);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(17, 12);
            this.lblProgress.TabIndex = 36;
            this.lblProgress.Text = "0%";
            this.lblProgress.Visible = false;
            // 
            // cbCurrent
            // 
            this.cbCurrent.AutoSize = true;
            this.cbCurrent.Location = new System.Drawing.Point(762, 41);
            this.cbCurrent.Name = "cbCurrent";
            this.cbCurrent.Size = new System.Drawing.Size(72, 16);
            this.cbCurrent.TabIndex = 37;
            this.cbCurrent.Text = "当前测试";
            this.cbCurrent.UseVisualStyleBackColor = true;
            // 
            // MysqlToNdc
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1079, 677);
            this.Controls.Add(this.cbCurrent);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnExportDir);
            this.Controls.Add(this.txtExportDir);
            this.Controls.Add(this.lblExportPath);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtCreator);
            this.Controls.Add(this.lblCreator);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtSn);
            this.Controls.Add(this.lblSn);
            this.Controls.Add(this.dtPickerTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtPickerFrom);
            this.Controls.Add(this.lblStartTimeFrom);
            this.Controls.Add(this.txtTestID);
            this.Controls.Add(this.lblTestID);
            this.Controls.Add(this.txtChlID);
            this.Controls.Add(this.lblChlID);
            this.Controls.Add(this.txtUnitID);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.txtDevID);
            this.Controls.Add(this.lblDevID);
            this.Controls.Add(this.cbDevType);
            this.Controls.Add(this.lblDevType);
            this.Controls.Add(this.txtOutPut);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MysqlToNdc";
            this.Text = "MysqlToNdc";
            this.Load += new System.EventHandler(this.MysqlToNdc_Load);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MysqlToNdc_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Virtual-mode grid whose rows map to _listAllTest by index.
        /// </summary>
        private CommonCtrl.DataGridViewNF dataGridView1;
        /// <summary>
        /// Read-only colored log, written only through AddResult.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtOutPut;
        private System.Windows.Forms.Label lblDevType;
        private System.Windows.Forms.ComboBox cbDevType;
        private System.Windows.Forms.Label lblDevID;
        private CommonCtrl.LimitTextBox txtDevID;
        private CommonCtrl.LimitTextBox txtUnitID;
        private System.Windows.Forms.Label lblUnitID;
        private CommonCtrl.LimitTextBox txtChlID;
        private System.Windows.Forms.Label lblChlID;
        private CommonCtrl.LimitTextBox txtTestID;
        private System.Windows.Forms.Label lblTestID;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label lblStartTimeFrom;
        private CommonCtrl.NwDateTimePicker dtPickerFrom;
        private System.Windows.Forms.Label lblTo;
        private CommonCtrl.NwDateTimePicker dtPickerTo;
        private CommonCtrl.LimitTextBox txtSn;
        private System.Windows.Forms.Label lblSn;
        private CommonCtrl.LimitTextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private CommonCtrl.LimitTextBox txtCreator;
        private System.Windows.Forms.Label lblCreator;
        private CommonCtrl.LimitTextBox txtRemark;
        private System.Windows.Forms.Label lblRemark;
        private CommonCtrl.LimitTextBox txtExportDir;
        private System.Windows.Forms.Label lblExportPath;
        private System.Windows.Forms.Button btnExportDir;
        private System.Windows.Forms.Button btnExport;
        /// <summary>
        /// Shown only during export and driven by OnUpdateProgress.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblProgress;
        /// <summary>
        /// The only column the user can edit; set read-only while an export runs.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChlID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTestID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelect;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCancel;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSelectAll;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCancelAll;
        /// <summary>
        /// When checked, only the table named test is searched.
        /// </summary>
        private System.Windows.Forms.CheckBox cbCurrent;
    }
}
