/*
 * Gives the printer library its flat entry points and a set of low-level helpers. The REST_NET_
 * wrappers forward to the request functions in the network part, often turning a bool into 1 or 0,
 * and every request goes to the active printer chosen from the last search. The status accessors
 * decode a PrinterStatus_t that REST_NET_getPrinterStatus has already filled, reading fixed byte
 * offsets and bit positions and giving -1 for a null pointer. The remaining helpers work on raw
 * structure memory at fixed offsets: exception messages with an ownership byte, reference counts,
 * case tables, error codes, stream state and strings with an inline buffer. REST_NET_End,
 * REST_NET_Read and REST_NET_Write carry the socket I/O of each exchange, with uint.MaxValue
 * marking that no socket is open.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC.StlClr;

internal partial class Module1
{
    /// <summary>
    /// Stores a fixed number in ajs. SetAjtTwo and SetAjrFour below do the same for ajt and ajr
    /// with 2 and 4.
    /// </summary>
    internal static void SetAjsOne()
    {
        ajs = 1;
    }

    internal static void SetAjtTwo()
    {
        ajt = 2;
    }

    internal static void SetAjrFour()
    {
        ajr = 4;
    }

    /// <summary>
    /// Converts 1/2400 inch to tenths of a millimetre, at 254 tenths to the inch, rounding half
    /// away from zero. The 0.5 is added for positive values and subtracted for negative ones
    /// because the int cast truncates toward zero. 100 gives 10.58 + 0.5 = 11.08, so 11; -100 gives
    /// -11.08, so -11; 2400 gives exactly 254.
    /// </summary>
    internal static int REST_NET_inch2400_to_mm10(int inch_2400)
    {
        if (inch_2400 < 0)
        {
            return ((int)((((double)inch_2400 * 254 / 2400.0)) - 0.5));
        }
        return ((int)((((double)inch_2400 * 254 / 2400.0)) + 0.5));
    }

    /// <summary>
    /// The reverse conversion, with the same rounding: 10 gives 94.49 + 0.5, so 94, and 254 gives
    /// 2400. A round trip need not return the start value: 100 becomes 11, and 11 becomes 104.
    /// </summary>
    internal static int REST_NET_mm10_to_inch2400(int mm_10)
    {
        if (mm_10 < 0)
        {
            return ((int)((((double)mm_10 * 2400 / 254.0)) - 0.5));
        }
        return ((int)((((double)mm_10 * 2400 / 254.0)) + 0.5));
    }

    /// <summary>
    /// Returns 1 when the number was within the last search's count and its IP and name were
    /// copied; otherwise returns 0.
    /// </summary>
    internal static int REST_NET_setActivePrinterNum(int PrinterNo)
    {
        if (REST_NET_CL_setActivePrinterNum(PrinterNo) == 0)
        {
            return 0;
        }
        return 1;
    }

    unsafe internal static sbyte* REST_NET_getCurrentPrinterIP()
    {
        return REST_NET_CL_getCurrentPrinterIP();
    }

    unsafe internal static sbyte* REST_NET_getCurrentPrinterName()
    {
        return REST_NET_CL_getCurrentPrinterName();
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_getPrinterStatus(PrinterStatus_t* status)
    {
        return REST_NET_GetPrinterStatus(status);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_printNetworkConfigurationPage()
    {
        return REST_NET_printInternalPage(InternalPage_t.NP_CONFIG_NET_PAGE);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_printDiagnosticsPage()
    {
        return REST_NET_printInternalPage(InternalPage_t.NP_DIAGNOSTICS_PAGE);
    }

    /// <summary>
    /// Like the other int-returning wrappers here, this maps the bool result to 1 for success and 0
    /// for failure.
    /// </summary>
    unsafe internal static int REST_NET_GetErrorWarningList(sbyte*** ErrorList)
    {
        if (!(REST_NET_getErrorWarningList(ErrorList)))
        {
            return 0;
        }
        return 1;
    }

    internal static int REST_NET_ConfirmErrorWarning()
    {
        if (!(REST_NET_confirmErrorWarning()))
        {
            return 0;
        }
        return 1;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_AlignPrintHead()
    {
        return REST_NET_CL_AlignPrintHead();
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_ErrorWarning_OUT_OF_PAPER_Cancel()
    {
        return REST_NET_CL_ErrorWarning_OUT_OF_PAPER_Cancel();
    }

    unsafe internal static int REST_NET_getPageCount(int* totalImpressions)
    {
        if (!(REST_NET_CL_getTotalImpressions(totalImpressions)))
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// The state is the int at byte offset 256 of the status structure. A null pointer gives the
    /// value -1 instead.
    /// </summary>
    unsafe internal static MACHINE_STATE_t REST_NET_GetMachineState(PrinterStatus_t* status)
    {
        if (status == null)
        {
            return ((MACHINE_STATE_t)(-1));
        }
        return (MACHINE_STATE_t)(*(int*)((byte*)status + 256));
    }

    unsafe internal static sbyte* REST_NET_GetMachineStateString(MACHINE_STATE_t ms)
    {
        return getMachineStateString(ms);
    }

    unsafe internal static int REST_NET_Print(sbyte* buffer, int size)
    {
        if (!(REST_NET_CL_WriteToPrintChannel(buffer, size)))
        {
            return 0;
        }
        return 1;
    }

    unsafe internal static sbyte* REST_NET_getPrinterName(int PrinterNo)
    {
        return REST_NET_CL_getPrinterName(PrinterNo);
    }

    unsafe internal static sbyte* REST_NET_getPrinterIP(int PrinterNo)
    {
        return REST_NET_CL_getPrinterIP(PrinterNo);
    }

    unsafe internal static int REST_NET_GetProductUsage(ProductUsage_t* pu)
    {
        return REST_NET_CL_GetProductUsage(pu);
    }

    internal static int REST_NET_DoPowerCycle()
    {
        return REST_NET_CL_DoPowerCycle();
    }

    /// <summary>
    /// Each colour level keeps the low 7 bits of one byte, giving 0 to 127. On a little-endian
    /// machine K is byte 7, C byte 6, M byte 5 and Y byte 4. They are read here as a signed byte, a
    /// short and an int, but masked down to that one byte. Null gives -1, which no level can equal.
    /// </summary>
    unsafe internal static int REST_NET_GetInkLevelK(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return *((sbyte*)printerStatus + 7) & 0x7f;
    }

    unsafe internal static int REST_NET_GetInkLevelC(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        // The short at offset 6 spans bytes 6 and 7; the mask keeps only byte 6's low 7 bits.
        return *(short*)((byte*)printerStatus + 6) & 0x7f;
    }

    unsafe internal static int REST_NET_GetInkLevelM(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        // Shifting the int at offset 4 right by 8 brings byte 5 to the bottom before masking.
        return (*(int*)((byte*)printerStatus + 4) >> 8) & 0x7f;
    }

    unsafe internal static int REST_NET_GetInkLevelY(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return *(int*)((byte*)printerStatus + 4) & 0x7f;
    }

    /// <summary>
    /// The first int of the structure holds flag bits. Bits 8 to 11 are read by the IsRefilledInk
    /// functions for C, M, Y and K, and bits 4 to 7 by the InkCodeError functions in the same
    /// colour order. Bit 13 is read by REST_NET_IsWasteInkContainerMissing and bit 14 by
    /// REST_NET_GetWasteInkLevelWarning. Each returns 0 or 1, or -1 for null.
    /// </summary>
    unsafe internal static int REST_NET_IsRefilledInkK(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 11) & 0x1;
    }

    unsafe internal static int REST_NET_IsRefilledInkY(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 10) & 0x1;
    }

    unsafe internal static int REST_NET_IsRefilledInkM(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 9) & 0x1;
    }

    unsafe internal static int REST_NET_IsRefilledInkC(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 8) & 0x1;
    }

    unsafe internal static int REST_NET_InkCodeErrorK(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 7) & 0x1;
    }

    unsafe internal static int REST_NET_InkCodeErrorY(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 6) & 0x1;
    }

    unsafe internal static int REST_NET_InkCodeErrorM(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 5) & 0x1;
    }

    unsafe internal static int REST_NET_InkCodeErrorC(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 4) & 0x1;
    }

    unsafe internal static int REST_NET_GetWasteInkLevelWarning(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 14) & 0x1;
    }

    unsafe internal static int REST_NET_IsWasteInkContainerMissing(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)printerStatus >> 13) & 0x1;
    }

    unsafe internal static int REST_NET_GetWasteInkLevel(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        // The int at offset 8 holds the waste level in its low 6 bits, giving 0 to 63. Bit 8 of
        // the same int is read by REST_NET_IsPrintheadCapped.
        return *(int*)((byte*)printerStatus + 8) & 0x3f;
    }

    unsafe internal static int REST_NET_IsPrintheadCapped(PrinterStatus_t* printerStatus)
    {
        if (printerStatus == null)
        {
            return -1;
        }
        return (*(int*)((byte*)printerStatus + 8) >> 8) & 0x1;
    }

    /// <summary>
    /// Stores a fixed value in one field. The setters down to SetAzxAccessTypeThree do the same,
    /// with numbers or YesNoMaybe and AccessType members.
    /// </summary>
    internal static void SetAzpOne()
    {
        azp = 1;
    }

    internal static void SetBcrTwo()
    {
        bcr = 2;
    }

    internal static void SetAxtFour()
    {
        axt = 4;
    }

    internal static void SetBahYesNoMaybe()
    {
        bah = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void SetBftYesNoMaybe()
    {
        bft = vc_attributes.YesNoMaybe.No;
    }

    internal static void SetBclYesNoMaybe()
    {
        bcl = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void SetAzvAccessNone()
    {
        azv = vc_attributes.AccessType.NoAccess;
    }

    internal static void SetBemAccessTypeOne()
    {
        bem = vc_attributes.AccessType.Read;
    }

    internal static void SetAudAccessTypeTwo()
    {
        aud = vc_attributes.AccessType.Write;
    }

    internal static void SetAzxAccessTypeThree()
    {
        azx = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Forwards both pointers to vhx and returns its result unchanged.
    /// </summary>
    unsafe internal static sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
    {
        return vhx(_Str, _SubStr);
    }

    /// <summary>
    /// Each of the three mutex functions hands the pointer to one routine: our, ous and ouu, in
    /// that order.
    /// </summary>
    unsafe internal static void AcquireMutex(std._Mutex* mutex)
    {
        our(mutex);
    }

    unsafe internal static void ReleaseMutex(std._Mutex* mutex)
    {
        ous(mutex);
    }

    unsafe internal static void ResetMutex(std._Mutex* mutex)
    {
        ouu(mutex);
    }

    /// <summary>
    /// Both entry points register the function through _atexit_m_appdomain and return its result.
    /// </summary>
    [SecurityCritical]
    unsafe internal static int _atexit_m(delegate*<void> _Function)
    {
        return _atexit_m_appdomain(_Function);
    }

    [SecurityCritical]
    unsafe internal static int atexit(delegate*<void> _Function)
    {
        return _atexit_m_appdomain(_Function);
    }

    /// <summary>
    /// Does nothing. ReleaseContainerBase, ReleaseIteratorBase and DisposeSystemError below are
    /// empty in the same way.
    /// </summary>
    unsafe internal static void DisposeBoolStruct(std._Bool_struct* boolStruct)
    {
        return;
    }

    /// <summary>
    /// The exception is treated as a message pointer at offset 4 and an ownership byte at offset 8.
    /// An owned old message is freed first. A message owned by _Rhs is copied into a new block,
    /// while an unowned one is shared by pointer. The self-assignment test keeps the free from
    /// dropping the text before it would be copied.
    /// </summary>
    unsafe internal static std.exception* CopyExceptionFrom(std.exception* target, std.exception* _Rhs)
    {
        if (target != _Rhs)
        {
            if (*((byte*)target + 8) != 0)
            {
                free(*(void**)((byte*)target + 4));
            }
            *(void**)((byte*)target + 4) = null;
            *((sbyte*)target + 8) = 0;
            if (*((byte*)_Rhs + 8) != 0)
            {
                CopyExceptionMessage(target, *(sbyte**)((byte*)_Rhs + 4));
            }
            else
            {
                *(void**)((byte*)target + 4) = *(void**)((byte*)_Rhs + 4);
            }
        }
        return target;
    }

    /// <summary>
    /// Scans to the terminator to size the copy, terminator included: "abc" needs 4 bytes and an
    /// empty text 1. The pointer is stored before the null check, so when malloc fails the message
    /// is null and the ownership byte is not set. A null _Whatarg leaves target untouched.
    /// </summary>
    unsafe internal static void CopyExceptionMessage(std.exception* target, sbyte* _Whatarg)
    {
        if (_Whatarg != null)
        {
            sbyte* _Src = _Whatarg;
            if (*_Whatarg != 0)
            {
                do
                {
                    ++(_Src);
                }
                while (*_Src != 0);
            }
            uint _Size = (uint)(_Src - _Whatarg + 1);
            void* _Block = malloc(_Size);
            *(void**)((byte*)target + 4) = _Block;
            if (_Block != null)
            {
                strcpy_s((sbyte*)_Block, _Size, _Whatarg);
                *((sbyte*)target + 8) = 1;
            }
        }
    }

    /// <summary>
    /// Frees only an owned message, then clears the pointer and the flag, so a second call frees
    /// nothing.
    /// </summary>
    unsafe internal static void ClearExceptionMessage(std.exception* target)
    {
        if (*((byte*)target + 8) != 0)
        {
            free(*(void**)((byte*)target + 4));
        }
        *(void**)((byte*)target + 4) = null;
        *((sbyte*)target + 8) = 0;
    }

    unsafe internal static std._Exception_ptr* AssignExceptionPtr(std._Exception_ptr* target, std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(target, _Rhs);
        return target;
    }

    /// <summary>
    /// Returns _Where and ignores size, so the object is built in memory the caller already holds.
    /// The matching delete below does nothing.
    /// </summary>
    unsafe internal static void* PlacementNew(uint size, void* _Where)
    {
        return _Where;
    }

    unsafe internal static void delete(void* p, void* _Where)
    {
    }

    /// <summary>
    /// _N counts 2-byte characters, so it is doubled for memmove: 5 characters move 10 bytes.
    /// memmove handles overlapping ranges. MoveWideChars below works the same way.
    /// </summary>
    unsafe internal static char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove(_S1, _S2, _N << 1);
    }

    unsafe internal static char* MoveWideChars(char* _First1, char* _First2, uint _Count)
    {
        return (char*)memmove(_First1, _First2, _Count << 1);
    }

    unsafe internal static void CopyWideChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    [return : MarshalAs(UnmanagedType.U2)]
    unsafe internal static char WideCharFromMeta(ushort* _Meta)
    {
        return (char)(*(_Meta));
    }

    unsafe internal static ushort ReadWideChar(char* _Ch)
    {
        return *(ushort*)_Ch;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool WideCharEquals(ushort* _Left, ushort* _Right)
    {
        return *(_Left) == *(_Right);
    }

    /// <summary>
    /// The wide end-of-file mark is 0xffff. GetCharEof returns the same value, and the byte version
    /// GetEofValue uses -1.
    /// </summary>
    internal static ushort GetWideEof()
    {
        return 0xffff;
    }

    unsafe internal static ushort ReadCharMeta(ushort* _Meta)
    {
        return *(_Meta);
    }

    unsafe internal static ushort ReadCharValue(ushort* _Ch)
    {
        return *(_Ch);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CharEquals(ushort* _Left, ushort* _Right)
    {
        return *(_Left) == *(_Right);
    }

    internal static ushort GetCharEof()
    {
        return 0xffff;
    }

    /// <summary>
    /// Compares _Count bytes as unsigned values and returns -1, 0 or +1 at the first difference; a
    /// count of 0 gives 0. "abc" against "abd" with a count of 3 gives -1 at the third byte. A byte
    /// of 0xE9 sorts above 'z' because bytes are compared unsigned.
    /// </summary>
    unsafe internal static int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        uint _Left = _Count;
        sbyte* _Src2 = _First2;
        int _Ans = 0;
        if (_Count != 0)
        {
            byte _Ch1 = *(byte*)_First1;
            byte _Ch2 = *(byte*)_First2;
            // Only _Src2 moves. The byte of the first range is reached as _Src2 plus the fixed
            // distance between the two starts.
            int _Diff = (int)(_First1 - _First2);
            for (;;)
            {
                if (_Ch1 > _Ch2)
                {
                    _Ans = +1;
                    break;
                }
                if (_Ch1 < _Ch2)
                {
                    _Ans = -1;
                    break;
                }
                // This check comes before advancing, so no byte past the _Count-th is ever read.
                if (_Left == 1)
                {
                    break;
                }
                --_Left;
                ++(_Src2);
                _Ch1 = *(byte*)(_Src2 + _Diff);
                _Ch2 = *(byte*)_Src2;
            }
        }
        return _Ans;
    }

    /// <summary>
    /// Counts the bytes before the terminator. An empty string gives 0 without entering the loop.
    /// </summary>
    unsafe internal static uint GetStringLength(sbyte* _First)
    {
        sbyte* _Next = _First;
        if (*_First != 0)
        {
            do
            {
                ++(_Next);
            }
            while (*_Next != 0);
        }
        return (uint)(_Next - _First);
    }

    /// <summary>
    /// Searches the first _Count bytes for the value _Ch points at. memchr returns null when the
    /// value is absent.
    /// </summary>
    unsafe internal static sbyte* FindByte(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        return (sbyte*)memchr(_First, *_Ch, _Count);
    }

    unsafe internal static sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove(_First1, _First2, _Count);
    }

    unsafe internal static void CopyByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Keeps only the low 8 bits of the int.
    /// </summary>
    unsafe internal static sbyte ToByteFromMeta(int* _Meta)
    {
        return (sbyte)(*_Meta);
    }

    /// <summary>
    /// Going through byte maps characters above 127 to 128..255 instead of to negatives. This keeps
    /// them apart from the -1 end-of-file value of GetEofValue.
    /// </summary>
    unsafe internal static int ReadByteValue(sbyte* _Ch)
    {
        return (byte)(*_Ch);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool MetaEquals(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    internal static int GetEofValue()
    {
        return -1;
    }

    /// <summary>
    /// CopyAtbValue copies whatever atb holds into ayk, so ayk becomes infinity only when this
    /// setter ran first.
    /// </summary>
    internal static void SetAtbPositiveInfinity()
    {
        atb = double.PositiveInfinity;
    }

    internal static void CopyAtbValue()
    {
        ayk = atb;
    }

    unsafe internal static void ReleaseContainerBase(std._Container_base0* container)
    {
        return;
    }

    unsafe internal static void ReleaseIteratorBase(std._Iterator_base0* iterator, void* parent)
    {
        return;
    }

    /// <summary>
    /// Clears the first pointer of container and does not read other.
    /// </summary>
    unsafe internal static std._Container_base12* ResetContainerBase(std._Container_base12* container, std._Container_base12* other)
    {
        *(void**)container = null;
        return container;
    }

    /// <summary>
    /// Copies the parent's first pointer into the iterator. A null parent leaves the iterator
    /// unchanged.
    /// </summary>
    unsafe internal static void InitIteratorFromContainer(std._Iterator_base12* iterator, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(void**)iterator = *(void**)_Parent;
        }
    }

    /// <summary>
    /// Returns target unchanged, without reading _Right.
    /// </summary>
    unsafe internal static std.iw* AssignIw(std.iw* target, std.iw* _Right)
    {
        return target;
    }

    unsafe internal static void* NullRefCountTypeInfo(std.tr1._Ref_count_base* refCount, type_info* _Deleter)
    {
        return null;
    }

    internal static void SetBbeThirtyTwo()
    {
        bbe = 32;
    }

    /// <summary>
    /// Moves the pointer from _Right to target and nulls _Right, so only target holds it
    /// afterwards. TransferTimevec does the same.
    /// </summary>
    unsafe internal static std._Timevec* MoveTimevecFrom(std._Timevec* target, std._Timevec* _Right)
    {
        *(void**)target = *(void**)_Right;
        *(void**)_Right = null;
        return target;
    }

    unsafe internal static std._Timevec* TransferTimevec(std._Timevec* target, std._Timevec* _Right)
    {
        *(void**)target = *(void**)_Right;
        *(void**)_Right = null;
        return target;
    }

    /// <summary>
    /// The count is the int at offset 4. It is raised under the lock that vfz takes and vga gives
    /// back, both with kind 0. The lock is taken inside a finally block with _Locked set there too,
    /// so the outer finally releases only a lock that was taken. Read as uint, a count of
    /// 0xFFFFFFFF stays as it is instead of wrapping to 0.
    /// </summary>
    unsafe internal static void IncrementFacetRefCount(std.locale.facet* _Facptr)
    {
        uint _Newv;
        int _Lock_kind = 0;
        bool _Locked = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                vfz(_Lock_kind);
                _Locked = true;
            }
            _Newv = (uint)(*(int*)((byte*)_Facptr + 4));
            if (_Newv < uint.MaxValue)
            {
                *(int*)((byte*)_Facptr + 4) = (int)_Newv + 1;
            }
        }
        finally
        {
            if (_Locked)
            {
                vga(_Lock_kind);
            }
        }
    }

    /// <summary>
    /// Copies the facet pointer and raises its count, so both locales hold a counted reference to
    /// the same facet.
    /// </summary>
    unsafe internal static std.locale* AssignLocale(std.locale* target, std.locale* _Right)
    {
        std.locale.facet* _Ptr = *(std.locale.facet**)_Right;
        *(std.locale.facet**)target = _Ptr;
        IncrementFacetRefCount(_Ptr);
        return target;
    }

    /// <summary>
    /// CodecvtAlwaysTrue, CodecvtEncodingOne and CodecvtMaxLengthOne give fixed answers whatever
    /// the argument. The iz and ja pairs below do the same with false and 5.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CodecvtAlwaysTrue(std.codecvt_base* codecvt)
    {
        return true;
    }

    unsafe internal static int CodecvtEncodingOne(std.codecvt_base* codecvt)
    {
        return 1;
    }

    unsafe internal static int CodecvtMaxLengthOne(std.codecvt_base* codecvt)
    {
        return 1;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsIzAlwaysFalse(std.iz* codecvt)
    {
        return false;
    }

    unsafe internal static int GetIzMaxLength(std.iz* codecvt)
    {
        return 5;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsJaAlwaysFalse(std.ja* codecvt)
    {
        return false;
    }

    unsafe internal static int GetJaMaxLength(std.ja* codecvt)
    {
        return 5;
    }

    /// <summary>
    /// The sign of the int at offset 20 decides how the block at offset 16 is released. A positive
    /// value frees it, a negative value passes it to per, and 0 leaves it alone.
    /// </summary>
    unsafe internal static void ReleaseJbBuffer(std.jb* ctype)
    {
        int _Delstat = *(int*)((byte*)ctype + 20);
        if (0 < _Delstat)
        {
            free(*(void**)((byte*)ctype + 16));
        }
        else if (_Delstat < 0)
        {
            per(*(void**)((byte*)ctype + 16));
        }
    }

    /// <summary>
    /// The case table sits at offset 8 of the ctype object. Every case and class function here
    /// passes that address on.
    /// </summary>
    unsafe internal static sbyte ToLowerByte(std.jb* ctype, sbyte _Ch)
    {
        return (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((byte*)ctype + 8));
    }

    /// <summary>
    /// Converts [_First, _Last) in place and returns _Last. An empty range is left as it is, and
    /// _First, which equals _Last, is returned. The other range functions below follow the same
    /// pattern.
    /// </summary>
    unsafe internal static sbyte* ToLowerBytes(std.jb* ctype, sbyte* _First, sbyte* _Last)
    {
        if (_First != _Last)
        {
            _Ctypevec* _Cv = (_Ctypevec*)((byte*)ctype + 8);
            do
            {
                *_First = (sbyte)_Tolower((byte)(*_First), _Cv);
                ++(_First);
            }
            while (_First != _Last);
        }
        return _First;
    }

    unsafe internal static sbyte ToUpperByte(std.jb* ctype, sbyte _Ch)
    {
        return (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((byte*)ctype + 8));
    }

    unsafe internal static sbyte* ToUpperBytes(std.jb* ctype, sbyte* _First, sbyte* _Last)
    {
        if (_First != _Last)
        {
            _Ctypevec* _Cv = (_Ctypevec*)((byte*)ctype + 8);
            do
            {
                *_First = (sbyte)_Toupper((byte)(*_First), _Cv);
                ++(_First);
            }
            while (_First != _Last);
        }
        return _First;
    }

    unsafe internal static sbyte IdentityByte(std.jb* ctype, sbyte _Byte)
    {
        return _Byte;
    }

    /// <summary>
    /// Returns _Ch unchanged; _Default is not used.
    /// </summary>
    unsafe internal static sbyte IdentityByteWithDefault(std.jb* ctype, sbyte _Ch, sbyte _Default)
    {
        return _Ch;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsCharInWctype(std.jc* ctype, short _Maskval, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        // True when the class bits from _Getwctype share any bit with _Maskval.
        return (short)(_Getwctype(_Ch, (_Ctypevec*)((byte*)ctype + 8)) & _Maskval) != 0;
    }

    unsafe internal static char* GetWctypes(std.jc* ctype, char* _First, char* _Last, short* _Dest)
    {
        return _Getwctypes(_First, _Last, _Dest, (_Ctypevec*)((byte*)ctype + 8));
    }

    [return : MarshalAs(UnmanagedType.U2)]
    unsafe internal static char ToLowerWideChar(std.jc* ctype, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        return _Towlower(_Ch, (_Ctypevec*)((byte*)ctype + 8));
    }

    unsafe internal static char* ToLowerWideChars(std.jc* ctype, char* _First, char* _Last)
    {
        if (_First != _Last)
        {
            _Ctypevec* _Cv = (_Ctypevec*)((byte*)ctype + 8);
            do
            {
                *_First = _Towlower(*_First, _Cv);
                ++(_First);
            }
            while (_First != _Last);
        }
        return _First;
    }

    [return : MarshalAs(UnmanagedType.U2)]
    unsafe internal static char ToUpperWideChar(std.jc* ctype, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        return _Towupper(_Ch, (_Ctypevec*)((byte*)ctype + 8));
    }

    unsafe internal static char* ToUpperWideChars(std.jc* ctype, char* _First, char* _Last)
    {
        if (_First != _Last)
        {
            _Ctypevec* _Cv = (_Ctypevec*)((byte*)ctype + 8);
            do
            {
                *_First = _Towupper(*_First, _Cv);
                ++(_First);
            }
            while (_First != _Last);
        }
        return _First;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsUshortInWctype(std.jd* ctype, short _Maskval, ushort _Ch)
    {
        return (short)(_Getwctype((char)_Ch, (_Ctypevec*)((byte*)ctype + 8)) & _Maskval) != 0;
    }

    /// <summary>
    /// ushort and char are both 2 bytes, so the ushort ranges go to the char function by casting.
    /// </summary>
    unsafe internal static ushort* GetUshortWctypes(std.jd* ctype, ushort* _First, ushort* _Last, short* _Dest)
    {
        return (ushort*)_Getwctypes((char*)_First, (char*)_Last, _Dest, (_Ctypevec*)((byte*)ctype + 8));
    }

    unsafe internal static ushort ToLowerUshort(std.jd* ctype, ushort _Ch)
    {
        return _Towlower((char)_Ch, (_Ctypevec*)((byte*)ctype + 8));
    }

    unsafe internal static ushort* ToLowerUshorts(std.jd* ctype, ushort* _First, ushort* _Last)
    {
        if (_First != _Last)
        {
            _Ctypevec* _Cv = (_Ctypevec*)((byte*)ctype + 8);
            do
            {
                *_First = _Towlower((char)(*_First), _Cv);
                ++(_First);
            }
            while (_First != _Last);
        }
        return _First;
    }

    unsafe internal static ushort ToUpperUshort(std.jd* ctype, ushort _Ch)
    {
        return _Towupper((char)_Ch, (_Ctypevec*)((byte*)ctype + 8));
    }

    unsafe internal static ushort* ToUpperUshorts(std.jd* ctype, ushort* _First, ushort* _Last)
    {
        if (_First != _Last)
        {
            _Ctypevec* _Cv = (_Ctypevec*)((byte*)ctype + 8);
            do
            {
                *_First = _Towupper((char)(*_First), _Cv);
                ++(_First);
            }
            while (_First != _Last);
        }
        return _First;
    }

    /// <summary>
    /// Categories compare by address, so two distinct objects never match.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsSameErrorCategory(std.error_category* category, std.error_category* _Right)
    {
        return category == _Right;
    }

    /// <summary>
    /// Error codes and conditions share one layout: an int value at offset 0 and a category pointer
    /// at offset 4.
    /// </summary>
    unsafe internal static std.error_code* InitErrorCode(std.error_code* code, int _Val, std.error_category* _Cat)
    {
        *(int*)code = _Val;
        *(std.error_category**)((byte*)code + 4) = _Cat;
        return code;
    }

    unsafe internal static int GetErrorCodeValue(std.error_code* code)
    {
        return *(int*)code;
    }

    unsafe internal static std.error_category* GetErrorCodeCategory(std.error_code* code)
    {
        return *(std.error_category**)((byte*)code + 4);
    }

    unsafe internal static std.error_condition* InitErrorCondition(std.error_condition* condition, int _Errcode, std.error_category* _Cat)
    {
        *(int*)condition = _Errcode;
        *(std.error_category**)((byte*)condition + 4) = _Cat;
        return condition;
    }

    unsafe internal static int GetErrorConditionValue(std.error_condition* condition)
    {
        return *(int*)condition;
    }

    unsafe internal static std.error_category* GetErrorConditionCategory(std.error_condition* condition)
    {
        return *(std.error_category**)((byte*)condition + 4);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ErrorConditionEquals(std.error_condition* condition, std.error_condition* _Right)
    {
        // True only when the category and the value both match.
        return *(std.error_category**)((byte*)condition + 4) == *(std.error_category**)((byte*)_Right + 4)
            && *(int*)condition == *(int*)_Right;
    }

    unsafe internal static std.error_condition* InitErrorConditionFromCategory(std.error_category* category, std.error_condition* _Out, int _Errval)
    {
        *(int*)_Out = _Errval;
        *(std.error_category**)((byte*)_Out + 4) = category;
        return _Out;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ErrorCodeMatches(std.error_category* category, std.error_code* _Code, int _Errval)
    {
        return category == *(std.error_category**)((byte*)_Code + 4) && *(int*)_Code == _Errval;
    }

    unsafe internal static std.error_code* InitErrorCodeFromIoErrc(std.error_code* code, std.io_errc.io_errc _Errno)
    {
        // The category comes from pih, and the value is the io_errc number.
        std.error_category* _Ecat = pih();
        *(int*)code = (int)_Errno;
        *(std.error_category**)((byte*)code + 4) = _Ecat;
        return code;
    }

    unsafe internal static void DisposeSystemError(std.system_error* error)
    {
        return;
    }

    /// <summary>
    /// The stream state is the int at offset 12, where 0 means no bit is set.
    /// </summary>
    unsafe internal static int GetIosState(std.ios_base* ios)
    {
        return *(int*)((byte*)ios + 12);
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsIosStateGood(std.ios_base* ios)
    {
        return *(int*)((byte*)ios + 12) == 0;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool HasIosFailure(std.ios_base* ios)
    {
        // Tests the bits with values 2 and 4 and ignores the bit with value 1, so a state of 1
        // alone does not count.
        return (*(int*)((byte*)ios + 12) & 6) != 0;
    }

    unsafe internal static int GetIosAuxValue(std.ios_base* ios)
    {
        return *(int*)((byte*)ios + 20);
    }

    unsafe internal static long GetIosWidth(std.ios_base* ios)
    {
        return *(long*)((byte*)ios + 32);
    }

    /// <summary>
    /// Stores the new width at offset 32 and returns the old one.
    /// </summary>
    unsafe internal static long SetIosWidth(std.ios_base* ios, long _Newwidth)
    {
        long _Return = *(long*)((byte*)ios + 32);
        *(long*)((byte*)ios + 32) = _Newwidth;
        return _Return;
    }

    unsafe internal static std.jf* WriteNewlineAndFlush(std.jf* ostr)
    {
        // Passes character code 10, a line feed, to fnu, then calls fnv. The stream is returned so
        // calls can chain.
        fnu(ostr, 10);
        fnv(ostr);
        return ostr;
    }

    internal static void ResetIndentLevel()
    {
        einrueck = 0;
    }

    /// <summary>
    /// Returns errCode unchanged. WSAGetLastError is called only for a non-zero code.
    /// </summary>
    internal static int show_WSAClenupError(int errCode)
    {
        if (errCode != 0)
        {
            WSAGetLastError();
        }
        return errCode;
    }

    internal static int show_WSAStartupError(int errCode)
    {
        return errCode;
    }

    /// <summary>
    /// uint.MaxValue marks that no socket is open. REST_NET_End, REST_NET_Read and REST_NET_Write
    /// test for it.
    /// </summary>
    internal static void ResetRestSocket()
    {
        restSocket = uint.MaxValue;
    }

    [return : MarshalAs(UnmanagedType.U1)]
    internal static bool REST_NET_End()
    {
        // Closing is skipped when no socket is open, but WSACleanup still runs to balance the
        // WSAStartup in REST_NET_Exchange. The result is always true.
        if (restSocket != uint.MaxValue)
        {
            closesocket(restSocket);
            restSocket = uint.MaxValue;
        }
        if (WSACleanup() != 0)
        {
            WSAGetLastError();
        }
        return true;
    }

    /// <summary>
    /// *len is both input and output: the room on entry, and the bytes received on success. The
    /// call returns false for a null buffer, room under 1, no open socket, a closed connection
    /// (recv returns 0) or an error. *len is then left as it was.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_Read(sbyte* buffer, int* len)
    {
        if (buffer != null)
        {
            int _l = *len;
            if (_l >= 1 && restSocket != uint.MaxValue)
            {
                int receiveBytes = recv(restSocket, buffer, _l, 0);
                if (receiveBytes >= 1)
                {
                    *len = receiveBytes;
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True only when send takes all len bytes in one call; a partial send counts as failure. A
    /// length of 0 is refused, so callers skip empty writes.
    /// </summary>
    [return : MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool REST_NET_Write(sbyte* buffer, int len)
    {
        if (buffer != null)
        {
            if (len >= 1)
            {
                if (restSocket != uint.MaxValue)
                {
                    if (len == send(restSocket, buffer, len, 0))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    internal static void ClearErrorWarningListBodySize()
    {
        REST_NET_ErrorWarningListBodySize = 0;
    }

    internal static void ResetDiscoverySocket()
    {
        discoverySocket = uint.MaxValue;
    }

    /// <summary>
    /// The string's text starts at offset 0, its length is at 16 and its capacity at 20. Capacity
    /// 15, length 0 and a terminator at the start form the empty string held inside the structure
    /// itself.
    /// </summary>
    unsafe internal static StringBuffer* InitString(StringBuffer* str)
    {
        *(int*)((byte*)str + 20) = 15;
        *(int*)((byte*)str + 16) = 0;
        *(sbyte*)str = 0;
        return str;
    }

    /// <summary>
    /// The length is counted up to the terminator, and fqz appends that many bytes: "hello" passes
    /// 5.
    /// </summary>
    unsafe internal static StringBuffer* InitStringFromPointer(StringBuffer* str, sbyte* _Ptr)
    {
        *(int*)((byte*)str + 20) = 15;
        *(int*)((byte*)str + 16) = 0;
        *(sbyte*)str = 0;
        sbyte* _Ptr_end = _Ptr;
        while (*_Ptr_end != 0)
        {
            ++(_Ptr_end);
        }
        int _Num = (int)(_Ptr_end - _Ptr);
        fqz(str, _Ptr, (uint)_Num);
        return str;
    }

    /// <summary>
    /// Starts from the empty inline state, so fqz copies into a string with nothing to release.
    /// </summary>
    unsafe internal static StringBuffer* InitStringFromString(StringBuffer* str, StringBuffer* _Right)
    {
        *(int*)((byte*)str + 20) = 15;
        *(int*)((byte*)str + 16) = 0;
        *(sbyte*)str = 0;
        fqz(str, _Right);
        return str;
    }

    unsafe internal static StringBuffer* AssignString(StringBuffer* str, StringBuffer* _Right)
    {
        return fqz(str, _Right);
    }

    /// <summary>
    /// A capacity of 16 or more means the text lives in a separate block, whose pointer sits at
    /// offset 0 and is deleted. Afterwards the string is back in the empty inline state, so a
    /// second release deletes nothing.
    /// </summary>
    unsafe internal static void ReleaseString(StringBuffer* str)
    {
        if (16u <= *(uint*)((byte*)str + 20))
        {
            delete(*(void**)str);
        }
        *(int*)((byte*)str + 20) = 15;
        *(int*)((byte*)str + 16) = 0;
        *(sbyte*)str = 0;
    }
}
