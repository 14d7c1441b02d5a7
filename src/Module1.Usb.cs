/*
 * The printer library's USB side: the search for supported printers through SetupDi and their
 * IEEE 1284 device IDs, the REST channel (USBFileHandleRest: the HTTP messages of
 * stubs/printer/README.md through WriteFile / ReadFile) and the print channel (USBFileHandlePrint).
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Each printer owns one fixed slot in each path table and in the name table: a path slot holds
    /// up to PathChars wide characters including the terminator, a name slot UsbNameSize bytes, and
    /// at most UsbPrinters printers of each kind are kept.
    /// </summary>
    const int UsbPrinters = 16, PathChars = 256, UsbNameSize = 64;

    /// <summary>
    /// The slot starts PrinterNo * PathChars characters into devicePathPrint; for example, printer
    /// 2 starts at character 512. There is no range check here, so callers pass only numbers they
    /// have already checked.
    /// </summary>
    unsafe internal static char* PrintChannelPath(int PrinterNo)
    {
        return (char*)AddressOf(ref devicePathPrint) + PrinterNo * PathChars;
    }

    /// <summary>
    /// Same layout as PrintChannelPath, but over devicePathRest. REST_USB_Exchange calls it only
    /// after checking PrinterNo against SupportedRestDevicesCount.
    /// </summary>
    unsafe internal static char* RestChannelPath(int PrinterNo)
    {
        return (char*)AddressOf(ref devicePathRest) + PrinterNo * PathChars;
    }

    /// <summary>
    /// Searches the USB printer interfaces (GUID_DEVINTERFACE_USBPRINT) and keeps those whose
    /// device ID names a supported model (supportedPrinters): REST channels (path with ".rest") in
    /// devicePathRest, print channels in devicePathPrint with the model as the printer's name.
    /// Printer i is the i-th of each. Returns the number of printers (noOfPrinters).
    /// </summary>
    unsafe internal static int REST_USB_SearchPrinters()
    {
        // The interface class GUID is built field by field, and the loop copies the last eight
        // bytes into Data4.
        byte[] data4 = { 0xae, 0x5b, 0x00, 0x00, 0xf8, 0x03, 0xa8, 0xc2 };
        _GUID usbprint;
        usbprint.Data1 = 0x28d78fad;
        usbprint.Data2 = 0x5a12;
        usbprint.Data3 = 0x11d1;
        for (int k = 0; k < 8; k++)
        {
            usbprint.Data4[k] = data4[k];
        }
        _SP_DEVICE_INTERFACE_DATA device;
        // SetupDiEnumDeviceInterfaces needs cbSize set to the struct size before the first call,
        // or it rejects the struct.
        device.cbSize = (uint)sizeof(_SP_DEVICE_INTERFACE_DATA);
        // The detail struct is written into PrinterPath and the device ID into DeviceID, so these
        // globals hold the last interface examined.
        _SP_DEVICE_INTERFACE_DETAIL_DATA_W* detail = (_SP_DEVICE_INTERFACE_DETAIL_DATA_W*)AddressOf(ref PrinterPath);
        sbyte* id = AddressOf(ref DeviceID);
        sbyte* supported = AddressOf(ref supportedPrinters);
        uint got;
        searchingForPrinter = true;
        // All three counters restart at zero, so each search rebuilds the tables from slot 0
        // rather than appending.
        noOfPrinters = SupportedPrinterCount = SupportedRestDevicesCount = 0;
        void* devices = SetupDiGetClassDevsW(&usbprint, null, null, 0x12); // DIGCF_PRESENT | DIGCF_DEVICEINTERFACE
        fixed (byte* model = C("MDL:"))
        fixed (char* rest = ".rest")
        {
            // Enumeration stops at the first index for which SetupDiEnumDeviceInterfaces returns
            // 0, or at once if the device list handle is invalid.
            for (uint i = 0; devices != (void*)(-1) && SetupDiEnumDeviceInterfaces(devices, null, &usbprint, i, &device) != 0; i++)
            {
                // cbSize must be the fixed struct size, not the buffer size, before
                // SetupDiGetDeviceInterfaceDetailW fills in the variable-length DevicePath.
                detail->cbSize = (uint)sizeof(_SP_DEVICE_INTERFACE_DETAIL_DATA_W);
                // Paths of PathChars characters or more are skipped, because a slot must also hold
                // the terminating zero.
                if (SetupDiGetDeviceInterfaceDetailW(devices, &device, detail, (uint)sizeof(a.qr), null, null) == 0 || wcslen(detail->DevicePath) >= PathChars)
                {
                    continue;
                }
                // The interface is opened only long enough to ask for its device ID; it is closed
                // on the next line but one, whatever the query returned.
                void* handle = CreateFileW(detail->DevicePath, 3221225472u, 3u, null, 3u, 0u, null);
                if (handle == (void*)(-1))
                {
                    continue;
                }
                got = 0;
                // The read asks for one byte less than sizeof(a.px), so the zero written right
                // after the returned bytes stays inside that count.
                int read = DeviceIoControl(handle, 0x220034, null, 0, id, (uint)sizeof(a.px) - 1, &got, null); // IOCTL_USBPRINT_GET_1284_ID
                CloseHandle(handle);
                // The first two bytes are a length prefix, so fewer than two bytes cannot carry
                // any ID text.
                if (read == 0 || got < 2)
                {
                    continue;
                }
                id[got] = 0; // after the 2-byte length: MFG:..;MDL:..;
                // The MDL: field is searched from byte 2, past the length prefix, in the now
                // zero-terminated ID.
                sbyte* mdl = FindSubstring(id + 2, (sbyte*)model);
                // This is a prefix match on the text after "MDL:". If supportedPrinters were
                // "ABC", both "MDL:ABC;" and "MDL:ABC 200;" would match.
                if (mdl == null || strncmp(mdl + 4, supported, strlen(supported)) != 0)
                {
                    continue;
                }
                // A path containing ".rest" goes to the REST table; every other matching path goes
                // to the print table. The two counters advance independently, so pairing printer i
                // with REST path i relies on the enumeration order.
                if (wcsstr(detail->DevicePath, rest) != null)
                {
                    if (SupportedRestDevicesCount < UsbPrinters)
                    {
                        // Length + 1 copies the terminator too. Once UsbPrinters REST paths are
                        // stored, further ones are dropped silently.
                        wmemmove(RestChannelPath(SupportedRestDevicesCount++), detail->DevicePath, wcslen(detail->DevicePath) + 1);
                    }
                }
                else if (SupportedPrinterCount < UsbPrinters)
                {
                    wmemmove(PrintChannelPath(SupportedPrinterCount), detail->DevicePath, wcslen(detail->DevicePath) + 1);
                    // The name is the model text up to the first ';'. For example,
                    // "MDL:ABC;CMD:X;" stores "ABC".
                    CopyToCString(AddressOf(ref deviceName) + SupportedPrinterCount * UsbNameSize, UsbNameSize, new string(mdl + 4).Split(';')[0]);
                    SupportedPrinterCount++;
                }
            }
        }
        // The list is destroyed only when SetupDiGetClassDevsW gave a valid handle.
        if (devices != (void*)(-1))
        {
            SetupDiDestroyDeviceInfoList(devices);
        }
        // Only print channels count as printers. A printer found without a REST channel still
        // counts, but REST_USB_Exchange refuses it.
        noOfPrinters = SupportedPrinterCount;
        searchingForPrinter = false;
        return noOfPrinters;
    }

    /// <summary>
    /// Returns null when checkPrinter rejects the number. Otherwise it returns the name slot filled
    /// by the last search, which the next search overwrites.
    /// </summary>
    unsafe internal static sbyte* getPrinterName(int PrinterNo)
    {
        if (checkPrinter(PrinterNo) == 0)
        {
            return null;
        }
        return AddressOf(ref deviceName) + PrinterNo * UsbNameSize;
    }

    /// <summary>
    /// The handle goes into the shared USBFileHandleRest, which REST_USB_Exchange writes, reads and
    /// closes under RestLock.
    /// </summary>
    unsafe internal static bool OpenPrinterRestChannel(char* path)
    {
        USBFileHandleRest = CreateFileW(path, 3221225472u, 3u, null, 3u, 0u, null);
        return USBFileHandleRest != (void*)(-1);
    }

    /// <summary>
    /// One REST exchange with USB printer PrinterNo: opens its REST channel, writes request
    /// ("METHOD /path") with its headers from REST_USB_HEADER and size bytes of body, reads the
    /// reply until its Content-Length is complete, and closes the channel. The reply's body is
    /// left in REST_USB_BODY, zero-terminated. Returns the body's length, or -1 when there is no
    /// such printer or it does not answer 200.
    /// </summary>
    unsafe internal static int REST_USB_Exchange(int PrinterNo, string request, sbyte* body, int size)
    {
        // The printer must pass checkPrinter and also have a REST slot, since the REST count can
        // be lower than the print count.
        if (checkPrinter(PrinterNo) == 0 || PrinterNo >= SupportedRestDevicesCount)
        {
            return -1;
        }
        // The header, reply buffer and channel handle are shared globals, so exchanges are
        // serialized.
        lock (RestLock)
        {
            // With request "GET /status" and size 0, the header is "GET /status HTTP/1.1\r\nHost:
            // localhost\r\nContent-Length: 0\r\n\r\n".
            sbyte* header = CopyToCString(AddressOf(ref REST_USB_HEADER), sizeof(a.qs), request + " HTTP/1.1\r\nHost: localhost\r\nContent-Length: " + size + "\r\n\r\n");
            sbyte* reply = AddressOf(ref REST_USB_BODY);
            int got = 0, bodyAt = -1, length = 0;
            uint n = 0;
            // Short-circuiting skips the writes if the open fails, and the body write is skipped
            // entirely when size is 0.
            if (OpenPrinterRestChannel(RestChannelPath(PrinterNo)) && WriteFile(USBFileHandleRest, header, strlen(header), &n, null) != 0
                && (size == 0 || WriteFile(USBFileHandleRest, body, (uint)size, &n, null) != 0))
            {
                // Reading continues until the headers are found and bodyAt + length bytes have
                // arrived, the buffer is full, or a read fails or returns nothing. For example,
                // with bodyAt 40 and length 10 it stops once got reaches 50. The -1 keeps room for
                // the terminator.
                while ((bodyAt < 0 || got < bodyAt + length) && got < sizeof(a.qi) - 1
                    && ReadFile(USBFileHandleRest, reply + got, (uint)(sizeof(a.qi) - 1 - got), &n, null) != 0 && n > 0)
                {
                    got += (int)n;
                    // The reply is re-terminated after each read so that ReplyBodyAt can scan the
                    // text received so far.
                    reply[got] = 0;
                    if (bodyAt < 0)
                    {
                        // A negative result is treated as headers not yet complete, so the search
                        // is retried after the next read.
                        bodyAt = ReplyBodyAt(reply, &length);
                    }
                }
            }
            // The channel is closed on every path, including a failed open, before the result is
            // taken from the buffer.
            ClosePrinterRestChannel();
            // When nothing was read, got stays 0 and bodyAt -1, and ReplyBody decides the result
            // from those.
            return ReplyBody(reply, got, bodyAt, length);
        }
    }

    /// <summary>A POST with a text body (key=value pairs, or none); true when the printer took it.</summary>
    unsafe internal static bool REST_USB_Post(int PrinterNo, string path, string text)
    {
        // The body length comes from strlen, so an empty text sends Content-Length: 0 and no body
        // write.
        sbyte* body = CopyToCString(AddressOf(ref WriteRestBuffer), sizeof(a.pt), text);
        // Any non-negative result counts as success, including a 200 reply with an empty body.
        return REST_USB_Exchange(PrinterNo, "POST " + path, body, (int)strlen(body)) >= 0;
    }

    /// <summary>A GET whose reply is the size bytes of a structure, copied to to.</summary>
    unsafe internal static bool REST_USB_GetBytes(int PrinterNo, string path, void* to, int size)
    {
        // The body length must equal size exactly. Any other length, or a failed exchange, leaves
        // the target untouched.
        if (REST_USB_Exchange(PrinterNo, "GET " + path, null, 0) != size)
        {
            return false;
        }
        memcpy(to, AddressOf(ref REST_USB_BODY), (uint)size);
        return true;
    }

    /// <summary>The printer's status block.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool getOemsiMediapathDynValues(int printerNo, PrinterStatus_t* status)
    {
        // The whole reply must be exactly sizeof(PrinterStatus_t) bytes, and it is copied raw into
        // *status.
        return REST_USB_GetBytes(printerNo, "/status", status, sizeof(PrinterStatus_t));
    }

    /// <summary>
    /// OEMValues_t has no request of its own on the wire: the OEM values are the first bytes of
    /// the status block, read into oemVal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool GetOemValues(int printerNo, OEMValues_t* oemValues)
    {
        // The full status block is fetched into oemVal.
        if (!getOemsiMediapathDynValues(printerNo, (PrinterStatus_t*)AddressOf(ref oemVal)))
        {
            return false;
        }
        // Only the first sizeof(OEMValues_t) bytes of the status block reach the caller.
        memcpy(oemValues, AddressOf(ref oemVal), (uint)sizeof(OEMValues_t));
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool GetInkLevel(int printerNo, InkLevel_t* inkLevel)
    {
        // Same exact-size rule as the status block, with sizeof(InkLevel_t) as the expected
        // length.
        return REST_USB_GetBytes(printerNo, "/ink", inkLevel, sizeof(InkLevel_t));
    }

    unsafe internal static int REST_USB_CL_GetProductUsage(int printerNo, ProductUsage_t* pu)
    {
        // Maps the bool result to 1 or 0 for callers that expect an int.
        return REST_USB_GetBytes(printerNo, "/product-usage", pu, sizeof(ProductUsage_t)) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool getTotalImpressions(int PrinterNo, int* pageCount)
    {
        // An empty body is refused here (< 1) because atoi would turn it into 0.
        if (REST_USB_Exchange(PrinterNo, "GET /impressions", null, 0) < 1)
        {
            return false;
        }
        *pageCount = atoi(AddressOf(ref REST_USB_BODY));
        return true;
    }

    /// <summary>The firmware version text, "" when it cannot be read.</summary>
    unsafe internal static sbyte* GetBaseFirmwareVersionString(int printerNo)
    {
        // The body is copied before the lock is gone from use, and a failed exchange yields an
        // empty string.
        string version = REST_USB_Exchange(printerNo, "GET /firmware", null, 0) < 0 ? "" : new string(AddressOf(ref REST_USB_BODY));
        // The returned pointer is to the shared BaseFirmwareVersionString buffer, so the next call
        // overwrites it.
        return CopyToCString(AddressOf(ref BaseFirmwareVersionString), sizeof(a.pz), version);
    }

    /// <summary>The margins the printer prints with, in 1/2400 inch.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_USB_getMargins(int printerNo, int* left, int* top)
    {
        // Short-circuiting means *top is not touched if the exchange fails or "left" does not
        // parse. A failed TryParse sets its target to 0.
        return REST_USB_Exchange(printerNo, "GET /margins", null, 0) >= 0
            && int.TryParse(Value(AddressOf(ref REST_USB_BODY), "left"), out *left)
            && int.TryParse(Value(AddressOf(ref REST_USB_BODY), "top"), out *top);
    }

    /// <summary>
    /// Reads the printer's error/warning list into ErrorWarningListBody and points *ErrorList at
    /// the null-terminated array of its entries (zErrorWarningList); an empty list is an array
    /// whose first entry is null. True when the list was read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool getErrorWarningList(int printerNo, sbyte*** ErrorList)
    {
        int length = REST_USB_Exchange(printerNo, "GET /errors", null, 0);
        if (length < 0)
        {
            return false;
        }
        sbyte* body = AddressOf(ref ErrorWarningListBody);
        // The body is copied out of REST_USB_BODY because the next exchange overwrites that
        // buffer, while the entry pointers must stay valid.
        strcpy_s(body, (uint)sizeof(a.qj), AddressOf(ref REST_USB_BODY));
        ErrorWarningListBodySize = length;
        // The capacity passed is the number of pointer slots in zErrorWarningList, computed as its
        // byte size divided by the pointer size.
        SplitErrorWarningList(body, (sbyte**)AddressOf(ref zErrorWarningList), sizeof(a.qa) / sizeof(sbyte*));
        *ErrorList = (sbyte**)AddressOf(ref zErrorWarningList);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool confirmErrorWarning(int printerNo)
    {
        // Sends an empty POST, so Content-Length is 0 and no body is written.
        return REST_USB_Post(printerNo, "/errors/confirm", "");
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_USB_CL_GetNetworkSettings(int printerNo, sbyte** HostName, sbyte** IPv4DomainName, sbyte** IPv6DomainName)
    {
        if (REST_USB_Exchange(printerNo, "GET /network", null, 0) < 0)
        {
            return false;
        }
        // Each value is copied into its own static buffer, and the out pointers refer to those
        // buffers, so a later call overwrites what earlier callers hold.
        sbyte* body = AddressOf(ref REST_USB_BODY);
        *HostName = CopyToCString(AddressOf(ref _Hostname), sizeof(a.qd), Value(body, "host"));
        *IPv4DomainName = CopyToCString(AddressOf(ref _IPv4DomainName), sizeof(a.pv), Value(body, "ipv4domain"));
        *IPv6DomainName = CopyToCString(AddressOf(ref _IPv6DomainName), sizeof(a.qo), Value(body, "ipv6domain"));
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_USB_CL_SetNetworkSettings(int printerNo, sbyte* HostName, sbyte* IPv4DomainName, sbyte* IPv6DomainName)
    {
        // The three strings are joined as-is into host=…&ipv4domain=…&ipv6domain=….
        return REST_USB_Post(printerNo, "/network", "host=" + new string(HostName) + "&ipv4domain=" + new string(IPv4DomainName) + "&ipv6domain=" + new string(IPv6DomainName));
    }

    /// <summary>The Bonjour settings; the print service (bps) is not on the wire and stays as it is.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_USB_CL_GetBonjourSettings(int PrinterNo, int** enabled, sbyte** bonjourServiceName, sbyte** bonjourDomainName, BonjourPrintService** bps)
    {
        if (REST_USB_Exchange(PrinterNo, "GET /bonjour", null, 0) < 0)
        {
            return false;
        }
        sbyte* body = AddressOf(ref REST_USB_BODY);
        // The TryParse result is ignored, so a missing or non-numeric "enabled" leaves
        // _BonjourIsEnabled at 0.
        int.TryParse(Value(body, "enabled"), out _BonjourIsEnabled);
        *enabled = (int*)AddressOf(ref _BonjourIsEnabled);
        *bonjourServiceName = CopyToCString(AddressOf(ref _BonjourServiceName), sizeof(a.qk), Value(body, "service"));
        *bonjourDomainName = CopyToCString(AddressOf(ref _BonjourDomainName), sizeof(a.qg), Value(body, "domain"));
        *bps = (BonjourPrintService*)AddressOf(ref _BonjourPrintService);
        return true;
    }

    /// <summary>Sets the Bonjour settings; the print service (bps) is not on the wire.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_USB_CL_SetBonjourSettings(int PrinterNo, int enabled, sbyte* bonjourServiceName, sbyte* bonjourDomainName, BonjourPrintService bps)
    {
        // enabled is sent as its decimal value, and bps is not used.
        return REST_USB_Post(PrinterNo, "/bonjour", "enabled=" + enabled + "&service=" + new string(bonjourServiceName) + "&domain=" + new string(bonjourDomainName));
    }

    /// <summary>Sends size bytes of print data on the printer's print channel.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool writeToPrintChannel(int PrinterNo, sbyte* buffer, int size)
    {
        // written starts at 0, so a failed write makes the size check fail, unless size is 0.
        uint written = 0;
        // The print channel is opened and closed on every call.
        if (checkPrinter(PrinterNo) == 0 || !OpenPrinter(PrintChannelPath(PrinterNo)))
        {
            return false;
        }
        // The WriteFile result is not checked. Success is judged only by the byte count below.
        WriteFile(USBFileHandlePrint, buffer, (uint)size, &written, null);
        ClosePrinter();
        return written == (uint)size;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool alignPrintHead(int printerNo)
    {
        return REST_USB_Post(printerNo, "/align", "");
    }

    internal static int cleanPrinthead(int printerNo, int level)
    {
        // The level is sent as a decimal number, and the bool result is mapped to 1 or 0.
        return REST_USB_Post(printerNo, "/clean", "level=" + level) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool printInternalPage(int printerNo, InternalPage_t page)
    {
        // The enum goes on the wire as its underlying int value, not its name.
        return REST_USB_Post(printerNo, "/page", "page=" + (int)page);
    }

    internal static int REST_USB_COMMAND(int PrinterNo, int command)
    {
        // The command number is sent verbatim as cmd=, so the printer decides what it means.
        return REST_USB_Post(PrinterNo, "/command", "cmd=" + command) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool USB_SEND_TAP_SEQ(int printerNo, int sequence)
    {
        return REST_USB_Post(printerNo, "/tap", "seq=" + sequence);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CL_ErrorWarning_OUT_OF_PAPER_Cancel(int PrinterNo)
    {
        return REST_USB_Post(PrinterNo, "/out-of-paper-cancel", "");
    }

    internal static int REST_USB_ExitWaitForMediaLoop(int PrinterNo)
    {
        return REST_USB_Post(PrinterNo, "/exit-wait-for-media", "") ? 1 : 0;
    }

    internal static int resetWasteInkContainerCurrentLiquidLevel(int printerNo)
    {
        return REST_USB_Post(printerNo, "/reset-waste-ink", "") ? 1 : 0;
    }

    internal static int REST_USB_setMargins(int PrinterNo, int left, int top)
    {
        return REST_USB_Post(PrinterNo, "/margins", "left=" + left + "&top=" + top) ? 1 : 0;
    }

    internal static int REST_USB_SetCancelPrintJobBit(int PrinterNo)
    {
        // This setter and the /settings setters that follow each POST a single key=value pair to
        // the same path. Only the one key sent changes, in one exchange per call.
        return REST_USB_Post(PrinterNo, "/settings", "cancelPrintJob=1") ? 1 : 0;
    }

    internal static int REST_USB_SetAllowNanoKPigmentCMYPigment(int PrinterNo, int allow)
    {
        return REST_USB_Post(PrinterNo, "/settings", "allowNanoK=" + allow) ? 1 : 0;
    }

    internal static int REST_USB_SetCancelWiderJobs(int PrinterNo, int cancel)
    {
        return REST_USB_Post(PrinterNo, "/settings", "cancelWiderJobs=" + cancel) ? 1 : 0;
    }

    internal static int REST_USB_SetManualFeedWaitForPaperInsert(int PrinterNo, int on)
    {
        return REST_USB_Post(PrinterNo, "/settings", "waitForPaperInsert=" + on) ? 1 : 0;
    }

    internal static int REST_USB_SetPaperBottomOversprayOffset(int PrinterNo, int overspray)
    {
        return REST_USB_Post(PrinterNo, "/settings", "oversprayOffset=" + overspray) ? 1 : 0;
    }

    internal static int REST_USB_SetTray2PaperAdvanceLineFeedForwardMove(int PrinterNo, int on)
    {
        return REST_USB_Post(PrinterNo, "/settings", "tray2PaperAdvance=" + on) ? 1 : 0;
    }

    internal static int REST_USB_setAutoPpsForApa(int PrinterNo, int on)
    {
        return REST_USB_Post(PrinterNo, "/settings", "autoPpsForApa=" + on) ? 1 : 0;
    }

    internal static int REST_USB_setInputTray(int PrinterNo, InputTray_t tray)
    {
        // The enum is sent as its int value.
        return REST_USB_Post(PrinterNo, "/settings", "inputTray=" + (int)tray) ? 1 : 0;
    }

    internal static int REST_USB_setManualFeedTofDetection(int PrinterNo, int on)
    {
        return REST_USB_Post(PrinterNo, "/settings", "manualFeedTof=" + on) ? 1 : 0;
    }

    internal static int REST_USB_setManualMediaWaitAfterDetection(int PrinterNo, int waittime)
    {
        return REST_USB_Post(PrinterNo, "/settings", "manualMediaWait=" + waittime) ? 1 : 0;
    }

    internal static int REST_USB_setSheetFeederEdgeDetection(int PrinterNo, SheetFeederEdgeDetection_t edgeDetection)
    {
        // The enum is sent as its int value.
        return REST_USB_Post(PrinterNo, "/settings", "edgeDetection=" + (int)edgeDetection) ? 1 : 0;
    }

    internal static int setDryTime(int printerNo, int seconds)
    {
        return REST_USB_Post(printerNo, "/settings", "dryTime=" + seconds) ? 1 : 0;
    }

    internal static int setPpsLevel(int printerNo, PpsLevel level)
    {
        // The enum is sent as its int value.
        return REST_USB_Post(printerNo, "/settings", "ppsLevel=" + (int)level) ? 1 : 0;
    }

    internal static int setPreJobCloggRecoverySpitCycles(int printerNo, int spitCycles)
    {
        return REST_USB_Post(printerNo, "/settings", "spitCycles=" + spitCycles) ? 1 : 0;
    }

    internal static int REST_USB_LoadTest(int PrinterNo, TRAY_t tray)
    {
        // This POST goes to /loadtest rather than /settings, and the tray enum is sent as its int
        // value.
        return REST_USB_Post(PrinterNo, "/loadtest", "tray=" + (int)tray) ? 1 : 0;
    }

    internal static int REST_USB_setMediaPreAlign(int PrinterNo, int on)
    {
        return REST_USB_Post(PrinterNo, "/settings", "mediaPreAlign=" + on) ? 1 : 0;
    }

    internal static int REST_USB_SetInkType(int PrinterNo, int inkType)
    {
        return REST_USB_Post(PrinterNo, "/settings", "inkType=" + inkType) ? 1 : 0;
    }

    internal static int REST_USB_SetCarriageSpeedLimit(int PrinterNo, int limit)
    {
        // The limit is sent unchecked as a decimal number, and the printer's 200 reply alone
        // decides whether 1 is returned.
        return REST_USB_Post(PrinterNo, "/settings", "carriageSpeedLimit=" + limit) ? 1 : 0;
    }
}
