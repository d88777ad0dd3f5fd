namespace THCSCommon
{
    partial class frmBrowser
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

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為 InitializeComponent 方法所需。
        /// 請勿使用程式碼編輯器修改。
        /// </summary>
        private void InitializeComponent()
        {
            this.tlbWeb = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlbWebLinktext = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlbWebProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tlbWebPre = new System.Windows.Forms.ToolStripButton();
            this.tlbWebNext = new System.Windows.Forms.ToolStripButton();
            this.tlbWebStop = new System.Windows.Forms.ToolStripButton();
            this.tlbWebReflesh = new System.Windows.Forms.ToolStripButton();
            this.tlbWeb.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbWeb
            // 
            this.tlbWeb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbWebPre,
            this.tlbWebNext,
            this.tlbWebStop,
            this.tlbWebReflesh,
            this.toolStripSeparator1,
            this.tlbWebLinktext,
            this.toolStripSeparator2});
            this.tlbWeb.Location = new System.Drawing.Point(0, 0);
            this.tlbWeb.Name = "tlbWeb";
            this.tlbWeb.Size = new System.Drawing.Size(625, 25);
            this.tlbWeb.TabIndex = 9;
            this.tlbWeb.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tlbWebLinktext
            // 
            this.tlbWebLinktext.Name = "tlbWebLinktext";
            this.tlbWebLinktext.Size = new System.Drawing.Size(480, 25);
            this.tlbWebLinktext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlbWebLinktext_KeyPress);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbWebProgress});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 440);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(625, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlbWebProgress
            // 
            this.tlbWebProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlbWebProgress.Name = "tlbWebProgress";
            this.tlbWebProgress.Size = new System.Drawing.Size(100, 16);
            this.tlbWebProgress.Visible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(625, 415);
            this.webBrowser1.TabIndex = 12;
            this.webBrowser1.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser1_ProgressChanged);
            // 
            // tlbWebPre
            // 
            this.tlbWebPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbWebPre.Image = global::THCSCommon.Properties.Resources.previous;
            this.tlbWebPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbWebPre.Name = "tlbWebPre";
            this.tlbWebPre.Size = new System.Drawing.Size(23, 22);
            this.tlbWebPre.Text = "上一頁";
            this.tlbWebPre.Click += new System.EventHandler(this.tlbWebPre_Click);
            // 
            // tlbWebNext
            // 
            this.tlbWebNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbWebNext.Image = global::THCSCommon.Properties.Resources.next;
            this.tlbWebNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbWebNext.Name = "tlbWebNext";
            this.tlbWebNext.Size = new System.Drawing.Size(23, 22);
            this.tlbWebNext.Text = "下一頁";
            this.tlbWebNext.Click += new System.EventHandler(this.tlbWebNext_Click);
            // 
            // tlbWebStop
            // 
            this.tlbWebStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbWebStop.Image = global::THCSCommon.Properties.Resources.close;
            this.tlbWebStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbWebStop.Name = "tlbWebStop";
            this.tlbWebStop.Size = new System.Drawing.Size(23, 22);
            this.tlbWebStop.Text = "停止";
            this.tlbWebStop.Click += new System.EventHandler(this.tlbWebStop_Click);
            // 
            // tlbWebReflesh
            // 
            this.tlbWebReflesh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlbWebReflesh.Image = global::THCSCommon.Properties.Resources.ReTurn;
            this.tlbWebReflesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbWebReflesh.Name = "tlbWebReflesh";
            this.tlbWebReflesh.Size = new System.Drawing.Size(23, 22);
            this.tlbWebReflesh.Text = "重新整理";
            this.tlbWebReflesh.Click += new System.EventHandler(this.tlbWebReflesh_Click);
            // 
            // frmBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(625, 462);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tlbWeb);
            this.Name = "frmBrowser";
            this.tlbWeb.ResumeLayout(false);
            this.tlbWeb.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tlbWeb;
        private System.Windows.Forms.ToolStripButton tlbWebPre;
        private System.Windows.Forms.ToolStripButton tlbWebNext;
        private System.Windows.Forms.ToolStripButton tlbWebStop;
        private System.Windows.Forms.ToolStripButton tlbWebReflesh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox tlbWebLinktext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar tlbWebProgress;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
