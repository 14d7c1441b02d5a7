namespace ZenriTec
{
    /// <summary>The USB printers found by a search; the one selected becomes the active printer.</summary>
    public class UsbPrinterForm : PrinterListForm
    {
        public UsbPrinterForm() : base("USB_PRINTERS")
        {
        }

        protected override int SearchPrinters()
        {
            return Module1.REST_USB_SearchPrinters();
        }

        protected override unsafe string PrinterText(int i)
        {
            return new string(Module1.getPrinterName(i));
        }

        protected override bool SelectPrinter(int i)
        {
            Globals.usbPrinterNumChanged(i);
            return true;
        }
    }
}
