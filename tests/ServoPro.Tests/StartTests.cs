/*
 * Drives the program's start-up, calibration and connection windows on the UI thread against the
 * Drive fixture, reaching private controls and handlers by name through Ui. MainFrm keeps its link
 * in static members (IsConnect, SerialPortUse, SlaveId) shared by every window and test, so tests
 * that change the link set it back to the fixture's port and station 1. Dialogs are filled through
 * Ui.NextDialog, and shown messages are collected in Ui.Messages for the asserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServoPro.Tests
{
    public class StartTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public StartTests(Drive drive)
        {
            this.drive = drive;
        }

        [Fact]
        public void ChosenProductOpensTheMainWindowOnIt()
        {
            // the product folders sit beside the program, as in its output folder
            string type = Path.Combine(Application.StartupPath, "Type", "SV-Demo");
            // SelectFrm is expected to offer SV-Demo because this folder holds a ConfigServo.xml;
            // the copy overwrites one left by an earlier run.
            Directory.CreateDirectory(type);
            File.Copy(Path.Combine(Drive.Product, "ConfigServo.xml"), Path.Combine(type, "ConfigServo.xml"), true);
            var main = Ui.Run(() =>
            {
                var select = new SelectFrm();
                select.Show();
                var box = Ui.Field<ComboBox>(select, "cmbType");
                box.SelectedIndex = box.Items.IndexOf("SV-Demo");
                Ui.Call(select, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, select.DialogResult);
                var f = new MainFrm(select.ConfigFilePath);
                select.Close();
                f.Show();
                return f;
            });
            Assert.Equal("SV-Demo", MainFrm.ProductType);
            // ConAddr and the status label both follow from the product chosen in the dialog.
            Assert.Equal(1000, Ui.Field<int>(main, "ConAddr"));
            Assert.Equal("产品型号：SV-Demo", Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "tssProduct").Text));
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void EncoderZeroCalibrationWaitsForTheDriveOrAsksForALink()
        {
            var main = Ui.Run(() => { var f = new MainFrm(Drive.Product); f.Show(); return f; });
            MainFrm.SerialPortUse = drive.Port;
            MainFrm.SlaveId.Clear();
            MainFrm.SlaveId.Add(1);
            // Messages is cleared under its lock because the windows add to it as they show
            // messages.
            lock (Ui.Messages) Ui.Messages.Clear();
            MainFrm.IsConnect = false;
            // With IsConnect false, the click only shows the not-connected message.
            Ui.Run(() => Ui.Call(main, "MenuCorrect_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "尚未与伺服连接!" }, Ui.Messages);
            MainFrm.IsConnect = true;
            DateTime start = DateTime.Now;
            Ui.Run(() => Ui.Call(main, "MenuCorrect_Click", null, EventArgs.Empty));
            // confirmed (Yes), then done once the drive has cleared the command (after about a second)
            Assert.Equal(new[] { "尚未与伺服连接!", "确定进行编码器零位校正？", "编码器零位校正完成！" }, Ui.Messages);
            // The click returns only after the drive has cleared the calibration command, about a
            // second later, so more than 0.9 s must have passed.
            Assert.True(DateTime.Now - start > TimeSpan.FromSeconds(0.9));
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void AutoAndManualConnectFindTheDriveAndShowItsLine()
        {
            var main = Ui.Run(() => { var f = new MainFrm(Drive.Product); f.Show(); return f; });
            MainFrm.IsConnect = false;
            // NextDialog fills the dialog that the next click opens: with only station 2 typed and
            // OK pressed, auto-connect must find port, baud and parity itself.
            Ui.NextDialog = dialog =>
            {
                Ui.Field<TextBox>(dialog, "txtStation").Text = "2";
                Ui.Field<Button>(dialog, "btnOK").PerformClick();
            };
            Ui.Run(() => Ui.Call(main, "tlsConnect_Click", null, EventArgs.Empty));
            Assert.True(MainFrm.IsConnect);
            Assert.Equal(new byte[] { 2 }, MainFrm.SlaveId.ToArray());
            // Auto-connect must have found the fixture's port at 9600 baud with odd parity.
            Assert.Equal(Drive.PortName + " 9600 Odd", Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "tssConState").Text));
            Assert.Equal("站号：2", Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "tssSlaveID").Text));


            // disconnect, then connect by hand on the drive's port
            Ui.Run(() => Ui.Call(main, "tlsDisconnect_Click", null, EventArgs.Empty));
            Assert.False(MainFrm.IsConnect);
            Assert.Equal("未连接", Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "tssConState").Text));
            Ui.NextDialog = dialog =>
            {
                Ui.Field<RadioButton>(dialog, "rdbManual").Checked = true;
                Ui.Field<ComboBox>(dialog, "cmbPort").SelectedItem = Drive.PortName;
                Ui.Field<ComboBox>(dialog, "cmbBaud").SelectedItem = "9600";
                Ui.Field<ComboBox>(dialog, "cmbParity").SelectedItem = "Odd";
                Ui.Field<TextBox>(dialog, "txtStation").Text = "1";
                Ui.Field<Button>(dialog, "btnOK").PerformClick();
            };
            Ui.Run(() => Ui.Call(main, "tlsConnect_Click", null, EventArgs.Empty));
            Assert.True(MainFrm.IsConnect);
            Assert.Equal(Drive.PortName + " 9600 Odd", Ui.Run(() => Ui.Field<ToolStripStatusLabel>(main, "tssConState").Text));
            Ui.Run(() => main.Close());
            // Restores the shared static link, so later tests talk to the fixture's port and
            // station 1 again.
            MainFrm.SerialPortUse = drive.Port;
            MainFrm.SlaveId.Clear();
            MainFrm.SlaveId.Add(1);
        }

        [Fact]
        public void AutoConnectNeedsEveryStationOnOneLine()
        {
            // a second line with station 1 only: station 1 answers on both lines, station 3 on neither
            var other = Drive.Run("/dev/ttyUSB8", "1");
            try
            {
                var main = Ui.Run(() => { var f = new MainFrm(Drive.Product); f.Show(); return f; });
                MainFrm.IsConnect = false;
                lock (Ui.Messages) Ui.Messages.Clear();
                Ui.NextDialog = dialog =>
                {
                    Ui.Field<TextBox>(dialog, "txtStation").Text = "1,3";
                    Ui.Field<Button>(dialog, "btnOK").PerformClick();
                };
                Ui.Run(() => Ui.Call(main, "tlsConnect_Click", null, EventArgs.Empty));
                // Auto-connect refuses stations spread over two lines and shows its no-drive
                // message.
                Assert.False(MainFrm.IsConnect);
                Assert.Contains("未连接到驱动器，请检查设置和线路！", Ui.Messages);
                Ui.Run(() => main.Close());
            }
            finally
            {
                // The second drive's process is ended and its port file removed, and the static
                // link is restored even when an assertion above failed.
                other.Kill();
                other.WaitForExit();
                File.Delete("/dev/ttyUSB8");
                MainFrm.SerialPortUse = drive.Port;
                MainFrm.SlaveId.Clear();
                MainFrm.SlaveId.Add(1);
            }
        }
    }
}
