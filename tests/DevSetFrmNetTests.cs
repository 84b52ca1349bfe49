/*
 * Drives the settings form's network tasks against local peers: FtpPeer's pyftpdlib server, shared
 * by the whole collection; a LoopbackDevice that answers the main window's scan; and a
 * LoopbackTcpDevice whose Replies and Answers give the device's reply for each command and whose
 * Last and LastBytes return what the form sent. xUnit builds a new test class for each test, so
 * every test gets a fresh udp and peer, while the constructor resets the shared FTP folder. Most
 * tests open the form with Open, click through Click, and compare the returned prompts with the
 * form's own promptlist entries through Prompt. A test that disposes peer partway makes the next
 * request fail, which is how each read's error prompt is checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 测试用的设备 FTP：Debian 的 pyftpdlib 在 127.0.0.2:21 上匿名可写地提供输出文件夹里的 ftp 文件夹，“设备”集合中的测试类共用
    /// </summary>
    public sealed class FtpPeer : IDisposable
    {
        /// <summary>
        /// The folder lives under the output folder, so Dispose deletes it along with everything
        /// the tests wrote to the device.
        /// </summary>
        public readonly string Dir = Path.Combine(Application.StartupPath, "ftp");
        private readonly Process server;

        public FtpPeer()
        {
            Directory.CreateDirectory(Dir);
            // Same IP as the device rows that Open creates, so the form's FTP calls reach this
            // server.
            server = Start("127.0.0.2", Dir);
            Reset();
        }

        /// <summary>
        /// 在 ip:21 上起 pyftpdlib，可写地提供 dir（login 为登录参数，空时匿名），等它开始监听
        /// </summary>
        internal static Process Start(string ip, string dir, string login = "")
        {
            // -w makes the served folder writable; login is put in as it stands, so a value such
            // as "-u dev -P pw" turns on a named user.
            Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i " + ip + " -p 21 -w " + login + " -d " + dir)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Both redirected pipes are drained asynchronously and thrown away; left unread, a
            // full pipe could block the server.
            server.ErrorDataReceived += delegate { };
            server.BeginErrorReadLine();
            server.OutputDataReceived += delegate { };
            server.BeginOutputReadLine();
            // Waits until port 21 accepts a connection, and fails if the server has already
            // exited.
            Assert.True(Ui.Pump(() => DevSetFrmNetTests.Listening(ip, 21)) && !server.HasExited);
            return server;
        }

        /// <summary>
        /// 设备的文件夹回到初始：ResidentFlash 中有 NatServer.txt（外网），FlashDev 中有 app1.exe
        /// </summary>
        public void Reset()
        {
            // Only subfolders are deleted; anything at the top level of Dir stays.
            foreach (string d in Directory.GetDirectories(Dir))
                Directory.Delete(d, true);
            Directory.CreateDirectory(Path.Combine(Dir, "FlashDev/IMAGE"));
            Directory.CreateDirectory(Path.Combine(Dir, "ResidentFlash"));
            File.WriteAllText(Path.Combine(Dir, "ResidentFlash/NatServer.txt"), "wan");
            File.WriteAllText(Path.Combine(Dir, "FlashDev/app1.exe"), "app");
        }

        public void Dispose()
        {
            // The server is stopped and waited for before its folder is deleted.
            server.Kill();
            server.WaitForExit();
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// 开设置窗口的测试类：设置窗口打开时经 FTP 检查内外网，设备的 FTP 为共用的 FtpPeer
    /// </summary>
    [CollectionDefinition("设备")]
    public class DeviceCollection : ICollectionFixture<FtpPeer> { }

    /// <summary>
    /// 设置窗口的网络类任务（HTTP 升级、FTP、话机 CID、HT 报警类型、扩展信息、内外网模式）：窗口以扫描得到的行打开，
    /// 设备的 TCP 一方为 127.0.0.2:34952 上的 LoopbackTcpDevice，FTP 一方为 FtpPeer。
    /// </summary>
    [Collection("设备")]
    public class DevSetFrmNetTests : IDisposable
    {
        /// <summary>
        /// Answers the main window's scan, giving Open the device row it double-clicks.
        /// </summary>
        private readonly LoopbackDevice udp = new LoopbackDevice();
        /// <summary>
        /// Per-test TCP device; several tests dispose it early to make the form's next request
        /// fail, and Dispose here runs again at the end.
        /// </summary>
        private readonly LoopbackTcpDevice peer = new LoopbackTcpDevice();
        private readonly string ftp;
        private DevSetFrm frm;

        /// <summary>
        /// Runs before each test, so every test starts from NatServer.txt present (WAN) and
        /// app1.exe present.
        /// </summary>
        public DevSetFrmNetTests(FtpPeer ftpPeer)
        {
            ftp = ftpPeer.Dir;
            ftpPeer.Reset();
        }

        /// <summary>
        /// The form is closed before the peers are disposed. hfs.exe is killed here so that port 80
        /// is free for the next test.
        /// </summary>
        public void Dispose()
        {
            if (frm != null)
            {
                frm.Close();
                frm.Dispose();
            }
            peer.Dispose();
            udp.Dispose();
            KillHfs();
            Ui.Collect();
        }

        /// <summary>
        /// 经主窗口扫描得到设备行（IP 127.0.0.2），像双击那样以它打开设置窗口，并等打开时的检查做完
        /// </summary>
        private void Open(bool handset = false)
        {
            // Handset and terminal rows differ in serial and MAC; the tests use handset rows for
            // the HT tasks and for the refused HTTP upgrade.
            frm = Ui.OpenSettings(udp, handset ? LoopbackDevice.Handset("20000001", LoopbackTcpDevice.IP, "00:1a:00:00:00:12")
                : LoopbackDevice.Terminal("10000001", LoopbackTcpDevice.IP, "00:1a:00:00:00:02"));
        }

        private T Get<T>(string name) { return Ui.Get<T>(frm, name); }
        /// <summary>
        /// Reads the form's private prompt texts, so expected messages follow the form's own list
        /// instead of copied strings.
        /// </summary>
        private string Prompt(int i) { return Ui.Get<List<string>>(frm, "promptlist")[i]; }
        /// <summary>
        /// Returns the texts Ui.Run collected while the click ran; an empty list means nothing was
        /// shown.
        /// </summary>
        private List<string> Click(string button) { return Ui.Run(() => Ui.Click(frm, button)); }

        /// <summary>
        /// A successful connect means something is listening; the connection is closed right away.
        /// </summary>
        internal static bool Listening(string ip, int port)
        {
            try
            {
                using (new TcpClient(ip, port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private static byte[] Bytes(object s) { return CommonFun.StructToBytesArray(s); }

        /// <summary>
        /// Same header magic as in CommonFunTests; iLength stays 0 unless a caller sets it.
        /// </summary>
        private static DeviceStruct.CMDHDR_T Hdr(int cmd) { return new DeviceStruct.CMDHDR_T { iVer = 0x6666AAAA, iCmdType = cmd }; }

        /// <summary>
        /// 结束本进程启动的 hfs.exe（按进程号；它的 http.server 随之退出）
        /// </summary>
        private static void KillHfs()
        {
            int me = Process.GetCurrentProcess().Id;
            // Only /proc entries whose name starts with a digit are processes.
            foreach (string d in Directory.GetDirectories("/proc").Where(d => char.IsDigit(Path.GetFileName(d)[0])))
            {
                try
                {
                    string stat = File.ReadAllText(d + "/stat");
                    // The text after the last ')' skips the command name, even one that holds ')';
                    // after the state field, index 1 is the parent's process ID, so only children
                    // of this test process whose command line has hfs.exe are killed.
                    if (stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == me.ToString() && File.ReadAllText(d + "/cmdline").Contains("hfs.exe"))
                        using (Process p = Process.GetProcessById(int.Parse(Path.GetFileName(d))))
                        {
                            p.Kill();
                            p.WaitForExit(3000);
                        }
                }
                catch (IOException) { }
            }
            // Waits until port 80 stops accepting connections, so the next HTTP test starts with
            // the port free.
            Ui.Pump(() => !Listening("127.0.0.1", 80));
        }

        #region HTTP 升级
        [Fact]
        public void HttpUpgradeStartsHfsAndSendsTheUrlFromTheDialog()
        {
            Ui.Sql("update HttpInfoTB set HttpIP='127.0.0.1', HttpPort=80, HttpFName='image_zd.dd'");
            // 升级文件放在程序旁；对端像设备那样下载命令中的地址，取到该文件的字节时回复 1，否则 0
            string image = Path.Combine(Application.StartupPath, "new_zd.dd");
            // The 3000 bytes follow the pattern i*7, so a file the server gets wrong will not
            // match.
            File.WriteAllBytes(image, Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray());
            // Command 275 gets a reply built from each request: the URL in it is downloaded and
            // compared with the file, so status 1 proves the whole path from dialog through hfs to
            // device.
            peer.Answers[275] = req =>
            {
                // A request shorter than the struct gets no reply.
                if (req.Length < Marshal.SizeOf(typeof(DeviceStruct.SET_UPGRADE_CMD_T)))
                    return null;
                string url = ((DeviceStruct.SET_UPGRADE_CMD_T)CommonFun.BytesToStruct(req, typeof(DeviceStruct.SET_UPGRADE_CMD_T))).wszAppUrl;
                int status = 0;
                try
                {
                    // Proxy is null so the loopback download is not sent through a proxy from the
                    // environment.
                    using (WebClient web = new WebClient { Proxy = null })
                        status = web.DownloadData(url).SequenceEqual(File.ReadAllBytes(image)) ? 1 : 0;
                }
                catch (WebException) { }
                return Bytes(new DeviceStruct.FEEDBACK_STATUS_T { Hdr = Hdr(275), iStatus = status });
            };
            Open();
            string shown = null;
            List<string> seen = Ui.Run(() => Ui.Click(frm, "btnotherHandUp"), keepOpenMs: 60000, onForm: f =>
            {
                shown = Ui.Get<TextBox>(f, "edtIP").Text + ":" + Ui.Get<TextBox>(f, "edtPort").Text + "/" + Ui.Get<TextBox>(f, "edtFName").Text;
                // Opening the dialog starts hfs; this waits up to 30 s for port 80 before sending.
                Ui.Pump(() => Listening("127.0.0.1", 80), 30000);
                // A non-numeric port and then 65536 are each refused with the format prompt before
                // a valid port is sent.
                Ui.Get<TextBox>(f, "edtPort").Text = "八十";
                Ui.Click(f, "btnSend");
                Ui.Get<TextBox>(f, "edtPort").Text = "65536";
                Ui.Click(f, "btnSend");
                Ui.Get<TextBox>(f, "edtPort").Text = "80";
                Ui.Get<TextBox>(f, "edtFName").Text = "new_zd.dd";
                Ui.Click(f, "btnSend");
                f.Close();
            });
            File.Delete(image);
            Assert.Equal("127.0.0.1:80/image_zd.dd", shown);
            Assert.Equal(new[] { "保存Http信息失败，请输入正确的格式！", "保存Http信息失败，请输入正确的格式！", "执行成功" }, seen);
            // Only the last 275 command is read, that is, the one sent after the valid port.
            DeviceStruct.SET_UPGRADE_CMD_T cmd = (DeviceStruct.SET_UPGRADE_CMD_T)peer.Last(275, typeof(DeviceStruct.SET_UPGRADE_CMD_T));
            Assert.Equal("http://127.0.0.1:80/new_zd.dd", cmd.wszAppUrl);
            // The valid values are saved back to HttpInfoTB, shown here joined by "|".
            Assert.Equal("127.0.0.1|80|new_zd.dd", Ui.Sql("select * from HttpInfoTB"));
        }

        [Fact]
        public void HttpUpgradeIsRefusedForAHandset()
        {
            Open(handset: true);
            // A handset gets Prompt(5) and no hfs is started, so port 80 stays closed.
            Assert.Equal(new[] { Prompt(5) }, Click("btnotherHandUp"));
            Assert.False(Listening("127.0.0.1", 80));
        }
        #endregion

        #region FTP：图标、内外网、改名
        [Fact]
        public void LogoUploadPutsOnlyALogoBitmapOnTheDevice()
        {
            // 对话框列出的文件夹中有图片时，Mono 在另一线程上做其缩略图（确认时还等它，会互等）：两张图片各在一个文件夹里，
            // 按全路径选取，对话框下次列出该文件夹前删去。只删文件：对话框记住最后的文件夹，它没了，之后的文件对话框确认时会报错
            Open();
            string logo = Path.Combine(Directory.CreateDirectory(Path.Combine(Ui.Files, "ch")).FullName, "LOGO_CH.bmp");
            string other = Path.Combine(Directory.CreateDirectory(Path.Combine(Ui.Files, "other")).FullName, "logo.bmp");
            byte[] bytes = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(logo, bytes);
            File.WriteAllText(other, "x");
            // Each selection shows exactly one prompt.
            Assert.Single(Ui.Run(() => Ui.Click(frm, "btnUpdHtLogo"), file: logo));
            File.Delete(logo);
            Assert.Single(Ui.Run(() => Ui.Click(frm, "btnUpdHtLogo"), file: other));
            File.Delete(other);
            // Only LOGO_CH.bmp ends up in FlashDev/IMAGE, with its full 5000 bytes; the file named
            // logo.bmp is not uploaded even though it also shows a prompt.
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(ftp, "FlashDev/IMAGE/LOGO_CH.bmp")));
            Assert.Equal(new[] { "LOGO_CH.bmp" }, Directory.GetFiles(Path.Combine(ftp, "FlashDev/IMAGE")).Select(Path.GetFileName));
        }

        [Fact]
        public void LanWanModeIsReadAtLoadAndSetOverFtp()
        {
            Open();
            string nat = Path.Combine(ftp, "ResidentFlash/NatServer.txt");
            // FtpPeer.Reset left NatServer.txt on the device, so the form reads WAN at load.
            Assert.True(Get<RadioButton>("rbtnWan").Checked);
            Get<RadioButton>("rbtnLan").Checked = true;
            // Choosing LAN deletes NatServer.txt on the device.
            Assert.Equal(new[] { Prompt(0) }, Click("btnSetLanWan"));
            Assert.False(File.Exists(nat));
            Get<RadioButton>("rbtnWan").Checked = true;
            Assert.Equal(new[] { Prompt(0) }, Click("btnSetLanWan"));
            // Choosing WAN uploads the NatServer.txt found next to the program, not a generated
            // one.
            Assert.Equal(File.ReadAllText(Path.Combine(Application.StartupPath, "NatServer.txt")), File.ReadAllText(nat));
        }

        [Fact]
        public void UploadReturnsWithTheWholeFileOnTheDevice()
        {
            // 内外网设置与图标上传所用的上传：返回时文件已完整地在设备上。上传中断时，数据与中断同时等着服务器处理，
            // 服务器多半先处理中断而得空文件：这在服务器空闲时发生（如用户点按钮时），所以每次上传前让它先空闲 0.2 秒
            string local = Path.Combine(Ui.Files, "NatServer.txt");
            File.WriteAllText(local, "nat\n");
            // Empty user and password, as the anonymous FtpPeer needs.
            FtpClient client = new FtpClient(LoopbackTcpDevice.IP, "", "");
            for (int i = 0; i < 3; i++)
            {
                Thread.Sleep(200);
                // Each round writes a new name, so a file left by an earlier round cannot make the
                // check pass.
                Assert.Empty(Ui.Run(() => client.UpLoad(LoopbackTcpDevice.IP, local, "ftp://" + LoopbackTcpDevice.IP + "//ResidentFlash//nat" + i + ".txt")));
                Assert.Equal("nat\n", File.ReadAllText(Path.Combine(ftp, "ResidentFlash/nat" + i + ".txt")));
            }
        }

        [Fact]
        public void FtpClientLogsInWithTheUserItWasGiven()
        {
            // 只许用户 dev 登录（不许匿名）的 FTP：列表与上传用给定的用户与密码
            string dir = Path.Combine(Ui.Files, "ftp-user");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            FtpClient client = new FtpClient("127.0.0.3", "dev", "pw");
            using (Process server = FtpPeer.Start("127.0.0.3", dir, "-u dev -P pw"))
            {
                try
                {
                    Assert.Equal(new[] { "a.txt" }, client.GetFileList("ftp://127.0.0.3/"));
                    Assert.Empty(Ui.Run(() => client.UpLoad("127.0.0.3", Path.Combine(dir, "a.txt"), "ftp://127.0.0.3/b.txt")));
                    // Sorted, because the order of the listing is not fixed.
                    Assert.Equal(new[] { "a.txt", "b.txt" }, client.GetFileList("ftp://127.0.0.3/").OrderBy(n => n));
                }
                finally
                {
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }

        [Fact]
        public void FtpRenameRenamesTheAppAndReportsAMissingOne()
        {
            Open();
            // The rename turns FlashDev/app1.exe into app15.exe without a prompt; a second click
            // finds no app1.exe and shows one prompt.
            Assert.Empty(Click("btnFtpReName"));
            Assert.True(File.Exists(Path.Combine(ftp, "FlashDev/app15.exe")));
            Assert.False(File.Exists(Path.Combine(ftp, "FlashDev/app1.exe")));
            Assert.Single(Click("btnFtpReName"));
        }
        #endregion

        #region 话机 CID
        /// <summary>
        /// 对端收到的透传命令（0x115）中的话机帧：操作码与内容；取后清空，下次等新的一条
        /// </summary>
        private string LastFrame()
        {
            // Unwraps the pass-through command, then checks the 55 01 length header and the AA
            // trailer of the phone frame inside it.
            DeviceStruct.TRANSFER_DATA_T t = (DeviceStruct.TRANSFER_DATA_T)peer.Last(0x115, typeof(DeviceStruct.TRANSFER_DATA_T));
            peer.Clear();
            byte[] f = t.DataBuffer.Take(t.DataLen).ToArray();
            Assert.Equal(new byte[] { 0x55, 0x01, (byte)f.Length }, f.Take(3));
            Assert.Equal(0xAA, f.Last());
            // Drops the three header bytes and the check byte with AA, so 55 01 07 DD 0A chk AA
            // gives "DD-0A".
            return BitConverter.ToString(f.Skip(3).Take(f.Length - 5).ToArray());
        }

        [Fact]
        public void PhoneCidButtonsSendTheirFramesToTheDevice()
        {
            Open();
            for (int i = 1; i <= 3; i++)
            {
                Get<TextBox>("edtPhoneNum" + i).Text = "12#";
                Get<TextBox>("edtCidAccount" + i).Text = "12ab";
                Get<TextBox>("edtCidNum" + i).Text = "0009";
                Assert.Empty(Click("btnSetNum" + i));
                // The index byte is 0x0A, 0x0B or 0x0C for buttons 1 to 3. The phone field takes
                // 18 bytes (the four shown, then 14 zeros), followed by four account bytes, where
                // a and b become 0A and 0B, and four CID digit bytes.
                Assert.Equal("CC-0" + (9 + i).ToString("X") + "-01-02-0F-0E-" + string.Join("-", Enumerable.Repeat("00", 14)) + "-01-02-0A-0B-00-00-00-09", LastFrame());
                Assert.Empty(Click("btnGetNum" + i));
                Assert.Equal("DD-0" + (9 + i).ToString("X"), LastFrame());
                // Reading a number clears the phone box.
                Assert.Equal("", Get<TextBox>("edtPhoneNum" + i).Text);
            }
            Get<ComboBox>("cbxCidDialMode").SelectedIndex = 1;
            Get<NumericUpDown>("numCidDailCount").Value = 5;
            // Dial mode index 1 is sent as CC-10-01 and count 5 as CC-11-05; each read sends only
            // DD and its index.
            var sends = new[] { new[] { "btnSetDialMode", "CC-10-01" }, new[] { "btnGetDialMode", "DD-10" }, new[] { "btnSetDialCount", "CC-11-05" },
                new[] { "btnGetDialCount", "DD-11" }, new[] { "btncidSelSta", "DD-00" }, new[] { "btncidRestart", "CC-06-08" }, new[] { "btncidSendAlarm", "CC-08" } };
            foreach (string[] s in sends)
            {
                List<string> seen = Click(s[0]);
                Assert.Equal(s[1], LastFrame());
                // Only restart and send-alarm show a prompt, Prompt(22) and Prompt(21).
                Assert.Equal(s[0] == "btncidRestart" ? new[] { Prompt(22) } : s[0] == "btncidSendAlarm" ? new[] { Prompt(21) } : new string[0], seen);
            }

            Get<TextBox>("edtPhoneNum1").Text = "12a";
            // A letter in the phone number is refused with Prompt(16), and no pass-through reaches
            // the device within 1000 ms.
            Assert.Equal(new[] { Prompt(16) }, Click("btnSetNum1"));
            Assert.Null(peer.LastBytes(0x115, 1000));
        }

        /// <summary>
        /// 像设备那样连到窗口的透传服务器（34952），发一条 0x116 应答帧：55 01 长度 操作 内容… 校验 AA
        /// </summary>
        private void Answer(byte op, params byte[] content)
        {
            // The length byte counts the whole frame: 55, 01, length, op, check and AA are six
            // fixed bytes plus the content.
            List<byte> f = new List<byte> { 0x55, 0x01, (byte)(content.Length + 6), op };
            f.AddRange(content);
            // The check byte is the sum from 01 through the last content byte, mod 255: op DD with
            // content 10 01 gives 1+8+221+16+1 = 247 = F7.
            f.Add((byte)(f.Skip(1).Sum(b => b) % 255));
            f.Add(0xAA);
            DeviceStruct.TRANSFER_DATA_T t = new DeviceStruct.TRANSFER_DATA_T { Hdr = Hdr(0x116), DataLen = f.Count, DataBuffer = new byte[2048] };
            f.CopyTo(t.DataBuffer);
            t.Hdr.iLength = 2052;
            using (TcpClient c = new TcpClient("127.0.0.1", 34952))
                c.GetStream().Write(Bytes(t), 0, 2068);
        }

        [Fact]
        public void PhoneCidServerShowsTheDevicesAnswers()
        {
            Open();
            peer.Dispose();
            // Calls the tab's OnEnter directly, so the form starts its pass-through server as it
            // would when the tab is entered.
            Ui.Call(Get<TabPage>("tpgPhoneCid"), "OnEnter", EventArgs.Empty);
            // 每条应答一个连接，窗口按到达先后处理：等五条的结果都已显示
            List<string> seen = Ui.Run(() =>
            {
                // Same layout as the frames sent for number 2 (index 0x0B), so the form fills the
                // second row of boxes.
                Answer(0xDD, new byte[] { 0x0B, 1, 2, 0x0F, 0x0E }.Concat(new byte[14]).Concat(new byte[] { 1, 2, 0xA, 0xB, 0, 0, 0, 9 }).ToArray());
                Answer(0xDD, 0x00, 0, 2);
                Answer(0xDD, 0x10, 1);
                Answer(0xDD, 0x11, 7);
                // A CC answer for command 0x0A with status 0 shows one prompt, where the command
                // appears in decimal as 10.
                Answer(0xCC, 0x0A, 0);
                Ui.Pump(() => Get<TextBox>("edtCidNum2").Text != "" && Get<TextBox>("edtcidWorkSta").Text != ""
                    && Get<ComboBox>("cbxCidDialMode").SelectedIndex == 1 && Get<NumericUpDown>("numCidDailCount").Value == 7);
            }, answered: 1);
            Assert.Equal(new[] { Prompt(0) + ",命令位：10；状态位：0" }, seen);
            // The account comes back in upper case, 12AB, even though 0A 0B were sent.
            Assert.Equal("12#|12AB|0009", Get<TextBox>("edtPhoneNum2").Text + "|" + Get<TextBox>("edtCidAccount2").Text + "|" + Get<TextBox>("edtCidNum2").Text);
            Assert.Equal(Prompt(24) + "|" + Prompt(28), Get<TextBox>("edtcidSta").Text + "|" + Get<TextBox>("edtcidWorkSta").Text);
            Assert.Equal(1, Get<ComboBox>("cbxCidDialMode").SelectedIndex);
            Assert.Equal(7, Get<NumericUpDown>("numCidDailCount").Value);

            // Leaving the tab stops the server: the port closes, and a read then fails with
            // Prompt(19).
            Ui.Call(Get<TabPage>("tpgPhoneCid"), "OnLeave", EventArgs.Empty);
            Assert.False(Listening("127.0.0.1", 34952));
            Assert.Equal(new[] { Prompt(19) }, Click("btnGetNum1"));
        }
        #endregion

        #region HT 报警类型
        private DataGridView Grid { get { return Get<DataGridView>("grid_htexd_AlarmType"); } }
        /// <summary>
        /// Column 1 of the grid holds the alarm type names.
        /// </summary>
        private string Names { get { return string.Join(",", Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value)); } }

        [Fact]
        public void HtAlarmTypesAreReadEditedAndSent()
        {
            DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] types =
            {
                new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T { alarmTimes = 3, alarmType = 4, triggerDstOutIndex = 0xff, alarmTypeName = "火警", musicName = "fire.wav" },
                new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T { alarmTimes = 1, alarmType = 0, triggerDstOutIndex = 0, alarmTypeName = "求助", musicName = "help.wav" }
            };
            // The reply is the header struct followed by the records, with iLength set to the byte
            // length of the records alone.
            byte[] list = types.SelectMany(t => Bytes(t)).ToArray();
            peer.Replies[0x301] = Bytes(new DeviceStruct.CMD_SET_LINKED_ALARM_T
            {
                hdr = Hdr(0x301),
                alarmInfo = new DeviceStruct.CMD_LINKED_ALARM_INFO_T { alarmTypeCount = 2, structVer = 1, iLength = (uint)list.Length }
            }).Concat(list).ToArray();
            Open(handset: true);
            Assert.Empty(Click("btnhtexdGetAlarmInfo"));
            Assert.Equal("火警,求助", Names);
            Assert.Equal("fire.wav", Grid.Rows[0].Cells[2].Value);
            // 通道 0xff（全部输出）不在输出口列表中：显示其数值，行中的次数、类型与通道照样取设备的值
            Assert.Equal(new object[] { "255", 3u, (byte)4, (byte)0xff }, Enumerable.Range(3, 4).Select(i => Grid.Rows[0].Cells[i].Value));

            string edited = null;
            Action<Form> fill = f =>
            {
                // Records the name the dialog showed when it opened, then enters new values and
                // confirms.
                edited = Ui.Get<TextBox>(f, "edthtexdAlarmTypeName").Text;
                Ui.Get<TextBox>(f, "edthtexdAlarmTypeName").Text = "地震";
                Ui.Get<TextBox>(f, "edthtexdMusicName").Text = "quake.wav";
                Ui.Click(f, "btnOK");
            };
            Ui.Run(() => Ui.Click(frm, "tsbtnhtexdAddAlarm"), keepOpenMs: 60000, onForm: fill);
            Assert.Equal("火警,求助,地震", Names);
            // The add dialog opens with an empty name.
            Assert.Equal("", edited);
            Grid.Rows[1].Selected = true;
            Ui.Run(() => Ui.Click(frm, "tsbtnhtexdUpdAlarm"), keepOpenMs: 60000, onForm: fill);
            // The update dialog is pre-filled from the selected row 1.
            Assert.Equal("求助", edited);
            Assert.Equal("火警,地震,地震", Names);
            Grid.Rows[0].Selected = true;
            // Deleting row 0 shows Prompt(45) and leaves the two rows named 地震.
            Assert.Equal(new[] { Prompt(45) }, Click("tsbtnhtexdDelAlarm"));
            Assert.Equal("地震,地震", Names);

            Assert.Equal(new[] { Prompt(0) }, Click("btnhtexdAalrmSet"));
            byte[] sent = peer.LastBytes(0x300);
            DeviceStruct.CMD_SET_LINKED_ALARM_T head = (DeviceStruct.CMD_SET_LINKED_ALARM_T)CommonFun.BytesToStruct(sent, typeof(DeviceStruct.CMD_SET_LINKED_ALARM_T));
            Assert.Equal(2, head.alarmInfo.alarmTypeCount);
            // The records sit at the end of the sent bytes, so the first one starts iLength bytes
            // from the end.
            DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T first = (DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T)CommonFun.BytesToStruct(
                sent.Skip(sent.Length - (int)head.alarmInfo.iLength).ToArray(), typeof(DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T));
            // The updated row keeps its alarm count of 1 from 求助; only the name and the music
            // change.
            Assert.Equal("地震|quake.wav|1", first.alarmTypeName + "|" + first.musicName + "|" + first.alarmTimes);

            peer.Dispose();
            // With the device gone, reading fails with Prompt(35).
            Assert.Equal(new[] { Prompt(35) }, Click("btnhtexdGetAlarmInfo"));
        }

        [Fact]
        public void HtAlarmTypesAreCreatedClearedAndLimitedToFour()
        {
            Open(handset: true);
            // Creating gives four preset types and shows Prompt(44).
            Assert.Equal(new[] { Prompt(44) }, Click("tsbtnhtexdCreateType"));
            Assert.Equal("处突维稳-001,506行动-002,防卫作战-003,抢险救灾-004", Names);
            // Confirming the add dialog unchanged makes a fifth row.
            Ui.Run(() => Ui.Click(frm, "tsbtnhtexdAddAlarm"), keepOpenMs: 60000, onForm: f => Ui.Click(f, "btnOK"));
            Assert.Equal(5, Grid.Rows.Count);
            // Five rows are refused with Prompt(47), and nothing reaches the device within 1000
            // ms.
            Assert.Equal(new[] { Prompt(47) }, Click("btnhtexdAalrmSet"));
            Assert.Null(peer.LastBytes(0x300, 1000));
            // Clearing empties the grid and shows Prompt(46).
            Assert.Equal(new[] { Prompt(46) }, Click("tsbtnhtexdClearAlarm"));
            Assert.Equal(0, Grid.Rows.Count);
        }
        #endregion

        #region 扩展信息与内外网模式
        [Fact]
        public void ZdExtendedInfoIsReadAndSet()
        {
            DeviceStruct.ZD_ExtendInfo info = new DeviceStruct.ZD_ExtendInfo
            {
                m_broadcastConfirmEnable = 1, m_broadcastConfirmValidTime = 30, m_callPriority = 2, m_keyRingTime_In = 10,
                m_keyRingTime_Out = 20, m_keyManualAction = 0x09, m_keyManualEnable = 0x03, m_ftpOnOff = 1
            };
            // The device's reply to 0x134 carries info; the form's controls are then checked
            // against some of its fields.
            peer.Replies[0x134] = Bytes(new DeviceStruct.CMD_ZD_ExtendInfo_T { Hdr = Hdr(0x134), Exdinfo = info });
            Open();
            Assert.Empty(Click("btnzdexGetInfo"));
            Assert.Equal(1, Get<ComboBox>("cbxzdexAcceptHangUpType").SelectedIndex);
            Assert.True(Get<CheckBox>("ckxzdexAccept1").Checked && Get<CheckBox>("ckxzdexAccept2").Checked && Get<CheckBox>("ckxzdexCallInAccept").Checked);
            Assert.Equal(30, Get<NumericUpDown>("numZdexGBEnsureTime").Value);
            Assert.Equal(20, Get<NumericUpDown>("numzdexRingTime_Out").Value);

            Assert.Equal(new[] { Prompt(0) }, Click("btnzdexSetInfo"));
            DeviceStruct.CMD_ZD_ExtendInfo_T sent = (DeviceStruct.CMD_ZD_ExtendInfo_T)peer.Last(0x135, typeof(DeviceStruct.CMD_ZD_ExtendInfo_T));
            // Setting without changes sends back exactly the struct that was read, field by field,
            // under 0x135.
            Assert.Equal(info, sent.Exdinfo);

            Get<CheckBox>("ckxzdexHangUp_Ring1").Checked = true;
            // With hang-up ring 1 also checked, setting is refused with Prompt(37).
            Assert.Equal(new[] { Prompt(37) }, Click("btnzdexSetInfo"));
            peer.Dispose();
            // Reading with the device gone fails with Prompt(36).
            Assert.Equal(new[] { Prompt(36) }, Click("btnzdexGetInfo"));
        }

        [Fact]
        public void HtExtendedInfoIsReadAndSet()
        {
            DeviceStruct.HT_EXTEND_INFO_T info = new DeviceStruct.HT_EXTEND_INFO_T { m_restart_interval = 3, m_restart_start_time = 2, m_restart_end_time = 4, m_is_high_autoaccept = 1 };
            // Reply to the HT read 0x132; setting with 0x133 must send back the same struct.
            peer.Replies[0x132] = Bytes(new DeviceStruct.CMD_HT_ExtendInfo_T { Hdr = Hdr(0x132), Exdinfo = info });
            Open(handset: true);
            Assert.Empty(Click("btnhtexdInfoRead"));
            Assert.Equal(3, Get<NumericUpDown>("numhtexdDayInterval").Value);
            Assert.Equal(1, Get<ComboBox>("cbxhtexdPriorityAccept").SelectedIndex);
            Assert.Equal(new[] { Prompt(0) }, Click("btnhtexdInfoSet"));
            Assert.Equal(info, ((DeviceStruct.CMD_HT_ExtendInfo_T)peer.Last(0x133, typeof(DeviceStruct.CMD_HT_ExtendInfo_T))).Exdinfo);
            peer.Dispose();
            // Reading with the device gone fails with Prompt(36).
            Assert.Equal(new[] { Prompt(36) }, Click("btnhtexdInfoRead"));
        }

        [Fact]
        public void NetModeIsReadAndSet()
        {
            // Reply to 369: netmode 1 shows as the WAN radio button.
            peer.Replies[369] = Bytes(new DeviceStruct.CMD_OP_NETMODE_T { hdr = Hdr(369), netmode = 1 });
            Open();
            Assert.Empty(Click("btnspclGetNetMode"));
            Assert.True(Get<RadioButton>("rbtnspclWan").Checked);
            Get<RadioButton>("rbtnspclLan").Checked = true;
            Assert.Equal(new[] { Prompt(2) }, Click("btnspclSetNetMode"));
            // LAN is sent as netmode 0 under command 368.
            Assert.Equal(0, ((DeviceStruct.CMD_OP_NETMODE_T)peer.Last(368, typeof(DeviceStruct.CMD_OP_NETMODE_T))).netmode);
            peer.Dispose();
            // Reading with the device gone fails with Prompt(36).
            Assert.Equal(new[] { Prompt(36) }, Click("btnspclGetNetMode"));
        }
        #endregion
    }
}
