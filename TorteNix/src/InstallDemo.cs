/*
 * Runs the steps of one upgrade task in order, saving the task through the Upgrade parent before
 * and after each step so that a stopped upgrade can resume at ProgressIndex. NewTask sets out the
 * fixed step list and resets progress. Run then loops from the current step, doing StopTest here
 * and handing the copy steps to the two copy helpers. StopTest and GetDevOnLine each open their
 * own client to the old server, poll it with sleeps on the calling thread and dispose it
 * afterwards. Because they share the _client field, one call must end before the other starts.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using Common.Resource;

namespace TorteNix
{
    /// <summary>
    /// 升级步骤的执行者：按TaskInfo中的升级进度依次执行，每步完成后保存升级状态，
    /// 中断后可以从保存的进度继续
    /// </summary>
    public class InstallDemo
    {
        private Upgrade _parent;
        private CopyBaseInfoDemo _copyBaseInfo = new CopyBaseInfoDemo();
        private CopyTestDataDemo _copyTestData = new CopyTestDataDemo();
        private Network.Client _client;     //停止测试时连接老服务器的客户端

        private TaskParam _taskInfo = new TaskParam();
        public TaskParam TaskInfo
        {
            get { return _taskInfo; }
            set { _taskInfo = value; }
        }

        public InstallDemo(Upgrade parent, AllTestInfoWnd allTestWnd)
        {
            _parent = parent;
            // The test-data copier reports per-test progress into the shared list window.
            _copyTestData.AllTestWnd = allTestWnd;
        }

        /// <summary>
        /// 新建升级任务：选择安装路径和设备之后，停止测试、拷贝基础信息、拷贝测试数据
        /// </summary>
        public void NewTask()
        {
            // Six steps in a fixed order; ListProgressStatus gets one fresh status per step, in
            // the same order.
            _taskInfo.ListProgress = new List<UpgradeProgress.type> { UpgradeProgress.type.CheckVersion, UpgradeProgress.type.SelDev,
                UpgradeProgress.type.StopTest, UpgradeProgress.type.CopyBaseInfo, UpgradeProgress.type.CopyData, UpgradeProgress.type.Finish };
            _taskInfo.ListProgressStatus = new List<ProgressStatus>();
            foreach (var t in _taskInfo.ListProgress)
            {
                _taskInfo.ListProgressStatus.Add(new ProgressStatus());
            }
            _taskInfo.ProgressIndex = 0;
            // The old database port is read once and kept in the task, and the copy steps take it
            // from there rather than from Config.
            _taskInfo.OldDbPort = Config.GetOldDBPort();
        }

        /// <summary>
        /// 从当前进度执行到完成，失败时停在失败的步骤上
        /// </summary>
        public bool Run()
        {
            while (true)
            {
                // The step is marked Running and saved before it starts. A crash mid-step
                // therefore leaves it Running at the saved ProgressIndex, and a later Run begins
                // again with that same step.
                _taskInfo.CurrStatus.T = ProgressStatus.type.Running;
                _parent.SaveTask();
                _parent.LogHit(UpgradeProgress.Text(_taskInfo.CurrPregress));

                bool bSuccess;
                try
                {
                    // An exception from a step counts as a failure and is logged both to the log
                    // file and to the parent.
                    bSuccess = RunStep(_taskInfo.CurrPregress);
                }
                catch (Exception ex)
                {
                    LogFile.LogErr("InstallDemo.Run " + ex.ToString());
                    _parent.LogError(ex.Message);
                    bSuccess = false;
                }

                _taskInfo.CurrStatus.T = bSuccess ? ProgressStatus.type.Success : ProgressStatus.type.Failed;
                // On failure ProgressIndex stays on the failed step, so calling Run again retries
                // that step.
                if (!bSuccess)
                {
                    _parent.LogError(Resource.upgradeFailed);
                    _parent.SaveTask();
                    return false;
                }
                // With the six NewTask steps, success at index 5 (Finish) saves and returns true
                // without moving the index past the end of the list.
                if (_taskInfo.ProgressIndex + 1 >= _taskInfo.ListProgress.Count)
                {
                    _parent.SaveTask();
                    return true;
                }
                _taskInfo.ProgressIndex++;
            }
        }

        private bool RunStep(UpgradeProgress.type t)
        {
            // Only StopTest and the two copy steps do work here; CheckVersion and SelDev fall to
            // the default and pass at once.
            switch (t)
            {
                case UpgradeProgress.type.StopTest:
                    return StopTest();
                case UpgradeProgress.type.CopyBaseInfo:
                    return _copyBaseInfo.Run(_taskInfo, _parent, _taskInfo.OldDbPort);
                case UpgradeProgress.type.CopyData:
                    return _copyTestData.Run(_taskInfo, _parent, _taskInfo.OldDbPort);
                case UpgradeProgress.type.Finish:
                    _parent.LogHit(Resource.upgradeFinish);
                    return true;
                default:
                    //选择安装路径和设备在Upgrade窗口中完成
                    return true;
            }
        }

        /// <summary>
        /// 老服务器上各设备是否在线：连接老服务器，等它列出所有设备(最多10秒)
        /// </summary>
        public List<bool> GetDevOnLine(List<uint> listDevUid)
        {
            try
            {
                _client = new Network.Client(_taskInfo.OldSvrIP, _parent, Common.Version.ClientVersion.China, true, (SysConfigParam.Language_Tpye)Config.GetLanguage());
                // Waits up to 100 rounds of 100 ms, about 10 seconds, and leaves early once every
                // requested device has been listed.
                for (int i = 0; i < 100 && listDevUid.Exists(uid => LookForDev(uid) == null); i++)
                {
                    Thread.Sleep(100);
                }
                // The results keep the order of listDevUid; a device that was never listed, or is
                // listed as offline, gives false.
                return listDevUid.ConvertAll(uid =>
                {
                    Common.Device oDev = LookForDev(uid);
                    return oDev != null && oDev.IsOnline;
                });
            }
            finally
            {
                // The client is disposed and the field cleared even when a lookup throws.
                if (_client != null)
                {
                    _client.Dispose();
                }
                _client = null;
            }
        }

        private Common.Device LookForDev(uint devUid)
        {
            return _client.LookForDev((DevType.type)ValueValidate.GetDevTypeFromDevUid(devUid), ValueValidate.GetDevIDFromDevUid(devUid));
        }

        /// <summary>
        /// 停止老服务器上所选设备正在运行的测试，被停止的通道记入ListStopedChl，升级后在新服务器上接续
        /// </summary>
        private bool StopTest()
        {
            try
            {
                _client = new Network.Client(_taskInfo.OldSvrIP, _parent, Common.Version.ClientVersion.China, true, (SysConfigParam.Language_Tpye)Config.GetLanguage());
                //连接后等5秒收设备列表和实时数据，之后每秒检查，每10秒发送一次停止
                int connectedCount = 0;
                for (int msCount = 0; msCount < 120; msCount++)
                {
                    Thread.Sleep(1000);
                    // A dropped connection resets the count to zero, so the 5-second settling wait
                    // starts over after a reconnect.
                    connectedCount = _client.Connected ? connectedCount + 1 : 0;
                    if (connectedCount < 5)
                    {
                        continue;
                    }

                    List<Common.Channel> listRunning = new List<Common.Channel>();
                    // Devices that are missing or offline are skipped, so their channels are
                    // neither stopped nor recorded.
                    foreach (uint devUid in _taskInfo.ListDevUid)
                    {
                        DevType.type devType = (DevType.type)ValueValidate.GetDevTypeFromDevUid(devUid);
                        ushort devID = ValueValidate.GetDevIDFromDevUid(devUid);
                        Common.Device oDev = LookForDev(devUid);
                        if (oDev == null || oDev.IsOnline == false)
                        {
                            continue;
                        }
                        foreach (Common.Channel oChl in _client.LookForChls(devType, devID))
                        {
                            if (!oChl.IsRunning)
                            {
                                continue;
                            }
                            listRunning.Add(oChl);
                            // A channel is recorded once per device, unit and channel. Repeated
                            // checks and a resumed StopTest therefore add no duplicates.
                            if (!_taskInfo.ListStopedChl.Exists(c => c.DevUid == devUid && c.UnitID == oChl.UnitID && c.ChlID == oChl.ChlID))
                            {
                                _taskInfo.ListStopedChl.Add(new TaskChannel { SvrIP = _taskInfo.OldSvrIP, DevIP = oDev.IP, DevUid = devUid, UnitID = oChl.UnitID, ChlID = oChl.ChlID });
                            }
                        }
                    }

                    // Succeeds as soon as no selected online device has a running channel, which
                    // can happen on the very first check.
                    if (listRunning.Count == 0)
                    {
                        return true;
                    }
                    // Stop is sent when the count is 5, 15, 25 and so on, that is, at the first
                    // check and at every tenth check after it. The task is saved first so that the
                    // recorded channels persist if the upgrade is interrupted afterwards.
                    if (connectedCount % 10 == 5)
                    {
                        _parent.SaveTask();
                        _client.SendStop(listRunning, false);
                    }
                }
                // After 120 one-second rounds, about two minutes, the step fails. The offline
                // error is logged only if the connection is down at that moment.
                if (!_client.Connected)
                {
                    _parent.LogError(Resource.svrOfflinee);
                }
                return false;
            }
            finally
            {
                if (_client != null)
                {
                    _client.Dispose();
                }
                _client = null;
            }
        }
    }
}
