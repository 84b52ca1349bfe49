/*
 * A TextBox for an eight-digit ID. Key filtering lets in only digits, requires a first digit of 1,
 * 2 or 3, and allows at most eight characters; leaving the box warns when the entry is only partly
 * filled.
 */
using System.Windows.Forms;
using ConfiguteTool.Language;

namespace ConfiguteTool
{
    public class IdTextBox : TextBox
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.KeyPress += new KeyPressEventHandler(this.IdTextBox_KeyPress);
            this.Leave += new System.EventHandler(this.IdTextBox_Leave);
            this.ResumeLayout(false);
        }

        public IdTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 控制非数字不被输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IdTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On an empty box every key except 1, 2 and 3 is refused, backspace included.
            if (this.Text.Length == 0)
            {
                if (e.KeyChar != '1' && e.KeyChar != '2' && e.KeyChar != '3')//不为数字1,2,3
                {
                    e.Handled = true;
                }
            }
            // Once the box holds eight characters, only backspace (code 8) still passes, so typing
            // stops at eight digits.
            if (e.KeyChar < '0' || e.KeyChar > '9' || this.Text.Length > 7)//不为数字0-9和退格，退格为8
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true; //将不响应

                }
            }
        }

        /// <summary>
        /// 确定ID合法性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IdTextBox_Leave(object sender, System.EventArgs e)
        {
            // An empty box or exactly eight characters passes silently. The message language
            // follows Language.StrLang: Chinese for "ch" and English otherwise.
            if (this.Text.Length > 0 && this.Text.Length < 8)
            {
                if (Language.Language.StrLang.ToLower() == "ch")
                {
                    MessageBox.Show("不是有效的8位ID号，请重新输入！");
                }
                else
                {
                    MessageBox.Show("Is not a valid 8-digit ID number, please re-enter!");
                }
            }
        }
    }
}
