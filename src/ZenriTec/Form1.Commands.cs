/*
 * Runs printer commands over whichever link is active. Most methods take printerStatusMutex and
 * then choose a path: the USB REST call when a USB printer handle is open (not -1) and the active
 * connection is USB REST, or the network REST call when it is NET REST. USB calls return an int,
 * and a nonzero value is read as success. When neither connection matches, nothing is sent and the
 * methods that return a bool give false. Head cleaning and the network configuration page skip the
 * lock and choose the link by their own rules.
 */
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns nothing, so the caller cannot tell whether the cancel bit reached the printer;
        /// if no connection matches, the call does nothing.
        /// </summary>
        private void SetCancelPrintJobBit()
        {
            // Holding printerStatusMutex keeps this command from interleaving with any other code
            // that holds the same lock on the shared connection.
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    Module1.REST_USB_SetCancelPrintJobBit(USBPrinter);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    Module1.REST_NET_SetCancelPrintJobBit();
            }
        }

        private bool SetInputTray(InputTray_t t)
        {
            bool ret = false;
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    ret = (Module1.REST_USB_setInputTray(USBPrinter, t) == 0 ? false : true);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    ret = Module1.REST_NET_setInputTray(t);
            }
            // Still false if neither connection branch ran.
            return ret;
        }

        private bool printPrintQualityReport()
        {
            bool ret = false;
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    ret = (Module1.REST_USB_printDiagnosticsPage(USBPrinter) == 0 ? false : true);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    ret = Module1.REST_NET_printDiagnosticsPage();
            }
            return ret;
        }

        private bool SetCancelWiderJobs(bool cancel)
        {
            bool ret = false;
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    ret = (Module1.REST_USB_SetCancelWiderJobs(USBPrinter, cancel ? 1 : 0) == 0 ? false : true);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    ret = Module1.REST_NET_SetCancelWiderJobs(cancel);
            }
            return ret;
        }

        private bool SetPaperBottomOversprayOffset(int overspray)
        {
            bool ret = false;
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    ret = (Module1.REST_USB_SetPaperBottomOversprayOffset(USBPrinter, overspray) == 0 ? false : true);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    ret = Module1.REST_NET_SetPaperBottomOversprayOffset(overspray);
            }
            return ret;
        }

        private bool SetTray2PaperAdvanceLineFeedForwardMove(int on)
        {
            // Both the USB and the network call return an int here, so a single nonzero test
            // covers both links.
            int ret = 0;
            bool result;
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    ret = Module1.REST_USB_SetTray2PaperAdvanceLineFeedForwardMove(USBPrinter, on);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    ret = Module1.REST_NET_SetTray2PaperAdvanceLineFeedForwardMove(on);
                // Set inside the lock; if no connection matched, ret is still 0, so the method
                // returns false.
                result = ret == 0 ? false : true;
            }
            return result;
        }

        /// <summary>
        /// Takes no lock and ignores activeConnection: any USB handle of 0 or more cleans over USB,
        /// and otherwise the network path is tried.
        /// </summary>
        private unsafe void CleanPrintHead(int lvl)
        {
            sbyte* ppIP = null;
            if (USBPrinter >= 0)
                Module1.cleanPrinthead(USBPrinter, lvl);
            else
            {
                ppIP = Module1.REST_NET_getCurrentPrinterIP();
                // Only the first character is tested, so an empty IP string skips the network
                // clean.
                if (*ppIP != 0)  //stampa se IP valido
                    Module1.REST_NET_cleanPrinthead(lvl);
            }
        }

        /// <summary>
        /// Takes no lock and chooses the link from activeConnection alone. A nonzero USB result
        /// counts as success, and any other connection type returns false.
        /// </summary>
        private bool PrintNetworkConfigPage()
        {
            if (activeConnection == connection.connection_t.NET_REST_CON)
            {
                if (Module1.REST_NET_printNetworkConfigurationPage())
                    return true;//NB viene inviata al server, ritorna si se ok
            }
            else if (activeConnection == connection.connection_t.USB_REST_CON)
            {
                if (Module1.printNetworkConfigurationPage(USBPrinter) != 0)
                    return true;
            }

            return false;
        }
    }
}
