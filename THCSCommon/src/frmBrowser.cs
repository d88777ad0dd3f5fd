/*
 * Wraps a WebBrowser control in a window with back, forward, stop and refresh buttons, an address
 * box that navigates when Enter is pressed, and a status-bar progress bar driven by the browser's
 * ProgressChanged event. The path constructor loads a start page and shows it as the title. The
 * parameterless one leaves the browser blank.
 */
using System;
using System.Windows.Forms;

namespace THCSCommon
{
    public partial class frmBrowser : Form
    {
        public frmBrowser()
        {
            InitializeComponent();
        }
        public frmBrowser(string strPath)
        {
            InitializeComponent();
            // An empty path falls back to the C drive root, so the window opens a folder view;
            // strPath itself must not be null.
            if (strPath.Length == 0)
            {
                strPath = @"C:\";
            }
            webBrowser1.Navigate(strPath);
            this.Text = strPath;
        }

        private void tlbWebPre_Click(object sender, EventArgs e)
        {
            // The CanGoBack check makes the button do nothing at the start of history.
            if (webBrowser1.CanGoBack)
            {
                webBrowser1.GoBack();
            }
        }

        private void tlbWebNext_Click(object sender, EventArgs e)
        {
            if (webBrowser1.CanGoForward)
            {
                webBrowser1.GoForward();
            }
        }

        private void tlbWebStop_Click(object sender, EventArgs e)
        {
            webBrowser1.Stop();
        }

        private void tlbWebReflesh_Click(object sender, EventArgs e)
        {
            webBrowser1.Refresh();
        }

        private void tlbWebLinktext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter navigates; every other key just edits the box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (string.IsNullOrEmpty(tlbWebLinktext.Text)) return;
                if (tlbWebLinktext.Text.Equals("about:blank")) return;
                // An address with its own scheme (https://, file://) or a local path is navigated as typed.
                Uri uri;
                if (!tlbWebLinktext.Text.Contains("://") && !(Uri.TryCreate(tlbWebLinktext.Text, UriKind.Absolute, out uri) && uri.IsFile))
                {
                    tlbWebLinktext.Text = "http://" + tlbWebLinktext.Text;
                }
                webBrowser1.Navigate(tlbWebLinktext.Text);
            }
        }

        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            int Downloaded = 0;
            int Downloading = 0;
            tlbWebProgress.Visible = true;
            Downloaded = (int)e.CurrentProgress;
            Downloading = (int)e.MaximumProgress;
            // A current progress of zero or less means nothing is loading, so the bar is reset and
            // hidden.
            if (Downloaded <= 0)
            {
                tlbWebProgress.Value = 0;
                tlbWebProgress.Visible = false;
            }
            else
            {
                // Long arithmetic keeps the product from overflowing; with Maximum 100, 30 of 120
                // gives 100*30/120 = 25. An unknown total (0) fills the bar, and Math.Min caps
                // values past the total.
                long lngProgress = Downloading > 0 ? (long)tlbWebProgress.Maximum * Downloaded / Downloading : tlbWebProgress.Maximum;
                tlbWebProgress.Value = (int)Math.Min(tlbWebProgress.Maximum, lngProgress);
                tlbWebProgress.ToolTipText = tlbWebProgress.Value.ToString() + "%";
            }
        }
    }
}
