using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using CommonCtrl;
using Common;
using NdcFile = Common.Ndc.NdcFile;
using Resource = Common.Resource;
using System.Threading;

namespace TestCSharp
{
    public partial class MoveRecoverWnd : Form
    {
        Common.SysConfigParam.Language_Tpye _language;
        Thread _threadInit;
        private int _taskIndex;
        private int _taskCount;
        private Thread _threadTask;
        private String _svrIP = "127.0.0.1";
        private List<TaskParam> _listTask = new List<TaskParam>();
         public MoveRecoverWnd()
        {
            this.InitializeComponent();

            RefreshLanguage();
        }

        private void RefreshLanguage()
        {
            String strCfgPath = Common.BTS.ConfigDir() + "\\SysConfigParam.iconf";
            _language = (Common.SysConfigParam.Language_Tpye)Common.IniFile.ReadInt(strCfgPath, "SysConfigParam", "Language", "0");
            Common.BTS.RefreshLanguage(this._language, null,true);

            colMoveFromTest.HeaderText= Resource.Resource.MoveFromTest; 
            colMoveTo.HeaderText= Resource.Resource.MoveToTest; 
            colMoveTime.HeaderText= Resource.Resource.MoveTime;
            colMoveFromSeqID.HeaderText= Resource.Resource.MoveSeq;
            colMoveFromDataCount.HeaderText= Resource.Resource.MoveFromSeq;
            colCurrTest.HeaderText= Resource.Resource.isCurrTest;
            colLastMove.HeaderText= Resource.Resource.isLastMove;
            btnRecover.Text = Resource.Resource.Recovery;
        }

        private void MoveRecoverWnd_Load(object sender, EventArgs e)
        {
             Common.LogFile.LogHit("启动");

            MySqlHelper.DbName = "bts63";
            MySqlHelper.UserName = "BtsClient";
            MySqlHelper.Pwd = "DB_PASSWORD_PLACEHOLDER";

            this.Text = String.Format("{0} {1}({2})(R3)", Resource.Resource.hisRecoverTool, this.ProductVersion.ToString(), "2024.06.19");

            InitErrMoveInfo();
        }

