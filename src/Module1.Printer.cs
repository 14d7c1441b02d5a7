/*
 * The printer library's exchange with the printer: the REST requests over the network (restSocket,
 * Module1.Net.cs) and over USB (USBFileHandleRest / USBFileHandlePrint, Module1.Usb.cs), as
 * stubs/printer/README.md describes them. Here: what both sides share.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

internal partial class Module1
{
    /// <summary>
    /// Runs the C++ module's initializers of the printer globals once, before anything uses them,
    /// as the C++ runtime did: sockets and USB handles start invalid, counts and flags at zero.
    /// </summary>
    unsafe static Module1()
    {
        ResetRestSocket();
        ResetDiscoverySocket();
        ResetRestFileHandle();
        ResetPrintFileHandle();
        ResetPrinterCount();
        ResetSupportedPrinterCount();
        ResetSupportedRestDeviceCount();
        ResetErrorWarningListBodySize();
        ClearErrorWarningListBodySize();
        ClearSearchingForPrinter();
        ClearNeedToUpdatePrinterMargins();
        ClearExtDebug();
        ResetIndentLevel();
        CopyToCString(AddressOf(ref supportedPrinters), sizeof(a.bq), "IDP2100");
    }

    /// <summary>One REST exchange at a time: the status loop and the menu commands share the buffers.</summary>
    static readonly object RestLock = new object();

    /// <summary>The text of getMachineStateString.</summary>
    [FixedAddressValueType]
    internal static a.lv MachineStateText;

    /// <summary>The address of a buffer or structure among the statics (their addresses are fixed).</summary>
    unsafe internal static sbyte* AddressOf<T>(ref T field) where T : unmanaged
    {
        fixed (T* p = &field)
        {
            return (sbyte*)p;
        }
    }

    /// <summary>text as a C string in buffer to of size bytes (cut to fit).</summary>
    unsafe internal static sbyte* CopyToCString(sbyte* to, int size, string text)
    {
        int i;
        for (i = 0; i < text.Length && i < size - 1; i++)
        {
            to[i] = (sbyte)text[i];
        }
        to[i] = 0;
        return to;
    }

    /// <summary>The bytes of a C string constant, for the CRT string functions.</summary>
    internal static byte[] C(string text)
    {
        return Encoding.ASCII.GetBytes(text + "\0");
    }

    /// <summary>
    /// Where the body of the HTTP reply in reply (zero-terminated) starts once its header is
    /// complete, -1 before; its Content-Length goes to *length.
    /// </summary>
    unsafe internal static int ReplyBodyAt(sbyte* reply, int* length)
    {
        fixed (byte* end = C("\r\n\r\n"), field = C("Content-Length:"))
        {
            sbyte* at = FindSubstring(reply, (sbyte*)end);
            sbyte* cl = FindSubstring(reply, (sbyte*)field);
            if (at == null)
            {
                return -1;
            }
            *length = (cl == null) ? 0 : atoi(cl + 15);
            return (int)(at + 4 - reply);
        }
    }

    /// <summary>
    /// Moves the body of a complete 200 reply to the start of reply and ends it with a zero.
    /// Returns its length, or -1 for a reply that is incomplete, missing or not 200.
    /// </summary>
    unsafe internal static int ReplyBody(sbyte* reply, int got, int bodyAt, int length)
    {
        fixed (byte* ok = C("HTTP/1.1 200"))
        {
            if (bodyAt < 0 || got < bodyAt + length || strncmp(reply, (sbyte*)ok, 12) != 0)
            {
                return -1;
            }
        }
        memmove(reply, reply + bodyAt, (uint)length);
        reply[length] = 0;
        return length;
    }

    /// <summary>
    /// Splits the error/warning list body (one entry a line) in place into the null-terminated
    /// array list of at most max entries. An empty list is an array whose first entry is null.
    /// </summary>
    unsafe internal static void SplitErrorWarningList(sbyte* body, sbyte** list, int max)
    {
        int n = 0;
        for (sbyte* line = body; *line != 0 && n < max - 1; n++)
        {
            list[n] = line;
            while (*line != 0 && *line != '\n')
            {
                line++;
            }
            if (*line == '\n')
            {
                *line++ = 0;
            }
        }
        list[n] = null;
    }

    /// <summary>The value of key in a reply body of key=value pairs joined by '&amp;', "" if absent.</summary>
    unsafe internal static string Value(sbyte* body, string key)
    {
        foreach (string pair in new string(body).Split('&'))
        {
            if (pair.StartsWith(key + "="))
            {
                return pair.Substring(key.Length + 1);
            }
        }
        return "";
    }

    /// <summary>
    /// The name of a machine state, which is also its key in the language tables
    /// (MACHINE_STATE_IDLE, MACHINE_STATE_PRINTJOB); a state without a name gives MACHINE_STATE_n.
    /// USB and network (REST_NET_GetMachineStateString) share it.
    /// </summary>
    unsafe internal static sbyte* getMachineStateString(MACHINE_STATE_t ms)
    {
        string text = Enum.IsDefined(typeof(MACHINE_STATE_t), ms) ? ms.ToString() : "MACHINE_STATE_" + (int)ms;
        return CopyToCString(AddressOf(ref MachineStateText), sizeof(a.lv), text);
    }
}
