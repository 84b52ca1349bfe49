using System.Net;
using System.Net.Sockets;

namespace ConfiguteTool
{
    /// <summary>
    /// 一次异步接收所带的状态：接收所用的 UdpClient、收到的数据和发送方地址。
    /// </summary>
    class AsyncUDPState
    {
        /// <summary>
        /// A new instance per receive; EndReceive fills remote with the sender.
        /// </summary>
        public UdpClient udpClient;
        public byte[] buffer;
        public IPEndPoint remote;
    }
}
