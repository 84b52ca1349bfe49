/*
 * Fills a device settings form from one DataRow of scanned device data and hides the parts that do
 * not apply to that device. The constructor stores the row and picks the IP used for this session;
 * the Load handler then loads the language texts, fills the controls, and starts a background
 * network check. frmLoadShow reads the device type from the first digit of DevID: type 1 fills
 * base, panel, AV, IO, alarm, noise, extension, timed-link and SIP data, while type 2 fills only
 * base data. Each show method copies columns into controls and relies on the defaults frmLoadShow
 * set first.
 */
using ConfiguteTool.Phone;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Xml;
using ConfiguteTool.Language;

namespace ConfiguteTool
{
    public partial class DevSetFrm : Form
    {
        /// <summary>
        /// Helper instance; the methods shown here call CommonFun's static members instead.
        /// </summary>
        CommonFun cFun = new CommonFun();
        DeviceStruct devStruct = new DeviceStruct();

        /// <summary>
        /// Network IP passed in by the caller; kept separately from SetIP.
        /// </summary>
        private string netIP = "";
        private string SetIP = ""; //本次设置 IP ，一般情况下与选定的设备行中 IP 相同 

        /// <summary>
        /// Localized prompt strings for this form, filled by initLang; InitGrid reads entries 39 to
        /// 43 by position.
        /// </summary>
        List<string> promptlist = new List<string>();

        /// <summary>
        /// Starts as "CH" and is replaced by the current language in initLang; frmLoadShow compares
        /// it with "RU" and "EN" to drop tabs.
        /// </summary>
        string strLang = "CH";

        /// <summary>
        /// Number of timed-link periods. showOutTimeInfo overwrites it, and it becomes 0 when the
        /// OutTimePeriods column does not parse.
        /// </summary>
        int iOutTimeperiods = 1;

        /// <summary>
        /// Copy of DeviceStruct.IDST_PORT, taken when the form object is created.
        /// </summary>
        int IDST_PORT_SET = DeviceStruct.IDST_PORT;

        #region//加载
        /// <summary>
        /// Parameterless constructor used by the designer; it sets no device row, so the Load path,
        /// which reads DevInfoRow, needs the other constructor.
        /// </summary>
        public DevSetFrm()
        {
            InitializeComponent();
        }
        public DevSetFrm(DataRow DevicesRow, string NetIP, Byte ScanType)
        {
            InitializeComponent();
            DevInfoRow = DevicesRow;
            netIP = NetIP;
            scanType = ScanType;
            // By default the session targets the IP stored in the device row.
            SetIP = DevInfoRow["DevIP"].ToString();
            // Scan type 2 sends to the caller's network IP instead of the row's DevIP.
            if (scanType == 2)
            {
                SetIP = NetIP;
            }
            // Created after SetIP is final, so the phone client always gets the same address the
            // rest of the form uses.
            phoneCID_c = new PhoneCID_C(SetIP);
        }
        //DevSetFrm主窗口加载显示
        private void DevSetFrm_Load(object sender, EventArgs e)
        {
            // Must run first: it fills promptlist and strLang, and frmLoadShow reads both through
            // InitGrid and the RU/EN tab checks.
            initLang();
            setTip();
            frmLoadShow();
            ShowPhoneRemark();
            // The network check runs on a background thread so the form opens without waiting for
            // it; IsBackground keeps the thread from holding the process open after the window
            // closes.
            System.Threading.ThreadStart threadStart = delegate { this.CheckNetworkThd(); };
            new System.Threading.Thread(threadStart) { IsBackground = true }.Start();
        }

        private void initLang()
        {
            // The language chosen elsewhere in the program is copied once here; later changes to
            // it do not reach this form.
            strLang = Language.Language.StrLang;
            promptlist = new List<string>();
            // Replaces the empty list created on the line before, so the form ends up with only
            // the list for its own name.
            promptlist = Language.Language.GetPromptList(strLang, this.Name);

            // Loads the combo box items before getNames sets the control texts for the same
            // language.
            initLang_cbx(strLang);

            Language.Language.getNames(this, strLang);
        }

