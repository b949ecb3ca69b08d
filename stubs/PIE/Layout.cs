// Stand-in for the PIE SDK layout (PIE.AxControls, PIE.Carto, PIE.Controls): the page, its map frame, elements and tools.
using System;
using System.Drawing;
using System.Windows.Forms;
using PIE.Carto;
using PIE.Controls;
using PIE.SystemUI;

namespace PIE.Carto
{
    public interface IMarkerElement { }

    public class MarkerElement : IMarkerElement { }

    public class GraphicsLayer { }

    public class PageLayout
    {
        public IMap FocusMap { get; } = new Map();

        public void OutputPNG(string fileName, int dpi, object extent, object cancel, object options) { throw new NotImplementedException(); }
    }
}

namespace PIE.AxControls
{
    public class PageLayoutControl : Control
    {
        public PageLayout PageLayout { get; } = new PageLayout();
        public IMap FocusMap => PageLayout.FocusMap;
        public ITool CurrentTool { get; set; }

        public void Activate() { }
        public void DeActivate() { }
        public void PartialRefresh(ViewDrawPhaseType phase) => ((IActiveView)FocusMap).PartialRefresh(phase);
    }
}

namespace PIE.Controls
{
    public class PageZoomInTool : BaseTool { }
    public class PageZoomOutTool : BaseTool { }
    public class PagePanTool : BaseTool { }
    public class PageZoomToWhole : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
    public class PageZoomToOrigin : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
    public class SelectElementTool : BaseTool { }
    public class DrawTextElementTool : BaseTool { }
    public class AddNorthArrowCommand : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
    public class AddPageLegendCommand : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
    public class AddPageScaleBarCommand : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
    public class ConvertToGraphicsCommand : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
    public class PageSettingCommand : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
}
