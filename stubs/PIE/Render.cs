// Stand-in for the PIE SDK (PIE.Carto renders, PIE.Display colour ramps): band 1 stretched to grey or onto a colour ramp.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using PIE.DataSource;

namespace PIE.Carto
{
    public enum RasterStretchType { Linear, SD, HistogramEqualize }

    public interface IRasterRender
    {
        Bitmap ToBitmap(RasterDataset dataset);
    }

    public interface IRasterStretch
    {
        RasterStretchType StretchType { get; set; }
        double LinearStretchPercent { get; set; }
    }

    public interface IRasterDisplayProps
    {
        int BrightnessValue { get; set; }
        int ContrastValue { get; set; }
        int TransparencyValue { get; set; }
    }

    public interface IRasterStretchColorRampRender
    {
        int BandIndex { get; set; }
        Color[] ClassColors { get; set; }
    }

    public class RasterStretchRender : IRasterRender, IRasterStretch, IRasterDisplayProps
    {
        public RasterStretchType StretchType { get; set; }
        public double LinearStretchPercent { get; set; }
        public int BrightnessValue { get; set; }
        public int ContrastValue { get; set; }
        public int TransparencyValue { get; set; }
        public int BandIndex { get; set; }

        public Bitmap ToBitmap(RasterDataset dataset)
        {
            double[] grey = Stretch(dataset.ReadBand(BandIndex));
            int alpha = (int)Math.Round(255 * (100 - TransparencyValue) / 100.0);
            var argb = new int[grey.Length];
            for (int i = 0; i < grey.Length; i++)
            {
                double g = (grey[i] - 127.5) * (100 + ContrastValue) / 100.0 + 127.5 + BrightnessValue * 2.55;
                argb[i] = Color.FromArgb(alpha, ColorOf((int)Math.Round(Math.Max(0, Math.Min(255, g))))).ToArgb();
            }
            var bitmap = new Bitmap(dataset.Width, dataset.Height, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, dataset.Width, dataset.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int row = 0; row < dataset.Height; row++)
                Marshal.Copy(argb, row * dataset.Width, data.Scan0 + row * data.Stride, dataset.Width);
            bitmap.UnlockBits(data);
            return bitmap;
        }

        protected virtual Color ColorOf(int grey) => Color.FromArgb(grey, grey, grey);

        /// <summary>按拉伸方式把像元值变换到 0~255</summary>
        double[] Stretch(double[] values)
        {
            double[] sorted = values.Where(v => !double.IsNaN(v)).OrderBy(v => v).ToArray();
            if (sorted.Length == 0) return values.Select(v => 0.0).ToArray();
            if (StretchType == RasterStretchType.HistogramEqualize)
            {
                int first = CountAtMost(sorted, sorted[0]);
                return values.Select(v => sorted.Length == first ? 0 : 255.0 * (CountAtMost(sorted, v) - first) / (sorted.Length - first)).ToArray();
            }
            double lo, hi;
            if (StretchType == RasterStretchType.SD)
            {
                double mean = sorted.Average(), sd = Math.Sqrt(sorted.Average(v => (v - mean) * (v - mean)));
                lo = mean - 2 * sd; hi = mean + 2 * sd;
            }
            else
            {
                int clip = (int)(sorted.Length * LinearStretchPercent / 100);
                lo = sorted[clip]; hi = sorted[sorted.Length - 1 - clip];
            }
            return values.Select(v => hi <= lo ? 0 : Math.Max(0, Math.Min(255, 255 * (v - lo) / (hi - lo)))).ToArray();
        }

        static int CountAtMost(double[] sorted, double v)
        {
            int i = Array.BinarySearch(sorted, v);
            if (i < 0) return ~i;
            while (i < sorted.Length && sorted[i] == v) i++;
            return i;
        }
    }

    /// <summary>线性拉伸后按色带着色</summary>
    public class RasterStretchColorRampRender : RasterStretchRender, IRasterStretchColorRampRender
    {
        public Color[] ClassColors { get; set; }

        protected override Color ColorOf(int grey) => ClassColors[grey * (ClassColors.Length - 1) / 255];
    }
}

namespace PIE.Display
{
    public interface IColorRamp
    {
        Color[] GetColors();
    }

    public interface IAlgorithmicColorRamp
    {
        Color FromColor { get; set; }
        Color ToColor { get; set; }
        bool CreateRamp();
    }

    public class AlgorithmicColorRamp : IAlgorithmicColorRamp, IColorRamp
    {
        Color[] m_Colors;

        public Color FromColor { get; set; }
        public Color ToColor { get; set; }
        const int Size = 256;

        /// <summary>从起始色到终止色按 RGB 线性插值</summary>
        public bool CreateRamp()
        {
            m_Colors = new Color[Size];
            for (int i = 0; i < Size; i++)
            {
                double t = i / (double)(Size - 1);
                m_Colors[i] = Color.FromArgb((int)Math.Round(FromColor.R + (ToColor.R - FromColor.R) * t),
                    (int)Math.Round(FromColor.G + (ToColor.G - FromColor.G) * t), (int)Math.Round(FromColor.B + (ToColor.B - FromColor.B) * t));
            }
            return true;
        }

        public Color[] GetColors() => m_Colors;
    }
}
