/*
 * Fills PrinterListForm with the network library's search results, each shown as name and IP, and
 * makes the chosen index the active network printer, handing its IP to
 * Globals.netPrinterIPChanged.
 */
namespace ZenriTec
{
    /// <summary>The network printers found by a search; the one selected becomes the active printer.</summary>
    public class NetPrinterForm : PrinterListForm
    {
        public NetPrinterForm() : base("NET_PRINTERS")
        {
        }

        protected override int SearchPrinters()
        {
            return Module1.REST_NET_SearchPrinters();
        }

        protected override unsafe string PrinterText(int i)
        {
            return new string(Module1.REST_NET_getPrinterName(i)) + "  (" + new string(Module1.REST_NET_getPrinterIP(i)) + ")";
        }

        protected override unsafe bool SelectPrinter(int i)
        {
            // A zero result refuses the choice, and the list window then stays open.
            if (Module1.REST_NET_setActivePrinterNum(i) == 0)
                return false;
            Globals.netPrinterIPChanged(Module1.REST_NET_getCurrentPrinterIP());
            return true;
        }
    }
}
