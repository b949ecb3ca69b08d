/*
 * Dialog that presets three numeric boxes from a raster layer's current display properties. It
 * exposes their values as integers for the caller to read and apply after the dialog closes.
 */
using System.Windows.Forms;
using PIE.Carto;

namespace WindowsPIE1
{
    /// <summary>栅格增强控制：亮度、对比度和透明度，从图层当前的显示参数开始</summary>
    public partial class FormRasterParam : Form
    {
        public FormRasterParam(IRasterLayer layer)
        {
            InitializeComponent();
            // The cast throws InvalidCastException if the layer's renderer does not implement
            // IRasterDisplayProps.
            var props = (IRasterDisplayProps)layer.Render;
            numBrightness.Value = props.BrightnessValue;
            numContrast.Value = props.ContrastValue;
            numTransparency.Value = props.TransparencyValue;
        }

        public int Brightness => (int)numBrightness.Value;
        public int Contrast => (int)numContrast.Value;
        public int Transparency => (int)numTransparency.Value;
    }
}
