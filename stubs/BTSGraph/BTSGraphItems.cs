// Stand-in for the chart library BTSGraph (part 2): the members that the project calls on the chart's
// panes, axes, scales and curves and that ZedGraph's own classes lack, written as C# 14 extension members
// on ZedGraph's types. Their state sits beside each object in a weak table; ZedGraph draws as before.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using ZedGraph;

namespace BTSGraph
{
    /// <summary>The state that BTSGraph keeps for a curve, beside ZedGraph's own.</summary>
    internal class CurveData
    {
        public List<double> AllPointX;
        public List<double> AllPointY;
        public List<List<double>> AllSubPointX;
        public List<List<double>> AllSubPointY;
        public bool IsDrawAllPoints = true;
        public int UnitIndex;
        public double UnitMag = 1;
        public double Range = double.MinValue;
    }

    internal class LabelData
    {
        public int UnitIndex;
        public string TextWithoutUnit = string.Empty;
        public string TextCustom = string.Empty;
    }

    internal class ScaleData
    {
        public double UnitMag = 1;
    }

    internal class AxisData
    {
        public string AxisName = string.Empty;
        public bool IsHooked;
    }

    internal class PaneData
    {
        public int AxisWidth;
        public int AxisLength;
    }

    internal class LineData
    {
        public bool IsDrawPoint;
        public bool IsPointSet;
    }

    public static class BTSGraphItems
    {
        private static class Store<T> where T : class, new()
        {
            public static readonly ConditionalWeakTable<object, T> Table = new ConditionalWeakTable<object, T>();
        }

        internal static T Of<T>(object o) where T : class, new()
        {
            return Store<T>.Table.GetValue(o, k => new T());
        }

        /// <summary>Before each drawing: the dot/line style of each line, and each axis' own title and labels
        /// (values divided by the scale's UnitMag).</summary>
        internal static void PrepareToDraw(GraphPane pane)
        {
            foreach (CurveItem curve in pane.CurveList)
            {
                LineItem line = curve as LineItem;
                LineData data;
                if (line != null && Store<LineData>.Table.TryGetValue(line.Line, out data))
                {
                    line.Line.IsVisible = !data.IsPointSet;
                    line.Symbol.IsVisible = data.IsPointSet || data.IsDrawPoint;
                }
            }
            foreach (Axis axis in pane.AllAxes())
            {
                AxisData data = Of<AxisData>(axis);
                if (data.IsHooked)
                {
                    continue;
                }
                data.IsHooked = true;
                axis.ScaleTitleEvent += a => string.IsNullOrEmpty(a.Title.TextCustom) ? null : a.Title.TextCustom;
                axis.ScaleFormatEvent += (p, a, val, index) =>
                {
                    double mag = a.Scale.UnitMag;
                    if (mag == 1 || mag == 0 || a.Scale.Type != AxisType.Linear)
                    {
                        return null;
                    }
                    // As many decimals as the label step, divided like the values, needs.
                    double scaleMult = Math.Pow(10, a.Scale.Mag);
                    double step = Math.Abs(a.Scale.MajorStep / mag / scaleMult);
                    int decimals = step > 0 ? Math.Min(10, Math.Max(0, (int)Math.Ceiling(-Math.Log10(step) - 1e-9))) : 0;
                    return (val / mag / scaleMult).ToString("f" + decimals);
                };
            }
        }

        extension(CurveItem curve)
        {
            /// <summary>"Y1".."Y4": Y1/Y3 are the first/second left axis, Y2/Y4 the first/second right one.</summary>
            public string YAxisType
            {
                get { return (curve.IsY2Axis ? (curve.YAxisIndex > 0 ? "Y4" : "Y2") : (curve.YAxisIndex > 0 ? "Y3" : "Y1")); }
            }

            /// <summary>Releases the data that the curve holds beside its points.</summary>
            public void Dispose(bool disposing)
            {
                if (disposing)
                {
                    Store<CurveData>.Table.Remove(curve);
                    curve.Clear();
                }
            }
        }

        extension(LineItem line)
        {
            /// <summary>All X values of the curve (null for a curve that only has its Points).</summary>
            public List<double> AllPointX { get { return Of<CurveData>(line).AllPointX; } set { Of<CurveData>(line).AllPointX = value; } }
            public List<double> AllPointY { get { return Of<CurveData>(line).AllPointY; } set { Of<CurveData>(line).AllPointY = value; } }
            /// <summary>The separate runs of a curve added as several lists.</summary>
            public List<List<double>> AllSubPointX { get { return Of<CurveData>(line).AllSubPointX; } set { Of<CurveData>(line).AllSubPointX = value; } }
            public List<List<double>> AllSubPointY { get { return Of<CurveData>(line).AllSubPointY; } set { Of<CurveData>(line).AllSubPointY = value; } }
            /// <summary>True where Points holds every value one by one (an index into Points is one into AllPointX);
            /// false for a curve of several runs, whose indexes go into AllPointX.</summary>
            public bool IsDrawAllPoints { get { return Of<CurveData>(line).IsDrawAllPoints; } set { Of<CurveData>(line).IsDrawAllPoints = value; } }
            public int UnitIndex { get { return Of<CurveData>(line).UnitIndex; } set { Of<CurveData>(line).UnitIndex = value; } }
            public double UnitMag { get { return Of<CurveData>(line).UnitMag; } set { Of<CurveData>(line).UnitMag = value; } }
            /// <summary>The least span that the Y axis shows for this curve (double.MinValue: none).</summary>
            public double Range { get { return Of<CurveData>(line).Range; } set { Of<CurveData>(line).Range = value; } }

