namespace ServoPro
{
    partial class OscSetting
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
            this.rbtnSingle = new System.Windows.Forms.RadioButton();
            this.rbtnDouble = new System.Windows.Forms.RadioButton();
            this.lblSingle = new System.Windows.Forms.Label();
            this.lblDriver1 = new System.Windows.Forms.Label();
            this.lblDriver2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.cmbDriverSingle = new System.Windows.Forms.ComboBox();
            this.cmbDriver1 = new System.Windows.Forms.ComboBox();
            this.cmbDriver2 = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbtnSingle
            // 
            this.rbtnSingle.AutoSize = true;
            this.rbtnSingle.Checked = true;
            this.rbtnSingle.Location = new System.Drawing.Point(54, 35);
            this.rbtnSingle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbtnSingle.Name = "rbtnSingle";
            this.rbtnSingle.Size = new System.Drawing.Size(98, 21);
            this.rbtnSingle.TabIndex = 0;
            this.rbtnSingle.TabStop = true;
            this.rbtnSingle.Text = "单伺服驱动器";
            this.rbtnSingle.UseVisualStyleBackColor = true;
            this.rbtnSingle.CheckedChanged += new System.EventHandler(this.rbtnSingle_CheckedChanged);
            // 
            // rbtnDouble
            // 
            this.rbtnDouble.AutoSize = true;
            this.rbtnDouble.Location = new System.Drawing.Point(54, 131);
            this.rbtnDouble.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbtnDouble.Name = "rbtnDouble";
            this.rbtnDouble.Size = new System.Drawing.Size(98, 21);
            this.rbtnDouble.TabIndex = 1;
            this.rbtnDouble.Text = "双伺服驱动器";
            this.rbtnDouble.UseVisualStyleBackColor = true;
            this.rbtnDouble.CheckedChanged += new System.EventHandler(this.rbtnDouble_CheckedChanged);
            // 
            // lblSingle
            // 
            this.lblSingle.AutoSize = true;
            this.lblSingle.Location = new System.Drawing.Point(63, 70);
            this.lblSingle.Name = "lblSingle";
            this.lblSingle.Size = new System.Drawing.Size(44, 17);
            this.lblSingle.TabIndex = 2;
            this.lblSingle.Text = "驱动器";
            // 
            // lblDriver1
            // 
            this.lblDriver1.AutoSize = true;
            this.lblDriver1.Location = new System.Drawing.Point(61, 171);
            this.lblDriver1.Name = "lblDriver1";
            this.lblDriver1.Size = new System.Drawing.Size(51, 17);
            this.lblDriver1.TabIndex = 4;
            this.lblDriver1.Text = "驱动器1";
            // 
            // lblDriver2
            // 
            this.lblDriver2.AutoSize = true;
            this.lblDriver2.Location = new System.Drawing.Point(61, 215);
            this.lblDriver2.Name = "lblDriver2";
            this.lblDriver2.Size = new System.Drawing.Size(51, 17);
            this.lblDriver2.TabIndex = 5;
            this.lblDriver2.Text = "驱动器2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbDriverSingle);
            this.groupBox1.Location = new System.Drawing.Point(46, 14);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(258, 95);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbDriver2);
            this.groupBox2.Controls.Add(this.cmbDriver1);
            this.groupBox2.Location = new System.Drawing.Point(46, 109);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(258, 151);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(126, 278);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 31);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cmbDriverSingle
            // 
            this.cmbDriverSingle.FormattingEnabled = true;
            this.cmbDriverSingle.Location = new System.Drawing.Point(95, 53);
            this.cmbDriverSingle.Name = "cmbDriverSingle";
            this.cmbDriverSingle.Size = new System.Drawing.Size(121, 25);
            this.cmbDriverSingle.TabIndex = 4;
            // 
            // cmbDriver1
            // 
            this.cmbDriver1.FormattingEnabled = true;
            this.cmbDriver1.Location = new System.Drawing.Point(95, 59);
            this.cmbDriver1.Name = "cmbDriver1";
            this.cmbDriver1.Size = new System.Drawing.Size(121, 25);
            this.cmbDriver1.TabIndex = 5;
            // 
            // cmbDriver2
            // 
            this.cmbDriver2.FormattingEnabled = true;
            this.cmbDriver2.Location = new System.Drawing.Point(95, 103);
            this.cmbDriver2.Name = "cmbDriver2";
            this.cmbDriver2.Size = new System.Drawing.Size(121, 25);
            this.cmbDriver2.TabIndex = 6;
            // 
            // OscSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 318);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDriver2);
            this.Controls.Add(this.lblDriver1);
            this.Controls.Add(this.lblSingle);
            this.Controls.Add(this.rbtnDouble);
            this.Controls.Add(this.rbtnSingle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OscSetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示波器设置";
            this.Load += new System.EventHandler(this.OscSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnSingle;
        private System.Windows.Forms.RadioButton rbtnDouble;
        private System.Windows.Forms.Label lblSingle;
        private System.Windows.Forms.Label lblDriver1;
        private System.Windows.Forms.Label lblDriver2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cmbDriverSingle;
        private System.Windows.Forms.ComboBox cmbDriver2;
        private System.Windows.Forms.ComboBox cmbDriver1;
    }
}
