// Stand-in for the AES67 / NDI / SRT / Icecast converter device: a small HTTP server that answers
// the JSON API the library posts to, with in-memory state. Not the device's own code: it keeps
// what it is sent and computes its replies from that, so the library and the user modules can run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

public class ConverterDevice
{
    private const int Success = 0;
    private const int NotExist = 16;
    private const int Exists = 22;
    private const int AuthFailed = 36;
    private const int NotLoggedIn = 37;
    private const int TxChannels = 22;
    private const int RxChannels = 46;

    private readonly HttpListener listener = new HttpListener();
    private readonly string address;
    private readonly string ip;
    private readonly Dictionary<string, Func<JObject, JObject>> routes;
    // Each account's hashed password and group, by username.
    private readonly Dictionary<string, string[]> accounts = new Dictionary<string, string[]>();
    // The user each session id was given to at login.
    private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
    private string cookieSid;
    private readonly Random random = new Random();
    private readonly DateTime started = DateTime.UtcNow;

    private JObject general;
    private JObject ptp;
    private List<JObject> sources;
    private List<JObject> sinks;
    private Dictionary<string, DateTime> sinkStatisticsSince;
    private List<JObject> ndiSenders;
    private List<JObject> ndiReceivers;
    private List<JObject> srtSenders;
    private List<JObject> srtReceivers;
    private List<JObject> icesSenders;
    private List<JObject> icesReceivers;
    private string ndiSenderDiscoveryServer;
    private JObject ndiReceiverOptions;
    private int receiverType;
    private int[,] mix;
    private int[,] rxVolume;
    private bool[,] rxMute;
    private int[] txVolume;
    private bool[] txMute;
    private JObject settings;
    // How far the device's clock is set from the clock of the machine it runs on.
    private TimeSpan clockOffset;

