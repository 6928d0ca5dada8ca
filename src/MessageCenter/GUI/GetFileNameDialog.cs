/*
 * Asks what to do when an export target already exists: Overwrite returns OK, Rename returns
 * Ignore and Do Nothing returns Abort. FileName reads and writes the text box.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace MessageCenter.GUI
{
    public class GetFileNameDialog : DevExpress.XtraEditors.XtraForm
    {
        public GetFileNameDialog()
        {
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private TextEdit textEdit1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        public string FileName
        {
        	get
        	{
        		return textEdit1.Text;
        	}

        	set
        	{
        		textEdit1.Text = value;
        	}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter chooses Overwrite and Escape chooses Rename; the hidden control box leaves the
        /// buttons as the only way to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Location = new System.Drawing.Point(23, 155);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(96, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "&Overwrite";
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.simpleButton2.Location = new System.Drawing.Point(133, 155);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "&Rename";
            // 
            // simpleButton3
            // 
            this.simpleButton3.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButton3.Location = new System.Drawing.Point(243, 155);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(96, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "Do &Nothing";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(15, 116);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(333, 20);
            this.textEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(312, 39);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "New file will be exported with new unique name, and the existing file will be lef" +
    "t unchanged.";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(333, 26);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Do you want to overwrite current file or \r\nrename new file before export?";
            // 
            // GetFileNameDialog
            // 
            this.AcceptButton = this.simpleButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(363, 195);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetFileNameDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File already exist";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