        /// <summary>
        /// 根据语言类型替换下拉列表
        /// </summary>
        /// <param name="lang"></param>
        private void initLang_cbx(string lang)
        {
            // The reader stays open until both combo box calls below have used the loaded
            // document.
            System.Xml.XmlReader xmlread = null;
            string strFilePath = Application.StartupPath + "\\Language\\Prompt_" + lang + ".xml"; //取配置文件

            // 存在该语言文件
            if (!System.IO.File.Exists(strFilePath))
            {
                // A missing language file falls back to the default prompt file; no check is made
                // that the default file exists.
                strFilePath = Application.StartupPath + "\\Language\\Prompt_Default.xml";
            }

            xmlread = new System.Xml.XmlTextReader(strFilePath);

            XmlDocument doc = new XmlDocument();
            doc.Load(xmlread);

            // Fills the items of every combo box under this form, then loads the alarm-mode box by
            // its name as a separate call.
            Language.Language.SetComBoxItem(this.Controls, doc, this.Name);
            Language.Language.GetComBoxItemList(doc, this.Name, "tscbxhtexdALarmMode", tscbxhtexdALarmMode);

            // Closed only on the success path; an exception from Load or the item calls leaves the
            // method before this line.
            xmlread.Close();
        }

        /// <summary>
        /// 初始化用户 GridView 表头
        /// </summary>
        private void InitGrid()
        {
            // No bounds check: promptlist needs at least 44 entries, or the
            // ArgumentOutOfRangeException reaches the Load handler.
            grid_htexd_AlarmType.Columns[0].HeaderText = promptlist[39];
            grid_htexd_AlarmType.Columns[1].HeaderText = promptlist[40];
            grid_htexd_AlarmType.Columns[2].HeaderText = promptlist[41];
            grid_htexd_AlarmType.Columns[3].HeaderText = promptlist[42];
            grid_htexd_AlarmType.Columns[4].HeaderText = promptlist[43];
        }

        /// <summary>
        /// Alternative translation path driven by LanguageConfig.xml. If reading the config throws,
        /// it returns at once and the designer texts stay. If CommonFun.lang is empty, nothing is
        /// changed. Errors while applying the language file are swallowed, so a partly translated
        /// form can result.
        /// </summary>
        private void LoadLang()
        {
            //检查配置文件是否设置了默认语言
            String language = "DefaultLanguage";//此处填写配置文件中将语言选项设为默认语言的属性名称
            try
            {
                // GetDefaultLang is expected to set CommonFun.lang, which the check below reads.
                CommonFun.GetDefaultLang(Application.StartupPath + "/Language/LanguageConfig.xml", language);
            }
            catch 
            {
                return;
            }
            if (CommonFun.lang != "")
            {
                try
                {
                    // The language file name comes from CommonFun.lang, e.g. "EN" loads
                    // Language/EN.xml, and only the "DevSetFrm" section is applied.
                    Hashtable ht = CommonFun.XmlToHashtable(Application.StartupPath + "/Language/" + CommonFun.lang + ".xml", "DevSetFrm");
                    Control.ControlCollection controls = this.Controls;
                    CommonFun.SetControlText(ht, controls);
                    CommonFun.GetCombos(this.Controls, Application.StartupPath + "/Language/" + CommonFun.lang + ".xml", "DevSetFrm");
                }
                catch
                {

                }
            }
        }

