using System;

using System.Net.Sockets;
using System.Net;

namespace ConfiguteTool
{
    class TcpClient_CS
    {
        /// <summary>
        /// Wraps DataBytes in a TRANSFER_DATA_T packet and sends it to the device within a 3 s
        /// connect timeout, without reading any reply. True means only that the write finished.
        /// </summary>
        public static bool SendNet485Cmd(String DevIP, int DevPort, byte[] DataBytes)
        {
            bool bRes = false;

            DeviceStruct.CMDHDR_T gTContHotHDR;
            gTContHotHDR = new DeviceStruct.CMDHDR_T();
            gTContHotHDR.iVer = 0x6666AAAA;
            gTContHotHDR.iCmdType = 0x00000115;
            DeviceStruct.TRANSFER_DATA_T TransferData;
            TransferData = new DeviceStruct.TRANSFER_DATA_T();

            // The buffer is fixed at 2048 bytes, so DataBytes longer than that throws
            // ArgumentException at Array.Copy. The catch below handles only SocketException, so
            // that exception reaches the caller.
            byte[] bDataBuffer = new byte[2048];
            Array.Copy(DataBytes, bDataBuffer, DataBytes.Length);
            int iDataLen = DataBytes.Length;

            // iLength is the fixed payload size after the header. DataLen carries how many buffer
            // bytes are actually used.
            int iDataBufferLength = System.Runtime.InteropServices.Marshal.SizeOf(TransferData) - System.Runtime.InteropServices.Marshal.SizeOf(gTContHotHDR);
            gTContHotHDR.iLength = iDataBufferLength;
            TransferData.Hdr = gTContHotHDR;
            TransferData.DataLen = iDataLen;
            TransferData.DataBuffer = bDataBuffer;
            TcpClient tcpClient = new TcpClient();
            tcpClient.ReceiveTimeout = 3000;

            try
            {
                IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(DevIP), DevPort);
                tcpClient = CommonFun.TryConnect(remoteEndPoint, 3000);
                if (tcpClient == null)
                {
                    return false;
                }
                tcpClient.ReceiveTimeout = 3000;
                NetworkStream ns = tcpClient.GetStream();
                NetworkStream rs = tcpClient.GetStream();

                byte[] data = CommonFun.StrutsToBytesArray(TransferData);
                ns.Write(data, 0, data.Length);
                ns.Close();
                rs.Close();
                tcpClient.Close();
                bRes = true;
            }
            catch (SocketException)
            {
                bRes = false;
            }
            return bRes;
        }
    }
}
