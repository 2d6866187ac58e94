/*
 * Shows a parameter file in a grid where the user can edit values, then either saves the file back
 * or writes the values to a connected drive over the serial link. On load, the file's first two
 * lines go to the status bar and the third names the columns. Each later line becomes a grid row,
 * unless its privilege is below the user's level; then its index goes into HiddenRows. Import and
 * save run on worker threads that read the grid through blocking invokes to the UI thread. A modal
 * progress dialog opened on the UI thread stays up until the worker calls ShowBar. Saving merges
 * the edited rows with the untouched hidden lines in their original order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Threading;

namespace ServoPro
{
    public partial class OpenParaFrm : Form
    {
        private string FilePath = string.Empty;
        /// <summary>
        /// Opened and given the three header lines on the UI thread in tlsSave_Click, then written
        /// to and closed by the worker thread in WriteFile.
        /// </summary>
        private StreamWriter SwFile;
        public OpenParaFrm(string FilePathStr)
        {
            InitializeComponent();
            FilePath = FilePathStr;
            // The window title is the file name alone, without its folder.
            this.Text = Path.GetFileName(FilePath);
        }
        /// <summary>
        /// Every line of the file as read at load; WriteFile copies hidden rows back from here by
        /// their index plus 3.
        /// </summary>
        string[] FileLines;
        // Rows of the file (0 = the first after the header) that the user's privilege hides; a
        // save writes them back as they were read.
        List<int> HiddenRows = new List<int>();
        private void OpenPara_Load(object sender, EventArgs e)
        {
            try
            {
                FileLines = File.ReadAllLines(FilePath, Encoding.Default);
            }
            catch
            {
                MessageBox.Show("文件已经打开，请关闭后重试！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            tssDate.Text = FileLines[0];
            tssProduct.Text = FileLines[1];
            // Offers one entry per slave id known to the main form, so the combo index doubles as
            // the index into MainFrm.SlaveId.
            for (int i = 0; i < MainFrm.SlaveId.Count; i++)
            {
                tlscmbDriverNo.Items.Add("驱动器" + (i + 1).ToString());
            }
            try
            {
                // With no slaves the list is empty and setting index 0 throws; the catch leaves
                // nothing selected.
                tlscmbDriverNo.SelectedIndex = 0;
            }
            catch { }
            // Header fields are matched to grid columns by position, replacing the designer's
            // header texts with the file's.
            string[] HeaderNames = FileLines[2].Split(',');
            for(int i=0;i<HeaderNames.Length;i++)
            {
                dgvData.Columns[i].HeaderText = HeaderNames[i];
            }
            // Loop index i counts data lines from 0, which is the numbering HiddenRows uses, not
            // the grid row index.
            for (int i = 0; i < FileLines.Length - 3; i++)
            {
                string[] row = FileLines[i + 3].Split(',');
                // Column 8 holds the privilege. A row is shown only when its privilege is at or
                // above the user's level.
                if (int.Parse(row[8]) >= MainFrm.UserPrivilege)
                {
                    int RowIndex = dgvData.Rows.Add();
                    for(int j=0;j<row.Length;j++)
                    {
                        dgvData[j, RowIndex].Value = row[j];
                    }
                }
                else
                    HiddenRows.Add(i);
            }
        }

        /// <summary>
        /// Gives the name column whatever width the other visible columns leave, less 15 pixels.
        /// Hidden columns are not subtracted because they take no space.
        /// </summary>
        private void dgvData_Resize(object sender, EventArgs e)
        {
            dgvData.Columns["ColumnNameO"].Width = dgvData.Width - dgvData.Columns["ColumnValueO"].Width
                - dgvData.Columns["ColumnUnitO"].Width - dgvData.Columns["ColumnMinO"].Width
                - dgvData.Columns["ColumnMaxO"].Width - dgvData.Columns["ColumnDefaultO"].Width
                - dgvData.Columns["ColumnIndexO"].Width - dgvData.Columns["ColumnFormatO"].Width-15;
        }
        delegate void ShowProgBar(bool IsShow);
        delegate void ShowMessageBox(string msg);
        ShowProgBar ShowBar;
        /// <summary>
        /// The steps run in order: product match, connection, user confirmation, then validation of
        /// every row. Only after all of them pass does a worker thread start sending, so a bad row
        /// stops the send before any register is written.
        /// </summary>
        private void tlsImport_Click(object sender, EventArgs e)
        {
            if (tssProduct.Text != MainFrm.ProductType)
            {
                MessageBox.Show("参数文件中产品型号与驱动器不匹配！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("软件与驱动器未连接，不能导入参数！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("是否下发表格中的参数值？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // Commits a cell still being edited so its text is what gets validated and sent.
            dgvData.EndEdit();
            if (!CheckAllData())
                return;
            // The driver index is read here on the UI thread and captured by the lambda, so the
            // worker never touches the combo box.
            int DriverNoIndex = tlscmbDriverNo.SelectedIndex;
            Thread SendThread = new Thread(() =>
            {
                SendDgvData(DriverNoIndex);
            });
            SendThread.Start();
        }
        /// <summary>
        /// Parses Min, Max and the value in the number base named by the format column, then checks
        /// Min &lt;= value &lt;= Max inclusively. Example: format "16", Min "0", Max "FF", value
        /// "1A" gives 0, 255 and 26, which passes. Only a failed parse of the value is caught; a
        /// bad Min or Max throws to the caller. The row number in messages is the grid row plus 1.
        /// </summary>
        private bool CheckValue(int RowIndex)
        {
            long Min = 0;
            long Max = 0;
            long ValueUse = 0;
            if (dgvData["ColumnFormatO", RowIndex].Value.ToString() == "16")
            {

                Min = Convert.ToInt64(dgvData["ColumnMinO", RowIndex].Value.ToString(), 16);
                Max = Convert.ToInt64(dgvData["ColumnMaxO", RowIndex].Value.ToString(), 16);
                try
                {
                    ValueUse = Convert.ToInt64(dgvData["ColumnValueO", RowIndex].Value.ToString(), 16);
                }
                catch
                {
                    MessageBox.Show("第" + (RowIndex + 1).ToString()+ "行数据不合法！\n请输入十进制格式数据！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvData.ClearSelection();
                    dgvData["ColumnValueO", RowIndex].Selected = true;
                    return false;
                }
            }
            else if (dgvData["ColumnFormatO", RowIndex].Value.ToString() == "10")
            {
                Min = long.Parse(dgvData["ColumnMinO", RowIndex].Value.ToString());
                Max = long.Parse(dgvData["ColumnMaxO", RowIndex].Value.ToString());
                try
                {
                    ValueUse = long.Parse(dgvData["ColumnValueO", RowIndex].Value.ToString());
                }
                catch
                {
                    MessageBox.Show("第" + (RowIndex + 1).ToString() + "行数据不合法！\n请输入十进制格式数据！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvData.ClearSelection();
                    dgvData["ColumnValueO", RowIndex].Selected = true;
                    return false;
                }
            }
            else if (dgvData["ColumnFormatO", RowIndex].Value.ToString() == "2")
            {
                // In format "2", Min, Max and the value are all binary.
                Min = Convert.ToInt64(dgvData["ColumnMinO", RowIndex].Value.ToString(), 2);
                Max = Convert.ToInt64(dgvData["ColumnMaxO", RowIndex].Value.ToString(), 2);
                try
                {
                    ValueUse =Convert.ToInt64(dgvData["ColumnValueO", RowIndex].Value.ToString(),2);
                }
                catch
                {
                    MessageBox.Show("第" + (RowIndex + 1).ToString() + "行数据不合法！\n请输入十进制格式数据！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvData.ClearSelection();
                    dgvData["ColumnValueO", RowIndex].Selected = true;
                    return false;
                }
            }

            if (ValueUse >= Min && ValueUse <= Max)
            {
                return true;
            }
            else
            {
                MessageBox.Show("第" + (RowIndex + 1).ToString() + "行数据不合法！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgvData.ClearSelection();
                dgvData["ColumnValueO", RowIndex].Selected = true;
                return false;
            }
        }
        /// <summary>
        /// Stops at the first failing row, so the user sees one message with that cell selected.
        /// </summary>
        private bool CheckAllData()
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (!CheckValue(i))
                    return false;
            }
            return true;
        }
        private void SendDgvData(int DriverIndex)
        {
            // The progress dialog is opened through BeginInvoke and is modal. ShowBar is assigned
            // only when ShowProgress runs on the UI thread, so the closing call reads it there.
            this.BeginInvoke(new MethodInvoker(ShowProgress));
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                // Fields come back as address;scaled value;data type;index; only the first three
                // are used here.
                string[] sendValue = GainValueFromDgv(i).Split(';');
                int addr = int.Parse(sendValue[0]);//地址
                double ValueScaled;//实际值 = 显示值/比例
                // A scaled value with a fraction (5 with a ratio of 2 gives "2.5") is cut to its
                // whole part, as a single edit in the parameter table writes it.
                double.TryParse(sendValue[1], out ValueScaled);
                long ValueActual = (long)ValueScaled;
                // A data type of "16" uses the single-register write with the value cast to int;
                // any other data type uses the 32-bit write with the full long.
                if (sendValue[2] == "16")
                {
                    if (!SerialComm.WriteSingleRegister(MainFrm.SlaveId.ElementAt(DriverIndex), addr, (int)ValueActual,MainFrm.SerialPortUse))
                    {
                        this.Invoke(ShowBar, true);
                        //显示err
                        string msg = "第" + (i + 1).ToString() + "行数据下发失败，请检查线路！";
                        this.Invoke(new ShowMessageBox(MessageBoxShow_F), msg);
                        return;
                    }
                }
                else
                {
                    if (!SerialComm.WriteRegister32(MainFrm.SlaveId.ElementAt(DriverIndex), addr, ValueActual,MainFrm.SerialPortUse))
                    {
                        this.Invoke(ShowBar, true);
                        //显示err
                        string msg = "第" + (i + 1).ToString() + "行数据下发失败，请检查线路！";
                        this.Invoke(new ShowMessageBox(MessageBoxShow_F), msg);
                        return;
                    }
                }
            }
            this.Invoke(new Action(() => ShowBar(true)));
            this.Invoke(new ShowMessageBox(MessageBoxShow_F), "下发完毕！");
        }
        private delegate string AbtainMsgDelegate(int index);
        /// <summary>
        /// When called from a worker, BeginInvoke queues this same method on the UI thread and
        /// EndInvoke blocks until it returns, so grid cells are only read on the UI thread. The
        /// value is parsed in the row's format base and divided by the ratio column. For example,
        /// format "16" with value "1A" and ratio 2 gives 26 / 2 = 13.
        /// </summary>
        private string GainValueFromDgv(int RowIndex)
        {
            if (dgvData.InvokeRequired)
            {
                AbtainMsgDelegate GainD = new AbtainMsgDelegate(GainValueFromDgv);
                IAsyncResult GainIAsyncResult = dgvData.BeginInvoke(GainD, RowIndex);
                return (string)dgvData.EndInvoke(GainIAsyncResult);
            }
            else
            {
                string ValueStr = string.Empty;
                double SendValue = 0;
                if (dgvData["ColumnFormatO", RowIndex].Value.ToString() == "16")
                {
                    SendValue = Convert.ToInt64(dgvData["ColumnValueO", RowIndex].Value.ToString(), 16) / double.Parse(dgvData["ColumnRatioO", RowIndex].Value.ToString());
                }
                else if (dgvData["ColumnFormatO", RowIndex].Value.ToString() == "10")
                {
                    SendValue = double.Parse(dgvData["ColumnValueO", RowIndex].Value.ToString()) / double.Parse(dgvData["ColumnRatioO", RowIndex].Value.ToString());
                }
                else if(dgvData["ColumnFormatO", RowIndex].Value.ToString()=="2")
                {
                    SendValue = Convert.ToInt64(dgvData["ColumnValueO", RowIndex].Value.ToString(), 2) / double.Parse(dgvData["ColumnRatioO", RowIndex].Value.ToString());
                }
                return dgvData["ColumnAddrO", RowIndex].Value.ToString() + ";"
                    + SendValue.ToString() + ";"
                    + dgvData["ColumnDataTypeO", RowIndex].Value.ToString()+";"
                    + dgvData["ColumnIndexO", RowIndex].Value.ToString();
            }
        }
        private void MessageBoxShow_F(string msg)
        {
            MessageBox.Show(msg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// ShowDialog blocks only this UI-thread call inside its own message loop. The worker's
        /// later Invoke calls are still processed, including the one that ends the dialog.
        /// </summary>
        private void ShowProgress()
        {
            ProgressFrm PF = new ProgressFrm("下发中......");
            ShowBar = new ShowProgBar(PF.ProgressOver);
            PF.ShowDialog();
        }

        /// <summary>
        /// Overwrites the whole file rather than appending. The date, product and header lines are
        /// written here before the worker starts, so they always come first. Header text is taken
        /// from the grid columns, which load set from the file.
        /// </summary>
        private void tlsSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("该操作将重写原参数文件，是否继续？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            dgvData.EndEdit();
            SwFile = new StreamWriter(FilePath, false, Encoding.Default);
            SwFile.WriteLine(tssDate.Text);
            SwFile.WriteLine(tssProduct.Text);
            string tl = string.Empty;
            for (int i = 0; i < dgvData.Columns.Count; i++)
            {
                tl += dgvData.Columns[i].HeaderText + ",";
            }
            tl = tl.TrimEnd(',');
            SwFile.WriteLine(tl);
            Thread WriteThread = new Thread(() =>
            {
                WriteFile(dgvData.Rows.Count);
            });
            WriteThread.Start();
        }
        private void WriteFile(int RowsCount)
        {
            this.BeginInvoke(new MethodInvoker(ShowProgress));
            for (int i = 0, k = 0; i < RowsCount || HiddenRows.Contains(k); k++)
            {
                SwFile.WriteLine(HiddenRows.Contains(k) ? FileLines[k + 3] : RowInforStr(i++));
            }
            SwFile.Close();
            this.Invoke(new Action(() => ShowBar(true)));
            this.Invoke(new ShowMessageBox(MessageBoxShow_F), "保存完毕！");
        }
        private delegate string AbtainRowInfo(int index);
        /// <summary>
        /// Joins every column in grid order, hidden ones included, with commas, so the saved line
        /// keeps the layout load expects; an empty cell becomes an empty field. It marshals to the
        /// UI thread the same way GainValueFromDgv does.
        /// </summary>
        private string RowInforStr(int RowIndex)
        {
            if (dgvData.InvokeRequired)
            {
                AbtainRowInfo GainD = new AbtainRowInfo(RowInforStr);
                IAsyncResult GainIAsyncResult = dgvData.BeginInvoke(GainD, RowIndex);
                return (string)dgvData.EndInvoke(GainIAsyncResult);
            }
            else
            {
                string str = string.Empty;
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    str += dgvData[i, RowIndex].Value + ",";
                }
                str = str.TrimEnd(',');
                return str;
            }
        }

        /// <summary>
        /// Writes the value 1 to that address on the drive chosen in the combo box, with one
        /// register write and no worker thread.
        /// </summary>
        private void tlsWrite_Click(object sender, EventArgs e)
        {
            if(!MainFrm.IsConnect)
            {
                MessageBox.Show("软件未与驱动器连接，请连接驱动器后重试！","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            // The address to write comes from Parameters/Root/EnableEEAddr in the main
            // configuration.
            XmlNode RootNode = MainFrm.Root.SelectSingleNode("Parameters");
            int addr = int.Parse(RootNode.SelectSingleNode("Root").SelectSingleNode("EnableEEAddr").InnerText);
            if (SerialComm.WriteSingleRegister(MainFrm.SlaveId.ElementAt(tlscmbDriverNo.SelectedIndex), addr, 1,MainFrm.SerialPortUse))
            {
                MessageBox.Show("写入成功！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("写入失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
