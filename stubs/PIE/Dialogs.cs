// Stand-in for the PIE SDK (PIE.Controls): the coordinate system selector, the layer property and attribute table dialogs.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NetTopologySuite.Features;
using PIE.Carto;
using PIE.Geometry;

namespace PIE.Controls
{
    /// <summary>确定/取消按钮栏</summary>
    public class PIEDialog : Form
    {
        public PIEDialog()
        {
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "确定" };
            ok.Click += (s, e) => OnOK();
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>确定：默认直接关闭</summary>
        protected virtual void OnOK() { DialogResult = DialogResult.OK; }
    }

    public class SpatialReferenceSelectorDialog : PIEDialog
    {
        static readonly int[] s_Codes = { 4326, 3857, 32648, 32649, 32650, 32651 };
        readonly ListBox m_List = new ListBox { Dock = DockStyle.Fill };

        public SpatialReferenceSelectorDialog()
        {
            Text = "坐标系选择";
            m_List.Items.AddRange(s_Codes.Select(c => SpatialReference.FromEpsg(c).Name).ToArray());
            Controls.Add(m_List);
            m_List.BringToFront();
        }

        public SpatialReference SpatialReference
        {
            get => m_List.SelectedIndex < 0 ? null : SpatialReference.FromEpsg(s_Codes[m_List.SelectedIndex]);
            set => m_List.SelectedIndex = System.Array.IndexOf(s_Codes, value?.EpsgCode ?? 0);
        }

        public void SetMap(IMap map) { Text = "坐标系选择 - " + map.Name; }

        public new int ShowDialog() => (int)base.ShowDialog();
    }

    /// <summary>图层属性：名称、数据源、范围、坐标系及栅格或矢量信息</summary>
    public class LayerPropertyDialog : Form
    {
        readonly TextBox m_Text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public LayerPropertyDialog()
        {
            Text = "图层属性";
            Controls.Add(m_Text);
        }

        public void Initial(IMap map, ILayer layer)
        {
            var lines = new List<string>();
            lines.Add("图层名称: " + layer.Name);
            lines.Add("范围: " + layer.Extent);
            lines.Add("坐标系: " + (layer.SpatialReference?.Name ?? "未知"));
            if (layer is IRasterLayer raster)
            {
                double[] gt = raster.Dataset.GetGeoTransform();
                lines.Add("数据源: " + raster.Dataset.FilePath);
                lines.Add($"大小: {raster.Dataset.Width} × {raster.Dataset.Height}");
                lines.Add("波段数: " + raster.Dataset.BandCount);
                lines.Add($"像元大小: {gt[1]}, {-gt[5]}");
            }
            else if (layer is FeatureLayer vector)
            {
                lines.Add("数据源: " + vector.FilePath);
                lines.Add("几何类型: " + vector.ShapeType);
                lines.Add("要素数: " + vector.Features.Length);
                lines.Add("字段: " + string.Join(", ", vector.FieldNames));
            }
            m_Text.Lines = lines.ToArray();
        }
    }

    /// <summary>矢量图层属性表</summary>
    public class FeatureLayerAttributeDialog : Form
    {
        readonly DataGridView m_Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public FeatureLayerAttributeDialog()
        {
            Text = "属性表";
            Controls.Add(m_Grid);
        }

        public void Initial(IMap map, ILayer layer)
        {
            var vector = (FeatureLayer)layer;
            var table = new DataTable(vector.Name);
            foreach (string name in vector.FieldNames) table.Columns.Add(name);
            foreach (Feature feature in vector.Features)
                table.Rows.Add(vector.FieldNames.Select(n => feature.Attributes[n]).ToArray());
            m_Grid.DataSource = table;
        }
    }
}
