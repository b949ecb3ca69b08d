/*
 * Runs the correction tools end to end on the main form: each test writes tiny rasters with
 * Data.Tif, opens a tool's form through Open, sets its check list or combo boxes and confirms. It
 * then compares the top map layer, files in the cache folder and Ui.Messages with values worked
 * out by hand. Values rounds to four decimals so that these literals compare exactly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using WindowsPIE1;
using Xunit;

public class CorrectionTests
{
    const string Cache = @"C:\NLdata\";

    /// <summary>Loads the rasters into the map, clicks the ribbon button and returns the form it shows.</summary>
    static T Open<T>(Form1 form, string caption, params string[] tifs) where T : Form
    {
        Ui.Load(form, tifs);
        Ui.Click(form, caption);
        return Application.OpenForms.OfType<T>().Single();
    }

    static void Check(Form f, params string[] names)
    {
        var list = Ui.Find<CheckedListBox>(f);
        // Sets the check state of every item, so each call replaces the previous selection rather
        // than adding to it. Every item must be an ILayer or the cast throws.
        for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, names.Contains(((ILayer)list.Items[i]).Name));
    }

    static void Choose(Form f, int box, string name)
    {
        var combo = Ui.All<ComboBox>(f).ElementAt(box);
        combo.SelectedItem = combo.Items.Cast<ILayer>().First(l => l.Name == name);
    }

    static void Ok(Form f) => Ui.Find<Button>(f, b => b.Text == "确定" || b.Text == "计算").PerformClick();

    static double[] Values(string path) => Data.Band(path).Select(v => Math.Round(v, 4)).ToArray();

    /// <summary>Values of the map's top layer, which must be the named result.</summary>
    static double[] Top(Form1 form, string name)
    {
        // The name check catches a run that added no layer, where index 0 would still hold an
        // input.
        var layer = (IRasterLayer)Ui.Field<MapControl>(form, "MapCtrl").FocusMap.GetLayer(0);
        Assert.Equal(name, layer.Name);
        return Values(layer.Dataset.FilePath);
    }

    [Fact]
    public void YearMixTakesMeanOrMaximumOfCheckedImages()
    {
        string m1 = Data.Tif("ym1", 2, new double[] { 1, 5, 0, 8 }), m2 = Data.Tif("ym2", 2, new double[] { 3, 1, 0, 2 });
        string m3 = Data.Tif("ym3", 2, new double[] { 2, 3, 6, 5 }), wide = Data.Tif("ymwide", 3, new double[6]);
        Ui.Run(form =>
        {
            var f = Open<YearMix>(form, "年/月度数据合成", m1, m2, m3, wide);
            Check(f, "ym1");
            Ok(f);
            Check(f, "ym1", "ymwide");
            Ok(f);
            // Checking only ym1 fails the two-image minimum. ymwide is built from 3 and six
            // values, not 2 and four, so pairing it with ym1 fails the size check.
            Assert.Equal(new[] { "请至少选择两幅影像", "影像大小不一致" }, Ui.Messages);
            Check(f, "ym1", "ym2", "ym3");
            Ok(f);
            // Per-pixel mean: (1+3+2)/3 = 2, (5+1+3)/3 = 3, (0+0+6)/3 = 2 and (8+2+5)/3 = 5.
            Assert.Equal(new double[] { 2, 3, 2, 5 }, Top(form, "yearmix"));
            Ui.Find<RadioButton>(f, r => r.Text == "最大值").Checked = true;
            Ui.Find<TextBox>(f).Text = Path.Combine(Data.Dir, "yearmax.tif");
            Ok(f);
            Assert.Equal(new double[] { 3, 5, 6, 8 }, Top(form, "yearmax"));
        });
    }

    [Fact]
    public void DmspVanuiGoesToCacheThatClearCacheDeletes()
    {
        string dn = Data.Tif("vdn", 2, new double[] { 63, 42, 63, 63 }), ndvi = Data.Tif("vndvi", 2, new double[] { -0.5, 0.25, 0.5, 1.5 });
        Ui.Run(form =>
        {
            var f = Open<DMSP>(form, "过饱和校正", dn, ndvi);
            Choose(f, 0, "vdn");
            Choose(f, 1, "vndvi");
            Ok(f);
            // These agree with (1 − NDVI clamped to 0..1) × DN / 63. NDVI −0.5 gives 1 × 63/63 =
            // 1, 0.25 gives 0.75 × 42/63 = 0.5, and 1.5 gives 0.
            Assert.Equal(new double[] { 1, 0.5, 0.5, 0 }, Top(form, "vanui"));
            Assert.True(File.Exists(Path.Combine(Cache, "vanui.tif")));
            Ui.Click(form, "清除缓存");
            Assert.False(Directory.Exists(Cache));
            Assert.Equal(new[] { "缓存已清除" }, Ui.Messages);
        });
    }

    [Fact]
    public void NppFitsPowerLawOnOverlapYearAndConvertsChosenImage()
    {
        string dmsp = Data.Tif("nd12", 2, new double[] { 2, 4, 8, 5 }), npp = Data.Tif("nn12", 2, new double[] { 1, 4, 16, 0 });
        string few = Data.Tif("nfew", 2, new double[] { 0, 0, 0, 9 }), later = Data.Tif("nn20", 2, new double[] { 0, 4, 10000, 9 });
        Ui.Run(form =>
        {
            var f = Open<NPP>(form, "DN值相互校正", dmsp, npp, few, later);
            Choose(f, 0, "nd12");
            Choose(f, 1, "nfew");
            Choose(f, 2, "nn20");
            Ok(f);
            // nd12 and nfew are both above 0 only at pixel 4, which is a single point.
            Assert.Equal(new[] { "两幅影像同时大于0的像元不足两个，无法拟合" }, Ui.Messages);
            Choose(f, 1, "nn12");
            Ok(f);
            // The pixels where both images are above 0, (1,2), (4,4) and (16,8), fit DMSP = 2 ×
            // NPP^0.5 with R² = 1. Applying this to nn20 gives 0, 4, 200 and 6, and the 200
            // appears as 63.
            Assert.Equal(new double[] { 0, 4, 63, 6 }, Top(form, "npp_dmsp"));
            string fit = Ui.All<Label>(f).Last().Text;
            Assert.Contains("a = 2.0000", fit);
            Assert.Contains("b = 0.5000", fit);
            Assert.Contains("R² = 1.0000", fit);
        });
    }

    [Fact]
    public void ImageContinueCorrectsSeriesInYearOrder()
    {
        // pixels: next year 0 → 0; previous corrected larger → kept; original next (not corrected) decides; rising stays
        string y1 = Data.Tif("ic2001", 2, new double[] { 5, 8, 5, 2 }), y2 = Data.Tif("ic2002", 2, new double[] { 0, 4, 7, 3 });
        string y3 = Data.Tif("ic2003", 2, new double[] { 3, 6, 0, 4 });
        Ui.Run(form =>
        {
            var f = Open<ImageContinue>(form, "影像连续性校正", y2, y3, y1);
            Check(f, "ic2001", "ic2002", "ic2003");
            Ok(f);
            // The images are loaded as 2002, 2003, 2001, yet the results follow year order. Pixel
            // 2 (5, 7, 0) becomes 5, 0, 0, because 2001 is judged by the original 7 of 2002. Pixel
            // 1 (8, 4, 6) becomes 8, 8, 8.
            Assert.Equal(new double[] { 3, 8, 0, 4 }, Top(form, "ic2003_continue"));
            Assert.Equal(new double[] { 0, 8, 0, 3 }, Values(Path.Combine(Cache, "ic2002_continue.tif")));
            Assert.Equal(new double[] { 0, 8, 5, 2 }, Values(Path.Combine(Cache, "ic2001_continue.tif")));
        });
    }
}
