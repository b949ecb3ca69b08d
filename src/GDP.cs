// TEMPORARY placeholder until this form is written
using System.Windows.Forms;
using PIE.Carto;
namespace WindowsPIE1
{
    public class GDP : Form { public IMap map; public IRasterLayer OutputLayer { get; set; } }
}
