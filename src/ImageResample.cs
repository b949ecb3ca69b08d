/*
 * Resamples the raster layer selected in the layer tree to a new pixel size while keeping its
 * upper-left origin, then writes every band to a new file and adds that file to the focus map. The
 * size, method and output path come from ImageResampleForm after it returns OK. Each output pixel
 * centre is mapped back to a continuous position in source pixel units, and Sample reads the value
 * there using either the nearest pixel or bilinear weights.
 */
using System;
using System.Windows.Forms;
using PIE.Carto;
using PIE.Controls;
using PIE.DataSource;

namespace WindowsPIE1
{
    /// <summary>
    /// 重采样：当前栅格图层按新的像元大小（范围不变）以最邻近或双线性方法输出全部波段
    /// </summary>
    public class ImageResample : BaseCommand
    {
        public override void OnClick()
        {
            if (!(m_HookHelper.ActiveView.CurrentLayer is IRasterLayer layer))
            {
                MessageBox.Show("请先在图层树中选择一个栅格图层");
                return;
            }
            RasterDataset ds = layer.Dataset;
            double[] gt = ds.GetGeoTransform();
            // The dialog is prefilled with twice the source's x pixel size, so the default halves
            // the resolution.
            using (var dlg = new ImageResampleForm(gt[1] * 2, RasterIO.CachePath(ds.Name + "_resample.tif")))
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                double size = dlg.PixelSize;
                // Written as !(size > 0) so that NaN is rejected along with zero and negative
                // sizes. The form's PixelSize property returns 0 for unparsable text, so that case
                // is also stopped here.
                if (!(size > 0))
                {
                    MessageBox.Show("像元大小应为大于0的数值");
                    return;
                }
                // The output covers the source extent, rounded up. For example, 1000 columns of 30
                // at a size of 60 give 500 columns, while a size of 70 gives 428.57, which becomes
                // 429. Rounding to 9 decimals first keeps floating-point noise such as
                // 500.0000000001 from becoming 501. gt[5] is negative for north-up images, so it
                // is negated.
                int width = (int)Math.Ceiling(Math.Round(ds.Width * gt[1] / size, 9)), height = (int)Math.Ceiling(Math.Round(ds.Height * -gt[5] / size, 9));
                using (RasterDataset output = DatasetFactory.CreateRasterDataset(dlg.OutputPath, width, height, ds.BandCount, ds.DataType))
                {
                    // The source origin is kept, the rotation terms are written as 0, and the y
                    // step is negative, like a north-up source.
                    output.SetGeoTransform(new[] { gt[0], size, 0, gt[3], 0, -size });
                    output.SpatialReference = ds.SpatialReference;
                    for (int b = 0; b < ds.BandCount; b++)
                    {
                        // The whole source band is held in memory, and the output values are
                        // filled row by row.
                        double[] data = ds.ReadBand(b), values = new double[width * height];
                        // Output pixel i sits at column i % width and row i / width. Its centre is
                        // scaled into source pixel units. With a size of 60 over 30-unit pixels,
                        // column 0 maps to x = 1.0.
                        for (int i = 0; i < values.Length; i++)
                            values[i] = Sample(data, ds.Width, ds.Height, (i % width + 0.5) * size / gt[1], (i / width + 0.5) * size / -gt[5], dlg.Bilinear);
                        output.WriteBand(b, values);
                    }
                }
                RasterIO.AddToMap(m_HookHelper.FocusMap, LayerFactory.CreateDefaultLayer(dlg.OutputPath));
            }
        }

        /// <summary>源影像中 (x, y) 像元坐标处的值；双线性以像元中心插值，边缘取最近像元</summary>
        static double Sample(double[] data, int width, int height, double x, double y, bool bilinear)
        {
            // Pixel c covers [c, c+1). Coordinates are clamped to the image and then truncated, so
            // in nearest mode x = 1.0 reads column 1, and positions outside the image read the
            // edge pixel.
            Func<double, double, double> at = (c, r) => data[(int)Math.Max(0, Math.Min(height - 1, r)) * width + (int)Math.Max(0, Math.Min(width - 1, c))];
            if (!bilinear) return at(x, y);
            // The 0.5 shift puts pixel centres on whole numbers. For x = 1.0 this gives x0 = 0 and
            // tx = 0.5, an even blend of columns 0 and 1. Neighbours beyond the edge clamp to the
            // edge pixel, so the weights still sum to one.
            double x0 = Math.Floor(x - 0.5), y0 = Math.Floor(y - 0.5), tx = x - 0.5 - x0, ty = y - 0.5 - y0;
            return (at(x0, y0) * (1 - tx) + at(x0 + 1, y0) * tx) * (1 - ty) + (at(x0, y0 + 1) * (1 - tx) + at(x0 + 1, y0 + 1) * tx) * ty;
        }
    }
}
