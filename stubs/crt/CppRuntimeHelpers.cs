/*
 * Stand-in for the Microsoft C++ runtime helpers compiled into the original printer library:
 * std::string, ctype, locale, ios and file-buffer members, the _Lockit and _Mutex locks, operator
 * new/delete, and the statics the runtime's initializers set. No job reaches them; where the work
 * is small and plain it is done, otherwise they return the default.
 */
using System.Threading;

internal partial class Module1
{
    internal static double DefaultBoundsNeg;
    internal static double DefaultBoundsNeg_1;
    internal static double DefaultBoundsNeg_2;
    internal static double DefaultBoundsNeg_3;
    internal static double DefaultBoundsNeg_4;
    internal static double DefaultBoundsNeg_5;
    internal static double DefaultBoundsNeg_6;
    internal static double DefaultBoundsNeg_7;

    internal static double DefaultBoundsPos;
    internal static double DefaultBoundsPos_1;
    internal static double DefaultBoundsPos_2;
    internal static double DefaultBoundsPos_3;
    internal static double DefaultBoundsPos_4;
    internal static double DefaultBoundsPos_5;
    internal static double DefaultBoundsPos_6;
    internal static double DefaultBoundsPos_7;

    internal static int ERR_TO_LD_FILE_MISSING;
    internal static int ERR_TO_LD_FILE_MISSING_1;
    internal static int ERR_TO_LD_FILE_MISSING_2;
    internal static int ERR_TO_LD_FILE_MISSING_3;
    internal static int ERR_TO_LD_FILE_MISSING_4;
    internal static int ERR_TO_LD_FILE_MISSING_5;
    internal static int ERR_TO_LD_FILE_MISSING_6;
    internal static int ERR_TO_LD_FILE_MISSING_7;

    internal static int ERR_TO_MOVE_LD_FILE;
    internal static int ERR_TO_MOVE_LD_FILE_1;
    internal static int ERR_TO_MOVE_LD_FILE_2;
    internal static int ERR_TO_MOVE_LD_FILE_3;
    internal static int ERR_TO_MOVE_LD_FILE_4;
    internal static int ERR_TO_MOVE_LD_FILE_5;
    internal static int ERR_TO_MOVE_LD_FILE_6;
    internal static int ERR_TO_MOVE_LD_FILE_7;

    internal static int ERR_TO_REPLACE_LD_FILE;
    internal static int ERR_TO_REPLACE_LD_FILE_1;
    internal static int ERR_TO_REPLACE_LD_FILE_2;
    internal static int ERR_TO_REPLACE_LD_FILE_3;
    internal static int ERR_TO_REPLACE_LD_FILE_4;
    internal static int ERR_TO_REPLACE_LD_FILE_5;
    internal static int ERR_TO_REPLACE_LD_FILE_6;
    internal static int ERR_TO_REPLACE_LD_FILE_7;

    internal static int attrW;
    internal static int attrDef;
    internal static int attrContents_1;
    internal static int attrContents_2;
    internal static int attrContents_3;
    internal static int attrContents_4;
    internal static int attrContents_5;
    internal static int attrContents_6;
    internal static int attrContents_7;

    internal static vc_attributes.YesNoMaybe r_values_Contents;
    internal static vc_attributes.YesNoMaybe r_values_Contents_0;
    internal static vc_attributes.YesNoMaybe r_values_Contents_1;
    internal static vc_attributes.YesNoMaybe r_values_Contents_2;
    internal static vc_attributes.YesNoMaybe r_values_Contents_3;
    internal static vc_attributes.YesNoMaybe r_values_Contents_4;
    internal static vc_attributes.YesNoMaybe r_values_Contents_5;
    internal static vc_attributes.YesNoMaybe r_values_Contents_6;
    internal static vc_attributes.YesNoMaybe r_values_Contents_7;

    internal static vc_attributes.YesNoMaybe r_values_Nullp;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_0;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_1;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_2;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_3;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_4;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_5;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_6;
    internal static vc_attributes.YesNoMaybe r_values_Nullp_7;

    internal static vc_attributes.YesNoMaybe r_values_NotNull;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_0;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_1;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_2;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_3;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_4;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_5;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_6;
    internal static vc_attributes.YesNoMaybe r_values_NotNull_7;

    internal static vc_attributes.AccessType r_access_Read;
    internal static vc_attributes.AccessType r_access_Read_0;
    internal static vc_attributes.AccessType r_access_Read_1;
    internal static vc_attributes.AccessType r_access_Read_2;
    internal static vc_attributes.AccessType r_access_Read_3;
    internal static vc_attributes.AccessType r_access_Read_4;
    internal static vc_attributes.AccessType r_access_Read_5;
    internal static vc_attributes.AccessType r_access_Read_6;
    internal static vc_attributes.AccessType r_access_Read_7;

