using System.Linq;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using Xunit;

public class MapTests
{
    [Fact]
    public void AddRasterFromRibbonPutsLayerOnTopOfMapAndTree()
    {
        string tif = Data.Tif("add", 2, new double[] { 1, 2, 3, 4 });
        Ui.Run(form =>
        {
            Ui.Expect(Ui.File(tif));
            Ui.Click(form, "添加栅格");
            var map = Ui.Field<MapControl>(form, "MapCtrl").FocusMap;
            Assert.Equal(1, map.LayerCount);
            Assert.Equal("add", map.GetLayer(0).Name);
            Assert.Equal("add", Ui.Field<TOCControl>(form, "toCtrl").Nodes[0].Nodes[0].Text);
        });
    }
}