            /// <summary>The Y at x on the polyline (listX, listY), interpolated between the two values around x.</summary>
            public bool FindY(List<double> listX, List<double> listY, double x, ref double y)
            {
                if (listX == null || listY == null)
                {
                    return false;
                }
                int count = Math.Min(listX.Count, listY.Count);
                for (int i = 0; i < count; i++)
                {
                    if (listX[i] == x)
                    {
                        y = listY[i];
                        return true;
                    }
                    if (i > 0 && (listX[i - 1] - x) * (listX[i] - x) < 0)
                    {
                        y = listY[i - 1] + (listY[i] - listY[i - 1]) * (x - listX[i - 1]) / (listX[i] - listX[i - 1]);
                        return true;
                    }
                }
                return false;
            }
        }

        extension(Line line)
        {
            /// <summary>Draws a dot at each value, on the line.</summary>
            public bool IsDrawPoint { get { return Of<LineData>(line).IsDrawPoint; } set { Of<LineData>(line).IsDrawPoint = value; } }
            /// <summary>Draws the values as dots only, without the line between them.</summary>
            public bool IsPointSet { get { return Of<LineData>(line).IsPointSet; } set { Of<LineData>(line).IsPointSet = value; } }
        }

        extension(AxisLabel title)
        {
            /// <summary>The unit (Common.Unit.UnitIndex) that the axis shows.</summary>
            public int UnitIndex { get { return Of<LabelData>(title).UnitIndex; } set { Of<LabelData>(title).UnitIndex = value; } }
            public string TextWithoutUnit { get { return Of<LabelData>(title).TextWithoutUnit; } set { Of<LabelData>(title).TextWithoutUnit = value; } }
            /// <summary>A title typed by the user; when set it is drawn in place of Text.</summary>
            public string TextCustom { get { return Of<LabelData>(title).TextCustom; } set { Of<LabelData>(title).TextCustom = value; } }
        }

        extension(Axis axis)
        {
            /// <summary>"X", "Y1".."Y4".</summary>
            public string AxisName { get { return Of<AxisData>(axis).AxisName; } set { Of<AxisData>(axis).AxisName = value; } }

            /// <summary>The title as drawn: the user's own title where one is set.</summary>
            internal string MakeTitleText()
            {
                return string.IsNullOrEmpty(axis.Title.TextCustom) ? axis.Title.Text : axis.Title.TextCustom;
            }
        }

        extension(Scale scale)
        {
            /// <summary>The factor by which the drawn values exceed the values that the labels show.</summary>
            public double UnitMag { get { return Of<ScaleData>(scale).UnitMag; } set { Of<ScaleData>(scale).UnitMag = value; } }

            /// <summary>The pixel of a value, as Transform, in double.</summary>
            public double TransformD(double x)
            {
                return scale.Transform(x);
            }
        }

        extension(GraphPane pane)
        {
            /// <summary>The pen width of the axes (0: automatic, 1).</summary>
            public int AxisWidth
            {
                get { return Of<PaneData>(pane).AxisWidth; }
                set
                {
                    Of<PaneData>(pane).AxisWidth = value;
                    float width = value > 0 ? value : MajorTic.Default.PenWidth;
                    foreach (Axis axis in pane.AllAxes())
                    {
                        axis.MajorTic.PenWidth = width;
                        axis.MinorTic.PenWidth = width;
                    }
                }
            }

            /// <summary>The length of the major tics (0: automatic, AxisLengthAuto).</summary>
            public int AxisLength
            {
                get { return Of<PaneData>(pane).AxisLength; }
                set
                {
                    Of<PaneData>(pane).AxisLength = value;
                    foreach (Axis axis in pane.AllAxes())
                    {
                        axis.MajorTic.Size = value > 0 ? value : pane.AxisLengthAuto;
                    }
                }
            }

            public int AxisLengthAuto
            {
                get { return (int)MajorTic.Default.Size; }
            }

            internal List<Axis> AllAxes()
            {
                List<Axis> list = new List<Axis>();
                list.Add(pane.XAxis);
                list.AddRange(pane.YAxisList);
                list.AddRange(pane.Y2AxisList);
                return list;
            }

            /// <summary>Adds a line on the axis strYName ("Y1".."Y4"), holding all the values.</summary>
            public LineItem AddCurve(string strYName, string label, List<double> xList, List<double> yList, Color color, bool bPointSet, bool bXOrderly)
            {
                PointPairList points = new PointPairList();
                for (int i = 0; i < Math.Min(xList.Count, yList.Count); i++)
                {
                    points.Add(xList[i], yList[i]);
                }
                LineItem line = pane.AddCurve(label, points, color, SymbolType.Circle);
                pane.StyleLine(line, strYName, color, bPointSet);
                line.AllPointX = xList;
                line.AllPointY = yList;
                return line;
            }

