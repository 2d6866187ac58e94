/*
 * Checks the real-time monitor against the simulated drive: its tables fill, a row switches to hex
 * through its context menu, and a stopped drive is reported as a lost link. A second class checks
 * how an alarm field is shifted out of an unsigned register. The refresh timer is never started;
 * Refresh calls its tick handler once per table. The configuration and the drive's registers are
 * changed for the test and put back afterwards.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ServoPro.Tests
{
    public class MonitorTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public MonitorTests(Drive drive)
        {
            this.drive = drive;
            // The link-loss test leaves IsConnect false, so every test sets it back to true here.
            MainFrm.IsConnect = true;
        }

        /// <summary>The monitor's refresh timer, one tick per table.</summary>
        internal static void Refresh(RealTimeFrm monitor, int ticks)
        {
            for (int i = 0; i < ticks; i++)
                Ui.Run(() => Ui.Call(monitor, "tmrRefresh_Tick", null, EventArgs.Empty));
        }

        [Fact]
        public void TablesFillRowFormatSwitchesAndLinkLossIsReported()
        {
            var monitor = Ui.Dock(() => new RealTimeFrm());
            int changes = 0;
            monitor.MyChange += () => changes++;
            var driver = Ui.Field<DataGridView>(monitor, "dgvDriver");
            var output = Ui.Field<DataGridView>(monitor, "dgvOut");
            // Four ticks refresh every table once, so the values that follow come from the drive.
            Refresh(monitor, 4);
            Assert.Equal("35", Ui.Run(() => Convert.ToString(driver["ColumnValueDriver", 4].Value)));
            Assert.InRange(Ui.Run(() => Convert.ToDouble(driver["ColumnValueDriver", 3].Value)), 309.0, 311.0);
            Assert.Equal("1", Ui.Run(() => Convert.ToString(output["ColumnValueOut", 0].Value)));

            // right click on the output row, then 十六进制 from the menu the table opens
            Ui.Run(() =>
            {
                // A right mouse-down on row 0 of the value column selects the row that the context
                // menu then acts on.
                var click = new DataGridViewCellMouseEventArgs(output.Columns["ColumnValueOut"].Index, 0, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(output, new object[] { click });
                var menu = Ui.Field<ContextMenuStrip>(monitor, "contextMenuStrip1");
                menu.Show(output, 0, 0);
                menu.Items["cmsHShow"].PerformClick();
                menu.Close();
            });
            // After the switch, another full refresh must show the same output row in hex form.
            Refresh(monitor, 4);
            Assert.Equal("0x5", Ui.Run(() => Convert.ToString(output["ColumnValueOut", 0].Value)));

            // Only this class's fixture drive is killed, so the next three ticks find no answer.
            drive.Stop();
            Refresh(monitor, 3);
            Ui.Wait(300);
            Assert.Contains("与驱动器通信丢失！", Ui.Messages);
            // The link loss must raise MyChange at least once and clear MainFrm.IsConnect.
            Assert.True(changes > 0);
            Assert.False(MainFrm.IsConnect);
            Ui.Run(() => monitor.Close());
        }
    }

    public class MonitorAlarmTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public MonitorAlarmTests(Drive drive)
        {
            this.drive = drive;
            MainFrm.IsConnect = true;
        }

        [Fact]
        public void AlarmFieldOfAnUnsignedRegisterIsShiftedAsUnsigned()
        {
            // an alarm code in the bits above the low four, with the register's top bit set
            var group = MainFrm.Root.SelectSingleNode("RealtimeMonitor/Group[@name='IO状态报警']");
            var alarm = (System.Xml.XmlElement)group.SelectSingleNode("Data");
            try
            {
                // A right shift of 4 turns 0x8010 into 0x801 and 0x80000010 into 0x8000001; the
                // top bit stays a plain bit, with no sign copied into the upper digits.
                group.SelectSingleNode("PaserRightMove").InnerText = "4";
                foreach (string type in new[] { "16", "32" })
                {
                    alarm.SetAttribute("Type", type);
                    // The 16-bit case writes a single register at 130, and the 32-bit case writes
                    // the 32-bit value at 130.
                    Assert.True(type == "16" ? SerialComm.WriteSingleRegister(1, 130, 0x8010, drive.Port) : SerialComm.WriteRegister32(1, 130, 0x80000010, drive.Port));
                    var monitor = Ui.Dock(() => new RealTimeFrm());
                    MonitorTests.Refresh(monitor, 4);
                    var warning = Ui.Field<DataGridView>(monitor, "dgvWarning");
                    Assert.Equal(type == "16" ? "0x801" : "0x8000001", Ui.Run(() => Convert.ToString(warning["ColumnValueWarning", 0].Value)));
                    Ui.Run(() => monitor.Close());
                }
            }
            finally
            {
                // Restores the shared XML, so later tests see the group with no shift and a 16-bit
                // type.
                group.SelectSingleNode("PaserRightMove").InnerText = "0";
                alarm.SetAttribute("Type", "16");
            }
        }
    }
}
