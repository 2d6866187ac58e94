namespace ServoPro
{
    partial class ParametersFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolstrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tlsCmbSource = new System.Windows.Forms.ToolStripComboBox();
            this.tlsSave = new System.Windows.Forms.ToolStripButton();
            this.tlsOpen = new System.Windows.Forms.ToolStripButton();
            this.tlsExport = new System.Windows.Forms.ToolStripButton();
            this.tlsImport = new System.Windows.Forms.ToolStripButton();
            this.tlsCompare = new System.Windows.Forms.ToolStripButton();
            this.tlsEE = new System.Windows.Forms.ToolStripButton();
            this.tlsReset = new System.Windows.Forms.ToolStripButton();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrivilege = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescrip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tvwPara = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tslMenuB = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMenuD = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMenuH = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tmrRead = new System.Windows.Forms.Timer(this.components);
            this.toolstrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolstrip1
            // 
            this.toolstrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolstrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tlsCmbSource,
            this.tlsSave,
            this.tlsOpen,
            this.tlsExport,
            this.tlsImport,
            this.tlsCompare,
            this.tlsEE,
            this.tlsReset});
            this.toolstrip1.Location = new System.Drawing.Point(0, 0);
            this.toolstrip1.Name = "toolstrip1";
            this.toolstrip1.Size = new System.Drawing.Size(816, 27);
            this.toolstrip1.TabIndex = 1;
            this.toolstrip1.Text = "toolstrip";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 24);
            this.toolStripLabel1.Text = "数据源";
            // 
            // tlsCmbSource
            // 
            this.tlsCmbSource.Name = "tlsCmbSource";
            this.tlsCmbSource.Size = new System.Drawing.Size(136, 27);
            this.tlsCmbSource.TextChanged += new System.EventHandler(this.tlsCmbSource_TextChanged);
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
            // tlsOpen
            // 
            this.tlsOpen.Image = global::ServoPro.Properties.Resources.folder_files;
            this.tlsOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsOpen.Name = "tlsOpen";
            this.tlsOpen.Size = new System.Drawing.Size(56, 24);
            this.tlsOpen.Text = "打开";
            this.tlsOpen.Click += new System.EventHandler(this.tlsOpen_Click);
            // 
            // tlsExport
            // 
            this.tlsExport.Image = global::ServoPro.Properties.Resources.uploade;
            this.tlsExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsExport.Name = "tlsExport";
            this.tlsExport.Size = new System.Drawing.Size(56, 24);
            this.tlsExport.Text = "导出";
            this.tlsExport.Click += new System.EventHandler(this.tlsExport_Click);
            // 
            // tlsImport
            // 
            this.tlsImport.Image = global::ServoPro.Properties.Resources.import;
            this.tlsImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsImport.Name = "tlsImport";
            this.tlsImport.Size = new System.Drawing.Size(56, 24);
            this.tlsImport.Text = "导入";
            this.tlsImport.Click += new System.EventHandler(this.tlsImport_Click);
            // 
            // tlsCompare
            // 
            this.tlsCompare.Image = global::ServoPro.Properties.Resources.compare;
            this.tlsCompare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsCompare.Name = "tlsCompare";
            this.tlsCompare.Size = new System.Drawing.Size(56, 24);
            this.tlsCompare.Text = "比较";
            this.tlsCompare.Click += new System.EventHandler(this.tlsCompare_Click);
            // 
            // tlsEE
            // 
            this.tlsEE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsEE.Image = ((System.Drawing.Image)(resources.GetObject("tlsEE.Image")));
            this.tlsEE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsEE.Name = "tlsEE";
            this.tlsEE.Size = new System.Drawing.Size(87, 24);
            this.tlsEE.Text = "写入EEPROM";
            this.tlsEE.Click += new System.EventHandler(this.tlsEE_Click);
            // 
            // tlsReset
            // 
            this.tlsReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsReset.Image = ((System.Drawing.Image)(resources.GetObject("tlsReset.Image")));
            this.tlsReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsReset.Name = "tlsReset";
            this.tlsReset.Size = new System.Drawing.Size(44, 24);
            this.tlsReset.Text = "Reset";
            this.tlsReset.Click += new System.EventHandler(this.tlsReset_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnName,
            this.ColumnValue,
            this.ColumnUnit,
            this.ColumnMin,
            this.ColumnMax,
            this.ColumnDefault,
            this.ColumnAddr,
            this.ColumnPrivilege,
            this.ColumnDescrip,
            this.ColumnDataType,
            this.ColumnSymbol,
            this.ColumnFormat,
            this.ColumnRatio});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 27;
            this.dgvData.ShowCellToolTips = false;
            this.dgvData.Size = new System.Drawing.Size(541, 696);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvData_CellBeginEdit);
            this.dgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDown);
            this.dgvData.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellMouseEnter);
            this.dgvData.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellMouseLeave);
            this.dgvData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvData_EditingControlShowing);
            this.dgvData.Resize += new System.EventHandler(this.dgvData_Resize);
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "序号";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnValue
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnValue.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnValue.HeaderText = "数值";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ContextMenuStrip = this.contextMenuStrip2;
            this.ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnUnit
            // 
            this.ColumnUnit.HeaderText = "单位";
            this.ColumnUnit.Name = "ColumnUnit";
            this.ColumnUnit.ReadOnly = true;
            this.ColumnUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnMin
            // 
            this.ColumnMin.HeaderText = "最小值";
            this.ColumnMin.Name = "ColumnMin";
            this.ColumnMin.ReadOnly = true;
            this.ColumnMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnMax
            // 
            this.ColumnMax.HeaderText = "最大值";
            this.ColumnMax.Name = "ColumnMax";
            this.ColumnMax.ReadOnly = true;
            this.ColumnMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnDefault
            // 
            this.ColumnDefault.HeaderText = "默认值";
            this.ColumnDefault.Name = "ColumnDefault";
            this.ColumnDefault.ReadOnly = true;
            this.ColumnDefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnAddr
            // 
            this.ColumnAddr.HeaderText = "地址";
            this.ColumnAddr.Name = "ColumnAddr";
            this.ColumnAddr.ReadOnly = true;
            this.ColumnAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColumnAddr.Visible = false;
            // 
            // ColumnPrivilege
            // 
            this.ColumnPrivilege.HeaderText = "权限";
            this.ColumnPrivilege.Name = "ColumnPrivilege";
            this.ColumnPrivilege.ReadOnly = true;
            this.ColumnPrivilege.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnPrivilege.Visible = false;
            // 
            // ColumnDescrip
            // 
            this.ColumnDescrip.HeaderText = "说明";
            this.ColumnDescrip.Name = "ColumnDescrip";
            this.ColumnDescrip.ReadOnly = true;
            this.ColumnDescrip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDescrip.Visible = false;
            // 
            // ColumnDataType
            // 
            this.ColumnDataType.HeaderText = "数据类型";
            this.ColumnDataType.Name = "ColumnDataType";
            this.ColumnDataType.ReadOnly = true;
            this.ColumnDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDataType.Visible = false;
            // 
            // ColumnSymbol
            // 
            this.ColumnSymbol.HeaderText = "符号";
            this.ColumnSymbol.Name = "ColumnSymbol";
            this.ColumnSymbol.ReadOnly = true;
            this.ColumnSymbol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSymbol.Visible = false;
            // 
            // ColumnFormat
            // 
            this.ColumnFormat.HeaderText = "显示格式";
            this.ColumnFormat.Name = "ColumnFormat";
            this.ColumnFormat.ReadOnly = true;
            this.ColumnFormat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnRatio
            // 
            this.ColumnRatio.HeaderText = "比例";
            this.ColumnRatio.Name = "ColumnRatio";
            this.ColumnRatio.ReadOnly = true;
            this.ColumnRatio.Visible = false;
            // 
            // tvwPara
            // 
            this.tvwPara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwPara.Location = new System.Drawing.Point(0, 0);
            this.tvwPara.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tvwPara.Name = "tvwPara";
            this.tvwPara.Size = new System.Drawing.Size(271, 696);
            this.tvwPara.TabIndex = 0;
            this.tvwPara.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwPara_AfterSelect);
            this.tvwPara.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwPara_MouseDown);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvwPara);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvData);
            this.splitContainer1.Size = new System.Drawing.Size(816, 696);
            this.splitContainer1.SplitterDistance = 271;
            this.splitContainer1.TabIndex = 2;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImport,
            this.tsmExport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // tsmImport
            // 
            this.tsmImport.Name = "tsmImport";
            this.tsmImport.Size = new System.Drawing.Size(100, 22);
            this.tsmImport.Text = "导入";
            this.tsmImport.Click += new System.EventHandler(this.tsmImport_Click);
            // 
            // tsmExport
            // 
            this.tsmExport.Name = "tsmExport";
            this.tsmExport.Size = new System.Drawing.Size(100, 22);
            this.tsmExport.Text = "导出";
            this.tsmExport.Click += new System.EventHandler(this.tsmExport_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            // Mono's tooltip timer refuses an interval of 0 once a tip is shown
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.ShowAlways = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslMenuB,
            this.tlsMenuD,
            this.tlsMenuH});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 70);
            // 
            // tslMenuB
            // 
            this.tslMenuB.Name = "tslMenuB";
            this.tslMenuB.Size = new System.Drawing.Size(124, 22);
            this.tslMenuB.Text = "二进制";
            this.tslMenuB.Click += new System.EventHandler(this.tslMenuB_Click);
            // 
            // tlsMenuD
            // 
            this.tlsMenuD.Name = "tlsMenuD";
            this.tlsMenuD.Size = new System.Drawing.Size(124, 22);
            this.tlsMenuD.Text = "十进制";
            this.tlsMenuD.Click += new System.EventHandler(this.tlsMenuD_Click);
            // 
            // tlsMenuH
            // 
            this.tlsMenuH.Name = "tlsMenuH";
            this.tlsMenuH.Size = new System.Drawing.Size(124, 22);
            this.tlsMenuH.Text = "十六进制";
            this.tlsMenuH.Click += new System.EventHandler(this.tlsMenuH_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // ParametersFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 723);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolstrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ParametersFrm";
            this.Text = "参数配置";
            this.Load += new System.EventHandler(this.ParametersFrm_Load);
            this.toolstrip1.ResumeLayout(false);
            this.toolstrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolstrip1;
        private System.Windows.Forms.ToolStripButton tlsSave;
        private System.Windows.Forms.ToolStripButton tlsOpen;
        private System.Windows.Forms.ToolStripButton tlsExport;
        private System.Windows.Forms.ToolStripButton tlsImport;
        private System.Windows.Forms.TreeView tvwPara;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton tlsCompare;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmImport;
        private System.Windows.Forms.ToolStripMenuItem tsmExport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tslMenuB;
        private System.Windows.Forms.ToolStripMenuItem tlsMenuD;
        private System.Windows.Forms.ToolStripMenuItem tlsMenuH;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton tlsEE;
        private System.Windows.Forms.Timer tmrRead;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tlsCmbSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrivilege;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatio;
        private System.Windows.Forms.ToolStripButton tlsReset;
    }
}
