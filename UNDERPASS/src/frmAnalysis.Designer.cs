namespace UNDERPASS
{
    partial class frmAnalysis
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalysis));
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.picBook = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPeople = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPeople = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAnalysisYear = new System.Windows.Forms.TextBox();
            this.txtBoss = new System.Windows.Forms.TextBox();
            this.txtPeriod = new System.Windows.Forms.TextBox();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.txtStoE = new System.Windows.Forms.TextBox();
            this.tabAnalysis = new System.Windows.Forms.TabPage();
            this.btnAnalysis = new System.Windows.Forms.Button();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.txtMWT_TR = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtNgHCM_TR = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtM_TR = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtFZ_TR = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtFG_M = new System.Windows.Forms.TextBox();
            this.txtFGB_TR = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtFGA_TR = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtFZ_T = new System.Windows.Forms.TextBox();
            this.txtFS_T = new System.Windows.Forms.TextBox();
            this.txtFB_T = new System.Windows.Forms.TextBox();
            this.txtFG_T = new System.Windows.Forms.TextBox();
            this.txtFV_T = new System.Windows.Forms.TextBox();
            this.txtNG_T = new System.Windows.Forms.TextBox();
            this.txtW90 = new System.Windows.Forms.TextBox();
            this.txtFP_TR = new System.Windows.Forms.TextBox();
            this.txtFP_LT = new System.Windows.Forms.TextBox();
            this.txtFZ_LT = new System.Windows.Forms.TextBox();
            this.txtFS_TR = new System.Windows.Forms.TextBox();
            this.txtFS_LT = new System.Windows.Forms.TextBox();
            this.txtFB_TR = new System.Windows.Forms.TextBox();
            this.txtFB_LT = new System.Windows.Forms.TextBox();
            this.txtFG_TR = new System.Windows.Forms.TextBox();
            this.txtFG_LT = new System.Windows.Forms.TextBox();
            this.txtFV_LT = new System.Windows.Forms.TextBox();
            this.txtNG_TR = new System.Windows.Forms.TextBox();
            this.txtNG_LT = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtC_T = new System.Windows.Forms.TextBox();
            this.txtC_M = new System.Windows.Forms.TextBox();
            this.txtC_TR = new System.Windows.Forms.TextBox();
            this.txtC_LT = new System.Windows.Forms.TextBox();
            this.txtG_T = new System.Windows.Forms.TextBox();
            this.txtG_M = new System.Windows.Forms.TextBox();
            this.txtG_TR = new System.Windows.Forms.TextBox();
            this.txtG_LT = new System.Windows.Forms.TextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.grpDemand = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.lblLS_comment = new System.Windows.Forms.Label();
            this.lblLS = new System.Windows.Forms.Label();
            this.nudCycle = new System.Windows.Forms.NumericUpDown();
            this.nudLS = new System.Windows.Forms.NumericUpDown();
            this.nudDeltaG_M = new System.Windows.Forms.NumericUpDown();
            this.nudDeltaG_TR = new System.Windows.Forms.NumericUpDown();
            this.nudDeltaG_T = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.nudGreen_M = new System.Windows.Forms.NumericUpDown();
            this.nudGreen_LT = new System.Windows.Forms.NumericUpDown();
            this.nudGreen_T = new System.Windows.Forms.NumericUpDown();
            this.nudGreen_TR = new System.Windows.Forms.NumericUpDown();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.nudDeltaG_LT = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.grpTurnRatio = new System.Windows.Forms.GroupBox();
            this.btnTurn_M = new System.Windows.Forms.Button();
            this.btnTurn_TR = new System.Windows.Forms.Button();
            this.btnTurn_T = new System.Windows.Forms.Button();
            this.btnTurn_LT = new System.Windows.Forms.Button();
            this.grpGeometry = new System.Windows.Forms.GroupBox();
            this.picTInfo = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.chkBusTurn_TR = new System.Windows.Forms.CheckBox();
            this.chkBusTurn_T = new System.Windows.Forms.CheckBox();
            this.chkBusTurn_LT = new System.Windows.Forms.CheckBox();
            this.picTRInfo = new System.Windows.Forms.PictureBox();
            this.grpSeprate = new System.Windows.Forms.GroupBox();
            this.cmbSeprate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSeprateSpeed = new System.Windows.Forms.CheckBox();
            this.pnlMotoStop = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.nudMWL = new System.Windows.Forms.NumericUpDown();
            this.nudMWW = new System.Windows.Forms.NumericUpDown();
            this.nudMWF = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.chkMotoStop = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.nudMWD = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.grpMotoSeprate = new System.Windows.Forms.GroupBox();
            this.cmbSeprateL = new System.Windows.Forms.ComboBox();
            this.cmbSeprateR = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudN_M = new System.Windows.Forms.NumericUpDown();
            this.nudN_TR = new System.Windows.Forms.NumericUpDown();
            this.nudN_T = new System.Windows.Forms.NumericUpDown();
            this.nudS_M = new System.Windows.Forms.NumericUpDown();
            this.nudS_LT = new System.Windows.Forms.NumericUpDown();
            this.nudS_T = new System.Windows.Forms.NumericUpDown();
            this.picMoto = new System.Windows.Forms.PictureBox();
            this.picTR = new System.Windows.Forms.PictureBox();
            this.picT = new System.Windows.Forms.PictureBox();
            this.picLT = new System.Windows.Forms.PictureBox();
            this.nudPCS_TR = new System.Windows.Forms.NumericUpDown();
            this.nudPCS_LT = new System.Windows.Forms.NumericUpDown();
            this.chkWalker_TR = new System.Windows.Forms.CheckBox();
            this.chkWalker_LT = new System.Windows.Forms.CheckBox();
            this.nudPN_TR = new System.Windows.Forms.NumericUpDown();
            this.nudPN_LT = new System.Windows.Forms.NumericUpDown();
            this.chkParking_TR = new System.Windows.Forms.CheckBox();
            this.chkParking_T = new System.Windows.Forms.CheckBox();
            this.chkParking_LT = new System.Windows.Forms.CheckBox();
            this.nudSFQ_TR = new System.Windows.Forms.NumericUpDown();
            this.nudSFQ_T = new System.Windows.Forms.NumericUpDown();
            this.nudSFQ_LT = new System.Windows.Forms.NumericUpDown();
            this.nudBFQ_TR = new System.Windows.Forms.NumericUpDown();
            this.nudBFQ_T = new System.Windows.Forms.NumericUpDown();
            this.nudBFQ_LT = new System.Windows.Forms.NumericUpDown();
            this.nudBIN_TR = new System.Windows.Forms.NumericUpDown();
            this.nudBIN_T = new System.Windows.Forms.NumericUpDown();
            this.nudBIN_LT = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.nudW_M = new System.Windows.Forms.NumericUpDown();
            this.nudW_TR = new System.Windows.Forms.NumericUpDown();
            this.nudW_T = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.chkStop_TR = new System.Windows.Forms.CheckBox();
            this.chkStop_T = new System.Windows.Forms.CheckBox();
            this.chkBus_TR = new System.Windows.Forms.CheckBox();
            this.chkBus_T = new System.Windows.Forms.CheckBox();
            this.chkBus_LT = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudSA_TR = new System.Windows.Forms.NumericUpDown();
            this.nudS_TR = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkStop_LT = new System.Windows.Forms.CheckBox();
            this.nudW_LT = new System.Windows.Forms.NumericUpDown();
            this.nudN_LT = new System.Windows.Forms.NumericUpDown();
            this.lblW2 = new System.Windows.Forms.Label();
            this.lblLaneNum = new System.Windows.Forms.Label();
            this.tabData = new System.Windows.Forms.TabPage();
            this.webRef = new System.Windows.Forms.WebBrowser();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.htmlbrowser = new System.Windows.Forms.WebBrowser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabs.SuspendLayout();
            this.tabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBook)).BeginInit();
            this.tabAnalysis.SuspendLayout();
            this.grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.grpDemand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_LT)).BeginInit();
            this.grpTurnRatio.SuspendLayout();
            this.grpGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTRInfo)).BeginInit();
            this.grpSeprate.SuspendLayout();
            this.pnlMotoStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWD)).BeginInit();
            this.grpMotoSeprate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPCS_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPCS_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPN_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPN_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFQ_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFQ_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFQ_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBFQ_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBFQ_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBFQ_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIN_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIN_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIN_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSA_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_LT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_LT)).BeginInit();
            this.tabData.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabInfo);
            this.tabs.Controls.Add(this.tabAnalysis);
            this.tabs.Controls.Add(this.tabData);
            this.tabs.Controls.Add(this.tabReport);
            resources.ApplyResources(this.tabs, "tabs");
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.picBook);
            this.tabInfo.Controls.Add(this.label10);
            this.tabInfo.Controls.Add(this.label9);
            this.tabInfo.Controls.Add(this.label5);
            this.tabInfo.Controls.Add(this.label8);
            this.tabInfo.Controls.Add(this.lblPeople);
            this.tabInfo.Controls.Add(this.label7);
            this.tabInfo.Controls.Add(this.txtPeople);
            this.tabInfo.Controls.Add(this.label6);
            this.tabInfo.Controls.Add(this.label3);
            this.tabInfo.Controls.Add(this.dtpDate);
            this.tabInfo.Controls.Add(this.label4);
            this.tabInfo.Controls.Add(this.txtAnalysisYear);
            this.tabInfo.Controls.Add(this.txtBoss);
            this.tabInfo.Controls.Add(this.txtPeriod);
            this.tabInfo.Controls.Add(this.txtCompany);
            this.tabInfo.Controls.Add(this.txtProject);
            this.tabInfo.Controls.Add(this.txtPath);
            this.tabInfo.Controls.Add(this.txtStoE);
            resources.ApplyResources(this.tabInfo, "tabInfo");
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // picBook
            // 
            this.picBook.Image = global::UNDERPASS.Properties.Resources.Moto;
            resources.ApplyResources(this.picBook, "picBook");
            this.picBook.Name = "picBook";
            this.picBook.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lblPeople
            // 
            resources.ApplyResources(this.lblPeople, "lblPeople");
            this.lblPeople.Name = "lblPeople";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtPeople
            // 
            resources.ApplyResources(this.txtPeople, "txtPeople");
            this.txtPeople.Name = "txtPeople";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Name = "dtpDate";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtAnalysisYear
            // 
            resources.ApplyResources(this.txtAnalysisYear, "txtAnalysisYear");
            this.txtAnalysisYear.Name = "txtAnalysisYear";
            // 
            // txtBoss
            // 
            resources.ApplyResources(this.txtBoss, "txtBoss");
            this.txtBoss.Name = "txtBoss";
            // 
            // txtPeriod
            // 
            resources.ApplyResources(this.txtPeriod, "txtPeriod");
            this.txtPeriod.Name = "txtPeriod";
            // 
            // txtCompany
            // 
            resources.ApplyResources(this.txtCompany, "txtCompany");
            this.txtCompany.Name = "txtCompany";
            // 
            // txtProject
            // 
            resources.ApplyResources(this.txtProject, "txtProject");
            this.txtProject.Name = "txtProject";
            // 
            // txtPath
            // 
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.Name = "txtPath";
            // 
            // txtStoE
            // 
            resources.ApplyResources(this.txtStoE, "txtStoE");
            this.txtStoE.Name = "txtStoE";
            // 
            // tabAnalysis
            // 
            resources.ApplyResources(this.tabAnalysis, "tabAnalysis");
            this.tabAnalysis.Controls.Add(this.btnAnalysis);
            this.tabAnalysis.Controls.Add(this.grpResult);
            this.tabAnalysis.Controls.Add(this.grpDemand);
            this.tabAnalysis.Controls.Add(this.grpTurnRatio);
            this.tabAnalysis.Controls.Add(this.grpGeometry);
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.UseVisualStyleBackColor = true;
            // 
            // btnAnalysis
            // 
            resources.ApplyResources(this.btnAnalysis, "btnAnalysis");
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.UseVisualStyleBackColor = true;
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            // 
            // grpResult
            // 
            this.grpResult.BackColor = System.Drawing.Color.MistyRose;
            this.grpResult.Controls.Add(this.txtMWT_TR);
            this.grpResult.Controls.Add(this.label44);
            this.grpResult.Controls.Add(this.txtNgHCM_TR);
            this.grpResult.Controls.Add(this.label40);
            this.grpResult.Controls.Add(this.txtM_TR);
            this.grpResult.Controls.Add(this.label39);
            this.grpResult.Controls.Add(this.txtFZ_TR);
            this.grpResult.Controls.Add(this.label38);
            this.grpResult.Controls.Add(this.txtFG_M);
            this.grpResult.Controls.Add(this.txtFGB_TR);
            this.grpResult.Controls.Add(this.label57);
            this.grpResult.Controls.Add(this.txtFGA_TR);
            this.grpResult.Controls.Add(this.label56);
            this.grpResult.Controls.Add(this.txtFZ_T);
            this.grpResult.Controls.Add(this.txtFS_T);
            this.grpResult.Controls.Add(this.txtFB_T);
            this.grpResult.Controls.Add(this.txtFG_T);
            this.grpResult.Controls.Add(this.txtFV_T);
            this.grpResult.Controls.Add(this.txtNG_T);
            this.grpResult.Controls.Add(this.txtW90);
            this.grpResult.Controls.Add(this.txtFP_TR);
            this.grpResult.Controls.Add(this.txtFP_LT);
            this.grpResult.Controls.Add(this.txtFZ_LT);
            this.grpResult.Controls.Add(this.txtFS_TR);
            this.grpResult.Controls.Add(this.txtFS_LT);
            this.grpResult.Controls.Add(this.txtFB_TR);
            this.grpResult.Controls.Add(this.txtFB_LT);
            this.grpResult.Controls.Add(this.txtFG_TR);
            this.grpResult.Controls.Add(this.txtFG_LT);
            this.grpResult.Controls.Add(this.txtFV_LT);
            this.grpResult.Controls.Add(this.txtNG_TR);
            this.grpResult.Controls.Add(this.txtNG_LT);
            this.grpResult.Controls.Add(this.label50);
            this.grpResult.Controls.Add(this.label49);
            this.grpResult.Controls.Add(this.label48);
            this.grpResult.Controls.Add(this.label47);
            this.grpResult.Controls.Add(this.label20);
            this.grpResult.Controls.Add(this.label19);
            this.grpResult.Controls.Add(this.label15);
            this.grpResult.Controls.Add(this.label14);
            this.grpResult.Controls.Add(this.label13);
            this.grpResult.Controls.Add(this.txtC_T);
            this.grpResult.Controls.Add(this.txtC_M);
            this.grpResult.Controls.Add(this.txtC_TR);
            this.grpResult.Controls.Add(this.txtC_LT);
            this.grpResult.Controls.Add(this.txtG_T);
            this.grpResult.Controls.Add(this.txtG_M);
            this.grpResult.Controls.Add(this.txtG_TR);
            this.grpResult.Controls.Add(this.txtG_LT);
            this.grpResult.Controls.Add(this.pictureBox7);
            this.grpResult.Controls.Add(this.pictureBox8);
            this.grpResult.Controls.Add(this.pictureBox9);
            this.grpResult.Controls.Add(this.pictureBox10);
            resources.ApplyResources(this.grpResult, "grpResult");
            this.grpResult.Name = "grpResult";
            this.grpResult.TabStop = false;
            // 
            // txtMWT_TR
            // 
            this.txtMWT_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtMWT_TR, "txtMWT_TR");
            this.txtMWT_TR.Name = "txtMWT_TR";
            this.txtMWT_TR.ReadOnly = true;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // txtNgHCM_TR
            // 
            this.txtNgHCM_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtNgHCM_TR, "txtNgHCM_TR");
            this.txtNgHCM_TR.Name = "txtNgHCM_TR";
            this.txtNgHCM_TR.ReadOnly = true;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // txtM_TR
            // 
            this.txtM_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtM_TR, "txtM_TR");
            this.txtM_TR.Name = "txtM_TR";
            this.txtM_TR.ReadOnly = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // txtFZ_TR
            // 
            this.txtFZ_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFZ_TR, "txtFZ_TR");
            this.txtFZ_TR.Name = "txtFZ_TR";
            this.txtFZ_TR.ReadOnly = true;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // txtFG_M
            // 
            this.txtFG_M.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFG_M, "txtFG_M");
            this.txtFG_M.Name = "txtFG_M";
            this.txtFG_M.ReadOnly = true;
            // 
            // txtFGB_TR
            // 
            this.txtFGB_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFGB_TR, "txtFGB_TR");
            this.txtFGB_TR.Name = "txtFGB_TR";
            this.txtFGB_TR.ReadOnly = true;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // txtFGA_TR
            // 
            this.txtFGA_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFGA_TR, "txtFGA_TR");
            this.txtFGA_TR.Name = "txtFGA_TR";
            this.txtFGA_TR.ReadOnly = true;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // txtFZ_T
            // 
            this.txtFZ_T.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFZ_T, "txtFZ_T");
            this.txtFZ_T.Name = "txtFZ_T";
            this.txtFZ_T.ReadOnly = true;
            // 
            // txtFS_T
            // 
            this.txtFS_T.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFS_T, "txtFS_T");
            this.txtFS_T.Name = "txtFS_T";
            this.txtFS_T.ReadOnly = true;
            // 
            // txtFB_T
            // 
            this.txtFB_T.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFB_T, "txtFB_T");
            this.txtFB_T.Name = "txtFB_T";
            this.txtFB_T.ReadOnly = true;
            // 
            // txtFG_T
            // 
            this.txtFG_T.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFG_T, "txtFG_T");
            this.txtFG_T.Name = "txtFG_T";
            this.txtFG_T.ReadOnly = true;
            // 
            // txtFV_T
            // 
            this.txtFV_T.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFV_T, "txtFV_T");
            this.txtFV_T.Name = "txtFV_T";
            this.txtFV_T.ReadOnly = true;
            // 
            // txtNG_T
            // 
            this.txtNG_T.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtNG_T, "txtNG_T");
            this.txtNG_T.Name = "txtNG_T";
            this.txtNG_T.ReadOnly = true;
            // 
            // txtW90
            // 
            this.txtW90.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtW90, "txtW90");
            this.txtW90.Name = "txtW90";
            this.txtW90.ReadOnly = true;
            // 
            // txtFP_TR
            // 
            this.txtFP_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFP_TR, "txtFP_TR");
            this.txtFP_TR.Name = "txtFP_TR";
            this.txtFP_TR.ReadOnly = true;
            // 
            // txtFP_LT
            // 
            this.txtFP_LT.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFP_LT, "txtFP_LT");
            this.txtFP_LT.Name = "txtFP_LT";
            this.txtFP_LT.ReadOnly = true;
            // 
            // txtFZ_LT
            // 
            this.txtFZ_LT.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFZ_LT, "txtFZ_LT");
            this.txtFZ_LT.Name = "txtFZ_LT";
            this.txtFZ_LT.ReadOnly = true;
            // 
            // txtFS_TR
            // 
            this.txtFS_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFS_TR, "txtFS_TR");
            this.txtFS_TR.Name = "txtFS_TR";
            this.txtFS_TR.ReadOnly = true;
            // 
            // txtFS_LT
            // 
            this.txtFS_LT.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFS_LT, "txtFS_LT");
            this.txtFS_LT.Name = "txtFS_LT";
            this.txtFS_LT.ReadOnly = true;
            // 
            // txtFB_TR
            // 
            this.txtFB_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFB_TR, "txtFB_TR");
            this.txtFB_TR.Name = "txtFB_TR";
            this.txtFB_TR.ReadOnly = true;
            // 
            // txtFB_LT
            // 
            this.txtFB_LT.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFB_LT, "txtFB_LT");
            this.txtFB_LT.Name = "txtFB_LT";
            this.txtFB_LT.ReadOnly = true;
            // 
            // txtFG_TR
            // 
            this.txtFG_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFG_TR, "txtFG_TR");
            this.txtFG_TR.Name = "txtFG_TR";
            this.txtFG_TR.ReadOnly = true;
            // 
            // txtFG_LT
            // 
            this.txtFG_LT.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFG_LT, "txtFG_LT");
            this.txtFG_LT.Name = "txtFG_LT";
            this.txtFG_LT.ReadOnly = true;
            // 
            // txtFV_LT
            // 
            this.txtFV_LT.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtFV_LT, "txtFV_LT");
            this.txtFV_LT.Name = "txtFV_LT";
            this.txtFV_LT.ReadOnly = true;
            // 
            // txtNG_TR
            // 
            this.txtNG_TR.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtNG_TR, "txtNG_TR");
            this.txtNG_TR.Name = "txtNG_TR";
            this.txtNG_TR.ReadOnly = true;
            // 
            // txtNG_LT
            // 
            this.txtNG_LT.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            resources.ApplyResources(this.txtNG_LT, "txtNG_LT");
            this.txtNG_LT.Name = "txtNG_LT";
            this.txtNG_LT.ReadOnly = true;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtC_T
            // 
            this.txtC_T.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.txtC_T, "txtC_T");
            this.txtC_T.Name = "txtC_T";
            this.txtC_T.ReadOnly = true;
            // 
            // txtC_M
            // 
            this.txtC_M.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.txtC_M, "txtC_M");
            this.txtC_M.Name = "txtC_M";
            this.txtC_M.ReadOnly = true;
            // 
            // txtC_TR
            // 
            this.txtC_TR.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.txtC_TR, "txtC_TR");
            this.txtC_TR.Name = "txtC_TR";
            this.txtC_TR.ReadOnly = true;
            // 
            // txtC_LT
            // 
            this.txtC_LT.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.txtC_LT, "txtC_LT");
            this.txtC_LT.Name = "txtC_LT";
            this.txtC_LT.ReadOnly = true;
            // 
            // txtG_T
            // 
            this.txtG_T.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(this.txtG_T, "txtG_T");
            this.txtG_T.Name = "txtG_T";
            this.txtG_T.ReadOnly = true;
            // 
            // txtG_M
            // 
            this.txtG_M.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(this.txtG_M, "txtG_M");
            this.txtG_M.Name = "txtG_M";
            this.txtG_M.ReadOnly = true;
            // 
            // txtG_TR
            // 
            this.txtG_TR.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(this.txtG_TR, "txtG_TR");
            this.txtG_TR.Name = "txtG_TR";
            this.txtG_TR.ReadOnly = true;
            // 
            // txtG_LT
            // 
            this.txtG_LT.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(this.txtG_LT, "txtG_LT");
            this.txtG_LT.Name = "txtG_LT";
            this.txtG_LT.ReadOnly = true;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::UNDERPASS.Properties.Resources.Moto;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::UNDERPASS.Properties.Resources.Arrow_3;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::UNDERPASS.Properties.Resources.Arrow_2;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::UNDERPASS.Properties.Resources.Arrow_1;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // grpDemand
            // 
            this.grpDemand.BackColor = System.Drawing.Color.Honeydew;
            this.grpDemand.Controls.Add(this.label37);
            this.grpDemand.Controls.Add(this.lblLS_comment);
            this.grpDemand.Controls.Add(this.lblLS);
            this.grpDemand.Controls.Add(this.nudCycle);
            this.grpDemand.Controls.Add(this.nudLS);
            this.grpDemand.Controls.Add(this.nudDeltaG_M);
            this.grpDemand.Controls.Add(this.nudDeltaG_TR);
            this.grpDemand.Controls.Add(this.nudDeltaG_T);
            this.grpDemand.Controls.Add(this.label45);
            this.grpDemand.Controls.Add(this.nudGreen_M);
            this.grpDemand.Controls.Add(this.nudGreen_LT);
            this.grpDemand.Controls.Add(this.nudGreen_T);
            this.grpDemand.Controls.Add(this.nudGreen_TR);
            this.grpDemand.Controls.Add(this.pictureBox11);
            this.grpDemand.Controls.Add(this.pictureBox12);
            this.grpDemand.Controls.Add(this.pictureBox13);
            this.grpDemand.Controls.Add(this.pictureBox14);
            this.grpDemand.Controls.Add(this.label42);
            this.grpDemand.Controls.Add(this.nudDeltaG_LT);
            this.grpDemand.Controls.Add(this.label41);
            resources.ApplyResources(this.grpDemand, "grpDemand");
            this.grpDemand.Name = "grpDemand";
            this.grpDemand.TabStop = false;
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // lblLS_comment
            // 
            resources.ApplyResources(this.lblLS_comment, "lblLS_comment");
            this.lblLS_comment.ForeColor = System.Drawing.Color.Red;
            this.lblLS_comment.Name = "lblLS_comment";
            // 
            // lblLS
            // 
            resources.ApplyResources(this.lblLS, "lblLS");
            this.lblLS.Name = "lblLS";
            // 
            // nudCycle
            // 
            this.nudCycle.DecimalPlaces = 1;
            resources.ApplyResources(this.nudCycle, "nudCycle");
            this.nudCycle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudCycle.Name = "nudCycle";
            this.nudCycle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudLS
            // 
            this.nudLS.DecimalPlaces = 1;
            resources.ApplyResources(this.nudLS, "nudLS");
            this.nudLS.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudLS.Name = "nudLS";
            this.nudLS.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudLS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudDeltaG_M
            // 
            this.nudDeltaG_M.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDeltaG_M, "nudDeltaG_M");
            this.nudDeltaG_M.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDeltaG_M.Name = "nudDeltaG_M";
            this.nudDeltaG_M.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.nudDeltaG_M.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudDeltaG_M.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudDeltaG_TR
            // 
            this.nudDeltaG_TR.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDeltaG_TR, "nudDeltaG_TR");
            this.nudDeltaG_TR.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDeltaG_TR.Name = "nudDeltaG_TR";
            this.nudDeltaG_TR.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.nudDeltaG_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudDeltaG_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudDeltaG_T
            // 
            this.nudDeltaG_T.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDeltaG_T, "nudDeltaG_T");
            this.nudDeltaG_T.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDeltaG_T.Name = "nudDeltaG_T";
            this.nudDeltaG_T.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.nudDeltaG_T.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudDeltaG_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // nudGreen_M
            // 
            this.nudGreen_M.DecimalPlaces = 1;
            resources.ApplyResources(this.nudGreen_M, "nudGreen_M");
            this.nudGreen_M.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudGreen_M.Name = "nudGreen_M";
            this.nudGreen_M.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudGreen_M.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudGreen_LT
            // 
            this.nudGreen_LT.DecimalPlaces = 1;
            resources.ApplyResources(this.nudGreen_LT, "nudGreen_LT");
            this.nudGreen_LT.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudGreen_LT.Name = "nudGreen_LT";
            this.nudGreen_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudGreen_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudGreen_T
            // 
            this.nudGreen_T.DecimalPlaces = 1;
            resources.ApplyResources(this.nudGreen_T, "nudGreen_T");
            this.nudGreen_T.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudGreen_T.Name = "nudGreen_T";
            this.nudGreen_T.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudGreen_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudGreen_TR
            // 
            this.nudGreen_TR.DecimalPlaces = 1;
            resources.ApplyResources(this.nudGreen_TR, "nudGreen_TR");
            this.nudGreen_TR.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudGreen_TR.Name = "nudGreen_TR";
            this.nudGreen_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudGreen_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::UNDERPASS.Properties.Resources.Moto;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::UNDERPASS.Properties.Resources.Arrow_3;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::UNDERPASS.Properties.Resources.Arrow_2;
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::UNDERPASS.Properties.Resources.Arrow_1;
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // nudDeltaG_LT
            // 
            this.nudDeltaG_LT.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDeltaG_LT, "nudDeltaG_LT");
            this.nudDeltaG_LT.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDeltaG_LT.Name = "nudDeltaG_LT";
            this.nudDeltaG_LT.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.nudDeltaG_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudDeltaG_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // grpTurnRatio
            // 
            this.grpTurnRatio.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.grpTurnRatio.Controls.Add(this.btnTurn_M);
            this.grpTurnRatio.Controls.Add(this.btnTurn_TR);
            this.grpTurnRatio.Controls.Add(this.btnTurn_T);
            this.grpTurnRatio.Controls.Add(this.btnTurn_LT);
            resources.ApplyResources(this.grpTurnRatio, "grpTurnRatio");
            this.grpTurnRatio.Name = "grpTurnRatio";
            this.grpTurnRatio.TabStop = false;
            // 
            // btnTurn_M
            // 
            resources.ApplyResources(this.btnTurn_M, "btnTurn_M");
            this.btnTurn_M.Name = "btnTurn_M";
            this.btnTurn_M.UseVisualStyleBackColor = true;
            this.btnTurn_M.Click += new System.EventHandler(this.btnTurn_M_Click);
            // 
            // btnTurn_TR
            // 
            resources.ApplyResources(this.btnTurn_TR, "btnTurn_TR");
            this.btnTurn_TR.Name = "btnTurn_TR";
            this.btnTurn_TR.UseVisualStyleBackColor = true;
            this.btnTurn_TR.Click += new System.EventHandler(this.btnTurn_TR_Click);
            // 
            // btnTurn_T
            // 
            resources.ApplyResources(this.btnTurn_T, "btnTurn_T");
            this.btnTurn_T.Name = "btnTurn_T";
            this.btnTurn_T.UseVisualStyleBackColor = true;
            this.btnTurn_T.Click += new System.EventHandler(this.btnTurn_T_Click);
            // 
            // btnTurn_LT
            // 
            resources.ApplyResources(this.btnTurn_LT, "btnTurn_LT");
            this.btnTurn_LT.Name = "btnTurn_LT";
            this.btnTurn_LT.UseVisualStyleBackColor = true;
            this.btnTurn_LT.Click += new System.EventHandler(this.btnTurn_LT_Click);
            // 
            // grpGeometry
            // 
            this.grpGeometry.BackColor = System.Drawing.Color.LightGray;
            this.grpGeometry.Controls.Add(this.picTInfo);
            this.grpGeometry.Controls.Add(this.label51);
            this.grpGeometry.Controls.Add(this.chkBusTurn_TR);
            this.grpGeometry.Controls.Add(this.chkBusTurn_T);
            this.grpGeometry.Controls.Add(this.chkBusTurn_LT);
            this.grpGeometry.Controls.Add(this.picTRInfo);
            this.grpGeometry.Controls.Add(this.grpSeprate);
            this.grpGeometry.Controls.Add(this.pnlMotoStop);
            this.grpGeometry.Controls.Add(this.label36);
            this.grpGeometry.Controls.Add(this.grpMotoSeprate);
            this.grpGeometry.Controls.Add(this.label33);
            this.grpGeometry.Controls.Add(this.label32);
            this.grpGeometry.Controls.Add(this.label18);
            this.grpGeometry.Controls.Add(this.label17);
            this.grpGeometry.Controls.Add(this.nudN_M);
            this.grpGeometry.Controls.Add(this.nudN_TR);
            this.grpGeometry.Controls.Add(this.nudN_T);
            this.grpGeometry.Controls.Add(this.nudS_M);
            this.grpGeometry.Controls.Add(this.nudS_LT);
            this.grpGeometry.Controls.Add(this.nudS_T);
            this.grpGeometry.Controls.Add(this.picMoto);
            this.grpGeometry.Controls.Add(this.picTR);
            this.grpGeometry.Controls.Add(this.picT);
            this.grpGeometry.Controls.Add(this.picLT);
            this.grpGeometry.Controls.Add(this.nudPCS_TR);
            this.grpGeometry.Controls.Add(this.nudPCS_LT);
            this.grpGeometry.Controls.Add(this.chkWalker_TR);
            this.grpGeometry.Controls.Add(this.chkWalker_LT);
            this.grpGeometry.Controls.Add(this.nudPN_TR);
            this.grpGeometry.Controls.Add(this.nudPN_LT);
            this.grpGeometry.Controls.Add(this.chkParking_TR);
            this.grpGeometry.Controls.Add(this.chkParking_T);
            this.grpGeometry.Controls.Add(this.chkParking_LT);
            this.grpGeometry.Controls.Add(this.nudSFQ_TR);
            this.grpGeometry.Controls.Add(this.nudSFQ_T);
            this.grpGeometry.Controls.Add(this.nudSFQ_LT);
            this.grpGeometry.Controls.Add(this.nudBFQ_TR);
            this.grpGeometry.Controls.Add(this.nudBFQ_T);
            this.grpGeometry.Controls.Add(this.nudBFQ_LT);
            this.grpGeometry.Controls.Add(this.nudBIN_TR);
            this.grpGeometry.Controls.Add(this.nudBIN_T);
            this.grpGeometry.Controls.Add(this.nudBIN_LT);
            this.grpGeometry.Controls.Add(this.label31);
            this.grpGeometry.Controls.Add(this.label30);
            this.grpGeometry.Controls.Add(this.label28);
            this.grpGeometry.Controls.Add(this.label27);
            this.grpGeometry.Controls.Add(this.label26);
            this.grpGeometry.Controls.Add(this.label25);
            this.grpGeometry.Controls.Add(this.label24);
            this.grpGeometry.Controls.Add(this.nudW_M);
            this.grpGeometry.Controls.Add(this.nudW_TR);
            this.grpGeometry.Controls.Add(this.nudW_T);
            this.grpGeometry.Controls.Add(this.label23);
            this.grpGeometry.Controls.Add(this.chkStop_TR);
            this.grpGeometry.Controls.Add(this.chkStop_T);
            this.grpGeometry.Controls.Add(this.chkBus_TR);
            this.grpGeometry.Controls.Add(this.chkBus_T);
            this.grpGeometry.Controls.Add(this.chkBus_LT);
            this.grpGeometry.Controls.Add(this.label22);
            this.grpGeometry.Controls.Add(this.label21);
            this.grpGeometry.Controls.Add(this.label12);
            this.grpGeometry.Controls.Add(this.nudSA_TR);
            this.grpGeometry.Controls.Add(this.nudS_TR);
            this.grpGeometry.Controls.Add(this.label11);
            this.grpGeometry.Controls.Add(this.label2);
            this.grpGeometry.Controls.Add(this.chkStop_LT);
            this.grpGeometry.Controls.Add(this.nudW_LT);
            this.grpGeometry.Controls.Add(this.nudN_LT);
            this.grpGeometry.Controls.Add(this.lblW2);
            this.grpGeometry.Controls.Add(this.lblLaneNum);
            this.grpGeometry.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpGeometry, "grpGeometry");
            this.grpGeometry.Name = "grpGeometry";
            this.grpGeometry.TabStop = false;
            // 
            // picTInfo
            // 
            this.picTInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.picTInfo, "picTInfo");
            this.picTInfo.Name = "picTInfo";
            this.picTInfo.TabStop = false;
            this.toolTip1.SetToolTip(this.picTInfo, resources.GetString("picTInfo.ToolTip"));
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // chkBusTurn_TR
            // 
            resources.ApplyResources(this.chkBusTurn_TR, "chkBusTurn_TR");
            this.chkBusTurn_TR.Name = "chkBusTurn_TR";
            this.chkBusTurn_TR.UseVisualStyleBackColor = true;
            this.chkBusTurn_TR.CheckedChanged += new System.EventHandler(this.chkBusTurn_TR_CheckedChanged);
            // 
            // chkBusTurn_T
            // 
            resources.ApplyResources(this.chkBusTurn_T, "chkBusTurn_T");
            this.chkBusTurn_T.Name = "chkBusTurn_T";
            this.chkBusTurn_T.UseVisualStyleBackColor = true;
            this.chkBusTurn_T.CheckedChanged += new System.EventHandler(this.chkBusTurn_T_CheckedChanged);
            // 
            // chkBusTurn_LT
            // 
            resources.ApplyResources(this.chkBusTurn_LT, "chkBusTurn_LT");
            this.chkBusTurn_LT.Name = "chkBusTurn_LT";
            this.chkBusTurn_LT.UseVisualStyleBackColor = true;
            this.chkBusTurn_LT.CheckedChanged += new System.EventHandler(this.chkBusTurn_LT_CheckedChanged);
            // 
            // picTRInfo
            // 
            this.picTRInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.picTRInfo, "picTRInfo");
            this.picTRInfo.Name = "picTRInfo";
            this.picTRInfo.TabStop = false;
            this.toolTip1.SetToolTip(this.picTRInfo, resources.GetString("picTRInfo.ToolTip"));
            // 
            // grpSeprate
            // 
            this.grpSeprate.Controls.Add(this.cmbSeprate);
            this.grpSeprate.Controls.Add(this.label1);
            this.grpSeprate.Controls.Add(this.chkSeprateSpeed);
            resources.ApplyResources(this.grpSeprate, "grpSeprate");
            this.grpSeprate.Name = "grpSeprate";
            this.grpSeprate.TabStop = false;
            // 
            // cmbSeprate
            // 
            this.cmbSeprate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeprate.FormattingEnabled = true;
            this.cmbSeprate.Items.AddRange(new object[] {
            resources.GetString("cmbSeprate.Items"),
            resources.GetString("cmbSeprate.Items1")});
            resources.ApplyResources(this.cmbSeprate, "cmbSeprate");
            this.cmbSeprate.Name = "cmbSeprate";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chkSeprateSpeed
            // 
            resources.ApplyResources(this.chkSeprateSpeed, "chkSeprateSpeed");
            this.chkSeprateSpeed.Name = "chkSeprateSpeed";
            this.chkSeprateSpeed.UseVisualStyleBackColor = true;
            // 
            // pnlMotoStop
            // 
            this.pnlMotoStop.Controls.Add(this.label16);
            this.pnlMotoStop.Controls.Add(this.nudMWL);
            this.pnlMotoStop.Controls.Add(this.nudMWW);
            this.pnlMotoStop.Controls.Add(this.nudMWF);
            this.pnlMotoStop.Controls.Add(this.label35);
            this.pnlMotoStop.Controls.Add(this.label34);
            this.pnlMotoStop.Controls.Add(this.label53);
            this.pnlMotoStop.Controls.Add(this.chkMotoStop);
            this.pnlMotoStop.Controls.Add(this.label29);
            this.pnlMotoStop.Controls.Add(this.nudMWD);
            resources.ApplyResources(this.pnlMotoStop, "pnlMotoStop");
            this.pnlMotoStop.Name = "pnlMotoStop";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // nudMWL
            // 
            this.nudMWL.DecimalPlaces = 2;
            resources.ApplyResources(this.nudMWL, "nudMWL");
            this.nudMWL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMWL.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMWL.Name = "nudMWL";
            this.nudMWL.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudMWL.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudMWL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudMWW
            // 
            this.nudMWW.DecimalPlaces = 2;
            resources.ApplyResources(this.nudMWW, "nudMWW");
            this.nudMWW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMWW.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudMWW.Name = "nudMWW";
            this.nudMWW.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudMWW.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudMWW.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudMWF
            // 
            resources.ApplyResources(this.nudMWF, "nudMWF");
            this.nudMWF.Name = "nudMWF";
            this.nudMWF.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudMWF.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudMWF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // chkMotoStop
            // 
            resources.ApplyResources(this.chkMotoStop, "chkMotoStop");
            this.chkMotoStop.Name = "chkMotoStop";
            this.chkMotoStop.UseVisualStyleBackColor = true;
            this.chkMotoStop.CheckedChanged += new System.EventHandler(this.chkMotoStop_CheckedChanged);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // nudMWD
            // 
            this.nudMWD.DecimalPlaces = 2;
            resources.ApplyResources(this.nudMWD, "nudMWD");
            this.nudMWD.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudMWD.Name = "nudMWD";
            this.nudMWD.Value = new decimal(new int[] {
            62,
            0,
            0,
            131072});
            this.nudMWD.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudMWD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // label36
            // 
            this.label36.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // grpMotoSeprate
            // 
            this.grpMotoSeprate.BackColor = System.Drawing.Color.Transparent;
            this.grpMotoSeprate.Controls.Add(this.cmbSeprateL);
            this.grpMotoSeprate.Controls.Add(this.cmbSeprateR);
            this.grpMotoSeprate.Controls.Add(this.label43);
            this.grpMotoSeprate.Controls.Add(this.label46);
            resources.ApplyResources(this.grpMotoSeprate, "grpMotoSeprate");
            this.grpMotoSeprate.Name = "grpMotoSeprate";
            this.grpMotoSeprate.TabStop = false;
            // 
            // cmbSeprateL
            // 
            this.cmbSeprateL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeprateL.FormattingEnabled = true;
            this.cmbSeprateL.Items.AddRange(new object[] {
            resources.GetString("cmbSeprateL.Items"),
            resources.GetString("cmbSeprateL.Items1"),
            resources.GetString("cmbSeprateL.Items2")});
            resources.ApplyResources(this.cmbSeprateL, "cmbSeprateL");
            this.cmbSeprateL.Name = "cmbSeprateL";
            // 
            // cmbSeprateR
            // 
            this.cmbSeprateR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeprateR.FormattingEnabled = true;
            this.cmbSeprateR.Items.AddRange(new object[] {
            resources.GetString("cmbSeprateR.Items"),
            resources.GetString("cmbSeprateR.Items1"),
            resources.GetString("cmbSeprateR.Items2")});
            resources.ApplyResources(this.cmbSeprateR, "cmbSeprateR");
            this.cmbSeprateR.Name = "cmbSeprateR";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // nudN_M
            // 
            resources.ApplyResources(this.nudN_M, "nudN_M");
            this.nudN_M.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudN_M.Name = "nudN_M";
            this.nudN_M.ValueChanged += new System.EventHandler(this.nudN_M_ValueChanged);
            this.nudN_M.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudN_TR
            // 
            resources.ApplyResources(this.nudN_TR, "nudN_TR");
            this.nudN_TR.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudN_TR.Name = "nudN_TR";
            this.nudN_TR.ValueChanged += new System.EventHandler(this.nudN_TR_ValueChanged);
            this.nudN_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudN_T
            // 
            resources.ApplyResources(this.nudN_T, "nudN_T");
            this.nudN_T.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudN_T.Name = "nudN_T";
            this.nudN_T.ValueChanged += new System.EventHandler(this.nudN_T_ValueChanged);
            this.nudN_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudS_M
            // 
            this.nudS_M.DecimalPlaces = 1;
            resources.ApplyResources(this.nudS_M, "nudS_M");
            this.nudS_M.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudS_M.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudS_M.Name = "nudS_M";
            this.nudS_M.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudS_M.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudS_LT
            // 
            this.nudS_LT.DecimalPlaces = 1;
            resources.ApplyResources(this.nudS_LT, "nudS_LT");
            this.nudS_LT.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudS_LT.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudS_LT.Name = "nudS_LT";
            this.nudS_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudS_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudS_T
            // 
            this.nudS_T.DecimalPlaces = 1;
            resources.ApplyResources(this.nudS_T, "nudS_T");
            this.nudS_T.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudS_T.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudS_T.Name = "nudS_T";
            this.nudS_T.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudS_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // picMoto
            // 
            this.picMoto.Image = global::UNDERPASS.Properties.Resources.Moto;
            resources.ApplyResources(this.picMoto, "picMoto");
            this.picMoto.Name = "picMoto";
            this.picMoto.TabStop = false;
            this.toolTip1.SetToolTip(this.picMoto, resources.GetString("picMoto.ToolTip"));
            // 
            // picTR
            // 
            this.picTR.Image = global::UNDERPASS.Properties.Resources.Arrow_3;
            resources.ApplyResources(this.picTR, "picTR");
            this.picTR.Name = "picTR";
            this.picTR.TabStop = false;
            this.toolTip1.SetToolTip(this.picTR, resources.GetString("picTR.ToolTip"));
            // 
            // picT
            // 
            this.picT.Image = global::UNDERPASS.Properties.Resources.Arrow_2;
            resources.ApplyResources(this.picT, "picT");
            this.picT.Name = "picT";
            this.picT.TabStop = false;
            this.toolTip1.SetToolTip(this.picT, resources.GetString("picT.ToolTip"));
            // 
            // picLT
            // 
            this.picLT.Image = global::UNDERPASS.Properties.Resources.Arrow_1;
            resources.ApplyResources(this.picLT, "picLT");
            this.picLT.Name = "picLT";
            this.picLT.TabStop = false;
            this.toolTip1.SetToolTip(this.picLT, resources.GetString("picLT.ToolTip"));
            // 
            // nudPCS_TR
            // 
            resources.ApplyResources(this.nudPCS_TR, "nudPCS_TR");
            this.nudPCS_TR.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPCS_TR.Name = "nudPCS_TR";
            this.nudPCS_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudPCS_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudPCS_LT
            // 
            resources.ApplyResources(this.nudPCS_LT, "nudPCS_LT");
            this.nudPCS_LT.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPCS_LT.Name = "nudPCS_LT";
            this.nudPCS_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudPCS_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // chkWalker_TR
            // 
            resources.ApplyResources(this.chkWalker_TR, "chkWalker_TR");
            this.chkWalker_TR.Name = "chkWalker_TR";
            this.chkWalker_TR.UseVisualStyleBackColor = true;
            this.chkWalker_TR.CheckedChanged += new System.EventHandler(this.chkWalker_TR_CheckedChanged);
            this.chkWalker_TR.EnabledChanged += new System.EventHandler(this.chkWalker_TR_EnabledChanged);
            // 
            // chkWalker_LT
            // 
            resources.ApplyResources(this.chkWalker_LT, "chkWalker_LT");
            this.chkWalker_LT.Name = "chkWalker_LT";
            this.chkWalker_LT.UseVisualStyleBackColor = true;
            this.chkWalker_LT.CheckedChanged += new System.EventHandler(this.chkWalker_LT_CheckedChanged);
            this.chkWalker_LT.EnabledChanged += new System.EventHandler(this.chkWalker_LT_EnabledChanged);
            // 
            // nudPN_TR
            // 
            resources.ApplyResources(this.nudPN_TR, "nudPN_TR");
            this.nudPN_TR.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudPN_TR.Name = "nudPN_TR";
            this.nudPN_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudPN_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudPN_LT
            // 
            resources.ApplyResources(this.nudPN_LT, "nudPN_LT");
            this.nudPN_LT.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudPN_LT.Name = "nudPN_LT";
            this.nudPN_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudPN_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // chkParking_TR
            // 
            resources.ApplyResources(this.chkParking_TR, "chkParking_TR");
            this.chkParking_TR.Name = "chkParking_TR";
            this.chkParking_TR.UseVisualStyleBackColor = true;
            this.chkParking_TR.CheckedChanged += new System.EventHandler(this.chkParking_TR_CheckedChanged);
            this.chkParking_TR.EnabledChanged += new System.EventHandler(this.chkParking_TR_EnabledChanged);
            // 
            // chkParking_T
            // 
            resources.ApplyResources(this.chkParking_T, "chkParking_T");
            this.chkParking_T.Name = "chkParking_T";
            this.chkParking_T.UseVisualStyleBackColor = true;
            this.chkParking_T.CheckedChanged += new System.EventHandler(this.chkParking_T_CheckedChanged);
            this.chkParking_T.EnabledChanged += new System.EventHandler(this.chkParking_T_EnabledChanged);
            // 
            // chkParking_LT
            // 
            resources.ApplyResources(this.chkParking_LT, "chkParking_LT");
            this.chkParking_LT.Name = "chkParking_LT";
            this.chkParking_LT.UseVisualStyleBackColor = true;
            this.chkParking_LT.CheckedChanged += new System.EventHandler(this.chkParking_LT_CheckedChanged);
            this.chkParking_LT.EnabledChanged += new System.EventHandler(this.chkParking_LT_EnabledChanged);
            // 
            // nudSFQ_TR
            // 
            resources.ApplyResources(this.nudSFQ_TR, "nudSFQ_TR");
            this.nudSFQ_TR.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudSFQ_TR.Name = "nudSFQ_TR";
            this.nudSFQ_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudSFQ_T
            // 
            resources.ApplyResources(this.nudSFQ_T, "nudSFQ_T");
            this.nudSFQ_T.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudSFQ_T.Name = "nudSFQ_T";
            this.nudSFQ_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudSFQ_LT
            // 
            resources.ApplyResources(this.nudSFQ_LT, "nudSFQ_LT");
            this.nudSFQ_LT.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudSFQ_LT.Name = "nudSFQ_LT";
            this.nudSFQ_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudSFQ_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudBFQ_TR
            // 
            resources.ApplyResources(this.nudBFQ_TR, "nudBFQ_TR");
            this.nudBFQ_TR.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudBFQ_TR.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBFQ_TR.Name = "nudBFQ_TR";
            this.nudBFQ_TR.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBFQ_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudBFQ_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudBFQ_T
            // 
            resources.ApplyResources(this.nudBFQ_T, "nudBFQ_T");
            this.nudBFQ_T.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudBFQ_T.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBFQ_T.Name = "nudBFQ_T";
            this.nudBFQ_T.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBFQ_T.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudBFQ_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudBFQ_LT
            // 
            resources.ApplyResources(this.nudBFQ_LT, "nudBFQ_LT");
            this.nudBFQ_LT.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudBFQ_LT.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBFQ_LT.Name = "nudBFQ_LT";
            this.nudBFQ_LT.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBFQ_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudBFQ_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudBIN_TR
            // 
            resources.ApplyResources(this.nudBIN_TR, "nudBIN_TR");
            this.nudBIN_TR.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.nudBIN_TR.Name = "nudBIN_TR";
            this.nudBIN_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudBIN_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudBIN_T
            // 
            resources.ApplyResources(this.nudBIN_T, "nudBIN_T");
            this.nudBIN_T.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.nudBIN_T.Name = "nudBIN_T";
            this.nudBIN_T.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudBIN_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudBIN_LT
            // 
            resources.ApplyResources(this.nudBIN_LT, "nudBIN_LT");
            this.nudBIN_LT.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.nudBIN_LT.Name = "nudBIN_LT";
            this.nudBIN_LT.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudBIN_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // nudW_M
            // 
            this.nudW_M.DecimalPlaces = 2;
            resources.ApplyResources(this.nudW_M, "nudW_M");
            this.nudW_M.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudW_M.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudW_M.Name = "nudW_M";
            this.nudW_M.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudW_M.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudW_TR
            // 
            this.nudW_TR.DecimalPlaces = 2;
            resources.ApplyResources(this.nudW_TR, "nudW_TR");
            this.nudW_TR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudW_TR.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudW_TR.Name = "nudW_TR";
            this.nudW_TR.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.nudW_TR.ValueChanged += new System.EventHandler(this.nudW_TR_ValueChanged);
            this.nudW_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudW_T
            // 
            this.nudW_T.DecimalPlaces = 2;
            resources.ApplyResources(this.nudW_T, "nudW_T");
            this.nudW_T.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudW_T.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudW_T.Name = "nudW_T";
            this.nudW_T.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.nudW_T.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // chkStop_TR
            // 
            resources.ApplyResources(this.chkStop_TR, "chkStop_TR");
            this.chkStop_TR.Name = "chkStop_TR";
            this.chkStop_TR.UseVisualStyleBackColor = true;
            this.chkStop_TR.CheckedChanged += new System.EventHandler(this.chkStop_TR_CheckedChanged);
            this.chkStop_TR.EnabledChanged += new System.EventHandler(this.chkStop_TR_EnabledChanged);
            // 
            // chkStop_T
            // 
            resources.ApplyResources(this.chkStop_T, "chkStop_T");
            this.chkStop_T.Name = "chkStop_T";
            this.chkStop_T.UseVisualStyleBackColor = true;
            this.chkStop_T.CheckedChanged += new System.EventHandler(this.chkStop_T_CheckedChanged);
            this.chkStop_T.EnabledChanged += new System.EventHandler(this.chkStop_T_EnabledChanged);
            // 
            // chkBus_TR
            // 
            resources.ApplyResources(this.chkBus_TR, "chkBus_TR");
            this.chkBus_TR.Name = "chkBus_TR";
            this.chkBus_TR.UseVisualStyleBackColor = true;
            this.chkBus_TR.CheckedChanged += new System.EventHandler(this.chkBus_TR_CheckedChanged);
            this.chkBus_TR.EnabledChanged += new System.EventHandler(this.chkBus_TR_EnabledChanged);
            // 
            // chkBus_T
            // 
            resources.ApplyResources(this.chkBus_T, "chkBus_T");
            this.chkBus_T.Name = "chkBus_T";
            this.chkBus_T.UseVisualStyleBackColor = true;
            this.chkBus_T.CheckedChanged += new System.EventHandler(this.chkBus_T_CheckedChanged);
            this.chkBus_T.EnabledChanged += new System.EventHandler(this.chkBus_T_EnabledChanged);
            // 
            // chkBus_LT
            // 
            resources.ApplyResources(this.chkBus_LT, "chkBus_LT");
            this.chkBus_LT.Name = "chkBus_LT";
            this.chkBus_LT.UseVisualStyleBackColor = true;
            this.chkBus_LT.CheckedChanged += new System.EventHandler(this.chkBus_LT_CheckedChanged);
            this.chkBus_LT.EnabledChanged += new System.EventHandler(this.chkBus_LT_EnabledChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // nudSA_TR
            // 
            this.nudSA_TR.DecimalPlaces = 1;
            resources.ApplyResources(this.nudSA_TR, "nudSA_TR");
            this.nudSA_TR.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSA_TR.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudSA_TR.Name = "nudSA_TR";
            this.nudSA_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudSA_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudS_TR
            // 
            this.nudS_TR.DecimalPlaces = 1;
            resources.ApplyResources(this.nudS_TR, "nudS_TR");
            this.nudS_TR.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudS_TR.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudS_TR.Name = "nudS_TR";
            this.nudS_TR.EnabledChanged += new System.EventHandler(this.nudEnabledChanged);
            this.nudS_TR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkStop_LT
            // 
            resources.ApplyResources(this.chkStop_LT, "chkStop_LT");
            this.chkStop_LT.Name = "chkStop_LT";
            this.chkStop_LT.UseVisualStyleBackColor = true;
            this.chkStop_LT.CheckedChanged += new System.EventHandler(this.chkStop_LT_CheckedChanged);
            this.chkStop_LT.EnabledChanged += new System.EventHandler(this.chkStop_LT_EnabledChanged);
            // 
            // nudW_LT
            // 
            this.nudW_LT.DecimalPlaces = 2;
            resources.ApplyResources(this.nudW_LT, "nudW_LT");
            this.nudW_LT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudW_LT.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudW_LT.Name = "nudW_LT";
            this.nudW_LT.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.nudW_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // nudN_LT
            // 
            resources.ApplyResources(this.nudN_LT, "nudN_LT");
            this.nudN_LT.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudN_LT.Name = "nudN_LT";
            this.nudN_LT.ValueChanged += new System.EventHandler(this.nudN_LT_ValueChanged);
            this.nudN_LT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nud_KeyUp);
            // 
            // lblW2
            // 
            resources.ApplyResources(this.lblW2, "lblW2");
            this.lblW2.Name = "lblW2";
            // 
            // lblLaneNum
            // 
            resources.ApplyResources(this.lblLaneNum, "lblLaneNum");
            this.lblLaneNum.Name = "lblLaneNum";
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.webRef);
            resources.ApplyResources(this.tabData, "tabData");
            this.tabData.Name = "tabData";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // webRef
            // 
            resources.ApplyResources(this.webRef, "webRef");
            this.webRef.Name = "webRef";
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.htmlbrowser);
            resources.ApplyResources(this.tabReport, "tabReport");
            this.tabReport.Name = "tabReport";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // htmlbrowser
            // 
            resources.ApplyResources(this.htmlbrowser, "htmlbrowser");
            this.htmlbrowser.Name = "htmlbrowser";
            // 
            // frmAnalysis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs);
            this.Name = "frmAnalysis";
            this.Load += new System.EventHandler(this.frmAnalysis_Load);
            this.tabs.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBook)).EndInit();
            this.tabAnalysis.ResumeLayout(false);
            this.grpResult.ResumeLayout(false);
            this.grpResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.grpDemand.ResumeLayout(false);
            this.grpDemand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreen_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeltaG_LT)).EndInit();
            this.grpTurnRatio.ResumeLayout(false);
            this.grpGeometry.ResumeLayout(false);
            this.grpGeometry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTRInfo)).EndInit();
            this.grpSeprate.ResumeLayout(false);
            this.grpSeprate.PerformLayout();
            this.pnlMotoStop.ResumeLayout(false);
            this.pnlMotoStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMWD)).EndInit();
            this.grpMotoSeprate.ResumeLayout(false);
            this.grpMotoSeprate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPCS_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPCS_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPN_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPN_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFQ_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFQ_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFQ_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBFQ_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBFQ_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBFQ_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIN_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIN_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBIN_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSA_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudS_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW_LT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudN_LT)).EndInit();
            this.tabData.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabInfo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPeople;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPeople;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAnalysisYear;
        private System.Windows.Forms.TextBox txtBoss;
        private System.Windows.Forms.TextBox txtPeriod;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.TextBox txtProject;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.TextBox txtStoE;
        private System.Windows.Forms.TabPage tabAnalysis;
        private System.Windows.Forms.GroupBox grpGeometry;
        private System.Windows.Forms.CheckBox chkStop_LT;
        private System.Windows.Forms.NumericUpDown nudW_LT;
        private System.Windows.Forms.NumericUpDown nudN_LT;
        private System.Windows.Forms.Label lblW2;
        private System.Windows.Forms.Label lblLaneNum;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.TabPage tabReport;
        public System.Windows.Forms.WebBrowser htmlbrowser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudSA_TR;
        private System.Windows.Forms.NumericUpDown nudS_TR;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudMWF;
        private System.Windows.Forms.NumericUpDown nudMWL;
        private System.Windows.Forms.NumericUpDown nudMWW;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox chkMotoStop;
        private System.Windows.Forms.NumericUpDown nudPCS_TR;
        private System.Windows.Forms.NumericUpDown nudPCS_LT;
        private System.Windows.Forms.CheckBox chkWalker_TR;
        private System.Windows.Forms.CheckBox chkWalker_LT;
        private System.Windows.Forms.NumericUpDown nudPN_TR;
        private System.Windows.Forms.NumericUpDown nudPN_LT;
        private System.Windows.Forms.CheckBox chkParking_TR;
        private System.Windows.Forms.CheckBox chkParking_T;
        private System.Windows.Forms.CheckBox chkParking_LT;
        private System.Windows.Forms.NumericUpDown nudSFQ_TR;
        private System.Windows.Forms.NumericUpDown nudSFQ_T;
        private System.Windows.Forms.NumericUpDown nudSFQ_LT;
        private System.Windows.Forms.NumericUpDown nudBFQ_TR;
        private System.Windows.Forms.NumericUpDown nudBFQ_T;
        private System.Windows.Forms.NumericUpDown nudBFQ_LT;
        private System.Windows.Forms.NumericUpDown nudBIN_TR;
        private System.Windows.Forms.NumericUpDown nudBIN_T;
        private System.Windows.Forms.NumericUpDown nudBIN_LT;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudW_M;
        private System.Windows.Forms.NumericUpDown nudW_TR;
        private System.Windows.Forms.NumericUpDown nudW_T;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkStop_TR;
        private System.Windows.Forms.CheckBox chkStop_T;
        private System.Windows.Forms.CheckBox chkBus_TR;
        private System.Windows.Forms.CheckBox chkBus_T;
        private System.Windows.Forms.CheckBox chkBus_LT;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox picTR;
        private System.Windows.Forms.PictureBox picT;
        private System.Windows.Forms.PictureBox picLT;
        private System.Windows.Forms.PictureBox picMoto;
        private System.Windows.Forms.GroupBox grpDemand;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown nudDeltaG_LT;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.TextBox txtFZ_T;
        private System.Windows.Forms.TextBox txtFS_T;
        private System.Windows.Forms.TextBox txtFB_T;
        private System.Windows.Forms.TextBox txtFG_T;
        private System.Windows.Forms.TextBox txtFV_T;
        private System.Windows.Forms.TextBox txtNG_T;
        private System.Windows.Forms.TextBox txtW90;
        private System.Windows.Forms.TextBox txtFP_TR;
        private System.Windows.Forms.TextBox txtFP_LT;
        private System.Windows.Forms.TextBox txtFZ_LT;
        private System.Windows.Forms.TextBox txtFS_TR;
        private System.Windows.Forms.TextBox txtFS_LT;
        private System.Windows.Forms.TextBox txtFB_TR;
        private System.Windows.Forms.TextBox txtFB_LT;
        private System.Windows.Forms.TextBox txtFG_TR;
        private System.Windows.Forms.TextBox txtFG_LT;
        private System.Windows.Forms.TextBox txtFV_LT;
        private System.Windows.Forms.TextBox txtNG_TR;
        private System.Windows.Forms.TextBox txtNG_LT;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtC_T;
        private System.Windows.Forms.TextBox txtC_M;
        private System.Windows.Forms.TextBox txtC_TR;
        private System.Windows.Forms.TextBox txtC_LT;
        private System.Windows.Forms.TextBox txtG_T;
        private System.Windows.Forms.TextBox txtG_M;
        private System.Windows.Forms.TextBox txtG_TR;
        private System.Windows.Forms.TextBox txtG_LT;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        public System.Windows.Forms.Button btnAnalysis;
        private System.Windows.Forms.CheckBox chkSeprateSpeed;
        private System.Windows.Forms.NumericUpDown nudS_M;
        private System.Windows.Forms.NumericUpDown nudS_LT;
        private System.Windows.Forms.NumericUpDown nudS_T;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown nudGreen_M;
        private System.Windows.Forms.NumericUpDown nudGreen_LT;
        private System.Windows.Forms.NumericUpDown nudGreen_T;
        private System.Windows.Forms.NumericUpDown nudGreen_TR;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.TextBox txtFGB_TR;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtFGA_TR;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown nudLS;
        private System.Windows.Forms.Label lblLS;
        private System.Windows.Forms.NumericUpDown nudCycle;
        private System.Windows.Forms.NumericUpDown nudDeltaG_M;
        private System.Windows.Forms.NumericUpDown nudDeltaG_TR;
        private System.Windows.Forms.NumericUpDown nudDeltaG_T;
        private System.Windows.Forms.ComboBox cmbSeprateR;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cmbSeprateL;
        private System.Windows.Forms.NumericUpDown nudMWD;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown nudN_M;
        private System.Windows.Forms.NumericUpDown nudN_TR;
        private System.Windows.Forms.NumericUpDown nudN_T;
        private System.Windows.Forms.Label lblLS_comment;
        private System.Windows.Forms.GroupBox grpTurnRatio;
        private System.Windows.Forms.Button btnTurn_M;
        private System.Windows.Forms.Button btnTurn_TR;
        private System.Windows.Forms.Button btnTurn_T;
        private System.Windows.Forms.Button btnTurn_LT;
        private System.Windows.Forms.TextBox txtFG_M;
        private System.Windows.Forms.GroupBox grpMotoSeprate;
        private System.Windows.Forms.PictureBox picBook;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlMotoStop;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtFZ_TR;
        public System.Windows.Forms.WebBrowser webRef;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cmbSeprate;
        private System.Windows.Forms.PictureBox picTRInfo;
        private System.Windows.Forms.TextBox txtM_TR;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtNgHCM_TR;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtMWT_TR;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox grpSeprate;
        private System.Windows.Forms.PictureBox picTInfo;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.CheckBox chkBusTurn_TR;
        private System.Windows.Forms.CheckBox chkBusTurn_T;
        private System.Windows.Forms.CheckBox chkBusTurn_LT;
    }
}
