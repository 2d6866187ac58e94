using ZedGraph;
namespace ServoPro
{
    partial class OscilloscopeFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OscilloscopeFrm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsOpen = new System.Windows.Forms.ToolStripButton();
            this.tlsSave = new System.Windows.Forms.ToolStripButton();
            this.tslSetting = new System.Windows.Forms.ToolStripButton();
            this.tlsStart = new System.Windows.Forms.ToolStripButton();
            this.tlsStop = new System.Windows.Forms.ToolStripButton();
            this.tlsFFT = new System.Windows.Forms.ToolStripButton();
            this.tlsFull = new System.Windows.Forms.ToolStripButton();
            this.tlsResetY = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.trbCursor2 = new System.Windows.Forms.TrackBar();
            this.trbCursor1 = new System.Windows.Forms.TrackBar();
            this.splitContainer23 = new System.Windows.Forms.SplitContainer();
            this.测量 = new System.Windows.Forms.GroupBox();
            this.dgvMeasure = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCursor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCursor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEffectiveValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAve = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblDY = new System.Windows.Forms.Label();
            this.lblY2 = new System.Windows.Forms.Label();
            this.lblY1 = new System.Windows.Forms.Label();
            this.lblDX = new System.Windows.Forms.Label();
            this.lblX2 = new System.Windows.Forms.Label();
            this.lblX1 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.group = new System.Windows.Forms.GroupBox();
            this.chkChl8Show = new System.Windows.Forms.CheckBox();
            this.chkChl1Show = new System.Windows.Forms.CheckBox();
            this.chkChl7Show = new System.Windows.Forms.CheckBox();
            this.chkChl2Show = new System.Windows.Forms.CheckBox();
            this.chkChl6Show = new System.Windows.Forms.CheckBox();
            this.chkChl3Show = new System.Windows.Forms.CheckBox();
            this.chkChl5Show = new System.Windows.Forms.CheckBox();
            this.chkChl4Show = new System.Windows.Forms.CheckBox();
            this.chkChl10Show = new System.Windows.Forms.CheckBox();
            this.chkChl9Show = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbCh10Ch2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCh10Caculator = new System.Windows.Forms.ComboBox();
            this.cmbCh9Ch1 = new System.Windows.Forms.ComboBox();
            this.cmbCh10Chl1 = new System.Windows.Forms.ComboBox();
            this.cmbCh9Ch2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCh9Caculator = new System.Windows.Forms.ComboBox();
            this.splitContainer22 = new System.Windows.Forms.SplitContainer();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.splitContainer21 = new System.Windows.Forms.SplitContainer();
            this.splitContainer24 = new System.Windows.Forms.SplitContainer();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.lblSource1 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbChl3Name = new System.Windows.Forms.ComboBox();
            this.cmbChl4Name = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbChl2Name = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbChl1Name = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.lblPWM = new System.Windows.Forms.Label();
            this.txtSampleTime = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.btnDriver1Set = new System.Windows.Forms.Button();
            this.txtDriver1TrigTime = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtDriver1TrigValue = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.cmbDriver1TrigWay = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cmbDriver1TrigChl = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.splitContainer25 = new System.Windows.Forms.SplitContainer();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.lblSource2 = new System.Windows.Forms.Label();
            this.cmbChl8Name = new System.Windows.Forms.ComboBox();
            this.cmbChl6Name = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.cmbChl7Name = new System.Windows.Forms.ComboBox();
            this.cmbChl5Name = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.label130 = new System.Windows.Forms.Label();
            this.btnDriver2Set = new System.Windows.Forms.Button();
            this.txtDriver2TrigTime = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.txtDriver2TrigValue = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.cmbDriver2TrigWay = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.cmbDriver2TrigChl = new System.Windows.Forms.ComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolStrip1.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer23)).BeginInit();
            this.splitContainer23.Panel2.SuspendLayout();
            this.splitContainer23.SuspendLayout();
            this.测量.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.group.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer22)).BeginInit();
            this.splitContainer22.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer21)).BeginInit();
            this.splitContainer21.Panel1.SuspendLayout();
            this.splitContainer21.Panel2.SuspendLayout();
            this.splitContainer21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer24)).BeginInit();
            this.splitContainer24.Panel1.SuspendLayout();
            this.splitContainer24.Panel2.SuspendLayout();
            this.splitContainer24.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer25)).BeginInit();
            this.splitContainer25.Panel1.SuspendLayout();
            this.splitContainer25.Panel2.SuspendLayout();
            this.splitContainer25.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsOpen,
            this.tlsSave,
            this.tslSetting,
            this.tlsStart,
            this.tlsStop,
            this.tlsFFT,
            this.tlsFull,
            this.tlsResetY});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1444, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsOpen
            // 
            this.tlsOpen.Image = global::ServoPro.Properties.Resources.folder_files;
            this.tlsOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsOpen.Name = "tlsOpen";
            this.tlsOpen.Size = new System.Drawing.Size(56, 24);
            this.tlsOpen.Text = "打开";
            this.tlsOpen.Click += new System.EventHandler(this.tlsOpen_Click);
            // 
            // tlsSave
            // 
            this.tlsSave.Image = global::ServoPro.Properties.Resources.save;
            this.tlsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsSave.Name = "tlsSave";
            this.tlsSave.Size = new System.Drawing.Size(56, 24);
            this.tlsSave.Text = "保存";
            this.tlsSave.Click += new System.EventHandler(this.tlsSave_Click);
            // 
            // tslSetting
            // 
            this.tslSetting.Image = global::ServoPro.Properties.Resources.setting;
            this.tslSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslSetting.Name = "tslSetting";
            this.tslSetting.Size = new System.Drawing.Size(56, 24);
            this.tslSetting.Text = "设置";
            this.tslSetting.Click += new System.EventHandler(this.tslSetting_Click);
            // 
            // tlsStart
            // 
            this.tlsStart.Image = global::ServoPro.Properties.Resources.start;
            this.tlsStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsStart.Name = "tlsStart";
            this.tlsStart.Size = new System.Drawing.Size(56, 24);
            this.tlsStart.Text = "开始";
            this.tlsStart.Click += new System.EventHandler(this.tlsStart_Click);
            // 
            // tlsStop
            // 
            this.tlsStop.Image = global::ServoPro.Properties.Resources.stop_red;
            this.tlsStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsStop.Name = "tlsStop";
            this.tlsStop.Size = new System.Drawing.Size(56, 24);
            this.tlsStop.Text = "停止";
            this.tlsStop.Click += new System.EventHandler(this.tlsStop_Click);
            // 
            // tlsFFT
            // 
            this.tlsFFT.Image = ((System.Drawing.Image)(resources.GetObject("tlsFFT.Image")));
            this.tlsFFT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsFFT.Name = "tlsFFT";
            this.tlsFFT.Size = new System.Drawing.Size(51, 24);
            this.tlsFFT.Text = "FFT";
            this.tlsFFT.Click += new System.EventHandler(this.tlsFFT_Click);
            // 
            // tlsFull
            // 
            this.tlsFull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsFull.Image = ((System.Drawing.Image)(resources.GetObject("tlsFull.Image")));
            this.tlsFull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsFull.Name = "tlsFull";
            this.tlsFull.Size = new System.Drawing.Size(60, 24);
            this.tlsFull.Text = "图形全屏";
            this.tlsFull.Click += new System.EventHandler(this.tlsFull_Click);
            // 
            // tlsResetY
            // 
            this.tlsResetY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsResetY.Image = ((System.Drawing.Image)(resources.GetObject("tlsResetY.Image")));
            this.tlsResetY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsResetY.Name = "tlsResetY";
            this.tlsResetY.Size = new System.Drawing.Size(55, 24);
            this.tlsResetY.Text = "重设Y轴";
            this.tlsResetY.Click += new System.EventHandler(this.tlsResetY_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 33);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(1440, 580);
            this.zedGraphControl1.TabIndex = 4;
            this.zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl1_ZoomEvent);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.groupBox33);
            this.tabPage12.Controls.Add(this.splitContainer23);
            this.tabPage12.Controls.Add(this.splitContainer1);
            this.tabPage12.Controls.Add(this.splitContainer22);
            this.tabPage12.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage12.Size = new System.Drawing.Size(1436, 205);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "波形操作";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label4);
            this.groupBox33.Controls.Add(this.label3);
            this.groupBox33.Controls.Add(this.label131);
            this.groupBox33.Controls.Add(this.trbCursor2);
            this.groupBox33.Controls.Add(this.trbCursor1);
            this.groupBox33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox33.Location = new System.Drawing.Point(431, 0);
            this.groupBox33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox33.Size = new System.Drawing.Size(237, 201);
            this.groupBox33.TabIndex = 0;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "光标";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(110, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "光标2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "光标1";
            // 
            // label131
            // 
            this.label131.Dock = System.Windows.Forms.DockStyle.Top;
            this.label131.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label131.Location = new System.Drawing.Point(3, 20);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(231, 51);
            this.label131.TabIndex = 0;
            this.label131.Text = "光标操作说明:直接拖动滑块或选中滑块后滚动鼠标滚轮为粗调，键盘←和→为微调";
            // 
            // trbCursor2
            // 
            this.trbCursor2.LargeChange = 1;
            this.trbCursor2.Location = new System.Drawing.Point(155, 75);
            this.trbCursor2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trbCursor2.Name = "trbCursor2";
            this.trbCursor2.Size = new System.Drawing.Size(61, 45);
            this.trbCursor2.TabIndex = 7;
            this.trbCursor2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCursor2.Scroll += new System.EventHandler(this.trbCursor2_Scroll);
            // 
            // trbCursor1
            // 
            this.trbCursor1.LargeChange = 1;
            this.trbCursor1.Location = new System.Drawing.Point(51, 81);
            this.trbCursor1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trbCursor1.Name = "trbCursor1";
            this.trbCursor1.Size = new System.Drawing.Size(53, 45);
            this.trbCursor1.TabIndex = 6;
            this.trbCursor1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCursor1.Scroll += new System.EventHandler(this.trbCursor1_Scroll);
            // 
            // splitContainer23
            // 
            this.splitContainer23.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer23.Location = new System.Drawing.Point(461, 4);
            this.splitContainer23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer23.Name = "splitContainer23";
            // 
            // splitContainer23.Panel2
            // 
            this.splitContainer23.Panel2.Controls.Add(this.测量);
            this.splitContainer23.Size = new System.Drawing.Size(967, 201);
            this.splitContainer23.SplitterDistance = 205;
            this.splitContainer23.TabIndex = 0;
            // 
            // 测量
            // 
            this.测量.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.测量.Controls.Add(this.dgvMeasure);
            this.测量.Controls.Add(this.lblAve);
            this.测量.Controls.Add(this.lblMax);
            this.测量.Controls.Add(this.lblMin);
            this.测量.Controls.Add(this.lblDY);
            this.测量.Controls.Add(this.lblY2);
            this.测量.Controls.Add(this.lblY1);
            this.测量.Controls.Add(this.lblDX);
            this.测量.Controls.Add(this.lblX2);
            this.测量.Controls.Add(this.lblX1);
            this.测量.Controls.Add(this.label111);
            this.测量.Controls.Add(this.label112);
            this.测量.Controls.Add(this.label113);
            this.测量.Controls.Add(this.label114);
            this.测量.Controls.Add(this.label115);
            this.测量.Controls.Add(this.label116);
            this.测量.Controls.Add(this.label117);
            this.测量.Controls.Add(this.label118);
            this.测量.Controls.Add(this.label119);
            this.测量.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.测量.Location = new System.Drawing.Point(3, 0);
            this.测量.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.测量.Name = "测量";
            this.测量.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.测量.Size = new System.Drawing.Size(755, 201);
            this.测量.TabIndex = 0;
            this.测量.TabStop = false;
            this.测量.Text = "测量";
            // 
            // dgvMeasure
            // 
            this.dgvMeasure.AllowUserToAddRows = false;
            this.dgvMeasure.AllowUserToDeleteRows = false;
            this.dgvMeasure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnCursor1,
            this.ColumnCursor2,
            this.ColumnDif,
            this.ColumnMax,
            this.ColumnMin,
            this.ColumnAve,
            this.ColumnEffectiveValue});
            this.dgvMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMeasure.Location = new System.Drawing.Point(3, 20);
            this.dgvMeasure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvMeasure.Name = "dgvMeasure";
            this.dgvMeasure.RowHeadersVisible = false;
            this.dgvMeasure.RowTemplate.Height = 27;
            this.dgvMeasure.Size = new System.Drawing.Size(749, 177);
            this.dgvMeasure.TabIndex = 37;
            // 
            // ColumnName
            // 
            this.ColumnName.FillWeight = 140F;
            this.ColumnName.HeaderText = "通道名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColumnName.Width = 140;
            // 
            // ColumnCursor1
            // 
            this.ColumnCursor1.FillWeight = 80F;
            this.ColumnCursor1.HeaderText = "光标1";
            this.ColumnCursor1.Name = "ColumnCursor1";
            this.ColumnCursor1.ReadOnly = true;
            this.ColumnCursor1.Width = 80;
            // 
            // ColumnCursor2
            // 
            this.ColumnCursor2.FillWeight = 80F;
            this.ColumnCursor2.HeaderText = "光标2";
            this.ColumnCursor2.Name = "ColumnCursor2";
            this.ColumnCursor2.ReadOnly = true;
            this.ColumnCursor2.Width = 80;
            // 
            // ColumnDif
            // 
            this.ColumnDif.FillWeight = 110F;
            this.ColumnDif.HeaderText = "光标2-光标1";
            this.ColumnDif.Name = "ColumnDif";
            this.ColumnDif.ReadOnly = true;
            this.ColumnDif.Width = 110;
            // 
            // ColumnMax
            // 
            this.ColumnMax.FillWeight = 80F;
            this.ColumnMax.HeaderText = "最大值";
            this.ColumnMax.Name = "ColumnMax";
            this.ColumnMax.ReadOnly = true;
            this.ColumnMax.Width = 80;
            // 
            // ColumnMin
            // 
            this.ColumnMin.FillWeight = 80F;
            this.ColumnMin.HeaderText = "最小值";
            this.ColumnMin.Name = "ColumnMin";
            this.ColumnMin.ReadOnly = true;
            this.ColumnMin.Width = 80;
            // 
            // ColumnAve
            // 
            this.ColumnAve.FillWeight = 80F;
            this.ColumnAve.HeaderText = "平均值";
            this.ColumnAve.Name = "ColumnAve";
            this.ColumnAve.ReadOnly = true;
            this.ColumnAve.Width = 80;
            // 
            // ColumnEffectiveValue
            // 
            this.ColumnEffectiveValue.FillWeight = 80F;
            this.ColumnEffectiveValue.HeaderText = "有效值";
            this.ColumnEffectiveValue.Name = "ColumnEffectiveValue";
            this.ColumnEffectiveValue.ReadOnly = true;
            this.ColumnEffectiveValue.Width = 80;
            // 
            // lblAve
            // 
            this.lblAve.AutoSize = true;
            this.lblAve.Location = new System.Drawing.Point(323, 175);
            this.lblAve.Name = "lblAve";
            this.lblAve.Size = new System.Drawing.Size(13, 17);
            this.lblAve.TabIndex = 36;
            this.lblAve.Text = "-";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(184, 173);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(13, 17);
            this.lblMax.TabIndex = 35;
            this.lblMax.Text = "-";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(63, 172);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(13, 17);
            this.lblMin.TabIndex = 34;
            this.lblMin.Text = "-";
            // 
            // lblDY
            // 
            this.lblDY.AutoSize = true;
            this.lblDY.Location = new System.Drawing.Point(323, 123);
            this.lblDY.Name = "lblDY";
            this.lblDY.Size = new System.Drawing.Size(13, 17);
            this.lblDY.TabIndex = 33;
            this.lblDY.Text = "-";
            // 
            // lblY2
            // 
            this.lblY2.AutoSize = true;
            this.lblY2.Location = new System.Drawing.Point(183, 124);
            this.lblY2.Name = "lblY2";
            this.lblY2.Size = new System.Drawing.Size(13, 17);
            this.lblY2.TabIndex = 32;
            this.lblY2.Text = "-";
            // 
            // lblY1
            // 
            this.lblY1.AutoSize = true;
            this.lblY1.Location = new System.Drawing.Point(63, 123);
            this.lblY1.Name = "lblY1";
            this.lblY1.Size = new System.Drawing.Size(13, 17);
            this.lblY1.TabIndex = 31;
            this.lblY1.Text = "-";
            // 
            // lblDX
            // 
            this.lblDX.AutoSize = true;
            this.lblDX.Location = new System.Drawing.Point(323, 67);
            this.lblDX.Name = "lblDX";
            this.lblDX.Size = new System.Drawing.Size(13, 17);
            this.lblDX.TabIndex = 30;
            this.lblDX.Text = "-";
            // 
            // lblX2
            // 
            this.lblX2.AutoSize = true;
            this.lblX2.Location = new System.Drawing.Point(183, 69);
            this.lblX2.Name = "lblX2";
            this.lblX2.Size = new System.Drawing.Size(13, 17);
            this.lblX2.TabIndex = 29;
            this.lblX2.Text = "-";
            // 
            // lblX1
            // 
            this.lblX1.AutoSize = true;
            this.lblX1.Location = new System.Drawing.Point(63, 71);
            this.lblX1.Name = "lblX1";
            this.lblX1.Size = new System.Drawing.Size(13, 17);
            this.lblX1.TabIndex = 28;
            this.lblX1.Text = "-";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(282, 175);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(32, 17);
            this.label111.TabIndex = 27;
            this.label111.Text = "Ave:";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(144, 175);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(36, 17);
            this.label112.TabIndex = 26;
            this.label112.Text = "Max:";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(12, 175);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(33, 17);
            this.label113.TabIndex = 25;
            this.label113.Text = "Min:";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(263, 124);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(44, 17);
            this.label114.TabIndex = 24;
            this.label114.Text = "Y2-Y1:";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(153, 123);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(25, 17);
            this.label115.TabIndex = 23;
            this.label115.Text = "Y2:";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(21, 123);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(25, 17);
            this.label116.TabIndex = 22;
            this.label116.Text = "Y1:";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(264, 67);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(46, 17);
            this.label117.TabIndex = 21;
            this.label117.Text = "X2-X1:";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(153, 67);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(26, 17);
            this.label118.TabIndex = 20;
            this.label118.Text = "X2:";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(20, 67);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(26, 17);
            this.label119.TabIndex = 19;
            this.label119.Text = "X1:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(6, 4);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.group);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(449, 205);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 30;
            // 
            // group
            // 
            this.group.Controls.Add(this.chkChl8Show);
            this.group.Controls.Add(this.chkChl1Show);
            this.group.Controls.Add(this.chkChl7Show);
            this.group.Controls.Add(this.chkChl2Show);
            this.group.Controls.Add(this.chkChl6Show);
            this.group.Controls.Add(this.chkChl3Show);
            this.group.Controls.Add(this.chkChl5Show);
            this.group.Controls.Add(this.chkChl4Show);
            this.group.Controls.Add(this.chkChl10Show);
            this.group.Controls.Add(this.chkChl9Show);
            this.group.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.group.Location = new System.Drawing.Point(0, 0);
            this.group.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group.Name = "group";
            this.group.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.group.Size = new System.Drawing.Size(180, 205);
            this.group.TabIndex = 47;
            this.group.TabStop = false;
            this.group.Text = "显示/隐藏";
            // 
            // chkChl8Show
            // 
            this.chkChl8Show.AutoSize = true;
            this.chkChl8Show.Checked = true;
            this.chkChl8Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl8Show.Location = new System.Drawing.Point(107, 168);
            this.chkChl8Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl8Show.Name = "chkChl8Show";
            this.chkChl8Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl8Show.TabIndex = 46;
            this.chkChl8Show.Text = "通道8";
            this.chkChl8Show.UseVisualStyleBackColor = true;
            this.chkChl8Show.CheckedChanged += new System.EventHandler(this.chkChl8Show_CheckedChanged);
            // 
            // chkChl1Show
            // 
            this.chkChl1Show.AutoSize = true;
            this.chkChl1Show.Checked = true;
            this.chkChl1Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl1Show.Location = new System.Drawing.Point(25, 41);
            this.chkChl1Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl1Show.Name = "chkChl1Show";
            this.chkChl1Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl1Show.TabIndex = 37;
            this.chkChl1Show.Text = "通道1";
            this.chkChl1Show.UseVisualStyleBackColor = true;
            this.chkChl1Show.CheckedChanged += new System.EventHandler(this.chkChl1Show_CheckedChanged);
            // 
            // chkChl7Show
            // 
            this.chkChl7Show.AutoSize = true;
            this.chkChl7Show.Checked = true;
            this.chkChl7Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl7Show.Location = new System.Drawing.Point(25, 168);
            this.chkChl7Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl7Show.Name = "chkChl7Show";
            this.chkChl7Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl7Show.TabIndex = 45;
            this.chkChl7Show.Text = "通道7";
            this.chkChl7Show.UseVisualStyleBackColor = true;
            this.chkChl7Show.CheckedChanged += new System.EventHandler(this.chkChl7Show_CheckedChanged);
            // 
            // chkChl2Show
            // 
            this.chkChl2Show.AutoSize = true;
            this.chkChl2Show.Checked = true;
            this.chkChl2Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl2Show.Location = new System.Drawing.Point(107, 41);
            this.chkChl2Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl2Show.Name = "chkChl2Show";
            this.chkChl2Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl2Show.TabIndex = 38;
            this.chkChl2Show.Text = "通道2";
            this.chkChl2Show.UseVisualStyleBackColor = true;
            this.chkChl2Show.CheckedChanged += new System.EventHandler(this.chkChl2Show_CheckedChanged);
            // 
            // chkChl6Show
            // 
            this.chkChl6Show.AutoSize = true;
            this.chkChl6Show.Checked = true;
            this.chkChl6Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl6Show.Location = new System.Drawing.Point(107, 139);
            this.chkChl6Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl6Show.Name = "chkChl6Show";
            this.chkChl6Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl6Show.TabIndex = 44;
            this.chkChl6Show.Text = "通道6";
            this.chkChl6Show.UseVisualStyleBackColor = true;
            this.chkChl6Show.CheckedChanged += new System.EventHandler(this.chkChl6Show_CheckedChanged);
            // 
            // chkChl3Show
            // 
            this.chkChl3Show.AutoSize = true;
            this.chkChl3Show.Checked = true;
            this.chkChl3Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl3Show.Location = new System.Drawing.Point(25, 76);
            this.chkChl3Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl3Show.Name = "chkChl3Show";
            this.chkChl3Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl3Show.TabIndex = 39;
            this.chkChl3Show.Text = "通道3";
            this.chkChl3Show.UseVisualStyleBackColor = true;
            this.chkChl3Show.CheckedChanged += new System.EventHandler(this.chkChl3Show_CheckedChanged);
            // 
            // chkChl5Show
            // 
            this.chkChl5Show.AutoSize = true;
            this.chkChl5Show.Checked = true;
            this.chkChl5Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl5Show.Location = new System.Drawing.Point(25, 139);
            this.chkChl5Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl5Show.Name = "chkChl5Show";
            this.chkChl5Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl5Show.TabIndex = 43;
            this.chkChl5Show.Text = "通道5";
            this.chkChl5Show.UseVisualStyleBackColor = true;
            this.chkChl5Show.CheckedChanged += new System.EventHandler(this.chkChl5Show_CheckedChanged);
            // 
            // chkChl4Show
            // 
            this.chkChl4Show.AutoSize = true;
            this.chkChl4Show.Checked = true;
            this.chkChl4Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl4Show.Location = new System.Drawing.Point(107, 76);
            this.chkChl4Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl4Show.Name = "chkChl4Show";
            this.chkChl4Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl4Show.TabIndex = 40;
            this.chkChl4Show.Text = "通道4";
            this.chkChl4Show.UseVisualStyleBackColor = true;
            this.chkChl4Show.CheckedChanged += new System.EventHandler(this.chkChl4Show_CheckedChanged);
            // 
            // chkChl10Show
            // 
            this.chkChl10Show.AutoSize = true;
            this.chkChl10Show.Location = new System.Drawing.Point(107, 110);
            this.chkChl10Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl10Show.Name = "chkChl10Show";
            this.chkChl10Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl10Show.TabIndex = 42;
            this.chkChl10Show.Text = "计算2";
            this.chkChl10Show.UseVisualStyleBackColor = true;
            this.chkChl10Show.CheckedChanged += new System.EventHandler(this.chkChl10Show_CheckedChanged);
            // 
            // chkChl9Show
            // 
            this.chkChl9Show.AutoSize = true;
            this.chkChl9Show.Location = new System.Drawing.Point(25, 110);
            this.chkChl9Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl9Show.Name = "chkChl9Show";
            this.chkChl9Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl9Show.TabIndex = 41;
            this.chkChl9Show.Text = "计算1";
            this.chkChl9Show.UseVisualStyleBackColor = true;
            this.chkChl9Show.CheckedChanged += new System.EventHandler(this.chkChl9Show_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbCh10Ch2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCh10Caculator);
            this.groupBox1.Controls.Add(this.cmbCh9Ch1);
            this.groupBox1.Controls.Add(this.cmbCh10Chl1);
            this.groupBox1.Controls.Add(this.cmbCh9Ch2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbCh9Caculator);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(235, 205);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计算通道设置";
            // 
            // cmbCh10Ch2
            // 
            this.cmbCh10Ch2.FormattingEnabled = true;
            this.cmbCh10Ch2.Location = new System.Drawing.Point(138, 137);
            this.cmbCh10Ch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Ch2.Name = "cmbCh10Ch2";
            this.cmbCh10Ch2.Size = new System.Drawing.Size(76, 25);
            this.cmbCh10Ch2.TabIndex = 30;
            this.cmbCh10Ch2.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Ch2_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "计算通道2";
            // 
            // cmbCh10Caculator
            // 
            this.cmbCh10Caculator.FormattingEnabled = true;
            this.cmbCh10Caculator.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbCh10Caculator.Location = new System.Drawing.Point(95, 137);
            this.cmbCh10Caculator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Caculator.Name = "cmbCh10Caculator";
            this.cmbCh10Caculator.Size = new System.Drawing.Size(37, 25);
            this.cmbCh10Caculator.TabIndex = 29;
            this.cmbCh10Caculator.Text = "+";
            this.cmbCh10Caculator.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Caculator_SelectedIndexChanged);
            // 
            // cmbCh9Ch1
            // 
            this.cmbCh9Ch1.FormattingEnabled = true;
            this.cmbCh9Ch1.Location = new System.Drawing.Point(19, 61);
            this.cmbCh9Ch1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Ch1.Name = "cmbCh9Ch1";
            this.cmbCh9Ch1.Size = new System.Drawing.Size(70, 25);
            this.cmbCh9Ch1.TabIndex = 24;
            this.cmbCh9Ch1.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Ch1_SelectedIndexChanged);
            // 
            // cmbCh10Chl1
            // 
            this.cmbCh10Chl1.FormattingEnabled = true;
            this.cmbCh10Chl1.Location = new System.Drawing.Point(19, 137);
            this.cmbCh10Chl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Chl1.Name = "cmbCh10Chl1";
            this.cmbCh10Chl1.Size = new System.Drawing.Size(70, 25);
            this.cmbCh10Chl1.TabIndex = 28;
            this.cmbCh10Chl1.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Chl1_SelectedIndexChanged);
            // 
            // cmbCh9Ch2
            // 
            this.cmbCh9Ch2.FormattingEnabled = true;
            this.cmbCh9Ch2.Location = new System.Drawing.Point(138, 63);
            this.cmbCh9Ch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Ch2.Name = "cmbCh9Ch2";
            this.cmbCh9Ch2.Size = new System.Drawing.Size(76, 25);
            this.cmbCh9Ch2.TabIndex = 26;
            this.cmbCh9Ch2.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Ch2_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 17);
            this.label1.TabIndex = 23;
            this.label1.Text = "计算通道1";
            // 
            // cmbCh9Caculator
            // 
            this.cmbCh9Caculator.FormattingEnabled = true;
            this.cmbCh9Caculator.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbCh9Caculator.Location = new System.Drawing.Point(95, 63);
            this.cmbCh9Caculator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Caculator.Name = "cmbCh9Caculator";
            this.cmbCh9Caculator.Size = new System.Drawing.Size(37, 25);
            this.cmbCh9Caculator.TabIndex = 25;
            this.cmbCh9Caculator.Text = "+";
            this.cmbCh9Caculator.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Caculator_SelectedIndexChanged);
            // 
            // splitContainer22
            // 
            this.splitContainer22.Location = new System.Drawing.Point(3, 45);
            this.splitContainer22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer22.Name = "splitContainer22";
            this.splitContainer22.Size = new System.Drawing.Size(1270, 81);
            this.splitContainer22.SplitterDistance = 449;
            this.splitContainer22.TabIndex = 7;
            this.splitContainer22.Resize += new System.EventHandler(this.splitContainer22_Resize);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.splitContainer21);
            this.tabPage11.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage11.Size = new System.Drawing.Size(1436, 205);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "通道设置";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // splitContainer21
            // 
            this.splitContainer21.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer21.Location = new System.Drawing.Point(-11, -26);
            this.splitContainer21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer21.Name = "splitContainer21";
            // 
            // splitContainer21.Panel1
            // 
            this.splitContainer21.Panel1.Controls.Add(this.splitContainer24);
            // 
            // splitContainer21.Panel2
            // 
            this.splitContainer21.Panel2.Controls.Add(this.splitContainer25);
            this.splitContainer21.Size = new System.Drawing.Size(1353, 234);
            this.splitContainer21.SplitterDistance = 579;
            this.splitContainer21.TabIndex = 0;
            this.splitContainer21.Resize += new System.EventHandler(this.splitContainer21_Resize);
            // 
            // splitContainer24
            // 
            this.splitContainer24.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer24.Location = new System.Drawing.Point(11, 31);
            this.splitContainer24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer24.Name = "splitContainer24";
            // 
            // splitContainer24.Panel1
            // 
            this.splitContainer24.Panel1.Controls.Add(this.groupBox31);
            // 
            // splitContainer24.Panel2
            // 
            this.splitContainer24.Panel2.Controls.Add(this.groupBox32);
            this.splitContainer24.Size = new System.Drawing.Size(565, 190);
            this.splitContainer24.SplitterDistance = 274;
            this.splitContainer24.TabIndex = 0;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.lblSource1);
            this.groupBox31.Controls.Add(this.label46);
            this.groupBox31.Controls.Add(this.cmbChl3Name);
            this.groupBox31.Controls.Add(this.cmbChl4Name);
            this.groupBox31.Controls.Add(this.label45);
            this.groupBox31.Controls.Add(this.cmbChl2Name);
            this.groupBox31.Controls.Add(this.label44);
            this.groupBox31.Controls.Add(this.cmbChl1Name);
            this.groupBox31.Controls.Add(this.label43);
            this.groupBox31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox31.Location = new System.Drawing.Point(0, 0);
            this.groupBox31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox31.Size = new System.Drawing.Size(274, 190);
            this.groupBox31.TabIndex = 0;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "驱动器通道名称";
            // 
            // lblSource1
            // 
            this.lblSource1.AutoSize = true;
            this.lblSource1.Location = new System.Drawing.Point(32, 23);
            this.lblSource1.Name = "lblSource1";
            this.lblSource1.Size = new System.Drawing.Size(92, 17);
            this.lblSource1.TabIndex = 8;
            this.lblSource1.Text = "数据源：驱动器";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(29, 160);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 17);
            this.label46.TabIndex = 6;
            this.label46.Text = "通道4";
            // 
            // cmbChl3Name
            // 
            this.cmbChl3Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl3Name.FormattingEnabled = true;
            this.cmbChl3Name.Location = new System.Drawing.Point(74, 118);
            this.cmbChl3Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl3Name.Name = "cmbChl3Name";
            this.cmbChl3Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl3Name.TabIndex = 5;
            // 
            // cmbChl4Name
            // 
            this.cmbChl4Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl4Name.FormattingEnabled = true;
            this.cmbChl4Name.Location = new System.Drawing.Point(74, 157);
            this.cmbChl4Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl4Name.Name = "cmbChl4Name";
            this.cmbChl4Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl4Name.TabIndex = 7;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(29, 122);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 17);
            this.label45.TabIndex = 4;
            this.label45.Text = "通道3";
            // 
            // cmbChl2Name
            // 
            this.cmbChl2Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl2Name.FormattingEnabled = true;
            this.cmbChl2Name.Location = new System.Drawing.Point(74, 84);
            this.cmbChl2Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl2Name.Name = "cmbChl2Name";
            this.cmbChl2Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl2Name.TabIndex = 3;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(29, 87);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 17);
            this.label44.TabIndex = 2;
            this.label44.Text = "通道2";
            // 
            // cmbChl1Name
            // 
            this.cmbChl1Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl1Name.FormattingEnabled = true;
            this.cmbChl1Name.Location = new System.Drawing.Point(74, 51);
            this.cmbChl1Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl1Name.Name = "cmbChl1Name";
            this.cmbChl1Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl1Name.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(32, 54);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(39, 17);
            this.label43.TabIndex = 0;
            this.label43.Text = "通道1";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.lblPWM);
            this.groupBox32.Controls.Add(this.txtSampleTime);
            this.groupBox32.Controls.Add(this.label5);
            this.groupBox32.Controls.Add(this.label129);
            this.groupBox32.Controls.Add(this.btnDriver1Set);
            this.groupBox32.Controls.Add(this.txtDriver1TrigTime);
            this.groupBox32.Controls.Add(this.label121);
            this.groupBox32.Controls.Add(this.txtDriver1TrigValue);
            this.groupBox32.Controls.Add(this.label120);
            this.groupBox32.Controls.Add(this.cmbDriver1TrigWay);
            this.groupBox32.Controls.Add(this.label77);
            this.groupBox32.Controls.Add(this.cmbDriver1TrigChl);
            this.groupBox32.Controls.Add(this.label76);
            this.groupBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox32.Location = new System.Drawing.Point(0, 0);
            this.groupBox32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox32.Size = new System.Drawing.Size(287, 190);
            this.groupBox32.TabIndex = 0;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "驱动器1触发设置";
            // 
            // lblPWM
            // 
            this.lblPWM.AutoSize = true;
            this.lblPWM.Location = new System.Drawing.Point(194, 137);
            this.lblPWM.Name = "lblPWM";
            this.lblPWM.Size = new System.Drawing.Size(25, 17);
            this.lblPWM.TabIndex = 16;
            this.lblPWM.Text = "ms";
            // 
            // txtSampleTime
            // 
            this.txtSampleTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSampleTime.Location = new System.Drawing.Point(76, 139);
            this.txtSampleTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSampleTime.Name = "txtSampleTime";
            this.txtSampleTime.Size = new System.Drawing.Size(112, 23);
            this.txtSampleTime.TabIndex = 15;
            this.txtSampleTime.Text = "1";
            this.txtSampleTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSampleTime_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 14;
            this.label5.Text = "采样时间";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(194, 112);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(19, 17);
            this.label129.TabIndex = 9;
            this.label129.Text = "%";
            // 
            // btnDriver1Set
            // 
            this.btnDriver1Set.Location = new System.Drawing.Point(234, 109);
            this.btnDriver1Set.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDriver1Set.Name = "btnDriver1Set";
            this.btnDriver1Set.Size = new System.Drawing.Size(47, 29);
            this.btnDriver1Set.TabIndex = 8;
            this.btnDriver1Set.Text = "设置";
            this.btnDriver1Set.UseVisualStyleBackColor = true;
            this.btnDriver1Set.Click += new System.EventHandler(this.btnDriver1Set_Click);
            // 
            // txtDriver1TrigTime
            // 
            this.txtDriver1TrigTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDriver1TrigTime.Location = new System.Drawing.Point(76, 109);
            this.txtDriver1TrigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver1TrigTime.Name = "txtDriver1TrigTime";
            this.txtDriver1TrigTime.Size = new System.Drawing.Size(112, 23);
            this.txtDriver1TrigTime.TabIndex = 7;
            this.txtDriver1TrigTime.Text = "20";
            this.txtDriver1TrigTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDriver1TrigTime_KeyPress);
            this.txtDriver1TrigTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDriver1TrigTime_MouseDown);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(15, 113);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(56, 17);
            this.label121.TabIndex = 6;
            this.label121.Text = "触发时间";
            // 
            // txtDriver1TrigValue
            // 
            this.txtDriver1TrigValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDriver1TrigValue.Location = new System.Drawing.Point(76, 84);
            this.txtDriver1TrigValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver1TrigValue.Name = "txtDriver1TrigValue";
            this.txtDriver1TrigValue.Size = new System.Drawing.Size(112, 23);
            this.txtDriver1TrigValue.TabIndex = 5;
            this.txtDriver1TrigValue.Text = "1";
            this.txtDriver1TrigValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDriver1TrigValue_KeyPress);
            this.txtDriver1TrigValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDriver1TrigValue_MouseDown);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(18, 87);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(44, 17);
            this.label120.TabIndex = 4;
            this.label120.Text = "触发值";
            // 
            // cmbDriver1TrigWay
            // 
            this.cmbDriver1TrigWay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDriver1TrigWay.FormattingEnabled = true;
            this.cmbDriver1TrigWay.Items.AddRange(new object[] {
            "上升沿触发",
            "下降沿触发",
            "上升下降沿触发",
            "手动触发"});
            this.cmbDriver1TrigWay.Location = new System.Drawing.Point(76, 57);
            this.cmbDriver1TrigWay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDriver1TrigWay.Name = "cmbDriver1TrigWay";
            this.cmbDriver1TrigWay.Size = new System.Drawing.Size(136, 25);
            this.cmbDriver1TrigWay.TabIndex = 3;
            this.cmbDriver1TrigWay.Text = "手动触发";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(15, 60);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(56, 17);
            this.label77.TabIndex = 2;
            this.label77.Text = "触发方式";
            // 
            // cmbDriver1TrigChl
            // 
            this.cmbDriver1TrigChl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDriver1TrigChl.FormattingEnabled = true;
            this.cmbDriver1TrigChl.Items.AddRange(new object[] {
            "通道1",
            "通道2",
            "通道3",
            "通道4"});
            this.cmbDriver1TrigChl.Location = new System.Drawing.Point(76, 25);
            this.cmbDriver1TrigChl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDriver1TrigChl.Name = "cmbDriver1TrigChl";
            this.cmbDriver1TrigChl.Size = new System.Drawing.Size(136, 25);
            this.cmbDriver1TrigChl.TabIndex = 1;
            this.cmbDriver1TrigChl.Text = "通道1";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(18, 28);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(56, 17);
            this.label76.TabIndex = 0;
            this.label76.Text = "触发通道";
            // 
            // splitContainer25
            // 
            this.splitContainer25.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer25.Location = new System.Drawing.Point(3, 34);
            this.splitContainer25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer25.Name = "splitContainer25";
            // 
            // splitContainer25.Panel1
            // 
            this.splitContainer25.Panel1.Controls.Add(this.groupBox35);
            // 
            // splitContainer25.Panel2
            // 
            this.splitContainer25.Panel2.Controls.Add(this.groupBox36);
            this.splitContainer25.Size = new System.Drawing.Size(717, 153);
            this.splitContainer25.SplitterDistance = 348;
            this.splitContainer25.TabIndex = 0;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.lblSource2);
            this.groupBox35.Controls.Add(this.cmbChl8Name);
            this.groupBox35.Controls.Add(this.cmbChl6Name);
            this.groupBox35.Controls.Add(this.label56);
            this.groupBox35.Controls.Add(this.label47);
            this.groupBox35.Controls.Add(this.cmbChl7Name);
            this.groupBox35.Controls.Add(this.cmbChl5Name);
            this.groupBox35.Controls.Add(this.label52);
            this.groupBox35.Controls.Add(this.label50);
            this.groupBox35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox35.Location = new System.Drawing.Point(0, 0);
            this.groupBox35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox35.Size = new System.Drawing.Size(348, 153);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "驱动器2通道设置";
            // 
            // lblSource2
            // 
            this.lblSource2.AutoSize = true;
            this.lblSource2.Location = new System.Drawing.Point(42, 20);
            this.lblSource2.Name = "lblSource2";
            this.lblSource2.Size = new System.Drawing.Size(99, 17);
            this.lblSource2.TabIndex = 10;
            this.lblSource2.Text = "数据源：驱动器1";
            // 
            // cmbChl8Name
            // 
            this.cmbChl8Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl8Name.FormattingEnabled = true;
            this.cmbChl8Name.Location = new System.Drawing.Point(114, 119);
            this.cmbChl8Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl8Name.Name = "cmbChl8Name";
            this.cmbChl8Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl8Name.TabIndex = 9;
            // 
            // cmbChl6Name
            // 
            this.cmbChl6Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl6Name.FormattingEnabled = true;
            this.cmbChl6Name.Location = new System.Drawing.Point(114, 64);
            this.cmbChl6Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl6Name.Name = "cmbChl6Name";
            this.cmbChl6Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl6Name.TabIndex = 5;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(58, 119);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(39, 17);
            this.label56.TabIndex = 8;
            this.label56.Text = "通道8";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(58, 42);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(39, 17);
            this.label47.TabIndex = 2;
            this.label47.Text = "通道5";
            // 
            // cmbChl7Name
            // 
            this.cmbChl7Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl7Name.FormattingEnabled = true;
            this.cmbChl7Name.Location = new System.Drawing.Point(114, 91);
            this.cmbChl7Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl7Name.Name = "cmbChl7Name";
            this.cmbChl7Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl7Name.TabIndex = 7;
            // 
            // cmbChl5Name
            // 
            this.cmbChl5Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbChl5Name.FormattingEnabled = true;
            this.cmbChl5Name.Location = new System.Drawing.Point(114, 39);
            this.cmbChl5Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbChl5Name.Name = "cmbChl5Name";
            this.cmbChl5Name.Size = new System.Drawing.Size(136, 25);
            this.cmbChl5Name.TabIndex = 3;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(58, 94);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(39, 17);
            this.label52.TabIndex = 6;
            this.label52.Text = "通道7";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(58, 67);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(39, 17);
            this.label50.TabIndex = 4;
            this.label50.Text = "通道6";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label130);
            this.groupBox36.Controls.Add(this.btnDriver2Set);
            this.groupBox36.Controls.Add(this.txtDriver2TrigTime);
            this.groupBox36.Controls.Add(this.label122);
            this.groupBox36.Controls.Add(this.txtDriver2TrigValue);
            this.groupBox36.Controls.Add(this.label123);
            this.groupBox36.Controls.Add(this.cmbDriver2TrigWay);
            this.groupBox36.Controls.Add(this.label124);
            this.groupBox36.Controls.Add(this.cmbDriver2TrigChl);
            this.groupBox36.Controls.Add(this.label127);
            this.groupBox36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox36.Location = new System.Drawing.Point(0, 0);
            this.groupBox36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox36.Size = new System.Drawing.Size(365, 153);
            this.groupBox36.TabIndex = 0;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "驱动器2触发设置";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(226, 96);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(19, 17);
            this.label130.TabIndex = 18;
            this.label130.Text = "%";
            // 
            // btnDriver2Set
            // 
            this.btnDriver2Set.Location = new System.Drawing.Point(274, 87);
            this.btnDriver2Set.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDriver2Set.Name = "btnDriver2Set";
            this.btnDriver2Set.Size = new System.Drawing.Size(84, 31);
            this.btnDriver2Set.TabIndex = 17;
            this.btnDriver2Set.Text = "设置";
            this.btnDriver2Set.UseVisualStyleBackColor = true;
            this.btnDriver2Set.Click += new System.EventHandler(this.btnDriver2Set_Click);
            // 
            // txtDriver2TrigTime
            // 
            this.txtDriver2TrigTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDriver2TrigTime.Location = new System.Drawing.Point(108, 94);
            this.txtDriver2TrigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver2TrigTime.Name = "txtDriver2TrigTime";
            this.txtDriver2TrigTime.Size = new System.Drawing.Size(102, 23);
            this.txtDriver2TrigTime.TabIndex = 16;
            this.txtDriver2TrigTime.Text = "20";
            this.txtDriver2TrigTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDriver2TrigTime_KeyPress);
            this.txtDriver2TrigTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDriver2TrigTime_MouseDown);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(30, 95);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(56, 17);
            this.label122.TabIndex = 15;
            this.label122.Text = "触发时间";
            // 
            // txtDriver2TrigValue
            // 
            this.txtDriver2TrigValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDriver2TrigValue.Location = new System.Drawing.Point(108, 67);
            this.txtDriver2TrigValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver2TrigValue.Name = "txtDriver2TrigValue";
            this.txtDriver2TrigValue.Size = new System.Drawing.Size(112, 23);
            this.txtDriver2TrigValue.TabIndex = 14;
            this.txtDriver2TrigValue.Text = "1";
            this.txtDriver2TrigValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDriver2TrigValue_KeyPress);
            this.txtDriver2TrigValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDriver2TrigValue_MouseDown);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(42, 69);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(44, 17);
            this.label123.TabIndex = 13;
            this.label123.Text = "触发值";
            // 
            // cmbDriver2TrigWay
            // 
            this.cmbDriver2TrigWay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDriver2TrigWay.FormattingEnabled = true;
            this.cmbDriver2TrigWay.Items.AddRange(new object[] {
            "上升沿触发",
            "下降沿触发",
            "上升下降沿触发",
            "手动触发"});
            this.cmbDriver2TrigWay.Location = new System.Drawing.Point(108, 44);
            this.cmbDriver2TrigWay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDriver2TrigWay.Name = "cmbDriver2TrigWay";
            this.cmbDriver2TrigWay.Size = new System.Drawing.Size(136, 25);
            this.cmbDriver2TrigWay.TabIndex = 12;
            this.cmbDriver2TrigWay.Text = "手动触发";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(30, 44);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(56, 17);
            this.label124.TabIndex = 11;
            this.label124.Text = "触发方式";
            // 
            // cmbDriver2TrigChl
            // 
            this.cmbDriver2TrigChl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDriver2TrigChl.FormattingEnabled = true;
            this.cmbDriver2TrigChl.Items.AddRange(new object[] {
            "通道5",
            "通道6",
            "通道7",
            "通道8"});
            this.cmbDriver2TrigChl.Location = new System.Drawing.Point(108, 19);
            this.cmbDriver2TrigChl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDriver2TrigChl.Name = "cmbDriver2TrigChl";
            this.cmbDriver2TrigChl.Size = new System.Drawing.Size(136, 25);
            this.cmbDriver2TrigChl.TabIndex = 10;
            this.cmbDriver2TrigChl.Text = "通道5";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(30, 20);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(56, 17);
            this.label127.TabIndex = 9;
            this.label127.Text = "触发通道";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 615);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.MinimumSize = new System.Drawing.Size(0, 220);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1444, 235);
            this.tabControl1.TabIndex = 3;
            // 
            // OscilloscopeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1444, 850);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OscilloscopeFrm";
            this.Text = "示波器";
            this.Load += new System.EventHandler(this.OscilloscopeFrm_Load);
            this.Resize += new System.EventHandler(this.OscilloscopeFrm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor1)).EndInit();
            this.splitContainer23.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer23)).EndInit();
            this.splitContainer23.ResumeLayout(false);
            this.测量.ResumeLayout(false);
            this.测量.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer22)).EndInit();
            this.splitContainer22.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.splitContainer21.Panel1.ResumeLayout(false);
            this.splitContainer21.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer21)).EndInit();
            this.splitContainer21.ResumeLayout(false);
            this.splitContainer24.Panel1.ResumeLayout(false);
            this.splitContainer24.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer24)).EndInit();
            this.splitContainer24.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.splitContainer25.Panel1.ResumeLayout(false);
            this.splitContainer25.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer25)).EndInit();
            this.splitContainer25.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlsStart;
        private System.Windows.Forms.ToolStripButton tlsStop;
        private System.Windows.Forms.ToolStripButton tlsOpen;
        private System.Windows.Forms.ToolStripButton tlsSave;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        protected System.Windows.Forms.SaveFileDialog saveFileDialog1;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripButton tlsResetY;
        private System.Windows.Forms.ToolStripButton tlsFull;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.SplitContainer splitContainer21;
        private System.Windows.Forms.SplitContainer splitContainer24;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label lblSource1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbChl3Name;
        private System.Windows.Forms.ComboBox cmbChl4Name;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cmbChl2Name;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cmbChl1Name;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Label lblPWM;
        private System.Windows.Forms.TextBox txtSampleTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Button btnDriver1Set;
        private System.Windows.Forms.TextBox txtDriver1TrigTime;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox txtDriver1TrigValue;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.ComboBox cmbDriver1TrigWay;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox cmbDriver1TrigChl;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.SplitContainer splitContainer25;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.Label lblSource2;
        private System.Windows.Forms.ComboBox cmbChl8Name;
        private System.Windows.Forms.ComboBox cmbChl6Name;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cmbChl7Name;
        private System.Windows.Forms.ComboBox cmbChl5Name;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Button btnDriver2Set;
        private System.Windows.Forms.TextBox txtDriver2TrigTime;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtDriver2TrigValue;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.ComboBox cmbDriver2TrigWay;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.ComboBox cmbDriver2TrigChl;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TrackBar trbCursor2;
        private System.Windows.Forms.TrackBar trbCursor1;
        private System.Windows.Forms.GroupBox group;
        private System.Windows.Forms.CheckBox chkChl8Show;
        private System.Windows.Forms.CheckBox chkChl1Show;
        private System.Windows.Forms.CheckBox chkChl7Show;
        private System.Windows.Forms.CheckBox chkChl2Show;
        private System.Windows.Forms.CheckBox chkChl6Show;
        private System.Windows.Forms.CheckBox chkChl3Show;
        private System.Windows.Forms.CheckBox chkChl5Show;
        private System.Windows.Forms.CheckBox chkChl4Show;
        private System.Windows.Forms.CheckBox chkChl10Show;
        private System.Windows.Forms.CheckBox chkChl9Show;
        private System.Windows.Forms.SplitContainer splitContainer22;
        private System.Windows.Forms.SplitContainer splitContainer23;
        private System.Windows.Forms.GroupBox 测量;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ComboBox cmbCh10Ch2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCh10Caculator;
        private System.Windows.Forms.ComboBox cmbCh9Ch1;
        private System.Windows.Forms.ComboBox cmbCh10Chl1;
        private System.Windows.Forms.ComboBox cmbCh9Ch2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCh9Caculator;
        private System.Windows.Forms.ToolStripButton tlsFFT;
        private System.Windows.Forms.Label lblAve;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblDY;
        private System.Windows.Forms.Label lblY2;
        private System.Windows.Forms.Label lblY1;
        private System.Windows.Forms.Label lblDX;
        private System.Windows.Forms.Label lblX2;
        private System.Windows.Forms.Label lblX1;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.DataGridView dgvMeasure;
        private System.Windows.Forms.ToolStripButton tslSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCursor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCursor2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDif;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAve;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEffectiveValue;
    }
}
