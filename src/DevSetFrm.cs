/*
 * Declares the fields of DevSetFrm, a Windows Forms dialog class split across partial
 * declarations, so every other part of the class reads and writes these same private fields.
 * Almost every field is a control: one TabControl, its TabPage fields, and the group boxes,
 * labels, buttons, combo boxes, numeric spinners, check boxes, radio buttons and masked, plain and
 * IP-typed text boxes under them. Many of these come in numbered parallel sets. A few fields are
 * not controls: a DataRow, an int, a byte, and references of types PhoneCID_C and TcpServer_CS,
 * all reachable from every method of the class. No logic runs here; reference fields start null
 * and numeric fields start at zero until other code assigns them.
 */
using System.ComponentModel;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using ConfiguteTool.Phone;

namespace ConfiguteTool
{
    public partial class DevSetFrm : Form
    {
        /// <summary>
        /// Explicitly null, which is also a field's default; its type is the System.ComponentModel
        /// container interface, which can own non-visual components such as the ToolTip and
        /// OpenFileDialog declared further down.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The only TabControl field on the form; the TabPage fields such as tpBaseInfo,
        /// tpIOAlarmInfo, tpFuntion, tpgSip and tpgNewSip are separate fields, and a page is shown
        /// only once it is in this control's TabPages collection.
        /// </summary>
        private TabControl tabSet;
        private TabPage tpBaseInfo;
        private GroupBox grbAV;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 while nothing is selected, so any code that maps a
        /// selection from these combo boxes to a value must handle -1 before indexing into Items.
        /// </summary>
        private ComboBox cmbOut2;
        private ComboBox cmbOut1;
        private ComboBox cmbAvResolution;
        private Label lblAVEncode;
        private Label lblAVCallVol;
        private Label lblAVRingVol;
        private Label lblAVCompress;
        private Label lblAVFrame;
        private Label lblAVResolute;
        private Label lblDevDNS;
        private Label lblDevMask;
        private Label lblDevSvrIP;
        private Label lblDevGW;
        private Label lblDevIP;
        private GroupBox grbBase;
        /// <summary>
        /// The Text of a MaskedTextBox depends on its TextMaskFormat, which decides whether
        /// literals and prompt characters are included, and MaskCompleted reports whether every
        /// required position has been filled.
        /// </summary>
        private MaskedTextBox edtDevName;
        private Label lblDevName;
        private Label lblDevID;
        private GroupBox grbPnl;
        private Label lblPnlPatrol;
        private Label lblPnlKind;
        private Label lblPnlUrgent;
        private Label lblPnlAsk;
        private Label lblPnlCall;
        private TabPage tpIOAlarmInfo;
        private Button btnSetIO;
        private GroupBox grbIO;
        private Label lblIOIn4;
        private Label lblIOIn3;
        private Label lblIOIn2;
        private Label lblIOIn1;
        private Label lblDevRank;
        private Label lblDevVdPort;
        /// <summary>
        /// edtAudioPort and edtVidioPort (spelled as declared) are MaskedTextBoxes rather than
        /// NumericUpDowns, so any limit on the port number comes from the mask or from the code
        /// that parses Text, not from a Minimum or Maximum.
        /// </summary>
        private MaskedTextBox edtAudioPort;
        private Label lblDevAdPort;
        private Label lblDevOut2;
        private Label lblDevOut1;
        private Label lblDevUpAddr;
        private MaskedTextBox edtUpperAddr;
        private MaskedTextBox edtVidioPort;
        private ComboBox cmbAvEncode;
        private Label lblPnlCount;
        private Button btnAV;
        private Button btnDevBase;
        private Button btnPnl;
        /// <summary>
        /// NumericUpDown.Value is a decimal bounded by Minimum and Maximum, and assigning a value
        /// outside them throws ArgumentOutOfRangeException; with the default range of 0 to 100,
        /// setting Value to 120 from device data throws instead of clipping.
        /// </summary>
        private NumericUpDown numAvFrame;
        private NumericUpDown numAvRingVol;
        private NumericUpDown numAvCallVol;
        private NumericUpDown numAvCompress;
        private Label lblAVCallVolNote;
        private Label lblAVRingVolNote;
        private Label lblAVCompressNote;
        private Label lblAVFrameNote;
        private Label lblPnlCountNote;
        private NumericUpDown numPnlCount;
        private Label lblPnlBackUp2;
        private Label lblPnlBackUp1;
        private Label lblPnlMainAddr;
        /// <summary>
        /// edtPnlKind is masked text, unlike numPnlCount just above it, so its content reaches code
        /// as a string rather than a bounded number.
        /// </summary>
        private MaskedTextBox edtPnlKind;
        private TabPage tpFuntion;
        private Button btnOtherReset;
        private Button btnOtherRestar;
        private NumericUpDown numLateTimes;
        private Label lblIODelays;
        /// <summary>
        /// cmbIfOut21 to cmbIfOut24 here and cmbIfOut11 to cmbIfOut14 further down are two sets of
        /// four ComboBoxes, declared alongside other four-member sets: cmbInSta1..4,
        /// cmbAlarmMusic1..4, cmbBackAddr1..4 and cmbBtnLink1..4.
        /// </summary>
        private ComboBox cmbIfOut24;
        private ComboBox cmbIfOut23;
        private ComboBox cmbIfOut22;
        private ComboBox cmbIfOut21;
        private Label lblIOLink2;
        private ComboBox cmbBackAddr4;
        private ComboBox cmbBackAddr3;
        private ComboBox cmbBackAddr2;
        private ComboBox cmbBackAddr1;
        private Label lblPnlBackUpNote1;
        private Label lblPnlLink;
        private Label lblPnlKindNote;
        private Label lblDevRankNote;
        private GroupBox grprestore;
        private GroupBox grpresume;
        private Label lblOtherReset;
        private Label lblOtherRestar;
        private NumericUpDown numDevPrior;
        /// <summary>
        /// A ToolTip shows text only for controls registered through its SetToolTip method, and
        /// this single instance can serve any number of controls on the form.
        /// </summary>
        private ToolTip tipDevSet;
        /// <summary>
        /// Five IPTextBox fields in a row (edtDevIP, edtSvrIP, edtDevMask, edtDevDns, edtDevGW);
        /// more fields of the same type appear later in the SIP, nsip, 28181 and NTP groups.
        /// </summary>
        private IPTextBox edtDevIP;
        private IPTextBox edtSvrIP;
        private IPTextBox edtDevMask;
        private IPTextBox edtDevDns;
        private IPTextBox edtDevGW;
        /// <summary>
        /// edtDevID has its own type, IdTextBox, distinct from the IPTextBox fields declared just
        /// above it.
        /// </summary>
        private IdTextBox edtDevID;    
        private ComboBox cmbOutSta1;
        private ComboBox cmbOutSta2;
        private ComboBox cmbMickOut;
        private Label lblIOMickOut;
        private ComboBox cmbUpdate;
        private Label lblDevUpMode;
        private ComboBox cmbRecord;
        private Label lblDevIsRecord;
        private Label lblDevAlarmTimes;
        private Label lblDevMinute;
        private NumericUpDown numAlarmTimes;
        private ComboBox cmbIfOut14;
        private ComboBox cmbAlarmMusic4;
        private ComboBox cmbInSta4;
        private ComboBox cmbIfOut13;
        private ComboBox cmbAlarmMusic3;
        private ComboBox cmbInSta3;
        private ComboBox cmbIfOut12;
        private ComboBox cmbAlarmMusic2;
        private ComboBox cmbInSta2;
        private ComboBox cmbIfOut11;
        private ComboBox cmbAlarmMusic1;
        private ComboBox cmbInSta1;
        private Label lblIOBackAddr;
        private Label lblIOLink1;
        private Label lblIOMusic;
        private Label lblIOSta;
        private Label lblIOSta2;
        private Label lblIOSta1;
        private ComboBox cmbBtnLink4;
        private ComboBox cmbBtnLink3;
        private ComboBox cmbBtnLink2;
        private ComboBox cmbBtnLink1;
        private Label lblPnlLinkNote;

