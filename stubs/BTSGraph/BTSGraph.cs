// Stand-in for the chart library BTSGraph, which no registry serves. Its calls mirror ZedGraph's:
// the chart, panes, axes and curves are ZedGraph's own, and this file adds only what the project calls
// and ZedGraph lacks: the demo base that wraps a chart control, and the control's cursor modes.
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
