/*
 * Static helpers for the configuration tool. They cover timed TCP connects, XML-driven control
 * text and combo items, struct and byte marshalling, IP, MAC and GB2312 string conversions, and
 * grid export. TryConnect and ConSocket share three static fields with CallBackMethod. Each call
 * resets the event, starts BeginConnect, waits, and reads the success flag only once the callback
 * has signalled. XmlToHashtable builds a lowercased name-to-text table that SetControlText then
 * applies across a control tree. GetCombos walks the same tree and calls AddCmbItem, which
 * reparses the XML file for every combo it fills.
 */
using System;
using System.Collections;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;

namespace ConfiguteTool
{
    class CommonFun
    {
        /// <summary>
        /// Set by GetDefaultLang to the inner text of the first node its filter matches. It keeps
        /// its previous value, initially "", when nothing matches.
        /// </summary>
        public static string lang="";
        /// <summary>
        /// Written by CallBackMethod and read by TryConnect and ConSocket after the event is
        /// signalled. It is cleared before EndConnect, so a throw leaves it false.
        /// </summary>
        private static bool IsConnectionSuccessful = false;
        /// <summary>
        /// Cleared at the start of each attempt and set by CallBackMethod when EndConnect throws.
        /// </summary>
        private static Exception socketexception;
        /// <summary>
        /// Manual-reset, so once signalled it stays signalled until the next Reset call.
        /// </summary>
        private static ManualResetEvent TimeoutObject = new ManualResetEvent(false);

        /// <summary>
        /// Returns a connected TcpClient for the caller to use and close, or null if the connect
        /// failed or did not finish in time. Example: with 3000 and no answer, WaitOne returns
        /// false after 3 s, the client is closed and null comes back.
        /// </summary>
        public static TcpClient TryConnect(IPEndPoint remoteEndPoint, int timeoutMilliSecond)
        {
            // Reset comes before BeginConnect; otherwise a signal left over from an earlier
            // attempt would let WaitOne return at once with a stale flag.
            TimeoutObject.Reset();
            socketexception = null;
            String ipAdd = Convert.ToString(remoteEndPoint.Address);
            int portNum = remoteEndPoint.Port;
            TcpClient tcpc = new TcpClient();
            tcpc.BeginConnect(ipAdd, portNum, new AsyncCallback(CallBackMethod), tcpc);
            // True only if the callback called Set within the timeout, so the flag read inside
            // belongs to this attempt's EndConnect.
            if (TimeoutObject.WaitOne(timeoutMilliSecond, false))
            {
                if (IsConnectionSuccessful)
                {
                    return tcpc;
                }
                // The callback ran but EndConnect threw, for example when the connection was
                // refused.
                tcpc.Close();
                return null;
            }
            else
            {
                // Timed out: closing the client abandons the pending connect, and the late
                // callback then returns early.
                tcpc.Close();
                return null;
            }
        }