        private GroupBox grbArm;
        /// <summary>
        /// First of four parallel arm sets numbered 1 to 4, declared in the order 1, 4, 3, 2; each
        /// set has ten fields: a group box, edtStime and edtEtime MaskedTextBoxes, a numDelayTs
        /// NumericUpDown, ckbTime and ckbArm CheckBoxes, and four labels including lblArmIn.
        /// </summary>
        private GroupBox grpboxAlarm1;
        private MaskedTextBox edtEtime1;
        private NumericUpDown numDelayTs1;
        /// <summary>
        /// Start and end times are separate MaskedTextBoxes, so a window such as 22:00 to 06:00
        /// arrives as two independent strings; nothing in these declarations requires the start to
        /// come before the end.
        /// </summary>
        private MaskedTextBox edtStime1;
        private CheckBox ckbTime1;
        private CheckBox ckbArm1;
        private Label lblArmDelay1;
        private Label lblioArrow1;
        private Label lblArmDelayS1;
        private Label lblArmIn1;
        private Label lblArmIn4;
        private GroupBox grpboxAlarm4;
        private MaskedTextBox edtEtime4;
        private NumericUpDown numDelayTs4;
        private MaskedTextBox edtStime4;
        private CheckBox ckbTime4;
        private Label lblArmDelay4;
        private Label lblioArrow4;
        private Label lblArmDelayS4;
        private CheckBox ckbArm4;
        private Label lblArmIn3;
        private GroupBox grpboxAlarm3;
        private MaskedTextBox edtEtime3;
        private NumericUpDown numDelayTs3;
        private MaskedTextBox edtStime3;
        private CheckBox ckbTime3;
        private Label lblArmDelay3;
        private Label lblioArrow3;
        private Label lblArmDelayS3;
        private CheckBox ckbArm3;
        private Label lblArmIn2;
        private GroupBox grpboxAlarm2;
        private MaskedTextBox edtEtime2;
        private NumericUpDown numDelayTs2;
        private MaskedTextBox edtStime2;
        private CheckBox ckbTime2;
        private Label lblArmDelay2;
        private Label lblioArrow2;
        private Label lblArmDelayS2;
        private CheckBox ckbArm2;
        private Button btnSetArm;
        private GroupBox grpUpdate;
        private Button btnotherHandUp;
        private Label lblotherHandUpNote;
        private GroupBox grbNoise;
        /// <summary>
        /// numnoiseVolume, numnoiseArmTime and numnoiseInterval are NumericUpDowns, while the two
        /// time fields use the prefix edtnos rather than edtnoise, so a search for "noise" alone
        /// misses edtnosStaTime and edtnosEndTime.
        /// </summary>
        private ComboBox cmbnoiseTime;
        private ComboBox cmbnoiseOnOff;
        private NumericUpDown numnoiseVolume;
        private Label lblNoiseS2;
        private NumericUpDown numnoiseArmTime;
        private Label lblNoiseS3;
        private NumericUpDown numnoiseInterval;
        private Label lblNoiseS1;
        private Label lblnoiseAlarmTime;
        private Label lblnoisePlayTime;
        private Label lblnoiseVol;
        private Label lblnoiseAlarmPick;
        private Label lblnoiseTimeOnOff;
        private Label lblnoiseOnOff;
        private Label lblNoiseM2;
        private Label lblNoiseM1;
        private MaskedTextBox edtnosEndTime;
        private MaskedTextBox edtnosStaTime;
        private Label lblnoiseArrow1;
        private Button btnnoiseSet;
        private GroupBox grpUploadIcon;
        private Label lblUpdHtLogoNote;
        private Button btnUpdHtLogo;
        /// <summary>
        /// OpenFileDialog.ShowDialog returns DialogResult.OK only when the user confirms a file,
        /// and FileName is meaningful only after that result.
        /// </summary>
        private OpenFileDialog fdlgOpen;

