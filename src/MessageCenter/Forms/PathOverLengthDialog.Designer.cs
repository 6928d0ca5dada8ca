using System.Windows.Forms;

using Resources;

namespace MessageCenter.Forms
{
    partial class PathOverLengthDialog
    {
        private global::System.ComponentModel.IContainer components;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            messageLabel = new System.Windows.Forms.Label();
            _btnOk = new System.Windows.Forms.Button();
            _btnYes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            messageLabel.Dock = System.Windows.Forms.DockStyle.Top;
            messageLabel.Location = new System.Drawing.Point(0, 0);
            messageLabel.Name = StringTable.StringAt374();
            messageLabel.Padding = new System.Windows.Forms.Padding(16);
            messageLabel.Size = new System.Drawing.Size(563, 263);
            messageLabel.TabIndex = 0;
            // 
            // _btnOk
            // 
            _btnOk.Location = new System.Drawing.Point(75, 283);
            _btnOk.Name = StringTable.StringAt375();
            _btnOk.Size = new System.Drawing.Size(149, 23);
            _btnOk.TabIndex = 1;
            _btnOk.Text = StringTable.StringAt376();
            _btnOk.UseVisualStyleBackColor = true;
            _btnOk.Click += _btnOk_Click;
            // 
            // _btnYes
            // 
            _btnYes.Location = new System.Drawing.Point(230, 283);
            _btnYes.Name = StringTable.StringAt377();
            _btnYes.Size = new System.Drawing.Size(258, 23);
            _btnYes.TabIndex = 2;
            _btnYes.Text = StringTable.StringAt378();
            _btnYes.UseVisualStyleBackColor = true;
            _btnYes.Click += _btnYes_Click;
            // 
            // PathOverLengthDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 343);
            this.Controls.Add(_btnYes);
            this.Controls.Add(_btnOk);
            this.Controls.Add(messageLabel);
            this.Name = StringTable.StringAt379();
            this.Text = StringTable.StringAt379();
            this.ResumeLayout(false);
        }

        #endregion

        private Label messageLabel;
        private Button _btnOk;
        private Button _btnYes;
    }
}
