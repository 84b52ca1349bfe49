/*
 * Finds devices on the network, lists them in a grid and pushes network settings back to one of
 * them. A scan goes out by UDP multicast or by TCP to one address; multicast replies reach
 * proRecvData from the listener started in InitMultiSvr and are queued, and a worker thread hands
 * each to proScanData. That method picks a struct layout by exact byte length and, through Invoke
 * on the UI thread, adds one row to the DeviceInfo table bound to dgvDevInfo. Clicking a row fills
 * the forced-setting fields and records its DevType, which decides whether the terminal or the
 * relay set command is sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ConfiguteTool.Language;

namespace ConfiguteTool
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Path of the default Access file beside the executable. newDBFile sets it back to this
        /// file, and dbFileSave points it at the file the user saved to.
        /// </summary>
        private string dbPath = Application.StartupPath + "\\ScanInfoDB.mdb";

        /// <summary>
        /// Unbound client that the shown code only sends on: scan and set commands go out through
        /// it, while replies arrive through multiSvr and the proRecvData callback.
        /// </summary>
        private UdpClient udpClient = new UdpClient();
        private CommonFun comFun = new CommonFun();
        private DeviceStruct devStru = new DeviceStruct();

        //多播和tcp端口
        private IPAddress multiIP = IPAddress.Parse(Properties.Settings.Default.ScanGroupIP);
        /// <summary>
        /// Holds the "DeviceInfo" table that dgvDevInfo is bound to. GridBind, openDBFile and
        /// dbFileSave clear and refill it from a database; AddGrid_HT, UpdRow_AllInfo_ZD and
        /// AddRelayInfoToGrid add scanned rows to it.
        /// </summary>
        private DataSet dataDS = new DataSet();//数据表对象
        /// <summary>
        /// UDP port used both as the destination of multicast scan and set commands and as the port
        /// the CUDMultiServer listener is created on.
        /// </summary>
        private int multiPort = 3550;
        /// <summary>
        /// Current database connection. ConnectDB closes the previous one before replacing it, and
        /// every adapter built here (GridBind, openDBFile, dbFileSave) uses whichever connection is
        /// current at that moment.
        /// </summary>
        private System.Data.OleDb.OleDbConnection dataCon;//数据库连接
        /// <summary>
        /// Adapter for "select * from DeviceInfo" on the current connection. It is rebuilt by
        /// GridBind, openDBFile and dbFileSave, and saveDBFile and SaveScanDB attach a command
        /// builder to it before calling Update.
        /// </summary>
        System.Data.OleDb.OleDbDataAdapter dbADP;//适配器
        System.Data.OleDb.OleDbCommandBuilder dbBuild;//命令创建对象

        /// <summary>
        /// True while the grid's rows are not tied to a user-chosen file, so saveDBFile asks for a
        /// new file through dbFileSave. A scan sets it back to true; opening a file or saving as a
        /// new one sets it to false.
        /// </summary>
        private bool isNewDBFile = true;

        private Thread receiveInfoThd;//接收设置信息的线程

        /// <summary>
        /// Table row passed to DevSetFrm on double-click. Because it comes from Select on dataDS,
        /// the dialog gets the live row, not a detached copy of its values.
        /// </summary>
        private DataRow dtRow;//选中行的对象

        //提示消息
        public List<string> promptStrList;

        /// <summary>
        /// Guards list_RecvData and keeps each Add plus Set in proRecvData from interleaving with
        /// the worker's empty check plus Reset. It is static, so all instances of the form share
        /// it.
        /// </summary>
        private static object locker_RecvData = new object();
        /// <summary>
        /// FIFO of raw reply packets. The listener thread appends through proRecvData and the
        /// single worker in proRecvData_Thd takes from the front.
        /// </summary>
        List<byte[]> list_RecvData = new List<byte[]>();

        /// <summary>
        /// DevType of the row last clicked, read from grid cell 9. btnEnforce_Click sends the
        /// terminal command for 1 and the relay command for 4; rows from AddGrid_HT carry 2, for
        /// which nothing is sent.
        /// </summary>
        int iCurRowDevType = 0;//当前选择的DevType类型

        /// <summary>
        /// 代理函数
        /// </summary>
        /// <param name="devInfo"></param>
        /// <param name="pnlInfo"></param>
        /// <param name="avInfo"></param>
        /// <param name="ioInfo"></param>
        private delegate void DelAddGrid_ZD(DeviceStruct.DEVICEINFO_T devInfo, DeviceStruct.KEYINFO_T pnlInfo,
            DeviceStruct.AVINFO_T avInfo, DeviceStruct.STINFO_T ioInfo, DeviceStruct.ALARM_TIME_T[] alarmInfo, DeviceStruct.ALARM_NOISE_T NoiseInfo,
            DeviceStruct.ADDITIONAL_INFO_T ExdInfo, DeviceStruct.OUTLINK_TIME_T[] OutTimeInfo, DeviceStruct.SIP_BASEINFO_T SipBaseInfo);

        /// <summary>
        /// Delegates used with Control.Invoke so that proScanData, running on the worker thread,
        /// can have the row-building methods run on the UI thread that owns the bound table.
        /// </summary>
        private delegate void DelAddGrid_RELAY(DeviceStruct.RELAY_BASEINFO_OP relayBaseInfo);

        private delegate void DelAddGrid_HT(DeviceStruct.DEVICEINFO_T devBaseInfo, DeviceStruct.HT_EXTEND_INFO_OLD_T devExdInfo);

        private delegate void Del_UpdRow_AllInfo_ZD(DeviceStruct.ZD_INFO_ALL AllInfo);

        private delegate void DelShowMsgBox(string strMsg);
        /// <summary>
        /// Multicast listener created and started in InitMultiSvr and stopped in formCloseFun.
        /// </summary>
        private CUDMultiServer multiSvr;
        /// <summary>
        /// History helper created in MainFrm_Load after formLoadFun, so it is null until then; each
        /// call on it in this form checks for null first.
        /// </summary>
        private MainFrmClass.HistoryDevice history_CS;
        private Thread thd_ProRecvData;
        /// <summary>
        /// Manual-reset event that proRecvData sets when a packet is queued. The worker resets it
        /// only after finding the queue empty, so one Set can cover several packets.
        /// </summary>
        private ManualResetEvent cmdWaiter;
        /// <summary>
        /// Selects which new-style SIP block UpdRow_AllInfo_ZD writes: proScanData sets 0 at the
        /// start of each packet, 1 for the NEWSIP layouts and 2 for the NEWSIP_EXD layout.
        /// UpdRow_SipNewInfo and UpdRow_SipNewInfo_Exd read it while the synchronous Invoke for
        /// that packet is running.
        /// </summary>
        int m_sipinfotype = 0;

        /// <summary>
        /// Only builds the designer controls; language, database, worker thread and listener are
        /// all set up later in MainFrm_Load.
        /// </summary>
        public MainFrm()
        {
            InitializeComponent();
        }
        #region 窗体加载
        /// <summary>
        /// The order matters: InitLang fills promptStrList before formLoadFun, because GridBind
        /// inside it reads header texts from promptStrList[17] to [25]. HistoryDevice is created
        /// last so it receives the connection that newDBFile has just opened.
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {
            InitLang();
            formLoadFun();

            history_CS = new MainFrmClass.HistoryDevice(gridDevInfoHistory, dataCon, this);
            history_CS.Init();
        }
        #endregion
        #region 窗体关闭时退出该程序
        /// <summary>
        /// Runs formCloseFun so that the listener stops before the form is gone.
        /// </summary>
        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            formCloseFun();
        }
        #endregion
        #region 扫描终端数据显示到列表
        /// <summary>
        /// Setting SelectedIndex to 0 raises cmbScanWay_SelectedIndexChanged, which hides the
        /// scan-IP box for the multicast mode. The worker is started before the listener so that
        /// cmdWaiter exists before the first callback into proRecvData calls Set on it.
        /// </summary>
        private void formLoadFun()
        {
            cmbScanWay.SelectedIndex = 0;
            newDBFile();
            startProRecvDataThd();

            InitMultiSvr();

            // promptStrList[0] becomes the grid's tooltip; the built-in text is used only when no
            // prompt list was loaded.
            if (promptStrList != null)
            {
                tipMain.SetToolTip(dgvDevInfo, promptStrList[0]);
            }
            else
            {
                tipMain.SetToolTip(dgvDevInfo, "双击列表行获取该设备信息，单机列表赋值给“强制配置”窗口！");
            }
        }

        #endregion
        #region 窗体关闭函数
        /// <summary>
        /// Stops the listener and tells the history helper to exit. The worker loop runs on a
        /// thread-pool thread, which is a background thread, so it does not keep the process alive.
        /// </summary>
        private void formCloseFun()
        {

            if (multiSvr != null)
            {
                multiSvr.Stop();
            }
            if (history_CS != null)
            {
                history_CS.ExitCS();
            }
        }
        #endregion
        #region 窗体初始化
        /// <summary>
        /// The empty list is replaced by the result of GetPromptList, so promptStrList holds
        /// whatever that call returns for the language read from the configuration. The combo items
        /// and then the control names are localised afterwards.
        /// </summary>
        private void InitLang()
        {
            promptStrList = new List<string>();

            string defaultLang = Language.Language.ReadDefaultLanguage();
            promptStrList = Language.Language.GetPromptList(defaultLang, this.Name);
            initLang_cbx(defaultLang);
            Language.Language.getNames(this, defaultLang);

        }
        /// <summary>
        /// Loads Prompt_&lt;lang&gt;.xml from the Language folder, or Prompt_Default.xml when that
        /// file does not exist, and fills the cmbScanWay items from the section named after this
        /// form.
        /// </summary>
        private void initLang_cbx(string lang)
        {
            string path = Application.StartupPath + @"\Language\Prompt_" + lang + ".xml";
            if (!System.IO.File.Exists(path))
            {
                path = Application.StartupPath + @"\Language\Prompt_Default.xml";
            }
            // The XML is read fully into the document before the reader is closed, so
            // GetComBoxItemList works on the in-memory document.
            XmlReader reader = new XmlTextReader(path);
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            Language.Language.GetComBoxItemList(doc, this.Name, "cmbScanWay", cmbScanWay);
            reader.Close();
        }

        private void LoadLang()
        {
            try
            {
                String key = "DefaultLanguage";

                CommonFun.GetDefaultLang(Application.StartupPath + @"/Language/LanguageConfig.xml", key);
            }
            catch
            {
                return;
            }
            if (CommonFun.lang != "")
            {
                try
                {
                    Hashtable list = CommonFun.XmlToHashtable(Application.StartupPath + @"/Language/" + CommonFun.lang + ".xml", "MainFrm");
                    CommonFun.SetControlText(list, this.Controls);

                    CommonFun.GetCombos(this.Controls, Application.StartupPath + @"/Language/" + CommonFun.lang + ".xml", "MainFrm");
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 数据库操作
        /// <summary>
        /// 链接数据库
        /// </summary>
        /// <param name="connectStr">链接数据库URL</param>
        public void ConnectDB(string connectStr)
        {
            // Each call closes the old connection first, so adapters built on it stop working. If
            // opening the new one fails, a message (promptStrList[8] or the built-in text) is
            // shown and the method returns normally.
            if (dataCon != null)
            {
                dataCon.Close();
            }
            // The new connection object is stored before Open is tried.
            dataCon = new OleDbConnection(connectStr);
            try
            {
                dataCon.Open();
            }
            catch
            {
                if (promptStrList != null)
                {
                    MessageBox.Show(promptStrList[8]);
                }
                else
                {
                    MessageBox.Show("数据库连接失败！");
                }
            }
        }

        /// <summary>
        /// 新建数据库
        /// </summary>
        public void newDBFile()
        {
            // Always reconnects to the default ScanInfoDB.mdb and deletes every DeviceInfo row in
            // it, so each start shows an empty grid. dbFileSave later copies this emptied file as
            // the template for new files.
            dbPath = Application.StartupPath + @"\ScanInfoDB.mdb";
            string connectStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath;
            ConnectDB(connectStr);

            // The delete runs on the file itself, not only on dataDS; rows kept in the default
            // database do not survive a restart.
            OleDbCommand delCom = new OleDbCommand("delete * from DeviceInfo", dataCon);
            delCom.ExecuteNonQuery();
            GridBind();
        }
        /// <summary>
        /// 更新数据库
        /// </summary>
        public void updNewDB(string savepath)
        {
            // Writes the rows of dataDS into the DeviceInfo table of the file at savepath. The
            // command builder derives insert, update and delete commands from the select, so rows
            // still in the Added state, such as freshly scanned ones, become inserts.
            string connectStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + savepath;
            OleDbConnection tmpCon = new OleDbConnection(connectStr);
            tmpCon.Open();
            try
            {
                OleDbDataAdapter tmpADP = new OleDbDataAdapter("select * from DeviceInfo", tmpCon);//适配器
                OleDbCommandBuilder tmpBuild = new OleDbCommandBuilder(tmpADP);
                // The temporary connection is closed in the finally block whether or not Update
                // throws.
                tmpADP.Update(dataDS, "DeviceInfo");
            }
            finally
            {
                tmpCon.Close();
            }
        }
        /// <summary>
        /// 打开数据库文件
        /// </summary>
        public void openDBFile()
        {
            // Lets the user pick an .mdb file, reconnects to it and refills dataDS with its
            // DeviceInfo rows; the grid shows them because it is already bound to that table.
            openFileDlg.Filter = "Access数据库(.mdb)|*.mdb|所有文件|*.*";
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDlg.FileName;
                // The default database is refused, since newDBFile empties it on each start and it
                // serves as the template for new files.
                if (filename == Application.StartupPath + @"\ScanInfoDB.mdb")
                {
                    MessageBox.Show("该数据库是默认数据库，不能打开！");
                    return;
                }
                // From here on saveDBFile updates this file in place instead of asking for a new
                // one.
                isNewDBFile = false;
                string connectStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename;
                ConnectDB(connectStr);
                // The adapter is rebuilt without a command builder; saveDBFile attaches one before
                // calling Update.
                dbADP = new OleDbDataAdapter("select * from DeviceInfo", dataCon);//适配器
                dataDS.Clear();
                dbADP.Fill(dataDS, "DeviceInfo");
            }
        }
        /// <summary>
        /// 保存操作
        /// </summary>
        public void saveDBFile()
        {
            // Saves the grid's rows either back into the opened or previously saved file, or into
            // a new file through dbFileSave. Rows.Count counts only data rows because
            // AllowUserToAddRows is false, so a grid with one device gives 1 and the no-data
            // message is shown.
            saveDlg.DefaultExt = ".mdb";
            saveDlg.Filter = "Access2003数据库文件(.mdb)|*.mdb";
            // At least two rows are needed to go on saving.
            if (dgvDevInfo.Rows.Count > 1)
            {
                // Update needs insert, update and delete commands, which the command builder
                // generates from the adapter's select. Success and failure are only reported by
                // message box.
                if (!isNewDBFile)
                {
                    try
                    {
                        dbBuild = new OleDbCommandBuilder(dbADP);
                        dbADP.Update(dataDS, "DeviceInfo");
                        MessageBox.Show("保存成功！");
                    }
                    catch
                    {
                        MessageBox.Show("保存失败");
                    }
                }
                // This check is separate from the first branch, but that branch never changes
                // isNewDBFile, so at most one of the two runs.
                if (isNewDBFile)
                {
                    dbFileSave();
                }
            }
            else
            {
                MessageBox.Show("无数据，不能保存！");
            }
        }
        /// <summary>
        /// 保存为新的数据库文件
        /// </summary>
        public void dbFileSave()
        {
            // Creates a new file by copying the default database, writes dataDS into it with
            // updNewDB, then reconnects and refills so that later saves update this file through
            // saveDBFile.
            saveDlg.DefaultExt = ".mdb";
            saveDlg.Filter = "Access2003数据库文件(.mdb)|*.mdb";
            // 新文件总由默认数据库复制而来：dbPath 在另存后指向上次保存的文件，复制它会把其中的旧设备带进新文件
            string SourceFile = Application.StartupPath + @"\ScanInfoDB.mdb";
            // Nothing happens if the dialog is cancelled.
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                string destName = saveDlg.FileName;
                try
                {

                    // The copy overwrites an existing file of the same name.
                    System.IO.File.Copy(SourceFile, destName, true);
                    isNewDBFile = false;
                    dbPath = destName;
                    // Rows are written before reconnecting, because updNewDB opens its own
                    // connection to the path and does not use dataCon.
                    updNewDB(dbPath);
                    string connectStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath;
                    // After the reconnect, dataDS is refilled from the new file, so the grid shows
                    // what was actually stored there.
                    ConnectDB(connectStr);
                    dbADP = new OleDbDataAdapter("select * from DeviceInfo", dataCon);//适配器
                    dataDS.Clear();
                    dbADP.Fill(dataDS, "DeviceInfo");
                    MessageBox.Show("保存成功！");
                }
                catch
                {
                    MessageBox.Show("保存失败");
                }
            }
        }
        #endregion
        #region 数据显示到grid
        /// <summary>
        /// 数据显示到grid
        /// </summary>
        public void GridBind()
        {
            // Refills dataDS from the current connection and binds dgvDevInfo to its DeviceInfo
            // table. promptStrList must hold at least 26 entries here, since header texts come
            // from indexes 17 to 25.
            dbADP = new OleDbDataAdapter("select * from DeviceInfo", dataCon);
            dataDS.Clear();
            dbADP.Fill(dataDS, "DeviceInfo");
            // With automatic columns off, only the twelve designer columns appear, and each is
            // tied by index to one table column below.
            dgvDevInfo.AutoGenerateColumns = false;

            // Columns are addressed by position, so this order must match the designer's AddRange
            // order, from cmnID through clmTalkDhcp.
            dgvDevInfo.Columns[0].HeaderText = promptStrList[17];
            dgvDevInfo.Columns[1].HeaderText = promptStrList[18];
            dgvDevInfo.Columns[2].HeaderText = promptStrList[19];
            dgvDevInfo.Columns[3].HeaderText = promptStrList[20];
            dgvDevInfo.Columns[4].HeaderText = promptStrList[21];
            dgvDevInfo.Columns[5].HeaderText = promptStrList[22];
            dgvDevInfo.Columns[6].HeaderText = promptStrList[23];
            dgvDevInfo.Columns[7].HeaderText = promptStrList[24];
            dgvDevInfo.Columns[8].HeaderText = promptStrList[25];
            // The DevType and DHCP headers use fixed text rather than prompts.
            dgvDevInfo.Columns[9].HeaderText = "DevType";
            dgvDevInfo.Columns[10].HeaderText = "DHCP";

            // Looking each name up in the table's columns makes a missing column throw here
            // instead of binding silently to nothing.
            dgvDevInfo.Columns[0].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevID"].ColumnName;
            dgvDevInfo.Columns[1].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevName"].ColumnName;
            dgvDevInfo.Columns[2].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevIP"].ColumnName;
            dgvDevInfo.Columns[3].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevGW"].ColumnName;
            dgvDevInfo.Columns[4].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevMask"].ColumnName;
            dgvDevInfo.Columns[5].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevDns"].ColumnName;
            dgvDevInfo.Columns[6].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["SipSvrIP"].ColumnName;
            dgvDevInfo.Columns[7].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevMacAddr"].ColumnName;
            dgvDevInfo.Columns[8].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevVersion"].ColumnName;
            dgvDevInfo.Columns[9].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["DevType"].ColumnName;
            // Column 10 shows SetParam1 and column 11 SetParam3. The row-click handler reads the
            // net mode back from these two cells: 10 for relays and 11 for terminals.
            dgvDevInfo.Columns[10].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["SetParam1"].ColumnName;
            dgvDevInfo.Columns[11].DataPropertyName = dataDS.Tables["DeviceInfo"].Columns["SetParam3"].ColumnName;

            // The DNS column stays bound but hidden, so the row-click handler can still read cell
            // 5 into edtSetDns.
            dgvDevInfo.Columns[5].Visible = false;
            dgvDevInfo.DataSource = dataDS.Tables["DeviceInfo"];
        }
        #endregion

        /// <summary>
        /// 保存扫描到的数据库
        /// </summary>
        public void SaveScanDB()
        {
            // ConnectDB 已打开连接时不再打开
            if (dataCon.State != ConnectionState.Open)
                dataCon.Open();
            // Update needs generated insert, update and delete commands, so a builder is attached
            // to the current adapter first.
            dbBuild = new OleDbCommandBuilder(dbADP);
            dbADP.Update(dataDS, "DeviceInfo");
        }

        /// <summary>
        /// 获取导出字符串
        /// </summary>
        /// <param name="epArray"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private string getExportStr(int[] epArray,int count)
        {
            // Joins the first count entries of epArray with commas. For {3, 0, 5, 9} and count 3
            // the result is "3,0,5". With count 0 the loop does not run and only entry 0 is
            // returned; the callers here pass count 0 only on paths that do not call this method.
            string expStr0 = epArray[0].ToString();
            for (int i = 1; i < count; i++)
            {
                expStr0 += ("," + epArray[i].ToString());
            }
            return expStr0;
        }

        /// <summary>
        /// 增加HT设备的数据
        /// </summary>
        /// <param name="devBaseInfo"></param>
        /// <param name="exdInfo"></param>
        public void AddGrid_HT(DeviceStruct.DEVICEINFO_T devBaseInfo, DeviceStruct.HT_EXTEND_INFO_OLD_T exdInfo)
        {
            // Rows.Add() with no values adds an empty row in the Added state, which is then filled
            // column by column; a later adapter Update inserts it.
            DataRow dr = dataDS.Tables["DeviceInfo"].Rows.Add();

            dr["DevID"] = devBaseInfo.DevID;
            dr["DevName"] = devBaseInfo.Alias;
            // DevType 2 marks rows built from the HT layouts. The row-click handler fills no
            // fields for this type, and btnEnforce_Click sends nothing for it.
            dr["DevType"] = 2;
            dr["DevIP"] = devBaseInfo.DevIP;
            dr["DevMacAddr"] = devBaseInfo.MacAddr;
            dr["DevGW"] = devBaseInfo.DevGW;
            dr["DevDns"] = devBaseInfo.DNS;
            dr["DevMask"] = devBaseInfo.DevMASK;
            dr["SipSvrIP"] = devBaseInfo.SipSvrIP;
            dr["DevVersion"] = devBaseInfo.Version;
            dr["Priority"] = devBaseInfo.priority;
            dr["TalkTimes"] = devBaseInfo.TalkTimes;
            dr["DevMode"] = devBaseInfo.DevMode;
            dr["SvrUpper"] = devBaseInfo.SvrUpper;
            dr["AudioPort"] = devBaseInfo.AudioPort;
            dr["VideoPort"] = devBaseInfo.VideoPort;
            dr["RecordOnOff"] = devBaseInfo.RecordOnOff;
            dr["SetParam1"] = devBaseInfo.SetParam1;
            dr["SetParam2"] = devBaseInfo.SetParam2;
            dr["SetParam3"] = devBaseInfo.SetParam3;
            dr["shortOut1def"] = devBaseInfo.shortOut1def;
            dr["shortOut2def"] = devBaseInfo.shortOut2def;
            // A null strResetTimes marks the absence of extension data. proScanData passes such a
            // value for the two older HT layouts, so their Ht* extension columns are left empty.
            if (exdInfo.strResetTimes != null)
            {
                dr["HtExdRingTimes"] = exdInfo.iRingTimes;
                dr["HtExdTalkTimes"] = exdInfo.iTalkTimes;
                dr["HtExdResetOnOff"] = exdInfo.iResetOnoff;
                dr["HtExdResetTime"] = exdInfo.strResetTimes;
                dr["HtExdParam1"] = exdInfo.iReserve1;
                dr["HtExdParam2"] = exdInfo.iReserve2;
                dr["HtExdParam3"] = exdInfo.iReserve3;
                dr["HtExdParam4"] = exdInfo.strReserve4;
            }
        }
        /// <summary>
        /// 更新新的终端扫描数据
        /// </summary>
        /// <param name="AllInfo"></param>
        public void UpdRow_AllInfo_ZD(DeviceStruct.ZD_INFO_ALL AllInfo)
        {
            // Adds one row and fills it through the helpers below. If any helper throws, the empty
            // catch stops the remaining ones and the row stays in the table with only the columns
            // set so far.
            DataRow dr = dataDS.Tables["DeviceInfo"].Rows.Add();
            try
            {

                // The base info goes first so the row has its ID, IP and MAC even if a later block
                // fails.
                UpdRow_DevInfo(AllInfo.DevInfo, dr);
                UpdRow_PnlInfo(AllInfo.KeyInfo, dr);
                UpdRow_AVInfo(AllInfo.AVInfo, dr);
                UpdRow_IOInfo(AllInfo.StInfo, dr);
                UpdRow_InAlarmInfo(AllInfo.AlarmT, dr);
                UpdRow_NoiseInfo(AllInfo.NoiseT, dr);
                // UpdRow_ExdInfo must run after UpdRow_PnlInfo, because it reads back the PnlCount
                // value that UpdRow_PnlInfo stored in the row.
                UpdRow_ExdInfo(AllInfo.ExdInfoT, dr);
                UpdRow_OutTimeInfo(AllInfo.OutTimeT, dr);
                // Both out-time writers share the first-period columns. proScanData fills OutTimeT
                // or OutTimeT3 depending on the layout, and each writer skips a null array.
                UpdRow_OutTimeInfo3(AllInfo.OutTimeT3, dr);
                UpdRow_SipInfo(AllInfo.SipInfoT, dr);
                UpdRow_SipNewInfo(AllInfo.SipNewInfoT, dr);
                UpdRow_SipNewInfo_Exd(AllInfo.SipExdInfoT, dr);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设置设备的基本信息
        /// </summary>
        /// <param name="devInfo">设备信息</param>
        /// <param name="dr">数据行</param>
        private void UpdRow_DevInfo(DeviceStruct.DEVICEINFO_T devInfo, DataRow drBaseInfo)
        {
            // Copies the base fields of a terminal. Unlike AddGrid_HT, it also writes SvrIP and
            // leaves TalkTimes, DevMode, SvrUpper and the shortOut columns empty.
            drBaseInfo["DevID"] = devInfo.DevID;
            drBaseInfo["DevName"] = devInfo.Alias;
            // DevType 1 marks terminal rows; the row-click handler shows the DNS and server fields
            // and reads the net mode from cell 11 for this type.
            drBaseInfo["DevType"] = 1;
            drBaseInfo["DevIP"] = devInfo.DevIP;
            drBaseInfo["DevMacAddr"] = devInfo.MacAddr;
            drBaseInfo["DevGW"] = devInfo.DevGW;
            drBaseInfo["DevDns"] = devInfo.DNS;
            drBaseInfo["DevMask"] = devInfo.DevMASK;
            drBaseInfo["SvrIP"] = devInfo.SvrIP;
            drBaseInfo["SipSvrIP"] = devInfo.SipSvrIP;
            drBaseInfo["DevVersion"] = devInfo.Version;
            drBaseInfo["Priority"] = devInfo.priority;
            drBaseInfo["AudioPort"] = devInfo.AudioPort;
            drBaseInfo["VideoPort"] = devInfo.VideoPort;
            drBaseInfo["RecordOnOff"] = devInfo.RecordOnOff;
            drBaseInfo["SetParam1"] = devInfo.SetParam1;
            drBaseInfo["SetParam2"] = devInfo.SetParam2;
            drBaseInfo["SetParam3"] = devInfo.SetParam3;
        }

        /// <summary>
        /// 设置设备面板的参数
        /// </summary>
        /// <param name="pnlInfo">面板信息</param>
        /// <param name="dr">数据行</param>
        private void UpdRow_PnlInfo(DeviceStruct.KEYINFO_T pnlInfo, DataRow drBaseInfo)
        {
            // CharsToStrs splits each call-address block into strings; parts 0 to 3 go to the
            // call, service, urgent and patrol address columns of that block.
            string[] array1 = CommonFun.CharsToStrs(pnlInfo.CallAddr);
            string[] array2 = CommonFun.CharsToStrs(pnlInfo.CallAddr1);
            string[] array3 = CommonFun.CharsToStrs(pnlInfo.CallAddr2);
            drBaseInfo["PnlBroadcastLink"] = pnlInfo.BroadcastLink;
            drBaseInfo["PnlCalledLink"] = pnlInfo.CalledLink;
            drBaseInfo["PnlCount"] = pnlInfo.Support;
            // Support is stored as PnlCount and also says how many Export entries are joined. For
            // example, Support 2 with Export {1, 0, 1} gives "1,0".
            if (pnlInfo.Support == 0)
            {
                drBaseInfo["PnlExportType"] = null;
            }
            else
            {
                drBaseInfo["PnlExportType"]=getExportStr(pnlInfo.Export,pnlInfo.Support);
            }
            try
            {
                // Every block must split into at least four parts. A shorter result throws, the
                // empty catch ends this method, and all later address and KeyLink columns stay
                // empty.
                drBaseInfo["PnlCallAddr1"] = array1[0];
                drBaseInfo["PnlCallAddr2"] = array2[0];
                drBaseInfo["PnlCallAddr3"] = array3[0];
                drBaseInfo["PnlServiceAddr1"] = array1[1];
                drBaseInfo["PnlServiceAddr2"] = array2[1];
                drBaseInfo["PnlServiceAddr3"] = array3[1];
                drBaseInfo["PnlUrgentAddr1"] = array1[2];
                drBaseInfo["PnlUrgentAddr2"] = array2[2];
                drBaseInfo["PnlUrgentAddr3"] = array3[2];
                drBaseInfo["PnlPatrolAddr1"] = array1[3];
                drBaseInfo["PnlPatrolAddr2"] = array2[3];
                drBaseInfo["PnlPatrolAddr3"] = array3[3];
                drBaseInfo["PnlKeyLink1"] = pnlInfo.KeyLink[0];
                drBaseInfo["PnlKeyLink2"] = pnlInfo.KeyLink[1];
                drBaseInfo["PnlKeyLink3"] = pnlInfo.KeyLink[2];
                drBaseInfo["PnlKeyLink4"] = pnlInfo.KeyLink[3];
                
            }
            catch
            { 
            }
        }
        /// <summary>
        /// 设置设备音视频参数
        /// </summary>
        /// <param name="avInfo">音视频信息</param>
        /// <param name="dr">数据行</param>
        private void UpdRow_AVInfo(DeviceStruct.AVINFO_T avInfo, DataRow drBaseInfo)
        {
            try
            {
                drBaseInfo["AvVideoW"] = avInfo.VideoW;
                drBaseInfo["AvVideoH"] = avInfo.VideoH;
                drBaseInfo["AvFrameRate"] = avInfo.FrameRate;
                drBaseInfo["AvCompression"] = avInfo.Compression;
                drBaseInfo["AvAudioPlayVolume"] = avInfo.AudioPlayVolume;
                drBaseInfo["AvAudioRecordVolume"] = avInfo.AudioRecordVolume;
                // Values above 1 are stored as 0, so only 0 or 1 (or a negative value) reach
                // AvAudioEncode.
                if (avInfo.AudioEncode > 1)
                {
                    avInfo.AudioEncode = 0;
                }
                drBaseInfo["AvAudioEncode"] = avInfo.AudioEncode;
                drBaseInfo["AvNatTimeOut"] = avInfo.NatTimeOut;

            }
            catch
 			{
			}
        }

        /// <summary>
        /// 设置设备的输入输出参数
        /// </summary>
        /// <param name="ioInfo">输入输出信息</param>
        /// <param name="dr">数据行</param>
        private void UpdRow_IOInfo(DeviceStruct.STINFO_T ioInfo, DataRow drBaseInfo)
        {
            // There is no local catch here. A SignalIn, SignalOut, StOutLink, FeedBack or
            // FeedBkAddr array shorter than indexed throws into UpdRow_AllInfo_ZD, which then
            // skips every later block.
            drBaseInfo["IoSignalIn1"] = ioInfo.SignalIn[0];
            drBaseInfo["IoSignalIn2"] = ioInfo.SignalIn[1];
            drBaseInfo["IoSignalIn3"] = ioInfo.SignalIn[2];
            drBaseInfo["IoSignalIn4"] = ioInfo.SignalIn[3];
            drBaseInfo["IoSignalOut1"] = ioInfo.SignalOut[0];
            drBaseInfo["IoSignalOut2"] = ioInfo.SignalOut[1];
            // StOutLink entries come in pairs, one pair per output link: entries 2k and 2k+1 go to
            // link k+1, so entries 4 and 5 fill IoStOutLink31 and IoStOutLink32.
            drBaseInfo["IoStOutLink11"] = ioInfo.StOutLink[0];
            drBaseInfo["IoStOutLink12"] = ioInfo.StOutLink[1];
            drBaseInfo["IoStOutLink21"] = ioInfo.StOutLink[2];
            drBaseInfo["IoStOutLink22"] = ioInfo.StOutLink[3];
            drBaseInfo["IoStOutLink31"] = ioInfo.StOutLink[4];
            drBaseInfo["IoStOutLink32"] = ioInfo.StOutLink[5];
            drBaseInfo["IoStOutLink41"] = ioInfo.StOutLink[6];
            drBaseInfo["IoStOutLink42"] = ioInfo.StOutLink[7];
            drBaseInfo["IoFeedBack1"] = ioInfo.FeedBack[0];
            drBaseInfo["IoFeedBack2"] = ioInfo.FeedBack[1];
            drBaseInfo["IoFeedBack3"] = ioInfo.FeedBack[2];
            drBaseInfo["IoFeedBack4"] = ioInfo.FeedBack[3];
            drBaseInfo["IoFeedBkAddr1"] = ioInfo.FeedBkAddr[0];
            drBaseInfo["IoFeedBkAddr2"] = ioInfo.FeedBkAddr[1];
            drBaseInfo["IoFeedBkAddr3"] = ioInfo.FeedBkAddr[2];
            drBaseInfo["IoFeedBkAddr4"] = ioInfo.FeedBkAddr[3];
            drBaseInfo["IoLockTrigger"] = ioInfo.LockTrigger;
            drBaseInfo["IoLockOffDelayTime"] = ioInfo.LockOffDelayTime;
            drBaseInfo["IoSendTamper"] = ioInfo.SendTamper;

        }
        /// <summary>
        /// 更新输入报警数据
        /// </summary>
        /// <param name="alarmInfo"></param>
        /// <param name="dr"></param>
        private void UpdRow_InAlarmInfo(DeviceStruct.ALARM_TIME_T[] alarmInfo, DataRow drBaseInfo)
        {
            // Copies four alarm periods, entry n going to the columns with suffix n (none for
            // entry 0).
            try
            {
                drBaseInfo["AlmSetFlag"] = alarmInfo[0].SetFlag;
                drBaseInfo["AlmOnOff"] = alarmInfo[0].OnOff;
                drBaseInfo["AlmTrigerDelay"] = alarmInfo[0].TrigerDelay;
                drBaseInfo["AlmStarTime"] = alarmInfo[0].StarTime;
                drBaseInfo["AlmEndTime"] = alarmInfo[0].EndTime;
                drBaseInfo["AlmSetFlag1"] = alarmInfo[1].SetFlag;
                drBaseInfo["AlmOnOff1"] = alarmInfo[1].OnOff;
                drBaseInfo["AlmTrigerDelay1"] = alarmInfo[1].TrigerDelay;
                drBaseInfo["AlmStarTime1"] = alarmInfo[1].StarTime;
                drBaseInfo["AlmEndTime1"] = alarmInfo[1].EndTime;
                drBaseInfo["AlmSetFlag2"] = alarmInfo[2].SetFlag;
                drBaseInfo["AlmOnOff2"] = alarmInfo[2].OnOff;
                drBaseInfo["AlmTrigerDelay2"] = alarmInfo[2].TrigerDelay;
                drBaseInfo["AlmStarTime2"] = alarmInfo[2].StarTime;
                drBaseInfo["AlmEndTime2"] = alarmInfo[2].EndTime;
                drBaseInfo["AlmSetFlag3"] = alarmInfo[3].SetFlag;
                drBaseInfo["AlmOnOff3"] = alarmInfo[3].OnOff;
                drBaseInfo["AlmTrigerDelay3"] = alarmInfo[3].TrigerDelay;
                drBaseInfo["AlmStarTime3"] = alarmInfo[3].StarTime;
                drBaseInfo["AlmEndTime3"] = alarmInfo[3].EndTime;
            }
            catch
            {
                // If reading throws, for example because the array is null for a layout without
                // alarm data or has fewer than four entries, all four periods are written with
                // flags and times 0 and OnOff 1.
                drBaseInfo["AlmSetFlag"] = 0;
                drBaseInfo["AlmOnOff"] = 1;
                drBaseInfo["AlmTrigerDelay"] = 0;
                drBaseInfo["AlmStarTime"] = 0;
                drBaseInfo["AlmEndTime"] = 0;
                drBaseInfo["AlmSetFlag1"] = 0;
                drBaseInfo["AlmOnOff1"] = 1;
                drBaseInfo["AlmTrigerDelay1"] = 0;
                drBaseInfo["AlmStarTime1"] = 0;
                drBaseInfo["AlmEndTime1"] = 0;
                drBaseInfo["AlmSetFlag2"] = 0;
                drBaseInfo["AlmOnOff2"] = 1;
                drBaseInfo["AlmTrigerDelay2"] = 0;
                drBaseInfo["AlmStarTime2"] = 0;
                drBaseInfo["AlmEndTime2"] = 0;
                drBaseInfo["AlmSetFlag3"] = 0;
                drBaseInfo["AlmOnOff3"] = 1;
                drBaseInfo["AlmTrigerDelay3"] = 0;
                drBaseInfo["AlmStarTime3"] = 0;
                drBaseInfo["AlmEndTime3"] = 0;
            }
        }
        /// <summary>
        /// 更新噪音报警数据
        /// </summary>
        /// <param name="NoiseInfo"></param>
        /// <param name="dr"></param>
        private void UpdRow_NoiseInfo(DeviceStruct.ALARM_NOISE_T NoiseInfo, DataRow drBaseInfo)
        {
            // OnOff of -1 is the marker proScanData writes for layouts without a noise block; for
            // those, the Nse columns stay empty.
            if (NoiseInfo.OnOff != -1)
            {
                drBaseInfo["NseOnOff"] = NoiseInfo.OnOff;
                drBaseInfo["NseTimeOnOff"] = NoiseInfo.ZoneTime;
                drBaseInfo["NseStartTime"] = NoiseInfo.StarTime;
                drBaseInfo["NseEndTime"] = NoiseInfo.EndTime;
                drBaseInfo["NseInterval"] = NoiseInfo.PassTime;
                drBaseInfo["NseDurateTime"] = NoiseInfo.Duration;
                drBaseInfo["NseVolume"] = NoiseInfo.Volume;
            }
        }
        /// <summary>
        /// 更新扩展报警数据
        /// </summary>
        /// <param name="ExdInfo"></param>
        /// <param name="drBaseInfo"></param>
        private void UpdRow_ExdInfo(DeviceStruct.ADDITIONAL_INFO_T ExdInfo, DataRow drBaseInfo)
        {
            // A negative RingTimes leaves the extension columns empty.
            if (ExdInfo.RingTimes >= 0)
            {
                drBaseInfo["ExdResetNum"] = ExdInfo.DaysRestart;
                drBaseInfo["ExdRingTimes"] = ExdInfo.RingTimes;

                int iCnt = 0;
                // PnlCount was written by UpdRow_PnlInfo; an empty value does not parse, so iCnt
                // stays 0.
                Int32.TryParse(drBaseInfo["PnlCount"].ToString(), out iCnt);
                // With no export count, only entry 0 of each volume array is stored; otherwise the
                // first iCnt entries are joined. For example, PnlCount 3 and TalkExport {5, 6, 7,
                // 8} give "5,6,7".
                if (iCnt == 0)
                {
                    drBaseInfo["ExdCallOutVol"] = ExdInfo.TalkExport[0].ToString();
                    drBaseInfo["ExdBroadcastOutVol"] = ExdInfo.BroadcastExport[0].ToString();
                }
                else
                {
                    drBaseInfo["ExdCallOutVol"] = getExportStr(ExdInfo.TalkExport, iCnt);
                    drBaseInfo["ExdBroadcastOutVol"] = getExportStr(ExdInfo.BroadcastExport,iCnt);
                }
            }
        }
        /// <summary>
        /// 更新出口时间数据 版本号1.0.0.1
        /// </summary>
        /// <param name="ExdInfo"></param>
        /// <param name="drBaseInfo"></param>
        private void UpdRow_OutTimeInfo(DeviceStruct.OUTLINK_TIME_T[] OutTimeInfo, DataRow drBaseInfo)
        {
            // Single-period out-time schedule for two outputs. A null array means the layout had
            // no such block.
            if (OutTimeInfo != null)
            {
                drBaseInfo["OutTimeIsStart1"] = OutTimeInfo[0].SetFlag;
                drBaseInfo["OutTimeStartTime1"] = OutTimeInfo[0].StarTime;
                drBaseInfo["OutTimeEndTime1"] = OutTimeInfo[0].EndTime;
                drBaseInfo["OutTimeLinkMode1"] = OutTimeInfo[0].LinkMode;

                drBaseInfo["OutTimeIsStart2"] = OutTimeInfo[1].SetFlag;
                drBaseInfo["OutTimeStartTime2"] = OutTimeInfo[1].StarTime;
                drBaseInfo["OutTimeEndTime2"] = OutTimeInfo[1].EndTime;
                drBaseInfo["OutTimeLinkMode2"] = OutTimeInfo[1].LinkMode;
                // OutTimePeriods 1 records that only the first-period columns were filled.
                drBaseInfo["OutTimePeriods"] = 1;
            }
        }
        /// <summary>
        /// 更新出口时间数据 三时间段
        /// </summary>
        /// <param name="ExdInfo"></param>
        /// <param name="drBaseInfo"></param>
        private void UpdRow_OutTimeInfo3(DeviceStruct.OUTLINK_TIME_3_T[] OutTimeInfo, DataRow drBaseInfo)
        {
            // Three periods for each of two outputs. Period 1 shares its columns with the
            // single-period form; periods 2 and 3 use the 12/13 and 22/23 columns.
            if (OutTimeInfo != null)
            {
                drBaseInfo["OutTimeIsStart1"] = OutTimeInfo[0].SetFlag;
                drBaseInfo["OutTimeStartTime1"] = OutTimeInfo[0].Period1.StarTime;
                drBaseInfo["OutTimeEndTime1"] = OutTimeInfo[0].Period1.EndTime;
                drBaseInfo["OutTimeStartTime12"] = OutTimeInfo[0].Period2.StarTime;
                drBaseInfo["OutTimeEndTime12"] = OutTimeInfo[0].Period2.EndTime;
                drBaseInfo["OutTimeStartTime13"] = OutTimeInfo[0].Period3.StarTime;
                drBaseInfo["OutTimeEndTime13"] = OutTimeInfo[0].Period3.EndTime;
                drBaseInfo["OutTimeLinkMode1"] = OutTimeInfo[0].LinkMode;

                drBaseInfo["OutTimeIsStart2"] = OutTimeInfo[1].SetFlag;
                drBaseInfo["OutTimeStartTime2"] = OutTimeInfo[1].Period1.StarTime;
                drBaseInfo["OutTimeEndTime2"] = OutTimeInfo[1].Period1.EndTime;
                drBaseInfo["OutTimeStartTime22"] = OutTimeInfo[1].Period2.StarTime;
                drBaseInfo["OutTimeEndTime22"] = OutTimeInfo[1].Period2.EndTime;
                drBaseInfo["OutTimeStartTime23"] = OutTimeInfo[1].Period3.StarTime;
                drBaseInfo["OutTimeEndTime23"] = OutTimeInfo[1].Period3.EndTime;
                drBaseInfo["OutTimeLinkMode2"] = OutTimeInfo[1].LinkMode;
                // OutTimePeriods 3 records that the extra period columns are valid.
                drBaseInfo["OutTimePeriods"] = 3;
            }
        }
        /// <summary>
        /// 更新SIP信息
        /// </summary>
        /// <param name="SipBaseInfo"></param>
        /// <param name="drBaseInfo"></param>
        private void UpdRow_SipInfo(DeviceStruct.SIP_BASEINFO_T SipBaseInfo, DataRow drBaseInfo)
        {
            // A null sipserver skips the block, which is what a layout without the older SIP block
            // leaves. The empty catch keeps the columns written so far if a later one throws.
            if (SipBaseInfo.sipserver != null)
            {
                try
                {
                    drBaseInfo["SipAccount"] = SipBaseInfo.account;
                    drBaseInfo["SipUserPsw"] = SipBaseInfo.password;
                    drBaseInfo["SipServerIP"] = SipBaseInfo.sipserver;
                    drBaseInfo["SipIsSkipMode"] = SipBaseInfo.active_heart_beat_flag;
                    drBaseInfo["SipVideoCode"] = SipBaseInfo.video_encode;
                    drBaseInfo["SipAudioCode"] = SipBaseInfo.audio_encode;
                    drBaseInfo["SipHeardPeriod"] = SipBaseInfo.heart_beat_period;
                    drBaseInfo["SipRegPeriod"] = SipBaseInfo.register_period;
                    drBaseInfo["SipReRegTimes"] = SipBaseInfo.sip_newly_register;
                    drBaseInfo["SipReqTimeOut"] = SipBaseInfo.request_timeout_interval;
                    drBaseInfo["SipCallProType"] = SipBaseInfo.protocol_call_type;
                    drBaseInfo["SipCallID"] = SipBaseInfo.call_id;
                    drBaseInfo["SipServerPort"] = SipBaseInfo.sip_port;
                    drBaseInfo["SipLocalPort"] = SipBaseInfo.local_sip_port;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// 更新SIP信息
        /// </summary>
        /// <param name="SipBaseInfo"></param>
        /// <param name="drBaseInfo"></param>
        private void UpdRow_SipNewInfo(DeviceStruct.SIP_NEW_BASEINFO_T SipBaseInfo, DataRow drBaseInfo)
        {
            // Runs only for packets that proScanData matched to a NEWSIP layout. It writes some of
            // the same columns as UpdRow_SipInfo, such as SipServerIP and SipAccount.
            if (m_sipinfotype == 1)
            {
                try
                {
                    // call_account is split into parts, and the first three fill the three call-ID
                    // columns; fewer parts throw and the catch leaves the remaining columns empty.
                    string[] array1 = CommonFun.CharsToStrs(SipBaseInfo.call_account);
                    drBaseInfo["SipLocalPort"] = SipBaseInfo.local_sip_port;
                    drBaseInfo["SipNewCallMode"] = SipBaseInfo.call_strategy;
                    drBaseInfo["SipServerIP"] = SipBaseInfo.sipserver_addr.address;
                    drBaseInfo["SipServerPort"] = SipBaseInfo.sipserver_addr.port;
                    drBaseInfo["SipNewCallID1"] = array1[0];
                    drBaseInfo["SipNewCallID2"] = array1[1];
                    drBaseInfo["SipNewCallID3"] = array1[2];
                    drBaseInfo["SipAccount"] = SipBaseInfo.local_account;
                    drBaseInfo["SipUserPsw"] = SipBaseInfo.local_password;
                    drBaseInfo["SipNewDirectCallAddr1"] = SipBaseInfo.call_direct_addr[0].address;
                    drBaseInfo["SipNewDirectCallPort1"] = SipBaseInfo.call_direct_addr[0].port;
                    drBaseInfo["SipNewDirectCallAddr2"] = SipBaseInfo.call_direct_addr[1].address;
                    drBaseInfo["SipNewDirectCallPort2"] = SipBaseInfo.call_direct_addr[1].port;
                    drBaseInfo["SipNewDirectCallAddr3"] = SipBaseInfo.call_direct_addr[2].address;
                    drBaseInfo["SipNewDirectCallPort3"] = SipBaseInfo.call_direct_addr[2].port;
                    drBaseInfo["SipHeardPeriod"] = SipBaseInfo.heart_beat_period;
                    drBaseInfo["SipRegPeriod"] = SipBaseInfo.register_period;
                    drBaseInfo["SipReRegTimes"] = SipBaseInfo.sip_newly_register;
                    drBaseInfo["SipReqTimeOut"] = SipBaseInfo.invate_timeout;
                    drBaseInfo["SipNewAcceptTimeout"] = SipBaseInfo.accept_timeout;
                    drBaseInfo["SipNewInvatedTimeout"] = SipBaseInfo.invated_timeout;
                    drBaseInfo["SvrID28181"] = SipBaseInfo.gb28181_server_id;
                    drBaseInfo["Domain28181"] = SipBaseInfo.gb28181_server_field;
                    drBaseInfo["UserID28181"] = SipBaseInfo.gb28181_account_auth;
                    drBaseInfo["LocalPort28181"] = SipBaseInfo.gb28181_local_port;
                    drBaseInfo["SvrIP28181"] = SipBaseInfo.gb28181_server.address;
                    drBaseInfo["SvrPort28181"] = SipBaseInfo.gb28181_server.port;
                    drBaseInfo["UserName28181"] = SipBaseInfo.gb28181_account;
                    drBaseInfo["UserPsw28181"] = SipBaseInfo.gb28181_password;
                    drBaseInfo["RegPeriod28181"] = SipBaseInfo.gb28181_register_period;
                    drBaseInfo["RegHeartPeriod28181"] = SipBaseInfo.gb28181_heart_beat_period;
                    drBaseInfo["RegInterval28181"] = SipBaseInfo.gb28181_newly_register;
                    drBaseInfo["VideoID28181"] = SipBaseInfo.gb28181_video_id;
                    drBaseInfo["AlarmLevel28181"] = SipBaseInfo.gb28181_alarm_level;
                    // The stored alarm mode is the received method minus one, and only for
                    // positive methods: method 2 is stored as 1, while 0 or a negative value
                    // leaves AlarmMode28181 unchanged.
                    if (SipBaseInfo.gb28181_alarm_method > 0)
                    {
                        drBaseInfo["AlarmMode28181"] = SipBaseInfo.gb28181_alarm_method - 1;
                    }
                    drBaseInfo["NtpSvrIP28181"] = SipBaseInfo.ntp_server;
                    drBaseInfo["NtpMode28181"] = SipBaseInfo.ntp_mode;
                    drBaseInfo["NtpInterval28181"] = SipBaseInfo.ntp_interval;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// 更新SIP信息
        /// </summary>
        /// <param name="SipBaseInfo"></param>
        /// <param name="drBaseInfo"></param>
        private void UpdRow_SipNewInfo_Exd(DeviceStruct.SIP_BASEINFO_EXD_T SipBaseInfo, DataRow drBaseInfo)
        {
            // Runs only for the NEWSIP_EXD layout. It writes the same columns as UpdRow_SipNewInfo
            // plus the SIP domain, user name and two backups for each call ID and each direct-call
            // address.
            if (m_sipinfotype == 2)
            {
                try
                {
                    string[] array1 = CommonFun.CharsToStrs(SipBaseInfo.call_account);
                    // Backup IDs come two per call ID, in order: parts 0–1 belong to ID 1, 2–3 to
                    // ID 2, and 4–5 to ID 3. CharsToStrs splits four fields, so parts 4–5 are
                    // taken from the block's last 64 chars.
                    string[] array2 = CommonFun.CharsToStrs(SipBaseInfo.call_account_backup);
                    string[] array3 = CommonFun.CharsToStrs(new string(SipBaseInfo.call_account_backup, 128, 64).ToCharArray());
                    drBaseInfo["SipLocalPort"] = SipBaseInfo.local_sip_port;
                    drBaseInfo["SipNewCallMode"] = SipBaseInfo.call_strategy;
                    drBaseInfo["SipServerIP"] = SipBaseInfo.sipserver_addr.address;
                    drBaseInfo["SipServerPort"] = SipBaseInfo.sipserver_addr.port;
                    drBaseInfo["SipServerDomain"] = SipBaseInfo.sip_domain;
                    drBaseInfo["SipUserName"] = SipBaseInfo.sip_username;

                    drBaseInfo["SipNewCallID1"] = array1[0];
                    drBaseInfo["SipNewCallID2"] = array1[1];
                    drBaseInfo["SipNewCallID3"] = array1[2];
                    drBaseInfo["SipNewCallID1Res1"] = array2[0];
                    drBaseInfo["SipNewCallID1Res2"] = array2[1];
                    drBaseInfo["SipNewCallID2Res1"] = array2[2];
                    drBaseInfo["SipNewCallID2Res2"] = array2[3];
                    drBaseInfo["SipNewCallID3Res1"] = array3[0];
                    drBaseInfo["SipNewCallID3Res2"] = array3[1];


                    drBaseInfo["SipAccount"] = SipBaseInfo.local_account;
                    drBaseInfo["SipUserPsw"] = SipBaseInfo.local_password;
                    drBaseInfo["SipNewDirectCallAddr1"] = SipBaseInfo.call_direct_addr[0].address;
                    drBaseInfo["SipNewDirectCallPort1"] = SipBaseInfo.call_direct_addr[0].port;
                    drBaseInfo["SipNewDirectCallAddr2"] = SipBaseInfo.call_direct_addr[1].address;
                    drBaseInfo["SipNewDirectCallPort2"] = SipBaseInfo.call_direct_addr[1].port;
                    drBaseInfo["SipNewDirectCallAddr3"] = SipBaseInfo.call_direct_addr[2].address;
                    drBaseInfo["SipNewDirectCallPort3"] = SipBaseInfo.call_direct_addr[2].port;

                    // Direct-call backups follow the same pairing as the call-ID backups: entries
                    // 2k and 2k+1 are backups 1 and 2 of direct call k+1, so entries 4 and 5 fill
                    // the Addr3Res1 and Addr3Res2 columns.
                    drBaseInfo["SipNewDirectCallAddr1Res1"] = SipBaseInfo.sip_direct_backup[0].address;
                    drBaseInfo["SipNewDirectCallPort1Res1"] = SipBaseInfo.sip_direct_backup[0].port;
                    drBaseInfo["SipNewDirectCallAddr1Res2"] = SipBaseInfo.sip_direct_backup[1].address;
                    drBaseInfo["SipNewDirectCallPort1Res2"] = SipBaseInfo.sip_direct_backup[1].port;
                    drBaseInfo["SipNewDirectCallAddr2Res1"] = SipBaseInfo.sip_direct_backup[2].address;
                    drBaseInfo["SipNewDirectCallPort2Res1"] = SipBaseInfo.sip_direct_backup[2].port;
                    drBaseInfo["SipNewDirectCallAddr2Res2"] = SipBaseInfo.sip_direct_backup[3].address;
                    drBaseInfo["SipNewDirectCallPort2Res2"] = SipBaseInfo.sip_direct_backup[3].port;
                    drBaseInfo["SipNewDirectCallAddr3Res1"] = SipBaseInfo.sip_direct_backup[4].address;
                    drBaseInfo["SipNewDirectCallPort3Res1"] = SipBaseInfo.sip_direct_backup[4].port;
                    drBaseInfo["SipNewDirectCallAddr3Res2"] = SipBaseInfo.sip_direct_backup[5].address;
                    drBaseInfo["SipNewDirectCallPort3Res2"] = SipBaseInfo.sip_direct_backup[5].port;

                    drBaseInfo["SipHeardPeriod"] = SipBaseInfo.heart_beat_period;
                    drBaseInfo["SipRegPeriod"] = SipBaseInfo.register_period;
                    drBaseInfo["SipReRegTimes"] = SipBaseInfo.sip_newly_register;
                    drBaseInfo["SipReqTimeOut"] = SipBaseInfo.invate_timeout;
                    drBaseInfo["SipNewAcceptTimeout"] = SipBaseInfo.accept_timeout;
                    drBaseInfo["SipNewInvatedTimeout"] = SipBaseInfo.invated_timeout;
                    drBaseInfo["SvrID28181"] = SipBaseInfo.gb28181_server_id;
                    drBaseInfo["Domain28181"] = SipBaseInfo.gb28181_server_field;
                    drBaseInfo["UserID28181"] = SipBaseInfo.gb28181_account_auth;
                    drBaseInfo["LocalPort28181"] = SipBaseInfo.gb28181_local_port;
                    drBaseInfo["SvrIP28181"] = SipBaseInfo.gb28181_server.address;
                    drBaseInfo["SvrPort28181"] = SipBaseInfo.gb28181_server.port;
                    drBaseInfo["UserName28181"] = SipBaseInfo.gb28181_account;
                    drBaseInfo["UserPsw28181"] = SipBaseInfo.gb28181_password;
                    drBaseInfo["RegPeriod28181"] = SipBaseInfo.gb28181_register_period;
                    drBaseInfo["RegHeartPeriod28181"] = SipBaseInfo.gb28181_heart_beat_period;
                    drBaseInfo["RegInterval28181"] = SipBaseInfo.gb28181_newly_register;
                    drBaseInfo["VideoID28181"] = SipBaseInfo.gb28181_video_id;
                    drBaseInfo["AlarmLevel28181"] = SipBaseInfo.gb28181_alarm_level;
                    // Same minus-one shift as in UpdRow_SipNewInfo: method 1 is stored as 0.
                    if (SipBaseInfo.gb28181_alarm_method > 0)
                    {
                        drBaseInfo["AlarmMode28181"] = SipBaseInfo.gb28181_alarm_method - 1;
                    }
                    drBaseInfo["NtpSvrIP28181"] = SipBaseInfo.ntp_server;
                    drBaseInfo["NtpMode28181"] = SipBaseInfo.ntp_mode;
                    drBaseInfo["NtpInterval28181"] = SipBaseInfo.ntp_interval;
                }
                catch (Exception)
                {

                }
            }
        }


        /// <summary>
        /// 设置扫描设备
        /// </summary>
        private void sendScanCmd()
        {
            // Clearing the table first means the grid lists only devices that answer this scan.
            // Replies come in later, asynchronously, through the listener and the worker thread.
            dataDS.Tables["DeviceInfo"].Rows.Clear();
            DeviceStruct.CMDHDR_T gZdHdr = new DeviceStruct.CMDHDR_T()
            {
                iVer = DeviceStruct.DEV_HEAD_VERSION,
                iCmdType = 0x10000
            };

            DeviceStruct.MULTICAST_SCAN_T MultiCastScan = new DeviceStruct.MULTICAST_SCAN_T()
            {
                Hdr = gZdHdr
            };
            // iLength is the payload size, that is the marshaled size of the whole scan struct
            // minus the header.
            gZdHdr.iLength = Marshal.SizeOf(MultiCastScan) - Marshal.SizeOf(gZdHdr);
            IPEndPoint remote = new IPEndPoint(multiIP, multiPort);
            byte[] data = CommonFun.StructToBytesArray(MultiCastScan);
            // A multicast TTL of 5 lets the datagram cross up to five routers.
            udpClient.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 5);
            try
            {

                // A send failure shows promptStrList[6] as the grid's tooltip, not in a message
                // box, when prompts are loaded.
                udpClient.Send(data, data.Length, remote);
            }
            catch
            {
                if (promptStrList != null)
                {
                    tipMain.SetToolTip(this.dgvDevInfo, promptStrList[6]);
                }
                else
                {
                    MessageBox.Show("扫描失败！");
                }
            }
        }
        /// <summary>
        /// 设置设备信息 终端
        /// </summary>
        private void UdpSetCmd()
        {
            // Builds the terminal settings struct from the forced-setting fields and multicasts
            // it. Fields the form does not show get the fixed values set below.
            DeviceStruct.CMDHDR_T gZdHdr = new DeviceStruct.CMDHDR_T()
            {
                iVer = DeviceStruct.DEV_HEAD_VERSION,
                iCmdType = 0x100

            };
            DeviceStruct.DEVICEINFO_T devPzInfo = new DeviceStruct.DEVICEINFO_T();
            DeviceStruct.ZD_SETING_DEVINFO_T SetingInfo = new DeviceStruct.ZD_SETING_DEVINFO_T();
            int iDevNetLen = Marshal.SizeOf(SetingInfo) - Marshal.SizeOf(gZdHdr);
            // Name and MAC may be empty; the six address and ID fields may not. When called from
            // btnEnforce_Click, an empty DNS field has already been replaced by 8.8.8.8.
            if (edtSetDns.Text == "" || edtSetGW.Text == "" || edtSetID.Text == "" || edtSetIP.Text == "" || edtSetSvrIP.Text == "" || edtSetMask.Text == "")
            {
                if (promptStrList != null)
                {
                    tipMain.SetToolTip(this.dgvDevInfo, promptStrList[9]);
                }
                else
                {
                    MessageBox.Show("所有参数不能为空，请重新填写！");
                }
                return;
            }
            gZdHdr.iLength = iDevNetLen;
            SetingInfo.Hdr = gZdHdr;
            //赋值
            devPzInfo.DevID = edtSetID.Text.Trim();
            devPzInfo.DevIP = edtSetIP.Text.Trim();
            devPzInfo.Alias = edtSetName.Text.Trim();
            devPzInfo.MacAddr = edtSetMac.Text.Trim();
            devPzInfo.DevGW = edtSetGW.Text.Trim();
            devPzInfo.DevMASK = edtSetMask.Text.Trim();
            devPzInfo.DNS = edtSetDns.Text.Trim();
            // Fixed values for fields that have no input on this form.
            devPzInfo.priority = 1;
            devPzInfo.SipSvrIP = edtSetSvrIP.Text.Trim();
            devPzInfo.SvrUpper = "20000001";
            devPzInfo.VideoPort = 12060;
            devPzInfo.AudioPort = 12050;
            devPzInfo.RecordOnOff = 0;
            devPzInfo.SetParam1 = 0;
            devPzInfo.SetParam2 = 0;
            devPzInfo.SetParam3 = 0;
            devPzInfo.shortOut1def = 0;
            devPzInfo.shortOut2def = 0;
            devPzInfo.SvrIP = edtSetSvrIP.Text.Trim();
            // This overrides the 0 set above: the DHCP combo index goes into SetParam3, the value
            // that grid column 11 shows and that the row-click handler reads back as the net mode
            // of a terminal.
            devPzInfo.SetParam3 = (byte)cbxsetDhcp.SelectedIndex;

            SetingInfo.DevInfo = devPzInfo;
            //发送数据
            IPEndPoint remote = new IPEndPoint(multiIP, multiPort);

            // The command is sent to the multicast group, not to the target's IP; the target is
            // named only inside the packet.
            byte[] data = CommonFun.StructToBytesArray(SetingInfo);
            try
            {
                udpClient.Send(data, data.Length, remote);
                // The history row is added only after Send returns without an exception, and only
                // when the checkbox is ticked.
                if (ckbxAddToHistory.Checked)
                {
                    string version = "";
                    if (dgvDevInfo.CurrentRow != null)
                    {
                        // The version comes from cell 8 (DevVersion) of the grid's current row,
                        // because the form has no version field; with no current row it stays
                        // empty.
                        version = dgvDevInfo.CurrentRow.Cells[8].Value.ToString();
                    }
                    devPzInfo.Version = version;
                    if (history_CS != null)
                    { 
                        history_CS.AddGridRow_BaseInfo(devPzInfo);
                    }
                }
            }
            catch
            {
                if (promptStrList != null)
                {
                    tipMain.SetToolTip(this.dgvDevInfo, promptStrList[2]);
                }
                else
                {
                    MessageBox.Show("设置失败！");
                }
            }
        }
        /// <summary>
        /// 设置设备信息 中继
        /// </summary>
        private void UdpSetCmd_Relay()
        {
            // Relay variant of the set command: the header also carries iType, and the body is a
            // RELAY_BASEINFO built from the form. The ID is parsed as a byte, so text such as
            // "300" or "A1" fails and leaves id 0.
            DeviceStruct.CMDHDR_T gZdHdr = new DeviceStruct.CMDHDR_T()
            {
                iVer = DeviceStruct.DEV_HEAD_VERSION,
                iCmdType = 0x100,
                iType = 0x100
            };
            DeviceStruct.RELAY_BASEINFO relayInfo = new DeviceStruct.RELAY_BASEINFO();
            DeviceStruct.RELAY_BASEINFO_OP SetingInfo = new DeviceStruct.RELAY_BASEINFO_OP();
            int iDevNetLen = Marshal.SizeOf(SetingInfo) - Marshal.SizeOf(gZdHdr);
            // DNS and server IP are not checked, since the row-click handler hides those fields
            // for relays.
            if ( edtSetGW.Text == "" || edtSetID.Text == "" || edtSetIP.Text == "" || edtSetMask.Text == "")
            {
                if (promptStrList != null)
                {
                    tipMain.SetToolTip(this.dgvDevInfo, promptStrList[9]);
                }
                else
                {
                    MessageBox.Show("所有参数不能为空，请重新填写！");
                }
                return;
            }
            gZdHdr.iLength = iDevNetLen;
            SetingInfo.Hdr = gZdHdr;
            //赋值
            byte.TryParse(edtSetID.Text.Trim(), out relayInfo.id);
            // The entered name is copied into this fixed 10-byte buffer, cut to fit.
            relayInfo.name = new byte[10];
            relayInfo.ip = CommonFun.IPStrToBytes(edtSetIP.Text.Trim());
            byte[] nameBytes = CommonFun.StrToBytes(edtSetName.Text.Trim());
            Array.Copy(nameBytes, relayInfo.name, Math.Min(nameBytes.Length, relayInfo.name.Length));
            relayInfo.mac = CommonFun.MacStrToBytes(edtSetMac.Text.Trim());
            relayInfo.getway = CommonFun.IPStrToBytes(edtSetGW.Text.Trim());
            relayInfo.subnet = CommonFun.IPStrToBytes(edtSetMask.Text.Trim());
            // The DHCP index is sent as DhcpOn; AddRelayInfoToGrid stores this field in SetParam1,
            // which grid column 10 shows and the row-click handler reads for relays.
            relayInfo.DhcpOn = (byte)cbxsetDhcp.SelectedIndex;
            SetingInfo.relayInfo = relayInfo;
            //组播消息
            IPEndPoint remote = new IPEndPoint(multiIP, multiPort);
            byte[] data;
            try
            {
                // Marshaling is inside the try, so a failure there is reported the same way as a
                // failed send.
                data = CommonFun.StructToBytesArray(SetingInfo);
                udpClient.Send(data, data.Length, remote);
            }
            catch
            {
                if (promptStrList != null)
                {
                    tipMain.SetToolTip(this.dgvDevInfo, promptStrList[2]);
                }
                else
                {
                    MessageBox.Show("设置失败！");
                }
            }
        }
        /// <summary>
        /// 扫描操作
        /// </summary>
        private void tcpScan()
        {
            // Sends the same scan packet over TCP to IDST_PORT on the typed address and reads a
            // single reply on the UI thread. proScanData called from here sees InvokeRequired
            // false and builds the row directly.
            dataDS.Tables["DeviceInfo"].Rows.Clear();
            DeviceStruct.CMDHDR_T gZdHdr = new DeviceStruct.CMDHDR_T()
            {
                iVer = DeviceStruct.DEV_HEAD_VERSION,
                iCmdType = 0x10000
            };
            DeviceStruct.MULTICAST_SCAN_T MultiCastScan = new DeviceStruct.MULTICAST_SCAN_T()
            {
                Hdr = gZdHdr
            };
            gZdHdr.iLength = Marshal.SizeOf(MultiCastScan) - Marshal.SizeOf(gZdHdr);
            byte[] data = CommonFun.StructToBytesArray(MultiCastScan);
            // The wait cursor is restored both after a normal read and in the catch block.
            this.Cursor = Cursors.WaitCursor;
            TcpClient tcpClient = null;
            //连接操作
            try
            {
                // Constructing the TcpClient connects at once; btnScan_Click_1 has already probed
                // the same endpoint with a 3 s connect.
                tcpClient = new TcpClient(edtScanIP.Text.Trim(), DeviceStruct.IDST_PORT);
                NetworkStream INetStream = tcpClient.GetStream();
                NetworkStream ONetStream = tcpClient.GetStream();
                INetStream.Write(data, 0, data.Length);
                byte[] bytesIn = new byte[6000];
                // If no data arrives within 3000 ms, Read throws and the catch shows
                // promptStrList[6] or the built-in failure text.
                ONetStream.ReadTimeout = 3000;
                // The reply is taken from one Read of up to 6000 bytes; the number of bytes
                // actually read, not the buffer size, is what proScanData matches against the
                // layout sizes.
                int count = ONetStream.Read(bytesIn, 0, bytesIn.Length);
                //处理数据
                if (count > 0)
                {
                    // Copying out exactly count bytes matters because proScanData picks the layout
                    // by the array's length.
                    byte[] RecvData = new byte[count];
                    Array.Copy(bytesIn, RecvData, count);
                    proScanData(RecvData);
                }
                INetStream.Close();
                ONetStream.Close();
                tcpClient.Close();
                this.Cursor = Cursors.Default;
            }
            catch
            {
                if (tcpClient != null)
                    tcpClient.Close();
                this.Cursor = Cursors.Default;
                if (promptStrList != null)
                {
                    tipMain.SetToolTip(this.dgvDevInfo, promptStrList[6]);
                }
                else
                {
                    MessageBox.Show("扫描失败，请检查网络！");
                }
            }
        }
        /// <summary>
        /// Called on the listener's thread through CommonParam.ServerReceiveInfo. Queuing the
        /// packet and setting the event happen under the same lock that the worker holds while
        /// checking for an empty queue.
        /// </summary>
        private void proRecvData(byte[] RecvData)
        {
            lock (locker_RecvData)
            {
                list_RecvData.Add(RecvData);
                cmdWaiter.Set();
            }
        }
        /// <summary>
        /// The event must exist before the worker starts waiting on it and before any callback
        /// calls Set.
        /// </summary>
        private void startProRecvDataThd()
        {
            cmdWaiter = new ManualResetEvent(false);

            // The worker runs as a thread-pool work item for the lifetime of the process.
            ThreadPool.QueueUserWorkItem(new WaitCallback(proRecvData_Thd));
        }
        /// <summary>
        /// Single consumer of the queue. It looks at the front packet, handles it outside the lock
        /// so the listener can keep queuing while proScanData waits on Invoke, and only then
        /// removes it.
        /// </summary>
        private void proRecvData_Thd(object obj)
        {
            while (true)
            {
                try
                {
                    cmdWaiter.WaitOne();
                    // If the list reference is ever null, a fresh list is created and the loop
                    // goes back to waiting.
                    if (list_RecvData == null)
                    {
                        list_RecvData = new List<byte[]>();
                        cmdWaiter.Reset();
                        continue;
                    }
                    // The event is reset only when the queue is empty, so the next WaitOne blocks
                    // until proRecvData adds data.
                    // 查空与 Reset 在锁内，与 proRecvData 的 Add 与 Set 不交错：否则查空之后到的包的 Set 会被这里的 Reset 抹掉
                    lock (locker_RecvData)
                    {
                        if (list_RecvData.Count <= 0)
                        {
                            cmdWaiter.Reset();
                            continue;
                        }
                    }

                    // Only this thread removes entries, so the front entry stays the same until
                    // the Remove below.
                    byte[] RecvData = list_RecvData[0];

                    // Null entries are dropped without handling.
                    if (RecvData == null)
                    {
                        lock (locker_RecvData)
                        {
                            list_RecvData.Remove(RecvData);
                            continue;
                        }

                    }

                    // proScanData catches its own exceptions and reports them with
                    // promptStrList[10]; the outer catch here only keeps the loop alive if
                    // anything else throws.
                    proScanData(RecvData);

                    lock (locker_RecvData)
                    {
                        list_RecvData.Remove(RecvData);
                    }
                    // The 100 ms pause caps handling at about ten packets a second, so fifty
                    // replies take at least five seconds to appear.
                    Thread.Sleep(100);
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// 处理终端数据
        /// </summary>
        /// <param name="ScanData"></param>
        private void proScanData(byte[] ScanData)
        {
            // Chooses the layout by comparing the packet length with Marshal.SizeOf of each known
            // struct, in the order of the branches below; the first match wins. HT, relay and
            // feedback packets are handled and return at once, while every terminal layout copies
            // its blocks into AllInfo and reaches the single UpdRow_AllInfo_ZD call at the end.
            m_sipinfotype = 0;
            int iSipSetingLen = Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_SipBase));
            DeviceStruct.ZD_INFO_ALL AllInfo = new DeviceStruct.ZD_INFO_ALL();
            //代理生成
            DelAddGrid_HT d_HT = new DelAddGrid_HT(AddGrid_HT);
            Del_UpdRow_AllInfo_ZD d_UpdAllInfo_ZD = new Del_UpdRow_AllInfo_ZD(UpdRow_AllInfo_ZD);
            DelShowMsgBox delShowMsg = new DelShowMsgBox(showMsgBox);
            DelAddGrid_RELAY d_relay = new DelAddGrid_RELAY(AddRelayInfoToGrid);
            // The null strResetTimes makes AddGrid_HT skip the extension columns for the two older
            // HT layouts, which carry no such block.
            DeviceStruct.HT_EXTEND_INFO_OLD_T exdInfo = new DeviceStruct.HT_EXTEND_INFO_OLD_T();
            exdInfo.strResetTimes = null;
            DeviceStruct.ALARM_NOISE_T alarmNoiseInfo = new DeviceStruct.ALARM_NOISE_T();
            alarmNoiseInfo.OnOff = -1;
            DeviceStruct.ADDITIONAL_INFO_T ExdInfo = new DeviceStruct.ADDITIONAL_INFO_T();
            ExdInfo.RingTimes = -1;
            DeviceStruct.SIP_BASEINFO_T SipBaseInfo = new DeviceStruct.SIP_BASEINFO_T();
            SipBaseInfo.sipserver = null;

            try
            {
                // Each branch marshals the bytes into the matched struct; when called from the
                // worker, the row is added on the UI thread through Invoke.
                if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.HT_SETIING_T)))//HT 80 获取的是 HT_EXTEND_INFO_OLD_T
                {
                    DeviceStruct.HT_SETIING_T HtSetInfo = (DeviceStruct.HT_SETIING_T)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.HT_SETIING_T));
                    if (this.InvokeRequired)
                    {
                        this.Invoke(d_HT, HtSetInfo.idevinfo, exdInfo);
                    }
                    else
                    {
                        AddGrid_HT(HtSetInfo.idevinfo, exdInfo);
                    }
                    return;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.HT_SETIING_Exd_T)))//HT 92 获取的是 HT_EXTEND_INFO_OLD_T
                {
                    DeviceStruct.HT_SETIING_Exd_T HtSetInfo = (DeviceStruct.HT_SETIING_Exd_T)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.HT_SETIING_Exd_T));
                    if (this.InvokeRequired)
                    {
                        this.Invoke(d_HT, HtSetInfo.idevinfo, exdInfo);
                    }
                    else
                    {
                        AddGrid_HT(HtSetInfo.idevinfo, exdInfo);
                    }
                    return;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.HT_SETIING_EXTEND_T)))//HT 92以后
                {
                    // Only this newest HT layout passes its own extension block to AddGrid_HT.
                    DeviceStruct.HT_SETIING_EXTEND_T HtSetInfo = (DeviceStruct.HT_SETIING_EXTEND_T)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.HT_SETIING_EXTEND_T));
                    if (this.InvokeRequired)
                    {
                        this.Invoke(d_HT, HtSetInfo.idevinfo, HtSetInfo.Exdinfo);
                    }
                    else
                    {
                        AddGrid_HT(HtSetInfo.idevinfo, HtSetInfo.Exdinfo);
                    }
                    return;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_T)))
                {
                    // The first terminal layouts carry fewer blocks. Fields of AllInfo that are
                    // not copied keep their defaults, which the UpdRow helpers either skip or turn
                    // into default values.
                    DeviceStruct.ZD_SETING_T setData_ZD = (DeviceStruct.ZD_SETING_T)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_T));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_Alarm)))
                {
                    DeviceStruct.ZD_SETING_Alarm setData_ZD = (DeviceStruct.ZD_SETING_Alarm)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_Alarm));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_NOISE_OLD)))
                {
                    DeviceStruct.ZD_SETING_ALL_NOISE_OLD setData_ZD = (DeviceStruct.ZD_SETING_ALL_NOISE_OLD)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_ALL_NOISE_OLD));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.NoiseT = setData_ZD.NoiseT;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_NOISE)))
                {
                    DeviceStruct.ZD_SETING_ALL_NOISE setData_ZD = (DeviceStruct.ZD_SETING_ALL_NOISE)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_ALL_NOISE));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.NoiseT = setData_ZD.NoiseT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.OutTimeT = setData_ZD.OutTimeT;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_EXD)))
                {
                    DeviceStruct.ZD_SETING_ALL_EXD setData_ZD = (DeviceStruct.ZD_SETING_ALL_EXD)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_ALL_EXD));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    // OnOff of -1 tells UpdRow_NoiseInfo that this layout has no noise block.
                    AllInfo.NoiseT.OnOff = -1;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_OutTime)))
                {
                    DeviceStruct.ZD_SETING_ALL_OutTime setData_ZD = (DeviceStruct.ZD_SETING_ALL_OutTime)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_ALL_OutTime));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.OutTimeT = setData_ZD.OutTimeT;
                    AllInfo.NoiseT.OnOff = -1;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_SipBase)))
                {
                    DeviceStruct.ZD_SETING_ALL_SipBase setData_ZD = (DeviceStruct.ZD_SETING_ALL_SipBase)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_ALL_SipBase));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.OutTimeT = setData_ZD.OutTimeT;
                    AllInfo.SipInfoT = setData_ZD.SipInfoT;
                    AllInfo.NoiseT.OnOff = -1;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_NETMODE)))
                {
                    DeviceStruct.ZD_SETING_ALL_NETMODE setData_ZD = (DeviceStruct.ZD_SETING_ALL_NETMODE)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_ALL_NETMODE));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.OutTimeT = setData_ZD.OutTimeT;
                    AllInfo.SipInfoT = setData_ZD.SipInfoT;
                    AllInfo.NetModeInfoT = setData_ZD.NetModeInfoT;
                    AllInfo.NoiseT.OnOff = -1;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_ALL_OUTTIME3)))
                {
                    DeviceStruct.ZD_SETING_ALL_OUTTIME3 setData_ZD = (DeviceStruct.ZD_SETING_ALL_OUTTIME3)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_ALL_OUTTIME3));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    // The three-period layouts fill OutTimeT3 instead of OutTimeT, so
                    // UpdRow_OutTimeInfo3 writes them and marks OutTimePeriods as 3.
                    AllInfo.OutTimeT3 = setData_ZD.OutTimeT;
                    AllInfo.NoiseT = setData_ZD.NoiseT;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_2000_SETING_ALL_OUTTIME3)))
                {
                    DeviceStruct.ZD_2000_SETING_ALL_OUTTIME3 setData_ZD = (DeviceStruct.ZD_2000_SETING_ALL_OUTTIME3)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_2000_SETING_ALL_OUTTIME3));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.OutTimeT3 = setData_ZD.OutTimeT;
                    AllInfo.NoiseT.OnOff = -1;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_SIP_OUTTIME3)))
                {
                    DeviceStruct.ZD_SETING_SIP_OUTTIME3 setData_ZD = (DeviceStruct.ZD_SETING_SIP_OUTTIME3)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_SIP_OUTTIME3));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.OutTimeT3 = setData_ZD.OutTimeT;
                    AllInfo.NoiseT.OnOff = -1;
                    AllInfo.SipInfoT = setData_ZD.SipInfoT;
                    AllInfo.NetModeInfoT = setData_ZD.NetModeInfoT;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_NEWSIP)))
                {
                    DeviceStruct.ZD_SETING_NEWSIP setData_ZD = (DeviceStruct.ZD_SETING_NEWSIP)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_NEWSIP));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.OutTimeT3 = setData_ZD.OutTimeT;
                    AllInfo.NoiseT.OnOff = -1;
                    AllInfo.SipNewInfoT = setData_ZD.SipInfoT;
                    AllInfo.NetModeInfoT = setData_ZD.NetModeInfoT;
                    // Type 1 makes UpdRow_SipNewInfo write this SIP block; the older
                    // sipserver-based block is not copied for this layout.
                    m_sipinfotype = 1;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_NOISE_NEWSIP)))
                {
                    DeviceStruct.ZD_SETING_NOISE_NEWSIP setData_ZD = (DeviceStruct.ZD_SETING_NOISE_NEWSIP)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_NOISE_NEWSIP));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.NoiseT = setData_ZD.NoiseT;
                    AllInfo.OutTimeT3 = setData_ZD.OutTimeT;
                    AllInfo.SipNewInfoT = setData_ZD.SipInfoT;
                    AllInfo.NetModeInfoT = setData_ZD.NetModeInfoT;
                    m_sipinfotype = 1;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.ZD_SETING_NEWSIP_EXD)))
                {
                    DeviceStruct.ZD_SETING_NEWSIP_EXD setData_ZD = (DeviceStruct.ZD_SETING_NEWSIP_EXD)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.ZD_SETING_NEWSIP_EXD));
                    AllInfo.DevInfo = setData_ZD.DevInfo;
                    AllInfo.KeyInfo = setData_ZD.KeyInfo;
                    AllInfo.AVInfo = setData_ZD.AVInfo;
                    AllInfo.StInfo = setData_ZD.StInfo;
                    AllInfo.AlarmT = setData_ZD.AlarmT;
                    AllInfo.ExdInfoT = setData_ZD.ExdInfoT;
                    AllInfo.NoiseT = setData_ZD.NoiseT;
                    AllInfo.OutTimeT3 = setData_ZD.OutTimeT;
                    AllInfo.SipExdInfoT = setData_ZD.SipInfoT;
                    AllInfo.NetModeInfoT = setData_ZD.NetModeInfoT;
                    // Type 2 selects UpdRow_SipNewInfo_Exd, the only writer of the backup call-ID
                    // and backup direct-address columns.
                    m_sipinfotype = 2;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.RELAY_BASEINFO_OP)))
                {
                    // Relay replies are added by AddRelayInfoToGrid with DevType 4 and return
                    // without touching AllInfo.
                    DeviceStruct.RELAY_BASEINFO_OP relayinfo = (DeviceStruct.RELAY_BASEINFO_OP)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.RELAY_BASEINFO_OP));
                    if (this.InvokeRequired)
                    {
                        this.Invoke(d_relay, relayinfo);
                    }
                    else
                    {
                        AddRelayInfoToGrid(relayinfo);
                    }
                    return;
                }
                else if (ScanData.Length == Marshal.SizeOf(typeof(DeviceStruct.FEEDBACK_STATUS_T)))
                {
                    // A feedback packet is a reply to a set command, not a device record, so no
                    // row is added.
                    DeviceStruct.FEEDBACK_STATUS_T feedback_info = (DeviceStruct.FEEDBACK_STATUS_T)CommonFun.BytesToStruct(ScanData, typeof(DeviceStruct.FEEDBACK_STATUS_T));
                    // iStatus 1 shows promptStrList[1]; any other value shows promptStrList[2],
                    // the same prompt UdpSetCmd uses for a failed send.
                    if (feedback_info.iStatus == 1)
                    {
                        if (this.InvokeRequired == true)
                        {
                            this.Invoke(delShowMsg, promptStrList[1]);
                        }
                        else
                        {
                            showMsgBox(promptStrList[1]);
                        }
                    }
                    else
                    {
                        if (this.InvokeRequired == true)
                        {
                            this.Invoke(delShowMsg, promptStrList[2]);
                        }
                        else
                        {
                            showMsgBox(promptStrList[2]);
                        }
                    }
                    return;
                }
                else
                {
                    // 长度不合任何回复布局的包不是设备记录，不加行
                    return;
                }

                // Invoke blocks until the UI thread has built the row, so m_sipinfotype still
                // holds this packet's value while the SIP helpers read it.
                if (this.InvokeRequired)
                {
                    this.Invoke(d_UpdAllInfo_ZD, AllInfo);
                }
                else
                {
                    UpdRow_AllInfo_ZD(AllInfo);
                }
            }
            catch
            {
                // Marshaling errors land here, and so do exceptions thrown inside an invoked row
                // builder, since Control.Invoke passes them back to the caller.
                if (this.InvokeRequired)
                {
                    this.Invoke(delShowMsg, promptStrList[10]);
                }
                else
                {
                    showMsgBox(promptStrList[10]);
                }
            }
        }
        #region 双击修改
        /// <summary>
        /// 双击列表行启动设置框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDevInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //选择的行
            string strMac = dgvDevInfo.CurrentRow.Cells[7].Value.ToString();
            // The row is found in the table by its MAC from cell 7; single quotes are doubled so a
            // quote inside the MAC cannot end the string literal in the Select expression.
            string strselect = "DevMacAddr='" + strMac.Replace("'", "''") + "'";
            // A row with an empty ID cell (DBNull gives "") is not opened.
            if (dgvDevInfo.CurrentRow.Cells[0].Value.ToString() != "")//判断是不是可操作行
            {
                dtRow = dataDS.Tables["DeviceInfo"].Select(strselect)[0];
                string devip = edtScanIP.Text.Trim();
                byte devway = Convert.ToByte(cmbScanWay.SelectedIndex);
                // The dialog gets the live table row, the typed scan IP and the scan mode index as
                // a byte.
                DevSetFrm dSFrm = new DevSetFrm(dtRow, devip, devway);
                dSFrm.ShowInTaskbar = false;
                dSFrm.ShowDialog();
            }
        }
        #endregion

        #region 左键赋值操作
        /// <summary>
        /// 左键赋值给“强制配置”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDevInfo_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the clicked row into the forced-setting fields and records its DevType for
            // btnEnforce_Click. For types other than 1 and 4, the type is still recorded but no
            // fields change.
            DataGridViewRow dvr = dgvDevInfo.CurrentRow;
            try
            {
                if (dgvDevInfo.CurrentRow.Cells[0].Value.ToString() != "")
                {

                    // Cell 9 is bound to DevType. If the text does not parse, TryParse sets
                    // iCurRowDevType to 0, which btnEnforce_Click ignores.
                    string strDevType = dgvDevInfo.CurrentRow.Cells[9].Value.ToString();

                    Int32.TryParse(strDevType, out iCurRowDevType);
                    int iNetMode = 1;
                    // Terminals show the DNS and server fields and relays hide them, matching the
                    // fields that UdpSetCmd and UdpSetCmd_Relay check for emptiness.
                    if (iCurRowDevType == 1 || iCurRowDevType == 4)
                    {
                        if (iCurRowDevType == 1)
                        {
                            lblEnfHelpID.Visible = true;
                            lblEnfDNS.Visible = true;
                            edtSetDns.Visible = true;
                            lblEnfSvrIP.Visible = true;
                            edtSetSvrIP.Visible = true;

                            // For terminals the net mode comes from cell 11 (SetParam3). An
                            // unparsable value gives 0, and 255 is shown as 1.
                            Int32.TryParse(dvr.Cells[11].Value.ToString(), out iNetMode);
                            if (iNetMode == 255)
                            {
                                iNetMode = 1;
                            }
                        }
                        else if (iCurRowDevType == 4)
                        {
                            lblEnfHelpID.Visible = false;
                            lblEnfDNS.Visible = false;
                            edtSetDns.Visible = false;
                            lblEnfSvrIP.Visible = false;
                            edtSetSvrIP.Visible = false;

                            // For relays the net mode comes from cell 10 (SetParam1), where
                            // AddRelayInfoToGrid stores DhcpOn.
                            Int32.TryParse(dvr.Cells[10].Value.ToString(), out iNetMode);
                            if (iNetMode == 255)
                            {
                                iNetMode = 1;
                            }
                        }

                        // cbxsetDhcp has two items, so only 0 or 1 can be selected. Any other
                        // value throws, the catch shows the full exception text, and the text
                        // fields below stay as they were.
                        cbxsetDhcp.SelectedIndex = iNetMode;
                        edtSetID.Text = dvr.Cells[0].Value.ToString();
                        edtSetName.Text = dvr.Cells[1].Value.ToString();
                        edtSetIP.Text = dvr.Cells[2].Value.ToString();
                        edtSetMask.Text = dvr.Cells[4].Value.ToString();
                        edtSetGW.Text = dvr.Cells[3].Value.ToString();
                        edtSetDns.Text = dvr.Cells[5].Value.ToString();
                        edtSetMac.Text = dvr.Cells[7].Value.ToString();
                        edtSetSvrIP.Text = dvr.Cells[6].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region 强制配置
        /// <summary>
        ///  强制配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnforce_Click(object sender, EventArgs e)
        {

            // When adding to history is ticked and a device with the same IP or ID is already
            // listed there, nothing is sent.
            if (judgeDevIsInHistory() > 0)
            {
                MessageBox.Show("已有相同的ID或IP的设备在添加历史中，退出");
                return;
            }

            string strPrompt = "请确保网络上只有一台对讲终端，确定要设置吗？";
            String strContent = "终端ID：" + edtSetID.Text + "\n\n终端名称：" + edtSetName.Text
            + "\n\nMAC地址为：" + edtSetMac.Text + "\n\n" + "     确定要强制配置吗？";
            string strTitle = "提示";
            if (edtSetDns.Text == "")
            {
                edtSetDns.Text = "8.8.8.8";
            }
            // With prompts loaded, promptStrList[11] to [16] replace the built-in title, question
            // and labels.
            if (promptStrList != null)
            {

                strPrompt = promptStrList[12];
                strContent = promptStrList[13] + edtSetID.Text + "\n\n" + promptStrList[14] + edtSetName.Text
                            + "\n\n" + promptStrList[15] + edtSetMac.Text + "\n\n" + "     " + promptStrList[16];
                strTitle = promptStrList[11];
            }
            // After confirmation the command follows the type of the last clicked row: 1 for the
            // terminal command, 4 for the relay command, anything else sends nothing.
            if (MessageBox.Show(strPrompt, strTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (iCurRowDevType == 1)
                {
                    UdpSetCmd();
                }
                else if (iCurRowDevType == 4)
                {
                    UdpSetCmd_Relay();
                }
            }
        }
        #endregion
        #region 扫描操作
        /// <summary>
        /// 扫描终端设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScan_Click_1(object sender, EventArgs e)
        {
            // Marks the coming results as unsaved, so the next save asks for a new file.
            isNewDBFile = true;
            // Index 0 is the multicast scan; indexes 1 and 2 both use the TCP scan against the
            // typed address.
            if (cmbScanWay.SelectedIndex == 0)
            {
                sendScanCmd();
            }
            // The TCP branch reports an unparsable address or a failed probe with promptStrList[7]
            // as the grid's tooltip.
            if (cmbScanWay.SelectedIndex == 1 || cmbScanWay.SelectedIndex == 2)
            {
                IPAddress scanIP;
                // The 3 s connect probe avoids the longer blocking connect inside tcpScan when the
                // host is unreachable. An address that does not parse is reported the same way.
                if (IPAddress.TryParse(edtScanIP.Text.Trim(), out scanIP) && CommonFun.ConSocket(new IPEndPoint(scanIP, DeviceStruct.IDST_PORT), 3000))
                {
                    tcpScan();
                }
                else
                {
                    if (promptStrList != null)
                    {
                        tipMain.SetToolTip(this.dgvDevInfo, promptStrList[7]);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，\n请检查网络！");
                    }
                }
            }
        }
        #endregion




        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// edtSetMac is read-only, so this button is the only way here to empty it; UdpSetCmd then
        /// sends an empty MAC.
        /// </summary>
        private void btnClnMac_Click(object sender, EventArgs e)
        {
            edtSetMac.Text = "";
        }

        /// <summary>
        /// The address box is shown only for the two TCP scan modes.
        /// </summary>
        private void cmbScanWay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbScanWay.SelectedIndex == 0)
            {
                grpScanIP.Visible = false;
            }
            if (cmbScanWay.SelectedIndex == 1 || cmbScanWay.SelectedIndex == 2)
            {
                grpScanIP.Visible = true;
            }
        }

        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void centerPnl_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rows.Clear removes the rows instead of marking them deleted, so a later adapter Update
        /// does not delete them from the database file.
        /// </summary>
        private void btnClearGrid_Click(object sender, EventArgs e)
        {
            dataDS.Tables["DeviceInfo"].Rows.Clear();
        }

        private void btnExportExl_Click(object sender, EventArgs e)
        {
            // A new dialog is created for each export, separate from saveDlg; the .xls name and
            // filter are set on it each time.
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            dlgSaveFile.FileName = "DevInfo.xls";
            dlgSaveFile.Filter = "97-2003Excel(*.xls)|*.xls";
            dlgSaveFile.FilterIndex = 0;
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // The export writes the grid's visible columns, so the hidden DNS column is left
                // out. Prompt 3 is shown on success, 4 on failure.
                if (CommonFun.ExportToXlsByGrid(dgvDevInfo, dlgSaveFile.FileName))
                {
                    if (promptStrList != null)
                    {
                        MessageBox.Show(promptStrList[3]);
                    }
                    else
                    {
                        MessageBox.Show("Success!");
                    }
                }
                else
                {
                    if (promptStrList != null)
                    {
                        MessageBox.Show(promptStrList[4]);
                    }
                    else
                    {
                        MessageBox.Show("Fail!");
                    }
                }
            }
        }

        private void btnDevCount_Click(object sender, EventArgs e)
        {
            // Shows two message boxes in turn: the marshaled size of SIP_BASEINFO_EXD_T, then the
            // grid's data-row count.
            MessageBox.Show(Marshal.SizeOf(typeof(DeviceStruct.SIP_BASEINFO_EXD_T)).ToString());

            MessageBox.Show(dgvDevInfo.Rows.Count.ToString());
        }

        /// <summary>
        /// Turns a relay reply into a grid row, converting the byte fields to text. The relay has
        /// no DNS or server fields, so those columns stay empty.
        /// </summary>
        private void AddRelayInfoToGrid(DeviceStruct.RELAY_BASEINFO_OP RelayInfo_t)
        {
            DataRow dr = dataDS.Tables["DeviceInfo"].Rows.Add();
            dr["DevID"] = RelayInfo_t.relayInfo.id.ToString();
            dr["DevName"] = CommonFun.BytesToStr(RelayInfo_t.relayInfo.name);
            // DevType 4 is the value the row-click handler and btnEnforce_Click treat as a relay.
            dr["DevType"] = 4;
            dr["DevIP"] = CommonFun.BytesToIPStr(RelayInfo_t.relayInfo.ip);
            dr["DevMacAddr"] = CommonFun.BytesToMacStr(RelayInfo_t.relayInfo.mac);
            dr["DevMask"] = CommonFun.BytesToIPStr(RelayInfo_t.relayInfo.subnet);
            dr["DevGW"] = CommonFun.BytesToIPStr(RelayInfo_t.relayInfo.getway);
            // DhcpOn is stored in SetParam1, which grid column 10 shows and the row-click handler
            // reads back as the relay's net mode.
            dr["SetParam1"] = RelayInfo_t.relayInfo.DhcpOn.ToString();
            dr["DevVersion"] = CommonFun.BytesToStr(RelayInfo_t.relayInfo.SoftVersion);
        }

        private void showMsgBox(string strMsg)
        {
            MessageBox.Show(strMsg);
        }

        /// <summary>
        /// Draws a 1-based row number in each row header: row index 0 shows "1".
        /// </summary>
        private void dgvDevInfo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The rectangle is 4 pixels narrower than the header, which keeps right-aligned
            // numbers off the header's edge.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
            dgvDevInfo.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            dgvDevInfo.RowHeadersDefaultCellStyle.Font,
            rectangle, dgvDevInfo.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// Creates the listener on multiPort and the ScanGroupIP group from the settings, registers
        /// the callbacks, and only then starts it with ReplyGroupIP, so the first packet already
        /// has a handler.
        /// </summary>
        private void InitMultiSvr()
        {
            multiSvr = new CUDMultiServer(multiPort, Properties.Settings.Default.ScanGroupIP);
            // The callbacks are stored in static CommonParam fields, so they hold the handlers of
            // whichever form called this method last.
            CommonParam.ServerReceiveInfo = new CommonParam.SocketReceiveCallBack(proRecvData);
            CommonParam.ServerStateInfo = new CommonParam.SocketStateCallBack(addSvrLog);
            // From now on, proRecvData may run on the listener's thread at any time.
            multiSvr.Start(Properties.Settings.Default.ReplyGroupIP);
        }

        /// <summary>
        /// Listener state callback. The text is shown through Invoke because it arrives on a non-UI
        /// thread; StaType is not used.
        /// </summary>
        private void addSvrLog(string StateTxt, int StaType)
        {
            // Invoke waits until the modal message box is closed, so the calling thread is held
            // that long.
            this.Invoke(new ThreadStart(delegate()
            {
                MessageBox.Show(StateTxt);
            }));
        }

        /// <summary>
        /// Import is delegated to the history helper, when it exists.
        /// </summary>
        private void tsbtnHistImportExc_Click(object sender, EventArgs e)
        {
            if (history_CS != null)
            {
                history_CS.ImportFromExcel();
            }
        }

        /// <summary>
        /// Returns how many history entries SelectDev matches for the typed IP and ID. When adding
        /// to history is not ticked, no lookup is made and 0 is returned, so btnEnforce_Click goes
        /// on.
        /// </summary>
        private int judgeDevIsInHistory()
        {
            int cnt = 0;
            // A condition object is filled only with the device IP and ID.
            if (ckbxAddToHistory.Checked)
            {
                CommonParam.T_SELECTCONDITION_DEVICEINFO selectcondition = new CommonParam.T_SELECTCONDITION_DEVICEINFO();
                selectcondition.strdevip = edtSetIP.Text.Trim();
                selectcondition.strdevid = edtSetID.Text.Trim();

                if (history_CS != null)
                {
                    cnt = history_CS.SelectDev(selectcondition);
                }
            }
            return cnt;
        }

        /// <summary>
        /// Export of the history grid is delegated to the history helper, when it exists.
        /// </summary>
        private void tsbtnHistExportExc_Click(object sender, EventArgs e)
        {
            if (history_CS != null)
            {
                history_CS.ExportToExcel();
            }
        }

        private void tsbtnHistDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要删除所选行吗？", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {
                    // Only rows selected in the history grid are removed. The first failure stops
                    // the rest without a message. The bound table row is deleted, so the grid
                    // follows its data source.
                    foreach (DataGridViewRow item in this.gridDevInfoHistory.SelectedRows)
                    {
                        ((DataRowView)item.DataBoundItem).Row.Delete();
                    }
                }
                catch
                { 
                }
            }
        }
        /// <summary>
        /// After confirmation, the history helper clears its grid; nothing happens if the helper
        /// does not exist.
        /// </summary>
        private void tsbtnHistClearGrid_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要清空添加历史吗？", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (history_CS != null)
                {
                    history_CS.ClearGrid();
                }
            }
        }
    }
}
