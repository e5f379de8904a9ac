/*
 * Shows the records of a .weltaren or .ndf test-data file in a virtual-mode grid and checks the
 * file's sequence numbers for gaps. Opening a file (button, drag-drop or OpenWeltaren) stores the
 * path in txtPath, opens it into _weltarenFile, rebuilds the columns for its version and sets the
 * row count. The grid then asks for each cell through CellValueNeeded, which routes to a
 * per-version handler that reads a window of records around the row into a cached list anchored at
 * _pos. The integrity check opens a second handle, runs on a background thread and reports back
 * through Invoke. The version grouping must match across all of these switches.
 */
#region reference
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Weltaren;
using Common.Ndf;
using Common.Resource;
using CommonCtrl;
using AxisType = Common.Weltaren.Curve.AxisType;
#endregion reference

namespace TestCSharp
{
    public partial class WeltarenFileWnd : Form
    {
        /// <summary>
        /// 该位置下某个索引对应的整条信息，如果需要读取的数据超过这条数据的位置，就要重新读取数据
        /// </summary>
        int _pos = 0;

        /// <summary>
        /// One cache list per record layout, each filled by its matching OnWeltarenXNeed handler.
        /// Only the list for the open file's layout is refilled, so all of them can share the
        /// single window start in _pos. OpenWeltaren empties every list on each open. An empty list
        /// makes the next cell request read a fresh window, so records of the previous file are
        /// never served from the cache.
        /// </summary>
        List<WeltarenFile.WeltarenData1> _listData1 = new List<WeltarenFile.WeltarenData1>();
        List<WeltarenFile.WeltarenData2> _listData2 = new List<WeltarenFile.WeltarenData2>();
        List<WeltarenFile.WeltarenData3> _listData3 = new List<WeltarenFile.WeltarenData3>();
        List<WeltarenFile.WeltarenData5> _listData5 = new List<WeltarenFile.WeltarenData5>();
        List<WeltarenFile.WeltarenData9> _listData9 = new List<WeltarenFile.WeltarenData9>();
        List<WeltarenFile.WeltarenData10> _listData10 = new List<WeltarenFile.WeltarenData10>();
        List<WeltarenFile.WeltarenData11> _listData11 = new List<WeltarenFile.WeltarenData11>();
        List<WeltarenFile.WeltarenData14> _listData14 = new List<WeltarenFile.WeltarenData14>();
        List<WeltarenFile.WeltarenData25> _listData25 = new List<WeltarenFile.WeltarenData25>();
        List<WeltarenFile.WeltarenData29> _listData29 = new List<WeltarenFile.WeltarenData29>();
        List<WeltarenFile.WeltarenDATA_9022> _listData9022 = new List<WeltarenFile.WeltarenDATA_9022>();

