using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CommonCtrl;
using Xunit;

public class CommonCtrlTests
{
    [Fact]
    public void LimitTextBox_UInt_RefusesMinusOneKeepsTwelve()
    {
        LimitTextBox txt = new LimitTextBox() { TextInputType = LimitTextBox.InputType.UInt };
        txt.Paste("-1");
        Assert.Equal("", txt.Text);
        txt.Paste("12");
        Assert.Equal("12", txt.Text);
    }

    [Fact]
    public void LimitGridColumn_EditingControlTakesTheColumnLimits()
    {
        using (Form form = new Form())
        {
            DataGridView grid = new DataGridView() { AllowUserToAddRows = false };
            DataGridViewLimitTextBoxColumn col = new DataGridViewLimitTextBoxColumn() { Name = "colCount" };
            grid.Columns.Add(col);
            col.TextInputType = LimitTextBox.InputType.UInt;
            col.Max = 100;
            grid.Rows.Add();
            form.Controls.Add(grid);
            form.Show();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Assert.True(grid.BeginEdit(true));
            LimitTextBox txt = Assert.IsAssignableFrom<LimitTextBox>(grid.EditingControl);
            txt.Paste("500");
            Assert.Equal("", txt.Text);
            txt.Paste("50");
            grid.EndEdit();
            Assert.Equal("50", grid.Rows[0].Cells[0].Value);
        }
    }

    [Fact]
    public void HeadMenu_HidesColumnsLeftOutAndUnchecked()
    {
        DataGridView grid = new DataGridView();
        grid.Columns.Add("colA", "A");
        grid.Columns.Add("colB", "B");
        grid.Columns.Add("colC", "C");
        List<string> listCheck = new List<string> { "colA", "colC" };
        DataGridViewHeadMenu menu = new DataGridViewHeadMenu(grid, listCheck, new List<string> { "colA" });
        Assert.False(grid.Columns["colB"].Visible);

        ContextMenuStrip strip = (ContextMenuStrip)typeof(DataGridViewHeadMenu).GetField("MenuStripHead", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
        ((ToolStripMenuItem)strip.Items["colC"]).Checked = false;
        Assert.False(grid.Columns["colC"].Visible);
        Assert.Equal(new[] { "colA" }, listCheck);
        Assert.False(strip.Items["colA"].Enabled);
    }
}
