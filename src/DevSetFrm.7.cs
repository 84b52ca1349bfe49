using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Xml;
using System.Collections;
using ConfiguteTool.Phone;
namespace ConfiguteTool
{
    /// <summary>
    /// 设备设置窗口
    /// </summary>
    public partial class DevSetFrm : Form
    {
        private CommonFun cFun = new CommonFun();
        DeviceStruct devStruct = new DeviceStruct();

        /// <summary>
        /// This is the source address used in outgoing commands, that is, the local address on the
        /// device's network.
        /// </summary>
        private string netIP = "";//发送命令时的数据源地址,即本机接入网络的地址
        private string SetIP = "";
        private string strLang = "CH";
        private int iOutTimeperiods = 1;

        /// <summary>
        /// This is a fixed port number for setting commands.
        /// </summary>
        private int IDST_PORT_SET = 34952;

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public DevSetFrm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// DevicesRow is the row this form reads from and writes back into. Edits change the
        /// caller's row in place.
        /// </summary>
        public DevSetFrm(DataRow DevicesRow, string NetIP, byte ScanType)
        {	
			InitializeComponent();		
			DevInfoRow = DevicesRow;			
			netIP = NetIP;
			scanType = ScanType;
			SetIP = DevInfoRow["DevIP"].ToString();   //判断目标地址		
			// A scan type of 2 sends commands to the local network address passed in rather than
			// to the device's own DevIP. PhoneCID_C below is built with whichever address wins
			// here.
			if (scanType == 2)
            {
			    SetIP = NetIP;
			}
			phoneCID_c = new PhoneCID_C(SetIP);
        }
        
        private void DevSetFrm_Load(object sender, EventArgs e)
        {        
            initLang();
            setTip();     
            frmLoadShow();
            ShowPhoneRemark();

            // The check runs on a background thread so the form appears without waiting.
            // IsBackground keeps the thread from holding the process open after the form closes.
            ThreadStart threadStart = delegate ()
            {
                CheckNetWrokThd();
            };
            var thread = new Thread(threadStart) { IsBackground = true };
            thread.Start();

        }
        /// <summary>
        /// 加载语言文件
        /// </summary>
        private void initLang()
        {
            strLang = Language.Language.StrLang;
            promptlist = new List<string>();
            promptlist = Language.Language.GetPromptList(strLang, this.Name);
            initLang_cbx(strLang);
            //初始化 按钮，text文本语言
            Language.Language.getNames(this, strLang);
        }

