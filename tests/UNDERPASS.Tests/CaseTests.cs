using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UNDERPASS;
using Xunit;

public class CaseTests
{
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
                Assert.True(double.TryParse(Cases.Txt(c, r), out double v) && !double.IsInfinity(v), r + " = " + Cases.Txt(c, r) + " sep=" + Ui.Get<ComboBox>(c, "cmbSeprate").SelectedIndex + " g=" + Cases.Nud(c, "nudGreen_T").Value);
            }
            string[] before = Results.Select(r => Cases.Txt(c, r)).ToArray();
            Cases.Nud(c, "nudGreen_LT").Value = 45; Cases.Nud(c, "nudGreen_T").Value = 60;
            Cases.Nud(c, "nudGreen_TR").Value = 50; Cases.Nud(c, "nudGreen_M").Value = 45;
            c.btnAnalysis.PerformClick();
            foreach (string r in new[] { "txtC_LT", "txtC_T", "txtC_TR", "txtC_M" })
            {
                Assert.True(double.Parse(Cases.Txt(c, r)) > double.Parse(before[Array.IndexOf(Results, r)]), r);
            }
        });
    }
}
