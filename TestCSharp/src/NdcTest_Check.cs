/*
 * Checks NDC files for gaps and timing mismatches on a background thread and writes the findings
 * to richTextBox1. StartCheck and StartCheckRange run the same thread method; the boolean they
 * pass picks between the single path in txtMain and every path whose test started within the
 * dtFrom–dtTo days. CheckSingleFile walks the main records, then the log records, then each
 * auxiliary channel of one file. Every message is marshalled to the UI thread through OutPut. When
 * the thread ends, OnFinishCheck re-enables the form, which both start methods disabled.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Ndc;
using Common.Resource;
using static Common.Version;

namespace TestCSharp
{
    public partial class NdcTest
    {
        /// <summary>
        /// 开始校验文件
        /// </summary>
        void StartCheck()
        {
            _threadCheck = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(RunCheckThread));
            _threadCheck.IsBackground = true;
            // false selects the single-file check of txtMain in RunCheckThread.
            _threadCheck.Start(false);
            Enable(false);
        }
        void StartCheckRange()
        {
            _threadCheck = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(RunCheckThread));
            _threadCheck.IsBackground = true;
            // true makes RunCheckThread check every file from GetNdcPathRange.
            _threadCheck.Start(true);
            Enable(false);
        }
        void RunCheckThread(object objTimeRange)
        {
            try
            {
                // Reapplies the language on this worker thread before any resource text is read
                // for the messages.
                BTS.RefreshLanguage(_language, null, true);

                if ((bool)objTimeRange)
                {
                    List<string> lstPath = GetNdcPathRange();
                    foreach (string path in lstPath)
                    {
                        CheckSingleFile(path);
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(this.txtMain.Text))
                    {
                        OutPut(true, Common.Resource.Resource.filePathEmpty);
                        // Returning here still runs the finally block, so "check finished" is
                        // printed and the form is re-enabled.
                        return;
                    }
                    CheckSingleFile(this.txtMain.Text);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                OutPut(true, ex.Message);
            }
            finally
            {
                // Runs after success, an early return or an exception alike, so the controls
                // disabled by StartCheck are always enabled again.
                OutPut(false, Common.Resource.Resource.checkFinished);
                OnFinishCheck();
            }
        }

        /// <summary>
        /// 查找时间范围内的文件路径
        /// </summary>
        /// <returns></returns>
        List<string> GetNdcPathRange()
        {
            string seviceIp = "127.0.0.1";
            List<string> lstPath = new List<string>();

            ServerVersion ver = Common.MySql.GetSvrVersion(seviceIp, false);
            List<string> listTable = new List<string>();
            // Servers from BTS803 on keep history in several h_test tables named by a suffix;
            // older servers have one table, so an empty suffix stands for plain h_test.
            if (ver >= ServerVersion.BTS803)
            {
                listTable = Common.MySql.GetAllTableName(seviceIp);
            }
            else
            {
                listTable.Add("");
            }
            bool bContinue = true;

            foreach (string strMark in listTable)
            {
                if (!bContinue)
                {
                    break;
                }

                if (!string.IsNullOrWhiteSpace(strMark))
                {
                    // Each suffix is expected to begin with an eight-digit year-month-day; any
                    // other suffix throws here and ends the whole check in RunCheckThread's catch.
                    int year = int.Parse(strMark.Substring(0, 4));
                    int month = int.Parse(strMark.Substring(4, 2));
                    int day = int.Parse(strMark.Substring(6, 2));

                    DateTime tmDbRecord = new DateTime(year, month, day);
                    // The table date is midnight, so a table dated the day of dtFrom also counts
                    // as earlier when dtFrom carries a time of day. Such a table is still queried,
                    // but the loop stops after it and later tables in listTable are skipped.
                    if ((tmDbRecord - dtFrom.Value).TotalDays < 0)
                    {
                        bContinue = false;
                    }
                }
                // Covers whole days: from 00:00:00 on the dtFrom day to 23:59:59 on the dtTo day,
                // both inclusive.
                string sql = "select ndc_path from h_test" + strMark + " where start_time >= '" + dtFrom.Value.ToString("yyyy-MM-dd 00:00:00") + "' and start_time <= '" + dtTo.Value.ToString("yyyy-MM-dd 23:59:59") + "'";
                System.Data.DataView dv = MySqlHelper.Execute(seviceIp, sql, false);
                for (int i = 0; i < dv.Count; i++)
                {
                    lstPath.Add(Sql.ParseStr(dv, i, "ndc_path"));
                }
            }
            return lstPath;
        }

        /// <summary>
        /// One main record whose wall-clock step and TotalTime step differ by more than two
        /// seconds. IsContinue is set when a matching log record accounts for the jump, and then no
        /// message is printed.
        /// </summary>
        class DiffTimeErr
        {
            public uint SeqID;
            public bool IsContinue;
            public string Msg;
        }
        /// <summary>
        /// 校验单个文件
        /// </summary>
        /// <param name="strPath"></param>
        void CheckSingleFile(string strPath)
        {
            OutPut(false, string.Format(Resource1.startCheckFile, strPath));
            using (NdcFile ndc = new NdcFile())
            {
                ndc.FilePathMain = strPath;
                if (!ndc.OpenFile(true, false))
                {
                    ndc.CloseFile();
                    OutPut(true, Common.Resource.Resource.OpenFileFailed);
                    return;
                }

                OutPut(false, string.Format(Resource1.dataCount, ndc.DataCount()));
                Dictionary<uint, DiffTimeErr> dicDiffTimeErr = new Dictionary<uint, DiffTimeErr>();

                ulong ulFormerTotalTime = 0;
                DateTime tmFormerATime = DateTime.Now;
                bool bIsOK = true;
                // Sequence numbers start at 1. Key 0 in Seek selects the main data.
                for (uint i = 1; i <= ndc.DataCount(); i++)
                {
                    ndc.Seek(0, i);
                    bool bOK = ndc.IsOK();

                    // bIsOK holds the previous record's state, so only changes are printed: the
                    // first bad record after good ones, and the first good one after bad ones. Its
                    // starting value true makes a bad first record print too.
                    if (!bOK)
                    {
                        if (bIsOK)
                        {//主数据错时
                            OutPut(true, string.Format(Resource1.mainDataLose, i));
                        }
                    }
                    else if (!bIsOK)
                    {
                        OutPut(true, string.Format(Resource1.mainDataContinue, i));
                    }


                    if (i != 1)
                    {
                        if (ndc.RealNdcVersion == NdcDefine.NdcVer.NDC1011 || ndc.RealNdcVersion == NdcDefine.NdcVer.NDC1012 || ndc.RealNdcVersion == NdcDefine.NdcVer.NDC1013)
                        {
                            // For these three versions the step in ATime must equal the TotalTime
                            // step exactly in milliseconds; any difference is printed at once.
                            if ((ndc.ATime() - tmFormerATime).TotalMilliseconds != (ndc.TotalTime() - ulFormerTotalTime))
                            {
                                OutPut(true, string.Format(Resource1.timeErr, i));
                            }
                        }
                    }


                    // Skipped when either total is 0, so the record after one with TotalTime 0 is
                    // not compared either.
                    if (ndc.TotalTime() != 0 && ulFormerTotalTime != 0)
                    {
                        //时间误差超过2秒的判断
                        double millSec1 = (ndc.ATime() - tmFormerATime).TotalMilliseconds;
                        ulong millSec2 = ndc.TotalTime() - ulFormerTotalTime;

                        if (i != 1)
                        {
                            // For example, if ATime advanced 5000 ms and TotalTime 2500 ms, the
                            // difference of 2500 exceeds 2000 and the record is kept for later
                            // rather than printed now.
                            if (System.Math.Abs(millSec1 - millSec2) > 2000)
                            {
                                dicDiffTimeErr[i] = new DiffTimeErr();
                                dicDiffTimeErr[i].SeqID = i;
                                dicDiffTimeErr[i].Msg = string.Format(ResourceN.timeCheckTip, i, ndc.ATimeStr(true), millSec1, millSec2);
                            }
                        }
                    }
                    // These become the "previous" values for the next record and are updated
                    // whether or not this record was valid.
                    ulFormerTotalTime = ndc.TotalTime();
                    tmFormerATime = ndc.ATime();
                    bIsOK = ndc.IsOK();
                }

                for (uint i = 1; i <= ndc.DataCount(AuxKey.GetLogKey()); i++)
                {
                    ndc.Seek(AuxKey.GetLogKey(), i);
                    if (!ndc.IsOK())
                    {
                        continue;
                    }
                    if (ndc.LogCode() == 6 || ndc.LogCode() == 100004)
                    {
                        // A log record with code 6 or 100004 excuses the time jump at the main
                        // record right after its SeqID; other codes leave mismatches standing.
                        uint key = ndc.SeqID(true) + 1;
                        if (dicDiffTimeErr.ContainsKey(key))
                        {
                            dicDiffTimeErr[key].IsContinue = true;
                        }
                    }
                }
                // Only jumps that no such log record excused are printed, after all log records
                // have been read.
                foreach (KeyValuePair<uint, DiffTimeErr> kv in dicDiffTimeErr)
                {
                    if (!kv.Value.IsContinue)
                    {
                        OutPut(true, kv.Value.Msg);
                    }
                }


                //辅助通道的检查
                for (int i = 0; i < ndc.GetAuxCount(); i++)
                {
                    long lAuxKeyFormer = ndc.GetAuxKey(i);
                    int nAuxIdFormer = AuxKey.GetAuxID(lAuxKeyFormer);
                    int nAuxTypeFormer = AuxKey.GetAuxType(lAuxKeyFormer);
                    int nAuxTypeIdFormer = AuxKey.GetAuxTypeID(lAuxKeyFormer);

                    string strIDName = nAuxIdFormer.ToString();
                    if (NdcDefine.IsPlus(ndc.NdcVersion))
                    {
                        // For Plus-format files the label adds the channel-type text (the aux type
                        // offset by 100) and the type ID, giving e.g. "3(<type text>2)" for aux ID
                        // 3 with type ID 2.
                        strIDName += string.Format("({0}{1})", ChlType.Text((Common.ChlType.type)(100 + nAuxTypeFormer)), nAuxTypeIdFormer);
                    }
                    OutPut(false, string.Format(Resource2.auxDataCount, strIDName, ndc.DataCount(lAuxKeyFormer)));

                    // Reset for each channel so the gap and resume messages work the same way as
                    // for the main data.
                    bIsOK = true;
                    for (uint j = 1; j <= ndc.DataCount(lAuxKeyFormer); j++)
                    {
                        ndc.Seek(lAuxKeyFormer, j);
                        if (!ndc.IsOK())
                        {
                            if (bIsOK)
                            {
                                OutPut(true, string.Format(Resource2.auxDataLose, strIDName, j));
                            }
                        }
                        else if (!bIsOK)
                        {
                            OutPut(true, string.Format(Resource2.auxDataContinue, strIDName, j));
                        }
                        bIsOK = ndc.IsOK();
                    }
                }

                OutPut(false, string.Format(Resource1.checkFileFinish, strPath));
            }
        }

        // 结束校验
        void OnFinishCheck()
        {
            try
            {
                // Invoke needs a live window handle; if the form was closed during the check,
                // re-enabling is skipped.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    DelegateFinishCheck deng = new DelegateFinishCheck(FinishCheck);
                    this.Invoke(deng, new object());
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        void FinishCheck(object obj)
        {
            Enable(true);
        }

        /// <summary>
        /// 添加LOG信息
        /// </summary>
        /// <param name="text"></param>
        void OutPut(bool bErr, string text)
        {
            try
            {
                LogAppendDelegate dg = new LogAppendDelegate(LogAppend);
                // Invoke blocks this thread until LogAppend has run on the UI thread, so messages
                // appear in the order they were sent.
                this.richTextBox1.Invoke(dg, new object[] { bErr, text });
            }
            catch (InvalidOperationException exp)
            {
                // Raised when the control has no handle, for example after the form closed
                // mid-check; this is logged only at debug level.
                LogFile.LogDebug(exp.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 添加LOG信息
        /// </summary>
        /// <param name="text"></param>
        void LogAppend(bool bErr, string text)
        {
            try
            {
                //跳转到当前输入点SelStart
                this.richTextBox1.SelectionStart = this.richTextBox1.TextLength;
                if (bErr)
                {
                    this.richTextBox1.SelectionColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.richTextBox1.SelectionColor = System.Drawing.Color.Black;
                }
                // Each line gets a local timestamp, then the view is scrolled to the end and the
                // same text goes to the log file.
                this.richTextBox1.AppendText(string.Format("[{0}] {1}\n", System.DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"), text));
                this.richTextBox1.SelectionStart = this.richTextBox1.TextLength;//跳转到当前输入点
                richTextBox1.ScrollToCaret();
                LogFile.LogHit(text);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
