/*
 * Corrects saturation in a DMSP night-light layer using an NDVI layer, both picked from the map's
 * raster layers. Each pixel becomes (1 − NDVI) × DN / 63. The result is saved with the DMSP
 * image's georeference and added to the map. The map field must be set before the form loads,
 * because the load handler fills both combo boxes from it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PIE.Carto;
using PIE.DataSource;

namespace WindowsPIE1
{
    /// <summary>
    /// 过饱和校正：VANUI = (1 - NDVI) × DN / 63
    /// </summary>
    public partial class DMSP : Form
    {
        public IMap map;

        public DMSP()
        {
            InitializeComponent();
            txtOutput.Text = RasterIO.CachePath("vanui.tif");
        }

        private void DMSP_Load(object sender, EventArgs e)
        {
            cmbDmsp.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
            cmbNdvi.Items.AddRange(RasterIO.RasterLayers(map).ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var dmsp = cmbDmsp.SelectedItem as IRasterLayer;
            var ndvi = cmbNdvi.SelectedItem as IRasterLayer;
            if (dmsp == null || ndvi == null) { MessageBox.Show("请选择DMSP影像和NDVI影像"); return; }
            if (txtOutput.Text == "") { MessageBox.Show("请输入输出文件"); return; }
            RasterDataset first = dmsp.Dataset;
            // SameSize shows its own message when the sizes differ, so this handler just stops
            // here.
            if (!RasterIO.SameSize(dmsp, ndvi)) return;
            double[] dn = first.ReadBand(0), veg = ndvi.Dataset.ReadBand(0);
            double[] result = new double[dn.Length];
            for (int i = 0; i < dn.Length; i++)
                result[i] = (1 - Math.Min(1, Math.Max(0, veg[i]))) * dn[i] / 63;
            RasterIO.AddToMap(map, RasterIO.Save(first, txtOutput.Text, result));
        }
    }
}
