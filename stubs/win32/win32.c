/*
 * Stands in for the Windows DLLs that src/Module1.cs imports (WS2_32, IPHLPAPI, KERNEL32, SETUPAPI,
 * MSVCR100): the functions the printer jobs reach, with Windows semantics over POSIX. Mono's dllmap
 * in src/app.config binds the DLL names and entry points (ordinals too) here; the plain C runtime
 * functions it binds to libc.so.6 directly. The USB printers are the printer stand-in's Unix
 * sockets named by TOOLBOX_USB_PRINTERS (stubs/printer/README.md). Windows error codes are left in
 * errno, which Mono's Marshal.GetLastWin32Error reads. Build: make -C stubs/win32
 */
#include <arpa/inet.h>
#include <errno.h>
#include <limits.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <time.h>
#include <unistd.h>

typedef uint16_t WCHAR;
typedef uint32_t SOCKET;                        /* INVALID_SOCKET 0xFFFFFFFF, SOCKET_ERROR -1 */

/* ---- WS2_32: a Windows SOCKET is the descriptor; sockaddr_in, AF_INET, SOCK_*, IPPROTO_* match */

static __thread int wsa_error;
static int wsa_started;

/* Records errno as the WSA error code (WSAGetLastError and GetLastError) and returns SOCKET_ERROR. */
static int wsa_fail(void)
{
    static const int map[][2] = { {EINTR, 10004}, {EBADF, 10038}, {EACCES, 10013}, {EFAULT, 10014},
        {EINVAL, 10022}, {EMFILE, 10024}, {ENOTSOCK, 10038}, {EMSGSIZE, 10040}, {ENOPROTOOPT, 10042},
        {EAFNOSUPPORT, 10047}, {EADDRINUSE, 10048}, {EADDRNOTAVAIL, 10049}, {ENETUNREACH, 10051},
        {ECONNABORTED, 10053}, {ECONNRESET, 10054}, {EPIPE, 10054}, {ENOTCONN, 10057},
        {EAGAIN, 10060}, {ETIMEDOUT, 10060}, {ECONNREFUSED, 10061}, {EHOSTUNREACH, 10065} };
    int e = errno;
    wsa_error = 10022;
    for (size_t i = 0; i < sizeof map / sizeof *map; i++)
        if (map[i][0] == e) wsa_error = map[i][1];
    errno = wsa_error;
    return -1;
}

/* MSG_OOB, MSG_PEEK, MSG_DONTROUTE have the same bits; MSG_WAITALL is 8 on Windows. No SIGPIPE. */
static int msg_flags(int f) { return (f & 7) | (f & 8 ? MSG_WAITALL : 0) | MSG_NOSIGNAL; }

struct WSAData {                                /* the 64-bit layout: 408 bytes */
    uint16_t wVersion, wHighVersion, iMaxSockets, iMaxUdpDg;
    char *lpVendorInfo;
    char szDescription[257], szSystemStatus[129];
};

int WSAStartup(uint16_t version, struct WSAData *data)
{
    if ((version & 0xff) == 0) return 10092;    /* WSAVERNOTSUPPORTED */
    memset(data, 0, sizeof *data);
    data->wVersion = ((version & 0xff) << 8 | version >> 8) > 0x0202 ? 0x0202 : version;
    data->wHighVersion = 0x0202;
    strcpy(data->szDescription, "WinSock 2.0");
    strcpy(data->szSystemStatus, "Running");
    wsa_started++;
    return 0;
}

int WSACleanup(void)
{
    if (!wsa_started) return errno = wsa_error = 10093, -1;   /* WSANOTINITIALISED */
    wsa_started--;
    return 0;
}

int WSAGetLastError(void) { return wsa_error; }

SOCKET ws_socket(int af, int type, int protocol)
{
    int s = socket(af, type, protocol);
    return s < 0 ? (SOCKET)wsa_fail() : (SOCKET)s;
}

int ws_closesocket(SOCKET s) { return close(s) ? wsa_fail() : 0; }

int ws_connect(SOCKET s, const struct sockaddr *to, int len) { return connect(s, to, len) ? wsa_fail() : 0; }

int ws_getpeername(SOCKET s, struct sockaddr *peer, int *len)
{
    return getpeername(s, peer, (socklen_t *)len) ? wsa_fail() : 0;
}

int ws_send(SOCKET s, const char *buf, int len, int flags)
{
    int n = send(s, buf, len, msg_flags(flags));
    return n < 0 ? wsa_fail() : n;
}

int ws_recv(SOCKET s, char *buf, int len, int flags)
{
    int n = recv(s, buf, len, msg_flags(flags));
    return n < 0 ? wsa_fail() : n;
}

