/*
 * Places a label and a LimitTextBox on one row and exposes their texts as two string properties.
 * InitializeComponent builds both children and hooks the label's SizeChanged event, so that when
 * the label's text changes its width, the handler moves and resizes the box to fill the rest of
 * the row. The box is anchored on all four sides, so it also stretches when the control itself is
 * resized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// <para>提示标签加TextBox</para>
    /// </summary>
    public class laltxt: System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 标签文本
        /// </summary>
        public string strLblTip { get { return lblTip.Text; } set { lblTip.Text = value; } }

        /// <summary>
        /// 文本框文本
        /// </summary>
        public string strTxtInfo { get { return txtInfo.Text; } set { txtInfo.Text = value; } }

        #region Construction Function

        public laltxt()
        {
            this.InitializeComponent();
        }


        #endregion

        #region 事件

        private void lblTip_SizeChanged(object sender, EventArgs e)
        {
            // lblTip is AutoSize, so its width changes with its text. The box then takes the rest
            // of the width. For a control 127 wide with a 41 wide label, the box is 85 wide at x =
            // 41.
            txtInfo.Width = this.Width - lblTip.Width - 1;
            // Keeps the box's current Y, so only its horizontal position follows the label.
            txtInfo.Location = new Point(lblTip.Width, txtInfo.Location.Y);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Design

        /// <summary> 
        ///必需的设计器变量。
        ///</summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblTip;

        /// <summary>
        /// Public, so callers can reach the LimitTextBox's own members beyond the text that
        /// strTxtInfo exposes.
        /// </summary>
        public CommonCtrl.LimitTextBox txtInfo;

        /// <summary> 
        ///设计器支持所需的方法 - 不要使用代码编辑器修改
        ///此方法的内容。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(laltxt));
            this.lblTip = new System.Windows.Forms.Label();
            this.txtInfo = new CommonCtrl.LimitTextBox();
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Anchor = (System.Windows.Forms.AnchorStyles.Left);
            this.lblTip.AutoEllipsis = true;
            this.lblTip.AutoSize = true;

            this.lblTip.Location = new System.Drawing.Point(0, 5);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(41, 12);
            this.lblTip.TabIndex = 2;
            this.lblTip.Text = "label1";
            this.lblTip.SizeChanged += new System.EventHandler(this.lblTip_SizeChanged);
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.txtInfo.BackColor = System.Drawing.Color.FromArgb(((byte)(254)), ((byte)(240)), ((byte)(158)));
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtInfo.ForeColor = System.Drawing.Color.FromArgb(((byte)(36)), ((byte)(47)), ((byte)(68)));
            this.txtInfo.Location = new System.Drawing.Point(47, 1);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(79, 21);
            this.txtInfo.TabIndex = 1;
            this.txtInfo.TextEncode = ((System.Text.Encoding)(resources.GetObject("txtInfo.TextEncode")));
            // 
            // laltxt
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.lblTip);
            this.Name = "laltxt";
            this.Size = new System.Drawing.Size(127, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
