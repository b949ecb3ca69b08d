using System;
using System.IO;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using PIE.DataSource;
using PIE.Geometry;

/// <summary>Small GeoTIFFs and shapefiles made for the tests.</summary>
static class Data
{
    /// <summary>
    /// All test files share this folder. Tests run one at a time, so reusing a name such as "a" in
    /// two classes just overwrites the file.
    /// </summary>
    public static readonly string Dir = Path.Combine(Path.GetTempPath(), "WindowsPIE1.Tests");

    /// <summary>A WGS 84 GeoTIFF whose upper left corner is (100, 40), pixels 1 unit; one band per values array.</summary>
    public static string Tif(string name, int width, params double[][] bands) => Tif(name, 1, width, bands);

    /// <summary>The same with pixels of the given size.</summary>
    public static string Tif(string name, double size, int width, params double[][] bands)
    {
        string path = Path.Combine(Dir, name + ".tif");
        // Height is the value count of the first band divided by width, so every band must have as
        // many values as bands[0]. For example, 4 values at width 2 give a 2 × 2 raster.
        using (RasterDataset ds = DatasetFactory.CreateRasterDataset(path, width, bands[0].Length / width, bands.Length, PixelDataType.Float32))
        {
            // Origin x, pixel width, no rotation, origin y, no rotation, then a negative height
            // because rows run south. At size 1 a 2 × 2 raster covers x 100..102 and y 38..40.
            ds.SetGeoTransform(new double[] { 100, size, 0, 40, 0, -size });
            ds.SpatialReference = SpatialReference.FromEpsg(4326);
            for (int b = 0; b < bands.Length; b++) ds.WriteBand(b, bands[b]);
        }
        return path;
    }

    public static double[] Band(string path, int band = 0) => DatasetFactory.OpenRasterDataset(path).ReadBand(band);

    /// <summary>A shapefile of one square polygon (100,38)-(102,40) with NAME and POP fields.</summary>
    public static string Shp(string name)
    {
        // Tif does not create Dir itself.
        Directory.CreateDirectory(Dir);
        string path = Path.Combine(Dir, name + ".shp");
        var square = new GeometryFactory().CreatePolygon(new[] { new Coordinate(100, 38), new Coordinate(100, 40),
            new Coordinate(102, 40), new Coordinate(102, 38), new Coordinate(100, 38) });
        // POP is written as an integer; the attribute table reads it back as the text "2100".
        var feature = new Feature(square, new AttributesTable { { "NAME", "北京" }, { "POP", 2100 } });
        Shapefile.WriteAllFeatures(new[] { feature }, path);
        return path;
    }
}
