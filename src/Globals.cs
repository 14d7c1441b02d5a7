/*
 * What the program's windows share: the language and icon resources, the margins lists, the
 * one-instance semaphore and the callbacks through which the other windows reach Form1.
 */
using System.Resources;
using System.Threading;

internal static class Globals
{
    internal static ResourceManager[] LangRes;
    internal static ResourceManager iconRes;
    internal static PrinterMarginsList PrinterMarginsListLocal;
    internal static PrinterMarginsList PrinterMarginsListServer;
    internal static Semaphore ToolboxRunning;
    internal static USB_SelectedPrinterNoChanged usbPrinterNumChanged;
    internal static NET_SelectedPrinterIPChanged netPrinterIPChanged;
    internal static SET_PrinterMargins setPrinterMarginsDelegated;
    internal static DelegateOK handleOK;
    internal static DelegateCancel handleCancel;
    internal static DelegateShowInkLevelsOnDesktop delegateShowInkLevelsOnDesktop;
}
