using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net;
using System.Linq;
using System.Runtime.InteropServices;

namespace ConfiguteTool
{
    public partial class DevSetFrm : Form
    {
        #region 音视频设置
        /// <summary>
        /// 设置音视频
        ///     AvResolute（分辨率）
        ///     AvCompress（压缩参数）
        ///     AvFrameRate（视频帧率）
        ///     AvCallVol（通话音量）
        ///     AvRingVol（环境音量）
        ///     AvEncode（音频编码）
        /// </summary>
        private void setAVInfo()
        {
            // The video-off option is recognised by its display text here, while sendAvCmd uses
            // index 0. Both must keep referring to the same item.
            if (cmbAvResolution.Text == "关闭视频")
            {
                DevInfoRow["AvVideoW"] = 0;
                DevInfoRow["AvVideoH"] = 0;
            }
            else
            {
                // For a value such as "1280×720", the width is stored as 1280 and the height as
                // 720.
                string[] res = cmbAvResolution.Text.Split('×');
                DevInfoRow["AvVideoW"] = Convert.ToInt32(res[0]);
                DevInfoRow["AvVideoH"] = Convert.ToInt32(res[1]);
            }
            DevInfoRow["AvCompression"] = Convert.ToInt32(numAvCompress.Value);
            DevInfoRow["AvFrameRate"] = Convert.ToInt32(numAvFrame.Value);
            DevInfoRow["AvAudioPlayVolume"] = Convert.ToInt32(numAvCallVol.Value);
            DevInfoRow["AvAudioRecordVolume"] = Convert.ToInt32(numAvRingVol.Value);
            DevInfoRow["AvAudioEncode"] = cmbAvEncode.SelectedIndex;
        }
        /// <summary>
        /// 保存IO设置
        /// </summary>
        private void setIOInfo()
        {
            DevInfoRow["IoSignalIn1"] = cmbInSta1.SelectedIndex;
            DevInfoRow["IoSignalIn2"] = cmbInSta2.SelectedIndex;
            DevInfoRow["IoSignalIn3"] = cmbInSta3.SelectedIndex;
            DevInfoRow["IoSignalIn4"] = cmbInSta4.SelectedIndex;
            DevInfoRow["IoSignalOut1"] = cmbOutSta1.SelectedIndex;
            DevInfoRow["IoSignalOut2"] = cmbOutSta2.SelectedIndex;
            DevInfoRow["IoStOutLink11"] = cmbIfOut11.SelectedIndex;
            DevInfoRow["IoStOutLink12"] = cmbIfOut21.SelectedIndex;
            DevInfoRow["IoStOutLink21"] = cmbIfOut12.SelectedIndex;
            DevInfoRow["IoStOutLink22"] = cmbIfOut22.SelectedIndex;
            DevInfoRow["IoStOutLink31"] = cmbIfOut13.SelectedIndex;
            DevInfoRow["IoStOutLink32"] = cmbIfOut23.SelectedIndex;
            DevInfoRow["IoStOutLink41"] = cmbIfOut14.SelectedIndex;
            DevInfoRow["IoStOutLink42"] = cmbIfOut24.SelectedIndex;
            DevInfoRow["IoFeedBack1"] = cmbAlarmMusic1.SelectedIndex;
            DevInfoRow["IoFeedBack2"] = cmbAlarmMusic2.SelectedIndex;
            DevInfoRow["IoFeedBack3"] = cmbAlarmMusic3.SelectedIndex;
            DevInfoRow["IoFeedBack4"] = cmbAlarmMusic4.SelectedIndex;
            DevInfoRow["IoFeedBkAddr1"] = cmbBackAddr1.SelectedIndex;
            DevInfoRow["IoFeedBkAddr2"] = cmbBackAddr2.SelectedIndex;
            DevInfoRow["IoFeedBkAddr3"] = cmbBackAddr3.SelectedIndex;
            DevInfoRow["IoFeedBkAddr4"] = cmbBackAddr4.SelectedIndex;
            DevInfoRow["IoLockTrigger"] = cmbMickOut.SelectedIndex;
            DevInfoRow["IoLockOffDelayTime"] = numLateTimes.Value;
        }
        /// <summary>
        /// 保存防区设置
        /// </summary>
        private void saveAlarmInfo()
        {
            // Uses the same inverted arm flag that setArm sends: checked gives 0 and unchecked
            // gives 1.
            if (ckbArm1.Checked)
                DevInfoRow["AlmOnOff"] = 0;
            else
                DevInfoRow["AlmOnOff"] = 1;
            if (ckbTime1.Checked)
                DevInfoRow["AlmSetFlag"] = 1;
            else
                DevInfoRow["AlmSetFlag"] = 0;
            DevInfoRow["AlmTrigerDelay"] = numDelayTs1.Value;
            DevInfoRow["AlmStarTime"] = timeToInt(edtStime1.Text);
            DevInfoRow["AlmEndTime"] = timeToInt(edtEtime1.Text);

            if (ckbArm2.Checked)
                DevInfoRow["AlmOnOff1"] = 0;
            else
                DevInfoRow["AlmOnOff1"] = 1;
            if (ckbTime2.Checked)
                DevInfoRow["AlmSetFlag1"] = 1;
            else
                DevInfoRow["AlmSetFlag1"] = 0;
            DevInfoRow["AlmTrigerDelay1"] = numDelayTs2.Value;
            DevInfoRow["AlmStarTime1"] = timeToInt(edtStime2.Text);
            DevInfoRow["AlmEndTime1"] = timeToInt(edtEtime2.Text);

            if (ckbArm3.Checked)
                DevInfoRow["AlmOnOff2"] = 0;
            else
                DevInfoRow["AlmOnOff2"] = 1;
            if (ckbTime3.Checked)
                DevInfoRow["AlmSetFlag2"] = 1;
            else
                DevInfoRow["AlmSetFlag2"] = 0;
            DevInfoRow["AlmTrigerDelay2"] = numDelayTs3.Value;
            DevInfoRow["AlmStarTime2"] = timeToInt(edtStime3.Text);
            DevInfoRow["AlmEndTime2"] = timeToInt(edtEtime3.Text);

            if (ckbArm4.Checked)
                DevInfoRow["AlmOnOff3"] = 0;
            else
                DevInfoRow["AlmOnOff3"] = 1;
            if (ckbTime4.Checked)
                DevInfoRow["AlmSetFlag3"] = 1;
            else
                DevInfoRow["AlmSetFlag3"] = 0;
            DevInfoRow["AlmTrigerDelay3"] = numDelayTs4.Value;
            DevInfoRow["AlmStarTime3"] = timeToInt(edtStime4.Text);
            DevInfoRow["AlmEndTime3"] = timeToInt(edtEtime4.Text);
        }
        /// <summary>
        /// 保存噪音抑制设置
        /// </summary>
        private void saveNoiseInfo()
        {
            DevInfoRow["NseOnOff"] = cmbnoiseOnOff.SelectedIndex;
            DevInfoRow["NseTimeOnOff"] = cmbnoiseTime.SelectedIndex;
            DevInfoRow["NseStartTime"] = timeToInt(edtnosStaTime.Text.Trim());
            DevInfoRow["NseEndTime"] = timeToInt(edtnosEndTime.Text.Trim());
            DevInfoRow["NseInterval"] = numnoiseInterval.Value;
            DevInfoRow["NseDurateTime"] = numnoiseArmTime.Value;
            DevInfoRow["NseVolume"] = numnoiseVolume.Value;
        }
        /// <summary>
        /// 保存额外设置
        /// </summary>
        private void saveExdInfo()
        {
            // Any conversion failure leaves the fields that were already set and skips the rest,
            // without telling the user.
            try
            {
                DevInfoRow["ExdCallOutVol"] = edtGBOut.Text.Trim();
                DevInfoRow["ExdBroadcastOutVol"] = edtCallOut.Text.Trim();
                DevInfoRow["ExdResetNum"] = cmbResetType.SelectedIndex;
                DevInfoRow["ExdRingTimes"] = numRingTimes.Value;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 保存输出时间段设置
        /// </summary>
        private void saveOutTimeInfo()
        {
            try
            {
                // A checked span box stores 1, meaning the output time span is active.
                if (ckxOutTimeSpan1.Checked)
                    DevInfoRow["OutTimeIsStart1"] = 1;
                else
                    DevInfoRow["OutTimeIsStart1"] = 0;
                DevInfoRow["OutTimeStartTime1"] = timeToInt(edtOutTimeStartTime1.Text);
                DevInfoRow["OutTimeEndTime1"] = timeToInt(edtOutTimeEndTime1.Text);
                DevInfoRow["OutTimeLinkMode1"] = cbxOutTimeLinkMode1.SelectedIndex;
                if (ckxOutTimeSpan2.Checked)
                    DevInfoRow["OutTimeIsStart2"] = 1;
                else
                    DevInfoRow["OutTimeIsStart2"] = 0;
                DevInfoRow["OutTimeStartTime2"] = timeToInt(edtOutTimeStartTime2.Text);
                DevInfoRow["OutTimeEndTime2"] = timeToInt(edtOutTimeEndTime2.Text);
                DevInfoRow["OutTimeLinkMode2"] = cbxOutTimeLinkMode2.SelectedIndex;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 保存SIP基本设置
        /// </summary>
        private void saveSipBaseInfo()
        {
            try
            {
                DevInfoRow["SipAccount"] = edtsipUser.Text.Trim();
                DevInfoRow["SipUserPsw"] = edtsipUserPsw.Text.Trim();
                DevInfoRow["SipServerIP"] = edtsipSvrIP.Text.Trim();
                DevInfoRow["SipServerPort"] = numsipSvrPort.Value;
                DevInfoRow["SipVideoCode"] = cbxsipVCode.Text;
                DevInfoRow["SipAudioCode"] = cbxsipACode.Text;
                DevInfoRow["SipLocalPort"] = numsipPort.Value;
                // Skip mode is stored as 0 only for the first option. Every other option is stored
                // as 1.
                if (cbxsipIsSkip.SelectedIndex == 0)
                    DevInfoRow["SipIsSkipMode"] = 0;
                else
                    DevInfoRow["SipIsSkipMode"] = 1;
                DevInfoRow["SipHeardPeriod"] = numsipSkipPerid.Value;
                DevInfoRow["SipRegPeriod"] = numsipRegPerid.Value;
                DevInfoRow["SipReRegTimes"] = numsipReregTime.Value;
                DevInfoRow["SipReqTimeOut"] = numsipReqTimeOut.Value;
                DevInfoRow["SipCallProType"] = cbxsipCallProtocol.SelectedIndex;
                DevInfoRow["SipCallID"] = edtsipCallID.Text.Trim();
            }
            catch
            {
            }
        }

         
        #region 数据命令发送
        /// <summary>
        /// Builds the base network record for a device and sends it as command type 256. The local
        /// row is updated only after the device accepts the send, so a failed send leaves the
        /// stored values unchanged.
        /// </summary>
        private void sendBaseCmd()
        {
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()
            {
                iVer = 0x6666AAAA,
                iCmdType = 256
            };
            DeviceStruct.DEVICEINFO_T devinfo = new DeviceStruct.DEVICEINFO_T();
            DeviceStruct.ZD_SETING_DEVINFO_T sendCmd = new DeviceStruct.ZD_SETING_DEVINFO_T();
            // The header's iLength counts only the bytes that follow the header, so it is the
            // whole struct size minus the header size. The same rule applies to every other
            // command built this way.
            int length = Marshal.SizeOf(sendCmd) - Marshal.SizeOf(mycmd);
            mycmd.iLength = length;
            sendCmd.Hdr = mycmd;
            devinfo.DevID = edtDevID.Text.Trim();
            devinfo.DevIP = edtDevIP.Text.Trim();
            devinfo.Alias = edtDevName.Text.Trim();
            //传数据进去之前先去左右空格
            devinfo.DevGW = edtDevGW.Text.Trim();
            devinfo.DevMASK = edtDevMask.Text.Trim();
            devinfo.DNS = edtDevDns.Text.Trim();
            devinfo.priority = Convert.ToInt32(numDevPrior.Value);
            devinfo.SipSvrIP = edtSvrIP.Text.Trim();
            devinfo.SvrUpper = edtUpperAddr.Text.Trim();
            devinfo.VideoPort = Convert.ToInt32(edtVidioPort.Text.Trim());
            devinfo.AudioPort = Convert.ToInt32(edtAudioPort.Text.Trim());
            // The MAC address is taken from the stored row rather than a text box, so this command
            // always echoes back the value already on record.
            devinfo.MacAddr = DevInfoRow["DevMacAddr"].ToString();
            devinfo.Version = edtVersion.Text.Trim();
            devinfo.RecordOnOff = Convert.ToByte(cmbRecord.SelectedIndex);
            devinfo.SetParam2 = Convert.ToByte(cmbUpdate.SelectedIndex);
            devinfo.SetParam3 = 0;
            devinfo.SvrIP = edtSvrIP.Text.Trim();
            // SetParam1 is filled only for public alarm terminals. For other types it keeps the
            // struct's default value.
            if (devType == DeviceType.PUBLIC_ALARM)
            {
                devinfo.SetParam1 = Convert.ToByte(numAlarmTimes.Value);
            }
            // The two default short-output states are filled only for gate entry devices.
            if (devType == DeviceType.GATE_ENTRY)
            {
                devinfo.shortOut1def = cmbOut1.SelectedIndex;
                devinfo.shortOut2def = cmbOut2.SelectedIndex;
            }
            sendCmd.DevInfo = devinfo;
            
            #region 发送命令
            // The command normally goes to the IP address on record. When scanType is 2, it goes
            // to netIP instead.
            SetIP = DevInfoRow["DevIP"].ToString();
            if (scanType == 2)
            {
                SetIP = netIP;
            }
            this.Cursor = Cursors.WaitCursor;
            // 发送命令
            byte[] cmdBytes = CommonFun.StrutsToBytesArray(sendCmd);
            // setBaseInfo copies the form into the local record, so it must run only after the
            // send succeeds.
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, cmdBytes))
            {
                setBaseInfo();
            }
            #endregion
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 将面板地址按固定长度补齐后拼接
        /// </summary>
        private string concactPnlStr(string[] str, int len)
        {
            string result = null;
            for (int i = 0; i < str.Length; i++)
            {
                string item = str[i].Trim();
                int padCount = len - item.Length;
                for (int j = 0; j < padCount; j++)
                {
                    item = item + '\0';
                }
                result += item;
            }
            return result;
        }
        /// <summary>
        /// 解析以逗号分隔的导出号码
        /// </summary>
        private int[] getExport(string str, int maxcount, int count)
        {
            int[] export = new int[maxcount];
            for (int i = 0; i < 8; i++)
            {
                export[i] = 0;
            }
            // If any part is missing or is not a number, the values already parsed are kept and
            // the rest stay 0. The caller never sees an exception from here.
            try
            {
                if (count > 0)
                {
                    string[] parts = str.Split(',');
                    for (int i = 0; i < count; i++)
                    {
                        export[i] = Convert.ToInt32(parts[i]);
                    }
                }
                else if (count == 0)
                {
                    string[] parts = str.Split(',');
                    export[0] = Convert.ToInt32(parts[0]);
                }
                return export;
            }
            catch
            {
                return export;
            }
        }
        /// <summary>
        /// 保存当前面板设置
        /// </summary>
        private void sendPnlCmd()
        {
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()//初始化结构体头
            {
                iVer = 0x6666AAAA,
                iCmdType = 512
            };
            DeviceStruct.KEYINFO_T keyinfo = new DeviceStruct.KEYINFO_T();
            DeviceStruct.ZD_SETING_KEYINFO_T sendCmd = new DeviceStruct.ZD_SETING_KEYINFO_T();
            byte[] keyLink = new byte[4];
            int length = Marshal.SizeOf(sendCmd) - Marshal.SizeOf(mycmd);
            mycmd.iLength = length;
            sendCmd.Hdr = mycmd;
            // Each panel contributes four addresses in a fixed order: call, ask, urgent, patrol.
            // Each address takes 32 chars, giving a 128-char block per panel.
            string[] buf1 = new string[] { edtPnlCall1.Text, edtPnlAsk1.Text, edtPnlUrgent1.Text, edtPnlPatrol1.Text };//初始化面板1
            string[] buf2 = new string[] { edtPnlCall2.Text, edtPnlAsk2.Text, edtPnlUrgent2.Text, edtPnlPatrol2.Text };//初始化面板2
            string[] buf3 = new string[] { edtPnlCall3.Text, edtPnlAsk3.Text, edtPnlUrgent3.Text, edtPnlPatrol3.Text };//初始化面板3
            string cAddr = concactPnlStr(buf1, 32);
            string cAddr1 = concactPnlStr(buf2, 32);
            string cAddr2 = concactPnlStr(buf3, 32);
            keyinfo.CallAddr = cAddr.ToCharArray();
            keyinfo.CallAddr1 = cAddr1.ToCharArray();
            keyinfo.CallAddr2 = cAddr2.ToCharArray();
            // Each button link index is sent as one byte, so the combo box index must stay within
            // 0 to 255.
            keyLink[0] = Convert.ToByte(cmbBtnLink1.SelectedIndex);
            keyLink[1] = Convert.ToByte(cmbBtnLink2.SelectedIndex);
            keyLink[2] = Convert.ToByte(cmbBtnLink3.SelectedIndex);
            keyLink[3] = Convert.ToByte(cmbBtnLink4.SelectedIndex);
            keyinfo.KeyLink = keyLink;
            // If the panel count or its export list can't be converted, Support is sent as 0.
            // Export then keeps whatever value it had.
            try
            {
                keyinfo.Support = Convert.ToInt32(numPnlCount.Value);
                keyinfo.Export = getExport(edtPnlKind.Text, 8, Convert.ToInt32(numPnlCount.Value));
            }
            catch
            {
                keyinfo.Support = 0;
            }
            sendCmd.KeyInfo = keyinfo;

            #region 发送命令
            this.Cursor = Cursors.WaitCursor;
            byte[] cmdBytes = CommonFun.StrutsToBytesArray(sendCmd);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, cmdBytes))
            {
                setPnlInfo();
            }
            #endregion
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 保存当前音视频设置
        /// </summary>
        private void sendAvCmd()
        {
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()//初始化结构体头
            {
                iVer = 0x6666AAAA,
                iCmdType = 1280
            };
            DeviceStruct.AVINFO_T avInfo = new DeviceStruct.AVINFO_T();
            DeviceStruct.ZD_SETING_AVINFO_T sendCmd = new DeviceStruct.ZD_SETING_AVINFO_T();

            int length = Marshal.SizeOf(sendCmd) - Marshal.SizeOf(mycmd);
            mycmd.iLength = length;
            sendCmd.Hdr = mycmd;


            //设置视频的显示参数
            if (cmbAvResolution.SelectedIndex == 0)//为0则关闭视频传输
            {
                avInfo.VideoW = 0;
                avInfo.VideoH = 0;
            }
            else
            {
                // Resolution items are written as width×height. For example, "1280×720" gives
                // VideoW 1280 and VideoH 720.
                string[] res = cmbAvResolution.Text.Split('×');
                avInfo.VideoW = Convert.ToInt32(res[0]);
                avInfo.VideoH = Convert.ToInt32(res[1]);
            }
            avInfo.Compression = Convert.ToInt32(numAvCompress.Value);
            avInfo.FrameRate = Convert.ToInt32(numAvFrame.Value);
            avInfo.AudioPlayVolume = Convert.ToInt32(numAvCallVol.Value);
            avInfo.AudioRecordVolume = Convert.ToInt32(numAvRingVol.Value);
            avInfo.AudioEncode = cmbAvEncode.SelectedIndex;
            sendCmd.AVInfo = avInfo;

            #region 发送命令
            this.Cursor = Cursors.WaitCursor;
            byte[] cmdBytes = CommonFun.StrutsToBytesArray(sendCmd);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, cmdBytes))
            {
                setAVInfo();
            }
            #endregion
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 发送操作指令（强制挂断、复位等）
        /// </summary>
        private void sendOpCmd(int cmdInt)
        {
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()//初始化结构体头
            {
                iVer = 0x6666AAAA,
                iCmdType = cmdInt
            };
            DeviceStruct.SET_FORCE_HUNGUP_RESET_T sendCmd = new DeviceStruct.SET_FORCE_HUNGUP_RESET_T();
            int length = Marshal.SizeOf(sendCmd) - Marshal.SizeOf(mycmd);
            mycmd.iLength = length;
            sendCmd.Hdr = mycmd;
            sendCmd.iDevNum = DevInfoRow["DevID"].ToString();

            this.Cursor = Cursors.WaitCursor;
            TcpClient socket = new TcpClient();
            IPEndPoint endpoint1;
            try
            {
                endpoint1 = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
                // TryConnect returns null when it can't connect within 3000 ms. The user is then
                // told the network connection failed, and nothing is sent.
                socket = CommonFun.TryConnect(endpoint1, 3000);
                if (socket == null)
                {
                    this.Cursor = Cursors.Default;
                    if (promptlist != null)
                    {
                        MessageBox.Show(promptlist[15]);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检查网络！");
                    }
                    return;
                }
                socket.ReceiveTimeout = 3000;
                NetworkStream client = socket.GetStream();
                byte[] cmdBytes = CommonFun.StrutsToBytesArray(sendCmd);
                // No reply is read. The success message only means the bytes were written without
                // an exception.
                client.Write(cmdBytes, 0, cmdBytes.Length);
                client.Close();
                socket.Close();
                // promptlist supplies localized messages: index 15 for connection failure, 2 for
                // success and 3 for failure. The Chinese literals are used when the list is
                // absent.
                if (promptlist != null)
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
                this.Cursor = Cursors.Default;
                // Any exception during connect, write or close ends up here. Because of this,
                // socket is created up front so that it is never null in this block.
                socket.Close();
                if (promptlist != null)
                {
                    MessageBox.Show(promptlist[3]);
                }
                else
                {
                    MessageBox.Show("操作失败！");
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 设置IO
        ///     InSta（信号输入）
        ///     OutSta（信号输出） 
        ///     IfOut（状态联动）
        ///     AlarmMusic（反馈音乐）
        ///     BackAddr（互锁联动）
        ///     MickOut（开锁方式）
        ///     LateTimes（延迟时间）
        /// </summary>
        private void sendIoCmd()
        {
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()//初始化结构体头
            {
                iVer = 0x6666AAAA,
                iCmdType = 768
            };
            DeviceStruct.STINFO_T stInfo = new DeviceStruct.STINFO_T();
            DeviceStruct.ZD_SETING_STINFO_T sendCmd = new DeviceStruct.ZD_SETING_STINFO_T();
            int length = Marshal.SizeOf(sendCmd) - Marshal.SizeOf(mycmd);
            mycmd.iLength = length;
            sendCmd.Hdr = mycmd;
            //信号输入
            int[] SignalIn = new int[4];
            int[] FeedBack = new int[4];
            int[] FeedBkAddr = new int[4];
            int[] SignalOut = new int[2];
            int[] StOutLink = new int[8];
            SignalIn[0] = cmbInSta1.SelectedIndex;
            SignalIn[1] = cmbInSta2.SelectedIndex;
            SignalIn[2] = cmbInSta3.SelectedIndex;
            SignalIn[3] = cmbInSta4.SelectedIndex;
            // 初始化反馈音乐
            FeedBack[0] = cmbAlarmMusic1.SelectedIndex;
            FeedBack[1] = cmbAlarmMusic2.SelectedIndex;
            FeedBack[2] = cmbAlarmMusic3.SelectedIndex;
            FeedBack[3] = cmbAlarmMusic4.SelectedIndex;
            //输出信号
            SignalOut[0] = cmbOutSta1.SelectedIndex;
            SignalOut[1] = cmbOutSta2.SelectedIndex;
            //初始化状态联动
            StOutLink[0] = cmbIfOut11.SelectedIndex;
            StOutLink[1] = cmbIfOut21.SelectedIndex;
            StOutLink[2] = cmbIfOut12.SelectedIndex;
            StOutLink[3] = cmbIfOut22.SelectedIndex;
            StOutLink[4] = cmbIfOut13.SelectedIndex;
            StOutLink[5] = cmbIfOut23.SelectedIndex;
            StOutLink[6] = cmbIfOut14.SelectedIndex;
            StOutLink[7] = cmbIfOut24.SelectedIndex;
            //初始化互锁联动
            FeedBkAddr[0] = cmbBackAddr1.SelectedIndex;
            FeedBkAddr[1] = cmbBackAddr2.SelectedIndex;
            FeedBkAddr[2] = cmbBackAddr3.SelectedIndex;
            FeedBkAddr[3] = cmbBackAddr4.SelectedIndex;

            stInfo.SignalIn = SignalIn;
            stInfo.FeedBack = FeedBack;
            stInfo.StOutLink = StOutLink;
            stInfo.FeedBkAddr = FeedBkAddr;
            stInfo.SignalOut = SignalOut;
            // The lock-off delay goes to the device as an int. The stored row receives the raw
            // decimal from the control.
            stInfo.LockOffDelayTime = Convert.ToInt32(numLateTimes.Value);
            stInfo.LockTrigger = cmbMickOut.SelectedIndex;
            sendCmd.StInfo = stInfo;

            #region 发送命令
            this.Cursor = Cursors.WaitCursor;
            byte[] cmdBytes = CommonFun.StrutsToBytesArray(sendCmd);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, cmdBytes))
            {
                setIOInfo();
            }
            #endregion
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 设置截防型防区信息
        /// </summary>
        private void setArm()
        {
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()//初始化结构体头
            {
                iVer = 0x6666AAAA,
                iCmdType = 288
            };
            DeviceStruct.ZD_SETING_ALARM_T sendCmd = new DeviceStruct.ZD_SETING_ALARM_T();
            int length = Marshal.SizeOf(sendCmd) - Marshal.SizeOf(mycmd);
            mycmd.iLength = length;
            sendCmd.Hdr = mycmd;
            // The four alarm zones map to array slots 0 to 3, and saveAlarmInfo stores them under
            // the suffixes "", 1, 2 and 3.
            DeviceStruct.ALARM_TIME_T[] alarmT = new DeviceStruct.ALARM_TIME_T[4];
            // 布防状态初始化
            if (ckbArm1.Checked)
                alarmT[0].OnOff = 0;
            else
                alarmT[0].OnOff = 1;
            // SetFlag is 1 when the zone uses its time window (StarTime to EndTime).
            if (ckbTime1.Checked)
                alarmT[0].SetFlag = 1;
            else
                alarmT[0].SetFlag = 0;
            // Start and end times use the packed hour/minute encoding from timeToInt.
            alarmT[0].TrigerDelay = Convert.ToInt32(numDelayTs1.Value);
            alarmT[0].StarTime = timeToInt(edtStime1.Text);
            alarmT[0].EndTime = timeToInt(edtEtime1.Text);

            if (ckbArm2.Checked)
                alarmT[1].OnOff = 0;
            else
                alarmT[1].OnOff = 1;
            if (ckbTime2.Checked)
                alarmT[1].SetFlag = 1;
            else
                alarmT[1].SetFlag = 0;
            alarmT[1].TrigerDelay = Convert.ToInt32(numDelayTs2.Value);
            alarmT[1].StarTime = timeToInt(edtStime2.Text);
            alarmT[1].EndTime = timeToInt(edtEtime2.Text);

            if (ckbArm3.Checked)
                alarmT[2].OnOff = 0;
            else
                alarmT[2].OnOff = 1;
            if (ckbTime3.Checked)
                alarmT[2].SetFlag = 1;
            else
                alarmT[2].SetFlag = 0;
            alarmT[2].TrigerDelay = Convert.ToInt32(numDelayTs3.Value);
            alarmT[2].StarTime = timeToInt(edtStime3.Text);
            alarmT[2].EndTime = timeToInt(edtEtime3.Text);

            if (ckbArm4.Checked)
                alarmT[3].OnOff = 0;
            else
                alarmT[3].OnOff = 1;
            if (ckbTime4.Checked)
                alarmT[3].SetFlag = 1;
            else
                alarmT[3].SetFlag = 0;
            alarmT[3].TrigerDelay = Convert.ToInt32(numDelayTs4.Value);
            alarmT[3].StarTime = timeToInt(edtStime4.Text);
            alarmT[3].EndTime = timeToInt(edtEtime4.Text);
            sendCmd.AlarmT = alarmT;


            #region 发送命令
            this.Cursor = Cursors.WaitCursor;
            byte[] cmdBytes = CommonFun.StrutsToBytesArray(sendCmd);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, cmdBytes))
            {
                // The zone values are written to the local row only after the device accepts the
                // command.
                saveAlarmInfo();
            }
            #endregion

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 设置噪音抑制功能
        /// </summary>
        private void SetNoise()
        {
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()//初始化结构体头
            {
                iVer = 0x6666AAAA,
                iCmdType = 1024
            };
            DeviceStruct.ALARM_NOISE_T noise = new DeviceStruct.ALARM_NOISE_T();
            DeviceStruct.ZD_SETING_NOISE_T sendCmd = new DeviceStruct.ZD_SETING_NOISE_T();
            // Unlike the other commands, this one doesn't change the cursor.
            mycmd.iLength = Marshal.SizeOf(noise);
            noise.OnOff = cmbnoiseOnOff.SelectedIndex;
            noise.ZoneTime = cmbnoiseTime.SelectedIndex;
            noise.StarTime = timeToInt(edtnosStaTime.Text);
            noise.EndTime = timeToInt(edtnosEndTime.Text);
            noise.PassTime = Convert.ToInt32(numnoiseInterval.Value);
            noise.Duration = Convert.ToInt32(numnoiseArmTime.Value);
            noise.Volume = Convert.ToInt32(numnoiseVolume.Value);
            sendCmd.Hdr = mycmd;
            sendCmd.NoiseT = noise;


            #region 发送命令
            byte[] cmdBytes = CommonFun.StrutsToBytesArray(sendCmd);
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, cmdBytes))
            {
                saveNoiseInfo();
            }
            #endregion
        }
        /// <summary>
        /// 将IP地址字符串换算为整数
        /// </summary>
        private int IPToInt(string IPstr)
        {
            string[] parts = IPstr.Split('.');
            int value = Convert.ToInt32(parts[0]) * 256 + Convert.ToInt32(parts[1]) * 256 + Convert.ToInt32(parts[2]) * 256 + Convert.ToInt32(parts[3]);
            return value;
        }
        /// <summary>
        /// 整合的发送额外命令
        ///     BroadExport（广播导出）
        ///     TalkExport（通话导出）
        ///     DaysRestart（重启天数）
        /// </summary>
        private void SetExInfo()
        {
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(SetIP), 34952);
            DeviceStruct.CMDHDR_T mycmd = new DeviceStruct.CMDHDR_T()//初始化结构体头
            {
                iVer = 0x6666AAAA,
                iCmdType = 1792
            };
            DeviceStruct.ZD_SETING_ADDITIONAL_T SendCmd = new DeviceStruct.ZD_SETING_ADDITIONAL_T();
            DeviceStruct.ADDITIONAL_INFO_T Sendcmd = new DeviceStruct.ADDITIONAL_INFO_T();
            int length = Marshal.SizeOf(SendCmd) - 16;
            mycmd.iLength = length;
            Sendcmd.BroadcastExport = new int[8];
            Sendcmd.TalkExport = new int[8];