    public ConverterDevice(string address, string username, string password)
    {
        this.address = address;
        ip = address.Split(':')[0];
        accounts[username] = new[] { ClientPassword(password), "admin" };
        Reset();

        routes = new Dictionary<string, Func<JObject, JObject>>
        {
            { "/api/user/login", Login },
            { "/api/user/logout", body => Ok() },
            { "/api/user/get-users", body => Ok(new JObject { { "users", new JArray(accounts.Select(account => new JObject { { "username", account.Key }, { "group", account.Value[1] } })) } }) },
            { "/api/user/add", AddUser },
            { "/api/user/del", body => accounts.Remove((string)body["username"] ?? "") ? Ok() : Status(NotExist) },
            { "/api/user/change-password", ChangePassword },
            { "/api/user/set-password", SetPassword },
            { "/api/ping", body => Ok() },
            { "/api/info", Info },
            { "/api/set-date-time", SetDateTime },
            { "/api/set-device-name", body => { settings["device-name"] = body["device-name"]; return Ok(); } },
            { "/api/reboot", body => Ok(new JObject { { "delay", "3" }, { "estimate-sec", "60" } }) },
            { "/api/factory-reset-permission", body => Ok(new JObject { { "reset-enable", "true" } }) },
            { "/api/factory-reset", body => { Reset(); return Ok(); } },
            { "/api/aes67/general-info", body => Ok(new JObject(general) { { "uac-num-channels", "2" } }) },
            { "/api/aes67/general-settings", body => { general.Merge(Stored(body)); return Ok(); } },
            { "/api/aes67/summary-info", SummaryInfo },
            { "/api/aes67/ptp-info", body => Ok(new JObject(ptp) { { "gmid", Gmid() } }) },
            { "/api/aes67/ptp-default", body => Ok(DefaultPtp()) },
            { "/api/aes67/ptp-settings", body => { ptp.Merge(Stored(body)); return Ok(); } },
            { "/api/aes67/ptp-state", PtpState },
            { "/api/aes67/source-info", body => Ok(new JObject { { "sources", new JArray(sources.Select(SourceView)) } }) },
            { "/api/aes67/source-apply", body => Apply(sources, "uid", body) },
            { "/api/aes67/source-del", body => Delete(sources, "uid", body) },
            { "/api/aes67/sink-info", SinkInfo },
            { "/api/aes67/sink-apply", SinkApply },
            { "/api/aes67/sink-del", body => Delete(sinks, "sink-idx", body) },
            { "/api/aes67/sink-statistics", SinkStatistics },
            { "/api/aes67/sink-statistics-clear", SinkStatisticsClear },
            { "/api/aes67/sdp-parse", body => Ok(ParseSdp((string)body["sdp"] ?? "")) },
            { "/api/live/receiver-select", body => { receiverType = (int)body["type"]; return Ok(); } },
            { "/api/ndi/sender-info", body => Ok(new JObject { { "discovery-server", ndiSenderDiscoveryServer }, { "ndi", new JArray(ndiSenders.Select(NdiSenderView)) } }) },
            { "/api/ndi/sender-apply", body => Apply(ndiSenders, "uid", body) },
            { "/api/ndi/sender-del", body => Delete(ndiSenders, "uid", body) },
            { "/api/ndi/sender-options", body => { ndiSenderDiscoveryServer = (string)body["discovery-server"]; return Ok(); } },
            { "/api/ndi/sender-find", body => NdiFind() },
            { "/api/ndi/receiver-find", body => NdiFind() },
            { "/api/ndi/receiver-info", body => Ok(new JObject(ndiReceiverOptions) { { "ndi", new JArray(ndiReceivers.Select(NdiReceiverView)) } }) },
            { "/api/ndi/receiver-apply", body => Apply(ndiReceivers, "uid", body) },
            { "/api/ndi/receiver-del", body => Delete(ndiReceivers, "uid", body) },
            { "/api/ndi/receiver-options", body => { ndiReceiverOptions.Merge(Stored(body)); return Ok(); } },
            { "/api/srt/sender-info", body => Ok(new JObject { { "srt", new JArray(srtSenders.Select(SrtSenderView)) } }) },
            { "/api/srt/sender-apply", body => Apply(srtSenders, "uid", body) },
            { "/api/srt/sender-del", body => Delete(srtSenders, "uid", body) },
            { "/api/srt/receiver-info", body => Ok(new JObject { { "srt", new JArray(srtReceivers.Select(item => With(item, new JObject { { "format", Format() } }))) } }) },
            { "/api/srt/receiver-apply", body => Apply(srtReceivers, "uid", body) },
            { "/api/srt/receiver-del", body => Delete(srtReceivers, "uid", body) },
            { "/api/ices/sender-info", body => Ok(new JObject { { "ices", new JArray(icesSenders.Select(item => With(item, new JObject { { "state", State(item) } }))) } }) },
            { "/api/ices/sender-apply", body => Apply(icesSenders, "uid", body) },
            { "/api/ices/sender-del", body => Delete(icesSenders, "uid", body) },
            { "/api/ices/receiver-info", body => Ok(new JObject { { "ices", new JArray(icesReceivers.Select(IcesReceiverView)) } }) },
            { "/api/ices/receiver-apply", body => Apply(icesReceivers, "uid", body) },
            { "/api/ices/receiver-del", body => Delete(icesReceivers, "uid", body) },
            { "/api/ices/list-streams", body => Ok(new JObject { { "streams", new JArray(icesSenders.Select(item => new JObject { { "room", item["name"] }, { "content-type", "audio/aac" }, { "is-magewell", "true" } })) } }) },
            { "/api/aes67/matrix-info", MatrixInfo },
            { "/api/aes67/matrix-settings", MatrixSettings },
            { "/api/aes67/matrix-clear", body => { Array.Clear(mix); return Ok(); } },
            { "/api/aes67/volume-tx", VolumeTx },
            { "/api/aes67/volume-mix", VolumeMix },
            { "/api/aes67/audio-meter", body => Ok(new JObject { { "tx-db", Levels(TxChannels) }, { "rx-db", Levels(RxChannels) } }) },
            { "/api/aes67/audio-meter-limit", AudioMeterLimit },
            { "/api/aes67/matrix-meter", body => Ok(Meter("dBFS", "min-db", "max-db")) },
        };
    }

