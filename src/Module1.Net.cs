/*
 * The printer library's network side: discovery by UDP broadcast on every adapter's broadcast
 * address, the list of answering printers, the active printer (CURRENT_PRINTER_IP/NAME), and the
 * REST requests as HTTP exchanges on restSocket (stubs/printer/README.md).
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    const int NetPrinters = 64, NetNameSize = 64, IpSize = 16, BroadCastAdresses = 32;

    /// <summary>The printers' port for HTTP and discovery: PRINTER_PORT, else 80.</summary>
    internal static ushort PrinterPort()
    {
        // The variable is read on every call, so a change takes effect on the next request.
        // ushort.Parse throws when the value is not a number or lies outside 0 to 65535, for
        // example "8080x" or "70000".
        return ushort.Parse(Environment.GetEnvironmentVariable("PRINTER_PORT") ?? "80");
    }

    /// <summary>
    /// Searches the network: sends DISCOVER to the broadcast address of every adapter and lists
    /// the printers that answer (PRINTER name) until none answers for a second. Returns how many.
    /// </summary>
    unsafe internal static int REST_NET_SearchPrinters()
    {
        // The tables are flat buffers. These pointers stay fixed for the whole search and are
        // indexed by slot number times slot size.
        sbyte* broadcast = AddressOf(ref IPv4_BroadCastAdressList);
        sbyte* ips = AddressOf(ref ALL_IP_ADRESSES_WHICH_DID_ANSWER_OUR_SEARCH_REQUEST);
        sbyte* names = AddressOf(ref REST_NET_deviceName);
        sbyte* answer = AddressOf(ref recvbuff);
        sockaddr_in* to = (sockaddr_in*)AddressOf(ref printerAddress);
        sockaddr_in* from = (sockaddr_in*)AddressOf(ref senderAddress);
        // size starts at 0 so the first GetAdaptersInfo call only reports the buffer size it
        // needs. on enables broadcasting, and timeout is the receive timeout in milliseconds that
        // ends the listening loop after one quiet second.
        uint size = 0, on = 1, timeout = 1000;
        int n, fromLength, i;
        searchingForPrinter = true;
        // Clearing the counts makes each search replace the previous results. The active printer's
        // IP and name live in separate buffers, so they stay as they were.
        numBroadCastAdressListEntries = noOfAnswers = REST_NET_SupportedPrinterCount = 0;
        // 0x202 asks Winsock for version 2.2. When startup fails, the flag is cleared and the
        // search reports no printers.
        if (WSAStartup(0x202, (WSAData*)AddressOf(ref wsaData)) != 0)
        {
            searchingForPrinter = false;
            return 0;
        }
        GetAdaptersInfo(null, &size);
        _IP_ADAPTER_INFO* adapters = (_IP_ADAPTER_INFO*)malloc(size);
        // When this second call fails, no broadcast address is listed. Nothing is then sent, and
        // the receive loop only waits out its timeout.
        if (GetAdaptersInfo(adapters, &size) == 0)
        {
            for (_IP_ADAPTER_INFO* adapter = adapters; adapter != null; adapter = adapter->Next)
            {
                // The cap of 32 counts addresses over all adapters together. Once it is reached,
                // later addresses and adapters add nothing.
                for (_IP_ADDR_STRING* ip = &adapter->IpAddressList; ip != null && numBroadCastAdressListEntries < BroadCastAdresses; ip = ip->Next)
                {
                    in_addr address;
                    address.S_addr = inet_addr(ip->IpAddress);
                    if (address.S_addr != 0)
                    {
                        // Setting every bit that the mask leaves clear gives the subnet's
                        // broadcast address. With a 24-bit mask the last byte becomes 255 and the
                        // first three stay as they are.
                        address.S_addr |= ~inet_addr(ip->IpMask);
                        strcpy_s(broadcast + numBroadCastAdressListEntries++ * IpSize, IpSize, inet_ntoa(address));
                    }
                }
            }
        }
        free(adapters);
        discoverySocket = socket(2, 2, 17); // AF_INET, SOCK_DGRAM, IPPROTO_UDP
        setsockopt(discoverySocket, 0xffff, 0x20, (sbyte*)&on, 4); // SOL_SOCKET, SO_BROADCAST
        setsockopt(discoverySocket, 0xffff, 0x1006, (sbyte*)&timeout, 4); // SO_RCVTIMEO (ms)
        // Only the first 8 bytes of each pattern are used. DISCOVER is sent without a terminator,
        // and the reply test compares 8 characters, including the space after PRINTER.
        fixed (byte* discover = C("DISCOVER"), printer = C("PRINTER "))
        {
            for (i = 0; i < numBroadCastAdressListEntries; i++)
            {
                to->sin_family = 2;
                // htons puts the port in network byte order. The same port serves discovery and
                // the HTTP exchanges.
                to->sin_port = htons(PrinterPort());
                to->sin_addr.S_addr = inet_addr(broadcast + i * IpSize);
                sendto(discoverySocket, (sbyte*)discover, 8, 0, (sockaddr*)to, 16);
            }
            // recvfrom overwrites fromLength with the sender's address size, so it is set back to
            // 16 before every call.
            fromLength = 16;
            // The loop ends when recvfrom returns 0 or fails, which includes the one-second
            // timeout. One byte less than the buffer is received, so the terminator written next
            // always fits.
            while ((n = recvfrom(discoverySocket, answer, sizeof(a.mv) - 1, 0, (sockaddr*)from, &fromLength)) > 0)
            {
                answer[n] = 0;
                // Every reply is counted here, including duplicates and non-printer replies. Only
                // the table below is filtered.
                noOfAnswers++;
                sbyte* ip = inet_ntoa(from->sin_addr);
                bool listed = false;
                // The loop leaves i equal to the printer count, so i is the next free slot when
                // the reply is added.
                for (i = 0; i < REST_NET_SupportedPrinterCount; i++)
                {
                    listed |= strcmp(ips + i * IpSize, ip) == 0;
                }
                // A reply is added only when its sender is not yet listed, fewer than 64 printers
                // are listed and the reply starts with "PRINTER ". A printer that answers on
                // several broadcast addresses therefore appears once.
                if (!listed && i < NetPrinters && strncmp(answer, (sbyte*)printer, 8) == 0)
                {
                    strcpy_s(ips + i * IpSize, IpSize, ip);
                    // The name is the reply text after the 8-character prefix, cut to fit the
                    // 64-byte slot.
                    CopyToCString(names + i * NetNameSize, NetNameSize, new string(answer + 8));
                    REST_NET_SupportedPrinterCount++;
                }
                fromLength = 16;
            }
        }
        // Setting discoverySocket to uint.MaxValue marks it closed, and WSACleanup balances the
        // WSAStartup above.
        closesocket(discoverySocket);
        discoverySocket = uint.MaxValue;
        WSACleanup();
        searchingForPrinter = false;
        return REST_NET_SupportedPrinterCount;
    }

    /// <summary>
    /// The pointer points into the discovery table, so its text changes when a later search fills
    /// that slot again. A number outside the current count gives null.
    /// </summary>
    unsafe internal static sbyte* REST_NET_CL_getPrinterName(int PrinterNo)
    {
        if (PrinterNo < 0 || PrinterNo >= REST_NET_SupportedPrinterCount)
        {
            return null;
        }
        return AddressOf(ref REST_NET_deviceName) + PrinterNo * NetNameSize;
    }

    unsafe internal static sbyte* REST_NET_CL_getPrinterIP(int PrinterNo)
    {
        if (PrinterNo < 0 || PrinterNo >= REST_NET_SupportedPrinterCount)
        {
            return null;
        }
        return AddressOf(ref ALL_IP_ADRESSES_WHICH_DID_ANSWER_OUR_SEARCH_REQUEST) + PrinterNo * IpSize;
    }

    /// <summary>Makes printer PrinterNo of the search the one every REST_NET request goes to.</summary>
    unsafe internal static int REST_NET_CL_setActivePrinterNum(int PrinterNo)
    {
        if (PrinterNo < 0 || PrinterNo >= REST_NET_SupportedPrinterCount)
        {
            return 0;
        }
        // The IP and name are copied. The active printer therefore keeps its address after a later
        // search rewrites or shrinks the table.
        strcpy_s(AddressOf(ref CURRENT_PRINTER_IP), (uint)sizeof(a.lw), REST_NET_CL_getPrinterIP(PrinterNo));
        strcpy_s(AddressOf(ref CURRENT_PRINTER_NAME), (uint)sizeof(a.nc), REST_NET_CL_getPrinterName(PrinterNo));
        return 1;
    }

    unsafe internal static sbyte* REST_NET_CL_getCurrentPrinterIP()
    {
        return AddressOf(ref CURRENT_PRINTER_IP);
    }

    unsafe internal static sbyte* REST_NET_CL_getCurrentPrinterName()
    {
        return AddressOf(ref CURRENT_PRINTER_NAME);
    }

    /// <summary>
    /// One HTTP exchange with the active printer: connects restSocket to
    /// CURRENT_PRINTER_IP:PRINTER_PORT, sends request ("METHOD /path") with its headers from
    /// REST_NET_HEADER and size bytes of body, and reads the reply until its Content-Length is
    /// complete. Its body is left in REST_NET_BODY, zero-terminated. Returns the body's length, or
    /// -1 when the printer cannot be reached or does not answer 200.
    /// </summary>
    unsafe internal static int REST_NET_Exchange(string request, sbyte* body, int size)
    {
        // All exchanges share the header and body buffers, printerAddress and restSocket. The lock
        // lets only one exchange run at a time.
        lock (RestLock)
        {
            // The request line and headers are built as one text, and Content-Length is sent even
            // for a GET, as 0. For "GET /status" the text is "GET /status HTTP/1.1", a Host line
            // with the active IP, "Content-Length: 0" and an empty line.
            sbyte* header = CopyToCString(AddressOf(ref REST_NET_HEADER), sizeof(a.mn), request + " HTTP/1.1\r\nHost: "
                + new string(AddressOf(ref CURRENT_PRINTER_IP)) + "\r\nContent-Length: " + size + "\r\n\r\n");
            sbyte* reply = AddressOf(ref REST_NET_BODY);
            sockaddr_in* printer = (sockaddr_in*)AddressOf(ref printerAddress);
            // bodyAt stays -1 until the end of the reply's headers has been found. length then
            // holds the reply's Content-Length.
            int got = 0, bodyAt = -1, length = 0, n;
            // Winsock is started for each exchange, and REST_NET_End cleans it up again. A failed
            // start returns -1 before any socket exists.
            if (WSAStartup(0x202, (WSAData*)AddressOf(ref wsaData)) != 0)
            {
                return -1;
            }
            restSocket = socket(2, 1, 6); // AF_INET, SOCK_STREAM, IPPROTO_TCP
            printer->sin_family = 2;
            printer->sin_port = htons(PrinterPort());
            printer->sin_addr.S_addr = inet_addr(AddressOf(ref CURRENT_PRINTER_IP));
            // The conditions run left to right, so nothing is sent after a failed connect and no
            // body is sent after a failed header. A zero size skips the body write, which
            // REST_NET_Write would refuse for a length of 0.
            if (connect(restSocket, (sockaddr*)printer, 16) == 0 && REST_NET_Write(header, (int)strlen(header)) && (size == 0 || REST_NET_Write(body, size)))
            {
                // Reading goes on until the headers are found and the whole body has arrived. With
                // 120 header bytes and a Content-Length of 40, it stops once got reaches 160.
                while (bodyAt < 0 || got < bodyAt + length)
                {
                    // This is the room left, less one byte for the terminator. When the buffer is
                    // full, n is 0 and REST_NET_Read returns false, which ends the loop.
                    n = sizeof(a.mw) - 1 - got;
                    // A closed connection or a failed recv also ends reading. Whatever has arrived
                    // so far still goes to ReplyBody.
                    if (!REST_NET_Read(reply + got, &n))
                    {
                        break;
                    }
                    got += n;
                    reply[got] = 0;
                    // The end of the headers is looked for again after each read, since it may
                    // arrive over several reads.
                    if (bodyAt < 0)
                    {
                        bodyAt = ReplyBodyAt(reply, &length);
                    }
                }
            }
            // This runs on every path after a successful WSAStartup, including a failed connect.
            // It closes the socket and balances the startup.
            REST_NET_End();
            // ReplyBody turns the byte counts into the result. bodyAt is still -1 here when no
            // complete header arrived.
            return ReplyBody(reply, got, bodyAt, length);
        }
    }

    /// <summary>A POST with a text body (key=value pairs, or none); true when the printer took it.</summary>
    unsafe internal static bool REST_NET_Post(string path, string text)
    {
        // The text becomes a zero-terminated copy in WriteRestBuffer, and its length is taken with
        // strlen. An empty text therefore sends no body at all.
        sbyte* body = CopyToCString(AddressOf(ref WriteRestBuffer), sizeof(a.pt), text);
        // Any length of 0 or more counts as success, so an empty reply body means the printer took
        // the request.
        return REST_NET_Exchange("POST " + path, body, (int)strlen(body)) >= 0;
    }

    /// <summary>A GET whose reply is the size bytes of a structure, copied to to.</summary>
    unsafe internal static bool REST_NET_GetBytes(string path, void* to, int size)
    {
        // The reply must be exactly the structure's size. A shorter or longer reply returns false
        // and leaves to unchanged.
        if (REST_NET_Exchange("GET " + path, null, 0) != size)
        {
            return false;
        }
        memcpy(to, AddressOf(ref REST_NET_BODY), (uint)size);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_GetPrinterStatus(PrinterStatus_t* status)
    {
        // The structure is filled byte for byte from the reply. The ink and waste accessors read
        // its fields by offset.
        return REST_NET_GetBytes("/status", status, sizeof(PrinterStatus_t));
    }

    unsafe internal static int REST_NET_CL_GetProductUsage(ProductUsage_t* pu)
    {
        return REST_NET_GetBytes("/product-usage", pu, sizeof(ProductUsage_t)) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_CL_getTotalImpressions(int* totalImpressions)
    {
        // An empty body also fails. atoi gives 0 for text that does not start with a number.
        if (REST_NET_Exchange("GET /impressions", null, 0) < 1)
        {
            return false;
        }
        *totalImpressions = atoi(AddressOf(ref REST_NET_BODY));
        return true;
    }

    /// <summary>The margins the printer prints with, in 1/2400 inch.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_getMargins(int* left, int* top)
    {
        // Both values are read with Value from the same reply text. int.TryParse writes 0 to its
        // target when it fails, and && skips top once left fails, so *left may be set even when
        // the result is false.
        return REST_NET_Exchange("GET /margins", null, 0) >= 0
            && int.TryParse(Value(AddressOf(ref REST_NET_BODY), "left"), out *left)
            && int.TryParse(Value(AddressOf(ref REST_NET_BODY), "top"), out *top);
    }

    /// <summary>
    /// Reads the printer's error/warning list into REST_NET_ErrorWarningListBody and points
    /// *ErrorList at the null-terminated array of its entries (REST_NET_zErrorWarningList); an
    /// empty list is an array whose first entry is null. True when the list was read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_getErrorWarningList(sbyte*** ErrorList)
    {
        // An error or a non-200 reply returns here, leaving the previous list and its pointers
        // untouched.
        int length = REST_NET_Exchange("GET /errors", null, 0);
        if (length < 0)
        {
            return false;
        }
        sbyte* body = AddressOf(ref REST_NET_ErrorWarningListBody);
        // The reply is copied out of REST_NET_BODY so later exchanges do not overwrite the list.
        // The entry pointers point into this copy and stay valid until the next call.
        strcpy_s(body, (uint)sizeof(a.kz), AddressOf(ref REST_NET_BODY));
        REST_NET_ErrorWarningListBodySize = length;
        // The last argument is the pointer array's capacity in entries: its byte size divided by
        // the size of one pointer.
        SplitErrorWarningList(body, (sbyte**)AddressOf(ref REST_NET_zErrorWarningList), sizeof(a.km) / sizeof(sbyte*));
        *ErrorList = (sbyte**)AddressOf(ref REST_NET_zErrorWarningList);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_confirmErrorWarning()
    {
        return REST_NET_Post("/errors/confirm", "");
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_CL_WriteToPrintChannel(sbyte* buffer, int size)
    {
        // The print data goes as the raw body. A size of 0 sends the headers alone.
        return REST_NET_Exchange("POST /print", buffer, size) >= 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_CL_AlignPrintHead()
    {
        return REST_NET_Post("/align", "");
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_cleanPrinthead(int level)
    {
        // The level is sent as decimal text, for example level=2.
        return REST_NET_Post("/clean", "level=" + level);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_printInternalPage(InternalPage_t page)
    {
        return REST_NET_Post("/page", "page=" + (int)page);
    }

    internal static int REST_NET_CL_DoPowerCycle()
    {
        return REST_NET_Post("/power-cycle", "") ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_CL_ErrorWarning_OUT_OF_PAPER_Cancel()
    {
        return REST_NET_Post("/out-of-paper-cancel", "");
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_ExitWaitForMediaLoop()
    {
        return REST_NET_Post("/exit-wait-for-media", "");
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_resetWasteInkContainerCurrentLiquidLevel()
    {
        return REST_NET_Post("/reset-waste-ink", "");
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_setMargins(int left, int top)
    {
        // Both edges go in one body, for example left=120&top=48 for 120 and 48 in 1/2400 inch.
        return REST_NET_Post("/margins", "left=" + left + "&top=" + top);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_SetCancelPrintJobBit()
    {
        // Each setting goes to /settings as one key=value pair, and bool settings are sent as 1 or
        // 0.
        return REST_NET_Post("/settings", "cancelPrintJob=1");
    }

    internal static int REST_NET_SetAllowNanoKPigmentCMYPigment(int allow)
    {
        // The int is sent as given, not reduced to 0 or 1.
        return REST_NET_Post("/settings", "allowNanoK=" + allow) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_SetCancelWiderJobs(bool cancel)
    {
        return REST_NET_Post("/settings", "cancelWiderJobs=" + (cancel ? 1 : 0));
    }

    internal static int REST_NET_SetDryTime(int seconds)
    {
        return REST_NET_Post("/settings", "dryTime=" + seconds) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_SetManualFeedWaitForPaperInsert(bool on)
    {
        return REST_NET_Post("/settings", "waitForPaperInsert=" + (on ? 1 : 0));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_SetPaperBottomOversprayOffset(int overspray)
    {
        return REST_NET_Post("/settings", "oversprayOffset=" + overspray);
    }

    internal static int REST_NET_SetPpsLevel(PpsLevel level)
    {
        return REST_NET_Post("/settings", "ppsLevel=" + (int)level) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_SetPreJobCloggRecoverySpitCycles(int spitCycles)
    {
        return REST_NET_Post("/settings", "spitCycles=" + spitCycles);
    }

    internal static int REST_NET_SetTray2PaperAdvanceLineFeedForwardMove(int on)
    {
        return REST_NET_Post("/settings", "tray2PaperAdvance=" + on) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_setAutoPpsForApa(bool on)
    {
        return REST_NET_Post("/settings", "autoPpsForApa=" + (on ? 1 : 0));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_setInputTray(InputTray_t tray)
    {
        return REST_NET_Post("/settings", "inputTray=" + (int)tray);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_setManualFeedTofDetection(bool on)
    {
        return REST_NET_Post("/settings", "manualFeedTof=" + (on ? 1 : 0));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_setManualMediaWaitAfterDetection(int waittime)
    {
        return REST_NET_Post("/settings", "manualMediaWait=" + waittime);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_setSheetFeederEdgeDetection(SheetFeederEdgeDetection_t edgeDetection)
    {
        return REST_NET_Post("/settings", "edgeDetection=" + (int)edgeDetection);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_LoadTest(TRAY_t tray)
    {
        return REST_NET_Post("/loadtest", "tray=" + (int)tray);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_setMediaPreAlign(bool on)
    {
        return REST_NET_Post("/settings", "mediaPreAlign=" + (on ? 1 : 0));
    }

    internal static int REST_NET_SetInkType(int inkType)
    {
        return REST_NET_Post("/settings", "inkType=" + inkType) ? 1 : 0;
    }

    internal static int REST_NET_SetCarriageSpeedLimit(int limit)
    {
        return REST_NET_Post("/settings", "carriageSpeedLimit=" + limit) ? 1 : 0;
    }
}
