// 设备替身（stubs/device）中的一台设备：代替真实对讲设备所持有的设置——扫描回复的整条记录、
// 扩展信息、HT 报警类型、内外网模式与话机 CID 状态，只存于内存。结构体取自 src/DeviceStruct.cs。
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using static ConfiguteTool.DeviceStruct;

namespace ConfiguteTool
{
    /// <summary>
    /// 一台设备。Rec 是它回复扫描的记录（装箱的回复结构体），设置命令改写其中对应的块
    /// </summary>
    class Dev
    {
        public string Name;                          // 初值文件中的前缀：zd、ht、relay
        public int DevType;                          // 1 终端，2 主机手柄，4 继电器
        public object Rec;                           // 回复结构体：初值键 zd.record、ht.record 所选的布局，继电器为 RELAY_BASEINFO_OP
        public object Exd;                           // ZD_ExtendInfo、HT_EXTEND_INFO_T；继电器为 null
        public int NetMode;
        public byte AlarmMode, AlarmCount;
        public byte[] AlarmTypes = new byte[0];      // 报警类型条目（CMD_LINKED_ALARM_TYPE_INFO_T 依次相连）
        public byte[][] CidNums = new byte[3][];     // 主号码、副号码 1、2：18 字节号码 + 4 字节 CID 账号 + 4 字节 CID 号
        public byte DialMode, DialCount, SwitchSta, WorkSta;
        public IPAddress Addr;                       // 监听地址：初值中的设备 IP
        public UdpClient Udp;                        // 从本设备地址发出 UDP 回复

        public Dev(string name, int devType, Type recType, Type exdType)
        {
            Name = name;
            DevType = devType;
            Rec = Parse(new byte[0], recType);
            // Unlike a real device, which comes with settings of its own, each held device starts
            // from an all-zero record and extension block. Only start-file keys and later set
            // commands fill them in.
            Exd = exdType == null ? null : Parse(new byte[0], exdType);
            for (int i = 0; i < 3; i++)
            {
                CidNums[i] = new byte[26];
                CidNums[i][0] = 0x0E;                // 空号码：只有结束符
            }
        }

        /// <summary>
        /// 初值文件的一行：netmode、cid.*、exd.<字段>，其余为记录中的字段路径（如 DevInfo.DevIP、AlarmT[0].StarTime）
        /// </summary>
        public void Set(string path, string val)
        {
            switch (path)
            {
                case "netmode": SetNetMode((int)Num(val)); return;
                case "cid.dialmode": DialMode = (byte)Num(val); return;
                case "cid.dialcount": DialCount = (byte)Num(val); return;
                case "cid.switch": SwitchSta = (byte)Num(val); return;
                case "cid.work": WorkSta = (byte)Num(val); return;
            }
            if (path.StartsWith("exd."))
                Put(Exd, path.Substring(4).Split('.'), 0, val);
            else
                Put(Rec, path.Split('.'), 0, val);
        }

        public void SetNetMode(int mode)
        {
            NetMode = mode;
            // 终端的记录带网络模式块，扫描时一并回复
            if (Rec.GetType().GetField("NetModeInfoT") != null)
                Put(Rec, new[] { "NetModeInfoT", "netmode" }, 0, mode.ToString());
        }

        public byte[] Record()
        {
            Rec.GetType().GetField("Hdr").SetValue(Rec, Hdr(0x10000, Marshal.SizeOf(Rec.GetType())));
            return ToBytes(Rec);
        }

        string InfoField { get { return DevType == 2 ? "idevinfo" : "DevInfo"; } }

        public string IpText()
        {
            if (Rec is RELAY_BASEINFO_OP)
                return new IPAddress(((RELAY_BASEINFO_OP)Rec).relayInfo.ip).ToString();
            return ((DEVICEINFO_T)Rec.GetType().GetField(InfoField).GetValue(Rec)).DevIP;
        }

