namespace ServoPro
{
    partial class PlayOscFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayOscFrm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsFFT = new System.Windows.Forms.ToolStripButton();
            this.btnFull = new System.Windows.Forms.ToolStripButton();
            this.tlsRestY = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.splitContainer21 = new System.Windows.Forms.SplitContainer();
            this.splitContainer24 = new System.Windows.Forms.SplitContainer();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.txtChl4Name = new System.Windows.Forms.TextBox();
            this.txtChl3Name = new System.Windows.Forms.TextBox();
            this.txtChl2Name = new System.Windows.Forms.TextBox();
            this.txtChl1Name = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSampleTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDriver1TrigWay = new System.Windows.Forms.TextBox();
            this.txtDriver1TrigChl = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtDriver1TrigTime = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtDriver1TrigValue = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.splitContainer25 = new System.Windows.Forms.SplitContainer();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.txtChl8Name = new System.Windows.Forms.TextBox();
            this.txtChl7Name = new System.Windows.Forms.TextBox();
            this.txtChl6Name = new System.Windows.Forms.TextBox();
            this.txtChl5Name = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.txtDriver2TrigWay = new System.Windows.Forms.TextBox();
            this.txtDriver2TrigChl = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.txtDriver2TrigTime = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.txtDriver2TrigValue = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.splitContainer22 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkChl8Show = new System.Windows.Forms.CheckBox();
            this.chkChl7Show = new System.Windows.Forms.CheckBox();
            this.chkChl6Show = new System.Windows.Forms.CheckBox();
            this.chkChl5Show = new System.Windows.Forms.CheckBox();
            this.chkChl10Show = new System.Windows.Forms.CheckBox();
            this.chkChl9Show = new System.Windows.Forms.CheckBox();
            this.chkChl4Show = new System.Windows.Forms.CheckBox();
            this.chkChl3Show = new System.Windows.Forms.CheckBox();
            this.chkChl2Show = new System.Windows.Forms.CheckBox();
            this.chkChl1Show = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbCh10Ch2 = new System.Windows.Forms.ComboBox();
            this.cmbCh10Caculator = new System.Windows.Forms.ComboBox();
            this.cmbCh10Chl1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCh9Ch2 = new System.Windows.Forms.ComboBox();
            this.cmbCh9Caculator = new System.Windows.Forms.ComboBox();
            this.cmbCh9Ch1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer23 = new System.Windows.Forms.SplitContainer();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.trbCursor2 = new System.Windows.Forms.TrackBar();
            this.trbCursor1 = new System.Windows.Forms.TrackBar();
            this.label132 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.测量 = new System.Windows.Forms.GroupBox();
            this.dgvMeasure = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCursor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCursor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEffictiveValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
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
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer22)).BeginInit();
            this.splitContainer22.Panel1.SuspendLayout();
            this.splitContainer22.Panel2.SuspendLayout();
            this.splitContainer22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer23)).BeginInit();
            this.splitContainer23.Panel1.SuspendLayout();
            this.splitContainer23.Panel2.SuspendLayout();
            this.splitContainer23.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor1)).BeginInit();
            this.测量.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsFFT,
            this.btnFull,
            this.tlsRestY});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1238, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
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
            // btnFull
            // 
            this.btnFull.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFull.Image = ((System.Drawing.Image)(resources.GetObject("btnFull.Image")));
            this.btnFull.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFull.Name = "btnFull";
            this.btnFull.Size = new System.Drawing.Size(60, 24);
            this.btnFull.Text = "图形全屏";
            this.btnFull.Click += new System.EventHandler(this.btnFull_Click);
            // 
            // tlsRestY
            // 
            this.tlsRestY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsRestY.Image = ((System.Drawing.Image)(resources.GetObject("tlsRestY.Image")));
            this.tlsRestY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsRestY.Name = "tlsRestY";
            this.tlsRestY.Size = new System.Drawing.Size(55, 24);
            this.tlsRestY.Text = "重设Y轴";
            this.tlsRestY.Click += new System.EventHandler(this.tlsRestY_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 500);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1238, 250);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.splitContainer21);
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage11.Size = new System.Drawing.Size(1230, 220);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "通道设置";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // splitContainer21
            // 
            this.splitContainer21.Location = new System.Drawing.Point(3, 4);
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
            this.splitContainer21.Size = new System.Drawing.Size(1224, 212);
            this.splitContainer21.SplitterDistance = 600;
            this.splitContainer21.TabIndex = 0;
            this.splitContainer21.Resize += new System.EventHandler(this.splitContainer21_Resize);
            // 
            // splitContainer24
            // 
            this.splitContainer24.Location = new System.Drawing.Point(0, 0);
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
            this.splitContainer24.Size = new System.Drawing.Size(600, 212);
            this.splitContainer24.SplitterDistance = 290;
            this.splitContainer24.TabIndex = 0;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.txtChl4Name);
            this.groupBox31.Controls.Add(this.txtChl3Name);
            this.groupBox31.Controls.Add(this.txtChl2Name);
            this.groupBox31.Controls.Add(this.txtChl1Name);
            this.groupBox31.Controls.Add(this.label46);
            this.groupBox31.Controls.Add(this.label45);
            this.groupBox31.Controls.Add(this.label44);
            this.groupBox31.Controls.Add(this.label43);
            this.groupBox31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox31.Location = new System.Drawing.Point(0, 0);
            this.groupBox31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox31.Size = new System.Drawing.Size(290, 212);
            this.groupBox31.TabIndex = 0;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "驱动器1通道名称";
            // 
            // txtChl4Name
            // 
            this.txtChl4Name.Location = new System.Drawing.Point(99, 141);
            this.txtChl4Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl4Name.Name = "txtChl4Name";
            this.txtChl4Name.ReadOnly = true;
            this.txtChl4Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl4Name.TabIndex = 11;
            // 
            // txtChl3Name
            // 
            this.txtChl3Name.Location = new System.Drawing.Point(99, 104);
            this.txtChl3Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl3Name.Name = "txtChl3Name";
            this.txtChl3Name.ReadOnly = true;
            this.txtChl3Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl3Name.TabIndex = 10;
            // 
            // txtChl2Name
            // 
            this.txtChl2Name.Location = new System.Drawing.Point(99, 71);
            this.txtChl2Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl2Name.Name = "txtChl2Name";
            this.txtChl2Name.ReadOnly = true;
            this.txtChl2Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl2Name.TabIndex = 9;
            // 
            // txtChl1Name
            // 
            this.txtChl1Name.Location = new System.Drawing.Point(99, 36);
            this.txtChl1Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl1Name.Name = "txtChl1Name";
            this.txtChl1Name.ReadOnly = true;
            this.txtChl1Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl1Name.TabIndex = 8;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(32, 141);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 17);
            this.label46.TabIndex = 6;
            this.label46.Text = "通道4";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(32, 104);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 17);
            this.label45.TabIndex = 4;
            this.label45.Text = "通道3";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(32, 73);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 17);
            this.label44.TabIndex = 2;
            this.label44.Text = "通道2";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(32, 39);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(39, 17);
            this.label43.TabIndex = 0;
            this.label43.Text = "通道1";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.label5);
            this.groupBox32.Controls.Add(this.txtSampleTime);
            this.groupBox32.Controls.Add(this.label4);
            this.groupBox32.Controls.Add(this.txtDriver1TrigWay);
            this.groupBox32.Controls.Add(this.txtDriver1TrigChl);
            this.groupBox32.Controls.Add(this.label129);
            this.groupBox32.Controls.Add(this.txtDriver1TrigTime);
            this.groupBox32.Controls.Add(this.label121);
            this.groupBox32.Controls.Add(this.txtDriver1TrigValue);
            this.groupBox32.Controls.Add(this.label120);
            this.groupBox32.Controls.Add(this.label77);
            this.groupBox32.Controls.Add(this.label76);
            this.groupBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox32.Location = new System.Drawing.Point(0, 0);
            this.groupBox32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox32.Size = new System.Drawing.Size(306, 212);
            this.groupBox32.TabIndex = 0;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "驱动器1触发设置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(247, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 17);
            this.label5.TabIndex = 14;
            this.label5.Text = "ms";
            // 
            // txtSampleTime
            // 
            this.txtSampleTime.Location = new System.Drawing.Point(134, 150);
            this.txtSampleTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSampleTime.Name = "txtSampleTime";
            this.txtSampleTime.ReadOnly = true;
            this.txtSampleTime.Size = new System.Drawing.Size(112, 23);
            this.txtSampleTime.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 12;
            this.label4.Text = "采样时间";
            // 
            // txtDriver1TrigWay
            // 
            this.txtDriver1TrigWay.Location = new System.Drawing.Point(134, 63);
            this.txtDriver1TrigWay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver1TrigWay.Name = "txtDriver1TrigWay";
            this.txtDriver1TrigWay.ReadOnly = true;
            this.txtDriver1TrigWay.Size = new System.Drawing.Size(112, 23);
            this.txtDriver1TrigWay.TabIndex = 11;
            // 
            // txtDriver1TrigChl
            // 
            this.txtDriver1TrigChl.Location = new System.Drawing.Point(134, 28);
            this.txtDriver1TrigChl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver1TrigChl.Name = "txtDriver1TrigChl";
            this.txtDriver1TrigChl.ReadOnly = true;
            this.txtDriver1TrigChl.Size = new System.Drawing.Size(112, 23);
            this.txtDriver1TrigChl.TabIndex = 10;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(253, 119);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(19, 17);
            this.label129.TabIndex = 9;
            this.label129.Text = "%";
            // 
            // txtDriver1TrigTime
            // 
            this.txtDriver1TrigTime.Location = new System.Drawing.Point(134, 116);
            this.txtDriver1TrigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver1TrigTime.Name = "txtDriver1TrigTime";
            this.txtDriver1TrigTime.ReadOnly = true;
            this.txtDriver1TrigTime.Size = new System.Drawing.Size(112, 23);
            this.txtDriver1TrigTime.TabIndex = 7;
            this.txtDriver1TrigTime.Text = "20";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(48, 122);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(56, 17);
            this.label121.TabIndex = 6;
            this.label121.Text = "触发时间";
            // 
            // txtDriver1TrigValue
            // 
            this.txtDriver1TrigValue.Location = new System.Drawing.Point(134, 92);
            this.txtDriver1TrigValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver1TrigValue.Name = "txtDriver1TrigValue";
            this.txtDriver1TrigValue.ReadOnly = true;
            this.txtDriver1TrigValue.Size = new System.Drawing.Size(112, 23);
            this.txtDriver1TrigValue.TabIndex = 5;
            this.txtDriver1TrigValue.Text = "1";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(48, 95);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(44, 17);
            this.label120.TabIndex = 4;
            this.label120.Text = "触发值";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(48, 66);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(56, 17);
            this.label77.TabIndex = 2;
            this.label77.Text = "触发方式";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(47, 32);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(56, 17);
            this.label76.TabIndex = 0;
            this.label76.Text = "触发通道";
            // 
            // splitContainer25
            // 
            this.splitContainer25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer25.Location = new System.Drawing.Point(0, 0);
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
            this.splitContainer25.Size = new System.Drawing.Size(620, 212);
            this.splitContainer25.SplitterDistance = 334;
            this.splitContainer25.TabIndex = 0;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.txtChl8Name);
            this.groupBox35.Controls.Add(this.txtChl7Name);
            this.groupBox35.Controls.Add(this.txtChl6Name);
            this.groupBox35.Controls.Add(this.txtChl5Name);
            this.groupBox35.Controls.Add(this.label56);
            this.groupBox35.Controls.Add(this.label47);
            this.groupBox35.Controls.Add(this.label52);
            this.groupBox35.Controls.Add(this.label50);
            this.groupBox35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox35.Location = new System.Drawing.Point(0, 0);
            this.groupBox35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox35.Size = new System.Drawing.Size(334, 212);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "驱动器2通道设置";
            // 
            // txtChl8Name
            // 
            this.txtChl8Name.Location = new System.Drawing.Point(128, 144);
            this.txtChl8Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl8Name.Name = "txtChl8Name";
            this.txtChl8Name.ReadOnly = true;
            this.txtChl8Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl8Name.TabIndex = 15;
            // 
            // txtChl7Name
            // 
            this.txtChl7Name.Location = new System.Drawing.Point(128, 110);
            this.txtChl7Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl7Name.Name = "txtChl7Name";
            this.txtChl7Name.ReadOnly = true;
            this.txtChl7Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl7Name.TabIndex = 14;
            // 
            // txtChl6Name
            // 
            this.txtChl6Name.Location = new System.Drawing.Point(128, 77);
            this.txtChl6Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl6Name.Name = "txtChl6Name";
            this.txtChl6Name.ReadOnly = true;
            this.txtChl6Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl6Name.TabIndex = 13;
            // 
            // txtChl5Name
            // 
            this.txtChl5Name.Location = new System.Drawing.Point(128, 34);
            this.txtChl5Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChl5Name.Name = "txtChl5Name";
            this.txtChl5Name.ReadOnly = true;
            this.txtChl5Name.Size = new System.Drawing.Size(136, 23);
            this.txtChl5Name.TabIndex = 12;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(58, 147);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(39, 17);
            this.label56.TabIndex = 8;
            this.label56.Text = "通道8";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(58, 41);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(39, 17);
            this.label47.TabIndex = 2;
            this.label47.Text = "通道5";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(58, 113);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(39, 17);
            this.label52.TabIndex = 6;
            this.label52.Text = "通道7";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(58, 83);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(39, 17);
            this.label50.TabIndex = 4;
            this.label50.Text = "通道6";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.txtDriver2TrigWay);
            this.groupBox36.Controls.Add(this.txtDriver2TrigChl);
            this.groupBox36.Controls.Add(this.label130);
            this.groupBox36.Controls.Add(this.txtDriver2TrigTime);
            this.groupBox36.Controls.Add(this.label122);
            this.groupBox36.Controls.Add(this.txtDriver2TrigValue);
            this.groupBox36.Controls.Add(this.label123);
            this.groupBox36.Controls.Add(this.label124);
            this.groupBox36.Controls.Add(this.label127);
            this.groupBox36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox36.Location = new System.Drawing.Point(0, 0);
            this.groupBox36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox36.Size = new System.Drawing.Size(282, 212);
            this.groupBox36.TabIndex = 0;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "驱动器2触发设置";
            // 
            // txtDriver2TrigWay
            // 
            this.txtDriver2TrigWay.Location = new System.Drawing.Point(117, 73);
            this.txtDriver2TrigWay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver2TrigWay.Name = "txtDriver2TrigWay";
            this.txtDriver2TrigWay.ReadOnly = true;
            this.txtDriver2TrigWay.Size = new System.Drawing.Size(112, 23);
            this.txtDriver2TrigWay.TabIndex = 20;
            // 
            // txtDriver2TrigChl
            // 
            this.txtDriver2TrigChl.Location = new System.Drawing.Point(117, 30);
            this.txtDriver2TrigChl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver2TrigChl.Name = "txtDriver2TrigChl";
            this.txtDriver2TrigChl.ReadOnly = true;
            this.txtDriver2TrigChl.Size = new System.Drawing.Size(112, 23);
            this.txtDriver2TrigChl.TabIndex = 19;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(236, 163);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(19, 17);
            this.label130.TabIndex = 18;
            this.label130.Text = "%";
            // 
            // txtDriver2TrigTime
            // 
            this.txtDriver2TrigTime.Location = new System.Drawing.Point(117, 156);
            this.txtDriver2TrigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver2TrigTime.Name = "txtDriver2TrigTime";
            this.txtDriver2TrigTime.ReadOnly = true;
            this.txtDriver2TrigTime.Size = new System.Drawing.Size(112, 23);
            this.txtDriver2TrigTime.TabIndex = 16;
            this.txtDriver2TrigTime.Text = "20";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(30, 163);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(56, 17);
            this.label122.TabIndex = 15;
            this.label122.Text = "触发时间";
            // 
            // txtDriver2TrigValue
            // 
            this.txtDriver2TrigValue.Location = new System.Drawing.Point(117, 115);
            this.txtDriver2TrigValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDriver2TrigValue.Name = "txtDriver2TrigValue";
            this.txtDriver2TrigValue.ReadOnly = true;
            this.txtDriver2TrigValue.Size = new System.Drawing.Size(112, 23);
            this.txtDriver2TrigValue.TabIndex = 14;
            this.txtDriver2TrigValue.Text = "1";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(47, 124);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(44, 17);
            this.label123.TabIndex = 13;
            this.label123.Text = "触发值";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(30, 81);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(56, 17);
            this.label124.TabIndex = 11;
            this.label124.Text = "触发方式";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(32, 37);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(56, 17);
            this.label127.TabIndex = 9;
            this.label127.Text = "触发通道";
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.splitContainer22);
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage12.Size = new System.Drawing.Size(1230, 220);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "波形操作";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // splitContainer22
            // 
            this.splitContainer22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer22.Location = new System.Drawing.Point(3, 4);
            this.splitContainer22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer22.Name = "splitContainer22";
            // 
            // splitContainer22.Panel1
            // 
            this.splitContainer22.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer22.Panel2
            // 
            this.splitContainer22.Panel2.Controls.Add(this.splitContainer23);
            this.splitContainer22.Size = new System.Drawing.Size(1224, 212);
            this.splitContainer22.SplitterDistance = 440;
            this.splitContainer22.TabIndex = 7;
            this.splitContainer22.Resize += new System.EventHandler(this.splitContainer22_Resize);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkChl8Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl7Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl6Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl5Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl10Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl9Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl4Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl3Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl2Show);
            this.splitContainer1.Panel1.Controls.Add(this.chkChl1Show);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh10Ch2);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh10Caculator);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh10Chl1);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh9Ch2);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh9Caculator);
            this.splitContainer1.Panel2.Controls.Add(this.cmbCh9Ch1);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(440, 212);
            this.splitContainer1.SplitterDistance = 177;
            this.splitContainer1.TabIndex = 23;
            // 
            // chkChl8Show
            // 
            this.chkChl8Show.AutoSize = true;
            this.chkChl8Show.Checked = true;
            this.chkChl8Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl8Show.Location = new System.Drawing.Point(100, 157);
            this.chkChl8Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl8Show.Name = "chkChl8Show";
            this.chkChl8Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl8Show.TabIndex = 46;
            this.chkChl8Show.Text = "通道8";
            this.chkChl8Show.UseVisualStyleBackColor = true;
            this.chkChl8Show.CheckedChanged += new System.EventHandler(this.chkChl8Show_CheckedChanged);
            // 
            // chkChl7Show
            // 
            this.chkChl7Show.AutoSize = true;
            this.chkChl7Show.Checked = true;
            this.chkChl7Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl7Show.Location = new System.Drawing.Point(18, 157);
            this.chkChl7Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl7Show.Name = "chkChl7Show";
            this.chkChl7Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl7Show.TabIndex = 45;
            this.chkChl7Show.Text = "通道7";
            this.chkChl7Show.UseVisualStyleBackColor = true;
            this.chkChl7Show.CheckedChanged += new System.EventHandler(this.chkChl7Show_CheckedChanged);
            // 
            // chkChl6Show
            // 
            this.chkChl6Show.AutoSize = true;
            this.chkChl6Show.Checked = true;
            this.chkChl6Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl6Show.Location = new System.Drawing.Point(100, 125);
            this.chkChl6Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl6Show.Name = "chkChl6Show";
            this.chkChl6Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl6Show.TabIndex = 44;
            this.chkChl6Show.Text = "通道6";
            this.chkChl6Show.UseVisualStyleBackColor = true;
            this.chkChl6Show.CheckedChanged += new System.EventHandler(this.chkChl6Show_CheckedChanged);
            // 
            // chkChl5Show
            // 
            this.chkChl5Show.AutoSize = true;
            this.chkChl5Show.Checked = true;
            this.chkChl5Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl5Show.Location = new System.Drawing.Point(18, 125);
            this.chkChl5Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl5Show.Name = "chkChl5Show";
            this.chkChl5Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl5Show.TabIndex = 43;
            this.chkChl5Show.Text = "通道5";
            this.chkChl5Show.UseVisualStyleBackColor = true;
            this.chkChl5Show.CheckedChanged += new System.EventHandler(this.chkChl5Show_CheckedChanged);
            // 
            // chkChl10Show
            // 
            this.chkChl10Show.AutoSize = true;
            this.chkChl10Show.Location = new System.Drawing.Point(100, 95);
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
            this.chkChl9Show.Location = new System.Drawing.Point(18, 95);
            this.chkChl9Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl9Show.Name = "chkChl9Show";
            this.chkChl9Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl9Show.TabIndex = 41;
            this.chkChl9Show.Text = "计算1";
            this.chkChl9Show.UseVisualStyleBackColor = true;
            this.chkChl9Show.CheckedChanged += new System.EventHandler(this.chkChl9Show_CheckedChanged);
            // 
            // chkChl4Show
            // 
            this.chkChl4Show.AutoSize = true;
            this.chkChl4Show.Checked = true;
            this.chkChl4Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl4Show.Location = new System.Drawing.Point(100, 64);
            this.chkChl4Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl4Show.Name = "chkChl4Show";
            this.chkChl4Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl4Show.TabIndex = 40;
            this.chkChl4Show.Text = "通道4";
            this.chkChl4Show.UseVisualStyleBackColor = true;
            this.chkChl4Show.CheckedChanged += new System.EventHandler(this.chkChl4Show_CheckedChanged);
            // 
            // chkChl3Show
            // 
            this.chkChl3Show.AutoSize = true;
            this.chkChl3Show.Checked = true;
            this.chkChl3Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl3Show.Location = new System.Drawing.Point(18, 64);
            this.chkChl3Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl3Show.Name = "chkChl3Show";
            this.chkChl3Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl3Show.TabIndex = 39;
            this.chkChl3Show.Text = "通道3";
            this.chkChl3Show.UseVisualStyleBackColor = true;
            this.chkChl3Show.CheckedChanged += new System.EventHandler(this.chkChl3Show_CheckedChanged);
            // 
            // chkChl2Show
            // 
            this.chkChl2Show.AutoSize = true;
            this.chkChl2Show.Checked = true;
            this.chkChl2Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl2Show.Location = new System.Drawing.Point(100, 31);
            this.chkChl2Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl2Show.Name = "chkChl2Show";
            this.chkChl2Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl2Show.TabIndex = 38;
            this.chkChl2Show.Text = "通道2";
            this.chkChl2Show.UseVisualStyleBackColor = true;
            this.chkChl2Show.CheckedChanged += new System.EventHandler(this.chkChl2Show_CheckedChanged);
            // 
            // chkChl1Show
            // 
            this.chkChl1Show.AutoSize = true;
            this.chkChl1Show.Checked = true;
            this.chkChl1Show.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChl1Show.Location = new System.Drawing.Point(18, 31);
            this.chkChl1Show.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChl1Show.Name = "chkChl1Show";
            this.chkChl1Show.Size = new System.Drawing.Size(58, 21);
            this.chkChl1Show.TabIndex = 37;
            this.chkChl1Show.Text = "通道1";
            this.chkChl1Show.UseVisualStyleBackColor = true;
            this.chkChl1Show.CheckedChanged += new System.EventHandler(this.chkChl1Show_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(177, 212);
            this.groupBox4.TabIndex = 47;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "显示/隐藏";
            // 
            // cmbCh10Ch2
            // 
            this.cmbCh10Ch2.FormattingEnabled = true;
            this.cmbCh10Ch2.Location = new System.Drawing.Point(144, 153);
            this.cmbCh10Ch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Ch2.Name = "cmbCh10Ch2";
            this.cmbCh10Ch2.Size = new System.Drawing.Size(76, 25);
            this.cmbCh10Ch2.TabIndex = 30;
            this.cmbCh10Ch2.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Ch2_SelectedIndexChanged);
            // 
            // cmbCh10Caculator
            // 
            this.cmbCh10Caculator.FormattingEnabled = true;
            this.cmbCh10Caculator.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbCh10Caculator.Location = new System.Drawing.Point(96, 153);
            this.cmbCh10Caculator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Caculator.Name = "cmbCh10Caculator";
            this.cmbCh10Caculator.Size = new System.Drawing.Size(37, 25);
            this.cmbCh10Caculator.TabIndex = 29;
            this.cmbCh10Caculator.Text = "+";
            this.cmbCh10Caculator.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Caculator_SelectedIndexChanged);
            // 
            // cmbCh10Chl1
            // 
            this.cmbCh10Chl1.FormattingEnabled = true;
            this.cmbCh10Chl1.Location = new System.Drawing.Point(18, 153);
            this.cmbCh10Chl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh10Chl1.Name = "cmbCh10Chl1";
            this.cmbCh10Chl1.Size = new System.Drawing.Size(70, 25);
            this.cmbCh10Chl1.TabIndex = 28;
            this.cmbCh10Chl1.SelectedIndexChanged += new System.EventHandler(this.cmbCh10Chl1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "计算通道2";
            // 
            // cmbCh9Ch2
            // 
            this.cmbCh9Ch2.FormattingEnabled = true;
            this.cmbCh9Ch2.Location = new System.Drawing.Point(144, 70);
            this.cmbCh9Ch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Ch2.Name = "cmbCh9Ch2";
            this.cmbCh9Ch2.Size = new System.Drawing.Size(76, 25);
            this.cmbCh9Ch2.TabIndex = 26;
            this.cmbCh9Ch2.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Ch2_SelectedIndexChanged);
            // 
            // cmbCh9Caculator
            // 
            this.cmbCh9Caculator.FormattingEnabled = true;
            this.cmbCh9Caculator.Items.AddRange(new object[] {
            "+",
            "-"});
            this.cmbCh9Caculator.Location = new System.Drawing.Point(96, 70);
            this.cmbCh9Caculator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Caculator.Name = "cmbCh9Caculator";
            this.cmbCh9Caculator.Size = new System.Drawing.Size(37, 25);
            this.cmbCh9Caculator.TabIndex = 25;
            this.cmbCh9Caculator.Text = "+";
            this.cmbCh9Caculator.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Caculator_SelectedIndexChanged);
            // 
            // cmbCh9Ch1
            // 
            this.cmbCh9Ch1.FormattingEnabled = true;
            this.cmbCh9Ch1.Location = new System.Drawing.Point(18, 70);
            this.cmbCh9Ch1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh9Ch1.Name = "cmbCh9Ch1";
            this.cmbCh9Ch1.Size = new System.Drawing.Size(70, 25);
            this.cmbCh9Ch1.TabIndex = 24;
            this.cmbCh9Ch1.SelectedIndexChanged += new System.EventHandler(this.cmbCh9Ch1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 17);
            this.label1.TabIndex = 23;
            this.label1.Text = "计算通道1";
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(259, 212);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计算通道设置";
            // 
            // splitContainer23
            // 
            this.splitContainer23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer23.Location = new System.Drawing.Point(0, 0);
            this.splitContainer23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer23.Name = "splitContainer23";
            // 
            // splitContainer23.Panel1
            // 
            this.splitContainer23.Panel1.Controls.Add(this.groupBox33);
            // 
            // splitContainer23.Panel2
            // 
            this.splitContainer23.Panel2.Controls.Add(this.测量);
            this.splitContainer23.Size = new System.Drawing.Size(780, 212);
            this.splitContainer23.SplitterDistance = 231;
            this.splitContainer23.TabIndex = 0;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label3);
            this.groupBox33.Controls.Add(this.trbCursor2);
            this.groupBox33.Controls.Add(this.trbCursor1);
            this.groupBox33.Controls.Add(this.label132);
            this.groupBox33.Controls.Add(this.label131);
            this.groupBox33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox33.Location = new System.Drawing.Point(0, 0);
            this.groupBox33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox33.Size = new System.Drawing.Size(231, 212);
            this.groupBox33.TabIndex = 0;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "光标";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "光标1";
            // 
            // trbCursor2
            // 
            this.trbCursor2.LargeChange = 1;
            this.trbCursor2.Location = new System.Drawing.Point(64, 136);
            this.trbCursor2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trbCursor2.Name = "trbCursor2";
            this.trbCursor2.Size = new System.Drawing.Size(136, 45);
            this.trbCursor2.TabIndex = 7;
            this.trbCursor2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCursor2.Scroll += new System.EventHandler(this.trbCursor2_Scroll);
            // 
            // trbCursor1
            // 
            this.trbCursor1.LargeChange = 1;
            this.trbCursor1.Location = new System.Drawing.Point(64, 86);
            this.trbCursor1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trbCursor1.Name = "trbCursor1";
            this.trbCursor1.Size = new System.Drawing.Size(136, 45);
            this.trbCursor1.TabIndex = 6;
            this.trbCursor1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCursor1.Scroll += new System.EventHandler(this.trbCursor1_Scroll);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(14, 139);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(39, 17);
            this.label132.TabIndex = 3;
            this.label132.Text = "光标2";
            // 
            // label131
            // 
            this.label131.Dock = System.Windows.Forms.DockStyle.Top;
            this.label131.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label131.Location = new System.Drawing.Point(3, 20);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(225, 61);
            this.label131.TabIndex = 0;
            this.label131.Text = "光标操作说明:直接拖动滑块或选中滑块后滚动鼠标滚轮为粗调，键盘←和→为微调";
            // 
            // 测量
            // 
            this.测量.Controls.Add(this.dgvMeasure);
            this.测量.Dock = System.Windows.Forms.DockStyle.Fill;
            this.测量.Location = new System.Drawing.Point(0, 0);
            this.测量.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.测量.Name = "测量";
            this.测量.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.测量.Size = new System.Drawing.Size(545, 212);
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
            this.ColumnEffictiveValue});
            this.dgvMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMeasure.Location = new System.Drawing.Point(3, 20);
            this.dgvMeasure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvMeasure.Name = "dgvMeasure";
            this.dgvMeasure.RowHeadersVisible = false;
            this.dgvMeasure.RowTemplate.Height = 27;
            this.dgvMeasure.Size = new System.Drawing.Size(539, 188);
            this.dgvMeasure.TabIndex = 0;
            // 
            // ColumnName
            // 
            this.ColumnName.FillWeight = 130F;
            this.ColumnName.HeaderText = "通道名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 130;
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
            this.ColumnDif.HeaderText = "光标2-光标1";
            this.ColumnDif.Name = "ColumnDif";
            this.ColumnDif.ReadOnly = true;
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
            this.ColumnMin.FillWeight = 70F;
            this.ColumnMin.HeaderText = "最小值";
            this.ColumnMin.Name = "ColumnMin";
            this.ColumnMin.ReadOnly = true;
            this.ColumnMin.Width = 70;
            // 
            // ColumnAve
            // 
            this.ColumnAve.FillWeight = 70F;
            this.ColumnAve.HeaderText = "平均值";
            this.ColumnAve.Name = "ColumnAve";
            this.ColumnAve.ReadOnly = true;
            this.ColumnAve.Width = 70;
            // 
            // ColumnEffictiveValue
            // 
            this.ColumnEffictiveValue.FillWeight = 70F;
            this.ColumnEffictiveValue.HeaderText = "有效值";
            this.ColumnEffictiveValue.Name = "ColumnEffictiveValue";
            this.ColumnEffictiveValue.ReadOnly = true;
            this.ColumnEffictiveValue.Width = 70;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 27);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(1238, 473);
            this.zedGraphControl1.TabIndex = 4;
            this.zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl1_ZoomEvent);
            // 
            // PlayOscFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 750);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PlayOscFrm";
            this.Text = "波形文件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PlayOscFrm_Load);
            this.Resize += new System.EventHandler(this.PlayOscFrm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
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
            this.tabPage12.ResumeLayout(false);
            this.splitContainer22.Panel1.ResumeLayout(false);
            this.splitContainer22.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer22)).EndInit();
            this.splitContainer22.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer23.Panel1.ResumeLayout(false);
            this.splitContainer23.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer23)).EndInit();
            this.splitContainer23.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCursor1)).EndInit();
            this.测量.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.SplitContainer splitContainer21;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.SplitContainer splitContainer22;
        private System.Windows.Forms.SplitContainer splitContainer23;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.GroupBox 测量;
        private System.Windows.Forms.SplitContainer splitContainer24;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.SplitContainer splitContainer25;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.TextBox txtDriver1TrigTime;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox txtDriver1TrigValue;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtDriver2TrigTime;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtDriver2TrigValue;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TrackBar trbCursor2;
        private System.Windows.Forms.TrackBar trbCursor1;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.TextBox txtChl4Name;
        private System.Windows.Forms.TextBox txtChl3Name;
        private System.Windows.Forms.TextBox txtChl2Name;
        private System.Windows.Forms.TextBox txtChl1Name;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtDriver1TrigWay;
        private System.Windows.Forms.TextBox txtDriver1TrigChl;
        private System.Windows.Forms.TextBox txtChl8Name;
        private System.Windows.Forms.TextBox txtChl7Name;
        private System.Windows.Forms.TextBox txtChl6Name;
        private System.Windows.Forms.TextBox txtChl5Name;
        private System.Windows.Forms.TextBox txtDriver2TrigWay;
        private System.Windows.Forms.TextBox txtDriver2TrigChl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSampleTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox chkChl8Show;
        private System.Windows.Forms.CheckBox chkChl7Show;
        private System.Windows.Forms.CheckBox chkChl6Show;
        private System.Windows.Forms.CheckBox chkChl5Show;
        private System.Windows.Forms.CheckBox chkChl10Show;
        private System.Windows.Forms.CheckBox chkChl9Show;
        private System.Windows.Forms.CheckBox chkChl4Show;
        private System.Windows.Forms.CheckBox chkChl3Show;
        private System.Windows.Forms.CheckBox chkChl2Show;
        private System.Windows.Forms.CheckBox chkChl1Show;
        private System.Windows.Forms.ComboBox cmbCh10Ch2;
        private System.Windows.Forms.ComboBox cmbCh10Caculator;
        private System.Windows.Forms.ComboBox cmbCh10Chl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCh9Ch2;
        private System.Windows.Forms.ComboBox cmbCh9Caculator;
        private System.Windows.Forms.ComboBox cmbCh9Ch1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvMeasure;
        private System.Windows.Forms.ToolStripButton tlsFFT;
        private System.Windows.Forms.ToolStripButton btnFull;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolStripButton tlsRestY;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCursor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCursor2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDif;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAve;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEffictiveValue;
    }
}