            // In this command the header's iVer field carries the value computed from the device
            // IP instead of the fixed marker used by the other commands.
            mycmd.iVer = IPToInt(DevInfoRow["DevIP"].ToString());
            // Panel count index 0 is treated the same as one panel, so one broadcast number and
            // one talk number are parsed. Higher indexes parse that many comma-separated numbers,
            // up to 8.
            if (cbbPanelCount.SelectedIndex == 0) //设置额外信息 广播和通话号码
            {
                Sendcmd.BroadcastExport = getExport(edtGBOut.Text.Trim(), 8, 1);
                Sendcmd.TalkExport = getExport(edtCallOut.Text.Trim(), 8, 1);
            }
            else
            {
                Sendcmd.BroadcastExport = getExport(edtGBOut.Text.Trim(), 8, cbbPanelCount.SelectedIndex);
                Sendcmd.TalkExport = getExport(edtCallOut.Text.Trim(), 8, cbbPanelCount.SelectedIndex);
            }
            //下面是设置相机重启天数提示信息
            if (cmbResetType.SelectedIndex == 0 || cmbResetType.SelectedIndex == 1)
            {
                Sendcmd.DaysRestart = cmbResetType.SelectedIndex;
            }
            if (cmbResetType.SelectedIndex == 2)
            {
                Sendcmd.DaysRestart = 3;
            }
            if (cmbResetType.SelectedIndex == 3)
            {
                Sendcmd.DaysRestart = 5;
            }
            if (cmbResetType.SelectedIndex == 4)
            {
                Sendcmd.DaysRestart = 7;
            }
            Sendcmd.RingTimes = (int)numRingTimes.Value;
            SendCmd.Hdr = mycmd;
            SendCmd.ExdInfo = Sendcmd;


