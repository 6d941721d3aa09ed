/*
 * Checks the state the program starts in and its tray handling: a visible control panel and
 * exactly one canvas with simple 0 to 1000 scales and no points, the trial refusal of a second
 * canvas with its warning text, and the tray menu's Show and Exit items, the Exit item being
 * pressed inside a real message loop.
 */
using System.Linq;
using System.Windows.Forms;
using ApplicatiobObjectWrapper;
using GarmeDor.xySystem;
using Xunit;

namespace xySystem.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void TheProgramOpensTheControlPanelAndOneCanvasWithDefaultSimpleScales()
        {
            Assert.True(Ui.Open<frmControlPanel>().Single().Visible);
            frmXySystem canvas = Canvas;
            Assert.True(canvas.Visible);
            Assert.Equal(AppDefs.SCALE.SIMPLE_VALUE, canvas.CurrentScaleX.Scale);
            Assert.Equal(AppDefs.SCALE.SIMPLE_VALUE, canvas.CurrentScaleY.Scale);
            Assert.Equal(0, canvas.CurrentScaleX.LowerLimit);
            Assert.Equal(1000, canvas.CurrentScaleX.UpperLimit);
            Assert.Equal(1000, canvas.CurrentScaleY.UpperLimit);
            Assert.Empty(canvas.ClickedPoints);
            // The folder for export formats exists once start-up finishes.
            Assert.True(System.IO.Directory.Exists(ApplicationGeneral.AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats));
        }

        [Fact]
        public void StartNewXySystemRefusesMoreCanvasesInTrialMode()
        {
            frmControlPanel panel = Ui.Open<frmControlPanel>().Single();
            // Pressing the start button under Answering captures the text of every message box
            // shown.
            var shown = Ui.Answering(DialogResult.OK, () => Ui.Field<Button>(panel, "btnStartXySystem").PerformClick());

            // Exactly one message carries the error number in parentheses.
            Assert.Single(shown, text => text.Contains("(" + AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES + ")"));
            Assert.Equal("Please register to allow adding more xySystem canvases!", panel.error.Text);
            // Still only the first canvas is open.
            Assert.Single(Ui.Open<frmXySystem>());
        }

        [Fact]
        public void TheTrayMenusShowBringsTheControlPanelBackAndItsExitEndsTheProgramWithTheIconGone()
        {
            // Closing the panel removes it from the open forms.
            Ui.Open<frmControlPanel>().Single().Close();
            Assert.Empty(Ui.Open<frmControlPanel>());

            MainForm.CallShowToolStripMenuItem_Click();

            Assert.True(Ui.Open<frmControlPanel>().Single().Visible);

            NotifyIcon icon = Ui.Field<NotifyIcon>(MainForm, "notifyIcon");
            // The second item of the tray menu is the one pressed to exit.
            ToolStripItem exit = Ui.Field<ContextMenuStrip>(MainForm, "ctxTray").Items[1];
            Canvas.BeginInvoke(new MethodInvoker(exit.PerformClick));   // clicked once the program runs
            // Application.Run blocks until the program ends; afterwards no form may stay open, the
            // tray icon must be hidden and the main form disposed.
            Application.Run(MainForm);

            Assert.Empty(Application.OpenForms);
            Assert.False(icon.Visible);
            Assert.True(MainForm.IsDisposed);
        }
    }
}
