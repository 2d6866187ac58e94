/*
 * Tests the recording oscilloscope, its FFT and playback window, and the real-time oscilloscope,
 * all against the simulated drive. CaptureFromStart clicks start and polls the form's private
 * arrays until the upload has finished. PlaceThenClearCursor places cursor 1, clears it and checks
 * that the measurement table stays empty. The recorded samples are compared with Signal, which
 * computes the same sine the drive produces, and are then compared again after a save and a
 * playback from the file. The two-drive and real-time tests change the static SlaveId and
 * DriverCnt and restore them in finally blocks, because every test reads them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace ServoPro.Tests
{
    public class OscilloscopeTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public OscilloscopeTests(Drive drive)
        {
            this.drive = drive;
            MainFrm.IsConnect = true;
            // Privilege 3 is set so that the cursor and measurement controls start in the state
            // these tests assume.
            MainFrm.UserPrivilege = 3;
        }

        /// <summary>The drive's signal `code` (see drive.py): 1000·code·sin(2π·160·code·t), t in s.</summary>
        static double Signal(int code, double t)
        {
            // For example, code 1 at sample 500 gives t = 500 · 62.5 µs = 0.03125 s, so sin(2π ·
            // 5) = 0 and the sample rounds to 0.
            return Math.Round(1000 * code * Math.Sin(2 * Math.PI * 160 * code * t));
        }

        /// <summary>
        /// Clicks 开始: the form's own threads arm the drives, wait for their data and upload it; returns the channels'
        /// samples once the upload has ended and the curves are drawn.
        /// </summary>
        public static double[][] CaptureFromStart(OscilloscopeFrm osc, int lastChannel)
        {
            // The form's own threads do the capture; this call only starts them.
            Ui.Run(() => Ui.Call(osc, "tlsStart_Click", null, EventArgs.Empty));
            var data = Ui.Field<double[][]>(osc, "ChlYData");
            // DataReady is set before the upload starts and cleared when its completion has drawn the curves
            var ready = Ui.Field<bool[]>(osc, "DataReady");
            // Polls for up to 300 × 100 ms = 30 s, and stops once DataReady[0] is false and the
            // last channel holds a nonzero sample, which means the data has arrived and has been
            // drawn.
            for (int i = 0; i < 300 && Ui.Run(() => ready[0] || data[lastChannel].All(v => v == 0)); i++)
                System.Threading.Thread.Sleep(100);
            return data;
        }

        /// <summary>A right click at time x, then Place Cursor1 (on the UI thread).</summary>
        static void PlaceCursor1(Form form, double x)
        {
            // CursorX is the time of the right click, so setting it directly stands in for a real
            // click before PlaceCursor1 runs.
            form.GetType().GetField("CursorX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, x);
            Ui.Call(form, "PlaceCursor1", null, EventArgs.Empty);
        }

        /// <summary>
        /// A right click at time x places cursor 1 there; after 清除光标 the measurement stays empty when a channel is
        /// shown again. Returns the cursor's track bar value.
        /// </summary>
        public static int PlaceThenClearCursor(Form form, double x)
        {
            return Ui.Run(() =>
            {
                PlaceCursor1(form, x);
                int value = Ui.Field<TrackBar>(form, "trbCursor1").Value;
                // Hiding and showing channel 1 again redraws the measurement table, and cell [1,
                // 1] must then stay empty because no cursor is left.
                Ui.Call(form, "ClearCursors", null, EventArgs.Empty);
                var show = Ui.Field<CheckBox>(form, "chkChl1Show");
                show.Checked = false;
                show.Checked = true;
                Assert.Equal("", Convert.ToString(Ui.Field<DataGridView>(form, "dgvMeasure")[1, 1].Value));
                return value;
            });
        }

        [Fact]
        public void CaptureDrawsTheDriveSamplesAndSavedFilePlaysBack()
        {
            // The messages are cleared first so that the next assertion can require the refusal to
            // be the only message.
            lock (Ui.Messages) Ui.Messages.Clear();
            var osc = Ui.Dock(() => new OscilloscopeFrm());
            // an empty trigger value is refused
            var trigger = Ui.Field<TextBox>(osc, "txtDriver1TrigValue");
            string value = Ui.Run(() => trigger.Text);
            // The trigger value is emptied for one click and then restored, so the next click sets
            // the real value.
            Ui.Run(() => { trigger.Text = ""; Ui.Call(osc, "btnDriver1Set_Click", null, EventArgs.Empty); trigger.Text = value; });
            Assert.Equal(new[] { "触发参数设置失败！" }, Ui.Messages);
            Ui.Run(() => Ui.Call(osc, "btnDriver1Set_Click", null, EventArgs.Empty));
            Assert.Contains("触发参数设置成功！", Ui.Messages);
            short[] selectors = new short[4];
            // After the set succeeds, registers 400 to 403 of station 1 must hold the channel
            // selectors 1 to 4.
            Assert.True(SerialComm.ReadRegister(1, 400, 4, ref selectors, drive.Port));
            Assert.Equal(new short[] { 1, 2, 3, 4 }, selectors);

            // A last channel of 3 makes the wait cover all four channels.
            var data = CaptureFromStart(osc, 3);
            // Sample k lies at k × 0.0625e-3 s, so the samples are 62.5 µs apart; samples 1, 7,
            // 500 and 999 span the record of 1000 samples.
            for (int ch = 0; ch < 4; ch++)
                foreach (int k in new[] { 1, 7, 500, 999 })
                    Assert.Equal(Signal(ch + 1, k * 0.0625e-3), data[ch][k]);
            Assert.DoesNotContain("录波数据上传失败！", Ui.Messages);
            // the curve drawn is the channel's data
            var curve = Ui.Field<ZedGraphControl>(osc, "zedGraphControl1").GraphPane.CurveList[0];
            Assert.Equal(data[0][7], Ui.Run(() => curve[7].Y));
            // a cursor placed right of the last sample takes the last one
            Assert.Equal(999, PlaceThenClearCursor(osc, 1e6));

            // FFT of channel 2: a sine at 320 Hz
            Ui.Run(() => Ui.Call(osc, "tlsFFT_Click", null, EventArgs.Empty));
            // Last picks the FFT window that this click has just opened.
            var fft = Ui.Run(() => Application.OpenForms.OfType<FFTFrm>().Last());
            var spectrum = Ui.Field<ZedGraphControl>(fft, "zedGraphControl1").GraphPane.CurveList[1];
            var peak = Ui.Run(() => Enumerable.Range(0, spectrum.Points.Count).Select(i => spectrum[i]).OrderByDescending(p => p.Y).First());
            Assert.Equal(320, peak.X, 6);
            Assert.Equal(2000, peak.Y, 0);
            Ui.Run(() => fft.Close());

            // saved twice to the same file: one block, and PlayOscFrm shows the same data
            string file = Path.Combine(Path.GetTempPath(), "servopro_wave_test.csv");
            // The file is deleted first, so its length depends only on these two saves.
            File.Delete(file);
            for (int i = 0; i < 2; i++)
            {
                Ui.NextFile = file;
                Ui.Run(() => Ui.Call(osc, "tlsSave_Click", null, EventArgs.Empty));
            }
            // 10 header lines plus 1000 sample lines: the second save replaced the first instead
            // of appending to it.
            Assert.Equal(10 + 1000, File.ReadAllLines(file).Length);
            var play = Ui.Run(() => { var f = new PlayOscFrm(file); f.Show(); return f; });
            var played = Ui.Field<double[][]>(play, "ChlYData");
            for (int ch = 0; ch < 4; ch++)
                Assert.Equal(data[ch].Take(1000), played[ch].Take(1000));
            Assert.Equal(Ui.Run(() => Ui.Field<TextBox>(osc, "txtDriver1TrigTime").Text), Ui.Run(() => Ui.Field<TextBox>(play, "txtDriver1TrigTime").Text));
            Assert.Equal(File.ReadAllLines(file)[4].Split(',')[1], Ui.Run(() => Ui.Field<TextBox>(play, "txtSampleTime").Text));
            Assert.Equal(999, PlaceThenClearCursor(play, 1e6));
            // computed channel 1 at cursor 1 follows a change of its first operand
            Ui.Run(() =>
            {
                // 7.5 sample periods lies between samples 7 and 8, and the measurement compares
                // computed channel 9 (index 8) at sample 7 with table row 9.
                PlaceCursor1(play, 7.5 * Ui.Field<double>(play, "SamplePeriod"));
                Ui.Field<CheckBox>(play, "chkChl9Show").Checked = true;
                var operand = Ui.Field<ComboBox>(play, "cmbCh9Ch1");
                // The operand moves to the next entry and wraps to 0 at the end of the list, so it
                // always changes.
                operand.SelectedIndex = (operand.SelectedIndex + 1) % operand.Items.Count;
                Assert.Equal(Ui.Field<double[][]>(play, "ChlYDisplayData")[8][7].ToString("f2"), Convert.ToString(Ui.Field<DataGridView>(play, "dgvMeasure")[1, 9].Value));
            });
            Ui.Run(() => play.Close());

            // channels 1 and 2 (one unit, one axis pair) between 3 and 4 only: the narrow axis holds them
            string[] lines = File.ReadAllLines(file);
            File.WriteAllLines(file, lines.Select((l, i) => i < 10 ? l : string.Join(",", l.Split(',').Select((v, c) => c < 2 ? (3 + i % 2).ToString() : v))));
            play = Ui.Run(() => { var f = new PlayOscFrm(file); f.Show(); return f; });
            var scale = Ui.Field<ZedGraphControl>(play, "zedGraphControl1").GraphPane.YAxisList[0].Scale;
            // The failure text shows the range the axis actually took.
            Assert.True(Ui.Run(() => scale.Min <= 3 && scale.Max >= 4), Ui.Run(() => scale.Min + ".." + scale.Max));
            Ui.Run(() => { play.Close(); osc.Close(); });
        }
    }
}

namespace ServoPro.Tests
{
    public class OscilloscopeTwoDriveTests : IClassFixture<Drive>
    {
        public OscilloscopeTwoDriveTests(Drive drive)
        {
            MainFrm.IsConnect = true;
            MainFrm.SlaveId.Clear();
            // Stations 1 and 2 must both be listed, so that the setting dialog can offer a second
            // drive.
            MainFrm.SlaveId.AddRange(new byte[] { 1, 2 });
        }

        [Fact]
        public void TwoDriveCaptureRunsFromStartAndPlaysBack()
        {
            try
            {
                var osc = Ui.Dock(() => new OscilloscopeFrm());
                Ui.NextDialog = dialog =>
                {
                    // Double mode takes station 1 from the first entry and station 2 from the
                    // second.
                    Ui.Field<RadioButton>(dialog, "rbtnDouble").Checked = true;
                    Ui.Field<ComboBox>(dialog, "cmbDriver1").SelectedIndex = 0;
                    Ui.Field<ComboBox>(dialog, "cmbDriver2").SelectedIndex = 1;
                    Ui.Field<Button>(dialog, "btnOK").PerformClick();
                };
                Ui.Run(() => Ui.Call(osc, "tslSetting_Click", null, EventArgs.Empty));
                Ui.Run(() => { Ui.Call(osc, "btnDriver1Set_Click", null, EventArgs.Empty); Ui.Call(osc, "btnDriver2Set_Click", null, EventArgs.Empty); });
                // both drives: all eight channels
                var data = OscilloscopeTests.CaptureFromStart(osc, 7);
                // Channel index 7 is drive 2's fourth channel, code 4: amplitude 4 × 1000 = 4000
                // and frequency 4 × 160 = 640 Hz.
                Assert.Equal(Enumerable.Range(0, 1000).Select(k => Math.Round(4000 * Math.Sin(2 * Math.PI * 640 * k * 0.0625e-3))), data[7].Take(1000));

                string file = Path.Combine(Path.GetTempPath(), "servopro_wave_two.csv");
                File.Delete(file);
                Ui.NextFile = file;
                Ui.Run(() => Ui.Call(osc, "tlsSave_Click", null, EventArgs.Empty));
                var play = Ui.Run(() => { var f = new PlayOscFrm(file); f.Show(); return f; });
                var played = Ui.Field<double[][]>(play, "ChlYData");
                for (int ch = 0; ch < 8; ch++)
                    Assert.Equal(data[ch].Take(1000), played[ch].Take(1000));
                Assert.Equal(Ui.Run(() => Ui.Field<TextBox>(osc, "txtDriver2TrigTime").Text), Ui.Run(() => Ui.Field<TextBox>(play, "txtDriver2TrigTime").Text));
                Ui.Run(() => { play.Close(); osc.Close(); });
            }
            finally
            {
                // DriverCnt and SlaveId are static, so they are reset here even when an assertion
                // fails.
                OscilloscopeFrm.DriverCnt = 1;
                MainFrm.SlaveId.Clear();
                MainFrm.SlaveId.Add(1);
            }
        }
    }
}

namespace ServoPro.Tests
{
    /// <summary>Stops its own drive.</summary>
    public class OscilloscopeUploadTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public OscilloscopeUploadTests(Drive drive)
        {
            this.drive = drive;
            MainFrm.IsConnect = true;
        }

        [Fact]
        public void UploadThatFailsIsReported()
        {
            var osc = Ui.Dock(() => new OscilloscopeFrm());
            // The drive is stopped before the upload, so RequestData for station 1 gets no answer.
            drive.Stop();
            // The curve build, the request and the completion handler run in sequence here instead
            // of on the background worker.
            Ui.Run(() => { Ui.Call(osc, "BuildCurve"); Ui.Call(osc, "RequestData", (byte)1, false); Ui.Call(osc, "backgroundWorker1_RunWorkerCompleted", null, null); });
            Assert.Contains("录波数据上传失败！", Ui.Messages);
            Ui.Run(() => osc.Close());
        }
    }
}

namespace ServoPro.Tests
{
    public class RealTimeOscTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public RealTimeOscTests(Drive drive)
        {
            this.drive = drive;
            MainFrm.IsConnect = true;
        }

        [Fact]
        public void WindowFillsWithTheDriveValuesAndChangeYSetsTheAxis()
        {
            var osc = Ui.Dock(() => new RealTimeOsc());
            // Setting the parameters must succeed and leave selectors 1 to 4 in registers 420 to
            // 423 of station 1.
            Ui.Run(() => Ui.Call(osc, "btnDriver1Set_Click", null, EventArgs.Empty));
            Assert.Contains("参数设置成功！", Ui.Messages);
            short[] selectors = new short[4];
            Assert.True(SerialComm.ReadRegister(1, 420, 4, ref selectors, drive.Port));
            Assert.Equal(new short[] { 1, 2, 3, 4 }, selectors);

            // a sample time in fractions of a millisecond; the first refresh with samples lays out the Y axes, as the window's
            // timer would, and over thousands more, driven here before the timer's, every axis keeps its centre within half
            // a major step of that layout's
            var pane = Ui.Field<ZedGraphControl>(osc, "zedGraphControl1").GraphPane;
            Ui.Run(() =>
            {
                Ui.Field<TextBox>(osc, "txtSampleTime").Text = "7.5";
                Ui.Call(osc, "tlsStart_Click", null, EventArgs.Empty);
                // Ticks the timer by hand for up to 100 × 50 ms = 5 s, until the first sample time
                // is nonzero.
                for (int wait = 0; wait < 100 && Ui.Field<double>(osc, "ChlXTime") == 0; wait++)
                {
                    System.Threading.Thread.Sleep(50);
                    Ui.Call(osc, "timer1_Tick", null, EventArgs.Empty);
                }
                // The first two left axes and the first two right axes are the four axes being
                // watched.
                var axes = pane.YAxisList.Take(2).Concat<Axis>(pane.Y2AxisList.Take(2)).ToList();
                var centres = axes.Select(a => (a.Scale.Max + a.Scale.Min) / 2).ToList();
                // 5000 refreshes in a row must not move any axis centre by more than half of its
                // major step from the first layout.
                for (int n = 0; n < 5000; n++)
                {
                    Ui.Call(osc, "RefreshCurves");
                    for (int i = 0; i < axes.Count; i++)
                        Assert.InRange((axes[i].Scale.Max + axes[i].Scale.Min) / 2 - centres[i], -axes[i].Scale.MajorStep / 2, axes[i].Scale.MajorStep / 2);
                }
            });
            // more samples than the window's 100
            System.Threading.Thread.Sleep(4000);
            Ui.Run(() => { Ui.Call(osc, "timer1_Tick", null, EventArgs.Empty); Ui.Call(osc, "tlsStop_Click", null, EventArgs.Empty); });
            Assert.False(Ui.Run(() => Ui.Field<Timer>(osc, "timer1").Enabled));
            // The first two X values in the queue must be one sample time apart, 7.5.
            Assert.Equal(7.5, Ui.Run(() => Ui.Field<System.Collections.Generic.Queue<double>>(osc, "ChlXData").Skip(1).First() - Ui.Field<System.Collections.Generic.Queue<double>>(osc, "ChlXData").First()), 6);
            // the window has scrolled: a cursor left of it takes its first sample, and clearing works
            int first = Ui.Run(() => Ui.Field<TrackBar>(osc, "trbCursor1").Minimum);
            // A minimum above 0 shows that earlier samples have left the window.
            Assert.True(first > 0);
            Assert.Equal(first, OscilloscopeTests.PlaceThenClearCursor(osc, 0));
            var data = Ui.Field<System.Collections.Generic.Queue<double>[]>(osc, "ChlYData");
            for (int ch = 0; ch < 4; ch++)
            {
                // the drive's realtime value c is 1000·c·sin(2π·0.5·c·t)
                Assert.True(data[ch].Count > 5);
                // Channel ch carries code ch + 1, so its values stay within ±1000 · (ch + 1); more
                // than one distinct value shows that the data is changing.
                Assert.All(data[ch], v => Assert.InRange(v, -1000 * (ch + 1), 1000 * (ch + 1)));
                Assert.True(data[ch].Distinct().Count() > 1);
            }

            // change Y: a maximum not above the minimum is refused, then channel 2's right axis takes the range
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.NextDialog = dialog =>
            {
                // Max -5 is not above min 5, so the first OK is refused; the second OK keeps min 5
                // and sets max 3000 on the right axis of channel index 1.
                Ui.Field<ComboBox>(dialog, "cmbChannel").SelectedIndex = 1;
                Ui.Field<TextBox>(dialog, "txtMax").Text = "-5";
                Ui.Field<TextBox>(dialog, "txtMin").Text = "5";
                Ui.Field<Button>(dialog, "btnOK").PerformClick();
                Ui.Field<TextBox>(dialog, "txtMax").Text = "3000";
                Ui.Field<Button>(dialog, "btnOK").PerformClick();
            };
            Ui.Run(() => Ui.Call(osc, "tlsResetY_Click", null, EventArgs.Empty));
            Assert.Single(Ui.Messages, m => m.StartsWith("请输入有效的最大值"));
            var axis = Ui.Field<ZedGraphControl>(osc, "zedGraphControl1").GraphPane.Y2AxisList[0].Scale;
            Assert.Equal(3000, Ui.Run(() => axis.Max));
            Assert.Equal(5, Ui.Run(() => axis.Min));
            Ui.Run(() => osc.Close());
        }

        [Fact]
        public void WindowKeepsPollingItsDriveWhenAnotherOpens()
        {
            MainFrm.SlaveId.Clear();
            MainFrm.SlaveId.AddRange(new byte[] { 1, 2 });
            try
            {
                // drive 1 records no signal: its realtime values are 0
                for (int i = 0; i < 4; i++)
                    Assert.True(SerialComm.WriteSingleRegister(1, 420 + i, 0, drive.Port));
                var osc = Ui.Dock(() => new RealTimeOsc());
                Ui.Run(() =>
                {
                    // Data origin index 1 makes this window poll the second station.
                    Ui.Field<ComboBox>(osc, "cmbDataOrigin").SelectedIndex = 1;
                    Ui.Call(osc, "btnDriver1Set_Click", null, EventArgs.Empty);
                    Ui.Call(osc, "tlsStart_Click", null, EventArgs.Empty);
                });
                // Opening a second window while the first is polling is the case under test.
                var other = Ui.Dock(() => new RealTimeOsc());
                System.Threading.Thread.Sleep(2000);
                Ui.Run(() => { Ui.Call(osc, "timer1_Tick", null, EventArgs.Empty); Ui.Call(osc, "tlsStop_Click", null, EventArgs.Empty); });
                var data = Ui.Field<System.Collections.Generic.Queue<double>[]>(osc, "ChlYData");
                // Nonzero values among the last ten samples of channel 4 show that polling still
                // reaches station 2 after the other window opened.
                Assert.True(Ui.Run(() => data[3].Skip(data[3].Count - 10).Any(v => v != 0)));
                Ui.Run(() => { other.Close(); osc.Close(); });
            }
            finally
            {
                MainFrm.SlaveId.Clear();
                MainFrm.SlaveId.Add(1);
            }
        }
    }
}
