/*
 * Builds framed command bytes for a phone/CID unit and sends each frame through
 * TcpClient_CS.SendNet485Cmd to the terminal IP given at construction, on port
 * DeviceStruct.IDST_PORT. The Sel* methods use opcode 0xDD, while the Set*, Reset, Send and
 * Restart methods use 0xCC. Every method passes its content bytes to GetCmdBytes, which adds
 * framing, length and checksum. Phone numbers and CID fields are encoded one character per byte,
 * with '#' as 0x0F and 0x0E ending a phone number, and the Get*HexString methods reverse that
 * encoding. The Check* methods validate text before encoding, and ConvertPhoneSta maps status
 * bytes to prompt strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ConfiguteTool.Phone
{
    class PhoneCID_C
    {
        public delegate void delProcNetCmd(byte[] DataBytes);
        private string terminalIP = "";
        private int DSTPORT = DeviceStruct.IDST_PORT;

        public PhoneCID_C(string TerminalIP)
        {
            terminalIP = TerminalIP;
        }

        /// <summary>
        /// 根据操作码及操作内容生成通信命令字节数组
        /// </summary>
        /// <param name="OpType">操作码</param>
        /// <param name="DataContent">操作内容</param>
        /// <returns>通信命令字节数组</returns>
        public byte[] GetCmdBytes(byte OpType, byte[] DataContent)
        {
            List<byte> BytesList = new List<byte>();
            List<byte> FieldList = new List<byte>();
            BytesList.Add(0x55);
            FieldList.Add(0x01);
            // Len counts the whole frame: 0x55, 0x01, Len, OpType, content, check and 0xAA make
            // content + 6. For example, one content byte gives Len 7. The byte cast wraps for
            // content longer than 249 bytes.
            byte Len = (byte)(DataContent.Length + 0x06);
            FieldList.Add(Len);
            FieldList.Add(OpType);
            FieldList.AddRange(DataContent);
            // The checksum covers 0x01, Len, OpType and content, but not the 0x55 and 0xAA
            // markers. For example, SelPhoneSwitchSta sums 1+7+0xDD+0 = 229 and sends 55 01 07 DD
            // 00 E5 AA.
            byte CheckByte = GetCheckByte(FieldList.ToArray());
            BytesList.AddRange(FieldList);
            BytesList.Add(CheckByte);
            BytesList.Add(0xAA);
            return BytesList.ToArray();
        }
        private byte GetCheckByte(byte[] DataField)
        {
            int Sum = 0;
            foreach (byte item in DataField)
            {
                Sum += item;
            }
            // Modulo 255, not 256, so a sum of 255 gives 0 and the result is never 0xFF. For
            // example, a sum of 300 gives 45.
            return (byte)(Sum % 255);
        }
        private byte[] GetHexBytes(string StrData)
        {
            List<byte> dataList = new List<byte>();
            byte tempbyte;
            foreach (char cc in StrData)
            {
                tempbyte = 0;
                // '#' is mapped ahead of byte.Parse, because it is not a hex digit.
                if (cc=='#')
                {
                    tempbyte = 0x0F;
                }
                else
                {
                    // Each character becomes a single value from 0 to 15, so "1234" gives 01 02 03
                    // 04. A non-hex character makes byte.Parse throw a FormatException to the
                    // caller.
                    tempbyte = byte.Parse(cc.ToString(), System.Globalization.NumberStyles.HexNumber);
                }
                dataList.Add(tempbyte);
            }
            return dataList.ToArray();
        }
        public string GetHexString(byte[] ByteData)
        {
            string ret = "";
            string StrTempData;
            foreach (byte b in ByteData)
	        {
                // {0:X} has no width, so a byte of 0x10 or more yields two characters. For
                // example, {1, 0x0F, 0x0A} becomes "1#A".
                StrTempData = string.Format("{0:X}", b);
                if (b==0x0F)
                {
                    StrTempData = "#";
                }
                ret+=StrTempData;
	        }
            return ret;
        }
        byte[] GetPhoneNumberHexBytes(string StrData)
        {
            List<byte> dataList = new List<byte>();
            // Fixed 18 bytes: up to 17 digits plus the 0x0E terminator, with the remainder left
            // zero. For example, "12#" gives 01 02 0F 0E followed by 14 zeros.
            byte[] RetBytes = new byte[18];

            if (StrData == "")
            {
                RetBytes[0] = 0x0E;
                return RetBytes;
            }
            byte tempbyte;
            foreach (char cc in StrData)
            {
                tempbyte = 0;
                if (cc == '#')
                {
                    tempbyte = 0x0F;
                }
                else
                {
                    tempbyte = byte.Parse(cc.ToString(), System.Globalization.NumberStyles.HexNumber);
                }

                dataList.Add(tempbyte);
            }
            dataList.Add(0x0E);
            // A string of 18 or more characters would need more than 18 bytes and Array.Copy would
            // throw. SetPhoneNum rejects over 17 before calling this.
            Array.Copy(dataList.ToArray(), RetBytes, dataList.Count);
            return RetBytes;
        }
        public string GetPhoneNumberHexString(byte[] ByteData)
        {
            string ret = "";
            string StrTempData;
            foreach (byte b in ByteData)
	        {
                // Stops at the first terminator. Without one, trailing zero bytes each come out as
                // "0".
                if (b==0x0E)
                {
                    break;
                }
                StrTempData = string.Format("{0:X}", b);
                if (b==0x0F)
                {
                    StrTempData = "#";
                }
                ret+=StrTempData;
	        }
            return ret;
        }
        public string[] ConvertPhoneSta(byte PhoneSta, byte PhoneWorkSta,string[] Prompts)
        {
            string[] ret=new string[2];
            string strSwitchSta = "";
            string strWorkSta = "";
            // Any nonzero PhoneSta selects Prompts[25].
            if (PhoneSta==0)
            {
                strSwitchSta = Prompts[24];
            }
            else
            {
                strSwitchSta = Prompts[25];
            }
            // Work status 0 to 7 maps to Prompts[26] through Prompts[33], and anything else to
            // Prompts[34]. For example, status 3 gives Prompts[29]. Prompts needs at least 35
            // entries or this throws.
            switch (PhoneWorkSta)
            {
                case 0:
                    strWorkSta = Prompts[26];
                    break;
                case 1:
                    strWorkSta = Prompts[27];
                    break;
                case 2:
                    strWorkSta = Prompts[28];
                    break;
                case 3:
                    strWorkSta = Prompts[29];
                    break;
                case 4:
                    strWorkSta = Prompts[30];
                    break;
                case 5:
                    strWorkSta = Prompts[31];
                    break;
                case 6:
                    strWorkSta = Prompts[32];
                    break;
                case 7:
                    strWorkSta = Prompts[33];
                    break;
                default:
                    strWorkSta = Prompts[34];
                    break;
            }
            ret[0] = strSwitchSta;
            ret[1] = strWorkSta;
            return ret;
        }
        public bool SelPhoneSwitchSta()
        {
            byte[] Content = new byte[] { 0x00 };
            byte[] Cmd = GetCmdBytes(0xDD, Content);
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool SelPhoneNum(byte NumberIndex)
        {
            // Shares opcode 0xDD with the other Sel* calls, which differ only by content byte, so
            // a NumberIndex of 0x00, 0x10 or 0x11 produces the same frame as SelPhoneSwitchSta,
            // SelDialMode or SelDialCount.
            byte[] Content = new byte[] { NumberIndex };
            byte[] Cmd = GetCmdBytes(0xDD, Content);
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool SelDialMode()
        {
            byte[] Content = new byte[] { 0x10 };
            byte[] Cmd = GetCmdBytes(0xDD, Content);
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool SelDialCount()
        {
            byte[] Content = new byte[] { 0x11 };
            byte[] Cmd = GetCmdBytes(0xDD, Content);
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool ResetPhoneSwitch()
        {
            // Produces the same frame as RestartPhoneCid.
            byte[] Content = new byte[] { 0x06, 0x08 };

            byte[] Cmd = GetCmdBytes(0xCC, Content);
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool SetPhoneNum(byte NumberIndex, string PhoneNumber, string CidUser, string CidNumber)
        {
            List<byte> ContentList = new List<byte>();


            // The phone number may be up to 17 characters, and both CID fields must be exactly 4.
            // Characters are not validated here, so anything that is neither hex nor '#' throws
            // from byte.Parse. A 3-character account that passes CheckCidAccount still returns
            // false here.
            if (PhoneNumber.Length > 17
                || CidUser.Length != 4
                || CidNumber.Length != 4)
            {
                return false;
            }
            byte[] PhoneNumByte = GetPhoneNumberHexBytes(PhoneNumber);
            byte[] CidUserByte = GetHexBytes(CidUser);
            if (CidUserByte == null)
            {
                CidUserByte = new byte[4];
            }
            if (PhoneNumByte == null)
            {
                PhoneNumByte = new byte[4];
            }
            byte[] CidNumberByte = GetHexBytes(CidNumber);
            // Content is the index (1) + phone (18) + CID user (4) + CID number (4), 27 bytes, so
            // Len is 33.
            ContentList.Add(NumberIndex);
            ContentList.AddRange(PhoneNumByte);
            ContentList.AddRange(CidUserByte);
            ContentList.AddRange(CidNumberByte);
            byte[] Cmd = GetCmdBytes(0xCC, ContentList.ToArray());
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool SetDialMode(byte DialMode)
        {
            List<byte> ContentList = new List<byte>();
            // Sub-code 0x10 matches SelDialMode's content, followed by the new value.
            ContentList.Add(0x10);
            ContentList.Add(DialMode);
            byte[] Cmd = GetCmdBytes(0xCC, ContentList.ToArray());
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);

        }
        public bool SetDialCount(byte DialCount)
        {
            List<byte> ContentList = new List<byte>();
            // Sub-code 0x11 matches SelDialCount's content, followed by the new value.
            ContentList.Add(0x11);
            ContentList.Add(DialCount);
            byte[] Cmd = GetCmdBytes(0xCC, ContentList.ToArray());
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool SendCidAlarm()
        {
            byte[] Content = new byte[] { 0x08 };
            byte[] Cmd = GetCmdBytes(0xCC, Content);
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        public bool RestartPhoneCid()
        {
            byte[] Content = new byte[] { 0x06, 0x08 };
            byte[] Cmd = GetCmdBytes(0xCC, Content);
            return TcpClient_CS.SendNet485Cmd(terminalIP, DSTPORT, Cmd);
        }
        #region data check
        public bool CheckPhoneNumber(string PhoneNumber)
        {
            bool bRet = true;
            if (PhoneNumber.Length > 17)
            {
                return false;
            }
            byte tempbyte;
            foreach (char cc in PhoneNumber)
            {
                tempbyte = (byte)cc;
                // 35 is '#' and 48 to 57 are '0' to '9'. An empty string passes and is encoded as
                // a lone terminator.
                if (tempbyte!=35 && (tempbyte < 48 || tempbyte > 57))
                {
                    bRet = false;
                    break;
                }
            }
            return bRet;
        }
        public bool CheckCidAccount(string CidAccount)
        {
            bool bRet = true;
            if (CidAccount=="")
            {
                return false;
            }
            if (CidAccount.Length>4)
            {
                return false;
            }
            byte tempbyte;
            foreach (char cc in CidAccount)
            {
                tempbyte = (byte)cc;
                // Accepts digits and lowercase 'a' to 'f' only, with a length of 1 to 4. For
                // example, "12ab" passes and "12AB" fails.
                if (tempbyte < 0x30 || tempbyte > 0x39)
                {
                    bRet = false;
                    if (tempbyte >= 0x61 && tempbyte <= 0x66)
                    {
                        bRet = true;
                    }
                    if (!bRet)
                    {
                        break;
                    }
 
                }
            }
            return bRet;
        }
        public bool CheckCidNumber(string CidNumber)
        {
            bool bRet = true;
            if (CidNumber == "")
            {
                return false;
            }
            if (CidNumber.Length > 4)
            {
                return false;
            }
            byte tempbyte;
            foreach (char cc in CidNumber)
            {
                tempbyte = (byte)cc;
                // Only decimal digits, with a length of 1 to 4.
                if (tempbyte < 48 || tempbyte > 57)
                {
                    bRet = false;
                    break;
                }
            }
            return bRet;
        }
        #endregion
    }
}