        //加载窗口并显示
        private void frmLoadShow()
        {
            // DevID must not be empty and must start with a digit; otherwise Substring or
            // Convert.ToInt32 throws before any control is filled.
            string devID = DevInfoRow["DevID"].ToString();
            string sVal = devID.Substring(0, 1);
            // Example: DevID "2015" gives devType 2 (outer unit) and "1003" gives 1 (host). Other
            // leading digits match neither branch below, so only the defaults and the tpgCheckInfo
            // removal apply.
            devType = Convert.ToInt32(sVal);

            //报警预录
            cmbRecord.SelectedIndex = 0;
            //升级模式
            cmbUpdate.SelectedIndex = 0;
            //下家话机个数
            cbbPanelCount.SelectedIndex = 0;
            //双音频话机按键方式
            cmbResetType.SelectedIndex = 0;
            //国标屏拨号模式
            cbxCidDialMode.SelectedIndex = 0;
            //国标屏关联
            cbxpnlGBLink.SelectedIndex = 0;

            //工作模式
            cbxDevMode.SelectedIndex = 0;
            // These defaults come before the show methods, so a column that fails to parse later
            // leaves index 0 instead of no selection.
            tscbxhtexdALarmMode.SelectedIndex = 0;
            cbxhtexdPriorityAccept.SelectedIndex = 0;

            // Runs for every device type, before the type branches.
            InitGrid();

            //初始化显示控制信息
            if (devType == 1) //如果是主机
            {
                //隐藏非主机部分
                lblDevOut1.Visible = false;
                lblDevOut2.Visible = false;
                lblDevUpAddr.Visible = false;
                cmbOut1.Visible = false;
                cmbOut2.Visible = false;
                edtUpperAddr.Visible = false;

                lblDevTalkTimes.Visible = false;
                lblDevTalkTimesM.Visible = false;
                numDevTalkTimes.Visible = false;
                lblDevMode.Visible = false;
                cbxDevMode.Visible = false;

                //显示主机部分
                lblDevAlarmTimes.Visible = true;
                lblDevMinute.Visible = true;
                numAlarmTimes.Visible = true;
                grbAV.Visible = true;
                grbPnl.Visible = true;

                showBaseInfo();
                showPnlInfo();
                showAVInfo();
                showIOInfo();

                // An empty AlmOnOff column means the device has no alarm data, so the group stays
                // hidden and showAlarmInfo is not called.
                if (DevInfoRow["AlmOnOff"].ToString() == "")
                {
                    grbArm.Visible = false;
                }
                else
                {
                    grbArm.Visible = true;
                    showAlarmInfo();
                }

                // Same rule for noise detection: an empty NseOnOff hides the group and skips
                // showNoiseInfo.
                if (DevInfoRow["NseOnOff"].ToString() == "")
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
                showNewSipBaseInfo();

                //根据版本判断是否有国标关联
                if (!IsGBLinkVer_ZD(DevInfoRow["DevVersion"].ToString()))
                {
                    // These panel broadcast-link controls stay visible only when IsGBLinkVer_ZD
                    // accepts the device version string.
                    lblpnlGBLink.Visible = false;
                    cbxpnlGBLink.Visible = false;
                    lblpnlGBLinkPrompt.Visible = false;
                }

                // Hosts never show the HT extension or HT alarm pages. The zdex hang-up and accept
                // boxes for both lines are also locked.
                tabSet.TabPages.Remove(tpgHTExdInfo);
                tabSet.TabPages.Remove(tpghtAlarmInfo);
                ckxzdexAccept1.Enabled = false;
                ckxzdexHangUp_Ring1.Enabled = false;
                ckxzdexHangUp_Calling1.Enabled = false;

                ckxzdexAccept2.Enabled = false;
                ckxzdexHangUp_Ring2.Enabled = false;
                ckxzdexHangUp_Calling2.Enabled = false;

                // For RU or EN, the SIP, phone CID, new SIP and special pages and the zdex
                // broadcast-ensure controls are removed. This runs after showSipBaseInfo, which
                // may already have removed tpgSip.
                if (strLang == "RU" || strLang == "EN")
                {
                    tabSet.TabPages.Remove(tpgSip);
                    tabSet.TabPages.Remove(tpgPhoneCid);
                    tabSet.TabPages.Remove(tpgNewSip);
                    tabSet.TabPages.Remove(tpgSpecial);

                    lblzdexGBEnsure.Visible = false;
                    lblzdexGbEnsurePrompt.Visible = false;
                    lblZdexGBEnsureTime.Visible = false;
                    cbxzdexGBEnsure.Visible = false;
                    numZdexGBEnsureTime.Visible = false;
                }
            }

            // Outer units show the output and upper-address fields. Talk time and work mode stay
            // visible only for versions that IsCallTimeVer_HT accepts, the same test showBaseInfo
            // uses before filling them.
            if (devType == 2) //如果是外机
            {
                //显示非主机部分
                lblDevOut1.Visible = true;
                lblDevOut2.Visible = true;
                lblDevUpAddr.Visible = true;
                cmbOut1.Visible = true;
                cmbOut2.Visible = true;
                edtUpperAddr.Visible = true;

                if (!IsCallTimeVer_HT(DevInfoRow["DevVersion"].ToString()))
                {
                    lblDevTalkTimes.Visible = false;
                    lblDevTalkTimesM.Visible = false;
                    numDevTalkTimes.Visible = false;

                    lblDevMode.Visible = false;
                    cbxDevMode.Visible = false;
                }

                //隐藏主机部分
                lblDevAlarmTimes.Visible = false;
                lblDevMinute.Visible = false;
                numAlarmTimes.Visible = false;
                grbAV.Visible = false;
                // Outer units have no IO alarm, extension, SIP or phone CID pages, so those tabs
                // are dropped for every language.
                tabSet.TabPages.Remove(tpIOAlarmInfo);
                tabSet.TabPages.Remove(tpgExtendInfo);
                tabSet.TabPages.Remove(tpgSip);
                tabSet.TabPages.Remove(tpgPhoneCid);
                tabSet.TabPages.Remove(tpgNewSip);
                grbPnl.Visible = false;

                // The HT alarm and special pages stay for outer units only in languages other than
                // RU and EN.
                if (strLang == "RU" || strLang == "EN")
                {
                    tabSet.TabPages.Remove(tpghtAlarmInfo);
                    tabSet.TabPages.Remove(tpgSpecial);
                }

                // Outer units get only base data; panel, AV, IO and the other host sections are
                // never filled for them.
                showBaseInfo();
            }
            // The check page is removed for every device type, including types that match neither
            // branch.
            tabSet.TabPages.Remove(tpgCheckInfo);
        }



