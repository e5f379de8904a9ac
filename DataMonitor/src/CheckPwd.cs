/*
 * Shows a dialog that asks for a user name and password and checks them against values stored in a
 * local INI file. The designer layout is built first, and then the labels, buttons and title get
 * localized text. The confirm button and Enter in either text box both call CloseWnd. CloseWnd
 * rejects a blank field, then wrong credentials, each with a message box, and closes the form with
 * DialogResult OK only when both values match. Cancel just closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common.Resource;
using Common;
using CommonCtrl;

namespace DataMonitor
{
    public class CheckPwd : Form
    {
        private IContainer components;
        private Label lblUserName;
        private Label lblPwd;
        private LimitTextBox txtUserName;
        private Button btnOK;
        private LimitTextBox txtPwd;
        private Button btnCancel;

        public CheckPwd()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the controls are created there and their
            // designer captions are replaced here.
            RefreshLanguage();
        }
        private void RefreshLanguage()
        {
            this.Text = Resource.pwdConfirm;
            lblUserName.Text = Resource.userName;
            lblPwd.Text = Resource.pwd;
            btnOK.Text = Resource.ok;
            btnCancel.Text = Resource.cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CloseWnd();
        }

        private void CloseWnd()
        {
            // The user name is checked first, so only one blank-field message shows per attempt.
            // Each message uses the label's localized text.
            if (string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                MessageBox.Show(string.Format(Common.Resource.Resource1.empty, lblUserName.Text));
                return;
            }
            if (string.IsNullOrWhiteSpace(txtPwd.Text))
            {
                MessageBox.Show(string.Format(Common.Resource.Resource1.empty, lblPwd.Text));
                return;
            }

            // Both values are read again on every attempt from section BTS of BTS.ini. The given
            // fallbacks apply when a key is absent.
            string userName = IniFile.ReadLocal("BTS.ini", "BTS", "UserName", "admin", 1024);
            string pwd = IniFile.ReadLocal("BTS.ini", "BTS", "pwd", "123456", 1024);
            // The comparison is exact and case-sensitive, with no trimming, so extra spaces cause
            // a mismatch.
            if (userName != txtUserName.Text || pwd != txtPwd.Text)
            {
                MessageBox.Show(Resource.IncorrectUserOrPasswd);
                return;
            }

            this.Close();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both text boxes use this handler, so Enter in either one runs the same validation.
        /// Exceptions are logged instead of being thrown.
        /// </summary>
        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    CloseWnd();
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckPwd));
            lblUserName = new Label();
            lblPwd = new Label();
            txtUserName = new LimitTextBox();
            btnOK = new Button();
            txtPwd = new LimitTextBox();
            btnCancel = new Button();
            this.SuspendLayout();
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(35, 39);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(41, 12);
            lblUserName.TabIndex = 0;
            lblUserName.Text = "用户名";
            lblPwd.AutoSize = true;
            lblPwd.Location = new Point(35, 81);
            lblPwd.Name = "lblPwd";
            lblPwd.Size = new Size(29, 12);
            lblPwd.TabIndex = 1;
            lblPwd.Text = "密码";
            txtUserName.BackColor = Color.FromArgb(254, 240, 158);
            txtUserName.BorderStyle = BorderStyle.FixedSingle;
            txtUserName.Font = new Font("微软雅黑", 9f);
            txtUserName.ForeColor = Color.FromArgb(36, 47, 68);
            txtUserName.Location = new Point(113, 36);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(122, 23);
            txtUserName.TabIndex = 1;
            txtUserName.TextEncode = (Encoding)resources.GetObject("txtUserName.TextEncode");
            txtUserName.KeyDown += new KeyEventHandler(txtUserName_KeyDown);
            btnOK.Location = new Point(47, 124);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 3;
            btnOK.Text = "确认";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            txtPwd.BackColor = Color.FromArgb(254, 240, 158);
            txtPwd.BorderStyle = BorderStyle.FixedSingle;
            txtPwd.Font = new Font("微软雅黑", 9f);
            txtPwd.ForeColor = Color.FromArgb(36, 47, 68);
            txtPwd.Location = new Point(113, 72);
            txtPwd.Name = "txtPwd";
            txtPwd.PasswordChar = '*';
            txtPwd.Size = new Size(122, 23);
            txtPwd.TabIndex = 2;
            txtPwd.TextEncode = (Encoding)resources.GetObject("txtPwd.TextEncode");
            txtPwd.KeyDown += new KeyEventHandler(txtUserName_KeyDown);
            btnCancel.Location = new Point(147, 124);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 163);
            this.Controls.Add(btnCancel);
            this.Controls.Add(txtPwd);
            this.Controls.Add(btnOK);
            this.Controls.Add(txtUserName);
            this.Controls.Add(lblPwd);
            this.Controls.Add(lblUserName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckPwd";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "确认退出";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
