/*
 * A Windows Forms dialog that gathers step-test settings. When the form loads, it reads Config.xml
 * into name-keyed lookups, fills the channel combo boxes from them, and restores the previous
 * choices from application settings. Pressing the OK button copies the control values into the
 * public fields and resolves the command channel's address through the parameter lookup. It then
 * saves the choices back to settings and closes with DialogResult.OK, after which callers read the
 * public fields.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using ServoPro.Properties;

namespace ServoPro.TestFrm
{
    public class StepParameter : Form
    {
        /// <summary>
        /// Both handlers write into this. Its Address comes from ParameterDictionary, keyed by the
        /// selected command channel name.
        /// </summary>
        public ParameterValue InitialParameter;
        /// <summary>
        /// Parsed from the Value attribute of the root's fourth child. The same text, followed by
        /// "ms", becomes the sampling-time unit label.
        /// </summary>
        public double LeastUnit;
        public int StepValue;
        /// <summary>
        /// TestMode, TriggerChannel and Trigger hold combo box indexes; the matching *Name fields
        /// further down hold the displayed text.
        /// </summary>
        public int TestMode;
        public int TriggerChannel;
        public int Trigger;
        public int TriggerValue;
        public int TriggerTime;
        public int SampleTime;
        private System.ComponentModel.IContainer components;
        private NumericUpDown numSamplingTime;
        private NumericUpDown numTriggerTime;
        private NumericUpDown numTriggerValue;
        private Label labSoftwareErrMessage;
        private Label labTrigger;
        private Label labActuallyChannel;
        private Label labTriggerChannel;
        private ComboBox cmbTrigger;
        private Label labSamplingTimeUnit;
        private Label labSamplingTime;
        private Label labTriggerTimeUnit;
        private Label labTriggerTime;
        private Label labTriggerValue;
        private Label labCommandChannel;
        private ComboBox cmbActuallyChannel;
        private ComboBox cmbTriggerChannel;
        private ComboBox cmbCommandChannel;
        private Label labTestMode;
        private ComboBox cmbTestMode;
        private NumericUpDown numStepValue;
        private Label labStepValue;
        private Button btnOK;
        /// <summary>
        /// Maps each parameter Name to its Address attribute, kept as text and parsed to int when a
        /// channel is resolved.
        /// </summary>
        public Dictionary<string, ParameterData> ParameterDictionary = new Dictionary<string, ParameterData>();
        /// <summary>
        /// Its keys fill both the command and actual channel combos.
        /// </summary>
        public Dictionary<string, string> ChannelDictionary = new Dictionary<string, string>();
        public Dictionary<string, int> TestDictionary = new Dictionary<string, int>();
        public string CommandChannel = "";
        public string ActuallyChannel = "";
        public string TriggerChannelName = "";
        public string TriggerName = "";
        public string TestModeName = "";
        //**************************Function********************************
        public StepParameter()
        {
            InitializeComponent();
        }


        //***************************Event**********************************
        private void StepParameter_Load(object sender, EventArgs e)
        {
            //****************** 初始化测试界面参数 *************************
            ParameterDictionary.Clear();
            ChannelDictionary.Clear();
            TestDictionary.Clear();
            XmlDocument configXML = new XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities.
            configXML.XmlResolver = null;
            configXML.Load("Config.xml");
            // Sections are located by position, not by name. Index 1 holds parameters, 0 channels,
            // 2 tests and 3 the sampling unit. Any node placed before the root element, such as an
            // XML declaration, shifts ChildNodes[0].
            foreach (XmlNode node in configXML.ChildNodes[0].ChildNodes[1])
            {
                ParameterData parameterData = new ParameterData();
                parameterData.Value = node.Attributes["Address"].Value;
                parameterData.Unit = node.Attributes["Unit"].Value;
                // Dictionary.Add throws on a duplicate Name, and a missing attribute fails on
                // .Value. No exception raised while reading the file is caught here.
                ParameterDictionary.Add(node.Attributes["Name"].Value, parameterData);
            }
            foreach (XmlNode node in configXML.ChildNodes[0].ChildNodes[0])
            {
                ChannelDictionary.Add(node.Attributes["Name"].Value, node.Attributes["Value"].Value);
            }
            foreach (XmlNode node in configXML.ChildNodes[0].ChildNodes[2])
            {
                // int.Parse throws if an Address is not a whole number.
                TestDictionary.Add(node.Attributes["Name"].Value, int.Parse(node.Attributes["Address"].Value));
            }
            // For example, a Value of "0.5" shows "0.5ms" and sets LeastUnit to 0.5. double.Parse
            // uses the current culture's decimal separator.
            labSamplingTimeUnit.Text = configXML.ChildNodes[0].ChildNodes[3].Attributes["Value"].Value + "ms";
            LeastUnit = double.Parse(configXML.ChildNodes[0].ChildNodes[3].Attributes["Value"].Value);
            if (Settings.Default.TestMode != "")
            {
                // Unlike the channel combos, this saved text is not checked against the list
                // before it is selected.
                cmbTestMode.SelectedItem = Settings.Default.TestMode;
            }
            else
            {
                cmbTestMode.SelectedIndex = 0;
            }
            // The guard keeps the channel names from being added twice if Load runs again on the
            // same instance.
            if (cmbCommandChannel.Items.Count == 0)
            {
                foreach (string name in ChannelDictionary.Keys)
                {
                    cmbCommandChannel.Items.Add(name);
                    cmbActuallyChannel.Items.Add(name);
                }
            }
            // A saved channel that the configuration no longer lists falls back to the first one.
            if (cmbCommandChannel.Items.Contains(Settings.Default.StepParameterCommandChannel))
            {
                cmbCommandChannel.SelectedItem = Settings.Default.StepParameterCommandChannel;
            }
            else
            {
                // If the configuration lists no channels, SelectedIndex 0 throws
                // ArgumentOutOfRangeException.
                cmbCommandChannel.SelectedIndex = 0;
            }
            if (cmbActuallyChannel.Items.Contains(Settings.Default.StepParameterActuallyChannel))
            {
                cmbActuallyChannel.SelectedItem = Settings.Default.StepParameterActuallyChannel;
            }
            else
            {
                cmbActuallyChannel.SelectedIndex = 0;
            }
            if (Settings.Default.TriggerChannel != "")
            {
                cmbTriggerChannel.SelectedItem = Settings.Default.TriggerChannel;
            }
            else
            {
                cmbTriggerChannel.SelectedIndex = 0;
            }
            if (Settings.Default.Trigger != "")
            {
                cmbTrigger.SelectedItem = Settings.Default.Trigger;
            }
            else
            {
                cmbTrigger.SelectedIndex = 0;
            }
            // NumericUpDown.Value throws ArgumentOutOfRangeException when a saved number falls
            // outside the control's Minimum..Maximum range.
            numTriggerValue.Value = Settings.Default.TriggerValue;
            numTriggerTime.Value = Settings.Default.TriggerTime;
            numSamplingTime.Value = Settings.Default.SamplingTime;
            numStepValue.Value = Settings.Default.StepParameterValue;
            try
            {
                InitialParameter.Name = cmbCommandChannel.SelectedItem.ToString();
                // Channel names double as parameter names, so every channel needs a parameter
                // entry of the same name with a numeric Address. If the lookup or parse fails, the
                // message is shown and the form stays open.
                InitialParameter.Address = int.Parse(ParameterDictionary[cmbCommandChannel.SelectedItem.ToString()].Value);
            }
            catch
            {
                MessageBox.Show("测试参数地址有误，请检查配置文件。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The decimal-to-int cast drops any fraction; these controls keep the default of zero
            // decimal places.
            StepValue = (int)numStepValue.Value;
            TestMode = cmbTestMode.SelectedIndex;
            TriggerChannel = cmbTriggerChannel.SelectedIndex;
            Trigger = cmbTrigger.SelectedIndex;
            TriggerValue = (int)numTriggerValue.Value;
            TriggerTime = (int)numTriggerTime.Value;
            SampleTime = (int)numSamplingTime.Value;
            CommandChannel = cmbCommandChannel.SelectedItem.ToString();
            ActuallyChannel = cmbActuallyChannel.SelectedItem.ToString();
            TriggerChannelName = cmbTriggerChannel.SelectedItem.ToString();
            TriggerName = cmbTrigger.SelectedItem.ToString();
            TestModeName = cmbTestMode.SelectedItem.ToString();
            InitialParameter.SetValue = (int)numStepValue.Value;
            InitialParameter.Name = cmbCommandChannel.SelectedItem.ToString();
            // This repeats the lookup from Load without a catch. If it throws, the settings below
            // are not saved and the dialog stays open.
            InitialParameter.Address = int.Parse(ParameterDictionary[cmbCommandChannel.SelectedItem.ToString()].Value);
            Settings.Default.TestMode = TestModeName;
            Settings.Default.Trigger = TriggerName;
            Settings.Default.TriggerChannel = TriggerChannelName;
            Settings.Default.StepParameterActuallyChannel = ActuallyChannel;
            Settings.Default.StepParameterCommandChannel = CommandChannel;
            Settings.Default.StepParameterValue = InitialParameter.SetValue;
            Settings.Default.TriggerValue = TriggerValue;
            Settings.Default.TriggerTime = TriggerTime;
            Settings.Default.SamplingTime = SampleTime;
            // Save persists these values so the next Load restores them.
            Settings.Default.Save();
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// numTriggerTime sets no Maximum, so it keeps the NumericUpDown default of 100, matching
        /// its "%" unit label. The other numeric inputs allow values up to 65535.
        /// </summary>
        private void InitializeComponent()
        {
            this.numSamplingTime = new NumericUpDown();
            this.numTriggerTime = new NumericUpDown();
            this.numTriggerValue = new NumericUpDown();
            this.labSoftwareErrMessage = new Label();
            this.labTrigger = new Label();
            this.labActuallyChannel = new Label();
            this.labTriggerChannel = new Label();
            this.cmbTrigger = new ComboBox();
            this.labSamplingTimeUnit = new Label();
            this.labSamplingTime = new Label();
            this.labTriggerTimeUnit = new Label();
            this.labTriggerTime = new Label();
            this.labTriggerValue = new Label();
            this.labCommandChannel = new Label();
            this.cmbActuallyChannel = new ComboBox();
            this.cmbTriggerChannel = new ComboBox();
            this.cmbCommandChannel = new ComboBox();
            this.labTestMode = new Label();
            this.cmbTestMode = new ComboBox();
            this.numStepValue = new NumericUpDown();
            this.labStepValue = new Label();
            this.btnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStepValue)).BeginInit();
            this.SuspendLayout();
            // 
            // numSamplingTime
            // 
            this.numSamplingTime.Location = new System.Drawing.Point(459, 66);
            this.numSamplingTime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numSamplingTime.Name = "numSamplingTime";
            this.numSamplingTime.Size = new System.Drawing.Size(120, 21);
            this.numSamplingTime.TabIndex = 28;
            // 
            // numTriggerTime
            // 
            this.numTriggerTime.Location = new System.Drawing.Point(268, 66);
            this.numTriggerTime.Name = "numTriggerTime";
            this.numTriggerTime.Size = new System.Drawing.Size(103, 21);
            this.numTriggerTime.TabIndex = 27;
            // 
            // numTriggerValue
            // 
            this.numTriggerValue.Location = new System.Drawing.Point(77, 66);
            this.numTriggerValue.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numTriggerValue.Name = "numTriggerValue";
            this.numTriggerValue.Size = new System.Drawing.Size(120, 21);
            this.numTriggerValue.TabIndex = 26;
            // 
            // labSoftwareErrMessage
            // 
            this.labSoftwareErrMessage.AutoSize = true;
            this.labSoftwareErrMessage.Location = new System.Drawing.Point(776, 6);
            this.labSoftwareErrMessage.Name = "labSoftwareErrMessage";
            this.labSoftwareErrMessage.Size = new System.Drawing.Size(0, 12);
            this.labSoftwareErrMessage.TabIndex = 24;
            // 
            // labTrigger
            // 
            this.labTrigger.AutoSize = true;
            this.labTrigger.Location = new System.Drawing.Point(585, 40);
            this.labTrigger.Name = "labTrigger";
            this.labTrigger.Size = new System.Drawing.Size(59, 12);
            this.labTrigger.TabIndex = 23;
            this.labTrigger.Text = "触发方式:";
            // 
            // labActuallyChannel
            // 
            this.labActuallyChannel.AutoSize = true;
            this.labActuallyChannel.CausesValidation = false;
            this.labActuallyChannel.Location = new System.Drawing.Point(203, 40);
            this.labActuallyChannel.Name = "labActuallyChannel";
            this.labActuallyChannel.Size = new System.Drawing.Size(59, 12);
            this.labActuallyChannel.TabIndex = 22;
            this.labActuallyChannel.Text = "实际通道:";
            // 
            // labTriggerChannel
            // 
            this.labTriggerChannel.AutoSize = true;
            this.labTriggerChannel.Location = new System.Drawing.Point(394, 40);
            this.labTriggerChannel.Name = "labTriggerChannel";
            this.labTriggerChannel.Size = new System.Drawing.Size(59, 12);
            this.labTriggerChannel.TabIndex = 25;
            this.labTriggerChannel.Text = "触发通道:";
            // 
            // cmbTrigger
            // 
            this.cmbTrigger.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTrigger.FormattingEnabled = true;
            this.cmbTrigger.Items.AddRange(new object[] {
            "上升沿触发",
            "下降沿触发",
            "上升下降沿触发",
            "手动触发"});
            this.cmbTrigger.Location = new System.Drawing.Point(650, 37);
            this.cmbTrigger.Name = "cmbTrigger";
            this.cmbTrigger.Size = new System.Drawing.Size(120, 20);
            this.cmbTrigger.TabIndex = 14;
            // 
            // labSamplingTimeUnit
            // 
            this.labSamplingTimeUnit.AutoSize = true;
            this.labSamplingTimeUnit.Location = new System.Drawing.Point(585, 68);
            this.labSamplingTimeUnit.Name = "labSamplingTimeUnit";
            this.labSamplingTimeUnit.Size = new System.Drawing.Size(17, 12);
            this.labSamplingTimeUnit.TabIndex = 21;
            this.labSamplingTimeUnit.Text = "ms";
            // 
            // labSamplingTime
            // 
            this.labSamplingTime.AutoSize = true;
            this.labSamplingTime.Location = new System.Drawing.Point(394, 68);
            this.labSamplingTime.Name = "labSamplingTime";
            this.labSamplingTime.Size = new System.Drawing.Size(59, 12);
            this.labSamplingTime.TabIndex = 20;
            this.labSamplingTime.Text = "采样时间:";
            // 
            // labTriggerTimeUnit
            // 
            this.labTriggerTimeUnit.AutoSize = true;
            this.labTriggerTimeUnit.Location = new System.Drawing.Point(377, 68);
            this.labTriggerTimeUnit.Name = "labTriggerTimeUnit";
            this.labTriggerTimeUnit.Size = new System.Drawing.Size(11, 12);
            this.labTriggerTimeUnit.TabIndex = 19;
            this.labTriggerTimeUnit.Text = "%";
            // 
            // labTriggerTime
            // 
            this.labTriggerTime.AutoSize = true;
            this.labTriggerTime.Location = new System.Drawing.Point(203, 68);
            this.labTriggerTime.Name = "labTriggerTime";
            this.labTriggerTime.Size = new System.Drawing.Size(59, 12);
            this.labTriggerTime.TabIndex = 18;
            this.labTriggerTime.Text = "触发时间:";
            // 
            // labTriggerValue
            // 
            this.labTriggerValue.AutoSize = true;
            this.labTriggerValue.Location = new System.Drawing.Point(12, 68);
            this.labTriggerValue.Name = "labTriggerValue";
            this.labTriggerValue.Size = new System.Drawing.Size(47, 12);
            this.labTriggerValue.TabIndex = 17;
            this.labTriggerValue.Text = "触发值:";
            // 
            // labCommandChannel
            // 
            this.labCommandChannel.AutoSize = true;
            this.labCommandChannel.Location = new System.Drawing.Point(12, 40);
            this.labCommandChannel.Name = "labCommandChannel";
            this.labCommandChannel.Size = new System.Drawing.Size(59, 12);
            this.labCommandChannel.TabIndex = 16;
            this.labCommandChannel.Text = "指令通道:";
            // 
            // cmbActuallyChannel
            // 
            this.cmbActuallyChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbActuallyChannel.FormattingEnabled = true;
            this.cmbActuallyChannel.Location = new System.Drawing.Point(268, 37);
            this.cmbActuallyChannel.Name = "cmbActuallyChannel";
            this.cmbActuallyChannel.Size = new System.Drawing.Size(120, 20);
            this.cmbActuallyChannel.TabIndex = 13;
            // 
            // cmbTriggerChannel
            // 
            this.cmbTriggerChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTriggerChannel.FormattingEnabled = true;
            this.cmbTriggerChannel.Items.AddRange(new object[] {
            "指令通道",
            "实际通道"});
            this.cmbTriggerChannel.Location = new System.Drawing.Point(459, 37);
            this.cmbTriggerChannel.Name = "cmbTriggerChannel";
            this.cmbTriggerChannel.Size = new System.Drawing.Size(120, 20);
            this.cmbTriggerChannel.TabIndex = 15;
            // 
            // cmbCommandChannel
            // 
            this.cmbCommandChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCommandChannel.FormattingEnabled = true;
            this.cmbCommandChannel.Location = new System.Drawing.Point(77, 37);
            this.cmbCommandChannel.Name = "cmbCommandChannel";
            this.cmbCommandChannel.Size = new System.Drawing.Size(120, 20);
            this.cmbCommandChannel.TabIndex = 12;
            // 
            // labTestMode
            // 
            this.labTestMode.AutoSize = true;
            this.labTestMode.Location = new System.Drawing.Point(12, 9);
            this.labTestMode.Name = "labTestMode";
            this.labTestMode.Size = new System.Drawing.Size(59, 12);
            this.labTestMode.TabIndex = 30;
            this.labTestMode.Text = "测试模式:";
            // 
            // cmbTestMode
            // 
            this.cmbTestMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTestMode.FormattingEnabled = true;
            this.cmbTestMode.Items.AddRange(new object[] {
            "电流环 测试模式0",
            "电流环 测试模式1",
            "电流环 测试模式2",
            "电流环 测试模式3",
            "电流环 测试模式4",
            "电流环 测试模式5",
            "电流环 测试模式6",
            "电流环 测试模式7",
            "电流环 测试模式8",
            "电流环 测试模式9"});
            this.cmbTestMode.Location = new System.Drawing.Point(77, 5);
            this.cmbTestMode.Name = "cmbTestMode";
            this.cmbTestMode.Size = new System.Drawing.Size(120, 20);
            this.cmbTestMode.TabIndex = 29;
            // 
            // numStepValue
            // 
            this.numStepValue.Location = new System.Drawing.Point(280, 4);
            this.numStepValue.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numStepValue.Name = "numStepValue";
            this.numStepValue.Size = new System.Drawing.Size(108, 21);
            this.numStepValue.TabIndex = 32;
            // 
            // labStepValue
            // 
            this.labStepValue.AutoSize = true;
            this.labStepValue.Location = new System.Drawing.Point(203, 8);
            this.labStepValue.Name = "labStepValue";
            this.labStepValue.Size = new System.Drawing.Size(71, 12);
            this.labStepValue.TabIndex = 31;
            this.labStepValue.Text = "阶跃最大值:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(650, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 33;
            this.btnOK.Text = "选定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // StepParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 103);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numStepValue);
            this.Controls.Add(this.labStepValue);
            this.Controls.Add(this.labTestMode);
            this.Controls.Add(this.cmbTestMode);
            this.Controls.Add(this.numSamplingTime);
            this.Controls.Add(this.numTriggerTime);
            this.Controls.Add(this.numTriggerValue);
            this.Controls.Add(this.labSoftwareErrMessage);
            this.Controls.Add(this.labTrigger);
            this.Controls.Add(this.labActuallyChannel);
            this.Controls.Add(this.labTriggerChannel);
            this.Controls.Add(this.cmbTrigger);
            this.Controls.Add(this.labSamplingTimeUnit);
            this.Controls.Add(this.labSamplingTime);
            this.Controls.Add(this.labTriggerTimeUnit);
            this.Controls.Add(this.labTriggerTime);
            this.Controls.Add(this.labTriggerValue);
            this.Controls.Add(this.labCommandChannel);
            this.Controls.Add(this.cmbActuallyChannel);
            this.Controls.Add(this.cmbTriggerChannel);
            this.Controls.Add(this.cmbCommandChannel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "StepParameter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "性能评价参数";
            this.Load += new EventHandler(this.StepParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStepValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
