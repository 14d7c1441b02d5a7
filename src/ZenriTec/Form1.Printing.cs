/*
 * Sends commands and print data to the selected printer and collects its details for display. Each
 * command method takes printerStatusMutex and then routes the call. It goes to the USB REST
 * functions when a USB printer number is set and the connection is USB_REST_CON, and to the
 * network REST functions when the connection is NET_REST_CON. Otherwise nothing is sent. Print
 * jobs from a chosen PRN file or an embedded resource become a byte array that PrintBuffer pins
 * and passes on unchanged. PreFilterMessage, registered as an application message filter, forwards
 * Enter presses to the KeyDown handlers of three menu text boxes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class Form1 : Form, IMessageFilter
    {
        /// <summary>
        /// Created once with the form and reused for every About printer request, which only hands
        /// it new text.
        /// </summary>
        private About_Printer mAboutPrinter = new About_Printer();

        // Under Mono an open menu takes the Enter key from the text boxes in its drop-downs (it
        // raises the box's Click, never its KeyDown): Enter in those boxes goes to their KeyDown
        // handlers from here (registered with Application.AddMessageFilter).
        public bool PreFilterMessage(ref Message m)
        {
            // A key-down message carries the virtual key code in WParam; anything other than an
            // Enter key-down returns false, so normal dispatch goes on.
            if (m.Msg != 0x100 || m.WParam.ToInt32() != (int)Keys.Return) // WM_KEYDOWN
                return false;
            // FromHandle gives null for a window that is no Control, which matches none of the
            // boxes and ends in return false.
            Control box = Control.FromHandle(m.HWnd);
            // The handlers always get a plain Enter with no modifier keys, whatever modifiers were
            // actually held.
            KeyEventArgs e = new KeyEventArgs(Keys.Return);
            if (box == toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION.TextBox)
                toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION_KeyDown(toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION, e);
            else if (box == toolStripTextBox_BOTTOM_OVERSPRAY_OFFSET.TextBox)
                toolStripTextBox_BOTTOM_OVERSPRAY_OFFSET_KeyDown(toolStripTextBox_BOTTOM_OVERSPRAY_OFFSET, e);
            else if (box == toolStripTextBox_CarriageSpeedLimitValue.TextBox)
                toolStripTextBox_CarriageSpeedLimitValue_KeyDown(toolStripTextBox_CarriageSpeedLimitValue, e);
            else
                return false;
            // Returning true consumes the message, so it is not dispatched any further.
            return true;
        }

        /// <summary>
        /// Asks the printer to run a load test for the given tray; with neither REST connection
        /// active the request is dropped without any error.
        /// </summary>
        private void LoadTest(TRAY_t tray)
        {
            lock (printerStatusMutex) //works like synchronized method
            {
                // The printer number and the connection kind are checked inside the lock.
                // selectedUsbPrinterChanged and selectedNETPrinterChanged change both under the
                // same lock, so the pair seen here is always consistent.
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    Module1.REST_USB_LoadTest(USBPrinter, tray);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    Module1.REST_NET_LoadTest(tray);
            }
        }

        /// <summary>
        /// The USB call takes the flag as 1 or 0, while the network call takes the bool itself.
        /// </summary>
        private void SetMediaPreLoad(bool on)
        {
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    Module1.REST_USB_setMediaPreAlign(USBPrinter, on ? 1 : 0);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    Module1.REST_NET_setMediaPreAlign(on);
            }
        }

        private void SelectInkType(int inkType)
        {
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    Module1.REST_USB_SetInkType(USBPrinter, inkType);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    Module1.REST_NET_SetInkType(inkType);
            }
        }

        private void SetCarriageSpeedLimit(int limit)
        {
            lock (printerStatusMutex) //works like synchronized method
            {
                // The limit is stored even when no printer is reachable. The printer-selection
                // methods then send it again once a printer is chosen.
                Module1.CarriageSpeedLimit = limit;
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    Module1.REST_USB_SetCarriageSpeedLimit(USBPrinter, limit);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    Module1.REST_NET_SetCarriageSpeedLimit(limit);
            }
        }

        // the data goes unchanged through the print channel of the active connection
        private unsafe void PrintBuffer(byte[] data)
        {
            lock (printerStatusMutex) //works like synchronized method
            {
                // fixed pins the array so the garbage collector cannot move it while native code
                // reads through the pointer. For an empty array the pointer is null and the length
                // passed is 0.
                fixed (byte* buffer = data)
                {
                    // The USB call gets the byte pointer, and the network call gets the same
                    // address cast to sbyte*; both get the full data length.
                    if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                        Module1.printFromBuffer(USBPrinter, buffer, data.Length);
                    else if (activeConnection == connection.connection_t.NET_REST_CON)
                        Module1.REST_NET_Print((sbyte*)buffer, data.Length);
                }
            }
        }

        /// <summary>
        /// Looks up an embedded resource named after the executing assembly plus the id: for an
        /// assembly named A and id 7, the name is "A.7".
        /// </summary>
        private void PrintFileFromRessource(int id)
        {
            Assembly toolbox = Assembly.GetExecutingAssembly();
            using (Stream file = toolbox.GetManifestResourceStream(toolbox.GetName().Name + "." + id))
            using (MemoryStream data = new MemoryStream())
            {
                // The whole resource is copied into memory because PrintBuffer needs a single
                // array it can pin.
                file.CopyTo(data);
                PrintBuffer(data.ToArray());
            }
        }

        private void ToolStripMenuItem_PRINT_PRN_FILE_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "PRN (*.prn)|*.prn";
                // Cancelling the dialog prints nothing. Otherwise the entire file is read into
                // memory and sent as is, with no check of its contents.
                if (dialog.ShowDialog() == DialogResult.OK)
                    PrintBuffer(File.ReadAllBytes(dialog.FileName));
            }
        }

        private unsafe void aboutPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder info = new StringBuilder();
            int pageCount = 0;
            ProductUsage_t pu;
            // All printer queries run under the lock, but the window is shown only after the lock
            // is released, so displaying it does not hold up other printer calls.
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                {
                    info.AppendLine("Printer: " + new string(Module1.getPrinterName(USBPrinter)));
                    info.AppendLine("USB printer: " + USBPrinter);
                    info.AppendLine("Firmware version: " + new string(Module1.getBaseFirmwareVersionString(USBPrinter)));
                    // Each optional query appends its lines only when it returns nonzero, so a
                    // failed query just leaves those lines out.
                    if (Module1.getPageCount(USBPrinter, &pageCount) != 0)
                        info.AppendLine("Total impressions: " + pageCount);
                    if (Module1.REST_USB_GetProductUsage(USBPrinter, &pu) != 0)
                        AppendProductUsage(info, pu);
                    sbyte* host, ipv4Domain, ipv6Domain;
                    if (Module1.REST_USB_GetNetworkSettings(USBPrinter, &host, &ipv4Domain, &ipv6Domain) != 0)
                        info.AppendLine("Host name: " + new string(host)).AppendLine("IPv4 domain: " + new string(ipv4Domain)).AppendLine("IPv6 domain: " + new string(ipv6Domain));
                    int* enabled;
                    sbyte* service, domain;
                    BonjourPrintService* bps;
                    // The enabled flag comes back through a pointer and is dereferenced; any
                    // nonzero value is reported as on.
                    if (Module1.REST_USB_GetBonjourSettings(USBPrinter, &enabled, &service, &domain, &bps) != 0)
                        info.AppendLine("Bonjour: " + (*enabled != 0 ? "on" : "off")).AppendLine("Bonjour service name: " + new string(service)).AppendLine("Bonjour domain: " + new string(domain));
                }
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                {
                    info.AppendLine("Printer: " + new string(Module1.REST_NET_getCurrentPrinterName()));
                    info.AppendLine("IP address: " + new string(Module1.REST_NET_getCurrentPrinterIP()));
                    if (Module1.REST_NET_getPageCount(&pageCount) != 0)
                        info.AppendLine("Total impressions: " + pageCount);
                    if (Module1.REST_NET_GetProductUsage(&pu) != 0)
                        AppendProductUsage(info, pu);
                }
                else
                    info.AppendLine(Globals.LangRes[Module1.SelectedLanguage].GetString("NO_PRINTER"));
            }
            // The text always has at least one line. With no usable connection it holds the
            // localized NO_PRINTER message, while every other label stays in English.
            mAboutPrinter.ShowPrinterInfo(info.ToString());
        }

        /// <summary>
        /// Writes four lines from the usage record. The ink amounts share one line in C, M, Y, K
        /// order, separated by slashes, e.g. "1 / 2 / 3 / 4".
        /// </summary>
        private static void AppendProductUsage(StringBuilder info, ProductUsage_t pu)
        {
            info.AppendLine("Mono impressions: " + pu.MonoImpressions);
            info.AppendLine("Color impressions: " + pu.ColorImpressions);
            info.AppendLine("Print head cleanings: " + pu.PrintheadCleanings);
            info.AppendLine("Ink used C/M/Y/K: " + pu.InkUsedC + " / " + pu.InkUsedM + " / " + pu.InkUsedY + " / " + pu.InkUsedK);
        }
    }
}
