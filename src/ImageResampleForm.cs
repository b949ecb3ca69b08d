/*
 * Holds the resampling inputs. The constructor prefills the pixel size and output path and selects
 * the first method, and the caller reads the properties after ShowDialog returns OK.
 */
using System.Windows.Forms;

namespace WindowsPIE1
{
    /// <summary>
    /// 重采样参数：输出像元大小、方法和输出文件
    /// </summary>
    public partial class ImageResampleForm : Form
    {
        public ImageResampleForm(double pixelSize, string outputPath)
        {
            InitializeComponent();
            textSize.Text = pixelSize.ToString();
            comboMethod.SelectedIndex = 0;
            textOutput.Text = outputPath;
        }

        /// <summary>
        /// Text that does not parse yields 0, which ImageResample rejects in the same way as a size
        /// that is not positive.
        /// </summary>
        public double PixelSize => double.TryParse(textSize.Text, out double size) ? size : 0;
        public bool Bilinear => comboMethod.SelectedIndex == 1;
        public string OutputPath => textOutput.Text;
    }
}
