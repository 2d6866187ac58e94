/*
 * Runs a live four-channel oscilloscope window. A background thread polls the selected drive over
 * the serial link once per sample period and pushes each read's four register values into
 * concurrent queues. The 50 ms UI timer drains those queues into a sliding window of TotalPoints +
 * 1 samples per channel, and that window feeds the ZedGraph curves. Each refresh gives same-unit
 * channels a shared Y range and snaps every axis to ten rounded steps near the centres the
 * capture's first refresh recorded. Two cursors drive a grid of point values, differences and
 * range statistics, and two computed channels add or subtract pairs of acquired channels. Load
 * must read the configuration, fill the controls, set up the data and then the pane in that order,
 * and Start resets the buffers and rebuilds the curves before launching the thread and timer.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.Collections.Concurrent;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;

namespace ServoPro
{
    public partial class RealTimeOsc : DockContent
    {
        #region 变量定义
        /// <summary>
        /// Win32 caret calls on a text box's window handle. The KeyPress handlers hide the caret
        /// once Enter is pressed, and the MouseDown handlers show it again.
        /// </summary>
        [DllImport("user32", ExactSpelling = true)]
        private static extern IntPtr HideCaret(IntPtr hWnd);
        [DllImport("user32", ExactSpelling = true)]
        private static extern IntPtr ShowCaret(IntPtr hWnd);
        /// <summary>
        /// Sample period in milliseconds, parsed from txtSampleTime in DataInit and again at each
        /// Start. It turns sample counts into X values (sample 37 at 10 ms sits at 370 ms) and back
        /// into cursor indexes. It also sets the reader thread's sleep and gives the FFT rate 1000
        /// / period, which is 100 Hz at 10 ms.
        /// </summary>
        private double PointBetweenPointTime;
        /// <summary>
        /// Window length in samples, set to 100 by ReadConfig. Once a capture passes it, every
        /// acquired queue holds TotalPoints + 1 entries and the X axis spans TotalPoints periods.
        /// </summary>
        private int TotalPoints;//曲线中总显示的点数
        /// <summary>
        /// The pane of zedGraphControl1, set in ZedGraphInit. Channel c (0-based) sits on
        /// YAxisList[c / 2] when c is even and on Y2AxisList[c / 2] when it is odd. Index 4 of each
        /// list holds a computed channel.
        /// </summary>
        private ZedGraph.GraphPane MyPane;//画图对象
        /// <summary>
        /// The RealOscilloscope node of the shared configuration document. ReadConfig takes the
        /// register addresses from it and TabControlInit the selectable channel names.
        /// </summary>
        private System.Xml.XmlNode DatalogNode;
        /// <summary>
        /// Maps each register value (the Addr attribute) to its display name. Its enumeration order
        /// sets the order of the channel combo items. SetTriggerSettings looks a chosen name back
        /// up here to get the value it writes to the drive. A repeated Addr makes Add throw during
        /// load.
        /// </summary>
        private Dictionary<int, string> DicChlSelName = new Dictionary<int, string>();
        /// <summary>
        /// Per-channel sample windows in acquisition order. Indexes 0–3 are the acquired channels,
        /// filled by RefreshCurves, and 8–9 are the computed channels, rebuilt by CaculateChls. The
        /// save, FFT and measurement code read them by position.
        /// </summary>
        Queue<double> [] ChlYData ;
        /// <summary>
        /// Hand-off queues between the reader thread, which enqueues one value per channel per
        /// read, and the UI timer, which dequeues them. Concurrent queues let both threads use them
        /// without a lock.
        /// </summary>
        ConcurrentQueue<double>[] ChlYGetData;
        /// <summary>
        /// X value in milliseconds for each entry of ChlYData[0..3]. It is kept the same length and
        /// trimmed in the same step.
        /// </summary>
        Queue<double> ChlXData;
        /// <summary>
        /// The four channel-name combos in channel order; index i is channel i + 1.
        /// </summary>
        ComboBox[] ChlName;
        /// <summary>
        /// Operand selectors for the computed channels: entries 0 and 1 feed computed channel 1,
        /// and entries 2 and 3 feed computed channel 2. Each lists the four acquired channels in
        /// order, so SelectedIndex is also the ChlYData index.
        /// </summary>
        ComboBox[] ChlCacu;
        /// <summary>
        /// Operator selectors for the two computed channels; the selected index picks an entry of
        /// ComputeSign.
        /// </summary>
        ComboBox[] ChlSign;
        /// <summary>
        /// Indexed like ChlYData: entries 0–3 match the acquired channels and 8–9 the computed
        /// ones. MeasureCurves tests these boxes before filling a grid row.
        /// </summary>
        CheckBox[] ChlShow;
        ComboBox[] ChlName1;
        /// <summary>
        /// Each window polls its own drive address.
        /// </summary>
        private byte DriverID = 0;
        List<int> ChannelShow = new List<int>();
        /// <summary>
        /// Multiplier for the second operand of a computed channel, set to { 1, -1 } in DataInit,
        /// so operator index 0 adds and index 1 subtracts.
        /// </summary>
        private int[] ComputeSign = new int[2];
        /// <summary>
        /// Point lists bound by reference to the curves, indexed like ChlYData. Adding to or
        /// removing from a list changes its curve without adding it to the pane again.
        /// </summary>
        PointPairList[] ChlList = new PointPairList[12];
        /// <summary>
        /// Curve handles: 0–3 acquired, 8–9 computed, and 10 and 11 the vertical lines of cursors 1
        /// and 2. Slots 10 and 11 are null while that cursor is not placed, and the measurement
        /// code uses this to tell.
        /// </summary>
        LineItem[] ChlCurve = new LineItem[14];
        /// <summary>
        /// Per-channel Y range, indexed like ChlYData. Even index 2k belongs to YAxisList[k] and
        /// odd index 2k + 1 to Y2AxisList[k]. RefreshCurves fills 0–3, CaculateChls fills 8–9, and
        /// the Y-axis dialog fills whichever slot it returns.
        /// </summary>
        private double[] YMax = new double[10];
        private double[] YMin = new double[10];
        /// <summary>
        /// One StepCount-th (one twentieth) of each channel's Y range; a range of -100 to 3000
        /// gives 155.
        /// </summary>
        private double[] YStep = new double[10];
        private int StepCount = 20;
        /// <summary>
        /// Copies of the Y range taken whenever YMax and YMin are set, and by the gain scroll
        /// handler.
        /// </summary>
        private double[] YMaxCurrent = new double[10];
        private double[] YMinCurrent = new double[10];
        /// <summary>
        /// Unit text found between parentheses in each acquired channel's name, or null when there
        /// is none. RefreshCurves gives channels with equal units one shared Y range.
        /// </summary>
        private string[] ChannelUnit = new string[4] ;
        /// <summary>
        /// Curve and axis-title colours by channel. Chl1Color to Chl4Color are the acquired
        /// channels, and Chl9Color and Chl10Color the computed ones.
        /// </summary>
        private readonly Color Chl1Color = Color.Red;
        private readonly Color Chl2Color = Color.Blue;
        private readonly Color Chl3Color = Color.DarkGreen;
        private readonly Color Chl4Color = Color.Purple;
        private readonly Color Chl5Color = Color.DeepPink;
        private readonly Color Chl6Color = Color.DarkGoldenrod;
        private readonly Color Chl7Color = Color.DarkGray;
        private readonly Color Chl8Color = Color.BurlyWood;
        private readonly Color Chl9Color = Color.HotPink;
        private readonly Color Chl10Color = Color.Cyan;
        /// <summary>
        /// Line colours of the two cursor curves.
        /// </summary>
        private readonly Color Cursor1Color = Color.Black;
        private readonly Color Cursor2Color = Color.Tomato;
        /// <summary>
        /// Per-axis values recorded by the first refresh of a capture, in axis order: MaxAxis and
        /// AvgList for YAxisList, MaxAxis2 and AvgList2 for Y2AxisList. AvgList and AvgList2 are
        /// the centres that later refreshes and zooms pull each axis back to. Start clears all
        /// four.
        /// </summary>
        List<double> MaxAxis = new List<double>();
        List<double> MaxAxis2 = new List<double>();
        List<double> AvgList = new List<double>();
        List<double> AvgList2 = new List<double>();
        /// <summary>
        /// Set when the context menu opens, from the mouse point in graph units (ms). The cursor
        /// menu items read it after the menu closes.
        /// </summary>
        private double CursorX;//图标所在的坐标值
        /// <summary>
        /// Absolute sample index of each cursor, counted from the start of the capture, not a
        /// position inside the current window.
        /// </summary>
        private int Cursor1XIndex;
        private int Cursor2XIndex;
        /// <summary>
        /// Set only at the end of TabControlInit. Filling combos raises their SelectedIndexChanged
        /// events, and the handlers check this flag so they do not compute channels or write grid
        /// cells before the grid rows exist.
        /// </summary>
        private bool IsInitalFinish = false;
        private StreamWriter SwFile;
        private double WidthTime;
        private int CurrentXGainValue;
        private int XMaxCurrentIndex;
        /// <summary>
        /// Number of samples consumed since Start, which is also the index the next sample gets.
        /// Once it exceeds TotalPoints, window position = absolute index − (ChlXTime − 1 −
        /// TotalPoints). With ChlXTime 250 and TotalPoints 100, the oldest kept sample is 149.
        /// </summary>
        private double ChlXTime;
        /// <summary>
        /// Loop flag of the reader thread: Start sets it true, and a failed RequestData sets it
        /// false.
        /// </summary>
        private bool RealTimeRefresh = false;
        /// <summary>
        /// Drive register addresses from the configuration. SetDataAddr1–4 receive the source value
        /// of channels 1–4, and ReadDataAddr is the first of the four registers read per sample.
        /// </summary>
        private int SetDataAddr1;
        private int SetDataAddr2;
        private int SetDataAddr3;
        private int SetDataAddr4;
        private int ReadDataAddr;//读采集数据
        /// <summary>
        /// Failure_Count counts failed reads shown in textFC. Fault_continuity counts failures in a
        /// row, returns to 0 on a good read and stops at 10.
        /// </summary>
        private int Failure_Count = 0; //数据传输故障计数
        private int Fault_continuity = 0; //连续错误计数
        /// <summary>
        /// Lets the reader thread pass the failure count to RefreshFC through Invoke, which runs it
        /// on the UI thread.
        /// </summary>
        private delegate void FC(string Number); //写故障委托
        /// <summary>
        /// The polling thread of the current capture. It is created at each Start as a background
        /// thread, so it does not keep the process alive.
        /// </summary>
        private Thread RequestStatusThrd;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripButton tslSetting;
        private System.Windows.Forms.ToolStripButton tlsStart;
        private System.Windows.Forms.ToolStripButton tlsSave;
        private System.Windows.Forms.ToolStripButton tlsOpen;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.SplitContainer splitContainer22;
        private System.Windows.Forms.SplitContainer splitContainer23;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.GroupBox 测量;
        private System.Windows.Forms.Label lblAve;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblDY;
        private System.Windows.Forms.Label lblY2;
        private System.Windows.Forms.Label lblY1;
        private System.Windows.Forms.Label lblDX;
        private System.Windows.Forms.Label lblX2;
        private System.Windows.Forms.Label lblX1;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TrackBar trbCursor2;
        private System.Windows.Forms.TrackBar trbCursor1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox chkChl10Show;
        private System.Windows.Forms.CheckBox chkChl9Show;
        private System.Windows.Forms.CheckBox chkChl4Show;
        private System.Windows.Forms.CheckBox chkChl3Show;
        private System.Windows.Forms.CheckBox chkChl2Show;
        private System.Windows.Forms.CheckBox chkChl1Show;
        private System.Windows.Forms.GroupBox group;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCh9Ch2;
        private System.Windows.Forms.ComboBox cmbCh10Ch2;
        private System.Windows.Forms.ComboBox cmbCh10Caculator;
        private System.Windows.Forms.ComboBox cmbCh10Chl1;
        private System.Windows.Forms.ComboBox cmbCh9Caculator;
        private System.Windows.Forms.ComboBox cmbCh9Ch1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Measurement grid. Rows: 0 time, 1–4 acquired channels, 5–6 computed channels. Columns: 0
        /// name, 1 cursor 1, 2 cursor 2, 3 cursor 2 minus cursor 1, 4 maximum, 5 minimum, 6
        /// average, 7 RMS between the cursors.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMeasure;
        private System.Windows.Forms.ToolStripButton tlsFFT;
        private System.Windows.Forms.ToolStripButton tlsFull;
        private System.Windows.Forms.ToolStripButton tlsStop;
        private System.Windows.Forms.ToolStripButton tlsResetY;
        /// <summary>
        /// UI timer (50 ms interval) that moves queued samples onto the graph; pausing stops only
        /// this timer.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton btnRealTimeContinue;
        private System.Windows.Forms.ToolStripButton btnRealTimePasue;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.SplitContainer splitContainer21;
        private System.Windows.Forms.SplitContainer splitContainer24;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label lblSource1;
        private System.Windows.Forms.ComboBox cmbChl4Name;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbChl3Name;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cmbChl2Name;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// Drive selector. Item i stands for MainFrm.SlaveId.ElementAt(i), the station
        /// SetTriggerSettings writes to.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDataOrigin;
        private System.Windows.Forms.ComboBox cmbChl1Name;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Label lblPWM;
        /// <summary>
        /// Sample period in ms. Its text is parsed at load and at each Start, and saved in the
        /// settings.
        /// </summary>
        private System.Windows.Forms.TextBox txtSampleTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDriver1Set;
        private System.Windows.Forms.CheckBox chkChl8Show;
        private System.Windows.Forms.CheckBox chkChl7Show;
        private System.Windows.Forms.CheckBox chkChl6Show;
        private System.Windows.Forms.CheckBox chkChl5Show;
        private System.Windows.Forms.TextBox textFC; //故障计数
        private System.Windows.Forms.Label label10; //故障计数
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCursor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCursor2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDif;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAve;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEffectiveValue;
        #endregion

        /// <summary>
        /// InitializeComponent must come first, because ControlsInit builds arrays over the
        /// controls it creates.
        /// </summary>
        public RealTimeOsc()
        {
            InitializeComponent();
            ControlsInit();
        }

        /// <summary>
        /// Order matters. ReadConfig sets DatalogNode and TotalPoints, which TabControlInit uses
        /// for the channel lists and track bar range. TabControlInit loads the saved sample time
        /// that DataInit parses, and ZedGraphInit needs that period for the X axis. The last call
        /// hides the checkboxes of channels 5–8.
        /// </summary>
        private void RealTimeOsc_Load(object sender, System.EventArgs e)
        {
            ReadConfig();
            TabControlInit();
            DataInit();
            ZedGraphInit();
            EnalbeDrive2(false);
        }

        /// <summary>
        /// The toolbar text "图形全屏" means the tab panel is showing, so the graph area leaves room
        /// for it. Otherwise the graph takes everything below the toolbar.
        /// </summary>
        private void RealTimeOsc_Resize(object sender, System.EventArgs e)
        {
            if (tlsFull.Text == "图形全屏")
                splitContainer2.Height = Height - toolStrip1.Height - tabControl1.Height;
            else
                splitContainer2.Height = Height - toolStrip1.Height;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Keeps both split containers of the settings tab divided in half. A zero width, as while
        /// minimised, is skipped.
        /// </summary>
        private void splitContainer21_Resize(object sender, EventArgs e)
        {
            if (splitContainer21.Width > 0)
            {
                splitContainer21.SplitterDistance = splitContainer21.Width / 2;
            }
            if (splitContainer24.Width > 0)
            {
                splitContainer24.SplitterDistance = splitContainer24.Width / 2;
            }
        }

        /// <summary>
        /// Keeps the wave tab split at one third, one half and one quarter of each container's
        /// width.
        /// </summary>
        private void splitContainer22_Resize(object sender, EventArgs e)
        {
            if (splitContainer22.Width > 0)
            {
                splitContainer22.SplitterDistance = splitContainer22.Width / 3;
            }
            if (splitContainer1.Width > 0)
            {
                splitContainer1.SplitterDistance = splitContainer1.Width / 2;
            }
            if (splitContainer23.Width > 0)
            {
                splitContainer23.SplitterDistance = splitContainer23.Width / 4;
            }
        }

        private void splitContainer2_Resize(object sender, EventArgs e)
        {

        }

        #region 功能性函数
        /// <summary>
        /// Reads the five register addresses from the RealOscilloscope node. A missing node makes
        /// SelectSingleNode return null and the next access throw. Non-numeric text makes int.Parse
        /// throw, so load stops on a broken configuration.
        /// </summary>
        private void ReadConfig()
        {
            DatalogNode = MainFrm.Root.SelectSingleNode("RealOscilloscope");
            SetDataAddr1 = int.Parse(DatalogNode.SelectSingleNode("RealTimeChlNameAddr").InnerText);
            SetDataAddr2 = int.Parse(DatalogNode.SelectSingleNode("RealTimeCh2NameAddr").InnerText);
            SetDataAddr3 = int.Parse(DatalogNode.SelectSingleNode("RealTimeCh3NameAddr").InnerText);
            SetDataAddr4 = int.Parse(DatalogNode.SelectSingleNode("RealTimeCh4NameAddr").InnerText);
            ReadDataAddr = int.Parse(DatalogNode.SelectSingleNode("RealTimeChlDataAddr").InnerText);
            TotalPoints = 100;
        }
        /// <summary>
        /// Groups designer controls into arrays so code can address channels by index. ChlName and
        /// ChlName1 hold the same four combos.
        /// </summary>
        private void ControlsInit()
        {
            ChlName = new ComboBox[] { cmbChl1Name, cmbChl2Name, cmbChl3Name, cmbChl4Name };
            ChlCacu = new ComboBox[] { cmbCh9Ch1, cmbCh9Ch2, cmbCh10Chl1, cmbCh10Ch2 };
            ChlSign = new ComboBox[] { cmbCh9Caculator, cmbCh10Caculator };
            //显示/隐藏波形
            ChlShow = new CheckBox[] { chkChl1Show, chkChl2Show, chkChl3Show, chkChl4Show, chkChl5Show, chkChl6Show, chkChl7Show, chkChl8Show, chkChl9Show, chkChl10Show };
            ChlName1 = new ComboBox[] { cmbChl1Name, cmbChl2Name, cmbChl3Name, cmbChl4Name };
        }

        /// <summary>
        /// Fills the settings tab and the measurement grid. Channel names come from ChName/Data
        /// elements, each needing Addr and Name attributes. A saved selection index beyond the item
        /// list throws, and the channel falls back to item 0.
        /// </summary>
        private void TabControlInit()
        {
            XmlNode ChlList = DatalogNode.SelectSingleNode("ChName");
            foreach (XmlNode FormNode in ChlList.SelectNodes("Data"))
            {
                // Attribute access throws if Addr or Name is missing, and int.Parse throws on a
                // non-numeric Addr.
                DicChlSelName.Add(int.Parse(FormNode.Attributes["Addr"].Value), FormNode.Attributes["Name"].Value);
            }
            // Each of the four combos gets the same list in dictionary order, so item k of any
            // combo is entry k of DicChlSelName.
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < DicChlSelName.Count; i++)
                {
                    ChlName[j].Items.Add(DicChlSelName.ElementAt(i).Value);
                }
            }
            try
            {
                ChlName[0].SelectedIndex = Properties.Settings.Default.RealTimeChl1Name;
            }
            catch
            {
                ChlName[0].SelectedIndex = 0;
            }
            try
            {
                ChlName[1].SelectedIndex = Properties.Settings.Default.RealTimeChl2Name;
            }
            catch
            {
                ChlName[1].SelectedIndex = 0;
            }
            try
            {
                ChlName[2].SelectedIndex = Properties.Settings.Default.RealTimeChl3Name;
            }
            catch
            {
                ChlName[2].SelectedIndex = 0;
            }
            try
            {
                ChlName[3].SelectedIndex = Properties.Settings.Default.RealTimeChl4Name;
            }
            catch
            {
                ChlName[3].SelectedIndex = 0;
            }
            // The saved sample period goes into the text box here, and DataInit parses it next.
            txtSampleTime.Text = Properties.Settings.Default.RealTimeSampleTime;
            // Operand combos list channels 1–4 in order. Setting SelectedIndex raises their change
            // events, which skip CaculateChls because IsInitalFinish is still false.
            for (int i = 0; i < 4; i++)
            {
                ChlCacu[i].Items.Add("通道1");
                ChlCacu[i].Items.Add("通道2");
                ChlCacu[i].Items.Add("通道3");
                ChlCacu[i].Items.Add("通道4");
                ChlCacu[i].SelectedIndex = 0;
            }
            // One source entry per station in MainFrm.SlaveId, labelled with its 1-based position
            // and station number.
            for (int i = 0; i < MainFrm.SlaveId.Count; ++i)
            {
                String strTemp = "驱动器" + (i + 1).ToString() + "     站号" + MainFrm.SlaveId.ElementAt(i).ToString();
                cmbDataOrigin.Items.Add(strTemp);
            }
            // The first station is selected by default.
            cmbDataOrigin.SelectedIndex = 0;

            // Initial cursor range 0–99 for 100 points. timer1_Tick replaces it with the live
            // window once a capture runs.
            trbCursor1.Minimum = 0;
            trbCursor1.Maximum = TotalPoints - 1;
            trbCursor2.Minimum = 0;
            trbCursor2.Maximum = TotalPoints - 1;

           
            // Row 0 is time. Rows 1–4 are named "通道n" plus the channel name chosen above, so the
            // combos must be filled first.
            dgvMeasure.Rows.Add();
            dgvMeasure[0, 0].Value = "时间";
            for (int i = 1; i < 1 + 4; i++)
            {
                dgvMeasure.Rows.Add();
                dgvMeasure[0, i].Value = "通道" + i + " " + ChlName[i - 1].Text;
            }

            //两个计算通道
            dgvMeasure.Rows.Add();
            dgvMeasure[0, 5].Value = "计算1";
            // The computed rows start hidden unless their checkboxes are checked, and the designer
            // leaves both unchecked.
            if (!chkChl9Show.Checked)
            {
                dgvMeasure.Rows[5].Visible = false;
            }
            dgvMeasure.Rows.Add();
            dgvMeasure[0, 6].Value = "计算2";
            if (!chkChl10Show.Checked)
            {
                dgvMeasure.Rows[6].Visible = false;
            }
            // From here on, the combo and checkbox handlers do their full work.
            IsInitalFinish = true;
        }
        /// <summary>
        /// Sets up the pane: titles, an X range of 0 to TotalPoints × period (1000 ms at 100 points
        /// and 10 ms), and five Y and five Y2 axes. YAxisList ends up as channels 1, 3, 5, 7 and
        /// computed 1, and Y2AxisList as channels 2, 4, 6, 8 and computed 2. The index arithmetic
        /// elsewhere relies on this layout.
        /// </summary>
        private void ZedGraphInit()
        {
            //=========================================
            // 设置1个图表实例
            // 让ZedGraphControl指向GraphPane：1个图表实例
            // 设置背景等
            //=========================================
            MyPane = zedGraphControl1.GraphPane;
            MyPane.Title.Text = "";
            MyPane.Legend.IsVisible = false;
            MyPane.XAxis.Title.Text = "Time(ms)";
            MyPane.XAxis.Title.FontSpec.Size = 10;
            MyPane.XAxis.Scale.Min = 0;
            MyPane.XAxis.Scale.Max = TotalPoints * PointBetweenPointTime;
            MyPane.YAxis.Title.Text = "通道1";
            MyPane.YAxis.Title.FontSpec.FontColor = Chl1Color;
            MyPane.YAxis.Title.FontSpec.Size = 12;
            MyPane.YAxis.Scale.FontSpec.Size = 12;
            // Tick marks stay on the axis's own side, with none mirrored on the opposite edge.
            MyPane.YAxis.MajorTic.IsOpposite = false;
            MyPane.YAxis.MinorTic.IsOpposite = false;
            // 设置背景
            MyPane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45.0f);
            //=========================================
            // 利用AxisChange()将设置更新到图表
            // 但是，并不立即将图表画出来
            // 直到OnPaint时调用ZedGraph.DrawContent()将图表画出来
            //=========================================
            MyPane.Y2Axis.IsVisible = true;
            MyPane.Y2Axis.Title.Text = "通道2";
            MyPane.Y2Axis.Title.FontSpec.FontColor = Chl2Color;
            MyPane.Y2Axis.Title.FontSpec.Size = 12;
            MyPane.Y2Axis.Scale.FontSpec.Size = 12;
            MyPane.Y2Axis.Scale.Align = AlignP.Center;
            MyPane.Y2Axis.MajorTic.IsOpposite = false;
            MyPane.Y2Axis.MinorTic.IsOpposite = false;

            //y3
            MyPane.YAxisList.Add("通道3");
            // YAxisList.Add appends after the pane's built-in Y axis, so channel 3 becomes index
            // 1. Channels 5 and 7 follow at indexes 2 and 3, hidden.
            MyPane.YAxisList[1].IsVisible = true;
            MyPane.YAxisList[1].Title.FontSpec.FontColor = Chl3Color;
            MyPane.YAxisList[1].Title.FontSpec.Size = 12;
            MyPane.YAxisList[1].Scale.FontSpec.Size = 12;
            MyPane.YAxisList[1].MajorTic.IsOpposite = false;
            MyPane.YAxisList[1].MinorTic.IsOpposite = false;

            MyPane.YAxisList.Add("通道5");
            MyPane.YAxisList[2].IsVisible = false;
            MyPane.YAxisList[2].Title.FontSpec.FontColor = Chl5Color;
            MyPane.YAxisList[2].Title.FontSpec.Size = 12;
            MyPane.YAxisList[2].Scale.FontSpec.Size = 12;
            MyPane.YAxisList[2].MajorTic.IsOpposite = false;
            MyPane.YAxisList[2].MinorTic.IsOpposite = false;

            MyPane.YAxisList.Add("通道7");
            MyPane.YAxisList[3].IsVisible = false;
            MyPane.YAxisList[3].Title.FontSpec.FontColor = Chl7Color;
            MyPane.YAxisList[3].Title.FontSpec.Size = 12;
            MyPane.YAxisList[3].Scale.FontSpec.Size = 12;
            MyPane.YAxisList[3].MajorTic.IsOpposite = false;  //通道坐标的显示在坐标的左侧，默认是刻度显示在外面
            MyPane.YAxisList[3].MinorTic.IsOpposite = false;

            //y4
            MyPane.YAxisList.Add("计算通道1");
            // Index 4 holds computed channel 1 and stays hidden until its checkbox is checked.
            MyPane.YAxisList[4].IsVisible = false;
            MyPane.YAxisList[4].Title.FontSpec.FontColor = Chl9Color;
            MyPane.YAxisList[4].Title.FontSpec.Size = 12;
            MyPane.YAxisList[4].Scale.FontSpec.Size = 12;
            MyPane.YAxisList[4].MajorTic.IsOpposite = false;
            MyPane.YAxisList[4].MinorTic.IsOpposite = false;
            //y2三个
            MyPane.Y2AxisList.Add("通道4");
            // Y2AxisList index 1 (channel 4) is shown. Channels 6 and 8 at indexes 2 and 3 stay
            // hidden, and index 4 is computed channel 2.
            MyPane.Y2AxisList[1].IsVisible = true;
            MyPane.Y2AxisList[1].Title.FontSpec.FontColor = Chl4Color;
            MyPane.Y2AxisList[1].Title.FontSpec.Size = 12;
            MyPane.Y2AxisList[1].Scale.FontSpec.Size = 12;
            MyPane.Y2AxisList[1].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[1].MinorTic.IsOpposite = false;
            MyPane.Y2AxisList.Add("通道6");
            MyPane.Y2AxisList[2].IsVisible = false;
            MyPane.Y2AxisList[2].Title.FontSpec.FontColor = Chl6Color;
            MyPane.Y2AxisList[2].Title.FontSpec.Size = 12;
            MyPane.Y2AxisList[2].Scale.FontSpec.Size = 12;
            MyPane.Y2AxisList[2].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[2].MinorTic.IsOpposite = false;  //通道坐标的显示在坐标的左侧，默认是刻度显示在外面
            MyPane.Y2AxisList.Add("通道8");
            MyPane.Y2AxisList[3].IsVisible = false;
            MyPane.Y2AxisList[3].Title.FontSpec.FontColor = Chl8Color;
            MyPane.Y2AxisList[3].Title.FontSpec.Size = 12;
            MyPane.Y2AxisList[3].Scale.FontSpec.Size = 12;
            MyPane.Y2AxisList[3].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[3].MinorTic.IsOpposite = false;  //通道坐标的显示在坐标的左侧，默认是刻度显示在外面

            //计算y2
            MyPane.Y2AxisList.Add("计算通道2");
            MyPane.Y2AxisList[4].IsVisible = false;
            MyPane.Y2AxisList[4].Title.FontSpec.FontColor = Chl10Color;
            MyPane.Y2AxisList[4].Title.FontSpec.Size = 12;
            MyPane.Y2AxisList[4].Scale.FontSpec.Size = 12;
            MyPane.Y2AxisList[4].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[4].MinorTic.IsOpposite = false;

            // Grid lines follow the X axis and the first Y axis only.
            MyPane.XAxis.MajorGrid.IsVisible = true;
            MyPane.YAxis.MajorGrid.IsVisible = true;
            //=========================================
            // 响应鼠标移动而显示坐标的鼠标功能
            // 利用ZedGraphControl的PointValueHandler响应事件
            // 即响应鼠标移动事件
            //=========================================
            zedGraphControl1.IsShowPointValues = true;
            // Hover tooltips, the extra context-menu items and the zoom callback are attached
            // after MyPane is set, since the menu and cursor code use it.
            zedGraphControl1.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            zedGraphControl1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            zedGraphControl1.ZoomEvent += new ZedGraphControl.ZoomEventHandler(MyZoomEvent);
            //界面重绘
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// Creates the sample buffers and resets capture state. double.Parse throws a
        /// FormatException if the sample-time text is not a number, which stops the load. DriverID
        /// starts at 1 and is replaced by the chosen station when the Set button is used.
        /// </summary>
        private void DataInit( )
        {
            DriverID = 1;
            ChlYData = new Queue<double>[10];
            // Four hand-off queues, one per acquired channel, and ten window queues indexed like
            // ChlShow.
            ChlYGetData = new ConcurrentQueue<double>[4];
            for (int i = 0; i < 4; i++)
            {
                ChlYGetData[i] = new ConcurrentQueue<double>();

            }
            for (int i = 0; i < 10; i++)
            {
                ChlYData[i] = new Queue<double>();
            }
            // Lists 0–3 and 8–9 are the ones BuildCurve binds to curves.
            for (int i = 0; i < 12; i++)
            {
                ChlList[i] = new PointPairList();
            }
            
            PointBetweenPointTime = double.Parse(txtSampleTime.Text);
            ChlXData = new Queue<double>();
            ComputeSign[0] = 1;
            ComputeSign[1] = -1;
            // ChlXTime 0 means the first sample is drawn at X = 0.
            ChlXTime = 0;
            RealTimeRefresh = false;
        }
        #endregion
        #region 获取界面值
        private void MyZoomEvent(ZedGraphControl control, ZoomState oldState, ZoomState newState)
        {
            
        }
        /// <summary>
        /// 鼠标悬停在曲线点上时显示的提示文字
        /// </summary>
        private string MyPointValueHandler(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // ZedGraph passes the curve and index of the point under the mouse. The tooltip shows
            // its label, then X and Y to three decimals, e.g. "X: 370.000".
            PointPair pt = curve[iPt];
            return curve.Label.Text + "\r\nX: " + pt.X.ToString("f3") + "\r\nY: " + pt.Y.ToString("f3");
        }

        /// <summary>
        /// Runs each time the context menu opens. It appends four items to ZedGraph's menu and
        /// stores the X value under the mouse in CursorX. If the mouse is outside every chart
        /// rectangle, FindChartRect returns null and CursorX keeps its previous value.
        /// </summary>
        private void MyContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            ToolStripMenuItem Cursor1Item = new ToolStripMenuItem();
            Cursor1Item.Name = "Cursor1";
            Cursor1Item.Text = "Place Cursor1";
            Cursor1Item.Click += new System.EventHandler(PlaceCursor1);
            menuStrip.Items.Add(Cursor1Item);

            ToolStripMenuItem Cursor2Item = new ToolStripMenuItem();
            Cursor2Item.Name = "Cursor2";
            Cursor2Item.Text = "Place Cursor2";
            Cursor2Item.Click += new System.EventHandler(PlaceCursor2);
            menuStrip.Items.Add(Cursor2Item);

            // Create a menu item to hide the cursor curves
            ToolStripMenuItem hideItem = new ToolStripMenuItem();
            hideItem.Name = "Clear Cursors";
            hideItem.Text = "Clear Cursors";
            hideItem.Click += new System.EventHandler(ClearCursors);
            menuStrip.Items.Add(hideItem);

            // Create a menu item to hide all curves
            ToolStripMenuItem hideItem1 = new ToolStripMenuItem();
            hideItem1.Name = "Hide All Curves";
            hideItem1.Text = "Hide All Curves";
            hideItem1.Click += new System.EventHandler(HideAll);
            menuStrip.Items.Add(hideItem1);

            GraphPane MyPane1 = sender.MasterPane.FindChartRect(mousePt);
            if (MyPane1 != null)
            {
                double x, y2;
                // ReverseTransform turns the pixel point into graph units, so CursorX is in
                // milliseconds.
                MyPane1.ReverseTransform(mousePt, out x, out y2);
                CursorX = x;
            }

        }

        // Cursor 1 code
        private void PlaceCursor1(object sender, EventArgs args)
        {
            // Draws cursor 1 at the right-click X value. The index truncates: 374.9 ms at 10 ms
            // gives 37. The line runs from the bottom to the top of the first Y axis as it is
            // scaled now.
            double[] x = new double[2];
            double[] y = new double[2];
            //鼠标点击坐标x的值
            x[0] = CursorX;
            x[1] = CursorX;
            Cursor1XIndex = (int)(CursorX / PointBetweenPointTime);
            y[0] = MyPane.YAxisList[0].Scale.Min;
            y[1] = MyPane.YAxisList[0].Scale.Max;
            // A click outside the range the timer set on the bar takes its nearest end.
            Cursor1XIndex = Math.Min(Math.Max(Cursor1XIndex, trbCursor1.Minimum), trbCursor1.Maximum);
            trbCursor1.Value = Cursor1XIndex;
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;  //加上这两行坐标轴左侧的刻度才会改变
            // Only one cursor-1 line exists at a time: the old curve is removed before the new one
            // takes slot 10.
            if (ChlCurve[10] != null)
            {
                MyPane.CurveList.Remove(ChlCurve[10]);
            }

            ChlCurve[10] = MyPane.AddCurve("光标1", x, y, Cursor1Color, SymbolType.None);
            ChlCurve[10].YAxisIndex = 0;
            ChlCurve[10].IsVisible = true;
            ChlCurve[10].Line.Width = 1.5F;
            // AxisChange applies the pane changes and Invalidate repaints; every drawing path in
            // the window uses this pair.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            // Measure refreshes every grid row with the new cursor position.
            Measure();
        }

        // Cursor 2 code - identical to cursor 1 code
        private void PlaceCursor2(object sender, EventArgs args)
        {
            // Same steps as cursor 1, using Cursor2XIndex, trbCursor2 and curve slot 11;
            // PlaceCursor1 shows how the index and clamp work.
            double[] x = new double[2];
            double[] y = new double[2];
            x[0] = CursorX;
            x[1] = CursorX;
            Cursor2XIndex = (int)(CursorX / PointBetweenPointTime);
            y[0] = MyPane.YAxisList[0].Scale.Min;
            y[1] = MyPane.YAxisList[0].Scale.Max;
            Cursor2XIndex = Math.Min(Math.Max(Cursor2XIndex, trbCursor2.Minimum), trbCursor2.Maximum);
            trbCursor2.Value = Cursor2XIndex;
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;
            if (ChlCurve[11] != null)
            {
                MyPane.CurveList.Remove(ChlCurve[11]);
            }

            ChlCurve[11] = MyPane.AddCurve("光标2", x, y, Cursor2Color, SymbolType.None);
            ChlCurve[11].YAxisIndex = 0;
            ChlCurve[11].IsVisible = true;
            ChlCurve[11].Line.Width = 1.5F;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            Measure();
        }
        /// <summary>
        /// Moves cursor 1 to the track bar value. This is the inverse of PlaceCursor1: X = index ×
        /// period, so value 150 at 10 ms draws the line at 1500 ms. Scroll is raised by the user
        /// moving the bar, not by code that sets Value.
        /// </summary>
        private void trbCursor1_Scroll(object sender, System.EventArgs e)
        {
            double[] x = new double[2];
            double[] y = new double[2];

            Cursor1XIndex = trbCursor1.Value;
            x[0] = Cursor1XIndex * PointBetweenPointTime;
            x[1] = x[0];
            y[0] = MyPane.YAxisList[0].Scale.Min;
            y[1] = MyPane.YAxisList[0].Scale.Max;
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;
            if (ChlCurve[10] != null)
            {
                MyPane.CurveList.Remove(ChlCurve[10]);
            }

            ChlCurve[10] = MyPane.AddCurve("光标1", x, y, Cursor1Color, SymbolType.None);
            ChlCurve[10].YAxisIndex = 0;
            ChlCurve[10].IsVisible = true;
            ChlCurve[10].Line.Width = 1.5F;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            Measure();
        }
        /// <summary>
        /// Cursor 2 counterpart of trbCursor1_Scroll, using slot 11 and Cursor2XIndex.
        /// </summary>
        private void trbCursor2_Scroll(object sender, System.EventArgs e)
        {
            double[] x = new double[2];
            double[] y = new double[2];

            Cursor2XIndex = trbCursor2.Value;
            x[0] = Cursor2XIndex * PointBetweenPointTime;
            x[1] = x[0];
            y[0] = MyPane.YAxisList[0].Scale.Min;
            y[1] = MyPane.YAxisList[0].Scale.Max;
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;
            if (ChlCurve[11] != null)
            {
                MyPane.CurveList.Remove(ChlCurve[11]);
            }

            ChlCurve[11] = MyPane.AddCurve("光标2", x, y, Cursor2Color, SymbolType.None);
            ChlCurve[11].YAxisIndex = 0;
            ChlCurve[11].IsVisible = true;      
            ChlCurve[11].Line.Width = 1.5F;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            Measure();
        }


        /// <summary>
        /// Removes both cursor lines and nulls their slots. The null slots make MeasureCurves show
        /// "-" in the cursor cells, and the grid is then blanked.
        /// </summary>
        private void ClearCursors(object sender, EventArgs args)
        {
            // Hide curve 1 
            if (ChlCurve[10] != null)
                MyPane.CurveList.Remove(ChlCurve[10]);
            if (ChlCurve[11] != null)
                MyPane.CurveList.Remove(ChlCurve[11]);
            ChlCurve[10] = null;
            ChlCurve[11] = null;

            // Sets the trackbars to the start of their current range.
            trbCursor1.Value = trbCursor1.Minimum;
            trbCursor2.Value = trbCursor2.Minimum;
            Cursor1XIndex = 0;
            Cursor2XIndex = 0;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            ClearMeasurement();
        }

        #endregion
        #region  驱动器参数设置
        /// <summary>
        /// Requires an open connection. Whatever SetTriggerSettings returns, the current choices
        /// are saved to the settings and the grid's channel rows are renamed.
        /// </summary>
        private void btnDriver1Set_Click(object sender, System.EventArgs e)
        {
            if (MainFrm.IsConnect == false)
            {
                MessageBox.Show("未连接驱动器，\n请连接后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (SetTriggerSettings() == true)
            {
                MessageBox.Show("参数设置成功！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("参数设置失败！", "Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            SaveSetting();

            // Rows 1–4 get "通道n" plus the name, the same labels TabControlInit writes.
            for (int i = 1; i < 5; i++)
            {
                dgvMeasure[0, i].Value = "通道" + i + " " + ChlName[i - 1].Text;
            }
        }
        /// <summary>
        /// Writes the drive's channel sources. DriverID becomes the station of the chosen source
        /// entry. Each chosen name is looked up in DicChlSelName: if the text matches no entry, the
        /// value stays 0, and if names repeat, the last match wins.
        /// </summary>
        private bool SetTriggerSettings()
        {
            DriverID = (byte)MainFrm.SlaveId.ElementAt(cmbDataOrigin.SelectedIndex);  //去站号
            int[] nSelect = new int[4];
            String UnitStart = "(";
            String UnitEnd = ")";
            // Units are reset first, so a channel whose name is not found keeps none.
            for (int i = 0; i < 4; i++)
            {
                ChannelUnit[i] = null;
            }
            for (int i = 0; i < 4; i++)
            {
                foreach (KeyValuePair<int, string> kvp in DicChlSelName) //字典值存在判断 有键，有值
                {
                    if (kvp.Value == ChlName[i].Text)
                    {
                        nSelect[i] = kvp.Key;
                        // The unit is the text between the first "(" and the first ")": "速度(rpm)"
                        // gives "rpm". Without parentheses both indexes are -1 and the unit is
                        // null.
                        int UnitIndexStart = ChlName[i].Text.IndexOf(UnitStart);
                        int UnitIndexEnd = ChlName[i].Text.IndexOf(UnitEnd);
                        if (UnitIndexStart == UnitIndexEnd)
                            ChannelUnit[i] = null;
                        else
                            ChannelUnit[i] = ChlName[i].Text.Substring(UnitIndexStart + 1, UnitIndexEnd - UnitIndexStart - 1);
                    }
                }
            }
            // Four single-register writes in channel order. The first failure shows a message and
            // returns false, and writes already made stay on the drive.
            if (!SerialComm.WriteSingleRegister(DriverID, SetDataAddr1, nSelect[0],MainFrm.SerialPortUse))
            {
                MessageBox.Show("设置通道名称失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!SerialComm.WriteSingleRegister(DriverID, SetDataAddr2, nSelect[1], MainFrm.SerialPortUse))
            {
                MessageBox.Show("设置通道名称失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                return false;
            }
            if (!SerialComm.WriteSingleRegister(DriverID, SetDataAddr3, nSelect[2],MainFrm.SerialPortUse))
            {
                MessageBox.Show("设置通道名称失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
            if (!SerialComm.WriteSingleRegister(DriverID, SetDataAddr4, nSelect[3],MainFrm.SerialPortUse))
            {
                MessageBox.Show("设置通道名称失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Opens the settings dialog with all channel names, and UpdateSource copies its choices
        /// back when OK is pressed. Afterwards the operand combos are refilled. Because
        /// IsInitalFinish is true, their change events recompute both computed channels.
        /// </summary>
        private void tslSetting_Click(object sender, System.EventArgs e)
        {
            RealTimeSetting setting = new RealTimeSetting();
            setting.OKClick += new RealTimeSetting.ChangeText(UpdateSource);
            // Sized by the channel combo's item count, which equals the dictionary size because
            // the combos were filled from it.
            string[] arrChl1 = new string[cmbChl1Name.Items.Count];
            for (int i = 0; i < DicChlSelName.Count; i++)
            {
                arrChl1[i] = DicChlSelName.ElementAt(i).Value;
            }
            setting.Add(arrChl1);
            setting.ShowDialog();
            EnalbeDrive2(false);
            for (int i = 0; i < 4; i++)
            {
                ChlCacu[i].Items.Clear();
                ChlCacu[i].Items.Add("通道1");
                ChlCacu[i].Items.Add("通道2");
                ChlCacu[i].Items.Add("通道3");
                ChlCacu[i].Items.Add("通道4");
                ChlCacu[i].SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Checks channels 1–8 and unchecks the computed ones. Each Checked change raises that
        /// box's handler, which shows or hides the curve, the grid row and, for computed channels,
        /// the axis.
        /// </summary>
        private void SetControlInit()
        {
            for (int i = 0; i < 8; i++)
            {
                ChlShow[i].Checked = true;
            }
            ChlShow[8].Checked = false;
            ChlShow[9].Checked = false;
        }

        /// <summary>
        /// Starts a capture. BuildCurve rebuilds the curves on the existing point lists. Then the
        /// lists, window queues, time counter and centre lists are emptied, so the first refresh
        /// records fresh centres. The thread and timer start last, after RealTimeRefresh is set;
        /// otherwise the thread loop would exit at once.
        /// </summary>
        private void tlsStart_Click(object sender, System.EventArgs e)
        {
            ChlXData.Clear();
            BuildCurve();
            ClearMeasurement();
            for (int i = 0; i <10; i++)
            {
                ChlList[i].Clear();
 
            }
            for (int i = 0; i < 10; i++)
            {
                ChlYData[i].Clear();
 
            }
            ChlXData.Clear();
            ChlXTime = 0;
            // A new capture takes no earlier capture's centres, though it starts from that capture's axes.
            MaxAxis.Clear(); AvgList.Clear(); MaxAxis2.Clear(); AvgList2.Clear();
            SetControlInit();
            tlsStart.Enabled = false;
            tlsStop.Enabled = true;
            // Settings and channel selection stay locked until Stop.
            tslSetting.Enabled = false;
            btnRealTimePasue.Enabled = true;
            SettingButtonEnable(false);
            // The period is re-read at start. The X axis, the FFT rate, the cursor mapping and the
            // poll period all use this value.
            PointBetweenPointTime = double.Parse(txtSampleTime.Text);
            RealTimeRefresh = true;
            RequestStatusThrd = new Thread(new ThreadStart(RequireStatusThread));
            RequestStatusThrd.IsBackground = true;
            RequestStatusThrd.Start();
            timer1.Enabled = true;
        }

        /// <summary>
        /// Stops the timer, aborts the reader thread and restores the buttons. Pause and Continue
        /// are both disabled until the next Start.
        /// </summary>
        private void tlsStop_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            if (RequestStatusThrd != null)
            {
                RequestStatusThrd.Abort();
            }
            tlsStart.Enabled = true;
            tlsStop.Enabled = false;
            tslSetting.Enabled = true;
            btnRealTimePasue.Enabled = false;
            btnRealTimeContinue.Enabled = false;
            SettingButtonEnable(true);
        }

        /// <summary>
        /// Saves the current window as CSV. It writes the date, product type, drive count 1, total
        /// points and sample period, then four empty lines, then the four channel names, then
        /// TotalPoints rows of four values.
        /// </summary>
        private void tlsSave_Click(object sender, System.EventArgs e)
        {
            // The default folder is Waveform under the program folder. It is created if missing
            // and used only while the dialog has no folder yet.
            String filePath = Path.Combine(Application.StartupPath, "Waveform");
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            if (saveFileDialog1.InitialDirectory == "")
            {
                this.saveFileDialog1.InitialDirectory = filePath;
            }

            // Default name: a yyyyMMdd_HHmmss timestamp, the product type and "_Waveform.csv".
            this.saveFileDialog1.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + MainFrm.ProductType + "_Waveform.csv";
            this.saveFileDialog1.Filter = "波形文件(*.csv)|*.csv";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The next save opens in the folder just used.
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);
                // The progress window stays open while the file is written and closes after the
                // file is closed.
                ProgressFrm pro = new ProgressFrm("数据保存中......");
                pro.Show();
                // An existing file is replaced.
                this.SwFile = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);
                SwFile.WriteLine("日期" + ',' + DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                SwFile.WriteLine("产品型号" + ',' + MainFrm.ProductType);
                SwFile.WriteLine("驱动器个数,"+1);
                SwFile.WriteLine("总点数" + "," + TotalPoints);
                SwFile.WriteLine("采样周期" + "," + PointBetweenPointTime);
                // The four trigger lines (way, value, time, channel) stay empty.
                SwFile.WriteLine(String.Empty);
                SwFile.WriteLine(String.Empty);
                SwFile.WriteLine(String.Empty);
                SwFile.WriteLine(String.Empty);
                // Only acquired channels 1–4 are written, not the computed ones.
                int Driver1ChlNum = 4;
                string ChlNameLine = String.Empty;
                for (int j = 0; j < Driver1ChlNum; j++)
                {
                    ChlNameLine += ChlName[j].Text + ",";
                }
                ChlNameLine = ChlNameLine.TrimEnd(',');
                SwFile.WriteLine(ChlNameLine);
                // Rows take window positions 0 to TotalPoints − 1, and ElementAtOrDefault gives 0
                // past a queue's end, so a 30-sample capture writes 70 rows of 0. Once the window
                // is full the queues hold TotalPoints + 1 entries, and the loop writes the oldest
                // TotalPoints of them.
                for (int i = 0; i < TotalPoints; i++)
                {
                    string DataLine = String.Empty;
                    for (int j = 0; j < Driver1ChlNum; j++)
                    {
                        DataLine = DataLine + ChlYData[j].ElementAtOrDefault(i) + ",";
                    }
                    DataLine = DataLine.TrimEnd(',');
                    SwFile.WriteLine(DataLine);
                }
                SwFile.Close();//写入后必须flush（刷新)，才能真正的写入文本。
                pro.Close();
                MessageBox.Show("保存完毕！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// Opens a saved CSV in a separate playback window; the dialog remembers the last folder.
        /// </summary>
        private void tlsOpen_Click(object sender, System.EventArgs e)
        {
            String filePath = Path.Combine(Application.StartupPath, "Waveform");

            if (openFileDialog1.InitialDirectory == "")
            {
                this.openFileDialog1.InitialDirectory = filePath;
            }
            this.openFileDialog1.Filter = "波形文件(*.csv)|*.csv";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(openFileDialog1.FileName);
               PlayOscFrm  PlayOsc = new PlayOscFrm(openFileDialog1.FileName);
                PlayOsc.Show();
            }
        }

        /// <summary>
        /// Opens the FFT window on the window queues with a sample rate of 1000 / period Hz, which
        /// is 100 Hz at 10 ms. Users with MainFrm.UserPrivilege below 3 are asked whether to
        /// analyse only the span between the cursors; others always get the whole window.
        /// </summary>
        private void tlsFFT_Click(object sender, System.EventArgs e)
        {
            int ChlIndex = 4;
            FFTFrm PlayFFT;
            if (MainFrm.UserPrivilege < 3)
            {
                if (MessageBox.Show("是否采用光标内片段进行分析?", "片段截取", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PlayFFT = new FFTFrm(1000 / PointBetweenPointTime, ChlIndex, ChlYData, Cursor1XIndex, Cursor2XIndex, true);
                }
                else
                {
                    PlayFFT = new FFTFrm(1000 / PointBetweenPointTime, ChlIndex, ChlYData, Cursor1XIndex, Cursor2XIndex, false);
                }
            }
            else
            {
                PlayFFT = new FFTFrm(1000 / PointBetweenPointTime, ChlIndex, ChlYData, Cursor1XIndex, Cursor2XIndex, false);
            }          
            
            PlayFFT.Show();
        }
        /// <summary>
        /// Toggles a full-height graph. Hiding the tab panel shrinks axis fonts by 0.75 (X) and 0.6
        /// (Y), and showing it divides by the same factors, so a 12-point title goes to 7.2 and
        /// back to 12. The toolbar text also tells RealTimeOsc_Resize which layout is active.
        /// </summary>
        private void tlsFull_Click(object sender, System.EventArgs e)
        {
            if (tabControl1.Visible)
            {
                tabControl1.Visible = false;
                tlsFull.Text = "图形还原";
                zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size *= 0.75F;
                zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size*=0.75F;
                foreach (var YScale in zedGraphControl1.GraphPane.YAxisList)
                {
                    YScale.Scale.FontSpec.Size*= 0.6F;
                    YScale.Title.FontSpec.Size *= 0.6F;
                }
                foreach (var YScale2 in zedGraphControl1.GraphPane.Y2AxisList)
                {
                    YScale2.Scale.FontSpec.Size *= 0.6F;
                    YScale2.Title.FontSpec.Size *= 0.6F;
                }
                splitContainer2.Height = Height - toolStrip1.Height;
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
            else
            {
                tabControl1.Visible = true;
                tlsFull.Text = "图形全屏";
                zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size /= 0.75F;
                zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size /= 0.75F;
                foreach (var YScale in zedGraphControl1.GraphPane.YAxisList)
                {
                    YScale.Scale.FontSpec.Size /= 0.6F;
                    YScale.Title.FontSpec.Size /= 0.6F;
                }
                foreach (var YScale2 in zedGraphControl1.GraphPane.Y2AxisList)
                {
                    YScale2.Scale.FontSpec.Size /= 0.6F;
                    YScale2.Title.FontSpec.Size /= 0.6F;
                }
                splitContainer2.Height = Height - toolStrip1.Height - tabControl1.Height;
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
        }

        /// <summary>
        /// Lets the user set one channel's Y range. An even channel index i maps to YAxisList[i /
        /// 2] and an odd one to Y2AxisList[(i − 1) / 2], so index 3 (channel 4) is Y2AxisList[1].
        /// The next refresh starts from these values but still rounds them and may share them
        /// across units.
        /// </summary>
        private void tlsResetY_Click(object sender, System.EventArgs e)
        {
            ChangeYFrm yFrm = new ChangeYFrm(1);
            if (yFrm.ShowDialog() == DialogResult.OK)
            {
                int i = yFrm.ChannelIndex;
                if (i % 2 == 0)
                {
                    int AxisIndex = i / 2;
                    MyPane.YAxisList[AxisIndex].Scale.Max = yFrm.ChannelMax;
                    MyPane.YAxisList[AxisIndex].Scale.Min = yFrm.ChannelMin;
                }
                else
                {
                    int AxisIndex = (i - 1) / 2;
                    MyPane.Y2AxisList[AxisIndex].Scale.Max = yFrm.ChannelMax;
                    MyPane.Y2AxisList[AxisIndex].Scale.Min = yFrm.ChannelMin;
                }
                YMax[i] = yFrm.ChannelMax;
                YMin[i] = yFrm.ChannelMin;
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
        }

        #region 数据采集处理
        /// <summary>
        /// Reader thread body: one RequestData per period until RealTimeRefresh turns false or the
        /// thread is aborted. The sleep follows the read, so reads are spaced by the read time plus
        /// the sleep.
        /// </summary>
        private void RequireStatusThread()
        {
            while (RealTimeRefresh == true)
            {

                //Driver1-Feedback
                if (!this.RequestData(DriverID))
                {
                    // Clearing the flag ends the loop after the current sleep.
                    RealTimeRefresh = false;
                    MessageBox.Show("数据读取失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The poll period equals the sample time in ms read at start, whole milliseconds.
                System.Threading.Thread.Sleep((int)PointBetweenPointTime);

            }
        }
        /// <summary>
        /// Reads four consecutive registers from ReadDataAddr at the given station. Values come
        /// back as signed 16-bit, so each enqueued sample lies between -32768 and 32767.
        /// </summary>
        private bool RequestData(byte ID)
        {
            int nChlNum = 4;
            byte nStationAddr = ID;//站号
            int nStartAddr = ReadDataAddr; //读取驱动器的采集波形数据
            short[] nBuffer = new short[4];
            if (SerialComm.ReadRegister(nStationAddr, nStartAddr, (ushort)nChlNum, ref nBuffer, MainFrm.SerialPortUse))
            {
                Fault_continuity = 0;
                // Channels are enqueued in order 0 to 3. RefreshCurves counts queue 3, so a
                // counted sample already has all four values.
                for (int i = 0; i < nChlNum; ++i)
                {
                    ChlYGetData[i].Enqueue(nBuffer[i]);
                }
            }
            else
            {
                // Each of the first ten failures in a row adds one to Failure_Count and shows it
                // through Invoke, which waits for the UI thread. From the eleventh consecutive
                // failure the counter stays at 10, Failure_Count stops growing, and each further
                // failure shows a message box instead. Twelve failures in a row show counts 1–10,
                // then two message boxes.
                Fault_continuity++ ;
                if (Fault_continuity <= 10)
                {
                    Failure_Count++;
                    this.Invoke(new FC(RefreshFC), new object[] { Failure_Count.ToString() }); //窗体显示递增的故障计数
                }
                else
                {
                    Fault_continuity = 10;
                    MessageBox.Show("通信故障！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Returns true on both paths; failures are reported through the counter and the
            // message box.
            return true;
        }
        /// <summary>
        /// Runs on the UI thread via Invoke, since textFC belongs to that thread.
        /// </summary>
        private void RefreshFC(string Number)  //跨线程操作控件
        {
            textFC.Text = Number;
        }
        /// <summary>
        /// Clears every curve from the pane, cursor lines included, and re-adds the acquired and
        /// computed curves on the existing point lists. Axis titles take the channel names chosen
        /// now. Channel 1 uses the default Y axis, channels 2 and 4 set IsY2Axis, channel 3 uses
        /// YAxisList[1], and the computed curves use index 4 of each list, hidden at first.
        /// </summary>
        private void BuildCurve()
        {
            MyPane.CurveList.Clear();

            // The X minimum is left to auto-scaling here; RefreshCurves sets both ends on every
            // tick.
            MyPane.XAxis.Scale.MinAuto = true;
            MyPane.XAxis.Scale.Max = TotalPoints * PointBetweenPointTime;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            ChlCurve[0] = MyPane.AddCurve(cmbChl1Name.Text, ChlList[0], Chl1Color, SymbolType.None);
            MyPane.YAxisList[0].Title.Text ="通道1: " + cmbChl1Name.Text;
            ChlCurve[0].IsVisible = true;
            ChlCurve[0].Line.Width = 2F;

            ChlCurve[1] = MyPane.AddCurve(cmbChl2Name.Text, ChlList[1], Chl2Color, SymbolType.None);
            ChlCurve[1].IsY2Axis = true;
            ChlCurve[1].YAxisIndex = 0;
            ChlCurve[1].IsVisible = true;
            ChlCurve[1].Line.Width = 2F;
            MyPane.Y2AxisList[0].Title.Text = "通道2: " + cmbChl2Name.Text; 

            ChlCurve[2] = MyPane.AddCurve(cmbChl3Name.Text, ChlList[2], Chl3Color, SymbolType.None);
            ChlCurve[2].YAxisIndex = 1;
            ChlCurve[2].IsVisible = true;
            ChlCurve[2].Line.Width = 2F;
            MyPane.YAxisList[1].Title.Text = "通道3: " + cmbChl3Name.Text;

            ChlCurve[3] = MyPane.AddCurve(cmbChl4Name.Text, ChlList[3], Chl4Color, SymbolType.None);
            ChlCurve[3].IsY2Axis = true;
            ChlCurve[3].YAxisIndex = 1;
            ChlCurve[3].IsVisible = true;
            ChlCurve[3].Line.Width = 2F;
            MyPane.Y2AxisList[1].Title.Text = "通道4: " + cmbChl4Name.Text;

            //计算通道
            ChlCurve[8] = MyPane.AddCurve("计算通道1", ChlList[8], Chl9Color, SymbolType.None);
            ChlCurve[8].YAxisIndex = 4;
            ChlCurve[8].IsVisible = false;
            ChlCurve[8].Line.Width = 2F;

            ChlCurve[9] = MyPane.AddCurve("计算通道2", ChlList[9], Chl10Color, SymbolType.None);
            ChlCurve[9].IsY2Axis = true;
            ChlCurve[9].YAxisIndex = 4;
            ChlCurve[9].IsVisible = false;
            ChlCurve[9].Line.Width = 2F;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// Timer-side work: drains the hand-off queues into the windows, slides the X axis, then
        /// recomputes the Y ranges. It runs on the UI thread, so the pane, the point lists and the
        /// window queues are changed on the same thread as the grid and cursor code.
        /// </summary>
        private void RefreshCurves()
        {
            int DriverNum = 4;
            // Drains the samples the reader thread has queued since the last tick. It counts the
            // last channel's queue, which the reader fills last, so every sample taken has all
            // four channels. Count is read again on every pass while this loop dequeues and the
            // reader thread may still be enqueuing, so the number of samples taken per tick is
            // not fixed.
            for (int i = 0; i < ChlYGetData[DriverNum - 1].Count; ++i)
            {
                // The first TotalPoints + 1 samples only append. After that, each sample drops the
                // oldest entry first, so the window stays at TotalPoints + 1. With 100 points,
                // samples 0–100 fill it and sample 101 removes sample 0.
                if (ChlXTime > TotalPoints)
                {
                    // ChlXData is trimmed in step with the value queues, so position k of each
                    // refers to one sample.
                    ChlXData.Dequeue();
                }
                // X is the sample index times the period, counted from Start.
                ChlXData.Enqueue(ChlXTime * PointBetweenPointTime);        
                for (int c = 0; c < DriverNum; c++)
                {
                    if (ChlXTime > TotalPoints)
                    {
                        ChlYData[c].Dequeue();
                        // The point list drops its first point too, keeping it aligned with the
                        // queue.
                        ChlList[c].RemoveAt(0);
                    }

                    //调用数据并绑定通道与曲线
                    double tempData = 0;
                    // If a queue is empty, TryDequeue returns false and leaves tempData at 0,
                    // which is stored as a sample.
                    ChlYGetData[c].TryDequeue(out tempData);
                    ChlYData[c].Enqueue(tempData);
                    ChlList[c].Add(ChlXTime * PointBetweenPointTime, tempData);
                    // Each acquired curve's visibility is reset from its checkbox on every sample.
                    switch (c)
                    {
                        case 0:
                            if (chkChl1Show.Checked == true)
                            {
                                ChlCurve[c].IsVisible = true;
                            }
                            else
                            {
                                ChlCurve[c].IsVisible = false;
                            }
                            break;
                        case 1:
                            if (chkChl2Show.Checked == true)
                            {
                                ChlCurve[c].IsVisible = true;
                            }
                            else
                            {
                                ChlCurve[c].IsVisible = false;
                            }
                            break;
                        case 2:
                            if (chkChl3Show.Checked == true)
                            {
                                ChlCurve[c].IsVisible = true;
                            }
                            else
                            {
                                ChlCurve[c].IsVisible = false;
                            }
                            break;
                        case 3:
                            if (chkChl4Show.Checked == true)
                            {
                                ChlCurve[c].IsVisible = true;
                            }
                            else
                            {
                                ChlCurve[c].IsVisible = false;
                            }
                            break;
                        default:
                            break;
                    }
                }
                // The counter advances once per sample, after all four channels were taken.
                ChlXTime++;
            }
            // Until the window fills, the axis shows 0 to TotalPoints periods. After that it shows
            // the latest TotalPoints periods: ChlXTime 250 at 10 ms gives 1500–2500 ms.
            if (ChlXTime < TotalPoints)
            {
                zedGraphControl1.GraphPane.XAxis.Scale.Min = 0;
                zedGraphControl1.GraphPane.XAxis.Scale.Max = TotalPoints * PointBetweenPointTime;
            }
            else
            {
                zedGraphControl1.GraphPane.XAxis.Scale.Min = (ChlXTime - TotalPoints) * PointBetweenPointTime;
                zedGraphControl1.GraphPane.XAxis.Scale.Max = ChlXTime * PointBetweenPointTime;
            }

            // AxisChange runs before the Y ranges are read below, so those reads see the ranges it
            // chose.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            timer1.Enabled = true;

            #region 适应新处理模块的Y轴最大值，最小值
                // Snapshot of the four acquired axes' ranges, indexed like ChlYData.
                YMax[0] = MyPane.YAxisList[0].Scale.Max;
                YMax[1] = MyPane.Y2AxisList[0].Scale.Max;
                YMax[2] = MyPane.YAxisList[1].Scale.Max;
                YMax[3] = MyPane.Y2AxisList[1].Scale.Max;

                YMin[0] = MyPane.YAxisList[0].Scale.Min;
                YMin[1] = MyPane.Y2AxisList[0].Scale.Min;
                YMin[2] = MyPane.YAxisList[1].Scale.Min;
                YMin[3] = MyPane.Y2AxisList[1].Scale.Min;

                // Channels with equal unit strings share one maximum, with each pair taking the
                // larger: channel 1 at 3000 rpm and channel 3 at 1200 rpm both become 3000.
                // string.Equals is true for two nulls, so two channels without a unit also share.
                if (string.Equals(ChannelUnit[0], ChannelUnit[1]) == true)
                {
                    if (YMax[0] > YMax[1])
                    {
                        YMax[1] = YMax[0];
                    }
                    else
                    {
                        YMax[0] = YMax[1];
                    }
                }
                if (string.Equals(ChannelUnit[0], ChannelUnit[2]) == true)
                {
                    if (YMax[0] > YMax[2])
                    {
                        YMax[2] = YMax[0];
                    }
                    else
                    {
                        YMax[0] = YMax[2];
                    }
                }
                if (string.Equals(ChannelUnit[0], ChannelUnit[3]) == true)
                {
                    if (YMax[0] > YMax[3])
                    {
                        YMax[3] = YMax[0];
                    }
                    else
                    {
                        YMax[0] = YMax[3];
                    }
                }
                if (string.Equals(ChannelUnit[1], ChannelUnit[0]) == true)
                {
                    if (YMax[1] > YMax[0])
                    {
                        YMax[0] = YMax[1];
                    }
                    else
                    {
                        YMax[1] = YMax[0];
                    }
                }
                if (string.Equals(ChannelUnit[1], ChannelUnit[2]) == true)
                {
                    if (YMax[1] > YMax[2])
                    {
                        YMax[2] = YMax[1];
                    }
                    else
                    {
                        YMax[1] = YMax[2];
                    }
                }
                if (string.Equals(ChannelUnit[1], ChannelUnit[3]) == true)
                {
                    if (YMax[1] > YMax[3])
                    {
                        YMax[3] = YMax[1];
                    }
                    else
                    {
                        YMax[1] = YMax[3];
                    }
                }
                if (string.Equals(ChannelUnit[2], ChannelUnit[0]) == true)
                {
                    if (YMax[2] > YMax[0])
                    {
                        YMax[0] = YMax[2];
                    }
                    else
                    {
                        YMax[2] = YMax[0];
                    }
                }
                if (string.Equals(ChannelUnit[2], ChannelUnit[1]) == true)
                {
                    if (YMax[2] > YMax[1])
                    {
                        YMax[1] = YMax[2];
                    }
                    else
                    {
                        YMax[2] = YMax[1];
                    }
                }
                if (string.Equals(ChannelUnit[2], ChannelUnit[3]) == true)
                {
                    if (YMax[2] > YMax[3])
                    {
                        YMax[3] = YMax[2];
                    }
                    else
                    {
                        YMax[2] = YMax[3];
                    }
                }
                // The same pairing for minima, with each pair taking the smaller.
                if (string.Equals(ChannelUnit[0], ChannelUnit[1]) == true)
                {
                    if (YMin[0] > YMin[1])
                    {
                        YMin[0] = YMin[1];
                    }
                    else
                    {
                        YMin[1] = YMin[0];
                    }
                }
                if (string.Equals(ChannelUnit[0], ChannelUnit[2]) == true)
                {
                    if (YMin[0] > YMin[2])
                    {
                        YMin[0] = YMin[2];
                    }
                    else
                    {
                        YMin[2] = YMin[0];
                    }
                }
                if (string.Equals(ChannelUnit[0], ChannelUnit[3]) == true)
                {
                    if (YMin[0] > YMin[3])
                    {
                        YMin[0] = YMin[3];
                    }
                    else
                    {
                        YMin[3] = YMin[0];
                    }
                }
                if (string.Equals(ChannelUnit[1], ChannelUnit[0]) == true)
                {
                    if (YMin[1] > YMin[0])
                    {
                        YMin[1] = YMin[0];
                    }
                    else
                    {
                        YMin[0] = YMin[1];
                    }
                }
                if (string.Equals(ChannelUnit[1], ChannelUnit[2]) == true)
                {
                    if (YMin[1] > YMin[2])
                    {
                        YMin[1] = YMin[2];
                    }
                    else
                    {
                        YMin[2] = YMin[1];
                    }
                }
                if (string.Equals(ChannelUnit[1], ChannelUnit[3]) == true)
                {
                    if (YMin[1] > YMin[3])
                    {
                        YMin[1] = YMin[3];
                    }
                    else
                    {
                        YMin[3] = YMin[1];
                    }
                }
                if (string.Equals(ChannelUnit[2], ChannelUnit[0]) == true)
                {
                    if (YMin[2] > YMin[0])
                    {
                        YMin[2] = YMin[0];
                    }
                    else
                    {
                        YMin[0] = YMin[2];
                    }
                }
                if (string.Equals(ChannelUnit[2], ChannelUnit[1]) == true)
                {
                    if (YMin[2] > YMin[1])
                    {
                        YMin[2] = YMin[1];
                    }
                    else
                    {
                        YMin[1] = YMin[2];
                    }
                }
                if (string.Equals(ChannelUnit[2], ChannelUnit[3]) == true)
                {
                    if (YMin[2] > YMin[3])
                    {
                        YMin[2] = YMin[3];
                    }
                    else
                    {
                        YMin[3] = YMin[2];
                    }
                }
                // Steps become one twentieth of each range, and the current copies are reset to
                // the shared ranges.
                for (int j = 0; j < 8; j++)
                {
                    YStep[j] = (YMax[j] - YMin[j]) / StepCount;
                    YMaxCurrent[j] = YMax[j];
                    YMinCurrent[j] = YMin[j];
                }
                // The shared ranges go back onto the axes before the rounding pass reads them.
                MyPane.YAxisList[0].Scale.Max = YMax[0];
                MyPane.Y2AxisList[0].Scale.Max = YMax[1];
                MyPane.YAxisList[1].Scale.Max = YMax[2];
                MyPane.Y2AxisList[1].Scale.Max = YMax[3];

                MyPane.YAxisList[0].Scale.Min = YMin[0];
                MyPane.Y2AxisList[0].Scale.Min = YMin[1];
                MyPane.YAxisList[1].Scale.Min = YMin[2];
                MyPane.Y2AxisList[1].Scale.Min = YMin[3];

                // Two passes, first over YAxisList and then over Y2AxisList, applying the same
                // rounding and centring to each axis.
                for (int t = 0; t < 2; t++)
                {
                    #region y轴
                    if (t == 0)
                    {
                        for (int i = 0; i < MyPane.YAxisList.Count; i++)
                        {
                            try
                            {
                                // Turning off automatic steps keeps AxisChange from replacing the
                                // steps set below.
                                MyPane.YAxisList[i].Scale.MinorStepAuto = false;
                                MyPane.YAxisList[i].Scale.MajorStepAuto = false;
                                // Spans under 10 get a fixed 10-unit range with step 1 near the
                                // midpoint. Max 7 and Min 3 give ss = 5 (odd), so Max = 11 and Min
                                // = 1. Max 8 and Min 1 give ss = 4 (even), so Max = 9 and Min =
                                // -1.
                                if (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min < 10)
                                {
                                    MyPane.YAxisList[i].Scale.MajorStep = 1;

                                    int ss = (int)(Math.Floor((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2));

                                    MyPane.YAxisList[i].Scale.Max = ss % 2 == 1 ? ss + 6 : ss + 5;
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - 10;
                                }
                                else
                                {
                                    // Spans of 10 or more get ten steps of a tenth of the span.
                                    // Max is rounded down to a step multiple and Min is ten steps
                                    // plus a thousandth below. With Min -100 and Max 3000: step
                                    // 310, Max 9 × 310 = 2790, Min 2790 − 3100.31 = −310.31.
                                    MyPane.YAxisList[i].Scale.MajorStep = (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min) / 10;
                                    MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.MajorStep * (Math.Floor(MyPane.YAxisList[i].Scale.Max / MyPane.YAxisList[i].Scale.MajorStep));
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - (MyPane.YAxisList[i].Scale.MajorStep * 10.001);
                                }
                                // AvgList[i] is the centre the capture's first refresh recorded
                                // for this axis. On that first refresh it has no entry, the
                                // indexer throws, and the empty catch skips the centring. The
                                // MinorStep line and the two Add calls below still run.
                                if (((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2) > AvgList[i])
                                {
                                    // Moves the axis down by whole steps until its centre is at or
                                    // below the recorded centre. Centre 1240, target 1000, step
                                    // 310: one move gives 930, which is 70 below, under half a
                                    // step (155), so it stays.
                                    while (((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2) > AvgList[i])
                                    {
                                        MyPane.YAxisList[i].Scale.Max -= MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min -= MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                    // If stepping down went more than half a step below the
                                    // target, one step back up lands closer.
                                    if (AvgList[i] - ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2) > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.YAxisList[i].Scale.Max += MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min += MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                }
                                else if (((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2) < AvgList[i])
                                {
                                    // Mirror case: moves up until the centre reaches the target,
                                    // then back down one step if it went more than half a step
                                    // past.
                                    while (((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2) < AvgList[i])
                                    {
                                        MyPane.YAxisList[i].Scale.Max += MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min += MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                    if (((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2) - AvgList[i] > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.YAxisList[i].Scale.Max -= MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min -= MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            // This is outside the try, so the minor step is set and the centre
                            // recorded even on the first refresh, when the centring throws.
                            MyPane.YAxisList[i].Scale.MinorStep = MyPane.YAxisList[i].Scale.MajorStep / 2;
                            // Every refresh appends one entry per axis. The first refresh's
                            // entries sit at indexes 0 to count − 1 and are the ones the centring
                            // reads.
                            this.MaxAxis.Add(MyPane.YAxisList[i].Scale.Max);
                            this.AvgList.Add((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2);
                        }
                    }
                    #endregion
                    #region y2轴
                    else
                    {
                        // Same rounding and centring for the Y2 axes, measured against AvgList2.
                        for (int i = 0; i < MyPane.Y2AxisList.Count; i++)
                        {
                            try
                            {
                                MyPane.Y2AxisList[i].Scale.MinorStepAuto = false;
                                MyPane.Y2AxisList[i].Scale.MajorStepAuto = false;
                                if (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min < 10)
                                {
                                    MyPane.Y2AxisList[i].Scale.MajorStep = 1;

                                    int ss = (int)(Math.Floor((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2));

                                    MyPane.Y2AxisList[i].Scale.Max = ss % 2 == 1 ? ss + 6 : ss + 5;
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - 10;
                                }
                                else
                                {
                                    MyPane.Y2AxisList[i].Scale.MajorStep = (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min) / 10;
                                    MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.MajorStep * (Math.Floor(MyPane.Y2AxisList[i].Scale.Max / MyPane.Y2AxisList[i].Scale.MajorStep));
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - (MyPane.Y2AxisList[i].Scale.MajorStep * 10.001);
                                }
                                if (((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2) > AvgList2[i])
                                {
                                    while (((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2) > AvgList2[i])
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                    if (AvgList2[i] - ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2) > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max += MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min += MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                }
                                else if (((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2) < AvgList2[i])
                                {
                                    while (((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2) < AvgList2[i])
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max += MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min += MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                    if (((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2) - AvgList2[i] > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            // MinorStep is half a major step here too, and the entries appended
                            // here are trimmed after the loop.
                            MyPane.Y2AxisList[i].Scale.MinorStep = MyPane.Y2AxisList[i].Scale.MajorStep / 2;
                            this.MaxAxis2.Add(MyPane.Y2AxisList[i].Scale.Max);
                            this.AvgList2.Add((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2);
                        }
                    }
                    #endregion
                }
                // This refresh's entries were added after the ones the capture's first refresh
                // recorded, which the centring read; only those first ones stay, one per axis, for
                // the next refresh and the zoom handler.
                this.MaxAxis.RemoveRange(MyPane.YAxisList.Count, this.MaxAxis.Count - MyPane.YAxisList.Count); this.AvgList.RemoveRange(MyPane.YAxisList.Count, this.AvgList.Count - MyPane.YAxisList.Count);
                this.MaxAxis2.RemoveRange(MyPane.Y2AxisList.Count, this.MaxAxis2.Count - MyPane.Y2AxisList.Count); this.AvgList2.RemoveRange(MyPane.Y2AxisList.Count, this.AvgList2.Count - MyPane.Y2AxisList.Count);
            #endregion
            
        }
        #endregion
        #region 通道显示/隐藏
        /// <summary>
        /// Shows or hides one curve by slot. A slot BuildCurve has not filled yet is skipped, but
        /// the pane is redrawn either way.
        /// </summary>
        private void ShowSingleCurve(int ChannelNo, bool IsShow)
        {
            if (ChlCurve[ChannelNo] != null)
            {
                ChlCurve[ChannelNo].IsVisible = IsShow;
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }  
        #endregion
        #region 数据处理
        /// <summary>
        /// Refreshes every grid row: measurement indexes 0–3 for the acquired channels, then 4 and
        /// 5 for the computed ones.
        /// </summary>
        private void Measure()//光标处理
        {
            int DriverChlNum = 4;
            for (int i = 0; i < DriverChlNum ; i++)
            {
                MeasureCurves(i);
            }

            MeasureCurves(4);
            MeasureCurves(5);
        }
        /// <summary>
        /// Fills grid row ChlIndex + 1. Indexes 0–3 read ChlYData[0–3], and 4 and 5 read data slots
        /// 8 and 9 (index + 4). Once ChlXTime exceeds TotalPoints, cursor indexes are shifted by
        /// ChlXTime − 1 − TotalPoints, so ChlXTime 250 with a cursor at 200 reads position 51. An
        /// out-of-range position reads 0.
        /// </summary>
        private void MeasureCurves(int ChlIndex)
        {
            int i;
            if (ChlIndex >= 4)
            {
                i = 4+ ChlIndex;
            }
            else
            {
                i = ChlIndex;
            }
            // A cursor counts as placed when its curve slot is non-null. Every row's call writes
            // the time cell (row 0); with no cursor it shows "-" once load has finished.
            if (ChlCurve[10] != null)          //显示的时候处理
            {
                if (ChlXTime > TotalPoints)
                {
                    // ChlXData holds X in ms, so the time cell shows the cursor's time, e.g.
                    // "1500.00".
                    dgvMeasure[1, 0].Value = ChlXData.ElementAtOrDefault(Cursor1XIndex - (int)(ChlXTime - 1 - TotalPoints)).ToString("f2");
                }
                else
                {
                    dgvMeasure[1, 0].Value = ChlXData.ElementAtOrDefault(Cursor1XIndex).ToString("f2");
                }
                // Hidden channels show "-" instead of a value.
                if (ChlShow[i].Checked)
                {
                    if (ChlXTime > TotalPoints)
                    {
                        dgvMeasure[1, ChlIndex + 1].Value = ChlYData[i].ElementAtOrDefault(Cursor1XIndex - (int)(ChlXTime - 1 - TotalPoints)).ToString("f2");
                    }
                    else
                    {
                        dgvMeasure[1, ChlIndex + 1].Value = ChlYData[i].ElementAtOrDefault(Cursor1XIndex).ToString("f2");
                    }
                }
                else
                {
                    dgvMeasure[1, ChlIndex + 1].Value = "-";
                }
            }
            else
            {
                if (IsInitalFinish)
                {
                    dgvMeasure[1, 0].Value = "-";
                }
            }
            // Cursor 2 cells, using the same placement test and offset as cursor 1.
            if (ChlCurve[11] != null)
            {

                if (ChlXTime > TotalPoints)
                {
                    dgvMeasure[2, 0].Value = ChlXData.ElementAtOrDefault(Cursor2XIndex - (int)(ChlXTime - 1 - TotalPoints)).ToString("f2");
                }
                else
                {
                    dgvMeasure[2, 0].Value = ChlXData.ElementAtOrDefault(Cursor2XIndex).ToString("f2");
                }
                if (ChlShow[i].Checked)
                {
                    if (ChlXTime > TotalPoints)
                    {
                        dgvMeasure[2, ChlIndex + 1].Value = ChlYData[i].ElementAtOrDefault(Cursor2XIndex - (int)(ChlXTime - 1 - TotalPoints)).ToString("f2");
                    }
                    else
                    {
                        dgvMeasure[2, ChlIndex + 1].Value = ChlYData[i].ElementAtOrDefault(Cursor2XIndex).ToString("f2");
                    }
                }
                else
                {
                    dgvMeasure[2, ChlIndex + 1].Value = "-";
                }
            }
            else
            {
                if (IsInitalFinish)
                {
                    dgvMeasure[2, 0].Value = "-";
                }
            }
            //显示光标2-光标1
            if (ChlCurve[10] != null && ChlCurve[11] != null)
            {
                // The difference column is cursor 2 minus cursor 1, so it is negative when cursor
                // 2 lies left of cursor 1.
                if (ChlXTime > TotalPoints)
                {
                    dgvMeasure[3, 0].Value = (ChlXData.ElementAtOrDefault(Cursor2XIndex - (int)(ChlXTime - 1 - TotalPoints)) - ChlXData.ElementAtOrDefault(Cursor1XIndex - (int)(ChlXTime - 1 - TotalPoints))).ToString("f2");
                }
                else
                {
                    dgvMeasure[3, 0].Value = (ChlXData.ElementAtOrDefault(Cursor2XIndex) - ChlXData.ElementAtOrDefault(Cursor1XIndex)).ToString("f2");
                }
                if (ChlShow[i].Checked)
                {
                    if (ChlXTime > TotalPoints)
                    {
                        dgvMeasure[3, ChlIndex + 1].Value = (ChlYData[i].ElementAtOrDefault(Cursor2XIndex - (int)(ChlXTime - 1 - TotalPoints)) - ChlYData[i].ElementAtOrDefault(Cursor1XIndex - (int)(ChlXTime - 1 - TotalPoints))).ToString("f2");
                    }
                    else
                    {
                        dgvMeasure[3, ChlIndex + 1].Value = (ChlYData[i].ElementAtOrDefault(Cursor2XIndex) - ChlYData[i].ElementAtOrDefault(Cursor1XIndex)).ToString("f2");
                    }
                }
                else
                {
                    dgvMeasure[3, ChlIndex + 1].Value = "-";
                }
            }
            else
            {
                if (IsInitalFinish)
                {
                    dgvMeasure[3, 0].Value = "-";
                }
            }
            //处理两个游标间数据
            if (ChlCurve[10] != null && ChlCurve[11] != null)
            {
                // start and end are window positions ordered so that start ≤ end, whichever cursor
                // is on the left; both ends are included.
                int start;
                int end;
                if (ChlXTime > TotalPoints)
                {
                    if ((Cursor2XIndex - (int)(ChlXTime - 1 - TotalPoints)) > (Cursor1XIndex - (int)(ChlXTime - 1 - TotalPoints)))
                    {
                        start = Cursor1XIndex - (int)(ChlXTime - 1 - TotalPoints);
                        end = Cursor2XIndex - (int)(ChlXTime - 1 - TotalPoints);
                    }
                    else
                    {
                        start = Cursor2XIndex - (int)(ChlXTime - 1 - TotalPoints);
                        end = Cursor1XIndex - (int)(ChlXTime - 1 - TotalPoints);
                    }
                }
                else
                {
                    if (Cursor2XIndex > Cursor1XIndex)
                    {
                        start = Cursor1XIndex;
                        end = Cursor2XIndex;
                    }
                    else
                    {
                        start = Cursor2XIndex;
                        end = Cursor1XIndex;
                    }
                }
                if (ChlShow[i].Checked)
                {
                    // Statistics over positions start..end inclusive, with n = end − start + 1.
                    // Values 3, 4 and 5 give max 5, min 3, average 4 and RMS √((9 + 16 + 25) / 3)
                    // ≈ 4.08.
                    double min = ChlYData[i].ElementAtOrDefault(start);
                    double max = ChlYData[i].ElementAtOrDefault(start);
                    double ave = 0;
                    double effectiveValue = 0;
                    for (int j = start; j <= end; j++)
                    {
                        if (min > ChlYData[i].ElementAtOrDefault(j))
                        {
                            min = ChlYData[i].ElementAtOrDefault(j);
                        }
                        if (max < ChlYData[i].ElementAtOrDefault(j))
                        {
                            max = ChlYData[i].ElementAtOrDefault(j);
                        }
                        ave = ave + ChlYData[i].ElementAtOrDefault(j);
                        // The "effective value" column is the root mean square over the range.
                        effectiveValue = effectiveValue + ChlYData[i].ElementAtOrDefault(j) * ChlYData[i].ElementAtOrDefault(j);
                    }
                    // The time row has no statistics, so its maximum, minimum and average cells
                    // show "-".
                    dgvMeasure[4, 0].Value = "-";
                    dgvMeasure[5, 0].Value = "-";
                    dgvMeasure[6, 0].Value = "-";
                    // Values are written with two decimals.
                    dgvMeasure[4, ChlIndex + 1].Value = max.ToString("f2");
                    dgvMeasure[5, ChlIndex + 1].Value = min.ToString("f2");
                    dgvMeasure[6, ChlIndex + 1].Value = (ave / (end - start + 1)).ToString("f2");
                    dgvMeasure[7, ChlIndex + 1].Value = Math.Sqrt(effectiveValue / (end - start + 1)).ToString("f2");
                }
                else
                {
                    dgvMeasure[4, 0].Value = "-";
                    dgvMeasure[5, 0].Value = "-";
                    dgvMeasure[6, 0].Value = "-";
                    dgvMeasure[4, ChlIndex + 1].Value = "-";
                    dgvMeasure[5, ChlIndex + 1].Value = "-";
                    dgvMeasure[6, ChlIndex + 1].Value = "-";
                    dgvMeasure[7, ChlIndex + 1].Value = "-";
                }
            }

        }
        /// <summary>
        /// Writes the bare channel names into rows 1–4 and blanks the value columns of rows 0–6.
        /// </summary>
        private void ClearMeasurement()
        {
            for (int i = 1; i < 5; i++)
            {
                dgvMeasure[0, i].Value = ChlName[i - 1].Text;
            }
            for (int i = 0; i < 7; i++)
            {
                // Column 0 keeps the names; columns 1–7 are blanked.
                for (int j = 1; j < 8; j++)
                {
                    dgvMeasure[j, i].Value = "";
                }
            }
        }
        #endregion
        #region 控件响应
        #region 控件过滤响应
        /// <summary>
        /// Filters keys through Control_KeyPress; Enter (code 13) also hides the caret.
        /// </summary>
        private   void txtDriver1TrigValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
            if (System.Convert.ToInt32(e.KeyChar) == 13)
                HideCaret(((TextBox)sender).Handle);

        }

        private   void txtDriver1TrigTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
            if (System.Convert.ToInt32(e.KeyChar) == 13)
                HideCaret(((TextBox)sender).Handle);

        }

         private   void txtDriver2TrigValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
            if (System.Convert.ToInt32(e.KeyChar) == 13)
                HideCaret(((TextBox)sender).Handle);

        }

        private   void txtDriver2TrigTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
            if (System.Convert.ToInt32(e.KeyChar) == 13)
                HideCaret(((TextBox)sender).Handle);

        }
        /// <summary>
        /// Same key filter. On Enter, an empty box shows an error message; the value itself is only
        /// parsed at load and at Start.
        /// </summary>
        private   void txtSampleTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
            if (System.Convert.ToInt32(e.KeyChar) == 13)
            {
                HideCaret(((TextBox)sender).Handle);

                if (txtSampleTime.Text == "")
                {
                    MessageBox.Show("请输入正确的采样值", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Allows digits, Enter, Backspace (0x08), minus and point. Any other key is marked
        /// handled, so the text box drops it.
        /// </summary>
        private void Control_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\r' || e.KeyChar == 0x08 || e.KeyChar == '-' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 文本框鼠标按下
        /// <summary>
        /// A mouse press brings back the caret that an Enter key press hid.
        /// </summary>
        private void txtCh9Gain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }
        private void txtCh10Gain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }
        private void txtCh9Offset_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }
        private void txtCh10Offset_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }
        private void txtDriver1TrigValue_MouseDown(object sender, MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }

        private void txtDriver1TrigTime_MouseDown(object sender, MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }

        private void txtDriver2TrigValue_MouseDown(object sender, MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }

        private void txtDriver2TrigTime_MouseDown(object sender, MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }

        private void txtGain_MouseDown(object sender, MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }

        private void txtOffset_MouseDown(object sender, MouseEventArgs e)
        {
            ShowCaret(((TextBox)sender).Handle);
        }
        #endregion
        /// <summary>
        /// Operand changes recompute computed channel 1 only after load, but its grid row is
        /// refreshed in every case.
        /// </summary>
        private void cmbCh9Ch1_SelectedIndexChanged(object sender, System.EventArgs e)
        {      
            if (IsInitalFinish)
            {
                CaculateChls(8);            
            }
            MeasureCurves(4);
        }

        private void cmbCh9Caculator_SelectedIndexChanged(object sender, System.EventArgs e)
        {     
            if (IsInitalFinish)
            {
                CaculateChls(8);
            }
            MeasureCurves(4);
        }

        private void cmbCh9Ch2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(8);            
            }
            MeasureCurves(4);
        }

        /// <summary>
        /// Computed channel 2 counterpart, recomputing slot 9 and refreshing grid row 6.
        /// </summary>
        private void cmbCh10Chl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {  
            if (IsInitalFinish)
            {
                CaculateChls(9);            
            }
            MeasureCurves(5);
        }

        private void cmbCh10Caculator_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(9);
            }
            MeasureCurves(5);
        }

        private void cmbCh10Ch2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(9);
            }
            MeasureCurves(5);
        }

        /// <summary>
        /// Rebuilds computed slot 8 or 9 as A + B × sign from the current windows. A and B are the
        /// channels chosen in the two operand combos, and sign comes from ComputeSign: 5 and 2 with
        /// "-" give 3. It covers min(ChlXTime, TotalPoints) positions, with X taken from ChlXData.
        /// RefreshCurves does not extend it, so it changes only when this runs again.
        /// </summary>
        private void CaculateChls(int ChlIndex)
        {
            // A null list, before DataInit has run, ends the method at once.
            if (ChlList[ChlIndex] == null) return;
            ChlList[ChlIndex].Clear();
            // Clearing first means the channel always reflects the current operands only.
            ChlYData[ChlIndex].Clear();
            int Count;
            // Count is the number of samples available: 30 after 30 samples, 100 once the window
            // is full.
            if (ChlXTime < TotalPoints) Count = (int)ChlXTime;
            else Count = TotalPoints;
            int ChlA;
            int ChlB;
            for (int i = 0; i < Count; i++)
            {
                // Slot 8 uses operand combos 0 and 1, and slot 9 uses combos 2 and 3; the selected
                // index is the acquired channel.
                ChlA = ChlCacu[(ChlIndex - 8) * 2].SelectedIndex;
                ChlB = ChlCacu[(ChlIndex - 8) * 2 + 1].SelectedIndex;
                // Both operands are read at position i, so computed entry i pairs samples taken in
                // the same read.
                ChlYData[ChlIndex].Enqueue((ChlYData[ChlA].ElementAtOrDefault(i)) + ChlYData[ChlB].ElementAtOrDefault(i) * ComputeSign[ChlSign[ChlIndex-8].SelectedIndex]);
                ChlList[ChlIndex].Add(ChlXData.ElementAtOrDefault(i), ChlYData[ChlIndex].ElementAtOrDefault(i));
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            #region 适应处理模块
            // Stores the range AxisChange chose for the computed axis (YAxisList[4] or
            // Y2AxisList[4]) in slot 8 or 9, together with its step and current copies.
            // btnYOriginal later restores slot 9 from here.
            if (ChlIndex == 8)
            {
                YMax[ChlIndex] = MyPane.YAxisList[4].Scale.Max;
                YMin[ChlIndex] = MyPane.YAxisList[4].Scale.Min;
                MyPane.YAxisList[4].Scale.Max = YMax[ChlIndex];
                MyPane.YAxisList[4].Scale.Min = YMin[ChlIndex];
                YStep[8] = (YMax[8] - YMin[8]) / StepCount;
                YMaxCurrent[8] = YMax[8];
                YMinCurrent[8] = YMin[8];
            }
            else
            {
                YMax[ChlIndex] = MyPane.Y2AxisList[4].Scale.Max;
                YMin[ChlIndex] = MyPane.Y2AxisList[4].Scale.Min;
                MyPane.Y2AxisList[4].Scale.Max = YMax[ChlIndex];
                MyPane.Y2AxisList[4].Scale.Min = YMin[ChlIndex];
                YStep[9] = (YMax[9] - YMin[9]) / StepCount;
                YMaxCurrent[9] = YMax[9];
                YMinCurrent[9] = YMin[9];
            }
            #endregion
        }

        private void cmbSelChl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (IsInitalFinish)
            {
            }
        }
        #endregion
        /// <summary>
        /// Shows or hides the checkboxes of channels 5–8; load and the settings dialog both hide
        /// them.
        /// </summary>
        private void EnalbeDrive2(bool IsVisible)
        {
            chkChl5Show.Visible = IsVisible;
            chkChl6Show.Visible = IsVisible;
            chkChl7Show.Visible = IsVisible;
            chkChl8Show.Visible = IsVisible;

        }
        /// <summary>
        /// Persists the four channel selections and the sample time; TabControlInit reads them back
        /// at the next load.
        /// </summary>
        private void SaveSetting()
        {
            Properties.Settings.Default.RealTimeChl1Name = cmbChl1Name.SelectedIndex;
            Properties.Settings.Default.RealTimeChl2Name = cmbChl2Name.SelectedIndex;
            Properties.Settings.Default.RealTimeChl3Name = cmbChl3Name.SelectedIndex;
            Properties.Settings.Default.RealTimeChl4Name = cmbChl4Name.SelectedIndex;
            Properties.Settings.Default.RealTimeSampleTime = txtSampleTime.Text;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Recomputes both computed channels and always returns 9, so its callers act on computed
        /// channel 2 and its axis Y2AxisList[4].
        /// </summary>
        private int SelChlIndex()
        {
            CaculateChls(8);
            int ChlIndex = 9;
            CaculateChls(9);
            return ChlIndex;
        }
        #region 自定义菜单项处理
        /// <summary>
        /// Hides the acquired and computed curves. Unchecking boxes 1–4 also runs their handlers,
        /// which hide grid rows 1–4. The computed checkboxes keep their state.
        /// </summary>
        private void HideAll(object sender, EventArgs args)
        {
            for (int i = 0; i < 4; i++)
            {
                ChlCurve[i].IsVisible = false;
                ChlShow[i].Checked = false;
            }
            ChlCurve[8].IsVisible = false;
            ChlCurve[9].IsVisible = false;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        #endregion
        #region 曲线显示
        /// <summary>
        /// Shows or hides curve 0 and grid row 1. When the row is shown again it is recalculated,
        /// since it may hold old values.
        /// </summary>
        private void chkChl1Show_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ShowSingleCurve(0, chkChl1Show.Checked);
            if (chkChl1Show.Checked)
            {
                dgvMeasure.Rows[1].Visible = true;
                MeasureCurves(0);
            }
            else
            {
                dgvMeasure.Rows[1].Visible = false;
            }

        }

        /// <summary>
        /// Channel 2 counterpart: curve 1 and grid row 2.
        /// </summary>
        private void chkChl2Show_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ShowSingleCurve(1, chkChl2Show.Checked);
            if (chkChl2Show.Checked)
            {
                dgvMeasure.Rows[2].Visible = true;
                MeasureCurves(1);
            }
            else
            {
                dgvMeasure.Rows[2].Visible = false;
            }
        }

        /// <summary>
        /// Channel 3 counterpart: curve 2 and grid row 3.
        /// </summary>
        private void chkChl3Show_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ShowSingleCurve(2, chkChl3Show.Checked);
            if (chkChl3Show.Checked)
            {
                dgvMeasure.Rows[3].Visible = true;
                MeasureCurves(2);
            }
            else
            {
                dgvMeasure.Rows[3].Visible = false;
            }
        }

        /// <summary>
        /// Channel 4 counterpart: curve 3 and grid row 4.
        /// </summary>
        private void chkChl4Show_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ShowSingleCurve(3, chkChl4Show.Checked);
            if (chkChl4Show.Checked)
            {
                dgvMeasure.Rows[4].Visible = true;
                MeasureCurves(3);
            }
            else
            {
                dgvMeasure.Rows[4].Visible = false;
            }
        }

        /// <summary>
        /// Checking recomputes computed channel 1 before its axis (YAxisList[4]) and curve are
        /// shown, so the curve has current data.
        /// </summary>
        private void chkChl9Show_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkChl9Show.Checked)
            {
                dgvMeasure.Rows[5].Visible = true;
                CaculateChls(8);
                MyPane.YAxisList[4].IsVisible = true;
            }
            else
            {
                dgvMeasure.Rows[5].Visible = false;
                MyPane.YAxisList[4].IsVisible = false;
            }
            this.ShowSingleCurve(8, chkChl9Show.Checked);
            MeasureCurves(4);
        }

        /// <summary>
        /// Computed channel 2 counterpart: slot 9, grid row 6 and Y2AxisList[4].
        /// </summary>
        private void chkChl10Show_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkChl10Show.Checked)
            {
                dgvMeasure.Rows[6].Visible = true;
                CaculateChls(9);
                MyPane.Y2AxisList[4].IsVisible = true;
            }
            else
            {
                dgvMeasure.Rows[6].Visible = false;
                MyPane.Y2AxisList[4].IsVisible = false;
            }
            this.ShowSingleCurve(9, chkChl10Show.Checked);
            MeasureCurves(5);
        }
        #endregion
        #region 滚动条
        /// <summary>
        /// Returns when there are no curves or when computed channel 2 is hidden. Otherwise it
        /// recomputes the computed channels through SelChlIndex and redraws.
        /// </summary>
        private void trbOffset_Scroll(object sender, System.EventArgs e)
        {
            if (MyPane.CurveList.Count <= 0) return;
            int ChlIndex = SelChlIndex();
            // ChlShow[9] is the checkbox of computed channel 2.
            if (!ChlShow[ChlIndex].Checked) return;  
            if (ChlIndex % 2 == 0)
            {
                 ChlIndex = ChlIndex / 2;
            }
            else
            {
                int AxisIndex = (ChlIndex - 1) / 2;
               
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Records the current range of Y2AxisList[4] in YMaxCurrent[9] and YMinCurrent[9].
        /// SelChlIndex returns 9, so the axis index is (9 − 1) / 2 = 4 and the slot is 4 × 2 + 1 =
        /// 9.
        /// </summary>
        private void trbGain_Scroll(object sender, System.EventArgs e)
        {
            if (MyPane.CurveList.Count <= 0) return;
            int ChlIndex = SelChlIndex();
            if (!ChlShow[ChlIndex].Checked)
            {
                return;
            }
            if (ChlIndex % 2 == 0)
            {
                 ChlIndex = ChlIndex / 2;
                YMaxCurrent[ChlIndex * 2] = MyPane.YAxisList[ChlIndex].Scale.Max;
                YMinCurrent[ChlIndex * 2] = MyPane.YAxisList[ChlIndex].Scale.Min;

            }
            else
            {
               int AxisIndex = (ChlIndex - 1) / 2;
                YMaxCurrent[AxisIndex * 2 + 1] = MyPane.Y2AxisList[AxisIndex].Scale.Max;
                YMinCurrent[AxisIndex * 2 + 1] = MyPane.Y2AxisList[AxisIndex].Scale.Min;
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Only redraws, and only when curves exist.
        /// </summary>
        private void trbXGain_Scroll(object sender, System.EventArgs e)
        {
            if (MyPane.CurveList.Count == 0) return;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        private void trbXMove_Scroll(object sender, System.EventArgs e)
        {  
        }
        #endregion

        /// <summary>
        /// Recomputes through SelChlIndex, then restores Y2AxisList[4] to YMax[9] and YMin[9], the
        /// range CaculateChls stored.
        /// </summary>
        private void btnYOriginal_Click(object sender, System.EventArgs e)
        {
            int ChlIndex = SelChlIndex();

            if (ChlIndex % 2 == 0)
            {
                ChlIndex = ChlIndex / 2;
                MyPane.YAxisList[ChlIndex].Scale.Max = YMax[ChlIndex * 2];
                MyPane.YAxisList[ChlIndex].Scale.Min = YMin[ChlIndex * 2];
            }
            else
            {
                int AxisIndex = (ChlIndex - 1) / 2;
                MyPane.Y2AxisList[AxisIndex].Scale.Max = YMax[AxisIndex * 2 + 1];
                MyPane.Y2AxisList[AxisIndex].Scale.Min = YMin[AxisIndex * 2 + 1];
            }

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        #region 参数设置
        //更改源
        private void UpdateSource(string Source1, string Channel1, string Channel2, string Channel3, string Channel4, string Fequency)
        {
            // Callback from the settings dialog that copies its choices into the source, channel
            // and sample-time boxes. They reach the drive only through the Set button, and the
            // period takes effect at the next Start.
            cmbDataOrigin.Text = Source1;
            cmbChl1Name.Text = Channel1;
            cmbChl2Name.Text = Channel2;
            cmbChl3Name.Text = Channel3;
            cmbChl4Name.Text = Channel4;
            txtSampleTime.Text = Fequency;
        }
        #endregion

        #region "定时器及波形绘制函数"
        /// <summary>
        /// Runs every 50 ms while enabled. The reader fills queue 0 first, so an empty queue 0
        /// means there is nothing to draw. The cursor bars then follow the window: ChlXTime 250
        /// with 100 points gives 150–249, and before the window fills the range is 0 to ChlXTime −
        /// 1.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (!ChlYGetData[0].IsEmpty)
            {
                RefreshCurves();
            }
            if (ChlXTime > TotalPoints)
            {
                trbCursor1.Minimum = (int)ChlXTime - TotalPoints;
                trbCursor2.Minimum = (int)ChlXTime - TotalPoints;
            }
            else
            {
                trbCursor1.Minimum = 0;
                trbCursor2.Minimum = 0;
            }
            trbCursor1.Maximum = (int)ChlXTime - 1;
            trbCursor2.Maximum = (int)ChlXTime - 1;
        }
        /// <summary>
        /// Pause stops only the timer, and the reader thread keeps filling the hand-off queues.
        /// Continue therefore draws the backlog on the next ticks.
        /// </summary>
        private void btnRealTimeContinue_Click(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            btnRealTimePasue.Enabled = true;
            btnRealTimeContinue.Enabled = false;
        }

        /// <summary>
        /// Only the timer is stopped; the capture state and reader thread are left as they are.
        /// </summary>
        private void btnRealTimePasue_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            btnRealTimeContinue.Enabled = true;
            btnRealTimePasue.Enabled = false;
        }
        #endregion
        /// <summary>
        /// Locks or unlocks the source, channel names, sample time, Set button and failure-count
        /// box as a capture starts or stops.
        /// </summary>
        private void SettingButtonEnable(bool Enable)
        {
            cmbDataOrigin.Enabled = Enable;
            cmbChl1Name.Enabled = Enable;
            cmbChl2Name.Enabled = Enable;
            cmbChl3Name.Enabled = Enable;
            cmbChl4Name.Enabled = Enable;
            txtSampleTime.Enabled = Enable;
            btnDriver1Set.Enabled = Enable;
            textFC.Enabled = Enable;
        }

        /// <summary>
        /// Closing the window runs the Stop handler, so the timer and reader thread end with it.
        /// </summary>
        private void RealTimeOsc_FormClosing(object sender, FormClosingEventArgs e)
        {

            tlsStop.PerformClick();
        }

        #region 改变当前坐标值
        /// <summary>
        /// Runs after zoom changes other than pan and scroll. It re-applies RefreshCurves' rounding
        /// and centring to every axis against the centres in AvgList and AvgList2, without
        /// recording new ones. Before the first refresh those lists are empty, the indexer throws,
        /// and only the rounding applies.
        /// </summary>
        private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            if (newState.Type != ZoomState.StateType.Pan && newState.Type != ZoomState.StateType.Scroll)
            { //页面改变或区域的改变
                // Pass 0 covers the Y axes and pass 1 the Y2 axes.
                for (int i = 0; i < 2; i++)
                {
                    #region y坐标轴
                    if (i == 0)
                    {
                        for (int j = 0; j < MyPane.YAxisList.Count; j++)
                        {
                            try
                            {
                                MyPane.YAxisList[j].Scale.MinorStepAuto = false;
                                MyPane.YAxisList[j].Scale.MajorStepAuto = false;
                                if (MyPane.YAxisList[j].Scale.Max - MyPane.YAxisList[j].Scale.Min < 10)
                                {
                                    MyPane.YAxisList[j].Scale.MajorStep = 1;

                                    int ss = (int)(Math.Floor((MyPane.YAxisList[j].Scale.Max + MyPane.YAxisList[j].Scale.Min) / 2));

                                    MyPane.YAxisList[j].Scale.Max = ss % 2 == 1 ? ss + 6 : ss + 5;
                                    MyPane.YAxisList[j].Scale.Min = MyPane.YAxisList[j].Scale.Max - 10;
                                }
                                else
                                {
                                    MyPane.YAxisList[j].Scale.MajorStep = (MyPane.YAxisList[j].Scale.Max - MyPane.YAxisList[j].Scale.Min) / 10;
                                    MyPane.YAxisList[j].Scale.Max = (MyPane.YAxisList[j].Scale.MajorStep) * Math.Floor((MyPane.YAxisList[j].Scale.Max / MyPane.YAxisList[j].Scale.MajorStep));
                                    MyPane.YAxisList[j].Scale.Min = MyPane.YAxisList[j].Scale.Max - (MyPane.YAxisList[j].Scale.MajorStep * 10.001);
                                }
                                if (((MyPane.YAxisList[j].Scale.Max + MyPane.YAxisList[j].Scale.Min) / 2) > AvgList[j])
                                {
                                    while (((MyPane.YAxisList[j].Scale.Max + MyPane.YAxisList[j].Scale.Min) / 2) > AvgList[j])
                                    {
                                        MyPane.YAxisList[j].Scale.Max -= MyPane.YAxisList[j].Scale.MajorStep;
                                        MyPane.YAxisList[j].Scale.Min -= MyPane.YAxisList[j].Scale.MajorStep;
                                    }
                                    if (AvgList[j] - ((MyPane.YAxisList[j].Scale.Max + MyPane.YAxisList[j].Scale.Min) / 2) > (MyPane.YAxisList[j].Scale.MajorStep / 2))
                                    {
                                        MyPane.YAxisList[j].Scale.Max += MyPane.YAxisList[j].Scale.MajorStep;
                                        MyPane.YAxisList[j].Scale.Min += MyPane.YAxisList[j].Scale.MajorStep;
                                    }
                                }
                                else if (((MyPane.YAxisList[j].Scale.Max + MyPane.YAxisList[j].Scale.Min) / 2) < AvgList[j])
                                {
                                    while (((MyPane.YAxisList[j].Scale.Max + MyPane.YAxisList[j].Scale.Min) / 2) < AvgList[j])
                                    {
                                        MyPane.YAxisList[j].Scale.Max += MyPane.YAxisList[j].Scale.MajorStep;
                                        MyPane.YAxisList[j].Scale.Min += MyPane.YAxisList[j].Scale.MajorStep;
                                    }
                                    if (((MyPane.YAxisList[j].Scale.Max + MyPane.YAxisList[j].Scale.Min) / 2) - AvgList[j] > MyPane.YAxisList[j].Scale.MajorStep / 2)
                                    {
                                        MyPane.YAxisList[j].Scale.Max -= MyPane.YAxisList[j].Scale.MajorStep;
                                        MyPane.YAxisList[j].Scale.Min -= MyPane.YAxisList[j].Scale.MajorStep;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            // Minor steps stay at half the major step, as in RefreshCurves.
                            MyPane.YAxisList[j].Scale.MinorStep = MyPane.YAxisList[j].Scale.MajorStep / 2;
                        }
                    }
                    #endregion
                    #region y2坐标轴
                    else
                    {
                        for (int j = 0; j < MyPane.Y2AxisList.Count; j++)
                        {
                            try
                            {
                                MyPane.Y2AxisList[j].Scale.MinorStepAuto = false;
                                MyPane.Y2AxisList[j].Scale.MajorStepAuto = false;
                                if (MyPane.Y2AxisList[j].Scale.Max - MyPane.Y2AxisList[j].Scale.Min < 10)
                                {
                                    MyPane.Y2AxisList[j].Scale.MajorStep = 1;

                                    int ss = (int)(Math.Floor((MyPane.Y2AxisList[j].Scale.Max + MyPane.Y2AxisList[j].Scale.Min) / 2));

                                    MyPane.Y2AxisList[j].Scale.Max = ss % 2 == 1 ? ss + 6 : ss + 5;
                                    MyPane.Y2AxisList[j].Scale.Min = MyPane.Y2AxisList[j].Scale.Max - 10;
                                }
                                else
                                {
                                    MyPane.Y2AxisList[j].Scale.MajorStep = (MyPane.Y2AxisList[j].Scale.Max - MyPane.Y2AxisList[j].Scale.Min) / 10;
                                    MyPane.Y2AxisList[j].Scale.Max = (MyPane.Y2AxisList[j].Scale.MajorStep) * Math.Floor((MyPane.Y2AxisList[j].Scale.Max / MyPane.Y2AxisList[j].Scale.MajorStep));
                                    MyPane.Y2AxisList[j].Scale.Min = MyPane.Y2AxisList[j].Scale.Max - (MyPane.Y2AxisList[j].Scale.MajorStep * 10.001);
                                }
                                if (((MyPane.Y2AxisList[j].Scale.Max + MyPane.Y2AxisList[j].Scale.Min) / 2) > AvgList2[j])
                                {
                                    while (((MyPane.Y2AxisList[j].Scale.Max + MyPane.Y2AxisList[j].Scale.Min) / 2) > AvgList2[j])
                                    {
                                        MyPane.Y2AxisList[j].Scale.Max -= MyPane.Y2AxisList[j].Scale.MajorStep;
                                        MyPane.Y2AxisList[j].Scale.Min -= MyPane.Y2AxisList[j].Scale.MajorStep;
                                    }
                                    if (AvgList2[j] - ((MyPane.Y2AxisList[j].Scale.Max + MyPane.Y2AxisList[j].Scale.Min) / 2) > (MyPane.Y2AxisList[j].Scale.MajorStep / 2))
                                    {
                                        MyPane.Y2AxisList[j].Scale.Max += MyPane.Y2AxisList[j].Scale.MajorStep;
                                        MyPane.Y2AxisList[j].Scale.Min += MyPane.Y2AxisList[j].Scale.MajorStep;
                                    }
                                }
                                else if (((MyPane.Y2AxisList[j].Scale.Max + MyPane.Y2AxisList[j].Scale.Min) / 2) < AvgList2[j])
                                {
                                    while (((MyPane.Y2AxisList[j].Scale.Max + MyPane.Y2AxisList[j].Scale.Min) / 2) < AvgList2[j])
                                    {
                                        MyPane.Y2AxisList[j].Scale.Max += MyPane.Y2AxisList[j].Scale.MajorStep;
                                        MyPane.Y2AxisList[j].Scale.Min += MyPane.Y2AxisList[j].Scale.MajorStep;
                                    }
                                    if (((MyPane.Y2AxisList[j].Scale.Max + MyPane.Y2AxisList[j].Scale.Min) / 2) - AvgList2[j] > (MyPane.Y2AxisList[j].Scale.MajorStep / 2))
                                    {
                                        MyPane.Y2AxisList[j].Scale.Max -= MyPane.Y2AxisList[j].Scale.MajorStep;
                                        MyPane.Y2AxisList[j].Scale.Min -= MyPane.Y2AxisList[j].Scale.MajorStep;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            MyPane.Y2AxisList[j].Scale.MinorStep = MyPane.Y2AxisList[j].Scale.MajorStep / 2;
                        }
                    }
                    #endregion 
                }
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing the container disposes the timer too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout: a toolbar, the settings and wave tabs docked at the bottom, and the
        /// graph with the failure counter above them. Defaults set here: timer1 at 50 ms; Stop,
        /// Pause and Continue disabled; computed checkboxes unchecked; sample time "10"; operators
        /// "+" and "-"; cursor bars moving by 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealTimeOsc));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsOpen = new System.Windows.Forms.ToolStripButton();
            this.tlsSave = new System.Windows.Forms.ToolStripButton();
            this.tslSetting = new System.Windows.Forms.ToolStripButton();
            this.tlsStart = new System.Windows.Forms.ToolStripButton();
            this.tlsStop = new System.Windows.Forms.ToolStripButton();
            this.tlsFFT = new System.Windows.Forms.ToolStripButton();
            this.tlsFull = new System.Windows.Forms.ToolStripButton();
            this.tlsResetY = new System.Windows.Forms.ToolStripButton();
            this.btnRealTimePasue = new System.Windows.Forms.ToolStripButton();
            this.btnRealTimeContinue = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.splitContainer21 = new System.Windows.Forms.SplitContainer();
            this.splitContainer24 = new System.Windows.Forms.SplitContainer();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.lblSource1 = new System.Windows.Forms.Label();
            this.cmbChl4Name = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbChl3Name = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbChl2Name = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbDataOrigin = new System.Windows.Forms.ComboBox();
            this.cmbChl1Name = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.lblPWM = new System.Windows.Forms.Label();
            this.txtSampleTime = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDriver1Set = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkChl8Show = new System.Windows.Forms.CheckBox();
            this.chkChl7Show = new System.Windows.Forms.CheckBox();
            this.chkChl2Show = new System.Windows.Forms.CheckBox();
            this.chkChl1Show = new System.Windows.Forms.CheckBox();
            this.group = new System.Windows.Forms.GroupBox();
            this.chkChl6Show = new System.Windows.Forms.CheckBox();
            this.chkChl5Show = new System.Windows.Forms.CheckBox();
            this.chkChl9Show = new System.Windows.Forms.CheckBox();
            this.chkChl10Show = new System.Windows.Forms.CheckBox();
            this.chkChl3Show = new System.Windows.Forms.CheckBox();
            this.chkChl4Show = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCh9Ch2 = new System.Windows.Forms.ComboBox();
            this.cmbCh9Caculator = new System.Windows.Forms.ComboBox();
            this.cmbCh9Ch1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCh10Ch2 = new System.Windows.Forms.ComboBox();
            this.cmbCh10Chl1 = new System.Windows.Forms.ComboBox();
            this.cmbCh10Caculator = new System.Windows.Forms.ComboBox();
            this.splitContainer22 = new System.Windows.Forms.SplitContainer();
            this.splitContainer23 = new System.Windows.Forms.SplitContainer();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.trbCursor2 = new System.Windows.Forms.TrackBar();
            this.trbCursor1 = new System.Windows.Forms.TrackBar();
            this.测量 = new System.Windows.Forms.GroupBox();
            this.dgvMeasure = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCursor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCursor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEffectiveValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAve = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblDY = new System.Windows.Forms.Label();
            this.lblY2 = new System.Windows.Forms.Label();
            this.lblY1 = new System.Windows.Forms.Label();
            this.lblDX = new System.Windows.Forms.Label();
            this.lblX2 = new System.Windows.Forms.Label();
            this.lblX1 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.textFC = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer21)).BeginInit();
            this.splitContainer21.Panel1.SuspendLayout();
            this.splitContainer21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer24)).BeginInit();
            this.splitContainer24.Panel1.SuspendLayout();
            this.splitContainer24.Panel2.SuspendLayout();
            this.splitContainer24.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.group.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer22)).BeginInit();
            this.splitContainer22.Panel2.SuspendLayout();
            this.splitContainer22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer23)).BeginInit();
            this.splitContainer23.Panel1.SuspendLayout();
            this.splitContainer23.Panel2.SuspendLayout();
            this.splitContainer23.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor1)).BeginInit();
            this.测量.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsOpen,
            this.tlsSave,
            this.tslSetting,
            this.tlsStart,
            this.tlsStop,
            this.tlsFFT,
            this.tlsFull,
            this.tlsResetY,
            this.btnRealTimePasue,
            this.btnRealTimeContinue});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1444, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsOpen
            // 
            this.tlsOpen.Image = global::ServoPro.Properties.Resources.folder_files;
            this.tlsOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsOpen.Name = "tlsOpen";
            this.tlsOpen.Size = new System.Drawing.Size(56, 24);
            this.tlsOpen.Text = "打开";
            this.tlsOpen.Click += new System.EventHandler(this.tlsOpen_Click);
            // 
            // tlsSave
            // 
            this.tlsSave.Image = global::ServoPro.Properties.Resources.save;
            this.tlsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsSave.Name = "tlsSave";
            this.tlsSave.Size = new System.Drawing.Size(56, 24);
            this.tlsSave.Text = "保存";
            this.tlsSave.Click += new System.EventHandler(this.tlsSave_Click);
            // 
            // tslSetting
            // 
            this.tslSetting.Image = global::ServoPro.Properties.Resources.setting;
            this.tslSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslSetting.Name = "tslSetting";
            this.tslSetting.Size = new System.Drawing.Size(56, 24);
            this.tslSetting.Text = "设置";
            this.tslSetting.Click += new System.EventHandler(this.tslSetting_Click);
            // 
            // tlsStart
            // 
            this.tlsStart.Image = global::ServoPro.Properties.Resources.start;
            this.tlsStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsStart.Name = "tlsStart";
            this.tlsStart.Size = new System.Drawing.Size(56, 24);
            this.tlsStart.Text = "开始";
            this.tlsStart.Click += new System.EventHandler(this.tlsStart_Click);
            // 
            // tlsStop
            // 
            this.tlsStop.Enabled = false;
            this.tlsStop.Image = global::ServoPro.Properties.Resources.stop_red;
            this.tlsStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsStop.Name = "tlsStop";
            this.tlsStop.Size = new System.Drawing.Size(56, 24);
            this.tlsStop.Text = "停止";
            this.tlsStop.Click += new System.EventHandler(this.tlsStop_Click);
            // 
            // tlsFFT
            // 
            this.tlsFFT.Image = ((System.Drawing.Image)(resources.GetObject("tlsFFT.Image")));
            this.tlsFFT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsFFT.Name = "tlsFFT";
            this.tlsFFT.Size = new System.Drawing.Size(51, 24);
            this.tlsFFT.Text = "FFT";
            this.tlsFFT.Click += new System.EventHandler(this.tlsFFT_Click);
            // 
            // tlsFull
            // 
            this.tlsFull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsFull.Image = ((System.Drawing.Image)(resources.GetObject("tlsFull.Image")));
            this.tlsFull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsFull.Name = "tlsFull";
            this.tlsFull.Size = new System.Drawing.Size(60, 24);
            this.tlsFull.Text = "图形全屏";
            this.tlsFull.Click += new System.EventHandler(this.tlsFull_Click);
            // 
            // tlsResetY
            // 
            this.tlsResetY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsResetY.Image = ((System.Drawing.Image)(resources.GetObject("tlsResetY.Image")));
            this.tlsResetY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsResetY.Name = "tlsResetY";
            this.tlsResetY.Size = new System.Drawing.Size(55, 24);
            this.tlsResetY.Text = "重设Y轴";
            this.tlsResetY.Click += new System.EventHandler(this.tlsResetY_Click);
            // 
            // btnRealTimePasue
            // 
            this.btnRealTimePasue.Enabled = false;
            this.btnRealTimePasue.Image = ((System.Drawing.Image)(resources.GetObject("btnRealTimePasue.Image")));
            this.btnRealTimePasue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRealTimePasue.Name = "btnRealTimePasue";
            this.btnRealTimePasue.Size = new System.Drawing.Size(56, 24);
            this.btnRealTimePasue.Text = "暂停";
            this.btnRealTimePasue.ToolTipText = "暂停";
            this.btnRealTimePasue.Click += new System.EventHandler(this.btnRealTimePasue_Click);
            // 
            // btnRealTimeContinue
            // 
            this.btnRealTimeContinue.Enabled = false;
            this.btnRealTimeContinue.Image = global::ServoPro.Properties.Resources.start;
            this.btnRealTimeContinue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRealTimeContinue.Name = "btnRealTimeContinue";
            this.btnRealTimeContinue.Size = new System.Drawing.Size(56, 24);
            this.btnRealTimeContinue.Text = "继续";
            this.btnRealTimeContinue.ToolTipText = "暂停";
            this.btnRealTimeContinue.Click += new System.EventHandler(this.btnRealTimeContinue_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 664);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1444, 218);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage11
            // 
            this.tabPage11.AutoScroll = true;
            this.tabPage11.Controls.Add(this.splitContainer21);
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage11.Size = new System.Drawing.Size(1436, 188);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "通道设置";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // splitContainer21
            // 
            this.splitContainer21.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer21.Location = new System.Drawing.Point(0, 0);
            this.splitContainer21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer21.Name = "splitContainer21";
            // 
            // splitContainer21.Panel1
            // 
            this.splitContainer21.Panel1.Controls.Add(this.splitContainer24);
            this.splitContainer21.Size = new System.Drawing.Size(1270, 184);
            this.splitContainer21.SplitterDistance = 716;
            this.splitContainer21.TabIndex = 0;
            this.splitContainer21.Resize += new System.EventHandler(this.splitContainer21_Resize);
            // 
            // splitContainer24
            // 
            this.splitContainer24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer24.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer24.Location = new System.Drawing.Point(0, 0);
            this.splitContainer24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer24.Name = "splitContainer24";
            // 
            // splitContainer24.Panel1
            // 
            this.splitContainer24.Panel1.Controls.Add(this.groupBox31);
            // 
            // splitContainer24.Panel2
            // 
            this.splitContainer24.Panel2.Controls.Add(this.groupBox32);
            this.splitContainer24.Size = new System.Drawing.Size(716, 184);
            this.splitContainer24.SplitterDistance = 386;
            this.splitContainer24.TabIndex = 0;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.lblSource1);
            this.groupBox31.Controls.Add(this.cmbChl4Name);
            this.groupBox31.Controls.Add(this.label46);
            this.groupBox31.Controls.Add(this.cmbChl3Name);
            this.groupBox31.Controls.Add(this.label45);
            this.groupBox31.Controls.Add(this.cmbChl2Name);
            this.groupBox31.Controls.Add(this.label44);
            this.groupBox31.Controls.Add(this.cmbDataOrigin);
            this.groupBox31.Controls.Add(this.cmbChl1Name);
            this.groupBox31.Controls.Add(this.label43);
            this.groupBox31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox31.Location = new System.Drawing.Point(0, 0);
            this.groupBox31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox31.Size = new System.Drawing.Size(386, 184);
            this.groupBox31.TabIndex = 0;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "驱动器及通道名称设置";
            // 
            // lblSource1
            // 
            this.lblSource1.AutoSize = true;
            this.lblSource1.Location = new System.Drawing.Point(76, 27);
            this.lblSource1.Name = "lblSource1";
            this.lblSource1.Size = new System.Drawing.Size(44, 17);
            this.lblSource1.TabIndex = 8;
            this.lblSource1.Text = "数据源";
            // 
            // cmbChl4Name
            // 
            this.cmbChl4Name.FormattingEnabled = true;
            this.cmbChl4Name.Location = new System.Drawing.Point(143, 156);
            this.cmbChl4Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl4Name.Name = "cmbChl4Name";
            this.cmbChl4Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl4Name.TabIndex = 7;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(81, 164);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 17);
            this.label46.TabIndex = 6;
            this.label46.Text = "通道4";
            // 
            // cmbChl3Name
            // 
            this.cmbChl3Name.FormattingEnabled = true;
            this.cmbChl3Name.Location = new System.Drawing.Point(143, 123);
            this.cmbChl3Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl3Name.Name = "cmbChl3Name";
            this.cmbChl3Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl3Name.TabIndex = 5;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(81, 126);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 17);
            this.label45.TabIndex = 4;
            this.label45.Text = "通道3";
            // 
            // cmbChl2Name
            // 
            this.cmbChl2Name.FormattingEnabled = true;
            this.cmbChl2Name.Location = new System.Drawing.Point(143, 90);
            this.cmbChl2Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl2Name.Name = "cmbChl2Name";
            this.cmbChl2Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl2Name.TabIndex = 3;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(81, 93);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 17);
            this.label44.TabIndex = 2;
            this.label44.Text = "通道2";
            // 
            // cmbDataOrigin
            // 
            this.cmbDataOrigin.FormattingEnabled = true;
            this.cmbDataOrigin.Location = new System.Drawing.Point(143, 24);
            this.cmbDataOrigin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDataOrigin.Name = "cmbDataOrigin";
            this.cmbDataOrigin.Size = new System.Drawing.Size(136, 25);
            this.cmbDataOrigin.TabIndex = 1;
            // 
            // cmbChl1Name
            // 
            this.cmbChl1Name.FormattingEnabled = true;
            this.cmbChl1Name.Location = new System.Drawing.Point(143, 57);
            this.cmbChl1Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl1Name.Name = "cmbChl1Name";
            this.cmbChl1Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl1Name.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(81, 57);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(39, 17);
            this.label43.TabIndex = 0;
            this.label43.Text = "通道1";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.lblPWM);
            this.groupBox32.Controls.Add(this.txtSampleTime);
            this.groupBox32.Controls.Add(this.label5);
            this.groupBox32.Controls.Add(this.btnDriver1Set);
            this.groupBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox32.Location = new System.Drawing.Point(0, 0);
            this.groupBox32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox32.Size = new System.Drawing.Size(326, 184);
            this.groupBox32.TabIndex = 0;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "采样时间设置";
            // 
            // lblPWM
            // 
            this.lblPWM.AutoSize = true;
            this.lblPWM.Location = new System.Drawing.Point(257, 106);
            this.lblPWM.Name = "lblPWM";
            this.lblPWM.Size = new System.Drawing.Size(25, 17);
            this.lblPWM.TabIndex = 16;
            this.lblPWM.Text = "ms";
            // 
            // txtSampleTime
            // 
            this.txtSampleTime.Location = new System.Drawing.Point(139, 101);
            this.txtSampleTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSampleTime.Name = "txtSampleTime";
            this.txtSampleTime.Size = new System.Drawing.Size(112, 23);
            this.txtSampleTime.TabIndex = 15;
            this.txtSampleTime.Text = "10";
            this.txtSampleTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSampleTime_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(53, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 14;
            this.label5.Text = "采样时间";
            // 
            // btnDriver1Set
            // 
            this.btnDriver1Set.Location = new System.Drawing.Point(114, 132);
            this.btnDriver1Set.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDriver1Set.Name = "btnDriver1Set";
            this.btnDriver1Set.Size = new System.Drawing.Size(84, 31);
            this.btnDriver1Set.TabIndex = 8;
            this.btnDriver1Set.Text = "设置";
            this.btnDriver1Set.UseVisualStyleBackColor = true;
            this.btnDriver1Set.Click += new System.EventHandler(this.btnDriver1Set_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.AutoScroll = true;
            this.tabPage12.Controls.Add(this.splitContainer1);
            this.tabPage12.Controls.Add(this.splitContainer22);
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage12.Size = new System.Drawing.Size(1436, 188);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "波形操作";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(3, 8);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkChl8Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl7Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl2Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl1Show);
            this.splitContainer1.Panel1.Controls.Add(this.group);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh9Ch2);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh9Caculator);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh9Ch1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(449, 180);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 30;
            // 
            // chkChl8Show
            // 
            this.chkChl8Show.AutoSize = true;
            this.chkChl8Show.Checked = true;
            this.chkChl8Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl8Show.Location = new System.Drawing.Point(107, 197);
            this.chkChl8Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl8Show.Name = "chkChl8Show";
            this.chkChl8Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl8Show.TabIndex = 46;
            this.chkChl8Show.Text = "通道8";
            this.chkChl8Show.UseVisualStyleBackColor = true;
            // 
            // chkChl7Show
            // 
            this.chkChl7Show.AutoSize = true;
            this.chkChl7Show.Checked = true;
            this.chkChl7Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl7Show.Location = new System.Drawing.Point(25, 197);
            this.chkChl7Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl7Show.Name = "chkChl7Show";
            this.chkChl7Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl7Show.TabIndex = 45;
            this.chkChl7Show.Text = "通道7";
            this.chkChl7Show.UseVisualStyleBackColor = true;
            // 
            // chkChl2Show
            // 
            this.chkChl2Show.AutoSize = true;
            this.chkChl2Show.Checked = true;
            this.chkChl2Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl2Show.Location = new System.Drawing.Point(107, 25);
            this.chkChl2Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl2Show.Name = "chkChl2Show";
            this.chkChl2Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl2Show.TabIndex = 38;
            this.chkChl2Show.Text = "通道2";
            this.chkChl2Show.UseVisualStyleBackColor = true;
            this.chkChl2Show.CheckedChanged += new System.EventHandler(this.chkChl2Show_CheckedChanged);
            // 
            // chkChl1Show
            // 
            this.chkChl1Show.AutoSize = true;
            this.chkChl1Show.Checked = true;
            this.chkChl1Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl1Show.Location = new System.Drawing.Point(25, 25);
            this.chkChl1Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl1Show.Name = "chkChl1Show";
            this.chkChl1Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl1Show.TabIndex = 37;
            this.chkChl1Show.Text = "通道1";
            this.chkChl1Show.UseVisualStyleBackColor = true;
            this.chkChl1Show.CheckedChanged += new System.EventHandler(this.chkChl1Show_CheckedChanged);
            // 
            // group
            // 
            this.group.Controls.Add(this.chkChl6Show);
            this.group.Controls.Add(this.chkChl5Show);
            this.group.Controls.Add(this.chkChl9Show);
            this.group.Controls.Add(this.chkChl10Show);
            this.group.Controls.Add(this.chkChl3Show);
            this.group.Controls.Add(this.chkChl4Show);
            this.group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group.Location = new System.Drawing.Point(0, 0);
            this.group.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group.Name = "group";
            this.group.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group.Size = new System.Drawing.Size(180, 180);
            this.group.TabIndex = 47;
            this.group.TabStop = false;
            this.group.Text = "显示/隐藏";
            // 
            // chkChl6Show
            // 
            this.chkChl6Show.AutoSize = true;
            this.chkChl6Show.Checked = true;
            this.chkChl6Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl6Show.Location = new System.Drawing.Point(107, 119);
            this.chkChl6Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl6Show.Name = "chkChl6Show";
            this.chkChl6Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl6Show.TabIndex = 44;
            this.chkChl6Show.Text = "通道6";
            this.chkChl6Show.UseVisualStyleBackColor = true;
            // 
            // chkChl5Show
            // 
            this.chkChl5Show.AutoSize = true;
            this.chkChl5Show.Checked = true;
            this.chkChl5Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl5Show.Location = new System.Drawing.Point(25, 119);
            this.chkChl5Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl5Show.Name = "chkChl5Show";
            this.chkChl5Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl5Show.TabIndex = 43;
            this.chkChl5Show.Text = "通道5";
            this.chkChl5Show.UseVisualStyleBackColor = true;
            // 
            // chkChl9Show
            // 
            this.chkChl9Show.AutoSize = true;
            this.chkChl9Show.Location = new System.Drawing.Point(25, 83);
            this.chkChl9Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl9Show.Name = "chkChl9Show";
            this.chkChl9Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl9Show.TabIndex = 41;
            this.chkChl9Show.Text = "计算1";
            this.chkChl9Show.UseVisualStyleBackColor = true;
            this.chkChl9Show.CheckedChanged += new System.EventHandler(this.chkChl9Show_CheckedChanged);
            // 
            // chkChl10Show
            // 
            this.chkChl10Show.AutoSize = true;
            this.chkChl10Show.Location = new System.Drawing.Point(107, 83);
            this.chkChl10Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl10Show.Name = "chkChl10Show";
            this.chkChl10Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl10Show.TabIndex = 42;
            this.chkChl10Show.Text = "计算2";
            this.chkChl10Show.UseVisualStyleBackColor = true;
            this.chkChl10Show.CheckedChanged += new System.EventHandler(this.chkChl10Show_CheckedChanged);
            // 
            // chkChl3Show
            // 
            this.chkChl3Show.AutoSize = true;
            this.chkChl3Show.Checked = true;
            this.chkChl3Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl3Show.Location = new System.Drawing.Point(25, 54);
            this.chkChl3Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl3Show.Name = "chkChl3Show";
            this.chkChl3Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl3Show.TabIndex = 39;
            this.chkChl3Show.Text = "通道3";
            this.chkChl3Show.UseVisualStyleBackColor = true;
            this.chkChl3Show.CheckedChanged += new System.EventHandler(this.chkChl3Show_CheckedChanged);
            // 
            // chkChl4Show
            // 
            this.chkChl4Show.AutoSize = true;
            this.chkChl4Show.Checked = true;
            this.chkChl4Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl4Show.Location = new System.Drawing.Point(107, 54);
            this.chkChl4Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl4Show.Name = "chkChl4Show";
            this.chkChl4Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl4Show.TabIndex = 40;
            this.chkChl4Show.Text = "通道4";
            this.chkChl4Show.UseVisualStyleBackColor = true;
            this.chkChl4Show.CheckedChanged += new System.EventHandler(this.chkChl4Show_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 17);
            this.label1.TabIndex = 23;
            this.label1.Text = "计算通道1";
            // 
            // cmbCh9Ch2
            // 
            this.cmbCh9Ch2.FormattingEnabled = true;
            this.cmbCh9Ch2.Location = new System.Drawing.Point(145, 68);
            this.cmbCh9Ch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Ch2.Name = "cmbCh9Ch2";
            this.cmbCh9Ch2.Size = new System.Drawing.Size(76, 25);
            this.cmbCh9Ch2.TabIndex = 26;
            this.cmbCh9Ch2.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Ch2_SelectedIndexChanged);
            // 
            // cmbCh9Caculator
            // 
            this.cmbCh9Caculator.FormattingEnabled = true;
            this.cmbCh9Caculator.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbCh9Caculator.Location = new System.Drawing.Point(97, 68);
            this.cmbCh9Caculator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Caculator.Name = "cmbCh9Caculator";
            this.cmbCh9Caculator.Size = new System.Drawing.Size(37, 25);
            this.cmbCh9Caculator.TabIndex = 25;
            this.cmbCh9Caculator.Text = "+";
            this.cmbCh9Caculator.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Caculator_SelectedIndexChanged);
            // 
            // cmbCh9Ch1
            // 
            this.cmbCh9Ch1.FormattingEnabled = true;
            this.cmbCh9Ch1.Location = new System.Drawing.Point(19, 68);
            this.cmbCh9Ch1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Ch1.Name = "cmbCh9Ch1";
            this.cmbCh9Ch1.Size = new System.Drawing.Size(70, 25);
            this.cmbCh9Ch1.TabIndex = 24;
            this.cmbCh9Ch1.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Ch1_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCh10Ch2);
            this.groupBox1.Controls.Add(this.cmbCh10Chl1);
            this.groupBox1.Controls.Add(this.cmbCh10Caculator);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(265, 180);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计算通道设置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "计算通道2";
            // 
            // cmbCh10Ch2
            // 
            this.cmbCh10Ch2.FormattingEnabled = true;
            this.cmbCh10Ch2.Location = new System.Drawing.Point(145, 136);
            this.cmbCh10Ch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Ch2.Name = "cmbCh10Ch2";
            this.cmbCh10Ch2.Size = new System.Drawing.Size(76, 25);
            this.cmbCh10Ch2.TabIndex = 30;
            this.cmbCh10Ch2.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Ch2_SelectedIndexChanged);
            // 
            // cmbCh10Chl1
            // 
            this.cmbCh10Chl1.FormattingEnabled = true;
            this.cmbCh10Chl1.Location = new System.Drawing.Point(21, 136);
            this.cmbCh10Chl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Chl1.Name = "cmbCh10Chl1";
            this.cmbCh10Chl1.Size = new System.Drawing.Size(70, 25);
            this.cmbCh10Chl1.TabIndex = 28;
            this.cmbCh10Chl1.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Chl1_SelectedIndexChanged);
            // 
            // cmbCh10Caculator
            // 
            this.cmbCh10Caculator.FormattingEnabled = true;
            this.cmbCh10Caculator.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbCh10Caculator.Location = new System.Drawing.Point(102, 136);
            this.cmbCh10Caculator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Caculator.Name = "cmbCh10Caculator";
            this.cmbCh10Caculator.Size = new System.Drawing.Size(37, 25);
            this.cmbCh10Caculator.TabIndex = 29;
            this.cmbCh10Caculator.Text = "+";
            this.cmbCh10Caculator.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Caculator_SelectedIndexChanged);
            // 
            // splitContainer22
            // 
            this.splitContainer22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer22.Location = new System.Drawing.Point(3, 4);
            this.splitContainer22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer22.Name = "splitContainer22";
            // 
            // splitContainer22.Panel2
            // 
            this.splitContainer22.Panel2.Controls.Add(this.splitContainer23);
            this.splitContainer22.Size = new System.Drawing.Size(1430, 180);
            this.splitContainer22.SplitterDistance = 502;
            this.splitContainer22.TabIndex = 7;
            this.splitContainer22.Resize += new System.EventHandler(this.splitContainer22_Resize);
            // 
            // splitContainer23
            // 
            this.splitContainer23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer23.Location = new System.Drawing.Point(0, 0);
            this.splitContainer23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer23.Name = "splitContainer23";
            // 
            // splitContainer23.Panel1
            // 
            this.splitContainer23.Panel1.Controls.Add(this.groupBox33);
            // 
            // splitContainer23.Panel2
            // 
            this.splitContainer23.Panel2.Controls.Add(this.测量);
            this.splitContainer23.Size = new System.Drawing.Size(924, 180);
            this.splitContainer23.SplitterDistance = 250;
            this.splitContainer23.TabIndex = 0;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label4);
            this.groupBox33.Controls.Add(this.label3);
            this.groupBox33.Controls.Add(this.label131);
            this.groupBox33.Controls.Add(this.trbCursor2);
            this.groupBox33.Controls.Add(this.trbCursor1);
            this.groupBox33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox33.Location = new System.Drawing.Point(0, 0);
            this.groupBox33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox33.Size = new System.Drawing.Size(250, 180);
            this.groupBox33.TabIndex = 0;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "光标";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "光标2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "光标1";
            // 
            // label131
            // 
            this.label131.Dock = System.Windows.Forms.DockStyle.Top;
            this.label131.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label131.Location = new System.Drawing.Point(3, 20);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(244, 67);
            this.label131.TabIndex = 0;
            this.label131.Text = "光标操作说明:直接拖动滑块或选中滑块后滚动鼠标滚轮为粗调，键盘←和→为微调";
            // 
            // trbCursor2
            // 
            this.trbCursor2.LargeChange = 1;
            this.trbCursor2.Location = new System.Drawing.Point(68, 131);
            this.trbCursor2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trbCursor2.Name = "trbCursor2";
            this.trbCursor2.Size = new System.Drawing.Size(133, 45);
            this.trbCursor2.TabIndex = 7;
            this.trbCursor2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCursor2.Scroll += new System.EventHandler(this.trbCursor2_Scroll);
            // 
            // trbCursor1
            // 
            this.trbCursor1.LargeChange = 1;
            this.trbCursor1.Location = new System.Drawing.Point(68, 95);
            this.trbCursor1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trbCursor1.Name = "trbCursor1";
            this.trbCursor1.Size = new System.Drawing.Size(133, 45);
            this.trbCursor1.TabIndex = 6;
            this.trbCursor1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCursor1.Scroll += new System.EventHandler(this.trbCursor1_Scroll);
            // 
            // 测量
            // 
            this.测量.Controls.Add(this.dgvMeasure);
            this.测量.Controls.Add(this.lblAve);
            this.测量.Controls.Add(this.lblMax);
            this.测量.Controls.Add(this.lblMin);
            this.测量.Controls.Add(this.lblDY);
            this.测量.Controls.Add(this.lblY2);
            this.测量.Controls.Add(this.lblY1);
            this.测量.Controls.Add(this.lblDX);
            this.测量.Controls.Add(this.lblX2);
            this.测量.Controls.Add(this.lblX1);
            this.测量.Controls.Add(this.label111);
            this.测量.Controls.Add(this.label112);
            this.测量.Controls.Add(this.label113);
            this.测量.Controls.Add(this.label114);
            this.测量.Controls.Add(this.label115);
            this.测量.Controls.Add(this.label116);
            this.测量.Controls.Add(this.label117);
            this.测量.Controls.Add(this.label118);
            this.测量.Controls.Add(this.label119);
            this.测量.Dock = System.Windows.Forms.DockStyle.Fill;
            this.测量.Location = new System.Drawing.Point(0, 0);
            this.测量.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.测量.Name = "测量";
            this.测量.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.测量.Size = new System.Drawing.Size(670, 180);
            this.测量.TabIndex = 0;
            this.测量.TabStop = false;
            this.测量.Text = "测量";
            // 
            // dgvMeasure
            // 
            this.dgvMeasure.AllowUserToAddRows = false;
            this.dgvMeasure.AllowUserToDeleteRows = false;
            this.dgvMeasure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnCursor1,
            this.ColumnCursor2,
            this.ColumnDif,
            this.ColumnMax,
            this.ColumnMin,
            this.ColumnAve,
            this.ColumnEffectiveValue});
            this.dgvMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMeasure.Location = new System.Drawing.Point(3, 20);
            this.dgvMeasure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvMeasure.Name = "dgvMeasure";
            this.dgvMeasure.RowHeadersVisible = false;
            this.dgvMeasure.RowTemplate.Height = 27;
            this.dgvMeasure.Size = new System.Drawing.Size(664, 156);
            this.dgvMeasure.TabIndex = 37;
            // 
            // ColumnName
            // 
            this.ColumnName.FillWeight = 130F;
            this.ColumnName.HeaderText = "通道名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 130;
            // 
            // ColumnCursor1
            // 
            this.ColumnCursor1.FillWeight = 80F;
            this.ColumnCursor1.HeaderText = "光标1";
            this.ColumnCursor1.Name = "ColumnCursor1";
            this.ColumnCursor1.ReadOnly = true;
            this.ColumnCursor1.Width = 80;
            // 
            // ColumnCursor2
            // 
            this.ColumnCursor2.FillWeight = 80F;
            this.ColumnCursor2.HeaderText = "光标2";
            this.ColumnCursor2.Name = "ColumnCursor2";
            this.ColumnCursor2.ReadOnly = true;
            this.ColumnCursor2.Width = 80;
            // 
            // ColumnDif
            // 
            this.ColumnDif.HeaderText = "光标2-光标1";
            this.ColumnDif.Name = "ColumnDif";
            this.ColumnDif.ReadOnly = true;
            // 
            // ColumnMax
            // 
            this.ColumnMax.FillWeight = 80F;
            this.ColumnMax.HeaderText = "最大值";
            this.ColumnMax.Name = "ColumnMax";
            this.ColumnMax.ReadOnly = true;
            this.ColumnMax.Width = 80;
            // 
            // ColumnMin
            // 
            this.ColumnMin.FillWeight = 70F;
            this.ColumnMin.HeaderText = "最小值";
            this.ColumnMin.Name = "ColumnMin";
            this.ColumnMin.ReadOnly = true;
            this.ColumnMin.Width = 70;
            // 
            // ColumnAve
            // 
            this.ColumnAve.FillWeight = 70F;
            this.ColumnAve.HeaderText = "平均值";
            this.ColumnAve.Name = "ColumnAve";
            this.ColumnAve.ReadOnly = true;
            this.ColumnAve.Width = 70;
            // 
            // ColumnEffectiveValue
            // 
            this.ColumnEffectiveValue.FillWeight = 70F;
            this.ColumnEffectiveValue.HeaderText = "有效值";
            this.ColumnEffectiveValue.Name = "ColumnEffectiveValue";
            this.ColumnEffectiveValue.ReadOnly = true;
            this.ColumnEffectiveValue.Width = 70;
            // 
            // lblAve
            // 
            this.lblAve.AutoSize = true;
            this.lblAve.Location = new System.Drawing.Point(323, 175);
            this.lblAve.Name = "lblAve";
            this.lblAve.Size = new System.Drawing.Size(13, 17);
            this.lblAve.TabIndex = 36;
            this.lblAve.Text = "-";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(184, 173);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(13, 17);
            this.lblMax.TabIndex = 35;
            this.lblMax.Text = "-";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(63, 172);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(13, 17);
            this.lblMin.TabIndex = 34;
            this.lblMin.Text = "-";
            // 
            // lblDY
            // 
            this.lblDY.AutoSize = true;
            this.lblDY.Location = new System.Drawing.Point(323, 123);
            this.lblDY.Name = "lblDY";
            this.lblDY.Size = new System.Drawing.Size(13, 17);
            this.lblDY.TabIndex = 33;
            this.lblDY.Text = "-";
            // 
            // lblY2
            // 
            this.lblY2.AutoSize = true;
            this.lblY2.Location = new System.Drawing.Point(183, 124);
            this.lblY2.Name = "lblY2";
            this.lblY2.Size = new System.Drawing.Size(13, 17);
            this.lblY2.TabIndex = 32;
            this.lblY2.Text = "-";
            // 
            // lblY1
            // 
            this.lblY1.AutoSize = true;
            this.lblY1.Location = new System.Drawing.Point(63, 123);
            this.lblY1.Name = "lblY1";
            this.lblY1.Size = new System.Drawing.Size(13, 17);
            this.lblY1.TabIndex = 31;
            this.lblY1.Text = "-";
            // 
            // lblDX
            // 
            this.lblDX.AutoSize = true;
            this.lblDX.Location = new System.Drawing.Point(323, 67);
            this.lblDX.Name = "lblDX";
            this.lblDX.Size = new System.Drawing.Size(13, 17);
            this.lblDX.TabIndex = 30;
            this.lblDX.Text = "-";
            // 
            // lblX2
            // 
            this.lblX2.AutoSize = true;
            this.lblX2.Location = new System.Drawing.Point(183, 69);
            this.lblX2.Name = "lblX2";
            this.lblX2.Size = new System.Drawing.Size(13, 17);
            this.lblX2.TabIndex = 29;
            this.lblX2.Text = "-";
            // 
            // lblX1
            // 
            this.lblX1.AutoSize = true;
            this.lblX1.Location = new System.Drawing.Point(63, 71);
            this.lblX1.Name = "lblX1";
            this.lblX1.Size = new System.Drawing.Size(13, 17);
            this.lblX1.TabIndex = 28;
            this.lblX1.Text = "-";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(282, 175);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(32, 17);
            this.label111.TabIndex = 27;
            this.label111.Text = "Ave:";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(144, 175);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(36, 17);
            this.label112.TabIndex = 26;
            this.label112.Text = "Max:";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(12, 175);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(33, 17);
            this.label113.TabIndex = 25;
            this.label113.Text = "Min:";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(263, 124);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(44, 17);
            this.label114.TabIndex = 24;
            this.label114.Text = "Y2-Y1:";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(153, 123);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(25, 17);
            this.label115.TabIndex = 23;
            this.label115.Text = "Y2:";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(21, 123);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(25, 17);
            this.label116.TabIndex = 22;
            this.label116.Text = "Y1:";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(264, 67);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(46, 17);
            this.label117.TabIndex = 21;
            this.label117.Text = "X2-X1:";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(153, 67);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(26, 17);
            this.label118.TabIndex = 20;
            this.label118.Text = "X2:";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(20, 67);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(26, 17);
            this.label119.TabIndex = 19;
            this.label119.Text = "X1:";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(12, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 19);
            this.label10.TabIndex = 4;
            this.label10.Text = "数据传输故障计数";
            // 
            // textFC
            // 
            this.textFC.Location = new System.Drawing.Point(15, 171);
            this.textFC.Name = "textFC";
            this.textFC.ReadOnly = true;
            this.textFC.Size = new System.Drawing.Size(112, 23);
            this.textFC.TabIndex = 5;
            this.textFC.Text = "0";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 27);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.zedGraphControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.textFC);
            this.splitContainer2.Panel2.Controls.Add(this.label10);
            this.splitContainer2.Size = new System.Drawing.Size(1444, 629);
            this.splitContainer2.SplitterDistance = 1300;
            this.splitContainer2.TabIndex = 5;
            this.splitContainer2.Resize += new System.EventHandler(this.splitContainer2_Resize);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(1300, 629);
            this.zedGraphControl1.TabIndex = 1;
            this.zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl1_ZoomEvent);
            // 
            // RealTimeOsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1444, 882);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RealTimeOsc";
            this.Text = "实时示波器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RealTimeOsc_FormClosing);
            this.Load += new System.EventHandler(this.RealTimeOsc_Load);
            this.Resize += new System.EventHandler(this.RealTimeOsc_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.splitContainer21.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer21)).EndInit();
            this.splitContainer21.ResumeLayout(false);
            this.splitContainer24.Panel1.ResumeLayout(false);
            this.splitContainer24.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer24)).EndInit();
            this.splitContainer24.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer22.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer22)).EndInit();
            this.splitContainer22.ResumeLayout(false);
            this.splitContainer23.Panel1.ResumeLayout(false);
            this.splitContainer23.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer23)).EndInit();
            this.splitContainer23.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor1)).EndInit();
            this.测量.ResumeLayout(false);
            this.测量.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
