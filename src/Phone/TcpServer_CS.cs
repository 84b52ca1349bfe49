/*
 * A TCP listener runs on its own background thread, and each accepted client gets a background
 * receive thread. Every chunk read is copied into its own array and passed with that client's
 * stream to the callback, so replies can be written on the same stream. Chunks follow read
 * boundaries, not message boundaries. locker guards listener and clientList, which Start, Stop,
 * the accept loop and the receive loops all touch. The port is read only when Start creates the
 * listener, while the callback field is read again for every chunk.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ConfiguteTool.Phone
{
    /// <summary>
    /// 透传服务器：监听TCP端口，把客户端发来的每一块数据连同其网络流交给回调处理。
    /// The callback runs on the client's receive thread, not on the UI thread.
    /// </summary>
    class TcpServer_CS
    {
        /// <summary>
        /// 数据处理回调
        /// </summary>
        /// <param name="NetStream">客户端网络流</param>
        /// <param name="RecvBytes">收到的数据</param>
        public delegate void delOperateData(NetworkStream NetStream, byte[] RecvBytes);

        private int listenPort = 0;
        private delOperateData operateData_cb = null;
        private TcpListener listener = null;
        private List<TcpClient> clientList = new List<TcpClient>();
        private object locker = new object();

        /// <summary>
        /// 初始化监听端口
        /// </summary>
        public void Init(int Port)
        {
            listenPort = Port;
        }

        /// <summary>
        /// 设置数据处理回调
        /// </summary>
        public void SetOperateDataCB(delOperateData OperateData)
        {
            operateData_cb = OperateData;
        }

        /// <summary>
        /// 启动监听。端口无法监听时返回false；已在监听时直接返回true。
        /// </summary>
        public bool Start()
        {
            lock (locker)
            {
                if (listener != null)
                {
                    return true;
                }
                try
                {
                    // If Init was never called the port is 0, which lets the system choose a free
                    // port that this class does not expose.
                    listener = new TcpListener(IPAddress.Any, listenPort);
                    listener.Start();
                }
                catch (Exception)
                {
                    listener = null;
                    return false;
                }
                TcpListener curListener = listener;
                // The listener is captured in a local so the accept thread keeps the one it was
                // started for, even after Stop nulls the field or a later Start replaces it.
                new Thread(delegate () { AcceptThd(curListener); }) { IsBackground = true }.Start();
            }
            return true;
        }

        /// <summary>
        /// 停止监听并断开所有客户端
        /// </summary>
        public void Stop()
        {
            lock (locker)
            {
                if (listener != null)
                {
                    listener.Stop();
                    listener = null;
                }
                foreach (TcpClient client in clientList)
                {
                    client.Close();
                }
                clientList.Clear();
            }
        }

        /// <summary>
        /// 接受连接，每个客户端一个接收线程。Stop closes the listener, which ends this loop.
        /// </summary>
        private void AcceptThd(TcpListener curListener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = curListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // AcceptTcpClient throws once Stop has stopped this listener, and returning
                    // here ends the thread.
                    return;
                }
                lock (locker)
                {
                    clientList.Add(client);
                }
                // client is declared inside the loop, so each delegate captures its own
                // connection.
                new Thread(delegate () { RecvThd(client); }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// 接收客户端数据，每次读到的数据交给回调。Ends when the client closes or Stop runs.
        /// </summary>
        private void RecvThd(TcpClient client)
        {
            byte[] buf = new byte[8192];
            try
            {
                NetworkStream netStream = client.GetStream();
                while (true)
                {
                    int recvLen = netStream.Read(buf, 0, buf.Length);
                    // Read returns 0 when the peer closes its side.
                    if (recvLen <= 0)
                    {
                        break;
                    }
                    // The callback gets a copy, so it can keep the array after buf is overwritten
                    // by the next read.
                    byte[] recvBytes = new byte[recvLen];
                    Array.Copy(buf, recvBytes, recvLen);
                    if (operateData_cb != null)
                    {
                        operateData_cb(netStream, recvBytes);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached after a normal close and after any exception, including one thrown by the
            // callback or one caused by Stop closing the client; after Stop the list is already
            // empty, so Remove finds nothing.
            lock (locker)
            {
                clientList.Remove(client);
            }
            client.Close();
        }
    }
}
