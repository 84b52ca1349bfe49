/*
 * Keeps a list of linked alarm types in a seven-column DataGridView and moves it between the user,
 * the grid and a device. Rows come from the FrmAlarmType dialog (add and edit), from an entry
 * array read off the device, or from four preset entries. Cells 0 and 3 hold display labels, while
 * cells 4 to 6 hold the numbers that are sent back. SetAlarmTypeInfo serializes every grid row
 * behind a CMD_SET_LINKED_ALARM_T structure and sends it over TCP. ReadAlarmTypeInfo sends a bare
 * header, checks the reply's lengths and splits its tail into entries that Show_Grid_Alarm_Info
 * can display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ConfiguteTool.DevSetFrmCS
{
    /// <summary>
    /// 烟感联动类型操作
    /// </summary>
    class C_HT_Exd_AlarmType
    {
        /// <summary>
        /// 告警列表
        /// </summary>
        private enum E_HTALARMTYPE
        { 
            /// <summary>
            /// 自定义类型
            /// </summary>
            Custom_Type = 0,

            /// <summary>
            /// 四色告警类型
            /// </summary>
            FourColour_Type = 4,
        }

        /// <summary>
        /// 报警方式操作表格
        /// </summary>
        private DataGridView grid_OP;

        /// <summary>
        /// 构造函数：设置操作表格
        /// </summary>
        /// <param name="OpGrid"></param>
        public C_HT_Exd_AlarmType(DataGridView OpGrid)
        {
            // The grid reference is kept, so every later call reads and edits the caller's
            // control. When the grid is null, the methods that check for it return without doing
            // anything.
            this.grid_OP = OpGrid;
        }

        /// <summary>
        /// 增加
        /// </summary>
        public void Add_AlarmType()
        {
            // The dialog is built with 1 here and with 2 in Upd_AlarmType. Its fields are read
            // back only after it closes with OK, so a cancelled dialog adds no row.
            FrmAlarmType frm_AddAlarm = new FrmAlarmType(1);
            frm_AddAlarm.ShowInTaskbar = false;
            if (frm_AddAlarm.ShowDialog() == DialogResult.OK)
            {
                // Cells 0 and 3 get the dialog's label strings for display. Cells 4 to 6 get the
                // numbers that CreateSetData later converts and sends.
                int currRow = grid_OP.Rows.Add();
                DataGridViewRow dgvRow = grid_OP.Rows[currRow];
                dgvRow.Cells[0].Value = frm_AddAlarm.strAlarmType;
                dgvRow.Cells[1].Value = frm_AddAlarm.strAlarmTypeName;
                dgvRow.Cells[2].Value = frm_AddAlarm.strAlarmMusicName;
                dgvRow.Cells[3].Value = frm_AddAlarm.strOutIndex;
                dgvRow.Cells[4].Value = frm_AddAlarm.iAlarmTimes;
                dgvRow.Cells[5].Value = frm_AddAlarm.iAlarmType;
                dgvRow.Cells[6].Value = frm_AddAlarm.iOutIndex;
            }
            // Disposal comes after the dialog's fields were read, whatever the dialog result was.
            frm_AddAlarm.Dispose();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="SelectRow"></param>
        public void Upd_AlarmType(DataGridViewRow SelectRow)
        {
            FrmAlarmType frm_AddAlarm = new FrmAlarmType(2);
            frm_AddAlarm.ShowInTaskbar = false;
            // The row must have values in cells 0 to 3, since ToString on a null Value throws.
            // Cells 4 to 6 go through Convert.ToInt32, which turns a null into 0.
            frm_AddAlarm.strAlarmType=SelectRow.Cells[0].Value.ToString();
            frm_AddAlarm.strAlarmTypeName=SelectRow.Cells[1].Value.ToString();
            frm_AddAlarm.strAlarmMusicName=SelectRow.Cells[2].Value.ToString();
            frm_AddAlarm.strOutIndex=SelectRow.Cells[3].Value.ToString();
            frm_AddAlarm.iAlarmTimes=Convert.ToInt32(SelectRow.Cells[4].Value);
            frm_AddAlarm.iAlarmType=Convert.ToInt32(SelectRow.Cells[5].Value);
            frm_AddAlarm.iOutIndex=Convert.ToInt32(SelectRow.Cells[6].Value);
            // The row is rewritten only on OK, so cancelling keeps its earlier values even though
            // the dialog was pre-filled from them.
            if (frm_AddAlarm.ShowDialog() == DialogResult.OK)
            {
                SelectRow.Cells[0].Value = frm_AddAlarm.strAlarmType;
                SelectRow.Cells[1].Value = frm_AddAlarm.strAlarmTypeName;
                SelectRow.Cells[2].Value = frm_AddAlarm.strAlarmMusicName;
                SelectRow.Cells[3].Value = frm_AddAlarm.strOutIndex;
                SelectRow.Cells[4].Value = frm_AddAlarm.iAlarmTimes;
                SelectRow.Cells[5].Value = frm_AddAlarm.iAlarmType;
                SelectRow.Cells[6].Value = frm_AddAlarm.iOutIndex;
            }
            frm_AddAlarm.Dispose();
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="SelectRow">待删除的行</param>
        public void Del_AlarmType(DataGridViewRow SelectRow)
        {
            // Any exception from Remove, for example for a row that belongs to another grid, is
            // swallowed and the grid stays as it was.
            if (grid_OP == null) 
            { 
                return; 
            }

            try
            {
                grid_OP.Rows.Remove(SelectRow);
            }
            catch { }
        }

        /// <summary>
        /// 清除报警类型表格
        /// </summary>
        public void Clear_AlarmType()
        {
            // Only the grid rows are cleared. Nothing reaches the device until SetAlarmTypeInfo
            // runs.
            if (grid_OP == null)
            {
                return;
            }

            try
            {
                grid_OP.Rows.Clear();
            }
            catch { } 
        }

        /// <summary>
        /// 显示从设备获取到的联动报警类型信息
        /// </summary>
        /// <param name="AlarmType_Array">报警类型数组</param>
        public void Show_Grid_Alarm_Info(DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] AlarmType_Array)
        {
            // A null array leaves the grid untouched, while an empty array clears it and adds
            // nothing.
            if ((grid_OP == null) || (AlarmType_Array == null))
            {
                return;
            }

            grid_OP.Rows.Clear();

            // The dialog is never shown. It is created only to read its label lists:
            // list_strAlarmType for cell 0 and list_strAlarmOutIndex for cell 3.
            FrmAlarmType frm_AddAlarm = new FrmAlarmType();

            foreach (DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T CurrTypeInfo in AlarmType_Array)
            {
                // An entry that fails leaves its added row partly filled. The loop then moves on. A
                // triggerDstOutIndex outside the label list, such as 0xff for all outputs, is
                // shown as its number.
                try
                {
                    //四色告警类型显示为"四色告警类型"，否则显示为自定义类型
                    int currRow = grid_OP.Rows.Add();
                    DataGridViewRow dgvRow = grid_OP.Rows[currRow];
                    // Only alarmType 4 picks label 1. Every other value, such as 0 or 7, picks
                    // label 0.
                    if (CurrTypeInfo.alarmType == (int)E_HTALARMTYPE.FourColour_Type)
                    {
                        dgvRow.Cells[0].Value = frm_AddAlarm.list_strAlarmType[1];
                    }
                    else
                    {
                        dgvRow.Cells[0].Value = frm_AddAlarm.list_strAlarmType[0];
                    }
                    dgvRow.Cells[1].Value = CurrTypeInfo.alarmTypeName;
                    dgvRow.Cells[2].Value = CurrTypeInfo.musicName;
                    dgvRow.Cells[3].Value = CurrTypeInfo.triggerDstOutIndex < frm_AddAlarm.list_strAlarmOutIndex.Count
                        ? frm_AddAlarm.list_strAlarmOutIndex[CurrTypeInfo.triggerDstOutIndex] : CurrTypeInfo.triggerDstOutIndex.ToString();
                    dgvRow.Cells[4].Value = CurrTypeInfo.alarmTimes;
                    // Cells 5 and 6 keep the raw numbers beside the labels, so CreateSetData sends
                    // back the values that were read.
                    dgvRow.Cells[5].Value = CurrTypeInfo.alarmType;
                    dgvRow.Cells[6].Value = CurrTypeInfo.triggerDstOutIndex;
                }
                catch { }
            }
        }

        /// <summary>
        /// 生成发送数据
        /// </summary>
        /// <returns>发送数据</returns>
        private byte[] CreateSetData()
        {
            // Returns null when there is no grid or no row. Otherwise the result is the fixed
            // command structure followed by one entry per row, in grid order.
            byte[] SendData = null;
            if (grid_OP == null)
            {
                return SendData;
            }

            List<DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T> TypeInfoList = new List<DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T>();
            // Each row is read from cells 1, 2, 4, 5 and 6, and cells 0 and 3 are for display
            // only. A null cell 1 or 2 throws at ToString, and a cell 5 or 6 above 255 throws in
            // Convert.ToByte; nothing here catches either.
            foreach (DataGridViewRow CurrRow in grid_OP.Rows)
            {
                DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T CurrTypeInfo = new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T();
                CurrTypeInfo.alarmTypeName = CurrRow.Cells[1].Value.ToString();
                CurrTypeInfo.musicName = CurrRow.Cells[2].Value.ToString();
                CurrTypeInfo.alarmTimes = Convert.ToUInt32(CurrRow.Cells[4].Value);
                CurrTypeInfo.alarmType = Convert.ToByte(CurrRow.Cells[5].Value);
                CurrTypeInfo.triggerDstOutIndex = Convert.ToByte(CurrRow.Cells[6].Value);

                TypeInfoList.Add(CurrTypeInfo);
            }

            if (TypeInfoList.Count < 1)
            {
                return SendData;
            }

            // The count is stored below as a byte, so it must stay at 255 or less. The cast keeps
            // only the low 8 bits, so 256 rows would give 0.
            int AlarmTypeCount = TypeInfoList.Count;
            DeviceStruct.CMDHDR_T CmdHdr_t = new DeviceStruct.CMDHDR_T { iVer = DeviceStruct.DEV_HEAD_VERSION, iCmdType = 0x300 };
            DeviceStruct.CMD_SET_LINKED_ALARM_T AlarmInfo_t = new DeviceStruct.CMD_SET_LINKED_ALARM_T();
            DeviceStruct.CMD_LINKED_ALARM_INFO_T AlarmSetInfo_t = new DeviceStruct.CMD_LINKED_ALARM_INFO_T();
            DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] AlarmTypeInfo_t = new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[AlarmTypeCount];
            // t is used only as the instance passed to Marshal.SizeOf for the entry size.
            DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T t = new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T();

            AlarmSetInfo_t.alarmMode = 0;   //报警方式：0-烟感报警传信击打呼叫预约目标按钮，1-烟感报警直开IO、2-烟感触发报警后4秒才触发IO信号（与预约信息中的IO无关）
            AlarmSetInfo_t.alarmTypeCount = (byte)AlarmTypeCount;
            AlarmSetInfo_t.structVer = 1;
            // With 3 rows and an entry size of S bytes, alarmInfo.iLength becomes 3S and the
            // header's iLength becomes 3S + 8.
            int CmmdStcLength = Marshal.SizeOf(t);
            AlarmSetInfo_t.iLength = (uint)(CmmdStcLength * AlarmTypeCount);
            AlarmTypeInfo_t = TypeInfoList.ToArray();
            AlarmInfo_t.alarmInfo = AlarmSetInfo_t;
            CmdHdr_t.iLength = (int)AlarmSetInfo_t.iLength + 8;
            AlarmInfo_t.hdr = CmdHdr_t;
            
            // The fixed structure goes first and the entries follow it. The entry block is
            // therefore the tail of the message, which is where TransferToAlarmTypeStruct looks
            // for entries in a reply.
            byte[] out1 = CommonFun.StructToBytesArray(AlarmInfo_t);//拼接结构体信息
            byte[] out2 = this.GetAlarmTypeBytes(AlarmTypeInfo_t);  //拼接结构体数组信息

            List<byte> AllBytes = new List<byte>();
            AllBytes.AddRange(out1);
            AllBytes.AddRange(out2);
            SendData = AllBytes.ToArray();
            return SendData;
        }


        /// <summary>
        /// 设置报警类型信息
        /// </summary>
        /// <returns></returns>
        public int SetAlarmTypeInfo(string DstIP)
        {
            byte[] SendData = CreateSetData();
            // CreateSetData runs first, so the grid contents at this moment are what gets sent.
            // Its null result for an empty grid is passed on unchanged.
            return TcpClient_CS.SendData_W(DstIP, DeviceStruct.IDST_PORT, SendData);
        }

        /// <summary>
        /// 读取报警类型信息
        /// </summary>
        /// <param name="DstIP"></param>
        /// <returns></returns>
        public DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] ReadAlarmTypeInfo(string DstIP)
        {
            // The read request is the header alone, with command type 0x301 and a zero length. By
            // contrast, the 0x300 header carries entries.
            DeviceStruct.CMDHDR_T CmdHdr_t = new DeviceStruct.CMDHDR_T { iVer = DeviceStruct.DEV_HEAD_VERSION, iCmdType = 0x301 };
            CmdHdr_t.iLength = 0;   //打包“连烟感类型索引前8个字节”

            byte[] SendHdrStruct = CommonFun.StructToBytesArray(CmdHdr_t);
            byte[] ReceiveData = TcpClient_CS.SendData(DstIP, DeviceStruct.IDST_PORT, SendHdrStruct);

            // A missing reply, or one shorter than the fixed CMD_SET_LINKED_ALARM_T structure,
            // returns null before any parsing. This ensures the buffer passed to BytesToStruct
            // covers that structure.
            if (ReceiveData == null)
            {
                return null;
            }

            if (ReceiveData.Length < Marshal.SizeOf(typeof(DeviceStruct.CMD_SET_LINKED_ALARM_T)))
            {
                return null;
            }

            return this.TransferToAlarmTypeStruct(ReceiveData);
        }


        /// <summary>
        /// 拼接联动报警数据信息
        /// </summary>
        /// <param name="InfoDatas">传入信息字节数组</param>
        /// <returns>传出信息结构体</returns>
        private DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] TransferToAlarmTypeStruct(byte[] InfoDatas)
        {
            DeviceStruct.CMD_SET_LINKED_ALARM_T AlarmSetData = new DeviceStruct.CMD_SET_LINKED_ALARM_T();
            List<DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T> InfoList = new List<DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T>();
            // The fixed structure is read from the start of the reply. Its alarmInfo gives the
            // entry block length and the entry count.
            AlarmSetData = (DeviceStruct.CMD_SET_LINKED_ALARM_T)CommonFun.BytesToStruct(InfoDatas, typeof(DeviceStruct.CMD_SET_LINKED_ALARM_T));

            int ReceiveDataLength = InfoDatas.Length;
            // Both checks compare in long, so the size product cannot overflow before the
            // comparison. A declared length larger than the reply, or a count whose entries do not
            // fit in that length, returns null.
            long DeclaredLength = (long)AlarmSetData.alarmInfo.iLength;
            if (DeclaredLength > ReceiveDataLength)
            {
                return null;
            }
            int AlarmTypeDataLength = (int)DeclaredLength;

            // For 4 entries of S bytes, the declared length must be at least 4S. Any bytes after
            // the fourth entry are ignored.
            long NeededLength = (long)AlarmSetData.alarmInfo.alarmTypeCount * Marshal.SizeOf(typeof(DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T));
            if (NeededLength > AlarmTypeDataLength)
            {
                return null;
            }

            byte[] AlarmTypeDatas = new byte[AlarmTypeDataLength];
            // The entry block is taken from the end of the reply, not from just after the fixed
            // structure. For example, for a 500-byte reply declaring 400 bytes, bytes 100 to 499
            // are copied.
            Array.Copy(InfoDatas, ReceiveDataLength - (AlarmTypeDataLength), AlarmTypeDatas, 0, AlarmTypeDataLength);

            // Entry i starts at offset i times the entry size within the block. A count of 0
            // yields an empty array rather than null.
            for (int i = 0; i < AlarmSetData.alarmInfo.alarmTypeCount; i++)
            {
                DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T AlarmInfo_t = new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T();

                int CmmdStcLength = Marshal.SizeOf(AlarmInfo_t);
                byte[] CurrTypeData = new byte[CmmdStcLength];
                Array.Copy(AlarmTypeDatas, i * CmmdStcLength, CurrTypeData, 0, CmmdStcLength);
                AlarmInfo_t = (DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T)CommonFun.BytesToStruct(CurrTypeData, typeof(DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T));
                InfoList.Add(AlarmInfo_t);
            }

            return InfoList.ToArray();
        }

        /// <summary>
        /// 把结构体列表转换成字节数组,为了实现 一次性下发信息
        /// </summary>
        /// <param name="TypeInfos"></param>
        /// <returns></returns>
        private byte[] GetAlarmTypeBytes(DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] TypeInfos)
        {
            // The entries are serialized one after another in array order, with nothing between
            // them. An empty array yields an empty byte array.
            int CmmdTypeInfosTotalNum = TypeInfos.Length;
            List<byte> AllData = new List<byte>();
            for (int i = 0; i < CmmdTypeInfosTotalNum; i++)
            {
                DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T CurrTypeInfo_t = TypeInfos[i];
                byte[] CurrTypeInfo_t_Bytes = CommonFun.StructToBytesArray(CurrTypeInfo_t);
                AllData.AddRange(CurrTypeInfo_t_Bytes);
            }
            return AllData.ToArray();
        }


        /// <summary>
        /// 自动生成四色告警类型信息
        /// </summary>
        public void AutoCreate_FourColour_Alarm_Mode()
        {
            if (grid_OP == null)
            {
                return;
            }

            // Builds four fixed entries, all with alarmType 4 and alarmTimes 0, one for each of
            // outputs 3 to 6, each with its own sound file and name.
            DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] AlarmType_LInfo = new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[4];
            
            DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T AlarmType_Info = new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T();
            AlarmType_Info.alarmTimes = 0;                      //报警次数,00000000表示不限次数，连续报警
            AlarmType_Info.alarmType = 4;                       //告警类型，范围[0,15]
            AlarmType_Info.parmamter1 = 0;                      //预留参数1，全0
            AlarmType_Info.musicName = "zdout3.wav";            //音乐名称
            AlarmType_Info.alarmTypeName = "处突维稳-001";      //自定义告警类型名称
            AlarmType_Info.triggerDstOutIndex = 3;              //触发目标通道，0xff 表示全部
            AlarmType_LInfo[0] = AlarmType_Info;
            
            AlarmType_Info.alarmTimes = 0;
            AlarmType_Info.alarmType = 4;
            AlarmType_Info.musicName = "zdout4.wav";
            AlarmType_Info.alarmTypeName = "506行动-002";
            AlarmType_Info.triggerDstOutIndex = 4;
            AlarmType_LInfo[1] = AlarmType_Info;
            
            AlarmType_Info.alarmTimes = 0;
            AlarmType_Info.alarmType = 4;
            AlarmType_Info.musicName = "zdout5.wav";
            AlarmType_Info.alarmTypeName = "防卫作战-003";
            AlarmType_Info.triggerDstOutIndex = 5;
            AlarmType_LInfo[2] = AlarmType_Info;
            
            AlarmType_Info.alarmTimes = 0;
            AlarmType_Info.alarmType = 4;
            AlarmType_Info.musicName = "zdout6.wav";
            AlarmType_Info.alarmTypeName = "抢险救灾-004";
            AlarmType_Info.triggerDstOutIndex = 6;
            AlarmType_LInfo[3] = AlarmType_Info;

            // The presets replace the current grid rows through Show_Grid_Alarm_Info, so they show
            // with label 1 of list_strAlarmType. They reach the device only when SetAlarmTypeInfo
            // is called.
            this.Show_Grid_Alarm_Info(AlarmType_LInfo);
        }
    }
}
