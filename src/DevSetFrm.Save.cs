/*
 * Moves device settings between the form's controls and DevInfoRow, a row of values looked up by
 * column name. showNewSipBaseInfo fills the SIP and 28181 controls from the row, and the save and
 * set methods copy control values back into it. sendBaseCmd builds a fixed-layout packet from the
 * base-info controls, serializes it and sends it over TCP; only after a successful send does it
 * call setBaseInfo to write the same values into the row. getExport parses comma-separated
 * integers, and concatStr pads strings to a fixed width with NUL characters. Most methods catch
 * errors and either ignore them or show them in a message box, so a failure partway through leaves
 * the columns written before it already changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ConfiguteTool
{
    public partial class DevSetFrm : Form
    {

        // 显示SIP的配置信息
        private void showNewSipBaseInfo()
        {
            // Any exception, such as a missing column or a value outside a NumericUpDown's
            // Minimum..Maximum, is shown by the catch below and leaves every control after the
            // failing line unfilled.
            try
            {
                if (DevInfoRow["SipNewAcceptTimeOut"].ToString().Trim() == "" && DevInfoRow["SipNewInvatedTimeOut"].ToString().Trim() == "")
                {
                    tabSet.TabPages.Remove(tpgNewSip);
                    return;
                }
                // Setting SelectedIndex outside the combo box's item range throws
                // ArgumentOutOfRangeException, which ends up in the catch below.
                cbxnsipCallMode.SelectedIndex = CommonFun.StrToInt(DevInfoRow["SipNewCallMode"].ToString(), 0);
                edtnsipLocalAccount.Text = DevInfoRow["SipAccount"].ToString();
                edtnsipLocalPsw.Text = DevInfoRow["SipUserPsw"].ToString();
                // This is the only port read with Convert.ToInt32 instead of StrToInt. A DBNull or
                // non-numeric value throws here, so none of the later fields are loaded.
                numnsipLocalPort.Value = Convert.ToInt32(DevInfoRow["SipLocalPort"]);
                if (DevInfoRow["SipServerDomain"].ToString().Trim() != "" || DevInfoRow["SipServerIP"].ToString().Trim() == "")
                {
                    chbxsipDomain.Checked = true;
                    edtnsipSvrIP.Text = DevInfoRow["SipServerDomain"].ToString();
                }
                else
                {
                    edtnsipSvrIP.Text = DevInfoRow["SipServerIP"].ToString();
                }
                edtnsipUserName.Text = DevInfoRow["SipUserName"].ToString();
                numnsipSvrPort.Value = CommonFun.StrToInt(DevInfoRow["SipServerPort"].ToString(), 0);

                numnsipRegPeriod.Value = CommonFun.StrToInt(DevInfoRow["SipRegPeriod"].ToString(), 0);
                numnsipSkipPeriod.Value = CommonFun.StrToInt(DevInfoRow["SipHeardPeriod"].ToString(), 0);
                numnsipReRegTime.Value = CommonFun.StrToInt(DevInfoRow["SipReRegTimes"].ToString(), 0);
                numnsipReqTimeOut.Value = CommonFun.StrToInt(DevInfoRow["SipReqTimeOut"].ToString(), 0);
                numnsipCallAcceptTimeOut.Value = CommonFun.StrToInt(DevInfoRow["SipNewAcceptTimeOut"].ToString(), 0);
                numnsipCalledTimeOut.Value = CommonFun.StrToInt(DevInfoRow["SipNewInvatedTimeOut"].ToString(), 0);

                // There are three call targets. Each has a primary account and two Res accounts,
                // followed below by a matching direct-call address and port.
                edtnsipCallAccount1.Text = DevInfoRow["SipNewCallID1"].ToString();
                edtnsipCallAccount2.Text = DevInfoRow["SipNewCallID2"].ToString();
                edtnsipCallAccount3.Text = DevInfoRow["SipNewCallID3"].ToString();

                edtnsipCallAccount1Res1.Text = DevInfoRow["SipNewCallID1Res1"].ToString();
                edtnsipCallAccount1Res2.Text = DevInfoRow["SipNewCallID1Res2"].ToString();
                edtnsipCallAccount2Res1.Text = DevInfoRow["SipNewCallID2Res1"].ToString();
                edtnsipCallAccount2Res2.Text = DevInfoRow["SipNewCallID2Res2"].ToString();
                edtnsipCallAccount3Res1.Text = DevInfoRow["SipNewCallID3Res1"].ToString();
                edtnsipCallAccount3Res2.Text = DevInfoRow["SipNewCallID3Res2"].ToString();

                edtnsipCallIP1.Text = DevInfoRow["SipNewDirectCallAddr1"].ToString();
                numnsipCallPort1.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort1"].ToString(), 0);
                edtnsipCallIP2.Text = DevInfoRow["SipNewDirectCallAddr2"].ToString();
                numnsipCallPort2.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort2"].ToString(), 0);
                edtnsipCallIP3.Text = DevInfoRow["SipNewDirectCallAddr3"].ToString();
                numnsipCallPort3.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort3"].ToString(), 0);

                edtnsipCallIP1Res1.Text = DevInfoRow["SipNewDirectCallAddr1Res1"].ToString();
                numnsipCallPort1Res1.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort1Res1"].ToString(), 0);
                edtnsipCallIP1Res2.Text = DevInfoRow["SipNewDirectCallAddr1Res2"].ToString();
                numnsipCallPort1Res2.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort1Res2"].ToString(), 0);
                edtnsipCallIP2Res1.Text = DevInfoRow["SipNewDirectCallAddr2Res1"].ToString();
                numnsipCallPort2Res1.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort2Res1"].ToString(), 0);
                edtnsipCallIP2Res2.Text = DevInfoRow["SipNewDirectCallAddr2Res2"].ToString();
                numnsipCallPort2Res2.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort2Res2"].ToString(), 0);
                edtnsipCallIP3Res1.Text = DevInfoRow["SipNewDirectCallAddr3Res1"].ToString();
                numnsipCallPort3Res1.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort3Res1"].ToString(), 0);
                edtnsipCallIP3Res2.Text = DevInfoRow["SipNewDirectCallAddr3Res2"].ToString();
                numnsipCallPort3Res2.Value = CommonFun.StrToInt(DevInfoRow["SipNewDirectCallPort3Res2"].ToString(), 0);

                //28181操作信息
                edt28181SvrID.Text = DevInfoRow["SvrID28181"].ToString();
                edt28181Domain.Text = DevInfoRow["Domain28181"].ToString();
                edt28181UserID.Text = DevInfoRow["UserID28181"].ToString();
                // The two 28181 ports pass 6093 and 5060 as StrToInt's second argument, where
                // every other field passes 0. 5060 is the standard SIP port.
                num28181LocalPort.Value = CommonFun.StrToInt(DevInfoRow["LocalPort28181"].ToString(), 6093);
                edt28181SvrIP.Text = DevInfoRow["SvrIP28181"].ToString();
                num28181SvrPort.Value = CommonFun.StrToInt(DevInfoRow["SvrPort28181"].ToString(), 5060);
                edt28181UserName.Text = DevInfoRow["UserName28181"].ToString();
                edt28181UserPsw.Text = DevInfoRow["UserPsw28181"].ToString();
                num28181RegPeriod.Value = CommonFun.StrToInt(DevInfoRow["RegPeriod28181"].ToString(), 0);
                num28181HeartPeriod.Value = CommonFun.StrToInt(DevInfoRow["RegHeartPeriod28181"].ToString(), 0);
                num28181RegInterval.Value = CommonFun.StrToInt(DevInfoRow["RegInterval28181"].ToString(), 0);
                edt28181VideoID.Text = DevInfoRow["VideoID28181"].ToString();
                num28181AlarmLevel.Value = CommonFun.StrToInt(DevInfoRow["AlarmLevel28181"].ToString(), 0);
                cbx28181AlarmMode.SelectedIndex = CommonFun.StrToInt(DevInfoRow["AlarmMode28181"].ToString(), 0);
                edt28181NtpSvrIP.Text = DevInfoRow["NtpSvrIP28181"].ToString();
                num28181NtpInterval.Value = CommonFun.StrToInt(DevInfoRow["NtpInterval28181"].ToString(), 0);
                cbx28181NtpMode.SelectedIndex = CommonFun.StrToInt(DevInfoRow["NtpMode28181"].ToString(), 0);

            }
            catch (Exception er)
            {
                // er.ToString() includes the exception type and stack trace, not only the message.
                MessageBox.Show(er.ToString());
            }
        }


        // 保存界面上的SIP配置信息
        private void saveNewSipBaseInfo()
        {
            // The catch is empty, so an exception stops the copy silently. Columns assigned before
            // the failing line keep their new values.
            try
            {
                DevInfoRow["SipLocalPort"] = numnsipLocalPort.Value;

                DevInfoRow["SipNewCallMode"] = cbxnsipCallMode.SelectedIndex;
                // Only one of the two server columns is written; the other keeps its old value.
                // After switching from IP to domain, the old SipServerIP is still stored.
                // showNewSipBaseInfo still shows the domain, because a non-blank domain takes
                // precedence there.
                if (chbxsipDomain.Checked)
                {
                    DevInfoRow["SipServerDomain"] = edtnsipSvrIP.Text.Trim();
                }
                else
                {
                    DevInfoRow["SipServerIP"] = edtnsipSvrIP.Text.Trim();
                }

                DevInfoRow["SipServerPort"] = (int)numnsipSvrPort.Value;
                DevInfoRow["SipUserName"] = edtnsipUserName.Text.Trim();
                DevInfoRow["SipNewCallID1"] = edtnsipCallAccount1.Text.Trim();
                DevInfoRow["SipNewCallID2"] = edtnsipCallAccount2.Text.Trim();
                DevInfoRow["SipNewCallID3"] = edtnsipCallAccount3.Text.Trim();
                DevInfoRow["SipAccount"] = edtnsipLocalAccount.Text.Trim();
                DevInfoRow["SipUserPsw"] = edtnsipLocalPsw.Text.Trim();
                DevInfoRow["SipNewDirectCallAddr1"] = edtnsipCallIP1.Text.Trim();
                DevInfoRow["SipNewDirectCallPort1"] = (int)numnsipCallPort1.Value;
                DevInfoRow["SipNewDirectCallAddr2"] = edtnsipCallIP2.Text.Trim();
                DevInfoRow["SipNewDirectCallPort2"] = (int)numnsipCallPort2.Value;
                DevInfoRow["SipNewDirectCallAddr3"] = edtnsipCallIP3.Text.Trim();
                DevInfoRow["SipNewDirectCallPort3"] = (int)numnsipCallPort3.Value;

                // The Res accounts and addresses are stored without Trim, unlike the primary call
                // fields above.
                DevInfoRow["SipNewCallID1Res1"] = edtnsipCallAccount1Res1.Text;
                DevInfoRow["SipNewCallID1Res2"] = edtnsipCallAccount1Res2.Text;
                DevInfoRow["SipNewCallID2Res1"] = edtnsipCallAccount2Res1.Text;
                DevInfoRow["SipNewCallID2Res2"] = edtnsipCallAccount2Res2.Text;
                DevInfoRow["SipNewCallID3Res1"] = edtnsipCallAccount3Res1.Text;
                DevInfoRow["SipNewCallID3Res2"] = edtnsipCallAccount3Res2.Text;

                DevInfoRow["SipNewDirectCallAddr1Res1"] = edtnsipCallIP1Res1.Text;
                DevInfoRow["SipNewDirectCallPort1Res1"] = (int)numnsipCallPort1Res1.Value;
                DevInfoRow["SipNewDirectCallAddr1Res2"] = edtnsipCallIP1Res2.Text;
                DevInfoRow["SipNewDirectCallPort1Res2"] = (int)numnsipCallPort1Res2.Value;
                DevInfoRow["SipNewDirectCallAddr2Res1"] = edtnsipCallIP2Res1.Text;
                DevInfoRow["SipNewDirectCallPort2Res1"] = (int)numnsipCallPort2Res1.Value;
                DevInfoRow["SipNewDirectCallAddr2Res2"] = edtnsipCallIP2Res2.Text;
                DevInfoRow["SipNewDirectCallPort2Res2"] = (int)numnsipCallPort2Res2.Value;
                DevInfoRow["SipNewDirectCallAddr3Res1"] = edtnsipCallIP3Res1.Text;
                DevInfoRow["SipNewDirectCallPort3Res1"] = (int)numnsipCallPort3Res1.Value;
                DevInfoRow["SipNewDirectCallAddr3Res2"] = edtnsipCallIP3Res2.Text;
                DevInfoRow["SipNewDirectCallPort3Res2"] = (int)numnsipCallPort3Res2.Value;

                DevInfoRow["SipHeardPeriod"] = (int)numnsipSkipPeriod.Value;
                DevInfoRow["SipRegPeriod"] = (int)numnsipRegPeriod.Value;
                DevInfoRow["SipReRegTimes"] = (int)numnsipReRegTime.Value;
                DevInfoRow["SipReqTimeOut"] = (int)numnsipReqTimeOut.Value;
                DevInfoRow["SipNewAcceptTimeout"] = (int)numnsipCallAcceptTimeOut.Value;
                DevInfoRow["SipNewInvatedTimeout"] = (int)numnsipCalledTimeOut.Value;

            }
            catch
            {
            }

        }

        // 显示界面上的信息保存到内存
        private void setBaseInfo()
        {
            try
            {
                DevInfoRow["DevID"] = edtDevID.Text.Trim();
                DevInfoRow["DevIP"] = edtDevIP.Text.Trim();
                DevInfoRow["DevName"] = edtDevName.Text.Trim();
                DevInfoRow["DevGW"] = edtDevGW.Text.Trim();
                DevInfoRow["DevMask"] = edtDevMask.Text.Trim();
                DevInfoRow["DevDns"] = edtDevDns.Text.Trim();
                // Convert.ToInt32 on a decimal rounds to the nearest integer. The NumericUpDown's
                // DecimalPlaces setting decides whether a fraction can occur at all.
                DevInfoRow["Priority"] = Convert.ToInt32(numDevPrior.Value);
                DevInfoRow["SipSvrIP"] = edtSvrIP.Text.Trim();
                DevInfoRow["SvrUpper"] = edtUpperAddr.Text.Trim();
                // Unlike sendBaseCmd, which uses StrToInt on the same text, Convert.ToInt32 throws
                // FormatException on blank or non-numeric port text.
                DevInfoRow["videoPort"] = Convert.ToInt32(edtVidioPort.Text.Trim());
                DevInfoRow["AudioPort"] = Convert.ToInt32(edtAudioPort.Text.Trim());
                DevInfoRow["DevVersion"] = edtVersion.Text.Trim();
                DevInfoRow["RecordOnOff"] = cmbRecord.SelectedIndex;
                DevInfoRow["SetParam2"] = cmbUpdate.SelectedIndex;
                // SetParam3 is always stored as 0 here, whatever the controls hold.
                DevInfoRow["SetParam3"] = 0;
                // Only device types 1 and 2 have extra fields; any other devType writes neither
                // block. Convert.ToByte throws OverflowException for values above 255.
                if (devType == 1)
                {
                    DevInfoRow["SetParam1"] = Convert.ToByte(numAlarmTimes.Value);
                }
                // These type-2 columns are written without the IsCallTimeVer_HT version check that
                // sendBaseCmd applies before sending TalkTimes and DevMode.
                if (devType == 2)
                {
                    DevInfoRow["TalkTimes"] = Convert.ToByte(numDevTalkTimes.Value);
                    DevInfoRow["DevMode"] = Convert.ToByte(cbxDevMode.SelectedIndex);
                    DevInfoRow["shortOut1def"] = cmbOut1.SelectedIndex;
                    DevInfoRow["shortOut2def"] = cmbOut2.SelectedIndex;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }
        /// <summary>
        /// Returns an int array of length maxcount. A positive count parses that many
        /// comma-separated fields; a count of 0 parses only the first field; a negative count
        /// parses nothing. Example: "3,5,7", maxcount 8, count 2 gives [3,5,0,0,0,0,0,0]; count 0
        /// gives [3,0,0,0,0,0,0,0]. A bad number, too few fields, or a count above maxcount ends in
        /// the catch, which returns the entries parsed so far.
        /// </summary>
        private int[] getExport(string str, int maxcount, int count)
        {
            int[] tmp = new int[maxcount];
            for (int x = 0; x < 8; x++)
            {
                tmp[x] = 0;
            }
            try
            {
                if (count > 0)
                {
                    string[] strArray = str.Split(',');
                    for (int i = 0; i < count; i++)
                    {
                        tmp[i] = Convert.ToInt32(strArray[i]);
                    }
                }
                else if (count == 0)
                {
                    string[] strArray = str.Split(',');
                    tmp[0] = Convert.ToInt32(strArray[0]);
                }
                return tmp;

            }
            catch
            {
                return tmp;
            }
        }
        /// <summary>
        /// Panel addresses are stored as typed, without Trim. numPnlCount's decimal Value is stored
        /// uncast, unlike the int casts used in other methods.
        /// </summary>
        private void setPnlInfo()
        {
            try
            {
                DevInfoRow["PnlCallAddr1"] = edtPnlCall1.Text;
                DevInfoRow["PnlCallAddr2"] = edtPnlCall2.Text;
                DevInfoRow["PnlCallAddr3"] = edtPnlCall3.Text;
                DevInfoRow["PnlServiceAddr1"] = edtPnlAsk1.Text;
                DevInfoRow["PnlServiceAddr2"] = edtPnlAsk2.Text;
                DevInfoRow["PnlServiceAddr3"] = edtPnlAsk3.Text;
                DevInfoRow["PnlUrgentAddr1"] = edtPnlUrgent1.Text;
                DevInfoRow["PnlUrgentAddr2"] = edtPnlUrgent2.Text;
                DevInfoRow["PnlUrgentAddr3"] = edtPnlUrgent3.Text;
                DevInfoRow["PnlPatrolAddr1"] = edtPnlPatrol1.Text;
                DevInfoRow["PnlPatrolAddr2"] = edtPnlPatrol2.Text;
                DevInfoRow["PnlPatrolAddr3"] = edtPnlPatrol3.Text;
                DevInfoRow["PnlKeyLink1"] = cmbBtnLink1.SelectedIndex;
                DevInfoRow["PnlKeyLink2"] = cmbBtnLink2.SelectedIndex;
                DevInfoRow["PnlKeyLink3"] = cmbBtnLink3.SelectedIndex;
                DevInfoRow["PnlKeyLink4"] = cmbBtnLink4.SelectedIndex;
                DevInfoRow["PnlCount"] = numPnlCount.Value;

                DevInfoRow["PnlBroadcastLink"] = cbxpnlGBLink.SelectedIndex;
                DevInfoRow["PnlCalledLink"] = cbxpnlCalledLink.SelectedIndex;

                // With zero panels, the export type is cleared instead of taking the text box
                // contents, so a stale kind is not stored.
                if (numPnlCount.Value == 0)
                {
                    DevInfoRow["PnlExportType"] = null;
                }
                else
                {
                    DevInfoRow["PnlExportType"] = edtPnlKind.Text;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }

        }

        /// <summary>
        /// Index 0 of cmbAvResolution means no fixed resolution, and width and height are both
        /// stored as 0.
        /// </summary>
        private void setAVInfo()
        {
            try
            {
                if (cmbAvResolution.SelectedIndex > 0)
                {
                    // Every other item must read width×height with the multiplication sign '×',
                    // not the letter x. Example: "1280×720" gives AvVideoW 1280 and AvVideoH 720.
                    // An item without '×' throws IndexOutOfRangeException, which is reported by
                    // the catch.
                    string[] str = cmbAvResolution.Text.Split('×');
                    DevInfoRow["AvVideoW"] = Convert.ToInt32(str[0]);
                    DevInfoRow["AvVideoH"] = Convert.ToInt32(str[1]);
                }
                else
                {
                    DevInfoRow["AvVideoW"] = 0;
                    DevInfoRow["AvVideoH"] = 0;
                }
                DevInfoRow["AvCompression"] = Convert.ToInt32(numAvCompress.Value);
                DevInfoRow["AvFrameRate"] = Convert.ToInt32(numAvFrame.Value);
                DevInfoRow["AvAudioPlayVolume"] = Convert.ToInt32(numAvCallVol.Value);
                DevInfoRow["AvAudioRecordVolume"] = Convert.ToInt32(numAvRingVol.Value);
                DevInfoRow["AvAudioEncode"] = cmbAvEncode.SelectedIndex;
                // An explicit decimal-to-ushort conversion throws OverflowException for values
                // outside 0..65535 or below zero.
                DevInfoRow["AvNatTimeOut"] = (ushort)numAVNatTimeOut.Value;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }


        /// <summary>
        /// There is no try block here, so any exception reaches the caller.
        /// </summary>
        private void setIOInfo()
        {
            DevInfoRow["IoSignalIn1"] = cmbInSta1.SelectedIndex;
            DevInfoRow["IoSignalIn2"] = cmbInSta2.SelectedIndex;
            DevInfoRow["IoSignalIn3"] = cmbInSta3.SelectedIndex;
            DevInfoRow["IoSignalIn4"] = cmbInSta4.SelectedIndex;
            DevInfoRow["IoSignalOut1"] = cmbOutSta1.SelectedIndex;
            DevInfoRow["IoSignalOut2"] = cmbOutSta2.SelectedIndex;
            // In the IoStOutLink columns the two digits are in the opposite order from the control
            // names. IoStOutLink12 reads cmbIfOut21 and IoStOutLink21 reads cmbIfOut12, so input
            // n's two links come from cmbIfOut1n and cmbIfOut2n.
            DevInfoRow["IoStOutLink11"] = cmbIfOut11.SelectedIndex;
            DevInfoRow["IoStOutLink12"] = cmbIfOut21.SelectedIndex;
            DevInfoRow["IoStOutLink21"] = cmbIfOut12.SelectedIndex;
            DevInfoRow["IoStOutLink22"] = cmbIfOut22.SelectedIndex;
            DevInfoRow["IoStOutLink31"] = cmbIfOut13.SelectedIndex;
            DevInfoRow["IoStOutLink32"] = cmbIfOut23.SelectedIndex;
            DevInfoRow["IoStOutLink41"] = cmbIfOut14.SelectedIndex;
            DevInfoRow["IoStOutLink42"] = cmbIfOut24.SelectedIndex;
            DevInfoRow["IoFeedBack1"] = cmbAlarmMusic1.SelectedIndex;
            DevInfoRow["IoFeedBack2"] = cmbAlarmMusic2.SelectedIndex;
            DevInfoRow["IoFeedBack3"] = cmbAlarmMusic3.SelectedIndex;
            DevInfoRow["IoFeedBack4"] = cmbAlarmMusic4.SelectedIndex;
            DevInfoRow["IoFeedBkAddr1"] = cmbBackAddr1.SelectedIndex;
            DevInfoRow["IoFeedBkAddr2"] = cmbBackAddr2.SelectedIndex;
            DevInfoRow["IoFeedBkAddr3"] = cmbBackAddr3.SelectedIndex;
            DevInfoRow["IoFeedBkAddr4"] = cmbBackAddr4.SelectedIndex;
            DevInfoRow["IoLockTrigger"] = cmbMickOut.SelectedIndex;
            DevInfoRow["IoLockOffDelayTime"] = numLateTimes.Value;
            DevInfoRow["IoSendTamper"] = cmbIOTamper.SelectedIndex;
        }
        /// <summary>
        /// Saves four alarm zones the same way. Controls numbered 1..4 map to columns with no
        /// suffix, then 1, 2 and 3. The arm checkbox is inverted: checked stores AlmOnOff 0 and
        /// unchecked stores 1. The time checkbox stores 1 when checked. There is no try block, so
        /// an exception from timeToInt reaches the caller with the earlier zones already written.
        /// </summary>
        private void saveAlarmInfo()
        {
            if (ckbArm1.Checked)
            {
                DevInfoRow["AlmOnOff"] = 0;
            }
            else
            {
                DevInfoRow["AlmOnOff"] = 1;
            }
            if (ckbTime1.Checked)
            {
                DevInfoRow["AlmSetFlag"] = 1;
            }
            else
            {
                DevInfoRow["AlmSetFlag"] = 0;
            }
            DevInfoRow["AlmTrigerDelay"] = numDelayTs1.Value;
            DevInfoRow["AlmStarTime"] = timeToInt(edtStime1.Text);
            DevInfoRow["AlmEndTime"] = timeToInt(edtEtime1.Text);

            if (ckbArm2.Checked)
            {
                DevInfoRow["AlmOnOff1"] = 0;
            }
            else
            {
                DevInfoRow["AlmOnOff1"] = 1;
            }
            if (ckbTime2.Checked)
            {
                DevInfoRow["AlmSetFlag1"] = 1;
            }
            else
            {
                DevInfoRow["AlmSetFlag1"] = 0;
            }
            DevInfoRow["AlmTrigerDelay1"] = numDelayTs2.Value;
            DevInfoRow["AlmStarTime1"] = timeToInt(edtStime2.Text);
            DevInfoRow["AlmEndTime1"] = timeToInt(edtEtime2.Text);

            if (ckbArm3.Checked)
            {
                DevInfoRow["AlmOnOff2"] = 0;
            }
            else
            {
                DevInfoRow["AlmOnOff2"] = 1;
            }
            if (ckbTime3.Checked)
            {
                DevInfoRow["AlmSetFlag2"] = 1;
            }
            else
            {
                DevInfoRow["AlmSetFlag2"] = 0;
            }
            DevInfoRow["AlmTrigerDelay2"] = numDelayTs3.Value;
            DevInfoRow["AlmStarTime2"] = timeToInt(edtStime3.Text);
            DevInfoRow["AlmEndTime2"] = timeToInt(edtEtime3.Text);

            if (ckbArm4.Checked)
            {
                DevInfoRow["AlmOnOff3"] = 0;
            }
            else
            {
                DevInfoRow["AlmOnOff3"] = 1;
            }
            if (ckbTime4.Checked)
            {
                DevInfoRow["AlmSetFlag3"] = 1;
            }
            else
            {
                DevInfoRow["AlmSetFlag3"] = 0;
            }
            DevInfoRow["AlmTrigerDelay3"] = numDelayTs4.Value;
            DevInfoRow["AlmStarTime3"] = timeToInt(edtStime4.Text);
            DevInfoRow["AlmEndTime3"] = timeToInt(edtEtime4.Text);
        }
        /// <summary>
        /// Unlike saveAlarmInfo, the time texts are trimmed before timeToInt. There is no try
        /// block, so exceptions reach the caller.
        /// </summary>
        private void saveNoiseInfo()
        {
            DevInfoRow["NseOnOff"] = cmbnoiseOnOff.SelectedIndex;
            DevInfoRow["NseTimeOnOff"] = cmbnoiseTime.SelectedIndex;
            DevInfoRow["NseStartTime"] =timeToInt(edtnosStaTime.Text.Trim());
            DevInfoRow["NseEndTime"] = timeToInt(edtnosEndTime.Text.Trim());
            DevInfoRow["NseInterval"] = numnoiseInterval.Value;
            DevInfoRow["NseDurateTime"] = numnoiseArmTime.Value;
            DevInfoRow["NseVolume"] = numnoiseVolume.Value;
        }
        private void saveExdInfo()
        {
            try
            {
                // ExdCallOutVol is filled from edtGBOut and ExdBroadcastOutVol from edtCallOut.
                // Both are stored as trimmed text.
                DevInfoRow["ExdCallOutVol"] = edtGBOut.Text.Trim();
                DevInfoRow["ExdBroadcastOutVol"] = edtCallOut.Text.Trim();
                DevInfoRow["ExdResetNum"] = cmbResetType.SelectedIndex;
                DevInfoRow["ExdRingTimes"] = numRingTimes.Value;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Stores two out-time windows, each with a start time, an end time and a link mode. The
        /// empty catch hides any conversion failure after the columns already written.
        /// </summary>
        private void saveOutTimeInfo()
        {
            try
            {
                DevInfoRow["OutTimeStartTime1"] = timeToInt(edtOutTimeStartTime1.Text);
                DevInfoRow["OutTimeEndTime1"] = timeToInt(edtOutTimeEndTime1.Text);
                DevInfoRow["OutTimeLinkMode1"] = cbxOutTimeLinkMode1.SelectedIndex;
                DevInfoRow["OutTimeStartTime2"] = timeToInt(edtOutTimeStartTime2.Text);
                DevInfoRow["OutTimeEndTime2"] = timeToInt(edtOutTimeEndTime2.Text);
                DevInfoRow["OutTimeLinkMode2"] = cbxOutTimeLinkMode2.SelectedIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes several of the same columns as saveNewSipBaseInfo: account, password, server IP
        /// and port, local port, periods and timeouts. Whichever of the two runs later decides the
        /// stored values.
        /// </summary>
        private void saveSipBaseInfo()
        {
            try
            {
                DevInfoRow["SipAccount"] = edtsipUser.Text.Trim();
                DevInfoRow["SipUserPsw"] = edtsipUserPsw.Text.Trim();
                DevInfoRow["SipServerIP"] = edtsipSvrIP.Text.Trim();
                DevInfoRow["SipServerPort"] = numsipSvrPort.Value;
                DevInfoRow["SipVideoCode"] = cbxsipVCode.Text;
                DevInfoRow["SipAudioCode"] = cbxsipACode.Text;
                DevInfoRow["SipLocalPort"] = numsipPort.Value;
                // Any index other than 0 stores 1, including -1 when nothing is selected.
                if (cbxsipIsSkip.SelectedIndex == 0)
                {
                    DevInfoRow["SipIsSkipMode"] = 0;
                }
                else
                {
                    DevInfoRow["SipIsSkipMode"] = 1;
                }
                DevInfoRow["SipHeardPeriod"] = numsipSkipPerid.Value;
                DevInfoRow["SipRegPeriod"] = numsipRegPerid.Value;
                DevInfoRow["SipReRegTimes"] = numsipReregTime.Value;
                DevInfoRow["SipReqTimeOut"] = numsipReqTimeOut.Value;
                DevInfoRow["SipCallProType"] = cbxsipCallProtocol.SelectedIndex;
                DevInfoRow["SipCallID"] = edtsipCallID.Text.Trim();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends the base network settings to the device as command 256 and commits them to the row
        /// only if the send succeeds.
        /// </summary>
        private void sendBaseCmd()
        {
            DeviceStruct.CMDHDR_T cmdHdr = new DeviceStruct.CMDHDR_T();
            cmdHdr.iVer = DeviceStruct.DEV_HEAD_VERSION;
            cmdHdr.iCmdType = 256;
            DeviceStruct.DEVICEINFO_T tmpInfo = new DeviceStruct.DEVICEINFO_T();
            DeviceStruct.ZD_SETING_DEVINFO_T setInfo = new DeviceStruct.ZD_SETING_DEVINFO_T();
            // iLength counts only the bytes after the header. Example: a 300-byte
            // ZD_SETING_DEVINFO_T with a 12-byte CMDHDR_T gives 288. Marshal.SizeOf measures the
            // unmanaged layout, which is what goes on the wire.
            int len = Marshal.SizeOf(setInfo) - Marshal.SizeOf(cmdHdr);
            cmdHdr.iLength = len;
            setInfo.Hdr = cmdHdr;
            tmpInfo.DevID = edtDevID.Text.Trim();
            tmpInfo.DevIP = edtDevIP.Text.Trim();
            tmpInfo.Alias = edtDevName.Text.Trim();
            tmpInfo.DevGW = edtDevGW.Text.Trim();
            tmpInfo.DevMASK = edtDevMask.Text.Trim();
            tmpInfo.DNS = edtDevDns.Text.Trim();
            // Convert.ToByte throws OverflowException for a priority above 255.
            tmpInfo.priority = Convert.ToByte(numDevPrior.Value);
            tmpInfo.SipSvrIP = edtSvrIP.Text.Trim();
            tmpInfo.SvrUpper = edtUpperAddr.Text.Trim();
            // StrToInt is used here on the same text that setBaseInfo later parses with
            // Convert.ToInt32.
            tmpInfo.VideoPort = CommonFun.StrToInt(edtVidioPort.Text.Trim(), 0);
            tmpInfo.AudioPort = CommonFun.StrToInt(edtAudioPort.Text.Trim(), 0);
            // The MAC address has no control; it is taken from the row as stored.
            tmpInfo.MacAddr = DevInfoRow["DevMacAddr"].ToString();
            tmpInfo.Version = edtVersion.Text.Trim();
            tmpInfo.RecordOnOff = Convert.ToByte(cmbRecord.SelectedIndex);
            tmpInfo.SetParam2 = Convert.ToByte(cmbUpdate.SelectedIndex);
            // SetParam3 in the packet comes from cmbDhcp, while setBaseInfo stores the SetParam3
            // column as 0.
            tmpInfo.SetParam3 = (byte)cmbDhcp.SelectedIndex;
            // SvrIP and SipSvrIP are both filled from edtSvrIP.
            tmpInfo.SvrIP = edtSvrIP.Text.Trim();

            if (devType == 1)
            {
                tmpInfo.SetParam1 = Convert.ToByte(numAlarmTimes.Value);
            }
            if (devType == 2)
            {
                // TalkTimes and DevMode are packed only when IsCallTimeVer_HT accepts the version
                // stored in the row, not the text in edtVersion.
                if (IsCallTimeVer_HT(DevInfoRow["DevVersion"].ToString()))
                {
                    tmpInfo.TalkTimes = Convert.ToByte(numDevTalkTimes.Value);
                    tmpInfo.DevMode = Convert.ToByte(cbxDevMode.SelectedIndex);
                }
                tmpInfo.shortOut1def = cmbOut1.SelectedIndex;
                tmpInfo.shortOut2def = cmbOut2.SelectedIndex;
            }
            setInfo.DevInfo = tmpInfo;
            // The packet goes to the address already in the record, not the edited one, so a
            // changed IP is still delivered to the device at its current address. setBaseInfo then
            // writes the new address into the record, and only if the send succeeded. With scan
            // way 2 SetIP stays the scanned address, as the constructor set it.
            SetIP = DevInfoRow["DevIP"].ToString();
            if (scanType == 2)
                SetIP = netIP;
            this.Cursor = Cursors.WaitCursor;
            // The struct is flattened into the byte array that SendData_TcpClient sends to
            // IDST_PORT_SET at SetIP.
            byte[] data = CommonFun.StructToBytesArray(setInfo);

            // When the send returns false, the row is not updated, so the controls and the row
            // differ until the next successful send.
            if (SendData_TcpClient(SetIP, IDST_PORT_SET, data))
            {
                 setBaseInfo();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Trims each string and appends '\0' until it is len characters long, then joins them all.
        /// Example: ["ab","c"] with len 4 gives "ab\0\0c\0\0\0", 8 characters. A string already
        /// longer than len is kept whole, because cha is negative and the padding loop does not
        /// run.
        /// </summary>
        private string concatStr(string[] str, int len)
        {
            // An empty array returns null. For one or more strings, concatenating onto null in C#
            // treats null as empty, so the result is the joined text.
            string outStr = null;
            for (int i = 0; i < str.Length; i++)
            {
                string tmpStr = str[i].Trim();
                int cha = len - tmpStr.Length;
                for (int j = 0; j < cha; j++)
                {
                    tmpStr = tmpStr + '\0';
                }
                outStr = outStr + tmpStr;
            }
            return outStr;
        }
    }
}
