/*
 * Draws a flat panel showing a small triangle that points left or right, and shades it by mouse
 * state. The mouse handlers wired in InitializeComponent set the pressed and hover flags, then
 * call ResetBackgroundImage, which queues a repaint and picks the cursor. OnPaint then reads both
 * flags and IsToLeft to choose the colours and the triangle's corners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// <para>检索面板朝左右</para>
    /// </summary>
    public class ToLeftRightPanel : Panel
    {
        #region 属性

        /// <summary>
        /// Read by OnPaint to pick the arrow's direction; the setter queues a repaint so the change
        /// shows on the next paint.
        /// </summary>
        private bool _isToLeft = true;
        /// <summary>
        /// true 向左；false 向右
        /// </summary>
        [Browsable(true)]
        [Description("向左或者向右")]
        [DefaultValue(true)]
        public bool IsToLeft
        {
            get
            {
                return _isToLeft;
            }
            set
            {
                _isToLeft = value;

                ResetBackgroundImage();
            }
        }

        /// <summary>
        /// True between MouseDown and MouseUp; while set, OnPaint uses the darkest background and a
        /// white arrow.
        /// </summary>
        private bool _isClicked = false;

        /// <summary>
        /// True while the pointer is over the panel; drives the hover colours and the hand cursor.
        /// </summary>
        private bool _isHold = false;

        #endregion

        #region Construction Function

        public ToLeftRightPanel()
        {
            this.InitializeComponent();
        }


        #endregion

        #region Event

        private void panelLeft_MouseDown(object sender, MouseEventArgs e)
        {
            Debug.WriteLine("MouseDown");

            _isClicked = true;

            this.ResetBackgroundImage();
        }

        private void panelLeft_MouseUp(object sender, MouseEventArgs e)
        {
            Debug.WriteLine("MouseUp");

            _isClicked = false;

            this.ResetBackgroundImage();
        }

        private void panelLeft_MouseEnter(object sender, EventArgs e)
        {
            Debug.WriteLine("Hold");

            _isHold = true;

            this.ResetBackgroundImage();
        }

        private void panelLeft_MouseLeave(object sender, EventArgs e)
        {
            Debug.WriteLine("Not Hold");

            _isHold = false;

            this.ResetBackgroundImage();
        }

        /// <summary>
        /// No image is touched here: it invalidates the panel so OnPaint redraws with the current
        /// flags, and shows a hand cursor only while hovering.
        /// </summary>
        private void ResetBackgroundImage()
        {
            this.Invalidate();

            if (_isHold)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }


        #endregion

        #region Override

        protected override void OnPaint(PaintEventArgs e)
        {
            Brush bruBack, bruFront;
            // Pressed is tested before hover, so holding the button with the pointer inside still
            // draws the pressed colours.
            if (_isClicked)
            {
                bruBack = new SolidBrush(Color.FromArgb(96, 96, 96));
                bruFront = new SolidBrush(Color.White);
            }
            else if (_isHold)
            {
                bruBack = new SolidBrush(Color.FromArgb(218,218,218));
                bruFront = new SolidBrush(Color.Black);
            }
            else
            {
                bruBack = new SolidBrush(Color.FromArgb(240, 240, 240));
                bruFront = new SolidBrush(Color.FromArgb(96, 96, 96));
            }

            e.Graphics.FillRectangle(bruBack, new Rectangle(0, 0, this.Width, this.Height));

            List<Point> listPoints = new List<Point>();
            // The triangle is 6 pixels wide and 12 tall around the centre; for a 20x40 panel
            // pointing left the corners are (13,14), (13,26) and the tip (7,20).
            if (_isToLeft)
            {
                listPoints.Add(new Point(this.Width / 2 + 3, this.Height / 2 - 6));
                listPoints.Add(new Point(this.Width / 2 + 3, this.Height / 2 + 6));
                listPoints.Add(new Point(this.Width / 2 - 3, this.Height / 2));
            }
            else
            {
                listPoints.Add(new Point(this.Width / 2 - 3, this.Height / 2 - 6));
                listPoints.Add(new Point(this.Width / 2 - 3, this.Height / 2 + 6));
                listPoints.Add(new Point(this.Width / 2 + 3, this.Height / 2));

            }
            e.Graphics.FillPolygon(bruFront, listPoints.ToArray());

            // New brushes are made on each paint, so they are freed here to release their GDI
            // handles.
            bruBack.Dispose();
            bruFront.Dispose();
        }


        /// <summary>
        /// Frees the designer container, if one exists, before the base panel's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Design

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToLeftRightPanel));
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Location = new System.Drawing.Point(118, 80);
            this.Size = new System.Drawing.Size(284, 261);
            this.TabIndex = 2;
            this.MouseDown += new MouseEventHandler(panelLeft_MouseDown);
            this.MouseEnter += new EventHandler(panelLeft_MouseEnter);
            this.MouseLeave += new EventHandler(panelLeft_MouseLeave);
            this.MouseUp += new MouseEventHandler(panelLeft_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