    internal static vc_attributes.AccessType r_access_Write;
    internal static vc_attributes.AccessType r_access_Write_0;
    internal static vc_attributes.AccessType r_access_Write_1;
    internal static vc_attributes.AccessType r_access_Write_2;
    internal static vc_attributes.AccessType r_access_Write_3;
    internal static vc_attributes.AccessType r_access_Write_4;
    internal static vc_attributes.AccessType r_access_Write_5;
    internal static vc_attributes.AccessType r_access_Write_6;
    internal static vc_attributes.AccessType r_access_Write_7;

    internal static vc_attributes.AccessType r_access_ReadWrite;
    internal static vc_attributes.AccessType r_access_ReadWrite_0;
    internal static vc_attributes.AccessType r_access_ReadWrite_1;
    internal static vc_attributes.AccessType r_access_ReadWrite_2;
    internal static vc_attributes.AccessType r_access_ReadWrite_3;
    internal static vc_attributes.AccessType r_access_ReadWrite_4;
    internal static vc_attributes.AccessType r_access_ReadWrite_5;
    internal static vc_attributes.AccessType r_access_ReadWrite_6;
    internal static vc_attributes.AccessType r_access_ReadWrite_7;

    internal static vc_attributes.AccessType r_access_Write2;
    internal static vc_attributes.AccessType r_access_Write2_0;
    internal static vc_attributes.AccessType r_access_Write2_1;
    internal static vc_attributes.AccessType r_access_Write2_2;
    internal static vc_attributes.AccessType r_access_Write2_3;
    internal static vc_attributes.AccessType r_access_Write2_4;
    internal static vc_attributes.AccessType r_access_Write2_5;
    internal static vc_attributes.AccessType r_access_Write2_6;
    internal static vc_attributes.AccessType r_access_Write2_7;

    internal static unsafe std.locale.facet* swrmFirst;
    internal static unsafe std.locale.facet* Esc_wm1st_sortim;
    internal static unsafe std.locale.facet* swrm1stThumb;

    private static readonly object lockitSync = new object();
    private static readonly object mutexSync = new object();

    // std::_Lockit (vfz: construct, vga: destroy)
    internal static void vfz(int _Kind)
    {
        // _Kind is ignored and every kind shares this one monitor, unlike the C++ runtime's
        // _Lockit, which keeps a separate lock for each kind.
        Monitor.Enter(lockitSync);
    }

    internal static void vga(int _Kind)
    {
        Monitor.Exit(lockitSync);
    }

    // std::_Mutex
    unsafe internal static void our(std._Mutex* mutex)
    {
        // The mutex argument is ignored, so every mutex shares this one monitor, unlike
        // std::_Mutex, where each object has its own lock.
        Monitor.Enter(mutexSync);
    }

    unsafe internal static void ous(std._Mutex* mutex)
    {
        Monitor.Exit(mutexSync);
    }

    unsafe internal static void ouu(std._Mutex* mutex)
    {
    }

    unsafe internal static void ouq(std._Mutex* mutex)
    {
    }

    // operator new / delete / delete[]
    unsafe internal static void* @new(uint _Size)
    {
        return OperatorNew(_Size);
    }

    unsafe internal static void delete(void* p)
    {
        OperatorDelete(p);
    }

    unsafe internal static void per(void* p)
    {
        OperatorDelete(p);
    }

    unsafe internal static void per(int p)
    {
        OperatorDelete((void*)p);
    }

    unsafe internal static void* rol(uint _Count)
    {
        return OperatorNew(_Count);
    }

    unsafe internal static sbyte* AllocateTempStorage(uint _Size)
    {
        return (sbyte*)OperatorNew(_Size);
    }

    unsafe internal static void FreeTempStorage(sbyte* _Ptr)
    {
        OperatorDelete(_Ptr);
    }

    /// <summary>
    /// Nothing is copied, unlike the C++ runtime, which copies the source exception_ptr into the
    /// destination.
    /// </summary>
    unsafe internal static void __ExceptionPtrCopy(void* _Dest, void* _Src)
    {
    }

    /// <summary>
    /// The function is never stored or run, unlike the C++ runtime, which calls it when the
    /// application domain exits; 0 is the success result.
    /// </summary>
    unsafe internal static int _atexit_m_appdomain(delegate*<void> _Function)
    {
        return 0;
    }

    unsafe internal static sbyte* vhx(sbyte* _Str, sbyte* _SubStr)
    {
        for (; *_Str != 0 || *_SubStr == 0; ++_Str)
        {
            sbyte* s = _Str;
            sbyte* t = _SubStr;
            while (*t != 0 && *s == *t)
            {
                ++s;
                ++t;
            }
            if (*t == 0)
            {
                return _Str;
            }
        }
        return null;
    }

