// Stand-in for the PIE SDK (PIE.Carto): layers, the map (IMap and IActiveView at once), its display transformation and plain drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using NetTopologySuite.Features;
using NetTopologySuite.IO.Esri;
using PIE.DataSource;
using PIE.Geometry;

namespace PIE.Carto
{
    public enum ViewDrawPhaseType { All, Geography, Graphics, Selection }

    public interface ILayer
    {
        string Name { get; set; }
        Envelope Extent { get; }
        SpatialReference SpatialReference { get; }
    }

    public interface IRasterLayer : ILayer
    {
        RasterDataset Dataset { get; }
        IRasterRender Render { get; set; }
        void RaiseRenderChanged();
    }

    public class RasterLayer : IRasterLayer
    {
        Bitmap m_Image;

        public RasterLayer(RasterDataset dataset)
        {
            Dataset = dataset;
            Name = dataset.Name;
            Render = new RasterStretchRender();
        }

        public string Name { get; set; }
        public RasterDataset Dataset { get; }
        public Envelope Extent => Dataset.Extent;
        public SpatialReference SpatialReference => Dataset.SpatialReference;
        public IRasterRender Render { get; set; }

        public void RaiseRenderChanged() { m_Image = null; }

        internal Bitmap Image => m_Image ?? (m_Image = Render.ToBitmap(Dataset));
    }

    public class FeatureLayer : ILayer
    {
        public FeatureLayer(string path)
        {
            FilePath = path;
            Name = Path.GetFileNameWithoutExtension(path);
            Features = Shapefile.ReadAllFeatures(path);
            using (var reader = Shapefile.OpenRead(path))
            {
                ShapeType = reader.ShapeType.ToString();
                FieldNames = reader.Fields.Select(f => f.Name).ToArray();
                var box = reader.BoundingBox;
                Extent = new Envelope(box.MinX, box.MinY, box.MaxX, box.MaxY);
            }
            string prj = Path.ChangeExtension(path, ".prj");
            if (File.Exists(prj)) SpatialReference = SpatialReference.FromWkt(File.ReadAllText(prj));
        }

        public string Name { get; set; }
        public string FilePath { get; }
        public Feature[] Features { get; }
        public string ShapeType { get; }
        public string[] FieldNames { get; }
        public Envelope Extent { get; }
        public SpatialReference SpatialReference { get; }
    }

