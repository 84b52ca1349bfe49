using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO.Ports;
using PhoneCid;
using System.Timers;
using Microsoft.Win32;
namespace ConfiguteTool
{ 
    public partial class DevSetFrm : Form
    {
      
        //设置提示信息
        private void setTip()
        {
            // When promptlist is loaded (a language file), its entries 8 to 14 replace the
            // built-in Chinese tooltips.
            if (promptlist != null)
            {
                tipDevSet.SetToolTip(edtDevID, promptlist[8]);
                tipDevSet.SetToolTip(edtUpperAddr, promptlist[9]);
                tipDevSet.SetToolTip(edtPnlKind, promptlist[10]);
                tipDevSet.SetToolTip(numAvCallVol, promptlist[11]);
                tipDevSet.SetToolTip(numAvCompress, promptlist[12]);
                tipDevSet.SetToolTip(numAvFrame, promptlist[13]);
                tipDevSet.SetToolTip(cmbAvEncode, promptlist[14]);
            }
            else
            {
                tipDevSet.SetToolTip(edtDevID, "8位ID号，不能为空");
                tipDevSet.SetToolTip(edtUpperAddr, "填写8位话筒或管理中心ID号，用来呼叫转移,30000001为管理中心ID");
                tipDevSet.SetToolTip(edtPnlKind, "例：0,0,0,0,0,0,0,0表示8个分面板音频都是自带喇叭输出");
                tipDevSet.SetToolTip(numAvCallVol, "音量调到5或6效果比较好");
                tipDevSet.SetToolTip(numAvCompress, "压缩率越低视频质量越高，传输所占带宽也高，压缩率为4综合效果比较好");
                tipDevSet.SetToolTip(numAvFrame, "帧率越高视频质量越高，传输所占的带宽高，调到10-15比较合理");
                tipDevSet.SetToolTip(cmbAvEncode, "默认为PCM");
            }
        }
    
        //设置告警布防参数
        private void setOutArm()
        {
            IPEndPoint ipEP = new IPEndPoint(IPAddress.Parse(SetIP), 34952);

            DeviceStruct.CMDHDR_T tmpCmdHdrT = new DeviceStruct.CMDHDR_T();

            tmpCmdHdrT.iVer = 0x6666AAAA;
            tmpCmdHdrT.iCmdType = 0x1000;   // 0x1000 设置
           
            DeviceStruct.ZD_SETING_OUTLINK_TIME_T tmpOutTimeInfoT = new DeviceStruct.ZD_SETING_OUTLINK_TIME_T();
            // iLength counts only the payload after the header. For example, a 100-byte struct
            // with a 16-byte header gives 84.
            tmpCmdHdrT.iLength = Marshal.SizeOf(tmpOutTimeInfoT) - Marshal.SizeOf(tmpCmdHdrT);

           
            tmpOutTimeInfoT.Hdr = tmpCmdHdrT;

            // The device expects exactly two alarm outputs. The marshalled struct layout fixes
            // this array length, so a different size would break the byte image.
            DeviceStruct.OUTLINK_TIME_T[] tmpAlarmT = new DeviceStruct.OUTLINK_TIME_T[2];


            tmpAlarmT[0].LinkMode = cbxOutTimeLinkMode1.SelectedIndex;

            if (ckxOutTimeSpan1.Checked==true)
            {
                tmpAlarmT[0].SetFlag = 1;
            }
            else
            {
                tmpAlarmT[0].SetFlag = 0;

            }


            // Times are converted from the edit text by timeToInt into the integer form the device
            // struct stores.
            tmpAlarmT[0].StarTime = timeToInt(edtOutTimeStartTime1.Text);
            tmpAlarmT[0].EndTime = timeToInt(edtOutTimeEndTime1.Text);



            tmpAlarmT[1].LinkMode = cbxOutTimeLinkMode2.SelectedIndex;
            if (ckxOutTimeSpan2.Checked == true)
            {
                tmpAlarmT[1].SetFlag = 1;
            }
            else
            {
                tmpAlarmT[1].SetFlag = 0;
            }
            tmpAlarmT[1].StarTime = timeToInt(edtOutTimeStartTime2.Text);
            tmpAlarmT[1].EndTime = timeToInt(edtOutTimeEndTime2.Text);


            tmpOutTimeInfoT.AlarmT = tmpAlarmT;

            this.Cursor = Cursors.WaitCursor;   // 该操作可能耗时较多

            Byte[] bytes = CommonFun.StrutsToBytesArray(tmpOutTimeInfoT);

            // 发送信息  

            if (SendData_TcpClient(SetIP, IDST_PORT_SET,bytes)==true)
            {
                // 保存配置信息
                saveOutTimeInfo ();
            }

            this.Cursor = Cursors.Default;
        }


