using System.Drawing;
using System.Windows.Forms;

namespace WindowsPIE1
{
    partial class FormRasterParam
    {
        private void InitializeComponent()
        {
            this.labelBrightness = new Label();
            this.numBrightness = new NumericUpDown();
            this.labelContrast = new Label();
            this.numContrast = new NumericUpDown();
            this.labelTransparency = new Label();
            this.numTransparency = new NumericUpDown();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // labelBrightness
            this.labelBrightness.AutoSize = true;
            this.labelBrightness.Location = new Point(12, 15);
            this.labelBrightness.Text = "亮度";
            // numBrightness
            this.numBrightness.Location = new Point(110, 12);
            this.numBrightness.Minimum = -100;
            // labelContrast
            this.labelContrast.AutoSize = true;
            this.labelContrast.Location = new Point(12, 47);
            this.labelContrast.Text = "对比度";
            // numContrast
            this.numContrast.Location = new Point(110, 44);
            this.numContrast.Minimum = -100;
            // labelTransparency
            this.labelTransparency.AutoSize = true;
            this.labelTransparency.Location = new Point(12, 79);
            this.labelTransparency.Text = "透明度（%）";
            // numTransparency
            this.numTransparency.Location = new Point(110, 76);
            // buttonOK
            this.buttonOK.Location = new Point(82, 110);
            this.buttonOK.Text = "确定";
            this.buttonOK.DialogResult = DialogResult.OK;
            // buttonCancel
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(163, 110);
            this.buttonCancel.Text = "取消";
            // FormRasterParam
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(250, 145);
            this.Controls.Add(this.labelBrightness);
            this.Controls.Add(this.numBrightness);
            this.Controls.Add(this.labelContrast);
            this.Controls.Add(this.numContrast);
            this.Controls.Add(this.labelTransparency);
            this.Controls.Add(this.numTransparency);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "栅格增强控制";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelBrightness;
        private NumericUpDown numBrightness;
        private Label labelContrast;
        private NumericUpDown numContrast;
        private Label labelTransparency;
        private NumericUpDown numTransparency;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
