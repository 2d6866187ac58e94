namespace ServoPro
{
    partial class CompareParaFrm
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvDataL = new System.Windows.Forms.DataGridView();
            this.ColumnIndexL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNameL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValueL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUnitL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMinL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaxL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDefaultL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddrL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPriL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDesL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTypeL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbolL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatioL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormatL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssFileNameL = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvDataR = new System.Windows.Forms.DataGridView();
            this.ColumnIndexR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValueR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUnitR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMinR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaxR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDefaultR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddrR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPriR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDesR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTypeR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSymbolR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRatioR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormatR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.tssFileNameR = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataL)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataR)).BeginInit();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.dgvDataL);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDataR);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip2);
            this.splitContainer1.Size = new System.Drawing.Size(789, 735);
            this.splitContainer1.SplitterDistance = 371;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvDataL
            // 
            this.dgvDataL.AllowUserToAddRows = false;
            this.dgvDataL.AllowUserToDeleteRows = false;
            this.dgvDataL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndexL,
            this.ColumnNameL,
            this.ColumnValueL,
            this.ColumnUnitL,
            this.ColumnMinL,
            this.ColumnMaxL,
            this.ColumnDefaultL,
            this.ColumnAddrL,
            this.ColumnPriL,
            this.ColumnDesL,
            this.ColumnTypeL,
            this.ColumnSymbolL,
            this.ColumnRatioL,
            this.ColumnFormatL});
            this.dgvDataL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataL.Location = new System.Drawing.Point(0, 0);
            this.dgvDataL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDataL.Name = "dgvDataL";
            this.dgvDataL.RowHeadersVisible = false;
            this.dgvDataL.RowTemplate.Height = 27;
            this.dgvDataL.Size = new System.Drawing.Size(371, 713);
            this.dgvDataL.TabIndex = 1;
            this.dgvDataL.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDataL_Scroll);
            this.dgvDataL.Resize += new System.EventHandler(this.dgvDataL_Resize);
            // 
            // ColumnIndexL
            // 
            this.ColumnIndexL.HeaderText = "序号";
            this.ColumnIndexL.Name = "ColumnIndexL";
            this.ColumnIndexL.ReadOnly = true;
            // 
            // ColumnNameL
            // 
            this.ColumnNameL.HeaderText = "名称";
            this.ColumnNameL.Name = "ColumnNameL";
            this.ColumnNameL.ReadOnly = true;
            // 
            // ColumnValueL
            // 
            this.ColumnValueL.HeaderText = "数值";
            this.ColumnValueL.Name = "ColumnValueL";
            this.ColumnValueL.ReadOnly = true;
            // 
            // ColumnUnitL
            // 
            this.ColumnUnitL.HeaderText = "单位";
            this.ColumnUnitL.Name = "ColumnUnitL";
            this.ColumnUnitL.ReadOnly = true;
            // 
            // ColumnMinL
            // 
            this.ColumnMinL.HeaderText = "最小值";
            this.ColumnMinL.Name = "ColumnMinL";
            this.ColumnMinL.ReadOnly = true;
            // 
            // ColumnMaxL
            // 
            this.ColumnMaxL.HeaderText = "最大值";
            this.ColumnMaxL.Name = "ColumnMaxL";
            this.ColumnMaxL.ReadOnly = true;
            // 
            // ColumnDefaultL
            // 
            this.ColumnDefaultL.HeaderText = "默认值";
            this.ColumnDefaultL.Name = "ColumnDefaultL";
            this.ColumnDefaultL.ReadOnly = true;
            // 
            // ColumnAddrL
            // 
            this.ColumnAddrL.HeaderText = "地址";
            this.ColumnAddrL.Name = "ColumnAddrL";
            this.ColumnAddrL.ReadOnly = true;
            this.ColumnAddrL.Visible = false;
            // 
            // ColumnPriL
            // 
            this.ColumnPriL.HeaderText = "权限";
            this.ColumnPriL.Name = "ColumnPriL";
            this.ColumnPriL.ReadOnly = true;
            this.ColumnPriL.Visible = false;
            // 
            // ColumnDesL
            // 
            this.ColumnDesL.HeaderText = "说明";
            this.ColumnDesL.Name = "ColumnDesL";
            this.ColumnDesL.ReadOnly = true;
            this.ColumnDesL.Visible = false;
            // 
            // ColumnTypeL
            // 
            this.ColumnTypeL.HeaderText = "数据类型";
            this.ColumnTypeL.Name = "ColumnTypeL";
            this.ColumnTypeL.ReadOnly = true;
            this.ColumnTypeL.Visible = false;
            // 
            // ColumnSymbolL
            // 
            this.ColumnSymbolL.HeaderText = "符号";
            this.ColumnSymbolL.Name = "ColumnSymbolL";
            this.ColumnSymbolL.ReadOnly = true;
            this.ColumnSymbolL.Visible = false;
            // 
            // ColumnRatioL
            // 
            this.ColumnRatioL.HeaderText = "比例";
            this.ColumnRatioL.Name = "ColumnRatioL";
            this.ColumnRatioL.ReadOnly = true;
            this.ColumnRatioL.Visible = false;
            // 
            // ColumnFormatL
            // 
            this.ColumnFormatL.HeaderText = "显示格式";
            this.ColumnFormatL.Name = "ColumnFormatL";
            this.ColumnFormatL.ReadOnly = true;
            this.ColumnFormatL.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssFileNameL});
            this.statusStrip1.Location = new System.Drawing.Point(0, 713);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(371, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssFileNameL
            // 
            this.tssFileNameL.Name = "tssFileNameL";
            this.tssFileNameL.Size = new System.Drawing.Size(131, 17);
            this.tssFileNameL.Text = "toolStripStatusLabel1";
            // 
            // dgvDataR
            // 
            this.dgvDataR.AllowUserToAddRows = false;
            this.dgvDataR.AllowUserToDeleteRows = false;
            this.dgvDataR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndexR,
            this.ColumnNameR,
            this.ColumnValueR,
            this.ColumnUnitR,
            this.ColumnMinR,
            this.ColumnMaxR,
            this.ColumnDefaultR,
            this.ColumnAddrR,
            this.ColumnPriR,
            this.ColumnDesR,
            this.ColumnTypeR,
            this.ColumnSymbolR,
            this.ColumnRatioR,
            this.ColumnFormatR});
            this.dgvDataR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataR.Location = new System.Drawing.Point(0, 0);
            this.dgvDataR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDataR.Name = "dgvDataR";
            this.dgvDataR.RowHeadersVisible = false;
            this.dgvDataR.RowTemplate.Height = 27;
            this.dgvDataR.Size = new System.Drawing.Size(414, 713);
            this.dgvDataR.TabIndex = 1;
            this.dgvDataR.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDataR_Scroll);
            this.dgvDataR.Resize += new System.EventHandler(this.dgvDataR_Resize);
            // 
            // ColumnIndexR
            // 
            this.ColumnIndexR.HeaderText = "序号";
            this.ColumnIndexR.Name = "ColumnIndexR";
            // 
            // ColumnNameR
            // 
            this.ColumnNameR.HeaderText = "名称";
            this.ColumnNameR.Name = "ColumnNameR";
            // 
            // ColumnValueR
            // 
            this.ColumnValueR.HeaderText = "数值 ";
            this.ColumnValueR.Name = "ColumnValueR";
            // 
            // ColumnUnitR
            // 
            this.ColumnUnitR.HeaderText = "单位";
            this.ColumnUnitR.Name = "ColumnUnitR";
            // 
            // ColumnMinR
            // 
            this.ColumnMinR.HeaderText = "最小值";
            this.ColumnMinR.Name = "ColumnMinR";
            // 
            // ColumnMaxR
            // 
            this.ColumnMaxR.HeaderText = "最大值";
            this.ColumnMaxR.Name = "ColumnMaxR";
            // 
            // ColumnDefaultR
            // 
            this.ColumnDefaultR.HeaderText = "默认值";
            this.ColumnDefaultR.Name = "ColumnDefaultR";
            // 
            // ColumnAddrR
            // 
            this.ColumnAddrR.HeaderText = "地址";
            this.ColumnAddrR.Name = "ColumnAddrR";
            this.ColumnAddrR.ReadOnly = true;
            this.ColumnAddrR.Visible = false;
            // 
            // ColumnPriR
            // 
            this.ColumnPriR.HeaderText = "权限";
            this.ColumnPriR.Name = "ColumnPriR";
            this.ColumnPriR.ReadOnly = true;
            this.ColumnPriR.Visible = false;
            // 
            // ColumnDesR
            // 
            this.ColumnDesR.HeaderText = "说明";
            this.ColumnDesR.Name = "ColumnDesR";
            this.ColumnDesR.ReadOnly = true;
            this.ColumnDesR.Visible = false;
            // 
            // ColumnTypeR
            // 
            this.ColumnTypeR.HeaderText = "数据类型";
            this.ColumnTypeR.Name = "ColumnTypeR";
            this.ColumnTypeR.ReadOnly = true;
            this.ColumnTypeR.Visible = false;
            // 
            // ColumnSymbolR
            // 
            this.ColumnSymbolR.HeaderText = "符号";
            this.ColumnSymbolR.Name = "ColumnSymbolR";
            this.ColumnSymbolR.ReadOnly = true;
            this.ColumnSymbolR.Visible = false;
            // 
            // ColumnRatioR
            // 
            this.ColumnRatioR.HeaderText = "比例";
            this.ColumnRatioR.Name = "ColumnRatioR";
            this.ColumnRatioR.ReadOnly = true;
            this.ColumnRatioR.Visible = false;
            // 
            // ColumnFormatR
            // 
            this.ColumnFormatR.HeaderText = "显示格式";
            this.ColumnFormatR.Name = "ColumnFormatR";
            this.ColumnFormatR.ReadOnly = true;
            this.ColumnFormatR.Visible = false;
            // 
            // statusStrip2
            // 
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssFileNameR});
            this.statusStrip2.Location = new System.Drawing.Point(0, 713);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip2.Size = new System.Drawing.Size(414, 22);
            this.statusStrip2.TabIndex = 0;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // tssFileNameR
            // 
            this.tssFileNameR.Name = "tssFileNameR";
            this.tssFileNameR.Size = new System.Drawing.Size(131, 17);
            this.tssFileNameR.Text = "toolStripStatusLabel1";
            // 
            // CompareParaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 735);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CompareParaFrm";
            this.Text = "参数比较";
            this.Load += new System.EventHandler(this.CompareParaFrm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataL)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataR)).EndInit();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvDataL;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.DataGridView dgvDataR;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel tssFileNameL;
        private System.Windows.Forms.ToolStripStatusLabel tssFileNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndexL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValueL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUnitL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMinL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaxL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDefaultL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddrL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPriL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDesL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTypeL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbolL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatioL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormatL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndexR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValueR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMinR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaxR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDefaultR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddrR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPriR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDesR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTypeR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSymbolR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRatioR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormatR;
    }
}
