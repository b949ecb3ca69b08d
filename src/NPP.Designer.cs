namespace WindowsPIE1
{
    partial class NPP
    {
        private void InitializeComponent()
        {
            this.lblDmsp = new System.Windows.Forms.Label();
            this.cmbDmsp = new System.Windows.Forms.ComboBox();
            this.lblNpp = new System.Windows.Forms.Label();
            this.cmbNpp = new System.Windows.Forms.ComboBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.cmbInput = new System.Windows.Forms.ComboBox();
            this.lblOutput = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.lblFit = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblDmsp
            this.lblDmsp.Location = new System.Drawing.Point(12, 12);
            this.lblDmsp.Text = "重叠年份DMSP/OLS影像";
            this.lblDmsp.AutoSize = true;
            // cmbDmsp
            this.cmbDmsp.DisplayMember = "Name";
            this.cmbDmsp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDmsp.Location = new System.Drawing.Point(12, 32);
            this.cmbDmsp.Size = new System.Drawing.Size(360, 20);
            // lblNpp
            this.lblNpp.Location = new System.Drawing.Point(12, 64);
            this.lblNpp.Text = "重叠年份NPP-VIIRS影像";
            this.lblNpp.AutoSize = true;
            // cmbNpp
            this.cmbNpp.DisplayMember = "Name";
            this.cmbNpp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNpp.Location = new System.Drawing.Point(12, 84);
            this.cmbNpp.Size = new System.Drawing.Size(360, 20);
            // lblInput
            this.lblInput.Location = new System.Drawing.Point(12, 116);
            this.lblInput.Text = "待校正NPP-VIIRS影像";
            this.lblInput.AutoSize = true;
            // cmbInput
            this.cmbInput.DisplayMember = "Name";
            this.cmbInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput.Location = new System.Drawing.Point(12, 136);
            this.cmbInput.Size = new System.Drawing.Size(360, 20);
            // lblOutput
            this.lblOutput.Location = new System.Drawing.Point(12, 168);
            this.lblOutput.Text = "输出文件";
            this.lblOutput.AutoSize = true;
            // txtOutput
            this.txtOutput.Location = new System.Drawing.Point(12, 188);
            this.txtOutput.Size = new System.Drawing.Size(360, 21);
            // lblFit
            this.lblFit.Location = new System.Drawing.Point(12, 224);
            this.lblFit.Size = new System.Drawing.Size(279, 20);
            this.lblFit.Text = "DMSP = a × NPP^b";
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(297, 220);
            this.btnOK.Text = "计算";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // NPP
            this.ClientSize = new System.Drawing.Size(384, 255);
            this.Controls.Add(this.lblDmsp);
            this.Controls.Add(this.cmbDmsp);
            this.Controls.Add(this.lblNpp);
            this.Controls.Add(this.cmbNpp);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.cmbInput);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.lblFit);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "DN值相互校正";
            this.Load += new System.EventHandler(this.NPP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDmsp;
        private System.Windows.Forms.ComboBox cmbDmsp;
        private System.Windows.Forms.Label lblNpp;
        private System.Windows.Forms.ComboBox cmbNpp;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.ComboBox cmbInput;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label lblFit;
        private System.Windows.Forms.Button btnOK;
    }
}
