/*
 * Tests the parameter table against the simulated drive: export from the drive, single edits with
 * their range checks, the EEPROM and factory-reset commands, a second station, and saving,
 * opening, importing and comparing parameter files. Rows are found by their No in column 0; edits
 * set a cell and then call dgvData_CellEndEdit, and each result is checked by reading the register
 * back over the fixture's port. Some tests change the shared SlaveId, UserPrivilege or the product
 * XML, and they restore these in finally blocks or leave the values the constructor sets again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServoPro.Tests
{
    public class ParameterTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public ParameterTests(Drive drive)
        {
            this.drive = drive;
            // logged in at level 1: every row is shown
            MainFrm.UserPrivilege = 1;
            // A test in this class lowers the privilege to 3, so each test sets privilege 1 and
            // the connection again.
            MainFrm.IsConnect = true;
        }

        static int Row(DataGridView grid, string no)
        {
            // First throws if no row has that No, which fails the test at the lookup.
            return grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == no).Index;
        }

        static string Value(DataGridView grid, string no, string column)
        {
            return Ui.Run(() => Convert.ToString(grid[column, Row(grid, no)].Value));
        }

        static void WaitFor(string message)
        {
            // Waits up to 100 × 100 ms = 10 s, then removes one copy of the message, so that a
            // later wait for the same text needs a new one.
            for (int i = 0; i < 100 && !Ui.Messages.Contains(message); i++)
                Ui.Wait(100);
            Assert.Contains(message, Ui.Messages);
            Ui.Messages.Remove(message);
        }

        int Read32(int addr)
        {
            int value = 0;
            Assert.True(SerialComm.ReadRegister32(1, addr, ref value, drive.Port));
            return value;
        }

        [Fact]
        public void ExportShowsTheDriveAndAnEditedValueReachesIt()
        {
            var para = Ui.Run(() => { var f = new ParametersFrm(); f.Show(); return f; });
            var grid = Ui.Field<DataGridView>(para, "dgvData");
            // 262144 does not fit in 16 bits, so P2-00 showing it means the row reads a 32-bit
            // value at 230.
            Assert.True(SerialComm.WriteRegister32(1, 230, 262144, drive.Port));
            Ui.Run(() => Ui.Call(para, "tlsExport_Click", null, EventArgs.Empty));
            Assert.Equal("262144", Value(grid, "P2-00", "ColumnValue"));
            Assert.Equal("-5000", Value(grid, "P2-02", "ColumnValue"));
            Assert.Equal("40", Value(grid, "P1-00", "ColumnValue"));

            // a 32-bit signed row and a 16-bit row with a ratio
            Edit(para, grid, "P2-02", "-777");
            // P2-02 is the signed 32-bit value at 232, so -777 must read back exactly.
            Assert.Equal(-777, Read32(232));
            Edit(para, grid, "P1-00", "55");
            short[] data = new short[1];
            Assert.True(SerialComm.ReadRegister(1, 220, 1, ref data, drive.Port));
            // The row's ratio turns the entry 55 into 550 in register 220.
            Assert.Equal(550, data[0]);

            // out of range: refused with its message, nothing written; a hex row's limits are read as hex
            Edit(para, grid, "P0-01", "9");
            Assert.Contains(Ui.Messages, m => m.EndsWith("行数据不合法！"));
            Assert.True(SerialComm.ReadRegister(1, 201, 1, ref data, drive.Port));
            // The refused value was not written, so register 201 still reads 0.
            Assert.Equal(0, data[0]);
            // Cleared so the next check sees only the refusal of the hex row.
            lock (Ui.Messages) Ui.Messages.Clear();
            // Read as hex, 10000 is 0x10000 = 65536, above the row's hex limit; register 203 still
            // reads 255, so nothing was written.
            Edit(para, grid, "P0-03", "10000");
            Assert.Contains(Ui.Messages, m => m.EndsWith("行数据不合法！"));
            Assert.True(SerialComm.ReadRegister(1, 203, 1, ref data, drive.Port));
            Assert.Equal(255, data[0]);
            Ui.Run(() => para.Close());
        }

        static void Edit(ParametersFrm para, DataGridView grid, string no, string value)
        {
            Ui.Run(() =>
            {
                int row = Row(grid, no);
                grid["ColumnValue", row].Value = value;
                // The grid is passed as sender, as it would be in a real end of edit.
                Ui.Call(para, "dgvData_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnValue"].Index, row));
            });
        }

        [Fact]
        public void EepromCommandIsWrittenAndFactoryResetRestoresTheDefaults()
        {
            var para = Ui.Run(() => { var f = new ParametersFrm(); f.Show(); return f; });
            // The EEPROM command must report success and leave 1 in register 300.
            Ui.Run(() => Ui.Call(para, "tlsEE_Click", null, EventArgs.Empty));
            Assert.Contains("写入成功！", Ui.Messages);
            short[] data = new short[1];
            Assert.True(SerialComm.ReadRegister(1, 300, 1, ref data, drive.Port));
            Assert.Equal(1, data[0]);

            // 1234 is written to P2-02, so the -5000 that the export shows afterwards must come
            // from the reset.
            Assert.True(SerialComm.WriteRegister32(1, 232, 1234, drive.Port));
            Ui.Run(() => Ui.Call(para, "tlsReset_Click", null, EventArgs.Empty));
            Assert.Contains("初始化成功！", Ui.Messages);
            Ui.Run(() => Ui.Call(para, "tlsExport_Click", null, EventArgs.Empty));
            Assert.Equal("-5000", Value(Ui.Field<DataGridView>(para, "dgvData"), "P2-02", "ColumnValue"));
            Ui.Run(() => para.Close());
        }

        [Fact]
        public void SecondDriveIsADriveOfItsOwnAndWriteAllKeepsItsStation()
        {
            // Adds station 2 for this test only; the finally block restores the list to station 1
            // alone.
            MainFrm.SlaveId.Add(2);
            try
            {
                var para = Ui.Run(() => { var f = new ParametersFrm(); f.Show(); return f; });
                var grid = Ui.Field<DataGridView>(para, "dgvData");
                // Index 1 selects station 2 as the source.
                Ui.Run(() => Ui.Field<ToolStripComboBox>(para, "tlsCmbSource").SelectedIndex = 1);
                Ui.Run(() => Ui.Call(para, "tlsExport_Click", null, EventArgs.Empty));
                Assert.Equal("2", Value(grid, "P0-00", "ColumnValue"));
                short[] before = new short[35];
                // Takes a snapshot of the 35 registers 200 to 234 of station 2 before the edit and
                // the import.
                Assert.True(SerialComm.ReadRegister(2, 200, 35, ref before, drive.Port));

                // a value written to drive 2 is not seen on drive 1
                Edit(para, grid, "P1-00", "66");
                short[] data = new short[1];
                Assert.True(SerialComm.ReadRegister(1, 220, 1, ref data, drive.Port));
                // Station 1's register 220 must not show the 660 that was written to station 2.
                Assert.NotEqual(660, data[0]);

                // 导入 writes every row back as it was read: drive 2 keeps its station and its values
                Ui.Run(() => Ui.Call(para, "tlsImport_Click", null, EventArgs.Empty));
                WaitFor("下发完毕！");
                // Writing the rows back must leave the list of stations as it was.
                Assert.Equal(new byte[] { 1, 2 }, MainFrm.SlaveId.ToArray());
                short[] after = new short[35];
                Assert.True(SerialComm.ReadRegister(2, 200, 35, ref after, drive.Port));
                // Index 20 is register 220 (P1-00), where the edit of 66 became 660; every other
                // register must be unchanged.
                before[20] = 660;
                Assert.Equal(before, after);
                Ui.Run(() => para.Close());
            }
            finally
            {
                MainFrm.SlaveId.Clear();
                MainFrm.SlaveId.Add(1);
            }
        }

        [Fact]
        public void SavedFileOpensImportsAndCompares()
        {
            lock (Ui.Messages) Ui.Messages.Clear();
            var para = Ui.Run(() => { var f = new ParametersFrm(); f.Show(); return f; });
            var grid = Ui.Field<DataGridView>(para, "dgvData");
            string file = Path.Combine(Path.GetTempPath(), "servopro_para_test.csv");
            File.Delete(file);
            Ui.NextFile = file;
            Ui.Run(() => Ui.Call(para, "tlsSave_Click", null, EventArgs.Empty));
            WaitFor("保存完毕！");
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("SV-Demo", lines[1]);
            Assert.Equal(Ui.Run(() => grid.Rows.Count), lines.Length - 3);

            var open = Ui.Run(() => { var f = new OpenParaFrm(file); f.Show(); return f; });
            var openGrid = Ui.Field<DataGridView>(open, "dgvData");
            Assert.Equal(Value(grid, "P2-00", "ColumnValue"), Value(openGrid, "P2-00", "ColumnValueO"));

            // 导入到: every row is written to the drive
            Ui.Run(() => openGrid["ColumnValueO", Row(openGrid, "P2-02")].Value = "4321");
            Ui.Run(() => Ui.Call(open, "tlsImport_Click", null, EventArgs.Empty));
            WaitFor("下发完毕！");
            Assert.Equal(4321, Read32(232));

            // compare marks exactly the cell that differs
            string other = Path.Combine(Path.GetTempPath(), "servopro_para_test2.csv");
            // Field 2 of P1-01 is changed to 21 in a copy, so exactly one cell, column 2 of that
            // row, must be marked yellow.
            File.WriteAllLines(other, SetField(lines, "P1-01", 2, "21"));
            var compare = Ui.Run(() => { var f = new CompareParaFrm(file, other); f.Show(); return f; });
            var left = Ui.Field<DataGridView>(compare, "dgvDataL");
            var marked = Ui.Run(() => left.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                .Where(c => c.Style.BackColor == System.Drawing.Color.Yellow).Select(c => (string)left[0, c.RowIndex].Value + ":" + c.ColumnIndex).ToList());
            Assert.Equal(new[] { "P1-01:2" }, marked);

            // against a file without its last five rows: the rows only the first has are marked, and the tables
            // scroll in step as far as the shorter goes
            File.WriteAllLines(other, lines.Take(lines.Length - 5));
            // A height of 200 makes the tables scrollable, so scrolling the left table to its last
            // row reaches past the end of the shorter right table.
            var shorter = Ui.Run(() => { var f = new CompareParaFrm(file, other) { Height = 200 }; f.Show(); return f; });
            left = Ui.Field<DataGridView>(shorter, "dgvDataL");
            Assert.True(Ui.Run(() => Enumerable.Range(lines.Length - 8, 5).All(r => left[0, r].Style.BackColor == System.Drawing.Color.Yellow)));
            Ui.Run(() =>
            {
                left.FirstDisplayedScrollingRowIndex = left.RowCount - 1;
                Ui.Call(shorter, "dgvDataL_Scroll", left, new ScrollEventArgs(ScrollEventType.LargeIncrement, 0, ScrollOrientation.VerticalScroll));
            });
            Ui.Run(() => { shorter.Close(); compare.Close(); open.Close(); para.Close(); });

            // a user at level 3 saves the file: the rows hidden from him stay where they were
            MainFrm.UserPrivilege = 3;
            var limited = Ui.Run(() => { var f = new OpenParaFrm(file); f.Show(); return f; });
            Assert.True(Ui.Run(() => Ui.Field<DataGridView>(limited, "dgvData").Rows.Count) < lines.Length - 3);
            // At privilege 3 the grid shows fewer rows, yet saving must rewrite the file line for
            // line as it was.
            Ui.Run(() => Ui.Call(limited, "tlsSave_Click", null, EventArgs.Empty));
            WaitFor("保存完毕！");
            Assert.Equal(lines, File.ReadAllLines(file));
            Ui.Run(() => limited.Close());

            // a file with no rows saves too
            File.WriteAllLines(other, lines.Take(3));
            var empty = Ui.Run(() => { var f = new OpenParaFrm(other); f.Show(); return f; });
            Ui.Run(() => Ui.Call(empty, "tlsSave_Click", null, EventArgs.Empty));
            WaitFor("保存完毕！");
            Ui.Run(() => empty.Close());
        }

        /// <summary>Sets a row's field (0 = No) in a parameter file's lines.</summary>
        static string[] SetField(string[] lines, string no, int field, string value)
        {
            // A row matches when its line starts with its No followed by a comma, so P1-0 does not
            // match P1-01; all other lines are kept unchanged.
            return lines.Select(l => l.StartsWith(no + ",") ? string.Join(",", l.Split(',').Select((f, i) => i == field ? value : f)) : l).ToArray();
        }

        [Fact]
        public void ScaledValueWithAFractionIsCutAndBinaryLimitsAreBinary()
        {
            // the product as a drive with P1-02 in tens and P2-04 a field of two bits (binary limits) would give it
            var p102 = (System.Xml.XmlElement)MainFrm.Root.SelectSingleNode("Parameters/Root/Group/Data[@No='P1-02']");
            var p204 = (System.Xml.XmlElement)MainFrm.Root.SelectSingleNode("Parameters/Root/Group/Data[@No='P2-04']");
            try
            {
                // A ratio of 10 on P1-02, and a Max of 11 on P2-04 read as binary, which is 3.
                p102.SetAttribute("Ratio", "10");
                p204.SetAttribute("Max", "11");
                Assert.True(SerialComm.WriteSingleRegister(1, 222, 5, drive.Port));
                var para = Ui.Run(() => { var f = new ParametersFrm(); f.Show(); return f; });
                var grid = Ui.Field<DataGridView>(para, "dgvData");
                Ui.Run(() => Ui.Call(para, "tlsExport_Click", null, EventArgs.Empty));
                // Register 222 holds 5, which shows as 5 × 10 = 50.
                Assert.Equal("50", Value(grid, "P1-02", "ColumnValue"));

                // 导入: 77 in tens is 7.7, written as 7
                Ui.Run(() => grid["ColumnValue", Row(grid, "P1-02")].Value = "77");
                Ui.Run(() => Ui.Call(para, "tlsImport_Click", null, EventArgs.Empty));
                WaitFor("下发完毕！");
                short[] data = new short[1];
                Assert.True(SerialComm.ReadRegister(1, 222, 1, ref data, drive.Port));
                // 77 / 10 = 7.7, and 7 is what reaches register 222.
                Assert.Equal(7, data[0]);

                // binary 100 is above binary 11: refused; 11 is written
                lock (Ui.Messages) Ui.Messages.Clear();
                // Binary 100 is 4, above the limit of binary 11 (3), so it is refused; 11 is then
                // accepted and written as 3.
                Edit(para, grid, "P2-04", "100");
                Assert.Contains(Ui.Messages, m => m.EndsWith("行数据不合法！"));
                Edit(para, grid, "P2-04", "11");
                Assert.True(SerialComm.ReadRegister(1, 234, 1, ref data, drive.Port));
                Assert.Equal(3, data[0]);

                // the same rows from a parameter file, through 导入到
                string file = Path.Combine(Path.GetTempPath(), "servopro_para_tens.csv");
                File.Delete(file);
                Ui.NextFile = file;
                Ui.Run(() => Ui.Call(para, "tlsSave_Click", null, EventArgs.Empty));
                WaitFor("保存完毕！");
                Ui.Run(() => para.Close());
                // In the saved file, P1-02 becomes 55 (5.5 in tens, written as 5) and P2-04
                // becomes 100, which must be refused again through the file's import.
                File.WriteAllLines(file, SetField(SetField(File.ReadAllLines(file), "P1-02", 2, "55"), "P2-04", 2, "100"));
                var open = Ui.Run(() => { var f = new OpenParaFrm(file); f.Show(); return f; });
                var openGrid = Ui.Field<DataGridView>(open, "dgvData");
                lock (Ui.Messages) Ui.Messages.Clear();
                Ui.Run(() => Ui.Call(open, "tlsImport_Click", null, EventArgs.Empty));
                Assert.Contains(Ui.Messages, m => m.EndsWith("行数据不合法！"));
                // Binary 10 is 2, within the limit, so the second import writes 5 to register 222
                // and 2 to register 234.
                Ui.Run(() => openGrid["ColumnValueO", Row(openGrid, "P2-04")].Value = "10");
                Ui.Run(() => Ui.Call(open, "tlsImport_Click", null, EventArgs.Empty));
                WaitFor("下发完毕！");
                Assert.True(SerialComm.ReadRegister(1, 222, 1, ref data, drive.Port));
                Assert.Equal(5, data[0]);
                Assert.True(SerialComm.ReadRegister(1, 234, 1, ref data, drive.Port));
                Assert.Equal(2, data[0]);
                Ui.Run(() => open.Close());
            }
            finally
            {
                // Restores the product XML, which the later tests also read.
                p102.SetAttribute("Ratio", "1");
                p204.SetAttribute("Max", "1");
            }
        }
    }
}
