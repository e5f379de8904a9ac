/*
 * A Windows Forms test window manages a shared list of Network.Client objects. Clicking add
 * appends as many clients as the count box holds, each built from the IP box text, this form,
 * ClientVersion._602 and true. Clicking remove disposes that many clients from the front of the
 * same list. Both handlers share only that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Network;
using static Common.Version;
using Common;

namespace DataMonitor
{
    /// <summary>
    /// Opens or closes batches of clients to the address typed in txtIP.
    /// </summary>
    public class ClientTest : Form
    {
        private IContainer components;
        private Button btnAdd;
        private Label label1;
        private TextBox txtIP;
        private TextBox txtCount;
        private Label label2;
        private Button btnDel;
        /// <summary>
        /// Clients stay in creation order, so index 0 is always the oldest one, which btnDel_Click
        /// removes first.
        /// </summary>
        List<Network.Client> _listClient = new List<Client>();
        public ClientTest()
        {
            InitializeComponent();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The count must parse as an integer. Zero or a negative number adds nothing.
            int count = int.Parse(txtCount.Text);
            for (int i = 0; i < count; i++)
            {
                _listClient.Add(new Network.Client(txtIP.Text, this, ClientVersion._602, true));
            }            
        }
        /// <summary>
        /// Oldest clients go first. Each one is disposed before it is removed, and the loop stops
        /// once the list is empty.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // As in btnAdd_Click, a count that is not an integer throws before any client is
            // touched. A count above the list size removes every client; for example, 10 with 4
            // clients stops after 4.
            int count = int.Parse(txtCount.Text);
            for (int i = 0; i < count; i++)
            {
                if (_listClient.Count < 1)
                    break;
                _listClient[0].Dispose();
                _listClient.RemoveAt(0);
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
            btnAdd = new Button();
            label1 = new Label();
            txtIP = new TextBox();
            txtCount = new TextBox();
            label2 = new Label();
            btnDel = new Button();
            this.SuspendLayout();
            btnAdd.Location = new Point(67, 183);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(78, 25);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "添加";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            label1.AutoSize = true;
            label1.Location = new Point(79, 84);
            label1.Name = "label1";
            label1.Size = new Size(17, 12);
            label1.TabIndex = 1;
            label1.Text = "IP";
            txtIP.Location = new Point(126, 75);
            txtIP.Name = "txtIP";
            txtIP.Size = new Size(100, 21);
            txtIP.TabIndex = 2;
            txtIP.Text = "192.168.5.117";
            txtCount.Location = new Point(126, 116);
            txtCount.Name = "txtCount";
            txtCount.Size = new Size(100, 21);
            txtCount.TabIndex = 4;
            txtCount.Text = "10";
            label2.AutoSize = true;
            label2.Location = new Point(79, 122);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 3;
            label2.Text = "数量";
            btnDel.Location = new Point(163, 183);
            btnDel.Name = "btnDel";
            btnDel.Size = new Size(78, 25);
            btnDel.TabIndex = 5;
            btnDel.Text = "减少";
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += new EventHandler(btnDel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(314, 246);
            this.Controls.Add(btnDel);
            this.Controls.Add(txtCount);
            this.Controls.Add(label2);
            this.Controls.Add(txtIP);
            this.Controls.Add(label1);
            this.Controls.Add(btnAdd);
            this.Name = "ClientTest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ClientTest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
