using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZenriTec;
using ZenriTec.connection;

/// <summary>Network printers through Module1 against the printer stand-in (tests/run starts it).</summary>
public unsafe class NetworkTests
{
    /// <summary>A control request to the stand-in (POST with a body, else GET); the reply's body.</summary>
    internal static string Control(string what, string body = null)
    {
        using (var client = new TcpClient("127.0.0.1", Module1.PrinterPort()))
        {
            // Without a body the request is a GET with Content-Length 0.
            byte[] b = Encoding.ASCII.GetBytes(body ?? "");
            byte[] head = Encoding.ASCII.GetBytes((body == null ? "GET" : "POST") + " /control/" + what + " HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + b.Length + "\r\n\r\n");
            client.GetStream().Write(head, 0, head.Length);
            client.GetStream().Write(b, 0, b.Length);
            string reply = new StreamReader(client.GetStream(), Encoding.ASCII).ReadToEnd();
            // The reply's body is everything after the first blank line, past the headers.
            return reply.Substring(reply.IndexOf("\r\n\r\n") + 4);
        }
    }

    /// <summary>Searches and makes the stand-in (answering from 127.0.0.1) the active printer.</summary>
    static void ChooseStandIn()
    {
        int count = Module1.REST_NET_SearchPrinters();
        // First throws, failing the test, if no answer came from 127.0.0.1.
        int i = Enumerable.Range(0, count).First(n => new string(Module1.REST_NET_getPrinterIP(n)) == "127.0.0.1");
        Assert.Equal(1, Module1.REST_NET_setActivePrinterNum(i));
    }

    [Fact]
    public void DiscoveryFindsTheStandIn()
    {
        int count = Module1.REST_NET_SearchPrinters();
        // After a search, Module1's broadcast address list must hold at least one entry.
        Assert.True(Module1.numBroadCastAdressListEntries >= 1);
        Assert.Contains(Enumerable.Range(0, count), i => new string(Module1.REST_NET_getPrinterName(i)) == "IDP2100" && new string(Module1.REST_NET_getPrinterIP(i)) == "127.0.0.1");
    }

    [Fact]
    public void ChoosingItInTheNetworkFormMakesForm1FollowIt()
    {
        using (Form1 form = ToolboxUnderTest.CreateMainForm())
        {
            ToolboxUnderTest.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_NET").PerformClick();
            NetPrinterForm net = ToolboxUnderTest.Field<NetPrinterForm>(form, "mNetForm");
            Assert.True(net.Visible);
            ToolboxUnderTest.Field<Button>(net, "buttonSearch").PerformClick();
            ListBox list = ToolboxUnderTest.Field<ListBox>(net, "listBoxPrinters");
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(s => s.Contains("(127.0.0.1)"));
            ToolboxUnderTest.Field<Button>(net, "buttonSelect").PerformClick();
            Assert.Equal(connection_t.NETWORK, ToolboxUnderTest.Field<connection_t>(form, "activeConnection"));
            Assert.Equal("127.0.0.1", new string(Module1.REST_NET_getCurrentPrinterIP()));
            Assert.Equal("IDP2100", new string(Module1.REST_NET_getCurrentPrinterName()));
            Assert.False(net.Visible);
        }
    }

    [Fact]
    public void ASetterChangesTheNextStatusRead()
    {
        ChooseStandIn();
        PrinterStatus_t status;
        foreach (int seconds in new[] { 7, 3 })
        {
            // Two different values, 7 then 3, so the second read cannot pass on a value left by
            // the first.
            Assert.Equal(1, Module1.REST_NET_SetDryTime(seconds));
            Assert.True(Module1.REST_NET_getPrinterStatus(&status));
            Assert.Equal(seconds, Module1.GetDryTime(&status));
        }
    }

    [Fact]
    public void TheErrorListComesBackAndIsCleared()
    {
        ChooseStandIn();
        Control("raise", "OUT_OF_PAPER");
        Control("raise", "PAPER_JAM");
        // An array of C strings, ended by a null pointer.
        sbyte** list;
        // Entries come back in the order raised.
        Assert.Equal(1, Module1.REST_NET_GetErrorWarningList(&list));
        Assert.Equal("OUT_OF_PAPER", new string(list[0]));
        Assert.Equal("PAPER_JAM", new string(list[1]));
        Assert.True(list[2] == null);
        // Confirming clears the list, so the next read gives a null first entry.
        Assert.Equal(1, Module1.REST_NET_ConfirmErrorWarning());
        Assert.Equal(1, Module1.REST_NET_GetErrorWarningList(&list));
        Assert.True(list[0] == null);
    }

    [Fact]
    public void MarginsAndPrintDataReachThePrinter()
    {
        ChooseStandIn();
        int left, top;
        Assert.True(Module1.REST_NET_setMargins(480, 96));
        Assert.True(Module1.REST_NET_getMargins(&left, &top));
        Assert.Equal(480, left);
        Assert.Equal(96, top);
        sbyte* data = stackalloc sbyte[4321];
        Assert.Equal(1, Module1.REST_NET_Print(data, 4321));
        Assert.Contains("NET POST /print 4321 bytes", Control("log"));
    }

    [Fact]
    public void ARefusedConnectionGivesTheFailureValue()
    {
        ChooseStandIn();
        // The port is saved so finally can put it back; if the variable was unset, setting null
        // removes it again.
        string port = Environment.GetEnvironmentVariable("PRINTER_PORT");
        Environment.SetEnvironmentVariable("PRINTER_PORT", "1"); // nothing listens there
        try
        {
            PrinterStatus_t status;
            sbyte** list;
            // Each function reports the refused connection in its own form: false where it returns
            // bool, 0 where it returns int.
            Assert.False(Module1.REST_NET_getPrinterStatus(&status));
            Assert.False(Module1.REST_NET_cleanPrinthead(0));
            Assert.Equal(0, Module1.REST_NET_SetDryTime(5));
            Assert.Equal(0, Module1.REST_NET_GetErrorWarningList(&list));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PRINTER_PORT", port);
        }
    }
}
