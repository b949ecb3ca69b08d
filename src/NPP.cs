// TEMPORARY placeholder until this form is written
using System.Windows.Forms;
using PIE.Carto;
namespace WindowsPIE1
{
    public class NPP : Form { public IMap map; }
}
