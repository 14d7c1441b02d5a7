/*
 * Stand-ins for the Microsoft C++ runtime records that the decompiled printer library keeps as
 * statics: std:: objects, RTTI records, exception descriptors, CRT structures and the compiler's
 * unnamed helper types. They are opaque blocks of fixed size; no job reads their contents.
 */
using System.Runtime.InteropServices;
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _s__RTTIBaseClassDescriptor2 { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _s__RTTIClassHierarchyDescriptor { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _s__RTTICompleteObjectLocator { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _s__CatchableType { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kr { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kh { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kl { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ki { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct StringBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ld { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ky { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct li { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct la { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kk { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ku { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kq { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct TempBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct yb { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct localeinfo_struct { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct lf { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kt { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kj { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct agr { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ago { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct abl { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xy { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ll { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kd_Storage { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct agp { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Cvtvec { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Ctypevec { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct FrameInfo { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct yi { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xx { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ly { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct lg { }
/// <summary>
/// lconv here is an empty 128-byte block, unlike the C runtime's lconv, whose char* fields such as
/// decimal_point and thousands_sep describe numeric formatting.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct lconv { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kx { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct agn { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct agl { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct agk { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct yh { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ya { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xz { }
/// <summary>
/// type_info here has no members, unlike the C++ runtime's std::type_info, which offers name() and
/// comparison of types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct type_info { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct tm { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct md { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct lz { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct lx { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct lr { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct lh { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct acm { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct abx { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct abw { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct abv { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct abk { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct abj { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _tiddata { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct __type_info_node { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct StringAllocator { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct PMD { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _EXCEPTION_POINTERS { }

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct id { }
        [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Locimp { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal struct xr
    {
        internal enum _Initfl { _Newfl, _Openfl, _Closefl }
    }
    namespace io_errc
    {
        internal enum io_errc { stream = 1 }
    }
    namespace tr1
    {
        [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct abb { }
        [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Ref_count_base { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct error_category { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ios_base { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct wx { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct StringBuffer { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct error_condition { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jb { }
    /// <summary>
    /// error_code here stores nothing, unlike the standard class, which holds an int value and a
    /// reference to its error_category.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct error_code { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jf { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jd { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jc { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Timevec { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zo { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xu { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct kc { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ju { }
    /// <summary>
    /// std::exception here has no what() and no virtual destructor, unlike the standard library
    /// class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct exception { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Mutex { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jl { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct bad_alloc { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Container_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zn { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xw { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jo { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jg { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct iw { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct gb { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct codecvt_base { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Init_locks { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Exception_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zp { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zj { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zd { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xv { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xq { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xo { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct ja { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct iz { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Locinfo { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zm { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zl { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct zk { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct xt { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jv { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jm { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct jh { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct system_error { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _System_error_category { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Iterator_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Iostream_error_category { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Init_cout { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Generic_error_category { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Fac_tidy_reg_t { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Fac_node { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct _Bool_struct { }
}

internal static class vc_attributes
{
    internal enum YesNoMaybe { Unspecified = 0, Yes = 1, No = 2, Maybe = 3 }
    internal enum AccessType { NoAccess = 0, Read = 1, Write = 2, ReadWrite = 3 }
}

namespace b
{
    internal static class Progress
    {
        internal enum State { NotStarted, Started, Finished }
    }
}
