using System.Drawing;
using System.Windows.Forms;

namespace WindowsPIE1
{
    partial class GDP
    {
        private void InitializeComponent()
        {
            this.labelLayer = new Label();
            this.comboLayer = new ComboBox();
            this.labelTotal = new Label();
            this.textTotal = new TextBox();
            this.labelPath = new Label();
            this.textPath = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // labelLayer
            this.labelLayer.AutoSize = true;
            this.labelLayer.Location = new Point(12, 15);
            this.labelLayer.Text = "夜间灯光图层";
            // comboLayer
            this.comboLayer.DisplayMember = "Name";
            this.comboLayer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboLayer.Location = new Point(150, 12);
            this.comboLayer.Width = 260;
            // labelTotal
            this.labelTotal.AutoSize = true;
            this.labelTotal.Location = new Point(12, 47);
            this.labelTotal.Text = "区域GDP总量（亿元）";
            // textTotal
            this.textTotal.Location = new Point(150, 44);
            this.textTotal.Width = 260;
            // labelPath
            this.labelPath.AutoSize = true;
            this.labelPath.Location = new Point(12, 79);
            this.labelPath.Text = "输出路径";
            // textPath
            this.textPath.Location = new Point(150, 76);
            this.textPath.Width = 260;
            // buttonOK
            this.buttonOK.Location = new Point(254, 110);
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // buttonCancel
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(335, 110);
            this.buttonCancel.Text = "取消";
            // GDP
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(424, 145);
            this.Controls.Add(this.labelLayer);
            this.Controls.Add(this.comboLayer);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.labelPath);
            this.Controls.Add(this.textPath);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "GDP空间模拟";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelLayer;
        private ComboBox comboLayer;
        private Label labelTotal;
        private TextBox textTotal;
        private Label labelPath;
        private TextBox textPath;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
