/*
 * Checks how the raster stretch renderer turns values into grey, through its own properties and
 * through the layer tree's combo box and stretch button. Both tests use a 10×10 ramp of 0 to 99,
 * so each value also gives its pixel position.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using PIE.DataSource;
using Xunit;

public class DisplayTests
{
    static readonly double[] Ramp = Enumerable.Range(0, 100).Select(i => (double)i).ToArray();

    /// <summary>
    /// Value v sits at column v % 10, row v / 10: 57 is read at (7, 5).
    /// </summary>
    static Color Pixel(RasterStretchRender render, int value) =>
        render.ToBitmap(DatasetFactory.OpenRasterDataset(Data.Tif("ramp", 10, Ramp))).GetPixel(value % 10, value / 10);

    [Fact]
    public void StretchComboAndButtonChangeTheCurrentLayersDrawing()
    {
        string tif = Data.Tif("stretch", 10, Ramp);
        Ui.Run(form =>
        {
            var layer = (IRasterLayer)Ui.Load(form, tif).GetLayer(0);
            // Right-clicking the layer node makes that layer current, which the stretch button
            // acts on.
            Ui.RightClick(form, Ui.Field<TOCControl>(form, "toCtrl").Nodes[0].Nodes[0]);
            var combo = Ui.Find<ComboBox>(form, c => c.Items.Contains("2%"));
            var stretch = (IRasterStretch)layer.Render;
            // A choice missing from the list, such as 2.5%, leaves the previous type and percent
            // in place.
            foreach (var (choice, type, percent) in new[] { ("5%", RasterStretchType.Linear, 5.0), ("标准差拉伸", RasterStretchType.SD, 5.0),
                ("直方图均衡化", RasterStretchType.HistogramEqualize, 5.0), ("2.5%", RasterStretchType.HistogramEqualize, 5.0), ("不拉伸", RasterStretchType.Linear, 0.0) })
            {
                combo.Text = choice;
                Ui.Click(form, "图像拉伸");
                Assert.Equal((type, percent), (stretch.StretchType, stretch.LinearStretchPercent));
            }
            Assert.Equal(new[] { "2%", "3%", "5%", "不拉伸", "标准差拉伸", "直方图均衡化" }.OrderBy(s => s), combo.Items.Cast<string>());
        });
    }

    [Fact]
    public void StretchRulesMapValuesToGrey()
    {
        var render = new RasterStretchRender();
        // With no clipping the ramp spans 0 to 255: 50 / 99 × 255 ≈ 128.8, rounded to 129.
        Assert.Equal(new[] { 0, 129, 255 }, new[] { 0, 50, 99 }.Select(v => (int)Pixel(render, v).R));
        render.LinearStretchPercent = 2;
        Assert.Equal(new[] { 0, 0, 255, 255 }, new[] { 0, 2, 97, 99 }.Select(v => (int)Pixel(render, v).R));
        render.StretchType = RasterStretchType.SD;
        // These fit a linear stretch over the mean ± two standard deviations, 49.5 ± 57.7: (0 +
        // 8.2) / 115.5 × 255 ≈ 18.
        Assert.Equal(new[] { 18, 237 }, new[] { 0, 99 }.Select(v => (int)Pixel(render, v).R));
        render.StretchType = RasterStretchType.HistogramEqualize;
        // Equalized, 49 maps to (50 − 1) / (100 − 1) × 255 ≈ 126.
        Assert.Equal(new[] { 0, 126, 255 }, new[] { 0, 49, 99 }.Select(v => (int)Pixel(render, v).R));
        render.StretchType = RasterStretchType.Linear;
        render.LinearStretchPercent = 0;
        render.BrightnessValue = 20;
        render.TransparencyValue = 50;
        // Brightness 20 lifts black to 20% of 255, that is 51, and transparency 50 gives alpha 255
        // × 0.5 ≈ 128.
        Assert.Equal(Color.FromArgb(128, 51, 51, 51), Pixel(render, 0));
        render.BrightnessValue = 0;
        render.ContrastValue = 100;
        Assert.Equal(new[] { 0, 130, 255 }, new[] { 10, 50, 80 }.Select(v => (int)Pixel(render, v).R));
    }
}
