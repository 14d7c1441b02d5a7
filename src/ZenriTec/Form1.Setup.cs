/*
 * Builds the main form, restores its options from the current user's registry and holds the
 * printer selection that the printing methods read. printerStatusMutex guards USBPrinter and
 * activeConnection; the selection methods change both together under it, then resend any stored
 * carriage speed limit. Options are integers under one registry key. Each option setter updates
 * its pair of on/off menu items and writes the value back, so restoring in the constructor also
 * rewrites them. Starting minimized to the tray sets startHidden, which SetVisibleCore uses to
 * keep the first Show from displaying the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ZenriTec
{
    public partial class Form1 : Form
    {
        private const string SettingsKey = @"Software\ZenriTec\Toolbox";

        /// <summary>
        /// Guards USBPrinter and activeConnection so that a printer change and a printer command
        /// never interleave.
        /// </summary>
        private readonly object printerStatusMutex = new object();
        /// <summary>
        /// -1 means no USB printer; the printing methods skip the USB functions unless this differs
        /// from -1.
        /// </summary>
        private int USBPrinter = -1;
        private connection.connection_t activeConnection = connection.connection_t.NONE;
        /// <summary>
        /// volatile, so a write on one thread is seen by a reader on another thread without taking
        /// the lock.
        /// </summary>
        private volatile bool _printerStatusStop;
        private MACHINE_STATE_t currentMachineState = MACHINE_STATE_t.MACHINE_STATE_IDLE;
        private EngineState_t currentEngineState = EngineState_t.ENGINE_STATE_IDLE;
        private SpecialError_t specialError = SpecialError_t.SPECIAL_ERROR_NONE;
        private bool HideAlignment;
        private bool HideWasteInkWarning;
        private bool HideWiderJobCancelled;
        private bool showBallonTips;
        private bool startHidden;

        private CurrentMargins mCurrentMargins;
        private PrinterMargins mPrinterMarginsAdmin;
        private UsbPrinterForm mUsbForm;
        private NetPrinterForm mNetForm;
        private InkWidget mInkWidget;
        private About_Toolbox mAbout;

        public Form1()
        {
            InitializeComponent();
            // Every message on the application's message loop now passes through PreFilterMessage
            // before dispatch.
            Application.AddMessageFilter(this);
            this.Icon = (Icon)Globals.iconRes.GetObject("ZENDANEX");
            notifyIcon1.Icon = this.Icon;
            notifyIcon1.Text = this.Text;

            mCurrentMargins = new CurrentMargins();
            mPrinterMarginsAdmin = new PrinterMargins();
            mUsbForm = new UsbPrinterForm();
            mNetForm = new NetPrinterForm();
            mInkWidget = new InkWidget();
            mAbout = new About_Toolbox();

            // Each setting falls back to the given default when absent. StartMinimized must run
            // before the check below, because that check reads the menu item it sets.
            LanguageChange(ReadSetting("Language", (int)Languages.language.ENGLISH));
            ShowBallonTips(ReadSetting("ShowBallonTips", 0) != 0);
            StartMinimized(ReadSetting("StartMinimized", 0) != 0);
            if (ToolStripMenuItem_START_MINIMIZED_TO_TRAY_ON.Checked)
            {
                // Hidden from the taskbar as well; startHidden lets SetVisibleCore suppress the
                // first Show.
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                startHidden = true;
            }
            // Applied once the form is first shown, so the widget appears after the main window
            // instead of during construction.
            this.Shown += (s, e) => ShowInkLevelsOnDesktop(ReadSetting("ShowInkLevelsOnDesktop", 0) != 0);

            // Background work starts last, after every helper form and setting exists.
            InitBackgroundTasks();
            backgroundWorkerShowToolbox.RunWorkerAsync();
        }

        /// <summary>
        /// Started minimized to the tray, the first Show (Application.Run's) leaves the window hidden,
        /// as Form1_SizeChanged hides a minimized one; the tray icon click shows it.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value && startHidden)
            {
                // The flag is cleared first, so only the first Show is suppressed; later calls,
                // such as from the tray icon, pass through.
                startHidden = false;
                value = false;
                // The ink widget setting is applied here, since the form itself stays hidden at
                // this point.
                ShowInkLevelsOnDesktop(ReadSetting("ShowInkLevelsOnDesktop", 0) != 0);
            }
            base.SetVisibleCore(value);
        }

        private static int ReadSetting(string name, int defaultValue)
        {
            // CreateSubKey opens the key or creates it, so reading works on a first run. A missing
            // value yields the default, and Convert.ToInt32 also accepts a numeric string but
            // throws on any other text.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                return Convert.ToInt32(key.GetValue(name, defaultValue));
        }

        private static void WriteSetting(string name, int value)
        {
            // An int value is stored as a registry DWORD.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                key.SetValue(name, value);
        }

        private void SelectLanguage(Languages.language l)
        {
            // Applied to the UI first, then saved so that the constructor restores it on the next
            // start.
            LanguageChange((int)l);
            WriteSetting("Language", (int)l);
        }

        private void ToolStripMenuItemLANG_EN_Click(object sender, EventArgs e)
        {
            SelectLanguage(Languages.language.ENGLISH);
        }

        private void ToolStripMenuItemLANG_DE_Click(object sender, EventArgs e)
        {
            SelectLanguage(Languages.language.DEUTSCH);
        }

        private void ToolStripMenuItemLANG_FR_Click(object sender, EventArgs e)
        {
            SelectLanguage(Languages.language.FRANCAIS);
        }

        private void ToolStripMenuItemLANG_ES_Click(object sender, EventArgs e)
        {
            SelectLanguage(Languages.language.ESPANOL);
        }

        private void ShowBallonTips(bool on)
        {
            showBallonTips = on;
            // The ON and OFF items always hold opposite states, acting as a two-way choice.
            ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_ON.Checked = on;
            ToolStripMenuItem_SHOW_BALLONTIPS_WHEN_MINIMIZED_OFF.Checked = !on;
            WriteSetting("ShowBallonTips", on ? 1 : 0);
        }

        private void StartMinimized(bool on)
        {
            ToolStripMenuItem_START_MINIMIZED_TO_TRAY_ON.Checked = on;
            ToolStripMenuItem_START_MINIMIZED_TO_TRAY_OFF.Checked = !on;
            WriteSetting("StartMinimized", on ? 1 : 0);
        }

        public void ShowInkLevelsOnDesktop(bool show)
        {
            ToolStripMenuItem_SHOW_INK_LEVELS_ON_DESKTOP_ON.Checked = show;
            ToolStripMenuItem_SHOW_INK_LEVELS_ON_DESKTOP_OFF.Checked = !show;
            // Saved on every call, including the calls from the Shown handler and SetVisibleCore,
            // which write back the value they just read.
            WriteSetting("ShowInkLevelsOnDesktop", show ? 1 : 0);
            if (show)
                mInkWidget.Show();
            else
                mInkWidget.Hide();
        }

        public void selectedUsbPrinterChanged(int PrinterNo)
        {
            lock (printerStatusMutex)
            {
                // The number and the connection kind change together under the lock, so a printer
                // command never sees one without the other.
                USBPrinter = PrinterNo;
                activeConnection = connection.connection_t.USB;
            }
            // A negative stored limit is not resent. Otherwise the remembered limit goes to
            // SetCarriageSpeedLimit, which takes the lock again itself.
            if (Module1.CarriageSpeedLimit >= 0)
                SetCarriageSpeedLimit(Module1.CarriageSpeedLimit);
        }

        public unsafe void selectedNETPrinterChanged(sbyte* PrinterIP)
        {
            lock (printerStatusMutex)
            {
                // Resetting the number makes every USB branch fail, since each one needs a number
                // other than -1.
                USBPrinter = -1;
                activeConnection = connection.connection_t.NETWORK;
            }
            if (Module1.CarriageSpeedLimit >= 0)
                SetCarriageSpeedLimit(Module1.CarriageSpeedLimit);
        }
    }
}
