using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ConfiguteTool
{
    public class IdTextBox : TextBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // IdTextBox
            // 
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IdTextBox_KeyPress);
            this.Leave += new System.EventHandler(this.IdTextBox_Leave);
            this.ResumeLayout(false);

        }

        #endregion

        public IdTextBox()
        {
            InitializeComponent();
        }
        private void IdTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The first character must be 1, 2 or 3.
            if (this.Text.Length == 0 && e.KeyChar != '1' && e.KeyChar != '2' && e.KeyChar != '3')
                e.Handled = true;

            // After that only digits are accepted, up to eight: with 8 characters present, further
            // digits are refused. Backspace always passes this check.
            if ((e.KeyChar < (char)(48)) || (e.KeyChar > (char)(57)) || this.Text.Length > 7)
                if(e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
        private void IdTextBox_Leave(object sender, EventArgs e)
        {
            // An empty box is accepted; 1 to 7 digits only warn, and the text is kept.
            if (this.Text.Length > 0 && this.Text.Length < 8)
                MessageBox.Show("不是有效的8位ID号，请重新输入！");
        }
    }
}
