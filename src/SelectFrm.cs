/*
 * Lets the user pick a product type from the folders under Type beside the executable and exposes
 * the chosen folder through ConfigFilePath. Load fills the list and restores the last saved
 * choice. OK stores that choice in the settings and closes the dialog with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ServoPro
{
    public partial class SelectFrm : Form
    {  string[] FilePaths;
        public SelectFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 主配置文件路径
        /// </summary>
        public string ConfigFilePath
        {
            // Empty until OK succeeds, then the full path of the selected folder.
            get { return FilePath; }
        }
        private string FilePath = string.Empty;
    
      
        private void SelectFrm_Load(object sender, EventArgs e)
        {
            #region 获取产品型号目录
            //获取产品型号路径

            string TypeFolder = Path.Combine(Application.StartupPath, "Type");
            if (Directory.Exists(TypeFolder) == false)
            {
                MessageBox.Show("不存在产品目录！", "Error",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                return;
            }

            // Searches every nesting level, so subfolders also appear as types, and list positions
            // match array positions, which btnOK_Click relies on.
            FilePaths = Directory.GetDirectories(TypeFolder, "*", SearchOption.AllDirectories);
         
            for (int i = 0; i < FilePaths.Length; i++)
            {
                string FileName = Path.GetFileNameWithoutExtension(FilePaths[i]);
                this.cmbType.Items.Add(FileName);
            }
            if (ServoPro.Properties.Settings.Default.ProductTypeIndex<cmbType.Items.Count)
            {
                this.cmbType.SelectedIndex = ServoPro.Properties.Settings.Default.ProductTypeIndex;
            }
         
            #endregion
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // FilePaths stays null when the Type folder is missing, so OK does nothing in that
            // case.
            if (FilePaths == null || this.cmbType.SelectedIndex < 0)
            {
                return;
            }
            ServoPro.Properties.Settings.Default.ProductTypeIndex = this.cmbType.SelectedIndex;
            ServoPro.Properties.Settings.Default.Save();
         FilePath = FilePaths[this.cmbType.SelectedIndex];
            DialogResult = DialogResult.OK;
        }
    }
}
