/*
 * Lets the user pick two .csv parameter files, both through one shared file dialog. On compare it
 * opens CompareParaFrm with both paths and closes itself with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ServoPro
{
    /// <summary>
    /// 选择两个参数文件进行比较
    /// </summary>
    public partial class SelCompareFileFrm : Form
    {
        public SelCompareFileFrm()
        {
            InitializeComponent();
        }

        private void SelectFile(TextBox Target)
        {
            openFileDialog1.Filter = "参数文件(*.csv)|*.csv";
            // Set only while empty, so the Parameters folder under the startup path is applied
            // once and then kept.
            if (openFileDialog1.InitialDirectory == "")
            {
                openFileDialog1.InitialDirectory = Path.Combine(Application.StartupPath, "Parameters");
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Target.Text = openFileDialog1.FileName;
            }
        }

        private void btnFileL_Click(object sender, EventArgs e)
        {
            SelectFile(txtFileL);
        }

        private void btnFileR_Click(object sender, EventArgs e)
        {
            SelectFile(txtFileR);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Typed paths are accepted as well; only existence is checked, not the extension.
            if (!File.Exists(txtFileL.Text) || !File.Exists(txtFileR.Text))
            {
                MessageBox.Show("请选择两个参数文件！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CompareParaFrm frm = new CompareParaFrm(txtFileL.Text, txtFileR.Text);
            // Show rather than ShowDialog, so the comparison window stays open after this dialog
            // closes.
            frm.Show();
            DialogResult = DialogResult.OK;
        }
    }
}
