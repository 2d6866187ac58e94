using System;
namespace ServoPro.Bootload
{
    partial class BootloadFrm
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxSerialPort = new System.Windows.Forms.GroupBox();
            this.labPortBaud = new System.Windows.Forms.Label();
            this.cmbPortBaud = new System.Windows.Forms.ComboBox();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.labComPort = new System.Windows.Forms.Label();
            this.gbxCAN = new System.Windows.Forms.GroupBox();
            this.labBaud = new System.Windows.Forms.Label();
            this.cmbBaud = new System.Windows.Forms.ComboBox();
            this.rdbSerialPort = new System.Windows.Forms.RadioButton();
            this.rdbCAN = new System.Windows.Forms.RadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnStart = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtStaue = new System.Windows.Forms.TextBox();
            this.btnFile = new System.Windows.Forms.Button();
            this.gbxSerialPort.SuspendLayout();
            this.gbxCAN.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSerialPort
            // 
            this.gbxSerialPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxSerialPort.Controls.Add(this.labPortBaud);
            this.gbxSerialPort.Controls.Add(this.cmbPortBaud);
            this.gbxSerialPort.Controls.Add(this.cmbComPort);
            this.gbxSerialPort.Controls.Add(this.labComPort);
            this.gbxSerialPort.Location = new System.Drawing.Point(12, 34);
            this.gbxSerialPort.Name = "gbxSerialPort";
            this.gbxSerialPort.Size = new System.Drawing.Size(200, 158);
            this.gbxSerialPort.TabIndex = 0;
            this.gbxSerialPort.TabStop = false;
            this.gbxSerialPort.Text = "串口通讯参数";
            // 
            // labPortBaud
            // 
            this.labPortBaud.AutoSize = true;
            this.labPortBaud.Location = new System.Drawing.Point(7, 60);
            this.labPortBaud.Name = "labPortBaud";
            this.labPortBaud.Size = new System.Drawing.Size(47, 12);
            this.labPortBaud.TabIndex = 7;
            this.labPortBaud.Text = "波特率:";
            // 
            // cmbPortBaud
            // 
            this.cmbPortBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortBaud.Enabled = false;
            this.cmbPortBaud.FormattingEnabled = true;
            this.cmbPortBaud.Location = new System.Drawing.Point(7, 75);
            this.cmbPortBaud.Name = "cmbPortBaud";
            this.cmbPortBaud.Size = new System.Drawing.Size(188, 20);
            this.cmbPortBaud.TabIndex = 6;
            this.cmbPortBaud.SelectedIndexChanged += new System.EventHandler(this.cmbPortBaud_SelectedIndexChanged);
            // 
            // cmbComPort
            // 
            this.cmbComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComPort.Enabled = false;
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(9, 37);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(185, 20);
            this.cmbComPort.TabIndex = 1;
            this.cmbComPort.SelectedIndexChanged += new System.EventHandler(this.cmbComPort_SelectedIndexChanged);
            // 
            // labComPort
            // 
            this.labComPort.AutoSize = true;
            this.labComPort.Location = new System.Drawing.Point(7, 22);
            this.labComPort.Name = "labComPort";
            this.labComPort.Size = new System.Drawing.Size(59, 12);
            this.labComPort.TabIndex = 0;
            this.labComPort.Text = "通讯串口:";
            // 
            // gbxCAN
            // 
            this.gbxCAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxCAN.Controls.Add(this.labBaud);
            this.gbxCAN.Controls.Add(this.cmbBaud);
            this.gbxCAN.Location = new System.Drawing.Point(218, 34);
            this.gbxCAN.Name = "gbxCAN";
            this.gbxCAN.Size = new System.Drawing.Size(200, 158);
            this.gbxCAN.TabIndex = 1;
            this.gbxCAN.TabStop = false;
            this.gbxCAN.Text = "CAN通讯参数";
            // 
            // labBaud
            // 
            this.labBaud.AutoSize = true;
            this.labBaud.Location = new System.Drawing.Point(6, 23);
            this.labBaud.Name = "labBaud";
            this.labBaud.Size = new System.Drawing.Size(47, 12);
            this.labBaud.TabIndex = 7;
            this.labBaud.Text = "波特率:";
            // 
            // cmbBaud
            // 
            this.cmbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaud.FormattingEnabled = true;
            this.cmbBaud.Location = new System.Drawing.Point(6, 38);
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.Size = new System.Drawing.Size(188, 20);
            this.cmbBaud.TabIndex = 6;
            // 
            // rdbSerialPort
            // 
            this.rdbSerialPort.AutoSize = true;
            this.rdbSerialPort.Location = new System.Drawing.Point(12, 12);
            this.rdbSerialPort.Name = "rdbSerialPort";
            this.rdbSerialPort.Size = new System.Drawing.Size(71, 16);
            this.rdbSerialPort.TabIndex = 0;
            this.rdbSerialPort.Text = "串口通讯";
            this.rdbSerialPort.UseVisualStyleBackColor = true;
            // 
            // rdbCAN
            // 
            this.rdbCAN.AutoSize = true;
            this.rdbCAN.Checked = true;
            this.rdbCAN.Location = new System.Drawing.Point(218, 12);
            this.rdbCAN.Name = "rdbCAN";
            this.rdbCAN.Size = new System.Drawing.Size(65, 16);
            this.rdbCAN.TabIndex = 2;
            this.rdbCAN.TabStop = true;
            this.rdbCAN.Text = "CAN通讯";
            this.rdbCAN.UseVisualStyleBackColor = true;
            this.rdbCAN.CheckedChanged += new System.EventHandler(this.rdbCAN_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(13, 198);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(775, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Location = new System.Drawing.Point(424, 42);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(364, 23);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "开始烧录";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtStaue
            // 
            this.txtStaue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStaue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStaue.Location = new System.Drawing.Point(424, 71);
            this.txtStaue.Multiline = true;
            this.txtStaue.Name = "txtStaue";
            this.txtStaue.ReadOnly = true;
            this.txtStaue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStaue.Size = new System.Drawing.Size(364, 121);
            this.txtStaue.TabIndex = 6;
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFile.Location = new System.Drawing.Point(424, 9);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(364, 23);
            this.btnFile.TabIndex = 5;
            this.btnFile.Text = "选定烧录文件";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // BootloadFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 233);
            this.Controls.Add(this.txtStaue);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.rdbCAN);
            this.Controls.Add(this.rdbSerialPort);
            this.Controls.Add(this.gbxCAN);
            this.Controls.Add(this.gbxSerialPort);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "BootloadFrm";
            this.Text = "Bootload";
            this.Load += new System.EventHandler(this.BootloadFrm_Load);
            this.gbxSerialPort.ResumeLayout(false);
            this.gbxSerialPort.PerformLayout();
            this.gbxCAN.ResumeLayout(false);
            this.gbxCAN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region 申明控件
        private System.Windows.Forms.GroupBox gbxSerialPort;
        private System.Windows.Forms.GroupBox gbxCAN;
        private System.Windows.Forms.RadioButton rdbSerialPort;
        private System.Windows.Forms.RadioButton rdbCAN;
        private System.Windows.Forms.ProgressBar progressBar1;

        private System.Windows.Forms.Button btnStart;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox cmbBaud;
        private System.Windows.Forms.Label labBaud;
        private System.Windows.Forms.ComboBox cmbComPort;
        private System.Windows.Forms.Label labComPort;
        private System.Windows.Forms.TextBox txtStaue;
        private System.Windows.Forms.Label labPortBaud;
        private System.Windows.Forms.ComboBox cmbPortBaud;
        private System.Windows.Forms.Button btnFile;    
        #endregion

    }
}
