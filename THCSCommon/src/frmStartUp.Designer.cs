namespace THCSCommon
{
    partial class frmStartUp
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartUp));
            this.rdoNewFile = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoNewBatch = new System.Windows.Forms.RadioButton();
            this.rdoOpenFile = new System.Windows.Forms.RadioButton();
            this.lstFile = new System.Windows.Forms.ListBox();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoNewFile
            // 
            resources.ApplyResources(this.rdoNewFile, "rdoNewFile");
            this.rdoNewFile.Checked = true;
            this.rdoNewFile.Name = "rdoNewFile";
            this.rdoNewFile.TabStop = true;
            this.rdoNewFile.UseVisualStyleBackColor = true;
            this.rdoNewFile.CheckedChanged += new System.EventHandler(this.rdoNewFile_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdoNewBatch);
            this.groupBox1.Controls.Add(this.rdoOpenFile);
            this.groupBox1.Controls.Add(this.rdoNewFile);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdoNewBatch
            // 
            resources.ApplyResources(this.rdoNewBatch, "rdoNewBatch");
            this.rdoNewBatch.Name = "rdoNewBatch";
            this.rdoNewBatch.UseVisualStyleBackColor = true;
            this.rdoNewBatch.CheckedChanged += new System.EventHandler(this.rdoNewBatch_CheckedChanged);
            // 
            // rdoOpenFile
            // 
            resources.ApplyResources(this.rdoOpenFile, "rdoOpenFile");
            this.rdoOpenFile.Name = "rdoOpenFile";
            this.rdoOpenFile.UseVisualStyleBackColor = true;
            this.rdoOpenFile.CheckedChanged += new System.EventHandler(this.rdoOpenFile_CheckedChanged);
            // 
            // lstFile
            // 
            resources.ApplyResources(this.lstFile, "lstFile");
            this.lstFile.FormattingEnabled = true;
            this.lstFile.Items.AddRange(new object[] {
            resources.GetString("lstFile.Items")});
            this.lstFile.Name = "lstFile";
            this.lstFile.Click += new System.EventHandler(this.lstFile_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            resources.ApplyResources(this.dlgOpenFile, "dlgOpenFile");
            // 
            // btnOpenFile
            // 
            resources.ApplyResources(this.btnOpenFile, "btnOpenFile");
            this.btnOpenFile.Image = global::THCSCommon.Properties.Resources.ok;
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::THCSCommon.Properties.Resources.close;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmStartUp
            // 
            this.AcceptButton = this.btnOpenFile;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.lstFile);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStartUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmStartUp_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rdoNewFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoOpenFile;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ListBox lstFile;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.RadioButton rdoNewBatch;
    }
}
