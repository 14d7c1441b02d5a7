/*
 * The Windows structures that Module1's externs take, in their Windows layouts (Sequential, natural
 * alignment; pointer-sized members are pointers).
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 408)]
internal struct WSAData { }

/// <summary>
/// A 2-byte family plus 14 data bytes makes 16 bytes in all, the same size as sockaddr_in below,
/// which lets one be passed where the other is expected.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct sockaddr
{
    internal ushort sa_family;
    internal fixed sbyte sa_data[14];
}

[StructLayout(LayoutKind.Sequential)]
internal struct in_addr
{
    internal uint S_addr;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct sockaddr_in
{
    /// <summary>
    /// 2 + 2 + 4 + 8 = 16 bytes. sin_port and sin_addr hold network byte order. For example, port
    /// 80 (0x0050) must be stored as bytes 00 50, which a little-endian ushort reads as 20480.
    /// </summary>
    internal short sin_family;
    internal ushort sin_port;
    internal in_addr sin_addr;
    internal fixed sbyte sin_zero[8];
}

[StructLayout(LayoutKind.Sequential, Size = 372)]
internal struct _WSAPROTOCOL_INFOA { }

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _IP_ADDR_STRING
{
    internal _IP_ADDR_STRING* Next;
    internal fixed sbyte IpAddress[16];
    internal fixed sbyte IpMask[16];
    internal uint Context;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _IP_ADAPTER_INFO
{
    /// <summary>
    /// Adapters chain through Next the same way. IpAddressList is held inline as the first address,
    /// and further addresses hang off its own Next.
    /// </summary>
    internal _IP_ADAPTER_INFO* Next;
    internal uint ComboIndex;
    internal fixed sbyte AdapterName[260];
    internal fixed sbyte Description[132];
    internal uint AddressLength;
    internal fixed byte Address[8];
    internal uint Index;
    internal uint Type;
    internal uint DhcpEnabled;
    internal _IP_ADDR_STRING* CurrentIpAddress;
    internal _IP_ADDR_STRING IpAddressList;
    internal _IP_ADDR_STRING GatewayList;
    internal _IP_ADDR_STRING DhcpServer;
    internal int HaveWins;
    internal _IP_ADDR_STRING PrimaryWinsServer;
    internal _IP_ADDR_STRING SecondaryWinsServer;
    internal long LeaseObtained;
    internal long LeaseExpires;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _GUID
{
    internal uint Data1;
    internal ushort Data2;
    internal ushort Data3;
    internal fixed byte Data4[8];
}

/// <summary>
/// cbSize must hold this struct's own size before a SetupAPI call. Because Reserved is
/// pointer-sized, that size differs between 32- and 64-bit processes, so it is taken from sizeof at
/// run time.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _SP_DEVICE_INTERFACE_DATA
{
    internal uint cbSize;
    internal _GUID InterfaceClassGuid;
    internal uint Flags;
    internal void* Reserved;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _SP_DEVINFO_DATA
{
    internal uint cbSize;
    internal _GUID ClassGuid;
    internal uint DevInst;
    internal void* Reserved;
}

/// <summary>
/// DevicePath[1] only marks where the path starts. The buffer is allocated larger than this struct,
/// and the null-terminated wide path runs on past it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _SP_DEVICE_INTERFACE_DETAIL_DATA_W
{
    internal uint cbSize;
    internal fixed char DevicePath[1];
}

/// <summary>
/// Offset and OffsetHigh are the low and high halves of a 64-bit file position; for example, 4 GiB
/// is OffsetHigh 1, Offset 0.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _OVERLAPPED
{
    internal void* Internal;
    internal void* InternalHigh;
    internal uint Offset;
    internal uint OffsetHigh;
    internal void* hEvent;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _SECURITY_ATTRIBUTES
{
    internal uint nLength;
    internal void* lpSecurityDescriptor;
    internal int bInheritHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct _RTL_CRITICAL_SECTION { }

internal struct HWND__ { internal int unused; }
internal struct HINSTANCE__ { internal int unused; }
internal struct HRSRC__ { internal int unused; }
