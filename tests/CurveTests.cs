/*
 * Drives the curve windows through their real WinForms controls. The scale dialog's typed limits
 * are read back after an OK click. For the chart tests, a chart built from line items is hosted in
 * a shown form, and mouse events are invoked on Control's protected handlers at pixel positions
 * taken from the pane's own axis transforms. Each chart test adds its lines, resets the scale,
 * shows the form and calls AxisChange and Refresh before any value is turned into a pixel, so
 * Transform maps onto the laid-out chart.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Curve;
using Xunit;

public class CurveTests
{
    /// <summary>
    /// Reads a non-public instance field by its exact name. GetField returns null for an unknown
    /// name, so a renamed designer field surfaces as a NullReferenceException rather than as a
    /// failed assertion.
    /// </summary>
    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    [Fact]
    public void ScaleSetWnd_OkStoresTypedLimitsInBaseUnits()
    {
        ScaleSetWnd.AxisParam axis = new ScaleSetWnd.AxisParam();
        // The dialog edits the entry keyed by CurrAxis, so Y1 must be in the dictionary before the
        // dialog is shown; its mV unit is the unit the typed text is read in.
        axis.DicScaleParams["Y1"] = new ScaleSetWnd.ScaleParam { UnitIndex = Unit.UnitIndex.mV };
        using (ScaleSetWnd wnd = new ScaleSetWnd { AxisPramm = axis, CurrAxis = "Y1" })
        {
            // Showing the form makes the button visible, which PerformClick needs before it raises
            // Click.
            wnd.Show();
            Field<TextBox>(wnd, "txtMin").Text = "100";
            Field<TextBox>(wnd, "txtMax").Text = "4200";
            Field<Button>(wnd, "btnOK").PerformClick();

            Assert.Equal(DialogResult.OK, wnd.DialogResult);
            // 100 mV becomes 1000 base units and 4200 mV becomes 42000; MinValue and MaxValue are
            // strings, so they are parsed before the six-decimal comparison.
            Assert.Equal(1000, double.Parse(axis.DicScaleParams["Y1"].MinValue), 6);  // base unit 0.1 mV
            Assert.Equal(42000, double.Parse(axis.DicScaleParams["Y1"].MaxValue), 6);
        }
    }

    [Fact]
    public void MultiYDemo_TipShowsBothLinesValuesAtTheMouse()
    {
        // The item's NONE unit belongs to X; each line names its own Y axis and unit, and the axis
        // name is the label the tip puts before that line's value.
        CurverItem item = new CurverItem { UnitIndex = Unit.UnitIndex.NONE };
        item.YName.Add(new CurverLineItem { YAxisType = "Y1", UnitIndex = Unit.UnitIndex.Voltage, ForeColor = Color.Red });
        item.YName.Add(new CurverLineItem { YAxisType = "Y3", UnitIndex = Unit.UnitIndex.Current, ForeColor = Color.Blue });
        MultiYDemo demo = new MultiYDemo(item, "X");
        List<double> x = new List<double> { 0, 1, 2, 3, 4 };
        // Both lines share the same X list, so a single nearest X picks one point from each line.
        demo.AddLineItem(item.YName[0], x, new List<double> { 3.0, 3.1, 3.2, 3.3, 3.4 }, Color.White, 1);
        demo.AddLineItem(item.YName[1], x, new List<double> { 1, 2, 3, 4, 5 }, Color.White, 1);
        demo.ResetScale();
        using (Form form = new Form { Size = new Size(640, 480) })
        {
            BTSGraph.BTSGraphControl chart = demo.BTSGraphControl;
            chart.Dock = DockStyle.Fill;
            form.Controls.Add(chart);
            form.Show();
            chart.AxisChange();
            chart.Refresh();
            // X 2.1 lies nearest the sample at 2, where line Y1 holds 3.2 and line Y3 holds 3,
            // which the tip must print starting with 3.0.
            int px = (int)demo.GraphPane.XAxis.Scale.Transform(2.1);
            // OnMouseMove is protected on Control, so reflection calls the chart's handler
            // directly with no real mouse.
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, px, 100, 0) });

            Assert.Contains("Y1=3.2", chart.ToolTip);  // the values of both lines at the X nearest the mouse (2)
            Assert.Contains("Y3=3.0", chart.ToolTip);
        }
    }

    // the menu's "ZoomTool" box zooms both axes, "Flex" the X axis only; "reset" undoes it through the pane's zoom stack
    [Theory]
    [InlineData("MenuClick_ZoomInTool", true)]
    [InlineData("MenuClick_FlexTool", false)]
    public void MultiYDemo_DraggedBoxZoomsTheChart(string tool, bool zoomsY)
    {
        CurverItem item = new CurverItem { UnitIndex = Unit.UnitIndex.NONE };
        item.YName.Add(new CurverLineItem { YAxisType = "Y1", UnitIndex = Unit.UnitIndex.Voltage, ForeColor = Color.Red });
        MultiYDemo demo = new MultiYDemo(item, "X");
        demo.AddLineItem(item.YName[0], new List<double> { 0, 1, 2, 3, 4 }, new List<double> { 3.0, 3.1, 3.2, 3.3, 3.4 }, Color.White, 1);
        demo.ResetScale();
        using (Form form = new Form { Size = new Size(640, 480) })
        {
            BTSGraph.BTSGraphControl chart = demo.BTSGraphControl;
            chart.Dock = DockStyle.Fill;
            form.Controls.Add(chart);
            form.Show();
            chart.AxisChange();
            chart.Refresh();
            // The first visible axis across the Y and Y2 lists carries the line; its range before
            // the drag is the baseline for the zoom check.
            ZedGraph.Scale x = demo.GraphPane.XAxis.Scale, y = demo.GraphPane.YAxisList.Concat<ZedGraph.Axis>(demo.GraphPane.Y2AxisList).First(a => a.IsVisible).Scale;
            double xMax = x.Max, yRange = y.Max - y.Min;
            // The box runs from X 1 to X 3 in pixels, and vertically from a quarter to three
            // quarters of the chart rectangle, which is half its height.
            int left = (int)x.Transform(1), right = (int)x.Transform(3);
            RectangleF rect = demo.GraphPane.Chart.Rect;
            // Selects the tool through its private menu handler, with null sender and event
            // arguments.
            typeof(MultiYDemo).GetMethod(tool, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(demo, new object[] { null, null });
            // Left button down, a move with the button held, then up, together make the dragged
            // box.
            Mouse(chart, "OnMouseDown", MouseButtons.Left, left, (int)(rect.Top + rect.Height / 4));
            Mouse(chart, "OnMouseMove", MouseButtons.Left, right, (int)(rect.Top + rect.Height * 3 / 4));
            chart.Refresh();  // draws the box
            Mouse(chart, "OnMouseUp", MouseButtons.Left, right, (int)(rect.Top + rect.Height * 3 / 4));

            Assert.Equal(1, x.Min, 1);
            Assert.Equal(3, x.Max, 1);
            // A Y zoom to half the chart height leaves about 0.5 of yRange, below the 0.6 bound;
            // with the flex tool the Y range stays whole.
            Assert.Equal(zoomsY, y.Max - y.Min < yRange * 0.6);
            // Undoing every zoom brings X back to the maximum recorded before the drag.
            demo.MenuClick_UndoAllZoom(null, null);
            Assert.Equal(xMax, x.Max, 6);
        }
    }

    /// <summary>
    /// Sends a single-click mouse event at pixel (x, y) to the protected Control handler named by
    /// on.
    /// </summary>
    static void Mouse(Control c, string on, MouseButtons button, int x, int y)
    {
        typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
    }
}
