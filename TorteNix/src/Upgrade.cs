/*
 * Runs a server upgrade as a series of saved steps. Start resets the task, collects the paths and
 * the devices in two modal dialogs, and then hands the rest to InstallDemo.Run on a background
 * thread. The task state lives in _demo.TaskInfo. SaveTask writes it to task.dat beside the
 * executable and redraws the progress grid, and on load an unfinished saved task can be resumed.
 * Log, progress and continue-test calls can come from the worker thread, so the methods that touch
 * controls re-post themselves with BeginInvoke when off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Resource;

namespace TorteNix
{
    /// <summary>
    /// 服务器升级主窗口：选择安装路径 → 选择设备 → 拷贝基础信息 → 拷贝测试数据 → 继续测试，
    /// 升级状态保存在TaskParam文件中，重新打开时从保存的进度继续
    /// </summary>
    public partial class Upgrade : Form
    {
        private InstallDemo _demo;
        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor passes it to
        /// InstallDemo; the same window is shown again on every Test Info click.
        /// </summary>
        private AllTestInfoWnd _allTestWnd = new AllTestInfoWnd();
        /// <summary>
        /// Created on first use in ShowContinueWnd and created again once a previous one has been
        /// closed and disposed.
        /// </summary>
        private ContinueTestWnd _continueWnd;
        /// <summary>
        /// While this thread is alive, Start clicks are ignored and closing the form asks for
        /// confirmation.
        /// </summary>
        private Thread _thread;

        public Upgrade()
        {
            InitializeComponent();
            // Resource strings replace the designer's literal captions; this must come after
            // InitializeComponent, which creates the controls.
            Text = Resource.svrUpgradeTool;
            btnStart.Text = Resource.start;
            btnTestInfo.Text = Resource.DisplayTestInfo;
            btnContinue.Text = Resource.continueTest;
            colStep.HeaderText = Resource.upgradeProgress;
            colStatus.HeaderText = Resource.upgradeStatus;
            _demo = new InstallDemo(this, _allTestWnd);
        }

        /// <summary>
        /// 升级状态文件
        /// </summary>
        public static string TaskPath()
        {
            return Path.Combine(BTS.ExePath(), "task.dat");
        }

        #region 日志

        public void LogHit(string strMsg)
        {
            LogFile.LogHit(strMsg);
            AddLog(strMsg, Color.Black);
        }

        public void LogWarning(string strMsg)
        {
            LogFile.LogHit(strMsg);
            AddLog(strMsg, Color.FromArgb(50, 120, 210));
        }

        public void LogError(string strMsg)
        {
            LogFile.LogErr(strMsg);
            AddLog(strMsg, Color.FromArgb(255, 50, 0));
        }

        /// <summary>
        /// On the UI thread it appends one timestamped line, e.g. "14:03:27 msg"; from another
        /// thread it posts itself asynchronously and returns at once.
        /// </summary>
        private void AddLog(string strMsg, Color color)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string, Color>(AddLog), strMsg, color);
                return;
            }
            // Placing the caret at the end before setting SelectionColor makes the colour apply to
            // the appended text rather than to existing text.
            rtbLog.SelectionStart = rtbLog.TextLength;
            rtbLog.SelectionColor = color;
            rtbLog.AppendText(string.Format("{0} {1}\r\n", DateTime.Now.ToString("HH:mm:ss"), strMsg));
            rtbLog.ScrollToCaret();
        }

        #endregion

        /// <summary>
        /// 保存升级状态并刷新进度
        /// </summary>
        public void SaveTask()
        {
            // The file is written on the calling thread, and the grid refresh may be posted to the
            // UI thread.
            _demo.TaskInfo.Save(TaskPath());
            ShowProgress();
        }

        private void ShowProgress()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ShowProgress));
                return;
            }
            TaskParam taskInfo = _demo.TaskInfo;
            dgvProgress.Rows.Clear();
            // Bounded by both lists, so mismatched counts show only the paired rows: 5 steps with
            // 3 statuses give 3 rows.
            for (int i = 0; i < taskInfo.ListProgress.Count && i < taskInfo.ListProgressStatus.Count; i++)
            {
                int index = dgvProgress.Rows.Add(UpgradeProgress.Text(taskInfo.ListProgress[i]), taskInfo.ListProgressStatus[i].ToString());
                dgvProgress.Rows[index].Cells[colStatus.Index].Style.ForeColor = taskInfo.ListProgressStatus[i].TextColor();
            }
        }

        /// <summary>
        /// 弹出继续测试窗口，在新服务器上继续被停止的测试
        /// </summary>
        public void ShowContinueWnd()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ShowContinueWnd));
                return;
            }
            if (_continueWnd == null || _continueWnd.IsDisposed)
            {
                // Opens at this form's top-right corner, in the configured language.
                _continueWnd = new ContinueTestWnd(this, _demo, new Point(Right, Top), (SysConfigParam.Language_Tpye)Config.GetLanguage());
            }
            _continueWnd.ResetDev();
            _continueWnd.Show(this);
        }

        private void Upgrade_Load(object sender, EventArgs e)
        {
            // Sets the default database and account that later default calls rely on, such as the
            // new-server query in SelectDev.
            MySqlHelper.DbName = "bts63";
            MySqlHelper.UserName = "BtsServer";
            MySqlHelper.Pwd = "<db-password>";
            try
            {
                //有未完成的升级时，询问是否继续
                TaskParam taskInfo = new TaskParam();
                // Offers a resume only if the file loads and its current step is not Finish. If
                // declined, _demo keeps its own task, and exceptions here are only logged.
                if (taskInfo.Load(TaskPath()) && taskInfo.CurrPregress != UpgradeProgress.type.Finish)
                {
                    if (MessageBox.Show(Resource.isContinueUpgrade, Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _demo.TaskInfo = taskInfo;
                        ShowProgress();
                        StartRun();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("Upgrade_Load " + ex.ToString());
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (_thread != null && _thread.IsAlive)
                {
                    return;
                }
                // If SelectPath is cancelled, SelectDev never runs because || short-circuits. If
                // SelectDev is cancelled, the path step has already been saved as done.
                _demo.TaskInfo = new TaskParam();
                _demo.NewTask();
                if (!SelectPath() || !SelectDev())
                {
                    return;
                }
                StartRun();
            }
            catch (Exception ex)
            {
                LogFile.LogErr("btnStart_Click " + ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 选择升级包和安装路径
        /// </summary>
        private bool SelectPath()
        {
            TaskParam taskInfo = _demo.TaskInfo;
            using (InstalPath wnd = new InstalPath())
            {
                if (wnd.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                taskInfo.OldPath = wnd.OldPath;
                taskInfo.NewPath = wnd.NewPath;
                // The install path starts equal to the new path.
                taskInfo.InstallPath = wnd.NewPath;
                taskInfo.OldVer = wnd.OldVer;
                taskInfo.NewVer = wnd.NewVer;
                taskInfo.MsiName = wnd.MsiName;
                //本机没有老服务器时，从老服务器的网络和数据库取数据
                taskInfo.InstallModee = wnd.HaveSvr ? TaskParam.InstallMode.ChangeInstallPath : TaskParam.InstallMode.ChangeIP;
            }
            // The step is marked Success before ProgressIndex moves on, then saved; SelectDev
            // repeats this order.
            taskInfo.CurrStatus.T = ProgressStatus.type.Success;
            taskInfo.ProgressIndex++;
            SaveTask();
            return true;
        }

        /// <summary>
        /// 选择要转移的设备：老服务器上的设备，已在新服务器上的不能选
        /// </summary>
        private bool SelectDev()
        {
            TaskParam taskInfo = _demo.TaskInfo;
            using (SelectDevWnd wnd = new SelectDevWnd())
            {
                // The old server is queried with an explicit database, account and OldDbPort, the
                // new one at 409 with MySqlHelper's defaults.
                wnd.ListOldDev = GetDevList(MySqlHelper.Execute(taskInfo.OldSvrIP, "bts63", "BtsServer", "<db-password>", taskInfo.OldDbPort, SQL_DEV, ""));
                wnd.ListOldDevOnLine = _demo.GetDevOnLine(wnd.ListOldDev);
                //新服务器的数据库与拷贝时相同(MySqlHelper的默认库)
                wnd.ListNewDev = GetDevList(MySqlHelper.Execute(taskInfo.NewSvrIP, SQL_DEV));
                // Preselects the old devices not already on the new server: old {1,2,3} with new
                // {2} gives {1,3}.
                wnd.ListSelDev = new List<uint>(wnd.ListOldDev.FindAll(uid => !wnd.ListNewDev.Contains(uid)));
                if (wnd.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                // Stores a copy, so later changes to the dialog's list do not reach the task.
                taskInfo.ListDevUid = new List<uint>(wnd.ListSelDev);
            }
            taskInfo.CurrStatus.T = ProgressStatus.type.Success;
            taskInfo.ProgressIndex++;
            SaveTask();
            return true;
        }

        const string SQL_DEV = "SELECT dev_uid FROM device ORDER BY dev_uid";

        private List<uint> GetDevList(DataView dv)
        {
            List<uint> listDev = new List<uint>();
            // A null view yields an empty list.
            for (int i = 0; dv != null && i < dv.Count; i++)
            {
                listDev.Add(Sql.ParseUInt32(dv, i, "dev_uid"));
            }
            return listDev;
        }

        private void StartRun()
        {
            btnStart.Enabled = false;
            // The worker re-enables Start through BeginInvoke when Run returns, because the button
            // belongs to the UI thread.
            _thread = new Thread(() =>
            {
                bool bSuccess = _demo.Run();
                BeginInvoke(new Action(() => { btnStart.Enabled = true; }));
            });
            // As a background thread it does not keep the process alive after the form closes.
            _thread.IsBackground = true;
            _thread.Start();
        }

        private void btnTestInfo_Click(object sender, EventArgs e)
        {
            // Shown first, then filled from the current task.
            _allTestWnd.Show(this);
            _allTestWnd.ResetTestInfo(_demo.TaskInfo, -1);
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            ShowContinueWnd();
        }

        private void Upgrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_thread != null && _thread.IsAlive)
            {
                // Only an explicit Yes lets the form close while the upgrade thread runs.
                if (MessageBox.Show(Resource.UpgradExitprompt, Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
