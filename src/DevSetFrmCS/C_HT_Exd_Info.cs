/*
 * Reads and writes a device's extended information over TCP. Each call builds a command header,
 * turns the structure into bytes with CommonFun and hands them to TcpClient_CS. GetExdInfo sends a
 * bare header and parses the single reply. SetExdInfo builds the header-plus-payload packet
 * through CreateSetExdInfoData and sends it without waiting for an answer.
 */
namespace ConfiguteTool.DevSetFrmCS
{
    class C_HT_Exd_Info
    {
        /// <summary>
        /// 获取扩展信息
        /// </summary>
        /// <param name="DstIP"></param>
        /// <returns>扩展信息；失败时m_restart_start_time为255</returns>
        public DeviceStruct.HT_EXTEND_INFO_T GetExdInfo(string DstIP)
        {
            DeviceStruct.CMDHDR_T HdrCmd = new DeviceStruct.CMDHDR_T();
            HdrCmd.iVer = DeviceStruct.DEV_HEAD_VERSION;
            HdrCmd.iCmdType = 0x00000132;
            DeviceStruct.HT_EXTEND_INFO_T Exdinfo = new DeviceStruct.HT_EXTEND_INFO_T();
            // A read request carries no payload, so the length stays 0 and only the header goes
            // out.
            HdrCmd.iLength = 0;
            byte[] SendData = CommonFun.StructToBytesArray(HdrCmd);
            
            byte[] RecData = TcpClient_CS.SendData(DstIP, DeviceStruct.IDST_PORT, SendData);
            
        
            if (RecData == null)
            {
                Exdinfo.m_restart_start_time = 255;
                return Exdinfo;
            }
            DeviceStruct.CMD_HT_ExtendInfo_T tmp;
            try
            {
                // Any exception while turning the reply into this layout falls to the same 255
                // marker as a missing reply.
                tmp = (DeviceStruct.CMD_HT_ExtendInfo_T)CommonFun.BytesToStruct(RecData, typeof(DeviceStruct.CMD_HT_ExtendInfo_T));
                Exdinfo = tmp.Exdinfo;
                return Exdinfo;
            }
            catch
            {
                Exdinfo.m_restart_start_time = 255;
                return Exdinfo;
            }
        }

        /// <summary>
        /// 设置扩展信息
        /// </summary>
        /// <param name="DstIP"></param>
        /// <param name="ExdInfo"></param>
        /// <returns></returns>
        public int SetExdInfo(string DstIP, DeviceStruct.HT_EXTEND_INFO_T ExdInfo)
        {
            byte[] DataBuf = CreateSetExdInfoData(ExdInfo);
            if (DataBuf == null)
            {
                return 3;
            }
            // Returns SendData_W's code: 0 sent, 1 unparsable IP, 2 no connection, 3 write
            // failure. The code 3 is also returned above when the packet cannot be built, so the
            // caller cannot tell the two cases apart.
            return TcpClient_CS.SendData_W(DstIP, DeviceStruct.IDST_PORT, DataBuf);

        }

        /// <summary>
        /// 创建设置扩展信息命令包
        /// </summary>
        /// <param name="ExdInfo">扩展信息</param>
        /// <returns></returns>
        private byte[] CreateSetExdInfoData(DeviceStruct.HT_EXTEND_INFO_T ExdInfo)
        {
            byte[] DataBuf = null;
            try
            {
                DeviceStruct.CMD_HT_ExtendInfo_T tmpPara = new DeviceStruct.CMD_HT_ExtendInfo_T();
                DeviceStruct.CMDHDR_T tmpHead = new DeviceStruct.CMDHDR_T();
                tmpHead.iVer = DeviceStruct.DEV_HEAD_VERSION;
                tmpHead.iCmdType = 0x00000133;

                // The length counts only the payload structure, not the header in front of it.
                tmpHead.iLength = System.Runtime.InteropServices.Marshal.SizeOf(ExdInfo);
                tmpPara.Hdr = tmpHead;
                tmpPara.Exdinfo = ExdInfo;
                DataBuf = CommonFun.StructToBytesArray(tmpPara);
            }
            catch
            {
                DataBuf = null;
            }
            return DataBuf;
        }
    }
}
