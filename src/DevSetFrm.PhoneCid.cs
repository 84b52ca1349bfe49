/*
 * Handles the phone CID and SIP tabs of the device settings form, along with an FTP-based LAN/WAN
 * switch and the linked alarm-type grid. SIP settings are copied from the controls into command
 * structs. A header length is computed, and SendData_TcpClient sends the result over TCP to SetIP.
 * Settings are saved locally only when that send succeeds. Phone CID actions go through
 * phoneCID_c. Replies reach a TCP server on port 34952, which runs while the CID tab is active.
 * ProcNetCmd filters those replies by header command type and passes them to ProcCidCmd on the UI
 * thread, which decodes the inner data buffer into the CID controls. promptlist supplies the
 * user-facing messages by index throughout.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using ConfiguteTool.DevSetFrmCS;
using ConfiguteTool.Phone;

namespace ConfiguteTool
{
    public partial class DevSetFrm : Form
    { 
        /// <summary>
        /// Switches the device between LAN and WAN mode over FTP, using empty user and password. It
        /// picks a base folder (ResidentFlash, then UserDev, else the FTP root). LAN deletes
        /// NatServer.txt there, and WAN uploads the copy from the application's startup folder. Any
        /// exception is shown as its full text.
        /// </summary>
        private void btnSetLanWan_Click(object sender, EventArgs e)
        {
            // Read before the try block, so an exception from this lookup is not shown by the
            // handler's message box.
            string ip = DevInfoRow["DevIP"].ToString();

            try
            {
                FtpClient ftpClient_c = new FtpClient(ip, "", "");

                string ftpdir = "ftp://" + ip;
                ftpClient_c.CreateFile("");
                string openfile = Application.StartupPath + "\\NatServer.txt";

                if (ftpClient_c.FileIsExist(ftpdir, "ResidentFlash"))
                    ftpdir = "ftp://" + ip + "//ResidentFlash";
                else if (ftpClient_c.FileIsExist(ftpdir, "UserDev"))
                    ftpdir = "ftp://" + ip + "//UserDev";

                string FtpPath = "";

                // If neither radio button is checked, no FTP call is made and the success prompt
                // below still appears.
                if (rbtnLan.Checked)
                {
                    FtpPath = ftpdir + "//NatServer.txt";
                    ftpClient_c.Delete(FtpPath);
                }
                else if (rbtnWan.Checked)
                {
                    FtpPath = ftpdir + "//NatServer.txt";
                    ftpClient_c.UpLoad(ip, openfile, FtpPath);
                }
    
                // promptlist[0] is the success text used across this form; the literal is the
                // fallback when the prompt list has not been loaded.
                if (promptlist != null)
                    MessageBox.Show(promptlist[0]);
                else
                    MessageBox.Show("设置成功！");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
  
        }

        /// <summary>
        /// Renames FlashDev/app1.exe on the device to app15.exe over FTP with empty credentials.
        /// Only a failure produces a message.
        /// </summary>
        private void btnFtpReName_Click(object sender, EventArgs e)
        {
            string ip = DevInfoRow["DevIP"].ToString();
         

            try
            {

                FtpClient ftpClient_c;
                String FlashUrl = null;
                String FlashNewname = null;
                ftpClient_c = new FtpClient(ip, "", "");
                FlashUrl = "ftp://" + ip + "//FlashDev//app1.exe";
                FlashNewname = "app15.exe";
                ftpClient_c.ReName(ip, FlashNewname, FlashUrl);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Index 0 disables group boxes gbx6, gbx8 and gbx10, and index 1 enables them. Any other
        /// index, including -1 for no selection, leaves their state unchanged.
        /// </summary>
        private void cbxOutTimeLinkMode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxOutTimeLinkMode1.SelectedIndex == 0)
            {
                gbx6.Enabled = false;
                gbx8.Enabled = false;
                gbx10.Enabled = false;

                
            }
            else if (cbxOutTimeLinkMode1.SelectedIndex == 1)
            {
                gbx6.Enabled = true;
                gbx8.Enabled = true;
                gbx10.Enabled = true;
                
            }
        }

        private void ckxOutTimeSpan1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same rule as the first link-mode combo, applied to gbx7, gbx9 and gbx11.
        /// </summary>
        private void cbxOutTimeLinkMode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxOutTimeLinkMode2.SelectedIndex == 0)
            {
                gbx7.Enabled = false;
                gbx9.Enabled = false;
                gbx11.Enabled = false;
                
            }
            else if (cbxOutTimeLinkMode2.SelectedIndex == 1)
            {
                gbx7.Enabled = true;
                gbx9.Enabled = true;
                gbx11.Enabled = true;
                
            }
        }

        private void ckxOutTimeSpan2_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the basic SIP settings into CMD_SET_SIP_BASE_T and sends them to SetIP on
        /// IDST_PORT_SET. saveSipBaseInfo runs only when SendData_TcpClient reports success.
        /// SendData_TcpClient shows its own success or failure message.
        /// </summary>
        private void btnsipBaseSet_Click(object sender, EventArgs e)
        {
            IPEndPoint DstEndPt = new IPEndPoint(IPAddress.Parse(SetIP), DeviceStruct.IDST_PORT);

            DeviceStruct.CMD_SET_SIP_BASE_T sipBaseParam = new DeviceStruct.CMD_SET_SIP_BASE_T();

            
            sipBaseParam.hdr.iCmdType=0x160;
            sipBaseParam.hdr.iVer = DeviceStruct.DEV_HEAD_VERSION;
            // iLength is the payload size after the header. For example, a 216-byte marshalled
            // struct whose header takes 16 bytes gives iLength 200.
            sipBaseParam.hdr.iLength=System.Runtime.InteropServices.Marshal.SizeOf(sipBaseParam)
                - System.Runtime.InteropServices.Marshal.SizeOf(typeof(DeviceStruct.CMDHDR_T));
            sipBaseParam.sipInfo.account=edtsipUser.Text.Trim();
            sipBaseParam.sipInfo.password=edtsipUserPsw.Text.Trim();
            sipBaseParam.sipInfo.sipserver=edtsipSvrIP.Text.Trim();
            sipBaseParam.sipInfo.sip_port=(int)numsipSvrPort.Value;
            sipBaseParam.sipInfo.local_sip_port=(int)numsipPort.Value;
            sipBaseParam.sipInfo.register_period=(int)numsipRegPerid.Value;
            sipBaseParam.sipInfo.request_timeout_interval=(int)numsipReqTimeOut.Value;
            sipBaseParam.sipInfo.sip_newly_register=(int)numsipReregTime.Value;
            sipBaseParam.sipInfo.audio_encode=cbxsipACode.Text.Trim();
            sipBaseParam.sipInfo.video_encode=cbxsipVCode.Text.Trim();
            sipBaseParam.sipInfo.heart_beat_period=(int)numsipSkipPerid.Value;
            // Both combo-derived values are raw item positions, so the combo's item order defines
            // what the device receives: first item 0, second item 1.
            sipBaseParam.sipInfo.active_heart_beat_flag = (byte)cbxsipIsSkip.SelectedIndex;
            sipBaseParam.sipInfo.call_id = edtsipCallID.Text.Trim();
            sipBaseParam.sipInfo.protocol_call_type = cbxsipCallProtocol.SelectedIndex;


            // The wait cursor covers the connect and write. SendData_TcpClient resets it on its
            // failure paths, and the reset after the call covers every path.
            this.Cursor = Cursors.WaitCursor;

    
            // The byte array is written to the socket unchanged, so the struct's marshalled layout
            // is the wire format.
            Byte[] SendBytes = CommonFun.StructToBytesArray(sipBaseParam);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, SendBytes))
                saveSipBaseInfo();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the CID instructions text into edtcidRemark. It uses the _EN file when strLang is
        /// "EN" and PhoneCid.txt otherwise. A missing file returns early, and a load error is
        /// swallowed, leaving the box unchanged in both cases.
        /// </summary>
        private void ShowPhoneRemark()
        {
            string RemarkFileName = System.Windows.Forms.Application.StartupPath
                                    + "\\Instructions\\PhoneCid.txt";
            if (strLang == "EN")
                RemarkFileName = System.Windows.Forms.Application.StartupPath
                                        + "\\Instructions\\PhoneCid_EN.txt";
            if (!File.Exists(RemarkFileName))
                return;

            try
            {
                edtcidRemark.LoadFile(RemarkFileName, RichTextBoxStreamType.PlainText);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes number set 1 (slot 10) through phoneCID_c. The phone, account and CID number
        /// checks run only when the phone number is not empty. An empty number goes straight to
        /// SetPhoneNum with whatever account and CID text are present. Check failures show
        /// promptlist[16], [17] or [18] in that order, and a failed send shows promptlist[19].
        /// </summary>
        private void btnSetNum1_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            if (edtPhoneNum1.Text.Trim() != "")
            {
                if (!phoneCID_c.CheckPhoneNumber(edtPhoneNum1.Text.Trim()))
                {
                    MessageBox.Show(promptlist[16]);
                    return;
                }
                if (!phoneCID_c.CheckCidAccount(edtCidAccount1.Text.Trim()))
                {
                    MessageBox.Show(promptlist[17]);
                    return;
                }
                if (!phoneCID_c.CheckCidNumber(edtCidNum1.Text.Trim()))
                {
                    MessageBox.Show(promptlist[18]);
                    return;
                }
            }
            // Slot 10 matches command byte 0x0a, which ProcCidCmd uses to fill this first set of
            // fields from a reply.
            if (!phoneCID_c.SetPhoneNum(10, edtPhoneNum1.Text.Trim(), edtCidAccount1.Text.Trim(), edtCidNum1.Text.Trim()))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Same validation and send as set 1, for the second field set and slot 11 (reply command
        /// byte 0x0b).
        /// </summary>
        private void btnSetNum2_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            if (edtPhoneNum2.Text.Trim() != "")
            {
                if (!phoneCID_c.CheckPhoneNumber(edtPhoneNum2.Text.Trim()))
                {
                    MessageBox.Show(promptlist[16]);
                    return;
                }
                if (!phoneCID_c.CheckCidAccount(edtCidAccount2.Text.Trim()))
                {
                    MessageBox.Show(promptlist[17]);
                    return;
                }
                if (!phoneCID_c.CheckCidNumber(edtCidNum2.Text.Trim()))
                {
                    MessageBox.Show(promptlist[18]);
                    return;
                }
            }
            if (!phoneCID_c.SetPhoneNum(11, edtPhoneNum2.Text.Trim(), edtCidAccount2.Text.Trim(), edtCidNum2.Text.Trim()))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Same validation and send as set 1, for the third field set and slot 12 (reply command
        /// byte 0x0c).
        /// </summary>
        private void btnSetNum3_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            if (edtPhoneNum3.Text.Trim() != "")
            {
                if (!phoneCID_c.CheckPhoneNumber(edtPhoneNum3.Text.Trim()))
                {
                    MessageBox.Show(promptlist[16]);
                    return;
                }
                if (!phoneCID_c.CheckCidAccount(edtCidAccount3.Text.Trim()))
                {
                    MessageBox.Show(promptlist[17]);
                    return;
                }
                if (!phoneCID_c.CheckCidNumber(edtCidNum3.Text.Trim()))
                {
                    MessageBox.Show(promptlist[18]);
                    return;
                }
            }
            if (!phoneCID_c.SetPhoneNum(12, edtPhoneNum3.Text.Trim(), edtCidAccount3.Text.Trim(), edtCidNum3.Text.Trim()))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Clears set 1 and requests slot 10. The fields are refilled only by ProcCidCmd when a
        /// reply with command byte 0x0a arrives, so they stay empty until then.
        /// </summary>
        private void btnGetNum1_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;

            edtPhoneNum1.Text = "";
            edtCidAccount1.Text = "";
            edtCidNum1.Text = "";

            if (!phoneCID_c.SelPhoneNum(10))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Clears set 2 and requests slot 11. ProcCidCmd refills the fields on a 0x0b reply.
        /// </summary>
        private void btnGetNum2_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;

            edtPhoneNum2.Text = "";
            edtCidAccount2.Text = "";
            edtCidNum2.Text = "";

            if (!phoneCID_c.SelPhoneNum(11))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Clears set 3 and requests slot 12. ProcCidCmd refills the fields on a 0x0c reply.
        /// </summary>
        private void btnGetNum3_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;

            edtPhoneNum3.Text = "";
            edtCidAccount3.Text = "";
            edtCidNum3.Text = "";
            if (!phoneCID_c.SelPhoneNum(12))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// The selection check runs before the phoneCID_c check, so a missing selection is reported
        /// even when no CID object exists.
        /// </summary>
        private void btnSetDialMode_Click(object sender, EventArgs e)
        {
            if (cbxCidDialMode.SelectedIndex < 0)
            {
                MessageBox.Show("");
                return;
            }
            if (phoneCID_c == null)
                return;
            // The item position is sent as the mode. ProcCidCmd maps incoming modes above 1 to 0,
            // so only positions 0 and 1 round-trip.
            byte DialMode = (byte)cbxCidDialMode.SelectedIndex;
            if (!phoneCID_c.SetDialMode(DialMode))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnSetDialCount_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            // A decimal-to-byte cast truncates any fraction and throws OverflowException above
            // 255. Nothing in this handler catches that.
            byte DialCount = (byte)numCidDailCount.Value;
            if (!phoneCID_c.SetDialCount(DialCount))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Creates the server on first use and reuses the instance afterwards. Each call re-runs
        /// Init on port 34952, registers ProcNetCmd as the data callback, and calls Start. A false
        /// result from Start shows promptlist[20]. This runs on each tab entry and on the start
        /// button.
        /// </summary>
        private void StartTransparentServer_tcp()
        {
            if (transparentServer_c == null)
            {
                transparentServer_c = new TcpServer_CS();
            }
            transparentServer_c.Init(34952);

            // ProcNetCmd is called from the server rather than from a control event, which is why
            // it hands UI work over with Invoke.
            transparentServer_c.SetOperateDataCB(new TcpServer_CS.delOperateData(this.ProcNetCmd));
            if (!transparentServer_c.Start())
            {
                MessageBox.Show(promptlist[20]);
            }
        }

        /// <summary>
        /// Does nothing if the server was never created. The stopped instance is kept for the next
        /// StartTransparentServer_tcp.
        /// </summary>
        private void StopTransparentServer_tcp()
        {
            if (transparentServer_c == null)
                return;

            transparentServer_c.Stop();
        }

        /// <summary>
        /// Needs at least 16 bytes, and those 16 are parsed as CMDHDR_T. Only command type 0x116 is
        /// handled: the whole buffer, header included, goes to ProcCidCmd. All other types are
        /// ignored.
        /// </summary>
        private void ProcNetCmd(System.Net.Sockets.NetworkStream NetStream, Byte[] RecvBytes)
        {
            Int32 CmdLen = 16;
            if (RecvBytes == null || RecvBytes.Length < CmdLen)
                return;
            Byte[] TmpBytes = new Byte[CmdLen];
            Array.Copy(RecvBytes, TmpBytes, CmdLen);
            DeviceStruct.CMDHDR_T cmdHeader = (DeviceStruct.CMDHDR_T)
                           CommonFun.BytesToStruct(TmpBytes, typeof(DeviceStruct.CMDHDR_T));
            int CmdType = cmdHeader.iCmdType;
            switch (CmdType)
            {
                case 0x116:
                    {
                        // Control.Invoke is synchronous, so the server callback waits until
                        // ProcCidCmd returns, including while any message box it opens is on
                        // screen.
                        this.Invoke(new ThreadStart(() => ProcCidCmd(RecvBytes)));
                        break;
                    }
               
                default:
                    break;
            }
        }

        /// <summary>
        /// Decodes a CID reply. The whole received buffer is read as TRANSFER_DATA_T, and its
        /// DataBuffer is examined. Byte 2 is a length, byte 3 the reply kind (0xcc or 0xdd), byte 4
        /// the command byte, and bytes 5 onward the status or payload. Buffers shorter than the
        /// marshalled struct are ignored.
        /// </summary>
        private void ProcCidCmd(Byte[] DataBytes)
        {
            DeviceStruct.TRANSFER_DATA_T TransData=new DeviceStruct.TRANSFER_DATA_T();
            if (DataBytes == null || DataBytes.Length < Marshal.SizeOf(TransData.GetType()))
                return;
            TransData = (DeviceStruct.TRANSFER_DATA_T)
                            CommonFun.BytesToStruct(DataBytes,TransData.GetType());

        
            Byte[] DataBuffer = TransData.DataBuffer;
            // Five bytes guarantee that bytes 3 and 4 exist. Each case checks for the extra bytes
            // it reads.
            if (DataBuffer == null || DataBuffer.Length < 5)
                return;
            Byte DataType = DataBuffer[3];
            switch (DataType)
            {
                case 0xcc:      //设置应答
                    {
                        if (DataBuffer.Length < 6)
                            return;
                        // Status byte 0 selects promptlist[0], and any other value selects
                        // promptlist[1]. Both show the command and status bytes in decimal. For
                        // example, command 0x0a with status 0 shows promptlist[0] followed by 10
                        // and 0.
                        if (DataBuffer[5] == 0)
                            MessageBox.Show(promptlist[0] + ",命令位：" + DataBuffer[4].ToString() + "；状态位：" + DataBuffer[5].ToString());
                        else
                            MessageBox.Show(promptlist[1] + ",命令位：" + DataBuffer[4].ToString() + "；状态位：" + DataBuffer[5].ToString());
                        
                        break;
                    }
                case 0xdd:      //获取应答
                    {
                        Byte CmdByte = DataBuffer[4];
                        String[] phoneCid = null;
                        switch (CmdByte)
                        {
                            // Command bytes 0x0d to 0x0f are accepted and deliberately produce no
                            // update.
                            case 0x0d:
                            case 0x0e:
                            case 0x0f:
                                break;
                            case 0x0:      //获取切换状态
                                {
                                    // Needs bytes 5 and 6. ConvertPhoneSta turns the switch and
                                    // work status bytes into two display strings, using the prompt
                                    // texts.
                                    if (DataBuffer.Length < 7)
                                        return;
                                    Byte SwitchSta = DataBuffer[5];
                                    Byte WorkSta = DataBuffer[6];
                                    if (phoneCID_c == null)
                                        return;
                                    String[] phoneSwSta = phoneCID_c.ConvertPhoneSta(SwitchSta, WorkSta, promptlist.ToArray());
                                    edtcidSta.Text = phoneSwSta[0];
                                    edtcidWorkSta.Text = phoneSwSta[1];
                                }
                                break;
                            case 0x0a:      //获取主号码
                                {
                                    // A null result, from a short buffer or a conversion failure,
                                    // leaves set 1 as the get button cleared it.
                                    phoneCid = GetPhoneCidInfo(DataBuffer);
                                    if (phoneCid == null)
                                        return;
                                    edtPhoneNum1.Text = phoneCid[0];
                                    edtCidAccount1.Text = phoneCid[1];
                                    edtCidNum1.Text = phoneCid[2];
                                }
                                break;
                            case 0x0b:      //获取偏号码1
                                {
                                    // Same decoding as set 1, written to the second field set.
                                    phoneCid = GetPhoneCidInfo(DataBuffer);
                                    if (phoneCid == null)
                                        return;
                                    edtPhoneNum2.Text = phoneCid[0];
                                    edtCidAccount2.Text = phoneCid[1];
                                    edtCidNum2.Text = phoneCid[2];
                                }
                                break;
                            case 0x0c:      //获取偏号码2
                                {
                                    // Same decoding as set 1, written to the third field set.
                                    phoneCid = GetPhoneCidInfo(DataBuffer);
                                    if (phoneCid == null)
                                        return;
                                    edtPhoneNum3.Text = phoneCid[0];
                                    edtCidAccount3.Text = phoneCid[1];
                                    edtCidNum3.Text = phoneCid[2];
                                }
                                break;
                            case 0x10:      //获取拨号方式
                                {
                                    if (DataBuffer.Length < 6)
                                        return;
                                    Byte DialMode = DataBuffer[5];
                                    // Values above 1 are shown as index 0, so only 0 or 1 is
                                    // assigned to the combo box.
                                    if (DialMode > 1)
                                        DialMode = 0;
                                    cbxCidDialMode.SelectedIndex = DialMode;
                                }
                                break;
                            case 0x11:    //获取拨号次数
                                {
                                    if (DataBuffer.Length < 6)
                                        return;
                                    Byte DialCount = DataBuffer[5];
                                    // Assigning a Value outside the control's Minimum–Maximum
                                    // range throws ArgumentOutOfRangeException, which this method
                                    // does not catch.
                                    numCidDailCount.Value = DialCount;
                                }
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Extracts three fixed-offset fields: an 18-byte phone number from index 5, a 4-byte
        /// account from 23, and a 4-byte CID number from 27. A buffer shorter than 31 bytes makes
        /// Array.Copy throw, which returns null. A buffer shorter than the length byte at index 2
        /// also returns null. For example, a length byte of 31 with a 40-byte buffer passes. A null
        /// phoneCID_c is caught the same way.
        /// </summary>
        private String[] GetPhoneCidInfo(Byte[] DataByte)
        {
            String[] PhoneCidString = new String[3];
            try
            {
                int iLen = DataByte[2]; //数据长度
                if (DataByte.Length < iLen)
                    return null;
                Byte[] PhoneNumByte = new Byte[18];
                Byte[] AccountByte = new Byte[4];
                Byte[] CidNumByte = new Byte[4];
                Array.Copy(DataByte, 5, PhoneNumByte, 0, 18);   //取出来的字节数少1，不能改为数组的长度
                Array.Copy(DataByte, 23, AccountByte, 0, 4);  //取出来的字节数少2，不能改为数组的长度
                Array.Copy(DataByte, 27, CidNumByte, 0, 4);  //取出来的字节数少2，不能改为数组的长度

                // The bytes are turned into display text only by phoneCID_c's conversion helpers,
                // not here.
                PhoneCidString[0] = phoneCID_c.GetPhoneNumberHexString(PhoneNumByte);
                PhoneCidString[1] = phoneCID_c.GetHexString(AccountByte);
                PhoneCidString[2] = phoneCID_c.GetHexString(CidNumByte);
                return PhoneCidString;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Starts the same listener that entering the CID tab starts.
        /// </summary>
        private void btncidStartServer_Click(object sender, EventArgs e)
        {
            StartTransparentServer_tcp();
        }

        /// <summary>
        /// Asks for confirmation with promptlist[21] as the text and promptlist[23] as the caption.
        /// Cancel sends nothing.
        /// </summary>
        private void btncidSendAlarm_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            if (MessageBox.Show(promptlist[21], promptlist[23], MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                if (!phoneCID_c.SendCidAlarm())
                {
                    MessageBox.Show(promptlist[19]);
                }
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            // Restarts the phone CID module after confirmation. A failure shows promptlist[19].
            if (phoneCID_c == null)
                return;
            // The confirmation uses promptlist[22] as the text and shares the promptlist[23]
            // caption with the alarm confirmation.
            if (MessageBox.Show(promptlist[22], promptlist[23], MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                 if (!phoneCID_c.RestartPhoneCid())
                 {
                     MessageBox.Show(promptlist[19]);
                 }
            }
        }

        /// <summary>
        /// The reply listener runs only while this tab is active. Leaving the tab or closing the
        /// form stops it.
        /// </summary>
        private void tpgPhoneCid_Enter(object sender, EventArgs e)
        {
            StartTransparentServer_tcp();
        }

        private void tpgPhoneCid_Leave(object sender, EventArgs e)
        {
            StopTransparentServer_tcp();
        }

        private void DevSetFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopTransparentServer_tcp();
        }

        /// <summary>
        /// Sends the request only. numCidDailCount changes only when ProcCidCmd handles command
        /// byte 0x11.
        /// </summary>
        private void btnGetDialCount_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            if (!phoneCID_c.SelDialCount())
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Sends the request only. cbxCidDialMode changes only when ProcCidCmd handles command byte
        /// 0x10.
        /// </summary>
        private void btnGetDialMode_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            if (!phoneCID_c.SelDialMode())
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Clears both status boxes. ProcCidCmd refills them when it handles command byte 0x0.
        /// </summary>
        private void btncidSelSta_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            edtcidSta.Text = "";
            edtcidWorkSta.Text = "";

            if (!phoneCID_c.SelPhoneSwitchSta())
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        /// <summary>
        /// Sends one buffer without reading a reply. When scanType is 2, netIP replaces DstIP. It
        /// connects through CommonFun.TryConnect with a 3000 ms limit, writes the whole buffer,
        /// closes, and shows the success prompt. A failed connect shows promptlist[15], and any
        /// exception shows promptlist[1]. Both return false, which callers use to skip saving.
        /// </summary>
        private bool SendData_TcpClient(string DstIP, int DstPort, Byte[] SendData)
        {
            String ip = DstIP;
            if (scanType == 2)
                ip = netIP;
            TcpClient _client = null;
            try
            {
                IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(ip), DstPort);
                _client = CommonFun.TryConnect(ipe, 3000);
                if (_client == null)
                {
                    this.Cursor = Cursors.Default;
                    if (promptlist != null)
                        MessageBox.Show(promptlist[15]);
                    else
                        MessageBox.Show("网络连接失败，请检查网络！");
                    return false;
                }
                _client.ReceiveTimeout = 3000;
                NetworkStream ns = _client.GetStream();
                ns.Write(SendData, 0, SendData.Length);   //ns.Write(byte[] buffer int offset, int count)  输出缓冲区  开始指数   写入字节数
                ns.Close();
                _client.Close();
                if (promptlist != null)
                    MessageBox.Show(promptlist[0]);
                else
                    MessageBox.Show("设置成功！");
                return true;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                if (_client != null)
                    _client.Close();
                if (promptlist != null)
                    MessageBox.Show(promptlist[1]);
                else
                    MessageBox.Show("设置失败！");
                return false;
            }
        }
     
        /// <summary>
        /// Splits the version on dots and needs at least three parts. It returns true when part 2
        /// is above 43 and part 1 is not 1. For example, "V1.2.44" gives true, "V1.1.50" false and
        /// "V1.2.43" false. Non-numeric parts count as 0, and fewer than three parts gives false.
        /// </summary>
        private bool IsCallTimeVer_HT(string DevVer)
        {
            bool VerFlag = false;
            string[] tmpstr = DevVer.Split('.');
            string FDevVer = "";
            string SDevVer = "";   //版本
            int FDevIntVer = 0;
            int SDevIntVer = 0;   //版本
            int Vergradation = 43;
            if (tmpstr.Length > 2)
            {
                SDevVer = tmpstr[1];
                FDevVer = tmpstr[2];
            }
                
            int.TryParse(FDevVer, out FDevIntVer);
            int.TryParse(SDevVer, out SDevIntVer);
            if (FDevIntVer > Vergradation && SDevIntVer != 1)
                VerFlag = true;
            return VerFlag;
        }

        /// <summary>
        /// Part 2 above 68 gives true. At exactly 68, there must be exactly four parts with the
        /// fourth above 79. For example, "a.b.69" gives true, "a.b.68.80" true, "a.b.68.79" false
        /// and "a.b.68" false.
        /// </summary>
        private bool IsGBLinkVer_ZD(string DevVer)
        {
            bool VerFlag = false;
            string[] tmpstr = DevVer.Split('.');
            string FDevVer = "";
            string SDevVer = "";   //版本
            int FDevIntVer = 0;
            int SDevIntVer = 0;   //版本
            int IVergradation = 68;
            int RVergradation = 79;

            if (tmpstr.Length > 2)
                FDevVer = tmpstr[2];
            if (tmpstr.Length == 4)
                SDevVer = tmpstr[3];

            int.TryParse(FDevVer, out FDevIntVer);
            int.TryParse(SDevVer, out SDevIntVer);

            if (FDevIntVer > IVergradation)
                VerFlag = true;
            else if (FDevIntVer == IVergradation && SDevIntVer > RVergradation)
                VerFlag = true;

            return VerFlag;
        }

        /// <summary>
        /// Fills CMD_SET_SIP_NEW_BASE_T with local account, server, timers, three call accounts
        /// with two backups each, direct call addresses, GB28181 and NTP settings. If an exception
        /// occurs while filling, the fields set so far stay and the struct is still serialized and
        /// sent. saveNewSipBaseInfo runs only after a successful send.
        /// </summary>
        private void btnnsipBaseSet_Click(object sender, EventArgs e)
        {
            String[] cc = new string[3];
            String[] cr = new string[6];
            String tmpcc = "";
            String tmpcr = "";
            IPEndPoint DstEndPt = new IPEndPoint(IPAddress.Parse(SetIP), DeviceStruct.IDST_PORT);

            DeviceStruct.CMD_SET_SIP_NEW_BASE_T sipBaseParam = new DeviceStruct.CMD_SET_SIP_NEW_BASE_T();
            DeviceStruct.SIP_NEW_IP_INFO_T tmpIpInfo = new DeviceStruct.SIP_NEW_IP_INFO_T();
            

            try
            {
                // Three direct call addresses and six backups, two for each call account. The
                // slots exist before the indexed assignments below.
                sipBaseParam.sipInfo.call_direct_addr = new DeviceStruct.SIP_NEW_IP_INFO_T[3];
                sipBaseParam.sipInfo.sip_direct_backup = new DeviceStruct.SIP_NEW_IP_INFO_T[6];
                sipBaseParam.hdr.iCmdType = 0x160;
                sipBaseParam.hdr.iVer = DeviceStruct.DEV_HEAD_VERSION;
                sipBaseParam.hdr.iLength = Marshal.SizeOf(sipBaseParam)
                    - Marshal.SizeOf(typeof(DeviceStruct.CMDHDR_T));

                sipBaseParam.sipInfo.call_strategy = cbxnsipCallMode.SelectedIndex;
                sipBaseParam.sipInfo.local_account = edtnsipLocalAccount.Text.Trim();
                sipBaseParam.sipInfo.local_password = edtnsipLocalPsw.Text.Trim();

                sipBaseParam.sipInfo.local_sip_port = (int)numnsipLocalPort.Value;
                // When checked, the server text is sent as sip_domain and the address is cleared.
                // Otherwise it is sent as the address, cut to its first 16 characters (a
                // 20-character entry keeps 16), and the domain is cleared. The port is sent either
                // way.
                if (chbxsipDomain.Checked)
                {
                    sipBaseParam.sipInfo.sip_domain = edtnsipSvrIP.Text.Trim();
                    sipBaseParam.sipInfo.sipserver_addr.address = "";
                }
                else
                {
                    if (edtnsipSvrIP.Text.Trim().Length > 16)
                        sipBaseParam.sipInfo.sipserver_addr.address = edtnsipSvrIP.Text.Trim().Substring(0, 16);
                    else
                        sipBaseParam.sipInfo.sipserver_addr.address = edtnsipSvrIP.Text.Trim();
                    sipBaseParam.sipInfo.sip_domain = "";
                }
                sipBaseParam.sipInfo.sipserver_addr.port = (int)numnsipSvrPort.Value;
                sipBaseParam.sipInfo.sip_username = edtnsipUserName.Text.Trim();

                sipBaseParam.sipInfo.register_period = (int)numnsipRegPeriod.Value;
                sipBaseParam.sipInfo.heart_beat_period = (int)numnsipSkipPeriod.Value;
                sipBaseParam.sipInfo.sip_newly_register = (int)numnsipReRegTime.Value;
                sipBaseParam.sipInfo.invate_timeout = (int)numnsipReqTimeOut.Value;
                sipBaseParam.sipInfo.accept_timeout = (int)numnsipCallAcceptTimeOut.Value;
                sipBaseParam.sipInfo.invated_timeout = (int)numnsipCalledTimeOut.Value;

                cc[0] = edtnsipCallAccount1.Text.Trim();
                cc[1] = edtnsipCallAccount2.Text.Trim();
                cc[2] = edtnsipCallAccount3.Text.Trim();

                tmpcc = concatStr(cc, 32);  //最大长度，缺少部分补0

                // concatStr combines the three primary accounts into one string, whose characters
                // become call_account.
                sipBaseParam.sipInfo.call_account = tmpcc.ToCharArray();

                cr[0] = edtnsipCallAccount1Res1.Text.Trim();
                cr[1] = edtnsipCallAccount1Res2.Text.Trim();
                cr[2] = edtnsipCallAccount2Res1.Text.Trim();
                cr[3] = edtnsipCallAccount2Res2.Text.Trim();
                cr[4] = edtnsipCallAccount3Res1.Text.Trim();
                cr[5] = edtnsipCallAccount3Res2.Text.Trim();

                tmpcr = concatStr(cr, 32);  //最大长度，缺少部分补0

                // Backup order is account 1 reserve 1, account 1 reserve 2, then the same for
                // accounts 2 and 3.
                sipBaseParam.sipInfo.call_account_backup = tmpcr.ToCharArray();


                tmpIpInfo.address = edtnsipCallIP1.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort1.Value;
                sipBaseParam.sipInfo.call_direct_addr[0] = tmpIpInfo;
                tmpIpInfo.address = edtnsipCallIP2.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort2.Value;
                sipBaseParam.sipInfo.call_direct_addr[1] = tmpIpInfo;
                tmpIpInfo.address = edtnsipCallIP3.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort3.Value;
                sipBaseParam.sipInfo.call_direct_addr[2] = tmpIpInfo;

                // The backup address slots follow the same pairing as call_account_backup: slots
                // 0–1 for call 1, 2–3 for call 2, 4–5 for call 3.
                tmpIpInfo.address = edtnsipCallIP1Res1.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort1Res1.Value;
                sipBaseParam.sipInfo.sip_direct_backup[0] = tmpIpInfo;
                tmpIpInfo.address = edtnsipCallIP1Res2.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort1Res2.Value;
                sipBaseParam.sipInfo.sip_direct_backup[1] = tmpIpInfo;
                tmpIpInfo.address = edtnsipCallIP2Res1.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort2Res1.Value;
                sipBaseParam.sipInfo.sip_direct_backup[2] = tmpIpInfo;
                tmpIpInfo.address = edtnsipCallIP2Res2.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort2Res2.Value;
                sipBaseParam.sipInfo.sip_direct_backup[3] = tmpIpInfo;
                tmpIpInfo.address = edtnsipCallIP3Res1.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort3Res1.Value;
                sipBaseParam.sipInfo.sip_direct_backup[4] = tmpIpInfo;
                tmpIpInfo.address = edtnsipCallIP3Res2.Text.Trim();
                tmpIpInfo.port = (int)numnsipCallPort3Res2.Value;
                sipBaseParam.sipInfo.sip_direct_backup[5] = tmpIpInfo;

                //28181参数
                sipBaseParam.sipInfo.gb28181_server_id = edt28181SvrID.Text.Trim();
                sipBaseParam.sipInfo.gb28181_server_field = edt28181Domain.Text.Trim();
                sipBaseParam.sipInfo.gb28181_account_auth = edt28181UserID.Text.Trim();
                sipBaseParam.sipInfo.gb28181_local_port = (int)num28181LocalPort.Value;

                sipBaseParam.sipInfo.gb28181_server.address = edt28181SvrIP.Text.Trim();
                sipBaseParam.sipInfo.gb28181_server.port = (int)num28181SvrPort.Value;
                sipBaseParam.sipInfo.gb28181_account = edt28181UserName.Text.Trim();
                sipBaseParam.sipInfo.gb28181_password = edt28181UserPsw.Text.Trim();
                sipBaseParam.sipInfo.gb28181_register_period = (int)num28181RegPeriod.Value;
                sipBaseParam.sipInfo.gb28181_heart_beat_period = (int)num28181HeartPeriod.Value;
                sipBaseParam.sipInfo.gb28181_newly_register = (int)num28181RegInterval.Value;
                sipBaseParam.sipInfo.gb28181_video_id = edt28181VideoID.Text.Trim();
                sipBaseParam.sipInfo.gb28181_alarm_level = (int)num28181AlarmLevel.Value;
                // The method is sent one above the item position, so the first item sends 1. No
                // selection (-1) sends 0.
                sipBaseParam.sipInfo.gb28181_alarm_method = cbx28181AlarmMode.SelectedIndex+1;
                sipBaseParam.sipInfo.ntp_server = edt28181NtpSvrIP.Text.Trim();
                sipBaseParam.sipInfo.ntp_interval = (int)num28181NtpInterval.Value;
                sipBaseParam.sipInfo.ntp_mode = cbx28181NtpMode.SelectedIndex;
            }
            catch
            {
            }

            this.Cursor = Cursors.WaitCursor;


            Byte[] SendBytes = CommonFun.StructToBytesArray(sipBaseParam);

            if (SendData_TcpClient(SetIP, IDST_PORT_SET, SendBytes))
                saveNewSipBaseInfo();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// An empty grid returns silently, and more than four rows shows promptlist[47]. So only
        /// one to four rows reach SetAlarmTypeInfo, which writes them to SetIP.
        /// </summary>
        private void btnhtexdAalrmSet_Click(object sender, EventArgs e)
        {
            if (grid_htexd_AlarmType.Rows.Count < 1)
                return;
            if (grid_htexd_AlarmType.Rows.Count > 4)
            {
                MessageBox.Show(promptlist[47]);
                return;
            }

            C_HT_Exd_AlarmType SetAlarm_c = new C_HT_Exd_AlarmType(grid_htexd_AlarmType);
            int rValue = SetAlarm_c.SetAlarmTypeInfo(SetIP);
            // SetAlarmTypeInfo returns 0 on success. Any other code is reported as failure.
            if (rValue == 0)
                MessageBox.Show(promptlist[0]);
            else
                MessageBox.Show(promptlist[1]);
        }

        /// <summary>
        /// Reads alarm types from SetIP. A null result shows promptlist[35] and leaves the grid as
        /// it was. Otherwise the helper fills the grid.
        /// </summary>
        private void btnhtexdGetAlarmInfo_Click(object sender, EventArgs e)
        {
            DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] AlarmTypeArr = null;
            C_HT_Exd_AlarmType GetAlarmInfo_c = new C_HT_Exd_AlarmType(grid_htexd_AlarmType);

            AlarmTypeArr = GetAlarmInfo_c.ReadAlarmTypeInfo(SetIP);
            if (AlarmTypeArr == null)
            {
                MessageBox.Show(promptlist[35]);
                return;
            }

            GetAlarmInfo_c.Show_Grid_Alarm_Info(AlarmTypeArr);
        }


        /// <summary>
        /// Each grid action wraps a fresh C_HT_Exd_AlarmType around grid_htexd_AlarmType.
        /// </summary>
        private void tsbtnhtexdAddAlarm_Click(object sender, EventArgs e)
        {
            C_HT_Exd_AlarmType Alarm_c = new C_HT_Exd_AlarmType(grid_htexd_AlarmType);
            Alarm_c.Add_AlarmType();
        }

        /// <summary>
        /// Needs a selection, and only the first selected row is edited. The new row object is
        /// replaced before use.
        /// </summary>
        private void tsbtnhtexdUpdAlarm_Click(object sender, EventArgs e)
        {
            DataGridViewRow rAlarm = new System.Windows.Forms.DataGridViewRow();
            if (grid_htexd_AlarmType.SelectedRows.Count < 1)
                return;
            rAlarm = grid_htexd_AlarmType.SelectedRows[0];
            C_HT_Exd_AlarmType Alarm_c = new C_HT_Exd_AlarmType(grid_htexd_AlarmType);
            Alarm_c.Upd_AlarmType(rAlarm);
        }

        private void tsbtnhtexdDelAlarm_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the selection check, so with no selected row the user
            // confirms and nothing is deleted.
            if (MessageBox.Show(promptlist[45], "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DataGridViewRow rAlarm = new System.Windows.Forms.DataGridViewRow();
                if (grid_htexd_AlarmType.SelectedRows.Count < 1)
                    return;
                rAlarm = grid_htexd_AlarmType.SelectedRows[0];
                C_HT_Exd_AlarmType Alarm_c = new C_HT_Exd_AlarmType(grid_htexd_AlarmType);
                Alarm_c.Del_AlarmType(rAlarm);
            }
        }

        
    }
}
