/*
 * Logs serial frames in a dockable grid. The handler for the static SerialComm.FrameLogged event
 * runs on the calling thread; it formats each frame as time, TX/RX and spaced hex text and queues
 * it. A 100 ms UI timer then drains the queue into rows.
 */
using System;
using System.Collections.Concurrent;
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
        //收发线程记录的帧，由定时器显示
        ConcurrentQueue<string[]> Frames = new ConcurrentQueue<string[]>();

        public CommDataFrm()
        {
            InitializeComponent();
        }

        private void CommDataFrm_Load(object sender, EventArgs e)
        {
            SerialComm.FrameLogged += SerialComm_FrameLogged;
            tmrShow.Start();
        }

        private void CommDataFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The event is static, so without this removal it would keep referencing the closed
            // form and keep queuing rows.
            SerialComm.FrameLogged -= SerialComm_FrameLogged;
        }

        private void SerialComm_FrameLogged(bool IsSend, byte[] Frame)
        {
            Frames.Enqueue(new[] { DateTime.Now.ToString("HH:mm:ss.fff"), IsSend ? "TX" : "RX", BitConverter.ToString(Frame).Replace("-", " ") });
        }

        private void tmrShow_Tick(object sender, EventArgs e)
        {
            string[] Row;
            int index = -1;
            while (Frames.TryDequeue(out Row))
            {
                // Drops the oldest row first, so the grid never exceeds 500 rows.
                if (dgvComm.Rows.Count >= MaxRows)
                    dgvComm.Rows.RemoveAt(0);
                index = dgvComm.Rows.Add(Row);
            }
            // Scrolls to the newest row only when this tick added any.
            if (index >= 0)
                dgvComm.FirstDisplayedScrollingRowIndex = index;
        }

        private void tlsClear_Click(object sender, EventArgs e)
        {
            dgvComm.Rows.Clear();
        }
    }
}
