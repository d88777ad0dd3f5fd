/*
 * Start-up dialog for one module: the user picks a new project, a new batch project or an existing
 * file, and the choice goes to the host through the OpenProjectFile, CreateNewProject or
 * CreateBatchProject event. Each raiser closes the dialog only when a handler is attached. Module
 * supplies the open dialog's file filter, and the radio handlers enable the file list only for the
 * open-file option.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace THCSCommon
{
    public partial class frmStartUp : Form
    {
        public Form frmParent
        {
            get;
            set;
        }
        public SysFuns.THCSModules Module
        {
            get;
            set;
        }

        /// <summary>
        /// Write-only; false hides the batch radio button so it cannot be chosen.
        /// </summary>
        public bool EnableBatch
        {
            set { this.rdoNewBatch.Visible = value; }
        }

        public frmStartUp()
        {
            InitializeComponent();
        }

        public frmStartUp(Form MdiParent, SysFuns.THCSModules RunModule)
        {
            InitializeComponent();

            this.Module = RunModule;
            this.frmParent = MdiParent;
        }

        #region 事件
        public event EventHandler<DoWorkEventArgs> OpenProjectFile;

        /// <summary>
        /// With no subscriber nothing happens and the dialog stays open; handlers find the chosen
        /// path in e.Argument.
        /// </summary>
        protected virtual void OnOpenProjectFile(DoWorkEventArgs e)
        {
            if (OpenProjectFile != null)
            {
                OpenProjectFile(this, e);
                this.Close();
            }
        }

        public event EventHandler<EventArgs> CreateNewProject;

        protected virtual void OnCreateNewProject(EventArgs e)
        {
            if (CreateNewProject != null)
            {
                CreateNewProject(this, e);
                this.Close();
            }
        }

        public event EventHandler<EventArgs> CreateBatchProject;

        protected virtual void OnCreateBatchProject(EventArgs e)
        {
            if (CreateBatchProject != null)
            {
                CreateBatchProject(this, e);
                this.Close();
            }
        }
        #endregion

        #region

        private void frmStartUp_Load(object sender, EventArgs e)
        {
            // Preselects the single list entry loaded from resources, so lstFile_Click sees a
            // selection.
            this.lstFile.SelectedIndex = 0;
        }

        private void rdoOpenFile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoOpenFile.Checked)
            {
                this.lstFile.Enabled = true;
            }
        }

        private void rdoNewBatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoNewBatch.Checked)
            {
                this.lstFile.Enabled = false;
            }
        }

        private void rdoNewFile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoNewFile.Checked)
            {
                this.lstFile.Enabled = false;
            }
        }

        private void OpenFile()
        {
            // Browsing starts in a fixed samples folder and only the filter depends on Module.
            // Cancelling the file dialog leaves this form open.
            this.dlgOpenFile.InitialDirectory = "C:\\THCS\\UNDERPASS\\samples";
            this.dlgOpenFile.Filter = SysFuns.ProjectFileFilter(Module);
            if (this.dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                if (this.dlgOpenFile.FileName.Length > 0)
                {
                    DoWorkEventArgs ev = new DoWorkEventArgs(this.dlgOpenFile.FileName);
                    this.OnOpenProjectFile(ev);
                }
            }
        }

        private void lstFile_Click(object sender, EventArgs e)
        {
            if (this.lstFile.SelectedItems.Count > 0)
            {
                this.OpenFile();
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // btnOpenFile is the AcceptButton, so Enter also runs this; the checked radio button
            // selects the action.
            if (this.rdoOpenFile.Checked == true)
            {
                this.OpenFile();
            }
            else if (this.rdoNewBatch.Checked == true)
            {
                // Both create events are raised with null, so their handlers must not read e.
                this.OnCreateBatchProject(null);
            }
            else if (this.rdoNewFile.Checked == true)
            {
                this.OnCreateNewProject(null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
}
}
