using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;
using SELNEVEX;
using Common;
using Network;
using Proto;

namespace DataMonitor
{
    public partial class DataMonitor:Form
    {
        #region 发送邮件以及短信交互

        /// <summary>
        /// Native entry points in SendMail.dll, called with the Cdecl convention. Each takes ANSI
        /// strings built with Marshal.StringToHGlobalAnsi plus a mode. SendResult passes nErr (0 or
        /// 1) for the check report and 2 for the offline reminder.
        /// </summary>
        [DllImport("SendMail.dll", EntryPoint = "SendMail", CallingConvention = CallingConvention.Cdecl)]
        private static extern int SendMail(IntPtr title, IntPtr message, IntPtr filePath, int nMode);
        [DllImport("SendMail.dll", EntryPoint = "SendSms", CallingConvention = CallingConvention.Cdecl)]
        private static extern int SendSms(IntPtr message, int nMode);

        [DllImport("SendMail.dll", EntryPoint = "SendWebChat", CallingConvention = CallingConvention.Cdecl)]
        private static extern int SendWebChat(IntPtr message, int nMode);

        [DllImport("SendMail.dll", EntryPoint = "SendPhone", CallingConvention = CallingConvention.Cdecl)]
        private static extern int SendPhone(IntPtr message, int nMode);

        #endregion

        /// <summary>
        /// The check thread running RunThread. OnTimer replaces it with a new thread when it dies
        /// or stops refreshing _threadLife for an hour, so always reach it through this field
        /// instead of keeping a copy.
        /// </summary>
        Thread _thread = null;
        /// <summary>
        /// True while the alarm sound loops. Only Alarm sets it and only StopAlarm clears it;
        /// OnTimer reads it to show and blink the stop button.
        /// </summary>
        private bool _isRing = false;
        /// <summary>
        /// Thread running ThreadMethodTxt, which posts OnTimer to the UI thread every 500 ms. It is
        /// not a background thread; its loop ends once the form is disposed.
        /// </summary>
        private Thread _threadRefreshBattery;
        /// <summary>
        /// Delegate bound to OnTimer in RunOnTimeThread. ThreadMethodTxt posts it with BeginInvoke,
        /// so it must be set before that thread starts.
        /// </summary>
        public UpdateTxt updateTxt;
        /// <summary>
        /// Tick counter incremented on each OnTimer call. Its remainders schedule work at multiples
        /// of 500 ms; for example, every 4th tick is 2 s.
        /// </summary>
        private int _runThreadCount = 0;      

        #region 配置文件

        /// <summary>
        /// One Client per configured server IP, created in Load and kept in step with the
        /// configuration by MenuItemConfig_Click. CheckData also looks servers up here by a
        /// device's SvrIP.
        /// </summary>
        private Dictionary<string, Client> _dicClient = new Dictionary<string, Client>();//配置文件修改后，删减一部分IP
        private Dictionary<string, DataGridViewRow> _dicSvrRow = new Dictionary<string, DataGridViewRow>();
        #endregion

        /// <summary>
        /// Settings loaded by LoadConfig, non-null after Load. DtLast holds the start time of the
        /// last check and is saved with the rest, so the interval carries across restarts.
        /// </summary>
        private ConfigParam _config = new ConfigParam();//配置文件
        /// <summary>
        /// Snapshot of all devices across clients, replaced as a whole every 2 s by
        /// RefreshDevStatus. Device grid rows map to it by index, so row i shows _listDev[i].
        /// </summary>
        private List<Device> _listDev = new List<Device>();//实时获取到的全部设备信息

        /// <summary>
        /// Data status of a device. normal is the default for a new DevInfo. CheckData and
        /// CheckOnDev move it to noData, error, SvrUpdate or GarvimexFileNoUpdate, and CheckData
        /// uses unidefine for an offline device. The grid shows no text for unidefine or SvrUpdate,
        /// and the CSV none for unidefine.
        /// </summary>
        private enum StatusType
        { 
			unidefine=0,
			normal=1,
			error=2,
			noData=3,
            SvrUpdate = 4,
            GarvimexFileNoUpdate = 5,
        }

        //获取到设备实时信息后需要每隔几秒去检查数据，这里创建了一个线程去做。后面部分代码都是对这部分线程信息的管理
        private Dictionary<string, StatusType> _dicDevStatus = new Dictionary<string, StatusType>();//实时检查后的结果
        /// <summary>
        /// Online state per server or device. undefine is never assigned here; a missing dictionary
        /// key is what means unknown.
        /// </summary>
        private enum OnlineStatus
        {
            undefine = 0,
            OnLine = 1,
            Offline = 2,
        }
        /// <summary>
        /// Server IP to online state, written by GetDevRtInfo from Client.Connected after each
        /// collection. A missing key means the server has not been polled yet.
        /// </summary>
        private Dictionary<string, OnlineStatus> _dicSvrOnlineStatus = new Dictionary<string, OnlineStatus>();
        /// <summary>
        /// Device key SvrIP-DevType-device to online state taken from Device.IsOnline, written in
        /// GetDevRtInfo. Entries are only overwritten and never removed, so a device that
        /// disappears keeps its last state.
        /// </summary>
        private Dictionary<string, OnlineStatus> _dicDevOnlineStatus = new Dictionary<string, OnlineStatus>();
        /// <summary>
        /// Plays the looping alarm sound. Alarm loads it from a relative file name, so the wav file
        /// is resolved against the process's current directory.
        /// </summary>
        private System.Media.SoundPlayer _player = new System.Media.SoundPlayer();//报警声音

        #region 加载不告警的设备

        /// <summary>
        /// Offline-warning switch per key, shared by servers (the key is the bare IP) and devices
        /// (the key is SvrIP-DevType-device). A missing key counts as true, meaning warn, and false
        /// mutes. SendResult sets an entry back to true once that server or device is seen online
        /// again.
        /// </summary>
        private Dictionary<string, bool> _dicOfflineWarning=new Dictionary<string, bool>();
        #endregion

        /// <summary>
        /// Per-device result of one check. CheckData builds it, CheckOnDev fills it further, and
        /// Export and SendResult then read it.
        /// </summary>
        private class DevInfo
        {
            /// <summary>
            /// How the device was found during the check. Export maps each value to a text column,
            /// with empty text for any other value.
            /// </summary>
            public enum WorkType
            {
                Free = 0,
                SvrOffline = 1,
                Offline = 2,
                Working = 3,
                Protect=4,
            }
            /// <summary>
            /// Defaults to Free (0) until CheckData sets it.
            /// </summary>
            private WorkType _workType;
            private StatusType _status = StatusType.normal;
            private Device _dev;
            /// <summary>
            /// Time of the last data update found. MinValue means none was found, and Export writes
            /// an empty cell for it.
            /// </summary>
            private DateTime _dtLast = DateTime.MinValue;
            /// <summary>
            /// Channel that DtLast came from. It starts as an empty Channel, and Export writes its
            /// ToString().
            /// </summary>
            private Channel _chl = new Channel();
            /// <summary>
            /// Server version text copied from Client.SvrVerStr in CheckData, for the CSV.
            /// </summary>
            private string _svrVer = string.Empty;
            public DevInfo(Device dev)
            {
                _dev = dev;
            }
            public WorkType WorkTypee
            {
                get { return _workType; }
                set { _workType = value; }
            }
            public StatusType StatusTypee
            {
                get { return _status; }
                set { _status = value; }
            }
            public Device Dev
            {
                get { return _dev; }
                set { _dev = value; }
            }
            public DateTime DtLast
            {
                get { return _dtLast; }
                set { _dtLast = value; }
            }
            public Channel chl
            {
                get { return _chl; }
                set { _chl = value; }
            }
            public string SvrVer
            {
                get { return _svrVer; }
                set { _svrVer = value; }
            }
        }

        #region 设置提醒时间的一些参数    
        //最后一次打印版本信息的时间
        private DateTime _dateTimeLastPrintVer = DateTime.Now;
        //检查线程最后一次响应的时间
        private DateTime _threadLife = DateTime.Now;
        #endregion

        /// <summary>
        /// Latest heartbeat per server IP. DataMonitor_OnLineMsg stores it on the UI thread, and
        /// RunThread clears it at the start of each check. CheckData reads its NoDfDevsList and
        /// NoDfChlsList for servers new enough to send them.
        /// </summary>
        private Dictionary<string, TRespClientHeart> _dicHeart=new Dictionary<string,TRespClientHeart>();

        /// <summary>
        /// RefreshLanguage runs after InitializeComponent so that it can overwrite the designer's
        /// texts with resource strings for the configured language.
        /// </summary>
        public DataMonitor()
        {
            InitializeComponent();
            RefreshLanguage();
        }

        /// <summary>
        /// Full text of the last-result box. AddResult copies it on every write to that box, and it
        /// is cleared at the start of each check. SendResult sends it as the report body.
        /// </summary>
        string _resultOupPut = string.Empty;

        /// <summary>
        /// Order matters here. Config and mutes load before clients are created from ListSvrIP, the
        /// grid row count is then set from that list, and only after that are the check thread and
        /// the 500 ms UI tick started, since both read these fields.
        /// </summary>
        private void DataMonitor_Load(object sender, EventArgs e)
        {            
            // Database name and account used by MySqlHelper.Execute in CheckOnDev. They are set
            // here, before the check thread can run a query.
            MySqlHelper.DbName = "bts63";
            MySqlHelper.UserName = "BtsClient";
            MySqlHelper.Pwd = "<db-password>";
            LogFile.LogHit(string.Format("启动{0}", this.Text));
            LoadConfig();
            LoadOfflineNoWarning();
            // One client per distinct IP. A duplicate IP in ListSvrIP is skipped here but still
            // gets its own grid row.
            foreach (var ip in _config.ListSvrIP)
            {
                if (!_dicClient.ContainsKey(ip))
                {
                    _dicClient[ip] = new Client(ip, this, Common.Version.ClientVersion.neDn, false);
                    // Heartbeat notifications arrive through this event and end up in _dicHeart.
                    _dicClient[ip].OnLineMsg += DataMonitor_OnLineMsg;
                }
            }
            InitSvrList();
            // All six offline-warning columns and menu items follow one flag; MenuItemConfig_Click
            // repeats this block after an edit.
            this.colOfflineWarning.Visible = _config.WarningOfflineDev;
            this.MenuItemCancelWarningOffline.Visible = _config.WarningOfflineDev;
            this.MenuItemRecoverWarningOffline.Visible = _config.WarningOfflineDev;
            this.colSvrOfflineWarning.Visible = _config.WarningOfflineDev;
            this.MenuItemCancelSvrWarningOffline.Visible = _config.WarningOfflineDev;
            this.MenuItemRecoverSvrWarningOffline.Visible = _config.WarningOfflineDev;

            // The check thread gets the same UI culture as the form because the messages it
            // formats come from resource strings.
            _thread = new Thread(new ThreadStart(RunThread));
            // Language 0, which is also the default, selects zh-CN; any other value selects en.
            if (IniFile.ReadLocalInt("BTS.ini", "BTS", "Language", "0") == 0)
            {
                _thread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");
            }
            else
            {
                _thread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
            }
            // Marked as background so that a stuck check does not keep the process alive after the
            // form closes.
            _thread.IsBackground = true;
            _thread.Start();

            RunOnTimeThread();
            try
            {
                // Turning auto-start off and then on leaves it enabled each time the form loads. A
                // failure here is only logged and does not stop loading.
                AutoStart regeditobj = new AutoStart();//测试机软件自启动
                regeditobj.SetMeAutoStart(false);
                regeditobj.SetMeAutoStart(true);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.DataMonitor_Load" + ex.ToString());
            }
        }

