/*
 * The stored margin sets: the local file in the user's application data folder, and the file of
 * the same name in a server's shared folder when that is switched on (the folder and the switch are
 * kept in the registry). One set a line, name;left;top, the edges in 1/2400 inch.
 */
using System;
using System.IO;
using Microsoft.Win32;

internal partial class Module1
{
    internal const string PrinterMarginsFileName = "PrinterMargins.txt";
    private const string MarginsSettingsKey = @"Software\ZenriTec\Toolbox";

    internal static string getPrinterLocalMarginsFile()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZenriTec", "Toolbox", PrinterMarginsFileName);
    }

    internal static string getServerMarginsFolder()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MarginsSettingsKey))
            return (string)key.GetValue("ServerMarginsFolder", "");
    }

    internal static bool getUseServerMargins()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MarginsSettingsKey))
            return Convert.ToInt32(key.GetValue("UseServerMargins", 0)) != 0;
    }

    /// <summary>
    /// Keeps the server's folder and the switch, and loads the server's sets again.
    /// </summary>
    internal static void setServerMargins(string folder, bool use)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MarginsSettingsKey))
        {
            key.SetValue("ServerMarginsFolder", folder);
            key.SetValue("UseServerMargins", use ? 1 : 0);
        }
        loadPrinterServerMargins();
    }

    /// <summary>
    /// Loads the local and the server's sets; called at start, after initGlobals made the lists.
    /// </summary>
    internal static void loadPrinterMargins()
    {
        loadPrinterMarginsFile(getPrinterLocalMarginsFile(), Globals.PrinterMarginsListLocal);
        loadPrinterServerMargins();
    }

    internal static void loadPrinterServerMargins()
    {
        Globals.PrinterMarginsListServer.clear();
        string folder = getServerMarginsFolder();
        if (getUseServerMargins() && folder != "")
            loadPrinterMarginsFile(Path.Combine(folder, PrinterMarginsFileName), Globals.PrinterMarginsListServer);
        needToUpdatePrinterMarginsForm = true;
    }

    private static void loadPrinterMarginsFile(string file, PrinterMarginsList list)
    {
        list.clear();
        if (!File.Exists(file))
            return;
        foreach (string line in File.ReadAllLines(file))
        {
            string[] fields = line.Split(';');
            if (fields.Length < 3)
                continue;
            PrinterMarginsStruct margins;
            margins.Name = string.Join(";", fields, 0, fields.Length - 2);
            margins.LeftEdge = Convert.ToInt32(fields[fields.Length - 2]);
            margins.TopEdge = Convert.ToInt32(fields[fields.Length - 1]);
            list.push_back(margins);
        }
    }

    internal static void savePrinterLocalMargins()
    {
        string file = getPrinterLocalMarginsFile();
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        string[] lines = new string[Globals.PrinterMarginsListLocal.size()];
        for (int i = 0; i < lines.Length; i++)
            lines[i] = Globals.PrinterMarginsListLocal[i].Name + ";" + Globals.PrinterMarginsListLocal[i].LeftEdge + ";" + Globals.PrinterMarginsListLocal[i].TopEdge;
        File.WriteAllLines(file, lines);
        needToUpdatePrinterMarginsForm = true;
    }
}
