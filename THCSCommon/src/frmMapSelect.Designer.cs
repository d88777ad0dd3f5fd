namespace THCSCommon
{
    partial class frmMapSelect
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.WebBrowser webMap;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblCopyRight;
        private System.Windows.Forms.Panel pnlWebMap;
        private System.Windows.Forms.FlowLayoutPanel fpnlCopyRight;
        private System.Windows.Forms.LinkLabel lnkCopyRight;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapSelect));
            this.webMap = new System.Windows.Forms.WebBrowser();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.pnlWebMap = new System.Windows.Forms.Panel();
            this.fpnlCopyRight = new System.Windows.Forms.FlowLayoutPanel();
            this.lnkCopyRight = new System.Windows.Forms.LinkLabel();
            this.btnCapture = new System.Windows.Forms.Button();
            this.pnlWebMap.SuspendLayout();
            this.fpnlCopyRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // webMap
            // 
            resources.ApplyResources(this.webMap, "webMap");
            this.webMap.Name = "webMap";
            this.webMap.ScriptErrorsSuppressed = true;
            this.webMap.ScrollBarsEnabled = false;
            this.toolTip1.SetToolTip(this.webMap, resources.GetString("webMap.ToolTip"));
            this.webMap.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webMap_DocumentCompleted);
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlTop.Name = "pnlTop";
            this.toolTip1.SetToolTip(this.pnlTop, resources.GetString("pnlTop.ToolTip"));
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlBottom.Name = "pnlBottom";
            this.toolTip1.SetToolTip(this.pnlBottom, resources.GetString("pnlBottom.ToolTip"));
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlLeft.Name = "pnlLeft";
            this.toolTip1.SetToolTip(this.pnlLeft, resources.GetString("pnlLeft.ToolTip"));
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            this.pnlRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlRight.Name = "pnlRight";
            this.toolTip1.SetToolTip(this.pnlRight, resources.GetString("pnlRight.ToolTip"));
            // 
            // lblCopyRight
            // 
            resources.ApplyResources(this.lblCopyRight, "lblCopyRight");
            this.lblCopyRight.ForeColor = System.Drawing.Color.Red;
            this.lblCopyRight.Name = "lblCopyRight";
            this.toolTip1.SetToolTip(this.lblCopyRight, resources.GetString("lblCopyRight.ToolTip"));
            // 
            // pnlWebMap
            // 
            resources.ApplyResources(this.pnlWebMap, "pnlWebMap");
            this.pnlWebMap.Controls.Add(this.webMap);
            this.pnlWebMap.Name = "pnlWebMap";
            this.toolTip1.SetToolTip(this.pnlWebMap, resources.GetString("pnlWebMap.ToolTip"));
            // 
            // fpnlCopyRight
            // 
            resources.ApplyResources(this.fpnlCopyRight, "fpnlCopyRight");
            this.fpnlCopyRight.BackColor = System.Drawing.Color.White;
            this.fpnlCopyRight.Controls.Add(this.lblCopyRight);
            this.fpnlCopyRight.Controls.Add(this.lnkCopyRight);
            this.fpnlCopyRight.Name = "fpnlCopyRight";
            this.toolTip1.SetToolTip(this.fpnlCopyRight, resources.GetString("fpnlCopyRight.ToolTip"));
            // 
            // lnkCopyRight
            // 
            resources.ApplyResources(this.lnkCopyRight, "lnkCopyRight");
            this.lnkCopyRight.Name = "lnkCopyRight";
            this.lnkCopyRight.TabStop = true;
            this.toolTip1.SetToolTip(this.lnkCopyRight, resources.GetString("lnkCopyRight.ToolTip"));
            this.lnkCopyRight.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCopyRight_LinkClicked);
            // 
            // btnCapture
            // 
            resources.ApplyResources(this.btnCapture, "btnCapture");
            this.btnCapture.Image = global::THCSCommon.Properties.Resources.ico_Camera;
            this.btnCapture.Name = "btnCapture";
            this.toolTip1.SetToolTip(this.btnCapture, resources.GetString("btnCapture.ToolTip"));
            this.btnCapture.UseVisualStyleBackColor = false;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // frmMapSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.pnlWebMap);
            this.Controls.Add(this.fpnlCopyRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMapSelect";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMapSelect_FormClosed);
            this.Load += new System.EventHandler(this.frmMapSelect_Load);
            this.pnlWebMap.ResumeLayout(false);
            this.fpnlCopyRight.ResumeLayout(false);
            this.fpnlCopyRight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
