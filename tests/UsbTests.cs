/*
 * Tests drive Module1's USB calls and the USB printer form against the printer reached through the
 * channels that TOOLBOX_USB_PRINTERS names. Most tests first call REST_USB_SearchPrinters so that
 * printer index 0 is known to Module1. The no-printer test points the variable elsewhere and
 * searches again afterwards, so the following tests find the printer. Error raising and the
 * printer's log go through NetworkTests.Control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenriTec;
using ZenriTec.connection;

/// <summary>USB printers through Module1 against the printer stand-in's USB channels (TOOLBOX_USB_PRINTERS).</summary>
public unsafe class UsbTests
{
    [Fact]
    public void TheSearchFindsItAndReadsItsName()
    {
        Assert.Equal(1, Module1.REST_USB_SearchPrinters());
        Assert.Equal(1, Module1.SupportedRestDevicesCount);
        Assert.Equal("IDP2100", new string(Module1.GetPrinterName(0)));
        // With one printer found, index 1 is past the end, and the name comes back as null.
        Assert.True(Module1.GetPrinterName(1) == null);
    }

    [Fact]
    public void ChoosingItInTheUsbFormMakesForm1FollowIt()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            // The USB form is read from mUsbForm only after this click.
            ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_USB").PerformClick();
            UsbPrinterForm usb = ToolboxUnderTest.Field<UsbPrinterForm>(form, "mUsbForm");
            ToolboxUnderTest.Field<Button>(usb, "buttonSearch").PerformClick();
            ListBox list = ToolboxUnderTest.Field<ListBox>(usb, "listBoxPrinters");
            Assert.Equal(new[] { "IDP2100" }, list.Items.Cast<string>());
            // Choosing row 0 and pressing Select should leave Form1 on a USB connection with
            // printer number 0.
            list.SelectedIndex = 0;
            ToolboxUnderTest.Field<Button>(usb, "buttonSelect").PerformClick();
            Assert.Equal(connection_t.USB, ToolboxUnderTest.Field<connection_t>(form, "activeConnection"));
            Assert.Equal(0, ToolboxUnderTest.Field<int>(form, "USBPrinter"));
        }
    }

    [Fact]
    public void ASetterChangesTheNextStatusRead()
    {
        Module1.REST_USB_SearchPrinters();
        PrinterStatus_t status;
        // Writing 17 and then 4 shows that each read follows the latest write, not a leftover or
        // default value.
        foreach (int offset in new[] { 17, 4 })
        {
            Assert.Equal(1, Module1.REST_USB_SetPaperBottomOversprayOffset(0, offset));
            Assert.Equal(1, Module1.REST_USB_getPrinterStatus(0, &status));
            Assert.Equal(offset, Module1.GetPaperBottomOversprayOffset(&status));
        }
        int left, top;
        // Left 360 and top 48 come back in that order through the two out pointers.
        Assert.Equal(1, Module1.REST_USB_setMargins(0, 360, 48));
        Assert.True(Module1.REST_USB_getMargins(0, &left, &top));
        Assert.Equal(new[] { 360, 48 }, new[] { left, top });
    }

    [Fact]
    public void TheErrorListComesBackAndIsCleared()
    {
        Module1.REST_USB_SearchPrinters();
        NetworkTests.Control("raise", "OUT_OF_PAPER");
        sbyte** list;
        // The list is a null-terminated array of C strings: one entry, then null.
        Assert.Equal(1, Module1.GetErrorWarningList(0, &list));
        Assert.Equal("OUT_OF_PAPER", new string(list[0]));
        Assert.True(list[1] == null);
        Assert.Equal(1, Module1.ConfirmErrorWarning(0));
        Assert.Equal(1, Module1.GetErrorWarningList(0, &list));
        Assert.True(list[0] == null);
    }

    [Fact]
    public void PrintDataSentOnThePrintChannelArrives()
    {
        Module1.REST_USB_SearchPrinters();
        // Only the length matters here, since the log line names just the byte count.
        sbyte* data = stackalloc sbyte[2345];
        Assert.Equal(1, Module1.printFromBuffer(0, data, 2345));
        // Polls up to 50 times at 100 ms, so about five seconds in all.
        for (int i = 0; i < 50 && !NetworkTests.Control("log").Contains("USB print 2345 bytes"); i++)
            System.Threading.Thread.Sleep(100); // the stand-in logs once the channel is closed
        Assert.Contains("USB print 2345 bytes", NetworkTests.Control("log"));
    }

    [Fact]
    public void WithNoPrinterTheSearchFindsNoneAndCommandsFail()
    {
        string printers = Environment.GetEnvironmentVariable("TOOLBOX_USB_PRINTERS");
        Environment.SetEnvironmentVariable("TOOLBOX_USB_PRINTERS", "/tmp/toolbox-test-no-printer");
        try
        {
            PrinterStatus_t status;
            sbyte* data = stackalloc sbyte[16];
            Assert.Equal(0, Module1.REST_USB_SearchPrinters());
            Assert.Equal(0, Module1.REST_USB_getPrinterStatus(0, &status));
            Assert.Equal(0, Module1.cleanPrinthead(0, 1));
            Assert.Equal(0, Module1.AlignPrintHead(0));
            Assert.Equal(0, Module1.printFromBuffer(0, data, 16));
            // After these failed calls, the last error reports an invalid printer.
            Assert.Equal(ErrorCode.INVALID_PRINTER, Module1.PrinterGetLastError());
        }
        finally
        {
            Environment.SetEnvironmentVariable("TOOLBOX_USB_PRINTERS", printers);
            // Searching again puts printer 0 back for the tests that follow.
            Module1.REST_USB_SearchPrinters();
        }
    }
}
