/*
 * Displays one multi-axis line chart for a CurverItem definition: an X axis plus up to four Y
 * axes, where Y1 and Y2 are the primary left and right axes and Y3 and Y4 are the second entries
 * of the left and right axis lists. The constructor styles the X axis through InitBTSGraph and
 * creates the Y axes in definition order. Callers then add curves through the AddLineItem
 * overloads, which record each axis's magnification in _dicUnitMag, and ResetScale later
 * recomputes every range, stacking the Y axes into vertical bands. Mouse handlers drive value or
 * label tooltips, hover highlighting, click selection kept in _selectList, and a vertical marker.
 * A double-click on an axis opens ScaleSetWnd, whose settings round-trip through GetScaleParam and
 * SetScaleParam. The _isXOrderly flag set during construction changes how AddLineItem adds curves
 * and rescales X, so the X title must be settled before any curve is added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using BTSGraph;
using ZedGraph;
using System.Text;
using System.Linq;
using Common.Resource;
using static Common.Unit;

namespace Curve
{
    /// <summary>
    /// The GraphPane and BTSGraphControl members used throughout are inherited from DemoBase, and
    /// the class implements IDisposable through the usual public Dispose plus protected
    /// Dispose(bool) pair.
    /// </summary>
    public class MultiYDemo : DemoBase, IDisposable
    {
        /// <summary>
        /// Signature of the event raised after a double-click places the vertical marker: the X
        /// axis title text of the clicked curve and the marker's X value in axis units.
        /// </summary>
        public delegate void CurverPointToRelevancyHnadle(string xName, double dXValue);
        /// <summary>
        /// Receives the label text of every curve currently in _selectList, in selection order. An
        /// empty list means nothing is selected.
        /// </summary>
        public delegate void CurverSelectChangeHandle(List<string> listLabelName);
        /// <summary>
        /// Receives this chart and the curve found within the click distance threshold of
        /// FindNearCurver.
        /// </summary>
        public delegate void LineClickHandle(MultiYDemo curve, LineItem line);

        /// <summary>
        /// Raised from the double-click handler only when ClickMode is ShowVMark and a curve lies
        /// near the clicked X position.
        /// </summary>
        public event CurverPointToRelevancyHnadle CurverPointToRelevancyEvent;
        /// <summary>
        /// Raised at the end of every click handled by OnClickLine, whether or not the selection
        /// changed.
        /// </summary>
        public event CurverSelectChangeHandle CurverSelectChangeEvent;
        /// <summary>
        /// Re-raised unchanged from the control's own ZoomEvent by btsGraphControl_Zoom.
        /// </summary>
        public event BTSGraphControl.ZoomEventHandler ZoomEvent;
        /// <summary>
        /// Raised only for a click inside the plot area that lands near a visible line.
        /// </summary>
        public event LineClickHandle OnLineClick;
        /// <summary>
        /// Subscribing to this event changes the context menu, which then offers "copy data" in
        /// place of "save as".
        /// </summary>
        public event EventHandler OnCopyData;

        /// <summary>
        /// Gates selection: RedrawSingleSelectLine adds a curve to _selectList only while this is
        /// true, although clearing the selection works in either state.
        /// </summary>
        private bool _isCheckmodule = false;
        public bool IsCheckModule
        {
            get { return this._isCheckmodule; }
            set { this._isCheckmodule = value; }
        }

        /// <summary>
        /// Only ShowVMark is tested anywhere in this class, so None and Line both turn off marker
        /// placement on double-click.
        /// </summary>
        public enum enumClickMode
        {
            ShowVMark,
            None,
            Line
        }

        /// <summary>
        /// Marker placement on double-click is on by default.
        /// </summary>
        private enumClickMode _clickMode = enumClickMode.ShowVMark;
        public enumClickMode ClickMode
        {
            get { return _clickMode; }
            set { _clickMode = value; }
        }

        /// <summary>
        /// Curves shown as selected. Each entry has width 2 and an inverted color, and
        /// RecoverySelectCurver undoes both and empties the list.
        /// </summary>
        private List<LineItem> _selectList = new List<LineItem>();
        /// <summary>
        /// Set to true only in InitBTSGraph, when the X title contains the time resource string. It
        /// is passed to AddCurve and stops AddLineItem from autoscaling X when no minimum range is
        /// given.
        /// </summary>
        private bool _isXOrderly = false;
        /// <summary>
        /// Enables hover highlighting in the mouse-move handler, where the nearest line is widened
        /// to 2 pixels.
        /// </summary>
        private bool _isSelectLineAuto = false;
        public bool IsSelectLineAuto
        {
            get { return _isSelectLineAuto; }
            set { _isSelectLineAuto = value; }
        }

        /// <summary>
        /// Copied into each new curve's label visibility by InitLine. Changing it later leaves
        /// curves that were already added unchanged.
        /// </summary>
        private bool _isShowLabelTitle = true;
        public bool IsShowLabelTitle
        {
            get { return _isShowLabelTitle; }
            set { _isShowLabelTitle = value; }
        }

        /// <summary>
        /// The line currently widened by hovering. ClearMoveNearLine resets it unless that line is
        /// also selected.
        /// </summary>
        private LineItem _mouseNearLineItem = null;
        public LineItem MouseNearLineItem
        {
            get { return _mouseNearLineItem; }
        }

        /// <summary>
        /// ShowNull matches neither branch in ToolTipShow, so that mode leaves the tooltip text as
        /// it was.
        /// </summary>
        public enum enumTipMode
        {
            ShowNull,
            ShowValue,
            ShowLable,
            /// <summary>
            /// Text shares the value of ShowLable, so either name selects label tooltips.
            /// </summary>
            Text = ShowLable
        }
        /// <summary>
        /// Hover tooltips show numeric X and Y values by default.
        /// </summary>
        private enumTipMode _tipMode = enumTipMode.ShowValue;
        public enumTipMode TipMode
        {
            get { return _tipMode; }
            set { _tipMode = value; }
        }

        /// <summary>
        /// X unit used for the title suffix and the decimal places of X in tooltips. The
        /// constructor sets it before InitBTSGraph reads it, and ResetUnit replaces it when the
        /// dialog changes the unit.
        /// </summary>
        private UnitIndex _XUnitIndex;

        public UnitIndex XUnitIndex
        {
            get { return _XUnitIndex; }
            set { _XUnitIndex = value; }
        }

        /// <summary>
        /// Keys currently held down, kept by KeyDown and KeyUp. Each key is stored as both key and
        /// value, so the dictionary works as a set.
        /// </summary>
        private Dictionary<Keys, Keys> _pressKeys = new Dictionary<Keys, Keys>();

        /// <summary>
        /// X magnification. Tooltips divide X values by it, and ResetScale copies it onto the X
        /// scale.
        /// </summary>
        private double _unitMag = 1;

        public double UnitMag
        {
            get { return _unitMag; }
            set
            {
                // Stored both here and in the table so that GetUnitMag("X") returns the same value
                // the tooltips divide by.
                _unitMag = value;
                _dicUnitMag["X"] = value;
            }
        }

        /// <summary>
        /// Magnification per axis key ("X", "Y1" to "Y4"), filled by UnitMag, AddLineItem and
        /// ResetUnit. Keys that are absent read as 1 through GetUnitMag.
        /// </summary>
        private Dictionary<string, double> _dicUnitMag = new Dictionary<string, double>();

        /// <summary>
        /// Divisor for axis padding and band stretching in SetScale. With the default of 40, a span
        /// of 10 gets 0.25 of padding on each side.
        /// </summary>
        private double _ScaleCount = 40;
        public double ScaleCount
        {
            get { return _ScaleCount; }
            set { _ScaleCount = value; }
        }

        /// <summary>
        /// The chart definition. ResetUnit writes unit changes back into it, so it is shared with
        /// the caller and not copied.
        /// </summary>
        private CurverItem _curverItem;
        public CurverItem CurverItemm
        {
            get { return _curverItem; }
        }

        /// <summary>
        /// At most one settings window is kept; OnSetScale reuses it while it is not disposed.
        /// </summary>
        private ScaleSetWnd _scaleSetWnd;
        /// <summary>
        /// When false, double-clicking an axis does nothing, because OnSetScale returns before
        /// creating the window.
        /// </summary>
        public bool IsShowAxisScaleSetWnd { get; set; } = true;

        /// <summary>
        /// Controls whether the arrow, hand, zoom and flex tool items appear in the context menu.
        /// </summary>
        private bool _showMouseHand = true;
        /// <summary>
        /// Controls whether the page setup and print items appear in the context menu.
        /// </summary>
        private bool _enablePrint = true;

        /// <summary>
        /// strCusXName either replaces the X title or, with bIsUnitOrName, is passed as the time
        /// unit while the item's own X name is kept.
        /// </summary>
        public MultiYDemo(CurverItem curverItem, string strCusXName = "", bool bIsUnitOrName = false)
            : base(curverItem.Tooltip, curverItem.GetText(), DemoType.Line)
        {
            // _curverItem and _XUnitIndex have to be assigned before InitBTSGraph runs, because it
            // reads _curverItem.UnitIndex and passes _XUnitIndex to GetUnit.
            _curverItem = curverItem;
            _XUnitIndex = curverItem.UnitIndex;
            // count is the full number of Y definitions. It is passed to the InitY methods as the
            // band count, but with a null data list they never reach SetScale.
            int count = curverItem.YName.Count;

            // For example, strCusXName "s" with bIsUnitOrName true and an X name containing the
            // time resource gives the title "<XName>(s)". With bIsUnitOrName false, "s" itself
            // becomes the X title.
            if (string.IsNullOrWhiteSpace(strCusXName))
            {
                this.InitBTSGraph(curverItem.XName, curverItem.UnitIndex, curverItem.XVisable, curverItem.TitleVisable);
            }
            else
            {
                if (bIsUnitOrName)
                {
                    this.InitBTSGraph(curverItem.XName, curverItem.UnitIndex, curverItem.XVisable, curverItem.TitleVisable, strCusXName);
                }
                else
                {
                    this.InitBTSGraph(strCusXName, curverItem.UnitIndex, curverItem.XVisable, curverItem.TitleVisable);
                }
            }

            bool bIsMajorGridVisible = true;
            // Only the first four Y definitions are used. The major grid is drawn only for the
            // first axis created, to avoid overlapping grids.
            for (int i = 1; i <= Math.Min(4, count); i++)
            {
                // Axis types are matched as exact strings. A definition with any other type is
                // skipped but still uses up one of the four slots.
                if (curverItem.YName[i - 1].YAxisType == "Y1")
                {
                    InitY1(curverItem.YName[i - 1], null, count, i, bIsMajorGridVisible, curverItem.Y1Visable);
                    bIsMajorGridVisible = false;
                }
                else if (curverItem.YName[i - 1].YAxisType == "Y2")
                {
                    InitY2(curverItem.YName[i - 1], null, count, i, bIsMajorGridVisible, curverItem.Y2Visable);
                    bIsMajorGridVisible = false;
                }
                else if (curverItem.YName[i - 1].YAxisType == "Y3")
                {
                    InitY3(curverItem.YName[i - 1], null, count, i, bIsMajorGridVisible, curverItem.Y3Visable);
                    bIsMajorGridVisible = false;
                }
                else if (curverItem.YName[i - 1].YAxisType == "Y4")
                {
                    InitY4(curverItem.YName[i - 1], null, count, i, bIsMajorGridVisible, curverItem.Y4Visable);
                    bIsMajorGridVisible = false;
                }    
            }

            // Only the plot area is filled with the definition's background color.
            GraphPane.Chart.Fill = new Fill(curverItem.BackColor);

            // Recomputes the axes after setup so the first paint uses the new scales.
            this.BTSGraphControl.AxisChange();
        }

        /// <summary>
        /// Rebuilds every axis title from _curverItem, for example after a language change. A
        /// custom X title given to the constructor is therefore replaced by the item's XName.
        /// </summary>
        public void RefreshLanguage()
        {
            // Unitless kinds show the bare name, and the others append the unit in parentheses.
            if (_curverItem.UnitIndex == UnitIndex.NONE || _curverItem.UnitIndex == UnitIndex.NONE_AND_LOG || _curverItem.UnitIndex == UnitIndex.NONE_AND_LaTex )
            {
                GraphPane.XAxis.Title.Text = _curverItem.XName;
            }
            else
            {
                GraphPane.XAxis.Title.Text = _curverItem.XName + "(" + Common.Unit.GetUnit(_curverItem.UnitIndex) + ")";
            }

            GraphPane.XAxis.Title.TextWithoutUnit = _curverItem.XName;
            // The unit index is stored on the title as an int. GetScaleParam and SetScaleParam
            // read it back to convert values for the settings dialog.
            GraphPane.XAxis.Title.UnitIndex = (int)_curverItem.UnitIndex;

            // Walks the same first four definitions the constructor used, so it updates exactly
            // the axes created there.
            int count = _curverItem.YName.Count;
            for (int i = 1; i <= Math.Min(4, count); i++)
            {
                if (_curverItem.YName[i - 1].YAxisType == "Y1")
                {
                    GraphPane.YAxis.Title.Text = _curverItem.YName[i - 1].YTextWithUnit();
                    GraphPane.YAxis.Title.TextWithoutUnit = _curverItem.YName[i - 1].YText;
                    GraphPane.YAxis.Title.UnitIndex = (int)_curverItem.YName[i - 1].UnitIndex;
                }
                else if (_curverItem.YName[i - 1].YAxisType == "Y2")
                {
                    GraphPane.Y2Axis.Title.Text = _curverItem.YName[i - 1].YTextWithUnit();
                    GraphPane.Y2Axis.Title.TextWithoutUnit = _curverItem.YName[i - 1].YText;
                    GraphPane.Y2Axis.Title.UnitIndex = (int)_curverItem.YName[i - 1].UnitIndex;
                }
                else if (_curverItem.YName[i - 1].YAxisType == "Y3")
                {
                    GraphPane pane = GraphPane;
                    YAxis y = null;
                    // Y3 is the second entry in YAxisList and Y4 the second in Y2AxisList. Those
                    // axes exist only after InitY3/InitY4.
                    if (pane.YAxisList.Count >= 2)
                    {
                        y = pane.YAxisList[1];
                    }
                    if (y != null)
                    {
                        y.Title.Text = _curverItem.YName[i - 1].YTextWithUnit();
                        y.Title.TextWithoutUnit = _curverItem.YName[i - 1].YText;
                        y.Title.UnitIndex = (int)_curverItem.YName[i - 1].UnitIndex;
                    }
                }
                else if (_curverItem.YName[i - 1].YAxisType == "Y4")
                {
                    GraphPane pane = GraphPane;
                    Y2Axis y = null;
                    if (pane.Y2AxisList.Count >= 2)
                    {
                        y = pane.Y2AxisList[1];
                    }
                    if (y != null)
                    {
                        y.Title.Text = _curverItem.YName[i - 1].YTextWithUnit();
                        y.Title.TextWithoutUnit = _curverItem.YName[i - 1].YText;
                        y.Title.UnitIndex = (int)_curverItem.YName[i - 1].UnitIndex;
                    }
                }             
            }

            // An open settings window relabels itself as well.
            if (_scaleSetWnd != null)
            {
                _scaleSetWnd.RefreshLanguage();
            }
        }

        #region Init
        /// <summary>
        /// There is no finalizer here. SuppressFinalize only stops one that a base type might
        /// declare.
        /// </summary>
        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the graph control is released. Event handlers attached in InitBTSGraph are not
        /// removed.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.BTSGraphControl.Dispose();
            }
        }

        /// <summary>
        /// Wires every mouse, key, zoom and menu handler, then styles the X axis. A second call
        /// would attach each handler again.
        /// </summary>
        private void InitBTSGraph(string strXName, UnitIndex u, bool bVisable, bool bTitleVisable, string strTimeUnit = "")
        {
            GraphPane pane = GraphPane;

            // The control's own cursor readout is turned off. Tooltip text is set by ToolTipShow
            // from the mouse-move handler instead.
            this.BTSGraphControl.IsShowCursorValues = false;
            this.BTSGraphControl.IsZoomOnMouseCenter = true;

            this.BTSGraphControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.btsGraphControl_MouseDoubleClick);
            this.BTSGraphControl.MouseClick += new System.Windows.Forms.MouseEventHandler(btsGraphControl_MouseClick);          
            this.BTSGraphControl.MouseMove += new System.Windows.Forms.MouseEventHandler(btsGraphControl_MouseMove);
            this.BTSGraphControl.MouseLeave += new EventHandler(btsGraphControl_MouseLeave);
            // A hand cursor is shown over the control from the start.
            this.BTSGraphControl.Cursor = Cursors.Hand;
            this.BTSGraphControl.KeyDown += new System.Windows.Forms.KeyEventHandler(btsGraphControl_KeyDown);
            this.BTSGraphControl.KeyUp += new System.Windows.Forms.KeyEventHandler(btsGraphControl_KeyUp);
            this.BTSGraphControl.ZoomEvent += new BTSGraphControl.ZoomEventHandler(btsGraphControl_Zoom);

            // The builder fills the menu each time it opens, and the Opening handler below cancels
            // it outside the plot area. Both are needed to suppress an empty menu.
            BTSGraphControl.ContextMenuBuilder += new BTSGraph.BTSGraphControl.ContextMenuBuilderEventHandler(BTSGraphControl_ContextMenuBuilder);

            ContextMenuStrip menu = BTSGraphControl.ContextMenuStrip;
            menu.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuStrip_Opening);

            pane.Title.IsVisible = bTitleVisable;
            // The title text is a single space, so the title keeps its space whenever it is
            // visible.
            pane.Title.Text = " ";
            pane.Legend.FontSpec.Size = 12;

            // Title visibility also decides the margins. When the title is hidden, the negative
            // left margin lets the chart extend slightly past the pane edge.
            if (bTitleVisable == false)
            {
                // Reduces the margins when the title is hidden so the chart uses the freed space.
                pane.Margin.Left = -1;
                pane.Margin.Right = 0;
                pane.Margin.Top = 1;
                pane.Margin.Bottom = 0;
            }

            // The X axis line is light gray whatever the Y colors are, and its major grid is
            // always on.
            pane.XAxis.Color = Color.LightGray;
            pane.XAxis.IsVisible = bVisable;
            pane.XAxis.Title.Text = strXName;
            pane.XAxis.Title.TextWithoutUnit = strXName;
            // AxisName "X" is the key that the settings dialog and magnification table use for
            // this axis.
            pane.XAxis.AxisName = "X";

            pane.XAxis.MajorGrid.IsVisible = true;

            // A time X axis is drawn as ordinal dates and marked as ordered. The ordered flag
            // changes how curves are added and stops X autoscaling in AddLineItem.
            if (strXName.Contains(Resource.time))
            {
                // When a time unit is given, only the title changes and the axis type is left as
                // it was. Only the branch without a unit switches to DateAsOrdinal.
                if (!string.IsNullOrWhiteSpace(strTimeUnit))
                {
                    pane.XAxis.Title.Text = strXName + "(" + strTimeUnit + ")";
                }
                else
                {
                    pane.XAxis.Type = AxisType.DateAsOrdinal;
                    pane.XAxis.Title.IsOmitMag = true;
                    if (_curverItem.UnitIndex != UnitIndex.NONE && _curverItem.UnitIndex != UnitIndex.NONE_AND_LOG && _curverItem.UnitIndex != UnitIndex.NONE_AND_LOG)
                    {
                        string strUnit = Common.Unit.GetUnit(_XUnitIndex);
                        pane.XAxis.Title.Text = strXName + "(" + strUnit + ")";
                    }
                }

                // The ordered flag is set in both time branches, so any X title containing the
                // time text makes curves be added as ordered.
                _isXOrderly = true;
            }
            else if (strXName.Contains(Resource.cycleID) || strXName.Contains(Resource.Cycle))
            {
                pane.XAxis.Type = AxisType.Linear;
            }
            else
            {
                pane.XAxis.Type = AxisType.Linear;

                // Any other X axis gets a unit suffix only when GetUnit returns non-blank text for
                // the X unit.
                string strUnit = Common.Unit.GetUnit(_XUnitIndex);
                if (!string.IsNullOrWhiteSpace(strUnit))
                {
                    pane.XAxis.Title.Text = strXName + "(" + strUnit + ")";
                }
            }
            // Steps and limits start on automatic. SetScale later writes Max and Min, and its
            // grow-only rule depends on MaxAuto.
            pane.XAxis.Scale.MajorStepAuto = true;
            pane.XAxis.Scale.MinorStepAuto = true;
            pane.XAxis.Scale.FontSpec.Angle = 0;
            pane.XAxis.Scale.FontSpec.IsBold = false;
            pane.XAxis.Scale.FontSpec.Size = 12;
            pane.XAxis.MinorGrid.IsVisible = true;
            pane.XAxis.Scale.MinAuto = true;
            pane.XAxis.Scale.MaxAuto = true;
            // Turning off font scaling keeps the 12-point sizes fixed whatever the pane size.
            pane.IsFontsScaled = false;

            // The title carries the X unit index for the dialog conversions in GetScaleParam and
            // SetScaleParam.
            GraphPane.XAxis.Title.UnitIndex = (int)_curverItem.UnitIndex;
            // ScaleMagAuto from the item controls both automatic magnitude and automatic label
            // format, on this axis and on every Y axis.
            this.GraphPane.XAxis.Scale.MagAuto = _curverItem.ScaleMagAuto;
            this.GraphPane.XAxis.Scale.FormatAuto = _curverItem.ScaleMagAuto;
        }

        /// <summary>
        /// Styles the primary left axis from one Y definition and, when data are given, sets its
        /// range as band yIndex of yCount through SetScale.
        /// </summary>
        private void InitY1(CurverLineItem yName, List<double> yList, int yCount, int yIndex, bool bMajorGridVisible, bool bVisable = true)
        {
            GraphPane pane = GraphPane;
            // Axis styling is applied only when the title changes, so repeated calls keep user
            // changes.
            if (pane.YAxis.Title.Text != yName.YTextWithUnit())
            {
                pane.YAxis.Title.Text = yName.YTextWithUnit();
                pane.YAxis.Title.TextWithoutUnit = yName.YText;
                pane.YAxis.Title.UnitIndex = (int)yName.UnitIndex;

                // Visibility is set inside the change check as well, so a second call with the
                // same title leaves visibility unchanged.
                pane.YAxis.IsVisible = bVisable;
                pane.YAxis.AxisName = @"Y1";
                pane.YAxis.Scale.FontSpec.FontColor = yName.ForeColor;
                pane.YAxis.Scale.FontSpec.Size = 12;
                pane.YAxis.Title.FontSpec.FontColor = yName.ForeColor;
                pane.YAxis.Title.FontSpec.Size = 12;
                pane.YAxis.Color = yName.ForeColor;
                // Only the first axis created receives true here, so one major grid is drawn.
                pane.YAxis.MajorGrid.IsVisible = bMajorGridVisible;
                // Scale labels are aligned inside toward the chart.
                pane.YAxis.Scale.Align = AlignP.Inside;

                pane.YAxis.Scale.MagAuto = _curverItem.ScaleMagAuto;
                pane.YAxis.Scale.FormatAuto = _curverItem.ScaleMagAuto;
            }

            // The ±1.2 defaults are used only if MaxMin returns false, which happens when the list
            // is null. The constructor passes null, so no scale is set there.
            double maxValue = 1.2;
            double minValue = -1.2;

            if (this.MaxMin(yList, ref maxValue, ref minValue, true))
            {
                // With data, the axis is placed in its band. Example: yCount 2, yIndex 2, data
                // 0..10 and ScaleCount 40 give a band of 10.25 and a range of about -0.26..20.76,
                // so the curve sits in the upper band.
                this.SetScale(pane.YAxis.Scale, maxValue, minValue, yCount, yIndex);
            }
        }

        /// <summary>
        /// The same as InitY1, applied to the primary right axis under the name "Y2".
        /// </summary>
        private void InitY2(CurverLineItem yName, List<double> yList, int yCount, int yIndex, bool bMajorGridVisible, bool bVisable = true)
        {
            GraphPane pane = GraphPane;
            if (pane.Y2Axis.Title.Text != yName.YTextWithUnit())
            {
                pane.Y2Axis.Title.Text = yName.YTextWithUnit();
                pane.Y2Axis.Title.TextWithoutUnit = yName.YText;
                pane.Y2Axis.Title.UnitIndex = (int)yName.UnitIndex;

                pane.Y2Axis.AxisName = @"Y2";
                pane.Y2Axis.IsVisible = bVisable;
                pane.Y2Axis.Scale.FontSpec.FontColor = yName.ForeColor;
                pane.Y2Axis.Scale.FontSpec.Size = 12;
                pane.Y2Axis.Title.FontSpec.FontColor = yName.ForeColor;
                pane.Y2Axis.Title.FontSpec.Size = 12;
                pane.Y2Axis.Color = yName.ForeColor;
                pane.Y2Axis.MajorGrid.IsVisible = bMajorGridVisible;
                pane.Y2Axis.Scale.Align = AlignP.Inside;

                pane.Y2Axis.Scale.MagAuto = _curverItem.ScaleMagAuto;
                pane.Y2Axis.Scale.FormatAuto = _curverItem.ScaleMagAuto;
            }

            double maxValue = 1.2;
            double minValue = -1.2;

            if (this.MaxMin(yList, ref maxValue, ref minValue, true))
            {
                this.SetScale(pane.Y2Axis.Scale, maxValue, minValue, yCount, yIndex);
            }
        }

        /// <summary>
        /// Creates or reuses the second left axis for "Y3". Unlike Y1 and Y2, all styling is
        /// applied on every call, so any user styling on this axis is overwritten.
        /// </summary>
        private void InitY3(CurverLineItem yName, List<double> yList, int yCount, int yIndex, bool bMajorGridVisible, bool bVisable = true)
        {
            GraphPane pane = GraphPane;

            YAxis y = null;
            if (pane.YAxisList.Count >= 2)
            {
                y = pane.YAxisList[1];
            }
            else
            {
                // A new axis takes the title with unit from the definition. A reused axis keeps
                // its current title text, and only TextWithoutUnit and UnitIndex are updated.
                y = new YAxis(yName.YTextWithUnit());
            }
            y.Title.TextWithoutUnit = yName.YText;
            y.Title.UnitIndex = (int)yName.UnitIndex;
            // The axis is added to the list even when it was already taken from it.
            pane.YAxisList.Add(y);
            y.IsVisible = bVisable;
            y.AxisName = @"Y3";
            y.Scale.FontSpec.FontColor = yName.ForeColor;
            y.Scale.FontSpec.Size = 12;
            y.Title.FontSpec.FontColor = yName.ForeColor;
            y.Title.FontSpec.Size = 12;
            y.Color = yName.ForeColor;
            y.MajorGrid.IsVisible = bMajorGridVisible;
            y.Scale.Align = AlignP.Inside;

            y.Scale.MagAuto = _curverItem.ScaleMagAuto;
            y.Scale.FormatAuto = _curverItem.ScaleMagAuto;

            double maxValue = 1.2;
            double minValue = -1.2;

            if (this.MaxMin(yList, ref maxValue, ref minValue, true))
            {
                this.SetScale(y.Scale, maxValue, minValue, yCount, yIndex);
            }
        }

        /// <summary>
        /// Mirrors InitY3 on the right side for "Y4", using the second entry of Y2AxisList.
        /// </summary>
        private void InitY4(CurverLineItem yName, List<double> yList, int yCount, int yIndex, bool bMajorGridVisible, bool bVisable = true)
        {
            GraphPane pane = GraphPane;

            Y2Axis y = null;
            if (pane.Y2AxisList.Count >= 2)
            {
                y = pane.Y2AxisList[1];
            }
            else
            {
                y = new Y2Axis(yName.YTextWithUnit());
            }
            y.Title.TextWithoutUnit = yName.YText;
            y.Title.UnitIndex = (int)yName.UnitIndex;
            y.IsVisible = bVisable;
            // As in InitY3, the axis is added to the right-hand list even when it was read from
            // that list.
            pane.Y2AxisList.Add(y);
            y.AxisName = @"Y4";
            y.Scale.FontSpec.FontColor = yName.ForeColor;
            y.Scale.FontSpec.Size = 12;
            y.Title.FontSpec.FontColor = yName.ForeColor;
            y.Title.FontSpec.Size = 12;
            y.Color = yName.ForeColor;
            y.MajorGrid.IsVisible = bMajorGridVisible;
            y.Scale.Align = AlignP.Inside;

            y.Scale.MagAuto = _curverItem.ScaleMagAuto;
            y.Scale.FormatAuto = _curverItem.ScaleMagAuto;

            double maxValue = 1.2;
            double minValue = -1.2;

            if (this.MaxMin(yList, ref maxValue, ref minValue, true))
            {
                this.SetScale(y.Scale, maxValue, minValue, yCount, yIndex);
            }
        }

        /// <summary>
        /// Recolors an axis's scale labels, title and line. Curves drawn on the axis are not
        /// recolored. For Y3 and Y4 nothing happens until those axes exist, and any other type
        /// string is ignored.
        /// </summary>
        public void ResetYForeColor(string strYAxisType, Color color)
        {
            GraphPane pane = GraphPane;

            if(strYAxisType == "Y1")
            {
                pane.YAxis.Scale.FontSpec.FontColor = color;
                pane.YAxis.Title.FontSpec.FontColor = color;
                pane.YAxis.Color = color;
            }
            else if(strYAxisType == "Y2")
            {
                pane.Y2Axis.Scale.FontSpec.FontColor = color;
                pane.Y2Axis.Title.FontSpec.FontColor = color;
                pane.Y2Axis.Color = color;
            }
            else if(strYAxisType == "Y3")
            {
                if (pane.YAxisList.Count >= 2)
                {
                    YAxis y = pane.YAxisList[1];
                    y.Scale.FontSpec.FontColor = color;
                    y.Title.FontSpec.FontColor = color;
                    y.Color = color;
                }
            }
            else if(strYAxisType == "Y4")
            {
                if (pane.Y2AxisList.Count >= 2)
                {
                    Y2Axis y = pane.Y2AxisList[1];
                    y.Scale.FontSpec.FontColor = color;
                    y.Title.FontSpec.FontColor = color;
                    y.Color = color;
                }
            }
        }
        #endregion

        /// <summary>
        /// Finds the axis by yName.YAxisType and, when data are given, places its range as band
        /// curveIndex of curveCount. bReset overrides the grow-only rule in SetScale.
        /// </summary>
        public void SetYScale(CurverLineItem yName, List<double> yList, int curveCount, int curveIndex,double dUnitMag = 1, bool bReset = false)
        {
            Scale scale = GetYScale(yName.YAxisType);
            if (scale == null)
            {
                // A missing axis returns before the magnification is stored.
                return;
            }
            double maxValue = 1.2;
            double minValue = -1.2;

            if (this.MaxMin(yList, ref maxValue, ref minValue, true))
            {
                this.SetScale(scale, maxValue, minValue, curveCount, curveIndex, bReset);
            }

            // The magnification is stored even when no data were given.
            scale.UnitMag = dUnitMag;
        }

        /// <summary>
        /// Maps axis names to scales: Y1 and Y3 are entries 0 and 1 of YAxisList, and Y2 and Y4 are
        /// entries 0 and 1 of Y2AxisList. Unknown names, or axes not yet created, give null, which
        /// every caller checks.
        /// </summary>
        public Scale GetYScale(string strYAxisType)
        {
            GraphPane pane = GraphPane;
            Scale scale = null;
            if (strYAxisType == "Y1")
            {
                if (pane.YAxisList.Count > 0)
                {
                    scale = pane.YAxisList[0].Scale;
                }
            }
            else if (strYAxisType == "Y3")
            {
                if (pane.YAxisList.Count > 1)
                {
                    scale = pane.YAxisList[1].Scale;
                }
            }
            else if (strYAxisType == "Y2")
            {
                if (pane.Y2AxisList.Count > 0)
                {
                    scale = pane.Y2AxisList[0].Scale;
                }
            }
            else if (strYAxisType == "Y4")
            {
                if (pane.Y2AxisList.Count > 1)
                {
                    scale = pane.Y2AxisList[1].Scale;
                }
            }
            return scale;
        }

        /// <summary>
        /// Returns the magnification recorded for "X" or a Y axis name. The default of 1 makes the
        /// divisions and multiplications in the dialog and tooltip code leave values unchanged.
        /// </summary>
        public double GetUnitMag(string strAxis)
        {
            if (_dicUnitMag.ContainsKey(strAxis))
            {
                return _dicUnitMag[strAxis];
            }
            return 1;
        }

        #region LineItem

        /// <summary>
        /// Adds one curve from flat X and Y lists on the definition's axis, then stamps it with the
        /// unit, magnification and Y range that ResetScale and the tooltips read later.
        /// </summary>
        public LineItem AddLineItem(CurverLineItem yItem, List<double> xList, List<double> yList, Color backColor,double dUnitMag, string strLineName = "", double dMinXRange = -1, double dYRange = double.MinValue)
        {
            // Records the magnification for this axis type. GetUnitMag and the settings dialog
            // convert with it.
            _dicUnitMag[yItem.YAxisType] = dUnitMag;
            LineItem lineItem = this.AddLineItem(yItem.YAxisType, yItem.YLabel, xList, yList, backColor, yItem.ForeColor, strLineName, dMinXRange);
            // A null result means the Y list was empty or the axis name unknown. The magnification
            // above has been recorded anyway.
            if (lineItem != null)
            {
                lineItem.UnitIndex = (int)yItem.UnitIndex;
                lineItem.UnitMag = dUnitMag;
                lineItem.Range = dYRange;
            }
            return lineItem;
        }

        /// <summary>
        /// The same as the flat overload, but each element of xList and yList is one sub-series, so
        /// all of them end up under one curve and one label.
        /// </summary>
        public LineItem AddLineItem(CurverLineItem yItem, List<List<double>> xList, List<List<double>> yList, Color backColor, double dUnitMag, string strLineName = "", double dMinXRange = -1, double dYRange = double.MinValue)
        {
            _dicUnitMag[yItem.YAxisType] = dUnitMag;
            LineItem lineItem =  this.AddLineItem(yItem.YAxisType, yItem.YLabel, xList, yList, backColor, yItem.ForeColor, strLineName, dMinXRange);
            if (lineItem != null)
            {
                lineItem.UnitIndex = (int)yItem.UnitIndex;
                lineItem.UnitMag = dUnitMag;
                lineItem.Range = dYRange;
            }
            return lineItem;
        }

        /// <summary>
        /// Picks the line color from a palette indexed by axis slot: Y1 uses entry 0 and Y4 uses
        /// entry 3. For example, a two-color palette with a Y3 definition falls back to the
        /// definition's own ForeColor.
        /// </summary>
        public LineItem AddLineItem(CurverLineItem yItem, List<double> xList, List<double> yList, Color backColor, Color[] foreColors, double dUnitMag, string strLineName, double dYRange)
        {
            _dicUnitMag[yItem.YAxisType] = dUnitMag;
            Color foreColor = yItem.ForeColor;

            if (yItem.YAxisType == "Y1")
            {
                // Count() here is the LINQ extension on the array, equal to its Length.
                if (foreColors.Count() > 0)
                {
                    foreColor = foreColors[0];
                }
            }
            else if (yItem.YAxisType == "Y2")
            {
                if (foreColors.Count() > 1)
                {
                    foreColor = foreColors[1];
                }
            }
            else if (yItem.YAxisType == "Y3")
            {
                if (foreColors.Count() > 2)
                {
                    foreColor = foreColors[2];
                }
            }
            else if (yItem.YAxisType == "Y4")
            {
                if (foreColors.Count() > 3)
                {
                    foreColor = foreColors[3];
                }
            }

            // No minimum X range is passed, so X is rescaled to the data unless the X axis is
            // ordered.
            LineItem lineItem = this.AddLineItem(yItem.YAxisType, yItem.YLabel, xList, yList, backColor, foreColor, strLineName );

            if (lineItem != null)
            {
                lineItem.UnitIndex = (int)yItem.UnitIndex;
                lineItem.UnitMag = dUnitMag;
                lineItem.Range = dYRange;
            }

            return lineItem;
        }

        /// <summary>
        /// The core flat-list overload. It builds the label, adds the curve on the named axis,
        /// applies axis and style settings, and then adjusts the X scale.
        /// </summary>
        public LineItem AddLineItem(string strYName, string strYLabel,
            List<double> xList, List<double> yList, 
            Color backColor, Color foreColor, string strLineName, 
            double dMinXRange = -1)
        {
            // An empty Y list adds nothing and returns null.
            if (yList.Count == 0 )
            {
                return null;
            }

            bool bPointSet = false;
            // The PointSet line type is passed to AddCurve here, and InitLine also records it on
            // the line.
            if( _curverItem.LineTypee == Common.LineType.type.PointSet)
            {
                bPointSet = true;
            }
            LineItem myCurve = null;
            // The label is "label(name)", or only the label when the name is blank. RemoveCurver
            // and SetCurverVisible rebuild it the same way, so they must get the same label and
            // line name to find this curve.
            string strLineText = GetCurverLabelText(strYLabel, strLineName);
            GraphPane pane = GraphPane;

            // Unknown axis names add no curve. InitLine ignores null, and the X scale is still
            // updated.
            if(strYName == "Y1" || strYName == "Y2" || strYName == "Y3" || strYName == "Y4")
            {
                myCurve = pane.AddCurve(strYName, strLineText, xList, yList, foreColor, bPointSet, _isXOrderly);
            }
          
            InitLine(myCurve, strYName, backColor);

            // A positive dMinXRange fixes the X window. Otherwise X follows the data only for
            // unordered axes, so an ordered time axis keeps its automatic range.
            if (dMinXRange > 0)
            {
                double maxValue = 1.2;
                double minValue = -1.2;
                if (this.MaxMin(xList, ref maxValue, ref minValue, true))
                {
                    // The X axis starts at the data minimum and shows exactly dMinXRange.
                    maxValue = minValue + dMinXRange;
                    // curveCount -1 selects padding mode. Example: X data 0..100 with dMinXRange
                    // 50 give max 50 and min 0, and padding of 50/40 = 1.25 gives -1.25..51.25
                    // when the scale is on auto.
                    this.SetScale(pane.XAxis.Scale, maxValue, minValue, -1, 0);
                }
            }
            else if (!_isXOrderly)
            {
                double maxValue = 1.2;
                // Both seeds are 1.2, but MaxMin re-seeds from the data, so they only matter for a
                // null list.
                double minValue = 1.2;
                if (this.MaxMin(xList, ref maxValue, ref minValue, true))
                {
                    // Unless the X scale is on auto, SetScale only widens the current limits, so
                    // adding curves one by one grows the X range to cover all of them.
                    this.SetScale(pane.XAxis.Scale, maxValue, minValue, -1, 0);
                }
            }
            return myCurve;
        }

        /// <summary>
        /// The sub-series overload. Only the outer yList is checked for emptiness, and X bounds are
        /// gathered across every non-null sub-list.
        /// </summary>
        public LineItem AddLineItem(string strYName, string strYLabel,
            List<List<double>> xList, List<List<double>> yList,
            Color backColor, Color foreColor,
            string strLineName, double dMinXRange = -1)
        {
            if (yList.Count == 0)
            {
                return null;
            }

            bool bPointSet = false;
            if (_curverItem.LineTypee == Common.LineType.type.PointSet)
            {
                bPointSet = true;
            }
            LineItem myCurve = null;
            string strLineText = GetCurverLabelText(strYLabel, strLineName);
            GraphPane pane = GraphPane;

            if (strYName == "Y1" || strYName == "Y2" || strYName == "Y3" || strYName == "Y4")
            {
                myCurve = pane.AddCurve(strYName, strLineText, xList, yList, foreColor, bPointSet, _isXOrderly);
            }

            InitLine(myCurve, strYName, backColor);

            if (dMinXRange > 0)
            {
                double maxValue = 1.2;
                double minValue = -1.2;
                // Only the first non-empty list re-seeds the bounds; later lists widen them.
                bool bInit = true;
                foreach (List<double> xx in xList)
                {
                    this.MaxMin(xx, ref maxValue, ref minValue, bInit);
                    if (xx != null && xx.Count > 0) bInit = false;
                }
                // If every sub-list is null or empty, min keeps its seed of -1.2, so the window
                // runs from -1.2 to -1.2 + dMinXRange.
                maxValue = minValue + dMinXRange;
                this.SetScale(pane.XAxis.Scale, maxValue, minValue, -1, 0);
            }
            else if (!_isXOrderly)
            {
                double maxValue = 1.2;
                double minValue = 1.2;
                bool bInit = true;
                foreach (List<double> xx in xList)
                {
                    this.MaxMin(xx, ref maxValue, ref minValue, bInit);
                    if (xx != null && xx.Count > 0) bInit = false;
                }
                // Unlike the flat overload, SetScale runs even when no sub-list had data. The
                // 1.2/1.2 seeds then form a flat range that SetScale widens to 4, giving 1.1..1.3
                // with padding 4/40.
                this.SetScale(pane.XAxis.Scale, maxValue, minValue, -1, 0);
            }
            
            return myCurve;
        }

        /// <summary>
        /// Binds a new curve to its axis and copies the display settings onto it. The axis binding
        /// set here is what GetXAxis and GetYAxis use later for hit testing.
        /// </summary>
        private void InitLine(LineItem myCurve, string strYName,Color backColor)
        {
            if (myCurve != null)
            {
                // Y2 and Y4 are drawn against the right-side axes, and Y3/Y4 against the second
                // axis of each side.
                if (strYName == "Y2" || strYName == "Y4")
                {
                    myCurve.IsY2Axis = true;
                }
                if (strYName == "Y3" || strYName == "Y4")
                {
                    myCurve.YAxisIndex = 1;
                }

                // Label visibility and point styles are copied at creation only, from
                // _isShowLabelTitle and the item's LineTypee.
                myCurve.Label.IsVisible = _isShowLabelTitle;
                myCurve.Line.IsDrawPoint = _curverItem.LineTypee == Common.LineType.type.Point;
                myCurve.Line.IsPointSet = _curverItem.LineTypee == Common.LineType.type.PointSet;
            }
        }

        /// <summary>
        /// Removes curves by the same axis-and-label key used when they were added. If nothing
        /// matches, nothing happens.
        /// </summary>
        public void RemoveCurver(CurverLineItem yName, string strLineName)
        {
            string strLineText = GetCurverLabelText(yName.YLabel, strLineName);
            // The matches are collected into a separate list first, so removing them from
            // CurveList does not modify the collection being iterated.
            List<CurveItem> curveItems = LookForCurver(yName.YAxisType, strLineText);
            foreach(CurveItem item in curveItems)
            {
                // Every curve matching both the axis and the label is disposed and removed, not
                // only the first.
                item.Dispose(true);
                GraphPane.CurveList.Remove(item);
            }
        }

        /// <summary>
        /// Matches on exact equality of both the axis type and the label text. The result is a new
        /// list, so callers may change CurveList while walking it.
        /// </summary>
        public List<CurveItem> LookForCurver(string strYAxisType, string strLabel)
        {
            List<CurveItem> list = new List<CurveItem>();
            foreach (CurveItem temp in GraphPane.CurveList)
            {
                if (temp.YAxisType == strYAxisType && temp.Label.Text.ToString() == strLabel)
                {
                    list.Add(temp);
                }
            }

            return list;
        }

        /// <summary>
        /// Matches on axis type alone. SetScaleParam uses it to recolor every curve on an axis.
        /// </summary>
        public List<CurveItem> LookForCurver(string strYAxisType)
        {
            List<CurveItem> list = new List<CurveItem>();
            foreach (CurveItem temp in GraphPane.CurveList)
            {
                if (temp.YAxisType == strYAxisType)
                {
                    list.Add(temp);
                }
            }

            return list;
        }
        #endregion  

        /// <summary>
        /// Per-axis accumulator used by ResetScale. Max and Min start at the opposite extremes, so
        /// the first value scanned becomes both bounds.
        /// </summary>
        class CurveScale
        {
            /// <summary>
            /// Axes with the same unit are merged into one scale range.
            /// </summary>
            public UnitIndex UnitIndex;//同一单位的合并到一起
            public string AxisType = string.Empty;
            public double Max = double.MinValue;
            public double Min = double.MaxValue;
            /// <summary>
            /// Zero-based band number, assigned in the ordering pass of ResetScale.
            /// </summary>
            public int YIndex = 0;
            /// <summary>
            /// The magnification of the last visible curve scanned on this axis, which is copied
            /// onto the axis scale.
            /// </summary>
            public double UnitMag = 1;
        }

        /// <summary>
        /// Recomputes every axis range from visible line curves and overwrites user limits.
        /// bMergeSameUnit makes axes with one unit share a band and a range, bSplitYAix stacks the
        /// axes into bands, and dScaleY divides each curve's Range.
        /// </summary>
        public void ResetScale(bool bMergeSameUnit = true, bool bSplitYAix = true, double dMinXRange = -1, double dScaleY = 1)
        {
            //设置X轴放大信号
            GraphPane.XAxis.Scale.UnitMag = this.UnitMag;

            Dictionary<string, CurveScale> dic = new Dictionary<string, CurveScale>();
            // Only visible LineItems are scanned, so hidden curves do not widen any range.
            foreach (CurveItem item in GraphPane.CurveList)
            {
                LineItem curve = item as LineItem;
                if(curve != null && curve.IsVisible)
                {
                    if (!dic.ContainsKey("X"))
                    {
                        dic["X"] = new CurveScale();
                    }

                    if (curve.AllPointX != null)
                    {
                        // On a time X axis the samples are taken as ordered, so only the first and
                        // last values are read. Other axes are scanned in full.
                        if (curve.AllPointX.Count > 0 && GraphPane.XAxis.Title.Text.Contains(Resource.time))
                        {
                            if (curve.AllPointX[0] < dic["X"].Min)
                            {
                                dic["X"].Min = curve.AllPointX[0];
                            }

                            if (curve.AllPointX[curve.AllPointX.Count - 1] > dic["X"].Max)
                            {
                                dic["X"].Max = curve.AllPointX[curve.AllPointX.Count - 1];
                            }
                        }
                        else
                        {
                            // bInit is false, so the bounds widen across all curves from the
                            // CurveScale seeds.
                            MaxMin(curve.AllPointX, ref dic["X"].Max, ref dic["X"].Min, false);
                        }
                    }
                    else
                    {
                        // Without AllPointX, the X values come from the Points list through the
                        // point-list overload, with bX true.
                        MaxMin(curve.Points, ref dic["X"].Max, ref dic["X"].Min, true);
                    }


                    // A single-valued X on this unit would give a zero-width axis, so ±1 is added.
                    if (XUnitIndex == UnitIndex.NONE_AND_LaTex && dic["X"].Max == dic["X"].Min)
                    {
                        dic["X"].Max += 1;
                        dic["X"].Min -= 1;
                    }

                    // Creates one accumulator per Y axis type present among visible curves.
                    if (!dic.ContainsKey(curve.YAxisType))
                    {
                        dic[curve.YAxisType] = new CurveScale() ;
                    }
                    if (curve.AllPointY != null)
                    {
                        // curve.Range / dScaleY sets the minimum Y span. Range defaults to
                        // double.MinValue, which leaves it off.
                        MaxMin(curve.AllPointY, ref dic[curve.YAxisType].Max, ref dic[curve.YAxisType].Min, false, curve.Range / dScaleY);
                    }
                    else
                    {
                        MaxMin(curve.Points, ref dic[curve.YAxisType].Max, ref dic[curve.YAxisType].Min, false, curve.Range / dScaleY);
                    }
                    // When several curves share an axis, the last one scanned decides its unit and
                    // magnification.
                    dic[curve.YAxisType].AxisType = curve.YAxisType;
                    dic[curve.YAxisType].UnitIndex = (UnitIndex)curve.UnitIndex;
                    dic[curve.YAxisType].UnitMag = curve.UnitMag;
                }
            }

            // No visible line curves means nothing is rescaled, and the "X" entry is never
            // created.
            if (dic.Count <= 0)
            {
                return;
            }
            // X uses padding mode with bReset true, so zoomed or typed X limits are replaced by
            // the data range plus span/40.
            SetScale(GraphPane.XAxis.Scale, dic["X"].Max, dic["X"].Min, -1, 0, true);

            Dictionary<UnitIndex, List<CurveScale>> dicUnitIndex = new Dictionary<UnitIndex, List<CurveScale>>();
            List<string> listYIndex = new List<string>() { "Y1", "Y2", "Y3", "Y4" };
            // Counts the distinct bands as they are handed out. After the loop it holds the number
            // of bands.
            int yIndex = 0;

            // Assigns stacked band indexes in the fixed order Y1..Y4. With merging on, an axis
            // whose unit is already seen reuses that group's band. The whole group then gets a
            // common min/max, so axes of one unit share one range.
            for (int j = 0; j < listYIndex.Count(); j++)
            {
                // Example with merging on: Y1 in volts, Y2 in amps and Y3 in volts give Y1 band 0,
                // Y2 band 1 and Y3 band 0, two bands in all, and Y1 and Y3 both span the widest
                // range of the two.
                if (dic.ContainsKey(listYIndex[j]))
                {
                    UnitIndex unit = dic[listYIndex[j]].UnitIndex;
                    if (bMergeSameUnit && dicUnitIndex.ContainsKey(unit))
                    {
                        CurveScale cs = dic[listYIndex[j]];
                        cs.YIndex = dicUnitIndex[unit][0].YIndex;
                        dicUnitIndex[unit].Add(cs);

                        double dMax = double.MinValue;
                        double dMin = double.MaxValue;
                        foreach (CurveScale scale in dicUnitIndex[unit])
                        {
                            dMax = Math.Max(dMax, scale.Max);
                            dMin = Math.Min(dMin, scale.Min);
                        }
                        foreach (CurveScale scale in dicUnitIndex[unit])
                        {
                            scale.Max = dMax;
                            scale.Min = dMin;
                        }
                    }
                    else
                    {
                        // Without merging, each axis present gets its own band, in the order Y1,
                        // Y2, Y3, Y4.
                        dic[listYIndex[j]].YIndex = yIndex++;

                        if (bMergeSameUnit)
                        {
                            dicUnitIndex[unit] = new List<CurveScale>();
                            dicUnitIndex[unit].Add(dic[listYIndex[j]]);
                        }                     
                    }
                }
            }

            // The "X" entry is skipped here because it is not in listYIndex.
            foreach(KeyValuePair<string, CurveScale> pair in dic)
            {
                if(listYIndex.Contains(pair.Key))
                {
                    Scale scale = this.GetYScale(pair.Key);
                    if (scale != null)
                    {
                        // The axis scale takes the magnification gathered from its curves.
                        scale.UnitMag = pair.Value.UnitMag;
                        if (bSplitYAix)
                        {
                            // yIndex now holds the number of distinct bands, so each axis is laid
                            // out as band YIndex+1 of that count. Without splitting, each axis
                            // spans the full height as band 1 of 1.
                            this.SetScale(scale, pair.Value.Max, pair.Value.Min, yIndex, pair.Value.YIndex + 1, true);
                        }
                        else
                        {
                            this.SetScale(scale, pair.Value.Max, pair.Value.Min, 1, 1, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides every curve that matches the label key on one axis. Hidden curves are
        /// left out of range calculations by ResetScale and out of hit tests by FindNearCurver.
        /// </summary>
        public void SetCurverVisible(string strLableText, bool bVisible, string strLineName, string strYAxisType)
        {
            string strText = GetCurverLabelText(strLableText, strLineName);
            List<CurveItem> list = LookForCurver(strYAxisType, strText);
            foreach (CurveItem temp in list)
            {
                temp.IsVisible = bVisible;
            }

            // Invalidate only queues a repaint, and the axis ranges are not recomputed here.
            this.BTSGraphControl.Invalidate();
        }

        /// <summary>
        /// Builds the curve label key. For example, "Voltage" with line name "A" gives
        /// "Voltage(A)", and a blank line name gives "Voltage".
        /// </summary>
        private string GetCurverLabelText(string strYNameText, string strLineName)
        {
            string strLineText = strYNameText;
            if (!string.IsNullOrWhiteSpace(strLineName))
            {
                strLineText = string.Format("{0}({1})", strYNameText, strLineName);
            }
            return strLineText;
        }

        /// <summary>
        /// Finds the bounds of a value list and may enlarge them to a minimum span. Example without
        /// bInit: running bounds 0..5 and the list [3, 8] give 0..8.
        /// </summary>
        private bool MaxMin(List<double> listValue, ref double maxValue, ref double minValue, bool bInit = true, double dRange = Double.MinValue)
        {
            // Only a null list reports false; callers then keep their default scale.
            if (listValue == null)
            {
                return false;
            }
            // With bInit the bounds restart from the first value; without it the caller's running
            // bounds are widened, which lets several curves share one min/max. An empty list keeps
            // the incoming bounds and still returns true.
            if (bInit && listValue.Count > 0)
            {
                maxValue = listValue[0];
                minValue = listValue[0];
            }

            foreach (double value in listValue)
            {
                if (value > maxValue)
                {
                    maxValue = value;
                }
                if (value < minValue)
                {
                    minValue = value;
                }
            }

            // A positive dRange sets a minimum visible span around the midpoint, so a nearly flat
            // curve is not stretched to fill the whole axis. The default double.MinValue turns
            // this off.
            if (dRange > 0)
            {
                double dValue = (maxValue + minValue) / 2;
                // For a positive dRange the rounded text has no sign, so this is its digit count;
                // for example, 0.3 rounds to "0", giving 1.
                int nCount = dRange.ToString("f0").Length;
                bool bExit = false;

                // Probes thresholds of dRange / 10^i from coarse to fine, with i starting at the
                // digit count plus one, or plus two under 2 digits. For dRange = 500 ("500", 3
                // digits) i runs 4..1, giving steps 0.05, 0.5, 5 and 50. The first step larger
                // than half the data span sets the padding on each side of the midpoint.
                for (int i = nCount < 2? nCount + 2: nCount + 1; i >= 1 ; i--)
                {
                    // Example: dRange 500 and data 10..10.4 have a half-span of 0.2. The step 0.05
                    // is too small and 0.5 is larger, so the bounds become 10.2 ± 0.5, that is
                    // 9.7..10.7.
                    double dStep = dRange / Math.Pow(10, i);
                    if ((maxValue - minValue) / 2 < dStep)
                    {
                        maxValue = dValue + dStep;
                        minValue = dValue - dStep;
                        bExit = true;
                        break;
                    }
                }

                if (bExit == false)
                {
                    double dStep = dRange / 100;
                    if ((maxValue - minValue) / 2 < dStep)
                    {
                        maxValue = dValue + dStep;
                        minValue = dValue - dStep;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// This overload never resets the bounds, so callers must seed maxValue/minValue (for
        /// example double.MinValue/double.MaxValue in CurveScale). bX picks X or Y values.
        /// </summary>
        private bool MaxMin(IPointList listPoint, ref double maxValue, ref double minValue,  bool bX,double dRange = Double.MinValue)
        {
            for (int j = 0; j < listPoint.Count; j++)
            {
                if (bX)
                {
                    if (listPoint[j].X > maxValue)
                    {
                        maxValue = listPoint[j].X;
                    }
                    if (listPoint[j].X < minValue)
                    {
                        minValue = listPoint[j].X;
                    }
                }
                else
                {
                    if (listPoint[j].Y > maxValue)
                    {
                        maxValue = listPoint[j].Y;
                    }
                    if (listPoint[j].Y < minValue)
                    {
                        minValue = listPoint[j].Y;
                    }
                }
            }

            // Widens a span smaller than dRange / 50 to exactly dRange / 50, centered. For
            // example, dRange = 100 and values 10..10.5 give 9.25..11.25.
            if (dRange > 0)
            {
                if ((maxValue - minValue) / 2 < dRange / 100)
                {
                    double dValue = (maxValue + minValue) / 2;
                    maxValue = dValue + dRange / 100;
                    minValue = dValue - dRange / 100;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets axis limits in one of three modes chosen by curveCount. Positive stacks a curve
        /// into band curveIndex of curveCount. Negative adds symmetric padding. Zero makes a range
        /// symmetric around 0. Unless the scale is auto or bReset is set, the current limits only
        /// grow.
        /// </summary>
        private void SetScale(Scale scale, double maxValue, double minValue, int curveCount, int curveIndex, bool bReset = false)
        {
            // The padding divisor is 40 only when curveCount < 0. For the other modes it is
            // _ScaleCount, so the padding is span / ScaleCount.
            double difference = 40.0;
            // ratio1 is always ScaleCount, whatever the mode, and sets how much each band is
            // stretched.
            double ratio1 = _ScaleCount;
            if (curveCount >= 0)
            {
                 difference = _ScaleCount;
            }

            if (curveCount > 0)
            {
                double scaleDifference = Math.Abs(maxValue - minValue);

                // A flat range needs a substitute height, because a zero band would make the axis
                // collapse.
                if(Common.BTS.IsZero(scaleDifference))
                {
                    if(Common.BTS.IsZero(maxValue))
                    {
                        // A flat curve at zero gets a band of 1 and, with difference 2, padding of
                        // 0.5. For example, 2 bands, index 1 and value 0 give 0.5..-1.5.
                        scaleDifference = 1;
                    }
                    else
                    {
                        // A flat non-zero curve gets a band of |value|/ratio1, and the top is
                        // nudged by a quarter band so the line is not drawn on the edge.
                        scaleDifference = Math.Abs(maxValue) / ratio1;
                        maxValue = maxValue + scaleDifference / 4;
                    }
                    // Both flat cases use a divisor of 2, so the padding is half a band and not
                    // span/ScaleCount.
                    difference = 2;
                }
                else
                {
                    // Stretches the band height by 1/ratio1. With span 10 and ratio 40, each band
                    // is 10.25 high.
                    scaleDifference = scaleDifference + scaleDifference / ratio1;
                }
                if (scale.MaxAuto || bReset)
                {
                    // Shifts the range so this curve sits in its own band. Example: 3 curves,
                    // index 1, data 0..10, ScaleCount 40. The band is 10.25, the max is 10 + 0 +
                    // 10.25/40 ≈ 10.26, and the min is 0 - 2*10.25 - 0.26 ≈ -20.76, so the curve
                    // occupies the top band.
                    scale.Max = maxValue + (curveIndex - 1) * scaleDifference + scaleDifference / difference;
                    scale.Min = minValue - (curveCount - curveIndex) * scaleDifference - scaleDifference / difference;
                }
                else
                {
                    // Grow-only: a range smaller than the current limits leaves them as they are,
                    // so a manual or zoomed range is only ever enlarged here.
                    scale.Max = Math.Max(maxValue + (curveIndex - 1) * scaleDifference + scaleDifference / difference, scale.Max);
                    scale.Min = Math.Min(minValue - (curveCount - curveIndex) * scaleDifference - scaleDifference / difference, scale.Min);
                }
            }
            else if(curveCount < 0)
            {
                double scaleDifference = Math.Abs(maxValue - minValue);
                if (Common.BTS.IsZero(scaleDifference))
                {
                    // A flat X range gets a width of 4. A positive curveIndex extends the top and
                    // a negative one extends the bottom, by curveIndex units.
                    scaleDifference = 4;
                    if(curveIndex > 0)
                    {
                        // Every caller in this class passes curveIndex 0 in this mode, so no
                        // extension happens. A flat X at 5 then becomes 4.9..5.1 with padding
                        // 4/40.
                        maxValue += scaleDifference * curveIndex / 4;
                    }
                    else if (curveIndex < 0)
                    {
                        minValue += scaleDifference * curveIndex / 4;
                    }
                    
                }
               
                if (scale.MaxAuto || bReset)
                {
                    // Example: X data 0..100 with a divisor of 40 become -2.5..102.5 when the
                    // scale is on auto or bReset is set.
                    scale.Max = maxValue + scaleDifference / difference;
                    scale.Min = minValue - scaleDifference / difference;
                }
                else
                {
                    scale.Max = Math.Max(maxValue + scaleDifference / difference, scale.Max);
                    scale.Min = Math.Min(minValue - scaleDifference / difference, scale.Min);
                }
            }
            else
            {
                // Symmetric mode uses the larger magnitude. An all-zero input falls back to ±1.5.
                double scaleDifference = Math.Max(Math.Abs(maxValue), Math.Abs(minValue));
                if(scaleDifference == 0)
                {
                    difference = 2;
                    scaleDifference = 1;
                }

                if (scale.MaxAuto || bReset)
                {
                    // Example: data -3..2 with ScaleCount 40 give a magnitude of 3 and the limits
                    // ±3.075.
                    scale.Max = scaleDifference + scaleDifference / difference;
                    scale.Min = -scaleDifference - scaleDifference / difference;
                }
                else
                {
                    scale.Max = Math.Max(scaleDifference + scaleDifference / difference, scale.Max);
                    scale.Min = Math.Min(-scaleDifference - scaleDifference / difference, scale.Min);
                }
            }
        }


        #region 事件
        /// <summary>
        /// Handles a single click: hides the marker when the click is outside the plot, then passes
        /// the click on to line selection.
        /// </summary>
        private void btsGraphControl_MouseClick(object sender, MouseEventArgs e)
        {
            // A click outside the plot area hides the vertical marker. Line selection is still
            // handled below.
            if (!this.BTSGraphControl.GraphPane.Chart.Rect.Contains(e.Location))
            {
                this.HideVerticalMark();
            }
            OnClickLine(sender, e);
        }

        /// <summary>
        /// Selects the curve under the mouse, or the curve whose legend entry was clicked, and then
        /// reports the selection. The Graphics object is created only for the legend hit test.
        /// </summary>
        private void OnClickLine(object sender, MouseEventArgs e)
        {
            using (Graphics g = this.BTSGraphControl.CreateGraphics())
            {
                if ((this.BTSGraphControl.GraphPane.Chart.Rect.Contains(e.Location)))
                {
                    LineItem l = null;
                    if (FindNearCurver(e.Location, out l))
                    {
                        if (l != null)
                        {
                            RedrawSingleSelectLine(l);
                            if (this.OnLineClick != null)
                            {
                                this.OnLineClick(this, l);
                            }
                        }
                    }
                    else
                    {
                        // A click inside the plot but away from any line clears the whole
                        // selection.
                        RedrawSingleSelectLine(null);
                    }
                }
                else if (this.BTSGraphControl.GraphPane.Legend.Rect.Contains(e.Location))
                {
                    object nearestObject = null;
                    int index = -1;
                    // A legend click selects the curve at the returned index. The index is checked
                    // against CurveList before use.
                    if (this.BTSGraphControl.GraphPane.FindNearestObject(e.Location, g, out nearestObject, out index))
                    {
                        if (index >= 0 && index < GraphPane.CurveList.Count)
                        {
                            LineItem l = GraphPane.CurveList[index] as LineItem;
                            // If the legend entry belongs to a curve that is not a LineItem, l is
                            // null and the call clears the selection.
                            RedrawSingleSelectLine(l);
                        }
                    }
                }
            }

            // Listeners receive the selection labels after every click, even when nothing changed.
            if (this.CurverSelectChangeEvent != null)
            {
                List<string> listLabelName = new List<string>();
                foreach (LineItem item in this._selectList)
                {
                    listLabelName.Add(item.Label.Text);
                }
                this.CurverSelectChangeEvent(listLabelName);
            }
        }

        /// <summary>
        /// Checks the axis rectangles in the order X, Y1, Y2, Y3, Y4, then the plot. A double-click
        /// on a hidden axis's rectangle does nothing, because the other branches are not tried.
        /// </summary>
        private void btsGraphControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            BTSGraphControl btsGraphControl = (BTSGraphControl)sender;
            if (btsGraphControl.IsMouseInX1AxisRect)
            {
                if (GraphPane.XAxis.IsVisible)
                {
                    OnSetScale(GraphPane.XAxis, "X");
                    return;
                }
            }
            else if (btsGraphControl.IsMouseInY1AxisRect)
            {
                if (GraphPane.YAxis.IsVisible)
                {
                    OnSetScale(GraphPane.YAxis, "Y1");
                    return;
                }
                
            }
            else if (btsGraphControl.IsMouseInY2AxisRect)
            {
                if (GraphPane.Y2Axis.IsVisible)
                {
                    OnSetScale(GraphPane.Y2Axis, "Y2");
                    return;
                }
                
            }
            else if (btsGraphControl.IsMouseInY3AxisRect)
            {
                if (GraphPane.YAxisList.Count > 1)
                {
                    if (GraphPane.YAxisList[1].IsVisible)
                    {
                        OnSetScale(GraphPane.YAxisList[1], "Y3");
                        return;
                    }
                }
                
            }
            else if (btsGraphControl.IsMouseInY4AxisRect)
            {
                if (GraphPane.Y2AxisList.Count > 1)
                {
                    if (GraphPane.Y2AxisList[1].IsVisible)
                    {
                        OnSetScale(GraphPane.Y2AxisList[1], "Y4");
                        return;
                    }
                }
            }
            else
            {
                if (btsGraphControl.GraphPane.Chart.Rect.Contains(e.Location))
                {
                    // The vertical marker is placed only in ShowVMark mode.
                    if (_clickMode != enumClickMode.ShowVMark)
                    {
                        return;
                    }
                    CurveItem nearestX = null;
                    int index = 0;
                    // FindNearestX returns the curve and point index nearest the mouse in X. A
                    // null or non-line result leaves the marker where it was.
                    btsGraphControl.GraphPane.FindNearestX(e.Location, out nearestX, out index);
                    LineItem lineItem = nearestX as LineItem;
                    if (lineItem != null)
                    {
                        lineItem.GetXAxis(btsGraphControl.GraphPane);
                        // index comes from FindNearestX. It points into Points or AllPointX
                        // depending on how the curve is drawn, so the matching list has to be
                        // read.
                        if (lineItem.IsDrawAllPoints)
                        {
                            btsGraphControl.VerticalMark = lineItem.Points[index].X;
                        }
                        else
                        {
                            btsGraphControl.VerticalMark = lineItem.AllPointX[index];
                        }

                        // Refresh repaints at once, so the marker is drawn before listeners react
                        // to the event below.
                        btsGraphControl.Refresh();
                        if (this.CurverPointToRelevancyEvent != null)
                        {
                            // Listeners receive the title of the axis this curve is drawn against
                            // and the marker's X in axis units, which RelevancyToCurverPos on
                            // another chart can take.
                            this.CurverPointToRelevancyEvent(lineItem.GetXAxis(btsGraphControl.GraphPane).Title.Text.ToString(), btsGraphControl.VerticalMark);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Same flag as _showMouseHand: it decides whether the tool-switching items appear in the
        /// context menu.
        /// </summary>
        public bool ShowMouseHande
        {
            get { return _showMouseHand; }
            set { _showMouseHand = value; }
        }

        /// <summary>
        /// Updates the tooltip on every move, then runs hover highlighting only when
        /// IsSelectLineAuto is set.
        /// </summary>
        private void btsGraphControl_MouseMove(object sender, MouseEventArgs e)
        {
            ToolTipShow(e.Location);
            if (_isSelectLineAuto)
            {
                if ((this.BTSGraphControl.GraphPane.Chart.Rect.Contains(e.Location)))
                {
                    LineItem nearestLine = null;
                    if (FindNearCurver(e.Location, out nearestLine))
                    {
                        // Refreshes only when the nearest line changes, to avoid a repaint on
                        // every move.
                        if (nearestLine != this._mouseNearLineItem)
                        {
                            // The previous hover line is reset before the new one is widened, so
                            // only one line is hover-highlighted at a time.
                            ClearMoveNearLine();

                            this._mouseNearLineItem = nearestLine;
                            nearestLine.Line.Width = 2.0f;
                            this.BTSGraphControl.Refresh();
                        }
                    }
                    else
                    {
                        ClearMoveNearLine();
                    }
                }
                else
                {
                    ClearMoveNearLine();
                }
            }
        }

        /// <summary>
        /// Clears hover highlighting. A selected line keeps _mouseNearLineItem pointing at it, so
        /// leaving it causes no repaint.
        /// </summary>
        private void ClearMoveNearLine()
        {
            if (this._mouseNearLineItem != null)
            {
                // Selected lines keep their width 2 when the mouse moves away. Only
                // hover-highlighted lines are reset.
                if (!_selectList.Contains(_mouseNearLineItem))
                {
                    if (this._mouseNearLineItem.Line.Width != 1.0f)
                    {
                        this._mouseNearLineItem.Line.Width = 1.0f;
                        this.BTSGraphControl.Refresh();
                    }
                    this._mouseNearLineItem = null;
                }
            }
        }

        /// <summary>
        /// Leaving the control changes nothing; the tooltip and hover state stay until the next
        /// move inside.
        /// </summary>
        protected void btsGraphControl_MouseLeave(object sender, EventArgs e)
        {
        }

        #region 鼠标滑过曲线

        /// <summary>
        /// Records the held key, and a repeated KeyDown simply overwrites the same entry.
        /// </summary>
        private void btsGraphControl_KeyDown(object sender, KeyEventArgs e)
        {
            _pressKeys[e.KeyCode] = e.KeyCode;
        }

        private void btsGraphControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (_pressKeys.ContainsKey(e.KeyCode))
            {
                _pressKeys.Remove(e.KeyCode);
            }
        }

        /// <summary>
        /// Passes zoom notifications through with the same sender and states.
        /// </summary>
        private void btsGraphControl_Zoom(BTSGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            if (this.ZoomEvent != null)
            {
                this.ZoomEvent(sender, oldState, newState);
            }
        }

        /// <summary>
        /// 鼠标滑过曲线，通过tootip显示对应的x，y坐标
        /// </summary>
        /// <param name="mousePt"></param>
        private void ToolTipShow(Point mousePt)
        {
            try
            {
                if (_tipMode == enumTipMode.ShowValue)
                {
                    ToolTipShowValue(mousePt);
                }
                else if (_tipMode == enumTipMode.ShowLable)
                {
                    LineItem curve = null;
                    if (FindNearCurver(mousePt, out curve))
                    {
                        ToolTipShowLable(BTSGraphControl.GraphPane, curve);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Builds "X=...,Y1=...,Y2=..." for the point nearest the mouse in X. Each line curve
        /// contributes its own Y at that position, divided by its axis magnification.
        /// </summary>
        private void ToolTipShowValue(Point mousePt)
        {
            try
            {
                CurveItem nearest = null;
                int index = 0;
                BTSGraphControl.GraphPane.FindNearestX(mousePt, out nearest, out index);

                if (nearest == null)
                {
                    return;
                }

                GraphPane pane = BTSGraphControl.GraphPane;
                // A nearest curve that is not a LineItem makes this cast throw, and the catch
                // below logs it.
                LineItem curve = (LineItem)nearest;
                double dNearestX = 0;

                string strXName = string.Format("{0}", curve.GetXAxis(pane).Title.Text);

                System.Text.StringBuilder builder = new StringBuilder();
                //获取最近x轴的点的Y坐标
                for (int i = 0; i < pane.CurveList.Count; i++)
                {
                    LineItem c = pane.CurveList[i] as LineItem;
                    if (c != null)
                    {
                        if (c.IsDrawAllPoints)
                        {
                            // Curves with too few points to reach the index are skipped without an
                            // entry.
                            if (c.Points.Count > index)
                            {
                                int nUnitIndex = c.UnitIndex;
                                PointPair pp = c[index];
                                double dUnitMag = 1;
                                Scale scale = GetYScale(c.YAxisType);
                                if (scale != null)
                                {
                                    dUnitMag = scale.UnitMag;
                                }
                                // Divides out the axis magnification so the tooltip shows the
                                // unscaled value.
                                double dNumber = pp.Y / dUnitMag;

                                // The decimal places come from the unit, with at least 4 places.
                                int nUnitScale = Common.Unit.GetRadio((UnitIndex)nUnitIndex, 1000f);
                                if(nUnitScale<4)
                                {
                                    nUnitScale = 4;
                                }
                                // For example, a value of 3.14159 with 4 places adds "Y1=3.1416,".
                                builder.Append(string.Format("{0}={1},", c.YAxisType, dNumber.ToString("f" + nUnitScale.ToString())));

                                // The X shown always comes from the nearest curve, not from the
                                // curve being sampled.
                                dNearestX = curve.Points[index].X;
                                continue;
                            }
                        }
                        else if (c.AllSubPointX != null  && c.AllSubPointX.Count > 0)
                        {
                            // Sub-series curves are sampled at the X value under the mouse pixel,
                            // not at a point index.
                            double nearestXX = BTSGraphControl.GraphPane.XAxis.Scale.ReverseTransform(mousePt.X);
                            dNearestX = nearestXX;
                            for (int j = 0; j < Math.Min(c.AllSubPointX.Count, c.AllSubPointY.Count); j++)
                            {
                                // Shows at most 20 sub-series per tooltip so it stays readable.
                                if (j >= 20)
                                {
                                    break;
                                }
                                double number = 0;
                                // FindY reports whether a Y exists at nearestXX in one sub-series
                                // and writes it into number.
                                if (c.FindY(c.AllSubPointX[j], c.AllSubPointY[j], nearestXX, ref number))
                                {
                                    int nUnitIndex = c.UnitIndex;
                                    double dUnitMag = 1;
                                    Scale scale = GetYScale(c.YAxisType);
                                    if (scale != null)
                                    {
                                        dUnitMag = scale.UnitMag;
                                    }
                                    double dNumber = number / dUnitMag;

                                    int nUnitScale = Common.Unit.GetRadio((UnitIndex)nUnitIndex, 1000f);
                                    if (nUnitScale < 4)
                                    {
                                        nUnitScale = 4;
                                    }
                                    builder.Append(string.Format("{0}={1},", c.YAxisType, dNumber.ToString("f" + nUnitScale.ToString())));
                                }
                            }
                            continue;
                        }
                        else
                        {
                            // Reads X from the nearest curve at the found index and asks FindY for
                            // this curve's Y at that X. An index past AllPointX throws, and the
                            // exception is logged.
                            dNearestX = curve.AllPointX[index];
                            double y = 0;
                            if (c.FindY(c.AllPointX, c.AllPointY, curve.AllPointX[index], ref y))
                            {
                                int nUnitIndex = c.UnitIndex;
                                double dUnitMag = 1;
                                Scale scale = GetYScale(c.YAxisType);
                                if (scale != null)
                                {
                                    dUnitMag = scale.UnitMag;
                                }
                                double dNumber = y / dUnitMag;

                                int nUnitScale = Common.Unit.GetRadio((UnitIndex)nUnitIndex, 1000f);
                                if (nUnitScale < 4)
                                {
                                    nUnitScale = 4;
                                }
                                builder.Append(string.Format("{0}={1},", c.YAxisType, dNumber.ToString("f" + nUnitScale.ToString())));
                            }
                            continue;
                        }
                    }
                }

                string str = "";
                // X is formatted three ways: by point with the X magnification, as clock time for
                // time axes, and otherwise as a number with the X magnification.
                if (curve.IsDrawAllPoints)
                {
                    int nUnitScale = Common.Unit.GetRadio(_XUnitIndex, 1000f);
                    // TrimEnd drops the comma after the last Y entry. For example, X 1500 with
                    // _unitMag 1000 and 3 places gives "X=1.500,Y1=...".
                    str = string.Format("{0}={1},{2}", "X", (dNearestX/_unitMag).ToString("F" + nUnitScale.ToString()), builder.ToString().TrimEnd(new char[] { ',' }));
                }
                else if (strXName.Contains(Resource.time))
                {
                    // If the index is past the curve's AllPointX, str stays empty and the tooltip
                    // is cleared.
                    if (curve.AllPointX.Count > index)
                    {
                        // Treats the X value as milliseconds and formats it as hh:mm:ss.fff. For
                        // example, 3723004 becomes 01:02:03.004.
                        int nHour = (int)(dNearestX / 1000 / 60 / 60);
                        int nMinit = (int)(dNearestX / 1000 / 60 % 60);
                        int nSecond = (int)(dNearestX / 1000 % 60);
                        int nHi = (int)(dNearestX % 1000);
                        string strTime = string.Format("{0:D2}:{1:D2}:{2:D2}.{3:D3}", nHour, nMinit, nSecond, nHi);
                        str = string.Format("{0}={1},{2}", "X", strTime, builder.ToString().TrimEnd(new char[] { ',' }));
                    }
                }
                else
                {
                    int nUnitScale = Common.Unit.GetRadio(_XUnitIndex, 1000f);
                    str = string.Format("{0}={1},{2}", "X", (dNearestX / _unitMag).ToString("F" + nUnitScale.ToString()), builder.ToString().TrimEnd(new char[] { ',' }));
                }

                // Invalidates only on a change to avoid repainting on every mouse move.
                if (str != BTSGraphControl.ToolTip)
                {
                    BTSGraphControl.ToolTip = str;
                    BTSGraphControl.Invalidate(BTSGraphControl.GetToolTipRect());
                }
            }
            catch(Exception ex)
            {
                LogFile.LogErr(string.Format("ToolTipShowValue {0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Shows the curve's label as the tooltip. This path repaints the whole control with
        /// Refresh, and only when the text changes.
        /// </summary>
        private void ToolTipShowLable(GraphPane pane, CurveItem curve)
        {
            string str = curve.Label.Text;
            if (str != BTSGraphControl.ToolTip)
            {
                BTSGraphControl.ToolTip = str;
                BTSGraphControl.Refresh();
            }
        }

        /// <summary>
        /// 用一条线标出选择的曲线
        /// </summary>
        /// <param name="myCurve"></param>
        /// <param name="bRecovery"></param>
        /// <param name="bRefresh"></param>
        public void RedrawSingleSelectLine(LineItem myCurve, bool bRecovery = true, bool bRefresh = true)
        {
            if (myCurve != null)
            {
                if (_isCheckmodule)
                {
                    // Selection takes effect only in check mode. Adding is skipped when the curve
                    // is already selected, which keeps the color inversion balanced.
                    if (FindSelectCurver(myCurve, _selectList) == null)
                    {
                        //恢复之前选中的曲线
                        if (bRecovery)
                        {
                            RecoverySelectCurver();
                        }

                        myCurve.Line.Width = 2.0f;
                        // Selection marks a curve with a thicker width and the inverted color.
                        // RecoverySelectCurver inverts it again, which restores the original. A
                        // curve must therefore never be inverted twice while it is in _selectList.
                        myCurve.Line.Color = this.GetOppositeColor(myCurve.Line.Color);

                        this._selectList.Add(myCurve);
                    }
                }
            }
            else
            {
                //没有选中曲线，恢复之前选中的曲线
                RecoverySelectCurver();
            }

            if (bRefresh)
            {
                this.BTSGraphControl.Refresh();
            }
        }

        /// <summary>
        /// Inverts each RGB channel. Alpha becomes 255.
        /// </summary>
        private Color GetOppositeColor(Color color) => Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B);

        /// <summary>
        /// 获取mouseP对应连线的最近连线
        /// </summary>
        /// <param name="mousePt"></param>
        /// <returns></returns>
        private bool FindNearCurver(Point mousePt, out LineItem nearestLine)
        {
            try
            {
                nearestLine = null;
                // The start value matches the sentinel in GetNearestDis, so a line with no segment
                // in range is never chosen.
                double nearestDistance = 500000;
                foreach (CurveItem curve in GraphPane.CurveList)
                {
                    LineItem lineItem = curve as LineItem;
                    if (lineItem == null || !(lineItem.IsVisible))
                    {
                        continue;
                    }

                    double dis = 0;
                    if (GetNearestDis(mousePt, lineItem, out dis))
                    {
                        if (dis < nearestDistance)
                        {
                            nearestDistance = dis;
                            nearestLine = lineItem;
                        }
                    }
                }

                // The GetDis results are squared pixel distances, so 10 means a line must lie
                // within about 3.2 pixels of the mouse to count as near.
                if (nearestDistance <= 10)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                nearestLine = null;
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// Computes the squared pixel distance from the mouse to a line's nearest segment within a
        /// ±3 pixel column. It uses Points when there are at least two, and otherwise AllPointX and
        /// AllPointY.
        /// </summary>
        private bool GetNearestDis(Point mousePt, LineItem lineItem, out double dis)
        {
            // 500000 acts as "no distance found". It is still above the 10 threshold in
            // FindNearCurver.
            dis = 500000;
            if (lineItem.Points.Count >= 2)
            {
                Axis xAxis = lineItem.GetXAxis(BTSGraphControl.GraphPane);
                Axis yAxis = lineItem.GetYAxis(BTSGraphControl.GraphPane);
                Point mousePoint = new Point();
                mousePoint.X = mousePt.X;
                // Negates Y on both the mouse point and the transformed points, so the slope math
                // runs in an upward-Y frame. This stays consistent because every Y is negated the
                // same way.
                mousePoint.Y = -mousePt.Y;
                // TransformD turns a data value into a pixel coordinate on the axis this curve is
                // drawn against.
                double x1 = xAxis.Scale.TransformD(lineItem.Points[0].X);
                for (int k = 1; k < lineItem.Points.Count; k++)
                {
                    // Assumes Points is ascending in X: once a segment starts right of the mouse,
                    // no later segment can be within the ±3 pixel window.
                    if (x1 > mousePoint.X + 3)
                    {
                        break;
                    }

                    double x2 = xAxis.Scale.TransformD(lineItem.Points[k].X);
                    if (x2 < mousePoint.X - 3)
                    {
                        x1 = x2;
                        continue;
                    }

                    double y1 = -yAxis.Scale.TransformD(lineItem.Points[k - 1].Y);
                    double y2 = -yAxis.Scale.TransformD(lineItem.Points[k].Y);
                    double d = 0;
                    if (GetDis(x1, y1, x2, y2, mousePoint, out d))
                    {
                        dis = Math.Min(d, dis);
                    }
                    x1 = x2;
                }

                // true means a search ran, not that a segment was found; dis may still be 500000.
                return true;
            }
            else if (lineItem.AllPointX.Count > 0 && lineItem.AllPointY.Count > 0)
            {
                //有插值
                Axis xAxis = lineItem.GetXAxis(BTSGraphControl.GraphPane);
                Axis yAxis = lineItem.GetYAxis(BTSGraphControl.GraphPane);

                Point mousePoint = new Point();
                mousePoint.X = mousePt.X;
                mousePoint.Y = -mousePt.Y;
                double x1 = xAxis.Scale.TransformD(lineItem.AllPointX[0]);
                // Walks only as many pairs as both lists contain, so lists of unequal length do
                // not index past the shorter one.
                for (int k = 1; k < Math.Min(lineItem.AllPointX.Count, lineItem.AllPointY.Count); k++)
                {
                    double x2 = xAxis.Scale.TransformD(lineItem.AllPointX[k]);
                    // Interpolated data may run right to left. The window test is mirrored so
                    // segments in either direction are checked against the ±3 pixel strip.
                    if (x2 < x1)
                    {
                        if (x1 < mousePoint.X - 3)
                        {
                            continue;
                        }
                        if (x2 > mousePoint.X + 3)
                        {
                            x1 = x2;
                            continue;
                        }
                    }
                    else
                    {
                        if (x1 > mousePoint.X + 3)
                        {
                            continue;
                        }
                        if (x2 < mousePoint.X - 3)
                        {
                            x1 = x2;
                            continue;
                        }
                    }
                    

                    double y1 = -yAxis.Scale.TransformD(lineItem.AllPointY[k - 1]);
                    double y2 = -yAxis.Scale.TransformD(lineItem.AllPointY[k]);
                    double d = 0;
                    if (GetDis(x1, y1, x2, y2, mousePoint, out d))
                    {
                        dis = Math.Min(d, dis);
                    }
                    x1 = x2;
                }

                return true;
            }
            // A line with fewer than two points and no interpolated values reports false and is
            // skipped by FindNearCurver.
            return false;
        }

        /// <summary>
        /// Squared distance from a point to the line through one segment, accepted only when the
        /// point lies within the segment's bounding box widened by 1 pixel.
        /// </summary>
        private bool GetDis(double x1, double y1, double x2, double y2,Point point, out double dis)
        {
            dis = 500000;
            double n1 = 500000;
            double n2 = 500000;
            // Rejects the point early when it lies outside the segment's Y band by more than 1
            // pixel. The later X check does the same for the X band, except for vertical segments.
            if (point.Y > Math.Max(y1, y2) + 1 || point.Y < Math.Min(y1, y2) - 1)
            {
                return false;
            }

            // Handles vertical segments before the slope is computed, which would divide by zero.
            // The result is the squared horizontal gap.
            if (x1 == x2)
            {
                // For a vertical segment, the result is the squared horizontal gap; for example, 2
                // pixels give 4.
                n2 = point.X - x1;
                dis = n2 * n2;
                return true;
            }

            if (point.X > Math.Max(x1, x2) + 1 || point.X < Math.Min(x1, x2) - 1)
            {
                return false;
            }

            // Handles horizontal segments here, because a zero slope would make tx divide by zero.
            if (y1 == y2)
            {
                n1 = point.Y - y1;
                dis = n1 * n1;
                return true;
            }

            // Slope and intercept of the segment's line. ty is the line's Y at the point's X, and
            // tx is its X at the point's Y.
            double k = (y2 - y1) / (x2 - x1);
            double b = y1 - x1 * k;
            double ty = k * point.X + b;
            double tx = (point.Y - b) / k;
            n2 = point.X - tx;
            n1 = point.Y - ty;
            // Uses the axis-parallel gaps to the line: the X gap n2 and the Y gap n1.
            // n1²·n2²/(n1²+n2²) is the squared perpendicular distance to the infinite line.
            // Example: n1 = 3 and n2 = 4 give 144/25 = 5.76, which is 2.4².
            dis = (n1 * n1) * (n2 * n2) / (n1 * n1 + n2 * n2);
            return true;
        }

        /// <summary>
        /// 在已选中的曲线列表中获取指定点的曲线
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="selectItems"></param>
        /// <returns></returns>
        private LineItem FindSelectCurver(LineItem curve, List<LineItem> selectItems)
        {
            foreach (LineItem item in selectItems)
            {
                if (curve == item)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 恢复之前被选中的曲线
        /// </summary>
        public void RecoverySelectCurver()
        {
            for (int i = 0; i < this._selectList.Count; i++)
            {
                this._selectList[i].Line.Width = 1.0f;
                this._selectList[i].Line.Color = this.GetOppositeColor(this._selectList[i].Line.Color);
            }
            this._selectList.Clear();
        }
        #endregion

        #region Vertical Function
        /// <summary>
        /// 根据对应的x点显示垂直标规所在位置
        /// </summary>
        /// <param name="dXValue"></param>
        public void RelevancyToCurverPos(double dXValue)
        {
            try
            {
                using (Graphics g = BTSGraphControl.CreateGraphics())
                {
                    BTSGraphControl.VerticalMark = dXValue;
                    BTSGraphControl.Refresh();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Hides the marker without changing its stored X value.
        /// </summary>
        public void HideVerticalMark()
        {
            this.BTSGraphControl.ShowVerticalMark = false;
        }
        #endregion

        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens only over the plot area. The builder also clears it outside, so no
            // empty menu shows.
            Point mousePt = BTSGraphControl.PointToClient(Control.MousePosition);
            if (!this.BTSGraphControl.GraphPane.Chart.Rect.Contains(mousePt))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Decides whether page setup and print appear in the context menu.
        /// </summary>
        public bool EnablePrint
        {
            get { return _enablePrint; }
            set { _enablePrint = value; }
        }

        #region
        void BTSGraphControl_ContextMenuBuilder(BTSGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, BTSGraphControl.ContextMenuObjectState objState)
        {
            // Rebuilds the menu from scratch on every opening, according to the current flags.
            menuStrip.Items.Clear();

            if (!this.BTSGraphControl.GraphPane.Chart.Rect.Contains(mousePt))
            {
                return;
            }
            // The four tool items switch the control's cursor mode.
            if (_showMouseHand)
            {
                AddMenuItem(menuStrip, Resource.ArrowTool, new EventHandler(MenuClick_ArrowTool), "Arrow");
                AddMenuItem(menuStrip, Resource.HandTool, new EventHandler(MenuClick_HandTool), "Hand");
                AddMenuItem(menuStrip, Resource.ZoomTool, new EventHandler(MenuClick_ZoomInTool), "ZoomIn");
                AddMenuItem(menuStrip, Resource.FlexTool, new EventHandler(MenuClick_FlexTool), "Flex");
            }

            // Undo zoom and copy are added on every opening inside the plot.
            AddMenuItem(menuStrip, Resource.curveReset, new EventHandler(MenuClick_UndoAllZoom), "UndoAllZoom");
            AddMenuItem(menuStrip, Resource.copyGraph, new EventHandler(MenuClick_Copy), "");
            // A copy-data subscriber replaces "save as" with "copy data".
            if (OnCopyData != null)
            {
                AddMenuItem(menuStrip, Resource.copyDataa, new EventHandler(MenuClick_CopyData), "");
            }
            else
            {
                AddMenuItem(menuStrip, Resource.graphSaveAs, new EventHandler(MenuClick_SaveAs), "");
            }
            if (_enablePrint)
            {
                AddMenuItem(menuStrip, Resource.printSet, new EventHandler(MenuClick_PageSetup), "");
                AddMenuItem(menuStrip, Resource.print, new EventHandler(MenuClick_Print), "");
            }
        }

        /// <summary>
        /// Adds one item whose name, tag and text are all the visible text. Any failure is logged
        /// so the remaining items are still added.
        /// </summary>
        private void AddMenuItem(ContextMenuStrip menuStrip, string strText, EventHandler eventHandler, string strBitMap)
        {
            try
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = strText;
                item.Tag = strText;
                item.Text = strText;
                item.Click += eventHandler;
                if (!string.IsNullOrWhiteSpace(strBitMap))
                {
                    // The images are looked up by name in this class's resources. A missing name
                    // just leaves the item without an icon.
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiYDemo));
                    Image image = (Image)resources.GetObject(strBitMap);
                    if (image != null)
                    {
                        item.Image = image;
                    }
                }
                menuStrip.Items.Add(item);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Switches the control to the arrow selection cursor mode.
        /// </summary>
        protected void MenuClick_ArrowTool(object sender, System.EventArgs e)
        {
            BTSGraphControl.ChartCursorType = BTSGraph.BTSGraphControl.enumChartCursorType.ArrowSelect;
        }

        /// <summary>
        /// Switches the control to the hand cursor mode.
        /// </summary>
        protected void MenuClick_HandTool(object sender, System.EventArgs e)
        {
            BTSGraphControl.ChartCursorType = BTSGraph.BTSGraphControl.enumChartCursorType.Hand;
        }

        /// <summary>
        /// Switches the control to the zoom-in cursor mode.
        /// </summary>
        protected void MenuClick_ZoomInTool(object sender, System.EventArgs e)
        {
            BTSGraphControl.ChartCursorType = BTSGraph.BTSGraphControl.enumChartCursorType.ZoomIn;
        }

        /// <summary>
        /// Switches the control to the flex cursor mode.
        /// </summary>
        protected void MenuClick_FlexTool(object sender, System.EventArgs e)
        {
            BTSGraphControl.ChartCursorType = BTSGraph.BTSGraphControl.enumChartCursorType.Flex;
        }

        /// <summary>
        /// Copies the chart through the control's Copy method.
        /// </summary>
        protected void MenuClick_Copy(object sender, System.EventArgs e)
        {
            BTSGraphControl.Copy();
        }

        /// <summary>
        /// Saves the chart through the control's SaveAs method.
        /// </summary>
        protected void MenuClick_SaveAs(object sender, System.EventArgs e)
        {
            BTSGraphControl.SaveAs();
        }

        /// <summary>
        /// Raises OnCopyData with this chart as sender. The item exists only while a subscriber is
        /// attached.
        /// </summary>
        protected void MenuClick_CopyData(object sender, System.EventArgs e)
        {
            if (OnCopyData != null)
            {
                OnCopyData(this, new EventArgs());
            }
        }

        /// <summary>
        /// Opens page setup through the control.
        /// </summary>
        protected void MenuClick_PageSetup(object sender, System.EventArgs e)
        {
            BTSGraphControl.DoPageSetup();
        }

        /// <summary>
        /// Prints through the control.
        /// </summary>
        protected void MenuClick_Print(object sender, System.EventArgs e)
        {
            BTSGraphControl.DoPrint();
        }
        #endregion

        /// <summary>
        /// Opens the settings window for every axis, focused on the one that was double-clicked.
        /// </summary>
        private void OnSetScale(Axis axis, string strAxis)
        {
            if (!IsShowAxisScaleSetWnd)
            {
                return;
            }
            // Allows only one settings window: an open one is brought to front instead of a new
            // one being created.
            if (_scaleSetWnd != null && !_scaleSetWnd.IsDisposed)
            {
                _scaleSetWnd.Activate();
                return;
            }
            // strAxis only selects the axis the window starts on. The parameters cover all visible
            // axes.
            _scaleSetWnd = new ScaleSetWnd();
            _scaleSetWnd.CurrAxis = strAxis;
            ScaleSetWnd.AxisParam param = new ScaleSetWnd.AxisParam();

            // X is always included, and Y axes only while visible. SetAxisParam reads back the
            // same keys under the same visibility tests.
            param.DicScaleParams["X"] = GetScaleParam(GraphPane.XAxis, "X");
            if (GraphPane.YAxis.IsVisible)
            {
                param.DicScaleParams["Y1"] = GetScaleParam(GraphPane.YAxis, "Y1");
            }
            if (GraphPane.Y2Axis.IsVisible)
            {
                param.DicScaleParams["Y2"] = GetScaleParam(GraphPane.Y2Axis, "Y2");
            }
            if (GraphPane.YAxisList.Count > 1)
            {
                if (GraphPane.YAxisList[1].IsVisible)
                {
                    param.DicScaleParams["Y3"] = GetScaleParam(GraphPane.YAxisList[1], "Y3");
                }
            }
            if (GraphPane.Y2AxisList.Count > 1)
            {
                if (GraphPane.Y2AxisList[1].IsVisible)
                {
                    param.DicScaleParams["Y4"] = GetScaleParam(GraphPane.Y2AxisList[1], "Y4");
                }
            }
            
            // The Y-title placement flag and the chart fill color are passed through for editing.
            param.TitleInAxis = BTSGraphControl.IsDrawYTitleInScale;
            param.BackupColor = GraphPane.Chart.Fill.Color;
         
            // A width or length of 0 is left blank, and SetAxisParam turns a blank back into 0.
            if (GraphPane.AxisWidth != 0)
            {
                param.AxisWidth = GraphPane.AxisWidth.ToString();
            }

            if (GraphPane.AxisLength != 0)
            {
                param.MajorAxisLength = GraphPane.AxisLength.ToString();
            }
            // The axis width is always reported as automatic.
            param.AxisWidthAuto = "1";
            param.MajorAxisLengthAuto = GraphPane.AxisLengthAuto.ToString();

            // The dialog works on a clone, so the axes change only through Apply or OK.
            _scaleSetWnd.AxisPramm = param.Clone();
            // Apply updates the chart while the window stays open. Closing applies only when the
            // result is OK.
            _scaleSetWnd.OnApply += new EventHandler(Wnd_OnApply);
            _scaleSetWnd.FormClosed += new FormClosedEventHandler(_scaleSetWnd_FormClosed);

            // The window is shown modelessly with the control as owner, and the chart stays
            // usable.
            _scaleSetWnd.Show(BTSGraphControl);
            this.ResetScaleWndLoaction(_scaleSetWnd);
        }

        /// <summary>
        /// Centers a window over the control. Example: an 800×600 control and a 300×200 window give
        /// the client point (250, 200), which is converted to screen coordinates.
        /// </summary>
        private void ResetScaleWndLoaction(Form wnd)
        {
            int nX = this.BTSGraphControl.Width / 2;
            int nY = this.BTSGraphControl.Height / 2;
            Point location = new Point(nX - wnd.Width / 2, nY - wnd.Height / 2);

            wnd.Location = this.BTSGraphControl.PointToScreen(location);
        }

        /// <summary>
        /// Applies the edited parameters when the window closes with OK. Any other result discards
        /// them.
        /// </summary>
        private void _scaleSetWnd_FormClosed(object sender, FormClosedEventArgs e)
        {
            ScaleSetWnd wnd = sender as ScaleSetWnd;
            if (wnd == null)
            {
                return;
            }

            if (wnd.DialogResult == DialogResult.OK)
            {
                // Applies the values, repaints, recomputes the axes, resizes the pane and repaints
                // again, so the new limits and sizes are drawn.
                SetAxisParam(wnd.AxisPramm);
                this.BTSGraphControl.Refresh();
                this.BTSGraphControl.AxisChange();
                this.BTSGraphControl.ResizeMasterPane();
                this.BTSGraphControl.Refresh();
            }
        }

        /// <summary>
        /// Same steps as the OK close, run when Apply is pressed.
        /// </summary>
        private void Wnd_OnApply(object sender, EventArgs e)
        {
            ScaleSetWnd wnd = sender as ScaleSetWnd;
            if (wnd == null)
            {
                return;
            }

            SetAxisParam(wnd.AxisPramm);
            this.BTSGraphControl.Refresh();
            this.BTSGraphControl.AxisChange();
            this.BTSGraphControl.ResizeMasterPane();
            this.BTSGraphControl.Refresh();
        }

        /// <summary>
        /// Writes dialog parameters back to the axes, the Y-title placement, the chart fill and the
        /// axis width and length.
        /// </summary>
        public void SetAxisParam(ScaleSetWnd.AxisParam param)
        {
            // "X" must exist in the parameters. The Y entries are read only for visible axes,
            // matching the keys GetScaleParam filled in. An axis that became visible in between
            // would throw a missing-key error.
            SetScaleParam(param.DicScaleParams["X"], GraphPane.XAxis,"X");
            if (GraphPane.YAxis.IsVisible)
            {
                SetScaleParam(param.DicScaleParams["Y1"], GraphPane.YAxis, "Y1");
            }
            if (GraphPane.Y2Axis.IsVisible)
            {
                SetScaleParam(param.DicScaleParams["Y2"], GraphPane.Y2Axis, "Y2");
            }
            if (GraphPane.YAxisList.Count > 1)
            {
                if (GraphPane.YAxisList[1].IsVisible)
                {
                    SetScaleParam(param.DicScaleParams["Y3"], GraphPane.YAxisList[1], "Y3");
                }
            }
            if (GraphPane.Y2AxisList.Count > 1)
            {
                if (GraphPane.Y2AxisList[1].IsVisible)
                {
                    SetScaleParam(param.DicScaleParams["Y4"], GraphPane.Y2AxisList[1], "Y4");
                }
            }

            this.BTSGraphControl.IsDrawYTitleInScale = param.TitleInAxis;
            GraphPane.Chart.Fill.Color = param.BackupColor;

			if (string.IsNullOrWhiteSpace(param.AxisWidth))
			{
				// A blank width is stored as 0, which GetScaleParam shows as blank again.
				GraphPane.AxisWidth = 0;
			}
			else
			{
				// int.Parse throws on non-numeric input from the dialog.
				GraphPane.AxisWidth = int.Parse(param.AxisWidth);
			}

			if (string.IsNullOrWhiteSpace(param.MajorAxisLength))
			{
				GraphPane.AxisLength = 0;
			}
			else
			{
				GraphPane.AxisLength = int.Parse(param.MajorAxisLength);
			}
        }

        /// <summary>
        /// Collects one axis's settings for the dialog. Example: a Scale.Max of 2000 with
        /// magnification 1000 gives 2 before the base-unit conversion.
        /// </summary>
        private ScaleSetWnd.ScaleParam GetScaleParam(Axis axis,string strAxisName)
        {
            ScaleSetWnd.ScaleParam param = new ScaleSetWnd.ScaleParam();
            if (strAxisName == "X")
            {
                // X reports its axis line color, while Y axes report their scale label color.
                param.CurveColor = axis.Color;
            }
            else
            {
                param.CurveColor = axis.Scale.FontSpec.FontColor;
            }
            param.CurveTitle = axis.Title.TextCustom;
            // Values are shown to the user without the magnification and in base units.
            // SetScaleParam applies the reverse conversion.
            param.MajorSizeAuto = SystemUnit.ToBaseValue(axis.Scale.MajorStep / GetUnitMag(strAxisName), (Common.Unit.UnitIndex)axis.Title.UnitIndex);
            // A step is filled in only when it is manual. Leaving it empty makes SetScaleParam
            // turn automatic stepping back on.
            if (!axis.Scale.MajorStepAuto)
            {
                param.MajorSize = param.MajorSizeAuto.ToString();
            }
            param.MinorSizeAuto = SystemUnit.ToBaseValue(axis.Scale.MinorStep / GetUnitMag(strAxisName), (Common.Unit.UnitIndex)axis.Title.UnitIndex);
            if (!axis.Scale.MinorStepAuto)
            {
                param.MinorSize = param.MinorSizeAuto.ToString();
            }
            param.AxisStr = strAxisName;
            param.UnitIndex = (UnitIndex)axis.Title.UnitIndex;
            param.MinValue = SystemUnit.ToBaseValue(axis.Scale.Min / GetUnitMag(strAxisName), (Common.Unit.UnitIndex)axis.Title.UnitIndex).ToString();
            param.MaxValue = SystemUnit.ToBaseValue(axis.Scale.Max / GetUnitMag(strAxisName), (Common.Unit.UnitIndex)axis.Title.UnitIndex).ToString();
            
            return param;
        }

        /// <summary>
        /// Applies one axis's dialog settings: color, unit, limits, title, curve colors and steps,
        /// in that order.
        /// </summary>
        private void SetScaleParam(ScaleSetWnd.ScaleParam param, Axis axis, string strAxisName)
        {
            if (strAxisName == "X")
            {
                axis.Color = param.CurveColor;
            }
            else
            {
                axis.Scale.FontSpec.FontColor = param.CurveColor;
                axis.Title.FontSpec.FontColor = param.CurveColor;
            }

            if (axis.Title.UnitIndex != (int)param.UnitIndex)
            {
                // On a unit change, the magnification is rescaled by the ratio of the old and new
                // unit scales, so the plotted data keep their position.
                axis.Scale.UnitMag = axis.Scale.UnitMag / (Common.Unit.GetScale((UnitIndex)axis.Title.UnitIndex) / Common.Unit.GetScale(param.UnitIndex));
                axis.Title.UnitIndex = (int)param.UnitIndex;

                // The unit suffix is left off for the unitless kinds.
                if (param.UnitIndex != UnitIndex.NONE && param.UnitIndex != UnitIndex.NONE_AND_LOG)
                {
                    axis.Title.Text = axis.Title.TextWithoutUnit + "(" + Common.Unit.GetUnit(param.UnitIndex) + ")";
                }
                else
                {
                    axis.Title.Text = axis.Title.TextWithoutUnit;
                }
                // ResetUnit has to run before the limits below are converted, because GetUnitMag
                // then already returns the new magnification.
                ResetUnit(strAxisName, param.UnitIndex, axis.Scale.UnitMag);
            }

            if (!string.IsNullOrWhiteSpace(param.MinValue))
            {
                // Converts the entered value back to the display unit and reapplies the
                // magnification. This is the inverse of GetScaleParam.
                axis.Scale.Min = SystemUnit.ToDisplayValue(param.MinValue, param.UnitIndex) * GetUnitMag(strAxisName); 
            }
            if (!string.IsNullOrWhiteSpace(param.MaxValue))
            {
                axis.Scale.Max =SystemUnit.ToDisplayValue(param.MaxValue, param.UnitIndex) * GetUnitMag(strAxisName);
            }

            axis.Title.TextCustom = param.CurveTitle;
            // The axis line color is set to the curve color for Y axes as well, after their label
            // colors above.
            axis.Color = param.CurveColor;

            // Every curve whose axis type matches this axis name takes the dialog color.
            List<CurveItem> cList = this.LookForCurver(strAxisName);

            foreach (CurveItem c in cList)
            {
                c.Color = param.CurveColor;
            }

            // An empty step field turns automatic stepping back on.
            if (string.IsNullOrWhiteSpace(param.MajorSize))
            {
                axis.Scale.MajorStepAuto = true;
            }
            else
            {
                axis.Scale.MajorStep = SystemUnit.ToDisplayValue(param.MajorSize, param.UnitIndex) * GetUnitMag(strAxisName);
            }

            if (string.IsNullOrWhiteSpace(param.MinorSize))
            {
                axis.Scale.MinorStepAuto = true;
            }
            else
            {
                axis.Scale.MinorStep = SystemUnit.ToDisplayValue(param.MinorSize, param.UnitIndex) * GetUnitMag(strAxisName);
            }
        }

        /// <summary>
        /// Keeps the item model and the magnification table in step with a unit changed in the
        /// dialog, so tooltips and later rescaling use the new unit.
        /// </summary>
        private void ResetUnit(string strAxis,UnitIndex u,double dUnitMag)
        {
            if(strAxis == "X")
            {
                _XUnitIndex = u;
                _curverItem.UnitIndex = u;
                _dicUnitMag[strAxis] = dUnitMag;
            }
            else
            {
                // Every Y definition of this axis type takes the new unit.
                foreach(CurverLineItem y in _curverItem.YName)
                {
                    if(y.YAxisType == strAxis)
                    {
                        _dicUnitMag[strAxis] = dUnitMag;
                        y.UnitIndex = u;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes every zoom step on the control and returns to the arrow cursor, so the next drag
        /// does not zoom again.
        /// </summary>
        public void MenuClick_UndoAllZoom(object sender, System.EventArgs e)
        {
            BTSGraphControl.UndoAllZoom();
            BTSGraphControl.ChartCursorType = BTSGraph.BTSGraphControl.enumChartCursorType.ArrowSelect;
        }
    }
}
