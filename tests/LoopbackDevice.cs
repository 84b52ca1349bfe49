using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 测试用的回环对端：在 127.0.0.2:3550 上收工具的组播命令（扫描组设为该地址），
    /// 扫描时以给定记录回复，强制配置时回 FEEDBACK_STATUS_T；收到的每个包都记下。
    /// </summary>
    sealed class LoopbackDevice : IDisposable
    {
        /// <summary>
        /// Every packet received, of any kind. The worker adds to it and Count reads it, both under
        /// a lock on this list.
        /// </summary>
        public readonly List<byte[]> Received = new List<byte[]>();
        /// <summary>
        /// Sent in list order as the reply to each 16-byte packet. Tests fill it before they click
        /// scan.
        /// </summary>
        public List<byte[]> Records = new List<byte[]>();
        private readonly UdpClient udp;
        private readonly Thread worker;

        public LoopbackDevice()
        {
            udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 3550));
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    // Dispose closes the socket, which ends the blocking Receive with an
                    // ObjectDisposedException or SocketException; both end this thread quietly.
                    byte[] data = udp.Receive(ref from);
                    lock (Received)
                        Received.Add(data);
                    // Replies go to the sender's address but always to port 3550, not to the port
                    // the packet came from.
                    IPEndPoint tool = new IPEndPoint(from.Address, 3550);
                    // A 16-byte packet gets every record, one datagram each. Any other length gets
                    // a single FEEDBACK_STATUS_T with iStatus 1.
                    if (data.Length == 16)
                    {
                        foreach (byte[] rec in Records)
                            udp.Send(rec, rec.Length, tool);
                    }
                    else
                    {
                        byte[] ok = CommonFun.StructToBytesArray(new DeviceStruct.FEEDBACK_STATUS_T { iStatus = 1 });
                        udp.Send(ok, ok.Length, tool);
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
        }

        public int Count { get { lock (Received) return Received.Count; } }

        public void Dispose()
        {
            udp.Close();
        }

        public static DeviceStruct.DEVICEINFO_T Info(string id, string ip, string mac)
        {
            // The alias is "终端" plus the id, for example "终端10000001", which the connect failure
            // test expects to stay in the row.
            return new DeviceStruct.DEVICEINFO_T
            {
                DevID = id, Alias = "终端" + id, DevIP = ip, MacAddr = mac, DevGW = "10.77.0.1",
                DevMASK = "255.255.255.0", DNS = "8.8.8.8", SvrIP = "10.77.0.9", SipSvrIP = "10.77.0.9",
                Version = "2.1.37", SetParam3 = 1
            };
        }

        public static byte[] Terminal(string id, string ip, string mac)
        {
            return CommonFun.StructToBytesArray(new DeviceStruct.ZD_SETING_T { DevInfo = Info(id, ip, mac) });
        }

        public static byte[] Handset(string id, string ip, string mac)
        {
            return CommonFun.StructToBytesArray(new DeviceStruct.HT_SETIING_EXTEND_T
            {
                idevinfo = Info(id, ip, mac),
                Exdinfo = new DeviceStruct.HT_EXTEND_INFO_OLD_T { iRingTimes = 3, strResetTimes = "03:00" }
            });
        }

        public static byte[] Relay(byte id, string ip, string mac)
        {
            // The name goes into a fixed 10-byte buffer; CopyTo throws if the encoded text is
            // longer.
            byte[] name = new byte[10];
            CommonFun.StrToBytes("继电器").CopyTo(name, 0);
            return CommonFun.StructToBytesArray(new DeviceStruct.RELAY_BASEINFO_OP
            {
                relayInfo = new DeviceStruct.RELAY_BASEINFO
                {
                    id = id, name = name, ip = CommonFun.IPStrToBytes(ip), mac = CommonFun.MacStrToBytes(mac),
                    getway = CommonFun.IPStrToBytes("10.77.0.1"), subnet = CommonFun.IPStrToBytes("255.255.255.0"),
                    DhcpOn = 0, SoftVersion = new byte[16]
                }
            });
        }
    }
}

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 测试用的回环对端：在 127.0.0.2:34952 上收设置窗口的 TCP 命令（每个连接一个线程），记下每条命令（按 iCmdType），
    /// 对 Replies 中有的命令类型回复给定字节，对 Answers 中有的回复其函数由已收到的字节算出的结果（null 时接着收）。
    /// </summary>
    sealed class LoopbackTcpDevice : IDisposable
    {
        public const string IP = "127.0.0.2";
        /// <summary>
        /// For each command type, a fixed reply is checked first, and an answer function is asked
        /// only when no fixed reply exists. A null result writes nothing, and reading continues.
        /// </summary>
        public readonly Dictionary<int, byte[]> Replies = new Dictionary<int, byte[]>();
        public readonly Dictionary<int, Func<byte[], byte[]>> Answers = new Dictionary<int, Func<byte[], byte[]>>();
        private readonly List<KeyValuePair<int, byte[]>> received = new List<KeyValuePair<int, byte[]>>();
        private readonly TcpListener listener = new TcpListener(IPAddress.Parse(IP), 34952);
        /// <summary>
        /// Both counters are changed with Interlocked from the accept and connection threads. open
        /// drops when a connection thread ends, and Clear waits on it.
        /// </summary>
        private int accepted;
        private int open;

        /// <summary>
        /// 已接受的连接数（含不发数据的连接探测）
        /// </summary>
        public int Accepted { get { return accepted; } }

        public LoopbackTcpDevice()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    // Stop makes AcceptTcpClient throw, which ends this loop.
                    TcpClient c = listener.AcceptTcpClient();
                    Interlocked.Increment(ref accepted);
                    Interlocked.Increment(ref open);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// 一个连接：收到对方关闭为止（连接探测不发数据即关闭），命令在关闭时记下
        /// </summary>
        private void Serve(TcpClient c)
        {
            using (c)
            {
                NetworkStream ns = c.GetStream();
                ns.ReadTimeout = 10000;
                List<byte> data = new List<byte>();
                byte[] buf = new byte[4096];
                try
                {
                    // After each read that brings the total to at least 16 bytes, the command type
                    // is the int32 at offset 4 of everything received so far, and the reply check
                    // runs again. Read returns 0 when the tool closes its side. The 10 s read
                    // timeout raises an IOException, which also ends the loop.
                    for (int n; (n = ns.Read(buf, 0, buf.Length)) > 0; )
                    {
                        data.AddRange(new ArraySegment<byte>(buf, 0, n));
                        byte[] reply;
                        Func<byte[], byte[]> answer;
                        int cmd = data.Count >= 16 ? BitConverter.ToInt32(data.ToArray(), 4) : 0;
                        if (Replies.TryGetValue(cmd, out reply) || Answers.TryGetValue(cmd, out answer) && (reply = answer(data.ToArray())) != null)
                            ns.Write(reply, 0, reply.Length);
                    }
                }
                catch (System.IO.IOException) { }
                // Only connections that sent at least 16 bytes are logged, so probes that send
                // nothing leave no entry.
                if (data.Count >= 16)
                    lock (received)
                        received.Add(new KeyValuePair<int, byte[]>(BitConverter.ToInt32(data.ToArray(), 4), data.ToArray()));
            }
            Interlocked.Decrement(ref open);
        }

        /// <summary>
        /// 最后收到的一条 cmd 类型命令（最多等 10 秒），按 type 还原；没有则为 null
        /// </summary>
        public object Last(int cmd, Type type)
        {
            // When LastBytes times out, its null is returned as is, without a cast.
            byte[] data = LastBytes(cmd);
            return data == null ? null : CommonFun.BytesToStruct(data, type);
        }

        /// <summary>
        /// 最后收到的一条 cmd 类型命令的字节，最多等 timeoutMs 毫秒（查没有收到时给短的）
        /// </summary>
        public byte[] LastBytes(int cmd, int timeoutMs = 10000)
        {
            // Polls every 20 ms, newest entry first, so repeated commands of one type return the
            // latest. The deadline is checked after the scan, so an entry present at the deadline
            // is still returned.
            for (DateTime end = DateTime.Now.AddMilliseconds(timeoutMs); ; Thread.Sleep(20))
            {
                lock (received)
                    for (int i = received.Count - 1; i >= 0; i--)
                        if (received[i].Key == cmd)
                            return received[i].Value;
                if (DateTime.Now > end)
                    return null;
            }
        }

        /// <summary>
        /// 等开着的连接都结束（上一条命令已记下），再清空收到的命令
        /// </summary>
        public void Clear()
        {
            // Waits until no connection is open or 10 s pass, whichever comes first, then empties
            // the log.
            for (DateTime end = DateTime.Now.AddSeconds(10); Volatile.Read(ref open) > 0 && DateTime.Now < end; )
                Thread.Sleep(20);
            lock (received)
                received.Clear();
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
