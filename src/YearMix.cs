/*
 * Combines two or more checked, same-sized rasters pixel by pixel into one. When the max option is
 * checked, it takes the maximum. Otherwise it sums the layers, and divides by the layer count when
 * the mean option is checked. The result is saved with the first checked layer's georeference and
 * added to the map.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PIE.Carto;
using PIE.DataSource;

namespace WindowsPIE1
{
    /// <summary>
    /// 年/月度数据合成：逐像元求均值或最大值
    /// </summary>
    public partial class YearMix : Form
    {
        public IMap map;

        public YearMix()
        {
            InitializeComponent();
            txtOutput.Text = RasterIO.CachePath("yearmix.tif");
        }

        private void YearMix_Load(object sender, EventArgs e)
        {
            clbImages.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var layers = clbImages.CheckedItems.Cast<IRasterLayer>().ToList();
            if (layers.Count < 2) { MessageBox.Show("请至少选择两幅影像"); return; }
            if (txtOutput.Text == "") { MessageBox.Show("请输入输出文件"); return; }
            RasterDataset first = layers[0].Dataset;
            if (!RasterIO.SameSize(layers.ToArray())) return;
            // A copy of the first layer's band serves as the running maximum or sum that the later
            // layers fold into.
            double[] result = (double[])first.ReadBand(0).Clone();
            foreach (IRasterLayer layer in layers.Skip(1))
            {
                double[] dn = layer.Dataset.ReadBand(0);
                for (int i = 0; i < result.Length; i++)
                    result[i] = rdoMax.Checked ? Math.Max(result[i], dn[i]) : result[i] + dn[i];
            }
            // If neither option is checked, the output is the plain sum. For DNs 4, 6 and 8, max
            // gives 8, sum gives 18 and mean gives 6.
            if (rdoMean.Checked)
                for (int i = 0; i < result.Length; i++) result[i] /= layers.Count;
            RasterIO.AddToMap(map, RasterIO.Save(first, txtOutput.Text, result));
        }
    }
}
