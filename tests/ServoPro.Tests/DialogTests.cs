/*
 * Exercises the communication log, the jog panel, login and logout in the main window, and the
 * connect dialog against the simulated drive of the Drive fixture. Each test builds its form,
 * names private controls and handlers as strings, and asserts on drive registers, on the static
 * state in MainFrm (UserPrivilege, SlaveId) and on the recorded messages. That static state is
 * shared by every test in the assembly, so the constructor and the connect test put back the
 * values the other tests start from.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServoPro.Tests
{
    public class DialogTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public DialogTests(Drive drive)
        {
            this.drive = drive;
            // Each test starts at privilege 3, the level that the logout test later expects when
            // nobody is logged in.
            MainFrm.UserPrivilege = 3;
        }

        [Fact]
        public void CommDataListsTheFramesOfARead()
        {
            var comm = Ui.Run(() => { var f = new CommDataFrm(); f.Show(); return f; });
            short[] data = new short[1];
            // The read must succeed, or the log holds no frames for this request: station 1,
            // address 1000, one register.
            Assert.True(SerialComm.ReadRegister(1, 1000, 1, ref data, drive.Port));
            Ui.Run(() => Ui.Call(comm, "tmrShow_Tick", null, System.EventArgs.Empty));
            // Only the last two rows are compared, so frames from earlier traffic in the log don't
            // matter; cell 1 holds the direction and cell 2 holds the frame's bytes in hex.
            var rows = Ui.Run(() => Ui.Field<DataGridView>(comm, "dgvComm").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).ToList());
            // request: station 1, read, address 1000 (0x03E8), one register, CRC; reply: 2 bytes 0x5356, CRC
            Assert.Equal(new[] { "TX 01 03 03 E8 00 01 04 7A", "RX 01 03 02 53 56 04 8A" }, rows.Skip(rows.Count - 2));
            Ui.Run(() => comm.Close());
        }

        [Fact]
        public void JogHeldTurnsTheMotorAndReleaseStopsIt()
        {
            var jog = Ui.Run(() => { var f = new JOGFrm(); f.Show(); return f; });
            Ui.Run(() => Ui.Field<NumericUpDown>(jog, "numSpeed").Value = 250);
            // Holding reverse at a speed of 250 gives -250 on the next refresh; the release then
            // goes through btnJog_MouseUp, and the following refresh must read 0.
            Ui.Run(() => Ui.Call(jog, "btnReverse_MouseDown", null, null));
            Ui.Run(() => Ui.Call(jog, "tmrRefresh_Tick", null, null));
            Assert.Equal("-250", Ui.Run(() => Ui.Field<TextBox>(jog, "txtActSpeed").Text));
            Ui.Run(() => Ui.Call(jog, "btnJog_MouseUp", null, null));
            Ui.Run(() => Ui.Call(jog, "tmrRefresh_Tick", null, null));
            Assert.Equal("0", Ui.Run(() => Ui.Field<TextBox>(jog, "txtActSpeed").Text));
            Ui.Run(() => jog.Close());
        }

        [Fact]
        public void LoginChecksThePasswordOfTheLevelAndLogoutLocksTheToolsAgain()
        {
            var main = Ui.Run(() => { var f = new MainFrm(Drive.Product); f.Show(); return f; });
            var tools = Ui.Field<ToolStripDropDownButton>(main, "tslDropdownButton");
            var comm = Ui.Field<ToolStripMenuItem>(main, "menuComm");
            // The first password is refused with a message and the second is accepted, all in one
            // dialog, so privilege 1 afterwards comes from the second click.
            Ui.NextDialog = login =>
            {
                Ui.Field<TextBox>(login, "txtPassword").Text = "222222";
                Ui.Field<Button>(login, "btnOK").PerformClick();
                Ui.Field<TextBox>(login, "txtPassword").Text = "111111";
                Ui.Field<Button>(login, "btnOK").PerformClick();
            };
            Ui.Run(() => Ui.Call(main, "menuUser_Click", null, EventArgs.Empty));
            Assert.Contains("密码错误！", Ui.Messages);
            Assert.Equal(1, MainFrm.UserPrivilege);
            Assert.True(Ui.Run(() => tools.Visible && comm.Enabled));

            // 注销: back to the privilege of no login, without a password
            Ui.NextDialog = login =>
            {
                Ui.Field<Button>(login, "btnLogout").PerformClick();
                // If logout leaves DialogResult at None, the dialog is closed here so that the
                // call in menuUser_Click can return.
                if (login.DialogResult == DialogResult.None)
                    login.Close();
            };
            Ui.Run(() => Ui.Call(main, "menuUser_Click", null, EventArgs.Empty));
            Assert.Equal(3, MainFrm.UserPrivilege);
            Assert.False(Ui.Run(() => tools.Visible || comm.Enabled));
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void ConnectRefusesAnInvalidStationAndSetsTheStations()
        {
            var connect = Ui.Run(() => { var f = new ConnectFrm(); f.Show(); return f; });
            string shown = null;
            connect.ConnectClick += s => shown = s;
            // The station 300 does not fit in a byte, so the whole list is refused and
            // ConnectClick must not fire.
            Ui.Run(() => { Ui.Field<TextBox>(connect, "txtStation").Text = "1,300"; Ui.Field<Button>(connect, "btnOK").PerformClick(); });
            // Gives any late ConnectClick time to arrive before asserting that it did not.
            Ui.Wait(300);
            Assert.Null(shown);
            Assert.Contains(Ui.Messages, m => m.StartsWith("站号无效"));
            Ui.Run(() => { Ui.Field<TextBox>(connect, "txtStation").Text = "1,2"; Ui.Field<Button>(connect, "btnOK").PerformClick(); });
            Assert.Equal(new byte[] { 1, 2 }, MainFrm.SlaveId.ToArray());
            Assert.Equal("auto", connect.ConnectWay);
            // Puts SlaveId back to the single station 1 that the fixture set, for the tests that
            // run after this one.
            MainFrm.SlaveId.RemoveAt(1);
        }
    }
}