        private void MoveRecoverWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_threadTask!= null && _threadTask.IsAlive)
                {
                    if (System.Windows.Forms.MessageBox.Show(
                        Resource.Resource.recoveringExist , Resource.Resource.ask,
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        #region 接口调用

        /// <summary>
        /// 虚拟模式显示数据
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                if (e.RowIndex >= _listTask.Count)
                {
                    return;
                }
                TaskParam task = _listTask[e.RowIndex];

                if (e.ColumnIndex == colIndex.Index)
                {
                    e.Value = e.RowIndex + 1;
                }
                else if (e.ColumnIndex == colMoveFromTest.Index)
                {
                    e.Value = String.Format("{0}-{1}", task.MoveFromTest.ToString(), task.MoveFromTest.TestID);
                }
                else if (e.ColumnIndex == colMoveTo.Index)
                {
                    e.Value = String.Format("{0}-{1}", task.MoveToTest.ToString(), task.MoveToTest.TestID);
                }
                else if (e.ColumnIndex == colMoveTime.Index)
                {
                    e.Value = task.MoveTime;
                }
                else if (e.ColumnIndex == colMoveFromSeqID.Index)
                {
                    e.Value = task.MoveSeqID;
                }
                else if (e.ColumnIndex == colMoveFromDataCount.Index)
                {
                    e.Value = task.MoveFromDataCount;
                }
                else if (e.ColumnIndex == colCurrTest.Index)
                {
                    if (task.IsCurrTest)
                    {
                        e.Value = Common.Resource.Resource.yes;

                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Red;
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.Red;
                    }
                    else
                    {
                        e.Value = Common.Resource.Resource.no;

                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = dataGridView1.DefaultCellStyle.ForeColor;
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = dataGridView1.DefaultCellStyle.SelectionForeColor;
                    }
                }
               else if (e.ColumnIndex == colLastMove.Index)
                {
                    if (task.IsLastMove)
                    {
                        e.Value = Common.Resource.Resource.yes;

                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Red;
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = Color.Red;
                    }
                    else
                    {
                        e.Value = Common.Resource.Resource.no;

                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = dataGridView1.DefaultCellStyle.ForeColor;
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionForeColor = dataGridView1.DefaultCellStyle.SelectionForeColor;
                    }
                }
                
            }
            catch (System.Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

      
        private void InitErrMoveInfo()
        {
         
            _taskIndex = 0;
            _taskCount = 0;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            lblProgress.Text = "0%";
            lblProgress.Visible = true;

            dataGridView1.ReadOnly = true;
            _threadInit = new Thread(new ThreadStart(RunThreadInit));
            _threadInit.IsBackground = true;
            _threadInit.Start();
        }

        private void RunThreadInit()
        {
            try
            {
                Common.BTS.RefreshLanguage(_language, _threadInit,true);
 
                String strSql = "select * from h_bts_step_move";
                DataView dtvMove = MySqlHelper.Execute(_svrIP, strSql, false);
                this._taskCount = dtvMove.Count;
                for (int i = 0; i < dtvMove.Count; i++)
                {
                    TaskParam task = new TaskParam();
                    task.MoveFromTest = new Channel();
                    task.MoveFromTest.SvrIP = _svrIP;
                    task.MoveFromTest.DevUid = Sql.ParseUInt32(dtvMove, i, "dev_uid");
                    task.MoveFromTest.UnitID = Sql.ParseByte(dtvMove, i, "unit_id");
                    task.MoveFromTest.ChlID = Sql.ParseInt32(dtvMove, i, "chl_id");
                    task.MoveFromTest.TestID = Sql.ParseUInt32(dtvMove, i, "test_id");
               
                    task.MoveToTest = new Channel();
                    task.MoveToTest.SvrIP = _svrIP;
                    task.MoveToTest.DevUid = Sql.ParseUInt32(dtvMove, i, "move_dev_uid");
                    task.MoveToTest.UnitID = Sql.ParseByte(dtvMove, i, "move_unit_id");
                    task.MoveToTest.ChlID = Sql.ParseInt32(dtvMove, i, "move_chl_id");
                    task.MoveToTest.TestID = Sql.ParseUInt32(dtvMove, i, "move_test_id");
                  
                    task.MoveSeqID = Sql.ParseUInt32(dtvMove, i, "max_seq_id"); 
                    task.MoveTime = Sql.ParseStr(dtvMove, i, "move_time");

                    SetTaskTestInfo(task);
                    if (CheckTask(task))
                    {
                        _listTask.Add(task);
                    }
                    this._taskIndex = i + 1;
                    UpdateProgress();
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
            finally
            {
                OnFinishInit();
            }

        }

        private bool CheckTask(TaskParam task)
        {
            Common.Ndc.NdcFile ndf = new NdcFile();
            try
            {
                String ndcPath = Common.MySql.GetNdcPath(task.MoveFromTest, task.MoveFromTest.TestID);
                if (string.IsNullOrWhiteSpace(ndcPath))
                {
                    this.OutPut(Common.Log.Leaver.error, String.Format("迁移{0}找不到迁移前的NDC文件路径", task.ToString()));
                    return false;
                }

                ndf.FilePathMain = ndcPath;                
                if(!ndf.OpenFile(true, false))
                {
                    this.OutPut(Common.Log.Leaver.error, String.Format("迁移{0}打开迁移前的NDC文件失败", task.ToString()));
                    return false;
                }

                task.MoveFromDataCount = ndf.DataCount(0L, 0u);       
                if (task.MoveFromDataCount == task.MoveSeqID)
                {
                    return false;
                }

                this.OutPut(Common.Log.Leaver.warning, String.Format("迁移{0} 迁移前数据条数:{1},迁移时数据库记录条数{2}", task.ToString(), task.MoveFromDataCount, task.MoveSeqID));
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                this.OutPut(Common.Log.Leaver.error, ex.Message);
                return false;
            }
            finally
            {
                ndf.CloseFile();
            }
        }
        
        private void SetTaskTestInfo(TaskParam task)
        {
            String strSql = "select test_id from test where test_id = "+task.MoveToTest.TestID.ToString() +" and dev_uid = "+ task.MoveToTest.DevUid.ToString()
                + " and unit_id = " + task.MoveToTest.UnitID.ToString() + " and chl_id = " + task.MoveToTest.ChlID.ToString() +
                " and test_id = " + task.MoveToTest.TestID.ToString();
            DataView dtvCount = MySqlHelper.Execute(_svrIP, strSql, false);
            if (dtvCount.Count > 0)
            {
                task.IsCurrTest = true;
            }

            strSql = "select test_id from h_bts_step_move where test_id = " + task.MoveToTest.TestID.ToString() + " and dev_uid = " + task.MoveToTest.DevUid.ToString()
               + " and unit_id = " + task.MoveToTest.UnitID.ToString() + " and chl_id = " + task.MoveToTest.ChlID.ToString() +
               " and test_id = " + task.MoveToTest.TestID.ToString();
            dtvCount = MySqlHelper.Execute(_svrIP, strSql, false);
            if (dtvCount.Count <= 0)
            {
                task.IsLastMove = true;
            }
        }

        private void OnFinishInit()
        {
            try
            {
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    DelegateThread feature = FinishInit;
                    this.Invoke(feature);
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private void FinishInit()
        {
            progressBar1.Visible = false;
            lblProgress.Visible = false;

            this.btnRecover.Enabled = true;

            this.dataGridView1.RowCount = _listTask.Count;
            this.dataGridView1.Invalidate();
        
        }

        private void OutPut(Common.Log.Leaver lever, String strMsg)
        {
            try
            {
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    AddTextLineDelegate d = new AddTextLineDelegate(AddResult);
                    this.Invoke(d, new object[] { lever,strMsg });
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("DataMonitor.AddLine" + ex.ToString());
            }
        }

        private void AddResult(Common.Log.Leaver lever, String strMsg)
        {
            Common.LogFile.GetInstance().WriteLine(lever, strMsg);
            strMsg = String.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), strMsg);

            if (txtOutPut.SelectionLength == 0 && txtOutPut.SelectionStart == txtOutPut.TextLength)
            {
                txtOutPut.SelectionStart = txtOutPut.TextLength;

                if (lever == Common.Log.Leaver.error)
                {
                    txtOutPut.SelectionColor = Color.Red;
                }
                else if (lever == Common.Log.Leaver.warning)
                {
                    txtOutPut.SelectionColor = Color.Orange;
                }

                txtOutPut.AppendText(strMsg);
                txtOutPut.AppendText("\n");

                txtOutPut.SelectionStart = txtOutPut.TextLength;
                txtOutPut.ScrollToCaret();
            }
            else
            {
                if (lever == Common.Log.Leaver.error)
                {
                    int oldSelectionStart = txtOutPut.SelectionStart;
                    int oldSelectionLen = txtOutPut.SelectionLength;

                    txtOutPut.SelectionStart = txtOutPut.TextLength;
                    txtOutPut.SelectionColor = Color.Red;

                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");

                    txtOutPut.SelectionStart = oldSelectionStart;
                    txtOutPut.SelectionLength = oldSelectionLen;
                }
                else if (lever == Common.Log.Leaver.warning)
                {
                    int oldSelectionStart = txtOutPut.SelectionStart;
                    int oldSelectionLen = txtOutPut.SelectionLength;

                    txtOutPut.SelectionStart = txtOutPut.TextLength;
                    txtOutPut.SelectionColor = Color.Orange;

                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");

                    txtOutPut.SelectionStart = oldSelectionStart;
                    txtOutPut.SelectionLength = oldSelectionLen;
                }
                else
                {
                    txtOutPut.AppendText(strMsg);
                    txtOutPut.AppendText("\n");
                }
               
            }
        }

        private void UpdateProgress()
        { 
              try
            {
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    DelegateUpdateProgress d = new DelegateUpdateProgress(OnUpdateProgress);
                    this.Invoke(d);
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            } 
        }

        private void OnUpdateProgress()
        {  
              try
            {   
                if (this._taskCount == 0)
                {
                    return;
                }

                double posPercent = 0;
                if(this._taskIndex < this._taskCount )
                {
                    posPercent = this._taskIndex * 100.0 / this._taskCount;
                }
               
                if (posPercent > 100)
                {
                    posPercent = 100;
                }
                if (posPercent < 0)
                {
                    posPercent = 0;
                }

                progressBar1.Value = (int)posPercent;
                lblProgress.Text = string.Format("{0:f1}%", posPercent);
            }
              catch (Exception ex)
              {
                  Common.LogFile.LogErr(ex.ToString());
              } 
        }


        private void btnRecover_Click(object sender, EventArgs e)
        {
            _taskIndex = 0;
            _taskCount = _listTask.Count;

            progressBar1.Value = 0;
            progressBar1.Visible = true;
            lblProgress.Text = "0%";
            lblProgress.Visible = true;
            this.btnRecover.Enabled = false;

            _threadTask = new Thread(new ThreadStart(RunThreadTask));
            _threadTask.IsBackground = true;
            _threadTask.Start();
        }
      
        private void RunThreadTask()
        {
            try
            {
                Common.BTS.RefreshLanguage(_language, _threadTask,true);

                for (int i = 0; i < this._listTask.Count; i++)
                {
                    TaskParam task = _listTask[i];
                    this.OutPut(Common.Log.Leaver.normal, String.Format("恢复任务:{0}",task.ToString()));

                    String strSql = "update h_bts_step_move set max_seq_id = " + task.MoveFromDataCount.ToString() + " where move_test_id = " + task.MoveToTest.TestID.ToString() + " and move_dev_uid = " + task.MoveToTest.DevUid.ToString()
                        + " and move_unit_id = " + task.MoveToTest.UnitID.ToString() + " and move_chl_id = " + task.MoveToTest.ChlID.ToString() +
                        " and move_test_id = " + task.MoveToTest.TestID.ToString() ;
                    MySqlHelper.ExecuteNonQuery(_svrIP, strSql);
                    if(!string.IsNullOrWhiteSpace(MySqlHelper.ErrorCode))
                    {
                        this.OutPut(Common.Log.Leaver.error,String.Format("迁移{0}恢复失败:{1}",task.ToString(),MySqlHelper.ErrorCode));                     
                    }                    

                    this._taskIndex = i + 1;
                    UpdateProgress();
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
            finally
            {
                OnFinishTask();
            }
            
        }

        private void OnFinishTask()
        {
            try
            {
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    DelegateThread d = FinisTask;
                    this.Invoke(d);
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private void FinisTask()
        {
            this.OutPut(Common.Log.Leaver.normal, "恢复完成");
            progressBar1.Visible = false;
            lblProgress.Visible = false;
        }

        private class TaskParam
        {
            public Channel MoveFromTest { get; set; }

            public Channel MoveToTest { get; set; }

            public uint MoveSeqID { get; set; }

            public uint MoveFromDataCount { get; set; }

            public String MoveTime { get; set; }

            public bool IsCurrTest { get; set; }

            public bool IsLastMove { get; set; }

            public override string ToString()
            {
                return String.Format("{0}-{1}->{2}-{3}", MoveFromTest.ToString(), MoveFromTest.TestID, MoveToTest.ToString(), MoveToTest.TestID);
            }
        }

        private delegate void AddTextLineDelegate(Common.Log.Leaver lever, String obj);

        private delegate void DelegateThread();

        private delegate void DelegateUpdateProgress();
    }
}
