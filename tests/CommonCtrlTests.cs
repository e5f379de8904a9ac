/*
 * Drives the CommonCtrl WinForms controls through their public members and checks the visible
 * outcome. The text-box tests paste strings and check whether each paste is taken or leaves the
 * text unchanged, under the active input type, Min/Max and byte-length limits. The grid,
 * header-menu, popup, picker and layered-window tests show real forms so that handles exist. Two
 * lblText tests close modal boxes from a WinForms timer that ticks inside the box's message loop.
 * The lblText tests go through Set, SetTextBox, OnApply and Get to check values, aux variables and
 * error texts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using CommonCtrl;
using Xunit;

public class CommonCtrlTests
{
    [Fact]
    public void LimitTextBox_UInt_RefusesMinusOneKeepsTwelve()
    {
        // A refused paste leaves the text as it was, here empty; "-1" is refused because UInt
        // allows no sign.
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
            // The limits are set after the column joins the grid, yet BeginEdit is still expected
            // to hand them to the editing control.
            col.TextInputType = LimitTextBox.InputType.UInt;
            col.Max = 100;
            grid.Rows.Add();
            form.Controls.Add(grid);
            form.Show();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Assert.True(grid.BeginEdit(true));
            LimitTextBox txt = Assert.IsAssignableFrom<LimitTextBox>(grid.EditingControl);
            // 500 is over Max 100 and is refused; 50 is taken, and EndEdit commits it to the cell.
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
        // The second list holds the shown columns and is changed in place; the third names columns
        // whose menu item is locked. colB is in neither list, so it starts hidden.
        DataGridViewHeadMenu menu = new DataGridViewHeadMenu(grid, listCheck, new List<string> { "colA" });
        Assert.False(grid.Columns["colB"].Visible);

        // The private menu field is reached by reflection to uncheck an item as a user would.
        ContextMenuStrip strip = (ContextMenuStrip)typeof(DataGridViewHeadMenu).GetField("MenuStripHead", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
        ((ToolStripMenuItem)strip.Items["colC"]).Checked = false;
        Assert.False(grid.Columns["colC"].Visible);
        // Unchecking hides colC and removes it from the caller's own list instance.
        Assert.Equal(new[] { "colA" }, listCheck);
        // colA, named in the third list, has its menu item disabled, so it cannot be hidden.
        Assert.False(strip.Items["colA"].Enabled);
    }

    [Fact]
    public void TransPenet_OnLoadBecomesLayeredAndClickThrough()
    {
        using (TransPenet form = new TransPenet())
        {
            form.Show();
            // -20 reads the extended window style. The mask checks both the layered bit and the
            // transparent (click-through) bit after Show has run the form's load.
            long exStyle = TransPenet.GetWindowLong(form.Handle, -20);
            Assert.Equal(0x80020, exStyle & 0x80020);
        }
    }

    [Fact]
    public void LimitTextBox_TypeRangeAndEncodedLengthRules()
    {
        LimitTextBox txt = new LimitTextBox() { TextInputType = LimitTextBox.InputType.IntNumberNoneZero };
        // IntNumberNoneZero refuses 0.
        txt.Paste("0");
        Assert.Equal("", txt.Text);
        txt.TextInputType = LimitTextBox.InputType.Double;
        // Double accepts a sign and an exponent.
        txt.Paste("-1.5e3");
        Assert.Equal("-1.5e3", txt.Text);
        txt.Text = "";
        txt.TextInputType = LimitTextBox.InputType.Number;
        txt.Min = -10;
        // With Min -10, the second paste at the caret after "-1" would give "-11", which is below
        // Min, so it is refused and "-1" stays.
        txt.Paste("-1");
        txt.Paste("1");
        Assert.Equal("-1", txt.Text);
        txt.Text = "";
        txt.TextInputType = LimitTextBox.InputType.String;
        txt.MaxLength = 4;
        // Each of the two characters takes 3 bytes in UTF-8. The paste is 6 bytes, over MaxLength
        // 4, so it is refused although only 2 characters long.
        txt.TextEncode = System.Text.Encoding.UTF8;
        txt.Paste("\u7535\u538b");
        Assert.Equal("", txt.Text);
    }

    [Fact]
    public void DataGridViewNF_VirtualModeColoursAndCellValueChangedSwitch()
    {
        DataGridViewNF grid = new DataGridViewNF() { VirtualMode = true, bIntervalColor = true, EnableCellValueChanged = false };
        grid.Columns.Add("colA", "A");
        grid.RowCount = 2;
        // Reads the cells of both rows before styles are compared. With bIntervalColor on, the two
        // rows are expected to differ in back colour.
        object value = grid.Rows[0].Cells[0].Value;
        value = grid.Rows[1].Cells[0].Value;
        Assert.NotEqual(grid.Rows[0].Cells[0].Style.BackColor, grid.Rows[1].Cells[0].Style.BackColor);
        int changed = 0;
        grid.CellValueChanged += (s, e) => changed++;
        // With EnableCellValueChanged off, setting a value raises no CellValueChanged.
        grid.Rows[0].Cells[0].Value = "x";
        Assert.Equal(0, changed);
    }

    [Fact]
    public void Popup_OpensAboveTargetAndStaysWhileHideDisabled()
    {
        using (Form form = new Form())
        {
            Button target = new Button() { Left = 150, Top = 200, Width = 100 };
            form.Controls.Add(target);
            form.Show();
            PopupControlHostAboveLeft popup = new PopupControlHostAboveLeft(new Label() { Size = new System.Drawing.Size(120, 50) });
            popup.Show(target);
            System.Drawing.Rectangle rect = target.RectangleToScreen(target.ClientRectangle);
            // The popup's right edge is expected 40 pixels right of the target's centre; with
            // width 100 that is the target's screen left + 90. Its bottom sits on the target's
            // top.
            Assert.Equal(rect.Left + rect.Width / 2 + 40, popup.Bounds.Right);
            Assert.Equal(rect.Top, popup.Bounds.Bottom);
            // With EnableHide false, Close leaves the popup shown; with it true, Close hides it.
            popup.EnableHide = false;
            popup.Close();
            Assert.True(popup.Visible);
            popup.EnableHide = true;
            popup.Close();
            Assert.False(popup.Visible);
        }
    }

    [Fact]
    public void LblText_SetThenGetReturnsTheValue()
    {
        SystemUnit unit = new SystemUnit();
        StepValue value = new StepValue() { StepType = StepType.type.cv_chg };
        value.SetValue(new StepValueItem(StepValueItem.Type.Volt) { Value = "3650", SysUnit = unit });
        lblText txt = new lblText();
        // The same unit object is passed to the value, to Set and to Get.
        txt.Set(value, unit);
        Assert.Equal("3650", txt.Get(StepType.type.cv_chg, unit).GetValue(StepValueItem.Type.Volt).Value);
    }

    [Fact]
    public void LblText_BadAuxNameGivesItsErrorFromOnApply()
    {
        lblText txt = new lblText();
        // The label holds exactly one LimitTextBox; Single throws otherwise.
        LimitTextBox box = txt.Controls.OfType<LimitTextBox>().Single();
        foreach (var aux in new[] { VarBuildIn.Type.AuxVolt, VarBuildIn.Type.AuxTemp })
        {
            VarItem var = new VarItem(VarItem.Types.BuildIn);
            var.SetVarBuildInType(aux);
            txt.SetTextBox(new ParamValueBase(new VarParam() { Var = var, AuxID = 3 }));
            // Right after SetTextBox with an aux variable, OnApply reports no error.
            Assert.Null(txt.OnApply());
            // Appending "_x" to the enum name makes an invalid aux name. The expected error is the
            // matching resource format filled with the box text.
            box.Text = aux + "_x";
            string err = aux == VarBuildIn.Type.AuxVolt ? Common.Resource.Resource1.auxVoltVarNameErrTopFormat : Common.Resource.Resource1.auxTempVarNameErrTopFormat;
            Assert.Equal(string.Format(err, box.Text), txt.OnApply());
        }
    }

    // a picked aux variable whose box was cleared (as the rate change does): Get tells it and still gives the variable
    [Fact]
    public void LblText_GetWithClearedAuxBoxKeepsTheVariable()
    {
        SystemUnit unit = new SystemUnit();
        StepValue value = new StepValue() { StepType = StepType.type.cv_chg };
        value.SetValue(new StepValueItem(StepValueItem.Type.Volt) { Value = "3650", SysUnit = unit });
        lblText txt = new lblText();
        txt.Set(value, unit);
        VarItem var = new VarItem(VarItem.Types.BuildIn);
        var.SetVarBuildInType(VarBuildIn.Type.AuxVolt);
        ParamValueBase aux = new ParamValueBase(new VarParam() { Var = var, AuxID = 3 });
        txt.SetTextBox(aux);
        txt.Controls.OfType<LimitTextBox>().Single().Text = "";
        bool told = false;
        // This Timer is the WinForms one. Its ticks run inside the modal box's loop, close any
        // MessageBoxForm found and record that one appeared.
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { told = true; box.Close(); }
            };
            timer.Start();
            value = txt.Get(StepType.type.cv_chg, unit);
        }
        Assert.True(told);
        // Get still returns the same aux object, with its AuxID untouched.
        Assert.Same(aux, value.GetValue(StepValueItem.Type.Volt).Value);
        Assert.Equal(3u, aux.AuxID);
    }

    // without visual styles (Mono) the picker still shows its date (the short date: no custom format set) and its button
    [Fact]
    public void NwDateTimePicker_ShowsItsDateAndButton()
    {
        // Placed at the top-left and topmost, so the screen capture sees the picker rather than
        // another window.
        using (Form form = new Form() { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0), TopMost = true })
        {
            NwDateTimePicker picker = new NwDateTimePicker() { Size = new System.Drawing.Size(120, 23), Value = new System.DateTime(2024, 6, 19) };
            form.Controls.Add(picker);
            form.Show();
            Assert.Equal(picker.Value.ToShortDateString(), picker.Text);
            // The picker's expected background, sampled inside its border at (1,1).
            int yellow = System.Drawing.Color.FromArgb(250, 249, 195).ToArgb();
            System.Drawing.Rectangle rect = picker.RectangleToScreen(picker.ClientRectangle);
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(rect.Width, rect.Height))
            {
                for (int i = 0; i < 50 && shot.GetPixel(1, 1).ToArgb() != yellow; i++)  // until the picker shows on the screen
                {
                    Application.DoEvents();
                    // DoEvents plus Refresh lets the paint reach the screen before each capture.
                    // The loop gives up after 50 tries, about 5 seconds.
                    picker.Refresh();
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shot))
                        g.CopyFromScreen(rect.Location, System.Drawing.Point.Empty, rect.Size);
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal(yellow, shot.GetPixel(1, 1).ToArgb());
                Assert.NotEqual(yellow, shot.GetPixel(rect.Width - 9, 10).ToArgb());  // the button
            }
        }
    }
}