        /// <summary>
        /// Column sets per record layout, in display order, chosen by InitColHead from the same
        /// version grouping used by OpenWeltaren and CellValueNeeded. The number in each name is
        /// the lowest version of its group; for example Ver11, Ver12, Ver13, Ver15 and Ver18 all
        /// use DefaultColType11. An entry the matching handler has no case for gives a blank
        /// column. Some sets hold identical entries: DefaultColType2 and DefaultColType5,
        /// DefaultColType9 and DefaultColType10, and DefaultColType14 and DefaultColType29.
        /// </summary>
        AxisType[] DefaultColType1 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeSeqID, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap };
        AxisType[] DefaultColType2 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeDataFlag, AxisType.AxisTypeSeqID, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap, AxisType.AxisTypeEng, AxisType.AxisTypeDateTime };
        AxisType[] DefaultColType3 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeDataFlag, AxisType.AxisTypeSeqID, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap };
        AxisType[] DefaultColType5 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeDataFlag, AxisType.AxisTypeSeqID, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap, AxisType.AxisTypeEng, AxisType.AxisTypeDateTime };
        AxisType[] DefaultColType9 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeSeqID, AxisType.AxisTypeAuxChlID, AxisType.AxisTypeDataFlag, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap, AxisType.AxisTypeEng, AxisType.AxisTypeDateTime };
        AxisType[] DefaultColType10 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeSeqID, AxisType.AxisTypeAuxChlID, AxisType.AxisTypeDataFlag, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap, AxisType.AxisTypeEng, AxisType.AxisTypeDateTime };
        AxisType[] DefaultColType11 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeSeqID, AxisType.AxisTypeAuxChlID, AxisType.AxisTypeDataFlag, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap, AxisType.AxisTypeEng, AxisType.AxisTypeDateTime, AxisType.AxisTypeCurRange };
        AxisType[] DefaultColType14 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeSeqID, AxisType.AxisTypeAuxChlID, AxisType.AxisTypeDataFlag, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeStepChgCount, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCCap, AxisType.AxisTypeDCap, AxisType.AxisTypeCEng, AxisType.AxisTypeDEng, AxisType.AxisTypeDateTime, AxisType.AxisTypeCurRange };
        AxisType[] DefaultColType25 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeSeqID, AxisType.AxisTypeAuxChlID, AxisType.AxisTypeDataFlag, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeStepChgCount, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCap, AxisType.AxisTypeEng, AxisType.AxisTypeDateTime, AxisType.AxisTypeCurRange };
        AxisType[] DefaultColType29 = new AxisType[] { AxisType.AxisTypeIndex, AxisType.AxisTypeSeqID, AxisType.AxisTypeAuxChlID, AxisType.AxisTypeDataFlag, AxisType.AxisTypeCycleID, AxisType.AxisTypeStepID, AxisType.AxisTypeStepType, AxisType.AxisTypeStepChgCount, AxisType.AxisTypeRunTime, AxisType.AxisTypeVolt, AxisType.AxisTypeCurr, AxisType.AxisTypeIR, AxisType.AxisTypeTemp, AxisType.AxisTypeCCap, AxisType.AxisTypeDCap, AxisType.AxisTypeCEng, AxisType.AxisTypeDEng, AxisType.AxisTypeDateTime, AxisType.AxisTypeCurRange };

        /// <summary>
        /// Reads and writes txtPath directly. Setting it opens nothing. A caller must then call
        /// OpenWeltaren, which takes the path from txtPath and also stores it in WeltarenTest.ini.
        /// </summary>
        public string FilePath
        {
            get
            {
                return txtPath.Text;
            }
            set
            {
                txtPath.Text = value;
            }
        }

        /// <summary>
        /// Kept for the integrity-check thread, which passes it to BTS.RefreshLanguage before doing
        /// any work.
        /// </summary>
        private SysConfigParam.Language_Tpye _language;

        /// <summary>
        /// The file the grid reads from, either a WeltarenFile or an NdfFile. The extension in
        /// txtPath decides which one it is, and every reader casts to the matching type, so the
        /// extension and the object must stay in agreement. It is null until a file opens, and
        /// again after a failed open.
        /// </summary>
        IBTSFile _weltarenFile;

        /// <summary>
        /// The integrity-check worker. It is assigned before Start, so CheckFileThread can read it
        /// from inside the thread. While the worker runs, the Open and Check buttons are disabled,
        /// so the UI cannot start a second one.
        /// </summary>
        Thread _threadCheckFile = null;
        /// <summary>
        /// Builds the designer controls, replaces the grid's designer columns, restores the last
        /// path and localizes the labels. No file is opened here; the restored path only fills
        /// txtPath until the user opens a file.
        /// </summary>
        public WeltarenFileWnd(SysConfigParam.Language_Tpye language)
        {
            InitializeComponent();
            this._language = language;
            // InitColHead clears the two plain designer columns and adds MyCol columns, which
            // CellValueNeeded requires. With _weltarenFile still null, it builds the Ver29 column
            // set.
            InitColHead();

            // The last path is read back from WeltarenTest.ini, under the same section and key
            // that OpenWeltaren writes on every open.
            txtPath.Text = IniFile.ReadLocal("WeltarenTest.ini", "WeltarenTest", "WeltarenPath", "", 1024);

            // The designer caption is replaced by one that includes the assembly's ProductVersion.
            this.Text = string.Format("TestNDC {0}({1})(R3)", this.ProductVersion.ToString(), "2024.06.19");

            // Runs last, so the resource texts overwrite the designer texts set in
            // InitializeComponent.
            RefreshLanguage();
        }

        /// <summary>
        /// Copies localized texts from Resource onto the labels, the check button and the three
        /// context-menu items. lblWeltarenVer and lblStepVer are not touched and keep their
        /// designer text.
        /// </summary>
        private void RefreshLanguage()
        {
            lblPath.Text = Resource.filePath;
            lblDevType.Text = Resource.devType;
            lblChl.Text = Resource.chl;
            lblTestID.Text = Resource.testID;
            lblAuxType.Text = Resource.auxChl;
            btnCheck.Text = Resource.checkData;
            MenuItemCopy.Text = Resource.copy;
            MenuItemExportCapEng.Text = Resource.exportCapEng;
            MenuItemJumpLine.Text = Resource.jumpLine;
        }

        /// <summary>
        /// 读取文件路径
        /// </summary>
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            //打开NDA文件
            OpenFileDialog fileDialog = new OpenFileDialog();
            // The filter has three entries: both extensions, .weltaren only, and .ndf only.
            fileDialog.Filter = "*.weltaren;*.ndf|*.weltaren;*.ndf|*.weltaren|*.weltaren|*.ndf|*.ndf";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path goes into txtPath before OpenWeltaren because OpenWeltaren and every later cell
                // request read the path from there.
                txtPath.Text = fileDialog.FileName;
                // An exception from OpenWeltaren is logged and shown with the open-failed text.
                // The grid keeps whatever state OpenWeltaren reached before the exception.
                try
                {
                    OpenWeltaren();
                }
                catch (Exception exp)
                {
                    LogFile.LogErr(exp.ToString());
                    MessageBox.Show(string.Format(Resource1.openFileFailed, exp.Message));
                }
            }
        }

        /// <summary>
        /// Opens the file named in txtPath into _weltarenFile and sizes the grid for it. The order
        /// matters: close the old file, clear the caches, open the new file, rebuild the columns
        /// from it, then set the row count, which makes the grid start requesting cells. A failure
        /// inside OpenNdf or OpenFile returns without touching the grid.
        /// </summary>
        public void OpenWeltaren()
        {
            // The path is saved before the open is attempted, so a path that fails to open is
            // still the one the constructor restores next time.
            IniFile.WriteLocal("WeltarenTest.ini", "WeltarenTest", "WeltarenPath", txtPath.Text);

            //如果已打开文件，先关闭
            if (_weltarenFile != null)
            {
                // The previous file is closed first. If the new one then fails to open, _weltarenFile
                // is left null.
                _weltarenFile.CloseFile();
            }

            _listData1.Clear();
            _listData2.Clear();
            _listData3.Clear();
            _listData5.Clear();
            _listData9.Clear();
            _listData10.Clear();
            _listData11.Clear();
            _listData14.Clear();
            _listData25.Clear();
            _listData29.Clear();
            _listData9022.Clear();

            // The comparison ignores letter case through ToUpper. Any other extension, including
            // none, is opened as a WeltarenFile.
            if (Path.GetExtension(txtPath.Text).ToUpper() == ".NDF")
            {
                // _weltarenFile is assigned before the columns are built because InitColHead,
                // InitNdfColHead and GetTitleText read the column set and titles from it.
                _weltarenFile = OpenNdf();
                if (_weltarenFile == null)
                {
                    return;
                }

                // Rows are dropped before the columns are cleared and re-added, so the grid holds
                // no rows during the rebuild. The new row count, taken from DataCount(0, 0), is
                // applied only after the new columns exist.
                dataGridView1.RowCount = 0;
                InitNdfColHead();
                //设置Grid行数，读取数据数量
                dataGridView1.RowCount = (int)_weltarenFile.DataCount(0, 0);
            }
            else
            {
                _weltarenFile = OpenFile(txtPath.Text);
                if (_weltarenFile == null)
                {
                    return;
                }

                // nDataLen is the byte size of one record in this file's layout. It stays 0 for
                // Ver2, Ver19, Ver21 and any version not listed, which leads to the
                // undefined-version message below. Ver9022 takes its size from the file as
                // DfSize9022, because its records have no fixed struct.
                uint nDataLen = 0;
                Common.Weltaren.WeltarenFile.FileVer v = ((WeltarenFile)_weltarenFile).WeltarenVer;
                switch (v)
                {
                    case WeltarenFile.FileVer.Ver1:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData1));
                        break;
                    case WeltarenFile.FileVer.Ver3:
                    case WeltarenFile.FileVer.Ver4:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData3));
                        break;
                    case WeltarenFile.FileVer.Ver5:
                    case WeltarenFile.FileVer.Ver6:
                    case WeltarenFile.FileVer.Ver7:
                    case WeltarenFile.FileVer.Ver8:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData5));
                        break;
                    case WeltarenFile.FileVer.Ver9:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData9));
                        break;
                    case WeltarenFile.FileVer.Ver10:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData10));
                        break;
                    case WeltarenFile.FileVer.Ver11:
                    case WeltarenFile.FileVer.Ver12:
                    case WeltarenFile.FileVer.Ver13:
                    case WeltarenFile.FileVer.Ver15:
                    case WeltarenFile.FileVer.Ver18:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData11));
                        break;
                    case WeltarenFile.FileVer.Ver14:
                    case WeltarenFile.FileVer.Ver16:
                    case WeltarenFile.FileVer.Ver17:
                    case WeltarenFile.FileVer.Ver20:
                    case WeltarenFile.FileVer.Ver22:
                    case WeltarenFile.FileVer.Ver23:
                    case WeltarenFile.FileVer.Ver24:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData14));
                        break;
                    case WeltarenFile.FileVer.Ver25:
                    case WeltarenFile.FileVer.Ver27:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData25));
                        break;
                    case WeltarenFile.FileVer.Ver26:
                    case WeltarenFile.FileVer.Ver28:
                    case WeltarenFile.FileVer.Ver29:
                        nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData29));
                        break;
                    case WeltarenFile.FileVer.Ver9022:
                        nDataLen = ((WeltarenFile)_weltarenFile).DfSize9022;
                        break;
                    case WeltarenFile.FileVer.Ver2:
                    case WeltarenFile.FileVer.Ver19:
                    case WeltarenFile.FileVer.Ver21:
                        break;
                }

                // Zero means no record layout is known for this version. The message shows the
                // version as its integer enum value, and the method returns before the columns or
                // the row count are changed.
                if (nDataLen == 0)
                {
                    MessageBox.Show(string.Format(Resource1.undefineWeltarenVer, (int)((WeltarenFile)_weltarenFile).WeltarenVer));
                    return;
                }

                // Only whole records count as rows. Example: a stream of 1,000,250 bytes with
                // MainDataBeginPos 250 and 100-byte records gives (1,000,250 - 250) / 100 = 10,000
                // rows, and a trailing partial record would be dropped by the integer division.
                // Ver9022 divides MainDataLen instead of the bytes after the main-data start.
                uint nCount = 0;
                if (v == WeltarenFile.FileVer.Ver9022)
                {
                    nCount = (uint)(((WeltarenFile)_weltarenFile).MainDataLen / nDataLen);
                }
                else
                {
                    nCount = ((uint)(((WeltarenFile)_weltarenFile).FileStream.Length - (uint)((WeltarenFile)_weltarenFile).MainDataBeginPos) / nDataLen);
                }

                //设置Grid行数，读取数据数量
                dataGridView1.RowCount = 0;
                // Runs after _weltarenFile holds the new file, because InitColHead reads the
                // version from it and, for Ver9022, also the parameter dictionaries.
                InitColHead();
                dataGridView1.RowCount = (int)nCount;
            }
        }

        /// <summary>
        /// Opens txtPath as an NdfFile. A failure is only logged, with no message to the user, and
        /// null is returned. This method never sets the info text boxes, so after an NDF open they
        /// still show the values of the last .weltaren file.
        /// </summary>
        Common.Ndf.NdfFile OpenNdf()
        {
            Common.Ndf.NdfFile ndfFile = new NdfFile();

            if (!ndfFile.OpenFile(txtPath.Text))
            {
                LogFile.LogErr("打开文件失败");
                return null;
            }
            return ndfFile;
        }

        /// <summary>
        /// Opens strPath as a WeltarenFile, reads its header and fills the version, step version,
        /// aux channel, channel, test ID and device type boxes. It shows a message and returns null
        /// if the open or the header read fails; the header failure also closes the file first.
        /// btnCheck_Click calls this too, so the boxes are refreshed from the check's own handle.
        /// </summary>
        Common.Weltaren.WeltarenFile OpenFile(string strPath)
        {
            Common.Weltaren.WeltarenFile weltarenFile = new WeltarenFile();
            weltarenFile.FilePath = strPath;

            if (!weltarenFile.OpenFile(true))
            {
                MessageBox.Show(string.Format(Resource1.openFileFailed, weltarenFile.ErrCode));
                return null;
            }

            if (!weltarenFile.ReadHead())
            {
                MessageBox.Show(Resource.readHeadFailed + ":" + weltarenFile.ErrCode);
                weltarenFile.CloseFile();
                return null;
            }

            // The file version is shown as its integer enum value.
            txtWeltarenVer.Text = ((int)weltarenFile.WeltarenVer).ToString();

            // Aux channels are joined as ID(type) with commas. For example, channels 1 and 3, both
            // of type 2, give "1(2),3(2)". With no channels the box becomes empty.
            List<WeltarenFile.WeltarenAuxInfo> listAux = weltarenFile.ReadAuxChlInfo();
            string strAux = string.Empty;
            for (int i = 0; i < listAux.Count; i++)
            {
                if (i != 0)
                {
                    strAux += ",";
                }
                strAux += listAux[i].btAuxChannelID.ToString() + "(" + listAux[i].btAuxChannelType.ToString() + ")";
            }
            txtAuxType.Text = strAux;
            txtStepVer.Text = weltarenFile.ReadStepVersion().ToString();

            // Only the first test-info entry is shown. The channel reads device-subdevice-channel,
            // such as 1-2-3. With no entries both boxes are cleared, so no values of an earlier
            // file remain.
            List<WeltarenFile.WeltarenTestInfo29> listTest = weltarenFile.ReadTestInfo();
            if (listTest.Count > 0)
            {
                txtChl.Text = string.Format("{0}-{1}-{2}", listTest[0].btDevID, listTest[0].btSubDevID, listTest[0].btChlID);
                txtTestID.Text = listTest[0].nTestID.ToString();
            }
            else
            {
                txtChl.Text = string.Empty;
                txtTestID.Text = string.Empty;
            }

            // ReadDevInfo returns a nullable struct; without device info the box is cleared. The
            // device-type byte is cast to DevType.type and turned into text by DevType.Text.
            Common.Weltaren.WeltarenFile.WeltarenDevInfo? devInfo = weltarenFile.ReadDevInfo();
            if (devInfo != null)
            {
                txtDevType.Text = Common.DevType.Text((Common.DevType.type)devInfo.Value.btDevType);
            }
            else
            {
                txtDevType.Text = string.Empty;
            }

            return weltarenFile;
        }
        #region 初始化数据列
        /// <summary>
        /// 初始化Ndf数据列
        /// </summary>
        private void InitNdfColHead()
        {
            // Rebuilds every column for an NDF file: a fixed set, then one column per aux entry of
            // the open NdfFile, then a fill column. It casts _weltarenFile to NdfFile, so it may
            // run only after OpenNdf has succeeded.
            dataGridView1.Columns.Clear();

            // The fixed NDF columns in display order. Index and SeqID come first and are frozen,
            // which keeps the frozen block at the left edge. Every type here except Index has a
            // case in OnNdfNeed; CellValueNeeded fills Index itself.
            List<AxisType> listType = new List<AxisType>() {
                AxisType.AxisTypeIndex,
                AxisType.AxisTypeSeqID,
                AxisType.AxisTypeVolt,//电压(V)
                AxisType.AxisTypeCurr,//电流(mA)
                AxisType.AxisTypeCap,//容量(mAh)
                AxisType.AxisTypeEng,
                AxisType.AxisTypeStepChgCount,
                AxisType.AxisTypeCycleID,
                AxisType.AxisTypeStepID,
                AxisType.AxisTypeStepType,
                AxisType.AxisTypeRunTime,
                AxisType.AxisTypeDateTime};

            foreach (var type in listType)
            {
                MyCol col = new MyCol();
                col.ColType = type;
                if (type == AxisType.AxisTypeIndex || type == AxisType.AxisTypeSeqID)
                {
                    col.Frozen = true;
                }
                // Name and header come from GetTitleText, which falls back to Curve.Text because
                // _weltarenFile is an NdfFile. Unlike InitColHead, this sets no tooltips.
                col.HeaderText = GetTitleText(type);
                col.Name = GetTitleText(type);
                col.ReadOnly = true;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.Width = ColWidth(type);
                dataGridView1.Columns.Add(col);
            }

            // Aux columns use ColType AxisTypeUndefined, which routes them to AuxValue in
            // OnNdfNeed, and keep the dictionary key in AuxKey for the lookup. The unit is added
            // to the header only; Name keeps the bare key.
            foreach (var item in ((NdfFile)_weltarenFile).DicAuxIndex)
            {
                MyCol col = new MyCol();
                col.ColType = AxisType.AxisTypeUndefined;
                col.HeaderText = item.Key;
                if (item.Value.Item2 != Unit.UnitIndex.None)
                {
                    col.HeaderText = col.HeaderText + "(" + Unit.GetUnit(item.Value.Item2) + ")";
                }
                col.Name = item.Key;
                col.ReadOnly = true;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // The width fits the measured header text plus 10 pixels, with a floor of 80.
                // Example: a header 45 pixels wide gives 55, which is raised to 80; one 120 pixels
                // wide gives 130. The grid font is used when the column's style has none.
                System.Drawing.Size sizeHead = TextRenderer.MeasureText(col.HeaderText, col.DefaultCellStyle.Font ?? dataGridView1.Font);
                int nWidth = sizeHead.Width + 10;
                if (nWidth < 80)
                {
                    nWidth = 80;
                }
                col.Width = nWidth;
                col.AuxKey = item.Key;

                dataGridView1.Columns.Add(col);
            }

            //增加空白列
            MyCol colFill = new MyCol();
            // A trailing Fill column takes up the remaining width, so the data columns keep their
            // computed widths.
            colFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFill.HeaderText = "";
            colFill.Name = "colFill";
            colFill.ReadOnly = true;
            dataGridView1.Columns.Add(colFill);
        }

        /// <summary>
        /// 初始化数据列
        /// </summary>
        private void InitColHead()
        {
            // Rebuilds the columns for a WeltarenFile. The version defaults to Ver29 when no file
            // is open, which gives the set the constructor shows. It casts _weltarenFile to
            // WeltarenFile, so it must not run while an NdfFile is assigned.
            dataGridView1.Columns.Clear();

            AxisType[] colType = DefaultColType29;
            Common.Weltaren.WeltarenFile.FileVer ver = Common.Weltaren.WeltarenFile.FileVer.Ver29;
            if (_weltarenFile != null)
            {
                ver = ((WeltarenFile)_weltarenFile).WeltarenVer;
            }

            switch (ver)
            {
                case WeltarenFile.FileVer.Ver1:
                    colType = DefaultColType1;
                    break;
                case WeltarenFile.FileVer.Ver2:
                    colType = DefaultColType2;
                    break;
                case WeltarenFile.FileVer.Ver3:
                case WeltarenFile.FileVer.Ver4:
                    colType = DefaultColType3;
                    break;
                case WeltarenFile.FileVer.Ver5:
                case WeltarenFile.FileVer.Ver6:
                case WeltarenFile.FileVer.Ver7:
                case WeltarenFile.FileVer.Ver8:
                    colType = DefaultColType5;
                    break;
                case WeltarenFile.FileVer.Ver9:
                    colType = DefaultColType9;
                    break;
                case WeltarenFile.FileVer.Ver10:
                    colType = DefaultColType10;
                    break;
                case WeltarenFile.FileVer.Ver11:
                case WeltarenFile.FileVer.Ver12:
                case WeltarenFile.FileVer.Ver13:
                case WeltarenFile.FileVer.Ver15:
                case WeltarenFile.FileVer.Ver18:
                    colType = DefaultColType11;
                    break;
                case WeltarenFile.FileVer.Ver14:
                case WeltarenFile.FileVer.Ver16:
                case WeltarenFile.FileVer.Ver17:
                case WeltarenFile.FileVer.Ver20:
                case WeltarenFile.FileVer.Ver22:
                case WeltarenFile.FileVer.Ver23:
                case WeltarenFile.FileVer.Ver24:
                    colType = DefaultColType14;
                    break;
                case WeltarenFile.FileVer.Ver25:
                case WeltarenFile.FileVer.Ver27:
                    colType = DefaultColType25;
                    break;
                case WeltarenFile.FileVer.Ver26:
                case WeltarenFile.FileVer.Ver28:
                case WeltarenFile.FileVer.Ver29:
                    colType = DefaultColType29;
                    break;
                case WeltarenFile.FileVer.Ver9022:
                    // Ver9022 builds its columns from the file: the row number, then every key of
                    // DicDfParam9, then every key of DicAuxData9, in the dictionaries' enumeration
                    // order. GetTitleText and GetTitleToolTip later look up the same keys for the
                    // header and the tooltip.
                    List<AxisType> list = new List<AxisType>();
                    list.Add(AxisType.AxisTypeIndex);
                    foreach (var item in ((WeltarenFile)_weltarenFile).DicDfParam9)
                    {
                        list.Add(item.Key);
                    }

                    foreach (var item in ((WeltarenFile)_weltarenFile).DicAuxData9)
                    {
                        list.Add(item.Key);
                    }

                    colType = list.ToArray();
                    break;
                // Ver19 and Ver21 keep the default and get the Ver29 column set.
                case WeltarenFile.FileVer.Ver19:
                case WeltarenFile.FileVer.Ver21:
                    break;
            }


            // Only the leading run of Index, SeqID, AuxChlID and DataFlag columns is frozen. The
            // first column of any other type ends the run, and later columns of those types stay
            // unfrozen. In a DataGridView, freezing a column also freezes every column to its
            // left, so a frozen column placed after an unfrozen one would freeze everything before
            // it. Example: DefaultColType9 freezes Index, SeqID, AuxChlID and DataFlag, and the
            // run ends at CycleID.
            bool first = true;
            foreach (var type in colType)
            {
                MyCol col = new MyCol();
                col.ColType = type;
                if (first)
                {
                    if (type == AxisType.AxisTypeIndex || type == AxisType.AxisTypeSeqID || type == AxisType.AxisTypeAuxChlID || type == AxisType.AxisTypeDataFlag)
                    {
                        col.Frozen = true;
                    }
                    else
                    {
                        first = false;
                    }
                }

                // Header and Name both come from GetTitleText, so Ver9022 columns show the file's
                // own parameter names. For every other version the tooltip text is empty.
                col.HeaderText = GetTitleText(type);
                col.Name = GetTitleText(type);
                col.ToolTipText = GetTitleToolTip(type);
                col.ReadOnly = true;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // ColWidth sizes each column from its title text, with fixed widths for the row
                // number and the date-time.
                col.Width = ColWidth(type);
                dataGridView1.Columns.Add(col);
            }

            //增加空白列
            MyCol colFill = new MyCol();
            colFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFill.HeaderText = "";
            colFill.Name = "colFill";
            colFill.ReadOnly = true;
            dataGridView1.Columns.Add(colFill);
        }
        #endregion

        #region 显示数据

        /// <summary>
        /// 异步方式填充GRID
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Exceptions are caught here because this runs while the grid paints. They are logged,
            // and the cell stays empty.
            try
            {
                // In virtual mode the grid raises this event for each cell it draws or reads,
                // including reads through Cell.Value. Header cells, which have negative indexes,
                // are ignored.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                // Only MyCol columns carry a ColType, so any other column gets no value.
                MyCol col = dataGridView1.Columns[e.ColumnIndex] as MyCol;
                if (col == null)
                {
                    return;
                }

                // The row number is computed rather than read: row 0 shows 1. It works the same
                // for both file kinds and needs no file access.
                if (col.ColType == AxisType.AxisTypeIndex)
                {
                    e.Value = e.RowIndex + 1;
                    return;
                }

                // The file kind is taken from the path extension on every call. txtPath must
                // therefore always hold the path of _weltarenFile, which is why the open handlers write
                // the path there before calling OpenWeltaren.
                if (Path.GetExtension(txtPath.Text).ToUpper() == ".NDF")
                {
                    OnNdfNeed(e, col);
                    return;
                }

                // This switch must group versions exactly as OpenWeltaren, InitColHead and
                // CheckFileThread do. A version sent to the handler of another record struct would
                // read with the wrong stride and field layout. Ver19 and Ver21 give blank cells.
                switch (((WeltarenFile)_weltarenFile).WeltarenVer)
                {
                    case WeltarenFile.FileVer.Ver1:
                        OnWeltaren1Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver2:
                        OnWeltaren2Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver3:
                    case WeltarenFile.FileVer.Ver4:
                        OnWeltaren3Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver5:
                    case WeltarenFile.FileVer.Ver6:
                    case WeltarenFile.FileVer.Ver7:
                    case WeltarenFile.FileVer.Ver8:
                        OnWeltaren5Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver9:
                        OnWeltaren9Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver10:
                        OnWeltaren10Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver11:
                    case WeltarenFile.FileVer.Ver12:
                    case WeltarenFile.FileVer.Ver13:
                    case WeltarenFile.FileVer.Ver15:
                    case WeltarenFile.FileVer.Ver18:
                        OnWeltaren11Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver14:
                    case WeltarenFile.FileVer.Ver16:
                    case WeltarenFile.FileVer.Ver17:
                    case WeltarenFile.FileVer.Ver20:
                    case WeltarenFile.FileVer.Ver22:
                    case WeltarenFile.FileVer.Ver23:
                    case WeltarenFile.FileVer.Ver24:
                        OnWeltaren14Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver25:
                    case WeltarenFile.FileVer.Ver27:
                        OnWeltaren25Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver26:
                    case WeltarenFile.FileVer.Ver28:
                    case WeltarenFile.FileVer.Ver29:
                        OnWeltaren29Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver9022:
                        OnWeltaren9022Need(e, col);
                        break;
                    case WeltarenFile.FileVer.Ver19:
                    case WeltarenFile.FileVer.Ver21:
                        break;
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        /// <summary>
        /// 获取工步类型
        /// </summary>
        byte GetStepType(byte btStepType)
        {
            // Codes 0 to 11 are remapped through WeltarenStepTypeV1, and codes 12 and above pass
            // through unchanged. WeltarenStepTypeV1 therefore needs at least 12 entries. Only the
            // version 1 and 2 handlers call this. They still show the raw code in parentheses.
            if (btStepType >= 12)
            {
                return btStepType;
            }

            return WeltarenFile.WeltarenStepTypeV1[btStepType];
        }

        #region 获取NDA数据
        /// <summary>
        /// Fills one cell from a version 1 record. Every OnWeltarenXNeed handler uses the same pattern:
        /// load a window if the row is outside the cached one, check again, then pick the field
        /// named by the column's ColType.
        /// </summary>
        private void OnWeltaren1Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            // A miss is either an empty cache or a row outside rows _pos to _pos + Count - 1.
            // Example: with _pos 4000 and 2000 cached records, rows 4000 to 5999 come from memory,
            // and row 6000 triggers a new read.
            if (_listData1.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData1.Count - 1)
            {
                // ReadWeltarenData moves _pos to the new window start as it returns the records,
                // so the list and _pos are replaced together.
                _listData1 = ReadWeltarenData<WeltarenFile.WeltarenData1>(e.RowIndex);
            }

            // The test runs again because the new read may not reach this row. The cell then stays
            // blank instead of indexing past the list.
            if (_listData1.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData1.Count - 1)
            {
                return;
            }

            // The list index is the row minus the window start: with _pos 4000, row 5000 reads
            // element 1000.
            WeltarenFile.WeltarenData1 data = _listData1[e.RowIndex - _pos];
            // The column's ColType picks the field. A type this layout lacks falls to default and
            // leaves the cell blank.
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    // The text is looked up after GetStepType remaps the raw code, and the raw
                    // code is kept in parentheses.
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)GetStepType(data.btStepType)), data.btStepType);
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills one cell from a version 2 record, with the same caching steps as OnWeltaren1Need.
        /// It adds the energy, date-time and flag fields and, like version 1, maps the step type
        /// through GetStepType.
        /// </summary>
        private void OnWeltaren2Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData2.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData2.Count - 1)
            {
                _listData2 = ReadWeltarenData<WeltarenFile.WeltarenData2>(e.RowIndex);
            }

            if (_listData2.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData2.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData2 data = _listData2[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)GetStepType(data.btStepType)), data.btStepType);
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = data.nEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    // nLocalTime is taken as seconds since the Unix epoch. The epoch is converted
                    // to local time first and then the seconds are added, so the result is in this
                    // machine's time zone. Example: nLocalTime 3600 on a UTC+8 machine shows
                    // 09:00:00 on the epoch day.
                    DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    DateTime localDt = dt.AddSeconds(data.nLocalTime);
                    e.Value = localDt.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case AxisType.AxisTypeDataFlag:
                    // Flags are shown in uppercase hex without padding; for example, a flag of 10
                    // shows as 0xA.
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver3 and Ver4 from the WeltarenData3 layout, with the same caching and lookup as
        /// OnWeltaren1Need plus the flag. From this layout on, step types go to StepType.Text
        /// unchanged, without GetStepType.
        /// </summary>
        private void OnWeltaren3Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData3.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData3.Count - 1)
            {
                _listData3 = ReadWeltarenData<WeltarenFile.WeltarenData3>(e.RowIndex);
            }

            if (_listData3.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData3.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData3 data = _listData3[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver5 to Ver8 from WeltarenData5: the fields of the version 3 handler, plus energy
        /// and a date-time read as epoch seconds in local time.
        /// </summary>
        private void OnWeltaren5Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData5.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData5.Count - 1)
            {
                _listData5 = ReadWeltarenData<WeltarenFile.WeltarenData5>(e.RowIndex);
            }

            if (_listData5.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData5.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData5 data = _listData5[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = data.nEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    DateTime localDt = dt.AddSeconds(data.nLocalTime);
                    e.Value = localDt.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver9 from WeltarenData9, the first layout with an aux channel ID in each record.
        /// The other fields match the version 5 handler.
        /// </summary>
        private void OnWeltaren9Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData9.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData9.Count - 1)
            {
                _listData9 = ReadWeltarenData<WeltarenFile.WeltarenData9>(e.RowIndex);
            }

            if (_listData9.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData9.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData9 data = _listData9[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = data.nEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    DateTime localDt = dt.AddSeconds(data.nLocalTime);
                    e.Value = localDt.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                case AxisType.AxisTypeAuxChlID:
                    e.Value = data.btAuxChlID;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver10 from WeltarenData10, with the same fields and caching as the version 9
        /// handler but its own list and struct stride.
        /// </summary>
        private void OnWeltaren10Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData10.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData10.Count - 1)
            {
                _listData10 = ReadWeltarenData<WeltarenFile.WeltarenData10>(e.RowIndex);
            }

            if (_listData10.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData10.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData10 data = _listData10[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = data.nEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    DateTime localDt = dt.AddSeconds(data.nLocalTime);
                    e.Value = localDt.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                case AxisType.AxisTypeAuxChlID:
                    e.Value = data.btAuxChlID;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver11, Ver12, Ver13, Ver15 and Ver18 from WeltarenData11: the version 9 fields
        /// plus the current range.
        /// </summary>
        private void OnWeltaren11Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData11.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData11.Count - 1)
            {
                _listData11 = ReadWeltarenData<WeltarenFile.WeltarenData11>(e.RowIndex);
            }

            if (_listData11.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData11.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData11 data = _listData11[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = data.nEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    DateTime localDt = dt.AddSeconds(data.nLocalTime);
                    e.Value = localDt.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                case AxisType.AxisTypeAuxChlID:
                    e.Value = data.btAuxChlID;
                    break;
                case AxisType.AxisTypeCurRange:
                    e.Value = data.nCurRange;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver14, Ver16, Ver17, Ver20, Ver22, Ver23 and Ver24 from WeltarenData14. Capacity
        /// and energy are split into charge and discharge fields, and the step-change count and the
        /// current range are added.
        /// </summary>
        private void OnWeltaren14Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData14.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData14.Count - 1)
            {
                _listData14 = ReadWeltarenData<WeltarenFile.WeltarenData14>(e.RowIndex);
            }

            if (_listData14.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData14.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData14 data = _listData14[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeAuxChlID:
                    e.Value = data.btAuxChlID;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeStepChgCount:
                    e.Value = data.btStepChgCount;
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCCap:
                    e.Value = data.nCCap;
                    break;
                case AxisType.AxisTypeDCap:
                    // AxisTypeDCap reads nDCCap and AxisTypeDEng reads nDCEng; the struct field
                    // names differ from the axis names.
                    e.Value = data.nDCCap;
                    break;
                case AxisType.AxisTypeCEng:
                    e.Value = data.nCEng;
                    break;
                case AxisType.AxisTypeDEng:
                    e.Value = data.nDCEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    DateTime localDt = dt.AddSeconds(data.nLocalTime);
                    e.Value = localDt.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case AxisType.AxisTypeCurRange:
                    // In this layout the current-range column reads dwCurStepRange, where
                    // WeltarenData11 has nCurRange.
                    e.Value = data.dwCurStepRange;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver25 and Ver27 from WeltarenData25: single capacity and energy fields as in the
        /// version 11 layout, plus the step-change count and the current range.
        /// </summary>
        private void OnWeltaren25Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData25.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData25.Count - 1)
            {
                _listData25 = ReadWeltarenData<WeltarenFile.WeltarenData25>(e.RowIndex);
            }

            if (_listData25.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData25.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData25 data = _listData25[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeStepChgCount:
                    e.Value = data.btStepChgCount;
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.nCap;
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = data.nEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    DateTime localDt = dt.AddSeconds(data.nLocalTime);
                    e.Value = localDt.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                case AxisType.AxisTypeAuxChlID:
                    e.Value = data.btAuxChlID;
                    break;
                case AxisType.AxisTypeCurRange:
                    e.Value = data.dwCurStepRange;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves Ver26, Ver28 and Ver29 from WeltarenData29. The columns are the same as in the
        /// version 14 handler, but the date-time is stored as separate year, month, day, hour,
        /// minute and second fields.
        /// </summary>
        private void OnWeltaren29Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            if (_listData29.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData29.Count - 1)
            {
                _listData29 = ReadWeltarenData<WeltarenFile.WeltarenData29>(e.RowIndex);
            }

            if (_listData29.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData29.Count - 1)
            {
                return;
            }

            WeltarenFile.WeltarenData29 data = _listData29[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeDataFlag:
                    e.Value = string.Format("0x{0:X}", data.btFlag);
                    break;
                case AxisType.AxisTypeSeqID:
                    e.Value = data.nSeq;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = data.nCycleID;
                    break;
                case AxisType.AxisTypeStepType:
                    e.Value = string.Format("{0}({1})",
                        StepType.Text((StepType.type)data.btStepType), data.btStepType);
                    break;
                case AxisType.AxisTypeStepChgCount:
                    e.Value = data.btStepChgCount;
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = data.dwTime;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.iVol;
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.iCur;
                    break;
                case AxisType.AxisTypeIR:
                    e.Value = data.nIR;
                    break;
                case AxisType.AxisTypeTemp:
                    e.Value = data.iTemp;
                    break;
                case AxisType.AxisTypeCCap:
                    e.Value = data.nCCap;
                    break;
                case AxisType.AxisTypeDCap:
                    e.Value = data.nDCCap;
                    break;
                case AxisType.AxisTypeCEng:
                    e.Value = data.nCEng;
                    break;
                case AxisType.AxisTypeDEng:
                    e.Value = data.nDCEng;
                    break;
                case AxisType.AxisTypeDateTime:
                    // The parts are joined without zero padding, so a month of 5 prints as 5
                    // rather than 05. No time-zone conversion is applied.
                    e.Value = string.Format("{0}-{1}-{2} {3}:{4}:{5}", data.wATimeYear, data.btATimeMon,
                        data.btATimeDay, data.btATimeHour, data.btATimeMin, data.btATimeSec);
                    break;
                case AxisType.AxisTypeAuxChlID:
                    e.Value = data.btAuxChlID;
                    break;
                case AxisType.AxisTypeCurRange:
                    e.Value = data.dwCurStepRange;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Version 9022 records have a size given by the file (DfSize9022), so they are read as raw
        /// bytes and split here. ReadWeltarenData needs a fixed struct size and cannot be used for them.
        /// </summary>
        private void OnWeltaren9022Need(DataGridViewCellValueEventArgs e, MyCol col)
        {
            // Same miss test as in the fixed-layout handlers, against the 9022 cache.
            if (_listData9022.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData9022.Count - 1)
            {
                // The window is placed as in ReadWeltarenData: it starts 1000 rows before the requested
                // row, clamped at 0.
                int nPos = e.RowIndex - 1000;
                if (nPos < 0)
                {
                    nPos = 0;
                }

                // The offset is in bytes: window start times record size. Example: row 5000 with
                // 64-byte records starts the window at row 4000, at offset 256,000.
                int nDataLen = (int)((WeltarenFile)_weltarenFile).DfSize9022;
                uint nOffset = (uint)(nPos * nDataLen);
                ((WeltarenFile)_weltarenFile).SeekMainRead(nOffset);
                List<byte> listByte = new List<byte>();
                // The returned bytes are cut into DfSize9022-byte records, and the integer
                // division ignores a tail shorter than one record. For example, 130 bytes with
                // 64-byte records give 2 records.
                listByte.AddRange(((WeltarenFile)_weltarenFile).ReadWeltarenBuf(2000));
                int nDataCount = listByte.Count() / nDataLen;
                _listData9022.Clear();
                for (int i = 0; i < nDataCount; i++)
                {
                    _listData9022.Add(new WeltarenFile.WeltarenDATA_9022(listByte.GetRange(i * nDataLen, nDataLen)));
                }
                // _pos is set only after the list is rebuilt, so the window start and the cached
                // records describe the same rows.
                _pos = nPos;
            }

            if (_listData9022.Count <= 0 || e.RowIndex < _pos || e.RowIndex > _pos + _listData9022.Count - 1)
            {
                return;
            }

            // param is looked up in the same order as in GetTitleText, aux data first, so a
            // column's value comes from the entry that named its header. It stays null when
            // ColType is in neither dictionary.
            DfParam param = null;
            if (((WeltarenFile)_weltarenFile).DicAuxData9 != null && ((WeltarenFile)_weltarenFile).DicAuxData9.ContainsKey(col.ColType))
            {
                param = ((WeltarenFile)_weltarenFile).DicAuxData9[col.ColType];
            }
            else if (((WeltarenFile)_weltarenFile).DicDfParam9 != null && ((WeltarenFile)_weltarenFile).DicDfParam9.ContainsKey(col.ColType))
            {
                param = ((WeltarenFile)_weltarenFile).DicDfParam9[col.ColType];
            }

            var data = _listData9022[e.RowIndex - _pos];
            switch (col.ColType)
            {
                case AxisType.AxisTypeDataFlag:
                    // Unlike in the fixed layouts, the flag is shown as a plain number, not in
                    // hex.
                    e.Value = data.btDataFlag;
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = data.btStepID;
                    break;
                case AxisType.AxisTypeStepType:
                    // Unlike the WELTAREN handlers, the raw code comes first here and the text in
                    // parentheses. The text is taken after converting the code through
                    // TALVABEX.BTS.ChangeStepType.
                    e.Value = data.btStepType + "(" + StepType.Text(TALVABEX.BTS.ChangeStepType((TALVABEX.BTS.EnumStepType)data.btStepType)) + ")";
                    break;
                case AxisType.AxisTypeSeqID:
                    e.Value = data.dwTestDataSN;
                    break;
                case AxisType.AxisTypeStepTime:
                    // The step time joins the seconds part, a dot and the nanoseconds part as
                    // text, without padding. So 5 s and 3000 ns show as 5.3000.
                    e.Value = string.Concat(data.u64StepTime.dwS, ".", data.u64StepTime.dwNS);
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = data.fCurr;
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = data.fVolt;
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = data.fCapacitance;
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = data.fEnergy;
                    break;
                case AxisType.AxisTypeDateTime:
                    // The record computes its own local date-time from DicDfParam9.
                    e.Value = data.GetLocalTime(((WeltarenFile)_weltarenFile).DicDfParam9).ToString("yyyy-MM-dd HH:mm:ss.ms");
                    break;
                default:
                    // Columns without a case of their own, which covers most file-defined
                    // parameters and aux data, are formatted by DfParamStr from the record and the
                    // column's parameter.
                    e.Value = WeltarenFile.DfParamStr(param, data);
                    break;
            }
        }
        /// <summary>
        /// Fills one cell of an NDF file. Nothing is cached: each call seeks the NdfFile to record
        /// RowIndex + 1 and reads one field, so row 0 reads record 1. If the record fails IsOK, the
        /// cell is left blank.
        /// </summary>
        private void OnNdfNeed(DataGridViewCellValueEventArgs e, MyCol col)
        {
            NdfFile ndfFile = (NdfFile)_weltarenFile;
            ndfFile.Seek(0, (uint)(e.RowIndex + 1));
            if (!ndfFile.IsOK())
            {
                return;
            }

            switch (col.ColType)
            {
                case AxisType.AxisTypeSeqID:
                    e.Value = ndfFile.SeqID(true);
                    break;
                case AxisType.AxisTypeStepID:
                    e.Value = ndfFile.StepID();
                    break;
                case AxisType.AxisTypeVolt:
                    e.Value = ndfFile.VoltF();
                    break;
                case AxisType.AxisTypeCurr:
                    e.Value = ndfFile.CurrF();
                    break;
                case AxisType.AxisTypeCap:
                    e.Value = ndfFile.CapF();
                    break;
                case AxisType.AxisTypeEng:
                    e.Value = ndfFile.EngF();
                    break;
                case AxisType.AxisTypeCycleID:
                    e.Value = ndfFile.CycleID();
                    break;
                case AxisType.AxisTypeStepType:
                    byte bt = ndfFile.StepType();
                    // The NDF step type shows the raw code first and the text in parentheses, the
                    // reverse of the fixed-layout handlers.
                    e.Value = string.Format("{0}({1})", bt, StepType.Text((StepType.type)bt));
                    break;
                case AxisType.AxisTypeRunTime:
                    e.Value = ndfFile.TestTime();
                    break;
                case AxisType.AxisTypeDateTime:
                    e.Value = ndfFile.ATime();
                    break;
                case AxisType.AxisTypeStepChgCount:
                    e.Value = ndfFile.StepChgCount();
                    break;
                case AxisType.AxisTypeUndefined:
                    // Aux columns were built with AxisTypeUndefined and their dictionary key in
                    // AuxKey, which selects the value here.
                    e.Value = ndfFile.AuxValue(col.AuxKey);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 从文件中读取数据
        /// </summary>
        /// <param name="nPos">要读取的数据位置</param>
        /// <returns>读取到的数据</returns>
        List<T> ReadWeltarenData<T>(int nPos)
        {
            // Reads a window of up to 2000 records of layout T around row nPos and sets _pos to
            // the window's first row. When no file is open, an empty list is returned and _pos is
            // left unchanged.
            List<T> listData = new List<T>();

            if (_weltarenFile == null)
            {
                return listData;
            }

            // The window starts 1000 rows before the requested row, clamped at 0, so scrolling
            // either way stays inside the cache for a while. Example: row 5000 reads from row 4000
            // and covers rows 4000 to 5999 if the file has them; row 300 reads from row 0.
            int nNewPos = nPos - 1000;
            if (nNewPos < 0)
            {
                nNewPos = 0;
            }

            //　数据偏移 数据长度　循环条数
            uint nOffset = (uint)(nNewPos * Marshal.SizeOf(typeof(T)));
            ((WeltarenFile)_weltarenFile).SeekMainRead(nOffset);
            // The stride is Marshal.SizeOf(T), so T must be the struct matching the open version,
            // or every offset and field is misread.
            listData = ((WeltarenFile)_weltarenFile).ReadWeltaren<T>(2000);
            _pos = nNewPos;
            return listData;
        }
        #endregion
        #endregion

        #region 右键菜单
        /// <summary>
        /// Copies the selected cells as tab-separated rows. Rows inside the range that have no
        /// selected cell are left out. Only visible columns with at least one selected cell are
        /// included, and a gap inside the block gives an empty field. Example: cells (row 2, col
        /// 1), (row 2, col 3) and (row 4, col 3) give row 2 as value, tab, value and row 4 as tab,
        /// value, with row 3 and column 2 skipped.
        /// </summary>
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedCells.Count <= 0)
                {
                    // With nothing selected, the clipboard is set to an empty string, which
                    // replaces any earlier copy.
                    Clipboard.SetDataObject("", true);
                    return;
                }

                // The start values are only bounds to shrink from; the loop replaces them with the
                // real minimum and maximum of the selection.
                int nMinRow = 100000, nMaxRow = 0, nMinCol = 100000, nMaxCol = 0;
                Dictionary<int, Dictionary<int, DataGridViewCell>> dic = new Dictionary<int, Dictionary<int, DataGridViewCell>>();
                List<int> listCol = new List<int>();
                foreach (DataGridViewCell cell in dataGridView1.SelectedCells)
                {
                    if (cell.RowIndex < nMinRow)
                    {
                        nMinRow = cell.RowIndex;
                    }

                    if (cell.RowIndex > nMaxRow)
                    {
                        nMaxRow = cell.RowIndex;
                    }

                    if (cell.ColumnIndex < nMinCol)
                    {
                        nMinCol = cell.ColumnIndex;
                    }

                    if (cell.ColumnIndex > nMaxCol)
                    {
                        nMaxCol = cell.ColumnIndex;
                    }

                    // Cells are grouped by row and then by column, so the output is in grid order
                    // whatever order SelectedCells returns them in.
                    if (!dic.ContainsKey(cell.RowIndex))
                    {
                        dic[cell.RowIndex] = new Dictionary<int, DataGridViewCell>();
                    }

                    if (!dic[cell.RowIndex].ContainsKey(cell.ColumnIndex))
                    {
                        dic[cell.RowIndex][cell.ColumnIndex] = cell;
                    }

                    if (!listCol.Contains(cell.ColumnIndex))
                    {
                        listCol.Add(cell.ColumnIndex);
                    }
                }

                string text = string.Empty;
                for (int i = nMinRow; i <= nMaxRow; i++)
                {
                    if (dic.ContainsKey(i))
                    {
                        for (int j = nMinCol; j <= nMaxCol; j++)
                        {
                            if (dataGridView1.Columns[j].Visible && listCol.Contains(j))
                            {
                                if (dic[i].ContainsKey(j) && dic[i][j] != null)
                                {
                                    // Reading Value on a virtual-mode grid raises CellValueNeeded,
                                    // so copying can move the cached window to the copied rows.
                                    text += dic[i][j].Value.ToString();
                                }

                                // Tabs separate the fields, but none follows the last column of
                                // the block.
                                if (j != nMaxCol)
                                {
                                    text += "\t";
                                }
                            }
                        }
                        text += "\r\n";
                    }
                }
                // The second argument keeps the text on the clipboard after the program exits.
                Clipboard.SetDataObject(text, true);
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Returns a column width in pixels: 50 for the row number and 160 for the date-time. Other
        /// types get the title length from ValueValidate.GetLengthF, plus half the font height,
        /// plus 2, rounded up with a floor of 80. Example: with a font height of 17 and a title
        /// length of 120, the width is 120 + 8 + 2 = 130; a title length of 40 gives 50, which is
        /// raised to 80. font.Height / 2 is integer division.
        /// </summary>
        int ColWidth(AxisType t)
        {
            if (t == AxisType.AxisTypeIndex)
            {
                return 50;
            }

            if (t == AxisType.AxisTypeDateTime)
            {
                return 160;
            }

            // The measurement uses the cell font, not the header font.
            Font font = dataGridView1.DefaultCellStyle.Font;
            double size = ValueValidate.GetLengthF(GetTitleText(t), font.Height) + font.Height / 2 + 2;
            return (int)Math.Ceiling(Math.Max(80, size)); 
        }

        /// <summary>
        /// Version 9022 files name their own columns, looked up in DicAuxData9 first and then
        /// DicDfParam9. Everything else, including NDF files and blank names, falls back to
        /// Curve.Text. Because this reads _weltarenFile, the new file must be assigned before the
        /// columns are built.
        /// </summary>
        string GetTitleText(AxisType t)
        {
            string title = string.Empty;

            if(_weltarenFile is WeltarenFile)
            {
                if(((WeltarenFile)_weltarenFile).DicAuxData9 != null && ((WeltarenFile)_weltarenFile).DicAuxData9.ContainsKey(t))
                {
                    title = ((WeltarenFile)_weltarenFile).DicAuxData9[t].Name;
                }
                else if(((WeltarenFile)_weltarenFile).DicDfParam9 != null && ((WeltarenFile)_weltarenFile).DicDfParam9.ContainsKey(t))
                {
                    title = ((WeltarenFile)_weltarenFile).DicDfParam9[t].Name;
                }
            }

            if (string.IsNullOrWhiteSpace(title))
            {
                title = Common.Weltaren.Curve.Text(t);
            }
            return title;
        }

        /// <summary>
        /// Tooltips come only from the Ver9022 dictionaries, in the same lookup order as
        /// GetTitleText. Every other column gets an empty tooltip.
        /// </summary>
        string GetTitleToolTip(AxisType t)
        {
            string toolTip = string.Empty;

            // The type test lets this run with an NdfFile or with no file open; both cases give an
            // empty tooltip.
            if(_weltarenFile is WeltarenFile)
            {
                if(((WeltarenFile)_weltarenFile).DicAuxData9 != null && ((WeltarenFile)_weltarenFile).DicAuxData9.ContainsKey(t))
                {
                    toolTip = ((WeltarenFile)_weltarenFile).DicAuxData9[t].Description;
                }
                else if(((WeltarenFile)_weltarenFile).DicDfParam9 != null && ((WeltarenFile)_weltarenFile).DicDfParam9.ContainsKey(t))
                {
                    toolTip = ((WeltarenFile)_weltarenFile).DicDfParam9[t].Description;
                }
            }

            return toolTip;
        }
        #endregion

        /// <summary>
        /// Starts the integrity check on a background thread. The file is opened into a local
        /// handle separate from _weltarenFile, so the check's reads do not move the grid's read
        /// position or its cache. For a WeltarenFile, the worker disposes this handle when it
        /// finishes.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is checked first, so an empty or missing path gets its own message
                // instead of an open failure.
                if (string.IsNullOrWhiteSpace(txtPath.Text))
                {
                    MessageBox.Show(Resource.filePathEmpty);
                    return;
                }

                if (!File.Exists(txtPath.Text))
                {
                    MessageBox.Show(Resource.FileNotExist);
                    return;
                }

                // The file class is picked by the same extension rule as in OpenWeltaren.
                IBTSFile weltarenFile;
                if (Path.GetExtension(txtPath.Text).ToUpper() == ".NDF")
                {
                    weltarenFile = OpenNdf();
                }
                else
                {
                    weltarenFile = OpenFile(txtPath.Text);
                }

                //打开NDA文件
                if (weltarenFile == null)
                {
                    return;
                }

                // Both buttons stay disabled until ShowCheckResult runs on the UI thread.
                // Meanwhile no new file can be opened through the button and no second check can
                // start.
                BtnOpen.Enabled = false;
                btnCheck.Enabled = false;
                _threadCheckFile = new Thread(CheckFileThread);
                // A background thread does not keep the process running after its foreground
                // threads end.
                _threadCheckFile.IsBackground = true;
                // The opened handle is passed as the thread argument, and CheckFileThread tells
                // the two file kinds apart with a type test.
                _threadCheckFile.Start(weltarenFile);
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Worker for the integrity check. For a WeltarenFile, it walks the main data and then the
        /// aux data in chunks of 10000 records. It carries the last sequence number and the current
        /// aux channel across chunks and records the highest sequence per channel in dicCount. It
        /// then flags aux channels with no data or fewer records than the main channel. NDF files
        /// go to CheckDataNdf, and in every case the finally block reports the collected messages.
        /// </summary>
        void CheckFileThread(object obj)
        {
            List<string> listErr = new List<string>();
            WeltarenFile weltarenFile = null;
            NdfFile ndfFile = null;
            try
            {
                // Called first on the new thread, with the form's language and this thread.
                BTS.RefreshLanguage(_language, _threadCheckFile, true);

                if (obj is WeltarenFile)
                {
                    weltarenFile = (WeltarenFile)obj;
                    uint nDataLen = 0;
                    WeltarenFile.FileVer v = weltarenFile.WeltarenVer;
                    // Uses the same record sizes per version group as OpenWeltaren, except that
                    // Ver2 has a size here. Any other version, such as Ver9022, returns at once,
                    // and the finally block then reports an empty error list.
                    switch (v)
                    {
                        case WeltarenFile.FileVer.Ver1:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData1));
                            break;
                        case WeltarenFile.FileVer.Ver2:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData2));
                            break;
                        case WeltarenFile.FileVer.Ver3:
                        case WeltarenFile.FileVer.Ver4:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData3));
                            break;
                        case WeltarenFile.FileVer.Ver5:
                        case WeltarenFile.FileVer.Ver6:
                        case WeltarenFile.FileVer.Ver7:
                        case WeltarenFile.FileVer.Ver8:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData5));
                            break;
                        case WeltarenFile.FileVer.Ver9:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData9));
                            break;
                        case WeltarenFile.FileVer.Ver10:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData10));
                            break;
                        case WeltarenFile.FileVer.Ver11:
                        case WeltarenFile.FileVer.Ver12:
                        case WeltarenFile.FileVer.Ver13:
                        case WeltarenFile.FileVer.Ver15:
                        case WeltarenFile.FileVer.Ver18:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData11));
                            break;
                        case WeltarenFile.FileVer.Ver14:
                        case WeltarenFile.FileVer.Ver16:
                        case WeltarenFile.FileVer.Ver17:
                        case WeltarenFile.FileVer.Ver20:
                        case WeltarenFile.FileVer.Ver22:
                        case WeltarenFile.FileVer.Ver23:
                        case WeltarenFile.FileVer.Ver24:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData14));
                            break;
                        case WeltarenFile.FileVer.Ver25:
                        case WeltarenFile.FileVer.Ver27:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData25));
                            break;
                        case WeltarenFile.FileVer.Ver26:
                        case WeltarenFile.FileVer.Ver28:
                        case WeltarenFile.FileVer.Ver29:
                            nDataLen = (uint)Marshal.SizeOf(typeof(WeltarenFile.WeltarenData29));
                            break;
                        default:
                            return;
                    }

                    // Records are checked 10000 at a time. Example: a main area of 25,000 records
                    // is read as 10000, 10000 and 5000.
                    uint nCount = 10000;
                    Dictionary<int, uint> dicCount = new Dictionary<int, uint>();
                    weltarenFile.SeekMainRead(0);
                    // Only whole records count: dividing MainDataLen by the record size drops any
                    // partial tail.
                    uint nLenNow = (uint)(weltarenFile.MainDataLen / nDataLen);
                    uint nPos = 0;
                    // Key 0 stands for the main channel and must exist before the first record.
                    // The checkers index dicCount[btAuxID] without adding the key, and in the
                    // version 1 to 5 checkers btAuxID never leaves 0.
                    dicCount[0] = 0;
                    uint nSeqID = 0;
                    byte btAuxID = 0;
                    while (nPos < nLenNow)
                    {
                        uint n = nCount;
                        if (n + nPos > nLenNow)
                        {
                            n = nLenNow - nPos;
                        }

                        if (n <= 0)
                        {
                            break;
                        }

                        // nSeqID and btAuxID are passed by ref, so a sequence that spans two
                        // chunks is still checked across the boundary.
                        if (!CheckData(v, weltarenFile, n, ref nSeqID, ref btAuxID, dicCount, listErr))
                        {
                            // CheckData returns false only for a version with no checker, and the
                            // switch above has already returned for those.
                            return;
                        }
                        nPos = nPos + n;
                    }

                    // The aux pass restarts at the aux-data start with btAuxID set back to 0, but
                    // nSeqID is not reset here. The version 9 and later checkers reset it when the
                    // first record's aux channel differs from 0.
                    weltarenFile.SeekAuxRead(0);
                    nLenNow = (uint)(weltarenFile.AuxDataLen / nDataLen);
                    nPos = 0;
                    btAuxID = 0;
                    while (nPos < nLenNow)
                    {
                        uint n = nCount;
                        if (n + nPos > nLenNow)
                        {
                            n = nLenNow - nPos;
                        }

                        if (n <= 0)
                        {
                            break;
                        }

                        // The aux pass ignores CheckData's result.
                        CheckData(v, weltarenFile, n, ref nSeqID, ref btAuxID, dicCount, listErr);
                        nPos = nPos + n;
                    }

                    // Each aux channel listed in the header must appear in dicCount. A channel
                    // that never shows up in the data gets a message that all its data is missing.
                    var listInfo = weltarenFile.ReadAuxChlInfo();
                    foreach (var item in listInfo)
                    {
                        if (!dicCount.ContainsKey(item.btAuxChannelID))
                        {
                            listErr.Add(string.Format("辅助通道{0}数据全部丢失", item.btAuxChannelID));
                        }
                    }

                    // dicCount holds the highest sequence number seen per channel, which is taken
                    // as its record count. Each channel whose count is below the main channel's
                    // gets a data-loss message. Example: with a main count of 500, a channel 2
                    // count of 480 is reported. Key 0 is never below itself.
                    uint nMainCount = dicCount[0];
                    foreach (var item in dicCount)
                    {
                        if (nMainCount > item.Value)
                        {
                            listErr.Add(string.Format("主通道数据条数{0},辅助通道{1}数据条数{2},辅助通道数据丢失", nMainCount, item.Key, item.Value));
                        }
                    }
                }
                else if (obj is NdfFile)
                {
                    CheckDataNdf((NdfFile)obj, listErr);
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
                // An exception ends the check, but its message is added to the list, so the user
                // still sees it in the result.
                listErr.Add(exp.Message);
            }
            finally
            {
                // Disposing the WeltarenFile releases the handle that btnCheck_Click opened.
                if (weltarenFile != null)
                {
                    weltarenFile.Dispose();
                }

                if (ndfFile != null)
                {
                    ndfFile.CloseFile();
                }

                // OnFinishCheck runs in finally, so a result is reported after the early returns
                // too.
                OnFinishCheck(listErr);
            }
        }

        /// <summary>
        /// Reads the next nCount records from the current read position and checks that each
        /// sequence number is exactly one more than the previous, starting from nSeqID. A gap gives
        /// one message naming the record and its predecessor, and the check then continues from the
        /// new number. Example: previous 41, record 43 gives one message, then 44 passes. It also
        /// keeps the highest sequence of the current channel in dicCount.
        /// </summary>
        void CheckData1(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData1>((int)nCount);
            foreach (var item in data)
            {
                // Because nSeqID starts at 0, the first record must be number 1, or a message is
                // added.
                if (item.nSeq != nSeqID + 1)
                {
                    // Key 0 is the main channel; any other value names the aux channel in the
                    // message.
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                // dicCount keeps the largest sequence, not the last, so a number that jumps back
                // does not lower the channel's count.
                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Same rules as CheckData1, for the WeltarenData2 layout.
        /// </summary>
        void CheckData2(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData2>((int)nCount);
            foreach (var item in data)
            {
                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Same rules as CheckData1, for the WeltarenData3 layout.
        /// </summary>
        void CheckData3(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData3>((int)nCount);
            foreach (var item in data)
            {
                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Works like CheckData1, except that records with btFlag 0xAA are skipped entirely: they
        /// are neither checked nor counted, and they do not update nSeqID.
        /// </summary>
        void CheckData5(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData5>((int)nCount);
            foreach (var item in data)
            {
                if (item.btFlag == 0xAA)
                {
                    continue;
                }

                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Adds per-channel tracking to the rules of CheckData5. When a record's aux channel
        /// differs from the current one, that channel becomes current, its sequence restarts at 0
        /// and its count is reset, so each channel's run must begin at 1. Example: records aux 0
        /// seq 1, 2, 3 followed by aux 2 seq 1, 2 leave dicCount at 0 to 3 and 2 to 2, which
        /// CheckFileThread then reports as loss on channel 2.
        /// </summary>
        void CheckData9(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData9>((int)nCount);
            foreach (var item in data)
            {
                if (item.btFlag == 0xAA)
                {
                    continue;
                }

                if (item.btAuxChlID != btAuxID)
                {
                    btAuxID = item.btAuxChlID;
                    nSeqID = 0;
                    // The count is overwritten, so a channel that appears in two separate runs is
                    // counted from its last run only.
                    dicCount[btAuxID] = 0;
                }

                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Same rules as CheckData9, for the WeltarenData10 layout.
        /// </summary>
        void CheckData10(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData10>((int)nCount);
            foreach (var item in data)
            {
                if (item.btFlag == 0xAA)
                {
                    continue;
                }

                if (item.btAuxChlID != btAuxID)
                {
                    btAuxID = item.btAuxChlID;
                    nSeqID = 0;
                    dicCount[btAuxID] = 0;
                }

                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Same rules as CheckData9, for the WeltarenData11 layout.
        /// </summary>
        void CheckData11(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData11>((int)nCount);
            foreach (var item in data)
            {
                if (item.btFlag == 0xAA)
                {
                    continue;
                }

                if (item.btAuxChlID != btAuxID)
                {
                    btAuxID = item.btAuxChlID;
                    nSeqID = 0;
                    dicCount[btAuxID] = 0;
                }

                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Same rules as CheckData9, for the WeltarenData14 layout.
        /// </summary>
        void CheckData14(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData14>((int)nCount);
            foreach (var item in data)
            {
                if (item.btFlag == 0xAA)
                {
                    continue;
                }

                if (item.btAuxChlID != btAuxID)
                {
                    btAuxID = item.btAuxChlID;
                    nSeqID = 0;
                    dicCount[btAuxID] = 0;
                }

                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Runs the checker of version v on the next nCount records; false for a version without one.
        /// </summary>
        private bool CheckData(WeltarenFile.FileVer v, WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            // The version groups must match CheckFileThread's size switch, because each checker
            // reads records of its own struct size.
            switch (v)
            {
                case WeltarenFile.FileVer.Ver1:
                    CheckData1(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver2:
                    CheckData2(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver3:
                case WeltarenFile.FileVer.Ver4:
                    CheckData3(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver5:
                case WeltarenFile.FileVer.Ver6:
                case WeltarenFile.FileVer.Ver7:
                case WeltarenFile.FileVer.Ver8:
                    CheckData5(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver9:
                    CheckData9(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver10:
                    CheckData10(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver11:
                case WeltarenFile.FileVer.Ver12:
                case WeltarenFile.FileVer.Ver13:
                case WeltarenFile.FileVer.Ver15:
                case WeltarenFile.FileVer.Ver18:
                    CheckData11(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver14:
                case WeltarenFile.FileVer.Ver16:
                case WeltarenFile.FileVer.Ver17:
                case WeltarenFile.FileVer.Ver20:
                case WeltarenFile.FileVer.Ver22:
                case WeltarenFile.FileVer.Ver23:
                case WeltarenFile.FileVer.Ver24:
                    CheckData14(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver25:
                case WeltarenFile.FileVer.Ver27:
                    CheckData25(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                case WeltarenFile.FileVer.Ver26:
                case WeltarenFile.FileVer.Ver28:
                case WeltarenFile.FileVer.Ver29:
                    CheckData29(weltarenFile, nCount, ref nSeqID, ref btAuxID, dicCount, listErr);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Same rules as CheckData9, for the WeltarenData25 layout.
        /// </summary>
        private void CheckData25(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData25>((int)nCount);
            foreach (var item in data)
            {
                if (item.btFlag == 0xAA)
                {
                    continue;
                }

                if (item.btAuxChlID != btAuxID)
                {
                    btAuxID = item.btAuxChlID;
                    nSeqID = 0;
                    dicCount[btAuxID] = 0;
                }

                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Same rules as CheckData9, for the WeltarenData29 layout.
        /// </summary>
        void CheckData29(WeltarenFile weltarenFile, uint nCount, ref uint nSeqID, ref byte btAuxID, Dictionary<int, uint> dicCount, List<string> listErr)
        {
            var data = weltarenFile.ReadWeltaren<WeltarenFile.WeltarenData29>((int)nCount);
            foreach (var item in data)
            {
                if (item.btFlag == 0xAA)
                {
                    continue;
                }

                if (item.btAuxChlID != btAuxID)
                {
                    btAuxID = item.btAuxChlID;
                    nSeqID = 0;
                    dicCount[btAuxID] = 0;
                }

                if (item.nSeq != nSeqID + 1)
                {
                    if (btAuxID == 0)
                    {
                        listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", item.nSeq, nSeqID));
                    }
                    else
                    {
                        listErr.Add(string.Format("辅助通道{0}序号{1}前一条数据序号为{2}", btAuxID, item.nSeq, nSeqID));
                    }
                }
                nSeqID = item.nSeq;

                if (nSeqID > dicCount[btAuxID])
                {
                    dicCount[btAuxID] = nSeqID;
                }
            }
        }

        /// <summary>
        /// Checks the main sequence numbers of an NDF file one record at a time, seeking to record
        /// i + 1 as OnNdfNeed does. Records that fail IsOK are skipped without breaking the chain,
        /// so the next good record is compared with the last good one. Aux channels are not checked
        /// for NDF files, and DataCount is read again on every pass of the loop.
        /// </summary>
        void CheckDataNdf(NdfFile ndfFile, List<string> listErr)
        {
            uint nSeqID = 0;
            for (int i = 0; i < ndfFile.DataCount(0, 0); i++)
            {
                ndfFile.Seek(0, (uint)(i + 1));
                if (!ndfFile.IsOK())
                {
                    continue;
                }

                if (ndfFile.SeqID(true) != nSeqID + 1)
                {
                    listErr.Add(string.Format("主通道序号{0}前一条数据序号为{1}", ndfFile.SeqID(true), nSeqID));
                }
                nSeqID = ndfFile.SeqID(true);
            }
        }

        /// <summary>
        /// Delegate signature used to pass the result list to the UI thread through Invoke.
        /// </summary>
        private delegate void DelegateShowCheckResult(object obj);

        /// <summary>
        /// Called on the worker thread. Invoke runs ShowCheckResult on the UI thread and waits for
        /// it, including its message box, before the worker ends. If the form is already disposed
        /// or has no handle, nothing is shown and the buttons stay disabled.
        /// </summary>
        private void OnFinishCheck(List<string> listErr)
        {
            try
            {
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    DelegateShowCheckResult check = new DelegateShowCheckResult(ShowCheckResult);
                    // An exception from Invoke, such as when the form closes between the test
                    // above and the call, is only logged.
                    this.Invoke(check, new object[] { listErr });
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread. The buttons are re-enabled before anything else, so they come
        /// back even when the list is null.
        /// </summary>
        void ShowCheckResult(object obj)
        {
            BtnOpen.Enabled = true;
            btnCheck.Enabled = true;

            List<string> listErr = obj as List<string>;
            if (listErr == null)
            {
                return;
            }

            // An empty list means no gap or loss was found, and the integrity message is shown.
            // This includes a version that had no checker.
            if (listErr.Count <= 0)
            {
                MessageBox.Show(Resource.DataIntegrity);
                return;
            }

            string strErr = string.Empty;
            // At most 30 messages are listed, one per line, followed by "..." if there are more.
            // Example: 45 messages show the first 30 and then "..."; exactly 30 show all 30 with
            // no ellipsis.
            for (int i = 0; i < listErr.Count; i++)
            {
                if (i >= 30)
                {
                    strErr += "...";
                    break;
                }
                strErr = strErr + listErr[i] + "\n";
            }

            MessageBox.Show(strErr);
        }

        /// <summary>
        /// Writes a CSV with, for each record, the capacities and energies stored in the file next
        /// to values summed from current, voltage and elapsed time. The designer creates this menu
        /// item hidden. It opens its own handle on the path in txtPath and reads through the
        /// IBTSFile accessors, so both file kinds take the same path.
        /// </summary>
        private void MenuItemExportCapEng_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "*.csv|*.csv";
                if (save.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                CsvStreamWriter csvWriter = new CsvStreamWriter();

                // The CSV indexer is 1-based: row 1 holds the headers, data record i goes to row i
                // + 2, and index counts columns from 1.
                int index = 1;
                csvWriter[1, index++] = "序号";
                csvWriter[1, index++] = "工步号";
                csvWriter[1, index++] = "工步类型";
                csvWriter[1, index++] = "电流(mA)";
                csvWriter[1, index++] = "电压(V)";
                csvWriter[1, index++] = "充电容量(mAh)";
                csvWriter[1, index++] = "计算充电容量(mAh)";
                csvWriter[1, index++] = "充电能量(mWh)";
                csvWriter[1, index++] = "计算充电能量(mWh)";
                csvWriter[1, index++] = "放电容量(mAh)";
                csvWriter[1, index++] = "计算放电容量(mAh)";
                csvWriter[1, index++] = "放电能量(mWh)";
                csvWriter[1, index++] = "计算放电能量(mWh)";

                IBTSFile weltarenFile;
                if (Path.GetExtension(txtPath.Text).ToUpper() == ".NDF")
                {
                    weltarenFile = new NdfFile();
                    if (!((NdfFile)weltarenFile).OpenFile(txtPath.Text))
                    {
                        LogFile.LogErr("打开文件失败");
                        return;
                    }
                }
                else
                {
                    weltarenFile = new WeltarenFile();
                    ((WeltarenFile)weltarenFile).FilePath = txtPath.Text;
                    if (!((WeltarenFile)weltarenFile).OpenFile(true))
                    {
                        MessageBox.Show(Resource.OpenFileFailed);
                        return;
                    }

                    if (!((WeltarenFile)weltarenFile).ReadHead())
                    {
                        MessageBox.Show(Resource.readHeadFailed);
                        return;
                    }
                }

                uint nLastCycle = 0;
                uint nLastStep = 0;
                double dLastTime = 0;
                double dSumCCap = 0;
                double dSumDCap = 0;
                double dSumCEng = 0;
                double dSumDEng = 0;

                // Records are visited by seeking to number i + 1, the same numbering the grid's
                // NDF reader uses.
                for (int i = 0; i < weltarenFile.DataCount(0, 0); i++)
                {
                    weltarenFile.Seek(0, (uint)(i + 1));
                    // A record that fails IsOK is skipped, and its CSV row stays empty, because
                    // rows are numbered from i and not from a count of written records.
                    if (!weltarenFile.IsOK())
                    {
                        continue;
                    }

                    // The sums and the previous time restart whenever the cycle or the step
                    // changes, so each step is summed on its own, starting from test time 0.
                    // Example: the first record of a step at test time 4 with current 2 adds 2 × 4
                    // = 8 to the charge capacity sum.
                    if (nLastCycle != weltarenFile.CycleID() || nLastStep != weltarenFile.StepID())
                    {
                        dLastTime = 0;
                        dSumCCap = 0;
                        dSumDCap = 0;
                        dSumCEng = 0;
                        dSumDEng = 0;
                    }

                    index = 1;
                    csvWriter[i + 2, index++] = weltarenFile.SeqID(true).ToString();
                    csvWriter[i + 2, index++] = weltarenFile.StepID().ToString();
                    csvWriter[i + 2, index++] = StepType.Text((StepType.type)weltarenFile.StepType());

                    double dCurr = weltarenFile.Curr();

                    csvWriter[i + 2, index++] = dCurr.ToString();
                    double dVol = weltarenFile.Volt();
                    csvWriter[i + 2, index++] = dVol.ToString();
                    // A current of zero or more counts as charge and a negative one as discharge.
                    // Only the matching pair of sums grows; the other pair is written unchanged.
                    // Capacity adds |current| × elapsed time, and energy adds the same times
                    // voltage. Example: previous time 10, time now 12, current 2 and voltage 3.5
                    // add 4 to the charge capacity sum and 14 to the charge energy sum. No unit
                    // conversion is applied to these products.
                    if (dCurr >= 0)
                    {
                        csvWriter[i + 2, index++] = weltarenFile.CCap().ToString();
                        dSumCCap += Math.Abs(dCurr) * (weltarenFile.TestTime() - dLastTime);
                        csvWriter[i + 2, index++] = dSumCCap.ToString();
                        csvWriter[i + 2, index++] = weltarenFile.CEng().ToString();
                        dSumCEng += Math.Abs(dCurr) * (weltarenFile.TestTime() - dLastTime) * dVol;
                        csvWriter[i + 2, index++] = dSumCEng.ToString();

                        csvWriter[i + 2, index++] = weltarenFile.DCap().ToString();
                        csvWriter[i + 2, index++] = dSumDCap.ToString();
                        csvWriter[i + 2, index++] = weltarenFile.DEng().ToString();
                        csvWriter[i + 2, index++] = dSumDEng.ToString();
                    }
                    else
                    {
                        csvWriter[i + 2, index++] = weltarenFile.CCap().ToString();
                        csvWriter[i + 2, index++] = dSumCCap.ToString();
                        csvWriter[i + 2, index++] = weltarenFile.CEng().ToString();
                        csvWriter[i + 2, index++] = dSumCEng.ToString();

                        dSumDCap += Math.Abs(dCurr) * (weltarenFile.TestTime() - dLastTime);
                        csvWriter[i + 2, index++] = weltarenFile.DCap().ToString();
                        csvWriter[i + 2, index++] = dSumDCap.ToString();
                        dSumDEng += Math.Abs(dCurr) * (weltarenFile.TestTime() - dLastTime) * dVol;
                        csvWriter[i + 2, index++] = weltarenFile.DEng().ToString();
                        csvWriter[i + 2, index++] = dSumDEng.ToString();
                    }

                    // The previous time, cycle and step are updated after each record, so the next
                    // record measures its interval from this one.
                    dLastTime = weltarenFile.TestTime();
                    nLastCycle = weltarenFile.CycleID();
                    nLastStep = weltarenFile.StepID();
                }

                // Nothing is written to disk until Save; an exception before it leaves no file and
                // is only logged.
                csvWriter.Save(save.FileName);
            }
            catch(Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        /// <summary>
        /// Moves the current cell to a 1-based line number entered in the JumpLine dialog. The grid
        /// is found through the menu's SourceControl rather than through dataGridView1, and the
        /// dialog's maximum is the grid's row count. Setting CurrentCell scrolls that row into
        /// view.
        /// </summary>
        private void MenuItemJumpLine_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                if (menuItem == null)
                {
                    return;
                }

                ContextMenuStrip menuStrip = menuItem.Owner as ContextMenuStrip;
                if (menuStrip == null)
                {
                    return;
                }

                DataGridView grid = menuStrip.SourceControl as DataGridView;
                if (grid == null)
                {
                    return;
                }

                JumpLine jumpLine = new JumpLine();
                jumpLine.MaxValue = grid.RowCount;

                if (jumpLine.ShowDialog() == DialogResult.OK)
                {
                    // CurrLine is parsed as an int, and line n maps to row n - 1 in the first
                    // column, which is the frozen row-number column. Text that does not parse, or
                    // a row out of range, throws and is shown by the catch below.
                    int nIndex = int.Parse(jumpLine.CurrLine);
                    grid.CurrentCell = grid.Rows[nIndex - 1].Cells[0];
                }
            }
            catch(Exception exp)
            {
                LogFile.LogErr(exp.ToString());
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Accepts a drag only when the first dragged path ends in .weltaren or .ndf, in any letter
        /// case. Other files get no drop effect, so DragDrop is not raised for them. Only the first
        /// of several dragged files is looked at.
        /// </summary>
        private void WeltarenFileWnd_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string ext = Path.GetExtension(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()).ToLower();

                    if (ext == ".weltaren" || ext == ".ndf")
                    {
                        e.Effect = DragDropEffects.Link;
                        return;
                    }
                }

                e.Effect = DragDropEffects.None;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Takes the first dropped path, writes it to txtPath and opens it with the same error
        /// handling as BtnOpen_Click. The inner catch reports open failures to the user; the outer
        /// one only logs failures in reading the drop data.
        /// </summary>
        private void WeltarenFileWnd_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string strPath = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                this.txtPath.Text = strPath;

                try
                {
                    OpenWeltaren();
                }
                catch (Exception exp)
                {
                    LogFile.LogErr(exp.ToString());
                    MessageBox.Show(string.Format(Resource1.openFileFailed, exp.Message));
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("MainFrame_DragDrop {0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Grid column that carries what CellValueNeeded needs to fill it: ColType picks the record
        /// field, and AuxKey names the NDF aux entry for AxisTypeUndefined columns. Every column
        /// that InitColHead and InitNdfColHead build is a MyCol, including the fill column.
        /// </summary>
        private class MyCol : DataGridViewTextBoxColumn
        {
            private AxisType _colType;

            public AxisType ColType
            {
                get
                {
                    return _colType;
                }
                set
                {
                    _colType = value;
                }
            }

            public string AuxKey
            {
                get
                {
                    return _auxKey;
                }
                set
                {
                    _auxKey = value;
                }
            }

            /// <summary>
            /// Starts empty and is set only for NDF aux columns.
            /// </summary>
            private string _auxKey = string.Empty;

            public MyCol()
            {
            }
        }
    }
}
