/*
 * Moves the active printer's status from a status thread into the window in two halves.
 * ReadPrinterStatus queries the USB or network library under printerStatusMutex and publishes a
 * finished PrinterStatusRead in lastStatusRead. ShowPrinterStatus turns such a read into gauges,
 * labels, the InkWidget, the margins window, the configuration menus (ShowSettings) and the error
 * area (ShowErrorWarning). The show side keeps shownError and the shown margins between calls, so
 * the popup, balloon tip and margins window change only when the printer's values change.
 * ConfirmErrWrn takes the same lock, so a confirmation never runs in the middle of a read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ZenriTec
{
    public partial class Form1 : Form
    {
        /// <summary>What one read of the active printer gave; the status thread hands it to the window.</summary>
        private class PrinterStatusRead
        {
            /// <summary>
            /// The connection active at the read; ShowPrinterStatus picks the USB or network
            /// getters by it, and NONE makes it show only NO_PRINTER.
            /// </summary>
            public connection.connection_t con;
            public PrinterStatus_t status;
            public string printer;
            /// <summary>
            /// Managed copies of the library's error/warning keys, in the library's order;
            /// ShowErrorWarning may append the waste ink key.
            /// </summary>
            public List<string> errors = new List<string>();
            /// <summary>
            /// Return value of the library's margin getter; false leaves left and top at 0 and the
            /// margins window untouched.
            /// </summary>
            public bool margins;
            public int left, top;
        }

        private PrinterStatusRead lastStatusRead;       // the newest read, taken by timer1_Tick
        private ErrorPopup mErrorPopup = new ErrorPopup();
        private string shownError;                      // the list entry shown now, null for none
        /// <summary>
        /// Starting at int.MinValue makes the first read that has margins always differ, so it
        /// reaches mCurrentMargins.
        /// </summary>
        private int shownLeftMargin = int.MinValue, shownTopMargin = int.MinValue;

        /// <summary>One step of the status loop: reads status, error/warning list and margins of the active printer.</summary>
        private unsafe void ReadPrinterStatus()
        {
            // A new object on each call, so a read that was already published is never changed
            // afterwards.
            PrinterStatusRead read = new PrinterStatusRead();
            // Receives a library-owned array of C strings that ends with a null entry; if neither
            // branch runs it stays null and the copy loop adds nothing.
            sbyte** list = null;
            int left = 0, top = 0;
            lock (printerStatusMutex) //works like synchronized method
            {
                read.con = activeConnection;
                // read.status is a field of a heap object, so it must be pinned while native code
                // writes through st, as the garbage collector could otherwise move it.
                fixed (PrinterStatus_t* st = &read.status)
                {
                    if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    {
                        // A failed read returns before lastStatusRead is set, so the previous read
                        // stays the newest one.
                        if (!Module1.getOemsiMediapathDynValues(USBPrinter, st))
                            return;
                        read.printer = new string(Module1.getPrinterName(USBPrinter));
                        Module1.GetErrorWarningList(USBPrinter, &list);
                        read.margins = Module1.REST_USB_getMargins(USBPrinter, &left, &top);
                    }
                    else if (activeConnection == connection.connection_t.NET_REST_CON)
                    {
                        if (!Module1.REST_NET_getPrinterStatus(st))
                            return;
                        read.printer = new string(Module1.REST_NET_getCurrentPrinterName()) + " (" + new string(Module1.REST_NET_getCurrentPrinterIP()) + ")";
                        Module1.REST_NET_GetErrorWarningList(&list);
                        read.margins = Module1.REST_NET_getMargins(&left, &top);
                    }
                }
                // Walks the array until its null terminator and copies each entry while the lock
                // is still held.
                for (; list != null && *list != null; list++)
                    read.errors.Add(new string(*list));
                read.left = left;
                read.top = top;
                lastStatusRead = read;
            }
        }

        /// <summary>Shows a read in the window, the configuration menus, the margins window and the InkWidget.</summary>
        private unsafe void ShowPrinterStatus(PrinterStatusRead read)
        {
            ResourceManager lang = Globals.LangRes[Module1.SelectedLanguage];
            // With no connection only the printer label changes; gauges, menus and the error area
            // keep their last values.
            if (read.con == connection.connection_t.NONE)
            {
                labelPrinter.Text = lang.GetString("NO_PRINTER");
                return;
            }
            // A local copy has a stack address, so the getters need no fixed block here.
            PrinterStatus_t status = read.status;
            PrinterStatus_t* st = &status;
            bool net = read.con == connection.connection_t.NET_REST_CON;

            int c = net ? Module1.REST_NET_GetInkLevelC(st) : Module1.GetInkLevelC(st);
            int m = net ? Module1.REST_NET_GetInkLevelM(st) : Module1.GetInkLevelM(st);
            int y = net ? Module1.REST_NET_GetInkLevelY(st) : Module1.GetInkLevelY(st);
            int k = net ? Module1.REST_NET_GetInkLevelK(st) : Module1.GetInkLevelK(st);
            // The waste ink level uses one getter for both connections, unlike the ink levels and
            // the waste warning.
            int wasteInk = Module1.GetWasteInkCurrentLiquidLevel(st);
            bool wasteInkWarning = (net ? Module1.REST_NET_GetWasteInkLevelWarning(st) : Module1.GetWasteInkWarning(st)) == 1;
            // These are form fields, so they keep the values of the newest shown read.
            currentMachineState = net ? Module1.REST_NET_GetMachineState(st) : Module1.GetPrinterMachineState(st);
            currentEngineState = Module1.GetEngineState(st);
            string stateKey = new string(Module1.getMachineStateString(currentMachineState));
            string state = lang.GetString(stateKey) ?? stateKey;

            inkGaugeC.Value = c;
            inkGaugeM.Value = m;
            inkGaugeY.Value = y;
            inkGaugeK.Value = k;
            colorBarWasteInk.Value = wasteInk;
            labelPrinter.Text = read.printer;
            labelMachineState.Text = state;
            // A hidden widget is skipped and gets values again from the first read after it
            // becomes visible.
            if (mInkWidget.Visible)
            {
                mInkWidget.UpdateInkLvls(c, m, y, k);
                mInkWidget.UpdateWasteInk(wasteInk);
                mInkWidget.UpdateLabel(state);
            }
            // Example: the shown values start at MinValue, so a read of 120/80 updates the window,
            // while a later 120/80 is skipped unless needToUpdatePrinterMarginsForm is set; this
            // method does not reset that flag.
            if (read.margins && (read.left != shownLeftMargin || read.top != shownTopMargin || Module1.needToUpdatePrinterMarginsForm))
            {
                shownLeftMargin = read.left;
                shownTopMargin = read.top;
                mCurrentMargins.UpdateMargins(read.left, read.top);
            }
            ShowSettings(st, net);
            ShowErrorWarning(read.errors, wasteInkWarning, lang);
        }

        /// <summary>The check marks and values of the configuration menus, as the printer has them.</summary>
        private unsafe void ShowSettings(PrinterStatus_t* st, bool net)
        {
            // Each group acts as radio items: only the item matching the printer's value is
            // checked, and a value matching none leaves the whole group unchecked.
            InputTray_t tray = Module1.getInputTray(st);
            ToolStripMenuItemSOURCE_TRAY_DRIVER.Checked = tray == InputTray_t.INPUT_TRAY_DRIVER_SELECTED;
            ToolStripMenuItemSOURCE_TRAY_FRONT_MANUAL.Checked = tray == InputTray_t.INPUT_TRAY_FRONT_MANUAL_SELECTED;
            ToolStripMenuItemSOURCE_TRAY_SHEETFEEDER.Checked = tray == InputTray_t.INPUT_SHEETFEEDER_TRAY2_SELECTED;
            ToolStripMenuItemSOURCE_TRAY_AUTO.Checked = tray == InputTray_t.INPUT_TRAY_AUTO_SELECTED;

            SheetFeederEdgeDetection_t edge = Module1.getSheetFeederEdgeDetection(st);
            ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_OFF.Checked = edge == SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_OFF;
            ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_LEFT.Checked = edge == SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_LEFT;
            ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_TOP.Checked = edge == SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_TOP;
            ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_TOP_LEFT.Checked = edge == SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_TOP_LEFT;

            ShowOnOff(ToolStripMenuItem_MEDIA_PRE_ALIGN_ON, ToolStripMenuItem_MEDIA_PRE_ALIGN_OFF, Module1.isMediaPreAlignOn(st));
            ShowOnOff(ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_ON, ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_OFF, Module1.isManualFeedTofDetectionOn(st));
            ShowOnOff(ToolStripMenuItem_AUTO_PPS_FOR_APA_ON, ToolStripMenuItem_AUTO_PPS_FOR_APA_OFF, Module1.GetAutoPpsForApa(st));
            ShowOnOff(ToolStripMenuItem_CANCEL_WIDER_JOBS_ON, ToolStripMenuItem_CANCEL_WIDER_JOBS_OFF, Module1.GetCancelWiderJobs(st));
            ShowOnOff(ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_ON, ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_OFF, Module1.GetManualFeedWaitForPaperInsert(st));
            ShowOnOff(ToolStripMenuItem_TRAY2_PAPER_ADVANCE_LF_FORWARD_MOVE_ON, ToolStripMenuItem_TRAY2_PAPER_ADVANCE_LF_FORWARD_MOVE_OFF, Module1.GetTray2PaperAdvanceLineFeedForwardMove(st));
            ShowOnOff(ToolStripMenuItem_FRONT_IN_FRONT_OUT_ON, ToolStripMenuItem_FRONT_IN_FRONT_OUT_OFF, net ? Module1.REST_NET_GetFrontInFrontOut(st) : Module1.REST_USB_GetFrontInFrontOut(st));
            // printing allowed on a full waste ink container = cancel printing OFF
            ShowOnOff(ToolStripMenuItem_CANCEL_PRINTING_WASTE_INK_FULL_OFF, ToolStripMenuItem_CANCEL_PRINTING_WASTE_INK_FULL_ON, net ? Module1.REST_NET_GetAllowPrintingWasteInkFull(st) : Module1.REST_USB_GetAllowPrintingWasteInkFull(st));
            // the pick motor power is the printer's own (AUTO) unless its configuration is enabled
            ShowOnOff(ToolStripMenuItem_PICK_MOTOR_POWER_CUSTOM, ToolStripMenuItem_PICK_MOTOR_POWER_AUTO, net ? Module1.REST_NET_GetPickMotorPowerConfigEnabled(st) : Module1.REST_USB_GetPickMotorPowerConfigEnabled(st));

            // The printer's values serve directly as item indexes, so the items must follow the
            // printer's order from 0; a dry time of 3 selects the fourth item.
            SelectSilently(toolStripComboBox_USER_DEFINED_PPS_LEVEL, toolStripComboBox_USER_DEFINED_PPS_LEVEL_SelectedIndexChanged, (int)Module1.GetPpsLevel(st));
            SelectSilently(toolStripComboBox_USER_DEFINED_DRY_TIME, toolStripComboBox_USER_DEFINED_DRY_TIME_SelectedIndexChanged, Module1.GetDryTime(st));
            SelectSilently(toolStripComboBox_PH_CLOG_RECOVERY_SPIT_CYCLES, toolStripComboBox_PH_CLOG_RECOVERY_SPIT_CYCLES_SelectedIndexChanged, Module1.GetPreJobCloggRecoverySpitCycles(st));
            ShowValue(toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION, Module1.GetManualMediaWaitAfterDetection(st));
            ShowValue(toolStripTextBox_BOTTOM_OVERSPRAY_OFFSET, Module1.GetPaperBottomOversprayOffset(st));
        }

        /// <summary>
        /// Value 1 checks on, 0 checks off, and any other value unchecks both; callers swap the
        /// items where the printer's flag means the opposite.
        /// </summary>
        private static void ShowOnOff(ToolStripMenuItem on, ToolStripMenuItem off, int value)
        {
            on.Checked = value == 1;
            off.Checked = value == 0;
        }

        /// <summary>Selects what the printer has without the handler sending it back to the printer.</summary>
        private static void SelectSilently(ToolStripComboBox box, EventHandler changed, int index)
        {
            if (box.SelectedIndex == index)
                return;
            box.SelectedIndexChanged -= changed;
            // With the handler detached, a change the printer reported is not sent back; ComboBox
            // throws ArgumentOutOfRangeException for an index below -1 or at or past the item
            // count.
            box.SelectedIndex = index;
            box.SelectedIndexChanged += changed;
        }

        /// <summary>
        /// Shows the printer's value unless the user is typing one: in the box while its menu is open
        /// (under Mono the box keeps the focus once the menu is closed).
        /// </summary>
        private static void ShowValue(ToolStripTextBox box, int value)
        {
            // Comparing first leaves a matching box alone: a value of 15 against the text "15"
            // writes nothing.
            if (!(box.Focused && box.Owner.Visible) && box.Text != value.ToString())
                box.Text = value.ToString();
        }

        /// <summary>
        /// Shows the first entry of the error/warning list that is not silenced by a Hide* flag
        /// (a waste ink warning of the status counts as WASTE_INK_CONTAINER_NEEDS_REPLACEMENT) with
        /// OK and Cancel, and sets specialError for HANDLE_OK / HANDLE_CANCEL. Minimized, a new
        /// error also goes to the ErrorPopup and, when switched on, to a balloon tip.
        /// </summary>
        private unsafe void ShowErrorWarning(List<string> entries, bool wasteInkWarning, ResourceManager lang)
        {
            // The status flag joins the list as one more key, appended last, so it ranks behind
            // every entry the printer listed and is never added twice.
            if (wasteInkWarning && !entries.Contains("WASTE_INK_CONTAINER_NEEDS_REPLACEMENT"))
                entries.Add("WASTE_INK_CONTAINER_NEEDS_REPLACEMENT");
            // a silenced case speaks again once the printer no longer reports it
            HideAlignment &= entries.Contains("PRINTHEAD_NOT_ALIGNED");
            HideWasteInkWarning &= entries.Contains("WASTE_INK_CONTAINER_NEEDS_REPLACEMENT");
            HideWiderJobCancelled &= entries.Contains("JOB_CANCELLED_WIDER");

            string error = null;
            // Reset on each call, so when every entry is silenced, or there are none, the result
            // is SPECIAL_ERROR_NONE and no buttons.
            specialError = SpecialError_t.SPECIAL_ERROR_NONE;
            foreach (string entry in entries)
            {
                SpecialError_t special = entry == "PRINTHEAD_NOT_ALIGNED" ? SpecialError_t.SPECIAL_ERROR_ALIGN_HEAD
                    : entry == "WASTE_INK_CONTAINER_NEEDS_REPLACEMENT" ? SpecialError_t.SPECIAL_ERROR_WASTE_INK_CONTAINER_NEEDS_REPLACEMENT
                    : entry == "JOB_CANCELLED_WIDER" ? SpecialError_t.SPECIAL_ERROR_JOB_CANCELLED_WIDER
                    : SpecialError_t.SPECIAL_ERROR_NONE;
                // A silenced entry is skipped and the search goes on, so a hidden alignment
                // warning does not hide an error listed after it.
                if ((special == SpecialError_t.SPECIAL_ERROR_ALIGN_HEAD && HideAlignment)
                    || (special == SpecialError_t.SPECIAL_ERROR_WASTE_INK_CONTAINER_NEEDS_REPLACEMENT && HideWasteInkWarning)
                    || (special == SpecialError_t.SPECIAL_ERROR_JOB_CANCELLED_WIDER && HideWiderJobCancelled))
                    continue;
                error = entry;
                specialError = special;
                break;
            }

            // The header uses the entry key and the detail uses the key plus _DETAIL, as in
            // JOB_CANCELLED_WIDER_DETAIL; a key with no translation falls back to the
            // UNKNOWN_ERROR texts.
            string header = error == null ? "" : lang.GetString(error) ?? lang.GetString("UNKNOWN_ERROR");
            string detail = error == null ? "" : lang.GetString(error + "_DETAIL") ?? lang.GetString("UNKNOWN_ERROR_DETAIL");
            labelErrorHeader.Text = header;
            labelErrorDetail.Text = detail;
            buttonOK.Text = lang.GetString("OK_TXT");
            buttonCancel.Text = lang.GetString("CANCEL_TXT");
            buttonOK.Visible = error != null;
            buttonCancel.Visible = error != null;

            // minimized to the tray the window is hidden (Form1_SizeChanged)
            if (error != null && (WindowState == FormWindowState.Minimized || !Visible))
            {
                // The popup is rebuilt only when it is hidden or the error changed, not on every
                // poll.
                if (!mErrorPopup.Visible || error != shownError)
                {
                    int top, right;
                    // Next to a visible InkWidget the popup sits at the widget's bottom-right
                    // corner; otherwise it sits 300 pixels above the bottom of the primary work
                    // area, at its right edge.
                    if (mInkWidget.Visible)
                    {
                        mInkWidget.getBottomRight(&top, &right);
                    }
                    else
                    {
                        Rectangle workArea = Screen.PrimaryScreen.WorkingArea;
                        top = workArea.Bottom - 300;
                        right = workArea.Right;
                    }
                    mErrorPopup.Update(top, right, true, true, buttonOK.Text, buttonCancel.Text, header, detail);
                    mErrorPopup.Show();
                }
                // A balloon comes only for a changed error. Because shownError turns null while no
                // error shows, the same error returning later gives a new balloon.
                if (error != shownError && showBallonTips)
                    notifyIcon1.ShowBalloonTip(10000, header, detail, ToolTipIcon.Warning);
            }
            else if (mErrorPopup.Visible)
            {
                // A visible window shows the error in its own labels, and with no error there is
                // nothing to show, so both cases hide the popup.
                mErrorPopup.Hide();
            }
            // Updated last, so the checks above compare against the error of the previous call.
            shownError = error;
        }

        /// <summary>
        /// Confirms the current error or warning on the active connection; with no connection, or
        /// USB with no printer number, it does nothing.
        /// </summary>
        private void ConfirmErrWrn()
        {
            lock (printerStatusMutex) //works like synchronized method
            {
                if (USBPrinter != -1 && activeConnection == connection.connection_t.USB_REST_CON)
                    Module1.ConfirmErrorWarning(USBPrinter);
                else if (activeConnection == connection.connection_t.NET_REST_CON)
                    Module1.REST_NET_ConfirmErrorWarning();
            }
        }
    }
}
