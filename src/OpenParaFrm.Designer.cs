namespace ServoPro
{
    partial class OpenParaFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenParaFrm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsSave = new System.Windows.Forms.ToolStripButton();
            this.tlsImport = new System.Windows.Forms.ToolStripButton();
            this.tlscmbDriverNo = new System.Windows.Forms.ToolStripComboBox();
            this.tlsWrite = new System.Windows.Forms.ToolStripButton();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.ColumnIndexO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNameO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValueO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUnitO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMinO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaxO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDefaultO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddrO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrivilegeO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescripO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDataTypeO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbolO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormatO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatioO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssProduct = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsSave,
            this.tlsImport,
            this.tlscmbDriverNo,
            this.tlsWrite});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(707, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // tlsImport
            // 
            this.tlsImport.Image = global::ServoPro.Properties.Resources.import;
            this.tlsImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsImport.Name = "tlsImport";
            this.tlsImport.Size = new System.Drawing.Size(68, 24);
            this.tlsImport.Text = "导入到";
            this.tlsImport.Click += new System.EventHandler(this.tlsImport_Click);
            // 
            // tlscmbDriverNo
            // 
            this.tlscmbDriverNo.Name = "tlscmbDriverNo";
            this.tlscmbDriverNo.Size = new System.Drawing.Size(121, 27);
            // 
            // tlsWrite
            // 
            this.tlsWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsWrite.Image = ((System.Drawing.Image)(resources.GetObject("tlsWrite.Image")));
            this.tlsWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsWrite.Name = "tlsWrite";
            this.tlsWrite.Size = new System.Drawing.Size(87, 24);
            this.tlsWrite.Text = "写入EEPROM";
            this.tlsWrite.Click += new System.EventHandler(this.tlsWrite_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndexO,
            this.ColumnNameO,
            this.ColumnValueO,
            this.ColumnUnitO,
            this.ColumnMinO,
            this.ColumnMaxO,
            this.ColumnDefaultO,
            this.ColumnAddrO,
            this.ColumnPrivilegeO,
            this.ColumnDescripO,
            this.ColumnDataTypeO,
            this.ColumnSymbolO,
            this.ColumnFormatO,
            this.ColumnRatioO});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 27);
            this.dgvData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 27;
            this.dgvData.Size = new System.Drawing.Size(707, 588);
            this.dgvData.TabIndex = 1;
            this.dgvData.Resize += new System.EventHandler(this.dgvData_Resize);
            // 
            // ColumnIndexO
            // 
            this.ColumnIndexO.HeaderText = "序号";
            this.ColumnIndexO.Name = "ColumnIndexO";
            this.ColumnIndexO.ReadOnly = true;
            // 
            // ColumnNameO
            // 
            this.ColumnNameO.HeaderText = "名称";
            this.ColumnNameO.Name = "ColumnNameO";
            this.ColumnNameO.ReadOnly = true;
            // 
            // ColumnValueO
            // 
            this.ColumnValueO.HeaderText = "数值";
            this.ColumnValueO.Name = "ColumnValueO";
            // 
            // ColumnUnitO
            // 
            this.ColumnUnitO.HeaderText = "单位";
            this.ColumnUnitO.Name = "ColumnUnitO";
            this.ColumnUnitO.ReadOnly = true;
            // 
            // ColumnMinO
            // 
            this.ColumnMinO.HeaderText = "最小值";
            this.ColumnMinO.Name = "ColumnMinO";
            // 
            // ColumnMaxO
            // 
            this.ColumnMaxO.HeaderText = "最大值";
            this.ColumnMaxO.Name = "ColumnMaxO";
            // 
            // ColumnDefaultO
            // 
            this.ColumnDefaultO.HeaderText = "默认值";
            this.ColumnDefaultO.Name = "ColumnDefaultO";
            // 
            // ColumnAddrO
            // 
            this.ColumnAddrO.HeaderText = "地址";
            this.ColumnAddrO.Name = "ColumnAddrO";
            this.ColumnAddrO.ReadOnly = true;
            this.ColumnAddrO.Visible = false;
            // 
            // ColumnPrivilegeO
            // 
            this.ColumnPrivilegeO.HeaderText = "权限";
            this.ColumnPrivilegeO.Name = "ColumnPrivilegeO";
            this.ColumnPrivilegeO.ReadOnly = true;
            this.ColumnPrivilegeO.Visible = false;
            // 
            // ColumnDescripO
            // 
            this.ColumnDescripO.HeaderText = "说明";
            this.ColumnDescripO.Name = "ColumnDescripO";
            this.ColumnDescripO.Visible = false;
            // 
            // ColumnDataTypeO
            // 
            this.ColumnDataTypeO.HeaderText = "数据类型";
            this.ColumnDataTypeO.Name = "ColumnDataTypeO";
            this.ColumnDataTypeO.ReadOnly = true;
            this.ColumnDataTypeO.Visible = false;
            // 
            // ColumnSymbolO
            // 
            this.ColumnSymbolO.HeaderText = "数据符号";
            this.ColumnSymbolO.Name = "ColumnSymbolO";
            this.ColumnSymbolO.ReadOnly = true;
            this.ColumnSymbolO.Visible = false;
            // 
            // ColumnFormatO
            // 
            this.ColumnFormatO.HeaderText = "显示格式";
            this.ColumnFormatO.Name = "ColumnFormatO";
            this.ColumnFormatO.ReadOnly = true;
            // 
            // ColumnRatioO
            // 
            this.ColumnRatioO.HeaderText = "比例";
            this.ColumnRatioO.Name = "ColumnRatioO";
            this.ColumnRatioO.ReadOnly = true;
            this.ColumnRatioO.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssDate,
            this.tssProduct});
            this.statusStrip1.Location = new System.Drawing.Point(0, 615);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(707, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssDate
            // 
            this.tssDate.Name = "tssDate";
            this.tssDate.Size = new System.Drawing.Size(345, 17);
            this.tssDate.Spring = true;
            this.tssDate.Text = "日期";
            // 
            // tssProduct
            // 
            this.tssProduct.Name = "tssProduct";
            this.tssProduct.Size = new System.Drawing.Size(345, 17);
            this.tssProduct.Spring = true;
            this.tssProduct.Text = "产品型号";
            // 
            // OpenParaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 637);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OpenParaFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OpenPara";
            this.Load += new System.EventHandler(this.OpenPara_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tssDate;
        private System.Windows.Forms.ToolStripStatusLabel tssProduct;
        private System.Windows.Forms.ToolStripButton tlsImport;
        private System.Windows.Forms.ToolStripButton tlsSave;
        private System.Windows.Forms.ToolStripButton tlsWrite;
        private System.Windows.Forms.ToolStripComboBox tlscmbDriverNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndexO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValueO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUnitO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMinO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaxO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDefaultO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddrO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrivilegeO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescripO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDataTypeO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbolO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormatO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatioO;
    }
}
