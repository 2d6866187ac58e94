/*
 * Runs the step-response and torque-ripple tuning windows against the Drive fixture and checks
 * their runs, results and saved reports. Tuning prepares the working folder and port, starts each
 * form the same way and polls its status label until the run leaves its running state. Each test
 * class takes its own Drive fixture from xUnit, so a drive paused or stopped in one class does not
 * carry over to the others. Tests reach private fields and handlers by name through Ui and read
 * drive registers through SerialComm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ServoPro.TestFrm;
using Xunit;

namespace ServoPro.Tests
{
    /// <summary>
    /// The tuning forms read Config.xml from the working directory and write Result/ beside the program, as the
    /// program's start arranges: here the test host's folder is both.
    /// </summary>
    static class Tuning
    {
        /// <summary>
        /// Called by each test class and again before each torque start, because the forms can
        /// leave the shared port closed.
        /// </summary>
        public static void Prepare(Drive drive)
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            File.Copy(Path.Combine(Drive.Repo, "src", "Config.xml"), "Config.xml", true);
            if (!drive.Port.IsOpen)
                drive.Port.Open();
        }

        /// <summary>PI调整 from 速度指令 100 to 500, read back on 实际速度, started with 开始.</summary>
        public static StepForm StartStep(Drive drive)
        {
            return Ui.Run(() =>
            {
                var f = new StepForm(drive.Port);
                f.Show();
                Ui.Field<ComboBox>(f, "cmbCommandChannel").SelectedItem = "速度指令";
                Ui.Field<ComboBox>(f, "cmbActuallyChannel").SelectedItem = "实际速度";
                Ui.Field<ComboBox>(f, "cmbChooseModel").Text = "SV-Demo";
                Ui.Field<NumericUpDown>(f, "numTriggerTime").Value = 10;
                Ui.Field<TextBox>(f, "txtJumpRange").Text = "100-500";
                Ui.Call(f, "btnSwitch_Click", null, EventArgs.Empty);
                return f;
            });
        }

        /// <summary>转矩脉动 for servo SV-Demo and motor M1, started with 开始.</summary>
        public static TorqueForm StartTorque(Drive drive)
        {
            return Ui.Run(() =>
            {
                var f = new TorqueForm(drive.Port);
                f.Show();
                Ui.Field<ComboBox>(f, "cmbServoModel").Text = "SV-Demo";
                Ui.Field<ComboBox>(f, "cmbMotorModel").Text = "M1";
                Ui.Call(f, "btnSwitch_Click", null, EventArgs.Empty);
                return f;
            });
        }

        /// <summary>
        /// Polls labStatus every 100 ms, up to seconds × 10 reads, while it shows 正在运行; it returns
        /// the last text read, which is still 正在运行 if the time ran out.
        /// </summary>
        public static string WaitWhileRunning(Form form, int seconds)
        {
            string status = null;
            for (int i = 0; i < seconds * 10 && (status = Ui.Run(() => Ui.Field<Label>(form, "labStatus").Text)) == "正在运行"; i++)
                Thread.Sleep(100);
            return status;
        }
    }

    public class StepTuningTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public StepTuningTests(Drive drive)
        {
            this.drive = drive;
            Tuning.Prepare(drive);
        }

        /// <summary>
        /// One string per row, joining cells 2 to 5 with commas, so two grids can be compared as
        /// plain lists.
        /// </summary>
        static List<string> Grid(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Skip(2).Take(4).Select(c => Convert.ToString(c.Value)))).ToList();
        }

        [Fact]
        public void SearchEndsWithTheBestResultsWhoseReportImportsBack()
        {
            var form = Tuning.StartStep(drive);
            // The full PI search can take up to 240 s before it reaches 已结束.
            Assert.Equal("已结束", Tuning.WaitWhileRunning(form, 240));
            Assert.Equal("", Ui.Run(() => Ui.Field<Label>(form, "labSoftwareErrMessage").Text));
            var grid = Ui.Field<DataGridView>(form, "dgvResult");
            var best = Ui.Run(() => Grid(grid));
            Assert.Equal(3, best.Count);
            Assert.Equal("最优结果", Ui.Run(() => Ui.Field<ComboBox>(form, "cmbResult").Text));

            // a run's file holds the drive's step: the calculation finds its overshoot and rise time
            string folder = Directory.GetDirectories(Path.Combine("Result", "阶跃测试", "电流环", "SV-Demo")).OrderBy(d => d).Last();
            // The first 10 lines of the run file are skipped; each remaining line holds command
            // then actual value.
            string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "kp=150ki=135.csv").Single()).Skip(10).ToArray();
            var result = new Result
            {
                CommandData = lines.Select(l => short.Parse(l.Split(',')[0])).ToList(),
                ActuallyData = lines.Select(l => short.Parse(l.Split(',')[1])).ToList(),
                StabilityStandard = new List<int> { 50, 20, 10, 5, 2, 1 },
                StableTimePoint = new List<int> { -1, -1, -1, -1, -1, -1 },
                StableTime = new List<int>(),
            };
            // Index 1 already holds 100 and the last sample holds 500, so the file records the
            // step from 100 to 500.
            Assert.Equal(100, result.CommandData[1]);
            Assert.Equal(500, result.CommandData.Last());
            StepForm.StepCalculation(ref result);
            var actual = result.ActuallyData;
            Assert.True(result.IsUpStep);
            // The step is 400, so its start point is where the actual value first passes 100 + 10%
            // × 400 = 140.
            Assert.Equal(actual.FindIndex(v => v > 140), result.StartTimePoint);
            // Rise ends where the actual value first passes 100 + 90% × 400 = 460.
            Assert.Equal(actual.FindIndex(v => v > 460), result.RiseTimePoint);
            // Overshoot is the peak above the 500 target; a peak of 530, for example, gives 30.
            Assert.Equal(actual.Max() - 500, result.OverValue);

            // the report read back in a new window gives the same best results, whose files open from its folder
            Ui.Run(() => form.Close());
            form = Ui.Run(() => { var f = new StepForm(drive.Port); f.Show(); return f; });
            grid = Ui.Field<DataGridView>(form, "dgvResult");
            // NextFile supplies the path that the import's file dialog returns.
            Ui.NextFile = Path.GetFullPath(Path.Combine(folder, "ResultReport.xlsx"));
            Ui.Run(() => Ui.Call(form, "btnResultImport_Click", null, EventArgs.Empty));
            Ui.Run(() => Ui.Field<ComboBox>(form, "cmbResult").SelectedItem = "最优结果");
            Assert.Equal(best, Ui.Run(() => Grid(grid)));
            // DirectoryName must be the run's folder name, so the result files open from there.
            Assert.Equal(Path.GetFileName(folder), Ui.Field<string>(form, "DirectoryName"));
            Ui.Run(() => form.Close());
        }
    }

    /// <summary>
    /// Kept in its own class so that pausing the drive affects only this class's fixture.
    /// </summary>
    public class StepTuningLinkTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public StepTuningLinkTests(Drive drive)
        {
            this.drive = drive;
            Tuning.Prepare(drive);
        }

        [Fact]
        public void SilentDriveStopsTheRunWithItsMessage()
        {
            // The paused drive stays silent, so the run must stop with 已停止 and report the failed
            // link.
            drive.Pause();
            var form = Tuning.StartStep(drive);
            Assert.Equal("已停止", Tuning.WaitWhileRunning(form, 20));
            Assert.Equal("与伺服通讯失败！", Ui.Run(() => Ui.Field<Label>(form, "labSoftwareErrMessage").Text));
            Ui.Run(() => form.Close());
        }
    }

    public class TorqueStopTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public TorqueStopTests(Drive drive)
        {
            this.drive = drive;
            Tuning.Prepare(drive);
        }

        /// <summary>Starts the torque test and waits until the motor turns at its 300 rpm.</summary>
        TorqueForm StartAndWaitForSpeed()
        {
            Tuning.Prepare(drive);
            var form = Tuning.StartTorque(drive);
            Assert.Equal(300, Speed(30));
            return form;
        }

        /// <summary>The speed command once it is no longer 0, or 0 after the given seconds.</summary>
        short Speed(int seconds)
        {
            // Reads register 2136 every 50 ms, up to seconds × 20 reads, until it is non-zero; a
            // failed read leaves the value as it was, so 0 means no non-zero speed was read in the
            // whole time.
            short[] speed = { 0 };
            for (int i = 0; i < seconds * 20 && speed[0] == 0; i++)
            {
                Thread.Sleep(50);
                if (!drive.Port.IsOpen)
                    drive.Port.Open();
                SerialComm.ReadRegister(1, 2136, 1, ref speed, drive.Port);
            }
            return speed[0];
        }

        [Fact]
        public void StopRequestOfTheDriveOrClosingTheWindowStopsTheMotor()
        {
            // the drive asks for a stop: the run stops as by 停止, and the motor with it
            var form = StartAndWaitForSpeed();
            try
            {
                // Writing 1 to register 2226 is the drive's stop request, which the form must
                // treat like its own stop button.
                Assert.True(SerialComm.WriteSingleRegister(1, 2226, 1, drive.Port));
                Assert.Equal("已停止", Tuning.WaitWhileRunning(form, 5));
                Assert.Equal("开始", Ui.Run(() => Ui.Field<Button>(form, "btnSwitch").Text));
                Assert.Equal(0, Speed(1));
            }
            finally
            {
                if (!drive.Port.IsOpen)
                    drive.Port.Open();
                // Clears the stop request so later starts are not stopped at once.
                SerialComm.WriteSingleRegister(1, 2226, 0, drive.Port);
            }
            Ui.Run(() => form.Close());

            // the window closed while the motor turns
            form = StartAndWaitForSpeed();
            Ui.Run(() => form.Close());
            Assert.Equal(0, Speed(1));
        }
    }

    public class TorqueRippleTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public TorqueRippleTests(Drive drive)
        {
            this.drive = drive;
            Tuning.Prepare(drive);
        }

        [Fact]
        public void SpectrumPeaksAtTheDriveHarmonicsBeforeThePhaseSweep()
        {
            var form = Tuning.StartTorque(drive);
            // the phase sweep begins once the first harmonic's amplitude is written
            short[] amplitude = { 0 };
            // Polls register 630 every 100 ms for up to 30 s: a non-zero value there marks the
            // start of the phase sweep.
            for (int i = 0; i < 300 && amplitude[0] == 0; i++)
            {
                Thread.Sleep(100);
                Assert.True(SerialComm.ReadRegister(1, 630, 1, ref amplitude, drive.Port));
            }
            // Stops the run before the sweep so the spectrum shows the drive's harmonics
            // uncompensated.
            Ui.Run(() => Ui.Call(form, "btnSwitch_Click", null, EventArgs.Empty));
            var spectrum = Ui.Field<List<double>>(form, "Amplitude");
            // Sample period is LeastUnit × SampleTime ms, and the sample rate divided by the point
            // count gives the Hz per bin.
            double binHz = 1 / (Ui.Field<double>(form, "LeastUnit") * Ui.Field<int>(form, "SampleTime") * 0.001) / spectrum.Count;
            // The noise floor is the middle value of the first half of the spectrum after bin 0.
            double floor = spectrum.Skip(1).Take(spectrum.Count / 2).OrderBy(a => a).ElementAt(spectrum.Count / 4);
            for (int h = 1; h <= 6; h++)
                Assert.True(spectrum.Skip((int)(25 * h / binHz) - 1).Take(3).Max() > 10 * floor, "harmonic " + h);
            // amplitudes found fall with the order, as the drive's do (200/h)
            var found = Enumerable.Range(1, 6).Select(h => Ui.Field<Dictionary<string, ParameterValue>>(form, "CycleTestParameter")["第" + h + "补偿分频幅值"].ConstValue).ToList();
            Assert.Equal(found.OrderByDescending(a => a), found);
            // The first harmonic's amplitude is the value the form wrote to register 630.
            Assert.Equal(found[0], amplitude[0]);

            // 结果导入 of the run's folder once its phase sweeps are written: every row of the grid is filled, and the
            // spectrum is read back from the run's FFT files
            var before = spectrum.ToList();
            // Sweep angles are 0 to 360 in steps of 5, which gives 73 rows.
            int[] angles = Enumerable.Range(0, 73).Select(i => i * 5).ToArray();
            string folder = Ui.Run(() =>
            {
                Type result = typeof(TorqueForm).Assembly.GetType("ServoPro.TestFrm.AngleReslut");
                var sweeps = Ui.Field<System.Collections.IList>(form, "AngleResluts");
                sweeps.Clear();
                for (int h = 1; h <= 6; h++)
                {
                    var sweep = (System.Collections.IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(typeof(int), result));
                    foreach (int angle in angles)
                    {
                        object r = Activator.CreateInstance(result);
                        // Each variance encodes its harmonic and angle, so each cell can be
                        // traced: harmonic 3 at angle 45 gives 3045.25.
                        result.GetField("Variance").SetValue(r, h * 1000 + angle + 0.25);
                        result.GetField("Speed").SetValue(r, new List<short> { 300, 301 });
                        result.GetField("Torque").SetValue(r, new List<short> { 1000, 1001 });
                        result.GetField("FFTResult").SetValue(r, new List<double> { 0.5 });
                        sweep.Add(angle, r);
                    }
                    sweeps.Add(sweep);
                }
                // WriteExcel writes these sweeps into the run's folder, named by CreateFileTime.
                Ui.Call(form, "WriteExcel");
                return Path.Combine(Application.StartupPath, "Result", "转矩脉动", "SV-Demo-M1", Ui.Field<string>(form, "CreateFileTime"));
            });
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.NextFile = folder;
            Ui.Run(() => Ui.Call(form, "btnResultImport_Click", null, EventArgs.Empty));
            Assert.Empty(Ui.Messages);
            var grid = Ui.Field<DataGridView>(form, "dgvResult");
            var rows = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToDouble(c.Value)).ToArray()).ToList());
            // Each row must hold its angle followed by the six variances for that angle.
            Assert.Equal(angles.Select(a => new double[] { a }.Concat(Enumerable.Range(1, 6).Select(h => h * 1000 + a + 0.25))), rows);
            Assert.Equal(before.Count, spectrum.Count);
            // Importing must read back from the run's FFT files the same spectrum that was
            // measured, within 1e-3 per bin.
            Assert.All(before.Zip(spectrum, (a, b) => Math.Abs(a - b)), d => Assert.True(d < 1e-3));
            Ui.Run(() => form.Close());
        }
    }
}
