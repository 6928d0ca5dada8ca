using System.Windows.Forms;
using System.ComponentModel;
using Resources;

namespace MessageCenter.Forms
{
    partial class OutlookDirectorySelectionDialog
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(OutlookDirectorySelectionDialog));
            this._btnOk = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            treeView1 = new System.Windows.Forms.TreeView();
            imageList1 = new System.Windows.Forms.ImageList(components);
            this.SuspendLayout();
            // 
            // _btnOk
            // 
            this._btnOk.Location = new System.Drawing.Point(282, 14);
            this._btnOk.Name = StringTable.StringAt357();
            this._btnOk.Size = new System.Drawing.Size(75, 23);
            this._btnOk.TabIndex = 1;
            this._btnOk.UseVisualStyleBackColor = true;
            this._btnOk.Text = StringTable.StringAt358();
            this._btnOk.Click += _btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(282, 43);
            btnCancel.Name = StringTable.StringAt359();
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Text = StringTable.StringAt360();
            btnCancel.Click += _btnCancel_Click;
            // 
            // treeView1
            // 
            treeView1.CheckBoxes = true;
            treeView1.ImageIndex = 8;
            treeView1.ImageList = this.imageList1;
            treeView1.Location = new System.Drawing.Point(2, 2);
            treeView1.Name = StringTable.StringAt361();
            treeView1.SelectedImageIndex = 8;
            treeView1.Size = new System.Drawing.Size(274, 341);
            treeView1.TabIndex = 0;
            treeView1.AfterCheck += _cvChecked;
            // 
            // imageList1
            // 
            imageList1.ImageStream =
                ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.StringAt362())));
            // The strip above is read under a hidden name and stays absent: nine blank placeholders give SetKeyName its slots.
            imageList1.Images.AddStrip(new System.Drawing.Bitmap(144, 16));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, StringTable.StringAt363());
            imageList1.Images.SetKeyName(1, StringTable.StringAt364());
            imageList1.Images.SetKeyName(2, StringTable.StringAt365());
            imageList1.Images.SetKeyName(3, StringTable.StringAt366());
            imageList1.Images.SetKeyName(4, StringTable.StringAt367());
            imageList1.Images.SetKeyName(5, StringTable.StringAt368());
            imageList1.Images.SetKeyName(6, StringTable.StringAt369());
            imageList1.Images.SetKeyName(7, StringTable.StringAt370());
            imageList1.Images.SetKeyName(8, StringTable.StringAt371());
            // 
            // OutlookDirectorySelectionDialog
            // 
            this.AcceptButton = this._btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(369, 345);
            this.ControlBox = false;
            this.Controls.Add(treeView1);
            this.Controls.Add(btnCancel);
            this.Controls.Add(this._btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringAt372();
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.StringAt373();
            this.ResumeLayout(false);
        }

        #endregion

        private Button _btnOk;
        private Button btnCancel;
        private TreeView treeView1;
        private ImageList imageList1;
    }
}
