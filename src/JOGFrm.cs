/*
 * Jog panel for one selected drive. On load it reads three register addresses from the JOGFrm
 * config node, lists the stations from MainFrm.SlaveId and starts a 200 ms poll. Pressing forward
 * or reverse writes the speed and then command 1 or 2, and releasing writes command 0. Each tick
 * reads the feedback register into the text box. Failed writes and reads share one counter, and
 * the third failure marks the link lost.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WeifenLuo.WinFormsUI.Docking;

namespace ServoPro
{
    /// <summary>
    /// 点动：设定速度，按住正转/反转时电机转动，松开停止。寄存器地址取自配置文件 JOGFrm 节点
    /// </summary>
    public partial class JOGFrm : DockContent
    {
        public ChangeMainFrmCon MyChange;
        //点动速度、点动命令(0停止 1正转 2反转)、实际速度地址
        int SpeedAddr;
        int CmdAddr;
        int FeedbackAddr;
        /// <summary>
        /// Reset only by a successful poll or by reaching the limit; successful jog writes leave it
        /// unchanged.
        /// </summary>
        int FailCnt = 0;

        public JOGFrm()
        {
            InitializeComponent();
        }

        private void JOGFrm_Load(object sender, EventArgs e)
        {
            XmlNode nd = MainFrm.Root.SelectSingleNode("JOGFrm");
            SpeedAddr = int.Parse(nd.SelectSingleNode("SpeedAddr").InnerText);
            CmdAddr = int.Parse(nd.SelectSingleNode("CmdAddr").InnerText);
            FeedbackAddr = int.Parse(nd.SelectSingleNode("FeedbackAddr").InnerText);
            for (int i = 0; i < MainFrm.SlaveId.Count; i++)
                tlsCmbSource.Items.Add("驱动器" + (i + 1).ToString() + "     站号" + MainFrm.SlaveId.ElementAt(i).ToString());
            // Needs at least one entry in SlaveId, since index 0 must exist.
            tlsCmbSource.SelectedIndex = 0;
            tmrRefresh.Start();
        }

        private byte Station
        {
            // Relies on the combo items having been added in SlaveId order.
            get { return MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex); }
        }

        private void Jog(int Cmd)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("尚未与伺服连接!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The speed is written only for a run command, so stopping sends a single write; a
            // failed speed write skips the command write.
            if (Cmd != 0 && !SerialComm.WriteSingleRegister(Station, SpeedAddr, (int)numSpeed.Value, MainFrm.SerialPortUse))
            {
                Fail();
                return;
            }
            if (!SerialComm.WriteSingleRegister(Station, CmdAddr, Cmd, MainFrm.SerialPortUse))
                Fail();
        }

        private void btnForward_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(1);
        }

        private void btnReverse_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(2);
        }

        private void btnJog_MouseUp(object sender, MouseEventArgs e)
        {
            // The guard keeps a release after a lost link from showing the not-connected box a
            // second time.
            if (MainFrm.IsConnect)
                Jog(0);
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
                return;
            short[] Speed = new short[1];
            if (SerialComm.ReadRegister(Station, FeedbackAddr, 1, ref Speed, MainFrm.SerialPortUse))
            {
                FailCnt = 0;
                txtActSpeed.Text = Speed[0].ToString();
            }
            else
            {
                Fail();
            }
        }

        private void Fail()
        {
            // After the third failure IsConnect turns false, so later ticks return early; the
            // counter is cleared so a new connection starts fresh.
            if (++FailCnt >= 3)
            {
                FailCnt = 0;
                MainFrm.IsConnect = false;
                MyChange?.Invoke();
                MessageBox.Show("与驱动器通信丢失！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void JOGFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer keeps ticks from polling the drive after the panel closes.
            tmrRefresh.Stop();
        }
    }
}