            /// <summary>Adds one line made of several runs, drawn apart. Its Points stay empty: the runs sit in
            /// AllSubPointX/Y and, one after another, in AllPointX/Y.</summary>
            public LineItem AddCurve(string strYName, string label, List<List<double>> xList, List<List<double>> yList, Color color, bool bPointSet, bool bXOrderly)
            {
                List<double> allX = new List<double>();
                List<double> allY = new List<double>();
                for (int j = 0; j < Math.Min(xList.Count, yList.Count); j++)
                {
                    for (int i = 0; i < Math.Min(xList[j].Count, yList[j].Count); i++)
                    {
                        allX.Add(xList[j][i]);
                        allY.Add(yList[j][i]);
                    }
                }
                RunsLineItem line = new RunsLineItem(label, color);
                pane.CurveList.Add(line);
                pane.StyleLine(line, strYName, color, bPointSet);
                line.AllPointX = allX;
                line.AllPointY = allY;
                line.AllSubPointX = xList;
                line.AllSubPointY = yList;
                line.IsDrawAllPoints = false;
                return line;
            }

            private void StyleLine(LineItem line, string strYName, Color color, bool bPointSet)
            {
                line.Symbol.Type = SymbolType.Circle;
                line.Symbol.Size = 3;
                line.Symbol.Fill = new Fill(color);
                line.Symbol.IsVisible = bPointSet;
                line.Line.IsVisible = !bPointSet;
                line.Line.IsPointSet = bPointSet;
                line.IsY2Axis = strYName == "Y2" || strYName == "Y4";
                line.YAxisIndex = (strYName == "Y3" || strYName == "Y4") ? 1 : 0;
            }

            /// <summary>The visible line and the index of its value nearest to the mouse in X (into Points where
            /// the line draws all points, else into AllPointX).</summary>
            public bool FindNearestX(Point mousePt, out CurveItem nearestCurve, out int iNearest)
            {
                nearestCurve = null;
                iNearest = -1;
                double minDistance = double.MaxValue;
                foreach (CurveItem curve in pane.CurveList)
                {
                    LineItem line = curve as LineItem;
                    if (line == null || !line.IsVisible)
                    {
                        continue;
                    }
                    Scale xScale = line.GetXAxis(pane).Scale;
                    int count = line.IsDrawAllPoints ? line.Points.Count : (line.AllPointX == null ? 0 : line.AllPointX.Count);
                    for (int i = 0; i < count; i++)
                    {
                        double x = line.IsDrawAllPoints ? line.Points[i].X : line.AllPointX[i];
                        if (x == PointPair.Missing)
                        {
                            continue;
                        }
                        double distance = Math.Abs(xScale.TransformD(x) - mousePt.X);
                        if (distance < minDistance)
                        {
                            minDistance = distance;
                            nearestCurve = line;
                            iNearest = i;
                        }
                    }
                }
                return nearestCurve != null;
            }
        }
    }

    /// <summary>A line of several runs (AllSubPointX/Y), each drawn and ranged as a line of its own.</summary>
    internal class RunsLineItem : LineItem
    {
        public RunsLineItem(string label, Color color)
            : base(label, new PointPairList(), color, SymbolType.Circle)
        {
        }

        private IEnumerable<PointPairList> Runs()
        {
            List<List<double>> xList = this.AllSubPointX;
            List<List<double>> yList = this.AllSubPointY;
            for (int j = 0; xList != null && yList != null && j < Math.Min(xList.Count, yList.Count); j++)
            {
                PointPairList run = new PointPairList();
                for (int i = 0; i < Math.Min(xList[j].Count, yList[j].Count); i++)
                {
                    run.Add(xList[j][i], yList[j][i]);
                }
                yield return run;
            }
        }

        public override void Draw(Graphics g, GraphPane pane, int pos, float scaleFactor)
        {
            IPointList points = Points;
            try
            {
                foreach (PointPairList run in Runs())
                {
                    Points = run;
                    base.Draw(g, pane, pos, scaleFactor);
                }
            }
            finally
            {
                Points = points;
            }
        }

        public override void GetRange(out double xMin, out double xMax, out double yMin, out double yMax, bool ignoreInitial, bool isBoundedRanges, GraphPane pane)
        {
            base.GetRange(out xMin, out xMax, out yMin, out yMax, ignoreInitial, isBoundedRanges, pane);
            IPointList points = Points;
            try
            {
                foreach (PointPairList run in Runs())
                {
                    double x0, x1, y0, y1;
                    Points = run;
                    base.GetRange(out x0, out x1, out y0, out y1, ignoreInitial, isBoundedRanges, pane);
                    xMin = Math.Min(xMin, x0);
                    xMax = Math.Max(xMax, x1);
                    yMin = Math.Min(yMin, y0);
                    yMax = Math.Max(yMax, y1);
                }
            }
            finally
            {
                Points = points;
            }
        }
    }
}
