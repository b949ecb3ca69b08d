// Stand-in for the PIE SDK (PIE.Controls): data commands, map navigation tools and the identify tools.
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NetTopologySuite.Features;
using PIE.Carto;
using PIE.Geometry;

namespace PIE.Controls
{
    /// <summary>添加栅格数据：选择 GeoTIFF 文件加入地图最上层</summary>
    public class RasterCommand : BaseCommand
    {
        protected string m_Filter = "GeoTIFF(*.tif;*.tiff)|*.tif;*.tiff";

        public override void OnClick()
        {
            using (var dialog = new OpenFileDialog { Filter = m_Filter })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                ILayer layer = LayerFactory.CreateDefaultLayer(dialog.FileName);
                if (layer == null)
                {
                    MessageBox.Show("无法打开数据：" + dialog.FileName);
                    return;
                }
                m_HookHelper.FocusMap.AddLayer(layer, 0);
                m_HookHelper.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
            }
        }
    }

    public class AddRasterDataCommand : RasterCommand { }

    /// <summary>添加矢量数据：选择 Shapefile</summary>
    public class VectorCommand : RasterCommand
    {
        public VectorCommand() { m_Filter = "Shapefile(*.shp)|*.shp"; }
    }

    public class ZoomToLayerCommand : BaseCommand
    {
        public override void OnClick()
        {
            IActiveView view = m_HookHelper.ActiveView;
            if (view.CurrentLayer == null) return;
            view.Extent = ((Map)view).ExtentOf(view.CurrentLayer);
            view.PartialRefresh(ViewDrawPhaseType.All);
        }
    }

    public class DeleteLayerCommand : BaseCommand
    {
        public override void OnClick()
        {
            IActiveView view = m_HookHelper.ActiveView;
            if (view.CurrentLayer == null) return;
            view.FocusMap.DeleteLayer(view.CurrentLayer);
            view.PartialRefresh(ViewDrawPhaseType.All);
        }
    }

    public class FullExtentCommand : BaseCommand
    {
        public override void OnClick()
        {
            IActiveView view = m_HookHelper.ActiveView;
            if (view.FullExtent == null) return;
            view.Extent = view.FullExtent;
            view.PartialRefresh(ViewDrawPhaseType.All);
        }
    }

    /// <summary>单击处按倍数缩放</summary>
    public class MapZoomInTool : BaseTool
    {
        protected double m_Factor = 0.5;

        public override void OnMouseUp(MouseEventArgs e)
        {
            IActiveView view = m_HookHelper.ActiveView;
            IPoint p = view.DisplayTransformation.ToMapPoint(e.X, e.Y);
            double dx = view.Extent.Width * m_Factor / 2, dy = view.Extent.Height * m_Factor / 2;
            view.Extent = new Envelope(p.X - dx, p.Y - dy, p.X + dx, p.Y + dy);
            view.PartialRefresh(ViewDrawPhaseType.All);
        }
    }

    public class MapZoomOutTool : MapZoomInTool
    {
        public MapZoomOutTool() { m_Factor = 2; }
    }

    /// <summary>拖动平移</summary>
    public class PanTool : BaseTool
    {
        Point m_Last;

        public override void OnMouseDown(MouseEventArgs e) { m_Last = e.Location; }

        public override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            IActiveView view = m_HookHelper.ActiveView;
            double r = view.DisplayTransformation.Resolution, dx = (m_Last.X - e.X) * r, dy = (e.Y - m_Last.Y) * r;
            Envelope extent = view.Extent;
            view.Extent = new Envelope(extent.XMin + dx, extent.YMin + dy, extent.XMax + dx, extent.YMax + dy);
            m_Last = e.Location;
            view.PartialRefresh(ViewDrawPhaseType.All);
        }
    }

    /// <summary>探针：显示点下各栅格图层的行列号和各波段值</summary>
    public class RasterIdentifyTool : BaseTool
    {
        public override void OnMouseUp(MouseEventArgs e)
        {
            IMap map = m_HookHelper.FocusMap;
            IPoint p = m_HookHelper.ActiveView.DisplayTransformation.ToMapPoint(e.X, e.Y);
            var text = new StringBuilder();
            for (int i = 0; i < map.LayerCount; i++)
            {
                if (!(map.GetLayer(i) is IRasterLayer layer)) continue;
                double[] gt = layer.Dataset.GetGeoTransform();
                var q = SpatialReference.Transformation(map.SpatialReference, layer.SpatialReference)(p.X, p.Y);
                int col = (int)System.Math.Floor((q.x - gt[0]) / gt[1]), row = (int)System.Math.Floor((q.y - gt[3]) / gt[5]);
                if (col < 0 || row < 0 || col >= layer.Dataset.Width || row >= layer.Dataset.Height) continue;
                text.AppendLine($"{layer.Name}  行: {row}  列: {col}");
                for (int b = 0; b < layer.Dataset.BandCount; b++)
                    text.AppendLine($"  波段{b + 1}: {layer.Dataset.ReadBand(b)[row * layer.Dataset.Width + col]}");
            }
            MessageBox.Show(text.Length == 0 ? "该位置没有栅格数据" : text.ToString(), "探针工具");
        }
    }

    /// <summary>矢量属性查询：显示点下要素的属性</summary>
    public class AttributeIdentifyTool : BaseTool
    {
        public override void OnMouseUp(MouseEventArgs e)
        {
            IMap map = m_HookHelper.FocusMap;
            DisplayTransformation transform = m_HookHelper.ActiveView.DisplayTransformation;
            IPoint p = transform.ToMapPoint(e.X, e.Y);
            var point = new NetTopologySuite.Geometries.Point(p.X, p.Y);
            var text = new StringBuilder();
            for (int i = 0; i < map.LayerCount; i++)
            {
                if (!(map.GetLayer(i) is FeatureLayer layer)) continue;
                foreach (Feature feature in layer.Features.Where(f => f.Geometry.IsWithinDistance(point, 3 * transform.Resolution)))
                {
                    text.AppendLine(layer.Name);
                    foreach (string name in feature.Attributes.GetNames())
                        text.AppendLine($"  {name}: {feature.Attributes[name]}");
                }
            }
            MessageBox.Show(text.Length == 0 ? "该位置没有要素" : text.ToString(), "矢量属性查询");
        }
    }
}