        //显示基本设置
        public void showBaseInfo()
        {
            // These six fields are outside any try, so an exception here, such as a missing
            // column, reaches the Load handler.
            edtDevID.Text = DevInfoRow["DevID"].ToString();
            edtDevIP.Text = DevInfoRow["DevIP"].ToString();
            edtDevName.Text = DevInfoRow["DevName"].ToString();
            edtDevDns.Text = DevInfoRow["DevDns"].ToString();
            edtDevGW.Text = DevInfoRow["DevGW"].ToString();
            edtDevMask.Text = DevInfoRow["DevMask"].ToString();

            // One failing assignment skips the rest of this block. The catch then resets only
            // priority, record and update; cmbDhcp keeps whatever it held, and earlier assignments
            // in the block remain.
            try
            {
                numDevPrior.Value = Convert.ToInt32(DevInfoRow["Priority"]);
                edtSvrIP.Text = DevInfoRow["SipSvrIP"].ToString();
                edtVersion.Text = DevInfoRow["DevVersion"].ToString();
                edtVidioPort.Text = DevInfoRow["videoPort"].ToString();
                edtAudioPort.Text = DevInfoRow["AudioPort"].ToString();
                cmbRecord.SelectedIndex = CommonFun.StrToInt(DevInfoRow["RecordOnOff"].ToString(), 0);
                cmbUpdate.SelectedIndex = CommonFun.StrToInt(DevInfoRow["SetParam2"].ToString(), 0);
                cmbDhcp.SelectedIndex = CommonFun.StrToInt(DevInfoRow["SetParam3"].ToString(), 0);
            }
            catch
            {
                // Example: a Priority value of "abc" makes Convert.ToInt32 throw, so the priority
                // shows 4 and edtSvrIP through cmbDhcp are not filled from the row.
                numDevPrior.Value = 4;
                cmbRecord.SelectedIndex = 0;
                cmbUpdate.SelectedIndex = 0;
            }
            try
            {
                // Convert.ToByte throws for values above 255, empty text or DBNull. The silent
                // catch then also skips the outer-unit part, which is harmless for a host.
                if (devType == 1) //如果是主机
                {
                    numAlarmTimes.Value = Convert.ToByte(DevInfoRow["SetParam1"]);
                }

                if (devType == 2) //如果是外机
                {
                    // TryParse leaves 0 when parsing fails, so an empty TalkTimes shows 0 and an
                    // empty DevMode selects index 0. A DevMode past the item count throws and
                    // skips the upper address and output settings below.
                    if (IsCallTimeVer_HT(DevInfoRow["DevVersion"].ToString()))
                    {
                        Byte talktime = 0;
                        Byte.TryParse(DevInfoRow["TalkTimes"].ToString(), out talktime);
                        numDevTalkTimes.Value = talktime;

                        int devmode = 0;
                        int.TryParse(DevInfoRow["DevMode"].ToString(), out devmode);
                        cbxDevMode.SelectedIndex = devmode;
                    }


                    // The upper address and short-output defaults are filled for every outer-unit
                    // version, even when the talk-time controls are hidden.
                    edtUpperAddr.Text = DevInfoRow["SvrUpper"].ToString();
                    cmbOut1.SelectedIndex = CommonFun.StrToInt(DevInfoRow["shortOut1def"].ToString(), 0);
                    cmbOut2.SelectedIndex = CommonFun.StrToInt(DevInfoRow["shortOut2def"].ToString(), 0);
                }

            }
            catch (Exception )
            { 
            }
        }
        //显示面板设置
        public void showPnlInfo()
        {
            // The panel address columns are copied as raw text with no parsing or range check.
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

            // The catch resets all four link boxes to 0 only after a failure; links set before the
            // failing one are overwritten as well.
            try
            {
                cmbBtnLink1.SelectedIndex = CommonFun.StrToInt(DevInfoRow["PnlKeyLink1"].ToString(), 0);
                cmbBtnLink2.SelectedIndex = CommonFun.StrToInt(DevInfoRow["PnlKeyLink2"].ToString(), 0);
                cmbBtnLink3.SelectedIndex = CommonFun.StrToInt(DevInfoRow["PnlKeyLink3"].ToString(), 0);
                cmbBtnLink4.SelectedIndex = CommonFun.StrToInt(DevInfoRow["PnlKeyLink4"].ToString(), 0);
            }
            catch
            {
                cmbBtnLink1.SelectedIndex = 0;
                cmbBtnLink2.SelectedIndex = 0;
                cmbBtnLink3.SelectedIndex = 0;
                cmbBtnLink4.SelectedIndex = 0;
            }

            // 经 Value 赋值：Mono 下只改 Text 时 Value 仍为旧值，发送与保存的面板个数会是 0
            numPnlCount.Value = CommonFun.StrToInt(DevInfoRow["PnlCount"].ToString(), 0);
            edtPnlKind.Text = DevInfoRow["PnlExportType"].ToString();

            // This method has no outer try, so an out-of-range PnlCount assigned to numPnlCount
            // above reaches the Load handler.
            int pnlCount = 0;
            int broadcastLink = 0;
            int calledLink = 0;
            int.TryParse(DevInfoRow["PnlCount"].ToString(), out pnlCount);
            int.TryParse(DevInfoRow["PnlBroadcastLink"].ToString(), out broadcastLink);
            int.TryParse(DevInfoRow["PnlCalledLink"].ToString(), out calledLink);

            // Only 0, 1 and 2 map onto the three panel-count items. Example: PnlCount "5" leaves
            // the index 0 that frmLoadShow set, while numPnlCount still gets 5.
            if (pnlCount < 3)
            {
                cbbPanelCount.SelectedIndex = pnlCount;
            }

            // The broadcast and called link values use the same below-3 guard. A value of 3 or
            // more leaves the box as it was.
            if (broadcastLink < 3)
            {
                cbxpnlGBLink.SelectedIndex = broadcastLink;
            }

            if (calledLink < 3)
            {
                cbxpnlCalledLink.SelectedIndex = calledLink;
            }

        }
        //显示音视频设置
        private void showAVInfo()
        {
            // Any exception stops the remaining AV assignments and is swallowed, leaving those
            // controls at their previous values.
            try
            {
                // A width of 0, or one that does not parse, selects the first resolution item.
                if (CommonFun.StrToInt(DevInfoRow["AvVideoW"].ToString(), 0) == 0)
                {
                    cmbAvResolution.SelectedIndex = 0;
                }
                else
                {
                    // Builds the item text with a "×" separator, e.g. 704 and 576 give "704×576".
                    // A text not in the list makes IndexOf return -1, which clears the selection.
                    string reso = DevInfoRow["AvVideoW"].ToString() + "×" + DevInfoRow["AvVideoH"].ToString();
                    cmbAvResolution.SelectedIndex = cmbAvResolution.Items.IndexOf(reso);
                }
                numAvFrame.Value = CommonFun.StrToInt(DevInfoRow["AvFrameRate"].ToString(), 0);
                numAvCompress.Value = CommonFun.StrToInt(DevInfoRow["AvCompression"].ToString(), 0);
                numAvCallVol.Value = CommonFun.StrToInt(DevInfoRow["AvAudioPlayVolume"].ToString(), 0);
                numAvRingVol.Value = CommonFun.StrToInt(DevInfoRow["AvAudioRecordVolume"].ToString(), 0);
                cmbAvEncode.SelectedIndex = CommonFun.StrToInt(DevInfoRow["AvAudioEncode"].ToString(), 0);
                numAVNatTimeOut.Value = CommonFun.StrToInt(DevInfoRow["AvNatTimeOut"].ToString(), 0);
            }
            catch
            {
            }
        }
        //显示IO报警设置
        private void showIOInfo() {
            // All IO values go straight into SelectedIndex or Value; the first value out of range
            // for its control stops the rest and is swallowed.
            try
            {
                cmbInSta1.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoSignalIn1"].ToString(), 0);
                cmbInSta2.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoSignalIn2"].ToString(), 0);
                cmbInSta3.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoSignalIn3"].ToString(), 0);
                cmbInSta4.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoSignalIn4"].ToString(), 0);
                cmbOutSta1.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoSignalOut1"].ToString(), 0);
                cmbOutSta2.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoSignalOut2"].ToString(), 0);
                // Column and control digits are swapped: column IoStOutLink12 fills cmbIfOut21 and
                // IoStOutLink21 fills cmbIfOut12, so a column ending XY fills the box ending YX.
                cmbIfOut11.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink11"].ToString(), 0);
                cmbIfOut21.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink12"].ToString(), 0);
                cmbIfOut12.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink21"].ToString(), 0);
                cmbIfOut22.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink22"].ToString(), 0);
                cmbIfOut13.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink31"].ToString(), 0);
                cmbIfOut23.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink32"].ToString(), 0);
                cmbIfOut14.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink41"].ToString(), 0);
                cmbIfOut24.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoStOutLink42"].ToString(), 0);

                cmbAlarmMusic1.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBack1"].ToString(), 0);
                cmbAlarmMusic2.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBack2"].ToString(), 0);
                cmbAlarmMusic3.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBack3"].ToString(), 0);
                cmbAlarmMusic4.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBack4"].ToString(), 0);
                cmbBackAddr1.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBkAddr1"].ToString(), 0);
                cmbBackAddr2.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBkAddr2"].ToString(), 0);
                cmbBackAddr3.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBkAddr3"].ToString(), 0);
                cmbBackAddr4.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoFeedBkAddr4"].ToString(), 0);
                cmbMickOut.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoLockTrigger"].ToString(), 0);
                numLateTimes.Value = CommonFun.StrToInt(DevInfoRow["IoLockOffDelayTime"].ToString(), 0);
                cmbIOTamper.SelectedIndex = CommonFun.StrToInt(DevInfoRow["IoSendTamper"].ToString(), 0);
            }
            catch
            {
            }
        }

