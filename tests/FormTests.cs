/*
 * Drives the GDP simulation and raster enhancement dialogs from the ribbon and checks the rasters
 * and render settings they leave. Each test loads small GeoTIFFs into the form's map, queues
 * dialog answers with Ui.Expect before clicking the button that opens the dialog, then inspects
 * the map once the click returns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PIE.Carto;
using Xunit;

public class FormTests
{
    [Fact]
    public void GdpSpreadsTotalOverLightAndAddsGreenToRedLayerOnTop()
    {
        // Light values 0, 1, 3 and 4 sum to 8, so a total of 80 gives 10 per unit: the output is
        // 0, 10, 30, 40.
        string light = Data.Tif("light", 2, new double[] { 0, 1, 3, 4 });
        string output = Path.Combine(Data.Dir, "gdp.tif");
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, light);
            Ui.Expect(Ui.Ok(f =>
            {
                // Index 0 picks the light layer, the only empty text box takes the total and the
                // box ending in gdp.tif takes the output path.
                Ui.Find<ComboBox>(f).SelectedIndex = 0;
                Ui.Find<TextBox>(f, t => t.Text == "").Text = "80";
                Ui.Find<TextBox>(f, t => t.Text.EndsWith("gdp.tif")).Text = output;
            }));
            Ui.Click(form, "GDP空间模拟");
            Assert.Equal(new double[] { 0, 10, 30, 40 }, Data.Band(output));
            // The result is inserted at index 0, so it becomes the top layer.
            var top = (IRasterLayer)map.GetLayer(0);
            Assert.Equal(output, top.Dataset.FilePath);
            Color[] colors = ((RasterStretchColorRampRender)top.Render).ClassColors;
            Assert.Equal(Color.Green.ToArgb(), colors.First().ToArgb());
            Assert.Equal(Color.Red.ToArgb(), colors.Last().ToArgb());
        });
    }

    [Fact]
    public void GdpStaysOpenWithMessageOnBadInput()
    {
        string dark = Data.Tif("dark", 2, new double[] { 0, 0, 0, 0 });
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, dark);
            var results = new List<DialogResult>();
            Ui.Expect(f =>
            {
                // Each press records the dialog result; None means the dialog stayed open after
                // showing its message box.
                void Press() { ((Button)f.AcceptButton).PerformClick(); results.Add(f.DialogResult); }
                Press();
                Ui.Find<ComboBox>(f).SelectedIndex = 0;
                Press();
                Ui.Find<TextBox>(f, t => t.Text == "").Text = "80";
                Press();
                Ui.Find<Button>(f, b => b.Text == "取消").PerformClick();
            });
            Ui.Click(form, "GDP空间模拟");
            // One message per press, in order: no layer chosen, no number, and a raster whose
            // light sums to zero.
            Assert.Equal(new[] { "请选择夜间灯光图层", "请输入区域GDP总量（数字）", "所选图层没有灯光，无法分配GDP" }, Ui.Messages);
            Assert.All(results, r => Assert.Equal(DialogResult.None, r));
            // Cancelling leaves the map with only the dark layer.
            Assert.Equal(1, map.LayerCount);
        });
    }

    [Fact]
    public void RasterEnhanceStartsFromCurrentValuesAndAppliesOnlyOnOk()
    {
        string tif = Data.Tif("enhance", 2, new double[] { 1, 2, 3, 4 });
        Ui.Run(form =>
        {
            IMap map = Ui.Load(form, tif);
            var layer = (IRasterLayer)map.GetLayer(0);
            ((IActiveView)map).CurrentLayer = layer;
            var props = (IRasterDisplayProps)layer.Render;
            props.BrightnessValue = 10;
            props.ContrastValue = -5;
            props.TransparencyValue = 20;
            var start = new List<decimal>();
            Ui.Expect(f =>
            {
                start.AddRange(Ui.All<NumericUpDown>(f).Select(n => n.Value));
                Ui.Find<NumericUpDown>(f).Value = 50;
                Ui.Find<Button>(f, b => b.Text == "取消").PerformClick();
            }, Ui.Ok(f =>
            {
                NumericUpDown[] n = Ui.All<NumericUpDown>(f).ToArray();
                n[0].Value = -20;
                n[1].Value = 30;
                n[2].Value = 40;
            }));
            Ui.Click(form, "栅格增强控制");
            // The first dialog showed brightness, contrast and transparency in that order, and
            // cancelling discarded the 50.
            Assert.Equal(new decimal[] { 10, -5, 20 }, start);
            Assert.Equal(10, props.BrightnessValue);
            Ui.Click(form, "栅格增强控制");
            // Only the dialog closed with its accept button writes its values back.
            Assert.Equal(new[] { -20, 30, 40 }, new[] { props.BrightnessValue, props.ContrastValue, props.TransparencyValue });
        });
    }
}
