/*
 * Drives the main MDI window of the program through its menu and toolbar handlers, checking the
 * visible effect of each command. Most tests build the window with Cases.Start, call private click
 * handlers by name through reflection, and pump the message queue so each handler's effects settle
 * before the assertions. Modal windows raised along the way are handled by the callback given to
 * Ui.WithModal, and Ui.Run disposes whatever forms are still open after the body.
 */
using System;
using System.IO;
using THCSCommon;
using System.Linq;
using System.Windows.Forms;
using UNDERPASS;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void StartOpensMaximizedWindowThenStartUpDialog()
    {
        Ui.Run(() =>
        {
            frmMain main = new frmMain();
            // Args is assigned before Show, so the window starts with an empty argument list.
            main.Args = new string[0];
            string dialog = null;
            // The step stays inside the modal loop of the start-up window until the callback
            // closes it, so the window's type name is recorded there and checked only after
            // WithModal returns.
            Ui.WithModal(f =>
            {
                dialog = f.GetType().Name;
                f.Close();
            }, () => { main.Show(); Ui.Pump(); });

            Assert.Equal("frmStartUp", dialog);
            MenuStrip menu = Ui.Get<MenuStrip>(main, "mnuMain");
            // The top-level menu texts are compared in order, including their mnemonic ampersands.
            Assert.Equal(new[] { "檔案(&F)", "編輯(&E)", "檢視(&V)", "模式(&M)", "說明(&H)" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("目前模式：[手動模式]", Ui.Get<ToolStripStatusLabel>(main, "lblAnalysisMode").Text);
            Assert.True(Ui.Get<ToolStrip>(main, "toolBar").Visible);
        });
    }

    /// <summary>
    /// Calls a main-window handler with a null sender and empty event args, then pumps so that
    /// layout and MDI activation settle before the caller asserts.
    /// </summary>
    static void Click(frmMain main, string handler) { Ui.Call(main, handler, null, EventArgs.Empty); Ui.Pump(); }

    [Fact]
    public void EditCommandsActOnTheFocusedTextBoxOfTheActiveCase()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            // Selecting the first tab puts txtCompany on the shown page before the box becomes the
            // case form's active control, which is the box the edit commands act on.
            Ui.Get<TabControl>(c, "tabs").SelectedIndex = 0;
            TextBox box = Ui.Get<TextBox>(c, "txtCompany");
            box.Text = "交通部運輸研究所";
            c.ActiveControl = box;
            box.Select(0, 3);
            // Cutting the first three characters of "交通部運輸研究所" leaves "運輸研究所" and puts "交通部" on
            // the clipboard.
            Click(main, "mnuCut_Click");
            Assert.Equal("運輸研究所", box.Text);
            box.Select(box.Text.Length, 0);
            // With the caret at the end, pasting appends the cut "交通部".
            Click(main, "tbPaste_Click");
            Assert.Equal("運輸研究所交通部", box.Text);
            box.Select(0, 2);
            Click(main, "tbCopy_Click");
            // The first two characters are copied and pasted back over the same selection, so the
            // text must come out unchanged.
            Click(main, "mnuPaste_Click");
            Assert.Equal("運輸研究所交通部", box.Text);
            // Undo is only required to change the text, not to restore a particular value.
            Click(main, "mnuUndo_Click");
            Assert.NotEqual("運輸研究所交通部", box.Text);
        });
    }

    [Fact]
    public void WindowCommandsArrangeCasesAndCloseOnlyTheActiveOne()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis a = Cases.New(main), b = Cases.New(main);
            Click(main, "tbVertical_Click");
            // Vertical tiling puts the two cases side by side: same Top, different Left.
            Assert.True(a.Top == b.Top && a.Left != b.Left);
            Click(main, "tbHorizontal_Click");
            Assert.True(a.Left == b.Left && a.Top != b.Top);
            Click(main, "tbCascade_Click");
            Assert.True(a.Left != b.Left && a.Top != b.Top);
            // b is activated so that the close command removes b alone and leaves exactly a.
            b.Activate();
            Click(main, "mnuCloseMdi_Click");
            Assert.Equal(new[] { a }, main.MdiChildren);
        });
    }

    [Fact]
    public void ViewTogglesBarsWithTheirChecksAndOpensTheBrowser()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            Click(main, "mnuToolBar_Click");
            // Both the bar and its menu check must be off after one click, because the assertion
            // fails if either is still set.
            Assert.False(Ui.Get<ToolStrip>(main, "toolBar").Visible || Ui.Get<ToolStripMenuItem>(main, "mnuToolBar").Checked);
            Click(main, "mnuStatusBar_Click");
            Assert.False(Ui.Get<StatusStrip>(main, "statusBar").Visible || Ui.Get<ToolStripMenuItem>(main, "mnuStatusBar").Checked);
            // A second click restores both, which shows the command toggles rather than only
            // hiding.
            Click(main, "mnuStatusBar_Click");
            Assert.True(Ui.Get<StatusStrip>(main, "statusBar").Visible && Ui.Get<ToolStripMenuItem>(main, "mnuStatusBar").Checked);
            Click(main, "mnuBrowser_Click");
            Click(main, "tbBrowser_Click");
            // The menu command and the toolbar command each open their own browser, giving two.
            Assert.Equal(2, main.MdiChildren.OfType<frmBrowser>().Count());
            // The first browser opened is expected to carry the application path as its title.
            Assert.Equal(SysFuns.appPath, main.MdiChildren[0].Text);
        });
    }

    [Fact]
    public void HelpShowsTheManualMessageAndAboutTheTitleHistoryAndVersion()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            // Messages is cleared so that Single sees only the box raised by the help command.
            Ui.Messages.Clear();
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => Click(main, "mnuHelp_Click"));
            Assert.Contains("使用手冊", Ui.Messages.Single());
            string about = null, history = null;
            // The title and history text are read inside the callback, before the about window is
            // closed.
            Ui.WithModal(f => { about = f.Text; history = Ui.Get<TextBox>(f, "txtUpdateHistory").Text; f.Close(); }, () => Click(main, "mnuAbout_Click"));
            Assert.Equal("市區地下道容量分析程式 Ver. :1.0.0.0", about);
            Assert.StartsWith("版本更新歷程", history);
        });
    }

    [Fact]
    public void BrowserMovesItsProgressBarAndCompletesTheAddress()
    {
        Ui.Run(() =>
        {
            frmBrowser browser = new frmBrowser("");
            browser.Show();
            Assert.Equal(@"C:\", browser.Text);
            ToolStripProgressBar bar = Ui.Get<ToolStripProgressBar>(browser, "tlbWebProgress");
            // A progress of 30 out of 120 is expected to show as 25 on the bar.
            Ui.Call(browser, "webBrowser1_ProgressChanged", null, new WebBrowserProgressChangedEventArgs(30, 120));
            Assert.True(bar.Visible);
            Assert.Equal(25, bar.Value);
            // A current progress of 0 hides the bar.
            Ui.Call(browser, "webBrowser1_ProgressChanged", null, new WebBrowserProgressChangedEventArgs(0, 120));
            Assert.False(bar.Visible);
            ToolStripTextBox address = Ui.Get<ToolStripTextBox>(browser, "tlbWebLinktext");
            address.Text = "localhost/report.htm";
            Ui.Call(browser, "tlbWebLinktext_KeyPress", null, new KeyPressEventArgs('\r'));
            Assert.Equal("http://localhost/report.htm", address.Text);
            // An address that already has a scheme, or a rooted path, is left exactly as typed.
            foreach (string typed in new[] { "https://localhost/report.htm", "/tmp/report.htm" })
            {
                address.Text = typed;
                Ui.Call(browser, "tlbWebLinktext_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal(typed, address.Text);
            }
        });
    }

    [Fact]
    public void ExitClosesTheWindowAndEmptiesTheDataFolder()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            string data = SysFuns.ModuleDataPath(SysFuns.THCSModules.UNDERPASS);
            // A stray file is written first, so an empty folder afterwards shows that exit cleared
            // it.
            File.WriteAllText(Path.Combine(data, "left.htm"), "x");
            Click(main, "mnuExit_Click");
            Assert.True(main.IsDisposed);
            Assert.Empty(Directory.GetFiles(data));
        });
    }
}
