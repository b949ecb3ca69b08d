// Stand-in for the PIE SDK layout (PIE.AxControls, PIE.Carto, PIE.Controls): the page, its map frame, elements and tools.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using PIE.SystemUI;

namespace PIE.Carto
{
    public interface IMarkerElement { }

    public class MarkerElement : IMarkerElement { }

    public class GraphicsLayer { }

    /// <summary>版面元素：页面上以毫米计的矩形及其文字</summary>
    public class Element
    {
        internal static readonly Font s_Font = new Font(FontFamily.GenericSansSerif, 4, GraphicsUnit.World);
        internal static readonly Pen s_Pen = new Pen(Color.Black, 0.3f);

        public RectangleF Bounds;
        public string Text;
        /// <summary>转为图形后不再随地图更新</summary>
        public bool IsGraphic;

        internal virtual void Update(PageLayout page) { }
        internal virtual void Draw(Graphics g) { g.DrawString(Text, s_Font, Brushes.Black, Bounds); }
    }

    public class NorthArrowElement : Element
    {
        internal override void Draw(Graphics g)
        {
            RectangleF r = Bounds;
            float x = r.X + r.Width / 2;
            g.DrawString(Text, s_Font, Brushes.Black, x - 2, r.Y);
            g.FillPolygon(Brushes.Black, new[] { new PointF(x, r.Y + 6), new PointF(r.Right, r.Bottom), new PointF(x, r.Bottom - 4), new PointF(r.X, r.Bottom) });
        }
    }

    /// <summary>比例尺：标注图框的比例尺及元素宽度代表的距离</summary>
    public class ScaleBarElement : Element
    {
        internal override void Update(PageLayout page)
        {
            Text = $"1:{page.MapScale:F0}  {Bounds.Width * page.MapScale / 1e6:0.##} 千米";
        }

        internal override void Draw(Graphics g)
        {
            g.FillRectangle(Brushes.Black, Bounds.X, Bounds.Y, Bounds.Width / 2, 2);
            g.DrawRectangle(s_Pen, Bounds.X, Bounds.Y, Bounds.Width, 2);
            g.DrawString(Text, s_Font, Brushes.Black, Bounds.X, Bounds.Y + 3);
        }
    }

    public class LegendElement : Element
    {
        internal override void Update(PageLayout page)
        {
            IMap map = page.FocusMap;
            Text = "图例\n" + string.Join("\n", Enumerable.Range(0, map.LayerCount).Select(i => map.GetLayer(i).Name));
            Bounds.Height = 5 * (map.LayerCount + 1) + 2;
        }

        internal override void Draw(Graphics g)
        {
            g.DrawRectangle(s_Pen, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
            base.Draw(g);
        }
    }

    /// <summary>页面（毫米）：页边距内为地图框，其上为各元素</summary>
    public class PageLayout
    {
        readonly Map m_Map = new Map();

        public PageLayout() { m_Map.Refreshed += (s, e) => { foreach (Element element in Elements.Where(el => !el.IsGraphic)) element.Update(this); }; }

        public IMap FocusMap => m_Map;
        public SizeF PageSize { get; set; } = new SizeF(210, 297);
        public List<Element> Elements { get; } = new List<Element>();
        public Element Selected { get; set; }

        public double MapScale => Frame(96 / 25.4f, PointF.Empty).MapScale;

        public void Add(Element element)
        {
            Elements.Add(element);
            m_Map.PartialRefresh(ViewDrawPhaseType.All);
        }

        /// <summary>地图框：页边距 10 毫米以内</summary>
        DisplayTransformation Frame(float zoom, PointF offset) => new DisplayTransformation(m_Map) { VisibleBounds = m_Map.Extent,
            DeviceFrame = Rectangle.Round(new RectangleF(offset.X + 10 * zoom, offset.Y + 10 * zoom, (PageSize.Width - 20) * zoom, (PageSize.Height - 20) * zoom)) };

        internal void Draw(Graphics g, float zoom, PointF offset)
        {
            g.FillRectangle(Brushes.White, offset.X, offset.Y, PageSize.Width * zoom, PageSize.Height * zoom);
            DisplayTransformation frame = Frame(zoom, offset);
            m_Map.Draw(g, frame);
            g.DrawRectangle(Pens.Black, frame.DeviceFrame);
            g.TranslateTransform(offset.X, offset.Y);
            g.ScaleTransform(zoom, zoom);
            foreach (Element element in Elements) element.Draw(g);
            g.ResetTransform();
        }

