/*
 * Grid text-box column that also carries a report column type.
 */
using System.Windows.Forms;

namespace Common.Milavia
{
    public class MilaviaDataGridViewCol : DataGridViewTextBoxColumn
    {
        public ReportColumn.type ColType { get; set; }
    }
}
