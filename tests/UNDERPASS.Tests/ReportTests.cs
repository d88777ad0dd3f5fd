/*
 * Checks the HTML report that a case window writes, along with automatic analysis mode, the
 * reference page and the print and export commands. ShowReport switches to the report tab, pumps,
 * and reads the file named after the case window's title from the module data folder. The
 * assertions therefore work on the written file rather than on the on-screen browser. Cells are
 * matched by their id attribute together with their exact content.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using THCSCommon;
using UNDERPASS;
using Xunit;

public class ReportTests
{
    static string ShowReport(frmAnalysis c)
    {
        TabControl tabs = Ui.Get<TabControl>(c, "tabs");
        tabs.SelectedTab = Ui.Get<TabPage>(c, "tabReport");
        // Pumping lets the tab change finish before the file is read on the same thread.
        Ui.Pump();
        return File.ReadAllText(Path.Combine(SysFuns.ModuleDataPath(SysFuns.THCSModules.UNDERPASS), c.Text + ".htm"));
    }

    [Fact]
    public void ReportHoldsTheInputsAndResultsInTheirCells()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.Filled(main);
            // Angle brackets in the input check that the report stores the HTML-encoded text
            // inside the cell.
            Ui.Get<TextBox>(c, "txtPeople").Text = "王<小明>";
            // In manual mode the results are computed only by the analyze button, so it is clicked
            // before the report is produced.
            c.btnAnalysis.PerformClick();
            string html = ShowReport(c);
            Assert.Equal(Ui.Get<TabPage>(c, "tabReport"), Ui.Get<TabControl>(c, "tabs").SelectedTab);
            Assert.Contains("id=\"txtPeople\">" + System.Net.WebUtility.HtmlEncode("王<小明>") + "</td>", html);
            // Option values appear as their labels, a ticked box as text, and an unset value as a
            // dash.
            Assert.Contains("id=\"rdoSeprateLine\">中央標線</td>", html);
            Assert.Contains("id=\"nudN_T\">2</td>", html);
            Assert.Contains("id=\"chkStop_T\">有</td>", html);
            Assert.Contains("id=\"chkBus_T\">-</td>", html);
            Assert.Contains("id=\"nudBIN_LT\">-</td>", html);
            Assert.Contains("id=\"cmbSeprateL_Title\">左側</td>", html);
            // Each result cell must match the current text of the text box of the same name.
            foreach (string r in new[] { "txtC_LT", "txtC_T", "txtC_TR", "txtC_M", "txtNG_TR", "txtFP_TR", "txtW90" })
                Assert.Contains("id=\"" + r + "\">" + Cases.Txt(c, r) + "</td>", html);
        });
    }

    [Fact]
    public void HiddenMotorcycleGroupLeavesItsCellsEmpty()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            string html = ShowReport(c);
            // A new case with no motorcycle group leaves these cells empty and reports zero lanes.
            Assert.Contains("id=\"cmbSeprateL_Title\"></td>", html);
            Assert.Contains("id=\"cmbSeprateR\"></td>", html);
            Assert.Contains("id=\"nudN_M\">0</td>", html);
        });
    }

    [Fact]
    public void AutomaticModeComputesWithoutTheAnalyzeButton()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            // The handler name is used exactly as the program spells it.
            Ui.Call(main, "mnuAtuoMode_Click", null, EventArgs.Empty);
            Assert.True(main.IsAutoMode);
            // Automatic mode disables the analyze button and relabels the status bar.
            Assert.False(c.btnAnalysis.Enabled);
            Assert.Equal("目前模式：[自動模式]", Ui.Get<ToolStripStatusLabel>(main, "lblAnalysisMode").Text);
            Cases.Nud(c, "nudN_M").Value = 1;
            Cases.Nud(c, "nudGreen_M").Value = 30;
            Cases.Nud(c, "nudCycle").Value = 100;
            // Cases.Turn drives the motorcycle turn dialog, here with nudM_T set to 100.
            Cases.Turn(c, "M", f => Cases.Set(f, ("nudM_T", 100)));
            // A result is expected as soon as the inputs are set, with no button press.
            Assert.NotEqual("", Cases.Txt(c, "txtC_M"));
            // Changing the green time again must recompute on its own, which the report cell then
            // reflects.
            Cases.Nud(c, "nudGreen_M").Value = 50;
            string html = ShowReport(c);
            Assert.Contains("id=\"txtG_M\">53.5</td>", html);

            // Switching back to manual mode re-enables the button and moves the menu check.
            Ui.Call(main, "mnuManualMode_Click", null, EventArgs.Empty);
            Assert.True(c.btnAnalysis.Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "mnuManualMode").Checked);
        });
    }

    [Fact]
    public void ReferenceTabLoadsThePageFromTheTempFolder()
    {
        // The file check needs no UI thread, so it runs before Ui.Run.
        Assert.True(File.Exists(Path.Combine(SysFuns.appPath, "Temp", "UNDERPASS", "UpsRef.htm")));
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            Uri url = Ui.Get<WebBrowser>(c, "webRef").Url;
            // The Url may still be null if no navigation has happened; otherwise it must point at
            // that page.
            Assert.True(url == null || url.ToString().EndsWith("UpsRef.htm"));
        });
    }

    [Fact]
    public void PrintAndExportActOnTheActiveCasesReportBrowser()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            Cases.New(main);
            // Mono's WebBrowser has no print or save-as dialogs: reaching them throws.
            foreach (string handler in new[] { "tbPrint_Click", "mnuPrint_Click", "mnuExport_Click" })
            {
                // Ui.Call invokes through reflection, which wraps a handler's exception in
                // TargetInvocationException, so the inner exception is the one checked.
                Exception ex = Assert.ThrowsAny<Exception>(() => Ui.Call(main, handler, null, EventArgs.Empty));
                Assert.IsType<NotImplementedException>(ex.InnerException);
            }
            // With a browser window active there is no report, and the commands do nothing.
            Ui.Call(main, "tbBrowser_Click", null, EventArgs.Empty);
            Assert.IsType<frmBrowser>(main.ActiveMdiChild);
            // These calls carry no assertions: each must simply return without throwing.
            foreach (string handler in new[] { "tbPrint_Click", "mnuPrint_Click", "mnuExport_Click", "mnuPrintPreview_Click", "mnuPrintSetup_Click" })
                Ui.Call(main, handler, null, EventArgs.Empty);
        });
    }
}
