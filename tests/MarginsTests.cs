/*
 * Exercises margin sets end to end: saving and deleting in the PrinterMargins admin window, the
 * local PrinterMargins.txt file, a server folder switched on and off, and choosing a set in
 * CurrentMargins, whose Set button hands the values to Globals.setPrinterMarginsDelegated. xUnit
 * builds a new instance for each test, so the constructor gives every test its own config folder
 * and empty lists, and Dispose restores the server setting and deletes the folder. Margins are
 * typed in millimetres and stored as whole numbers: 5 mm is written as 472 and 3 mm as 283, and
 * stored values are shown back in millimetres.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenriTec;

/// <summary>
/// Margins. The application data folder (XDG_CONFIG_HOME under Mono) points at a fresh temp folder
/// for each test, and the server switch starts off; the registry's server setting is put back after.
/// </summary>
public class MarginsTests : IDisposable
{
    /// <summary>
    /// The Guid keeps each test's folder apart from any other.
    /// </summary>
    private readonly string tempFolder = Path.Combine(Path.GetTempPath(), "toolbox-margins-" + Guid.NewGuid().ToString("N"));
    private readonly string savedServerFolder;
    private readonly bool savedUseServer;

    public MarginsTests()
    {
        // Set before anything asks Module1 for the application data folder, so the margins file
        // lands in the temp folder.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(tempFolder, "config"));
        // Both lists start empty, so sets from an earlier test cannot leak into this one.
        Globals.PrinterMarginsListLocal = new cliext.rw();
        Globals.PrinterMarginsListServer = new cliext.rw();
        savedServerFolder = Module1.getServerMarginsFolder();
        savedUseServer = Module1.getUseServerMargins();
        // An empty folder with the switch off, as each test expects to begin.
        Module1.setServerMargins("", false);
    }

    public void Dispose()
    {
        Module1.setServerMargins(savedServerFolder, savedUseServer);
        // The folder may not exist when a test wrote nothing.
        if (Directory.Exists(tempFolder))
            Directory.Delete(tempFolder, true);
    }

    /// <summary>
    /// Runs action, presses the button named answer on the message box it shows, and returns the
    /// box's text (null when none came up).
    /// </summary>
    private static string AnswerMessageBox(Action action, string answer)
    {
        string text = null;
        // A WinForms timer, whose ticks run inside the message box's modal loop while action is
        // blocked.
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    // Stopped at the first box, so one box is answered; the click below closes it
                    // and lets action go on.
                    timer.Stop();
                    text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                    // Clicks the button whose text equals answer; First throws, failing the test,
                    // if there is none.
                    box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                }
            };
            timer.Start();
            action();
        }
        return text;
    }

    private static void SaveSet(PrinterMargins admin, string name, decimal leftMm, decimal topMm)
    {
        ToolboxUnderTest.Field<TextBox>(admin, "textBoxMarginSettingsName").Text = name;
        ToolboxUnderTest.Field<NumericUpDown>(admin, "numericUpDownLeftMargin").Value = leftMm;
        ToolboxUnderTest.Field<NumericUpDown>(admin, "numericUpDownTopMargin").Value = topMm;
        // Saving takes the name and the two millimetre values from the boxes.
        ToolboxUnderTest.Field<Button>(admin, "buttonSaveMargins").PerformClick();
    }

    [Fact]
    public void SavedSetsGoToTheLocalFileAndDeletingOneLeavesTheOther()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            // Loads the empty local file into the lists before the admin window uses them.
            Module1.loadPrinterMargins();
            ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_MARGINS_ADMIN").PerformClick();
            PrinterMargins admin = ToolboxUnderTest.Field<PrinterMargins>(form, "mPrinterMarginsAdmin");
            SaveSet(admin, "A4 test", 5.0m, 3.0m);
            SaveSet(admin, "Letter", -1.5m, 0.2m);

            string file = Path.Combine(tempFolder, "config", "ZenriTec", "Toolbox", "PrinterMargins.txt");
            // One line per set, in the order saved: 5 mm and 3 mm become 472 and 283, -1.5 mm and
            // 0.2 mm become -142 and 19.
            Assert.Equal(new[] { "A4 test;472;283", "Letter;-142;19" }, File.ReadAllLines(file));
            CheckedListBox list = ToolboxUnderTest.Field<CheckedListBox>(admin, "checkedListBoxMargins");
            // The list converts the stored values back: 472 shows as 5mm and -142 as -1.5mm.
            Assert.Equal(new object[] { "A4 test  (5mm | 3mm)", "Letter  (-1.5mm | 0.2mm)" }, list.Items.Cast<object>().ToArray());

            list.SetItemChecked(0, true);
            // Deleting asks first, listing each checked set as a line beginning with a dash.
            string question = AnswerMessageBox(() => ToolboxUnderTest.Field<Button>(admin, "buttonDeleteMargins").PerformClick(), "OK");
            Assert.Contains("- A4 test", question);
            Assert.Equal(new object[] { "Letter  (-1.5mm | 0.2mm)" }, list.Items.Cast<object>().ToArray());

            // Loading the file again shows the deletion was written to disk, not just taken from
            // the list.
            Module1.loadPrinterMargins();
            Assert.Equal(1, Globals.PrinterMarginsListLocal.size());
            Assert.Equal("Letter", Globals.PrinterMarginsListLocal[0].Name);
            Assert.Equal(-142, Globals.PrinterMarginsListLocal[0].LeftEdge);
            Assert.Equal(19, Globals.PrinterMarginsListLocal[0].TopEdge);
            admin.Hide();
        }
    }

    [Fact]
    public void AnEmptyNameIsRefusedWithAMessage()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            Module1.loadPrinterMargins();
            PrinterMargins admin = ToolboxUnderTest.Field<PrinterMargins>(form, "mPrinterMarginsAdmin");
            admin.Show();
            // A name of spaces counts as empty; the message is a fixed English text, not a LangRes
            // entry.
            string message = AnswerMessageBox(() => SaveSet(admin, "  ", 5.0m, 3.0m), "OK");
            Assert.Equal("Please enter a name for the margin set.", message);
            Assert.Equal(0, Globals.PrinterMarginsListLocal.size());
            Assert.False(File.Exists(Module1.getPrinterLocalMarginsFile()));
            admin.Hide();
        }
    }

    [Fact]
    public void ChoosingALocalOrServerSetPutsItsValuesInTheBoxesAndSetSendsThem()
    {
        string server = Path.Combine(tempFolder, "share");
        Directory.CreateDirectory(server);
        // The last two fields are the edges, so the name keeps its inner semicolons: Envelope;a;b
        // with 94 and -47.
        File.WriteAllLines(Path.Combine(server, "PrinterMargins.txt"), new[] { "Envelope;a;b;94;-47" });
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            Module1.loadPrinterMargins();
            PrinterMargins admin = ToolboxUnderTest.Field<PrinterMargins>(form, "mPrinterMarginsAdmin");
            admin.Show();
            SaveSet(admin, "A4 test", 5.0m, 3.0m);
            // With the folder set but the switch off, the server list stays empty.
            Module1.setServerMargins(server, false);
            Assert.Equal(0, Globals.PrinterMarginsListServer.size());
            // Checking the box turns the switch on and loads the server file into
            // PrinterMarginsListServer.
            ToolboxUnderTest.Field<CheckBox>(admin, "checkBoxUseServerMargins").Checked = true;
            Assert.True(Module1.getUseServerMargins());
            Assert.Equal("Envelope;a;b", Globals.PrinterMarginsListServer[0].Name);

            ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_Margins").PerformClick();
            CurrentMargins current = ToolboxUnderTest.Field<CurrentMargins>(form, "mCurrentMargins");
            ComboBox sets = ToolboxUnderTest.Field<ComboBox>(current, "comboBoxMargins");
            // Local sets come first tagged [LOC], server sets after tagged [SRV]; the server's 94
            // and -47 show as 1mm and -0.5mm.
            Assert.Equal(new object[] { "[LOC]  A4 test  (5mm | 3mm)", "[SRV]  Envelope;a;b  (1mm | -0.5mm)" }, sets.Items.Cast<object>().ToArray());

            int sentLeft = 0, sentTop = 0;
            // The delegate is replaced so the Set button's values are caught without a printer.
            Globals.setPrinterMarginsDelegated = (left, top) => { sentLeft = left; sentTop = top; };
            sets.SelectedIndex = 1;
            Assert.Equal(1.0m, ToolboxUnderTest.Field<NumericUpDown>(current, "numericUpDownLeft").Value);
            Assert.Equal(-0.5m, ToolboxUnderTest.Field<NumericUpDown>(current, "numericUpDownTop").Value);
            sets.SelectedIndex = 0;
            Assert.Equal(5.0m, ToolboxUnderTest.Field<NumericUpDown>(current, "numericUpDownLeft").Value);
            Assert.Equal(3.0m, ToolboxUnderTest.Field<NumericUpDown>(current, "numericUpDownTop").Value);
            // Set converts the boxes' 5 mm and 3 mm back to 472 and 283.
            ToolboxUnderTest.Field<Button>(current, "buttonSetMargins").PerformClick();
            Assert.Equal(472, sentLeft);
            Assert.Equal(283, sentTop);

            // Unchecking empties the server list but keeps the folder setting.
            ToolboxUnderTest.Field<CheckBox>(admin, "checkBoxUseServerMargins").Checked = false;
            Assert.Equal(0, Globals.PrinterMarginsListServer.size());
            Assert.Equal(server, Module1.getServerMarginsFolder());
            current.Hide();
            admin.Hide();
        }
    }
}
