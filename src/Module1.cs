/*
 * Holds the program's process-wide state as static fields and declares the native functions that
 * the rest of the program calls through P/Invoke. Every field carries FixedAddressValueType, so
 * its storage stays at one address for its whole lifetime and can be handed to native code by
 * pointer. For example, a WSAData or sockaddr_in field can be passed to Winsock and filled in
 * place. The named fields gather printer data in two parallel sets, unprefixed ones and REST_NET_
 * ones, alongside buffers, handles, counters and flags, while the rest hold C++ runtime support
 * data such as type-information records, locale ids and exception descriptors. The extern
 * declarations pass raw pointers, so callers own every buffer's size, lifetime and terminator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Used only through its static members, so there is exactly one copy of each value in the process.
/// The whole program therefore sees one current printer address, one set of buffers, one last error
/// code and one set of flags at a time. Two threads working at once, such as a search running while
/// status is being read, share and overwrite the same fields.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType fixes the address of a static value-type field for its whole lifetime,
    /// and this applies to every field below. A pointer taken to supportedPrinters stays valid
    /// across garbage collections, as does one passed to a native call that keeps it. Because the
    /// attribute marks value-type fields, assigning one of these fields to another copies the whole
    /// value rather than sharing it.
    /// </summary>
    [FixedAddressValueType]
    internal static a.bq supportedPrinters;

    [FixedAddressValueType]
    internal static int ajr;

    [FixedAddressValueType]
    internal static int ajs;

    [FixedAddressValueType]
    internal static int ajt;

    /// <summary>
    /// Fields of the _s__RTTI* types hold C++ run-time type information records: complete object
    /// locators, class hierarchy descriptors and base class descriptors. dynamic_cast, typeid and
    /// C++ exception matching read them through stored pointers, so these records must keep their
    /// addresses for as long as the process runs.
    /// </summary>
    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aop;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aor;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aot;

    [FixedAddressValueType]
    internal static kh aou;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aow;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aoy;

    [FixedAddressValueType]
    internal static kh aoz;

    [FixedAddressValueType]
    internal static ki apa;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 apb;

    [FixedAddressValueType]
    internal static kj apd;

    [FixedAddressValueType]
    internal static ki ape;

    [FixedAddressValueType]
    internal static kh apf;

    [FixedAddressValueType]
    internal static kk aph;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor apj;

    /// <summary>
    /// _s__CatchableType and _s__ThrowInfo records describe the types of thrown C++ exceptions. A
    /// _s__ThrowInfo address is what _CxxThrowException, declared below, takes as its second
    /// argument. The catch side matches the thrown object against the catchable types that record
    /// lists.
    /// </summary>
    [FixedAddressValueType]
    internal static _s__CatchableType apl;

    [FixedAddressValueType]
    internal static kl apm;

    /// <summary>
    /// Each REST_NET_ field has an unprefixed counterpart of near-identical name:
    /// zErrorWarningList, ErrorWarningListBodySize, ErrorWarningListBody, SupportedPrinterCount and
    /// deviceName. They are separate statics, so filling one set leaves the other exactly as it
    /// was. A reader has to take its values from the set that was last filled.
    /// </summary>
    [FixedAddressValueType]
    internal static a.km REST_NET_zErrorWarningList;

    [FixedAddressValueType]
    internal static _s__ThrowInfo app;

    /// <summary>
    /// This size and REST_NET_ErrorWarningListBody are distinct statics, and nothing ties them
    /// together. Whatever writes the body must update this size in the same step, or a reader will
    /// apply an old length to new content.
    /// </summary>
    [FixedAddressValueType]
    internal static int REST_NET_ErrorWarningListBodySize;

    [FixedAddressValueType]
    internal static a.kn apq;

    [FixedAddressValueType]
    internal static int einrueck;

    [FixedAddressValueType]
    internal static a.ko aps;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor apt;

    [FixedAddressValueType]
    internal static a.kp apu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor apw;

    [FixedAddressValueType]
    internal static _s__CatchableType apx;

    [FixedAddressValueType]
    internal static kq apz;

    [FixedAddressValueType]
    internal static kr aqb;

    [FixedAddressValueType]
    internal static kk aqd;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aqf;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aqg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aqi;

    [FixedAddressValueType]
    internal static a.ks aqk;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aqm;

    [FixedAddressValueType]
    internal static kt aqn;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aqp;

    [FixedAddressValueType]
    internal static ku aqq;

    [FixedAddressValueType]
    internal static a.kp aqs;

    [FixedAddressValueType]
    internal static ku aqt;

    [FixedAddressValueType]
    internal static a.kp aqv;

    [FixedAddressValueType]
    internal static a.kv aqw;

    [FixedAddressValueType]
    internal static kx aqx;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aqy;

    [FixedAddressValueType]
    internal static ky aqz;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator arb;

    [FixedAddressValueType]
    internal static _s__CatchableType arc;

    [FixedAddressValueType]
    internal static a.kp ard;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor arf;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 arh;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor arj;

    [FixedAddressValueType]
    internal static a.kz REST_NET_ErrorWarningListBody;

    [FixedAddressValueType]
    internal static la ark;

    [FixedAddressValueType]
    internal static kl arm;

    [FixedAddressValueType]
    internal static kh arn;

    [FixedAddressValueType]
    internal static _s__ThrowInfo aro;

    [FixedAddressValueType]
    internal static a.lc arp;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ars;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor art;

    [FixedAddressValueType]
    internal static a.kp arv;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 arx;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor arz;

    [FixedAddressValueType]
    internal static ld asa;

    [FixedAddressValueType]
    internal static _s__ThrowInfo asd;

    [FixedAddressValueType]
    internal static ki asf;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor asg;

    [FixedAddressValueType]
    internal static kr ash;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator asj;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator asm;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 asn;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aso;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor asp;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator asq;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 asr;

    [FixedAddressValueType]
    internal static ld ass;

    [FixedAddressValueType]
    internal static lf asu;

    [FixedAddressValueType]
    internal static uint restSocket;

    [FixedAddressValueType]
    internal static lg asx;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator asz;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ata;

    [FixedAddressValueType]
    internal static double atb;

    [FixedAddressValueType]
    internal static kr atc;

    [FixedAddressValueType]
    internal static a.lc atd;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ate;

    [FixedAddressValueType]
    internal static kh atg;

    [FixedAddressValueType]
    internal static kl ath;

    [FixedAddressValueType]
    internal static a.kp ati;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor atk;

    [FixedAddressValueType]
    internal static ki atl;

    [FixedAddressValueType]
    internal static ld atn;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ato;

    [FixedAddressValueType]
    internal static lh atp;

    [FixedAddressValueType]
    internal static kr atr;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ats;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 att;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 atu;

    [FixedAddressValueType]
    internal static li atw;

    [FixedAddressValueType]
    internal static ki atx;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aua;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator auc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType aud;

    [FixedAddressValueType]
    internal static a.lc aue;

    /// <summary>
    /// This count and the list it describes are separate fields. It is the only bound a loop over
    /// that list has, so it must never exceed the list's capacity and must be rewritten whenever
    /// the list is refilled.
    /// </summary>
    [FixedAddressValueType]
    internal static int REST_NET_SupportedPrinterCount;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aug;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aui;

    [FixedAddressValueType]
    internal static ld auk;

    [FixedAddressValueType]
    internal static kh aun;

    [FixedAddressValueType]
    internal static kr auo;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aup;

    [FixedAddressValueType]
    internal static a.lk REST_NET_deviceName;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aur;

    [FixedAddressValueType]
    internal static ll aut;

    [FixedAddressValueType]
    internal static kr auu;

    [FixedAddressValueType]
    internal static a.kp auw;

    [FixedAddressValueType]
    internal static kl ava;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 avc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 avf;

    [FixedAddressValueType]
    internal static kk avg;

    [FixedAddressValueType]
    internal static kh avj;

    [FixedAddressValueType]
    internal static _s__CatchableType avl;

    [FixedAddressValueType]
    internal static a.lc avm;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 avo;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 avq;

    [FixedAddressValueType]
    internal static a.lp avr;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator avs;

    [FixedAddressValueType]
    internal static a.lq avt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 avv;

    [FixedAddressValueType]
    internal static kl avw;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator avx;

    [FixedAddressValueType]
    internal static std.jv DiscoveredIPList;

    [FixedAddressValueType]
    internal static kk avz;

    [FixedAddressValueType]
    internal static a.kp awb;

    [FixedAddressValueType]
    internal static kk awc;

    [FixedAddressValueType]
    internal static kh awd;

    [FixedAddressValueType]
    internal static a.kn awe;

    [FixedAddressValueType]
    internal static a.kp awg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 awi;

    [FixedAddressValueType]
    internal static lr awk;

    [FixedAddressValueType]
    internal static _s__CatchableType awm;

    [FixedAddressValueType]
    internal static a.lp awo;

    [FixedAddressValueType]
    internal static kj awq;

    [FixedAddressValueType]
    internal static kh aws;

    [FixedAddressValueType]
    internal static kr awt;

    /// <summary>
    /// Raw pointers to C++ locale facets. A facet belongs to the locales that reference it, so such
    /// a pointer is valid only while one of those locales lives. It must not be released through
    /// free or OperatorDelete.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe std.locale.facet* awu;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aww;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor awx;

    [FixedAddressValueType]
    internal static a.lq awz;

    [FixedAddressValueType]
    internal static a.lc axb;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 axe;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 axf;

    [FixedAddressValueType]
    internal static kj axg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 axi;

    [FixedAddressValueType]
    internal static lf axl;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor axn;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 axp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 axq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator axr;

    [FixedAddressValueType]
    internal static int axt;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor axu;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 axw;

    [FixedAddressValueType]
    internal static la axx;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor axy;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator axz;

    [FixedAddressValueType]
    internal static kl aya;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ayc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aye;

    [FixedAddressValueType]
    internal static kx ayg;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ayh;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ayj;

    [FixedAddressValueType]
    internal static double ayk;

    /// <summary>
    /// This field has the type of WSAStartup's second parameter, and because its address is fixed,
    /// a pointer to it can be passed and WSAStartup writes the negotiated version and limits
    /// straight into it. A second WSAData field, bkr, also exists. Each successful WSAStartup adds
    /// one to Winsock's internal count and needs its own WSACleanup.
    /// </summary>
    [FixedAddressValueType]
    internal static WSAData wsaData;

    [FixedAddressValueType]
    internal static a.lv aym;

    [FixedAddressValueType]
    internal static int noOfAnswers;

    [FixedAddressValueType]
    internal static a.lc ayo;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ayq;

    /// <summary>
    /// There is one current-printer address for the whole process, so choosing another printer
    /// replaces it for every reader. REST_NET_PRINTER_IP is a different field and does not change
    /// with it.
    /// </summary>
    [FixedAddressValueType]
    internal static a.lw CURRENT_PRINTER_IP;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ayr;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ayt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ayw;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ayz;

    [FixedAddressValueType]
    internal static a.kv aza;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 azc;

    [FixedAddressValueType]
    internal static kh azf;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator azg;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor azj;

    [FixedAddressValueType]
    internal static _s__CatchableType azk;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor azl;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 azn;

    [FixedAddressValueType]
    internal static int azp;

    [FixedAddressValueType]
    internal static lf azq;

    [FixedAddressValueType]
    internal static ku azs;

    [FixedAddressValueType]
    internal static a.kp azt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 azu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType azv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType azx;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator azz;

    [FixedAddressValueType]
    internal static kl baa;

    [FixedAddressValueType]
    internal static a.lc bac;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bad;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bae;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor baf;

    [FixedAddressValueType]
    internal static kt bag;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bah;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bai;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 baj;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bal;

    [FixedAddressValueType]
    internal static kq bam;

    [FixedAddressValueType]
    internal static uint bao;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bap;

    [FixedAddressValueType]
    internal static a.kp baq;

    [FixedAddressValueType]
    internal static kh bas;

    [FixedAddressValueType]
    internal static ld bat;

    [FixedAddressValueType]
    internal static kl bau;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bav;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bax;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bay;

    [FixedAddressValueType]
    internal static lx bba;

    [FixedAddressValueType]
    internal static ly bbc;

    [FixedAddressValueType]
    internal static lz bbd;

    [FixedAddressValueType]
    internal static int bbe;

    [FixedAddressValueType]
    internal static ky bbg;

    [FixedAddressValueType]
    internal static lg bbh;

    [FixedAddressValueType]
    internal static a.kp bbi;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bbl;

    [FixedAddressValueType]
    internal static a.lc bbn;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bbp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bbt;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bbv;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bbw;

    [FixedAddressValueType]
    internal static md bcb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bcc;

    [FixedAddressValueType]
    internal static a.kp bce;

    [FixedAddressValueType]
    internal static ky bch;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bck;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bcl;

    [FixedAddressValueType]
    internal static a.kn bcm;

    [FixedAddressValueType]
    internal static kh bco;

    [FixedAddressValueType]
    internal static int bcr;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bct;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bcw;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bcx;

    [FixedAddressValueType]
    internal static a.kp bcz;

    [FixedAddressValueType]
    internal static a.lp bdb;

    [FixedAddressValueType]
    internal static ld bdg;

    [FixedAddressValueType]
    internal static a.ks bdi;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bdl;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bdn;

    [FixedAddressValueType]
    internal static kh bdr;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bds;

    [FixedAddressValueType]
    internal static ki bdu;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bdw;

    /// <summary>
    /// This list and numBroadCastAdressListEntries are separate statics. The count is the only
    /// limit a loop over the list has, so it must be rewritten whenever the list is rebuilt, or a
    /// loop will walk stale or missing entries.
    /// </summary>
    [FixedAddressValueType]
    internal static a.mg IPv4_BroadCastAdressList;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* bdy;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* bea;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bee;

    /// <summary>
    /// REST_NET_ErrorWarningList and ErrorWarningList have different types and separate storage.
    /// Code that handles both sets cannot pass one where the other is expected, and it has to read
    /// each from its own set.
    /// </summary>
    [FixedAddressValueType]
    internal static a.mi REST_NET_ErrorWarningList;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bej;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bem;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 beo;

    [FixedAddressValueType]
    internal static kr bep;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor beq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bet;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator beu;

    [FixedAddressValueType]
    internal static ld bew;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bey;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bez;

    [FixedAddressValueType]
    internal static a.kp bfb;

    [FixedAddressValueType]
    internal static kh bfh;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bfj;

    [FixedAddressValueType]
    internal static a.lc bfn;

    [FixedAddressValueType]
    internal static a.lp bfp;

    [FixedAddressValueType]
    internal static kr bfs;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bft;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bfu;

    /// <summary>
    /// sockaddr_in is the 16-byte IPv4 address form that sendto, recvfrom, connect and getpeername
    /// accept after a cast to sockaddr*. The length passed with it is 16. sin_port and sin_addr
    /// must be in network byte order: port 80 (0x0050) is stored as htons(80), which is 0x5000 on
    /// x86.
    /// </summary>
    [FixedAddressValueType]
    internal static sockaddr_in printerAddress;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bfz;

    [FixedAddressValueType]
    internal static a.lp bgc;

    [FixedAddressValueType]
    internal static int numBroadCastAdressListEntries;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bge;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bgf;

    [FixedAddressValueType]
    internal static kh bgh;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bgj;

    [FixedAddressValueType]
    internal static a.lc bgl;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bgn;

    [FixedAddressValueType]
    internal static a.kp bgo;

    /// <summary>
    /// This list, DiscoveredIPList and noOfAnswers are independent statics and are never cleared as
    /// a group. A new search that resets one of them leaves the others holding results from the
    /// previous search unless they are reset too.
    /// </summary>
    [FixedAddressValueType]
    internal static a.ml ALL_IP_ADRESSES_WHICH_DID_ANSWER_OUR_SEARCH_REQUEST;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bgr;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bgt;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bhc;

    [FixedAddressValueType]
    internal static kr bhe;

    /// <summary>
    /// Header and body are kept as separate statics for each transport: REST_NET_HEADER and
    /// REST_NET_BODY here, REST_USB_HEADER and REST_USB_BODY further down. A network exchange and a
    /// USB exchange do not overwrite each other's last message, but two exchanges on the same
    /// transport do.
    /// </summary>
    [FixedAddressValueType]
    internal static a.mn REST_NET_HEADER;

    [FixedAddressValueType]
    internal static ld bhm;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bhn;

    /// <summary>
    /// recvfrom writes the sender's address into the sockaddr it is given and updates the length
    /// argument. That length must be set to 16 before every call, because a smaller value makes
    /// recvfrom fail with WSAEFAULT.
    /// </summary>
    [FixedAddressValueType]
    internal static sockaddr_in senderAddress;

    [FixedAddressValueType]
    internal static li bhx;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bhz;

    [FixedAddressValueType]
    internal static kj bid;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bif;

    [FixedAddressValueType]
    internal static _s__ThrowInfo big;

    /// <summary>
    /// The read and write buffers are distinct statics, so a reply landing here never overwrites a
    /// request still held in WriteRestBuffer. Each has one fixed address, so a pointer into either
    /// stays valid across native calls.
    /// </summary>
    [FixedAddressValueType]
    internal static a.mp ReadRestBuffer;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bii;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bin;

    [FixedAddressValueType]
    internal static kh bip;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bir;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 biv;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bix;

    [FixedAddressValueType]
    internal static kq biy;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bja;

    [FixedAddressValueType]
    internal static a.lc bjb;

    [FixedAddressValueType]
    internal static a.kp bje;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bjg;

    [FixedAddressValueType]
    internal static kq bjh;

    [FixedAddressValueType]
    internal static a.lc bji;

    [FixedAddressValueType]
    internal static a.lp bjk;

    [FixedAddressValueType]
    internal static a.kp bjn;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bjr;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bjt;

    [FixedAddressValueType]
    internal static uint discoverySocket;

    [FixedAddressValueType]
    internal static a.ko bjx;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bjy;

    /// <summary>
    /// recv and recvfrom add no terminator to the bytes they store. Before the content is treated
    /// as a C string for FindSubstring, strncmp, atoi or strlen, a zero has to be written just
    /// after the returned byte count. That means one byte must be left free: receive at most 1023
    /// bytes into a 1024-byte buffer.
    /// </summary>
    [FixedAddressValueType]
    internal static a.mv recvbuff;

    [FixedAddressValueType]
    internal static kt bkh;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bki;

    [FixedAddressValueType]
    internal static la bkl;

    [FixedAddressValueType]
    internal static a.mw REST_NET_BODY;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bkn;

    [FixedAddressValueType]
    internal static kh bkp;

    [FixedAddressValueType]
    internal static WSAData bkr;

    [FixedAddressValueType]
    internal static a.lc bks;

    [FixedAddressValueType]
    internal static lf bkv;

    [FixedAddressValueType]
    internal static kr bky;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor blb;

    [FixedAddressValueType]
    internal static la blf;

    [FixedAddressValueType]
    internal static a.mx REST_NET_PRINTER_IP;

    [FixedAddressValueType]
    internal static kh blg;

    [FixedAddressValueType]
    internal static a.mz LocalNetworkAdapters;

    [FixedAddressValueType]
    internal static a.kp bss;

    [FixedAddressValueType]
    internal static a.na _printerName;

    [FixedAddressValueType]
    internal static int btd;

    [FixedAddressValueType]
    internal static a.nc CURRENT_PRINTER_NAME;

    [FixedAddressValueType]
    internal static int btz;

    [FixedAddressValueType]
    internal static int bua;

    [FixedAddressValueType]
    internal static int bub;

    [FixedAddressValueType]
    internal static int noOfPrinters;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bvk;

    [FixedAddressValueType]
    internal static int bvl;

    [FixedAddressValueType]
    internal static a.oj VersionString;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bvn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bvp;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bvr;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bvu;

    /// <summary>
    /// There is one ErrorCode for the whole process, and every step that sets it replaces the
    /// previous value. The value has to be read straight after the call being checked, before any
    /// other call that may set it.
    /// </summary>
    [FixedAddressValueType]
    internal static ErrorCode lastError;

    [FixedAddressValueType]
    internal static int bvv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bvx;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bvy;

    [FixedAddressValueType]
    internal static a.ps USB_PRINT_CHANNEL_CMD_BUFFER;

    [FixedAddressValueType]
    internal static uint bxj;

    /// <summary>
    /// Declared void*, the type that CreateFileW returns and that ReadFile, WriteFile,
    /// DeviceIoControl and CloseHandle take. CreateFileW reports failure with INVALID_HANDLE_VALUE
    /// (all bits set) rather than null, so a test against null does not catch a failed open. A
    /// handle must not be used again once it has been passed to CloseHandle.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* USBFileHandleRest;

    /// <summary>
    /// Bytes sent from this buffer through WriteFile or send are only fully delivered when the
    /// reported count equals the requested length, so the buffer has to keep its content until that
    /// point.
    /// </summary>
    [FixedAddressValueType]
    internal static a.pt WriteRestBuffer;

    [FixedAddressValueType]
    internal static a.pv _IPv4DomainName;

    [FixedAddressValueType]
    internal static int ErrorWarningListBodySize;

    [FixedAddressValueType]
    internal static double bxl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bxm;

    [FixedAddressValueType]
    internal static a.px DeviceID;

    [FixedAddressValueType]
    internal static int bxo;

    /// <summary>
    /// ErrorWarningList, zErrorWarningList and ErrorWarningListBody are separate statics with
    /// different types. Refreshing one does not refresh the others, so they match only if the code
    /// that fills them writes all of them together.
    /// </summary>
    [FixedAddressValueType]
    internal static a.py ErrorWarningList;

    [FixedAddressValueType]
    internal static a.pz BaseFirmwareVersionString;

    [FixedAddressValueType]
    internal static a.qa zErrorWarningList;

    [FixedAddressValueType]
    internal static a.qd _Hostname;

    [FixedAddressValueType]
    internal static int SupportedPrinterCount;

    /// <summary>
    /// SetupDiGetDeviceInterfaceDetailW returns a device path as a wide string inside a buffer the
    /// caller supplies. A path kept here has to be copied out before that buffer is freed, and it
    /// is the name that CreateFileW opens.
    /// </summary>
    [FixedAddressValueType]
    internal static a.qe devicePathPrint;

    [FixedAddressValueType]
    internal static double bxq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bxr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bxt;

    [FixedAddressValueType]
    internal static a.qf _BonjourPrintServiceWithHighestPrio;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bxv;

    [FixedAddressValueType]
    internal static a.qg _BonjourDomainName;

    /// <summary>
    /// _BonjourIsEnabled is an int, while _BonjourEnabled, _BonjourServiceName, _BonjourDomainName
    /// and this field have their own types. Each is stored separately, so changing one leaves the
    /// rest unchanged.
    /// </summary>
    [FixedAddressValueType]
    internal static BonjourPrintService _BonjourPrintService;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bxz;

    [FixedAddressValueType]
    internal static a.qi REST_USB_BODY;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bya;

    /// <summary>
    /// A handle of the same kind as USBFileHandleRest, but independent of it: each comes from its
    /// own CreateFileW call and needs its own CloseHandle. Closing one leaves the other open.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* USBFileHandlePrint;

    [FixedAddressValueType]
    internal static a.qj ErrorWarningListBody;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe byb;

    [FixedAddressValueType]
    internal static a.qk _BonjourServiceName;

    [FixedAddressValueType]
    internal static a.ql _BonjourEnabled;

    [FixedAddressValueType]
    internal static a.qm tmpRestPath;

    [FixedAddressValueType]
    internal static int SupportedRestDevicesCount;

    [FixedAddressValueType]
    internal static a.qn byd;

    [FixedAddressValueType]
    internal static a.qo _IPv6DomainName;

    [FixedAddressValueType]
    internal static a.qq devicePathRest;

    [FixedAddressValueType]
    internal static a.qr PrinterPath;

    [FixedAddressValueType]
    internal static a.qs REST_USB_HEADER;

    [FixedAddressValueType]
    internal static a.qt deviceName;

    /// <summary>
    /// oemVal and printerStatusStruct are two separate PrinterStatus_t values. Assigning one to the
    /// other copies the whole value, and later changes to either do not show in the other.
    /// </summary>
    [FixedAddressValueType]
    internal static PrinterStatus_t oemVal;

    [FixedAddressValueType]
    internal static int _BonjourIsEnabled;

    [FixedAddressValueType]
    internal static int bzv;

    [FixedAddressValueType]
    internal static double bzw;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType bzx;

    [FixedAddressValueType]
    internal static int bzy;

    [FixedAddressValueType]
    internal static int caa;

    [FixedAddressValueType]
    internal static int cab;

    [FixedAddressValueType]
    internal static double cac;

    [FixedAddressValueType]
    internal static int cad;

    [FixedAddressValueType]
    internal static int cae;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType caf;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cah;

    [FixedAddressValueType]
    internal static int caj;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cak;

    [FixedAddressValueType]
    internal static int cal;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe caq;

    [FixedAddressValueType]
    internal static uint car;

    [FixedAddressValueType]
    internal static int cas;

    [FixedAddressValueType]
    internal static int cau;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cav;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe caw;

    [FixedAddressValueType]
    internal static uint cax;

    [FixedAddressValueType]
    internal static int caz;

    [FixedAddressValueType]
    internal static uint cba;

    [FixedAddressValueType]
    internal static int cbb;

    [FixedAddressValueType]
    internal static int cbc;

    [FixedAddressValueType]
    internal static int cbe;

    [FixedAddressValueType]
    internal static int cbh;

    [FixedAddressValueType]
    internal static int cbi;

    [FixedAddressValueType]
    internal static uint cbk;

    [FixedAddressValueType]
    internal static double cbl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cbm;

    [FixedAddressValueType]
    internal static int cbo;

    [FixedAddressValueType]
    internal static double cbp;

    [FixedAddressValueType]
    internal static int cbq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cbr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cbt;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cbv;

    [FixedAddressValueType]
    internal static int cbw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ccb;

    [FixedAddressValueType]
    internal static int ccc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cce;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ccf;

    [FixedAddressValueType]
    internal static double ccl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ccm;

    [FixedAddressValueType]
    internal static int cco;

    [FixedAddressValueType]
    internal static double ccp;

    [FixedAddressValueType]
    internal static int ccq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ccr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cct;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ccv;

    [FixedAddressValueType]
    internal static int ccw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cdb;

    [FixedAddressValueType]
    internal static int cdc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cde;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cdf;

    [FixedAddressValueType]
    internal static double cdl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cdm;

    [FixedAddressValueType]
    internal static int cdo;

    [FixedAddressValueType]
    internal static double cdp;

    [FixedAddressValueType]
    internal static int cdq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cdr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cdt;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cdv;

    [FixedAddressValueType]
    internal static int cdw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ceb;

    [FixedAddressValueType]
    internal static int cec;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cee;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cef;

    [FixedAddressValueType]
    internal static double cel;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cem;

    [FixedAddressValueType]
    internal static int ceo;

    [FixedAddressValueType]
    internal static double cep;

    [FixedAddressValueType]
    internal static int ceq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cer;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cet;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cev;

    [FixedAddressValueType]
    internal static int cew;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cfb;

    [FixedAddressValueType]
    internal static int cfc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cfe;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cff;

    [FixedAddressValueType]
    internal static double cfl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cfm;

    [FixedAddressValueType]
    internal static int cfo;

    [FixedAddressValueType]
    internal static double cfp;

    [FixedAddressValueType]
    internal static int cfq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cfr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cft;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cfv;

    [FixedAddressValueType]
    internal static int cfw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cgb;

    [FixedAddressValueType]
    internal static int cgc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cge;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cgf;

    [FixedAddressValueType]
    internal static double cgl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cgm;

    [FixedAddressValueType]
    internal static int cgo;

    [FixedAddressValueType]
    internal static double cgp;

    [FixedAddressValueType]
    internal static int cgq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cgr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cgt;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cgv;

    [FixedAddressValueType]
    internal static int cgw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe chb;

    [FixedAddressValueType]
    internal static int chc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType che;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe chf;

    [FixedAddressValueType]
    internal static double chl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType chm;

    [FixedAddressValueType]
    internal static int cho;

    [FixedAddressValueType]
    internal static double chp;

    [FixedAddressValueType]
    internal static int chq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType chr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cht;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe chv;

    [FixedAddressValueType]
    internal static int chw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cib;

    [FixedAddressValueType]
    internal static int cic;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cie;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cif;

    [FixedAddressValueType]
    internal static double cil;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cim;

    [FixedAddressValueType]
    internal static int cio;

    [FixedAddressValueType]
    internal static double cip;

    [FixedAddressValueType]
    internal static int ciq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cir;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cit;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe civ;

    [FixedAddressValueType]
    internal static int ciw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cjb;

    [FixedAddressValueType]
    internal static int cjc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cje;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cjf;

    [FixedAddressValueType]
    internal static double cjl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cjm;

    [FixedAddressValueType]
    internal static int cjo;

    [FixedAddressValueType]
    internal static double cjp;

    [FixedAddressValueType]
    internal static int cjq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cjr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cjt;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cjv;

    [FixedAddressValueType]
    internal static int cjw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ckb;

    [FixedAddressValueType]
    internal static int ckc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cke;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ckf;

    [FixedAddressValueType]
    internal static double ckl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ckm;

    [FixedAddressValueType]
    internal static int cko;

    [FixedAddressValueType]
    internal static double ckp;

    [FixedAddressValueType]
    internal static int ckq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ckr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ckt;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ckv;

    [FixedAddressValueType]
    internal static int ckw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe clb;

    [FixedAddressValueType]
    internal static int clc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cle;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe clf;

    [FixedAddressValueType]
    internal static a.lc cmm;

    [FixedAddressValueType]
    internal static a.lp cmn;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator cmo;

    [FixedAddressValueType]
    internal static xx cmp;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator cmq;

    [FixedAddressValueType]
    internal static ky cms;

    /// <summary>
    /// A plain static bool with no lock or volatile access declared on it. A value written on one
    /// thread is only guaranteed to be seen by another thread when both sides go through a lock or
    /// a volatile read and write. The same holds for searchingForPrinter, ext_debug and the other
    /// flags here.
    /// </summary>
    [FixedAddressValueType]
    internal static bool needToUpdatePrinterMarginsForm;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor cmv;

    [FixedAddressValueType]
    internal static kr cmx;

    [FixedAddressValueType]
    internal static xy cmz;

    [FixedAddressValueType]
    internal static xz cna;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator cnc;

    [FixedAddressValueType]
    internal static ya cnd;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cnf;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cnh;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cnj;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cnk;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator cnm;

    [FixedAddressValueType]
    internal static double cno;

    [FixedAddressValueType]
    internal static xx cnp;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor cnq;

    [FixedAddressValueType]
    internal static a.ko cnr;

    [FixedAddressValueType]
    internal static yb cns;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cnu;

    [FixedAddressValueType]
    internal static kr cnv;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor cnw;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cnx;

    [FixedAddressValueType]
    internal static kh cny;

    [FixedAddressValueType]
    internal static a.kn coa;

    [FixedAddressValueType]
    internal static int CarriageSpeedLimit;

    [FixedAddressValueType]
    internal static InkLevel_t inkLevels;

    [FixedAddressValueType]
    internal static bool searchingForPrinter;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator cof;

    [FixedAddressValueType]
    internal static PrinterStatus_t printerStatusStruct;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor cog;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor coi;

    [FixedAddressValueType]
    internal static int SelectedLanguage;

    [FixedAddressValueType]
    internal static int cok;

    [FixedAddressValueType]
    internal static a.lv col;

    /// <summary>
    /// std.locale.id values identify a facet type within C++ locales. Each has to be a single
    /// object for the whole process so that every lookup of that facet type finds the same slot,
    /// and the fixed address keeps it single.
    /// </summary>
    [FixedAddressValueType]
    internal static std.locale.id con;

    [FixedAddressValueType]
    internal static double cop;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor coq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator cor;

    [FixedAddressValueType]
    internal static kr cos;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor cou;

    [FixedAddressValueType]
    internal static a.lp cov;

    [FixedAddressValueType]
    internal static int cox;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator coy;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cpa;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cpc;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cpe;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cpg;

    [FixedAddressValueType]
    internal static a.lc cph;

    [FixedAddressValueType]
    internal static int cpj;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor cpl;

    [FixedAddressValueType]
    internal static a.lp cpo;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cpt;

    [FixedAddressValueType]
    internal static bool ext_debug;

    [FixedAddressValueType]
    internal static a.lc cpu;

    [FixedAddressValueType]
    internal static int cpx;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cpz;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cqa;

    [FixedAddressValueType]
    internal static a.lp cqd;

    [FixedAddressValueType]
    internal static xy cqg;

    [FixedAddressValueType]
    internal static la cqi;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cqj;

    [FixedAddressValueType]
    internal static a.lc cqk;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cqo;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cqq;

    [FixedAddressValueType]
    internal static ki cqr;

    [FixedAddressValueType]
    internal static xy cqt;

    [FixedAddressValueType]
    internal static a.lp cqw;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* cqy;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cra;

    [FixedAddressValueType]
    internal static yh crc;

    [FixedAddressValueType]
    internal static kr cre;

    [FixedAddressValueType]
    internal static a.lp crg;

    [FixedAddressValueType]
    internal static a.kv cri;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator crn;

    [FixedAddressValueType]
    internal static std.locale.id crp;

    [FixedAddressValueType]
    internal static yi crr;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* crs;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* csa;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor csf;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator csh;

    [FixedAddressValueType]
    internal static std.locale.id csl;

    [FixedAddressValueType]
    internal static a.kn cso;

    [FixedAddressValueType]
    internal static int csp;

    [FixedAddressValueType]
    internal static double csu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType csv;

    [FixedAddressValueType]
    internal static int csx;

    [FixedAddressValueType]
    internal static double csy;

    [FixedAddressValueType]
    internal static int csz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cta;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ctc;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cte;

    [FixedAddressValueType]
    internal static int ctf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ctk;

    [FixedAddressValueType]
    internal static int ctl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ctn;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cto;

    [FixedAddressValueType]
    internal static double ctu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ctv;

    [FixedAddressValueType]
    internal static int ctx;

    [FixedAddressValueType]
    internal static double cty;

    [FixedAddressValueType]
    internal static int ctz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cua;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cuc;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cue;

    [FixedAddressValueType]
    internal static int cuf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cuk;

    [FixedAddressValueType]
    internal static int cul;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cun;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cuo;

    [FixedAddressValueType]
    internal static int cuq;

    [FixedAddressValueType]
    internal static yi cvb;

    [FixedAddressValueType]
    internal static la cvc;

    [FixedAddressValueType]
    internal static double cve;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cvf;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator cvh;

    [FixedAddressValueType]
    internal static a.lp cvi;

    [FixedAddressValueType]
    internal static std.zj cvj;

    [FixedAddressValueType]
    internal static a.lc cvl;

    [FixedAddressValueType]
    internal static double cvn;

    [FixedAddressValueType]
    internal static bool cvo;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cvq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cvs;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cvu;

    [FixedAddressValueType]
    internal static int cvv;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cwb;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 cwc;

    /// <summary>
    /// A raw pointer to narrow characters, the form the CRT string functions below take. Its type
    /// says nothing about ownership, so the storage it points into decides who frees it. It must
    /// not be used after that storage is released.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe sbyte* mfg;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cwe;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor cwf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cwh;

    [FixedAddressValueType]
    internal static a.lp cwi;

    [FixedAddressValueType]
    internal static double cwr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cws;

    [FixedAddressValueType]
    internal static double cwu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cwv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cwx;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cwz;

    [FixedAddressValueType]
    internal static int cxa;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cxf;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cxg;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cxh;

    [FixedAddressValueType]
    internal static int cxl;

    [FixedAddressValueType]
    internal static double cxo;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cxp;

    [FixedAddressValueType]
    internal static b.Progress.State cxr;

    [FixedAddressValueType]
    internal static double cxt;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cxu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cxw;

    [FixedAddressValueType]
    internal static bool cxy;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cya;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cye;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cyg;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cyh;

    [FixedAddressValueType]
    internal static b.Progress.State cyi;

    [FixedAddressValueType]
    internal static int cyk;

    [FixedAddressValueType]
    internal static b.Progress.State cyn;

    [FixedAddressValueType]
    internal static b.Progress.State cyr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cyv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cyw;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cyy;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cza;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe czd;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType cze;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe czf;

    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType czj;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType czk;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType czm;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe czo;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe czr;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType czs;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe czt;

    [FixedAddressValueType]
    internal static unsafe void* czv;

    [FixedAddressValueType]
    internal static int czw;

    [FixedAddressValueType]
    internal static kq daf;

    [FixedAddressValueType]
    internal static abj dag;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dah;

    [FixedAddressValueType]
    internal static _s__CatchableType daj;

    [FixedAddressValueType]
    internal static _s__ThrowInfo dak;

    [FixedAddressValueType]
    internal static _s__ThrowInfo dal;

    [FixedAddressValueType]
    internal static double dan;

    [FixedAddressValueType]
    internal static abk dao;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 daq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType das;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dau;

    [FixedAddressValueType]
    internal static _s__CatchableType dav;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dax;

    [FixedAddressValueType]
    internal static std.tr1.abb day;

    [FixedAddressValueType]
    internal static a.ks daz;

    [FixedAddressValueType]
    internal static double dbb;

    [FixedAddressValueType]
    internal static ku dbc;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dbe;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dbf;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dbh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dbi;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dbk;

    [FixedAddressValueType]
    internal static kr dbl;

    [FixedAddressValueType]
    internal static _s__ThrowInfo dbn;

    [FixedAddressValueType]
    internal static ku dbq;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dbs;

    [FixedAddressValueType]
    internal static _s__CatchableType dbu;

    [FixedAddressValueType]
    internal static _s__CatchableType dbw;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dbx;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dbz;

    [FixedAddressValueType]
    internal static a.ks dcd;

    [FixedAddressValueType]
    internal static abl dce;

    [FixedAddressValueType]
    internal static kr dcg;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dct;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dcu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dcw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dcy;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ddb;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddc;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ddd;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddi;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddk;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ddm;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ddp;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddq;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ddr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddw;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ddy;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dea;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ded;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dee;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe def;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dej;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dek;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dem;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe deo;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe der;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType des;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe det;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dex;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dey;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dfa;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dfc;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dff;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dfg;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dfh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dfl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dfm;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dfo;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dfq;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dft;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dfu;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dfv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dfz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dga;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dgc;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dge;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dgh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dgi;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dgj;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dgn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dgo;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dgq;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dgs;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dgv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dgw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dgx;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhb;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhe;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dhg;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dhj;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhk;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dhl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhp;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhs;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dhu;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dhx;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dhy;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dhz;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dik;

    [FixedAddressValueType]
    internal static kr dim;

    [FixedAddressValueType]
    internal static double dio;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dip;

    [FixedAddressValueType]
    internal static a.lv dir;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dit;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator div;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dix;

    [FixedAddressValueType]
    internal static kh diy;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator diz;

    /// <summary>
    /// These are the category objects behind C++ error codes. Two error codes are equal only when
    /// their categories are the same object, so each category must exist once at a stable address.
    /// </summary>
    [FixedAddressValueType]
    internal static std._Generic_error_category dja;

    [FixedAddressValueType]
    internal static double djc;

    [FixedAddressValueType]
    internal static abv djd;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dje;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType djg;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dji;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe djk;

    [FixedAddressValueType]
    internal static a.lv djl;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe djq;

    [FixedAddressValueType]
    internal static abw djr;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor djt;

    [FixedAddressValueType]
    internal static abx djv;

    [FixedAddressValueType]
    internal static std._Iostream_error_category djx;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType djz;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dkb;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dkc;

    [FixedAddressValueType]
    internal static a.lv dkg;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dki;

    [FixedAddressValueType]
    internal static std._System_error_category dkn;

    [FixedAddressValueType]
    internal static kr dkp;

    [FixedAddressValueType]
    internal static a.aby dks;

    [FixedAddressValueType]
    internal static double dku;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dkv;

    [FixedAddressValueType]
    internal static long dkx;

    [FixedAddressValueType]
    internal static bool dkz;

    [FixedAddressValueType]
    internal static double dlb;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dlc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dle;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dlg;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dlk;

    [FixedAddressValueType]
    internal static int dll;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dln;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dlo;

    [FixedAddressValueType]
    internal static a.abz dlr;

    [FixedAddressValueType]
    internal static _s__ThrowInfo dlu;

    [FixedAddressValueType]
    internal static _s__CatchableType dlv;

    [FixedAddressValueType]
    internal static abl dlx;

    [FixedAddressValueType]
    internal static abl dlz;

    [FixedAddressValueType]
    internal static _s__CatchableType dmb;

    [FixedAddressValueType]
    internal static double dmd;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dme;

    [FixedAddressValueType]
    internal static double dmh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dmi;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dmk;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dmm;

    [FixedAddressValueType]
    internal static abl dmn;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dms;

    [FixedAddressValueType]
    internal static _s__CatchableType dmt;

    [FixedAddressValueType]
    internal static _s__ThrowInfo dmu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dmx;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dmy;

    [FixedAddressValueType]
    internal static _s__ThrowInfo dmz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dne;

    [FixedAddressValueType]
    internal static uint dnf;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dng;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dni;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dnk;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dnn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dno;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dnp;

    /// <summary>
    /// std.bad_alloc is the exception that C++ operator new throws when an allocation fails.
    /// OperatorNew below reports failure this way, while malloc reports it by returning null.
    /// </summary>
    [FixedAddressValueType]
    internal static std.bad_alloc dnr;

    [FixedAddressValueType]
    internal static std.locale.id dnz;

    [FixedAddressValueType]
    internal static kk dob;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dod;

    [FixedAddressValueType]
    internal static a.lc dof;

    [FixedAddressValueType]
    internal static std.locale.id dog;

    [FixedAddressValueType]
    internal static double doi;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 doj;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dok;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dom;

    [FixedAddressValueType]
    internal static std._Fac_tidy_reg_t don;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dop;

    [FixedAddressValueType]
    internal static bool dos;

    [FixedAddressValueType]
    internal static a.lc dot;

    [FixedAddressValueType]
    internal static double dov;

    [FixedAddressValueType]
    internal static unsafe std._Fac_node* dow;

    [FixedAddressValueType]
    internal static unsafe std.locale._Locimp* doy;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType doz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dpb;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dpd;

    [FixedAddressValueType]
    internal static kr dpe;

    [FixedAddressValueType]
    internal static a.lc dpf;

    [FixedAddressValueType]
    internal static std.locale dpg;

    [FixedAddressValueType]
    internal static kr dpi;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dpk;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dpp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dpq;

    [FixedAddressValueType]
    internal static unsafe std.locale._Locimp* dps;

    [FixedAddressValueType]
    internal static kr dpu;

    [FixedAddressValueType]
    internal static std.locale.id dpw;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dpy;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dpz;

    [FixedAddressValueType]
    internal static std.locale.id dqb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dqd;

    [FixedAddressValueType]
    internal static kt dqf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dqg;

    [FixedAddressValueType]
    internal static uint dqh;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dqk;

    [FixedAddressValueType]
    internal static ky dqm;

    [FixedAddressValueType]
    internal static int dqs;

    [FixedAddressValueType]
    internal static std.locale.id dqu;

    [FixedAddressValueType]
    internal static yb drc;

    [FixedAddressValueType]
    internal static std.bad_alloc dre;

    [FixedAddressValueType]
    internal static double drf;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor drg;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType drh;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator drj;

    [FixedAddressValueType]
    internal static uint drl;

    [FixedAddressValueType]
    internal static double drm;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType drn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType drp;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe drr;

    [FixedAddressValueType]
    internal static kr drs;

    [FixedAddressValueType]
    internal static uint dru;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dry;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dsa;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* dsb;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dsd;

    [FixedAddressValueType]
    internal static a.ack dse;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dsg;

    [FixedAddressValueType]
    internal static std.bad_alloc dsj;

    [FixedAddressValueType]
    internal static std.locale.id dsk;

    [FixedAddressValueType]
    internal static double dso;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dsp;

    /// <summary>
    /// This field has the type that InitLocksConstruct and InitLocksDestruct take by pointer, and
    /// its fixed address lets both receive the same object. Construction has to come first, and the
    /// destruct call has to be given this same object.
    /// </summary>
    [FixedAddressValueType]
    internal static std._Init_locks dsr;

    [FixedAddressValueType]
    internal static double dss;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dsu;

    [FixedAddressValueType]
    internal static std.jf dsw;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dsy;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dta;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dte;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dtf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dth;

    [FixedAddressValueType]
    internal static std.xr dtk;

    [FixedAddressValueType]
    internal static std._Init_cout dtn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dtp;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dtq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dts;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dtu;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dtx;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dty;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dtz;

    [FixedAddressValueType]
    internal static ld due;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dug;

    [FixedAddressValueType]
    internal static a.lc dui;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType duj;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor duk;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dul;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dun;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dup;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dus;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType duu;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe duv;

    [FixedAddressValueType]
    internal static acm dux;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dvc;

    [FixedAddressValueType]
    internal static __type_info_node __type_info_root_node;

    [FixedAddressValueType]
    internal static a.adm dwc;

    [FixedAddressValueType]
    internal static double dwd;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dwe;

    [FixedAddressValueType]
    internal static uint dwf;

    [FixedAddressValueType]
    internal static a.adn dwh;

    [FixedAddressValueType]
    internal static double dwi;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dwj;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dwl;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dwn;

    [FixedAddressValueType]
    internal static uint dwo;

    [FixedAddressValueType]
    internal static uint dwq;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dwt;

    [FixedAddressValueType]
    internal static a.ado dwu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dwv;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dww;

    [FixedAddressValueType]
    internal static a.adp dwy;

    [FixedAddressValueType]
    internal static uint dxb;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxd;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dxh;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dxk;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxl;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dxm;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxt;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dxv;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dxy;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType dxz;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dya;

    [FixedAddressValueType]
    internal static agk dzq;

    [FixedAddressValueType]
    internal static std.locale.id dzr;

    [FixedAddressValueType]
    internal static agl dzt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 dzv;

    [FixedAddressValueType]
    internal static kh dzy;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eaa;

    [FixedAddressValueType]
    internal static kl eab;

    [FixedAddressValueType]
    internal static a.agm eac;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eae;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eaf;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 eah;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eai;

    [FixedAddressValueType]
    internal static kh eak;

    [FixedAddressValueType]
    internal static agn eal;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 eam;

    [FixedAddressValueType]
    internal static std.locale.id ean;

    [FixedAddressValueType]
    internal static ago eap;

    [FixedAddressValueType]
    internal static std.locale.id ear;

    [FixedAddressValueType]
    internal static kr eat;

    [FixedAddressValueType]
    internal static ly eau;

    [FixedAddressValueType]
    internal static ki eaw;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eay;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 eba;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ebc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ebe;

    [FixedAddressValueType]
    internal static a.kp ebf;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ebh;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ebi;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ebj;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ebk;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ebm;

    [FixedAddressValueType]
    internal static kr ebn;

    [FixedAddressValueType]
    internal static a.agm ebo;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ebp;

    [FixedAddressValueType]
    internal static kh ebr;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ebt;

    [FixedAddressValueType]
    internal static a.ks ebv;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ebw;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ebx;

    [FixedAddressValueType]
    internal static a.ko ebz;

    [FixedAddressValueType]
    internal static agp eca;

    [FixedAddressValueType]
    internal static double ecb;

    [FixedAddressValueType]
    internal static a.agq ecc;

    [FixedAddressValueType]
    internal static ky ece;

    [FixedAddressValueType]
    internal static kr ecf;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ecg;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eci;

    [FixedAddressValueType]
    internal static kr eck;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ecl;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ecn;

    [FixedAddressValueType]
    internal static ki ecp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ecr;

    [FixedAddressValueType]
    internal static a.agm ecs;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ect;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ecu;

    [FixedAddressValueType]
    internal static std.locale.id ecv;

    [FixedAddressValueType]
    internal static agl ecx;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ecy;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ecz;

    [FixedAddressValueType]
    internal static kr eda;

    [FixedAddressValueType]
    internal static a.agm edb;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator edc;

    [FixedAddressValueType]
    internal static a.agq edd;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ede;

    [FixedAddressValueType]
    internal static kr edg;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* edh;

    [FixedAddressValueType]
    internal static agr edk;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator edl;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor edo;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator edq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator edr;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eds;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* edu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor edx;

    [FixedAddressValueType]
    internal static li edz;

    [FixedAddressValueType]
    internal static yb eec;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eee;

    [FixedAddressValueType]
    internal static agk eeg;

    [FixedAddressValueType]
    internal static kr eeh;

    [FixedAddressValueType]
    internal static a.ack eei;

    [FixedAddressValueType]
    internal static std.locale.id eej;

    [FixedAddressValueType]
    internal static a.agm eem;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor een;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eep;

    [FixedAddressValueType]
    internal static std.locale.id ees;

    [FixedAddressValueType]
    internal static a.ko eev;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eey;

    [FixedAddressValueType]
    internal static kl eez;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 efa;

    [FixedAddressValueType]
    internal static ki efb;

    [FixedAddressValueType]
    internal static agn efd;

    [FixedAddressValueType]
    internal static a.agq eff;

    [FixedAddressValueType]
    internal static double efh;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor efi;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor efj;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor efl;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor efo;

    [FixedAddressValueType]
    internal static agr efp;

    [FixedAddressValueType]
    internal static a.ks efr;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 eft;

    [FixedAddressValueType]
    internal static a.agm efv;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator efw;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 efy;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 efz;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ega;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType egc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ege;

    [FixedAddressValueType]
    internal static std.locale.id egg;

    [FixedAddressValueType]
    internal static kh egi;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* egj;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor egl;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* egn;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 egq;

    [FixedAddressValueType]
    internal static kh egs;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe egt;

    [FixedAddressValueType]
    internal static a.agq egu;

    [FixedAddressValueType]
    internal static std.locale.id egw;

    [FixedAddressValueType]
    internal static agp eha;

    [FixedAddressValueType]
    internal static a.lv ehc;

    [FixedAddressValueType]
    internal static std.locale.id ehe;

    [FixedAddressValueType]
    internal static ll ehh;

    [FixedAddressValueType]
    internal static std.locale.id ehk;

    [FixedAddressValueType]
    internal static std.locale.id ehm;

    [FixedAddressValueType]
    internal static yb eho;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ehp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ehq;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ehs;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ehu;

    [FixedAddressValueType]
    internal static a.kv ehw;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eib;

    [FixedAddressValueType]
    internal static kr eie;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eih;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe eii;

    [FixedAddressValueType]
    internal static std.locale.id eij;

    [FixedAddressValueType]
    internal static kr eim;

    [FixedAddressValueType]
    internal static a.ack eip;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 eir;

    [FixedAddressValueType]
    internal static kh eit;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 eiv;

    [FixedAddressValueType]
    internal static a.kp eix;

    [FixedAddressValueType]
    internal static std.locale.id eiy;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eja;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ejc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ejd;

    [FixedAddressValueType]
    internal static a.kv eje;

    [FixedAddressValueType]
    internal static kr ejh;

    [FixedAddressValueType]
    internal static ago eji;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ejj;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ejl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ejn;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ejp;

    [FixedAddressValueType]
    internal static std.locale.id ejq;

    [FixedAddressValueType]
    internal static ki eju;

    [FixedAddressValueType]
    internal static kl ejv;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ejy;

    [FixedAddressValueType]
    internal static a.ks eka;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ekb;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eke;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ekh;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ekj;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ekl;

    [FixedAddressValueType]
    internal static a.ks ekn;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eko;

    [FixedAddressValueType]
    internal static kr ekp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ekq;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ekt;

    [FixedAddressValueType]
    internal static std.locale.id ekx;

    [FixedAddressValueType]
    internal static kr ela;

    [FixedAddressValueType]
    internal static std.locale.id elb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eld;

    [FixedAddressValueType]
    internal static kr elf;

    [FixedAddressValueType]
    internal static std.locale.id ell;

    [FixedAddressValueType]
    internal static a.lv elo;

    [FixedAddressValueType]
    internal static ky elq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator elr;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* elt;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* elx;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ema;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor emd;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor emf;

    [FixedAddressValueType]
    internal static kl emi;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator emk;

    [FixedAddressValueType]
    internal static kr emm;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor emn;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor emp;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* emr;

    [FixedAddressValueType]
    internal static std.locale.id emt;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor emz;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* ene;

    [FixedAddressValueType]
    internal static std.locale.id enl;

    [FixedAddressValueType]
    internal static std.locale.id enq;

    [FixedAddressValueType]
    internal static std.locale.id ens;

    [FixedAddressValueType]
    internal static li eny;

    [FixedAddressValueType]
    internal static std.locale.id eoa;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eoc;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eoh;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eoj;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eok;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eol;

    [FixedAddressValueType]
    internal static kr epi;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 epj;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* epk;

    [FixedAddressValueType]
    internal static kr epm;

    [FixedAddressValueType]
    internal static a.ko epn;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor epo;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator epq;

    [FixedAddressValueType]
    internal static a.kp eps;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 epu;

    [FixedAddressValueType]
    internal static a.agq epw;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 epy;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eqa;

    [FixedAddressValueType]
    internal static kl eqc;

    [FixedAddressValueType]
    internal static a.agm eqe;

    [FixedAddressValueType]
    internal static agr eqf;

    [FixedAddressValueType]
    internal static kr eqg;

    [FixedAddressValueType]
    internal static double eqh;

    [FixedAddressValueType]
    internal static a.agm eqi;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType eqj;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eqk;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator eqm;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 eqn;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eqp;

    [FixedAddressValueType]
    internal static kr eqr;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eqt;

    [FixedAddressValueType]
    internal static kh eqv;

    [FixedAddressValueType]
    internal static ki eqx;

    [FixedAddressValueType]
    internal static a.ks eqz;

    [FixedAddressValueType]
    internal static std.locale.id erb;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 erd;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator erf;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 erg;

    [FixedAddressValueType]
    internal static double erh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType erk;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ern;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator erp;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator erq;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ers;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ert;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* erv;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator erx;

    [FixedAddressValueType]
    internal static std.locale.id erz;

    [FixedAddressValueType]
    internal static kh esb;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator esg;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe esi;

    [FixedAddressValueType]
    internal static a.ks esj;

    [FixedAddressValueType]
    internal static a.agq esk;

    [FixedAddressValueType]
    internal static li esl;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor eso;

    [FixedAddressValueType]
    internal static kl esq;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* esr;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* est;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor esv;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator esy;

    [FixedAddressValueType]
    internal static ago esz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType etb;

    [FixedAddressValueType]
    internal static kh etc;

    [FixedAddressValueType]
    internal static li ete;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* eth;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* etj;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe etl;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator etm;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 etn;

    [FixedAddressValueType]
    internal static ll etq;

    [FixedAddressValueType]
    internal static std.locale.id etu;

    [FixedAddressValueType]
    internal static agr etw;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ety;

    [FixedAddressValueType]
    internal static agp eua;

    [FixedAddressValueType]
    internal static std.locale.id euc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 euf;

    [FixedAddressValueType]
    internal static ago euj;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* euk;

    [FixedAddressValueType]
    internal static std.locale.id eum;

    [FixedAddressValueType]
    internal static std.locale.id euo;

    [FixedAddressValueType]
    internal static a.agm eur;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor euz;

    [FixedAddressValueType]
    internal static std.locale.id evb;

    [FixedAddressValueType]
    internal static unsafe std.locale.facet* evc;

    [FixedAddressValueType]
    internal static std.locale.id evd;

    [FixedAddressValueType]
    internal static double evl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType evm;

    [FixedAddressValueType]
    internal static double evo;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType evp;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType evr;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe evt;

    [FixedAddressValueType]
    internal static a.ahl evu;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe evy;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType evz;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ewa;

    [FixedAddressValueType]
    internal static a.ahl ewc;

    [FixedAddressValueType]
    internal static double ewh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ewi;

    [FixedAddressValueType]
    internal static double ewk;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ewl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ewn;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ewp;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ewt;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ewu;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ewv;

    [FixedAddressValueType]
    internal static double ewz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType exa;

    [FixedAddressValueType]
    internal static double exc;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType exd;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType exf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe exh;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe exl;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType exm;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe exn;

    [FixedAddressValueType]
    internal static double exr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType exs;

    [FixedAddressValueType]
    internal static double exu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType exv;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType exx;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe exz;

    [FixedAddressValueType]
    internal static a.ahl eya;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe eye;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType eyf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe eyg;

    [FixedAddressValueType]
    internal static a.ahl eyi;

    [FixedAddressValueType]
    internal static double eyn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType eyo;

    [FixedAddressValueType]
    internal static double eyq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType eyr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType eyt;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe eyv;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe eyz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType eza;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ezb;

    [FixedAddressValueType]
    internal static double ezf;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ezg;

    [FixedAddressValueType]
    internal static double ezi;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ezj;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ezl;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ezn;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ezr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ezs;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ezt;

    [FixedAddressValueType]
    internal static double ezx;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType ezy;

    [FixedAddressValueType]
    internal static double faa;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fab;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fad;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe faf;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe faj;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fak;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fal;

    [FixedAddressValueType]
    internal static double fap;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType faq;

    [FixedAddressValueType]
    internal static unsafe std.jg* fas;

    [FixedAddressValueType]
    internal static unsafe std.jo* fau;

    [FixedAddressValueType]
    internal static double faw;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fax;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType faz;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fbb;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fbf;

    [FixedAddressValueType]
    internal static unsafe std.jf* fbg;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fbi;

    [FixedAddressValueType]
    internal static unsafe std.jf* fbj;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fbl;

    [FixedAddressValueType]
    internal static int fbm;

    [FixedAddressValueType]
    internal static unsafe std.jo* fbo;

    [FixedAddressValueType]
    internal static unsafe std.jh* fbr;

    [FixedAddressValueType]
    internal static unsafe std.jo* fbt;

    [FixedAddressValueType]
    internal static unsafe std.jf* fbx;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fbz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fca;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fcc;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fce;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fch;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fci;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fcj;

    [FixedAddressValueType]
    internal static double fcn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fco;

    [FixedAddressValueType]
    internal static double fcq;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fcr;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fct;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fcv;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fcz;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fda;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fdb;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fdf;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fdg;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fdi;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fdk;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fdn;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fdo;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fdp;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fdt;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fdu;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fdw;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fdy;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe feb;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fec;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fed;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType feh;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fei;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType fek;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fem;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fep;

    [FixedAddressValueType]
    internal static vc_attributes.AccessType feq;

    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fer;

    /// <summary>
    /// Converts one multibyte character at p1, looking at no more than p2 bytes, into the wide
    /// character at p0 using the conversion data in p4. p3 carries the shift state from one call to
    /// the next, so it has to persist across all the characters of one string. The result is the
    /// number of bytes consumed, 0 for a null character, and a negative value for an invalid or
    /// incomplete sequence.
    /// </summary>
    [DllImport("MSVCP100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_Mbrtowc")]
    public unsafe static extern int _Mbrtowc(char* p0, sbyte* p1, uint p2, int* p3, _Cvtvec* p4);

    /// <summary>
    /// Reverses EncodePointer within the same process; only values produced by EncodePointer decode
    /// to a usable address. The reliability contract lets it be called inside a constrained
    /// execution region. SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack
    /// walk on each call.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer"), ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SuppressUnmanagedCodeSecurity, SecurityCritical]
    public unsafe static extern void* DecodePointer(void* Ptr);

    /// <summary>
    /// Returns the encoded form of null. A table of encoded pointers marks an empty slot with this
    /// value, so testing an encoded slot against a plain null would not find it.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encoded_null"), SecurityCritical, SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* _encoded_null();

    /// <summary>
    /// Scrambles a pointer with a secret held by the process. The result is only for storing and
    /// later passing to DecodePointer; it must never be called or dereferenced as it is.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer"), ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical, SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// Returns the runtime's per-thread data block for the calling thread. The pointer belongs to
    /// that thread and is not valid on any other.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_getptd"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern _tiddata* _getptd();

    /// <summary>
    /// Returns locale information for code page p0 in a form suited to the runtime calls with an
    /// explicit locale argument, such as ___mb_cur_max_l_func.
    /// </summary>
    [DllImport("MSVCP100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_GetLocaleForCP")]
    public unsafe static extern localeinfo_struct* _GetLocaleForCP(uint p0);

    /// <summary>
    /// Releases one of the runtime's numbered internal locks. Every _lock(n) has to be followed by
    /// _unlock(n) with the same number on the same thread, even when the guarded work fails;
    /// otherwise other threads that need that lock wait forever.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_unlock"), SecurityCritical, SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void _unlock(int _File);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_lock"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
    public static extern void _lock(int _File);

    /// <summary>
    /// The critical section must have gone through InitializeCriticalSection first. The owning
    /// thread may enter again, and must then leave as many times as it entered before any other
    /// thread can enter.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "EnterCriticalSection"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    [DllImport("kernel32.dll", EntryPoint = "LeaveCriticalSection"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    /// <summary>
    /// Fills p1 with the remote address of a connected socket. p2 is in and out: set it to the
    /// buffer size (16 for sockaddr_in) before the call, and it holds the written length afterward.
    /// Entry points written as "#n" bind by export ordinal rather than by name. SetLastError = true
    /// makes the marshaller save the error code after each call, readable through
    /// Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#5", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int getpeername(uint p0, sockaddr* p1, int* p2);

    /// <summary>
    /// Parses the text address in p0 for address family p1 into p3, with p4 as an in-and-out length
    /// like getpeername's. It returns 0 on success, or SOCKET_ERROR (-1) with the reason available
    /// from WSAGetLastError. Unlike inet_addr, it can tell bad text apart from the all-ones
    /// address.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "WSAStringToAddressA", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WSAStringToAddressA(sbyte* p0, int p1, _WSAPROTOCOL_INFOA* p2, sockaddr* p3, int* p4);

    /// <summary>
    /// On a blocking socket, waits until the connection is made or refused, then returns 0 or -1.
    /// p2 is the length of the address in p1, which is 16 for sockaddr_in.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#4", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int connect(uint p0, sockaddr* p1, int p2);

    /// <summary>
    /// Reads the longest leading part of p0 that forms a number and ignores the rest, so "12.5ml"
    /// gives 12.5. Text that is not a number gives 0.0, the same as "0", so a failed parse cannot
    /// be told from a real zero. The decimal point it accepts follows the current setlocale
    /// setting.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "atof", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double atof(sbyte* p0);

    /// <summary>
    /// Formats an IPv4 address as dotted text in a buffer that Winsock owns for the calling thread.
    /// The next call on the same thread overwrites that text, so it has to be copied before another
    /// address is formatted.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#12", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* inet_ntoa(in_addr p0);

    /// <summary>
    /// Must succeed before any other Winsock call declared here. p0 packs the requested version
    /// with the major number in the low byte and the minor number in the high byte, so 0x0202 asks
    /// for 2.2. It returns 0 on success or an error code directly, not through WSAGetLastError.
    /// Each success must be balanced by one WSACleanup.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#115", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WSAStartup(ushort p0, WSAData* p1);

    /// <summary>
    /// Receives one datagram into p1, which holds p2 bytes. A longer datagram is cut short and the
    /// call fails with WSAEMSGSIZE, and the extra bytes are lost. It returns the byte count or -1.
    /// On a blocking socket with no receive timeout it waits indefinitely, so a loop collecting an
    /// unknown number of replies ends only once a timeout has been set with setsockopt.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#17", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int recvfrom(uint p0, sbyte* p1, int p2, int p3, sockaddr* p4, int* p5);

    /// <summary>
    /// Throws a C++ exception. p0 is the exception object and p1 is the _s__ThrowInfo record
    /// describing its type, such as the _s__ThrowInfo fields above. It never returns, and the
    /// object has to stay alive until the catch block is finished with it.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_CxxThrowException", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#11", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint inet_addr(sbyte* p0);

    /// <summary>
    /// Returns the last Winsock failure on the calling thread. It must be read straight after the
    /// failing call, before another Winsock call on that thread replaces it. WSAStartup is the
    /// exception, since it returns its error directly.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#111", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern int WSAGetLastError();

    /// <summary>
    /// Swaps a 16-bit value into network byte order. On little-endian x86, htons(80) turns 0x0050
    /// into 0x5000; on a big-endian host it would return the value unchanged.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#9", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern ushort htons(ushort p0);

    /// <summary>
    /// The runtime's handler for a call to a pure virtual function. Such a call can happen when a
    /// virtual method runs during construction or destruction of an abstract base; by default the
    /// handler ends the process.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_purecall", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int _purecall();

    /// <summary>
    /// p1 is the full size of the destination including the terminator, so copying "abc" needs p1
    /// of at least 4. If the source does not fit, the destination becomes an empty string, the
    /// invalid-parameter handler runs (by default ending the process), and a nonzero errno value is
    /// returned.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strcpy_s", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    /// <summary>
    /// Returns the largest number of bytes one multibyte character can take in the current locale:
    /// 1 for single-byte code pages and 2 for double-byte ones.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "___mb_cur_max_func", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ___mb_cur_max_func();

    /// <summary>
    /// Copies at most p2 bytes. If the source is p2 bytes or longer, no terminator is written:
    /// copying "ABCDEFGH" with p2 = 8 leaves eight letters and no zero, so the caller has to set
    /// p0[p2 - 1] to 0 itself. A shorter source is padded with zeros up to p2.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strncpy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Sets option p2 at level p1 from the p4 bytes at p3. Sending to a broadcast address fails
    /// with WSAEACCES unless SO_BROADCAST has first been enabled on the socket this way. On
    /// Windows, a receive timeout (SO_RCVTIMEO) is given as a 4-byte integer in milliseconds.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#21", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int setsockopt(uint p0, int p1, int p2, sbyte* p3, int p4);

    /// <summary>
    /// Sends one datagram to the address in p4, whose length p5 is 16 for sockaddr_in. It returns
    /// the bytes sent or -1. For UDP, success only means the datagram left this host, not that any
    /// device received it.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#20", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int sendto(uint p0, sbyte* p1, int p2, int p3, sockaddr* p4, int p5);

    /// <summary>
    /// Balances one successful WSAStartup. After the last balancing call, every socket still open
    /// in the process is closed, and Winsock calls fail with WSANOTINITIALISED until WSAStartup
    /// runs again.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#116", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern int WSACleanup();

    /// <summary>
    /// Reads from a connected socket and returns the bytes read, 0 when the peer has closed the
    /// connection cleanly, or -1. One call may return only part of what the peer sent. A reply of
    /// known length therefore has to be read in a loop: with 500 bytes expected, a first call
    /// returning 300 is followed by another asking for the remaining 200.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#16", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int recv(uint p0, sbyte* p1, int p2, int p3);

    /// <summary>
    /// Returns a new socket handle, or INVALID_SOCKET (0xFFFFFFFF in this uint) on failure. Handles
    /// and sizes throughout these declarations are uint, which matches their native width only in a
    /// 32-bit process. Every handle obtained needs a closesocket, including on error paths.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#23", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern uint socket(int p0, int p1, int p2);

    /// <summary>
    /// Suspends the calling thread for p0 milliseconds. On the thread that runs the window's
    /// message loop, the window neither repaints nor responds for that time. Sleep(0) only gives up
    /// the rest of the current time slice.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "Sleep", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Skips leading whitespace and stops at the first non-digit, so "42%" gives 42. Non-numeric
    /// text gives 0, which cannot be told apart from "0". A value out of range for int comes back
    /// clamped to INT_MAX or INT_MIN, with errno set to ERANGE.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "atoi", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int atoi(sbyte* p0);

    /// <summary>
    /// Looks for byte value p1 in the first p2 bytes at p0 and ignores zero bytes along the way. It
    /// returns a pointer to the first match, or null. Because it stops after p2 bytes, it works on
    /// a received buffer that has no terminator.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "memchr", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memchr(void* p0, int p1, uint p2);

    /// <summary>
    /// Releases the socket. The handle value must not be used afterward, because Winsock may give
    /// the same number to the next socket created.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#3", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern int closesocket(uint p0);

    /// <summary>
    /// Bound to the runtime's strstr. It returns a pointer to the first occurrence of p1 inside p0,
    /// or null if there is none, and an empty p1 returns p0 itself. Both strings must be
    /// zero-terminated, and the result points into p0's buffer. The offset of a match is the result
    /// minus p0: searching "Status: OK" for "OK" gives p0 + 8.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strstr", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* FindSubstring(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Returns uninitialised memory from the runtime heap, or null on failure. The block must be
    /// released with free from this same runtime, not with OperatorDelete or a .NET freeing call.
    /// malloc(0) still returns a pointer that needs free.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* malloc(uint p0);

    /// <summary>
    /// Sends on a connected socket and returns how many bytes were accepted, or -1. The count can
    /// be lower than p2, so a request is fully sent only once the counts from all calls add up to
    /// p2.
    /// </summary>
    [DllImport("WS2_32.dll", SetLastError = true, EntryPoint = "#19", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int send(uint p0, sbyte* p1, int p2, int p3);

    /// <summary>
    /// Accepts only pointers from malloc, calloc or realloc of this same runtime, or null, which it
    /// ignores. Freeing a block twice, or freeing memory from OperatorNew, corrupts the heap.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "free", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void free(void* p0);

    /// <summary>
    /// Fills the buffer at p0 with a linked list of IPv4 adapters whose Next pointers point inside
    /// that same buffer. p1 is in and out: if the buffer is too small, the call returns
    /// ERROR_BUFFER_OVERFLOW (111) and writes the needed size there. The usual order is to call
    /// once for the size, allocate that many bytes, and call again. It returns 0 on success and
    /// ERROR_NO_DATA (232) when there are no adapters. The list is valid only until the buffer is
    /// freed.
    /// </summary>
    [DllImport("IPHLPAPI.DLL", SetLastError = true, EntryPoint = "GetAdaptersInfo", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetAdaptersInfo(_IP_ADAPTER_INFO* p0, uint* p1);

    /// <summary>
    /// Compares at most p2 characters and stops early at a terminator. A result of 0 means equal
    /// over that span, so strncmp(s, "STATUS", 6) == 0 tests for that prefix. Only the sign of a
    /// nonzero result is meaningful.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strncmp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int strncmp(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Copies p2 bytes correctly even when source and destination overlap, as when shifting the
    /// unread tail of a buffer to its start. memcpy gives no such promise. Returns p0.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Returns whether a C++ exception is being thrown and not yet caught on this thread. MarshalAs
    /// U1 is needed because the native function returns a one-byte C++ bool. The default
    /// marshalling would read a four-byte Win32 BOOL and could take leftover register bytes for
    /// true.
    /// </summary>
    [DllImport("MSVCP100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?uncaught_exception@std@@YA_NXZ"), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UncaughtException();

    /// <summary>
    /// Takes the C++ library's global lock numbered p0. LockitDestruct must then be called with the
    /// same number on the same thread after the guarded work, including when that work fails.
    /// </summary>
    [DllImport("MSVCP100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Lockit_ctor@_Lockit@std@@SAXH@Z"), SuppressUnmanagedCodeSecurity]
    internal static extern void LockitConstruct(int p0);

    [DllImport("MSVCP100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Lockit_dtor@_Lockit@std@@SAXH@Z"), SuppressUnmanagedCodeSecurity]
    internal static extern void LockitDestruct(int p0);

    /// <summary>
    /// Usually called twice. The first call, with p2 null and p3 0, fails with
    /// ERROR_INSUFFICIENT_BUFFER (122) and writes the needed size to p4. The second call uses a
    /// buffer of that size, whose cbSize must first be set to the size of the fixed part rather
    /// than the whole buffer. In a 32-bit process that is 6 for this wide form: a 4-byte size plus
    /// one wide character. The path returned in DevicePath is what CreateFileW opens.
    /// </summary>
    [DllImport("SETUPAPI.dll", SetLastError = true, EntryPoint = "SetupDiGetDeviceInterfaceDetailW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetupDiGetDeviceInterfaceDetailW(void* p0, _SP_DEVICE_INTERFACE_DATA* p1, _SP_DEVICE_INTERFACE_DETAIL_DATA_W* p2, uint p3, uint* p4, _SP_DEVINFO_DATA* p5);

    /// <summary>
    /// Closes a kernel handle, such as one from CreateFileW, and returns nonzero on success. The
    /// handle value must not be used or closed again afterward. Sockets are closed with closesocket
    /// and device info lists with SetupDiDestroyDeviceInfoList, not with this call.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "CloseHandle", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CloseHandle(void* p0);

    /// <summary>
    /// Returns the interface at zero-based index p3 for interface class p2 from list p0. The cbSize
    /// of p4 must be set to the structure's size before the call, or the call fails. A loop runs p3
    /// = 0, 1, 2 and so on, and stops when the call returns 0 with ERROR_NO_MORE_ITEMS (259): with
    /// two matching devices, indexes 0 and 1 succeed and index 2 ends the loop.
    /// </summary>
    [DllImport("SETUPAPI.dll", SetLastError = true, EntryPoint = "SetupDiEnumDeviceInterfaces", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetupDiEnumDeviceInterfaces(void* p0, _SP_DEVINFO_DATA* p1, _GUID* p2, uint p3, _SP_DEVICE_INTERFACE_DATA* p4);

    /// <summary>
    /// Sends control code p1 to the device behind p0, with p3 input bytes at p2 and room for p5
    /// output bytes at p4, and p6 receives the count actually returned. It returns nonzero on
    /// success. With p7 null the call waits until the operation completes, unless the handle was
    /// opened for overlapped I/O, in which case p7 is required.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "DeviceIoControl", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DeviceIoControl(void* p0, uint p1, void* p2, uint p3, void* p4, uint p5, uint* p6, _OVERLAPPED* p7);

    /// <summary>
    /// Builds a device information list for class p0, filtered by the flags in p3. DIGCF_PRESENT
    /// keeps only attached devices, and DIGCF_DEVICEINTERFACE makes p0 an interface class. It
    /// returns INVALID_HANDLE_VALUE on failure. A list from this call must be released with
    /// SetupDiDestroyDeviceInfoList.
    /// </summary>
    [DllImport("SETUPAPI.dll", SetLastError = true, EntryPoint = "SetupDiGetClassDevsW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* SetupDiGetClassDevsW(_GUID* p0, char* p1, HWND__* p2, uint p3);

    /// <summary>
    /// Opens path p0 with access p1, sharing p2 and creation mode p4; a device path from
    /// SetupDiGetDeviceInterfaceDetailW opens the device itself. Failure returns
    /// INVALID_HANDLE_VALUE (all bits set), not null, and the error code then says why. For
    /// example, ERROR_SHARING_VIOLATION (32) means another handle holds the device without sharing.
    /// Each success needs one CloseHandle.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "CreateFileW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* CreateFileW(char* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    /// <summary>
    /// Reads up to p2 bytes into p1 and stores the count read in p3, returning nonzero on success.
    /// On a synchronous handle with p4 null it waits for data, so a device that never answers
    /// stalls the calling thread. A success with a count of 0 means there is no more data, not that
    /// an error occurred.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "ReadFile", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// Bound to the runtime's wcsstr. It follows FindSubstring's contract but works on
    /// zero-terminated wide strings and compares 16-bit units. The comparison is case-sensitive, so
    /// "VID_" does not match "vid_". A match returns a pointer into p0, otherwise null.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "wcsstr", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wcsstr(char* p0, char* p1);

    /// <summary>
    /// Frees a list from SetupDiGetClassDevsW, after which interface data enumerated from it is no
    /// longer valid. Strings already copied into the caller's own buffers, such as a device path,
    /// are unaffected.
    /// </summary>
    [DllImport("SETUPAPI.dll", SetLastError = true, EntryPoint = "SetupDiDestroyDeviceInfoList", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SetupDiDestroyDeviceInfoList(void* p0);

    /// <summary>
    /// Returns the address of the calling thread's errno. Its value means something only straight
    /// after a runtime call that reports failure, since successful calls need not clear it.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_errno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int* _errno();

    /// <summary>
    /// Writes p2 bytes from p1 and stores the count written in p3, returning nonzero on success.
    /// Even a success can report fewer bytes than requested, so a command is fully sent only when
    /// p3 equals p2.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "WriteFile", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// Reads or sets the system-wide setting chosen by action p0, using p1 and the buffer at p2. p3
    /// controls whether a change is saved to the user profile and announced to other windows.
    /// Returns nonzero on success.
    /// </summary>
    [DllImport("USER32.dll", SetLastError = true, EntryPoint = "SystemParametersInfoW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SystemParametersInfoW(uint p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Converts wide text to code page p0. With p5 = 0 it only returns the number of bytes needed.
    /// With p3 = -1 the input is read up to its terminator, and the count includes that terminator,
    /// so "abc" needs 4 bytes. For UTF-8 (code page 65001), p6 and p7 must be null or the call
    /// fails.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "WideCharToMultiByte", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// Returns a pointer to the resource bytes inside the loaded module. The pointer stays valid
    /// while the module is loaded, and the bytes must be neither written nor freed.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "LockResource", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LockResource(void* p0);

    /// <summary>
    /// Returns the resource size in bytes, or 0 on failure. Resource data carries no terminator, so
    /// text read from it has to be bounded by this size rather than by strlen.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "SizeofResource", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// Writes the handle of a loaded module to p2 and returns nonzero on success; with p1 null it
    /// returns the executable's own module. Unless p0 includes
    /// GET_MODULE_HANDLE_EX_FLAG_UNCHANGED_REFCOUNT, the module's reference count is raised and
    /// needs a matching FreeLibrary.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "GetModuleHandleExW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetModuleHandleExW(uint p0, char* p1, HINSTANCE__** p2);

    /// <summary>
    /// Returns a handle to the resource data found by FindResourceW, or null. The data becomes
    /// readable through LockResource, so the order is find, load, lock.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "LoadResource", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// Looks up resource name p1 of type p2 in module p0 and returns null if it is absent. The
    /// handle it returns is what LoadResource and SizeofResource take.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "FindResourceW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HRSRC__* FindResourceW(HINSTANCE__* p0, char* p1, char* p2);

    /// <summary>
    /// Has no effect on 32- and 64-bit Windows, since resource memory is released when its module
    /// is unloaded. Pairing it with LoadResource changes nothing.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "FreeResource", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int FreeResource(void* p0);

    /// <summary>
    /// Flushes and closes a stream opened by _fsopen or _wfsopen, returning 0 or EOF. The stream
    /// pointer is invalid afterward, even if closing failed.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fclose", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fclose(_iobuf* p0);

    /// <summary>
    /// Returns a pointer into the runtime's copy of the environment, or null if the variable is not
    /// set. The text must not be modified, and a later change to the environment can replace it, so
    /// it is copied before being kept.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "getenv", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* getenv(sbyte* p0);

    /// <summary>
    /// Returns the length of the leading part of p0 that contains none of the characters in p1.
    /// strcspn("OK\r\n", "\r\n") is 2, and a string with none of them gives its full length.
    /// Writing a zero at the returned index therefore trims a line ending.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strcspn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint strcspn(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Writes p2 items of p1 bytes each and returns how many whole items were written; a result
    /// below p2 signals an error. With p1 = 1 the result is simply the byte count.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fwrite", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Works like memcpy but knows the destination capacity p1. If p3 exceeds p1, it zeroes the
    /// destination, runs the invalid-parameter handler and returns ERANGE (34) instead of writing
    /// past the end. Returns 0 on success.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "memcpy_s", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Creates one directory level from a narrow path. It returns 0 with ERROR_ALREADY_EXISTS (183)
    /// when the directory is already there, and ERROR_PATH_NOT_FOUND (3) when a parent is missing.
    /// Nested paths therefore have to be created one level at a time.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "CreateDirectoryA", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CreateDirectoryA(sbyte* p0, _SECURITY_ATTRIBUTES* p1);

    /// <summary>
    /// Locks stream p0 against other threads. It must be matched by _unlock_file on the same
    /// stream, from the same thread.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_lock_file", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _lock_file(_iobuf* p0);

    /// <summary>
    /// Sets how a stream buffers its data. It has to come after the stream is opened and before any
    /// read, write or seek on it. p2 selects full, line or no buffering, and a null p1 with a size
    /// lets the runtime allocate the buffer.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "setvbuf", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int setvbuf(_iobuf* p0, sbyte* p1, int p2, uint p3);

    /// <summary>
    /// Restores a position that fgetpos saved in the long at p1. That value is opaque and is only
    /// meaningful for the stream it came from.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fsetpos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fsetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Returns number-formatting data for the current locale, such as the decimal point, in a
    /// structure the runtime owns. A later setlocale call can overwrite it.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "localeconv", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern lconv* localeconv();

    /// <summary>
    /// Returns the next byte as a value from 0 to 255, or EOF (-1) at the end of the file or on
    /// error. The result has to be compared as an int before it is narrowed, because byte 255
    /// stored in an sbyte becomes -1 and looks like EOF.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fgetc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fgetc(_iobuf* p0);

    /// <summary>
    /// Writes a stream's buffered output to its file and returns 0 or EOF. The C standard does not
    /// define its effect on an input stream.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fflush", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fflush(_iobuf* p0);

    /// <summary>
    /// Moves to offset p1 from origin p2 (0 for the start, 1 for the current position, 2 for the
    /// end). The 64-bit offset reaches positions beyond 2 GB, which fseek's int offset cannot
    /// express.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_fseeki64", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _fseeki64(_iobuf* p0, long p1, int p2);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fgetpos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fgetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Pushes one byte back so that the next read returns it. Only one push-back is guaranteed, and
    /// pushing EOF does nothing.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "ungetc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ungetc(int p0, _iobuf* p1);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_unlock_file", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _unlock_file(_iobuf* p0);

    /// <summary>
    /// Writes p0, converted to unsigned char, and returns that byte, or EOF on failure.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fputc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fputc(int p0, _iobuf* p1);

    /// <summary>
    /// Copies correctly when the regions overlap and checks the destination capacity p1. A count
    /// above p1 fails with ERANGE instead of writing past the end.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "memmove_s", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int memmove_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Bound to the C++ global operator new by its decorated name. It throws std::bad_alloc on
    /// failure rather than returning null, so a null check after it does not detect failure. Memory
    /// from it goes back through OperatorDelete, never through free.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "??2@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* OperatorNew(uint p0);

    /// <summary>
    /// Releases memory obtained from OperatorNew; a null argument is accepted and ignored.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void OperatorDelete(void* p0);

    /// <summary>
    /// Applies the displacement data in p1 to the object pointer p0 and returns the address of the
    /// base-class part that the data describes.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__AdjustPointer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* __AdjustPointer(void* p0, PMD* p1);

    /// <summary>
    /// Calls the current terminate handler, which by default aborts the process; it does not
    /// return.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "?terminate@@YAXXZ", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Raises a structured exception with code p0, flags p1, and p2 arguments taken from p3. If p1
    /// marks the exception as noncontinuable, a handler that tries to resume gets a further
    /// exception instead.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "RaiseException", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    /// <summary>
    /// Counts the bytes before the first zero, so "abc" gives 3. A buffer with no zero byte makes
    /// it read past the buffer's end.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strlen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint strlen(sbyte* p0);

    /// <summary>
    /// Copies p2 bytes and returns p0. If source and destination overlap, the result is undefined,
    /// and memmove has to be used instead.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "memcpy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memcpy(void* p0, void* p1, uint p2);

    /// <summary>
    /// Returns the current locale's handles, one per locale category, as an array.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "___lc_handle_func", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint* ___lc_handle_func();

    /// <summary>
    /// Returns the code page the current locale uses for characters, the one narrow-to-wide
    /// conversions follow, such as 1252 for a Western European setting.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "___lc_codepage_func", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ___lc_codepage_func();

    /// <summary>
    /// Works like ___mb_cur_max_func but for the locale passed in p0, such as one from
    /// _GetLocaleForCP.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "___mb_cur_max_l_func", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ___mb_cur_max_l_func(localeinfo_struct* p0);

    /// <summary>
    /// Returns the current locale's character classification table, indexed by character code. Only
    /// values from 0 to 255, or EOF, may be used as an index, so a narrow character is cast through
    /// byte first; a negative sbyte would index before the start of the table.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__pctype_func", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort* __pctype_func();

    /// <summary>
    /// Takes an int that must be EOF or an unsigned char value, like islower, isspace and tolower
    /// below. A byte above 127 read as a negative sbyte (0xE4 reads as -28) is outside that range,
    /// so narrow characters are widened through byte before the call.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "isupper", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int isupper(int p0);

    /// <summary>
    /// Allocates p0 × p1 bytes, all set to zero. It returns null on failure, including when that
    /// product would overflow. Release with free.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "calloc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* calloc(uint p0, uint p1);

    /// <summary>
    /// Maps narrow text under locale p1 according to flags p2, for example to change case or build
    /// sort keys, writing the result to p5. p0 supplies the runtime's locale data.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__crtLCMapStringA", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __crtLCMapStringA(localeinfo_struct* p0, uint p1, uint p2, sbyte* p3, int p4, sbyte* p5, int p6, int p7, int p8);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "islower", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int islower(int p0);

    /// <summary>
    /// Called when the C++ exception machinery finds its own state inconsistent; it ends the
    /// process through terminate.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "?_inconsistency@@YAXXZ", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void _inconsistency();

    /// <summary>
    /// Reports whether the thrown object at p0 is still in use by an active catch, so that the
    /// object is destroyed only once.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_IsExceptionObjectToBeDestroyed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _IsExceptionObjectToBeDestroyed(void* p0);

    /// <summary>
    /// Checks whether p1 bytes at p0 can be read and returns nonzero if they can. _ValidateWrite
    /// below makes the same check for writing.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "?_ValidateRead@@YAHPBXI@Z", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _ValidateRead(void* p0, uint p1);

    /// <summary>
    /// Records frame data for p1 in the record at p0 on the calling thread's list.
    /// _FindAndUnlinkFrame removes that record, and the two calls must pair on the same record.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_CreateFrameInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern FrameInfo* _CreateFrameInfo(FrameInfo* p0, void* p1);

    /// <summary>
    /// Compares two zero-terminated strings byte by byte. The result is 0 when they are equal, and
    /// otherwise its sign gives the order: strcmp("A", "B") is negative.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strcmp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int strcmp(sbyte* p0, sbyte* p1);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "?_ValidateWrite@@YAHPAXI@Z", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _ValidateWrite(void* p0, uint p1);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_FindAndUnlinkFrame", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _FindAndUnlinkFrame(FrameInfo* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__FrameUnwindFilter", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Classifies each of the p2 wide characters at p1, or all characters up to the terminator when
    /// p2 is -1. It writes one ushort of flags per character into p3, which must have room for that
    /// many entries.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "GetStringTypeW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetStringTypeW(uint p0, char* p1, int p2, ushort* p3);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__crtLCMapStringW", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __crtLCMapStringW(uint p0, uint p1, char* p2, int p3, char* p4, int p5);

    /// <summary>
    /// Returns message text for errno value p0 in a buffer the runtime owns. A later strerror call
    /// can overwrite that text, so it is copied if it has to be kept.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strerror", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* strerror(int p0);

    /// <summary>
    /// Runs the installed new handler after a failed request for p0 bytes. It returns nonzero when
    /// a handler ran, meaning the allocation may be tried again, and 0 when no handler is
    /// installed.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_callnewh", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int _callnewh(uint p0);

    /// <summary>
    /// Sets locale category p0 to the locale named p1, or only queries the category when p1 is
    /// null. It returns the resulting name, or null for an unknown locale. The change affects the
    /// other locale-aware calls here, such as which decimal point atof and strtod accept.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "setlocale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* setlocale(int p0, sbyte* p1);

    /// <summary>
    /// Resizes a block, and realloc(null, n) behaves like malloc. On failure it returns null and
    /// leaves the old block allocated, so writing the result straight over the only pointer to that
    /// block loses it.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "realloc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* realloc(void* p0, uint p1);

    /// <summary>
    /// Fills p2 bytes with p1 converted to unsigned char; memset(buf, 0, n) clears a buffer. For a
    /// p1 above 255, only its low byte is used.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "memset", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memset(void* p0, int p1, uint p2);

    /// <summary>
    /// Returns p0 × 2^p1, so ldexp(3, 4) is 48.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "ldexp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double ldexp(double p0, int p1);

    /// <summary>
    /// Returns the runtime's array of standard streams: element 0 is stdin, 1 is stdout and 2 is
    /// stderr.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__iob_func", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _iobuf* __iob_func();

    /// <summary>
    /// Constructs the C++ library's lock set through the _Init_locks object passed in. It has to
    /// run before InitLocksDestruct, and the destruct call must be given the same object.
    /// </summary>
    [DllImport("MSVCP100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Init_locks_ctor@_Init_locks@std@@CAXPAV12@@Z"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InitLocksConstruct(std._Init_locks* p0);

    [DllImport("MSVCP100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Init_locks_dtor@_Init_locks@std@@CAXPAV12@@Z"), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InitLocksDestruct(std._Init_locks* p0);

    /// <summary>
    /// Produces readable text from a decorated C++ name, the kind used above as the EntryPoint for
    /// OperatorNew and the Lockit calls.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__unDNameHelper", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* __unDNameHelper(sbyte* p0, sbyte* p1, int p2, ushort p3);

    /// <summary>
    /// Reports an invalid parameter and ends the process; it does not return.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_invoke_watson", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, uint p4);

    /// <summary>
    /// The int-offset form of _fseeki64, taking the same origins. Offsets beyond 2 GB cannot be
    /// expressed with it.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "fseek", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fseek(_iobuf* p0, int p1, int p2);

    /// <summary>
    /// Opens a file with mode string p1, such as "rb", and also takes a sharing mode p2 that
    /// decides what other openers may do at the same time. The path and mode here are wide strings,
    /// while _fsopen below takes narrow ones. Both return null on failure, with the reason in
    /// errno.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_wfsopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _iobuf* _wfsopen(char* p0, char* p1, int p2);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_fsopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _iobuf* _fsopen(sbyte* p0, sbyte* p1, int p2);

    /// <summary>
    /// Releases a critical section's resources. No thread may own it or be waiting on it, and it
    /// has to be initialised again before any further use.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "DeleteCriticalSection", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Stores p1 at p0 atomically and returns the previous value. Exchanging 1 into a flag that
    /// held 0 returns 0, which tells the caller it got there first.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "InterlockedExchange", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InterlockedExchange(int* p0, int p1);

    /// <summary>
    /// Prepares a critical section for EnterCriticalSection. It has to run exactly once before
    /// first use, and again only after DeleteCriticalSection.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "InitializeCriticalSection", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_Gettnames", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _Gettnames();

    /// <summary>
    /// Counts the 16-bit units before the zero terminator. Bytes are twice that count, so L"abc"
    /// takes 8 bytes including its terminator.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "wcslen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint wcslen(char* p0);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_Getdays", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* _Getdays();

    /// <summary>
    /// Formats time p3 according to format p2 into p0, which holds p1 characters, using the locale
    /// time data p4. It returns the number of characters written, or 0 if the result did not fit.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_Strftime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint _Strftime(sbyte* p0, uint p1, sbyte* p2, tm* p3, void* p4);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "_Getmonths", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* _Getmonths();

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "tolower", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int tolower(int p0);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "isspace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int isspace(int p0);

    /// <summary>
    /// Parses a double like atof, but stores in p1 the point where parsing stopped. If that point
    /// equals the start, no number was read, which separates a failed parse from a real 0. A value
    /// too large returns HUGE_VAL and sets errno to ERANGE.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "strtod", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double strtod(sbyte* p0, sbyte** p1);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "___lc_collate_cp_func", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ___lc_collate_cp_func();

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__crtCompareStringA", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __crtCompareStringA(localeinfo_struct* p0, uint p1, uint p2, sbyte* p3, int p4, sbyte* p5, int p6, int p7);

    /// <summary>
    /// Compares p2 bytes as unsigned values and ignores terminators. A result of 0 means the two
    /// ranges are identical.
    /// </summary>
    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "memcmp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int memcmp(void* p0, void* p1, uint p2);

    /// <summary>
    /// Writes locale item p1 of locale p0 into p2, which holds p3 wide characters. With p3 set to
    /// 0, it returns the size needed including the terminator. A return of 0 signals failure.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, EntryPoint = "GetLocaleInfoW", CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetLocaleInfoW(uint p0, uint p1, char* p2, int p3);

    [DllImport("MSVCR100.dll", SetLastError = true, EntryPoint = "__crtCompareStringW", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __crtCompareStringW(uint p0, uint p1, char* p2, int p3, char* p4, int p5);
}