        //显示报警设置
        private void showAlarmInfo()
        {
            // The four alarm slots share one try. A failure in an early slot leaves the later
            // slots unfilled.
            try
            {
                // Arm checkbox is inverted: a stored 1 unchecks it and any other number checks it.
                if (Convert.ToInt32(DevInfoRow["AlmOnOff"]) == 1)
                {
                    ckbArm1.Checked = false;
                }
                else
                {
                    ckbArm1.Checked = true;
                }

                if (Convert.ToInt32(DevInfoRow["AlmSetFlag"]) == 1)
                {
                    ckbTime1.Checked = true;
                }
                else
                {
                    ckbTime1.Checked = false;
                }

                numDelayTs1.Value = CommonFun.StrToInt(DevInfoRow["AlmTrigerDelay"].ToString(), 0);
                // Times are stored as decimal integers and turned into a hex string before
                // strToTime. Example: a stored 4660 becomes "1234". An empty value goes through
                // StrToInt with default 0 and becomes "0".
                edtStime1.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmStarTime"].ToString(), 0), 16));
                edtEtime1.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmEndTime"].ToString(), 0), 16));

                if (Convert.ToInt32(DevInfoRow["AlmOnOff1"]) == 1)
                {
                    ckbArm2.Checked = false;
                }
                else
                {
                    ckbArm2.Checked = true;
                }

                if (Convert.ToInt32(DevInfoRow["AlmSetFlag1"]) == 1)
                {
                    ckbTime2.Checked = true;
                }
                else
                {
                    ckbTime2.Checked = false;
                }

                // Slots 2 and 4 read several columns with Convert.ToInt32, which throws on empty
                // text or DBNull where StrToInt would fall back to 0. Such a throw abandons the
                // rest of the method.
                numDelayTs2.Value = Convert.ToInt32(DevInfoRow["AlmTrigerDelay1"]);
                edtStime2.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmStarTime1"].ToString(), 0), 16));
                edtEtime2.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmEndTime1"].ToString(), 0), 16));

                if (CommonFun.StrToInt(DevInfoRow["AlmOnOff2"].ToString(), 0) == 1)
                {
                    ckbArm3.Checked = false;
                }
                else
                {
                    ckbArm3.Checked = true;
                }

                if (CommonFun.StrToInt(DevInfoRow["AlmSetFlag2"].ToString(), 0) == 1)
                {
                    ckbTime3.Checked = true;
                }
                else
                {
                    ckbTime3.Checked = false;
                }

                numDelayTs3.Value = CommonFun.StrToInt(DevInfoRow["AlmTrigerDelay2"].ToString(), 0);
                edtStime3.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmStarTime2"].ToString(), 0), 16));
                edtEtime3.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmEndTime2"].ToString(), 0), 16));

                if (Convert.ToInt32(DevInfoRow["AlmOnOff3"]) == 1)
                {
                    ckbArm4.Checked = false;
                }
                else
                {
                    ckbArm4.Checked = true;
                }

                if (Convert.ToInt32(DevInfoRow["AlmSetFlag3"]) == 1)
                {
                    ckbTime4.Checked = true;
                }
                else
                {
                    ckbTime4.Checked = false;
                }

                numDelayTs4.Value = Convert.ToInt32(DevInfoRow["AlmTrigerDelay3"]);
                edtStime4.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmStarTime3"].ToString(), 0), 16));
                edtEtime4.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["AlmEndTime3"].ToString(), 0), 16));
            }
            catch
            {
            }
        }
        //显示噪音检测
        private void showNoiseInfo()
        {
            // Any exception stops the remaining noise assignments and is swallowed.
            try
            {
                cmbnoiseOnOff.SelectedIndex = CommonFun.StrToInt(DevInfoRow["NseOnOff"].ToString(), 0);
                cmbnoiseTime.SelectedIndex = CommonFun.StrToInt(DevInfoRow["NseTimeOnOff"].ToString(), 0);

                // The noise start and end times use the same decimal-to-hex conversion before
                // strToTime as the alarm times.
                edtnosStaTime.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["NseStartTime"].ToString(), 0), 16));
                edtnosEndTime.Text = strToTime(Convert.ToString(CommonFun.StrToInt(DevInfoRow["NseEndTime"].ToString(), 0), 16));
                numnoiseInterval.Value = CommonFun.StrToInt(DevInfoRow["NseInterval"].ToString(), 0);
                numnoiseArmTime.Value = CommonFun.StrToInt(DevInfoRow["NseDurateTime"].ToString(), 0);
                numnoiseVolume.Value = CommonFun.StrToInt(DevInfoRow["NseVolume"].ToString(), 0);
            }
            catch
            {
            }
        }
        //显示外围设置
        private void showExdInfo() {
            // Broadcast and call output volumes are copied as text and are not range-checked.
            try
            {
                edtGBOut.Text = DevInfoRow["ExdBroadcastOutVol"].ToString();
                edtCallOut.Text = DevInfoRow["ExdCallOutVol"].ToString();

                int resetDays = 0;
                int resetIndex = 0;
                // Maps the stored reset day count onto the reset-type item positions. Example: 0
                // gives 0, 1 gives 1, 3 gives 2, 5 gives 3 and 7 gives 4.
                int.TryParse(DevInfoRow["ExdResetNum"].ToString(), out resetDays);
                // Any other day count, e.g. 2 or an unparsable value, keeps resetIndex at 0.
                if ((resetDays == 0) || (resetDays == 1))
                {
                    resetIndex = resetDays;
                }
                else if (resetDays == 3)
                {
                    resetIndex = 2;
                }
                else if (resetDays == 5)
                {
                    resetIndex = 3;
                }
                else if (resetDays == 7)
                {
                    resetIndex = 4;
                }

                cmbResetType.SelectedIndex = resetIndex;
                // Convert.ToInt32 throws on empty ring times. cmbResetType is already set by then,
                // so only the ring count is lost.
                numRingTimes.Value = Convert.ToInt32(DevInfoRow["ExdRingTimes"]);
            }
            catch
            {
            }
        }
        //显示分时联动
        private void showOutTimeInfo()
        {
            // The period count parsed first decides below whether the extra time groups are
            // filled.
            try
            {
                // Writes straight into the field; a failed parse stores 0 rather than keeping the
                // initial 1.
                int.TryParse(DevInfoRow["OutTimePeriods"].ToString(), out iOutTimeperiods);
                int linkmode=0 ;

                // TryParse always assigns its out argument, so each read starts from the value it
                // parses or from 0.
                int.TryParse(DevInfoRow["OutTimeLinkMode1"].ToString(), out linkmode);
                cbxOutTimeLinkMode1.SelectedIndex = linkmode;

                linkmode=0 ;
                int.TryParse(DevInfoRow["OutTimeStartTime1"].ToString(), out linkmode);
                edtOutTimeStartTime1.Text = strToTime(Convert.ToString(linkmode, 16));
                
                linkmode=0 ;
                int.TryParse(DevInfoRow["OutTimeEndTime1"].ToString(), out linkmode);
                edtOutTimeEndTime1.Text = strToTime(Convert.ToString(linkmode, 16));


                int.TryParse(DevInfoRow["OutTimeLinkMode2"].ToString(), out linkmode);
                cbxOutTimeLinkMode2.SelectedIndex = linkmode;

                linkmode = 0;
                int.TryParse(DevInfoRow["OutTimeStartTime2"].ToString(), out linkmode);
                edtOutTimeStartTime2.Text = strToTime(Convert.ToString(linkmode, 16));

                linkmode = 0;
                int.TryParse(DevInfoRow["OutTimeEndTime2"].ToString(), out linkmode);
                edtOutTimeEndTime2.Text = strToTime(Convert.ToString(linkmode, 16));

                //分时联动拓展2（M38-1050-0000、S-IO 時刻報知対応）
                if (iOutTimeperiods == 3)
                {
                    // With exactly 3 periods the four extra groups are shown and their start and
                    // end times filled. For any other count those groups keep their designer
                    // visibility and empty fields.
                    gbx9.Visible = true;
                    gbx10.Visible = true;
                    gbx11.Visible = true;
                    gbx8.Visible = true;

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime12"].ToString(), out linkmode);
                    edtOutTimeStartTime12.Text = strToTime(Convert.ToString(linkmode, 16));

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime12"].ToString(), out linkmode);
                    edtOutTimeEndTime12.Text = strToTime(Convert.ToString(linkmode, 16));

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime13"].ToString(), out linkmode);
                    edtOutTimeStartTime13.Text = strToTime(Convert.ToString(linkmode, 16));

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime13"].ToString(), out linkmode);
                    edtOutTimeEndTime13.Text = strToTime(Convert.ToString(linkmode, 16));

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime22"].ToString(), out linkmode);
                    edtOutTimeStartTime22.Text = strToTime(Convert.ToString(linkmode, 16));

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime22"].ToString(), out linkmode);
                    edtOutTimeEndTime22.Text = strToTime(Convert.ToString(linkmode, 16));

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeStartTime23"].ToString(), out linkmode);
                    edtOutTimeStartTime23.Text = strToTime(Convert.ToString(linkmode, 16));

                    linkmode = 0;
                    int.TryParse(DevInfoRow["OutTimeEndTime23"].ToString(), out linkmode);
                    edtOutTimeEndTime23.Text = strToTime(Convert.ToString(linkmode, 16));
                }
            }
            catch
            {
            }
        }

        //显示SIP基本设置
        private void showSipBaseInfo() {
            // Any exception stops the remaining SIP assignments and is swallowed.
            try
            {
                // When both codec columns are blank after trimming, the device is taken to lack
                // SIP. The tab is removed and no SIP field is filled.
                if (DevInfoRow["SipVideoCode"].ToString().Trim() == "" && DevInfoRow["SipAudioCode"].ToString().Trim() == "")
                {
                    tabSet.TabPages.Remove(tpgSip);
                    return;
                }
                edtsipUser.Text = DevInfoRow["SipAccount"].ToString().Trim();
                edtsipUserPsw.Text = DevInfoRow["SipUserPsw"].ToString().Trim();
                edtsipSvrIP.Text = DevInfoRow["SipServerIP"].ToString().Trim();
                // Port parsing has its own try, so an out-of-range port does not keep the codec
                // and timing fields from loading.
                try
                {
                    numsipSvrPort.Value = CommonFun.StrToInt(DevInfoRow["SipServerPort"].ToString(), 0);
                    numsipPort.Value = CommonFun.StrToInt(DevInfoRow["SipLocalPort"].ToString(), 0);
                }
                catch
                {
                }

                cbxsipVCode.Text = DevInfoRow["SipVideoCode"].ToString();
                cbxsipACode.Text = DevInfoRow["SipAudioCode"].ToString();

                // Any nonzero skip mode, not only 1, selects the second item.
                int skipMode = CommonFun.StrToInt(DevInfoRow["SipIsSkipMode"].ToString(), 0);
                if (skipMode == 0)
                {
                    cbxsipIsSkip.SelectedIndex = 0;
                }
                else
                {
                    cbxsipIsSkip.SelectedIndex = 1;
                }

                numsipSkipPerid.Value = CommonFun.StrToInt(DevInfoRow["SipHeardPeriod"].ToString(), 0);
                numsipRegPerid.Value = CommonFun.StrToInt(DevInfoRow["SipRegPeriod"].ToString(), 0);
                numsipReregTime.Value = CommonFun.StrToInt(DevInfoRow["SipReRegTimes"].ToString(), 0);
                numsipReqTimeOut.Value = CommonFun.StrToInt(DevInfoRow["SipReqTimeOut"].ToString(), 0);
                cbxsipCallProtocol.SelectedIndex = CommonFun.StrToInt(DevInfoRow["SipCallProType"].ToString(), 0);
                edtsipCallID.Text = DevInfoRow["SipCallID"].ToString().Trim();
            }
            catch (Exception )
            { 
            }
        }
        #endregion
    }
}