    public void Start()
    {
        listener.Prefixes.Add("http://" + address + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Close();
    }

    private void Serve()
    {
        while (true)
        {
            try
            {
                Answer(listener.GetContext());
            }
            catch (Exception)
            {
                // Stop closed the listener, while waiting for a request or while answering one.
                if (!listener.IsListening)
                    return;
            }
        }
    }

    private void Answer(HttpListenerContext context)
    {
        JObject reply;
        try
        {
            string text = new StreamReader(context.Request.InputStream).ReadToEnd();
            JObject body = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            // The cookie is not checked; its sid names the logged-in user where a call needs one.
            string cookie = context.Request.Headers["Cookie"] ?? "";
            cookieSid = cookie.Split(';').Select(part => part.Trim()).Where(part => part.StartsWith("sid=")).Select(part => part.Substring("sid=".Length)).FirstOrDefault() ?? "";
            Func<JObject, JObject> handler;
            if (routes.TryGetValue(context.Request.Url.AbsolutePath, out handler))
            {
                reply = handler(body);
            }
            else
            {
                context.Response.StatusCode = 404;
                reply = new JObject { { "status", 5 } };
            }
        }
        catch (Exception e)
        {
            context.Response.StatusCode = 400;
            reply = new JObject { { "status", 7 }, { "error", e.Message } };
        }

        byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString());
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    /// <summary>The hex SHA-256 of the password, the form in which a client sends it.</summary>
    private static string ClientPassword(string password)
    {
        return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password))).ToLowerInvariant();
    }

    private void Reset()
    {
        general = new JObject
        {
            { "tx-sample-rate", "48000" }, { "tx-ptime", "1" }, { "unbld-in", 2 }, { "unbld-out", 2 },
            { "bld-in", 2 }, { "bld-out", 2 }, { "micbias", "false" }, { "st2110", "false" }, { "igmp", 2 },
            { "aac-bitrate-kbps", "128" }, { "audio-pattern", 0 },
        };
        ptp = DefaultPtp();
        sources = new List<JObject>();
        sinks = new List<JObject>();
        sinkStatisticsSince = new Dictionary<string, DateTime>();
        ndiSenders = new List<JObject>();
        ndiReceivers = new List<JObject>();
        srtSenders = new List<JObject>();
        srtReceivers = new List<JObject>();
        icesSenders = new List<JObject>();
        icesReceivers = new List<JObject>();
        ndiSenderDiscoveryServer = "";
        ndiReceiverOptions = new JObject { { "discovery-server", "" }, { "group", "" }, { "extra-ips", "" } };
        receiverType = 0;
        settings = new JObject { { "device-name", "converter" }, { "ntp-enable", "true" }, { "ntp-server1", "0.pool.ntp.org" }, { "ntp-server2", "1.pool.ntp.org" } };
        clockOffset = TimeSpan.Zero;
        mix = new int[TxChannels, RxChannels];
        rxVolume = new int[TxChannels, RxChannels];
        rxMute = new bool[TxChannels, RxChannels];
        txVolume = new int[TxChannels];
        txMute = new bool[TxChannels];
    }

    private static JObject DefaultPtp()
    {
        return new JObject
        {
            { "version", "2" }, { "priority1", 128 }, { "priority2", 128 }, { "domain", 0 }, { "role", "slave" },
            { "delay-mech", "e2e" }, { "announce", "1" }, { "sync", "0" },
        };
    }

    private static JObject Ok(JObject reply = null)
    {
        reply = reply ?? new JObject();
        reply["status"] = Success;
        return reply;
    }

    private static JObject Status(int status)
    {
        return new JObject { { "status", status } };
    }

    private static string Flag(bool value)
    {
        return value ? "true" : "false";
    }

    private static bool IsTrue(JToken flag)
    {
        return (string)flag == "true";
    }

    /// <summary>The request body as the device keeps it: JSON bools become "true"/"false" flags.</summary>
    private static JObject Stored(JObject body)
    {
        JObject stored = new JObject();
        foreach (JProperty property in body.Properties())
        {
            stored[property.Name] = property.Value.Type == JTokenType.Boolean ? Flag((bool)property.Value) : property.Value;
        }
        return stored;
    }

    private static JObject With(JObject item, JObject extra)
    {
        JObject view = new JObject(item);
        view.Merge(extra);
        return view;
    }

    private static JObject Find(List<JObject> list, string key, JObject body)
    {
        return list.FirstOrDefault(item => (string)item[key] == (string)body[key]);
    }

    /// <summary>Updates the entry with the body's key, or adds the body as a new entry.</summary>
    private static JObject Apply(List<JObject> list, string key, JObject body)
    {
        JObject item = Find(list, key, body);
        if (item != null)
            item.Merge(Stored(body));
        else
            list.Add(Stored(body));
        return Ok();
    }

    private static JObject Delete(List<JObject> list, string key, JObject body)
    {
        JObject item = Find(list, key, body);
        if (item == null)
            return Status(NotExist);
        list.Remove(item);
        return Ok();
    }

    private JObject Login(JObject body)
    {
        string[] account;
        if (!accounts.TryGetValue((string)body["username"] ?? "", out account) || account[0] != (string)body["password"])
            return Status(AuthFailed);
        string sid = Guid.NewGuid().ToString("N");
        sessions[sid] = (string)body["username"];
        return Ok(new JObject { { "sid", sid } });
    }

    private JObject AddUser(JObject body)
    {
        string username = (string)body["username"] ?? "";
        if (accounts.ContainsKey(username))
            return Status(Exists);
        accounts[username] = new[] { (string)body["password"], "user" };
        return Ok();
    }

    private JObject ChangePassword(JObject body)
    {
        string username;
        string[] account;
        if (!sessions.TryGetValue(cookieSid, out username) || !accounts.TryGetValue(username, out account))
            return Status(NotLoggedIn);
        if (account[0] != (string)body["password"])
            return Status(AuthFailed);
        account[0] = (string)body["new-password"];
        return Ok();
    }

    private JObject SetPassword(JObject body)
    {
        string[] account;
        if (!accounts.TryGetValue((string)body["username"] ?? "", out account))
            return Status(NotExist);
        account[0] = (string)body["password"];
        return Ok();
    }

    /// <summary>The figures of the machine the stand-in runs on: CPU time since boot and memory, from /proc.</summary>
    private JObject Info(JObject body)
    {
        long[] cpu = File.ReadLines("/proc/stat").First().Split(' ', StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(long.Parse).ToArray();
        long cpuTotal = cpu.Sum();
        long cpuIdle = cpu[3] + cpu[4];
        Dictionary<string, string> memory = File.ReadLines("/proc/meminfo").Select(line => line.Split(':')).ToDictionary(pair => pair[0], pair => pair[1].Trim());
        return Ok(With(settings, new JObject
        {
            { "uptime", ((int)(DateTime.UtcNow - started).TotalSeconds).ToString() },
            { "cpu-total", cpuTotal.ToString() }, { "cpu-idle", cpuIdle.ToString() },
            { "cpu-usage", (100 * (cpuTotal - cpuIdle) / cpuTotal) + "%" },
            { "mem-total", memory["MemTotal"] }, { "mem-avail", memory["MemAvailable"] },
            { "cur-time", (DateTime.Now + clockOffset).ToString("yyyy-MM-dd HH:mm:ss") },
            { "zonename", TimeZoneInfo.Local.Id },
        }));
    }

    private JObject SetDateTime(JObject body)
    {
        string time = (string)body["cur-time"];
        if (!string.IsNullOrEmpty(time))
            clockOffset = DateTime.Parse(time) - DateTime.Now;
        settings.Merge(Stored(new JObject { { "ntp-enable", body["ntp-enable"] }, { "ntp-server1", body["ntp-server1"] }, { "ntp-server2", body["ntp-server2"] } }));
        return Ok();
    }

    private string Gmid()
    {
        return "00-00-7f-ff-fe-00-00-01";
    }

    private JObject PtpState(JObject body)
    {
        return Ok(new JObject
        {
            { "is-sync", "true" }, { "is-master", Flag((string)ptp["role"] == "master") }, { "lock-to", Gmid() },
            { "statistics", new JObject { { "datetime", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss") }, { "interval", "1" }, { "delay", new JArray("0.0", "0.0", "0.0") } } },
        });
    }

    private JObject IO(string depth, JToken channels)
    {
        return new JObject { { "linked", "true" }, { "depth", depth }, { "channel-num", (string)channels } };
    }

    private JObject UacIO()
    {
        return new JObject { { "linked", "false" }, { "sample-rate", general["tx-sample-rate"] }, { "depth", "16" }, { "channel-num", "2" } };
    }

    private JObject SummaryInfo(JObject body)
    {
        return Ok(new JObject
        {
            { "temperature", "45" }, { "card-address", ip },
            { "unbalance", new JObject { { "in", IO("24", general["unbld-in"]) }, { "out", IO("24", general["unbld-out"]) } } },
            { "balance", new JObject { { "in", IO("24", general["bld-in"]) }, { "out", IO("24", general["bld-out"]) } } },
            { "uac", new JObject { { "usb-connected", "false" }, { "in", UacIO() }, { "out", UacIO() } } },
            { "sources", new JArray(sources.Select(item => new JObject { { "name", item["name"] }, { "depth", item["depth"] }, { "channel-num", item["channel-num"] }, { "sample-rate", general["tx-sample-rate"] }, { "ptime", general["tx-ptime"] } })) },
            { "sinks", new JArray(sinks.Select(item => new JObject { { "name", item["name"] }, { "depth", item["depth"] }, { "channel-num", item["channel-num"] }, { "sample-rate", item["sample-rate"] }, { "ptime", item["ptime"] }, { "qos", 0 } })) },
        });
    }

    private static int State(JObject item)
    {
        return IsTrue(item["enable"]) ? 1 : 0;
    }

    /// <summary>The SDP that announces a source of this device.</summary>
    private string Sdp(JObject source)
    {
        string payload = (string)source["payload"];
        return string.Join("\r\n",
            "v=0",
            "o=- " + source["uid"] + " 0 IN IP4 " + ip,
            "s=" + source["name"],
            "c=IN IP4 " + source["dst-ip"] + "/" + source["ttl"],
            "t=0 0",
            "m=audio " + source["dst-port"] + " RTP/AVP " + payload,
            "a=rtpmap:" + payload + " L" + source["depth"] + "/" + general["tx-sample-rate"] + "/" + source["channel-num"],
            "a=ptime:" + general["tx-ptime"],
            "a=mediaclk:direct=0",
            "");
    }

    private JObject SourceView(JObject source)
    {
        return With(source, new JObject { { "state", State(source) }, { "sdp", Sdp(source) } });
    }

    /// <summary>Reads the stream description out of an SDP text, as sdp-parse answers it.</summary>
    private static JObject ParseSdp(string sdp)
    {
        JObject parsed = new JObject
        {
            { "source-src-ip", "" }, { "source-src-mac", "" }, { "source-dst-ip", "" }, { "source-dst-port", "" },
            { "ssrc", "" }, { "sample-rate", "" }, { "ptime", "" }, { "depth", "" }, { "channel-num", "" },
            { "mediaclk-offset", "" }, { "ttl", 0 },
        };
        foreach (string raw in sdp.Split('\n'))
        {
            string line = raw.Trim();
            string[] words = line.Length > 2 ? line.Substring(2).Split(' ') : new string[0];
            if (line.StartsWith("o=") && words.Length >= 6)
            {
                parsed["ssrc"] = words[1];
                parsed["source-src-ip"] = words[5];
            }
            else if (line.StartsWith("c=") && words.Length >= 3)
            {
                string[] target = words[2].Split('/');
                parsed["source-dst-ip"] = target[0];
                parsed["ttl"] = target.Length > 1 ? int.Parse(target[1]) : 0;
            }
            else if (line.StartsWith("m=") && words.Length >= 2)
            {
                parsed["source-dst-port"] = words[1];
            }
            else if (line.StartsWith("a=rtpmap:") && words.Length >= 2)
            {
                string[] encoding = words[1].Split('/');
                parsed["depth"] = encoding[0].TrimStart('L');
                parsed["sample-rate"] = encoding.Length > 1 ? encoding[1] : "";
                parsed["channel-num"] = encoding.Length > 2 ? encoding[2] : "1";
            }
            else if (line.StartsWith("a=ptime:"))
            {
                parsed["ptime"] = line.Substring("a=ptime:".Length);
            }
            else if (line.StartsWith("a=mediaclk:direct="))
            {
                parsed["mediaclk-offset"] = line.Substring("a=mediaclk:direct=".Length);
            }
        }
        return parsed;
    }

    private JObject SinkInfo(JObject body)
    {
        // What the device discovers on the network is what it announces itself.
        List<JObject> discovered = sources.Select(source =>
        {
            string sdp = Sdp(source);
            return With(ParseSdp(sdp), new JObject { { "source-name", source["name"] }, { "sdp", sdp } });
        }).ToList();
        IEnumerable<JObject> sinkViews = sinks.Select(sink => With(sink, new JObject
        {
            { "state", 1 }, { "ttl", discovered.Where(found => (string)found["source-name"] == (string)sink["source-name"]).Select(found => found["ttl"]).FirstOrDefault() ?? 0 },
            { "sdp", "" },
        }));
        return Ok(new JObject { { "sinks", new JArray(sinkViews) }, { "sources", new JArray(discovered) } });
    }

    private JObject SinkApply(JObject body)
    {
        sinkStatisticsSince[(string)body["sink-idx"]] = DateTime.UtcNow;
        return Apply(sinks, "sink-idx", body);
    }

    private JObject SinkStatistics(JObject body)
    {
        if (Find(sinks, "sink-idx", body) == null)
            return Status(NotExist);
        int seconds = (int)(DateTime.UtcNow - sinkStatisticsSince[(string)body["sink-idx"]]).TotalSeconds;
        return Ok(new JObject
        {
            { "qos", 0 }, { "duration", seconds.ToString() }, { "peak", "0" }, { "average", "0" }, { "late", "0" },
            { "lost", "0" }, { "buff-count", (seconds * 1000).ToString() }, { "buff-underflow", "0" }, { "buff-overflow", "0" },
            { "statistics", new JArray(new JObject { { "x-us", "1000" }, { "y-count", (seconds * 1000).ToString() } }) },
        });
    }

    private JObject SinkStatisticsClear(JObject body)
    {
        if (Find(sinks, "sink-idx", body) == null)
            return Status(NotExist);
        sinkStatisticsSince[(string)body["sink-idx"]] = DateTime.UtcNow;
        return Ok();
    }

    private JObject NdiSenderView(JObject sender)
    {
        return With(sender, new JObject { { "report", new JObject { { "module-name", "ndi-sender" }, { "module-type", "sender" }, { "ndi-name", sender["ndi-name"] }, { "num-clients", "0" } } } });
    }

    /// <summary>The NDI sources found on the network: this device's own senders.</summary>
    private JObject NdiFind()
    {
        return Ok(new JObject { { "sources", new JArray(ndiSenders.Select(sender => new JObject { { "ndi-name", sender["ndi-name"] }, { "url", ip + ":" + (5960 + (int)sender["uid"]) } })) } });
    }

    private static JObject Format()
    {
        return new JObject { { "sample-rate", "48000" }, { "channel-num", "2" }, { "bit-depth", "16" } };
    }

    private JObject NdiReceiverView(JObject receiver)
    {
        bool connected = IsTrue(receiver["enable"]) && ndiSenders.Any(sender => (string)sender["ndi-name"] == (string)receiver["ndi-name"]);
        return With(receiver, new JObject
        {
            { "format", Format() },
            { "report", new JObject
                {
                    { "audio-jitter", "0" }, { "audio-kbps", connected ? "1536" : "0" }, { "is-connected", Flag(connected) },
                    { "living-time-ms", "0" }, { "module-name", "ndi-receiver" }, { "module-type", "receiver" },
                    { "video-jitter", "0" }, { "video-kbps", "0" },
                } },
        });
    }

    private JObject SrtSenderView(JObject sender)
    {
        return With(sender, new JObject { { "report", new JObject { { "living-time-ms", "0" }, { "mode", (string)sender["mode"] }, { "module-name", "srt-sender" }, { "module-type", "sender" }, { "num-clients", "0" } } } });
    }

    private JObject IcesReceiverView(JObject receiver)
    {
        JObject format = Format();
        format["coding-format"] = "aac";
        return With(receiver, new JObject { { "state", State(receiver) }, { "format", format } });
    }

    private JObject MatrixInfo(JObject body)
    {
        JArray rows = new JArray();
        for (int tx = 0; tx < TxChannels; tx++)
        {
            JArray mixState = new JArray(), mutes = new JArray(), volumes = new JArray();
            for (int rx = 0; rx < RxChannels; rx++)
            {
                mixState.Add(mix[tx, rx]);
                mutes.Add(Flag(rxMute[tx, rx]));
                volumes.Add(rxVolume[tx, rx]);
            }
            rows.Add(new JObject { { "tx-no", tx }, { "tx-mute", Flag(txMute[tx]) }, { "tx-volume", txVolume[tx] }, { "mix-state", mixState }, { "rx-mute", mutes }, { "rx-volume", volumes } });
        }

        JArray lives = new JArray();
        foreach (JObject receiver in ndiReceivers)
            lives.Add(new JObject { { "type", 0 }, { "name", receiver["alias"] }, { "channel-num", "2" } });
        foreach (JObject receiver in srtReceivers)
            lives.Add(new JObject { { "type", 1 }, { "name", receiver["name"] }, { "channel-num", "2" } });
        foreach (JObject receiver in icesReceivers)
            lives.Add(new JObject { { "type", 2 }, { "name", receiver["name"] }, { "channel-num", "2" } });

        return Ok(new JObject
        {
            { "max-tx-channels", TxChannels }, { "max-rx-channels", RxChannels }, { "matrix", rows },
            { "uac-tx", new JObject { { "channel-num", "2" } } }, { "uac-rx", new JObject { { "channel-num", "2" } } },
            { "live-tx", new JObject
                {
                    { "ndi", new JArray(ndiSenders.Select(sender => sender["ndi-name"])) },
                    { "srt", new JArray(srtSenders.Select(sender => sender["name"])) },
                    { "ices", new JArray(icesSenders.Select(sender => sender["name"])) },
                } },
            { "live-rx", new JObject { { "type", receiverType }, { "lives", lives } } },
            { "aes67-tx", new JArray(sources.Select(source => new JObject { { "name", source["name"] }, { "channel-num", source["channel-num"] } })) },
            { "aes67-rx", new JArray(sinks.Select(sink => new JObject { { "sink-idx", sink["sink-idx"] }, { "name", sink["name"] }, { "channel-num", sink["channel-num"] } })) },
        });
    }

    private JObject MatrixSettings(JObject body)
    {
        foreach (JObject setting in body["matrix"])
            mix[(int)setting["tx-no"], (int)setting["rx-no"]] = (int)setting["mix"];
        return Ok();
    }

    private JObject VolumeTx(JObject body)
    {
        foreach (JObject volume in body["volumes"])
        {
            txMute[(int)volume["tx-no"]] = (bool)volume["tx-mute"];
            txVolume[(int)volume["tx-no"]] = (int)volume["db"];
        }
        return Ok();
    }

    private JObject VolumeMix(JObject body)
    {
        foreach (JObject volume in body["volumes"])
        {
            rxMute[(int)volume["tx-no"], (int)volume["rx-no"]] = (bool)volume["rx-mute"];
            rxVolume[(int)volume["tx-no"], (int)volume["rx-no"]] = (int)volume["db"];
        }
        return Ok();
    }

    /// <summary>Meter readings in dBFS: a level between the meter's floor -60 and full scale 0.</summary>
    private JArray Levels(int count)
    {
        return new JArray(Enumerable.Range(0, count).Select(i => random.Next(-60, 1)));
    }

    private JObject Meter(string level, string min, string max)
    {
        return new JObject { { level, random.Next(-60, 1) }, { min, -60 }, { max, 0 } };
    }

    private JObject AudioMeterLimit(JObject body)
    {
        JObject reply = Meter("tx-dBFS", "tx-min-db", "tx-max-db");
        reply["rx-channels"] = new JArray(body["rx-no"].Select(rx => With(Meter("dBFS", "min-db", "max-db"), new JObject { { "rx-no", rx } })));
        return Ok(reply);
    }
}
