/*
 * Drives the turn-ratio dialog. The tests cover its running check that entries sum to 100 percent,
 * which spinners each lane type enables, the switch to volume entry, and its use from a case
 * window's right-through button. Open sets LaneType before Show and pumps, and the results are
 * read from tData after the submit button is clicked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UNDERPASS;
using Xunit;

public class TurnRatioTests
{
    static frmTurnRatio Open(TurnData.TurnTypes lane)
    {
        frmTurnRatio f = new frmTurnRatio();
        // The lane type is set before Show, the order all these tests keep.
        f.LaneType = lane;
        f.Show();
        Ui.Pump();
        return f;
    }

    [Fact]
    public void PercentagesMustAddUpToHundredBeforeOk()
    {
        Ui.Run(() =>
        {
            frmTurnRatio f = Open(TurnData.TurnTypes.LeftThrough);
            Button ok = Ui.Get<Button>(f, "btnSubmit");
            // 30 + 60 makes 90, so OK stays disabled and the sum message is shown.
            Cases.Set(f, ("nudS_L", 30), ("nudS_T", 60));
            Assert.False(ok.Enabled);
            Assert.Equal("比例總和須為 100%", Ui.Get<Label>(f, "lblMsg").Text);
            // A LeftThrough lane leaves the right-turn spinner disabled.
            Assert.False(Cases.Nud(f, "nudS_R").Enabled);
            // Ten percent of through buses brings the sum to 100, which enables OK and clears the
            // message.
            Cases.Set(f, ("nudB_T", 10));
            Assert.True(ok.Enabled);
            Assert.Equal("", Ui.Get<Label>(f, "lblMsg").Text);
            ok.PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.True(f.tData.IsPercentageMode);
            Assert.Equal(TurnData.TurnTypes.LeftThrough, f.tData.LaneType);
            Assert.Equal(new[] { 30, 60, 10 }, new[] { f.tData.LeftCarPercent, f.tData.ThroughCarPercent, f.tData.ThroughBusPercent });
        });
    }

    [Fact]
    public void EachLaneTypeChecksItsOwnMovements()
    {
        Ui.Run(() =>
        {
            frmTurnRatio t = Open(TurnData.TurnTypes.Through);
            // A Through lane disables the motorcycle spinner, and 100% of through cars alone is
            // enough.
            Assert.False(Cases.Nud(t, "nudM_T").Enabled);
            Cases.Set(t, ("nudS_T", 100));
            Assert.True(Ui.Get<Button>(t, "btnSubmit").Enabled);
            frmTurnRatio m = Open(TurnData.TurnTypes.Moto);
            Assert.False(Cases.Nud(m, "nudS_T").Enabled);
            // A Moto lane enables only motorcycle entries; 50 + 50 passes, and the extra panel
            // stays hidden.
            Cases.Set(m, ("nudM_L", 50), ("nudM_R", 50));
            Assert.True(Ui.Get<Button>(m, "btnSubmit").Enabled);
            Assert.False(Ui.Get<Panel>(m, "pnlPlus").Visible);
        });
    }

    [Fact]
    public void VolumeModeSumsTheTotalAndKeepsVolumes()
    {
        Ui.Run(() =>
        {
            frmTurnRatio f = Open(TurnData.TurnTypes.LeftThrough);
            // btnCars switches to volume entry, which changes the unit label and shows the total
            // panel.
            Ui.Get<Button>(f, "btnCars").PerformClick();
            Assert.Equal("輛/小時", Ui.Get<Label>(f, "lblUnit").Text);
            Assert.True(Ui.Get<Panel>(f, "pnlTotal").Visible);
            // 100 + 200 + 700 gives a total of 1000, so 200 is stored as 20% and 700 as 70%.
            Cases.Set(f, ("nudM_L", 100), ("nudS_L", 200), ("nudS_T", 700));
            Assert.Equal(1000, Cases.Nud(f, "nudTotal").Value);
            Assert.True(Ui.Get<Button>(f, "btnSubmit").Enabled);
            Ui.Get<Button>(f, "btnSubmit").PerformClick();
            Assert.False(f.tData.IsPercentageMode);
            Assert.Equal(1000, f.tData.VTotal);
            Assert.Equal(20, f.tData.LeftCarPercent);
            Assert.Equal(70, f.tData.ThroughCarPercent);
        });
    }

    [Fact]
    public void RightThroughEstimatesX4aX5aAndWarnsWhenX4X5WereNotEntered()
    {
        Ui.Run(() =>
        {
            frmMain main = Cases.Start();
            frmAnalysis c = Cases.New(main);
            // The right-through group is given lanes, a width and a green time before its turn
            // dialog opens.
            Cases.Nud(c, "nudN_TR").Value = 1;
            Cases.Nud(c, "nudW_TR").Value = 3.5M;
            Cases.Nud(c, "nudGreen_TR").Value = 30;
            string x4a = null, x5a = null;
            bool warned = false;
            Ui.Messages.Clear();
            // The one callback handles both the turn dialog and the warning message box raised
            // while it is open.
            Ui.WithModal(f =>
            {
                if (f is frmTurnRatio tr)
                {
                    Assert.True(Ui.Get<Panel>(tr, "pnlPlus").Visible);
                    Assert.True(Ui.Get<Panel>(tr, "pnlTotal").Visible);
                    // A total of 2000 with 30% through motorcycles and 10% right-turning
                    // motorcycles.
                    Cases.Set(tr, ("nudTotal", 2000), ("nudM_T", 30), ("nudS_T", 40), ("nudM_R", 10), ("nudS_R", 20));
                    x4a = Ui.Get<TextBox>(tr, "txtX4a").Text;
                    x5a = Ui.Get<TextBox>(tr, "txtX5a").Text;
                    Ui.Get<Button>(tr, "btnSubmit").PerformClick();
                    // If the submit did not close the dialog with OK after the warning was
                    // answered No, btnCopy copies the estimate into nudX4 and the submit is
                    // repeated.
                    if (tr.DialogResult != DialogResult.OK)
                    {
                        Ui.Get<Button>(tr, "btnCopy").PerformClick();
                        Assert.Equal(x4a, Cases.Nud(tr, "nudX4").Value.ToString());
                        Ui.Get<Button>(tr, "btnSubmit").PerformClick();
                    }
                    // The return keeps the warning branch below for message boxes only.
                    return;
                }
                warned = true;
                Ui.Answer(f, DialogResult.No);
            }, () => Ui.Get<Button>(c, "btnTurn_TR").PerformClick());

            Assert.True(warned);
            Assert.Contains("【直行機車比例 X4（%）】", Ui.Messages.Single());
            // 600 through and 200 right-turn motorcycles of 2000, less their share of DTR (0 to 25)
            Assert.InRange(int.Parse(x4a), 29, 30);
            // 200 of 2000 is 10%, so the reduced estimate lies between 9 and 10.
            Assert.InRange(int.Parse(x5a), 9, 10);
            TurnData data = (TurnData)Ui.Get<Button>(c, "btnTurn_TR").Tag;
            // The estimate shown in the dialog is stored as ExtraRatio4 in the Tag of the button.
            Assert.Equal(float.Parse(x4a), data.ExtraRatio4);
            // 30% of 2000 is stored as 600 through motorcycles.
            Assert.Equal(600, data.ThroughMotoVolume);
        });
    }

    [Fact]
    public void OpenedWithSavedDataShowsItsModeAndValues()
    {
        Ui.Run(() =>
        {
            frmTurnRatio f = new frmTurnRatio { LaneType = TurnData.TurnTypes.Moto };
            // Saved data in volume mode is assigned before Show, so the form opens already showing
            // those values.
            f.tData = new TurnData { LaneType = TurnData.TurnTypes.Moto, IsPercentageMode = false, LeftMotoVolume = 40, ThroughMotoVolume = 160 };
            f.Show();
            Ui.Pump();
            Assert.Equal("輛/小時", Ui.Get<Label>(f, "lblUnit").Text);
            Assert.Equal(160, Cases.Nud(f, "nudM_T").Value);
            // The total shown is 40 + 160 = 200.
            Assert.Equal(200, Cases.Nud(f, "nudTotal").Value);
        });
    }
}
