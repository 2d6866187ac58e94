namespace ServoPro
{
    partial class SelCompareFileFrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFileL = new System.Windows.Forms.TextBox();
            this.txtFileR = new System.Windows.Forms.TextBox();
            this.btnFileL = new System.Windows.Forms.Button();
            this.btnFileR = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Text = "文件1：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 54);
            this.label2.Name = "label2";
            this.label2.Text = "文件2：";
            // 
            // txtFileL
            // 
            this.txtFileL.Location = new System.Drawing.Point(70, 16);
            this.txtFileL.Name = "txtFileL";
            this.txtFileL.Size = new System.Drawing.Size(300, 21);
            this.txtFileL.TabIndex = 0;
            // 
            // txtFileR
            // 
            this.txtFileR.Location = new System.Drawing.Point(70, 50);
            this.txtFileR.Name = "txtFileR";
            this.txtFileR.Size = new System.Drawing.Size(300, 21);
            this.txtFileR.TabIndex = 2;
            // 
            // btnFileL
            // 
            this.btnFileL.Location = new System.Drawing.Point(380, 15);
            this.btnFileL.Name = "btnFileL";
            this.btnFileL.Size = new System.Drawing.Size(60, 23);
            this.btnFileL.TabIndex = 1;
            this.btnFileL.Text = "浏览...";
            this.btnFileL.Click += new System.EventHandler(this.btnFileL_Click);
            // 
            // btnFileR
            // 
            this.btnFileR.Location = new System.Drawing.Point(380, 49);
            this.btnFileR.Name = "btnFileR";
            this.btnFileR.Size = new System.Drawing.Size(60, 23);
            this.btnFileR.TabIndex = 3;
            this.btnFileR.Text = "浏览...";
            this.btnFileR.Click += new System.EventHandler(this.btnFileR_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "比较";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // SelCompareFileFrm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(455, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFileL);
            this.Controls.Add(this.txtFileR);
            this.Controls.Add(this.btnFileL);
            this.Controls.Add(this.btnFileR);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelCompareFileFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数比较";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFileL;
        private System.Windows.Forms.TextBox txtFileR;
        private System.Windows.Forms.Button btnFileL;
        private System.Windows.Forms.Button btnFileR;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
