/*
 * A docked oscilloscope window that reads capture settings and drive register addresses from the
 * "Datalog" config node, then builds the channel selectors, the measurement grid, the sample
 * arrays and a ZedGraph pane with ten Y axes. The constructor gathers the designer controls into
 * arrays, and Load then runs ReadConfig, TabControlInit, DataInit and ZedGraphInit in that order,
 * because each step reads state the one before it set. The static setters write into storage
 * shared by every instance, so they must run before Load to have any effect there. The two user32
 * imports hide and show a window's text caret.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Xml;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra.Double;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;
using System.Linq;

namespace ServoPro
{
    public partial class OscilloscopeFrm : DockContent
    {
        /// <summary>
        /// Integer copy of the sample-time text, set in DataInit alongside PointBetweenPointTime.
        /// </summary>
        private int SamplePeriod = 1;

        private ShowProgBar ShowBar;
        private ShowProgBar ShowReadyBar;

        /// <summary>
        /// Milliseconds between two samples (sample time × PWMPeriod); it spaces ChlXData and sets
        /// the X-axis width.
        /// </summary>
        private double PointBetweenPointTime;
        /// <summary>
        /// Samples per channel, from config; it sizes every per-point array and bounds both cursor
        /// track bars.
        /// </summary>
        private int TotalPoints;
        /// <summary>
        /// Loaded from the config node "StepCount", not from the StepCount field below; DataInit
        /// divides TotalPoints by it.
        /// </summary>
        private int PointStep;
        /// <summary>
        /// Drive register addresses read from the config attributes in ReadConfig.
        /// </summary>
        private int TriggerAddr, DataReadyAddr, SampleValueAddr, TriggerTimeAddr, TriggerChlAddr, SampleTimeAddr, TriggerWayAddr;
        /// <summary>
        /// Holds one entry for each of the four entries in NameSetAddr and ChlDataAddr.
        /// </summary>
        private string[] ChannelUnit = new string[4];
        /// <summary>
        /// Read from the node "PWMFrequence" but shown with an "ms" suffix and multiplied as a
        /// period in DataInit.
        /// </summary>
        public double PWMPeriod;
        private int[] NameSetAddr = new int[4];
        private int[] ChlDataAddr = new int[4];
        private ZedGraph.GraphPane MyPane;
        /// <summary>
        /// Maps each address from the config "ChName" list to its display name; every channel name
        /// combo box is filled from it.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> DicChlSelName = new System.Collections.Generic.Dictionary<int, string>();
        private List<int> ChannelShow = new List<int>();
        private bool[] DataReady = new bool[2];
        private bool[] IsDataOver = new bool[2];

        private System.Xml.XmlNode DatalogNode;

        private int AskCount;
        /// <summary>
        /// Ten rows of TotalPoints samples each, built in DataInit.
        /// </summary>
        private double[][] ChlYData;
        /// <summary>
        /// Twelve rows, matching the twelve PointPairLists in ChlList.
        /// </summary>
        private double[][] ChlYDisplayData;
        private double[] ChlXData;
        private PointPairList[] ChlList = new PointPairList[12];
        private LineItem[] ChlCurve = new LineItem[14];
        private ComboBox[] ChlName;
        private ComboBox[] ChlCacu;
        private ComboBox[] ChlSign;
        private CheckBox[] ChlShow;

        /// <summary>
        /// Holds +1 and −1, set in DataInit.
        /// </summary>
        private int[] ComputeSign = new int[2];
        private double CursorX;
        private int Cursor1XIndex, Cursor2XIndex;

        /// <summary>
        /// Ten-slot axis range tables.
        /// </summary>
        private double[] YMax = new double[10];
        private double[] YMin = new double[10];
        private double[] YStep = new double[10];
        /// <summary>
        /// Fixed at 20 and separate from PointStep, which comes from config.
        /// </summary>
        private readonly int StepCount = 20;
        private double[] YMaxCurrent = new double[10];
        private double[] YMinCurrent = new double[10];

        /// <summary>
        /// Set only at the end of TabControlInit, once the combo boxes and grid rows exist.
        /// </summary>
        private bool IsInitalFinish = false;

        private System.IO.StreamWriter SwFile;

        private double WidthTime;
        private int CurrentXGainValue;

        private int XMaxCurrentIndex;

        private List<double> MaxAxis=new List<double>(), MaxAxis2 = new List<double>() ;
        private List<double> AvgList = new List<double>(), AvgList2 = new List<double>();

        private Thread RequestStatusThrd;

        private ProgressFrm ShowStatus;

        /// <summary>
        /// Writes into the shared static DriverID array, but DataInit overwrites both slots from
        /// MainFrm.SlaveId when the form loads.
        /// </summary>
        public static byte Driver1ID
        {
            set
            {
                DriverID[0] = value;
            }
        }

        public static byte Driver2ID
        {
            set
            {
                DriverID[1] = value;
            }
        }

        /// <summary>
        /// Written to the shared Driver_Cnt, which ZedGraphInit reads; set it before the form
        /// loads, or the axes for channels 5–8 keep their earlier visibility.
        /// </summary>
        public static int DriverCnt
        {
            set
            {
                Driver_Cnt = value;
            }
        }

        public OscilloscopeFrm()
        {
            // ControlsInit must follow InitializeComponent, because it collects the controls that
            // InitializeComponent creates.
            InitializeComponent();
            ControlsInit();
        }

        void MyZoomEvent(ZedGraphControl control, ZoomState oldState, ZoomState newState)
        {
        }
        private void OscilloscopeFrm_Resize(object sender, EventArgs e)
        {
            // Rescales the axes for the new size before the redraw.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        private void splitContainer21_Resize(object sender, EventArgs e)
        {
            // Width checks skip resizes where a container has collapsed, for example while
            // minimized. At width 600 the three panes split at 300.
            if (splitContainer21.Width > 0)
                splitContainer21.SplitterDistance = splitContainer21.Width / 2;
            if (splitContainer24.Width > 0)
                splitContainer24.SplitterDistance = splitContainer24.Width / 2;
            if (splitContainer25.Width > 0)
                splitContainer25.SplitterDistance = splitContainer25.Width / 2;
        }
        private void splitContainer22_Resize(object sender, EventArgs e)
        {
            // Splits at one third, one half and one quarter of the width; at width 600 that gives
            // 200, 300 and 150.
            if (splitContainer22.Width > 0)
                splitContainer22.SplitterDistance = splitContainer22.Width / 3;
            if (splitContainer1.Width > 0)
                splitContainer1.SplitterDistance = splitContainer1.Width / 2;
            if (splitContainer23.Width > 0)
                splitContainer23.SplitterDistance = splitContainer23.Width / 4;
        }
        private void splitContainer2_Resize(object sender, EventArgs e)
        {
        }
        private void OscilloscopeFrm_Load(object sender, EventArgs e)
        {
            // Order matters: TabControlInit needs DatalogNode from ReadConfig and fills
            // txtSampleTime, DataInit parses that text, and ZedGraphInit uses the
            // PointBetweenPointTime that DataInit computes.
            ReadConfig();
            TabControlInit();
            DataInit();
            ZedGraphInit();
            EnalbeDrive2(false);
        }
        private void ReadConfig()
        {

            // A missing node or attribute throws NullReferenceException below, and non-numeric
            // text throws FormatException; nothing here catches either.
            this.DatalogNode = MainFrm.Root.SelectSingleNode("Datalog");
            this.TotalPoints = int.Parse(this.DatalogNode.SelectSingleNode("TotalPointCount").InnerText);
            this.PointStep = int.Parse(this.DatalogNode.SelectSingleNode("StepCount").InnerText);
            // double.Parse uses the current culture, so the decimal separator in the config must
            // match the machine's culture.
            this.PWMPeriod = double.Parse(this.DatalogNode.SelectSingleNode("PWMFrequence").InnerText);
            this.NameSetAddr[0] = int.Parse(this.DatalogNode.SelectSingleNode("ChannelsNameAddr").Attributes["Ch1"].Value);
            this.NameSetAddr[1] = int.Parse(this.DatalogNode.SelectSingleNode("ChannelsNameAddr").Attributes["Ch2"].Value);
            this.NameSetAddr[2] = int.Parse(this.DatalogNode.SelectSingleNode("ChannelsNameAddr").Attributes["Ch3"].Value);
            this.NameSetAddr[3] = int.Parse(this.DatalogNode.SelectSingleNode("ChannelsNameAddr").Attributes["Ch4"].Value);
            this.ChlDataAddr[0] = int.Parse(this.DatalogNode.SelectSingleNode("DataAddrBase").Attributes["Ch1"].Value);
            this.ChlDataAddr[1] = int.Parse(this.DatalogNode.SelectSingleNode("DataAddrBase").Attributes["Ch2"].Value);
            this.ChlDataAddr[2] = int.Parse(this.DatalogNode.SelectSingleNode("DataAddrBase").Attributes["Ch3"].Value);
            this.ChlDataAddr[3] = int.Parse(this.DatalogNode.SelectSingleNode("DataAddrBase").Attributes["Ch4"].Value);
            this.TriggerAddr = int.Parse(this.DatalogNode.SelectSingleNode("TriggerStartAddr").InnerText);
            this.DataReadyAddr = int.Parse(this.DatalogNode.SelectSingleNode("DataReadyAddr").InnerText);
            // Several values come from attributes of the same "TriggerAddr" node; SampleValueAddr
            // is the one read from "TriggerValue".
            this.SampleValueAddr = int.Parse(this.DatalogNode.SelectSingleNode("TriggerAddr").Attributes["TriggerValue"].Value);
            this.TriggerTimeAddr = int.Parse(this.DatalogNode.SelectSingleNode("TriggerAddr").Attributes["TriggerTime"].Value);
            this.SampleTimeAddr = int.Parse(this.DatalogNode.SelectSingleNode("TriggerAddr").Attributes["SampleTime"].Value);
            this.TriggerChlAddr = int.Parse(this.DatalogNode.SelectSingleNode("TriggerAddr").Attributes["TriggerChl"].Value);
            this.TriggerWayAddr = int.Parse(this.DatalogNode.SelectSingleNode("TriggerAddr").Attributes["TriggerWay"].Value);
        }
        private void ControlsInit()
        {
            // Index i holds channel i+1's name selector; TabControlInit and the grid labels depend
            // on this order.
            this.ChlName = new ComboBox[8]
      {
        this.cmbChl1Name,
        this.cmbChl2Name,
        this.cmbChl3Name,
        this.cmbChl4Name,
        this.cmbChl5Name,
        this.cmbChl6Name,
        this.cmbChl7Name,
        this.cmbChl8Name
      };
            // Two operand selectors per computed channel: slots 0–1 belong to the first, 2–3 to
            // the second.
            this.ChlCacu = new ComboBox[4]
            {
        this.cmbCh9Ch1,
        this.cmbCh9Ch2,
        this.cmbCh10Chl1,
        this.cmbCh10Ch2
            };
            this.ChlSign = new ComboBox[2]
      {
        this.cmbCh9Caculator,
        this.cmbCh10Caculator
      };
            // Slots 0–7 are the eight plain channels and slots 8–9 the two computed channels.
            this.ChlShow = new CheckBox[10]
            {
        this.chkChl1Show,
        this.chkChl2Show,
        this.chkChl3Show,
        this.chkChl4Show,
        this.chkChl5Show,
        this.chkChl6Show,
        this.chkChl7Show,
        this.chkChl8Show,
        this.chkChl9Show,
        this.chkChl10Show
            };
        }
        private void TabControlInit()
        {
            // Dictionary.Add throws ArgumentException if two entries share an Addr.
            foreach (XmlNode selectNode in this.DatalogNode.SelectSingleNode("ChName").SelectNodes("Data"))
                this.DicChlSelName.Add(int.Parse(selectNode.Attributes["Addr"].Value), selectNode.Attributes["Name"].Value);
            this.lblPWM.Text = this.PWMPeriod.ToString() + "ms";
            // Every one of the eight selectors gets the full name list in the dictionary's
            // enumeration order, so an index means the same entry in each box.
            for (int i = 0; i < 8; i++)
                for (int j = 0; j < DicChlSelName.Count; j++)
                {
                    this.ChlName[i].Items.Add(this.DicChlSelName.ElementAt(j).Value);
                }

            try
            {
                // A saved index outside the list throws ArgumentOutOfRangeException, and the catch
                // then falls back to the first name. The same pattern repeats for channels 2–8.
                this.ChlName[0].SelectedIndex = ServoPro.Properties.Settings.Default.Chl1NameIndex;
            }
            catch
            {
                this.ChlName[0].SelectedIndex = 0;
            }
            try
            {
                this.ChlName[1].SelectedIndex = ServoPro.Properties.Settings.Default.Chl2NameIndex;
            }
            catch
            {
                this.ChlName[1].SelectedIndex = 0;
            }
            try
            {
                this.ChlName[2].SelectedIndex = ServoPro.Properties.Settings.Default.Chl3NameIndex;
            }
            catch
            {
                this.ChlName[2].SelectedIndex = 0;
            }
            try
            {
                this.ChlName[3].SelectedIndex = ServoPro.Properties.Settings.Default.Chl4NameIndex;
            }
            catch
            {
                this.ChlName[3].SelectedIndex = 0;
            }
            try
            {
                this.ChlName[4].SelectedIndex = ServoPro.Properties.Settings.Default.Chl5NameIndex;
            }
            catch
            {
                this.ChlName[4].SelectedIndex = 0;
            }
            try
            {
                this.ChlName[5].SelectedIndex = ServoPro.Properties.Settings.Default.Chl6NameIndex;
            }
            catch
            {
                this.ChlName[5].SelectedIndex = 0;
            }
            try
            {
                this.ChlName[6].SelectedIndex = ServoPro.Properties.Settings.Default.Chl7NameIndex;
            }
            catch
            {
                this.ChlName[6].SelectedIndex = 0;
            }
            try
            {
                this.ChlName[7].SelectedIndex = ServoPro.Properties.Settings.Default.Chl8NameIndex;
            }
            catch
            {
                this.ChlName[7].SelectedIndex = 0;
            }
            // DataInit runs later and parses this text with both double.Parse and int.Parse, so it
            // must hold a whole number.
            this.txtSampleTime.Text = ServoPro.Properties.Settings.Default.SampleTime;
            // Each operand selector lists the first four channels and starts on the first.
            for (int i = 0; i < 4; i++)
            {
                this.ChlCacu[i].Items.Add("通道1");
                this.ChlCacu[i].Items.Add("通道2");
                this.ChlCacu[i].Items.Add("通道3");
                this.ChlCacu[i].Items.Add("通道4");
                this.ChlCacu[i].SelectedIndex = 0;
            }
            this.trbCursor1.Minimum = 0;
            // Cursor positions run from 0 to TotalPoints−1, so they can index straight into the
            // per-point arrays.
            this.trbCursor1.Maximum = this.TotalPoints - 1;
            this.trbCursor2.Minimum = 0;
            this.trbCursor2.Maximum = this.TotalPoints - 1;
            // Grid rows use fixed positions: row 0 is time, rows 1–8 are channels 1–8, and rows 9
            // and 10 are the two computed channels.
            this.dgvMeasure.Rows.Add();
            this.dgvMeasure[0, 0].Value = "时间";

            if (chkChl1Show.Checked)
            {
                this.dgvMeasure.Rows.Add();
                this.dgvMeasure[0, 1].Value = "通道" + 1 +" "+ this.ChlName[0].Text;
            }
            if (chkChl2Show.Checked)
            {
                this.dgvMeasure.Rows.Add();
                this.dgvMeasure[0, 2].Value = "通道" + 2+" " + this.ChlName[1].Text;
            }
            if (chkChl3Show.Checked)
            {
                this.dgvMeasure.Rows.Add();
                this.dgvMeasure[0, 3].Value = "通道" + 3 + " " + this.ChlName[2].Text;
            }
            if (chkChl4Show.Checked)
            {
                this.dgvMeasure.Rows.Add();
                this.dgvMeasure[0, 4].Value = "通道" + 4+" " + this.ChlName[3].Text;
            }
            // Channels 5–8 always get a row, labeled with ChlName[i−1], and start hidden.
            for (int i = 5; i < 9; i++)
            {
                this.dgvMeasure.Rows.Add();
                this.dgvMeasure[0, i].Value = "通道" + i+" " + this.ChlName[i-1].Text;
                dgvMeasure.Rows[i].Visible = false;
            }
            this.dgvMeasure.Rows.Add();
            this.dgvMeasure[0, 9].Value = "计算1";
            if (!chkChl9Show.Checked)
                this.dgvMeasure.Rows[9].Visible = false;
            dgvMeasure.Rows.Add();
            dgvMeasure[0, 10].Value = "计算2";
            if (!chkChl10Show.Checked)
                dgvMeasure.Rows[10].Visible = false;
            this.IsInitalFinish = true;
        }
        private void ZedGraphInit()
        {
            this.MyPane = this.zedGraphControl1.GraphPane;
            this.MyPane.Title.Text = "";
            this.MyPane.Legend.IsVisible = false;
            this.MyPane.XAxis.Title.Text = "Time(ms)";
            this.MyPane.XAxis.Title.FontSpec.Size = 10f;
            this.MyPane.XAxis.Scale.Min = 0.0;
            // For example, with 1000 points at 0.125 ms each the axis spans 0–125 ms.
            this.MyPane.XAxis.Scale.Max = TotalPoints * PointBetweenPointTime;
            this.MyPane.YAxis.Title.Text = "通道1";
            this.MyPane.YAxis.Title.FontSpec.FontColor = Chl1Color;
            this.MyPane.YAxis.Title.FontSpec.Size = 12f;
            this.MyPane.YAxis.Scale.FontSpec.Size = 12f;
            this.MyPane.YAxis.MajorTic.IsOpposite = false;
            this.MyPane.YAxis.MinorTic.IsOpposite = false;
            this.MyPane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45f);
            this.MyPane.Y2Axis.IsVisible = true;
            this.MyPane.Y2Axis.Title.Text = "通道2";
            this.MyPane.Y2Axis.Title.FontSpec.FontColor = Chl2Color;
            this.MyPane.Y2Axis.Title.FontSpec.Size = 12f;
            this.MyPane.Y2Axis.Scale.FontSpec.Size = 12f;
            this.MyPane.Y2Axis.Scale.Align = AlignP.Center;
            this.MyPane.Y2Axis.MajorTic.IsOpposite = false;
            this.MyPane.Y2Axis.MinorTic.IsOpposite = false;
            // Each Add appends, so the order here fixes the indexes used later: YAxisList holds
            // channels 1, 3, 5, 7 and computed 1 at 0–4, and Y2AxisList holds channels 2, 4, 6, 8
            // and computed 2.
            this.MyPane.YAxisList.Add("通道3");
            this.MyPane.YAxisList[1].IsVisible = true;
            this.MyPane.YAxisList[1].Title.FontSpec.FontColor = Chl3Color;
            this.MyPane.YAxisList[1].Title.FontSpec.Size = 12f;
            this.MyPane.YAxisList[1].Scale.FontSpec.Size = 12f;
            this.MyPane.YAxisList[1].MajorTic.IsOpposite = false;
            this.MyPane.YAxisList[1].MinorTic.IsOpposite = false;
            this.MyPane.YAxisList.Add("通道5");
            this.MyPane.YAxisList[2].Title.FontSpec.FontColor = Chl5Color;
            this.MyPane.YAxisList[2].Title.FontSpec.Size = 12f;
            this.MyPane.YAxisList[2].Scale.FontSpec.Size = 12f;
            this.MyPane.YAxisList[2].MajorTic.IsOpposite = false;
            this.MyPane.YAxisList[2].MinorTic.IsOpposite = false;
            this.MyPane.YAxisList.Add("通道7");
            this.MyPane.YAxisList[3].Title.FontSpec.FontColor = Chl7Color;
            this.MyPane.YAxisList[3].Title.FontSpec.Size = 12f;
            this.MyPane.YAxisList[3].Scale.FontSpec.Size = 12f;
            this.MyPane.YAxisList[3].MajorTic.IsOpposite = false;
            this.MyPane.YAxisList[3].MinorTic.IsOpposite = false;
            this.MyPane.YAxisList.Add("计算通道1");
            // The computed-channel axes start hidden.
            MyPane.YAxisList[4].IsVisible = false;
            this.MyPane.YAxisList[4].Title.FontSpec.FontColor = Chl9Color;
            this.MyPane.YAxisList[4].Title.FontSpec.Size = 12f;
            this.MyPane.YAxisList[4].Scale.FontSpec.Size = 12f;
            this.MyPane.YAxisList[4].MajorTic.IsOpposite = false;
            this.MyPane.YAxisList[4].MinorTic.IsOpposite = false;
            this.MyPane.Y2AxisList.Add("通道4");
            this.MyPane.Y2AxisList[1].IsVisible = true;
            this.MyPane.Y2AxisList[1].Title.FontSpec.FontColor = Chl4Color;
            this.MyPane.Y2AxisList[1].Title.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[1].Scale.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[1].MajorTic.IsOpposite = false;
            this.MyPane.Y2AxisList[1].MinorTic.IsOpposite = false;
            this.MyPane.Y2AxisList.Add("通道6");
            this.MyPane.Y2AxisList[2].Title.FontSpec.FontColor = Chl6Color;
            this.MyPane.Y2AxisList[2].Title.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[2].Scale.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[2].MajorTic.IsOpposite = false;
            this.MyPane.Y2AxisList[2].MinorTic.IsOpposite = false;
            this.MyPane.Y2AxisList.Add("通道8");
            this.MyPane.Y2AxisList[3].Title.FontSpec.FontColor = Chl8Color;
            this.MyPane.Y2AxisList[3].Title.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[3].Scale.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[3].MajorTic.IsOpposite = false;
            this.MyPane.Y2AxisList[3].MinorTic.IsOpposite = false;
            this.MyPane.Y2AxisList.Add("计算通道2");
            MyPane.Y2AxisList[4].IsVisible = false;
            this.MyPane.Y2AxisList[4].Title.FontSpec.FontColor =Chl10Color;
            this.MyPane.Y2AxisList[4].Title.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[4].Scale.FontSpec.Size = 12f;
            this.MyPane.Y2AxisList[4].MajorTic.IsOpposite = false;
            this.MyPane.Y2AxisList[4].MinorTic.IsOpposite = false;
            // With two drives, the axes for channels 5–8 are shown; with any other count they stay
            // hidden.
            if (Driver_Cnt == 2)
            {
                MyPane.YAxisList[2].IsVisible = true;
                MyPane.Y2AxisList[2].IsVisible = true;
                MyPane.YAxisList[3].IsVisible = true;
                MyPane.Y2AxisList[3].IsVisible = true;
            }
            else
            {
                MyPane.YAxisList[2].IsVisible = false;
                MyPane.Y2AxisList[2].IsVisible = false;
                MyPane.YAxisList[3].IsVisible = false;
                MyPane.Y2AxisList[3].IsVisible = false;
            }
            this.MyPane.XAxis.MajorGrid.IsVisible = true;
            this.MyPane.YAxis.MajorGrid.IsVisible = true;
            this.zedGraphControl1.IsShowPointValues = true;
            // Hooks tooltip text, context-menu building and zoom to this form's handlers.
            this.zedGraphControl1.PointValueEvent += new ZedGraphControl.PointValueHandler(this.MyPointValueHandler);
            this.zedGraphControl1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(this.MyContextMenuBuilder);
            this.zedGraphControl1.ZoomEvent += new ZedGraphControl.ZoomEventHandler(this.MyZoomEvent);
            this.zedGraphControl1.AxisChange();
            this.zedGraphControl1.Invalidate();
        }
        private void DataInit()
        {
            // With only one slave id, the second drive slot reuses the first one's id.
            DriverID[0] = MainFrm.SlaveId[0];
            DriverID[1] = MainFrm.SlaveId.Count > 1 ? MainFrm.SlaveId[1] : MainFrm.SlaveId[0];
            ChlYData = new double[10][];
            ChlYDisplayData = new double[12][];
            for (int i = 0; i < 10; i++)
                ChlYData[i] = new double[TotalPoints];
            for (int i = 0; i < 12; i++)
            {
                ChlYDisplayData[i] = new double[TotalPoints];
                ChlList[i] = new PointPairList();
            }

            // For example, sample time 2 with PWMPeriod 0.0625 gives 0.125 ms, so ChlXData becomes
            // 0, 0.125, 0.25, and so on.
            PointBetweenPointTime = double.Parse(this.txtSampleTime.Text) * PWMPeriod;
            SamplePeriod = int.Parse(txtSampleTime.Text);
            ChlXData = new double[TotalPoints];
            for (int i = 0; i < TotalPoints; i++)
                ChlXData[i] = i * PointBetweenPointTime;
            // Integer division drops any remainder: 1000 points with step 64 gives 15. A PointStep
            // of zero throws DivideByZeroException.
            AskCount = TotalPoints / PointStep;
            ComputeSign[0] = 1;
            ComputeSign[1] = -1;
        }
        /// <summary>
        /// Win32 calls that hide or show the caret of the control whose handle is passed in.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern bool HideCaret(IntPtr hWnd);

        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern bool ShowCaret(IntPtr hWnd);

    }
}
