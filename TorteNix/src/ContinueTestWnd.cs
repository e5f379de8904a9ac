/*
 * Groups the stopped task channels by device and runs a background thread that asks an
 * online-monitoring server to continue them, showing each device's progress in a virtual-mode
 * grid. ResetDev fills _listDev from _demo.TaskInfo.ListStopedChl. ContinueTest, or the start
 * button, swaps the button states and starts RunContinueThread. That thread polls the client once
 * a second, writes each DevInfo's status and sends continue commands through SendContinue. The
 * grid reads those same DevInfo objects in CellValueNeeded whenever it repaints. The start
 * button's Enabled state serves as the "run in progress" flag, and OnContinueFinish restores it on
 * the UI thread when the thread ends.
 */
using CommonCtrl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common;
using static Common.Version;
using Network;
using System.Net.Sockets;
using System.Drawing;

namespace TorteNix
{
    public partial class ContinueTestWnd : Form
    {
        /// <summary>
        /// Delegate types for Invoke/BeginInvoke, so finishing, starting a test and resetting
        /// devices run on the UI thread.
        /// </summary>
        private delegate void DelegateFinishContinue();
        private delegate void degContinueTest();
        private delegate void degResetDev();

        /// <summary>
        /// While false, FormClosing cancels the close and only hides the window, so this instance
        /// and its device list survive. Set it to true before a real close.
        /// </summary>
        bool _enableDispose = false;  //不允许直接dispose

        public bool EnableDispose
        {
            get
            {
                return _enableDispose;
            }
            set
            {
                _enableDispose = value;
            }
        }

        /// <summary>
        /// Top-left corner the form is placed at on Load. MovingFormPos replaces it.
        /// </summary>
        Point _parentPoint;
        /// <summary>
        /// Receives the LogHit/LogWarning/LogError progress messages, including calls made from the
        /// worker thread.
        /// </summary>
        Upgrade _parent;                    //父窗体
        /// <summary>
        /// Supplies both the stopped channel list and the server IP that each run's client connects
        /// to.
        /// </summary>
        InstallDemo _demo;
        SysConfigParam.Language_Tpye _language;//用户所选择的语言类型

        /// <summary>
        /// One entry per device. RunRestDev builds it, the worker thread updates the entries'
        /// statuses, and CellValueNeeded reads them by row index.
        /// </summary>
        List<DevInfo> _listDev = new List<DevInfo>();
        /// <summary>
        /// Created at the start of each run and disposed and set to null in the worker's finally
        /// block.
        /// </summary>
        Network.Client _client;             //在线监测客户端
        Thread _thread;                  //接续线程

        /// <summary>
        /// RefreshLanguage replaces the designer's fixed texts with resource strings right after
        /// the controls exist.
        /// </summary>
        public ContinueTestWnd(Upgrade parent, InstallDemo demo, Point pt, SysConfigParam.Language_Tpye language)
        {
            InitializeComponent();
            _parentPoint = pt;
            _parent = parent;
            _demo = demo;
            _language = language;

            RefreshLanguage();
        }

        /// <summary>
        /// 刷新语言
        /// </summary>
        private void RefreshLanguage()
        {
            Text = Common.Resource.Resource.continueTest;
            btnStartContinue.Text = Common.Resource.Resource.startContinue;
            btnStopContinue.Text = Common.Resource.Resource.stopContinue;
        }

