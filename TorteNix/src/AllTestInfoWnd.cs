/*
 * A list window with one row per test of an upgrade task, showing each test's text and its status
 * in words and color. ResetTestInfo may be called from any thread: it re-runs itself on the UI
 * thread and then either rebuilds every row or updates one. SetStatus turns a test's flags into a
 * ProgressStatus. A close by the user only hides the window.
 */
using System;
using System.Windows.Forms;
using Common;
using Common.Resource;

namespace TorteNix
{
    /// <summary>
    /// 显示所有测试数据的处理信息
    /// </summary>
    public partial class AllTestInfoWnd : Form
    {
        public AllTestInfoWnd()
        {
            InitializeComponent();
            Text = Resource.DisplayTestInfo;
        }

        /// <summary>
        /// 刷新测试的处理信息，index小于0时刷新全部，否则只刷新第index个测试
        /// </summary>
        public void ResetTestInfo(TaskParam taskInfo, int index)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run the same call with
                // the same arguments.
                Invoke(new Action<TaskParam, int>(ResetTestInfo), taskInfo, index);
                return;
            }
            try
            {
                if (index < 0)
                {
                    // BeginUpdate and EndUpdate stop the list redrawing for each added row. Each
                    // row starts with an empty status cell, which SetStatus fills at once.
                    lvTest.BeginUpdate();
                    lvTest.Items.Clear();
                    foreach (var test in taskInfo.ListAllTest)
                    {
                        lvTest.Items.Add(new ListViewItem(new string[] { test.ToString(), string.Empty }));
                        SetStatus(lvTest.Items.Count - 1, test);
                    }
                    lvTest.EndUpdate();
                }
                else if (index < taskInfo.ListAllTest.Count && index < lvTest.Items.Count)
                {
                    // An index past either the task's tests or the rows already built is ignored,
                    // so a single-row refresh before a full rebuild does nothing.
                    SetStatus(index, taskInfo.ListAllTest[index]);
                    lvTest.EnsureVisible(index);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("ResetTestInfo " + ex.ToString());
            }
        }

        private void SetStatus(int index, TaskTest test)
        {
            // A fresh ProgressStatus keeps its default type when the test is neither running nor
            // finished; Running wins when both flags are set.
            ProgressStatus status = new ProgressStatus();
            if (test.Running)
            {
                status.T = ProgressStatus.type.Running;
            }
            else if (test.Finished)
            {
                status.T = test.Success ? ProgressStatus.type.Success : ProgressStatus.type.Failed;
            }
            ListViewItem item = lvTest.Items[index];
            item.SubItems[1].Text = status.ToString();
            item.ForeColor = status.TextColor();
        }

        private void AllTestInfoWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            //只隐藏，升级过程中还要刷新
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