        public bool HasMac(string mac)
        {
            string own = Rec is RELAY_BASEINFO_OP
                ? string.Join(":", ((RELAY_BASEINFO_OP)Rec).relayInfo.mac.Select(b => b.ToString("x2")))
                : ((DEVICEINFO_T)Rec.GetType().GetField(InfoField).GetValue(Rec)).MacAddr;
            return string.Equals(own, mac, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 基本信息：MAC 与版本是设备自身的，保留原值
        /// </summary>
        public string SetInfo(DEVICEINFO_T info)
        {
            FieldInfo f = Rec.GetType().GetField(InfoField);
            DEVICEINFO_T old = (DEVICEINFO_T)f.GetValue(Rec);
            info.MacAddr = old.MacAddr;
            info.Version = old.Version;
            f.SetValue(Rec, info);
            return Describe(info);
        }

        public string SetRelay(RELAY_BASEINFO info)
        {
            RELAY_BASEINFO_OP r = (RELAY_BASEINFO_OP)Rec;
            info.mac = r.relayInfo.mac;
            info.SoftVersion = r.relayInfo.SoftVersion;
            r.relayInfo = info;
            Rec = r;
            return Describe(info);
        }

        /// <summary>
        /// 设置命令：按长度选请求结构，取出其中的块 src，存入记录的 dst（记录无此块时不存）
        /// </summary>
        public string Store(byte[] req, string src, string dst, params Type[] types)
        {
            Type t = types.FirstOrDefault(x => Marshal.SizeOf(x) == req.Length) ?? types[0];
            object val = t.GetField(src).GetValue(Parse(req, t));
            FieldInfo f = Rec.GetType().GetField(dst);
            if (f == null || f.FieldType != val.GetType())
                return t.Name + "：记录中无此块，未保存";
            f.SetValue(Rec, val);
            return Describe(val);
        }

        /// <summary>
        /// HT 报警类型：条目取自请求尾部 alarmInfo.iLength 字节，与工具读回复的方法相同
        /// </summary>
        public string SetAlarmTypes(byte[] req)
        {
            CMD_SET_LINKED_ALARM_T m = (CMD_SET_LINKED_ALARM_T)Parse(req, typeof(CMD_SET_LINKED_ALARM_T));
            int n = (int)Math.Min(m.alarmInfo.iLength, (uint)req.Length);
            AlarmTypes = req.Skip(req.Length - n).ToArray();
            AlarmMode = m.alarmInfo.alarmMode;
            AlarmCount = m.alarmInfo.alarmTypeCount;
            return AlarmText();
        }

        public byte[] AlarmTypesReply()
        {
            int size = Marshal.SizeOf(typeof(CMD_SET_LINKED_ALARM_T));
            CMD_SET_LINKED_ALARM_T m = new CMD_SET_LINKED_ALARM_T();
            m.hdr = Hdr(0x301, size + AlarmTypes.Length);
            m.alarmInfo.alarmMode = AlarmMode;
            m.alarmInfo.alarmTypeCount = AlarmCount;
            m.alarmInfo.structVer = 1;
            m.alarmInfo.iLength = (uint)AlarmTypes.Length;
            return ToBytes(m).Concat(AlarmTypes).ToArray();
        }

        public string AlarmText()
        {
            int size = Marshal.SizeOf(typeof(CMD_LINKED_ALARM_TYPE_INFO_T));
            string names = string.Join(",", Enumerable.Range(0, Math.Min(AlarmCount, AlarmTypes.Length / size)).Select(i =>
                ((CMD_LINKED_ALARM_TYPE_INFO_T)Parse(AlarmTypes.Skip(i * size).ToArray(), typeof(CMD_LINKED_ALARM_TYPE_INFO_T))).alarmTypeName));
            return AlarmCount + " 条 " + names;
        }

        #region 结构体与字节
        public static CMDHDR_T Hdr(int cmd, int size)
        {
            return new CMDHDR_T { iVer = 0x6666AAAA, iCmdType = cmd, iLength = size - Marshal.SizeOf(typeof(CMDHDR_T)) };
        }

        /// <summary>
        /// 字节转结构体；不足的部分按 0 补齐，故 new byte[0] 得到数组均已分配好的空结构体
        /// </summary>
        public static object Parse(byte[] data, Type t)
        {
            int size = Marshal.SizeOf(t);
            byte[] buf = new byte[size];
            Array.Copy(data, buf, Math.Min(size, data.Length));
            IntPtr p = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(buf, 0, p, size);
                return Marshal.PtrToStructure(p, t);
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        public static byte[] ToBytes(object o)
        {
            int size = Marshal.SizeOf(o);
            byte[] data = new byte[size];
            IntPtr p = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(o, p, false);
                Marshal.Copy(p, data, 0, size);
                return data;
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        /// <summary>
        /// 按字段路径写装箱结构体；内层结构体取出、改写后放回
        /// </summary>
        static void Put(object box, string[] path, int i, string val)
        {
            string name = path[i];
            int idx = -1;
            int b = name.IndexOf('[');
            if (b >= 0)
            {
                idx = int.Parse(name.Substring(b + 1, name.Length - b - 2));
                name = name.Substring(0, b);
            }
            FieldInfo f = box.GetType().GetField(name);
            if (f == null)
                throw new Exception(box.GetType().Name + " 无字段 " + name);
            object v = f.GetValue(box);
            bool last = i == path.Length - 1;
            if (idx >= 0)
            {
                Array arr = (Array)v;
                object e = arr.GetValue(idx);
                if (last)
                    e = Conv(val, f.FieldType.GetElementType(), e);
                else
                    Put(e, path, i + 1, val);
                arr.SetValue(e, idx);
            }
            else if (last)
                v = Conv(val, f.FieldType, v);
            else
                Put(v, path, i + 1, val);
            f.SetValue(box, v);
        }

        /// <summary>
        /// 文本转字段值。byte[]：4 字节写作 IP，6 字节写作 MAC，其余为文字，保持原长
        /// </summary>
        static object Conv(string val, Type t, object old)
        {
            if (t == typeof(string))
                return val;
            if (t == typeof(byte[]))
            {
                byte[] bytes;
                int len = ((byte[])old).Length;
                if (len == 4 && val.Contains("."))
                    bytes = IPAddress.Parse(val).GetAddressBytes();
                else if (len == 6 && val.Contains(":"))
                    bytes = val.Split(':').Select(s => Convert.ToByte(s, 16)).ToArray();
                else
                    bytes = Encoding.UTF8.GetBytes(val);
                Array.Resize(ref bytes, len);
                return bytes;
            }
            return Convert.ChangeType(Num(val), t);
        }

        static long Num(string val)
        {
            return val.StartsWith("0x") ? Convert.ToInt64(val.Substring(2), 16) : long.Parse(val);
        }

        /// <summary>
        /// 打印用：字段=值，命令头略去；只有可打印字符的字节块按文字显示，单字段的结构体只显示其值；太长时截断
        /// </summary>
        public static string Describe(object o)
        {
            StringBuilder sb = new StringBuilder();
            Desc(o, sb);
            return sb.Length > 240 ? sb.ToString(0, 240) + "…" : sb.ToString();
        }

        static void Desc(object o, StringBuilder sb)
        {
            Type t = o == null ? null : o.GetType();
            if (t == null || t.IsPrimitive || t == typeof(string))
                sb.Append(o);
            else if (t == typeof(byte[]) && ((byte[])o).All(b => b == 0 || (b >= 0x20 && b < 0x7F)))
                sb.Append(string.Join("|", Encoding.ASCII.GetString((byte[])o).Split('\0').Where(s => s != "")));
            else if (t.IsArray)
            {
                sb.Append('[');
                foreach (object e in (Array)o)
                {
                    Desc(e, sb);
                    sb.Append(',');
                }
                sb[sb.Length - 1] = ']';
            }
            else if (t.GetFields().Length == 1)
                Desc(t.GetFields()[0].GetValue(o), sb);
            else
            {
                sb.Append('{');
                foreach (FieldInfo f in t.GetFields().Where(x => x.FieldType != typeof(CMDHDR_T)))
                {
                    sb.Append(f.Name).Append('=');
                    Desc(f.GetValue(o), sb);
                    sb.Append(' ');
                }
                sb[sb.Length - 1] = '}';
            }
        }
        #endregion
    }
}
