/*
 * Turns the values in the device settings panels into fixed-layout command messages and sends them
 * over TCP to the device at SetIP. Each sender fills a CMDHDR_T with DEV_HEAD_VERSION, a command
 * type and a payload length, copies control values into a payload struct, serialises the result
 * with CommonFun.StructToBytesArray and passes it to SendData_TcpClient; most of them then call a
 * local save method only when the send succeeds. sendOpCmd opens its own connection and reports
 * the result in message boxes instead. timeToInt, strToTime and IPToInt convert between control
 * texts and the packed integers the messages carry. Button and check-box handlers start the
 * senders or enable related inputs, and CheckNetworkThd probes the device before CheckLanOrWan
 * inspects its FTP folders.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using static ConfiguteTool.DeviceStruct;
using System.Linq;
using System.Runtime.InteropServices;

namespace ConfiguteTool
{
    public partial class DevSetFrm : Form
    {
        #region 面板设置命令
        /// <summary>
        /// Builds and sends command 0x200 carrying three rows of panel call addresses, four
        /// button-link choices, the broadcast and called links, and the panel count with its export
        /// list; setPnlInfo runs only when SendData_TcpClient reports success.
        /// </summary>
        private void sendPnlCmd()
        {
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x200;
            KEYINFO_T keyInfo = new KEYINFO_T();
            ZD_SETING_KEYINFO_T keyMsg = new ZD_SETING_KEYINFO_T();
            byte[] bKeyLink = new byte[4];

            // The header's iLength counts only the bytes after the header, so it is the whole
            // message size minus the header size; every other sender in this class uses the same
            // subtraction except SetNoise and SetExInfo.
            int iStLen = Marshal.SizeOf(keyMsg) - Marshal.SizeOf(cmdHdr);
            cmdHdr.iLength = iStLen;

            keyMsg.Hdr = cmdHdr;
            string stKeyCall1 = edtPnlCall1.Text;
            string stKeyAsk1 = edtPnlAsk1.Text;
            string stKeyUrgent1 = edtPnlUrgent1.Text;
            string stKeyPatrol1 = edtPnlPatrol1.Text;

            string stKeyCall2 = edtPnlCall2.Text;
            string stKeyAsk2 = edtPnlAsk2.Text;
            string stKeyUrgent2 = edtPnlUrgent2.Text;
            string stKeyPatrol2 = edtPnlPatrol2.Text;

            string stKeyCall3 = edtPnlCall3.Text;
            string stKeyAsk3 = edtPnlAsk3.Text;
            string stKeyUrgent3 = edtPnlUrgent3.Text;
            string stKeyPatrol3 = edtPnlPatrol3.Text;

            // Each array groups the four fields of one row in the order call, ask, urgent, patrol;
            // concatStr turns each group into the single string stored in CallAddr, CallAddr1 or
            // CallAddr2.
            string[] stB1 = { stKeyCall1, stKeyAsk1, stKeyUrgent1, stKeyPatrol1 };
            string[] stB2 = { stKeyCall2, stKeyAsk2, stKeyUrgent2, stKeyPatrol2 };
            string[] stB3 = { stKeyCall3, stKeyAsk3, stKeyUrgent3, stKeyPatrol3 };

            string stCall = concatStr(stB1, 32);
            string stCall2 = concatStr(stB2, 32);
            string stCall3 = concatStr(stB3, 32);

            keyInfo.CallAddr = stCall.ToCharArray();
            keyInfo.CallAddr1 = stCall2.ToCharArray();
            keyInfo.CallAddr2 = stCall3.ToCharArray();
            // Convert.ToByte throws OverflowException for a SelectedIndex of -1, so each of the
            // four link combos needs a selection before sending; this conversion sits outside the
            // try block below.
            bKeyLink[0] = Convert.ToByte(cmbBtnLink1.SelectedIndex);
            bKeyLink[1] = Convert.ToByte(cmbBtnLink2.SelectedIndex);
            bKeyLink[2] = Convert.ToByte(cmbBtnLink3.SelectedIndex);
            bKeyLink[3] = Convert.ToByte(cmbBtnLink4.SelectedIndex);
            keyInfo.KeyLink = bKeyLink;
            // These plain casts do not throw in an unchecked context: an empty selection of -1 is
            // sent as 255.
            keyInfo.BroadcastLink = (byte)(cbxpnlGBLink.SelectedIndex);
            keyInfo.CalledLink = (byte)(cbxpnlCalledLink.SelectedIndex);
            // If reading the count or parsing the export text fails, Support falls back to 0 and
            // Export keeps whatever the new KEYINFO_T gave it, so the command is still sent.
            try
            {
                keyInfo.Support = Convert.ToInt16(numPnlCount.Value);
                keyInfo.Export = getExport(edtPnlKind.Text, 8, Convert.ToInt32(numPnlCount.Value));
            }
            catch
            {
                keyInfo.Support = 0;
            }
            keyMsg.KeyInfo = keyInfo;
            // The wait cursor covers serialisation and the blocking send, and is restored whether
            // or not the send succeeded.
            this.Cursor = Cursors.WaitCursor;
            byte[] bData = CommonFun.StructToBytesArray(keyMsg);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, bData))
            {
                setPnlInfo();
            }
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region 音频命令
        /// <summary>
        /// Sends command 0x500 with the video size, compression, frame rate, play and record
        /// volumes, audio encoding and NAT timeout; setAVInfo runs only after a successful send.
        /// </summary>
        private void sendAvCmd()
        {
            IPEndPoint remotePoint = new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT);
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x500;
            AVINFO_T AV = new AVINFO_T();
            ZD_SETING_AVINFO_T avMsg = new ZD_SETING_AVINFO_T();

            int iStLen = Marshal.SizeOf(avMsg) - Marshal.SizeOf(cmdHdr);
            cmdHdr.iLength = iStLen;
            avMsg.Hdr = cmdHdr;
            string[] avResol;
            // Entry 0 of the resolution list sends a 0 by 0 size; every other entry must read as
            // width, the '×' sign, then height, so "1280×720" gives VideoW 1280 and VideoH 720.
            if (cmbAvResolution.SelectedIndex == 0)
            {

                AV.VideoW = 0;
                AV.VideoH = 0;
            }
            else
            {
                avResol = cmbAvResolution.Text.Split('×');
                AV.VideoW = Convert.ToInt32(avResol[0]);
                AV.VideoH = Convert.ToInt32(avResol[1]);
            }

            AV.Compression = Convert.ToInt32(numAvCompress.Value);
            AV.FrameRate = Convert.ToInt32(numAvFrame.Value);
            AV.AudioPlayVolume = Convert.ToInt32(numAvCallVol.Value);
            AV.AudioRecordVolume = Convert.ToInt32(numAvRingVol.Value);
            // The encoding index is cast unchecked, so no selection becomes 65535; the decimal
            // cast on the next line is always checked and throws OverflowException outside 0 to
            // 65535.
            AV.AudioEncode = (ushort)cmbAvEncode.SelectedIndex;
            AV.NatTimeOut = (ushort)numAVNatTimeOut.Value;
            avMsg.AVInfo = AV;
            this.Cursor = Cursors.WaitCursor;
            byte[] bData = CommonFun.StructToBytesArray(avMsg);

            if (SendData_TcpClient(SetIP, IDST_PORT_SET, bData))
            {
                setAVInfo();
            }
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region 控制命令函数
        /// <summary>
        /// Sends a header plus device number whose command type comes from the caller (0x114 or
        /// 0x119 from the buttons) over its own connection to IDST_PORT, not IDST_PORT_SET, and
        /// reports the outcome in a message box instead of saving anything.
        /// </summary>
        private void sendOpCmd(int cmdInt)
        {
            IPEndPoint remotePoint = new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT);
            CMDHDR_T cmd = new CMDHDR_T();
            cmd.iVer = DEV_HEAD_VERSION;
            cmd.iCmdType = cmdInt;
            SET_FORCE_HUNGUP_RESET_T item = new SET_FORCE_HUNGUP_RESET_T();
            int stLen = Marshal.SizeOf(item) - Marshal.SizeOf(cmd);
            cmd.iLength = stLen;
            item.Hdr = cmd;
            // The device number is taken as text from the DevID column of DevInfoRow.
            item.iDevNum = this.DevInfoRow["DevID"].ToString();
            this.Cursor = Cursors.WaitCursor;
            TcpClient tc = null;

            try
            {
                // CommonFun.TryConnect is given a 3000 ms limit; a null result counts as a
                // connection failure and shows promptlist[15] or the built-in text.
                tc = CommonFun.TryConnect(new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT), 3000);
                if (tc == null)
                {
                    this.Cursor = Cursors.Default;
                    if ((promptlist != null))
                    {
                        MessageBox.Show(promptlist[15]);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检查网络！");
                    }
                    return;
                }
                tc.ReceiveTimeout = 3000;
                NetworkStream ntStream = tc.GetStream();
                byte[] sendBytes = CommonFun.StructToBytesArray(item);
                // Success is reported as soon as the bytes are written and the connection is
                // closed; no reply is read.
                ntStream.Write(sendBytes, 0, sendBytes.Length);
                ntStream.Close();
                tc.Close();
                if ((promptlist != null))
                {
                    MessageBox.Show(promptlist[2]);
                }
                else
                {
                    MessageBox.Show("操作成功！");
                }
            }
            catch
            {
                // Any exception from writing or closing lands here; the client is closed if it was
                // opened and promptlist[3] or the built-in failure text is shown.
                this.Cursor = Cursors.Default;
                if (tc != null)
                    tc.Close();
                if ((promptlist != null))
                {
                    MessageBox.Show(promptlist[3]);
                }
                else
                {
                    MessageBox.Show("操作失败！");
                }
            }
            // Reached after the success path and after the catch; the early return on a failed
            // connection resets the cursor itself.
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region IO设置
        /// <summary>
        /// Sends command 0x300 with the input, feedback, feedback-address, output and output-link
        /// selections, the lock-off delay, the tamper flag and the lock trigger; setIOInfo runs
        /// after a successful send.
        /// </summary>
        private void sendIoCmd()
        {
            IPEndPoint remotePoint = new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT);
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x300;
            STINFO_T st_Info = new STINFO_T();
            ZD_SETING_STINFO_T stMsg =  new ZD_SETING_STINFO_T();

            int iStLen = Marshal.SizeOf(stMsg) - Marshal.SizeOf(cmdHdr);
            cmdHdr.iLength = iStLen;
            stMsg.Hdr = cmdHdr;


            int[] iSignInNew = new int[4];			// Index 接口触发调用
            int[] iFeedBackNew = new int[4];			// 反馈类型调用
            int[] iFeedBackIpAddrNew = new int[4];	// 指定反馈IP的地址，如果为0则呼叫相关设备,否则将反馈报警命令发送到对应的ID上
            int[] iSignOutNew = new int[2];			// 接口触发后 呼叫该设备的IP  	
            int[] iOutLinkNew = new int[8];

            // Each SelectedIndex is sent as the raw value, so an empty combo contributes -1.
            iSignInNew[0] = cmbInSta1.SelectedIndex;
            iSignInNew[1] = cmbInSta2.SelectedIndex;
            iSignInNew[2] = cmbInSta3.SelectedIndex;
            iSignInNew[3] = cmbInSta4.SelectedIndex;

            iFeedBackNew[0] = cmbAlarmMusic1.SelectedIndex;
            iFeedBackNew[1] = cmbAlarmMusic2.SelectedIndex;
            iFeedBackNew[2] = cmbAlarmMusic3.SelectedIndex;
            iFeedBackNew[3] = cmbAlarmMusic4.SelectedIndex;

            iSignOutNew[0] = cmbOutSta1.SelectedIndex;
            iSignOutNew[1] = cmbOutSta2.SelectedIndex;

            // The output-link entries alternate between the cmbIfOut1x and cmbIfOut2x combos with
            // x rising from 1 to 4, giving the order 11, 21, 12, 22, 13, 23, 14, 24.
            iOutLinkNew[0] = cmbIfOut11.SelectedIndex;
            iOutLinkNew[1] = cmbIfOut21.SelectedIndex;
            iOutLinkNew[2] = cmbIfOut12.SelectedIndex;
            iOutLinkNew[3] = cmbIfOut22.SelectedIndex;
            iOutLinkNew[4] = cmbIfOut13.SelectedIndex;
            iOutLinkNew[5] = cmbIfOut23.SelectedIndex;
            iOutLinkNew[6] = cmbIfOut14.SelectedIndex;
            iOutLinkNew[7] = cmbIfOut24.SelectedIndex;

            iFeedBackIpAddrNew[0] = cmbBackAddr1.SelectedIndex;
            iFeedBackIpAddrNew[1] = cmbBackAddr2.SelectedIndex;
            iFeedBackIpAddrNew[2] = cmbBackAddr3.SelectedIndex;
            iFeedBackIpAddrNew[3] = cmbBackAddr4.SelectedIndex;



            st_Info.SignalIn = iSignInNew;
            st_Info.FeedBack = iFeedBackNew;
            st_Info.StOutLink = iOutLinkNew;
            st_Info.FeedBkAddr = iFeedBackIpAddrNew;
            st_Info.SignalOut = iSignOutNew;

            // Convert.ToUInt16 throws OverflowException if the delay is outside 0 to 65535, and
            // Convert.ToByte does the same for an empty tamper combo (-1); neither is caught here.
            st_Info.LockOffDelayTime = Convert.ToUInt16(numLateTimes.Value);
            st_Info.SendTamper = Convert.ToByte(cmbIOTamper.SelectedIndex);
            st_Info.BReserve = 0;
            st_Info.LockTrigger = cmbMickOut.SelectedIndex;

            stMsg.StInfo = st_Info;
            this.Cursor = Cursors.WaitCursor;
            byte[] bData = CommonFun.StructToBytesArray(stMsg);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, bData))
            {
                setIOInfo();
            }
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region 布防设置命令
        /// <summary>
        /// Sends command 0x120 with four alarm time entries, each filled from the controls with the
        /// matching number 1 to 4, and calls saveAlarmInfo after a successful send.
        /// </summary>
        private void setArm()
        {
            IPEndPoint remotePoint = new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT);
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x120;
            ZD_SETING_ALARM_T armMsg = new ZD_SETING_ALARM_T();

            int iStLen = Marshal.SizeOf(armMsg) - Marshal.SizeOf(cmdHdr);
            cmdHdr.iLength = iStLen;
            armMsg.Hdr = cmdHdr;

            ALARM_TIME_T[] avs = new ALARM_TIME_T[4];
            // OnOff is inverted against the check box: a checked arming box sends 0 and an
            // unchecked one sends 1, while SetFlag follows its check box directly.
            if (ckbArm1.Checked)
            {
                avs[0].OnOff = 0;
            }
            else
            {
                avs[0].OnOff = 1;
            }
            if (ckbTime1.Checked)
            {
                avs[0].SetFlag = 1;
            }
            else
            {
                avs[0].SetFlag = 0;
            }
            avs[0].TrigerDelay = Convert.ToInt32(numDelayTs1.Value);
            // The start and end texts are read even when ckbTime1 has disabled their boxes, so
            // they must still hold a valid "HH:MM" for timeToInt.
            avs[0].StarTime = this.timeToInt(this.edtStime1.Text);
            avs[0].EndTime = this.timeToInt(this.edtEtime1.Text);

            if (ckbArm2.Checked)
            {
                avs[1].OnOff = 0;
            }
            else
            {
                avs[1].OnOff = 1;
            }
            if (ckbTime2.Checked)
            {
                avs[1].SetFlag = 1;
            }
            else
            {
                avs[1].SetFlag = 0;
            }
            avs[1].TrigerDelay = Convert.ToInt32(numDelayTs2.Value);
            avs[1].StarTime = this.timeToInt(this.edtStime2.Text);
            avs[1].EndTime = this.timeToInt(this.edtEtime2.Text);

            if (ckbArm3.Checked)
            {
                avs[2].OnOff = 0;
            }
            else
            {
                avs[2].OnOff = 1;
            }
            if (ckbTime3.Checked)
            {
                avs[2].SetFlag = 1;
            }
            else
            {
                avs[2].SetFlag = 0;
            }
            avs[2].TrigerDelay = Convert.ToInt32(numDelayTs3.Value);
            avs[2].StarTime = this.timeToInt(this.edtStime3.Text);
            avs[2].EndTime = this.timeToInt(this.edtEtime3.Text);

            if (ckbArm4.Checked)
            {
                avs[3].OnOff = 0;
            }
            else
            {
                avs[3].OnOff = 1;
            }
            if (ckbTime4.Checked)
            {
                avs[3].SetFlag = 1;
            }
            else
            {
                avs[3].SetFlag = 0;
            }
            avs[3].TrigerDelay = Convert.ToInt32(numDelayTs4.Value);
            avs[3].StarTime = this.timeToInt(this.edtStime4.Text);
            avs[3].EndTime = this.timeToInt(this.edtEtime4.Text);

            armMsg.AlarmT = avs;

            this.Cursor = Cursors.WaitCursor;
            byte[] bData = CommonFun.StructToBytesArray(armMsg);

            if (SendData_TcpClient(SetIP, IDST_PORT_SET, bData))
            {
                saveAlarmInfo();
            }
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region 底噪命令
        /// <summary>
        /// Sends command 0x400 with the noise settings and calls saveNoiseInfo after a successful
        /// send; unlike the other setting senders it does not switch to the wait cursor.
        /// </summary>
        private void SetNoise()
        {
            IPEndPoint remotePoint = new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT);
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x400;
            ALARM_NOISE_T noise = new ALARM_NOISE_T();
            ZD_SETING_NOISE_T noiseMsg = new ZD_SETING_NOISE_T();
            // Here iLength is the size of the ALARM_NOISE_T payload itself rather than the message
            // size minus the header.
            cmdHdr.iLength = Marshal.SizeOf(noise);
            noise.OnOff = this.cmbnoiseOnOff.SelectedIndex;
            noise.ZoneTime = this.cmbnoiseTime.SelectedIndex;
            noise.StarTime = this.timeToInt(this.edtnosStaTime.Text);
            noise.EndTime = this.timeToInt(this.edtnosEndTime.Text);
            noise.PassTime = Convert.ToInt32(this.numnoiseInterval.Value);
            noise.Duration = Convert.ToInt32(this.numnoiseArmTime.Value);
            noise.Volume = Convert.ToInt32(this.numnoiseVolume.Value);
            noiseMsg.Hdr = cmdHdr;
            noiseMsg.NoiseT = noise;
            byte[] bData = CommonFun.StructToBytesArray(noiseMsg);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, bData))
            {
                saveNoiseInfo();
            }
        }
        #endregion
        #region ip地址转换为整型
        /// <summary>
        /// 目的：将一个点IP地址转换成整型
        /// 参数：IPstr 传入的点IP地址
        /// 返回：返回一个整型值
        /// </summary>
        /// <param name="IPstr"></param>
        /// <returns></returns>
        private int IPToInt(string IPstr)
        {
            // Each part is converted with Convert.ToInt32 without a range check; a first part of
            // 128 or more sets the sign bit, so the result is negative, and a string with fewer
            // than four parts throws IndexOutOfRangeException.
            string[] stIpAddress = IPstr.Split('.');
            // The first part is the highest byte: "127.0.0.2" gives 0x7F000002.
            return (Convert.ToInt32(stIpAddress[0]) << 24) + (Convert.ToInt32(stIpAddress[1]) << 16) + (Convert.ToInt32(stIpAddress[2]) << 8) + Convert.ToInt32(stIpAddress[3]);
        }
        #endregion
        #region 附加信息发送
        /// <summary>
        /// Sends command 0x700 with the broadcast and talk export lists, the restart interval and
        /// the ring count; the result of the send is not checked and nothing is saved afterwards.
        /// </summary>
        private void SetExInfo()
        {
            IPEndPoint remotePoint = new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT);
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x700;
            ZD_SETING_ADDITIONAL_T exMsg = new ZD_SETING_ADDITIONAL_T();
            ADDITIONAL_INFO_T exInfo = new ADDITIONAL_INFO_T();
            // iLength is the message size less 16 bytes, and the header's iType carries the
            // device's IP in the integer form IPToInt produces.
            cmdHdr.iLength = Marshal.SizeOf(exMsg) - 16;
            exInfo.BroadcastExport = new int[8];
            exInfo.TalkExport = new int[8];
            cmdHdr.iType = IPToInt(this.DevInfoRow["DevIP"].ToString());
            // The selected index is used as the panel count, except that index 0 is raised to 1,
            // so indices 0 and 1 both give a count of 1; this matches the one-field mask
            // cbbPanelCount_SelectedIndexChanged sets for both.
            if (cbbPanelCount.SelectedIndex == 0)
            {
                exInfo.BroadcastExport = getExport(edtGBOut.Text.Trim(), 8, 1);
                exInfo.TalkExport = getExport(edtCallOut.Text.Trim(), 8, 1);
            }
            else
            {
                exInfo.BroadcastExport = getExport(edtGBOut.Text.Trim(), 8, cbbPanelCount.SelectedIndex);
                exInfo.TalkExport = getExport(edtCallOut.Text.Trim(), 8, cbbPanelCount.SelectedIndex);
            }
            // Index to days: 0 and 1 pass through, 2 gives 3, 3 gives 5 and 4 gives 7; any other
            // index leaves DaysRestart as the new ADDITIONAL_INFO_T set it.
            if (cmbResetType.SelectedIndex == 0 || cmbResetType.SelectedIndex == 1)
            {
                exInfo.DaysRestart = cmbResetType.SelectedIndex;
            }
            else if (cmbResetType.SelectedIndex == 2)
            {
                exInfo.DaysRestart = 3;
            }
            else if (cmbResetType.SelectedIndex == 3)
            {
                exInfo.DaysRestart = 5;
            }
            else if (cmbResetType.SelectedIndex == 4)
            {
                exInfo.DaysRestart = 7;
            }

            exInfo.RingTimes = (int)numRingTimes.Value;

            exMsg.Hdr = cmdHdr;
            exMsg.ExdInfo = exInfo;

            byte[] bData = CommonFun.StructToBytesArray(exMsg);
            SendData_TcpClient(SetIP, IDST_PORT_SET, bData);
        }
        #endregion
        #region 转换定义
        /// <summary>
        /// Turns a packed time written as hex digits back into a four-digit "HHMM" text: the last
        /// two characters are the minute in hex and the rest the hour, so "81e" gives hour 8 and
        /// minute 30, returned as "0830".
        /// </summary>
        private string strToTime(string timestr)
        {
            string ShiStr, FenStr;
            string time = "0000";
            // "0" returns directly; any other text of fewer than three characters, or with non-hex
            // digits, throws inside the try and also yields "0000".
            if (timestr == "0")
            {
                return "0000";
            }
            try
            {
                ShiStr = timestr.Substring(0, timestr.Count() - 2);
                FenStr = timestr.Substring(timestr.Count() - 2, 2);
                int shi = Convert.ToInt32(ShiStr, 16);
                int fen = Convert.ToInt32(FenStr, 16);
                ShiStr = shi.ToString();
                FenStr = fen.ToString();
                // Hour and minute are each padded to two decimal digits, so the result always has
                // four characters.
                if (ShiStr.Count() == 1)
                {
                    time = '0' + ShiStr;
                }
                else
                {
                    time = ShiStr;
                }
                if (FenStr.Count() == 1)
                {
                    time += '0' + FenStr;
                }
                else
                {
                    time += FenStr;
                }

                return time;
            }
            catch
            {
                return "0000";

            }
        }
        /// <summary>
        /// Packs an "HH:MM" text into one integer with the hour in the high byte and the minute in
        /// the low byte, by writing each as two hex digits and parsing the joined four as hex:
        /// "08:30" becomes "08" + "1e", that is 0x081E = 2078. Text without a ':' throws
        /// IndexOutOfRangeException at x[1], and nothing is caught here.
        /// </summary>
        private int timeToInt(string strtime)
        {
            string[] x = strtime.Split(':');
            string shi = Convert.ToString(Convert.ToInt32(x[0]), 16);
            string fen = Convert.ToString(Convert.ToInt32(x[1]), 16);
            if (shi.Length == 1)
            {
                shi = '0' + shi;
            }
            if (fen.Length == 1)
            {
                fen = '0' + fen;
            }
            return Convert.ToInt32(shi + fen, 16);
        }
        #endregion
        #region 设置提示
        /// <summary>
        /// Sets tooltips for the ID, upper address, panel kind, call volume, compression, frame
        /// rate and encoding controls, taking the texts from promptlist entries 8 to 14 when a
        /// prompt list is loaded and from built-in texts otherwise.
        /// </summary>
        private void setTip()
        {
            if ((promptlist != null))
            {
                this.tipDevSet.SetToolTip(this.edtDevID, promptlist[8]);
                this.tipDevSet.SetToolTip(this.edtUpperAddr, promptlist[9]);
                this.tipDevSet.SetToolTip(this.edtPnlKind, promptlist[10]);
                this.tipDevSet.SetToolTip(this.numAvCallVol, promptlist[11]);
                this.tipDevSet.SetToolTip(this.numAvCompress, promptlist[12]);
                this.tipDevSet.SetToolTip(this.numAvFrame, promptlist[13]);
                this.tipDevSet.SetToolTip(this.cmbAvEncode, promptlist[14]);
            }
            else
            {

                this.tipDevSet.SetToolTip(this.edtDevID, "8位ID号，不能为空");
                this.tipDevSet.SetToolTip(this.edtUpperAddr, "填写8位话筒或管理中心ID号，用来呼叫转移,30000001为管理中心ID");
                this.tipDevSet.SetToolTip(this.edtPnlKind, "例：0,0,0,0,0,0,0,0表示8个分面板音频都是自带喇叭输出");
                this.tipDevSet.SetToolTip(this.numAvCallVol, "音量调到5或6效果比较好");
                this.tipDevSet.SetToolTip(this.numAvCompress, "压缩率越低视频质量越高，传输所占带宽也高，压缩率为4综合效果比较好");
                this.tipDevSet.SetToolTip(this.numAvFrame, "帧率越高视频质量越高，传输所占的带宽高，调到10-15比较合理");
                this.tipDevSet.SetToolTip(this.cmbAvEncode, "默认为PCM");

            }
        }
        #endregion
        #region  出入口守时设置
        /// <summary>
        /// Sends command 0x1000 with one link mode and one start and end time for each of two
        /// entries, and calls saveOutTimeInfo after a successful send.
        /// </summary>
        private void setOutArm()
        {
            IPEndPoint remotePoint = new IPEndPoint(IPAddress.Parse(SetIP), IDST_PORT);
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x1000;
            ZD_SETING_OUTLINK_TIME_T outMsg = new ZD_SETING_OUTLINK_TIME_T();

            int iStLen = Marshal.SizeOf(outMsg) - Marshal.SizeOf(cmdHdr);
            cmdHdr.iLength = iStLen;
            outMsg.Hdr = cmdHdr;

            OUTLINK_TIME_T[] ots = new OUTLINK_TIME_T[2];
            ots[0].LinkMode = cbxOutTimeLinkMode1.SelectedIndex;
            ots[0].StarTime = this.timeToInt(this.edtOutTimeStartTime1.Text);
            ots[0].EndTime = this.timeToInt(this.edtOutTimeEndTime1.Text);

            ots[1].LinkMode = cbxOutTimeLinkMode2.SelectedIndex;
            ots[1].StarTime = this.timeToInt(this.edtOutTimeStartTime2.Text);
            ots[1].EndTime = this.timeToInt(this.edtOutTimeEndTime2.Text);

            outMsg.AlarmT = ots;

            this.Cursor = Cursors.WaitCursor;
            byte[] bData = CommonFun.StructToBytesArray(outMsg);

            if (SendData_TcpClient(SetIP, IDST_PORT_SET, bData))
            {
                saveOutTimeInfo();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 出入口链接时间
        /// </summary>
        private void setOutArm_3()
        {
            // Uses the same command type 0x1000 as setOutArm but three start and end periods per
            // entry; fields ending in 1, 12 and 13 feed the first entry, and 2, 22 and 23 the
            // second. It sends to IDST_PORT, while setOutArm sends to IDST_PORT_SET.
            CMDHDR_T cmdHdr = new CMDHDR_T();
            cmdHdr.iVer = DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 0x1000;
            ZD_SETING_OUTLINK_TIME_3_T outMsg = new ZD_SETING_OUTLINK_TIME_3_T();
            int iStLen = Marshal.SizeOf(outMsg) - Marshal.SizeOf(cmdHdr);
            cmdHdr.iLength = iStLen;
            outMsg.Hdr = cmdHdr;
            OUTLINK_TIME_3_T[] ots = new OUTLINK_TIME_3_T[2];
            ots[0].LinkMode = cbxOutTimeLinkMode1.SelectedIndex;
            ots[0].Period1.StarTime = this.timeToInt(this.edtOutTimeStartTime1.Text);
            ots[0].Period1.EndTime = this.timeToInt(this.edtOutTimeEndTime1.Text);
            ots[0].Period2.StarTime = this.timeToInt(this.edtOutTimeStartTime12.Text);
            ots[0].Period2.EndTime = this.timeToInt(this.edtOutTimeEndTime12.Text);
            ots[0].Period3.StarTime = this.timeToInt(this.edtOutTimeStartTime13.Text);
            ots[0].Period3.EndTime = this.timeToInt(this.edtOutTimeEndTime13.Text);

            ots[1].LinkMode = cbxOutTimeLinkMode2.SelectedIndex;
            ots[1].Period1.StarTime = this.timeToInt(this.edtOutTimeStartTime2.Text);
            ots[1].Period1.EndTime = this.timeToInt(this.edtOutTimeEndTime2.Text);
            ots[1].Period2.StarTime = this.timeToInt(this.edtOutTimeStartTime22.Text);
            ots[1].Period2.EndTime = this.timeToInt(this.edtOutTimeEndTime22.Text);
            ots[1].Period3.StarTime = this.timeToInt(this.edtOutTimeStartTime23.Text);
            ots[1].Period3.EndTime = this.timeToInt(this.edtOutTimeEndTime23.Text);
            outMsg.AlarmT = ots;
            byte[] bData = CommonFun.StructToBytesArray(outMsg);
            this.Cursor = Cursors.WaitCursor;
            if (SendData_TcpClient(SetIP, IDST_PORT, bData))
            {
                saveOutTimeInfo();
            }
            this.Cursor = Cursors.Default;
        }
        #endregion    
        #region 按钮
        private void button6_Click(object sender, EventArgs e)
        {
        }
        private void btnBase_Click(object sender, EventArgs e)
        {
            sendBaseCmd();
        }
        /// <summary>
        /// Sends the 0x114 operation command for every device type, unlike button2_Click, which
        /// checks devType.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            sendOpCmd(0x114);
        }
        /// <summary>
        /// Device type 1 gets the 0x119 command and type 2 gets a refusal message; any other type
        /// does nothing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (devType == 1)
            {
                sendOpCmd(0x119);
            }
            if (devType == 2)
            {
                if ((promptlist != null))
                {
                    MessageBox.Show(promptlist[4]);
                }
                else
                {
                    MessageBox.Show("话筒不能复位！");
                }
            }
        }
        private void btnPnl_Click(object sender, EventArgs e)
        {

            sendPnlCmd();
        }
        private void btnAV_Click(object sender, EventArgs e)
        {
            sendAvCmd();
        }
        private void button4_Click(object sender, EventArgs e)
        {
            sendIoCmd();
        }
        private void btnSetArm_Click(object sender, EventArgs e)
        {
            setArm();
        }
        /// <summary>
        /// Each arming box enables or disables its whole group box; the ckbTime handlers below
        /// enable only their two time edits.
        /// </summary>
        private void ckbArm1_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm1.Checked)
            {
                grpboxAlarm1.Enabled = true;
            }
            else
            {
                grpboxAlarm1.Enabled = false;
            }
        }
        private void ckbArm1_CheckStateChanged(object sender, EventArgs e)
        {

        }
        private void ckbTime1_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTime1.Checked)
            {
                this.edtStime1.Enabled = true;
                this.edtEtime1.Enabled = true;
            }
            else
            {
                this.edtStime1.Enabled = false;
                this.edtEtime1.Enabled = false;
            }
        }
        private void ckbArm2_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm2.Checked)
            {
                grpboxAlarm2.Enabled = true;
            }
            else
            {
                grpboxAlarm2.Enabled = false;
            }
        }
        private void ckbTime2_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTime2.Checked)
            {
                this.edtStime2.Enabled = true;
                this.edtEtime2.Enabled = true;
            }
            else
            {
                this.edtStime2.Enabled = false;
                this.edtEtime2.Enabled = false;
            }
        }

        private void ckbTime3_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTime3.Checked)
            {
                this.edtStime3.Enabled = true;
                this.edtEtime3.Enabled = true;
            }
            else
            {
                this.edtStime3.Enabled = false;
                this.edtEtime3.Enabled = false;
            }
        }

        private void ckbTime4_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTime4.Checked)
            {
                this.edtStime4.Enabled = true;
                this.edtEtime4.Enabled = true;
            }
            else
            {
                this.edtStime4.Enabled = false;
                this.edtEtime4.Enabled = false;
            }
        }

        private void ckbArm3_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm3.Checked)
            {
                grpboxAlarm3.Enabled = true;
            }
            else
            {
                grpboxAlarm3.Enabled = false;
            }
        }

        private void ckbArm4_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm4.Checked)
            {
                grpboxAlarm4.Enabled = true;
            }
            else
            {
                grpboxAlarm4.Enabled = false;
            }
        }

        /// <summary>
        /// Only device type 1 is handled: hfs.exe is started from the application folder and
        /// HttpSetFrm is shown modally with the device IP and IDST_PORT; other types get
        /// promptlist[5] or the built-in message. Process.Start throws if the program cannot be
        /// started, and that is not caught here.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (devType == 1)
            {
                string httpBoxIp = DevInfoRow["DevIP"].ToString();
                System.Diagnostics.Process informPro = System.Diagnostics.Process.Start(Application.StartupPath + "\\hfs.exe");
                HttpSetFrm frm = new HttpSetFrm(httpBoxIp, IDST_PORT);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                // The file server keeps running for the device's download; only the handles here
                // are released.
                frm.Dispose();
                informPro.Dispose();

            }
            else
            {
                if ((promptlist != null))
                {
                    MessageBox.Show(promptlist[5]);
                }
                else
                {
                    MessageBox.Show("话筒不能用该升级方式升级！");
                }
            }
        }

        private void btnnoiseSet_Click(object sender, EventArgs e)
        {
            SetNoise();
        }
        //更新Logo

        private void btnUpdHtLogo_Click(object sender, EventArgs e)
        {

            // Only a file named exactly LOGO_CH.bmp or LOGO_EN.bmp, compared case-sensitively, is
            // uploaded into FlashDev/IMAGE on the device's FTP server; any other choice is ignored
            // without a message.
            string devIP = this.DevInfoRow["DevIP"].ToString();
            if (fdlgOpen.ShowDialog() == DialogResult.OK)
            {
                FtpClient m_Ftp = new FtpClient(devIP, "", "");
                string fileName = fdlgOpen.FileName;
                FileInfo fi = new FileInfo(fileName);
                if (fi.Name == "LOGO_CH.bmp" || fi.Name == "LOGO_EN.bmp")
                {
                    string ftpPath = "ftp://" + devIP + "//FlashDev//IMAGE//" + fi.Name;
                    m_Ftp.UpLoad(devIP, fileName, ftpPath);
                }
            }
        }
        #endregion
        #region 附加信息
        private void btnAudioOut_Click(object sender, EventArgs e)
        {
            SetExInfo();

        }




        /// <summary>
        /// Sets how many digit fields the two export edits accept: indices 0 and 1 give one field
        /// and index k from 2 to 8 gives k fields, matching the count SetExInfo passes to
        /// getExport.
        /// </summary>
        private void cbbPanelCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbbPanelCount.SelectedIndex)
            {
                case 0://支持1个分机：
                    edtGBOut.Mask = "0";
                    edtCallOut.Mask = "0";
                    break;
                case 1://支持2个
                    edtGBOut.Mask = "0";
                    edtCallOut.Mask = "0";
                    break;
                case 2://支持3 个
                    edtGBOut.Mask = "0,0";
                    edtCallOut.Mask = "0,0";
                    break;
                case 3://支持4 个
                    edtGBOut.Mask = "0,0,0";
                    edtCallOut.Mask = "0,0,0";
                    break;
                case 4://支持5 个
                    edtGBOut.Mask = "0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0";
                    break;
                case 5://支持6 个
                    edtGBOut.Mask = "0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0";
                    break;
                case 6://支持7 个
                    edtGBOut.Mask = "0,0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0,0";
                    break;
                case 7://支持8 个
                    edtGBOut.Mask = "0,0,0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0,0,0";
                    break;
                case 8://支持9 个
                    edtGBOut.Mask = "0,0,0,0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0,0,0,0";
                    break;
                default:
                    edtGBOut.Mask = "0";
                    edtCallOut.Mask = "0";
                    break;
            }
        }

        /// <summary>
        /// Only a period setting of 1 or 3 sends anything: 1 picks the single-period setOutArm and
        /// 3 the three-period setOutArm_3.
        /// </summary>
        private void btnExd2OutSet_Click(object sender, EventArgs e)
        {
            if (iOutTimeperiods == 1)
            {
                setOutArm();
            }
            if (iOutTimeperiods == 3)
            {
                setOutArm_3();
            }
        }
        #endregion
        #region 检查
        /// <summary>
        /// 检查是否能与设备网络连接
        /// </summary>
        private void CheckNetworkThd()
        {
            // Probes IDST_PORT on the address typed in edtDevIP with a 3000 ms limit and, only
            // when that works, runs CheckLanOrWan through Invoke so it executes on the thread that
            // owns the form. A failed connection shows promptlist[6], and any exception, such as
            // IPAddress.Parse rejecting the text, shows promptlist[7]; both return before the FTP
            // check.
            try
            {
                IPEndPoint IPEnd = new IPEndPoint(IPAddress.Parse(edtDevIP.Text.Trim()), IDST_PORT);
                if (!CommonFun.ConSocket(IPEnd, 3000))
                {
                    if ((promptlist != null))
                    {
                        MessageBox.Show(promptlist[6]);
                    }
                    else
                    {
                        MessageBox.Show("设备IP跟本机IP不是同一网段或无法连接,\n无法设置和判断内外网版本等网络操作");
                    }
                    return;
                }

            }
            catch
            {
                if ((promptlist != null))
                {
                    MessageBox.Show(promptlist[7]);
                }
                else
                {
                    MessageBox.Show("Ip地址格式有误！");
                }
                return;
            }
            this.Invoke(new dlgCheckNet(CheckLanOrWan));
        }
        /// <summary>
        /// Looks on the device's FTP server, addressed by the DevIP column rather than edtDevIP,
        /// for NatServer.txt, first under ResidentFlash and only if that folder is absent under
        /// UserDev; finding the file selects the WAN radio button, otherwise LAN. If neither folder
        /// exists no radio button is changed.
        /// </summary>
        private void CheckLanOrWan()
        {
            string devIP = this.DevInfoRow["DevIP"].ToString();
            FtpClient m_Ftp = new FtpClient(devIP, "", "");
            string StrPath = "ftp://" + devIP;
            m_Ftp.CreateFile("");
            //寻找在路径下有没有NatServer.txt文件
            if (m_Ftp.FileIsExist(StrPath, "ResidentFlash"))
            {
                if (m_Ftp.FileIsExist(StrPath + "//ResidentFlash", "NatServer.txt"))
                {
                    rbtnWan.Select();
                }
                else
                {
                    rbtnLan.Select();
                }
            }
            else if (m_Ftp.FileIsExist(StrPath, "UserDev"))
            {
                if (m_Ftp.FileIsExist(StrPath + "//UserDev", "NatServer.txt"))
                {
                    rbtnWan.Select();
                }
                else
                {
                    rbtnLan.Select();
                }
            }
        }
        #endregion
    }
}
