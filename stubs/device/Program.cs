// 设备替身（stubs/device）：代替网络上的对讲设备——终端（ZD，DevType 1）、主机手柄（HT，DevType 2）和继电器（DevType 4），
// 每台有自己的地址，用 src/DeviceStruct.cs 的结构应答本工具：UDP 3550 上的组播扫描与强制配置，TCP 34952 上的扫描、
// 各项设置与读取、HTTP 升级和话机 CID 透传。初值取自初值文件（每行 键=值），之后工具设置什么就持有什么（只在内存中）。
// 每收到一条命令打印一行：类型、长度和要紧的字段。
// 用法：mono DeviceStub.exe [初值文件] [键=值 ...]（默认为程序旁的 devices.txt；group=扫描组，默认 239.239.239.1；
// zd.record、ht.record=回复扫描的布局，默认 ZD_SETING_NEWSIP_EXD、HT_SETIING_EXTEND_T）
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using static ConfiguteTool.DeviceStruct;

namespace ConfiguteTool
{
    class Program
    {
        const int UDP_PORT = 3550;
        const int TCP_PORT = 34952;
        // 所有设备状态共用一把锁，命令逐条处理
        static readonly object locker = new object();
        static List<Dev> devs = new List<Dev>();

        static void Main(string[] args)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.txt");
            List<string> over = args.Where(a => a.Contains("=")).ToList();
            foreach (string a in args.Where(a => !a.Contains("=")))
                file = a;
            List<KeyValuePair<string, string>> keys = new List<KeyValuePair<string, string>>();
            foreach (string raw in File.ReadAllLines(file).Concat(over))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0)
                    continue;
                keys.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
            }
            // Exactly three devices are held, one of each kind, whatever the start file lists. A
            // real network can hold any number of devices, but here a key with any other prefix
            // stops start-up.
            devs.Add(new Dev("zd", 1, Layout(keys, "zd", typeof(ZD_SETING_NEWSIP_EXD)), typeof(ZD_ExtendInfo)));
            devs.Add(new Dev("ht", 2, Layout(keys, "ht", typeof(HT_SETIING_EXTEND_T)), typeof(HT_EXTEND_INFO_T)));
            devs.Add(new Dev("relay", 4, typeof(RELAY_BASEINFO_OP), null));
            string group = "239.239.239.1";
            foreach (KeyValuePair<string, string> kv in keys)
            {
                string key = kv.Key, val = kv.Value;
                if (key == "group")
                {
                    group = val;
                    continue;
                }
                int dot = key.IndexOf('.');
                Dev d = devs.Find(x => dot > 0 && x.Name == key.Substring(0, dot));
                if (d == null)
                    throw new Exception("未知的键：" + key);
                if (key.EndsWith(".record"))
                    continue;
                // 所选布局中没有的块（如旧式 SIP 块之于新布局）不存，打印一行
                try
                {
                    d.Set(key.Substring(dot + 1), val);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0} 初值 {1} 未保存：{2}", Now(), key, ex.Message);
                }
            }
            foreach (Dev d in devs)
            {
                d.Addr = IPAddress.Parse(d.IpText());
                d.Udp = new UdpClient(new IPEndPoint(d.Addr, 0));
                TcpListener listener = new TcpListener(d.Addr, TCP_PORT);
                listener.Start();
                new Thread(() => AcceptLoop(d, listener)) { IsBackground = true }.Start();
                Console.WriteLine("{0} 设备 {1}（DevType {2}）TCP {3}，记录 {4} {5} 字节", Now(), d.Addr, d.DevType, TCP_PORT,
                    d.Rec.GetType().Name, Marshal.SizeOf(d.Rec.GetType()));
            }
            UdpLoop(IPAddress.Parse(group));
        }

        /// <summary>
        /// 设备回复扫描的布局：键 设备.record 的最后一个值，为 src/DeviceStruct.cs 中回复结构体的名字；没有该键时为 def
        /// </summary>
        static Type Layout(List<KeyValuePair<string, string>> keys, string dev, Type def)
        {
            string name = keys.Where(k => k.Key == dev + ".record").Select(k => k.Value).LastOrDefault();
            if (name == null)
                return def;
            Type t = typeof(DeviceStruct).GetNestedType(name);
            if (t == null)
                throw new Exception("未知的布局：" + name);
            return t;
        }

        static string Now()
        {
            return DateTime.Now.ToString("HH:mm:ss.fff");
        }

        static void Log(object addr, string via, CMDHDR_T h, int len, string text)
        {
            Console.WriteLine("{0} {1} {2} 0x{3:X} len={4} {5}", Now(), addr, via, h.iCmdType, len, text);
        }

        static byte[] Feedback(int cmd, int status)
        {
            FEEDBACK_STATUS_T f = new FEEDBACK_STATUS_T();
            f.Hdr = Dev.Hdr(cmd, Marshal.SizeOf(f));
            f.iStatus = status;
            return Dev.ToBytes(f);
        }

        #region UDP：组播扫描与强制配置
        static void UdpLoop(IPAddress group)
        {
            UdpClient udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // 组播组：收所有地址上的该端口并在设备的网口上入组；不是组播地址（如回环地址）时只收该地址
            bool multi = (group.GetAddressBytes()[0] & 0xF0) == 0xE0;
            udp.Client.Bind(new IPEndPoint(multi ? IPAddress.Any : group, UDP_PORT));
            if (multi)
                udp.JoinMulticastGroup(group, devs[0].Addr);
            Console.WriteLine("{0} UDP {1}:{2}{3}", Now(), group, UDP_PORT, multi ? " 已入组" : "");
            while (true)
            {
                IPEndPoint from = null;
                byte[] data = udp.Receive(ref from);
                try
                {
                    lock (locker)
                        OnUdp(data, new IPEndPoint(from.Address, UDP_PORT));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0} UDP 来自 {1} 的 {2} 字节处理出错：{3}", Now(), from, data.Length, ex.Message);
                }
            }
        }

        /// <summary>
        /// 回复发往发送方地址的 3550 端口（工具的 UDP 服务在此收）
        /// </summary>
        static void OnUdp(byte[] data, IPEndPoint to)
        {
            CMDHDR_T h = (CMDHDR_T)Dev.Parse(data, typeof(CMDHDR_T));
            if (h.iCmdType == 0x10000)
            {
                List<string> sent = new List<string>();
                // One process answers for all three devices. Each reply goes out through a socket
                // bound to that device's own address, so the tool sees three senders, as it would
                // from three separate devices.
                foreach (Dev d in devs)
                {
                    byte[] rec = d.Record();
                    d.Udp.Send(rec, rec.Length, to);
                    sent.Add(d.Addr + " " + rec.Length);
                }
                Log("*", "UDP", h, data.Length, "扫描 → " + to + "：" + string.Join("，", sent));
            }
            else if (h.iCmdType == 0x100)
            {
                // 强制配置：继电器为 RELAY_BASEINFO_OP，终端为 ZD_SETING_DEVINFO_T，按 MAC 找设备
                Dev d;
                string text;
                if (data.Length == Marshal.SizeOf(typeof(RELAY_BASEINFO_OP)))
                {
                    RELAY_BASEINFO info = ((RELAY_BASEINFO_OP)Dev.Parse(data, typeof(RELAY_BASEINFO_OP))).relayInfo;
                    string mac = string.Join(":", info.mac.Select(b => b.ToString("x2")));
                    d = devs.Find(x => x.HasMac(mac));
                    text = d == null ? "无 MAC 为 " + mac + " 的设备" : "强制配置（继电器）" + d.SetRelay(info);
                }
                else
                {
                    DEVICEINFO_T info = ((ZD_SETING_DEVINFO_T)Dev.Parse(data, typeof(ZD_SETING_DEVINFO_T))).DevInfo;
                    d = devs.Find(x => x.HasMac(info.MacAddr));
                    text = d == null ? "无 MAC 为 " + info.MacAddr + " 的设备" : "强制配置 " + d.SetInfo(info);
                }
                if (d != null)
                {
                    byte[] fb = Feedback(0x100, 1);
                    d.Udp.Send(fb, fb.Length, to);
                    text += " → " + to + " FEEDBACK_STATUS_T 1";
                }
                Log(d == null ? (object)"*" : d.Addr, "UDP", h, data.Length, text);
            }
            else
            {
                Log("*", "UDP", h, data.Length, "未处理");
            }
        }
        #endregion

        #region TCP：每个连接一条命令
        static void AcceptLoop(Dev d, TcpListener listener)
        {
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                new Thread(() => Serve(d, c)) { IsBackground = true }.Start();
            }
        }

        static void Serve(Dev d, TcpClient c)
        {
            try
            {
                using (c)
                {
                    c.NoDelay = true;
                    NetworkStream ns = c.GetStream();
                    byte[] req = ReadReq(ns);
                    if (req.Length < Marshal.SizeOf(typeof(CMDHDR_T)))
                        return;
                    CMDHDR_T h = (CMDHDR_T)Dev.Parse(req, typeof(CMDHDR_T));
                    byte[] reply;
                    // 升级要下载，不占着锁
                    if (h.iCmdType == 275)
                        reply = Upgrade(d, h, req);
                    else
                        lock (locker)
                            reply = OnTcp(d, h, req, (IPEndPoint)c.Client.RemoteEndPoint);
                    // 回复一次写完：工具只读一次
                    if (reply != null)
                        ns.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} {1} TCP 处理出错：{2}", Now(), d.Addr, ex.Message);
            }
        }

        /// <summary>
        /// 读一条请求：命令头及其后 iLength 字节；对方关闭或 500 ms 无数据时以已收到的为准
        /// </summary>
        static byte[] ReadReq(NetworkStream ns)
        {
            List<byte> got = new List<byte>();
            byte[] buf = new byte[8192];
            int hdr = Marshal.SizeOf(typeof(CMDHDR_T)), need = hdr;
            ns.ReadTimeout = 500;
            try
            {
                while (got.Count < need)
                {
                    int n = ns.Read(buf, 0, buf.Length);
                    if (n <= 0)
                        break;
                    got.AddRange(buf.Take(n));
                    // iLength 在命令头第 8 字节起
                    if (got.Count >= hdr && need == hdr)
                        need += Math.Max(0, Math.Min(65536, BitConverter.ToInt32(got.ToArray(), 8)));
                }
            }
            catch (IOException)
            {
            }
            return got.ToArray();
        }

        static byte[] OnTcp(Dev d, CMDHDR_T h, byte[] req, IPEndPoint from)
        {
            byte[] reply = null;
            string text;
            switch (h.iCmdType)
            {
                case 0x10000:
                    reply = d.Record();
                    text = "扫描 → " + d.Rec.GetType().Name + " " + reply.Length + " 字节";
                    break;
                case 0x100:
                    text = "基本信息 " + d.SetInfo(((ZD_SETING_DEVINFO_T)Dev.Parse(req, typeof(ZD_SETING_DEVINFO_T))).DevInfo);
                    break;
                case 0x200:
                    text = "面板 " + d.Store(req, "KeyInfo", "KeyInfo", typeof(ZD_SETING_KEYINFO_T));
                    break;
                case 0x500:
                    text = "音视频 " + d.Store(req, "AVInfo", "AVInfo", typeof(ZD_SETING_AVINFO_T));
                    break;
                case 0x300:
                    // 同一命令类型：主机手柄为报警类型表，终端为 IO
                    if (d.DevType == 2)
                        text = "报警类型 " + d.SetAlarmTypes(req);
                    else
                        text = "IO " + d.Store(req, "StInfo", "StInfo", typeof(ZD_SETING_STINFO_T));
                    break;
                case 0x301:
                    reply = d.AlarmTypesReply();
                    text = "读报警类型 → " + d.AlarmText();
                    break;
                case 0x120:
                    text = "输入报警 " + d.Store(req, "AlarmT", "AlarmT", typeof(ZD_SETING_ALARM_T));
                    break;
                case 0x400:
                    text = "噪音检测 " + d.Store(req, "NoiseT", "NoiseT", typeof(ZD_SETING_NOISE_T));
                    break;
                case 0x700:
                    text = "附加信息 " + d.Store(req, "ExdInfo", "ExdInfoT", typeof(ZD_SETING_ADDITIONAL_T));
                    break;
                case 0x1000:
                    text = "分时联动 " + d.Store(req, "AlarmT", "OutTimeT", typeof(ZD_SETING_OUTLINK_TIME_3_T), typeof(ZD_SETING_OUTLINK_TIME_T));
                    break;
                case 0x160:
                    text = "SIP " + d.Store(req, "sipInfo", "SipInfoT", typeof(CMD_SET_SIP_NEW_BASE_T), typeof(CMD_SET_SIP_BASE_T));
                    break;
                case 0x114:
                case 0x119:
                    // These two commands are only logged. The stub sends no reply, keeps every
                    // held setting and stays reachable, whereas a device would restart or reset.
                    text = (h.iCmdType == 0x114 ? "重启" : "复位") + " iDevNum=" + ((SET_FORCE_HUNGUP_RESET_T)Dev.Parse(req, typeof(SET_FORCE_HUNGUP_RESET_T))).iDevNum;
                    break;
                case 0x132:
                    {
                        CMD_HT_ExtendInfo_T m = new CMD_HT_ExtendInfo_T();
                        m.Hdr = Dev.Hdr(0x132, Marshal.SizeOf(m));
                        m.Exdinfo = (HT_EXTEND_INFO_T)d.Exd;
                        reply = Dev.ToBytes(m);
                        text = "读 HT 扩展信息 → " + Dev.Describe(d.Exd);
                    }
                    break;
                case 0x133:
                    d.Exd = ((CMD_HT_ExtendInfo_T)Dev.Parse(req, typeof(CMD_HT_ExtendInfo_T))).Exdinfo;
                    text = "HT 扩展信息 " + Dev.Describe(d.Exd);
                    break;
                case 0x134:
                    {
                        CMD_ZD_ExtendInfo_T m = new CMD_ZD_ExtendInfo_T();
                        m.Hdr = Dev.Hdr(0x134, Marshal.SizeOf(m));
                        m.Exdinfo = (ZD_ExtendInfo)d.Exd;
                        reply = Dev.ToBytes(m);
                        text = "读终端扩展信息 → " + Dev.Describe(d.Exd);
                    }
                    break;
                case 0x135:
                    d.Exd = ((CMD_ZD_ExtendInfo_T)Dev.Parse(req, typeof(CMD_ZD_ExtendInfo_T))).Exdinfo;
                    text = "终端扩展信息 " + Dev.Describe(d.Exd);
                    break;
                case 368:
                    d.SetNetMode(((CMD_OP_NETMODE_T)Dev.Parse(req, typeof(CMD_OP_NETMODE_T))).netmode);
                    text = "内外网模式 netmode=" + d.NetMode;
                    break;
                case 369:
                    {
                        CMD_OP_NETMODE_T m = new CMD_OP_NETMODE_T();
                        m.hdr = Dev.Hdr(369, Marshal.SizeOf(m));
                        m.netmode = d.NetMode;
                        reply = Dev.ToBytes(m);
                        text = "读内外网模式 → netmode=" + d.NetMode;
                    }
                    break;
                case 0x115:
                    text = Cid(d, req, from.Address);
                    break;
                default:
                    text = "未处理";
                    break;
            }
            Log(d.Addr, "TCP", h, req.Length, text);
            return reply;
        }
        #endregion

        #region HTTP 升级
        /// <summary>
        /// 下载命令中的地址：下载成功回复 FEEDBACK_STATUS_T 1，失败回复 0
        /// </summary>
        static byte[] Upgrade(Dev d, CMDHDR_T h, byte[] req)
        {
            string url = ((SET_UPGRADE_CMD_T)Dev.Parse(req, typeof(SET_UPGRADE_CMD_T))).wszAppUrl;
            int status = 0;
            string text;
            try
            {
                HttpWebRequest w = (HttpWebRequest)WebRequest.Create(url);
                w.Proxy = null;                      // 只连命令给的地址，不经代理
                w.Timeout = 10000;
                w.ReadWriteTimeout = 10000;
                using (WebResponse r = w.GetResponse())
                using (Stream s = r.GetResponseStream())
                {
                    // The downloaded bytes are only counted and then dropped. Nothing is installed
                    // and the held version stays as it was, whereas an upgrade on a device
                    // replaces its software.
                    long total = 0;
                    byte[] buf = new byte[65536];
                    int n;
                    while ((n = s.Read(buf, 0, buf.Length)) > 0)
                        total += n;
                    text = "已下载 " + total + " 字节";
                }
                status = 1;
            }
            catch (Exception ex)
            {
                text = "下载失败：" + ex.Message;
            }
            Log(d.Addr, "TCP", h, req.Length, "HTTP 升级 " + url + " " + text + " → FEEDBACK_STATUS_T " + status);
            return Feedback(275, status);
        }
        #endregion

        #region 话机 CID
        /// <summary>
        /// TRANSFER_DATA_T 中的帧：55 01 长度 操作 内容… 校验 AA。0xCC 设置、0xDD 读取，内容首字节为命令位。
        /// 应答按工具 ProcCidCmd 的读法，另连回发送方的 34952 端口发 0x116 帧
        /// </summary>
        static string Cid(Dev d, byte[] req, IPAddress to)
        {
            TRANSFER_DATA_T t = (TRANSFER_DATA_T)Dev.Parse(req, typeof(TRANSFER_DATA_T));
            byte[] f = t.DataBuffer.Take(Math.Max(0, Math.Min(t.DataLen, t.DataBuffer.Length))).ToArray();
            string seen = "透传 " + BitConverter.ToString(f);
            if (f.Length < 7 || f[0] != 0x55 || f[1] != 0x01)
                return seen + "：不是话机 CID 帧";
            byte op = f[3];
            byte[] c = f.Skip(4).Take(f.Length - 6).ToArray();
            byte sel = c[0];
            List<byte> back = new List<byte> { sel };
            if (op == 0xCC)
            {
                if (sel >= 0x0a && sel <= 0x0c && c.Length >= 27)
                    d.CidNums[sel - 0x0a] = c.Skip(1).Take(26).ToArray();
                else if (sel == 0x10 && c.Length > 1)
                    d.DialMode = c[1];
                else if (sel == 0x11 && c.Length > 1)
                    d.DialCount = c[1];
                back.Add(0);                          // 状态位 0：成功
            }
            else if (op == 0xDD)
            {
                if (sel == 0x00)
                    back.AddRange(new[] { d.SwitchSta, d.WorkSta });
                else if (sel >= 0x0a && sel <= 0x0c)
                    back.AddRange(d.CidNums[sel - 0x0a]);
                else if (sel == 0x10)
                    back.Add(d.DialMode);
                else if (sel == 0x11)
                    back.Add(d.DialCount);
            }
            else
                return seen + "：未知操作码";
            List<byte> frame = new List<byte> { 0x55, 0x01, (byte)(back.Count + 6), op };
            frame.AddRange(back);
            frame.Add((byte)(frame.Skip(1).Sum(b => b) % 255));
            frame.Add(0xAA);
            new Thread(() => CidReply(d, to, frame.ToArray())) { IsBackground = true }.Start();
            return seen + " → 0x116 " + BitConverter.ToString(frame.ToArray());
        }

        static void CidReply(Dev d, IPAddress to, byte[] frame)
        {
            Thread.Sleep(200);                        // 先让工具收起这次发送
            try
            {
                TRANSFER_DATA_T t = new TRANSFER_DATA_T();
                t.Hdr = Dev.Hdr(0x116, Marshal.SizeOf(t));
                t.DataLen = frame.Length;
                t.DataBuffer = new byte[2048];
                Array.Copy(frame, t.DataBuffer, frame.Length);
                byte[] data = Dev.ToBytes(t);
                using (TcpClient c = new TcpClient(new IPEndPoint(d.Addr, 0)))
                {
                    c.Connect(to, TCP_PORT);
                    c.GetStream().Write(data, 0, data.Length);
                }
                Console.WriteLine("{0} {1} TCP 0x116 len={2} 已发往 {3}:{4}", Now(), d.Addr, data.Length, to, TCP_PORT);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} {1} TCP 0x116 发往 {2}:{3} 失败：{4}", Now(), d.Addr, to, TCP_PORT, ex.Message);
            }
        }
        #endregion
    }
}
