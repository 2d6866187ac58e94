/*
 * Handles the chart interaction, trigger setup and toolbar commands of the oscilloscope form.
 * Right-clicking the chart records the mouse X in CursorX. Placing a cursor turns that time into a
 * sample index via PWMPeriod × SamplePeriod and draws a vertical line in ChlCurve slot 10 or 11,
 * with its trackbar kept in step. Moving a trackbar goes the other way, from index to time. The
 * per-drive Set buttons parse the text boxes, store SamplePeriod and write the channel codes and
 * trigger registers through SetTriggerSettings. Start clears every buffer, arms the trigger
 * registers and launches the status-polling thread. Save writes the header lines and raw samples
 * to CSV.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;

namespace ServoPro
{
    public partial class OscilloscopeFrm : DockContent
    {
        // 准备菜单
        /// <summary>
        /// 鼠标悬停在曲线点上时显示的提示文字
        /// </summary>
        private string MyPointValueHandler(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // Hover text is the curve label plus X and Y to three decimals, e.g. X 1.5 shows as
            // "X: 1.500".
            PointPair pt = curve[iPt];
            return curve.Label.Text + "\r\nX: " + pt.X.ToString("f3") + "\r\nY: " + pt.Y.ToString("f3");
        }

        /// <summary>
        /// Runs each time the chart's context menu opens. It appends four items and records the
        /// clicked X position for the Place Cursor handlers.
        /// </summary>
        private void MyContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip,
                                          Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem();
            menuItem.Name = "Cursor1";
            menuItem.Text = "Place Cursor1";
            menuItem.Click += new System.EventHandler(PlaceCursor1);
            menuStrip.Items.Add(menuItem);

            menuItem = new ToolStripMenuItem();
            menuItem.Name = "Cursor2";
            menuItem.Text = "Place Cursor2";
            menuItem.Click += new System.EventHandler(PlaceCursor2);
            menuStrip.Items.Add(menuItem);

            menuItem = new ToolStripMenuItem();
            menuItem.Name = "Clear Cursors";
            menuItem.Text = "Clear Cursors";
            menuItem.Click += new System.EventHandler(ClearCursors);
            menuStrip.Items.Add(menuItem);

            menuItem = new ToolStripMenuItem();
            menuItem.Name = "Hide All Curves";
            menuItem.Text = "Hide All Curves";
            menuItem.Click += new System.EventHandler(HideAll);
            menuStrip.Items.Add(menuItem);

            // 获取鼠标位置处的X坐标值。如果返回数值为空，说明坐标不在绘制区域内
            GraphPane graphPane = sender.MasterPane.FindChartRect(mousePt);
            // FindChartRect gives null outside any plot area. CursorX then keeps its last value,
            // so placing a cursor uses the last click made inside the chart.
            if (graphPane != null)
            {
                double x, y;
                // Converts pixel coordinates to axis values; only the X value is kept.
                graphPane.ReverseTransform(mousePt, out x, out y);
                CursorX = x;
            }
        }

        // 移动光标1
        private void PlaceCursor1(object sender, System.EventArgs args)
        {
            // A cursor is a two-point curve at one X, spanning the primary Y axis from its current
            // Min to its Max.
            double[] x = new double[2];
            double[] y = new double[2];
            x[0] = CursorX;
            x[1] = CursorX;

            y[0] = MyPane.YAxisList[0].Scale.Min;
            y[1] = MyPane.YAxisList[0].Scale.Max;

            // The X axis is time, with sample i at i × PWMPeriod × SamplePeriod, so dividing gives
            // the index. With CursorX 5.3, PWMPeriod 0.05 and SamplePeriod 4, the index is 26.5,
            // cast to 26.
            Cursor1XIndex = (int)(CursorX / PWMPeriod / SamplePeriod);
            // A click beyond the plotted samples takes the nearest end of the trackbar's range.
            Cursor1XIndex = Math.Min(Math.Max(Cursor1XIndex, trbCursor1.Minimum), trbCursor1.Maximum);
            trbCursor1.Value = Cursor1XIndex;

            MyPane.YAxisList[0].Scale.Min = MyPane.YAxisList[0].Scale.Min;
            MyPane.YAxisList[0].Scale.Max = MyPane.YAxisList[0].Scale.Max;

            // The old line is removed first so each cursor has only one curve on the pane.
            if (ChlCurve[10] != null)
            {
                MyPane.CurveList.Remove(ChlCurve[10]);
            }
            // Slot 10 is reserved for cursor 1's line, and YAxisIndex 0 matches the axis its Y
            // endpoints were taken from.
            ChlCurve[10] = MyPane.AddCurve("光标1", x, y, Cursor1Color, SymbolType.None);
            ChlCurve[10].YAxisIndex = 0;
            ChlCurve[10].IsVisible = true;
            ChlCurve[10].Line.Width = 1.5f;
            // AxisChange recomputes the scales, and Invalidate repaints the control.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            // Measure runs after Cursor1XIndex and the line are both updated.
            Measure();
        }

        // 移动光标2
        private void PlaceCursor2(object sender, System.EventArgs args)
        {
            // Mirrors PlaceCursor1 for cursor 2, which uses ChlCurve slot 11 and trbCursor2.
            double[] x = new double[2];
            double[] y = new double[2];
            x[0] = CursorX;
            x[1] = CursorX;

            y[0] = MyPane.YAxisList[0].Scale.Min;
            y[1] = MyPane.YAxisList[0].Scale.Max;

            // Same time-to-index conversion as cursor 1: truncated toward zero and kept in the
            // trackbar's range.
            Cursor2XIndex = (int)(CursorX / PWMPeriod / SamplePeriod);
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
            ChlCurve[11].Line.Width = 1.5f;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            Measure();
        }

        // 光标位置微调
        private void trbCursor1_Scroll(object sender, EventArgs e)
        {
            double[] x = new double[2];
            double[] y = new double[2];
            // The trackbar path turns an index back into time. Index 26 with 0.05 and 4 gives X
            // 5.2, so the cursor lands exactly on a sample.
            Cursor1XIndex = trbCursor1.Value;
            x[0] = Cursor1XIndex * PWMPeriod * SamplePeriod;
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
            ChlCurve[10].Line.Width = 1.5f;
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            Measure();
        }

        private void trbCursor2_Scroll(object sender, EventArgs e)
        {
            double[] x = new double[2];
            double[] y = new double[2];
            // Same index-to-time step as trbCursor1_Scroll, applied to cursor 2 and slot 11.
            Cursor2XIndex = trbCursor2.Value;
            x[0] = Cursor2XIndex * PWMPeriod * SamplePeriod;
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
            ChlCurve[11].Line.Width = 1.5f;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            Measure();
        }

        // 清除双光标
        private void ClearCursors(object sender, System.EventArgs args)
        {
            // The slots are emptied too, so the measurement no longer counts the cursors as placed.
            if (ChlCurve[10] != null)
            {
                MyPane.CurveList.Remove(ChlCurve[10]);
            }
            if (ChlCurve[11] != null)
            {
                MyPane.CurveList.Remove(ChlCurve[11]);
            }
            ChlCurve[10] = null;
            ChlCurve[11] = null;

            // Setting Value to 0 needs 0 within each trackbar's Minimum–Maximum range, or TrackBar
            // throws.
            trbCursor1.Value = 0;
            trbCursor2.Value = 0;
            Cursor1XIndex = 0;
            Cursor2XIndex = 0;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            ClearMeasurement();
        }

        #region 参数设置
        // 驱动器1参数设置
        void btnDriver1Set_Click(object sender, EventArgs e)
        {
            // Checks the connection before any register is written.
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("未连接驱动器，\n请连接后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 驱动器1
            int TrigWay = cmbDriver1TrigWay.SelectedIndex;
            // Empty or non-numeric text is refused before anything is changed or written.
            int TrigValue, TrigTime, SampleTime;
            if (!int.TryParse(txtDriver1TrigValue.Text, out TrigValue) || !int.TryParse(txtDriver1TrigTime.Text, out TrigTime) || !int.TryParse(txtSampleTime.Text, out SampleTime))
            {
                MessageBox.Show("触发参数设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int TrigChl = cmbDriver1TrigChl.SelectedIndex;

            // SamplePeriod is shared by both drives. PointBetweenPointTime is the spacing used for
            // the X data and the FFT rate; SampleTime 4 with PWMPeriod 0.05 gives 0.2.
            SamplePeriod = SampleTime;
            PointBetweenPointTime = SamplePeriod * PWMPeriod;

            // Index 0 selects DriverID[0] and the channel names ChlName[0–3].
            if (SetTriggerSettings(0, SamplePeriod, TrigWay, TrigValue, TrigTime, TrigChl))
            {
                MessageBox.Show("触发参数设置成功！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("触发参数设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // 保存离线设置
            SaveSetting();

            // The settings are saved whether or not the write succeeded. Rows 1–4 of the
            // measurement grid are then labelled "通道n" plus the channel name, e.g. row 1 reads
            // "通道1 " followed by ChlName[0].Text.
            for (int i = 1; i < 5; i++)
            {
                dgvMeasure[0, i].Value = "通道" + i + " " + ChlName[i - 1].Text;
            }
        }

        // 驱动器2参数设置
        void btnDriver2Set_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("未连接驱动器，\n请连接后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 驱动器2
            int TrigWay = cmbDriver2TrigWay.SelectedIndex;
            int TrigValue, TrigTime, SampleTime;
            if (!int.TryParse(txtDriver2TrigValue.Text, out TrigValue) || !int.TryParse(txtDriver2TrigTime.Text, out TrigTime) || !int.TryParse(txtSampleTime.Text, out SampleTime))
            {
                MessageBox.Show("触发参数设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int TrigChl = cmbDriver2TrigChl.SelectedIndex;

            SamplePeriod = SampleTime;
            PointBetweenPointTime = SamplePeriod * PWMPeriod;

            // Index 1 selects DriverID[1] and the channel names ChlName[4–7].
            if (SetTriggerSettings(1, SamplePeriod, TrigWay, TrigValue, TrigTime, TrigChl))
            {
                MessageBox.Show("触发参数设置成功！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("触发参数设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // 保存离线设置
            SaveSetting();

            // Rows 5 to 8 are drive 2's channels, named by ChlName[4] to ChlName[7].
            for (int i = 5; i < 9; i++)
            {
                // Unlike drive 1's rows, these cells get only the name, without a "通道n" prefix.
                dgvMeasure[0, i].Value = ChlName[i - 1].Text;
            }
        }
        #endregion

        // 向驱动器发送触发参数
        private bool SetTriggerSettings(int DriverIDIndex, int SamplePrd, int TrgWay, int TrgValue, int TrgTime, int TrgChl)
        {
            string[] SymbolsEnglish = { "(", ")" };

            // Units are cleared first, so a channel whose name matches no dictionary entry ends
            // with a null unit.
            for (int i = 0; i < 4; i++)
            {
                ChannelUnit[i] = null;
            }

            for (int i = 0; i < 4; i++)
            {
                // If no dictionary value equals the channel's name, code 0 is written for that
                // channel.
                int SingleChlValue = 0;

                // 采样通道设置
                foreach (KeyValuePair<int, string> kvp in DicChlSelName)
                {
                    // Channels are matched by their full displayed text. If several entries share
                    // the text, the last one met in the enumeration sets the code.
                    if (kvp.Value == ChlName[i + DriverIDIndex * 4].Text)
                    {
                        SingleChlValue = kvp.Key;
                        // The unit is taken from this drive's name of the channel.
                        string ChannelName = ChlName[i + DriverIDIndex * 4].Text;
                        // The unit is the text between the first "(" and first ")". "Speed(rpm)"
                        // gives OpenIndex 5 and CloseIndex 9, so Substring(6, 3) yields "rpm".
                        // With neither bracket both indexes are -1, and the equal branch sets
                        // null.
                        int OpenIndex = ChannelName.IndexOf(SymbolsEnglish[0]);
                        int CloseIndex = ChannelName.IndexOf(SymbolsEnglish[1]);
                        if (OpenIndex == CloseIndex)
                        {
                            ChannelUnit[i] = null;
                        }
                        else
                        {
                            ChannelUnit[i] = ChannelName.Substring(OpenIndex + 1, CloseIndex - OpenIndex - 1);
                        }
                    }
                }
                
                // NameSetAddr[i] is channel i's register. A failed write returns at once, so the
                // later channels and trigger registers keep their previous values.
                if (!(SerialComm.WriteSingleRegister(DriverID[DriverIDIndex], NameSetAddr[i], SingleChlValue, MainFrm.SerialPortUse)))
                {
                    MessageBox.Show("采样通道名称失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // 采样周期设置
            if (!(SerialComm.WriteSingleRegister(DriverID[DriverIDIndex], SampleTimeAddr, SamplePrd, MainFrm.SerialPortUse)))
            {
                MessageBox.Show("采样时间设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // 触发时间设置
            if (!(SerialComm.WriteSingleRegister(DriverID[DriverIDIndex], TriggerTimeAddr, TrgTime, MainFrm.SerialPortUse)))
            {
                MessageBox.Show("预触发时间设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // 触发通道设置
            if (!(SerialComm.WriteSingleRegister(DriverID[DriverIDIndex], TriggerChlAddr, TrgChl, MainFrm.SerialPortUse)))
            {
                MessageBox.Show("采样通道设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // 触发方式设置
            if (!(SerialComm.WriteSingleRegister(DriverID[DriverIDIndex], TriggerWayAddr, TrgWay, MainFrm.SerialPortUse)))
            {
                MessageBox.Show("触发边沿设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // 触发电平设置
            if (!(SerialComm.WriteSingleRegister(DriverID[DriverIDIndex], SampleValueAddr, TrgValue, MainFrm.SerialPortUse)))
            {
                MessageBox.Show("触发电平值设置失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // True only after all nine writes succeed: four channel codes, then sample period,
            // pre-trigger time, trigger channel, edge and level, in that order.
            return true;
        }

        // 设置驱动器个数
        void tslSetting_Click(object sender, EventArgs e)
        {
            // Opened modally, and Driver_Cnt is read only after it closes, so a count changed
            // through UpdateSource takes effect below.
            OscSetting oscSetting = new OscSetting();

            // 订阅OscSetting中定义的OKClick事件
            oscSetting.OKClick += new OscSetting.ChangeText(UpdateSource);

            oscSetting.ShowDialog();

            if (Driver_Cnt == 2)
            {
                // With two drives, each calculation selector offers channels 1–8 and measurement
                // rows 5–8 are shown.
                EnalbeDrive2(true);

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
                    // Clearing Items drops the selection, so index 0 is selected again after
                    // refilling.
                    ChlCacu[i].SelectedIndex = 0;
                }

                // 显示通道
                for (int i = 5; i < 9; i++)
                {
                    dgvMeasure.Rows[i].Visible = true;
                }
            }
            else
            {
                // With one drive, only channels 1–4 are offered and rows 5–8 are hidden.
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
                // 隐藏通道
                for (int i = 5; i < 9; i++)
                {
                    dgvMeasure.Rows[i].Visible = false;
                }
            }
        }

        // 刷新控件状态
        private void SetControlInit()
        {
            // Visibility boxes 0–7 are checked and boxes 8 and 9 unchecked at every start.
            for (int i = 0; i < 8; i++)
            {
                ChlShow[i].Checked = true;
            }
            ChlShow[8].Checked = false;
            ChlShow[9].Checked = false;
        }

        // 开始采样
        private void tlsStart_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("未连接驱动器，\n请连接后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // X values are time stamps, e.g. spacing 0.2 gives 0, 0.2, 0.4 and so on up to
            // TotalPoints-1.
            for (int i = 0; i < TotalPoints; i++)
            {
                ChlXData[i] = i * PointBetweenPointTime;
            }

            BuildCurve();
            ClearMeasurement();

            for (int i = 0; i < 10; i++)
            {
                ChlList[i].Clear();
            }
            // All ten raw and display rows are zeroed, so a drive that isn't read, or a read that
            // stops early, leaves zeros rather than the previous capture.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < TotalPoints; j++)
                {
                    ChlYData[i][j] = 0;
                    ChlYDisplayData[i][j] = 0;
                }
            }

            // 刷新控件状态
            SetControlInit();

            // 触发1
            if (!SerialComm.WriteSingleRegister(DriverID[0], TriggerAddr, 1, MainFrm.SerialPortUse))
            {
                // A failed trigger write lets the user go on. Choosing No returns before the
                // buttons change or polling starts.
                if (MessageBox.Show("设置驱动器1触发失败！\n是否继续？", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                    == DialogResult.No)
                {
                    return;
                }
            }

            // 触发2
            if (Driver_Cnt == 2)
            {
                if (!SerialComm.WriteSingleRegister(DriverID[1], TriggerAddr, 1, MainFrm.SerialPortUse))
                {
                    if (MessageBox.Show("设置驱动器2触发失败！\n是否继续？", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                        == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // Start stays disabled until RequestThreadOver re-enables it after polling ends.
            tlsStart.Enabled = false;
            tlsStop.Enabled = true;

            // A new polling thread is made for each start, and its reference is kept so Stop can
            // abort it.
            RequestStatusThrd = new Thread(new ThreadStart(RequireStatusThread));
            RequestStatusThrd.Start();
        }

        // 停止采样
        private void tlsStop_Click(object sender, EventArgs e)
        {
            // Stop aborts only the status-polling thread; backgroundWorker1 is not touched here.
            if (RequestStatusThrd != null)
            {
                RequestStatusThrd.Abort();
            }

            if (ShowStatus != null)
            {
                ShowStatus.Close();
            }

            tlsStart.Enabled = true;
            tlsStop.Enabled = false;
        }

        // 保存显示数据
        private void tlsSave_Click(object sender, EventArgs e)
        {
            // The Waveform folder under the startup path is created if absent. It becomes the
            // dialog's folder only while InitialDirectory is empty, and after that the last folder
            // used replaces it.
            string SaveWaveformPath = Path.Combine(Application.StartupPath, "Waveform");
            if (!System.IO.Directory.Exists(SaveWaveformPath))
            {
                System.IO.Directory.CreateDirectory(SaveWaveformPath);
            }
            if (saveFileDialog1.InitialDirectory == "")
            {
                saveFileDialog1.InitialDirectory = SaveWaveformPath;
            }

            // The default name is a yyyyMMdd_HHmmss stamp, the product type and "_Waveform.csv".
            saveFileDialog1.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + MainFrm.ProductType + "_Waveform.csv";
            saveFileDialog1.Filter = "波形文件(*.csv)|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);

                // 显示保存进度
                ProgressFrm PrgFrm = new ProgressFrm("数据保存中......");
                PrgFrm.Show();

                // 文件存储需要的附加信息，便于解析
                SwFile = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);             //写文件，覆盖原内容，若路径中无此文件则会创建
                SwFile.WriteLine("日期," + DateTime.Now.ToString("yyyyMMdd_HHmmss"));                     // 保存日期
                SwFile.WriteLine("产品型号," + MainFrm.ProductType);                                      // 保存产品类型
                SwFile.WriteLine("驱动器个数," + Driver_Cnt);                                            // 保存驱动器个数
                SwFile.WriteLine("总点数," + TotalPoints);                                               // 保存当次波形总点数
                // The period written is SamplePeriod × PWMPeriod, the same spacing used for the X
                // data.
                SwFile.WriteLine("采样周期," + (SamplePeriod * PWMPeriod));                              // 保存当次波形点间时间

                string TriggerWayLine = string.Empty;                                                 // 驱动器1或驱动器1_2的触发方式
                string TriggerValueLine = string.Empty;                                                 // 驱动器1或驱动器1_2的触发电平
                string TriggerTimeLine = string.Empty;                                                 // 驱动器1或驱动器1_2的触发时间
                string TriggerChlLine = string.Empty;                                                 // 驱动器1或驱动器1_2的触发通道
                // Each trigger line has two fields: drive 1 and drive 2 values with two drives, or
                // a label's text then drive 1's value with one drive.
                if (Driver_Cnt == 2)
                {
                    TriggerWayLine = cmbDriver1TrigWay.Text + "," + cmbDriver2TrigWay.Text;
                    TriggerValueLine = txtDriver1TrigValue.Text + "," + txtDriver2TrigValue.Text;
                    TriggerTimeLine = txtDriver1TrigTime.Text + "," + txtDriver2TrigTime.Text;
                    TriggerChlLine = cmbDriver1TrigChl.Text + "," + cmbDriver2TrigChl.Text;
                }
                else
                {
                    TriggerWayLine = label77.Text + "," + cmbDriver1TrigWay.Text;
                    TriggerValueLine = label120.Text + "," + txtDriver1TrigValue.Text;
                    TriggerTimeLine = label121.Text + "," + txtDriver1TrigTime.Text;
                    TriggerChlLine = label76.Text + "," + cmbDriver1TrigChl.Text;
                }
                SwFile.WriteLine(TriggerWayLine);                                                     // 保存触发方式
                SwFile.WriteLine(TriggerValueLine);                                                     // 保存触发电平
                SwFile.WriteLine(TriggerTimeLine);                                                     // 保存触发时间
                SwFile.WriteLine(TriggerChlLine);                                                     // 保存触发通道

                // 通道显示个数
                int CurrentChlCount = 4;
                // Two drives save eight channel columns and one drive saves four, matching
                // ChlYData rows 0–7 or 0–3.
                if (Driver_Cnt == 2)
                {
                    CurrentChlCount = 8;
                }
                else
                {
                    CurrentChlCount = 4;
                }

                // 保存通道名
                string WriteChlNameString = string.Empty;
                // The name row has one field per saved channel; the trailing comma is trimmed.
                for (int i = 0; i < CurrentChlCount; i++)
                {
                    WriteChlNameString = WriteChlNameString + ChlName[i].Text + ",";
                }
                WriteChlNameString = WriteChlNameString.TrimEnd(',');
                SwFile.WriteLine(WriteChlNameString);

                // One line per sample index holds the raw ChlYData values, not the display data.
                // With two drives each line has 8 values.
                for (int j = 0; j < TotalPoints; j++)
                {
                    string WriteLineString = string.Empty;
                    for (int i = 0; i < CurrentChlCount; i++)
                    {
                        WriteLineString += ChlYData[i][j] + ",";
                    }
                    WriteLineString = WriteLineString.TrimEnd(',');
                    SwFile.WriteLine(WriteLineString);
                }
                SwFile.Close();
                PrgFrm.Close();

                MessageBox.Show("保存完毕！", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // 打开文件
        private void tlsOpen_Click(object sender, EventArgs e)
        {
            string OpenWaveformPath = Path.Combine(Application.StartupPath, "Waveform");
            if (openFileDialog1.InitialDirectory == "")
            {
                openFileDialog1.InitialDirectory = OpenWaveformPath;
            }

            openFileDialog1.Filter = "波形文件(*.csv)|*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(openFileDialog1.FileName);
                // Playback opens in a separate form given the chosen file path.
                PlayOscFrm PlayFrm = new PlayOscFrm(openFileDialog1.FileName);
                PlayFrm.Show();
            }
        }

        // 频谱
        private void tlsFFT_Click(object sender, EventArgs e)
        {
            int ChlCount;
            if (Driver_Cnt == 2)
            {
                ChlCount = 8;
            }
            else
            {
                ChlCount = 4;
            }

            FFTFrm FFTForm;

            // 依据用户权限决定是否询问截取光标内片段
            if (MainFrm.UserPrivilege >= 3)
            {
                // The first argument is 1000 / PointBetweenPointTime, e.g. 5000 for a spacing of
                // 0.2. Users with privilege 3 or more are never asked and always get false for the
                // cursor-segment flag.
                FFTForm = new FFTFrm(1000d / PointBetweenPointTime, ChlCount, ChlYData, Cursor1XIndex, Cursor2XIndex, false);
            }
            else
            {
                if (MessageBox.Show("是否采用光标内片段进行分析?", "片段截取",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                    == DialogResult.Yes)
                {
                    FFTForm = new FFTFrm(1000d / PointBetweenPointTime, ChlCount, ChlYData, Cursor1XIndex, Cursor2XIndex, true);

                }
                else
                {
                    FFTForm = new FFTFrm(1000d / PointBetweenPointTime, ChlCount, ChlYData, Cursor1XIndex, Cursor2XIndex, false);
                }
            }

            FFTForm.Show();
        }

        // 全屏或还原
        void tlsFull_Click(object sender, EventArgs e)
        {
            // The toggle is keyed on tabControl1's visibility, with the chart taking the freed
            // height.
            if (tabControl1.Visible == true)
            {
                tabControl1.Visible = false;
                tlsFull.Text = "图形还原";

                // 绘图区自动调整到最大
                zedGraphControl1.Height = Height - toolStrip1.Height;

                // 调整标注
                zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size *= 0.75f;
                // Fonts shrink by 0.75 and 0.6 here and are divided by the same factors on
                // restore, so 12 becomes 9 and returns to 12.
                zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size *= 0.75f;

                foreach (YAxis yAxis in zedGraphControl1.GraphPane.YAxisList)
                {
                    yAxis.Scale.FontSpec.Size *= 0.6f;
                    yAxis.Title.FontSpec.Size *= 0.6f;
                }

                foreach (Y2Axis yAxis in zedGraphControl1.GraphPane.Y2AxisList)
                {
                    yAxis.Scale.FontSpec.Size *= 0.6f;
                    yAxis.Title.FontSpec.Size *= 0.6f;
                }

                this.zedGraphControl1.AxisChange();
                this.zedGraphControl1.Invalidate();
            }
            else
            {
                tabControl1.Visible = true;
                tlsFull.Text = "图形全屏";

                // 绘图区自动调整到原来高度
                zedGraphControl1.Height = Height - toolStrip1.Height - tabControl1.Height;

                // 调整标注
                zedGraphControl1.GraphPane.XAxis.Title.FontSpec.Size /= 0.75f;
                // Undoes the full-screen scaling by dividing by the same factors.
                zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Size /= 0.75f;

                foreach (YAxis yAxis in zedGraphControl1.GraphPane.YAxisList)
                {
                    yAxis.Scale.FontSpec.Size /= 0.6f;
                    yAxis.Title.FontSpec.Size /= 0.6f;
                }

                foreach (Y2Axis yAxis in zedGraphControl1.GraphPane.Y2AxisList)
                {
                    yAxis.Scale.FontSpec.Size /= 0.6f;
                    yAxis.Title.FontSpec.Size /= 0.6f;
                }

                this.zedGraphControl1.AxisChange();
                this.zedGraphControl1.Invalidate();
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
        }

        // 修改坐标轴刻度
        private void tlsResetY_Click(object sender, EventArgs e)
        {
            ChangeYFrm yFrm = new ChangeYFrm(Driver_Cnt);
            if (yFrm.ShowDialog() == DialogResult.OK)
            {
                int ChlIndex = yFrm.ChannelIndex;

                // 偶数
                if ((ChlIndex % 2) == 0)
                {
                    // Channels alternate between axes: an even channel uses YAxisList[ChlIndex/2],
                    // so channel 4 uses YAxisList[2]. An odd one uses Y2AxisList[(ChlIndex-1)/2],
                    // so channel 5 uses Y2AxisList[2].
                    int AxisIndex = ChlIndex / 2;

                    MyPane.YAxisList[AxisIndex].Scale.Max = yFrm.ChannelMax;
                    MyPane.YAxisList[AxisIndex].Scale.Min = yFrm.ChannelMin;
                }
                else
                {
                    int AxisIndex = (ChlIndex - 1) / 2;
                    MyPane.Y2AxisList[AxisIndex].Scale.Max = yFrm.ChannelMax;
                    MyPane.Y2AxisList[AxisIndex].Scale.Min = yFrm.ChannelMin;
                }

                // The limits chosen are also stored per channel in YMax and YMin.
                YMax[ChlIndex] = yFrm.ChannelMax;
                YMin[ChlIndex] = yFrm.ChannelMin;

                this.zedGraphControl1.AxisChange();
                this.zedGraphControl1.Invalidate();
            }
        }
    }
}