int ws_sendto(SOCKET s, const char *buf, int len, int flags, const struct sockaddr *to, int tolen)
{
    int n = sendto(s, buf, len, msg_flags(flags), to, tolen);
    return n < 0 ? wsa_fail() : n;
}

/* A datagram longer than the buffer fills it and fails with WSAEMSGSIZE, as on Windows. */
int ws_recvfrom(SOCKET s, char *buf, int len, int flags, struct sockaddr *from, int *fromlen)
{
    int type = 0, n;
    socklen_t tl = sizeof type;
    getsockopt(s, SOL_SOCKET, SO_TYPE, &type, &tl);
    n = recvfrom(s, buf, len, msg_flags(flags) | (type == SOCK_DGRAM ? MSG_TRUNC : 0), from, (socklen_t *)fromlen);
    if (n > len) errno = EMSGSIZE, n = -1;
    return n < 0 ? wsa_fail() : n;
}

/* SOL_SOCKET is 0xffff; SO_RCVTIMEO (0x1006) and SO_SNDTIMEO (0x1005) take a DWORD of milliseconds. */
int ws_setsockopt(SOCKET s, int level, int name, const char *value, int len)
{
    if (level == 0xffff) {
        level = SOL_SOCKET;
        if (name == 0x1005 || name == 0x1006) {
            uint32_t ms = *(const uint32_t *)value;
            struct timeval tv = { ms / 1000, ms % 1000 * 1000 };
            return setsockopt(s, level, name == 0x1006 ? SO_RCVTIMEO : SO_SNDTIMEO, &tv, sizeof tv) ? wsa_fail() : 0;
        }
        name = name == 0x20 ? SO_BROADCAST : name == 4 ? SO_REUSEADDR : name == 8 ? SO_KEEPALIVE
             : name == 0x1001 ? SO_SNDBUF : name == 0x1002 ? SO_RCVBUF : -1;
    }
    return setsockopt(s, level, name, value, len) ? wsa_fail() : 0;
}

/* "a.b.c.d" or "a.b.c.d:port" for AF_INET into a sockaddr_in; *len in and out. */
int WSAStringToAddressA(const char *text, int af, void *protocol_info, struct sockaddr *addr, int *len)
{
    struct sockaddr_in in = { .sin_family = AF_INET };
    char buf[64], *colon;
    snprintf(buf, sizeof buf, "%s", text);
    if ((colon = strchr(buf, ':'))) *colon = 0, in.sin_port = htons(atoi(colon + 1));
    if (af != AF_INET || !inet_aton(buf, &in.sin_addr)) return errno = EINVAL, wsa_fail();
    if (*len < (int)sizeof in) return *len = sizeof in, errno = EFAULT, wsa_fail();
    memcpy(addr, &in, sizeof in);
    *len = sizeof in;
    return 0;
}

/* ---- IPHLPAPI: one adapter, the loopback, so every broadcast stays on this machine */

typedef struct IP_ADDR_STRING {
    struct IP_ADDR_STRING *Next;
    char IpAddress[16], IpMask[16];
    uint32_t Context;
} IP_ADDR_STRING;

typedef struct IP_ADAPTER_INFO {                /* the 64-bit layout: 704 bytes */
    struct IP_ADAPTER_INFO *Next;
    uint32_t ComboIndex;
    char AdapterName[260], Description[132];
    uint32_t AddressLength;
    uint8_t Address[8];
    uint32_t Index, Type, DhcpEnabled;
    IP_ADDR_STRING *CurrentIpAddress, IpAddressList, GatewayList, DhcpServer;
    int HaveWins;
    IP_ADDR_STRING PrimaryWinsServer, SecondaryWinsServer;
    int64_t LeaseObtained, LeaseExpires;
} IP_ADAPTER_INFO;

uint32_t GetAdaptersInfo(IP_ADAPTER_INFO *info, uint32_t *len)
{
    if (!len) return 87;                        /* ERROR_INVALID_PARAMETER */
    if (!info || *len < sizeof *info) return *len = sizeof *info, 111;   /* ERROR_BUFFER_OVERFLOW */
    memset(info, 0, sizeof *info);
    info->ComboIndex = info->Index = 1;
    strcpy(info->AdapterName, "{00000000-0000-0000-0000-000000000001}");
    strcpy(info->Description, "Loopback");
    info->AddressLength = 6;
    info->Type = 24;                            /* MIB_IF_TYPE_LOOPBACK */
    strcpy(info->IpAddressList.IpAddress, "127.0.0.1");
    strcpy(info->IpAddressList.IpMask, "255.0.0.0");
    strcpy(info->GatewayList.IpAddress, "0.0.0.0");
    strcpy(info->GatewayList.IpMask, "0.0.0.0");
    return 0;
}

/* ---- SETUPAPI: for each base path B of TOOLBOX_USB_PRINTERS, interface 2i is "B.print", 2i+1 "B.rest" */

