/*
 * Shows the drive's parameters as a tree of groups beside an editable grid. It reads values from
 * and writes them to the drive selected in the source combo box, and saves the grid to CSV. Group
 * and parameter definitions come from the Parameters/Root node of MainFrm.Root, and the tree nodes
 * carry their XmlNode in Tag. Selecting a node refills the grid and recomputes DgvDataSec, the
 * address sections that reads go through. Bulk writes and file saves run on worker threads, which
 * fetch grid rows by marshalling back to the UI thread and which open and close a modal progress
 * form through the ShowBar delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;
using System.Text;

namespace ServoPro
{
    public partial class ParametersFrm : DockContent
    {
        //界面显示的xml数据
        XmlNode Root;
        //Root控件
        TreeNode RootNode;
        //列表框中List集合
        List<RealTimeFrm.SectionInfo> DgvDataSec = new List<RealTimeFrm.SectionInfo>();
        //参数写入控制
        delegate void ShowProgBar(bool IsShow);
        /// <summary>
        /// Set by ShowProgress to the progress form's ProgressOver; worker threads call it with
        /// true once they finish or fail.
        /// </summary>
        ShowProgBar ShowBar;
        /// <summary>
        /// Opened and given its three header lines by tlsSave_Click, then filled and closed by
        /// WriteFile on the worker thread.
        /// </summary>
        StreamWriter SwFile;
        //EEPROM保存
        int EEAddr;
        //Factory reset
        int FactoryReset;

        /// <summary>
        /// Invoked by tsmExport_Click when a section read fails.
        /// </summary>
        public ChangeMainFrmCon MyChange;
        /// <summary>
        /// Slave ID captured on the UI thread before SendThread starts; SendDgvData uses it for
        /// every write of one bulk send.
        /// </summary>
        byte CurrentID;
        //驱动器ID地址
        int IdAddr;
        //电机ID是否立即生效
        bool IsEffectNow;

        public ParametersFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the ID register's address and its EffectiveNow flag, where only "1" counts as
        /// true. It also reads the EEPROM and factory-reset register addresses, then builds a
        /// two-level tree: the root tagged with Root and one child per Group node. The source combo
        /// gets one entry per MainFrm.SlaveId item and index 0 is selected, so at least one slave
        /// ID must exist or setting SelectedIndex throws.
        /// </summary>
        private void ParametersFrm_Load(object sender, EventArgs e)
        {
            //获取驱动器ID地址
            XmlNode DriverIdNode = MainFrm.Root.SelectSingleNode("Parameters").SelectSingleNode("DriverID");
            IdAddr = Int32.Parse(DriverIdNode.Attributes["Addr"].Value);
            if (DriverIdNode.Attributes["EffectiveNow"].Value == "1")
            {
                IsEffectNow = true;
            }
            else
            {
                IsEffectNow = false;
            }

            //读取配置文件中参数保存为XmlNode对象
            Root = MainFrm.Root.SelectSingleNode("Parameters").SelectSingleNode("Root");
            // Only direct Group children become tree nodes; their Data entries are loaded later by
            // AddContentToDgv.
            XmlNodeList GroupNodes = Root.SelectNodes("Group");
            //EEPROM保存
            EEAddr = Int32.Parse(Root.SelectSingleNode("EnableEEAddr").InnerText);
            //Factory
            FactoryReset = Int32.Parse(Root.SelectSingleNode("EnableFactoryReset").InnerText);
            //创建Root父节点
            RootNode = new TreeNode();
            RootNode.Text = "参数";
            RootNode.Tag = Root;
            //遍历所有子节点
            foreach (XmlNode node in GroupNodes)
            {
                TreeNode subNode = new TreeNode();
                subNode.Text = node.Attributes["name"].Value;
                subNode.Tag = node;
                //添加到父节点下
                RootNode.Nodes.Add(subNode);
            }
            //添加到参数树目录下
            tvwPara.Nodes.Add(RootNode);
            //展开所有
            tvwPara.ExpandAll();
            //显示初始信息
            tvwPara.SelectedNode = RootNode;
            //数据源
            for (int i = 0; i < MainFrm.SlaveId.Count; i++)
            {
                // The combo index is used throughout as the index into MainFrm.SlaveId, so entries
                // must stay in the same order as that list.
                tlsCmbSource.Items.Add("驱动器" + (i + 1).ToString() + "     站号" + MainFrm.SlaveId.ElementAt(i).ToString());
            }
            // Changing the selection raises TextChanged, which relabels the root node with this
            // entry's text.
            tlsCmbSource.SelectedIndex = 0;
        }
        #region 下方工具条
        private void tlsOpen_Click(object sender, EventArgs e)
        {
            // An empty InitialDirectory means no file was picked yet; after a pick, the chosen
            // file's folder is remembered for the next dialog.
            if (openFileDialog1.InitialDirectory == "")
            {
                openFileDialog1.InitialDirectory = Path.Combine(Application.StartupPath, "Parameters");
            }
            openFileDialog1.Filter = "参数文件(*.csv)|*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(openFileDialog1.FileName);
                // The chosen CSV is opened in a separate, non-modal form; the grid here is not
                // changed.
                OpenParaFrm frm = new OpenParaFrm(openFileDialog1.FileName);
                frm.Show();
            }
        }

        /// <summary>
        /// Routes to the tree's context menu item, so the toolbar and right-click menu share one
        /// path: tsmImport_Click writes the grid values to the drive.
        /// </summary>
        private void tlsImport_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("软件未与驱动器连接，请连接驱动器后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            tsmImport.PerformClick();
        }

        /// <summary>
        /// Also routes to the context menu: tsmExport_Click reads current values from the drive
        /// into the grid.
        /// </summary>
        private void tlsExport_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("软件未与驱动器连接，请连接驱动器后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            tsmExport.PerformClick();
        }

        private void tlsCompare_Click(object sender, EventArgs e)
        {
            SelCompareFileFrm frm = new SelCompareFileFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Saves a CSV of every parameter row. If the selected node's text differs from the root's
        /// initial label, the root is selected, which fills the grid with all groups. The values
        /// are then re-read from the drive before the file is written.
        /// </summary>
        private void tlsSave_Click(object sender, EventArgs e)
        {
            if(!MainFrm.IsConnect)
            {
                MessageBox.Show("软件未连接，请连接后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tvwPara.SelectedNode.Text != "参数")
            {
                tvwPara.SelectedNode = RootNode;
            }
            //重新获取参数
            tlsExport.PerformClick();

            // The Parameters folder under the startup path is created on demand and serves as the
            // first-use dialog folder.
            string DirFloder = Path.Combine(Application.StartupPath, "Parameters");
            if (!Directory.Exists(DirFloder))
            {
                Directory.CreateDirectory(DirFloder);
            }
            if (saveFileDialog1.InitialDirectory == "")
            {
                saveFileDialog1.InitialDirectory = DirFloder;
            }
            // The suggested name joins a yyyyMMdd_HHmmss timestamp and MainFrm.ProductType, for
            // example 20240101_120000_TypeA_Para.csv.
            saveFileDialog1.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + MainFrm.ProductType + "_Para.csv";
            saveFileDialog1.Filter = "参数文件(*.csv)|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);
                // Encoding.Default writes in the system's ANSI code page, which is how the Chinese
                // header text reaches the file.
                SwFile = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);
                //第一行记录日期时间信息，第二行记录驱动器型号信息
                SwFile.WriteLine(DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                SwFile.WriteLine(MainFrm.ProductType);
                //第三行记录表头信息
                string strHeader = string.Empty;
                // Every column's header is written, hidden ones included, in grid column order;
                // RowInforStr writes cells in the same order, so the columns line up.
                for (int index = 0; index < dgvData.Columns.Count; index++)
                {
                    strHeader += dgvData.Columns[index].HeaderText + ",";
                }
                strHeader = strHeader.TrimEnd(',');
                SwFile.WriteLine(strHeader);
                //创建线程，写入文件
                Thread WriteThread = new Thread(() => WriteFile(dgvData.Rows.Count));
                // The row count is captured on the UI thread when the lambda is built; WriteFile
                // then returns to the UI thread for each row's text.
                WriteThread.Start();
            }
        }

        //EEPROM写入指令
        private void tlsEE_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("软件未与驱动器连接，请连接驱动器后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Writes 1 to the EnableEEAddr register of the selected drive; the message only
            // reports whether the write call returned true.
            if (SerialComm.WriteSingleRegister(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), EEAddr, 0x01, MainFrm.SerialPortUse))
            {
                MessageBox.Show("写入成功！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("写入失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //factory reset
        private void tlsReset_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("软件未与驱动器连接，请连接驱动器后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Writes 1 to the EnableFactoryReset register, the same way as the EEPROM command.
            if (SerialComm.WriteSingleRegister(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), FactoryReset, 0x01, MainFrm.SerialPortUse))
            {
                MessageBox.Show("初始化成功！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("初始化失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 参数树结点选择
        /// <summary>
        /// Reloads the grid for the selected node, then recomputes the read sections. The root
        /// (level 0) shows all groups; any other level shows only that group's Data rows.
        /// </summary>
        private void tvwPara_AfterSelect(object sender, TreeViewEventArgs e)
        {
            XmlNode NodeInfor = (XmlNode)tvwPara.SelectedNode.Tag;
            int NodeLevel = tvwPara.SelectedNode.Level;

            //新增数据，追加全部
            AddContentToDgv(NodeInfor, NodeLevel, true);
            //排序
            dgvData.Sort(dgvData.Columns["ColumnIndex"], ListSortDirection.Ascending);
            // At root level a row whose address equals the row directly above is removed. The loop
            // runs backward so RemoveAt does not shift rows still to be compared; addresses 100,
            // 100, 102 become 100, 102.
            if (NodeLevel == 0)
            {
                for (int i = dgvData.Rows.Count-1; i > 0; i--)
                {
                    if (dgvData["ColumnAddr",i].Value.ToString() == dgvData["ColumnAddr", i - 1].Value.ToString())
                    {
                        dgvData.Rows.RemoveAt(i);
                    }
                }
            }
            //参数分段集合
            DgvDataSec.Clear();
            // Sections are rebuilt from the current address and data-type columns; every later
            // full read walks them.
            RealTimeFrm.DGVAddrSection(dgvData, "ColumnAddr", "ColumnDataType", ref DgvDataSec);
            //更新显示数据
            if (this.IsActivated)
            {
                // Values are read from the drive only when this dock content is the active one.
                tsmExport.PerformClick();
            }
        }

        /// <summary>
        /// A right-click on a node while connected attaches the import/export menu to that node and
        /// selects it. Selecting it raises AfterSelect, so the grid already shows that node's rows
        /// when the menu opens.
        /// </summary>
        private void tvwPara_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point ClickPoint = new Point(e.X, e.Y);
                TreeNode CurrentNode = tvwPara.GetNodeAt(ClickPoint);
                if (CurrentNode != null && MainFrm.IsConnect)
                {
                    CurrentNode.ContextMenuStrip = this.contextMenuStrip1;
                    tvwPara.SelectedNode = CurrentNode;
                }
            }
        }
        #endregion

        #region 右键菜单栏
        /// <summary>
        /// Reads each section from the selected drive into the grid. On the first failed read it
        /// calls MyChange, shows an error and stops, leaving later sections unread.
        /// </summary>
        private void tsmExport_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                return;
            }
            for (int i = 0; i < DgvDataSec.Count; i++)
            {
                if (!RealTimeFrm.ReadAndShow(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvData, "ColumnValue", "ColumnAddr", "ColumnDataType", "ColumnSymbol", "ColumnFormat","ColumnRatio", DgvDataSec[i]))
                {
                    MyChange();
                    MessageBox.Show("与驱动器通信断开！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Pumps the message loop between section reads so the form repaints during a long
                // read.
                Application.DoEvents();
            }
            // Resets every value's colour to black, clearing the dark red that CellBeginEdit sets
            // on edited cells.
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                dgvData["ColumnValue", i].Style.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Writes every grid row to the drive after a Yes/No prompt. Nothing is sent unless all
        /// rows pass CheckAllData; the writes then run on a worker thread.
        /// </summary>
        private void tsmImport_Click(object sender, EventArgs e)
        {
            if (!MainFrm.IsConnect)
            {
                MessageBox.Show("软件未与驱动器连接，\n请连接后重试！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult result = MessageBox.Show("是否下发表格中的参数值？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            //首先进行数据校验
            if (!CheckAllData())
            {
                return;
            }
            // The slave ID is read from the combo on the UI thread before the worker starts.
            CurrentID = MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex);
            //创建下发线程
            Thread SendThread = new Thread(SendDgvData);
            SendThread.Start();
        }
        #endregion
        
        #region 表格控件
        //二进制显示
        private void tslMenuB_Click(object sender, EventArgs e)
        {
            //更改显示方式
            dgvData["ColumnFormat", dgvData.SelectedCells[0].RowIndex].Value = "2";
            // Each format item stores its base ("2", "10" or "16") on the row of the first
            // selected cell and re-reads just that row: a one-row section starting at that index.
            RealTimeFrm.SectionInfo section;
            section.RowNO = dgvData.SelectedCells[0].RowIndex;
            section.ContinueCnt = 1;
            RealTimeFrm.ReadAndShow(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvData, "ColumnValue", "ColumnAddr", "ColumnDataType", "ColumnSymbol", "ColumnFormat","ColumnRatio", section);
        }
        //十进制显示
        private void tlsMenuD_Click(object sender, EventArgs e)
        {
            //更改显示方式
            dgvData["ColumnFormat", dgvData.SelectedCells[0].RowIndex].Value = "10";
            RealTimeFrm.SectionInfo section;
            section.RowNO = dgvData.SelectedCells[0].RowIndex;
            section.ContinueCnt = 1;
            RealTimeFrm.ReadAndShow(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvData, "ColumnValue", "ColumnAddr", "ColumnDataType", "ColumnSymbol", "ColumnFormat", "ColumnRatio", section);
        }
        //十六进制显示
        private void tlsMenuH_Click(object sender, EventArgs e)
        {
            //更改显示方式
            dgvData["ColumnFormat", dgvData.SelectedCells[0].RowIndex].Value = "16";
            RealTimeFrm.SectionInfo section;
            section.RowNO = dgvData.SelectedCells[0].RowIndex;
            section.ContinueCnt = 1;
            RealTimeFrm.ReadAndShow(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), dgvData, "ColumnValue", "ColumnAddr", "ColumnDataType", "ColumnSymbol", "ColumnFormat", "ColumnRatio", section);
        }

        /// <summary>
        /// The name column takes the width left over after the other visible columns and 15 pixels,
        /// but never less than its MinimumWidth. At width 541 with seven columns of 100 pixels
        /// each, 541 - 700 - 15 is negative, so MinimumWidth is used.
        /// </summary>
        private void dgvData_Resize(object sender, EventArgs e)
        {
            dgvData.Columns["ColumnName"].Width = Math.Max(dgvData.Columns["ColumnName"].MinimumWidth, dgvData.Width - dgvData.Columns["ColumnValue"].Width - dgvData.Columns["ColumnUnit"].Width
                - dgvData.Columns["ColumnMin"].Width - dgvData.Columns["ColumnMax"].Width - dgvData.Columns["ColumnDefault"].Width
                - dgvData.Columns["ColumnIndex"].Width - dgvData.Columns["ColumnFormat"].Width - 15);
        }

        private void dgvData_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and get no tooltip.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            toolTip1.Hide(dgvData);
            if (dgvData.Columns[e.ColumnIndex].Name == "ColumnName")
            {
                // The hidden description column supplies the tooltip text for the name cell under
                // the mouse.
                toolTip1.Show(dgvData["ColumnDescrip", e.RowIndex].Value.ToString(), dgvData);
            }
        }

        private void dgvData_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(dgvData);
        }

        //编辑参数单元格 值更改
        private void dgvData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Dark red marks a value that has been edited, whether or not it was sent, until the
            // next full read turns it black.
            dgvData[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.DarkRed;
        }
        //是否下发表格修改值！
        private void dgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After an edit the value is range-checked and, if the user confirms, written at once.
            // An invalid value or a No answer leaves the edited text in the cell without sending
            // it.
            int RowIndex = e.RowIndex;
            if (!CheckValue(RowIndex))
            {
                return;
            }
            DialogResult result = MessageBox.Show("是否下发参数值？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            //依据显示格式将数据转换为Double型
            double DoubleData = 0;
            // The text is parsed in the row's display base and divided by the ratio. For example,
            // hex "1F4" with ratio 10 gives 500 / 10 = 50.0, which is sent as 50.
            if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "16")
            {
                DoubleData = Convert.ToInt64(dgvData["ColumnValue", RowIndex].Value.ToString(), 16) / double.Parse(dgvData["ColumnRatio", RowIndex].Value.ToString());
            }
            else if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "10")
            {
                DoubleData = Double.Parse(dgvData["ColumnValue", RowIndex].Value.ToString()) / double.Parse(dgvData["ColumnRatio", RowIndex].Value.ToString());
            }
            else if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "2")
            {
                DoubleData = Convert.ToInt64(dgvData["ColumnValue", RowIndex].Value.ToString(), 2) / double.Parse(dgvData["ColumnRatio", RowIndex].Value.ToString());
            }
            int RegisterAddr = Int32.Parse(dgvData["ColumnAddr", RowIndex].Value.ToString());

            //判断数据类型然后进行数据下发
            if (dgvData["ColumnDataType", RowIndex].Value.ToString() == "32")
            {
                // Only data type "32" goes through the 32-bit write; every other type is sent as a
                // single register with an int.
                long LongData = (long)DoubleData;
                //下发到寄存器
                if (!SerialComm.WriteRegister32(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), RegisterAddr, LongData, MainFrm.SerialPortUse))
                {
                    MessageBox.Show("下发失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //如果改变的是站号，则下发后修改换
                if (RegisterAddr == IdAddr && IsEffectNow)
                {
                    // When the ID register is written and the change takes effect at once, the
                    // stored slave ID is replaced so later commands reach the drive at its new ID.
                    // Writing 5 makes SlaveId[selected] equal 5.
                    MainFrm.SlaveId[tlsCmbSource.SelectedIndex] = (byte)LongData;
                }
            }
            else
            {
                int IntData = (int)DoubleData;
                //下发到寄存器
                if (!SerialComm.WriteSingleRegister(MainFrm.SlaveId.ElementAt(tlsCmbSource.SelectedIndex), RegisterAddr, IntData, MainFrm.SerialPortUse))
                {
                    MessageBox.Show("下发失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //如果改变的是站号，则下发后修改换
                if (RegisterAddr == IdAddr && IsEffectNow)
                {
                    MainFrm.SlaveId[tlsCmbSource.SelectedIndex] = (byte)IntData;
                }
            }
        }
        //在单元格里显示TextBox
        private void dgvData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes every editable column is a text box column, and an
            // InvalidCastException follows if it is not.
            TextBox Tb = (TextBox)e.Control;
            // The grid reuses its editing control, so the handler is taken off before it is added.
            Tb.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            Tb.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        /// <summary>
        /// Lets through digits, Enter (13), Backspace (8), '-' and hex letters a–f/A–F; all other
        /// typed characters are swallowed. A decimal point therefore cannot be typed.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 13 || e.KeyChar == 8 || e.KeyChar == '-' || (e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        //单元格鼠标点击事件
        private void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        #endregion

        #region 逻辑函数
        //level = 0表示全部显示
        //level = 1表示显示该节点及子节点
        private void AddContentToDgv(XmlNode NodeInfor, int Level, bool IsClear)
        {
            // A non-zero Level adds the node's Data children, and IsClear empties the grid first.
            // Only entries whose Authority is at least MainFrm.UserPrivilege appear, so with
            // privilege 2, Authority 2 and 3 are shown and 1 is not.
            if (Level != 0)
            {
                //要显示的参数列表
                XmlNodeList DataNodes = NodeInfor.SelectNodes("Data");
                //清空dgv
                if (IsClear)
                {
                    dgvData.Rows.Clear();
                }
                //判断使用权限！
                foreach (XmlNode subnd in DataNodes)
                {
                    if (Int32.Parse(subnd.Attributes["Authority"].Value) >= MainFrm.UserPrivilege)
                    {
                        int Index = dgvData.Rows.Add();
                        dgvData["ColumnIndex", Index].Value = subnd.Attributes["No"].Value;
                        dgvData["ColumnName", Index].Value = subnd.Attributes["Name"].Value;
                        dgvData["ColumnMin", Index].Value = subnd.Attributes["Min"].Value;
                        dgvData["ColumnMax", Index].Value = subnd.Attributes["Max"].Value;
                        dgvData["ColumnDefault", Index].Value = subnd.Attributes["Default"].Value;
                        dgvData["ColumnAddr", Index].Value = subnd.Attributes["Addr"].Value;
                        dgvData["ColumnUnit", Index].Value = subnd.Attributes["Unit"].Value;
                        dgvData["ColumnDataType", Index].Value = subnd.Attributes["Type"].Value;
                        dgvData["ColumnSymbol", Index].Value = subnd.Attributes["Symbol"].Value;
                        dgvData["ColumnFormat", Index].Value = subnd.Attributes["Show"].Value;
                        dgvData["ColumnDescrip", Index].Value = subnd.Attributes["Description"].Value;
                        dgvData["ColumnPrivilege", Index].Value = subnd.Attributes["Authority"].Value;
                        dgvData["ColumnRatio", Index].Value = subnd.Attributes["Ratio"].Value;
                    }
                }
            }
            else
            {
                // Level 0 recurses into each Group, clearing only before the first, so the grid
                // holds all groups in document order. With no Group nodes the grid is left as it
                // was.
                XmlNodeList GroupNodes = NodeInfor.SelectNodes("Group");
                for (int i = 0; i < GroupNodes.Count; i++)
                {
                    if (i == 0)
                    {
                        AddContentToDgv(GroupNodes[i], 1, true);
                    }
                    else
                    {
                        AddContentToDgv(GroupNodes[i], 1, false);
                    }
                }
            }
        }

        //数值校验,索引超过范围，或者数值越限返回false
        private bool CheckValue(int RowIndex)
        {
            //原始数值范围
            long DataMin = 0;
            // A format other than "2", "10" or "16" leaves min, max and value all at zero, so such
            // a row passes.
            long DataMax = 0;
            //界面数值
            long DataVal = 0;
            // Min and Max are compared as raw integers in the display base.
            if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "16")
            {
                DataMin = Convert.ToInt64(dgvData["ColumnMin", RowIndex].Value.ToString(), 16);
                DataMax = Convert.ToInt64(dgvData["ColumnMax", RowIndex].Value.ToString(), 16);
                try
                {
                    DataVal = Convert.ToInt64(dgvData["ColumnValue", RowIndex].Value.ToString(), 16);
                }
                catch
                {
                    MessageBox.Show("第" + (RowIndex + 1).ToString() + "行数据不合法！\n请输入十进制格式数据！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvData.ClearSelection();
                    dgvData["ColumnValue", RowIndex].Selected = true;
                    return false;
                }
            }
            else if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "10")
            {
                DataMin = Int64.Parse(dgvData["ColumnMin", RowIndex].Value.ToString());
                DataMax = Int64.Parse(dgvData["ColumnMax", RowIndex].Value.ToString());
                //数据解析
                try
                {
                    DataVal = Int64.Parse(dgvData["ColumnValue", RowIndex].Value.ToString());
                }
                catch
                {
                    MessageBox.Show("第" + (RowIndex + 1).ToString() + "行数据不合法！\n请输入十进制格式数据！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvData.ClearSelection();
                    dgvData["ColumnValue", RowIndex].Selected = true;
                    return false;
                }
            }
            else if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "2")
            {
                DataMin = Convert.ToInt64(dgvData["ColumnMin", RowIndex].Value.ToString(), 2);
                DataMax = Convert.ToInt64(dgvData["ColumnMax", RowIndex].Value.ToString(), 2);
                try
                {
                    DataVal = Convert.ToInt64(dgvData["ColumnValue", RowIndex].Value.ToString(), 2);
                }
                catch
                {
                    MessageBox.Show("第" + (RowIndex + 1).ToString() + "行数据不合法！\n请输入十进制格式数据！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvData.ClearSelection();
                    dgvData["ColumnValue", RowIndex].Selected = true;
                    return false;
                }
            }
            // Bounds are inclusive: with min -100 and max 100 in decimal, 100 passes and 150
            // fails. On failure the offending value cell is the only one selected.
            if (DataVal >= DataMin && DataVal <= DataMax)
            {
                return true;
            }
            else
            {
                MessageBox.Show("第" + (RowIndex + 1).ToString() + "行数据不合法！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgvData.ClearSelection();
                dgvData["ColumnValue", RowIndex].Selected = true;
                return false;
            }
        }

        //数值校验，返回FALSE则不下发
        private bool CheckAllData()
        {
            // Stops at the first invalid row, so the user sees at most one message per attempt.
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (!CheckValue(i))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs on the worker thread. It shows the progress form asynchronously, then writes the
        /// rows in grid order. It stops at the first failed write, and rows already written stay on
        /// the drive.
        /// </summary>
        private void SendDgvData()
        {
            this.BeginInvoke(new MethodInvoker(ShowProgress));
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                // Each row arrives as "addr;value;type;index" from GainValueFromDgv, which reads
                // the grid on the UI thread.
                string[] RowStr = GainValueFromDgv(i).Split(';');
                int Addr = Int32.Parse(RowStr[0]);
                double DataScaled;
                // A scaled value with a fraction (e.g. "2.5") is cut to its whole part, as a
                // single edit writes it.
                Double.TryParse(RowStr[1], out DataScaled);
                long DataVal = (long)DataScaled;
                string DataType = RowStr[2];
                string DataName = RowStr[3];
                // Here only type "16" is a single register; any other type goes through the 32-bit
                // write.
                if (DataType == "16")
                {
                    if (!SerialComm.WriteSingleRegister(CurrentID, Addr, (int)DataVal, MainFrm.SerialPortUse))
                    {
                        // The progress form is closed before the failure message, which names the
                        // parameter by its index column.
                        this.Invoke(ShowBar, true);
                        string msg = DataName + "下发失败，请检查线路！";
                        this.Invoke(new ShowMessageBox(MessageBoxShow_F), msg);
                        return;
                    }
                    //如果改变的是站号，则下发后修改换
                    if (Addr == IdAddr && IsEffectNow)
                    {
                        // Same ID update as a single edit, so later rows in this loop still go to
                        // CurrentID, the ID captured before sending.
                        MainFrm.SlaveId[tlsCmbSource.SelectedIndex] = (byte)DataVal;
                    }
                }
                else
                {
                    if (!SerialComm.WriteRegister32(CurrentID, Addr, DataVal, MainFrm.SerialPortUse))
                    {
                        this.Invoke(ShowBar, true);
                        string msg = DataName + "下发失败，请检查线路！";
                        this.Invoke(new ShowMessageBox(MessageBoxShow_F), msg);
                        return;
                    }
                    //如果改变的是站号，则下发后修改换
                    if (Addr == IdAddr && IsEffectNow)
                    {
                        MainFrm.SlaveId[tlsCmbSource.SelectedIndex] = (byte)DataVal;
                    }
                }
            }
            //关闭进度条窗口
            this.Invoke(new Action(() => ShowBar(true)));
            //输出
            this.Invoke(new ShowMessageBox(MessageBoxShow_F), "下发完毕！");
        }

        /// <summary>
        /// Runs on the save thread; each row's text is built on the UI thread through RowInforStr,
        /// and the writer is closed before the completion message.
        /// </summary>
        private void WriteFile(int RowsCount)
        {
            //根据线程显示进度条
            this.BeginInvoke(new MethodInvoker(ShowProgress));
            //遍历表格中每行数据
            for (int i = 0; i < RowsCount; i++)
            {
                SwFile.WriteLine(RowInforStr(i));
            }
            SwFile.Close();
            //关闭进度条窗口
            this.Invoke(new Action(() => ShowBar(true)));
            //输出
            this.Invoke(new ShowMessageBox(MessageBoxShow_F), "保存完毕！");
        }

        /// <summary>
        /// Signature used when GainValueFromDgv marshals itself to the UI thread.
        /// </summary>
        private delegate string AbtainMsgDelegate(int index);
        //获取单元格数据
        private string GainValueFromDgv(int RowIndex)
        {
            // On the UI thread the row is read directly; otherwise the method re-invokes itself
            // there and blocks on EndInvoke until it returns.
            if (!dgvData.InvokeRequired)
            {
                double RowVal = 0;
                if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "16")
                {
                    RowVal = Convert.ToInt64(dgvData["ColumnValue", RowIndex].Value.ToString(), 16) / double.Parse(dgvData["ColumnRatio", RowIndex].Value.ToString()); 
                }
                else if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "10")
                {
                    RowVal = Double.Parse(dgvData["ColumnValue", RowIndex].Value.ToString()) / double.Parse(dgvData["ColumnRatio", RowIndex].Value.ToString());
                }
                else if (dgvData["ColumnFormat", RowIndex].Value.ToString() == "2")
                {
                    RowVal = Convert.ToInt64(dgvData["ColumnValue", RowIndex].Value.ToString(), 2) / double.Parse(dgvData["ColumnRatio", RowIndex].Value.ToString());
                }

                // With address 200, decimal value "50", ratio 10, type 16 and index 3, the result
                // is "200;5;16;3"; the value has already been divided by the ratio.
                return dgvData["ColumnAddr", RowIndex].Value.ToString() + ";" + RowVal.ToString() + ";" + dgvData["ColumnDataType", RowIndex].Value.ToString() + ";" + dgvData["ColumnIndex", RowIndex].Value.ToString();
            }
            else
            {
                AbtainMsgDelegate Fun = new AbtainMsgDelegate(GainValueFromDgv);
                //异步方法实现
                IAsyncResult Asy = dgvData.BeginInvoke(Fun,RowIndex);
                return (string)dgvData.EndInvoke(Asy);
            }
        }

        /// <summary>
        /// Signature used to show a message box on the UI thread from the worker threads.
        /// </summary>
        private delegate void ShowMessageBox(string msg);
        //弹出信息框
        private void MessageBoxShow_F(string msg)
        {
            MessageBox.Show(msg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //进度条显示
        private void ShowProgress()
        {
            // Builds the progress form and stores its ProgressOver in ShowBar before showing it,
            // so worker threads can close it later.
            ProgressFrm ShowFrm = new ProgressFrm("导入中......");
            ShowBar = new ShowProgBar(ShowFrm.ProgressOver);
            // ShowDialog blocks until the form closes, but its modal loop still handles the Invoke
            // calls the worker makes.
            ShowFrm.ShowDialog();
        }
        
        /// <summary>
        /// Signature used when RowInforStr marshals itself to the UI thread.
        /// </summary>
        private delegate string AbtainRowInfo(int index);
        /// <summary>
        /// Joins every column's cell of one row with commas, hidden columns included; a null cell
        /// becomes an empty field through Convert.ToString. It marshals to the UI thread the same
        /// way GainValueFromDgv does.
        /// </summary>
        private string RowInforStr(int RowIndex)
        {
            if (!dgvData.InvokeRequired)
            {
                string strRowMsg = string.Empty;
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    // A comma inside a name or description would split the row: it is saved as '，'.
                    strRowMsg += Convert.ToString(dgvData[i, RowIndex].Value).Replace(',', '，') + ",";
                }
                strRowMsg = strRowMsg.TrimEnd(',');
                return strRowMsg;
            }
            else
            {
                AbtainRowInfo GetValue = new AbtainRowInfo(RowInforStr);
                //异步方法实现
                IAsyncResult Asy = dgvData.BeginInvoke(GetValue,RowIndex);
                return (string)dgvData.EndInvoke(Asy);
            }
        }
        #endregion

        /// <summary>
        /// Relabels the root tree node with the chosen drive's combo entry; the selected index also
        /// picks the slave ID for every read and write.
        /// </summary>
        private void tlsCmbSource_TextChanged(object sender, EventArgs e)
        {
            ToolStripComboBox cmb = (ToolStripComboBox)sender;
            RootNode.Text = cmb.SelectedItem.ToString();
        }
    }
}
