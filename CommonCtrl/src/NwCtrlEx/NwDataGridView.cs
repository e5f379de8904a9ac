/*
 * DataGridView with fixed colours and header styling set in the constructor, plus an Enabled
 * property that greys cell text when disabled. In virtual mode, each CellValueNeeded call styles
 * the cell first. Read-only cells are greyed when bNeedDisableGray is on; otherwise rows are
 * banded when bIntervalColor is on. The base handler then always runs, so subscribers still supply
 * the value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl.NwCtrlEx
{
    public class NwDataGridView : DataGridView
    {
        /// <summary>
        /// Both flags are read only in OnCellValueNeeded, so they have effect only when cell values
        /// are requested there.
        /// </summary>
        bool _needDisableGray;
        bool _IntervalColor;

        [Category("自定义"), Description("启用禁用单元格 灰色；虚拟模式下有效")]
        public bool bNeedDisableGray
        {
            get => _needDisableGray;
            set => _needDisableGray = value;
        }

        [Category("自定义"), Description("启用禁用间隔色；虚拟模式下有效")]
        public bool bIntervalColor
        {
            get => _IntervalColor;
            set => _IntervalColor = value;
        }

        [Category("自定义"), Description("单元格中的文本内容太长而不能放在单行中时，是将它换到下一行还是将它截断")]
        public DataGridViewTriState bWhetherWrap
        {
            get => _WhetherWrap;
            set
            {
                _WhetherWrap = value;
                // Only the column header style gets the wrap mode; the True default is not applied
                // to the headers until this setter runs.
                ColumnHeadersDefaultCellStyle.WrapMode = value;
            }
        }
        private DataGridViewTriState _WhetherWrap = DataGridViewTriState.True;

        /// <summary>
        /// Because this hides base.Enabled, the grey text applies only when it is set through an
        /// NwDataGridView reference, not through a Control reference.
        /// </summary>
        public new bool Enabled
        {
            get => base.Enabled;
            set
            {
                base.Enabled = value;
                if (value)
                {
                    DefaultCellStyle.ForeColor = CtrlParameter.FontColor;
                    DefaultCellStyle.SelectionForeColor = CtrlParameter.FontColor;
                    return;
                }
                DefaultCellStyle.ForeColor = Color.Gray;
                DefaultCellStyle.SelectionForeColor = Color.Gray;
            }
        }

        public NwDataGridView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            CtrlParameter.InitFont(this);
            UpdateConfig();
        }

        private void UpdateConfig()
        {
            GridColor = Color.FromArgb(208, 215, 229);
            BackgroundColor = Color.FromArgb(240, 240, 240);
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // With header visual styles off, the header back colour set below actually shows.
            EnableHeadersVisualStyles = false;

            ColumnHeadersHeight = 22;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            ColumnHeadersDefaultCellStyle.ForeColor = CtrlParameter.FontColor;
            ColumnHeadersDefaultCellStyle.Font = CtrlParameter.FontType;

            DefaultCellStyle.ForeColor = CtrlParameter.FontColor;
            DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 170, 5);
            DefaultCellStyle.SelectionForeColor = CtrlParameter.FontColor;

            RowHeadersDefaultCellStyle.ForeColor = CtrlParameter.FontColor;
            RowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 170, 5);
            RowHeadersDefaultCellStyle.SelectionForeColor = CtrlParameter.FontColor;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            try
            {
                var cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell == null)
                    return;
                // The grey read-only style wins; the return skips banding, so a read-only cell
                // never gets a band colour.
                if (_needDisableGray && cell.ReadOnly)
                {
                    cell.Style.BackColor = CtrlParameter.GetEnabledColor(this.BackColor, false);
                    cell.Style.ForeColor = CtrlParameter.GetEnabledColor(this.ForeColor, false);
                    return;
                }

                if (_IntervalColor)
                {
                    // Even rows (0, 2, ...) get the lighter shade and odd rows the darker one.
                    if (e.RowIndex % 2 == 0)
                    {
                        cell.Style.BackColor = Color.FromArgb(244, 244, 243);
                    }
                    else
                    {
                        cell.Style.BackColor = Color.FromArgb(226, 226, 226);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
            finally
            {
                // Running this in finally raises CellValueNeeded even after an early return or a
                // logged exception.
                base.OnCellValueNeeded(e);
            }
        }
    }
}
