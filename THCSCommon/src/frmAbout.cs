/*
 * A small about dialog whose title label and read-only history box are filled through two string
 * properties. Setting the title also sets the window caption.
 */
using System;
using System.Windows.Forms;

namespace THCSCommon
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// 更新歷程
        /// </summary>
        public string UpdateHistory
        {
            get { return this.txtUpdateHistory.Text; }
            set { this.txtUpdateHistory.Text = value; }
        }

        /// <summary>
        /// 程式名稱，同時作為視窗標題
        /// </summary>
        public string AboutTitle
        {
            get { return this.lblAboutTitle.Text; }
            set
            {
                this.lblAboutTitle.Text = value;
                this.Text = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, since both properties write straight to the controls
        /// it creates.
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();
        }
    }
}