        /// <summary>
        /// Parses the OfflineWarning value of DataMonitor.ini in the config directory, which
        /// SaveOfflineNoWarning writes as key&gt;flag pairs joined by '#'. For example,
        /// "A&gt;0#B&gt;1" mutes A and keeps B warned. Pieces without exactly one '&gt;' are
        /// ignored, so an empty value loads nothing, and any flag other than "1" reads as false.
        /// </summary>
        private void LoadOfflineNoWarning()
        {
            string[] items = IniFile.Read(Path.Combine(BTS.ConfigDir(), "DataMonitor.ini"), "BTS", "OfflineWarning", "", 1024).Split('#');
            foreach(var item in items)
            {
                string[] vals = item.Split('>');
                if(vals.Count() == 2)
                {
                    _dicOfflineWarning[vals[0]] = vals[1] == "1" ? true : false;
                }
            }
        }

        /// <summary>
        /// Writes the whole dictionary back as key&gt;1 or key&gt;0 pairs joined by '#'; for
        /// example, {A:true, B:false} becomes "A&gt;1#B&gt;0". An empty dictionary writes an empty
        /// value. It is called after every mute menu change, after each check's offline pass and on
        /// close.
        /// </summary>
        private void SaveOfflineNoWarning()
        {
            string filePath = Path.Combine(BTS.ConfigDir(), "DataMonitor.ini");
            string val = string.Empty;
            foreach (var item in _dicOfflineWarning)
            {
                val += string.Format("{0}>{1}#", item.Key, item.Value ? 1: 0);
            }
            IniFile.Write(filePath, "BTS", "OfflineWarning", val.TrimEnd('#'));
        }

        /// <summary>
        /// Closing requires the password dialog to return OK; any other result cancels the close.
        /// Only after that are the config and mutes saved, the clients disposed and the alarm
        /// stopped. An exception after the password step is logged and the form still closes.
        /// </summary>
        private void DataMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CheckPwd checkPwdWnd = new CheckPwd();
                if (checkPwdWnd.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                SaveConfig();
                SaveOfflineNoWarning();
                foreach (var kv in _dicClient)
                {
                    kv.Value.Dispose();
                }
                StopAlarm();
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.DataMonitor_FormClosing" + ex.ToString());
            }
        }

        /// <summary>
        /// Sets the UI thread's culture first because the Resource properties read below resolve
        /// through CurrentUICulture. The check thread receives the same choice in Load and in
        /// OnTimer's restart.
        /// </summary>
        private void RefreshLanguage()
        {            
            if (IniFile.ReadLocalInt("BTS.ini", "BTS", "Language", "0") == 0)
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
            }

            // The title holds the tool name, the product version and a fixed build label. OnTimer
            // also writes it to the log every 8 hours.
            this.Text = string.Format("{0} {1}({2})(R3)", Common.Resource.Resource.DataMonitorTool , this.ProductVersion.ToString(), "2023.06.14");
            this.gbSvrList.Text = Common.Resource.Resource.svrList;
            this.colSvrListIndex.HeaderText = Common.Resource.Resource.index;
            this.colSvrListIP.HeaderText = Common.Resource.Resource.svrIP;
            this.colSvrListRemark.HeaderText = Common.Resource.Resource.remark;
            this.colSvrListVer.HeaderText = Common.Resource.Resource.ServerVersion;
            this.colSvrListStatus.HeaderText = Common.Resource.Resource.status;
            this.colSvrOfflineWarning.HeaderText = Common.Resource.Resource.offlineWarning;
            this.gbDevList.Text = Common.Resource.Resource.devList;
            this.colIndex.HeaderText = Common.Resource.Resource.index;
            this.colSvrIP.HeaderText = Common.Resource.Resource.svrIP;
            this.colDevIP.HeaderText = Common.Resource.Resource.devIP;
            this.colDevID.HeaderText = Common.Resource.Resource.devID;
            this.colVer.HeaderText = Common.Resource.Resource.GarvimexVersion;
            this.colOnlineStatus.HeaderText = Common.Resource.Resource.OnlineStatus;
            this.colDataStatus.HeaderText = Common.Resource.Resource.dataStatus;
            this.colOfflineWarning.HeaderText = Common.Resource.Resource.offlineWarning;
            this.gbLastResult.Text = Common.Resource.Resource.lastResult;
            this.gbInfo.Text = Common.Resource.Resource.DetailedDataOutput;
            // OnTimer overwrites this label on every tick with the live countdown.
            this.lblOnTime.Text = Common.Resource.Resource.lastCheckTime + ":00:00:00";
            this.btnStopAlarm.Text = Common.Resource.Resource.dataNotUpload;

