// TEMPORARY placeholder until this form is written
using System.Windows.Forms;
using PIE.Carto;
namespace WindowsPIE1
{
    public class FormRasterParam : Form { public FormRasterParam(IRasterLayer layer) { } public int Brightness, Contrast, Transparency; }
}
