using System.Reflection;
using System.Resources;
using System.Threading;
using ZenriTec;

/// <summary>
/// Sets the program up as Module1.Main and initGlobals do. initGlobals names the resources after
/// the entry assembly, which the test runner does not have, so here they are named after the
/// toolbox's own assembly.
/// </summary>
internal static class ToolboxUnderTest
{
    internal static Form1 CreateMainForm()
    {
        Module1.CarriageSpeedLimit = -1;
        Assembly toolbox = typeof(Form1).Assembly;
        string[] tables = { "EN", "DE", "FR", "ES" };
        Globals.LangRes = new ResourceManager[4];
        for (int i = 0; i < 4; i++)
            Globals.LangRes[i] = new ResourceManager("Toolbox." + tables[i], toolbox);
        Globals.iconRes = new ResourceManager("Toolbox.ICON", toolbox);
        Globals.PrinterMarginsListLocal = new cliext.rw();
        Globals.PrinterMarginsListServer = new cliext.rw();
        Globals.ToolboxRunning = new Semaphore(0, 1);
        Form1 form = new Form1();
        Globals.usbPrinterNumChanged = new USB_SelectedPrinterNoChanged(form.selectedUsbPrinterChanged);
        unsafe { Globals.netPrinterIPChanged = new NET_SelectedPrinterIPChanged(form.selectedNETPrinterChanged); }
        Globals.setPrinterMarginsDelegated = new SET_PrinterMargins(form.SetPrinterMargins);
        Globals.handleOK = new DelegateOK(form.HANDLE_OK);
        Globals.handleCancel = new DelegateCancel(form.HANDLE_CANCEL);
        Globals.delegateShowInkLevelsOnDesktop = new DelegateShowInkLevelsOnDesktop(form.ShowInkLevelsOnDesktop);
        return form;
    }

    internal static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }
}