            this.MenuItemConfig.Text = Common.Resource.Resource.Config;
            this.MenuItemExportSvrVer.Text = Common.Resource.Resource.exportSvrVer;
            this.MenuItemExportVer.Text = Common.Resource.Resource.exportVerInfo;
            this.MenuItemCancelWarningOffline.Text = Common.Resource.Resource.SetWarningOffline;
            this.MenuItemRecoverWarningOffline.Text = Common.Resource.Resource.RecoverWarningOffline;
            this.MenuItemCancelSvrWarningOffline.Text = Common.Resource.Resource.SetWarningOffline;
            this.MenuItemRecoverSvrWarningOffline.Text = Common.Resource.Resource.RecoverWarningOffline;
        }

        /// <summary>
        /// The server grid is virtual: it holds only a row count, and dgvSvrList_CellValueNeeded
        /// maps row i to ListSvrIP[i]. This must run again whenever ListSvrIP changes.
        /// </summary>
        private void InitSvrList()
        {
            _dicSvrRow.Clear();
            this.dgvSvrList.RowCount = _config.ListSvrIP.Count;
            this.dgvSvrList.Invalidate();
        }      

        /// <summary>
        /// Reads MonitorConfig.cfg next to the executable. A missing file keeps the default
        /// ConfigParam. If deserialization gives null, the file is renamed with a _yyyyMMddHHmmss
        /// suffix, so the next save writes a fresh file. Errors are logged, and the finally block
        /// makes sure _config is non-null on return.
        /// </summary>
        private void LoadConfig()
        {
            try
            {
                string path = Path.Combine(BTS.ExePath(), "MonitorConfig.cfg");
                if (!File.Exists(path))
                {
                    return;
                }
                _config = Serializer.DeserializeBinary<ConfigParam>(path, Encoding.UTF8, "LoadConfig");
                if(_config == null)
                {
                    string path1 = Path.Combine(BTS.ExePath(), "MonitorConfig" + DateTime.Now.ToString("_yyyyMMddHHmmss") + ".cfg");
                    Common.LogFile.LogErr(string.Format("加载配置文件失败，将配置文件备份为{0}", path1));
                    File.Move(path, path1);
                }
                _config.Init();
            }             
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.LoadConfig" + ex.ToString());
            }
            finally
            {
                if (_config == null)
                {
                    _config = new ConfigParam();
                }
            }
        }

        /// <summary>
        /// Overwrites MonitorConfig.cfg with the whole config, including DtLast. A failure is
        /// logged and otherwise ignored, so only the changes since the last good save are lost.
        /// </summary>
        private void SaveConfig()
        {
            try
            {
                string path = Path.Combine(BTS.ExePath(), "MonitorConfig.cfg");
                Serializer.SerializeBinary(_config, path, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.SaveConfig" + ex.ToString());
            }
        }

        /// <summary>
        /// Signature of the UI tick callback. The string argument is passed as empty, and OnTimer
        /// does not read it.
        /// </summary>
        public delegate void UpdateTxt(string msg);

        /// <summary>
        /// Tick loop that posts updateTxt to the UI thread every 500 ms with BeginInvoke, so it
        /// never waits on the UI. It stops once the form is disposed, and it posts nothing until
        /// the window handle exists, because BeginInvoke needs one.
        /// </summary>
        public void ThreadMethodTxt()
        {
            try
            {
                while (true)
                {
                    if (this.IsDisposed)
                    {
                        break;
                    }
                    if (this.IsHandleCreated)
                    {
                        // If the UI is busy, posts queue up and OnTimer may run several times in a
                        // row. Its counters count calls, not half seconds.
                        this.BeginInvoke(updateTxt, new object[] { "" });
                    }
                    Thread.Sleep(500);
                }
            }
            catch (ThreadAbortException)
            {
                LogFile.GetInstance().WriteLine(Common.Log.Leaver.system_eve, "退出刷新通道线程");
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.ThreadMethodTxt" + ex.ToString());
            }
        }

        /// <summary>
        /// Binds updateTxt before starting the thread, because ThreadMethodTxt posts it from its
        /// first pass.
        /// </summary>
        private void RunOnTimeThread()
        {
            try
            {
                updateTxt = new UpdateTxt(OnTimer);//状态刷新的回调
                _threadRefreshBattery = new Thread(() => ThreadMethodTxt());
                _threadRefreshBattery.Start();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread from ThreadMethodTxt and schedules its work by _runThreadCount.
        /// Every 20th tick (10 s) flushes the log and every 4th tick (2 s) refreshes the device
        /// list. Every tick repaints both grids, updates the countdown, blinks the alarm button and
        /// checks that the check thread is still alive.
        /// </summary>
        public void OnTimer(string msg)//每500ms执行一次
        {
            try
            {
                _runThreadCount++;
                // Writes the title, which includes the version, to the log at most once every 8
                // hours.
                if ((DateTime.Now - _dateTimeLastPrintVer).TotalHours >= 8)
                {
                    LogFile.LogHit(this.Text);
                    _dateTimeLastPrintVer = DateTime.Now;
                }
                if (_runThreadCount % 20 == 0)
                {
                    LogFile.GetInstance().Flush();
                }                
                if (_runThreadCount % 4 == 0)//每2秒刷新下设备状态
                {
                    RefreshDevStatus();
                }
                this.dgvSvrList.Invalidate();
                this.dgvDevList.Invalidate();
                // Countdown to the next check, DtLast plus Interval minutes. For example, DtLast
                // 10:00, Interval 30 and now 10:12:05 give 00:17:55. Hours use (int)TotalHours, so
                // waits over a day still show, e.g. 26:00:00. Once the time has passed, 00:00:00
                // stays until RunThread starts the check.
                TimeSpan ts = _config.DtLast.AddMinutes(_config.Interval) - DateTime.Now;
                if (ts.TotalSeconds>=0)
                {
                    this.lblOnTime.Text = Common.Resource.Resource.lastCheckTime + string.Format(": {0:D2}:{1:D2}:{2:D2}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
                }
                else
                {
                    this.lblOnTime.Text = Common.Resource.Resource.lastCheckTime + string.Format(": 00:00:00");
                }
                // While the alarm rings, the button is shown in red on even ticks and yellow on
                // odd ones, so it flashes every 500 ms.
                if (this._isRing)
                {
                    this.btnStopAlarm.Visible = true;
                    if (_runThreadCount % 2 == 0)
                    {
                        this.btnStopAlarm.BackColor = Color.Red;
                    }
                    else
                    {
                        this.btnStopAlarm.BackColor = Color.Yellow;
                    }
                }
                else
                {
                    this.btnStopAlarm.Visible = false;
                }
                if (!IsDisposed)
                {
                    // Watchdog. RunThread and its helpers refresh _threadLife around each sleep
                    // and for each checked item, so a thread that has ended or stayed silent for
                    // 3600 s is replaced. Abort raises ThreadAbortException in the old thread, and
                    // RunThread catches and logs it.
                    if (!_thread.IsAlive || (DateTime.Now - _threadLife).TotalSeconds >= 3600)//60分钟没响应则需要重启下线程
                    {
                        if (_thread.IsAlive)
                        {
                            LogFile.LogErr(string.Format("线程最后响应时间为{0}，重启线程", _threadLife.ToString("yyyy-MM-dd HH:mm:ss")));
                            _thread.Abort();
                        }
                        else
                        {
                            LogFile.LogErr("线程异常结束，重启线程");
                        }

                        // The replacement gets the same culture and background setting as the
                        // first thread in Load, and it runs RunThread's startup pass again.
                        _thread = new Thread(new ThreadStart(RunThread));
                        if (IniFile.ReadLocalInt("BTS.ini", "BTS", "Language", "0") == 0)
                        {
                            _thread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");
                        }
                        else
                        {
                            _thread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                        }
                        _thread.IsBackground = true;
                        _thread.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.OnTimer" + ex.ToString());
            }
        }

        /// <summary>
        /// Merges every client's device list into a new list and then swaps it in, so the cell
        /// handlers never see a half-built list. The grid's row count is reset only when the count
        /// changes; changes that keep the same size show up through the Invalidate in OnTimer.
        /// </summary>
        private void RefreshDevStatus()
        {
            List<Device> listDev = new List<Device>();
            foreach (var item in _dicClient)
            {
                listDev.AddRange(item.Value.LookForAllDev(DevType.type.company));
            }
            this._listDev = listDev;
            if (this._listDev.Count != this.dgvDevList.RowCount)
            {
                // Going through 0 drops all existing rows, and with them the per-cell colours set
                // by SetRowColor, before the new count is applied.
                this.dgvDevList.RowCount = 0;
                this.dgvDevList.RowCount = this._listDev.Count;
            }
        }       

        /// <summary>
        /// Edits the configuration in a modal ConfigWnd. On OK it copies the values back and saves
        /// them, disposes and removes clients whose IP left the list, creates clients for new IPs,
        /// resets the server grid and sets DtLast to MinValue. Because DateTime.Now minus MinValue
        /// is far above any Interval, the check thread starts a full check within its next 1 s
        /// pass.
        /// </summary>
        private void MenuItemConfig_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigWnd wnd = new ConfigWnd();
                wnd.ListSvrIP.AddRange(_config.ListSvrIP);
                wnd.DicRemark = _config.DicRemark;
                wnd.Interval = _config.Interval;
                wnd.SvrCount = _config.SvrCount;
                wnd.ErrTime = _config.ErrTime;
                wnd.WarningOfflineDev = _config.WarningOfflineDev;
                // A blank ExportDir is not passed to the dialog, so the dialog keeps its own
                // default.
                if (!string.IsNullOrWhiteSpace(_config.ExportDir))
                {
                    wnd.ExportPath = _config.ExportDir;
                }
                if (wnd.ShowDialog() == DialogResult.OK)//修改软件配置
                {
                    _config.ListSvrIP.Clear();
                    _config.ListSvrIP.AddRange(wnd.ListSvrIP);
                    _config.DicRemark = wnd.DicRemark;
                    _config.Interval = wnd.Interval;
                    _config.SvrCount = wnd.SvrCount;
                    _config.ErrTime = wnd.ErrTime;
                    _config.ExportDir = wnd.ExportPath;
                    _config.WarningOfflineDev = wnd.WarningOfflineDev;
                    SaveConfig();//将服务器信息写入到配置文件中
                    // Stale IPs are collected first because removing entries from _dicClient while
                    // enumerating it would throw.
                    List<string> listRemove = new List<string>();
                    foreach (var kv in _dicClient)//配置文件修改服务器，需要添加或删除服务器id
                    {
                        if (!wnd.ListSvrIP.Contains(kv.Key))
                        {
                            listRemove.Add(kv.Key);
                        }
                    }
                    foreach (var ip in listRemove)
                    {
                        _dicClient[ip].Dispose();
                        _dicClient.Remove(ip);
                    }
                    foreach (var ip in wnd.ListSvrIP)
                    {
                        if (!_dicClient.ContainsKey(ip))
                        {
                            _dicClient[ip] = new Client(ip, this, Common.Version.ClientVersion.neDn, false);
                            _dicClient[ip].OnLineMsg += DataMonitor_OnLineMsg;
                        }
                    }                    
                    InitSvrList();
                    this._config.DtLast = DateTime.MinValue;
                    this.colOfflineWarning.Visible = _config.WarningOfflineDev;
                    this.MenuItemCancelWarningOffline.Visible = _config.WarningOfflineDev;
                    this.MenuItemRecoverWarningOffline.Visible = _config.WarningOfflineDev;
                    this.colSvrOfflineWarning.Visible = _config.WarningOfflineDev;
                    this.MenuItemCancelSvrWarningOffline.Visible = _config.WarningOfflineDev;
                    this.MenuItemRecoverSvrWarningOffline.Visible = _config.WarningOfflineDev;
                    LogFile.LogHit(string.Format("修改配置"));
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.MenuItemConfig_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Supplies each device cell on demand in VirtualMode. The row index points into _listDev,
        /// which RefreshDevStatus can replace with a shorter list before the grid's row count
        /// catches up; the bounds check covers that. Every per-device lookup uses the same
        /// SvrIP-DevType-device key.
        /// </summary>
        private void dgvDevList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.RowIndex >= this._listDev.Count)
                {
                    return;
                }
                Device dev = this._listDev[e.RowIndex];
                // This key format must match the one built in GetDevRtInfo, CheckData, CheckOnDev,
                // SendResult and the mute menus, or lookups silently miss.
                string strKey = string.Format("{0}-{1}-{2}", dev.SvrIP, dev.DevType, dev.ToString());
                if (e.ColumnIndex == colIndex.Index)
                {
                    e.Value = e.RowIndex + 1;
                }
                else if (e.ColumnIndex == colSvrIP.Index)
                {
                    e.Value = dev.SvrIP;
                }
                else if (e.ColumnIndex == colDevIP.Index)
                {
                    e.Value = dev.IP;
                }
                else if (e.ColumnIndex == colDevID.Index)
                {
                    e.Value = dev.DevID;
                }
                else if (e.ColumnIndex == colVer.Index)
                {
                    e.Value = dev.GarvimexVer;
                }
                else if(e.ColumnIndex == colOfflineWarning.Index)
                {
                    // No entry means the device was never muted, so the cell shows yes.
                    if (this._dicOfflineWarning.ContainsKey(strKey))
                    {
                        if (this._dicOfflineWarning[strKey])
                        {
                            e.Value = Common.Resource.Resource.yes;
                        }
                        else
                        {
                            e.Value = Common.Resource.Resource.no;
                        }
                    }
                    else
                    {
                        e.Value = Common.Resource.Resource.yes;
                    }
                }
                else if (e.ColumnIndex == colOnlineStatus.Index)
                {
                    // A server known to be offline overrides the device's own state. A device with
                    // no recorded state gets an empty cell.
                    if (this._dicSvrOnlineStatus.ContainsKey(dev.SvrIP) && this._dicSvrOnlineStatus[dev.SvrIP] == OnlineStatus.Offline)
                    {
                        e.Value = Common.Resource.Resource.svrOffline;
                    }
                    else if (_dicDevOnlineStatus.ContainsKey(strKey))
                    {
                        if (_dicDevOnlineStatus[strKey] == OnlineStatus.OnLine)
                        {
                            e.Value = Common.Resource.Resource.online;
                        }
                        else
                        {
                            e.Value = Common.Resource.Resource.offline;
                        }
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
                else if (e.ColumnIndex == colDataStatus.Index)
                {
                    // No entry means the device has not been judged yet. unidefine and SvrUpdate
                    // fall through to the last branch and show an empty cell.
                    if (!_dicDevStatus.ContainsKey(strKey))
                    {
                        e.Value = "";
                    }
                    else if (_dicDevStatus[strKey] == StatusType.normal)
                    {
                        e.Value = Common.Resource.Resource.Normal;
                    }
                    else if (_dicDevStatus[strKey] == StatusType.noData)
                    {
                        e.Value = Common.Resource.Resource.noDataa;
                    }
                    else if (_dicDevStatus[strKey] == StatusType.error)
                    {
                        e.Value = Common.Resource.Resource.dataNotUpdate;
                    }
                    else if (_dicDevStatus[strKey] == StatusType.GarvimexFileNoUpdate)
                    {
                        e.Value = Common.Resource.Resource.garvimexFileNoUpdate;
                    }
                    else
                    {
                        e.Value = "";
                    }
                }

                #region 设置颜色
                if (!_dicSvrOnlineStatus.ContainsKey(dev.SvrIP))
                {
                    this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.DarkGray);
                }
                else if (_dicSvrOnlineStatus[dev.SvrIP] == OnlineStatus.Offline)
                {
                    this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.DarkGray);
                }

                // Final colour: grey when the device has no online flag, or is offline with
                // warnings off or muted. Red when it is offline and not muted, or its data status
                // is error, noData or GarvimexFileNoUpdate. Green when it is normal. Black otherwise,
                // for example SvrUpdate.
                if (!_dicDevOnlineStatus.ContainsKey(strKey))
                {
                    this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.DarkGray);
                }
                else if (_dicDevOnlineStatus[strKey] == OnlineStatus.Offline)
                {
                    if (!_config.WarningOfflineDev)
                    {
                        this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.DarkGray);
                    }
                    else
                    {
                        // Only an explicit false entry mutes; a missing key keeps the row red.
                        if(this._dicOfflineWarning.ContainsKey(strKey) && !this._dicOfflineWarning[strKey])
                        {
                            this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.DarkGray);
                        }
                        else
                        {
                            this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.Red);
                        }
                    }
                }
                else
                {
                    if (_dicDevStatus.ContainsKey(strKey))
                    {
                        if (_dicDevStatus[strKey] == StatusType.error || _dicDevStatus[strKey] == StatusType.noData || _dicDevStatus[strKey] == StatusType.GarvimexFileNoUpdate)
                        {
                            this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.Red);
                        }
                        else if (_dicDevStatus.ContainsKey(strKey) && _dicDevStatus[strKey] == StatusType.normal)
                        {
                            this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.Green);
                        }
                        else
                        {
                            this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.Black);
                        }
                    }
                    else
                    {
                        this.SetRowColor(this.dgvDevList.Rows[e.RowIndex], Color.Black);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.dgvDevList_CellValueNeeded" + ex.ToString());
            }
        }

        /// <summary>
        /// Supplies server cells on demand. Row i maps to ListSvrIP[i], and client stays null when
        /// no Client exists for that IP. The row colour is set only when the status cell is
        /// requested: green when online, grey when offline with warnings off or muted, red when
        /// offline and warned, and black when never polled.
        /// </summary>
        private void dgvSvrList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                DataGridViewRow row = this.dgvSvrList.Rows[e.RowIndex];
                string ip = _config.ListSvrIP[e.RowIndex];
                Client client = null;
                if (_dicClient.ContainsKey(ip))
                {
                    client = _dicClient[ip];
                }
                if (e.ColumnIndex == colSvrListIndex.Index)
                {
                    e.Value = e.RowIndex + 1;
                }
                else if (e.ColumnIndex == colSvrIP.Index)
                {
                    e.Value = ip;
                }
                else if (e.ColumnIndex == colSvrListRemark.Index)
                {
                    if (_config.DicRemark.ContainsKey(ip))
                    {
                        e.Value = _config.DicRemark[ip];
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }
                else if (e.ColumnIndex == colSvrListVer.Index)
                {
                    if (client != null)
                    {
                        e.Value = client.SvrVerStr;
                    }
                    else
                    {
                        e.Value = "";
                    }
                }               
                else if(e.ColumnIndex == colSvrOfflineWarning.Index)
                {
                    // Server mutes share _dicOfflineWarning with devices but use the bare IP as
                    // key. A missing key means warn.
                    if (!_dicOfflineWarning.ContainsKey(ip))
                    {
                        e.Value = Common.Resource.Resource.yes;
                    }
                    else if (_dicOfflineWarning[ip])
                    {
                        e.Value = Common.Resource.Resource.yes;
                    }
                    else
                    {
                        e.Value = Common.Resource.Resource.no;
                    }
                }
                else if (e.ColumnIndex == colSvrListStatus.Index)
                {
                    if (_dicSvrOnlineStatus.ContainsKey(ip))
                    {
                        if (_dicSvrOnlineStatus[ip] == OnlineStatus.OnLine)
                        {
                            e.Value = Common.Resource.Resource.onlinee;
                            SetRowColor(row, Color.Green);
                        }
                        else
                        {
                            e.Value = Common.Resource.Resource.offline;                            
                            if(!_config.WarningOfflineDev)
                            {
                                SetRowColor(row, Color.DarkGray);
                            }
                            else if (_dicOfflineWarning.ContainsKey(ip) && !_dicOfflineWarning[ip])
                            {
                                SetRowColor(row, Color.DarkGray);
                            }
                            else
                            {
                                SetRowColor(row, Color.Red);
                            }
                        }
                    }
                    else
                    {
                        e.Value = "";
                        SetRowColor(row, Color.Black);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.dgvSvrList_CellValueNeeded" + ex.ToString());
            }
        }

        /// <summary>
        /// Colours the whole row by setting each cell's ForeColor. Only the first cell is compared,
        /// and if it already has the colour the row is left alone, which keeps the frequent
        /// CellValueNeeded calls from rewriting every cell style. A row with no cells is skipped.
        /// </summary>
        private void SetRowColor(DataGridViewRow row, Color color)
        {
            if (row.Cells.Count > 0)
            {
                if (row.Cells[0].Style.ForeColor != color)
                {
                    foreach (DataGridViewCell item in row.Cells)
                    {
                        item.Style.ForeColor = color;
                    }
                }
            }
        }

        /// <summary>
        /// Handles Client.OnLineMsg, which can arrive on another thread. Off the UI thread it
        /// re-posts itself with BeginInvoke and returns. On the UI thread it keeps only heartbeat
        /// messages and stores the latest TRespClientHeart per server IP; a Msg1 of another type is
        /// stored as null because of the as cast.
        /// </summary>
        private void DataMonitor_OnLineMsg(NetEvent e)
        {
            try
            {
                if (this.IsDisposed)
                {
                    return;
                }
                if (this.InvokeRequired)
                {
                    // Posting needs a live handle, so messages that arrive before the handle
                    // exists or after disposal are dropped.
                    if (!IsDisposed && this.IsHandleCreated)
                    {
                        this.BeginInvoke(new NetMsg(DataMonitor_OnLineMsg), e);
                    }
                }
                else
                {
                    if (e.MsgType == NetEvent.type.notifyClientHeart)
                    {
                        TRespClientHeart heart = e.Msg1 as TRespClientHeart;
                        this._dicHeart[e.SvrIP] = heart;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.DataMonitor_OnLineMsg" + ex.ToString());
            }
        }

        /// <summary>
        /// Body of the check thread. At start, if the last check was less than Interval minutes
        /// ago, it collects live status once so the grids fill, without checking data or sending
        /// alerts; otherwise the first loop pass runs a full check at once. After that it tests
        /// every second whether Interval minutes have passed since DtLast. If so, it collects and
        /// classifies each group, exports, finishes, saves and sends.
        /// </summary>
        private void RunThread()
        {
            try
            {
                TimeSpan ts = DateTime.Now - _config.DtLast;
                if (ts.TotalMinutes < _config.Interval)            //启动软件时，先首先读取状态一遍
                {
                    LogFile.LogHit("启动软件时首次收集实时状态");
                    List<Client> listClient = new List<Client>();
                    foreach (var item in _dicClient)
                    {
                        // Clients are processed in groups of SvrCount; 5 clients with SvrCount 2
                        // give groups of 2, 2 and 1. With SvrCount 0 or less the test is true from
                        // the start: an empty group runs first, for which GetDevRtInfo returns at
                        // once, and then each client goes alone.
                        if (listClient.Count >= _config.SvrCount)//按配置的服务器数量分组获取实时信息
                        {
                            //一组客户端异步获取实时信息
                            RunGetRt(listClient);
                            listClient.Clear();
                        }
                        // Start is called just before the client joins its group, so every client
                        // in a group has been started when the group reaches RunGetRt.
                        item.Value.Start();
                        listClient.Add(item.Value);
                    }
                    if (listClient.Count > 0)
                    {
                        //一组客户端异步获取实时信息
                        RunGetRt(listClient);
                        listClient.Clear();
                    }
                    LogFile.LogHit("启动软件时首次收集实时状态完成");
                }
                while (true)
                {
                    // _threadLife is stamped on both sides of the sleep so that OnTimer's watchdog
                    // sees the loop as alive.
                    _threadLife = DateTime.Now;
                    Thread.Sleep(1000);
                    _threadLife = DateTime.Now;

                    #region 每隔设定的时间刷新一遍通道状态
                    ts = DateTime.Now - _config.DtLast;
                    if (ts.TotalMinutes >= _config.Interval)
                    {
                        // DtLast is stamped at the start, so the next check is due Interval
                        // minutes after this one began, however long this one runs. OnTimer's
                        // countdown also reads it.
                        _config.DtLast = DateTime.Now;
                        // A null text box makes AddResult clear both text boxes, empty
                        // _resultOupPut and stop the alarm, so each cycle starts with a clean
                        // report.
                        AddLine(null, Common.Log.Leaver.system_eve, "");

                        List<DevInfo> listDev = new List<DevInfo>();
                        AddLine(this.richTextBoxResult, Common.Log.Leaver.system_eve, Common.Resource.Resource.startCheckDataStatus);
                        List<Client> listClient = new List<Client>();
                        // Cleared so that only heartbeats received during this cycle count in
                        // CheckData. On newer servers, running devices whose server sent none
                        // become SvrUpdate.
                        _dicHeart.Clear();
                        foreach (var item in _dicClient)
                        {
                            if (listClient.Count >= _config.SvrCount)//按配置的服务器数量分组获取实时信息
                            {
                                //一组客户端异步获取实时信息
                                List<Device> listDev1 = RunGetRt(listClient);
                                listClient.Clear();
                                // Each group is classified right after it is collected, so results
                                // build up group by group in listDev.
                                listDev.AddRange(CheckData(listDev1));
                            }
                            item.Value.Start();
                            listClient.Add(item.Value);
                        }
                        if (listClient.Count > 0)
                        {
                            //一组客户端异步获取实时信息
                            List<Device> listDev1 = RunGetRt(listClient);
                            listClient.Clear();
                            listDev.AddRange(CheckData(listDev1));
                        }

                        #region 检查完后导出信息
                        {
                            string strPath = string.Empty;
                            // The CSV is written first so that its path can be attached to the
                            // mail in SendResult. SaveConfig then saves the new DtLast.
                            Export(listDev, out strPath);
                            AddLine(this.richTextBoxResult, Common.Log.Leaver.system_eve, Common.Resource.Resource.finishCheckDataStatus);
                            OnFinishCheck();
                            SaveConfig();
                            SendResult(listDev, strPath);
                        }
                        #endregion

                    }
                    #endregion 每隔设定的时间刷新一遍通道状态
                }
            }
            catch (ThreadAbortException)
            {
                LogFile.LogHit("RunThread 手动中断");
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.RunThread" + ex.ToString());
            }
        }

        /// <summary>
        /// Sends the check report first and then the offline reminder. The report goes out only
        /// when Mail.ini exists next to the executable. Each of its four channels has a mode: 2
        /// always sends, 1 sends only when some device is faulty, and 0 or any other value never
        /// sends. For example, with no faulty device, an SMS mode of 1 sends nothing while a mail
        /// mode of 2 still sends. The reminder runs only when WarningOfflineDev is on.
        /// </summary>
        private void SendResult(List<DevInfo> listDev, string strPath)
        {
            
            try
            {
                string strFile = Path.Combine(BTS.ExePath(), "Mail.ini");
                if (File.Exists(strFile))
                {
                    // nErr becomes 1 as soon as any device is noData, error or GarvimexFileNoUpdate. It
                    // is passed to the native calls as their mode.
                    int nErr = 0;
                    foreach (var item in listDev)
                    {
                        if (item.StatusTypee == StatusType.noData || item.StatusTypee == StatusType.error || item.StatusTypee == StatusType.GarvimexFileNoUpdate)
                        {
                            nErr = 1;
                            break;
                        }
                    }
                    // Each mode defaults to 0 when missing, which never sends.
                    int nMode1 = IniFile.ReadInt(strFile, "sms", "mode", "0");
                    int nMode2 = IniFile.ReadInt(strFile, "MailInfo", "mode", "0");
                    int nMode3 = IniFile.ReadInt(strFile, "DialPhone", "mode", "0");
                    int nMode4 = IniFile.ReadInt(strFile, "SendWebChat", "mode", "0");
                    if (nMode1 == 2 || (nMode1 == 1 && nErr != 0))
                    {
                        LogFile.LogHit("发送结果短信");
                        // SMS, phone and chat get a fixed heading line followed by _resultOupPut.
                        // Mail, below, sends the heading and body separately and passes the CSV
                        // path as the file argument.
                        IntPtr title = Marshal.StringToHGlobalAnsi("NEWARE数据检查:\n" + _resultOupPut);
                        SendSms(title, nErr);
                    }
                    if (nMode2 == 2 || (nMode2 == 1 && nErr != 0))
                    {
                        LogFile.LogHit("发送结果邮件");
                        IntPtr title = Marshal.StringToHGlobalAnsi("NEWARE数据检查");
                        IntPtr message = Marshal.StringToHGlobalAnsi(_resultOupPut);
                        IntPtr path = Marshal.StringToHGlobalAnsi(strPath);
                        SendMail(title, message, path, nErr);
                    }
                    if (nMode3 == 2 || (nMode3 == 1 && nErr != 0))
                    {
                        LogFile.LogHit("发送电话通知");
                        IntPtr title = Marshal.StringToHGlobalAnsi("NEWARE数据检查:\n" + _resultOupPut);
                        SendPhone(title, nErr);
                    }
                    if (nMode4 == 2 || (nMode4 == 1 && nErr != 0))
                    {
                        LogFile.LogHit("发送结果微信");
                        IntPtr title = Marshal.StringToHGlobalAnsi("NEWARE数据检查:\n" + _resultOupPut);
                        SendWebChat(title, nErr);
                    }
                }

                #region 服务器离线或者设备离线提醒

                // Builds the lists of offline servers and devices that are still warned. Seeing a
                // server or device that is not offline resets its entry to true, so a mute set
                // while it was offline ends once it comes back. Devices with no recorded online
                // state are skipped.
                if(_config.WarningOfflineDev)
                {
                    string strSvrOffline = string.Empty;
                    string strDevOffline = string.Empty;
                    foreach(var item in _dicSvrOnlineStatus)
                    {
                        if(item.Value == OnlineStatus.Offline)
                        {
                            if(!this._dicOfflineWarning.ContainsKey(item.Key) || this._dicOfflineWarning[item.Key])
                            {
                                // Each entry ends with '、', and the trailing one is trimmed below;
                                // for example, "A、B、" becomes "A、B".
                                strSvrOffline += item.Key + "、";
                            }
                        }
                        else
                        {
                            this._dicOfflineWarning[item.Key] = true;
                        }
                    }
                    foreach(var item in listDev)
                    {
                        string key = string.Format("{0}-{1}-{2}", item.Dev.SvrIP, item.Dev.DevType, item.Dev.ToString());
                        if(_dicDevOnlineStatus.ContainsKey(key))
                        {
                            if(_dicDevOnlineStatus[key] != OnlineStatus.Offline)
                            {
                                this._dicOfflineWarning[key] = true;
                            }
                            else if (!this._dicOfflineWarning.ContainsKey(key) || this._dicOfflineWarning[key])
                            {
                                strDevOffline += string.Format("{0}-{1}", item.Dev.SvrIP, item.Dev.ToString()) + "、";
                            }
                        }
                    }
                    // The reminder goes out on all four channels with mode 2, but only when
                    // Mail.ini exists. The mute changes made above are saved either way.
                    if (!string.IsNullOrWhiteSpace(strSvrOffline) || !string.IsNullOrWhiteSpace(strDevOffline))
                    {
                        IntPtr title = Marshal.StringToHGlobalAnsi("NEWARE设备离线提醒");                        
                        string message = string.Empty;
                        if(!string.IsNullOrWhiteSpace(strSvrOffline))
                        {
                            message += "离线服务器IP:" + strSvrOffline.Trim('、') + "\n";
                        }
                        if (!string.IsNullOrWhiteSpace(strDevOffline))
                        {
                            message += "离线设备:" + strDevOffline.Trim('、') + "\n";
                        }                        
                        if (File.Exists(strFile))
                        {
                            IntPtr msg = Marshal.StringToHGlobalAnsi(message);
                            IntPtr filePath = Marshal.StringToHGlobalAnsi("");
                            SendMail(title, msg, filePath, 2);
                            LogFile.LogHit("发送设备离线邮件:" + message);

                            message = "NEWARE设备离线提醒\n" + message;
                            LogFile.LogHit("发送设备离线短信:" + message);
                            msg = Marshal.StringToHGlobalAnsi(message);
                            SendSms(msg, 2);
                            LogFile.LogHit("发送设备离线电话通知:" + message);
                            msg = Marshal.StringToHGlobalAnsi(message);
                            SendPhone(msg, 2);

                            LogFile.LogHit("发送设备离线微信:" + message);
                            msg = Marshal.StringToHGlobalAnsi(message);
                            SendWebChat(msg, 2);
                        }
                    }
                    SaveOfflineNoWarning();
                    this.dgvSvrList.Invalidate();
                    this.dgvDevList.Invalidate();
                }

                #endregion

            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.SendResult" + ex.ToString());
            }
        }

        //获取到的设备实时信息需存到客户端下
        private List<Device> RunGetRt(List<Client> listClient)
        {
            // Runs one group through GetDevRtInfo and then gathers each client's devices. The
            // finally block disposes every client in the group even on failure. A
            // ThreadAbortException is caught here, but the runtime raises it again at the end of
            // the catch, so an abort still reaches RunThread.
            List<Device> listDevice = new List<Device>();
            try
            {
                //异步获取设备实时信息              
                GetDevRtInfo(listClient);
                foreach (var item in listClient)
                {
                    listDevice.AddRange(item.LookForAllDev(DevType.type.company));
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.RunGetRt" + ex.ToString());
            }
            finally
            {
                foreach (var item in listClient)
                {
                    item.Dispose();
                }
            }
            return listDevice;
        }

        /// <summary>
        /// Waits for a group of started clients to finish collecting live data, then records online
        /// states. It sleeps 5 s, then polls once a second, up to 400 times, until no client has
        /// pending commands (CmdCount 0), which caps this phase at about 405 s. It then waits
        /// another 60 s if any client's server is at NeDn_DataFlashJump or later, or 10 s
        /// otherwise. Finally it writes the server and device online states and disposes each
        /// client.
        /// </summary>
        private void GetDevRtInfo(List<Client> listClient)
        {
            // An empty group returns at once; RunThread can pass one when SvrCount is 0 or less.
            if (listClient.Count == 0)
            {
                return;
            }
            AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format(Common.Resource.Resource2.getRT, listClient[0].SvrIP, listClient.Count));
            Thread.Sleep(5000);//先等待5s，查看WatchRT是否收到回复(不是正常的交互模式)
            for (int i = 0; i < 400; i++)
            {
                // Stamped every second so that the watchdog sees the long wait as progress.
                _threadLife = DateTime.Now;
                Thread.Sleep(1000);
                bool isFinish = true;
                foreach (Client item in listClient)
                {
                    if (item.CmdCount > 0)
                    {
                        isFinish = false;
                        break;
                    }
                }
                if (isFinish)
                {
                    break;
                }
            }

            #region 判断等待的时间            
            bool isNeedWait = false;
            foreach (var item in listClient)
            {
                if ((int)item.SvrVersion >= (int)Common.Version.ClientVersion.NeDn_DataFlashJump)
                {
                    isNeedWait = true;
                    break;
                }
            }
            _threadLife = DateTime.Now;
            if (isNeedWait)
            {
                AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format(Common.Resource.Resource1.getRT, 60));
                Thread.Sleep(60 * 1000);//等待60s
            }
            else
            {                
                AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format(Common.Resource.Resource1.getRT, 10));
                Thread.Sleep(1000 * 10);//等待10s
            }
            #endregion

            #region 记录各台服务器里设备的状态
            foreach (Client item in listClient)
            {
                // A client that is not connected marks its server Offline. Its devices still get
                // states from whatever LookForAllDev returns.
                if (item.Connected)
                {
                    _dicSvrOnlineStatus[item.SvrIP] = OnlineStatus.OnLine;
                }
                else
                {
                    _dicSvrOnlineStatus[item.SvrIP] = OnlineStatus.Offline;
                }
                List<Device> listDev = item.LookForAllDev(DevType.type.company);
                foreach (var dev in listDev)
                {
                    string strKey = string.Format("{0}-{1}-{2}", dev.SvrIP, dev.DevType, dev.ToString());
                    if (dev.IsOnline)
                    {
                        _dicDevOnlineStatus[strKey] = OnlineStatus.OnLine;
                    }
                    else
                    {
                        _dicDevOnlineStatus[strKey] = OnlineStatus.Offline;
                    }
                }
                item.Dispose();
            }
            #endregion
            _threadLife = DateTime.Now;
        }

        private delegate void DelegateFinishCheck();
        /// <summary>
        /// Runs UpdateDevStatusOnFinishCheck on the UI thread with a blocking Invoke, so the check
        /// thread waits for it. It is skipped if the form is disposed or has no handle.
        /// </summary>
        private void OnFinishCheck()
        {
            try
            {
                if (!IsDisposed && this.IsHandleCreated)
                {
                    DelegateFinishCheck callback = new DelegateFinishCheck(UpdateDevStatusOnFinishCheck);
                    this.Invoke(callback);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.OnFinishCheck" + ex.ToString());
            }
        }

        private void UpdateDevStatusOnFinishCheck()
        {
        }

        /// <summary>
        /// Classifies the devices of one group and returns a DevInfo for each device kept; a device
        /// is kept when its server has a Client or is known not to be offline. Offline or unknown
        /// devices become Offline/unidefine and leave _dicDevStatus unchanged. Online devices are
        /// judged from their channels: a protected channel with a listed code gives
        /// GarvimexFileNoUpdate, and no running channel gives normal. Running channels are judged
        /// from the heartbeat on newer servers and by CheckOnDev on older ones.
        /// </summary>
        private List<DevInfo> CheckData(List<Device> listDevice)
        {
            _threadLife = DateTime.Now;
            // GarvimexFileError in BTS.ini is a comma-separated list of protection codes, with default
            // 628. Entries that don't parse, or that are 0, are dropped; "628,x,0,700" yields 628
            // and 700.
            string strNumber = IniFile.ReadLocal("BTS.ini", "BTS", "GarvimexFileError", "628", 1024);
            string[] strNums = strNumber.Split(',');
            System.Collections.Generic.List<uint> Nums = new List<uint>();
            foreach(var str in strNums)
            {
                uint ti = 0;
                uint.TryParse(str, out ti);
                if(ti != 0)
                {
                    Nums.Add(ti);
                }
            }

            List<DevInfo> listDev = new List<DevInfo>();          
            try
            {
                foreach (var item in listDevice)
                {
                    if (_dicClient.ContainsKey(item.SvrIP) || (_dicSvrOnlineStatus.ContainsKey(item.SvrIP) && _dicSvrOnlineStatus[item.SvrIP] != OnlineStatus.Offline))
                    {
                        listDev.Add(new DevInfo(item));
                    }
                }
                foreach (var item in listDev)
                {
                    _threadLife = DateTime.Now;
                    // The SvrVer copied here is what Export writes in the server version column.
                    Client client = _dicClient[item.Dev.SvrIP];
                    item.SvrVer = client.SvrVerStr;

                    string strKey = string.Format("{0}-{1}-{2}", item.Dev.SvrIP, item.Dev.DevType, item.Dev.ToString());
                    // A device missing from _dicDevOnlineStatus counts as offline here.
                    if ((!_dicDevOnlineStatus.ContainsKey(strKey) || _dicDevOnlineStatus[strKey] == OnlineStatus.Offline))
                    {
                        item.WorkTypee = DevInfo.WorkType.Offline;
                        item.StatusTypee = StatusType.unidefine;
                        // When muted or with warnings off, the line is logged as an event;
                        // otherwise it is logged as an error and shown in red in the detail box.
                        // Neither goes to the result box, so neither raises the alarm.
                        if(!_config.WarningOfflineDev || (this._dicOfflineWarning.ContainsKey(strKey) && !this._dicOfflineWarning[strKey]))
                        {
                            AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format(Common.Resource.Resource2.devOffline, item.Dev.SvrIP, item.Dev.ToString()));
                        }
                        else
                        {
                            AddLine(this.richTextBoxOutPut, Common.Log.Leaver.error, string.Format(Common.Resource.Resource2.devOffline, item.Dev.SvrIP, item.Dev.ToString()));
                        }
                    }
                    else
                    {
                        List<Channel> listChlAll = client.LookForChls(item.Dev.DevType, item.Dev.DevID);
                        List<Channel> listChl = new List<Channel>();
                        List<Channel> listError = new List<Channel>();
                        // Only working channels are checked for upload. A protected channel
                        // matters only when its PrtCode is in the GarvimexFileError list.
                        foreach (Channel chl in listChlAll)
                        {
                            if (chl.WorkTypee == Common.WorkType.type.running)
                            {
                                listChl.Add(chl);
                            }
                            else if (chl.WorkTypee == Common.WorkType.type.protect || chl.WorkTypee == Common.WorkType.type.protect)
                            {
                                if (Nums.Contains(chl.PrtCode))
                                {
                                    listError.Add(chl);
                                }
                            }
                        }
                        // A listed protection code outranks everything else. The result box line
                        // is error level, so it starts the alarm and enters the report SendResult
                        // sends; it names the first such channel.
                        if (listError.Count > 0)
                        {
                            item.WorkTypee = DevInfo.WorkType.Protect;
                            item.StatusTypee = StatusType.GarvimexFileNoUpdate;
                            AddLine(this.richTextBoxOutPut, Common.Log.Leaver.error, string.Format(Common.Resource.Resource2.garvimexFileNoUpdate, item.Dev.SvrIP, item.Dev.ToString()));
                            AddLine(this.richTextBoxResult, Common.Log.Leaver.error, string.Format(Common.Resource.ResourceN.garvimexNoFileUpdate, item.Dev.SvrIP, listError[0].ToString(), listError[0].PrtCode));
                            this._dicDevStatus[strKey] = item.StatusTypee;
                        }
                        else if (listChl.Count <= 0)
                        {
                            // With no running channel nothing needs to be uploading, so an idle
                            // device counts as normal.
                            item.WorkTypee = DevInfo.WorkType.Free;
                            item.StatusTypee = StatusType.normal;
                            AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format(Common.Resource.Resource2.devFree, item.Dev.SvrIP, item.Dev.ToString()));
                            this._dicDevStatus[strKey] = item.StatusTypee;
                        }
                        else
                        {
                            item.WorkTypee = DevInfo.WorkType.Working;
                            // Servers at NeDn_AddHeartMsg2 or later are judged from the heartbeat
                            // alone. No upload permission, or no heartbeat this cycle, gives
                            // SvrUpdate. A match in NoDfDevsList, or failing that in NoDfChlsList,
                            // gives noData; otherwise the DevInfo keeps its default normal. None
                            // of these write to the result box, so they do not sound the alarm.
                            if ((int)this._dicClient[item.Dev.SvrIP].SvrVersion >= (int)Common.Version.ClientVersion.NeDn_AddHeartMsg2)
                            {
                                if (!client.AllowDfUpload || !_dicHeart.ContainsKey(item.Dev.SvrIP))
                                {
                                    item.StatusTypee = StatusType.SvrUpdate;
                                    AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format("设备{0}-{1}服务器版本为{2}，暂不支持的服务器版本", item.Dev.SvrIP, item.Dev.ToString(), item.SvrVer));
                                }
                                else
                                {
                                    foreach (TNoDfDev dev in _dicHeart[item.Dev.SvrIP].NoDfDevsList)
                                    {
                                        if (dev.DevType == (int)item.Dev.DevType && dev.DevID == item.Dev.DevID)
                                        {
                                            item.StatusTypee = StatusType.noData;
                                            // LastDfTime is in seconds since 1970-01-01, and the
                                            // epoch is first turned into local time, so the result
                                            // is a local timestamp. For example, 3600 on a UTC+8
                                            // machine gives 1970-01-01 09:00.
                                            DateTime dtBase = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                                            item.DtLast = dtBase.AddSeconds(dev.LastDfTime);
                                            break;
                                        }
                                    }
                                    if (item.StatusTypee != StatusType.noData)
                                    {
                                        foreach (TNoDfChl chl in _dicHeart[item.Dev.SvrIP].NoDfChlsList)
                                        {
                                            if (chl.DevType == (int)item.Dev.DevType && chl.DevID == item.Dev.DevID)
                                            {
                                                item.StatusTypee = StatusType.noData;
                                                // Only the first listed channel of the device is
                                                // recorded, and it becomes the channel shown in the
                                                // CSV.
                                                item.chl = new Channel();
                                                item.chl.DevType = (DevType.type)chl.DevType;
                                                item.chl.DevID = (ushort)chl.DevID;
                                                item.chl.UnitID = (byte)chl.UnitID;
                                                item.chl.ChlID = chl.ChlID;
                                                DateTime dtBase = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                                                item.DtLast = dtBase.AddSeconds(chl.LastDfTime);
                                                break;
                                            }
                                        }
                                    }
                                }
                                this._dicDevStatus[strKey] = item.StatusTypee;
                            }
                            else
                            {
                                CheckOnDev(item, listChl, client);
                            }
                        }
                    }               
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.CheckData" + ex.ToString());
            }
            return listDev;
        }

        /// <summary>
        /// Writes one CSV for the whole cycle into ExportDir, or into the executable directory when
        /// ExportDir is blank, and creates the folder if needed. The name Status_yyyyMMddHHmmss.csv
        /// changes every second, so each cycle gets its own file. Rows and columns are 1-based: row
        /// 1 holds the headers, then there is one row per DevInfo in listDev order.
        /// </summary>
        private void Export(List<DevInfo> listDev, out string strPath)
        {
            #region 将信息导出到csv文件中
            string strDir = _config.ExportDir;
            if(string.IsNullOrWhiteSpace(strDir))
            {
                strDir = BTS.ExePath();
            }
            DirectoryInfo di = new DirectoryInfo(strDir);
            di.Create();
            strPath = Path.Combine(strDir, "Status_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
            AddLine(this.richTextBoxResult, Common.Log.Leaver.system_eve, string.Format(Common.Resource.Resource1.ResultExport, strPath));
            CsvStreamWriter csv = new CsvStreamWriter();
            int nCol = 1;
            int nRow = 1;
            csv[nRow, nCol++] = Common.Resource.Resource.svrIP;
            csv[nRow, nCol++] = Common.Resource.Resource.ServerVersion;
            csv[nRow, nCol++] = Common.Resource.Resource.devIP;
            csv[nRow, nCol++] = Common.Resource.Resource.devID;
            csv[nRow, nCol++] = Common.Resource.Resource.GarvimexVersion;
            csv[nRow, nCol++] = Common.Resource.Resource.checkChl;
            csv[nRow, nCol++] = Common.Resource.Resource.lastDataUpdateTime;
            csv[nRow, nCol++] = Common.Resource.Resource.workStatus;
            csv[nRow, nCol++] = Common.Resource.Resource.status;
            csv[nRow, nCol++] = Common.Resource.Resource.svrRemark;
            nRow++;
            foreach (var item in listDev)
            {
                nCol = 1;
                csv[nRow, nCol++] = item.Dev.SvrIP;
                csv[nRow, nCol++] = item.SvrVer;
                csv[nRow, nCol++] = item.Dev.IP;
                csv[nRow, nCol++] = item.Dev.DevID.ToString();
                csv[nRow, nCol++] = item.Dev.GarvimexVer;
                csv[nRow, nCol++] = item.chl.ToString();
                // MinValue means no update time was found, and it is written as an empty cell.
                if (item.DtLast != DateTime.MinValue)
                {
                    csv[nRow, nCol++] = item.DtLast.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    csv[nRow, nCol++] = "";
                }
                if (item.WorkTypee == DevInfo.WorkType.Free)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.free;
                }
                else if (item.WorkTypee == DevInfo.WorkType.SvrOffline)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.svrOffline;
                }
                else if (item.WorkTypee == DevInfo.WorkType.Offline)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.devOffline;
                }
                else if (item.WorkTypee == DevInfo.WorkType.Working)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.working;
                }
                else if (item.WorkTypee == DevInfo.WorkType.Protect)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.protect;
                }
                else
                {
                    csv[nRow, nCol++] = "";
                }
                if (item.StatusTypee == StatusType.normal)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.Normal;
                }
                else if (item.StatusTypee == StatusType.noData)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.noDataa;
                }
                else if (item.StatusTypee == StatusType.error)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.dataNotUpdate;
                }
                else if (item.StatusTypee == StatusType.SvrUpdate)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.disableSvrVer;
                }
                else if (item.StatusTypee == StatusType.GarvimexFileNoUpdate)
                {
                    csv[nRow, nCol++] = Common.Resource.Resource.garvimexFileNoUpdate;
                }
                else
                {
                    csv[nRow, nCol++] = "";
                }
                if (_config.DicRemark.ContainsKey(item.Dev.SvrIP))
                {
                    csv[nRow, nCol++] = _config.DicRemark[item.Dev.SvrIP];
                }
                else
                {
                    csv[nRow, nCol++] = "";
                }
                nRow++;
            }
            csv.Save(strPath);
            #endregion
        }

        /// <summary>
        /// 检查数据方式:依次查询工作通道最后一条数据的更新时间，超过设定时间未更新则认为数据未上传
        /// </summary>
        /// <param name="dev"></param>        
        private void CheckOnDev(DevInfo dev, List<Channel> listChl, Client client)
        {
            // Used for older servers: it queries MySQL for the latest data time of each running
            // channel. The first channel whose data is newer than ErrTime minutes makes the device
            // normal and ends the scan at once. Channels with no test row or a different test ID
            // are skipped without a verdict. If only errors remain, the first one goes to the
            // result box and sounds the alarm, unless every error is a stale time and
            // CheckIsRecordToLarge accepts one. The finally block always records the final status
            // in _dicDevStatus.
            try
            {
                AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format(Common.Resource.Resource2.checkDevDataUpload, dev.Dev.SvrIP, dev.Dev.ToString()));
                
                List<string> listErr = new List<string>();
                // Only stale-time errors are added here, together with their last data time. "No
                // data" errors go only to listErr, which lets the count comparison below tell the
                // two kinds apart.
                List<Tuple<Channel, DateTime>> ListErrt = new List<Tuple<Channel, DateTime>>();
                foreach (Channel chl in listChl)
                {
                    _threadLife = DateTime.Now;
                    //根据DevUid、UnitID、ChlID获取到test_id、main_table_name
                    string sql = "select test_id,main_first_table,main_second_table from test where dev_uid = " + chl.DevUid + " and unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID;
                    DataView dv = MySqlHelper.Execute(chl.SvrIP, sql);
                    // No test row is logged but not counted in listErr, so on its own it never
                    // turns the device to error.
                    if (dv.Count <= 0)
                    {
                        AddLine(this.richTextBoxOutPut, Common.Log.Leaver.error, string.Format(Common.Resource.Resource2.chlNoData, chl.SvrIP, chl.ToString()));
                        continue;
                    }
                    uint testId = Sql.ParseUInt32(dv, 0,  "test_id");
                    // A RtTestID of 0 skips the comparison; otherwise a mismatch with the database
                    // test ID skips the channel without a verdict.
                    if (chl.RtTestID != 0 && testId != chl.RtTestID)//测试入库后只更新了最后的rt数据，test里的rt数据未更改
                    {
                        LogFile.LogHit(string.Format("通道{0}从数据库获取到的测试ID为{1},RT数据收到的测试ID为{2},测试ID不一致，可能重新启动过测试，跳过此通道，检查下一个通道"
                            , chl.ToString(), testId, chl.TestID));
                        continue;
                    }
                    string mainTableName = Sql.ParseStr(dv, 0, "main_first_table");
                    string subTableName = Sql.ParseStr(dv, 0, "main_second_table");
                    string tableName = mainTableName;//仓库那边会自动把数据存到第二个表
                    // The second table is used whenever its name is non-blank.
                    if(!string.IsNullOrWhiteSpace(subTableName))
                    {
                        tableName = subTableName;
                    }
                    //根据test_id、unit_id、chl_id获取信息
                    sql = "select dataupdate from " + tableName + " where unit_id = " + chl.UnitID + " and chl_id = " + chl.ChlID + " and test_id = " + testId + " order by seq_id desc limit 1";
                    dv = MySqlHelper.Execute(chl.SvrIP, sql);
                    if (dv.Count <= 0)
                    {
                        string err = string.Format(Common.Resource.Resource2.chlNoData, dev.Dev.SvrIP, chl.ToString());
                        AddLine(this.richTextBoxOutPut, Common.Log.Leaver.error, err);
                        listErr.Add(err);
                        dev.StatusTypee = StatusType.noData;
                        continue;
                    }
                    // DtLast and chl are overwritten for each channel, so after the loop they
                    // describe the last channel that returned a row.
                    dev.DtLast = Sql.ParseDateTime(dv, 0, "dataupdate");
                    dev.chl = chl;
                    // Example: with ErrTime 30, a last update 45 minutes ago gives error, while
                    // one 20 minutes ago gives normal and ends the check for this device.
                    if ((DateTime.Now - dev.DtLast).TotalMinutes >= _config.ErrTime)
                    {
                        string err = string.Format(Common.Resource.ResourceN.chlNoDataUpload, dev.Dev.SvrIP, chl.ToString(), dev.DtLast.ToString("yyyy-MM-dd HH-mm-ss"));
                        AddLine(this.richTextBoxOutPut, Common.Log.Leaver.error, err);
                        listErr.Add(err);
                        ListErrt.Add(new Tuple<Channel, DateTime>(chl, dev.DtLast));
                        dev.StatusTypee = StatusType.error;
                        continue;
                    }
                    else
                    {
                        //设置为正常后下一轮不检查
                        dev.StatusTypee = StatusType.normal;
                        AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format(Common.Resource.ResourceN.chlLastDataTime, dev.Dev.SvrIP, chl.ToString(), dev.DtLast.ToString("yyyy-MM-dd HH-mm-ss")));
                        return;
                    }
                }
                if (listErr.Count > 0)//一个设备下如果两个通道一个正常一个异常，还是以正常为主
                {
                    // listErr and ListErrt have the same count only when every error was a stale
                    // time. If any channel had no data rows, the record-interval exception is not
                    // tried and the device keeps its noData or error status.
                    if (listErr.Count == ListErrt.Count && this.CheckIsRecordToLarge(ListErrt))
                    {
                        dev.StatusTypee = StatusType.normal;
                        return;
                    }
                    // Only the first error reaches the result box; being error level, it starts
                    // the alarm and enters the report text.
                    AddLine(this.richTextBoxResult, Common.Log.Leaver.error, listErr[0]);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed query, marks the device as error. The message
                // goes only to the detail box, so it does not sound the alarm.
                dev.StatusTypee = StatusType.error;
                AddLine(this.richTextBoxOutPut, Common.Log.Leaver.error, string.Format(Common.Resource.ResourceN.devCheckDataFailed, dev.Dev.SvrIP, dev.Dev.ToString(), ex.Message));
            }
            finally
            {
                //记录最后一次检查状态
                string strKey = string.Format("{0}-{1}-{2}", dev.Dev.SvrIP, dev.Dev.DevType, dev.Dev.ToString());
                this._dicDevStatus[strKey] = dev.StatusTypee;
            }
        }

        /// <summary>
        /// 判断通道当前工步设置的记录时间，如果记录时间大于设定的异常时间，
        /// 且最后一条数据更新的时间差不超过记录时间+10分钟，则认为数据上传正常
        /// </summary>
        /// <param name="listChl"></param>
        /// <returns></returns>
        private bool CheckIsRecordToLarge(List<Tuple<Channel, DateTime>> listChl)
        {
            // Returns true at the first stale channel whose current step records less often than
            // ErrTime and whose last data is within that record interval plus 10 minutes. For
            // example, with ErrTime 30, a record time of 60 min and last data 65 min ago, 65 ≤ 70
            // gives true; at 75 min it gives false. Channels with StepID 0, a StepID past the step
            // count or a blank record time are passed over.
            foreach (var item in listChl)
            {
                Channel chl = item.Item1;
                if (chl.StepID > 0)
                {
                    DateTime dtLast = item.Item2;
                    List<SqlStep> list = Common.MySql.GetStepInfo(chl);
                    Common.Step curStep = new Common.Step();
                    ProtoStep.StepFromProto(list, chl.ChgCurrRange, chl.DevType, curStep, false);
                    if (chl.StepID <= curStep.ListStep.Count)
                    {
                        // StepID is 1-based, hence the -1.
                        StepItem curStepItem = curStep.ListStep[(int)chl.StepID - 1];
                        if (!string.IsNullOrWhiteSpace(curStepItem.Prt.recordTime))
                        {
                            // Converted to minutes so that it compares directly with ErrTime and
                            // with the data age in minutes.
                            double nRecordTime = SystemUnit.ToDisplayValue(curStepItem.Prt.recordTime, Unit.UnitIndex.minute);
                            if (nRecordTime > _config.ErrTime)//记录时间
                            {
                                if ((DateTime.Now - dtLast).TotalMinutes <= nRecordTime + 10)
                                {
                                    AddLine(this.richTextBoxOutPut, Common.Log.Leaver.system_eve, string.Format("通道{0}-{1}记录条件时间设置为{2}min,最后一条数据更新时间为{3},数据上传正常", chl.SvrIP, chl.ToString(), nRecordTime, dtLast.ToString()));
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        private delegate void AddTextLineDelegate(RichTextBox txtBox, Common.Log.Leaver lever, string obj);
        /// <summary>
        /// Passes a text box write to the UI thread with a blocking Invoke, so lines from the check
        /// thread appear in order and the thread waits for each one. A null text box is the reset
        /// signal handled in AddResult. Nothing is written once the form is disposed or before its
        /// handle exists.
        /// </summary>
        private void AddLine(RichTextBox txtBox, Common.Log.Leaver lever, string strMsg)
        {
            try
            {
                if (!IsDisposed && this.IsHandleCreated)
                {
                    AddTextLineDelegate callback = new AddTextLineDelegate(AddResult);
                    this.Invoke(callback, new object[] { txtBox, lever, strMsg });
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.AddLine" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread. Each line is written to the log file, given a time prefix and
        /// appended to the box, and error lines are red. If the caret is at the end with nothing
        /// selected, the box scrolls to the new text; otherwise the user's selection is kept. An
        /// error line in the result box starts the alarm, and the result box text is copied to
        /// _resultOupPut for SendResult.
        /// </summary>
        private void AddResult(RichTextBox txtBox, Common.Log.Leaver lever, string strMsg)
        {
            if (txtBox == null)
            {
                this.richTextBoxResult.Clear();
                this.richTextBoxOutPut.Clear();
                _resultOupPut = "";
                StopAlarm();
                return;
            }
            LogFile.GetInstance().WriteLine(lever, strMsg);
            strMsg = string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), strMsg);
            if (txtBox.SelectionLength == 0 && txtBox.SelectionStart == txtBox.TextLength)//文本结尾选中，则自动跳到最后一行显示
            {
                txtBox.SelectionStart = txtBox.TextLength;
                if (lever == Common.Log.Leaver.error)
                {
                    txtBox.SelectionColor = Color.Red;
                }
                txtBox.AppendText(strMsg);
                txtBox.AppendText("\n");
                txtBox.SelectionStart = txtBox.TextLength;
                txtBox.ScrollToCaret();
            }
            else//否则则锁定文本
            {
                if (lever == Common.Log.Leaver.error)
                {
                    // The user's selection is saved because the caret has to move to the end to
                    // colour the appended text red.
                    int nCurStart = txtBox.SelectionStart;
                    int nCurLen = txtBox.SelectionLength;
                    txtBox.SelectionStart = txtBox.TextLength;
                    txtBox.SelectionColor = Color.Red;
                    txtBox.AppendText(strMsg);
                    txtBox.AppendText("\n");
                    txtBox.SelectionStart = nCurStart;
                    txtBox.SelectionLength = nCurLen;
                }
                else
                {
                    txtBox.AppendText(strMsg);
                    txtBox.AppendText("\n");
                }
            }

            #region 提醒操作
            if (txtBox == richTextBoxResult && lever == Common.Log.Leaver.error)
            {
                Alarm();
            }
            #endregion

            if (txtBox == richTextBoxResult)
            {
                _resultOupPut = txtBox.Text;
            }
        }
       
      

        /// <summary>
        /// Starts the looping sound only once; further errors while it rings change nothing. The
        /// flag drives the flashing button in OnTimer.
        /// </summary>
        private void Alarm()
        {
            if (!_isRing)
            {
                this._player.SoundLocation = "fangkongjingbao.wav";
                this._player.Load();
                this._player.PlayLooping();
                _isRing = true;
            }
        }

        /// <summary>
        /// Stops the sound and hides the button. It is called by the button, at the start of each
        /// check through AddResult, and on close.
        /// </summary>
        private void StopAlarm()
        {
            this._player.Stop();
            _isRing = false;
            this.btnStopAlarm.Visible = false;
        }


        /// <summary>
        /// Exports the server grid to a CSV file chosen by the user. Version and status come from
        /// the grid cells; in VirtualMode, reading a cell's Value raises CellValueNeeded. The
        /// remark is looked up in the config by IP, and a blank IP gives an empty remark.
        /// </summary>
        private void MenuItemExportSvrVer_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "*.csv|*.csv";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                CsvStreamWriter csv = new CsvStreamWriter();
                int nCol = 1;
                int nRow = 1;
                csv[nRow, nCol++] = Common.Resource.Resource.svrIP;
                csv[nRow, nCol++] = Common.Resource.Resource.ServerVersion;
                csv[nRow, nCol++] = Common.Resource.Resource.status;
                csv[nRow, nCol++] = Common.Resource.Resource.remark;
                nRow++;
                foreach (DataGridViewRow row in this.dgvSvrList.Rows)
                {
                    nCol = 1;
                    string svrip = string.Empty;
                    if (row.Cells[this.colSvrListIP.Index].Value != null)
                    {
                        svrip = row.Cells[this.colSvrListIP.Index].Value.ToString();
                        csv[nRow, nCol++] = svrip;
                    }
                    else
                    {
                        csv[nRow, nCol++] = "";
                    }
                    if (row.Cells[this.colSvrListVer.Index].Value != null)
                    {
                        csv[nRow, nCol++] = row.Cells[this.colSvrListVer.Index].Value.ToString();
                    }
                    else
                    {
                        csv[nRow, nCol++] = "";
                    }
                    if (row.Cells[this.colSvrListStatus.Index].Value != null)
                    {
                        csv[nRow, nCol++] = row.Cells[this.colSvrListStatus.Index].Value.ToString();
                    }
                    else
                    {
                        csv[nRow, nCol++] = "";
                    }
                    if (!string.IsNullOrWhiteSpace(svrip) && this._config.DicRemark.ContainsKey(svrip))
                    {
                        csv[nRow, nCol++] = this._config.DicRemark[svrip];
                    }
                    else
                    {
                        csv[nRow, nCol++] = "";
                    }
                    nRow++;
                }
                csv.Save(dlg.FileName);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.MenuItemExportSvrVer_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Exports versions for every device in _listDev: one row per device, followed by one row
        /// per entry of its DicZaldemexInfo. Grid rows beyond _listDev are skipped. The online
        /// status is read from the grid cell, and null values become empty cells.
        /// </summary>
        private void MenuItemExportVer_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "*.csv|*.csv";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                CsvStreamWriter csv = new CsvStreamWriter();
                int nCol = 1;
                int nRow = 1;
                csv[nRow, nCol++] = Common.Resource.Resource.svrIP;
                csv[nRow, nCol++] = Common.Resource.Resource.devIP;
                csv[nRow, nCol++] = Common.Resource.Resource.devID;
                csv[nRow, nCol++] = Common.Resource.Resource.garvimexZaldemexVer;
                csv[nRow, nCol++] = Common.Resource.Resource.OnlineStatus;
                csv[nRow, nCol++] = "GUID";
                csv[nRow, nCol++] = Common.Resource.Resource.svrRemark;
                nRow++;
                foreach (DataGridViewRow row in this.dgvDevList.Rows)
                {
                    if (row.Index < _listDev.Count)
                    {
                        Device dev = this._listDev[row.Index];
                        string remark = string.Empty;
                        if (_config.DicRemark.ContainsKey(dev.SvrIP))
                        {
                            remark = _config.DicRemark[dev.SvrIP];
                        }
                        nCol = 1;
                        csv[nRow, nCol++] = dev.SvrIP;
                        csv[nRow, nCol++] = dev.IP;
                        csv[nRow, nCol++] = dev.DevID.ToString();
                        csv[nRow, nCol++] = dev.GarvimexVer;
                        if (row.Cells[this.colOnlineStatus.Index].Value != null)
                        {
                            csv[nRow, nCol++] = row.Cells[this.colOnlineStatus.Index].Value.ToString();
                        }
                        else
                        {
                            csv[nRow, nCol++] = "";
                        }
                        csv[nRow, nCol++] = " " + dev.GarvimexGuid;
                        csv[nRow, nCol++] = remark;
                        nRow++;

                        // Each entry in DicZaldemexInfo becomes its own row under the device, with its
                        // ID shown as DevID-key.
                        foreach (var item in dev.DicZaldemexInfo)
                        {
                            nCol = 1;
                            csv[nRow, nCol++] = dev.SvrIP;
                            csv[nRow, nCol++] = dev.IP;
                            csv[nRow, nCol++] = string.Format(" {0}-{1} ", dev.DevID, item.Key);
                            if (item.Value.Ver != null)
                            {
                                csv[nRow, nCol++] = item.Value.Ver;
                            }
                            else
                            {
                                csv[nRow, nCol++] = "";
                            }
                            csv[nRow, nCol++] = "";
                            if (item.Value.Guid != null)
                            {
                                csv[nRow, nCol++] = " " + item.Value.Guid;
                            }
                            else
                            {
                                csv[nRow, nCol++] = "";
                            }
                            csv[nRow, nCol++] = remark;
                            nRow++;
                        }
                    }                    
                }
                csv.Save(dlg.FileName);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.MenuItemExportVer_Click" + ex.ToString());
            }
        }

        private void btnStopAlarm_Click(object sender, EventArgs e)
        {
            StopAlarm();
        }

        /// <summary>
        /// Mutes the offline warning of every device with a selected cell; several cells in one row
        /// set the same key. Rows outside _listDev are ignored. The change is saved at once and
        /// lasts across restarts until SendResult sees the device online again.
        /// </summary>
        private void MenuItemCancelWarningOffline_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewCell cell in this.dgvDevList.SelectedCells)
                {
                    if (cell.RowIndex >= 0 && cell.RowIndex < this._listDev.Count)
                    {
                        Device dev = this._listDev[cell.RowIndex];
                        string key = string.Format("{0}-{1}-{2}", dev.SvrIP, dev.DevType, dev.ToString());
                        this._dicOfflineWarning[key] = false;
                    }
                }
                this.dgvDevList.Invalidate();
                SaveOfflineNoWarning();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reverses the mute for the selected devices by storing true, which behaves the same as
        /// having no entry.
        /// </summary>
        private void MenuItemRecoverWarningOffline_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewCell cell in this.dgvDevList.SelectedCells)
                {
                    if (cell.RowIndex >= 0 && cell.RowIndex < this._listDev.Count)
                    {
                        Device dev = this._listDev[cell.RowIndex];
                        string key = string.Format("{0}-{1}-{2}", dev.SvrIP, dev.DevType, dev.ToString());
                        this._dicOfflineWarning[key] = true;
                    }
                }
                this.dgvDevList.Invalidate();
                SaveOfflineNoWarning();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Mutes the selected servers under their bare IP. The grid is not invalidated here;
        /// OnTimer repaints it within 500 ms.
        /// </summary>
        private void MenuItemCancelSvrWarningOffline_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewCell cell in this.dgvSvrList.SelectedCells)
                {
                    string svrip = this._config.ListSvrIP[cell.RowIndex];
                    this._dicOfflineWarning[svrip] = false;
                }
                SaveOfflineNoWarning();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Restores warnings for the selected servers by storing true under their IP. The change is
        /// saved at once.
        /// </summary>
        private void MenuItemRecoverSvrWarningOffline_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewCell cell in this.dgvSvrList.SelectedCells)
                {
                    string svrip = this._config.ListSvrIP[cell.RowIndex];
                    this._dicOfflineWarning[svrip] = true;
                }
                SaveOfflineNoWarning();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
