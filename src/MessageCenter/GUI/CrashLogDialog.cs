/*
 * Modal dialog that shows a crash log read-only and asks whether to send it by email, returning
 * the answer through its static Show method.
 */
using System;
using System.Windows.Forms;

namespace MessageCenter.GUI
{
    public class CrashLogDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox1;
        private Button button1;
        private RichTextBox richText;

        private CrashLogDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The static lock lets only one of these dialogs be open at a time across threads. When a
        /// new MAPI session is being created the checkbox is disabled but keeps its default checked
        /// state, so tosendreport then comes back true.
        /// </summary>
        public static void Show(string logReportText, bool isCreateNewMAPISession, out bool tosendreport)
        {
            lock (_lockobj)
            {
                using (CrashLogDialog dlg = new CrashLogDialog())
                {
                    dlg.richText.Text = logReportText;

                    dlg.checkBox1.Enabled = !isCreateNewMAPISession;


                    dlg.ShowDialog();

                    tosendreport = dlg.IsSendReportError;
                }
            }
        }

        private static object _lockobj = new object();

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, so ShowDialog in Show returns.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.richText = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(7, 246);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(125, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "Send report by email";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(469, 242);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "&OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // richText
            // 
            this.richText.Location = new System.Drawing.Point(7, 3);
            this.richText.Name = "richText";
            this.richText.ReadOnly = true;
            this.richText.Size = new System.Drawing.Size(537, 233);
            this.richText.TabIndex = 3;
            this.richText.Text = "";
            // 
            // CrashLogDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 271);
            this.Controls.Add(this.richText);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrashLogDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Center Crash Log Report";
            this.Load += new System.EventHandler(this.CrashLogDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void CrashLogDialog_Load(object sender, EventArgs e)
        {

        }

        public bool IsSendReportError
        {
            get { return checkBox1.Checked; }
        }
    }
}
