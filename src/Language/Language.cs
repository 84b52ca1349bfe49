/*
 * Loads interface text from XML files in a Language folder and applies it to Windows Forms
 * controls. ReadDefaultLanguage reads the default language code from LangDefine.xml into the
 * shared StrLang field, and WriteDefaultLanguage rewrites that value on disk. getNames asks
 * ReadResource for a table that maps lowercased control names to text for one form, taken from
 * Lang_<lang>.xml or else LangDefault.xml. SetControlText then walks the control tree recursively
 * and assigns the texts. Prompt lists and combo-box item lists come from Prompt_<lang>.xml and
 * from a caller-supplied XmlDocument, and these readers return null on failure instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace ConfiguteTool.Language
{
    public class Language
    {
        /// <summary>
        /// Shared current language code. Every call to ReadDefaultLanguage overwrites it.
        /// </summary>
        public static string StrLang = "CH";

        #region 语言比较
        /// <summary>
        /// 读缺省列表
        /// </summary>
        /// <returns></returns>
        public static string ReadDefaultLanguage()

        {
            // Returned when the file is missing, unreadable or lacks the node.
            string lang = "CH"; //default
            XmlTextReader xmlReader = null;
            try
            {
                // A relative path, so it resolves against the current working directory rather
                // than Application.StartupPath as the Prompt and Lang files do.
                xmlReader = new XmlTextReader("Language/LangDefine.xml");
                // With no resolver, DTDs and external entities that the file references are not
                // fetched.
                xmlReader.XmlResolver = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlReader);

                XmlNode root = xmlDoc.DocumentElement;
                // WriteDefaultLanguage writes the file through a DataSet, which nests the node one
                // level deeper, so it is looked for at any depth.
                XmlNode sNode = root.SelectSingleNode("//DefaultLanguage");
                if (sNode != null)
                {
                    lang = sNode.InnerText;
                }
                xmlReader.Close();
            }
            catch (Exception ex)
            {
                // Any read or parse failure shows its cause and keeps "CH". A file without a
                // DefaultLanguage node keeps "CH" too, with no message.
                if (xmlReader != null)
                    xmlReader.Close();
                MessageBox.Show(ex.Message);
            }
            // This runs after the catch as well, so a failed read resets StrLang to "CH".
            StrLang = lang;
            return lang;
        }

        /// <summary>
        /// 写缺省语言
        /// </summary>
        /// <param name="lang">缺省语言</param>
        public static void WriteDefaultLanguage(string lang)
        {
            DataSet ds = new DataSet();
            // There is no catch here. A missing file, a missing "Language" table, an empty table
            // or a missing DefaultLanguage column throws to the caller.
            ds.ReadXml("Language/LangDefine.xml");
            DataTable table = ds.Tables["Language"];
            // Only the first row is changed.
            table.Rows[0]["DefaultLanguage"] = lang;

            ds.AcceptChanges();
            ds.WriteXml("Language/LangDefine.xml");
        }

        /// <summary>
        /// 语言列表
        /// </summary>
        /// <param name="lang"></param>
        /// <returns></returns>
        public static List<string> GetLanguageList(string lang)
        {
            List<string> list = new List<string>();
            try
            {
                XmlTextReader xmlReader = new XmlTextReader("Language/AppConfig.xml");
                xmlReader.XmlResolver = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlReader);

                XmlNode root = xmlDoc.DocumentElement;
                // For example, lang "EN" selects Area[Language='EN']/List/Item. An unknown
                // language gives an empty list rather than null, and a value containing an
                // apostrophe breaks the XPath so the catch returns null.
                XmlNodeList nodeList = root.SelectNodes("Area[Language='" + lang + "']/List/Item");
                foreach (XmlNode nd in nodeList)
                {
                    list.Add(nd.InnerText);
                }
                xmlReader.Close();
            }
            catch
            {
                list = null;
            }
            return list;
        }

        /// <summary>
        /// 提示信息列表
        /// </summary>
        /// <param name="lang">语言</param>
        /// <param name="formName">窗体名</param>
        /// <returns></returns>
        public static List<string> GetPromptList(string lang, string formName)
        {
            List<string> Prompts = new List<string>();
            XmlTextReader xmlReader = null;
            try
            {
                // For example, lang "EN" looks for StartupPath\Language\Prompt_EN.xml and falls
                // back to Prompt_Default.xml when that file does not exist.
                string FilePath = Application.StartupPath + "\\Language\\Prompt_" + lang + ".xml";
                if (!System.IO.File.Exists(FilePath))
                {
                    FilePath = Application.StartupPath + "\\Language\\Prompt_Default.xml";
                }
                xmlReader = new XmlTextReader(FilePath);
                xmlReader.XmlResolver = null;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlReader);

                XmlNode root = xmlDoc.DocumentElement;
                // Prompts keep their file order, and callers that index the result by position
                // depend on that order.
                XmlNodeList nodeList = root.SelectNodes("Form[Name='" + formName + "']/Prompts/Prompt");
                foreach (XmlNode nd in nodeList)
                {
                    Prompts.Add(nd.InnerText);
                }
                xmlReader.Close();
            }
            catch
            {
                if (xmlReader != null)
                    xmlReader.Close();
                // Null means the load failed. An unknown form name yields an empty list instead.
                Prompts = null;
            }
            return Prompts;
        }

        /// <summary>
        /// 选择框项目列表
        /// </summary>
        /// <param name="Doc">*配置文件XmlDocument</param>
        /// <param name="FormName">窗体名</param>
        /// <param name="CmbName">选择框名</param>
        /// <param name="Cbox">选择框控件</param>
        /// <returns></returns>
        public static List<string> GetComBoxItemList(XmlDocument Doc, string FormName, string CmbName, ComboBox Cbox)
        {
            List<string> ret = new List<string>();
            try
            {
                XmlNode root = Doc.DocumentElement;
                XmlNodeList nodeList = root.SelectNodes("Form[Name='" + FormName + "']/ComBoxTxt[Name='" + CmbName + "']/Item");
                // When nothing matches, the box is left untouched with its existing items and null
                // is returned. The ToolStripComboBox overload clears the box anyway.
                if (nodeList.Count < 1)
                {
                    return null;
                }
                // Clearing first keeps repeated calls from duplicating items.
                Cbox.Items.Clear();
                foreach (XmlNode nd in nodeList)
                {
                    Cbox.Items.Add(nd.InnerText);
                    ret.Add(nd.InnerText);
                }
            }
            catch
            {
                ret = null;
            }
            return ret;
        }
        /// <summary>
        /// 选择框项目列表
        /// </summary>
        /// <param name="Doc">*配置文件XmlDocument</param>
        /// <param name="FormName">窗体名</param>
        /// <param name="CmbName">选择框</param>
        /// <param name="Cbox">选择框控件</param>
        /// <returns></returns>
        public static List<string> GetComBoxItemList(XmlDocument Doc, string FormName, string CmbName, ToolStripComboBox Cbox)
        {
            List<string> ret = new List<string>();
            try
            {
                XmlNode root = Doc.DocumentElement;
                XmlNodeList nodeList = root.SelectNodes("Form[Name='" + FormName + "']/ComBoxTxt[Name='" + CmbName + "']/Item");
                // Cleared even when no Item matched, which leaves the box empty and returns an
                // empty list.
                Cbox.Items.Clear();
                foreach (XmlNode nd in nodeList)
                {
                    Cbox.Items.Add(nd.InnerText);
                    ret.Add(nd.InnerText);
                }
            }
            catch
            {
                ret = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置选择框项目列表
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="Doc">*配置文件XmlDocument</param>
        /// <param name="FormName">窗体名</param>
        public static void SetComBoxItem(Control.ControlCollection controls, XmlDocument Doc, string FormName)
        {
            // Depth-first: a control's children are handled before the control itself.
            foreach (Control control in controls)
            {
                if (control.HasChildren)
                {
                    SetComBoxItem(control.Controls, Doc, FormName);
                }
                // An exact type test, so subclasses of ComboBox are skipped. The returned list is
                // ignored, and boxes with no config entry keep their items.
                if (control.GetType() == typeof(System.Windows.Forms.ComboBox))
                {
                    GetComBoxItemList(Doc, FormName, control.Name, (ComboBox)control);
                }
 
            }
        }
        #region 设置语言
        public static Hashtable ReadResource(string frmName, string lang)
        {
            Hashtable LanguageTable = new Hashtable();
            XmlTextReader xmlReader = null;
            // For example, lang "EN" reads Lang_EN.xml, and LangDefault.xml is used when that file
            // is absent.
            string FilePath = Application.StartupPath + "\\Language\\Lang_" + lang + ".xml";
            if (!System.IO.File.Exists(FilePath))
            {
                FilePath = Application.StartupPath + "\\Language\\LangDefault.xml";
            }
            xmlReader = new XmlTextReader(FilePath);
            xmlReader.XmlResolver = null;
            XmlDocument xmlLangDoc = new XmlDocument();
            try
            {
                // A load failure returns null, which makes getNames leave the form unchanged.
                xmlLangDoc.Load(xmlReader);
            }
            catch (System.Exception)
            {
                xmlReader.Close();
                return null;
            }
            XmlNode langroot = xmlLangDoc.DocumentElement;
            if (langroot == null)
            {
                return null;
            }
            XmlNodeList LanguageNodeList = langroot.SelectNodes("Form[Name='" + frmName + "']/Controls/Control");
            if (LanguageNodeList == null)
            {
                return null;
            }
            foreach (XmlNode node in LanguageNodeList)
            {
                try
                {
                    // Each Control element carries its key in a name attribute and its text in a
                    // text attribute.
                    XmlNode childName = node.SelectSingleNode("@name");
                    XmlNode childText = node.SelectSingleNode("@text");
                    if (childName != null)
                    {
                        // Keys are lowercased so lookups ignore name case. A duplicate name makes
                        // Hashtable.Add throw, so the first entry wins. A missing text attribute
                        // throws a NullReferenceException. Either way the catch drops only that
                        // node.
                        LanguageTable.Add(childName.InnerText.ToLower(), childText.InnerText);
                    }

                }
                catch
                {
                    Console.WriteLine("");
                }
            }
            xmlReader.Close();
            return LanguageTable;
        }
        /// <summary>
        /// 在窗体中获得控件的名字,初始化语言用
        /// </summary>
        /// <param name="form">窗体名</param>
        /// <param name="LangStr">语言</param>
        public static void getNames(Form form, string LangStr)
        {
            // The form's Name, not its caption, selects the Form element.
            Hashtable LanguageTable = ReadResource(form.Name, LangStr);
            if (LanguageTable == null)
            {
                return;
            }
            Control.ControlCollection controls = form.Controls;
            try
            {

                // Controls are translated first. Then the form caption is set from an entry keyed
                // by the form's own name.
                SetControlText(form.Controls, LanguageTable);
                if (LanguageTable.Contains(form.Name.ToLower()))
                {
                    form.Text = LanguageTable[form.Name.ToLower()].ToString();
                }
            }
            catch (System.Exception)
            {
            }
        }
        private static void SetControlText(Control.ControlCollection controls, Hashtable table)
        {
            foreach (Control c in controls)
            {
                if (c.HasChildren)
                {
                    SetControlText(c.Controls, table);
                }
                // This is an exact type test, so MenuStrip and StatusStrip fall through to the
                // plain name match below. An item with no matching key keeps its text. The
                // continue leaves the strip's own Text untouched.
                if (c.GetType() == typeof(ToolStrip))
                {
                    ToolStrip tool = (ToolStrip)c;
                    foreach (ToolStripItem ti in tool.Items)
                    {
                        if (table.Contains(ti.Name.ToLower()))
                            ti.Text = (string)table[ti.Name.ToLower()];
                    }
                    continue;
                }
                // Skipped so that a combo box's Text, its current selection, is not overwritten.
                // Its items come from SetComBoxItem.
                if (c.GetType() == typeof(ComboBox))
                {
                    continue;
                }
                if (table.Contains(c.Name.ToLower()))
                {
                    string strText = table[c.Name.ToLower()].ToString();
                    // Turns the two characters backslash and n from the XML into a real line
                    // break, so "Line1\nLine2" shows on two lines.
                    strText = strText.Replace("\\n", Environment.NewLine); //处理换行情况

                    c.Text = strText;
                }
            }
        }
        #endregion
        #endregion

    }
}
