using System.Reflection;
using System.Windows.Forms;
using Common;
using Curve;
using Xunit;

public class CurveTests
{
    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    [Fact]
    public void ScaleSetWnd_OkStoresTypedLimitsInBaseUnits()
    {
        ScaleSetWnd.AxisParam axis = new ScaleSetWnd.AxisParam();
        axis.DicScaleParams["Y1"] = new ScaleSetWnd.ScaleParam { UnitIndex = Unit.UnitIndex.mV };
        using (ScaleSetWnd wnd = new ScaleSetWnd { AxisPramm = axis, CurrAxis = "Y1" })
        {
            wnd.Show();
            Field<TextBox>(wnd, "txtMin").Text = "100";
            Field<TextBox>(wnd, "txtMax").Text = "4200";
            Field<Button>(wnd, "btnOK").PerformClick();

            Assert.Equal(DialogResult.OK, wnd.DialogResult);
            Assert.Equal(1000, double.Parse(axis.DicScaleParams["Y1"].MinValue), 6);  // base unit 0.1 mV
            Assert.Equal(42000, double.Parse(axis.DicScaleParams["Y1"].MaxValue), 6);
        }
    }
}