typedef struct {                                /* 32 bytes */
    uint32_t cbSize;
    uint8_t InterfaceClassGuid[16];
    uint32_t Flags;
    uintptr_t Reserved;                         /* here: interface index + 1 */
} SP_DEVICE_INTERFACE_DATA;

typedef struct { uint32_t cbSize; uint8_t ClassGuid[16]; uint32_t DevInst; uintptr_t Reserved; } SP_DEVINFO_DATA;

typedef struct { uint32_t cbSize; WCHAR DevicePath[1]; } SP_DEVICE_INTERFACE_DETAIL_DATA_W;   /* 8 bytes */

/* The i-th non-empty entry of the colon-separated list, copied to out (PATH_MAX), or NULL. */
static char *base_path(const char *list, unsigned i, char *out)
{
    for (;;) {
        size_t n = strcspn(list, ":");
        if (n && n < PATH_MAX && i-- == 0) return memcpy(out, list, n), out[n] = 0, out;
        if (!list[n]) return NULL;
        list += n + 1;
    }
}

/* The list is a copy of the setting, taken now as Windows takes its snapshot. */
void *SetupDiGetClassDevsW(const void *guid, const WCHAR *enumerator, void *hwnd, uint32_t flags)
{
    const char *env = getenv("TOOLBOX_USB_PRINTERS");
    return strdup(env ? env : "");
}

int SetupDiDestroyDeviceInfoList(void *list) { free(list); return 1; }

int SetupDiEnumDeviceInterfaces(void *list, SP_DEVINFO_DATA *device, const void *guid, uint32_t index,
                                SP_DEVICE_INTERFACE_DATA *data)
{
    char base[PATH_MAX];
    if (data->cbSize != sizeof *data) return errno = 1784, 0;            /* ERROR_INVALID_USER_BUFFER */
    if (!base_path(list, index / 2, base)) return errno = 259, 0;        /* ERROR_NO_MORE_ITEMS */
    memcpy(data->InterfaceClassGuid, guid, 16);
    data->Flags = 1;                            /* SPINT_ACTIVE */
    data->Reserved = index + 1;
    return 1;
}

/* Two calls: with no buffer (or a short one) ERROR_INSUFFICIENT_BUFFER and the size; detail->cbSize must be 8. */
int SetupDiGetDeviceInterfaceDetailW(void *list, SP_DEVICE_INTERFACE_DATA *data, SP_DEVICE_INTERFACE_DETAIL_DATA_W *detail,
                                     uint32_t size, uint32_t *required, SP_DEVINFO_DATA *device)
{
    char path[PATH_MAX + 8];
    unsigned i = data->Reserved - 1;
    if (!data->Reserved || !base_path(list, i / 2, path)) return errno = 87, 0;
    strcat(path, i % 2 ? ".rest" : ".print");
    size_t n = strlen(path), need = offsetof(SP_DEVICE_INTERFACE_DETAIL_DATA_W, DevicePath) + (n + 1) * sizeof(WCHAR);
    if (required) *required = need;
    if (detail && detail->cbSize != sizeof *detail) return errno = 1784, 0;
    if (!detail || size < need) return errno = 122, 0;
    for (size_t k = 0; k <= n; k++) detail->DevicePath[k] = (unsigned char)path[k];
    if (device) device->DevInst = i / 2 + 1;
    return 1;
}

/* ---- KERNEL32: a device handle is a Unix stream socket connected to its device path */

struct handle {
    int fd, rest, answered;                     /* rest: a B.rest channel, one HTTP exchange per connection */
    char path[];
};

static int win_error(int e) { return e == ENOENT || e == ECONNREFUSED ? 2 : e == EACCES ? 5 : e == EPIPE || e == ECONNRESET ? 1167 : 31; }

static int unix_connect(const char *path)
{
    struct sockaddr_un addr = { .sun_family = AF_UNIX };
    int fd = socket(AF_UNIX, SOCK_STREAM | SOCK_CLOEXEC, 0), e;
    snprintf(addr.sun_path, sizeof addr.sun_path, "%s", path);
    if (fd >= 0 && connect(fd, (struct sockaddr *)&addr, sizeof addr)) e = errno, close(fd), errno = e, fd = -1;
    return fd;
}

void *CreateFileW(const WCHAR *name, uint32_t access, uint32_t share, void *security, uint32_t disposition,
                  uint32_t flags, void *template_file)
{
    size_t n = 0;
    while (name[n]) n++;
    struct handle *h = calloc(1, sizeof *h + n + 1);
    for (size_t k = 0; k < n; k++) h->path[k] = (char)name[k];
    h->rest = n > 5 && !strcmp(h->path + n - 5, ".rest");
    if ((h->fd = unix_connect(h->path)) < 0) {
        int e = win_error(errno);
        free(h);
        errno = e;
        return (void *)-1;                      /* INVALID_HANDLE_VALUE */
    }
    if (h->rest) close(h->fd), h->fd = -1;      /* the device is there; each exchange connects anew */
    return h;
}

