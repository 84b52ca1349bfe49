/*
 * Holds values shared across the program: callback delegate types, port and check constants, an
 * error-code enum, two plain structs and two static callback slots.
 */
using System;

namespace ConfiguteTool
{
    class CommonParam
    {
        /// <summary>
        ///  回调函数指针
        /// </summary>
        public delegate void SocketReceiveCallBack(byte[] ReceiveData);
        public delegate void SocketStateCallBack(string msg, int StaType);

        /// <summary>
        /// 广播方式的端口
        /// </summary>
        public const int PARM_BROADCAST_PORT            = 14000;
        public const int PARM_BROADCAST_MSGSVR_PORT     = 13980;
        public const uint PARM_MSG_CHECKCODE = 0xDEAD1234;
        
        //[异步udp服务SERVER错误]
        public enum AsyncSvrErrType 
        {
            /// <summary>
            /// The later members number on from this one, so AsyncRecvErr is 1002, AsyncSendErr
            /// 1003 and AsyncSendCBErr 1004.
            /// </summary>
            StartSvrErr = 1001,                   // 服务器启动失败
            AsyncRecvErr,                         // 异步接收错误
            AsyncSendErr,                         // 异步发送错误
            AsyncSendCBErr                        // 异步发送回调错误
        }
        /// <summary>
        /// 组播方式的IP头
        /// </summary>
        public struct T_MSG_GROUP
        {
            public UInt32 icheck;
            public int itype;
            public UInt32 id;
            public int iaddr;
            public int iport;
        }
        /// <summary>
        /// Pairs a device id and IP as strings; both are null on a default instance.
        /// </summary>
        public struct T_SELECTCONDITION_DEVICEINFO
        {
            public string strdevid;
            public string strdevip;
        }

        /// <summary>
        /// 服务状态与接收回调
        /// </summary>
        public static SocketStateCallBack ServerStateInfo;
        /// <summary>
        /// Both callback slots are static, so one pair of handlers serves the whole program, and
        /// each stays null until some code assigns it.
        /// </summary>
        public static SocketReceiveCallBack ServerReceiveInfo;

    }
}
