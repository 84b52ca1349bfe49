/*
 * Static helpers that send command packets to a device over a short-lived TCP connection.
 * SendNet485Cmd wraps raw bytes in a fixed-size transfer packet and only writes it. SendData
 * writes a prepared packet and returns the first reply read, while SendData_W writes without
 * reading and returns a status code. Each call connects through CommonFun.TryConnect, uses its own
 * client and closes it before returning.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Runtime.InteropServices;

namespace ConfiguteTool
{
    class TcpClient_CS

    {
        /// <summary>
        /// 发送485命令
        /// </summary>
        /// <param name="DevIP">设备IP</param>
        /// <param name="DevPort">设备端口</param>
        /// <param name="DataBytes">同485文件中Data[2048]</param>
        /// <returns></returns>
        public static bool SendNet485Cmd(string DevIP, int DevPort, byte[] DataBytes)
        {
            bool result = false;
            //创建命令包
            DeviceStruct.CMDHDR_T cmHdr = new DeviceStruct.CMDHDR_T();
            cmHdr.iVer = DeviceStruct.DEV_HEAD_VERSION;
            cmHdr.iCmdType = 0x00000115;
            DeviceStruct.TRANSFER_DATA_T tranNet485Data = new DeviceStruct.TRANSFER_DATA_T();
            // The payload always goes out in a fixed 2048-byte buffer, so DataBytes must not
            // exceed 2048 bytes. A longer array makes Array.Copy throw ArgumentException to the
            // caller.
            byte[] DataBuffer = new byte[2048];
            Array.Copy(DataBytes, DataBuffer, DataBytes.Length);
            int datalen = DataBytes.Length;
            // iLength counts everything after the header: the marshaled size of the whole packet
            // minus the header size. DataLen carries how many of the 2048 buffer bytes hold data.
            int len = Marshal.SizeOf(tranNet485Data) - Marshal.SizeOf(cmHdr);
            cmHdr.iLength = len;
            tranNet485Data.Hdr = cmHdr;
            tranNet485Data.DataLen = datalen;
            tranNet485Data.DataBuffer = DataBuffer;

            TcpClient tcpCl = new TcpClient();
            tcpCl.ReceiveTimeout = 3000;
            try
            {
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(DevIP), DevPort);
                // TryConnect replaces the client created above, which is closed first. A null
                // result means no connection within 3000 ms.
                tcpCl.Close();
                tcpCl = CommonFun.TryConnect(endPoint, 3000);
                if (tcpCl == null)
                {
                    return false;
                }
                tcpCl.ReceiveTimeout = 3000;
                NetworkStream sWriteNS = tcpCl.GetStream(); //写到网络的数据流
                NetworkStream sReadNS = tcpCl.GetStream(); //读网络的数据流

                // Nothing is read back: the packet is written and the connection closed, so
                // success means only that the write completed.
                byte[] bytes = CommonFun.StructToBytesArray(tranNet485Data);
                sWriteNS.Write(bytes, 0, bytes.Length);

                sWriteNS.Close();
                sReadNS.Close();
                tcpCl.Close();
                result = true;
            }
            catch (Exception)
            {
                // A bad address, a refused connection or a reset during the write all end here.
                tcpCl.Close();
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 通用发包收包函数
        /// </summary>
        /// <param name="DstIP">设备IP地址</param>
        /// <param name="DstPort">端口号</param>
        /// <param name="DataBuf">待发送包数据</param>
        /// <returns>返回包，</returns>
        public static byte[] SendData(string DstIP, int DstPort, byte[] DataBuf)
        {
            byte[] buf = new byte[2048];
            IPAddress DstAddr = null;
            // TryParse leaves DstAddr null on an unparsable string, which returns null before any
            // connection is tried.
            IPAddress.TryParse(DstIP, out DstAddr);
            if (DstAddr == null)
            {
                return null;
            }
            IPEndPoint endPoint = new IPEndPoint(DstAddr, DstPort);
            // Connecting may take up to 2000 ms. After that, the write gets 2000 ms and the reply
            // 3000 ms before an exception ends in the catch.
            TcpClient tcpCl = CommonFun.TryConnect(endPoint, 2000);
            if (tcpCl == null)
            {
                return null;
            }
            tcpCl.ReceiveTimeout = 3000;
            tcpCl.SendTimeout = 2000;
            try
            {
                NetworkStream sWriteNS = tcpCl.GetStream();
                sWriteNS.Write(DataBuf, 0, DataBuf.Length);
                // Only one Read is made, so the result is whatever had arrived by then, at most
                // 2048 bytes. A reply split across segments can come back partial.
                int reLen = sWriteNS.Read(buf, 0, buf.Length); //读取数据

                // Zero bytes means the device closed the connection without answering, and this is
                // treated as a failure.
                if (reLen == 0)
                {
                    tcpCl.Close();
                    return null;
                }
                byte[] reArray = new byte[reLen];
                Array.Copy(buf, reArray, reLen);
                sWriteNS.Close();
                tcpCl.Close();

                return reArray;
            }
            catch (Exception)
            {
                tcpCl.Close();
                // Every failure, from a bad address to a timeout, gives null, so callers see only
                // "reply" or "no reply".
                return null;
            }
        }

        /// <summary>
        /// Send-only variant. It returns 0 when the write completed, 1 for an unparsable IP, 2 when
        /// no connection was made within 2000 ms, and 3 when the write threw; no reply is read.
        /// </summary>
        public static int SendData_W(string DstIP, int DstPort, byte[] DataBuf)
        {
            IPAddress DstAddr = null;
            IPAddress.TryParse(DstIP, out DstAddr);
            if (DstAddr == null)
            {
                return 1;
            }
            IPEndPoint endPoint = new IPEndPoint(DstAddr, DstPort);
            TcpClient tcpCl = CommonFun.TryConnect(endPoint, 2000);
            if (tcpCl == null)
            {
                return 2;
            }
            tcpCl.ReceiveTimeout = 2000;
            tcpCl.SendTimeout = 2000;
            try
            {
                NetworkStream sWriteNS = tcpCl.GetStream();
                sWriteNS.Write(DataBuf, 0, DataBuf.Length);
                sWriteNS.Close();
                tcpCl.Close();
                return 0;
            }
            catch (Exception)
            {
                tcpCl.Close();
                return 3;
            }
        }
    }
}
