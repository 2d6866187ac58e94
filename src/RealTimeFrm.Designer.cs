namespace ServoPro
{
    partial class RealTimeFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvIOInput = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsBShow = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDShow = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsHShow = new System.Windows.Forms.ToolStripMenuItem();
            this.ColumnFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvOut = new System.Windows.Forms.DataGridView();
            this.ColumnNameOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPinOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValueOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormatOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddrOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTypeOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbolOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatioOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvDriver = new System.Windows.Forms.DataGridView();
            this.ColumnNameDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValueDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormatDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUnitDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddrDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTypeDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbolDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatioDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvWarning = new System.Windows.Forms.DataGridView();
            this.ColumnNameWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatioWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValueWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormatWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddrWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTypeWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbolWarning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tlsCmbSource = new System.Windows.Forms.ToolStripComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIOInput)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriver)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarning)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1039, 718);
            this.splitContainer1.SplitterDistance = 345;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer3.Size = new System.Drawing.Size(345, 718);
            this.splitContainer3.SplitterDistance = 333;
            this.splitContainer3.SplitterWidth = 5;
            this.splitContainer3.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvIOInput);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(345, 333);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "IO输入";
            // 
            // dgvIOInput
            // 
            this.dgvIOInput.AllowUserToAddRows = false;
            this.dgvIOInput.AllowUserToDeleteRows = false;
            this.dgvIOInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIOInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnPin,
            this.ColumnValue,
            this.ColumnFormat,
            this.ColumnAddr,
            this.ColumnType,
            this.ColumnSymbol,
            this.ColumnRatio});
            this.dgvIOInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIOInput.Location = new System.Drawing.Point(3, 20);
            this.dgvIOInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIOInput.Name = "dgvIOInput";
            this.dgvIOInput.RowHeadersVisible = false;
            this.dgvIOInput.RowTemplate.Height = 27;
            this.dgvIOInput.Size = new System.Drawing.Size(339, 309);
            this.dgvIOInput.TabIndex = 0;
            this.dgvIOInput.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIOInput_CellContentClick);
            this.dgvIOInput.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvIOInput_CellMouseDown);
            this.dgvIOInput.Resize += new System.EventHandler(this.dgvIOInput_Resize);
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnName.Width = 70;
            // 
            // ColumnPin
            // 
            this.ColumnPin.HeaderText = "引脚";
            this.ColumnPin.Name = "ColumnPin";
            this.ColumnPin.ReadOnly = true;
            this.ColumnPin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnValue
            // 
            this.ColumnValue.ContextMenuStrip = this.contextMenuStrip1;
            this.ColumnValue.HeaderText = "数值";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ReadOnly = true;
            this.ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsBShow,
            this.cmsDShow,
            this.cmsHShow});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cmsBShow
            // 
            this.cmsBShow.Name = "cmsBShow";
            this.cmsBShow.Size = new System.Drawing.Size(124, 22);
            this.cmsBShow.Text = "二进制";
            this.cmsBShow.Click += new System.EventHandler(this.cmsBShow_Click);
            // 
            // cmsDShow
            // 
            this.cmsDShow.Name = "cmsDShow";
            this.cmsDShow.Size = new System.Drawing.Size(124, 22);
            this.cmsDShow.Text = "十进制";
            this.cmsDShow.Click += new System.EventHandler(this.cmsDShow_Click);
            // 
            // cmsHShow
            // 
            this.cmsHShow.Name = "cmsHShow";
            this.cmsHShow.Size = new System.Drawing.Size(124, 22);
            this.cmsHShow.Text = "十六进制";
            this.cmsHShow.Click += new System.EventHandler(this.cmsHShow_Click);
            // 
            // ColumnFormat
            // 
            this.ColumnFormat.HeaderText = "显示格式";
            this.ColumnFormat.Name = "ColumnFormat";
            this.ColumnFormat.ReadOnly = true;
            this.ColumnFormat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnFormat.Visible = false;
            // 
            // ColumnAddr
            // 
            this.ColumnAddr.HeaderText = "地址";
            this.ColumnAddr.Name = "ColumnAddr";
            this.ColumnAddr.ReadOnly = true;
            this.ColumnAddr.Visible = false;
            this.ColumnAddr.Width = 70;
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "数据类型";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            this.ColumnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnType.Visible = false;
            // 
            // ColumnSymbol
            // 
            this.ColumnSymbol.HeaderText = "符号";
            this.ColumnSymbol.Name = "ColumnSymbol";
            this.ColumnSymbol.ReadOnly = true;
            this.ColumnSymbol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSymbol.Visible = false;
            // 
            // ColumnRatio
            // 
            this.ColumnRatio.HeaderText = "比例";
            this.ColumnRatio.Name = "ColumnRatio";
            this.ColumnRatio.ReadOnly = true;
            this.ColumnRatio.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvOut);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(345, 380);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "IO输出";
            // 
            // dgvOut
            // 
            this.dgvOut.AllowUserToAddRows = false;
            this.dgvOut.AllowUserToDeleteRows = false;
            this.dgvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNameOut,
            this.ColumnPinOut,
            this.ColumnValueOut,
            this.ColumnFormatOut,
            this.ColumnAddrOut,
            this.ColumnTypeOut,
            this.ColumnSymbolOut,
            this.ColumnRatioOut});
            this.dgvOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOut.Location = new System.Drawing.Point(3, 20);
            this.dgvOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvOut.Name = "dgvOut";
            this.dgvOut.ReadOnly = true;
            this.dgvOut.RowHeadersVisible = false;
            this.dgvOut.RowTemplate.Height = 27;
            this.dgvOut.Size = new System.Drawing.Size(339, 356);
            this.dgvOut.TabIndex = 0;
            this.dgvOut.Resize += new System.EventHandler(this.dgvOut_Resize);
            this.dgvOut.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOut_CellMouseDown);
            // 
            // ColumnNameOut
            // 
            this.ColumnNameOut.HeaderText = "名称";
            this.ColumnNameOut.Name = "ColumnNameOut";
            this.ColumnNameOut.ReadOnly = true;
            this.ColumnNameOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnPinOut
            // 
            this.ColumnPinOut.HeaderText = "引脚";
            this.ColumnPinOut.Name = "ColumnPinOut";
            this.ColumnPinOut.ReadOnly = true;
            this.ColumnPinOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnValueOut
            // 
            this.ColumnValueOut.ContextMenuStrip = this.contextMenuStrip1;
            this.ColumnValueOut.HeaderText = "值";
            this.ColumnValueOut.Name = "ColumnValueOut";
            this.ColumnValueOut.ReadOnly = true;
            this.ColumnValueOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnFormatOut
            // 
            this.ColumnFormatOut.HeaderText = "显示格式";
            this.ColumnFormatOut.Name = "ColumnFormatOut";
            this.ColumnFormatOut.ReadOnly = true;
            this.ColumnFormatOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnFormatOut.Visible = false;
            // 
            // ColumnAddrOut
            // 
            this.ColumnAddrOut.HeaderText = "地址";
            this.ColumnAddrOut.Name = "ColumnAddrOut";
            this.ColumnAddrOut.ReadOnly = true;
            this.ColumnAddrOut.Visible = false;
            // 
            // ColumnTypeOut
            // 
            this.ColumnTypeOut.HeaderText = "数据类型";
            this.ColumnTypeOut.Name = "ColumnTypeOut";
            this.ColumnTypeOut.ReadOnly = true;
            this.ColumnTypeOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnTypeOut.Visible = false;
            // 
            // ColumnSymbolOut
            // 
            this.ColumnSymbolOut.HeaderText = "符号";
            this.ColumnSymbolOut.Name = "ColumnSymbolOut";
            this.ColumnSymbolOut.ReadOnly = true;
            this.ColumnSymbolOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSymbolOut.Visible = false;
            // 
            // ColumnRatioOut
            // 
            this.ColumnRatioOut.HeaderText = "比例";
            this.ColumnRatioOut.Name = "ColumnRatioOut";
            this.ColumnRatioOut.ReadOnly = true;
            this.ColumnRatioOut.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Size = new System.Drawing.Size(690, 718);
            this.splitContainer2.SplitterDistance = 309;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDriver);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(309, 718);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "驱动器参数";
            // 
            // dgvDriver
            // 
            this.dgvDriver.AllowUserToAddRows = false;
            this.dgvDriver.AllowUserToDeleteRows = false;
            this.dgvDriver.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDriver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNameDriver,
            this.ColumnValueDriver,
            this.ColumnFormatDriver,
            this.ColumnUnitDriver,
            this.ColumnAddrDriver,
            this.ColumnTypeDriver,
            this.ColumnSymbolDriver,
            this.ColumnRatioDriver});
            this.dgvDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDriver.Location = new System.Drawing.Point(3, 20);
            this.dgvDriver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDriver.Name = "dgvDriver";
            this.dgvDriver.ReadOnly = true;
            this.dgvDriver.RowHeadersVisible = false;
            this.dgvDriver.RowTemplate.Height = 27;
            this.dgvDriver.Size = new System.Drawing.Size(303, 694);
            this.dgvDriver.TabIndex = 1;
            this.dgvDriver.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDriver_CellMouseDown);
            this.dgvDriver.Resize += new System.EventHandler(this.dgvDriver_Resize);
            // 
            // ColumnNameDriver
            // 
            this.ColumnNameDriver.HeaderText = "名称";
            this.ColumnNameDriver.Name = "ColumnNameDriver";
            this.ColumnNameDriver.ReadOnly = true;
            this.ColumnNameDriver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnNameDriver.Width = 70;
            // 
            // ColumnValueDriver
            // 
            this.ColumnValueDriver.ContextMenuStrip = this.contextMenuStrip1;
            this.ColumnValueDriver.HeaderText = "数值";
            this.ColumnValueDriver.Name = "ColumnValueDriver";
            this.ColumnValueDriver.ReadOnly = true;
            this.ColumnValueDriver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnValueDriver.Width = 70;
            // 
            // ColumnFormatDriver
            // 
            this.ColumnFormatDriver.HeaderText = "显示格式";
            this.ColumnFormatDriver.Name = "ColumnFormatDriver";
            this.ColumnFormatDriver.ReadOnly = true;
            this.ColumnFormatDriver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnFormatDriver.Visible = false;
            // 
            // ColumnUnitDriver
            // 
            this.ColumnUnitDriver.HeaderText = "单位";
            this.ColumnUnitDriver.Name = "ColumnUnitDriver";
            this.ColumnUnitDriver.ReadOnly = true;
            this.ColumnUnitDriver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnUnitDriver.Width = 70;
            // 
            // ColumnAddrDriver
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnAddrDriver.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnAddrDriver.HeaderText = "地址";
            this.ColumnAddrDriver.Name = "ColumnAddrDriver";
            this.ColumnAddrDriver.ReadOnly = true;
            this.ColumnAddrDriver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColumnAddrDriver.Visible = false;
            this.ColumnAddrDriver.Width = 70;
            // 
            // ColumnTypeDriver
            // 
            this.ColumnTypeDriver.HeaderText = "数据类型";
            this.ColumnTypeDriver.Name = "ColumnTypeDriver";
            this.ColumnTypeDriver.ReadOnly = true;
            this.ColumnTypeDriver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnTypeDriver.Visible = false;
            // 
            // ColumnSymbolDriver
            // 
            this.ColumnSymbolDriver.HeaderText = "符号";
            this.ColumnSymbolDriver.Name = "ColumnSymbolDriver";
            this.ColumnSymbolDriver.ReadOnly = true;
            this.ColumnSymbolDriver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSymbolDriver.Visible = false;
            // 
            // ColumnRatioDriver
            // 
            this.ColumnRatioDriver.HeaderText = "比例";
            this.ColumnRatioDriver.Name = "ColumnRatioDriver";
            this.ColumnRatioDriver.ReadOnly = true;
            this.ColumnRatioDriver.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvWarning);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(377, 718);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "IO报警";
            // 
            // dgvWarning
            // 
            this.dgvWarning.AllowUserToAddRows = false;
            this.dgvWarning.AllowUserToDeleteRows = false;
            this.dgvWarning.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarning.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNameWarning,
            this.ColumnRatioWarning,
            this.ColumnValueWarning,
            this.ColumnFormatWarning,
            this.ColumnAddrWarning,
            this.ColumnTypeWarning,
            this.ColumnSymbolWarning});
            this.dgvWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWarning.Location = new System.Drawing.Point(3, 20);
            this.dgvWarning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvWarning.Name = "dgvWarning";
            this.dgvWarning.ReadOnly = true;
            this.dgvWarning.RowHeadersVisible = false;
            this.dgvWarning.RowTemplate.Height = 27;
            this.dgvWarning.Size = new System.Drawing.Size(371, 694);
            this.dgvWarning.TabIndex = 1;
            this.dgvWarning.Resize += new System.EventHandler(this.dgvWarning_Resize);
            this.dgvWarning.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvWarning_CellMouseDown);
            // 
            // ColumnNameWarning
            // 
            this.ColumnNameWarning.HeaderText = "名称";
            this.ColumnNameWarning.Name = "ColumnNameWarning";
            this.ColumnNameWarning.ReadOnly = true;
            this.ColumnNameWarning.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnNameWarning.Width = 70;
            // 
            // ColumnRatioWarning
            // 
            this.ColumnRatioWarning.HeaderText = "比例";
            this.ColumnRatioWarning.Name = "ColumnRatioWarning";
            this.ColumnRatioWarning.ReadOnly = true;
            this.ColumnRatioWarning.Visible = false;
            // 
            // ColumnValueWarning
            // 
            this.ColumnValueWarning.ContextMenuStrip = this.contextMenuStrip1;
            this.ColumnValueWarning.HeaderText = "数值";
            this.ColumnValueWarning.Name = "ColumnValueWarning";
            this.ColumnValueWarning.ReadOnly = true;
            this.ColumnValueWarning.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnValueWarning.Width = 70;
            // 
            // ColumnFormatWarning
            // 
            this.ColumnFormatWarning.HeaderText = "显示格式";
            this.ColumnFormatWarning.Name = "ColumnFormatWarning";
            this.ColumnFormatWarning.ReadOnly = true;
            this.ColumnFormatWarning.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnFormatWarning.Visible = false;
            // 
            // ColumnAddrWarning
            // 
            this.ColumnAddrWarning.HeaderText = "地址";
            this.ColumnAddrWarning.Name = "ColumnAddrWarning";
            this.ColumnAddrWarning.ReadOnly = true;
            this.ColumnAddrWarning.Visible = false;
            this.ColumnAddrWarning.Width = 70;
            // 
            // ColumnTypeWarning
            // 
            this.ColumnTypeWarning.HeaderText = "数据类型";
            this.ColumnTypeWarning.Name = "ColumnTypeWarning";
            this.ColumnTypeWarning.ReadOnly = true;
            this.ColumnTypeWarning.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnTypeWarning.Visible = false;
            // 
            // ColumnSymbolWarning
            // 
            this.ColumnSymbolWarning.HeaderText = "符号";
            this.ColumnSymbolWarning.Name = "ColumnSymbolWarning";
            this.ColumnSymbolWarning.ReadOnly = true;
            this.ColumnSymbolWarning.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSymbolWarning.Visible = false;
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 200;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tlsCmbSource});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1039, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "数据源";
            // 
            // tlsCmbSource
            // 
            this.tlsCmbSource.BackColor = System.Drawing.SystemColors.Control;
            this.tlsCmbSource.Name = "tlsCmbSource";
            this.tlsCmbSource.Size = new System.Drawing.Size(121, 25);
            this.tlsCmbSource.Click += new System.EventHandler(this.tlsCmbSource_Click);
            // 
            // RealTimeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 743);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RealTimeFrm";
            this.ShowIcon = false;
            this.Text = "实时监控";
            this.Activated += new System.EventHandler(this.RealTimeFrm_Activated);
            this.Deactivate += new System.EventHandler(this.RealTimeFrm_Deactivate);
            this.Load += new System.EventHandler(this.RealTimeFrm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIOInput)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriver)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarning)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvIOInput;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dgvDriver;
        private System.Windows.Forms.DataGridView dgvWarning;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgvOut;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmsBShow;
        private System.Windows.Forms.ToolStripMenuItem cmsDShow;
        private System.Windows.Forms.ToolStripMenuItem cmsHShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPinOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValueOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormatOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddrOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTypeOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbolOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatioOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValueDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormatDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUnitDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddrDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTypeDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbolDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatioDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatioWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValueWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormatWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddrWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTypeWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbolWarning;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tlsCmbSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatio;
    }
}
