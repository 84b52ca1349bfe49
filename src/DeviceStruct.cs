/*
 * Declares the byte layouts that the tool exchanges with devices over TCP on IDST_PORT, as nested
 * types of DeviceStruct so that Marshal can copy them to and from raw buffers field by field.
 * Every command and reply starts with the 16-byte CMDHDR_T, and the structs in the reply and
 * command regions add one or more payload sections after it. Sequential layout with Pack = 4 fixes
 * each field's offset, so field order, field types and SizeConst values together are the wire
 * format. The CHARS_ blocks carry fixed-size one-byte text and convert to and from char[] through
 * two private helpers that all three sizes share.
 */
using System.Runtime.InteropServices;

namespace ConfiguteTool
{
    /// <summary>
    /// 设备通讯结构体（与设备端结构体逐字节对应，4字节对齐）
    /// </summary>
    public class DeviceStruct
    {
        /// <summary>
        /// 命令头版本标识
        /// </summary>
        public const uint DEV_HEAD_VERSION = 0x6666AAAA;
        /// <summary>
        /// 设备TCP端口
        /// </summary>
        public const int IDST_PORT = 34952;

        #region 字符块
        /// <summary>
        /// 定长字符块，每个字符占1字节。Mono 把 char[] 的 ByValArray 当作以 '\0' 结尾的字符串封送，
        /// 块中第一个 '\0' 之后的字段会丢失，所以按 byte[] 封送，并可与 char[] 相互转换
        /// </summary>
        public struct CHARS_96
        {
            /// <summary>
            /// SizeConst 96 is the block's length on the wire. The char[] conversion below always
            /// builds exactly that many bytes, padding short input with zeros and cutting long
            /// input.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 96)]
            public byte[] Bytes;
            /// <summary>
            /// Widens every byte to a char, trailing zeros included, so the result has 96 elements
            /// whenever Bytes is set. A default CHARS_96, whose Bytes is null, converts to null.
            /// </summary>
            public static implicit operator char[](CHARS_96 v) { return BlockToChars(v.Bytes); }
            /// <summary>
            /// Example: new char[] {'1','0','1'} becomes a 96-byte block holding 0x31 0x30 0x31
            /// followed by 93 zero bytes. Converting it back gives 96 chars, the last 93 of them
            /// '\0'.
            /// </summary>
            public static implicit operator CHARS_96(char[] v) { return new CHARS_96 { Bytes = CharsToBlock(v, 96) }; }
        }
        /// <summary>
        /// Same pattern as CHARS_96 with a 128-byte block. KEYINFO_T uses three of these for its
        /// call addresses.
        /// </summary>
        public struct CHARS_128
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] Bytes;
            public static implicit operator char[](CHARS_128 v) { return BlockToChars(v.Bytes); }
            /// <summary>
            /// Input longer than 128 chars is cut at 128, and null gives a block of 128 zero bytes.
            /// </summary>
            public static implicit operator CHARS_128(char[] v) { return new CHARS_128 { Bytes = CharsToBlock(v, 128) }; }
        }
        /// <summary>
        /// 192-byte variant. Among these structs, only SIP_BASEINFO_EXD_T.call_account_backup uses
        /// it.
        /// </summary>
        public struct CHARS_192
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 192)]
            public byte[] Bytes;
            public static implicit operator char[](CHARS_192 v) { return BlockToChars(v.Bytes); }
            public static implicit operator CHARS_192(char[] v) { return new CHARS_192 { Bytes = CharsToBlock(v, 192) }; }
        }
        /// <summary>
        /// Maps each byte to the char with the same code (0 to 255), one for one. The result is
        /// therefore as long as the block, and no text decoding takes place. A null block yields
        /// null rather than an empty array.
        /// </summary>
        private static char[] BlockToChars(byte[] block)
        {
            if (block == null)
                return null;
            char[] chars = new char[block.Length];
            for (int i = 0; i < block.Length; i++)
                chars[i] = (char)block[i];
            return chars;
        }
        /// <summary>
        /// Builds a zero-filled block of exactly size bytes and copies at most size chars into it.
        /// The loop's chars != null test makes a null input produce an all-zero block instead of
        /// throwing.
        /// </summary>
        private static byte[] CharsToBlock(char[] chars, int size)
        {
            byte[] block = new byte[size];
            for (int i = 0; chars != null && i < chars.Length && i < size; i++)
                block[i] = (byte)chars[i];
            return block;
        }
        #endregion

        #region 基本信息
        /// <summary>
        /// 命令头
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMDHDR_T
        {
            /// <summary>
            /// All four header fields are 4 bytes wide, so the header is 16 bytes with no padding
            /// and every payload that follows starts at offset 16. C_ZD_Exd_Info sets iVer to
            /// DEV_HEAD_VERSION in both its get and its set request.
            /// </summary>
            public uint iVer;
            /// <summary>
            /// Selects the operation. C_ZD_Exd_Info uses 0x134 to read ZD_ExtendInfo and 0x135 to
            /// write it.
            /// </summary>
            public int iCmdType;
            /// <summary>
            /// Counts only the payload after this header. CreateSetExdInfoData takes it from
            /// Marshal.SizeOf of the payload struct, and the get request, which has no payload,
            /// sends 0.
            /// </summary>
            public int iLength;
            /// <summary>
            /// C_ZD_Exd_Info never assigns this field, so it goes out as 0.
            /// </summary>
            public int iType;
        }

        /// <summary>
        /// 设备基本信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DEVICEINFO_T
        {
            /// <summary>
            /// With the default Ansi char set, each ByValTStr field takes exactly SizeConst
            /// one-byte characters, and SizeConst counts the terminating '\0'. DevID therefore
            /// holds at most 15 characters, and longer strings are cut when marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string DevID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string Alias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string DevIP;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string MacAddr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string DevGW;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string DevMASK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string DNS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string SvrIP;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string SipSvrIP;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string SvrUpper;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string Version;
            /// <summary>
            /// The eleven strings before this field take 212 bytes. priority therefore sits at
            /// offset 212, and the four bytes up to RecordOnOff fill offsets 212 to 215 with no
            /// padding.
            /// </summary>
            public byte priority;
            public byte TalkTimes;
            public byte DevMode;
            public byte RecordOnOff;
            /// <summary>
            /// Starts at offset 216, already 4-byte aligned.
            /// </summary>
            public int VideoPort;
            public int AudioPort;
            public byte SetParam1;
            public byte SetParam2;
            public byte SetParam3;
            /// <summary>
            /// SetParam1 to SetParam3 use offsets 224 to 226. Pack = 4 inserts one padding byte, so
            /// shortOut1def starts at 228 and the struct totals 236 bytes.
            /// </summary>
            public int shortOut1def;
            public int shortOut2def;
        }

        /// <summary>
        /// 面板信息：每个面板4个地址（呼叫、服务、紧急、巡更），每个32字节
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct KEYINFO_T
        {
            /// <summary>
            /// Each CHARS_128 address block adds 128 bytes, so the three take offsets 0 to 383 and
            /// KeyLink occupies 384 to 387.
            /// </summary>
            public CHARS_128 CallAddr;
            public CHARS_128 CallAddr1;
            public CHARS_128 CallAddr2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] KeyLink;
            public byte BroadcastLink;
            public byte CalledLink;
            /// <summary>
            /// Support is a 2-byte field at offset 390 after the two link bytes at 388 and 389.
            /// Export therefore begins at 392, and the struct totals 424 bytes.
            /// </summary>
            public short Support;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public int[] Export;
        }

        /// <summary>
        /// 音视频信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AVINFO_T
        {
            public int VideoW;
            public int VideoH;
            public int FrameRate;
            public int Compression;
            public int AudioPlayVolume;
            public int AudioRecordVolume;
            /// <summary>
            /// The two ushorts after the six ints fill offsets 24 to 27, giving a 28-byte struct
            /// with no tail padding.
            /// </summary>
            public ushort AudioEncode;
            public ushort NatTimeOut;
        }

        /// <summary>
        /// 输入输出信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct STINFO_T
        {
            /// <summary>
            /// The five int arrays have 4, 2, 8, 4 and 4 elements, 88 bytes in all, so LockTrigger
            /// starts at offset 88.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public int[] SignalIn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public int[] SignalOut;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public int[] StOutLink;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public int[] FeedBack;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public int[] FeedBkAddr;
            public int LockTrigger;
            public ushort LockOffDelayTime;
            public byte SendTamper;
            /// <summary>
            /// LockOffDelayTime, SendTamper and BReserve fill offsets 92 to 95, so the struct is 96
            /// bytes with no padding.
            /// </summary>
            public byte BReserve;
        }

        /// <summary>
        /// 输入报警（布防）时间
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ALARM_TIME_T
        {
            /// <summary>
            /// Five ints, 20 bytes. The reply and command layouts carry four of these as AlarmT, 80
            /// bytes.
            /// </summary>
            public int SetFlag;
            public int OnOff;
            public int TrigerDelay;
            public int StarTime;
            public int EndTime;
        }

        /// <summary>
        /// 噪音报警
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ALARM_NOISE_T
        {
            /// <summary>
            /// Seven ints, 28 bytes.
            /// </summary>
            public int OnOff;
            public int ZoneTime;
            public int StarTime;
            public int EndTime;
            public int PassTime;
            public int Duration;
            public int Volume;
        }

        /// <summary>
        /// 附加信息（重启天数、振铃次数、分机输出）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ADDITIONAL_INFO_T
        {
            /// <summary>
            /// Two ints followed by two 8-element int arrays: 8 + 32 + 32 = 72 bytes.
            /// </summary>
            public int DaysRestart;
            public int RingTimes;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public int[] TalkExport;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public int[] BroadcastExport;
        }

        /// <summary>
        /// 分时联动（单时间段）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct OUTLINK_TIME_T
        {
            /// <summary>
            /// Four ints, 16 bytes. The two-element OutTimeT arrays of this type take 32 bytes.
            /// </summary>
            public int SetFlag;
            public int StarTime;
            public int EndTime;
            public int LinkMode;
        }

        /// <summary>
        /// 时间段
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct OUTLINK_PERIOD_T
        {
            /// <summary>
            /// Two ints, 8 bytes, nested three times in OUTLINK_TIME_3_T.
            /// </summary>
            public int StarTime;
            public int EndTime;
        }

        /// <summary>
        /// 分时联动（三时间段）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct OUTLINK_TIME_3_T
        {
            /// <summary>
            /// SetFlag, three 8-byte periods and LinkMode make 32 bytes. Two-element arrays of this
            /// type therefore take 64 bytes where OUTLINK_TIME_T arrays take 32, and a reply layout
            /// built on one kind cannot read the other.
            /// </summary>
            public int SetFlag;
            public OUTLINK_PERIOD_T Period1;
            public OUTLINK_PERIOD_T Period2;
            public OUTLINK_PERIOD_T Period3;
            public int LinkMode;
        }

        /// <summary>
        /// 内外网模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct NETMODE_INFO_T
        {
            /// <summary>
            /// A single int. CMD_OP_NETMODE_T places the same 4 bytes directly after its header
            /// instead of nesting this struct.
            /// </summary>
            public int netmode;
        }

        /// <summary>
        /// 终端扩展信息：广播确认、通话优先级、按键接听挂断、FTP
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_ExtendInfo
        {
            /// <summary>
            /// Pack = 4 still aligns the following ushort to 2 bytes. One padding byte therefore
            /// follows this field, and m_broadcastConfirmValidTime sits at offset 2.
            /// </summary>
            public byte m_broadcastConfirmEnable;
            public ushort m_broadcastConfirmValidTime;
            /// <summary>
            /// The six trailing bytes occupy offsets 4 to 9, so Marshal.SizeOf gives 10 and a set
            /// request built by CreateSetExdInfoData carries iLength = 10.
            /// </summary>
            public byte m_callPriority;
            public byte m_keyRingTime_In;
            public byte m_keyRingTime_Out;
            public byte m_keyManualAction;
            public byte m_keyManualEnable;
            public byte m_ftpOnOff;
        }
        #endregion

        #region SIP
        /// <summary>
        /// SIP基本信息（旧）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SIP_BASEINFO_T
        {
            /// <summary>
            /// account, password and sipserver take 32 bytes each, 96 in all, and six ints follow
            /// up to offset 120.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string account;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string password;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string sipserver;
            public int sip_port;
            public int local_sip_port;
            public int register_period;
            public int heart_beat_period;
            public int request_timeout_interval;
            public int sip_newly_register;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string audio_encode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string video_encode;
            /// <summary>
            /// The two 16-byte encode strings end at 152, where this flag byte sits. Three padding
            /// bytes follow, so protocol_call_type starts at 156 and the struct ends at 192 after
            /// call_id.
            /// </summary>
            public byte active_heart_beat_flag;
            public int protocol_call_type;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string call_id;
        }

        /// <summary>
        /// SIP地址及端口
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SIP_NEW_IP_INFO_T
        {
            /// <summary>
            /// 16 bytes of address text followed by the port make 20 bytes per entry.
            /// call_direct_addr holds three entries (60 bytes) and sip_direct_backup six (120
            /// bytes).
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string address;
            public int port;
        }

        /// <summary>
        /// 新SIP基本信息（含GB28181、NTP）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SIP_NEW_BASEINFO_T
        {
            /// <summary>
            /// Shares its opening fields with SIP_BASEINFO_EXD_T up to sipserver_addr. After that
            /// point the EXD form inserts sip_domain and sip_username, so every later field lies at
            /// a different offset in the two structs.
            /// </summary>
            public int call_strategy;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string local_account;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string local_password;
            public int local_sip_port;
            public SIP_NEW_IP_INFO_T sipserver_addr;
            public int register_period;
            public int heart_beat_period;
            public int sip_newly_register;
            public int invate_timeout;
            public int accept_timeout;
            public int invated_timeout;
            /// <summary>
            /// The struct field holds the raw 96-byte block. Read or write it as text through
            /// CHARS_96's implicit char[] operators.
            /// </summary>
            public CHARS_96 call_account;
            /// <summary>
            /// ByValArray of structs lays the three entries inline, 60 bytes, with no pointer
            /// between them.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public SIP_NEW_IP_INFO_T[] call_direct_addr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_server_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_server_field;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_account_auth;
            public int gb28181_local_port;
            public SIP_NEW_IP_INFO_T gb28181_server;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_account;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_password;
            public int gb28181_register_period;
            public int gb28181_heart_beat_period;
            public int gb28181_newly_register;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_video_id;
            public int gb28181_alarm_level;
            public int gb28181_alarm_method;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string ntp_server;
            public int ntp_mode;
            public int ntp_interval;
        }

        /// <summary>
        /// 新SIP基本信息扩展（含服务器域名、备用呼叫号码及备用直呼地址）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SIP_BASEINFO_EXD_T
        {
            public int call_strategy;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string local_account;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string local_password;
            public int local_sip_port;
            public SIP_NEW_IP_INFO_T sipserver_addr;
            /// <summary>
            /// The only 64-byte string among the SIP layouts. sip_username follows it with 32
            /// bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string sip_domain;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string sip_username;
            public int register_period;
            public int heart_beat_period;
            public int sip_newly_register;
            public int invate_timeout;
            public int accept_timeout;
            public int invated_timeout;
            public CHARS_96 call_account;
            /// <summary>
            /// The backup call block is twice the size of call_account, 192 bytes against 96.
            /// </summary>
            public CHARS_192 call_account_backup;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public SIP_NEW_IP_INFO_T[] call_direct_addr;
            /// <summary>
            /// The six backup direct addresses, 120 bytes, sit between the three primary ones and
            /// the GB28181 fields.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public SIP_NEW_IP_INFO_T[] sip_direct_backup;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_server_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_server_field;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_account_auth;
            public int gb28181_local_port;
            public SIP_NEW_IP_INFO_T gb28181_server;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_account;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_password;
            public int gb28181_register_period;
            public int gb28181_heart_beat_period;
            public int gb28181_newly_register;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string gb28181_video_id;
            public int gb28181_alarm_level;
            public int gb28181_alarm_method;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string ntp_server;
            public int ntp_mode;
            public int ntp_interval;
        }
        #endregion

        #region HT
        /// <summary>
        /// HT扩展信息（旧）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct HT_EXTEND_INFO_OLD_T
        {
            /// <summary>
            /// Three ints, a 16-byte string, three more ints and another 16-byte string make 56
            /// bytes.
            /// </summary>
            public int iRingTimes;
            public int iTalkTimes;
            public int iResetOnoff;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string strResetTimes;
            public int iReserve1;
            public int iReserve2;
            public int iReserve3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string strReserve4;
        }

        /// <summary>
        /// HT扩展信息：定时重启、高优先级自动接听
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct HT_EXTEND_INFO_T
        {
            /// <summary>
            /// Four single bytes with no padding, so the struct is 4 bytes.
            /// </summary>
            public byte m_restart_interval;
            public byte m_restart_start_time;
            public byte m_restart_end_time;
            public byte m_is_high_autoaccept;
        }

        /// <summary>
        /// 联动报警类型
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_LINKED_ALARM_TYPE_INFO_T
        {
            /// <summary>
            /// alarmTimes sits at 0, the two bytes at 4 and 5, and parmamter1 at 6, followed by two
            /// 32-byte names. Each alarm type entry is therefore 72 bytes.
            /// </summary>
            public uint alarmTimes;
            public byte alarmType;
            public byte triggerDstOutIndex;
            public ushort parmamter1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string alarmTypeName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string musicName;
        }

        /// <summary>
        /// 联动报警信息（其后紧跟 alarmTypeCount 个联动报警类型）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_LINKED_ALARM_INFO_T
        {
            /// <summary>
            /// Three bytes followed by one padding byte put iLength at offset 4, so Marshal.SizeOf
            /// gives 8. The alarm type entries that follow are not members and are not counted.
            /// </summary>
            public byte alarmMode;
            public byte alarmTypeCount;
            public byte structVer;
            public uint iLength;
        }
        #endregion

        #region 继电器
        /// <summary>
        /// 继电器基本信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct RELAY_BASEINFO
        {
            /// <summary>
            /// All fields are bytes or byte arrays, so nothing is padded. id is at 0, name at 1 to
            /// 10, ip at 11 to 14, mac at 15 to 20, getway at 21 to 24, subnet at 25 to 28, DhcpOn
            /// at 29 and SoftVersion at 30 to 45, 46 bytes in total.
            /// </summary>
            public byte id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] name;
            /// <summary>
            /// ip, mac, getway and subnet are raw bytes, one per octet, not text.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ip;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] mac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] getway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] subnet;
            public byte DhcpOn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] SoftVersion;
        }

        /// <summary>
        /// 继电器设置命令及扫描回复
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct RELAY_BASEINFO_OP
        {
            /// <summary>
            /// The 16-byte header plus the 46-byte relay info is 62 bytes. The header's 4-byte
            /// fields make the struct 4-byte aligned, so Marshal.SizeOf rounds it to 64.
            /// </summary>
            public CMDHDR_T Hdr;
            public RELAY_BASEINFO relayInfo;
        }
        #endregion

        #region 回复布局
        /// <summary>
        /// 终端扫描回复：基本、面板、音视频、IO
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_T
        {
            /// <summary>
            /// The sections follow the header back to back: DevInfo at 16 (236 bytes), KeyInfo at
            /// 252 (424), AVInfo at 676 (28) and StInfo at 704 (96), ending at 800. No padding
            /// appears because every section size is a multiple of 4.
            /// </summary>
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_Alarm
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            /// <summary>
            /// Adds four ALARM_TIME_T at offset 800, for 880 bytes in all. Every longer terminal
            /// reply layout below keeps this same opening.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、噪音（旧）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALL_NOISE_OLD
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            /// <summary>
            /// NoiseT comes directly after AlarmT, at offset 880.
            /// </summary>
            public ALARM_NOISE_T NoiseT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、噪音、附加信息、分时联动
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALL_NOISE
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ALARM_NOISE_T NoiseT;
            /// <summary>
            /// Here ExdInfoT follows NoiseT, whereas in ZD_SETING_ALL_EXD and ZD_SETING_ALL_OutTime
            /// it follows AlarmT directly. The same section therefore sits at different offsets
            /// from one layout to another.
            /// </summary>
            public ADDITIONAL_INFO_T ExdInfoT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_T[] OutTimeT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALL_EXD
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、分时联动
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALL_OutTime
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            /// <summary>
            /// Two single-period entries, 32 bytes, bring this layout to 984 bytes (880 + 72 + 32).
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_T[] OutTimeT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、分时联动、SIP
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALL_SipBase
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_T[] OutTimeT;
            /// <summary>
            /// SIP_BASEINFO_T adds 192 bytes after the 984 bytes of the ZD_SETING_ALL_OutTime
            /// layout, ending at 1176.
            /// </summary>
            public SIP_BASEINFO_T SipInfoT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、分时联动、SIP、网络模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALL_NETMODE
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_T[] OutTimeT;
            public SIP_BASEINFO_T SipInfoT;
            /// <summary>
            /// NetModeInfoT is the last 4 bytes, at offset 1176, for 1180 bytes in all.
            /// </summary>
            public NETMODE_INFO_T NetModeInfoT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、三时间段分时联动、噪音
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALL_OUTTIME3
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] OutTimeT;
            /// <summary>
            /// NoiseT comes after the three-period OutTimeT here but before it in
            /// ZD_SETING_NOISE_NEWSIP and ZD_SETING_NEWSIP_EXD, so these are distinct layouts.
            /// </summary>
            public ALARM_NOISE_T NoiseT;
        }

        /// <summary>
        /// 终端扫描回复（2000型）：带输入报警、附加信息、三时间段分时联动
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_2000_SETING_ALL_OUTTIME3
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            /// <summary>
            /// Matches ZD_SETING_ALL_OUTTIME3 without the trailing NoiseT.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] OutTimeT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、三时间段分时联动、SIP、网络模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_SIP_OUTTIME3
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] OutTimeT;
            /// <summary>
            /// Matches ZD_SETING_ALL_NETMODE except that OutTimeT uses the 32-byte three-period
            /// entries, so SipInfoT starts 32 bytes later.
            /// </summary>
            public SIP_BASEINFO_T SipInfoT;
            public NETMODE_INFO_T NetModeInfoT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、三时间段分时联动、新SIP、网络模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_NEWSIP
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] OutTimeT;
            /// <summary>
            /// Differs from ZD_SETING_SIP_OUTTIME3 only in carrying SIP_NEW_BASEINFO_T in place of
            /// SIP_BASEINFO_T, so NetModeInfoT moves back by the size difference between the two
            /// SIP blocks.
            /// </summary>
            public SIP_NEW_BASEINFO_T SipInfoT;
            public NETMODE_INFO_T NetModeInfoT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、噪音、三时间段分时联动、新SIP、网络模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_NOISE_NEWSIP
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            /// <summary>
            /// NoiseT sits between ExdInfoT and OutTimeT here.
            /// </summary>
            public ALARM_NOISE_T NoiseT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] OutTimeT;
            public SIP_NEW_BASEINFO_T SipInfoT;
            public NETMODE_INFO_T NetModeInfoT;
        }

        /// <summary>
        /// 终端扫描回复：带输入报警、附加信息、噪音、三时间段分时联动、新SIP扩展、网络模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_NEWSIP_EXD
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ADDITIONAL_INFO_T ExdInfoT;
            public ALARM_NOISE_T NoiseT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] OutTimeT;
            /// <summary>
            /// The only reply layout carrying SIP_BASEINFO_EXD_T. Apart from that it matches
            /// ZD_SETING_NOISE_NEWSIP field for field.
            /// </summary>
            public SIP_BASEINFO_EXD_T SipInfoT;
            public NETMODE_INFO_T NetModeInfoT;
        }

        /// <summary>
        /// HT扫描回复
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct HT_SETIING_T
        {
            public CMDHDR_T Hdr;
            /// <summary>
            /// Only DevInfo follows the header, 252 bytes in all. HT_SETIING_Exd_T appends the
            /// 4-byte HT_EXTEND_INFO_T, and HT_SETIING_EXTEND_T appends the 56-byte older form.
            /// </summary>
            public DEVICEINFO_T idevinfo;
        }

        /// <summary>
        /// HT扫描回复：带扩展信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct HT_SETIING_Exd_T
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T idevinfo;
            public HT_EXTEND_INFO_T Exdinfo;
        }

        /// <summary>
        /// HT扫描回复：带扩展信息（旧格式）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct HT_SETIING_EXTEND_T
        {
            public CMDHDR_T Hdr;
            public DEVICEINFO_T idevinfo;
            public HT_EXTEND_INFO_OLD_T Exdinfo;
        }

        /// <summary>
        /// 操作反馈状态（iStatus 为1表示成功）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct FEEDBACK_STATUS_T
        {
            public CMDHDR_T Hdr;
            /// <summary>
            /// iStatus sits at offset 16, making a 20-byte struct.
            /// </summary>
            public int iStatus;
        }

        /// <summary>
        /// 终端全部信息（扫描回复各布局汇总，无的部分为空）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_INFO_ALL
        {
            /// <summary>
            /// Has no header and holds both OutTime forms and all three SIP forms side by side, so
            /// it matches no single reply layout. Members left unassigned keep their defaults,
            /// which are null for arrays and strings.
            /// </summary>
            public DEVICEINFO_T DevInfo;
            public KEYINFO_T KeyInfo;
            public AVINFO_T AVInfo;
            public STINFO_T StInfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
            public ALARM_NOISE_T NoiseT;
            public ADDITIONAL_INFO_T ExdInfoT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_T[] OutTimeT;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] OutTimeT3;
            public SIP_BASEINFO_T SipInfoT;
            public SIP_NEW_BASEINFO_T SipNewInfoT;
            public SIP_BASEINFO_EXD_T SipExdInfoT;
            public NETMODE_INFO_T NetModeInfoT;
        }
        #endregion

        #region 命令
        /// <summary>
        /// 扫描命令
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MULTICAST_SCAN_T
        {
            /// <summary>
            /// A scan request is just the 16-byte header.
            /// </summary>
            public CMDHDR_T Hdr;
        }

        /// <summary>
        /// 设置基本信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_DEVINFO_T
        {
            public CMDHDR_T Hdr;
            /// <summary>
            /// Header plus DevInfo, 252 bytes, in the same section layout that the replies use.
            /// </summary>
            public DEVICEINFO_T DevInfo;
        }

        /// <summary>
        /// 设置面板信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_KEYINFO_T
        {
            public CMDHDR_T Hdr;
            /// <summary>
            /// Header plus KeyInfo, 440 bytes.
            /// </summary>
            public KEYINFO_T KeyInfo;
        }

        /// <summary>
        /// 设置音视频信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_AVINFO_T
        {
            public CMDHDR_T Hdr;
            public AVINFO_T AVInfo;
        }

        /// <summary>
        /// 设置IO信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_STINFO_T
        {
            public CMDHDR_T Hdr;
            public STINFO_T StInfo;
        }

        /// <summary>
        /// 设置输入报警
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ALARM_T
        {
            /// <summary>
            /// Four alarm entries, 80 bytes, follow the header.
            /// </summary>
            public CMDHDR_T Hdr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public ALARM_TIME_T[] AlarmT;
        }

        /// <summary>
        /// 设置噪音报警
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_NOISE_T
        {
            public CMDHDR_T Hdr;
            public ALARM_NOISE_T NoiseT;
        }

        /// <summary>
        /// 设置附加信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_ADDITIONAL_T
        {
            public CMDHDR_T Hdr;
            public ADDITIONAL_INFO_T ExdInfo;
        }

        /// <summary>
        /// 设置分时联动（单时间段）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_OUTLINK_TIME_T
        {
            /// <summary>
            /// Holds two OUTLINK_TIME_T entries, 32 bytes, despite the field name.
            /// </summary>
            public CMDHDR_T Hdr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_T[] AlarmT;
        }

        /// <summary>
        /// 设置分时联动（三时间段）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ZD_SETING_OUTLINK_TIME_3_T
        {
            public CMDHDR_T Hdr;
            /// <summary>
            /// Two three-period entries, 64 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public OUTLINK_TIME_3_T[] AlarmT;
        }

        /// <summary>
        /// 重启、复位命令
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SET_FORCE_HUNGUP_RESET_T
        {
            /// <summary>
            /// iDevNum is 16 bytes of text: up to 15 characters plus the terminating '\0'.
            /// </summary>
            public CMDHDR_T Hdr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string iDevNum;
        }

        /// <summary>
        /// 设置SIP基本信息（旧）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_SET_SIP_BASE_T
        {
            public CMDHDR_T hdr;
            public SIP_BASEINFO_T sipInfo;
        }

        /// <summary>
        /// 设置新SIP基本信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_SET_SIP_NEW_BASE_T
        {
            /// <summary>
            /// Carries the SIP_BASEINFO_EXD_T layout, the one with sip_domain and the backup
            /// fields, not SIP_NEW_BASEINFO_T.
            /// </summary>
            public CMDHDR_T hdr;
            public SIP_BASEINFO_EXD_T sipInfo;
        }

        /// <summary>
        /// HTTP升级命令
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Unicode)]
        public struct SET_UPGRADE_CMD_T
        {
            /// <summary>
            /// CharSet.Unicode makes wszAppUrl 256 UTF-16 chars, 512 bytes, unlike the one-byte
            /// ByValTStr fields elsewhere. iAppVer is 8 bytes, but Pack = 4 lets it start at 16, so
            /// the URL starts at 24 and the struct is 536 bytes.
            /// </summary>
            public CMDHDR_T Hdr;
            public long iAppVer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string wszAppUrl;
        }

        /// <summary>
        /// 透传数据（485）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TRANSFER_DATA_T
        {
            public CMDHDR_T Hdr;
            /// <summary>
            /// DataBuffer is always marshalled as 2048 bytes, whatever DataLen holds, so the packet
            /// is 16 + 4 + 2048 = 2068 bytes.
            /// </summary>
            public int DataLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
            public byte[] DataBuffer;
        }

        /// <summary>
        /// 内外网模式读取、设置
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_OP_NETMODE_T
        {
            public CMDHDR_T hdr;
            public int netmode;
        }

        /// <summary>
        /// HT扩展信息读取、设置
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_HT_ExtendInfo_T
        {
            /// <summary>
            /// Header plus the 4-byte HT_EXTEND_INFO_T, 20 bytes.
            /// </summary>
            public CMDHDR_T Hdr;
            public HT_EXTEND_INFO_T Exdinfo;
        }

        /// <summary>
        /// 终端扩展信息读取、设置
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_ZD_ExtendInfo_T
        {
            /// <summary>
            /// GetExdInfo reads replies into this layout and CreateSetExdInfoData builds set
            /// requests from it. The 10-byte ZD_ExtendInfo at offset 16 is followed by 2 padding
            /// bytes because the header's 4-byte fields round the size to 28.
            /// </summary>
            public CMDHDR_T Hdr;
            public ZD_ExtendInfo Exdinfo;
        }

        /// <summary>
        /// 联动报警设置、读取（其后紧跟联动报警类型数组）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CMD_SET_LINKED_ALARM_T
        {
            /// <summary>
            /// Marshal.SizeOf counts 24 bytes. The alarm type entries named in the summary lie
            /// beyond that and must be handled apart from this struct.
            /// </summary>
            public CMDHDR_T hdr;
            public CMD_LINKED_ALARM_INFO_T alarmInfo;
        }
        #endregion
    }
}
