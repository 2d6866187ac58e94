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
            MainFrm.IsConnect = true;
        }

        /// <summary>The monitor's refresh timer, one tick per table.</summary>
        static void Refresh(RealTimeFrm monitor, int ticks)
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
            Refresh(monitor, 4);
            Assert.Equal("35", Ui.Run(() => Convert.ToString(driver["ColumnValueDriver", 4].Value)));
            Assert.InRange(Ui.Run(() => Convert.ToDouble(driver["ColumnValueDriver", 3].Value)), 309.0, 311.0);
            Assert.Equal("1", Ui.Run(() => Convert.ToString(output["ColumnValueOut", 0].Value)));

            // right click on the output row, then 十六进制 from the menu the table opens
            Ui.Run(() =>
            {
                var click = new DataGridViewCellMouseEventArgs(output.Columns["ColumnValueOut"].Index, 0, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(output, new object[] { click });
                var menu = Ui.Field<ContextMenuStrip>(monitor, "contextMenuStrip1");
                menu.Show(output, 0, 0);
                menu.Items["cmsHShow"].PerformClick();
                menu.Close();
            });
            Refresh(monitor, 4);
            Assert.Equal("0x5", Ui.Run(() => Convert.ToString(output["ColumnValueOut", 0].Value)));

            drive.Stop();
            Refresh(monitor, 3);
            Ui.Wait(300);
            Assert.Contains("与驱动器通信丢失！", Ui.Messages);
            Assert.True(changes > 0);
            Assert.False(MainFrm.IsConnect);
            Ui.Run(() => monitor.Close());
        }
    }
}
