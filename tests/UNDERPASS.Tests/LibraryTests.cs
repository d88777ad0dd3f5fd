/*
 * Tests for the shared library. They cover localized messages with English fallback and
 * placeholders, per-module error logs, zip extraction kept inside the module folder, and point
 * lists as text. They also cover file filters and open-case lookup, level-of-service colours,
 * widths and dash patterns, small helpers, the yes/no text, the console window and the map capture
 * dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using THCSCommon;
using Xunit;

public class LibraryTests
{
    /// <summary>
    /// Runs an empty action through Ui.Run once before any test here. Tests that call SysFuns
    /// directly then start after that setup too.
    /// </summary>
    static LibraryTests() { Ui.Run(() => { }); }

    [Fact]
    public void MessagesByNumberOrCategoryInTheCultureWithEnglishFallbackAndReplacements()
    {
        Assert.Equal("檔案已儲存至【/tmp/a.ups】。", SysFuns.GetContentMsg("Alert-SaveSuccessfully", "/tmp/a.ups", "zh-TW"));
        Assert.Equal("The file has been saved to [/tmp/a.ups].", SysFuns.GetContentMsg("Alert-SaveSuccessfully", "/tmp/a.ups", "en"));
        // An unlisted culture such as fr falls back to English, with the argument put in place of
        // the placeholder.
        Assert.Equal("The file has been saved to [a.ups].", SysFuns.GetContentMsg("Alert-SaveSuccessfully", "a.ups", "fr"));
        Assert.Equal("The file could not be saved.\n", SysFuns.GetContentMsg("Alert-SaveFailed", "en"));
        // A category key gives one text joining several messages, here both the wrong-format and
        // missing-file texts.
        string category = SysFuns.GetContentMsg("XmlError", "x.ups", "en");
        Assert.Contains("wrong format", category);
        Assert.Contains("does not exist", category);
        // An unknown key gives an empty string.
        Assert.Equal("", SysFuns.GetContentMsg("No-Such-Message", "en"));
    }

    [Fact]
    public void ErrorLogAppendsToTheModulesFileInTheUserDataFolder()
    {
        string log = Path.Combine(SysFuns.userAppPath, "Log", "ErrLog_TUNNEL.txt");
        SysFuns.WriteErrLog("first", SysFuns.THCSModules.TUNNEL, "F1");
        SysFuns.WriteErrLog(new InvalidOperationException("second"), SysFuns.THCSModules.TUNNEL, "F2");
        string text = File.ReadAllText(log);
        // The text entry is followed by CRLF and the exception entry by its message and LF. Later
        // calls append after earlier ones.
        Assert.Contains(" F1 first\r\n", text);
        Assert.Contains(" F2 second\n", text);
        Assert.True(text.IndexOf("F1") < text.IndexOf("F2"));
    }

    [Fact]
    public void UnzipExtractsIntoTheModuleFolderAndSkipsEntriesThatLeaveIt()
    {
        string zipPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
        using (ZipFile zip = new ZipFile())
        {
            zip.AddEntry("inside.txt", "in");
            // This entry climbs out of the target folder, so it must not be written beside it.
            zip.AddEntry("../outside.txt", "out");
            zip.Save(zipPath);
        }
        string data = SysFuns.ModuleDataPath(SysFuns.THCSModules.MUL);
        Assert.True(SysFuns.UnZipFiles(zipPath, SysFuns.THCSModules.MUL));
        Assert.Equal("in", File.ReadAllText(Path.Combine(data, "inside.txt")));
        Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(data), "outside.txt")));
        // The archive is released: it can be opened for writing with no sharing.
        using (File.Open(zipPath, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }

        // A file that is not a zip makes the call return false and log under the common library's
        // own file.
        File.WriteAllText(zipPath, "not a zip");
        Assert.False(SysFuns.UnZipFiles(zipPath, SysFuns.THCSModules.MUL));
        Assert.Contains("UnZipFiles", File.ReadAllText(Path.Combine(SysFuns.userAppPath, "Log", "ErrLog_THCSCommon.txt")));
    }

    [Fact]
    public void PointsRoundTripThroughText()
    {
        Point[] ps = { new Point(1, 2), new Point(-30, 40) };
        Assert.Equal("1 2;-30 40", SysFuns.PointToString(ps));
        Assert.Equal(ps, SysFuns.StringToPoint("1 2;-30 40"));
        // Empty text gives null, while an empty array gives empty text.
        Assert.Null(SysFuns.StringToPoint(""));
        Assert.Equal("", SysFuns.PointToString(new Point[0]));
    }

    [Fact]
    public void FileFilterAndOpenedCases()
    {
        Assert.True(SysFuns.IsInFileFilter("/d/case.ups", SysFuns.THCSModules.UNDERPASS));
        Assert.False(SysFuns.IsInFileFilter("/d/case.tnl", SysFuns.THCSModules.UNDERPASS));
        Assert.False(SysFuns.IsInFileFilter("/d/case.tnl", SysFuns.THCSModules.TUNNEL_109));
        Assert.True(SysFuns.IsInFileFilter("/d/case.fwfb", SysFuns.THCSModules.FREEWAY));
        Ui.Run(() =>
        {
            Form parent = new Form { IsMdiContainer = true };
            Form child = new Form { MdiParent = parent, Text = "/d/case.ups" };
            child.Show();
            Assert.True(SysFuns.IsOpened("/d/case.ups", parent));
            Assert.False(SysFuns.IsOpened("/d/other.ups", parent));
            Assert.False(SysFuns.IsOpened("/d/case.ups", new Form()));
        });
    }

    [Fact]
    public void LosColoursWidthsPensAndSmallHelpers()
    {
        // LOS E lines are red at alpha 210; an unknown grade gives white for lines and width 4.
        Assert.Equal(Color.FromArgb(210, Color.Red), SysFuns.getLOSColor4Line("E"));
        Assert.Equal(Color.White, SysFuns.getLOSColor4Line("X"));
        Assert.Equal(Color.Violet, SysFuns.getLOSColor4Chart("F"));
        Assert.Equal(8f, SysFuns.getLOSWidth4Line("A"));
        Assert.Equal(4f, SysFuns.getLOSWidth4Line("?"));
        // The LOS D pen gets the dash pattern 4, 2, 1, 2.
        Assert.Equal(new float[] { 4, 2, 1, 2 }, SysFuns.setLOSPen("D", new Pen(Color.Black)).DashPattern);
        SysFuns sf = new SysFuns();
        int[] r = sf.GetRandomInt(3, 7, 50);
        // Values lie in [3, 7), with the upper bound excluded.
        Assert.True(r.All(i => i >= 3 && i < 7));
        // The last matching index is returned (2, not 0), and -1 when the value is absent.
        Assert.Equal(2, sf.GetTargetIndex(new[] { 5, 1, 5 }, 5));
        Assert.Equal(-1, sf.GetTargetIndex(new[] { 5 }, 9));
        Assert.Equal("Daul Lane Files |*.dul", SysFuns.ProjectFileFilter(SysFuns.THCSModules.DUL));
        Assert.Equal("1", new ComboBoxItem("a", "1").Value);
        Assert.True(SysFuns.IsDefaultDpiSize());
    }

    [Fact]
    public void YesNoFollowsTheUiCulture()
    {
        Ui.Run(() =>
        {
            // The default culture gives the Chinese yes text. After the thread UI culture is
            // switched to en, false gives No.
            Assert.Equal("有", SysFuns.getYesNoString(true));
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            Assert.Equal("No", SysFuns.getYesNoString(false));
        });
    }

    [Fact]
    public void ConsoleAddsLinesAndReportsTheErrorPartWhenClosed()
    {
        Ui.Run(() =>
        {
            frmConsole console = new frmConsole("run");
            console.Show();
            console.AddText("step 1 ok");
            console.AddText("ERROR: no input");
            TextBox output = Ui.Get<TextBox>(console, "txtOutput");
            // Each added line ends with a newline, and the caret is moved to the end of the text.
            Assert.Equal("step 1 ok" + Environment.NewLine + "ERROR: no input" + Environment.NewLine, output.Text);
            Assert.Equal(output.Text.Length, output.SelectionStart);
            Ui.Messages.Clear();
            // Closing reports only the error lines in one message box, which is answered OK.
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => { console.Close(); Ui.Pump(); });
            Assert.Equal("【HTSS-V3.exe】執行時發生錯誤：\nERROR: no input" + Environment.NewLine, Ui.Messages.Single());
        });
    }

    [Fact]
    public void MapSelectCapturesTheFramedAreaAsAJpegUnderTheModuleFolder()
    {
        Ui.Run(() =>
        {
            frmMapSelect map = new frmMapSelect(SysFuns.THCSModules.TUNNEL);
            map.Show();
            Ui.Pump();
            // The map window opens 667 px wide. Capture sets result OK and saves a 600 × 400 image
            // under the module folder; separators are normalised before the path is compared and
            // opened.
            Assert.Equal(667, map.Width);
            Ui.Get<Button>(map, "btnCapture").PerformClick();
            Assert.Equal(DialogResult.OK, map.DialogResult);
            Assert.StartsWith(SysFuns.ModuleDataPath(SysFuns.THCSModules.TUNNEL).Replace('\\', '/'), map.strFile.Replace('\\', '/'));
            using (Image image = Image.FromFile(map.strFile.Replace('\\', '/')))
            {
                Assert.Equal(new Size(600, 400), image.Size);
            }
        });
    }
}
