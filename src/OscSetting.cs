/*
 * Lets the user choose one or two servo drivers for the oscilloscope from the IDs in
 * MainFrm.SlaveId. On load, three combo boxes get the same driver list. The radio buttons control
 * which combo boxes are enabled. On OK, the driver count and chosen IDs are written to static
 * members of OscilloscopeFrm, OKClick is raised with the chosen item texts, and the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ServoPro
{
    public partial class OscSetting : Form
    {
        /// <summary>
        /// Raised on OK with the displayed text of the chosen items; in single mode the second
        /// argument is an empty string.
        /// </summary>
        public event ChangeText OKClick;
        public delegate void ChangeText(String Name1, String Name2);//定义一个委托类型

        public OscSetting()
        {
            InitializeComponent();       
        }

        private void OscSetting_Load(object sender, EventArgs e)
        {
            // Starts in single mode, matching rbtnSingle being checked in the designer.
            EnableControls(true);

            for (int i = 0; i < MainFrm.SlaveId.Count; i++)
            {
                // Item i is built from SlaveId element i, so a combo box's SelectedIndex maps back
                // to the same position in SlaveId; for SlaveId {3, 5}, item 1 shows station number
                // 5.
                String driverStr = "驱动器" + (i + 1).ToString() + "     站号" + MainFrm.SlaveId.ElementAt(i).ToString();
                cmbDriverSingle.Items.Add(driverStr);
                cmbDriver1.Items.Add(driverStr);
                cmbDriver2.Items.Add(driverStr);
            }
            cmbDriverSingle.SelectedIndex = 0;
            cmbDriver1.SelectedIndex = 0;
            cmbDriver2.SelectedIndex = 0;
        }

        //enable控件
        private void EnableControls( bool IsEnaleSingle)
        {
            cmbDriverSingle.Enabled = IsEnaleSingle;
            lblSingle.Enabled = IsEnaleSingle;
            lblDriver1.Enabled = !IsEnaleSingle;
            lblDriver2.Enabled = !IsEnaleSingle;
            cmbDriver1.Enabled = !IsEnaleSingle;
            cmbDriver2.Enabled = !IsEnaleSingle;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rbtnSingle.Checked)
            {
                OscilloscopeFrm.DriverCnt = 1;
                // Looks up the ID by selected position, which depends on the item order built in
                // OscSetting_Load.
                OscilloscopeFrm.Driver1ID = MainFrm.SlaveId.ElementAt(cmbDriverSingle.SelectedIndex);               
                OKClick(cmbDriverSingle.Text, "");
            }
            else if (rbtnDouble.Checked)
            {
                OscilloscopeFrm.DriverCnt = 2;
                OscilloscopeFrm.Driver1ID = MainFrm.SlaveId.ElementAt(cmbDriver1.SelectedIndex);
                OscilloscopeFrm.Driver2ID = MainFrm.SlaveId.ElementAt(cmbDriver2.SelectedIndex);
                OKClick(cmbDriver1.Text, cmbDriver2.Text);
            }
            Close();
        }

        private void rbtnSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnSingle.Checked)
            {
                EnableControls(true);
            }
            else
            {
                // Unchecking one radio button checks the other, so one mode always stays selected
                // and its controls stay enabled.
                rbtnDouble.Checked = true;
            }
        }

        private void rbtnDouble_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDouble.Checked)
            {
                EnableControls(false);
            }
            else
            {
                rbtnSingle.Checked = true;
            }
        }
    }
}
