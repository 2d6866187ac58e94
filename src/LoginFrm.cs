/*
 * Login dialog. The level list comes from the Privilege attributes of the LoginFrm/Level config
 * nodes. OK looks up the node for the chosen level and compares its Password attribute with the
 * typed text. Success stores that level in Privilege and closes with OK; logout stores "3" without
 * a password.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ServoPro
{
    /// <summary>
    /// 用户登录：选择权限等级并输入密码，密码与产品配置 LoginFrm/Level 中该等级的密码比较
    /// </summary>
    public partial class LoginFrm : Form
    {
        //登录后的权限等级（数值越小权限越高），未登录成功时为当前权限
        public string Privilege = MainFrm.UserPrivilege.ToString();

        public LoginFrm()
        {
            InitializeComponent();
        }

        private void LoginFrm_Load(object sender, EventArgs e)
        {
            foreach (XmlNode Level in MainFrm.Root.SelectSingleNode("LoginFrm").SelectNodes("Level"))
            {
                cmbLevel.Items.Add(Level.Attributes["Privilege"].Value);
            }
            // With no levels configured the box stays empty, and OK then finds no node and reports
            // a wrong password.
            if (cmbLevel.Items.Count > 0)
                cmbLevel.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            XmlNode Level = MainFrm.Root.SelectSingleNode("LoginFrm/Level[@Privilege='" + cmbLevel.Text + "']");
            // An empty password is always rejected; on failure the box is cleared and the dialog
            // stays open.
            if (Level == null || txtPassword.Text == "" || Level.Attributes["Password"].Value != txtPassword.Text)
            {
                MessageBox.Show("密码错误！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
                return;
            }
            Privilege = Level.Attributes["Privilege"].Value;
            // Setting DialogResult closes the modal dialog, and the caller then reads Privilege.
            DialogResult = DialogResult.OK;
        }

        //注销：回到未登录时的权限等级，无需密码
        private void btnLogout_Click(object sender, EventArgs e)
        {
            Privilege = "3";
            DialogResult = DialogResult.OK;
        }
    }
}
