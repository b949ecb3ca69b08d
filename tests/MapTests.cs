/*
 * Tests the map view of the main form: adding layers, hit testing and context menus of the layer
 * tree, navigation tools, coordinate systems, identify tools, the status bar and GeoTIFF round
 * trips. Layers usually come from Ui.Load, which inserts each at index 0, so the last file loaded
 * is the first node under the map's root node. Screen turns map coordinates into control pixels
 * through the view's display transformation, so simulated clicks land on chosen map points
 * whatever size the control has.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using PIE.DataSource;
using PIE.Geometry;
using WindowsPIE1;
using Xunit;

public class MapTests
{
    static MapControl MapCtrl(Form1 form) => Ui.Field<MapControl>(form, "MapCtrl");
    static TreeNode Root(Form1 form) => Ui.Field<TOCControl>(form, "toCtrl").Nodes[0];

    static Point Screen(Form1 form, double x, double y)
    {
        PointF p = MapCtrl(form).ActiveView.DisplayTransformation.FromMapPoint(x, y);
        return Point.Round(p);
    }

    [Fact]
    public void RibbonAndMapMenuAddRastersAndShapefilesOnTop()
    {
        string tif = Data.Tif("add", 2, new double[] { 1, 2, 3, 4 }), shp = Data.Shp("roads");
        Ui.Run(form =>
        {
            // Four file dialogs will open, answered in this order: raster, vector, raster, vector.
            Ui.Expect(Ui.File(tif), Ui.File(shp), Ui.File(tif), Ui.File(shp));
            Ui.Click(form, "添加栅格");
            Ui.Click(form, "添加矢量");
            Ui.TocMenu(form, Root(form), "RightMenuMap", "加载栅格数据");
            Ui.TocMenu(form, Root(form), "RightMenuMap", "添加矢量数据");
            IMap map = MapCtrl(form).FocusMap;
            // Each add inserts at index 0, so the last vector is first and the first raster last.
            var names = new[] { "roads", "add", "roads", "add" };
            Assert.Equal(names, Enumerable.Range(0, 4).Select(i => map.GetLayer(i).Name));
            Assert.Equal(names, Root(form).Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.IsType<FeatureLayer>(map.GetLayer(0));
            Assert.Equal(4326, map.SpatialReference.EpsgCode);
        });
    }

    [Fact]
    public void TreeHitTestGivesNodeTypeAndMakesLayerCurrent()
    {
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, Data.Tif("hit", 1, new double[] { 1 }), Data.Shp("hitv"));
            var toc = Ui.Field<TOCControl>(form, "toCtrl");
            // Nodes are hit two pixels inside their bounds; the shapefile was loaded last, so
            // Nodes[0] is the vector layer.
            foreach (var (node, expected) in new[] { (Root(form), PIETOCNodeType.PIETOCNode_Map),
                (Root(form).Nodes[0], PIETOCNodeType.PIETOCNode_VectorLayer), (Root(form).Nodes[1], PIETOCNodeType.PIETOCNode_RasterLayer) })
            {
                var type = PIETOCNodeType.PIETOCNode_UnKnow;
                IMap hitMap = null; ILayer layer = null; object a = null, b = null;
                toc.HitTest(node.Bounds.X + 2, node.Bounds.Y + 2, ref type, ref hitMap, ref layer, ref a, ref b);
                Assert.Equal(expected, type);
                Assert.Same(map, hitMap);
                // A layer node makes its layer current; the map node leaves the current layer as
                // it was.
                Assert.Same(node.Tag as ILayer ?? ((IActiveView)map).CurrentLayer, ((IActiveView)map).CurrentLayer);
            }
            var none = PIETOCNodeType.PIETOCNode_Map;
            IMap m = null; ILayer l = null; object o = null, p = null;
            // Near the bottom of the tree no node is hit, and HitTest overwrites the map type
            // passed in with the unknown type.
            toc.HitTest(5, toc.Height - 5, ref none, ref m, ref l, ref o, ref p);
            Assert.Equal(PIETOCNodeType.PIETOCNode_UnKnow, none);
        });
    }

    [Fact]
    public void LayerMenusZoomToAndDeleteTheRightClickedLayer()
    {
        Ui.Run(form =>
        {
            // The 4 × 4 raster with 1 unit pixels spans x 100 to 104 and y 36 to 40; the square
            // spans 100 to 102 and 38 to 40.
            IMap map = Ui.Load(form, Data.Tif("big", 4, new double[16]), Data.Shp("zoomv"));
            var view = (IActiveView)map;
            Ui.TocMenu(form, Root(form).Nodes[0], "RightMnueVector", "缩放到图层");
            // Extent text reads xmin, ymin, xmax, ymax.
            Assert.Equal("100, 38, 102, 40", view.Extent.ToString());
            Ui.TocMenu(form, Root(form).Nodes[1], "RightMenuRaster", "缩放到图层");
            Assert.Equal("100, 36, 104, 40", view.Extent.ToString());
            Ui.TocMenu(form, Root(form).Nodes[0], "RightMnueVector", "删除图层");
            // Deleting the vector moves the raster up to Nodes[0], so the second delete also uses
            // the first node.
            Ui.TocMenu(form, Root(form).Nodes[0], "RightMenuRaster", "删除图层");
            Assert.Equal(0, map.LayerCount);
            Assert.Empty(Root(form).Nodes);
        });
    }

    [Fact]
    public void MapToolsZoomPanAndFullExtent()
    {
        Ui.Run(form =>
        {
            IActiveView view = MapCtrl(form).ActiveView;
            Ui.Load(form, Data.Tif("nav", 4, new double[16]));
            // 方法 acts as the zoom-in tool here: a click at the raster's centre (102, 38) leaves a
            // width of 2, and 缩小 at the same point brings it back to 4.
            Ui.Click(form, "方法");
            Point centre = Screen(form, 102, 38);
            Ui.Mouse(MapCtrl(form), "OnMouseUp", MouseButtons.Left, centre.X, centre.Y);
            Assert.Equal(2, view.Extent.Width, 6);
            Ui.Click(form, "缩小");
            Ui.Mouse(MapCtrl(form), "OnMouseUp", MouseButtons.Left, centre.X, centre.Y);
            Assert.Equal(4, view.Extent.Width, 6);
            Ui.Click(form, "平移");
            double before = view.Extent.XMin, r = view.DisplayTransformation.Resolution;
            Ui.Mouse(MapCtrl(form), "OnMouseDown", MouseButtons.Left, 50, 50);
            Ui.Mouse(MapCtrl(form), "OnMouseMove", MouseButtons.Left, 60, 50);
            // Dragging 10 pixels right moves the view left by 10 pixels' worth of map units.
            Assert.Equal(before - 10 * r, view.Extent.XMin, 6);
            Ui.Click(form, "全图");
            Assert.Equal("100, 36, 104, 40", view.Extent.ToString());
        });
    }

    [Fact]
    public void CoordinateSystemDialogSetsTheMapSystemThatTheViewUses()
    {
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, Data.Tif("utm", 2, new double[] { 1, 2, 3, 4 }));
            // Picking the UTM zone 50N entry gives EPSG 32650, after which the extent is in
            // metres, so its height lies in the hundreds of kilometres.
            Ui.Expect(Ui.Ok(f => Ui.Find<ListBox>(f).SelectedItem = "WGS 84 / UTM zone 50N"));
            Ui.TocMenu(form, Root(form), "RightMenuMap", "图层坐标系");
            Assert.Equal(32650, map.SpatialReference.EpsgCode);
            Assert.InRange(MapCtrl(form).ActiveView.Extent.Height, 2e5, 3e5);
            // The probe point is given in degrees and projected into the map's system; a hit at
            // row 1, column 1 shows the click still lands on the raster cell around (101.5, 38.5).
            var (x, y) = SpatialReference.Transformation(SpatialReference.FromEpsg(4326), map.SpatialReference)(101.5, 38.5);
            Ui.Click(form, "探针工具");
            Point p = Screen(form, x, y);
            Ui.Mouse(MapCtrl(form), "OnMouseUp", MouseButtons.Left, p.X, p.Y);
            Assert.Contains("utm  行: 1  列: 1", Ui.Messages.Last());
        });
    }

    [Fact]
    public void PropertyDialogsAndAttributeTableShowTheLayer()
    {
        Ui.Run(form =>
        {
            Ui.Load(form, Data.Tif("prop", 2, new double[4], new double[4]), Data.Shp("propv"));
            string raster = null, vector = null;
            object[] row = null;
            // The three dialogs open in the order of the menu clicks below; each answer copies
            // what it shows, then closes it.
            Ui.Expect(f => { raster = string.Join("\n", Ui.Find<TextBox>(f).Lines); f.Close(); },
                f => { vector = string.Join("\n", Ui.Find<TextBox>(f).Lines); f.Close(); },
                f => { row = ((DataTable)Ui.Find<DataGridView>(f).DataSource).Rows[0].ItemArray; f.Close(); });
            // Nodes[1] is the raster because the shapefile was loaded after it.
            Ui.TocMenu(form, Root(form).Nodes[1], "RightMenuRaster", "属性");
            Ui.TocMenu(form, Root(form).Nodes[0], "RightMnueVector", "属性");
            Ui.TocMenu(form, Root(form).Nodes[0], "RightMnueVector", "属性表");
            Assert.Contains("大小: 2 × 2", raster);
            Assert.Contains("波段数: 2", raster);
            Assert.Contains("像元大小: 1, 1", raster);
            Assert.Contains("坐标系: WGS 84", raster);
            Assert.Contains("要素数: 1", vector);
            Assert.Contains("字段: NAME, POP", vector);
            // POP comes back as the text 2100, not as a number.
            Assert.Equal(new object[] { "北京", "2100" }, row);
        });
    }

    [Fact]
    public void IdentifyToolsShowPixelValuesAndFeatureAttributes()
    {
        Ui.Run(form =>
        {
            Ui.Load(form, Data.Tif("probe", 2, new double[] { 1, 2, 3, 4 }, new double[] { 5, 6, 7, 8 }), Data.Shp("probev"));
            Ui.Click(form, "探针工具");
            // (101.5, 38.5) is the centre of the cell at row 1, column 1; band 2 holds 5 to 8 in
            // row order, so that cell reads 8.
            Point p = Screen(form, 101.5, 38.5);
            Ui.Mouse(MapCtrl(form), "OnMouseUp", MouseButtons.Left, p.X, p.Y);
            Assert.Contains("probe  行: 1  列: 1", Ui.Messages.Last());
            Assert.Contains("波段2: 8", Ui.Messages.Last());
            // The attribute query tool is clicked through its form field, not by caption.
            Ui.Field<DevExpress.XtraBars.BarButtonItem>(form, "ToolAttriQuery").PerformClick();
            Ui.Mouse(MapCtrl(form), "OnMouseUp", MouseButtons.Left, p.X, p.Y);
            Assert.Contains("NAME: 北京", Ui.Messages.Last());
        });
    }

    [Fact]
    public void StatusBarShowsMapNameLayersSystemCoordinatesAndSetsScale()
    {
        Ui.Run(form =>
        {
            IActiveView view = MapCtrl(form).ActiveView;
            Ui.Click(form, "坐标系");
            // With no layer loaded, 坐标系 shows no message box.
            Assert.Empty(Ui.Messages);
            Ui.Load(form, Data.Tif("status", 2, new double[4]));
            Ui.Click(form, "地图名称");
            Ui.Click(form, "图层数目");
            Ui.Click(form, "坐标系");
            // Single means 地图名称 and 图层数目 raised no message box; their results show in the first
            // two status labels.
            Assert.StartsWith("地图坐标系:GEOGCS[\"WGS 84\",\n    DATUM[", Ui.Messages.Single());
            Point p = Screen(form, 101, 39);
            Ui.Mouse(MapCtrl(form), "OnMouseMove", MouseButtons.None, p.X, p.Y);
            var labels = Ui.Find<StatusStrip>(form).Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
            Assert.Equal(new[] { "地图名称:地图", "地图数量:1" }, labels.Take(2));
            // Pixel rounding can shift the shown coordinates slightly from (101, 39), so the
            // pattern allows 100 or 101 and 38 or 39; the third label is not checked.
            Assert.Matches(@"^地图坐标: 10[01](\.\d+)?,3[89](\.\d+)?$", labels[3]);
            Ui.Find<StatusStrip>(form).Items.OfType<ToolStripComboBox>().Single().Text = "1:1000000";
            // At 1:1,000,000 one 96 dpi pixel covers 1,000,000 × 0.0254 / 96 ≈ 264.6 m, about
            // 0.00238 degrees at 111,319.49 m per degree.
            double unitsPerPixel = 1000000 * 0.0254 / 96 / 111319.49;
            Assert.Equal(unitsPerPixel * MapCtrl(form).Width, view.Extent.Width, 6);
            Assert.Equal(1000000, view.DisplayTransformation.MapScale, 3);
            // Text that does not parse as a scale leaves the scale at 1,000,000.
            Ui.Find<StatusStrip>(form).Items.OfType<ToolStripComboBox>().Single().Text = "1:1e";
            Assert.Equal(1000000, view.DisplayTransformation.MapScale, 3);
        });
    }

    [Fact]
    public void GeoTiffKeepsTypesBandsAndGeoreferencing()
    {
        string path = System.IO.Path.Combine(Data.Dir, "types.tif");
        // Every member of PixelDataType must round-trip the same values, geotransform and EPSG
        // code through one file path.
        foreach (PixelDataType type in Enum.GetValues(typeof(PixelDataType)))
        {
            using (RasterDataset ds = DatasetFactory.CreateRasterDataset(path, 3, 1, 2, type))
            {
                ds.SetGeoTransform(new double[] { 500000, 30, 0, 4400000, 0, -30 });
                ds.SpatialReference = SpatialReference.FromEpsg(32650);
                ds.WriteBand(0, new double[] { 0, 100, 255 });
                ds.WriteBand(1, new double[] { 1, 2, 3 });
            }
            RasterDataset read = DatasetFactory.OpenRasterDataset(path);
            Assert.Equal(type, read.DataType);
            Assert.Equal(new double[] { 0, 100, 255 }, read.ReadBand(0));
            Assert.Equal(new double[] { 1, 2, 3 }, read.ReadBand(1));
            Assert.Equal(new double[] { 500000, 30, 0, 4400000, 0, -30 }, read.GetGeoTransform());
            Assert.Equal(32650, read.SpatialReference.EpsgCode);
        }
        // A path with no file gives a null layer rather than an exception.
        Assert.Null(LayerFactory.CreateDefaultLayer(System.IO.Path.Combine(Data.Dir, "missing.tif")));
    }
}
