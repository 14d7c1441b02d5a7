/*
 * The printer library's own data layouts and enumerations, as its code reads them: the status
 * block by byte offset (ink levels at 4..7, flags at 8 and 28, machine state at 256), the fixed
 * buffers of Module1 (nested in a), and the connection kinds Form1 switches on.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Declares no fields, so the Size attribute alone gives it 264 bytes, and sizeof and
/// Marshal.SizeOf both report 264. Its contents can only be reached by byte offset, and every
/// offset read from it must stay below 264.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal struct PrinterStatus_t { }

/// <summary>
/// Four 32-bit ints in declared order, 16 bytes with no padding. C, M, Y, K is also the order the
/// values sit in memory, so reordering the fields changes which colour each number lands in.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct InkLevel_t
{
    internal int C, M, Y, K;
}

/// <summary>
/// Opaque block: with no fields, its whole content is the 64 bytes that Size reserves.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct OEMValues_t { }

/// <summary>
/// Eight 32-bit ints, 32 bytes, sequential and unpadded. Field i sits at byte 4*i, for example
/// ColorImpressions at 8 and InkUsedK at 28.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ProductUsage_t
{
    internal int TotalImpressions;
    internal int MonoImpressions;
    internal int ColorImpressions;
    internal int PrintheadCleanings;
    internal int InkUsedC, InkUsedM, InkUsedY, InkUsedK;
}

/// <summary>
/// Opaque 256-byte block with no members to read by name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 256)]
internal struct BonjourPrintService { }

/// <summary>
/// HANDLE_OK treats any value other than 0 as busy and calls ConfirmErrWrn, while HANDLE_CANCEL
/// acts only on 1. A further state value would therefore reach ConfirmErrWrn on OK and the "No
/// handler implemented" box on Cancel.
/// </summary>
internal enum MACHINE_STATE_t
{
    MACHINE_STATE_IDLE = 0,
    MACHINE_STATE_PRINTJOB = 1,
}

/// <summary>
/// For the wider-job error, HANDLE_OK acts only at 1 (ENDPAGE) and HANDLE_CANCEL only at 2
/// (WAITFORMEDIALOOP). In any other engine state, OK does nothing for that error and Cancel shows a
/// message box.
/// </summary>
internal enum EngineState_t
{
    ENGINE_STATE_IDLE = 0,
    ENGINE_STATE_ENDPAGE = 1,
    ENGINE_STATE_WAITFORMEDIALOOP = 2,
}

/// <summary>
/// Same numbers as SourceTray_t, member for member: driver 0, front manual 1, sheet feeder 2, auto
/// 3. A value can therefore be cast between the two enums without a lookup.
/// </summary>
internal enum InputTray_t
{
    INPUT_TRAY_DRIVER_SELECTED = 0,
    INPUT_TRAY_FRONT_MANUAL_SELECTED = 1,
    INPUT_SHEETFEEDER_TRAY2_SELECTED = 2,
    INPUT_TRAY_AUTO_SELECTED = 3,
}

/// <summary>
/// TOP_LEFT equals LEFT | TOP (1 | 2 = 3), and OFF is 0, the absence of both.
/// </summary>
internal enum SheetFeederEdgeDetection_t
{
    SHEET_FEEDER_EDGE_DETECTION_OFF = 0,
    SHEET_FEEDER_EDGE_DETECTION_LEFT = 1,
    SHEET_FEEDER_EDGE_DETECTION_TOP = 2,
    SHEET_FEEDER_EDGE_DETECTION_TOP_LEFT = 3,
}

/// <summary>
/// Form1 casts the PPS combo box's SelectedIndex straight to this enum, so the combo items must
/// stay in this order. For example, index 0 gives AUTO and index 2 gives MEDIUM.
/// </summary>
internal enum PpsLevel
{
    PPS_LEVEL_AUTO = 0,
    PPS_LEVEL_LOW = 1,
    PPS_LEVEL_MEDIUM = 2,
    PPS_LEVEL_HIGH = 3,
}

internal enum SourceTray_t
{
    SOURCE_TRAY_DRIVER = 0,
    SOURCE_TRAY_FRONT_MANUAL = 1,
    SOURCE_TRAY_SHEETFEEDER = 2,
    SOURCE_TRAY_AUTO = 3,
}

/// <summary>
/// LoadTest receives these values: 0 for the front manual tray, 1 for tray 2. These numbers differ
/// from InputTray_t and SourceTray_t, where the sheet feeder is 2.
/// </summary>
internal enum TRAY_t
{
    TRAY_MANUAL_FRONT_SIDED = 0,
    TRAY_TRAY2 = 1,
}

/// <summary>
/// Numbering starts at 3, and each member carries its own explicit number, so adding or reordering
/// members does not shift the others.
/// </summary>
internal enum InternalPage_t
{
    NP_CLEANING_VERIFICATION_PAGE = 3,
    NP_CONFIG_NET_PAGE = 4,
    NP_DIAGNOSTICS_PAGE = 5,
}

/// <summary>
/// NO_ERROR is 0, which is also default(ErrorCode), so an unassigned field of this type reads as
/// NO_ERROR.
/// </summary>
internal enum ErrorCode
{
    NO_ERROR = 0,
    INVALID_PRINTER = 1,
}

/// <summary>
/// HANDLE_OK and HANDLE_CANCEL switch on these values. OK aligns the head for 1, while Cancel hides
/// the alignment notice for 1 and the waste-ink warning for 2. For 3, both buttons depend on the
/// engine state.
/// </summary>
internal enum SpecialError_t
{
    SPECIAL_ERROR_NONE = 0,
    SPECIAL_ERROR_ALIGN_HEAD = 1,
    SPECIAL_ERROR_WASTE_INK_CONTAINER_NEEDS_REPLACEMENT = 2,
    SPECIAL_ERROR_JOB_CANCELLED_WIDER = 3,
}

internal static class Languages
{
    /// <summary>
    /// Languages.language and Module1.EN give the same numbers to the same four languages, 0 for
    /// English through 3 for Spanish, so one converts to the other by cast.
    /// </summary>
    internal enum language { ENGLISH = 0, DEUTSCH = 1, FRANCAIS = 2, ESPANOL = 3 }
}

internal partial class Module1
{
    /// <summary>
    /// Same values as Languages.language, in the same order.
    /// </summary>
    internal enum EN { EN = 0, DE = 1, FR = 2, ES = 3 }
}

namespace ZenriTec.connection
{
    /// <summary>
    /// TYPE_USB and USB_REST_CON are other names for USB, and TYPE_NET and NET_REST_CON for
    /// NETWORK, so comparing against any alias matches the same value. A switch can still name only
    /// one of them per value, since duplicate case labels do not compile. NONE is 0, the value of
    /// an unset field, and Form1's alignment dispatch shows an error box for it.
    /// </summary>
    public enum connection_t
    {
        NONE = 0,
        USB = 1, TYPE_USB = USB, USB_REST_CON = USB,
        NETWORK = 2, TYPE_NET = NETWORK, NET_REST_CON = NETWORK,
    }
}

/// <summary>Fixed-size buffers of the printer library, by the size each one's use needs.</summary>
internal static class a
{
    /// <summary>
    /// Each member is an empty struct whose Size attribute alone fixes its byte count, so that
    /// number is the struct's whole definition. Changing it changes how many bytes the type
    /// occupies wherever it is used.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct aby { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct abz { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ack { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct adm { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct adn { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ado { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct adp { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct agm { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct agq { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ahl { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct bq { }
    /// <summary>
    /// Sizes in this class run from 16 bytes (lw, mx, ql) to 8192 bytes (qe, qq), with 64, 256,
    /// 512, 1024 and 4096 between.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct km { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kn { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ko { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kp { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ks { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kv { }
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct kz { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct lc { }
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct lk { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct lp { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct lq { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct lv { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct lw { }
    [StructLayout(LayoutKind.Sequential, Size = 512)] internal struct mg { }
    [StructLayout(LayoutKind.Sequential, Size = 512)] internal struct mi { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct ml { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct mn { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct mp { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct mv { }
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct mw { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct mx { }
    [StructLayout(LayoutKind.Sequential, Size = 512)] internal struct mz { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct na { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct nc { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct oj { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct ps { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct pt { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct pv { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct px { }
    [StructLayout(LayoutKind.Sequential, Size = 512)] internal struct py { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct pz { }
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct qa { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct qd { }
    [StructLayout(LayoutKind.Sequential, Size = 8192)] internal struct qe { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct qf { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct qg { }
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct qi { }
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct qj { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct qk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ql { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct qm { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct qn { }
    [StructLayout(LayoutKind.Sequential, Size = 256)] internal struct qo { }
    [StructLayout(LayoutKind.Sequential, Size = 8192)] internal struct qq { }
    [StructLayout(LayoutKind.Sequential, Size = 4096)] internal struct qr { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct qs { }
    [StructLayout(LayoutKind.Sequential, Size = 1024)] internal struct qt { }
}
