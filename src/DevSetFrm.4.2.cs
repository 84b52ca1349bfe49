using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ConfiguteTool.Phone;

namespace ConfiguteTool
{
    /// <summary>
    /// 功能设置
    /// </summary>
    public partial class DevSetFrm : Form
    {
        /// <summary>
        /// 获取拨号方式
        /// </summary>
        private void btnGetDialMode_Click(object sender, EventArgs e)
        {
            // With no phone object the click does nothing, silently.
            if (phoneCID_c == null)
                return;
            if (!phoneCID_c.SelDialMode())
                MessageBox.Show(promptlist[19]);
        }
        /// <summary>
        /// 设置当前交换类型
        /// </summary>
        private void btncidSelSta_Click(object sender, EventArgs e)
        {
            if (phoneCID_c == null)
                return;
            // Cleared first so an earlier query's values are not left showing.
            edtcidSta.Text = "";
            edtcidWorkSta.Text = "";
            if (!phoneCID_c.SelPhoneSwitchSta())
                MessageBox.Show(promptlist[19]);
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="DstIP">目的IP地址</param>
        /// <param name="DstPort">目的端口</param>
        /// <param name="SendData">发送数据</param>
        /// <returns>成功失败</returns>
        private bool SendData_TcpClient(string DstIP, int DstPort, byte[] SendData)
        {
            IPEndPoint DstInfo;
            TcpClient TcpClient = new TcpClient();
            try
            {
                // An unparsable address throws here and is reported by the catch as a settings
                // failure.
                DstInfo = new IPEndPoint(IPAddress.Parse(DstIP), DstPort);
                // Null means no connection was made within 3000 ms.
                TcpClient = CommonFun.TryConnect(DstInfo, 3000);
                if (TcpClient == null)
                {
                    // Failure paths restore the default cursor; the success path leaves it
                    // unchanged.
                    this.Cursor = Cursors.Default;
                    // Without promptlist, built-in text is shown.
                    if (promptlist != null)
                        MessageBox.Show(promptlist[15]);
                    else
                        MessageBox.Show("网络连接失败，请检查网络！");
                    return false;
                }

                TcpClient.ReceiveTimeout = 3000;				// 读取数据等待超时为3秒
                NetworkStream OutStream = TcpClient.GetStream();
                // Success means the bytes were written; no device reply is read.
                OutStream.Write(SendData, 0, SendData.Length);
                OutStream.Close();
                TcpClient.Close();
                if (promptlist != null)
                    MessageBox.Show(promptlist[0]);
                else
                    MessageBox.Show("设置成功！");
                return true;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                TcpClient.Close();
                if (promptlist != null)
                    MessageBox.Show(promptlist[1]);
                else
                    MessageBox.Show("设置失败！");
                return false;
            }
        }
        private delegate void dlgCheckNet();
    }
}
