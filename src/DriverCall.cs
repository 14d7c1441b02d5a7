/*
 * Declares void callback types used for native interop.
 */
using System.Runtime.InteropServices;

internal delegate void DelegateOK();
internal delegate void DelegateCancel();

internal unsafe delegate void NET_SelectedPrinterIPChanged(sbyte* PrinterIP);
internal delegate void SET_PrinterMargins(int left, int top);
internal delegate void USB_SelectedPrinterNoChanged(int PrinterNo);
/// <summary>
/// MarshalAs U1 passes the flag as a one-byte value.
/// </summary>
internal delegate void DelegateShowInkLevelsOnDesktop([MarshalAs(UnmanagedType.U1)] bool show);
