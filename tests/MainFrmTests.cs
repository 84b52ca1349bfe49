/*
 * Drives the single shared main window through scanning, row clicks, force-config sends, saving,
 * counting, clearing and opening settings, checking the device table, grid, tooltip and the modal
 * windows that appear. Each test's constructor loads three canned reply records into a loopback
 * fake device and takes the shared window, which Ui.MainWindow resets first. Dispose stops the
 * fake device and runs pending finalizers before the next test. Scan and ClickRow are the usual
 * first steps. Scan waits until all three devices have rows, and ClickRow selects a row and calls
 * its private click handler so the force-config fields fill from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ConfiguteTool.DeviceStruct;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 主窗口的各项任务：窗口在 Xvfb 下创建，扫描组指向 127.0.0.2，回复送到窗口在回环上的 UDP 服务。
    /// </summary>
    [Collection("设备")]
    public class MainFrmTests : IDisposable
    {
        /// <summary>
        /// Records are the replies this fake sends to a scan. Received holds what the window sent
        /// to it, and Count is compared before and after a refused send.
        /// </summary>
        private readonly LoopbackDevice device = new LoopbackDevice();
        private readonly MainFrm frm;

        public MainFrmTests()
        {
            // 终端最后回复，它的行不是首行
            device.Records.Add(LoopbackDevice.Handset("20000001", "10.77.0.3", "00:1a:00:00:00:03"));
            // The relay has a short ID, "5", unlike the eight-digit IDs of the other two, and its
            // row gets type 4 in the scan test.
            device.Records.Add(LoopbackDevice.Relay(5, "10.77.0.4", "00:1a:00:00:00:04"));
            // The terminal carries LoopbackTcpDevice.IP, so the settings window opened from its
            // row connects to the TCP fake in the double-click test.
            device.Records.Add(LoopbackDevice.Terminal("10000001", LoopbackTcpDevice.IP, "00:1a:00:00:00:02"));
            // The window is shared across tests; MainWindow empties its device table and history
            // on each call, so earlier rows never count here.
            frm = Ui.MainWindow();
        }

        public void Dispose()
        {
            device.Dispose();
            // Finalizers run here, between tests, while the UI thread is idle; see Ui.Collect.
            Ui.Collect();
        }

        /// <summary>
        /// These look up the window's private fields by name on every access, so they always read
        /// the current objects.
        /// </summary>
        private DataTable Devices { get { return Ui.Get<DataSet>(frm, "dataDS").Tables["DeviceInfo"]; } }
        private DataGridView Grid { get { return Ui.Get<DataGridView>(frm, "dgvDevInfo"); } }
        /// <summary>
        /// Refusals show up here: Prompt(7) after a TCP scan of an unreachable address, and
        /// Prompt(9) after a send with an empty field.
        /// </summary>
        private string Tip { get { return Ui.Get<ToolTip>(frm, "tipMain").GetToolTip(Grid); } }
        /// <summary>
        /// Expected texts come from the window's own prompt list by index, so the asserts compare
        /// with whatever the language file loaded.
        /// </summary>
        private string Prompt(int i) { return frm.promptStrList[i]; }

        private void Scan()
        {
            Ui.Click(frm, "btnScan");
            // Replies arrive asynchronously, so messages are pumped until all three canned devices
            // have rows, for up to Pump's 20-second default.
            Assert.True(Ui.Pump(() => Devices.Rows.Count == 3));
        }

        private void ClickRow(string id)
        {
            // Matches on the first column's ID; First throws if the scan did not list that ID.
            DataGridViewRow row = Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id);
            // The handler is called directly rather than through a mouse click, so the current
            // cell is set by hand to the row a real click would select.
            Grid.CurrentCell = row.Cells[0];
            Ui.Call(frm, "dgvDevInfo_CellClick_1", Grid, new DataGridViewCellEventArgs(0, row.Index));
        }

        [Fact]
        public void StartLoadsTextsAndAnEmptyDeviceList()
        {
            // 文字取自 Language/Prompt_Default.xml；启动前默认数据库中留下的设备被清掉，表格绑定在空的设备表上
            Assert.Equal("双击列表行获取该设备信息，单击列表行赋值给“强制配置”窗口！", Ui.StartTip);
            Assert.Equal("授权码", Grid.Columns[0].HeaderText);
            Assert.Equal("设备名称", Ui.Get<DataGridView>(frm, "gridDevInfoHistory").Columns[1].HeaderText);
            // MainWindow inserted device 19999999 into the default database before the window
            // started, so a count of 0 shows that startup cleared it.
            Assert.Equal("0", Ui.Sql("select count(*) from DeviceInfo"));
            Assert.Same(Devices, Grid.DataSource);
        }

        [Fact]
        public void MulticastScanListsEveryDeviceThatAnswers()
        {
            Scan();
            // Rows are compared as sorted ID:type pairs because replies may be handled in any
            // order: terminal type 1, handset type 2, relay type 4.
            Assert.Equal(new[] { "10000001:1", "20000001:2", "5:4" },
                Devices.Rows.Cast<DataRow>().Select(r => r["DevID"] + ":" + r["DevType"]).OrderBy(s => s));
            Assert.Equal("10.77.0.4", Devices.Select("DevType=4")[0]["DevIP"]);
        }

        [Fact]
        public void TcpScanReadsOneAddressAndReportsAnUnreachableOne()
        {
            // Stands in for a device's TCP service on loopback port 34952, which the window is
            // expected to reach when the scan way is TCP.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 34952);
            listener.Start();
            Thread peer = new Thread(() =>
            {
                // 先是连接探测（不发数据），再是扫描本身
                for (int i = 0; i < 2; i++)
                    using (TcpClient c = listener.AcceptTcpClient())
                    {
                        byte[] buf = new byte[64];
                        // The probe connection sends nothing, so its read does not return 16 and
                        // the connection is closed unanswered; only the 16-byte scan request gets
                        // a terminal record back.
                        if (c.GetStream().Read(buf, 0, buf.Length) == 16)
                        {
                            byte[] rec = LoopbackDevice.Terminal("10000009", "127.0.0.1", "00:1a:00:00:00:09");
                            c.GetStream().Write(rec, 0, rec.Length);
                        }
                    }
            }) { IsBackground = true };
            peer.Start();
            // Index 1 selects the TCP scan; MainWindow puts it back to 0 for the other tests.
            Ui.Get<ComboBox>(frm, "cmbScanWay").SelectedIndex = 1;
            Ui.Get<IPTextBox>(frm, "edtScanIP").Text = "127.0.0.1";
            Ui.Click(frm, "btnScan");
            // Waits for both accepts for up to 20 s; on a timeout the assert below reports the
            // missing row.
            peer.Join(20000);
            listener.Stop();
            // No pump is used here, so the row must already exist once the click has returned and
            // the peer has answered.
            Assert.Equal("10000009", Devices.Rows[0]["DevID"]);

            // The listener is stopped by now, so the same scan cannot connect and must leave
            // Prompt(7) in the tooltip.
            Ui.Click(frm, "btnScan");
            Assert.Equal(Prompt(7), Tip);
        }

        [Fact]
        public void ClickingARowFillsTheForceConfigFields()
        {
            Scan();
            ClickRow("10000001");
            Assert.Equal("10000001", Ui.Get<TextBox>(frm, "edtSetID").Text);
            Assert.Equal(LoopbackTcpDevice.IP, Ui.Get<IPTextBox>(frm, "edtSetIP").Text);
            Assert.Equal(1, Ui.Get<ComboBox>(frm, "cbxsetDhcp").SelectedIndex);
            ClickRow("5");
            Assert.Equal("10.77.0.4", Ui.Get<IPTextBox>(frm, "edtSetIP").Text);
            Assert.Equal("00:1a:00:00:00:04", Ui.Get<TextBox>(frm, "edtSetMac").Text);
            // For the relay row the server IP field is hidden.
            Assert.False(Ui.Get<IPTextBox>(frm, "edtSetSvrIP").Visible);
        }

        [Fact]
        public void ForceConfigSendsTheSettingsAndShowsTheFeedback()
        {
            Scan();
            ClickRow("10000001");
            Ui.Get<TextBox>(frm, "edtSetName").Text = "一号门";
            // 发出后的提示，再是设备的反馈
            List<string> seen = Ui.Run(() => Ui.Click(frm, "btnEnfSet"), answered: 2);
            Assert.Equal(new[] { Prompt(12), Prompt(1) }, seen);
            // The fake device's last datagram is decoded as the terminal settings layout to check
            // that the typed alias reached it.
            DeviceStruct.ZD_SETING_DEVINFO_T sent = (DeviceStruct.ZD_SETING_DEVINFO_T)CommonFun.BytesToStruct(
                device.Received.Last(), typeof(DeviceStruct.ZD_SETING_DEVINFO_T));
            Assert.Equal("一号门", sent.DevInfo.Alias);
            Assert.Equal(0x100, (int)sent.Hdr.iCmdType);

            ClickRow("5");
            seen = Ui.Run(() => Ui.Click(frm, "btnEnfSet"), answered: 2);
            Assert.Equal(new[] { Prompt(12), Prompt(1) }, seen);
            DeviceStruct.RELAY_BASEINFO_OP relay = (DeviceStruct.RELAY_BASEINFO_OP)CommonFun.BytesToStruct(
                device.Received.Last(), typeof(DeviceStruct.RELAY_BASEINFO_OP));
            Assert.Equal("10.77.0.4", CommonFun.BytesToIPStr(relay.relayInfo.ip));
            Assert.Equal("继电器", CommonFun.BytesToStr(relay.relayInfo.name).TrimEnd('\0'));
        }

        [Fact]
        public void ForceConfigRefusesAnEmptyFieldAndARepeatInHistory()
        {
            Scan();
            ClickRow("10000001");
            // With the gateway emptied, the form must refuse before sending: Prompt(9) appears in
            // the tooltip and the device's count stays unchanged.
            Ui.Get<IPTextBox>(frm, "edtSetGW").Text = "";
            int before = device.Count;
            Ui.Run(() => Ui.Click(frm, "btnEnfSet"));
            Assert.Equal(Prompt(9), Tip);
            Assert.Equal(before, device.Count);

            // Clicking the row again fills the fields afresh, which restores the gateway.
            ClickRow("10000001");
            Ui.Get<CheckBox>(frm, "ckbxAddToHistory").Checked = true;
            // With history on, this send adds one history row. The next send hits the duplicate
            // check and produces only the single message below.
            Ui.Run(() => Ui.Click(frm, "btnEnfSet"), answered: 2);
            Assert.Equal(1, Ui.Get<DataGridView>(frm, "gridDevInfoHistory").Rows.Count);
            List<string> seen = Ui.Run(() => Ui.Click(frm, "btnEnfSet"));
            Assert.Equal(new[] { "已有相同的ID或IP的设备在添加历史中，退出" }, seen);
        }

        [Fact]
        public void CountAndClearActOnTheGrid()
        {
            Scan();
            List<string> seen = Ui.Run(() => Ui.Click(frm, "btnDevCount"));
            // The last message box seen holds the count, which must match the three scanned rows.
            Assert.Equal("3", seen.Last());
            Ui.Click(frm, "btnClearGrid");
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Fact]
        public void SaveAsWritesTheScannedDevicesToANewFileAndReportsAFailureAlone()
        {
            // 每个新文件都由默认数据库复制而来，只写入这次扫描到的设备，不带上次另存的文件中的设备（先是文件对话框，再是结果）
            string first = Path.Combine(Ui.Files, "first.mdb"), second = Path.Combine(Ui.Files, "second.mdb");
            // The full list is kept so that each pass can scan with one record from it: index 2,
            // the terminal, goes to first.mdb, and index 0, the handset, goes to second.mdb.
            List<byte[]> records = device.Records;
            try
            {
                foreach (int i in new[] { 2, 0 })
                {
                    device.Records = new List<byte[]> { records[i] };
                    Ui.Click(frm, "btnScan");
                    Assert.True(Ui.Pump(() => Devices.Rows.Count == 1));
                    // Run types the path into the file dialog and confirms it, so the dialog's
                    // class name comes first and the save result second.
                    Assert.Equal(new[] { "DialogForm", "保存成功！" }, Ui.Run(() => frm.dbFileSave(), file: i == 2 ? first : second));
                }
                Assert.Equal("10000001", Ui.Sql("select DevID from DeviceInfo", first));
                Assert.Equal("20000001", Ui.Sql("select DevID from DeviceInfo", second));
                // A path inside a missing folder must fail, and that failure is the only message
                // after the dialog.
                Assert.Equal(new[] { "DialogForm", "保存失败" }, Ui.Run(() => frm.dbFileSave(), file: "/nonexistent-dir/x.mdb"));
            }
            finally
            {
                // 回到启动时的默认数据库
                frm.newDBFile();
            }
        }

        [Fact]
        public void AReplyOfUnknownSizeAddsNoDevice()
        {
            byte[] known = LoopbackDevice.Terminal("10000009", "127.0.0.9", "00:1a:00:00:00:09");
            using (UdpClient udp = new UdpClient())
            {
                // Port 3550 on loopback is where the test expects the window's receiver. The
                // 30-byte datagram matches no known reply size and must be skipped, while the
                // record sent after it still yields a row.
                udp.Send(new byte[30], 30, new IPEndPoint(IPAddress.Loopback, 3550));
                udp.Send(known, known.Length, new IPEndPoint(IPAddress.Loopback, 3550));
            }
            // 包按到达的先后逐个处理：已知的一条成行时，先到的那个已处理过
            Assert.True(Ui.Pump(() => Devices.Rows.Count > 0));
            Assert.Equal(new[] { "10000009" }, Devices.Rows.Cast<DataRow>().Select(r => r["DevID"].ToString()));
        }

        /// <summary>
        /// 以 layout 布局回复的设备 id：基本信息块之外只填 block 块（为 null 时只有基本信息）
        /// </summary>
        private static byte[] Reply(Type layout, string id, string block, object value)
        {
            object rec = Activator.CreateInstance(layout);
            // HT layouts name their basic block idevinfo and the others DevInfo. The MAC ends with
            // the ID from character 6 on, so 10000012 gives 00:1a:00:00:01:12.
            layout.GetField(layout.Name.StartsWith("HT") ? "idevinfo" : "DevInfo").SetValue(rec, LoopbackDevice.Info(id, "127.0.0.9", "00:1a:00:00:01:" + id.Substring(6)));
            if (block != null)
                layout.GetField(block).SetValue(rec, value);
            return CommonFun.StructToBytesArray(rec);
        }

        [Fact]
        public void OlderReplyLayoutsEachGiveARowWithTheirLastBlock()
        {
            // 布局、填的块与值、该块写入的列与列值：各取该分支拷贝的最后一块（网络模式块不进表格，取其前的 SIP 块）
            ALARM_TIME_T[] alarm = new ALARM_TIME_T[4];
            // Only the last slot is set, so a matching column shows the last alarm slot was
            // copied: 0x1230 is 4656 in AlmEndTime3.
            alarm[3].EndTime = 0x1230;
            OUTLINK_TIME_T[] outTime = new OUTLINK_TIME_T[2];
            // 0x0930 is 2352, which is expected in OutTimeEndTime2.
            outTime[1].EndTime = 0x0930;
            OUTLINK_TIME_3_T[] outTime3 = new OUTLINK_TIME_3_T[2];
            // 0x2300 is 8960, which is expected in OutTimeEndTime23.
            outTime3[1].Period3.EndTime = 0x2300;
            SIP_BASEINFO_T sip = new SIP_BASEINFO_T { account = "7101", sipserver = "10.77.0.9" };
            SIP_NEW_BASEINFO_T newSip = new SIP_NEW_BASEINFO_T { accept_timeout = 25 };
            object[][] cases =
            {
                new object[] { typeof(HT_SETIING_T), null, null, "DevName", "终端20000010" },
                new object[] { typeof(HT_SETIING_Exd_T), null, null, "DevName", "终端20000011" },
                new object[] { typeof(ZD_SETING_Alarm), "AlarmT", alarm, "AlmEndTime3", "4656" },
                new object[] { typeof(ZD_SETING_ALL_NOISE_OLD), "NoiseT", new ALARM_NOISE_T { Volume = 71 }, "NseVolume", "71" },
                new object[] { typeof(ZD_SETING_ALL_NOISE), "OutTimeT", outTime, "OutTimeEndTime2", "2352" },
                new object[] { typeof(ZD_SETING_ALL_EXD), "ExdInfoT", new ADDITIONAL_INFO_T { RingTimes = 6 }, "ExdRingTimes", "6" },
                new object[] { typeof(ZD_SETING_ALL_OutTime), "OutTimeT", outTime, "OutTimeEndTime2", "2352" },
                new object[] { typeof(ZD_SETING_ALL_SipBase), "SipInfoT", sip, "SipAccount", "7101" },
                new object[] { typeof(ZD_SETING_ALL_NETMODE), "SipInfoT", sip, "SipAccount", "7101" },
                new object[] { typeof(ZD_SETING_ALL_OUTTIME3), "NoiseT", new ALARM_NOISE_T { Volume = 71 }, "NseVolume", "71" },
                new object[] { typeof(ZD_2000_SETING_ALL_OUTTIME3), "OutTimeT", outTime3, "OutTimeEndTime23", "8960" },
                new object[] { typeof(ZD_SETING_NEWSIP), "SipInfoT", newSip, "SipNewAcceptTimeout", "25" },
                new object[] { typeof(ZD_SETING_NOISE_NEWSIP), "SipInfoT", newSip, "SipNewAcceptTimeout", "25" },
            };
            // Cases 0 and 1, the HT layouts, get handset IDs 20000010 and 20000011 and type 2. The
            // rest get terminal IDs and type 1; for example, index 5 gives 10000015.
            Func<int, string> id = i => (i < 2 ? "200000" : "100000") + (10 + i);
            device.Records = cases.Select((c, i) => Reply((Type)c[0], id(i), (string)c[1], c[2])).ToList();
            Ui.Click(frm, "btnScan");
            Assert.True(Ui.Pump(() => Devices.Rows.Count == cases.Length));
            // Each entry joins the layout name, device type and column value, so a mismatch names
            // the layout that failed.
            Assert.Equal(cases.Select((c, i) => ((Type)c[0]).Name + " " + (i < 2 ? 2 : 1) + " " + c[4]),
                cases.Select((c, i) =>
                {
                    // Single also requires exactly one row per ID.
                    DataRow row = Devices.Select("DevID='" + id(i) + "'").Single();
                    return ((Type)c[0]).Name + " " + row["DevType"] + " " + row[(string)c[3]];
                }));
        }

        [Fact]
        public void DoubleClickOpensTheSettingsWindowOnThatRow()
        {
            Scan();
            ClickRow("10000001");
            List<string> seen;
            string shown = null;
            bool checkedNet = false;
            // 设置窗口打开时在后台检查与设备的连接：等检查做完再关窗口
            using (new LoopbackTcpDevice())
                seen = Ui.Run(() => Ui.Call(frm, "dgvDevInfo_CellDoubleClick", Grid, new DataGridViewCellEventArgs(0, Grid.CurrentRow.Index)), keepOpenMs: 60000,
                    onForm: f =>
                    {
                        shown = Ui.Get<TextBox>(f, "edtDevID").Text + " " + Ui.Get<IPTextBox>(f, "edtDevIP").Text;
                        checkedNet = Ui.Pump(() => Ui.NetChecked(f));
                        f.Close();
                    });
            Assert.Empty(seen);
            Assert.Equal("10000001 " + LoopbackTcpDevice.IP, shown);
            Assert.True(checkedNet);
        }
    }
}
