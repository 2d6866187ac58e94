/*
 * Runs a repeated torque-ripple compensation test on a servo drive over a serial port and saves
 * the results. A start click checks the port and model names, then starts a test thread and a
 * thread that polls for a stop. Five times over, the test thread captures angle, torque current
 * and speed, and uses an FFT of the torque current to set amplitudes for six harmonic compensation
 * slots. For each slot it sweeps the phase, keeps the lowest speed variance and writes CSV and
 * Excel reports. Worker threads change controls only through Invoke, and errors stop the test
 * through ClickStopButton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using MathNet.Numerics;
using MathNet.Numerics.Statistics;
using MathNet.Numerics.IntegralTransforms;
using WeifenLuo.WinFormsUI.Docking;

namespace ServoPro.TestFrm
{
    /// <summary>
    /// 转矩脉动
    /// </summary>
    public class TorqueForm : DockContent
    {
        public ChangeMainFrmCon MyChange;

        #region 公开变量

        public event DelegateAddSeries EventAddSeries;

        #endregion

        #region 私有变量

        /// <summary>
        /// Maps each Channel entry's Name to its Value text. OscilloscopeInit parses the values for
        /// 角度, 转矩电流指令 and 实际速度 with int.Parse, so those three names must be present and numeric.
        /// </summary>
        private Dictionary<string, string> ChannelDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Maps each Test entry's Name to an integer. Most are register addresses, such as the
        /// trigger, channel setup, channel data and 数据准备 entries. 数据点总数 and 每帧数据点 are counts, and
        /// their integer quotient is the number of frames TriggerModule reads.
        /// </summary>
        private Dictionary<string, int> TestDictionary = new Dictionary<string, int>();

        /// <summary>
        /// Filled from the Parameter section at load time, with names and addresses only.
        /// </summary>
        private List<ParameterValue> TestConstParameter = new List<ParameterValue>();
        /// <summary>
        /// Keyed by name from the TorqueParameter section, and every entry's register is zeroed at
        /// the start of each run. The keys 第N补偿分频幅值 and 第N补偿分频相位 for N from 1 to 6 must exist,
        /// because FFTTest, CycleController and WriteExcel index them directly. Their ConstValue
        /// fields carry the chosen amplitude and phase between those methods and are not reset
        /// between runs.
        /// </summary>
        private Dictionary<string, ParameterValue> CycleTestParameter = new Dictionary<string, ParameterValue>();
        /// <summary>
        /// Both lists are filled from result subfolder names at load time and only feed the two
        /// combo boxes.
        /// </summary>
        private List<string> ServoModelList = new List<string>();
        private List<string> MotorModelList = new List<string>();

        /// <summary>
        /// TestThread runs the full test sequence and RefreshThread polls for an external stop.
        /// Each TriggerModule call creates a new GetResultThread to wait for a capture to finish.
        /// The stop branch of btnSwitch_Click aborts all three.
        /// </summary>
        private Thread TestThread;
        private Thread GetResultThread;
        private Thread RefreshThread;

        private string CreateFileName = "";
        /// <summary>
        /// Timestamp folder name for the current run, in yyyy-MM-dd-HH-mm-ss form. All CSV and
        /// Excel files of that run go there, and btnOpenResult_Click opens it.
        /// </summary>
        private string CreateFileTime = "";

        private XmlNode Root;

        private SerialPort ServoComPort;

        private ExcelIO ExcelIO;

        /// <summary>
        /// Shared between TriggerModule and GetResult. TriggerModule sets it true before starting
        /// GetResultThread, then spins until GetResult clears it once the ready register reads 0.
        /// </summary>
        private bool IsFinding = true;
        /// <summary>
        /// Written to the 采样时间 register. The label shows the sample period in ms as LeastUnit times
        /// this value.
        /// </summary>
        private int SampleTime = 4;

        /// <summary>
        /// Hold the baseline capture from FFTTest, trimmed to at most 500 samples, plus its FFT
        /// magnitude and its phase in degrees. btnResultImport_Click refills all five lists from
        /// saved CSV files.
        /// </summary>
        public List<short> Angle = new List<short>();
        public List<short> TorqueCurrent = new List<short>();
        public List<short> Speed = new List<short>();
        public List<double> Amplitude = new List<double>();
        public List<double> Phase = new List<double>();
        /// <summary>
        /// One dictionary per harmonic slot, with index 0 for the 25 Hz slot, keyed by phase in
        /// degrees (0, 5, ..., 360). CycleController adds all six in each run and leaves a slot's
        /// dictionary empty when its amplitude is too small to sweep.
        /// </summary>
        private List<Dictionary<int, AngleReslut>> AngleResluts = new List<Dictionary<int, AngleReslut>>();

        private string MotorModel = "";
        private string ServoModel = "";

        /// <summary>
        /// True when radioButton1 is checked and false for radioButton2. It selects the trigger
        /// mode value and which way each capture is trimmed.
        /// </summary>
        private bool Trun = true;

        /// <summary>
        /// True while a test runs. Every click flips it, including the PerformClick in
        /// ClickStopButton, so the start and stop branches alternate.
        /// </summary>
        private bool ButtonFlag = false;

        /// <summary>
        /// Set only after all five runs complete, so the stop branch can show the finished status
        /// instead of the stopped one.
        /// </summary>
        private bool IsFinish = false;

        /// <summary>
        /// Read from the PWMFrequence Value attribute. LeastUnit × SampleTime is the sample period
        /// in ms, and 1000 divided by that period is the sample rate in Hz that maps FFT bins to
        /// frequencies.
        /// </summary>
        private double LeastUnit;

        /// <summary>
        /// Phase step of the sweep in degrees. Loops from 0 to 360 inclusive give 73 steps, which
        /// is the number of grid rows, and angle t goes to row t / 5.
        /// </summary>
        private int AnglePerCycle = 5;

        #endregion


        #region 构造函数和事件

        /// <summary>
        /// Takes the serial port shared with the rest of the program. A null port is reported only
        /// when a test is started.
        /// </summary>
        public TorqueForm(SerialPort serialPort)
        {
            InitializeComponent();

            ExcelIO = new ExcelIO();

            ServoComPort = serialPort;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">动作</param>
        private void StepForm_Load(object sender, EventArgs e)
        {
            XmlDocument Document = new XmlDocument();

            Document.Load("Config.xml");

            Root = Document.SelectSingleNode("root");

            // Makes sure Result and Result/转矩脉动 exist under the startup folder before any folder
            // beneath them is listed or created.
            DirectoryInfo currentDir = new DirectoryInfo(Application.StartupPath);
            DirectoryInfo[] ds = currentDir.GetDirectories();

            List<DirectoryInfo> dslist = ds.ToList();
            if (dslist.Find(t => t.Name == "Result") == null)
            {
                currentDir.CreateSubdirectory("Result");
            }

            currentDir = new DirectoryInfo(Application.StartupPath + "/Result");
            ds = currentDir.GetDirectories();

            dslist = ds.ToList();
            if (dslist.Find(t => t.Name == "转矩脉动") == null)
            {
                currentDir.CreateSubdirectory("转矩脉动");
            }

            // All four sections are read in one try block. A missing attribute, a non-numeric
            // address or a duplicate name (Dictionary.Add throws on duplicates) shows the message
            // and leaves the later sections unread.
            try
            {
                foreach (XmlNode xn in Root.SelectSingleNode("TorqueParameter"))
                {
                    CycleTestParameter.Add(xn.Attributes["Name"].Value, new ParameterValue()
                    {
                        Name = xn.Attributes["Name"].Value,
                        Address = int.Parse(xn.Attributes["Address"].Value)
                    });
                }
                foreach (XmlNode xn in Root.SelectSingleNode("Parameter"))
                {
                    TestConstParameter.Add(new ParameterValue()
                    {
                        Name = xn.Attributes["Name"].Value,
                        Address = int.Parse(xn.Attributes["Address"].Value)
                    });
                }
                foreach (XmlNode xn in Root.SelectSingleNode("Channel"))
                {
                    ChannelDictionary.Add(xn.Attributes["Name"].Value, xn.Attributes["Value"].Value);
                }
                foreach (XmlNode xn in Root.SelectSingleNode("Test"))
                {
                    TestDictionary.Add(xn.Attributes["Name"].Value, int.Parse(xn.Attributes["Address"].Value));
                }
            }
            catch
            {
                MessageBox.Show("测试参数地址有误，请检查配置文件。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Parsed outside the try block, so a missing or non-numeric PWMFrequence value throws
            // out of the load handler.
            LeastUnit = double.Parse(Root.SelectSingleNode("PWMFrequence").Attributes["Value"].Value);

            DirectoryInfo Direction = new DirectoryInfo("Result/转矩脉动");



            ServoModelList.Clear();
            MotorModelList.Clear();
            // Each subfolder is named servo-motor, as btnSwitch_Click creates it. The servo part
            // is added before the motor part is read, so a name without '-' adds an entry to the
            // servo list only. Text after a second '-' is ignored.
            foreach (DirectoryInfo t in Direction.GetDirectories())
            {
                try
                {
                    ServoModelList.Add(t.Name.Split('-')[0]);
                    MotorModelList.Add(t.Name.Split('-')[1]);
                }
                catch
                {

                }

            }




            cmbServoModel.Items.Clear();
            cmbMotorModel.Items.Clear();

            foreach (string t in ServoModelList)
            {
                cmbServoModel.Items.Add(t);
            }
            foreach (string t in MotorModelList)
            {
                cmbMotorModel.Items.Add(t);
            }

            // Restores the models saved when the last test started. The saved text does not have
            // to be one of the listed items.
            if (Properties.Settings.Default.VoltageServoModel != "")
            {
                cmbServoModel.Text = Properties.Settings.Default.VoltageServoModel;
            }
            if (Properties.Settings.Default.VoltageMotorModel != "")
            {
                cmbMotorModel.Text = Properties.Settings.Default.VoltageMotorModel;
            }
        }
        #endregion

        #region 测试方法

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            // The start branch checks the port and opens it if needed, requires both model names,
            // saves them to settings and locks the inputs. It then copies the selections into
            // fields the worker threads read and starts the test and refresh threads. Each failed
            // check restores the stopped state and clears ButtonFlag, so the next click starts
            // again.
            ButtonFlag ^= true;
            if (ButtonFlag)
            {
                labStatus.Text = "正在运行";
                btnSwitch.Text = "停止";

                labSoftwareErrMessage.Text = "";
                if (ServoComPort == null)
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "伺服串口初始化失败！");
                    labStatus.Text = "已停止";
                    btnSwitch.Text = "开始";
                    ButtonFlag = false;
                    return;
                }
                // A port that reports closed is closed and reopened, and any exception from Open
                // reverts to the stopped state.
                if (!ServoComPort.IsOpen)
                {
                    try
                    {
                        ServoComPort.Close();
                        ServoComPort.Open();
                    }
                    catch
                    {
                        Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "伺服串口打开失败！");
                        labStatus.Text = "已停止";
                        btnSwitch.Text = "开始";
                        ButtonFlag = false;
                        return;
                    }
                }
                if (cmbServoModel.Text.ToString() != "")
                {
                    DirectoryInfo Result = new DirectoryInfo("Result/转矩脉动");
                    // Creates the servo-motor folder that holds the timestamped run folders.
                    // CreateSubdirectory returns the existing folder if it is already there.
                    Result.CreateSubdirectory(cmbServoModel.Text.ToString() + "-" + cmbMotorModel.Text.ToString());
                }
                else
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "尚未指定伺服型号！");
                    labStatus.Text = "已停止";
                    btnSwitch.Text = "开始";
                    ButtonFlag = false;
                    return;
                }
                if (cmbMotorModel.Text.ToString() != "")
                {
                    DirectoryInfo Result = new DirectoryInfo("Result/转矩脉动");
                    Result.CreateSubdirectory(cmbServoModel.Text.ToString() + "-" + cmbMotorModel.Text.ToString());
                }
                else
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "尚未指定电机型号！");
                    labStatus.Text = "已停止";
                    btnSwitch.Text = "开始";
                    ButtonFlag = false;
                    return;
                }

                Properties.Settings.Default.VoltageServoModel = cmbServoModel.Text.ToString();
                Properties.Settings.Default.VoltageMotorModel = cmbMotorModel.Text.ToString();
                Properties.Settings.Default.Save();

                cmbServoModel.Enabled = false;
                cmbMotorModel.Enabled = false;

                btnOpenResult.Enabled = false;
                btnResultImport.Enabled = false;
                btnOpenResult.Enabled = false;

                // Copied here so the worker threads read plain fields instead of the controls,
                // which belong to the UI thread.
                ServoModel = cmbServoModel.Text;
                MotorModel = cmbMotorModel.Text;
                Trun = radioButton1.Checked;
                IsFinish = false;

                TestThread = new Thread(TestThreadMethod);
                TestThread.IsBackground = true;
                TestThread.Start();

                RefreshThread = new Thread(RefreshThreadMethod);
                RefreshThread.IsBackground = true;
                RefreshThread.Start();
            }
            else
            {
                // Stop branch: writes 0 to register 2136, the register FFTTest and RunTest set to
                // 300 to run the motor, before the port is closed.
                SerialComm.WriteSingleRegister(1, 2136, 0, ServoComPort);
                btnSwitch.Text = "开始";
                cmbServoModel.Enabled = true;
                cmbMotorModel.Enabled = true;
                btnResultImport.Enabled = true;
                btnOpenResult.Enabled = true;

                if (IsFinish)
                {
                    labStatus.Text = "已结束";
                    btnOpenResult.Enabled = true;
                }
                else
                {
                    labStatus.Text = "已停止";
                }

                ServoComPort.Close();

                // Each Abort can throw, for example on a thread that was never created. The catch
                // lets the stop finish, and a throw skips the aborts after it.
                try
                {
                    TestThread.Abort();
                    RefreshThread.Abort();
                    GetResultThread.Abort();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// This polls register 2226 every 500 ms. Any positive value stops the test through the stop
        /// branch of btnSwitch_Click, which zeroes the speed and aborts the threads.
        /// </summary>
        private void RefreshThreadMethod()
        {
            while (true)
            {
                short[] buff = new short[2];
                // buff[0] is tested only when the read succeeds, so a failed read never triggers a
                // stop.
                if (SerialComm.ReadRegister(1, 2226, 1, ref buff, ServoComPort) && buff[0] > 0)
                {
                    Invoke(new DelegateClickButton(ClickStopButton));
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Runs the whole test five times, each into a new timestamped folder. Each run waits,
        /// checks the link, zeroes every compensation register, sets up the capture and rebuilds
        /// the grid. It then measures the baseline, sweeps the phases and writes the Excel files.
        /// IsFinish is set and stop is clicked only after the fifth run.
        /// </summary>
        private void TestThreadMethod()
        {
            for (int t1 = 0; t1 < 5; t1++)
            {
                AngleResluts.Clear();

                Angle.Clear();
                TorqueCurrent.Clear();
                Speed.Clear();
                Amplitude.Clear();
                Phase.Clear();


                CreateFileTime = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
                System.IO.Directory.CreateDirectory(Application.StartupPath + "/Result/转矩脉动/" + ServoModel + "-" + MotorModel + "/" + CreateFileTime);

                // The sleeps add up to 7 s before the first register access, so the next run's
                // second-resolution timestamp differs from this one.
                Thread.Sleep(5000);

                short[] testconnect = new short[2];
                Thread.Sleep(2000);
                // Reading register 0 only checks communication, and the value read is ignored.
                if (!SerialComm.ReadRegister(1, 0, 1, ref testconnect, ServoComPort))
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "与伺服通讯失败！");
                    Invoke(new DelegateClickButton(ClickStopButton));
                }

                // Zeroing every TorqueParameter register means each run starts with all harmonic
                // compensation off, whatever the previous run left.
                foreach (string key in CycleTestParameter.Keys)
                {
                    if (!SerialComm.WriteSingleRegister(1, CycleTestParameter[key].Address, 0, ServoComPort))
                    {
                        Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, key + "复位失败！");
                        Invoke(new DelegateClickButton(ClickStopButton));
                    }
                }

                OscilloscopeInit();

                // The label shows the 300 rpm test speed, the sample period LeastUnit × SampleTime
                // in ms and the 500 samples kept by the trim in FFTTest and RunTest.
                Invoke(new DelegateRefreshLabel(RefreshLabel), labTirggerValue, Convert.ToString("测试转速:") + 300 + "rpm 采样时间:" + LeastUnit * SampleTime + "ms 采样个数:500");
                Invoke(new DelegateClearResult(ClearResult));
                // Builds 73 rows for angles 0 to 360 with the angle in column 0. CycleController
                // later fills columns 1 to 6 at row t / 5.
                for (int t = 0; t < 361; t += AnglePerCycle)
                {
                    Invoke(new DelegateAddRow(AddRow));
                    Invoke(new DelegateEditCell(EditCell), t / AnglePerCycle, 0, t);
                }

                Directory.CreateDirectory(Application.StartupPath + "/Result/转矩脉动/" + ServoModel + "-" + MotorModel + "/" + CreateFileTime);

                // Order matters. FFTTest sets each slot's amplitude in CycleTestParameter,
                // CycleController sweeps phases with those amplitudes and fills AngleResluts, and
                // WriteExcel reports both.
                FFTTest();

                CycleController();

                WriteExcel();
            }

            IsFinish = true;
            Invoke(new DelegateClickButton(ClickStopButton));
        }

        /// <summary>
        /// Writes the capture setup: trigger off, trigger channel 0, trigger mode from Trun (1
        /// forward, 0 reverse), trigger value 5000, trigger time 1 and SampleTime. It routes the
        /// angle to the 指令 channel, the torque current command to the 实际 channel and the actual
        /// speed to the third. This fixes what the three lists returned by TriggerModule contain.
        /// </summary>
        private void OscilloscopeInit()
        {

            if (!SerialComm.WriteSingleRegister(1, TestDictionary["开始触发"], 0, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发复位失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发通道"], 0, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发通道设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            int Trigmode = Trun ? 1 : 0;
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发方式"], Trigmode, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发方式设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发值"], 5000, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发值设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发时间"], 1, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发时间设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["采样时间"], SampleTime, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "采样时间设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["指令通道设置"], int.Parse(ChannelDictionary["角度"]), ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "第一通道设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["实际通道设置"], int.Parse(ChannelDictionary["转矩电流指令"]), ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "第二通道设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["第三通道设置"], int.Parse(ChannelDictionary["实际速度"]), ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "第三通道设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
        }

        /// <summary>
        /// Runs the motor at 300 for one capture and stops it. It trims the samples to start at the
        /// angle wrap and keeps at most 500. It saves the raw and FFT CSV files, then scans the FFT
        /// to set the amplitude of each of the six compensation slots.
        /// </summary>
        private void FFTTest()
        {
            // Bin Value of an N-point FFT lies at Value × fs / N Hz, where fs = 1 / (LeastUnit ×
            // SampleTime × 0.001). Once that reaches SetValue, it stores (int)Amplitude[Value] ×
            // 20 / N as the slot's ConstValue and returns the next target; otherwise it returns
            // SetValue so the scan keeps looking. Example: fs 2000 Hz and N 500 give 4 Hz bins, so
            // 25 Hz first matches bin 7 (28 Hz), and a magnitude of 12500 stores 12500 × 20 / 500
            // = 500.
            int CalculateAmplitude(int Value, int SetValue, int TargetValue, string key)
            {
                if ((Value * (1 / (LeastUnit * SampleTime * 0.001))) / Amplitude.Count >= SetValue)
                {
                    ParameterValue CopyValue = new ParameterValue();
                    CopyValue = CycleTestParameter[key];
                    // The cast applies to the magnitude before the integer multiply and divide.
                    // For a sinusoid of amplitude A centred on a bin, the unscaled magnitude is
                    // about A × N / 2, so this stores about 10 × A. WriteExcel divides it by 10
                    // again.
                    CopyValue.ConstValue = (int)Amplitude[Value] * 20 / Amplitude.Count;
                    // The changed value is stored back under the same key so later readers see the
                    // new ConstValue.
                    CycleTestParameter[key] = CopyValue;
                    return TargetValue;
                }
                else
                {
                    return SetValue;
                }
            }

            // Register 2136 is set to 300, the rpm shown on the label. The 2 s sleep lets the
            // speed settle before the capture is triggered.
            if (!SerialComm.WriteSingleRegister(1, 2136, 300, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "速度指令设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            Thread.Sleep(2000);

            // An empty ParameterValue is passed, so TriggerModule makes no extra write before or
            // after the trigger if its Name is null.
            if (!TriggerModule(new ParameterValue(), ref Angle, ref TorqueCurrent, ref Speed))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "FFT波形数据读取失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            // The motor is stopped right after the capture is read, and the next 2 s sleep lets it
            // come to rest before the next command.
            if (!SerialComm.WriteSingleRegister(1, 2136, 0, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "速度停止失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            Thread.Sleep(2000);

            // Skips leading samples until the angle wraps: forward runs drop samples above 1000
            // and reverse runs drop samples below 9000, so the kept data starts just after a wrap.
            // If no sample qualifies, the index runs past the end and the catch reports it. offset
            // then equals Count, so RemoveRange empties the lists.
            int offset = 0;
            try
            {
                if (Trun)
                {
                    while (Angle[offset] > 1000) offset++;
                }
                else
                {
                    while (Angle[offset] < 9000) offset++;
                }
            }
            catch
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "FFT数据测量有误！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            // All three lists are trimmed the same way, so index i still refers to one sample time
            // in each.
            Angle.RemoveRange(0, offset);
            TorqueCurrent.RemoveRange(0, offset);
            Speed.RemoveRange(0, offset);

            if (TorqueCurrent.Count < 100)
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "FFT数据点过少！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            // Keeps the first 500 samples, so the FFT length N is between 100 and 500 when the
            // count check passes.
            if (TorqueCurrent.Count > 500)
            {
                Angle.RemoveRange(500, Angle.Count - 500);
                TorqueCurrent.RemoveRange(500, TorqueCurrent.Count - 500);
                Speed.RemoveRange(500, Speed.Count - 500);
            }

            // Ten header lines come before the data: time, servo-motor pair, 1, the 数据点总数 count,
            // the sample period, the direction flag, the trigger value 5000, 1, 0 and the column
            // names. btnResultImport_Click skips exactly these ten lines when it reads the file
            // back.
            List<string> Output = new List<string>();

            Output.Add(DateTime.Now.ToString());
            Output.Add(ServoModel + '-' + MotorModel);
            Output.Add("1");
            Output.Add(TestDictionary["数据点总数"].ToString());
            Output.Add((SampleTime * LeastUnit).ToString());
            Output.Add(Trun ? "1" : "0");

            Output.Add("5000");

            Output.Add("1");
            Output.Add("0");
            Output.Add("角度,转矩电流指令,实际速度");
            
            for (int i = 0; i < Angle.Count; i++)
            {
                Output.Add(Angle[i] + "," + TorqueCurrent[i] + "," + Speed[i]);
            }
            // Encoding.Default is the system ANSI code page, and the Chinese column names are
            // written in it.
            File.WriteAllLines("Result/转矩脉动/" + ServoModel + "-" + MotorModel + "/" + CreateFileTime + "/FFTOriginalData.csv", Output, Encoding.Default);

            // The torque current samples become real-only complex values. FourierOptions.Matlab
            // applies no scaling on the forward transform, so magnitudes grow with N.
            Complex32[] FFTValue = new Complex32[TorqueCurrent.Count];
            for (int i = 0; i < TorqueCurrent.Count; i++)
            {
                FFTValue[i] = new Complex32(TorqueCurrent[i], 0);
            }
            Fourier.Forward(FFTValue, FourierOptions.Matlab);
            for (int i = 0; i < FFTValue.Count(); i++)
            {
                Amplitude.Add(Complex32.Abs(FFTValue[i]));
                // Phase is converted to degrees, in the range -180 to 180.
                Phase.Add(Math.Atan2(FFTValue[i].Imaginary, FFTValue[i].Real) * 180 / Math.PI);
            }


           
            Output.Clear();

            Output.Add(DateTime.Now.ToString());
            Output.Add(ServoModel + '-' + MotorModel);
            Output.Add("1");
            Output.Add(TestDictionary["数据点总数"].ToString());
            // This header has the same layout as the raw file's, except that the fifth line holds
            // 1 instead of the sample period.
            Output.Add("1");
            Output.Add(Trun ? "1" : "0");

            Output.Add("5000");

            Output.Add("1");
            Output.Add("0");
            Output.Add("幅值,相位");
            for (int i = 0; i < Amplitude.Count; i++)
            {
                Output.Add(Amplitude[i] + "," + Phase[i]);
            }
            File.WriteAllLines("Result/转矩脉动/" + ServoModel + "-" + MotorModel + "/" + CreateFileTime + "/FFTCalculateData.csv", Output, Encoding.Default);

            // tempValue is the next target frequency in Hz. The switch runs once per i, so each
            // bin moves at most one target; the six slots get increasing bins, and the loop ends
            // once the 150 Hz slot is set. Slots not reached before the bins run out keep their
            // earlier ConstValue.
            int tempValue = 25;
            for (int i = 0; i < Amplitude.Count; i++)
            {
                switch (tempValue)
                {
                    case 25:
                        tempValue = CalculateAmplitude(i, tempValue, 50, "第1补偿分频幅值");
                        break;
                    case 50:
                        tempValue = CalculateAmplitude(i, tempValue, 75, "第2补偿分频幅值");
                        break;
                    case 75:
                        tempValue = CalculateAmplitude(i, tempValue, 100, "第3补偿分频幅值");
                        break;
                    case 100:
                        tempValue = CalculateAmplitude(i, tempValue, 125, "第4补偿分频幅值");
                        break;
                    case 125:
                        tempValue = CalculateAmplitude(i, tempValue, 150, "第5补偿分频幅值");
                        break;
                    case 150:
                        tempValue = CalculateAmplitude(i, tempValue, 175, "第6补偿分频幅值");
                        break;
                }
                if (tempValue == 175) break;
            }
        }

        /// <summary>
        /// Handles only slots whose amplitude is large enough. For each one it writes the amplitude
        /// register, then sweeps the phase register from 0 to 360 in 5-degree steps, running
        /// RunTest at each step and showing the variance in column t + 1. The lowest-variance phase
        /// is stored and written back, so the slot stays compensated while later slots are swept.
        /// </summary>
        private void CycleController()
        {
            for (int t = 0; t < 6; t++)
            {
                AngleResluts.Add(new Dictionary<int, AngleReslut>());

                // ConstValue × N / 20 undoes the scaling in CalculateAmplitude and recovers the
                // FFT magnitude, e.g. 500 × 500 / 20 = 12500. Slots at or below 250 are neither
                // written nor swept, and their AngleResluts dictionary stays empty.
                if (CycleTestParameter["第" + (t + 1) + "补偿分频幅值"].ConstValue * Amplitude.Count / 20 > 250)
                {
                    if (!SerialComm.WriteSingleRegister(1, CycleTestParameter["第" + (t + 1) + "补偿分频幅值"].Address, CycleTestParameter["第" + (t + 1) + "补偿分频幅值"].ConstValue, ServoComPort))
                    {
                        Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "第" + (t + 1) + "补偿分频幅值设置失败！");
                        Invoke(new DelegateClickButton(ClickStopButton));
                    }
                    List<double> FindMin = new List<double>();
                    for (int i = 0; i < 361; i += AnglePerCycle)
                    {
                        if (!SerialComm.WriteSingleRegister(1, CycleTestParameter["第" + (t + 1) + "补偿分频相位"].Address, i, ServoComPort))
                        {
                            Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "第" + (t + 1) + "补偿分频相位设置失败！");
                            Invoke(new DelegateClickButton(ClickStopButton));
                        }

                        // Keys are phase degrees, so WriteExcel and SpeedData lookups use i ×
                        // AnglePerCycle.
                        AngleResluts[t].Add(i, RunTest());
                        FindMin.Add(AngleResluts[t][i].Variance);
                        Invoke(new DelegateEditCell(EditCell), i / AnglePerCycle, t + 1, AngleResluts[t][i].Variance);
                    }

                    ParameterValue Copy = CycleTestParameter["第" + (t + 1) + "补偿分频相位"];
                    // FindIndex returns the first index holding the minimum, so ties go to the
                    // smallest phase. Index 14, for example, gives 14 × 5 = 70 degrees.
                    Copy.ConstValue = FindMin.FindIndex(t1 => t1 == FindMin.Min()) * AnglePerCycle;
                    CycleTestParameter["第" + (t + 1) + "补偿分频相位"] = Copy;
                    if (!SerialComm.WriteSingleRegister(1, CycleTestParameter["第" + (t + 1) + "补偿分频相位"].Address, FindMin.FindIndex(t1 => t1 == FindMin.Min()) * AnglePerCycle, ServoComPort))
                    {
                        Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "第" + (t + 1) + "补偿分频相位设置失败！");
                        Invoke(new DelegateClickButton(ClickStopButton));
                    }
                }
            }
        }

        /// <summary>
        /// Makes the same 300-speed capture and trim as FFTTest, into local lists that hide the
        /// fields of the same names. It returns the trimmed torque and speed samples, the FFT
        /// magnitudes of the torque current and the variance of the speed samples. CycleController
        /// scores each phase setting by that variance.
        /// </summary>
        private AngleReslut RunTest()
        {
            List<short> Angle = new List<short>();
            List<short> TorqueCurrent = new List<short>();
            List<short> SpeedValue = new List<short>();

            if (!SerialComm.WriteSingleRegister(1, 2136, 300, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "速度指令设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            Thread.Sleep(2000);

            if (!TriggerModule(new ParameterValue(), ref Angle, ref TorqueCurrent, ref SpeedValue))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "FFT波形数据读取失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (!SerialComm.WriteSingleRegister(1, 2136, 0, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "速度停止失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            Thread.Sleep(2000);

            List<double> FFTResult = new List<double>();

            int offset = 0;
            try
            {
                if (Trun)
                {
                    while (Angle[offset] > 1000) offset++;
                }
                else
                {
                    while (Angle[offset] < 9000) offset++;
                }
            }
            catch
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "FFT数据测量有误！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            Angle.RemoveRange(0, offset);
            TorqueCurrent.RemoveRange(0, offset);
            SpeedValue.RemoveRange(0, offset);

            if (TorqueCurrent.Count < 100)
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "FFT数据点过少！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (TorqueCurrent.Count > 500)
            {
                Angle.RemoveRange(500, Angle.Count - 500);
                TorqueCurrent.RemoveRange(500, TorqueCurrent.Count - 500);
                SpeedValue.RemoveRange(500, SpeedValue.Count - 500);
            }


            Complex32[] FFTValue = new Complex32[TorqueCurrent.Count];
            for (int i = 0; i < TorqueCurrent.Count; i++)
            {
                FFTValue[i] = new Complex32(TorqueCurrent[i], 0);
            }
            Fourier.Forward(FFTValue, FourierOptions.Matlab);
            for (int i = 0; i < FFTValue.Count(); i++)
            {
                FFTResult.Add(Complex32.Abs(FFTValue[i]));
            }
            // MathNet's Statistics.Variance gives the sample variance (N - 1 denominator), and a
            // steadier speed gives a smaller value.
            List<double> Speeds = SpeedValue.Select(t => (double)t).ToList();

            return new AngleReslut()
            {
                Variance = Statistics.Variance(Speeds),
                Speed = SpeedValue,
                Torque = TorqueCurrent,
                FFTResult = FFTResult
            };
        }

        /// <summary>
        /// Writes two workbooks into the run folder. VarianceData.xlsx holds the model info, the
        /// six amplitudes (ConstValue / 10), the six phases and the 73-row variance table.
        /// SpeedData.xlsx puts every sweep step's torque, FFT and speed samples side by side.
        /// </summary>
        private void WriteExcel()
        {
            DataTable Write = new DataTable();
            // Twenty columns cover the widest rows, the 12 cells of the amplitude and phase rows.
            // DataTable.Rows.Add leaves the remaining columns empty.
            for (int i = 0; i < 20; i++)
            {
                Write.Columns.Add();
            }

            //实例信息
            Write.Rows.Add("时间:", DateTime.Now.ToString(), "电机型号:", MotorModel, "伺服型号:", ServoModel);
            Write.Rows.Add("");

            Write.Rows.Add("第1补偿分频幅值(25Hz)", (CycleTestParameter["第1补偿分频幅值"].ConstValue / 10.0).ToString(), "第2补偿分频幅值(50Hz)", (CycleTestParameter["第2补偿分频幅值"].ConstValue / 10.0).ToString(), "第3补偿分频幅值(75Hz)", (CycleTestParameter["第3补偿分频幅值"].ConstValue / 10.0).ToString(), "第4补偿分频幅值(100Hz)", (CycleTestParameter["第4补偿分频幅值"].ConstValue / 10.0).ToString(), "第5补偿分频幅值(125Hz)", (CycleTestParameter["第5补偿分频幅值"].ConstValue / 10.0).ToString(), "第6补偿分频幅值(150Hz)", (CycleTestParameter["第6补偿分频幅值"].ConstValue / 10.0).ToString());
            Write.Rows.Add("");

            Write.Rows.Add("第1补偿分频相位(25Hz)", CycleTestParameter["第1补偿分频相位"].ConstValue.ToString(), "第2补偿分频相位(50Hz)", CycleTestParameter["第2补偿分频相位"].ConstValue.ToString(), "第3补偿分频相位(75Hz)", CycleTestParameter["第3补偿分频相位"].ConstValue.ToString(), "第4补偿分频相位(100Hz)", CycleTestParameter["第4补偿分频相位"].ConstValue.ToString(), "第5补偿分频相位(125Hz)", CycleTestParameter["第5补偿分频相位"].ConstValue.ToString(), "第6补偿分频相位(150Hz)", CycleTestParameter["第6补偿分频相位"].ConstValue.ToString());
            Write.Rows.Add("");

            Write.Rows.Add("角度", "25Hz方差", "50Hz方差", "75Hz方差", "100Hz方差", "125Hz方差", "150Hz方差");
            // Writes 360 / 5 + 1 = 73 rows, one per swept phase. A slot that was not swept has no
            // such key, so the lookup throws and the catch leaves the cell empty.
            for (int i = 0; i < 360 / AnglePerCycle + 1; i++)
            {
                string Harmonic1Variance = "";
                try
                {
                    Harmonic1Variance = AngleResluts[0][i * AnglePerCycle].Variance.ToString();
                }
                catch
                {

                }

                string Harmonic2Variance = "";
                try
                {
                    Harmonic2Variance = AngleResluts[1][i * AnglePerCycle].Variance.ToString();
                }
                catch
                {

                }

                string Harmonic3Variance = "";
                try
                {
                    Harmonic3Variance = AngleResluts[2][i * AnglePerCycle].Variance.ToString();
                }
                catch
                {

                }

                string Harmonic4Variance = "";
                try
                {
                    Harmonic4Variance = AngleResluts[3][i * AnglePerCycle].Variance.ToString();
                }
                catch
                {

                }

                string Harmonic5Variance = "";
                try
                {
                    Harmonic5Variance = AngleResluts[4][i * AnglePerCycle].Variance.ToString();
                }
                catch
                {

                }

                string Harmonic6Variance = "";
                try
                {
                    Harmonic6Variance = AngleResluts[5][i * AnglePerCycle].Variance.ToString();
                }
                catch
                {

                }

                Write.Rows.Add((i * AnglePerCycle).ToString(), Harmonic1Variance, Harmonic2Variance, Harmonic3Variance, Harmonic4Variance, Harmonic5Variance, Harmonic6Variance);
            }

            // Each workbook is opened, filled with one AddRangeData call and closed before the
            // next one reuses the same ExcelIO instance.
            ExcelIO.Initialization(Application.StartupPath + "/Result/转矩脉动/" + ServoModel + "-" + MotorModel + "/" + CreateFileTime + "/VarianceData.xlsx");
            if (!ExcelIO.FindSheet("Sheet1"))
            {
                ExcelIO.BuildSheet("Sheet1");
            }
            ExcelIO.AddRangeData(Write);
            ExcelIO.Close();



            // Clear removes only the rows. The 20 columns stay and 2160 / 5 × 3 + 200 = 1496 more
            // are added, 1516 in all, which covers the 6 × 73 × 3 = 1314 header cells.
            Write.Clear();
            for (int i = 0; i < 2160 / AnglePerCycle * 3 + 200; i++)
            {
                Write.Columns.Add();
            }

            List<string> HeaderCells = new List<string>();

            // Columns are ordered by slot, then phase, then the three series (torque, FFT, speed),
            // and each data row below follows the same order.
            for (int x = 0; x < 6; x++)
            {
                for (int i = 0; i < 361; i += AnglePerCycle)
                {
                    HeaderCells.Add("频率:" + (x + 1) * 25 + "角度:" + i + "转矩");
                    HeaderCells.Add("频率:" + (x + 1) * 25 + "角度:" + i + "FFT");
                    HeaderCells.Add("频率:" + (x + 1) * 25 + "角度:" + i + "速度");
                }
            }
            Write.Rows.Add(HeaderCells.ToArray());


            // The row count comes from phase 0 of the first harmonic that was actually swept. If
            // no harmonic was swept, FirstSwept equals Count and no data row is written.
            int FirstSwept = 0;
            for (; FirstSwept < AngleResluts.Count; FirstSwept++)
            {
                if (AngleResluts[FirstSwept].Count > 0) break;
            }
            for (int x = 0; FirstSwept < AngleResluts.Count && x < Math.Max(Math.Max(AngleResluts[FirstSwept][0].Speed.Count, AngleResluts[FirstSwept][0].FFTResult.Count), AngleResluts[FirstSwept][0].Torque.Count); x++)
            {
                List<string> RowCells = new List<string>();
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 361; j += AnglePerCycle)
                    {

                        // Row x holds sample x of every series. A missing slot, phase or sample
                        // index makes the catch write an empty cell, so series of different
                        // lengths fit in one table.
                        try
                        {
                            RowCells.Add(AngleResluts[i][j].Torque[x].ToString());
                        }
                        catch
                        {
                            RowCells.Add("");
                        }
                        try
                        {
                            RowCells.Add(AngleResluts[i][j].FFTResult[x].ToString());
                        }
                        catch
                        {
                            RowCells.Add("");
                        }
                        try
                        {
                            RowCells.Add(AngleResluts[i][j].Speed[x].ToString());
                        }
                        catch
                        {
                            RowCells.Add("");
                        }
                    }
                }
                Write.Rows.Add(RowCells.ToArray());
            }
            ExcelIO.Initialization(Application.StartupPath + "/Result/转矩脉动/" + ServoModel + "-" + MotorModel + "/" + CreateFileTime + "/SpeedData.xlsx");
            if (!ExcelIO.FindSheet("Sheet1"))
            {
                ExcelIO.BuildSheet("Sheet1");
            }
            ExcelIO.AddRangeData(Write);
            ExcelIO.Close();
        }




        /// <summary>
        /// Reloads a saved run folder. The variance table from VarianceData.xlsx goes into the
        /// grid, and the raw samples and the FFT magnitude and phase from the two CSV files go into
        /// the public lists. Both CSV files are parsed after their ten header lines.
        /// </summary>
        private void btnResultImport_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowser = new FolderBrowserDialog();
            FolderBrowser.ShowNewFolderButton = false;
            FolderBrowser.RootFolder = System.Environment.SpecialFolder.Desktop;
            if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (File.Exists(FolderBrowser.SelectedPath + "/VarianceData.xlsx"))
                {
                    ExcelIO.Initialization(FolderBrowser.SelectedPath + "/VarianceData.xlsx");
                    if (!ExcelIO.FindSheet("Sheet1"))
                    {
                        MessageBox.Show("选定的文件夹内无要求的数据文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    object[,] ExcelResult = ExcelIO.ReadRangeData();
                    ExcelIO.Close();


                    Invoke(new DelegateClearResult(ClearResult));
                    for (int t = 0; t < 361; t += AnglePerCycle)
                    {
                        Invoke(new DelegateAddRow(AddRow));
                        Invoke(new DelegateEditCell(EditCell), t / AnglePerCycle, 0, t);
                    }
                    try
                    {
                        // The array is 1-based [row, column]; the variance table starts at row 8,
                        // after the 7 rows that WriteExcel writes before it, and column 1 holds the angle.
                        // The sheet is wider (12 cells in the amplitude and phase rows) than the grid.
                        for (int i = 8; i <= ExcelResult.GetLength(0); i++)
                        {
                            for (int j = 2; j <= dgvResult.ColumnCount; j++)
                            {
                                Invoke(new DelegateEditCell(EditCell), i - 8, j - 1, ExcelResult[i, j]);
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show("结果文件数据错误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }



                    Angle.Clear();
                    TorqueCurrent.Clear();
                    Speed.Clear();
                    // Lines are split on '\n' only. The '\r' that WriteAllLines leaves at each
                    // line end counts as trailing whitespace, which short.Parse and double.Parse
                    // accept with their default styles.
                    string[] strLine = File.ReadAllText(FolderBrowser.SelectedPath + "/FFTOriginalData.csv").Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 10; i < strLine.Count(); i++)
                    {
                        Angle.Add(short.Parse(strLine[i].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)[0]));
                        TorqueCurrent.Add(short.Parse(strLine[i].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)[1]));
                        Speed.Add(short.Parse(strLine[i].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)[2]));
                    }

                    Amplitude.Clear();
                    Phase.Clear();
                    strLine = File.ReadAllText(FolderBrowser.SelectedPath + "/FFTCalculateData.csv").Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 10; i < strLine.Count(); i++)
                    {
                        Amplitude.Add(double.Parse(strLine[i].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)[0]));
                        Phase.Add(double.Parse(strLine[i].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)[1]));
                    }
                }
                else
                {
                    MessageBox.Show("选定的文件夹内无要求的数据文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// These helpers are the Invoke targets for the worker threads, because the controls may
        /// only be changed on the UI thread.
        /// </summary>
        private void RefreshLabel(Label label, string Text)
        {
            label.Text = Text;
        }

        /// <summary>
        /// Works like a user click, so it stops a test only while ButtonFlag is true. Called while
        /// stopped, it would take the start branch.
        /// </summary>
        private void ClickStopButton()
        {
            btnSwitch.PerformClick();
        }

        private void ClearResult()
        {
            dgvResult.Rows.Clear();
        }

        private void AddRow()
        {
            dgvResult.Rows.Add();
        }

        /// <summary>
        /// Row must be below the grid's row count and Cell below 7. Callers pass t / 5 for angles
        /// up to 360, which gives rows 0 to 72.
        /// </summary>
        private void EditCell(int Row, int Cell, double Value)
        {
            dgvResult.Rows[Row].Cells[Cell].Value = Value;
        }

        /// <summary>
        /// Opens the latest run folder through the shell, using the current combo texts and
        /// CreateFileTime. CreateFileTime stays empty until a test has run.
        /// </summary>
        private void btnOpenResult_Click(object sender, EventArgs e)
        {
            Process Process = new Process();//创建进程对象    
            Process.StartInfo.FileName = "Result/转矩脉动/" + cmbServoModel.Text.ToString() + "-" + cmbMotorModel.Text.ToString() + "/" + CreateFileTime; //文件路径
            Process.Start();
        }

        /// <summary>
        /// Seven columns at 14.25% each fill 99.75% of the grid width.
        /// </summary>
        private void dgvResult_Resize(object sender, EventArgs e)
        {
            int wid = dgvResult.Size.Width;
            dgvResult.Columns[0].Width = (int)(wid * 0.1425);
            dgvResult.Columns[1].Width = (int)(wid * 0.1425);
            dgvResult.Columns[2].Width = (int)(wid * 0.1425);
            dgvResult.Columns[3].Width = (int)(wid * 0.1425);
            dgvResult.Columns[4].Width = (int)(wid * 0.1425);
            dgvResult.Columns[5].Width = (int)(wid * 0.1425);
            dgvResult.Columns[6].Width = (int)(wid * 0.1425);
        }

        private void Volatge_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                TestThread.Abort();
                RefreshThread.Abort();
                // The speed is zeroed before the port is closed. Any failure from these calls is
                // swallowed so that the form can still close.
                SerialComm.WriteSingleRegister(1, 2136, 0, ServoComPort);
                ServoComPort.Close();
            }
            catch
            {

            }
        }

        private void btnResultData_Click(object sender, EventArgs e)
        {
            if (Amplitude.Count > 0 && Phase.Count > 0 && TorqueCurrent.Count > 0)
            {
                
            }
        }

        #endregion


        #region 读取数据方法

        /// <summary>
        /// Makes one oscilloscope capture and appends it to the three lists, as OscilloscopeInit
        /// routed the channels: angle to CommandData, torque current command to ActuallyData and
        /// speed to SpeedData. The lists are appended to, not cleared, so callers pass empty lists.
        /// If any frame read fails, it turns the trigger off and returns false.
        /// </summary>
        private bool TriggerModule(ParameterValue parameter, ref List<short> CommandData, ref List<short> ActuallyData, ref List<short> SpeedData)
        {
            if (parameter.Name != null)
            {
                if (!SerialComm.WriteSingleRegister(1, parameter.Address, parameter.ConstValue, ServoComPort))
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "准备时" + parameter.Name + "设置失败！");
                    Invoke(new DelegateClickButton(ClickStopButton));
                }
            }
            // Sequence: optional ConstValue write, 100 ms pause, trigger armed, waiter thread
            // started, 2 s pause, optional InitialValue write, then a wait for the ready register
            // to clear.
            Thread.Sleep(100);
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["开始触发"], 1, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "开始触发失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            IsFinding = true;
            GetResultThread = new Thread(GetResult);
            GetResultThread.IsBackground = true;
            GetResultThread.Start();

            Thread.Sleep(2000);

            if (parameter.Name != null)
            {
                if (!SerialComm.WriteSingleRegister(1, parameter.Address, parameter.InitialValue, ServoComPort))
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "测试时" + parameter.Name + "设置失败！");
                    Invoke(new DelegateClickButton(ClickStopButton));
                }
            }

            // Busy-waits in 1 ms steps, with no timeout, until GetResult sees the ready register
            // read 0.
            while (IsFinding)
            {
                Thread.Sleep(1);
            }
            GetResultThread.Abort();
            // The frame count is 数据点总数 / 每帧数据点 with integer division, so leftover points are not
            // read. Frame i starts at each channel's data base address plus i × 120, whatever the
            // frame size.
            for (int i = 0; i < TestDictionary["数据点总数"] / TestDictionary["每帧数据点"]; i++)
            {
                short[] GetBuffer = new short[TestDictionary["每帧数据点"]];
                bool CommandResult = SerialComm.ReadRegister(1, TestDictionary["指令通道数据"] + i * 120, TestDictionary["每帧数据点"], ref GetBuffer, ServoComPort);
                // GetBuffer is reused for all three reads, and ToList copies its contents before
                // the next read overwrites it.
                CommandData.AddRange(GetBuffer.ToList());
                bool ActuallyResult = SerialComm.ReadRegister(1, TestDictionary["实际通道数据"] + i * 120, TestDictionary["每帧数据点"], ref GetBuffer, ServoComPort);
                ActuallyData.AddRange(GetBuffer.ToList());
                bool SpeedResult = SerialComm.ReadRegister(1, TestDictionary["第三通道数据"] + i * 120, TestDictionary["每帧数据点"], ref GetBuffer, ServoComPort);
                SpeedData.AddRange(GetBuffer.ToList());
                // All three reads run before this check, and their data is appended even when one
                // of them fails.
                if ((!CommandResult) | (!ActuallyResult) | (!SpeedResult))
                {
                    if (!SerialComm.WriteSingleRegister(1, TestDictionary["开始触发"], 0, ServoComPort))
                    {
                        Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "停止触发失败！");
                        Invoke(new DelegateClickButton(ClickStopButton));
                    }
                    return false;
                }
            }
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["开始触发"], 0, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "停止触发失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }
            return true;
        }

        /// <summary>
        /// Polls the 数据准备 register every 50 ms and clears IsFinding when a read succeeds with value
        /// 0. Failed reads keep it polling.
        /// </summary>
        private void GetResult()
        {
            short[] ReadReady = new short[2];
            while (IsFinding)
            {
                if (SerialComm.ReadRegister(1, TestDictionary["数据准备"], 1, ref ReadReady, ServoComPort) && ReadReady[0] == 0) IsFinding = false;
                Thread.Sleep(50);
            }
        }

        #endregion


        #region 委托

        private delegate void DelegateAddComboxItem(int Item);

        private delegate void DelegateAddResult(int Item, int Row, bool IsVd);

        private delegate void DelegateAddRow();

        public delegate void DelegateAddSeries(VolatgeResult AddData);

        private delegate void DelegateClearResult();

        private delegate void DelegateClickButton();

        private delegate void DelegateEditCell(int Row, int Cell, double Value);

        private delegate void DelegateRefreshLabel(Label label, string Text);

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private Label labServoModel;
        private ComboBox cmbServoModel;
        private Button btnSwitch;
        private DataGridView dgvResult;
        private Button btnResultImport;
        private Label labStatus;
        private Label labSoftwareErrMessage;
        private Button btnOpenResult;
        private ComboBox cmbMotorModel;
        private Label labMotorModel;
        private Button btnResultData;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column12;
        private Label labTirggerValue;

        /// <summary>
        /// The grid has the angle column plus six read-only variance columns for 25 to 150 Hz.
        /// radioButton1 starts checked, so tests default to forward, btnOpenResult starts disabled
        /// and btnResultData is hidden. The Load and FormClosing handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.labServoModel = new System.Windows.Forms.Label();
            this.cmbServoModel = new System.Windows.Forms.ComboBox();
            this.btnSwitch = new System.Windows.Forms.Button();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnResultImport = new System.Windows.Forms.Button();
            this.labStatus = new System.Windows.Forms.Label();
            this.labSoftwareErrMessage = new System.Windows.Forms.Label();
            this.btnOpenResult = new System.Windows.Forms.Button();
            this.cmbMotorModel = new System.Windows.Forms.ComboBox();
            this.labMotorModel = new System.Windows.Forms.Label();
            this.btnResultData = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labTirggerValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // labServoModel
            // 
            this.labServoModel.AutoSize = true;
            this.labServoModel.Location = new System.Drawing.Point(12, 17);
            this.labServoModel.Name = "labServoModel";
            this.labServoModel.Size = new System.Drawing.Size(107, 12);
            this.labServoModel.TabIndex = 9;
            this.labServoModel.Text = "伺服型号类型选择:";
            // 
            // cmbServoModel
            // 
            this.cmbServoModel.FormattingEnabled = true;
            this.cmbServoModel.Location = new System.Drawing.Point(125, 14);
            this.cmbServoModel.Name = "cmbServoModel";
            this.cmbServoModel.Size = new System.Drawing.Size(263, 20);
            this.cmbServoModel.TabIndex = 7;
            // 
            // btnSwitch
            // 
            this.btnSwitch.Location = new System.Drawing.Point(783, 12);
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(120, 23);
            this.btnSwitch.TabIndex = 6;
            this.btnSwitch.Text = "开始";
            this.btnSwitch.UseVisualStyleBackColor = true;
            this.btnSwitch.Click += new System.EventHandler(this.btnSwitch_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResult.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column6,
            this.Column8,
            this.Column10,
            this.Column12});
            this.dgvResult.Location = new System.Drawing.Point(12, 70);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Size = new System.Drawing.Size(1145, 402);
            this.dgvResult.TabIndex = 12;
            this.dgvResult.Resize += new System.EventHandler(this.dgvResult_Resize);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "角度";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "25Hz方差";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "50Hz方差";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "75Hz方差";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "100Hz方差";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "125Hz方差";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "150Hz方差";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // btnResultImport
            // 
            this.btnResultImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResultImport.Location = new System.Drawing.Point(1066, 41);
            this.btnResultImport.Name = "btnResultImport";
            this.btnResultImport.Size = new System.Drawing.Size(91, 23);
            this.btnResultImport.TabIndex = 14;
            this.btnResultImport.Text = "结果导入";
            this.btnResultImport.UseVisualStyleBackColor = true;
            this.btnResultImport.Click += new System.EventHandler(this.btnResultImport_Click);
            // 
            // labStatus
            // 
            this.labStatus.AutoSize = true;
            this.labStatus.Location = new System.Drawing.Point(918, 17);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(0, 12);
            this.labStatus.TabIndex = 9;
            // 
            // labSoftwareErrMessage
            // 
            this.labSoftwareErrMessage.AutoSize = true;
            this.labSoftwareErrMessage.Location = new System.Drawing.Point(1030, 17);
            this.labSoftwareErrMessage.Name = "labSoftwareErrMessage";
            this.labSoftwareErrMessage.Size = new System.Drawing.Size(0, 12);
            this.labSoftwareErrMessage.TabIndex = 9;
            // 
            // btnOpenResult
            // 
            this.btnOpenResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenResult.Enabled = false;
            this.btnOpenResult.Location = new System.Drawing.Point(969, 41);
            this.btnOpenResult.Name = "btnOpenResult";
            this.btnOpenResult.Size = new System.Drawing.Size(91, 23);
            this.btnOpenResult.TabIndex = 14;
            this.btnOpenResult.Text = "打开结果报告";
            this.btnOpenResult.UseVisualStyleBackColor = true;
            this.btnOpenResult.Click += new System.EventHandler(this.btnOpenResult_Click);
            // 
            // cmbMotorModel
            // 
            this.cmbMotorModel.FormattingEnabled = true;
            this.cmbMotorModel.Location = new System.Drawing.Point(507, 14);
            this.cmbMotorModel.Name = "cmbMotorModel";
            this.cmbMotorModel.Size = new System.Drawing.Size(263, 20);
            this.cmbMotorModel.TabIndex = 7;
            // 
            // labMotorModel
            // 
            this.labMotorModel.AutoSize = true;
            this.labMotorModel.Location = new System.Drawing.Point(394, 17);
            this.labMotorModel.Name = "labMotorModel";
            this.labMotorModel.Size = new System.Drawing.Size(107, 12);
            this.labMotorModel.TabIndex = 9;
            this.labMotorModel.Text = "电机型号类型选择:";
            // 
            // btnResultData
            // 
            this.btnResultData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResultData.Location = new System.Drawing.Point(872, 41);
            this.btnResultData.Name = "btnResultData";
            this.btnResultData.Size = new System.Drawing.Size(91, 23);
            this.btnResultData.TabIndex = 14;
            this.btnResultData.Text = "FFT结果图表";
            this.btnResultData.UseVisualStyleBackColor = true;
            this.btnResultData.Visible = false;
            this.btnResultData.Click += new System.EventHandler(this.btnResultData_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 43);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 16);
            this.radioButton1.TabIndex = 15;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "正转测试";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(89, 43);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(71, 16);
            this.radioButton2.TabIndex = 15;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "反转测试";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // labTirggerValue
            // 
            this.labTirggerValue.AutoSize = true;
            this.labTirggerValue.Location = new System.Drawing.Point(394, 43);
            this.labTirggerValue.Name = "labTirggerValue";
            this.labTirggerValue.Size = new System.Drawing.Size(0, 12);
            this.labTirggerValue.TabIndex = 16;
            // 
            // TorqueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1169, 484);
            this.Controls.Add(this.labTirggerValue);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.btnOpenResult);
            this.Controls.Add(this.btnResultData);
            this.Controls.Add(this.btnResultImport);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.labSoftwareErrMessage);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.labMotorModel);
            this.Controls.Add(this.labServoModel);
            this.Controls.Add(this.cmbMotorModel);
            this.Controls.Add(this.cmbServoModel);
            this.Controls.Add(this.btnSwitch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TorqueForm";
            this.Text = "转矩脉动";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Volatge_FormClosing);
            this.Load += new System.EventHandler(this.StepForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
