/*
 * Test helpers that open the main window, create and fill cases, and reach controls by name. Start
 * and New pump messages so form events finish before they return. Filled builds one complete case:
 * lanes in every group, then geometry, green times and options, then turn ratios through each
 * group's dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UNDERPASS;

/// <summary>Opens the program and its cases the way a user does.</summary>
static class Cases
{
    /// <summary>The main window as Program.Main builds it, with the start-up dialog closed.</summary>
    public static frmMain Start(params string[] args)
    {
        frmMain main = new frmMain();
        main.Args = args;
        // The start-up dialog is closed unanswered, leaving the main window with no case.
        Ui.WithModal(f => f.Close(), () => { main.Show(); Ui.Pump(); });
        return main;
    }

    public static frmAnalysis New(frmMain main)
    {
        main.CreateForm();
        // Pumping lets the new child finish loading before it is taken as the last MDI child.
        Ui.Pump();
        return (frmAnalysis)main.MdiChildren.Last();
    }

    public static NumericUpDown Nud(Form f, string name) { return Ui.Get<NumericUpDown>(f, name); }
    public static CheckBox Chk(Form f, string name) { return Ui.Get<CheckBox>(f, name); }
    public static string Txt(Form f, string name) { return Ui.Get<TextBox>(f, name).Text; }

    /// <summary>
    /// Clicks the lane group's turn-ratio button, fills the dialog and presses OK; a warning that
    /// X4/X5 were not entered is answered Yes.
    /// </summary>
    public static void Turn(frmAnalysis c, string lane, Action<frmTurnRatio> fill)
    {
        Ui.WithModal(f =>
        {
            if (f is frmTurnRatio tr)
            {
                fill(tr);
                Ui.Get<Button>(tr, "btnSubmit").PerformClick();
            }
            else Ui.Answer(f, DialogResult.Yes);
        }, () => Ui.Get<Button>(c, "btnTurn_" + lane).PerformClick());
    }

    public static void Set(frmTurnRatio f, params (string name, decimal value)[] values)
    {
        foreach (var v in values) Nud(f, v.name).Value = v.value;
    }

    /// <summary>A case with every lane group in use and its turn ratios entered.</summary>
    public static frmAnalysis Filled(frmMain main)
    {
        frmAnalysis c = New(main);
        // Lane counts are set first, because with 0 lanes a group's other fields stay disabled and
        // are reset.
        Nud(c, "nudN_LT").Value = 1; Nud(c, "nudN_T").Value = 2; Nud(c, "nudN_TR").Value = 1; Nud(c, "nudN_M").Value = 1;
        Nud(c, "nudW_LT").Value = 3.2M; Nud(c, "nudW_T").Value = 3.5M; Nud(c, "nudW_TR").Value = 3.4M; Nud(c, "nudW_M").Value = 2M;
        Nud(c, "nudS_LT").Value = 2; Nud(c, "nudS_T").Value = -3; Nud(c, "nudS_TR").Value = 1; Nud(c, "nudS_M").Value = 4;
        Nud(c, "nudGreen_LT").Value = 25; Nud(c, "nudGreen_T").Value = 40; Nud(c, "nudGreen_TR").Value = 35; Nud(c, "nudGreen_M").Value = 30;
        Nud(c, "nudCycle").Value = 120; Nud(c, "nudLS").Value = 2;
        Chk(c, "chkStop_T").Checked = true; Chk(c, "chkBusTurn_T").Checked = true;
        Chk(c, "chkParking_LT").Checked = true; Nud(c, "nudSFQ_LT").Value = 20;
        Chk(c, "chkWalker_TR").Checked = true; Nud(c, "nudPN_TR").Value = 150; Nud(c, "nudPCS_TR").Value = 4;
        Chk(c, "chkMotoStop").Checked = true;
        // The percentage entries sum to 100 in each group. LT is 35 left and 65 through, T is all
        // through, and M is 20/60/20 motorcycles.
        Turn(c, "LT", f => Set(f, ("nudM_L", 10), ("nudS_L", 20), ("nudB_L", 5), ("nudM_T", 20), ("nudS_T", 40), ("nudB_T", 5)));
        Turn(c, "T", f => Set(f, ("nudS_T", 90), ("nudB_T", 10)));
        Turn(c, "TR", f =>
        {
            // btnCars puts the TR dialog into volume entry, so these numbers are vehicles per hour
            // totalling 1180.
            Ui.Get<Button>(f, "btnCars").PerformClick();
            Set(f, ("nudM_T", 300), ("nudS_T", 500), ("nudB_T", 20), ("nudM_R", 200), ("nudS_R", 150), ("nudB_R", 10), ("nudX4", 18), ("nudX5", 12));
        });
        Turn(c, "M", f => Set(f, ("nudM_L", 20), ("nudM_T", 60), ("nudM_R", 20)));
        return c;
    }
}