        private void initLang_cbx(string lang)
        {
            XmlReader xr = null;

            // When no prompt file exists for the current language, the default prompt file is
            // used. If that file is also missing, XmlTextReader throws.
            string langPath = Application.StartupPath + "\\Language\\Prompt_" + lang + ".xml";

            if (!System.IO.File.Exists(langPath))
            {
                langPath = Application.StartupPath + "\\Language\\Prompt_Default.xml";
            }
            // Setting XmlResolver to null stops the reader from fetching external DTDs or entities
            // while loading the language file.
            xr = new XmlTextReader(langPath) { XmlResolver = null };

            XmlDocument doc = new XmlDocument();
            doc.Load(xr);
            Language.Language.GetComBoxList(doc, this.Name, "cmbUpdate", cmbUpdate);
            Language.Language.GetComBoxList(doc, this.Name, "cmbYesNo", cmbRecord);

            // Several combos share one list key, so they always show the same item set in the same
            // order. Their stored indices depend on that order.
            Language.Language.GetComBoxList(doc, this.Name, "cmbHtOutLink", cmbOut1);
            Language.Language.GetComBoxList(doc, this.Name, "cmbHtOutLink", cmbOut2);

            Language.Language.GetComBoxList(doc, this.Name, "cmbZDBtnLink", cmbBtnLink1);
            Language.Language.GetComBoxList(doc, this.Name, "cmbZDBtnLink", cmbBtnLink2);
            Language.Language.GetComBoxList(doc, this.Name, "cmbZDBtnLink", cmbBtnLink3);
            Language.Language.GetComBoxList(doc, this.Name, "cmbZDBtnLink", cmbBtnLink4);


            Language.Language.GetComBoxList(doc, this.Name, "cmbAvResolution", cmbAvResolution);

            Language.Language.GetComBoxList(doc, this.Name, "cmbOnOff", cmbInSta1);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOnOff", cmbInSta2);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOnOff", cmbInSta3);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOnOff", cmbInSta4);
            Language.Language.GetComBoxList(doc, this.Name, "cmbAlarmMusic", cmbAlarmMusic1);
            Language.Language.GetComBoxList(doc, this.Name, "cmbAlarmMusic", cmbAlarmMusic2);
            Language.Language.GetComBoxList(doc, this.Name, "cmbAlarmMusic", cmbAlarmMusic3);
            Language.Language.GetComBoxList(doc, this.Name, "cmbAlarmMusic", cmbAlarmMusic4);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut11);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut12);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut13);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut14);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut21);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut22);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut23);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOpenClose", cmbIfOut24);

            Language.Language.GetComBoxList(doc, this.Name, "cmbBackAddr", cmbBackAddr1);
            Language.Language.GetComBoxList(doc, this.Name, "cmbBackAddr", cmbBackAddr2);
            Language.Language.GetComBoxList(doc, this.Name, "cmbBackAddr", cmbBackAddr3);
            Language.Language.GetComBoxList(doc, this.Name, "cmbBackAddr", cmbBackAddr4);

            Language.Language.GetComBoxList(doc, this.Name, "cmbOnOff", cmbOutSta1);
            Language.Language.GetComBoxList(doc, this.Name, "cmbOnOff", cmbOutSta2);
            Language.Language.GetComBoxList(doc, this.Name, "cmbHtZdOutLink", cmbMickOut);
            Language.Language.GetComBoxList(doc, this.Name, "cmbResetType", cmbResetType);

            Language.Language.GetComBoxList(doc, this.Name, "cmbCloseOpen", cmbnoiseOnOff);
            Language.Language.GetComBoxList(doc, this.Name, "cmbCloseOpen", cmbnoiseTime);

            Language.Language.GetComBoxList(doc, this.Name, "cbxOutTimeLinkMode", cbxOutTimeLinkMode1);
            Language.Language.GetComBoxList(doc, this.Name, "cbxOutTimeLinkMode", cbxOutTimeLinkMode2);

            // The reader is closed only on the normal path. An exception from Load or
            // GetComBoxList leaves it open.
            xr.Close();
           
        }
        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLang()
        {
            string FrmName = "DevSetFrm";
            string DefaultLanguage = "DefaultLanguage";
            // Any failure while reading the language configuration leaves the form's text
            // unchanged without reporting anything.
            try
            {
                CommonFun.GetDefaultLang(Application.StartupPath + "/Language/LanguageConfig.xml", DefaultLanguage);
            }
            catch (System.Exception ex)
            {
                return;
            }

            // An empty CommonFun.lang means no language was configured, so control text keeps its
            // designer values.
            if (CommonFun.lang != "")
            {
                try
                {
                    System.Collections.Hashtable setlanghash = CommonFun.XmlToHasTable(Application.StartupPath + "/Language/" + CommonFun.lang + ".xml", FrmName);
                    System.Windows.Forms.Control.ControlCollection controls = this.Controls;
                    CommonFun.SetControlText(setlanghash, controls);
                    CommonFun.GetCombos(this.Controls, Application.StartupPath + "/Language/" + CommonFun.lang + ".xml", "DevSetFrm");
                }
                catch
                {
                    return;
                }
            }
        }
		//加载相关参数
    	private void frmLoadShow()
    	{
            string devID = DevInfoRow["DevID"].ToString();
            // The device type is the first character of DevID read as a digit. For example, "1203"
            // gives 1. An empty DevID makes Substring throw, and a non-digit first character makes
            // Convert.ToInt32 throw. Either exception escapes the Load handler.
            string sNum0 = devID.Substring(0, 1);
            devType = Convert.ToInt32(sNum0);

            // These defaults run before the show methods so each combo still has a selection when
            // a show method bails out in its catch block.
            cmbRecord.SelectedIndex = 0;
            cmbUpdate.SelectedIndex = 0;
            cbbPanelCount.SelectedIndex = 0;

            cmbResetType.SelectedIndex = 0;
            cbxCidDialMode.SelectedIndex = 0;
            if (devType == 1)
            {
                lblDevOut1.Visible = false;
                lblDevOut2.Visible = false;
                lblDevUpAddr.Visible = false;
                cmbOut1.Visible = false;
                cmbOut2.Visible = false;
                edtUpperAddr.Visible = false;
                lblDevAlarmTimes.Visible = true;
                lblDevMinute.Visible = true;
                numAlarmTimes.Visible = true;
                grbAV.Visible = true;
                grbPnl.Visible = true;

                showBaseInfo();
                showPnlInfo();
                showAVInfo();
                showIOInfo();


                // An empty AlmOnOff column means the device did not report arming parameters. In
                // that case the group is hidden and showAlarmInfo is never called.
                if (DevInfoRow["AlmOnOff"].ToString() == "")   //判断是否存在布撤防参数
                {
                    grbArm.Visible = false;
                }
                else
                {
                    grbArm.Visible = true;
                    showAlarmInfo();
                }
                // Noise wake-up follows the same rule. An empty NseOnOff hides the group and skips
                // showNoiseInfo.
                if (DevInfoRow["NseOnOff"].ToString() == "")   //判断是否存在噪声唤醒参数
                {
                    grbNoise.Visible = false;
                }
                else
                {
                    grbNoise.Visible = true;
                    showNoiseInfo();
                }
                showExdInfo();
                showOutTimeInfo();
                showSipBaseInfo();
            }
            if (devType == 2)
            {
                lblDevOut1.Visible = true;
                lblDevOut2.Visible = true;
                lblDevUpAddr.Visible = true;
                cmbOut1.Visible = true;
                cmbOut2.Visible = true;
                edtUpperAddr.Visible = true;
                lblDevAlarmTimes.Visible = false;
                lblDevMinute.Visible = false;
                numAlarmTimes.Visible = false;
                grbAV.Visible = false;
                // Type 2 devices have no extended, second extended, SIP or phone CID pages, so
                // those tabs are taken out of the tab control rather than hidden.
                tabSet.TabPages.Remove(tpExInfo);
                tabSet.TabPages.Remove(tpgExtendInfo2);
                tabSet.TabPages.Remove(tpgSip);
                tabSet.TabPages.Remove(tpgPhoneCid);
                grbPnl.Visible = false;
                showBaseInfo();
            }
            // These two tabs are removed for every device type, including types other than 1 and
            // 2.
            tabSet.TabPages.Remove(tpgHTExdInfo);
            tabSet.TabPages.Remove(tpgCheckInfo);
        }
        /// <summary>
        /// 基本信息显示
        /// </summary>
        public void showBaseInfo()
        {
            edtDevID.Text = DevInfoRow["DevID"].ToString();
            edtDevIP.Text = DevInfoRow["DevIP"].ToString();            
            edtDevName.Text = DevInfoRow["DevName"].ToString();
            edtDevDns.Text = DevInfoRow["DevDns"].ToString();
            edtDevGW.Text = DevInfoRow["DevGW"].ToString();
            edtDevMask.Text = DevInfoRow["DevMask"].ToString();
            // One try block covers all of these fields. The first value that fails to convert
            // stops the rest, and the fallback then forces priority 4 and the first record and
            // update items. Text fields already set keep their values.
            try
            {
                numDevPrior.Value = Convert.ToInt32(DevInfoRow["Priority"]);
                edtSvrIP.Text = DevInfoRow["SipSvrIP"].ToString();
                edtVersion.Text = DevInfoRow["DevVersion"].ToString();
                edtVidioPort.Text = DevInfoRow["videoPort"].ToString();
                edtAudioPort.Text = DevInfoRow["AudioPort"].ToString(); 
                cmbRecord.SelectedIndex = Convert.ToInt32(DevInfoRow["RecordOnOff"]);
                cmbUpdate.SelectedIndex = Convert.ToInt32(DevInfoRow["SetParam2"]);             
            }
            catch
            {
                numDevPrior.Value = 4;
                cmbRecord.SelectedIndex = 0;
                cmbUpdate.SelectedIndex = 0;
            }
			if (devType == 1)
			{
			    // This conversion sits outside the try block. A blank or non-numeric SetParam1
			    // throws out of showBaseInfo.
			    numAlarmTimes.Value = Convert.ToByte(DevInfoRow["SetParam1"]);             //报警次数
			}
			if (devType == 2)
			{
                edtUpperAddr.Text = DevInfoRow["SvrUpper"].ToString();
                cmbOut1.SelectedIndex = Convert.ToInt32(DevInfoRow["shortOut1def"]);
                cmbOut2.SelectedIndex = Convert.ToInt32(DevInfoRow["shortOut2def"]);
			}
        }
        /// <summary>
        /// 面板信息显示
        /// </summary>
        public void showPnlInfo()
        {
            edtPnlCall1.Text = DevInfoRow["PnlCallAddr1"].ToString();
            edtPnlCall2.Text = DevInfoRow["PnlCallAddr2"].ToString();
            edtPnlCall3.Text = DevInfoRow["PnlCallAddr3"].ToString();

            edtPnlAsk1.Text = DevInfoRow["PnlServiceAddr1"].ToString();
            edtPnlAsk2.Text = DevInfoRow["PnlServiceAddr2"].ToString();
            edtPnlAsk3.Text = DevInfoRow["PnlServiceAddr3"].ToString();

            edtPnlUrgent1.Text = DevInfoRow["PnlUrgentAddr1"].ToString();
            edtPnlUrgent2.Text = DevInfoRow["PnlUrgentAddr2"].ToString();
            edtPnlUrgent3.Text = DevInfoRow["PnlUrgentAddr3"].ToString();

            edtPnlPatrol1.Text = DevInfoRow["PnlPatrolAddr1"].ToString();
            edtPnlPatrol2.Text = DevInfoRow["PnlPatrolAddr2"].ToString();
            edtPnlPatrol3.Text = DevInfoRow["PnlPatrolAddr3"].ToString();
            try
            {
                cmbBtnLink1.SelectedIndex = Convert.ToInt32(DevInfoRow["PnlKeyLink1"]);
                cmbBtnLink2.SelectedIndex = Convert.ToInt32(DevInfoRow["PnlKeyLink2"]);
                cmbBtnLink3.SelectedIndex = Convert.ToInt32(DevInfoRow["PnlKeyLink3"]);
                cmbBtnLink4.SelectedIndex = Convert.ToInt32(DevInfoRow["PnlKeyLink4"]);
            }
            catch
            {
                cmbBtnLink1.SelectedIndex = 0;
                cmbBtnLink2.SelectedIndex = 0;
                cmbBtnLink3.SelectedIndex = 0;
                cmbBtnLink4.SelectedIndex = 0;
            }
            numPnlCount.Text = DevInfoRow["PnlCount"].ToString();
            edtPnlKind.Text = DevInfoRow["PnlExportType"].ToString();

            // PnlCount is used directly as the combo index. A count larger than the item count
            // throws, and a blank value fails to convert.
            cbbPanelCount.SelectedIndex = Convert.ToInt32(DevInfoRow["PnlCount"]);
        }
        /// <summary>
        /// 网络音视频信息显示
        /// </summary>
        private void showAVInfo()
        {
            try
            {
                // A width of 0 selects the first resolution item. Any other width is looked up as
                // "W×H", for example "640×480". A string not in the list gives IndexOf -1, which
                // leaves no item selected.
                if (Convert.ToInt32(DevInfoRow["AvVideoW"]) == 0)
                {
                    cmbAvResolution.SelectedIndex = 0;
                }
                else
                {
                    string resolution = DevInfoRow["AvVideoW"].ToString() + "×" + DevInfoRow["AvVideoH"].ToString();
                    cmbAvResolution.SelectedIndex = cmbAvResolution.Items.IndexOf(resolution);
                }
                numAvFrame.Value = Convert.ToInt32(DevInfoRow["AvFrameRate"]);
                numAvCompress.Value = Convert.ToInt32(DevInfoRow["AvCompression"]);
                numAvCallVol.Value = Convert.ToInt32(DevInfoRow["AvAudioPlayVolume"]);
                numAvRingVol.Value = Convert.ToInt32(DevInfoRow["AvAudioRecordVolume"]);
                // Every AV field shares one try block. A failure partway through leaves the later
                // controls at their designer values without any message.
                cmbAvEncode.SelectedIndex = Convert.ToInt32(DevInfoRow["AvAudioEncode"]);
            }
            catch
            {
            }
        }       

        /// <summary>
        /// 输入输出参数显示
        /// </summary>
        private void showIOInfo()
        {
            try
            {
                cmbInSta1.SelectedIndex = Convert.ToInt32(DevInfoRow["IoSignalIn1"]);
                cmbInSta2.SelectedIndex = Convert.ToInt32(DevInfoRow["IoSignalIn2"]);
                cmbInSta3.SelectedIndex = Convert.ToInt32(DevInfoRow["IoSignalIn3"]);
                cmbInSta4.SelectedIndex = Convert.ToInt32(DevInfoRow["IoSignalIn4"]);

                cmbOutSta1.SelectedIndex = Convert.ToInt32(DevInfoRow["IoSignalOut1"]);
                cmbOutSta2.SelectedIndex = Convert.ToInt32(DevInfoRow["IoSignalOut2"]);

                cmbIfOut11.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink11"]);
                // The combo and column digits are crossed. cmbIfOutXY is filled from
                // IoStOutLinkYX, so cmbIfOut21 takes IoStOutLink12. Keep this pairing when adding
                // or moving controls.
                cmbIfOut21.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink12"]);
                cmbIfOut12.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink21"]);
                cmbIfOut22.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink22"]);
                cmbIfOut13.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink31"]);
                cmbIfOut23.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink32"]);
                cmbIfOut14.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink41"]);
                cmbIfOut24.SelectedIndex = Convert.ToInt32(DevInfoRow["IoStOutLink42"]);

                cmbAlarmMusic1.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBack1"]);
                cmbAlarmMusic2.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBack2"]);
                cmbAlarmMusic3.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBack3"]);
                cmbAlarmMusic4.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBack4"]);

                cmbBackAddr1.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBkAddr1"]);
                cmbBackAddr2.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBkAddr2"]);
                cmbBackAddr3.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBkAddr3"]);
                cmbBackAddr4.SelectedIndex = Convert.ToInt32(DevInfoRow["IoFeedBkAddr4"]);

                cmbMickOut.SelectedIndex = Convert.ToInt32(DevInfoRow["IoLockTrigger"]);
                numLateTimes.Value = Convert.ToInt32(DevInfoRow["IoLockOffDelayTime"]);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 布防参数显示
        /// </summary>
        private void showAlarmInfo()
        {
            try
            {
                // The mapping is inverted here. A stored AlmOnOff of 1 shows the arm box
                // unchecked, and any other value shows it checked.
                if (Convert.ToInt32(DevInfoRow["AlmOnOff"]) == 1)  //开启布防与否
                {
                    ckbArm1.Checked = false;
                }
                else
                {
                    ckbArm1.Checked = true;
                }
                if (Convert.ToInt32(DevInfoRow["AlmSetFlag"]) == 1) //选择该时间点是否生效
                {
                    ckbTime1.Checked = true;
                }
                else
                {
                    ckbTime1.Checked = false;
                }
                numDelayTs1.Value = Convert.ToInt32(DevInfoRow["AlmTrigerDelay"]);  //延时时间显示
                // The stored time is an integer printed in hexadecimal before strToTime formats
                // it. For example, 2096 becomes "830" and 4660 becomes "1234".
                edtStime1.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmStarTime"]), 16));  //开启布防开始于结束时间点
                edtEtime1.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmEndTime"]), 16));

                if (Convert.ToInt32(DevInfoRow["AlmOnOff1"]) == 1)  //开启布防与否
                {
                    ckbArm2.Checked = false;
                }
                else
                {
                    ckbArm2.Checked = true;
                }
                if (Convert.ToInt32(DevInfoRow["AlmSetFlag1"]) == 1) //选择该时间点是否生效
                {
                    ckbTime2.Checked = true;
                }
                else
                {
                    ckbTime2.Checked = false;
                }
                numDelayTs2.Value = Convert.ToInt32(DevInfoRow["AlmTrigerDelay1"]);  //延时时间显示
                edtStime2.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmStarTime1"]), 16));  //开启布防开始于结束时间点
                edtEtime2.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmEndTime1"]), 16));
                if (Convert.ToInt32(DevInfoRow["AlmOnOff2"]) == 1)  //开启布防与否
                {
                    ckbArm3.Checked = false;
                }
                else
                {
                    ckbArm3.Checked = true;
                }
                if (Convert.ToInt32(DevInfoRow["AlmSetFlag2"]) == 1) //选择该时间点是否生效
                {
                    ckbTime3.Checked = true;
                }
                else
                {
                    ckbTime3.Checked = false;
                }
                numDelayTs3.Value = Convert.ToInt32(DevInfoRow["AlmTrigerDelay2"]);  //延时时间显示
                edtStime3.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmStarTime2"]), 16));  //开启布防开始于结束时间点
                edtEtime3.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmEndTime2"]), 16));
                if (Convert.ToInt32(DevInfoRow["AlmOnOff3"]) == 1)  //开启布防与否
                {
                    ckbArm4.Checked = false;
                }
                else
                {
                    ckbArm4.Checked = true;
                }
                if (Convert.ToInt32(DevInfoRow["AlmSetFlag3"]) == 1) //选择该时间点是否生效
                {
                    ckbTime4.Checked = true;
                }
                else
                {
                    ckbTime4.Checked = false;
                }
                numDelayTs4.Value = Convert.ToInt32(DevInfoRow["AlmTrigerDelay3"]);  //延时时间显示
                edtStime4.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmStarTime3"]), 16));  //开启布防开始于结束时间点
                edtEtime4.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["AlmEndTime3"]), 16));
            }
            catch
            {
            }
        }
        /// <summary>
        /// 噪声唤醒
        /// </summary>
        private void showNoiseInfo()
        {
            try
            {
                // The stored on/off values are used as combo indices, so item order in the
                // cmbCloseOpen list must match the stored values.
                cmbnoiseOnOff.SelectedIndex = Convert.ToInt32(DevInfoRow["NseOnOff"]);  //开启噪声唤醒与否
                cmbnoiseTime.SelectedIndex = Convert.ToInt32(DevInfoRow["NseTimeOnOff"]);  //开启唤醒时间
                edtnosStaTime.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["NseStartTime"]), 16));  //开始于结束时间点
                edtnosEndTime.Text = strToTime(Convert.ToString(Convert.ToInt32(DevInfoRow["NseEndTime"]), 16));
                numnoiseInterval.Value = Convert.ToInt32(DevInfoRow["NseInterval"]);  //检测间隔时间
                numnoiseArmTime.Value = Convert.ToInt32(DevInfoRow["NseDurateTime"]);//噪声持续时间
                numnoiseVolume.Value = Convert.ToInt32(DevInfoRow["NseVolume"]);//噪声音量
            }
            catch
            {
            }
        }
        /// <summary>
        /// 扩展功能参数信息
        /// </summary>
        private void showExdInfo()
        {
            try
            {
                edtGBOut.Text = DevInfoRow["ExdCallOutVol"].ToString();
                edtCallOut.Text = DevInfoRow["ExdBroadcastOutVol"].ToString();
                // The reset type is an index into the localised cmbResetType list.
                cmbResetType.SelectedIndex = Convert.ToInt32(DevInfoRow["ExdResetNum"]);
                numRingTimes.Value = Convert.ToInt32(DevInfoRow["ExdRingTimes"]);
                
            }
            catch
            {
            }
        }
        private void showOutTimeInfo()
        {
            try
            {
                // TryParse sets its out value to 0 when it fails. A blank or bad OutTimePeriods
                // therefore leaves iOutTimeperiods at 0, and only a value of exactly 3 shows the
                // extra periods.
                int.TryParse(DevInfoRow["OutTimePeriods"].ToString(), out iOutTimeperiods);
                int tmp = 0;
                int.TryParse(DevInfoRow["OutTimeLinkMode1"].ToString(), out tmp);
                cbxOutTimeLinkMode1.SelectedIndex = tmp;

                tmp = 0;
                int.TryParse(DevInfoRow["OutTimeIsStart1"].ToString(), out tmp);
                if (tmp == 0)
                {
                    ckxOutTimeSpan1.Checked = false;
                }
                else
                {
                    ckxOutTimeSpan1.Checked = true;
                }

                tmp = 0;
                int.TryParse(DevInfoRow["OutTimeStartTime1"].ToString(), out tmp);
                edtOutTimeStartTime1.Text = strToTime(Convert.ToString(tmp, 16));

                tmp = 0;
                int.TryParse(DevInfoRow["OutTimeEndTime1"].ToString(), out tmp);
                edtOutTimeEndTime1.Text = strToTime(Convert.ToString(tmp, 16));

                int.TryParse(DevInfoRow["OutTimeLinkMode2"].ToString(), out tmp);
                cbxOutTimeLinkMode2.SelectedIndex = tmp;

                tmp = 0;
                int.TryParse(DevInfoRow["OutTimeIsStart2"].ToString(), out tmp);
                if (tmp == 0)
                {
                    ckxOutTimeSpan2.Checked = false;
                }
                else
                {
                    ckxOutTimeSpan2.Checked = true;
                }

                tmp = 0;
                int.TryParse(DevInfoRow["OutTimeStartTime2"].ToString(), out tmp);
                edtOutTimeStartTime2.Text = strToTime(Convert.ToString(tmp, 16));

                tmp = 0;
                int.TryParse(DevInfoRow["OutTimeEndTime2"].ToString(), out tmp);
                edtOutTimeEndTime2.Text = strToTime(Convert.ToString(tmp, 16));

                // The second and third periods of each output, the 12, 13, 22 and 23 columns, are
                // read and shown only for three-period devices. Otherwise their group boxes keep
                // their designer visibility.
                if(iOutTimeperiods == 3)
                {
                    gbx9.Visible = true;
                    gbx10.Visible = true;
                    gbx11.Visible = true;
                    gbx8.Visible = true;

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime12"].ToString(), out tmp);
                    edtOutTimeStartTime12.Text = strToTime(Convert.ToString(tmp, 16));

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime12"].ToString(), out tmp);
                    edtOutTimeEndTime12.Text = strToTime(Convert.ToString(tmp, 16));

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime13"].ToString(), out tmp);
                    edtOutTimeStartTime13.Text = strToTime(Convert.ToString(tmp, 16));

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime13"].ToString(), out tmp);
                    edtOutTimeEndTime13.Text = strToTime(Convert.ToString(tmp, 16));

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime22"].ToString(), out tmp);
                    edtOutTimeStartTime22.Text = strToTime(Convert.ToString(tmp, 16));

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime22"].ToString(), out tmp);
                    edtOutTimeEndTime22.Text = strToTime(Convert.ToString(tmp, 16));

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime23"].ToString(), out tmp);
                    edtOutTimeStartTime23.Text = strToTime(Convert.ToString(tmp, 16));

                    tmp = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime23"].ToString(), out tmp);
                    edtOutTimeEndTime23.Text = strToTime(Convert.ToString(tmp, 16));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// SIP基础参数
        /// </summary>
        private void showSipBaseInfo()
        {
            try
            {
                // When both SIP ports are blank the tab is removed. The Convert of the blank
                // SipServerPort below then throws, so only the account, password and server IP
                // fields get filled.
                if ((DevInfoRow["SipServerPort"].ToString().Trim() == "") && (DevInfoRow["SipLocalPort"].ToString().Trim() == ""))
                {
                    tabSet.TabPages.Remove(tpgSip);
                }
                edtsipUser.Text = DevInfoRow["SipAccount"].ToString().Trim();
                edtsipUserPsw.Text = DevInfoRow["SipUserPsw"].ToString().Trim();
                edtsipSvrIP.Text = DevInfoRow["SipServerIP"].ToString().Trim();
                numsipSvrPort.Value = Convert.ToInt32(DevInfoRow["SipServerPort"]);
                cbxsipVCode.Text = DevInfoRow["SipVideoCode"].ToString();
                cbxsipACode.Text = DevInfoRow["SipAudioCode"].ToString();

                numsipPort.Value = Convert.ToInt32(DevInfoRow["SipLocalPort"]);
                // Any non-zero skip mode maps to the second item, so values above 1 collapse to 1
                // on display.
                int tmp = Convert.ToInt32(DevInfoRow["SipIsSkipMode"]);
                if (tmp == 0)
                {
                    cbxsipIsSkip.SelectedIndex = 0;
                }
                else
                {
                    cbxsipIsSkip.SelectedIndex = 1;
                }
                numsipSkipPerid.Value = Convert.ToInt32(DevInfoRow["SipHeardPeriod"]);
                numsipRegPerid.Value = Convert.ToInt32(DevInfoRow["SipRegPeriod"]);
                numsipReregTime.Value = Convert.ToInt32(DevInfoRow["SipReRegTimes"]);
                numsipReqTimeOut.Value = Convert.ToInt32(DevInfoRow["SipReqTimeOut"]);
                cbxsipCallProtocol.SelectedIndex = Convert.ToInt32(DevInfoRow["SipCallProType"]);
                edtsipCallID.Text = DevInfoRow["SipCallID"].ToString().Trim();
            }
            catch (Exception)
            {                
            }        
        }
        
        /// <summary>
        /// 基本信息设置
        /// </summary>
        private void setBaseInfo()
        {
            DevInfoRow["DevID"] = edtDevID.Text.Trim();
            DevInfoRow["DevIP"] = edtDevIP.Text.Trim();
            DevInfoRow["DevName"] = edtDevName.Text.Trim(); ;
            DevInfoRow["DevGW"] = edtDevGW.Text.Trim();
            DevInfoRow["DevMask"] = edtDevMask.Text.Trim();
            DevInfoRow["DevDns"] = edtDevDns.Text.Trim();
            // NumericUpDown.Value is a decimal, so it is converted before being stored.
            DevInfoRow["Priority"] = Convert.ToInt32(numDevPrior.Value);
            DevInfoRow["SipSvrIP"] = edtSvrIP.Text.Trim();
            DevInfoRow["SvrUpper"] = edtUpperAddr.Text.Trim();
            // The port fields must hold plain integers. Blank or non-numeric text makes
            // Convert.ToInt32 throw and stops the rest of the write-back.
            DevInfoRow["videoPort"] = Convert.ToInt32(edtVidioPort.Text.Trim());
            DevInfoRow["AudioPort"] = Convert.ToInt32(edtAudioPort.Text.Trim());
            DevInfoRow["DevVersion"] = edtVersion.Text.Trim();

            DevInfoRow["RecordOnOff"] = Convert.ToInt32(cmbRecord.SelectedIndex);
            DevInfoRow["SetParam2"] = Convert.ToInt32(cmbUpdate.SelectedIndex);
            // SetParam3 is written as 0 on every save, whatever the row held before.
            DevInfoRow["SetParam3"] = 0;
			if (devType == 1)
			{
                // Convert.ToByte throws if the alarm count is outside 0 to 255. The control's own
                // range bounds this.
                DevInfoRow["SetParam1"] = Convert.ToByte(numAlarmTimes.Value);//报警次数
			}
			if (devType == 2)
			{
				// The fixed output definitions are written only for type 2, matching the only case
				// in which they are shown.
				DevInfoRow["shortOut1def"] = cmbOut1.SelectedIndex;                 //固定出口定义
				DevInfoRow["shortOut2def"] = cmbOut2.SelectedIndex;
			}
        }
        private void setPnlInfo()
        {
            // Panel addresses are stored as raw text without trimming, unlike the base fields
            // above.
            DevInfoRow["PnlCallAddr1"] = edtPnlCall1.Text;
            DevInfoRow["PnlCallAddr2"] = edtPnlCall2.Text;
            DevInfoRow["PnlCallAddr3"] = edtPnlCall3.Text;

            DevInfoRow["PnlServiceAddr1"] = edtPnlAsk1.Text;
            DevInfoRow["PnlServiceAddr2"] = edtPnlAsk2.Text;
            DevInfoRow["PnlServiceAddr3"] = edtPnlAsk3.Text;

            DevInfoRow["PnlUrgentAddr1"] = edtPnlUrgent1.Text;
            DevInfoRow["PnlUrgentAddr2"] = edtPnlUrgent2.Text;
            DevInfoRow["PnlUrgentAddr3"] = edtPnlUrgent3.Text;

            DevInfoRow["PnlPatrolAddr1"] = edtPnlPatrol1.Text;
            DevInfoRow["PnlPatrolAddr2"] = edtPnlPatrol2.Text;
            DevInfoRow["PnlPatrolAddr3"] = edtPnlPatrol3.Text;

            DevInfoRow["PnlKeyLink1"] = cmbBtnLink1.SelectedIndex;
            DevInfoRow["PnlKeyLink2"] = cmbBtnLink2.SelectedIndex;
            DevInfoRow["PnlKeyLink3"] = cmbBtnLink3.SelectedIndex;
            DevInfoRow["PnlKeyLink4"] = cmbBtnLink4.SelectedIndex;
            
            // The count is stored as the control's decimal Value, while the display side reads
            // PnlCount back through ToString and Convert.ToInt32.
            DevInfoRow["PnlCount"] = numPnlCount.Value;
            // When there are no panels the export type is cleared instead of keeping the last
            // entered text.
            if (numPnlCount.Value == 0)
            {
                DevInfoRow["PnlExportType"] = null;
            }
            else
            {
                DevInfoRow["PnlExportType"] = edtPnlKind.Text;
            }
        }        
    }
}
