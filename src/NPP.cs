/*
 * Fits a power law DMSP = a × NPP^b between a DMSP layer and an NPP-VIIRS layer of the same size,
 * and shows a, b and R² in a label. It then applies the fitted curve to a third chosen layer,
 * saves the result with that layer's georeference and adds it to the map. Only the fitting pair is
 * size-checked; the input layer may have any size.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PIE.Carto;
using PIE.DataSource;

namespace WindowsPIE1
{
    /// <summary>
    /// DN值相互校正：以重叠年份拟合 DMSP = a × NPP^b，把NPP-VIIRS影像转为DMSP式DN值
    /// </summary>
    public partial class NPP : Form
    {
        public IMap map;

        public NPP()
        {
            InitializeComponent();
            txtOutput.Text = RasterIO.CachePath("npp_dmsp.tif");
        }

        private void NPP_Load(object sender, EventArgs e)
        {
            cmbDmsp.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
            cmbNpp.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
            cmbInput.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var dmsp = cmbDmsp.SelectedItem as IRasterLayer;
            var npp = cmbNpp.SelectedItem as IRasterLayer;
            var input = cmbInput.SelectedItem as IRasterLayer;
            if (dmsp == null || npp == null || input == null) { MessageBox.Show("请选择DMSP影像、NPP-VIIRS影像和待校正影像"); return; }
            if (txtOutput.Text == "") { MessageBox.Show("请输入输出文件"); return; }
            if (!RasterIO.SameSize(dmsp, npp)) return;
            // 在 ln DMSP = ln a + b × ln NPP 上做最小二乘
            double[] d = dmsp.Dataset.ReadBand(0), p = npp.Dataset.ReadBand(0);
            double n = 0, sx = 0, sy = 0, sxx = 0, sxy = 0, syy = 0;
            for (int i = 0; i < d.Length; i++)
            {
                // Pairs where either value is zero or negative are skipped because their logarithm
                // is undefined. After the loop, n counts only the pairs actually used.
                if (d[i] <= 0 || p[i] <= 0) continue;
                double x = Math.Log(p[i]), y = Math.Log(d[i]);
                n++; sx += x; sy += y; sxx += x * x; sxy += x * y; syy += y * y;
            }
            if (n < 2) { MessageBox.Show("两幅影像同时大于0的像元不足两个，无法拟合"); return; }
            // These are the ordinary least-squares slope and intercept of y = ln DMSP on x = ln
            // NPP; exponentiating the intercept turns it back into the multiplier a.
            double b = (n * sxy - sx * sy) / (n * sxx - sx * sx);
            double a = Math.Exp((sy - b * sx) / n);
            // R² is the squared Pearson correlation of the log pairs, so it describes the fit in
            // log space, not on raw DN values.
            double r2 = Math.Pow(n * sxy - sx * sy, 2) / ((n * sxx - sx * sx) * (n * syy - sy * sy));
            lblFit.Text = string.Format("a = {0:F4}    b = {1:F4}    R² = {2:F4}", a, b, r2);
            double[] dn = input.Dataset.ReadBand(0);
            double[] result = new double[dn.Length];
            for (int i = 0; i < dn.Length; i++)
                result[i] = dn[i] > 0 ? Math.Min(63, a * Math.Pow(dn[i], b)) : 0;
            RasterIO.AddToMap(map, RasterIO.Save(input.Dataset, txtOutput.Text, result));
        }
    }
}
