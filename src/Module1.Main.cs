/*
 * Starts the program and holds low-level helpers of the partial Module1 class. Main lets one
 * instance run through a named system semaphore and reads the command line. It then fills Globals
 * with resources and margin lists, builds Form1 and binds Form1's handlers to the Globals
 * delegates before the message loop starts. Most other methods read and write native structures at
 * fixed byte offsets through raw pointers: strings, file-backed stream buffers, stream state,
 * locale ids and printf-style format strings. Pointers are kept in 32-bit int fields, so these
 * layouts assume a 32-bit process.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Returns 0 after the main window closes and -1 when another running copy holds the semaphore.
    /// </summary>
    [STAThread]
    internal static unsafe int Main(string[] args)
    {

        Globals.ToolboxRunning = new Semaphore(1, 1, "ZENDANEX IDP2100 Series Toolbox");
        // The semaphore starts with a count of one and a maximum of one, and its name makes it
        // visible to other processes. A second copy waits at most 100 ms here and then takes the
        // else branch.
        if (Globals.ToolboxRunning.WaitOne(100))
        {
            // -1 marks that the command line gave no usable value; the check before the form is
            // created applies csl only when it is zero or more.
            double csl = -1.0;
            for (int i = 0; i < args.Length; i++)
            {
                // A matching argument anywhere in the list turns on ext_debug; it takes no value
                // and its position does not matter.
                if (args[i] == "jdoe")
                {
                    ext_debug = true;
                }
                // The bounds check skips a csl that is the last argument, so args[i + 1] is never
                // read past the end of the array.
                if (args[i] == "csl" && i + 1 < args.Length)
                {
                    // TryParse sets its out value to 0 when parsing fails, which would pass the
                    // later csl >= 0 test and set a limit of 0, so the value is put back to -1.
                    // Parsing follows the current culture's decimal separator.
                    if (!double.TryParse(args[i + 1], out csl))
                        csl = -1.0;
                }
            }

            // Enabling Windows XP visual effects before any controls are created
            Application.EnableVisualStyles();
            // Like EnableVisualStyles, this must run before the first window is created; WinForms
            // throws InvalidOperationException if it is called later.
            Application.SetCompatibleTextRenderingDefault(false);

            // Create the main window and run it
            initGlobals();
            // Runs after initGlobals, which creates the two margins lists in Globals.
            loadPrinterMargins();
            // Must come after initGlobals, which sets CarriageSpeedLimit to -1 and would otherwise
            // overwrite the command-line value. The cast drops the fraction, so csl 12.9 gives a
            // limit of 12.
            if (csl >= 0) {
                CarriageSpeedLimit = (int)csl;
            }
            // The form is built before Main sets any Globals delegate, so its constructor cannot
            // rely on Main having set them yet.
            ZenriTec.Form1 MainForm = new ZenriTec.Form1();

            // Register a callback function for the Selected_USB_PrinterNoChanged event
            Globals.usbPrinterNumChanged = new USB_SelectedPrinterNoChanged(MainForm.selectedUsbPrinterChanged);

            // Networked printer
            Globals.netPrinterIPChanged = new NET_SelectedPrinterIPChanged(MainForm.selectedNETPrinterChanged);

            // Each Globals callback is bound to this MainForm instance, so other windows that
            // invoke them act on the form that Application.Run shows.
            Globals.setPrinterMarginsDelegated = new SET_PrinterMargins(MainForm.SetPrinterMargins);

            Globals.handleOK = new DelegateOK(MainForm.HANDLE_OK);
            Globals.handleCancel = new DelegateCancel(MainForm.HANDLE_CANCEL);
            Globals.delegateShowInkLevelsOnDesktop = new DelegateShowInkLevelsOnDesktop(MainForm.ShowInkLevelsOnDesktop);

            // Run blocks until MainForm closes; only then does Main return 0.
            Application.Run(MainForm);
            return 0;
        }
        else
        {
            // Reached when the 100 ms wait timed out; no window is created and Main returns -1.
            Globals.ToolboxRunning.Release(1);
            return -1;
        }
    }

    /// <summary>
    /// ResetBdyToZero, ResetAwuToZero and ResetBeaToZero each have seven numbered copies further
    /// down, eight of each in all. Every copy sets the same static field to null, so calling any
    /// one of them leaves the same state.
    /// </summary>
    internal static unsafe void ResetBdyToZero()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero()
    {
        bea = null;
    }
    /// <summary>
    /// The Assign methods each store one constant in one static field. They come in repeated sets
    /// that cover Yes, No and Maybe, the four access types, the numbers 1, 2 and 4, positive
    /// infinity and 32, each set aimed at its own fields.
    /// </summary>
    internal static void AssignChvYesNoMaybe()
    {
        chv = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignCifYesNoMaybe()
    {
        cif = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignCibYesNoMaybe()
    {
        cib = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignChrAccessTypeNone()
    {
        chr = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCieAccessTypeOne()
    {
        cie = vc_attributes.AccessType.Read;
    }
    internal static void AssignChmAccessTypeTwo()
    {
        chm = vc_attributes.AccessType.Write;
    }
    internal static void AssignChtAccessTypeThree()
    {
        cht = vc_attributes.AccessType.ReadWrite;
    }
    internal static void AssignChqOne()
    {
        chq = 1;
    }
    internal static void AssignCicTwo()
    {
        cic = 2;
    }
    internal static void AssignChoFour()
    {
        cho = 4;
    }
    internal static void AssignChlPositiveInfinity()
    {
        chl = double.PositiveInfinity;
    }
    /// <summary>
    /// Copies the current value of chl, so chp holds positive infinity only if
    /// AssignChlPositiveInfinity ran first. The same order rule holds for the other Copy methods
    /// and their Assign...PositiveInfinity partners.
    /// </summary>
    internal static void CopyChlToChp()
    {
        chp = chl;
    }
    internal static void AssignChwThirtyTwo()
    {
        chw = 32;
    }
    internal static unsafe void ResetBdyToZero2()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero2()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero2()
    {
        bea = null;
    }
    internal static void AssignCivYesNoMaybe()
    {
        civ = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignCjfYesNoMaybe()
    {
        cjf = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignCjbYesNoMaybe()
    {
        cjb = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignCirAccessTypeNone()
    {
        cir = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCjeAccessTypeOne()
    {
        cje = vc_attributes.AccessType.Read;
    }
    internal static void AssignCimAccessTypeTwo()
    {
        cim = vc_attributes.AccessType.Write;
    }
    internal static void AssignCitAccessTypeThree()
    {
        cit = vc_attributes.AccessType.ReadWrite;
    }
    internal static void AssignCiqOne()
    {
        ciq = 1;
    }
    internal static void AssignCjcTwo()
    {
        cjc = 2;
    }
    internal static void AssignCioFour()
    {
        cio = 4;
    }
    internal static void AssignCilPositiveInfinity()
    {
        cil = double.PositiveInfinity;
    }
    internal static void CopyCilToCip()
    {
        cip = cil;
    }
    internal static void AssignCiwThirtyTwo()
    {
        ciw = 32;
    }
    internal static unsafe void ResetBdyToZero3()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero3()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero3()
    {
        bea = null;
    }
    internal static void AssignCjvYesNoMaybe()
    {
        cjv = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignCkfYesNoMaybe()
    {
        ckf = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignCkbYesNoMaybe()
    {
        ckb = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignCjrAccessTypeNone()
    {
        cjr = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCkeAccessTypeOne()
    {
        cke = vc_attributes.AccessType.Read;
    }
    internal static void AssignCjmAccessTypeTwo()
    {
        cjm = vc_attributes.AccessType.Write;
    }
    internal static void AssignCjtAccessTypeThree()
    {
        cjt = vc_attributes.AccessType.ReadWrite;
    }
    internal static void AssignCjqOne()
    {
        cjq = 1;
    }
    internal static void AssignCkcTwo()
    {
        ckc = 2;
    }
    internal static void AssignCjoFour()
    {
        cjo = 4;
    }
    internal static void AssignCjlPositiveInfinity()
    {
        cjl = double.PositiveInfinity;
    }
    internal static void CopyCjlToCjp()
    {
        cjp = cjl;
    }
    internal static void AssignCjwThirtyTwo()
    {
        cjw = 32;
    }
    internal static unsafe void ResetBdyToZero4()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero4()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero4()
    {
        bea = null;
    }
    internal static void AssignCkvYesNoMaybe()
    {
        ckv = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignClfYesNoMaybe()
    {
        clf = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignClbYesNoMaybe()
    {
        clb = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignCkrAccessTypeNone()
    {
        ckr = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCleAccessTypeOne()
    {
        cle = vc_attributes.AccessType.Read;
    }
    internal static void AssignCkmAccessTypeTwo()
    {
        ckm = vc_attributes.AccessType.Write;
    }
    internal static void AssignCktAccessTypeThree()
    {
        ckt = vc_attributes.AccessType.ReadWrite;
    }
    internal static void AssignCkqOne()
    {
        ckq = 1;
    }
    internal static void AssignClcTwo()
    {
        clc = 2;
    }
    internal static void AssignCkoFour()
    {
        cko = 4;
    }
    internal static void AssignCklPositiveInfinity()
    {
        ckl = double.PositiveInfinity;
    }
    internal static void CopyCklToCkp()
    {
        ckp = ckl;
    }
    internal static void AssignCkwThirtyTwo()
    {
        ckw = 32;
    }
    internal static unsafe void ResetBdyToZero5()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero5()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero5()
    {
        bea = null;
    }
    internal static void AssignCoxOne()
    {
        cox = 1;
    }
    internal static void AssignCpxTwo()
    {
        cpx = 2;
    }
    internal static void AssignCokFour()
    {
        cok = 4;
    }
    internal static void AssignCpeYesNoMaybe()
    {
        cpe = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignCqqYesNoMaybe()
    {
        cqq = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignCptYesNoMaybe()
    {
        cpt = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignCpaAccessTypeNone()
    {
        cpa = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCqjAccessTypeOne()
    {
        cqj = vc_attributes.AccessType.Read;
    }
    internal static void AssignCnuAccessTypeTwo()
    {
        cnu = vc_attributes.AccessType.Write;
    }
    internal static void AssignCpcAccessTypeThree()
    {
        cpc = vc_attributes.AccessType.ReadWrite;
    }
    /// <summary>
    /// Hands the pointer to ouq and returns that same pointer, so the call can sit inside an
    /// expression.
    /// </summary>
    internal static unsafe std._Mutex* UnlockMutexAndReturn(std._Mutex* mutex)
    {
        ouq(mutex);
        return mutex;
    }
    /// <summary>
    /// Compares the two bytes the pointers point at, not the pointers themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreSbytesEqual(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right;
    }
    /// <summary>
    /// Maps -1 to 0 and passes every other value through: -1 gives 0, 7 gives 7, -2 gives -2.
    /// </summary>
    internal static unsafe int ReadIntOrZeroIfMinusOne(int* _Meta)
    {
        int value = *_Meta;
        if (value == -1)
            return 0;

        return value;
    }
    internal static void AssignCnoPositiveInfinity()
    {
        cno = double.PositiveInfinity;
    }
    internal static void CopyCnoToCop()
    {
        cop = cno;
    }
    /// <summary>
    /// The result comes from the C runtime's localeconv for its current locale; locinfo plays no
    /// part in it.
    /// </summary>
    internal static unsafe lconv* GetLocaleConv(std._Locinfo* locinfo)
    {
        return localeconv();
    }
    /// <summary>
    /// Writes _Val as the id's first int. GetOrAssignLocaleId treats a zero there as unassigned, so
    /// storing 0 makes the next lookup hand out a fresh number.
    /// </summary>
    internal static unsafe std.locale.id* SetLocaleIdValue(std.locale.id* id, uint _Val)
    {
        *(int*)id = (int)_Val;
        return id;
    }
    /// <summary>
    /// Returns the id's number and gives a new one to an id that still holds zero, drawn from the
    /// shared counter dqs. The zero check runs before and after the vfz/vga pair, so the lock work
    /// is skipped once an id is set.
    /// </summary>
    internal static unsafe uint GetOrAssignLocaleId(std.locale.id* id)
    {
        if (*(int*)id == 0)
        {
            // The same lockType value 0 goes to both vfz and vga.
            int lockType = 0;
            bool locked = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // vfz runs in the finally of an empty try, and locked is set in that same block.
                // The outer finally therefore calls vga just when vfz has returned, and not if vfz
                // threw.
                try
                {
                }
                finally
                {
                    vfz(lockType);
                    locked = true;
                }
                // Checked again after vfz, so if two callers both saw zero, only the first one to
                // get here assigns a number.
                if (*(int*)id == 0)
                {
                    // With dqs at 5 and a zero id, dqs becomes 6 and the id stores 6. Later calls
                    // return 6 without changing dqs.
                    dqs = dqs + 1;
                    *(int*)id = dqs;
                }
            }
            finally
            {
                if (locked)
                {
                    vga(lockType);
                }
            }
        }
        return (uint)(*(int*)id);
    }
    internal static unsafe void ReleaseLocaleFacet(std.locale.facet* facet)
    {
        qcf(facet);
    }
    /// <summary>
    /// Stores the result of qcv in the locale's first word, then passes the result of qci to
    /// IncrementFacetRefCount. InitializeStreamBase repeats these two steps on a locale it
    /// allocates.
    /// </summary>
    internal static unsafe std.locale* InitializeLocale(std.locale* locale)
    {
        *(int*)locale = qcv();
        IncrementFacetRefCount((std.locale.facet*)qci());
        return locale;
    }
    /// <summary>
    /// Follows the locale's first word and adds 24 to reach a block laid out like the one
    /// InitializeJlState sets up. A nonzero first word of that block is returned as the name
    /// pointer; otherwise the inline bytes that start 4 bytes into the block are returned.
    /// </summary>
    internal static unsafe sbyte* GetLocaleNameString(std.locale* locale)
    {
        std.jl* name = (std.jl*)(*(int*)locale + 24);
        uint namePtr = (uint)(*(int*)name);
        if (namePtr != 0u)
            return (sbyte*)namePtr;

        return (sbyte*)((byte*)name + 4);
    }
    internal static unsafe void SetStreamState(std.ios_base* stream, int _State)
    {
        fme(stream, _State, false);
    }
    /// <summary>
    /// Reads the 64-bit field at offset 24, the same field InitializeStreamBase sets to 6.
    /// </summary>
    internal static unsafe long GetStreamPosition(std.ios_base* stream)
    {
        return *(long*)((byte*)stream + 24);
    }
    internal static unsafe void InitializeStreamBase(std.ios_base* stream)
    {
        *(int*)((byte*)stream + 48) = 0;
        *(int*)((byte*)stream + 8) = 0;
        *(int*)((byte*)stream + 16) = 0;
        *(int*)((byte*)stream + 20) = 513;
        *(long*)((byte*)stream + 24) = 6L;
        *(long*)((byte*)stream + 32) = 0L;
        *(int*)((byte*)stream + 40) = 0;
        *(int*)((byte*)stream + 44) = 0;
        fme(stream, 0, false);
        // A 4-byte block is enough because the locale's only field set here is its first int.
        std.locale* newLocale = (std.locale*)@new(4u);
        std.locale* result;
        if (newLocale != null)
        {
            *(int*)newLocale = qcv();
            IncrementFacetRefCount((std.locale.facet*)qci());
            result = newLocale;
        }
        else
            result = null;

        *(int*)((byte*)stream + 48) = (int)result;
    }
    /// <summary>
    /// fgetc returns -1 at end of file or on error, and then nothing is written to _Byte; any other
    /// value is stored cut down to a signed byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadByteFromFile(sbyte* _Byte, _iobuf* _File)
    {
        int meta = fgetc(_File);
        if (meta == -1)
            return false;

        *_Byte = (sbyte)meta;
        return true;
    }
    /// <summary>
    /// fputc returns the byte it wrote as an unsigned value. A byte of 0xFF therefore comes back as
    /// 255, not -1, and counts as written.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteByteToFile(sbyte _Byte, _iobuf* _File)
    {
        return fputc(_Byte, _File) != -1;
    }
    /// <summary>
    /// Casting to byte first passes 0xFF as 255 rather than -1; ungetc rejects -1, so without the
    /// cast that byte could never be pushed back.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UngetByteFromFile(sbyte* _Byte, _iobuf* _File)
    {
        return ungetc((byte)*_Byte, _File) != -1;
    }
    internal static void AssignCpjThirtyTwo()
    {
        cpj = 32;
    }
    internal static void ClearSearchingForPrinter()
    {
        searchingForPrinter = false;
    }
    internal static void ClearNeedToUpdatePrinterMargins()
    {
        needToUpdatePrinterMarginsForm = false;
    }
    internal static void ClearExtDebug()
    {
        ext_debug = false;
    }
    /// <summary>
    /// Sets CarriageSpeedLimit to -1, builds the language and icon resource managers from the entry
    /// assembly's name, and creates both margins lists. Main calls this before loadPrinterMargins
    /// and before it applies any command-line speed limit.
    /// </summary>
    internal static void initGlobals()
    {
        CarriageSpeedLimit = -1;
        // The four language managers sit in a fixed order, English, German, French and Spanish at
        // indexes 0 to 3; each base name is the assembly name plus the language suffix.
        Globals.LangRes = new ResourceManager[4];
        Assembly The_Application = Assembly.GetEntryAssembly();
        Globals.LangRes[0] = new ResourceManager(The_Application.GetName().Name + ".EN", The_Application);
        Globals.LangRes[1] = new ResourceManager(The_Application.GetName().Name + ".DE", The_Application);
        Globals.LangRes[2] = new ResourceManager(The_Application.GetName().Name + ".FR", The_Application);
        Globals.LangRes[3] = new ResourceManager(The_Application.GetName().Name + ".ES", The_Application);
        Globals.iconRes = new ResourceManager(The_Application.GetName().Name + ".ICON", The_Application);

        // The local and the server list are two separate instances, so changing one leaves the
        // other alone.
        Globals.PrinterMarginsListLocal = new cliext.rw();
        Globals.PrinterMarginsListServer = new cliext.rw();

    }
    /// <summary>
    /// Sets a zero first word and a zero byte at offset 4. When a locale's name block looks like
    /// this, GetLocaleNameString returns the inline bytes, which start with a zero byte.
    /// </summary>
    internal static unsafe std.jl* InitializeJlState(std.jl* state)
    {
        *(int*)state = 0;
        *(sbyte*)((byte*)state + 4) = 0;
        return state;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsXoBufferAllocated(std.xo* fileBuffer)
    {
        return *(int*)((byte*)fileBuffer + 88) != 0;
    }
    /// <summary>
    /// A string whose capacity word at offset 20 is 16 or more keeps its characters behind the
    /// pointer in its first word; a smaller capacity means the characters sit inline in the
    /// structure. For example, capacity 15 uses the inline bytes and capacity 31 follows the
    /// pointer.
    /// </summary>
    internal static unsafe void OpenXoFromString(std.xo* fileBuffer, std.StringBuffer* _Str, int _Mode, int _Prot)
    {
        sbyte* chars;
        if (16u <= (uint)(*(int*)((byte*)_Str + 20)))
            chars = (sbyte*)(*(int*)_Str);
        else
            chars = (sbyte*)_Str;

        lxl(fileBuffer, chars, _Mode, _Prot);
    }
    /// <summary>
    /// Both LockXrFile and UnlockXrFile do nothing when no file is stored at offset 84.
    /// </summary>
    internal static unsafe void LockXrFile(std.xr* fileBuffer)
    {
        _iobuf* file = (_iobuf*)(*(int*)((byte*)fileBuffer + 84));
        if (file != null)
        {
            _lock_file(file);
        }
    }
    internal static unsafe void UnlockXrFile(std.xr* fileBuffer)
    {
        _iobuf* file = (_iobuf*)(*(int*)((byte*)fileBuffer + 84));
        if (file != null)
        {
            _unlock_file(file);
        }
    }
    /// <summary>
    /// Returns null when no file is attached or setvbuf fails. On success it rebuilds the buffer
    /// fields from the same file through InitializeXrFile and returns the object.
    /// </summary>
    internal static unsafe std.jn* SetXrBuffer(std.xr* fileBuffer, sbyte* _Buffer, long _Count)
    {
        int mode;
        _iobuf* file = (_iobuf*)(*(int*)((byte*)fileBuffer + 84));
        if (file != null)
        {
            // Mode 4 is chosen only for a null buffer with a count of zero; any other pair uses
            // mode 0.
            if (_Buffer == null && _Count == 0L)
                mode = 4;
            else
                mode = 0;

            if (setvbuf(file, _Buffer, mode, (uint)_Count) == 0)
            {
                InitializeXrFile(fileBuffer, file, std.xr._Initfl._Openfl);
                return (std.jn*)fileBuffer;
            }
        }
        return null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsXqBufferAllocated(std.xq* fileBuffer)
    {
        return *(int*)((byte*)fileBuffer + 100) != 0;
    }
    internal static unsafe void OpenXqFromString(std.xq* fileBuffer, std.StringBuffer* _Str, int _Mode, int _Prot)
    {
        sbyte* chars;
        if (16u <= (uint)(*(int*)((byte*)_Str + 20)))
            chars = (sbyte*)(*(int*)_Str);
        else
            chars = (sbyte*)_Str;

        lym(fileBuffer, chars, _Mode, _Prot);
    }
    /// <summary>
    /// Capacity 15, size 0 and a zero first byte set up an empty string held inline, by the rule in
    /// OpenXoFromString, before fqz adds _Count copies of _Ch.
    /// </summary>
    internal static unsafe std.StringBuffer* InitializeStringWithChar(std.StringBuffer* str, uint _Count, sbyte _Ch)
    {
        *(int*)((byte*)str + 20) = 15;
        *(int*)((byte*)str + 16) = 0;
        *(sbyte*)str = 0;
        fqz(str, _Count, _Ch);

        return str;
    }
    /// <summary>
    /// Uses the same capacity rule as OpenXoFromString to find the characters and stores their
    /// address in result's first word.
    /// </summary>
    internal static unsafe std.kc* GetStringDataPointer(std.StringBuffer* str, std.kc* result)
    {
        sbyte* chars;
        if (16u <= (uint)(*(int*)((byte*)str + 20)))
            chars = (sbyte*)(*(int*)str);
        else
            chars = (sbyte*)str;

        *(int*)result = (int)chars;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsXrOpen(std.xr* fileBuffer)
    {
        return *(int*)((byte*)fileBuffer + 84) != 0;
    }
    /// <summary>
    /// Returns the object when a file was attached and both lzo and fclose succeed, and null
    /// otherwise. fclose still runs when lzo fails.
    /// </summary>
    internal static unsafe std.xr* CloseXrFile(std.xr* fileBuffer)
    {
        std.xr* result = fileBuffer;
        if (*(int*)((byte*)fileBuffer + 84) == 0)
            result = null;
        else
        {
            if (!lzo(fileBuffer))
                result = null;

            if (fclose((_iobuf*)(*(int*)((byte*)fileBuffer + 84))) != 0)
                result = null;
        }

        *(sbyte*)((byte*)fileBuffer + 80) = 0;
        *(sbyte*)((byte*)fileBuffer + 73) = 0;
        // Whatever the outcome, the object is reset the way InitializeXrFile leaves it for a null
        // file: maq runs, the file word is cleared, offset 76 takes csp and offset 68 is zeroed.
        // Offset 80 is cleared here, where InitializeXrFile would set it from _Which.
        maq((std.jn*)fileBuffer);
        *(int*)((byte*)fileBuffer + 84) = 0;
        *(int*)((byte*)fileBuffer + 76) = csp;
        *(int*)((byte*)fileBuffer + 68) = 0;
        return result;
    }
    /// <summary>
    /// Attaches _File, or no file when it is null, and marks at offset 80 whether the file was
    /// opened by this buffer. The last three writes happen in both cases, so CloseXrFile and
    /// IsXrOpen see offset 84 as the attachment.
    /// </summary>
    internal static unsafe void InitializeXrFile(std.xr* fileBuffer, _iobuf* _File, std.xr._Initfl _Which)
    {
        int closeOnExit = _Which == std.xr._Initfl._Openfl ? 1 : 0;

        *(sbyte*)((byte*)fileBuffer + 80) = (sbyte)closeOnExit;
        *(sbyte*)((byte*)fileBuffer + 73) = 0;
        maq((std.jn*)fileBuffer);

        if (_File != null)
        {
            // These slots match SetBufferPointers' layout: the first-pointer slots at 16 and 20
            // point at _File plus 8, the next-pointer slots at 32 and 36 at _File itself, and the
            // count slots at 48 and 52 at _File plus 4. The get and put sides therefore both work
            // through the file's own fields.
            sbyte** bufferPointer = (sbyte**)((byte*)_File + 8);
            *(int*)((byte*)fileBuffer + 16) = (int)bufferPointer;
            *(int*)((byte*)fileBuffer + 20) = (int)bufferPointer;
            *(int*)((byte*)fileBuffer + 32) = (int)_File;
            *(int*)((byte*)fileBuffer + 36) = (int)_File;
            _iobuf* countPointer = (_iobuf*)((byte*)_File + 4);
            *(int*)((byte*)fileBuffer + 48) = (int)countPointer;
            *(int*)((byte*)fileBuffer + 52) = (int)countPointer;
        }
        *(int*)((byte*)fileBuffer + 84) = (int)_File;
        *(int*)((byte*)fileBuffer + 76) = csp;
        *(int*)((byte*)fileBuffer + 68) = 0;
    }
    /// <summary>
    /// Reads the first word as a byte pointer; InitializeKcFromPointer and GetStringDataPointer
    /// store it there.
    /// </summary>
    internal static unsafe sbyte* GetKcPointer(std.kc* iterator)
    {
        return (sbyte*)(*(int*)iterator);
    }
    /// <summary>
    /// Clears the flag byte and keeps _Sb at offset 4, where SetWxFailIfNotMatched looks for it.
    /// </summary>
    internal static unsafe std.wx* InitializeWxFromBuffer(std.wx* iterator, std.jn* _Sb)
    {
        *(sbyte*)iterator = 0;
        *(int*)((byte*)iterator + 4) = (int)_Sb;
        return iterator;
    }
    /// <summary>
    /// True when the flag byte is nonzero. SetWxFailIfNotMatched sets it to 1, and
    /// InitializeWxFromBuffer clears it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWxSuccess(std.wx* iterator)
    {
        return *(byte*)iterator != 0;
    }
    /// <summary>
    /// Offset 0 starts at 0, offset 8 holds the file position and offset 16 the state.
    /// </summary>
    internal static unsafe std.ju* InitializeJuPosition(std.ju* position, int _State, long _Fileposition)
    {
        *(long*)position = 0L;
        *(long*)((byte*)position + 8) = _Fileposition;
        *(int*)((byte*)position + 16) = _State;
        return position;
    }
    internal static unsafe int GetJuState(std.ju* position)
    {
        return *(int*)((byte*)position + 16);
    }
    internal static unsafe long GetJuFilePosition(std.ju* position)
    {
        return *(long*)((byte*)position + 8);
    }
    /// <summary>
    /// Only the low 32 bits of the offset-8 field are added to the offset-0 field: with 10 at
    /// offset 0 and 100 at offset 8 the result is 110.
    /// </summary>
    internal static unsafe long GetJuAbsolutePosition(std.ju* position)
    {
        return (int)(*(long*)((byte*)position + 8)) + *(long*)position;
    }
    /// <summary>
    /// The three codec Partial methods convert nothing. They set each middle pointer to its range
    /// start and return 3.
    /// </summary>
    internal static unsafe int CodecUnshiftPartial(std.xu* codec, int* state, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
    {
        *_Mid1 = _First1;
        *_Mid2 = _First2;
        return 3;
    }
    internal static unsafe int CodecInPartial(std.xu* codec, int* state, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
    {
        *_Mid1 = _First1;
        *_Mid2 = _First2;
        return 3;
    }
    internal static unsafe int CodecOutPartial(std.xu* codec, int* state, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
    {
        *_Mid2 = _First2;
        return 3;
    }
    /// <summary>
    /// Returns the smaller of _Count and the byte length of the range: a 10-byte range with _Count
    /// 4 gives 4, and with _Count 20 gives 10.
    /// </summary>
    internal static unsafe int CodecLengthCount(std.xu* codec, int* state, sbyte* _First1, sbyte* _Last1, uint _Count)
    {
        int num = (int)(_Last1 - _First1);
        uint numResult;
        if (_Count < (uint)num)
            numResult = _Count;
        else
            numResult = (uint)num;

        return (int)numResult;
    }
    /// <summary>
    /// Same empty inline start as InitializeStringWithChar, then fqz copies _Count bytes from _Ptr.
    /// </summary>
    internal static unsafe std.StringBuffer* InitializeStringFromPointer(std.StringBuffer* str, sbyte* _Ptr, uint _Count)
    {
        *(int*)((byte*)str + 20) = 15;
        *(int*)((byte*)str + 16) = 0;
        *(sbyte*)str = 0;
        fqz(str, _Ptr, _Count);

        return str;
    }
    /// <summary>
    /// Builds the base fields first, then stores the buffer at offset 56. It sets the error state
    /// when the buffer is null and calls pnu only for a standard stream.
    /// </summary>
    internal static unsafe void InitializeStreamBuffer(std.jm* stream, std.jn* _Strbuf, [MarshalAs(UnmanagedType.U1)] bool _Isstd)
    {
        InitializeStreamBase((std.ios_base*)stream);
        *(int*)((byte*)stream + 56) = (int)_Strbuf;
        *(int*)((byte*)stream + 60) = 0;
        *(sbyte*)((byte*)stream + 64) = mbm(stream, 32);
        if (*(int*)((byte*)stream + 56) == 0)
        {
            // The two ORs with 4 add the same bit once, so a state of 1 becomes 5.
            int newState = *(int*)((byte*)stream + 12) | 4 | 4;
            fme((std.ios_base*)stream, newState, false);
        }
        if (_Isstd)
            pnu((std.ios_base*)stream);
    }
    /// <summary>
    /// Fixed offsets: get first, next and count at 16, 32 and 48; put first, next and count at 20,
    /// 36 and 52.
    /// </summary>
    internal static unsafe void SetBufferPointers(std.jn* streamBuffer, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
    {
        *(int*)((byte*)streamBuffer + 16) = (int)_Gf;
        *(int*)((byte*)streamBuffer + 20) = (int)_Pf;
        *(int*)((byte*)streamBuffer + 32) = (int)_Gn;
        *(int*)((byte*)streamBuffer + 36) = (int)_Pn;
        *(int*)((byte*)streamBuffer + 48) = (int)_Gc;
        *(int*)((byte*)streamBuffer + 52) = (int)_Pc;
    }
    /// <summary>
    /// Builds the result bit by bit: a clear bit 1 adds 4, a clear bit 2 adds 2, bit 8 adds 8 and
    /// bit 4 adds 16. _Mode 1 gives 2, _Mode 3 gives 0, and _Mode 0 gives 6.
    /// </summary>
    internal static unsafe int ConvertOpenMode(std.xt* fileBuffer, int _Mode)
    {
        int result = 0;

        if ((_Mode & 1) == 0)
            result = 4;

        if ((_Mode & 2) == 0)
            result |= 2;

        if ((_Mode & 8) != 0)
            result |= 8;

        if ((_Mode & 4) != 0)
            result |= 16;

        return result;
    }
    /// <summary>
    /// Stores only _Parg; _Pstring is not kept. InitializeGbFromPointer does the same for the other
    /// iterator type.
    /// </summary>
    internal static unsafe std.kc* InitializeKcFromPointer(std.kc* iterator, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe sbyte* GetGbPointer(std.gb* iterator)
    {
        return (sbyte*)(*(int*)iterator);
    }
    /// <summary>
    /// Writes a printf spec into _Fmt: a percent sign, + for flag 32, # for flag 16, then .* so the
    /// precision comes as an argument, an optional length character, a conversion letter and a zero
    /// terminator. _Fmt needs room for 8 bytes.
    /// </summary>
    internal static unsafe sbyte* BuildFormatSpec(std.xv* facet, sbyte* _Fmt, sbyte _Spec, int _Flags)
    {
        *_Fmt = (sbyte)'%';
        sbyte* ptr = _Fmt + 1;

        if ((_Flags & 32) != 0)
        {
            *ptr = (sbyte)'+';
            ptr++;
        }
        if ((_Flags & 16) != 0)
        {
            *ptr = (sbyte)'#';
            ptr++;
        }

        *ptr = (sbyte)'.';
        ptr++;
        *ptr = (sbyte)'*';
        ptr++;

        if (_Spec != 0)
        {
            *ptr = _Spec;
            ptr++;
        }

        // The 12288 bits choose the letter: 8192 gives f, 12288 gives a, 4096 gives e, and
        // anything else gives g. _Flags 32 | 8192 with _Spec 0 gives %+.*f.
        int floatField = _Flags & 12288;
        sbyte conversion;
        if (floatField == 8192)
            conversion = (sbyte)'f';
        else if (floatField == 12288)
            conversion = (sbyte)'a';
        else if (floatField != 4096)
            conversion = (sbyte)'g';
        else
            conversion = (sbyte)'e';

        *ptr = conversion;
        // The terminator goes just after the conversion letter, so ptr itself does not move past
        // it.
        ptr[1] = 0;
        return _Fmt;
    }
    /// <summary>
    /// Builds an integer printf spec: a percent sign, + for flag 32, # for flag 8, a size taken
    /// from _Spec[0], then a conversion letter and a zero terminator, up to 8 bytes.
    /// </summary>
    internal static unsafe sbyte* BuildWideFormatSpec(std.xv* facet, sbyte* _Fmt, sbyte* _Spec, int _Flags)
    {
        *_Fmt = (sbyte)'%';
        sbyte* ptr = _Fmt + 1;

        if ((_Flags & 32) != 0)
        {
            *ptr = (sbyte)'+';
            ptr++;
        }
        if ((_Flags & 8) != 0)
        {
            *ptr = (sbyte)'#';
            ptr++;
        }

        // A size of L is written as I64, and any other size character is copied as it is.
        sbyte size = _Spec[0];
        if (size != 'L')
        {
            *ptr = size;
            ptr++;
        }
        else
        {
            *ptr = (sbyte)'I';
            ptr++;
            *ptr = (sbyte)'6';
            ptr++;
            *ptr = (sbyte)'4';
            ptr++;
        }

        // Base bits 1024 give o. Bits 2048 give 88 or 120: flag 4 shifted left by 3 lands on bit
        // 32, and the ~ clears that bit when flag 4 is set. Any other base takes _Spec[1], so
        // _Spec "ld" with no base bits gives %ld.
        int baseField = _Flags & 3584;
        sbyte conversion;
        if (baseField == 1024)
            conversion = (sbyte)'o';
        else if (baseField != 2048)
            conversion = _Spec[1];
        else
            conversion = (sbyte)((~(_Flags << 3) & 32) | 88);

        *ptr = conversion;
        ptr[1] = 0;
        return _Fmt;
    }
    internal static unsafe sbyte GetXwFlagAt12(std.xw* facet)
    {
        return *(sbyte*)((byte*)facet + 12);
    }
    internal static unsafe sbyte GetXwFlagAt13(std.xw* facet)
    {
        return *(sbyte*)((byte*)facet + 13);
    }
    internal static unsafe std.gb* InitializeGbFromPointer(std.gb* iterator, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe std.wx* SetWxFailIfNotMatched(std.wx* iterator, sbyte _Right)
    {
        std.jn* streamBuffer = (std.jn*)(*(int*)((byte*)iterator + 4));
        if (streamBuffer == null || frq(streamBuffer, _Right) == -1)
            *(sbyte*)iterator = 1;

        return iterator;
    }
    internal static unsafe std.wx* ReturnWxSelf(std.wx* iterator)
    {
        return iterator;
    }
    internal static unsafe std.wx* ReturnWxSelfAlt(std.wx* iterator)
    {
        return iterator;
    }
    /// <summary>
    /// Passes the words at offsets 8, 16 and 20 to per, in that order.
    /// </summary>
    internal static unsafe void ReleaseXwBuffers(std.xw* facet)
    {
        per(*(int*)((byte*)facet + 8));
        per(*(int*)((byte*)facet + 16));
        per(*(int*)((byte*)facet + 20));
    }
    /// <summary>
    /// Returns _Byte as given; dest and cvtvec are not read.
    /// </summary>
    internal static unsafe sbyte ReturnSbyteUnchanged(sbyte _Byte, sbyte* dest, _Cvtvec* cvtvec)
    {
        return _Byte;
    }
    internal static unsafe void NoOpCodecInit(std.xu* codec, std._Locinfo* locinfo)
    {
    }
    internal static unsafe void ResetBdyToZero6()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero6()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero6()
    {
        bea = null;
    }
    internal static unsafe std.jg* ReturnJgSelf(std.jg* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ResetCrsToZero()
    {
        crs = null;
    }
    internal static unsafe void ResetCsaToZero()
    {
        csa = null;
    }
    internal static unsafe void ResetCqyToZero()
    {
        cqy = null;
    }
    /// <summary>
    /// Measures the zero-terminated string at _Ptr, asks rol for a block of that length plus one,
    /// and copies every byte into it including the terminator.
    /// </summary>
    internal static unsafe sbyte* CopyStringToRolledBuffer(sbyte* _Ptr, sbyte* last, _Cvtvec* cvtvec)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end++;
            } while (*end != 0);
        }

        // For a two-character string, end stops two bytes on, so count is 3 and the two characters
        // plus the zero are copied.
        uint count = (uint)(end - _Ptr + 1);
        sbyte* copy = (sbyte*)rol(count);
        if (0u < count)
        {
            // The distance between the two blocks is computed once, so _Ptr + offset is the
            // matching byte in the copy while only _Ptr moves.
            int offset = (int)(copy - _Ptr);
            do
            {
                *(_Ptr + offset) = *_Ptr;
                count--;
                _Ptr++;
            } while (count > 0u);
        }
        return copy;
    }
    /// <summary>
    /// A count of 1 makes fra build a one-character string.
    /// </summary>
    internal static unsafe std.StringBuffer* InitializeStringWithSingleChar(std.StringBuffer* str, sbyte _Ch)
    {
        return fra(str, 1u, _Ch);
    }
    internal static void AssignCteYesNoMaybe()
    {
        cte = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignCtoYesNoMaybe()
    {
        cto = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignCtkYesNoMaybe()
    {
        ctk = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignCtaAccessTypeNone()
    {
        cta = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCtnAccessTypeOne()
    {
        ctn = vc_attributes.AccessType.Read;
    }
    internal static void AssignCsvAccessTypeTwo()
    {
        csv = vc_attributes.AccessType.Write;
    }
    internal static void AssignCtcAccessTypeThree()
    {
        ctc = vc_attributes.AccessType.ReadWrite;
    }
    internal static void AssignCszOne()
    {
        csz = 1;
    }
    internal static void AssignCtlTwo()
    {
        ctl = 2;
    }
    internal static void AssignCsxFour()
    {
        csx = 4;
    }
    internal static void AssignCsuPositiveInfinity()
    {
        csu = double.PositiveInfinity;
    }
    internal static void CopyCsuToCsy()
    {
        csy = csu;
    }
    internal static void AssignCtfThirtyTwo()
    {
        ctf = 32;
    }
    internal static unsafe void ResetBdyToZero7()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero7()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero7()
    {
        bea = null;
    }
    internal static void AssignCueYesNoMaybe()
    {
        cue = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignCuoYesNoMaybe()
    {
        cuo = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignCukYesNoMaybe()
    {
        cuk = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignCuaAccessTypeNone()
    {
        cua = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCunAccessTypeOne()
    {
        cun = vc_attributes.AccessType.Read;
    }
    internal static void AssignCtvAccessTypeTwo()
    {
        ctv = vc_attributes.AccessType.Write;
    }
    internal static void AssignCucAccessTypeThree()
    {
        cuc = vc_attributes.AccessType.ReadWrite;
    }
    internal static void AssignCtzOne()
    {
        ctz = 1;
    }
    internal static void AssignCulTwo()
    {
        cul = 2;
    }
    internal static void AssignCtxFour()
    {
        ctx = 4;
    }
    internal static void AssignCtuPositiveInfinity()
    {
        ctu = double.PositiveInfinity;
    }
    internal static void CopyCtuToCty()
    {
        cty = ctu;
    }
    internal static void AssignCufThirtyTwo()
    {
        cuf = 32;
    }
    internal static unsafe void ResetBdyToZero8()
    {
        bdy = null;
    }
    internal static unsafe void ResetAwuToZero8()
    {
        awu = null;
    }
    internal static unsafe void ResetBeaToZero8()
    {
        bea = null;
    }
    internal static void AssignCvuYesNoMaybe()
    {
        cvu = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void AssignCwhYesNoMaybe()
    {
        cwh = vc_attributes.YesNoMaybe.No;
    }
    internal static void AssignCwbYesNoMaybe()
    {
        cwb = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void AssignCvqAccessTypeNone()
    {
        cvq = vc_attributes.AccessType.NoAccess;
    }
    internal static void AssignCweAccessTypeOne()
    {
        cwe = vc_attributes.AccessType.Read;
    }
    internal static void AssignCvfAccessTypeTwo()
    {
        cvf = vc_attributes.AccessType.Write;
    }
    internal static void AssignCvsAccessTypeThree()
    {
        cvs = vc_attributes.AccessType.ReadWrite;
    }
    internal static void AssignCvePositiveInfinity()
    {
        cve = double.PositiveInfinity;
    }
    internal static void CopyCveToCvn()
    {
        cvn = cve;
    }
    internal static void AssignCvvThirtyTwo()
    {
        cvv = 32;
    }
    /// <summary>
    /// ReleaseZjStorage and ReleaseZkStorage recast the pointer, to std.zn and std.zl, before
    /// handing it on.
    /// </summary>
    internal static unsafe void ReleaseZjStorage(std.zj* storage)
    {
        npr((std.zn*)storage);
    }
    internal static void ClearCvoFlag()
    {
        cvo = false;
    }
    internal static unsafe kd_Storage* ReturnKdStorageSelf(kd_Storage* storage)
    {
        return storage;
    }
    internal static unsafe void NoOpKdStorageRelease(kd_Storage* storage)
    {
    }
    internal static unsafe void ReleaseZkStorage(std.zk* storage)
    {
        npj((std.zl*)storage);
    }
    /// <summary>
    /// Copies the source's word at offset 4 into result's first word and returns result.
    /// </summary>
    internal static unsafe std.zo* CopyZnFieldToZo(std.zn* source, std.zo* result)
    {
        *(int*)result = *(int*)((byte*)source + 4);

        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZnFieldZero(std.zn* source)
    {
        return *(int*)((byte*)source + 8) == 0;
    }
    internal static unsafe std.zo* ResetZoToZero(std.zo* result)
    {
        *(int*)result = 0;
        return result;
    }
    /// <summary>
    /// Treats the stored word as an address and returns the address 12 bytes past it; nothing is
    /// read there.
    /// </summary>
    internal static unsafe std.zp* GetZoPointerPlus12(std.zo* source)
    {
        return (std.zp*)(*(int*)source + 12);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreZdValuesDifferent(std.zd* value, std.zd* _Right)
    {
        return *(int*)value != *(int*)_Right;
    }
    /// <summary>
    /// True when the word at offset 108 is nonzero, the same kind of check as IsXoBufferAllocated
    /// at 88 and IsXqBufferAllocated at 100.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZmBufferAllocated(std.zm* buffer)
    {
        return *(int*)((byte*)buffer + 108) != 0;
    }
}
