/*
 * Shows one saved waveform file as curves in a ZedGraph pane, with read-only channel and trigger
 * details in a tab control and a grid of cursor measurements. Load parses the header, then calls
 * TabControlInit, ZedGraphInit, DataInit, BuildCurve and RefreshCurves in that order, since each
 * reads what the one before filled: name boxes, axes, sample arrays, curve objects. Channel index
 * i maps to YAxisList[i / 2] when even and to Y2AxisList[(i - 1) / 2] when odd; 8 and 9 are the
 * computed channels. Two cursor lines, placed from the context menu or the track bars, drive
 * Measure, which fills the grid from ChlYDisplayData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using ZedGraph;
using System.Text;

namespace ServoPro
{
    public partial class PlayOscFrm : Form
    {
        /// <summary>
        /// Win32 imports from user32 for hiding and showing the text caret of the window whose
        /// handle is passed; each returns whether the call succeeded.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool HideCaret(IntPtr hWnd);
        [DllImport("user32", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool ShowCaret(IntPtr hWnd);

        static int Driver_Cnt = 1;
        //波形参数定义
        private string FilePath = string.Empty;
        private int TotalPoints;
        private double SamplePeriod;
        /// <summary>
        /// Point lists per slot: 0 to 7 for file channels, 8 and 9 for the computed ones. DataInit
        /// creates all twelve, BuildCurve binds slots 0 to 9 to curves, and RefreshCurves and
        /// CaculateChls fill those same lists afterwards.
        /// </summary>
        PointPairList[] ChlList = new PointPairList[12];
        /// <summary>
        /// Curve per slot: 0 to 9 follow the channel indices, and 10 and 11 are the two cursor
        /// lines. MeasureCurves treats a null cursor slot as a cursor that is not placed. Slots 4
        /// to 7 stay null when the file has one drive.
        /// </summary>
        LineItem[] ChlCurve = new LineItem[14];
        GraphPane MyPane;
        /// <summary>
        /// Raw samples as [channel][sample] for ten channels. DataInit fills them once, and they
        /// are also handed to the FFT form.
        /// </summary>
        double[][] ChlYData;
        /// <summary>
        /// Plotted and measured samples, in twelve rows. Rows 0 to 7 are copied from ChlYData by
        /// RefreshCurves. Rows 8 and 9 are recomputed by CaculateChls whenever an operand or
        /// operator changes.
        /// </summary>
        double[][] ChlYDisplayData;
        double[] ChlXData;
        /// <summary>
        /// Control arrays built by ControlsInit so that loops can index controls by channel.
        /// ChlName and ChlShow follow channel order, ChlCacu holds the operand pair of computed
        /// channel 1 and then that of computed channel 2, and ChlSign holds each one's operator
        /// box.
        /// </summary>
        TextBox[] ChlName;
        ComboBox[] ChlCacu;
        ComboBox[] ChlSign;
        CheckBox[] ChlShow;
        /// <summary>
        /// Multiplier for the second operand, indexed by the operator box's SelectedIndex: item 0
        /// ("+") gives 1 and item 1 ("-") gives -1. DataInit sets it.
        /// </summary>
        int[] ComputeSign = new int[2];
        /// <summary>
        /// Y range per channel index 0 to 9. It is settled at load (RefreshCurves), after a
        /// computed channel is rebuilt (CaculateChls), or when typed in ChangeYFrm.
        /// btnYOriginal_Click writes it back to the axis.
        /// </summary>
        double[] YMax = new double[10];
        double[] YMin = new double[10];
        /// <summary>
        /// One tenth of each channel's YMax - YMin range, with StepCount as the divisor. A range
        /// from -3 to 7 gives a step of 1.
        /// </summary>
        double[] YStep = new double[10];
        readonly int StepCount = 10;
        /// <summary>
        /// Current Y range per channel index. It starts equal to YMax and YMin and is overwritten
        /// from the live axis in trbGain_Scroll.
        /// </summary>
        double[] YMaxCurrent = new double[10];
        double[] YMinCurrent = new double[10];
        /// <summary>
        /// X, in axis units, under the last right-click that landed inside the chart rectangle;
        /// PlaceCursor1 and PlaceCursor2 read it.
        /// </summary>
        double CursorX = 0;
        /// <summary>
        /// Sample index under each cursor, kept within the track bar range. Both stay 0 until that
        /// cursor is placed, and both are passed to FFTFrm.
        /// </summary>
        int Cursor1XIndex, Cursor2XIndex;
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
        private readonly Color Cursor1Color = Color.Black;
        private readonly Color Cursor2Color = Color.Tomato;
        /// <summary>
        /// Unit text found between parentheses in each channel name, or null. RefreshCurves
        /// compares slots 0 to 3 so that channels with the same unit share a Y range.
        /// </summary>
        string[] ChannelUnit = new string[8];
        /// <summary>
        /// Top of each left and right axis, appended once per axis in the load-time pass of
        /// RefreshCurves.
        /// </summary>
        List<double> MaxAxis = new List<double>();
        List<double> MaxAxis2 = new List<double>();
        /// <summary>
        /// Midpoint of each left and right axis after the load-time pass in RefreshCurves, indexed
        /// by position in YAxisList and Y2AxisList. The zoom handler shifts each axis back toward
        /// this centre.
        /// </summary>
        List<double> AvgList = new List<double>();
        List<double> AvgList2 = new List<double>();
        /// <summary>
        /// Set at the end of TabControlInit. Before that the grid has no rows, so the handlers
        /// fired while the operand boxes are filled must neither compute nor write the time row.
        /// </summary>
        bool IsInitalFinish = false;

        /// <summary>
        /// The whole file, one string per line, kept for the init methods that parse it after Load.
        /// </summary>
        string[] FileLines;

        /// <summary>
        /// Visible time span, recomputed in trbXGain_Scroll.
        /// </summary>
        double WidthTime;
        int CurrentXGainValue = 0;
        /// <summary>
        /// Sample index at the right edge of the X axis, set in trbXMove_Scroll.
        /// </summary>
        int XMaxCurrentIndex = 0;

        public PlayOscFrm(string FilePathStr)
        {
            // InitializeComponent must run before ControlsInit, because the control arrays capture
            // the instances it creates. The file itself is read only in Load.
            InitializeComponent();
            ControlsInit();
            FilePath = FilePathStr;
        }

        private void PlayOscFrm_Load(object sender, EventArgs e)
        {
            // The window title is the file name without its folder.
            this.Text = Path.GetFileName(FilePath);
            //此种方式打开txt文件可以不用设置文件格式（如ANSI等）
            try
            {
                // Any exception from the read is reported as the file being open elsewhere. The
                // form then closes and returns before any parsing, since FileLines is still null.
                FileLines = File.ReadAllLines(FilePath, Encoding.Default);
            }
            catch
            {
                MessageBox.Show("文件已经打开，请关闭后重试！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            string Separator = ",";
            // Header lines 2 to 4 (drive count, points, period) may be "label,value" or a bare
            // value. Only the text after the first comma is parsed, so "Points,2000" and "2000"
            // both give 2000.
            int CommaIndex = FileLines[2].IndexOf(Separator);
            // Substring(CommaIndex + 1, Length - CommaIndex - 1) is everything after the first
            // comma. For "Count,2" that is Substring(6, 1), giving "2". Parse throws on any other
            // text, because only the file read is wrapped in try.
            int LineLength = FileLines[2].Length;
            if (CommaIndex != -1)
            {
                Driver_Cnt = Int32.Parse(FileLines[2].Substring(CommaIndex + 1, LineLength - CommaIndex - 1));
            }
            else
            {
                Driver_Cnt = Int32.Parse(FileLines[2]);
            }
            CommaIndex = FileLines[3].IndexOf(Separator);
            LineLength = FileLines[3].Length;
            if (CommaIndex != -1)
            {
                TotalPoints = Int32.Parse(FileLines[3].Substring(CommaIndex + 1, LineLength - CommaIndex - 1));
            }
            else
            {
                TotalPoints = Int32.Parse(FileLines[3]);
            }
            CommaIndex = FileLines[4].IndexOf(Separator);
            LineLength = FileLines[4].Length;
            if (CommaIndex != -1)
            {
                SamplePeriod = Double.Parse(FileLines[4].Substring(CommaIndex + 1, LineLength - CommaIndex - 1));
            }
            else
            {
                SamplePeriod = Double.Parse(FileLines[4]);
            }

            // The order matters. TabControlInit fills the name boxes that the axis titles read,
            // DataInit creates the lists that BuildCurve binds to curves, and RefreshCurves needs
            // those curves, so it runs last.
            TabControlInit();
            ZedGraphInit();
            DataInit();
            BuildCurve();
            RefreshCurves();
        }

        private void PlayOscFrm_Resize(object sender, EventArgs e)
        {
            // Rebuilds the axis layout for the new client size, then repaints.
            this.zedGraphControl1.AxisChange();
            this.zedGraphControl1.Invalidate();
        }

        private void splitContainer21_Resize(object sender, EventArgs e)
        {
            // Keeps each pair of panels at an even split as the settings tab resizes; the width
            // checks skip a zero width.
            if (splitContainer21.Width > 0) splitContainer21.SplitterDistance = splitContainer21.Width / 2;
            if (splitContainer24.Width > 0) splitContainer24.SplitterDistance = splitContainer24.Width / 2;
            if (splitContainer25.Width > 0) splitContainer25.SplitterDistance = splitContainer25.Width / 2;
        }
        private void splitContainer22_Resize(object sender, EventArgs e)
        {
            // On the operation tab, a third of the width goes to the show and calculator panes,
            // which are halved between them, and a quarter of the rest goes to the cursor box. At
            // 1224 px the first split lands at 408.
            if (splitContainer22.Width > 0) splitContainer22.SplitterDistance = splitContainer22.Width / 3;
            if (splitContainer1.Width > 0) splitContainer1.SplitterDistance = splitContainer1.Width / 2;
            if (splitContainer23.Width > 0) splitContainer23.SplitterDistance = splitContainer23.Width / 4;
        }

        private void splitContainer2_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 控件数组化
        /// </summary>
        private void ControlsInit()
        {
            // The index positions here carry meaning. ChlName[i] and ChlShow[i] must be channel i,
            // and CaculateChls reads ChlCacu[(n - 8) * 2] and [(n - 8) * 2 + 1] as the operands of
            // computed channel n, so calculator 1's pair comes first, then calculator 2's.
            ChlName = new TextBox[] { txtChl1Name, txtChl2Name, txtChl3Name, txtChl4Name, 
                                      txtChl5Name, txtChl6Name, txtChl7Name, txtChl8Name };
            ChlCacu = new ComboBox[] { cmbCh9Ch1, cmbCh9Ch2, cmbCh10Chl1, cmbCh10Ch2 };
            ChlSign = new ComboBox[] { cmbCh9Caculator, cmbCh10Caculator };
            ChlShow = new CheckBox[] { chkChl1Show, chkChl2Show, chkChl3Show, chkChl4Show, chkChl5Show,
                                       chkChl6Show, chkChl7Show, chkChl8Show, chkChl9Show, chkChl10Show};
        }
        /// <summary>
        /// 初始化TabControl
        /// </summary>
        private void TabControlInit()
        {
            // Header lines read here are 5 trigger mode, 6 trigger value, 7 trigger time, 8
            // trigger channel and 9 channel names, each comma separated.
            string[] chlNames = FileLines[9].Split(',');
            string[] TrigWays = FileLines[5].Split(',');
            string[] TrigValues = FileLines[6].Split(',');
            string[] TrigTimes = FileLines[7].Split(',');
            string[] TrigChls = FileLines[8].Split(',');
            // Takes the text after the first comma. With no comma, IndexOf gives -1, so
            // Substring(0) keeps the whole line.
            txtSampleTime.Text = FileLines[4].Substring(FileLines[4].IndexOf(',') + 1);
            string regexhead = @"(";
            string regextail = @")";
            for (int i = 0; i < 4; i++)
            {
                ChannelUnit[i] = null;
            }
            // Each name's unit is the text between its first "(" and its first ")". For
            // "Current(A)" the indices are 7 and 9, giving Substring(8, 1) = "A". With neither
            // bracket, both indices are -1 and equal, and the unit is null. More than eight names
            // would run past ChlName.
            for (int i = 0; i < chlNames.Length; i++)
            {
                ChlName[i].Text = chlNames[i];
                int indexBeforeStr = ChlName[i].Text.IndexOf(regexhead);
                int indexAfterStr = ChlName[i].Text.IndexOf(regextail);
                if (indexBeforeStr == indexAfterStr)
                {
                    ChannelUnit[i] = null;
                }
                else
                {
                    ChannelUnit[i] = ChlName[i].Text.Substring((indexBeforeStr + 1), (indexAfterStr - indexBeforeStr - 1));
                }
            }
            // Drive 1's trigger setting is the first of the last Driver_Cnt fields: one drive's
            // lines are "label,value" (a realtime file's are empty), two drives' "drive 1,drive 2".
            int Driver1Field = TrigWays.Length - Driver_Cnt;
            txtDriver1TrigChl.Text = TrigChls[Driver1Field];
            txtDriver1TrigTime.Text = TrigTimes[Driver1Field];
            txtDriver1TrigValue.Text = TrigValues[Driver1Field];
            txtDriver1TrigWay.Text = TrigWays[Driver1Field];
            // Driver_Cnt comes from the file's drive count; the second-driver fields, channels 5
            // to 8 and their axes stay hidden unless it is 2.
            if (Driver_Cnt == 2)
            {
                // For two drives each trigger line holds drive 1 and then drive 2, so drive 2's
                // setting is field 1.
                txtDriver2TrigChl.Text = TrigChls[1];
                txtDriver2TrigTime.Text = TrigTimes[1];
                txtDriver2TrigValue.Text = TrigValues[1];
                txtDriver2TrigWay.Text = TrigWays[1];
                // The operand items list channels 1 to 8, and SelectedIndex later indexes ChlYData
                // directly, so item order must equal channel order. Setting SelectedIndex fires
                // SelectedIndexChanged, which only measures while IsInitalFinish is false.
                for (int i = 0; i < 4; i++)
                {
                    ChlCacu[i].Items.Clear();
                    ChlCacu[i].Items.Add("通道1");
                    ChlCacu[i].Items.Add("通道2");
                    ChlCacu[i].Items.Add("通道3");
                    ChlCacu[i].Items.Add("通道4");
                    ChlCacu[i].Items.Add("通道5");
                    ChlCacu[i].Items.Add("通道6");
                    ChlCacu[i].Items.Add("通道7");
                    ChlCacu[i].Items.Add("通道8");
                    ChlCacu[i].SelectedIndex = 0;
                }
                EnalbeDrive2(true);
            }
            else
            {
                // With one drive the boxes offer channels 1 to 4 only, so operand indices stay
                // within 0 to 3.
                for (int i = 0; i < 4; i++)
                {
                    ChlCacu[i].Items.Clear();
                    ChlCacu[i].Items.Add("通道1");
                    ChlCacu[i].Items.Add("通道2");
                    ChlCacu[i].Items.Add("通道3");
                    ChlCacu[i].Items.Add("通道4");
                    ChlCacu[i].SelectedIndex = 0;
                }
                EnalbeDrive2(false);
            }
            // Track bar steps are sample indices. 2000 points give 0 to 1999, which matches the
            // bounds of ChlXData and ChlYDisplayData.
            trbCursor1.Minimum = 0;
            trbCursor1.Maximum = TotalPoints - 1;
            trbCursor2.Minimum = 0;
            trbCursor2.Maximum = TotalPoints - 1;
            trbCursor1.Minimum = 0;
            trbCursor1.Maximum = TotalPoints - 1;
            trbCursor2.Minimum = 0;
            trbCursor2.Maximum = TotalPoints - 1;
            // Grid rows: 0 is time, 1 to 8 are channels 1 to 8, and 9 and 10 are the two computed
            // channels. MeasureCurves writes channel index c to row c + 1, so this layout must
            // stay in step with it.
            dgvMeasure.Rows.Add();
            dgvMeasure[0, 0].Value = "时间";
            for (int i = 1; i < 11; i++)
            {
                dgvMeasure.Rows.Add();
                if (i < 9)
                {
                    dgvMeasure[0, i].Value = "通道" + i + " " + ChlName[i - 1].Text;
                }
                // With one drive the rows for channels 5 to 8 are hidden. They are still created,
                // so the row indices hold.
                if (Driver_Cnt != 2 && i > 4 && i < 9)
                {
                    dgvMeasure.Rows[i].Visible = false;
                }
            }
            dgvMeasure[0, 9].Value = "计算1";
            // The computed rows start hidden to match their check boxes, which the designer leaves
            // unchecked.
            if (!chkChl9Show.Checked)
            {
                dgvMeasure.Rows[9].Visible = false;
            }
            dgvMeasure[0, 10].Value = "计算2";
            if (!chkChl10Show.Checked)
            {
                dgvMeasure.Rows[10].Visible = false;
            }
            IsInitalFinish = true;
        }
        /// <summary>
        /// 初始化ZedGraph
        /// </summary>
        private void ZedGraphInit()
        {
            // Builds ten Y axes in a fixed order that the channel index rule depends on. Left
            // YAxisList 0 to 4 are channels 1, 3, 5, 7 and computed 1; right Y2AxisList 0 to 4 are
            // channels 2, 4, 6, 8 and computed 2.
            MyPane = zedGraphControl1.GraphPane;
            MyPane.Title.Text = "";
            MyPane.Legend.IsVisible = false;
            MyPane.XAxis.Title.Text = "Time(ms)";
            MyPane.XAxis.Title.FontSpec.Size = 10;
            MyPane.XAxis.Scale.Min = 0;
            // X spans one period past the last sample: 2000 points at 0.5 ms give 0 to 1000, with
            // the last sample at 999.5.
            MyPane.XAxis.Scale.Max = TotalPoints * SamplePeriod;
            MyPane.XAxis.Scale.FontSpec.Size = 10;
            //以下为主ＹＡｘｉｓ的设置
            MyPane.YAxis.Title.Text = "通道1: " + txtChl1Name.Text;
            MyPane.YAxis.Title.FontSpec.FontColor = Chl1Color;
            MyPane.YAxis.Title.FontSpec.Size = 10;
            MyPane.YAxis.Scale.FontSpec.Size = 10;
            MyPane.YAxis.MajorTic.IsOpposite = false;
            MyPane.YAxis.MinorTic.IsOpposite = false;
            MyPane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45.0f);
            //Ｙ2轴
            MyPane.Y2Axis.IsVisible = true;
            MyPane.Y2Axis.Title.Text = "通道2: " + txtChl2Name.Text;
            MyPane.Y2Axis.Title.FontSpec.FontColor = Chl2Color;
            MyPane.Y2Axis.Title.FontSpec.Size = 10;
            MyPane.Y2Axis.Scale.FontSpec.Size = 10;
            MyPane.Y2Axis.MajorTic.IsOpposite = false;
            MyPane.Y2Axis.MinorTic.IsOpposite = false;
            MyPane.YAxisList.Add("通道3: " + txtChl3Name.Text);
            MyPane.YAxisList[1].IsVisible = true;
            MyPane.YAxisList[1].Title.FontSpec.FontColor = Chl3Color;
            MyPane.YAxisList[1].Title.FontSpec.Size = 10;
            MyPane.YAxisList[1].Scale.FontSpec.Size = 10;
            MyPane.YAxisList[1].MajorTic.IsOpposite = false;
            MyPane.YAxisList[1].MinorTic.IsOpposite = false;
            MyPane.YAxisList.Add("通道5: " + txtChl5Name.Text);
            MyPane.YAxisList[2].Title.FontSpec.FontColor = Chl5Color;
            MyPane.YAxisList[2].Title.FontSpec.Size = 10;
            MyPane.YAxisList[2].Scale.FontSpec.Size = 10;
            MyPane.YAxisList[2].MajorTic.IsOpposite = false;
            MyPane.YAxisList[2].MinorTic.IsOpposite = false;
            MyPane.YAxisList.Add(txtChl7Name.Text);
            MyPane.YAxisList[3].Title.FontSpec.FontColor = Chl7Color;
            MyPane.YAxisList[3].Title.FontSpec.Size = 10;
            MyPane.YAxisList[3].Scale.FontSpec.Size = 10;
            MyPane.YAxisList[3].MajorTic.IsOpposite = false;
            MyPane.YAxisList[3].MinorTic.IsOpposite = false;
            MyPane.YAxisList.Add("计算通道1");
            // The axes of the computed channels start hidden and are shown by their check boxes.
            MyPane.YAxisList[4].IsVisible = false;
            MyPane.YAxisList[4].Title.FontSpec.FontColor = Chl9Color;
            MyPane.YAxisList[4].Title.FontSpec.Size = 10;
            MyPane.YAxisList[4].Scale.FontSpec.Size = 10;
            MyPane.YAxisList[4].MajorTic.IsOpposite = false;
            MyPane.YAxisList[4].MinorTic.IsOpposite = false;
            MyPane.Y2AxisList.Add("通道4: " + txtChl4Name.Text);
            MyPane.Y2AxisList[1].IsVisible = true;
            MyPane.Y2AxisList[1].Title.FontSpec.FontColor = Chl4Color;
            MyPane.Y2AxisList[1].Title.FontSpec.Size = 10;
            MyPane.Y2AxisList[1].Scale.FontSpec.Size = 10;
            MyPane.Y2AxisList[1].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[1].MinorTic.IsOpposite = false;
            MyPane.Y2AxisList.Add("通道6: " + txtChl6Name.Text);
            MyPane.Y2AxisList[2].Title.FontSpec.FontColor = Chl6Color;
            MyPane.Y2AxisList[2].Title.FontSpec.Size = 10;
            MyPane.Y2AxisList[2].Scale.FontSpec.Size = 10;
            MyPane.Y2AxisList[2].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[2].MinorTic.IsOpposite = false;
            MyPane.Y2AxisList.Add("通道8: " + txtChl8Name.Text);
            MyPane.Y2AxisList[3].Title.FontSpec.FontColor = Chl8Color;
            MyPane.Y2AxisList[3].Title.FontSpec.Size = 10;
            MyPane.Y2AxisList[3].Scale.FontSpec.Size = 10;
            MyPane.Y2AxisList[3].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[3].MinorTic.IsOpposite = false;
            MyPane.Y2AxisList.Add("计算通道2");
            MyPane.Y2AxisList[4].IsVisible = false;
            MyPane.Y2AxisList[4].Title.FontSpec.FontColor = Chl10Color;
            MyPane.Y2AxisList[4].Title.FontSpec.Size = 10;
            MyPane.Y2AxisList[4].Scale.FontSpec.Size = 10;
            MyPane.Y2AxisList[4].MajorTic.IsOpposite = false;
            MyPane.Y2AxisList[4].MinorTic.IsOpposite = false;
            // The axes of channels 5 to 8 show only for two drives. With one drive they exist but
            // stay empty and hidden, which keeps the list positions fixed.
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
            //以下命令置设置X、Y轴网格可见，为了让不同Y轴的网格能置于最后和右面一轴对齐
            MyPane.XAxis.MajorGrid.IsVisible = true;
            MyPane.YAxis.MajorGrid.IsVisible = true;
            //以下是视图属性设置
            zedGraphControl1.IsShowPointValues = true;
            // Hover text, extra context-menu items and a second zoom handler are hooked here. The
            // designer already hooks zedGraphControl1_ZoomEvent, so both zoom handlers run on each
            // zoom.
            zedGraphControl1.PointValueEvent += new ZedGraphControl.PointValueHandler(this.MyPointValueHandler);
            zedGraphControl1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(this.MyContextMenuBuilder);
            zedGraphControl1.ZoomEvent += new ZedGraphControl.ZoomEventHandler(this.MyZoomEvent);
            // Initial layout and paint; the curves and data only arrive later, in BuildCurve and
            // RefreshCurves.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// 数据初始化
        /// </summary>
        private void DataInit()
        {
            // There are ten raw columns per sample whatever the drive count, so a data line with
            // more than ten fields would index past ChlYData.
            ChlYData = new double[10][];
            ChlYDisplayData = new double[12][];
            for (int i = 0; i < 10; i++)
            {
                ChlYData[i] = new double[TotalPoints];
            }
            for (int i = 0; i < TotalPoints; i++)
            {
                // Sample i is file line i + 10, and field j is channel j. A line with fewer fields
                // leaves the remaining channels at 0 for that sample.
                string[] lineDatas = FileLines[i + 10].Split(',');
                for (int j = 0; j < lineDatas.Length; j++)
                {
                    ChlYData[j][i] = Double.Parse(lineDatas[j]);
                }
            }
            // Twelve display rows and point lists, matching the size of ChlList. Rows 8 and 9
            // remain 0 until a computed channel is first built.
            for (int i = 0; i < 12; i++)
            {
                ChlYDisplayData[i] = new double[TotalPoints];
                ChlList[i] = new PointPairList();
            }
            ChlXData = new double[TotalPoints];
            for (int i = 0; i < TotalPoints; i++)
            {
                // Sample times come from the period: at 0.5 ms, indices 0, 1 and 2 are 0, 0.5 and
                // 1.0.
                ChlXData[i] = i * SamplePeriod;
            }
            ComputeSign[0] = 1;
            ComputeSign[1] = -1;
        }
        #region
        private void MyZoomEvent(ZedGraphControl control, ZoomState oldState, ZoomState newState)
        {
            //No extra processing is needed.
        }
        /// <summary>
        /// 鼠标右击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="menuStrip"></param>
        /// <param name="mousePt"></param>
        /// <param name="objState"></param>
        /// <summary>
        /// 鼠标悬停在曲线点上时显示的提示文字
        /// </summary>
        private string MyPointValueHandler(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // Hover tooltip with the curve label, then X and Y to three decimals, such as X:
            // 12.500.
            PointPair pt = curve[iPt];
            return curve.Label.Text + "\r\nX: " + pt.X.ToString("f3") + "\r\nY: " + pt.Y.ToString("f3");
        }

        private void MyContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // Adds the cursor, clear and hide items each time ZedGraph builds the menu. The X
            // under the mouse is stored now, because the menu items act later, after the click
            // point is gone.
            ToolStripMenuItem placeCursor1 = new ToolStripMenuItem();
            placeCursor1.Name = "Cursor1";
            placeCursor1.Text = "Place Cursor1";
            placeCursor1.Click += new System.EventHandler(this.PlaceCursor1);
            menuStrip.Items.Add(placeCursor1);
            ToolStripMenuItem placeCursor2 = new ToolStripMenuItem();
            placeCursor2.Name = "Cursor2";
            placeCursor2.Text = "Place Cursor2";
            placeCursor2.Click += new System.EventHandler(this.PlaceCursor2);
            menuStrip.Items.Add(placeCursor2);
            //删除光标菜单
            ToolStripMenuItem clearCursors = new ToolStripMenuItem();
            clearCursors.Name = "Clear Cursors";
            clearCursors.Text = "Clear Cursors";
            clearCursors.Click += new System.EventHandler(this.ClearCursors);
            menuStrip.Items.Add(clearCursors);
            //全部隐藏波形
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "Hide All Curves";
            item.Text = "Hide All Curves";
            item.Click += new System.EventHandler(this.HideAll);
            menuStrip.Items.Add(item);
            // FindChartRect returns null for a click outside the plot area, and then CursorX keeps
            // its previous value.
            GraphPane myPane = sender.MasterPane.FindChartRect(mousePt);
            if (myPane != null)
            {
                double x, y;
                myPane.ReverseTransform(mousePt, out x, out y);
                CursorX = x;
            }
        }
        private void PlaceCursor1(object sender, EventArgs args)
        {
            double[] xline = new double[2];
            double[] yline = new double[2];
            xline[0] = CursorX;
            xline[1] = CursorX;
            // Converts time to a sample index by truncation. For example, x = 12.7 ms with a 0.5
            // ms period gives index 25, at 12.5 ms. A click past either end takes that end of
            // the track bar's range.
            Cursor1XIndex = (int)(CursorX / SamplePeriod);
            Cursor1XIndex = Math.Min(Math.Max(Cursor1XIndex, trbCursor1.Minimum), trbCursor1.Maximum);
            this.trbCursor1.Value = Cursor1XIndex;
            // The cursor is drawn as a two-point vertical line from the bottom to the top of the
            // channel 1 axis, so it spans that axis' current view.
            yline[0] = MyPane.YAxisList[0].Scale.Min;
            yline[1] = MyPane.YAxisList[0].Scale.Max;
            // Assigning Scale.Min and Max, even to their own values, turns off ZedGraph's
            // auto-scaling for that axis. The AxisChange below then keeps the view instead of
            // rescaling around the new line.
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;

            // The old line is removed first, so the curve list holds at most one line per cursor.
            if (ChlCurve[10] != null) MyPane.CurveList.Remove(ChlCurve[10]);
            ChlCurve[10] = MyPane.AddCurve("光标1", xline, yline, Cursor1Color, SymbolType.None);
            ChlCurve[10].YAxisIndex = 0;
            ChlCurve[10].IsVisible = true;
            ChlCurve[10].Line.Width = 1.5F;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            // Measure reads Cursor1XIndex, which is why the index is set above, before this call.
            Measure();
        }
        private void PlaceCursor2(object sender, EventArgs args)
        {
            double[] xline = new double[2];
            double[] yline = new double[2];
            xline[0] = CursorX;
            xline[1] = CursorX;
            yline[0] = MyPane.YAxisList[0].Scale.Min;
            yline[1] = MyPane.YAxisList[0].Scale.Max;
            // Same truncation and clamp as for cursor 1, against cursor 2's track bar.
            Cursor2XIndex = (int)(CursorX / SamplePeriod);
            Cursor2XIndex = Math.Min(Math.Max(Cursor2XIndex, trbCursor2.Minimum), trbCursor2.Maximum);
            this.trbCursor2.Value = Cursor2XIndex;
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;
            if (ChlCurve[11] != null)
                MyPane.CurveList.Remove(ChlCurve[11]);
            ChlCurve[11] = MyPane.AddCurve("光标2", xline, yline, Cursor2Color, SymbolType.None);
            ChlCurve[11].YAxisIndex = 0;
            ChlCurve[11].IsVisible = true;
            ChlCurve[11].Line.Width = 1.5F;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            Measure();
        }
        /// <summary>
        /// 光标1滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbCursor1_Scroll(object sender, EventArgs e)
        {
            double[] xline = new double[2];
            double[] yline = new double[2];
            // The track bar's value is already a sample index, and X is its time, such as 25 × 0.5
            // ms = 12.5 ms. The rest mirrors PlaceCursor1, including the scale lock.
            Cursor1XIndex = trbCursor1.Value;
            xline[0] = Cursor1XIndex * SamplePeriod;
            xline[1] = xline[0];
            yline[0] = MyPane.YAxisList[0].Scale.Min;
            yline[1] = MyPane.YAxisList[0].Scale.Max;
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;

            if (ChlCurve[10] != null) MyPane.CurveList.Remove(ChlCurve[10]);
            ChlCurve[10] = MyPane.AddCurve("光标1", xline, yline, Cursor1Color, SymbolType.None);
            ChlCurve[10].YAxisIndex = 0;
            ChlCurve[10].IsVisible = true;
            ChlCurve[10].Line.Width = 1.5F;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            Measure();
        }
        /// <summary>
        /// 光标2滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbCursor2_Scroll(object sender, EventArgs e)
        {
            double[] xline = new double[2];
            double[] yline = new double[2];
            // Mirror of trbCursor1_Scroll for cursor 2, in slot 11.
            Cursor2XIndex = trbCursor2.Value;
            xline[0] = Cursor2XIndex * SamplePeriod;
            xline[1] = xline[0];
            yline[0] = MyPane.YAxisList[0].Scale.Min;
            yline[1] = MyPane.YAxisList[0].Scale.Max;
            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;
            if (ChlCurve[11] != null) MyPane.CurveList.Remove(ChlCurve[11]);
            ChlCurve[11] = MyPane.AddCurve("光标2", xline, yline, Cursor2Color, SymbolType.None);
            ChlCurve[11].YAxisIndex = 0;
            ChlCurve[11].IsVisible = true;
            ChlCurve[11].Line.Width = 1.5F;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            Measure();
        }
        /// <summary>
        /// 删除光标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ClearCursors(object sender, EventArgs args)
        {
            // MeasureCurves checks the ChlCurve slots, not the curve list, so they are emptied.
            if (ChlCurve[10] != null)
                MyPane.CurveList.Remove(ChlCurve[10]);
            if (ChlCurve[11] != null)
                MyPane.CurveList.Remove(ChlCurve[11]);
            // The grid is cleared as well, because once both slots are null MeasureCurves no
            // longer writes the cursor columns of the channel rows.
            ChlCurve[10] = null;
            ChlCurve[11] = null;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            ClearMeasurement();
        }

        /// <summary>
        /// 清除测量表格中内容
        /// </summary>
        private void ClearMeasurement()
        {
            // Blanks columns 1 to 7 in all eleven rows, keeping the row names in column 0.
            for (int i = 0; i < 11; i++)
            {
                for (int j = 1; j < 8; j++)
                {
                    dgvMeasure[j, i].Value = "";
                }
            }
        }
        private void Measure()
        {
            // Measures channels 0 to 3, or 0 to 7 for two drives, and then both computed channels.
            // The computed channels are measured even while hidden, and their rows then show "-".
            int ChlMaxIndex;
            if (Driver_Cnt == 2)
            {
                ChlMaxIndex = 8;
            }
            else
            {
                ChlMaxIndex = 4;
            }
            for (int i = 0; i < ChlMaxIndex; i++)
            {
                MeasureCurves(i);
            }
            MeasureCurves(8);
            MeasureCurves(9);
        }
        private void MeasureCurves(int ChlIndex)
        {
            // Works in three independent sections: the cursor 1 column, the cursor 2 column, and
            // then the difference and the statistics between the cursors. Row 0 holds time and row
            // ChlIndex + 1 the channel, and an unchecked channel gets "-". For a missing cursor
            // only the time row is set to "-", and only after init, when the rows exist.
            if (ChlCurve[10] != null)
            {
                // Cursor 1 at index 25 with a 0.5 ms period shows "12.50".
                dgvMeasure[1, 0].Value = ChlXData[Cursor1XIndex].ToString("f2");
                if (ChlShow[ChlIndex].Checked)
                {
                    dgvMeasure[1, ChlIndex + 1].Value = ChlYDisplayData[ChlIndex][Cursor1XIndex].ToString("f2");
                }
                else
                {
                    dgvMeasure[1, ChlIndex + 1].Value = "-";
                }
            }
            else
            {
                if (IsInitalFinish) dgvMeasure[1, 0].Value = "-";
            }
            if (ChlCurve[11] != null)
            {
                dgvMeasure[2, 0].Value = ChlXData[Cursor2XIndex].ToString("f2");
                if (ChlShow[ChlIndex].Checked)
                {
                    dgvMeasure[2, ChlIndex + 1].Value = ChlYDisplayData[ChlIndex][Cursor2XIndex].ToString("f2");
                }
                else
                {
                    dgvMeasure[2, ChlIndex + 1].Value = "-";
                }
            }
            else
            {
                if (IsInitalFinish) dgvMeasure[2, 0].Value = "-";
            }
            if (ChlCurve[10] != null && ChlCurve[11] != null)
            {
                // The difference is cursor 2 minus cursor 1 and keeps its sign: cursors at 12.5
                // and 22.5 ms give 10.00, and swapping them gives -10.00.
                dgvMeasure[3, 0].Value = (ChlXData[Cursor2XIndex] - ChlXData[Cursor1XIndex]).ToString("f2");
                if (ChlShow[ChlIndex].Checked)
                {
                    dgvMeasure[3, ChlIndex + 1].Value = (ChlYDisplayData[ChlIndex][Cursor2XIndex] - ChlYDisplayData[ChlIndex][Cursor1XIndex]).ToString("f2");
                }
                else
                {
                    dgvMeasure[3, ChlIndex + 1].Value = "-";
                }
            }
            else
            {
                if (IsInitalFinish) dgvMeasure[3, 0].Value = "-";
            }
            if (ChlCurve[10] != null && ChlCurve[11] != null)
            {
                int start, end;
                // The statistics use the inclusive span between the cursors, in either order;
                // equal indices give a one-sample window.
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

                // No statistics are given for time, so its max, min and average cells read "-".
                dgvMeasure[4, 0].Value = "-";
                dgvMeasure[5, 0].Value = "-";
                dgvMeasure[6, 0].Value = "-";
                if (ChlShow[ChlIndex].Checked)
                {
                    double minVal = ChlYDisplayData[ChlIndex][start];
                    double maxVal = ChlYDisplayData[ChlIndex][start];
                    double total = 0;
                    double totalAbs = 0;
                    // A single pass gathers min, max, sum and sum of squares. For samples 3 and 4
                    // the average is 3.5 and the root mean square is sqrt((9 + 16) / 2) ≈ 3.54.
                    for (int j = start; j <= end; j++)
                    {
                        if (minVal > ChlYDisplayData[ChlIndex][j])
                        {
                            minVal = ChlYDisplayData[ChlIndex][j];
                        }
                        if (maxVal < ChlYDisplayData[ChlIndex][j])
                        {
                            maxVal = ChlYDisplayData[ChlIndex][j];
                        }
                        total += ChlYDisplayData[ChlIndex][j];
                        totalAbs += ChlYDisplayData[ChlIndex][j] * ChlYDisplayData[ChlIndex][j];
                    }
                    dgvMeasure[4, ChlIndex + 1].Value = maxVal.ToString("f2");
                    dgvMeasure[5, ChlIndex + 1].Value = minVal.ToString("f2");
                    dgvMeasure[6, ChlIndex + 1].Value = (total / (end - start + 1)).ToString("f2");
                    // The last column is the root mean square (有效值), as the oscilloscope shows it.
                    dgvMeasure[7, ChlIndex + 1].Value = Math.Sqrt(totalAbs / (end - start + 1)).ToString("f2");
                }
                else
                {
                    dgvMeasure[4, ChlIndex + 1].Value = "-";
                    dgvMeasure[5, ChlIndex + 1].Value = "-";
                    dgvMeasure[6, ChlIndex + 1].Value = "-";
                    dgvMeasure[7, ChlIndex + 1].Value = "-";
                }
            }
        }

        /// <summary>
        /// 显示波形
        /// </summary>
        private void BuildCurve()
        {
            // Starts from an empty curve list and lets the first left and right axes auto-scale
            // again.
            MyPane.CurveList.Clear();
            MyPane.YAxisList[0].Scale.MaxAuto = true;
            MyPane.YAxisList[0].Scale.MinAuto = true;
            MyPane.Y2AxisList[0].Scale.MaxAuto = true;
            MyPane.Y2AxisList[0].Scale.MinAuto = true;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();


            // Curves are added hidden and bound to the still empty ChlList entries; RefreshCurves
            // fills the lists and shows the curves. Channel 1 uses the default left axis 0.
            ChlCurve[0] = MyPane.AddCurve(txtChl1Name.Text, ChlList[0], Chl1Color, SymbolType.None);
            ChlCurve[0].IsVisible = false;
            ChlCurve[0].Line.Width = 2.0F;
            ChlCurve[1] = MyPane.AddCurve(txtChl2Name.Text, ChlList[1], Chl2Color, SymbolType.None);
            // IsY2Axis together with YAxisIndex places a curve: channel 2 on right axis 0, channel
            // 3 on left axis 1 and channel 4 on right axis 1, following the index rule.
            ChlCurve[1].IsY2Axis = true;
            ChlCurve[1].YAxisIndex = 0;
            ChlCurve[1].IsVisible = false;
            ChlCurve[1].Line.Width = 2.0F;
            ChlCurve[2] = MyPane.AddCurve(txtChl3Name.Text, ChlList[2], Chl3Color, SymbolType.None);
            ChlCurve[2].YAxisIndex = 1;
            ChlCurve[2].IsVisible = false;
            ChlCurve[2].Line.Width = 2.0F;
            ChlCurve[3] = MyPane.AddCurve(txtChl4Name.Text, ChlList[3], Chl4Color, SymbolType.None);
            ChlCurve[3].IsY2Axis = true;
            ChlCurve[3].YAxisIndex = 1;
            ChlCurve[3].IsVisible = false;
            ChlCurve[3].Line.Width = 2.0F;
            // Channels 5 to 8 get curves only for two drives; otherwise ChlCurve[4] to [7] remain
            // null.
            if (Driver_Cnt == 2)
            {
                ChlCurve[4] = MyPane.AddCurve(txtChl5Name.Text, ChlList[4], Chl5Color, SymbolType.None);
                ChlCurve[4].YAxisIndex = 2;
                ChlCurve[4].IsVisible = false;
                ChlCurve[4].Line.Width = 2.0F;
                ChlCurve[5] = MyPane.AddCurve(txtChl6Name.Text, ChlList[5], Chl6Color, SymbolType.None);
                ChlCurve[5].IsY2Axis = true;
                ChlCurve[5].YAxisIndex = 2;
                ChlCurve[5].IsVisible = false;
                ChlCurve[5].Line.Width = 2.0F;
                ChlCurve[6] = MyPane.AddCurve(txtChl7Name.Text, ChlList[6], Chl7Color, SymbolType.None);
                ChlCurve[6].YAxisIndex = 3;
                ChlCurve[6].IsVisible = false;
                ChlCurve[6].Line.Width = 2.0F;
                ChlCurve[7] = MyPane.AddCurve(txtChl8Name.Text, ChlList[7], Chl8Color, SymbolType.None);
                ChlCurve[7].IsY2Axis = true;
                ChlCurve[7].YAxisIndex = 3;
                ChlCurve[7].IsVisible = false;
                ChlCurve[7].Line.Width = 2.0F;
            }
            // The computed channels get curves for either drive count, on left and right axis 4.
            ChlCurve[8] = MyPane.AddCurve("计算通道1", ChlList[8], Chl9Color, SymbolType.None);
            ChlCurve[8].YAxisIndex = 4;
            ChlCurve[8].IsVisible = false;
            ChlCurve[8].Line.Width = 2.0F;
            ChlCurve[9] = MyPane.AddCurve("计算通道2", ChlList[9], Chl10Color, SymbolType.None);
            ChlCurve[9].IsY2Axis = true;
            ChlCurve[9].YAxisIndex = 4;
            ChlCurve[9].IsVisible = false;
            ChlCurve[9].Line.Width = 2.0F;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

        }
        /// <summary>
        /// 显示/隐藏一条通道
        /// </summary>
        /// <param name="ChannelNo"></param>
        /// <param name="IsShow"></param>
        private void ShowSingleCurve(int ChannelNo, bool IsShow)
        {
            // ChannelNo indexes ChlCurve, so that slot must hold a curve. AxisChange lets the
            // auto-scaled axes account for the change.
            ChlCurve[ChannelNo].IsVisible = IsShow;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// 更新图表数据
        /// </summary>
        private void RefreshCurves()
        {
            int ChlMaxIndex;
            if (Driver_Cnt == 2)
            {
                ChlMaxIndex = 8;
            }
            else
            {
                ChlMaxIndex = 4;
            }
            for (int j = 0; j < ChlMaxIndex; j++)
            {
                for (int i = 0; i < TotalPoints; i++)
                {
                    // Copies raw data to display data and appends points to the bound lists.
                    // Because it appends, it relies on running once per form, right after
                    // BuildCurve.
                    ChlYDisplayData[j][i] = ChlYData[j][i];
                    ChlList[j].Add(ChlXData[i], ChlYDisplayData[j][i]);
                }
                ChlCurve[j].IsVisible = true;
            }
            // AxisChange here makes ZedGraph auto-range every axis from the new points. The ranges
            // are read just below, so this call must come first.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            // The ranges of channels 1 to 4 are taken from their axes into YMax and YMin by
            // channel index.
            YMax[0] = MyPane.YAxisList[0].Scale.Max;
            YMax[1] = MyPane.Y2AxisList[0].Scale.Max;
            YMax[2] = MyPane.YAxisList[1].Scale.Max;
            YMax[3] = MyPane.Y2AxisList[1].Scale.Max;
            YMin[0] = MyPane.YAxisList[0].Scale.Min;
            YMin[1] = MyPane.Y2AxisList[0].Scale.Min;
            YMin[2] = MyPane.YAxisList[1].Scale.Min;
            YMin[3] = MyPane.Y2AxisList[1].Scale.Min;
            // Channels with equal units share a range: every pair among channels 1 to 4 is
            // compared, and both take the larger max here (and the smaller min below). With
            // channel 1 in A up to 5 and channel 3 in A up to 8, both end at 8. String.Equals
            // treats two null units as equal, so channels without units share a range too.
            if (String.Equals(ChannelUnit[0], ChannelUnit[1]))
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
            if (String.Equals(ChannelUnit[0], ChannelUnit[2]))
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
            if (String.Equals(ChannelUnit[0], ChannelUnit[3]))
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
            if (String.Equals(ChannelUnit[1], ChannelUnit[0]))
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
            if (String.Equals(ChannelUnit[1], ChannelUnit[2]))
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
            if (String.Equals(ChannelUnit[1], ChannelUnit[3]))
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
            if (String.Equals(ChannelUnit[2], ChannelUnit[0]))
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
            if (String.Equals(ChannelUnit[2], ChannelUnit[1]))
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
            if (String.Equals(ChannelUnit[2], ChannelUnit[3]))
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
            // The same pairing is applied to the minimums, and each pair ends at the lower value.
            if (String.Equals(ChannelUnit[0], ChannelUnit[1]))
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
            if (String.Equals(ChannelUnit[0], ChannelUnit[2]))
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
            if (String.Equals(ChannelUnit[0], ChannelUnit[3]))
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
            if (String.Equals(ChannelUnit[1], ChannelUnit[0]))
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
            if (String.Equals(ChannelUnit[1], ChannelUnit[2]))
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
            if (String.Equals(ChannelUnit[1], ChannelUnit[3]))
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
            if (String.Equals(ChannelUnit[2], ChannelUnit[0]))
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
            if (String.Equals(ChannelUnit[2], ChannelUnit[1]))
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
            if (String.Equals(ChannelUnit[2], ChannelUnit[3]))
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
            // Writing the ranges back also switches these four axes off auto-scaling.
            MyPane.YAxisList[0].Scale.Max = YMax[0];
            MyPane.Y2AxisList[0].Scale.Max = YMax[1];
            MyPane.YAxisList[1].Scale.Max = YMax[2];
            MyPane.Y2AxisList[1].Scale.Max = YMax[3];
            MyPane.YAxisList[0].Scale.Min = YMin[0];
            MyPane.Y2AxisList[0].Scale.Min = YMin[1];
            MyPane.YAxisList[1].Scale.Min = YMin[2];
            MyPane.Y2AxisList[1].Scale.Min = YMin[3];
            // Channels 5 to 8 keep their own auto ranges; they are only recorded here, not shared.
            if (Driver_Cnt == 2)
            {
                YMax[4] = MyPane.YAxisList[2].Scale.Max;
                YMax[5] = MyPane.Y2AxisList[2].Scale.Max;
                YMax[6] = MyPane.YAxisList[3].Scale.Max;
                YMax[7] = MyPane.Y2AxisList[3].Scale.Max;
                YMin[4] = MyPane.YAxisList[2].Scale.Min;
                YMin[5] = MyPane.Y2AxisList[2].Scale.Min;
                YMin[6] = MyPane.YAxisList[3].Scale.Min;
                YMin[7] = MyPane.Y2AxisList[3].Scale.Min;
            }
            // Steps and current ranges for indices 0 to 7; with one drive, indices 4 to 7 stay at
            // 0.
            for (int i = 0; i < 8; i++)
            {
                YStep[i] = (YMax[i] - YMin[i]) / StepCount;
                YMaxCurrent[i] = YMax[i];
                YMinCurrent[i] = YMin[i];
            }
            for (int k = 0; k < 2; k++)
            {
                if (k == 0)//先处理左侧轴
                {
                    for (int i = 0; i < MyPane.YAxisList.Count; i++)
                    {
                        try
                        {
                            // On this load-time pass AvgList has no entry for axis i yet. Reading
                            // AvgList[i] therefore throws, and the catch skips the centering,
                            // while the range and step set just before it stay. The midpoint added
                            // after the catch becomes AvgList[i] for later zooms.
                            MyPane.YAxisList[i].Scale.MinorStepAuto = false;
                            MyPane.YAxisList[i].Scale.MajorStepAuto = false;

                            // A span under 10 gets a fixed window of 10 units in steps of 1 near
                            // the midpoint. For example, min 0 and max 3 give floor(1.5) = 1,
                            // which is odd, so the range becomes -3 to 7. A midpoint of 2 would
                            // give -3 to 7.
                            if ((MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min) < 10)
                            {
                                // A span under 10 is replaced by a fixed 10-unit window, as the
                                // comment above works through; negative odd midpoints take the +5
                                // branch, because temp % 2 is then -1.
                                MyPane.YAxisList[i].Scale.MajorStep = 1.0;
                                int temp = (int)Math.Floor((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2);
                                MyPane.YAxisList[i].Scale.Max = temp % 2 == 1 ? temp + 6 : temp + 5;
                                MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - 10;
                            }
                            else
                            {
                                // Ten major steps across the span, with Max snapped down to a
                                // multiple of the step. Max 95 and Min 0 give a step of 9.5, then
                                // Max 95 and Min 95 - 95.0095 = -0.0095.
                                MyPane.YAxisList[i].Scale.MajorStep = (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min) / 10;
                                MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.MajorStep * Math.Floor(MyPane.YAxisList[i].Scale.Max / MyPane.YAxisList[i].Scale.MajorStep);
                                MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep * 10.001;
                            }
                            //纠正波形均线能与轴中线重合
                            if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                            {
                                // Shifts the window a whole step at a time until its midpoint
                                // passes the recorded average. It then steps back once if that
                                // overshot by more than half a step, so the midpoint lands within
                                // half a step of the average.
                                while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                                {
                                    MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min - MyPane.YAxisList[i].Scale.MajorStep;
                                }
                                if (AvgList[i] - (MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min + MyPane.YAxisList[i].Scale.MajorStep;
                                }
                            }
                            else if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                            {
                                while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                                {
                                    MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min + MyPane.YAxisList[i].Scale.MajorStep;
                                }
                                if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 - AvgList[i] > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min - MyPane.YAxisList[i].Scale.MajorStep;
                                }
                            }
                        }
                        catch
                        {

                        }
                        // Minor ticks are half a major step, including on the load pass where the
                        // centering was skipped.
                        MyPane.YAxisList[i].Scale.MinorStep = MyPane.YAxisList[i].Scale.MajorStep / 2;
                        MaxAxis.Add(MyPane.YAxisList[i].Scale.Max);
                        AvgList.Add((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2);
                        // The operator boxes are hidden here, on every pass over the left axes.
                        ChlSign[0].Visible = false;
                        ChlSign[1].Visible = false;
                    }
                }
                else
                {
                    for (int i = 0; i < MyPane.Y2AxisList.Count; i++)
                    {
                        try
                        {
                            // The right axes take the same steps, measured against AvgList2.
                            MyPane.Y2AxisList[i].Scale.MinorStepAuto = false;
                            MyPane.Y2AxisList[i].Scale.MajorStepAuto = false;
                            if ((MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min) < 10)
                            {
                                MyPane.Y2AxisList[i].Scale.MajorStep = 1.0;
                                int temp = (int)Math.Floor((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2);
                                MyPane.Y2AxisList[i].Scale.Max = temp % 2 == 1 ? temp + 6 : temp + 5;
                                MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - 10;
                            }
                            else
                            {
                                MyPane.Y2AxisList[i].Scale.MajorStep = (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min) / 10;
                                MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.MajorStep * Math.Floor(MyPane.Y2AxisList[i].Scale.Max / MyPane.Y2AxisList[i].Scale.MajorStep);
                                MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep * 10.001;
                            }
                            //纠正波形均线能与轴中线重合
                            if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                            {
                                while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                                {
                                    MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min - MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                                if (AvgList2[i] - (MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min + MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                            }
                            else if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                            {
                                while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                                {
                                    MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min + MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                                if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 - AvgList2[i] > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min - MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                            }
                        }
                        catch
                        {

                        }
                        MyPane.Y2AxisList[i].Scale.MinorStep = MyPane.Y2AxisList[i].Scale.MajorStep / 2;
                        MaxAxis2.Add(MyPane.Y2AxisList[i].Scale.Max);
                        AvgList2.Add((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2);
                    }
                }
            }

        }
        #endregion
        private void cmbCh9Ch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds computed channel 1 once init is done, then refreshes its grid row. Its
            // other operand and operator boxes use this same pattern, and so do the three boxes of
            // computed channel 2 with index 9.
            if (IsInitalFinish)
            {
                CaculateChls(8);
            }
            MeasureCurves(8);
        }

        private void cmbCh9Caculator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(8);
            }
            MeasureCurves(8);
        }

        private void cmbCh9Ch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(8);
            }
            MeasureCurves(8);
        }

        private void cmbCh10Chl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(9);
            }
            MeasureCurves(9);
        }

        private void cmbCh10Caculator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(9);
            }
            MeasureCurves(9);
        }

        private void cmbCh10Ch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitalFinish)
            {
                CaculateChls(9);
            }
            MeasureCurves(9);
        }

        private void CaculateChls(int ChlIndex)
        {
            // ChlList entries exist only after DataInit, so a call made earlier returns here.
            if (ChlList[ChlIndex] == null) return;
            ChlList[ChlIndex].Clear();
            if (ChlIndex == 8)
            {
                // Re-enables auto-scaling on the computed channel's axis, so that the AxisChange
                // after refilling sizes the axis to the new data.
                MyPane.YAxisList[4].Scale.MaxAuto = true;
                MyPane.YAxisList[4].Scale.MinAuto = true;
            }
            else
            {
                MyPane.Y2AxisList[4].Scale.MaxAuto = true;
                MyPane.Y2AxisList[4].Scale.MinAuto = true;
            }

            for (int i = 0; i < TotalPoints; i++)
            {
                // An operand box's SelectedIndex is a 0-based raw channel. Computed channel 8 uses
                // ChlCacu[0] and [1], and channel 9 uses [2] and [3].
                int firstChl = ChlCacu[(ChlIndex - 8) * 2].SelectedIndex;
                int secondChl = ChlCacu[(ChlIndex - 8) * 2 + 1].SelectedIndex;
                // The result is first + sign × second, taken on raw samples: channel values 2.0
                // and 0.5 with "-" give 2.0 + 0.5 × -1 = 1.5.
                ChlYDisplayData[ChlIndex][i] = ChlYData[firstChl][i] + (ChlYData[secondChl][i] * ComputeSign[ChlSign[ChlIndex - 8].SelectedIndex]);
                ChlYDisplayData[ChlIndex][i] = ChlYDisplayData[ChlIndex][i] / 1;
                ChlList[ChlIndex].Add(ChlXData[i], ChlYDisplayData[ChlIndex][i]);
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
            if (ChlIndex == 8)
            {
                // Reads the auto range into YMax and YMin and writes it back, which freezes it,
                // then derives the step and the current range.
                YMax[ChlIndex] = MyPane.YAxisList[4].Scale.Max;
                YMin[ChlIndex] = MyPane.YAxisList[4].Scale.Min;
                MyPane.YAxisList[4].Scale.Max = YMax[ChlIndex];
                MyPane.YAxisList[4].Scale.Min = YMin[ChlIndex];
                // A computed range of -5 to 15 gives YStep[8] = 2.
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
        }
        //隐藏所有波形
        private void HideAll(object sender, EventArgs args)
        {
            // Unchecking a show box fires its handler, which hides the curve and its grid row.
            // With one drive only boxes 1 to 4 are unchecked. The computed curves are hidden
            // directly, so their boxes, axes and rows keep their state.
            if (Driver_Cnt == 2)
            {
                for (int i = 0; i < 10; i++)
                {
                    ChlCurve[i].IsVisible = false;
                    ChlShow[i].Checked = false;
                }
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    ChlCurve[i].IsVisible = false;
                    ChlShow[i].Checked = false;
                }
                ChlCurve[8].IsVisible = false;
                ChlCurve[9].IsVisible = false;
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        /// <summary>
        /// 根据Drive_cnt来显示驱动器1和驱动器2面板
        /// </summary>
        /// <param name="IsVisible"></param>
        private void EnalbeDrive2(bool IsVisible)
        {
            // Shows or hides every drive 2 control: the name and trigger boxes, their labels and
            // the show boxes of channels 5 to 8.
            groupBox35.Visible = IsVisible;
            label47.Visible = IsVisible;
            label50.Visible = IsVisible;
            label52.Visible = IsVisible;
            label56.Visible = IsVisible;
            groupBox36.Visible = IsVisible;
            label127.Visible = IsVisible;
            label124.Visible = IsVisible;
            label123.Visible = IsVisible;
            label122.Visible = IsVisible;
            label130.Visible = IsVisible;
            txtChl5Name.Visible = IsVisible;
            txtChl6Name.Visible = IsVisible;
            txtChl7Name.Visible = IsVisible;
            txtChl8Name.Visible = IsVisible;
            txtDriver2TrigChl.Visible = IsVisible;
            txtDriver2TrigWay.Visible = IsVisible;
            txtDriver2TrigValue.Visible = IsVisible;
            txtDriver2TrigTime.Visible = IsVisible;
            chkChl5Show.Visible = IsVisible;
            chkChl6Show.Visible = IsVisible;
            chkChl7Show.Visible = IsVisible;
            chkChl8Show.Visible = IsVisible;
        }

        /// <summary>
        /// 选择计算/通道改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSelChl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitalFinish)
            {

            }
        }
        /// <summary>
        /// 当前操作的波形，当前选择波形
        /// </summary>
        /// <returns></returns>
        private int SelChlIndex()
        {
            // Rebuilds both computed channels and returns 9 on every call, so its callers act on
            // computed channel 2 and right axis 4.
            CaculateChls(8);
            int i = 9;
            CaculateChls(9);
            return i;
        }
        /// <summary>
        /// 通道1显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl1Show_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides channel 1's curve and grid row. On show the row is measured again,
            // since MeasureCurves wrote "-" into it while the channel was unchecked. The handlers
            // for channels 2 to 8 do the same for their own index and row.
            ShowSingleCurve(0, chkChl1Show.Checked);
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
        /// 通道2显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl2Show_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleCurve(1, chkChl2Show.Checked);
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
        /// 通道3显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl3Show_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleCurve(2, chkChl3Show.Checked);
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
        /// 通道4显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl4Show_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleCurve(3, chkChl4Show.Checked);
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
        /// 通道5显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl5Show_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleCurve(4, chkChl5Show.Checked);
            if (chkChl5Show.Checked)
            {
                dgvMeasure.Rows[5].Visible = true;
                MeasureCurves(4);
            }
            else
            {
                dgvMeasure.Rows[5].Visible = false;
            }
        }

        /// <summary>
        /// 通道6显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl6Show_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleCurve(5, chkChl6Show.Checked);
            if (chkChl6Show.Checked)
            {
                dgvMeasure.Rows[6].Visible = true;
                MeasureCurves(5);
            }
            else
            {
                dgvMeasure.Rows[6].Visible = false;
            }
        }

        /// <summary>
        /// 通道7显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl7Show_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleCurve(6, chkChl7Show.Checked);
            if (chkChl7Show.Checked)
            {
                dgvMeasure.Rows[7].Visible = true;
                MeasureCurves(6);
            }
            else
            {
                dgvMeasure.Rows[7].Visible = false;
            }
        }

        /// <summary>
        /// 通道8显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl8Show_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleCurve(7, chkChl8Show.Checked);
            if (chkChl8Show.Checked)
            {
                dgvMeasure.Rows[8].Visible = true;
                MeasureCurves(7);
            }
            else
            {
                dgvMeasure.Rows[8].Visible = false;
            }
        }

        /// <summary>
        /// 算法1显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl9Show_CheckedChanged(object sender, EventArgs e)
        {
            // Showing computed channel 1 rebuilds it first, so that it reflects the current
            // operands, then shows its axis, curve and row. The measurement refresh runs in either
            // case.
            if (chkChl9Show.Checked)
            {
                dgvMeasure.Rows[9].Visible = true;
                MyPane.YAxisList[4].IsVisible = true;
                CaculateChls(8);
            }
            else
            {
                MyPane.YAxisList[4].IsVisible = false;
                dgvMeasure.Rows[9].Visible = false;
            }
            ShowSingleCurve(8, chkChl9Show.Checked);
            MeasureCurves(8);
        }
        /// <summary>
        /// 算法2显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChl10Show_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of computed channel 1's handler, using right axis 4, row 10 and index 9.
            if (chkChl10Show.Checked)
            {
                dgvMeasure.Rows[10].Visible = true;
                MyPane.Y2AxisList[4].IsVisible = true;
                CaculateChls(9);
            }
            else
            {
                MyPane.Y2AxisList[4].IsVisible = false;
                dgvMeasure.Rows[10].Visible = false;
            }
            ShowSingleCurve(9, chkChl10Show.Checked);
            MeasureCurves(9);
        }

        /// <summary>
        /// 当前波形上下移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbOffset_Scroll(object sender, EventArgs e)
        {
            // Takes the channel index from SelChlIndex, which is 9. It returns when there are no
            // curves or computed channel 2 is hidden, and otherwise only redraws.
            int i = SelChlIndex();
            if (MyPane.CurveList.Count <= 0) return;
            if (!ChlShow[i].Checked)
            {
                return;
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// 当前波形放大缩小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbGain_Scroll(object sender, EventArgs e)
        {
            // Same channel choice and early returns as trbOffset_Scroll.
            int i = SelChlIndex();
            if (MyPane.CurveList.Count <= 0) return;
            if (!ChlShow[i].Checked)
            {
                return;
            }
            // The index is the channel number (0 based). Even numbers map to left axis i/2, for
            // example 4 to YAxisList[2]. Odd numbers map to right axis (i-1)/2.
            if (i % 2 == 0)
            {
                int AxisIndex = i / 2;
                // Records the live range of that axis as the channel's current range before
                // redrawing.
                YMaxCurrent[i] = MyPane.YAxisList[AxisIndex].Scale.Max;
                YMinCurrent[i] = MyPane.YAxisList[AxisIndex].Scale.Min;
            }
            else
            {
                int AxisIndex = (i - 1) / 2;
                YMaxCurrent[i] = MyPane.Y2AxisList[AxisIndex].Scale.Max;
                YMinCurrent[i] = MyPane.Y2AxisList[AxisIndex].Scale.Min;
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void trbXGain_Scroll(object sender, EventArgs e)
        {
            // Converts the visible X span to samples: 0 to 100 ms at 0.5 ms is a width of 200
            // points, running from index 0 to 200.
            if (MyPane.CurveList.Count == 0) return;
            WidthTime = MyPane.XAxis.Scale.Max - MyPane.XAxis.Scale.Min;
            int WidthPoints = (int)(WidthTime / SamplePeriod);
            int MinPoint = (int)(MyPane.XAxis.Scale.Min / SamplePeriod);
            int MaxPoint = (int)(MyPane.XAxis.Scale.Max / SamplePeriod);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void trbXMove_Scroll(object sender, EventArgs e)
        {
            // The right edge as a sample index: 500 ms at 0.5 ms is 1000.
            XMaxCurrentIndex = (int)(MyPane.XAxis.Scale.Max / SamplePeriod);
        }
        /// <summary>
        /// FFT快速傅里叶分析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlsFFT_Click(object sender, EventArgs e)
        {
            // The FFT gets four channels for one drive and eight otherwise, the raw ChlYData, and
            // 1000 / SamplePeriod as the rate, so 0.5 ms gives 2000 samples per second. When
            // MainFrm.UserPrivilege is under 3, the user chooses whether only the samples between
            // the cursors are analysed; otherwise that flag is false.
            int ComputeChanelNum;
            if (Driver_Cnt == 1)
            {
                ComputeChanelNum = 4;
            }
            else
            {
                ComputeChanelNum = 8;
            }
            FFTFrm FFT;
            if (MainFrm.UserPrivilege < 3)
            {
                if (MessageBox.Show("是否采用光标内片段进行分析?", "片段截取", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FFT = new FFTFrm((1000 / SamplePeriod), ComputeChanelNum, ChlYData, Cursor1XIndex, Cursor2XIndex, true);
                }
                else
                {
                    FFT = new FFTFrm((1000 / SamplePeriod), ComputeChanelNum, ChlYData, Cursor1XIndex, Cursor2XIndex, false);
                }
            }
            else
            {
                FFT = new FFTFrm((1000 / SamplePeriod), ComputeChanelNum, ChlYData, Cursor1XIndex, Cursor2XIndex, false);
            }
            FFT.Show();
        }
        //Y坐标还原
        private void btnYOriginal_Click(object sender, EventArgs e)
        {
            // Restores the axis of the channel that SelChlIndex returns (9, so right axis 4) to
            // its stored YMax and YMin.
            int i = SelChlIndex();
            if (i % 2 == 0)
            {
                int AxisIndex = i / 2;
                MyPane.YAxisList[AxisIndex].Scale.Max = YMax[i];
                MyPane.YAxisList[AxisIndex].Scale.Min = YMin[i];
            }
            else
            {
                int AxisIndex = (i - 1) / 2;
                MyPane.Y2AxisList[AxisIndex].Scale.Max = YMax[i];
                MyPane.Y2AxisList[AxisIndex].Scale.Min = YMin[i];
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void btnFull_Click(object sender, EventArgs e)
        {
            // Full-chart mode hides the tab control and shrinks the fonts, X by 0.75 and Y by 0.6,
            // so a size 10 Y label becomes 6. The else branch divides by the same factors to
            // return to 10.
            if (tabControl1.Visible)
            {
                tabControl1.Visible = false;
                btnFull.Text = "图形还原";
                this.zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size *= 0.75f;
                this.zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size *= 0.75f;
                foreach (YAxis ax in this.zedGraphControl1.GraphPane.YAxisList)
                {
                    ax.Scale.FontSpec.Size *= 0.6f;
                    ax.Title.FontSpec.Size *= 0.6f;
                }
                foreach (Y2Axis ax in this.zedGraphControl1.GraphPane.Y2AxisList)
                {
                    ax.Scale.FontSpec.Size *= 0.6f;
                    ax.Title.FontSpec.Size *= 0.6f;
                }
                this.zedGraphControl1.AxisChange();
                this.zedGraphControl1.Invalidate();
            }
            else
            {
                tabControl1.Visible = true;
                btnFull.Text = "图形全屏";
                this.zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size /= 0.75f;
                this.zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size /= 0.75f;
                foreach (YAxis ax in this.zedGraphControl1.GraphPane.YAxisList)
                {
                    ax.Scale.FontSpec.Size /= 0.6f;
                    ax.Title.FontSpec.Size /= 0.6f;
                }
                foreach (Y2Axis ax in this.zedGraphControl1.GraphPane.Y2AxisList)
                {
                    ax.Scale.FontSpec.Size /= 0.6f;
                    ax.Title.FontSpec.Size /= 0.6f;
                }
                this.zedGraphControl1.AxisChange();
                this.zedGraphControl1.Invalidate();
            }
        }

        private void tlsRestY_Click(object sender, EventArgs e)
        {
            // ChangeYFrm returns a channel index and a range, and the same even/odd rule picks the
            // axis, so index 5 sets right axis 2. The range is also stored in YMax and YMin, which
            // makes it the one btnYOriginal_Click restores.
            ChangeYFrm ChangeY = new ChangeYFrm(Driver_Cnt);
            if (ChangeY.ShowDialog() == DialogResult.OK)
            {
                int index = ChangeY.ChannelIndex;
                if (index % 2 == 0)
                {
                    int AxisIndex = index / 2;
                    MyPane.YAxisList[AxisIndex].Scale.Max = ChangeY.ChannelMax;
                    MyPane.YAxisList[AxisIndex].Scale.Min = ChangeY.ChannelMin;
                }
                else
                {
                    int AxisIndex = (index - 1) / 2;
                    MyPane.Y2AxisList[AxisIndex].Scale.Max = ChangeY.ChannelMax;
                    MyPane.Y2AxisList[AxisIndex].Scale.Min = ChangeY.ChannelMin;
                }
                YMax[index] = ChangeY.ChannelMax;
                YMin[index] = ChangeY.ChannelMin;
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
        }

        private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            // Pan and scroll are left alone. Any other zoom clamps X and re-grids every Y axis by
            // the same rules as RefreshCurves, centred on the load-time midpoints in AvgList and
            // AvgList2, which are not updated here.
            if (newState.Type != ZoomState.StateType.Pan && newState.Type != ZoomState.StateType.Scroll)
            {
                // X is held to 0 through TotalPoints × SamplePeriod, the range that ZedGraphInit
                // set, so zooming out cannot go past the data.
                if (MyPane.XAxis.Scale.Min < 0)
                {
                    MyPane.XAxis.Scale.Min = 0;
                }
                if (MyPane.XAxis.Scale.Max > SamplePeriod * TotalPoints)
                {
                    MyPane.XAxis.Scale.Max = SamplePeriod * TotalPoints;
                }
                for (int k = 0; k < 2; k++)
                {
                    if (k == 0)//先处理左侧轴
                    {
                        for (int i = 0; i < MyPane.YAxisList.Count; i++)
                        {
                            try
                            {
                                MyPane.YAxisList[i].Scale.MinorStepAuto = false;
                                MyPane.YAxisList[i].Scale.MajorStepAuto = false;

                                // A zoom narrower than 10 units snaps back to a fixed 10-unit
                                // window. The parity of the floored midpoint decides the top, and
                                // temp % 2 is -1 for a negative odd temp, so a midpoint of -3
                                // gives Max 2 and Min -8.
                                if ((MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min) < 10)
                                {
                                    MyPane.YAxisList[i].Scale.MajorStep = 1.0;
                                    int temp = (int)Math.Floor((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2);
                                    MyPane.YAxisList[i].Scale.Max = temp % 2 == 1 ? temp + 6 : temp + 5;
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - 10;
                                }
                                else
                                {
                                    // Zooming Y to 20 through 60 gives a step of 4, Max 4 ×
                                    // floor(15) = 60 and Min 60 - 40.004 = 19.996, before
                                    // centering.
                                    MyPane.YAxisList[i].Scale.MajorStep = (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min) / 10;
                                    MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.MajorStep * Math.Floor(MyPane.YAxisList[i].Scale.Max / MyPane.YAxisList[i].Scale.MajorStep);
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep * 10.001;
                                }
                                //纠正波形均线能与轴中线重合
                                if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                                {
                                    // With step 9.5, Max 95, Min -0.0095 and a recorded average of
                                    // 20, the midpoint 47.495 drops three steps to about 18.995.
                                    // Since 20 - 18.995 is under 4.75, the window stays there,
                                    // leaving Max 66.5 and Min -28.5095.
                                    while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                                    {
                                        MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min - MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                    if (AvgList[i] - (MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min + MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                }
                                else if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                                {
                                    while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                                    {
                                        MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min + MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                    if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 - AvgList[i] > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Min - MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                }
                            }
                            catch
                            {

                            }
                            // Minor ticks at half a major step, as at load.
                            MyPane.YAxisList[i].Scale.MinorStep = MyPane.YAxisList[i].Scale.MajorStep / 2;
                        }
                    }
                    else
                    {
                        // The right axes take the same steps, measured against AvgList2.
                        for (int i = 0; i < MyPane.Y2AxisList.Count; i++)
                        {
                            try
                            {
                                MyPane.Y2AxisList[i].Scale.MinorStepAuto = false;
                                MyPane.Y2AxisList[i].Scale.MajorStepAuto = false;
                                if ((MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min) < 10)
                                {
                                    MyPane.Y2AxisList[i].Scale.MajorStep = 1.0;
                                    int temp = (int)Math.Floor((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2);
                                    MyPane.Y2AxisList[i].Scale.Max = temp % 2 == 1 ? temp + 6 : temp + 5;
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - 10;
                                }
                                else
                                {
                                    MyPane.Y2AxisList[i].Scale.MajorStep = (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min) / 10;
                                    MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.MajorStep * Math.Floor(MyPane.Y2AxisList[i].Scale.Max / MyPane.Y2AxisList[i].Scale.MajorStep);
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep * 10.001;
                                }
                                //纠正波形均线能与轴中线重合
                                if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                                {
                                    while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min - MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                    if (AvgList2[i] - (MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min + MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                }
                                else if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                                {
                                    while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min + MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                    if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 - AvgList2[i] > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Min - MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                }
                            }
                            catch
                            {

                            }
                            MyPane.Y2AxisList[i].Scale.MinorStep = MyPane.Y2AxisList[i].Scale.MajorStep / 2;
                        }
                    }
                }
            }
        }


    }
}
