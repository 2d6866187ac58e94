namespace ServoPro
{
    partial class CommDataFrm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrShow = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsClear = new System.Windows.Forms.ToolStripButton();
            this.dgvComm = new System.Windows.Forms.DataGridView();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsClear});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(600, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tlsClear
            // 
            this.tlsClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsClear.Name = "tlsClear";
            this.tlsClear.Text = "清空";
            this.tlsClear.Click += new System.EventHandler(this.tlsClear_Click);
            // 
            // dgvComm
            // 
            this.dgvComm.AllowUserToAddRows = false;
            this.dgvComm.AllowUserToDeleteRows = false;
            this.dgvComm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTime,
            this.ColumnDir,
            this.ColumnData});
            this.dgvComm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComm.Location = new System.Drawing.Point(0, 25);
            this.dgvComm.Name = "dgvComm";
            this.dgvComm.ReadOnly = true;
            this.dgvComm.RowHeadersVisible = false;
            this.dgvComm.Size = new System.Drawing.Size(600, 175);
            this.dgvComm.TabIndex = 1;
            // 
            // ColumnTime
            // 
            this.ColumnTime.HeaderText = "时间";
            this.ColumnTime.Name = "ColumnTime";
            this.ColumnTime.Width = 100;
            // 
            // ColumnDir
            // 
            this.ColumnDir.HeaderText = "方向";
            this.ColumnDir.Name = "ColumnDir";
            this.ColumnDir.Width = 50;
            // 
            // ColumnData
            // 
            this.ColumnData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnData.HeaderText = "数据";
            this.ColumnData.Name = "ColumnData";
            // 
            // tmrShow
            // 
            this.tmrShow.Interval = 100;
            this.tmrShow.Tick += new System.EventHandler(this.tmrShow_Tick);
            // 
            // CommDataFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.dgvComm);
            this.Controls.Add(this.toolStrip1);
            this.Name = "CommDataFrm";
            this.Text = "通信数据";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommDataFrm_FormClosed);
            this.Load += new System.EventHandler(this.CommDataFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer tmrShow;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlsClear;
        private System.Windows.Forms.DataGridView dgvComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDir;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnData;
    }
}
