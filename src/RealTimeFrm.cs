/*
 * Builds a live monitor for one servo drive. Monitored items are read from the RealtimeMonitor
 * groups of MainFrm.Root into four grids (IO input, IO output, drive parameters, IO status alarm),
 * and each grid is sorted by register address. DGVAddrSection then splits every grid into runs of
 * consecutive 16-bit addresses plus single 32-bit rows, so one ReadRegister call can fetch a whole
 * run. While the form is active, tmrRefresh reads one grid per tick in a fixed rotation;
 * ReadAndShow or ReadAndShowWarning hand each raw value to ShowValue, which applies sign, ratio
 * and the row's display format. A shared failure counter ends the connection after repeated read
 * failures, and the context menu rewrites a row's display format, which shows on that grid's next
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace ServoPro
{
    /*
     * 上位机实时监控功能
     * 描述：从XML种读取对应的监控量和显示格式等所有信息，
     * 在Timer种定时与驱动器通信，并对读取到的值进行解析，
     * 如果需要加符号，则自动加上符号，解析的时候根据显示格式把二进制、十进制或十六进制显示出来。
     * 由于读取数据时效率太低（只有几十ms一个数据），如果一个数据一个数据的读取，控件刷新非常得慢，会隔一段时间刷新一个，
     * 为了解决这个问题，编写DGVAddrSection方法，将连续地址的监控量归为一组，读取的时候一起通信，效率较
     * 高，把通信时间缩小为几毫秒一个数据。
     */     
    public partial class RealTimeFrm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 结构体数组，将连续的电机地址都归类，地址不连续的自动分类为一个数组，这样就可以一次通信读多个电机地址
        /// 当连续的地址的数量大于64，将分割为不同的小块发送，防止通信包重叠
        /// </summary>
        public struct SectionInfo
        {
            /// <summary>
            /// RowNO is a row index into the sorted grid, not a register address; the address is
            /// taken from that row's address column when the section is read.
            /// </summary>
            public int RowNO;                   // 每块的起始行
            /// <summary>
            /// ContinueCnt counts rows, and a 32-bit row always forms a section with a count of 1.
            /// </summary>
            public int ContinueCnt;             // 每块电机数量大小，[ ]
        }
        /// <summary>
        /// There is one section list per grid, filled once in RealTimeFrm_Load after sorting. The
        /// row indexes stay valid only for that row order, so re-sorting or adding rows later would
        /// need the lists rebuilt.
        /// </summary>
        List<SectionInfo> InputList = new List<SectionInfo>();
        List<SectionInfo> OutputList = new List<SectionInfo>();
        List<SectionInfo> DriverList = new List<SectionInfo>();
        List<SectionInfo> WarningList = new List<SectionInfo>();

        // 定义状态机变量
        int step = 1;

        // 选中的DataGridView
        DataGridView SelectDgv;
        // 通信失败计数值
        int FailCnt;
        public ChangeMainFrmCon MyChange;
        // 状态报警右移位数
        int RightMove;

        public RealTimeFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Each AddContentTo method sorts its grid by address, and
        /// DGVAddrSection must run after that, because it records row indexes and relies on
        /// neighbouring rows holding neighbouring addresses.
        /// </summary>
        private void RealTimeFrm_Load(object sender, EventArgs e)
        {//窗体加载事件
            // Every Group node needs a name attribute, and every Data node needs each attribute
            // read below. A missing one yields a null attribute, and the exception stops the load.
            XmlNodeList MyNodes = MainFrm.Root.SelectSingleNode("RealtimeMonitor").SelectNodes("Group");
            AddContentToInput(MyNodes);
            AddContentToDriver(MyNodes);
            AddContentToOutput(MyNodes);
            AddContentToWarning(MyNodes);

            DGVAddrSection(dgvIOInput, "ColumnAddr", "ColumnType", ref InputList);
            DGVAddrSection(dgvOut, "ColumnAddrOut", "ColumnTypeOut", ref OutputList);
            DGVAddrSection(dgvDriver, "ColumnAddrDriver", "ColumnTypeDriver", ref DriverList);
            DGVAddrSection(dgvWarning, "ColumnAddrWarning", "ColumnTypeWarning", ref WarningList);
            // Item i of the combo box stands for MainFrm.SlaveId.ElementAt(i), and the timer maps
            // SelectedIndex back to the station number the same way.
            for (int i = 0; i < MainFrm.SlaveId.Count; i++)
                tlsCmbSource.Items.Add("驱动器" + (i + 1).ToString() + "     站号" + MainFrm.SlaveId.ElementAt(i).ToString());
            // At least one slave id is required; with an empty list, index 0 is out of range and
            // this line throws.
            tlsCmbSource.SelectedIndex = 0;
        }

        private void RealTimeFrm_Activated(object sender, EventArgs e)
        {//窗体获得焦点事件
            // Polling runs only while this docked form is active. FailCnt is cleared on each
            // activation, so failures from an earlier session do not carry over.
            tmrRefresh.Start();
            FailCnt = 0;

        }

        private void RealTimeFrm_Deactivate(object sender, EventArgs e)
        {//窗体失去焦点事件
            // While the form is inactive, the monitor sends no read requests.
            tmrRefresh.Stop();
        }

        private void AddContentToInput(XmlNodeList Nodes)
        {//向列表中增加内容
            foreach (XmlNode InputGroup in Nodes)
            {//循环所有节点
                if (InputGroup.Attributes["name"].Value == "IO输入")
                {//指向能够指定控件的第一个节点
                    foreach (XmlNode Input in InputGroup.SelectNodes("Data"))
                    {
                        int index = dgvIOInput.Rows.Add();
                        // The address is stored as an int so the sort below is numeric: 9 comes
                        // before 10, whereas a text sort would put 10 first.
                        dgvIOInput["ColumnAddr", index].Value = int.Parse(Input.Attributes["Addr"].Value);
                        dgvIOInput["ColumnName", index].Value = Input.Attributes["Name"].Value;
                        dgvIOInput["ColumnPin", index].Value = Input.Attributes["Pin"].Value;
                        dgvIOInput["ColumnType", index].Value = Input.Attributes["Type"].Value;
                        dgvIOInput["ColumnSymbol", index].Value = Input.Attributes["Symbol"].Value;
                        dgvIOInput["ColumnFormat", index].Value = Input.Attributes["Show"].Value;
                        dgvIOInput["ColumnRatio", index].Value = Input.Attributes["Ratio"].Value;
                    }
                    // Sorting brings consecutive addresses into adjacent rows, which
                    // DGVAddrSection needs. It runs after each matching group, so with several
                    // such groups the grid is re-sorted each time.
                    dgvIOInput.Sort(dgvIOInput.Columns["ColumnAddr"], System.ComponentModel.ListSortDirection.Ascending);
                }
            }
        }
        /// <summary>
        /// Works like AddContentToInput, but the drive group has no Pin attribute and fills a Unit
        /// column instead.
        /// </summary>
        private void AddContentToDriver(XmlNodeList Nodes)
        {//向列表中增加内容
            foreach (XmlNode DriverGroup in Nodes)
            {//循环所有节点
                if (DriverGroup.Attributes["name"].Value == "驱动器")
                {//指向能够指定控件的第一个节点
                    foreach (XmlNode Driver in DriverGroup.SelectNodes("Data"))
                    {
                        int index = dgvDriver.Rows.Add();
                        dgvDriver["ColumnAddrDriver", index].Value = int.Parse(Driver.Attributes["Addr"].Value);
                        dgvDriver["ColumnNameDriver", index].Value = Driver.Attributes["Name"].Value;
                        dgvDriver["ColumnUnitDriver", index].Value = Driver.Attributes["Unit"].Value;
                        dgvDriver["ColumnTypeDriver", index].Value = Driver.Attributes["Type"].Value;
                        dgvDriver["ColumnSymbolDriver", index].Value = Driver.Attributes["Symbol"].Value;
                        dgvDriver["ColumnFormatDriver", index].Value = Driver.Attributes["Show"].Value;
                        dgvDriver["ColumnRatioDriver", index].Value = Driver.Attributes["Ratio"].Value;
                    }
                    dgvDriver.Sort(dgvDriver.Columns["ColumnAddrDriver"], System.ComponentModel.ListSortDirection.Ascending);
                }
            }
        }

        /// <summary>
        /// Works like AddContentToInput, for groups named IO输出.
        /// </summary>
        private void AddContentToOutput(XmlNodeList Nodes)
        {//向列表中增加内容
            foreach (XmlNode OutGroup in Nodes)
            {//循环所有节点
                if (OutGroup.Attributes["name"].Value == "IO输出")
                {//指向能够指定控件的第一个节点
                    foreach (XmlNode OutPro in OutGroup.SelectNodes("Data"))
                    {
                        int index = dgvOut.Rows.Add();
                        dgvOut["ColumnAddrOut", index].Value = int.Parse(OutPro.Attributes["Addr"].Value);
                        dgvOut["ColumnNameOut", index].Value = OutPro.Attributes["Name"].Value;
                        dgvOut["ColumnPinOut", index].Value = OutPro.Attributes["Pin"].Value;
                        dgvOut["ColumnTypeOut", index].Value = OutPro.Attributes["Type"].Value;
                        dgvOut["ColumnSymbolOut", index].Value = OutPro.Attributes["Symbol"].Value;
                        dgvOut["ColumnFormatOut", index].Value = OutPro.Attributes["Show"].Value;
                        dgvOut["ColumnRatioOut", index].Value = OutPro.Attributes["Ratio"].Value;
                    }
                    dgvOut.Sort(dgvOut.Columns["ColumnAddrOut"], System.ComponentModel.ListSortDirection.Ascending);
                }
            }
        }
        private void AddContentToWarning(XmlNodeList Nodes)
        {//向列表中增加内容
            foreach (XmlNode WarnGroup in Nodes)
            {//循环所有节点
                if (WarnGroup.Attributes["name"].Value == "IO状态报警")
                {//指向能够指定控件的第一个节点
                    // PaserRightMove gives a shift count n, which is stored as the divisor 2^n;
                    // for example, 3 gives RightMove 8. The group must contain this node. Alarm
                    // rows exist only when this group exists, so the default of 0 is never used as
                    // a divisor.
                    int Shift = int.Parse(WarnGroup.SelectSingleNode("PaserRightMove").InnerText);
                    RightMove = (int)Math.Pow(2, Shift);
                    foreach (XmlNode WarnPro in WarnGroup.SelectNodes("Data"))
                    {
                        int index = dgvWarning.Rows.Add();
                        dgvWarning["ColumnAddrWarning", index].Value = int.Parse(WarnPro.Attributes["Addr"].Value);
                        dgvWarning["ColumnNameWarning", index].Value = WarnPro.Attributes["Name"].Value;
                        dgvWarning["ColumnTypeWarning", index].Value = WarnPro.Attributes["Type"].Value;
                        dgvWarning["ColumnSymbolWarning", index].Value = WarnPro.Attributes["Symbol"].Value;
                        dgvWarning["ColumnFormatWarning", index].Value = WarnPro.Attributes["Show"].Value;
                        dgvWarning["ColumnRatioWarning", index].Value = WarnPro.Attributes["Ratio"].Value;
                    }
                    dgvWarning.Sort(dgvWarning.Columns["ColumnAddrWarning"], System.ComponentModel.ListSortDirection.Ascending);
                }
            }
        }
        /// <summary>
        /// The name column takes whatever width the value and pin columns leave, less 10 pixels,
        /// and never less than its minimum width; hidden columns are not counted. For example, a
        /// 339-pixel grid with both columns at the default width of 100 leaves 129.
        /// </summary>
        private void dgvIOInput_Resize(object sender, EventArgs e)
        {//控件大小改变事件
            dgvIOInput.Columns["ColumnName"].Width = Math.Max(dgvIOInput.Columns["ColumnName"].MinimumWidth, dgvIOInput.Width - dgvIOInput.Columns["ColumnValue"].Width - dgvIOInput.Columns["ColumnPin"].Width - 10);
        }
        private void dgvOut_Resize(object sender, EventArgs e)
        {//控件大小改变事件
            dgvOut.Columns["ColumnNameOut"].Width = Math.Max(dgvOut.Columns["ColumnNameOut"].MinimumWidth, dgvOut.Width - dgvOut.Columns["ColumnValueOut"].Width - dgvOut.Columns["ColumnPinOut"].Width - 10);
        }
        /// <summary>
        /// Here the unit column is subtracted instead of a pin column: with value and unit at 70, a
        /// 303-pixel grid leaves 153.
        /// </summary>
        private void dgvDriver_Resize(object sender, EventArgs e)
        {//控件大小改变事件
            dgvDriver.Columns["ColumnNameDriver"].Width = Math.Max(dgvDriver.Columns["ColumnNameDriver"].MinimumWidth, dgvDriver.Width - dgvDriver.Columns["ColumnValueDriver"].Width - dgvDriver.Columns["ColumnUnitDriver"].Width - 10);
        }
        /// <summary>
        /// The alarm grid shows only name and value, so only the value width is subtracted: 371 −
        /// 70 − 10 gives 291.
        /// </summary>
        private void dgvWarning_Resize(object sender, EventArgs e)
        {//控件大小改变事件
            dgvWarning.Columns["ColumnNameWarning"].Width = Math.Max(dgvWarning.Columns["ColumnNameWarning"].MinimumWidth, dgvWarning.Width - dgvWarning.Columns["ColumnValueWarning"].Width - 10);
        }

        /// <summary>
        /// Each tick reads only one grid, and step cycles 1 to 4 (inputs, outputs, drive
        /// parameters, alarms). With the 200 ms interval, every grid therefore refreshes about
        /// every 800 ms. Nothing is sent while MainFrm.IsConnect is false.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            if (MainFrm.IsConnect == true)
            {
                try
                {
                    switch (step)
                    {
                        case 1:
                            // Each section read moves FailCnt. A success lowers it by one but not
                            // below zero, and a failure raises it by one. For example, fail, fail,
                            // success, fail, fail gives 1, 2, 1, 2, 3 and triggers the disconnect
                            // below.
                            for (int i = 0; i < InputList.Count; i++)
                            {
                                // The station number is looked up from the combo box's current
                                // index on every call, so switching drives takes effect on the
                                // next tick.
                                if (ReadAndShow(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvIOInput, "ColumnValue", "ColumnAddr", "ColumnType", "ColumnSymbol", "ColumnFormat", "ColumnRatio", InputList[i]))
                                {
                                    if (FailCnt >= 1)
                                    {
                                        FailCnt--;
                                    }
                                }
                                else
                                {
                                    FailCnt++;
                                }
                            }
                            // step advances only after the loop finishes. If a read throws, the
                            // empty catch skips this line, and the same grid is read again on the
                            // next tick.
                            step = 2;
                            break;
                        case 2:
                            for (int i = 0; i < OutputList.Count; i++)
                            {
                                if (ReadAndShow(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvOut, "ColumnValueOut", "ColumnAddrOut", "ColumnTypeOut", "ColumnSymbolOut", "ColumnFormatOut", "ColumnRatioOut", OutputList[i]))
                                {
                                    if (FailCnt >= 1)
                                    {
                                        FailCnt--;
                                    }
                                }
                                else
                                {
                                    FailCnt++;
                                }
                            }
                            step = 3;
                            break;
                        case 3:
                            for (int i = 0; i < DriverList.Count; i++)
                            {
                                if (ReadAndShow(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvDriver, "ColumnValueDriver", "ColumnAddrDriver", "ColumnTypeDriver", "ColumnSymbolDriver", "ColumnFormatDriver", "ColumnRatioDriver", DriverList[i]))
                                {
                                    if (FailCnt >= 1)
                                    {
                                        FailCnt--;
                                    }
                                }
                                else
                                {
                                    FailCnt++;
                                }
                            }
                            step = 4;
                            break;
                        case 4:
                            for (int i = 0; i < WarningList.Count; i++)
                            {
                                // Alarm rows go through ReadAndShowWarning, which divides raw
                                // values by RightMove before display.
                                if (ReadAndShowWarning(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvWarning, "ColumnValueWarning", "ColumnAddrWarning", "ColumnTypeWarning", "ColumnSymbolWarning", "ColumnFormatWarning", "ColumnRatioWarning", WarningList[i]))
                                {
                                    if (FailCnt >= 1)
                                    {
                                        FailCnt--;
                                    }
                                }
                                else
                                {
                                    FailCnt++;
                                }
                               
                            }
                            step = 1;
                            break;
                    }
                }
                catch
                { }
                // This is checked after every tick, including one that threw. Clearing IsConnect
                // makes later ticks do nothing while the timer keeps running, and FailCnt is reset
                // only on the next activation.
                if (FailCnt >= 3)
                {
                    MainFrm.IsConnect = false;
                    // Lets the owner react to the lost connection. It is called directly, so the
                    // owner must assign MyChange before polling can fail.
                    MyChange();

                    MessageBox.Show("与驱动器通信丢失！", "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);

                } 
            }
        }
        /// <summary>
        /// Follows the same flow as ReadAndShow, but divides each value by RightMove before
        /// display. It sends the whole section in one request and does not split it into
        /// 64-register chunks.
        /// </summary>
        private bool ReadAndShowWarning(byte SlaveID, DataGridView dgvRead, string ValueColumn, string AddrColumn, string TypeColumn, string SymbolColumn, string FormatColumn, string RatioColumn, SectionInfo ReadInformation)
        {
            // This is the address of the section's first row; the following rows hold the next
            // addresses in turn, as JudgeContinueAddr guarantees.
            short AddrToRead = short.Parse(dgvRead[AddrColumn, ReadInformation.RowNO].Value.ToString());
            int ContinueCnt = ReadInformation.ContinueCnt;			//这段数据的数量
            int FirstRow = ReadInformation.RowNO;
            bool IsSuccess = false;

            // A 32-bit row is always a section of its own and is fetched with one 32-bit read.
            // Every other section holds 16-bit rows only.
            if ((ContinueCnt == 1) && (dgvRead[TypeColumn, ReadInformation.RowNO].Value.ToString() == "32"))
            {
                int Value = 0;
                if (SerialComm.ReadRegister32(SlaveID, AddrToRead, ref Value, MainFrm.SerialPortUse))
                {
                    // Dividing by 2^n drops the low n bits. For example, with PaserRightMove 3,
                    // the raw value 72 becomes 9. An unsigned ("+") register is divided as
                    // unsigned; otherwise integer division rounds toward zero.
                    Value = dgvRead[SymbolColumn, FirstRow].Value.ToString() == "+" ? (int)((uint)Value / RightMove) : Value / (RightMove);

                    ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow, Value, true);
                    IsSuccess = true;
                }
                else
                {
                    // On failure the row shows "--"; Value is still 0 and is not used.
                    ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow, Value, false);
                    IsSuccess = false;
                }
            }
            else
            {

                short[] ReadedData = new short[ContinueCnt];
                if (SerialComm.ReadRegister(SlaveID, AddrToRead, ContinueCnt, ref ReadedData,MainFrm.SerialPortUse))
                {
                    for (int j = 0; j < ReadedData.Length; j++)
                    {
                            // Each register is widened as ushort for "+" rows or as signed int
                            // otherwise, divided, and narrowed back to short. For example, raw
                            // 0x8000 with divisor 8 gives 4096 for a "+" row and -4096 for a
                            // signed row.
                            ReadedData[j] = (short)((dgvRead[SymbolColumn, FirstRow + j].Value.ToString() == "+" ? (ushort)ReadedData[j] : (int)ReadedData[j]) / (RightMove));
                            ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow + j, ReadedData[j], true);
                    }

                    IsSuccess = true;
                }
                else
                {
                    // A failed request marks every row of the section with "--".
                    for (int j = 0; j < ContinueCnt; j++)
                    {
                        ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow + j, 0, false);
                    }
                    IsSuccess = false;
                }
            }
            return IsSuccess;
        }


        /// <summary>
        /// Walks forward from RowNo while the next row is 16-bit and holds the next address, and
        /// returns the index just past the section. A 32-bit start row, a following 32-bit row, an
        /// address gap or duplicate, or the last row ends the section. Example with rows
        /// (10,16),(11,16),(12,32),(20,16),(21,16): from row 0 it yields {0,2} and returns 2, from
        /// row 2 it yields {2,1} and returns 3, and from row 3 it yields {3,2} and returns 5.
        /// </summary>
        static public int JudgeContinueAddr(DataGridView dgvData, int RowNo, string ColumnAddrName, string ColumnTypeName, out SectionInfo ContinueInfo)
        {//初始化列表中所有的连续地址，将其分块
            int InfoCnt = 1;
            int First_No = RowNo;
            int Second_No = RowNo;
            int NextNo = 0;
            // Section length has no limit here; splitting long runs into 64-register requests
            // happens in ReadAndShow.
            while (First_No < dgvData.RowCount)
            {
                // The last row has no successor to compare with, so it always closes the section.
                if (First_No == (dgvData.RowCount - 1))
                {
                    NextNo = First_No + 1;
                    break;  
                }
                // A 32-bit row can only be a section's start, because the loop advances only onto
                // rows whose type is 16.
                if (dgvData[ColumnTypeName, First_No].Value.ToString() == "32")
                {
                    NextNo = First_No + 1;
                    break;
                }
                else if (dgvData[ColumnTypeName, First_No + 1].Value.ToString() == "16")
                {
                    if ((int.Parse(dgvData[ColumnAddrName, First_No].Value.ToString()) + 1) == int.Parse(dgvData[ColumnAddrName, First_No + 1].Value.ToString()))
                    {
                        InfoCnt++;
                        First_No++;
                        continue;
                    }
                    else
                    {
                        NextNo = First_No + 1;
                        break;
                    }
                }
                else
                {
                    NextNo = First_No + 1;
                    break;
                }
            }
            ContinueInfo.ContinueCnt = InfoCnt;
            ContinueInfo.RowNO = Second_No;
            return NextNo;
        }

        /// <summary>
        /// Each call appends to DestList without clearing it, so each list should be built once per
        /// grid; an empty grid adds no sections. Every row lands in exactly one section, in row
        /// order.
        /// </summary>
        static public void DGVAddrSection(DataGridView dgvData, string AddrColumnName, string TypeColumn, ref List<SectionInfo> DestList)
        {
            int i = 0;
            SectionInfo TempData;
            while (i < dgvData.RowCount)
            {
                i = JudgeContinueAddr(dgvData, i, AddrColumnName, TypeColumn, out TempData);
                DestList.Add(TempData);
            }
        }

        /// <summary>
        /// Reads one section and writes each value into its row. A 16-bit section longer than 64
        /// registers is sent as 64-register requests followed by one for the remainder; for
        /// example, 150 rows become reads of 64, 64 and 22 at AddrToRead, +64 and +128. The
        /// returned flag is the outcome of the last request only, because each request overwrites
        /// IsSuccess.
        /// </summary>
        static public bool ReadAndShow(byte SlaveID, DataGridView dgvRead, string ValueColumn, string AddrColumn, string TypeColumn, string SymbolColumn, string FormatColumn, string RatioColumn, SectionInfo ReadInformation)
        {//读数据并根据数据类型显示数据
            short AddrToRead = short.Parse(dgvRead[AddrColumn, ReadInformation.RowNO].Value.ToString());
            int ContinueCnt = ReadInformation.ContinueCnt;			//这段数据的数量
            int FirstRow = ReadInformation.RowNO;
            bool IsSuccess = false;

            if ((ContinueCnt == 1) && (dgvRead[TypeColumn, ReadInformation.RowNO].Value.ToString() == "32"))
            {
                int Value = 0;
                if (SerialComm.ReadRegister32(SlaveID, AddrToRead, ref Value, MainFrm.SerialPortUse))
                {
                    ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow, Value, true);
                    IsSuccess = true;
                }
                else
                {
                    ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow, Value, false);
                    IsSuccess = false;
                }
            }
            else
            {
                int index = 0;
                // A section of exactly 64 rows skips this loop and goes out as a single request
                // below.
                while (ContinueCnt > 64)
                {
                    short[] ReadedData1 = new short[64];
                    if (SerialComm.ReadRegister(SlaveID, AddrToRead + index * 64, 64, ref ReadedData1, MainFrm.SerialPortUse))
                    {
                        for (int j = 0; j < ReadedData1.Length; j++)
                        {
                            ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow + j, ReadedData1[j], true);
                        }
                        IsSuccess = true;
                    }
                    else
                    {
                        for (int j = 0; j < ReadedData1.Length; j++)
                        {
                            ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow + j, 0, false);
                        }
                        IsSuccess = false;
                    }
                    index++;
                    ContinueCnt = ContinueCnt - 64;
                    // FirstRow and index move together, so each chunk's values land on the rows
                    // whose addresses were requested.
                    FirstRow = FirstRow + 64;
                }
                short[] ReadedData = new short[ContinueCnt];
                if (SerialComm.ReadRegister(SlaveID, AddrToRead + index * 64, ContinueCnt, ref ReadedData, MainFrm.SerialPortUse))
                {
                    for (int j = 0; j < ReadedData.Length; j++)
                    {
                        ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow + j, ReadedData[j], true);
                    }
                    IsSuccess = true;
                }
                else
                {
                    for (int j = 0; j < ContinueCnt; j++)
                    {
                        ShowValue(dgvRead, ValueColumn, TypeColumn, SymbolColumn, FormatColumn, RatioColumn, FirstRow + j, 0, false);
                    }
                    IsSuccess = false;
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// When IsData is false, the cell shows "--" and Value is ignored. Otherwise Value must be
        /// a boxed int for rows of type 32 and a boxed short for any other type, since it is
        /// unboxed with a direct cast. A mismatch or an unparsable ratio throws, and the empty
        /// catch leaves the cell's previous text.
        /// </summary>
        public static void ShowValue(DataGridView dgvShow, string ValueColumn, string TypeColumn, string SymbolColumn, string FormatColumn, string RatioColumn, int Row, Object Value, bool IsData)
        {
            if (!IsData)
            {
                dgvShow[ValueColumn, Row].Value = "--";
            }
            else
            {
                try
                {
                    double TempValue;
                    double ratio = double.Parse(dgvShow[RatioColumn, Row].Value.ToString());
                    // "+" rows reinterpret the raw bits as unsigned before scaling: a 16-bit -1
                    // becomes 65535, and a 32-bit -1 becomes 4294967295.
                    if (dgvShow[TypeColumn, Row].Value.ToString() == "32")
                    {
                        int IntValue = (int)Value;
                        if (dgvShow[SymbolColumn, Row].Value.ToString() == "+")
                        {
                            TempValue = (UInt32)IntValue * ratio;
                        }
                        else
                        {
                            TempValue = IntValue * ratio;
                        }
                    }
                    else
                    {
                        short ShortValue = (short)Value;
                        if (dgvShow[SymbolColumn, Row].Value.ToString() == "+")
                        {
                            TempValue = (UInt16)ShortValue * ratio;
                        }
                        else
                        {
                            TempValue = ShortValue * ratio;
                        }
                    }
                    // The invariant-culture text shows whether the scaled value has a fractional
                    // part. Raw 1234 with ratio 0.1 gives 123.4, which is shown as a plain number.
                    // Raw 4 with ratio 0.5 gives 2, which goes through the format switch.
                    string[] StringSplit = TempValue.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
                    if (StringSplit.Length == 1)
                    {
                        uint val = (uint)TempValue;
                        switch (dgvShow[FormatColumn, Row].Value.ToString())
                        {
                            case "2":
                                // Binary format shows only the lowest bit, so 6 appears as 0 and 7
                                // as 1.
                                if ((val & 1) == 1)
                                    val = 1;
                                else
                                    val = 0;
                                dgvShow[ValueColumn, Row].Value = Convert.ToString((long)val, 2);
                                break;
                            case "10":
                                dgvShow[ValueColumn, Row].Value = Convert.ToString((long)(TempValue), 10);
                                break;
                            case "16":
                                // A negative value is printed as 64-bit two's complement; for
                                // example, -1 shows as 0xffffffffffffffff.
                                dgvShow[ValueColumn, Row].Value = "0x" + Convert.ToString((long)(TempValue), 16);
                                break;
                            default:
                                dgvShow[ValueColumn, Row].Value = Convert.ToString((long)(TempValue), 10);    //如果显示方式未知，按十进制显示
                                break;
                        }
                    }
                    else
                    {
                        dgvShow[ValueColumn, Row].Value = TempValue;						//比例因子不为整数，直接显示小数
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// A right-click on a value cell selects that cell if it is not already selected, stores
        /// the grid in SelectDgv for the format menu items, and opens the menu at the cursor.
        /// Clicks on headers (RowIndex -1) or on other columns are ignored.
        /// </summary>
        private void dgvIOInput_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {//鼠标按下事件，每个控件都有右键显示菜单
            if ((e.Button == System.Windows.Forms.MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex == dgvIOInput.Columns["ColumnValue"].Index))
            {
                if (dgvIOInput["ColumnValue", e.RowIndex].Selected == false)
                {
                    dgvIOInput.ClearSelection();
                    dgvIOInput["ColumnValue", e.RowIndex].Selected = true;
                }

                if (dgvIOInput.SelectedRows.Count == 1)
                {
                    dgvIOInput.CurrentCell = dgvIOInput["ColumnValue", e.RowIndex];
                }

                SelectDgv = dgvIOInput;
                this.contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        /// <summary>
        /// Works like dgvIOInput_CellMouseDown, for the drive parameter grid.
        /// </summary>
        private void dgvDriver_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {//鼠标按下事件，每个控件都有右键显示菜单
            if ((e.Button == System.Windows.Forms.MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex == dgvDriver.Columns["ColumnValueDriver"].Index))
            {
                if (dgvDriver["ColumnValueDriver", e.RowIndex].Selected == false)
                {
                    dgvDriver.ClearSelection();
                    dgvDriver["ColumnValueDriver", e.RowIndex].Selected = true;
                }

                if (dgvDriver.SelectedRows.Count == 1)
                {
                    dgvDriver.CurrentCell = dgvDriver["ColumnValueDriver", e.RowIndex];
                }

                SelectDgv = dgvDriver;
                this.contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        /// <summary>
        /// Works like dgvIOInput_CellMouseDown, for the output grid.
        /// </summary>
        private void dgvOut_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {//鼠标按下事件，每个控件都有右键显示菜单
            if ((e.Button == System.Windows.Forms.MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex == dgvOut.Columns["ColumnValueOut"].Index))
            {
                if (dgvOut["ColumnValueOut", e.RowIndex].Selected == false)
                {
                    dgvOut.ClearSelection();
                    dgvOut["ColumnValueOut", e.RowIndex].Selected = true;
                }

                if (dgvOut.SelectedRows.Count == 1)
                {
                    dgvOut.CurrentCell = dgvOut["ColumnValueOut", e.RowIndex];
                }

                SelectDgv = dgvOut;
                this.contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Works like dgvIOInput_CellMouseDown, for the alarm grid.
        /// </summary>
        private void dgvWarning_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {//鼠标按下事件，每个控件都有右键显示菜单
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0) && e.ColumnIndex == dgvWarning.Columns["ColumnValueWarning"].Index)
            {
                if (dgvWarning["ColumnValueWarning", e.RowIndex].Selected == false)
                {
                    dgvWarning.ClearSelection();
                    dgvWarning["ColumnValueWarning", e.RowIndex].Selected = true;
                }

                if (dgvWarning.SelectedRows.Count == 1)
                {
                    dgvWarning.CurrentCell = dgvWarning["ColumnValueWarning", e.RowIndex];
                }

                SelectDgv = dgvWarning;
                this.contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When a grid's value column opens the menu, SourceControl is that grid and replaces
            // the table stored by the right-click handler.
            ContextMenuStrip NameContextMenuSip = (ContextMenuStrip)sender;
            // Under Mono the menu has no SourceControl: the table set by the right click stays.
            SelectDgv = (DataGridView)NameContextMenuSip.SourceControl ?? SelectDgv;

        }

        /// <summary>
        /// Finds the first column whose name starts with ColumnFormat, which every grid here has,
        /// and sets the format of the first selected cell's row to "2". The new format appears on
        /// that grid's next read, within four ticks.
        /// </summary>
        private void cmsBShow_Click(object sender, EventArgs e)
        {//二进制显示
            int index = 0;
            for (int i = 0; i < SelectDgv.Columns.Count; i++)
            {
                // Names shorter than 12 characters are skipped so that Substring cannot throw.
                if (SelectDgv.Columns[i].Name.Length < 12)
                {
                    continue;
                }
                if (SelectDgv.Columns[i].Name.Substring(0, 12) == "ColumnFormat")
                {
                    index = i;
                    break;
                }
            }

            // At least one cell must be selected; the right-click handler ensures this by
            // selecting the clicked cell.
            SelectDgv.Rows[SelectDgv.SelectedCells[0].RowIndex].Cells[index].Value = "2";
        }

        /// <summary>
        /// Uses the same lookup as cmsBShow_Click and sets the decimal format "10".
        /// </summary>
        private void cmsDShow_Click(object sender, EventArgs e)
        {//十进制显示
            int index = 0;
            for (int i = 0; i < SelectDgv.Columns.Count; i++)
            {
                if (SelectDgv.Columns[i].Name.Length < 12)
                {
                    continue;
                }
                if (SelectDgv.Columns[i].Name.Substring(0, 12) == "ColumnFormat")
                {
                    index = i;
                    break;
                }
            }

            SelectDgv.Rows[SelectDgv.SelectedCells[0].RowIndex].Cells[index].Value = "10";
        }

        /// <summary>
        /// Uses the same lookup as cmsBShow_Click and sets the hexadecimal format "16", which
        /// ShowValue prints with a 0x prefix.
        /// </summary>
        private void cmsHShow_Click(object sender, EventArgs e)
        {//十六进制显示
            int index = 0;
            for (int i = 0; i < SelectDgv.Columns.Count; i++)
            {
                if (SelectDgv.Columns[i].Name.Length < 12)
                {
                    continue;
                }
                if (SelectDgv.Columns[i].Name.Substring(0, 12) == "ColumnFormat")
                {
                    index = i;
                    break;
                }
            }

            SelectDgv.Rows[SelectDgv.SelectedCells[0].RowIndex].Cells[index].Value = "16";
        }

        private void dgvIOInput_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Clicking the combo box does nothing by itself; a new choice takes effect because
        /// tmrRefresh_Tick reads tlsCmbSource.SelectedIndex on every read.
        /// </summary>
        private void tlsCmbSource_Click(object sender, EventArgs e)
        {
            ToolStripComboBox MyCom = (ToolStripComboBox)sender;
          
        }
    }
}
