namespace WindowsPIE1
{
    partial class DMSP
    {
        private void InitializeComponent()
        {
            this.lblDmsp = new System.Windows.Forms.Label();
            this.cmbDmsp = new System.Windows.Forms.ComboBox();
            this.lblNdvi = new System.Windows.Forms.Label();
            this.cmbNdvi = new System.Windows.Forms.ComboBox();
            this.lblOutput = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblDmsp
            this.lblDmsp.Location = new System.Drawing.Point(12, 12);
            this.lblDmsp.Text = "DMSP/OLS稳定灯光影像";
            this.lblDmsp.AutoSize = true;
            // cmbDmsp
            this.cmbDmsp.DisplayMember = "Name";
            this.cmbDmsp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDmsp.Location = new System.Drawing.Point(12, 32);
            this.cmbDmsp.Size = new System.Drawing.Size(360, 20);
            // lblNdvi
            this.lblNdvi.Location = new System.Drawing.Point(12, 64);
            this.lblNdvi.Text = "NDVI影像";
            this.lblNdvi.AutoSize = true;
            // cmbNdvi
            this.cmbNdvi.DisplayMember = "Name";
            this.cmbNdvi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNdvi.Location = new System.Drawing.Point(12, 84);
            this.cmbNdvi.Size = new System.Drawing.Size(360, 20);
            // lblOutput
            this.lblOutput.Location = new System.Drawing.Point(12, 116);
            this.lblOutput.Text = "输出文件";
            this.lblOutput.AutoSize = true;
            // txtOutput
            this.txtOutput.Location = new System.Drawing.Point(12, 136);
            this.txtOutput.Size = new System.Drawing.Size(360, 21);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(297, 168);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // DMSP
            this.ClientSize = new System.Drawing.Size(384, 203);
            this.Controls.Add(this.lblDmsp);
            this.Controls.Add(this.cmbDmsp);
            this.Controls.Add(this.lblNdvi);
            this.Controls.Add(this.cmbNdvi);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "过饱和校正";
            this.Load += new System.EventHandler(this.DMSP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDmsp;
        private System.Windows.Forms.ComboBox cmbDmsp;
        private System.Windows.Forms.Label lblNdvi;
        private System.Windows.Forms.ComboBox cmbNdvi;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Button btnOK;
    }
}
