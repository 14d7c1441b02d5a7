using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenriTec;

/// <summary>The main window and its tray icon: starting minimized to the tray, and closing.</summary>
public class TrayTests
{
    static void Click(Form1 form, string item) => ToolboxUnderTest.Field<ToolStripMenuItem>(form, item).PerformClick();

    [Fact]
    public void StartedMinimizedTheWindowStaysHiddenUntilTheTrayIconIsClicked()
    {
        using (Form1 first = ToolboxUnderTest.CreateMainForm())
            Click(first, "ToolStripMenuItem_START_MINIMIZED_TO_TRAY_ON");
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
            try
            {
                form.Visible = true; // as Application.Run shows the main window
                Assert.False(form.Visible);
                Assert.False(form.IsHandleCreated); // no frame on the screen
                typeof(Form1).GetMethod("notifyIcon1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
            finally
            {
                Click(form, "ToolStripMenuItem_START_MINIMIZED_TO_TRAY_OFF");
            }
    }

    [Fact]
    public void ClosingTheWindowTakesTheTrayIconAndTheMenusAway()
    {
        Form1 form = ToolboxUnderTest.CreateMainForm();
        form.Show();
        bool iconGone = false, boxGone = false;
        ToolboxUnderTest.Field<NotifyIcon>(form, "notifyIcon1").Disposed += (s, e) => iconGone = true;
        ToolboxUnderTest.Field<ToolStripTextBox>(form, "toolStripTextBox_BOTTOM_OVERSPRAY_OFFSET").Disposed += (s, e) => boxGone = true;
        Assert.Single(CommandTests.Answering(DialogResult.OK, form.Close)); // "Are you sure?"
        Assert.True(iconGone);
        Assert.True(boxGone); // nothing of the window is left to a finalizer that would reach X
    }
}
