/*
 * Builds a context menu that lets the user choose which columns of a given DataGridView are
 * visible. The constructor collects the grid's titled columns into a dictionary keyed by name.
 * InitMenu then sets each column's starting visibility from the display, locked and hidden name
 * lists, and adds one check-on-click item per column that is not hidden from the menu.
 * Item_CheckedChanged keeps ListMenuDisplay and the column's Visible flag in step with each item.
 * Callers only need Show to pop the menu up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// DataGridView控制可视列
    /// </summary>
    public class DataGridViewHeadMenu
    {
        /// <summary>
        /// 显示列
        /// </summary>
        Dictionary<string, DataGridViewColumn> dicDataGridViewCol = new Dictionary<string, DataGridViewColumn>();

        /// <summary>
        /// 菜单
        /// </summary>
        ContextMenuStrip MenuStripHead = new ContextMenuStrip();

        /// <summary>
        /// 需要显示列名集合
        /// </summary>
        private List<string> ListMenuDisplay = new List<string>();

        /// <summary>
        /// 默认显示且不能取消的列
        /// </summary>
        private List<string> ListDefaultChecked = new List<string>();

        /// <summary>
        /// 不在菜单中显示的列
        /// </summary>
        private List<string> ListHidden = new List<string>();

        /// <summary>
        /// DataGridView
        /// </summary>
        DataGridView SrcDataGridView = new DataGridView();
        /// <summary>
        /// With no lists given, every titled column ends up visible and checked, because InitMenu
        /// fills the empty display list with all dictionary keys.
        /// </summary>
        public DataGridViewHeadMenu(DataGridView dataGridView)
        {
            this.SrcDataGridView = dataGridView;
            this.ListMenuDisplay = new List<string>();
            this.ListDefaultChecked = new List<string>();
            this.ListHidden = new List<string>();
            // The dictionary has to be built before InitMenu, which walks it to create the items.
            dicDataGridViewCol = this.GetDataGridViewCol(dataGridView);
            InitMenu();
        }
        /// <summary>
        /// A null or empty listCheck shows all columns; a null listHiddenMenu becomes an empty
        /// list. listDefault is stored as passed.
        /// </summary>
        public DataGridViewHeadMenu(DataGridView dataGridView, List<string> listCheck, List<string> listDefault, List<string> listHiddenMenu = null)
        {
            this.SrcDataGridView = dataGridView;
            this.ListMenuDisplay = listCheck;
            this.ListDefaultChecked = listDefault;
            if (listHiddenMenu == null)
            {
                this.ListHidden = new List<string>();
            }
            else
            {
                this.ListHidden = listHiddenMenu;
            }
            dicDataGridViewCol = this.GetDataGridViewCol(dataGridView);
            InitMenu();
        }
        /// <summary>
        /// 初始化菜单
        /// </summary>
        private void InitMenu()
        {
            try
            {
                // For example, a grid named "dgvOrders" gives a menu named "dgvOrdersHeadMenu".
                MenuStripHead.Name = string.Format("{0}HeadMenu", SrcDataGridView.Name);
                MenuStripHead.AutoSize = true;
                MenuStripHead.Items.Clear();
                if (this.ListMenuDisplay == null)
                {
                    this.ListMenuDisplay = new List<string>();
                }
                if (this.ListMenuDisplay.Count == 0)
                {
                    // Turns an empty selection into all column names.
                    this.ListMenuDisplay.AddRange(dicDataGridViewCol.Keys);
                }
                foreach (KeyValuePair<string, DataGridViewColumn> item in dicDataGridViewCol)
                {
                    bool isChecked = false;
                    ToolStripMenuItem menu = new ToolStripMenuItem();
                    menu.Name = item.Key;
                    menu.AutoSize = true;
                    menu.Text = item.Value.HeaderText;
                    menu.CheckOnClick = true;
                    // Example: "Id" in the default list becomes visible, checked and disabled;
                    // "Note" in both the display and hidden lists falls through to the else
                    // branch, so it is hidden and gets no item.
                    if (this.ListDefaultChecked.Contains(item.Key))//不允许取消的列固定显示
                    {
                        menu.Enabled = false;
                        isChecked = true;
                        item.Value.Visible = true;
                    }
                    else if (this.ListMenuDisplay.Contains(item.Key) && !this.ListHidden.Contains(item.Key))
                    {
                        item.Value.Visible = true;
                        isChecked = true;
                    }
                    else
                    {
                        item.Value.Visible = false;
                    }


                    // The initial check state is set before the handler is attached, so building
                    // the menu does not run Item_CheckedChanged or edit ListMenuDisplay.
                    menu.Checked = isChecked;
                    if (!this.ListHidden.Contains(item.Key))//不在菜单中显示的列不添加
                    {
                        menu.CheckedChanged += Item_CheckedChanged;
                        MenuStripHead.Items.Add(menu);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console; items created before the failure stay in
                // the menu.
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 获取所有DataGridViewColumn
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <returns></returns>
        private Dictionary<string, DataGridViewColumn> GetDataGridViewCol(DataGridView dataGridView)
        {
            Dictionary<string, DataGridViewColumn> dic_Col = new Dictionary<string, DataGridViewColumn>();

            try
            {
                if (dataGridView == null)
                {
                    return dic_Col;
                }
                for (int i = 0; i < dataGridView.ColumnCount; i++)
                {
                    string colName = dataGridView.Columns[i].Name;
                    if (string.IsNullOrWhiteSpace(dataGridView.Columns[i].HeaderText))
                    {
                        continue;//没有标题不添加
                    }
                    // If two columns share a Name, the later column replaces the earlier one in
                    // the dictionary.
                    if (!dic_Col.ContainsKey(colName))
                    {
                        dic_Col.Add(colName, dataGridView.Columns[i]);
                    }
                    else
                    {
                        dic_Col[colName] = dataGridView.Columns[i];
                    }
                }
                return dic_Col;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return dic_Col;
            }
        }
        /// <summary>
        /// 菜单选项修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only ToolStripMenuItem senders are handled; anything else is ignored.
                if (sender is ToolStripMenuItem)
                {
                    ToolStripMenuItem menu = (ToolStripMenuItem)sender;
                    // Checking adds the name once and shows the column; unchecking removes the
                    // name and hides the column.
                    if (menu.Checked)
                    {
                        if (!this.ListMenuDisplay.Contains(menu.Name))
                        {
                            this.ListMenuDisplay.Add(menu.Name);
                        }
                        if (dicDataGridViewCol.ContainsKey(menu.Name))
                        {
                            dicDataGridViewCol[menu.Name].Visible = true;
                        }
                    }
                    else
                    {
                        if (this.ListMenuDisplay.Contains(menu.Name))
                        {
                            this.ListMenuDisplay.Remove(menu.Name);
                        }
                        if (dicDataGridViewCol.ContainsKey(menu.Name))
                        {
                            dicDataGridViewCol[menu.Name].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 显示菜单
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void Show(int x, int y)
        {
            if (MenuStripHead == null)
            {
                return;
            }
            // ContextMenuStrip.Show(int, int) places the menu at these screen coordinates.
            MenuStripHead.Show(x, y);

        }
    }
}
