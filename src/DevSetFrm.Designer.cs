namespace ConfiguteTool
{
    partial class DevSetFrm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSet = new System.Windows.Forms.TabControl();
            this.tpBaseInfo = new System.Windows.Forms.TabPage();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.lblDevID = new System.Windows.Forms.Label();
            this.edtDevID = new ConfiguteTool.IdTextBox();
            this.lblDevName = new System.Windows.Forms.Label();
            this.edtDevName = new System.Windows.Forms.MaskedTextBox();
            this.lblDevIP = new System.Windows.Forms.Label();
            this.edtDevIP = new ConfiguteTool.IPTextBox();
            this.lblDevMask = new System.Windows.Forms.Label();
            this.edtDevMask = new ConfiguteTool.IPTextBox();
            this.lblDevGW = new System.Windows.Forms.Label();
            this.edtDevGW = new ConfiguteTool.IPTextBox();
            this.lblDevDNS = new System.Windows.Forms.Label();
            this.edtDevDns = new ConfiguteTool.IPTextBox();
            this.lblDevSvrIP = new System.Windows.Forms.Label();
            this.edtSvrIP = new ConfiguteTool.IPTextBox();
            this.lblDevVer = new System.Windows.Forms.Label();
            this.edtVersion = new System.Windows.Forms.TextBox();
            this.lblDevVdPort = new System.Windows.Forms.Label();
            this.edtVidioPort = new System.Windows.Forms.MaskedTextBox();
            this.lblDevAdPort = new System.Windows.Forms.Label();
            this.edtAudioPort = new System.Windows.Forms.MaskedTextBox();
            this.lblDevRank = new System.Windows.Forms.Label();
            this.numDevPrior = new System.Windows.Forms.NumericUpDown();
            this.lblDevRankNote = new System.Windows.Forms.Label();
            this.lblDevIsRecord = new System.Windows.Forms.Label();
            this.cmbRecord = new System.Windows.Forms.ComboBox();
            this.lblDevUpMode = new System.Windows.Forms.Label();
            this.cmbUpdate = new System.Windows.Forms.ComboBox();
            this.lblDevDhcp = new System.Windows.Forms.Label();
            this.cmbDhcp = new System.Windows.Forms.ComboBox();
            this.lblDevAlarmTimes = new System.Windows.Forms.Label();
            this.numAlarmTimes = new System.Windows.Forms.NumericUpDown();
            this.lblDevMinute = new System.Windows.Forms.Label();
            this.lblDevUpAddr = new System.Windows.Forms.Label();
            this.edtUpperAddr = new System.Windows.Forms.MaskedTextBox();
            this.lblDevOut1 = new System.Windows.Forms.Label();
            this.cmbOut1 = new System.Windows.Forms.ComboBox();
            this.lblDevOut2 = new System.Windows.Forms.Label();
            this.cmbOut2 = new System.Windows.Forms.ComboBox();
            this.lblDevTalkTimes = new System.Windows.Forms.Label();
            this.numDevTalkTimes = new System.Windows.Forms.NumericUpDown();
            this.lblDevTalkTimesM = new System.Windows.Forms.Label();
            this.lblDevMode = new System.Windows.Forms.Label();
            this.cbxDevMode = new System.Windows.Forms.ComboBox();
            this.btnDevBase = new System.Windows.Forms.Button();
            this.grbAV = new System.Windows.Forms.GroupBox();
            this.lblAVResolute = new System.Windows.Forms.Label();
            this.cmbAvResolution = new System.Windows.Forms.ComboBox();
            this.lblAVFrame = new System.Windows.Forms.Label();
            this.numAvFrame = new System.Windows.Forms.NumericUpDown();
            this.lblAVFrameNote = new System.Windows.Forms.Label();
            this.lblAVCompress = new System.Windows.Forms.Label();
            this.numAvCompress = new System.Windows.Forms.NumericUpDown();
            this.lblAVCompressNote = new System.Windows.Forms.Label();
            this.lblAVCallVol = new System.Windows.Forms.Label();
            this.numAvCallVol = new System.Windows.Forms.NumericUpDown();
            this.lblAVCallVolNote = new System.Windows.Forms.Label();
            this.lblAVRingVol = new System.Windows.Forms.Label();
            this.numAvRingVol = new System.Windows.Forms.NumericUpDown();
            this.lblAVRingVolNote = new System.Windows.Forms.Label();
            this.lblAVEncode = new System.Windows.Forms.Label();
            this.cmbAvEncode = new System.Windows.Forms.ComboBox();
            this.lblAVNatTimeOut = new System.Windows.Forms.Label();
            this.numAVNatTimeOut = new System.Windows.Forms.NumericUpDown();
            this.btnAV = new System.Windows.Forms.Button();
            this.grbPnl = new System.Windows.Forms.GroupBox();
            this.lblPnlMainAddr = new System.Windows.Forms.Label();
            this.lblPnlBackUp1 = new System.Windows.Forms.Label();
            this.lblPnlBackUp2 = new System.Windows.Forms.Label();
            this.lblPnlLink = new System.Windows.Forms.Label();
            this.lblPnlCall = new System.Windows.Forms.Label();
            this.edtPnlCall1 = new System.Windows.Forms.TextBox();
            this.edtPnlCall2 = new System.Windows.Forms.TextBox();
            this.edtPnlCall3 = new System.Windows.Forms.TextBox();
            this.cmbBtnLink1 = new System.Windows.Forms.ComboBox();
            this.lblPnlAsk = new System.Windows.Forms.Label();
            this.edtPnlAsk1 = new System.Windows.Forms.TextBox();
            this.edtPnlAsk2 = new System.Windows.Forms.TextBox();
            this.edtPnlAsk3 = new System.Windows.Forms.TextBox();
            this.cmbBtnLink2 = new System.Windows.Forms.ComboBox();
            this.lblPnlUrgent = new System.Windows.Forms.Label();
            this.edtPnlUrgent1 = new System.Windows.Forms.TextBox();
            this.edtPnlUrgent2 = new System.Windows.Forms.TextBox();
            this.edtPnlUrgent3 = new System.Windows.Forms.TextBox();
            this.cmbBtnLink3 = new System.Windows.Forms.ComboBox();
            this.lblPnlPatrol = new System.Windows.Forms.Label();
            this.edtPnlPatrol1 = new System.Windows.Forms.TextBox();
            this.edtPnlPatrol2 = new System.Windows.Forms.TextBox();
            this.edtPnlPatrol3 = new System.Windows.Forms.TextBox();
            this.cmbBtnLink4 = new System.Windows.Forms.ComboBox();
            this.lblPnlBackUpNote1 = new System.Windows.Forms.Label();
            this.lblPnlLinkNote = new System.Windows.Forms.Label();
            this.lblPnlCount = new System.Windows.Forms.Label();
            this.numPnlCount = new System.Windows.Forms.NumericUpDown();
            this.lblPnlCountNote = new System.Windows.Forms.Label();
            this.lblPnlKind = new System.Windows.Forms.Label();
            this.edtPnlKind = new System.Windows.Forms.MaskedTextBox();
            this.lblPnlKindNote = new System.Windows.Forms.Label();
            this.lblpnlGBLink = new System.Windows.Forms.Label();
            this.cbxpnlGBLink = new System.Windows.Forms.ComboBox();
            this.lblpnlGBLinkPrompt = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxpnlCalledLink = new System.Windows.Forms.ComboBox();
            this.lblpnlCalledLinkPrompt = new System.Windows.Forms.Label();
            this.btnPnl = new System.Windows.Forms.Button();
            this.tpIOAlarmInfo = new System.Windows.Forms.TabPage();
            this.grbIO = new System.Windows.Forms.GroupBox();
            this.lblIOSta = new System.Windows.Forms.Label();
            this.lblIOMusic = new System.Windows.Forms.Label();
            this.lblIOLink1 = new System.Windows.Forms.Label();
            this.lblIOLink2 = new System.Windows.Forms.Label();
            this.lblIOBackAddr = new System.Windows.Forms.Label();
            this.lblIOIn1 = new System.Windows.Forms.Label();
            this.cmbInSta1 = new System.Windows.Forms.ComboBox();
            this.cmbAlarmMusic1 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut11 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut21 = new System.Windows.Forms.ComboBox();
            this.cmbBackAddr1 = new System.Windows.Forms.ComboBox();
            this.lblIOIn2 = new System.Windows.Forms.Label();
            this.cmbInSta2 = new System.Windows.Forms.ComboBox();
            this.cmbAlarmMusic2 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut12 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut22 = new System.Windows.Forms.ComboBox();
            this.cmbBackAddr2 = new System.Windows.Forms.ComboBox();
            this.lblIOIn3 = new System.Windows.Forms.Label();
            this.cmbInSta3 = new System.Windows.Forms.ComboBox();
            this.cmbAlarmMusic3 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut13 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut23 = new System.Windows.Forms.ComboBox();
            this.cmbBackAddr3 = new System.Windows.Forms.ComboBox();
            this.lblIOIn4 = new System.Windows.Forms.Label();
            this.cmbInSta4 = new System.Windows.Forms.ComboBox();
            this.cmbAlarmMusic4 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut14 = new System.Windows.Forms.ComboBox();
            this.cmbIfOut24 = new System.Windows.Forms.ComboBox();
            this.cmbBackAddr4 = new System.Windows.Forms.ComboBox();
            this.lblIOSta1 = new System.Windows.Forms.Label();
            this.cmbOutSta1 = new System.Windows.Forms.ComboBox();
            this.lblIOSta2 = new System.Windows.Forms.Label();
            this.cmbOutSta2 = new System.Windows.Forms.ComboBox();
            this.lblIOMickOut = new System.Windows.Forms.Label();
            this.cmbMickOut = new System.Windows.Forms.ComboBox();
            this.lblIODelays = new System.Windows.Forms.Label();
            this.numLateTimes = new System.Windows.Forms.NumericUpDown();
            this.lblIOTamper = new System.Windows.Forms.Label();
            this.cmbIOTamper = new System.Windows.Forms.ComboBox();
            this.lblIOTamperPrompt = new System.Windows.Forms.Label();
            this.btnSetIO = new System.Windows.Forms.Button();
            this.grbArm = new System.Windows.Forms.GroupBox();
            this.lblArmIn1 = new System.Windows.Forms.Label();
            this.ckbArm1 = new System.Windows.Forms.CheckBox();
            this.grpboxAlarm1 = new System.Windows.Forms.GroupBox();
            this.lblArmDelay1 = new System.Windows.Forms.Label();
            this.numDelayTs1 = new System.Windows.Forms.NumericUpDown();
            this.lblArmDelayS1 = new System.Windows.Forms.Label();
            this.ckbTime1 = new System.Windows.Forms.CheckBox();
            this.edtStime1 = new System.Windows.Forms.MaskedTextBox();
            this.lblioArrow1 = new System.Windows.Forms.Label();
            this.edtEtime1 = new System.Windows.Forms.MaskedTextBox();
            this.lblArmIn2 = new System.Windows.Forms.Label();
            this.ckbArm2 = new System.Windows.Forms.CheckBox();
            this.grpboxAlarm2 = new System.Windows.Forms.GroupBox();
            this.lblArmDelay2 = new System.Windows.Forms.Label();
            this.numDelayTs2 = new System.Windows.Forms.NumericUpDown();
            this.lblArmDelayS2 = new System.Windows.Forms.Label();
            this.ckbTime2 = new System.Windows.Forms.CheckBox();
            this.edtStime2 = new System.Windows.Forms.MaskedTextBox();
            this.lblioArrow2 = new System.Windows.Forms.Label();
            this.edtEtime2 = new System.Windows.Forms.MaskedTextBox();
            this.lblArmIn3 = new System.Windows.Forms.Label();
            this.ckbArm3 = new System.Windows.Forms.CheckBox();
            this.grpboxAlarm3 = new System.Windows.Forms.GroupBox();
            this.lblArmDelay3 = new System.Windows.Forms.Label();
            this.numDelayTs3 = new System.Windows.Forms.NumericUpDown();
            this.lblArmDelayS3 = new System.Windows.Forms.Label();
            this.ckbTime3 = new System.Windows.Forms.CheckBox();
            this.edtStime3 = new System.Windows.Forms.MaskedTextBox();
            this.lblioArrow3 = new System.Windows.Forms.Label();
            this.edtEtime3 = new System.Windows.Forms.MaskedTextBox();
            this.lblArmIn4 = new System.Windows.Forms.Label();
            this.ckbArm4 = new System.Windows.Forms.CheckBox();
            this.grpboxAlarm4 = new System.Windows.Forms.GroupBox();
            this.lblArmDelay4 = new System.Windows.Forms.Label();
            this.numDelayTs4 = new System.Windows.Forms.NumericUpDown();
            this.lblArmDelayS4 = new System.Windows.Forms.Label();
            this.ckbTime4 = new System.Windows.Forms.CheckBox();
            this.edtStime4 = new System.Windows.Forms.MaskedTextBox();
            this.lblioArrow4 = new System.Windows.Forms.Label();
            this.edtEtime4 = new System.Windows.Forms.MaskedTextBox();
            this.btnSetArm = new System.Windows.Forms.Button();
            this.tpFuntion = new System.Windows.Forms.TabPage();
            this.grpresume = new System.Windows.Forms.GroupBox();
            this.lblOtherRestar = new System.Windows.Forms.Label();
            this.btnOtherRestar = new System.Windows.Forms.Button();
            this.grprestore = new System.Windows.Forms.GroupBox();
            this.lblOtherReset = new System.Windows.Forms.Label();
            this.btnOtherReset = new System.Windows.Forms.Button();
            this.grpUpdate = new System.Windows.Forms.GroupBox();
            this.lblotherHandUpNote = new System.Windows.Forms.Label();
            this.btnotherHandUp = new System.Windows.Forms.Button();
            this.grpUploadIcon = new System.Windows.Forms.GroupBox();
            this.lblUpdHtLogoNote = new System.Windows.Forms.Label();
            this.btnUpdHtLogo = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnLan = new System.Windows.Forms.RadioButton();
            this.rbtnWan = new System.Windows.Forms.RadioButton();
            this.btnSetLanWan = new System.Windows.Forms.Button();
            this.lblotherSetLanWanNote = new System.Windows.Forms.Label();
            this.btnFtpReName = new System.Windows.Forms.Button();
            this.grbNoise = new System.Windows.Forms.GroupBox();
            this.lblnoiseOnOff = new System.Windows.Forms.Label();
            this.cmbnoiseOnOff = new System.Windows.Forms.ComboBox();
            this.lblnoiseTimeOnOff = new System.Windows.Forms.Label();
            this.cmbnoiseTime = new System.Windows.Forms.ComboBox();
            this.lblnoisePlayTime = new System.Windows.Forms.Label();
            this.lblNoiseM1 = new System.Windows.Forms.Label();
            this.edtnosStaTime = new System.Windows.Forms.MaskedTextBox();
            this.lblnoiseArrow1 = new System.Windows.Forms.Label();
            this.edtnosEndTime = new System.Windows.Forms.MaskedTextBox();
            this.lblNoiseM2 = new System.Windows.Forms.Label();
            this.lblnoiseAlarmPick = new System.Windows.Forms.Label();
            this.numnoiseInterval = new System.Windows.Forms.NumericUpDown();
            this.lblNoiseS1 = new System.Windows.Forms.Label();
            this.lblnoiseAlarmTime = new System.Windows.Forms.Label();
            this.numnoiseArmTime = new System.Windows.Forms.NumericUpDown();
            this.lblNoiseS2 = new System.Windows.Forms.Label();
            this.lblnoiseVol = new System.Windows.Forms.Label();
            this.numnoiseVolume = new System.Windows.Forms.NumericUpDown();
            this.lblNoiseS3 = new System.Windows.Forms.Label();
            this.btnnoiseSet = new System.Windows.Forms.Button();
            this.tpgExtendInfo = new System.Windows.Forms.TabPage();
            this.grbExAdOut = new System.Windows.Forms.GroupBox();
            this.lblExPnlCount = new System.Windows.Forms.Label();
            this.cbbPanelCount = new System.Windows.Forms.ComboBox();
            this.lblGBOut = new System.Windows.Forms.Label();
            this.edtGBOut = new System.Windows.Forms.MaskedTextBox();
            this.lblCallOut = new System.Windows.Forms.Label();
            this.edtCallOut = new System.Windows.Forms.MaskedTextBox();
            this.lablCallOutNote = new System.Windows.Forms.Label();
            this.lblResetType = new System.Windows.Forms.Label();
            this.cmbResetType = new System.Windows.Forms.ComboBox();
            this.lblRingTimes = new System.Windows.Forms.Label();
            this.numRingTimes = new System.Windows.Forms.NumericUpDown();
            this.btnAudioOut = new System.Windows.Forms.Button();
            this.gbxzdexInfo = new System.Windows.Forms.GroupBox();
            this.lblzdexGBEnsure = new System.Windows.Forms.Label();
            this.cbxzdexGBEnsure = new System.Windows.Forms.ComboBox();
            this.lblzdexGbEnsurePrompt = new System.Windows.Forms.Label();
            this.lblZdexGBEnsureTime = new System.Windows.Forms.Label();
            this.numZdexGBEnsureTime = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblzdExTalkPri = new System.Windows.Forms.Label();
            this.cbxzdExTalkPri = new System.Windows.Forms.ComboBox();
            this.lblzdexRingTime_In = new System.Windows.Forms.Label();
            this.numzdexRingTime_In = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.lblzdexRingTime_Out = new System.Windows.Forms.Label();
            this.numzdexRingTime_Out = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.lblzdexFtp = new System.Windows.Forms.Label();
            this.cbxzdexFtp = new System.Windows.Forms.ComboBox();
            this.lblzdexAcceptHangUpType = new System.Windows.Forms.Label();
            this.cbxzdexAcceptHangUpType = new System.Windows.Forms.ComboBox();
            this.pnlzdexAcceptHangup = new System.Windows.Forms.Panel();
            this.ckxzdexCallOutHangUP = new System.Windows.Forms.CheckBox();
            this.ckxzdexCallInAccept = new System.Windows.Forms.CheckBox();
            this.ckxzdexCallInHangUP = new System.Windows.Forms.CheckBox();
            this.ckxzdexGBedHangUP = new System.Windows.Forms.CheckBox();
            this.pnlzdexAcceptMode = new System.Windows.Forms.Panel();
            this.lblzdexCallBtn = new System.Windows.Forms.Label();
            this.ckxzdexAccept1 = new System.Windows.Forms.CheckBox();
            this.ckxzdexHangUp_Ring1 = new System.Windows.Forms.CheckBox();
            this.ckxzdexHangUp_Calling1 = new System.Windows.Forms.CheckBox();
            this.lblzdexAskBtn = new System.Windows.Forms.Label();
            this.ckxzdexAccept2 = new System.Windows.Forms.CheckBox();
            this.ckxzdexHangUp_Ring2 = new System.Windows.Forms.CheckBox();
            this.ckxzdexHangUp_Calling2 = new System.Windows.Forms.CheckBox();
            this.btnzdexGetInfo = new System.Windows.Forms.Button();
            this.btnzdexSetInfo = new System.Windows.Forms.Button();
            this.gbxOutTime = new System.Windows.Forms.GroupBox();
            this.lblOutTime1 = new System.Windows.Forms.Label();
            this.cbxOutTimeLinkMode1 = new System.Windows.Forms.ComboBox();
            this.gbx6 = new System.Windows.Forms.GroupBox();
            this.edtOutTimeStartTime1 = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.edtOutTimeEndTime1 = new System.Windows.Forms.MaskedTextBox();
            this.gbx8 = new System.Windows.Forms.GroupBox();
            this.edtOutTimeStartTime12 = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.edtOutTimeEndTime12 = new System.Windows.Forms.MaskedTextBox();
            this.gbx10 = new System.Windows.Forms.GroupBox();
            this.edtOutTimeStartTime13 = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.edtOutTimeEndTime13 = new System.Windows.Forms.MaskedTextBox();
            this.lblOutTime2 = new System.Windows.Forms.Label();
            this.cbxOutTimeLinkMode2 = new System.Windows.Forms.ComboBox();
            this.gbx7 = new System.Windows.Forms.GroupBox();
            this.edtOutTimeStartTime2 = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.edtOutTimeEndTime2 = new System.Windows.Forms.MaskedTextBox();
            this.gbx9 = new System.Windows.Forms.GroupBox();
            this.edtOutTimeStartTime22 = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.edtOutTimeEndTime22 = new System.Windows.Forms.MaskedTextBox();
            this.gbx11 = new System.Windows.Forms.GroupBox();
            this.edtOutTimeStartTime23 = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edtOutTimeEndTime23 = new System.Windows.Forms.MaskedTextBox();
            this.btnExd2OutSet = new System.Windows.Forms.Button();
            this.tpgSip = new System.Windows.Forms.TabPage();
            this.gbxSipBase = new System.Windows.Forms.GroupBox();
            this.lblsipUser = new System.Windows.Forms.Label();
            this.edtsipUser = new System.Windows.Forms.TextBox();
            this.lblsipUserPsw = new System.Windows.Forms.Label();
            this.edtsipUserPsw = new System.Windows.Forms.TextBox();
            this.lblsipSvrIP = new System.Windows.Forms.Label();
            this.edtsipSvrIP = new ConfiguteTool.IPTextBox();
            this.lblsipSvrPort = new System.Windows.Forms.Label();
            this.numsipSvrPort = new System.Windows.Forms.NumericUpDown();
            this.lblsipLocalPort = new System.Windows.Forms.Label();
            this.numsipPort = new System.Windows.Forms.NumericUpDown();
            this.lblsipVcode = new System.Windows.Forms.Label();
            this.cbxsipVCode = new System.Windows.Forms.ComboBox();
            this.lblsipACode = new System.Windows.Forms.Label();
            this.cbxsipACode = new System.Windows.Forms.ComboBox();
            this.lblsipCallID = new System.Windows.Forms.Label();
            this.edtsipCallID = new System.Windows.Forms.TextBox();
            this.lblsipIsSkip = new System.Windows.Forms.Label();
            this.cbxsipIsSkip = new System.Windows.Forms.ComboBox();
            this.lblsipSkipPeriod = new System.Windows.Forms.Label();
            this.numsipSkipPerid = new System.Windows.Forms.NumericUpDown();
            this.lblsipSec1 = new System.Windows.Forms.Label();
            this.lblsipRegPeriod = new System.Windows.Forms.Label();
            this.numsipRegPerid = new System.Windows.Forms.NumericUpDown();
            this.lblsipSec2 = new System.Windows.Forms.Label();
            this.lblsipReregTime = new System.Windows.Forms.Label();
            this.numsipReregTime = new System.Windows.Forms.NumericUpDown();
            this.lblsipSec3 = new System.Windows.Forms.Label();
            this.lblsipReqTimeOut = new System.Windows.Forms.Label();
            this.numsipReqTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lblsipSec4 = new System.Windows.Forms.Label();
            this.lblSipCallProtocol = new System.Windows.Forms.Label();
            this.cbxsipCallProtocol = new System.Windows.Forms.ComboBox();
            this.btnsipBaseSet = new System.Windows.Forms.Button();
            this.tpgNewSip = new System.Windows.Forms.TabPage();
            this.gbxnsipBaseInfo = new System.Windows.Forms.GroupBox();
            this.lblnsipLocalAccount = new System.Windows.Forms.Label();
            this.edtnsipLocalAccount = new System.Windows.Forms.TextBox();
            this.lblnsipLocalPsw = new System.Windows.Forms.Label();
            this.edtnsipLocalPsw = new System.Windows.Forms.TextBox();
            this.lblnsipUserName = new System.Windows.Forms.Label();
            this.edtnsipUserName = new System.Windows.Forms.TextBox();
            this.lblnsipSvrIP = new System.Windows.Forms.Label();
            this.edtnsipSvrIP = new System.Windows.Forms.TextBox();
            this.chbxsipDomain = new System.Windows.Forms.CheckBox();
            this.lblnsipSvrPort = new System.Windows.Forms.Label();
            this.numnsipSvrPort = new System.Windows.Forms.NumericUpDown();
            this.lblnsipLocalPort = new System.Windows.Forms.Label();
            this.numnsipLocalPort = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallMode = new System.Windows.Forms.Label();
            this.cbxnsipCallMode = new System.Windows.Forms.ComboBox();
            this.lblnsipSkipPeriod = new System.Windows.Forms.Label();
            this.numnsipSkipPeriod = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.lblnsipRegPeriod = new System.Windows.Forms.Label();
            this.numnsipRegPeriod = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.lblnsipReRegTime = new System.Windows.Forms.Label();
            this.numnsipReRegTime = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.lblnsipReqTimeOut = new System.Windows.Forms.Label();
            this.numnsipReqTimeOut = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.lblnsipCallAcceptTimeOut = new System.Windows.Forms.Label();
            this.numnsipCallAcceptTimeOut = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.lblnsipCalledTimeOut = new System.Windows.Forms.Label();
            this.numnsipCalledTimeOut = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.btnnsipBaseSet = new System.Windows.Forms.Button();
            this.gbxnsipCallInfo = new System.Windows.Forms.GroupBox();
            this.lblnsipCallAccount = new System.Windows.Forms.Label();
            this.lblnsipCallAddress = new System.Windows.Forms.Label();
            this.lblnsipCallPort = new System.Windows.Forms.Label();
            this.lblnsipCallAddr1 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount1 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP1 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort1 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr1Res1 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount1Res1 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP1Res1 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort1Res1 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr1Res2 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount1Res2 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP1Res2 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort1Res2 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr2 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount2 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP2 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort2 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr2Res1 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount2Res1 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP2Res1 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort2Res1 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr2Res2 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount2Res2 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP2Res2 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort2Res2 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr3 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount3 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP3 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort3 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr3Res1 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount3Res1 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP3Res1 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort3Res1 = new System.Windows.Forms.NumericUpDown();
            this.lblnsipCallAddr3Res2 = new System.Windows.Forms.Label();
            this.edtnsipCallAccount3Res2 = new System.Windows.Forms.TextBox();
            this.edtnsipCallIP3Res2 = new ConfiguteTool.IPTextBox();
            this.numnsipCallPort3Res2 = new System.Windows.Forms.NumericUpDown();
            this.gbx28181Info = new System.Windows.Forms.GroupBox();
            this.lbl28181SvrID = new System.Windows.Forms.Label();
            this.edt28181SvrID = new System.Windows.Forms.TextBox();
            this.lbl28181Domain = new System.Windows.Forms.Label();
            this.edt28181Domain = new System.Windows.Forms.TextBox();
            this.lbl28181SvrIP = new System.Windows.Forms.Label();
            this.edt28181SvrIP = new ConfiguteTool.IPTextBox();
            this.lbl28181SvrPort = new System.Windows.Forms.Label();
            this.num28181SvrPort = new System.Windows.Forms.NumericUpDown();
            this.lbl28181UserID = new System.Windows.Forms.Label();
            this.edt28181UserID = new System.Windows.Forms.TextBox();
            this.lbl28181UserName = new System.Windows.Forms.Label();
            this.edt28181UserName = new System.Windows.Forms.TextBox();
            this.lbl28181UserPsw = new System.Windows.Forms.Label();
            this.edt28181UserPsw = new System.Windows.Forms.TextBox();
            this.lbl28181LocalPort = new System.Windows.Forms.Label();
            this.num28181LocalPort = new System.Windows.Forms.NumericUpDown();
            this.lbl28181RegPeriod = new System.Windows.Forms.Label();
            this.num28181RegPeriod = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl28181HeartPeriod = new System.Windows.Forms.Label();
            this.num28181HeartPeriod = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl28181RegInterval = new System.Windows.Forms.Label();
            this.num28181RegInterval = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.lbl28181VideoID = new System.Windows.Forms.Label();
            this.edt28181VideoID = new System.Windows.Forms.TextBox();
            this.lbl28181AlarmLevel = new System.Windows.Forms.Label();
            this.num28181AlarmLevel = new System.Windows.Forms.NumericUpDown();
            this.lbl28181AlarmMode = new System.Windows.Forms.Label();
            this.cbx28181AlarmMode = new System.Windows.Forms.ComboBox();
            this.lbl28181NtpMode = new System.Windows.Forms.Label();
            this.cbx28181NtpMode = new System.Windows.Forms.ComboBox();
            this.lbl28181NtpAddr = new System.Windows.Forms.Label();
            this.edt28181NtpSvrIP = new ConfiguteTool.IPTextBox();
            this.lbl28181NtpInterval = new System.Windows.Forms.Label();
            this.num28181NtpInterval = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.tpgHTExdInfo = new System.Windows.Forms.TabPage();
            this.gbxhtexdInfo = new System.Windows.Forms.GroupBox();
            this.lblhtexdRebootDay = new System.Windows.Forms.Label();
            this.numhtexdDayInterval = new System.Windows.Forms.NumericUpDown();
            this.lblhtexdRebootIntevalPro = new System.Windows.Forms.Label();
            this.lblhtexdRebootTime = new System.Windows.Forms.Label();
            this.numhtexdRebootStartTime = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numhtexdRebootEndTime = new System.Windows.Forms.NumericUpDown();
            this.lblhtexdRebootTimePro = new System.Windows.Forms.Label();
            this.lblhtexdPriorityAccept = new System.Windows.Forms.Label();
            this.cbxhtexdPriorityAccept = new System.Windows.Forms.ComboBox();
            this.btnhtexdInfoRead = new System.Windows.Forms.Button();
            this.btnhtexdInfoSet = new System.Windows.Forms.Button();
            this.tpghtAlarmInfo = new System.Windows.Forms.TabPage();
            this.gbxHtAlarmInfo = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grid_htexd_AlarmType = new System.Windows.Forms.DataGridView();
            this.cmnHtAlarmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnHtAlarmTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnHtAlarmMusic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnHtAlarmDstOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnHtAlarmTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnHtAlarmType_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnHtAlarmOut_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsHTAlarmType = new System.Windows.Forms.ToolStrip();
            this.tsbtnhtexdAddAlarm = new System.Windows.Forms.ToolStripButton();
            this.tsbtnhtexdUpdAlarm = new System.Windows.Forms.ToolStripButton();
            this.tsbtnhtexdDelAlarm = new System.Windows.Forms.ToolStripButton();
            this.tsbtnhtexdClearAlarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tscbxhtexdALarmMode = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtnhtexdCreateType = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnhtexdGetAlarmInfo = new System.Windows.Forms.Button();
            this.btnhtexdAalrmSet = new System.Windows.Forms.Button();
            this.tpgCheckInfo = new System.Windows.Forms.TabPage();
            this.tpgPhoneCid = new System.Windows.Forms.TabPage();
            this.gbxcidSet = new System.Windows.Forms.GroupBox();
            this.lblcidNumber1 = new System.Windows.Forms.Label();
            this.lblcidPhone1 = new System.Windows.Forms.Label();
            this.edtPhoneNum1 = new System.Windows.Forms.TextBox();
            this.lblcidAccount1 = new System.Windows.Forms.Label();
            this.edtCidAccount1 = new System.Windows.Forms.TextBox();
            this.edtCidNum1 = new System.Windows.Forms.TextBox();
            this.btnGetNum1 = new System.Windows.Forms.Button();
            this.btnSetNum1 = new System.Windows.Forms.Button();
            this.lblcidNumber2 = new System.Windows.Forms.Label();
            this.lblcidPhone2 = new System.Windows.Forms.Label();
            this.edtPhoneNum2 = new System.Windows.Forms.TextBox();
            this.lblcidAccount2 = new System.Windows.Forms.Label();
            this.edtCidAccount2 = new System.Windows.Forms.TextBox();
            this.edtCidNum2 = new System.Windows.Forms.TextBox();
            this.btnGetNum2 = new System.Windows.Forms.Button();
            this.btnSetNum2 = new System.Windows.Forms.Button();
            this.lblcidNumber3 = new System.Windows.Forms.Label();
            this.lblcidPhone3 = new System.Windows.Forms.Label();
            this.edtPhoneNum3 = new System.Windows.Forms.TextBox();
            this.lblcidAccount3 = new System.Windows.Forms.Label();
            this.edtCidAccount3 = new System.Windows.Forms.TextBox();
            this.edtCidNum3 = new System.Windows.Forms.TextBox();
            this.btnGetNum3 = new System.Windows.Forms.Button();
            this.btnSetNum3 = new System.Windows.Forms.Button();
            this.gbxcidControl = new System.Windows.Forms.GroupBox();
            this.lblcidDialMode = new System.Windows.Forms.Label();
            this.cbxCidDialMode = new System.Windows.Forms.ComboBox();
            this.btnGetDialMode = new System.Windows.Forms.Button();
            this.btnSetDialMode = new System.Windows.Forms.Button();
            this.lblcidSta = new System.Windows.Forms.Label();
            this.edtcidSta = new System.Windows.Forms.TextBox();
            this.lblcidDialCount = new System.Windows.Forms.Label();
            this.numCidDailCount = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.btnGetDialCount = new System.Windows.Forms.Button();
            this.btnSetDialCount = new System.Windows.Forms.Button();
            this.lblcidWorkSta = new System.Windows.Forms.Label();
            this.edtcidWorkSta = new System.Windows.Forms.TextBox();
            this.btncidSelSta = new System.Windows.Forms.Button();
            this.btncidStartServer = new System.Windows.Forms.Button();
            this.btncidSendAlarm = new System.Windows.Forms.Button();
            this.btncidRestart = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.edtcidRemark = new System.Windows.Forms.RichTextBox();
            this.tpgSpecial = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnspclLan = new System.Windows.Forms.RadioButton();
            this.rbtnspclWan = new System.Windows.Forms.RadioButton();
            this.btnspclGetNetMode = new System.Windows.Forms.Button();
            this.btnspclSetNetMode = new System.Windows.Forms.Button();
            this.tipDevSet = new System.Windows.Forms.ToolTip(this.components);
            this.fdlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.tabSet.SuspendLayout();
            this.tpBaseInfo.SuspendLayout();
            this.grbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevPrior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlarmTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDevTalkTimes)).BeginInit();
            this.grbAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAvFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvCompress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvCallVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvRingVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAVNatTimeOut)).BeginInit();
            this.grbPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPnlCount)).BeginInit();
            this.tpIOAlarmInfo.SuspendLayout();
            this.grbIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLateTimes)).BeginInit();
            this.grbArm.SuspendLayout();
            this.grpboxAlarm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs1)).BeginInit();
            this.grpboxAlarm2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs2)).BeginInit();
            this.grpboxAlarm3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs3)).BeginInit();
            this.grpboxAlarm4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs4)).BeginInit();
            this.tpFuntion.SuspendLayout();
            this.grpresume.SuspendLayout();
            this.grprestore.SuspendLayout();
            this.grpUpdate.SuspendLayout();
            this.grpUploadIcon.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grbNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numnoiseInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnoiseArmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnoiseVolume)).BeginInit();
            this.tpgExtendInfo.SuspendLayout();
            this.grbExAdOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRingTimes)).BeginInit();
            this.gbxzdexInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZdexGBEnsureTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numzdexRingTime_In)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numzdexRingTime_Out)).BeginInit();
            this.pnlzdexAcceptHangup.SuspendLayout();
            this.pnlzdexAcceptMode.SuspendLayout();
            this.gbxOutTime.SuspendLayout();
            this.gbx6.SuspendLayout();
            this.gbx8.SuspendLayout();
            this.gbx10.SuspendLayout();
            this.gbx7.SuspendLayout();
            this.gbx9.SuspendLayout();
            this.gbx11.SuspendLayout();
            this.tpgSip.SuspendLayout();
            this.gbxSipBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numsipSvrPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipSkipPerid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipRegPerid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipReregTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipReqTimeOut)).BeginInit();
            this.tpgNewSip.SuspendLayout();
            this.gbxnsipBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipSvrPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipLocalPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipSkipPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipRegPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipReRegTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipReqTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallAcceptTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCalledTimeOut)).BeginInit();
            this.gbxnsipCallInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort1Res1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort1Res2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort2Res1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort2Res2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort3Res1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort3Res2)).BeginInit();
            this.gbx28181Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num28181SvrPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181LocalPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181RegPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181HeartPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181RegInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181AlarmLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181NtpInterval)).BeginInit();
            this.tpgHTExdInfo.SuspendLayout();
            this.gbxhtexdInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdDayInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdRebootStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdRebootEndTime)).BeginInit();
            this.tpghtAlarmInfo.SuspendLayout();
            this.gbxHtAlarmInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_htexd_AlarmType)).BeginInit();
            this.tsHTAlarmType.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpgCheckInfo.SuspendLayout();
            this.tpgPhoneCid.SuspendLayout();
            this.gbxcidSet.SuspendLayout();
            this.gbxcidControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCidDailCount)).BeginInit();
            this.tpgSpecial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSet
            // 
            this.tabSet.Controls.Add(this.tpBaseInfo);
            this.tabSet.Controls.Add(this.tpIOAlarmInfo);
            this.tabSet.Controls.Add(this.tpFuntion);
            this.tabSet.Controls.Add(this.tpgExtendInfo);
            this.tabSet.Controls.Add(this.tpgSip);
            this.tabSet.Controls.Add(this.tpgNewSip);
            this.tabSet.Controls.Add(this.tpgHTExdInfo);
            this.tabSet.Controls.Add(this.tpghtAlarmInfo);
            this.tabSet.Controls.Add(this.tpgCheckInfo);
            this.tabSet.Controls.Add(this.tpgPhoneCid);
            this.tabSet.Controls.Add(this.tpgSpecial);
            this.tabSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSet.Location = new System.Drawing.Point(0, 0);
            this.tabSet.Name = "tabSet";
            this.tabSet.SelectedIndex = 0;
            this.tabSet.Size = new System.Drawing.Size(860, 620);
            this.tabSet.TabIndex = 0;
            // 
            // tpBaseInfo
            // 
            this.tpBaseInfo.Controls.Add(this.grbBase);
            this.tpBaseInfo.Controls.Add(this.grbAV);
            this.tpBaseInfo.Controls.Add(this.grbPnl);
            this.tpBaseInfo.Location = new System.Drawing.Point(4, 22);
            this.tpBaseInfo.Name = "tpBaseInfo";
            this.tpBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpBaseInfo.Size = new System.Drawing.Size(852, 594);
            this.tpBaseInfo.TabIndex = 0;
            this.tpBaseInfo.Text = "基本信息";
            this.tpBaseInfo.UseVisualStyleBackColor = true;
            // 
            // grbBase
            // 
            this.grbBase.Controls.Add(this.lblDevID);
            this.grbBase.Controls.Add(this.edtDevID);
            this.grbBase.Controls.Add(this.lblDevName);
            this.grbBase.Controls.Add(this.edtDevName);
            this.grbBase.Controls.Add(this.lblDevIP);
            this.grbBase.Controls.Add(this.edtDevIP);
            this.grbBase.Controls.Add(this.lblDevMask);
            this.grbBase.Controls.Add(this.edtDevMask);
            this.grbBase.Controls.Add(this.lblDevGW);
            this.grbBase.Controls.Add(this.edtDevGW);
            this.grbBase.Controls.Add(this.lblDevDNS);
            this.grbBase.Controls.Add(this.edtDevDns);
            this.grbBase.Controls.Add(this.lblDevSvrIP);
            this.grbBase.Controls.Add(this.edtSvrIP);
            this.grbBase.Controls.Add(this.lblDevVer);
            this.grbBase.Controls.Add(this.edtVersion);
            this.grbBase.Controls.Add(this.lblDevVdPort);
            this.grbBase.Controls.Add(this.edtVidioPort);
            this.grbBase.Controls.Add(this.lblDevAdPort);
            this.grbBase.Controls.Add(this.edtAudioPort);
            this.grbBase.Controls.Add(this.lblDevRank);
            this.grbBase.Controls.Add(this.numDevPrior);
            this.grbBase.Controls.Add(this.lblDevRankNote);
            this.grbBase.Controls.Add(this.lblDevIsRecord);
            this.grbBase.Controls.Add(this.cmbRecord);
            this.grbBase.Controls.Add(this.lblDevUpMode);
            this.grbBase.Controls.Add(this.cmbUpdate);
            this.grbBase.Controls.Add(this.lblDevDhcp);
            this.grbBase.Controls.Add(this.cmbDhcp);
            this.grbBase.Controls.Add(this.lblDevAlarmTimes);
            this.grbBase.Controls.Add(this.numAlarmTimes);
            this.grbBase.Controls.Add(this.lblDevMinute);
            this.grbBase.Controls.Add(this.lblDevUpAddr);
            this.grbBase.Controls.Add(this.edtUpperAddr);
            this.grbBase.Controls.Add(this.lblDevOut1);
            this.grbBase.Controls.Add(this.cmbOut1);
            this.grbBase.Controls.Add(this.lblDevOut2);
            this.grbBase.Controls.Add(this.cmbOut2);
            this.grbBase.Controls.Add(this.lblDevTalkTimes);
            this.grbBase.Controls.Add(this.numDevTalkTimes);
            this.grbBase.Controls.Add(this.lblDevTalkTimesM);
            this.grbBase.Controls.Add(this.lblDevMode);
            this.grbBase.Controls.Add(this.cbxDevMode);
            this.grbBase.Controls.Add(this.btnDevBase);
            this.grbBase.Location = new System.Drawing.Point(6, 6);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(460, 325);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "基本设置";
            // 
            // lblDevID
            // 
            this.lblDevID.AutoSize = true;
            this.lblDevID.Location = new System.Drawing.Point(12, 26);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new System.Drawing.Size(48, 12);
            this.lblDevID.TabIndex = 0;
            this.lblDevID.Text = "设备ID：";
            // 
            // edtDevID
            // 
            this.edtDevID.Location = new System.Drawing.Point(90, 22);
            this.edtDevID.Name = "edtDevID";
            this.edtDevID.Size = new System.Drawing.Size(130, 21);
            this.edtDevID.TabIndex = 1;
            // 
            // lblDevName
            // 
            this.lblDevName.AutoSize = true;
            this.lblDevName.Location = new System.Drawing.Point(12, 53);
            this.lblDevName.Name = "lblDevName";
            this.lblDevName.Size = new System.Drawing.Size(60, 12);
            this.lblDevName.TabIndex = 2;
            this.lblDevName.Text = "设备名称：";
            // 
            // edtDevName
            // 
            this.edtDevName.Location = new System.Drawing.Point(90, 49);
            this.edtDevName.Name = "edtDevName";
            this.edtDevName.Size = new System.Drawing.Size(130, 21);
            this.edtDevName.TabIndex = 3;
            // 
            // lblDevIP
            // 
            this.lblDevIP.AutoSize = true;
            this.lblDevIP.Location = new System.Drawing.Point(12, 80);
            this.lblDevIP.Name = "lblDevIP";
            this.lblDevIP.Size = new System.Drawing.Size(48, 12);
            this.lblDevIP.TabIndex = 4;
            this.lblDevIP.Text = "设备IP：";
            // 
            // edtDevIP
            // 
            this.edtDevIP.Location = new System.Drawing.Point(90, 76);
            this.edtDevIP.Name = "edtDevIP";
            this.edtDevIP.Size = new System.Drawing.Size(130, 21);
            this.edtDevIP.TabIndex = 5;
            // 
            // lblDevMask
            // 
            this.lblDevMask.AutoSize = true;
            this.lblDevMask.Location = new System.Drawing.Point(12, 107);
            this.lblDevMask.Name = "lblDevMask";
            this.lblDevMask.Size = new System.Drawing.Size(60, 12);
            this.lblDevMask.TabIndex = 6;
            this.lblDevMask.Text = "子网掩码：";
            // 
            // edtDevMask
            // 
            this.edtDevMask.Location = new System.Drawing.Point(90, 103);
            this.edtDevMask.Name = "edtDevMask";
            this.edtDevMask.Size = new System.Drawing.Size(130, 21);
            this.edtDevMask.TabIndex = 7;
            // 
            // lblDevGW
            // 
            this.lblDevGW.AutoSize = true;
            this.lblDevGW.Location = new System.Drawing.Point(12, 134);
            this.lblDevGW.Name = "lblDevGW";
            this.lblDevGW.Size = new System.Drawing.Size(60, 12);
            this.lblDevGW.TabIndex = 8;
            this.lblDevGW.Text = "默认网关：";
            // 
            // edtDevGW
            // 
            this.edtDevGW.Location = new System.Drawing.Point(90, 130);
            this.edtDevGW.Name = "edtDevGW";
            this.edtDevGW.Size = new System.Drawing.Size(130, 21);
            this.edtDevGW.TabIndex = 9;
            // 
            // lblDevDNS
            // 
            this.lblDevDNS.AutoSize = true;
            this.lblDevDNS.Location = new System.Drawing.Point(12, 161);
            this.lblDevDNS.Name = "lblDevDNS";
            this.lblDevDNS.Size = new System.Drawing.Size(30, 12);
            this.lblDevDNS.TabIndex = 10;
            this.lblDevDNS.Text = "DNS：";
            // 
            // edtDevDns
            // 
            this.edtDevDns.Location = new System.Drawing.Point(90, 157);
            this.edtDevDns.Name = "edtDevDns";
            this.edtDevDns.Size = new System.Drawing.Size(130, 21);
            this.edtDevDns.TabIndex = 11;
            // 
            // lblDevSvrIP
            // 
            this.lblDevSvrIP.AutoSize = true;
            this.lblDevSvrIP.Location = new System.Drawing.Point(12, 188);
            this.lblDevSvrIP.Name = "lblDevSvrIP";
            this.lblDevSvrIP.Size = new System.Drawing.Size(60, 12);
            this.lblDevSvrIP.TabIndex = 12;
            this.lblDevSvrIP.Text = "服务器IP：";
            // 
            // edtSvrIP
            // 
            this.edtSvrIP.Location = new System.Drawing.Point(90, 184);
            this.edtSvrIP.Name = "edtSvrIP";
            this.edtSvrIP.Size = new System.Drawing.Size(130, 21);
            this.edtSvrIP.TabIndex = 13;
            // 
            // lblDevVer
            // 
            this.lblDevVer.AutoSize = true;
            this.lblDevVer.Location = new System.Drawing.Point(12, 215);
            this.lblDevVer.Name = "lblDevVer";
            this.lblDevVer.Size = new System.Drawing.Size(48, 12);
            this.lblDevVer.TabIndex = 14;
            this.lblDevVer.Text = "版本号：";
            // 
            // edtVersion
            // 
            this.edtVersion.Location = new System.Drawing.Point(90, 211);
            this.edtVersion.Name = "edtVersion";
            this.edtVersion.Size = new System.Drawing.Size(130, 21);
            this.edtVersion.TabIndex = 15;
            // 
            // lblDevVdPort
            // 
            this.lblDevVdPort.AutoSize = true;
            this.lblDevVdPort.Location = new System.Drawing.Point(12, 242);
            this.lblDevVdPort.Name = "lblDevVdPort";
            this.lblDevVdPort.Size = new System.Drawing.Size(60, 12);
            this.lblDevVdPort.TabIndex = 16;
            this.lblDevVdPort.Text = "视频端口：";
            // 
            // edtVidioPort
            // 
            this.edtVidioPort.Location = new System.Drawing.Point(90, 238);
            this.edtVidioPort.Mask = "99999";
            this.edtVidioPort.Name = "edtVidioPort";
            this.edtVidioPort.Size = new System.Drawing.Size(130, 21);
            this.edtVidioPort.TabIndex = 17;
            // 
            // lblDevAdPort
            // 
            this.lblDevAdPort.AutoSize = true;
            this.lblDevAdPort.Location = new System.Drawing.Point(12, 269);
            this.lblDevAdPort.Name = "lblDevAdPort";
            this.lblDevAdPort.Size = new System.Drawing.Size(60, 12);
            this.lblDevAdPort.TabIndex = 18;
            this.lblDevAdPort.Text = "音频端口：";
            // 
            // edtAudioPort
            // 
            this.edtAudioPort.Location = new System.Drawing.Point(90, 265);
            this.edtAudioPort.Mask = "99999";
            this.edtAudioPort.Name = "edtAudioPort";
            this.edtAudioPort.Size = new System.Drawing.Size(130, 21);
            this.edtAudioPort.TabIndex = 19;
            // 
            // lblDevRank
            // 
            this.lblDevRank.AutoSize = true;
            this.lblDevRank.Location = new System.Drawing.Point(236, 26);
            this.lblDevRank.Name = "lblDevRank";
            this.lblDevRank.Size = new System.Drawing.Size(48, 12);
            this.lblDevRank.TabIndex = 20;
            this.lblDevRank.Text = "优先级：";
            // 
            // numDevPrior
            // 
            this.numDevPrior.Location = new System.Drawing.Point(314, 22);
            this.numDevPrior.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDevPrior.Name = "numDevPrior";
            this.numDevPrior.Size = new System.Drawing.Size(60, 21);
            this.numDevPrior.TabIndex = 21;
            // 
            // lblDevRankNote
            // 
            this.lblDevRankNote.AutoSize = true;
            this.lblDevRankNote.Location = new System.Drawing.Point(380, 26);
            this.lblDevRankNote.Name = "lblDevRankNote";
            this.lblDevRankNote.Size = new System.Drawing.Size(42, 12);
            this.lblDevRankNote.TabIndex = 22;
            this.lblDevRankNote.Text = "(0-255)";
            // 
            // lblDevIsRecord
            // 
            this.lblDevIsRecord.AutoSize = true;
            this.lblDevIsRecord.Location = new System.Drawing.Point(236, 53);
            this.lblDevIsRecord.Name = "lblDevIsRecord";
            this.lblDevIsRecord.Size = new System.Drawing.Size(60, 12);
            this.lblDevIsRecord.TabIndex = 23;
            this.lblDevIsRecord.Text = "报警预录：";
            // 
            // cmbRecord
            // 
            this.cmbRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecord.FormattingEnabled = true;
            this.cmbRecord.Items.AddRange(new object[] {
            "否",
            "是"});
            this.cmbRecord.Location = new System.Drawing.Point(314, 49);
            this.cmbRecord.Name = "cmbRecord";
            this.cmbRecord.Size = new System.Drawing.Size(120, 20);
            this.cmbRecord.TabIndex = 24;
            // 
            // lblDevUpMode
            // 
            this.lblDevUpMode.AutoSize = true;
            this.lblDevUpMode.Location = new System.Drawing.Point(236, 80);
            this.lblDevUpMode.Name = "lblDevUpMode";
            this.lblDevUpMode.Size = new System.Drawing.Size(60, 12);
            this.lblDevUpMode.TabIndex = 25;
            this.lblDevUpMode.Text = "升级模式：";
            // 
            // cmbUpdate
            // 
            this.cmbUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdate.FormattingEnabled = true;
            this.cmbUpdate.Items.AddRange(new object[] {
            "自动升级",
            "手动升级"});
            this.cmbUpdate.Location = new System.Drawing.Point(314, 76);
            this.cmbUpdate.Name = "cmbUpdate";
            this.cmbUpdate.Size = new System.Drawing.Size(120, 20);
            this.cmbUpdate.TabIndex = 26;
            // 
            // lblDevDhcp
            // 
            this.lblDevDhcp.AutoSize = true;
            this.lblDevDhcp.Location = new System.Drawing.Point(236, 107);
            this.lblDevDhcp.Name = "lblDevDhcp";
            this.lblDevDhcp.Size = new System.Drawing.Size(36, 12);
            this.lblDevDhcp.TabIndex = 27;
            this.lblDevDhcp.Text = "DHCP：";
            // 
            // cmbDhcp
            // 
            this.cmbDhcp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDhcp.FormattingEnabled = true;
            this.cmbDhcp.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cmbDhcp.Location = new System.Drawing.Point(314, 103);
            this.cmbDhcp.Name = "cmbDhcp";
            this.cmbDhcp.Size = new System.Drawing.Size(120, 20);
            this.cmbDhcp.TabIndex = 28;
            // 
            // lblDevAlarmTimes
            // 
            this.lblDevAlarmTimes.AutoSize = true;
            this.lblDevAlarmTimes.Location = new System.Drawing.Point(236, 134);
            this.lblDevAlarmTimes.Name = "lblDevAlarmTimes";
            this.lblDevAlarmTimes.Size = new System.Drawing.Size(60, 12);
            this.lblDevAlarmTimes.TabIndex = 29;
            this.lblDevAlarmTimes.Text = "报警时长：";
            // 
            // numAlarmTimes
            // 
            this.numAlarmTimes.Location = new System.Drawing.Point(314, 130);
            this.numAlarmTimes.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAlarmTimes.Name = "numAlarmTimes";
            this.numAlarmTimes.Size = new System.Drawing.Size(60, 21);
            this.numAlarmTimes.TabIndex = 30;
            // 
            // lblDevMinute
            // 
            this.lblDevMinute.AutoSize = true;
            this.lblDevMinute.Location = new System.Drawing.Point(380, 134);
            this.lblDevMinute.Name = "lblDevMinute";
            this.lblDevMinute.Size = new System.Drawing.Size(24, 12);
            this.lblDevMinute.TabIndex = 31;
            this.lblDevMinute.Text = "分钟";
            // 
            // lblDevUpAddr
            // 
            this.lblDevUpAddr.AutoSize = true;
            this.lblDevUpAddr.Location = new System.Drawing.Point(236, 161);
            this.lblDevUpAddr.Name = "lblDevUpAddr";
            this.lblDevUpAddr.Size = new System.Drawing.Size(60, 12);
            this.lblDevUpAddr.TabIndex = 32;
            this.lblDevUpAddr.Text = "上级地址：";
            // 
            // edtUpperAddr
            // 
            this.edtUpperAddr.Location = new System.Drawing.Point(314, 157);
            this.edtUpperAddr.Mask = "99999999";
            this.edtUpperAddr.Name = "edtUpperAddr";
            this.edtUpperAddr.Size = new System.Drawing.Size(120, 21);
            this.edtUpperAddr.TabIndex = 33;
            // 
            // lblDevOut1
            // 
            this.lblDevOut1.AutoSize = true;
            this.lblDevOut1.Location = new System.Drawing.Point(236, 188);
            this.lblDevOut1.Name = "lblDevOut1";
            this.lblDevOut1.Size = new System.Drawing.Size(66, 12);
            this.lblDevOut1.TabIndex = 34;
            this.lblDevOut1.Text = "出口1定义：";
            // 
            // cmbOut1
            // 
            this.cmbOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOut1.FormattingEnabled = true;
            this.cmbOut1.Items.AddRange(new object[] {
            "不联动",
            "呼叫时联动",
            "通话时联动"});
            this.cmbOut1.Location = new System.Drawing.Point(314, 184);
            this.cmbOut1.Name = "cmbOut1";
            this.cmbOut1.Size = new System.Drawing.Size(120, 20);
            this.cmbOut1.TabIndex = 35;
            // 
            // lblDevOut2
            // 
            this.lblDevOut2.AutoSize = true;
            this.lblDevOut2.Location = new System.Drawing.Point(236, 215);
            this.lblDevOut2.Name = "lblDevOut2";
            this.lblDevOut2.Size = new System.Drawing.Size(66, 12);
            this.lblDevOut2.TabIndex = 36;
            this.lblDevOut2.Text = "出口2定义：";
            // 
            // cmbOut2
            // 
            this.cmbOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOut2.FormattingEnabled = true;
            this.cmbOut2.Items.AddRange(new object[] {
            "不联动",
            "呼叫时联动",
            "通话时联动"});
            this.cmbOut2.Location = new System.Drawing.Point(314, 211);
            this.cmbOut2.Name = "cmbOut2";
            this.cmbOut2.Size = new System.Drawing.Size(120, 20);
            this.cmbOut2.TabIndex = 37;
            // 
            // lblDevTalkTimes
            // 
            this.lblDevTalkTimes.AutoSize = true;
            this.lblDevTalkTimes.Location = new System.Drawing.Point(236, 242);
            this.lblDevTalkTimes.Name = "lblDevTalkTimes";
            this.lblDevTalkTimes.Size = new System.Drawing.Size(60, 12);
            this.lblDevTalkTimes.TabIndex = 38;
            this.lblDevTalkTimes.Text = "通话时长：";
            // 
            // numDevTalkTimes
            // 
            this.numDevTalkTimes.Location = new System.Drawing.Point(314, 238);
            this.numDevTalkTimes.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDevTalkTimes.Name = "numDevTalkTimes";
            this.numDevTalkTimes.Size = new System.Drawing.Size(60, 21);
            this.numDevTalkTimes.TabIndex = 39;
            // 
            // lblDevTalkTimesM
            // 
            this.lblDevTalkTimesM.AutoSize = true;
            this.lblDevTalkTimesM.Location = new System.Drawing.Point(380, 242);
            this.lblDevTalkTimesM.Name = "lblDevTalkTimesM";
            this.lblDevTalkTimesM.Size = new System.Drawing.Size(24, 12);
            this.lblDevTalkTimesM.TabIndex = 40;
            this.lblDevTalkTimesM.Text = "分钟";
            // 
            // lblDevMode
            // 
            this.lblDevMode.AutoSize = true;
            this.lblDevMode.Location = new System.Drawing.Point(236, 269);
            this.lblDevMode.Name = "lblDevMode";
            this.lblDevMode.Size = new System.Drawing.Size(60, 12);
            this.lblDevMode.TabIndex = 41;
            this.lblDevMode.Text = "工作模式：";
            // 
            // cbxDevMode
            // 
            this.cbxDevMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDevMode.FormattingEnabled = true;
            this.cbxDevMode.Items.AddRange(new object[] {
            "工作模式1",
            "工作模式2",
            "工作模式3"});
            this.cbxDevMode.Location = new System.Drawing.Point(314, 265);
            this.cbxDevMode.Name = "cbxDevMode";
            this.cbxDevMode.Size = new System.Drawing.Size(120, 20);
            this.cbxDevMode.TabIndex = 42;
            // 
            // btnDevBase
            // 
            this.btnDevBase.Location = new System.Drawing.Point(359, 292);
            this.btnDevBase.Name = "btnDevBase";
            this.btnDevBase.Size = new System.Drawing.Size(75, 23);
            this.btnDevBase.TabIndex = 43;
            this.btnDevBase.Text = "设置";
            this.btnDevBase.UseVisualStyleBackColor = true;
            this.btnDevBase.Click += new System.EventHandler(this.btnBase_Click);
            // 
            // grbAV
            // 
            this.grbAV.Controls.Add(this.lblAVResolute);
            this.grbAV.Controls.Add(this.cmbAvResolution);
            this.grbAV.Controls.Add(this.lblAVFrame);
            this.grbAV.Controls.Add(this.numAvFrame);
            this.grbAV.Controls.Add(this.lblAVFrameNote);
            this.grbAV.Controls.Add(this.lblAVCompress);
            this.grbAV.Controls.Add(this.numAvCompress);
            this.grbAV.Controls.Add(this.lblAVCompressNote);
            this.grbAV.Controls.Add(this.lblAVCallVol);
            this.grbAV.Controls.Add(this.numAvCallVol);
            this.grbAV.Controls.Add(this.lblAVCallVolNote);
            this.grbAV.Controls.Add(this.lblAVRingVol);
            this.grbAV.Controls.Add(this.numAvRingVol);
            this.grbAV.Controls.Add(this.lblAVRingVolNote);
            this.grbAV.Controls.Add(this.lblAVEncode);
            this.grbAV.Controls.Add(this.cmbAvEncode);
            this.grbAV.Controls.Add(this.lblAVNatTimeOut);
            this.grbAV.Controls.Add(this.numAVNatTimeOut);
            this.grbAV.Controls.Add(this.btnAV);
            this.grbAV.Location = new System.Drawing.Point(472, 6);
            this.grbAV.Name = "grbAV";
            this.grbAV.Size = new System.Drawing.Size(374, 325);
            this.grbAV.TabIndex = 1;
            this.grbAV.TabStop = false;
            this.grbAV.Text = "音视频设置";
            // 
            // lblAVResolute
            // 
            this.lblAVResolute.AutoSize = true;
            this.lblAVResolute.Location = new System.Drawing.Point(12, 26);
            this.lblAVResolute.Name = "lblAVResolute";
            this.lblAVResolute.Size = new System.Drawing.Size(48, 12);
            this.lblAVResolute.TabIndex = 0;
            this.lblAVResolute.Text = "分辨率：";
            // 
            // cmbAvResolution
            // 
            this.cmbAvResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAvResolution.FormattingEnabled = true;
            this.cmbAvResolution.Items.AddRange(new object[] {
            "关闭视频",
            "176×144",
            "320×240",
            "352×288",
            "640×480",
            "704×576",
            "720×576",
            "1280×720",
            "1920×1080"});
            this.cmbAvResolution.Location = new System.Drawing.Point(102, 22);
            this.cmbAvResolution.Name = "cmbAvResolution";
            this.cmbAvResolution.Size = new System.Drawing.Size(110, 20);
            this.cmbAvResolution.TabIndex = 1;
            // 
            // lblAVFrame
            // 
            this.lblAVFrame.AutoSize = true;
            this.lblAVFrame.Location = new System.Drawing.Point(12, 53);
            this.lblAVFrame.Name = "lblAVFrame";
            this.lblAVFrame.Size = new System.Drawing.Size(36, 12);
            this.lblAVFrame.TabIndex = 2;
            this.lblAVFrame.Text = "帧率：";
            // 
            // numAvFrame
            // 
            this.numAvFrame.Location = new System.Drawing.Point(102, 49);
            this.numAvFrame.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numAvFrame.Name = "numAvFrame";
            this.numAvFrame.Size = new System.Drawing.Size(60, 21);
            this.numAvFrame.TabIndex = 3;
            // 
            // lblAVFrameNote
            // 
            this.lblAVFrameNote.AutoSize = true;
            this.lblAVFrameNote.Location = new System.Drawing.Point(168, 53);
            this.lblAVFrameNote.Name = "lblAVFrameNote";
            this.lblAVFrameNote.Size = new System.Drawing.Size(66, 12);
            this.lblAVFrameNote.TabIndex = 4;
            this.lblAVFrameNote.Text = "(0-30帧/秒)";
            // 
            // lblAVCompress
            // 
            this.lblAVCompress.AutoSize = true;
            this.lblAVCompress.Location = new System.Drawing.Point(12, 80);
            this.lblAVCompress.Name = "lblAVCompress";
            this.lblAVCompress.Size = new System.Drawing.Size(48, 12);
            this.lblAVCompress.TabIndex = 5;
            this.lblAVCompress.Text = "压缩率：";
            // 
            // numAvCompress
            // 
            this.numAvCompress.Location = new System.Drawing.Point(102, 76);
            this.numAvCompress.Name = "numAvCompress";
            this.numAvCompress.Size = new System.Drawing.Size(60, 21);
            this.numAvCompress.TabIndex = 6;
            // 
            // lblAVCompressNote
            // 
            this.lblAVCompressNote.AutoSize = true;
            this.lblAVCompressNote.Location = new System.Drawing.Point(168, 80);
            this.lblAVCompressNote.Name = "lblAVCompressNote";
            this.lblAVCompressNote.Size = new System.Drawing.Size(54, 12);
            this.lblAVCompressNote.TabIndex = 7;
            this.lblAVCompressNote.Text = "(建议为4)";
            // 
            // lblAVCallVol
            // 
            this.lblAVCallVol.AutoSize = true;
            this.lblAVCallVol.Location = new System.Drawing.Point(12, 107);
            this.lblAVCallVol.Name = "lblAVCallVol";
            this.lblAVCallVol.Size = new System.Drawing.Size(60, 12);
            this.lblAVCallVol.TabIndex = 8;
            this.lblAVCallVol.Text = "通话音量：";
            // 
            // numAvCallVol
            // 
            this.numAvCallVol.Location = new System.Drawing.Point(102, 103);
            this.numAvCallVol.Name = "numAvCallVol";
            this.numAvCallVol.Size = new System.Drawing.Size(60, 21);
            this.numAvCallVol.TabIndex = 9;
            // 
            // lblAVCallVolNote
            // 
            this.lblAVCallVolNote.AutoSize = true;
            this.lblAVCallVolNote.Location = new System.Drawing.Point(168, 107);
            this.lblAVCallVolNote.Name = "lblAVCallVolNote";
            this.lblAVCallVolNote.Size = new System.Drawing.Size(60, 12);
            this.lblAVCallVolNote.TabIndex = 10;
            this.lblAVCallVolNote.Text = "(建议5或6)";
            // 
            // lblAVRingVol
            // 
            this.lblAVRingVol.AutoSize = true;
            this.lblAVRingVol.Location = new System.Drawing.Point(12, 134);
            this.lblAVRingVol.Name = "lblAVRingVol";
            this.lblAVRingVol.Size = new System.Drawing.Size(60, 12);
            this.lblAVRingVol.TabIndex = 11;
            this.lblAVRingVol.Text = "环境音量：";
            // 
            // numAvRingVol
            // 
            this.numAvRingVol.Location = new System.Drawing.Point(102, 130);
            this.numAvRingVol.Name = "numAvRingVol";
            this.numAvRingVol.Size = new System.Drawing.Size(60, 21);
            this.numAvRingVol.TabIndex = 12;
            // 
            // lblAVRingVolNote
            // 
            this.lblAVRingVolNote.AutoSize = true;
            this.lblAVRingVolNote.Location = new System.Drawing.Point(168, 134);
            this.lblAVRingVolNote.Name = "lblAVRingVolNote";
            this.lblAVRingVolNote.Size = new System.Drawing.Size(60, 12);
            this.lblAVRingVolNote.TabIndex = 13;
            this.lblAVRingVolNote.Text = "(建议5或6)";
            // 
            // lblAVEncode
            // 
            this.lblAVEncode.AutoSize = true;
            this.lblAVEncode.Location = new System.Drawing.Point(12, 161);
            this.lblAVEncode.Name = "lblAVEncode";
            this.lblAVEncode.Size = new System.Drawing.Size(60, 12);
            this.lblAVEncode.TabIndex = 14;
            this.lblAVEncode.Text = "音频编码：";
            // 
            // cmbAvEncode
            // 
            this.cmbAvEncode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAvEncode.FormattingEnabled = true;
            this.cmbAvEncode.Items.AddRange(new object[] {
            "PCM",
            "G711A",
            "G711U"});
            this.cmbAvEncode.Location = new System.Drawing.Point(102, 157);
            this.cmbAvEncode.Name = "cmbAvEncode";
            this.cmbAvEncode.Size = new System.Drawing.Size(110, 20);
            this.cmbAvEncode.TabIndex = 15;
            // 
            // lblAVNatTimeOut
            // 
            this.lblAVNatTimeOut.AutoSize = true;
            this.lblAVNatTimeOut.Location = new System.Drawing.Point(12, 188);
            this.lblAVNatTimeOut.Name = "lblAVNatTimeOut";
            this.lblAVNatTimeOut.Size = new System.Drawing.Size(78, 12);
            this.lblAVNatTimeOut.TabIndex = 16;
            this.lblAVNatTimeOut.Text = "NAT超时(秒)：";
            // 
            // numAVNatTimeOut
            // 
            this.numAVNatTimeOut.Location = new System.Drawing.Point(102, 184);
            this.numAVNatTimeOut.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numAVNatTimeOut.Name = "numAVNatTimeOut";
            this.numAVNatTimeOut.Size = new System.Drawing.Size(80, 21);
            this.numAVNatTimeOut.TabIndex = 17;
            // 
            // btnAV
            // 
            this.btnAV.Location = new System.Drawing.Point(287, 292);
            this.btnAV.Name = "btnAV";
            this.btnAV.Size = new System.Drawing.Size(75, 23);
            this.btnAV.TabIndex = 18;
            this.btnAV.Text = "设置";
            this.btnAV.UseVisualStyleBackColor = true;
            this.btnAV.Click += new System.EventHandler(this.btnAV_Click);
            // 
            // grbPnl
            // 
            this.grbPnl.Controls.Add(this.lblPnlMainAddr);
            this.grbPnl.Controls.Add(this.lblPnlBackUp1);
            this.grbPnl.Controls.Add(this.lblPnlBackUp2);
            this.grbPnl.Controls.Add(this.lblPnlLink);
            this.grbPnl.Controls.Add(this.lblPnlCall);
            this.grbPnl.Controls.Add(this.edtPnlCall1);
            this.grbPnl.Controls.Add(this.edtPnlCall2);
            this.grbPnl.Controls.Add(this.edtPnlCall3);
            this.grbPnl.Controls.Add(this.cmbBtnLink1);
            this.grbPnl.Controls.Add(this.lblPnlAsk);
            this.grbPnl.Controls.Add(this.edtPnlAsk1);
            this.grbPnl.Controls.Add(this.edtPnlAsk2);
            this.grbPnl.Controls.Add(this.edtPnlAsk3);
            this.grbPnl.Controls.Add(this.cmbBtnLink2);
            this.grbPnl.Controls.Add(this.lblPnlUrgent);
            this.grbPnl.Controls.Add(this.edtPnlUrgent1);
            this.grbPnl.Controls.Add(this.edtPnlUrgent2);
            this.grbPnl.Controls.Add(this.edtPnlUrgent3);
            this.grbPnl.Controls.Add(this.cmbBtnLink3);
            this.grbPnl.Controls.Add(this.lblPnlPatrol);
            this.grbPnl.Controls.Add(this.edtPnlPatrol1);
            this.grbPnl.Controls.Add(this.edtPnlPatrol2);
            this.grbPnl.Controls.Add(this.edtPnlPatrol3);
            this.grbPnl.Controls.Add(this.cmbBtnLink4);
            this.grbPnl.Controls.Add(this.lblPnlBackUpNote1);
            this.grbPnl.Controls.Add(this.lblPnlLinkNote);
            this.grbPnl.Controls.Add(this.lblPnlCount);
            this.grbPnl.Controls.Add(this.numPnlCount);
            this.grbPnl.Controls.Add(this.lblPnlCountNote);
            this.grbPnl.Controls.Add(this.lblPnlKind);
            this.grbPnl.Controls.Add(this.edtPnlKind);
            this.grbPnl.Controls.Add(this.lblPnlKindNote);
            this.grbPnl.Controls.Add(this.lblpnlGBLink);
            this.grbPnl.Controls.Add(this.cbxpnlGBLink);
            this.grbPnl.Controls.Add(this.lblpnlGBLinkPrompt);
            this.grbPnl.Controls.Add(this.label5);
            this.grbPnl.Controls.Add(this.cbxpnlCalledLink);
            this.grbPnl.Controls.Add(this.lblpnlCalledLinkPrompt);
            this.grbPnl.Controls.Add(this.btnPnl);
            this.grbPnl.Location = new System.Drawing.Point(6, 337);
            this.grbPnl.Name = "grbPnl";
            this.grbPnl.Size = new System.Drawing.Size(840, 250);
            this.grbPnl.TabIndex = 2;
            this.grbPnl.TabStop = false;
            this.grbPnl.Text = "面板设置";
            // 
            // lblPnlMainAddr
            // 
            this.lblPnlMainAddr.AutoSize = true;
            this.lblPnlMainAddr.Location = new System.Drawing.Point(78, 20);
            this.lblPnlMainAddr.Name = "lblPnlMainAddr";
            this.lblPnlMainAddr.Size = new System.Drawing.Size(36, 12);
            this.lblPnlMainAddr.TabIndex = 0;
            this.lblPnlMainAddr.Text = "主地址";
            // 
            // lblPnlBackUp1
            // 
            this.lblPnlBackUp1.AutoSize = true;
            this.lblPnlBackUp1.Location = new System.Drawing.Point(184, 20);
            this.lblPnlBackUp1.Name = "lblPnlBackUp1";
            this.lblPnlBackUp1.Size = new System.Drawing.Size(54, 12);
            this.lblPnlBackUp1.TabIndex = 1;
            this.lblPnlBackUp1.Text = "备用地址1";
            // 
            // lblPnlBackUp2
            // 
            this.lblPnlBackUp2.AutoSize = true;
            this.lblPnlBackUp2.Location = new System.Drawing.Point(290, 20);
            this.lblPnlBackUp2.Name = "lblPnlBackUp2";
            this.lblPnlBackUp2.Size = new System.Drawing.Size(54, 12);
            this.lblPnlBackUp2.TabIndex = 2;
            this.lblPnlBackUp2.Text = "备用地址2";
            // 
            // lblPnlLink
            // 
            this.lblPnlLink.AutoSize = true;
            this.lblPnlLink.Location = new System.Drawing.Point(396, 20);
            this.lblPnlLink.Name = "lblPnlLink";
            this.lblPnlLink.Size = new System.Drawing.Size(48, 12);
            this.lblPnlLink.TabIndex = 3;
            this.lblPnlLink.Text = "按键联动";
            // 
            // lblPnlCall
            // 
            this.lblPnlCall.AutoSize = true;
            this.lblPnlCall.Location = new System.Drawing.Point(12, 44);
            this.lblPnlCall.Name = "lblPnlCall";
            this.lblPnlCall.Size = new System.Drawing.Size(48, 12);
            this.lblPnlCall.TabIndex = 4;
            this.lblPnlCall.Text = "呼叫键：";
            // 
            // edtPnlCall1
            // 
            this.edtPnlCall1.Location = new System.Drawing.Point(78, 40);
            this.edtPnlCall1.Name = "edtPnlCall1";
            this.edtPnlCall1.Size = new System.Drawing.Size(100, 21);
            this.edtPnlCall1.TabIndex = 5;
            // 
            // edtPnlCall2
            // 
            this.edtPnlCall2.Location = new System.Drawing.Point(184, 40);
            this.edtPnlCall2.Name = "edtPnlCall2";
            this.edtPnlCall2.Size = new System.Drawing.Size(100, 21);
            this.edtPnlCall2.TabIndex = 6;
            // 
            // edtPnlCall3
            // 
            this.edtPnlCall3.Location = new System.Drawing.Point(290, 40);
            this.edtPnlCall3.Name = "edtPnlCall3";
            this.edtPnlCall3.Size = new System.Drawing.Size(100, 21);
            this.edtPnlCall3.TabIndex = 7;
            // 
            // cmbBtnLink1
            // 
            this.cmbBtnLink1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBtnLink1.FormattingEnabled = true;
            this.cmbBtnLink1.Items.AddRange(new object[] {
            "不联动",
            "联动输出1",
            "联动输出2"});
            this.cmbBtnLink1.Location = new System.Drawing.Point(396, 40);
            this.cmbBtnLink1.Name = "cmbBtnLink1";
            this.cmbBtnLink1.Size = new System.Drawing.Size(100, 20);
            this.cmbBtnLink1.TabIndex = 8;
            // 
            // lblPnlAsk
            // 
            this.lblPnlAsk.AutoSize = true;
            this.lblPnlAsk.Location = new System.Drawing.Point(12, 71);
            this.lblPnlAsk.Name = "lblPnlAsk";
            this.lblPnlAsk.Size = new System.Drawing.Size(48, 12);
            this.lblPnlAsk.TabIndex = 9;
            this.lblPnlAsk.Text = "服务键：";
            // 
            // edtPnlAsk1
            // 
            this.edtPnlAsk1.Location = new System.Drawing.Point(78, 67);
            this.edtPnlAsk1.Name = "edtPnlAsk1";
            this.edtPnlAsk1.Size = new System.Drawing.Size(100, 21);
            this.edtPnlAsk1.TabIndex = 10;
            // 
            // edtPnlAsk2
            // 
            this.edtPnlAsk2.Location = new System.Drawing.Point(184, 67);
            this.edtPnlAsk2.Name = "edtPnlAsk2";
            this.edtPnlAsk2.Size = new System.Drawing.Size(100, 21);
            this.edtPnlAsk2.TabIndex = 11;
            // 
            // edtPnlAsk3
            // 
            this.edtPnlAsk3.Location = new System.Drawing.Point(290, 67);
            this.edtPnlAsk3.Name = "edtPnlAsk3";
            this.edtPnlAsk3.Size = new System.Drawing.Size(100, 21);
            this.edtPnlAsk3.TabIndex = 12;
            // 
            // cmbBtnLink2
            // 
            this.cmbBtnLink2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBtnLink2.FormattingEnabled = true;
            this.cmbBtnLink2.Items.AddRange(new object[] {
            "不联动",
            "联动输出1",
            "联动输出2"});
            this.cmbBtnLink2.Location = new System.Drawing.Point(396, 67);
            this.cmbBtnLink2.Name = "cmbBtnLink2";
            this.cmbBtnLink2.Size = new System.Drawing.Size(100, 20);
            this.cmbBtnLink2.TabIndex = 13;
            // 
            // lblPnlUrgent
            // 
            this.lblPnlUrgent.AutoSize = true;
            this.lblPnlUrgent.Location = new System.Drawing.Point(12, 98);
            this.lblPnlUrgent.Name = "lblPnlUrgent";
            this.lblPnlUrgent.Size = new System.Drawing.Size(48, 12);
            this.lblPnlUrgent.TabIndex = 14;
            this.lblPnlUrgent.Text = "紧急键：";
            // 
            // edtPnlUrgent1
            // 
            this.edtPnlUrgent1.Location = new System.Drawing.Point(78, 94);
            this.edtPnlUrgent1.Name = "edtPnlUrgent1";
            this.edtPnlUrgent1.Size = new System.Drawing.Size(100, 21);
            this.edtPnlUrgent1.TabIndex = 15;
            // 
            // edtPnlUrgent2
            // 
            this.edtPnlUrgent2.Location = new System.Drawing.Point(184, 94);
            this.edtPnlUrgent2.Name = "edtPnlUrgent2";
            this.edtPnlUrgent2.Size = new System.Drawing.Size(100, 21);
            this.edtPnlUrgent2.TabIndex = 16;
            // 
            // edtPnlUrgent3
            // 
            this.edtPnlUrgent3.Location = new System.Drawing.Point(290, 94);
            this.edtPnlUrgent3.Name = "edtPnlUrgent3";
            this.edtPnlUrgent3.Size = new System.Drawing.Size(100, 21);
            this.edtPnlUrgent3.TabIndex = 17;
            // 
            // cmbBtnLink3
            // 
            this.cmbBtnLink3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBtnLink3.FormattingEnabled = true;
            this.cmbBtnLink3.Items.AddRange(new object[] {
            "不联动",
            "联动输出1",
            "联动输出2"});
            this.cmbBtnLink3.Location = new System.Drawing.Point(396, 94);
            this.cmbBtnLink3.Name = "cmbBtnLink3";
            this.cmbBtnLink3.Size = new System.Drawing.Size(100, 20);
            this.cmbBtnLink3.TabIndex = 18;
            // 
            // lblPnlPatrol
            // 
            this.lblPnlPatrol.AutoSize = true;
            this.lblPnlPatrol.Location = new System.Drawing.Point(12, 125);
            this.lblPnlPatrol.Name = "lblPnlPatrol";
            this.lblPnlPatrol.Size = new System.Drawing.Size(48, 12);
            this.lblPnlPatrol.TabIndex = 19;
            this.lblPnlPatrol.Text = "巡更键：";
            // 
            // edtPnlPatrol1
            // 
            this.edtPnlPatrol1.Location = new System.Drawing.Point(78, 121);
            this.edtPnlPatrol1.Name = "edtPnlPatrol1";
            this.edtPnlPatrol1.Size = new System.Drawing.Size(100, 21);
            this.edtPnlPatrol1.TabIndex = 20;
            // 
            // edtPnlPatrol2
            // 
            this.edtPnlPatrol2.Location = new System.Drawing.Point(184, 121);
            this.edtPnlPatrol2.Name = "edtPnlPatrol2";
            this.edtPnlPatrol2.Size = new System.Drawing.Size(100, 21);
            this.edtPnlPatrol2.TabIndex = 21;
            // 
            // edtPnlPatrol3
            // 
            this.edtPnlPatrol3.Location = new System.Drawing.Point(290, 121);
            this.edtPnlPatrol3.Name = "edtPnlPatrol3";
            this.edtPnlPatrol3.Size = new System.Drawing.Size(100, 21);
            this.edtPnlPatrol3.TabIndex = 22;
            // 
            // cmbBtnLink4
            // 
            this.cmbBtnLink4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBtnLink4.FormattingEnabled = true;
            this.cmbBtnLink4.Items.AddRange(new object[] {
            "不联动",
            "联动输出1",
            "联动输出2"});
            this.cmbBtnLink4.Location = new System.Drawing.Point(396, 121);
            this.cmbBtnLink4.Name = "cmbBtnLink4";
            this.cmbBtnLink4.Size = new System.Drawing.Size(100, 20);
            this.cmbBtnLink4.TabIndex = 23;
            // 
            // lblPnlBackUpNote1
            // 
            this.lblPnlBackUpNote1.AutoSize = true;
            this.lblPnlBackUpNote1.Location = new System.Drawing.Point(12, 156);
            this.lblPnlBackUpNote1.Name = "lblPnlBackUpNote1";
            this.lblPnlBackUpNote1.Size = new System.Drawing.Size(198, 12);
            this.lblPnlBackUpNote1.TabIndex = 24;
            this.lblPnlBackUpNote1.Text = "(地址填写8位ID号，备用地址可不填)";
            // 
            // lblPnlLinkNote
            // 
            this.lblPnlLinkNote.AutoSize = true;
            this.lblPnlLinkNote.Location = new System.Drawing.Point(12, 176);
            this.lblPnlLinkNote.Name = "lblPnlLinkNote";
            this.lblPnlLinkNote.Size = new System.Drawing.Size(204, 12);
            this.lblPnlLinkNote.TabIndex = 25;
            this.lblPnlLinkNote.Text = "(按键联动：按下按键时联动的输出口)";
            // 
            // lblPnlCount
            // 
            this.lblPnlCount.AutoSize = true;
            this.lblPnlCount.Location = new System.Drawing.Point(530, 26);
            this.lblPnlCount.Name = "lblPnlCount";
            this.lblPnlCount.Size = new System.Drawing.Size(72, 12);
            this.lblPnlCount.TabIndex = 26;
            this.lblPnlCount.Text = "分面板个数：";
            // 
            // numPnlCount
            // 
            this.numPnlCount.Location = new System.Drawing.Point(608, 22);
            this.numPnlCount.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numPnlCount.Name = "numPnlCount";
            this.numPnlCount.Size = new System.Drawing.Size(60, 21);
            this.numPnlCount.TabIndex = 27;
            // 
            // lblPnlCountNote
            // 
            this.lblPnlCountNote.AutoSize = true;
            this.lblPnlCountNote.Location = new System.Drawing.Point(674, 26);
            this.lblPnlCountNote.Name = "lblPnlCountNote";
            this.lblPnlCountNote.Size = new System.Drawing.Size(30, 12);
            this.lblPnlCountNote.TabIndex = 28;
            this.lblPnlCountNote.Text = "(0-8)";
            // 
            // lblPnlKind
            // 
            this.lblPnlKind.AutoSize = true;
            this.lblPnlKind.Location = new System.Drawing.Point(530, 53);
            this.lblPnlKind.Name = "lblPnlKind";
            this.lblPnlKind.Size = new System.Drawing.Size(72, 12);
            this.lblPnlKind.TabIndex = 29;
            this.lblPnlKind.Text = "分面板类型：";
            // 
            // edtPnlKind
            // 
            this.edtPnlKind.Location = new System.Drawing.Point(608, 49);
            this.edtPnlKind.Name = "edtPnlKind";
            this.edtPnlKind.Size = new System.Drawing.Size(170, 21);
            this.edtPnlKind.TabIndex = 30;
            // 
            // lblPnlKindNote
            // 
            this.lblPnlKindNote.AutoSize = true;
            this.lblPnlKindNote.Location = new System.Drawing.Point(608, 76);
            this.lblPnlKindNote.Name = "lblPnlKindNote";
            this.lblPnlKindNote.Size = new System.Drawing.Size(138, 12);
            this.lblPnlKindNote.TabIndex = 31;
            this.lblPnlKindNote.Text = "(以逗号分隔，例：0,0,0)";
            // 
            // lblpnlGBLink
            // 
            this.lblpnlGBLink.AutoSize = true;
            this.lblpnlGBLink.Location = new System.Drawing.Point(530, 107);
            this.lblpnlGBLink.Name = "lblpnlGBLink";
            this.lblpnlGBLink.Size = new System.Drawing.Size(60, 12);
            this.lblpnlGBLink.TabIndex = 32;
            this.lblpnlGBLink.Text = "广播关联：";
            // 
            // cbxpnlGBLink
            // 
            this.cbxpnlGBLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxpnlGBLink.FormattingEnabled = true;
            this.cbxpnlGBLink.Items.AddRange(new object[] {
            "不关联",
            "关联输出1",
            "关联输出2"});
            this.cbxpnlGBLink.Location = new System.Drawing.Point(608, 103);
            this.cbxpnlGBLink.Name = "cbxpnlGBLink";
            this.cbxpnlGBLink.Size = new System.Drawing.Size(110, 20);
            this.cbxpnlGBLink.TabIndex = 33;
            // 
            // lblpnlGBLinkPrompt
            // 
            this.lblpnlGBLinkPrompt.AutoSize = true;
            this.lblpnlGBLinkPrompt.Location = new System.Drawing.Point(724, 107);
            this.lblpnlGBLinkPrompt.Name = "lblpnlGBLinkPrompt";
            this.lblpnlGBLinkPrompt.Size = new System.Drawing.Size(72, 12);
            this.lblpnlGBLinkPrompt.TabIndex = 34;
            this.lblpnlGBLinkPrompt.Text = "(国标屏关联)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(530, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "被叫关联：";
            // 
            // cbxpnlCalledLink
            // 
            this.cbxpnlCalledLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxpnlCalledLink.FormattingEnabled = true;
            this.cbxpnlCalledLink.Items.AddRange(new object[] {
            "不关联",
            "关联输出1",
            "关联输出2"});
            this.cbxpnlCalledLink.Location = new System.Drawing.Point(608, 130);
            this.cbxpnlCalledLink.Name = "cbxpnlCalledLink";
            this.cbxpnlCalledLink.Size = new System.Drawing.Size(110, 20);
            this.cbxpnlCalledLink.TabIndex = 36;
            // 
            // lblpnlCalledLinkPrompt
            // 
            this.lblpnlCalledLinkPrompt.AutoSize = true;
            this.lblpnlCalledLinkPrompt.Location = new System.Drawing.Point(724, 134);
            this.lblpnlCalledLinkPrompt.Name = "lblpnlCalledLinkPrompt";
            this.lblpnlCalledLinkPrompt.Size = new System.Drawing.Size(72, 12);
            this.lblpnlCalledLinkPrompt.TabIndex = 37;
            this.lblpnlCalledLinkPrompt.Text = "(被叫时关联)";
            // 
            // btnPnl
            // 
            this.btnPnl.Location = new System.Drawing.Point(753, 214);
            this.btnPnl.Name = "btnPnl";
            this.btnPnl.Size = new System.Drawing.Size(75, 23);
            this.btnPnl.TabIndex = 38;
            this.btnPnl.Text = "设置";
            this.btnPnl.UseVisualStyleBackColor = true;
            this.btnPnl.Click += new System.EventHandler(this.btnPnl_Click);
            // 
            // tpIOAlarmInfo
            // 
            this.tpIOAlarmInfo.Controls.Add(this.grbIO);
            this.tpIOAlarmInfo.Controls.Add(this.grbArm);
            this.tpIOAlarmInfo.Location = new System.Drawing.Point(4, 22);
            this.tpIOAlarmInfo.Name = "tpIOAlarmInfo";
            this.tpIOAlarmInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpIOAlarmInfo.Size = new System.Drawing.Size(852, 594);
            this.tpIOAlarmInfo.TabIndex = 1;
            this.tpIOAlarmInfo.Text = "IO报警设置";
            this.tpIOAlarmInfo.UseVisualStyleBackColor = true;
            // 
            // grbIO
            // 
            this.grbIO.Controls.Add(this.lblIOSta);
            this.grbIO.Controls.Add(this.lblIOMusic);
            this.grbIO.Controls.Add(this.lblIOLink1);
            this.grbIO.Controls.Add(this.lblIOLink2);
            this.grbIO.Controls.Add(this.lblIOBackAddr);
            this.grbIO.Controls.Add(this.lblIOIn1);
            this.grbIO.Controls.Add(this.cmbInSta1);
            this.grbIO.Controls.Add(this.cmbAlarmMusic1);
            this.grbIO.Controls.Add(this.cmbIfOut11);
            this.grbIO.Controls.Add(this.cmbIfOut21);
            this.grbIO.Controls.Add(this.cmbBackAddr1);
            this.grbIO.Controls.Add(this.lblIOIn2);
            this.grbIO.Controls.Add(this.cmbInSta2);
            this.grbIO.Controls.Add(this.cmbAlarmMusic2);
            this.grbIO.Controls.Add(this.cmbIfOut12);
            this.grbIO.Controls.Add(this.cmbIfOut22);
            this.grbIO.Controls.Add(this.cmbBackAddr2);
            this.grbIO.Controls.Add(this.lblIOIn3);
            this.grbIO.Controls.Add(this.cmbInSta3);
            this.grbIO.Controls.Add(this.cmbAlarmMusic3);
            this.grbIO.Controls.Add(this.cmbIfOut13);
            this.grbIO.Controls.Add(this.cmbIfOut23);
            this.grbIO.Controls.Add(this.cmbBackAddr3);
            this.grbIO.Controls.Add(this.lblIOIn4);
            this.grbIO.Controls.Add(this.cmbInSta4);
            this.grbIO.Controls.Add(this.cmbAlarmMusic4);
            this.grbIO.Controls.Add(this.cmbIfOut14);
            this.grbIO.Controls.Add(this.cmbIfOut24);
            this.grbIO.Controls.Add(this.cmbBackAddr4);
            this.grbIO.Controls.Add(this.lblIOSta1);
            this.grbIO.Controls.Add(this.cmbOutSta1);
            this.grbIO.Controls.Add(this.lblIOSta2);
            this.grbIO.Controls.Add(this.cmbOutSta2);
            this.grbIO.Controls.Add(this.lblIOMickOut);
            this.grbIO.Controls.Add(this.cmbMickOut);
            this.grbIO.Controls.Add(this.lblIODelays);
            this.grbIO.Controls.Add(this.numLateTimes);
            this.grbIO.Controls.Add(this.lblIOTamper);
            this.grbIO.Controls.Add(this.cmbIOTamper);
            this.grbIO.Controls.Add(this.lblIOTamperPrompt);
            this.grbIO.Controls.Add(this.btnSetIO);
            this.grbIO.Location = new System.Drawing.Point(6, 6);
            this.grbIO.Name = "grbIO";
            this.grbIO.Size = new System.Drawing.Size(840, 222);
            this.grbIO.TabIndex = 0;
            this.grbIO.TabStop = false;
            this.grbIO.Text = "IO设置";
            // 
            // lblIOSta
            // 
            this.lblIOSta.AutoSize = true;
            this.lblIOSta.Location = new System.Drawing.Point(70, 20);
            this.lblIOSta.Name = "lblIOSta";
            this.lblIOSta.Size = new System.Drawing.Size(48, 12);
            this.lblIOSta.TabIndex = 0;
            this.lblIOSta.Text = "输入状态";
            // 
            // lblIOMusic
            // 
            this.lblIOMusic.AutoSize = true;
            this.lblIOMusic.Location = new System.Drawing.Point(166, 20);
            this.lblIOMusic.Name = "lblIOMusic";
            this.lblIOMusic.Size = new System.Drawing.Size(48, 12);
            this.lblIOMusic.TabIndex = 1;
            this.lblIOMusic.Text = "反馈音乐";
            // 
            // lblIOLink1
            // 
            this.lblIOLink1.AutoSize = true;
            this.lblIOLink1.Location = new System.Drawing.Point(272, 20);
            this.lblIOLink1.Name = "lblIOLink1";
            this.lblIOLink1.Size = new System.Drawing.Size(54, 12);
            this.lblIOLink1.TabIndex = 2;
            this.lblIOLink1.Text = "联动输出1";
            // 
            // lblIOLink2
            // 
            this.lblIOLink2.AutoSize = true;
            this.lblIOLink2.Location = new System.Drawing.Point(368, 20);
            this.lblIOLink2.Name = "lblIOLink2";
            this.lblIOLink2.Size = new System.Drawing.Size(54, 12);
            this.lblIOLink2.TabIndex = 3;
            this.lblIOLink2.Text = "联动输出2";
            // 
            // lblIOBackAddr
            // 
            this.lblIOBackAddr.AutoSize = true;
            this.lblIOBackAddr.Location = new System.Drawing.Point(464, 20);
            this.lblIOBackAddr.Name = "lblIOBackAddr";
            this.lblIOBackAddr.Size = new System.Drawing.Size(48, 12);
            this.lblIOBackAddr.TabIndex = 4;
            this.lblIOBackAddr.Text = "反馈地址";
            // 
            // lblIOIn1
            // 
            this.lblIOIn1.AutoSize = true;
            this.lblIOIn1.Location = new System.Drawing.Point(12, 44);
            this.lblIOIn1.Name = "lblIOIn1";
            this.lblIOIn1.Size = new System.Drawing.Size(42, 12);
            this.lblIOIn1.TabIndex = 5;
            this.lblIOIn1.Text = "输入1：";
            // 
            // cmbInSta1
            // 
            this.cmbInSta1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInSta1.FormattingEnabled = true;
            this.cmbInSta1.Items.AddRange(new object[] {
            "常开",
            "常闭"});
            this.cmbInSta1.Location = new System.Drawing.Point(70, 40);
            this.cmbInSta1.Name = "cmbInSta1";
            this.cmbInSta1.Size = new System.Drawing.Size(90, 20);
            this.cmbInSta1.TabIndex = 6;
            // 
            // cmbAlarmMusic1
            // 
            this.cmbAlarmMusic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmMusic1.FormattingEnabled = true;
            this.cmbAlarmMusic1.Items.AddRange(new object[] {
            "无",
            "报警音乐1",
            "报警音乐2",
            "报警音乐3",
            "报警音乐4"});
            this.cmbAlarmMusic1.Location = new System.Drawing.Point(166, 40);
            this.cmbAlarmMusic1.Name = "cmbAlarmMusic1";
            this.cmbAlarmMusic1.Size = new System.Drawing.Size(100, 20);
            this.cmbAlarmMusic1.TabIndex = 7;
            // 
            // cmbIfOut11
            // 
            this.cmbIfOut11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut11.FormattingEnabled = true;
            this.cmbIfOut11.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut11.Location = new System.Drawing.Point(272, 40);
            this.cmbIfOut11.Name = "cmbIfOut11";
            this.cmbIfOut11.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut11.TabIndex = 8;
            // 
            // cmbIfOut21
            // 
            this.cmbIfOut21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut21.FormattingEnabled = true;
            this.cmbIfOut21.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut21.Location = new System.Drawing.Point(368, 40);
            this.cmbIfOut21.Name = "cmbIfOut21";
            this.cmbIfOut21.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut21.TabIndex = 9;
            // 
            // cmbBackAddr1
            // 
            this.cmbBackAddr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackAddr1.FormattingEnabled = true;
            this.cmbBackAddr1.Items.AddRange(new object[] {
            "呼叫相关设备",
            "主地址",
            "备用地址1",
            "备用地址2"});
            this.cmbBackAddr1.Location = new System.Drawing.Point(464, 40);
            this.cmbBackAddr1.Name = "cmbBackAddr1";
            this.cmbBackAddr1.Size = new System.Drawing.Size(110, 20);
            this.cmbBackAddr1.TabIndex = 10;
            // 
            // lblIOIn2
            // 
            this.lblIOIn2.AutoSize = true;
            this.lblIOIn2.Location = new System.Drawing.Point(12, 71);
            this.lblIOIn2.Name = "lblIOIn2";
            this.lblIOIn2.Size = new System.Drawing.Size(42, 12);
            this.lblIOIn2.TabIndex = 11;
            this.lblIOIn2.Text = "输入2：";
            // 
            // cmbInSta2
            // 
            this.cmbInSta2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInSta2.FormattingEnabled = true;
            this.cmbInSta2.Items.AddRange(new object[] {
            "常开",
            "常闭"});
            this.cmbInSta2.Location = new System.Drawing.Point(70, 67);
            this.cmbInSta2.Name = "cmbInSta2";
            this.cmbInSta2.Size = new System.Drawing.Size(90, 20);
            this.cmbInSta2.TabIndex = 12;
            // 
            // cmbAlarmMusic2
            // 
            this.cmbAlarmMusic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmMusic2.FormattingEnabled = true;
            this.cmbAlarmMusic2.Items.AddRange(new object[] {
            "无",
            "报警音乐1",
            "报警音乐2",
            "报警音乐3",
            "报警音乐4"});
            this.cmbAlarmMusic2.Location = new System.Drawing.Point(166, 67);
            this.cmbAlarmMusic2.Name = "cmbAlarmMusic2";
            this.cmbAlarmMusic2.Size = new System.Drawing.Size(100, 20);
            this.cmbAlarmMusic2.TabIndex = 13;
            // 
            // cmbIfOut12
            // 
            this.cmbIfOut12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut12.FormattingEnabled = true;
            this.cmbIfOut12.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut12.Location = new System.Drawing.Point(272, 67);
            this.cmbIfOut12.Name = "cmbIfOut12";
            this.cmbIfOut12.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut12.TabIndex = 14;
            // 
            // cmbIfOut22
            // 
            this.cmbIfOut22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut22.FormattingEnabled = true;
            this.cmbIfOut22.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut22.Location = new System.Drawing.Point(368, 67);
            this.cmbIfOut22.Name = "cmbIfOut22";
            this.cmbIfOut22.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut22.TabIndex = 15;
            // 
            // cmbBackAddr2
            // 
            this.cmbBackAddr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackAddr2.FormattingEnabled = true;
            this.cmbBackAddr2.Items.AddRange(new object[] {
            "呼叫相关设备",
            "主地址",
            "备用地址1",
            "备用地址2"});
            this.cmbBackAddr2.Location = new System.Drawing.Point(464, 67);
            this.cmbBackAddr2.Name = "cmbBackAddr2";
            this.cmbBackAddr2.Size = new System.Drawing.Size(110, 20);
            this.cmbBackAddr2.TabIndex = 16;
            // 
            // lblIOIn3
            // 
            this.lblIOIn3.AutoSize = true;
            this.lblIOIn3.Location = new System.Drawing.Point(12, 98);
            this.lblIOIn3.Name = "lblIOIn3";
            this.lblIOIn3.Size = new System.Drawing.Size(42, 12);
            this.lblIOIn3.TabIndex = 17;
            this.lblIOIn3.Text = "输入3：";
            // 
            // cmbInSta3
            // 
            this.cmbInSta3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInSta3.FormattingEnabled = true;
            this.cmbInSta3.Items.AddRange(new object[] {
            "常开",
            "常闭"});
            this.cmbInSta3.Location = new System.Drawing.Point(70, 94);
            this.cmbInSta3.Name = "cmbInSta3";
            this.cmbInSta3.Size = new System.Drawing.Size(90, 20);
            this.cmbInSta3.TabIndex = 18;
            // 
            // cmbAlarmMusic3
            // 
            this.cmbAlarmMusic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmMusic3.FormattingEnabled = true;
            this.cmbAlarmMusic3.Items.AddRange(new object[] {
            "无",
            "报警音乐1",
            "报警音乐2",
            "报警音乐3",
            "报警音乐4"});
            this.cmbAlarmMusic3.Location = new System.Drawing.Point(166, 94);
            this.cmbAlarmMusic3.Name = "cmbAlarmMusic3";
            this.cmbAlarmMusic3.Size = new System.Drawing.Size(100, 20);
            this.cmbAlarmMusic3.TabIndex = 19;
            // 
            // cmbIfOut13
            // 
            this.cmbIfOut13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut13.FormattingEnabled = true;
            this.cmbIfOut13.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut13.Location = new System.Drawing.Point(272, 94);
            this.cmbIfOut13.Name = "cmbIfOut13";
            this.cmbIfOut13.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut13.TabIndex = 20;
            // 
            // cmbIfOut23
            // 
            this.cmbIfOut23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut23.FormattingEnabled = true;
            this.cmbIfOut23.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut23.Location = new System.Drawing.Point(368, 94);
            this.cmbIfOut23.Name = "cmbIfOut23";
            this.cmbIfOut23.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut23.TabIndex = 21;
            // 
            // cmbBackAddr3
            // 
            this.cmbBackAddr3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackAddr3.FormattingEnabled = true;
            this.cmbBackAddr3.Items.AddRange(new object[] {
            "呼叫相关设备",
            "主地址",
            "备用地址1",
            "备用地址2"});
            this.cmbBackAddr3.Location = new System.Drawing.Point(464, 94);
            this.cmbBackAddr3.Name = "cmbBackAddr3";
            this.cmbBackAddr3.Size = new System.Drawing.Size(110, 20);
            this.cmbBackAddr3.TabIndex = 22;
            // 
            // lblIOIn4
            // 
            this.lblIOIn4.AutoSize = true;
            this.lblIOIn4.Location = new System.Drawing.Point(12, 125);
            this.lblIOIn4.Name = "lblIOIn4";
            this.lblIOIn4.Size = new System.Drawing.Size(42, 12);
            this.lblIOIn4.TabIndex = 23;
            this.lblIOIn4.Text = "输入4：";
            // 
            // cmbInSta4
            // 
            this.cmbInSta4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInSta4.FormattingEnabled = true;
            this.cmbInSta4.Items.AddRange(new object[] {
            "常开",
            "常闭"});
            this.cmbInSta4.Location = new System.Drawing.Point(70, 121);
            this.cmbInSta4.Name = "cmbInSta4";
            this.cmbInSta4.Size = new System.Drawing.Size(90, 20);
            this.cmbInSta4.TabIndex = 24;
            // 
            // cmbAlarmMusic4
            // 
            this.cmbAlarmMusic4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmMusic4.FormattingEnabled = true;
            this.cmbAlarmMusic4.Items.AddRange(new object[] {
            "无",
            "报警音乐1",
            "报警音乐2",
            "报警音乐3",
            "报警音乐4"});
            this.cmbAlarmMusic4.Location = new System.Drawing.Point(166, 121);
            this.cmbAlarmMusic4.Name = "cmbAlarmMusic4";
            this.cmbAlarmMusic4.Size = new System.Drawing.Size(100, 20);
            this.cmbAlarmMusic4.TabIndex = 25;
            // 
            // cmbIfOut14
            // 
            this.cmbIfOut14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut14.FormattingEnabled = true;
            this.cmbIfOut14.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut14.Location = new System.Drawing.Point(272, 121);
            this.cmbIfOut14.Name = "cmbIfOut14";
            this.cmbIfOut14.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut14.TabIndex = 26;
            // 
            // cmbIfOut24
            // 
            this.cmbIfOut24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIfOut24.FormattingEnabled = true;
            this.cmbIfOut24.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cmbIfOut24.Location = new System.Drawing.Point(368, 121);
            this.cmbIfOut24.Name = "cmbIfOut24";
            this.cmbIfOut24.Size = new System.Drawing.Size(90, 20);
            this.cmbIfOut24.TabIndex = 27;
            // 
            // cmbBackAddr4
            // 
            this.cmbBackAddr4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackAddr4.FormattingEnabled = true;
            this.cmbBackAddr4.Items.AddRange(new object[] {
            "呼叫相关设备",
            "主地址",
            "备用地址1",
            "备用地址2"});
            this.cmbBackAddr4.Location = new System.Drawing.Point(464, 121);
            this.cmbBackAddr4.Name = "cmbBackAddr4";
            this.cmbBackAddr4.Size = new System.Drawing.Size(110, 20);
            this.cmbBackAddr4.TabIndex = 28;
            // 
            // lblIOSta1
            // 
            this.lblIOSta1.AutoSize = true;
            this.lblIOSta1.Location = new System.Drawing.Point(600, 26);
            this.lblIOSta1.Name = "lblIOSta1";
            this.lblIOSta1.Size = new System.Drawing.Size(66, 12);
            this.lblIOSta1.TabIndex = 29;
            this.lblIOSta1.Text = "输出1状态：";
            // 
            // cmbOutSta1
            // 
            this.cmbOutSta1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutSta1.FormattingEnabled = true;
            this.cmbOutSta1.Items.AddRange(new object[] {
            "常开",
            "常闭"});
            this.cmbOutSta1.Location = new System.Drawing.Point(696, 22);
            this.cmbOutSta1.Name = "cmbOutSta1";
            this.cmbOutSta1.Size = new System.Drawing.Size(100, 20);
            this.cmbOutSta1.TabIndex = 30;
            // 
            // lblIOSta2
            // 
            this.lblIOSta2.AutoSize = true;
            this.lblIOSta2.Location = new System.Drawing.Point(600, 53);
            this.lblIOSta2.Name = "lblIOSta2";
            this.lblIOSta2.Size = new System.Drawing.Size(66, 12);
            this.lblIOSta2.TabIndex = 31;
            this.lblIOSta2.Text = "输出2状态：";
            // 
            // cmbOutSta2
            // 
            this.cmbOutSta2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutSta2.FormattingEnabled = true;
            this.cmbOutSta2.Items.AddRange(new object[] {
            "常开",
            "常闭"});
            this.cmbOutSta2.Location = new System.Drawing.Point(696, 49);
            this.cmbOutSta2.Name = "cmbOutSta2";
            this.cmbOutSta2.Size = new System.Drawing.Size(100, 20);
            this.cmbOutSta2.TabIndex = 32;
            // 
            // lblIOMickOut
            // 
            this.lblIOMickOut.AutoSize = true;
            this.lblIOMickOut.Location = new System.Drawing.Point(600, 80);
            this.lblIOMickOut.Name = "lblIOMickOut";
            this.lblIOMickOut.Size = new System.Drawing.Size(84, 12);
            this.lblIOMickOut.TabIndex = 33;
            this.lblIOMickOut.Text = "话筒开锁输出：";
            // 
            // cmbMickOut
            // 
            this.cmbMickOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMickOut.FormattingEnabled = true;
            this.cmbMickOut.Items.AddRange(new object[] {
            "无",
            "输出1",
            "输出2"});
            this.cmbMickOut.Location = new System.Drawing.Point(696, 76);
            this.cmbMickOut.Name = "cmbMickOut";
            this.cmbMickOut.Size = new System.Drawing.Size(100, 20);
            this.cmbMickOut.TabIndex = 34;
            // 
            // lblIODelays
            // 
            this.lblIODelays.AutoSize = true;
            this.lblIODelays.Location = new System.Drawing.Point(600, 107);
            this.lblIODelays.Name = "lblIODelays";
            this.lblIODelays.Size = new System.Drawing.Size(84, 12);
            this.lblIODelays.TabIndex = 35;
            this.lblIODelays.Text = "开锁延时(秒)：";
            // 
            // numLateTimes
            // 
            this.numLateTimes.Location = new System.Drawing.Point(696, 103);
            this.numLateTimes.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numLateTimes.Name = "numLateTimes";
            this.numLateTimes.Size = new System.Drawing.Size(80, 21);
            this.numLateTimes.TabIndex = 36;
            // 
            // lblIOTamper
            // 
            this.lblIOTamper.AutoSize = true;
            this.lblIOTamper.Location = new System.Drawing.Point(600, 134);
            this.lblIOTamper.Name = "lblIOTamper";
            this.lblIOTamper.Size = new System.Drawing.Size(60, 12);
            this.lblIOTamper.TabIndex = 37;
            this.lblIOTamper.Text = "防拆报警：";
            // 
            // cmbIOTamper
            // 
            this.cmbIOTamper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOTamper.FormattingEnabled = true;
            this.cmbIOTamper.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cmbIOTamper.Location = new System.Drawing.Point(696, 130);
            this.cmbIOTamper.Name = "cmbIOTamper";
            this.cmbIOTamper.Size = new System.Drawing.Size(100, 20);
            this.cmbIOTamper.TabIndex = 38;
            // 
            // lblIOTamperPrompt
            // 
            this.lblIOTamperPrompt.AutoSize = true;
            this.lblIOTamperPrompt.Location = new System.Drawing.Point(696, 157);
            this.lblIOTamperPrompt.Name = "lblIOTamperPrompt";
            this.lblIOTamperPrompt.Size = new System.Drawing.Size(96, 12);
            this.lblIOTamperPrompt.TabIndex = 39;
            this.lblIOTamperPrompt.Text = "(防拆时发送报警)";
            // 
            // btnSetIO
            // 
            this.btnSetIO.Location = new System.Drawing.Point(753, 189);
            this.btnSetIO.Name = "btnSetIO";
            this.btnSetIO.Size = new System.Drawing.Size(75, 23);
            this.btnSetIO.TabIndex = 40;
            this.btnSetIO.Text = "设置";
            this.btnSetIO.UseVisualStyleBackColor = true;
            this.btnSetIO.Click += new System.EventHandler(this.button4_Click);
            // 
            // grbArm
            // 
            this.grbArm.Controls.Add(this.lblArmIn1);
            this.grbArm.Controls.Add(this.ckbArm1);
            this.grbArm.Controls.Add(this.grpboxAlarm1);
            this.grbArm.Controls.Add(this.lblArmIn2);
            this.grbArm.Controls.Add(this.ckbArm2);
            this.grbArm.Controls.Add(this.grpboxAlarm2);
            this.grbArm.Controls.Add(this.lblArmIn3);
            this.grbArm.Controls.Add(this.ckbArm3);
            this.grbArm.Controls.Add(this.grpboxAlarm3);
            this.grbArm.Controls.Add(this.lblArmIn4);
            this.grbArm.Controls.Add(this.ckbArm4);
            this.grbArm.Controls.Add(this.grpboxAlarm4);
            this.grbArm.Controls.Add(this.btnSetArm);
            this.grbArm.Location = new System.Drawing.Point(6, 234);
            this.grbArm.Name = "grbArm";
            this.grbArm.Size = new System.Drawing.Size(840, 290);
            this.grbArm.TabIndex = 1;
            this.grbArm.TabStop = false;
            this.grbArm.Text = "布防设置";
            // 
            // lblArmIn1
            // 
            this.lblArmIn1.AutoSize = true;
            this.lblArmIn1.Location = new System.Drawing.Point(12, 42);
            this.lblArmIn1.Name = "lblArmIn1";
            this.lblArmIn1.Size = new System.Drawing.Size(42, 12);
            this.lblArmIn1.TabIndex = 0;
            this.lblArmIn1.Text = "防区1：";
            // 
            // ckbArm1
            // 
            this.ckbArm1.AutoSize = true;
            this.ckbArm1.Location = new System.Drawing.Point(66, 40);
            this.ckbArm1.Name = "ckbArm1";
            this.ckbArm1.Size = new System.Drawing.Size(42, 16);
            this.ckbArm1.TabIndex = 1;
            this.ckbArm1.Text = "布防";
            this.ckbArm1.UseVisualStyleBackColor = true;
            this.ckbArm1.CheckedChanged += new System.EventHandler(this.ckbArm1_CheckedChanged);
            this.ckbArm1.CheckStateChanged += new System.EventHandler(this.ckbArm1_CheckStateChanged);
            // 
            // grpboxAlarm1
            // 
            this.grpboxAlarm1.Controls.Add(this.lblArmDelay1);
            this.grpboxAlarm1.Controls.Add(this.numDelayTs1);
            this.grpboxAlarm1.Controls.Add(this.lblArmDelayS1);
            this.grpboxAlarm1.Controls.Add(this.ckbTime1);
            this.grpboxAlarm1.Controls.Add(this.edtStime1);
            this.grpboxAlarm1.Controls.Add(this.lblioArrow1);
            this.grpboxAlarm1.Controls.Add(this.edtEtime1);
            this.grpboxAlarm1.Location = new System.Drawing.Point(130, 20);
            this.grpboxAlarm1.Name = "grpboxAlarm1";
            this.grpboxAlarm1.Size = new System.Drawing.Size(560, 48);
            this.grpboxAlarm1.TabIndex = 2;
            this.grpboxAlarm1.TabStop = false;
            this.grpboxAlarm1.Text = "";
            // 
            // lblArmDelay1
            // 
            this.lblArmDelay1.AutoSize = true;
            this.lblArmDelay1.Location = new System.Drawing.Point(10, 21);
            this.lblArmDelay1.Name = "lblArmDelay1";
            this.lblArmDelay1.Size = new System.Drawing.Size(60, 12);
            this.lblArmDelay1.TabIndex = 0;
            this.lblArmDelay1.Text = "触发延时：";
            // 
            // numDelayTs1
            // 
            this.numDelayTs1.Location = new System.Drawing.Point(76, 17);
            this.numDelayTs1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numDelayTs1.Name = "numDelayTs1";
            this.numDelayTs1.Size = new System.Drawing.Size(70, 21);
            this.numDelayTs1.TabIndex = 1;
            // 
            // lblArmDelayS1
            // 
            this.lblArmDelayS1.AutoSize = true;
            this.lblArmDelayS1.Location = new System.Drawing.Point(150, 21);
            this.lblArmDelayS1.Name = "lblArmDelayS1";
            this.lblArmDelayS1.Size = new System.Drawing.Size(12, 12);
            this.lblArmDelayS1.TabIndex = 2;
            this.lblArmDelayS1.Text = "秒";
            // 
            // ckbTime1
            // 
            this.ckbTime1.AutoSize = true;
            this.ckbTime1.Location = new System.Drawing.Point(190, 19);
            this.ckbTime1.Name = "ckbTime1";
            this.ckbTime1.Size = new System.Drawing.Size(66, 16);
            this.ckbTime1.TabIndex = 3;
            this.ckbTime1.Text = "定时布防";
            this.ckbTime1.UseVisualStyleBackColor = true;
            this.ckbTime1.CheckedChanged += new System.EventHandler(this.ckbTime1_CheckedChanged);
            // 
            // edtStime1
            // 
            this.edtStime1.Location = new System.Drawing.Point(274, 17);
            this.edtStime1.Mask = "00:00";
            this.edtStime1.Name = "edtStime1";
            this.edtStime1.Size = new System.Drawing.Size(50, 21);
            this.edtStime1.TabIndex = 4;
            this.edtStime1.Text = "0000";
            // 
            // lblioArrow1
            // 
            this.lblioArrow1.AutoSize = true;
            this.lblioArrow1.Location = new System.Drawing.Point(330, 21);
            this.lblioArrow1.Name = "lblioArrow1";
            this.lblioArrow1.Size = new System.Drawing.Size(12, 12);
            this.lblioArrow1.TabIndex = 5;
            this.lblioArrow1.Text = "至";
            // 
            // edtEtime1
            // 
            this.edtEtime1.Location = new System.Drawing.Point(350, 17);
            this.edtEtime1.Mask = "00:00";
            this.edtEtime1.Name = "edtEtime1";
            this.edtEtime1.Size = new System.Drawing.Size(50, 21);
            this.edtEtime1.TabIndex = 6;
            this.edtEtime1.Text = "0000";
            // 
            // lblArmIn2
            // 
            this.lblArmIn2.AutoSize = true;
            this.lblArmIn2.Location = new System.Drawing.Point(12, 98);
            this.lblArmIn2.Name = "lblArmIn2";
            this.lblArmIn2.Size = new System.Drawing.Size(42, 12);
            this.lblArmIn2.TabIndex = 3;
            this.lblArmIn2.Text = "防区2：";
            // 
            // ckbArm2
            // 
            this.ckbArm2.AutoSize = true;
            this.ckbArm2.Location = new System.Drawing.Point(66, 96);
            this.ckbArm2.Name = "ckbArm2";
            this.ckbArm2.Size = new System.Drawing.Size(42, 16);
            this.ckbArm2.TabIndex = 4;
            this.ckbArm2.Text = "布防";
            this.ckbArm2.UseVisualStyleBackColor = true;
            this.ckbArm2.CheckedChanged += new System.EventHandler(this.ckbArm2_CheckedChanged);
            // 
            // grpboxAlarm2
            // 
            this.grpboxAlarm2.Controls.Add(this.lblArmDelay2);
            this.grpboxAlarm2.Controls.Add(this.numDelayTs2);
            this.grpboxAlarm2.Controls.Add(this.lblArmDelayS2);
            this.grpboxAlarm2.Controls.Add(this.ckbTime2);
            this.grpboxAlarm2.Controls.Add(this.edtStime2);
            this.grpboxAlarm2.Controls.Add(this.lblioArrow2);
            this.grpboxAlarm2.Controls.Add(this.edtEtime2);
            this.grpboxAlarm2.Location = new System.Drawing.Point(130, 76);
            this.grpboxAlarm2.Name = "grpboxAlarm2";
            this.grpboxAlarm2.Size = new System.Drawing.Size(560, 48);
            this.grpboxAlarm2.TabIndex = 5;
            this.grpboxAlarm2.TabStop = false;
            this.grpboxAlarm2.Text = "";
            // 
            // lblArmDelay2
            // 
            this.lblArmDelay2.AutoSize = true;
            this.lblArmDelay2.Location = new System.Drawing.Point(10, 21);
            this.lblArmDelay2.Name = "lblArmDelay2";
            this.lblArmDelay2.Size = new System.Drawing.Size(60, 12);
            this.lblArmDelay2.TabIndex = 0;
            this.lblArmDelay2.Text = "触发延时：";
            // 
            // numDelayTs2
            // 
            this.numDelayTs2.Location = new System.Drawing.Point(76, 17);
            this.numDelayTs2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numDelayTs2.Name = "numDelayTs2";
            this.numDelayTs2.Size = new System.Drawing.Size(70, 21);
            this.numDelayTs2.TabIndex = 1;
            // 
            // lblArmDelayS2
            // 
            this.lblArmDelayS2.AutoSize = true;
            this.lblArmDelayS2.Location = new System.Drawing.Point(150, 21);
            this.lblArmDelayS2.Name = "lblArmDelayS2";
            this.lblArmDelayS2.Size = new System.Drawing.Size(12, 12);
            this.lblArmDelayS2.TabIndex = 2;
            this.lblArmDelayS2.Text = "秒";
            // 
            // ckbTime2
            // 
            this.ckbTime2.AutoSize = true;
            this.ckbTime2.Location = new System.Drawing.Point(190, 19);
            this.ckbTime2.Name = "ckbTime2";
            this.ckbTime2.Size = new System.Drawing.Size(66, 16);
            this.ckbTime2.TabIndex = 3;
            this.ckbTime2.Text = "定时布防";
            this.ckbTime2.UseVisualStyleBackColor = true;
            this.ckbTime2.CheckedChanged += new System.EventHandler(this.ckbTime2_CheckedChanged);
            // 
            // edtStime2
            // 
            this.edtStime2.Location = new System.Drawing.Point(274, 17);
            this.edtStime2.Mask = "00:00";
            this.edtStime2.Name = "edtStime2";
            this.edtStime2.Size = new System.Drawing.Size(50, 21);
            this.edtStime2.TabIndex = 4;
            this.edtStime2.Text = "0000";
            // 
            // lblioArrow2
            // 
            this.lblioArrow2.AutoSize = true;
            this.lblioArrow2.Location = new System.Drawing.Point(330, 21);
            this.lblioArrow2.Name = "lblioArrow2";
            this.lblioArrow2.Size = new System.Drawing.Size(12, 12);
            this.lblioArrow2.TabIndex = 5;
            this.lblioArrow2.Text = "至";
            // 
            // edtEtime2
            // 
            this.edtEtime2.Location = new System.Drawing.Point(350, 17);
            this.edtEtime2.Mask = "00:00";
            this.edtEtime2.Name = "edtEtime2";
            this.edtEtime2.Size = new System.Drawing.Size(50, 21);
            this.edtEtime2.TabIndex = 6;
            this.edtEtime2.Text = "0000";
            // 
            // lblArmIn3
            // 
            this.lblArmIn3.AutoSize = true;
            this.lblArmIn3.Location = new System.Drawing.Point(12, 154);
            this.lblArmIn3.Name = "lblArmIn3";
            this.lblArmIn3.Size = new System.Drawing.Size(42, 12);
            this.lblArmIn3.TabIndex = 6;
            this.lblArmIn3.Text = "防区3：";
            // 
            // ckbArm3
            // 
            this.ckbArm3.AutoSize = true;
            this.ckbArm3.Location = new System.Drawing.Point(66, 152);
            this.ckbArm3.Name = "ckbArm3";
            this.ckbArm3.Size = new System.Drawing.Size(42, 16);
            this.ckbArm3.TabIndex = 7;
            this.ckbArm3.Text = "布防";
            this.ckbArm3.UseVisualStyleBackColor = true;
            this.ckbArm3.CheckedChanged += new System.EventHandler(this.ckbArm3_CheckedChanged);
            // 
            // grpboxAlarm3
            // 
            this.grpboxAlarm3.Controls.Add(this.lblArmDelay3);
            this.grpboxAlarm3.Controls.Add(this.numDelayTs3);
            this.grpboxAlarm3.Controls.Add(this.lblArmDelayS3);
            this.grpboxAlarm3.Controls.Add(this.ckbTime3);
            this.grpboxAlarm3.Controls.Add(this.edtStime3);
            this.grpboxAlarm3.Controls.Add(this.lblioArrow3);
            this.grpboxAlarm3.Controls.Add(this.edtEtime3);
            this.grpboxAlarm3.Location = new System.Drawing.Point(130, 132);
            this.grpboxAlarm3.Name = "grpboxAlarm3";
            this.grpboxAlarm3.Size = new System.Drawing.Size(560, 48);
            this.grpboxAlarm3.TabIndex = 8;
            this.grpboxAlarm3.TabStop = false;
            this.grpboxAlarm3.Text = "";
            // 
            // lblArmDelay3
            // 
            this.lblArmDelay3.AutoSize = true;
            this.lblArmDelay3.Location = new System.Drawing.Point(10, 21);
            this.lblArmDelay3.Name = "lblArmDelay3";
            this.lblArmDelay3.Size = new System.Drawing.Size(60, 12);
            this.lblArmDelay3.TabIndex = 0;
            this.lblArmDelay3.Text = "触发延时：";
            // 
            // numDelayTs3
            // 
            this.numDelayTs3.Location = new System.Drawing.Point(76, 17);
            this.numDelayTs3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numDelayTs3.Name = "numDelayTs3";
            this.numDelayTs3.Size = new System.Drawing.Size(70, 21);
            this.numDelayTs3.TabIndex = 1;
            // 
            // lblArmDelayS3
            // 
            this.lblArmDelayS3.AutoSize = true;
            this.lblArmDelayS3.Location = new System.Drawing.Point(150, 21);
            this.lblArmDelayS3.Name = "lblArmDelayS3";
            this.lblArmDelayS3.Size = new System.Drawing.Size(12, 12);
            this.lblArmDelayS3.TabIndex = 2;
            this.lblArmDelayS3.Text = "秒";
            // 
            // ckbTime3
            // 
            this.ckbTime3.AutoSize = true;
            this.ckbTime3.Location = new System.Drawing.Point(190, 19);
            this.ckbTime3.Name = "ckbTime3";
            this.ckbTime3.Size = new System.Drawing.Size(66, 16);
            this.ckbTime3.TabIndex = 3;
            this.ckbTime3.Text = "定时布防";
            this.ckbTime3.UseVisualStyleBackColor = true;
            this.ckbTime3.CheckedChanged += new System.EventHandler(this.ckbTime3_CheckedChanged);
            // 
            // edtStime3
            // 
            this.edtStime3.Location = new System.Drawing.Point(274, 17);
            this.edtStime3.Mask = "00:00";
            this.edtStime3.Name = "edtStime3";
            this.edtStime3.Size = new System.Drawing.Size(50, 21);
            this.edtStime3.TabIndex = 4;
            this.edtStime3.Text = "0000";
            // 
            // lblioArrow3
            // 
            this.lblioArrow3.AutoSize = true;
            this.lblioArrow3.Location = new System.Drawing.Point(330, 21);
            this.lblioArrow3.Name = "lblioArrow3";
            this.lblioArrow3.Size = new System.Drawing.Size(12, 12);
            this.lblioArrow3.TabIndex = 5;
            this.lblioArrow3.Text = "至";
            // 
            // edtEtime3
            // 
            this.edtEtime3.Location = new System.Drawing.Point(350, 17);
            this.edtEtime3.Mask = "00:00";
            this.edtEtime3.Name = "edtEtime3";
            this.edtEtime3.Size = new System.Drawing.Size(50, 21);
            this.edtEtime3.TabIndex = 6;
            this.edtEtime3.Text = "0000";
            // 
            // lblArmIn4
            // 
            this.lblArmIn4.AutoSize = true;
            this.lblArmIn4.Location = new System.Drawing.Point(12, 210);
            this.lblArmIn4.Name = "lblArmIn4";
            this.lblArmIn4.Size = new System.Drawing.Size(42, 12);
            this.lblArmIn4.TabIndex = 9;
            this.lblArmIn4.Text = "防区4：";
            // 
            // ckbArm4
            // 
            this.ckbArm4.AutoSize = true;
            this.ckbArm4.Location = new System.Drawing.Point(66, 208);
            this.ckbArm4.Name = "ckbArm4";
            this.ckbArm4.Size = new System.Drawing.Size(42, 16);
            this.ckbArm4.TabIndex = 10;
            this.ckbArm4.Text = "布防";
            this.ckbArm4.UseVisualStyleBackColor = true;
            this.ckbArm4.CheckedChanged += new System.EventHandler(this.ckbArm4_CheckedChanged);
            // 
            // grpboxAlarm4
            // 
            this.grpboxAlarm4.Controls.Add(this.lblArmDelay4);
            this.grpboxAlarm4.Controls.Add(this.numDelayTs4);
            this.grpboxAlarm4.Controls.Add(this.lblArmDelayS4);
            this.grpboxAlarm4.Controls.Add(this.ckbTime4);
            this.grpboxAlarm4.Controls.Add(this.edtStime4);
            this.grpboxAlarm4.Controls.Add(this.lblioArrow4);
            this.grpboxAlarm4.Controls.Add(this.edtEtime4);
            this.grpboxAlarm4.Location = new System.Drawing.Point(130, 188);
            this.grpboxAlarm4.Name = "grpboxAlarm4";
            this.grpboxAlarm4.Size = new System.Drawing.Size(560, 48);
            this.grpboxAlarm4.TabIndex = 11;
            this.grpboxAlarm4.TabStop = false;
            this.grpboxAlarm4.Text = "";
            // 
            // lblArmDelay4
            // 
            this.lblArmDelay4.AutoSize = true;
            this.lblArmDelay4.Location = new System.Drawing.Point(10, 21);
            this.lblArmDelay4.Name = "lblArmDelay4";
            this.lblArmDelay4.Size = new System.Drawing.Size(60, 12);
            this.lblArmDelay4.TabIndex = 0;
            this.lblArmDelay4.Text = "触发延时：";
            // 
            // numDelayTs4
            // 
            this.numDelayTs4.Location = new System.Drawing.Point(76, 17);
            this.numDelayTs4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numDelayTs4.Name = "numDelayTs4";
            this.numDelayTs4.Size = new System.Drawing.Size(70, 21);
            this.numDelayTs4.TabIndex = 1;
            // 
            // lblArmDelayS4
            // 
            this.lblArmDelayS4.AutoSize = true;
            this.lblArmDelayS4.Location = new System.Drawing.Point(150, 21);
            this.lblArmDelayS4.Name = "lblArmDelayS4";
            this.lblArmDelayS4.Size = new System.Drawing.Size(12, 12);
            this.lblArmDelayS4.TabIndex = 2;
            this.lblArmDelayS4.Text = "秒";
            // 
            // ckbTime4
            // 
            this.ckbTime4.AutoSize = true;
            this.ckbTime4.Location = new System.Drawing.Point(190, 19);
            this.ckbTime4.Name = "ckbTime4";
            this.ckbTime4.Size = new System.Drawing.Size(66, 16);
            this.ckbTime4.TabIndex = 3;
            this.ckbTime4.Text = "定时布防";
            this.ckbTime4.UseVisualStyleBackColor = true;
            this.ckbTime4.CheckedChanged += new System.EventHandler(this.ckbTime4_CheckedChanged);
            // 
            // edtStime4
            // 
            this.edtStime4.Location = new System.Drawing.Point(274, 17);
            this.edtStime4.Mask = "00:00";
            this.edtStime4.Name = "edtStime4";
            this.edtStime4.Size = new System.Drawing.Size(50, 21);
            this.edtStime4.TabIndex = 4;
            this.edtStime4.Text = "0000";
            // 
            // lblioArrow4
            // 
            this.lblioArrow4.AutoSize = true;
            this.lblioArrow4.Location = new System.Drawing.Point(330, 21);
            this.lblioArrow4.Name = "lblioArrow4";
            this.lblioArrow4.Size = new System.Drawing.Size(12, 12);
            this.lblioArrow4.TabIndex = 5;
            this.lblioArrow4.Text = "至";
            // 
            // edtEtime4
            // 
            this.edtEtime4.Location = new System.Drawing.Point(350, 17);
            this.edtEtime4.Mask = "00:00";
            this.edtEtime4.Name = "edtEtime4";
            this.edtEtime4.Size = new System.Drawing.Size(50, 21);
            this.edtEtime4.TabIndex = 6;
            this.edtEtime4.Text = "0000";
            // 
            // btnSetArm
            // 
            this.btnSetArm.Location = new System.Drawing.Point(753, 256);
            this.btnSetArm.Name = "btnSetArm";
            this.btnSetArm.Size = new System.Drawing.Size(75, 23);
            this.btnSetArm.TabIndex = 12;
            this.btnSetArm.Text = "设置";
            this.btnSetArm.UseVisualStyleBackColor = true;
            this.btnSetArm.Click += new System.EventHandler(this.btnSetArm_Click);
            // 
            // tpFuntion
            // 
            this.tpFuntion.Controls.Add(this.grpresume);
            this.tpFuntion.Controls.Add(this.grprestore);
            this.tpFuntion.Controls.Add(this.grpUpdate);
            this.tpFuntion.Controls.Add(this.grpUploadIcon);
            this.tpFuntion.Controls.Add(this.groupBox2);
            this.tpFuntion.Controls.Add(this.grbNoise);
            this.tpFuntion.Location = new System.Drawing.Point(4, 22);
            this.tpFuntion.Name = "tpFuntion";
            this.tpFuntion.Padding = new System.Windows.Forms.Padding(3);
            this.tpFuntion.Size = new System.Drawing.Size(852, 594);
            this.tpFuntion.TabIndex = 2;
            this.tpFuntion.Text = "功能设置";
            this.tpFuntion.UseVisualStyleBackColor = true;
            // 
            // grpresume
            // 
            this.grpresume.Controls.Add(this.lblOtherRestar);
            this.grpresume.Controls.Add(this.btnOtherRestar);
            this.grpresume.Location = new System.Drawing.Point(6, 6);
            this.grpresume.Name = "grpresume";
            this.grpresume.Size = new System.Drawing.Size(410, 60);
            this.grpresume.TabIndex = 0;
            this.grpresume.TabStop = false;
            this.grpresume.Text = "重新启动";
            // 
            // lblOtherRestar
            // 
            this.lblOtherRestar.AutoSize = true;
            this.lblOtherRestar.Location = new System.Drawing.Point(12, 28);
            this.lblOtherRestar.Name = "lblOtherRestar";
            this.lblOtherRestar.Size = new System.Drawing.Size(72, 12);
            this.lblOtherRestar.TabIndex = 0;
            this.lblOtherRestar.Text = "重新启动设备";
            // 
            // btnOtherRestar
            // 
            this.btnOtherRestar.Location = new System.Drawing.Point(320, 24);
            this.btnOtherRestar.Name = "btnOtherRestar";
            this.btnOtherRestar.Size = new System.Drawing.Size(75, 23);
            this.btnOtherRestar.TabIndex = 1;
            this.btnOtherRestar.Text = "重启";
            this.btnOtherRestar.UseVisualStyleBackColor = true;
            this.btnOtherRestar.Click += new System.EventHandler(this.button1_Click);
            // 
            // grprestore
            // 
            this.grprestore.Controls.Add(this.lblOtherReset);
            this.grprestore.Controls.Add(this.btnOtherReset);
            this.grprestore.Location = new System.Drawing.Point(6, 72);
            this.grprestore.Name = "grprestore";
            this.grprestore.Size = new System.Drawing.Size(410, 60);
            this.grprestore.TabIndex = 1;
            this.grprestore.TabStop = false;
            this.grprestore.Text = "恢复出厂设置";
            // 
            // lblOtherReset
            // 
            this.lblOtherReset.AutoSize = true;
            this.lblOtherReset.Location = new System.Drawing.Point(12, 28);
            this.lblOtherReset.Name = "lblOtherReset";
            this.lblOtherReset.Size = new System.Drawing.Size(120, 12);
            this.lblOtherReset.TabIndex = 0;
            this.lblOtherReset.Text = "将设备恢复为出厂设置";
            // 
            // btnOtherReset
            // 
            this.btnOtherReset.Location = new System.Drawing.Point(320, 24);
            this.btnOtherReset.Name = "btnOtherReset";
            this.btnOtherReset.Size = new System.Drawing.Size(75, 23);
            this.btnOtherReset.TabIndex = 1;
            this.btnOtherReset.Text = "恢复出厂";
            this.btnOtherReset.UseVisualStyleBackColor = true;
            this.btnOtherReset.Click += new System.EventHandler(this.button2_Click);
            // 
            // grpUpdate
            // 
            this.grpUpdate.Controls.Add(this.lblotherHandUpNote);
            this.grpUpdate.Controls.Add(this.btnotherHandUp);
            this.grpUpdate.Location = new System.Drawing.Point(6, 138);
            this.grpUpdate.Name = "grpUpdate";
            this.grpUpdate.Size = new System.Drawing.Size(410, 60);
            this.grpUpdate.TabIndex = 2;
            this.grpUpdate.TabStop = false;
            this.grpUpdate.Text = "手动升级";
            // 
            // lblotherHandUpNote
            // 
            this.lblotherHandUpNote.AutoSize = true;
            this.lblotherHandUpNote.Location = new System.Drawing.Point(12, 28);
            this.lblotherHandUpNote.Name = "lblotherHandUpNote";
            this.lblotherHandUpNote.Size = new System.Drawing.Size(192, 12);
            this.lblotherHandUpNote.TabIndex = 0;
            this.lblotherHandUpNote.Text = "(http方式，话筒不能用该方式升级)";
            // 
            // btnotherHandUp
            // 
            this.btnotherHandUp.Location = new System.Drawing.Point(320, 24);
            this.btnotherHandUp.Name = "btnotherHandUp";
            this.btnotherHandUp.Size = new System.Drawing.Size(75, 23);
            this.btnotherHandUp.TabIndex = 1;
            this.btnotherHandUp.Text = "手动升级";
            this.btnotherHandUp.UseVisualStyleBackColor = true;
            this.btnotherHandUp.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // grpUploadIcon
            // 
            this.grpUploadIcon.Controls.Add(this.lblUpdHtLogoNote);
            this.grpUploadIcon.Controls.Add(this.btnUpdHtLogo);
            this.grpUploadIcon.Location = new System.Drawing.Point(6, 204);
            this.grpUploadIcon.Name = "grpUploadIcon";
            this.grpUploadIcon.Size = new System.Drawing.Size(410, 60);
            this.grpUploadIcon.TabIndex = 3;
            this.grpUploadIcon.TabStop = false;
            this.grpUploadIcon.Text = "上传Logo";
            // 
            // lblUpdHtLogoNote
            // 
            this.lblUpdHtLogoNote.AutoSize = true;
            this.lblUpdHtLogoNote.Location = new System.Drawing.Point(12, 28);
            this.lblUpdHtLogoNote.Name = "lblUpdHtLogoNote";
            this.lblUpdHtLogoNote.Size = new System.Drawing.Size(168, 12);
            this.lblUpdHtLogoNote.TabIndex = 0;
            this.lblUpdHtLogoNote.Text = "(LOGO_CH.bmp 或 LOGO_EN.bmp)";
            // 
            // btnUpdHtLogo
            // 
            this.btnUpdHtLogo.Location = new System.Drawing.Point(320, 24);
            this.btnUpdHtLogo.Name = "btnUpdHtLogo";
            this.btnUpdHtLogo.Size = new System.Drawing.Size(75, 23);
            this.btnUpdHtLogo.TabIndex = 1;
            this.btnUpdHtLogo.Text = "上传Logo";
            this.tipDevSet.SetToolTip(this.btnUpdHtLogo, "只上传名为LOGO_CH.bmp或LOGO_EN.bmp的文件");
            this.btnUpdHtLogo.UseVisualStyleBackColor = true;
            this.btnUpdHtLogo.Click += new System.EventHandler(this.btnUpdHtLogo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnLan);
            this.groupBox2.Controls.Add(this.rbtnWan);
            this.groupBox2.Controls.Add(this.btnSetLanWan);
            this.groupBox2.Controls.Add(this.lblotherSetLanWanNote);
            this.groupBox2.Controls.Add(this.btnFtpReName);
            this.groupBox2.Location = new System.Drawing.Point(6, 270);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 90);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "内外网设置";
            // 
            // rbtnLan
            // 
            this.rbtnLan.AutoSize = true;
            this.rbtnLan.Location = new System.Drawing.Point(16, 26);
            this.rbtnLan.Name = "rbtnLan";
            this.rbtnLan.Size = new System.Drawing.Size(42, 16);
            this.rbtnLan.TabIndex = 0;
            this.rbtnLan.TabStop = true;
            this.rbtnLan.Text = "内网";
            this.rbtnLan.UseVisualStyleBackColor = true;
            // 
            // rbtnWan
            // 
            this.rbtnWan.AutoSize = true;
            this.rbtnWan.Location = new System.Drawing.Point(90, 26);
            this.rbtnWan.Name = "rbtnWan";
            this.rbtnWan.Size = new System.Drawing.Size(42, 16);
            this.rbtnWan.TabIndex = 1;
            this.rbtnWan.TabStop = true;
            this.rbtnWan.Text = "外网";
            this.rbtnWan.UseVisualStyleBackColor = true;
            // 
            // btnSetLanWan
            // 
            this.btnSetLanWan.Location = new System.Drawing.Point(320, 22);
            this.btnSetLanWan.Name = "btnSetLanWan";
            this.btnSetLanWan.Size = new System.Drawing.Size(75, 23);
            this.btnSetLanWan.TabIndex = 2;
            this.btnSetLanWan.Text = "设置";
            this.tipDevSet.SetToolTip(this.btnSetLanWan, "外网：上传NatServer.txt；内网：删除NatServer.txt");
            this.btnSetLanWan.UseVisualStyleBackColor = true;
            this.btnSetLanWan.Click += new System.EventHandler(this.btnSetLanWan_Click);
            // 
            // lblotherSetLanWanNote
            // 
            this.lblotherSetLanWanNote.AutoSize = true;
            this.lblotherSetLanWanNote.Location = new System.Drawing.Point(12, 58);
            this.lblotherSetLanWanNote.Name = "lblotherSetLanWanNote";
            this.lblotherSetLanWanNote.Size = new System.Drawing.Size(156, 12);
            this.lblotherSetLanWanNote.TabIndex = 3;
            this.lblotherSetLanWanNote.Text = "(通过FTP设置NatServer.txt)";
            // 
            // btnFtpReName
            // 
            this.btnFtpReName.Location = new System.Drawing.Point(320, 54);
            this.btnFtpReName.Name = "btnFtpReName";
            this.btnFtpReName.Size = new System.Drawing.Size(75, 23);
            this.btnFtpReName.TabIndex = 4;
            this.btnFtpReName.Text = "FTP改名";
            this.tipDevSet.SetToolTip(this.btnFtpReName, "将设备FlashDev下的app1.exe改名为app15.exe");
            this.btnFtpReName.UseVisualStyleBackColor = true;
            this.btnFtpReName.Click += new System.EventHandler(this.btnFtpReName_Click);
            // 
            // grbNoise
            // 
            this.grbNoise.Controls.Add(this.lblnoiseOnOff);
            this.grbNoise.Controls.Add(this.cmbnoiseOnOff);
            this.grbNoise.Controls.Add(this.lblnoiseTimeOnOff);
            this.grbNoise.Controls.Add(this.cmbnoiseTime);
            this.grbNoise.Controls.Add(this.lblnoisePlayTime);
            this.grbNoise.Controls.Add(this.lblNoiseM1);
            this.grbNoise.Controls.Add(this.edtnosStaTime);
            this.grbNoise.Controls.Add(this.lblnoiseArrow1);
            this.grbNoise.Controls.Add(this.edtnosEndTime);
            this.grbNoise.Controls.Add(this.lblNoiseM2);
            this.grbNoise.Controls.Add(this.lblnoiseAlarmPick);
            this.grbNoise.Controls.Add(this.numnoiseInterval);
            this.grbNoise.Controls.Add(this.lblNoiseS1);
            this.grbNoise.Controls.Add(this.lblnoiseAlarmTime);
            this.grbNoise.Controls.Add(this.numnoiseArmTime);
            this.grbNoise.Controls.Add(this.lblNoiseS2);
            this.grbNoise.Controls.Add(this.lblnoiseVol);
            this.grbNoise.Controls.Add(this.numnoiseVolume);
            this.grbNoise.Controls.Add(this.lblNoiseS3);
            this.grbNoise.Controls.Add(this.btnnoiseSet);
            this.grbNoise.Location = new System.Drawing.Point(428, 6);
            this.grbNoise.Name = "grbNoise";
            this.grbNoise.Size = new System.Drawing.Size(418, 230);
            this.grbNoise.TabIndex = 5;
            this.grbNoise.TabStop = false;
            this.grbNoise.Text = "噪音检测";
            // 
            // lblnoiseOnOff
            // 
            this.lblnoiseOnOff.AutoSize = true;
            this.lblnoiseOnOff.Location = new System.Drawing.Point(12, 26);
            this.lblnoiseOnOff.Name = "lblnoiseOnOff";
            this.lblnoiseOnOff.Size = new System.Drawing.Size(60, 12);
            this.lblnoiseOnOff.TabIndex = 0;
            this.lblnoiseOnOff.Text = "噪音检测：";
            // 
            // cmbnoiseOnOff
            // 
            this.cmbnoiseOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbnoiseOnOff.FormattingEnabled = true;
            this.cmbnoiseOnOff.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cmbnoiseOnOff.Location = new System.Drawing.Point(84, 22);
            this.cmbnoiseOnOff.Name = "cmbnoiseOnOff";
            this.cmbnoiseOnOff.Size = new System.Drawing.Size(90, 20);
            this.cmbnoiseOnOff.TabIndex = 1;
            // 
            // lblnoiseTimeOnOff
            // 
            this.lblnoiseTimeOnOff.AutoSize = true;
            this.lblnoiseTimeOnOff.Location = new System.Drawing.Point(12, 53);
            this.lblnoiseTimeOnOff.Name = "lblnoiseTimeOnOff";
            this.lblnoiseTimeOnOff.Size = new System.Drawing.Size(60, 12);
            this.lblnoiseTimeOnOff.TabIndex = 2;
            this.lblnoiseTimeOnOff.Text = "定时检测：";
            // 
            // cmbnoiseTime
            // 
            this.cmbnoiseTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbnoiseTime.FormattingEnabled = true;
            this.cmbnoiseTime.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cmbnoiseTime.Location = new System.Drawing.Point(84, 49);
            this.cmbnoiseTime.Name = "cmbnoiseTime";
            this.cmbnoiseTime.Size = new System.Drawing.Size(90, 20);
            this.cmbnoiseTime.TabIndex = 3;
            // 
            // lblnoisePlayTime
            // 
            this.lblnoisePlayTime.AutoSize = true;
            this.lblnoisePlayTime.Location = new System.Drawing.Point(12, 80);
            this.lblnoisePlayTime.Name = "lblnoisePlayTime";
            this.lblnoisePlayTime.Size = new System.Drawing.Size(60, 12);
            this.lblnoisePlayTime.TabIndex = 4;
            this.lblnoisePlayTime.Text = "检测时段：";
            // 
            // lblNoiseM1
            // 
            this.lblNoiseM1.AutoSize = true;
            this.lblNoiseM1.Location = new System.Drawing.Point(84, 80);
            this.lblNoiseM1.Name = "lblNoiseM1";
            this.lblNoiseM1.Size = new System.Drawing.Size(12, 12);
            this.lblNoiseM1.TabIndex = 5;
            this.lblNoiseM1.Text = "从";
            // 
            // edtnosStaTime
            // 
            this.edtnosStaTime.Location = new System.Drawing.Point(102, 76);
            this.edtnosStaTime.Mask = "00:00";
            this.edtnosStaTime.Name = "edtnosStaTime";
            this.edtnosStaTime.Size = new System.Drawing.Size(50, 21);
            this.edtnosStaTime.TabIndex = 6;
            this.edtnosStaTime.Text = "0000";
            // 
            // lblnoiseArrow1
            // 
            this.lblnoiseArrow1.AutoSize = true;
            this.lblnoiseArrow1.Location = new System.Drawing.Point(156, 80);
            this.lblnoiseArrow1.Name = "lblnoiseArrow1";
            this.lblnoiseArrow1.Size = new System.Drawing.Size(12, 12);
            this.lblnoiseArrow1.TabIndex = 7;
            this.lblnoiseArrow1.Text = "至";
            // 
            // edtnosEndTime
            // 
            this.edtnosEndTime.Location = new System.Drawing.Point(174, 76);
            this.edtnosEndTime.Mask = "00:00";
            this.edtnosEndTime.Name = "edtnosEndTime";
            this.edtnosEndTime.Size = new System.Drawing.Size(50, 21);
            this.edtnosEndTime.TabIndex = 8;
            this.edtnosEndTime.Text = "0000";
            // 
            // lblNoiseM2
            // 
            this.lblNoiseM2.AutoSize = true;
            this.lblNoiseM2.Location = new System.Drawing.Point(230, 80);
            this.lblNoiseM2.Name = "lblNoiseM2";
            this.lblNoiseM2.Size = new System.Drawing.Size(42, 12);
            this.lblNoiseM2.TabIndex = 9;
            this.lblNoiseM2.Text = "(时:分)";
            // 
            // lblnoiseAlarmPick
            // 
            this.lblnoiseAlarmPick.AutoSize = true;
            this.lblnoiseAlarmPick.Location = new System.Drawing.Point(12, 107);
            this.lblnoiseAlarmPick.Name = "lblnoiseAlarmPick";
            this.lblnoiseAlarmPick.Size = new System.Drawing.Size(60, 12);
            this.lblnoiseAlarmPick.TabIndex = 10;
            this.lblnoiseAlarmPick.Text = "检测间隔：";
            // 
            // numnoiseInterval
            // 
            this.numnoiseInterval.Location = new System.Drawing.Point(84, 103);
            this.numnoiseInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnoiseInterval.Name = "numnoiseInterval";
            this.numnoiseInterval.Size = new System.Drawing.Size(70, 21);
            this.numnoiseInterval.TabIndex = 11;
            // 
            // lblNoiseS1
            // 
            this.lblNoiseS1.AutoSize = true;
            this.lblNoiseS1.Location = new System.Drawing.Point(160, 107);
            this.lblNoiseS1.Name = "lblNoiseS1";
            this.lblNoiseS1.Size = new System.Drawing.Size(12, 12);
            this.lblNoiseS1.TabIndex = 12;
            this.lblNoiseS1.Text = "秒";
            // 
            // lblnoiseAlarmTime
            // 
            this.lblnoiseAlarmTime.AutoSize = true;
            this.lblnoiseAlarmTime.Location = new System.Drawing.Point(12, 134);
            this.lblnoiseAlarmTime.Name = "lblnoiseAlarmTime";
            this.lblnoiseAlarmTime.Size = new System.Drawing.Size(60, 12);
            this.lblnoiseAlarmTime.TabIndex = 13;
            this.lblnoiseAlarmTime.Text = "持续时间：";
            // 
            // numnoiseArmTime
            // 
            this.numnoiseArmTime.Location = new System.Drawing.Point(84, 130);
            this.numnoiseArmTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnoiseArmTime.Name = "numnoiseArmTime";
            this.numnoiseArmTime.Size = new System.Drawing.Size(70, 21);
            this.numnoiseArmTime.TabIndex = 14;
            // 
            // lblNoiseS2
            // 
            this.lblNoiseS2.AutoSize = true;
            this.lblNoiseS2.Location = new System.Drawing.Point(160, 134);
            this.lblNoiseS2.Name = "lblNoiseS2";
            this.lblNoiseS2.Size = new System.Drawing.Size(12, 12);
            this.lblNoiseS2.TabIndex = 15;
            this.lblNoiseS2.Text = "秒";
            // 
            // lblnoiseVol
            // 
            this.lblnoiseVol.AutoSize = true;
            this.lblnoiseVol.Location = new System.Drawing.Point(12, 161);
            this.lblnoiseVol.Name = "lblnoiseVol";
            this.lblnoiseVol.Size = new System.Drawing.Size(60, 12);
            this.lblnoiseVol.TabIndex = 16;
            this.lblnoiseVol.Text = "噪音音量：";
            // 
            // numnoiseVolume
            // 
            this.numnoiseVolume.Location = new System.Drawing.Point(84, 157);
            this.numnoiseVolume.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numnoiseVolume.Name = "numnoiseVolume";
            this.numnoiseVolume.Size = new System.Drawing.Size(70, 21);
            this.numnoiseVolume.TabIndex = 17;
            // 
            // lblNoiseS3
            // 
            this.lblNoiseS3.AutoSize = true;
            this.lblNoiseS3.Location = new System.Drawing.Point(160, 161);
            this.lblNoiseS3.Name = "lblNoiseS3";
            this.lblNoiseS3.Size = new System.Drawing.Size(42, 12);
            this.lblNoiseS3.TabIndex = 18;
            this.lblNoiseS3.Text = "(0-255)";
            // 
            // btnnoiseSet
            // 
            this.btnnoiseSet.Location = new System.Drawing.Point(331, 195);
            this.btnnoiseSet.Name = "btnnoiseSet";
            this.btnnoiseSet.Size = new System.Drawing.Size(75, 23);
            this.btnnoiseSet.TabIndex = 19;
            this.btnnoiseSet.Text = "设置";
            this.btnnoiseSet.UseVisualStyleBackColor = true;
            this.btnnoiseSet.Click += new System.EventHandler(this.btnnoiseSet_Click);
            // 
            // tpgExtendInfo
            // 
            this.tpgExtendInfo.Controls.Add(this.grbExAdOut);
            this.tpgExtendInfo.Controls.Add(this.gbxzdexInfo);
            this.tpgExtendInfo.Controls.Add(this.gbxOutTime);
            this.tpgExtendInfo.Location = new System.Drawing.Point(4, 22);
            this.tpgExtendInfo.Name = "tpgExtendInfo";
            this.tpgExtendInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpgExtendInfo.Size = new System.Drawing.Size(852, 594);
            this.tpgExtendInfo.TabIndex = 3;
            this.tpgExtendInfo.Text = "扩展设置";
            this.tpgExtendInfo.UseVisualStyleBackColor = true;
            // 
            // grbExAdOut
            // 
            this.grbExAdOut.Controls.Add(this.lblExPnlCount);
            this.grbExAdOut.Controls.Add(this.cbbPanelCount);
            this.grbExAdOut.Controls.Add(this.lblGBOut);
            this.grbExAdOut.Controls.Add(this.edtGBOut);
            this.grbExAdOut.Controls.Add(this.lblCallOut);
            this.grbExAdOut.Controls.Add(this.edtCallOut);
            this.grbExAdOut.Controls.Add(this.lablCallOutNote);
            this.grbExAdOut.Controls.Add(this.lblResetType);
            this.grbExAdOut.Controls.Add(this.cmbResetType);
            this.grbExAdOut.Controls.Add(this.lblRingTimes);
            this.grbExAdOut.Controls.Add(this.numRingTimes);
            this.grbExAdOut.Controls.Add(this.btnAudioOut);
            this.grbExAdOut.Location = new System.Drawing.Point(6, 6);
            this.grbExAdOut.Name = "grbExAdOut";
            this.grbExAdOut.Size = new System.Drawing.Size(400, 235);
            this.grbExAdOut.TabIndex = 0;
            this.grbExAdOut.TabStop = false;
            this.grbExAdOut.Text = "附加设置";
            // 
            // lblExPnlCount
            // 
            this.lblExPnlCount.AutoSize = true;
            this.lblExPnlCount.Location = new System.Drawing.Point(12, 26);
            this.lblExPnlCount.Name = "lblExPnlCount";
            this.lblExPnlCount.Size = new System.Drawing.Size(60, 12);
            this.lblExPnlCount.TabIndex = 0;
            this.lblExPnlCount.Text = "分机个数：";
            // 
            // cbbPanelCount
            // 
            this.cbbPanelCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPanelCount.FormattingEnabled = true;
            this.cbbPanelCount.Items.AddRange(new object[] {
            "1个",
            "2个",
            "3个",
            "4个",
            "5个",
            "6个",
            "7个",
            "8个",
            "9个"});
            this.cbbPanelCount.Location = new System.Drawing.Point(84, 22);
            this.cbbPanelCount.Name = "cbbPanelCount";
            this.cbbPanelCount.Size = new System.Drawing.Size(100, 20);
            this.cbbPanelCount.TabIndex = 1;
            this.cbbPanelCount.SelectedIndexChanged += new System.EventHandler(this.cbbPanelCount_SelectedIndexChanged);
            // 
            // lblGBOut
            // 
            this.lblGBOut.AutoSize = true;
            this.lblGBOut.Location = new System.Drawing.Point(12, 53);
            this.lblGBOut.Name = "lblGBOut";
            this.lblGBOut.Size = new System.Drawing.Size(60, 12);
            this.lblGBOut.TabIndex = 2;
            this.lblGBOut.Text = "广播输出：";
            // 
            // edtGBOut
            // 
            this.edtGBOut.Location = new System.Drawing.Point(84, 49);
            this.edtGBOut.Mask = "0";
            this.edtGBOut.Name = "edtGBOut";
            this.edtGBOut.Size = new System.Drawing.Size(150, 21);
            this.edtGBOut.TabIndex = 3;
            // 
            // lblCallOut
            // 
            this.lblCallOut.AutoSize = true;
            this.lblCallOut.Location = new System.Drawing.Point(12, 80);
            this.lblCallOut.Name = "lblCallOut";
            this.lblCallOut.Size = new System.Drawing.Size(60, 12);
            this.lblCallOut.TabIndex = 4;
            this.lblCallOut.Text = "通话输出：";
            // 
            // edtCallOut
            // 
            this.edtCallOut.Location = new System.Drawing.Point(84, 76);
            this.edtCallOut.Mask = "0";
            this.edtCallOut.Name = "edtCallOut";
            this.edtCallOut.Size = new System.Drawing.Size(150, 21);
            this.edtCallOut.TabIndex = 5;
            // 
            // lablCallOutNote
            // 
            this.lablCallOutNote.AutoSize = true;
            this.lablCallOutNote.Location = new System.Drawing.Point(84, 103);
            this.lablCallOutNote.Name = "lablCallOutNote";
            this.lablCallOutNote.Size = new System.Drawing.Size(156, 12);
            this.lablCallOutNote.TabIndex = 6;
            this.lablCallOutNote.Text = "(每个分机一位，以逗号分隔)";
            // 
            // lblResetType
            // 
            this.lblResetType.AutoSize = true;
            this.lblResetType.Location = new System.Drawing.Point(12, 134);
            this.lblResetType.Name = "lblResetType";
            this.lblResetType.Size = new System.Drawing.Size(60, 12);
            this.lblResetType.TabIndex = 7;
            this.lblResetType.Text = "定时重启：";
            // 
            // cmbResetType
            // 
            this.cmbResetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResetType.FormattingEnabled = true;
            this.cmbResetType.Items.AddRange(new object[] {
            "不重启",
            "每1天",
            "每3天",
            "每5天",
            "每7天"});
            this.cmbResetType.Location = new System.Drawing.Point(84, 130);
            this.cmbResetType.Name = "cmbResetType";
            this.cmbResetType.Size = new System.Drawing.Size(100, 20);
            this.cmbResetType.TabIndex = 8;
            // 
            // lblRingTimes
            // 
            this.lblRingTimes.AutoSize = true;
            this.lblRingTimes.Location = new System.Drawing.Point(12, 161);
            this.lblRingTimes.Name = "lblRingTimes";
            this.lblRingTimes.Size = new System.Drawing.Size(60, 12);
            this.lblRingTimes.TabIndex = 9;
            this.lblRingTimes.Text = "振铃次数：";
            // 
            // numRingTimes
            // 
            this.numRingTimes.Location = new System.Drawing.Point(84, 157);
            this.numRingTimes.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numRingTimes.Name = "numRingTimes";
            this.numRingTimes.Size = new System.Drawing.Size(70, 21);
            this.numRingTimes.TabIndex = 10;
            // 
            // btnAudioOut
            // 
            this.btnAudioOut.Location = new System.Drawing.Point(313, 200);
            this.btnAudioOut.Name = "btnAudioOut";
            this.btnAudioOut.Size = new System.Drawing.Size(75, 23);
            this.btnAudioOut.TabIndex = 11;
            this.btnAudioOut.Text = "设置";
            this.btnAudioOut.UseVisualStyleBackColor = true;
            this.btnAudioOut.Click += new System.EventHandler(this.btnAudioOut_Click);
            // 
            // gbxzdexInfo
            // 
            this.gbxzdexInfo.Controls.Add(this.lblzdexGBEnsure);
            this.gbxzdexInfo.Controls.Add(this.cbxzdexGBEnsure);
            this.gbxzdexInfo.Controls.Add(this.lblzdexGbEnsurePrompt);
            this.gbxzdexInfo.Controls.Add(this.lblZdexGBEnsureTime);
            this.gbxzdexInfo.Controls.Add(this.numZdexGBEnsureTime);
            this.gbxzdexInfo.Controls.Add(this.label1);
            this.gbxzdexInfo.Controls.Add(this.lblzdExTalkPri);
            this.gbxzdexInfo.Controls.Add(this.cbxzdExTalkPri);
            this.gbxzdexInfo.Controls.Add(this.lblzdexRingTime_In);
            this.gbxzdexInfo.Controls.Add(this.numzdexRingTime_In);
            this.gbxzdexInfo.Controls.Add(this.label3);
            this.gbxzdexInfo.Controls.Add(this.lblzdexRingTime_Out);
            this.gbxzdexInfo.Controls.Add(this.numzdexRingTime_Out);
            this.gbxzdexInfo.Controls.Add(this.label2);
            this.gbxzdexInfo.Controls.Add(this.lblzdexFtp);
            this.gbxzdexInfo.Controls.Add(this.cbxzdexFtp);
            this.gbxzdexInfo.Controls.Add(this.lblzdexAcceptHangUpType);
            this.gbxzdexInfo.Controls.Add(this.cbxzdexAcceptHangUpType);
            this.gbxzdexInfo.Controls.Add(this.pnlzdexAcceptHangup);
            this.gbxzdexInfo.Controls.Add(this.pnlzdexAcceptMode);
            this.gbxzdexInfo.Controls.Add(this.btnzdexGetInfo);
            this.gbxzdexInfo.Controls.Add(this.btnzdexSetInfo);
            this.gbxzdexInfo.Location = new System.Drawing.Point(412, 6);
            this.gbxzdexInfo.Name = "gbxzdexInfo";
            this.gbxzdexInfo.Size = new System.Drawing.Size(434, 350);
            this.gbxzdexInfo.TabIndex = 1;
            this.gbxzdexInfo.TabStop = false;
            this.gbxzdexInfo.Text = "终端扩展设置";
            // 
            // lblzdexGBEnsure
            // 
            this.lblzdexGBEnsure.AutoSize = true;
            this.lblzdexGBEnsure.Location = new System.Drawing.Point(12, 26);
            this.lblzdexGBEnsure.Name = "lblzdexGBEnsure";
            this.lblzdexGBEnsure.Size = new System.Drawing.Size(60, 12);
            this.lblzdexGBEnsure.TabIndex = 0;
            this.lblzdexGBEnsure.Text = "广播确认：";
            // 
            // cbxzdexGBEnsure
            // 
            this.cbxzdexGBEnsure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxzdexGBEnsure.FormattingEnabled = true;
            this.cbxzdexGBEnsure.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cbxzdexGBEnsure.Location = new System.Drawing.Point(102, 22);
            this.cbxzdexGBEnsure.Name = "cbxzdexGBEnsure";
            this.cbxzdexGBEnsure.Size = new System.Drawing.Size(90, 20);
            this.cbxzdexGBEnsure.TabIndex = 1;
            // 
            // lblzdexGbEnsurePrompt
            // 
            this.lblzdexGbEnsurePrompt.AutoSize = true;
            this.lblzdexGbEnsurePrompt.Location = new System.Drawing.Point(198, 26);
            this.lblzdexGbEnsurePrompt.Name = "lblzdexGbEnsurePrompt";
            this.lblzdexGbEnsurePrompt.Size = new System.Drawing.Size(84, 12);
            this.lblzdexGbEnsurePrompt.TabIndex = 2;
            this.lblzdexGbEnsurePrompt.Text = "(广播前需确认)";
            // 
            // lblZdexGBEnsureTime
            // 
            this.lblZdexGBEnsureTime.AutoSize = true;
            this.lblZdexGBEnsureTime.Location = new System.Drawing.Point(12, 53);
            this.lblZdexGBEnsureTime.Name = "lblZdexGBEnsureTime";
            this.lblZdexGBEnsureTime.Size = new System.Drawing.Size(84, 12);
            this.lblZdexGBEnsureTime.TabIndex = 3;
            this.lblZdexGBEnsureTime.Text = "确认有效时间：";
            // 
            // numZdexGBEnsureTime
            // 
            this.numZdexGBEnsureTime.Location = new System.Drawing.Point(102, 49);
            this.numZdexGBEnsureTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numZdexGBEnsureTime.Name = "numZdexGBEnsureTime";
            this.numZdexGBEnsureTime.Size = new System.Drawing.Size(70, 21);
            this.numZdexGBEnsureTime.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(178, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "秒";
            // 
            // lblzdExTalkPri
            // 
            this.lblzdExTalkPri.AutoSize = true;
            this.lblzdExTalkPri.Location = new System.Drawing.Point(12, 80);
            this.lblzdExTalkPri.Name = "lblzdExTalkPri";
            this.lblzdExTalkPri.Size = new System.Drawing.Size(72, 12);
            this.lblzdExTalkPri.TabIndex = 6;
            this.lblzdExTalkPri.Text = "通话优先级：";
            // 
            // cbxzdExTalkPri
            // 
            this.cbxzdExTalkPri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxzdExTalkPri.FormattingEnabled = true;
            this.cbxzdExTalkPri.Items.AddRange(new object[] {
            "低",
            "中",
            "高"});
            this.cbxzdExTalkPri.Location = new System.Drawing.Point(102, 76);
            this.cbxzdExTalkPri.Name = "cbxzdExTalkPri";
            this.cbxzdExTalkPri.Size = new System.Drawing.Size(90, 20);
            this.cbxzdExTalkPri.TabIndex = 7;
            // 
            // lblzdexRingTime_In
            // 
            this.lblzdexRingTime_In.AutoSize = true;
            this.lblzdexRingTime_In.Location = new System.Drawing.Point(12, 107);
            this.lblzdexRingTime_In.Name = "lblzdexRingTime_In";
            this.lblzdexRingTime_In.Size = new System.Drawing.Size(84, 12);
            this.lblzdexRingTime_In.TabIndex = 8;
            this.lblzdexRingTime_In.Text = "呼入振铃时间：";
            // 
            // numzdexRingTime_In
            // 
            this.numzdexRingTime_In.Location = new System.Drawing.Point(102, 103);
            this.numzdexRingTime_In.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numzdexRingTime_In.Name = "numzdexRingTime_In";
            this.numzdexRingTime_In.Size = new System.Drawing.Size(70, 21);
            this.numzdexRingTime_In.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "秒";
            // 
            // lblzdexRingTime_Out
            // 
            this.lblzdexRingTime_Out.AutoSize = true;
            this.lblzdexRingTime_Out.Location = new System.Drawing.Point(12, 134);
            this.lblzdexRingTime_Out.Name = "lblzdexRingTime_Out";
            this.lblzdexRingTime_Out.Size = new System.Drawing.Size(84, 12);
            this.lblzdexRingTime_Out.TabIndex = 11;
            this.lblzdexRingTime_Out.Text = "呼出振铃时间：";
            // 
            // numzdexRingTime_Out
            // 
            this.numzdexRingTime_Out.Location = new System.Drawing.Point(102, 130);
            this.numzdexRingTime_Out.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numzdexRingTime_Out.Name = "numzdexRingTime_Out";
            this.numzdexRingTime_Out.Size = new System.Drawing.Size(70, 21);
            this.numzdexRingTime_Out.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "秒";
            // 
            // lblzdexFtp
            // 
            this.lblzdexFtp.AutoSize = true;
            this.lblzdexFtp.Location = new System.Drawing.Point(12, 161);
            this.lblzdexFtp.Name = "lblzdexFtp";
            this.lblzdexFtp.Size = new System.Drawing.Size(54, 12);
            this.lblzdexFtp.TabIndex = 14;
            this.lblzdexFtp.Text = "FTP服务：";
            // 
            // cbxzdexFtp
            // 
            this.cbxzdexFtp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxzdexFtp.FormattingEnabled = true;
            this.cbxzdexFtp.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cbxzdexFtp.Location = new System.Drawing.Point(102, 157);
            this.cbxzdexFtp.Name = "cbxzdexFtp";
            this.cbxzdexFtp.Size = new System.Drawing.Size(90, 20);
            this.cbxzdexFtp.TabIndex = 15;
            // 
            // lblzdexAcceptHangUpType
            // 
            this.lblzdexAcceptHangUpType.AutoSize = true;
            this.lblzdexAcceptHangUpType.Location = new System.Drawing.Point(12, 188);
            this.lblzdexAcceptHangUpType.Name = "lblzdexAcceptHangUpType";
            this.lblzdexAcceptHangUpType.Size = new System.Drawing.Size(84, 12);
            this.lblzdexAcceptHangUpType.TabIndex = 16;
            this.lblzdexAcceptHangUpType.Text = "接听挂断方式：";
            // 
            // cbxzdexAcceptHangUpType
            // 
            this.cbxzdexAcceptHangUpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxzdexAcceptHangUpType.FormattingEnabled = true;
            this.cbxzdexAcceptHangUpType.Items.AddRange(new object[] {
            "关闭",
            "按键设置",
            "全部按键"});
            this.cbxzdexAcceptHangUpType.Location = new System.Drawing.Point(102, 184);
            this.cbxzdexAcceptHangUpType.Name = "cbxzdexAcceptHangUpType";
            this.cbxzdexAcceptHangUpType.Size = new System.Drawing.Size(110, 20);
            this.cbxzdexAcceptHangUpType.TabIndex = 17;
            this.cbxzdexAcceptHangUpType.SelectedIndexChanged += new System.EventHandler(this.cbxzdexAcceptHangUpType_SelectedIndexChanged);
            // 
            // pnlzdexAcceptHangup
            // 
            this.pnlzdexAcceptHangup.Controls.Add(this.ckxzdexCallOutHangUP);
            this.pnlzdexAcceptHangup.Controls.Add(this.ckxzdexCallInAccept);
            this.pnlzdexAcceptHangup.Controls.Add(this.ckxzdexCallInHangUP);
            this.pnlzdexAcceptHangup.Controls.Add(this.ckxzdexGBedHangUP);
            this.pnlzdexAcceptHangup.Location = new System.Drawing.Point(12, 210);
            this.pnlzdexAcceptHangup.Name = "pnlzdexAcceptHangup";
            this.pnlzdexAcceptHangup.Size = new System.Drawing.Size(410, 26);
            this.pnlzdexAcceptHangup.TabIndex = 18;
            // 
            // ckxzdexCallOutHangUP
            // 
            this.ckxzdexCallOutHangUP.AutoSize = true;
            this.ckxzdexCallOutHangUP.Location = new System.Drawing.Point(4, 5);
            this.ckxzdexCallOutHangUP.Name = "ckxzdexCallOutHangUP";
            this.ckxzdexCallOutHangUP.Size = new System.Drawing.Size(66, 16);
            this.ckxzdexCallOutHangUP.TabIndex = 0;
            this.ckxzdexCallOutHangUP.Text = "呼出挂断";
            this.ckxzdexCallOutHangUP.UseVisualStyleBackColor = true;
            this.ckxzdexCallOutHangUP.CheckedChanged += new System.EventHandler(this.ckxzdexCallOutHangUP_CheckedChanged);
            // 
            // ckxzdexCallInAccept
            // 
            this.ckxzdexCallInAccept.AutoSize = true;
            this.ckxzdexCallInAccept.Location = new System.Drawing.Point(104, 5);
            this.ckxzdexCallInAccept.Name = "ckxzdexCallInAccept";
            this.ckxzdexCallInAccept.Size = new System.Drawing.Size(66, 16);
            this.ckxzdexCallInAccept.TabIndex = 1;
            this.ckxzdexCallInAccept.Text = "呼入接听";
            this.ckxzdexCallInAccept.UseVisualStyleBackColor = true;
            this.ckxzdexCallInAccept.CheckedChanged += new System.EventHandler(this.ckxzdexCallInAccept_CheckedChanged);
            // 
            // ckxzdexCallInHangUP
            // 
            this.ckxzdexCallInHangUP.AutoSize = true;
            this.ckxzdexCallInHangUP.Location = new System.Drawing.Point(204, 5);
            this.ckxzdexCallInHangUP.Name = "ckxzdexCallInHangUP";
            this.ckxzdexCallInHangUP.Size = new System.Drawing.Size(66, 16);
            this.ckxzdexCallInHangUP.TabIndex = 2;
            this.ckxzdexCallInHangUP.Text = "呼入挂断";
            this.ckxzdexCallInHangUP.UseVisualStyleBackColor = true;
            this.ckxzdexCallInHangUP.CheckedChanged += new System.EventHandler(this.ckxzdexCallInHangUP_CheckedChanged);
            // 
            // ckxzdexGBedHangUP
            // 
            this.ckxzdexGBedHangUP.AutoSize = true;
            this.ckxzdexGBedHangUP.Location = new System.Drawing.Point(304, 5);
            this.ckxzdexGBedHangUP.Name = "ckxzdexGBedHangUP";
            this.ckxzdexGBedHangUP.Size = new System.Drawing.Size(78, 16);
            this.ckxzdexGBedHangUP.TabIndex = 3;
            this.ckxzdexGBedHangUP.Text = "被广播挂断";
            this.ckxzdexGBedHangUP.UseVisualStyleBackColor = true;
            this.ckxzdexGBedHangUP.CheckedChanged += new System.EventHandler(this.ckxzdexGBedHangUP_CheckedChanged);
            // 
            // pnlzdexAcceptMode
            // 
            this.pnlzdexAcceptMode.Controls.Add(this.lblzdexCallBtn);
            this.pnlzdexAcceptMode.Controls.Add(this.ckxzdexAccept1);
            this.pnlzdexAcceptMode.Controls.Add(this.ckxzdexHangUp_Ring1);
            this.pnlzdexAcceptMode.Controls.Add(this.ckxzdexHangUp_Calling1);
            this.pnlzdexAcceptMode.Controls.Add(this.lblzdexAskBtn);
            this.pnlzdexAcceptMode.Controls.Add(this.ckxzdexAccept2);
            this.pnlzdexAcceptMode.Controls.Add(this.ckxzdexHangUp_Ring2);
            this.pnlzdexAcceptMode.Controls.Add(this.ckxzdexHangUp_Calling2);
            this.pnlzdexAcceptMode.Location = new System.Drawing.Point(12, 240);
            this.pnlzdexAcceptMode.Name = "pnlzdexAcceptMode";
            this.pnlzdexAcceptMode.Size = new System.Drawing.Size(410, 56);
            this.pnlzdexAcceptMode.TabIndex = 19;
            // 
            // lblzdexCallBtn
            // 
            this.lblzdexCallBtn.AutoSize = true;
            this.lblzdexCallBtn.Location = new System.Drawing.Point(4, 7);
            this.lblzdexCallBtn.Name = "lblzdexCallBtn";
            this.lblzdexCallBtn.Size = new System.Drawing.Size(48, 12);
            this.lblzdexCallBtn.TabIndex = 0;
            this.lblzdexCallBtn.Text = "呼叫键：";
            // 
            // ckxzdexAccept1
            // 
            this.ckxzdexAccept1.AutoSize = true;
            this.ckxzdexAccept1.Location = new System.Drawing.Point(64, 5);
            this.ckxzdexAccept1.Name = "ckxzdexAccept1";
            this.ckxzdexAccept1.Size = new System.Drawing.Size(42, 16);
            this.ckxzdexAccept1.TabIndex = 1;
            this.ckxzdexAccept1.Text = "接听";
            this.ckxzdexAccept1.UseVisualStyleBackColor = true;
            // 
            // ckxzdexHangUp_Ring1
            // 
            this.ckxzdexHangUp_Ring1.AutoSize = true;
            this.ckxzdexHangUp_Ring1.Location = new System.Drawing.Point(144, 5);
            this.ckxzdexHangUp_Ring1.Name = "ckxzdexHangUp_Ring1";
            this.ckxzdexHangUp_Ring1.Size = new System.Drawing.Size(78, 16);
            this.ckxzdexHangUp_Ring1.TabIndex = 2;
            this.ckxzdexHangUp_Ring1.Text = "振铃时挂断";
            this.ckxzdexHangUp_Ring1.UseVisualStyleBackColor = true;
            // 
            // ckxzdexHangUp_Calling1
            // 
            this.ckxzdexHangUp_Calling1.AutoSize = true;
            this.ckxzdexHangUp_Calling1.Location = new System.Drawing.Point(264, 5);
            this.ckxzdexHangUp_Calling1.Name = "ckxzdexHangUp_Calling1";
            this.ckxzdexHangUp_Calling1.Size = new System.Drawing.Size(78, 16);
            this.ckxzdexHangUp_Calling1.TabIndex = 3;
            this.ckxzdexHangUp_Calling1.Text = "呼叫时挂断";
            this.ckxzdexHangUp_Calling1.UseVisualStyleBackColor = true;
            // 
            // lblzdexAskBtn
            // 
            this.lblzdexAskBtn.AutoSize = true;
            this.lblzdexAskBtn.Location = new System.Drawing.Point(4, 34);
            this.lblzdexAskBtn.Name = "lblzdexAskBtn";
            this.lblzdexAskBtn.Size = new System.Drawing.Size(48, 12);
            this.lblzdexAskBtn.TabIndex = 4;
            this.lblzdexAskBtn.Text = "服务键：";
            // 
            // ckxzdexAccept2
            // 
            this.ckxzdexAccept2.AutoSize = true;
            this.ckxzdexAccept2.Location = new System.Drawing.Point(64, 32);
            this.ckxzdexAccept2.Name = "ckxzdexAccept2";
            this.ckxzdexAccept2.Size = new System.Drawing.Size(42, 16);
            this.ckxzdexAccept2.TabIndex = 5;
            this.ckxzdexAccept2.Text = "接听";
            this.ckxzdexAccept2.UseVisualStyleBackColor = true;
            // 
            // ckxzdexHangUp_Ring2
            // 
            this.ckxzdexHangUp_Ring2.AutoSize = true;
            this.ckxzdexHangUp_Ring2.Location = new System.Drawing.Point(144, 32);
            this.ckxzdexHangUp_Ring2.Name = "ckxzdexHangUp_Ring2";
            this.ckxzdexHangUp_Ring2.Size = new System.Drawing.Size(78, 16);
            this.ckxzdexHangUp_Ring2.TabIndex = 6;
            this.ckxzdexHangUp_Ring2.Text = "振铃时挂断";
            this.ckxzdexHangUp_Ring2.UseVisualStyleBackColor = true;
            // 
            // ckxzdexHangUp_Calling2
            // 
            this.ckxzdexHangUp_Calling2.AutoSize = true;
            this.ckxzdexHangUp_Calling2.Location = new System.Drawing.Point(264, 32);
            this.ckxzdexHangUp_Calling2.Name = "ckxzdexHangUp_Calling2";
            this.ckxzdexHangUp_Calling2.Size = new System.Drawing.Size(78, 16);
            this.ckxzdexHangUp_Calling2.TabIndex = 7;
            this.ckxzdexHangUp_Calling2.Text = "呼叫时挂断";
            this.ckxzdexHangUp_Calling2.UseVisualStyleBackColor = true;
            // 
            // btnzdexGetInfo
            // 
            this.btnzdexGetInfo.Location = new System.Drawing.Point(266, 312);
            this.btnzdexGetInfo.Name = "btnzdexGetInfo";
            this.btnzdexGetInfo.Size = new System.Drawing.Size(75, 23);
            this.btnzdexGetInfo.TabIndex = 20;
            this.btnzdexGetInfo.Text = "读取";
            this.btnzdexGetInfo.UseVisualStyleBackColor = true;
            this.btnzdexGetInfo.Click += new System.EventHandler(this.btnzdexGetInfo_Click);
            // 
            // btnzdexSetInfo
            // 
            this.btnzdexSetInfo.Location = new System.Drawing.Point(347, 312);
            this.btnzdexSetInfo.Name = "btnzdexSetInfo";
            this.btnzdexSetInfo.Size = new System.Drawing.Size(75, 23);
            this.btnzdexSetInfo.TabIndex = 21;
            this.btnzdexSetInfo.Text = "设置";
            this.btnzdexSetInfo.UseVisualStyleBackColor = true;
            this.btnzdexSetInfo.Click += new System.EventHandler(this.btnzdexSetInfo_Click);
            // 
            // gbxOutTime
            // 
            this.gbxOutTime.Controls.Add(this.lblOutTime1);
            this.gbxOutTime.Controls.Add(this.cbxOutTimeLinkMode1);
            this.gbxOutTime.Controls.Add(this.gbx6);
            this.gbxOutTime.Controls.Add(this.gbx8);
            this.gbxOutTime.Controls.Add(this.gbx10);
            this.gbxOutTime.Controls.Add(this.lblOutTime2);
            this.gbxOutTime.Controls.Add(this.cbxOutTimeLinkMode2);
            this.gbxOutTime.Controls.Add(this.gbx7);
            this.gbxOutTime.Controls.Add(this.gbx9);
            this.gbxOutTime.Controls.Add(this.gbx11);
            this.gbxOutTime.Controls.Add(this.btnExd2OutSet);
            this.gbxOutTime.Location = new System.Drawing.Point(6, 362);
            this.gbxOutTime.Name = "gbxOutTime";
            this.gbxOutTime.Size = new System.Drawing.Size(840, 150);
            this.gbxOutTime.TabIndex = 2;
            this.gbxOutTime.TabStop = false;
            this.gbxOutTime.Text = "分时联动";
            // 
            // lblOutTime1
            // 
            this.lblOutTime1.AutoSize = true;
            this.lblOutTime1.Location = new System.Drawing.Point(12, 36);
            this.lblOutTime1.Name = "lblOutTime1";
            this.lblOutTime1.Size = new System.Drawing.Size(42, 12);
            this.lblOutTime1.TabIndex = 0;
            this.lblOutTime1.Text = "输出1：";
            // 
            // cbxOutTimeLinkMode1
            // 
            this.cbxOutTimeLinkMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOutTimeLinkMode1.FormattingEnabled = true;
            this.cbxOutTimeLinkMode1.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cbxOutTimeLinkMode1.Location = new System.Drawing.Point(60, 32);
            this.cbxOutTimeLinkMode1.Name = "cbxOutTimeLinkMode1";
            this.cbxOutTimeLinkMode1.Size = new System.Drawing.Size(90, 20);
            this.cbxOutTimeLinkMode1.TabIndex = 1;
            this.cbxOutTimeLinkMode1.SelectedIndexChanged += new System.EventHandler(this.cbxOutTimeLinkMode1_SelectedIndexChanged);
            // 
            // gbx6
            // 
            this.gbx6.Controls.Add(this.edtOutTimeStartTime1);
            this.gbx6.Controls.Add(this.label23);
            this.gbx6.Controls.Add(this.edtOutTimeEndTime1);
            this.gbx6.Location = new System.Drawing.Point(166, 18);
            this.gbx6.Name = "gbx6";
            this.gbx6.Size = new System.Drawing.Size(160, 46);
            this.gbx6.TabIndex = 2;
            this.gbx6.TabStop = false;
            this.gbx6.Text = "时段1";
            // 
            // edtOutTimeStartTime1
            // 
            this.edtOutTimeStartTime1.Location = new System.Drawing.Point(12, 17);
            this.edtOutTimeStartTime1.Mask = "00:00";
            this.edtOutTimeStartTime1.Name = "edtOutTimeStartTime1";
            this.edtOutTimeStartTime1.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeStartTime1.TabIndex = 0;
            this.edtOutTimeStartTime1.Text = "0000";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(68, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(6, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "-";
            // 
            // edtOutTimeEndTime1
            // 
            this.edtOutTimeEndTime1.Location = new System.Drawing.Point(84, 17);
            this.edtOutTimeEndTime1.Mask = "00:00";
            this.edtOutTimeEndTime1.Name = "edtOutTimeEndTime1";
            this.edtOutTimeEndTime1.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeEndTime1.TabIndex = 2;
            this.edtOutTimeEndTime1.Text = "0000";
            // 
            // gbx8
            // 
            this.gbx8.Controls.Add(this.edtOutTimeStartTime12);
            this.gbx8.Controls.Add(this.label10);
            this.gbx8.Controls.Add(this.edtOutTimeEndTime12);
            this.gbx8.Location = new System.Drawing.Point(336, 18);
            this.gbx8.Name = "gbx8";
            this.gbx8.Size = new System.Drawing.Size(160, 46);
            this.gbx8.TabIndex = 3;
            this.gbx8.TabStop = false;
            this.gbx8.Text = "时段2";
            this.gbx8.Visible = false;
            // 
            // edtOutTimeStartTime12
            // 
            this.edtOutTimeStartTime12.Location = new System.Drawing.Point(12, 17);
            this.edtOutTimeStartTime12.Mask = "00:00";
            this.edtOutTimeStartTime12.Name = "edtOutTimeStartTime12";
            this.edtOutTimeStartTime12.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeStartTime12.TabIndex = 0;
            this.edtOutTimeStartTime12.Text = "0000";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(68, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(6, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "-";
            // 
            // edtOutTimeEndTime12
            // 
            this.edtOutTimeEndTime12.Location = new System.Drawing.Point(84, 17);
            this.edtOutTimeEndTime12.Mask = "00:00";
            this.edtOutTimeEndTime12.Name = "edtOutTimeEndTime12";
            this.edtOutTimeEndTime12.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeEndTime12.TabIndex = 2;
            this.edtOutTimeEndTime12.Text = "0000";
            // 
            // gbx10
            // 
            this.gbx10.Controls.Add(this.edtOutTimeStartTime13);
            this.gbx10.Controls.Add(this.label18);
            this.gbx10.Controls.Add(this.edtOutTimeEndTime13);
            this.gbx10.Location = new System.Drawing.Point(506, 18);
            this.gbx10.Name = "gbx10";
            this.gbx10.Size = new System.Drawing.Size(160, 46);
            this.gbx10.TabIndex = 4;
            this.gbx10.TabStop = false;
            this.gbx10.Text = "时段3";
            this.gbx10.Visible = false;
            // 
            // edtOutTimeStartTime13
            // 
            this.edtOutTimeStartTime13.Location = new System.Drawing.Point(12, 17);
            this.edtOutTimeStartTime13.Mask = "00:00";
            this.edtOutTimeStartTime13.Name = "edtOutTimeStartTime13";
            this.edtOutTimeStartTime13.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeStartTime13.TabIndex = 0;
            this.edtOutTimeStartTime13.Text = "0000";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(68, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(6, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "-";
            // 
            // edtOutTimeEndTime13
            // 
            this.edtOutTimeEndTime13.Location = new System.Drawing.Point(84, 17);
            this.edtOutTimeEndTime13.Mask = "00:00";
            this.edtOutTimeEndTime13.Name = "edtOutTimeEndTime13";
            this.edtOutTimeEndTime13.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeEndTime13.TabIndex = 2;
            this.edtOutTimeEndTime13.Text = "0000";
            // 
            // lblOutTime2
            // 
            this.lblOutTime2.AutoSize = true;
            this.lblOutTime2.Location = new System.Drawing.Point(12, 88);
            this.lblOutTime2.Name = "lblOutTime2";
            this.lblOutTime2.Size = new System.Drawing.Size(42, 12);
            this.lblOutTime2.TabIndex = 5;
            this.lblOutTime2.Text = "输出2：";
            // 
            // cbxOutTimeLinkMode2
            // 
            this.cbxOutTimeLinkMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOutTimeLinkMode2.FormattingEnabled = true;
            this.cbxOutTimeLinkMode2.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cbxOutTimeLinkMode2.Location = new System.Drawing.Point(60, 84);
            this.cbxOutTimeLinkMode2.Name = "cbxOutTimeLinkMode2";
            this.cbxOutTimeLinkMode2.Size = new System.Drawing.Size(90, 20);
            this.cbxOutTimeLinkMode2.TabIndex = 6;
            this.cbxOutTimeLinkMode2.SelectedIndexChanged += new System.EventHandler(this.cbxOutTimeLinkMode2_SelectedIndexChanged);
            // 
            // gbx7
            // 
            this.gbx7.Controls.Add(this.edtOutTimeStartTime2);
            this.gbx7.Controls.Add(this.label17);
            this.gbx7.Controls.Add(this.edtOutTimeEndTime2);
            this.gbx7.Location = new System.Drawing.Point(166, 70);
            this.gbx7.Name = "gbx7";
            this.gbx7.Size = new System.Drawing.Size(160, 46);
            this.gbx7.TabIndex = 7;
            this.gbx7.TabStop = false;
            this.gbx7.Text = "时段1";
            // 
            // edtOutTimeStartTime2
            // 
            this.edtOutTimeStartTime2.Location = new System.Drawing.Point(12, 17);
            this.edtOutTimeStartTime2.Mask = "00:00";
            this.edtOutTimeStartTime2.Name = "edtOutTimeStartTime2";
            this.edtOutTimeStartTime2.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeStartTime2.TabIndex = 0;
            this.edtOutTimeStartTime2.Text = "0000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(68, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(6, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "-";
            // 
            // edtOutTimeEndTime2
            // 
            this.edtOutTimeEndTime2.Location = new System.Drawing.Point(84, 17);
            this.edtOutTimeEndTime2.Mask = "00:00";
            this.edtOutTimeEndTime2.Name = "edtOutTimeEndTime2";
            this.edtOutTimeEndTime2.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeEndTime2.TabIndex = 2;
            this.edtOutTimeEndTime2.Text = "0000";
            // 
            // gbx9
            // 
            this.gbx9.Controls.Add(this.edtOutTimeStartTime22);
            this.gbx9.Controls.Add(this.label7);
            this.gbx9.Controls.Add(this.edtOutTimeEndTime22);
            this.gbx9.Location = new System.Drawing.Point(336, 70);
            this.gbx9.Name = "gbx9";
            this.gbx9.Size = new System.Drawing.Size(160, 46);
            this.gbx9.TabIndex = 8;
            this.gbx9.TabStop = false;
            this.gbx9.Text = "时段2";
            this.gbx9.Visible = false;
            // 
            // edtOutTimeStartTime22
            // 
            this.edtOutTimeStartTime22.Location = new System.Drawing.Point(12, 17);
            this.edtOutTimeStartTime22.Mask = "00:00";
            this.edtOutTimeStartTime22.Name = "edtOutTimeStartTime22";
            this.edtOutTimeStartTime22.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeStartTime22.TabIndex = 0;
            this.edtOutTimeStartTime22.Text = "0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(68, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(6, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "-";
            // 
            // edtOutTimeEndTime22
            // 
            this.edtOutTimeEndTime22.Location = new System.Drawing.Point(84, 17);
            this.edtOutTimeEndTime22.Mask = "00:00";
            this.edtOutTimeEndTime22.Name = "edtOutTimeEndTime22";
            this.edtOutTimeEndTime22.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeEndTime22.TabIndex = 2;
            this.edtOutTimeEndTime22.Text = "0000";
            // 
            // gbx11
            // 
            this.gbx11.Controls.Add(this.edtOutTimeStartTime23);
            this.gbx11.Controls.Add(this.label13);
            this.gbx11.Controls.Add(this.edtOutTimeEndTime23);
            this.gbx11.Location = new System.Drawing.Point(506, 70);
            this.gbx11.Name = "gbx11";
            this.gbx11.Size = new System.Drawing.Size(160, 46);
            this.gbx11.TabIndex = 9;
            this.gbx11.TabStop = false;
            this.gbx11.Text = "时段3";
            this.gbx11.Visible = false;
            // 
            // edtOutTimeStartTime23
            // 
            this.edtOutTimeStartTime23.Location = new System.Drawing.Point(12, 17);
            this.edtOutTimeStartTime23.Mask = "00:00";
            this.edtOutTimeStartTime23.Name = "edtOutTimeStartTime23";
            this.edtOutTimeStartTime23.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeStartTime23.TabIndex = 0;
            this.edtOutTimeStartTime23.Text = "0000";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(68, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(6, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "-";
            // 
            // edtOutTimeEndTime23
            // 
            this.edtOutTimeEndTime23.Location = new System.Drawing.Point(84, 17);
            this.edtOutTimeEndTime23.Mask = "00:00";
            this.edtOutTimeEndTime23.Name = "edtOutTimeEndTime23";
            this.edtOutTimeEndTime23.Size = new System.Drawing.Size(50, 21);
            this.edtOutTimeEndTime23.TabIndex = 2;
            this.edtOutTimeEndTime23.Text = "0000";
            // 
            // btnExd2OutSet
            // 
            this.btnExd2OutSet.Location = new System.Drawing.Point(753, 116);
            this.btnExd2OutSet.Name = "btnExd2OutSet";
            this.btnExd2OutSet.Size = new System.Drawing.Size(75, 23);
            this.btnExd2OutSet.TabIndex = 10;
            this.btnExd2OutSet.Text = "设置";
            this.btnExd2OutSet.UseVisualStyleBackColor = true;
            this.btnExd2OutSet.Click += new System.EventHandler(this.btnExd2OutSet_Click);
            // 
            // tpgSip
            // 
            this.tpgSip.Controls.Add(this.gbxSipBase);
            this.tpgSip.Location = new System.Drawing.Point(4, 22);
            this.tpgSip.Name = "tpgSip";
            this.tpgSip.Padding = new System.Windows.Forms.Padding(3);
            this.tpgSip.Size = new System.Drawing.Size(852, 594);
            this.tpgSip.TabIndex = 4;
            this.tpgSip.Text = "SIP设置";
            this.tpgSip.UseVisualStyleBackColor = true;
            // 
            // gbxSipBase
            // 
            this.gbxSipBase.Controls.Add(this.lblsipUser);
            this.gbxSipBase.Controls.Add(this.edtsipUser);
            this.gbxSipBase.Controls.Add(this.lblsipUserPsw);
            this.gbxSipBase.Controls.Add(this.edtsipUserPsw);
            this.gbxSipBase.Controls.Add(this.lblsipSvrIP);
            this.gbxSipBase.Controls.Add(this.edtsipSvrIP);
            this.gbxSipBase.Controls.Add(this.lblsipSvrPort);
            this.gbxSipBase.Controls.Add(this.numsipSvrPort);
            this.gbxSipBase.Controls.Add(this.lblsipLocalPort);
            this.gbxSipBase.Controls.Add(this.numsipPort);
            this.gbxSipBase.Controls.Add(this.lblsipVcode);
            this.gbxSipBase.Controls.Add(this.cbxsipVCode);
            this.gbxSipBase.Controls.Add(this.lblsipACode);
            this.gbxSipBase.Controls.Add(this.cbxsipACode);
            this.gbxSipBase.Controls.Add(this.lblsipCallID);
            this.gbxSipBase.Controls.Add(this.edtsipCallID);
            this.gbxSipBase.Controls.Add(this.lblsipIsSkip);
            this.gbxSipBase.Controls.Add(this.cbxsipIsSkip);
            this.gbxSipBase.Controls.Add(this.lblsipSkipPeriod);
            this.gbxSipBase.Controls.Add(this.numsipSkipPerid);
            this.gbxSipBase.Controls.Add(this.lblsipSec1);
            this.gbxSipBase.Controls.Add(this.lblsipRegPeriod);
            this.gbxSipBase.Controls.Add(this.numsipRegPerid);
            this.gbxSipBase.Controls.Add(this.lblsipSec2);
            this.gbxSipBase.Controls.Add(this.lblsipReregTime);
            this.gbxSipBase.Controls.Add(this.numsipReregTime);
            this.gbxSipBase.Controls.Add(this.lblsipSec3);
            this.gbxSipBase.Controls.Add(this.lblsipReqTimeOut);
            this.gbxSipBase.Controls.Add(this.numsipReqTimeOut);
            this.gbxSipBase.Controls.Add(this.lblsipSec4);
            this.gbxSipBase.Controls.Add(this.lblSipCallProtocol);
            this.gbxSipBase.Controls.Add(this.cbxsipCallProtocol);
            this.gbxSipBase.Controls.Add(this.btnsipBaseSet);
            this.gbxSipBase.Location = new System.Drawing.Point(6, 6);
            this.gbxSipBase.Name = "gbxSipBase";
            this.gbxSipBase.Size = new System.Drawing.Size(620, 290);
            this.gbxSipBase.TabIndex = 0;
            this.gbxSipBase.TabStop = false;
            this.gbxSipBase.Text = "SIP基本设置";
            // 
            // lblsipUser
            // 
            this.lblsipUser.AutoSize = true;
            this.lblsipUser.Location = new System.Drawing.Point(12, 26);
            this.lblsipUser.Name = "lblsipUser";
            this.lblsipUser.Size = new System.Drawing.Size(54, 12);
            this.lblsipUser.TabIndex = 0;
            this.lblsipUser.Text = "SIP账号：";
            // 
            // edtsipUser
            // 
            this.edtsipUser.Location = new System.Drawing.Point(90, 22);
            this.edtsipUser.Name = "edtsipUser";
            this.edtsipUser.Size = new System.Drawing.Size(150, 21);
            this.edtsipUser.TabIndex = 1;
            // 
            // lblsipUserPsw
            // 
            this.lblsipUserPsw.AutoSize = true;
            this.lblsipUserPsw.Location = new System.Drawing.Point(12, 53);
            this.lblsipUserPsw.Name = "lblsipUserPsw";
            this.lblsipUserPsw.Size = new System.Drawing.Size(36, 12);
            this.lblsipUserPsw.TabIndex = 2;
            this.lblsipUserPsw.Text = "密码：";
            // 
            // edtsipUserPsw
            // 
            this.edtsipUserPsw.Location = new System.Drawing.Point(90, 49);
            this.edtsipUserPsw.Name = "edtsipUserPsw";
            this.edtsipUserPsw.Size = new System.Drawing.Size(150, 21);
            this.edtsipUserPsw.TabIndex = 3;
            // 
            // lblsipSvrIP
            // 
            this.lblsipSvrIP.AutoSize = true;
            this.lblsipSvrIP.Location = new System.Drawing.Point(12, 80);
            this.lblsipSvrIP.Name = "lblsipSvrIP";
            this.lblsipSvrIP.Size = new System.Drawing.Size(60, 12);
            this.lblsipSvrIP.TabIndex = 4;
            this.lblsipSvrIP.Text = "服务器IP：";
            // 
            // edtsipSvrIP
            // 
            this.edtsipSvrIP.Location = new System.Drawing.Point(90, 76);
            this.edtsipSvrIP.Name = "edtsipSvrIP";
            this.edtsipSvrIP.Size = new System.Drawing.Size(150, 21);
            this.edtsipSvrIP.TabIndex = 5;
            // 
            // lblsipSvrPort
            // 
            this.lblsipSvrPort.AutoSize = true;
            this.lblsipSvrPort.Location = new System.Drawing.Point(12, 107);
            this.lblsipSvrPort.Name = "lblsipSvrPort";
            this.lblsipSvrPort.Size = new System.Drawing.Size(72, 12);
            this.lblsipSvrPort.TabIndex = 6;
            this.lblsipSvrPort.Text = "服务器端口：";
            // 
            // numsipSvrPort
            // 
            this.numsipSvrPort.Location = new System.Drawing.Point(90, 103);
            this.numsipSvrPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numsipSvrPort.Name = "numsipSvrPort";
            this.numsipSvrPort.Size = new System.Drawing.Size(80, 21);
            this.numsipSvrPort.TabIndex = 7;
            // 
            // lblsipLocalPort
            // 
            this.lblsipLocalPort.AutoSize = true;
            this.lblsipLocalPort.Location = new System.Drawing.Point(12, 134);
            this.lblsipLocalPort.Name = "lblsipLocalPort";
            this.lblsipLocalPort.Size = new System.Drawing.Size(60, 12);
            this.lblsipLocalPort.TabIndex = 8;
            this.lblsipLocalPort.Text = "本地端口：";
            // 
            // numsipPort
            // 
            this.numsipPort.Location = new System.Drawing.Point(90, 130);
            this.numsipPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numsipPort.Name = "numsipPort";
            this.numsipPort.Size = new System.Drawing.Size(80, 21);
            this.numsipPort.TabIndex = 9;
            // 
            // lblsipVcode
            // 
            this.lblsipVcode.AutoSize = true;
            this.lblsipVcode.Location = new System.Drawing.Point(12, 161);
            this.lblsipVcode.Name = "lblsipVcode";
            this.lblsipVcode.Size = new System.Drawing.Size(60, 12);
            this.lblsipVcode.TabIndex = 10;
            this.lblsipVcode.Text = "视频编码：";
            // 
            // cbxsipVCode
            // 
            this.cbxsipVCode.FormattingEnabled = true;
            this.cbxsipVCode.Items.AddRange(new object[] {
            "H264",
            "H263"});
            this.cbxsipVCode.Location = new System.Drawing.Point(90, 157);
            this.cbxsipVCode.Name = "cbxsipVCode";
            this.cbxsipVCode.Size = new System.Drawing.Size(100, 20);
            this.cbxsipVCode.TabIndex = 11;
            // 
            // lblsipACode
            // 
            this.lblsipACode.AutoSize = true;
            this.lblsipACode.Location = new System.Drawing.Point(12, 188);
            this.lblsipACode.Name = "lblsipACode";
            this.lblsipACode.Size = new System.Drawing.Size(60, 12);
            this.lblsipACode.TabIndex = 12;
            this.lblsipACode.Text = "音频编码：";
            // 
            // cbxsipACode
            // 
            this.cbxsipACode.FormattingEnabled = true;
            this.cbxsipACode.Items.AddRange(new object[] {
            "PCMU",
            "PCMA",
            "G729"});
            this.cbxsipACode.Location = new System.Drawing.Point(90, 184);
            this.cbxsipACode.Name = "cbxsipACode";
            this.cbxsipACode.Size = new System.Drawing.Size(100, 20);
            this.cbxsipACode.TabIndex = 13;
            // 
            // lblsipCallID
            // 
            this.lblsipCallID.AutoSize = true;
            this.lblsipCallID.Location = new System.Drawing.Point(12, 215);
            this.lblsipCallID.Name = "lblsipCallID";
            this.lblsipCallID.Size = new System.Drawing.Size(48, 12);
            this.lblsipCallID.TabIndex = 14;
            this.lblsipCallID.Text = "呼叫ID：";
            // 
            // edtsipCallID
            // 
            this.edtsipCallID.Location = new System.Drawing.Point(90, 211);
            this.edtsipCallID.Name = "edtsipCallID";
            this.edtsipCallID.Size = new System.Drawing.Size(150, 21);
            this.edtsipCallID.TabIndex = 15;
            // 
            // lblsipIsSkip
            // 
            this.lblsipIsSkip.AutoSize = true;
            this.lblsipIsSkip.Location = new System.Drawing.Point(320, 26);
            this.lblsipIsSkip.Name = "lblsipIsSkip";
            this.lblsipIsSkip.Size = new System.Drawing.Size(60, 12);
            this.lblsipIsSkip.TabIndex = 16;
            this.lblsipIsSkip.Text = "心跳检测：";
            // 
            // cbxsipIsSkip
            // 
            this.cbxsipIsSkip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxsipIsSkip.FormattingEnabled = true;
            this.cbxsipIsSkip.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cbxsipIsSkip.Location = new System.Drawing.Point(404, 22);
            this.cbxsipIsSkip.Name = "cbxsipIsSkip";
            this.cbxsipIsSkip.Size = new System.Drawing.Size(90, 20);
            this.cbxsipIsSkip.TabIndex = 17;
            // 
            // lblsipSkipPeriod
            // 
            this.lblsipSkipPeriod.AutoSize = true;
            this.lblsipSkipPeriod.Location = new System.Drawing.Point(320, 53);
            this.lblsipSkipPeriod.Name = "lblsipSkipPeriod";
            this.lblsipSkipPeriod.Size = new System.Drawing.Size(60, 12);
            this.lblsipSkipPeriod.TabIndex = 18;
            this.lblsipSkipPeriod.Text = "心跳周期：";
            // 
            // numsipSkipPerid
            // 
            this.numsipSkipPerid.Location = new System.Drawing.Point(404, 49);
            this.numsipSkipPerid.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numsipSkipPerid.Name = "numsipSkipPerid";
            this.numsipSkipPerid.Size = new System.Drawing.Size(80, 21);
            this.numsipSkipPerid.TabIndex = 19;
            // 
            // lblsipSec1
            // 
            this.lblsipSec1.AutoSize = true;
            this.lblsipSec1.Location = new System.Drawing.Point(490, 53);
            this.lblsipSec1.Name = "lblsipSec1";
            this.lblsipSec1.Size = new System.Drawing.Size(12, 12);
            this.lblsipSec1.TabIndex = 20;
            this.lblsipSec1.Text = "秒";
            // 
            // lblsipRegPeriod
            // 
            this.lblsipRegPeriod.AutoSize = true;
            this.lblsipRegPeriod.Location = new System.Drawing.Point(320, 80);
            this.lblsipRegPeriod.Name = "lblsipRegPeriod";
            this.lblsipRegPeriod.Size = new System.Drawing.Size(60, 12);
            this.lblsipRegPeriod.TabIndex = 21;
            this.lblsipRegPeriod.Text = "注册周期：";
            // 
            // numsipRegPerid
            // 
            this.numsipRegPerid.Location = new System.Drawing.Point(404, 76);
            this.numsipRegPerid.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numsipRegPerid.Name = "numsipRegPerid";
            this.numsipRegPerid.Size = new System.Drawing.Size(80, 21);
            this.numsipRegPerid.TabIndex = 22;
            // 
            // lblsipSec2
            // 
            this.lblsipSec2.AutoSize = true;
            this.lblsipSec2.Location = new System.Drawing.Point(490, 80);
            this.lblsipSec2.Name = "lblsipSec2";
            this.lblsipSec2.Size = new System.Drawing.Size(12, 12);
            this.lblsipSec2.TabIndex = 23;
            this.lblsipSec2.Text = "秒";
            // 
            // lblsipReregTime
            // 
            this.lblsipReregTime.AutoSize = true;
            this.lblsipReregTime.Location = new System.Drawing.Point(320, 107);
            this.lblsipReregTime.Name = "lblsipReregTime";
            this.lblsipReregTime.Size = new System.Drawing.Size(72, 12);
            this.lblsipReregTime.TabIndex = 24;
            this.lblsipReregTime.Text = "重注册时间：";
            // 
            // numsipReregTime
            // 
            this.numsipReregTime.Location = new System.Drawing.Point(404, 103);
            this.numsipReregTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numsipReregTime.Name = "numsipReregTime";
            this.numsipReregTime.Size = new System.Drawing.Size(80, 21);
            this.numsipReregTime.TabIndex = 25;
            // 
            // lblsipSec3
            // 
            this.lblsipSec3.AutoSize = true;
            this.lblsipSec3.Location = new System.Drawing.Point(490, 107);
            this.lblsipSec3.Name = "lblsipSec3";
            this.lblsipSec3.Size = new System.Drawing.Size(12, 12);
            this.lblsipSec3.TabIndex = 26;
            this.lblsipSec3.Text = "秒";
            // 
            // lblsipReqTimeOut
            // 
            this.lblsipReqTimeOut.AutoSize = true;
            this.lblsipReqTimeOut.Location = new System.Drawing.Point(320, 134);
            this.lblsipReqTimeOut.Name = "lblsipReqTimeOut";
            this.lblsipReqTimeOut.Size = new System.Drawing.Size(60, 12);
            this.lblsipReqTimeOut.TabIndex = 27;
            this.lblsipReqTimeOut.Text = "请求超时：";
            // 
            // numsipReqTimeOut
            // 
            this.numsipReqTimeOut.Location = new System.Drawing.Point(404, 130);
            this.numsipReqTimeOut.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numsipReqTimeOut.Name = "numsipReqTimeOut";
            this.numsipReqTimeOut.Size = new System.Drawing.Size(80, 21);
            this.numsipReqTimeOut.TabIndex = 28;
            // 
            // lblsipSec4
            // 
            this.lblsipSec4.AutoSize = true;
            this.lblsipSec4.Location = new System.Drawing.Point(490, 134);
            this.lblsipSec4.Name = "lblsipSec4";
            this.lblsipSec4.Size = new System.Drawing.Size(12, 12);
            this.lblsipSec4.TabIndex = 29;
            this.lblsipSec4.Text = "秒";
            // 
            // lblSipCallProtocol
            // 
            this.lblSipCallProtocol.AutoSize = true;
            this.lblSipCallProtocol.Location = new System.Drawing.Point(320, 161);
            this.lblSipCallProtocol.Name = "lblSipCallProtocol";
            this.lblSipCallProtocol.Size = new System.Drawing.Size(60, 12);
            this.lblSipCallProtocol.TabIndex = 30;
            this.lblSipCallProtocol.Text = "呼叫协议：";
            // 
            // cbxsipCallProtocol
            // 
            this.cbxsipCallProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxsipCallProtocol.FormattingEnabled = true;
            this.cbxsipCallProtocol.Items.AddRange(new object[] {
            "UDP",
            "TCP"});
            this.cbxsipCallProtocol.Location = new System.Drawing.Point(404, 157);
            this.cbxsipCallProtocol.Name = "cbxsipCallProtocol";
            this.cbxsipCallProtocol.Size = new System.Drawing.Size(90, 20);
            this.cbxsipCallProtocol.TabIndex = 31;
            // 
            // btnsipBaseSet
            // 
            this.btnsipBaseSet.Location = new System.Drawing.Point(533, 254);
            this.btnsipBaseSet.Name = "btnsipBaseSet";
            this.btnsipBaseSet.Size = new System.Drawing.Size(75, 23);
            this.btnsipBaseSet.TabIndex = 32;
            this.btnsipBaseSet.Text = "设置";
            this.btnsipBaseSet.UseVisualStyleBackColor = true;
            this.btnsipBaseSet.Click += new System.EventHandler(this.btnsipBaseSet_Click);
            // 
            // tpgNewSip
            // 
            this.tpgNewSip.Controls.Add(this.gbxnsipBaseInfo);
            this.tpgNewSip.Controls.Add(this.gbxnsipCallInfo);
            this.tpgNewSip.Controls.Add(this.gbx28181Info);
            this.tpgNewSip.Location = new System.Drawing.Point(4, 22);
            this.tpgNewSip.Name = "tpgNewSip";
            this.tpgNewSip.Padding = new System.Windows.Forms.Padding(3);
            this.tpgNewSip.Size = new System.Drawing.Size(852, 594);
            this.tpgNewSip.TabIndex = 5;
            this.tpgNewSip.Text = "新SIP设置";
            this.tpgNewSip.UseVisualStyleBackColor = true;
            // 
            // gbxnsipBaseInfo
            // 
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipLocalAccount);
            this.gbxnsipBaseInfo.Controls.Add(this.edtnsipLocalAccount);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipLocalPsw);
            this.gbxnsipBaseInfo.Controls.Add(this.edtnsipLocalPsw);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipUserName);
            this.gbxnsipBaseInfo.Controls.Add(this.edtnsipUserName);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipSvrIP);
            this.gbxnsipBaseInfo.Controls.Add(this.edtnsipSvrIP);
            this.gbxnsipBaseInfo.Controls.Add(this.chbxsipDomain);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipSvrPort);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipSvrPort);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipLocalPort);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipLocalPort);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipCallMode);
            this.gbxnsipBaseInfo.Controls.Add(this.cbxnsipCallMode);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipSkipPeriod);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipSkipPeriod);
            this.gbxnsipBaseInfo.Controls.Add(this.label21);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipRegPeriod);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipRegPeriod);
            this.gbxnsipBaseInfo.Controls.Add(this.label22);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipReRegTime);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipReRegTime);
            this.gbxnsipBaseInfo.Controls.Add(this.label24);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipReqTimeOut);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipReqTimeOut);
            this.gbxnsipBaseInfo.Controls.Add(this.label34);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipCallAcceptTimeOut);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipCallAcceptTimeOut);
            this.gbxnsipBaseInfo.Controls.Add(this.label25);
            this.gbxnsipBaseInfo.Controls.Add(this.lblnsipCalledTimeOut);
            this.gbxnsipBaseInfo.Controls.Add(this.numnsipCalledTimeOut);
            this.gbxnsipBaseInfo.Controls.Add(this.label26);
            this.gbxnsipBaseInfo.Controls.Add(this.btnnsipBaseSet);
            this.gbxnsipBaseInfo.Location = new System.Drawing.Point(6, 6);
            this.gbxnsipBaseInfo.Name = "gbxnsipBaseInfo";
            this.gbxnsipBaseInfo.Size = new System.Drawing.Size(540, 222);
            this.gbxnsipBaseInfo.TabIndex = 0;
            this.gbxnsipBaseInfo.TabStop = false;
            this.gbxnsipBaseInfo.Text = "SIP基本设置";
            // 
            // lblnsipLocalAccount
            // 
            this.lblnsipLocalAccount.AutoSize = true;
            this.lblnsipLocalAccount.Location = new System.Drawing.Point(12, 26);
            this.lblnsipLocalAccount.Name = "lblnsipLocalAccount";
            this.lblnsipLocalAccount.Size = new System.Drawing.Size(60, 12);
            this.lblnsipLocalAccount.TabIndex = 0;
            this.lblnsipLocalAccount.Text = "本地账号：";
            // 
            // edtnsipLocalAccount
            // 
            this.edtnsipLocalAccount.Location = new System.Drawing.Point(84, 22);
            this.edtnsipLocalAccount.Name = "edtnsipLocalAccount";
            this.edtnsipLocalAccount.Size = new System.Drawing.Size(120, 21);
            this.edtnsipLocalAccount.TabIndex = 1;
            // 
            // lblnsipLocalPsw
            // 
            this.lblnsipLocalPsw.AutoSize = true;
            this.lblnsipLocalPsw.Location = new System.Drawing.Point(12, 53);
            this.lblnsipLocalPsw.Name = "lblnsipLocalPsw";
            this.lblnsipLocalPsw.Size = new System.Drawing.Size(60, 12);
            this.lblnsipLocalPsw.TabIndex = 2;
            this.lblnsipLocalPsw.Text = "本地密码：";
            // 
            // edtnsipLocalPsw
            // 
            this.edtnsipLocalPsw.Location = new System.Drawing.Point(84, 49);
            this.edtnsipLocalPsw.Name = "edtnsipLocalPsw";
            this.edtnsipLocalPsw.Size = new System.Drawing.Size(120, 21);
            this.edtnsipLocalPsw.TabIndex = 3;
            // 
            // lblnsipUserName
            // 
            this.lblnsipUserName.AutoSize = true;
            this.lblnsipUserName.Location = new System.Drawing.Point(12, 80);
            this.lblnsipUserName.Name = "lblnsipUserName";
            this.lblnsipUserName.Size = new System.Drawing.Size(48, 12);
            this.lblnsipUserName.TabIndex = 4;
            this.lblnsipUserName.Text = "用户名：";
            // 
            // edtnsipUserName
            // 
            this.edtnsipUserName.Location = new System.Drawing.Point(84, 76);
            this.edtnsipUserName.Name = "edtnsipUserName";
            this.edtnsipUserName.Size = new System.Drawing.Size(120, 21);
            this.edtnsipUserName.TabIndex = 5;
            // 
            // lblnsipSvrIP
            // 
            this.lblnsipSvrIP.AutoSize = true;
            this.lblnsipSvrIP.Location = new System.Drawing.Point(12, 107);
            this.lblnsipSvrIP.Name = "lblnsipSvrIP";
            this.lblnsipSvrIP.Size = new System.Drawing.Size(48, 12);
            this.lblnsipSvrIP.TabIndex = 6;
            this.lblnsipSvrIP.Text = "服务器：";
            // 
            // edtnsipSvrIP
            // 
            this.edtnsipSvrIP.Location = new System.Drawing.Point(84, 103);
            this.edtnsipSvrIP.Name = "edtnsipSvrIP";
            this.edtnsipSvrIP.Size = new System.Drawing.Size(120, 21);
            this.edtnsipSvrIP.TabIndex = 7;
            // 
            // chbxsipDomain
            // 
            this.chbxsipDomain.AutoSize = true;
            this.chbxsipDomain.Location = new System.Drawing.Point(208, 105);
            this.chbxsipDomain.Name = "chbxsipDomain";
            this.chbxsipDomain.Size = new System.Drawing.Size(42, 16);
            this.chbxsipDomain.TabIndex = 8;
            this.chbxsipDomain.Text = "域名";
            this.tipDevSet.SetToolTip(this.chbxsipDomain, "勾选时服务器一栏填写域名，否则填写IP地址");
            this.chbxsipDomain.UseVisualStyleBackColor = true;
            this.chbxsipDomain.CheckedChanged += new System.EventHandler(this.chbxsipDomain_CheckedChanged);
            // 
            // lblnsipSvrPort
            // 
            this.lblnsipSvrPort.AutoSize = true;
            this.lblnsipSvrPort.Location = new System.Drawing.Point(12, 134);
            this.lblnsipSvrPort.Name = "lblnsipSvrPort";
            this.lblnsipSvrPort.Size = new System.Drawing.Size(72, 12);
            this.lblnsipSvrPort.TabIndex = 9;
            this.lblnsipSvrPort.Text = "服务器端口：";
            // 
            // numnsipSvrPort
            // 
            this.numnsipSvrPort.Location = new System.Drawing.Point(84, 130);
            this.numnsipSvrPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipSvrPort.Name = "numnsipSvrPort";
            this.numnsipSvrPort.Size = new System.Drawing.Size(80, 21);
            this.numnsipSvrPort.TabIndex = 10;
            // 
            // lblnsipLocalPort
            // 
            this.lblnsipLocalPort.AutoSize = true;
            this.lblnsipLocalPort.Location = new System.Drawing.Point(12, 161);
            this.lblnsipLocalPort.Name = "lblnsipLocalPort";
            this.lblnsipLocalPort.Size = new System.Drawing.Size(60, 12);
            this.lblnsipLocalPort.TabIndex = 11;
            this.lblnsipLocalPort.Text = "本地端口：";
            // 
            // numnsipLocalPort
            // 
            this.numnsipLocalPort.Location = new System.Drawing.Point(84, 157);
            this.numnsipLocalPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipLocalPort.Name = "numnsipLocalPort";
            this.numnsipLocalPort.Size = new System.Drawing.Size(80, 21);
            this.numnsipLocalPort.TabIndex = 12;
            // 
            // lblnsipCallMode
            // 
            this.lblnsipCallMode.AutoSize = true;
            this.lblnsipCallMode.Location = new System.Drawing.Point(12, 188);
            this.lblnsipCallMode.Name = "lblnsipCallMode";
            this.lblnsipCallMode.Size = new System.Drawing.Size(60, 12);
            this.lblnsipCallMode.TabIndex = 13;
            this.lblnsipCallMode.Text = "呼叫方式：";
            // 
            // cbxnsipCallMode
            // 
            this.cbxnsipCallMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxnsipCallMode.FormattingEnabled = true;
            this.cbxnsipCallMode.Items.AddRange(new object[] {
            "服务器呼叫",
            "直接呼叫",
            "服务器优先"});
            this.cbxnsipCallMode.Location = new System.Drawing.Point(84, 184);
            this.cbxnsipCallMode.Name = "cbxnsipCallMode";
            this.cbxnsipCallMode.Size = new System.Drawing.Size(120, 20);
            this.cbxnsipCallMode.TabIndex = 14;
            // 
            // lblnsipSkipPeriod
            // 
            this.lblnsipSkipPeriod.AutoSize = true;
            this.lblnsipSkipPeriod.Location = new System.Drawing.Point(280, 26);
            this.lblnsipSkipPeriod.Name = "lblnsipSkipPeriod";
            this.lblnsipSkipPeriod.Size = new System.Drawing.Size(60, 12);
            this.lblnsipSkipPeriod.TabIndex = 15;
            this.lblnsipSkipPeriod.Text = "心跳周期：";
            // 
            // numnsipSkipPeriod
            // 
            this.numnsipSkipPeriod.Location = new System.Drawing.Point(364, 22);
            this.numnsipSkipPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipSkipPeriod.Name = "numnsipSkipPeriod";
            this.numnsipSkipPeriod.Size = new System.Drawing.Size(80, 21);
            this.numnsipSkipPeriod.TabIndex = 16;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(450, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(12, 12);
            this.label21.TabIndex = 17;
            this.label21.Text = "秒";
            // 
            // lblnsipRegPeriod
            // 
            this.lblnsipRegPeriod.AutoSize = true;
            this.lblnsipRegPeriod.Location = new System.Drawing.Point(280, 53);
            this.lblnsipRegPeriod.Name = "lblnsipRegPeriod";
            this.lblnsipRegPeriod.Size = new System.Drawing.Size(60, 12);
            this.lblnsipRegPeriod.TabIndex = 18;
            this.lblnsipRegPeriod.Text = "注册周期：";
            // 
            // numnsipRegPeriod
            // 
            this.numnsipRegPeriod.Location = new System.Drawing.Point(364, 49);
            this.numnsipRegPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipRegPeriod.Name = "numnsipRegPeriod";
            this.numnsipRegPeriod.Size = new System.Drawing.Size(80, 21);
            this.numnsipRegPeriod.TabIndex = 19;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(450, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(12, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "秒";
            // 
            // lblnsipReRegTime
            // 
            this.lblnsipReRegTime.AutoSize = true;
            this.lblnsipReRegTime.Location = new System.Drawing.Point(280, 80);
            this.lblnsipReRegTime.Name = "lblnsipReRegTime";
            this.lblnsipReRegTime.Size = new System.Drawing.Size(72, 12);
            this.lblnsipReRegTime.TabIndex = 21;
            this.lblnsipReRegTime.Text = "重注册时间：";
            // 
            // numnsipReRegTime
            // 
            this.numnsipReRegTime.Location = new System.Drawing.Point(364, 76);
            this.numnsipReRegTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipReRegTime.Name = "numnsipReRegTime";
            this.numnsipReRegTime.Size = new System.Drawing.Size(80, 21);
            this.numnsipReRegTime.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(450, 80);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(12, 12);
            this.label24.TabIndex = 23;
            this.label24.Text = "秒";
            // 
            // lblnsipReqTimeOut
            // 
            this.lblnsipReqTimeOut.AutoSize = true;
            this.lblnsipReqTimeOut.Location = new System.Drawing.Point(280, 107);
            this.lblnsipReqTimeOut.Name = "lblnsipReqTimeOut";
            this.lblnsipReqTimeOut.Size = new System.Drawing.Size(60, 12);
            this.lblnsipReqTimeOut.TabIndex = 24;
            this.lblnsipReqTimeOut.Text = "呼叫超时：";
            // 
            // numnsipReqTimeOut
            // 
            this.numnsipReqTimeOut.Location = new System.Drawing.Point(364, 103);
            this.numnsipReqTimeOut.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipReqTimeOut.Name = "numnsipReqTimeOut";
            this.numnsipReqTimeOut.Size = new System.Drawing.Size(80, 21);
            this.numnsipReqTimeOut.TabIndex = 25;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(450, 107);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(12, 12);
            this.label34.TabIndex = 26;
            this.label34.Text = "秒";
            // 
            // lblnsipCallAcceptTimeOut
            // 
            this.lblnsipCallAcceptTimeOut.AutoSize = true;
            this.lblnsipCallAcceptTimeOut.Location = new System.Drawing.Point(280, 134);
            this.lblnsipCallAcceptTimeOut.Name = "lblnsipCallAcceptTimeOut";
            this.lblnsipCallAcceptTimeOut.Size = new System.Drawing.Size(60, 12);
            this.lblnsipCallAcceptTimeOut.TabIndex = 27;
            this.lblnsipCallAcceptTimeOut.Text = "接听超时：";
            // 
            // numnsipCallAcceptTimeOut
            // 
            this.numnsipCallAcceptTimeOut.Location = new System.Drawing.Point(364, 130);
            this.numnsipCallAcceptTimeOut.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallAcceptTimeOut.Name = "numnsipCallAcceptTimeOut";
            this.numnsipCallAcceptTimeOut.Size = new System.Drawing.Size(80, 21);
            this.numnsipCallAcceptTimeOut.TabIndex = 28;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(450, 134);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(12, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "秒";
            // 
            // lblnsipCalledTimeOut
            // 
            this.lblnsipCalledTimeOut.AutoSize = true;
            this.lblnsipCalledTimeOut.Location = new System.Drawing.Point(280, 161);
            this.lblnsipCalledTimeOut.Name = "lblnsipCalledTimeOut";
            this.lblnsipCalledTimeOut.Size = new System.Drawing.Size(60, 12);
            this.lblnsipCalledTimeOut.TabIndex = 30;
            this.lblnsipCalledTimeOut.Text = "被叫超时：";
            // 
            // numnsipCalledTimeOut
            // 
            this.numnsipCalledTimeOut.Location = new System.Drawing.Point(364, 157);
            this.numnsipCalledTimeOut.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCalledTimeOut.Name = "numnsipCalledTimeOut";
            this.numnsipCalledTimeOut.Size = new System.Drawing.Size(80, 21);
            this.numnsipCalledTimeOut.TabIndex = 31;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(450, 161);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(12, 12);
            this.label26.TabIndex = 32;
            this.label26.Text = "秒";
            // 
            // btnnsipBaseSet
            // 
            this.btnnsipBaseSet.Location = new System.Drawing.Point(453, 187);
            this.btnnsipBaseSet.Name = "btnnsipBaseSet";
            this.btnnsipBaseSet.Size = new System.Drawing.Size(75, 23);
            this.btnnsipBaseSet.TabIndex = 33;
            this.btnnsipBaseSet.Text = "设置";
            this.btnnsipBaseSet.UseVisualStyleBackColor = true;
            this.btnnsipBaseSet.Click += new System.EventHandler(this.btnnsipBaseSet_Click);
            // 
            // gbxnsipCallInfo
            // 
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAccount);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddress);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallPort);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP1);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort1);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr1Res1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount1Res1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP1Res1);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort1Res1);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr1Res2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount1Res2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP1Res2);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort1Res2);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP2);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort2);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr2Res1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount2Res1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP2Res1);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort2Res1);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr2Res2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount2Res2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP2Res2);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort2Res2);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr3);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount3);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP3);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort3);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr3Res1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount3Res1);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP3Res1);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort3Res1);
            this.gbxnsipCallInfo.Controls.Add(this.lblnsipCallAddr3Res2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallAccount3Res2);
            this.gbxnsipCallInfo.Controls.Add(this.edtnsipCallIP3Res2);
            this.gbxnsipCallInfo.Controls.Add(this.numnsipCallPort3Res2);
            this.gbxnsipCallInfo.Location = new System.Drawing.Point(6, 234);
            this.gbxnsipCallInfo.Name = "gbxnsipCallInfo";
            this.gbxnsipCallInfo.Size = new System.Drawing.Size(540, 290);
            this.gbxnsipCallInfo.TabIndex = 1;
            this.gbxnsipCallInfo.TabStop = false;
            this.gbxnsipCallInfo.Text = "直呼地址";
            // 
            // lblnsipCallAccount
            // 
            this.lblnsipCallAccount.AutoSize = true;
            this.lblnsipCallAccount.Location = new System.Drawing.Point(108, 20);
            this.lblnsipCallAccount.Name = "lblnsipCallAccount";
            this.lblnsipCallAccount.Size = new System.Drawing.Size(24, 12);
            this.lblnsipCallAccount.TabIndex = 0;
            this.lblnsipCallAccount.Text = "账号";
            // 
            // lblnsipCallAddress
            // 
            this.lblnsipCallAddress.AutoSize = true;
            this.lblnsipCallAddress.Location = new System.Drawing.Point(234, 20);
            this.lblnsipCallAddress.Name = "lblnsipCallAddress";
            this.lblnsipCallAddress.Size = new System.Drawing.Size(36, 12);
            this.lblnsipCallAddress.TabIndex = 1;
            this.lblnsipCallAddress.Text = "IP地址";
            // 
            // lblnsipCallPort
            // 
            this.lblnsipCallPort.AutoSize = true;
            this.lblnsipCallPort.Location = new System.Drawing.Point(360, 20);
            this.lblnsipCallPort.Name = "lblnsipCallPort";
            this.lblnsipCallPort.Size = new System.Drawing.Size(24, 12);
            this.lblnsipCallPort.TabIndex = 2;
            this.lblnsipCallPort.Text = "端口";
            // 
            // lblnsipCallAddr1
            // 
            this.lblnsipCallAddr1.AutoSize = true;
            this.lblnsipCallAddr1.Location = new System.Drawing.Point(12, 42);
            this.lblnsipCallAddr1.Name = "lblnsipCallAddr1";
            this.lblnsipCallAddr1.Size = new System.Drawing.Size(66, 12);
            this.lblnsipCallAddr1.TabIndex = 3;
            this.lblnsipCallAddr1.Text = "呼叫地址1：";
            // 
            // edtnsipCallAccount1
            // 
            this.edtnsipCallAccount1.Location = new System.Drawing.Point(108, 38);
            this.edtnsipCallAccount1.Name = "edtnsipCallAccount1";
            this.edtnsipCallAccount1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount1.TabIndex = 4;
            // 
            // edtnsipCallIP1
            // 
            this.edtnsipCallIP1.Location = new System.Drawing.Point(234, 38);
            this.edtnsipCallIP1.Name = "edtnsipCallIP1";
            this.edtnsipCallIP1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP1.TabIndex = 5;
            // 
            // numnsipCallPort1
            // 
            this.numnsipCallPort1.Location = new System.Drawing.Point(360, 38);
            this.numnsipCallPort1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort1.Name = "numnsipCallPort1";
            this.numnsipCallPort1.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort1.TabIndex = 6;
            // 
            // lblnsipCallAddr1Res1
            // 
            this.lblnsipCallAddr1Res1.AutoSize = true;
            this.lblnsipCallAddr1Res1.Location = new System.Drawing.Point(12, 69);
            this.lblnsipCallAddr1Res1.Name = "lblnsipCallAddr1Res1";
            this.lblnsipCallAddr1Res1.Size = new System.Drawing.Size(72, 12);
            this.lblnsipCallAddr1Res1.TabIndex = 7;
            this.lblnsipCallAddr1Res1.Text = "地址1备用1：";
            // 
            // edtnsipCallAccount1Res1
            // 
            this.edtnsipCallAccount1Res1.Location = new System.Drawing.Point(108, 65);
            this.edtnsipCallAccount1Res1.Name = "edtnsipCallAccount1Res1";
            this.edtnsipCallAccount1Res1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount1Res1.TabIndex = 8;
            // 
            // edtnsipCallIP1Res1
            // 
            this.edtnsipCallIP1Res1.Location = new System.Drawing.Point(234, 65);
            this.edtnsipCallIP1Res1.Name = "edtnsipCallIP1Res1";
            this.edtnsipCallIP1Res1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP1Res1.TabIndex = 9;
            // 
            // numnsipCallPort1Res1
            // 
            this.numnsipCallPort1Res1.Location = new System.Drawing.Point(360, 65);
            this.numnsipCallPort1Res1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort1Res1.Name = "numnsipCallPort1Res1";
            this.numnsipCallPort1Res1.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort1Res1.TabIndex = 10;
            // 
            // lblnsipCallAddr1Res2
            // 
            this.lblnsipCallAddr1Res2.AutoSize = true;
            this.lblnsipCallAddr1Res2.Location = new System.Drawing.Point(12, 96);
            this.lblnsipCallAddr1Res2.Name = "lblnsipCallAddr1Res2";
            this.lblnsipCallAddr1Res2.Size = new System.Drawing.Size(72, 12);
            this.lblnsipCallAddr1Res2.TabIndex = 11;
            this.lblnsipCallAddr1Res2.Text = "地址1备用2：";
            // 
            // edtnsipCallAccount1Res2
            // 
            this.edtnsipCallAccount1Res2.Location = new System.Drawing.Point(108, 92);
            this.edtnsipCallAccount1Res2.Name = "edtnsipCallAccount1Res2";
            this.edtnsipCallAccount1Res2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount1Res2.TabIndex = 12;
            // 
            // edtnsipCallIP1Res2
            // 
            this.edtnsipCallIP1Res2.Location = new System.Drawing.Point(234, 92);
            this.edtnsipCallIP1Res2.Name = "edtnsipCallIP1Res2";
            this.edtnsipCallIP1Res2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP1Res2.TabIndex = 13;
            // 
            // numnsipCallPort1Res2
            // 
            this.numnsipCallPort1Res2.Location = new System.Drawing.Point(360, 92);
            this.numnsipCallPort1Res2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort1Res2.Name = "numnsipCallPort1Res2";
            this.numnsipCallPort1Res2.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort1Res2.TabIndex = 14;
            // 
            // lblnsipCallAddr2
            // 
            this.lblnsipCallAddr2.AutoSize = true;
            this.lblnsipCallAddr2.Location = new System.Drawing.Point(12, 123);
            this.lblnsipCallAddr2.Name = "lblnsipCallAddr2";
            this.lblnsipCallAddr2.Size = new System.Drawing.Size(66, 12);
            this.lblnsipCallAddr2.TabIndex = 15;
            this.lblnsipCallAddr2.Text = "呼叫地址2：";
            // 
            // edtnsipCallAccount2
            // 
            this.edtnsipCallAccount2.Location = new System.Drawing.Point(108, 119);
            this.edtnsipCallAccount2.Name = "edtnsipCallAccount2";
            this.edtnsipCallAccount2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount2.TabIndex = 16;
            // 
            // edtnsipCallIP2
            // 
            this.edtnsipCallIP2.Location = new System.Drawing.Point(234, 119);
            this.edtnsipCallIP2.Name = "edtnsipCallIP2";
            this.edtnsipCallIP2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP2.TabIndex = 17;
            // 
            // numnsipCallPort2
            // 
            this.numnsipCallPort2.Location = new System.Drawing.Point(360, 119);
            this.numnsipCallPort2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort2.Name = "numnsipCallPort2";
            this.numnsipCallPort2.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort2.TabIndex = 18;
            // 
            // lblnsipCallAddr2Res1
            // 
            this.lblnsipCallAddr2Res1.AutoSize = true;
            this.lblnsipCallAddr2Res1.Location = new System.Drawing.Point(12, 150);
            this.lblnsipCallAddr2Res1.Name = "lblnsipCallAddr2Res1";
            this.lblnsipCallAddr2Res1.Size = new System.Drawing.Size(72, 12);
            this.lblnsipCallAddr2Res1.TabIndex = 19;
            this.lblnsipCallAddr2Res1.Text = "地址2备用1：";
            // 
            // edtnsipCallAccount2Res1
            // 
            this.edtnsipCallAccount2Res1.Location = new System.Drawing.Point(108, 146);
            this.edtnsipCallAccount2Res1.Name = "edtnsipCallAccount2Res1";
            this.edtnsipCallAccount2Res1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount2Res1.TabIndex = 20;
            // 
            // edtnsipCallIP2Res1
            // 
            this.edtnsipCallIP2Res1.Location = new System.Drawing.Point(234, 146);
            this.edtnsipCallIP2Res1.Name = "edtnsipCallIP2Res1";
            this.edtnsipCallIP2Res1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP2Res1.TabIndex = 21;
            // 
            // numnsipCallPort2Res1
            // 
            this.numnsipCallPort2Res1.Location = new System.Drawing.Point(360, 146);
            this.numnsipCallPort2Res1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort2Res1.Name = "numnsipCallPort2Res1";
            this.numnsipCallPort2Res1.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort2Res1.TabIndex = 22;
            // 
            // lblnsipCallAddr2Res2
            // 
            this.lblnsipCallAddr2Res2.AutoSize = true;
            this.lblnsipCallAddr2Res2.Location = new System.Drawing.Point(12, 177);
            this.lblnsipCallAddr2Res2.Name = "lblnsipCallAddr2Res2";
            this.lblnsipCallAddr2Res2.Size = new System.Drawing.Size(72, 12);
            this.lblnsipCallAddr2Res2.TabIndex = 23;
            this.lblnsipCallAddr2Res2.Text = "地址2备用2：";
            // 
            // edtnsipCallAccount2Res2
            // 
            this.edtnsipCallAccount2Res2.Location = new System.Drawing.Point(108, 173);
            this.edtnsipCallAccount2Res2.Name = "edtnsipCallAccount2Res2";
            this.edtnsipCallAccount2Res2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount2Res2.TabIndex = 24;
            // 
            // edtnsipCallIP2Res2
            // 
            this.edtnsipCallIP2Res2.Location = new System.Drawing.Point(234, 173);
            this.edtnsipCallIP2Res2.Name = "edtnsipCallIP2Res2";
            this.edtnsipCallIP2Res2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP2Res2.TabIndex = 25;
            // 
            // numnsipCallPort2Res2
            // 
            this.numnsipCallPort2Res2.Location = new System.Drawing.Point(360, 173);
            this.numnsipCallPort2Res2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort2Res2.Name = "numnsipCallPort2Res2";
            this.numnsipCallPort2Res2.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort2Res2.TabIndex = 26;
            // 
            // lblnsipCallAddr3
            // 
            this.lblnsipCallAddr3.AutoSize = true;
            this.lblnsipCallAddr3.Location = new System.Drawing.Point(12, 204);
            this.lblnsipCallAddr3.Name = "lblnsipCallAddr3";
            this.lblnsipCallAddr3.Size = new System.Drawing.Size(66, 12);
            this.lblnsipCallAddr3.TabIndex = 27;
            this.lblnsipCallAddr3.Text = "呼叫地址3：";
            // 
            // edtnsipCallAccount3
            // 
            this.edtnsipCallAccount3.Location = new System.Drawing.Point(108, 200);
            this.edtnsipCallAccount3.Name = "edtnsipCallAccount3";
            this.edtnsipCallAccount3.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount3.TabIndex = 28;
            // 
            // edtnsipCallIP3
            // 
            this.edtnsipCallIP3.Location = new System.Drawing.Point(234, 200);
            this.edtnsipCallIP3.Name = "edtnsipCallIP3";
            this.edtnsipCallIP3.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP3.TabIndex = 29;
            // 
            // numnsipCallPort3
            // 
            this.numnsipCallPort3.Location = new System.Drawing.Point(360, 200);
            this.numnsipCallPort3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort3.Name = "numnsipCallPort3";
            this.numnsipCallPort3.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort3.TabIndex = 30;
            // 
            // lblnsipCallAddr3Res1
            // 
            this.lblnsipCallAddr3Res1.AutoSize = true;
            this.lblnsipCallAddr3Res1.Location = new System.Drawing.Point(12, 231);
            this.lblnsipCallAddr3Res1.Name = "lblnsipCallAddr3Res1";
            this.lblnsipCallAddr3Res1.Size = new System.Drawing.Size(72, 12);
            this.lblnsipCallAddr3Res1.TabIndex = 31;
            this.lblnsipCallAddr3Res1.Text = "地址3备用1：";
            // 
            // edtnsipCallAccount3Res1
            // 
            this.edtnsipCallAccount3Res1.Location = new System.Drawing.Point(108, 227);
            this.edtnsipCallAccount3Res1.Name = "edtnsipCallAccount3Res1";
            this.edtnsipCallAccount3Res1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount3Res1.TabIndex = 32;
            // 
            // edtnsipCallIP3Res1
            // 
            this.edtnsipCallIP3Res1.Location = new System.Drawing.Point(234, 227);
            this.edtnsipCallIP3Res1.Name = "edtnsipCallIP3Res1";
            this.edtnsipCallIP3Res1.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP3Res1.TabIndex = 33;
            // 
            // numnsipCallPort3Res1
            // 
            this.numnsipCallPort3Res1.Location = new System.Drawing.Point(360, 227);
            this.numnsipCallPort3Res1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort3Res1.Name = "numnsipCallPort3Res1";
            this.numnsipCallPort3Res1.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort3Res1.TabIndex = 34;
            // 
            // lblnsipCallAddr3Res2
            // 
            this.lblnsipCallAddr3Res2.AutoSize = true;
            this.lblnsipCallAddr3Res2.Location = new System.Drawing.Point(12, 258);
            this.lblnsipCallAddr3Res2.Name = "lblnsipCallAddr3Res2";
            this.lblnsipCallAddr3Res2.Size = new System.Drawing.Size(72, 12);
            this.lblnsipCallAddr3Res2.TabIndex = 35;
            this.lblnsipCallAddr3Res2.Text = "地址3备用2：";
            // 
            // edtnsipCallAccount3Res2
            // 
            this.edtnsipCallAccount3Res2.Location = new System.Drawing.Point(108, 254);
            this.edtnsipCallAccount3Res2.Name = "edtnsipCallAccount3Res2";
            this.edtnsipCallAccount3Res2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallAccount3Res2.TabIndex = 36;
            // 
            // edtnsipCallIP3Res2
            // 
            this.edtnsipCallIP3Res2.Location = new System.Drawing.Point(234, 254);
            this.edtnsipCallIP3Res2.Name = "edtnsipCallIP3Res2";
            this.edtnsipCallIP3Res2.Size = new System.Drawing.Size(120, 21);
            this.edtnsipCallIP3Res2.TabIndex = 37;
            // 
            // numnsipCallPort3Res2
            // 
            this.numnsipCallPort3Res2.Location = new System.Drawing.Point(360, 254);
            this.numnsipCallPort3Res2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numnsipCallPort3Res2.Name = "numnsipCallPort3Res2";
            this.numnsipCallPort3Res2.Size = new System.Drawing.Size(70, 21);
            this.numnsipCallPort3Res2.TabIndex = 38;
            // 
            // gbx28181Info
            // 
            this.gbx28181Info.Controls.Add(this.lbl28181SvrID);
            this.gbx28181Info.Controls.Add(this.edt28181SvrID);
            this.gbx28181Info.Controls.Add(this.lbl28181Domain);
            this.gbx28181Info.Controls.Add(this.edt28181Domain);
            this.gbx28181Info.Controls.Add(this.lbl28181SvrIP);
            this.gbx28181Info.Controls.Add(this.edt28181SvrIP);
            this.gbx28181Info.Controls.Add(this.lbl28181SvrPort);
            this.gbx28181Info.Controls.Add(this.num28181SvrPort);
            this.gbx28181Info.Controls.Add(this.lbl28181UserID);
            this.gbx28181Info.Controls.Add(this.edt28181UserID);
            this.gbx28181Info.Controls.Add(this.lbl28181UserName);
            this.gbx28181Info.Controls.Add(this.edt28181UserName);
            this.gbx28181Info.Controls.Add(this.lbl28181UserPsw);
            this.gbx28181Info.Controls.Add(this.edt28181UserPsw);
            this.gbx28181Info.Controls.Add(this.lbl28181LocalPort);
            this.gbx28181Info.Controls.Add(this.num28181LocalPort);
            this.gbx28181Info.Controls.Add(this.lbl28181RegPeriod);
            this.gbx28181Info.Controls.Add(this.num28181RegPeriod);
            this.gbx28181Info.Controls.Add(this.label11);
            this.gbx28181Info.Controls.Add(this.lbl28181HeartPeriod);
            this.gbx28181Info.Controls.Add(this.num28181HeartPeriod);
            this.gbx28181Info.Controls.Add(this.label12);
            this.gbx28181Info.Controls.Add(this.lbl28181RegInterval);
            this.gbx28181Info.Controls.Add(this.num28181RegInterval);
            this.gbx28181Info.Controls.Add(this.label14);
            this.gbx28181Info.Controls.Add(this.lbl28181VideoID);
            this.gbx28181Info.Controls.Add(this.edt28181VideoID);
            this.gbx28181Info.Controls.Add(this.lbl28181AlarmLevel);
            this.gbx28181Info.Controls.Add(this.num28181AlarmLevel);
            this.gbx28181Info.Controls.Add(this.lbl28181AlarmMode);
            this.gbx28181Info.Controls.Add(this.cbx28181AlarmMode);
            this.gbx28181Info.Controls.Add(this.lbl28181NtpMode);
            this.gbx28181Info.Controls.Add(this.cbx28181NtpMode);
            this.gbx28181Info.Controls.Add(this.lbl28181NtpAddr);
            this.gbx28181Info.Controls.Add(this.edt28181NtpSvrIP);
            this.gbx28181Info.Controls.Add(this.lbl28181NtpInterval);
            this.gbx28181Info.Controls.Add(this.num28181NtpInterval);
            this.gbx28181Info.Controls.Add(this.label15);
            this.gbx28181Info.Location = new System.Drawing.Point(552, 6);
            this.gbx28181Info.Name = "gbx28181Info";
            this.gbx28181Info.Size = new System.Drawing.Size(294, 518);
            this.gbx28181Info.TabIndex = 2;
            this.gbx28181Info.TabStop = false;
            this.gbx28181Info.Text = "GB28181设置";
            // 
            // lbl28181SvrID
            // 
            this.lbl28181SvrID.AutoSize = true;
            this.lbl28181SvrID.Location = new System.Drawing.Point(12, 26);
            this.lbl28181SvrID.Name = "lbl28181SvrID";
            this.lbl28181SvrID.Size = new System.Drawing.Size(60, 12);
            this.lbl28181SvrID.TabIndex = 0;
            this.lbl28181SvrID.Text = "服务器ID：";
            // 
            // edt28181SvrID
            // 
            this.edt28181SvrID.Location = new System.Drawing.Point(96, 22);
            this.edt28181SvrID.Name = "edt28181SvrID";
            this.edt28181SvrID.Size = new System.Drawing.Size(130, 21);
            this.edt28181SvrID.TabIndex = 1;
            // 
            // lbl28181Domain
            // 
            this.lbl28181Domain.AutoSize = true;
            this.lbl28181Domain.Location = new System.Drawing.Point(12, 54);
            this.lbl28181Domain.Name = "lbl28181Domain";
            this.lbl28181Domain.Size = new System.Drawing.Size(60, 12);
            this.lbl28181Domain.TabIndex = 2;
            this.lbl28181Domain.Text = "服务器域：";
            // 
            // edt28181Domain
            // 
            this.edt28181Domain.Location = new System.Drawing.Point(96, 50);
            this.edt28181Domain.Name = "edt28181Domain";
            this.edt28181Domain.Size = new System.Drawing.Size(130, 21);
            this.edt28181Domain.TabIndex = 3;
            // 
            // lbl28181SvrIP
            // 
            this.lbl28181SvrIP.AutoSize = true;
            this.lbl28181SvrIP.Location = new System.Drawing.Point(12, 82);
            this.lbl28181SvrIP.Name = "lbl28181SvrIP";
            this.lbl28181SvrIP.Size = new System.Drawing.Size(60, 12);
            this.lbl28181SvrIP.TabIndex = 4;
            this.lbl28181SvrIP.Text = "服务器IP：";
            // 
            // edt28181SvrIP
            // 
            this.edt28181SvrIP.Location = new System.Drawing.Point(96, 78);
            this.edt28181SvrIP.Name = "edt28181SvrIP";
            this.edt28181SvrIP.Size = new System.Drawing.Size(130, 21);
            this.edt28181SvrIP.TabIndex = 5;
            // 
            // lbl28181SvrPort
            // 
            this.lbl28181SvrPort.AutoSize = true;
            this.lbl28181SvrPort.Location = new System.Drawing.Point(12, 110);
            this.lbl28181SvrPort.Name = "lbl28181SvrPort";
            this.lbl28181SvrPort.Size = new System.Drawing.Size(72, 12);
            this.lbl28181SvrPort.TabIndex = 6;
            this.lbl28181SvrPort.Text = "服务器端口：";
            // 
            // num28181SvrPort
            // 
            this.num28181SvrPort.Location = new System.Drawing.Point(96, 106);
            this.num28181SvrPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num28181SvrPort.Name = "num28181SvrPort";
            this.num28181SvrPort.Size = new System.Drawing.Size(80, 21);
            this.num28181SvrPort.TabIndex = 7;
            // 
            // lbl28181UserID
            // 
            this.lbl28181UserID.AutoSize = true;
            this.lbl28181UserID.Location = new System.Drawing.Point(12, 138);
            this.lbl28181UserID.Name = "lbl28181UserID";
            this.lbl28181UserID.Size = new System.Drawing.Size(48, 12);
            this.lbl28181UserID.TabIndex = 8;
            this.lbl28181UserID.Text = "用户ID：";
            // 
            // edt28181UserID
            // 
            this.edt28181UserID.Location = new System.Drawing.Point(96, 134);
            this.edt28181UserID.Name = "edt28181UserID";
            this.edt28181UserID.Size = new System.Drawing.Size(130, 21);
            this.edt28181UserID.TabIndex = 9;
            // 
            // lbl28181UserName
            // 
            this.lbl28181UserName.AutoSize = true;
            this.lbl28181UserName.Location = new System.Drawing.Point(12, 166);
            this.lbl28181UserName.Name = "lbl28181UserName";
            this.lbl28181UserName.Size = new System.Drawing.Size(48, 12);
            this.lbl28181UserName.TabIndex = 10;
            this.lbl28181UserName.Text = "用户名：";
            // 
            // edt28181UserName
            // 
            this.edt28181UserName.Location = new System.Drawing.Point(96, 162);
            this.edt28181UserName.Name = "edt28181UserName";
            this.edt28181UserName.Size = new System.Drawing.Size(130, 21);
            this.edt28181UserName.TabIndex = 11;
            // 
            // lbl28181UserPsw
            // 
            this.lbl28181UserPsw.AutoSize = true;
            this.lbl28181UserPsw.Location = new System.Drawing.Point(12, 194);
            this.lbl28181UserPsw.Name = "lbl28181UserPsw";
            this.lbl28181UserPsw.Size = new System.Drawing.Size(36, 12);
            this.lbl28181UserPsw.TabIndex = 12;
            this.lbl28181UserPsw.Text = "密码：";
            // 
            // edt28181UserPsw
            // 
            this.edt28181UserPsw.Location = new System.Drawing.Point(96, 190);
            this.edt28181UserPsw.Name = "edt28181UserPsw";
            this.edt28181UserPsw.Size = new System.Drawing.Size(130, 21);
            this.edt28181UserPsw.TabIndex = 13;
            // 
            // lbl28181LocalPort
            // 
            this.lbl28181LocalPort.AutoSize = true;
            this.lbl28181LocalPort.Location = new System.Drawing.Point(12, 222);
            this.lbl28181LocalPort.Name = "lbl28181LocalPort";
            this.lbl28181LocalPort.Size = new System.Drawing.Size(60, 12);
            this.lbl28181LocalPort.TabIndex = 14;
            this.lbl28181LocalPort.Text = "本地端口：";
            // 
            // num28181LocalPort
            // 
            this.num28181LocalPort.Location = new System.Drawing.Point(96, 218);
            this.num28181LocalPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num28181LocalPort.Name = "num28181LocalPort";
            this.num28181LocalPort.Size = new System.Drawing.Size(80, 21);
            this.num28181LocalPort.TabIndex = 15;
            // 
            // lbl28181RegPeriod
            // 
            this.lbl28181RegPeriod.AutoSize = true;
            this.lbl28181RegPeriod.Location = new System.Drawing.Point(12, 250);
            this.lbl28181RegPeriod.Name = "lbl28181RegPeriod";
            this.lbl28181RegPeriod.Size = new System.Drawing.Size(72, 12);
            this.lbl28181RegPeriod.TabIndex = 16;
            this.lbl28181RegPeriod.Text = "注册有效期：";
            // 
            // num28181RegPeriod
            // 
            this.num28181RegPeriod.Location = new System.Drawing.Point(96, 246);
            this.num28181RegPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num28181RegPeriod.Name = "num28181RegPeriod";
            this.num28181RegPeriod.Size = new System.Drawing.Size(80, 21);
            this.num28181RegPeriod.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(182, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "秒";
            // 
            // lbl28181HeartPeriod
            // 
            this.lbl28181HeartPeriod.AutoSize = true;
            this.lbl28181HeartPeriod.Location = new System.Drawing.Point(12, 278);
            this.lbl28181HeartPeriod.Name = "lbl28181HeartPeriod";
            this.lbl28181HeartPeriod.Size = new System.Drawing.Size(60, 12);
            this.lbl28181HeartPeriod.TabIndex = 19;
            this.lbl28181HeartPeriod.Text = "心跳周期：";
            // 
            // num28181HeartPeriod
            // 
            this.num28181HeartPeriod.Location = new System.Drawing.Point(96, 274);
            this.num28181HeartPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num28181HeartPeriod.Name = "num28181HeartPeriod";
            this.num28181HeartPeriod.Size = new System.Drawing.Size(80, 21);
            this.num28181HeartPeriod.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(182, 278);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "秒";
            // 
            // lbl28181RegInterval
            // 
            this.lbl28181RegInterval.AutoSize = true;
            this.lbl28181RegInterval.Location = new System.Drawing.Point(12, 306);
            this.lbl28181RegInterval.Name = "lbl28181RegInterval";
            this.lbl28181RegInterval.Size = new System.Drawing.Size(60, 12);
            this.lbl28181RegInterval.TabIndex = 22;
            this.lbl28181RegInterval.Text = "注册间隔：";
            // 
            // num28181RegInterval
            // 
            this.num28181RegInterval.Location = new System.Drawing.Point(96, 302);
            this.num28181RegInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num28181RegInterval.Name = "num28181RegInterval";
            this.num28181RegInterval.Size = new System.Drawing.Size(80, 21);
            this.num28181RegInterval.TabIndex = 23;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(182, 306);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 12);
            this.label14.TabIndex = 24;
            this.label14.Text = "秒";
            // 
            // lbl28181VideoID
            // 
            this.lbl28181VideoID.AutoSize = true;
            this.lbl28181VideoID.Location = new System.Drawing.Point(12, 334);
            this.lbl28181VideoID.Name = "lbl28181VideoID";
            this.lbl28181VideoID.Size = new System.Drawing.Size(72, 12);
            this.lbl28181VideoID.TabIndex = 25;
            this.lbl28181VideoID.Text = "视频通道ID：";
            // 
            // edt28181VideoID
            // 
            this.edt28181VideoID.Location = new System.Drawing.Point(96, 330);
            this.edt28181VideoID.Name = "edt28181VideoID";
            this.edt28181VideoID.Size = new System.Drawing.Size(130, 21);
            this.edt28181VideoID.TabIndex = 26;
            // 
            // lbl28181AlarmLevel
            // 
            this.lbl28181AlarmLevel.AutoSize = true;
            this.lbl28181AlarmLevel.Location = new System.Drawing.Point(12, 362);
            this.lbl28181AlarmLevel.Name = "lbl28181AlarmLevel";
            this.lbl28181AlarmLevel.Size = new System.Drawing.Size(60, 12);
            this.lbl28181AlarmLevel.TabIndex = 27;
            this.lbl28181AlarmLevel.Text = "报警级别：";
            // 
            // num28181AlarmLevel
            // 
            this.num28181AlarmLevel.Location = new System.Drawing.Point(96, 358);
            this.num28181AlarmLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num28181AlarmLevel.Name = "num28181AlarmLevel";
            this.num28181AlarmLevel.Size = new System.Drawing.Size(80, 21);
            this.num28181AlarmLevel.TabIndex = 28;
            // 
            // lbl28181AlarmMode
            // 
            this.lbl28181AlarmMode.AutoSize = true;
            this.lbl28181AlarmMode.Location = new System.Drawing.Point(12, 390);
            this.lbl28181AlarmMode.Name = "lbl28181AlarmMode";
            this.lbl28181AlarmMode.Size = new System.Drawing.Size(60, 12);
            this.lbl28181AlarmMode.TabIndex = 29;
            this.lbl28181AlarmMode.Text = "报警方式：";
            // 
            // cbx28181AlarmMode
            // 
            this.cbx28181AlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx28181AlarmMode.FormattingEnabled = true;
            this.cbx28181AlarmMode.Items.AddRange(new object[] {
            "电话报警",
            "设备报警",
            "短信报警",
            "GPS报警",
            "视频报警",
            "设备故障报警",
            "其他报警"});
            this.cbx28181AlarmMode.Location = new System.Drawing.Point(96, 386);
            this.cbx28181AlarmMode.Name = "cbx28181AlarmMode";
            this.cbx28181AlarmMode.Size = new System.Drawing.Size(130, 20);
            this.cbx28181AlarmMode.TabIndex = 30;
            // 
            // lbl28181NtpMode
            // 
            this.lbl28181NtpMode.AutoSize = true;
            this.lbl28181NtpMode.Location = new System.Drawing.Point(12, 418);
            this.lbl28181NtpMode.Name = "lbl28181NtpMode";
            this.lbl28181NtpMode.Size = new System.Drawing.Size(60, 12);
            this.lbl28181NtpMode.TabIndex = 31;
            this.lbl28181NtpMode.Text = "校时方式：";
            // 
            // cbx28181NtpMode
            // 
            this.cbx28181NtpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx28181NtpMode.FormattingEnabled = true;
            this.cbx28181NtpMode.Items.AddRange(new object[] {
            "SIP校时",
            "NTP校时"});
            this.cbx28181NtpMode.Location = new System.Drawing.Point(96, 414);
            this.cbx28181NtpMode.Name = "cbx28181NtpMode";
            this.cbx28181NtpMode.Size = new System.Drawing.Size(130, 20);
            this.cbx28181NtpMode.TabIndex = 32;
            // 
            // lbl28181NtpAddr
            // 
            this.lbl28181NtpAddr.AutoSize = true;
            this.lbl28181NtpAddr.Location = new System.Drawing.Point(12, 446);
            this.lbl28181NtpAddr.Name = "lbl28181NtpAddr";
            this.lbl28181NtpAddr.Size = new System.Drawing.Size(66, 12);
            this.lbl28181NtpAddr.TabIndex = 33;
            this.lbl28181NtpAddr.Text = "NTP服务器：";
            // 
            // edt28181NtpSvrIP
            // 
            this.edt28181NtpSvrIP.Location = new System.Drawing.Point(96, 442);
            this.edt28181NtpSvrIP.Name = "edt28181NtpSvrIP";
            this.edt28181NtpSvrIP.Size = new System.Drawing.Size(130, 21);
            this.edt28181NtpSvrIP.TabIndex = 34;
            // 
            // lbl28181NtpInterval
            // 
            this.lbl28181NtpInterval.AutoSize = true;
            this.lbl28181NtpInterval.Location = new System.Drawing.Point(12, 474);
            this.lbl28181NtpInterval.Name = "lbl28181NtpInterval";
            this.lbl28181NtpInterval.Size = new System.Drawing.Size(60, 12);
            this.lbl28181NtpInterval.TabIndex = 35;
            this.lbl28181NtpInterval.Text = "校时间隔：";
            // 
            // num28181NtpInterval
            // 
            this.num28181NtpInterval.Location = new System.Drawing.Point(96, 470);
            this.num28181NtpInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num28181NtpInterval.Name = "num28181NtpInterval";
            this.num28181NtpInterval.Size = new System.Drawing.Size(80, 21);
            this.num28181NtpInterval.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(182, 474);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(12, 12);
            this.label15.TabIndex = 37;
            this.label15.Text = "秒";
            // 
            // tpgHTExdInfo
            // 
            this.tpgHTExdInfo.Controls.Add(this.gbxhtexdInfo);
            this.tpgHTExdInfo.Location = new System.Drawing.Point(4, 22);
            this.tpgHTExdInfo.Name = "tpgHTExdInfo";
            this.tpgHTExdInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpgHTExdInfo.Size = new System.Drawing.Size(852, 594);
            this.tpgHTExdInfo.TabIndex = 6;
            this.tpgHTExdInfo.Text = "话筒扩展设置";
            this.tpgHTExdInfo.UseVisualStyleBackColor = true;
            // 
            // gbxhtexdInfo
            // 
            this.gbxhtexdInfo.Controls.Add(this.lblhtexdRebootDay);
            this.gbxhtexdInfo.Controls.Add(this.numhtexdDayInterval);
            this.gbxhtexdInfo.Controls.Add(this.lblhtexdRebootIntevalPro);
            this.gbxhtexdInfo.Controls.Add(this.lblhtexdRebootTime);
            this.gbxhtexdInfo.Controls.Add(this.numhtexdRebootStartTime);
            this.gbxhtexdInfo.Controls.Add(this.label6);
            this.gbxhtexdInfo.Controls.Add(this.numhtexdRebootEndTime);
            this.gbxhtexdInfo.Controls.Add(this.lblhtexdRebootTimePro);
            this.gbxhtexdInfo.Controls.Add(this.lblhtexdPriorityAccept);
            this.gbxhtexdInfo.Controls.Add(this.cbxhtexdPriorityAccept);
            this.gbxhtexdInfo.Controls.Add(this.btnhtexdInfoRead);
            this.gbxhtexdInfo.Controls.Add(this.btnhtexdInfoSet);
            this.gbxhtexdInfo.Location = new System.Drawing.Point(6, 6);
            this.gbxhtexdInfo.Name = "gbxhtexdInfo";
            this.gbxhtexdInfo.Size = new System.Drawing.Size(500, 150);
            this.gbxhtexdInfo.TabIndex = 0;
            this.gbxhtexdInfo.TabStop = false;
            this.gbxhtexdInfo.Text = "话筒扩展设置";
            // 
            // lblhtexdRebootDay
            // 
            this.lblhtexdRebootDay.AutoSize = true;
            this.lblhtexdRebootDay.Location = new System.Drawing.Point(12, 26);
            this.lblhtexdRebootDay.Name = "lblhtexdRebootDay";
            this.lblhtexdRebootDay.Size = new System.Drawing.Size(60, 12);
            this.lblhtexdRebootDay.TabIndex = 0;
            this.lblhtexdRebootDay.Text = "重启间隔：";
            // 
            // numhtexdDayInterval
            // 
            this.numhtexdDayInterval.Location = new System.Drawing.Point(102, 22);
            this.numhtexdDayInterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numhtexdDayInterval.Name = "numhtexdDayInterval";
            this.numhtexdDayInterval.Size = new System.Drawing.Size(60, 21);
            this.numhtexdDayInterval.TabIndex = 1;
            // 
            // lblhtexdRebootIntevalPro
            // 
            this.lblhtexdRebootIntevalPro.AutoSize = true;
            this.lblhtexdRebootIntevalPro.Location = new System.Drawing.Point(168, 26);
            this.lblhtexdRebootIntevalPro.Name = "lblhtexdRebootIntevalPro";
            this.lblhtexdRebootIntevalPro.Size = new System.Drawing.Size(12, 12);
            this.lblhtexdRebootIntevalPro.TabIndex = 2;
            this.lblhtexdRebootIntevalPro.Text = "天";
            // 
            // lblhtexdRebootTime
            // 
            this.lblhtexdRebootTime.AutoSize = true;
            this.lblhtexdRebootTime.Location = new System.Drawing.Point(12, 53);
            this.lblhtexdRebootTime.Name = "lblhtexdRebootTime";
            this.lblhtexdRebootTime.Size = new System.Drawing.Size(60, 12);
            this.lblhtexdRebootTime.TabIndex = 3;
            this.lblhtexdRebootTime.Text = "重启时段：";
            // 
            // numhtexdRebootStartTime
            // 
            this.numhtexdRebootStartTime.Location = new System.Drawing.Point(102, 49);
            this.numhtexdRebootStartTime.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numhtexdRebootStartTime.Name = "numhtexdRebootStartTime";
            this.numhtexdRebootStartTime.Size = new System.Drawing.Size(50, 21);
            this.numhtexdRebootStartTime.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(158, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "至";
            // 
            // numhtexdRebootEndTime
            // 
            this.numhtexdRebootEndTime.Location = new System.Drawing.Point(178, 49);
            this.numhtexdRebootEndTime.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numhtexdRebootEndTime.Name = "numhtexdRebootEndTime";
            this.numhtexdRebootEndTime.Size = new System.Drawing.Size(50, 21);
            this.numhtexdRebootEndTime.TabIndex = 6;
            // 
            // lblhtexdRebootTimePro
            // 
            this.lblhtexdRebootTimePro.AutoSize = true;
            this.lblhtexdRebootTimePro.Location = new System.Drawing.Point(234, 53);
            this.lblhtexdRebootTimePro.Name = "lblhtexdRebootTimePro";
            this.lblhtexdRebootTimePro.Size = new System.Drawing.Size(48, 12);
            this.lblhtexdRebootTimePro.TabIndex = 7;
            this.lblhtexdRebootTimePro.Text = "点(0-23)";
            // 
            // lblhtexdPriorityAccept
            // 
            this.lblhtexdPriorityAccept.AutoSize = true;
            this.lblhtexdPriorityAccept.Location = new System.Drawing.Point(12, 80);
            this.lblhtexdPriorityAccept.Name = "lblhtexdPriorityAccept";
            this.lblhtexdPriorityAccept.Size = new System.Drawing.Size(84, 12);
            this.lblhtexdPriorityAccept.TabIndex = 8;
            this.lblhtexdPriorityAccept.Text = "优先自动接听：";
            // 
            // cbxhtexdPriorityAccept
            // 
            this.cbxhtexdPriorityAccept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxhtexdPriorityAccept.FormattingEnabled = true;
            this.cbxhtexdPriorityAccept.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.cbxhtexdPriorityAccept.Location = new System.Drawing.Point(102, 76);
            this.cbxhtexdPriorityAccept.Name = "cbxhtexdPriorityAccept";
            this.cbxhtexdPriorityAccept.Size = new System.Drawing.Size(90, 20);
            this.cbxhtexdPriorityAccept.TabIndex = 9;
            // 
            // btnhtexdInfoRead
            // 
            this.btnhtexdInfoRead.Location = new System.Drawing.Point(326, 114);
            this.btnhtexdInfoRead.Name = "btnhtexdInfoRead";
            this.btnhtexdInfoRead.Size = new System.Drawing.Size(75, 23);
            this.btnhtexdInfoRead.TabIndex = 10;
            this.btnhtexdInfoRead.Text = "读取";
            this.btnhtexdInfoRead.UseVisualStyleBackColor = true;
            this.btnhtexdInfoRead.Click += new System.EventHandler(this.btnhtexdInfoRead_Click);
            // 
            // btnhtexdInfoSet
            // 
            this.btnhtexdInfoSet.Location = new System.Drawing.Point(413, 114);
            this.btnhtexdInfoSet.Name = "btnhtexdInfoSet";
            this.btnhtexdInfoSet.Size = new System.Drawing.Size(75, 23);
            this.btnhtexdInfoSet.TabIndex = 11;
            this.btnhtexdInfoSet.Text = "设置";
            this.btnhtexdInfoSet.UseVisualStyleBackColor = true;
            this.btnhtexdInfoSet.Click += new System.EventHandler(this.btnhtexdInfoSet_Click);
            // 
            // tpghtAlarmInfo
            // 
            this.tpghtAlarmInfo.Controls.Add(this.gbxHtAlarmInfo);
            this.tpghtAlarmInfo.Location = new System.Drawing.Point(4, 22);
            this.tpghtAlarmInfo.Name = "tpghtAlarmInfo";
            this.tpghtAlarmInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpghtAlarmInfo.Size = new System.Drawing.Size(852, 594);
            this.tpghtAlarmInfo.TabIndex = 7;
            this.tpghtAlarmInfo.Text = "报警类型设置";
            this.tpghtAlarmInfo.UseVisualStyleBackColor = true;
            // 
            // gbxHtAlarmInfo
            // 
            this.gbxHtAlarmInfo.Controls.Add(this.panel2);
            this.gbxHtAlarmInfo.Controls.Add(this.panel1);
            this.gbxHtAlarmInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxHtAlarmInfo.Location = new System.Drawing.Point(3, 3);
            this.gbxHtAlarmInfo.Name = "gbxHtAlarmInfo";
            this.gbxHtAlarmInfo.Size = new System.Drawing.Size(846, 588);
            this.gbxHtAlarmInfo.TabIndex = 0;
            this.gbxHtAlarmInfo.TabStop = false;
            this.gbxHtAlarmInfo.Text = "联动报警类型";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grid_htexd_AlarmType);
            this.panel2.Controls.Add(this.tsHTAlarmType);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(840, 528);
            this.panel2.TabIndex = 0;
            // 
            // grid_htexd_AlarmType
            // 
            this.grid_htexd_AlarmType.AllowUserToAddRows = false;
            this.grid_htexd_AlarmType.AllowUserToDeleteRows = false;
            this.grid_htexd_AlarmType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_htexd_AlarmType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cmnHtAlarmType,
            this.cmnHtAlarmTypeName,
            this.cmnHtAlarmMusic,
            this.cmnHtAlarmDstOut,
            this.cmnHtAlarmTimes,
            this.cmnHtAlarmType_Int,
            this.cmnHtAlarmOut_Int});
            this.grid_htexd_AlarmType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_htexd_AlarmType.Location = new System.Drawing.Point(0, 25);
            this.grid_htexd_AlarmType.MultiSelect = false;
            this.grid_htexd_AlarmType.Name = "grid_htexd_AlarmType";
            this.grid_htexd_AlarmType.ReadOnly = true;
            this.grid_htexd_AlarmType.RowTemplate.Height = 23;
            this.grid_htexd_AlarmType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_htexd_AlarmType.Size = new System.Drawing.Size(840, 503);
            this.grid_htexd_AlarmType.TabIndex = 0;
            this.grid_htexd_AlarmType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_htexd_AlarmType_CellDoubleClick);
            // 
            // cmnHtAlarmType
            // 
            this.cmnHtAlarmType.HeaderText = "报警类型";
            this.cmnHtAlarmType.Name = "cmnHtAlarmType";
            this.cmnHtAlarmType.Width = 100;
            // 
            // cmnHtAlarmTypeName
            // 
            this.cmnHtAlarmTypeName.HeaderText = "报警类型名称";
            this.cmnHtAlarmTypeName.Name = "cmnHtAlarmTypeName";
            this.cmnHtAlarmTypeName.Width = 180;
            // 
            // cmnHtAlarmMusic
            // 
            this.cmnHtAlarmMusic.HeaderText = "振铃音乐名称";
            this.cmnHtAlarmMusic.Name = "cmnHtAlarmMusic";
            this.cmnHtAlarmMusic.Width = 160;
            // 
            // cmnHtAlarmDstOut
            // 
            this.cmnHtAlarmDstOut.HeaderText = "目标设备输出口";
            this.cmnHtAlarmDstOut.Name = "cmnHtAlarmDstOut";
            this.cmnHtAlarmDstOut.Width = 130;
            // 
            // cmnHtAlarmTimes
            // 
            this.cmnHtAlarmTimes.HeaderText = "报警时长(s)";
            this.cmnHtAlarmTimes.Name = "cmnHtAlarmTimes";
            this.cmnHtAlarmTimes.Width = 150;
            // 
            // cmnHtAlarmType_Int
            // 
            this.cmnHtAlarmType_Int.HeaderText = "报警类型值";
            this.cmnHtAlarmType_Int.Name = "cmnHtAlarmType_Int";
            this.cmnHtAlarmType_Int.Visible = false;
            this.cmnHtAlarmType_Int.Width = 60;
            // 
            // cmnHtAlarmOut_Int
            // 
            this.cmnHtAlarmOut_Int.HeaderText = "输出口值";
            this.cmnHtAlarmOut_Int.Name = "cmnHtAlarmOut_Int";
            this.cmnHtAlarmOut_Int.Visible = false;
            this.cmnHtAlarmOut_Int.Width = 60;
            // 
            // tsHTAlarmType
            // 
            this.tsHTAlarmType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnhtexdAddAlarm,
            this.tsbtnhtexdUpdAlarm,
            this.tsbtnhtexdDelAlarm,
            this.tsbtnhtexdClearAlarm,
            this.toolStripSeparator1,
            this.tscbxhtexdALarmMode,
            this.tsbtnhtexdCreateType,
            this.toolStripSeparator2});
            this.tsHTAlarmType.Location = new System.Drawing.Point(0, 0);
            this.tsHTAlarmType.Name = "tsHTAlarmType";
            this.tsHTAlarmType.Size = new System.Drawing.Size(840, 25);
            this.tsHTAlarmType.TabIndex = 1;
            this.tsHTAlarmType.Text = "toolStrip1";
            // 
            // tsbtnhtexdAddAlarm
            // 
            this.tsbtnhtexdAddAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnhtexdAddAlarm.Name = "tsbtnhtexdAddAlarm";
            this.tsbtnhtexdAddAlarm.Size = new System.Drawing.Size(36, 22);
            this.tsbtnhtexdAddAlarm.Text = "添加";
            this.tsbtnhtexdAddAlarm.Click += new System.EventHandler(this.tsbtnhtexdAddAlarm_Click);
            // 
            // tsbtnhtexdUpdAlarm
            // 
            this.tsbtnhtexdUpdAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnhtexdUpdAlarm.Name = "tsbtnhtexdUpdAlarm";
            this.tsbtnhtexdUpdAlarm.Size = new System.Drawing.Size(36, 22);
            this.tsbtnhtexdUpdAlarm.Text = "修改";
            this.tsbtnhtexdUpdAlarm.Click += new System.EventHandler(this.tsbtnhtexdUpdAlarm_Click);
            // 
            // tsbtnhtexdDelAlarm
            // 
            this.tsbtnhtexdDelAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnhtexdDelAlarm.Name = "tsbtnhtexdDelAlarm";
            this.tsbtnhtexdDelAlarm.Size = new System.Drawing.Size(36, 22);
            this.tsbtnhtexdDelAlarm.Text = "删除";
            this.tsbtnhtexdDelAlarm.Click += new System.EventHandler(this.tsbtnhtexdDelAlarm_Click);
            // 
            // tsbtnhtexdClearAlarm
            // 
            this.tsbtnhtexdClearAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnhtexdClearAlarm.Name = "tsbtnhtexdClearAlarm";
            this.tsbtnhtexdClearAlarm.Size = new System.Drawing.Size(36, 22);
            this.tsbtnhtexdClearAlarm.Text = "清空";
            this.tsbtnhtexdClearAlarm.Click += new System.EventHandler(this.tsbtnhtexdClearAlarm_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tscbxhtexdALarmMode
            // 
            this.tscbxhtexdALarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbxhtexdALarmMode.Name = "tscbxhtexdALarmMode";
            this.tscbxhtexdALarmMode.Size = new System.Drawing.Size(140, 25);
            // 
            // tsbtnhtexdCreateType
            // 
            this.tsbtnhtexdCreateType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnhtexdCreateType.Name = "tsbtnhtexdCreateType";
            this.tsbtnhtexdCreateType.Size = new System.Drawing.Size(36, 22);
            this.tsbtnhtexdCreateType.Text = "生成";
            this.tsbtnhtexdCreateType.Click += new System.EventHandler(this.tsbtnhtexdCreateType_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnhtexdGetAlarmInfo);
            this.panel1.Controls.Add(this.btnhtexdAalrmSet);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 545);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 40);
            this.panel1.TabIndex = 1;
            // 
            // btnhtexdGetAlarmInfo
            // 
            this.btnhtexdGetAlarmInfo.Location = new System.Drawing.Point(8, 8);
            this.btnhtexdGetAlarmInfo.Name = "btnhtexdGetAlarmInfo";
            this.btnhtexdGetAlarmInfo.Size = new System.Drawing.Size(75, 23);
            this.btnhtexdGetAlarmInfo.TabIndex = 0;
            this.btnhtexdGetAlarmInfo.Text = "读取";
            this.btnhtexdGetAlarmInfo.UseVisualStyleBackColor = true;
            this.btnhtexdGetAlarmInfo.Click += new System.EventHandler(this.btnhtexdGetAlarmInfo_Click);
            // 
            // btnhtexdAalrmSet
            // 
            this.btnhtexdAalrmSet.Location = new System.Drawing.Point(95, 8);
            this.btnhtexdAalrmSet.Name = "btnhtexdAalrmSet";
            this.btnhtexdAalrmSet.Size = new System.Drawing.Size(75, 23);
            this.btnhtexdAalrmSet.TabIndex = 1;
            this.btnhtexdAalrmSet.Text = "设置";
            this.btnhtexdAalrmSet.UseVisualStyleBackColor = true;
            this.btnhtexdAalrmSet.Click += new System.EventHandler(this.btnhtexdAalrmSet_Click);
            // 
            // tpgCheckInfo
            // 
            this.tpgCheckInfo.Location = new System.Drawing.Point(4, 22);
            this.tpgCheckInfo.Name = "tpgCheckInfo";
            this.tpgCheckInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpgCheckInfo.Size = new System.Drawing.Size(852, 594);
            this.tpgCheckInfo.TabIndex = 8;
            this.tpgCheckInfo.Text = "检测信息";
            this.tpgCheckInfo.UseVisualStyleBackColor = true;
            // 
            // tpgPhoneCid
            // 
            this.tpgPhoneCid.Controls.Add(this.gbxcidSet);
            this.tpgPhoneCid.Controls.Add(this.gbxcidControl);
            this.tpgPhoneCid.Controls.Add(this.label20);
            this.tpgPhoneCid.Controls.Add(this.edtcidRemark);
            this.tpgPhoneCid.Location = new System.Drawing.Point(4, 22);
            this.tpgPhoneCid.Name = "tpgPhoneCid";
            this.tpgPhoneCid.Padding = new System.Windows.Forms.Padding(3);
            this.tpgPhoneCid.Size = new System.Drawing.Size(852, 594);
            this.tpgPhoneCid.TabIndex = 9;
            this.tpgPhoneCid.Text = "电话CID";
            this.tpgPhoneCid.UseVisualStyleBackColor = true;
            this.tpgPhoneCid.Enter += new System.EventHandler(this.tpgPhoneCid_Enter);
            this.tpgPhoneCid.Leave += new System.EventHandler(this.tpgPhoneCid_Leave);
            // 
            // gbxcidSet
            // 
            this.gbxcidSet.Controls.Add(this.lblcidNumber1);
            this.gbxcidSet.Controls.Add(this.lblcidPhone1);
            this.gbxcidSet.Controls.Add(this.edtPhoneNum1);
            this.gbxcidSet.Controls.Add(this.lblcidAccount1);
            this.gbxcidSet.Controls.Add(this.edtCidAccount1);
            this.gbxcidSet.Controls.Add(this.edtCidNum1);
            this.gbxcidSet.Controls.Add(this.btnGetNum1);
            this.gbxcidSet.Controls.Add(this.btnSetNum1);
            this.gbxcidSet.Controls.Add(this.lblcidNumber2);
            this.gbxcidSet.Controls.Add(this.lblcidPhone2);
            this.gbxcidSet.Controls.Add(this.edtPhoneNum2);
            this.gbxcidSet.Controls.Add(this.lblcidAccount2);
            this.gbxcidSet.Controls.Add(this.edtCidAccount2);
            this.gbxcidSet.Controls.Add(this.edtCidNum2);
            this.gbxcidSet.Controls.Add(this.btnGetNum2);
            this.gbxcidSet.Controls.Add(this.btnSetNum2);
            this.gbxcidSet.Controls.Add(this.lblcidNumber3);
            this.gbxcidSet.Controls.Add(this.lblcidPhone3);
            this.gbxcidSet.Controls.Add(this.edtPhoneNum3);
            this.gbxcidSet.Controls.Add(this.lblcidAccount3);
            this.gbxcidSet.Controls.Add(this.edtCidAccount3);
            this.gbxcidSet.Controls.Add(this.edtCidNum3);
            this.gbxcidSet.Controls.Add(this.btnGetNum3);
            this.gbxcidSet.Controls.Add(this.btnSetNum3);
            this.gbxcidSet.Location = new System.Drawing.Point(6, 6);
            this.gbxcidSet.Name = "gbxcidSet";
            this.gbxcidSet.Size = new System.Drawing.Size(840, 116);
            this.gbxcidSet.TabIndex = 0;
            this.gbxcidSet.TabStop = false;
            this.gbxcidSet.Text = "号码设置";
            // 
            // lblcidNumber1
            // 
            this.lblcidNumber1.AutoSize = true;
            this.lblcidNumber1.Location = new System.Drawing.Point(12, 26);
            this.lblcidNumber1.Name = "lblcidNumber1";
            this.lblcidNumber1.Size = new System.Drawing.Size(36, 12);
            this.lblcidNumber1.TabIndex = 0;
            this.lblcidNumber1.Text = "主号码";
            // 
            // lblcidPhone1
            // 
            this.lblcidPhone1.AutoSize = true;
            this.lblcidPhone1.Location = new System.Drawing.Point(72, 26);
            this.lblcidPhone1.Name = "lblcidPhone1";
            this.lblcidPhone1.Size = new System.Drawing.Size(60, 12);
            this.lblcidPhone1.TabIndex = 1;
            this.lblcidPhone1.Text = "电话号码：";
            // 
            // edtPhoneNum1
            // 
            this.edtPhoneNum1.Location = new System.Drawing.Point(138, 22);
            this.edtPhoneNum1.Name = "edtPhoneNum1";
            this.edtPhoneNum1.Size = new System.Drawing.Size(140, 21);
            this.edtPhoneNum1.TabIndex = 2;
            // 
            // lblcidAccount1
            // 
            this.lblcidAccount1.AutoSize = true;
            this.lblcidAccount1.Location = new System.Drawing.Point(292, 26);
            this.lblcidAccount1.Name = "lblcidAccount1";
            this.lblcidAccount1.Size = new System.Drawing.Size(102, 12);
            this.lblcidAccount1.TabIndex = 3;
            this.lblcidAccount1.Text = "CID账户/IQ3地址：";
            // 
            // edtCidAccount1
            // 
            this.edtCidAccount1.Location = new System.Drawing.Point(398, 22);
            this.edtCidAccount1.Name = "edtCidAccount1";
            this.edtCidAccount1.Size = new System.Drawing.Size(70, 21);
            this.edtCidAccount1.TabIndex = 4;
            // 
            // edtCidNum1
            // 
            this.edtCidNum1.Location = new System.Drawing.Point(474, 22);
            this.edtCidNum1.Name = "edtCidNum1";
            this.edtCidNum1.Size = new System.Drawing.Size(70, 21);
            this.edtCidNum1.TabIndex = 5;
            // 
            // btnGetNum1
            // 
            this.btnGetNum1.Location = new System.Drawing.Point(560, 21);
            this.btnGetNum1.Name = "btnGetNum1";
            this.btnGetNum1.Size = new System.Drawing.Size(75, 23);
            this.btnGetNum1.TabIndex = 6;
            this.btnGetNum1.Text = "读取";
            this.btnGetNum1.UseVisualStyleBackColor = true;
            this.btnGetNum1.Click += new System.EventHandler(this.btnGetNum1_Click);
            // 
            // btnSetNum1
            // 
            this.btnSetNum1.Location = new System.Drawing.Point(641, 21);
            this.btnSetNum1.Name = "btnSetNum1";
            this.btnSetNum1.Size = new System.Drawing.Size(75, 23);
            this.btnSetNum1.TabIndex = 7;
            this.btnSetNum1.Text = "设置";
            this.btnSetNum1.UseVisualStyleBackColor = true;
            this.btnSetNum1.Click += new System.EventHandler(this.btnSetNum1_Click);
            // 
            // lblcidNumber2
            // 
            this.lblcidNumber2.AutoSize = true;
            this.lblcidNumber2.Location = new System.Drawing.Point(12, 56);
            this.lblcidNumber2.Name = "lblcidNumber2";
            this.lblcidNumber2.Size = new System.Drawing.Size(42, 12);
            this.lblcidNumber2.TabIndex = 8;
            this.lblcidNumber2.Text = "偏号码1";
            // 
            // lblcidPhone2
            // 
            this.lblcidPhone2.AutoSize = true;
            this.lblcidPhone2.Location = new System.Drawing.Point(72, 56);
            this.lblcidPhone2.Name = "lblcidPhone2";
            this.lblcidPhone2.Size = new System.Drawing.Size(60, 12);
            this.lblcidPhone2.TabIndex = 9;
            this.lblcidPhone2.Text = "电话号码：";
            // 
            // edtPhoneNum2
            // 
            this.edtPhoneNum2.Location = new System.Drawing.Point(138, 52);
            this.edtPhoneNum2.Name = "edtPhoneNum2";
            this.edtPhoneNum2.Size = new System.Drawing.Size(140, 21);
            this.edtPhoneNum2.TabIndex = 10;
            // 
            // lblcidAccount2
            // 
            this.lblcidAccount2.AutoSize = true;
            this.lblcidAccount2.Location = new System.Drawing.Point(292, 56);
            this.lblcidAccount2.Name = "lblcidAccount2";
            this.lblcidAccount2.Size = new System.Drawing.Size(102, 12);
            this.lblcidAccount2.TabIndex = 11;
            this.lblcidAccount2.Text = "CID账户/IQ3地址：";
            // 
            // edtCidAccount2
            // 
            this.edtCidAccount2.Location = new System.Drawing.Point(398, 52);
            this.edtCidAccount2.Name = "edtCidAccount2";
            this.edtCidAccount2.Size = new System.Drawing.Size(70, 21);
            this.edtCidAccount2.TabIndex = 12;
            // 
            // edtCidNum2
            // 
            this.edtCidNum2.Location = new System.Drawing.Point(474, 52);
            this.edtCidNum2.Name = "edtCidNum2";
            this.edtCidNum2.Size = new System.Drawing.Size(70, 21);
            this.edtCidNum2.TabIndex = 13;
            // 
            // btnGetNum2
            // 
            this.btnGetNum2.Location = new System.Drawing.Point(560, 51);
            this.btnGetNum2.Name = "btnGetNum2";
            this.btnGetNum2.Size = new System.Drawing.Size(75, 23);
            this.btnGetNum2.TabIndex = 14;
            this.btnGetNum2.Text = "读取";
            this.btnGetNum2.UseVisualStyleBackColor = true;
            this.btnGetNum2.Click += new System.EventHandler(this.btnGetNum2_Click);
            // 
            // btnSetNum2
            // 
            this.btnSetNum2.Location = new System.Drawing.Point(641, 51);
            this.btnSetNum2.Name = "btnSetNum2";
            this.btnSetNum2.Size = new System.Drawing.Size(75, 23);
            this.btnSetNum2.TabIndex = 15;
            this.btnSetNum2.Text = "设置";
            this.btnSetNum2.UseVisualStyleBackColor = true;
            this.btnSetNum2.Click += new System.EventHandler(this.btnSetNum2_Click);
            // 
            // lblcidNumber3
            // 
            this.lblcidNumber3.AutoSize = true;
            this.lblcidNumber3.Location = new System.Drawing.Point(12, 86);
            this.lblcidNumber3.Name = "lblcidNumber3";
            this.lblcidNumber3.Size = new System.Drawing.Size(42, 12);
            this.lblcidNumber3.TabIndex = 16;
            this.lblcidNumber3.Text = "偏号码2";
            // 
            // lblcidPhone3
            // 
            this.lblcidPhone3.AutoSize = true;
            this.lblcidPhone3.Location = new System.Drawing.Point(72, 86);
            this.lblcidPhone3.Name = "lblcidPhone3";
            this.lblcidPhone3.Size = new System.Drawing.Size(60, 12);
            this.lblcidPhone3.TabIndex = 17;
            this.lblcidPhone3.Text = "电话号码：";
            // 
            // edtPhoneNum3
            // 
            this.edtPhoneNum3.Location = new System.Drawing.Point(138, 82);
            this.edtPhoneNum3.Name = "edtPhoneNum3";
            this.edtPhoneNum3.Size = new System.Drawing.Size(140, 21);
            this.edtPhoneNum3.TabIndex = 18;
            // 
            // lblcidAccount3
            // 
            this.lblcidAccount3.AutoSize = true;
            this.lblcidAccount3.Location = new System.Drawing.Point(292, 86);
            this.lblcidAccount3.Name = "lblcidAccount3";
            this.lblcidAccount3.Size = new System.Drawing.Size(102, 12);
            this.lblcidAccount3.TabIndex = 19;
            this.lblcidAccount3.Text = "CID账户/IQ3地址：";
            // 
            // edtCidAccount3
            // 
            this.edtCidAccount3.Location = new System.Drawing.Point(398, 82);
            this.edtCidAccount3.Name = "edtCidAccount3";
            this.edtCidAccount3.Size = new System.Drawing.Size(70, 21);
            this.edtCidAccount3.TabIndex = 20;
            // 
            // edtCidNum3
            // 
            this.edtCidNum3.Location = new System.Drawing.Point(474, 82);
            this.edtCidNum3.Name = "edtCidNum3";
            this.edtCidNum3.Size = new System.Drawing.Size(70, 21);
            this.edtCidNum3.TabIndex = 21;
            // 
            // btnGetNum3
            // 
            this.btnGetNum3.Location = new System.Drawing.Point(560, 81);
            this.btnGetNum3.Name = "btnGetNum3";
            this.btnGetNum3.Size = new System.Drawing.Size(75, 23);
            this.btnGetNum3.TabIndex = 22;
            this.btnGetNum3.Text = "读取";
            this.btnGetNum3.UseVisualStyleBackColor = true;
            this.btnGetNum3.Click += new System.EventHandler(this.btnGetNum3_Click);
            // 
            // btnSetNum3
            // 
            this.btnSetNum3.Location = new System.Drawing.Point(641, 81);
            this.btnSetNum3.Name = "btnSetNum3";
            this.btnSetNum3.Size = new System.Drawing.Size(75, 23);
            this.btnSetNum3.TabIndex = 23;
            this.btnSetNum3.Text = "设置";
            this.btnSetNum3.UseVisualStyleBackColor = true;
            this.btnSetNum3.Click += new System.EventHandler(this.btnSetNum3_Click);
            // 
            // gbxcidControl
            // 
            this.gbxcidControl.Controls.Add(this.lblcidDialMode);
            this.gbxcidControl.Controls.Add(this.cbxCidDialMode);
            this.gbxcidControl.Controls.Add(this.btnGetDialMode);
            this.gbxcidControl.Controls.Add(this.btnSetDialMode);
            this.gbxcidControl.Controls.Add(this.lblcidSta);
            this.gbxcidControl.Controls.Add(this.edtcidSta);
            this.gbxcidControl.Controls.Add(this.lblcidDialCount);
            this.gbxcidControl.Controls.Add(this.numCidDailCount);
            this.gbxcidControl.Controls.Add(this.label16);
            this.gbxcidControl.Controls.Add(this.btnGetDialCount);
            this.gbxcidControl.Controls.Add(this.btnSetDialCount);
            this.gbxcidControl.Controls.Add(this.lblcidWorkSta);
            this.gbxcidControl.Controls.Add(this.edtcidWorkSta);
            this.gbxcidControl.Controls.Add(this.btncidSelSta);
            this.gbxcidControl.Controls.Add(this.btncidStartServer);
            this.gbxcidControl.Controls.Add(this.btncidSendAlarm);
            this.gbxcidControl.Controls.Add(this.btncidRestart);
            this.gbxcidControl.Location = new System.Drawing.Point(6, 128);
            this.gbxcidControl.Name = "gbxcidControl";
            this.gbxcidControl.Size = new System.Drawing.Size(840, 122);
            this.gbxcidControl.TabIndex = 1;
            this.gbxcidControl.TabStop = false;
            this.gbxcidControl.Text = "模块控制";
            // 
            // lblcidDialMode
            // 
            this.lblcidDialMode.AutoSize = true;
            this.lblcidDialMode.Location = new System.Drawing.Point(12, 26);
            this.lblcidDialMode.Name = "lblcidDialMode";
            this.lblcidDialMode.Size = new System.Drawing.Size(60, 12);
            this.lblcidDialMode.TabIndex = 0;
            this.lblcidDialMode.Text = "拨号方式：";
            // 
            // cbxCidDialMode
            // 
            this.cbxCidDialMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCidDialMode.FormattingEnabled = true;
            this.cbxCidDialMode.Items.AddRange(new object[] {
            "音频拨号",
            "脉冲拨号"});
            this.cbxCidDialMode.Location = new System.Drawing.Point(78, 22);
            this.cbxCidDialMode.Name = "cbxCidDialMode";
            this.cbxCidDialMode.Size = new System.Drawing.Size(100, 20);
            this.cbxCidDialMode.TabIndex = 1;
            // 
            // btnGetDialMode
            // 
            this.btnGetDialMode.Location = new System.Drawing.Point(190, 21);
            this.btnGetDialMode.Name = "btnGetDialMode";
            this.btnGetDialMode.Size = new System.Drawing.Size(75, 23);
            this.btnGetDialMode.TabIndex = 2;
            this.btnGetDialMode.Text = "读取";
            this.btnGetDialMode.UseVisualStyleBackColor = true;
            this.btnGetDialMode.Click += new System.EventHandler(this.btnGetDialMode_Click);
            // 
            // btnSetDialMode
            // 
            this.btnSetDialMode.Location = new System.Drawing.Point(271, 21);
            this.btnSetDialMode.Name = "btnSetDialMode";
            this.btnSetDialMode.Size = new System.Drawing.Size(75, 23);
            this.btnSetDialMode.TabIndex = 3;
            this.btnSetDialMode.Text = "设置";
            this.btnSetDialMode.UseVisualStyleBackColor = true;
            this.btnSetDialMode.Click += new System.EventHandler(this.btnSetDialMode_Click);
            // 
            // lblcidSta
            // 
            this.lblcidSta.AutoSize = true;
            this.lblcidSta.Location = new System.Drawing.Point(380, 26);
            this.lblcidSta.Name = "lblcidSta";
            this.lblcidSta.Size = new System.Drawing.Size(60, 12);
            this.lblcidSta.TabIndex = 4;
            this.lblcidSta.Text = "切换状态：";
            // 
            // edtcidSta
            // 
            this.edtcidSta.Location = new System.Drawing.Point(446, 22);
            this.edtcidSta.Name = "edtcidSta";
            this.edtcidSta.ReadOnly = true;
            this.edtcidSta.Size = new System.Drawing.Size(150, 21);
            this.edtcidSta.TabIndex = 5;
            // 
            // lblcidDialCount
            // 
            this.lblcidDialCount.AutoSize = true;
            this.lblcidDialCount.Location = new System.Drawing.Point(12, 56);
            this.lblcidDialCount.Name = "lblcidDialCount";
            this.lblcidDialCount.Size = new System.Drawing.Size(60, 12);
            this.lblcidDialCount.TabIndex = 6;
            this.lblcidDialCount.Text = "拨号次数：";
            // 
            // numCidDailCount
            // 
            this.numCidDailCount.Location = new System.Drawing.Point(78, 52);
            this.numCidDailCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numCidDailCount.Name = "numCidDailCount";
            this.numCidDailCount.Size = new System.Drawing.Size(70, 21);
            this.numCidDailCount.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(152, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(12, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "次";
            // 
            // btnGetDialCount
            // 
            this.btnGetDialCount.Location = new System.Drawing.Point(190, 51);
            this.btnGetDialCount.Name = "btnGetDialCount";
            this.btnGetDialCount.Size = new System.Drawing.Size(75, 23);
            this.btnGetDialCount.TabIndex = 9;
            this.btnGetDialCount.Text = "读取";
            this.btnGetDialCount.UseVisualStyleBackColor = true;
            this.btnGetDialCount.Click += new System.EventHandler(this.btnGetDialCount_Click);
            // 
            // btnSetDialCount
            // 
            this.btnSetDialCount.Location = new System.Drawing.Point(271, 51);
            this.btnSetDialCount.Name = "btnSetDialCount";
            this.btnSetDialCount.Size = new System.Drawing.Size(75, 23);
            this.btnSetDialCount.TabIndex = 10;
            this.btnSetDialCount.Text = "设置";
            this.btnSetDialCount.UseVisualStyleBackColor = true;
            this.btnSetDialCount.Click += new System.EventHandler(this.btnSetDialCount_Click);
            // 
            // lblcidWorkSta
            // 
            this.lblcidWorkSta.AutoSize = true;
            this.lblcidWorkSta.Location = new System.Drawing.Point(380, 56);
            this.lblcidWorkSta.Name = "lblcidWorkSta";
            this.lblcidWorkSta.Size = new System.Drawing.Size(60, 12);
            this.lblcidWorkSta.TabIndex = 11;
            this.lblcidWorkSta.Text = "工作状态：";
            // 
            // edtcidWorkSta
            // 
            this.edtcidWorkSta.Location = new System.Drawing.Point(446, 52);
            this.edtcidWorkSta.Name = "edtcidWorkSta";
            this.edtcidWorkSta.ReadOnly = true;
            this.edtcidWorkSta.Size = new System.Drawing.Size(150, 21);
            this.edtcidWorkSta.TabIndex = 12;
            // 
            // btncidSelSta
            // 
            this.btncidSelSta.Location = new System.Drawing.Point(610, 36);
            this.btncidSelSta.Name = "btncidSelSta";
            this.btncidSelSta.Size = new System.Drawing.Size(75, 23);
            this.btncidSelSta.TabIndex = 13;
            this.btncidSelSta.Text = "查询状态";
            this.btncidSelSta.UseVisualStyleBackColor = true;
            this.btncidSelSta.Click += new System.EventHandler(this.btncidSelSta_Click);
            // 
            // btncidStartServer
            // 
            this.btncidStartServer.Location = new System.Drawing.Point(12, 86);
            this.btncidStartServer.Name = "btncidStartServer";
            this.btncidStartServer.Size = new System.Drawing.Size(100, 23);
            this.btncidStartServer.TabIndex = 14;
            this.btncidStartServer.Text = "开启透明通道";
            this.btncidStartServer.UseVisualStyleBackColor = true;
            this.btncidStartServer.Click += new System.EventHandler(this.btncidStartServer_Click);
            // 
            // btncidSendAlarm
            // 
            this.btncidSendAlarm.Location = new System.Drawing.Point(118, 86);
            this.btncidSendAlarm.Name = "btncidSendAlarm";
            this.btncidSendAlarm.Size = new System.Drawing.Size(90, 23);
            this.btncidSendAlarm.TabIndex = 15;
            this.btncidSendAlarm.Text = "发送报警";
            this.btncidSendAlarm.UseVisualStyleBackColor = true;
            this.btncidSendAlarm.Click += new System.EventHandler(this.btncidSendAlarm_Click);
            // 
            // btncidRestart
            // 
            this.btncidRestart.Location = new System.Drawing.Point(214, 86);
            this.btncidRestart.Name = "btncidRestart";
            this.btncidRestart.Size = new System.Drawing.Size(90, 23);
            this.btncidRestart.TabIndex = 16;
            this.btncidRestart.Text = "重启模块";
            this.btncidRestart.UseVisualStyleBackColor = true;
            this.btncidRestart.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 260);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "说明：";
            // 
            // edtcidRemark
            // 
            this.edtcidRemark.Location = new System.Drawing.Point(6, 278);
            this.edtcidRemark.Name = "edtcidRemark";
            this.edtcidRemark.ReadOnly = true;
            this.edtcidRemark.Size = new System.Drawing.Size(840, 308);
            this.edtcidRemark.TabIndex = 3;
            this.edtcidRemark.Text = "";
            // 
            // tpgSpecial
            // 
            this.tpgSpecial.Controls.Add(this.groupBox1);
            this.tpgSpecial.Location = new System.Drawing.Point(4, 22);
            this.tpgSpecial.Name = "tpgSpecial";
            this.tpgSpecial.Padding = new System.Windows.Forms.Padding(3);
            this.tpgSpecial.Size = new System.Drawing.Size(852, 594);
            this.tpgSpecial.TabIndex = 10;
            this.tpgSpecial.Text = "特殊设置";
            this.tpgSpecial.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnspclLan);
            this.groupBox1.Controls.Add(this.rbtnspclWan);
            this.groupBox1.Controls.Add(this.btnspclGetNetMode);
            this.groupBox1.Controls.Add(this.btnspclSetNetMode);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络模式";
            // 
            // rbtnspclLan
            // 
            this.rbtnspclLan.AutoSize = true;
            this.rbtnspclLan.Location = new System.Drawing.Point(16, 30);
            this.rbtnspclLan.Name = "rbtnspclLan";
            this.rbtnspclLan.Size = new System.Drawing.Size(42, 16);
            this.rbtnspclLan.TabIndex = 0;
            this.rbtnspclLan.TabStop = true;
            this.rbtnspclLan.Text = "内网";
            this.rbtnspclLan.UseVisualStyleBackColor = true;
            // 
            // rbtnspclWan
            // 
            this.rbtnspclWan.AutoSize = true;
            this.rbtnspclWan.Location = new System.Drawing.Point(90, 30);
            this.rbtnspclWan.Name = "rbtnspclWan";
            this.rbtnspclWan.Size = new System.Drawing.Size(42, 16);
            this.rbtnspclWan.TabIndex = 1;
            this.rbtnspclWan.TabStop = true;
            this.rbtnspclWan.Text = "外网";
            this.rbtnspclWan.UseVisualStyleBackColor = true;
            // 
            // btnspclGetNetMode
            // 
            this.btnspclGetNetMode.Location = new System.Drawing.Point(236, 26);
            this.btnspclGetNetMode.Name = "btnspclGetNetMode";
            this.btnspclGetNetMode.Size = new System.Drawing.Size(75, 23);
            this.btnspclGetNetMode.TabIndex = 2;
            this.btnspclGetNetMode.Text = "读取";
            this.btnspclGetNetMode.UseVisualStyleBackColor = true;
            this.btnspclGetNetMode.Click += new System.EventHandler(this.btnspclGetNetMode_Click);
            // 
            // btnspclSetNetMode
            // 
            this.btnspclSetNetMode.Location = new System.Drawing.Point(320, 26);
            this.btnspclSetNetMode.Name = "btnspclSetNetMode";
            this.btnspclSetNetMode.Size = new System.Drawing.Size(75, 23);
            this.btnspclSetNetMode.TabIndex = 3;
            this.btnspclSetNetMode.Text = "设置";
            this.btnspclSetNetMode.UseVisualStyleBackColor = true;
            this.btnspclSetNetMode.Click += new System.EventHandler(this.btnspclSetNetMode_Click);
            // 
            // fdlgOpen
            // 
            this.fdlgOpen.Filter = "位图文件(*.bmp)|*.bmp";
            // 
            // DevSetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 620);
            this.Controls.Add(this.tabSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DevSetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DevSetFrm_FormClosed);
            this.Load += new System.EventHandler(this.DevSetFrm_Load);
            this.tabSet.ResumeLayout(false);
            this.tpBaseInfo.ResumeLayout(false);
            this.grbBase.ResumeLayout(false);
            this.grbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevPrior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlarmTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDevTalkTimes)).EndInit();
            this.grbAV.ResumeLayout(false);
            this.grbAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAvFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvCompress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvCallVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvRingVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAVNatTimeOut)).EndInit();
            this.grbPnl.ResumeLayout(false);
            this.grbPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPnlCount)).EndInit();
            this.tpIOAlarmInfo.ResumeLayout(false);
            this.grbIO.ResumeLayout(false);
            this.grbIO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLateTimes)).EndInit();
            this.grbArm.ResumeLayout(false);
            this.grbArm.PerformLayout();
            this.grpboxAlarm1.ResumeLayout(false);
            this.grpboxAlarm1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs1)).EndInit();
            this.grpboxAlarm2.ResumeLayout(false);
            this.grpboxAlarm2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs2)).EndInit();
            this.grpboxAlarm3.ResumeLayout(false);
            this.grpboxAlarm3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs3)).EndInit();
            this.grpboxAlarm4.ResumeLayout(false);
            this.grpboxAlarm4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayTs4)).EndInit();
            this.tpFuntion.ResumeLayout(false);
            this.grpresume.ResumeLayout(false);
            this.grpresume.PerformLayout();
            this.grprestore.ResumeLayout(false);
            this.grprestore.PerformLayout();
            this.grpUpdate.ResumeLayout(false);
            this.grpUpdate.PerformLayout();
            this.grpUploadIcon.ResumeLayout(false);
            this.grpUploadIcon.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grbNoise.ResumeLayout(false);
            this.grbNoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numnoiseInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnoiseArmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnoiseVolume)).EndInit();
            this.tpgExtendInfo.ResumeLayout(false);
            this.grbExAdOut.ResumeLayout(false);
            this.grbExAdOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRingTimes)).EndInit();
            this.gbxzdexInfo.ResumeLayout(false);
            this.gbxzdexInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZdexGBEnsureTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numzdexRingTime_In)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numzdexRingTime_Out)).EndInit();
            this.pnlzdexAcceptHangup.ResumeLayout(false);
            this.pnlzdexAcceptHangup.PerformLayout();
            this.pnlzdexAcceptMode.ResumeLayout(false);
            this.pnlzdexAcceptMode.PerformLayout();
            this.gbxOutTime.ResumeLayout(false);
            this.gbxOutTime.PerformLayout();
            this.gbx6.ResumeLayout(false);
            this.gbx6.PerformLayout();
            this.gbx8.ResumeLayout(false);
            this.gbx8.PerformLayout();
            this.gbx10.ResumeLayout(false);
            this.gbx10.PerformLayout();
            this.gbx7.ResumeLayout(false);
            this.gbx7.PerformLayout();
            this.gbx9.ResumeLayout(false);
            this.gbx9.PerformLayout();
            this.gbx11.ResumeLayout(false);
            this.gbx11.PerformLayout();
            this.tpgSip.ResumeLayout(false);
            this.gbxSipBase.ResumeLayout(false);
            this.gbxSipBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numsipSvrPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipSkipPerid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipRegPerid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipReregTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numsipReqTimeOut)).EndInit();
            this.tpgNewSip.ResumeLayout(false);
            this.gbxnsipBaseInfo.ResumeLayout(false);
            this.gbxnsipBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipSvrPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipLocalPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipSkipPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipRegPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipReRegTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipReqTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallAcceptTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCalledTimeOut)).EndInit();
            this.gbxnsipCallInfo.ResumeLayout(false);
            this.gbxnsipCallInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort1Res1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort1Res2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort2Res1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort2Res2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort3Res1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numnsipCallPort3Res2)).EndInit();
            this.gbx28181Info.ResumeLayout(false);
            this.gbx28181Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num28181SvrPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181LocalPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181RegPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181HeartPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181RegInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181AlarmLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num28181NtpInterval)).EndInit();
            this.tpgHTExdInfo.ResumeLayout(false);
            this.gbxhtexdInfo.ResumeLayout(false);
            this.gbxhtexdInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdDayInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdRebootStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numhtexdRebootEndTime)).EndInit();
            this.tpghtAlarmInfo.ResumeLayout(false);
            this.gbxHtAlarmInfo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_htexd_AlarmType)).EndInit();
            this.tsHTAlarmType.ResumeLayout(false);
            this.tsHTAlarmType.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tpgCheckInfo.ResumeLayout(false);
            this.tpgPhoneCid.ResumeLayout(false);
            this.tpgPhoneCid.PerformLayout();
            this.gbxcidSet.ResumeLayout(false);
            this.gbxcidSet.PerformLayout();
            this.gbxcidControl.ResumeLayout(false);
            this.gbxcidControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCidDailCount)).EndInit();
            this.tpgSpecial.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