            #region 发送命令
            byte[] cmdBytes = CommonFun.StrutsToBytesArray(SendCmd);
            // The result of the send is ignored, so nothing is written to the local record here.
            // saveExdInfo handles that separately.
            SendData_TcpClient(SetIP, IDST_PORT_SET, cmdBytes);
            #endregion
        }
        #endregion
        /// <summary>
        /// 算法时间       
        /// </summary>
        private string strToTime(string timestr)
        {
            string hour, min;
            string outTime = "0000";
            timestr.Count();
            if (timestr == "0")
            {
                timestr = "0000";//timestr为0时赋值为0000
            }
            else
            {
                try //时间转化 
                {
                    hour = timestr.Substring(0, timestr.Count() - 2);//取该时间的前面两位
                    min = timestr.Substring(timestr.Count() - 2, 2);//取该时间的后面两位
                    int hour_ = Convert.ToInt32(hour, 16);
                    int min_ = Convert.ToInt32(min, 16);
                    hour = hour_.ToString();
                    min = min_.ToString();
                    if (hour.Count() == 1)
                    {
                        outTime = '0' + hour;
                    }
                    else
                    {
                        outTime = hour;
                    }
                    if (min.Count() == 1)
                    {
                        outTime = outTime + '0' + min;
                    }
                    else
                    {
                        outTime += min;
                    }
                }
                catch //转换错误
                {
                    outTime = "0000";
                }
            }
            return outTime;

        }
        /// <summary>
        /// Packs "HH:mm" into one int with the hour in the high byte and the minute in the low
        /// byte. For example, "08:30" becomes hex 08 and 1e, which is 0x081E, or 2078. Input
        /// without a ':' or with non-numeric parts throws an exception.
        /// </summary>
        private int timeToInt(string strtime)
        {
            string[] time = strtime.Split(':');
            string strint = "";
            string str1 = Convert.ToString(Convert.ToInt32(time[0]), 16); //时
            string str2 = Convert.ToString(Convert.ToInt32(time[1]), 16);//分
            // Each part is padded to two hex digits, so the minute always takes exactly the low
            // byte.
            if(str1.Length==1)
                str1 = '0'+str1;
            if(str2.Length==1)
                str2 = '0' + str2;
            strint = str1 + str2;
            int time_int = Convert.ToInt32(strint, 16);
            return time_int;
        }
        #endregion
    }
}
