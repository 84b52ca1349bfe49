using System;
using System.Net;
using System.Net.Sockets;

namespace ConfiguteTool
{
    /// <summary>
    /// 异步UDP组播服务：在端口上接收设备的回复，每个数据报交给 CommonParam.ServerReceiveInfo，
    /// 出错时经 CommonParam.ServerStateInfo 报告，状态码为 CommonParam.AsyncSvrErrType。
    /// </summary>
    class CUDMultiServer
    {
        private int _port;
        /// <summary>
        /// 构造时给出的组播组（扫描与设置命令发往的组），接收时加入的组由 Start 给出
        /// </summary>
        private string _groupIP;
        private UdpClient _udpClient;
        private bool _isRunning = false;

        public CUDMultiServer(int port, string groupIP)
        {
            _port = port;
            _groupIP = groupIP;
        }

        /// <summary>
        /// 启动服务
        /// </summary>
        /// <param name="groupIP">接收的组播组，不是组播地址时只在端口上接收</param>
        public void Start(string groupIP)
        {
            try
            {
                // Created unbound so ReuseAddress can be set first; the option has no effect once
                // the socket is bound.
                _udpClient = new UdpClient();
                // 地址重用，同一端口上可有多个组播接收者
                _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // Bound on every local interface, so datagrams sent straight to this port arrive
                // as well as group traffic.
                _udpClient.Client.Bind(new IPEndPoint(IPAddress.Any, _port));
                IPAddress group = IPAddress.Parse(groupIP);
                // Badly formed address text throws FormatException here, and the catch closes the
                // client and reports StartSvrErr.
                byte[] groupBytes = group.GetAddressBytes();
                // 224.0.0.0 - 239.255.255.255 为组播地址
                if (group.AddressFamily == AddressFamily.InterNetwork && groupBytes[0] >= 224 && groupBytes[0] <= 239)
                {
                    _udpClient.JoinMulticastGroup(group);
                }
                // Set before the first receive so a callback never mistakes an early error for a
                // stop.
                _isRunning = true;
                ReceiveData();
            }
            catch (Exception ex)
            {
                _isRunning = false;
                if (_udpClient != null)
                {
                    _udpClient.Close();
                }
                RaiseStateInfo(ex.Message, CommonParam.AsyncSvrErrType.StartSvrErr);
            }
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        public void Stop()
        {
            if (_isRunning)
            {
                _isRunning = false;
                _udpClient.Close();
            }
        }

        /// <summary>
        /// 开始一次异步接收
        /// </summary>
        private void ReceiveData()
        {
            AsyncUDPState state = new AsyncUDPState();
            state.udpClient = _udpClient;
            state.remote = new IPEndPoint(IPAddress.Any, 0);
            _udpClient.BeginReceive(new AsyncCallback(ReceiveCallback), state);
        }

        /// <summary>
        /// 异步接收回调：数据交给接收回调后接着收下一个
        /// </summary>
        /// <param name="ar"></param>
        private void ReceiveCallback(IAsyncResult ar)
        {
            AsyncUDPState state = (AsyncUDPState)ar.AsyncState;
            try
            {
                state.buffer = state.udpClient.EndReceive(ar, ref state.remote);
            }
            catch (Exception ex)
            {
                // 停止服务时关闭套接字引起的异常不报告
                if (!_isRunning)
                {
                    return;
                }
                RaiseStateInfo(ex.Message, CommonParam.AsyncSvrErrType.AsyncRecvErr);
                // After a reported error the loop goes on receiving; only Stop ends it without a
                // report.
                state.buffer = null;
            }
            if (state.buffer != null)
            {
                // Read once into a local so the handler cannot become null between the check and
                // the call.
                CommonParam.SocketReceiveCallBack receiveInfo = CommonParam.ServerReceiveInfo;
                if (receiveInfo != null)
                {
                    // Runs on a thread-pool thread, not the UI thread, and the next receive starts
                    // only after it returns.
                    receiveInfo(state.buffer);
                }
            }
            try
            {
                if (_isRunning)
                {
                    ReceiveData();
                }
            }
            catch (Exception ex)
            {
                // After this report no receive is pending, so nothing more arrives until Stop and
                // Start are called.
                if (_isRunning)
                {
                    RaiseStateInfo(ex.Message, CommonParam.AsyncSvrErrType.AsyncRecvErr);
                }
            }
        }

        /// <summary>
        /// 报告服务状态
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="errType"></param>
        private void RaiseStateInfo(string msg, CommonParam.AsyncSvrErrType errType)
        {
            CommonParam.SocketStateCallBack stateInfo = CommonParam.ServerStateInfo;
            if (stateInfo != null)
            {
                stateInfo(msg, (int)errType);
            }
        }
    }
}
