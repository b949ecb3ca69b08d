/*
 * Makes a time series of checked annual night-light layers continuous and writes one corrected
 * raster per input into the chosen folder as the layer name plus "_continue.tif", adding each to
 * the map. Each year's result depends on the next year's raw DN and the previous year's corrected
 * value, so the layers must be processed in chronological order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PIE.Carto;

namespace WindowsPIE1
{
    /// <summary>
    /// 影像连续性校正：按年份顺序，后一年为0则本年置0，前一年校正值更大则取前一年校正值
    /// </summary>
    public partial class ImageContinue : Form
    {
        public IMap map;

        public ImageContinue()
        {
            InitializeComponent();
            txtFolder.Text = RasterIO.CacheDir;
        }

        private void ImageContinue_Load(object sender, EventArgs e)
        {
            clbImages.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Ordinal name sorting defines the year order, so names must sort chronologically as
            // plain strings (for example, "2001" before "2010").
            var layers = clbImages.CheckedItems.Cast<IRasterLayer>().OrderBy(l => l.Name, StringComparer.Ordinal).ToList();
            if (layers.Count < 2) { MessageBox.Show("请至少选择两幅年度影像"); return; }
            if (txtFolder.Text == "") { MessageBox.Show("请输入输出文件夹"); return; }
            if (!RasterIO.SameSize(layers.ToArray())) return;
            int count = layers.Count;
            double[][] dn = layers.Select(l => l.Dataset.ReadBand(0)).ToArray();
            double[][] result = new double[count][];
            for (int n = 0; n < count; n++)
            {
                result[n] = new double[dn[n].Length];
                for (int i = 0; i < result[n].Length; i++)
                {
                    // A pixel that is zero in the following year's raw image is zeroed. Otherwise,
                    // it is raised to the previous year's corrected value if that is larger. The
                    // last year has no next year, so it is never zeroed. Raw values 5, 8, 6 become
                    // 5, 8, 8, and raw 5, 0, 6 become 0, 0, 6.
                    if (n + 1 < count && dn[n + 1][i] == 0) result[n][i] = 0;
                    else if (n > 0 && result[n - 1][i] > dn[n][i]) result[n][i] = result[n - 1][i];
                    else result[n][i] = dn[n][i];
                }
            }
            for (int n = 0; n < count; n++)
                RasterIO.AddToMap(map, RasterIO.Save(layers[n].Dataset, Path.Combine(txtFolder.Text, layers[n].Name + "_continue.tif"), result[n]));
        }
    }
}
