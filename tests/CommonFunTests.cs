/*
 * Checks the CommonFun helpers, TcpClient_CS's send-and-receive and PhoneCID_C's frame builder
 * directly, without opening a form. Each test builds its own input by hand: a struct, a char
 * block, a small language XML under Ui.Files, or a one-shot TCP listener on loopback. Each test
 * checks both the normal result and what short, empty or unreachable input gives, which is null in
 * most cases.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ConfiguteTool.Phone;
using Xunit;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 各项任务共用的规则：结构与字节、IP/MAC 转换，语言文件中的选择框，TCP 收发，电话 CID 帧。
    /// </summary>
    public class CommonFunTests
    {
        [Fact]
        public void StructRoundTripsThroughBytesAndShortInputGivesNull()
        {
            DeviceStruct.CMDHDR_T hdr = new DeviceStruct.CMDHDR_T { iVer = 0x6666AAAA, iCmdType = 0x10000, iLength = 8 };
            byte[] bytes = CommonFun.StructToBytesArray(hdr);
            // The struct is marshalled little-endian: iVer 0x6666AAAA comes out as AA AA 66 66 in
            // its first four bytes.
            Assert.Equal(new byte[] { 0xAA, 0xAA, 0x66, 0x66 }, new ArraySegment<byte>(bytes, 0, 4));
            DeviceStruct.CMDHDR_T back = (DeviceStruct.CMDHDR_T)CommonFun.BytesToStruct(bytes, typeof(DeviceStruct.CMDHDR_T));
            Assert.Equal(0x10000, (int)back.iCmdType);
            Assert.Equal(8, (int)back.iLength);
            // A buffer even one byte shorter than the struct gives null instead of a partly filled
            // struct.
            Assert.Null(CommonFun.BytesToStruct(new byte[bytes.Length - 1], typeof(DeviceStruct.CMDHDR_T)));
        }

        [Fact]
        public void IpAndMacConvertBothWays()
        {
            Assert.Equal(new byte[] { 192, 168, 1, 20 }, CommonFun.IPStrToBytes("192.168.1.20"));
            Assert.Null(CommonFun.IPStrToBytes(""));
            Assert.Equal("10.0.0.255", CommonFun.BytesToIPStr(new byte[] { 10, 0, 0, 255 }));
            Assert.Null(CommonFun.BytesToIPStr(new byte[3]));
            // Parsing accepts upper- and lower-case hex, and formatting writes lower case with
            // colons, so "00:1A:0b:FF:10:02" comes back as "00:1a:0b:ff:10:02".
            Assert.Equal("00:1a:0b:ff:10:02", CommonFun.BytesToMacStr(CommonFun.MacStrToBytes("00:1A:0b:FF:10:02")));
            Assert.Null(CommonFun.MacStrToBytes(""));
            Assert.True(CommonFun.IPCheck("255.0.10.1"));
            // An octet above 255 is rejected, and so is an address with only three parts.
            Assert.False(CommonFun.IPCheck("256.0.10.1"));
            Assert.False(CommonFun.IPCheck("1.2.3"));
        }

        [Fact]
        public void PanelBlockSplitsIntoFour32CharFields()
        {
            // A 128-char block holds four 32-char fields; a field's text ends at its first NUL, so
            // an all-NUL field gives "".
            char[] block = new char[128];
            "1001".CopyTo(0, block, 0, 4);
            "2002".CopyTo(0, block, 32, 4);
            string[] parts = CommonFun.CharsToStrs(block);
            Assert.Equal(new[] { "1001", "2002", "", "" }, parts);
            // With only 40 chars, the second field is null rather than "".
            Assert.Null(CommonFun.CharsToStrs(new char[40])[1]);
        }

        [Fact]
        public void LanguageCombosLeaveAComboWithNoItemsAsItIs()
        {
            // 语言文件中没有 cmbB 的项：它留着原有的项，其后的 cmbA 照样填入
            string xml = System.IO.Path.Combine(Ui.Files, "lang-test.xml");
            System.IO.File.WriteAllText(xml, "<Language><Form><Name>MainFrm</Name><Combobox><Name>cmbA</Name>"
                + "<items><item>甲</item><item>乙</item></items></Combobox></Form></Language>");
            // cmbB is added to the panel before cmbA, and both sit one level down inside owner, so
            // GetCombos has to search nested controls and must not stop at the combo that has no
            // entry.
            ComboBox a = new ComboBox { Name = "cmbA" }, b = new ComboBox { Name = "cmbB" };
            b.Items.Add("原有");
            Panel panel = new Panel();
            panel.Controls.Add(b);
            panel.Controls.Add(a);
            Control owner = new Control();
            owner.Controls.Add(panel);
            CommonFun.GetCombos(owner.Controls, xml, "MainFrm");
            Assert.Equal(new object[] { "甲", "乙" }, a.Items.Cast<object>());
            // After filling, the first item is selected.
            Assert.Equal(0, a.SelectedIndex);
            Assert.Equal(new object[] { "原有" }, b.Items.Cast<object>());
        }

        [Fact]
        public void SendDataReturnsTheReplyOrNull()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The peer accepts one connection, reads up to 16 bytes and writes them back reversed,
            // so a reply of 3,2,1 proves the request went out and the answer was read.
            Thread peer = new Thread(() =>
            {
                using (TcpClient c = listener.AcceptTcpClient())
                {
                    NetworkStream ns = c.GetStream();
                    byte[] buf = new byte[16];
                    int n = ns.Read(buf, 0, buf.Length);
                    Array.Reverse(buf, 0, n);
                    ns.Write(buf, 0, n);
                }
            });
            peer.Start();
            byte[] reply = TcpClient_CS.SendData("127.0.0.1", port, new byte[] { 1, 2, 3 });
            peer.Join();
            listener.Stop();
            Assert.Equal(new byte[] { 3, 2, 1 }, reply);
            // By now the listener is stopped, so the connection is refused and SendData gives
            // null; an unresolvable host gives null as well.
            Assert.Null(TcpClient_CS.SendData("127.0.0.1", port, new byte[] { 1 }));
            Assert.Null(TcpClient_CS.SendData("no-ip", port, new byte[] { 1 }));
            // SendData_W reports the refused connection as 2.
            Assert.Equal(2, TcpClient_CS.SendData_W("127.0.0.1", port, new byte[] { 1 }));
        }

        [Fact]
        public void PhoneCidFrameCarriesLengthAndCheckByte()
        {
            PhoneCID_C cid = new PhoneCID_C("127.0.0.1");
            // Frame layout is 55 01, the total length (7 bytes here), the opcode, the content, a
            // check byte and AA; the check byte is 01+07+DD+10 = 245 = 0xF5.
            Assert.Equal(new byte[] { 0x55, 0x01, 0x07, 0xDD, 0x10, 0xF5, 0xAA }, cid.GetCmdBytes(0xDD, new byte[] { 0x10 }));
            // 01+07+CC+2B = 255：校验按 255 取模，得 0
            byte[] frame = cid.GetCmdBytes(0xCC, new byte[] { 0x2B });
            Assert.Equal(0x00, frame[5]);
        }
    }
}
