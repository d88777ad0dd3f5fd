/*
 * Loads a local map page in a browser control framed by four orange panels. On Capture it copies
 * the screen pixels inside that frame into a timestamped .jpg-named file under the user's Data
 * folder, in a module subfolder when one was given. Load sizes the form and frame from intW, intH
 * and intBorder, makes sure the folder exists, then navigates. The capture uses the same fields,
 * so the frame and the image line up. The path is left in strFile and the dialog returns OK, or
 * Retry after a logged failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace THCSCommon
{
    public partial class frmMapSelect : Form
    {
        /// <summary>
        /// Set before the capture is tried, so only an OK result means this file was written.
        /// </summary>
        public string strFile
        {
            get;
            set;
        }

        //width of border
        private int intBorder = 3;
        //width of webmap
        private int intW = 600;
        //height of webmap
        private int intH = 400;
        /// <summary>
        /// Empty unless the module constructor was used; it picks the Data subfolder.
        /// </summary>
        private string strModule = string.Empty;

        public frmMapSelect()
        {
            InitializeComponent();
        }
        public frmMapSelect(SysFuns.THCSModules Module)
        {
            InitializeComponent();
            strModule = Module.ToString();
        }
        private void frmMapSelect_Load(object sender, EventArgs e)
        {
            iniRegion();
            chkDirectory();
            webMap.Navigate(new Uri(Application.StartupPath + @"\Temp\GM_THCS.htm"));
        }
        //帶入ini輪廓.
        private void iniRegion()
        {
            // With the defaults the form is 600+67 = 667 wide and 400+135+30 = 565 high.
            this.Width = intW + 67;
            this.Height = intH + 135 + 30;

            // The frame starts 90 pixels down. The left panel hangs below the top one, so the
            // capture offset assumes the top panel's designer height equals intBorder.
            pnlTop.Location = new Point(0, 30 * 3);
            pnlLeft.Location=new Point(pnlTop.Location.X ,pnlTop.Location.Y+pnlTop.Height);

            // The right panel starts where the top one ends and the bottom spans both: with
            // defaults the top is 603 wide, the right 403 tall and the bottom 606 wide.
            pnlTop.Width=intW+intBorder;
            pnlLeft.Width=intBorder;
            pnlLeft.Height=intH;

            pnlRight.Location=new Point(pnlTop.Location.X+pnlTop.Width ,pnlTop.Location.Y);
            pnlRight.Width=intBorder;
            pnlRight.Height = pnlLeft.Height + intBorder;

            pnlBottom.Location = new Point(pnlLeft.Location.X, pnlLeft.Location.Y + pnlLeft.Height);
            pnlBottom.Height = intBorder;
            pnlBottom.Width = pnlTop.Width + intBorder;

            pnlTop.BackColor = Color.FromArgb(200,255, 128, 0);
            pnlLeft.BackColor=pnlTop.BackColor;
            pnlRight.BackColor=pnlTop.BackColor;
            pnlBottom.BackColor=pnlTop.BackColor;
        }
        //Create the data folder if missing
        private void chkDirectory()
        {
            // Same folder formula as btnCapture_Click; the two must stay in step or saves land in
            // a folder that may not exist.
            string strDir = SysFuns.userAppPath + @"\Data\" + (strModule.Length > 0 ? strModule + @"\" : "");
            if (!Directory.Exists(strDir))
            {
                Directory.CreateDirectory(strDir);
            }
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // The name has one-second resolution, so two captures within the same second write
                // the same path.
                strFile = SysFuns.userAppPath + @"\Data\" + (strModule.Length > 0 ? strModule + @"\" : "") + DateTime.Now.ToString("yyyyMMddHHmmss") + @".jpg";

                Bitmap bitMap = new Bitmap(intW, intH);

                Graphics g = Graphics.FromImage(bitMap);
                // Offsetting by intBorder on both axes copies the intW by intH area just inside
                // the frame. CopyFromScreen takes whatever is on screen there, so the map must be
                // visible and uncovered.
                Point pTopLeft = webMap.PointToScreen(new Point(pnlTop.Location.X, pnlTop.Location.Y));
                g.CopyFromScreen(new Point(pTopLeft.X+intBorder, pTopLeft.Y+intBorder), new Point(0, 0), new Size(intW, intH));
                IntPtr dc1 = g.GetHdc();
                g.ReleaseHdc(dc1);

                // Written through a FileStream, the same file API as the folder check, as a JPEG.
                using (FileStream fs = new FileStream(strFile, FileMode.Create))
                {
                    bitMap.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                bitMap.Dispose();
                g.Dispose();
                // Setting DialogResult closes the form when it is shown as a modal dialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SysFuns.WriteErrLog(ex, SysFuns.THCSModules.THCSCommon, "btnCapture_Click");
                DialogResult = DialogResult.Retry;
            }
        }

        private void webMap_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            webMap.SendToBack();
        }

        private void frmMapSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void lnkCopyRight_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strURI = @"http://www.google.com/intl/zh-TW_US/help/terms_maps.html";
            // Opens the terms page with the system's default handler for the URL.
            System.Diagnostics.Process.Start(strURI);
        }
    }
}
