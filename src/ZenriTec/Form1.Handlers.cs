/*
 * Handles the main window's buttons, menu items, tray icon and window events, turning each into a
 * printer command or setting through Form1 and Module1 methods. Printer commands choose their
 * route from activeConnection: a USB call with the USBPrinter handle, or a REST_NET call for the
 * network. The alignment commands show an error box when neither connection applies. A background
 * thread polls ReadPrinterStatus once a second, and timer1 hands the newest result to
 * ShowPrinterStatus. Several commands hold printerStatusMutex through msclr's lock while they run,
 * and OK and Cancel act on specialError together with the machine and engine state.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using msclr;

namespace ZenriTec
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Head alignment is handled before the switch, which has no case for it, so nothing further
    /// runs for that error. For example, specialError ALIGN_HEAD with TYPE_NET calls
    /// REST_NET_AlignPrintHead, while connection NONE shows "ERROR" instead.
    /// WASTE_INK_CONTAINER_NEEDS_REPLACEMENT matches no case either, so OK does nothing for it.
    /// </summary>
    public void HANDLE_OK()
    {
      if (this.specialError == SpecialError_t.SPECIAL_ERROR_ALIGN_HEAD)
      {
        if (this.activeConnection == connection.connection_t.TYPE_NET)
          Module1.REST_NET_AlignPrintHead();
        else if (this.activeConnection == connection.connection_t.TYPE_USB)
          Module1.AlignPrintHead(this.USBPrinter);
        else
          MessageBox.Show("ERROR");
      }
      switch (this.specialError)
      {
        case SpecialError_t.SPECIAL_ERROR_JOB_CANCELLED_WIDER:
          // HideWiderJobCancelled is set only while the engine state is ENDPAGE; in any other
          // engine state, OK leaves it unchanged.
          if (this.currentEngineState == EngineState_t.ENGINE_STATE_ENDPAGE)
            this.HideWiderJobCancelled = true;
          break;
        case SpecialError_t.SPECIAL_ERROR_NONE:
          // With no special error, OK calls ConfirmErrWrn whenever the machine is not idle; when
          // it is idle, OK does nothing.
          if (this.currentMachineState != MACHINE_STATE_t.MACHINE_STATE_IDLE)
          {
            this.ConfirmErrWrn();
            break;
          }
          break;
      }
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      this.HANDLE_OK();
    }

    /// <summary>
    /// Unlike OK, Cancel sends no alignment command. For ALIGN_HEAD and for the waste-ink warning,
    /// it only sets the flag that hides that notice.
    /// </summary>
    public void HANDLE_CANCEL()
    {
      switch (this.specialError)
      {
        case SpecialError_t.SPECIAL_ERROR_ALIGN_HEAD:
          this.HideAlignment = true;
          break;
        case SpecialError_t.SPECIAL_ERROR_WASTE_INK_CONTAINER_NEEDS_REPLACEMENT:
          this.HideWasteInkWarning = true;
          break;
        case SpecialError_t.SPECIAL_ERROR_JOB_CANCELLED_WIDER:
          // The wider-job error can be cancelled only while the engine waits in the media loop; in
          // other engine states a message box appears instead.
          if (this.currentEngineState == EngineState_t.ENGINE_STATE_WAITFORMEDIALOOP)
          {
            this.ExitWaitForMediaLoop();
            break;
          }
          MessageBox.Show("No cancel handler implemented");
          break;
        case SpecialError_t.SPECIAL_ERROR_NONE:
          // During a print job, Cancel sets the cancel bit first and then calls ConfirmErrWrn. In
          // any other machine state, Cancel shows the "No handler implemented" box.
          if (this.currentMachineState == MACHINE_STATE_t.MACHINE_STATE_PRINTJOB)
          {
            this.SetCancelPrintJobBit();
            this.ConfirmErrWrn();
            break;
          }
          MessageBox.Show("No handler implemented");
          break;
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      this.HANDLE_CANCEL();
    }

    private void buttonSettings_Click(object sender, EventArgs e)
    {
    }

    private void ToolStripMenuItem_NozzlePattern_Click(object sender, EventArgs e)
    {
      this.PrintFileFromRessource(102);
    }

    private void ToolStripMenuItem_Margins_Click(object sender, EventArgs e)
    {
      // The list is rebuilt only when Module1.needToUpdatePrinterMarginsForm is set. The admin
      // window is hidden first, so opening one margin window from the menu closes the other; the
      // admin item below does the reverse.
      if (Module1.needToUpdatePrinterMarginsForm)
        this.mCurrentMargins.UpdateList();
      if (this.mPrinterMarginsAdmin.Visible)
        this.mPrinterMarginsAdmin.Hide();
      this.mCurrentMargins.Show();
    }

    private void ToolStripMenuItem_USB_Click(object sender, EventArgs e)
    {
      this.mUsbForm.Show();
    }

    private void ToolStripMenuItem_NET_Click(object sender, EventArgs e)
    {
      this.mNetForm.Show();
    }

    /// <summary>
    /// The thread calls ReadPrinterStatus, sleeps one second and repeats until Form1_FormClosing
    /// sets _printerStatusStop or the form is disposed. As a background thread, it does not keep
    /// the process alive. timer1 starts after it, to pick up what the thread reads.
    /// </summary>
    private void InitBackgroundTasks()
    {
      new System.Threading.Thread(() =>
      {
        // The stop flag and disposal are checked only at the top of each pass, so after closing,
        // the thread may still finish one read and a one-second sleep before it ends.
        while (!this._printerStatusStop && !this.IsDisposed)
        {
          this.ReadPrinterStatus();
          System.Threading.Thread.Sleep(1000);
        }
      }) { IsBackground = true, Name = "printer status" }.Start();
      this.timer1.Start();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      // Exchange takes the pending result and leaves null in one atomic step. Each result is
      // therefore shown at most once, and a tick with nothing new draws nothing.
      PrinterStatusRead read = System.Threading.Interlocked.Exchange(ref this.lastStatusRead, null);
      if (read != null)
        this.ShowPrinterStatus(read);
    }

    private void lightToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The using block holds printerStatusMutex for the whole CleanPrintHead call and releases it
      // when @lock is disposed, so cleaning does not overlap other code holding that mutex. Light
      // passes 0, medium 1 and strong 2.
      using (@lock @lock = new @lock(this.printerStatusMutex))
        this.CleanPrintHead(0);
    }

    private void mediumToolStripMenuItem_Click(object sender, EventArgs e)
    {
      using (@lock @lock = new @lock(this.printerStatusMutex))
        this.CleanPrintHead(1);
    }

    private void strongToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The warning is answered before the lock is taken, so printerStatusMutex is not held while
      // the dialog waits. Any answer but OK ends the handler.
      if (MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("CLEAN_PRINTHEAD_L3_WARNING"), Globals.LangRes[Module1.SelectedLanguage].GetString("MENU_CLEAN_PRINTHEAD"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
        return;
      using (@lock @lock = new @lock(this.printerStatusMutex))
        this.CleanPrintHead(2);
    }

    private void ToolStripMenuItem_NetworkConfigPage_Click(object sender, EventArgs e)
    {
      using (@lock @lock = new @lock(this.printerStatusMutex))
        this.PrintNetworkConfigPage();
    }

    private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
    {
      this.mAbout.Show();
    }

    private void ToolStripMenuItem_Configuration_Click(object sender, EventArgs e)
    {
    }

    private void ToolStripMenuItem_AlignPrinthead_Click(object sender, EventArgs e)
    {
      // After the user confirms, the head is aligned over the active connection exactly as
      // HANDLE_OK does for ALIGN_HEAD, including the "ERROR" box when neither connection applies.
      if (MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("PRINTHEAD_NOT_ALIGNED_DETAIL"), Globals.LangRes[Module1.SelectedLanguage].GetString("PRINTHEAD_NOT_ALIGNED"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
        return;
      if (this.activeConnection == connection.connection_t.TYPE_NET)
        Module1.REST_NET_AlignPrintHead();
      else if (this.activeConnection == connection.connection_t.TYPE_USB)
        Module1.AlignPrintHead(this.USBPrinter);
      else
        MessageBox.Show("ERROR");
    }

    private void frontToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The front item passes TRAY_MANUAL_FRONT_SIDED (0); the sheet-feeder item below passes
      // TRAY_TRAY2 (1).
      this.LoadTest(TRAY_t.TRAY_MANUAL_FRONT_SIDED);
    }

    private void testToolStripMenuItem_Click(object sender, EventArgs e)
    {
    }

    private void sheetFeederToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.LoadTest(TRAY_t.TRAY_TRAY2);
    }

    private void ToolStripMenuItemSOURCE_TRAY_DRIVER_Click(object sender, EventArgs e)
    {
      // Each of the four source-tray items passes its own InputTray_t value, from 0 for driver to
      // 3 for auto.
      this.SetInputTray(InputTray_t.INPUT_TRAY_DRIVER_SELECTED);
    }

    private void ToolStripMenuItemSOURCE_TRAY_FRONT_MANUAL_Click(object sender, EventArgs e)
    {
      this.SetInputTray(InputTray_t.INPUT_TRAY_FRONT_MANUAL_SELECTED);
    }

    private void ToolStripMenuItemSOURCE_TRAY_SHEETFEEDER_Click(object sender, EventArgs e)
    {
      this.SetInputTray(InputTray_t.INPUT_SHEETFEEDER_TRAY2_SELECTED);
    }

    private void ToolStripMenuItemSOURCE_TRAY_AUTO_Click(object sender, EventArgs e)
    {
      this.SetInputTray(InputTray_t.INPUT_TRAY_AUTO_SELECTED);
    }

    private void ToolStripMenuItemSOURCE_TRAY_HELP_Click(object sender, EventArgs e)
    {
      // The localized help items share this pattern. The message is the topic's _HELP_TXT string,
      // and the caption is the word HELP, a space and the topic title, all from the table chosen
      // by Module1.SelectedLanguage.
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("SOURCE_TRAY");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_MEDIA_PRE_ALIGN_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("MEDIA_PRE_ALIGN_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("MEDIA_PRE_ALIGN");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_MEDIA_PRE_ALIGN_ON_Click(object sender, EventArgs e)
    {
      this.SetMediaPreLoad(true);
    }

    private void ToolStripMenuItem_MEDIA_PRE_ALIGN_OFF_Click(object sender, EventArgs e)
    {
      this.SetMediaPreLoad(false);
    }

    private void ToolStripMenuItem_PRINT_QUALITY_REPORT_Click(object sender, EventArgs e)
    {
      this.printPrintQualityReport();
    }

    private void ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_FEED_TOF_DETECTION_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_FEED_TOF_DETECTION");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_OFF_Click(object sender, EventArgs e)
    {
      this.setManualFeedTofDetection(false);
    }

    private void ToolStripMenuItem_MANUAL_FEED_TOF_DETECTION_ON_Click(object sender, EventArgs e)
    {
      this.setManualFeedTofDetection(true);
    }

    private void ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("SHEET_FEEDER_EDGE_DETECTION_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("SHEET_FEEDER_EDGE_DETECTION");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_OFF_Click(object sender, EventArgs e)
    {
      this.setSheetFeederEdgeDetection(SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_OFF);
    }

    private void ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_LEFT_Click(object sender, EventArgs e)
    {
      this.setSheetFeederEdgeDetection(SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_LEFT);
    }

    private void ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_TOP_Click(object sender, EventArgs e)
    {
      this.setSheetFeederEdgeDetection(SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_TOP);
    }

    private void ToolStripMenuItem_SHEET_FEEDER_EDGE_DETECTION_TOP_LEFT_Click(object sender, EventArgs e)
    {
      this.setSheetFeederEdgeDetection(SheetFeederEdgeDetection_t.SHEET_FEEDER_EDGE_DETECTION_TOP_LEFT);
    }

    private void toolStripComboBox_USER_DEFINED_PPS_LEVEL_SelectedIndexChanged(object sender, EventArgs e)
    {
      // SelectedIndex is -1 when nothing is selected, and that case is skipped. Otherwise the
      // index is cast straight to PpsLevel, so index 2 becomes PPS_LEVEL_MEDIUM. The Configuration
      // drop-down closes either way.
      if (this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.SelectedIndex != -1)
        this.SetPpsLevel((PpsLevel) this.toolStripComboBox_USER_DEFINED_PPS_LEVEL.SelectedIndex);
      this.ToolStripMenuItem_Configuration.HideDropDown();
    }

    private void toolStripComboBox_USER_DEFINED_DRY_TIME_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The item index is itself the value sent, so the first item sends 0, and a cleared
      // selection (-1) sends nothing.
      int selectedIndex = this.toolStripComboBox_USER_DEFINED_DRY_TIME.SelectedIndex;
      if (selectedIndex >= 0)
        this.SetDryTime(selectedIndex);
      this.ToolStripMenuItem_Configuration.HideDropDown();
    }

    private void ToolStripMenuItem_USER_DEFINED_PPS_LEVEL_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_PPS_LEVEL_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_PPS_LEVEL");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_PH_CLOG_RECOVERY_SPIT_CYCLES_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("PH_CLOG_RECOVERY_SPIT_CYCLES_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("PH_CLOG_RECOVERY_SPIT_CYCLES");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_USER_DEFINED_DRY_TIME_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_DRY_TIME_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("USER_DEFINED_DRY_TIME");
      MessageBox.Show(message, key);
    }

    private void toolStripComboBox_PH_CLOG_RECOVERY_SPIT_CYCLES_SelectedIndexChanged(object sender, EventArgs e)
    {
      // As with dry time, the item index is the value passed to SetPreJobCloggRecoverySpitCycles,
      // and -1 sends nothing.
      int selectedIndex = this.toolStripComboBox_PH_CLOG_RECOVERY_SPIT_CYCLES.SelectedIndex;
      if (selectedIndex >= 0)
        this.SetPreJobCloggRecoverySpitCycles(selectedIndex);
      this.ToolStripMenuItem_Configuration.HideDropDown();
    }

    private void ToolStripMenuItem_AUTO_PPS_FOR_APA_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("AUTO_PPS_FOR_APA_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("AUTO_PPS_FOR_APA");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_AUTO_PPS_FOR_APA_OFF_Click(object sender, EventArgs e)
    {
      this.SetAutoPpsForApa(false);
    }

    private void ToolStripMenuItem_AUTO_PPS_FOR_APA_ON_Click(object sender, EventArgs e)
    {
      this.SetAutoPpsForApa(true);
    }

    private void toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION_TextChanged(object sender, EventArgs e)
    {
    }

    private void toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION_KeyDown(object sender, KeyEventArgs e)
    {
      // Only Enter submits the value; other keys return at once and reach the text box as usual.
      if (e.KeyCode != Keys.Return)
        return;
      int result;
      // TryParse rejects empty, non-numeric and out-of-int text. The unsigned cast folds both
      // range checks into one: -1 becomes 4294967295, which is above 127, so only 0 to 127 pass.
      if (int.TryParse(this.toolStripTextBoxMANUAL_MEDIA_WAIT_AFTER_DETECTION.Text, out result) && (uint) result <= 127U)
      {
        this.SetManualMediaWaitAfterDetection(result);
        this.ToolStripMenuItem_Configuration.HideDropDown();
        // Marking Enter both handled and suppressed keeps the key from reaching the text box after
        // the value has been sent.
        e.Handled = true;
        e.SuppressKeyPress = true;
      }
      else
      {
        // On rejected input nothing is sent and the typed text is left as it is, ready to be
        // corrected.
        MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_MEDIA_WAIT_AFTER_DETECTION_WRONG_VALUE"));
      }
    }

    private void toolStripTextBox_BOTTOM_OVERSPRAY_OFFSET_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      int result;
      // Same check and the same 0 to 127 range as the wait time above.
      if (int.TryParse(this.toolStripTextBox_BOTTOM_OVERSPRAY_OFFSET.Text, out result) && (uint) result <= 127U)
      {
        this.SetPaperBottomOversprayOffset(result);
        this.ToolStripMenuItem_Configuration.HideDropDown();
        e.Handled = true;
        e.SuppressKeyPress = true;
      }
      else
      {
        MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("BOTTOM_OVERSPRAY_OFFSET_WRONG_VALUE"));
      }
    }

    private void toolStripTextBox_CarriageSpeedLimitValue_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      int result;
      // Same unsigned-cast test, with a wider limit: 0 to 255 pass.
      if (int.TryParse(this.toolStripTextBox_CarriageSpeedLimitValue.Text, out result) && (uint) result <= 255U)
      {
        this.SetCarriageSpeedLimit(result);
        this.ToolStripMenuItem_Configuration.HideDropDown();
        e.Handled = true;
        e.SuppressKeyPress = true;
      }
      else
      {
        MessageBox.Show("Bitte Eingabe Überprüfen");
      }
    }

    private void ToolStripMenuItem_MANUAL_MEDIA_WAIT_AFTER_DETECTION_Click(object sender, EventArgs e)
    {
    }

    private void ToolStripMenuItem_MANUAL_MEDIA_WAIT_AFTER_DETECTION_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_MEDIA_WAIT_AFTER_DETECTION_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_MEDIA_WAIT_AFTER_DETECTION");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_RESET_WASTE_INK_CONTAINER_Click(object sender, EventArgs e)
    {
      // Two confirmations guard the reset. Because || short-circuits, the second box appears only
      // after OK on the first, and the reset runs only when both are answered OK.
      if (MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("RESET_WASTE_INK_CONTAINER_HELP_TXT"), Globals.LangRes[Module1.SelectedLanguage].GetString("RESET_WASTE_INK_CONTAINER"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK || MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("RESET_WASTE_INK_CONTAINER_SURE"), Globals.LangRes[Module1.SelectedLanguage].GetString("RESET_WASTE_INK_CONTAINER"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
        return;
      this.ResetWasteInkContainerCurrentLiquidLevel();
    }

    public void SetPrinterMargins(int left, int top)
    {
      using (@lock @lock = new @lock(this.printerStatusMutex))
      {
        // USB is used only when a handle is open (USBPrinter not -1) and USB is the active
        // connection. Otherwise the network is used if it is active; with neither, no margins are
        // sent.
        if (this.USBPrinter != -1 && this.activeConnection == connection.connection_t.TYPE_USB)
          Module1.REST_USB_setMargins(this.USBPrinter, left, top);
        else if (this.activeConnection == connection.connection_t.TYPE_NET)
          Module1.REST_NET_setMargins(left, top);
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetNanoBlackAllowed(int allow)
    {
      // result starts at 0 and stays 0 when no call runs. For example, TYPE_USB with USBPrinter -1
      // falls to the else, fails the network test and returns false; any nonzero reply returns
      // true.
      int result = 0;
      using (@lock @lock = new @lock(this.printerStatusMutex))
      {
        if (this.USBPrinter != -1 && this.activeConnection == connection.connection_t.TYPE_USB)
        {
          result = Module1.REST_USB_SetAllowNanoKPigmentCMYPigment(this.USBPrinter, allow);
        }
        else
        {
          if (this.activeConnection == connection.connection_t.TYPE_NET)
            result = Module1.REST_NET_SetAllowNanoKPigmentCMYPigment(allow);
        }
      }
      return result != 0;
    }

    private void ToolStripMenuItem_MARGINS_ADMIN_Click(object sender, EventArgs e)
    {
      // Mirror of the margins item: the current-margins window is hidden before the admin window
      // is shown.
      if (this.mCurrentMargins.Visible)
        this.mCurrentMargins.Hide();
      this.mPrinterMarginsAdmin.Show();
    }

    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Only a close by the user asks first. OK sets _printerStatusStop so the polling thread
      // ends, and Cancel keeps the window open. Any other close reason, such as Windows shutting
      // down, stops the thread without asking.
      if (e.CloseReason == CloseReason.UserClosing)
      {
        if (MessageBox.Show("if you close the Toolbox you wont't be notified about printer status changes.\r\nPress Cancel to abort.\r\nPress Ok to close Toolbox.\r\nconsider to minimize Toolbox.", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
          this._printerStatusStop = true;
        else
          e.Cancel = true;
      }
      else
        this._printerStatusStop = true;
    }

    private void timer1_Tick_1(object sender, EventArgs e)
    {
    }

    private void ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_OFF_Click(object sender, EventArgs e)
    {
      this.SetManualFeedWaitForPaperInsert(false);
    }

    private void ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_ON_Click(object sender, EventArgs e)
    {
      this.SetManualFeedWaitForPaperInsert(true);
    }

    private void ToolStripMenuItem_MANUAL_FEED_WAIT_FOR_PAPER_INSERT_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_FEED_WAIT_FOR_PAPER_INSERT_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("MANUAL_FEED_WAIT_FOR_PAPER_INSERT");
      MessageBox.Show(message, key);
    }

    /// <summary>
    /// Never returns. WaitOne(-1) waits without a timeout, and each signal of
    /// Globals.ToolboxRunning leads to one ReportProgress, which raises the handler below.
    /// ReportProgress throws unless the worker's WorkerReportsProgress is set.
    /// </summary>
    private void backgroundWorkerShowToolbox_DoWork(object sender, DoWorkEventArgs e)
    {
      while (true)
      {
        if (Globals.ToolboxRunning.WaitOne(-1))
          this.backgroundWorkerShowToolbox.ReportProgress(0);
      }
    }

    private void backgroundWorkerShowToolbox_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // A visible window that is not minimized only needs Activate. A hidden or minimized one
      // first gets its taskbar button and Normal state back, undoing Form1_SizeChanged, and is
      // then shown and activated.
      if (this.WindowState != FormWindowState.Minimized && this.Visible)
      {
        this.Activate();
      }
      else
      {
        this.ShowInTaskbar = true;
        this.WindowState = FormWindowState.Normal;
        this.Show();
        this.Activate();
      }
    }

    private void notifyIcon1_Click(object sender, EventArgs e)
    {
      // Same restore steps as the ToolboxRunning handler above, run when the tray icon is clicked.
      if (this.WindowState != FormWindowState.Minimized && this.Visible)
      {
        this.Activate();
      }
      else
      {
        this.ShowInTaskbar = true;
        this.WindowState = FormWindowState.Normal;
        this.Show();
        this.Activate();
      }
    }

    private void Form1_SizeChanged(object sender, EventArgs e)
    {
      // Minimizing sends the window to the tray: its taskbar button goes and the form is hidden.
      // Clicking notifyIcon1 or a ToolboxRunning signal brings it back.
      if (this.WindowState != FormWindowState.Minimized)
        return;
      this.ShowInTaskbar = false;
      this.Hide();
    }

    private void ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_OFF_Click(object sender, EventArgs e)
    {
      this.ShowBallonTips(false);
    }

    private void ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_ON_Click(object sender, EventArgs e)
    {
      this.ShowBallonTips(true);
    }

    private void ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("SHOW_BALLONTIPS_WHEN_MINIMIZED_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("SHOW_BALLONTIPS_WHEN_MINIMIZED");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_START_MINIMIZED_TO_TRAY_OFF_Click(object sender, EventArgs e)
    {
      this.StartMinimized(false);
    }

    private void ToolStripMenuItem_START_MINIMIZED_TO_TRAY_ON_Click(object sender, EventArgs e)
    {
      this.StartMinimized(true);
    }

    private void ToolStripMenuItem_START_MINIMIZED_TO_TRAY_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("START_MINIMIZED_TO_TRAY_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("START_MINIMIZED_TO_TRAY");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_SHOW_INK_LEVELS_ON_DESKTOP_OFF_Click(object sender, EventArgs e)
    {
      this.ShowInkLevelsOnDesktop(false);
    }

    private void ToolStripMenuItem_SHOW_INK_LEVELS_ON_DESKTOP_ON_Click(object sender, EventArgs e)
    {
      this.ShowInkLevelsOnDesktop(true);
    }

    private void ToolStripMenuItem_CANCEL_WIDER_JOBS_OFF_Click(object sender, EventArgs e)
    {
      this.SetCancelWiderJobs(false);
    }

    private void ToolStripMenuItem_CANCEL_WIDER_JOBS_ON_Click(object sender, EventArgs e)
    {
      this.SetCancelWiderJobs(true);
    }

    private void ToolStripMenuItem_CANCEL_WIDER_JOBS_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("CANCEL_WIDER_JOBS_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("CANCEL_WIDER_JOBS");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_BOTTOM_OVERSPRAY_OFFSET_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("BOTTOM_OVERSPRAY_OFFSET_HELP_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("BOTTOM_OVERSPRAY_OFFSET_HELP");
      MessageBox.Show(message, key);
    }

    private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
    {
    }

    private void ToolStripMenuItem_TRAY2_PAPER_ADVANCE_LF_FORWARD_MOVE_OFF_Click(object sender, EventArgs e)
    {
      // This setting takes an int: 0 for off, 1 for on.
      this.SetTray2PaperAdvanceLineFeedForwardMove(0);
    }

    private void ToolStripMenuItem_TRAY2_PAPER_ADVANCE_LF_FORWARD_MOVE_ON_Click(object sender, EventArgs e)
    {
      this.SetTray2PaperAdvanceLineFeedForwardMove(1);
    }

    private void ToolStripMenuItem_TRAY2_PAPER_ADVANCE_LF_FORWARD_MOVE_HELP_Click(object sender, EventArgs e)
    {
      MessageBox.Show("This is a placeholder for a very nice help text which will be implemented in near future.");
    }

    private void ToolStripMenuItem_ALLOW_K_NANO_BLACK_CMY_PIGMENT_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("ALLOW_K_NANO_BLACK_CMY_PIGMENT_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("ALLOW_K_NANO_BLACK_CMY_PIGMENT");
      MessageBox.Show(message, key);
    }

    private void ToolStripMenuItem_ALLOW_K_NANO_BLACK_CMY_PIGMENT_ON_Click(object sender, EventArgs e)
    {
      this.SetNanoBlackAllowed(1);
    }

    private void ToolStripMenuItem_ALLOW_K_NANO_BLACK_CMY_PIGMENT_OFF_Click(object sender, EventArgs e)
    {
      this.SetNanoBlackAllowed(0);
    }

    private void ToolStripMenuItem_SELECT_INK_TYPE_STD_PIGMENT_Click(object sender, EventArgs e)
    {
      // Changing the ink type needs an OK in a box with an empty caption first. The
      // standard-pigment item then passes 1, and the K nano item below passes 32.
      if (MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_INK_TYPE_WARNING_CHANGE"), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
        return;
      this.SelectInkType(1);
    }

    private void ToolStripMenuItem_SELECT_INK_TYPE_K_NANO_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show(Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_INK_TYPE_WARNING_CHANGE"), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
        return;
      this.SelectInkType(32);
    }

    private void ToolStripMenuItem_SELECT_INK_TYPE_HELP_Click(object sender, EventArgs e)
    {
      string message = Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_INK_TYPE_HELP_TXT");
      string key = Globals.LangRes[Module1.SelectedLanguage].GetString("HELP") + " " + Globals.LangRes[Module1.SelectedLanguage].GetString("SELECT_INK_TYPE");
      MessageBox.Show(message, key);
    }
  }
}
