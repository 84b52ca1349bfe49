/*
 * Four borderless three-character text boxes with three dot labels between them are laid out side
 * by side across the client area. The constructor places them once itself, and afterwards the
 * Layout handler places them again each time the control is laid out. Each box filters its own key
 * presses, and a typed dot moves focus to the next box.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ConfiguteTool
{
    /// <summary>
    /// IP地址输入框：四个数字小框，中间以点隔开。Text 给出 "a.b.c.d"，四段都空时给出 ""；
    /// 设置 Text 时按点拆开填入各段。
    /// </summary>
    public class IPTextBox : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TextBox[] parts;
        private Label[] dots;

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
            this.parts = new TextBox[4];
            this.dots = new Label[3];
            for (int i = 0; i < 4; i++)
            {
                this.parts[i] = new TextBox();
                this.parts[i].BorderStyle = BorderStyle.None;
                this.parts[i].MaxLength = 3;
                this.parts[i].TextAlign = HorizontalAlignment.Center;
                this.parts[i].Name = "ipPart" + (i + 1);
                this.parts[i].TabIndex = i;
                this.parts[i].KeyPress += new KeyPressEventHandler(this.ipPart_KeyPress);
                this.Controls.Add(this.parts[i]);
            }
            for (int i = 0; i < 3; i++)
            {
                this.dots[i] = new Label();
                this.dots[i].AutoSize = false;
                this.dots[i].Text = ".";
                this.dots[i].TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                this.dots[i].Name = "ipDot" + (i + 1);
                this.Controls.Add(this.dots[i]);
            }
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Size = new System.Drawing.Size(130, 21);
            // 在 Layout 中排各段：窗体缩放会移动子控件，之后总会再布局一次
            this.Layout += new LayoutEventHandler(this.IPTextBox_Resize);
            this.ResumeLayout(false);
        }

        public IPTextBox()
        {
            InitializeComponent();
            // ResumeLayout(false) performs no pending layout, so the boxes are placed here once
            // rather than left at their default positions until the first Layout event.
            IPTextBox_Resize(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// IP地址文本
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                // 四段都未输入时为空串，调用处以 Text == "" 判断未填写
                if (parts[0].Text == "" && parts[1].Text == "" && parts[2].Text == "" && parts[3].Text == "")
                {
                    return "";
                }
                return parts[0].Text + "." + parts[1].Text + "." + parts[2].Text + "." + parts[3].Text;
            }
            set
            {
                string[] ipList = (value == null ? "" : value.Trim()).Split('.');
                for (int i = 0; i < 4; i++)
                {
                    // Segments past the fourth are dropped and missing ones are cleared; for
                    // example "10.0.1" fills 10, 0 and 1 and empties the fourth box, and null or
                    // "" empties all four.
                    parts[i].Text = i < ipList.Length ? ipList[i] : "";
                }
            }
        }

        /// <summary>
        /// 各段均分宽度，点占中间的窄条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IPTextBox_Resize(object sender, System.EventArgs e)
        {
            int dotWidth = 6;
            // For example, a client width of 126 gives (126 - 18) / 4 = 27 pixels per box; the
            // integer division can leave up to 3 pixels unused at the right.
            int partWidth = (this.ClientSize.Width - dotWidth * 3) / 4;
            int height = this.ClientSize.Height;
            int x = 0;
            for (int i = 0; i < 4; i++)
            {
                parts[i].SetBounds(x, (height - parts[i].Height) / 2, partWidth, parts[i].Height);
                x += partWidth;
                if (i < 3)
                {
                    dots[i].SetBounds(x, 0, dotWidth, height);
                    x += dotWidth;
                }
            }
        }

        /// <summary>
        /// 只允许输入数字和退格，输入点时跳到下一段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ipPart_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox part = (TextBox)sender;
            int index = System.Array.IndexOf(parts, part);
            if (e.KeyChar == '.')
            {
                // A dot typed in the last box or in an empty box is swallowed without moving
                // focus, so typing dots cannot skip a segment.
                if (index < 3 && part.Text != "")
                {
                    parts[index + 1].Focus();
                    parts[index + 1].SelectAll();
                }
                e.Handled = true;
                return;
            }
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)//不为数字0-9和退格，退格为8
            {
                e.Handled = true;
            }
        }
    }
}
