using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenriTec;

/// <summary>
/// The menu commands of the service and configuration menus, clicked in Form1 with the printer
/// stand-in chosen over USB and over the network: what the stand-in receives or keeps.
/// </summary>
public unsafe class CommandTests
{
    /// <summary>Form1 with the stand-in as its printer, chosen as the USB and network forms do.</summary>
    static Form1 WithPrinter(string via)
    {
        Form1 form = ToolboxUnderTest.CreateMainForm();
        if (via == "USB")
        {
            Assert.Equal(1, Module1.REST_USB_SearchPrinters());
            form.selectedUsbPrinterChanged(0);
        }
        else
        {
            int count = Module1.REST_NET_SearchPrinters();
            Assert.Equal(1, Module1.REST_NET_setActivePrinterNum(Enumerable.Range(0, count).First(i => new string(Module1.REST_NET_getPrinterIP(i)) == "127.0.0.1")));
            // Form1 learns of the chosen printer by its IP, as it does when the network form
            // selects one.
            form.selectedNETPrinterChanged(Module1.REST_NET_getCurrentPrinterIP());
        }
        return form;
    }

    /// <summary>
    /// What the stand-in logs while action runs, without the log requests (the print channel logs
    /// once it is closed: awaited waits for it).
    /// </summary>
    static string Sent(Action action, string awaited = null)
    {
        // The log endpoint returns the whole log each time, so its length before the action marks
        // where the action's own lines begin.
        int before = NetworkTests.Control("log").Length;
        action();
        // Polls only when awaited is given, at most 50 times 100 ms, about five seconds; if the
        // text never appears the log is returned as it stands and the caller's assertion fails.
        for (int i = 0; i < 50 && awaited != null && !NetworkTests.Control("log").Substring(before).Contains(awaited); i++)
            Thread.Sleep(100);
        // The log reads themselves, including the polling above, show up as NET GET /control/log
        // lines, which are cut out so only the application's requests remain.
        return NetworkTests.Control("log").Substring(before).Replace("\nNET GET /control/log", "");
    }

