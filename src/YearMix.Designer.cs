namespace WindowsPIE1
{
    partial class YearMix
    {
        private void InitializeComponent()
        {
            this.lblImages = new System.Windows.Forms.Label();
            this.clbImages = new System.Windows.Forms.CheckedListBox();
            this.rdoMean = new System.Windows.Forms.RadioButton();
            this.rdoMax = new System.Windows.Forms.RadioButton();
            this.lblOutput = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblImages
            this.lblImages.Location = new System.Drawing.Point(12, 12);
            this.lblImages.Text = "输入影像（月度或年度）";
            this.lblImages.AutoSize = true;
            // clbImages
            this.clbImages.CheckOnClick = true;
            this.clbImages.DisplayMember = "Name";
            this.clbImages.Location = new System.Drawing.Point(12, 32);
            this.clbImages.Size = new System.Drawing.Size(360, 124);
            // rdoMean
            this.rdoMean.Checked = true;
            this.rdoMean.Location = new System.Drawing.Point(12, 166);
            this.rdoMean.Text = "均值";
            // rdoMax
            this.rdoMax.Location = new System.Drawing.Point(122, 166);
            this.rdoMax.Text = "最大值";
            // lblOutput
            this.lblOutput.Location = new System.Drawing.Point(12, 200);
            this.lblOutput.Text = "输出文件";
            this.lblOutput.AutoSize = true;
            // txtOutput
            this.txtOutput.Location = new System.Drawing.Point(12, 220);
            this.txtOutput.Size = new System.Drawing.Size(360, 21);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(297, 252);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // YearMix
            this.ClientSize = new System.Drawing.Size(384, 287);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.clbImages);
            this.Controls.Add(this.rdoMean);
            this.Controls.Add(this.rdoMax);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "年/月度数据合成";
            this.Load += new System.EventHandler(this.YearMix_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.CheckedListBox clbImages;
        private System.Windows.Forms.RadioButton rdoMean;
        private System.Windows.Forms.RadioButton rdoMax;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Button btnOK;
    }
}