        //设置告警布防参数 设备为三组参数
        private void setOutArm_3()
        {
            DeviceStruct.CMDHDR_T tmpCmdHdrT = new DeviceStruct.CMDHDR_T();

            tmpCmdHdrT.iVer = 0x6666AAAA;
            tmpCmdHdrT.iCmdType = 0x1000;   // 0x1000 设置


            DeviceStruct.ZD_SETING_OUTLINK_TIME_3_T tmpOutTimeInfoT = new DeviceStruct.ZD_SETING_OUTLINK_TIME_3_T();
            // As in setOutArm, the length excludes the header. This variant carries three
            // start/end periods per output instead of one.
            tmpCmdHdrT.iLength = Marshal.SizeOf(tmpOutTimeInfoT) - Marshal.SizeOf(tmpCmdHdrT);


            tmpOutTimeInfoT.Hdr = tmpCmdHdrT;

            DeviceStruct.OUTLINK_TIME_3_T[] tmpAlarmT = new DeviceStruct.OUTLINK_TIME_3_T[2];


            tmpAlarmT[0].LinkMode = cbxOutTimeLinkMode1.SelectedIndex;

            if (ckxOutTimeSpan1.Checked == true)
            {
                tmpAlarmT[0].SetFlag = 1;
            }
            else
            {
                tmpAlarmT[0].SetFlag = 0;

            }
            //第一组

            tmpAlarmT[0].Period1.StarTime = timeToInt(edtOutTimeStartTime1.Text);
            tmpAlarmT[0].Period1.EndTime = timeToInt(edtOutTimeEndTime1.Text);

            //第二组
              tmpAlarmT[0].Period2.StarTime = timeToInt(edtOutTimeStartTime12.Text);
              tmpAlarmT[0].Period2.EndTime = timeToInt(edtOutTimeEndTime12.Text);

              //第三组
              tmpAlarmT[0].Period3.StarTime = timeToInt(edtOutTimeStartTime13.Text);
              tmpAlarmT[0].Period3.EndTime = timeToInt(edtOutTimeEndTime13.Text);



            tmpAlarmT[1].LinkMode = cbxOutTimeLinkMode2.SelectedIndex;
            if (ckxOutTimeSpan2.Checked == true)
            {
                tmpAlarmT[1].SetFlag = 1;
            }
            else
            {
                tmpAlarmT[1].SetFlag = 0;
            }
             //第一组
            tmpAlarmT[1].Period1.StarTime = timeToInt(edtOutTimeStartTime2.Text);
            tmpAlarmT[1].Period1.EndTime = timeToInt(edtOutTimeEndTime2.Text);
            //第二组
            tmpAlarmT[1].Period2.StarTime = timeToInt(edtOutTimeStartTime22.Text);
            tmpAlarmT[1].Period2.EndTime = timeToInt(edtOutTimeEndTime22.Text);

              //第三组
            tmpAlarmT[1].Period3.StarTime = timeToInt(edtOutTimeStartTime23.Text);
            tmpAlarmT[1].Period3.EndTime = timeToInt(edtOutTimeEndTime23.Text);


            tmpOutTimeInfoT.AlarmT = tmpAlarmT;

           
            Byte[] bytes = CommonFun.StrutsToBytesArray(tmpOutTimeInfoT);
            this.Cursor = Cursors.WaitCursor;   // 该操作可能耗时较多
            // 发送信息
            if (SendData_TcpClient(SetIP,34952,bytes) == true)
            {
                // 保存配置信息
                saveOutTimeInfo();
               
            }
           


            this.Cursor = Cursors.Default;
        }
        
        //退出设置
        private void button6_Click(object sender, EventArgs e)
        {
          
        }

        //设置基本参数
        private void btnBase_Click(object sender, EventArgs e)
        {
           sendBaseCmd();
        }

        //重新开机
        private void button1_Click(object sender, EventArgs e)
        {
          
            sendOpCmd(0x114);
        }
        
        //恢复出厂
        private void button2_Click(object sender, EventArgs e)
        {
            // Factory reset is sent only to device type 1. Type 2 only gets a message, and other
            // types do nothing.
            if (devType == 1)
            {
                sendOpCmd(0x119);
            }
            if (devType == 2)
            {
                if (promptlist != null)
                {
                    MessageBox.Show(promptlist[4]);
                 
                }
                else
                {
                    MessageBox.Show("话筒不能复位！");
                }
            }
            
        }
        //设置面板参数
        private void btnPnl_Click(object sender, EventArgs e)
        {
            sendPnlCmd();
        }
        // 设置音频视频
        private void btnAV_Click(object sender, EventArgs e)
        {
            sendAvCmd();
        }

        // 设置串口
        private void button4_Click(object sender, EventArgs e)
        {
            sendIoCmd();
        }
         
     //设置告警信息
        private void btnSetArm_Click(object sender, EventArgs e)
        {
           
            setArm();
          
        }
         