        /// <summary>
        /// Same steps as TryConnect, but only probes reachability: the client is closed on every
        /// path and only the outcome is returned.
        /// </summary>
        public static Boolean ConSocket(IPEndPoint remoteEndPoint, int timeoutMSec)
        {
            TimeoutObject.Reset();
            socketexception = null;
            String ipAdd = Convert.ToString(remoteEndPoint.Address);
            int portNum = remoteEndPoint.Port;
            TcpClient tcpc = new TcpClient();
            tcpc.BeginConnect(ipAdd, portNum, new AsyncCallback(CallBackMethod), tcpc);
            if (TimeoutObject.WaitOne(timeoutMSec, false))
            {
                if (IsConnectionSuccessful)
                {
                    tcpc.Close();
                    return true;
                }
                tcpc.Close();
                return false;
            }
            else
            {
                tcpc.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread when BeginConnect completes. The finally block signals
        /// TimeoutObject, so the waiting thread wakes on failure as well.
        /// </summary>
        private static void CallBackMethod(IAsyncResult asyncresult)
        {
            // The same TcpClient passed as the state argument to BeginConnect.
            TcpClient tcpclient = asyncresult.AsyncState as TcpClient;
            // After a timeout the caller has closed the client and Client is null. Such a late
            // callback leaves the flag and the event alone, since the next attempt may already
            // be waiting on them.
            if (tcpclient.Client == null)
                return;
            try
            {
                IsConnectionSuccessful = false;

                if (tcpclient.Client != null)
                {
                    // EndConnect throws when the connect failed, so the flag is set true only
                    // after it returns normally.
                    tcpclient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception e)
            {
                IsConnectionSuccessful = false;
                // Kept in the field; the waiting thread sees only the flag.
                socketexception = e;
            }
            finally
            {
                TimeoutObject.Set();
            }
        }

        /// <summary>
        /// Loads xmlPath with XmlResolver null on both the reader and the document, so no external
        /// DTD or entity is fetched. It then evaluates filter as an XPath relative to the root
        /// element.
        /// </summary>
        public static void GetDefaultLang(string xmlPath, string filter)
        {
            XmlTextReader xmReader = new XmlTextReader(xmlPath);
            xmReader.XmlResolver = null;
            XmlDocument xmDoc = new XmlDocument();
            xmDoc.XmlResolver = null;
            xmDoc.Load(xmReader);
            
            XmlNode xmlDocumentElement = xmDoc.DocumentElement;     
            xmlDocumentElement.SelectNodes(filter);
            
            // SelectSingleNode returns the first match in document order; later matches are
            // ignored.
            XmlNode xmlnode= xmlDocumentElement.SelectSingleNode(filter);
            if (xmlnode != null)
            {
                lang = xmlnode.InnerText;
            }

            xmReader.Close();
        }

        /// <summary>
        /// Selects Control elements under Form/Controls where the Form's Name child element equals
        /// frm. Each key is the lowercased name attribute and each value the text attribute.
        /// Example: name="btnOK" text="OK" yields "btnok" → "OK", which matches SetControlText's
        /// lowercased lookup.
        /// </summary>
        public static Hashtable XmlToHashtable(string xmlPath, string frm)
        {
            Hashtable table = new Hashtable();
            XmlTextReader xmReader = new XmlTextReader(xmlPath);
            xmReader.XmlResolver = null;
            XmlDocument xmDoc = new XmlDocument();
            xmDoc.XmlResolver = null;
            xmDoc.Load(xmReader);

            XmlNode xmlDocumentElement = xmDoc.DocumentElement;
            XmlNodeList nodes = xmlDocumentElement.SelectNodes("Form[Name='" + frm + "']/Controls/Control");
            
            foreach (XmlNode node in nodes)
            {
                // Hashtable.Add throws on a duplicate key, and a Control without a text attribute
                // throws on the null node. Both are skipped by the empty catch, so the first entry
                // for a name wins.
                try
                {
                    XmlNode Keyxmlnode = node.SelectSingleNode("@name");
                    XmlNode Txtxmlnode = node.SelectSingleNode("@text");
                    if (Keyxmlnode != null)
                    {
                        table.Add(Keyxmlnode.InnerText.ToLower(), Txtxmlnode.InnerText);
                    }
                }
                catch (Exception)
                { }
            }
            xmReader.Close();
            return table;
        }
        /// <summary>
        /// Walks the tree recursively and sets Text on the listed control types from table, keyed
        /// by lowercased Name. A name missing from table leaves the control's text as it is.
        /// </summary>
        public static void SetControlText(Hashtable table, Control.ControlCollection controls)
        {
            Type type;
            foreach (Control control in controls)
            {
                //若该类型为以下格时，将遍历其子控件
                type = control.GetType();
                // Skipped before the recursion, so neither an IPTextBox nor any of its inner
                // controls are relabelled.
                if (typeof(IPTextBox) == type)
                    continue;
                // Children are relabelled before their parent.
                if (control.HasChildren)
                {
                    SetControlText(table, control.Controls);
                }
                // Types are compared exactly, so subclasses of Label, Button and the others are
                // not relabelled.
                if ((typeof(Label) == type || typeof(GroupBox) == type || typeof(Button) == type
                    || typeof(TabPage) == type || typeof(CheckBox) == type || typeof(RichTextBox) == type)
                    && table.ContainsKey(control.Name.ToLower()))
                {
                    //设置对应的字符值
                    control.Text = (string)table[control.Name.ToLower()]; 
                }
            }
        }

        /// <summary>
        /// Replaces cmb's items with Form[Name=frm]/Combobox[Name=cmb.Name]/items/item and selects
        /// the first one. When the query matches nothing, the combo keeps its items.
        /// </summary>
        public static void AddCmbItem(string xmlPath, string frm, ComboBox cmb)
        {
            // Loads the file the same way as GetDefaultLang. Because GetCombos calls this once per
            // combo, the file is parsed once per combo.
            XmlTextReader xmReader = new XmlTextReader(xmlPath);
            xmReader.XmlResolver = null;
            XmlDocument xmDoc = new XmlDocument();
            xmDoc.XmlResolver = null;
            xmDoc.Load(xmReader);

            XmlNode xmlDocumentElement = xmDoc.DocumentElement;
            // The combo is matched by its Name property against the Combobox element's Name child.
            XmlNodeList nodes = xmlDocumentElement.SelectNodes("Form[Name='" + frm + "']/Combobox[Name='" + cmb.Name + "']/items/item");
            
            if (nodes != null && nodes.Count > 0)
            {
                cmb.Items.Clear();
                foreach (XmlNode node in nodes)
                {
                    cmb.Items.Add(node.InnerText);
                }
                // Clear leaves the selection at -1, so this change can raise the combo's
                // SelectedIndexChanged handlers.
                cmb.SelectedIndex = 0;
            }
            xmReader.Close();
        }

        /// <summary>
        /// Recurses only into Panel, GroupBox, TabControl and TabPage, compared by exact type. It
        /// fills only ComboBoxes that are direct children of those containers, so a combo in the
        /// collection passed at the top level is not filled. Nested containers are filled before
        /// the combos of their parent.
        /// </summary>
        public static void GetCombos(Control.ControlCollection controls, string xmlPath, string frm)
        {
            Type type;
            foreach (Control control in controls)
            {
                //若该类型为以下格时，将遍历其子控件
                type = control.GetType();
                if (typeof(Panel) == type || typeof(GroupBox) == type || typeof(TabControl) == type
                    || typeof(TabPage) == type)
                {
                    GetCombos(control.Controls,xmlPath,frm);
                    IEnumerable<ComboBox> collection = control.Controls.OfType<ComboBox>();
                    if(collection !=null)
                        foreach(ComboBox cmb in collection)
                            AddCmbItem(xmlPath, frm, cmb);
                }
            }
        }

        // Convert a C char array to a C# string
        public string CharsToStr(char[] chars)
        {
            // Starts as null, so empty or all-'\0' input returns null rather than "". Every '\0'
            // is dropped, not just trailing ones: {'a','\0','b'} gives "ab".
            string retStr = null;
            foreach (char ch in chars)
            {
                if (ch != '\0')
                    retStr = retStr + ch;
            }
            return retStr;
        }
        /// <summary>
        /// Returns the marshalled layout of structObj. Its size comes from Marshal.SizeOf, so it
        /// follows the StructLayout and MarshalAs attributes rather than the managed size.
        /// StructToPtr is called with fDeleteOld false because the block holds no earlier
        /// structure.
        /// </summary>
        public static byte[] StructToBytesArray(Object structObj)
        {
            //Allocate a byte array for the struct data
            int datasize = Marshal.SizeOf(structObj);
            // New byte arrays are all zero; this buffer first zeroes the unmanaged block, then
            // receives its contents.
            byte[] data = new byte[datasize];

            //Allocate [unmanaged] memory to hold the struct.
            IntPtr ptr = Marshal.AllocHGlobal(datasize);
            // AllocHGlobal does not clear the block, and Mono leaves null arrays and padding
            // unwritten, so the block is zeroed first.
            Marshal.Copy(data, 0, ptr, datasize);

            //Copy the struct to unmanaged memory.
            Marshal.StructureToPtr(structObj, ptr, false);

            //Copy the struct from unmanaged memory to the byte array.
            Marshal.Copy(ptr, data, 0, datasize);

            //Free the unmanaged memory.
            Marshal.FreeHGlobal(ptr);
            return data;
        }
        /// <summary>
        /// Reads only the first SizeOf(type) bytes and ignores any that follow.
        /// </summary>
        public static Object BytesToStruct(byte[] bytes, Type type)
        {
            int size = Marshal.SizeOf(type);
            // Returns null instead of reading past the array. Example: an 8-byte struct and a
            // 6-byte array give null.
            if (size > bytes.Length)
                return null;
            //Allocate some unmanaged memory.
            IntPtr structPtr = Marshal.AllocHGlobal(size);

            //Copy the byte array to unmanaged memory.
            Marshal.Copy(bytes, 0, structPtr, size);

            //Marshal the unmanaged memory to a struct.
            Object obj = Marshal.PtrToStructure(structPtr, type);

            //Free the unmanaged memory.
            Marshal.FreeHGlobal(structPtr);

            return obj;
        }

        /// <summary>
        /// Splits the chars into four fixed 32-char fields at offsets 0, 32, 64 and 96, each cut at
        /// its first '\0'; a field with no '\0' is taken whole. A field is null if the input is too
        /// short for it.
        /// </summary>
        public static string[] CharsToStrs(Char[] pnlChars)
        {
            string[] strList = new string[4];
            // The chars are joined into one string so each field can be cut by offset.
            String pnlString = new String(pnlChars);
            String str;
            try
            {
                // Substring throws when fewer than 32 chars remain from the offset, and the catch
                // turns that into null. Example: 100 chars fill fields 0–2, but 96+32 exceeds 100,
                // so field 3 is null.
                str = pnlString.Substring(0, 32);
                str = str.Split('\0')[0];
            }
            catch
            {
                str = null;
            }
            String str1;
            try
            {
                str1 = pnlString.Substring(32, 32);
                str1 = str1.Split('\0')[0];
            }
            catch
            {
                str1 = null;
            }
            String str2;
            try
            {
                str2 = pnlString.Substring(64, 32);
                str2 = str2.Split('\0')[0];
            }
            catch
            {
                str2 = null;
            }
            String str3;
            try
            {
                str3 = pnlString.Substring(96, 32);
                str3 = str3.Split('\0')[0];
            }
            catch
            {
                str3 = null;
            }

            strList[0] = str;
            strList[1] = str1;
            strList[2] = str2;
            strList[3] = str3;
            return strList;
        }

        public static Boolean IPCheck(String IP)
        {
            string num = "(25[0-5]|2[0-4]\\d|[0-1]\\d{2}|[1-9]?\\d)";
            return Regex.IsMatch(IP, ("^" + num + "\\." + num + "\\." + num + "\\." + num + "$"));
        }

        public static int GetLastVer(string StrVersion)
        {
            int result = 0;
            string[] verlist = StrVersion.Split('.');
            if (verlist.Length > 2)
                Int32.TryParse(verlist[2], out result);
            return result;
        }
        /// <summary>
        /// 字符串转整数，不是数字时返回默认值
        /// </summary>
        public static int StrToInt(string str, int defValue)
        {
            int result;
            // TryParse accepts a leading sign and surrounding whitespace; null or text such as
            // "12a" returns defValue.
            if (Int32.TryParse(str, out result))
            {
                return result;
            }
            return defValue;
        }
        public static String BytesToIPStr(Byte[] IpBytes)
        {
            string IpStr = null;
            if (IpBytes.Length != 4)
            {
                return null;
            }
            foreach (Byte b in IpBytes)
            {
                if (IpStr == null)
                    IpStr = b.ToString();
                else
                    IpStr = IpStr + "." + b.ToString();
            }
            return IpStr;
        }
        public static byte[] IPStrToBytes(String IPStr)
        {
            Byte[] IpBytes = new byte[4];

            if (IPStr == "")
            {
                return null;
            }
            String[] IpList = IPStr.Split('.');
            for (int i = 0; i < 4; i++)
            {
                Byte.TryParse(IpList[i], out IpBytes[i]);
            }
             return IpBytes;
        }
        /// <summary>
        /// Requires exactly 6 bytes, otherwise returns null. Each byte is written as lowercase hex
        /// padded to two digits, so 0x0A becomes "0a".
        /// </summary>
        public static String BytesToMacStr(Byte[] MacBytes)
        {
            string MacStr = null;
            if (MacBytes.Length != 6)
            {
                return null;
            }
            string StrCon;
            foreach (Byte b in MacBytes)
            {
                StrCon = Convert.ToString(b, 16);
                if (StrCon.Length == 1)
                    StrCon = "0" + StrCon;
                if (MacStr == null)
                    MacStr = StrCon;
                else
                    MacStr = MacStr + ":" + StrCon;
            }
            return MacStr;
        }
        /// <summary>
        /// Only "" returns null. Parts are parsed as hex in either case; a non-hex part throws
        /// FormatException, and fewer than six parts throws IndexOutOfRangeException.
        /// </summary>
        public static byte[] MacStrToBytes(String MacStr)
        {
            Byte[] MacBytes = new byte[6];

            if (MacStr == "")
            {
                return null;
            }
            String[] MacList = MacStr.Split(':');
            for (int i = 0; i < 6; i++)
            {
                MacBytes[i] = Convert.ToByte(MacList[i], 16);
            }
            return MacBytes;
        }

        public static String BytesToStr(Byte[] StrBytes)
        {
            // Decodes with the GB2312 code page, the counterpart of StrToBytes below.
            return System.Text.Encoding.GetEncoding("gb2312").GetString(StrBytes);
        }

        public static byte[] StrToBytes(String StrConvert)
        {
            return System.Text.Encoding.GetEncoding("gb2312").GetBytes(StrConvert);
        }

        /// <summary>
        /// 把表格的可见列导出为97-2003 Excel可打开的文件：第一行为列标题，其后每行一条记录，
        /// 制表符分隔，GB2312编码
        /// </summary>
        /// <param name="grid">要导出的表格</param>
        /// <param name="fileName">导出文件名</param>
        /// <returns>文件写成为true，否则为false</returns>
        public static bool ExportToXlsByGrid(DataGridView grid, string fileName)
        {
            // Any exception, such as an invalid path or a locked file, is reported only as false.
            try
            {
                // Visible columns are taken in collection order by index, not in display order.
                List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false, Encoding.GetEncoding("gb2312")))
                {
                    writer.WriteLine(string.Join("\t", columns.Select(c => c.HeaderText)));
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // Convert.ToString turns a null cell value into an empty field. When the
                        // grid allows adding rows, Rows includes the new-row placeholder, which
                        // becomes a line of empty fields.
                        writer.WriteLine(string.Join("\t", columns.Select(c => Convert.ToString(row.Cells[c.Index].Value))));
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
 }
