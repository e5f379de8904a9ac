/*
 * Hosts any control in a ToolStripDropDown that opens above and to the left of an anchor point.
 * The file also supplies a balloon-shaped UserControl with rounded corners and a downward arrow
 * whose tip sits 40 pixels in from its right edge. Show places the anchor so that this tip lines
 * up with the target rectangle's horizontal center, and it picks a padding of 3, 1 or 0 pixels
 * from CanResize and ChangeRegion. While open, the popup either copies the hosted control's Region
 * or draws its own border. When resizable, it answers size-limit and hit-test messages itself so
 * that its edges act as grips.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace CommonCtrl
{
    public class PopupControlHostAboveLeft : ToolStripDropDown
    {
        private const int WM_GETMINMAXINFO = 0x0024;
        private const int WM_NCHITTEST = 0x0084;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTBOTTOMRIGHT = 17;

        private Color _borderColor = Color.FromArgb(23, 169, 254);
        private bool _enableHide = true;

        /// <summary>
        /// While false, OnClosing cancels every close request. Setting it to true redisplays the
        /// popup through ReShow, which calls the parameterless Show.
        /// </summary>
        public bool EnableHide
        {
            get { return _enableHide; }
            set
            {
                _enableHide = value;
                if (_enableHide) ReShow();

            }
        }

        private ToolStripControlHost _controlHost;
        private Control _popupControl;
        /// <summary>
        /// When true, the popup takes the hosted control's Region and gets no padding or border.
        /// When false, it is padded and bordered.
        /// </summary>
        private bool _changeRegion;
        private bool _openFocused;
        private bool _acceptAlt;
        /// <summary>
        /// Takes effect only while _changeRegion is false, because each grip check tests both
        /// flags.
        /// </summary>
        private bool _canResize;
        /// <summary>
        /// SetOwnerItem links these two fields in pairs: the owner's _childPopup is set to this
        /// instance.
        /// </summary>
        private PopupControlHostAboveLeft _ownerPopup;
        private PopupControlHostAboveLeft _childPopup;

        public PopupControlHostAboveLeft(Control control)
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            CreateHost(control);
        }

        public bool ChangeRegion
        {
            get { return _changeRegion; }
            set { _changeRegion = value; }
        }

        public bool OpenFocused
        {
            get { return _openFocused; }
            set { _openFocused = value; }
        }

        public bool AcceptAlt
        {
            get { return _acceptAlt; }
            set { _acceptAlt = value; }
        }

        public bool CanResize
        {
            get { return _canResize; }
            set { _canResize = value; }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // With AcceptAlt set, Alt combinations are reported as unhandled unless the key code
            // carries F4's bits. In that case the popup closes and the base handling still runs.
            if (_acceptAlt && (keyData & Keys.Alt) == Keys.Alt)
            {
                if ((keyData & Keys.F4) != Keys.F4) return false;
                Close();
            }

            return base.ProcessDialogKey(keyData);
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            // A disposed control cancels the opening before any handler is attached.
            if (_popupControl.IsDisposed || _popupControl.Disposing)
            {
                e.Cancel = true;
                base.OnOpening(e);
                return;
            }
            // Subscribed on each opening and removed in OnClosing, so the popup's Region follows
            // the control's only while shown.
            _popupControl.RegionChanged += PopupControlRegionChanged;
            UpdateRegion();
            base.OnOpening(e);
        }

        protected override void OnOpened(EventArgs e)
        {
            if (_openFocused) _popupControl.Focus();
            base.OnOpened(e);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            // Returns before unsubscribing, so the region handler stays attached while the popup
            // is kept open.
            if (!EnableHide)
            {
                e.Cancel = true;
                return;
            }
            _popupControl.RegionChanged -= PopupControlRegionChanged;
            base.OnClosing(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The host fills the area inside Padding. For example, a 200x100 popup with padding 3
            // gives a 194x94 host.
            if (_controlHost != null) _controlHost.Size = new Size(Width - Padding.Horizontal, Height - Padding.Vertical);
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // Messages that ProcessGrip reports as handled never reach the base window procedure.
            if (!ProcessGrip(ref m)) base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The 1 or 3 pixel padding keeps the hosted control from covering this border.
            if (!_changeRegion) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, _borderColor, ButtonBorderStyle.Solid);
        }

        #region Method
        protected void UpdateRegion()
        {
            if (!_changeRegion)
                return;
            if (Region != null)
            {
                // The old region is disposed before it is replaced. The control's region is cloned
                // so that the popup owns its copy and disposing it later leaves the control's
                // region intact.
                Region.Dispose();
                Region = null;
            }

            if (_popupControl.Region != null)
                Region = _popupControl.Region.Clone();
        }

        public void Show(Control control)
        {
            Show(control, control.ClientRectangle);
        }

        public void Show(Control control, Rectangle rect, bool bSetOwnerItem = true)
        {
            if (control == null)
                throw new ArgumentNullException("control");
            // Passing false leaves any earlier owner link unchanged.
            if (bSetOwnerItem)
            {
                SetOwnerItem(control);
            }
            // Padding is 3 when resizable, to give room for the grips, 1 for the plain border, and
            // 0 when the shape comes from the region.
            if (_canResize && !_changeRegion)
                Padding = new Padding(3);
            else if (!_changeRegion)
                Padding = new Padding(1);
            else
                Padding = Padding.Empty;

            // Example: rect (10,20,100,30) gives bottom-left (10,50). X then moves by 50+40 to 100
            // and Y up by 30 to 20, the rect's top. Shown AboveLeft, the popup's bottom-right
            // corner sits there, so an arrow 40 pixels in from its right edge points at the
            // center, x=60.
            Point point = control.PointToScreen(new Point(rect.Left, rect.Bottom));
            point.X = point.X + rect.Width / 2 + 40;
            point.Y = point.Y - rect.Height;
            point = control.PointToClient(point);
            Show(control, point, ToolStripDropDownDirection.AboveLeft);
        }

        public void Show(Rectangle rect)
        {
            if (_canResize && !_changeRegion)
                Padding = new Padding(3);
            else if (!_changeRegion)
                Padding = new Padding(1);
            else
                Padding = Padding.Empty;
            
            // The rectangle is used as screen coordinates without conversion. The anchor is its
            // top edge, with the same 40-pixel offset past the center.
            Point point = new Point(rect.Left, rect.Top);
            point.X = point.X + rect.Width / 2 + 40;
            Show(point, ToolStripDropDownDirection.AboveLeft);
        }

        private void ReShow()
        {
            if (_canResize && !_changeRegion)
                Padding = new Padding(3);
            else if (!_changeRegion)
                Padding = new Padding(1);
            else
                Padding = Padding.Empty;
            
            Show();
        }

        private void SetOwnerItem(Control control)
        {
            if (control == null)
                return;

            // Walks up the Parent chain until it finds an enclosing popup of this type. If none is
            // found, nothing is linked.
            if (control is PopupControlHostAboveLeft)
            {
                PopupControlHostAboveLeft popup = control as PopupControlHostAboveLeft;
                _ownerPopup = popup;
                _ownerPopup._childPopup = this;
                // Items[0] is the host item that CreateHost adds in the constructor.
                OwnerItem = popup.Items[0];
            }
            else
            {
                if (control.Parent != null)
                {
                    SetOwnerItem(control.Parent);
                    return;
                }
            }
        }

        private void CreateHost(Control control)
        {
            if (control == null)
                throw new ArgumentException("control");

            _popupControl = control;

            _controlHost = new ToolStripControlHost(control, "popupControlHost") { AutoSize = false, Padding = Padding.Empty, Margin = Padding.Empty };
            // Padding is still Empty here because the constructor clears it before calling
            // CreateHost, so the popup starts at exactly the control's size.
            Size = new Size(control.Size.Width + Padding.Horizontal, control.Size.Height + Padding.Vertical);
            Items.Add(_controlHost);
        }

        private void PopupControlRegionChanged(Object sender, EventArgs e)
        {
            UpdateRegion();
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        private bool ProcessGrip(ref Message m)
        {
            // The grip is active only when resizable and not region-shaped; otherwise every
            // message goes to the base window procedure.
            if (_canResize && !_changeRegion)
            {
                switch (m.Msg)
                {
                    case WM_GETMINMAXINFO:
                        return OnGetMinMaxInfo(ref m);
                    case WM_NCHITTEST:
                        return OnNcHitTest(ref m);
                }
            }
            return false;
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        private bool OnGetMinMaxInfo(ref Message m)
        {
            var control = _popupControl;
            if (control != null)
            {
                var minmaxinfo = (BalloonNativeMethods.MINMAXINFO)Marshal.PtrToStructure(m.LParam, typeof(BalloonNativeMethods.MINMAXINFO));
                // A zero maximum dimension on the control leaves the system's tracking limit in
                // place.
                if (control.MaximumSize.Width != 0)
                    minmaxinfo.maxTrackSize.Width = control.MaximumSize.Width;
                if (control.MaximumSize.Height != 0)
                    minmaxinfo.maxTrackSize.Height = control.MaximumSize.Height;

                // The minimum is at least 100x100. Control minimums above that are raised by the
                // padding, so a 150-wide minimum with padding 3 becomes 156.
                minmaxinfo.minTrackSize = new Size(100, 100);
                if (control.MinimumSize.Width > minmaxinfo.minTrackSize.Width)
                    minmaxinfo.minTrackSize.Width = control.MinimumSize.Width + Padding.Horizontal;
                if (control.MinimumSize.Height > minmaxinfo.minTrackSize.Height)
                    minmaxinfo.minTrackSize.Height = control.MinimumSize.Height + Padding.Vertical;

                Marshal.StructureToPtr(minmaxinfo, m.LParam, false);
            }
            // Returns true even when there is no control, so the base never sees this message
            // while the grip is active.
            return true;
        }

        private bool OnNcHitTest(ref Message m)
        {
            // LParam carries the cursor's screen position in its low and high words.
            var clientLocation = PointToClient(new Point(BalloonNativeMethods.LOWORD(m.LParam), BalloonNativeMethods.HIWORD(m.LParam)));
            var rectSize = Rectangle.Empty;
            if (_canResize && !_changeRegion)
                rectSize = new Rectangle(Width - 6, Height - 6, 6, 6);

            if (rectSize.Contains(clientLocation))
            {
                m.Result = (IntPtr)HTBOTTOMRIGHT;
                return true;
            }
            var clientRectangle = ClientRectangle;
            // A 3-pixel strip at each side edge matches the 3-pixel resize padding.
            if (clientLocation.X > (clientRectangle.Right - 3) && clientLocation.X <= clientRectangle.Right)
            {
                m.Result = (IntPtr)HTRIGHT;
                return true;
            }
            if (clientLocation.X > -1 && clientLocation.X < 3)
            {
                m.Result = (IntPtr)HTLEFT;
                return true;
            }
            // Other points fall through to the default hit test.
            return false;
        }

        #endregion
    }


    /// <summary>
    /// When hosted in the popup with ChangeRegion set, the popup copies the Region that this
    /// control builds from its outline.
    /// </summary>
    public class RegionControlAboveLeft : UserControl
    {
        public PopupControlHostAboveLeft PopupParent
        {
            get;
            set;
        }

        private Color _borderColor = Color.FromArgb(23, 169, 254);

        public RegionControlAboveLeft()
        {
            InitializeComponent();
            CreateRegion();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The region is rebuilt at each size change so that the clipped shape matches the new
            // size.
            CreateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            var r = ClientRectangle;
            // The one-pixel-smaller rectangle keeps the right and bottom strokes inside the
            // region, which clips the full-size path's strokes on those sides.
            r.Width--;
            r.Height--;

            using (Pen p = new Pen(_borderColor))
            {
                using (var path = CreatePath(ClientRectangle))
                {
                    e.Graphics.DrawPath(p, path);
                }

                // With bRight set, the arrow's x is shifted back by one pixel, so its tip stays at
                // the same x as the region's arrow.
                using (var path = CreatePath(r,true))
                {
                    e.Graphics.DrawPath(p, path);
                }
            }
        }

        private void CreateRegion()
        {
            using (var path = CreatePath(ClientRectangle))
            {
                Region = new Region(path);
            }
        }

        private System.Drawing.Drawing2D.GraphicsPath CreatePath(Rectangle rect,bool bRight = false)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            // Uses 8-pixel corner arcs. The lower arcs start at Bottom-30, so the body ends at
            // Bottom-22. The arrow then runs from Right-30 to its tip at Right-40 on the bottom
            // edge and back to Right-50. At 356x149 the body ends at y=127 and the tip is at
            // (316,149).
            path.AddArc(rect.X, rect.Y, 8, 8, 180, 90);
            path.AddArc(rect.Right - 9, rect.Y, 8, 8, 270, 90);
            path.AddArc(rect.Right - 9, rect.Bottom - 30, 8, 8, 0, 90);
            if(bRight)
            {
                path.AddLine(new Point(rect.X + rect.Right - 40 + 10 + 1 , rect.Bottom - 22 ), new Point( rect.X + rect.Right - 40 + 1, rect.Bottom));
                path.AddLine(new Point(rect.X + rect.Right - 40 + 1, rect.Bottom), new Point(rect.X + rect.Right - 40 - 10 + 1, rect.Bottom - 22));
            }
            else
            {
                path.AddLine(new Point(rect.X + rect.Right - 40 + 10, rect.Bottom - 22), new Point(rect.X + rect.Right - 40, rect.Bottom));
                path.AddLine(new Point(rect.X + rect.Right - 40, rect.Bottom), new Point(rect.X + rect.Right - 40 - 10, rect.Bottom - 22));                
            }

            path.AddArc(rect.X, rect.Bottom - 30, 8, 8, 90, 90);
            path.CloseFigure();
            return path;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sets the white background, the padding and the default 356x149 size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RegionControlAboveLeft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "RegionControlAboveLeft";
            this.Padding = new System.Windows.Forms.Padding(3,3,4,4);
            this.Size = new System.Drawing.Size(356, 149);
            this.ResumeLayout(false);

        }
    }

}
