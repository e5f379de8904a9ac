/*
 * Reads records from an NDC data object and shows them in a WinForms test form. GetValue turns the
 * current record of `_ndc` into one display value per column type. The virtual-mode grid handler
 * seeks `_ndc` to a row and then calls GetValue or reads an aux value. Other handlers copy grid
 * selections to the clipboard, send opened or dropped files to a tab by extension, and switch
 * controls on and off. For the curve, InitCurve builds a four-line chart definition, OpenFile
 * starts a background load of up to 100000 records, and OnFinishLoad passes the five value lists
 * to the UI thread, where UpdateCurve redraws each line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BTSGraph;
using Common;
using Common.Weltaren;
using Curve;
using Common.Ndc;
namespace TestCSharp
{
    public partial class NdcTest : Form
    {
        #region NDC
        /// <summary>
        /// Reads only from the record `_ndc` is positioned on, so the caller must Seek first. The
        /// result is either a raw number or a formatted string, chosen per type, by `_ndcVersion`
        /// and by DataFlag. nAuxKey is only used in the capacity and energy branches. There it
        /// decides between the F accessor and the integer accessor.
        /// </summary>
        private object GetValue(NdcDefine.DfDataValueType t, long nAuxKey)
        {
            switch (t)
            {
                case NdcDefine.DfDataValueType.ndcdata_cardid:
                    // Prints the same flag in decimal and then in two-digit hex. For example, 116
                    // gives "116(0x74)".
                    return String.Format("{0}(0x{0:X2})", _ndc.DataFlag());
                case NdcDefine.DfDataValueType.ndcdata_unitid:
                    return _ndc.UnitID();
                case NdcDefine.DfDataValueType.ndcdata_chlid:
                    return _ndc.ChlID();
                case NdcDefine.DfDataValueType.ndcdata_auxchlid:
                    return _ndc.AuxChlID();
                case NdcDefine.DfDataValueType.ndcdata_testid:
                    return _ndc.TestID();
                case NdcDefine.DfDataValueType.ndcdata_rec:
                    return _ndc.SeqID();
                case NdcDefine.DfDataValueType.ndcdata_cycid:
                    // When DataFlag is 0x74, the cycle field is shown as four bytes, low byte
                    // first. For example, 0x04030201 becomes "1/2/3/4".
                    if (_ndc.DataFlag() == 0x74)
                    {
                        return (_ndc.CycleID() & 0xff)+"/"+ ((_ndc.CycleID() & 0xff00) >> 8)+"/"+(((_ndc.CycleID() & 0xff0000) >> 16))+"/"+(((_ndc.CycleID() & 0xff000000) >> 24));
                    }

                    return _ndc.CycleID();
                case NdcDefine.DfDataValueType.ndcdata_stepid:
                    return _ndc.StepID();
                case NdcDefine.DfDataValueType.ndcdata_steptype:
                    // Shows the numeric step type followed by its StepType.Text label in
                    // parentheses.
                    return _ndc.StepType() + "(" + StepType.Text((StepType.type)_ndc.StepType()) + ")";
                case NdcDefine.DfDataValueType.ndcdata_stepjmpcnt:
                    return _ndc.StepChgCount();
                case NdcDefine.DfDataValueType.ndcdata_worktype:
                    {
                        // Under flag 0x74 this column shows the TIM_PULSE_WIDTH custom value
                        // instead of the work type.
                        if(_ndc.DataFlag() == 0x74)
                        {
                            return _ndc.GetCustomD(NdcDefine.NDC_DATA_TYPE.TIM_PULSE_WIDTH);
                        }

                         // The number comes from WorkType(), and the text label from WorkType.Text
                         // applied to WorkTypee().
                         return _ndc.WorkType() + "(" + WorkType.Text(_ndc.WorkTypee()) + ")";
                    }
                case NdcDefine.DfDataValueType.ndcdata_testtime:
                    // Under flag 0x74 the 64-bit test time is split into eight bytes, low byte
                    // first. For example, 0x0102 gives "2/1/0/0/0/0/0/0".
                    if (_ndc.DataFlag() == 0x74)
                    {
                        return (_ndc.TestTime() & 0xff) + "/" + ((_ndc.TestTime() & 0xff00) >> 8) + "/" + 
                            (((_ndc.TestTime() & 0xff0000) >> 16)) + "/" + (((_ndc.TestTime() & 0xff000000) >> 24)) 
                            + "/" + (((_ndc.TestTime() & 0xff00000000) >> 32)) + "/" + (((_ndc.TestTime() & 0xff0000000000) >> 40))
                            + "/" + (((_ndc.TestTime() & 0xff000000000000) >> 48)) 
                            + "/" + (((_ndc.TestTime() & 0xff00000000000000) >> 56));
                    }
                    return _ndc.TestTime();
                case NdcDefine.DfDataValueType.ndcdata_volt:
                    {
                        // Plus versions and Series15, 18, 22 and 25 read voltage through VoltF.
                        // Every other version uses Volt. The current case below follows the same
                        // rule.
                        if (NdcDefine.IsPlus(_ndcVersion))
                        {
                            return _ndc.VoltF();
                        }
                        else
                        {
                            if (_ndcVersion == NdcDefine.NdcVer.Series15 ||
                                 _ndcVersion == NdcDefine.NdcVer.Series18 ||
                                 _ndcVersion == NdcDefine.NdcVer.Series22 ||
                                 _ndcVersion == NdcDefine.NdcVer.Series25)
                            {
                                return _ndc.VoltF();
                            }
                            else
                            {
                                return _ndc.Volt();
                            }
                        }
                    }
                  
                case NdcDefine.DfDataValueType.ndcdata_curr:
                    {
                        if (NdcDefine.IsPlus(_ndcVersion))
                        {
                            return _ndc.CurrF();
                        }
                        else
                        {
                            if (_ndcVersion == NdcDefine.NdcVer.Series15 ||
                                 _ndcVersion == NdcDefine.NdcVer.Series18 ||
                                 _ndcVersion == NdcDefine.NdcVer.Series22 ||
                                 _ndcVersion == NdcDefine.NdcVer.Series25)
                            {
                                return _ndc.CurrF();
                            }
                            else
                            {
                                return _ndc.Curr();
                            }
                        }
                    }
                   
                case NdcDefine.DfDataValueType.ndcdata_ir:
                    // Under flag 0x74 only the two low bytes are shown, low first. For example,
                    // 0x0A05 gives "5/10".
                    if (_ndc.DataFlag() == 0x74)
                    {
                        return (_ndc.IR() & 0xff) + "/" + ((_ndc.IR() & 0xff00) >> 8);
                    }
                    return _ndc.IR();
                case NdcDefine.DfDataValueType.ndcdata_temp:
                    return _ndc.Temp();
                case NdcDefine.DfDataValueType.ndcdata_capacity_c:
                    {
                        // The checks run in a fixed order. Plus versions return first, so they
                        // never reach the 0x74 test. Under flag 0x74 four custom values are joined
                        // with "/". For the listed series, CCapF is used only when the aux key is
                        // main data or run info, and CCap otherwise.
                        if (NdcDefine.IsPlus(_ndcVersion))
                        {
                            return _ndc.CCapF();
                        }
                        else
                        {
                            if (_ndc.DataFlag() == 0x74)
                            {
                                return _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SOH_EXT)
                                    + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SOC_EXT)
                                    + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SOThigh_EXT)
                                    + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SOTlow_EXT);
                            }
                            else
                            {
                                if (_ndcVersion == NdcDefine.NdcVer.Series15 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series18 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series22 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series25)
                                {
                                    if (AuxKey.IsMainData(nAuxKey)
                                        || AuxKey.IsRunInfo(nAuxKey))
                                    {
                                        return _ndc.CCapF();
                                    }
                                    else
                                    {
                                        return _ndc.CCap();
                                    }
                                }
                                else
                                {
                                    return _ndc.CCap();

                                }
                            }
                            
                        }
                    }
                    
                // Same order as charge capacity, but the 0x74 branch uses the P-prefixed custom
                // types and the accessors are DCapF and DCap.
                case NdcDefine.DfDataValueType.ndcdata_capacity_d:
                    {
                        if (NdcDefine.IsPlus(_ndcVersion))
                        {
                            return _ndc.DCapF();
                        }
                        else
                        {
                            if (_ndc.DataFlag() == 0x74)
                            {
                                return _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_PSOH_EXT)
                                     + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_PSOC_EXT)
                                     + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_PSOThigh_EXT)
                                     + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_PSOTlow_EXT);
                            }
                            else
                            {
                                if (_ndcVersion == NdcDefine.NdcVer.Series15 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series18 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series22 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series25)
                                {
                                    if (AuxKey.IsMainData(nAuxKey)
                                        || AuxKey.IsRunInfo(nAuxKey))
                                    {
                                        return _ndc.DCapF();
                                    }
                                    else
                                    {
                                        return _ndc.DCap();
                                    }
                                }
                                else
                                {
                                    return _ndc.DCap();

                                }
                            }

                        }
                    }
                    
                case NdcDefine.DfDataValueType.ndcdata_Total_capacity:
                    return _ndc.TotalCap();
                case NdcDefine.DfDataValueType.ndcdata_TotalEng:
                    return _ndc.TotalEng();
                // Same selection order as the capacity cases, using the SE custom types under flag
                // 0x74.
                case NdcDefine.DfDataValueType.ndcdata_energy_c:
                    {
                        if (NdcDefine.IsPlus(_ndcVersion))
                        {
                            return _ndc.CEngF();
                        }
                        else
                        {
                            if (_ndc.DataFlag() == 0x74)
                            {
                                return _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SE_EXT)
                                    + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SEthigh_EXT)
                                    + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SEtlow_EXT)
                                    + "/" + _ndc.GetCustomValue(NdcDefine.NDC_DATA_TYPE.TIM_SE_EXT2);
                            }
                            else
                            {
                                if (_ndcVersion == NdcDefine.NdcVer.Series15 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series18 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series22 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series25)
                                {
                                    if (AuxKey.IsMainData(nAuxKey)
                                        || AuxKey.IsRunInfo(nAuxKey))
                                    {
                                        return _ndc.CEngF();
                                    }
                                    else
                                    {
                                        return _ndc.CEng();
                                    }
                                }
                                else
                                {
                                    return _ndc.CEng();

                                }
                            }

                        }
                    }
                   
                case NdcDefine.DfDataValueType.ndcdata_energy_d:
                    {
                        if (NdcDefine.IsPlus(_ndcVersion))
                        {
                            return _ndc.DEngF();
                        }
                        else
                        {

                            // Unlike the other energy case, flag 0x74 yields a single custom value
                            // here rather than a joined list.
                            if (_ndc.DataFlag() == 0x74)
                            {
                                return _ndc.GetCustomD(NdcDefine.NDC_DATA_TYPE.TIM_PAEAH_EXT);
                            }
                            else
                            {
                                if (_ndcVersion == NdcDefine.NdcVer.Series15 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series18 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series22 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series25)
                                {
                                    if (AuxKey.IsMainData(nAuxKey)
                                        || AuxKey.IsRunInfo(nAuxKey))
                                    {
                                        return _ndc.DEngF();
                                    }
                                    else
                                    {
                                        return _ndc.DEng();
                                    }
                                }
                                else
                                {
                                    return _ndc.DEng();

                                }
                            }

                        }
                    }
                    
                case NdcDefine.DfDataValueType.ndcdata_abstime:
                    if (_ndc.DataFlag() == 0x74)
                    {
                        // Under flag 0x74 a slash-joined string is built from ATimeYear,
                        // ATimeMonth and the TIM_PAEAH_EXT2 custom value. Otherwise ATimeStr is
                        // returned.
                        return _ndc.ATimeYear()+"/"+_ndc.ATimeMonth()+"0/0/"+ _ndc.GetCustomD(NdcDefine.NDC_DATA_TYPE.TIM_PAEAH_EXT2);
                    }
                    return _ndc.ATimeStr();

                case NdcDefine.DfDataValueType.ndcdata_ris:
                    {
                        // This case tests the version reported by `_ndc` itself, while the other
                        // cases use the `_ndcVersion` field.
                        if (NdcDefine.IsPlus(_ndc.NdcVersion))
                        {
                            return _ndc.CurStepRangeF();
                        }
                        else
                        {
                            if (_ndc.DataFlag() == 0x74)
                            {
                                return _ndc.GetCustomD(NdcDefine.NDC_DATA_TYPE.TIM_RANGE);
                            }
                            else
                            {
                                if (_ndcVersion == NdcDefine.NdcVer.Series15 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series18 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series22 ||
                                    _ndcVersion == NdcDefine.NdcVer.Series25)
                                {
                                    return (_ndc.CurStepRangeF());
                                }
                                else
                                {
                                    // In the integer path, a negative range code gets a label from
                                    // Unit.GetCurrRange in parentheses. A code of zero or more is
                                    // returned as a plain int.
                                    int nValue = _ndc.CurStepRange();
                                    if (nValue < 0)
                                    {
                                        return string.Format("{0}({1})", nValue, Unit.GetCurrRange(nValue));
                                    }
                                    return nValue;
                                }
                            }
                        }
                    }
                case NdcDefine.DfDataValueType.ndcdata_sum:
                    // Under flag 0x74 two custom time values are joined with "/".
                    if (_ndc.DataFlag() == 0x74)
                    {
                        return _ndc.GetCustomD(NdcDefine.NDC_DATA_TYPE.TIM_ETIME_EXT)
                            + "/" + _ndc.GetCustomD(NdcDefine.NDC_DATA_TYPE.TIM_UTIME_EXT);
                    }
                    else if (_ndc.DataFlag() == 0x76)
                    {
                        UInt64 nValue = _ndc.TotalTime();
                        UInt64 nLow = nValue&0xffffffff;
                        UInt64 nHigh = ((nValue & 0xffffffff00000000) >> 32);
                        return nValue+"(" + nLow + "/0x"+nHigh.ToString("X")+")";
                    }
                    return _ndc.TotalTime();
                case NdcDefine.DfDataValueType.ndcdata_logid:
                    // The log code is looked up in the DevLog singleton, using the Plus dictionary
                    // or the standard one by version. The ContainsKey check avoids a
                    // KeyNotFoundException for unknown codes.
                    String strMsg = string.Empty;
                    if (NdcDefine.IsPlus(_ndcVersion))
                    {
                        if (DevLog.GetInstance().DicLogsPlus.ContainsKey(_ndc.LogCode()))
                        {
                            strMsg = DevLog.GetInstance().DicLogsPlus[_ndc.LogCode()].PrtCh;
                        }
                    }
                    else
                    {
                        if (DevLog.GetInstance().DicLogs.ContainsKey(_ndc.LogCode()))
                        {
                            strMsg = DevLog.GetInstance().DicLogs[_ndc.LogCode()].PrtCh;
                        }
                    
                    }
                    // An unknown code, or one whose text is blank or whitespace, is shown as the
                    // bare code. A known code gets its text in parentheses.
                    if(string.IsNullOrWhiteSpace(strMsg))
                    {
                        return _ndc.LogCode();
                    }
                    return _ndc.LogCode()+"("+strMsg+")";
                // Columns logval1 to logval5 map to indexes 0 to 4. The gotost columns below
                // follow the same shift.
                case NdcDefine.DfDataValueType.ndcdata_logval1:
                    return _ndc.LogValue(0);
                case NdcDefine.DfDataValueType.ndcdata_logval2:
                    return _ndc.LogValue(1);
                case NdcDefine.DfDataValueType.ndcdata_logval3:
                    return _ndc.LogValue(2);
                case NdcDefine.DfDataValueType.ndcdata_logval4:
                    return _ndc.LogValue(3);
                case NdcDefine.DfDataValueType.ndcdata_logval5:
                    return _ndc.LogValue(4);
                case NdcDefine.DfDataValueType.ndcdata_stp:
                    return _ndc.StepIndex();
                case NdcDefine.DfDataValueType.ndcdata_gotost1:
                    return _ndc.SubStepID(0);
                case NdcDefine.DfDataValueType.ndcdata_gotost2:
                    return _ndc.SubStepID(1);
                case NdcDefine.DfDataValueType.ndcdata_gotost3:
                    return _ndc.SubStepID(2);
                case NdcDefine.DfDataValueType.ndcdata_gotost4:
                    return _ndc.SubStepID(3);
                case NdcDefine.DfDataValueType.ndcdata_gotost5:
                    return _ndc.SubStepID(4);
                case NdcDefine.DfDataValueType.fisrt_ndcdata_sum:
                    return _ndc.FirstTotalTime();
                case NdcDefine.DfDataValueType.fisrt_ndcdata_rec:
                    return _ndc.FirstSeqID();
                case NdcDefine.DfDataValueType.Tim_Time_Interval:
                    return _ndc.TimeInterval();
            }

            // Any value type without a case yields null, which leaves the grid cell empty.
            return null;
        }
        #region DataGridView
        /// <summary>
        /// Finds the grid through the context menu's SourceControl. If the sender, owner or grid is
        /// missing it returns without doing anything.
        /// </summary>
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itm = sender as ToolStripMenuItem;
            if (null == itm)
            {
                return;
            }

            ContextMenuStrip owner = itm.Owner as ContextMenuStrip;
            if (null == owner)
            {
                return;
            }

            DataGridView dgv = owner.SourceControl as DataGridView;
            if (null == dgv)
            {
                return;
            }

            String strText = "";
            String strLine = "";
            List<DataGridViewCell> dcList = new List<DataGridViewCell>();
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                dcList.Add(cell);
            }

            // Cells are sorted by column and then grouped by row, so each group holds one row's
            // cells from left to right. Groups come out in the order their rows first appear in
            // the column-sorted list, not in row-index order.
            var table = from Cell in dcList
                        orderby Cell.ColumnIndex
                        group Cell by Cell.RowIndex into newTable
                        select newTable;
            foreach (var newTable in table)
            {
                strLine = "";
                foreach (DataGridViewCell grp2 in newTable)
                {
                    // Every value is followed by a tab, so each line ends in a tab before "\r\n".
                    strLine += Convert.ToString(grp2.Value) + "\t";
                }
                strText += strLine + "\r\n";
            }
            // The order of trims matters: "\n" first, then "\r", then "\t". This strips only the
            // last line's ending and trailing tabs. For example, "a\tb\t\r\nc\td\t\r\n" becomes
            // "a\tb\t\r\nc\td", and the inner lines keep their trailing tab.
            strText = strText.TrimEnd('\n');
            strText = strText.TrimEnd('\r');
            strText = strText.TrimEnd('\t');
            Clipboard.SetDataObject(strText);
        }
        #endregion

        #endregion
        #region trees
        /// <summary>
        /// Only stores the chosen path in txtMain. No file is read here. A cancelled dialog leaves
        /// the old path unchanged.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "*.ndc|*.ndc";
            fileDialog.Title = "打开NDC文件";
            if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string strFileName = fileDialog.FileName;
            txtMain.Text = strFileName;
        }
        #endregion
        #region Main菜单
        //导出
        private void MenuItemExport_Click(object sender, EventArgs e)
        {
            // Export failures are written to the debug log and are not shown to the user.
            try
            {
                Export();
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
            }
        }
        //多线程导出
        private void MenuItemExportThread_Click(object sender, EventArgs e)
        {
            // ExportSimple is called without a try/catch, so its exceptions reach the event
            // handler's caller.
            ExportSimple();
        }
        #endregion
      
        private void btnCheck_Click(object sender, EventArgs e)
        {
            StartCheck();

        }
        private void btnCheckTimeRange_Click(object sender, EventArgs e)
        {
            StartCheckRange();
        }
        /// <summary>
        /// Switches the listed buttons, the date pickers and the Clear menu item on or off
        /// together.
        /// </summary>
        private void Enable(bool bEnable)
        {
            btnRefresh.Enabled = bEnable;
            btnLoad.Enabled = bEnable;
            btnOpen.Enabled = bEnable;
            btnCheckCurrFile.Enabled = bEnable;
            MenuItemClear.Enabled = bEnable;
            dtFrom.Enabled = bEnable;
            dtTo.Enabled = bEnable;
            btnCheckTimeRange.Enabled = bEnable;
        }
        private void MenuItemClear_Click(object sender, EventArgs e)
        {
            richTextBox1.Clear();
        }
        private void comboBoxDevType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The test relies on enum order: every device type at or above BTS85 gets unit ID
                // "0" in a locked box. Lower types get "1" in an editable box. If TextToType
                // throws, the error is only logged.
                if (Common.DevType.TextToType(comboBoxDevType.Text) >= Common.DevType.type.BTS85)
                {
                    txtUnitID.Text = "0";
                    txtUnitID.Enabled = false;
                }
                else
                {
                    txtUnitID.Text = "1";
                    txtUnitID.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
        #region 拖拽文件
        private void NdcTest_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first dropped path is opened. Any further files in the same drop are
                // ignored.
                String strFile = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                OpenFile(strFile);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }
        private void OpenFile(String strFileName)
        {
            try
            {
                // The extension is lowercased, so ".NDC" and ".ndc" take the same branch. A path
                // with no extension gives "" and falls through to the binary or error branch.
                String strExt = Path.GetExtension(strFileName).ToLower();
                if (strExt == ".ndc")
                {
                    tabControl.SelectedTab = tabPageNdc;
                    txtMain.Text = strFileName;
                    // The path is written to txtMain before OpenNdc runs.
                    OpenNdc();
                }
                else if (strExt == ".weltaren" || strExt == ".ndf")
                {
                    tabControl.SelectedTab = tabPageWeltaren;
                    _weltarenWnd.FilePath = strFileName;
                    _weltarenWnd.OpenWeltaren();
                }
                else if (strExt == ".raw" || strExt == ".vir")
                {
                    tabControl.SelectedTab = tabPageSvrTmp;
                    _svrTmp.OpenRaw(new string[] { strFileName });
                }
                else if (strExt == ".txt" || strExt == ".log" || strExt == ".xml" || strExt == ".err" || strExt == ".py"
                    || strExt == ".proto" || strExt == ".csproj" || strExt == ".config" || strExt == ".cpp" || strExt == ".h"
                    || strExt == ".cs" || strExt == ".c" || strExt == ".sln" || strExt == ".rc" || strExt == ".vcxproj"
                    || strExt == ".filters" || strExt == ".user" || strExt == ".rc2" || strExt == ".resx" || strExt == ".ini"
                    || strExt == ".sql" || strExt == ".tmp" || strExt == ".bat"
                    )
                {
                    tabControl.SelectedTab = tabPageTxt;
                    _txtWnd.FilePath = strFileName;
                }
                else if (tabControl.TabPages.Contains(tabPageBinary))
                {
                    tabControl.SelectedTab = tabPageBinary;
                    _binaryWnd.LoadFile(strFileName);
                }
                else
                {
                    LogFile.LogErr(String.Format("暂不支持的文件格式:{0}", strExt));
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }
        private void NdcTest_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only file drops are accepted, with a Link effect. Anything else is refused with
                // None, so DragDrop will not fire for it.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Link;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }
        #endregion
        /// <summary>
        /// Supplies cells for the virtual-mode grid. Grid rows count from 0 and records from 1,
        /// hence RowIndex + 1. Negative indexes, a missing `_ndc`, an out-of-range column, or a
        /// column that is not a DfColumn all leave the cell empty.
        /// </summary>
        private void dataGridViewNFFree_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                if (null == _ndc)
                {
                    return;
                }

                if (e.ColumnIndex >= dataGridViewNFFree.ColumnCount)
                {
                    return;
                }

                DfColumn c = dataGridViewNFFree.Columns[e.ColumnIndex] as DfColumn;
                if (null == c)
                {
                    return;
                }

                String strHeader = c.Name;
                // The type is worked out before the "index" test, so the synthetic "index" column
                // also goes through TextToValueType.
                NdcDefine.DfDataValueType nType = NdcDefine.TextToValueType(strHeader);
                if (strHeader == "index")
                {
                    e.Value = e.RowIndex + 1;
                }
                else
                {
                    // Main-data columns read record RowIndex + 1 with no offset. This first Seek
                    // must also succeed for aux columns before their offset Seek runs.
                    _ndc.Seek(c.AuxKey, (uint)(e.RowIndex + 1));
                    if (!_ndc.IsOK())
                    {
                        return;
                    }

                    // Aux columns seek again with `_startIndex` added. For example, row 0 with
                    // `_startIndex` 100 reads aux record 101, and the cell takes AuxValue instead
                    // of going through GetValue.
                    if (AuxKey.GetAuxType(c.AuxKey) != 0)
                    {
                        _ndc.Seek(c.AuxKey, (uint)(e.RowIndex + 1 + _startIndex));
                        if (!_ndc.IsOK())
                        {
                            return;
                        }
                        e.Value = _ndc.AuxValue();
                    }
                    else
                    {
                        e.Value = GetValue(nType, c.AuxKey);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Asks for a line between `_startIndex` and RowCount + `_startIndex`, then selects the
        /// first cell of that row.
        /// </summary>
        private void MenuItemJump_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem itm = sender as ToolStripMenuItem;
                if (null == itm)
                {
                    return;
                }

                ContextMenuStrip owner = itm.Owner as ContextMenuStrip;
                if (null == owner)
                {
                    return;
                }

                DataGridView dgv = owner.SourceControl as DataGridView;
                if (null == dgv)
                {
                    return;
                }

                JumpLine j = new JumpLine();
                j.MinValue = _startIndex;
                j.MaxValue = dgv.RowCount + _startIndex;
                if (j.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Int32 nIndex = Int32.Parse(j.CurrLine);
                    dgv.CurrentCell = dgv.Rows[nIndex - 1 - _startIndex].Cells[0];
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void txtDevID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Enter in the device ID box runs DoSelect. Any other key does nothing
                // here.
                if (e.KeyCode == Keys.Enter)
                {
                    DoSelect();
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }

        }
        #region 曲线图
        /// <summary>
        /// The X axis is elapsed time, and four Y lines are added in this order: current, voltage,
        /// capacity, energy. That order must match the value lists, because UpdateCurve pairs
        /// YName[i] with list i. RunOpenFileThread fills lists 0 to 3 in the same order and uses
        /// list 4 as X.
        /// </summary>
        private void InitCurve()
        {
            //曲线
            this._curverItem = new Curve.CurverItem();
            this._curverItem.Text = "时间-电压曲线";
            this._curverItem.Tooltip = "时间---电压曲线";
            this._curverItem.XType = Common.Weltaren.Curve.AxisType.Time;
            this._curverItem.UnitIndex = Common.Unit.UnitIndex.PassTime;
            this._curverItem.IsShow = true;
            this._curverItem.BackColor = Color.White;
            Curve.CurverLineItem item = new Curve.CurverLineItem();
            item.YAxisType = "Y1";
            item.ParamType = Common.Weltaren.Curve.AxisType.Current;
            item.UnitIndex = Unit.UnitIndex.Current;
            item.ForeColor = Color.Red;
            item.IsShow = true;
            this._curverItem.YName.Add(item);
            item = new Curve.CurverLineItem();
            item.YAxisType = "Y2";
            item.ParamType = Common.Weltaren.Curve.AxisType.Voltage;
            item.UnitIndex = Unit.UnitIndex.Voltage;
            item.ForeColor = Color.Green;
            item.IsShow = true;
            this._curverItem.YName.Add(item);

            item = new Curve.CurverLineItem();
            item.YAxisType = "Y3";
            item.ParamType = Common.Weltaren.Curve.AxisType.Capacity;
            item.UnitIndex = Unit.UnitIndex.Capacity;
            item.ForeColor = Color.Blue;
            item.IsShow = true;
            this._curverItem.YName.Add(item);

            item = new Curve.CurverLineItem();
            item.YAxisType = "Y4";
            item.ParamType = Common.Weltaren.Curve.AxisType.Energy;
            item.UnitIndex = Unit.UnitIndex.Energy;
            item.ForeColor = Color.Orchid;
            item.IsShow = true;
            this._curverItem.YName.Add(item);
            this._curve = new MultiYDemo(this._curverItem, "电压", false);
            this._curve.IsSelectLineAuto = true;
            this._curve.IsCheckModule = true;
            this._curve.ClickMode = Curve.MultiYDemo.enumClickMode.Line;
            this._curve.TipMode = Curve.MultiYDemo.enumTipMode.Text;
            this._curve.IsShowLabelTitle = false;
            // This overrides the Line mode set a few lines above. The last assignment wins, so
            // clicking on the chart has no mode.
            this._curve.ClickMode = Curve.MultiYDemo.enumClickMode.None;
        }

        /// <summary>
        /// Replaces whatever is in panelCurve with the graph control, docked to fill. The axes are
        /// recalculated and the pane resized before the form is invalidated, so the repaint uses
        /// the new scale.
        /// </summary>
        private void CurvorDrawing()
        {
            if (null == _curve)
            {
                return;
            }

              BTSGraphControl ctr = _curve.BTSGraphControl;
            ctr.Dock = DockStyle.Fill;
            panelCurve.Controls.Clear();
            panelCurve.Controls.Add(ctr);

            ctr.AxisChange();
            ctr.ResizeMasterPane();
            this.Invalidate();
        }
        #endregion
        #region 曲线
        /// <summary>
        /// Before starting a new curve load, any live load thread is aborted, so only one load runs
        /// at a time through `_threadLoadCurve`. The thread is a background thread, so it does not
        /// keep the process alive on exit.
        /// </summary>
        private void OpenFile()
        {
            if (_threadLoadCurve != null && _threadLoadCurve.IsAlive)
            {
                _threadLoadCurve.Abort();
            }

            _threadLoadCurve = new Thread(RunOpenFileThread);
            _threadLoadCurve.IsBackground = true;
            _threadLoadCurve.Start();
        }
        /// <summary>
        /// Builds five parallel lists: 0 current in A, 1 voltage in V, 2 capacity in Ah, 3 energy
        /// in Wh, and 4 elapsed seconds for the X axis. All five are appended together after a
        /// record seeks successfully, so they stay the same length.
        /// </summary>
        private void RunOpenFileThread()
        {
            List<List<double>> yValue = new List<List<double>>();
            for (int i = 0; i < 5; i++)
            {
                yValue.Add(new List<double>());
            }
            NdcFile file = null;
            #region 正常处理
            try
            {
                BTS.RefreshLanguage(_language, _threadLoadCurve, true);
                file = new NdcFile();
                file.FilePathMain = txtMain.Text;
                // If the file named in txtMain cannot be opened, the error is logged and nothing
                // is drawn. The finally block still runs.
                if (!file.OpenFile())
                {
                    LogFile.LogErr("打开文件失败，加载曲线失败");
                    return;
                }

                SystemUnit sUnit = new SystemUnit();
                for (int i = 0; i < 5; i++)
                {
                    yValue[i] = new List<double>();
                }
                double dblTotalTime = 0;
                double dblCurrTotalTime = 0;

                uint uStepID = 0;
                uint uCycleID = 0;
                //1--10万个记录
                for (uint nIndex = 0; nIndex < Math.Min(file.DataCount(0, 0), 100000); nIndex++)
                {
                    file.Seek(0, nIndex + 1);
                    if (!file.IsOK())
                    {
                        continue;
                    }

                    // TestTime counts within one step. When the cycle or step changes, the last
                    // TestTime of the previous step is added to the running total. For example, if
                    // step 1 ends at 30 s and a step 2 record reads 5 s, the total becomes 30 and
                    // the point is plotted at 35 s.
                    if (uCycleID != file.CycleID() || uStepID != file.StepID())
                    {
                        dblTotalTime += dblCurrTotalTime;
                    }

                    dblCurrTotalTime = file.TestTime();
                    uCycleID = file.CycleID();
                    uStepID = file.StepID();
                    yValue[4].Add(Common.SystemUnit.ToDisplayValue(dblTotalTime + dblCurrTotalTime, Unit.UnitIndex.PassTimeSecond));
                    bool bPlus = NdcDefine.IsPlus(file.NdcVersion);
                    Common.Unit.GetCurrScale((int)file.CurStepRangeF(), bPlus);
                    yValue[0].Add(file.Curr(Unit.UnitIndex.CurrentA));
                    yValue[1].Add(file.Volt(Unit.UnitIndex.VoltageV));
                    yValue[2].Add(file.Cap(Unit.UnitIndex.CapacityAh));
                    yValue[3].Add(file.Eng(Unit.UnitIndex.EnergyWh));
                }

                // On success all lists are passed on. After a general exception the lists filled
                // so far are still passed on, but after an abort nothing is delivered.
                OnFinishLoad(yValue);
                return;
            }
            catch (ThreadAbortException)
            {
                LogFile.LogDebug(String.Format("停止曲线数据加载"));
                return;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                OnFinishLoad(yValue);
            }
            finally
            {
                // Runs on every exit, including the early returns. The file is closed and the
                // thread field is cleared, so the next OpenFile starts fresh.
                _threadLoadCurve = null;
                if (null != file)
                {
                    file.CloseFile();
                }

            }
            #endregion
        }

        private void OnFinishLoad(List<List<double>> yd)
        {
            try
            {
                // Marshals only while the form is alive and has a handle. Invoke blocks the worker
                // until UpdateCurve has finished on the UI thread.
                if (!(this.IsDisposed || !this.IsHandleCreated))
                {
                    DelegateUpdateCurve du = new DelegateUpdateCurve(UpdateCurve);
                    this.Invoke(du, new object[] { yd });
                }
            }
            catch (System.Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// yd must hold at least five lists: index 4 is the shared X series and indexes 0 to 3
        /// match YName. If the object is not a list of lists, nothing is redrawn.
        /// </summary>
        private void UpdateCurve(object obj)
        {
            _curve.RefreshLanguage();

            List<List<double>> yd = obj as List<List<double>>;
            if (null != yd)
            {

                for (int i = 0; i < _curverItem.YName.Count; i++)
                {
                    Curve.CurverLineItem item = _curverItem.YName[i];

                    double yMag = GetUnitMag(item.UnitIndex);
                    // Each line is removed before being re-added, so repeated loads replace the
                    // old series instead of stacking new ones next to them.
                    _curve.RemoveCurver(_curverItem.YName[i], "");
                    _curve.AddLineItem(_curverItem.YName[i], yd[4], yd[i], _curverItem.BackColor, yMag, "", -1, Double.MinValue);
                }
                // The X magnification comes from the curve item's PassTime unit. Each Y line's
                // magnification comes from its own unit index.
                _curve.UnitMag = GetUnitMag(_curverItem.UnitIndex);
                _curve.ResetScale(true, true,-1,1);
                _curve.BTSGraphControl.ChartCursorType = BTSGraph.BTSGraphControl.enumChartCursorType.NormalPointer;
                // Rescaling and the cursor change come first, then the control is placed in
                // panelCurve and redrawn.
                CurvorDrawing();
            }

        }
        #endregion
    }
}
