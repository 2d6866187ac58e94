/*
 * Fixed dialog that shows the executing assembly's name and version, written into the designer's
 * labels right after InitializeComponent.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ServoPro
{
    /// <summary>
    /// 关于：程序名称与版本（取自程序集）
    /// </summary>
    public partial class AboutFrm : Form
    {
        public AboutFrm()
        {
            InitializeComponent();
            AssemblyName Name = Assembly.GetExecutingAssembly().GetName();
            lblName.Text = Name.Name;
            lblVersion.Text = "版本：" + Name.Version;
        }
    }
}