        private void ContinueTestWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!_enableDispose)
                {
                    Hide();
                    e.Cancel = true;
                }
            }
            catch (Exception ee)
            {
                Common.LogFile.LogHit("ContinueTestWnd_FormClosing " + ee.ToString());
            }
        }

        /// <summary>
        /// 刷新窗体状态
        /// </summary>
        public void RefreshStatus()
        {
            // In virtual mode the grid keeps no values, so invalidating makes it call
            // CellValueNeeded again and pick up statuses the worker thread has changed.
            dataGridViewDev.Invalidate();
        }

        private void ContinueTestWnd_Load(object sender, EventArgs e)
        {
            // Also sets the grid's row count, so devices added by ResetDev before the form had a
            // handle appear now.
            MovingFormPos(_parentPoint);
        }

        /// <summary>
        /// 移动窗体位置
        /// </summary>
        /// <param name="parentRightPoint"></param>
        public void MovingFormPos(Point parentRightPoint)
        {
            // The point is used directly as the form's top-left screen position, not as an offset
            // from the parent.
            Top = parentRightPoint.Y;
            Left = parentRightPoint.X;
            _parentPoint = parentRightPoint;
            dataGridViewDev.RowCount = _listDev.Count;
        }

        /// <summary>
        /// 重置设备
        /// </summary>
        public void ResetDev()
        {
            try
            {
                // Without a window handle Invoke cannot be used, so the list is rebuilt on the
                // calling thread. RunRestDev then skips the grid update.
                if (!IsDisposed && IsHandleCreated)
                {
                    Invoke(new degResetDev(RunRestDev));
                }
                else
                {
                    RunRestDev();
                }
            }
            catch (Exception ee)
            {
                Common.LogFile.LogErr("ResetDev " + ee.ToString());
            }
        }

        private void RunRestDev()
        {
            // ContinueTest disables this button and RunFinish re-enables it, so it is disabled
            // exactly while a run is active. Rebuilding the list under a running worker is refused
            // and only logged.
            if (btnStartContinue.Enabled == false)
            {
                //正在接续
                LogFile.LogErr("正在接续中，重置设备失败");
                return;
            }

            _listDev.Clear();

            //按设备进行分组
            var isoTblGp = from table in _demo.TaskInfo.ListStopedChl group table by table.DevUid into newTable select newTable;
            foreach (var tables in isoTblGp)
            {
                List<TaskChannel> listChl = tables.ToList();

                DevInfo dev = new DevInfo();
                dev.ListChl = listChl;

                _listDev.Add(dev);
            }

            if (!IsDisposed && IsHandleCreated)
            {
                // Dropping to zero first makes the grid discard its rows and query every cell
                // again, even when the new count equals the old one.
                dataGridViewDev.RowCount = 0;
                dataGridViewDev.RowCount = _listDev.Count;
            }
        }


        /// <summary>
        /// 接续测试
        /// </summary>
        public void ContinueTest()
        {
            // A second call during a run returns at once. A call from another thread re-enters
            // through Invoke and passes this check again on the UI thread.
            if (btnStartContinue.Enabled == false)
            {
                return;
            }

            if (InvokeRequired)
            {
                Invoke(new degContinueTest(ContinueTest));
                return;
            }

            // The buttons are switched before the thread exists, so the busy flag is already set
            // when the worker starts.
            btnStartContinue.Enabled = false;
            btnStopContinue.Enabled = true;

            _thread = new Thread(RunContinueThread);

            // A background thread does not keep the process alive when the application exits.
            _thread.IsBackground = true;
            _thread.Start();
        }

                /// <summary>
        /// 运行接续线程
        /// </summary>
        private void RunContinueThread()
        {
            try
            {
                // With no devices the polling is skipped, but the finally block still re-enables
                // the buttons.
                if (_listDev.Count > 0)
                {
                    foreach (DevInfo dev in _listDev)
                    {
                        dev.Statuss = DevInfo.Status.Running;
                    }

                    _client = new Network.Client(_demo.TaskInfo.NewSvrIP, this, ClientVersion.China, true, _language);
                    _client.OnLineMsg += _client_OnLineMsg;

                    // Counts one-second passes. The continue command goes out when msCount is 5,
                    // 15, 25 and so on, and the check warning at 0, 10, 20 and so on, so both
                    // repeat every ten seconds, five seconds apart.
                    int msCount = 0;
                    // There is no time limit. The loop ends only when every device is finished, on
                    // an exception, or when the stop button aborts the thread.
                    while (true)
                    {
                        if (msCount % 10 == 5)      //5秒继续
                        {
                            SendContinue();
                        }

                        Thread.Sleep(1000);

                        // Cleared by any device still unfinished on this pass.
                        bool isFinish = true;   //是否本次完成
                        foreach (DevInfo dev in _listDev)
                        {
                            if (dev.Statuss == DevInfo.Status.Finish)
                            {
                                continue;
                            }

                            // While the server connection is down, every unfinished device shows
                            // SvrOffline for this pass, and no device lookup is tried.
                            if (!_client.Connected)
                            {
                                dev.RunningStatuss = DevInfo.RunningStatus.SvrOffline;
                                isFinish = false;
                                continue;
                            }

                            // The device is identified from its first channel. All channels in one
                            // DevInfo share a DevUid, and the code assumes they share type and ID
                            // as well.
                            Common.Device oDev = _client.LookForDev(dev.ListChl[0].DevType, (ushort)dev.ListChl[0].DevID);
                            if (oDev == null || oDev.IsOnline == false)
                            {
                                //设备不存在或不在线
                                dev.RunningStatuss = DevInfo.RunningStatus.DevOffline;

                                isFinish = false;
                                continue;
                            }

                            // Device is online, so the entry now shows "continuing" until all its
                            // channels report running.
                            dev.RunningStatuss = DevInfo.RunningStatus.continu;

                            bool isChlFinish = true;//通道是否完成
                            foreach (TaskChannel chl in dev.ListChl)
                            {
                                Common.Channel oChl = _client.LookForChl(chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                                if (oChl == null)
                                {
                                    Common.LogFile.LogErr(string.Format("通道{0}-{1}-{2}-{3}-{4}不存在",_demo.TaskInfo.NewSvrIP, 
                                         chl.DevType, chl.DevID, chl.UnitID, chl.ChlID));
                                    isChlFinish = false;
                                    break;
                                }
                                else if (oChl.WorkTypee != WorkType.type.running)
                                {
                                    //通道是否已在接续或已经完成
                                    isChlFinish = false;
                                    break;
                                }
                            }

                            // A device counts as finished only when every one of its channels is
                            // found and reports running. One missing channel keeps the
                            // whole device unfinished and is logged again on each pass.
                            if (isChlFinish == true)
                            {
                                // Finish is final: later passes and SendContinue skip the device,
                                // even if a channel stops running again.
                                dev.Statuss = DevInfo.Status.Finish;
                                continue;
                            }

                            isFinish = false;
                        }

                        // Success is logged only on a pass where no device cleared isFinish.
                        if (isFinish)
                        {
                            _parent.LogHit(Common.Resource.Resource.continueFinished);
                            break;
                        }

                        if (msCount % 10 == 0)
                        {
                            _parent.LogWarning(Common.Resource.Resource.continueCheck);
                        }

                        msCount = msCount + 1;
                    }

                    foreach (DevInfo dev in _listDev)
                    {
                        if (dev.Statuss != DevInfo.Status.Finish)
                        {
                            dev.Statuss = DevInfo.Status.Failed;
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ee)
            {
                Common.LogFile.LogErr("ContinueTest" + ee.ToString());
                // Writes the full exception to the log file and shows only its message to the user
                // through the parent window.
                _parent.LogError(string.Format(Common.Resource.Resource1.continueFailed, ee.Message));
            }
            finally
            {
                // Runs on every exit path, including completion, exception, or an abort from the
                // stop button, so the buttons always return to idle as long as the form still has
                // a handle.
                OnContinueFinish();

                if (_client != null)
                {
                    _client.Dispose();
                }

                _client = null;
                _thread = null;
            }
        }

        private void _client_OnLineMsg(NetEvent e)
        {

        }

        /// <summary>
        /// 发送接续命令
        /// </summary>
        private void SendContinue()
        {
            try
            {
                // Skipped while disconnected. The next attempt comes at the next ten-second slot
                // of the worker loop.
                if (_client == null || _client.Connected == false)
                {
                    return;
                }

                foreach (DevInfo dev in _listDev)
                {
                    if (dev.Statuss == DevInfo.Status.Finish)
                    {
                        continue;
                    }

                    List<Common.Channel> listChl = new List<Common.Channel>();
                    foreach (TaskChannel chl in dev.ListChl)
                    {
                        Common.Channel oChl = _client.LookForChl(chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                        // Only channels that exist and are not yet running are sent. A
                        // device with none of these gets no command on this pass.
                        if (oChl != null && oChl.WorkTypee != WorkType.type.running)
                        {
                            listChl.Add(oChl);
                        }
                    }

                    // A device with none of its channels found or all of them already running gets
                    // no command on this pass.
                    if (listChl.Count > 0)
                    {
                        _client.SendContinue(listChl);
                    }
                }
            }
            catch (Exception ee)
            {
                Common.LogFile.LogErr("SendContinue " + ee.ToString());
            }
        }

        /// <summary>
        /// 接续完成
        /// </summary>
        private void OnContinueFinish()
        {
            try
            {
                if (!IsDisposed && IsHandleCreated)
                {
                    // BeginInvoke queues the button reset without making the worker thread wait
                    // for the UI thread. If the form is disposed or has no handle, the buttons are
                    // left as they are.
                    BeginInvoke(new DelegateFinishContinue(RunFinish));
                }
            }
            catch(Exception ee)
            {
                LogFile.LogErr(ee.ToString());
            }
        }

        //获取设备接续状态
        private void dataGridViewDev_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Negative indices belong to header cells, which are hidden here.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                // Guards against rows the grid still shows after _listDev has shrunk but before
                // RowCount has been updated.
                if (e.RowIndex >= _listDev.Count)
                {
                    return;
                }

                DevInfo dev = _listDev[e.RowIndex];
                if (e.ColumnIndex == colDev.Index)
                {
                    // Device name and IP come from the first channel, which every entry built by
                    // RunRestDev has.
                    e.Value = dev.ListChl[0].DevUid;
                }
                else if (e.ColumnIndex == colIP.Index)
                {
                    e.Value = dev.ListChl[0].DevIP;
                }
                else if(e.ColumnIndex ==colStatus.Index)
                {
                    // The colour is set on the cell's own style while supplying its value, so
                    // selected rows keep the status colour too.
                    DataGridViewCell cell = dataGridViewDev.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    if (dev.Statuss == DevInfo.Status.Wait)
                    {
                        e.Value = Common.Resource.Resource.wait;
                        cell.Style.ForeColor = Color.Blue;
                        cell.Style.SelectionForeColor = Color.Blue;
                    }
                    else if (dev.Statuss == DevInfo.Status.Failed)
                    {
                        cell.Style.ForeColor = Color.Red;
                        cell.Style.SelectionForeColor = Color.Red;
                        e.Value = Common.Resource.Resource.continueFailed;
                    }
                    else if (dev.Statuss == DevInfo.Status.Finish)
                    {
                        cell.Style.ForeColor = Color.Green;
                        cell.Style.SelectionForeColor = Color.Green;
                        e.Value = Common.Resource.Resource.continueFinished;
                    }
                    else if (dev.Statuss == DevInfo.Status.Running)
                    {
                        // Until the worker's first pass sets it, RunningStatus holds its zero
                        // value continu, so a freshly started device shows "continuing" for about
                        // a second.
                        if (dev.RunningStatuss == DevInfo.RunningStatus.continu)
                        {
                            e.Value = Common.Resource.Resource.continueing;
                            cell.Style.ForeColor = Color.Green;
                            cell.Style.SelectionForeColor = Color.Green;
                        }
                        else if (dev.RunningStatuss == DevInfo.RunningStatus.SvrOffline)
                        {
                            e.Value = Common.Resource.Resource.svrOfflinee;
                            cell.Style.ForeColor = Color.Red;
                            cell.Style.SelectionForeColor = Color.Red;
                        }
                        else if (dev.RunningStatuss == DevInfo.RunningStatus.DevOffline)
                        {
                            e.Value = Common.Resource.Resource.devOffline;
                            cell.Style.ForeColor = Color.Red;
                            cell.Style.SelectionForeColor = Color.Red;
                        }
                    }
                }
            }
            catch(Exception ee)
            {
                Common.LogFile.LogErr("dataGridViewDev_CellValueNeeded " + ee.ToString());
            }
        }

        /// <summary>
        /// 线程运行完毕
        /// </summary>
        private void RunFinish()
        {
            // Returns to the idle state, which allows ResetDev and ContinueTest again.
            btnStartContinue.Enabled = true;
            btnStopContinue.Enabled = false;
        }

        private void btnStartContinue_Click(object sender, EventArgs e)
        {
            //开始接续
            _parent.LogHit(Common.Resource.Resource.manualContinue);
            ContinueTest();
        }

        private void btnStopContinue_Click(object sender, EventArgs e)
        {
            try
            {
                //停止接续
                _parent.LogWarning(Common.Resource.Resource.manualStopContinue);
                // Abort raises ThreadAbortException in the worker, which catches it silently. Its
                // finally block still disposes the client and restores the buttons, so the stop
                // button stays enabled until that happens.
                if(_thread != null && _thread.IsAlive)
                {
                    _thread.Abort();
                }
            }
            catch (Exception ee)
            {
                Common.LogFile.LogErr("btnStopContinue_Click " + ee.ToString());
            }
        }

        /// <summary>
        /// 设备信息
        /// </summary>
        private class DevInfo
        {
            /// <summary>
            /// Wait until a run starts, Running during polling, and Finish once every channel of
            /// the device reports running.
            /// </summary>
            public enum Status
            {
                Wait = 0,           //等待
                Running = 1,        //运行
                Finish = 2,         //接续完成
                Failed = 3,         //接续失败
            }
            /// <summary>
            /// Only shown by the grid while Status is Running, and updated on each polling pass.
            /// </summary>
            public enum RunningStatus
            {
                continu = 0,        //接续中
                SvrOffline = 1,     //服务器离线
                DevOffline = 2,     //设备离线
            }

            Status _status;
            RunningStatus _runningStatus;

            public Status Statuss
            {
                get
                {
                    return _status;
                }
                set
                {
                    _status = value;
                }
            }

            public RunningStatus RunningStatuss
            {
                get
                {
                    return _runningStatus;
                }
                set
                {
                    _runningStatus = value;
                }
            }

            /// <summary>
            /// RunRestDev replaces this with the device's grouped channels, so it is never empty
            /// for listed devices.
            /// </summary>
            List<TaskChannel> _listChl = new List<TaskChannel>();
            public List<TaskChannel> ListChl
            {
                get
                {
                    return _listChl;
                }
                set
                {
                    _listChl = value;
                }
            }
        }
    }
}