        public void OutputPNG(string fileName, int dpi, object extent, object cancel, object options)
        {
            float zoom = dpi / 25.4f;
            using (var bitmap = new Bitmap((int)Math.Round(PageSize.Width * zoom), (int)Math.Round(PageSize.Height * zoom)))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) Draw(g, zoom, PointF.Empty);
                bitmap.Save(fileName, ImageFormat.Png);
            }
        }
    }
}

namespace PIE.AxControls
{
    /// <summary>制图视图：Zoom 为每毫米像素数，Offset 为页面左上角位置</summary>
    public class PageLayoutControl : Control
    {
        public PageLayoutControl()
        {
            DoubleBuffered = true;
            BackColor = Color.Gray;
            ((Map)FocusMap).Refreshed += (s, e) => Invalidate();
        }

        public PageLayout PageLayout { get; } = new PageLayout();
        public IMap FocusMap => PageLayout.FocusMap;
        public ITool CurrentTool { get; set; }
        public float Zoom { get; set; } = 96 / 25.4f;
        public PointF Offset { get; set; }

        public void Activate() => ZoomToWhole();
        public void DeActivate() { }
        public void PartialRefresh(ViewDrawPhaseType phase) => ((IActiveView)FocusMap).PartialRefresh(phase);

        public PointF ToPage(Point p) => new PointF((p.X - Offset.X) / Zoom, (p.Y - Offset.Y) / Zoom);

        public void ZoomAt(float factor, PointF p)
        {
            Offset = new PointF(p.X - (p.X - Offset.X) * factor, p.Y - (p.Y - Offset.Y) * factor);
            Zoom *= factor;
            Invalidate();
        }

        public void ZoomToWhole()
        {
            SizeF page = PageLayout.PageSize;
            Zoom = Math.Min((Width - 20) / page.Width, (Height - 20) / page.Height);
            Offset = new PointF((Width - page.Width * Zoom) / 2, (Height - page.Height * Zoom) / 2);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PageLayout.Draw(e.Graphics, Zoom, Offset);
            if (PageLayout.Selected == null) return;
            RectangleF r = PageLayout.Selected.Bounds;
            e.Graphics.DrawRectangle(Pens.Blue, Offset.X + r.X * Zoom, Offset.Y + r.Y * Zoom, r.Width * Zoom, r.Height * Zoom);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); CurrentTool?.OnMouseDown(e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); CurrentTool?.OnMouseMove(e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); CurrentTool?.OnMouseUp(e); }
    }
}

namespace PIE.Controls
{
    /// <summary>单击处放大或缩小一倍</summary>
    public class PageZoomInTool : BaseTool
    {
        protected float m_Factor = 2;

        public override void OnMouseUp(MouseEventArgs e) { ((PageLayoutControl)m_HookHelper.Hook).ZoomAt(m_Factor, e.Location); }
    }

    public class PageZoomOutTool : PageZoomInTool
    {
        public PageZoomOutTool() { m_Factor = 0.5f; }
    }

    public class PagePanTool : BaseTool
    {
        Point m_Last;

        public override void OnMouseDown(MouseEventArgs e) { m_Last = e.Location; }

