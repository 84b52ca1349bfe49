namespace ConfiguteTool
{
    partial class MainFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.saveDlg = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tipMain = new System.Windows.Forms.ToolTip(this.components);
            this.dgvDevInfo = new System.Windows.Forms.DataGridView();
            this.gridDevInfoHistory = new System.Windows.Forms.DataGridView();
            this.cmnhistID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevGW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistMask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevDns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistSvrIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnhistDevDhcp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbDesk = new System.Windows.Forms.TabControl();
            this.tbdeskDevInfo = new System.Windows.Forms.TabPage();
            this.centerPnl = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gridPnl = new System.Windows.Forms.Panel();
            this.scanPnl = new System.Windows.Forms.Panel();
            this.btnDevCount = new System.Windows.Forms.Button();
            this.btnExportExl = new System.Windows.Forms.Button();
            this.btnClearGrid = new System.Windows.Forms.Button();
            this.grpScanIP = new System.Windows.Forms.GroupBox();
            this.edtScanIP = new IPTextBox();
            this.grbScanType = new System.Windows.Forms.GroupBox();
            this.cmbScanWay = new System.Windows.Forms.ComboBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.gbxDevInfoHistory = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnHistImportExc = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHistExportExc = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHistDel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnHistClearGrid = new System.Windows.Forms.ToolStripButton();
            this.grbForceSet = new System.Windows.Forms.GroupBox();
            this.ckbxAddToHistory = new System.Windows.Forms.CheckBox();
            this.cbxsetDhcp = new System.Windows.Forms.ComboBox();
            this.lblSetDHCP = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEnfClnMac = new System.Windows.Forms.Button();
            this.edtSetMac = new System.Windows.Forms.TextBox();
            this.lblEnfMac = new System.Windows.Forms.Label();
            this.edtSetName = new System.Windows.Forms.TextBox();
            this.lblEnfName = new System.Windows.Forms.Label();
            this.edtSetID = new IdTextBox();
            this.lblEnfHelpID = new System.Windows.Forms.Label();
            this.btnEnfSet = new System.Windows.Forms.Button();
            this.lblEnfSvrIP = new System.Windows.Forms.Label();
            this.lblEnfDNS = new System.Windows.Forms.Label();
            this.lblEnfGW = new System.Windows.Forms.Label();
            this.lblEnfMask = new System.Windows.Forms.Label();
            this.lblEnfIP = new System.Windows.Forms.Label();
            this.lblEnfID = new System.Windows.Forms.Label();
            this.edtSetSvrIP = new IPTextBox();
            this.edtSetDns = new IPTextBox();
            this.edtSetGW = new IPTextBox();
            this.edtSetMask = new IPTextBox();
            this.edtSetIP = new IPTextBox();
            this.leftPnl = new System.Windows.Forms.Panel();
            this.cmnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnGW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnMask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnDNS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnSvrIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnDhcp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTalkDhcp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevInfoHistory)).BeginInit();
            this.tbDesk.SuspendLayout();
            this.tbdeskDevInfo.SuspendLayout();
            this.centerPnl.SuspendLayout();
            this.gridPnl.SuspendLayout();
            this.scanPnl.SuspendLayout();
            this.grpScanIP.SuspendLayout();
            this.grbScanType.SuspendLayout();
            this.gbxDevInfoHistory.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.grbForceSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDlg
            // 
            this.openFileDlg.FileName = "openFileDialog1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // dgvDevInfo
            // 
            this.dgvDevInfo.AllowUserToAddRows = false;
            this.dgvDevInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDevInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDevInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cmnID,
            this.cmnName,
            this.cmnIP,
            this.cmnGW,
            this.cmnMask,
            this.cmnDNS,
            this.cmnSvrIP,
            this.cmnMac,
            this.cmnVersion,
            this.cmnDevType,
            this.cmnDhcp,
            this.clmTalkDhcp});
            resources.ApplyResources(this.dgvDevInfo, "dgvDevInfo");
            this.dgvDevInfo.MultiSelect = false;
            this.dgvDevInfo.Name = "dgvDevInfo";
            this.dgvDevInfo.ReadOnly = true;
            this.dgvDevInfo.RowTemplate.Height = 23;
            this.dgvDevInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDevInfo.ShowCellToolTips = false;
            this.tipMain.SetToolTip(this.dgvDevInfo, resources.GetString("dgvDevInfo.ToolTip"));
            this.dgvDevInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDevInfo_CellClick_1);
            this.dgvDevInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDevInfo_CellDoubleClick);
            this.dgvDevInfo.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvDevInfo_RowPostPaint);
            // 
            // gridDevInfoHistory
            // 
            this.gridDevInfoHistory.AllowUserToAddRows = false;
            this.gridDevInfoHistory.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDevInfoHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDevInfoHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDevInfoHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cmnhistID,
            this.cmnhistDevName,
            this.cmnhistDevIP,
            this.cmnhistDevGW,
            this.cmnhistMask,
            this.cmnhistDevDns,
            this.cmnhistSvrIP,
            this.cmnhistDevMac,
            this.cmnhistDevVer,
            this.cmnhistDevType,
            this.cmnhistDevDhcp});
            resources.ApplyResources(this.gridDevInfoHistory, "gridDevInfoHistory");
            this.gridDevInfoHistory.Name = "gridDevInfoHistory";
            this.gridDevInfoHistory.ReadOnly = true;
            this.gridDevInfoHistory.RowTemplate.Height = 23;
            this.gridDevInfoHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDevInfoHistory.ShowCellToolTips = false;
            this.tipMain.SetToolTip(this.gridDevInfoHistory, resources.GetString("gridDevInfoHistory.ToolTip"));
            // 
            // cmnhistID
            // 
            resources.ApplyResources(this.cmnhistID, "cmnhistID");
            this.cmnhistID.Name = "cmnhistID";
            this.cmnhistID.ReadOnly = true;
            // 
            // cmnhistDevName
            // 
            resources.ApplyResources(this.cmnhistDevName, "cmnhistDevName");
            this.cmnhistDevName.Name = "cmnhistDevName";
            this.cmnhistDevName.ReadOnly = true;
            // 
            // cmnhistDevIP
            // 
            resources.ApplyResources(this.cmnhistDevIP, "cmnhistDevIP");
            this.cmnhistDevIP.Name = "cmnhistDevIP";
            this.cmnhistDevIP.ReadOnly = true;
            // 
            // cmnhistDevGW
            // 
            resources.ApplyResources(this.cmnhistDevGW, "cmnhistDevGW");
            this.cmnhistDevGW.Name = "cmnhistDevGW";
            this.cmnhistDevGW.ReadOnly = true;
            // 
            // cmnhistMask
            // 
            resources.ApplyResources(this.cmnhistMask, "cmnhistMask");
            this.cmnhistMask.Name = "cmnhistMask";
            this.cmnhistMask.ReadOnly = true;
            // 
            // cmnhistDevDns
            // 
            resources.ApplyResources(this.cmnhistDevDns, "cmnhistDevDns");
            this.cmnhistDevDns.Name = "cmnhistDevDns";
            this.cmnhistDevDns.ReadOnly = true;
            // 
            // cmnhistSvrIP
            // 
            resources.ApplyResources(this.cmnhistSvrIP, "cmnhistSvrIP");
            this.cmnhistSvrIP.Name = "cmnhistSvrIP";
            this.cmnhistSvrIP.ReadOnly = true;
            // 
            // cmnhistDevMac
            // 
            resources.ApplyResources(this.cmnhistDevMac, "cmnhistDevMac");
            this.cmnhistDevMac.Name = "cmnhistDevMac";
            this.cmnhistDevMac.ReadOnly = true;
            // 
            // cmnhistDevVer
            // 
            resources.ApplyResources(this.cmnhistDevVer, "cmnhistDevVer");
            this.cmnhistDevVer.Name = "cmnhistDevVer";
            this.cmnhistDevVer.ReadOnly = true;
            // 
            // cmnhistDevType
            // 
            resources.ApplyResources(this.cmnhistDevType, "cmnhistDevType");
            this.cmnhistDevType.Name = "cmnhistDevType";
            this.cmnhistDevType.ReadOnly = true;
            // 
            // cmnhistDevDhcp
            // 
            resources.ApplyResources(this.cmnhistDevDhcp, "cmnhistDevDhcp");
            this.cmnhistDevDhcp.Name = "cmnhistDevDhcp";
            this.cmnhistDevDhcp.ReadOnly = true;
            // 
            // tbDesk
            // 
            this.tbDesk.Controls.Add(this.tbdeskDevInfo);
            resources.ApplyResources(this.tbDesk, "tbDesk");
            this.tbDesk.Name = "tbDesk";
            this.tbDesk.SelectedIndex = 0;
            // 
            // tbdeskDevInfo
            // 
            this.tbdeskDevInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.tbdeskDevInfo.Controls.Add(this.centerPnl);
            this.tbdeskDevInfo.Controls.Add(this.leftPnl);
            resources.ApplyResources(this.tbdeskDevInfo, "tbdeskDevInfo");
            this.tbdeskDevInfo.Name = "tbdeskDevInfo";
            // 
            // centerPnl
            // 
            this.centerPnl.Controls.Add(this.splitter1);
            this.centerPnl.Controls.Add(this.gridPnl);
            this.centerPnl.Controls.Add(this.scanPnl);
            this.centerPnl.Controls.Add(this.gbxDevInfoHistory);
            this.centerPnl.Controls.Add(this.grbForceSet);
            resources.ApplyResources(this.centerPnl, "centerPnl");
            this.centerPnl.Name = "centerPnl";
            this.centerPnl.Paint += new System.Windows.Forms.PaintEventHandler(this.centerPnl_Paint);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // gridPnl
            // 
            this.gridPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridPnl.Controls.Add(this.dgvDevInfo);
            resources.ApplyResources(this.gridPnl, "gridPnl");
            this.gridPnl.Name = "gridPnl";
            // 
            // scanPnl
            // 
            this.scanPnl.BackColor = System.Drawing.Color.LightGray;
            this.scanPnl.Controls.Add(this.btnDevCount);
            this.scanPnl.Controls.Add(this.btnExportExl);
            this.scanPnl.Controls.Add(this.btnClearGrid);
            this.scanPnl.Controls.Add(this.grpScanIP);
            this.scanPnl.Controls.Add(this.grbScanType);
            this.scanPnl.Controls.Add(this.btnScan);
            resources.ApplyResources(this.scanPnl, "scanPnl");
            this.scanPnl.Name = "scanPnl";
            // 
            // btnDevCount
            // 
            resources.ApplyResources(this.btnDevCount, "btnDevCount");
            this.btnDevCount.Name = "btnDevCount";
            this.btnDevCount.UseVisualStyleBackColor = true;
            this.btnDevCount.Click += new System.EventHandler(this.btnDevCount_Click);
            // 
            // btnExportExl
            // 
            resources.ApplyResources(this.btnExportExl, "btnExportExl");
            this.btnExportExl.Name = "btnExportExl";
            this.btnExportExl.UseVisualStyleBackColor = true;
            this.btnExportExl.Click += new System.EventHandler(this.btnExportExl_Click);
            // 
            // btnClearGrid
            // 
            resources.ApplyResources(this.btnClearGrid, "btnClearGrid");
            this.btnClearGrid.Name = "btnClearGrid";
            this.btnClearGrid.UseVisualStyleBackColor = true;
            this.btnClearGrid.Click += new System.EventHandler(this.btnClearGrid_Click);
            // 
            // grpScanIP
            // 
            this.grpScanIP.Controls.Add(this.edtScanIP);
            resources.ApplyResources(this.grpScanIP, "grpScanIP");
            this.grpScanIP.Name = "grpScanIP";
            this.grpScanIP.TabStop = false;
            // 
            // edtScanIP
            // 
            resources.ApplyResources(this.edtScanIP, "edtScanIP");
            this.edtScanIP.Name = "edtScanIP";
            // 
            // grbScanType
            // 
            this.grbScanType.BackColor = System.Drawing.Color.LightGray;
            this.grbScanType.Controls.Add(this.cmbScanWay);
            resources.ApplyResources(this.grbScanType, "grbScanType");
            this.grbScanType.Name = "grbScanType";
            this.grbScanType.TabStop = false;
            // 
            // cmbScanWay
            // 
            this.cmbScanWay.FormattingEnabled = true;
            this.cmbScanWay.Items.AddRange(new object[] {
            resources.GetString("cmbScanWay.Items"),
            resources.GetString("cmbScanWay.Items1"),
            resources.GetString("cmbScanWay.Items2")});
            resources.ApplyResources(this.cmbScanWay, "cmbScanWay");
            this.cmbScanWay.Name = "cmbScanWay";
            this.cmbScanWay.SelectedIndexChanged += new System.EventHandler(this.cmbScanWay_SelectedIndexChanged);
            // 
            // btnScan
            // 
            this.btnScan.Image = global::ConfiguteTool.Properties.Resources.search;
            resources.ApplyResources(this.btnScan, "btnScan");
            this.btnScan.Name = "btnScan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click_1);
            // 
            // gbxDevInfoHistory
            // 
            this.gbxDevInfoHistory.Controls.Add(this.gridDevInfoHistory);
            this.gbxDevInfoHistory.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.gbxDevInfoHistory, "gbxDevInfoHistory");
            this.gbxDevInfoHistory.Name = "gbxDevInfoHistory";
            this.gbxDevInfoHistory.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnHistImportExc,
            this.tsbtnHistExportExc,
            this.tsbtnHistDel,
            this.tsbtnHistClearGrid});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbtnHistImportExc
            // 
            this.tsbtnHistImportExc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbtnHistImportExc, "tsbtnHistImportExc");
            this.tsbtnHistImportExc.Name = "tsbtnHistImportExc";
            this.tsbtnHistImportExc.Click += new System.EventHandler(this.tsbtnHistImportExc_Click);
            // 
            // tsbtnHistExportExc
            // 
            this.tsbtnHistExportExc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbtnHistExportExc, "tsbtnHistExportExc");
            this.tsbtnHistExportExc.Name = "tsbtnHistExportExc";
            this.tsbtnHistExportExc.Click += new System.EventHandler(this.tsbtnHistExportExc_Click);
            // 
            // tsbtnHistDel
            // 
            this.tsbtnHistDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbtnHistDel, "tsbtnHistDel");
            this.tsbtnHistDel.Name = "tsbtnHistDel";
            this.tsbtnHistDel.Click += new System.EventHandler(this.tsbtnHistDel_Click);
            // 
            // tsbtnHistClearGrid
            // 
            this.tsbtnHistClearGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbtnHistClearGrid, "tsbtnHistClearGrid");
            this.tsbtnHistClearGrid.Name = "tsbtnHistClearGrid";
            this.tsbtnHistClearGrid.Click += new System.EventHandler(this.tsbtnHistClearGrid_Click);
            // 
            // grbForceSet
            // 
            this.grbForceSet.Controls.Add(this.ckbxAddToHistory);
            this.grbForceSet.Controls.Add(this.cbxsetDhcp);
            this.grbForceSet.Controls.Add(this.lblSetDHCP);
            this.grbForceSet.Controls.Add(this.label1);
            this.grbForceSet.Controls.Add(this.btnEnfClnMac);
            this.grbForceSet.Controls.Add(this.edtSetMac);
            this.grbForceSet.Controls.Add(this.lblEnfMac);
            this.grbForceSet.Controls.Add(this.edtSetName);
            this.grbForceSet.Controls.Add(this.lblEnfName);
            this.grbForceSet.Controls.Add(this.edtSetID);
            this.grbForceSet.Controls.Add(this.lblEnfHelpID);
            this.grbForceSet.Controls.Add(this.btnEnfSet);
            this.grbForceSet.Controls.Add(this.lblEnfSvrIP);
            this.grbForceSet.Controls.Add(this.lblEnfDNS);
            this.grbForceSet.Controls.Add(this.lblEnfGW);
            this.grbForceSet.Controls.Add(this.lblEnfMask);
            this.grbForceSet.Controls.Add(this.lblEnfIP);
            this.grbForceSet.Controls.Add(this.lblEnfID);
            this.grbForceSet.Controls.Add(this.edtSetSvrIP);
            this.grbForceSet.Controls.Add(this.edtSetDns);
            this.grbForceSet.Controls.Add(this.edtSetGW);
            this.grbForceSet.Controls.Add(this.edtSetMask);
            this.grbForceSet.Controls.Add(this.edtSetIP);
            resources.ApplyResources(this.grbForceSet, "grbForceSet");
            this.grbForceSet.Name = "grbForceSet";
            this.grbForceSet.TabStop = false;
            // 
            // ckbxAddToHistory
            // 
            resources.ApplyResources(this.ckbxAddToHistory, "ckbxAddToHistory");
            this.ckbxAddToHistory.Name = "ckbxAddToHistory";
            this.ckbxAddToHistory.UseVisualStyleBackColor = true;
            // 
            // cbxsetDhcp
            // 
            this.cbxsetDhcp.FormattingEnabled = true;
            this.cbxsetDhcp.Items.AddRange(new object[] {
            resources.GetString("cbxsetDhcp.Items"),
            resources.GetString("cbxsetDhcp.Items1")});
            resources.ApplyResources(this.cbxsetDhcp, "cbxsetDhcp");
            this.cbxsetDhcp.Name = "cbxsetDhcp";
            // 
            // lblSetDHCP
            // 
            resources.ApplyResources(this.lblSetDHCP, "lblSetDHCP");
            this.lblSetDHCP.Name = "lblSetDHCP";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Name = "label1";
            // 
            // btnEnfClnMac
            // 
            resources.ApplyResources(this.btnEnfClnMac, "btnEnfClnMac");
            this.btnEnfClnMac.Name = "btnEnfClnMac";
            this.btnEnfClnMac.UseVisualStyleBackColor = true;
            this.btnEnfClnMac.Click += new System.EventHandler(this.btnClnMac_Click);
            // 
            // edtSetMac
            // 
            resources.ApplyResources(this.edtSetMac, "edtSetMac");
            this.edtSetMac.Name = "edtSetMac";
            this.edtSetMac.ReadOnly = true;
            // 
            // lblEnfMac
            // 
            resources.ApplyResources(this.lblEnfMac, "lblEnfMac");
            this.lblEnfMac.Name = "lblEnfMac";
            // 
            // edtSetName
            // 
            resources.ApplyResources(this.edtSetName, "edtSetName");
            this.edtSetName.Name = "edtSetName";
            // 
            // lblEnfName
            // 
            resources.ApplyResources(this.lblEnfName, "lblEnfName");
            this.lblEnfName.Name = "lblEnfName";
            // 
            // edtSetID
            // 
            resources.ApplyResources(this.edtSetID, "edtSetID");
            this.edtSetID.Name = "edtSetID";
            // 
            // lblEnfHelpID
            // 
            resources.ApplyResources(this.lblEnfHelpID, "lblEnfHelpID");
            this.lblEnfHelpID.Name = "lblEnfHelpID";
            // 
            // btnEnfSet
            // 
            this.btnEnfSet.Image = global::ConfiguteTool.Properties.Resources.process;
            resources.ApplyResources(this.btnEnfSet, "btnEnfSet");
            this.btnEnfSet.Name = "btnEnfSet";
            this.btnEnfSet.UseVisualStyleBackColor = true;
            this.btnEnfSet.Click += new System.EventHandler(this.btnEnforce_Click);
            // 
            // lblEnfSvrIP
            // 
            resources.ApplyResources(this.lblEnfSvrIP, "lblEnfSvrIP");
            this.lblEnfSvrIP.Name = "lblEnfSvrIP";
            // 
            // lblEnfDNS
            // 
            resources.ApplyResources(this.lblEnfDNS, "lblEnfDNS");
            this.lblEnfDNS.Name = "lblEnfDNS";
            // 
            // lblEnfGW
            // 
            resources.ApplyResources(this.lblEnfGW, "lblEnfGW");
            this.lblEnfGW.Name = "lblEnfGW";
            // 
            // lblEnfMask
            // 
            resources.ApplyResources(this.lblEnfMask, "lblEnfMask");
            this.lblEnfMask.Name = "lblEnfMask";
            // 
            // lblEnfIP
            // 
            resources.ApplyResources(this.lblEnfIP, "lblEnfIP");
            this.lblEnfIP.Name = "lblEnfIP";
            // 
            // lblEnfID
            // 
            resources.ApplyResources(this.lblEnfID, "lblEnfID");
            this.lblEnfID.Name = "lblEnfID";
            // 
            // edtSetSvrIP
            // 
            resources.ApplyResources(this.edtSetSvrIP, "edtSetSvrIP");
            this.edtSetSvrIP.Name = "edtSetSvrIP";
            // 
            // edtSetDns
            // 
            resources.ApplyResources(this.edtSetDns, "edtSetDns");
            this.edtSetDns.Name = "edtSetDns";
            // 
            // edtSetGW
            // 
            resources.ApplyResources(this.edtSetGW, "edtSetGW");
            this.edtSetGW.Name = "edtSetGW";
            // 
            // edtSetMask
            // 
            resources.ApplyResources(this.edtSetMask, "edtSetMask");
            this.edtSetMask.Name = "edtSetMask";
            // 
            // edtSetIP
            // 
            resources.ApplyResources(this.edtSetIP, "edtSetIP");
            this.edtSetIP.Name = "edtSetIP";
            // 
            // leftPnl
            // 
            this.leftPnl.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.leftPnl, "leftPnl");
            this.leftPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.leftPnl.Name = "leftPnl";
            // 
            // cmnID
            // 
            resources.ApplyResources(this.cmnID, "cmnID");
            this.cmnID.Name = "cmnID";
            this.cmnID.ReadOnly = true;
            // 
            // cmnName
            // 
            resources.ApplyResources(this.cmnName, "cmnName");
            this.cmnName.Name = "cmnName";
            this.cmnName.ReadOnly = true;
            // 
            // cmnIP
            // 
            resources.ApplyResources(this.cmnIP, "cmnIP");
            this.cmnIP.Name = "cmnIP";
            this.cmnIP.ReadOnly = true;
            // 
            // cmnGW
            // 
            resources.ApplyResources(this.cmnGW, "cmnGW");
            this.cmnGW.Name = "cmnGW";
            this.cmnGW.ReadOnly = true;
            // 
            // cmnMask
            // 
            resources.ApplyResources(this.cmnMask, "cmnMask");
            this.cmnMask.Name = "cmnMask";
            this.cmnMask.ReadOnly = true;
            // 
            // cmnDNS
            // 
            resources.ApplyResources(this.cmnDNS, "cmnDNS");
            this.cmnDNS.Name = "cmnDNS";
            this.cmnDNS.ReadOnly = true;
            // 
            // cmnSvrIP
            // 
            resources.ApplyResources(this.cmnSvrIP, "cmnSvrIP");
            this.cmnSvrIP.Name = "cmnSvrIP";
            this.cmnSvrIP.ReadOnly = true;
            // 
            // cmnMac
            // 
            resources.ApplyResources(this.cmnMac, "cmnMac");
            this.cmnMac.Name = "cmnMac";
            this.cmnMac.ReadOnly = true;
            // 
            // cmnVersion
            // 
            resources.ApplyResources(this.cmnVersion, "cmnVersion");
            this.cmnVersion.Name = "cmnVersion";
            this.cmnVersion.ReadOnly = true;
            // 
            // cmnDevType
            // 
            resources.ApplyResources(this.cmnDevType, "cmnDevType");
            this.cmnDevType.Name = "cmnDevType";
            this.cmnDevType.ReadOnly = true;
            // 
            // cmnDhcp
            // 
            resources.ApplyResources(this.cmnDhcp, "cmnDhcp");
            this.cmnDhcp.Name = "cmnDhcp";
            this.cmnDhcp.ReadOnly = true;
            // 
            // clmTalkDhcp
            // 
            resources.ApplyResources(this.clmTalkDhcp, "clmTalkDhcp");
            this.clmTalkDhcp.Name = "clmTalkDhcp";
            this.clmTalkDhcp.ReadOnly = true;
            // 
            // MainFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.tbDesk);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MainFrm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevInfoHistory)).EndInit();
            this.tbDesk.ResumeLayout(false);
            this.tbdeskDevInfo.ResumeLayout(false);
            this.centerPnl.ResumeLayout(false);
            this.gridPnl.ResumeLayout(false);
            this.scanPnl.ResumeLayout(false);
            this.grpScanIP.ResumeLayout(false);
            this.grbScanType.ResumeLayout(false);
            this.gbxDevInfoHistory.ResumeLayout(false);
            this.gbxDevInfoHistory.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grbForceSet.ResumeLayout(false);
            this.grbForceSet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.SaveFileDialog saveDlg;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolTip tipMain;
        private System.Windows.Forms.TabControl tbDesk;
        private System.Windows.Forms.TabPage tbdeskDevInfo;
        private System.Windows.Forms.Panel centerPnl;
        private System.Windows.Forms.Panel scanPnl;
        private System.Windows.Forms.GroupBox grpScanIP;
        private IPTextBox edtScanIP;
        private System.Windows.Forms.GroupBox grbScanType;
        private System.Windows.Forms.ComboBox cmbScanWay;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Panel leftPnl;
        private System.Windows.Forms.Panel gridPnl;
        private System.Windows.Forms.DataGridView dgvDevInfo;
        private System.Windows.Forms.GroupBox grbForceSet;
        private System.Windows.Forms.Button btnEnfClnMac;
        private System.Windows.Forms.TextBox edtSetMac;
        private System.Windows.Forms.Label lblEnfMac;
        private System.Windows.Forms.TextBox edtSetName;
        private System.Windows.Forms.Label lblEnfName;
        private IdTextBox edtSetID;
        private System.Windows.Forms.Label lblEnfHelpID;
        private System.Windows.Forms.Button btnEnfSet;
        private System.Windows.Forms.Label lblEnfSvrIP;
        private System.Windows.Forms.Label lblEnfDNS;
        private System.Windows.Forms.Label lblEnfGW;
        private System.Windows.Forms.Label lblEnfMask;
        private System.Windows.Forms.Label lblEnfIP;
        private System.Windows.Forms.Label lblEnfID;
        private IPTextBox edtSetSvrIP;
        private IPTextBox edtSetDns;
        private IPTextBox edtSetGW;
        private IPTextBox edtSetMask;
        private IPTextBox edtSetIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClearGrid;
        private System.Windows.Forms.Button btnExportExl;
        private System.Windows.Forms.Button btnDevCount;
        private System.Windows.Forms.ComboBox cbxsetDhcp;
        private System.Windows.Forms.Label lblSetDHCP;
        private System.Windows.Forms.GroupBox gbxDevInfoHistory;
        private System.Windows.Forms.DataGridView gridDevInfoHistory;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnHistExportExc;
        private System.Windows.Forms.ToolStripButton tsbtnHistImportExc;
        private System.Windows.Forms.ToolStripButton tsbtnHistClearGrid;
        private System.Windows.Forms.ToolStripButton tsbtnHistDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevGW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistMask;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevDns;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistSvrIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevMac;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnhistDevDhcp;
        private System.Windows.Forms.CheckBox ckbxAddToHistory;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnGW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnMask;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnDNS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnSvrIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnMac;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmnDhcp;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTalkDhcp;
    }
}
