/*
 * Spreads a regional GDP total over the pixels of a chosen night-light layer in proportion to
 * their brightness, and writes the result as a raster. Unlike the other tools, it does not add the
 * layer to the map. It keeps the layer in OutputLayer and sets DialogResult.OK, and the caller
 * takes it from there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PIE.Carto;

namespace WindowsPIE1
{
    /// <summary>GDP空间模拟：按像元灯光亮度分配区域GDP总量</summary>
    public partial class GDP : Form
    {
        public IMap map;

        public GDP()
        {
            InitializeComponent();
            textPath.Text = RasterIO.CachePath("gdp.tif");
        }

        public IRasterLayer OutputLayer { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            comboLayer.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
        }

        /// <summary>Form1 先 Show() 再 ShowDialog()，Mono 的 ShowDialog 会连已打开的本窗体一起禁用</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            Enabled = true;
        }

        /// <summary>GDP_i = 总量 × DN_i / ΣDN（DN > 0 的像元），其余为 0</summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            var layer = comboLayer.SelectedItem as IRasterLayer;
            if (layer == null)
            {
                MessageBox.Show("请选择夜间灯光图层");
                return;
            }
            // The total is parsed with the current culture's number format.
            if (!double.TryParse(textTotal.Text, out double total))
            {
                MessageBox.Show("请输入区域GDP总量（数字）");
                return;
            }
            double[] dn = layer.Dataset.ReadBand(0);
            // Only positive DN values enter the sum, so zero or negative pixels get no share and
            // do not dilute the others. For example, DNs 10, 30 and 0 with a total of 400 give
            // 100, 300 and 0.
            double sum = dn.Where(v => v > 0).Sum();
            // Without this check, the division below would produce NaN or infinity for every lit
            // pixel.
            if (sum == 0)
            {
                MessageBox.Show("所选图层没有灯光，无法分配GDP");
                return;
            }
            // Each positive pixel receives v / sum of the total, so the output adds back up to the
            // total, apart from rounding.
            OutputLayer = RasterIO.Save(layer.Dataset, textPath.Text, dn.Select(v => v > 0 ? total * v / sum : 0).ToArray());
            DialogResult = DialogResult.OK;
        }
    }
}
