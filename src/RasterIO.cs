/*
 * Shared helpers for the night-light forms. They list a map's raster layers, build output paths
 * under a fixed cache folder and check that rasters share dimensions. They also write a value
 * array as a single-band Float32 raster carrying a reference image's geotransform and spatial
 * reference, and add a layer on top of the map. Forms typically call SameSize before reading
 * bands, then pass Save's returned layer to AddToMap.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PIE.Carto;
using PIE.DataSource;

namespace WindowsPIE1
{
    /// <summary>
    /// 夜光数据工具共用：地图中的栅格图层、缓存目录，写出结果并加入地图
    /// </summary>
    static class RasterIO
    {
        /// <summary>缓存目录，帮助 → 清除缓存 删除它</summary>
        public const string CacheDir = @"C:\NLdata\";

        /// <summary>
        /// Combining with the rooted CacheDir gives, for example, C:\NLdata\vanui.tif. A rooted
        /// fileName would replace the folder instead.
        /// </summary>
        public static string CachePath(string fileName) => Path.Combine(CacheDir, fileName);

        public static List<IRasterLayer> RasterLayers(IMap map)
        {
            var layers = new List<IRasterLayer>();
            for (int i = 0; i < map.LayerCount; i++)
                if (map.GetLayer(i) is IRasterLayer layer) layers.Add(layer);
            return layers;
        }

        /// <summary>各影像行列数相同；不同时提示并返回 false</summary>
        public static bool SameSize(params IRasterLayer[] layers)
        {
            // An empty argument list throws here, so callers must pass at least one layer.
            RasterDataset first = layers[0].Dataset;
            // Only width and height are compared; differing georeferences or band counts still
            // pass.
            if (layers.All(l => l.Dataset.Width == first.Width && l.Dataset.Height == first.Height)) return true;
            MessageBox.Show("影像大小不一致");
            return false;
        }

        /// <summary>按参考影像的地理参考和坐标系写出单波段 float32 GeoTIFF，返回其图层</summary>
        public static IRasterLayer Save(RasterDataset reference, string path, double[] values)
        {
            // The values array must hold Width × Height pixels of the reference. The output
            // dataset is disposed before its path is opened again as a layer.
            using (RasterDataset output = DatasetFactory.CreateRasterDataset(path, reference.Width, reference.Height, 1, PixelDataType.Float32))
            {
                output.SetGeoTransform(reference.GetGeoTransform());
                output.SpatialReference = reference.SpatialReference;
                output.WriteBand(0, values);
            }
            // The cast throws if the layer factory does not return a raster layer for the path.
            return (IRasterLayer)LayerFactory.CreateDefaultLayer(path);
        }

        /// <summary>加到地图最上层并刷新</summary>
        public static void AddToMap(IMap map, ILayer layer)
        {
            map.AddLayer(layer, 0);
            (map as IActiveView).PartialRefresh(ViewDrawPhaseType.All);
        }
    }
}
