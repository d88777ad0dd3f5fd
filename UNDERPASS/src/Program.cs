/*
 * Starts the Windows Forms application with visual styles on, gives the main window the raw
 * command-line arguments and runs it as the main window.
 */
using System;
using System.Windows.Forms;

namespace UNDERPASS
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。引數（案件檔路徑、語系 en）交給 frmMain.Args，於 frmMain_Load 處理。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain frm = new frmMain();
            frm.Args = args;
            Application.Run(frm);
        }
    }
}
