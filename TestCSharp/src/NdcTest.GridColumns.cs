/*
 * Builds the columns of the main data grid and the log grid from the version and data flag of the
 * file held in _ndc, and supplies each cell's value when the grid asks for it. InitMainCol
 * rebuilds the main grid. InitAuxCol and InitGarravexCol then append channel and signal columns to
 * it, and InitLogCol rebuilds the log grid. Every column is a DfColumn whose Name maps back to a
 * value type through NdcDefine.TextToValueType and whose AuxKey picks the record stream to read.
 * The two CellValueNeeded handlers use both to position the shared _ndc reader on a 1-based record
 * and then read from it, so each read must directly follow its own Seek.
 */
using CommonCtrl;
using Common.Resource;
using System;
using Common.Ndc;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TestCSharp
{
    public partial class NdcTest : Form
    {
        /// <summary>
        /// Clears the main grid and rebuilds it as a frozen index column followed by one column per
        /// value type. listCol is only appended to, never cleared, so any types the caller already
        /// put in it come first and also become columns. For FLAG_LOG nothing is appended and only
        /// the index column is created. For flags other than FLAG_Def, FLAG_Step_Lay and
        /// FLAG_Run_Info, types are added to listCol but the final loop adds no columns.
        /// </summary>
        void InitMainCol(NdcDefine.NdcVer ndcVer, List<NdcDefine.DfDataValueType> listCol)
        {
            // The rows are emptied before the columns are cleared, so the grid holds no rows while
            // its columns are replaced.
            dataGridView1.RowCount = 0;
            dataGridView1.Columns.Clear();

            //测量值增加序列号
            DfColumn column = new DfColumn();
            column.Name = "index";
            column.HeaderText = Resource.index;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The index column gets 45 pixels of padding over its measured header, where value
            // columns get 15. For example, a header measuring 30 gives a width of 75. Frozen keeps
            // the column in view during horizontal scrolling.
            column.Width = Common.StructChange.GetLength(column.HeaderText, dataGridView1.Font) + 45;
            // Key 0 is the main record stream. The value is never used for reading, because the
            // handler answers "index" by name before it looks at the key.
            column.AuxKey = 0;
            column.Frozen = true;

            // The key given to value columns in the final loop's else branch. It stays 0, the main
            // record stream, unless the step-layer or run-info branch below sets it.
            long auxKey = 0;

            dataGridView1.Columns.Add(column);

            // Step-layer files get the fixed step-record field list whatever the version.
            if (_ndc != null && _ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_Step_Lay)
            {
                // The fields of a step record (NdcDefine.StepDFDATA), in their order.
                listCol.Add(NdcDefine.DfDataValueType.ndcdata_cycid);
                listCol.Add(NdcDefine.DfDataValueType.ndcdata_stepid);
                listCol.Add(NdcDefine.DfDataValueType.ndcdata_gotost2);
                listCol.Add(NdcDefine.DfDataValueType.ndcdata_gotost3);
                listCol.Add(NdcDefine.DfDataValueType.ndcdata_gotost4);
                listCol.Add(NdcDefine.DfDataValueType.ndcdata_gotost5);
                listCol.Add(NdcDefine.DfDataValueType.ndcdata_steptype);
                listCol.Add(NdcDefine.DfDataValueType.fisrt_ndcdata_sum);
                listCol.Add(NdcDefine.DfDataValueType.fisrt_ndcdata_rec);

                auxKey = AuxKey.GetStepLayerKey();
            }

            else if (_ndc != null && _ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_Run_Info)
            {
                // Run-info files get a fixed list. The calibration-state pair is added only for
                // V18, V20, V22 and V24.
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STEPTIME);          
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAP);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGY);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_AH);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_WH);

                if (ndcVer == NdcDefine.NdcVer.NDC_V18 ||
                    ndcVer == NdcDefine.NdcVer.NDC_V20 ||
                    ndcVer == NdcDefine.NdcVer.NDC_V22 ||
                    ndcVer == NdcDefine.NdcVer.NDC_V24)
                {
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CALSTATE);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CALSTATE_STR);
                }

                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_SYNC);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGYRATIO);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_TIMEZONE);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_REALTIME);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_RUNINFO);
                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_RUNINFO_STR);

                auxKey = AuxKey.GetRunInfoKey();
            }
            else if (_ndc == null || _ndc.MainFileDataFlag != NdcDefine.NdcFlag.FLAG_LOG)
            {
                //根据版本添加默认的 序号需要添加自定义方式
                if (NdcDefine.IsPlus(ndcVer))
                {
                    // Plus formats use one fixed order. Here the calibration-state pair is added
                    // only for V20 and V24, which is a narrower set than the run-info list uses.
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_VOLTAGE);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CURRENT);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_POWER);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_RUNINFO);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAPACITY);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGYRATIO);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STEPTIME);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STEP);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CYCLE);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAP);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGY);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_AH);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_WH);

                    if (ndcVer == NdcDefine.NdcVer.NDC_V20 ||
                        ndcVer == NdcDefine.NdcVer.NDC_V24)
                    {

                        listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CALSTATE);
                        listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CALSTATE_STR);
                    }

                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_REALTIME);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STATE);
                    listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_SYNC);
                }
                else
                {
                    // V5, V9, V11, V18 and V22 share one fixed list that starts with INDEX. V7
                    // takes its list from the file, and every other version falls back to
                    // NdcDefine.DefaultValueType.
                    switch (ndcVer)
                    {
                        case NdcDefine.NdcVer.NDC_V5:
                        case NdcDefine.NdcVer.NDC_V9:
                        case NdcDefine.NdcVer.NDC_V11:
                        case NdcDefine.NdcVer.NDC_V18:
                        case NdcDefine.NdcVer.NDC_V22:
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_INDEX);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_VOLTAGE);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CURRENT);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_POWER);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAPACITY);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_SPECCAPACITY);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGYRATIO);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STEPTIME);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STEP);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CYCLE);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_LAYEROVER);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_LAYERTIME);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAP);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGY);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_AH);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_WH);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_REALTIME);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_SYNC);
                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STATE);
                            // For V18 and V22 the calibration-state pair is appended last, after
                            // STATE.
                            if (ndcVer == NdcDefine.NdcVer.NDC_V18 || ndcVer == NdcDefine.NdcVer.NDC_V22)
                            {
                                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CALSTATE);
                                listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CALSTATE_STR);
                            }
                            break;
                        default:

                            // V7 files declare their own main columns in DicMainCustonDataType. If
                            // that dictionary is empty, every type that GetAllDataType returns for
                            // the version is used.
                            if (ndcVer == NdcDefine.NdcVer.NDC_V7)
                            {
                                if (_ndc.DicMainCustonDataType.Count == 0)
                                {
                                    listCol.AddRange(NdcDefine.GetAllDataType(ndcVer));
                                }
                                else
                                {
                                    // Columns follow the dictionary's enumeration order, and the
                                    // merge settings add the partner of a merged value. For
                                    // example, keys [VOLTAGE, ENERGY] with MergeCap set to ENERGY:
                                    // ENERGY is added, then CAP is inserted before it, giving
                                    // [VOLTAGE, CAP, ENERGY]. With MergeCap set to CAP, ENERGY is
                                    // appended after CAP instead. AH and WH follow the same rule
                                    // under MergeEng, so each merged pair ends up as CAP then
                                    // ENERGY, or AH then WH.
                                    foreach (KeyValuePair<NdcDefine.DfDataValueType, int> v in _ndc.DicMainCustonDataType)
                                    {
                                        listCol.Add(v.Key);
                                        if (v.Key == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAP && _ndc.MergeCap == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAP)
                                        {
                                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGY);
                                        }
                                        else if (v.Key == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGY && _ndc.MergeCap == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_ENERGY)
                                        {
                                            // Count - 1 is the position of the ENERGY just added,
                                            // so CAP lands directly in front of it.
                                            listCol.Insert(listCol.Count - 1, NdcDefine.DfDataValueType.NDC_VALUE_TYPE_CAP);
                                        }
                                        else if (v.Key == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_AH && _ndc.MergeEng == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_AH)
                                        {
                                            listCol.Add(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_WH);
                                        }
                                        else if (v.Key == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_WH && _ndc.MergeEng == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_WH)
                                        {
                                            listCol.Insert(listCol.Count - 1, NdcDefine.DfDataValueType.NDC_VALUE_TYPE_AH);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Versions not matched above get the default value-type list.
                                listCol.AddRange(NdcDefine.DefaultValueType);
                            }

                            break;
                    }
                }
            }

            //生成 动作时序测量值 NDC 最终数据
            if (_ndc == null || _ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_Def || _ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_Step_Lay || _ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_Run_Info)
            {
                // Each column's Name is the text of its value type, and CellValueNeeded turns the
                // Name back into the type with TextToValueType. Changing the Name would therefore
                // change what the cell reads.
                foreach (NdcDefine.DfDataValueType dt in listCol)
                {
                    column = new DfColumn();
                    column.Name = NdcDefine.Text(dt);
                    column.HeaderText = column.Name;
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    column.ReadOnly = true;
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;

                    if (dt == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_REALTIME)
                    {
                        // Real-time columns have a fixed width of 160.
                        column.Width = 160;
                    }
                    else
                    {
                        // Other columns are the measured header plus 15, with a minimum of 70. For
                        // example, a header measuring 40 gives max(55, 70) = 70, and one measuring
                        // 90 gives 105.
                        column.Width = Math.Max(Common.StructChange.GetLength(column.HeaderText, dataGridView1.Font) + 15, 70);
                    }
                    // Step-layer and run-info columns get their keys directly, which are the same
                    // values auxKey was given in those branches. All other columns get auxKey,
                    // which is 0 for the main stream.
                    if (_ndc != null && _ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_Step_Lay)
                    {
                        column.AuxKey = AuxKey.GetStepLayerKey();
                    }
                    else if (_ndc != null && _ndc.MainFileDataFlag == NdcDefine.NdcFlag.FLAG_Run_Info)
                    {
                        column.AuxKey = AuxKey.GetRunInfoKey();;
                    }
                    else
                    {
                        column.AuxKey = auxKey;
                    }


                    dataGridView1.Columns.Add(column);
                }
            }
        }


        /// <summary>
        /// Rebuilds the log grid as an index column plus one column per type, and every column is
        /// keyed to the log stream. Plus and V7 files replace the caller's list outright. Other
        /// versions keep the caller's list and fill it with all types for the version only when it
        /// is empty. The final list is left in listCol for the caller.
        /// </summary>
        void InitLogCol(NdcDefine.NdcVer ndcVer, List<NdcDefine.DfDataValueType> listCol)
        {
            dataGridViewLog.RowCount = 0;
            dataGridViewLog.Columns.Clear();

            //测量值增加序列号
            DfColumn column = new DfColumn();
            column.Name = "index";
            column.HeaderText = Resource.index;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Unlike the main grid's index column, this one uses 15 pixels of padding and is not
            // frozen.
            column.Width = Common.StructChange.GetLength(column.HeaderText, dataGridViewLog.Font) + 15;
            column.AuxKey = AuxKey.GetLogKey();


            dataGridViewLog.Columns.Add(column);

            //根据版本添加默认的 序号需要添加自定义方式
            if (NdcDefine.IsPlus(ndcVer))
            {
                listCol.Clear();
                listCol.AddRange(NdcDefine.DefaultLogType);
            }
            else if (ndcVer == NdcDefine.NdcVer.NDC_V7)
            {
                listCol.Clear();
                listCol.AddRange(NdcDefine.GetAllDataType(ndcVer));
            }
            else if (listCol.Count <= 0)
            {
                listCol.AddRange(NdcDefine.GetAllDataType(ndcVer));
            }
            
           

            // V9, V11, V18 and V22 drop the voltage column from the log grid. List.Remove takes
            // out only the first occurrence.
            switch (ndcVer)
            {
                case NdcDefine.NdcVer.NDC_V9:
                case NdcDefine.NdcVer.NDC_V11:
                case NdcDefine.NdcVer.NDC_V18:
                case NdcDefine.NdcVer.NDC_V22:
                    if(listCol.Contains(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_VOLTAGE))
                        listCol.Remove(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_VOLTAGE);
                    break;
                default:
                  
                    break;
            }


            foreach (NdcDefine.DfDataValueType dt in listCol)
            {
                column = new DfColumn();
                column.Name = NdcDefine.Text(dt);
                column.HeaderText = column.Name;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                column.ReadOnly = true;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Dialog text is left-aligned in a 120-wide column. Real-time here is 120 wide,
                // against 160 in the main grid.
                if (dt == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_DIALOG_STR)
                {
                    column.Width = 120;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else if (dt == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_REALTIME)
                {
                    column.Width = 120;
                }
                else
                {
                    column.Width = Math.Max(Common.StructChange.GetLength(column.HeaderText, dataGridViewLog.Font) + 15, 70);
                }

                // dataGridViewLog_CellValueNeeded always seeks the log key, whatever the column
                // holds. This key is the one it passes on to GetValue.
                column.AuxKey = AuxKey.GetLogKey();
                dataGridViewLog.Columns.Add(column);
            }
        }


        /// <summary>
        /// Appends channel columns to the main grid without clearing it, so InitMainCol must run
        /// first. The loop visits channel indexes 0 to GetAuxCount() - 1 and skips any whose key is
        /// 0. In Plus files each channel gets a single column. Otherwise each channel gets one
        /// column per value type, and listCol is cleared and refilled for every such channel.
        /// </summary>
        void InitAuxCol(NdcDefine.NdcVer ndcVer, List<NdcDefine.DfDataValueType> listCol)
        {
            for (int i = 0; i < _ndc.GetAuxCount(); i++)
            {
                long auxKey = _ndc.GetAuxKey(i);
                if (auxKey != 0)
                {
                    if (NdcDefine.IsPlus(_ndc.NdcVersion))
                    {
                        // Reads the same key as auxKey above.
                        long lAuxKey = _ndc.GetAuxKey(i);
                        DfColumn column = new DfColumn();
                        // AuxKey is set first because the header and name below read AuxType,
                        // TypeID and AuxID from this same column.
                        column.AuxKey = lAuxKey;
                        // The channel-type text is looked up at 100 plus AuxType, with TypeID
                        // appended. For example, AuxType 3 looks up type 103.
                        column.HeaderText = string.Format("{0}{1}", Common.ChlType.Text((Common.ChlType.type)(100 + column.AuxType)), column.TypeID);
                        // This Name is not a value-type text. In Plus files such columns are read
                        // through the IsAuxData branch and _ndc.AuxValue(), which does not take
                        // the type.
                        column.Name = column.HeaderText + string.Format("{0}", column.AuxID);
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                        column.ReadOnly = true;
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        column.Width = Math.Max(Common.StructChange.GetLength(column.HeaderText, dataGridView1.Font) + 15, 70);
                        column.ToolTipText = string.Format("辅助通道号:{0}，AuxType{1}，TypeID:{2}", column.AuxID, column.AuxType, column.TypeID);
                        dataGridView1.Columns.Add(column);
                    }
                    else
                    {
                        listCol.Clear();
                        // Uses the value types recorded for this key, or the default list when the
                        // key has none.
                        if (_ndc.DicAuxDataType.ContainsKey(auxKey))
                        {
                            foreach (KeyValuePair<NdcDefine.DfDataValueType, int> v in _ndc.DicAuxDataType[auxKey])
                            {
                                listCol.Add(v.Key);
                            }
                        }
                        else
                        {
                            listCol.AddRange(NdcDefine.DefaultValueType);
                        }



                        foreach (NdcDefine.DfDataValueType dt in listCol)
                        {
                            DfColumn column = new DfColumn();
                            column.Name = NdcDefine.Text(dt);
                            // The Name repeats for every channel, so the header adds the channel's
                            // AuxID in parentheses to tell them apart. The Name is kept as the
                            // plain type text so the handler can map it back to a type.
                            column.HeaderText = string.Format("{0}({1})", column.Name, AuxKey.GetAuxID(auxKey));
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            column.ReadOnly = true;
                            column.SortMode = DataGridViewColumnSortMode.NotSortable;
                            column.Width = Math.Max(Common.StructChange.GetLength(column.HeaderText, dataGridView1.Font) + 15, 70);
                            column.AuxKey = _ndc.GetAuxKey(i);
                            column.FillWeight = 1;
                            // Real-time and state columns get fixed widths, and the rest repeat
                            // the header-based width.
                            if (dt == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_REALTIME)
                            {
                                column.Width = 130;
                            }
                            else if (dt == NdcDefine.DfDataValueType.NDC_VALUE_TYPE_STATE)
                            {
                                column.Width = 100;
                            }
                            else
                            {
                                column.Width = Math.Max(Common.StructChange.GetLength(column.HeaderText, dataGridView1.Font) + 15, 70);
                            }

                            dataGridView1.Columns.Add(column);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the file has GARRAVEX channel data. The identifiers of the channel are
        /// taken from the main file's name. Its step and channel information and signal definitions
        /// are then loaded and attached to _ndc. Finally one column is added per GARRAVEX signal,
        /// and per SMBus bit, that has a data path in the file.
        /// </summary>
        void InitGarravexCol()
        {
            if (_ndc.GetAuxGARRAVEXCount() > 0)
            {
                byte type = 0;
                ushort id = 0;
                byte step = 0;
                int cycle = 0;
                uint chID = 0;
                // The name without extension is split on '_', and parts 2 to 5 give device uid,
                // step, cycle and channel. For example, "a_b_123_4_5_6" gives devuid 123, step 4,
                // cycle 5 and chID 6. With fewer than six parts, or a part that fails to parse,
                // the value stays 0. Step is a byte, so a value above 255 also leaves 0.
                string[] allfilename = Path.GetFileNameWithoutExtension(_ndc.FilePathMain).Split('_');

                string mysqlip = "127.0.0.1";
                if (allfilename.Count() >= 6)
                {
                    uint devuid = 0;
                    uint.TryParse(allfilename[2], out devuid);
                    // Device type and device ID are both taken from the single device uid.
                    type = Common.ValueValidate.GetDevTypeFromDevUid(devuid);
                    id = Common.ValueValidate.GetDevIDFromDevUid(devuid);
                    byte.TryParse(allfilename[3], out step);
                    int.TryParse(allfilename[4], out cycle);
                    uint.TryParse(allfilename[5], out chID);
                }


                // The returned step holds the ListGarravex, Smbus and CusVarGroup objects that
                // GetChlDBCdata receives next.
                Common.Step stp = Common.MySql.GetStepChlInfo(mysqlip, type, id, step, cycle, chID, -1);
                GARRAVEX.Net.GARRAVEXDecode.GetChlDBCdata(mysqlip, type, id, step, cycle, stp.ListGarravex, stp.Smbus, stp.CusVarGroup, chID, -1);
                // The GARRAVEX signal set is attached to _ndc after GetChlDBCdata has filled stp.
                // Building the columns below relies on DicPathAuxGARRAVEX.
                _ndc.SetGARRAVEXSignal();


                // The counter advances only when a column is added, so names stay consecutive. For
                // example, with signals A (no path), B and C, B is named GARRAVEX_CUS_1 and C is
                // named GARRAVEX_CUS_1 + 1.
                int iGarravexSigIdx = 0;
                foreach (Common.GARRAVEX garravex in stp.ListGarravex)
                {
                    foreach (Common.GARRAVEXMessage garravexMsg in garravex.messages)
                    {
                        foreach (Common.GARRAVEXSignal garravexSig in garravexMsg.vSignals)
                        {
                            // GARRAVEX and SMBus signals both use the AUX_GARRAVEX data type, keyed by their
                            // AuxID. Only signals that have a data path in the file get a column.
                            long key = AuxKey.GetKey((int)garravexSig.AuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.NDC_DATA_TYPE_AUX_GARRAVEX);
                            if (_ndc.DicPathAuxGARRAVEX.ContainsKey(key))
                            {
                                DfColumn column = new DfColumn();
                                // Column names are taken from consecutive value types starting at
                                // GARRAVEX_CUS_1, so the n-th signal found maps to GARRAVEX_CUS_1 plus n.
                                // SMBus does the same from SMBUS_CUS_1 with its own counter.
                                column.Name = NdcDefine.Text(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_GARRAVEX_CUS_1 + iGarravexSigIdx);

                                // Without a unit the header is the bare signal name. With one, for
                                // example name "Temp" and unit "C", the header is "Temp(C)".
                                if (string.IsNullOrWhiteSpace(garravexSig.Unit))
                                {
                                    column.HeaderText = garravexSig.strName;
                                }
                                else
                                {
                                    column.HeaderText = garravexSig.strName + "(" + garravexSig.Unit + ")";
                                }

                                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                                column.ReadOnly = true;
                                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                                column.Width = Math.Max(Common.StructChange.GetLength(column.HeaderText, dataGridView1.Font) + 15, 70);
                                column.AuxKey = key;
                                // A non-null GarravexSig is what sends this column to the GARRAVEX
                                // reader in CellValueNeeded.
                                column.GarravexSig = garravexSig;
                                column.CanID = garravex.CanID;
                                dataGridView1.Columns.Add(column);
                                iGarravexSigIdx++;
                            }
                        }
                    }

                }

                // _ndc.Smbus is replaced by the loaded one before the loop below, which reads the
                // chips through _ndc.Smbus.
                _ndc.Smbus = stp.Smbus;
                int iSmbusSigIdx = 0;
                foreach (Common.Chip chip in _ndc.Smbus.listChip)
                {
                    foreach (Common.Register reg in chip.listReg)
                    {
                        foreach (Common.BitRegister bitReg in reg.listBit)
                        {
                            long key = AuxKey.GetKey((int)bitReg.AuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.NDC_DATA_TYPE_AUX_GARRAVEX);
                            if (_ndc.DicPathAuxGARRAVEX.ContainsKey(key))
                            {
                                DfColumn column = new DfColumn();
                                column.Name = NdcDefine.Text(NdcDefine.DfDataValueType.NDC_VALUE_TYPE_SMBUS_CUS_1 + iSmbusSigIdx);
                                column.HeaderText = bitReg.Name;
                                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                                column.ReadOnly = true;
                                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                                column.Width = Math.Max(Common.StructChange.GetLength(column.HeaderText, dataGridView1.Font) + 15, 70);
                                column.AuxKey = key;
                                // A non-null SmbusBit sends this column to SmbusValue in
                                // CellValueNeeded.
                                column.SmbusBit = bitReg;
                                dataGridView1.Columns.Add(column);
                                iSmbusSigIdx++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Supplies main-grid values. The cell is left unset for header cells, when no file is
        /// open, for columns that are not DfColumn, and for a column named "fill". Grid rows map to
        /// 1-based record numbers offset by _startIndex, so row 0 with _startIndex 100 shows and
        /// seeks record 101.
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;


            if (_ndc == null)
            {
                return;
            }

            DfColumn dfCol = dataGridView1.Columns[e.ColumnIndex] as DfColumn;
            if (dfCol == null)
            {
                return;
            }
            string name = dfCol.Name;
            // The type is parsed before the name checks, but "fill" and "index" never use it.
            NdcDefine.DfDataValueType type = NdcDefine.TextToValueType(name);
            if (name == "fill")
                return;
            if (name == "index")
            {
                e.Value = e.RowIndex + 1 + _startIndex;
                return;
            }


            if (!NdcDefine.IsPlus(_ndc.NdcVersion))
            {
                // Older formats always seek before choosing a reader. GARRAVEX, SMBus and plain values
                // all read from the record that was positioned last.
                _ndc.Seek(dfCol.AuxKey, (uint)(e.RowIndex + 1 + _startIndex));

                // Signal and SMBus columns need IsGarravexOK after the seek, and plain columns
                // need IsOK. If the check fails, the cell stays empty.
                if ((dfCol.GarravexSig != null))
                {
                    if (!_ndc.IsGarravexOK())
                    {
                        //没有Dbc文件，不需要请求数据
                        return;
                    }
                    else
                    {
                        string sp;
                        e.Value = _ndc.GarravexValue(dfCol.GarravexSig, out sp);
                    }
                }
                else if ((dfCol.SmbusBit != null))
                {
                    if (!_ndc.IsGarravexOK())
                    {
                        //没有Dbc文件，不需要请求数据
                        return;
                    }
                    else
                    {
                        e.Value = _ndc.SmbusValue(dfCol.SmbusBit);
                    }
                }
                else
                {
                    if (!_ndc.IsOK())
                        return;
                    // GetValue receives both the type and the key, so it reads from the stream
                    // chosen by the seek above.
                    e.Value = GetValue(type, dfCol.AuxKey);
                }
            }
            else
            {
                // In Plus files the AuxKey kind decides the reader. GARRAVEX keys go to the signal
                // decoders, log, run-info and step-layer keys go to GetValue, and key 0 is the
                // main record stream.
                if (AuxKey.IsGARRAVEXType(dfCol.AuxKey))
                {
                    // In the GARRAVEX branch, a column with neither a signal nor an SMBus bit gets
                    // no value.
                    _ndc.Seek(dfCol.AuxKey, (uint)(e.RowIndex + 1 + _startIndex));
                    if (!_ndc.IsGarravexOK())
                    {
                        //没有Dbc文件，不需要请求数据
                        return;
                    }
                    else
                    {

                        if ((dfCol.GarravexSig != null))
                        {
                            string sp;
                            e.Value = _ndc.GarravexValue(dfCol.GarravexSig, out sp);
                        }
                        else if ((dfCol.SmbusBit != null))
                        {
                            e.Value = _ndc.SmbusValue(dfCol.SmbusBit);
                        }
                    }
                }
                else if (AuxKey.IsLogType(dfCol.AuxKey) ||
                    AuxKey.IsRunInfo(dfCol.AuxKey) ||
                    AuxKey.IsStepLayer(dfCol.AuxKey))
                {

                    // These streams can hold fewer records than the grid has rows, so rows at or
                    // beyond DataCount for the key stay blank. For example, with 10 run-info
                    // records, rows 10 and up are skipped.
                    if (e.RowIndex < _ndc.DataCount(dfCol.AuxKey, 0))
                    {
                        _ndc.Seek(dfCol.AuxKey, (uint)(e.RowIndex + 1 + _startIndex));

                        if (!_ndc.IsOK())
                            return;

                        e.Value = GetValue(type, dfCol.AuxKey);
                    }
                }
                else
                {
                    // Key 0 reads the main stream through GetValue. Keys that IsAuxData accepts
                    // read through AuxValue after seeking their own stream. Any other key leaves
                    // the cell empty.
                    if (dfCol.AuxKey == 0)
                    {
                        _ndc.Seek(0, (uint)(e.RowIndex + 1 + _startIndex));
                        if (!_ndc.IsOK())
                            return;
                        e.Value = GetValue(type, dfCol.AuxKey);
                    }
                    else if (AuxKey.IsAuxData(dfCol.AuxKey))
                    {
                        _ndc.Seek(dfCol.AuxKey, (uint)(e.RowIndex + 1 + _startIndex));
                        if (!_ndc.IsOK())
                            return;

                        e.Value = _ndc.AuxValue();
                    }

                }
            }
        }

        /// <summary>
        /// Supplies log-grid values. Unlike the main grid, rows here are not offset by _startIndex,
        /// so row 0 reads log record 1.
        /// </summary>
        private void dataGridViewLog_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return; 

            if (_ndc == null)
            {
                return;
            }

            DfColumn dfCol = dataGridViewLog.Columns[e.ColumnIndex] as DfColumn;
            if (dfCol == null)
            {
                return;
            }
            string name = dfCol.Name;  
            NdcDefine.DfDataValueType type = NdcDefine.TextToValueType(name);
            if (name == "index")
            {
                e.Value = e.RowIndex + 1;
                return;
            }
             
            // The seek always uses the log key, which matches the key InitLogCol gives every log
            // column.
            _ndc.Seek(AuxKey.GetLogKey(), (uint)(e.RowIndex + 1));
            if (!_ndc.IsOK())
                return;

            e.Value = GetValue(type, dfCol.AuxKey);
        } 
    }
}
