/*
 * Keeps the main window's menus and labels in the chosen language and sends single settings or
 * commands to the connected printer. LanguageChange takes a language index from 0 to 3 and stores
 * it in Module1.SelectedLanguage. It then reloads each caption it touches from Globals.LangRes for
 * that index and finally tells the margin, USB, network and ink sub-views to refresh. The printer
 * methods share one shape: under printerStatusMutex they read USBPrinter and activeConnection,
 * call a USB routine in Module1 when a USB handle is open and USB is active, otherwise call the
 * network routine when the connection is network. The setters turn the result into a bool and
 * return false, sending nothing, when neither transport applies.
 */
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Resources;
using ZenriTec.connection;
using msclr;
using Microsoft.Win32;

namespace ZenriTec
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Index l picks both the resource set in Globals.LangRes and the checked language item.
        /// For example, l = 1 stores 1 in Module1.SelectedLanguage, and every GetString below then
        /// reads from Globals.LangRes[1]. Outside 0..3 no caption or setting changes and only an
        /// error box is shown, so the previous language stays in effect.
        /// </summary>
        private void LanguageChange(int l)                                  // Change Language of ToolBox
        {
            // The bounds 0..3 match the four language menu items handled below.
            if (l >= 0 && l <= 3)
            {
                // Stored before any caption is read, because every lookup after the first uses
                // Module1.SelectedLanguage rather than l. The sub-views refreshed at the end are
                // also called only after this value has changed.
                Module1.SelectedLanguage = l;

                // This first lookup uses l directly; it equals Module1.SelectedLanguage at this
                // point, so both spellings read the same resource set.
                ToolStripMenuItem_Connection.Text = Globals.LangRes[l].GetString("MENU_CONNECTION");         // Connection
                ToolStripMenuItem_Margins.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_MARGINS");               // Margins
                ToolStripMenuItem_AlignPrinthead.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_ALIGN");          // Align
                ToolStripMenuItem_Configuration.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_CONFIGURATION");      // ToolBox Configuration
                ToolStripMenuItem_About.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_ABOUT_TOOLBOX");        // About Toolbox
                languageToolStripMenuItem.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_LANGUAGE");  // Language

                ToolStripMenuItem_NetworkConfigPage.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_NETWORKCONFIG_PAGE");  // Print Network Configuration Page
                ToolStripMenuItemCleanPrintHeadLevel1.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_CLEAN_PRINTHEAD_L1");    // Clean Print Head Level 1
                ToolStripMenuItemCleanPrintHeadLevel2.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_CLEAN_PRINTHEAD_L2");    // Clean Print Head Level 2
                ToolStripMenuItemCleanPrintHeadLevel3.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_CLEAN_PRINTHEAD_L3");    // Clean Print Head Level 3
                ToolStripMenuItemCleanPrintHead.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_CLEAN_PRINTHEAD");             // Clean Print Head...
                ToolStripMenuItem_NozzlePattern.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_PRINT_NOZZLE_PATTERN");        // Print Nozzle Pattern
                aboutPrinterToolStripMenuItem.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_ABOUT_PRINTER");                 // About Printer...
                ToolStripMenuItemSOURCE_TRAY.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY");                         // Source Tray
                ToolStripMenuItemSOURCE_TRAY_DRIVER.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_DRIVER");           // Source Tray
                ToolStripMenuItemSOURCE_TRAY_FRONT_MANUAL.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_FRONT_MANUAL");         // Source Tray
                ToolStripMenuItemSOURCE_TRAY_SHEETFEEDER.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_SHEETFEEDER");         // Source Tray
                ToolStripMenuItemSOURCE_TRAY_AUTO.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_AUTO");           // Source Tray
                // The shared HELP key gives every Help item in these menus the same caption, so
                // changing that one resource string changes all of them.
                ToolStripMenuItemSOURCE_TRAY_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");                           // Help...

                // Service
                ToolStripMenuItem_Service.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_SERVICE");                          // Service

                ToolStripMenuItemCleanPickRoller.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("CLEAN_PICK_ROLLER");               // Clean Pick Roller
                ToolStripMenuItemCleanPickRoller_CLEAN.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("CLEAN_PICK_ROLLER_CLEAN");               // Clean Pick Roller (Clean)
                ToolStripMenuItemCleanPickRoller_SPEED.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("CLEAN_PICK_ROLLER_SPEED");               // Clean Pick Roller (Speed)
                ToolStripMenuItemCleanPickRoller_DURATION.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("CLEAN_PICK_ROLLER_DURATION");               // Clean Pick Roller (Duration)
                ToolStripMenuItemCleanPickRoller_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");
                ToolStripMenuItem_CANCEL_PRINTING_WASTE_INK_FULL.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("CANCEL_PRINTING_WASTE_INK_FULL");               // Cancel Printing On Waste Ink Full
                // OFF_TXT and ON_TXT are likewise reused for every on/off pair below, so a change
                // to either string affects all toggles at once.
                ToolStripMenuItem_CANCEL_PRINTING_WASTE_INK_FULL_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");               // Cancel Printing On Waste Ink Full	OFF
                ToolStripMenuItem_CANCEL_PRINTING_WASTE_INK_FULL_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");               // Cancel Printing On Waste Ink Full	ON
                ToolStripMenuItem_CANCEL_PRINTING_WASTE_INK_FULL_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");               // Cancel Printing On Waste Ink Full	Help
                // Language names are literals, not resources, so each one stays in its own
                // language whatever is selected. A user can still find their own language while
                // any other is active.
                ToolStripMenuItemLANG_EN.Text = "English";  // Language
                ToolStripMenuItemLANG_DE.Text = "Deutsch";  // Sprache
                ToolStripMenuItemLANG_FR.Text = "Français"; // Langue
                ToolStripMenuItemLANG_ES.Text = "Español";  // Lengua
                // All four are unchecked first so that a switch leaves only the matching item
                // checked. If SelectedLanguage matches none of the four enum values tested next,
                // no item ends up checked.
                ToolStripMenuItemLANG_EN.Checked = false;   // Language
                ToolStripMenuItemLANG_DE.Checked = false;   // Sprache
                ToolStripMenuItemLANG_FR.Checked = false;   // Langue
                ToolStripMenuItemLANG_ES.Checked = false;   // Lengua

                if (Module1.SelectedLanguage == (int)Languages.language.ENGLISH) { ToolStripMenuItemLANG_EN.Checked = true; }
                if (Module1.SelectedLanguage == (int)Languages.language.DEUTSCH) { ToolStripMenuItemLANG_DE.Checked = true; }
                if (Module1.SelectedLanguage == (int)Languages.language.FRANCAIS) { ToolStripMenuItemLANG_FR.Checked = true; }
                if (Module1.SelectedLanguage == (int)Languages.language.ESPANOL) { ToolStripMenuItemLANG_ES.Checked = true; }

                ToolStripMenuItemSOURCE_TRAY_DRIVER.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_DRIVER");         // Source Tray
                ToolStripMenuItemSOURCE_TRAY_FRONT_MANUAL.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_FRONT_MANUAL"); // Source Tray
                ToolStripMenuItemSOURCE_TRAY_SHEETFEEDER.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_SHEETFEEDER"); // Source Tray


                ToolStripMenuItem_MEDIA_PRE_ALIGN.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MEDIA_PRE_ALIGN");
                ToolStripMenuItem_MEDIA_PRE_ALIGN_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_MEDIA_PRE_ALIGN_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_MEDIA_PRE_ALIGN_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_ADMIN_SETTINGS.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ADMIN_SETTINGS");
                ToolStripMenuItem_PRINT_QUALITY_REPORT.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PRINT_QUALITY_REPORT");
                ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_FEED_TOF_DETECTION");
                ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SHEET_FEEDER_EDGE_DETECTION");
                ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_LEFT.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("LEFT_TXT");
                ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_TOP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("TOP_TXT");
                ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_TOP_LEFT.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("TOP_LEFT_TXT");
                ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_USER_DEFINED_PPS_LEVEL.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_PPS_LEVEL");
                ToolStripMenuItem_USER_DEFINED_PPS_LEVEL_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_ALLOW_K_NANO_BLACK_CMY_PIGMENT.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ALLOW_K_NANO_BLACK_CMY_PIGMENT");
                ToolStripMenuItem_ALLOW_K_NANO_BLACK_CMY_PIGMENT_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_ALLOW_K_NANO_BLACK_CMY_PIGMENT_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_ALLOW_K_NANO_BLACK_CMY_PIGMENT_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_FRONT_IN_FRONT_OUT.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("FRONT_IN_FRONT_OUT");
                ToolStripMenuItem_FRONT_IN_FRONT_OUT_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_FRONT_IN_FRONT_OUT_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_FRONT_IN_FRONT_OUT_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_SELECT_INK_TYPE.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_INK_TYPE");
                ToolStripMenuItem_SELECT_INK_TYPE_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                //USER_DEFINED_PPS_LEVEL
                int i = this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.SelectedIndex;
                // Clear drops the current selection, which is why the index was saved just above.
                // The four levels are re-added in the same order every time, so the saved index
                // still names the same level after the text changes: for example, 2 stays the
                // medium entry. A saved -1 restores no selection.
                this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.Items.Clear();
                this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.Items.Add(Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_PPS_LEVEL_AUTO"));
                this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.Items.Add(Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_PPS_LEVEL_LOW"));
                this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.Items.Add(Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_PPS_LEVEL_MEDIUM"));
                this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.Items.Add(Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_PPS_LEVEL_HIGH"));
                // When i is not -1, this moves the selection away from the empty state left by
                // Clear and may raise the combo box's selection-changed event.
                this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.SelectedIndex = i;

                ToolStripMenuItem_USER_DEFINED_DRY_TIME.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_DRY_TIME");
                ToolStripMenuItem_USER_DEFINED_DRY_TIME_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_PH_CLOG_RECOVERY_SPIT_CYCLES.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PH_CLOG_RECOVERY_SPIT_CYCLES");
                ToolStripMenuItem_PH_CLOG_RECOVERY_SPIT_CYCLES_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_AUTO_PPS_FOR_APA_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_AUTO_PPS_FOR_APA_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_AUTO_PPS_FOR_APA.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("AUTO_PPS_FOR_APA");
                ToolStripMenuItem_AUTO_PPS_FOR_APA_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_MANUAL_MEDIA_WAIT_AFTER_DETECTION.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_MEDIA_WAIT_AFTER_DETECTION");
                ToolStripMenuItem_MANUAL_MEDIA_WAIT_AFTER_DETECTION_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_RESET_WASTE_INK_CONTAINER.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("RESET_WASTE_INK_CONTAINER");

                ToolStripMenuItem_MARGINS_ADMIN.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MARGINS_ADMIN");

                ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_FEED_WAIT_FOR_PAPER_INSERT");
                ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SHOW_BALLONTIPS_WHEN_MINIMIZED");
                ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_START_MINIMIZED_TO_TRAY_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_START_MINIMIZED_TO_TRAY_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_START_MINIMIZED_TO_TRAY.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("START_MINIMIZED_TO_TRAY");
                ToolStripMenuItem_START_MINIMIZED_TO_TRAY_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_SHOW_INK_LEVELS_ON_DESKTOP_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_SHOW_INK_LEVELS_ON_DESKTOP_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_SHOW_INK_LEVELS_ON_DESKTOP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("SHOW_INK_LEVELS_ON_DESKTOP");

                ToolStripMenuItem_CANCEL_WIDER_JOBS_OFF.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("OFF_TXT");
                ToolStripMenuItem_CANCEL_WIDER_JOBS_ON.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("ON_TXT");
                ToolStripMenuItem_CANCEL_WIDER_JOBS.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("CANCEL_WIDER_JOBS");
                ToolStripMenuItem_CANCEL_WIDER_JOBS_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_BOTTOM_OVERSPRAY_OFFSET.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("BOTTOM_OVERSPRAY_OFFSET");
                ToolStripMenuItem_BOTTOM_OVERSPRAY_OFFSET_HELP.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP");

                ToolStripMenuItem_PICK_MOTOR_POWER.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PICK_MOTOR_POWER");
                ToolStripMenuItem_PICK_MOTOR_POWER_AUTO.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PICK_MOTOR_POWER_AUTO");
                ToolStripMenuItem_PICK_MOTOR_POWER_SLOW.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PICK_MOTOR_POWER_SLOW");
                ToolStripMenuItem_PICK_MOTOR_POWER_MEDIUM.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PICK_MOTOR_POWER_MEDIUM");
                ToolStripMenuItem_PICK_MOTOR_POWER_FAST.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PICK_MOTOR_POWER_FAST");
                ToolStripMenuItem_PICK_MOTOR_POWER_CUSTOM.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PICK_MOTOR_POWER_CUSTOM");

                labelServiceTank.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("WASTE_INK");

                ToolStripMenuItem_PRINT_PRN_FILE.Text = Globals.LangRes[Module1.SelectedLanguage].GetString("PRINT_PRN_FILE");

                // The waste-ink bar holds its three status captions as properties. Invalidate
                // queues a repaint so the bar is redrawn with the new text instead of keeping the
                // old captions on screen.
                colorBarWasteInk.WasteInkOkay = Globals.LangRes[Module1.SelectedLanguage].GetString("WASTE_INK_GREEN");
                colorBarWasteInk.WasteInkFullPreWarning = Globals.LangRes[Module1.SelectedLanguage].GetString("WASTE_INK_YELLOW");
                colorBarWasteInk.WasteInkFullWarning = Globals.LangRes[Module1.SelectedLanguage].GetString("WASTE_INK_RED");
                colorBarWasteInk.Invalidate();


                // Each sub-view is told after Module1.SelectedLanguage has changed and after the
                // main menus are done. All five objects must already exist here, since they are
                // called without a null check.
                mCurrentMargins.LanguageChanged();
                mPrinterMarginsAdmin.LanguageChanged();
                mUsbForm.LanguageChanged();
                mNetForm.LanguageChanged();
                mInkWidget.LanguageChanged();

            }
            else
            {
                // The message is a literal, not a resource, so it shows the same text whatever
                // language is active. No setting is changed on this path.
                MessageBox.Show("Language Error");
            }
        }


        /// <summary>
        /// Sends the manual-feed Tof detection switch over whichever transport is active. The
        /// MarshalAs attributes only matter if the bool crosses into native code, where it is
        /// carried as a single byte; managed callers see an ordinary bool. Returns false when
        /// neither transport is usable.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool setManualFeedTofDetection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool on)
        {
            // Holding printerStatusMutex keeps this command from interleaving with any other code
            // that locks the same object while it talks to the printer.
            lock (printerStatusMutex)
            {
                // USBPrinter is read once, so the -1 check and the call below use the same handle
                // value even if the field is reassigned meanwhile.
                int usbHandle = USBPrinter;
                // Stays false when neither branch runs. For example, when USB is the active
                // connection but the handle is -1, nothing is sent and the caller sees a failure.
                bool success = false;

                // USB needs both an open handle, with -1 meaning none, and USB as the active
                // connection; the network branch needs no handle.
                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    // The USB routine takes 1 or 0 and returns an int. Any nonzero result counts
                    // as success, so 0 maps to false and 1 or any other value maps to true.
                    success = (Module1.REST_USB_setManualFeedTofDetection(usbHandle, on ? 1 : 0) == 0) ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    // The network routine already returns a bool, so its result is passed straight
                    // through.
                    success = Module1.REST_NET_setManualFeedTofDetection(on);
                }

                return success;
            }
        }

        /// <summary>
        /// Follows the same pattern, but here both transports return an int, so the
        /// nonzero-means-success rule applies to USB and network alike. The PpsLevel value is
        /// passed through unchanged and is not range-checked here.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SetPpsLevel(PpsLevel p)
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    success = (Module1.setPpsLevel(usbHandle, p) == 0) ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = (Module1.REST_NET_SetPpsLevel(p) == 0) ? false : true;
                }

                return success;
            }
        }

        /// <summary>
        /// Sends the chosen edge-detection mode, passing the enum value i unchanged to either
        /// transport. USB reports success as a nonzero int, while the network routine returns a
        /// bool that is passed straight through.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool setSheetFeederEdgeDetection(SheetFeederEdgeDetection_t i)
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    success = (Module1.REST_USB_setSheetFeederEdgeDetection(usbHandle, i) == 0) ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = Module1.REST_NET_setSheetFeederEdgeDetection(i);
                }

                return success;
            }
        }

        /// <summary>
        /// Sends a dry time in seconds to the printer. No range check is made here, so any int,
        /// including zero or a negative number, reaches the printer routine. Both transports return
        /// an int: for example, SetDryTime(30) over the network yields true if REST_NET_SetDryTime
        /// returns 1 and false if it returns 0.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SetDryTime(int seconds)
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    success = Module1.setDryTime(usbHandle, seconds) == 0 ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = Module1.REST_NET_SetDryTime(seconds) == 0 ? false : true;
                }

                return success;
            }
        }

        /// <summary>
        /// The spit cycle count goes to the printer routine without any check. USB reports success
        /// as a nonzero int, while the network call returns a bool directly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SetPreJobCloggRecoverySpitCycles(int spitCycles)
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    success = (Module1.setPreJobCloggRecoverySpitCycles(usbHandle, spitCycles) == 0) ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = Module1.REST_NET_SetPreJobCloggRecoverySpitCycles(spitCycles);
                }

                return success;
            }
        }

        /// <summary>
        /// Has the same shape as setManualFeedTofDetection: the bool becomes 1 or 0 for the USB
        /// routine, while the network call takes the bool as is and returns one.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SetAutoPpsForApa([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool on)
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    success = (Module1.REST_USB_setAutoPpsForApa(usbHandle, on ? 1 : 0) == 0) ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = Module1.REST_NET_setAutoPpsForApa(on);
                }
                return success;
            }
        }
        /// <summary>
        /// The bool becomes 1 or 0 for USB, where any nonzero reply means success. The network
        /// routine takes and returns a bool, so its answer is passed through unchanged.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SetManualFeedWaitForPaperInsert([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool on)
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    success = (Module1.REST_USB_SetManualFeedWaitForPaperInsert(usbHandle, on ? 1 : 0) == 0) ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = Module1.REST_NET_SetManualFeedWaitForPaperInsert(on);
                }

                return success;
            }
        }

        /// <summary>
        /// Asks the printer to reset its waste-ink container level. It takes no argument, and
        /// success follows the same per-transport rules as the setters. The on-screen waste-ink bar
        /// is not updated by this method.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool ResetWasteInkContainerCurrentLiquidLevel()
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    // Any nonzero int from the USB reset counts as success.
                    success = Module1.resetWasteInkContainerCurrentLiquidLevel(usbHandle) == 0 ? false : true;

                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = Module1.REST_NET_resetWasteInkContainerCurrentLiquidLevel();
                }
                
                return success;
            }
        }

        /// <summary>
        /// The wait value reaches the printer routine unchanged, with no range check. USB reports
        /// success as a nonzero int, while the network routine's bool is returned directly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SetManualMediaWaitAfterDetection(int waittime)
        {
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;
                bool success = false;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    success = Module1.REST_USB_setManualMediaWaitAfterDetection(usbHandle, waittime) == 0 ? false : true;
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    success = Module1.REST_NET_setManualMediaWaitAfterDetection(waittime);
                }

                return success;
            }
        }

        /// <summary>
        /// Sends the command to leave the printer's wait-for-media loop on the active transport.
        /// Unlike the setters it returns nothing, so a caller gets no success value. With no usable
        /// transport it does nothing at all.
        /// </summary>
        void ExitWaitForMediaLoop()
        {
            // Takes the same lock as the setters, so this call waits for any command already in
            // progress under printerStatusMutex before it is sent.
            lock (printerStatusMutex)
            {
                int usbHandle = USBPrinter;

                if ((usbHandle != -1) && (activeConnection == connection.connection_t.USB))
                {
                    Module1.REST_USB_ExitWaitForMediaLoop(usbHandle);
                }
                else if (activeConnection == connection.connection_t.NETWORK)
                {
                    Module1.REST_NET_ExitWaitForMediaLoop();
                }
            }
        }
    }
}
