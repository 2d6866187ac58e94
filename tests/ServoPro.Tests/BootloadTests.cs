/*
 * Tests the firmware burn in BootloadFrm against the simulated drive shared through the Drive
 * fixture. Burn opens the form docked, picks serial or CAN, starts each file in turn, polls until
 * the start button no longer reads "停止烧录", and then returns the log. Image turns a HEX file into
 * sorted "address byte" lines. The tests compare these lines with the flash file that the
 * simulated device writes, which must list its bytes the same way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ServoPro.Bootload;
using Xunit;

namespace ServoPro.Tests
{
    public class BootloadTests : IClassFixture<Drive>
    {
        public static readonly string Sample = Path.Combine(Drive.Repo, "stubs", "drive", "sample.hex");

        /// <summary>Address → byte of the file's data records, as a device holds them.</summary>
        public static List<string> Image(string hex)
        {
            var image = new SortedDictionary<uint, byte>();
            uint high = 0;
            foreach (string line in File.ReadAllLines(hex).Where(l => l.StartsWith(":")))
            {
                // Converts the hex digits after the colon to bytes: b[0] is the data count,
                // b[1..2] the 16-bit offset, b[3] the record type, and the data starts at b[4].
                // The record checksum is not verified.
                byte[] b = Enumerable.Range(0, (line.Length - 1) / 2).Select(i => byte.Parse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber)).ToArray();
                if (b[3] == 4)
                    high = (uint)(b[4] << 8 | b[5]) << 16;
                if (b[3] == 0)
                    for (int i = 0; i < b[0]; i++)
                        image[high + (uint)(b[1] << 8 | b[2]) + (uint)i] = b[4 + i];
            }
            // The SortedDictionary keeps the lines in address order, each formatted like "08000010
            // AB".
            return image.Select(p => string.Format("{0:X8} {1:X2}", p.Key, p.Value)).ToList();
        }

        /// <summary>Burns the files one after the other from one docked form and returns the log of the last burn once it has ended.</summary>
        public static string Burn(bool serial, params string[] files)
        {
            var form = Ui.Dock(() => new BootloadFrm(Drive.PortName, 9600, true));
            Ui.Run(() => Ui.Field<RadioButton>(form, serial ? "rdbSerialPort" : "rdbCAN").Checked = true);
            string log = "";
            foreach (string file in files)
            {
                Ui.Run(() =>
                {
                    // A null file leaves the dialog's file name untouched, so a fresh form starts
                    // without any file chosen.
                    if (file != null)
                        Ui.Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
                    Ui.Call(form, "btnStart_Click", null, EventArgs.Empty);
                });
                // Waits at most 300 × 100 ms = 30 s for the burn to end, then reads the log
                // whether or not it has ended.
                for (int i = 0; i < 300 && Ui.Run(() => Ui.Field<Button>(form, "btnStart").Text) == "停止烧录"; i++)
                    Thread.Sleep(100);
                log = Ui.Run(() =>
                {
                    var box = Ui.Field<TextBox>(form, "txtStaue");
                    // Checks that the log box has a height and lies inside the form, so its
                    // messages can be seen.
                    Assert.True(box.Height > 0 && form.ClientRectangle.Contains(box.Bounds), "the messages are out of view: " + box.Bounds);
                    return box.Text;
                });
            }
            Ui.Run(() => form.Close());
            return log;
        }

        [Fact]
        public void SerialBurnLeavesTheFileInTheDriveAndAnErrorReplyStopsIt()
        {
            // two burns in the same window: the drive then holds the second file
            File.Delete(Drive.Flash);
            string shorter = Path.Combine(Path.GetTempPath(), "servopro_shorter.hex");
            // The copy drops every record line starting with ":05", which are the records holding
            // 5 data bytes. Because the flash must then equal this smaller image, the second burn
            // must have replaced the first one rather than added to it.
            File.WriteAllLines(shorter, File.ReadAllLines(Sample).Where(l => !l.StartsWith(":05")));
            Assert.Contains("文件写入完成", Burn(true, Sample, shorter));
            Assert.Equal(Image(shorter), File.ReadAllLines(Drive.Flash).ToList());

            // a record outside the device's flash is refused: the burn stops at that line
            string outside = Path.Combine(Path.GetTempPath(), "servopro_outside.hex");
            // Drops the file's first line.
            File.WriteAllLines(outside, File.ReadAllLines(Sample).Skip(1));
            string log = Burn(true, outside);
            Assert.Contains("写第1行出现错误", log);
            Assert.DoesNotContain("文件写入完成", log);
        }

        [Fact]
        public void CanBurnLeavesTheFileInTheAdapterDevice()
        {
            string flash = Path.Combine(Path.GetTempPath(), "servopro_can_flash.txt");
            File.Delete(flash);
            // Tells the simulated CAN adapter which file to write the device's flash to; it has to
            // be set before the burn starts.
            Environment.SetEnvironmentVariable("CONTROLCAN_FLASH", flash);
            string log = Burn(false, Sample);
            Assert.Contains("握手成功", log);
            Assert.Contains("文件写入完成", log);
            Assert.Equal(Image(Sample), File.ReadAllLines(flash).ToList());
        }

        [Fact]
        public void StartWithoutAFileIsRefused()
        {
            Burn(true, (string)null);
            // The refusal is looked for in Ui.Messages, not in the returned log.
            Assert.Contains("请选定需要烧录的文件!", Ui.Messages);

            // not connected, and no serial port listed: the serial burn cannot open a port
            var form = Ui.Dock(() => new BootloadFrm("", 0, false));
            string log = Ui.Run(() =>
            {
                Ui.Field<RadioButton>(form, "rdbSerialPort").Checked = true;
                // With no port listed, no serial port can be picked.
                Ui.Field<ComboBox>(form, "cmbComPort").Items.Clear();
                Ui.Field<OpenFileDialog>(form, "openFileDialog1").FileName = Sample;
                Ui.Call(form, "btnStart_Click", null, EventArgs.Empty);
                return Ui.Field<TextBox>(form, "txtStaue").Text;
            });
            Assert.Contains("伺服串口打开失败！", log);
            // The button still reads "开始烧录", so the burn never started.
            Assert.Equal("开始烧录", Ui.Run(() => Ui.Field<Button>(form, "btnStart").Text));
            Ui.Run(() => form.Close());
        }
    }
}

namespace ServoPro.Tests
{
    /// <summary>
    /// These tests sit in their own class because xUnit makes one class fixture per test class.
    /// This class therefore gets its own Drive, and the pause below cannot reach the drive used by
    /// BootloadTests.
    /// </summary>
    public class BootloadHandshakeTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public BootloadHandshakeTests(Drive drive)
        {
            this.drive = drive;
        }

        [Fact]
        public void SilentDeviceEndsInHandshakeTimeout()
        {
            drive.Pause();
            Assert.Contains("握手超时", BootloadTests.Burn(true, BootloadTests.Sample));
        }
    }
}
