using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 主窗口的各项任务：窗口在 Xvfb 下创建，扫描组指向 127.0.0.2，回复送到窗口在回环上的 UDP 服务。
    /// </summary>
    public class MainFrmTests : IDisposable
    {
        private readonly LoopbackDevice device = new LoopbackDevice();
        private readonly MainFrm frm;

        public MainFrmTests()
        {
            device.Records.Add(LoopbackDevice.Terminal("10000001", LoopbackTcpDevice.IP, "00:1a:00:00:00:02"));
            device.Records.Add(LoopbackDevice.Handset("20000001", "10.77.0.3", "00:1a:00:00:00:03"));
            device.Records.Add(LoopbackDevice.Relay(5, "10.77.0.4", "00:1a:00:00:00:04"));
            frm = Ui.MainWindow();
        }

        public void Dispose()
        {
            device.Dispose();
        }

        private DataTable Devices { get { return Ui.Get<DataSet>(frm, "dataDS").Tables["DeviceInfo"]; } }
        private DataGridView Grid { get { return Ui.Get<DataGridView>(frm, "dgvDevInfo"); } }
        private string Tip { get { return Ui.Get<ToolTip>(frm, "tipMain").GetToolTip(Grid); } }
        private string Prompt(int i) { return frm.promptStrList[i]; }

        private void Scan()
        {
            Ui.Click(frm, "btnScan");
            Assert.True(Ui.Pump(() => Devices.Rows.Count == 3));
        }

        private void ClickRow(string id)
        {
            DataGridViewRow row = Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id);
            Grid.CurrentCell = row.Cells[0];
            Ui.Call(frm, "dgvDevInfo_CellClick_1", Grid, new DataGridViewCellEventArgs(0, row.Index));
        }

        [Fact]
        public void StartLoadsTextsAndAnEmptyDeviceList()
        {
            Assert.Equal(Prompt(17), Grid.Columns[0].HeaderText);
            Assert.Equal(Prompt(18), Ui.Get<DataGridView>(frm, "gridDevInfoHistory").Columns[1].HeaderText);
            Assert.Equal(3, Ui.Get<ComboBox>(frm, "cmbScanWay").Items.Count);
        }

        [Fact]
        public void MulticastScanListsEveryDeviceThatAnswers()
        {
            Scan();
            Assert.Equal(new[] { "10000001:1", "20000001:2", "5:4" },
                Devices.Rows.Cast<DataRow>().Select(r => r["DevID"] + ":" + r["DevType"]).OrderBy(s => s));
            Assert.Equal("10.77.0.4", Devices.Select("DevType=4")[0]["DevIP"]);
        }

        [Fact]
        public void TcpScanReadsOneAddressAndReportsAnUnreachableOne()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 34952);
            listener.Start();
            Thread peer = new Thread(() =>
            {
                // 先是连接探测（不发数据），再是扫描本身
                for (int i = 0; i < 2; i++)
                    using (TcpClient c = listener.AcceptTcpClient())
                    {
                        byte[] buf = new byte[64];
                        if (c.GetStream().Read(buf, 0, buf.Length) == 16)
                        {
                            byte[] rec = LoopbackDevice.Terminal("10000009", "127.0.0.1", "00:1a:00:00:00:09");
                            c.GetStream().Write(rec, 0, rec.Length);
                        }
                    }
            }) { IsBackground = true };
            peer.Start();
            Ui.Get<ComboBox>(frm, "cmbScanWay").SelectedIndex = 1;
            Ui.Get<IPTextBox>(frm, "edtScanIP").Text = "127.0.0.1";
            Ui.Click(frm, "btnScan");
            peer.Join(5000);
            listener.Stop();
            Assert.Equal("10000009", Devices.Rows[0]["DevID"]);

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
            Assert.False(Ui.Get<IPTextBox>(frm, "edtSetSvrIP").Visible);
        }

        [Fact]
        public void ForceConfigSendsTheSettingsAndShowsTheFeedback()
        {
            Scan();
            ClickRow("10000001");
            Ui.Get<TextBox>(frm, "edtSetName").Text = "一号门";
            List<string> seen = Ui.Run(() =>
            {
                Ui.Click(frm, "btnEnfSet");
                Ui.Pump(() => false, 1500);
            });
            Assert.Equal(new[] { Prompt(12), Prompt(1) }, seen);
            DeviceStruct.ZD_SETING_DEVINFO_T sent = (DeviceStruct.ZD_SETING_DEVINFO_T)CommonFun.BytesToStruts(
                device.Received.Last(), typeof(DeviceStruct.ZD_SETING_DEVINFO_T));
            Assert.Equal("一号门", sent.DevInfo.Alias);
            Assert.Equal(0x100, (int)sent.Hdr.iCmdType);

            ClickRow("5");
            seen = Ui.Run(() => { Ui.Click(frm, "btnEnfSet"); Ui.Pump(() => false, 1500); });
            Assert.Equal(new[] { Prompt(12), Prompt(1) }, seen);
            DeviceStruct.RELAY_BASEINFO_OP relay = (DeviceStruct.RELAY_BASEINFO_OP)CommonFun.BytesToStruts(
                device.Received.Last(), typeof(DeviceStruct.RELAY_BASEINFO_OP));
            Assert.Equal("10.77.0.4", CommonFun.BytesToIPStr(relay.relayInfo.ip));
            Assert.Equal("继电器", CommonFun.BytesToStr(relay.relayInfo.name).TrimEnd('\0'));
        }

        [Fact]
        public void ForceConfigRefusesAnEmptyFieldAndARepeatInHistory()
        {
            Scan();
            ClickRow("10000001");
            Ui.Get<IPTextBox>(frm, "edtSetGW").Text = "";
            int before = device.Count;
            Ui.Run(() => Ui.Click(frm, "btnEnfSet"));
            Assert.Equal(Prompt(9), Tip);
            Assert.Equal(before, device.Count);

            ClickRow("10000001");
            Ui.Get<CheckBox>(frm, "ckbxAddToHistory").Checked = true;
            Ui.Run(() => { Ui.Click(frm, "btnEnfSet"); Ui.Pump(() => false, 1000); });
            Assert.Equal(1, Ui.Get<DataGridView>(frm, "gridDevInfoHistory").Rows.Count);
            List<string> seen = Ui.Run(() => Ui.Click(frm, "btnEnfSet"));
            Assert.Equal(new[] { "已有相同的ID或IP的设备在添加历史中，退出" }, seen);
        }

        [Fact]
        public void CountAndClearActOnTheGrid()
        {
            Scan();
            List<string> seen = Ui.Run(() => Ui.Click(frm, "btnDevCount"));
            Assert.Equal("3", seen.Last());
            Ui.Click(frm, "btnClearGrid");
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Fact]
        public void AReplyOfUnknownSizeAddsNoDevice()
        {
            using (UdpClient udp = new UdpClient())
                udp.Send(new byte[30], 30, new IPEndPoint(IPAddress.Loopback, 3550));
            Ui.Pump(() => false, 800);
            Assert.DoesNotContain(Devices.Rows.Cast<DataRow>(), r => r["DevID"].ToString() != "");
        }

        [Fact]
        public void DoubleClickOpensTheSettingsWindowOnThatRow()
        {
            Scan();
            ClickRow("10000001");
            List<string> seen;
            // 设置窗口打开时在后台检查与设备的连接：等检查做完再关窗口
            using (new LoopbackTcpDevice())
                seen = Ui.Run(() => Ui.Call(frm, "dgvDevInfo_CellDoubleClick", Grid, new DataGridViewCellEventArgs(0, Grid.CurrentRow.Index)), keepOpenMs: 1500);
            Assert.Equal(new[] { "DevSetFrm" }, seen);
        }
    }
}
