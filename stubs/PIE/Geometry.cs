// Stand-in for the PIE SDK (PIE.Geometry): points, envelopes and coordinate systems through ProjNET.
using System;
using System.Linq;
using System.Text;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;
using ProjNet.IO.CoordinateSystems;

namespace PIE.Geometry
{
    public interface IPoint
    {
        double X { get; set; }
        double Y { get; set; }
    }

    internal class GeoPoint : IPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class Envelope
    {
        public Envelope(double xMin, double yMin, double xMax, double yMax)
        {
            XMin = Math.Min(xMin, xMax); XMax = Math.Max(xMin, xMax);
            YMin = Math.Min(yMin, yMax); YMax = Math.Max(yMin, yMax);
        }

        public double XMin { get; }
        public double YMin { get; }
        public double XMax { get; }
        public double YMax { get; }
        public double Width => XMax - XMin;
        public double Height => YMax - YMin;

        public Envelope Union(Envelope other)
        {
            return other == null ? this : new Envelope(Math.Min(XMin, other.XMin), Math.Min(YMin, other.YMin),
                Math.Max(XMax, other.XMax), Math.Max(YMax, other.YMax));
        }

        /// <summary>四角变换后的外包矩形</summary>
        public Envelope Transform(Func<double, double, (double x, double y)> transform)
        {
            var corners = new[] { transform(XMin, YMin), transform(XMin, YMax), transform(XMax, YMin), transform(XMax, YMax) };
            return new Envelope(corners.Min(c => c.x), corners.Min(c => c.y), corners.Max(c => c.x), corners.Max(c => c.y));
        }

        public override string ToString() => $"{XMin}, {YMin}, {XMax}, {YMax}";
    }

    public class SpatialReference
    {
        public SpatialReference(CoordinateSystem cs) { CoordinateSystem = cs; }

        public CoordinateSystem CoordinateSystem { get; }
        public string Name => CoordinateSystem.Name;
        public bool IsGeographic => CoordinateSystem is GeographicCoordinateSystem;
        public int EpsgCode => CoordinateSystem.Authority == "EPSG" ? (int)CoordinateSystem.AuthorityCode : 0;

        public static SpatialReference FromEpsg(int code)
        {
            if (code == 4326) return new SpatialReference(GeographicCoordinateSystem.WGS84);
            if (code == 3857) return new SpatialReference(ProjectedCoordinateSystem.WebMercator);
            if (code > 32600 && code <= 32660 || code > 32700 && code <= 32760)
                return new SpatialReference(ProjectedCoordinateSystem.WGS84_UTM(code % 100, code < 32700));
            return null;
        }

        /// <summary>从 from 到 to 的坐标变换；任一方未知或两者相同时坐标不变</summary>
        public static Func<double, double, (double x, double y)> Transformation(SpatialReference from, SpatialReference to)
        {
            if (from == null || to == null || from.CoordinateSystem.EqualParams(to.CoordinateSystem)) return (x, y) => (x, y);
            MathTransform transform = new CoordinateTransformationFactory().CreateFromCoordinateSystems(from.CoordinateSystem, to.CoordinateSystem).MathTransform;
            return transform.Transform;
        }

        public static SpatialReference FromWkt(string wkt)
        {
            return new SpatialReference((CoordinateSystem)CoordinateSystemWktReader.Parse(wkt));
        }

        // 按方括号层次缩进的 WKT
        public string ExportToPrettyWkt()
        {
            string wkt = CoordinateSystem.WKT.Replace(", ", ",");
            var sb = new StringBuilder();
            int depth = 0;
            bool quoted = false;
            for (int i = 0; i < wkt.Length; i++)
            {
                char c = wkt[i];
                if (c == '"') quoted = !quoted;
                if (!quoted && c == '[') depth++;
                if (!quoted && c == ']') depth--;
                sb.Append(c);
                if (!quoted && c == ',' && i + 1 < wkt.Length && char.IsLetter(wkt[i + 1]))
                    sb.Append('\n').Append(' ', depth * 4);
            }
            return sb.ToString();
        }
    }
}
