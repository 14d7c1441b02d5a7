using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;
using ZenriTec;

/// <summary>
/// Watching the printer (Form1's status loop) against the printer stand-in: one step of the loop is
/// ReadPrinterStatus (the status thread's read) followed by timer1_Tick (the window showing it).
/// </summary>
public unsafe class StatusTests
{
    /// <summary>
    /// A property, so it reads SelectedLanguage at each use and follows any language change.
    /// </summary>
    static ResourceManager Texts => Globals.LangRes[Module1.SelectedLanguage];

    /// <summary>The main window (shown unless minimized) with the stand-in chosen as network printer, its error list empty.</summary>
    static Form1 WatchStandIn(string levels, bool minimized = false)
    {
        // Levels are set before the form exists, so its first read already sees them.
        NetworkTests.Control("levels", levels);
        Form1 form = ToolboxUnderTest.CreateMainForm();
        // Left minimized instead of shown; an error then goes to the popup rather than the window.
        if (minimized)
            form.WindowState = FormWindowState.Minimized; // as started minimized to the tray
        else
            form.Show();
        int count = Module1.REST_NET_SearchPrinters();
        int i = Enumerable.Range(0, count).First(n => new string(Module1.REST_NET_getPrinterIP(n)) == "127.0.0.1");
        Assert.Equal(1, Module1.REST_NET_setActivePrinterNum(i));
        form.selectedNETPrinterChanged(Module1.REST_NET_getCurrentPrinterIP());
        // Clears errors left by earlier tests; its return value is not checked.
        Module1.REST_NET_ConfirmErrorWarning();
        return form;
    }

