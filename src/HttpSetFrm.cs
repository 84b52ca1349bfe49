/*
 * Upgrade dialog that takes an HTTP server IP, port and package file name, loaded on Load from the
 * HttpInfoTB table in ScanInfoDB.mdb beside the executable. On Send, btnSend_Click validates and
 * saves the values and probes the server with ConSocket. It then has SendUpdateCmd send an upgrade
 * command struct carrying the package URL to the device at DevIP:DevPort, and treats a status of 1
 * in the reply as success. ConSocket and CallBackMethod use this class's own static flag and
 * event, separate from CommonFun's fields of the same names.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;


namespace ConfiguteTool
{
    public partial class HttpSetFrm : Form
    {
        /// <summary>
        /// Static, so these fields are shared by every instance of the form.
        /// </summary>
        private static bool IsConnectionSuccessful = false;
        private static Exception socketexception;
        private static ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        /// <summary>
        /// Set only by the two-argument constructor. With the parameterless one they stay null and
        /// 0, and the connect in SendUpdateCmd throws, which is caught and returned as false.
        /// </summary>
        private String DevIP;
        private int DevPort;
        public HttpSetFrm()
        {
            InitializeComponent();
        }

        public HttpSetFrm(string DeviceIP, int DevicePort)
        {
            InitializeComponent();
            DevIP = DeviceIP;
            DevPort = DevicePort;
        }
        /// <summary>
        /// Connects to a host on the specified port with a timeout
        /// </summary>
        /// <param name="remoteEndPoint">Host IP</param>
        /// <param name="timeoutMSec">time out period</param>
        /// <returns>Sucess or failure</returns>
        public static Boolean ConSocket(IPEndPoint remoteEndPoint, int timeoutMSec)
        {
            TimeoutObject.Reset();
            socketexception = null;
            String ipAdd = Convert.ToString(remoteEndPoint.Address);
            int portNum = remoteEndPoint.Port;
            TcpClient tcpc = new TcpClient();
            tcpc.BeginConnect(ipAdd, portNum, new AsyncCallback(CallBackMethod), tcpc);
            // The probe socket is closed before returning.
            if (TimeoutObject.WaitOne(timeoutMSec, false))
            {
                // The flag was written before Set, so closing the client first does not change the
                // result read below.
                tcpc.Close();
                if (IsConnectionSuccessful)
                {
                    return true;
                }
                return false;
            }
            else
            {
                tcpc.Close();
                return false;
            }
        }

        /// <summary>
        /// Sets the flag only after EndConnect returns, and signals the event in finally, so
        /// ConSocket's wait also ends on failure.
        /// </summary>
        private static void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                IsConnectionSuccessful = false;
                TcpClient tcpclient = asyncresult.AsyncState as TcpClient;

                if (tcpclient.Client != null)
                {
                    tcpclient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception e)
            {
                IsConnectionSuccessful = false;
                socketexception = e;
            }
            finally
            {
                TimeoutObject.Set();
            }
        }

        /// <summary>
        /// Reads every row of HttpInfoTB, taking columns by position as IP, port and file name.
        /// With several rows, the last row's values remain; with none, the boxes keep their
        /// designer values. Any failure, including a missing file or provider, shows one message.
        /// </summary>
        private void GetHttpInfo()
        {
            //***************取得Http信息***************
            String databasename = Application.StartupPath + "\\ScanInfoDB.mdb";
            String DBConnectString = "Provider=MicroSoft.Jet.OLEDB.4.0;Data Source= " + databasename;
            OleDbConnection conn = new OleDbConnection(DBConnectString);

            try
            {
                conn.Open();
                String strHttp = "select * from HttpInfoTB";
                OleDbCommand cmdHttp = new OleDbCommand(strHttp, conn);
                OleDbDataReader dr = cmdHttp.ExecuteReader();
                while (dr.Read())
                {
                    edtIP.Text = dr[0].ToString().Trim();
                    edtPort.Text = dr[1].ToString().Trim();
                    edtFName.Text = dr[2].ToString().Trim();
                }
                conn.Close();
            }
            catch
            {
                MessageBox.Show("连接数据库失败！");
            }
        }

        //更新Http信息
        private Boolean SaveHttpInfo()
        {
            // The UPDATE has no WHERE clause, so every row receives the values. OLE DB binds ?
            // placeholders by position, so the AddWithValue calls must stay in the column order. A
            // non-numeric port throws in Convert.ToInt32 and returns false.
            String databasename = Application.StartupPath + "\\ScanInfoDB.mdb";
            String DBConnectString = "Provider=MicroSoft.Jet.OLEDB.4.0;Data Source= " + databasename;
            OleDbConnection conn = new OleDbConnection(DBConnectString);
            try
            {
                conn.Open();
                String strUpdateSql = "update  HttpInfoTB set HttpIP=?,HttpPort=?,HttpFName=?";
                OleDbCommand cmdUpdate = new OleDbCommand(strUpdateSql, conn);
                cmdUpdate.Parameters.AddWithValue("@HttpIP", edtIP.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@HttpPort", Convert.ToInt32(edtPort.Text.Trim()));
                cmdUpdate.Parameters.AddWithValue("@HttpFName", edtFName.Text.Trim());
                cmdUpdate.ExecuteNonQuery();
                conn.Close();
                return true;
            }
            catch
            {
                conn.Close();
                return false;
            }
        }

        //检查Http Server是否开启
        private Boolean CheckHttpSvr()
        {
            // A blocking connect with no explicit timeout. IPAddress.Parse and Convert.ToInt32 run
            // outside the try, so bad input throws to the caller.
            TcpClient client = new TcpClient();
            IPEndPoint ipedp = new IPEndPoint(IPAddress.Parse(edtIP.Text.Trim()), Convert.ToInt32(edtPort.Text.Trim()));
            try
            {
                client.Connect(ipedp);
                return true;
            }
            catch
            {
                return false;
            }
        }
        //发送升级命令
        private Boolean SendUpdateCmd()
        {
            DeviceStruct.CMDHDR_T Pkg = new DeviceStruct.CMDHDR_T();
            DeviceStruct.SET_UPGRADE_CMD_T UpdatePkg = new DeviceStruct.SET_UPGRADE_CMD_T();
            DeviceStruct.FEEDBACK_STATUS_T revPkg = new DeviceStruct.FEEDBACK_STATUS_T();


            Pkg.iVer = DeviceStruct.DEV_HEAD_VERSION;
            Pkg.iCmdType = 275;
            UpdatePkg.iAppVer = 281479271678130;

            string UpdateStr = "http://" + edtIP.Text.Trim() + ":" + edtPort.Text.Trim() + "/" + edtFName.Text.Trim();
            UpdatePkg.wszAppUrl = UpdateStr;

            // The length field counts the payload after the header: the marshalled size of the
            // whole command minus the size of the header.
            Pkg.iLength = Marshal.SizeOf(UpdatePkg) - Marshal.SizeOf(Pkg);

            // Hdr receives a copy of the struct, so the header fields must be set before this
            // line; later changes to Pkg would not reach UpdatePkg.
            UpdatePkg.Hdr = Pkg;

            TcpClient tclient = new TcpClient();
            try
            {
                tclient = new TcpClient(DevIP, DevPort);
                // SendTimeout covers writes only; the Read below uses the client's default receive
                // timeout.
                tclient.SendTimeout = 3000;

                NetworkStream ws = tclient.GetStream();
                //发送设置
                NetworkStream rs = tclient.GetStream();

                byte[] data = CommonFun.StructToBytesArray(UpdatePkg);
                ws.Write(data, 0, data.Length);

                int length = Marshal.SizeOf(revPkg);
                byte[] revData = new byte[length];
                rs.Read(revData, 0, length);

                // revData is sized by SizeOf, so BytesToStruct's too-short case cannot return null
                // here.
                revPkg = (DeviceStruct.FEEDBACK_STATUS_T)CommonFun.BytesToStruct(revData, revPkg.GetType());

                ws.Close();
                rs.Close();
                tclient.Close();

                // Only a status of 1 counts as success.
                if (revPkg.iStatus == 1)
                    return true;
                else
                    return false;
            }
            catch
            {
                // Any failure to connect, write, read or convert is returned as false.
                tclient.Close();
                return false;
            }
        }

        /// <summary>
        /// Order: check the address and port and save the settings first, then check that the HTTP
        /// file server answers within 3 s, then send the upgrade command to the device. Any failed
        /// step stops the chain with its own message.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            //检查数据库信息
            IPAddress httpIP;
            int httpPort;
            // The server must be given by IP address with a port from 0 to 65535; anything else is
            // neither saved nor used, and is reported as a format error.
            if (IPAddress.TryParse(edtIP.Text.Trim(), out httpIP) && Int32.TryParse(edtPort.Text.Trim(), out httpPort)
                && httpPort >= IPEndPoint.MinPort && httpPort <= IPEndPoint.MaxPort && SaveHttpInfo() == true)
            {
                // Built from the already parsed values, so ConSocket cannot hit a parse error.
                IPEndPoint ipedp = new IPEndPoint(httpIP, httpPort);
                Cursor = Cursors.WaitCursor;
                //检查Http Server是否开启
                if (ConSocket(ipedp, 3000) == true)
                {
                    // SendUpdateCmd reads the text boxes again to build the URL, so the values
                    // sent match the ones just saved.
                    if (SendUpdateCmd() == true)
                    {
                        MessageBox.Show("执行成功");
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("发送升级命令失败，请检查网络!");
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("无法连接Http文件服务器，请检查Http文件服务器是否开启！");
                }
            }
            else
            {
                Cursor = Cursors.Default;
                MessageBox.Show("保存Http信息失败，请输入正确的格式！");
            }
            // Reached on every path. On success, the wait cursor stays until the message box
            // closes.
            Cursor = Cursors.Default;
        }

        private void HttpSetFrm_Load(object sender, EventArgs e)
        {
            // Fills the three boxes from the database before the user edits them.
            GetHttpInfo();
        }

        private void HttpSetFrm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

    }
}