        //使能告警1
        private void ckbArm1_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm1.Checked == true)
            {
                grpboxAlarm1.Enabled = true;
            }
            else
            {
                grpboxAlarm1.Enabled = false;
            }
        }

        //状态改变事件
        private void ckbArm1_CheckStateChanged(object sender, EventArgs e)
        {
        }
        private void ckbTime1_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTime1.Checked == true)
            {
                edtStime1.Enabled = true;
                edtEtime1.Enabled = true;
            }
            else
            {
                edtStime1.Enabled = false;
                edtEtime1.Enabled = false;
            }
        }

        // 使能告警时间2
        private void ckbArm2_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm2.Checked == true)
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
            if (ckbTime2.Checked == true)
            {
                edtStime2.Enabled = true;
                edtEtime2.Enabled = true;
            }
            else
            {
                edtStime2.Enabled = false;
                edtEtime2.Enabled = false;
            }
        }
        private void ckbTime3_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTime3.Checked == true)
            {
                edtStime3.Enabled = true;
                edtEtime3.Enabled = true;
            }
            else
            {
                edtStime3.Enabled = false;
                edtEtime3.Enabled = false;
            }
        }
        private void ckbTime4_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTime4.Checked == true)
            {
                edtStime4.Enabled = true;
                edtEtime4.Enabled = true;
            }
            else
            {
                edtStime4.Enabled = false;
                edtEtime4.Enabled = false;
            }
        }
        //使能告警时间3
        private void ckbArm3_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm3.Checked == true)
            {
                grpboxAlarm3.Enabled = true;
            }
            else
            {
                grpboxAlarm3.Enabled = false;
            }
        }

 //使能告警时间4
        private void ckbArm4_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbArm4.Checked == true)
            {
                grpboxAlarm4.Enabled = true;
            }
            else
            {
                grpboxAlarm4.Enabled = false;
            }
        }

        //使用http协议更新程序
        private void button1_Click_1(object sender, EventArgs e)
        {
           
            if (devType == 1)
            {
                string strDevIp = DevInfoRow["DevIP"].ToString();
                // The local HTTP file server is started before the update dialog so the device can
                // fetch the firmware from this PC.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\hfs.exe");
                HttpSetFrm httpObj = new HttpSetFrm(strDevIp, 34952);
                httpObj.ShowInTaskbar = false;
                httpObj.ShowDialog();
            }
            else
            {
                if (promptlist != null)
                {
                    MessageBox.Show(promptlist[5]);
                }
                else
                {
                    MessageBox.Show("话筒不能用该升级方式升级！");
                }
            }
            
        
            
        }

        //噪声参数设置
        private void btnnoiseSet_Click(object sender, EventArgs e)
        {
            SetNoise();
        }

        //版权LOGO设置
        private void btnUpdHtLogo_Click(object sender, EventArgs e)
        {
            //选择并上传文件
            string strDevIp = DevInfoRow["DevIP"].ToString();
            if (fdlgOpen.ShowDialog() == DialogResult.OK)
            {
                //上传文件

                FtpClient ftpClient_c = new FtpClient(strDevIp, "", "");
                string srcPath = fdlgOpen.FileName;
                FileInfo fileInfo_c = new FileInfo(srcPath);
                //检验文件
                if (fileInfo_c.Name == "LOGO_CH.bmp" || fileInfo_c.Name == "LOGO_EN.bmp")
                {

                    // The logo is written into FlashDev/IMAGE under its own name, replacing the
                    // device's existing logo of that name.
                    string dstPath = "ftp://" + strDevIp + "//" + "FlashDev" + "//" + "IMAGE" + "//" + fileInfo_c.Name;
                    bool bResult = ftpClient_c.UpLoad(strDevIp, srcPath, dstPath);
                }
            }
        }

        // 第二路耳机告警输出设置
        private void btnAudioOut_Click(object sender, EventArgs e)
        {
            SetExInfo();
        }

        // 根据分面板数量设置输出mask

        private void cbbPanelCount_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The mask gives one digit per sub-panel, separated by commas. Indexes 0 and 1 both
            // allow a single digit, and index n allows n digits.
            switch (cbbPanelCount.SelectedIndex)
            {
                case 0:
                    edtGBOut.Mask = "0";
                    edtCallOut.Mask = "0";
                    break;
                case 1:
                    edtGBOut.Mask = "0";
                    edtCallOut.Mask = "0";
                    break;
                case 2:
                    edtGBOut.Mask = "0,0";
                    edtCallOut.Mask = "0,0";
                    break;
                case 3:
                    edtGBOut.Mask = "0,0,0";
                    edtCallOut.Mask = "0,0,0";
                    break;
                case 4:
                    edtGBOut.Mask = "0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0";
                    break;
                case 5:
                    edtGBOut.Mask = "0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0";
                    break;
                case 6:
                    edtGBOut.Mask = "0,0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0,0";
                    break;
                case 7:
                    edtGBOut.Mask = "0,0,0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0,0,0";
                    break;
                case 8:
                    edtGBOut.Mask = "0,0,0,0,0,0,0,0";
                    edtCallOut.Mask = "0,0,0,0,0,0,0,0";
                    break;
                default:
                    edtGBOut.Mask = "0";
                    edtCallOut.Mask = "0";
                    break;
            }

        }
       
         /// 二路设置
        private void btnExd2OutSet_Click(object sender, EventArgs e)
        {
            // The device reports whether it supports one or three periods per output. Any other
            // value sends nothing.
            if (iOutTimeperiods == 1)
            {
                setOutArm();
            }
            else if (iOutTimeperiods == 3)
            {
                setOutArm_3();
            }
        }

        //使用IP通信时，先检查设备网段是否跟本机一样
        private void CheckNetWrokThd()
        {
            try
            {
                IPEndPoint ep = new IPEndPoint(IPAddress.Parse(edtDevIP.Text.Trim()), 34952);
                // If no TCP connection opens within 3000 ms, the LAN/WAN check is skipped, because
                // the following FTP probes would fail or hang.
                if (CommonFun.ConSocket(ep, 3000) == false)
                {
                    if (promptlist != null)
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
                if (promptlist != null)
                {
                    MessageBox.Show(promptlist[7]);
                }
                else
                {
                    MessageBox.Show("Ip地址格式有误！");
                }
                return;
            }
            // CheckLanOrWan touches radio buttons, so when this runs off the UI thread it must go
            // through Invoke.
            dlgCheckNet newD = CheckLanOrWan;

            if (this.InvokeRequired)
            {
                this.Invoke(newD);
            }

            else
            {
                CheckLanOrWan();
            }


        }
         

        /// <summary>
        /// WAN mode is marked by NatServer.txt in ResidentFlash, or in UserDev when ResidentFlash
        /// is absent. If neither directory exists, the radio buttons are left unchanged.
        /// </summary>
        private void CheckLanOrWan()
        {
            string strDevIp = DevInfoRow["DevIP"].ToString();
            FtpClient ftpClient_c = new FtpClient(strDevIp, "", "");
            
            string hostAddress="ftp://"+strDevIp;

            ftpClient_c.CreateFile("");
            string filPath = Application.StartupPath + "\\NatServer.txt";

            if (ftpClient_c.FileIsExist(hostAddress, "ResidentFlash") == true)
            {
                if (ftpClient_c.FileIsExist(hostAddress + "//ResidentFlash", "NatServer.txt") == true)
                {
                    rbtnWan.Select();
                }
                else
                {
                    rbtnLan.Select();
                }
            }
            else
            {
                if (ftpClient_c.FileIsExist(hostAddress, "UserDev") == true)
                {
                    if (ftpClient_c.FileIsExist(hostAddress + "//UserDev", "NatServer.txt") == true)
                    {
                        rbtnWan.Select();
                    }
                    else
                    {
                        rbtnLan.Select();
                    }
                }
            }
        }
       

        //设置内网外网
        private void btnSetLanWan_Click(object sender, EventArgs e)
        {
            string strDevIp = DevInfoRow["DevIP"].ToString();
            try
            {
                FtpClient ftpClient_c = new FtpClient(strDevIp, "", "");

                string type_path1 = "ftp://" + strDevIp + "//" + "ResidentFlash";
                string type_path2 = "ftp://" + strDevIp + "//" + "UserDev";


                string hostAddress = "ftp://" + strDevIp;

                ftpClient_c.CreateFile("");
                string filPath = Application.StartupPath + "\\NatServer.txt";

                // NatServer.txt goes into the same directory that CheckLanOrWan probes, so its
                // later check reads back what this writes. ResidentFlash takes priority over
                // UserDev.
                if (ftpClient_c.FileIsExist(hostAddress, "ResidentFlash") == true)
                {
                    hostAddress = "ftp://" + strDevIp + "//" + "ResidentFlash";

                }
                else if(ftpClient_c.FileIsExist(hostAddress, "UserDev") == true)
                {
                    hostAddress = "ftp://" + strDevIp + "//" + "UserDev";
                }
              
                string dstPath = "";
                //外网
                if (rbtnLan.Checked == true)
                {
                    dstPath = hostAddress + "//" + "NatServer.txt";
                    ftpClient_c.Delete(dstPath);
                }
                else if (rbtnWan.Checked == true)//内网
                {
                    dstPath = hostAddress + "//" + "NatServer.txt";
                    ftpClient_c.UpLoad(strDevIp, filPath, dstPath);
                }

                if (promptlist != null)
                {
                    MessageBox.Show(promptlist[0]);
                }
                else
                {
                    MessageBox.Show("设置成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        //flashdev->app15
        private void btnFtpReName_Click(object sender, EventArgs e)
        {
            string strDevIp = DevInfoRow["DevIP"].ToString();
            try
            {
                FtpClient ftpClient_c = new FtpClient(strDevIp, "", "");
                string srcPath = "ftp://" + strDevIp + "//" + "FlashDev" + "//" + "app1.exe";
                string dstPath = "app15.exe";//可以在这返回
                ftpClient_c.ReName(strDevIp, dstPath, srcPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void cbxOutTimeLinkMode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxOutTimeLinkMode1.SelectedIndex == 0)
            {

                // In both modes the span checkbox stays disabled. Mode 0 disables all three period
                // groups, and mode 1 enables them.
                ckxOutTimeSpan1.Enabled = false;
                //取消激活时间段1
                 gbx6.Enabled = false;
                //取消激活时间段2
                 gbx8.Enabled = false;
                 //取消激活时间段3
                 gbx10.Enabled = false;

            }
            else if (cbxOutTimeLinkMode1.SelectedIndex == 1)
            {

                ckxOutTimeSpan1.Enabled = false;
                //激活时间段1
                gbx6.Enabled = true;
                //激活时间段2
                gbx8.Enabled = true;
                //激活时间段3
                gbx10.Enabled = true;
            }
        }

        private void ckxOutTimeSpan1_CheckedChanged(object sender, EventArgs e)
        {

            // Only the first period group follows the span checkbox. The second and third groups
            // change only with the link mode.
            gbx6.Enabled = ckxOutTimeSpan1.Checked;
        }

        private void cbxOutTimeLinkMode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxOutTimeLinkMode2.SelectedIndex == 0)
            {
                ckxOutTimeSpan2.Enabled = false;
                //取消激活时间段1
                gbx7.Enabled = false;
                //取消激活时间段2
                gbx9.Enabled = false;
                //取消激活时间段3
                gbx11.Enabled = false;

            }
            else if (cbxOutTimeLinkMode2.SelectedIndex == 1)
            {
                ckxOutTimeSpan2.Enabled = false;
                //激活时间段1
                gbx7.Enabled = true;
                //激活时间段2
                gbx9.Enabled = true;
                //激活时间段3
                gbx11.Enabled = true;
            }
        }

        private void ckxOutTimeSpan2_CheckedChanged(object sender, EventArgs e)
        {

            gbx7.Enabled = ckxOutTimeSpan2.Checked;
        }

        private void btnsipBaseSet_Click(object sender, EventArgs e)
        {
            IPEndPoint ipEP = new IPEndPoint(IPAddress.Parse(SetIP), 34952);

           DeviceStruct.CMD_SET_SIP_BASE_T tmpSipBaseT = new DeviceStruct.CMD_SET_SIP_BASE_T();
           Byte[] bytes;
           DeviceStruct.CMDHDR_T tmpCmdHdrT = new DeviceStruct.CMDHDR_T();
            // 设置基本信息
           tmpCmdHdrT.iVer = 0x6666AAAA;
           tmpCmdHdrT.iCmdType = 0x1000;   // 0x1000 设置

           // 设置基本信息
           tmpSipBaseT.hdr.iCmdType = 0x160;
           tmpSipBaseT.hdr.iVer = 0x6666AAAA;
           // The header length is the SIP struct size minus CMDHDR_T. Command 0x160 is sent here,
           // not the 0x1000 prepared in tmpCmdHdrT, which this method never sends.
           tmpSipBaseT.hdr.iLength = Marshal.SizeOf(tmpSipBaseT) - Marshal.SizeOf(typeof(DeviceStruct.CMDHDR_T));
           
           tmpSipBaseT.sipInfo.account = edtsipUser.Text.Trim();
 
           tmpSipBaseT.sipInfo.password = edtsipUserPsw.Text.Trim();
           
           tmpSipBaseT.sipInfo.sipserver = edtsipSvrIP.Text.Trim();

           tmpSipBaseT.sipInfo.sip_port = (int)numsipSvrPort.Value;
           
           tmpSipBaseT.sipInfo.local_sip_port = (int)numsipPort.Value;
           
           tmpSipBaseT.sipInfo.register_period = (int)numsipRegPerid.Value;
           
           tmpSipBaseT.sipInfo.request_timeout_interval = (int)numsipReqTimeOut.Value;
           
           tmpSipBaseT.sipInfo.sip_newly_register = (int)numsipReregTime.Value;
           
           tmpSipBaseT.sipInfo.audio_encode = cbxsipACode.Text.Trim();
           tmpSipBaseT.sipInfo.video_encode = cbxsipVCode.Text.Trim();
           tmpSipBaseT.sipInfo.heart_beat_period = (int)numsipSkipPerid.Value;

           // The combo box index is sent directly as the heartbeat flag, so the item order must
           // match the device's values.
           tmpSipBaseT.sipInfo.active_heart_beat_flag = (byte)cbxsipIsSkip.SelectedIndex;
           
           tmpSipBaseT.sipInfo.call_id =edtsipCallID.Text.Trim();
           
          // As with the heartbeat flag, the protocol index maps one-to-one to the device's
          // call-type value.
          tmpSipBaseT.sipInfo.protocol_call_type = cbxsipCallProtocol.SelectedIndex;
           


           this.Cursor = Cursors.WaitCursor;   // 该操作可能耗时较多

           bytes = CommonFun.StrutsToBytesArray(tmpSipBaseT);

           // 发送信息
           if (SendData_TcpClient(SetIP, 34952,bytes) == true)
           {
               // 保存配置信息
               saveSipBaseInfo();
               
           }

           this.Cursor = Cursors.Default;
          
        }
/* 电话CID模块 */

        /// <summary>
        /// 显示备注
        /// </summary>
        private void ShowPhoneRemark()
        {
            string strPath = Application.StartupPath + "\\Instructions\\PhoneCid.txt";

            if (strLang == "EN")
            {
                strPath = Application.StartupPath + "\\Instructions\\PhoneCid_EN.txt";
            }

            if (!File.Exists(strPath))
            {
                return;
            }

            try
            {
                edtcidRemark.LoadFile(strPath, RichTextBoxStreamType.PlainText);
            }
            catch (System.Exception)
            {
            	
            }

        }

        private void btnSetNum1_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return;
            }

            //检查被叫号码
            if (edtPhoneNum1.Text.Trim() != "")
            {
                if(!phoneCID_c.CheckPhoneNumber(edtPhoneNum1.Text.Trim()))
                {
                    MessageBox.Show(promptlist[16]);
                    return;
                }

                //检查 CID 账户
                if (!phoneCID_c.CheckCidAccount(edtCidAccount1.Text.Trim()))
                {
                    MessageBox.Show(promptlist[17]);
                    return;
                }

                //检查 CID IQ3 地址
                if (!phoneCID_c.CheckCidNumber(edtCidNum1.Text.Trim()))
                {
                    MessageBox.Show(promptlist[18]);
                    return;
                }
            }

            //设置号码
            if (!phoneCID_c.SetPhoneNum(10,edtPhoneNum1.Text.Trim(), edtCidAccount1.Text.Trim(), edtCidNum1.Text.Trim()))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnSetNum2_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return;
            }
            //检查被叫号码
            if (edtPhoneNum2.Text.Trim() != "")
            {
                if (!phoneCID_c.CheckPhoneNumber(edtPhoneNum2.Text.Trim()))
                {
                    MessageBox.Show(promptlist[16]);
                    return;
                }

                //检查 CID 账户
                if (!phoneCID_c.CheckCidAccount(edtCidAccount2.Text.Trim()))
                {
                    MessageBox.Show(promptlist[17]);
                    return;
                }

                //检查 CID IQ3 地址
                if (!phoneCID_c.CheckCidNumber(edtCidNum2.Text.Trim()))
                {
                    MessageBox.Show(promptlist[18]);
                    return;
                }
            }
            //设置号码
            if (!phoneCID_c.SetPhoneNum(11,edtPhoneNum2.Text.Trim(), edtCidAccount2.Text.Trim(), edtCidNum2.Text.Trim()))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnSetNum3_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return;
            }
            //检查被叫号码
            if (edtPhoneNum3.Text.Trim() != "")
            {
                if (!phoneCID_c.CheckPhoneNumber(edtPhoneNum3.Text.Trim()))
                {
                    MessageBox.Show(promptlist[16]);
                    return;
                }

                //检查 CID 账户
                if (!phoneCID_c.CheckCidAccount(edtCidAccount3.Text.Trim()))
                {
                    MessageBox.Show(promptlist[17]);
                    return;
                }

                //检查 CID IQ3 地址
                if (!phoneCID_c.CheckCidNumber(edtCidNum3.Text.Trim()))
                {
                    MessageBox.Show(promptlist[18]);
                    return;
                }
            }
            //设置号码
            if (!phoneCID_c.SetPhoneNum(12, edtPhoneNum3.Text.Trim(), edtCidAccount3.Text.Trim(), edtCidNum3.Text.Trim()))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnGetNum1_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return;
            }

            // The fields are cleared first. The device's answer arrives later through ProcCidCmd
            // and fills them, and if no reply comes they stay empty.
            edtPhoneNum1.Text = "";
            edtCidAccount1.Text = "";
            edtCidNum1.Text = "";

            if (!phoneCID_c.SelPhoneNum(10))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnGetNum2_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return;
            }

            edtPhoneNum2.Text = "";
            edtCidAccount2.Text = "";
            edtCidNum2.Text = "";

            if (!phoneCID_c.SelPhoneNum(11))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnGetNum3_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return;
            }

            edtPhoneNum3.Text = "";
            edtCidAccount3.Text = "";
            edtCidNum3.Text = "";

            if (!phoneCID_c.SelPhoneNum(12))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnSetDialMode_Click(object sender, EventArgs e)
        {

            // A dial mode must be chosen before sending, because a -1 index cannot be cast to a
            // valid byte mode.
            if (cbxCidDialMode.SelectedIndex < 0)
            {
                MessageBox.Show("");
                return;
            }

            if (phoneCID_c == null)
            {
                return;
            }

            byte Mode = (byte)(cbxCidDialMode.SelectedIndex);

            if (!phoneCID_c.SetDialMode(Mode))
            {
                MessageBox.Show(promptlist[19]);
            }
        }

        private void btnSetDialCount_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return ;
            }

            byte Count = (byte)numCidDailCount.Value;

            if (!phoneCID_c.SetDialCount(Count))
            {
                MessageBox.Show(promptlist[19]);
            }
        }
        /// <summary>
        /// 开启透明通道
        /// </summary>
        private void StartTransparentServer_tcp()
        {
            if (transparentServer_c == null)
            {
                transparentServer_c = new PhoneCid.TcpServer_CS();
            }

            // The relay listens on 34952, the same port number used for device commands. Each call
            // re-initialises the existing server object rather than creating a new one.
            transparentServer_c.Init(34952);

            // Every received packet is handed to ProcNetCmd on the server's thread, not on the UI
            // thread.
            TcpServer_CS.delOperateData handle = new TcpServer_CS.delOperateData(this.ProcNetCmd);

            transparentServer_c.SetSendCB(handle);

            if (!transparentServer_c.Start())
            {
                MessageBox.Show(promptlist[20]);
                return;
            }
        }

        /// <summary>
        /// 停止透明通道
        /// </summary>
        private void StopTransparentServer_tcp()
        {
            if (transparentServer_c == null)
            {
                return;
            }

            transparentServer_c.Stop();
        }

        /// <summary>
        /// 处理网络事件
        /// </summary>
        /// <param name="NetStream"></param>
        /// <param name="RecvBytes"></param>
        private void ProcNetCmd(NetworkStream NetStream, Byte[] RecvBytes)
        {
            // Every command starts with a 16-byte CMDHDR_T header, so anything shorter cannot be
            // dispatched and is dropped before the header is copied out.
            if (RecvBytes == null || RecvBytes.Length < 16)
            {
                return;
            }
            byte[] cmdArray = new byte[16];
            System.Array.Copy(RecvBytes, cmdArray, 16);
            DeviceStruct.CMDHDR_T cmdhdr = (DeviceStruct.CMDHDR_T)CommonFun.BytesToStruts(cmdArray, typeof(DeviceStruct.CMDHDR_T));
            // The variable is named as a length, but it holds the command type read from the
            // header; the switch dispatches on that type.
            int iLength = cmdhdr.iCmdType;
            switch (iLength)
            {
                case 0x116://SCT_SET_CID_EXPAND

                    // This callback runs on the relay server's thread, so the CID handling is
                    // marshalled to the UI thread with Invoke before it touches any control.
                    // Invoke blocks until ProcCidCmd returns, including while a MessageBox it
                    // raises is open.
                    ThreadStart newD = delegate { ProcCidCmd(RecvBytes); };

                    this.Invoke(newD);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 处理指令
        /// </summary>
        /// <param name="DataBytes"></param>
        private void ProcCidCmd(byte[] DataBytes)
        {
            DeviceStruct.TRANSFER_DATA_T tmpCidExtendT = new DeviceStruct.TRANSFER_DATA_T(); 

              // 转换成结构处理
              tmpCidExtendT = (DeviceStruct.TRANSFER_DATA_T)CommonFun.BytesToStruts(DataBytes, tmpCidExtendT.GetType());

              //处理数据域
              byte[] tmpArray =tmpCidExtendT.DataBuffer;

              // The payload needs at least 5 bytes: byte 3 selects reset (0xcc) or configuration
              // (0xdd), and byte 4 carries the sub-command. Shorter buffers are ignored.
              if (tmpArray == null || tmpArray.Length < 5)
              {
                  return;
              }

              byte sipCommand= tmpArray[3];

              /*******************复位命令**********************/
              if (sipCommand == 0xcc)
              {
                  // The reset reply also reads a status byte at index 5. A result of 0 shows
                  // promptlist[0], and any other value shows promptlist[1], with both bytes
                  // appended for display.
                  if (tmpArray.Length < 6)
                  {
                      return;
                  }
                  int result = tmpArray[5];

                  if (result == 0)
                  {
                      MessageBox.Show(promptlist[0]+",命令位："+tmpArray[4].ToString()+"；状态位："+tmpArray[5].ToString());
                      
                      return;
                  }
                  else
                  {
                      MessageBox.Show(promptlist[1] + ",命令位：" + tmpArray[4].ToString() + "；状态位：" + tmpArray[5].ToString());
                      
                  }
              }
              /*********************设置配置************************/
              else if (sipCommand == 0xdd)
              {
                  Byte Command = tmpArray[4];
                 
                  string[] backStr = null;
                
                  // Replies 0x0a, 0x0b and 0x0c carry slots 1 to 3. They match the slot numbers
                  // 10, 11 and 12 that the Set/Get buttons pass to PhoneCid.
                  switch (Command)
                  {
                     
                      case 0x0d://电话服务器状态
                      case 0x0e://IQ3 SIP 状态
                      case 0x0f://SIP 用户状态

                          // These three status replies are accepted but deliberately produce no UI
                          // change.
                          return;

                      case 0x00:

                          // A status reply needs bytes 5 (SIP state) and 6 (work state), so it
                          // must be at least 7 bytes long.
                          if (tmpArray.Length < 7)
                          {
                              return;
                          }
                          byte sipSta = tmpArray[5];
                          byte workSta = tmpArray[6];

                          if (phoneCID_c == null)
                          {
                              return;
                          }
                          // ConvertPhoneSta is given the prompt list to build its texts. This path
                          // dereferences promptlist without the null check used elsewhere.
                          string[] Str = phoneCID_c.ConvertPhoneSta(sipSta, workSta, promptlist.ToArray());

                          edtcidSta.Text = Str[0];

                          edtcidWorkSta.Text = Str[1];

                          return;

                      case 0x0a://被叫号码

                          backStr = GetPhoneCidInfo(tmpArray);

                          if (backStr == null)
                          {

                              return;

                          }

                          edtPhoneNum1.Text = backStr[0];

                          edtCidAccount1.Text = backStr[1];

                          edtCidNum1.Text = backStr[2];

                          break;
                      case 0x0b://被叫号码2

                          backStr = GetPhoneCidInfo(tmpArray);

                          if (backStr == null)
                          {

                              return;

                          }

                          edtPhoneNum2.Text = backStr[0];

                          edtCidAccount2.Text = backStr[1];

                          edtCidNum2.Text = backStr[2];
                          break;
                      case 0x0c://被叫号码3

                          backStr = GetPhoneCidInfo(tmpArray);

                          if (backStr == null)
                          {

                              return;

                          }

                          edtPhoneNum3.Text = backStr[0];

                          edtCidAccount3.Text = backStr[1];

                          edtCidNum3.Text = backStr[2];
                          break;

                      case 0x10:

                          if (tmpArray.Length < 6)
                          {
                              return;
                          }
                         byte type= tmpArray[5];
                         
                         // Only dial modes 0 and 1 are shown in the combo box. Any larger value
                         // from the device is shown as mode 0 rather than raising an out-of-range
                         // index.
                         if (type > 1)
                         {
                             type = 0;
                         }

                         cbxCidDialMode.SelectedIndex = type;

                         break;

                      case 0x11://拨号次数

                         if (tmpArray.Length < 6)
                         {
                             return;
                         }
                          byte times= tmpArray[5];
                          // NumericUpDown throws if times lies outside numCidDailCount's
                          // Minimum/Maximum, so the device value must fit the control's range.
                          numCidDailCount.Value = times;

                         break;

                 default:
                          break;
                  }

              }

        }

        /// <summary>
        /// Splits a phone-number reply into three strings: phone number, CID account and CID code.
        /// It returns null when the buffer is shorter than its own length byte, or when any copy
        /// fails.
        /// </summary>
        private string[] GetPhoneCidInfo(byte[] DataByte)
        {
            string[] tmpStr = new string[3];

            try
            {
                // Byte 2 is the packet's declared length. A buffer shorter than that is treated as
                // carrying no entry.
                int iLength = DataByte[2];
                //当报文等于31个字节时才表示有数据
                if (DataByte.Length < iLength)
                {
                    return null;
                }

                byte[] Phonecode = new byte[18];
                byte[] CidAccount = new byte[4];
                byte[] CidCode = new byte[4];

                // The fixed layout starts at offset 5: 18 bytes of phone number, then 4 bytes of
                // account at 23, then 4 bytes of code at 27, ending at byte 31. A shorter buffer
                // throws here and is caught below as null.
                System.Array.Copy(DataByte, 5, Phonecode, 0, 18);
                System.Array.Copy(DataByte, 23, CidAccount, 0, 4);
                System.Array.Copy(DataByte, 27, CidCode, 0, 4);

                string strPhone = phoneCID_c.GetPhoneNumberHexString(Phonecode);
                string strCidAccount = phoneCID_c.GetHexString(CidAccount);
                string strCidCode = phoneCID_c.GetHexString(CidCode);

                tmpStr[0] = strPhone;
                tmpStr[1] = strCidAccount;
                tmpStr[2] = strCidCode;

                return tmpStr;
            }
            catch (System.Exception)
            {	
            	return null;
            }
        
        }

        private void btncidStartServer_Click(object sender, EventArgs e)
        {
            this.StartTransparentServer_tcp();
        }

        private void btncidSendAlarm_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(promptlist[21], promptlist[23], MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (!phoneCID_c.SendCidAlarm())
                {
                    MessageBox.Show(promptlist[19]);
                }
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show(promptlist[22], promptlist[23], MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (!phoneCID_c.RestartPhoneCid())
                {
                    MessageBox.Show(promptlist[29]);
                }
            }
        }

        /// <summary>
        /// The relay server runs only while the Phone CID tab is active. Leaving the tab or closing
        /// the form stops it.
        /// </summary>
        private void tpgPhoneCid_Enter(object sender, EventArgs e)
        {
            StartTransparentServer_tcp();
        }

        private void tpgPhoneCid_Leave(object sender, EventArgs e)
        {
            StopTransparentServer_tcp();
        }
        //关闭窗体
        private void DevSetFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            StopTransparentServer_tcp();

            

        }
        private void btnGetDialCount_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
            {
                return;
            }

            if (!phoneCID_c.SelDialCount())
            {
                MessageBox.Show(promptlist[29]);
            }
        }

    }
}
