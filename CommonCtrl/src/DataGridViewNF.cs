/*
 * Extends NwCtrlEx.NwDataGridView with two switches. One switch suppresses the CellValueChanged
 * event. The other owner-draws column header cells in flat colours, after any CellPainting
 * handlers have had their turn.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// 不闪烁的表格：即NwCtrlEx.NwDataGridView（双缓冲、间隔色、禁用灰色、换行），另可重绘列头、关闭单元格值改变事件
    /// </summary>
    public class DataGridViewNF : NwCtrlEx.NwDataGridView
    {
        [Category("自定义"), Description("按表格的列头颜色和网格线颜色重绘列头")]
        public bool ReDrawHead { get; set; } = false;

        [Category("自定义"), Description("是否引发CellValueChanged事件")]
        public bool EnableCellValueChanged { get; set; } = true;

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // When this switch is off, base.OnCellValueChanged is skipped, so no CellValueChanged
            // handler runs.
            if (EnableCellValueChanged)
            {
                base.OnCellValueChanged(e);
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // The base call runs first so that CellPainting handlers can claim a cell. RowIndex -1
            // is the header row, and that row includes the top-left corner cell.
            if (!ReDrawHead || e.Handled || e.RowIndex != -1)
            {
                return;
            }
            // 列头：背景色填充，网格线颜色画右边和下边框，再画文字
            using (Brush back = new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor))
            using (Pen line = new Pen(GridColor))
            {
                e.Graphics.FillRectangle(back, e.CellBounds);
                // The lines sit at Right-1 and Bottom-1 because the right and bottom edges of the
                // cell rectangle lie just outside the cell.
                e.Graphics.DrawLine(line, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(line, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground);
            // Setting Handled keeps the grid's default header painting from drawing over this.
            e.Handled = true;
        }
    }
}
