namespace ConfiguteTool.DevSetFrmCS
{
    /// <summary>
    /// Reads and writes a terminal's extended info over TCP port 34952, like C_HT_Exd_Info with
    /// command types 0x134 (get) and 0x135 (set).
    /// </summary>
    class C_ZD_Exd_Info
    {
        /// <summary>
        /// 获取终端扩展信息
        /// </summary>
        /// <param name="DstIP"></param>
        /// <returns>扩展信息；失败时m_broadcastConfirmEnable为0xFF</returns>
        public DeviceStruct.ZD_ExtendInfo GetExdInfo(string DstIP)
        {
            DeviceStruct.CMDHDR_T HdrCmd = new DeviceStruct.CMDHDR_T();
            HdrCmd.iVer = DeviceStruct.DEV_HEAD_VERSION;
            HdrCmd.iCmdType = 0x00000134;
            DeviceStruct.ZD_ExtendInfo Exdinfo = new DeviceStruct.ZD_ExtendInfo();
            // The read request is the header alone, with no payload.
            HdrCmd.iLength = 0;
            byte[] SendData = CommonFun.StructToBytesArray(HdrCmd);

            byte[] RecData = TcpClient_CS.SendData(DstIP, DeviceStruct.IDST_PORT, SendData);

            if (RecData == null)
            {
                // 0xFF in m_broadcastConfirmEnable marks failure; callers test for it.
                Exdinfo.m_broadcastConfirmEnable = 0xFF;
                return Exdinfo;
            }
            DeviceStruct.CMD_ZD_ExtendInfo_T tmp;
            try
            {
                // A reply that cannot be converted is reported the same way as no reply.
                tmp = (DeviceStruct.CMD_ZD_ExtendInfo_T)CommonFun.BytesToStruct(RecData, typeof(DeviceStruct.CMD_ZD_ExtendInfo_T));
                Exdinfo = tmp.Exdinfo;
                return Exdinfo;
            }
            catch
            {
                Exdinfo.m_broadcastConfirmEnable = 0xFF;
                return Exdinfo;
            }
        }

        /// <summary>
        /// 设置终端扩展信息
        /// </summary>
        /// <param name="DstIP"></param>
        /// <param name="ExdInfo"></param>
        /// <returns>0为成功</returns>
        public int SetExdInfo(string DstIP, DeviceStruct.ZD_ExtendInfo ExdInfo)
        {
            // Returns the SendData_W codes; 3 also covers a packet that could not be built.
            byte[] DataBuf = CreateSetExdInfoData(ExdInfo);
            if (DataBuf == null)
            {
                return 3;
            }
            return TcpClient_CS.SendData_W(DstIP, DeviceStruct.IDST_PORT, DataBuf);
        }

        /// <summary>
        /// 创建设置终端扩展信息命令包
        /// </summary>
        /// <param name="ExdInfo">扩展信息</param>
        /// <returns></returns>
        private byte[] CreateSetExdInfoData(DeviceStruct.ZD_ExtendInfo ExdInfo)
        {
            byte[] DataBuf = null;
            try
            {
                DeviceStruct.CMD_ZD_ExtendInfo_T tmpPara = new DeviceStruct.CMD_ZD_ExtendInfo_T();
                DeviceStruct.CMDHDR_T tmpHead = new DeviceStruct.CMDHDR_T();
                tmpHead.iVer = DeviceStruct.DEV_HEAD_VERSION;
                tmpHead.iCmdType = 0x00000135;

                // iLength is the payload size only, with the header excluded.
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
