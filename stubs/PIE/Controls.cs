// Stand-in for the PIE SDK controls (PIE.AxControls, PIE.Controls, PIE.SystemUI, PIE.Framework): the map view,
// the layer tree, the command and tool bases and the hook helper. Plain WinForms controls, not the SDK's renderer.
using System;
using System.Drawing;
using System.Windows.Forms;
using PIE.AxControls;
using PIE.Carto;
using PIE.Geometry;
using PIE.SystemUI;

namespace PIE.SystemUI
{
    public interface ICommand
    {
        void OnCreate(object hook);
        void OnClick();
    }

    /// <summary>设为控件的 CurrentTool 后接收其鼠标事件</summary>
    public interface ITool
    {
        void OnMouseDown(MouseEventArgs e);
        void OnMouseMove(MouseEventArgs e);
        void OnMouseUp(MouseEventArgs e);
    }
}

namespace PIE.Framework
{
    public class LanguageManager
    {
        static readonly LanguageManager s_Instance = new LanguageManager();

        public static LanguageManager GetInstance() => s_Instance;

        // 此处无字体和翻译器需要注册
        public void InstallFonts() { }
        public void InstallTranslator() { }
    }
}

namespace PIE.AxControls
{
    public enum PIETOCNodeType { PIETOCNode_UnKnow, PIETOCNode_Map, PIETOCNode_RasterLayer, PIETOCNode_VectorLayer }

    public class MapControl : Control
    {
        Map m_Map;

        public MapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            FocusMap = new Map();
        }

        public IMap FocusMap
        {
            get => m_Map;
            set
            {
                if (m_Map != null) m_Map.Refreshed -= OnMapRefreshed;
                m_Map = (Map)value;
                m_Map.Refreshed += OnMapRefreshed;
                m_Map.DisplayTransformation.DeviceFrame = ClientRectangle;
            }
        }

        public IActiveView ActiveView => m_Map;
        public ITool CurrentTool { get; set; }

        // 视图的显示由 PartialRefresh 驱动，激活无需额外处理
        public void Activate() { }
        public void DeActivate() { }

        public void PartialRefresh(ViewDrawPhaseType phase) => m_Map.PartialRefresh(phase);
        public void AddLayer(ILayer layer, int index) => m_Map.AddLayer(layer, index);
        public IPoint ToMapPoint(int x, int y) => m_Map.DisplayTransformation.ToMapPoint(x, y);

        void OnMapRefreshed(object sender, EventArgs e) => Invalidate();

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            m_Map.DisplayTransformation.DeviceFrame = ClientRectangle;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            m_Map.Draw(e.Graphics, m_Map.DisplayTransformation);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); CurrentTool?.OnMouseDown(e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); CurrentTool?.OnMouseMove(e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); CurrentTool?.OnMouseUp(e); }
    }

    /// <summary>图层树：地图节点及其图层节点</summary>
    public class TOCControl : TreeView
    {
        Map m_Map;

        public void SetBuddyControl(object buddy)
        {
            m_Map = (Map)((buddy as PageLayoutControl)?.FocusMap ?? ((MapControl)buddy).FocusMap);
            m_Map.Refreshed += (s, e) => Rebuild();
            Rebuild();
        }

        void Rebuild()
        {
            BeginUpdate();
            Nodes.Clear();
            TreeNode root = Nodes.Add(m_Map.Name);
            root.Tag = m_Map;
            for (int i = 0; i < m_Map.LayerCount; i++)
                root.Nodes.Add(m_Map.GetLayer(i).Name).Tag = m_Map.GetLayer(i);
            root.Expand();
            EndUpdate();
        }

        /// <summary>取点下的节点；图层节点同时成为地图的当前图层</summary>
        public void HitTest(int x, int y, ref PIETOCNodeType type, ref IMap map, ref ILayer layer, ref object unk, ref object data)
        {
            TreeNode node = GetNodeAt(x, y);
            type = PIETOCNodeType.PIETOCNode_UnKnow;
            if (node == null) return;
            SelectedNode = node;
            map = m_Map;
            layer = node.Tag as ILayer;
            if (node.Tag == m_Map) type = PIETOCNodeType.PIETOCNode_Map;
            else if (layer is IRasterLayer) type = PIETOCNodeType.PIETOCNode_RasterLayer;
            else if (layer is FeatureLayer) type = PIETOCNodeType.PIETOCNode_VectorLayer;
            if (layer != null) m_Map.CurrentLayer = layer;
        }
    }
}

namespace PIE.Controls
{
    public interface IHookHelper
    {
        object Hook { get; set; }
        IMap FocusMap { get; }
        IActiveView ActiveView { get; }
    }

    /// <summary>从 MapControl 或 PageLayoutControl 取得地图</summary>
    public class HookHelper : IHookHelper
    {
        public object Hook { get; set; }
        public IMap FocusMap => (Hook as MapControl)?.FocusMap ?? ((PageLayoutControl)Hook).FocusMap;
        public IActiveView ActiveView => (IActiveView)FocusMap;
    }

    public abstract class BaseCommand : ICommand
    {
        protected IHookHelper m_HookHelper = new HookHelper();

        public virtual void OnCreate(object hook) { m_HookHelper.Hook = hook; }
        public virtual void OnClick() { }
    }

    public abstract class BaseTool : BaseCommand, ITool
    {
        public virtual void OnMouseDown(MouseEventArgs e) { }
        public virtual void OnMouseMove(MouseEventArgs e) { }
        public virtual void OnMouseUp(MouseEventArgs e) { }
    }
}