/* On a REST channel the first write, and any write after a ReadFile, starts a new exchange on a
   new connection, so "WriteFile (maybe in parts), then ReadFile until the whole reply" repeats on
   one handle; an open handle holds no connection while idle. */
int WriteFile(struct handle *h, const void *buf, uint32_t len, uint32_t *written, void *overlapped)
{
    if (h->rest && (h->answered || h->fd < 0)) {
        if (h->fd >= 0) close(h->fd);
        h->fd = unix_connect(h->path);
        h->answered = 0;
    }
    ssize_t n = send(h->fd, buf, len, MSG_NOSIGNAL);
    if (written) *written = n < 0 ? 0 : (uint32_t)n;
    return n < 0 ? (errno = win_error(errno), 0) : 1;
}

/* Waits for data; success with a count of 0 means the device has closed the exchange. */
int ReadFile(struct handle *h, void *buf, uint32_t len, uint32_t *read_count, void *overlapped)
{
    ssize_t n = read(h->fd, buf, len);
    if (read_count) *read_count = n < 0 ? 0 : (uint32_t)n;
    if (n >= 0) h->answered = 1;
    return n < 0 ? (errno = win_error(errno), 0) : 1;
}

int CloseHandle(struct handle *h)
{
    if (h->fd >= 0) close(h->fd);
    free(h);
    return 1;
}

/* IOCTL_USBPRINT_GET_1284_ID: the IEEE 1284 device ID from the file "B.id", after its 2-byte
   big-endian length, which counts those 2 bytes too; cut to the output buffer as usbprint.sys does. */
int DeviceIoControl(struct handle *h, uint32_t code, void *in, uint32_t in_len, void *out, uint32_t out_len,
                    uint32_t *returned, void *overlapped)
{
    char path[PATH_MAX], id[2 + 4096];
    FILE *f;
    if (code != 0x220034) return errno = 1, 0;  /* ERROR_INVALID_FUNCTION */
    snprintf(path, sizeof path, "%.*s.id", (int)(strrchr(h->path, '.') - h->path), h->path);
    if (!(f = fopen(path, "rb"))) return errno = 31, 0;                   /* ERROR_GEN_FAILURE */
    size_t n = fread(id + 2, 1, sizeof id - 2, f) + 2;
    fclose(f);
    id[0] = (char)(n >> 8), id[1] = (char)n;
    if (n > out_len) n = out_len;
    memcpy(out, id, n);
    if (returned) *returned = (uint32_t)n;
    return 1;
}

void Sleep(uint32_t ms)
{
    struct timespec t = { ms / 1000, ms % 1000 * 1000000L };
    while (nanosleep(&t, &t) && errno == EINTR) {}
}

/* ---- MSVCR100: the functions whose Windows forms libc lacks (WCHAR is 16 bits here) */

uint32_t crt_wcslen(const WCHAR *s)
{
    const WCHAR *p = s;
    while (*p) p++;
    return (uint32_t)(p - s);
}

WCHAR *crt_wcsstr(const WCHAR *s, const WCHAR *sub)
{
    for (;; s++) {
        size_t k = 0;
        while (sub[k] && s[k] == sub[k]) k++;
        if (!sub[k]) return (WCHAR *)s;
        if (!*s) return NULL;
    }
}

/* The _s forms: on a bad argument errno is set and the default invalid-parameter handler ends the process. */
static int crt_invalid(int e)
{
    errno = e;
    fputs("invalid parameter passed to C runtime function\n", stderr);
    abort();
}

int crt_strcpy_s(char *dst, uint32_t size, const char *src)
{
    if (!dst || !size) return crt_invalid(EINVAL);
    if (!src || strlen(src) >= size) return *dst = 0, crt_invalid(src ? ERANGE : EINVAL);
    strcpy(dst, src);
    return 0;
}

int crt_memcpy_s(void *dst, uint32_t size, const void *src, uint32_t n)
{
    if (!n) return 0;
    if (!dst) return crt_invalid(EINVAL);
    if (!src || size < n) return memset(dst, 0, size), crt_invalid(src ? ERANGE : EINVAL);
    memcpy(dst, src, n);
    return 0;
}

int crt_memmove_s(void *dst, uint32_t size, const void *src, uint32_t n)
{
    if (!n) return 0;
    if (!dst || !src || size < n) return crt_invalid(dst && src ? ERANGE : EINVAL);
    memmove(dst, src, n);
    return 0;
}
