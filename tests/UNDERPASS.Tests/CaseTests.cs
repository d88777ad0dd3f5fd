/*
 * xUnit tests that drive the main window and its analysis cases through real controls, with the
 * Cases and Ui helpers. They cover case naming and tabs, analysis results and how they respond to
 * inputs, and saving and reopening .ups files by argument, start-up dialog and Save menu. They
 * also cover a failed save, a malformed file, and the enabling and default rules between input
 * fields. Modal windows raised by an action are handled by the callback given to Ui.WithModal
 * alongside that action.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UNDERPASS;
using Xunit;

public class CaseTests
{
    /// <summary>
    /// The thirty result text boxes filled by Analyze. This one list serves the numeric check, the
    /// capacity increase check and the reopen comparison, by index and by name.
    /// </summary>
    static readonly string[] Results = { "txtG_LT", "txtG_T", "txtG_TR", "txtG_M", "txtMWT_TR", "txtNgHCM_TR", "txtNG_LT", "txtNG_T", "txtNG_TR",
        "txtW90", "txtFV_LT", "txtFV_T", "txtFG_LT", "txtFG_T", "txtFGA_TR", "txtFGB_TR", "txtFG_M", "txtM_TR", "txtFB_LT", "txtFB_T", "txtFB_TR",
        "txtFS_LT", "txtFS_T", "txtFS_TR", "txtFP_LT", "txtFP_TR", "txtC_LT", "txtC_T", "txtC_TR", "txtC_M" };

    [Fact]
    public void NewCaseIsTitledAndHasFourTabs()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            Assert.Equal("UNDERPASS1", c.Text);
            // New cases are numbered in creation order within one main window.
            Assert.Equal("UNDERPASS2", Cases.New(main).Text);
            TabControl tabs = Ui.Get<TabControl>(c, "tabs");
            Assert.Equal(new[] { "基本資料", "分析", "參考資料", "報表" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
        });
    }

    [Fact]
    public void AnalyzeFillsEveryResultWithNumbersThatFollowTheInputs()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.Filled(main);
            c.btnAnalysis.PerformClick();
            foreach (string r in Results)
            {
                // Each result must parse as a finite number. The failure text adds the separator
                // choice and through green time to help trace a bad value.
                Assert.True(double.TryParse(Cases.Txt(c, r), out double v) && !double.IsInfinity(v), r + " = " + Cases.Txt(c, r) + " sep=" + Ui.Get<ComboBox>(c, "cmbSeprate").SelectedIndex + " g=" + Cases.Nud(c, "nudGreen_T").Value);
            }
            string[] before = Results.Select(r => Cases.Txt(c, r)).ToArray();
            // Raising every green time above the values Filled set (25/40/35/30) must raise all
            // four capacities.
            Cases.Nud(c, "nudGreen_LT").Value = 45; Cases.Nud(c, "nudGreen_T").Value = 60;
            Cases.Nud(c, "nudGreen_TR").Value = 50; Cases.Nud(c, "nudGreen_M").Value = 45;
            c.btnAnalysis.PerformClick();
            foreach (string r in new[] { "txtC_LT", "txtC_T", "txtC_TR", "txtC_M" })
            {
                Assert.True(double.Parse(Cases.Txt(c, r)) > double.Parse(before[Array.IndexOf(Results, r)]), r);
            }
            // A lane group set to no lanes keeps no result of the earlier run.
            Cases.Nud(c, "nudN_LT").Value = 0;
            c.btnAnalysis.PerformClick();
            Assert.Equal("", Cases.Txt(c, "txtC_LT"));
            // Other groups still compute, so the clearing applies only to the group with no lanes.
            Assert.NotEqual("", Cases.Txt(c, "txtC_T"));
        });
    }

    /// <summary>
    /// A fresh directory per call lets tests reuse file names without clashing.
    /// </summary>
    static string TempCase(string name)
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return Path.Combine(dir, name);
    }

    [Fact]
    public void SaveAsThenOpenByPathGivesTheSameCase()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.Filled(main);
            Ui.Get<TextBox>(c, "txtPeople").Text = "王小明";
            // Text with markup characters checks that the saved file escapes them and reading
            // restores them exactly.
            Ui.Get<TextBox>(c, "txtProject").Text = "A & B <1>";
            Ui.Get<ComboBox>(c, "cmbSeprateR").SelectedIndex = 2;
            Cases.Chk(c, "chkBusTurn_T").Checked = false; // not part of the .ups format
            c.btnAnalysis.PerformClick();
            string[] results = Results.Select(r => Cases.Txt(c, r)).ToArray();
            string path = TempCase("case1.ups");
            Ui.Messages.Clear();
            // The save confirmation is answered OK. It must be the only message, and the window
            // caption then becomes the saved path.
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => c.SaveUPSFiles(path));
            Assert.Equal("檔案已儲存至【" + path + "】。", Ui.Messages.Single());
            Assert.Equal(path, c.Text);
            c.Close();

            // The case is opened through the same argument handling as at start-up. It must carry
            // the same inputs and, after a fresh analysis, the same thirty results.
            main.ProcessParameters(null, new[] { path });
            frmAnalysis o = (frmAnalysis)main.MdiChildren.Single();
            Assert.Equal(path, o.Text);
            Assert.Equal("王小明", Cases.Txt(o, "txtPeople"));
            Assert.Equal("A & B <1>", Cases.Txt(o, "txtProject"));
            Assert.Equal(2, Ui.Get<ComboBox>(o, "cmbSeprateR").SelectedIndex);
            foreach (string n in new[] { "nudN_T", "nudW_TR", "nudS_T", "nudGreen_M", "nudCycle", "nudSFQ_LT", "nudPN_TR", "nudMWD" })
                Assert.Equal(Cases.Nud(c, n).Value, Cases.Nud(o, n).Value);
            Assert.True(Cases.Chk(o, "chkStop_T").Checked && Cases.Chk(o, "chkMotoStop").Checked && Cases.Chk(o, "chkWalker_TR").Checked);
            // TR data comes back in volume mode, with VTotal equal to the sum of the six volumes
            // Filled entered.
            TurnData tr = (TurnData)Ui.Get<Button>(o, "btnTurn_TR").Tag;
            Assert.False(tr.IsPercentageMode);
            Assert.Equal(1180, tr.VTotal);
            Assert.Equal(18f, tr.ExtraRatio4);
            Assert.Equal(60, ((TurnData)Ui.Get<Button>(o, "btnTurn_M").Tag).ThroughMotoPercent);
            o.btnAnalysis.PerformClick();
            Assert.Equal(results, Results.Select(r => Cases.Txt(o, r)).ToArray());

            // Passing the already open path again, plus a non-case file, adds no window.
            main.ProcessParameters(null, new[] { path, TempCase("x.txt") });
            Assert.Single(main.MdiChildren);
        });
    }

    [Fact]
    public void OpenChoiceOfTheStartUpDialogKeepsEveryInputOfTheFile()
    {
        Ui.Run(() =>
        {
            string path = TempCase("case3.ups");
            frmMain first = Cases.Start();
            frmAnalysis c = Cases.Filled(first);
            Cases.Chk(c, "chkBusTurn_T").Checked = false; // not part of the .ups format
            // A non-default value set only here shows the field is read from the file and not left
            // at its default.
            Cases.Nud(c, "nudSA_TR").Value = 2;
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => c.SaveUPSFiles(path));

            // A second main window with no arguments shows the start-up dialog. Its open-file
            // choice leads to a file window, which the handler fills with the saved path.
            frmMain main = new frmMain();
            main.Args = new string[0];
            Ui.WithModal(f =>
            {
                if (f is THCSCommon.frmStartUp s)
                {
                    Ui.Get<RadioButton>(s, "rdoOpenFile").Checked = true;
                    Ui.Get<Button>(s, "btnOpenFile").PerformClick();
                }
                else if (!(f is frmMain))
                {
                    // Mono's open-file window: the path typed as the file name, then Open.
                    f.Controls.OfType<ComboBox>().Single(b => b.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
            }, () => { main.Show(); Ui.Pump(); });

            frmAnalysis o = (frmAnalysis)main.MdiChildren.Single();
            Assert.Equal(path, o.Text);
            Assert.Equal(2, Cases.Nud(o, "nudSA_TR").Value);
            // Compares every private NumericUpDown and CheckBox field of frmAnalysis between the
            // saved and reopened case by reflection. Any input added later that is not saved fails
            // here.
            Func<Control, object> value = x => x is CheckBox k ? (object)k.Checked : ((NumericUpDown)x).Value;
            foreach (string n in typeof(frmAnalysis).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(fi => fi.FieldType == typeof(NumericUpDown) || fi.FieldType == typeof(CheckBox)).Select(fi => fi.Name))
                Assert.True(Equals(value(Ui.Get<Control>(c, n)), value(Ui.Get<Control>(o, n))), n);
        });
    }

    [Fact]
    public void SaveOfAnOpenedCaseOverwritesItsFile()
    {
        Ui.Run(() =>
        {
            string path = TempCase("case2.ups");
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            // The first save gives the case its path; the Save menu handler then rewrites that
            // same file.
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => c.SaveUPSFiles(path));
            Ui.Get<TextBox>(c, "txtBoss").Text = "李主任";
            Ui.WithModal(f => Ui.Answer(f, DialogResult.OK), () => Ui.Call(main, "mnuSaveFile_Click", null, EventArgs.Empty));
            Assert.Contains("<Boss>李主任</Boss>", File.ReadAllText(path));

            // Writing the working copy fails after it was opened (here it links to a kernel setting
            // that rejects the text): the case file keeps its content and the save is reported as failed.
            string work = Path.Combine(THCSCommon.SysFuns.ModuleDataPath(THCSCommon.SysFuns.THCSModules.UNDERPASS), "case2.ups");
            // The link is made with the ln tool, so this step needs a Unix-like system.
            // Backslashes are turned into slashes for it.
            System.Diagnostics.Process.Start("ln", "-s /proc/self/oom_score_adj " + work.Replace('\\', '/')).WaitForExit();
            Ui.Get<TextBox>(c, "txtBoss").Text = "張主任";
            Ui.Messages.Clear();
            // The error box is answered No. The case file must still hold the earlier saved value,
            // and the last message must be the failure notice.
            Ui.WithModal(f => Ui.Answer(f, DialogResult.No), () => Ui.Call(main, "mnuSaveFile_Click", null, EventArgs.Empty));
            Assert.Contains("<Boss>李主任</Boss>", File.ReadAllText(path));
            Assert.StartsWith("檔案儲存失敗。", Ui.Messages.Last());
        });
    }

    [Fact]
    public void MalformedCaseGivesTheFormatErrorAndALogLine()
    {
        Ui.Run(() =>
        {
            string path = TempCase("bad.ups");
            // Well-formed XML that lacks the expected sections. Reading it must give the format
            // message and a log entry naming the reader method.
            File.WriteAllText(path, "<THCS_UNDERPASS><BaseInfomation><People>x</People></BaseInfomation></THCS_UNDERPASS>");
            frmMain main = Cases.Start();
            Ui.Messages.Clear();
            Ui.WithModal(f => Ui.Answer(f, DialogResult.No), () => { main.ProcessParameters(null, new[] { path }); Ui.Pump(); });
            Assert.StartsWith("檔案【" + path + "】格式錯誤，無法讀取。", Ui.Messages.Single());
            string log = File.ReadAllText(Path.Combine(THCSCommon.SysFuns.userAppPath, "Log", "ErrLog_UNDERPASS.txt"));
            Assert.Contains("ReadXmlFile", log);
            Assert.Single(main.MdiChildren);
        });
    }

    [Fact]
    public void LaneCountsBusAndBusStopEnableTheirFieldsAndDisabledFieldsTakeDefaults()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            // With no lanes the width field is disabled; any lane count enables width, bus and
            // bus-stop options.
            Assert.False(Cases.Nud(c, "nudW_LT").Enabled);
            Cases.Nud(c, "nudN_LT").Value = 2;
            Assert.True(Cases.Nud(c, "nudW_LT").Enabled && Cases.Chk(c, "chkBus_LT").Enabled && Cases.Chk(c, "chkStop_LT").Enabled);
            Assert.False(Cases.Nud(c, "nudBFQ_LT").Enabled);

            // Bus lane and bus stop exclude each other: checking either disables the other.
            Cases.Chk(c, "chkBus_LT").Checked = true;
            Assert.False(Cases.Chk(c, "chkStop_LT").Enabled);
            Cases.Chk(c, "chkBus_LT").Checked = false;
            Cases.Chk(c, "chkStop_LT").Checked = true;
            Assert.False(Cases.Chk(c, "chkBus_LT").Enabled);
            Assert.True(Cases.Nud(c, "nudBFQ_LT").Enabled && Cases.Chk(c, "chkBusTurn_LT").Enabled);
            Cases.Nud(c, "nudBFQ_LT").Value = 40;
            // Checking bus turn disables the frequency field and resets it to 10, replacing the 40
            // typed before.
            Cases.Chk(c, "chkBusTurn_LT").Checked = true;
            Assert.False(Cases.Nud(c, "nudBFQ_LT").Enabled);
            Assert.Equal(10, Cases.Nud(c, "nudBFQ_LT").Value);

            Cases.Chk(c, "chkParking_LT").Checked = true;
            Cases.Nud(c, "nudSFQ_LT").Value = 30;
            Cases.Nud(c, "nudGreen_LT").Value = 50;
            Cases.Nud(c, "nudDeltaG_LT").Value = 6;
            // Setting lanes back to 0 resets dependent inputs: stop unchecked, parking frequency
            // and green 0, delta G 3.5.
            Cases.Nud(c, "nudN_LT").Value = 0;
            Assert.False(Cases.Chk(c, "chkStop_LT").Checked);
            Assert.Equal(0, Cases.Nud(c, "nudSFQ_LT").Value);
            Assert.Equal(0, Cases.Nud(c, "nudGreen_LT").Value);
            Assert.Equal(3.5M, Cases.Nud(c, "nudDeltaG_LT").Value);

            Cases.Nud(c, "nudN_TR").Value = 1;
            Cases.Nud(c, "nudW_TR").Value = 3.6M;
            // Turning the motorcycle stop area on copies the TR lane width. Turning it off resets
            // its four fields to 5, 3, 60 and 0.62.
            Cases.Chk(c, "chkMotoStop").Checked = true;
            Assert.Equal(3.6M, Cases.Nud(c, "nudMWW").Value);
            Cases.Nud(c, "nudMWL").Value = 8; Cases.Nud(c, "nudMWD").Value = 1;
            Cases.Chk(c, "chkMotoStop").Checked = false;
            Assert.Equal(new[] { 5M, 3M, 60M, 0.62M }, new[] { "nudMWL", "nudMWW", "nudMWF", "nudMWD" }.Select(n => Cases.Nud(c, n).Value));

            // The separator group shows only once a through lane exists, and the motorcycle group
            // once a motorcycle lane exists.
            Assert.False(Ui.Get<GroupBox>(c, "grpSeprate").Visible);
            Cases.Nud(c, "nudN_T").Value = 1;
            Assert.True(Ui.Get<GroupBox>(c, "grpSeprate").Visible);
            Cases.Nud(c, "nudN_M").Value = 1;
            Assert.True(Ui.Get<GroupBox>(c, "grpMotoSeprate").Visible && Cases.Nud(c, "nudLS").Enabled);
        });
    }
}
