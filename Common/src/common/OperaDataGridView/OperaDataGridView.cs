/*
 * Context-menu helpers for DataGridView. The delete handler asks the user to confirm with Yes/No,
 * then finds the grid through the menu item's owning ContextMenuStrip and its SourceControl. It
 * removes rows according to the grid's selection mode. In cell selection, every row that has a
 * selected cell is deleted. In full-row selection, the selected rows are deleted. Any other
 * selection mode deletes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using NPOI.SS.UserModel;
using Common.Resource;

namespace Common.OperaDataGridView
{
    public static class OperaDataGridView
    {
        #region 菜单相关

        public static void DeleteDataGridViewRow(object sender, EventArgs e)
        {
            try
            {
                // The question is asked before the grid is looked up, so a menu item not attached
                // to a grid still shows it.
                DialogResult dialogResult = MessageBox.Show(Common.Resource.Resource.makeSureDelete, Common.Resource.Resource.ask, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult != DialogResult.Yes)
                {
                    return;
                }
                DataGridView dgv = GetMenuDataGridView(sender);
                if (dgv == null)
                {
                    return;
                }

                if (dgv.SelectionMode == DataGridViewSelectionMode.CellSelect)
                {
                    // The dictionary keys give each row once, however many of its cells are
                    // selected.
                    Dictionary<int, int> dicCount = new Dictionary<int, int>();
                    DataGridViewSelectedCellCollection selectedCells = dgv.SelectedCells;
                    foreach (DataGridViewCell cell in selectedCells)
                    {
                        // The uncommitted new row cannot be removed, so it is skipped.
                        if (dgv.Rows[cell.RowIndex].IsNewRow)
                        {
                            continue;
                        }
                        if (!dicCount.ContainsKey(cell.RowIndex))
                        {
                            dicCount.Add(cell.RowIndex, 1);
                        }
                        else
                        {
                            dicCount[cell.RowIndex] += 1;
                        }
                    }

                    //删除行
                    foreach (KeyValuePair<int, int> kv in dicCount.OrderByDescending(objDic => objDic.Key))
                    {
                        // Rows are removed from the highest index down, so earlier removals do not
                        // shift the indexes still to be deleted. With rows 2 and 5 selected, row 5
                        // goes first, then row 2.
                        dgv.Rows.RemoveAt(kv.Key);
                    }
                }
                else if (dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    // Removing a row drops it from SelectedRows, so entries are read from the last
                    // one down and each pass reads an entry not yet visited.
                    for (int i = dgv.SelectedRows.Count; i > 0; i--)
                    {
                        // The uncommitted new row cannot be removed, so it is skipped.
                        if (dgv.SelectedRows[i - 1].IsNewRow)
                        {
                            continue;
                        }
                        dgv.Rows.RemoveAt(dgv.SelectedRows[i - 1].Index);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed delete leaves the remaining rows
                // as they are.
                LogFile.LogErr("DeleteDataGridViewRow 异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取所选菜单的控件
        /// </summary>
        /// <param name="sender"></param>
        /// <returns>控件</returns>
        public static DataGridView GetMenuDataGridView(object sender)
        {
            // Returns null if the sender is not a menu item, its owner is not a ContextMenuStrip,
            // or the strip's source control is not a DataGridView.
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            if (menu == null)
            {
                return null;
            }
            ContextMenuStrip menuStrip = menu.Owner as ContextMenuStrip;
            if (menuStrip == null)
            {
                return null;
            }
            DataGridView dgv = menuStrip.SourceControl as DataGridView;
            if (dgv == null)
            {
                return null;
            }
            return dgv;
        }

        #endregion
    }
}