    // ctype ("C" locale)
    unsafe internal static int _Tolower(int _Ch, _Ctypevec* _Ctype)
    {
        // Only ASCII A to Z is mapped and _Ctype is ignored, unlike the C++ runtime, which maps
        // through the locale that _Ctype names.
        return _Ch >= 'A' && _Ch <= 'Z' ? _Ch + 32 : _Ch;
    }

    unsafe internal static int _Toupper(int _Ch, _Ctypevec* _Ctype)
    {
        return _Ch >= 'a' && _Ch <= 'z' ? _Ch - 32 : _Ch;
    }

    unsafe internal static char _Towlower(char _Ch, _Ctypevec* _Ctype)
    {
        return char.ToLowerInvariant(_Ch);
    }

    unsafe internal static char _Towupper(char _Ch, _Ctypevec* _Ctype)
    {
        return char.ToUpperInvariant(_Ch);
    }

    unsafe internal static short _Getwctype(char _Ch, _Ctypevec* _Ctype)
    {
        // Every character gets 0, no classification bits, unlike the C++ runtime, which returns
        // bits such as upper, lower, digit or space, so every class test on a wide character is
        // false here.
        return 0;
    }

    unsafe internal static char* _Getwctypes(char* _First, char* _Last, short* _Dest, _Ctypevec* _Ctype)
    {
        for (; _First != _Last; ++_First, ++_Dest)
        {
            *_Dest = _Getwctype(*_First, _Ctype);
        }
        return _First;
    }

    // std::string
    unsafe internal static void AssignChars(StringBuffer* _Left, StringBuffer* _Right)
    {
    }

    /// <summary>
    /// Assign, append and erase leave the string as it was and return it, and CompareChars gives 0
    /// (equal) for any input, unlike std::string, which changes or compares the characters.
    /// </summary>
    unsafe internal static StringBuffer* AssignChars(StringBuffer* _Left, sbyte* _Ptr, uint _Count)
    {
        return _Left;
    }

    unsafe internal static StringBuffer* AppendChars(StringBuffer* _Left, sbyte* _Ptr, uint _Count)
    {
        return _Left;
    }

    unsafe internal static StringBuffer* AppendChars(StringBuffer* _Left, uint _Count, sbyte _Ch)
    {
        return _Left;
    }

    unsafe internal static StringBuffer* EraseChars(StringBuffer* _Left, uint _Off, uint _Count)
    {
        return _Left;
    }

    unsafe internal static int CompareChars(StringBuffer* _Left, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        return 0;
    }

    unsafe internal static StringBuffer* fqz(StringBuffer* str, sbyte* _Ptr, uint _Count)
    {
        return str;
    }

    unsafe internal static StringBuffer* fqz(StringBuffer* str, StringBuffer* _Right)
    {
        return str;
    }

    unsafe internal static std.StringBuffer* fqz(std.StringBuffer* str, sbyte* _Ptr, uint _Count)
    {
        return str;
    }

    unsafe internal static std.StringBuffer* fqz(std.StringBuffer* str, uint _Count, sbyte _Ch)
    {
        return str;
    }

    unsafe internal static std.StringBuffer* fra(std.StringBuffer* str, uint _Count, sbyte _Ch)
    {
        return str;
    }

    // locale
    internal static int qcv()
    {
        return 0;
    }

    unsafe internal static std.locale._Locimp* qci()
    {
        return null;
    }

    unsafe internal static void qcf(std.locale.facet* facet)
    {
    }

    // ios, ostream, streambuf, filebuf
    unsafe internal static void fme(std.ios_base* ios, int _State, bool _Reraise)
    {
        *(int*)((byte*)ios + 12) = _State;
    }

    unsafe internal static void pnu(std.ios_base* ios)
    {
    }

    unsafe internal static std.error_category* pih()
    {
        return null;
    }

    unsafe internal static sbyte mbm(std.jm* stream, sbyte _Byte)
    {
        return _Byte;
    }

    unsafe internal static std.jf* fnu(std.jf* ostr, sbyte _Ch)
    {
        return ostr;
    }

    unsafe internal static std.jf* fnv(std.jf* ostr)
    {
        return ostr;
    }

    unsafe internal static int frq(std.jn* streamBuffer, sbyte _Ch)
    {
        return 0;
    }

    unsafe internal static void maq(std.jn* streamBuffer)
    {
    }

    unsafe internal static bool lzo(std.xr* fileBuffer)
    {
        return true;
    }

    unsafe internal static void lxl(std.xo* fileBuffer, sbyte* _Filename, int _Mode, int _Prot)
    {
    }

    unsafe internal static void lym(std.xq* fileBuffer, sbyte* _Filename, int _Mode, int _Prot)
    {
    }

    unsafe internal static void npr(std.zn* storage)
    {
    }

    unsafe internal static void npj(std.zl* storage)
    {
    }
}
