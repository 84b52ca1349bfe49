/*
 * Reads device settings into this form's controls, checks and packs what the user entered, and
 * sends it back to the device whose address is in SetIP. Zone-style (ZD) extended settings and HT
 * extended settings go through the DevSetFrmCS helper classes, and the network mode is read and
 * written directly over TCP. The alarm-type grid buttons hand grid_htexd_AlarmType to a helper
 * created on each click, and two converters move linked-alarm type tables between raw bytes and
 * struct arrays. Read and build methods report failure by putting 0xFF in one field of the
 * returned struct, and callers check that field before going on. User messages come from
 * promptlist by index.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace ConfiguteTool
{
    public partial class DevSetFrm : Form
    {
        private delegate void dlgCheckNet();

        /// <summary>
        /// Splits a linked-alarm reply into its type entries. The header struct is read from the
        /// start of the buffer, and alarmInfo.iLength bytes taken from the end of the buffer form
        /// the entry table, which is cut into alarmTypeCount slices of the marshalled entry size.
        /// Example: with a 100-byte buffer, iLength 40, an 8-byte entry and a count of 5, the table
        /// starts at offset 60 and entries sit at table offsets 0, 8, 16, 24 and 32. If count times
        /// entry size is larger than iLength, or iLength is larger than the buffer, Array.Copy
        /// throws.
        /// </summary>
        private DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] TransferToAlarmTypeStruct(Byte[] InfoDatas)
        {
            DeviceStruct.CMD_SET_LINKED_ALARM_T GetInfo = new DeviceStruct.CMD_SET_LINKED_ALARM_T();

            List<DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T> tmplist = new List<DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T>();
            GetInfo = (DeviceStruct.CMD_SET_LINKED_ALARM_T)CommonFun.BytesToStruct(InfoDatas, typeof(DeviceStruct.CMD_SET_LINKED_ALARM_T));

            int iCount = InfoDatas.Length;
            int iAlarmPartBytes = (int)GetInfo.alarmInfo.iLength;
            Byte[] bAlarmPartBytes = new Byte[iAlarmPartBytes];
            // The table is anchored to the end of the buffer, not to the end of the header, so any
            // bytes between the two are skipped.
            Array.Copy(InfoDatas, iCount - iAlarmPartBytes, bAlarmPartBytes, 0, iAlarmPartBytes);

            for (int i = 0; i < GetInfo.alarmInfo.alarmTypeCount; i++)
            {
                DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T CurEntry = new DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T();
                // The slice width is Marshal.SizeOf of the entry struct, so the width depends on
                // that struct's layout attributes.
                int iEntrySize = System.Runtime.InteropServices.Marshal.SizeOf((object)CurEntry);
                Byte[] bCurEntryBytes = new Byte[iEntrySize];
                Array.Copy(bAlarmPartBytes, i * iEntrySize, bCurEntryBytes, 0, iEntrySize);

                CurEntry = (DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T)CommonFun.BytesToStruct(bCurEntryBytes, typeof(DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T));
                tmplist.Add(CurEntry);
            }

            return tmplist.ToArray();

        }
        /// <summary>
        /// Serializes each entry in turn and joins the bytes in array order, which is the same
        /// index order TransferToAlarmTypeStruct reads entries in. An empty array gives an empty
        /// byte array.
        /// </summary>
        private Byte[] GetAlarmTypeBytes(DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T[] TypeInfos)
        {
            int iCount = TypeInfos.Length;

            List<byte> tmplist = new List<byte>();

            for (int i = 0; i < iCount; i++)
            {
                DeviceStruct.CMD_LINKED_ALARM_TYPE_INFO_T CurEntry = TypeInfos[i];
                Byte[] bCurInfo = CommonFun.StructToBytesArray(CurEntry);
                tmplist.AddRange(bCurInfo);
            }
            return tmplist.ToArray();
        }

        /// <summary>
        /// Clear_AlarmType runs only after the user confirms with OK. Cancel or closing the box
        /// leaves the grid as it is.
        /// </summary>
        private void tsbtnhtexdClearAlarm_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(promptlist[46], "Warning", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            DevSetFrmCS.C_HT_Exd_AlarmType Alarm_c = new DevSetFrmCS.C_HT_Exd_AlarmType(grid_htexd_AlarmType);
            Alarm_c.Clear_AlarmType();


        }

        /// <summary>
        /// Asks for confirmation first, then has the helper fill the grid through
        /// AutoCreate_FourColour_Alarm_Mode.
        /// </summary>
        private void tsbtnhtexdCreateType_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(promptlist[44], "Warning", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            DevSetFrmCS.C_HT_Exd_AlarmType Alarm_c = new DevSetFrmCS.C_HT_Exd_AlarmType(grid_htexd_AlarmType);
            Alarm_c.AutoCreate_FourColour_Alarm_Mode();
        }

        /// <summary>
        /// Edits the first selected row, not the row at e.RowIndex. With nothing selected the click
        /// does nothing.
        /// </summary>
        private void grid_htexd_AlarmType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow dgvrow = new DataGridViewRow();

            if (grid_htexd_AlarmType.SelectedRows.Count < 1)
            {
                return;
            }

            dgvrow = grid_htexd_AlarmType.SelectedRows[0];

            DevSetFrmCS.C_HT_Exd_AlarmType Alarm_c = new DevSetFrmCS.C_HT_Exd_AlarmType(grid_htexd_AlarmType);
            Alarm_c.Upd_AlarmType(dgvrow);
        }

        /// <summary>
        /// Fills the ZD controls from a device record. Each combo index is set only when the value
        /// fits that combo (below 2, 3 and 2), and otherwise the combo keeps its old selection.
        /// NumericUpDown.Value throws ArgumentOutOfRangeException for values outside the control's
        /// Minimum and Maximum. m_keyManualAction picks the mode. 0x00 gives index 0 and touches no
        /// check box, 0xFF gives index 2 and applies only the enable bits, and any other value
        /// gives index 1 and applies both bit sets.
        /// </summary>
        private void ShowZdExInfo(DeviceStruct.ZD_ExtendInfo ZdExInfo)
        {
            if (ZdExInfo.m_broadcastConfirmEnable < 2)
            {
                cbxzdexGBEnsure.SelectedIndex = ZdExInfo.m_broadcastConfirmEnable;
            }

            numZdexGBEnsureTime.Value = ZdExInfo.m_broadcastConfirmValidTime;
            if (ZdExInfo.m_callPriority < 3)
            {
                cbxzdExTalkPri.SelectedIndex = ZdExInfo.m_callPriority;
            }

            numzdexRingTime_In.Value = ZdExInfo.m_keyRingTime_In;
            numzdexRingTime_Out.Value = ZdExInfo.m_keyRingTime_Out;

            // SetValue holds the per-button action bits and EnableValue holds the four enable
            // bits. These masks are the ones CreateZDExInfo builds.
            byte SetValue = ZdExInfo.m_keyManualAction;
            byte EnableValue = ZdExInfo.m_keyManualEnable;
          
            // Example: action 0x09 with enable 0x03 takes the final branch. It checks Accept1
            // (0x01) and Accept2 (0x08), clears the four HangUp boxes, and checks CallOutHangUP
            // (0x01) and CallInAccept (0x02).
            if (ZdExInfo.m_keyManualAction == 0x00)
            {
                cbxzdexAcceptHangUpType.SelectedIndex = 0;
            }
            else if (ZdExInfo.m_keyManualAction == 0xFF)
            {
                cbxzdexAcceptHangUpType.SelectedIndex = 2;
                if ((0x01 & EnableValue) == 0x01)
                {
                    ckxzdexCallOutHangUP.Checked = true;
                }
                else
                {
                    ckxzdexCallOutHangUP.Checked = false;
                }
                if ((0x02 & EnableValue) == 0x02)
                {
                    ckxzdexCallInAccept.Checked = true;
                }
                else
                {
                    ckxzdexCallInAccept.Checked = false;
                }
                if ((0x04 & EnableValue) == 0x04)
                {
                    ckxzdexCallInHangUP.Checked = true;
                }
                else
                {
                    ckxzdexCallInHangUP.Checked = false;
                }
                if ((0x08 & EnableValue) == 0x08)
                {
                    ckxzdexGBedHangUP.Checked = true;
                }
                else
                {
                    ckxzdexGBedHangUP.Checked = false;
                }
            }
            else
            {
                // The enable boxes are set before the action boxes. If AcceptHangupCheckChanged
                // runs when an enable box changes, it unchecks action boxes whose enabling box is
                // off, so this order keeps the loaded action bits from being cleared afterwards.
                cbxzdexAcceptHangUpType.SelectedIndex = 1;

                if ((0x01 & EnableValue) == 0x01)
                {
                    ckxzdexCallOutHangUP.Checked = true;
                }
                else
                {
                    ckxzdexCallOutHangUP.Checked = false;
                }
                if ((0x02 & EnableValue) == 0x02)
                {
                    ckxzdexCallInAccept.Checked = true;
                }
                else
                {
                    ckxzdexCallInAccept.Checked = false;
                }
                if ((0x04 & EnableValue) == 0x04)
                {
                    ckxzdexCallInHangUP.Checked = true;
                }
                else
                {
                    ckxzdexCallInHangUP.Checked = false;
                }
                if ((0x08 & EnableValue) == 0x08)
                {
                    ckxzdexGBedHangUP.Checked = true;
                }
                else
                {
                    ckxzdexGBedHangUP.Checked = false;
                }

                // Action bits 0x01 to 0x04 map to the first button's accept, ring hang-up and
                // calling hang-up, and 0x08 to 0x20 map to the same three for the second button.
                // Bits 0x40 and 0x80 are not shown.
                if ((0x01 & SetValue) == 0x01)
                {
                    ckxzdexAccept1.Checked = true;
                }
                else
                {
                    ckxzdexAccept1.Checked = false;
                }
                if ((0x02 & SetValue) == 0x02)
                {
                    ckxzdexHangUp_Ring1.Checked = true;
                }
                else
                {
                    ckxzdexHangUp_Ring1.Checked = false;
                }
                if ((0x04 & SetValue) == 0x04)
                {
                    ckxzdexHangUp_Calling1.Checked = true;
                }
                else
                {
                    ckxzdexHangUp_Calling1.Checked = false;
                }
                if ((0x08 & SetValue) == 0x08)
                {
                    ckxzdexAccept2.Checked = true;
                }
                else
                {
                    ckxzdexAccept2.Checked = false;
                }
                if ((0x10 & SetValue) == 0x10)
                {
                    ckxzdexHangUp_Ring2.Checked = true;
                }
                else
                {
                    ckxzdexHangUp_Ring2.Checked = false;
                }
                if ((0x20 & SetValue) == 0x20)
                {
                    ckxzdexHangUp_Calling2.Checked = true;
                }
                else
                {
                    ckxzdexHangUp_Calling2.Checked = false;
                }
            }

            if (ZdExInfo.m_ftpOnOff < 2)
            {
                cbxzdexFtp.SelectedIndex = ZdExInfo.m_ftpOnOff;
            }

        }

        /// <summary>
        /// A record whose m_broadcastConfirmEnable is 0xFF counts as a failed read, and the
        /// controls are left unchanged. The prompt at index 36 is shown only when promptlist holds
        /// more than 36 entries.
        /// </summary>
        private void btnzdexGetInfo_Click(object sender, EventArgs e)
        {
            DevSetFrmCS.C_ZD_Exd_Info zdexd = new DevSetFrmCS.C_ZD_Exd_Info();
            DeviceStruct.ZD_ExtendInfo rInfo = zdexd.GetExdInfo(SetIP);



            if (rInfo.m_broadcastConfirmEnable == 0xFF)
            {
                if (promptlist.Count > 36)
                {
                    MessageBox.Show(promptlist[36]);
                }
                return;
            }
            ShowZdExInfo(rInfo);
        }

        /// <summary>
        /// Does the reverse of ShowZdExInfo and packs the controls into a record. Converting a
        /// NumericUpDown decimal to byte or ushort throws OverflowException when the value is out
        /// of range, so for example a ring time of 300 ends in the catch. There the record is
        /// returned with m_broadcastConfirmEnable set to 0xFF as the failure marker. Fractions are
        /// cut off, not rounded.
        /// </summary>
        private DeviceStruct.ZD_ExtendInfo CreateZDExInfo()
        {
            DeviceStruct.ZD_ExtendInfo SetInfo = new DeviceStruct.ZD_ExtendInfo();
            try
            {
                byte m_broadcastConfirmEnable = (byte)cbxzdexGBEnsure.SelectedIndex;
                ushort m_broadcastConfirmValidTime = (ushort)numZdexGBEnsureTime.Value;
                byte m_callPriority = (byte)cbxzdExTalkPri.SelectedIndex;
                int m_SelectValue = cbxzdexAcceptHangUpType.SelectedIndex;
                byte m_keyRingTime_In = (byte)numzdexRingTime_In.Value;
                byte m_keyRingTime_Out = (byte)numzdexRingTime_Out.Value;

                byte m_keyManualAction = 0;
                byte m_keyManualEnable = 0;

                // Index 0 packs both masks as 0. Index 2 packs action 0xFF and only the enable
                // bits. Index 1 packs both. Example: Accept1 and HangUp_Calling2 with CallInAccept
                // and GBedHangUP gives action 0x21 and enable 0x0A. Index 1 with no action box
                // checked packs action 0x00, which ShowZdExInfo shows as index 0.
                if (m_SelectValue == 0)
                {
                    m_keyManualAction = 0x00;
                }
                else if (m_SelectValue == 1)
                {
                    // The action boxes are read by Checked alone, not Enabled.
                    // AcceptHangupCheckChanged unchecks the boxes it disables, so disabled boxes
                    // add no bits.
                    if (ckxzdexAccept1.Checked)
                    {
                        m_keyManualAction = (byte)(0x01 | m_keyManualAction);
                    }
                    if (ckxzdexHangUp_Ring1.Checked)
                    {
                        m_keyManualAction = (byte)(0x02 | m_keyManualAction);
                    }
                    if (ckxzdexHangUp_Calling1.Checked)
                    {
                        m_keyManualAction = (byte)(0x04 | m_keyManualAction);
                    }
                    if (ckxzdexAccept2.Checked)
                    {
                        m_keyManualAction = (byte)(0x08 | m_keyManualAction);
                    }
                    if (ckxzdexHangUp_Ring2.Checked)
                    {
                        m_keyManualAction = (byte)(0x10 | m_keyManualAction);
                    }
                    if (ckxzdexHangUp_Calling2.Checked)
                    {
                        m_keyManualAction = (byte)(0x20 | m_keyManualAction);
                    }

                    if (ckxzdexCallOutHangUP.Checked)
                    {
                        m_keyManualEnable = (byte)(0x01 | m_keyManualEnable);
                    }
                    if (ckxzdexCallInAccept.Checked)
                    {
                        m_keyManualEnable = (byte)(0x02 | m_keyManualEnable);
                    }
                    if (ckxzdexCallInHangUP.Checked)
                    {
                        m_keyManualEnable = (byte)(0x04 | m_keyManualEnable);
                    }
                    if (ckxzdexGBedHangUP.Checked)
                    {
                        m_keyManualEnable = (byte)(0x08 | m_keyManualEnable);
                    }
                }
                else if (m_SelectValue == 2)
                {
                    m_keyManualAction = 0xFF;

                    if (ckxzdexCallOutHangUP.Checked)
                    {
                        m_keyManualEnable = (byte)(0x01 | m_keyManualEnable);
                    }
                    if (ckxzdexCallInAccept.Checked)
                    {
                        m_keyManualEnable = (byte)(0x02 | m_keyManualEnable);
                    }
                    if (ckxzdexCallInHangUP.Checked)
                    {
                        m_keyManualEnable = (byte)(0x04 | m_keyManualEnable);
                    }
                    if (ckxzdexGBedHangUP.Checked)
                    {
                        m_keyManualEnable = (byte)(0x08 | m_keyManualEnable);
                    }
                }

                SetInfo.m_broadcastConfirmEnable = m_broadcastConfirmEnable;
                SetInfo.m_broadcastConfirmValidTime = m_broadcastConfirmValidTime;
                SetInfo.m_callPriority = m_callPriority;
                SetInfo.m_keyManualAction = m_keyManualAction;
                SetInfo.m_keyRingTime_In = m_keyRingTime_In;
                SetInfo.m_keyRingTime_Out = m_keyRingTime_Out;
                SetInfo.m_keyManualEnable = m_keyManualEnable;

                // The caller has already rejected a negative FTP index, so this cast gets 0 or a
                // higher item index.
                SetInfo.m_ftpOnOff = (byte)cbxzdexFtp.SelectedIndex;
            }
            catch
            {
                // 0xFF in this field is the failure marker btnzdexSetInfo_Click checks for. The
                // other fields keep whatever had been assigned before the exception.
                SetInfo.m_broadcastConfirmEnable = 0xFF;
                return SetInfo;
            }

            return SetInfo;
        }

        /// <summary>
        /// The checks run in order: all four combos need a selection, then the accept and ring
        /// hang-up actions may not both be set for the same button, then the record must build
        /// without the 0xFF marker. Only then is it sent. A SetExdInfo result of 0 shows prompt 0,
        /// and any other value shows prompt 1.
        /// </summary>
        private void btnzdexSetInfo_Click(object sender, EventArgs e)
        {
            if ((cbxzdexFtp.SelectedIndex < 0) || (cbxzdexAcceptHangUpType.SelectedIndex < 0) || (cbxzdexGBEnsure.SelectedIndex < 0) || (cbxzdExTalkPri.SelectedIndex < 0))
            {
                MessageBox.Show(promptlist[38]);
                return;
            }

            if ((ckxzdexAccept1.Checked && ckxzdexHangUp_Ring1.Checked) || (ckxzdexAccept2.Checked && ckxzdexHangUp_Ring2.Checked))
            {
                if (promptlist.Count > 37)
                {
                    MessageBox.Show(promptlist[37]);
                }
                return;
            }
            DeviceStruct.ZD_ExtendInfo Info = CreateZDExInfo();
            if (Info.m_broadcastConfirmEnable == 0xFF)
            {
                MessageBox.Show(promptlist[9]);
                return;
            }

            DevSetFrmCS.C_ZD_Exd_Info zdexd = new DevSetFrmCS.C_ZD_Exd_Info();
            int rValue = zdexd.SetExdInfo(SetIP, Info);
            if (rValue == 0)
            {
                MessageBox.Show(promptlist[0]);
            }
            else
            {
                MessageBox.Show(promptlist[1]);
            }
        }

        /// <summary>
        /// Index 0 clears every box and disables both panels. Index 2 clears only the per-button
        /// detail boxes and keeps the enable panel usable, to match the 0xFF action mode. Index 1,
        /// and also -1 through the else branch, enables both panels without changing any box.
        /// </summary>
        private void cbxzdexAcceptHangUpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxzdexAcceptHangUpType.SelectedIndex == 0 || cbxzdexAcceptHangUpType.SelectedIndex == 2)
            {
                SetCkxHangUpDetailCheck_All(false);
                pnlzdexAcceptMode.Enabled = false;

                if (cbxzdexAcceptHangUpType.SelectedIndex == 2)
                {
                    pnlzdexAcceptHangup.Enabled = true;
                }
                else
                {
                    SetCkxHangUpCheck_All(false);
                    pnlzdexAcceptHangup.Enabled = false;
                }
            }
            else
            {
                pnlzdexAcceptMode.Enabled = true;
                pnlzdexAcceptHangup.Enabled = true;
            }
        }
        /// <summary>
        /// Sets all six per-button boxes (the two accept boxes and the four hang-up boxes) to the
        /// same state.
        /// </summary>
        private void SetCkxHangUpDetailCheck_All(bool BChecked)
        {
            ckxzdexHangUp_Ring1.Checked = BChecked;
            ckxzdexHangUp_Calling1.Checked = BChecked;
            ckxzdexHangUp_Ring2.Checked = BChecked;
            ckxzdexHangUp_Calling2.Checked = BChecked;

            ckxzdexAccept1.Checked = BChecked;
            ckxzdexAccept2.Checked = BChecked;
        }
        /// <summary>
        /// Sets the four enable boxes to the same state.
        /// </summary>
        private void SetCkxHangUpCheck_All(bool BChecked)
        {
            ckxzdexCallInAccept.Checked = BChecked;
            ckxzdexCallInHangUP.Checked = BChecked;
            ckxzdexCallOutHangUP.Checked = BChecked;
            ckxzdexGBedHangUP.Checked = BChecked;
        }
        /// <summary>
        /// Keeps the per-button boxes consistent with the enable boxes. The four hang-up detail
        /// boxes can be used only while at least one of the three hang-up enables is checked, and
        /// the two accept boxes only while CallInAccept is checked. Each disabled box is also
        /// unchecked, so that CreateZDExInfo, which reads only Checked, packs no bit for it.
        /// </summary>
        private void AcceptHangupCheckChanged()
        {
            if (!ckxzdexGBedHangUP.Checked && !ckxzdexCallOutHangUP.Checked && !ckxzdexCallInHangUP.Checked)
            {
                ckxzdexHangUp_Ring1.Enabled = false;
                ckxzdexHangUp_Calling1.Enabled = false;
                ckxzdexHangUp_Ring2.Enabled = false;
                ckxzdexHangUp_Calling2.Enabled = false;

                ckxzdexHangUp_Ring1.Checked = false;
                ckxzdexHangUp_Calling1.Checked = false;
                ckxzdexHangUp_Ring2.Checked = false;
                ckxzdexHangUp_Calling2.Checked = false;
            }
            else
            {
                ckxzdexHangUp_Ring1.Enabled = true;
                ckxzdexHangUp_Calling1.Enabled = true;
                ckxzdexHangUp_Ring2.Enabled = true;
                ckxzdexHangUp_Calling2.Enabled = true;
            }

            if (ckxzdexCallInAccept.Checked)
            {
                ckxzdexAccept1.Enabled = true;
                ckxzdexAccept2.Enabled = true;
            }
            else
            {
                ckxzdexAccept1.Enabled = false;
                ckxzdexAccept2.Enabled = false;

                ckxzdexAccept1.Checked = false;
                ckxzdexAccept2.Checked = false;
            }
        }
        /// <summary>
        /// All four enable-box handlers run the same recheck, so the result depends only on the
        /// current box states and not on which box changed.
        /// </summary>
        private void ckxzdexCallOutHangUP_CheckedChanged(object sender, EventArgs e)
        {
            AcceptHangupCheckChanged();
        }
        private void ckxzdexCallInAccept_CheckedChanged(object sender, EventArgs e)
        {
            AcceptHangupCheckChanged();
        }
        private void ckxzdexCallInHangUP_CheckedChanged(object sender, EventArgs e)
        {
            AcceptHangupCheckChanged();
        }
        private void ckxzdexGBedHangUP_CheckedChanged(object sender, EventArgs e)
        {
            AcceptHangupCheckChanged();
        }


        /// <summary>
        /// Packs the HT reboot and priority-accept controls. An out-of-range decimal-to-byte
        /// conversion throws, and the catch marks failure by setting m_restart_start_time to 0xFF.
        /// A negative SelectedIndex turns into 255 through the unchecked int-to-byte cast.
        /// </summary>
        private DeviceStruct.HT_EXTEND_INFO_T CreateHTExdInfo()
        {
            DeviceStruct.HT_EXTEND_INFO_T SetInfo = new DeviceStruct.HT_EXTEND_INFO_T();
            try
            {
                SetInfo.m_restart_interval = (byte)numhtexdDayInterval.Value;
                SetInfo.m_restart_start_time = (byte)numhtexdRebootStartTime.Value;
                SetInfo.m_restart_end_time = (byte)numhtexdRebootEndTime.Value;
                SetInfo.m_is_high_autoaccept = (byte)cbxhtexdPriorityAccept.SelectedIndex;
            }
            catch
            {
                SetInfo.m_restart_start_time = 0xFF;
                return SetInfo;
            }
            return SetInfo;

        }

        /// <summary>
        /// Unlike ShowZdExInfo, a priority value of 2 or more resets the combo to index 0 instead
        /// of keeping the old selection.
        /// </summary>
        private void ShowHTExInfo(DeviceStruct.HT_EXTEND_INFO_T ExdInfo)
        {
            numhtexdDayInterval.Value = ExdInfo.m_restart_interval;
            numhtexdRebootStartTime.Value = ExdInfo.m_restart_start_time;
            numhtexdRebootEndTime.Value = ExdInfo.m_restart_end_time;

            if (ExdInfo.m_is_high_autoaccept < 2)
            {
                cbxhtexdPriorityAccept.SelectedIndex = ExdInfo.m_is_high_autoaccept;
            }
            else
            {
                cbxhtexdPriorityAccept.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// An m_restart_start_time of 0xFF from the helper counts as a failed read. The prompt is
        /// shown only if index 36 exists.
        /// </summary>
        private void btnhtexdInfoRead_Click(object sender, EventArgs e)
        {
            DevSetFrmCS.C_HT_Exd_Info htexd = new DevSetFrmCS.C_HT_Exd_Info();
            DeviceStruct.HT_EXTEND_INFO_T ExdInfo = htexd.GetExdInfo(SetIP);
            if (ExdInfo.m_restart_start_time == 0xFF)
            {
                if (promptlist.Count > 36)
                {
                    MessageBox.Show(promptlist[36]);
                }
                return;
            }
            ShowHTExInfo(ExdInfo);
        }

        /// <summary>
        /// Stops with prompt 9 when building the record hit the failure marker. Otherwise it sends
        /// the record, shows prompt 0 for a 0 result and prompt 1 for any other result.
        /// </summary>
        private void btnhtexdInfoSet_Click(object sender, EventArgs e)
        {
            DeviceStruct.HT_EXTEND_INFO_T info = CreateHTExdInfo();
            if (info.m_restart_start_time == 0xFF)
            {
                MessageBox.Show(promptlist[9]);
                return;
            }

            DevSetFrmCS.C_HT_Exd_Info htexd = new DevSetFrmCS.C_HT_Exd_Info();
            int rValue = htexd.SetExdInfo(SetIP, info);

            if (rValue == 0)
            {
                MessageBox.Show(promptlist[0]);
            }
            else
            {
                MessageBox.Show(promptlist[1]);
            }
        }

        /// <summary>
        /// Sends a bare header with command type 369 and iLength 0 to DstIP on IDST_PORT, then
        /// reads the reply as the net-mode struct. A null reply or a failed conversion returns
        /// netmode 0xff, which callers treat as a failed read.
        /// </summary>
        public DeviceStruct.CMD_OP_NETMODE_T getNetModeInfo(string DstIP)
        {
            DeviceStruct.CMDHDR_T cmdHDR = new DeviceStruct.CMDHDR_T();
            cmdHDR.iVer = DeviceStruct.DEV_HEAD_VERSION;
            cmdHDR.iCmdType = 369;

            DeviceStruct.CMD_OP_NETMODE_T NetSetInfo = new DeviceStruct.CMD_OP_NETMODE_T();

            cmdHDR.iLength = 0;

            Byte[] SendDatas = CommonFun.StructToBytesArray(cmdHDR);

            Byte[] GetDatas = TcpClient_CS.SendData(DstIP, DeviceStruct.IDST_PORT, SendDatas);

            if (GetDatas == null)
            {
                NetSetInfo.netmode = 0xff;
                return NetSetInfo;
            }
            try
            {
                NetSetInfo = (DeviceStruct.CMD_OP_NETMODE_T)CommonFun.BytesToStruct(GetDatas, typeof(DeviceStruct.CMD_OP_NETMODE_T));
            }
            catch
            {
                NetSetInfo.netmode = 0xff;
            }

            return NetSetInfo;
        }

        /// <summary>
        /// Builds a full net-mode command with type 368 and writes it over a fresh TCP connection
        /// to SetIP. The success message appears once the write finishes, and no reply is read. The
        /// wait cursor is put back to Default on the connect-failure path, in the catch, and at the
        /// end.
        /// </summary>
        private void setNetModeOpCmd(int NetMode)
        {
            IPEndPoint ipLocalEndPoint = new IPEndPoint(IPAddress.Parse(SetIP), DeviceStruct.IDST_PORT);

            DeviceStruct.CMDHDR_T cmdHDR = new DeviceStruct.CMDHDR_T();
            cmdHDR.iVer = DeviceStruct.DEV_HEAD_VERSION;
            cmdHDR.iCmdType = 368;

            DeviceStruct.CMD_OP_NETMODE_T NetSetInfo = new DeviceStruct.CMD_OP_NETMODE_T();

            // iLength counts only the bytes after the header. Example: a 20-byte struct with a
            // 16-byte header gives 4.
            cmdHDR.iLength = System.Runtime.InteropServices.Marshal.SizeOf((object)NetSetInfo) - System.Runtime.InteropServices.Marshal.SizeOf((object)cmdHDR);
            NetSetInfo.hdr = cmdHDR;

            NetSetInfo.netmode = NetMode;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            TcpClient tcpSendClient = null;

            try
            {
                IPEndPoint remote_ipep = new IPEndPoint(IPAddress.Parse(SetIP), DeviceStruct.IDST_PORT);

                // A null result from TryConnect means no connection was made within 3000 ms. In
                // that case the method shows the connect-failure message and returns.
                tcpSendClient = CommonFun.TryConnect(remote_ipep, 3000);
                if (tcpSendClient == null)
                {

                    this.Cursor = Cursors.Default;
                    // When promptlist is null, the built-in fallback text is shown instead, here
                    // and in the other message branches.
                    if (promptlist != null)
                    {
                        MessageBox.Show(promptlist[15]);
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检查网络！");
                    }
                    return;
                }

                tcpSendClient.ReceiveTimeout = 3000;
                NetworkStream socketStream = tcpSendClient.GetStream();

                Byte[] bDeviceSendDatas = CommonFun.StructToBytesArray(NetSetInfo);
                socketStream.Write(bDeviceSendDatas, 0, bDeviceSendDatas.Length);

                // The stream and client are closed before the message box opens, so the connection
                // is not held open while the dialog waits.
                socketStream.Close();
                tcpSendClient.Close();

                if (promptlist != null)
                {
                    MessageBox.Show(promptlist[2]);//"操作成功"
                }
                else
                {
                    MessageBox.Show("操作成功！");
                }
            }
            catch
            {
                // Any exception from connecting onwards lands here. The client is closed only if
                // it was created, and then the failure message is shown.
                this.Cursor = Cursors.Default;
                if (tcpSendClient != null)
                    tcpSendClient.Close();

                if (promptlist != null)
                {
                    MessageBox.Show(promptlist[3]);//操作失败
                }
                else
                {
                    MessageBox.Show("操作失败！");
                }
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// The LAN radio sends 0 and the WAN radio sends 1. With neither checked, 0 is sent.
        /// </summary>
        private void btnspclSetNetMode_Click(object sender, EventArgs e)
        {
            int iValue = 0;

            if (rbtnspclLan.Checked == true)
            {
                iValue = 0;
            }
            else if (rbtnspclWan.Checked == true)
            {
                iValue = 1;
            }

            setNetModeOpCmd(iValue);
        }

        /// <summary>
        /// A netmode of 0xFF means the read failed. Values 0 and 1 check the matching radio, and
        /// any other value leaves both radios as they were.
        /// </summary>
        private void btnspclGetNetMode_Click(object sender, EventArgs e)
        {
            DeviceStruct.CMD_OP_NETMODE_T Info = getNetModeInfo(SetIP);
            if (Info.netmode == 0xFF)
            {
                if (promptlist.Count > 36)
                {
                    MessageBox.Show(promptlist[36]);
                }
                return;
            }

            if (Info.netmode == 0)
            {
                rbtnspclLan.Checked = true;
            }
            else if (Info.netmode == 1)
            {
                rbtnspclWan.Checked = true;
            }
        }

        private void chbxsipDomain_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
