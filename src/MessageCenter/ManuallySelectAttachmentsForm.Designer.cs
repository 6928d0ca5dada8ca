using Resources;

namespace MessageCenter
{
    partial class ManuallySelectAttachmentsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManuallySelectAttachmentsForm)); 
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.chklstAtt = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lbl = new DevExpress.XtraEditors.LabelControl();
            this.chckNextTime = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chklstAtt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckNextTime.Properties)).BeginInit();
            this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(372, 296);
			this.btnOK.Name = StringTable.StringAt31();
			this.btnOK.Size = new System.Drawing.Size(118, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = StringTable.StringAt32();
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnSelectNone
			// 
			this.btnSelectNone.Location = new System.Drawing.Point(115, 296);
			this.btnSelectNone.Name = StringTable.StringAt33();
			this.btnSelectNone.Size = new System.Drawing.Size(96, 23);
			this.btnSelectNone.TabIndex = 2;
			this.btnSelectNone.Text = StringTable.StringAt34();
			this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Location = new System.Drawing.Point(13, 296);
			this.btnSelectAll.Name = StringTable.StringAt35();
			this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
			this.btnSelectAll.TabIndex = 1;
			this.btnSelectAll.Text = StringTable.StringAt36();
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(217, 296);
			this.btnReset.Name = StringTable.StringAt37();
			this.btnReset.Size = new System.Drawing.Size(96, 23);
			this.btnReset.TabIndex = 3;
			this.btnReset.Text = StringTable.StringAt38();
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// chklstAtt
			// 
			this.chklstAtt.CheckOnClick = true;
			this.chklstAtt.HorizontalScrollbar = true;
			this.chklstAtt.Location = new System.Drawing.Point(13, 37);
			this.chklstAtt.Name = StringTable.StringAt39();
			this.chklstAtt.Size = new System.Drawing.Size(477, 236);
			this.chklstAtt.TabIndex = 4;
			//
			// lbl
			//
			this.lbl.Location = new System.Drawing.Point(13, 15);
			this.lbl.Name = StringTable.StringAt40();
			this.lbl.Size = new System.Drawing.Size(157, 13);
			this.lbl.TabIndex = 6;
			this.lbl.Text = StringTable.StringAt41();
			//
			// chckNextTime
			//
			this.chckNextTime.Location = new System.Drawing.Point(341, 12);
			this.chckNextTime.Name = StringTable.StringAt42();
			this.chckNextTime.Properties.Caption = StringTable.StringAt43();
			this.chckNextTime.Size = new System.Drawing.Size(149, 19);
			this.chckNextTime.TabIndex = 5;
			//
			// ManuallySelectAttachmentsForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(502, 331);
			this.Controls.Add(this.chckNextTime);
			this.Controls.Add(this.lbl);
			this.Controls.Add(this.chklstAtt);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.btnSelectNone);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringAt44())));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.StringAt45();
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.StringAt46();
			this.Load += new System.EventHandler(this.ManuallySelectAttachmentsForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ManuallySelectAttachmentsForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.chklstAtt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckNextTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnSelectNone;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.CheckedListBoxControl chklstAtt;
        private DevExpress.XtraEditors.LabelControl lbl;
        private DevExpress.XtraEditors.CheckEdit chckNextTime;
    }
}
