/*
 * Shared helpers for the THCS modules: per-user folders under the roaming application-data
 * directory, localized messages read from Msg.xml beside the executable, an append-only error log
 * per module, zip extraction into a module's data folder, point-list text conversion,
 * level-of-service drawing styles and project file filters. Folder and log file names come from
 * THCSModules.ToString(), so ModuleDataPath, WriteErrLog and UnZipFiles all depend on the enum
 * names. GetContentMsg and UnZipFiles catch their own failures, log them through WriteErrLog under
 * the THCSCommon module, and return an empty string or false. ProjectFileFilter feeds both
 * IsInFileFilter and the open-file dialog in frmStartUp.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using Ionic.Zip;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Xml.Linq;
using System.Linq;


namespace THCSCommon
{ 
    public class SysFuns
    {
        /// <summary>
        /// Each name becomes a folder name under Data and a log file suffix through ToString(), and
        /// selects a filter in ProjectFileFilter. Renaming a member therefore moves that module's
        /// data and log files.
        /// </summary>
        public enum THCSModules
        {
            BFF,
            HTSS,
            FREEWAY,
            MUL,
            TUNNEL,
            UNDERPASS,
            THCSCommon,
            DUL, DML, MML, FREEWAY_108, TUNNEL_109

        }

        static public string appPath
        {
            // Folder holding the executable; GetContentMsg loads Msg.xml from here.
            get { return Application.StartupPath; }
        }
        static public string userAppPath
        {
            get 
            {
                // Builds <roaming AppData>\THCS and creates it if missing, so every read of this
                // property may touch the disk, and callers get an existing folder or an exception.
                String strUserAppPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\THCS";
                if (!Directory.Exists(strUserAppPath)) { Directory.CreateDirectory(strUserAppPath); }
                return strUserAppPath; 
            }
        }
        static public string ModuleDataPath(THCSModules Module)
        {
            // Example: Module = HTSS gives ...\THCS\Data\HTSS. CreateDirectory also creates the
            // missing Data level, so the first call for any module sets up the whole chain.
            String strModuleDataPath = userAppPath + "\\Data\\" + Module.ToString();
            if (!Directory.Exists(strModuleDataPath)) { Directory.CreateDirectory(strModuleDataPath); }
            return strModuleDataPath;
        }

        /// <summary>
        /// Pastes only when the form's focused control has the runtime type exactly TextBox.
        /// Comparing the type name skips subclasses and other text controls, and a null form or no
        /// focused control does nothing.
        /// </summary>
        public void ClipPaste(Form activeForm)
        {
            if (activeForm != null)
            {
                Control activeItem = activeForm.ActiveControl;
                if (activeItem != null)
                {
                    if (activeItem.GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)activeItem;
                        tb.Paste();
                    }
                }
            }
        }
        /// <summary>
        /// Takes the control itself, unlike ClipPaste. Copy runs only for a non-empty selection, so
        /// with nothing selected the clipboard is left as it was.
        /// </summary>
        public void ClipCopy(Control activeItem)
        {
            if (activeItem != null)
            {
                if (activeItem.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)activeItem;
                    if (tb.SelectedText.Length > 0)
                    {
                        tb.Copy();
                    }
                }
            }
        }
        /// <summary>
        /// Same checks as ClipCopy; the selected text is also removed from the box.
        /// </summary>
        public void ClipCut(Control activeItem)
        {
            if (activeItem != null)
            {
                if (activeItem.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)activeItem;
                    if (tb.SelectedText.Length > 0)
                    {
                        tb.Cut();
                    }
                }
            }
        }
        /// <summary>
        /// Runs for any control of exact type TextBox, with no selection check.
        /// </summary>
        public void ClipUndo(Control activeItem)
        {
            if (activeItem != null)
            {
                if (activeItem.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)activeItem;
                    tb.Undo();
                }
            }
        }

        /// <summary>
        /// The shorter overloads pass empty strings for the missing replacements, which the
        /// four-argument version treats as no replacement.
        /// </summary>
        static public string GetContentMsg(string strMsgNo, string strCulture)
        {
            return THCSCommon.SysFuns.GetContentMsg(strMsgNo, "", strCulture);
        }

        static public string GetContentMsg(string strMsgNo, string strReplace, string strCulture)
        {
            return THCSCommon.SysFuns.GetContentMsg(strMsgNo, strReplace, "", strCulture);
        }

        /// <summary>
        /// Loads Msg.xml on every call and appends the Content of every Message whose MsgNo or
        /// MsgCategory equals strMsgNo, so a category key can return several messages joined with
        /// no separator. An unknown key returns an empty string.
        /// </summary>
        static public string GetContentMsg(string strMsgNo, string strReplace, string strReplace2, string strCulture)
        {
            String strMsg = String.Empty;
            try
            {
                XDocument doc = XDocument.Load(@Application.StartupPath + @"\Msg.xml");
                // A Message without a MsgNo or MsgCategory child makes Element() return null and
                // .Value throw, which the catch turns into an empty result for the whole call.
                var msg = from node in doc.Descendants("Message")
                          where node.Element("MsgNo").Value == strMsgNo || node.Element("MsgCategory").Value == strMsgNo
                          select node.Element("Content");

                foreach (var s in msg)
                {
                    // A missing culture child falls back to the en child; if that is also missing,
                    // the NullReferenceException is caught below and the result is empty.
                    if (s.Element(strCulture) == null)
                    {
                        strMsg = strMsg + s.Element("en").Value;
                    }
                    else
                    {
                        strMsg = strMsg + s.Element(strCulture).Value;
                    }
                }

                if (strReplace.Length > 0)
                {
                    // Every #### is replaced, after both full-width and ASCII colons are stripped
                    // from the value: "Speed:" is inserted as "Speed".
                    strMsg = strMsg.Replace("####", strReplace.Replace("：", "").Replace(":", ""));
                }

                if (strReplace2.Length > 0)
                {
                    // The second value goes in as given, with no colon stripping.
                    strMsg = strMsg.Replace("##2##", strReplace2);
                }

                // Turns the two-character sequence backslash-n stored in the XML into real line
                // breaks.
                strMsg = strMsg.Replace("\\n", "\n");
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing Msg.xml or malformed XML, is logged with the key
                // and culture and yields an empty string instead of an exception.
                THCSCommon.SysFuns.WriteErrLog(ex.ToString(), THCSCommon.SysFuns.THCSModules.THCSCommon, "GetContentMsg(); MessageNo : " + strMsgNo + "; Culture : " + strCulture + "; ");
                strMsg = String.Empty;
            }

            return strMsg;
        }

        /// <summary>
        /// Each value lies in [MinInt, MaxInt), so MaxInt itself never appears; MinInt greater than
        /// MaxInt makes Next throw, and a negative ArrayLength fails when the array is created.
        /// </summary>
        public int[] GetRandomInt(int MinInt, int MaxInt, int ArrayLength)
        {
            int[] ri = new int[ArrayLength];
            Random r = new Random();
            for (int i = 0; i < ArrayLength; i++)
            {
                ri[i] = r.Next(MinInt, MaxInt);
            }
            return ri;
        }

        /// <summary>
        /// The loop does not stop at a match, so the last matching index wins: {5, 3, 5} with
        /// Target 5 gives 2. No match, or an empty array, gives -1.
        /// </summary>
        public int GetTargetIndex(int[] Matrix, int Target)
        {
            int Index = -1;
            int iLen = Matrix.Count();
            for (int i = 0; i < iLen; i++)
            {
                if (Matrix[i] == Target)
                {
                    Index = i;
                }
            }
            return Index;
        }
        #region ErrLog
        /// <summary>
        /// Flattens the exception to its message plus stack trace and hands it to the string
        /// overload, which does the writing.
        /// </summary>
        static public void WriteErrLog(System.Exception ex, THCSCommon.SysFuns.THCSModules Module, string strFunc)
        {
            WriteErrLog(ex.Message + "\n" + ex.StackTrace, Module, strFunc);
        }
        /// <summary>
        /// Appends one line to Log\ErrLog_&lt;Module&gt;.txt under userAppPath, creating the folder
        /// first, in the form "yyyy/MM/dd HH:mm &lt;func&gt; &lt;message&gt;" followed by CRLF and
        /// written in the system default encoding. A message containing its own line breaks spans
        /// several lines. Nothing here is caught, so an unwritable log file throws to the caller.
        /// </summary>
        static public void WriteErrLog(string strErrorMsg, THCSCommon.SysFuns.THCSModules Module, string strFunc)
        {
            String strLogPath = SysFuns.userAppPath + "\\Log";
            if (!Directory.Exists(strLogPath)) { Directory.CreateDirectory(strLogPath); }
            String strW = strLogPath + "\\ErrLog_" + Module.ToString() + ".txt";
            StreamWriter w = new StreamWriter(strW, true, System.Text.Encoding.Default);
            w.Write(DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
            w.Write(" ");
            w.Write(strFunc);
            w.Write(" ");
            w.Write(strErrorMsg);
            w.Write("\r\n");
            w.Flush();
            w.Close();
        }
        #endregion

        #region 壓縮檔
        /// <summary>
        /// Extracts the archive's entries into ModuleDataPath(Module), overwriting existing files,
        /// and returns true. Any exception, such as a missing or corrupt archive, is logged and
        /// returns false, possibly after some entries were already written.
        /// </summary>
        static public bool UnZipFiles(String strZipPath, THCSModules Module)
        {
            try
            {
                String strOutput = ModuleDataPath(Module);
                String strBase = Path.GetFullPath(strOutput);
                // The trailing separator makes the prefix test exact: without it a base of
                // ...\Data\MUL would also accept ...\Data\MULTI\x.
                if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    strBase = strBase + Path.DirectorySeparatorChar;
                }
                using (ZipFile zipFile = ZipFile.Read(strZipPath))
                {
                    foreach (ZipEntry zip in zipFile)
                    {
                        String strTarget = Path.GetFullPath(Path.Combine(strBase, zip.FileName));
                        if (!strTarget.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        // Extract recreates the entry's relative folders under strOutput.
                        zip.Extract(strOutput, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                THCSCommon.SysFuns.WriteErrLog(ex, THCSCommon.SysFuns.THCSModules.THCSCommon, "UnZipFiles");
                return false;
            }
        }
        #endregion
        #region Point To String
        /// <summary>
        /// Writes "X Y" pairs joined by ';': {(1,2),(3,4)} gives "1 2;3 4". The loop adds a ';'
        /// after every pair and the last one is trimmed; an empty array gives an empty string.
        /// </summary>
        static public string PointToString(Point[] ps)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < ps.Length; i++)
            {
                sb.Append(ps[i].X.ToString());
                sb.Append(" ");
                sb.Append(ps[i].Y.ToString());
                sb.Append(";");
            }
            if (sb.Length > 0 && sb.ToString().Substring(sb.Length - 1, 1) == ";") { sb.Remove(sb.Length - 1, 1); }

            return sb.ToString();
        }

        /// <summary>
        /// Reverses PointToString: "1 2;3 4" gives two points. An empty string returns null rather
        /// than an empty array, and any part that is not two integers separated by a single space,
        /// including an empty part from a trailing ';', throws.
        /// </summary>
        static public Point[] StringToPoint(String strPoints)
        {
            if (strPoints.Length > 0)
            {
                String[] strPs = strPoints.Split(';');
                Point[] ps = new Point[strPs.Length];

                for (int i = 0; i < strPs.Length; i++)
                {
                    Point p = new Point(int.Parse(strPs[i].Split(' ')[0]), int.Parse(strPs[i].Split(' ')[1]));
                    ps[i] = p;
                }
                return ps;
            }
            else
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Grades A to F map to cyan through magenta at alpha 210 of 255, so lines are slightly
        /// translucent. Any other input, including lower-case letters or null, gives opaque white.
        /// </summary>
        static public Color getLOSColor4Line(string strLOS)
        {
            Color gLOSColor;
            switch (strLOS)
            {
                case "A":
                    gLOSColor = System.Drawing.Color.FromArgb(210, System.Drawing.Color.Cyan);
                    break;
                case "B":
                    gLOSColor = System.Drawing.Color.FromArgb(210, System.Drawing.Color.Lime);
                    break;
                case "C":
                    gLOSColor = System.Drawing.Color.FromArgb(210, System.Drawing.Color.Yellow);
                    break;
                case "D":
                    gLOSColor = System.Drawing.Color.FromArgb(210, System.Drawing.Color.Orange);
                    break;
                case "E":
                    gLOSColor = System.Drawing.Color.FromArgb(210, System.Drawing.Color.Red);
                    break;
                case "F":
                    gLOSColor = System.Drawing.Color.FromArgb(210, System.Drawing.Color.Magenta);
                    break;
                default:
                    gLOSColor = System.Drawing.Color.White;
                    break;
            }
            return gLOSColor;
        }

        /// <summary>
        /// Paler colors for the same grades; unmatched input keeps the opaque white set before the
        /// switch.
        /// </summary>
        static public Color getLOSColor4Chart(string strLOS)
        {
            Color gLOSColor = System.Drawing.Color.White;

            switch (strLOS)
            {
                case "A":
                    gLOSColor = System.Drawing.Color.LightSkyBlue;
                    break;
                case "B":
                    gLOSColor = System.Drawing.Color.PaleGreen;
                    break;
                case "C":
                    gLOSColor = System.Drawing.Color.LightYellow;
                    break;
                case "D":
                    gLOSColor = System.Drawing.Color.Wheat;
                    break;
                case "E":
                    gLOSColor = System.Drawing.Color.Salmon;
                    break;
                case "F":
                    gLOSColor = System.Drawing.Color.Violet;
                    break;
            }

            return gLOSColor;
        }

        /// <summary>
        /// Better grades draw thicker, from 8 for A down to 3 for F. Unknown grades keep the
        /// initial 4, the same width as E.
        /// </summary>
        static public float getLOSWidth4Line(string strLOS)
        {
            float gLOSWidth = 4;
            switch (strLOS)
            {
                case "A":
                    gLOSWidth = 8;
                    break;
                case "B":
                    gLOSWidth = 7;
                    break;
                case "C":
                    gLOSWidth = 6;
                    break;
                case "D":
                    gLOSWidth = 5;
                    break;
                case "E":
                    gLOSWidth = 4;
                    break;
                case "F":
                    gLOSWidth = 3;
                    break;
                default:
                    break;
            }
            return gLOSWidth;
        }

        /// <summary>
        /// Changes the caller's Pen in place and returns the same instance. DashCap is set for
        /// every input, while an unknown grade leaves DashStyle as it was.
        /// </summary>
        static public Pen setLOSPen(string strLOS, Pen sPen)
        {
            sPen.DashCap = System.Drawing.Drawing2D.DashCap.Round;

            switch (strLOS)
            {
                case "A":
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
                case "B":
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    sPen.DashPattern = new float[] { 6, 1, 6, 1 };
                    break;
                case "C":
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    sPen.DashPattern = new float[] { 5, 2, 5, 2 };
                    break;
                case "D":
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    // Pattern entries alternate dash and gap lengths in multiples of the pen
                    // width, so a 5-wide D line draws 20 on, 10 off, 5 on, 10 off.
                    sPen.DashPattern = new float[] { 4, 2, 1, 2 };
                    break;
                case "E":
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    sPen.DashPattern = new float[] { 3, 2, 1, 2, 1, 2 };
                    break;
                case "F":
                    sPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    sPen.DashPattern = new float[] { 1, 2, 1, 2 };
                    break;
            }
            return sPen;
        }

        /// <summary>
        /// Returns an OpenFileDialog filter of description|pattern pairs, with ';' separating
        /// patterns inside one entry. FREEWAY and MUL add single-extension entries after their
        /// combined entry. THCSCommon has no case and gets an empty string.
        /// </summary>
        static public string ProjectFileFilter(THCSModules Module)
        {
            string strResult = string.Empty;

            switch (Module)
            {
                case THCSModules.BFF:
                    strResult = "公車分析檔|*.bff";
                    break;
                case THCSModules.HTSS:
                    strResult = "HTSS分析檔|*.sim";
                    break;
                case THCSModules.FREEWAY:
                    strResult = "FREEWAY Files|*.fwf;*.fwfb|Case Analysis |*.fwf|Batch Analysis |*.fwfb";
                    break;
                case THCSModules.FREEWAY_108:
                    strResult = "FREEWAY Files|*.fw108;*.fw108s";
                    break;
                case THCSModules.MUL:
                    strResult = "Multi Lane Files |*.mul;*.mulb|Case Analysis |*.mul|Batch Analysis |*.mulb";
                    break;
                case THCSModules.TUNNEL:
                    strResult = "Tunnel Files |*.tnl";
                    break;
                case THCSModules.TUNNEL_109:
                    strResult = "Tunnel Files|*.tnl109";
                    break;
                case THCSModules.UNDERPASS:
                    strResult = "UnderPass Files |*.ups";
                    break;
                case THCSModules.DUL:
                    strResult = "Daul Lane Files |*.dul";
                    break;
                case THCSModules.DML:
                    strResult = "Two-Lane Highway Files |*.dml";
                    break;
                case THCSModules.MML:
                    strResult = "Multi-Lane Highway Files |*.mml;*.mmls";
                    break;
                default:
                    break;
            }
            return strResult;
        }

        static public bool IsInFileFilter(string strFilePath, THCSModules Module)
        {
            bool bResult = false;
            string strFilter = ProjectFileFilter(Module);
            string strExt = Path.GetExtension(strFilePath);

            // Splitting on both '|' and ';' puts descriptions and patterns in one token list, and
            // the test looks for '*' plus the extension: "run.fwfb" with FREEWAY gives "*.fwfb",
            // which matches. The comparison is case-sensitive, so "RUN.FWF" is rejected, and
            // THCSCommon's empty filter matches nothing.
            if (strFilter.Split('|', ';').Contains("*" + strExt))
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Treats a file as open when an MDI child's caption equals the path exactly, so this
        /// depends on child windows being titled with their full path. An empty path or a parent
        /// that is not an MDI container returns false.
        /// </summary>
        static public bool IsOpened(String strFilePath, Form frmMdiParent)
        {
            bool bResult = false;
            if (strFilePath.Length > 0 && frmMdiParent.IsMdiContainer)
            {
                for (int i = 0; i < frmMdiParent.MdiChildren.Length; i++)
                {
                    if (strFilePath == frmMdiParent.MdiChildren[i].Text)
                    {
                        bResult = true;
                        break;
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Reports whether the LogPixels display setting read from the registry is exactly 96.
        /// </summary>
        static public bool IsDefaultDpiSize()
        {
            float ver = 0f;
            int LogPixels = 0;
            System.OperatingSystem osinfo = System.Environment.OSVersion;
            try
            {
                // Version 6.1 and above reads the per-user Desktop key, and older versions read
                // the machine-wide FontDPI key. For example, major 6 and minor 0 give 6.0 and take
                // the machine-wide branch.
                if (float.TryParse(osinfo.Version.Major.ToString() + "." + osinfo.Version.Minor.ToString(), out ver))
                {
                    if (ver >= 6.1f)//win7 或 win10
                    {
                        String strKeyPath = "Control Panel" +@"\Desktop";
                        RegistryKey rk = Registry.CurrentUser; 
                        if (rk != null)
                        {
                            using (RegistryKey reg = rk.OpenSubKey(strKeyPath))
                            {
                                if (reg != null)
                                {
                                    LogPixels = (int)(reg.GetValue("LogPixels"));
                                }
                            }
                        }
                    }
                    else//win 7 以下
                    {
                        String strKeyPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\FontDPI";
                        RegistryKey rk = Registry.LocalMachine;
                        if (rk != null)
                        {
                            using (RegistryKey reg = rk.OpenSubKey(strKeyPath))
                            {
                                if (reg != null)
                                {
                                    LogPixels = (int)(reg.GetValue("LogPixels"));
                                }
                            }
                        }
                    }
                }
                // A failed version parse or a missing key leaves LogPixels at 0, so the result is
                // false. A key that exists without a LogPixels value makes the cast throw, and the
                // catch returns true instead.
                if (LogPixels == 96) //使用默認DPI大小
                {
                    return true;
                }
                else //不是默認DPI大小，可能導致TO介面圖片不正常
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                THCSCommon.SysFuns.WriteErrLog(ex.ToString() + "; Ver : " + osinfo?.VersionString, THCSCommon.SysFuns.THCSModules.THCSCommon,"IsDefaultDpiSize");
                // Any error is reported as the default DPI.
                return true;
            }
        }

        static public String getYesNoString(bool IsYes)
        {
            string strResult = string.Empty;
            // Only a UI culture named exactly "en" selects the English strings; "en-US" and every
            // other culture get the default resources.
            if (Thread.CurrentThread.CurrentUICulture.Name == "en")
            {
                if (IsYes)
                {
                    strResult = THCSCommon.Properties.Resources.strHave_en;
                }
                else
                {
                    strResult = THCSCommon.Properties.Resources.strNotHave_en;
                }
            }
            else
            {
                if (IsYes)
                {
                    strResult = THCSCommon.Properties.Resources.strHave;
                }
                else
                {
                    strResult = THCSCommon.Properties.Resources.strNotHave;
                }
            }
            return strResult;
        }

        public static void SendMailWithMailTo(string strSubject, String strBody)
        {
            // Builds a mailto URI from the configured feedback address and subject prefix. The
            // subject and body are escaped so spaces and '&' survive, and the URI is handed to the
            // shell's default mail handler; the code sends nothing itself.
            var mail = String.Format("mailto:{0}?Subject={1}&Body={2}", Properties.Settings.Default.FeedbackMail, Uri.EscapeDataString(Properties.Settings.Default.FeedbackSuject + ":" + strSubject), Uri.EscapeDataString(strBody));
            Process.Start(mail);
        }
    }
    #region "ComboBox Extended"
    /// <summary>
    /// Pairs display text with a value for list items. ToString returns Text, which a ComboBox
    /// shows when no DisplayMember is set, and the one-argument constructor leaves Value null.
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(string text) { this.Text = text; }
        public ComboBoxItem(string text, string value) { this.Text = text; this.Value = value; }

        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
    #endregion

}