        private GroupBox grbExAdOut;
        private ComboBox cmbResetType;
        private Label lblResetType;
        private Button btnAudioOut;
        private Label lblCallOut;
        private Label lblGBOut;
        private Label lblExPnlCount;
        /// <summary>
        /// Uses the prefix cbb rather than the cmb used by the other ComboBoxes in this block.
        /// </summary>
        private ComboBox cbbPanelCount;
        private MaskedTextBox edtCallOut;
        private MaskedTextBox edtGBOut;
        private Label lablCallOutNote;
        /// <summary>
        /// A System.Data row: reading a column by a name its table lacks throws ArgumentException,
        /// and a database null comes back as DBNull.Value rather than null, so a direct cast such
        /// as (string)row[col] fails on it.
        /// </summary>
        private DataRow DevInfoRow;
        /// <summary>
        /// An int field is 0 until assigned, so any method that reads devType before assignment
        /// sees 0.
        /// </summary>
        private int devType;
        private TextBox edtVersion;
        private Label lblDevVer;
        private GroupBox groupBox2;
        /// <summary>
        /// RadioButtons with AutoCheck clear one another only when they share a parent container;
        /// rbtnspclWan and rbtnspclLan further down form a second pair of the same kinds.
        /// </summary>
        private RadioButton rbtnWan;
        private RadioButton rbtnLan;
        private Button btnSetLanWan;
        private Label lblotherSetLanWanNote;
        private NumericUpDown numRingTimes;
        private Label lblRingTimes;
        private Button btnFtpReName;
        private TabPage tpgExtendInfo;
        private TabPage tpgSip;
        /// <summary>
        /// Fields from here through edtsipUserPsw use the sip prefix; the later nsip-prefixed
        /// fields are a separate set of controls, so a value entered in one set is not reflected in
        /// the other.
        /// </summary>
        private GroupBox gbxSipBase;
        private Button btnsipBaseSet;
        private NumericUpDown numsipReqTimeOut;
        private Label lblsipReqTimeOut;
        private NumericUpDown numsipReregTime;
        private Label lblsipReregTime;
        private NumericUpDown numsipRegPerid;
        private Label lblsipRegPeriod;
        private NumericUpDown numsipSkipPerid;
        private Label lblsipSkipPeriod;
        private ComboBox cbxsipIsSkip;
        private Label lblsipIsSkip;
        private TextBox edtsipUser;
        /// <summary>
        /// Converting a NumericUpDown decimal to an integral type throws OverflowException when out
        /// of range even in unchecked code, e.g. (ushort)numsipPort.Value throws for 70000 instead
        /// of wrapping.
        /// </summary>
        private NumericUpDown numsipPort;
        private Label lblsipLocalPort;
        private NumericUpDown numsipSvrPort;
        private ComboBox cbxsipCallProtocol;
        private Label lblSipCallProtocol;
        /// <summary>
        /// The sip server address uses IPTextBox, while edtnsipSvrIP further down is a plain
        /// TextBox, so the two server fields accept input under different rules.
        /// </summary>
        private IPTextBox edtsipSvrIP;
        private Label lblsipSvrPort;
        private Label lblsipUserPsw;
        private Label lblsipSvrIP;
        private Label lblsipUser;
        private ComboBox cbxsipACode;
        private ComboBox cbxsipVCode;
        private Label lblsipVcode;
        private Label lblsipACode;
        private Label lblsipSec4;
        private Label lblsipSec3;
        private Label lblsipSec2;
        private Label lblsipSec1;
        private TextBox edtsipCallID;
        private Label lblsipCallID;
        /// <summary>
        /// Twelve TextBoxes, three each for Call, Ask, Urgent and Patrol, numbered 1 to 3 and
        /// declared from 3 down to 1; they sit beside the four lblPnl labels of the same names.
        /// </summary>
        private TextBox edtPnlPatrol3;
        private TextBox edtPnlUrgent3;
        private TextBox edtPnlAsk3;
        private TextBox edtPnlCall3;
        private TextBox edtPnlPatrol2;
        private TextBox edtPnlUrgent2;
        private TextBox edtPnlAsk2;
        private TextBox edtPnlCall2;
        private TextBox edtPnlPatrol1;
        private TextBox edtPnlUrgent1;
        private TextBox edtPnlAsk1;
        private TextBox edtPnlCall1;
        private TabPage tpgHTExdInfo;
        private TabPage tpgCheckInfo;
        private TextBox edtsipUserPsw;

