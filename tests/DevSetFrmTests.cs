/*
 * Tests the device settings form end to end over loopback sockets. Each test builds a raw device
 * record and lets the UDP peer return it to a scan, so the form opens on that row. The test checks
 * that the controls show the record's values, edits one control, clicks a set button and decodes
 * the command the TCP peer logged. Send ties these steps together: it clears the TCP log, clicks,
 * compares the prompts shown with the form's prompt list, and casts the captured bytes to the
 * expected message struct. Most tests also check that the edited value was written back to the
 * form's data row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static ConfiguteTool.DeviceStruct;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 设置窗口的各项设置（基本、面板、音视频、IO、输入报警、重启、复位、噪音、附加信息、分时联动、SIP、新SIP）：
    /// 窗口开在主窗口扫描所得的行上（设备在 127.0.0.2 回环），设置命令由 127.0.0.2:34952 上的对端收下。
    /// </summary>
    [Collection("设备")]
    public class DevSetFrmTests : IDisposable
    {
        private const string Mac = "00:1a:00:00:00:02";
        /// <summary>
        /// Both peers bind fixed loopback ports (3550 UDP, 34952 TCP), so the class belongs to the
        /// "设备" collection, whose tests xUnit does not run in parallel with each other.
        /// </summary>
        private readonly LoopbackDevice udp = new LoopbackDevice();
        private readonly LoopbackTcpDevice tcp = new LoopbackTcpDevice();
        /// <summary>
        /// The form and row of the running test. Each Open replaces them, so a single test can
        /// reopen the form on a different record.
        /// </summary>
        private DevSetFrm frm;
        private DataRow row;

        public void Dispose()
        {
            Close();
            tcp.Dispose();
            udp.Dispose();
            Ui.Collect();
        }

        private void Close()
        {
            // The null check lets Open call this before any form exists and lets Dispose run after
            // a test that never opened one. Resetting frm to null makes a second call do nothing.
            if (frm == null)
                return;
            frm.Close();
            frm.Dispose();
            frm = null;
        }

        /// <summary>
        /// 设备以 record 回复扫描；如双击该行时那样以此行开设置窗口（不模态），等打开时的连接检查做完
        /// </summary>
        private void Open(byte[] record)
        {
            // Closing the earlier form keeps one settings form per test. The row is read from the
            // new form so that later Row checks see what the form writes back after each set.
            Close();
            frm = Ui.OpenSettings(udp, record);
            row = Ui.Get<DataRow>(frm, "DevInfoRow");
        }

        /// <summary>
        /// These helpers reach the form's controls and fields by name through Ui.Get. HasTab
        /// reports whether a page is still in tabSet, which is how tests see pages dropped for a
        /// device kind. Prompt indexes the form's own promptlist, so expected texts follow the
        /// form.
        /// </summary>
        private T Ctl<T>(string name) { return Ui.Get<T>(frm, name); }
        private string Text(string name) { return Ctl<Control>(name).Text; }
        private void Put(string name, string text) { Ctl<Control>(name).Text = text; }
        private string Row(string column) { return row[column].ToString(); }
        private bool HasTab(string page) { return Ctl<TabControl>("tabSet").TabPages.Contains(Ctl<TabPage>(page)); }
        private string Prompt(int i) { return Ui.Get<List<string>>(frm, "promptlist")[i]; }

        /// <summary>
        /// 点 button，核对其间弹出的提示（promptlist 的序号），返回对端收到的 cmd 命令（长度须为 T 的大小）
        /// </summary>
        private T Send<T>(string button, int cmd, params int[] prompts)
        {
            // Clear waits for connections left open by earlier clicks and empties the log, so
            // LastBytes can only return this click's command. The prompts from Ui.Run must equal
            // the listed entries in order, and an empty list means no prompt may appear.
            tcp.Clear();
            Assert.Equal(prompts.Select(Prompt), Ui.Run(() => Ui.Click(frm, button)));
            byte[] got = tcp.LastBytes(cmd);
            // The size is checked before the cast. Command 0x160 is sent as CMD_SET_SIP_BASE_T by
            // the old SIP page and as CMD_SET_SIP_NEW_BASE_T by the new one, and the length is
            // what separates them here.
            Assert.Equal(Marshal.SizeOf(typeof(T)), got.Length);
            return (T)CommonFun.BytesToStruct(got, typeof(T));
        }

        /// <summary>
        /// 每段 32 字节、以 '\0' 补足的字符块
        /// </summary>
        private static char[] Block(int size, params string[] fields)
        {
            // Each field is padded to its own 32-char slot, then the whole block is padded to
            // size. For example, Block(128, "1001", "1002", "1003", "1004") puts "1002" at char
            // 32. PadRight never truncates, so every field must be at most 32 chars to stay in its
            // slot.
            return string.Concat(fields.Select(f => f.PadRight(32, '\0'))).PadRight(size, '\0').ToCharArray();
        }

        private static string Field(char[] block, int i)
        {
            // This reverses Block. Slot i is chars i*32 to i*32+31, with trailing '\0' removed, so
            // Field(Block(96, "8002", "8003", "8004"), 1) is "8003". An index past the end of the
            // block throws.
            return new string(block, i * 32, 32).TrimEnd('\0');
        }

        private static SIP_NEW_IP_INFO_T Addr(string ip, int port)
        {
            return new SIP_NEW_IP_INFO_T { address = ip, port = port };
        }

        private static DEVICEINFO_T Info(string id)
        {
            // The IP is the TCP peer's address, so set commands from the form reach
            // LoopbackTcpDevice. Priority 3 shows in numDevPrior and SetParam1 5 shows in
            // numAlarmTimes.
            DEVICEINFO_T info = LoopbackDevice.Info(id, LoopbackTcpDevice.IP, Mac);
            info.priority = 3;
            info.VideoPort = 12060;
            info.AudioPort = 12050;
            info.SetParam1 = 5;
            return info;
        }

        /// <summary>
        /// 终端：ZD_SETING_NEWSIP_EXD，各块都有可辨认的值（新 SIP 用服务器域名）
        /// </summary>
        private static byte[] Terminal()
        {
            // Neighbouring blocks hold distinct values, so a test can tell which field a control
            // shows; for example, edtPnlAsk2 shows "2002". Times are packed with the hour in the
            // high byte and the minute in the low byte: 0x0800 shows as "08:00" and 0x081E as
            // "08:30". A form opened on this record drops the old SIP page.
            return CommonFun.StructToBytesArray(new ZD_SETING_NEWSIP_EXD
            {
                DevInfo = Info("10000001"),
                KeyInfo = new KEYINFO_T
                {
                    CallAddr = Block(128, "1001", "1002", "1003", "1004"),
                    CallAddr1 = Block(128, "2001", "2002", "2003", "2004"),
                    CallAddr2 = Block(128, "3001", "3002", "3003", "3004"),
                    KeyLink = new byte[] { 1, 0, 2, 0 }, CalledLink = 1, Support = 2, Export = new[] { 1, 0, 0, 0, 0, 0, 0, 0 }
                },
                AVInfo = new AVINFO_T { VideoW = 640, VideoH = 480, FrameRate = 15, Compression = 4, AudioPlayVolume = 5, AudioRecordVolume = 6, AudioEncode = 1, NatTimeOut = 30 },
                StInfo = new STINFO_T
                {
                    SignalIn = new[] { 1, 0, 0, 0 }, SignalOut = new[] { 1, 0 }, StOutLink = new[] { 0, 1, 0, 0, 0, 0, 0, 0 },
                    FeedBack = new[] { 2, 0, 0, 0 }, FeedBkAddr = new[] { 1, 0, 0, 0 }, LockTrigger = 1, LockOffDelayTime = 5, SendTamper = 1
                },
                AlarmT = Enumerable.Repeat(new ALARM_TIME_T { SetFlag = 1, OnOff = 0, TrigerDelay = 10, StarTime = 0x0800, EndTime = 0x1200 }, 4).ToArray(),
                ExdInfoT = new ADDITIONAL_INFO_T { DaysRestart = 3, RingTimes = 4, TalkExport = new[] { 2, 3, 0, 0, 0, 0, 0, 0 }, BroadcastExport = new[] { 1, 1, 0, 0, 0, 0, 0, 0 } },
                NoiseT = new ALARM_NOISE_T { OnOff = 1, ZoneTime = 1, StarTime = 0x1600, EndTime = 0x0600, PassTime = 5, Duration = 3, Volume = 60 },
                OutTimeT = Enumerable.Repeat(new OUTLINK_TIME_3_T
                {
                    LinkMode = 1, Period1 = new OUTLINK_PERIOD_T { StarTime = 0x0800, EndTime = 0x081E },
                    Period2 = new OUTLINK_PERIOD_T { StarTime = 0x0900, EndTime = 0x091E }, Period3 = new OUTLINK_PERIOD_T { StarTime = 0x0A00, EndTime = 0x0A1E }
                }, 2).ToArray(),
                SipInfoT = new SIP_BASEINFO_EXD_T
                {
                    call_strategy = 2, local_account = "8001", local_password = "pw8001", local_sip_port = 5062,
                    sipserver_addr = Addr("10.77.0.9", 5060), sip_domain = "sip.test", sip_username = "user8001",
                    register_period = 60, heart_beat_period = 30, sip_newly_register = 3, invate_timeout = 5, accept_timeout = 30, invated_timeout = 40,
                    call_account = Block(96, "8002", "8003", "8004"),
                    call_account_backup = Block(192, "8102", "8202", "8103", "8203", "8104", "8204"),
                    call_direct_addr = new[] { Addr("10.77.0.12", 5060), Addr("10.77.0.13", 5060), Addr("10.77.0.14", 5060) },
                    sip_direct_backup = Enumerable.Range(0, 6).Select(i => Addr("10.77.1." + i, 5070 + i)).ToArray(),
                    gb28181_server = Addr("10.77.0.20", 5060), gb28181_alarm_method = 2
                }
            });
        }

        /// <summary>
        /// 带旧式 SIP 块的终端：ZD_SETING_SIP_OUTTIME3
        /// </summary>
        private static byte[] SipTerminal()
        {
            // Opening on this record shows tpgSip and hides tpgNewSip.
            return CommonFun.StructToBytesArray(new ZD_SETING_SIP_OUTTIME3
            {
                DevInfo = Info("10000002"),
                ExdInfoT = new ADDITIONAL_INFO_T { RingTimes = 3 },
                SipInfoT = new SIP_BASEINFO_T
                {
                    account = "7001", password = "pw7001", sipserver = "10.77.0.9", sip_port = 5060, local_sip_port = 5062,
                    register_period = 60, heart_beat_period = 30, request_timeout_interval = 5, sip_newly_register = 3,
                    audio_encode = "PCMA", video_encode = "H264", active_heart_beat_flag = 1, protocol_call_type = 1, call_id = "c7001"
                }
            });
        }

        /// <summary>
        /// 主机手柄：HT_SETIING_EXTEND_T，版本带通话时长与工作模式
        /// </summary>
        private static byte[] Handset()
        {
            // TalkTimes, DevMode, SvrUpper and shortOut1def appear in numDevTalkTimes, cbxDevMode,
            // edtUpperAddr and cmbOut1. A form opened on this record has no tpIOAlarmInfo page,
            // and its reset click is refused.
            DEVICEINFO_T info = Info("20000001");
            info.Version = "1.2.50";
            info.TalkTimes = 5;
            info.DevMode = 1;
            info.SvrUpper = "10000001";
            info.shortOut1def = 2;
            return CommonFun.StructToBytesArray(new HT_SETIING_EXTEND_T
            {
                idevinfo = info,
                Exdinfo = new HT_EXTEND_INFO_OLD_T { iRingTimes = 3, strResetTimes = "03:00" }
            });
        }

        [Fact]
        public void BaseInfoSetSendsTheDeviceInfoOfATerminalAndAHandset()
        {
            // Both device kinds send 0x100 as ZD_SETING_DEVINFO_T. Unedited fields such as the
            // MAC, priority and video port must pass through unchanged from the record.
            Open(Terminal());
            Assert.Equal("10000001", Text("edtDevID"));
            Assert.Equal(LoopbackTcpDevice.IP, Text("edtDevIP"));
            Assert.Equal(3, Ctl<NumericUpDown>("numDevPrior").Value);
            Assert.Equal(5, Ctl<NumericUpDown>("numAlarmTimes").Value);
            Put("edtDevName", "一号门");
            DEVICEINFO_T sent = Send<ZD_SETING_DEVINFO_T>("btnDevBase", 0x100, 0).DevInfo;
            Assert.Equal(new object[] { "一号门", "10000001", Mac, (byte)3, (byte)5, 12060 },
                new object[] { sent.Alias, sent.DevID, sent.MacAddr, sent.priority, sent.SetParam1, sent.VideoPort });
            Assert.Equal("一号门", Row("DevName"));

            // On the handset, only SvrUpper is edited; TalkTimes 5, DevMode 1 and shortOut1def 2
            // must go out as loaded.
            Open(Handset());
            Assert.False(HasTab("tpIOAlarmInfo"));
            Assert.Equal("10000001", Text("edtUpperAddr"));
            Assert.Equal(5, Ctl<NumericUpDown>("numDevTalkTimes").Value);
            Assert.Equal(1, Ctl<ComboBox>("cbxDevMode").SelectedIndex);
            Assert.Equal(2, Ctl<ComboBox>("cmbOut1").SelectedIndex);
            Put("edtUpperAddr", "30000001");
            sent = Send<ZD_SETING_DEVINFO_T>("btnDevBase", 0x100, 0).DevInfo;
            Assert.Equal(new object[] { "30000001", (byte)5, (byte)1, 2 }, new object[] { sent.SvrUpper, sent.TalkTimes, sent.DevMode, sent.shortOut1def });
            Assert.Equal("30000001", Row("SvrUpper"));
        }

        [Fact]
        public void PanelSetSendsTheKeyAddresses()
        {
            // edtPnlAsk1..4 map to CallAddr1 slots 0..3. Editing slot 1 to "2102" must change only
            // that slot, and KeyLink, Support, Export[0] and CalledLink are sent back as loaded.
            Open(Terminal());
            Assert.Equal("2002", Text("edtPnlAsk2"));
            Assert.Equal(1, Ctl<ComboBox>("cmbBtnLink1").SelectedIndex);
            Assert.Equal(2, Ctl<NumericUpDown>("numPnlCount").Value);
            Put("edtPnlAsk2", "2102");
            KEYINFO_T sent = Send<ZD_SETING_KEYINFO_T>("btnPnl", 0x200, 0).KeyInfo;
            Assert.Equal(new[] { "2001", "2102", "2003", "2004" }, Enumerable.Range(0, 4).Select(i => Field(sent.CallAddr1, i)));
            Assert.Equal(new byte[] { 1, 0, 2, 0 }, sent.KeyLink);
            Assert.Equal(new object[] { (short)2, 1, (byte)1 }, new object[] { sent.Support, sent.Export[0], sent.CalledLink });
            Assert.Equal("2102", Row("PnlServiceAddr2"));
        }

        [Fact]
        public void AudioVideoSetSendsTheResolutionAsWidthAndHeight()
        {
            // The combo text "W×H" is built from VideoW and VideoH. Choosing "1280×720" must be
            // split back into VideoW 1280 and VideoH 720.
            Open(Terminal());
            Assert.Equal("640×480", Text("cmbAvResolution"));
            Assert.Equal(15, Ctl<NumericUpDown>("numAvFrame").Value);
            Assert.Equal(1, Ctl<ComboBox>("cmbAvEncode").SelectedIndex);
            Ctl<ComboBox>("cmbAvResolution").SelectedItem = "1280×720";
            AVINFO_T sent = Send<ZD_SETING_AVINFO_T>("btnAV", 0x500, 0).AVInfo;
            Assert.Equal(new object[] { 1280, 720, 15, 4, (ushort)1, (ushort)30 },
                new object[] { sent.VideoW, sent.VideoH, sent.FrameRate, sent.Compression, sent.AudioEncode, sent.NatTimeOut });
            Assert.Equal("1280", Row("AvVideoW"));
        }

        [Fact]
        public void IOSetSendsTheInputsOutputsAndLinks()
        {
            // StOutLink loads as {0,1,0,...}, and entry 1 shows in cmbIfOut21. Setting cmbIfOut12
            // turns on entry 2, so {0,1,1,0,0,0,0,0} is sent. cmbAlarmMusic1 index 2 comes from
            // FeedBack[0].
            Open(Terminal());
            Assert.Equal(1, Ctl<ComboBox>("cmbInSta1").SelectedIndex);
            Assert.Equal(1, Ctl<ComboBox>("cmbIfOut21").SelectedIndex);
            Assert.Equal(2, Ctl<ComboBox>("cmbAlarmMusic1").SelectedIndex);
            Ctl<ComboBox>("cmbIfOut12").SelectedIndex = 1;
            STINFO_T sent = Send<ZD_SETING_STINFO_T>("btnSetIO", 0x300, 0).StInfo;
            Assert.Equal(new[] { 0, 1, 1, 0, 0, 0, 0, 0 }, sent.StOutLink);
            Assert.Equal(new object[] { 1, 2, 1, 1, (ushort)5, (byte)1 },
                new object[] { sent.SignalIn[0], sent.FeedBack[0], sent.FeedBkAddr[0], sent.LockTrigger, sent.LockOffDelayTime, sent.SendTamper });
            Assert.Equal("1", Row("IoStOutLink21"));
        }

        [Fact]
        public void InputAlarmSetSendsTheFourZones()
        {
            // All four zones load the same record. Typing "1930" into edtEtime2 is sent as 0x131E
            // (0x13 = 19, 0x1E = 30) in zone index 1 only. The row stores the packed value as
            // decimal text, "4894".
            Open(Terminal());
            Assert.True(Ctl<CheckBox>("ckbArm1").Checked);
            Assert.True(Ctl<CheckBox>("ckbTime4").Checked);
            Assert.Equal("08:00", Text("edtStime1"));
            Assert.Equal("18:00", Text("edtEtime4"));
            Assert.Equal(10, Ctl<NumericUpDown>("numDelayTs2").Value);
            Put("edtEtime2", "1930");
            ALARM_TIME_T[] sent = Send<ZD_SETING_ALARM_T>("btnSetArm", 0x120, 0).AlarmT;
            Assert.Equal(new object[] { 0, 1, 10, 0x0800, 0x131E }, new object[] { sent[1].OnOff, sent[1].SetFlag, sent[1].TrigerDelay, sent[1].StarTime, sent[1].EndTime });
            Assert.Equal(0x1200, sent[3].EndTime);
            Assert.Equal(0x131E.ToString(), Row("AlmEndTime1"));
        }

        [Fact]
        public void NoiseSetSendsTheNoiseAlarm()
        {
            // The start time 0x1600 shows as "22:00". Changing the volume from 60 to 80 must leave
            // every other noise field as loaded.
            Open(Terminal());
            Assert.Equal(1, Ctl<ComboBox>("cmbnoiseOnOff").SelectedIndex);
            Assert.Equal("22:00", Text("edtnosStaTime"));
            Assert.Equal(60, Ctl<NumericUpDown>("numnoiseVolume").Value);
            Ctl<NumericUpDown>("numnoiseVolume").Value = 80;
            ALARM_NOISE_T sent = Send<ZD_SETING_NOISE_T>("btnnoiseSet", 0x400, 0).NoiseT;
            Assert.Equal(new object[] { 1, 1, 0x1600, 0x0600, 5, 3, 80 },
                new object[] { sent.OnOff, sent.ZoneTime, sent.StarTime, sent.EndTime, sent.PassTime, sent.Duration, sent.Volume });
            Assert.Equal("80", Row("NseVolume"));
        }

        [Fact]
        public void ExtensionInfoSetSendsExportsRestartDaysAndRings()
        {
            // edtCallOut and edtGBOut join the first two TalkExport and BroadcastExport entries
            // with commas. DaysRestart 3 loads as cmbResetType index 2, and index 4 is sent as
            // DaysRestart 7.
            Open(Terminal());
            Assert.Equal("2,3", Text("edtCallOut"));
            Assert.Equal("1,1", Text("edtGBOut"));
            Assert.Equal(2, Ctl<ComboBox>("cmbResetType").SelectedIndex);
            Assert.Equal(4, Ctl<NumericUpDown>("numRingTimes").Value);
            Ctl<ComboBox>("cmbResetType").SelectedIndex = 4;
            Ctl<NumericUpDown>("numRingTimes").Value = 6;
            ZD_SETING_ADDITIONAL_T msg = Send<ZD_SETING_ADDITIONAL_T>("btnAudioOut", 0x700, 0);
            ADDITIONAL_INFO_T sent = msg.ExdInfo;
            Assert.Equal(new object[] { 7, 6, 2, 3, 1, 1 },
                new object[] { sent.DaysRestart, sent.RingTimes, sent.TalkExport[0], sent.TalkExport[1], sent.BroadcastExport[0], sent.BroadcastExport[1] });
            // 头的 iType 带设备 IP 127.0.0.2，首段为最高字节
            Assert.Equal(0x7F000002, msg.Hdr.iType);
        }

        [Fact]
        public void TimedOutputLinkSetSendsThreePeriodsPerOutput()
        {
            // edtOutTimeStartTime23 is output 2, period 3, which loads 0x0A00.
            // edtOutTimeStartTime2 is output 2, period 1, so "0730" becomes
            // sent[1].Period1.StarTime 0x071E while the other periods keep their loaded times.
            Open(Terminal());
            Assert.Equal(1, Ctl<ComboBox>("cbxOutTimeLinkMode2").SelectedIndex);
            Assert.Equal("08:30", Text("edtOutTimeEndTime1"));
            Assert.Equal("10:00", Text("edtOutTimeStartTime23"));
            Put("edtOutTimeStartTime2", "0730");
            OUTLINK_TIME_3_T[] sent = Send<ZD_SETING_OUTLINK_TIME_3_T>("btnExd2OutSet", 0x1000, 0).AlarmT;
            Assert.Equal(new object[] { 1, 0x071E, 0x081E, 0x0900, 0x0A1E },
                new object[] { sent[1].LinkMode, sent[1].Period1.StarTime, sent[1].Period1.EndTime, sent[1].Period2.StarTime, sent[1].Period3.EndTime });
            Assert.Equal(0x071E.ToString(), Row("OutTimeStartTime2"));
        }

        [Fact]
        public void RestartAndResetSendTheDeviceNumberAndAHandsetRefusesReset()
        {
            // Restart (0x114) and reset (0x119) carry only the device number, and each click must
            // show promptlist entry 2.
            Open(Terminal());
            Assert.Equal("10000001", Send<SET_FORCE_HUNGUP_RESET_T>("btnOtherRestar", 0x114, 2).iDevNum);
            Assert.Equal("10000001", Send<SET_FORCE_HUNGUP_RESET_T>("btnOtherReset", 0x119, 2).iDevNum);

            // Accepted also counts probes that send nothing, so an unchanged count shows that the
            // refused reset did not even try to connect.
            Open(Handset());
            int accepted = tcp.Accepted;
            Assert.Equal(new[] { Prompt(4) }, Ui.Run(() => Ui.Click(frm, "btnOtherReset")));
            Assert.Equal(accepted, tcp.Accepted);
        }

        [Fact]
        public void SipBaseSetSendsTheOldSipSettings()
        {
            // Only the account is edited. Every other old SIP field, including the encoder strings
            // and call_id, must come back exactly as loaded.
            Open(SipTerminal());
            Assert.True(HasTab("tpgSip"));
            Assert.False(HasTab("tpgNewSip"));
            Assert.Equal("7001", Text("edtsipUser"));
            Assert.Equal("PCMA", Text("cbxsipACode"));
            Assert.Equal(1, Ctl<ComboBox>("cbxsipIsSkip").SelectedIndex);
            Assert.Equal(5060, Ctl<NumericUpDown>("numsipSvrPort").Value);
            Put("edtsipUser", "7002");
            SIP_BASEINFO_T sent = Send<CMD_SET_SIP_BASE_T>("btnsipBaseSet", 0x160, 0).sipInfo;
            Assert.Equal(new object[] { "7002", "pw7001", "10.77.0.9", 5060, 5062, "PCMA", "H264", (byte)1, 1, "c7001" },
                new object[] { sent.account, sent.password, sent.sipserver, sent.sip_port, sent.local_sip_port, sent.audio_encode,
                    sent.video_encode, sent.active_heart_beat_flag, sent.protocol_call_type, sent.call_id });
            Assert.Equal("7002", Row("SipAccount"));
        }

        [Fact]
        public void NewSipSetSendsTheDomainOrTheServerAddress()
        {
            // A non-empty sip_domain checks chbxsipDomain and shows the domain in edtnsipSvrIP.
            // Backup boxes map by position: edtnsipCallAccount2Res2 is call_account_backup slot 3,
            // and edtnsipCallIP3Res2 is sip_direct_backup[5].
            Open(Terminal());
            Assert.False(HasTab("tpgSip"));
            Assert.Equal("8001", Text("edtnsipLocalAccount"));
            Assert.True(Ctl<CheckBox>("chbxsipDomain").Checked);
            Assert.Equal("sip.test", Text("edtnsipSvrIP"));
            Assert.Equal("8003", Text("edtnsipCallAccount2"));
            Assert.Equal("8203", Text("edtnsipCallAccount2Res2"));
            Assert.Equal("10.77.1.5", Text("edtnsipCallIP3Res2"));
            Put("edtnsipSvrIP", "sip2.test");
            Put("edtnsipCallAccount2", "8013");
            // With the box checked, the server text is sent as sip_domain and
            // sipserver_addr.address goes out empty.
            SIP_BASEINFO_EXD_T sent = Send<CMD_SET_SIP_NEW_BASE_T>("btnnsipBaseSet", 0x160, 0).sipInfo;
            Assert.Equal(new object[] { "sip2.test", "", 5062, 2, 30, 40 },
                new object[] { sent.sip_domain, sent.sipserver_addr.address, sent.local_sip_port, sent.call_strategy, sent.accept_timeout, sent.invated_timeout });
            Assert.Equal(new[] { "8002", "8013", "8004" }, Enumerable.Range(0, 3).Select(i => Field(sent.call_account, i)));
            Assert.Equal(new[] { "8203", "10.77.1.5" }, new[] { Field(sent.call_account_backup, 3), sent.sip_direct_backup[5].address });
            Assert.Equal(new[] { "sip2.test", "8013" }, new[] { Row("SipServerDomain"), Row("SipNewCallID2") });

            // Unchecked, the same text is sent as the server address with an empty domain, and the
            // row keeps it under SipServerIP.
            Ctl<CheckBox>("chbxsipDomain").Checked = false;
            Put("edtnsipSvrIP", "10.77.0.8");
            sent = Send<CMD_SET_SIP_NEW_BASE_T>("btnnsipBaseSet", 0x160, 0).sipInfo;
            Assert.Equal(new[] { "", "10.77.0.8" }, new[] { sent.sip_domain, sent.sipserver_addr.address });
            Assert.Equal("10.77.0.8", Row("SipServerIP"));
        }

        [Fact]
        public void ASetOrRestartWithNothingListeningShowsTheConnectFailure()
        {
            // Disposing the TCP peer stops its listener. The click must show only entry 15, and
            // the row must keep the record's alias, so a failed set changes nothing locally.
            Open(Terminal());
            tcp.Dispose();
            Put("edtDevName", "一号门");
            Assert.Equal(new[] { Prompt(15) }, Ui.Run(() => Ui.Click(frm, "btnDevBase")));
            Assert.Equal("终端10000001", Row("DevName"));
            Assert.Equal(new[] { Prompt(15) }, Ui.Run(() => Ui.Click(frm, "btnOtherRestar")));
        }
    }
}
