/*
 * Opens the NDC file named in txtMain and refreshes the form's data, log and free-data grids from
 * it. OpenNdc replaces any file held in _ndc and first tries a plain open. If that fails, it picks
 * a fallback open from MainFileDataFlag, and as a last resort asks the user for a version through
 * SetNdcVer. After a successful open it may read the data eagerly and rebuilds the grid columns
 * through InitCol when the version or aux count calls for it. It then sets each grid's RowCount
 * from DataCount, shaped by the start and limit boxes, and shows the version and per-section
 * sizes. InitFreeCol is one of the column builders InitCol runs; it fills the free grid from the
 * file's free aux keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Ndc;
using System.IO;

namespace TestCSharp
{
    public partial class NdcTest : Form
    {

        #region Ndc相关
 
        /// <summary>
        /// Every outcome of this method leaves _ndc either holding the opened file or null, so
        /// other handlers can test it for null. The caller gets no return value; success shows up
        /// only in the grids, txtNdcVersion and txtSize.
        /// </summary>
        private void OpenNdc()
        {
            // Any exception is logged and swallowed, so the form stays open, but grid and text
            // changes made before the throw stay in place.
            try
            {
                #region  1 打开文件

                // The previous file is closed before a new NdcFile is made, so reopening never
                // leaves two instances holding files.
                if (_ndc != null)
                {
                    _ndc.CloseFile();
                    _ndc = null;
                }

                _ndc = new NdcFile();
                _ndc.FilePathMain = txtMain.Text;
                _ndc.EnableTmpBuf = false;

                bool openSucc = true;

                // A false result does not end the attempt: MainFileDataFlag is read afterwards to
                // choose a more specific open for test, aux, log or run-info files.
                if (!_ndc.OpenFile(true, false))
                {
                    openSucc = false;

                    // Each fallback branch sets openSucc back to true only if its own open call
                    // succeeds, and also picks the tab to show: 2 for free data, 1 for log, 0
                    // otherwise.
                    if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttTest)
                    {
                        if (_ndc.OpenStep(false))
                        {
                            openSucc = true;
                        }
                        tabControlNdc.SelectedIndex = 0;
                    }
                    else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttAux)
                    {
                        // IndexOf("Free") > 0 is case-sensitive and never matches at position 0,
                        // so a path that starts with "Free" falls through to the GARRAVEX or single-aux
                        // branch. The count step below uses an upper-cased ">= 0" check, so the
                        // two checks can disagree.
                        if (txtMain.Text.IndexOf("Free") > 0)
                        {
                            if (_ndc.OpenFreeData())
                            {
                                openSucc = true;
                            }
                            tabControlNdc.SelectedIndex = 2;
                        }
                        else if (txtMain.Text.IndexOf("GARRAVEX") > 0)
                        {
                            if (_ndc.OpenAuxGARRAVEXData())
                            {
                                openSucc = true;
                            }
                            tabControlNdc.SelectedIndex = 0;
                        }
                        else
                        {
                            // The single-aux open reads its path from SingleAuxFilePath, so the
                            // path has to be copied there before OpenSingleAux is called.
                            _ndc.SingleAuxFilePath = txtMain.Text;
                            if (_ndc.OpenSingleAux())
                            {
                                openSucc = true;
                            }
                            tabControlNdc.SelectedIndex = 0;
                        }
                    }
                    else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttLog)
                    {
                        if (_ndc.OpenLogFile())
                        {
                            openSucc = true;
                        }
                        tabControlNdc.SelectedIndex = 1;
                    }
                    else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttRunInfo)
                    {
                        if (_ndc.OpenRunInfoFile(false))
                        {
                            openSucc = true;
                        }
                        tabControlNdc.SelectedIndex = 0;
                    }

                    // The version dialog is the last fallback, and it is offered only when the
                    // file exists and is not flagged as plain data. A missing file or a pttData
                    // flag closes the file with no message.
                    if (!openSucc)
                    {
                        if (File.Exists(_ndc.FullFilePathMain) && _ndc.MainFileDataFlag != NdcDefine.NdcFlag.pttData)
                        {
                            SetNdcVer set = new SetNdcVer();

                            // Cancelling the dialog closes the file silently. Choosing a version
                            // that still fails shows openFileFailed, formatted with ErrCode,
                            // before closing.
                            if (set.ShowDialog() == DialogResult.OK)
                            {
                                openSucc = _ndc.OpenMainNdc(set.Ver);

                                if (!openSucc)
                                {
                                    MessageBox.Show(string.Format(Common.Resource.Resource1.openFileFailed, _ndc.ErrCode));
                                    _ndc.CloseFile();
                                    _ndc = null;
                                }
                            }
                            else
                            {
                                _ndc.CloseFile();
                                _ndc = null;
                            }

                        }
                        else
                        {
                            _ndc.CloseFile();
                            _ndc = null;
                        }
                    }
                }
                else
                {
                    tabControlNdc.SelectedIndex = 0;
                }

                #endregion

                // From here on _ndc is non-null, because every path that sets openSucc to true
                // keeps the instance.
                if (openSucc)
                {
                    #region 2 读取数据
                    // Only plain data files with fewer than 1000000 records are read up front
                    // through OpenFile, timed under the label "OpenFile". Larger files, and every
                    // other flag, skip this read.
                    if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttData && _ndc.DataCount(0, 0) < 1000000)
                    {
                        using (FuncTime ft = new FuncTime("OpenFile"))
                        {
                            OpenFile();
                        }
                    }



                    #endregion

                    #region 3 初始化Col
                    // Plus versions and Ver7 always rebuild the columns. Other versions rebuild
                    // only when the aux count or the version differs from the stored values.
                    // _auxCount is compared here but not assigned in this method.
                    if (NdcDefine.IsPlus(_ndc.NdcVersion)
                        || _ndc.NdcVersion == NdcDefine.NdcVer.Ver7
                        || _auxCount != _ndc.GetAuxCount()
                        || _ndc.NdcVersion != _ndcVersion)
                    {
                        InitCol();
                    }

                    // The version is stored after the check, so the next open compares against
                    // this file.
                    _ndcVersion = _ndc.NdcVersion;

                    #endregion

                    #region 4 显示数据长度

                    // The open button stays disabled while counts are read and row counts are
                    // assigned.
                    btnOpen.Enabled = false;
                    int count = 0;

                    //plus free数据有区别，一般用不到不处理
                    long freeKey = AuxKey.GetFreeKey(0, 0, 0);

                    if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttTest)
                    {
                        count = (int)_ndc.DataCount(AuxKey.GetStepLayerKey());
                    }
                    else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttAux)
                    {
                        // This branch upper-cases the path and accepts a match at index 0, and it
                        // also requires a non-empty dictionary. It can therefore choose
                        // differently from the open branches above. Only the first key's count is
                        // used.
                        if (_ndc.FullFilePathMain.ToUpper().IndexOf("GARRAVEX") >= 0 && _ndc.DicPathAuxGARRAVEX.Count > 0)
                        {
                            long key = _ndc.DicPathAuxGARRAVEX.First().Key;
                            count = (int)_ndc.DataCount(key);
                        }
                        else if (_ndc.FullFilePathMain.ToUpper().IndexOf("FREE") >= 0 && _ndc.DicPathFree.Count > 0)
                        {
                            freeKey = _ndc.DicPathFree.First().Key;
                        }
                        else
                        {
                            // Plain aux files take their count from the fixed key 1.
                            count = (int)_ndc.DataCount(1);
                        }
                    }
                    else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttRunInfo)
                    {
                        count = (int)_ndc.DataCount(AuxKey.GetRunInfoKey());
                    }
                    else
                    {
                        count = (int)_ndc.DataCount();
                    }

                    // txtStartSeq is 1-based. For example, 5 becomes index 4, and both 0 and blank
                    // mean the first record. Non-numeric input is also treated as the first record.
                    if (!string.IsNullOrWhiteSpace(txtStartSeq.Text))
                    {
                        // When TryParse fails it sets _startIndex to 0, so text that is not a
                        // number starts at the first record.
                        int.TryParse(txtStartSeq.Text, out _startIndex);
                    }
                    else
                    {
                        _startIndex = 0;
                    }

                    if (_startIndex > 0)
                    {
                        _startIndex--;
                    }

                    // A start past the end makes count negative; the grid then shows no rows.
                    count -= _startIndex;

                    int limitCount;
                    // The limit only applies when it parses. Example: 100 records, start 5 and
                    // limit 50 gives 100 - 4 = 96, then Math.Min(50, 96) = 50 rows. A limit of 0
                    // or less clamps to 0 rows below.
                    if (!string.IsNullOrWhiteSpace(txtLimitCount.Text) && int.TryParse(txtLimitCount.Text, out limitCount))
                    {
                        count = Math.Min(limitCount, count);
                    }

                    // Row counts are assigned directly, not built from row objects, so the grids
                    // fetch each cell's value on demand. The log and free grids ignore the start
                    // and limit boxes.
                    dataGridView1.RowCount = Math.Max(count, 0);
                    dataGridViewLog.RowCount = (int)_ndc.DataCount(AuxKey.GetLogKey());
                    dataGridViewNFFree.RowCount = (int)_ndc.DataCount(freeKey);

                    // Invalidate forces a repaint, so cells are fetched again even when a grid's
                    // row count did not change.
                    dataGridView1.Invalidate();
                    dataGridViewLog.Invalidate();
                    dataGridViewNFFree.Invalidate();

                    btnOpen.Enabled = true;


                    txtNdcVersion.Text = _ndc.NdcVersion.ToString();

                    #region 显示解析后的数据大小

                    // Sizes come from two sources. GetDataSize asks the open file for a section's
                    // size by key. NdcDefine.NdcDataSize gives a size from the version and the aux
                    // key. Multi-part results are joined with backslashes, and the lblSize tooltip
                    // names the parts in the same order.
                    if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver1)
                    {
                        txtSize.Text = _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)).ToString();
                        toolTip1.SetToolTip(lblSize, "Main");
                    }
                    else if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver2)
                    {
                        txtSize.Text = _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)).ToString();
                        toolTip1.SetToolTip(lblSize, "Main");
                    }
                    else if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver5)
                    {
                        txtSize.Text = _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)).ToString();
                        toolTip1.SetToolTip(lblSize, "Main");
                    }
                    else if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver6)
                    {
                        // For Ver6 the sections shown depend on the file flag: Step only for test
                        // files, Aux only for aux files, and Main, Aux, Step and Log for every
                        // other flag.
                        if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttTest)
                        {
                            txtSize.Text = _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.STEPLAYER)).ToString();
                            toolTip1.SetToolTip(lblSize, "Step");
                        }
                        else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttAux)
                        {
                            txtSize.Text = string.Format("{0}", NdcDefine.NdcDataSize(_ndc.NdcVersion, _ndc.CurrAuxKey()));
                            toolTip1.SetToolTip(lblSize, "Aux");
                        }
                        else
                        {
                            txtSize.Text = string.Format("{0}\\{1}\\{2}\\{3}",
                               _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)),
                               NdcDefine.NdcDataSize(_ndc.NdcVersion, _ndc.CurrAuxKey()),
                               _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.STEPLAYER)),
                               _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.LOG)));

                            toolTip1.SetToolTip(lblSize, "Main,Aux,Step,Log");
                        }
                    }
                    else if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver7)
                    {

                        txtSize.Text = string.Format("{0}\\{1}",
                            _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)),
                            NdcDefine.NdcDataSize(_ndc.NdcVersion, _ndc.CurrAuxKey()));

                        toolTip1.SetToolTip(lblSize, "Main,Aux");
                    }
                    else if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver8 || _ndc.NdcVersion == NdcDefine.NdcVer.Ver9
                        || _ndc.NdcVersion == NdcDefine.NdcVer.Ver11
                        || _ndc.NdcVersion == NdcDefine.NdcVer.Ver12
                        || _ndc.NdcVersion == NdcDefine.NdcVer.Ver13
                        || _ndc.NdcVersion == NdcDefine.NdcVer.Ver14
                        || _ndc.NdcVersion == NdcDefine.NdcVer.Ver16
                        || _ndc.NdcVersion == NdcDefine.NdcVer.Ver17
                        )
                    {
                        // Ver8, Ver9, Ver11, Ver12, Ver13, Ver14, Ver16 and Ver17 share this
                        // branch. Ver8 and Ver12 report only the current aux key, while the other
                        // versions list every aux channel.
                        if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttTest)
                        {
                            txtSize.Text = string.Format("{0}", _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.STEPLAYER)));
                            toolTip1.SetToolTip(lblSize, "Step");
                        }
                        else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttAux)
                        {
                            if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver8 || _ndc.NdcVersion == NdcDefine.NdcVer.Ver12)
                            {
                                txtSize.Text = string.Format("{0}", NdcDefine.NdcDataSize(_ndc.NdcVersion, _ndc.CurrAuxKey()));
                                toolTip1.SetToolTip(lblSize, "Aux");
                            }
                            else
                            {
                                // Aux sizes and names are built as comma lists and the trailing
                                // comma is trimmed. Example: aux IDs 1 and 3 give a tooltip of
                                // "Aux1,Aux3".
                                string strAuxSizes = string.Empty;
                                string strAuxNames = string.Empty;
                                for (int i = 0; i < _ndc.GetAuxCount(); i++)
                                {
                                    int id = _ndc.GetAuxID(i);
                                    strAuxSizes += NdcDefine.NdcDataSize(_ndc.NdcVersion, _ndc.GetAuxKey(i)).ToString() + ",";
                                    strAuxNames += string.Format("Aux{0},", id);
                                }

                                txtSize.Text = strAuxSizes.TrimEnd(',');
                                toolTip1.SetToolTip(lblSize, strAuxNames.TrimEnd(','));
                            }

                        }
                        else if (_ndc.MainFileDataFlag == NdcDefine.NdcFlag.pttRunInfo)
                        {
                            txtSize.Text = string.Format("{0}", _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.RUN_INFO)));
                            toolTip1.SetToolTip(lblSize, "RunInfo");
                        }
                        else
                        {
                            if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver8 || _ndc.NdcVersion == NdcDefine.NdcVer.Ver12) 
                            {
                                txtSize.Text = string.Format("{0}\\{1}\\{2}\\{3}\\{4}",
                                  _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.RUN_INFO)),
                                  _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)),
                                  _ndc.GetDataSize(_ndc.CurrAuxKey()),
                                  _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.STEPLAYER)),
                                  _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.LOG)));

                                toolTip1.SetToolTip(lblSize, "RunInfo,Main,Aux,Step,Log");
                            }
                            else
                            {
                                // Here each aux size comes from GetDataSize on the open file, not
                                // from NdcDataSize as in the aux-only branch. With aux IDs 1 and 3
                                // the tooltip reads "RunInfo,Main,Aux1,Aux3,Step,Log".
                                string strAuxSizes = string.Empty;
                                string strAuxNames = string.Empty;
                                for (int i = 0; i < _ndc.GetAuxCount(); i++)
                                {
                                    int id = _ndc.GetAuxID(i);
                                    strAuxSizes += _ndc.GetDataSize(_ndc.GetAuxKey(i)).ToString() + ",";
                                    strAuxNames += string.Format("Aux{0},", id);
                                }
                                txtSize.Text = string.Format("{0}\\{1}\\{2}\\{3}\\{4}",
                                   _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.RUN_INFO)),
                                   _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)),
                                   strAuxSizes.TrimEnd(','),
                                   _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.STEPLAYER)),
                                   _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.LOG)));

                                toolTip1.SetToolTip(lblSize, "RunInfo,Main," + strAuxNames.TrimEnd(',') + ",Step,Log");
                            }
                          
                        }
                    }
                    else if (_ndc.NdcVersion == NdcDefine.NdcVer.Ver15)//CTE
                    {
                        txtSize.Text = string.Format("{0}\\{1}",
                                  _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.MAIN)), _ndc.GetDataSize(AuxKey.GetKey(0, 0, 0, NdcDefine.NDC_DATA_TYPE.LOG)));

                        toolTip1.SetToolTip(lblSize, "Main,Log");
                    }
                    else
                    {
                        // Versions not listed above clear both the size text and the tooltip, so
                        // values from a previous file do not linger.
                        txtSize.Text = "";
                        toolTip1.SetToolTip(lblSize, "");
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    // A failed open blanks only the version box. The grids keep whatever they
                    // showed before.
                    txtNdcVersion.Text = "";
                }

                // ClearMemory.Clear runs after both successful and failed opens, but not when an
                // exception is caught.
                ClearMemory.Clear();
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        
        /// <summary>
        /// 动态添加列，免去很多无用的判断，入口也只需要这一个
        /// </summary>
        private void InitCol()
        {
            // InitCol can run with no file open. The version then defaults to Ver1, and only the
            // columns that do not need _ndc are built.
            NdcDefine.NdcVer ndcVer = NdcDefine.NdcVer.Ver1;

            if (_ndc != null)
            {
                ndcVer = _ndc.NdcVersion;
            }

            // listCol starts empty and the same list is handed to each builder in turn, so
            // InitFreeCol sees whatever InitMainCol has put in it.
            List<NdcDefine.DfDataValueType> listCol = new List<NdcDefine.DfDataValueType>();

            // Layout and grid initialisation are suspended for all three tabs while columns are
            // replaced, then resumed in matching pairs at the end of the method.
            tabPageNdcData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            tabPageNdcLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            tabPageFree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNFFree)).BeginInit();

            InitMainCol(ndcVer, listCol);

            InitFreeCol(ndcVer, listCol);

            InitLogCol(ndcVer, listCol);

            if (_ndc != null)
            {
                // Aux and GARRAVEX columns need an open file, so they are skipped when _ndc is null.
                InitAuxCol(ndcVer, listCol);

                InitGarravexCol();
            }


            //重新加一列，防止自适应宽度变宽
            DfColumn col = new DfColumn();
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col.Name = "fill";
            col.HeaderText = "";
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;

            // The fill column is added after all the builders run, so it is the last column of
            // dataGridView1. It is added only to that grid.
            dataGridView1.Columns.Add(col);

            tabPageNdcData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            tabPageNdcLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            tabPageFree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNFFree)).EndInit();
        }

        /// <summary>
        /// 根据FREE辅助通道信息动态添加列
        /// </summary>
        private void InitFreeCol(NdcDefine.NdcVer ndcVer, List<NdcDefine.DfDataValueType> listCol)
        {
            #region  重置数据

            // Rows are cleared before columns, and this happens even when _ndc is null, so with no
            // file open the free grid is left with no columns at all.
            dataGridViewNFFree.RowCount = 0;
            dataGridViewNFFree.Columns.Clear();

            if (_ndc == null)
            {
                return;
            }

            #endregion

            #region 通用

            DfColumn col = new DfColumn();
            col.Name = "index";
            col.HeaderText = Common.Resource.Resource.index;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Column width is the header's text width plus 15, with a floor of 70. Example: a
            // 40-pixel header gets 70 and an 80-pixel header gets 95. The width is measured with
            // dataGridView1's font, even for this grid.
            col.Width = Math.Max(StructChange.GetLength(col.HeaderText, dataGridView1.Font) + 15, 70);

            dataGridViewNFFree.Columns.Add(col);

            #endregion

            // Plus versions build columns from each free key itself. Other versions repeat the
            // listCol types once per free key.
            if (NdcDefine.IsPlus(ndcVer))
            {
                for (int i = 0; i < _ndc.GetAuxFreeCount(); i++)
                {
                    long auxFreeKey = _ndc.GetAuxFreeKey(i);

                    // A free key with aux ID 0 gets five fixed columns that all share that key.
                    // Any other key gets a single column. Example: three keys, the first with ID
                    // 0, give 1 index + 5 + 2 = 8 columns.
                    if (AuxKey.GetAuxID(auxFreeKey) == 0)
                    {
                        List<NdcDefine.DfDataValueType> list = new List<NdcDefine.DfDataValueType>();
                        list.Add(NdcDefine.DfDataValueType.DtIndex);
                        list.Add(NdcDefine.DfDataValueType.DtTimeMillisecond);
                        list.Add(NdcDefine.DfDataValueType.DtCurrent);
                        list.Add(NdcDefine.DfDataValueType.DtVoltage);
                        list.Add(NdcDefine.DfDataValueType.DtTestTime);

                        foreach (NdcDefine.DfDataValueType item in list)
                        {
                            col = new DfColumn();
                            col.Name = NdcDefine.Text(item);
                            col.HeaderText = col.Name;
                            col.AuxKey = auxFreeKey;
                            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            col.ReadOnly = true;
                            col.SortMode = DataGridViewColumnSortMode.NotSortable;

                            if (item == NdcDefine.DfDataValueType.DtTimeMillisecond)
                            {
                                // Millisecond time columns use a fixed width of 130 instead of a
                                // width measured from the header text.
                                col.Width = 130;
                            }
                            else
                            {
                                col.Width = Math.Max(StructChange.GetLength(col.HeaderText, dataGridView1.Font) + 15, 70);
                            }


                            dataGridViewNFFree.Columns.Add(col);
                        }
                    }
                    else
                    {
                        col = new DfColumn();
                        col.AuxKey = auxFreeKey;
                        // AuxType, TypeID and AuxID are read only after AuxKey has been set on the
                        // column. The column name adds the aux ID to the header text.
                        col.HeaderText = string.Format("{0}{1}", ChlType.Text((ChlType.type)(100 + col.AuxType)), col.TypeID);
                        col.Name = col.HeaderText + string.Format("{0}", col.AuxID);
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        col.ReadOnly = true;
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;
                        col.Width = Math.Max(StructChange.GetLength(col.HeaderText, dataGridView1.Font) + 15, 70);
                        col.ToolTipText = string.Format("辅助通道号:{0}，AuxType{1}，TypeID:{2}", col.AuxID, col.AuxType, col.TypeID);

                        dataGridViewNFFree.Columns.Add(col);
                    }
                }

            }
            else
            {

                // If listCol is still empty at this point, this loop adds nothing and the grid
                // shows only the index column.
                for (int i = 0; i < _ndc.GetAuxFreeCount(); i++)
                {
                    foreach (NdcDefine.DfDataValueType item in listCol)
                    {
                        col = new DfColumn();
                        col.Name = NdcDefine.Text(item);
                        col.HeaderText = col.Name;
                        col.AuxKey = _ndc.GetAuxFreeKey(i);

                        // Headers for a non-zero aux ID get the ID in brackets. Example: with aux
                        // ID 4, a header "X" becomes "X(4)", while aux ID 0 keeps the bare type
                        // name.
                        if (AuxKey.GetAuxID(col.AuxKey) != 0)
                        {
                            col.HeaderText = col.HeaderText + "(" + AuxKey.GetAuxID(col.AuxKey).ToString() + ")";
                        }

                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        col.ReadOnly = true;
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;

                        if (item == NdcDefine.DfDataValueType.DtTimeMillisecond)
                        {
                            col.Width = 130;
                        }
                        else if (item == NdcDefine.DfDataValueType.dtAuxTemperature)
                        {
                            // Aux temperature columns use a fixed width of 100. Every other type
                            // falls back to the measured width with its floor of 70.
                            col.Width = 100;
                        }
                        else
                        {
                            col.Width = Math.Max(StructChange.GetLength(col.HeaderText, dataGridView1.Font) + 15, 70);
                        }


                        dataGridViewNFFree.Columns.Add(col);
                    }
                }
            }
        }
        #endregion

    }
}
