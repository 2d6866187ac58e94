namespace ServoPro.TestFrm
{
    partial class StepAndWaveChartForm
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
            this.chartControl1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.Location = new System.Drawing.Point(13, 13);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.ScrollGrace = 0D;
            this.chartControl1.ScrollMaxX = 0D;
            this.chartControl1.ScrollMaxY = 0D;
            this.chartControl1.ScrollMaxY2 = 0D;
            this.chartControl1.ScrollMinX = 0D;
            this.chartControl1.ScrollMinY = 0D;
            this.chartControl1.ScrollMinY2 = 0D;
            this.chartControl1.Size = new System.Drawing.Size(766, 465);
            this.chartControl1.TabIndex = 0;
            // 
            // StepAndWaveChartForm
            // 
            this.ClientSize = new System.Drawing.Size(791, 490);
            this.Controls.Add(this.chartControl1);
            this.Name = "StepAndWaveChartForm";
            this.Load += new System.EventHandler(this.StepAndWaveChartForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ZedGraph.ZedGraphControl chartControl1;
    }
}
