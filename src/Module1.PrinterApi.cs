internal partial class Module1
{
	/// <summary>
	/// Starts the buffer at _Ptr as an empty string and then copies _Val into it with AssignChars.
	/// The length word at byte 16 is set to 0 and the first character to 0. The word at byte 20 is
	/// set to 15, and IsBufferEqual reads that word: below 16 the characters sit inline from byte
	/// 0, while 16 or more means byte 0 holds a pointer to them. A null _Ptr returns with nothing
	/// written.
	/// </summary>
	internal static unsafe void InitString(StringAllocator* allocator, StringBuffer* _Ptr, StringBuffer* _Val)
	{
		StringBuffer* ptr = _Ptr;
		bool flag2 = false;
		try
		{
			if (_Ptr == null)
			{
				flag2 = true;
				return;
			}
			*(int*)((byte*)_Ptr + 20) = 15;
			*(int*)((byte*)_Ptr + 16) = 0;
			*(sbyte*)_Ptr = 0;
			AssignChars(_Ptr, _Val);
			flag2 = true;
		}
		finally
		{
			// flag2 is set only after AssignChars returns, or on the null path. So delete(ptr,
			// _Ptr) runs only when an exception escapes AssignChars.
			if (!flag2)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// The three ERR_TO_* values are 1, 2 and 4, each a separate bit, so one value can carry
	/// several of them. Every numbered copy further down uses the same three numbers.
	/// </summary>
	internal static void InitErrToLdFileMissing()
	{
		Module1.ERR_TO_LD_FILE_MISSING = 1;
	}

	internal static void InitErrToMoveLdFile()
	{
		Module1.ERR_TO_MOVE_LD_FILE = 2;
	}

	internal static void InitErrToReplaceLdFile()
	{
		Module1.ERR_TO_REPLACE_LD_FILE = 4;
	}

	/// <summary>
	/// Pick motor power is the low seven bits of the word at byte 56, so it runs from 0 to 127. A
	/// null status gives -1, which no reading can equal. REST_USB_GetPickMotorPower reads the same
	/// bits.
	/// </summary>
	internal unsafe static int REST_NET_GetPickMotorPower(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 56) & 127;
	}

	/// <summary>
	/// The word at byte 28 packs single-bit settings, and this one is bit 10, returned as 0 or 1. A
	/// null status gives -1. Example: a word of 0x400 gives 1, and 0x3FF gives 0.
	/// </summary>
	internal unsafe static int REST_NET_GetPickMotorPowerConfigEnabled(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 28) >> 10 & 1;
	}

	/// <summary>
	/// Bit 11 of the word at byte 28. -1 marks a null status.
	/// </summary>
	internal unsafe static int REST_NET_GetFrontInFrontOut(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 28) >> 11 & 1;
	}

	/// <summary>
	/// Bit 23 of the first status word. The same word holds the engine state in bits 0 to 3, the
	/// ink code errors in bits 4 to 7 and the refill flags in bits 8 to 11.
	/// </summary>
	internal unsafe static int REST_NET_IsWaitingForFrontMediaRemoval(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)status >> 23 & 1;
	}

	/// <summary>
	/// Bit 12 of the word at byte 28, the highest of the flags that this listing reads from that
	/// word.
	/// </summary>
	internal unsafe static int REST_NET_GetAllowPrintingWasteInkFull(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 28) >> 12 & 1;
	}

	/// <summary>
	/// With the count at zero, checkPrinter and REST_USB_setSourceTray reject every printer number
	/// until the count is raised. The static constructor calls this before anything else uses the
	/// globals.
	/// </summary>
	internal static void ResetPrinterCount()
	{
		Module1.noOfPrinters = 0;
	}

	/// <summary>
	/// Accepts 0 to noOfPrinters-1. With two printers, 0 and 1 return 1, while -1 or 2 set
	/// lastError to INVALID_PRINTER and return 0. A valid number leaves lastError as it was.
	/// </summary>
	internal static int checkPrinter(int printerNo)
	{
		if (printerNo >= 0 && printerNo < Module1.noOfPrinters)
		{
			return 1;
		}
		Module1.lastError = ErrorCode.INVALID_PRINTER;
		return 0;
	}

	/// <summary>
	/// checkPrinter never clears lastError on success, so this reports the most recent failure, not
	/// the result of the most recent call.
	/// </summary>
	internal static ErrorCode PrinterGetLastError()
	{
		return Module1.lastError;
	}

	internal unsafe static sbyte* GetPrinterName(int PrinterNo)
	{
		return Module1.getPrinterName(PrinterNo);
	}

	/// <summary>
	/// Turns the bool from getOemsiMediapathDynValues into 1 or 0. The field getters below read
	/// their bits from a PrinterStatus_t like the one passed here.
	/// </summary>
	internal unsafe static int REST_USB_getPrinterStatus(int printerNo, PrinterStatus_t* status)
	{
		if (!Module1.getOemsiMediapathDynValues(printerNo, status))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Reads the raw state at byte 256, as GetMachineState does. Only state 22 with bit 2 (value 4)
	/// set in the word at byte 8 is reported as 26. Example: state 22 with 0x0C at byte 8 gives 26,
	/// with 0x08 it stays 22. A null status gives -1.
	/// </summary>
	internal unsafe static MACHINE_STATE_t GetPrinterMachineState(PrinterStatus_t* printerStatus)
	{
		if (printerStatus == null)
		{
			return (MACHINE_STATE_t)(-1);
		}
		int originalMachineState = *(int*)((byte*)printerStatus + 256);
		if (22 == originalMachineState && 4 == (*(int*)((byte*)printerStatus + 8) & 4))
		{
			return (MACHINE_STATE_t)26;
		}
		return (MACHINE_STATE_t)originalMachineState;
	}

	/// <summary>
	/// Scales by 2400/254 and rounds half away from zero: adding 0.5 before the truncating cast
	/// rounds positive values, and subtracting 0.5 does the same for negative ones. The product is
	/// formed in double, so it cannot overflow int before the division. Example: 100 gives 944.88,
	/// then 945; -100 gives -945.
	/// </summary>
	internal static int mm10_to_inch2400(int mm_10)
	{
		double num = mm_10 * 2400.0;
		if (mm_10 < 0)
		{
			return (int)(num / 254.0 - 0.5);
		}
		return (int)(num / 254.0 + 0.5);
	}

	/// <summary>
	/// The inverse scale, with the same rounding. Example: 945 gives 945*254/2400 = 100.01, so 100.
	/// A value of 1 goes to 9 through mm10_to_inch2400, and 9 comes back as 0.95 + 0.5, which
	/// truncates to 1.
	/// </summary>
	internal static int inch2400_to_mm10(int inch_2400)
	{
		double num = inch_2400 * 254.0;
		if (inch_2400 < 0)
		{
			return (int)(num / 2400.0 - 0.5);
		}
		return (int)(num / 2400.0 + 0.5);
	}

	/// <summary>
	/// The four ink levels are the four bytes of the word at byte 4, each masked to 0 to 127. On a
	/// little-endian host K is byte 7, C byte 6, M byte 5 and Y byte 4. A null status gives -1.
	/// </summary>
	internal unsafe static int GetInkLevelK(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(sbyte*)((byte*)status + 7) & 127;
	}

	/// <summary>
	/// Reading a short at byte 6 and masking with 127 keeps only the low seven bits of byte 6, so
	/// the K level in byte 7 never leaks in.
	/// </summary>
	internal unsafe static int GetInkLevelC(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(short*)((byte*)status + 6) & 127;
	}

	internal unsafe static int GetInkLevelM(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		// Shifting the word at byte 4 right by 8 brings byte 5 down. The mask then drops bytes 6
		// and 7 and the top bit of byte 5.
		return *(int*)((byte*)status + 4) >> 8 & 127;
	}

	internal unsafe static int GetInkLevelY(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		// Y is the low byte of the same word. Example: the word 0x32415064 gives Y 100 (0x64), M
		// 80 (0x50), C 65 (0x41) and K 50 (0x32).
		return *(int*)((byte*)status + 4) & 127;
	}

	/// <summary>
	/// The refill flags are bits 8 to 11 of the first status word, in the order C, M, Y, K from low
	/// to high. Unlike the level getters, a null status reads as 0, the same as a clear flag.
	/// </summary>
	internal unsafe static int IsRefilledInkK(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 11 & 1;
	}

	internal unsafe static int IsRefilledInkY(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 10 & 1;
	}

	internal unsafe static int IsRefilledInkM(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 9 & 1;
	}

	internal unsafe static int IsRefilledInkC(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 8 & 1;
	}

	/// <summary>
	/// The ink code error flags use bits 4 to 7 of the first word, in the same C, M, Y, K order. A
	/// null status again reads as 0.
	/// </summary>
	internal unsafe static int InkCodeErrorK(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 7 & 1;
	}

	internal unsafe static int InkCodeErrorY(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 6 & 1;
	}

	internal unsafe static int InkCodeErrorM(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 5 & 1;
	}

	internal unsafe static int InkCodeErrorC(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return 0;
		}
		return *(int*)status >>> 4 & 1;
	}

	/// <summary>
	/// Returns the raw state at byte 256 without the change from 22 to 26 that
	/// GetPrinterMachineState applies.
	/// </summary>
	internal unsafe static MACHINE_STATE_t GetMachineState(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return (MACHINE_STATE_t)(-1);
		}
		return (MACHINE_STATE_t)(*(int*)((byte*)status + 256));
	}

	/// <summary>
	/// This wrapper and most of those after it turn a bool from the inner call into 1 for success
	/// and 0 for failure.
	/// </summary>
	internal unsafe static int GetErrorWarningList(int printerNo, sbyte*** ErrorList)
	{
		if (!Module1.getErrorWarningList(printerNo, ErrorList))
		{
			return 0;
		}
		return 1;
	}

	internal static int ConfirmErrorWarning(int printerNo)
	{
		if (!Module1.confirmErrorWarning(printerNo))
		{
			return 0;
		}
		return 1;
	}

	internal static int AlignPrintHead(int printerNo)
	{
		if (!Module1.alignPrintHead(printerNo))
		{
			return 0;
		}
		return 1;
	}

	internal unsafe static int getPageCount(int PrinterNo, int* pageCount)
	{
		if (!Module1.getTotalImpressions(PrinterNo, pageCount))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Sends command 31 through REST_USB_COMMAND and returns its int result as it is, with no
	/// bool-to-1/0 step.
	/// </summary>
	internal static int capPrintHead(int PrinterNo)
	{
		return Module1.REST_USB_COMMAND(PrinterNo, 31);
	}

	internal unsafe static int GetInkLevels(int printerNo, InkLevel_t* inkLevel)
	{
		if (!Module1.GetInkLevel(printerNo, inkLevel))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// The cleaning verification, diagnostics and network configuration pages all go through
	/// printInternalPage and differ only in the InternalPage_t value passed.
	/// </summary>
	internal static int printCleaningVerificationPage(int printerNo)
	{
		if (!Module1.printInternalPage(printerNo, InternalPage_t.NP_CLEANING_VERIFICATION_PAGE))
		{
			return 0;
		}
		return 1;
	}

	internal static int REST_USB_printDiagnosticsPage(int printerNo)
	{
		if (!Module1.printInternalPage(printerNo, InternalPage_t.NP_DIAGNOSTICS_PAGE))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Returns the pointer from GetBaseFirmwareVersionString directly, with no copy made here.
	/// </summary>
	internal unsafe static sbyte* getBaseFirmwareVersionString(int printerNo)
	{
		return Module1.GetBaseFirmwareVersionString(printerNo);
	}

	internal static void InitAttrW()
	{
		Module1.attrW = 10;
	}

	internal static void InitAttrDef()
	{
		Module1.attrDef = 11;
	}

	internal static void InitRValuesContents()
	{
		Module1.r_values_Contents = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp()
	{
		Module1.r_values_Nullp = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull()
	{
		Module1.r_values_NotNull = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead()
	{
		Module1.r_access_Read = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite()
	{
		Module1.r_access_Write = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite()
	{
		Module1.r_access_ReadWrite = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2()
	{
		Module1.r_access_Write2 = vc_attributes.AccessType.ReadWrite;
	}

	internal unsafe static int getOemValues(int printerNo, OEMValues_t* oemValues)
	{
		if (!Module1.GetOemValues(printerNo, oemValues))
		{
			return 0;
		}
		return 1;
	}

	internal static int printNetworkConfigurationPage(int printerNo)
	{
		if (!Module1.printInternalPage(printerNo, InternalPage_t.NP_CONFIG_NET_PAGE))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Unlike the internal pages, this report is sent through USB_SEND_TAP_SEQ with the value 60.
	/// </summary>
	internal static int USB_printInkDeliverySystemReport(int printerNo)
	{
		if (!Module1.USB_SEND_TAP_SEQ(printerNo, 60))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Returns the int from REST_USB_CL_GetProductUsage directly, with no 1/0 conversion.
	/// </summary>
	internal unsafe static int REST_USB_GetProductUsage(int printerNo, ProductUsage_t* pu)
	{
		return Module1.REST_USB_CL_GetProductUsage(printerNo, pu);
	}

	/// <summary>
	/// Makes the same range test as checkPrinter and stores INVALID_PRINTER in lastError for a
	/// number outside 0 to noOfPrinters-1.
	/// </summary>
	internal static int REST_USB_setSourceTray(int PrinterNo, SourceTray_t sourceTray)
	{
		if (PrinterNo < 0 || PrinterNo >= Module1.noOfPrinters)
		{
			Module1.lastError = ErrorCode.INVALID_PRINTER;
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// getMachineStateString writes into the single shared MachineStateText buffer. Each call
	/// therefore overwrites the text that an earlier call returned.
	/// </summary>
	internal unsafe static sbyte* GetMachineStateString(MACHINE_STATE_t ms)
	{
		return Module1.getMachineStateString(ms);
	}

	/// <summary>
	/// The three out-pointers go unchanged to REST_USB_CL_GetNetworkSettings. The result is 1 only
	/// when that call succeeds.
	/// </summary>
	internal unsafe static int REST_USB_GetNetworkSettings(int printerNo, sbyte** HostName, sbyte** IPv4DomainName, sbyte** IPv6DomainName)
	{
		if (!Module1.REST_USB_CL_GetNetworkSettings(printerNo, HostName, IPv4DomainName, IPv6DomainName))
		{
			return 0;
		}
		return 1;
	}

	internal unsafe static int REST_USB_SetNetworkSettings(int printerNo, sbyte* HostName, sbyte* IPv4DomainName, sbyte* IPv6DomainName)
	{
		if (!Module1.REST_USB_CL_SetNetworkSettings(printerNo, HostName, IPv4DomainName, IPv6DomainName))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// buffer is handed to writeToPrintChannel as size bytes, cast to sbyte*.
	/// </summary>
	internal unsafe static int printFromBuffer(int PrinterNo, void* buffer, int size)
	{
		if (!Module1.writeToPrintChannel(PrinterNo, (sbyte*)buffer, size))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// enabled is a pointer to an int pointer here, while the setter below takes the plain int.
	/// Both are passed unchanged to their REST_USB_CL_ counterparts.
	/// </summary>
	internal unsafe static int REST_USB_GetBonjourSettings(int PrinterNo, int** enabled, sbyte** bonjourServiceName, sbyte** bonjourDomainName, BonjourPrintService** bps)
	{
		if (!Module1.REST_USB_CL_GetBonjourSettings(PrinterNo, enabled, bonjourServiceName, bonjourDomainName, bps))
		{
			return 0;
		}
		return 1;
	}

	internal unsafe static int REST_USB_SetBonjourSettings(int PrinterNo, int enabled, sbyte* bonjourServiceName, sbyte* bonjourDomainName, BonjourPrintService bps)
	{
		if (!Module1.REST_USB_CL_SetBonjourSettings(PrinterNo, enabled, bonjourServiceName, bonjourDomainName, bps))
		{
			return 0;
		}
		return 1;
	}

	internal static void InitRValuesContents_0()
	{
		Module1.r_values_Contents_0 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_0()
	{
		Module1.r_values_Nullp_0 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_0()
	{
		Module1.r_values_NotNull_0 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_0()
	{
		Module1.r_access_Read_0 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_0()
	{
		Module1.r_access_Write_0 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_0()
	{
		Module1.r_access_ReadWrite_0 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_0()
	{
		Module1.r_access_Write2_0 = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Returns a pointer into _Str at the first occurrence of _SubStr, or null when there is none,
	/// as the CRT wcsstr does.
	/// </summary>
	internal unsafe static char* FindWideSubstring(char* _Str, char* _SubStr)
	{
		return Module1.wcsstr(_Str, _SubStr);
	}

	internal static void InitDefaultBoundsNeg()
	{
		Module1.DefaultBoundsNeg = double.PositiveInfinity;
	}

	/// <summary>
	/// Copies DefaultBoundsNeg instead of setting a constant, so it gets positive infinity only if
	/// InitDefaultBoundsNeg ran first. Every numbered pair below follows the same order rule.
	/// </summary>
	internal static void InitDefaultBoundsPos()
	{
		Module1.DefaultBoundsPos = Module1.DefaultBoundsNeg;
	}

	/// <summary>
	/// -1 is INVALID_HANDLE_VALUE, which CreateFileW returns on failure. OpenPrinter and both close
	/// methods test for it, so both handles must start at this value.
	/// </summary>
	internal unsafe static void ResetRestFileHandle()
	{
		Module1.USBFileHandleRest = (void*)(-1);
	}

	internal unsafe static void ResetPrintFileHandle()
	{
		Module1.USBFileHandlePrint = (void*)(-1);
	}

	internal static void ResetSupportedPrinterCount()
	{
		Module1.SupportedPrinterCount = 0;
	}

	internal static void ResetSupportedRestDeviceCount()
	{
		Module1.SupportedRestDevicesCount = 0;
	}

	/// <summary>
	/// Calls CreateFileW with 0xC0000000 for read and write access, 3 for shared read and write,
	/// and 3 to open only an existing file. The result replaces USBFileHandlePrint. A failed open
	/// leaves the field at -1 and returns false.
	/// </summary>
	internal unsafe static bool OpenPrinter(char* path)
	{
		Module1.USBFileHandlePrint = Module1.CreateFileW(path, 3221225472u, 3u, null, 3u, 0u, null);
		return Module1.USBFileHandlePrint != (void*)(-1);
	}

	/// <summary>
	/// Resets the handle to -1 after closing it, so a second call returns false and OpenPrinter can
	/// set the handle again.
	/// </summary>
	internal unsafe static bool ClosePrinter()
	{
		if (Module1.USBFileHandlePrint != (void*)(-1))
		{
			Module1.CloseHandle(Module1.USBFileHandlePrint);
			Module1.USBFileHandlePrint = (void*)(-1);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Does the same for the REST handle USBFileHandleRest.
	/// </summary>
	internal unsafe static bool ClosePrinterRestChannel()
	{
		if (Module1.USBFileHandleRest != (void*)(-1))
		{
			Module1.CloseHandle(Module1.USBFileHandleRest);
			Module1.USBFileHandleRest = (void*)(-1);
			return true;
		}
		return false;
	}

	internal static void ResetErrorWarningListBodySize()
	{
		Module1.ErrorWarningListBodySize = 0;
	}

	/// <summary>
	/// InitSwrmFirst and each of its numbered variants set this same swrmFirst field to null. The
	/// same holds for Esc_wm1st_sortim and swrm1stThumb.
	/// </summary>
	internal unsafe static void InitSwrmFirst()
	{
		Module1.swrmFirst = null;
	}

	internal unsafe static void InitEscWm1stSortim()
	{
		Module1.Esc_wm1st_sortim = null;
	}

	internal unsafe static void InitSwrm1stThumb()
	{
		Module1.swrm1stThumb = null;
	}

	internal static int ErrorWarning_OUT_OF_PAPER_Cancel(int PrinterNo)
	{
		if (!Module1.CL_ErrorWarning_OUT_OF_PAPER_Cancel(PrinterNo))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// From here on, a null status gives 0 for a flag and -1 for a level or an enum, so only the
	/// latter lets callers tell a null status apart. This one is bit 9 of the word at byte 28.
	/// </summary>
	internal unsafe static int GetTray2PaperAdvanceLineFeedForwardMove(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(int*)((byte*)status + 28) >> 9 & 1;
		}
		return 0;
	}

	/// <summary>
	/// Bit 13 of the first word. Widening to long before the unsigned shift does not change a
	/// single low bit.
	/// </summary>
	internal unsafe static int IsWasteInkContainerMissing(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (int)((long)*(int*)status >>> 13 & 1L);
		}
		return 0;
	}

	/// <summary>
	/// The low seven bits of the word at byte 8, so 0 to 127, with -1 for a null status.
	/// </summary>
	internal unsafe static int GetWasteInkCurrentLiquidLevel(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(int*)((byte*)status + 8) & 127;
		}
		return -1;
	}

	/// <summary>
	/// Bit 15 of the first word.
	/// </summary>
	internal unsafe static int GetWasteInkWarning(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (int)((long)*(int*)status >>> 15 & 1L);
		}
		return 0;
	}

	/// <summary>
	/// Bits 20 and 21 of the word at byte 36, so 0 to 3. Example: the word 0x00300000 gives 3.
	/// </summary>
	internal unsafe static InputTray_t getInputTray(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (InputTray_t)(*(int*)((byte*)status + 36) >> 20 & 3);
		}
		return (InputTray_t)(-1);
	}

	/// <summary>
	/// Bit 6 of the word at byte 28.
	/// </summary>
	internal unsafe static int HasSheetfeeder(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(int*)((byte*)status + 28) >> 6 & 1;
		}
		return 0;
	}

	/// <summary>
	/// Bit 3 of the word at byte 28.
	/// </summary>
	internal unsafe static int isManualFeedTofDetectionOn(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (int)((long)*(int*)((byte*)status + 28) >>> 3 & 1L);
		}
		return 0;
	}

	/// <summary>
	/// Bits 4 and 5 of the word at byte 28, so 0 to 3. They sit between the bit 3 and bit 6 flags
	/// that the neighbouring getters read.
	/// </summary>
	internal unsafe static SheetFeederEdgeDetection_t getSheetFeederEdgeDetection(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (SheetFeederEdgeDetection_t)(*(int*)((byte*)status + 28) >> 4 & 3);
		}
		return (SheetFeederEdgeDetection_t)(-1);
	}

	/// <summary>
	/// Bit 7 of the word at byte 28.
	/// </summary>
	internal unsafe static int isMediaPreAlignOn(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (int)((long)*(int*)((byte*)status + 28) >>> 7 & 1L);
		}
		return 0;
	}

	/// <summary>
	/// Bit 2 of the word at byte 28.
	/// </summary>
	internal unsafe static int GetManualFeedWaitForPaperInsert(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (int)((long)*(int*)((byte*)status + 28) >>> 2 & 1L);
		}
		return 0;
	}

	/// <summary>
	/// Bit 0 of the word at byte 28.
	/// </summary>
	internal unsafe static int GetAutoPpsForApa(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(int*)((byte*)status + 28) & 1;
		}
		return 0;
	}

	/// <summary>
	/// The low four bits of the first word, 0 to 15. The cast to EngineState_t accepts any of these
	/// values, including values the enum does not name.
	/// </summary>
	internal unsafe static EngineState_t GetEngineState(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (EngineState_t)(*(int*)status & 15);
		}
		return (EngineState_t)(-1);
	}

	/// <summary>
	/// Bits 4 to 7 of the word at byte 36, just above the PPS level nibble. Example: the word 0x21
	/// gives dry time 2 and PPS level 1.
	/// </summary>
	internal unsafe static int GetDryTime(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(int*)((byte*)status + 36) >> 4 & 15;
		}
		return -1;
	}

	/// <summary>
	/// Reading a short at byte 38 and masking with 15 gives bits 16 to 19 of the word at byte 36 on
	/// a little-endian host.
	/// </summary>
	internal unsafe static int GetPreJobCloggRecoverySpitCycles(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(short*)((byte*)status + 38) & 15;
		}
		return -1;
	}

	/// <summary>
	/// The byte at 35, masked with 127, is bits 24 to 30 of the word at byte 32.
	/// </summary>
	internal unsafe static int GetManualMediaWaitAfterDetection(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(sbyte*)((byte*)status + 35) & 127;
		}
		return -1;
	}

	/// <summary>
	/// Maps the low nibble of the word at byte 36. 0, 1, 2 and 4 give LOW, MEDIUM, HIGH and AUTO. 3
	/// and 5 to 15 fall through to -1, the same result as a null status.
	/// </summary>
	internal unsafe static PpsLevel GetPpsLevel(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return (PpsLevel)(-1);
		}
		switch (*(int*)((byte*)status + 36) & 15)
		{
		case 0:
			return PpsLevel.PPS_LEVEL_LOW;
		case 1:
			return PpsLevel.PPS_LEVEL_MEDIUM;
		case 2:
			return PpsLevel.PPS_LEVEL_HIGH;
		case 3:
			break;
		case 4:
			return PpsLevel.PPS_LEVEL_AUTO;
		}
		return (PpsLevel)(-1);
	}

	/// <summary>
	/// Bit 8 of the word at byte 28.
	/// </summary>
	internal unsafe static int GetCancelWiderJobs(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return (int)((long)*(int*)((byte*)status + 28) >>> 8 & 1L);
		}
		return 0;
	}

	/// <summary>
	/// Bits 21 to 27 of the word at byte 44, so 0 to 127. A null status gives 0, which is also a
	/// readable offset.
	/// </summary>
	internal unsafe static int GetPaperBottomOversprayOffset(PrinterStatus_t* status)
	{
		if (status != null)
		{
			return *(int*)((byte*)status + 44) >> 21 & 127;
		}
		return 0;
	}

	/// <summary>
	/// Reads the same bits as REST_NET_GetPickMotorPower. The next four REST_USB_ getters likewise
	/// match their REST_NET_ twins bit for bit.
	/// </summary>
	internal unsafe static int REST_USB_GetPickMotorPower(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 56) & 127;
	}

	internal unsafe static int REST_USB_GetPickMotorPowerConfigEnabled(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 28) >> 10 & 1;
	}

	internal unsafe static int REST_USB_GetFrontInFrontOut(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 28) >> 11 & 1;
	}

	internal unsafe static int REST_USB_IsWaitingForFrontMediaRemoval(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return (int)((long)*(int*)status >> 23 & 1L);
	}

	internal unsafe static int REST_USB_GetAllowPrintingWasteInkFull(PrinterStatus_t* status)
	{
		if (status == null)
		{
			return -1;
		}
		return *(int*)((byte*)status + 28) >> 12 & 1;
	}

	/// <summary>
	/// Each numbered group from _0 to _7 assigns the same fixed vc_attributes members to its own
	/// fields.
	/// </summary>
	internal static void InitRValuesContents_1()
	{
		Module1.r_values_Contents_1 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_1()
	{
		Module1.r_values_Nullp_1 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_1()
	{
		Module1.r_values_NotNull_1 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_1()
	{
		Module1.r_access_Read_1 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_1()
	{
		Module1.r_access_Write_1 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_1()
	{
		Module1.r_access_ReadWrite_1 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_1()
	{
		Module1.r_access_Write2_1 = vc_attributes.AccessType.ReadWrite;
	}

	internal static void InitErrToLdFileMissing_1()
	{
		Module1.ERR_TO_LD_FILE_MISSING_1 = 1;
	}

	internal static void InitErrToMoveLdFile_1()
	{
		Module1.ERR_TO_MOVE_LD_FILE_1 = 2;
	}

	internal static void InitErrToReplaceLdFile_1()
	{
		Module1.ERR_TO_REPLACE_LD_FILE_1 = 4;
	}

	internal static void InitDefaultBoundsNeg_1()
	{
		Module1.DefaultBoundsNeg_1 = double.PositiveInfinity;
	}

	internal static void InitDefaultBoundsPos_1()
	{
		Module1.DefaultBoundsPos_1 = Module1.DefaultBoundsNeg_1;
	}

	/// <summary>
	/// attrContents_1 through attrContents_7 all get 32.
	/// </summary>
	internal static void InitAttrContents_1()
	{
		Module1.attrContents_1 = 32;
	}

	/// <summary>
	/// Scans _Ptr up to its terminating zero and passes that count to AppendChars, returning what
	/// AppendChars returns. The first byte is read before anything else, so _Ptr must not be null.
	/// Example: "ab" stops at offset 2, giving a count of 2. An empty string gives 0.
	/// </summary>
	internal unsafe static StringBuffer* AppendCString(StringBuffer* _Al, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr += 1;
			}
			while (*ptr != 0);
		}
		uint count = (uint)(ptr - _Ptr);
		StringBuffer* value = Module1.AppendChars(_Al, _Ptr, count);
		return value;
	}

	/// <summary>
	/// Uses the same length scan as AppendCString but passes the count to AssignChars, which
	/// InitString also uses to fill a fresh buffer.
	/// </summary>
	internal unsafe static StringBuffer* AssignCString(StringBuffer* _Al, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr += 1;
			}
			while (*ptr != 0);
		}
		uint count = (uint)(ptr - _Ptr);
		StringBuffer* value = Module1.AssignChars(_Al, _Ptr, count);
		return value;
	}

	/// <summary>
	/// Compares the new size with the length word at byte 16. Shrinking calls EraseChars at
	/// _Newsize with uint.MaxValue, the largest count, and growing passes the gap and a fill of 0
	/// to AppendChars. Example: length 5 and new size 8 give a gap of 3, while new size 5 takes the
	/// erase branch.
	/// </summary>
	internal unsafe static void ResizeBuffer(StringBuffer* _Left, uint _Newsize)
	{
		uint num = (uint)(*(int*)((byte*)_Left + 16));
		if (_Newsize <= num)
		{
			Module1.EraseChars(_Left, _Newsize, uint.MaxValue);
		}
		else
		{
			Module1.AppendChars(_Left, _Newsize - num, 0);
		}
	}

	/// <summary>
	/// Keeps the pointer from AllocateTempStorage in the first field of buffer. ReleaseTemp frees
	/// that field, and GetTempPointer and TakeTempPointer read it.
	/// </summary>
	internal unsafe static TempBuffer* InitTempFromSize(TempBuffer* buffer, uint _size)
	{
		*(sbyte**)buffer = Module1.AllocateTempStorage(_size);
		return buffer;
	}

	internal unsafe static void ReleaseTemp(TempBuffer* buffer)
	{
		Module1.FreeTempStorage(*(sbyte**)buffer);
	}

	internal unsafe static sbyte* GetTempPointer(TempBuffer* buffer)
	{
		return *(sbyte**)buffer;
	}

	/// <summary>
	/// Clears the stored pointer after reading it, so the caller takes over the block. A later
	/// ReleaseTemp on this buffer then passes null, not the taken block.
	/// </summary>
	internal unsafe static sbyte* TakeTempPointer(TempBuffer* buffer)
	{
		sbyte* pointer = *(sbyte**)buffer;
		*(sbyte**)buffer = null;
		return pointer;
	}

	/// <summary>
	/// Works like ResizeBuffer, except that growing passes _Ch as the fill.
	/// </summary>
	internal unsafe static void ResizeBufferFill(StringBuffer* _Left, uint _Newsize, sbyte _Ch)
	{
		uint num = (uint)(*(int*)((byte*)_Left + 16));
		if (_Newsize <= num)
		{
			Module1.EraseChars(_Left, _Newsize, uint.MaxValue);
		}
		else
		{
			Module1.AppendChars(_Left, _Newsize - num, _Ch);
		}
	}

	/// <summary>
	/// The word at byte 20 of _Right decides where its characters live: 16 or more means a pointer
	/// at byte 0, less means they are stored inline. CompareChars then compares all of _Left, whose
	/// length is the word at byte 16, with that many characters of _Right. A result of 0 means
	/// equal.
	/// </summary>
	internal unsafe static bool IsBufferEqual(StringBuffer* _Left, StringBuffer* _Right)
	{
		sbyte* ptr;
		uint count = (uint)(*(int*)((byte*)_Right + 16));
		if (16u <= (uint)(*(int*)((byte*)_Right + 20)))
		{
			ptr = *(sbyte**)_Right;
		}
		else
		{
			ptr = (sbyte*)_Right;
		}
		return ((Module1.CompareChars(_Left, 0u, (uint)(*(int*)((byte*)_Left + 16)), ptr, count) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Makes the same comparison against a zero-terminated string whose length comes from a scan.
	/// The terminator itself is not part of the comparison.
	/// </summary>
	internal unsafe static bool IsBufferEqualCString(StringBuffer* _Left, sbyte* _Right)
	{
		sbyte* ptr = _Right;
		if (*_Right != 0)
		{
			do
			{
				ptr += 1;
			}
			while (*ptr != 0);
		}
		uint count = (uint)(ptr - _Right);
		return ((Module1.CompareChars(_Left, 0u, (uint)(*(int*)((byte*)_Left + 16)), _Right, count) == 0) ? 1 : 0) != 0;
	}

	internal static object GetIteratorContainer(Microsoft.VisualC.StlClr.Generic.IInputIterator<PrinterMarginsStruct> _Next)
	{
		return _Next.container();
	}

	/// <summary>
	/// Clears the same shared fields as InitSwrmFirst, as the variants _2 to _6 also do.
	/// </summary>
	internal unsafe static void InitSwrmFirst_1()
	{
		Module1.swrmFirst = null;
	}

	internal unsafe static void InitEscWm1stSortim_1()
	{
		Module1.Esc_wm1st_sortim = null;
	}

	internal unsafe static void InitSwrm1stThumb_1()
	{
		Module1.swrm1stThumb = null;
	}

	internal static void InitRValuesContents_2()
	{
		Module1.r_values_Contents_2 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_2()
	{
		Module1.r_values_Nullp_2 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_2()
	{
		Module1.r_values_NotNull_2 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_2()
	{
		Module1.r_access_Read_2 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_2()
	{
		Module1.r_access_Write_2 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_2()
	{
		Module1.r_access_ReadWrite_2 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_2()
	{
		Module1.r_access_Write2_2 = vc_attributes.AccessType.ReadWrite;
	}

	internal static void InitErrToLdFileMissing_2()
	{
		Module1.ERR_TO_LD_FILE_MISSING_2 = 1;
	}

	internal static void InitErrToMoveLdFile_2()
	{
		Module1.ERR_TO_MOVE_LD_FILE_2 = 2;
	}

	internal static void InitErrToReplaceLdFile_2()
	{
		Module1.ERR_TO_REPLACE_LD_FILE_2 = 4;
	}

	/// <summary>
	/// InitDefaultBoundsPos_2 reads DefaultBoundsNeg_2, so this method must run before it.
	/// </summary>
	internal static void InitDefaultBoundsNeg_2()
	{
		Module1.DefaultBoundsNeg_2 = double.PositiveInfinity;
	}

	internal static void InitDefaultBoundsPos_2()
	{
		Module1.DefaultBoundsPos_2 = Module1.DefaultBoundsNeg_2;
	}

	internal static void InitAttrContents_2()
	{
		Module1.attrContents_2 = 32;
	}

	internal unsafe static void InitSwrmFirst_2()
	{
		Module1.swrmFirst = null;
	}

	internal unsafe static void InitEscWm1stSortim_2()
	{
		Module1.Esc_wm1st_sortim = null;
	}

	internal unsafe static void InitSwrm1stThumb_2()
	{
		Module1.swrm1stThumb = null;
	}

	internal static void InitRValuesContents_3()
	{
		Module1.r_values_Contents_3 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_3()
	{
		Module1.r_values_Nullp_3 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_3()
	{
		Module1.r_values_NotNull_3 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_3()
	{
		Module1.r_access_Read_3 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_3()
	{
		Module1.r_access_Write_3 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_3()
	{
		Module1.r_access_ReadWrite_3 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_3()
	{
		Module1.r_access_Write2_3 = vc_attributes.AccessType.ReadWrite;
	}

	internal static void InitErrToLdFileMissing_3()
	{
		Module1.ERR_TO_LD_FILE_MISSING_3 = 1;
	}

	internal static void InitErrToMoveLdFile_3()
	{
		Module1.ERR_TO_MOVE_LD_FILE_3 = 2;
	}

	internal static void InitErrToReplaceLdFile_3()
	{
		Module1.ERR_TO_REPLACE_LD_FILE_3 = 4;
	}

	internal static void InitDefaultBoundsNeg_3()
	{
		Module1.DefaultBoundsNeg_3 = double.PositiveInfinity;
	}

	/// <summary>
	/// Copies DefaultBoundsNeg_3 and so depends on InitDefaultBoundsNeg_3 having run first.
	/// </summary>
	internal static void InitDefaultBoundsPos_3()
	{
		Module1.DefaultBoundsPos_3 = Module1.DefaultBoundsNeg_3;
	}

	internal static void InitAttrContents_3()
	{
		Module1.attrContents_3 = 32;
	}

	internal unsafe static void InitSwrmFirst_3()
	{
		Module1.swrmFirst = null;
	}

	internal unsafe static void InitEscWm1stSortim_3()
	{
		Module1.Esc_wm1st_sortim = null;
	}

	internal unsafe static void InitSwrm1stThumb_3()
	{
		Module1.swrm1stThumb = null;
	}

	internal static void InitRValuesContents_4()
	{
		Module1.r_values_Contents_4 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_4()
	{
		Module1.r_values_Nullp_4 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_4()
	{
		Module1.r_values_NotNull_4 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_4()
	{
		Module1.r_access_Read_4 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_4()
	{
		Module1.r_access_Write_4 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_4()
	{
		Module1.r_access_ReadWrite_4 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_4()
	{
		Module1.r_access_Write2_4 = vc_attributes.AccessType.ReadWrite;
	}

	internal static void InitErrToLdFileMissing_4()
	{
		Module1.ERR_TO_LD_FILE_MISSING_4 = 1;
	}

	internal static void InitErrToMoveLdFile_4()
	{
		Module1.ERR_TO_MOVE_LD_FILE_4 = 2;
	}

	internal static void InitErrToReplaceLdFile_4()
	{
		// 4 is the third separate bit, after the 1 and 2 set in the two methods above.
		Module1.ERR_TO_REPLACE_LD_FILE_4 = 4;
	}

	internal static void InitDefaultBoundsNeg_4()
	{
		Module1.DefaultBoundsNeg_4 = double.PositiveInfinity;
	}

	internal static void InitDefaultBoundsPos_4()
	{
		Module1.DefaultBoundsPos_4 = Module1.DefaultBoundsNeg_4;
	}

	internal static void InitAttrContents_4()
	{
		Module1.attrContents_4 = 32;
	}

	internal unsafe static void InitSwrmFirst_4()
	{
		Module1.swrmFirst = null;
	}

	internal unsafe static void InitEscWm1stSortim_4()
	{
		Module1.Esc_wm1st_sortim = null;
	}

	internal unsafe static void InitSwrm1stThumb_4()
	{
		Module1.swrm1stThumb = null;
	}

	internal static void InitRValuesContents_5()
	{
		Module1.r_values_Contents_5 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_5()
	{
		Module1.r_values_Nullp_5 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_5()
	{
		Module1.r_values_NotNull_5 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_5()
	{
		Module1.r_access_Read_5 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_5()
	{
		Module1.r_access_Write_5 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_5()
	{
		Module1.r_access_ReadWrite_5 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_5()
	{
		Module1.r_access_Write2_5 = vc_attributes.AccessType.ReadWrite;
	}

	internal static void InitErrToLdFileMissing_5()
	{
		Module1.ERR_TO_LD_FILE_MISSING_5 = 1;
	}

	internal static void InitErrToMoveLdFile_5()
	{
		Module1.ERR_TO_MOVE_LD_FILE_5 = 2;
	}

	internal static void InitErrToReplaceLdFile_5()
	{
		Module1.ERR_TO_REPLACE_LD_FILE_5 = 4;
	}

	internal static void InitDefaultBoundsNeg_5()
	{
		Module1.DefaultBoundsNeg_5 = double.PositiveInfinity;
	}

	/// <summary>
	/// Copies DefaultBoundsNeg_5, so it must follow InitDefaultBoundsNeg_5.
	/// </summary>
	internal static void InitDefaultBoundsPos_5()
	{
		Module1.DefaultBoundsPos_5 = Module1.DefaultBoundsNeg_5;
	}

	internal static void InitAttrContents_5()
	{
		Module1.attrContents_5 = 32;
	}

	internal unsafe static void InitSwrmFirst_5()
	{
		Module1.swrmFirst = null;
	}

	internal unsafe static void InitEscWm1stSortim_5()
	{
		Module1.Esc_wm1st_sortim = null;
	}

	internal unsafe static void InitSwrm1stThumb_5()
	{
		Module1.swrm1stThumb = null;
	}

	internal static void InitRValuesContents_6()
	{
		Module1.r_values_Contents_6 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_6()
	{
		Module1.r_values_Nullp_6 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_6()
	{
		Module1.r_values_NotNull_6 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_6()
	{
		Module1.r_access_Read_6 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_6()
	{
		Module1.r_access_Write_6 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_6()
	{
		Module1.r_access_ReadWrite_6 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_6()
	{
		Module1.r_access_Write2_6 = vc_attributes.AccessType.ReadWrite;
	}

	internal static void InitErrToLdFileMissing_6()
	{
		Module1.ERR_TO_LD_FILE_MISSING_6 = 1;
	}

	internal static void InitErrToMoveLdFile_6()
	{
		Module1.ERR_TO_MOVE_LD_FILE_6 = 2;
	}

	internal static void InitErrToReplaceLdFile_6()
	{
		Module1.ERR_TO_REPLACE_LD_FILE_6 = 4;
	}

	internal static void InitDefaultBoundsNeg_6()
	{
		Module1.DefaultBoundsNeg_6 = double.PositiveInfinity;
	}

	internal static void InitDefaultBoundsPos_6()
	{
		Module1.DefaultBoundsPos_6 = Module1.DefaultBoundsNeg_6;
	}

	internal static void InitAttrContents_6()
	{
		Module1.attrContents_6 = 32;
	}

	/// <summary>
	/// Sets the shared swrmFirst, not a field of its own, so running it after other code has set
	/// swrmFirst clears that value again.
	/// </summary>
	internal unsafe static void InitSwrmFirst_6()
	{
		Module1.swrmFirst = null;
	}

	internal unsafe static void InitEscWm1stSortim_6()
	{
		Module1.Esc_wm1st_sortim = null;
	}

	internal unsafe static void InitSwrm1stThumb_6()
	{
		Module1.swrm1stThumb = null;
	}

	internal static void InitRValuesContents_7()
	{
		Module1.r_values_Contents_7 = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void InitRValuesNullp_7()
	{
		Module1.r_values_Nullp_7 = vc_attributes.YesNoMaybe.No;
	}

	internal static void InitRValuesNotNull_7()
	{
		Module1.r_values_NotNull_7 = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void InitRAccessRead_7()
	{
		Module1.r_access_Read_7 = vc_attributes.AccessType.NoAccess;
	}

	internal static void InitRAccessWrite_7()
	{
		Module1.r_access_Write_7 = vc_attributes.AccessType.Read;
	}

	internal static void InitRAccessReadWrite_7()
	{
		Module1.r_access_ReadWrite_7 = vc_attributes.AccessType.Write;
	}

	internal static void InitRAccessWrite2_7()
	{
		Module1.r_access_Write2_7 = vc_attributes.AccessType.ReadWrite;
	}

	internal static void InitErrToLdFileMissing_7()
	{
		Module1.ERR_TO_LD_FILE_MISSING_7 = 1;
	}

	internal static void InitErrToMoveLdFile_7()
	{
		Module1.ERR_TO_MOVE_LD_FILE_7 = 2;
	}

	internal static void InitErrToReplaceLdFile_7()
	{
		Module1.ERR_TO_REPLACE_LD_FILE_7 = 4;
	}

	internal static void InitDefaultBoundsNeg_7()
	{
		Module1.DefaultBoundsNeg_7 = double.PositiveInfinity;
	}

	/// <summary>
	/// Copies DefaultBoundsNeg_7 and gets positive infinity only after InitDefaultBoundsNeg_7 has
	/// run.
	/// </summary>
	internal static void InitDefaultBoundsPos_7()
	{
		Module1.DefaultBoundsPos_7 = Module1.DefaultBoundsNeg_7;
	}

	internal static void InitAttrContents_7()
	{
		// attrContents_7 gets 32, like the other numbered copies.
		Module1.attrContents_7 = 32;
	}
}
