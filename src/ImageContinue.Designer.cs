namespace WindowsPIE1
{
    partial class ImageContinue
    {
        private void InitializeComponent()
        {
            this.lblImages = new System.Windows.Forms.Label();
            this.clbImages = new System.Windows.Forms.CheckedListBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblImages
            this.lblImages.Location = new System.Drawing.Point(12, 12);
            this.lblImages.Text = "年度DMSP影像（按图层名称的年份排序）";
            this.lblImages.AutoSize = true;
            // clbImages
            this.clbImages.CheckOnClick = true;
            this.clbImages.DisplayMember = "Name";
            this.clbImages.Location = new System.Drawing.Point(12, 32);
            this.clbImages.Size = new System.Drawing.Size(360, 148);
            // lblFolder
            this.lblFolder.Location = new System.Drawing.Point(12, 190);
            this.lblFolder.Text = "输出文件夹";
            this.lblFolder.AutoSize = true;
            // txtFolder
            this.txtFolder.Location = new System.Drawing.Point(12, 210);
            this.txtFolder.Size = new System.Drawing.Size(360, 21);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(297, 242);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // ImageContinue
            this.ClientSize = new System.Drawing.Size(384, 277);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.clbImages);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "影像连续性校正";
            this.Load += new System.EventHandler(this.ImageContinue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.CheckedListBox clbImages;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnOK;
    }
}