    /// <summary>Answers each message box that action opens with answer; their texts.</summary>
    internal static List<string> Answering(DialogResult answer, Action action)
    {
        var texts = new List<string>();
        // HashSet.Add returns false for a box already seen, so a box still open on a later tick is
        // neither recorded nor answered twice.
        var answered = new HashSet<Form>();
        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                // Message boxes are found by form type name and their text read from a private
                // field of that form; ToList copies the matches first because closing a box
                // changes Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && answered.Add(f)).ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult ends the box's modal loop, so the code that opened it
                    // gets answer back.
                    box.DialogResult = answer;
                }
            };
            // Started before action, because action does not return until its boxes close; with no
            // box open the list stays empty.
            timer.Start();
            action();
        }
        return texts;
    }

    /// <summary>
    /// Reads the status through the channel the test chose: USB printer 0 signals success with 1,
    /// the network call with true. The struct lives on the stack and is passed by address, which is
    /// why the class is unsafe.
    /// </summary>
    static PrinterStatus_t Status(string via)
    {
        PrinterStatus_t status;
        Assert.True(via == "USB" ? Module1.REST_USB_getPrinterStatus(0, &status) == 1 : Module1.REST_NET_getPrinterStatus(&status));
        return status;
    }

    static void Click(Form1 form, string item)
    {
        // PerformClick runs the item's Click handler just as a user's click would.
        ToolboxUnderTest.Field<ToolStripMenuItem>(form, item).PerformClick();
    }

    static string Text(string key)
    {
        // The text of key in the currently selected language, to compare with what boxes and
        // controls show.
        return Globals.LangRes[Module1.SelectedLanguage].GetString(key);
    }

    /// <summary>Types text into a menu text box and presses Enter (the key goes through Form1's message filter).</summary>
    internal static void Enter(Form1 form, string box, string text)
    {
        ToolStripTextBox textBox = ToolboxUnderTest.Field<ToolStripTextBox>(form, box);
        textBox.Text = text;
        // The key is addressed to the hosted TextBox's handle because it is handed straight to
        // Form1's filter rather than posted to a queue.
        Message enter = Message.Create(textBox.TextBox.Handle, 0x100, (IntPtr)(int)Keys.Return, IntPtr.Zero); // WM_KEYDOWN
        // True means Form1's filter took the Enter key as handled.
        Assert.True(form.PreFilterMessage(ref enter));
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void CleaningAndAlignmentReachThePrinterLevel3AndAlignAfterTheirQuestion(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            // The menu level is one above the level sent: Level 1 sends level=0, Level 2 level=1,
            // Level 3 level=2.
            Assert.Contains(via + " POST /clean level=0", Sent(() => Click(form, "ToolStripMenuItemCleanPrintHeadLevel1")));
            Assert.Contains(via + " POST /clean level=1", Sent(() => Click(form, "ToolStripMenuItemCleanPrintHeadLevel2")));
            string log = null;
            // Level 3 first asks the warning; answering Cancel must leave the log without any
            // clean request.
            Assert.Equal(new[] { Text("CLEAN_PRINTHEAD_L3_WARNING") }, Answering(DialogResult.Cancel, () => log = Sent(() => Click(form, "ToolStripMenuItemCleanPrintHeadLevel3"))));
            Assert.DoesNotContain("/clean", log);
            Answering(DialogResult.OK, () => log = Sent(() => Click(form, "ToolStripMenuItemCleanPrintHeadLevel3")));
            Assert.Contains(via + " POST /clean level=2", log);
            // Alignment asks its question too, and after OK the align request follows.
            Assert.Equal(new[] { Text("PRINTHEAD_NOT_ALIGNED_DETAIL") }, Answering(DialogResult.OK, () => log = Sent(() => Click(form, "ToolStripMenuItem_AlignPrinthead"))));
            Assert.Contains(via + " POST /align", log);
        }
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void TheNozzlePatternGoesThroughThePrintChannel(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            // The byte count expected is the length of the embedded resource Toolbox.102; only the
            // size is compared, not the contents.
            int size = (int)typeof(Form1).Assembly.GetManifestResourceStream("Toolbox.102").Length;
            string arrived = (via == "USB" ? "USB print " : "NET POST /print ") + size + " bytes";
            // The expected line is also what Sent waits for.
            Assert.Contains(arrived, Sent(() => Click(form, "ToolStripMenuItem_NozzlePattern"), arrived));
        }
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void TheNetworkConfigurationAndQualityReportPagesArePrinted(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            // Each page is requested by its enum's integer value.
            Assert.Contains(via + " POST /page page=" + (int)InternalPage_t.NP_CONFIG_NET_PAGE, Sent(() => Click(form, "ToolStripMenuItem_NetworkConfigPage")));
            Assert.Contains(via + " POST /page page=" + (int)InternalPage_t.NP_DIAGNOSTICS_PAGE, Sent(() => Click(form, "ToolStripMenuItem_PRINT_QUALITY_REPORT")));
        }
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void EachSourceTrayIsKeptByThePrinter(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            // Each source tray menu item and the tray value the printer must report after it is
            // clicked.
            var items = new Dictionary<string, InputTray_t>
            {
                ["ToolStripMenuItemSOURCE_TRAY_FRONT_MANUAL"] = InputTray_t.INPUT_TRAY_FRONT_MANUAL_SELECTED,
                ["ToolStripMenuItemSOURCE_TRAY_SHEETFEEDER"] = InputTray_t.INPUT_SHEETFEEDER_TRAY2_SELECTED,
                ["ToolStripMenuItemSOURCE_TRAY_AUTO"] = InputTray_t.INPUT_TRAY_AUTO_SELECTED,
                ["ToolStripMenuItemSOURCE_TRAY_DRIVER"] = InputTray_t.INPUT_TRAY_DRIVER_SELECTED,
            };
            foreach (var item in items)
            {
                Click(form, item.Key);
                // Reading the status back after every click shows the printer kept the choice, not
                // only the menu.
                PrinterStatus_t status = Status(via);
                Assert.Equal(item.Value, Module1.getInputTray(&status));
            }
        }
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void LoadTestsRunFromTheFrontAndTheSheetFeeder(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            // The front load test sends tray=0 and the sheet feeder tray=1.
            Assert.Contains(via + " POST /loadtest tray=0", Sent(() => Click(form, "frontToolStripMenuItem")));
            Assert.Contains(via + " POST /loadtest tray=1", Sent(() => Click(form, "sheetFeederToolStripMenuItem")));
        }
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void SettingsLandInThePrinter(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            Click(form, "ToolStripMenuItem_MEDIA_PRE_ALIGN_ON");
            PrinterStatus_t status = Status(via);
            // Pre-align on reads back as 1 and off as 0.
            Assert.Equal(1, Module1.isMediaPreAlignOn(&status));
            Click(form, "ToolStripMenuItem_MEDIA_PRE_ALIGN_OFF");
            status = Status(via);
            Assert.Equal(0, Module1.isMediaPreAlignOn(&status));

            Enter(form, "toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION", "17");
            status = Status(via);
            Assert.Equal(17, Module1.GetManualMediaWaitAfterDetection(&status));

            // The carriage speed limit is sent and also kept in Module1.CarriageSpeedLimit.
            Assert.Contains(via + " POST /settings carriageSpeedLimit=99", Sent(() => Enter(form, "toolStripTextBox_CarriageSpeedLimitValue", "99")));
            Assert.Equal(99, Module1.CarriageSpeedLimit);

            string log = null;
            // Choosing the K nano ink first shows a change warning; after OK the ink type goes out
            // as inkType=32.
            Assert.Equal(new[] { Text("SELECT_INK_TYPE_WARNING_CHANGE") }, Answering(DialogResult.OK, () => log = Sent(() => Click(form, "ToolStripMenuItem_SELECT_INK_TYPE_K_NANO"))));
            Assert.Contains(via + " POST /settings inkType=32", log);

            // The waste level is raised to 50 first, so a reading of 0 afterwards can only come
            // from the reset, which asks two boxes: its help text, then the confirmation.
            NetworkTests.Control("levels", "waste=50");
            Assert.Equal(new[] { Text("RESET_WASTE_INK_CONTAINER_HELP_TXT"), Text("RESET_WASTE_INK_CONTAINER_SURE") }, Answering(DialogResult.OK, () => Click(form, "ToolStripMenuItem_RESET_WASTE_INK_CONTAINER")));
            status = Status(via);
            Assert.Equal(0, Module1.GetWasteInkCurrentLiquidLevel(&status));
        }
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void AWrongManualMediaWaitShowsItsMessageAndSendsNothing(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            string log = null;
            Assert.Equal(new[] { Text("MANUAL_MEDIA_WAIT_AFTER_DETECTION_WRONG_VALUE") }, Answering(DialogResult.OK, () => log = Sent(() => Enter(form, "toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION", "128"))));
            Assert.DoesNotContain("POST", log);
        }
    }

    [Fact]
    public void AStartCarriageSpeedLimitIsSentWhenAPrinterIsChosen()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            Module1.CarriageSpeedLimit = 42; // as Main sets it for `csl 42`
            Assert.Equal(1, Module1.REST_USB_SearchPrinters());
            // Choosing a USB printer sends the start limit by itself, without any menu click.
            Assert.Contains("USB POST /settings carriageSpeedLimit=42", Sent(() => form.selectedUsbPrinterChanged(0)));
        }
    }

    [Theory]
    [InlineData("USB")]
    [InlineData("NET")]
    public void AboutPrinterShowsTheStandInsFacts(string via)
    {
        using (Form1 form = WithPrinter(via))
        {
            // About Printer opens the form kept in Form1's mAboutPrinter field, whose rich text
            // box holds the printer facts.
            Click(form, "aboutPrinterToolStripMenuItem");
            About_Printer about = ToolboxUnderTest.Field<About_Printer>(form, "mAboutPrinter");
            string info = ToolboxUnderTest.Field<RichTextBox>(about, "richTextBox1").Text;
            Assert.True(about.Visible);
            Assert.Contains("Printer: IDP2100", info);
            Assert.Contains(via == "USB" ? "USB printer: 0" : "IP address: 127.0.0.1", info);
            Assert.Matches("Total impressions: [0-9]+", info);
            Assert.Contains("Mono impressions: 800", info);
            // Firmware, host name and Bonjour name are checked over USB only.
            if (via == "USB")
            {
                Assert.Contains("Firmware version: IDP2100 firmware 3.1.0", info);
                Assert.Contains("Host name: IDP2100", info);
                Assert.Contains("Bonjour service name: IDP2100", info);
            }
            Assert.Equal(Text("ABOUT_PRINTER_SAVE"), ToolboxUnderTest.Field<Button>(about, "buttonSave").Text);
            // The form stays reachable through Form1's field after Close; only that it is no
            // longer visible is checked.
            about.Close();
            Assert.False(about.Visible);
        }
    }
}