    public static class LayerFactory
    {
        /// <summary>按文件创建栅格或矢量图层，无法打开时返回 null</summary>
        public static ILayer CreateDefaultLayer(string path)
        {
            try
            {
                if (Path.GetExtension(path).ToLower() == ".shp") return new FeatureLayer(path);
                RasterDataset dataset = DatasetFactory.OpenRasterDataset(path);
                return dataset == null ? null : new RasterLayer(dataset);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public interface IMap
    {
        string Name { get; set; }
        int LayerCount { get; }
        SpatialReference SpatialReference { get; set; }
        ILayer GetLayer(int index);
        void AddLayer(ILayer layer, int index);
        void DeleteLayer(ILayer layer);
    }

    public interface IActiveView
    {
        IMap FocusMap { get; }
        ILayer CurrentLayer { get; set; }
        DisplayTransformation DisplayTransformation { get; }
        Envelope Extent { get; set; }
        Envelope FullExtent { get; }
        void PartialRefresh(ViewDrawPhaseType phase);
    }

    public class Map : IMap, IActiveView
    {
        readonly List<ILayer> m_Layers = new List<ILayer>();
        SpatialReference m_SpatialReference;

        public Map() { DisplayTransformation = new DisplayTransformation(this); }

        public string Name { get; set; } = "地图";
        public int LayerCount => m_Layers.Count;

        /// <summary>地图坐标系，改变时当前范围随之变换</summary>
        public SpatialReference SpatialReference
        {
            get => m_SpatialReference;
            set
            {
                Extent = Extent.Transform(SpatialReference.Transformation(m_SpatialReference, value));
                m_SpatialReference = value;
            }
        }

        public IMap FocusMap => this;
        public ILayer CurrentLayer { get; set; }
        public DisplayTransformation DisplayTransformation { get; }
        public Envelope Extent { get => DisplayTransformation.VisibleBounds; set => DisplayTransformation.VisibleBounds = value; }
        public Envelope FullExtent => m_Layers.Aggregate((Envelope)null, (e, l) => ExtentOf(l).Union(e));

        /// <summary>视图、制图视图和图层树在此刷新</summary>
        public event EventHandler Refreshed;

        public ILayer GetLayer(int index) => m_Layers[index];

        public void AddLayer(ILayer layer, int index)
        {
            if (SpatialReference == null) SpatialReference = layer.SpatialReference;
            if (m_Layers.Count == 0) Extent = ExtentOf(layer);
            m_Layers.Insert(Math.Min(index, m_Layers.Count), layer);
        }

        public void DeleteLayer(ILayer layer)
        {
            m_Layers.Remove(layer);
            if (CurrentLayer == layer) CurrentLayer = null;
        }

        public void PartialRefresh(ViewDrawPhaseType phase) { Refreshed?.Invoke(this, EventArgs.Empty); }

        /// <summary>从图层坐标系到地图坐标系的变换</summary>
        internal Func<double, double, (double x, double y)> ToMap(ILayer layer) => SpatialReference.Transformation(layer.SpatialReference, SpatialReference);

        /// <summary>图层在地图坐标系中的范围</summary>
        internal Envelope ExtentOf(ILayer layer) => layer.Extent.Transform(ToMap(layer));

        /// <summary>按给定的显示变换绘制各图层，第0层在最上</summary>
        internal void Draw(Graphics g, DisplayTransformation transform)
        {
            g.SetClip(transform.DeviceFrame);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            for (int i = m_Layers.Count - 1; i >= 0; i--)
            {
                ILayer layer = m_Layers[i];
                var toMap = ToMap(layer);
                if (layer is RasterLayer raster)
                {
                    Envelope extent = layer.Extent.Transform(toMap);
                    PointF a = transform.FromMapPoint(extent.XMin, extent.YMax);
                    PointF b = transform.FromMapPoint(extent.XMax, extent.YMin);
                    g.DrawImage(raster.Image, a.X, a.Y, b.X - a.X, b.Y - a.Y);
                }
                else
                {
                    Func<double, double, PointF> toDevice = (x, y) => { var p = toMap(x, y); return transform.FromMapPoint(p.x, p.y); };
                    foreach (Feature feature in ((FeatureLayer)layer).Features)
                        DrawGeometry(g, feature.Geometry, toDevice);
                }
            }
            g.ResetClip();
        }

        static void DrawGeometry(Graphics g, NetTopologySuite.Geometries.Geometry geometry, Func<double, double, PointF> toDevice)
        {
            PointF[] points = geometry.Coordinates.Select(c => toDevice(c.X, c.Y)).ToArray();
            if (geometry is NetTopologySuite.Geometries.Point)
                g.DrawRectangle(Pens.Blue, points[0].X - 2, points[0].Y - 2, 4, 4);
            else if (geometry is NetTopologySuite.Geometries.LineString && points.Length > 1)
                g.DrawLines(Pens.Blue, points);
            else if (geometry is NetTopologySuite.Geometries.Polygon polygon)
            {
                DrawGeometry(g, polygon.ExteriorRing, toDevice);
                foreach (var hole in polygon.InteriorRings) DrawGeometry(g, hole, toDevice);
            }
            else if (geometry is NetTopologySuite.Geometries.GeometryCollection collection)
                foreach (var part in collection.Geometries) DrawGeometry(g, part, toDevice);
        }
    }

    public class DisplayTransformation
    {
        readonly Map m_Map;

        public DisplayTransformation(Map map) { m_Map = map; }

        /// <summary>请求显示的地图范围，按设备框等比例居中显示</summary>
        public Envelope VisibleBounds { get; set; } = new Envelope(-180, -90, 180, 90);
        public Rectangle DeviceFrame { get; set; } = new Rectangle(0, 0, 100, 100);

        /// <summary>每像素地图单位</summary>
        public double Resolution => Math.Max(VisibleBounds.Width / Math.Max(1, DeviceFrame.Width), VisibleBounds.Height / Math.Max(1, DeviceFrame.Height));

        double CenterX => (VisibleBounds.XMin + VisibleBounds.XMax) / 2;
        double CenterY => (VisibleBounds.YMin + VisibleBounds.YMax) / 2;

        double MetersPerUnit => m_Map.SpatialReference?.IsGeographic != false ? 111319.49 : 1;

        /// <summary>比例尺分母，按 96 dpi 屏幕计算</summary>
        public double MapScale
        {
            get => Resolution * MetersPerUnit / (0.0254 / 96);
            set
            {
                double resolution = value * 0.0254 / 96 / MetersPerUnit;
                double dx = resolution * DeviceFrame.Width / 2, dy = resolution * DeviceFrame.Height / 2;
                VisibleBounds = new Envelope(CenterX - dx, CenterY - dy, CenterX + dx, CenterY + dy);
            }
        }

        public IPoint ToMapPoint(int x, int y)
        {
            double r = Resolution;
            return new GeoPoint
            {
                X = CenterX + (x - DeviceFrame.X - DeviceFrame.Width / 2.0) * r,
                Y = CenterY - (y - DeviceFrame.Y - DeviceFrame.Height / 2.0) * r
            };
        }

        public PointF FromMapPoint(double x, double y)
        {
            double r = Resolution;
            return new PointF((float)(DeviceFrame.X + DeviceFrame.Width / 2.0 + (x - CenterX) / r),
                (float)(DeviceFrame.Y + DeviceFrame.Height / 2.0 - (y - CenterY) / r));
        }
    }
}
