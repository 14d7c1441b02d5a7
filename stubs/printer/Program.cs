/*
 * Stands in for the printer device (an inkjet printer, not rebuilt): it answers as a network printer
 * (HTTP on TCP 127.0.0.1:PRINTER_PORT, discovery on UDP at the same port number) and as one USB
 * printer (Unix sockets B.rest and B.print, file B.id, B the first base path in
 * TOOLBOX_USB_PRINTERS), with one state for both. The wire is stubs/printer/README.md.
 * `PrinterStandin.exe ctl raise|levels|log [body]` sends a control request to a running one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Unix;

internal static class Program
{
    static readonly string Name = Environment.GetEnvironmentVariable("PRINTER_NAME") ?? "IDP2100";

    // PrinterStatus_t as the toolbox's getters read it (src/Module1.PrinterApi.cs, src/Module1.NetApi.cs).
    static readonly byte[] Status = new byte[264];
    static readonly List<string> Errors = new List<string>(), Log = new List<string>();
    static readonly int[] Usage = { 1234, 800, 434, 12, 20, 30, 40, 50 }; // ProductUsage_t
    static readonly Dictionary<string, string> Network = new Dictionary<string, string>
        { ["host"] = Name, ["ipv4domain"] = "local", ["ipv6domain"] = "local" };
    static readonly Dictionary<string, string> Bonjour = new Dictionary<string, string>
        { ["enabled"] = "1", ["service"] = Name, ["domain"] = "local" };
    static int left = 240, top = 120;
    static long printed;

    static void Put(int at, int shift, int width, int v)
    {
        uint mask = (uint)((1UL << width) - 1) << shift, w = BitConverter.ToUInt32(Status, at);
        BitConverter.GetBytes((w & ~mask) | (((uint)v << shift) & mask)).CopyTo(Status, at);
    }

    static int Get(int at, int shift, int width) => (int)(BitConverter.ToUInt32(Status, at) >> shift & (uint)((1UL << width) - 1));

    // POST /control/levels: ink C/M/Y/K at bytes 6/5/4/7, waste ink at 8, machine state at 256, engine state.
    static readonly Dictionary<string, Action<int>> Levels = new Dictionary<string, Action<int>>
    {
        ["c"] = v => Put(4, 16, 7, v),
        ["m"] = v => Put(4, 8, 7, v),
        ["y"] = v => Put(4, 0, 7, v),
        ["k"] = v => Put(4, 24, 7, v),
        ["waste"] = v =>
        {
            Put(8, 0, 7, v);
            Put(0, 14, 1, v >= 90 ? 1 : 0); // waste ink warning as the network getter reads it
            Put(0, 15, 1, v >= 90 ? 1 : 0); // and as the USB getter reads it
        },
        ["state"] = v => Put(256, 0, 32, v),
        ["engine"] = v => Put(0, 0, 4, v), // EngineState_t, bits 0-3 of word 0 (GetEngineState)
    };

    // POST /settings: each name sets the bits its getter reads; values are the toolbox's numbers.
    static readonly Dictionary<string, Action<int>> Settings = new Dictionary<string, Action<int>>
    {
        ["autoPpsForApa"] = v => Put(28, 0, 1, v),
        ["waitForPaperInsert"] = v => Put(28, 2, 1, v),
        ["manualFeedTof"] = v => Put(28, 3, 1, v),
        ["edgeDetection"] = v => Put(28, 4, 2, v),     // SheetFeederEdgeDetection_t
        ["mediaPreAlign"] = v => Put(28, 7, 1, v),
        ["cancelWiderJobs"] = v => Put(28, 8, 1, v),
        ["tray2PaperAdvance"] = v => Put(28, 9, 1, v),
        ["manualMediaWait"] = v => Put(32, 24, 7, v),  // byte 35
        ["ppsLevel"] = v => Put(36, 0, 4, v == 0 ? 4 : v - 1), // PpsLevel AUTO/LOW/MEDIUM/HIGH -> 4/0/1/2
        ["dryTime"] = v => Put(36, 4, 4, v),
        ["spitCycles"] = v => Put(36, 16, 4, v),       // short at 38
        ["inputTray"] = v => Put(36, 20, 2, v),        // InputTray_t
        ["oversprayOffset"] = v => Put(44, 21, 7, v),
        ["cancelPrintJob"] = v => { if (v != 0) Put(256, 0, 32, 0); }, // the job ends: idle
        // no getter reads these: the printer takes them, the log line is their record
        ["carriageSpeedLimit"] = v => { },
        ["allowNanoK"] = v => { },
        ["inkType"] = v => { },
    };

    static readonly Dictionary<string, string> NumberOf = new Dictionary<string, string>
        { ["/clean"] = "level", ["/page"] = "page", ["/command"] = "cmd", ["/tap"] = "seq", ["/loadtest"] = "tray" };

    static int Main(string[] args)
    {
        int port = int.Parse(Environment.GetEnvironmentVariable("PRINTER_PORT") ?? "80");
        if (args.Length > 1 && args[0] == "ctl")
            return Control(port, args[1], args.Length > 2 ? args[2] : null);
        foreach (var p in new[] { "c=80", "m=70", "y=60", "k=50", "waste=10", "state=0" })
            Apply(Pairs(p), Levels);
        Settings["ppsLevel"](0); // PPS level auto
        Put(28, 6, 1, 1); // a sheet feeder (tray 2) is fitted
        var tcp = new TcpListener(IPAddress.Loopback, port);
        tcp.Start();
        Serve(tcp.Server, "NET", Exchange);
        var udp = new UdpClient(new IPEndPoint(IPAddress.Any, port)) { EnableBroadcast = true };
        new Thread(() => Discovery(udp)).Start();
        string usb = Environment.GetEnvironmentVariable("TOOLBOX_USB_PRINTERS");
        if (!string.IsNullOrEmpty(usb))
        {
            string b = usb.Split(':')[0];
            File.WriteAllText(b + ".id", "MFG:ZENDANEX;MDL:" + Name + ";CMD:PCL;");
            Serve(UnixListener(b + ".rest"), "USB", Exchange);
            Serve(UnixListener(b + ".print"), "USB", PrintChannel);
        }
        Say("printer " + Name + " on 127.0.0.1:" + port + (string.IsNullOrEmpty(usb) ? "" : " and USB " + usb.Split(':')[0]));
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    static Socket UnixListener(string path)
    {
        File.Delete(path);
        var s = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
        s.Bind(new UnixEndPoint(path));
        s.Listen(8);
        return s;
    }

    static void Serve(Socket listener, string via, Action<Socket, string> handle) => new Thread(() =>
    {
        while (true)
        {
            var s = listener.Accept();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try { using (s) handle(s, via); }
                catch (Exception e) { Say(via + " connection lost: " + e.Message); }
            });
        }
    }).Start();

    static void Say(string line)
    {
        lock (Log) Log.Add(line);
        Console.WriteLine(line);
        Console.Out.Flush();
    }

    static void Discovery(UdpClient udp)
    {
        while (true)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            string text = Encoding.ASCII.GetString(udp.Receive(ref from)).Trim();
            Say("UDP " + from + " " + text);
            byte[] answer = Encoding.ASCII.GetBytes("PRINTER " + Name);
            if (text == "DISCOVER") udp.Send(answer, answer.Length, from);
        }
    }

    // The USB print channel: raw data until the sender closes; a connection that only read the
    // device ID sends nothing and is no job.
    static void PrintChannel(Socket s, string via)
    {
        var buffer = new byte[65536];
        long n = 0;
        for (int got; (got = s.Receive(buffer)) > 0;) n += got;
        if (n > 0) lock (Status) Say(via + " print " + Printed(n));
    }

    static string Printed(long n)
    {
        printed += n;
        Usage[0]++;
        return n + " bytes, " + printed + " in all";
    }

    // One HTTP/1.1 exchange: request line, headers, Content-Length body; the reply, then close.
    static void Exchange(Socket s, string via)
    {
        var stream = new NetworkStream(s);
        var head = new StringBuilder();
        while (!head.ToString().EndsWith("\r\n\r\n"))
        {
            int c = stream.ReadByte();
            if (c < 0) return;
            head.Append((char)c);
        }
        string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        string[] request = lines[0].Split(' ');
        int length = lines.Where(l => l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
            .Select(l => int.Parse(l.Substring(15).Trim())).FirstOrDefault();
        var body = new byte[length];
        for (int at = 0, got; at < length; at += got)
            if ((got = stream.Read(body, at, length - at)) == 0) return;
        int code;
        byte[] reply;
        lock (Status) reply = Handle(via, request[0], request.Length > 1 ? request[1] : "", body, out code);
        byte[] top = Encoding.ASCII.GetBytes("HTTP/1.1 " + code + (code == 200 ? " OK" : code == 404 ? " Not Found" : " Bad Request")
            + "\r\nContent-Length: " + reply.Length + "\r\n\r\n");
        stream.Write(top, 0, top.Length);
        stream.Write(reply, 0, reply.Length);
    }

    static byte[] Handle(string via, string method, string path, byte[] raw, out int code)
    {
        string body = Encoding.ASCII.GetString(raw);
        Say(via + " " + method + " " + path + (path == "/print" ? " " + Printed(raw.Length) : body.Length > 0 ? " " + body : ""));
        var kv = Pairs(body);
        code = 200;
        switch (method + " " + path)
        {
            case "GET /status": return (byte[])Status.Clone();
            case "GET /errors": return Text(string.Join("\n", Errors));
            case "POST /errors/confirm": Errors.Clear(); return Text("");
            case "POST /align": Errors.Remove("PRINTHEAD_NOT_ALIGNED"); return Text("");
            case "POST /print":
            case "POST /cancel-job":
            case "POST /out-of-paper-cancel":
            case "POST /power-cycle":
                return Text("");
            case "POST /exit-wait-for-media": Levels["engine"](0); return Text(""); // leaves its wait loop: idle
            case "POST /reset-waste-ink": Levels["waste"](0); return Text("");
            case "POST /clean":
            case "POST /page":
            case "POST /command":
            case "POST /tap":
            case "POST /loadtest":
                if (kv == null || kv.Count != 1 || !kv.TryGetValue(NumberOf[path], out string n) || !int.TryParse(n, out _)) break;
                if (path == "/clean") Usage[3]++;
                return Text("");
            case "POST /settings": if (!Apply(kv, Settings)) break; return Text("");
            case "POST /control/levels": if (!Apply(kv, Levels)) break; return Text("");
            case "POST /margins":
                if (kv == null || kv.Count != 2 || !kv.ContainsKey("left") || !kv.ContainsKey("top")
                    || !int.TryParse(kv["left"], out int l) || !int.TryParse(kv["top"], out int t)) break;
                left = l;
                top = t;
                return Text("");
            case "GET /margins": return Text("left=" + left + "&top=" + top);
            case "GET /impressions": return Text(Usage[0].ToString());
            case "GET /product-usage": return Ints(Usage);
            case "GET /firmware": return Text(Name + " firmware 3.1.0");
            case "GET /ink": return Ints(Get(4, 16, 7), Get(4, 8, 7), Get(4, 0, 7), Get(4, 24, 7));
            case "GET /network": return Text(Join(Network));
            case "POST /network": if (!Merge(kv, Network)) break; return Text("");
            case "GET /bonjour": return Text(Join(Bonjour));
            case "POST /bonjour": if (!Merge(kv, Bonjour)) break; return Text("");
            case "POST /control/raise":
                if (body.Trim().Length == 0) break;
                Errors.Add(body.Trim());
                return Text("");
            case "GET /control/log": lock (Log) return Text(string.Join("\n", Log));
            default: code = 404; return Text("");
        }
        code = 400;
        return Text("");
    }

    // "a=1&b=2" -> pairs; null when a part has no '='.
    static Dictionary<string, string> Pairs(string body)
    {
        var kv = new Dictionary<string, string>();
        foreach (string part in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            int eq = part.IndexOf('=');
            if (eq <= 0) return null;
            kv[part.Substring(0, eq)] = part.Substring(eq + 1);
        }
        return kv;
    }

    static bool Apply(Dictionary<string, string> kv, Dictionary<string, Action<int>> to)
    {
        if (kv == null || kv.Count == 0 || kv.Any(p => !to.ContainsKey(p.Key) || !int.TryParse(p.Value, out _))) return false;
        foreach (var p in kv) to[p.Key](int.Parse(p.Value));
        return true;
    }

    static bool Merge(Dictionary<string, string> kv, Dictionary<string, string> to)
    {
        if (kv == null || kv.Count == 0 || kv.Keys.Any(k => !to.ContainsKey(k))) return false;
        foreach (var p in kv) to[p.Key] = p.Value;
        return true;
    }

    static string Join(Dictionary<string, string> kv) => string.Join("&", kv.Select(p => p.Key + "=" + p.Value));

    static byte[] Text(string s) => Encoding.ASCII.GetBytes(s);

    static byte[] Ints(params int[] values) => values.SelectMany(BitConverter.GetBytes).ToArray();

    // Client mode: GET /control/<what>, or POST it with the body, to 127.0.0.1:PRINTER_PORT.
    static int Control(int port, string what, string body)
    {
        using (var client = new TcpClient("127.0.0.1", port))
        {
            var stream = client.GetStream();
            byte[] b = Text(body ?? "");
            byte[] head = Text((body == null ? "GET" : "POST") + " /control/" + what + " HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + b.Length + "\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(b, 0, b.Length);
            string reply = new StreamReader(stream, Encoding.ASCII).ReadToEnd();
            Console.WriteLine(reply);
            return reply.StartsWith("HTTP/1.1 200") ? 0 : 1;
        }
    }
}
