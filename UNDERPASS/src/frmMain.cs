/*
 * Main MDI window that hosts one frmAnalysis child per underpass case, plus optional
 * report-browser children. Every way of opening a case ends in OpenFile(string): the dialog,
 * drag-and-drop, the start-up form and command-line arguments. That method skips paths already
 * open and paths without a .ups extension before a child is created. Saving decides from the
 * active child's title whether to overwrite or prompt for a name. CheckMode keeps IsAutoMode, the
 * mode menu, the status label and every case's btnAnalysis in step. A language change closes all
 * cases, sets the UI culture and rebuilds the whole form through InitializeComponent and Ini.
 * Closing the window empties the module's data folder.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Diagnostics.Eventing;
using System.Linq;

namespace UNDERPASS
{
    public class frmMain : Form
    {
        /// <summary>
        /// Command-line arguments handed in before the form loads; frmMain_Load consumes them once
        /// and then sets the field to null.
        /// </summary>
        public string[] Args;
        /// <summary>
        /// Within this class it is written only by Ini, which resets it to false, and by CheckMode.
        /// </summary>
        public bool IsAutoMode { get; set; }

        public frmMain()
        {
            // InitializeComponent must run before Ini, because Ini sets images, checks and widths
            // on the controls it creates.
            InitializeComponent();
            Ini();

        }

        public frmMain(string strPath)
        {

            // strPath must not be null, since its Length is read; an empty string opens nothing.
            InitializeComponent();
            Ini();
            if (strPath.Length > 0)
            {
                // Goes through the same duplicate and extension checks as every other open, so a
                // path that is not .ups leaves the window empty.
                OpenFile(strPath);
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            //在內定輸入時，啟動引數是分析檔名，而非模式切換指定值
            if (Args != null)
            {
                // Runs before the start-up check below, so a case opened from the arguments keeps
                // the start-up form from appearing.
                ProcessParameters(null, Args);
                // Cleared so a later Load cannot process the same arguments again.
                Args = null;
            }

            // The warning text is looked up by the current UI culture name, so it follows any
            // language switch that the arguments just made.
            if (!THCSCommon.SysFuns.IsDefaultDpiSize())
            {
                string msg = THCSCommon.SysFuns.GetContentMsg("Alert-DPI", System.Globalization.CultureInfo.CurrentUICulture.Name) + "\n";
                MessageBox.Show(msg, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // The start-up form appears only when no child is open, for example on a launch with
            // no valid case file.
            if (MdiChildren.Length == 0)
            {
                ShowStrartUpForm();
            }
        }
        //初始化
        private void Ini()
        {
            // Shared by both constructors and by ChangeLanguage, so it must rely only on freshly
            // created controls; it always puts the form back into manual mode.
            WindowState = FormWindowState.Maximized;
            IsAutoMode = false;
            IniToolBar();
            IniLanguage();
            FitStatusWidth();
        }
        //初始化工具欄圖示
        private void IniToolBar()
        {
            // The icons come from the shared resource set rather than the form's own resources, so
            // they are assigned again after every rebuild of the controls.
            tbNew.Image = THCSCommon.Properties.Resources.New;
            tbOpenFile.Image = THCSCommon.Properties.Resources.Open;
            tbSaveFile.Image = THCSCommon.Properties.Resources.disk;
            tbCut.Image = THCSCommon.Properties.Resources.Cut;
            tbCopy.Image = THCSCommon.Properties.Resources.Copy;
            tbPaste.Image = THCSCommon.Properties.Resources.Paste;
            tbUndo.Image = THCSCommon.Properties.Resources.Undo;
            tbCascade.Image = THCSCommon.Properties.Resources.Cascade;
            tbVertical.Image = THCSCommon.Properties.Resources.TileVertical;
            tbHorizontal.Image = THCSCommon.Properties.Resources.TileHorizontal;
            tbPrint.Image = THCSCommon.Properties.Resources.printer;
            tbBrowser.Image = THCSCommon.Properties.Resources.Monitor;

            mnuAbout.Image = THCSCommon.Properties.Resources.information;
            mnuCloseMdi.Image = THCSCommon.Properties.Resources.close;
            mnuNewFile.Image = THCSCommon.Properties.Resources.New;
            mnuOpenFile.Image = THCSCommon.Properties.Resources.Open;
            mnuCut.Image = THCSCommon.Properties.Resources.Cut;
            mnuPaste.Image = THCSCommon.Properties.Resources.Paste;
            mnuCopy.Image = THCSCommon.Properties.Resources.Copy;
            mnuUndo.Image = THCSCommon.Properties.Resources.Undo;
        }
        //以拖放方式來開啟檔案
        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {

            // Each dropped path goes through OpenFile, so dropping several files opens several
            // cases, and duplicates or non-.ups files are skipped without a message.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string file in files)
            {
                OpenFile(file);
            }
        }
        //拖放工作檢查
        private void frmMain_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get an effect; any other data keeps the default None, so DragDrop is
            // not raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
        }

        private void ShowStrartUpForm()
        {
            // Modal start-up dialog; its two events call back into CreateForm and OpenFile while
            // it is still open.
            THCSCommon.frmStartUp frmS = new THCSCommon.frmStartUp(this, THCSCommon.SysFuns.THCSModules.UNDERPASS);
            //UNDERPASS 沒有批次功能
            frmS.EnableBatch = false;
            frmS.CreateNewProject += new EventHandler<EventArgs>(frmS_CreateNewProject);
            frmS.OpenProjectFile += new EventHandler<System.ComponentModel.DoWorkEventArgs>(frmS_OpenProjectFile);
            frmS.ShowDialog();
        }
        private void frmS_OpenProjectFile(object sender, DoWorkEventArgs e)
        {
            // The chosen path arrives in the DoWorkEventArgs argument.
            // Mono 在強制回應的開始視窗開啟期間把本視窗的 Enabled 設為 false，新案件的欄位因此都讀成停用，
            // 讀檔時被重新啟用的欄位（如停等區坡度）會由 EnabledChanged 帶回預設值，故先恢復啟用（Windows 不改變 Enabled）。
            this.Enabled = true;
            OpenFile(e.Argument.ToString());
        }

        private void frmS_CreateNewProject(object sender, EventArgs e)
        {
            CreateForm();
        }
        //建立新案件
        public void CreateForm()
        {
            // The case form is given this window as its owner.
            frmAnalysis frmC = new frmAnalysis(this);
            frmC.Show();
            // The count is read after Show, so it includes the new child: with two cases already
            // open, the new one is titled UNDERPASS3.
            int iOpenedCount = this.MdiChildren.Length;
            // A number still used by an open case is passed over, so no two open cases share a title.
            while (THCSCommon.SysFuns.IsOpened("UNDERPASS" + iOpenedCount.ToString(), this))
            {
                iOpenedCount++;
            }
            // The title carries no .ups extension, which is what sends a first save of a new case
            // to SaveAsFile.
            frmC.Text = "UNDERPASS" + iOpenedCount.ToString();
        }
        //儲存檔案
        private void SaveFile()
        {
            if (this.MdiChildren.Length != 0)
            {
                // A case opened from disk carries its path as its title, so the title's extension
                // tells whether there is a file to overwrite; "UNDERPASS1" has none and goes to
                // Save As.
                string strExt = Path.GetExtension(this.ActiveMdiChild.Text).ToLower();  //副檔名
                if (strExt == ".ups")
                {
                    frmAnalysis frmAn = (frmAnalysis)this.ActiveMdiChild;
                    // The title itself is passed as the target path.
                    frmAn.SaveUPSFiles(frmAn.Text);
                }
                else
                {
                    SaveAsFile();
                }
            }
        }
        //另存新檔
        private void SaveAsFile()
        {
            // Only frmAnalysis children can be saved; a browser child leaves the command doing
            // nothing.
            if (this.MdiChildren.Length != 0)
            {
                if (this.ActiveMdiChild.GetType() == typeof(frmAnalysis))
                {
                    dlgSaveFile.Filter = "UNDERPASS |*.ups";
                    if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        frmAnalysis frmAn = (frmAnalysis)this.ActiveMdiChild;
                        frmAn.SaveUPSFiles(dlgSaveFile.FileName);
                    }
                }
            }
        }
        //開啟檔案
        private void OpenFile()
        {
            // The start folder and filter are set again on every call; cancelling the dialog opens
            // nothing.
            dlgOpenFile.InitialDirectory = "C:\\THCS\\UNDERPASS\\samples";
            dlgOpenFile.Filter = THCSCommon.SysFuns.ProjectFileFilter(THCSCommon.SysFuns.THCSModules.UNDERPASS);
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                OpenFile(dlgOpenFile.FileName);
            }
        }
        //以檔名開啟檔案
        private void OpenFile(string strPath)
        {
            // A path that is already open returns quietly, so the same case never gets two
            // windows.
            if (THCSCommon.SysFuns.IsOpened(strPath, this))
            {
                return;
            }

            // Lowercased first, so "Case.UPS" is accepted as well as "case.ups".
            string strExt = Path.GetExtension(strPath).ToLower();
            if (strExt == ".ups")
            {
                OpenFileByName(strPath);
            }
        }

        private void OpenFileByName(string strPath)
        {
            // The child form reads the case from this path itself.
            if (strPath.Length > 0)
            {
                frmAnalysis frmC = new frmAnalysis(strPath, this);
                frmC.Show();
            }
        }
        //列印
        private void tbPrint_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length != 0 && this.ActiveMdiChild.GetType() == typeof(frmAnalysis))
            {
                frmAnalysis frmAn = (frmAnalysis)this.ActiveMdiChild;
                frmAn.htmlbrowser.ShowPrintDialog();
            }
        }
        //瀏覽器
        private void tbBrowser_Click(object sender, EventArgs e)
        {
            // Each click adds another browser child rooted at the application folder; existing
            // ones are not reused.
            THCSCommon.frmBrowser form1 = new THCSCommon.frmBrowser(THCSCommon.SysFuns.appPath);
            form1.MdiParent = this;
            form1.Show();
        }
        //新建
        private void tbNew_Click(object sender, EventArgs e)
        {
            CreateForm();
        }
        //開啟
        private void tbOpenFile_Click(object sender, EventArgs e)
        {
            OpenFile();
        }
        //存檔
        private void tbSaveFile_Click(object sender, EventArgs e)
        {
            SaveFile();
        }
        //貼上
        private void tbPaste_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            // Paste passes the whole active form, while cut, copy and undo pass only its focused
            // control.
            sf.ClipPaste(this.ActiveMdiChild);
        }
        //複製
        private void tbCopy_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)
            {
                // Acts on whichever control has focus inside the active case.
                sf.ClipCopy(this.ActiveMdiChild.ActiveControl);
            }
        }
        //復原
        private void tbUndo_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)
            {
                sf.ClipUndo(this.ActiveMdiChild.ActiveControl);
            }
        }
        //剪下
        private void tbCut_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)
            {
                sf.ClipCut(this.ActiveMdiChild.ActiveControl);
            }
        }
        //階梯
        private void tbCascade_Click(object sender, EventArgs e)
        {
            // Arranges only the MDI children; the menu, toolbar and status bar stay put.
            LayoutMdi(MdiLayout.Cascade);
        }
        //垂直
        private void tbVertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        //水平
        private void tbHorizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void mnuSaveFile_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void mnuSaveAsFile_Click(object sender, EventArgs e)
        {
            SaveAsFile();
        }

        private void mnuNewFile_Click(object sender, EventArgs e)
        {
            CreateForm();
        }

        private void mnuOpenFile_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void mnuCloseMdi_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length != 0)
            {
                // Closes only the active child; the other cases stay open.
                this.ActiveMdiChild.Close();
            }
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            // Only a frmAnalysis child has a report; a browser child leaves the command doing
            // nothing, as in SaveAsFile.
            if (this.MdiChildren.Length != 0 && this.ActiveMdiChild.GetType() == typeof(frmAnalysis))
            {
                frmAnalysis frmAn = (frmAnalysis)this.ActiveMdiChild;
                // The export dialog belongs to the report shown in its htmlbrowser.
                frmAn.htmlbrowser.ShowSaveAsDialog();
            }
        }

        private void mnuPrintPreview_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length != 0 && this.ActiveMdiChild.GetType() == typeof(frmAnalysis))
            {
                frmAnalysis frmAn = (frmAnalysis)this.ActiveMdiChild;
                // Preview, print and page setup all act on the active case's report control.
                frmAn.htmlbrowser.ShowPrintPreviewDialog();
            }
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length != 0 && this.ActiveMdiChild.GetType() == typeof(frmAnalysis))
            {
                frmAnalysis frmAn = (frmAnalysis)this.ActiveMdiChild;
                frmAn.htmlbrowser.ShowPrintDialog();
            }
        }

        private void mnuPrintSetup_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length != 0 && this.ActiveMdiChild.GetType() == typeof(frmAnalysis))
            {
                frmAnalysis frmAn = (frmAnalysis)this.ActiveMdiChild;
                frmAn.htmlbrowser.ShowPageSetupDialog();
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which clears the module data folder.
            Close();
        }

        private void mnuBffCompare_Click(object sender, EventArgs e)
        {
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            sf.ClipPaste(this.ActiveMdiChild);
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)
            {
                sf.ClipCopy(this.ActiveMdiChild.ActiveControl);
            }
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)
            {
                sf.ClipCut(this.ActiveMdiChild.ActiveControl);
            }
        }

        private void mnuUndo_Click(object sender, EventArgs e)
        {
            THCSCommon.SysFuns sf = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)
            {
                sf.ClipUndo(this.ActiveMdiChild.ActiveControl);
            }
        }

        private void mnuToolBar_Click(object sender, EventArgs e)
        {
            // The check mark and the visibility are flipped together so they stay matched; a
            // language rebuild sets both back to shown.
            if (this.mnuToolBar.Checked)
            {
                this.mnuToolBar.Checked = false;
                this.toolBar.Visible = false;
            }
            else
            {
                this.mnuToolBar.Checked = true;
                this.toolBar.Visible = true;
            }

        }

        private void mnuStatusBar_Click(object sender, EventArgs e)
        {
            // Same pairing for the status bar; it also returns to visible after a language
            // rebuild.
            if (this.mnuStatusBar.Checked)
            {
                this.mnuStatusBar.Checked = false;
                this.statusBar.Visible = false;
            }
            else
            {
                this.mnuStatusBar.Checked = true;
                this.statusBar.Visible = true;
            }

        }

        private void mnuBrowser_Click(object sender, EventArgs e)
        {
            // Same behaviour as the toolbar browser button.
            THCSCommon.frmBrowser form1 = new THCSCommon.frmBrowser(THCSCommon.SysFuns.appPath);
            form1.MdiParent = this;
            form1.Show();
        }
        //初始化語系
        private void IniLanguage()
        {
            //語系
            if (Thread.CurrentThread.CurrentUICulture.Name.Equals("en"))
            {
                // Compares the exact name "en": a culture such as "en-US" falls to the Chinese
                // branch.
                mnuEnglish.Checked = true;
                mnuChinese.Checked = false;
            }
            else
            {
                mnuEnglish.Checked = false;
                mnuChinese.Checked = true;
            }
        }
        //更換語系
        private void ChangeLanguage(int Language)
        {
            // The children are copied into an array first and closed from last to first, because
            // closing a child shrinks MdiChildren.
            Form[] myMdiChildren = MdiChildren;
            for (int i = myMdiChildren.Count() ; i > 0; i--)
            {
                myMdiChildren[i - 1].Close();
            }
            for (int j = 0; j < Controls.Count; j++)
            {
                // The old controls are disposed so that the ones InitializeComponent creates below
                // replace them rather than stack beside them.
                Controls[j].Dispose();
            }

            statusBar.Dispose();
            toolBar.Dispose();

            switch (Language)
            {
                case 1:
                    // The thread's UI culture decides which localized texts ApplyResources loads
                    // during the rebuild; 1 selects English and 0 Traditional Chinese.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    break;
                case 0:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
                    break;
            }

            // InitializeComponent subscribes the window's own events again, so the old subscriptions
            // are removed first.
            this.FormClosed -= this.frmMain_FormClosed;
            this.Load -= this.frmMain_Load;
            this.SizeChanged -= this.frmMain_SizeChanged;
            this.DragDrop -= this.frmMain_DragDrop;
            this.DragEnter -= this.frmMain_DragEnter;

            // The rebuild creates new menus with their default checks, so the window comes back in
            // manual mode with the toolbar and status bar shown.
            InitializeComponent();
            Ini();

            // Any value other than 0 or 1 leaves the culture as it was and changes no checks, but
            // every case has still been closed.
            switch (Language)
            {
                case 1:
                    mnuChinese.Checked = false;
                    mnuEnglish.Checked = true;
                    break;
                case 0:
                    mnuChinese.Checked = true;
                    mnuEnglish.Checked = false;
                    break;
            }
            FitStatusWidth();
        }

        private void mnuEnglish_Click(object sender, EventArgs e)
        {
            // Acts only when Chinese is the current language, so clicking the active language does
            // not close every case.
            if (mnuChinese.Checked)
            {
                ChangeLanguage(1);
            }

        }

        private void mnuChinese_Click(object sender, EventArgs e)
        {
            // Likewise, Chinese is applied only when English is currently checked.
            if (mnuEnglish.Checked)
            {
                ChangeLanguage(0);
            }
        }

        private void mnuHelpIndex_Click(object sender, EventArgs e)
        {
            // The help file is expected in the application folder.
            string appPath = THCSCommon.SysFuns.appPath;
            string WorkbookPath = appPath + "\\HCSTW2001Help.chm";
            Help.ShowHelpIndex(this, WorkbookPath);
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("請至「臺灣公路容量分析專區」網站下載使用手冊。");
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            THCSCommon.frmAbout frmA = new THCSCommon.frmAbout();
            // English texts are used only when the UI culture name is exactly "en".
            if (Thread.CurrentThread.CurrentUICulture.Name.Equals("en"))
            {
                frmA.UpdateHistory = UNDERPASS.Properties.Resources.strUpdateHistory_en;
                frmA.AboutTitle = UNDERPASS.Properties.Resources.strAboutTitle_en;
            }
            else
            {
                frmA.UpdateHistory = UNDERPASS.Properties.Resources.strUpdateHistory;
                frmA.AboutTitle = UNDERPASS.Properties.Resources.strAboutTitle;
            }
            // The title is extended with the file version of the running assembly.
            frmA.Text = frmA.Text + " Ver. :" + FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion.ToString();
            frmA.ShowDialog();
        }

        private void mnuAtuoMode_Click(object sender, EventArgs e)
        {
            // Both menu handlers pass true, so choosing manual from the menu always leaves the
            // automatic item enabled.
            CheckMode(1, true);
        }

        private void mnuManualMode_Click(object sender, EventArgs e)
        {
            CheckMode(0, true);
        }

        public void CheckMode(int AnalysisMode, bool IsEnableAutoMode)
        {
            //AnalysisMode 0：手動、1：電腦
            if (AnalysisMode == 1)
            {
                // In the automatic branch IsEnableAutoMode is ignored.
                IsAutoMode = true;
                if (Thread.CurrentThread.CurrentUICulture.Name.Equals("en")) //Language English
                {
                    // The label text is hard-coded per language rather than read from resources.
                    lblAnalysisMode.Text = "Mode：[Automatic]";
                }
                else
                {
                    lblAnalysisMode.Text = "目前模式：[自動模式]";
                }
                mnuAtuoMode.Checked = true;
                mnuManualMode.Checked = false;
                //当启动自动模式时，只应该设置报告中的按钮为不可用
                if (this.MdiChildren.Length != 0)
                {
                    foreach (Form t in this.MdiChildren)
                    {
                        // Children are matched by full type-name string, so browser windows are
                        // skipped; the analysis button is disabled in every open case.
                        if (t.GetType().ToString() == "UNDERPASS.frmAnalysis")
                        {
                            frmAnalysis frm = (frmAnalysis)t;
                            frm.btnAnalysis.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                // Every AnalysisMode other than 1, not only 0, takes this manual branch.
                IsAutoMode = false;
                if (Thread.CurrentThread.CurrentUICulture.Name.Equals("en")) //Language English
                {
                    lblAnalysisMode.Text = "Mode：[Manual]";
                }
                else
                {

                    lblAnalysisMode.Text = "目前模式：[手動模式]";
                }
                mnuAtuoMode.Checked = false;
                mnuManualMode.Checked = true;
                //当启动手动模式时，只应该设置报告中的按钮为可用
                if (this.MdiChildren.Length != 0)
                {
                    foreach (Form t in this.MdiChildren)
                    {
                        if (t.GetType().ToString() == "UNDERPASS.frmAnalysis")
                        {
                            frmAnalysis frm = (frmAnalysis)t;
                            // Turns the analysis button back on in every open case.
                            frm.btnAnalysis.Enabled = true;
                        }
                    }
                }
                // Passing false greys out the automatic menu item, so it cannot be chosen again
                // until CheckMode is called with true.
                if (IsEnableAutoMode)
                {
                    mnuAtuoMode.Enabled = true;
                }
                else
                {
                    mnuAtuoMode.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 修改状态栏的宽度
        /// </summary>
        private void FitStatusWidth()
        {
            // AutoSize is turned off so the widths set below are kept.
            lblDisplay.AutoSize = false;
            lblAnalysisMode.AutoSize = false;

            // Example: a form 1200 wide gives lblDisplay 600 and lblAnalysisMode 575, so the two
            // labels together take 25 less than the form width.
            lblDisplay.Width = this.Width / 2;
            lblAnalysisMode.Width = this.Width / 2 - 25;

            lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAnalysisMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every resize so the two labels keep splitting the status bar.
            FitStatusWidth();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Deletes every file directly in the module's data folder; subfolders and the folder
            // itself stay.
            string sPath = THCSCommon.SysFuns.ModuleDataPath(THCSCommon.SysFuns.THCSModules.UNDERPASS);
            if (System.IO.Directory.Exists(sPath))
            {
                foreach (string sf in System.IO.Directory.GetFiles(sPath))
                {
                    // Each file has its own try, so a locked file is logged and the rest are still
                    // deleted.
                    try
                    {
                        File.Delete(sf);
                    }
                    catch(Exception ex)
                    {
                        THCSCommon.SysFuns.WriteErrLog(ex, THCSCommon.SysFuns.THCSModules.UNDERPASS, "frmMain_FormClosed");
                    }
                }
            }
        }

        /// <summary>
        /// Declared with the same signature as ProcessParameters, so that method can be passed
        /// wherever this delegate type is expected.
        /// </summary>
        public delegate void ProcessParametersDelegate(object sender, string[] args);
        public void ProcessParameters(object sender, string[] args)
        {
            // Arguments are handled left to right: "en" rebuilds the window and closes any open
            // case, so "case.ups en" ends with no case open while "en case.ups" keeps it.
            if (args != null && args.Length > 0)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    //目前只有中英文带入语系参数
                    if (args[i] == "en")
                    {
                        ChangeLanguage(1);
                    }
                    else if (File.Exists(args[i]) && THCSCommon.SysFuns.IsInFileFilter(args[i], THCSCommon.SysFuns.THCSModules.UNDERPASS))
                    {
                        // The path must exist and pass the module filter, and OpenFile still
                        // accepts only .ups; any other argument is ignored.
                        OpenFile(args[i]);
                    }
                }
            }
        }

        #region  Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components exists only if the form created any; the base call disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_File;
        private ToolStripMenuItem mnuNewFile;
        private ToolStripMenuItem mnuOpenFile;
        private ToolStripMenuItem mnuSaveFile;
        private ToolStripMenuItem mnuCloseMdi;
        private ToolStripMenuItem mnuSaveAsFile;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuExport;
        private ToolStripMenuItem mnuPrintPreview;
        private ToolStripMenuItem mnuPrint;
        private ToolStripMenuItem mnuPrintSetup;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem toolStripMenuItem_Edit;
        private ToolStripMenuItem mnuUndo;
        private ToolStripMenuItem mnuCut;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem mnuPaste;
        private ToolStripMenuItem toolStripMenuItem_View;
        private ToolStripMenuItem mnuToolBar;
        private ToolStripMenuItem mnuStatusBar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuBrowser;
        private ToolStripMenuItem toolStripMenuItem_Mode;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tbNew;
        private ToolStripButton tbOpenFile;
        private ToolStripButton tbCut;
        private ToolStripButton tbSaveFile;
        private ToolStripButton tbCopy;
        private ToolStripButton tbPaste;
        private ToolStripButton tbVertical;
        private ToolStripButton tbHorizontal;
        private ToolStripButton tbCascade;
        private ToolStripButton tbPrint;
        private ToolStripButton tbBrowser;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tbUndo;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem_Help;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuHelpIndex;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuAbout;
        private OpenFileDialog dlgOpenFile;
        private SaveFileDialog dlgSaveFile;
        /// <summary>
        /// Both status labels are resized by FitStatusWidth; lblAnalysisMode shows the text that
        /// CheckMode sets.
        /// </summary>
        private ToolStripStatusLabel lblDisplay;
        private ToolStripStatusLabel lblAnalysisMode;
        private ToolStripMenuItem mnuManualMode;
        /// <summary>
        /// The Enabled state of this item is controlled by CheckMode's IsEnableAutoMode argument.
        /// </summary>
        private ToolStripMenuItem mnuAtuoMode;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem mnuChinese;
        private ToolStripMenuItem mnuEnglish;
        #endregion
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tbSaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbCut = new System.Windows.Forms.ToolStripButton();
            this.tbCopy = new System.Windows.Forms.ToolStripButton();
            this.tbPaste = new System.Windows.Forms.ToolStripButton();
            this.tbUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tbVertical = new System.Windows.Forms.ToolStripButton();
            this.tbHorizontal = new System.Windows.Forms.ToolStripButton();
            this.tbCascade = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbPrint = new System.Windows.Forms.ToolStripButton();
            this.tbBrowser = new System.Windows.Forms.ToolStripButton();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.lblDisplay = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAnalysisMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseMdi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_View = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Mode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuManualMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtuoMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.toolBar.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbOpenFile,
            this.tbSaveFile,
            this.toolStripSeparator8,
            this.tbCut,
            this.tbCopy,
            this.tbPaste,
            this.tbUndo,
            this.toolStripSeparator9,
            this.tbVertical,
            this.tbHorizontal,
            this.tbCascade,
            this.toolStripSeparator7,
            this.tbPrint,
            this.tbBrowser});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.Name = "toolBar";
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbNew, "tbNew");
            this.tbNew.Name = "tbNew";
            this.tbNew.Click += new System.EventHandler(this.tbNew_Click);
            // 
            // tbOpenFile
            // 
            this.tbOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbOpenFile, "tbOpenFile");
            this.tbOpenFile.Name = "tbOpenFile";
            this.tbOpenFile.Click += new System.EventHandler(this.tbOpenFile_Click);
            // 
            // tbSaveFile
            // 
            this.tbSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbSaveFile, "tbSaveFile");
            this.tbSaveFile.Name = "tbSaveFile";
            this.tbSaveFile.Click += new System.EventHandler(this.tbSaveFile_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tbCut
            // 
            this.tbCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbCut, "tbCut");
            this.tbCut.Name = "tbCut";
            this.tbCut.Click += new System.EventHandler(this.tbCut_Click);
            // 
            // tbCopy
            // 
            this.tbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbCopy, "tbCopy");
            this.tbCopy.Name = "tbCopy";
            this.tbCopy.Click += new System.EventHandler(this.tbCopy_Click);
            // 
            // tbPaste
            // 
            this.tbPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbPaste, "tbPaste");
            this.tbPaste.Name = "tbPaste";
            this.tbPaste.Click += new System.EventHandler(this.tbPaste_Click);
            // 
            // tbUndo
            // 
            this.tbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbUndo, "tbUndo");
            this.tbUndo.Name = "tbUndo";
            this.tbUndo.Click += new System.EventHandler(this.tbUndo_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tbVertical
            // 
            this.tbVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbVertical, "tbVertical");
            this.tbVertical.Name = "tbVertical";
            this.tbVertical.Click += new System.EventHandler(this.tbVertical_Click);
            // 
            // tbHorizontal
            // 
            this.tbHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbHorizontal, "tbHorizontal");
            this.tbHorizontal.Name = "tbHorizontal";
            this.tbHorizontal.Click += new System.EventHandler(this.tbHorizontal_Click);
            // 
            // tbCascade
            // 
            this.tbCascade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbCascade, "tbCascade");
            this.tbCascade.Name = "tbCascade";
            this.tbCascade.Click += new System.EventHandler(this.tbCascade_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tbPrint
            // 
            this.tbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbPrint, "tbPrint");
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Click += new System.EventHandler(this.tbPrint_Click);
            // 
            // tbBrowser
            // 
            this.tbBrowser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbBrowser, "tbBrowser");
            this.tbBrowser.Name = "tbBrowser";
            this.tbBrowser.Click += new System.EventHandler(this.tbBrowser_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDisplay,
            this.lblAnalysisMode});
            this.statusBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            // 
            // lblDisplay
            // 
            this.lblDisplay.Name = "lblDisplay";
            resources.ApplyResources(this.lblDisplay, "lblDisplay");
            // 
            // lblAnalysisMode
            // 
            this.lblAnalysisMode.Name = "lblAnalysisMode";
            resources.ApplyResources(this.lblAnalysisMode, "lblAnalysisMode");
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_File,
            this.toolStripMenuItem_Edit,
            this.toolStripMenuItem_View,
            this.toolStripMenuItem_Mode,
            this.toolStripMenuItem_Help});
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.Name = "mnuMain";
            // 
            // toolStripMenuItem_File
            // 
            this.toolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewFile,
            this.mnuOpenFile,
            this.mnuSaveFile,
            this.mnuSaveAsFile,
            this.mnuCloseMdi,
            this.toolStripSeparator1,
            this.mnuExport,
            this.mnuPrintPreview,
            this.mnuPrint,
            this.mnuPrintSetup,
            this.toolStripSeparator2,
            this.mnuExit});
            this.toolStripMenuItem_File.Name = "toolStripMenuItem_File";
            resources.ApplyResources(this.toolStripMenuItem_File, "toolStripMenuItem_File");
            // 
            // mnuNewFile
            // 
            this.mnuNewFile.Name = "mnuNewFile";
            resources.ApplyResources(this.mnuNewFile, "mnuNewFile");
            this.mnuNewFile.Click += new System.EventHandler(this.mnuNewFile_Click);
            // 
            // mnuOpenFile
            // 
            this.mnuOpenFile.Name = "mnuOpenFile";
            resources.ApplyResources(this.mnuOpenFile, "mnuOpenFile");
            this.mnuOpenFile.Click += new System.EventHandler(this.mnuOpenFile_Click);
            // 
            // mnuSaveFile
            // 
            this.mnuSaveFile.Name = "mnuSaveFile";
            resources.ApplyResources(this.mnuSaveFile, "mnuSaveFile");
            this.mnuSaveFile.Click += new System.EventHandler(this.mnuSaveFile_Click);
            // 
            // mnuSaveAsFile
            // 
            this.mnuSaveAsFile.Name = "mnuSaveAsFile";
            resources.ApplyResources(this.mnuSaveAsFile, "mnuSaveAsFile");
            this.mnuSaveAsFile.Click += new System.EventHandler(this.mnuSaveAsFile_Click);
            // 
            // mnuCloseMdi
            // 
            this.mnuCloseMdi.Name = "mnuCloseMdi";
            resources.ApplyResources(this.mnuCloseMdi, "mnuCloseMdi");
            this.mnuCloseMdi.Click += new System.EventHandler(this.mnuCloseMdi_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuExport
            // 
            this.mnuExport.Name = "mnuExport";
            resources.ApplyResources(this.mnuExport, "mnuExport");
            this.mnuExport.Click += new System.EventHandler(this.mnuExport_Click);
            // 
            // mnuPrintPreview
            // 
            this.mnuPrintPreview.Name = "mnuPrintPreview";
            resources.ApplyResources(this.mnuPrintPreview, "mnuPrintPreview");
            this.mnuPrintPreview.Click += new System.EventHandler(this.mnuPrintPreview_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            resources.ApplyResources(this.mnuPrint, "mnuPrint");
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // mnuPrintSetup
            // 
            this.mnuPrintSetup.Name = "mnuPrintSetup";
            resources.ApplyResources(this.mnuPrintSetup, "mnuPrintSetup");
            this.mnuPrintSetup.Click += new System.EventHandler(this.mnuPrintSetup_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // toolStripMenuItem_Edit
            // 
            this.toolStripMenuItem_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUndo,
            this.toolStripSeparator6,
            this.mnuCut,
            this.mnuCopy,
            this.mnuPaste});
            this.toolStripMenuItem_Edit.Name = "toolStripMenuItem_Edit";
            resources.ApplyResources(this.toolStripMenuItem_Edit, "toolStripMenuItem_Edit");
            // 
            // mnuUndo
            // 
            this.mnuUndo.Name = "mnuUndo";
            resources.ApplyResources(this.mnuUndo, "mnuUndo");
            this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // mnuCut
            // 
            this.mnuCut.Name = "mnuCut";
            resources.ApplyResources(this.mnuCut, "mnuCut");
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            resources.ApplyResources(this.mnuCopy, "mnuCopy");
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Name = "mnuPaste";
            resources.ApplyResources(this.mnuPaste, "mnuPaste");
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // toolStripMenuItem_View
            // 
            this.toolStripMenuItem_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToolBar,
            this.mnuStatusBar,
            this.toolStripSeparator3,
            this.mnuBrowser,
            this.languageToolStripMenuItem});
            this.toolStripMenuItem_View.Name = "toolStripMenuItem_View";
            resources.ApplyResources(this.toolStripMenuItem_View, "toolStripMenuItem_View");
            // 
            // mnuToolBar
            // 
            this.mnuToolBar.Checked = true;
            this.mnuToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuToolBar.Name = "mnuToolBar";
            resources.ApplyResources(this.mnuToolBar, "mnuToolBar");
            this.mnuToolBar.Click += new System.EventHandler(this.mnuToolBar_Click);
            // 
            // mnuStatusBar
            // 
            this.mnuStatusBar.Checked = true;
            this.mnuStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusBar.Name = "mnuStatusBar";
            resources.ApplyResources(this.mnuStatusBar, "mnuStatusBar");
            this.mnuStatusBar.Click += new System.EventHandler(this.mnuStatusBar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mnuBrowser
            // 
            this.mnuBrowser.Name = "mnuBrowser";
            resources.ApplyResources(this.mnuBrowser, "mnuBrowser");
            this.mnuBrowser.Click += new System.EventHandler(this.mnuBrowser_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChinese,
            this.mnuEnglish});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // mnuChinese
            // 
            this.mnuChinese.Name = "mnuChinese";
            resources.ApplyResources(this.mnuChinese, "mnuChinese");
            this.mnuChinese.Click += new System.EventHandler(this.mnuChinese_Click);
            // 
            // mnuEnglish
            // 
            this.mnuEnglish.Name = "mnuEnglish";
            resources.ApplyResources(this.mnuEnglish, "mnuEnglish");
            this.mnuEnglish.Click += new System.EventHandler(this.mnuEnglish_Click);
            // 
            // toolStripMenuItem_Mode
            // 
            this.toolStripMenuItem_Mode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuManualMode,
            this.mnuAtuoMode});
            this.toolStripMenuItem_Mode.Name = "toolStripMenuItem_Mode";
            resources.ApplyResources(this.toolStripMenuItem_Mode, "toolStripMenuItem_Mode");
            // 
            // mnuManualMode
            // 
            this.mnuManualMode.Checked = true;
            this.mnuManualMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuManualMode.Name = "mnuManualMode";
            resources.ApplyResources(this.mnuManualMode, "mnuManualMode");
            this.mnuManualMode.Click += new System.EventHandler(this.mnuManualMode_Click);
            // 
            // mnuAtuoMode
            // 
            this.mnuAtuoMode.Name = "mnuAtuoMode";
            resources.ApplyResources(this.mnuAtuoMode, "mnuAtuoMode");
            this.mnuAtuoMode.Click += new System.EventHandler(this.mnuAtuoMode_Click);
            // 
            // toolStripMenuItem_Help
            // 
            this.toolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp,
            this.mnuHelpIndex,
            this.toolStripSeparator4,
            this.mnuAbout});
            this.toolStripMenuItem_Help.Name = "toolStripMenuItem_Help";
            resources.ApplyResources(this.toolStripMenuItem_Help, "toolStripMenuItem_Help");
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            resources.ApplyResources(this.mnuHelp, "mnuHelp");
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuHelpIndex
            // 
            this.mnuHelpIndex.Name = "mnuHelpIndex";
            resources.ApplyResources(this.mnuHelpIndex, "mnuHelpIndex");
            this.mnuHelpIndex.Click += new System.EventHandler(this.mnuHelpIndex_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            resources.ApplyResources(this.mnuAbout, "mnuAbout");
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.mnuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
