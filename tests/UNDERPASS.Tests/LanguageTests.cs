/*
 * Tests that the UI language follows the command-line arguments and the language menu. The en
 * argument changes the start-up dialog, menus, status text, case tabs, combo captions, the
 * turn-ratio warning, the HTML report and the save message. Switching language from the menu
 * closes open cases. Arguments are applied left to right, so a path followed by en is opened and
 * then closed by the switch.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using THCSCommon;
using UNDERPASS;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void EnArgumentGivesEnglishWindowsDialogsReportAndMessages()
    {
        Ui.Run(() =>
        {
            frmMain main = new frmMain();
            main.Args = new[] { "en" };
            string startUp = null;
            // The start-up caption is captured before closing, since the dialog appears during
            // Show.
            Ui.WithModal(f => { startUp = f.Text; f.Close(); }, () => { main.Show(); Ui.Pump(); });
            Assert.Equal("Getting started", startUp);
            Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("&File", Ui.Get<MenuStrip>(main, "mnuMain").Items[0].Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuEnglish").Checked);
            Assert.Equal("Mode：[Manual]", Ui.Get<ToolStripStatusLabel>(main, "lblAnalysisMode").Text);

            frmAnalysis c = Cases.New(main);
            Assert.Equal("Analysis", Ui.Get<TabPage>(c, "tabAnalysis").Text);
            Assert.Equal("Centre line", Ui.Get<ComboBox>(c, "cmbSeprate").Text);
            string dialog = null;
            // The first modal window after clicking the T turn button is read for its message
            // label and caption, then closed.
            Ui.WithModal(f => { dialog = Ui.Get<Label>(f, "lblMsg").Text + "|" + f.Text; f.Close(); }, () => { Cases.Nud(c, "nudN_T").Value = 1; Ui.Get<Button>(c, "btnTurn_T").PerformClick(); });
            Assert.Equal("The percentages must add up to 100%|Vehicle mix and turn ratios", dialog);

            // Selecting the report tab is what writes the HTML report, named after the case
            // caption, into the module data folder.
            Ui.Get<TabControl>(c, "tabs").SelectedTab = Ui.Get<TabPage>(c, "tabReport");
            string html = File.ReadAllText(Path.Combine(SysFuns.ModuleDataPath(SysFuns.THCSModules.UNDERPASS), c.Text + ".htm"));
            Assert.Contains("Capacity C (veh/h)", html);
            // The report writes booleans in the current language, here No for an unchecked stop.
            Assert.Contains("id=\"chkStop_T\">No</td>", html);

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ups");
            Ui.Messages.Clear();
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => c.SaveUPSFiles(path));
            Assert.Equal("The file has been saved to [" + path + "].", Ui.Messages.Single());
        });
    }

    [Fact]
    public void LanguageMenuClosesCasesAndSwitchesBack()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            Cases.New(main);
            // The menu handler closes every case window before the text is reloaded.
            Ui.Call(main, "mnuEnglish_Click", null, EventArgs.Empty);
            Assert.Empty(main.MdiChildren);
            Assert.Equal("&Edit", Ui.Get<MenuStrip>(main, "mnuMain").Items[1].Text);
            Ui.Call(main, "mnuChinese_Click", null, EventArgs.Empty);
            Assert.Equal("zh-TW", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("編輯(&E)", Ui.Get<MenuStrip>(main, "mnuMain").Items[1].Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuChinese").Checked);
        });
    }

    [Fact]
    public void ArgumentsAreHandledLeftToRight()
    {
        Ui.Run(() =>
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ups");
            frmMain first = Cases.Start();
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => Cases.New(first).SaveUPSFiles(path));
            first.Close();

            // en first, then the path: the case opens after the switch and stays open.
            frmMain keeps = new frmMain { Args = new[] { "en", path } };
            keeps.Show();
            Ui.Pump();
            Assert.Equal(path, keeps.MdiChildren.Single().Text);
            keeps.Close();

            // The culture is reset to Chinese so the later English check proves the en argument
            // took effect.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-TW");
            // Path first, then en: the language switch closes the case just opened.
            frmMain closes = new frmMain { Args = new[] { path, "en" } };
            Ui.WithModal(f => f.Close(), () => { closes.Show(); Ui.Pump(); });
            Assert.Empty(closes.MdiChildren);
            Assert.True(Ui.Get<ToolStripMenuItem>(closes, "mnuEnglish").Checked);
        });
    }
}
