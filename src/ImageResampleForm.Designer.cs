using System.Drawing;
using System.Windows.Forms;

namespace WindowsPIE1
{
    partial class ImageResampleForm
    {
        private void InitializeComponent()
        {
            this.labelSize = new Label();
            this.textSize = new TextBox();
            this.labelMethod = new Label();
            this.comboMethod = new ComboBox();
            this.labelOutput = new Label();
            this.textOutput = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelSize.Location = new Point(12, 15);
            this.labelSize.Text = "像元大小";
            this.textSize.Location = new Point(100, 12);
            this.textSize.Size = new Size(260, 21);
            this.labelMethod.Location = new Point(12, 45);
            this.labelMethod.Text = "重采样方法";
            this.comboMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMethod.Items.AddRange(new object[] { "最邻近", "双线性" });
            this.comboMethod.Location = new Point(100, 42);
            this.comboMethod.Size = new Size(260, 21);
            this.labelOutput.Location = new Point(12, 75);
            this.labelOutput.Text = "输出文件";
            this.textOutput.Location = new Point(100, 72);
            this.textOutput.Size = new Size(260, 21);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(204, 108);
            this.buttonOK.Text = "确定";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(285, 108);
            this.buttonCancel.Text = "取消";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(372, 143);
            this.Controls.AddRange(new Control[] { this.labelSize, this.textSize, this.labelMethod, this.comboMethod,
                this.labelOutput, this.textOutput, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "重采样";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelSize;
        private TextBox textSize;
        private Label labelMethod;
        private ComboBox comboMethod;
        private Label labelOutput;
        private TextBox textOutput;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
