/*
 * Exercises the layout view: adding and dragging map elements, page size and image export, and
 * zooming and panning the page. Page switches the main tab control to its second page and returns
 * the layout control, whose Offset and Zoom map page millimetres to control pixels. The tests
 * drive the mouse through Ui.Mouse and compare results in page units.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using WindowsPIE1;
using Xunit;

public class LayoutTests
{
    static PageLayoutControl Page(Form1 form)
    {
        Ui.Find<TabControl>(form, t => t.TabPages.Cast<TabPage>().Any(p => p.Text == "制图模式")).SelectedIndex = 1;
        return Ui.Field<PageLayoutControl>(form, "pageCtrl");
    }

    /// <summary>
    /// A page point in millimetres becomes offset plus millimetres times zoom, rounded to whole
    /// pixels.
    /// </summary>
    static Point Pixel(PageLayoutControl c, float x, float y) => Point.Round(new PointF(c.Offset.X + x * c.Zoom, c.Offset.Y + y * c.Zoom));

    [Fact]
    public void ElementsAreAddedMovedAndConvertedToGraphics()
    {
        Ui.Run(form =>
        {
            var c = Page(form);
            var layout = c.PageLayout;
            Ui.Load(form, Data.Tif("a", 2, new double[4]));
            Ui.Click(form, "指北针");
            Ui.Click(form, "图例");
            Ui.Click(form, "比例尺");
            Ui.Click(form, "添加文本");
            Point t = Pixel(c, 100, 150);
            Ui.Mouse(c, "OnMouseUp", MouseButtons.Left, t.X, t.Y);
            // Elements appear in the order added; the legend lists layer names under its title and
            // the scale bar is checked separately.
            Assert.Equal(new[] { "N", "图例\na", null, "文本" }, layout.Elements.Select(e => e is ScaleBarElement ? null : e.Text));
            // A4 map frame 190 mm wide showing 2 degrees
            Assert.StartsWith("1:117", layout.Elements[2].Text);
            // The text element's corner is the page point under the release, 100 by 150 mm.
            Assert.Equal(c.ToPage(t), layout.Elements[3].Bounds.Location);

            Element arrow = layout.Elements[0];
            float x = arrow.Bounds.X;
            // A point 5 mm right of and 15 mm below the arrow's corner lies inside it, so pressing
            // there with the select tool grabs it.
            Point p = Pixel(c, arrow.Bounds.X + 5, arrow.Bounds.Y + 15);
            Ui.Click(form, "选择");
            Ui.Mouse(c, "OnMouseDown", MouseButtons.Left, p.X, p.Y);
            Ui.Mouse(c, "OnMouseMove", MouseButtons.Left, p.X + 20, p.Y);
            Ui.Mouse(c, "OnMouseUp", MouseButtons.Left, p.X + 20, p.Y);
            // A 20 pixel drag moves the element 20 / Zoom millimetres.
            Assert.Equal(x + 20 / c.Zoom, arrow.Bounds.X, 3);

            Ui.Load(form, Data.Tif("b", 2, new double[4]));
            // The legend follows the map and lists the newest layer first.
            Assert.Equal("图例\nb\na", layout.Elements[1].Text);
            p = Pixel(c, 20, 20);
            Ui.Mouse(c, "OnMouseDown", MouseButtons.Left, p.X, p.Y);
            Ui.Click(form, "转为图形");
            Ui.Load(form, Data.Tif("c", 2, new double[4]));
            // After 转为图形 the legend keeps its text when c is added, so it no longer follows the
            // map.
            Assert.Equal("图例\nb\na", layout.Elements[1].Text);
        });
    }

    [Fact]
    public void PageSettingResizesPageAndOutputWritesItsPixelSize()
    {
        string png = Path.Combine(Path.GetTempPath(), "layout.png");
        File.Delete(png);
        Ui.Run(form =>
        {
            var c = Page(form);
            // Index 1 of the page combo gives A4 landscape, 297 × 210 mm.
            Ui.Expect(Ui.Ok(f => Ui.Find<ComboBox>(f).SelectedIndex = 1));
            Ui.Click(form, "输出设置");
            Assert.Equal(new SizeF(297, 210), c.PageLayout.PageSize);
            Ui.Expect(Ui.File(png));
            Ui.Click(form, "制图输出");
            Assert.Contains("导出图片完成", Ui.Messages);
            // At 96 pixels per inch, 297 / 25.4 × 96 ≈ 1122.5 rounds to 1123, and 210 mm gives
            // 794.
            using (var image = Image.FromFile(png)) Assert.Equal(new Size(1123, 794), image.Size);
        });
    }

    [Fact]
    public void PageToolsZoomPanAndFit()
    {
        Ui.Run(form =>
        {
            var c = Page(form);
            var page = new RectangleF(c.Offset, new SizeF(210 * c.Zoom, 297 * c.Zoom));
            // Fitting keeps the whole A4 page inside the control with at most 21 pixels spare on
            // the tighter side.
            Assert.True(c.ClientRectangle.Contains(Rectangle.Round(page)));
            Assert.True(Math.Min(c.Width - page.Width, c.Height - page.Height) <= 21);
            float zoom = c.Zoom;
            PointF at = c.ToPage(new Point(50, 60));
            Ui.Click(form, "制图放大");
            Ui.Mouse(c, "OnMouseUp", MouseButtons.Left, 50, 60);
            Assert.Equal(2 * zoom, c.Zoom, 3);
            // Zooming in about a point keeps the page point under it fixed.
            Assert.Equal(at, c.ToPage(new Point(50, 60)));
            Ui.Click(form, "制图平移");
            Ui.Mouse(c, "OnMouseDown", MouseButtons.Left, 50, 60);
            Ui.Mouse(c, "OnMouseMove", MouseButtons.Left, 70, 60);
            // A 20 pixel drag right shifts the page point under the cursor left by 20 / Zoom
            // millimetres.
            Assert.Equal(at.X - 20 / c.Zoom, c.ToPage(new Point(50, 60)).X, 3);
            Ui.Click(form, "page100");
            // page100 shows the page at actual size on a 96 dpi screen, about 3.78 pixels per
            // millimetre.
            Assert.Equal(96 / 25.4, c.Zoom, 3);
            Ui.Click(form, "制图全局");
            // 制图全局 returns to the fitted zoom measured at the start.
            Assert.Equal(zoom, c.Zoom, 3);
        });
    }
}
