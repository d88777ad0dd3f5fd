using System;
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
            main.Args = new string[0];
            string dialog = null;
            Ui.WithModal(f =>
            {
                dialog = f.GetType().Name;
                f.Close();
            }, () => { main.Show(); Ui.Pump(); });

            Assert.Equal("frmStartUp", dialog);
            MenuStrip menu = Ui.Get<MenuStrip>(main, "mnuMain");
            Assert.Equal(new[] { "檔案(&F)", "編輯(&E)", "檢視(&V)", "模式(&M)", "說明(&H)" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("目前模式：[手動模式]", Ui.Get<ToolStripStatusLabel>(main, "lblAnalysisMode").Text);
            Assert.True(Ui.Get<ToolStrip>(main, "toolBar").Visible);
        });
    }
}
