/*
 * Collects connection settings. The station list is validated first, and manual mode also needs a
 * port. Only on success are the public fields set, MainFrm.SlaveId replaced and ConnectClick
 * raised with a status text. In auto mode, CommNo, BaudRate and CheckWay keep their previous
 * values.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ServoPro
{
    /// <summary>
    /// 连接设置：自动/手动连接，手动时选择串口、波特率、校验；设置要连接的站号(最多6个)
    /// </summary>
    public partial class ConnectFrm : Form
    {
        public delegate void UpdateStatusBar(string s);
        public event UpdateStatusBar ConnectClick;

        public string ConnectWay = "auto";
        public string CommNo = string.Empty;
        public string BaudRate = "9600";
        public Parity CheckWay = Parity.None;

        public ConnectFrm()
        {
            InitializeComponent();
        }

        private void ConnectFrm_Load(object sender, EventArgs e)
        {
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            if (cmbPort.Items.Count > 0)
                cmbPort.SelectedIndex = 0;
            cmbBaud.SelectedIndex = 0;
            // Index 0 selects 9600 and Odd parity, which differs from the CheckWay field default
            // of None until a manual connect is accepted.
            cmbParity.SelectedIndex = 0;
            txtStation.Text = string.Join(",", MainFrm.SlaveId);
            rdbAuto.Checked = true;
        }

        private void rdbManual_CheckedChanged(object sender, EventArgs e)
        {
            grpManual.Enabled = rdbManual.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //站号：1~247，以逗号分隔，最多6个
            string[] items = txtStation.Text.Split(new[] { ',', '，', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] ids = new byte[items.Length];
            bool valid = items.Length > 0 && items.Length <= 6;
            for (int i = 0; i < items.Length; i++)
            {
                // byte.TryParse already rejects negatives and values over 255, and the range check
                // narrows the result to 1..247. For example, "1,3，300" fails on 300, while an
                // empty box fails the count check.
                if (!byte.TryParse(items[i], out ids[i]) || ids[i] < 1 || ids[i] > 247)
                    valid = false;
            }
            if (!valid)
            {
                MessageBox.Show("站号无效！请输入1~247之间的站号，以逗号分隔，最多6个。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (rdbManual.Checked)
            {
                if (cmbPort.SelectedItem == null)
                {
                    MessageBox.Show("未找到串口！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ConnectWay = "manual";
                CommNo = cmbPort.SelectedItem.ToString();
                BaudRate = cmbBaud.SelectedItem.ToString();
                // Works because the combo items are spelled exactly as Parity enum names.
                CheckWay = (Parity)Enum.Parse(typeof(Parity), cmbParity.SelectedItem.ToString());
            }
            else
            {
                ConnectWay = "auto";
            }
            // The list is replaced only after validation passed, so a rejected entry leaves the
            // previous stations intact.
            MainFrm.SlaveId.Clear();
            MainFrm.SlaveId.AddRange(ids);
            ConnectClick?.Invoke("站号：" + string.Join(",", ids));
            DialogResult = DialogResult.OK;
        }
    }
}