    static void Step(Form1 form)
    {
        // The read comes first because the tick shows what that read stored.
        typeof(Form1).GetMethod("ReadPrinterStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        // Called with a null sender and EventArgs.Empty in place of the timer's arguments.
        typeof(Form1).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    /// <summary>Raises entry in the stand-in; one step later the window shows it as the special case.</summary>
    static void Raise(Form1 form, string entry, SpecialError_t special)
    {
        NetworkTests.Control("raise", entry);
        Step(form);
        Assert.Equal(special, Field<SpecialError_t>(form, "specialError"));
        // The header text is looked up with the raised entry's name as resource key.
        Assert.Equal(Texts.GetString(entry), Field<Label>(form, "labelErrorHeader").Text);
    }

    static T Field<T>(object owner, string name) => ToolboxUnderTest.Field<T>(owner, name);

    /// <summary>The last request the stand-in logged that was neither a read (the status loop's) nor a control one.</summary>
    static string LastCommand() => NetworkTests.Control("log").Split('\n').Last(l => !l.Contains(" GET ") && !l.Contains("/control/"));

    [Fact]
    public void AStatusReadShowsLevelsAndStateInTheWindow()
    {
        using (Form1 form = WatchStandIn("c=10&m=70&y=60&k=50&waste=20&state=1"))
        {
            // 480 and 96 read back through the status appear in CurrentMargins as 5.1 mm and 1 mm.
            Module1.REST_NET_setMargins(480, 96);
            Step(form);
            Assert.Equal(10, Field<Gauge>(form, "inkGaugeC").Value);
            Assert.Equal(50, Field<Gauge>(form, "inkGaugeK").Value);
            Assert.Equal(20, Field<ColorBar>(form, "colorBarWasteInk").Value);
            // state=1 shows the print job text; state=0 below shows idle.
            Assert.Equal(Texts.GetString("MACHINE_STATE_PRINTJOB"), Field<Label>(form, "labelMachineState").Text);
            Assert.Equal("IDP2100 (127.0.0.1)", Field<Label>(form, "labelPrinter").Text);
            CurrentMargins margins = Field<CurrentMargins>(form, "mCurrentMargins");
            Assert.Equal(5.1m, Field<NumericUpDown>(margins, "numericUpDownLeft").Value);
            Assert.Equal(1m, Field<NumericUpDown>(margins, "numericUpDownTop").Value);

            NetworkTests.Control("levels", "c=35&state=0");
            Step(form);
            Assert.Equal(35, Field<Gauge>(form, "inkGaugeC").Value);
            Assert.Equal(Texts.GetString("MACHINE_STATE_IDLE"), Field<Label>(form, "labelMachineState").Text);
            // With no error, the header is empty and OK is hidden.
            Assert.Equal("", Field<Label>(form, "labelErrorHeader").Text);
            Assert.False(Field<Button>(form, "buttonOK").Visible);
        }
    }

    [Fact]
    public void OverUsbTheSameReadComesThroughTheUsbChannel()
    {
        NetworkTests.Control("levels", "m=42&waste=20&state=0");
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            Assert.Equal(1, Module1.REST_USB_SearchPrinters());
            form.selectedUsbPrinterChanged(0);
            // Clears the USB printer's errors first so only COVER_OPEN shows.
            Module1.ConfirmErrorWarning(0);
            NetworkTests.Control("raise", "COVER_OPEN");
            Step(form);
            // Over USB the label holds the name alone, without an IP.
            Assert.Equal("IDP2100", Field<Label>(form, "labelPrinter").Text);
            Assert.Equal(42, Field<Gauge>(form, "inkGaugeM").Value);
            Assert.Equal(Texts.GetString("COVER_OPEN"), Field<Label>(form, "labelErrorHeader").Text);
            Assert.Contains("USB GET /status", NetworkTests.Control("log"));
            // Clears the raised error again for later tests.
            Module1.ConfirmErrorWarning(0);
        }
    }

    [Fact]
    public void TheConfigurationMenusShowThePrintersSettingsWithoutSendingThemBack()
    {
        using (Form1 form = WatchStandIn("waste=20&state=0"))
        {
            Module1.REST_NET_SetDryTime(6);
            Module1.REST_NET_SetPpsLevel(PpsLevel.PPS_LEVEL_HIGH);
            Module1.REST_NET_setInputTray(InputTray_t.INPUT_SHEETFEEDER_TRAY2_SELECTED);
            Module1.REST_NET_setManualFeedTofDetection(true);
            // Counts the settings requests so far; the step must not add any.
            int sent = NetworkTests.Control("log").Split('\n').Count(l => l.Contains("POST /settings"));
            Step(form);
            // The dry time combo's index equals the seconds: 6 selects index 6, and index 2 below
            // sends dryTime=2.
            Assert.Equal(6, Field<ToolStripComboBox>(form, "toolStripComboBox_USER_DEFINED_DRY_TIME").SelectedIndex);
            // The PPS combo's index equals the enum value.
            Assert.Equal((int)PpsLevel.PPS_LEVEL_HIGH, Field<ToolStripComboBox>(form, "toolStripComboBox_USER_DEFINED_PPS_LEVEL").SelectedIndex);
            Assert.True(Field<ToolStripMenuItem>(form, "ToolStripMenuItemSOURCE_TRAY_SHEETFEEDER").Checked);
            Assert.False(Field<ToolStripMenuItem>(form, "ToolStripMenuItemSOURCE_TRAY_AUTO").Checked);
            Assert.True(Field<ToolStripMenuItem>(form, "ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_ON").Checked);
            Assert.False(Field<ToolStripMenuItem>(form, "ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_OFF").Checked);
            Assert.Equal(sent, NetworkTests.Control("log").Split('\n').Count(l => l.Contains("POST /settings")));

            // a choice of the user's still goes to the printer
            Field<ToolStripComboBox>(form, "toolStripComboBox_USER_DEFINED_DRY_TIME").SelectedIndex = 2;
            Assert.Equal("NET POST /settings dryTime=2", LastCommand());
        }
    }

    [Fact]
    public void AMenuBoxKeepsWhatIsTypedAndFollowsThePrinterOnceTakenWithEnter()
    {
        using (Form1 form = WatchStandIn("waste=20&state=0"))
        {
            ToolStripTextBox box = Field<ToolStripTextBox>(form, "toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION");
            // With the drop-downs open and the box focused, a status step must leave the typed
            // text alone.
            Field<ToolStripMenuItem>(form, "ToolStripMenuItem_Configuration").ShowDropDown();
            Field<ToolStripMenuItem>(form, "ToolStripMenuItem_MANUAL_MEDIA_WAIT_AFTER_DETECTION").ShowDropDown();
            box.Focus();
            box.Text = "45";
            Step(form);
            Assert.Equal("45", box.Text);

            // Enter sends the value; afterwards the box follows the printer again, so a value set
            // elsewhere, 33, shows after the next step.
            CommandTests.Enter(form, "toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION", "45");
            Assert.Equal("NET POST /settings manualMediaWait=45", LastCommand());
            Module1.REST_NET_setManualMediaWaitAfterDetection(33);
            Step(form);
            Assert.Equal("33", box.Text);
        }
    }

    [Fact]
    public void ARaisedErrorShowsWithOkAndCancelAndOkConfirmsIt()
    {
        using (Form1 form = WatchStandIn("waste=20&state=1"))
        {
            NetworkTests.Control("raise", "OUT_OF_PAPER");
            // Two entries: the window shows the first, OUT_OF_PAPER; the entry without texts of
            // its own comes up later on its own.
            NetworkTests.Control("raise", "SOMETHING_NEW");
            Step(form);
            Assert.Equal(Texts.GetString("OUT_OF_PAPER"), Field<Label>(form, "labelErrorHeader").Text);
            Assert.Equal(Texts.GetString("OUT_OF_PAPER_DETAIL"), Field<Label>(form, "labelErrorDetail").Text);
            Assert.True(Field<Button>(form, "buttonOK").Visible);
            Assert.True(Field<Button>(form, "buttonCancel").Visible);
            Assert.Equal(Texts.GetString("CANCEL_TXT"), Field<Button>(form, "buttonCancel").Text);

            // OK confirms the whole list, which then reads back empty.
            Field<Button>(form, "buttonOK").PerformClick();
            Assert.Equal("NET POST /errors/confirm", LastCommand());
            sbyte** list;
            Assert.Equal(1, Module1.REST_NET_GetErrorWarningList(&list));
            Assert.True(list[0] == null);

            // an entry without texts of its own shows the unknown error
            NetworkTests.Control("raise", "SOMETHING_NEW");
            Step(form);
            Assert.Equal(Texts.GetString("UNKNOWN_ERROR"), Field<Label>(form, "labelErrorHeader").Text);
            Assert.Equal(Texts.GetString("UNKNOWN_ERROR_DETAIL"), Field<Label>(form, "labelErrorDetail").Text);
            Module1.REST_NET_ConfirmErrorWarning();
            Step(form);
            // After the entry is confirmed, the next step clears the header and hides OK.
            Assert.Equal("", Field<Label>(form, "labelErrorHeader").Text);
            Assert.False(Field<Button>(form, "buttonOK").Visible);
        }
    }

    [Fact]
    public void PrintHeadNotAlignedAlignsOnOkAndCancelSilencesIt()
    {
        using (Form1 form = WatchStandIn("waste=20&state=0"))
        {
            Raise(form, "PRINTHEAD_NOT_ALIGNED", SpecialError_t.SPECIAL_ERROR_ALIGN_HEAD);
            // OK on a not aligned print head sends the align request.
            Field<Button>(form, "buttonOK").PerformClick();
            Assert.Equal("NET POST /align", LastCommand());

            // Cancel silences the entry in the window while it stays on the printer, so it is
            // confirmed at the end for later tests.
            Field<Button>(form, "buttonCancel").PerformClick();
            Step(form);
            Assert.Equal("", Field<Label>(form, "labelErrorHeader").Text);
            Assert.Equal(SpecialError_t.SPECIAL_ERROR_NONE, Field<SpecialError_t>(form, "specialError"));
            Module1.REST_NET_ConfirmErrorWarning();
        }
    }

    [Fact]
    public void CancelOnAWiderJobWhileWaitingForMediaEndsTheWaitLoop()
    {
        using (Form1 form = WatchStandIn("waste=20&state=0&engine=2"))
        {
            Raise(form, "JOB_CANCELLED_WIDER", SpecialError_t.SPECIAL_ERROR_JOB_CANCELLED_WIDER);
            Field<Button>(form, "buttonCancel").PerformClick();
            // Cancel on this entry sends the exit-wait-for-media request, and the next step shows
            // the idle engine state.
            Assert.Equal("NET POST /exit-wait-for-media", LastCommand());
            Step(form);
            Assert.Equal(EngineState_t.ENGINE_STATE_IDLE, Field<EngineState_t>(form, "currentEngineState"));
            Module1.REST_NET_ConfirmErrorWarning();
        }
    }

    [Fact]
    public void AFullWasteInkContainerWarnsUntilCancelled()
    {
        using (Form1 form = WatchStandIn("waste=95&state=0"))
        {
            // A waste level of 95 brings the replacement warning without any raised entry.
            Step(form);
            Assert.Equal(95, Field<ColorBar>(form, "colorBarWasteInk").Value);
            Assert.Equal(SpecialError_t.SPECIAL_ERROR_WASTE_INK_CONTAINER_NEEDS_REPLACEMENT, Field<SpecialError_t>(form, "specialError"));
            Assert.Equal(Texts.GetString("WASTE_INK_CONTAINER_NEEDS_REPLACEMENT"), Field<Label>(form, "labelErrorHeader").Text);
            // Cancel silences the warning; the level is then put back to 20 for later tests.
            Field<Button>(form, "buttonCancel").PerformClick();
            Step(form);
            Assert.Equal("", Field<Label>(form, "labelErrorHeader").Text);
            NetworkTests.Control("levels", "waste=20");
        }
    }

    [Fact]
    public void MinimizedAnErrorGoesToThePopupWhoseOkConfirmsIt()
    {
        using (Form1 form = WatchStandIn("waste=20&state=1", minimized: true))
        {
            NetworkTests.Control("raise", "PAPER_JAM");
            Step(form);
            ErrorPopup popup = Field<ErrorPopup>(form, "mErrorPopup");
            // Minimized, the error shows in the popup kept in Form1's mErrorPopup field.
            Assert.True(popup.Visible);
            Assert.Equal(Texts.GetString("PAPER_JAM"), Field<Label>(popup, "labelHeader").Text);

            // The popup's OK confirms the errors, and the next step hides it.
            Field<Button>(popup, "buttonOK").PerformClick();
            Assert.Equal("NET POST /errors/confirm", LastCommand());
            Step(form);
            Assert.False(popup.Visible);
        }
    }
}
