namespace ServoPro
{
    partial class RealTimeSetting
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbDataOrigin = new System.Windows.Forms.ComboBox();
            this.cmbChannel1 = new System.Windows.Forms.ComboBox();
            this.cmbChannel2 = new System.Windows.Forms.ComboBox();
            this.labDataOrigin = new System.Windows.Forms.Label();
            this.labChannel1 = new System.Windows.Forms.Label();
            this.labChannel2 = new System.Windows.Forms.Label();
            this.cmbChannel3 = new System.Windows.Forms.ComboBox();
            this.labChannel3 = new System.Windows.Forms.Label();
            this.cmbChannel4 = new System.Windows.Forms.ComboBox();
            this.labChannel4 = new System.Windows.Forms.Label();
            this.labFrequency = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.nudownFequency = new System.Windows.Forms.NumericUpDown();
            this.labms = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudownFequency)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbDataOrigin
            // 
            this.cmbDataOrigin.FormattingEnabled = true;
            this.cmbDataOrigin.Location = new System.Drawing.Point(153, 17);
            this.cmbDataOrigin.Name = "cmbDataOrigin";
            this.cmbDataOrigin.Size = new System.Drawing.Size(121, 20);
            this.cmbDataOrigin.TabIndex = 0;
            // 
            // cmbChannel1
            // 
            this.cmbChannel1.FormattingEnabled = true;
            this.cmbChannel1.Location = new System.Drawing.Point(153, 57);
            this.cmbChannel1.Name = "cmbChannel1";
            this.cmbChannel1.Size = new System.Drawing.Size(121, 20);
            this.cmbChannel1.TabIndex = 1;
            // 
            // cmbChannel2
            // 
            this.cmbChannel2.FormattingEnabled = true;
            this.cmbChannel2.Location = new System.Drawing.Point(153, 100);
            this.cmbChannel2.Name = "cmbChannel2";
            this.cmbChannel2.Size = new System.Drawing.Size(121, 20);
            this.cmbChannel2.TabIndex = 2;
            // 
            // labDataOrigin
            // 
            this.labDataOrigin.AutoSize = true;
            this.labDataOrigin.Location = new System.Drawing.Point(53, 20);
            this.labDataOrigin.Name = "labDataOrigin";
            this.labDataOrigin.Size = new System.Drawing.Size(47, 12);
            this.labDataOrigin.TabIndex = 1;
            this.labDataOrigin.Text = "数据源:";
            // 
            // labChannel1
            // 
            this.labChannel1.AutoSize = true;
            this.labChannel1.Location = new System.Drawing.Point(53, 60);
            this.labChannel1.Name = "labChannel1";
            this.labChannel1.Size = new System.Drawing.Size(41, 12);
            this.labChannel1.TabIndex = 1;
            this.labChannel1.Text = "通道1:";
            // 
            // labChannel2
            // 
            this.labChannel2.AutoSize = true;
            this.labChannel2.Location = new System.Drawing.Point(53, 103);
            this.labChannel2.Name = "labChannel2";
            this.labChannel2.Size = new System.Drawing.Size(41, 12);
            this.labChannel2.TabIndex = 1;
            this.labChannel2.Text = "通道2:";
            // 
            // cmbChannel3
            // 
            this.cmbChannel3.FormattingEnabled = true;
            this.cmbChannel3.Location = new System.Drawing.Point(153, 140);
            this.cmbChannel3.Name = "cmbChannel3";
            this.cmbChannel3.Size = new System.Drawing.Size(121, 20);
            this.cmbChannel3.TabIndex = 3;
            // 
            // labChannel3
            // 
            this.labChannel3.AutoSize = true;
            this.labChannel3.Location = new System.Drawing.Point(53, 143);
            this.labChannel3.Name = "labChannel3";
            this.labChannel3.Size = new System.Drawing.Size(41, 12);
            this.labChannel3.TabIndex = 1;
            this.labChannel3.Text = "通道3:";
            // 
            // cmbChannel4
            // 
            this.cmbChannel4.FormattingEnabled = true;
            this.cmbChannel4.Location = new System.Drawing.Point(153, 182);
            this.cmbChannel4.Name = "cmbChannel4";
            this.cmbChannel4.Size = new System.Drawing.Size(121, 20);
            this.cmbChannel4.TabIndex = 4;
            // 
            // labChannel4
            // 
            this.labChannel4.AutoSize = true;
            this.labChannel4.Location = new System.Drawing.Point(53, 185);
            this.labChannel4.Name = "labChannel4";
            this.labChannel4.Size = new System.Drawing.Size(41, 12);
            this.labChannel4.TabIndex = 1;
            this.labChannel4.Text = "通道4:";
            // 
            // labFrequency
            // 
            this.labFrequency.AutoSize = true;
            this.labFrequency.Location = new System.Drawing.Point(53, 225);
            this.labFrequency.Name = "labFrequency";
            this.labFrequency.Size = new System.Drawing.Size(59, 12);
            this.labFrequency.TabIndex = 1;
            this.labFrequency.Text = "采样时间:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 260);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // nudownFequency
            // 
            this.nudownFequency.Location = new System.Drawing.Point(154, 223);
            this.nudownFequency.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudownFequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudownFequency.Name = "nudownFequency";
            this.nudownFequency.Size = new System.Drawing.Size(120, 21);
            this.nudownFequency.TabIndex = 5;
            this.nudownFequency.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labms
            // 
            this.labms.AutoSize = true;
            this.labms.Location = new System.Drawing.Point(280, 232);
            this.labms.Name = "labms";
            this.labms.Size = new System.Drawing.Size(17, 12);
            this.labms.TabIndex = 1;
            this.labms.Text = "ms";
            // 
            // RealTimeSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 295);
            this.Controls.Add(this.nudownFequency);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labms);
            this.Controls.Add(this.labFrequency);
            this.Controls.Add(this.labChannel4);
            this.Controls.Add(this.labChannel3);
            this.Controls.Add(this.labChannel2);
            this.Controls.Add(this.labChannel1);
            this.Controls.Add(this.labDataOrigin);
            this.Controls.Add(this.cmbChannel4);
            this.Controls.Add(this.cmbChannel3);
            this.Controls.Add(this.cmbChannel2);
            this.Controls.Add(this.cmbChannel1);
            this.Controls.Add(this.cmbDataOrigin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RealTimeSetting";
            this.Text = "实时设置";
            this.Load += new System.EventHandler(this.RealTimeSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudownFequency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbDataOrigin;
        private System.Windows.Forms.ComboBox cmbChannel1;
        private System.Windows.Forms.ComboBox cmbChannel2;
        private System.Windows.Forms.Label labDataOrigin;
        private System.Windows.Forms.Label labChannel1;
        private System.Windows.Forms.Label labChannel2;
        private System.Windows.Forms.ComboBox cmbChannel3;
        private System.Windows.Forms.Label labChannel3;
        private System.Windows.Forms.ComboBox cmbChannel4;
        private System.Windows.Forms.Label labChannel4;
        private System.Windows.Forms.Label labFrequency;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.NumericUpDown nudownFequency;
        private System.Windows.Forms.Label labms;
    }
}
