/*
 * Dialog for entering or editing one alarm type: the caller presets the public fields if needed,
 * opens the form and reads the fields back after OK. In edit mode (OpType 2) the fields must be
 * set before the form is shown, because Load copies them into the controls. OK copies the controls
 * back into the fields and turns the alarm-type combo position into a code. Labels and combo
 * entries come from a language XML file that the constructor loads.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace ConfiguteTool.DevSetFrmCS
{
    public partial class FrmAlarmType : Form
    {
        /// <summary>
        /// 报警类型
        /// </summary>
        public string strAlarmType;
        /// <summary>
        /// Code for the alarm type, which is not always the combo position: entry 0 gives 0, entry
        /// 1 gives 4, and any other entry keeps its index.
        /// </summary>
        public int iAlarmType;
        /// <summary>
        /// 报警类型名称
        /// </summary>
        public string strAlarmTypeName;
        /// <summary>
        /// 报警音乐名
        /// </summary>
        public string strAlarmMusicName;
        /// <summary>
        /// 报警时长
        /// </summary>
        public int iAlarmTimes;
        /// <summary>
        /// 输出口
        /// </summary>
        public int iOutIndex;
        /// <summary>
        /// 输出口关闭
        /// </summary>
        public string strOutIndex;

        /// <summary>
        /// index 0:自定义
        /// index 1:四色灯报警
        /// </summary>
        public List<string> list_strAlarmType;
        /// <summary>
        /// 输出口
        /// </summary>
        public List<string> list_strAlarmOutIndex;
        public FrmAlarmType()
        {
            InitializeComponent();
            initLang();
        }

        /// <summary>
        /// 设置类型
        /// </summary>
        /// <param name="OpType">1:新增 2：修改</param>
        public FrmAlarmType(int OpType)
        {
            InitializeComponent();
             // op_Type starts at 1 from its initializer, so the parameterless constructor behaves
             // as the add case.
             op_Type = OpType;
             initLang();
        }
        int op_Type = 1;
        private string strLang = "CH";
        private void btnOK_Click(object sender, EventArgs e)
        {
            strAlarmMusicName = edthtexdMusicName.Text.Trim();
            strAlarmType = cbxhtexdAlarmType.Text;
            iAlarmType = cbxhtexdAlarmType.SelectedIndex;
            // The second entry is stored as code 4; ShowAlarmTypeInfo maps 4 back to entry 1.
            if (cbxhtexdAlarmType.SelectedIndex == 1)
            {
                iAlarmType = 4;
            }
            strAlarmTypeName = edthtexdAlarmTypeName.Text.Trim();
            iAlarmTimes = (int)numhtexdAlarmTimes.Value;
            iOutIndex = cbxhtexdOutIndex.SelectedIndex;
            strOutIndex = cbxhtexdOutIndex.Text.Trim();
            // Setting DialogResult closes a modal dialog with OK. Cancel's Close leaves the result
            // as Cancel, and the fields keep their previous values.
            DialogResult = DialogResult.OK;
        }

        private void FrmAlarmType_Load(object sender, EventArgs e)
        {
            // Defaults are set first, so in edit mode any stored value that ShowAlarmTypeInfo
            // cannot place leaves these first entries selected.
            cbxhtexdAlarmType.SelectedIndex = 0;
            cbxhtexdOutIndex.SelectedIndex = 0;
            if (op_Type == 2)
            {
                ShowAlarmTypeInfo();
            }
        }


        private void initLang()
        {
            // The language code comes from the shared Language class and replaces the "CH"
            // default; the combo items load before the form's other texts.
            strLang = Language.Language.StrLang;
            initLang_cbx(strLang);
            Language.Language.getNames(this, strLang);

        }
        void initLang_cbx(string lang)
        {
            XmlReader xmlReader = null;
            string Lang_FilePath = Application.StartupPath + "\\Language\\Prompt_" + lang + ".xml";
            // Falls back to Prompt_Default.xml when there is no Prompt_<lang>.xml for the current
            // language.
            if (!File.Exists(Lang_FilePath))
            {
                Lang_FilePath = Application.StartupPath + "\\Language\\Prompt_Default.xml";
            }
            xmlReader = new XmlTextReader(Lang_FilePath);
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlReader);
            // Both item lists are kept in public fields for callers, and the combo controls
            // themselves are passed in as well.
            list_strAlarmType = ConfiguteTool.Language.Language.GetComBoxItemList(doc, this.Name,
                     "cbxhtexdAlarmType", cbxhtexdAlarmType);


            list_strAlarmOutIndex = ConfiguteTool.Language.Language.GetComBoxItemList(doc, this.Name,
                     "cbxhtexdOutIndex", cbxhtexdOutIndex);
            xmlReader.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 展示报警类型信息
        /// </summary>
        void ShowAlarmTypeInfo()
        {
            // An output index outside the combo's list leaves its first entry selected. An
            // out-of-range numeric value throws. NumericUpDown keeps its default 0–100 range here,
            // so a duration of 120 is not shown.
            try
            {
                // Codes other than 0 and 4 leave the alarm-type combo at the entry that Load
                // selected.
                if (iAlarmType == 0)
                {
                    cbxhtexdAlarmType.SelectedIndex = iAlarmType;
                }
                else if (iAlarmType == 4)
                {
                    cbxhtexdAlarmType.SelectedIndex = 1;
                }
                if (iOutIndex < cbxhtexdOutIndex.Items.Count)
                    cbxhtexdOutIndex.SelectedIndex = iOutIndex;
                edthtexdAlarmTypeName.Text = strAlarmTypeName;
                edthtexdMusicName.Text = strAlarmMusicName;
                numhtexdAlarmTimes.Value = iAlarmTimes;
            }
            catch
            { }

            
        }
    }
}