        public override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var control = (PageLayoutControl)m_HookHelper.Hook;
            control.Offset += new Size(e.X - m_Last.X, e.Y - m_Last.Y);
            m_Last = e.Location;
            control.Invalidate();
        }
    }

    public class PageZoomToWhole : BaseCommand
    {
        public override void OnClick() { ((PageLayoutControl)m_HookHelper.Hook).ZoomToWhole(); }
    }

    public class PageZoomToOrigin : BaseCommand
    {
        public override void OnClick()
        {
            var control = (PageLayoutControl)m_HookHelper.Hook;
            control.ZoomAt(96 / 25.4f / control.Zoom, new PointF(control.Width / 2f, control.Height / 2f));
        }
    }

    /// <summary>单击选中最上面的元素，拖动移动它</summary>
    public class SelectElementTool : BaseTool
    {
        PointF m_Last;

        public override void OnMouseDown(MouseEventArgs e)
        {
            var control = (PageLayoutControl)m_HookHelper.Hook;
            m_Last = control.ToPage(e.Location);
            control.PageLayout.Selected = control.PageLayout.Elements.LastOrDefault(el => el.Bounds.Contains(m_Last));
            control.Invalidate();
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            var control = (PageLayoutControl)m_HookHelper.Hook;
            if (e.Button != MouseButtons.Left || control.PageLayout.Selected == null) return;
            PointF p = control.ToPage(e.Location);
            control.PageLayout.Selected.Bounds.Offset(p.X - m_Last.X, p.Y - m_Last.Y);
            m_Last = p;
            control.Invalidate();
        }
    }

    public class DrawTextElementTool : BaseTool
    {
        public override void OnMouseUp(MouseEventArgs e)
        {
            var control = (PageLayoutControl)m_HookHelper.Hook;
            control.PageLayout.Add(new Element { Text = "文本", Bounds = new RectangleF(control.ToPage(e.Location), new SizeF(20, 6)) });
        }
    }

    public class AddNorthArrowCommand : BaseCommand
    {
        public override void OnClick()
        {
            PageLayout page = ((PageLayoutControl)m_HookHelper.Hook).PageLayout;
            page.Add(new NorthArrowElement { Text = "N", Bounds = new RectangleF(page.PageSize.Width - 30, 15, 12, 20) });
        }
    }

    public class AddPageLegendCommand : BaseCommand
    {
        public override void OnClick()
        {
            ((PageLayoutControl)m_HookHelper.Hook).PageLayout.Add(new LegendElement { Bounds = new RectangleF(15, 15, 50, 0) });
        }
    }

    public class AddPageScaleBarCommand : BaseCommand
    {
        public override void OnClick()
        {
            PageLayout page = ((PageLayoutControl)m_HookHelper.Hook).PageLayout;
            page.Add(new ScaleBarElement { Bounds = new RectangleF(page.PageSize.Width - 75, page.PageSize.Height - 30, 40, 10) });
        }
    }

    /// <summary>选中的元素转为图形</summary>
    public class ConvertToGraphicsCommand : BaseCommand
    {
        public override void OnClick()
        {
            PageLayout page = ((PageLayoutControl)m_HookHelper.Hook).PageLayout;
            if (page.Selected != null) page.Selected.IsGraphic = true;
        }
    }

    public class PageSettingCommand : BaseCommand
    {
        public override void OnClick()
        {
            var control = (PageLayoutControl)m_HookHelper.Hook;
            using (var dialog = new PageSettingDialog(control.PageLayout))
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                control.ZoomToWhole();
                control.PartialRefresh(ViewDrawPhaseType.All);
            }
        }
    }

    public class PageSettingDialog : PIEDialog
    {
        readonly NumericUpDown m_Width = new NumericUpDown { Minimum = 10, Maximum = 2000 };
        readonly NumericUpDown m_Height = new NumericUpDown { Minimum = 10, Maximum = 2000 };
        readonly ComboBox m_Orientation = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Items = { "纵向", "横向" } };

        readonly PageLayout m_Page;

        public PageSettingDialog(PageLayout page)
        {
            m_Page = page;
            Text = "输出设置";
            m_Width.Value = (decimal)page.PageSize.Width;
            m_Height.Value = (decimal)page.PageSize.Height;
            m_Orientation.SelectedIndex = page.PageSize.Width > page.PageSize.Height ? 1 : 0;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(new Control[] { new Label { Text = "宽度(毫米)" }, m_Width, new Label { Text = "高度(毫米)" }, m_Height,
                new Label { Text = "方向" }, m_Orientation });
            Controls.Add(panel);
            panel.BringToFront();
        }

        /// <summary>纵向时高不小于宽，横向时反之</summary>
        protected override void OnOK()
        {
            float a = (float)Math.Min(m_Width.Value, m_Height.Value), b = (float)Math.Max(m_Width.Value, m_Height.Value);
            m_Page.PageSize = m_Orientation.SelectedIndex == 1 ? new SizeF(b, a) : new SizeF(a, b);
            base.OnOK();
        }
    }
}
