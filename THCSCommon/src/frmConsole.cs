/*
 * Shows output in a console-style window: callers append lines with AddText. When the window
 * closes, everything from the first "error" in any letter case onward is shown in a message box
 * after a localized header.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace THCSCommon
{
    public partial class frmConsole : Form
    {
        public frmConsole()
        {
            InitializeComponent();
            ClearText();
        }
        public frmConsole(string strHeader)
        {
            InitializeComponent();
            Text = strHeader;
            ClearText();
        }

        public void AddText(string strContent)
        {
            // Activates the window, appends the line, then moves the caret to the end and scrolls
            // so the newest line stays visible. Refresh repaints at once even while the caller
            // keeps working.
            Activate();
            txtOutput.Text += strContent + Environment.NewLine;
            txtOutput.SelectionStart = txtOutput.Text.Length;
            txtOutput.ScrollToCaret();
            txtOutput.Refresh();
        }

        public void ClearText()
        {
            txtOutput.Text = string.Empty;
        }

        private void frmConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ToLower makes the search case-insensitive and only the first match counts; closing
            // is never cancelled.
            int intErrorPos = txtOutput.Text.ToLower().IndexOf("error");
            if (intErrorPos > -1)
            {
                string strMsg = SysFuns.GetContentMsg("Error-Simulation", "HTSS-V3.exe", CultureInfo.CurrentUICulture.Name);
                strMsg += txtOutput.Text.Substring(intErrorPos,txtOutput.Text.Length-intErrorPos);
                MessageBox.Show(strMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
