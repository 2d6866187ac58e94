using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ServoPro
{
    /// <summary>
    /// 通信数据：显示串口上收发的 Modbus 帧（时间、方向、十六进制数据）
    /// </summary>
    public partial class CommDataFrm : DockContent
    {
        //最多保留的行数
        const int MaxRows = 500;

        public CommDataFrm()
        {
            InitializeComponent();
        }

        private void CommDataFrm_Load(object sender, EventArgs e)
        {
            SerialComm.FrameLogged += SerialComm_FrameLogged;
        }

        private void CommDataFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SerialComm.FrameLogged -= SerialComm_FrameLogged;
        }

        private void SerialComm_FrameLogged(bool IsSend, byte[] Frame)
        {
            string Time = DateTime.Now.ToString("HH:mm:ss.fff");
            string Data = BitConverter.ToString(Frame).Replace("-", " ");
            BeginInvoke(new Action(() =>
            {
                if (dgvComm.Rows.Count >= MaxRows)
                    dgvComm.Rows.RemoveAt(0);
                int index = dgvComm.Rows.Add(Time, IsSend ? "TX" : "RX", Data);
                dgvComm.FirstDisplayedScrollingRowIndex = index;
            }));
        }

        private void tlsClear_Click(object sender, EventArgs e)
        {
            dgvComm.Rows.Clear();
        }
    }
}
