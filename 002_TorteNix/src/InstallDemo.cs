using System;
using System.Collections.Generic;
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

        private TaskParam _taskInfo = new TaskParam();
        public TaskParam TaskInfo
        {
            get { return _taskInfo; }
            set { _taskInfo = value; }
        }

        public InstallDemo(Upgrade parent, AllTestInfoWnd allTestWnd)
        {
            _parent = parent;
            _copyTestData.AllTestWnd = allTestWnd;
        }

        /// <summary>
        /// 新建升级任务：选择安装路径和设备之后，拷贝基础信息、拷贝测试数据
        /// </summary>
        public void NewTask()
        {
            _taskInfo.ListProgress = new List<UpgradeProgress.type> { UpgradeProgress.type.CheckVersion, UpgradeProgress.type.SelDev,
                UpgradeProgress.type.CopyBaseInfo, UpgradeProgress.type.CopyData, UpgradeProgress.type.Finish };
            _taskInfo.ListProgressStatus = new List<ProgressStatus>();
            foreach (var t in _taskInfo.ListProgress)
            {
                _taskInfo.ListProgressStatus.Add(new ProgressStatus());
            }
            _taskInfo.ProgressIndex = 0;
            _taskInfo.OldDbPort = Config.GetOldDBPort();
        }

        /// <summary>
        /// 从当前进度执行到完成，失败时停在失败的步骤上
        /// </summary>
        public bool Run()
        {
            while (true)
            {
                _taskInfo.CurrStatus.T = ProgressStatus.type.Running;
                _parent.SaveTask();
                _parent.LogHit(UpgradeProgress.Text(_taskInfo.CurrPregress));

                bool bSuccess;
                try
                {
                    bSuccess = RunStep(_taskInfo.CurrPregress);
                }
                catch (Exception ex)
                {
                    LogFile.LogErr("InstallDemo.Run " + ex.ToString());
                    _parent.LogError(ex.Message);
                    bSuccess = false;
                }

                _taskInfo.CurrStatus.T = bSuccess ? ProgressStatus.type.Success : ProgressStatus.type.Failed;
                if (!bSuccess)
                {
                    _parent.LogError(Resource.upgradeFailed);
                    _parent.SaveTask();
                    return false;
                }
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
            switch (t)
            {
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
    }
}
