/*
 * Runs step-response tests on a servo over a serial port to tune its kp and ki gains, and shows,
 * saves and reloads the results. On start, the settings are copied into fields and
 * TestThreadMethod runs on a background thread. It writes the trigger and channel registers, then
 * PIDTuning steps through a kp scan, a ki scan, a choice of settling standard and a kp fine-tune.
 * Each RunTest arms a capture, uses GetResult on a second thread to wait for it, reads the
 * waveform and passes it to StepCalculation for overshoot, rise and settling figures. AddResult
 * then runs on the UI thread: it adds a grid row, writes one CSV file and files the result into
 * the list that TestStatus selects. WriteExcel writes these lists to a report in a fixed row
 * layout, which btnResultImport_Click and Read parse back by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using MathNet.Numerics.LinearAlgebra;
using WeifenLuo.WinFormsUI.Docking;
using System.Xml;

using ServoPro.CommForm;
using System.IO.Ports;
using System.IO;
using System.Diagnostics;

namespace ServoPro.TestFrm
{
    public class StepForm : DockContent
    {
        public ChangeMainFrmCon MyChange;

        /// <summary>
        /// Keyed by the Name attribute of each Config.xml Parameter node; Value holds the Address
        /// attribute as text, which is parsed to int when the kp, ki and command-channel addresses
        /// are filled in at load. A repeated name makes Dictionary.Add throw.
        /// </summary>
        Dictionary<string, ParameterData> ParameterDictionary = new Dictionary<string, ParameterData>();   //参数字典
        /// <summary>
        /// Maps a channel name to the register value text that selects it. The names fill both
        /// channel combo boxes, and TestThreadMethod parses the value of each chosen name and
        /// writes it to the channel-select registers.
        /// </summary>
        Dictionary<string, string> ChannelDictionary = new Dictionary<string, string>();   //通道字典

        /// <summary>
        /// Names of the subfolders under the selected test mode's result folder, rebuilt each time
        /// the mode changes and copied into the model combo box.
        /// </summary>
        List<string> ModeList = new List<string>(); //类型列表

        /// <summary>
        /// Name to integer, from the Config.xml Test section. Most entries are register addresses,
        /// but 数据点总数 and 每帧数据点 are used as sample counts (total points and points per frame) by
        /// RunTest, AddResult and CalculateAccuracy.
        /// </summary>
        Dictionary<string, int> TestDictionary = new Dictionary<string, int>();  //测试参数字典

        /// <summary>
        /// Runs TestThreadMethod for a whole tuning run; the stop branch of btnSwitch_Click aborts
        /// it.
        /// </summary>
        Thread TestThread;     //测试线程
        /// <summary>
        /// Recreated by every RunTest to poll the ready register; RunTest aborts it after each
        /// capture, and the stop branch aborts it too.
        /// </summary>
        Thread GetResultThread;     //获取结果的线程

        ParameterValue kpParameter;   //kp参数
        ParameterValue kiParameter;  //ki参数
        /// <summary>
        /// The stepped parameter: Address is the register of the command channel's entry in
        /// ParameterDictionary, ConstValue the level held before each test and InitialValue the
        /// level stepped to. Example: range text 0-500 gives ConstValue 0 and InitialValue 500.
        /// </summary>
        ParameterValue InitialParameter;    //初始调整参数

        /// <summary>
        /// Results from stage 1 (kp scan); AddResult appends here while TestStatus is 1.
        /// </summary>
        List<Result> PResult;   //P结果集
        /// <summary>
        /// Results from stage 2 (ki scan); AddResult appends here while TestStatus is 2.
        /// </summary>
        List<Result> PIResult;  //PI结果集
        /// <summary>
        /// The ki-scan run picked by Findki; FineTunning takes its kp and ki as the starting point.
        /// </summary>
        Result OptimalResults;  //最优结果

        /// <summary>
        /// Up to three best fine-tuning runs, chosen by FineTunning from the ranking of
        /// StepOptimal.
        /// </summary>
        List<Result> GetOptimal;    //获取最优值

        /// <summary>
        /// Results from stage 4 (fine-tune); AddResult appends here while TestStatus is 4.
        /// </summary>
        List<Result> LastResult;
        
        /// <summary>
        /// Name of the run folder under Result/阶跃测试/mode/model. It holds each test's CSV file and
        /// ResultReport.xlsx; the grid link and the open-report button build their paths from it.
        /// </summary>
        string DirectoryName = "";  //总波形文件夹名
        /// <summary>
        /// The CSV name for the test in progress, such as kp=150ki=0.csv. RunTest sets it on the
        /// worker thread and AddResult reads it on the UI thread, so it has to be set before
        /// AddResult is invoked for that test.
        /// </summary>
        string CreateFileName = ""; //当前波形文件夹名

        SerialPort ServoComPort;

        ExcelIO ExcelIO;    //Excel接口

        /// <summary>
        /// Set by RunTest before the poll thread starts; GetResult clears it when the ready
        /// register reads 0, and RunTest waits on it.
        /// </summary>
        bool IsFinding = true;  //数据是否测试完成

        /// <summary>
        /// The root element of Config.xml; StepForm_Load reads every configuration section from it.
        /// </summary>
        XmlNode Root;

        /// <summary>
        /// Flips on every btnSwitch click, including the clicks made by ClickStopButton; true means
        /// a run is in progress.
        /// </summary>
        bool ButtonFlag;

        /// <summary>
        /// While true, the next AddResult call (or cmbResult_SelectedIndexChanged) first adds the
        /// parameter and metric columns to the grid and then clears the flag.
        /// </summary>
        bool IsFirst;  //是否是第一次添加结果
        /// <summary>
        /// Set by TestThreadMethod after the report is written, so that the stop branch shows the
        /// finished status rather than the stopped one.
        /// </summary>
        bool IsFinish; //是否完全结束

        /// <summary>
        /// Parsed from the PWMFrequence Value attribute, which is also shown with an ms suffix next
        /// to the sampling time.
        /// </summary>
        double LeastUnit;    //最小时间单位

        /// <summary>
        /// Stage of PIDTuning: 1 kp scan, 2 ki scan, 3 choice of settling standard, 4 fine-tune, 0
        /// done. AddResult uses it to pick the target list and to decide whether to show the new
        /// row.
        /// </summary>
        int TestStatus;    //正在测试的状态

        /// <summary>
        /// Index into the StabilityStandard list {50, 20, 10, 5, 2, 1} (per mille); FineTunning and
        /// StepOptimal compare settling times at this index.
        /// </summary>
        int ChooseStandard; //选择的稳定时间标准
        /// <summary>
        /// The per-mille value at ChooseStandard, written into the report header; it is updated
        /// only when CalculateAccuracy finds a standard that qualifies.
        /// </summary>
        int ChooseStandardValue;    //选择的稳定时间误差精度
        /// <summary>
        /// Command samples at index 1 and at the last index of the latest kp-scan run, used in
        /// FindkpRange's loop test.
        /// </summary>
        double FirstValue;
        double LastValue;
        /// <summary>
        /// From here down, the UI settings are copied when a run starts, so that the worker thread,
        /// result files and report can read them without touching the controls.
        /// </summary>
        string CommandChannel = "";  //指令通道
        string ActuallyChannel = ""; //实际通道
        /// <summary>
        /// Selected index of the trigger-channel combo, written as the register value, so the order
        /// of the combo items is part of the device protocol.
        /// </summary>
        int TriggerChannel; //触发数据通道
        /// <summary>
        /// Selected index of the trigger-mode combo, also written directly as the register value.
        /// </summary>
        int Trigger;    //触发方式
        string TriggerChannelName = "";
        string TriggerName = "";
        int TriggerValue;   //触发值
        int TriggerTime;    //触发时间
        int SampleTime; //采样时间
        string TestMode = "";  //测试模式
        string ChooseModel = "";   //型号选择

        /// <summary>
        /// The port comes from the caller. This form opens it when a run starts and closes it on
        /// every stop.
        /// </summary>
        public StepForm(SerialPort serialPort)
        {
            InitializeComponent();

            ExcelIO = new ExcelIO();

            ServoComPort = serialPort;
        }

        #region 初始化

        /// <summary>
        /// Reads Config.xml from the current working directory, makes sure the result folders
        /// exist, fills the dictionaries and restores the last saved UI choices. Any missing node
        /// or attribute throws here, and only the address lookup at the end is caught.
        /// </summary>
        private void StepForm_Load(object sender, EventArgs e)
        {
            //初始化Config.xml
            XmlDocument Doc = new XmlDocument();
            Doc.Load("Config.xml");
            Root = Doc.SelectSingleNode("root");

            //检查结果文件夹是否存在若不存在则创建
            DirectoryInfo directory = new DirectoryInfo(Application.StartupPath);
            // The folder check is relative to the startup path, but later file writes use relative
            // paths, so both resolve to the same place only when the working directory is the
            // startup folder.
            if (directory.GetDirectories().ToList().Find(t => t.Name == "Result") == null)
            {
                directory.CreateSubdirectory("Result");
            }

            directory = new DirectoryInfo(Application.StartupPath + "/Result");
            if (directory.GetDirectories().ToList().Find(t => t.Name == "阶跃测试") == null)
            {
                directory.CreateSubdirectory("阶跃测试");
            }

            //创建各个集合
            PResult = new List<Result>();
            PIResult = new List<Result>();
            OptimalResults = new Result();
            GetOptimal = new List<Result>();
            LastResult = new List<Result>();

            //初始化各个字典
            foreach (XmlNode TempParameter in Root.SelectSingleNode("Parameter"))
            {
                ParameterData TempParameterData = new ParameterData();
                TempParameterData.Value = TempParameter.Attributes["Address"].Value;
                TempParameterData.Unit = TempParameter.Attributes["Unit"].Value;
                ParameterDictionary.Add(TempParameter.Attributes["Name"].Value, TempParameterData);
            }

            foreach (XmlNode TempChannel in Root.SelectSingleNode("Channel"))
            {
                ChannelDictionary.Add(TempChannel.Attributes["Name"].Value, TempChannel.Attributes["Value"].Value);
            }

            foreach (XmlNode TempTest in Root.SelectSingleNode("Test"))
            {
                TestDictionary.Add(TempTest.Attributes["Name"].Value, int.Parse(TempTest.Attributes["Address"].Value));
            }

            //获取最小时间单位
            labSamplingTimeUnit.Text = Root.SelectSingleNode("PWMFrequence").Attributes["Value"].Value + "ms";
            // double.Parse throws if the attribute is not numeric, which ends the Load handler.
            LeastUnit = Double.Parse(Root.SelectSingleNode("PWMFrequence").Attributes["Value"].Value);

            //初始化tab1
            if (Properties.Settings.Default.ChooseModel != "")
            {
                cmbChooseModel.Text = Properties.Settings.Default.ChooseModel;
            }
            if (Properties.Settings.Default.TestMode != "")
            {
                cmbTestMode.SelectedItem = Properties.Settings.Default.TestMode;
            }
            else
            {
                cmbTestMode.SelectedIndex = 0;
            }

            foreach (string ChannelName in ChannelDictionary.Keys)
            {
                cmbCommandChannel.Items.Add(ChannelName);
                cmbActuallyChannel.Items.Add(ChannelName);
            }

            if (Properties.Settings.Default.CommandChannel != "")
            {
                cmbCommandChannel.SelectedItem = Properties.Settings.Default.CommandChannel;
            }
            else
            {
                cmbCommandChannel.SelectedIndex = 0;
            }

            if (Properties.Settings.Default.ActuallyChannel != "")
            {
                cmbActuallyChannel.SelectedItem = Properties.Settings.Default.ActuallyChannel;
            }
            else
            {
                cmbActuallyChannel.SelectedIndex = 0;
            }

            if (Properties.Settings.Default.TriggerChannel != "")
            {
                cmbTriggerChannel.SelectedItem = Properties.Settings.Default.TriggerChannel;
            }
            else
            {
                cmbTriggerChannel.SelectedIndex = 0;
            }

            if (Properties.Settings.Default.Trigger != "")
            {
                cmbTrigger.SelectedItem = Properties.Settings.Default.Trigger;
            }
            else
            {
                cmbTrigger.SelectedIndex = 0;
            }

            numTriggerValue.Value = Properties.Settings.Default.TriggerValue;    //触发值
            numTriggerTime.Value = Properties.Settings.Default.TriggerTime;      //触发时间
            numSamplingTime.Value = Properties.Settings.Default.SamplingTime;    //采样时间

            // A missing kp, ki or command-channel key raises KeyNotFoundException, and a
            // non-numeric address raises a parse exception. Both are caught here, a message is
            // shown and the remaining address fields are left unset.
            try
            {
                kpParameter.Name = "kp";
                kiParameter.Name = "ki";
                // The command channel's name must also be a key of the Parameter section.
                // InitialParameter's name and address are set only here, from the selection at
                // load time.
                InitialParameter.Name = cmbCommandChannel.SelectedItem.ToString();

                kpParameter.Address = int.Parse(ParameterDictionary["kp"].Value);
                kiParameter.Address = int.Parse(ParameterDictionary["ki"].Value);
                InitialParameter.Address = int.Parse(ParameterDictionary[cmbCommandChannel.SelectedItem.ToString()].Value);
            }
            catch
            {
                MessageBox.Show("测试参数地址有误，请检查配置文件。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            txtJumpRange.Text = Properties.Settings.Default.StepRange;
        }

        #endregion

        #region 1.参数初始化及启动或停止按钮

        /// <summary>
        /// Starts or stops a run by flipping ButtonFlag. Worker threads reach the stop branch
        /// through ClickStopButton, which clicks this button on the UI thread. Each failed check in
        /// the start branch puts the UI back to stopped and clears ButtonFlag, so the next click
        /// tries to start again.
        /// </summary>
        private void btnSwitch_Click(object sender, EventArgs e)
        {
            ButtonFlag = !ButtonFlag;   //按钮标志位取反

            if (ButtonFlag)     //为启动
            {
                labStatus.Text = "正在运行";
                btnSwitch.Text = "停止";
                labSoftwareErrMessage.Text = "";

                IsFirst = true;

                if (txtJumpRange.Text.Count() == 0)
                {
                    MessageBox.Show("参数不能为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    labStatus.Text = "已停止";
                    btnSwitch.Text = "开始";
                    ButtonFlag = false;
                    return;
                }

                try
                {
                    // The text is split on '-' with empty parts dropped: "0-500" gives ConstValue
                    // 0 and InitialValue 500. A leading minus is eaten as a separator ("-100-200"
                    // gives 100 and 200). Fewer than two parts or a non-number throws and is
                    // caught below.
                    InitialParameter.InitialValue = int.Parse(txtJumpRange.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[1]);
                    InitialParameter.ConstValue = int.Parse(txtJumpRange.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                }
                catch
                {
                    MessageBox.Show("参数输入格式不正确", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    labStatus.Text = "已停止";
                    btnSwitch.Text = "开始";
                    ButtonFlag = false;
                    return;
                }

                // A closed port is reopened here. An open failure and a null port both show an
                // error and abort the start. Invoke called from the UI thread runs RefreshLabel at
                // once.
                if (ServoComPort != null)
                {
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
                }
                else
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "伺服串口初始化失败！");
                    labStatus.Text = "已停止";
                    btnSwitch.Text = "开始";
                    ButtonFlag = false;
                    return;
                }

                // A model name is required because results are stored under
                // Result/阶跃测试/mode/model. CreateSubdirectory makes both levels and does nothing if
                // they already exist.
                if (cmbChooseModel.Text.ToString() != "")
                {
                    DirectoryInfo directory = new DirectoryInfo(@"Result/阶跃测试");
                    directory.CreateSubdirectory(cmbTestMode.SelectedItem.ToString() + "/"+ cmbChooseModel.Text.ToString());
                }
                else
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "尚未指定伺服型号！");
                    labStatus.Text = "已停止";
                    btnSwitch.Text = "开始";
                    ButtonFlag = false;
                    return;
                }

                //更新配置信息
                Properties.Settings.Default.TestMode = cmbTestMode.SelectedItem.ToString();
                Properties.Settings.Default.ChooseModel = cmbChooseModel.Text.ToString();
                Properties.Settings.Default.CommandChannel = cmbCommandChannel.SelectedItem.ToString();
                Properties.Settings.Default.ActuallyChannel = cmbActuallyChannel.SelectedItem.ToString();
                Properties.Settings.Default.TriggerChannel = cmbTriggerChannel.SelectedItem.ToString();
                Properties.Settings.Default.Trigger = cmbTrigger.SelectedItem.ToString();
                Properties.Settings.Default.TriggerValue = (int)numTriggerValue.Value;
                Properties.Settings.Default.TriggerTime = (int)numTriggerTime.Value;
                Properties.Settings.Default.SamplingTime = (int)numSamplingTime.Value;

                Properties.Settings.Default.StepRange = txtJumpRange.Text;

                Properties.Settings.Default.Save();

                IsFirst = true;
                IsFinish = false;
                dgvResult.Rows.Clear();
                // Removes every column after the two fixed ones (FileName and Wave). The loop ends
                // when RemoveAt(2) throws for lack of a column, and IsFirst makes AddResult add
                // the columns back for the new run.
                while (true)
                {
                    try
                    {
                        dgvResult.Columns.RemoveAt(2);
                    }
                    catch
                    {
                        break;
                    }
                }

                // PIDTuning adds the stage names back in order, so that item indexes 0 to 3 match
                // PResult, PIResult, LastResult and GetOptimal.
                cmbResult.Items.Clear();

                //访问数据，防止修改
                cmbTestMode.Enabled = false;
                cmbChooseModel.Enabled = false;
                cmbCommandChannel.Enabled = false;
                cmbActuallyChannel.Enabled = false;
                cmbTriggerChannel.Enabled = false;
                cmbTrigger.Enabled = false;
                numTriggerValue.Enabled = false;
                numTriggerTime.Enabled = false;
                numSamplingTime.Enabled = false;

                btnOpenResult.Enabled = false;
                btnResultImport.Enabled = false;
                btnFileAnalysis.Enabled = false;
                btnOpenResult.Enabled = false;
                txtJumpRange.Enabled = false;

                //赋值
                TriggerChannel = cmbTriggerChannel.SelectedIndex;
                Trigger = cmbTrigger.SelectedIndex;
                TriggerValue = (int)numTriggerValue.Value;
                TriggerTime = (int)numTriggerTime.Value;
                SampleTime = (int)numSamplingTime.Value;
                CommandChannel = cmbCommandChannel.SelectedItem.ToString();
                ActuallyChannel = cmbActuallyChannel.SelectedItem.ToString();
                TriggerChannelName = cmbTriggerChannel.SelectedItem.ToString();
                TriggerName = cmbTrigger.SelectedItem.ToString();
                ChooseModel = cmbChooseModel.Text;
                TestMode = cmbTestMode.SelectedItem.ToString();

                // As a background thread it does not keep the process alive when the application
                // exits.
                TestThread = new Thread(TestThreadMethod);    //启动线程进行响应测试
                TestThread.IsBackground = true;
                TestThread.Start();
            }
            else                //为结束
            {
                //最后将变量还原
                SerialComm.WriteSingleRegister(1, InitialParameter.Address, 0, ServoComPort);

                //回写按钮
                btnSwitch.Text = "开始";

                //参数开放
                cmbTestMode.Enabled = true;
                cmbChooseModel.Enabled = true;
                cmbCommandChannel.Enabled = true;
                cmbActuallyChannel.Enabled = true;
                cmbTriggerChannel.Enabled = true;
                cmbTrigger.Enabled = true;
                numTriggerValue.Enabled = true;
                numTriggerTime.Enabled = true;
                numSamplingTime.Enabled = true;

                btnResultImport.Enabled = true;
                btnFileAnalysis.Enabled = true;
                btnOpenResult.Enabled = true;
                txtJumpRange.Enabled = true;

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

                try
                {
                    // If no test has started yet, GetResultThread is null and the call throws; the
                    // empty catch covers that. When the stop comes from the worker through
                    // ClickStopButton, TestThread is the very thread waiting on that Invoke.
                    TestThread.Abort();
                    GetResultThread.Abort();
                }
                catch
                {

                }
            }
        }

        #endregion

        #region 2.测试线程函数

        /// <summary>
        /// Body of TestThread. It checks that the servo answers, writes the capture configuration
        /// registers, sets the stepped parameter to its starting level, clears the result lists,
        /// runs PIDTuning, writes the report and then stops through the button. Each failed write
        /// shows a message and invokes the stop handler.
        /// </summary>
        private void TestThreadMethod()
        {
            //调整型号为用户确认的系统，检查与伺服有无通讯

            short[] TempValue = new short[2];
            // A one-register read at address 0 serves as the check that the servo answers.
            if (!SerialComm.ReadRegister(1, 0, 1, ref TempValue, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "与伺服通讯失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            //测试前进行通道设置
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["开始触发"], 0, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发复位失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发通道"], TriggerChannel, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发通道设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发方式"], Trigger, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发方式设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发值"], TriggerValue, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发值设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (!SerialComm.WriteSingleRegister(1, TestDictionary["触发时间"], TriggerTime, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发时间设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (!SerialComm.WriteSingleRegister(1, TestDictionary["采样时间"], SampleTime, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "采样时间设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            // The channel name picked in the UI is turned into its register value through
            // ChannelDictionary.
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["指令通道设置"], int.Parse(ChannelDictionary[CommandChannel]), ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "指令通道设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            if (!SerialComm.WriteSingleRegister(1, TestDictionary["实际通道设置"], int.Parse(ChannelDictionary[ActuallyChannel]), ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "实际通道设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }


            //先设置为初值进行初始化
            if (!SerialComm.WriteSingleRegister(1, InitialParameter.Address, InitialParameter.ConstValue, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "初始化时" + InitialParameter.Name + "设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }


            // The lists are cleared so that each run starts empty, since AddResult only appends to
            // them.
            PResult.Clear();
            PIResult.Clear();
            GetOptimal.Clear();
            LastResult.Clear();

            PIDTuning();    //开始自整定

            // WriteExcel reads every result list and the run folder name, so it has to run after
            // PIDTuning.
            WriteExcel();   //写入Excel

            // IsFinish is set before the stop click so that the stop branch shows the finished
            // status and enables the report button.
            IsFinish = true;
            Invoke(new DelegateClickButton(ClickStopButton));
        }

        #endregion

        #region 3.自整定主程序

        /// <summary>
        /// Creates the run folder, then runs the four stages in order through TestStatus. Before
        /// each stage the grid is cleared on the UI thread, and the loop ends when stage 4 sets
        /// TestStatus to 0.
        /// </summary>
        private void PIDTuning()
        {
            //启动前先建立文件夹
            DirectoryName = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + " " + InitialParameter.Name + InitialParameter.ConstValue + "-" + InitialParameter.InitialValue;

            DirectoryInfo directory = new DirectoryInfo(@"Result/阶跃测试/" + TestMode + "/"+ChooseModel);
            directory.CreateSubdirectory(DirectoryName);

            // ChooseStandard is reset because it is only set by stage 3 and read in stage 4.
            ChooseStandard = 0;

            TestStatus = 1;
            while (TestStatus!=0)
            {
                Invoke(new DelegateClearResult(ClearResult));
                switch (TestStatus)
                {
                    case 1:
                        FindkpRange();      //确定kp1大概值的区间
                        TestStatus++;
                        break;
                    case 2:
                        Findki();           //确定ki大概值的区间
                        TestStatus++;
                        break;
                    case 3:
                        ChooseStandard = CalculateAccuracy();//在P&PI的结果中，评判哪个精度是可以借鉴的
                        TestStatus++;
                        break;
                    case 4:
                        FineTunning();     //微调过程
                        // With this item added, cmbResult holds four entries whose indexes match
                        // the lists used by dgvResult_CellContentClick and
                        // cmbResult_SelectedIndexChanged.
                        Invoke(new DelegateAddComboxItem(AddComboxItem), "最优结果");
                        TestStatus = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// 确定kp1大概值的区间，只修改kp，注意最后一个结果！
        /// </summary>
        private void FindkpRange()
        {
            // The new combo item is selected at once (see AddComboxItem), so rows added while
            // TestStatus is 1 pass AddResult's display check.
            Invoke(new DelegateAddComboxItem(AddComboxItem), "kp初筛结果");

            int Times = 0;  //乘kp的次数

            // kp takes the values 100, 125, 150 and so on (100 + 25 × Times), with ki at 0.
            // RunTest returns only after AddResult has appended the run, so PResult's last entry
            // is always the run just made.
            kpParameter.SetValue = 100;
            do
            {
                List<ParameterValue> TestValues = new List<ParameterValue>();
                kpParameter.SetValue = 100 + Times * 25;          //设置kp
                kiParameter.SetValue = 0;           //设置ki 
                TestValues.Add(kpParameter);
                TestValues.Add(kiParameter);
                RunTest(TestValues);

                LastValue = PResult[PResult.Count - 1].CommandData[PResult[PResult.Count - 1].CommandData.Count - 1];
                FirstValue = PResult[PResult.Count - 1].CommandData[1];
                Times++;
            } while (((PResult[PResult.Count - 1].OverValue + LastValue - FirstValue) / Math.Abs(PResult[PResult.Count - 1].StableAverage - FirstValue)) < 1.01 || Times == 1);

            // The final run is the only one marked, because AddResult sets IsChoose to false on
            // every result. The marked value replaces the last list entry, so Findki finds it
            // there.
            Result ResultMax = PResult[PResult.Count - 1];
            ResultMax.IsChoose = true;

            PResult.RemoveAt(PResult.Count - 1);
            PResult.Add(ResultMax);
        }

        /// <summary>
        /// 确定ki大概值的区间
        /// </summary>
        private void Findki()
        {
            // Runs a ki scan for each marked kp result (FindkpRange leaves exactly one). kp stays
            // as in that result, and ki = kp × (0.8 + 0.02 × Times), truncated: kp 200 gives ki
            // 160, 164, 168 and so on.
            foreach (Result eachResult in PResult)
            {
                if (eachResult.IsChoose)
                {
                    List<ParameterValue> TestValues = new List<ParameterValue>();
                    TestValues.Add(new ParameterValue());           //设置kp 
                    TestValues.Add(new ParameterValue());           //设置ki

                    Invoke(new DelegateAddComboxItem(AddComboxItem), "ki初筛结果：");
                    Invoke(new DelegateClearResult(ClearResult));

                    int Times = 0;  //用于CalValue的计算

                    // The threshold is 5% of the step size: the range 0-500 gives 25. An up step
                    // keeps raising ki while overshoot is below 25; a down step keeps going while
                    // it is above 25.
                    if (eachResult.IsUpStep)
                    {
                        do
                        {
                            TestValues[0] = eachResult.Parameters[0];
                            kiParameter.SetValue = (int)(eachResult.Parameters[0].SetValue * 0.8 + eachResult.Parameters[0].SetValue * 0.02 * Times);
                            Times++;
                            TestValues[1] = kiParameter;
                            RunTest(TestValues);
                        } while (PIResult[PIResult.Count - 1].OverValue < Math.Abs((InitialParameter.InitialValue - InitialParameter.ConstValue)) * 0.05);
                    }
                    else
                    {
                        do
                        {
                            TestValues[0] = eachResult.Parameters[0];
                            kiParameter.SetValue = (int)(eachResult.Parameters[0].SetValue * 0.8 + eachResult.Parameters[0].SetValue * 0.02 * Times);
                            Times++;
                            TestValues[1] = kiParameter;
                            RunTest(TestValues);
                        } while (PIResult[PIResult.Count - 1].OverValue > Math.Abs((InitialParameter.InitialValue - InitialParameter.ConstValue)) * 0.05);
                    }
                }
            }
            // Takes the next-to-last PI test, the one before the test that ended the ki search, or
            // the only one when the first test ended it.
            OptimalResults = PIResult[Math.Max(PIResult.Count - 2, 0)];
        }

        /// <summary>
        /// 确定最佳结果
        /// </summary>
        private int CalculateAccuracy()
        {
            //先对各种稳定标准进行分别分析，然后进行选择，选择标准：稳定时间的平均值小于采样点数的一半，并且精度尽可能小

            for (int mark = PIResult[0].StabilityStandard.Count - 1; mark > -1; mark--)
            {

                int sum = 0; //某种标准的稳定时间总和，求程度方便 每次都初始化
                // len starts at the number of runs and is reduced for each run that never entered
                // the band, so the average covers only runs that settled.
                int len = PIResult.Count;

                foreach (Result eachResult in PIResult)
                {
                    if (eachResult.StableTimePoint[mark] != -1)
                    {                                                           //统计某种稳定标准中首次有效的数量
                        sum += eachResult.StableTime[mark];                      //某种稳定标准>-1，即>的个数，并统计 stabletime该种 稳定标准的所有时间     
                    }
                    else
                    {
                        len--;
                    }
                }

                // sum / len is an integer division, done before the cast. The limit is half the
                // samples after the trigger point. Example: TriggerTime 10 (%) and 1200 total
                // points give 0.9 × 1200 × 0.5 = 540 samples. A standard that no result met is
                // passed over.
                if (len > 0 && (double)(sum / len) < ((1 - TriggerTime * 0.01) * TestDictionary["数据点总数"] * 0.5))
                /*以稳定时间的平均值小于采样时间的1/2来判断误差精度是否可用*/
                {
                    ChooseStandardValue = PIResult[0].StabilityStandard[mark];
                    return mark; //mark是下标
                }
            }
            return 0;
        }

        /// <summary>
        /// 最优求搜方式
        /// </summary>
        private void Optimal()
        {
            
        }

        /// <summary>
        /// 进行真正的微调过程
        /// </summary>
        private void FineTunning()
        {
            Invoke(new DelegateAddComboxItem(AddComboxItem), "微调");

            // kp = kpMark × (1 + 0.02 × Times) with Times starting at 1: kpMark 200 gives 204,
            // 208, 212 and so on.
            int Times = 1;      //kp调整的次数

            int kpMark = OptimalResults.Parameters[0].SetValue;

            LastResult.Clear(); //清除微调结果集

            double BestStableTime;
            do
            {
                // Each pass takes a fresh copy of the chosen result's kp entry, so the register
                // address and name come from that result and only SetValue changes.
                kpParameter = OptimalResults.Parameters[0];
                kpParameter.SetValue = (int)(kpMark * (1 + 0.02 * Times));

                List<ParameterValue> TestValues = new List<ParameterValue>();
                TestValues.Add(kpParameter);
                TestValues.Add(OptimalResults.Parameters[1]);
                RunTest(TestValues);

                // The best (lowest) settling time so far under the chosen standard, across all
                // fine-tuning tests; a test that never settled (-1) counts as the slowest, and one
                // as the latest test ends the loop.
                BestStableTime = LastResult.Min(t => t.StableTime[ChooseStandard] == -1 ? int.MaxValue : t.StableTime[ChooseStandard]);

                Times++;
            } while (BestStableTime / LastResult[LastResult.Count - 1].StableTime[ChooseStandard] > 0.6);

            //确认最优结果
            List<int> resultValue = StepOptimal(LastResult, true);
            // Takes the top three ranked runs, or as many as remain after filtering.
            for (int mark = 0; mark < Math.Min(3, resultValue.Count); mark++)
            {
                GetOptimal.Add(LastResult[resultValue[mark]]);
            }
        }

        #endregion

        #region 5.运行测试程序

        /// <summary>
        /// One complete step test. Hold ConstValue, write the gains, arm the trigger, start the
        /// poll thread, step to InitialValue, wait for the ready flag, then read both channels
        /// frame by frame. It then resets the trigger, computes the metrics and hands the result to
        /// AddResult on the UI thread.
        /// </summary>
        private void RunTest(List<ParameterValue> TestValues)
        {
            CreateFileName = "kp=" + TestValues[0].SetValue + "ki=" + TestValues[1].SetValue + ".csv";

            //启动前预调整，设置背景值
            if (!SerialComm.WriteSingleRegister(1, InitialParameter.Address, InitialParameter.ConstValue, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "准备时" + InitialParameter.Name + "设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            // The 100 ms pauses give each group of register writes time to take effect before the
            // next group.
            Thread.Sleep(100);//延时100ms

            //进行参数设置
            foreach (ParameterValue TempParameter in TestValues)
            {
                if (!SerialComm.WriteSingleRegister(1, TempParameter.Address, TempParameter.SetValue, ServoComPort))
                {
                    Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "准备时" + TempParameter.Name + "设置失败！");
                    Invoke(new DelegateClickButton(ClickStopButton));
                }
            }

            //设置触发条件
            Thread.Sleep(100);//延时100ms
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["开始触发"], 1, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "开始触发失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            //进行波形读取线程
            IsFinding = true;
            GetResultThread = new Thread(GetResult);
            GetResultThread.IsBackground = true;
            GetResultThread.Start();

            Thread.Sleep(100);//延时100ms

            //设置测试值
            if (!SerialComm.WriteSingleRegister(1, InitialParameter.Address, InitialParameter.InitialValue, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "测试时" + InitialParameter.Name + "设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            //等待测试完成
            while (IsFinding)
            {
                Thread.Sleep(1);
            }
            // GetResult has already left its loop once IsFinding is false; Abort is a final stop
            // for the thread.
            GetResultThread.Abort();

            Result result = new Result();
            //初始化数组空间
            result.CommandData = new List<short>();  //命令通道数据集
            result.ActuallyData = new List<short>();  //实际通道数据集

            result.Parameters = new List<ParameterValue>();    //参数集

            result.IsStepTest = true;   //是阶跃测试

            // Six per-mille bands, from 50‰ down to 1‰. StableTimePoint starts at -1 (never
            // settled) for each band, and StepCalculation fills both lists in this order.
            result.StabilityStandard = new List<int>() { 50, 20, 10, 5, 2, 1 };            //稳定精度
            result.StableTimePoint = new List<int>() { -1, -1, -1, -1, -1, -1 };            //进入稳定精度的时间点list
            result.StableTime = new List<int>();                                        //稳定时间

            //读取波形数据
            for (int step = 0; step < TestDictionary["数据点总数"] / TestDictionary["每帧数据点"]; step++)
            {
                short[] GetData = new short[TestDictionary["每帧数据点"]];
                SerialComm.ReadRegister(1, TestDictionary["指令通道数据"] + step * 120, TestDictionary["每帧数据点"], ref GetData, ServoComPort);
                foreach (short Value in GetData)
                {
                    result.CommandData.Add(Value);
                }

                SerialComm.ReadRegister(1, TestDictionary["实际通道数据"] + step * 120, TestDictionary["每帧数据点"], ref GetData, ServoComPort);
                foreach (short Value in GetData)
                {
                    result.ActuallyData.Add(Value);
                }
            }

            // StepCalculation decides the step direction by comparing the first and last command
            // samples and computes nothing when they are equal. When they match, sample 0 is moved
            // to the end.
            if (result.CommandData[0] == result.CommandData[result.CommandData.Count - 1])
            {
                result.CommandData.Add(result.CommandData[0]);
                result.CommandData.RemoveAt(0);
            }

            // If actual sample 0 is closer to the last sample than to sample 1, it is moved to the
            // end. For example, values 500, 2, … ending in 498 give |2| < |498|, so 500 is moved.
            if (Math.Abs(result.ActuallyData[0] - result.ActuallyData[result.CommandData.Count - 1]) < Math.Abs(result.ActuallyData[0] - result.ActuallyData[1]))
            {
                result.ActuallyData.Add(result.ActuallyData[0]);
                result.ActuallyData.RemoveAt(0);
            }

            //设置为初始值
            if (!SerialComm.WriteSingleRegister(1, InitialParameter.Address, InitialParameter.InitialValue, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "复位时" + InitialParameter.Name + "设置失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }

            //测试后触发变量置0
            if (!SerialComm.WriteSingleRegister(1, TestDictionary["开始触发"], 0, ServoComPort))
            {
                Invoke(new DelegateRefreshLabel(RefreshLabel), labSoftwareErrMessage, "触发复位失败！");
                Invoke(new DelegateClickButton(ClickStopButton));
            }


            IsFinding = false; //已经全部找到了
            result.Parameters.AddRange(TestValues);
            // The metrics are computed before AddResult so that the grid row and the lists already
            // hold them.
            StepCalculation(ref result);       //计算参数

            //结果添加到列表中
            Invoke(new AddResultDelegate(AddResult), result);
            // A fixed 2 s pause between consecutive tests.
            Thread.Sleep(2000);
        }


        /// <summary>
        /// 读取结果数据
        /// </summary>
        private void GetResult()
        {
            short[] TempValue = new short[2];
            while (IsFinding)
            {
                SerialComm.ReadRegister(1, TestDictionary["数据准备"], 1, ref TempValue, ServoComPort);

                if (TempValue[0] == 0)
                {
                    IsFinding = false;
                }

                Thread.Sleep(50); //间隔50ms再读取
            }
        }

        #endregion

        #region 6.加入结果及结果计算方式

        /// <summary>
        /// 将结果加入到表
        /// </summary>
        /// <param name="result"></param>
        private void AddResult(Result result)
        {
            // Headers come from the first result of a run: one column per parameter, then
            // overshoot, rise time and one column per settling standard, all after the fixed
            // FileName and Wave columns.
            if (IsFirst)
            {
                //添加参数头 
                foreach (ParameterValue eachParameter in result.Parameters)
                {
                    dgvResult.Columns.Add(eachParameter.Name, eachParameter.Name);
                }

                dgvResult.Columns.Add("OverValue", "超调量");
                dgvResult.Columns.Add("RiseTime", "上升时间");

                foreach (int eachStable in result.StabilityStandard)
                {
                    dgvResult.Columns.Add(eachStable + "‰StableStand", eachStable + "‰稳定时间");
                }

                IsFirst = false;
            }

            DataGridViewRow NewRow = new DataGridViewRow();

            #region 添加行头

            DataGridViewLinkCell FileLinkCell = new DataGridViewLinkCell();
            FileLinkCell.Value = CreateFileName;
            DataGridViewButtonCell ButtonCell = new DataGridViewButtonCell();
            ButtonCell.Value = "显示波形";
            NewRow.Cells.Add(FileLinkCell);
            NewRow.Cells.Add(ButtonCell);

            #endregion

            #region 解决FirstRow的问题

            foreach (ParameterValue eachParameter in result.Parameters)
            {
                DataGridViewTextBoxCell eachParameterCell = new DataGridViewTextBoxCell();
                eachParameterCell.Value = eachParameter.SetValue;
                NewRow.Cells.Add(eachParameterCell);
                eachParameterCell.ReadOnly = true;
            }

            DataGridViewTextBoxCell OverValueCell = new DataGridViewTextBoxCell();

            OverValueCell.Value = result.OverValue;
            NewRow.Cells.Add(OverValueCell);
            OverValueCell.ReadOnly = true;

            DataGridViewTextBoxCell RiseTimeCell = new DataGridViewTextBoxCell();
            RiseTimeCell.Value = result.RiseTime;
            NewRow.Cells.Add(RiseTimeCell);
            RiseTimeCell.ReadOnly = true;

            foreach (int eachStableTime in result.StableTime)
            {
                DataGridViewTextBoxCell StableTimeCell = new DataGridViewTextBoxCell();
                StableTimeCell.Value = eachStableTime;
                NewRow.Cells.Add(StableTimeCell);
                StableTimeCell.ReadOnly = true;
            }

            #endregion

            // Combo index 0 goes with stage 1, index 1 with stage 2 and index 2 with stage 4. Rows
            // for any other pairing are not shown, but the result is still saved and added to its
            // list.
            if ((cmbResult.SelectedIndex == 0 && TestStatus == 1) || (cmbResult.SelectedIndex == 1 && TestStatus == 2) || (cmbResult.SelectedIndex == 2 && TestStatus == 4))
            {
                dgvResult.Rows.Add(NewRow);

                dgvResult.FirstDisplayedScrollingRowIndex = dgvResult.Rows.Count - 1;    //结果滚动
            }
            //创建文件存储结果
            List<string> FileLines = new List<string>();

            // Every stored result starts unmarked; only FindkpRange marks one afterwards.
            result.IsChoose = false;    //是否能被选择

            result.Time = System.DateTime.Now.ToString();
            result.Mode = TestMode;
            result.Model = ChooseModel;
            result.CommandChannel = this.CommandChannel;
            result.ActuallyChannel = this.ActuallyChannel;
            result.TriggerChannel = this.TriggerChannelName;
            result.Trigger = TriggerName;
            result.TriggerValue = TriggerValue;
            result.TriggerTime = TriggerTime;
            result.SampleTime = SampleTime;
            result.File = CreateFileName;
            //添加文件头
            FileLines.Add(result.Time);
            FileLines.Add(result.Model);
            FileLines.Add("1");
            FileLines.Add(TestDictionary["数据点总数"].ToString());
            FileLines.Add(result.SampleTime.ToString());
            FileLines.Add(result.Trigger);
            FileLines.Add(result.TriggerValue.ToString());
            FileLines.Add(result.TriggerTime.ToString());
            FileLines.Add(result.TriggerChannel);
            FileLines.Add(result.CommandChannel + "," + result.ActuallyChannel);

            //写入波形
            for (int step = 0; step < result.CommandData.Count; step++)
            {
                FileLines.Add(result.CommandData[step] + "," + result.ActuallyData[step]);
            }

            // The file goes into the run folder that PIDTuning created, under the name RunTest set
            // in CreateFileName.
            File.WriteAllLines(@"Result/阶跃测试/" + TestMode + "/"+ChooseModel+ "/" + DirectoryName + "/" + CreateFileName, FileLines, Encoding.Default);

            // Stage 3 runs no tests, so nothing is stored for it.
            switch (TestStatus)
            {
                case 1:
                    PResult.Add(result);
                    break;
                case 2:
                    PIResult.Add(result);
                    break;
                case 3:
                    break;
                case 4:
                    LastResult.Add(result);
                    break;
            }
        }

        /// <summary>
        /// 阶跃测试计算
        /// </summary>
        /// <param name="result"></param>
        public static void StepCalculation(ref Result result)
        {
            //tab调整趋势的方式
            if (result.CommandData[0] < result.CommandData[result.CommandData.Count - 1])
            {
                result.IsUpStep = true;
            }
            else if (result.CommandData[0] > result.CommandData[result.CommandData.Count - 1])
            {
                result.IsUpStep = false;
            }
            else
            {
                return;
            }

            //获取平均值
            result.StableAverage = result.ActuallyData.GetRange(result.ActuallyData.Count - 100, 100).Average(t=>t);

            //求超调量
            for (int iCommand = 0; iCommand < result.CommandData.Count; iCommand++)
            {
                if (result.CommandData[iCommand] == result.CommandData[result.CommandData.Count - 1])
                {
                    for (int iActually = iCommand; iActually < result.CommandData.Count - 3; iActually++)
                    {
                        if (result.IsUpStep)   //正向的阶跃过程
                        {
                            if (result.ActuallyData[iActually] > (result.CommandData[1] + Math.Abs((result.CommandData[1] - result.CommandData[result.CommandData.Count - 1])) * 0.1))    //只能从这儿更准确
                            {
                                result.StartTimePoint = iActually;

                                for (int iIFI = iActually + 1; iIFI < result.CommandData.Count - 1; iIFI++)
                                {
                                    // The first local maximum after the start is the peak.
                                    // OverValue is the peak minus the final command, so a peak
                                    // below the command gives a negative value and OverTimePoint
                                    // is set to -1. OverTimeRecord keeps the peak index in both
                                    // cases.
                                    if (result.ActuallyData[iIFI] > result.ActuallyData[iIFI - 1] && result.ActuallyData[iIFI] >= result.ActuallyData[iIFI + 1])           //直接超调 一大一小找到第一个符合这种情况的
                                    {
                                        result.OverValue = result.ActuallyData[iIFI] - result.CommandData[result.CommandData.Count - 1];

                                        if (result.ActuallyData[iIFI] < result.CommandData[result.CommandData.Count - 1])                          //超调量是负的 没有超过命令值而实际在减小
                                        {
                                            result.OverTimePoint = -1;
                                            result.OverTimeRecord = iIFI;
                                        }
                                        else                                            //超调量是正的 有超过命令值的时候
                                        {
                                            result.OverTimePoint = iIFI;
                                            result.OverTimeRecord = iIFI;
                                        }
                                        break;
                                    }
                                }
                                for (int iRR = iActually + 1; iRR < result.CommandData.Count - 1; iRR++)
                                {
                                    // Rise ends at the first sample past 90% of the step: 450 for
                                    // 0→500.
                                    if (result.ActuallyData[iRR] > result.CommandData[1] + Math.Abs((result.CommandData[1] - result.CommandData[result.CommandData.Count - 1])) * 0.9)   //找到第一个超过0.9的点
                                    {
                                        result.RiseTimePoint = iRR;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        else    //反向的阶跃过程
                        {
                            // Mirror of the up-step case. For 500→0 the start limit is 450 and the
                            // 90% limit is 50, and the peak is the first local minimum.
                            if (result.ActuallyData[iActually] < result.CommandData[1] - Math.Abs((result.CommandData[1] - result.CommandData[result.CommandData.Count - 1])) * 0.1) 
                            {
                                result.StartTimePoint = iActually;

                                for (int iIFI = iActually + 1; iIFI < result.CommandData.Count - 1; iIFI++)
                                {
                                    if (result.ActuallyData[iIFI] < result.ActuallyData[iIFI - 1] && result.ActuallyData[iIFI] <= result.ActuallyData[iIFI + 1])           //直接超调 一大一小找到第一个符合这种情况的
                                    {
                                        result.OverValue = result.CommandData[result.CommandData.Count - 1] - result.ActuallyData[iIFI];

                                        if (result.ActuallyData[iIFI] > result.CommandData[result.CommandData.Count - 1])                          //超调量是负的 没有超过命令值而实际在减小
                                        {
                                            result.OverTimePoint = -1;
                                            result.OverTimeRecord = iIFI;
                                        }
                                        else                                            //超调量是正的 有超过命令值的时候
                                        {
                                            result.OverTimePoint = iIFI;
                                            result.OverTimeRecord = iIFI;
                                        }
                                        break;
                                    }
                                }
                                for (int iRR = iActually + 1; iRR < result.CommandData.Count - 1; iRR++)
                                {
                                    if (result.ActuallyData[iRR] < result.CommandData[1] - Math.Abs((result.CommandData[1] - result.CommandData[result.CommandData.Count - 1])) * 0.9)   //找到第一个超过0.9的点
                                    {
                                        result.RiseTimePoint = iRR;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    break;
                }
            }

            /*求稳定时间*/
            int LastExtremum = 0;
            // LastExtremum is the last local extremum in the capture. A band violation found after it
            // is not used as the start of settling.
            for (int i = result.ActuallyData.Count - 2; i > 0; i--)                                     /*从时间最长的往前搜索，找到第一个局部极值点*/
            {
                if ((result.ActuallyData[i] >= result.ActuallyData[(i + 1)] && result.ActuallyData[i] >= result.ActuallyData[(i - 1)]) || (result.ActuallyData[i] <= result.ActuallyData[(i + 1)] && result.ActuallyData[i] <= result.ActuallyData[(i - 1)]))
                {
                    LastExtremum = i;
                    break;
                }
            }

            // Per band, the limit is |step| × 0.001 × standard: a 500 step at 20‰ gives 10.
            // Scanning back from the end, the first sample outside the band is checked against
            // earlier extrema. If five in-band extrema come first, the excursion is treated as
            // noise and the scan goes on. An earlier out-of-band extremum fixes the settling point
            // right after the excursion, or -1 if the excursion is at or past LastExtremum.
            for (int StandardMark = 0; StandardMark < result.StabilityStandard.Count; StandardMark++)
            {
                for (int iDesend = result.CommandData.Count - 1; iDesend >= result.OverTimeRecord - 1; iDesend--)      //index从大到小搜索，寻找进入各种精度的时点
                {
                    // If the scan reaches the sample before the peak without a confirmed
                    // excursion, settling counts from the peak itself.
                    if (iDesend == result.OverTimeRecord - 1)                     //逆向运行至第一个过程之前，但没找到
                    {
                        result.StableTimePoint[StandardMark] = result.OverTimeRecord;
                    }
                    else
                    {
                        if (Math.Abs(result.ActuallyData[iDesend] - result.CommandData[result.CommandData.Count - 1]) > Math.Abs(result.CommandData[result.CommandData.Count - 1] - result.CommandData[1]) * 0.001 * result.StabilityStandard[StandardMark])   /*判断第iDesend点的值是否超出 StabilityStandard[StandardMark] 的精度标准*/
                        {
                            int InBandExtrema = 0;
                            bool IsTimeOut = false;
                            for (int iHold = iDesend - 1; iHold > result.OverTimeRecord - 1; iHold--)        //从当前点向前搜索局部极值点，最多统计5个符合精度的极值点
                            {
                                if (InBandExtrema == 5)
                                {
                                    break;
                                }
                                if ((result.ActuallyData[iHold] <= result.ActuallyData[iHold - 1] && result.ActuallyData[iHold] <= result.ActuallyData[iHold + 1]) || (result.ActuallyData[iHold] >= result.ActuallyData[iHold - 1] && result.ActuallyData[iHold] >= result.ActuallyData[iHold + 1]))/*判断是否局部极值点*/
                                {
                                    if (Math.Abs(result.ActuallyData[iHold] - result.CommandData[result.CommandData.Count - 1]) > Math.Abs(result.CommandData[result.CommandData.Count - 1] - result.CommandData[1]) * 0.001 * result.StabilityStandard[StandardMark])//判断iHold的值是否也超出精度标准
                                    {
                                        if (iDesend < LastExtremum)
                                        {
                                            result.StableTimePoint[StandardMark] = iDesend + 1;  //进入稳定时间的第一个数据点

                                            IsTimeOut = true;
                                            break;
                                        }
                                        else
                                        {
                                            IsTimeOut = true;
                                            result.StableTimePoint[StandardMark] = -1; //无法满足该精度的稳定要求
                                        }

                                    }
                                    else
                                    {
                                        InBandExtrema++;
                                    }
                                }
                            }

                            if (IsTimeOut)
                            {
                                break;  //找到第一时间 退出指标寻找
                            }
                        }
                    }
                }
            }

            //求上升时间
            result.RiseTime = result.RiseTimePoint - result.StartTimePoint;

            //得到稳定时间
            foreach (int TimePoint in result.StableTimePoint)
            {
                if (TimePoint != -1)
                {
                    result.StableTime.Add(TimePoint - result.StartTimePoint);
                }
                else
                {
                    result.StableTime.Add(-1);
                }
            }
        }

        /// <summary>
        /// First removes, in place from the list passed in, the runs that never settled under
        /// ChooseStandard or whose peak stayed below the command; i-- rechecks the entry that moved
        /// into the freed slot. Then it returns positions in the filtered list.
        /// </summary>
        private List<int> StepOptimal(List<Result> data, bool IsSecondOptimal)
        {
            //首先删除单步过程结果
            for (int i = 0; i < data.Count; i++)
            {
                if (data[i].StableTime[ChooseStandard] == -1 || data[i].OverTimePoint == -1)
                {
                    data.RemoveAt(i);
                    i--;
                }
            }

            // Exchange sort of indexes: lower settling time first, then smaller overshoot, then
            // shorter rise time. Times 90/80/80 with overshoot -/12/9 give the order 2, 1, 0.
            if (IsSecondOptimal)    //二次优化
            {
                //排序算法
                List<int> dataindex = new List<int>();
                for (int i = 0; i < data.Count; i++)
                {
                    dataindex.Add(i);
                }

                for (int i = 0; i < dataindex.Count; i++)
                {
                    for (int j = i + 1; j < dataindex.Count; j++)
                    {
                        if (data[dataindex[i]].StableTime[ChooseStandard] > data[dataindex[j]].StableTime[ChooseStandard] ||
                            (data[dataindex[i]].StableTime[ChooseStandard] == data[dataindex[j]].StableTime[ChooseStandard] && data[dataindex[i]].OverValue > data[dataindex[j]].OverValue) ||
                            (data[dataindex[i]].StableTime[ChooseStandard] == data[dataindex[j]].StableTime[ChooseStandard] && data[dataindex[i]].OverValue == data[dataindex[j]].OverValue && data[dataindex[i]].RiseTime > data[dataindex[j]].RiseTime))
                        {
                            int temp = dataindex[i];
                            dataindex[i] = dataindex[j];
                            dataindex[j] = temp;
                        }
                    }
                }

                return dataindex;
            }
            else    //不算法二次优化的排序功能，直接排序来即可
            {
                // Keeps only runs within 1 sample of the lowest settling time, then swaps indexes
                // by comparing overshoot and then rise time.
                List<int> dataindex = new List<int>();
                double MinStableTime = data.Min(t => t.StableTime[ChooseStandard]);


                for (int i = 0; i < data.Count; i++)
                {
                    if (data[i].StableTime[ChooseStandard] <= (MinStableTime + 1))
                    {
                        dataindex.Add(i);
                    }
                }

                for (int i = 0; i < dataindex.Count; i++)
                {
                    for (int j = 1; j < dataindex.Count; j++)
                    {
                        if (data[dataindex[j]].OverValue < data[dataindex[i]].OverValue ||
                            (data[dataindex[j]].OverValue == data[dataindex[i]].OverValue && data[dataindex[j]].RiseTime < data[dataindex[i]].RiseTime))
                        {
                            int temp = dataindex[i];
                            dataindex[i] = dataindex[j];
                            dataindex[j] = temp;
                        }
                    }
                }

                return dataindex;
            }
        }

        #endregion

        #region 7.Excel文件写入

        /// <summary>
        /// 将最优结果写入Excel表格并保存报告
        /// </summary>
        private void WriteExcel()
        {
            DataTable Table = new DataTable();

            // Twenty columns exactly fit a result row: 5 fixed fields, 6 settling times, 3 time
            // points and 6 settling points. DataTable.Rows.Add throws if a row has more values
            // than the table has columns.
            for (int ii = 0; ii < 20; ii++)
            {
                Table.Columns.Add();
            }

            //初始化 最终数据格式
            List<string> Title = new List<string>() { "结果文件", "kp值", "ki值", "超调量", "上升时间" };


            //将结果的每一行添加到table表内
            void AddRows(List<Result> AddData)
            {
                Table.Rows.Add(Title.ToArray());

                foreach (var result in AddData)
                {
                    List<string> allData = new List<string>();
                    allData.Add(result.File);
                    allData.Add(result.Parameters[0].SetValue.ToString());
                    allData.Add(result.Parameters[1].SetValue.ToString());
                    allData.Add(result.OverValue.ToString());
                    allData.Add(result.RiseTime.ToString());
                    foreach (int i in result.StableTime)
                    {
                        allData.Add(i.ToString());
                    }
                    allData.AddRange(new string[] { result.StartTimePoint.ToString(), result.RiseTimePoint.ToString(), result.OverTimePoint.ToString() });
                    foreach (int i in result.StableTimePoint)
                    {
                        allData.Add(i.ToString());
                    }
                    Table.Rows.Add(allData.ToArray());
                }
            }

            foreach (var temp in PResult[0].StabilityStandard)    //生成 数据格式
            {
                Title.Add(temp + "‰稳定时间");
            }

            Title.AddRange(new string[] { "开始时间点", "上升时间点", "超调时间点"});

            foreach (var temp in PResult[0].StabilityStandard)
            {
                Title.Add(temp + "‰稳定时间点");
            }

            // Row 1 layout: mode in column 4 and model in column 6, counting from 1. The import
            // reads these cells back.
            Table.Rows.Add(new string[] { "时间:", System.DateTime.Now.ToString(), "测试模式:", TestMode,
                                                  "测试型号:", ChooseModel,"误差精度",ChooseStandardValue.ToString()});

            Table.Rows.Add(new string[] { "指令通道:", CommandChannel, "实际通道:", ActuallyChannel });

            // Row 3 holds trigger channel, mode, value, time and sampling time in columns 2, 4, 6,
            // 8 and 10, which the import reads back.
            Table.Rows.Add(new string[] { "触发通道:", TriggerChannelName, "触发方式:", TriggerName, "触发值:", TriggerValue.ToString(), "触发时间:", TriggerTime.ToString(), "采样时间:", SampleTime.ToString() });

            Table.Rows.Add(new string[] { "" });

            // Row 5 holds ConstValue in column 4 and InitialValue in column 6; the import joins
            // them back into the "a-b" range text.
            Table.Rows.Add(new string[] { "环境参数名称:", InitialParameter.Name, "初始值:", InitialParameter.ConstValue.ToString(), "终止值:", InitialParameter.InitialValue.ToString() });

            Table.Rows.Add(new string[] { "" });

            // Row 7 is the first block label, row 8 its title row and row 9 its first data row.
            // Each later block follows a blank row, a label and a title row, which is why the
            // import advances by 3 between blocks.
            Table.Rows.Add(new string[] { "kp初筛结果：" });

            AddRows(PResult);

            Table.Rows.Add(new string[] { "" });

            Table.Rows.Add(new string[] { "ki初筛结果：" });

            AddRows(PIResult);

            Table.Rows.Add(new string[] { "" });

            Table.Rows.Add(new string[] { "kp、ki初筛结果：" });

            AddRows(new List<Result>() { OptimalResults });

            Table.Rows.Add(new string[] { "" });

            Table.Rows.Add(new string[] { "微调结果：" });

            AddRows(LastResult);

            Table.Rows.Add(new string[] { "" });

            Table.Rows.Add(new string[] { "最优结果：" });

            AddRows(GetOptimal);

            Table.Rows.Add(new string[] { "" });


            //写入Excel
            ExcelIO.Initialization(Application.StartupPath + @"/Result/阶跃测试/" + TestMode + "/" + ChooseModel + @"/" + DirectoryName + @"/ResultReport.xlsx");   //判断文件是否存在


            if (!ExcelIO.FindSheet("Sheet1"))
            {
                ExcelIO.BuildSheet("Sheet1");
            }

            ExcelIO.AddRangeData(Table);

            ExcelIO.Close();
        }

        #endregion

        #region 8.其他函数

        /// <summary>
        /// Makes sure the folder for the chosen mode exists, then lists its subfolders as the
        /// available model names. Model names therefore come from earlier runs, since
        /// btnSwitch_Click creates the model folder.
        /// </summary>
        private void cmbTestMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //2检查结果文件夹是否存在若不存在则创建
            DirectoryInfo directory = new DirectoryInfo(Application.StartupPath + @"/Result/阶跃测试/");
            if (directory.GetDirectories().ToList().Find(t => t.Name == cmbTestMode.SelectedItem.ToString()) == null)
            {
                directory.CreateSubdirectory(cmbTestMode.SelectedItem.ToString());
            }

            directory = new DirectoryInfo(@"Result/阶跃测试/" + cmbTestMode.SelectedItem.ToString());

            ModeList.Clear();
            foreach (var item in directory.GetDirectories())
            {
                ModeList.Add(item.Name);
            }

            cmbChooseModel.Items.Clear();
            foreach (string str in ModeList)
            {
                cmbChooseModel.Items.Add(str);
            }
        }

        /// <summary>
        /// 更新Label
        /// </summary>
        /// <param name="Label"></param>
        /// <param name="Text"></param>
        private void RefreshLabel(System.Windows.Forms.Label Label, string Text)
        {
            Label.Text = Text;
        }

        /// <summary>
        /// 模拟点击一次Stop的功能
        /// </summary>
        private void ClickStopButton()
        {
            btnSwitch.PerformClick();
        }

        /// <summary>
        /// 添加ComboxItem
        /// </summary>
        /// <param name="Item"></param>
        private void AddComboxItem(string Item)
        {
            cmbResult.Items.Add(Item);
            cmbResult.SelectedIndex = cmbResult.Items.Count - 1;
        }

        /// <summary>
        /// 清除结果
        /// </summary>
        private void ClearResult()
        {
            dgvResult.Rows.Clear();
        }

        /// <summary>
        /// Column 0 opens the row's CSV file from the run folder through the shell; column 1 opens
        /// a chart of the matching result. Row indexes line up with list indexes because the grid
        /// is filled from each list in order.
        /// </summary>
        private void dgvResult_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                Process ResultNameProcess = new Process();
                // The path uses the current mode and model combos together with DirectoryName, so
                // it matches the folder only while those still name the run that made the row.
                ResultNameProcess.StartInfo.FileName = @"Result/阶跃测试/" + cmbTestMode.SelectedItem.ToString() + "/" + cmbChooseModel.Text.ToString() + @"/" + DirectoryName + @"/" + dgvResult.Rows[e.RowIndex].Cells[0].Value;
                ResultNameProcess.Start();
            }
            else if (e.ColumnIndex == 1)
            {
                if (cmbResult.SelectedIndex == 0)
                {
                    StepAndWaveChartForm TempForm1 = new StepAndWaveChartForm(PResult[e.RowIndex],"阶跃测试");
                    TempForm1.Show();
                }
                else if (cmbResult.SelectedIndex == 1)
                {
                    StepAndWaveChartForm TempForm1 = new StepAndWaveChartForm(PIResult[e.RowIndex], "阶跃测试");
                    TempForm1.Show();
                }
                else if (cmbResult.SelectedIndex == 2)
                {
                    StepAndWaveChartForm TempForm1 = new StepAndWaveChartForm(LastResult[e.RowIndex], "阶跃测试");
                    TempForm1.Show();
                }
                else if (cmbResult.SelectedIndex == 3)
                {
                    StepAndWaveChartForm TempForm1 = new StepAndWaveChartForm(GetOptimal[e.RowIndex], "阶跃测试");
                    TempForm1.Show();
                }
            }
        }

        /// <summary>
        /// Opens the current run's report with its associated program. The button is enabled only
        /// after a run has stopped.
        /// </summary>
        private void btnOpenResult_Click(object sender, EventArgs e)
        {
            Process ResultNameProcess = new Process();
            ResultNameProcess.StartInfo.FileName = @"Result/阶跃测试/" + cmbTestMode.SelectedItem.ToString() + "/" + cmbChooseModel.Text.ToString() + @"/" + DirectoryName + @"/ResultReport.xlsx";
            ResultNameProcess.Start();
        }

        /// <summary>
        /// Analyses a single CSV file without touching the result lists: it skips the 10 header
        /// lines, parses "command,actual" pairs, and shows the metrics in a chart form.
        /// </summary>
        private void btnFileAnalysis_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = "./Result";
            ofd.Filter = "波形文件|*.csv";
            ofd.RestoreDirectory = false;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Result TempResult = new Result();
                TempResult.CommandData = new List<short>();
                TempResult.ActuallyData = new List<short>();
                TempResult.StabilityStandard = new List<int> { 50, 20, 10, 5, 2, 1 };
                TempResult.StableTimePoint = new List<int> { -1, -1, -1, -1, -1, -1 };
                TempResult.StableTime = new List<int>();

                TempResult.File = ofd.FileName;
                string[] DataBuf = File.ReadAllLines(Path.GetFullPath(ofd.FileName), Encoding.UTF8);

                for (int mark = 10; mark < DataBuf.Length; mark++)
                {
                    string[] allData = DataBuf[mark].Split(',');
                    TempResult.CommandData.Add(short.Parse(allData[0]));
                    TempResult.ActuallyData.Add(short.Parse(allData[1]));
                }

                // If sample 0 differs from sample 1 but equals the last sample, sample 0 of both
                // channels is moved to the end, so that StepCalculation sees a start value that
                // differs from the end value.
                if (TempResult.CommandData[0] != TempResult.CommandData[1] &&
                    TempResult.CommandData[0] == TempResult.CommandData[TempResult.CommandData.Count - 1])
                {
                    TempResult.CommandData.Add(TempResult.CommandData[0]);
                    TempResult.CommandData.RemoveAt(0);
                    TempResult.ActuallyData.Add(TempResult.ActuallyData[0]);
                    TempResult.ActuallyData.RemoveAt(0);
                }
                
                StepCalculation(ref TempResult);
                StepAndWaveChartForm TempForm = new StepAndWaveChartForm(TempResult, "阶跃测试");
                TempForm.Show();
            }
        }

        /// <summary>
        /// Reloads a saved run. The UI inputs come from the report header and the five result
        /// blocks come from the data rows, each re-reading its waveform from the CSV files beside
        /// the report. The file name must contain ResultReport.xlsx.
        /// </summary>
        private void btnResultImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = "./Result";
            ofd.Filter = "结果报告文件|*.xlsx";
            ofd.RestoreDirectory = false;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //检查是否为结果文件
                if (ofd.FileName.IndexOf(@"ResultReport.xlsx") > -1)
                {
                    // Taking the part before the separator and ResultReport.xlsx gives the folder
                    // holding the report and its CSV files.
                    string filepath = ofd.FileName.Split(new string[] { Path.DirectorySeparatorChar + "ResultReport.xlsx" }, StringSplitOptions.RemoveEmptyEntries)[0];
                    // The file links of the imported results open from the report's folder.
                    DirectoryName = Path.GetFileName(filepath);
                    ExcelIO.Initialization(ofd.FileName);

                    if (!ExcelIO.FindSheet("Sheet1"))
                    {
                        ExcelIO.BuildSheet("Sheet1");
                    }

                    // Cells are addressed from [1, 1], matching the rows and columns written by
                    // WriteExcel. Numeric cells are unboxed as double and then cast to int.
                    object[,] Data = ExcelIO.ReadRangeData();

                    ExcelIO.Close();

                    try
                    {
                        //1 Tab输入参数导入
                        cmbTestMode.SelectedItem = (string)Data[1, 4];
                        cmbChooseModel.Text = "";
                        cmbChooseModel.SelectedText = (string)Data[1, 6];
                        cmbCommandChannel.SelectedItem = (string)Data[2, 2];
                        cmbActuallyChannel.SelectedItem = (string)Data[2, 4];
                        cmbTriggerChannel.SelectedItem = (string)Data[3, 2];
                        cmbTrigger.SelectedItem = (string)Data[3, 4];
                        numTriggerValue.Value = (int)(double)Data[3, 6];
                        numTriggerTime.Value = (int)(double)Data[3, 8];
                        numSamplingTime.Value = (int)(double)Data[3, 10];

                        txtJumpRange.Text = (int)(double)Data[5, 4] + "-" + (int)(double)Data[5, 6];

                        //2 结果文件读入
                        dgvResult.Rows.Clear();
                        int mark = 9;
                        int StandardColumn = 6;
                        List<int> StableStandard = new List<int>();
                        // Reads the settling-band headers from column 6 of the first title row
                        // (row 8) until the start-time header. "20‰稳定时间" splits at ‰ to give 20.
                        while ((string)Data[8, StandardColumn] != "开始时间点")   //以时间点判断是定值
                        {
                            string StandardTitle = (string)Data[8, StandardColumn];
                            StableStandard.Add(int.Parse(StandardTitle.Split(new char[] { '‰' }, StringSplitOptions.RemoveEmptyEntries)[0]));
                            StandardColumn++;
                        }

                        cmbResult.Items.Clear();
                        cmbResult.Items.Add("kp初筛结果");

                        // Each Read stops at the blank row after a block; the following mark += 3
                        // skips that blank row, the next label and the next title row.
                        if (!Read(ref PResult, ref mark, ref Data, ref filepath, ref StableStandard))
                        {
                            return;
                        }

                        mark += 3;

                        cmbResult.Items.Add("ki初筛结果：");
                        if (!Read(ref PIResult, ref mark, ref Data, ref filepath, ref StableStandard))
                        {
                            return;
                        }

                        mark += 3;

                        // The third block holds only the chosen PI result, so it is read into a
                        // scratch list and its first entry becomes OptimalResults.
                        List<Result> Temp = new List<Result>();    //为添加二次优化结果做准备

                        if (!Read(ref Temp, ref mark, ref Data, ref filepath, ref StableStandard))
                        {
                            return;
                        }

                        OptimalResults = Temp[0];

                        mark += 3;

                        cmbResult.Items.Add("微调");

                        if (!Read(ref LastResult, ref mark, ref Data, ref filepath, ref StableStandard))
                        {
                            return;
                        }

                        mark += 3;

                        cmbResult.Items.Add("最优结果");

                        if (!Read(ref GetOptimal, ref mark, ref Data, ref filepath, ref StableStandard))
                        {
                            return;
                        }


                        //删除结果列
                        while (dgvResult.Columns.Count > 2)
                        {
                            dgvResult.Columns.RemoveAt(2);
                        }
                        IsFirst = true;

                        cmbResult.SelectedIndex = 0;
                    }
                    catch
                    {
                        MessageBox.Show("结果文件数据错误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("结果文件选择错误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reads consecutive data rows from mark until column 1 is empty or the rows run out,
        /// leaving mark on the first row after the block. It returns false, with the list partly
        /// filled, if a CSV file is missing or unreadable. All results share the same
        /// StableStandard list.
        /// </summary>
        private bool Read(ref List<Result> results, ref int mark, ref object[,] Data, ref string filepath, ref List<int> StableStandard)
        {
            results.Clear();
            while (mark <= Data.GetLength(0) && Data[mark, 1] != null)
            {
                Result result = new Result();
                //首先添加精度

                result.StabilityStandard = StableStandard;

                result.File = (string)Data[mark, 1];
                if (!File.Exists(filepath + "/" + result.File))
                {
                    MessageBox.Show("未找到对应波形文件", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                //添加波形文件
                try
                {
                    // Splitting on '\n' can leave a '\r' at the end of each line; short.Parse
                    // accepts it as trailing white space.
                    string[] AllData = File.ReadAllText(filepath + "/" + result.File).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Skip(10).ToArray();
                    result.CommandData = new List<short>();
                    result.ActuallyData = new List<short>();

                    foreach (var Line in AllData)
                    {
                        string[] Fields = Line.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        result.CommandData.Add(short.Parse(Fields[0]));
                        result.ActuallyData.Add(short.Parse(Fields[1]));
                    }
                }
                catch
                {
                    MessageBox.Show("波形文件数据错误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //填入Results

                //调整趋势
                if ((result.CommandData[result.CommandData.Count - 2] - result.CommandData[1]) > 0)
                {
                    result.IsUpStep = true;
                }
                else
                {
                    result.IsUpStep = false;
                }

                //参数的设置
                result.Parameters = new List<ParameterValue>();
                ParameterValue TempParameterValue1 = new ParameterValue();
                TempParameterValue1.Name = "kp";
                TempParameterValue1.SetValue = (int)(double)Data[mark, 2];
                result.Parameters.Add(TempParameterValue1);

                ParameterValue TempParameterValue2 = new ParameterValue();
                TempParameterValue2.Name = "ki";
                TempParameterValue2.SetValue = (int)(double)Data[mark, 3];
                result.Parameters.Add(TempParameterValue2);

                result.OverValue = (int)(double)Data[mark, 4];
                result.RiseTime = (int)(double)Data[mark, 5];

                // Column layout for n bands: 6 to 5+n settling times, 6+n start, 7+n rise point,
                // 8+n overshoot point, 9+n to 8+2n settling points. With n = 6 these are columns
                // 6–11, 12, 13, 14 and 15–20.
                List<int> StableTimeTemp = new List<int>();
                for (int iStable = 6; iStable < StableStandard.Count + 6; iStable++)
                {
                    StableTimeTemp.Add((int)(double)Data[mark, iStable]);
                }
                result.StableTime = StableTimeTemp;

                result.StartTimePoint = (int)(double)Data[mark, 6 + StableStandard.Count];
                result.RiseTimePoint = (int)(double)Data[mark, 7 + StableStandard.Count];
                result.OverTimePoint = (int)(double)Data[mark, 8 + StableStandard.Count];


                List<int> StableTimePointTemp = new List<int>();
                for (int iStable = 9 + StableStandard.Count; iStable < StableStandard.Count * 2 + 9; iStable++)
                {
                    StableTimePointTemp.Add((int)(double)Data[mark, iStable]);
                }
                result.StableTimePoint = StableTimePointTemp;

                results.Add(result);

                mark++;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the grid from the list at the selected index (0 kp scan, 1 ki scan, 2
        /// fine-tune, 3 best). For an empty list the grid is left as it is, and IsFirst adds the
        /// headers from the first result shown.
        /// </summary>
        private void cmbResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            void AddRows(List<Result> AddData)
            {
                dgvResult.Rows.Clear();

                foreach (var result in AddData)
                {
                    if (IsFirst)
                    {
                        //添加参数头 
                        foreach (ParameterValue eachParameter in result.Parameters)
                        {
                            dgvResult.Columns.Add(eachParameter.Name, eachParameter.Name);
                        }
                        dgvResult.Columns.Add("OverValue", "超调量");
                        dgvResult.Columns.Add("RiseTime", "上升时间");
                        foreach (int eachStable in result.StabilityStandard)
                        {
                            dgvResult.Columns.Add(eachStable + "‰StableStand", eachStable + "‰稳定时间");
                        }


                        IsFirst = false;
                    }

                    DataGridViewRow NewRow = new DataGridViewRow();

                    #region 添加行头

                    DataGridViewLinkCell FileLinkCell = new DataGridViewLinkCell();
                    FileLinkCell.Value = result.File;
                    DataGridViewButtonCell ButtonCell = new DataGridViewButtonCell();
                    ButtonCell.Value = "显示波形";
                    NewRow.Cells.Add(FileLinkCell);
                    NewRow.Cells.Add(ButtonCell);

                    #endregion

                    #region 解决FirstRow的问题

                    foreach (ParameterValue eachParameter in result.Parameters)
                    {
                        DataGridViewTextBoxCell eachParameterCell = new DataGridViewTextBoxCell();
                        eachParameterCell.Value = eachParameter.SetValue;
                        NewRow.Cells.Add(eachParameterCell);
                        eachParameterCell.ReadOnly = true;
                    }

                    DataGridViewTextBoxCell OverValueCell = new DataGridViewTextBoxCell();

                    OverValueCell.Value = result.OverValue;
                    NewRow.Cells.Add(OverValueCell);
                    OverValueCell.ReadOnly = true;

                    DataGridViewTextBoxCell RiseTimeCell = new DataGridViewTextBoxCell();
                    RiseTimeCell.Value = result.RiseTime;


                    NewRow.Cells.Add(RiseTimeCell);
                    RiseTimeCell.ReadOnly = true;

                    foreach (int eachStableTime in result.StableTime)
                    {
                        DataGridViewTextBoxCell StableTimeCell = new DataGridViewTextBoxCell();
                        StableTimeCell.Value = eachStableTime;
                        NewRow.Cells.Add(StableTimeCell);
                        StableTimeCell.ReadOnly = true;
                    }

                    #endregion

                    dgvResult.Rows.Add(NewRow);
                }
            }
            if (cmbResult.SelectedIndex == 0 && PResult.Count > 0)
            {
                AddRows(PResult);
            }
            else if (cmbResult.SelectedIndex == 1 && PIResult.Count > 0)
            {
                AddRows(PIResult);
            }
            else if (cmbResult.SelectedIndex == 2 && LastResult.Count > 0)
            {
                AddRows(LastResult);
            }
            else if (cmbResult.SelectedIndex == 3 && GetOptimal.Count > 0)
            {
                AddRows(GetOptimal);
            }
        }

        /// <summary>
        /// These delegates let worker threads pass calls through Invoke so that the code runs on
        /// the UI thread.
        /// </summary>
        private delegate void DelegateRefreshLabel(System.Windows.Forms.Label label, string Text);
        private delegate void AddResultDelegate(Result reslut);
        private delegate void DelegateClickButton();
        private delegate void DelegateAddComboxItem(string Item);
        private delegate void DelegateClearResult();  
        #endregion

        #region 窗体设计器代码

        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The fixed item orders in the trigger-channel and trigger-mode combos
        /// are written to the servo as index values. The test-mode items become folder names, and
        /// FileName and Wave are the two columns that every column-clearing loop keeps.
        /// </summary>
        private void InitializeComponent()
        {
            this.labChooseModel = new System.Windows.Forms.Label();
            this.cmbChooseModel = new System.Windows.Forms.ComboBox();
            this.btnSwitch = new System.Windows.Forms.Button();
            this.cmbCommandChannel = new System.Windows.Forms.ComboBox();
            this.labCommandChannel = new System.Windows.Forms.Label();
            this.cmbActuallyChannel = new System.Windows.Forms.ComboBox();
            this.labActuallyChannel = new System.Windows.Forms.Label();
            this.cmbTriggerChannel = new System.Windows.Forms.ComboBox();
            this.cmbTrigger = new System.Windows.Forms.ComboBox();
            this.labTriggerChannel = new System.Windows.Forms.Label();
            this.labTrigger = new System.Windows.Forms.Label();
            this.labTriggerValue = new System.Windows.Forms.Label();
            this.numTriggerValue = new System.Windows.Forms.NumericUpDown();
            this.labTriggerTime = new System.Windows.Forms.Label();
            this.numTriggerTime = new System.Windows.Forms.NumericUpDown();
            this.labSamplingTime = new System.Windows.Forms.Label();
            this.numSamplingTime = new System.Windows.Forms.NumericUpDown();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.FileName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Wave = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnResultImport = new System.Windows.Forms.Button();
            this.btnFileAnalysis = new System.Windows.Forms.Button();
            this.labTriggerTimeUnit = new System.Windows.Forms.Label();
            this.labSamplingTimeUnit = new System.Windows.Forms.Label();
            this.cmbTestMode = new System.Windows.Forms.ComboBox();
            this.labTestMode = new System.Windows.Forms.Label();
            this.labStatus = new System.Windows.Forms.Label();
            this.labSoftwareErrMessage = new System.Windows.Forms.Label();
            this.btnOpenResult = new System.Windows.Forms.Button();
            this.txtJumpRange = new System.Windows.Forms.TextBox();
            this.labJumpRange = new System.Windows.Forms.Label();
            this.cmbResult = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // labChooseModel
            // 
            this.labChooseModel.AutoSize = true;
            this.labChooseModel.Location = new System.Drawing.Point(203, 16);
            this.labChooseModel.Name = "labChooseModel";
            this.labChooseModel.Size = new System.Drawing.Size(107, 12);
            this.labChooseModel.TabIndex = 9;
            this.labChooseModel.Text = "伺服型号类型选择:";
            // 
            // cmbChooseModel
            // 
            this.cmbChooseModel.FormattingEnabled = true;
            this.cmbChooseModel.Location = new System.Drawing.Point(316, 13);
            this.cmbChooseModel.Name = "cmbChooseModel";
            this.cmbChooseModel.Size = new System.Drawing.Size(328, 20);
            this.cmbChooseModel.TabIndex = 7;
            // 
            // btnSwitch
            // 
            this.btnSwitch.Location = new System.Drawing.Point(650, 11);
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(120, 23);
            this.btnSwitch.TabIndex = 6;
            this.btnSwitch.Text = "开始";
            this.btnSwitch.UseVisualStyleBackColor = true;
            this.btnSwitch.Click += new System.EventHandler(this.btnSwitch_Click);
            // 
            // cmbCommandChannel
            // 
            this.cmbCommandChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommandChannel.FormattingEnabled = true;
            this.cmbCommandChannel.Location = new System.Drawing.Point(77, 45);
            this.cmbCommandChannel.Name = "cmbCommandChannel";
            this.cmbCommandChannel.Size = new System.Drawing.Size(120, 20);
            this.cmbCommandChannel.TabIndex = 7;
            // 
            // labCommandChannel
            // 
            this.labCommandChannel.AutoSize = true;
            this.labCommandChannel.Location = new System.Drawing.Point(12, 48);
            this.labCommandChannel.Name = "labCommandChannel";
            this.labCommandChannel.Size = new System.Drawing.Size(59, 12);
            this.labCommandChannel.TabIndex = 9;
            this.labCommandChannel.Text = "指令通道:";
            // 
            // cmbActuallyChannel
            // 
            this.cmbActuallyChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActuallyChannel.FormattingEnabled = true;
            this.cmbActuallyChannel.Location = new System.Drawing.Point(268, 45);
            this.cmbActuallyChannel.Name = "cmbActuallyChannel";
            this.cmbActuallyChannel.Size = new System.Drawing.Size(120, 20);
            this.cmbActuallyChannel.TabIndex = 7;
            // 
            // labActuallyChannel
            // 
            this.labActuallyChannel.AutoSize = true;
            this.labActuallyChannel.CausesValidation = false;
            this.labActuallyChannel.Location = new System.Drawing.Point(203, 48);
            this.labActuallyChannel.Name = "labActuallyChannel";
            this.labActuallyChannel.Size = new System.Drawing.Size(59, 12);
            this.labActuallyChannel.TabIndex = 9;
            this.labActuallyChannel.Text = "实际通道:";
            // 
            // cmbTriggerChannel
            // 
            this.cmbTriggerChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTriggerChannel.FormattingEnabled = true;
            this.cmbTriggerChannel.Items.AddRange(new object[] {
            "指令通道",
            "实际通道"});
            this.cmbTriggerChannel.Location = new System.Drawing.Point(459, 45);
            this.cmbTriggerChannel.Name = "cmbTriggerChannel";
            this.cmbTriggerChannel.Size = new System.Drawing.Size(120, 20);
            this.cmbTriggerChannel.TabIndex = 7;
            // 
            // cmbTrigger
            // 
            this.cmbTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrigger.FormattingEnabled = true;
            this.cmbTrigger.Items.AddRange(new object[] {
            "上升沿触发",
            "下降沿触发",
            "上升下降沿触发",
            "手动触发"});
            this.cmbTrigger.Location = new System.Drawing.Point(650, 45);
            this.cmbTrigger.Name = "cmbTrigger";
            this.cmbTrigger.Size = new System.Drawing.Size(120, 20);
            this.cmbTrigger.TabIndex = 7;
            // 
            // labTriggerChannel
            // 
            this.labTriggerChannel.AutoSize = true;
            this.labTriggerChannel.Location = new System.Drawing.Point(394, 48);
            this.labTriggerChannel.Name = "labTriggerChannel";
            this.labTriggerChannel.Size = new System.Drawing.Size(59, 12);
            this.labTriggerChannel.TabIndex = 9;
            this.labTriggerChannel.Text = "触发通道:";
            // 
            // labTrigger
            // 
            this.labTrigger.AutoSize = true;
            this.labTrigger.Location = new System.Drawing.Point(585, 48);
            this.labTrigger.Name = "labTrigger";
            this.labTrigger.Size = new System.Drawing.Size(59, 12);
            this.labTrigger.TabIndex = 9;
            this.labTrigger.Text = "触发方式:";
            // 
            // labTriggerValue
            // 
            this.labTriggerValue.AutoSize = true;
            this.labTriggerValue.Location = new System.Drawing.Point(12, 76);
            this.labTriggerValue.Name = "labTriggerValue";
            this.labTriggerValue.Size = new System.Drawing.Size(47, 12);
            this.labTriggerValue.TabIndex = 9;
            this.labTriggerValue.Text = "触发值:";
            // 
            // numTriggerValue
            // 
            this.numTriggerValue.Location = new System.Drawing.Point(77, 74);
            this.numTriggerValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numTriggerValue.Name = "numTriggerValue";
            this.numTriggerValue.Size = new System.Drawing.Size(120, 21);
            this.numTriggerValue.TabIndex = 11;
            // 
            // labTriggerTime
            // 
            this.labTriggerTime.AutoSize = true;
            this.labTriggerTime.Location = new System.Drawing.Point(203, 76);
            this.labTriggerTime.Name = "labTriggerTime";
            this.labTriggerTime.Size = new System.Drawing.Size(59, 12);
            this.labTriggerTime.TabIndex = 9;
            this.labTriggerTime.Text = "触发时间:";
            // 
            // numTriggerTime
            // 
            this.numTriggerTime.Location = new System.Drawing.Point(268, 74);
            this.numTriggerTime.Name = "numTriggerTime";
            this.numTriggerTime.Size = new System.Drawing.Size(103, 21);
            this.numTriggerTime.TabIndex = 11;
            // 
            // labSamplingTime
            // 
            this.labSamplingTime.AutoSize = true;
            this.labSamplingTime.Location = new System.Drawing.Point(394, 76);
            this.labSamplingTime.Name = "labSamplingTime";
            this.labSamplingTime.Size = new System.Drawing.Size(59, 12);
            this.labSamplingTime.TabIndex = 9;
            this.labSamplingTime.Text = "采样时间:";
            // 
            // numSamplingTime
            // 
            this.numSamplingTime.Location = new System.Drawing.Point(459, 74);
            this.numSamplingTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSamplingTime.Name = "numSamplingTime";
            this.numSamplingTime.Size = new System.Drawing.Size(120, 21);
            this.numSamplingTime.TabIndex = 11;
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
            this.FileName,
            this.Wave});
            this.dgvResult.Location = new System.Drawing.Point(12, 130);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Size = new System.Drawing.Size(973, 308);
            this.dgvResult.TabIndex = 12;
            this.dgvResult.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellContentClick);
            // 
            // FileName
            // 
            this.FileName.HeaderText = "文件名称";
            this.FileName.Name = "FileName";
            this.FileName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FileName.Width = 250;
            // 
            // Wave
            // 
            this.Wave.HeaderText = "波形";
            this.Wave.Name = "Wave";
            // 
            // btnResultImport
            // 
            this.btnResultImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResultImport.Location = new System.Drawing.Point(797, 101);
            this.btnResultImport.Name = "btnResultImport";
            this.btnResultImport.Size = new System.Drawing.Size(91, 23);
            this.btnResultImport.TabIndex = 14;
            this.btnResultImport.Text = "结果导入";
            this.btnResultImport.UseVisualStyleBackColor = true;
            this.btnResultImport.Click += new System.EventHandler(this.btnResultImport_Click);
            // 
            // btnFileAnalysis
            // 
            this.btnFileAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFileAnalysis.Location = new System.Drawing.Point(894, 101);
            this.btnFileAnalysis.Name = "btnFileAnalysis";
            this.btnFileAnalysis.Size = new System.Drawing.Size(91, 23);
            this.btnFileAnalysis.TabIndex = 6;
            this.btnFileAnalysis.Text = "单文件分析";
            this.btnFileAnalysis.UseVisualStyleBackColor = true;
            this.btnFileAnalysis.Click += new System.EventHandler(this.btnFileAnalysis_Click);
            // 
            // labTriggerTimeUnit
            // 
            this.labTriggerTimeUnit.AutoSize = true;
            this.labTriggerTimeUnit.Location = new System.Drawing.Point(377, 76);
            this.labTriggerTimeUnit.Name = "labTriggerTimeUnit";
            this.labTriggerTimeUnit.Size = new System.Drawing.Size(11, 12);
            this.labTriggerTimeUnit.TabIndex = 9;
            this.labTriggerTimeUnit.Text = "%";
            // 
            // labSamplingTimeUnit
            // 
            this.labSamplingTimeUnit.AutoSize = true;
            this.labSamplingTimeUnit.Location = new System.Drawing.Point(585, 76);
            this.labSamplingTimeUnit.Name = "labSamplingTimeUnit";
            this.labSamplingTimeUnit.Size = new System.Drawing.Size(17, 12);
            this.labSamplingTimeUnit.TabIndex = 9;
            this.labSamplingTimeUnit.Text = "ms";
            // 
            // cmbTestMode
            // 
            this.cmbTestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestMode.FormattingEnabled = true;
            this.cmbTestMode.Items.AddRange(new object[] {
            "电流环",
            "速度环",
            "位置环"});
            this.cmbTestMode.Location = new System.Drawing.Point(77, 13);
            this.cmbTestMode.Name = "cmbTestMode";
            this.cmbTestMode.Size = new System.Drawing.Size(120, 20);
            this.cmbTestMode.TabIndex = 7;
            this.cmbTestMode.SelectedIndexChanged += new System.EventHandler(this.cmbTestMode_SelectedIndexChanged);
            // 
            // labTestMode
            // 
            this.labTestMode.AutoSize = true;
            this.labTestMode.Location = new System.Drawing.Point(12, 17);
            this.labTestMode.Name = "labTestMode";
            this.labTestMode.Size = new System.Drawing.Size(59, 12);
            this.labTestMode.TabIndex = 9;
            this.labTestMode.Text = "测试模式:";
            // 
            // labStatus
            // 
            this.labStatus.AutoSize = true;
            this.labStatus.Location = new System.Drawing.Point(776, 16);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(0, 12);
            this.labStatus.TabIndex = 9;
            // 
            // labSoftwareErrMessage
            // 
            this.labSoftwareErrMessage.AutoSize = true;
            this.labSoftwareErrMessage.Location = new System.Drawing.Point(776, 45);
            this.labSoftwareErrMessage.Name = "labSoftwareErrMessage";
            this.labSoftwareErrMessage.Size = new System.Drawing.Size(0, 12);
            this.labSoftwareErrMessage.TabIndex = 9;
            // 
            // btnOpenResult
            // 
            this.btnOpenResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenResult.Enabled = false;
            this.btnOpenResult.Location = new System.Drawing.Point(700, 101);
            this.btnOpenResult.Name = "btnOpenResult";
            this.btnOpenResult.Size = new System.Drawing.Size(91, 23);
            this.btnOpenResult.TabIndex = 14;
            this.btnOpenResult.Text = "打开结果报告";
            this.btnOpenResult.UseVisualStyleBackColor = true;
            this.btnOpenResult.Click += new System.EventHandler(this.btnOpenResult_Click);
            // 
            // txtJumpRange
            // 
            this.txtJumpRange.Location = new System.Drawing.Point(77, 101);
            this.txtJumpRange.Name = "txtJumpRange";
            this.txtJumpRange.Size = new System.Drawing.Size(120, 21);
            this.txtJumpRange.TabIndex = 15;
            // 
            // labJumpRange
            // 
            this.labJumpRange.AutoSize = true;
            this.labJumpRange.Location = new System.Drawing.Point(12, 103);
            this.labJumpRange.Name = "labJumpRange";
            this.labJumpRange.Size = new System.Drawing.Size(59, 12);
            this.labJumpRange.TabIndex = 9;
            this.labJumpRange.Text = "跃迁范围:";
            // 
            // cmbResult
            // 
            this.cmbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResult.FormattingEnabled = true;
            this.cmbResult.Location = new System.Drawing.Point(560, 103);
            this.cmbResult.Name = "cmbResult";
            this.cmbResult.Size = new System.Drawing.Size(134, 20);
            this.cmbResult.TabIndex = 16;
            this.cmbResult.SelectedIndexChanged += new System.EventHandler(this.cmbResult_SelectedIndexChanged);
            // 
            // StepForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 450);
            this.Controls.Add(this.cmbResult);
            this.Controls.Add(this.txtJumpRange);
            this.Controls.Add(this.btnOpenResult);
            this.Controls.Add(this.btnResultImport);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.numSamplingTime);
            this.Controls.Add(this.numTriggerTime);
            this.Controls.Add(this.numTriggerValue);
            this.Controls.Add(this.labSoftwareErrMessage);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.labTestMode);
            this.Controls.Add(this.labTrigger);
            this.Controls.Add(this.labActuallyChannel);
            this.Controls.Add(this.cmbTestMode);
            this.Controls.Add(this.labTriggerChannel);
            this.Controls.Add(this.cmbTrigger);
            this.Controls.Add(this.labSamplingTimeUnit);
            this.Controls.Add(this.labSamplingTime);
            this.Controls.Add(this.labTriggerTimeUnit);
            this.Controls.Add(this.labJumpRange);
            this.Controls.Add(this.labTriggerTime);
            this.Controls.Add(this.labTriggerValue);
            this.Controls.Add(this.labCommandChannel);
            this.Controls.Add(this.cmbActuallyChannel);
            this.Controls.Add(this.cmbTriggerChannel);
            this.Controls.Add(this.labChooseModel);
            this.Controls.Add(this.cmbCommandChannel);
            this.Controls.Add(this.cmbChooseModel);
            this.Controls.Add(this.btnFileAnalysis);
            this.Controls.Add(this.btnSwitch);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((((WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StepForm";
            this.Text = "PI调整";
            this.Load += new System.EventHandler(this.StepForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labChooseModel;
        private System.Windows.Forms.ComboBox cmbChooseModel;
        private System.Windows.Forms.Button btnSwitch;
        private System.Windows.Forms.ComboBox cmbCommandChannel;
        private System.Windows.Forms.Label labCommandChannel;
        private System.Windows.Forms.ComboBox cmbActuallyChannel;
        private System.Windows.Forms.Label labActuallyChannel;
        private System.Windows.Forms.ComboBox cmbTriggerChannel;
        private System.Windows.Forms.ComboBox cmbTrigger;
        private System.Windows.Forms.Label labTriggerChannel;
        private System.Windows.Forms.Label labTrigger;
        private System.Windows.Forms.Label labTriggerValue;
        private System.Windows.Forms.NumericUpDown numTriggerValue;
        private System.Windows.Forms.Label labTriggerTime;
        private System.Windows.Forms.NumericUpDown numTriggerTime;
        private System.Windows.Forms.Label labSamplingTime;
        private System.Windows.Forms.NumericUpDown numSamplingTime;
        private System.Windows.Forms.DataGridView dgvResult;
        private System.Windows.Forms.Button btnResultImport;
        private System.Windows.Forms.Button btnFileAnalysis;
        private System.Windows.Forms.Label labTriggerTimeUnit;
        private System.Windows.Forms.Label labSamplingTimeUnit;
        /// <summary>
        /// Its item text names the folder under Result/阶跃测试 for every run and report.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTestMode;
        private System.Windows.Forms.Label labTestMode;
        private System.Windows.Forms.Label labStatus;
        private System.Windows.Forms.Label labSoftwareErrMessage;
        /// <summary>
        /// Grid columns 0 and 1, which dgvResult_CellContentClick handles as the file link and the
        /// chart button.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn FileName;
        private System.Windows.Forms.DataGridViewButtonColumn Wave;
        private System.Windows.Forms.Button btnOpenResult;
        private System.Windows.Forms.TextBox txtJumpRange;
        private System.Windows.Forms.Label labJumpRange;
        private System.Windows.Forms.ComboBox cmbResult;

        #endregion
    }
}
