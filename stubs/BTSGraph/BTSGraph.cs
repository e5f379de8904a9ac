// Stand-in for the chart library BTSGraph, which no registry serves. Its calls mirror ZedGraph's:
// the chart, panes, axes and curves are ZedGraph's own, and this file adds only what the project calls
// and ZedGraph lacks: the demo base that wraps a chart control, and the control's cursor modes, zoom box
// (drawn here), vertical mark, value tip, axis hit tests and events with the control as sender
// (BTSGraphItems.cs: the rest).
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace BTSGraph
{
    public enum DemoType
    {
        Line
    }

    /// <summary>A chart control with a title and a description, the base of the project's charts.</summary>
    public class DemoBase
    {
        public DemoBase(string description, string title, DemoType type)
        {
            Description = description;
            Title = title;
            Type = type;
            BTSGraphControl = new BTSGraphControl();
            BTSGraphControl.GraphPane.Title.Text = title;
        }

        public string Description { get; }
        public string Title { get; }
        public DemoType Type { get; }
        public BTSGraphControl BTSGraphControl { get; }
        public GraphPane GraphPane => BTSGraphControl.GraphPane;
    }

    /// <summary>ZedGraph's control, with the cursor modes that the chart's right-click tools switch.</summary>
    public class BTSGraphControl : ZedGraphControl
    {
        public enum enumChartCursorType
        {
            NormalPointer,
            ArrowSelect,
            Hand,
            ZoomIn,
            Flex,
            BTSCharCursorTypeCross
        }

        private enumChartCursorType _chartCursorType = enumChartCursorType.NormalPointer;

        public new delegate void ZoomEventHandler(BTSGraphControl sender, ZoomState oldState, ZoomState newState);
        public new delegate void ContextMenuBuilderEventHandler(BTSGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ContextMenuObjectState objState);

        /// <summary>ZedGraph's zoom and context-menu events, with this control as the sender.</summary>
        public new event ZoomEventHandler ZoomEvent;
        public new event ContextMenuBuilderEventHandler ContextMenuBuilder;

        private double _verticalMark;
        private bool _showVerticalMark;
        private string _toolTip = string.Empty;
        private bool _isDrawYTitleInScale;
        private Point _mousePt;
        private bool _isZoomBox;
        private Point _zoomStart;
        private Point _zoomEnd;

        public BTSGraphControl()
        {
            base.ZoomEvent += (sender, oldState, newState) => ZoomEvent?.Invoke(this, oldState, newState);
            base.ContextMenuBuilder += (sender, menuStrip, mousePt, objState) => ContextMenuBuilder?.Invoke(this, menuStrip, mousePt, objState);
        }

        /// <summary>The X value at which a vertical line is drawn across the chart; setting it shows the line.</summary>
        public double VerticalMark
        {
            get { return _verticalMark; }
            set
            {
                _verticalMark = value;
                _showVerticalMark = true;
            }
        }

        public bool ShowVerticalMark
        {
            get { return _showVerticalMark; }
            set
            {
                _showVerticalMark = value;
                Invalidate();
            }
        }

        /// <summary>The text drawn in the tip band at the top of the chart (GetToolTipRect).</summary>
        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value ?? string.Empty; }
        }

        public Rectangle GetToolTipRect()
        {
            RectangleF chart = GraphPane.Chart.Rect;
            return new Rectangle((int)chart.Left + 1, (int)chart.Top + 1, Math.Max(0, (int)chart.Width - 2), Font.Height + 4);
        }

        /// <summary>Draws the Y axis titles level, above their axes, in place of along them.</summary>
        public bool IsDrawYTitleInScale
        {
            get { return _isDrawYTitleInScale; }
            set
            {
                _isDrawYTitleInScale = value;
                foreach (Axis axis in YAxes())
                {
                    axis.Title.IsVisible = !value;
                }
                Invalidate();
            }
        }

        public bool IsMouseInX1AxisRect { get { return IsMouseInAxis(typeof(XAxis), 0); } }
        public bool IsMouseInY1AxisRect { get { return IsMouseInAxis(typeof(YAxis), 0); } }
        public bool IsMouseInY2AxisRect { get { return IsMouseInAxis(typeof(Y2Axis), 0); } }
        public bool IsMouseInY3AxisRect { get { return IsMouseInAxis(typeof(YAxis), 1); } }
        public bool IsMouseInY4AxisRect { get { return IsMouseInAxis(typeof(Y2Axis), 1); } }

        /// <summary>Whether the mouse, where it last moved or pressed, is over the axis (its scale and title).</summary>
        private bool IsMouseInAxis(Type axisType, int axisIndex)
        {
            using (Graphics g = CreateGraphics())
            {
                object nearest;
                int index;
                if (GraphPane.FindNearestObject(_mousePt, g, out nearest, out index))
                {
                    return nearest != null && nearest.GetType() == axisType && (axisType == typeof(XAxis) || index == axisIndex);
                }
            }
            return false;
        }

        public void UndoAllZoom()
        {
            ZoomOutAll(GraphPane);
        }

        public void Copy()
        {
            Copy(IsShowCopyMessage);
        }

        /// <summary>Lays the panes out again in the control's present size.</summary>
        public void ResizeMasterPane()
        {
            using (Graphics g = CreateGraphics())
            {
                MasterPane.ReSize(g, new RectangleF(0, 0, Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height)));
            }
            Invalidate();
        }

        private System.Collections.Generic.List<Axis> YAxes()
        {
            System.Collections.Generic.List<Axis> list = new System.Collections.Generic.List<Axis>();
            list.AddRange(GraphPane.YAxisList);
            list.AddRange(GraphPane.Y2AxisList);
            return list;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            _mousePt = e.Location;
            if (_isZoomBox)
            {
                _zoomEnd = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>A press of the zoom buttons in the chart starts the zoom box here, not in ZedGraph,
        /// whose box draws through gdi32 (absent under Mono).</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _mousePt = e.Location;
            if (e.Button != MouseButtons.None && e.Button == ZoomButtons && ModifierKeys == ZoomModifierKeys
                && (IsEnableHZoom || IsEnableVZoom) && GraphPane.Chart.Rect.Contains(e.Location))
            {
                _zoomStart = e.Location;
                _zoomEnd = e.Location;
                _isZoomBox = true;
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_isZoomBox)
            {
                _isZoomBox = false;
                _zoomEnd = e.Location;
                ZoomToBox(ZoomBox());
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        /// <summary>The dragged box, within the chart; a direction that does not zoom spans the whole chart.</summary>
        private RectangleF ZoomBox()
        {
            RectangleF chart = GraphPane.Chart.Rect;
            float x1 = Math.Max(chart.Left, Math.Min(chart.Right, _zoomEnd.X));
            float y1 = Math.Max(chart.Top, Math.Min(chart.Bottom, _zoomEnd.Y));
            RectangleF box = RectangleF.FromLTRB(Math.Min(_zoomStart.X, x1), Math.Min(_zoomStart.Y, y1), Math.Max(_zoomStart.X, x1), Math.Max(_zoomStart.Y, y1));
            return RectangleF.FromLTRB(IsEnableHZoom ? box.Left : chart.Left, IsEnableVZoom ? box.Top : chart.Top,
                IsEnableHZoom ? box.Right : chart.Right, IsEnableVZoom ? box.Bottom : chart.Bottom);
        }

        /// <summary>As ZedGraph's zoom: a box of more than 4 pixels each way that zooms becomes the scales of
        /// the axes (X and X2; the Y axes unless only H zooms), the old state goes on the pane's zoom stack.</summary>
        private void ZoomToBox(RectangleF box)
        {
            GraphPane pane = GraphPane;
            if ((IsEnableHZoom && box.Width <= 4) || (IsEnableVZoom && box.Height <= 4))
            {
                return;
            }
            ZoomState oldState = pane.ZoomStack.Push(pane, ZoomState.StateType.Zoom);
            System.Collections.Generic.List<Axis> axes = new System.Collections.Generic.List<Axis>();
            if (IsEnableHZoom)
            {
                axes.Add(pane.XAxis);
                axes.Add(pane.X2Axis);
            }
            if (IsEnableVZoom)
            {
                axes.AddRange(YAxes());
            }
            foreach (Axis axis in axes)
            {
                bool isX = axis is XAxis || axis is X2Axis;
                double a = axis.Scale.ReverseTransform(isX ? box.Left : box.Top);
                double b = axis.Scale.ReverseTransform(isX ? box.Right : box.Bottom);
                axis.Scale.Min = Math.Min(a, b);
                axis.Scale.Max = Math.Max(a, b);
            }
            ZoomEvent?.Invoke(this, oldState, new ZoomState(pane, ZoomState.StateType.Zoom));
            using (Graphics g = CreateGraphics())
            {
                pane.AxisChange(g);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            BTSGraphItems.PrepareToDraw(GraphPane);
            base.OnPaint(e);
            GraphPane pane = GraphPane;
            RectangleF chart = pane.Chart.Rect;
            if (_showVerticalMark)
            {
                float x = pane.XAxis.Scale.Transform(_verticalMark);
                if (x >= chart.Left && x <= chart.Right)
                {
                    e.Graphics.DrawLine(Pens.Red, x, chart.Top, x, chart.Bottom);
                }
            }
            if (_isDrawYTitleInScale)
            {
                // Each Y axis stands beside the chart, the left ones outward from its left edge, the right
                // ones outward from its right edge; its title goes above it.
                float scaleFactor = pane.CalcScaleFactor();
                float left = chart.Left;
                float right = chart.Right;
                foreach (Axis axis in YAxes())
                {
                    if (!axis.IsVisible)
                    {
                        continue;
                    }
                    float fixedSpace;
                    float width = axis.CalcSpace(e.Graphics, pane, scaleFactor, out fixedSpace);
                    string text = axis.MakeTitleText();
                    SizeF size = e.Graphics.MeasureString(text, Font);
                    float center = axis is Y2Axis ? right + width / 2 : left - width / 2;
                    using (Brush brush = new SolidBrush(axis.Title.FontSpec.FontColor))
                    {
                        e.Graphics.DrawString(text, Font, brush, center - size.Width / 2, chart.Top - size.Height - 2);
                    }
                    if (axis is Y2Axis)
                    {
                        right += width;
                    }
                    else
                    {
                        left -= width;
                    }
                }
            }
            if (!string.IsNullOrEmpty(_toolTip))
            {
                Rectangle rect = GetToolTipRect();
                e.Graphics.DrawString(_toolTip, Font, Brushes.Black, rect.Left + 2, rect.Top + 2);
            }
            if (_isZoomBox)
            {
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                {
                    e.Graphics.DrawRectangle(pen, Rectangle.Round(ZoomBox()));
                }
            }
        }

        /// <summary>What a left-button drag does: nothing (pointers), pan (hand), zoom a box (zoom in),
        /// or stretch one axis only (flex, a zoom on the horizontal axis).</summary>
        public enumChartCursorType ChartCursorType
        {
            get { return _chartCursorType; }
            set
            {
                _chartCursorType = value;
                ZoomButtons = MouseButtons.None;
                PanButtons = MouseButtons.None;
                IsEnableHZoom = true;
                IsEnableVZoom = true;
                switch (value)
                {
                    case enumChartCursorType.Hand:
                        PanButtons = MouseButtons.Left;
                        PanModifierKeys = Keys.None;
                        Cursor = Cursors.Hand;
                        break;
                    case enumChartCursorType.ZoomIn:
                        ZoomButtons = MouseButtons.Left;
                        Cursor = Cursors.Cross;
                        break;
                    case enumChartCursorType.Flex:
                        ZoomButtons = MouseButtons.Left;
                        IsEnableVZoom = false;
                        Cursor = Cursors.SizeWE;
                        break;
                    case enumChartCursorType.BTSCharCursorTypeCross:
                        Cursor = Cursors.Cross;
                        break;
                    default:
                        Cursor = Cursors.Default;
                        break;
                }
            }
        }
    }
}
