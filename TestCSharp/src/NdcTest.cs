/*
 * A WinForms tool form for locating and opening NDC data files. The constructor loads the
 * configured language, then builds six tool windows with it and embeds each one in its own tab.
 * Form1_Load sets the MySQL defaults and the title, fills the device-type list and restores the
 * last path from Ndc.ini. It then opens a file passed on the command line and hides the curve,
 * binary and export features unless debug or developer mode is on. DoSelect looks up the ndc_path
 * of one test row by device, unit, channel and optional test ID and puts it in txtMain; closing
 * saves that path back to Ndc.ini and disposes the open NdcFile.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.Util;

using CommonCtrl;
using Common.Ndc;
using Common;
using Curve;

namespace TestCSharp
{
    public partial class NdcTest : Form
    {
        private Thread _threadCheck;
        /// <summary>
        /// The open file, if any; Form1_FormClosing disposes it and resets it to null.
        /// </summary>
        private NdcFile _ndc = null;
        private SvrTmpFile _svrTmp;
        private WeltarenFileWnd _weltarenWnd;
        private TxtReader _txtWnd;
        private BinaryWnd _binaryWnd;
        private NdcToMysqlWnd _ndcToMysqlWnd;
        private MysqlToNdc _mysqlToNdcWnd;
        private int _startIndex = 0;
        /// <summary>
        /// Stored by the constructor and read only in Form1_Load, where a non-blank first entry is
        /// opened as a file.
        /// </summary>
        private string[] _args = null;
        /// <summary>
        /// Set by RefreshLanguage from the config file, then handed to the child windows and
        /// reapplied on the check thread.
        /// </summary>
        private SysConfigParam.Language_Tpye _language;
        private NdcDefine.NdcVer _ndcVersion;
        private MultiYDemo _curve;
        private CurverItem _curverItem;
        /// <summary>
        /// Starts at -1 rather than 0.
        /// </summary>
        private int _auxCount = -1;
        // 导出Excel用
        private NdcFile _exportNdc = null;
        private uint _DateTimeStyle = 0;
        private uint _FiveDecimalStyle = 0;
        private uint _TwoDecimalStyle = 0;
        private uint _headStyle = 0;
        private Thread _threadExportSimple;
        private XSSFCell _cell = null;
        private int _Progress = 0;
        private Thread _threadLoadCurve;

        private System.ComponentModel.IContainer components;
        private Button btnOpen;
        private LimitTextBox txtMain;
        private Label label2;
        private ComboBox comboBoxDevType;
        private Label lblDevType;
        private LimitTextBox txtDevID;
        private Label lblDevID;
        private Label lblUnitID;
        private LimitTextBox txtUnitID;
        private Label lblChlID;
        private LimitTextBox txtChlID;
        private Label lblTestID;
        private LimitTextBox txtTestID;
        private Button btnRefresh;
        private DataGridViewNF dataGridView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem MenuItemCopy;
        private Button btnLoad;
        private TabControl tabControlNdc;
        private TabPage tabPageNdcData;
        private TabPage tabPageNdcLog;
        private DataGridViewNF dataGridViewLog;
        private TabPage tabPageCurve;
        private Panel panelCurve;
        private ToolStripMenuItem MenuItemExport;
        private TabPage tabPageNdcCheck;
        private Button btnCheckCurrFile;
        private Label lblOutPut;
        private RichTextBox richTextBox1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem MenuItemClear;
        private ToolStripMenuItem MenuItemExportThread;
        private Label lblNdcVer;
        private LimitTextBox txtNdcVersion;
        private TabControl tabControl;
        private TabPage tabPageNdc;
        private TabPage tabPageSvrTmp;
        private Button btnCheckTimeRange;
        private DateTimePicker dtTo;
        private Label lblStartTimeTo;
        private DateTimePicker dtFrom;
        private Label lblStartTimeForm;
        private ProgressBar progressExport;
        private Label lblSize;
        private LimitTextBox txtSize;
        private TabPage tabPageWeltaren;
        private TabPage tabPageTxt;
        private TabPage tabPageBinary;
        private ToolTip toolTip1;
        private TabPage tabPageFree;
        private DataGridViewNF dataGridViewNFFree;
        private TabPage tabPageNdcToMysql;
        private TabPage tabPageMysqlToNdc;
        private ToolStripMenuItem MenuItemJump;
        private LimitTextBox txtLimitCount;
        private Label lblLimitCount;
        private LimitTextBox txtStartSeq;
        private Label lblStartPos;

        public NdcTest(String[] args)
        {
            InitializeComponent();
            // Must run before the child windows are built, because it sets _language, which their
            // constructors receive.
            RefreshLanguage();

            _svrTmp = new SvrTmpFile();
            _weltarenWnd = new WeltarenFileWnd(_language);
            _txtWnd = new TxtReader(_language);
            _binaryWnd = new BinaryWnd();
            _ndcToMysqlWnd = new NdcToMysqlWnd(_language);
            _mysqlToNdcWnd = new MysqlToNdc(_language);
            InitCurve();

            // Relies on _curve and _curverItem having been set by the calls above; GetUnitMag
            // gives 1 for any index.
            _curve.UnitMag = GetUnitMag(_curverItem.UnitIndex);
            _curve.ResetScale(true, true, -1, 1);

            _curve.BTSGraphControl.ChartCursorType = BTSGraph.BTSGraphControl.enumChartCursorType.BTSCharCursorTypeCross;
            CurvorDrawing();

            // A Form can only be placed inside another control once TopLevel is false; adding it
            // first makes WinForms throw. The same three steps repeat for each embedded window.
            this._svrTmp.TopLevel = false;
            this._svrTmp.Dock = DockStyle.Fill;
            tabPageSvrTmp.Controls.Add(_svrTmp);
            _svrTmp.Show();

            this._weltarenWnd.TopLevel = false;
            this._weltarenWnd.Dock = DockStyle.Fill;
            tabPageWeltaren.Controls.Add(_weltarenWnd);
            _weltarenWnd.Show();

            this._txtWnd.TopLevel = false;
            this._txtWnd.Dock = DockStyle.Fill;
            tabPageTxt.Controls.Add(_txtWnd);
            _txtWnd.Show();

            this._binaryWnd.TopLevel = false;
            this._binaryWnd.Dock = DockStyle.Fill;
            tabPageBinary.Controls.Add(_binaryWnd);
            _binaryWnd.Show();

            this._ndcToMysqlWnd.TopLevel = false;
            this._ndcToMysqlWnd.Dock = DockStyle.Fill;
            tabPageNdcToMysql.Controls.Add(_ndcToMysqlWnd);
            _ndcToMysqlWnd.Show();

            this._mysqlToNdcWnd.TopLevel = false;
            this._mysqlToNdcWnd.Dock = DockStyle.Fill;
            tabPageMysqlToNdc.Controls.Add(_mysqlToNdcWnd);
            _mysqlToNdcWnd.Show();

            // Kept for Form1_Load, which runs after the constructor, so the file is opened only
            // once the grid columns exist.
            _args = args;
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            Common.LogFile.LogHit("启动");

            // Default database and account for MySqlHelper calls that pass no connection details
            // of their own.
            MySqlHelper.DbName = "bts63";
            MySqlHelper.UserName = "BtsClient";
            MySqlHelper.Pwd = "<DB_PASSWORD>";

            this.Text = string.Format("BTS Tool {0}({1})(R3)", this.ProductVersion.ToString(), "2024.06.19");

            // 初始化设备类型
            foreach (DevType.type val in DevType.HisSearchDevType)
            {
                comboBoxDevType.Items.Add(DevType.Text(val));
            }
            // Selects CE as the starting device type; it must be one of the HisSearchDevType
            // entries added above to match a list item.
            comboBoxDevType.Text = DevType.Text(DevType.type.CE);

            // 初始化输入框
            string iniPath = Application.StartupPath + "\\Ndc.ini";
            // Restores the path saved at closing, read with a 1024-character buffer and an empty
            // default.
            this.txtMain.Text = Common.IniFile.Read(iniPath, "Ndc", "Main", "", 1024);

            InitCol();
            
            // Only the first argument is used, and only after InitCol has set up the grid.
            if (_args != null && _args.Count() > 0 && !string.IsNullOrWhiteSpace(_args[0]))
            {
                OpenFile(_args[0]);
            }

            // In normal mode the two export menu items are hidden and the curve and binary tabs
            // are removed, so those features are unreachable.
            if (!Common.TestSimuIni.IsDeBugMode() && !Common.TestSimuIni.IsDeveloperMode())
            {//正常模式下，删除功能
                MenuItemExportThread.Visible = false;
                MenuItemExport.Visible = false;
                tabControlNdc.TabPages.Remove(tabPageCurve);
                this.tabControl.TabPages.Remove(tabPageBinary);
            }
        }

        void RefreshLanguage()
        {
            string cfgpath = BTS.ConfigDir() + "\\SysConfigParam.iconf";
            // A missing Language key reads as "0", which is cast to the first Language_Tpye value.
            _language = (SysConfigParam.Language_Tpye)IniFile.ReadInt(cfgpath, "SysConfigParam", "Language", "0");
            // Switches the resource language before any label reads Common.Resource.Resource, so
            // the texts below come out in the chosen language.
            BTS.RefreshLanguage(_language, null, true);

            lblDevType.Text = Common.Resource.Resource.devType;
            lblDevID.Text = Common.Resource.Resource.devID;
            lblUnitID.Text = Common.Resource.Resource.unitID;
            lblChlID.Text = Common.Resource.Resource.chlID;
            lblTestID.Text = Common.Resource.Resource.testID;
            lblNdcVer.Text = Common.Resource.Resource.ndcVer;
            lblSize.Text = Common.Resource.Resource.eachDataSize;
            this.btnRefresh.Text = Common.Resource.Resource.find;
            this.btnOpen.Text = Common.Resource.Resource.Open;
            this.lblStartPos.Text = Common.Resource.Resource.startIndex;
            this.lblLimitCount.Text = Common.Resource.Resource.limitCount;
            this.tabPageNdcData.Text = Common.Resource.Resource.data;
            this.tabPageNdcLog.Text = Common.Resource.Resource.log;
            this.tabPageFree.Text = Common.Resource.Resource.free;
            this.tabPageCurve.Text = Common.Resource.Resource.curve;
            this.tabPageNdcCheck.Text = Common.Resource.Resource.dataCheck;

            MenuItemCopy.Text = Common.Resource.Resource.copy;
            MenuItemJump.Text = Common.Resource.Resource.jumpLine;
            // The two export items share one resource text and are told apart by the suffixes "1"
            // and "2".
            MenuItemExport.Text = Common.Resource.Resource.export + "1";
            MenuItemExportThread.Text = Common.Resource.Resource.export + "2";
            MenuItemClear.Text = Common.Resource.Resource.Clear;

            lblOutPut.Text = Common.Resource.Resource.Output;
            this.lblStartTimeForm.Text = Common.Resource.Resource.startTimeFrom;
            this.lblStartTimeTo.Text = Common.Resource.Resource.to;
            this.btnCheckTimeRange.Text = Common.Resource.Resource.checkFile;
            this.btnCheckCurrFile.Text = Common.Resource.Resource.checkCurrFile;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ini的记录
            string iniPath = Application.StartupPath + "\\Ndc.ini";
            // Saves whatever path is in the box, even an empty one, so the next start shows it
            // again.
            Common.IniFile.Write(iniPath, "Ndc", "Main", this.txtMain.Text);

            if (_ndc != null)
            {
                _ndc.Dispose();
                _ndc = null;
            }

            Common.LogFile.LogHit("退出");
        }

        public static String GetWindowsServiceInstallPath(String ServiceName)
        {
            //引用：Microsoft.Win32.Registry.dll
            var strKey = @"SYSTEM\CurrentControlSet\Services\" + ServiceName;
            // Reads the service's ImagePath from the registry and strips quote characters so
            // FileInfo can parse it. If the key or the value is missing, the chained calls throw
            // instead of returning.
            var fi = new FileInfo(Registry.LocalMachine.OpenSubKey(strKey).GetValue("ImagePath").ToString().Replace("\"", string.Empty));
            // Returns the folder that holds the service executable, without the file name.
            return fi.Directory.ToString();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoSelect();
        }

        void DoSelect()
        {
            // Blank device and channel IDs default to 1, and so does a blank unit ID while its box
            // is enabled. A disabled, blank unit box parses to 0 below.
            if (string.IsNullOrWhiteSpace(txtDevID.Text))
            {
                txtDevID.Text = "1";
            }
            if (txtUnitID.Enabled && string.IsNullOrWhiteSpace(txtUnitID.Text))
            {
                txtUnitID.Text = "1";
            }
            if (string.IsNullOrWhiteSpace(txtChlID.Text))
            {
                txtChlID.Text = "1";
            }


            string sql = string.Empty;
            // With no test ID the query reads the test table; with one it reads the h_test table
            // and filters on test_id.
            if (string.IsNullOrWhiteSpace(this.txtTestID.Text))
            {
                sql = "select * from test ";
            }
            else
            {
                sql = "select * from h_test ";
            }
            DevType.type devType = DevType.TextToType(comboBoxDevType.Text);
            // Unlike the other IDs, the device ID uses Parse, so non-numeric text or a value above
            // 65535 throws here.
            UInt16 devID = UInt16.Parse(txtDevID.Text);
            long unitID, chlID, testID;
            // A failed TryParse leaves 0, so unreadable text searches for ID 0 rather than raising
            // an error.
            long.TryParse(txtUnitID.Text, out unitID);
            long.TryParse(txtChlID.Text, out chlID);
            long.TryParse(txtTestID.Text, out testID);
            // Device type and ID are combined into one dev_uid. For example, with no test ID and
            // unit 1, channel 1 this gives "select * from test  where dev_uid = <uid> and unit_id
            // = 1 and chl_id = 1 limit 1".
            sql = sql + " where dev_uid = " + ValueValidate.MakeDevUid((byte)devType, devID).ToString() + 
                " and unit_id = " + unitID.ToString() + 
                " and chl_id = " + chlID.ToString();
            if (!string.IsNullOrWhiteSpace(txtTestID.Text))
            {
                sql += " and test_id = " + testID.ToString();
            }
            sql += " limit 1";
            // Passes its own host, database and account rather than relying on the defaults set in
            // Form1_Load.
            DataView dv = MySqlHelper.Execute("127.0.0.1", "bts63", "BtsServer", "<DB_PASSWORD>", sql, false);
            
            // When no row matches, txtMain keeps its previous path.
            if(dv.Count <= 0)
            {
                return;
            }

            this.txtMain.Text = Common.Sql.ParseStr(dv, 0, "ndc_path");
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenNdc();
        }

        /// <summary>
        /// 曲线倍率：the factor from a drawn value to its axis unit. NdcTest draws each line in the
        /// unit that its axis names (Curr(CurrentA) on the Current axis, Volt(VoltageV),
        /// Cap(CapacityAh), Eng(EnergyWh), the time in PassTimeSecond), so the factor is 1.
        /// </summary>
        private double GetUnitMag(Unit.UnitIndex unitIndex)
        {
            // unitIndex is not consulted.
            return 1;
        }

    }
}
