/*
 * Tests the raster processing commands: band arithmetic, clipping, nearest-neighbour resampling
 * and their error messages. Dialog text boxes are found by vertical position through Boxes, so
 * index 0 is the topmost box and any change in a dialog's layout shifts these indices. Results are
 * checked by reading the written or added raster back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using PIE.DataSource;
using PIE.Plugin;
using Xunit;

public class ProcessingTests
{
    static TextBox[] Boxes(Form f) => Ui.All<TextBox>(f).OrderBy(t => t.Top).ToArray();

    [Fact]
    public void BandSumWritesFloatRasterAndAddsIt()
    {
        string output = Path.Combine(Data.Dir, "sum.tif");
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, Data.Tif("a", 2, new double[] { 1, 2, 3, 4 }), Data.Tif("b", 2, new double[] { 10, 20, 30, 40 }));
            // b1 and b2 name the two loaded rasters; their sum is 11, 22, 33, 44.
            Ui.Expect(Ui.Ok(f => { Boxes(f)[0].Text = "b1+b2"; Boxes(f)[1].Text = output; }));
            Ui.Click(form, "波段运算");
            Assert.Equal(new double[] { 11, 22, 33, 44 }, Data.Band(output));
            // The output layer takes the file name without extension and goes on top.
            Assert.Equal("sum", map.GetLayer(0).Name);
            Assert.Equal(new[] { "波段运算执行成功" }, Ui.Messages);
        });
    }

    [Fact]
    public void ClipKeepsIntersectingCellsClampedAndMovesCorner()
    {
        // A 4 × 3 raster of 0 to 11 with 1 unit pixels and its corner at (100, 40).
        string input = Data.Tif("c", 4, Enumerable.Range(0, 12).Select(v => (double)v).ToArray());
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, input);
            Ui.Click(form, "图像裁剪");
            var clip = Application.OpenForms.OfType<FrmImageClip>().Single();
            TextBox[] boxes = Boxes(clip);
            boxes[0].Text = "101.5";
            boxes[2].Text = "110";
            boxes[3].Text = "38.5";
            // The output path defaults to the input name plus _clip in the same folder.
            Assert.Equal(Path.Combine(Data.Dir, "c_clip.tif"), boxes[4].Text);
            Ui.Find<Button>(clip, b => b.Text == "确定").PerformClick();
            var layer = (IRasterLayer)map.GetLayer(0);
            // Cells touching the typed bounds are kept whole and 110, past the right edge, is
            // clamped, leaving columns 1 to 3 of rows 1 and 2 and moving the corner to (101, 39).
            Assert.Equal(new double[] { 5, 6, 7, 9, 10, 11 }, layer.Dataset.ReadBand(0));
            Assert.Equal(new double[] { 101, 1, 0, 39, 0, -1 }, layer.Dataset.GetGeoTransform());
        });
    }

    [Fact]
    public void NearestResampleTakesPixelUnderCentre()
    {
        string output = Path.Combine(Data.Dir, "r.tif");
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, Data.Tif("r", 0.1, 4, Enumerable.Range(0, 24).Select(v => (double)v).ToArray(), new double[24]));
            // The right-click behind this menu makes the raster current, which the resample
            // command needs.
            Ui.TocMenu(form, Ui.Field<TOCControl>(form, "toCtrl").Nodes[0].Nodes[0], "RightMenuRaster", "缩放到图层");
            foreach (string bad in new[] { "abc", "0" })
            {
                Ui.Expect(Ui.Ok(f => Boxes(f)[0].Text = bad));
                Ui.Click(form, "重采样");
            }
            // Text that is not a number and zero both fail with the same message.
            Assert.Equal(new[] { "像元大小应为大于0的数值", "像元大小应为大于0的数值" }, Ui.Messages);
            Ui.Expect(Ui.Ok(f => Boxes(f)[1].Text = output));
            Ui.Click(form, "重采样");
            // Output pixels are 0.2, so each centre falls on one input cell: the first on column
            // 1, row 1, value 1 × 4 + 1 = 5.
            Assert.Equal(new double[] { 5, 7, 13, 15, 21, 23 }, Data.Band(output));
            RasterDataset ds = ((IRasterLayer)map.GetLayer(0)).Dataset;
            Assert.Equal((2, 3, 2), (ds.Width, ds.Height, ds.BandCount));
            Assert.Equal(new double[] { 100, 0.2, 0, 40, 0, -0.2 }, ds.GetGeoTransform());
        });
    }

    [Fact]
    public void BadExpressionAndResampleWithoutLayerFail()
    {
        Ui.Run(form =>
        {
            Ui.Load(form, Data.Tif("e", 2, new double[] { 1, 2, 3, 4 }));
            Ui.Expect(Ui.Ok(f => { Boxes(f)[0].Text = "b1+"; Boxes(f)[1].Text = Path.Combine(Data.Dir, "e_out.tif"); }));
            Ui.Click(form, "波段运算");
            Ui.Click(form, "重采样");
            // b1+ fails to parse, and with no layer picked in the tree resampling stops with a
            // message.
            Assert.Equal(new[] { "波段运算执行失败！", "请先在图层树中选择一个栅格图层" }, Ui.Messages);
        });
    }
}
