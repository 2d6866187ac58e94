/*
 * Shows a wait message with a marquee bar until ProgressOver(true). IsOver carries a request made
 * before the form is visible, and Shown then closes the form.
 */
using System;
using System.Windows.Forms;

namespace ServoPro
{
    /// <summary>
    /// 进度提示窗口：显示提示文字，ProgressOver(true) 关闭
    /// </summary>
    public partial class ProgressFrm : Form
    {
        bool IsOver = false;

        public ProgressFrm(string text)
        {
            InitializeComponent();
            lblText.Text = text;
        }

        /// <summary>
        /// 结束进度显示；在窗口显示之前调用时，显示后立即关闭
        /// </summary>
        public void ProgressOver(bool over)
        {
            IsOver = over;
            // Before the form is visible only the flag is set; Close is left to the Shown handler.
            if (over && Visible)
            {
                Close();
            }
        }

        private void ProgressFrm_Shown(object sender, EventArgs e)
        {
            if (IsOver)
            {
                Close();
            }
        }
    }
}
