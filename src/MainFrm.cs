/*
 * Main window of the servo tool: it loads one product's ConfigServo.xml and keeps connection state
 * in static fields (SerialPortUse, IsConnect, SlaveId, Station_Add, Root, UserPrivilege) that the
 * docked child forms read. A connect request creates a fresh SerialPort, asks ConnectFrm for auto
 * or manual mode, and probes the register named by ConAddr to prove a drive answers. Success turns
 * the status label green and swaps the connect and disconnect commands through EnableConMenu.
 * Child forms subscribe ChangeConStatus through MyChange, so a form that loses the drive can drive
 * the shared disconnect path. Menu items mostly forward to the matching toolbar button with
 * PerformClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml;
using ServoPro.TestFrm;
using ServoPro.Bootload;

namespace ServoPro
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// ProductPath is a product folder; its last path segment, minus any extension, becomes
        /// ProductType, so a folder ending in SV200 yields SV200 in the status bar.
        /// </summary>
        public MainFrm(string filePath)
        {
            InitializeComponent();
            ProductPath = filePath;
            ProductType = System.IO.Path.GetFileNameWithoutExtension(ProductPath);
            XmlDocument xml = new XmlDocument();
            // A missing or malformed ConfigServo.xml throws here and the window is never built.
            xml.Load(ProductPath + "\\ConfigServo.xml");
            // Root is static so other forms can read this product's configuration; it is null if
            // the file has no TelratecServo element.
            Root = xml.SelectSingleNode("TelratecServo");
        }

        #region variable
        RealTimeFrm RealtimeForm;
        ParametersFrm ParaForm;
        JOGFrm JogForm;
        CommDataFrm CommForm;
        OscilloscopeFrm OscForm;
        public string ProductPath = string.Empty;
        /// <summary>
        /// Lower numbers mean more rights; values below 3 unlock the communication view and the
        /// auxiliary dropdown in tslUserLogin_Click.
        /// </summary>
        public static int UserPrivilege = 3;
        public static string ProductType = string.Empty;
        /// <summary>
        /// Slave addresses to probe on connect; MainFrm_Load puts 0x01 in it and the probing code
        /// always uses entry 0 for single-slave work.
        /// </summary>
        public static List<byte> SlaveId = new List<byte>();
        public static SerialPort SerialPortUse;
        public static bool IsConnect = false;
        public static bool IsSlaveFound = false;
        /// <summary>
        /// Index j holds the address of SlaveId[j] once ConnectAuto finds it, so SlaveId must hold
        /// at most six entries; disconnect zeroes every entry.
        /// </summary>
        public static byte[] Station_Add = new byte[6];
        public static byte Station_Add_Show = 0x00;
        public static XmlNode Root;
        /// <summary>
        /// Holding register read as a connection probe; it is filled in MainFrm_Load, which runs
        /// before any connect command can be clicked.
        /// </summary>
        int ConAddr;
        RealTimeOsc RealTimeOscForm;
        StepForm StepForm;
        TorqueForm TorqueForm;
        BootloadFrm BootloadFrm;
        #endregion

        #region MainFrm
        private void MainFrm_Load(object sender, EventArgs e)
        {
            tssProduct.Text = "产品型号：" + ProductType;
            EnableConMenu(true);
            SlaveId.Add(0x01);
            // Throws if MainFrm or ConAddr is missing from the product XML or if the text is not
            // an integer.
            ConAddr = int.Parse(Root.SelectSingleNode("MainFrm").SelectSingleNode("ConAddr").InnerText);
            // Hidden until a login with privilege below 3.
            tslDropdownButton.Visible = false;
        }

        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }
        #endregion

        #region 工具栏

        private void tlsConnect_Click(object sender, EventArgs e)
        {
            // Each attempt replaces the shared port object, so a port object exists after any
            // attempt, even a failed one.
            SerialPortUse = new SerialPort();                   //创建新的SerialPort类
            ConnectFrm ConnFrm = new ConnectFrm();              //创建连接窗口
            // ConnectFrm reports the chosen station text through this event, which writes it into
            // tssSlaveID.
            ConnFrm.ConnectClick += new ConnectFrm.UpdateStatusBar(UpdateSlaveID);
            if (ConnFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Any other ConnectWay value leaves the port unopened and the status unchanged.
                switch (ConnFrm.ConnectWay)
                {
                    case "auto":
                        ConnectAuto();
                        break;
                    case "manual":                              //手动连接，使用自定义的串口和波特率连接                    
                        SerialPortUse.PortName = ConnFrm.CommNo;
                        // BaudRate arrives as text from the dialog; a non-numeric value throws
                        // here.
                        SerialPortUse.BaudRate = int.Parse(ConnFrm.BaudRate);
                        SerialPortUse.Parity = ConnFrm.CheckWay;
                        ConnectManual();
                        break;
                }
                ConnFrm.Close();
            }
        }

        private void tlsDisconnect_Click(object sender, EventArgs e)
        {
            // Routes through the menu item so the toolbar and the menu share one disconnect path.
            MenuDisconnect.PerformClick();
        }

        private void tlsMonitor_Click(object sender, EventArgs e)
        {
            // A form that is still visible is shown again so it comes forward; a closed form
            // reports Visible false and is replaced by a new instance.
            if (RealtimeForm != null)
            {
                if (RealtimeForm.Visible)
                {
                    RealtimeForm.Show(dockPanel1);
                    return;
                }
            }
            RealtimeForm = new RealTimeFrm();
            // Lets the child form drop the connection through ChangeConStatus.
            RealtimeForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            RealtimeForm.Show(dockPanel1);
        }

        private void tlsPara_Click(object sender, EventArgs e)
        {
            if (ParaForm != null)
            {
                if (ParaForm.Visible)
                {
                    ParaForm.Show(dockPanel1);
                    return;
                }
            }
            ParaForm = new ParametersFrm();
            ParaForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            ParaForm.Show(dockPanel1);
        }

        private void tlsJog_Click(object sender, EventArgs e)
        {
            if (JogForm != null)
            {
                if (JogForm.Visible)
                {
                    JogForm.Show(dockPanel1);
                    return;
                }
            }
            JogForm = new JOGFrm();
            JogForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            JogForm.Show(dockPanel1);
        }

        private void tlsOsc_Click(object sender, EventArgs e)
        {
            if (OscForm != null)
            {
                if (OscForm.Visible)
                {
                    // The oscilloscope opens as a document tab and, unlike the monitor and
                    // parameter forms, does not hook MyChange.
                    OscForm.Show(dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    return;
                }
            }
            OscForm = new OscilloscopeFrm();
            OscForm.Show(dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
        }

        private void tslUserLogin_Click(object sender, EventArgs e)
        {
            LoginFrm LoginFrm = new LoginFrm();
            LoginFrm.ShowDialog();
            try
            {
                // If the dialog returns text that is not an integer, the parse throws, the empty
                // catch swallows it, and the previous privilege is kept.
                MainFrm.UserPrivilege = int.Parse(LoginFrm.Privilege);
            }
            catch
            {
            }
            // Privilege 0, 1 or 2 unlocks the extra views; 3 or more hides them again, so logging
            // in with a lower right relocks the menu.
            if (MainFrm.UserPrivilege < 3)
            {
                menuComm.Enabled = true;
                tslDropdownButton.Visible = true;
            }
            else
            {
                menuComm.Enabled = false;
                tslDropdownButton.Visible = false;
            }
        }

        private void tlsRealTimeOsc_Click(object sender, EventArgs e)
        {
            if (RealTimeOscForm != null)
            {
                if (RealTimeOscForm.Visible)
                {
                    RealTimeOscForm.Show(dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    return;
                }
            }
            RealTimeOscForm = new RealTimeOsc();
            RealTimeOscForm.Show(dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
        }
        #endregion

        #region 菜单栏
        private void menuRealtime_Click(object sender, EventArgs e)
        {
            // Unlike the toolbar button, the menu item does nothing while the form is visible, so
            // it does not bring the window forward.
            if (RealtimeForm != null)
            {
                if (RealtimeForm.Visible)
                {
                    return;
                }
                
            }
            RealtimeForm = new RealTimeFrm();
            RealtimeForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            RealtimeForm.Show(dockPanel1);
            
        }

        private void menuPara_Click(object sender, EventArgs e)
        {
            if (ParaForm != null)
            {
                if (ParaForm.Visible)
                {
                    return;
                }
            }
            ParaForm = new ParametersFrm();
            ParaForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            ParaForm.Show(dockPanel1);
        }

        private void menuOsc_Click(object sender, EventArgs e)
        {
            if (OscForm != null)
            {
                if (OscForm.Visible)
                {
                    return;
                }
            }
            OscForm = new OscilloscopeFrm();
            OscForm.Show(dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.Document);
        }

        private void menuJog_Click(object sender, EventArgs e)
        {
            if (JogForm != null)
            {
                if (JogForm.Visible)
                {
                    return;
                }
            }
            JogForm = new JOGFrm();
            JogForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            JogForm.Show(dockPanel1);
        }

        private void menuComm_Click(object sender, EventArgs e)
        {
            if (CommForm != null)
            {
                if (CommForm.Visible)
                {
                    return;
                }
            }
            CommForm = new CommDataFrm();
            CommForm.Show(dockPanel1, WeifenLuo.WinFormsUI.Docking.DockState.DockBottom);
        }

        private void MenuOpen_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath;
            // Both filters match .csv, so FilterIndex, which counts from 1, is the only thing that
            // decides between the parameter viewer and the waveform player.
            openFileDialog1.Filter = "参数文件(*.csv)|*.csv|波形文件(*.csv)|*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FilterIndex == 1)
                {
                    OpenParaFrm OpenForm = new OpenParaFrm(openFileDialog1.FileName);
                    OpenForm.Show();
                }
                else
                {
                    PlayOscFrm OpenOscFrm = new PlayOscFrm(openFileDialog1.FileName);
                    OpenOscFrm.Show();
                }
            }
        }
        
        /// <summary>
        /// Shares the toolbar's connect flow.
        /// </summary>
        private void MenuConnect_Click(object sender, EventArgs e)
        {
            tlsConnect.PerformClick();
        }

        /// <summary>
        /// This runs only while connected, because EnableConMenu(false) enables it and this method
        /// re-enables connect, so SerialPortUse has been set by then.
        /// </summary>
        private void MenuDisconnect_Click(object sender, EventArgs e)
        {
            //关闭串口
            SerialPortUse.Close();
            tssConState.Text = "未连接";
            tssConState.BackColor = Color.Red;
            IsConnect = false;
            IsSlaveFound = false;
            // Clears the auto-connect record of which slaves answered so the next search starts
            // fresh.
            for (int i = 0; i < Station_Add.Length; i++)
            {
                Station_Add[i] = 0x00;
            }
            EnableConMenu(true);
        }

        private void MenuCorrect_Click(object sender, EventArgs e)
        {
            if (!IsConnect)
            {
                MessageBox.Show("尚未与伺服连接!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("确定进行编码器零位校正？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // 1 written to the calibration register starts it; the drive clears the register when it is done
            int CorrectAddr = int.Parse(Root.SelectSingleNode("MainFrm").SelectSingleNode("CorrectAddr").InnerText);
            short[] state = new short[] { 1 };
            bool ok = SerialComm.WriteSingleRegister(SlaveId.ElementAt(0), CorrectAddr, 1, SerialPortUse);
            // The state array starts at 1, so after a successful write the loop polls at least
            // once; it stops when a read fails, the register reads 0, or after 100 polls of 100
            // ms, about 10 s, during which the UI thread is blocked.
            for (int i = 0; ok && state[0] != 0 && i < 100; i++)
            {
                System.Threading.Thread.Sleep(100);
                ok = SerialComm.ReadRegister(SlaveId.ElementAt(0), CorrectAddr, 1, ref state, SerialPortUse);
            }
            // Failure covers a failed write, a failed read, or a register still nonzero after the
            // last poll.
            if (ok && state[0] == 0)
            {
                MessageBox.Show("编码器零位校正完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("编码器零位校正失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MenuChange_Click(object sender, EventArgs e)
        {
            // Gain tuning reuses the PI adjustment form.
            tslPI.PerformClick();
        }

        private void menuUser_Click(object sender, EventArgs e)
        {
            tslUserLogin.PerformClick();
        }

        private void MenuAbout_Click(object sender, EventArgs e)
        {
            AboutFrm AboutForm = new AboutFrm();
            AboutForm.ShowDialog();
        }

        private void MenuHelp_Click(object sender, EventArgs e)
        {
            // The help file must sit beside the executable; Process.Start throws if it cannot be
            // opened.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "ServoPro帮助文件.chm"));
        }
        #endregion

        #region 与Form交互函数
        private void ConnectManual()
        {
            short[] temp = new short[1];
            // The port was just created in tlsConnect_Click, so this normally opens it with the
            // dialog's name, baud rate and parity.
            if (!(SerialPortUse.IsOpen))
            {
                try
                {
                    SerialPortUse.Open();          //打开指定端口
                }
                catch
                {
                    MessageBox.Show("串口打开失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Only the first slave address is probed in manual mode; one successful read of
            // ConAddr counts as a connection.
            if (SerialComm.ReadRegister(SlaveId.ElementAt(0), ConAddr, 1, ref temp, SerialPortUse))
            {
                IsConnect = true;
                tssConState.Text = SerialPortUse.PortName + " " + SerialPortUse.BaudRate + " " + SerialPortUse.Parity;
                tssConState.BackColor = Color.LightGreen;
                EnableConMenu(false);
            }
            else
            {
                MessageBox.Show("未连接到驱动器，请检查设置和线路！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Closing on failure leaves the connect commands enabled for another try.
                SerialPortUse.Close();
            }
        }

        private void ConnectAuto()
        {
            // With no ports found the search loop never runs, ConCounter stays 0, and the method
            // ends in the failure message.
            string[] filelist = SerialPort.GetPortNames();      //获取本机支持的串口
            int[] BaudRateTemp = { 9600, 19200, 38400, 57600, 115200 };
            Parity[] ParityTemp = { Parity.Odd, Parity.Even, Parity.None };
            short[] temp = new short[1];
            int ConCounter = 0;
            // The search runs on the UI thread, so the DoEvents calls below keep this progress
            // window and the status label repainting.
            ProgressFrm Pro = new ProgressFrm("连接中......");
            Pro.Show();

            // Search order is port, then slave, then baud, then parity, so each slave gets up to
            // 15 probes per port. For a single slave answering on the second port at 19200 Even,
            // all 15 combinations fail on the first port, then 9600 Odd, Even and None fail, 19200
            // Odd fails and 19200 Even succeeds, after which ConCounter equals the slave count and
            // the port loop ends.
            for (int i = 0; i < filelist.Length; i++)           //搜索所有波特率并尝试连接
            {
                Application.DoEvents();
                // Port name cannot change while open, so the previous port is closed first; a port
                // that fails to open is skipped.
                SerialPortUse.Close();
                SerialPortUse.PortName = filelist[i];
                try
                {
                    SerialPortUse.Open();          //打开指定端口
                }
                catch
                {
                    continue;
                }
                // Every slave must answer on this one port: a count left from another port is dropped.
                ConCounter = 0;
                for (int j = 0; j < SlaveId.Count; j++)
                {
                    // IsSlaveFound is reset per slave so that one slave's success does not end the
                    // baud search for the next slave.
                    IsSlaveFound = false;
                     for (int m = 0; m < BaudRateTemp.Length; m++)
                     {
                         Application.DoEvents();
                         SerialPortUse.BaudRate = BaudRateTemp[m];
                         for (int k = 0; k < ParityTemp.Length; k++)
                         {
                             Application.DoEvents();
                             SerialPortUse.Parity = ParityTemp[k];
                             tssConState.Text = SerialPortUse.PortName + " " + SerialPortUse.BaudRate + " " + SerialPortUse.Parity;
                             // On success the port keeps this baud rate and parity, and the status
                             // text and later traffic use them.
                             if (SerialComm.ReadRegister(SlaveId.ElementAt(j), ConAddr, 1, ref temp, SerialPortUse))
                             {
                                 ConCounter++;
                                 Station_Add[j] = SlaveId.ElementAt(j);
                                 IsSlaveFound = true;                     
                                 break;
                             }
                         }
                         if (IsSlaveFound)
                             break;
                     }
                     if (IsConnect)
                         break;
                }
                if (ConCounter == SlaveId.Count)
                    break;
            }
            // A full count means the port is still open at the last successful settings, so they
            // are shown and the connect commands are disabled.
            if (ConCounter == SlaveId.Count)
            {
                IsConnect = true;
                tssConState.Text = SerialPortUse.PortName + " " + SerialPortUse.BaudRate + " " + SerialPortUse.Parity;
                tssConState.BackColor = Color.LightGreen;
                EnableConMenu(false);
            }
            else
            {
                // Records the first slave that did not answer on any port, in SlaveId order, in
                // Station_Add_Show.
                for (int i = 0; i < SlaveId.Count; i++)
                {
                    if (Station_Add[i] != SlaveId.ElementAt(i))
                    {
                        Station_Add_Show = SlaveId.ElementAt(i);
                        break;
                    }
                }
            }
            
            Pro.Close();
            // A failed search closes the port and resets the status label that the loop was
            // overwriting.
            if (!IsConnect)
            {
                MessageBox.Show("未连接到驱动器，请检查设置和线路！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SerialPortUse.Close();
                tssConState.Text = "未连接";
                tssConState.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Keeps connect and disconnect mutually exclusive in both the toolbar and the menu.
        /// </summary>
        private void EnableConMenu(bool IsEnableConnect)
        {
            tlsConnect.Enabled = IsEnableConnect;
            tlsDisconnect.Enabled = !IsEnableConnect;
            MenuConnect.Enabled = IsEnableConnect;
            MenuDisconnect.Enabled = !IsEnableConnect;
        }

        /// <summary>
        /// Target of every child form's MyChange; it marks the link down and runs the shared
        /// disconnect path through the toolbar button.
        /// </summary>
        private void ChangeConStatus()
        {
            tssConState.Text = "未连接";
            tssConState.BackColor = Color.Red;
            tlsDisconnect.PerformClick();
        }

        private void UpdateSlaveID(string UpdateStr)
        {
            tssSlaveID.Text = UpdateStr;
        }
        #endregion

        private void tslPI_Click(object sender, EventArgs e)
        {
            if (StepForm != null)
            {
                if (StepForm.Visible)
                {
                    StepForm.Show(dockPanel1);
                    return;
                }
            }

            // This only checks that a connect attempt has created the port object, not that
            // IsConnect is true.
            if (SerialPortUse == null)
            {
                MessageBox.Show("尚未与伺服连接!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Relative path, so Config.xml is looked up in the process's current directory rather
            // than the product folder.
            if (!System.IO.File.Exists("Config.xml"))
            {
                MessageBox.Show("测试所用的配置文件不存在!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The test form gets the shared port object itself, so it talks to the drive on the
            // settings chosen at connect time.
            StepForm = new StepForm(SerialPortUse);
            StepForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            StepForm.Show(dockPanel1);
        }

        private void tslTorque_Click(object sender, EventArgs e)
        {
            if (TorqueForm != null)
            {
                if (TorqueForm.Visible)
                {
                    TorqueForm.Show(dockPanel1);
                    return;
                }
            }
            if (SerialPortUse == null)
            {
                MessageBox.Show("尚未与伺服连接!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Same relative Config.xml check as the PI form.
            if (!System.IO.File.Exists("Config.xml"))
            {
                MessageBox.Show("测试所用的配置文件不存在!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TorqueForm = new TestFrm.TorqueForm(SerialPortUse);
            TorqueForm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            TorqueForm.Show(dockPanel1);
        }

        private void tslBootload_Click(object sender, EventArgs e)
        {
            if (BootloadFrm != null)
            {
                if (BootloadFrm.Visible)
                {
                    BootloadFrm.Show(dockPanel1);
                    return;
                }
            }
            // Bootload opens without any connection; with no port object it gets an empty name,
            // baud rate 0 and false, and otherwise the current name and rate with true.
            BootloadFrm = new Bootload.BootloadFrm(SerialPortUse == null ? "" : SerialPortUse.PortName, SerialPortUse == null ? 0 : SerialPortUse.BaudRate, SerialPortUse != null);
            BootloadFrm.MyChange += new ChangeMainFrmCon(ChangeConStatus);
            BootloadFrm.Show(dockPanel1);
        }
    }
}