        private TabPage tpgPhoneCid;
        private GroupBox gbxcidSet;
        /// <summary>
        /// Three numbered CID sets follow, each with phone, account and number TextBoxes
        /// (edtPhoneNum, edtCidAccount, edtCidNum) and its own set and get buttons (btnSetNum,
        /// btnGetNum).
        /// </summary>
        private Label lblcidNumber3;
        private Label lblcidAccount3;
        private TextBox edtCidAccount3;
        private Label lblcidPhone3;
        private Button btnSetNum3;
        private TextBox edtPhoneNum3;
        private Label lblcidNumber2;
        private Label lblcidAccount2;
        private TextBox edtCidAccount2;
        private Label lblcidPhone2;
        private Button btnSetNum2;
        private TextBox edtPhoneNum2;
        private Label lblcidNumber1;
        private Label lblcidAccount1;
        private TextBox edtCidAccount1;
        private Label lblcidPhone1;
        private Button btnSetNum1;
        private TextBox edtPhoneNum1;
        private GroupBox gbxcidControl;
        private Button btncidRestart;
        private Label label16;
        /// <summary>
        /// numCidDailCount is spelled as declared and sits beside set and get buttons for both the
        /// dial count and the dial mode.
        /// </summary>
        private NumericUpDown numCidDailCount;
        private Button btnSetDialCount;
        private Button btnSetDialMode;
        private Label lblcidDialCount;
        private ComboBox cbxCidDialMode;
        private Label lblcidDialMode;
        private Button btnGetDialCount;
        private Button btnGetDialMode;
        private Button btnGetNum3;
        private Button btnGetNum2;
        private Button btnGetNum1;
        private TextBox edtCidNum3;
        private TextBox edtCidNum2;
        private TextBox edtCidNum1;
        private Button btncidStartServer;
        private Button btncidSendAlarm;
        private Button btncidSelSta;
        private Label lblcidSta;
        private TextBox edtcidSta;
        private Label lblcidWorkSta;
        private TextBox edtcidWorkSta;
        private Label label20;
        /// <summary>
        /// A RichTextBox, unlike the plain TextBoxes around it, so its Text can be read without
        /// formatting while its Rtf carries formatting.
        /// </summary>
        private RichTextBox edtcidRemark;
        private TabPage tpgNewSip;
        private GroupBox gbxnsipBaseInfo;
        private TextBox edtnsipLocalPsw;
        private Label lblnsipCallAddr1;
        private Label label21;
        private Label label22;
        private Label label24;
        private Label label25;
        private Button btnnsipBaseSet;
        private NumericUpDown numnsipCallAcceptTimeOut;
        private Label lblnsipCallAcceptTimeOut;
        private NumericUpDown numnsipReRegTime;
        private Label lblnsipReRegTime;
        private NumericUpDown numnsipRegPeriod;
        private Label lblnsipRegPeriod;
        private NumericUpDown numnsipSkipPeriod;
        private Label lblnsipSkipPeriod;
        private Label lblnsipCallAddr2;
        private TextBox edtnsipLocalAccount;
        private NumericUpDown numnsipLocalPort;
        private Label lblnsipLocalPort;
        private NumericUpDown numnsipSvrPort;
        /// <summary>
        /// nsip call targets come in nine sets: bases 1 to 3, each with Res1 and Res2 variants
        /// declared further down; every set is an IPTextBox address, a TextBox account, a
        /// NumericUpDown port and a label, so 3 bases times 3 variants gives 9 of each kind.
        /// </summary>
        private IPTextBox edtnsipCallIP1;
        private Label lblnsipSvrPort;
        private Label lblnsipLocalPsw;
        private Label lblnsipSvrIP;
        private Label lblnsipLocalAccount;
        private GroupBox gbxnsipCallInfo;
        private Label lblnsipCallPort;
        private Label lblnsipCallAddress;
        private NumericUpDown numnsipCallPort3;
        private NumericUpDown numnsipCallPort2;
        private NumericUpDown numnsipCallPort1;
        private Label lblnsipCallAddr3;
        private Label lblnsipCallAccount;
        private TextBox edtnsipCallAccount3;
        private TextBox edtnsipCallAccount2;
        private TextBox edtnsipCallAccount1;
        private ComboBox cbxnsipCallMode;
        private Label lblnsipCallMode;
        private Label label34;
        private NumericUpDown numnsipReqTimeOut;
        private Label lblnsipReqTimeOut;
        private Label label26;
        private NumericUpDown numnsipCalledTimeOut;
        private Label lblnsipCalledTimeOut;
        private IPTextBox edtnsipCallIP3;
        private IPTextBox edtnsipCallIP2;
        /// <summary>
        /// cbxpnlGBLink and cbxpnlCalledLink, declared much later, are two separate ComboBoxes,
        /// each with its own prompt label.
        /// </summary>
        private ComboBox cbxpnlGBLink;
        private Label lblpnlGBLink;
        private Label lblpnlGBLinkPrompt;
        private NumericUpDown numDevTalkTimes;
        private Label lblDevTalkTimesM;
        private Label lblDevTalkTimes;
        private ComboBox cbxDevMode;
        private Label lblDevMode;
        private GroupBox gbxOutTime;
        private GroupBox gbx11;
        /// <summary>
        /// Six start and end MaskedTextBox pairs carry the suffixes 1, 2, 12, 13, 22 and 23,
        /// declared together with the group boxes gbx6 to gbx11 and the two link-mode ComboBoxes
        /// cbxOutTimeLinkMode1 and cbxOutTimeLinkMode2.
        /// </summary>
        private MaskedTextBox edtOutTimeEndTime23;
        private MaskedTextBox edtOutTimeStartTime23;
        private Label label13;
        private GroupBox gbx9;
        private MaskedTextBox edtOutTimeEndTime22;
        private MaskedTextBox edtOutTimeStartTime22;
        private Label label7;
        private GroupBox gbx10;
        private MaskedTextBox edtOutTimeEndTime13;
        private MaskedTextBox edtOutTimeStartTime13;
        private Label label18;
        private GroupBox gbx8;
        private MaskedTextBox edtOutTimeEndTime12;
        private MaskedTextBox edtOutTimeStartTime12;
        private Label label10;
        private ComboBox cbxOutTimeLinkMode1;
        private ComboBox cbxOutTimeLinkMode2;
        private Button btnExd2OutSet;
        private Label lblOutTime2;
        private GroupBox gbx7;
        private MaskedTextBox edtOutTimeEndTime2;
        private MaskedTextBox edtOutTimeStartTime2;
        private Label label17;
        private Label lblOutTime1;
        private GroupBox gbx6;
        private MaskedTextBox edtOutTimeEndTime1;
        private MaskedTextBox edtOutTimeStartTime1;
        private Label label23;
        private GroupBox gbxzdexInfo;
        /// <summary>
        /// numzdexRingTime_In here and numzdexRingTime_Out further down are independent spinners,
        /// each bounded by its own Minimum and Maximum.
        /// </summary>
        private NumericUpDown numzdexRingTime_In;
        private ComboBox cbxzdexAcceptHangUpType;
        private ComboBox cbxzdExTalkPri;
        private NumericUpDown numZdexGBEnsureTime;
        private ComboBox cbxzdexGBEnsure;
        private Label lblzdexRingTime_In;
        private Label lblzdexAcceptHangUpType;
        private Label lblzdExTalkPri;
        private Label lblZdexGBEnsureTime;
        private Label lblzdexGBEnsure;
        private Button btnzdexSetInfo;
        private Button btnzdexGetInfo;
        /// <summary>
        /// Two numbered sets of three CheckBoxes (ckxzdexAccept, ckxzdexHangUp_Ring,
        /// ckxzdexHangUp_Calling with suffixes 1 and 2), plus four unnumbered ones declared later:
        /// ckxzdexCallInAccept, ckxzdexGBedHangUP, ckxzdexCallOutHangUP and ckxzdexCallInHangUP.
        /// </summary>
        private CheckBox ckxzdexHangUp_Calling2;
        private CheckBox ckxzdexHangUp_Ring2;
        private CheckBox ckxzdexAccept2;
        private CheckBox ckxzdexHangUp_Calling1;
        private CheckBox ckxzdexHangUp_Ring1;
        private CheckBox ckxzdexAccept1;
        private Label lblzdexAskBtn;
        private Label lblzdexCallBtn;
        private Label lblzdexGbEnsurePrompt;
        private Label label1;
        private Label label3;
        private Panel pnlzdexAcceptMode;
        private ComboBox cbxzdexFtp;
        private Label lblzdexFtp;
        private GroupBox gbxhtexdInfo;
        private Label lblhtexdRebootDay;
        private Button btnhtexdInfoSet;
        private Label label6;
        private Label lblhtexdRebootTime;
        /// <summary>
        /// The reboot start and end values are NumericUpDowns rather than masked time text,
        /// declared together with a third spinner, numhtexdDayInterval.
        /// </summary>
        private NumericUpDown numhtexdRebootEndTime;
        private NumericUpDown numhtexdRebootStartTime;
        private NumericUpDown numhtexdDayInterval;
        private Button btnhtexdInfoRead;
        private Label lblhtexdRebootTimePro;
        private Label lblhtexdRebootIntevalPro;
        private TabPage tpghtAlarmInfo;
        private GroupBox gbxHtAlarmInfo;
        private Panel panel2;
        /// <summary>
        /// DataGridView with seven declared text columns; its cell values are objects, so reading
        /// the cmnHtAlarmType_Int or cmnHtAlarmOut_Int cells needs a conversion, and when
        /// AllowUserToAddRows is true the trailing new-row placeholder has null cells.
        /// </summary>
        private DataGridView grid_htexd_AlarmType;
        private DataGridViewTextBoxColumn cmnHtAlarmType;
        private DataGridViewTextBoxColumn cmnHtAlarmTypeName;
        private DataGridViewTextBoxColumn cmnHtAlarmMusic;
        private DataGridViewTextBoxColumn cmnHtAlarmDstOut;
        private DataGridViewTextBoxColumn cmnHtAlarmTimes;
        private DataGridViewTextBoxColumn cmnHtAlarmType_Int;
        private DataGridViewTextBoxColumn cmnHtAlarmOut_Int;
        /// <summary>
        /// This tool strip holds add, update, delete, clear and create buttons, two separators and
        /// the tscbxhtexdALarmMode combo box.
        /// </summary>
        private ToolStrip tsHTAlarmType;
        private ToolStripButton tsbtnhtexdAddAlarm;
        private ToolStripButton tsbtnhtexdUpdAlarm;
        private ToolStripButton tsbtnhtexdDelAlarm;
        private ToolStripButton tsbtnhtexdClearAlarm;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox tscbxhtexdALarmMode;
        private ToolStripButton tsbtnhtexdCreateType;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panel1;
        private Button btnhtexdGetAlarmInfo;
        private Button btnhtexdAalrmSet;
        private CheckBox ckxzdexCallInAccept;
        private CheckBox ckxzdexGBedHangUP;
        private CheckBox ckxzdexCallOutHangUP;
        private CheckBox ckxzdexCallInHangUP;
        private Panel pnlzdexAcceptHangup;
        private Label label2;
        private Label lblzdexRingTime_Out;
        private NumericUpDown numzdexRingTime_Out;
        private ComboBox cbxhtexdPriorityAccept;
        private Label lblhtexdPriorityAccept;
        private ComboBox cmbDhcp;
        private Label lblDevDhcp;
        /// <summary>
        /// 28181-prefixed fields cover user, server, domain, registration, heartbeat, alarm and NTP
        /// settings; the server and NTP addresses are IPTextBoxes, while IDs, domain, user name and
        /// password are plain TextBoxes.
        /// </summary>
        private GroupBox gbx28181Info;
        private TextBox edt28181UserID;
        private Label lbl28181UserID;
        private TextBox edt28181Domain;
        private TextBox edt28181SvrID;
        private Label lbl28181Domain;
        private Label lbl28181SvrID;
        private IPTextBox edt28181SvrIP;
        private Label lbl28181VideoID;
        private Label lbl28181AlarmMode;
        private TextBox edt28181UserPsw;
        private Label label11;
        private Label label12;
        private Label label14;
        private Label label15;
        private NumericUpDown num28181AlarmLevel;
        private Label lbl28181AlarmLevel;
        private NumericUpDown num28181RegInterval;
        private Label lbl28181RegPeriod;
        private NumericUpDown num28181RegPeriod;
        private Label lbl28181RegInterval;
        private NumericUpDown num28181HeartPeriod;
        private Label lbl28181HeartPeriod;
        private TextBox edt28181UserName;
        private NumericUpDown num28181LocalPort;
        private Label lbl28181LocalPort;
        private NumericUpDown num28181SvrPort;
        private Label lbl28181SvrPort;
        private Label lbl28181UserPsw;
        private Label lbl28181SvrIP;
        private Label lbl28181UserName;
        private Label lbl28181NtpMode;
        private NumericUpDown num28181NtpInterval;
        private Label lbl28181NtpInterval;
        private IPTextBox edt28181NtpSvrIP;
        private Label lbl28181NtpAddr;
        private ComboBox cbx28181NtpMode;
        private ComboBox cbx28181AlarmMode;
        private TextBox edt28181VideoID;
        private TextBox edtnsipSvrIP;
        private NumericUpDown numAVNatTimeOut;
        private Label lblAVNatTimeOut;
        private TabPage tpgSpecial;
        private GroupBox groupBox1;
        private Button btnspclSetNetMode;
        private RadioButton rbtnspclWan;
        private RadioButton rbtnspclLan;
        private Button btnspclGetNetMode;
        private Label lblpnlCalledLinkPrompt;
        private ComboBox cbxpnlCalledLink;
        private Label label5;
        private IPTextBox edtnsipCallIP3Res2;
        private TextBox edtnsipCallAccount3Res2;
        private IPTextBox edtnsipCallIP3Res1;
        private TextBox edtnsipCallAccount3Res1;
        private NumericUpDown numnsipCallPort3Res2;
        private NumericUpDown numnsipCallPort3Res1;
        private Label lblnsipCallAddr3Res1;
        private Label lblnsipCallAddr3Res2;
        private IPTextBox edtnsipCallIP2Res2;
        private TextBox edtnsipCallAccount2Res2;
        private NumericUpDown numnsipCallPort2Res2;
        private Label lblnsipCallAddr2Res2;
        private IPTextBox edtnsipCallIP2Res1;
        private TextBox edtnsipCallAccount2Res1;
        private NumericUpDown numnsipCallPort2Res1;
        private Label lblnsipCallAddr2Res1;
        private IPTextBox edtnsipCallIP1Res2;
        private TextBox edtnsipCallAccount1Res2;
        private NumericUpDown numnsipCallPort1Res2;
        private Label lblnsipCallAddr1Res2;
        private IPTextBox edtnsipCallIP1Res1;
        private TextBox edtnsipCallAccount1Res1;
        private NumericUpDown numnsipCallPort1Res1;
        private Label lblnsipCallAddr1Res1;
        private Label lblIOTamperPrompt;
        private ComboBox cmbIOTamper;
        private Label lblIOTamper;
        private TextBox edtnsipUserName;
        private Label lblnsipUserName;
        /// <summary>
        /// Uses the prefix chbx rather than ckb or ckx, although it is a CheckBox like them.
        /// </summary>
        private CheckBox chbxsipDomain;
        /// <summary>
        /// Reference field, null until some method assigns it, so any use before that throws
        /// NullReferenceException.
        /// </summary>
        private PhoneCID_C phoneCID_c;
        /// <summary>
        /// A byte holds 0 to 255; scanType + 1 has type int, so storing the result back needs a
        /// cast, and in unchecked code (byte)256 wraps to 0.
        /// </summary>
        private byte scanType;
        /// <summary>
        /// Null until assigned, like phoneCID_c; both references are reachable from every method of
        /// the partial class.
        /// </summary>
        private TcpServer_CS transparentServer_c;
    }
}
