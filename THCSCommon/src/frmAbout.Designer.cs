namespace THCSCommon
{
    partial class frmAbout
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAboutTitle = new System.Windows.Forms.Label();
            this.txtUpdateHistory = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAboutTitle
            // 
            this.lblAboutTitle.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblAboutTitle.Location = new System.Drawing.Point(12, 9);
            this.lblAboutTitle.Name = "lblAboutTitle";
            this.lblAboutTitle.Size = new System.Drawing.Size(460, 30);
            this.lblAboutTitle.TabIndex = 0;
            this.lblAboutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUpdateHistory
            // 
            this.txtUpdateHistory.BackColor = System.Drawing.Color.White;
            this.txtUpdateHistory.Location = new System.Drawing.Point(12, 45);
            this.txtUpdateHistory.Multiline = true;
            this.txtUpdateHistory.Name = "txtUpdateHistory";
            this.txtUpdateHistory.ReadOnly = true;
            this.txtUpdateHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUpdateHistory.Size = new System.Drawing.Size(460, 200);
            this.txtUpdateHistory.TabIndex = 1;
            this.txtUpdateHistory.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(397, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(484, 291);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtUpdateHistory);
            this.Controls.Add(this.lblAboutTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAboutTitle;
        private System.Windows.Forms.TextBox txtUpdateHistory;
        private System.Windows.Forms.Button btnOK;
    }
}
