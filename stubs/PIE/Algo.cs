// Stand-in for the PIE SDK algorithms (PIE.SystemAlgo, PIE.CommonAlgo) and their dialogs (PIE.Controls, PIE.Plugin).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PIE.Carto;
using PIE.Controls;
using PIE.DataSource;
using PIE.SystemAlgo;

namespace PIE.SystemAlgo
{
    public delegate int ProgressChangedEvent(double complete, string msg, ISystemAlgo algo);
    public delegate void ExecuteCompletedEvent(ISystemAlgo algo);

    public interface ISystemAlgo
    {
        string Name { get; set; }
        object Params { get; set; }
        bool Execute();
        bool GetErrorInfo(ref int errorCode, ref string errorMsg);
    }

    public interface ISystemAlgoEvents
    {
        event ProgressChangedEvent OnProgressChanged;
        event ExecuteCompletedEvent OnExecuteCompleted;
    }

    public class AlgoFactory
    {
        static readonly AlgoFactory s_Instance = new AlgoFactory();

        public static AlgoFactory Instance() => s_Instance;

        /// <summary>按类型全名创建本程序集中的算法</summary>
        public ISystemAlgo CreateAlgo(string dll, string typeName) => (ISystemAlgo)Activator.CreateInstance(Type.GetType(typeName));

        public bool ExecuteAlgo(ISystemAlgo algo) => algo.Execute();
    }
}

namespace PIE.CommonAlgo
{
    public class BandOper_Exchange_Info
    {
        /// <summary>如 (b2-b1)/(b2+b1)</summary>
        public string Expression { get; set; }
        /// <summary>变量 b1、b2… 依次对应的文件和波段（从0开始）</summary>
        public List<string> InputFiles { get; } = new List<string>();
        public List<int> InputBands { get; } = new List<int>();
        public string OutputFilePath { get; set; }
    }

    /// <summary>逐像元按 DataColumn 表达式计算，输出 float32 GeoTIFF</summary>
    public class BandOperAlgo : ISystemAlgo, ISystemAlgoEvents
    {
        int m_ErrorCode;
        string m_ErrorMsg = "";

        public string Name { get; set; }
        public object Params { get; set; }
        public event ProgressChangedEvent OnProgressChanged;
        public event ExecuteCompletedEvent OnExecuteCompleted;

        public bool Execute()
        {
            var info = (BandOper_Exchange_Info)Params;
            try
            {
                var table = new DataTable();
                var bands = new List<double[]>();
                RasterDataset first = null;
                foreach (int i in Regex.Matches(info.Expression, @"\bb(\d+)\b").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).Distinct().OrderBy(i => i))
                {
                    RasterDataset ds = i <= info.InputFiles.Count ? DatasetFactory.OpenRasterDataset(info.InputFiles[i - 1]) : null;
                    if (ds == null) throw new ArgumentException("无法读取变量 b" + i);
                    first = first ?? ds;
                    bands.Add(ds.ReadBand(info.InputBands[i - 1]));
                    table.Columns.Add("b" + i, typeof(double));
                }
                table.Columns.Add("value", typeof(double), info.Expression);
                DataRow row = table.Rows.Add();
                double[] values = new double[first.Width * first.Height];
                for (int p = 0; p < values.Length; p++)
                {
                    for (int k = 0; k < bands.Count; k++) row[k] = bands[k][p];
                    values[p] = (double)row["value"];
                    if ((p + 1) % first.Width == 0) OnProgressChanged?.Invoke(100.0 * (p + 1) / values.Length, Name, this);
                }
                using (RasterDataset output = DatasetFactory.CreateRasterDataset(info.OutputFilePath, first.Width, first.Height, 1, PixelDataType.Float32))
                {
                    output.SetGeoTransform(first.GetGeoTransform());
                    output.SpatialReference = first.SpatialReference;
                    output.WriteBand(0, values);
                }
            }
            catch (Exception ex)
            {
                m_ErrorCode = 1;
                m_ErrorMsg = ex.Message;
            }
            OnExecuteCompleted?.Invoke(this);
            return m_ErrorCode == 0;
        }

        public bool GetErrorInfo(ref int errorCode, ref string errorMsg)
        {
            errorCode = m_ErrorCode;
            errorMsg = m_ErrorMsg;
            return true;
        }
    }
}

namespace PIE.Controls
{
    /// <summary>波段运算：地图中各栅格图层的全部波段依次为 b1、b2…</summary>
    public class UtilityOperBandDialog : PIEDialog
    {
        readonly ListBox m_Bands = new ListBox { Height = 100 };
        readonly TextBox m_Expression = new TextBox();
        readonly TextBox m_Output = new TextBox();
        readonly CommonAlgo.BandOper_Exchange_Info m_Info = new CommonAlgo.BandOper_Exchange_Info();
        IMap m_Map;

        public UtilityOperBandDialog()
        {
            Text = "波段运算";
            Stack(this, new Label { Text = "波段" }, m_Bands, new Label { Text = "表达式" }, m_Expression, new Label { Text = "输出文件" }, m_Output);
        }

        /// <summary>自上而下排列在按钮栏之上</summary>
        internal static void Stack(Form form, params Control[] controls)
        {
            foreach (Control c in controls)
            {
                c.Dock = DockStyle.Top;
                form.Controls.Add(c);
                c.BringToFront();
            }
        }

        public void SetMap(IMap map) { m_Map = map; }

        public void ReInit()
        {
            m_Bands.Items.Clear();
            m_Info.InputFiles.Clear();
            m_Info.InputBands.Clear();
            for (int i = 0; i < m_Map.LayerCount; i++)
                if (m_Map.GetLayer(i) is IRasterLayer layer)
                    for (int b = 0; b < layer.Dataset.BandCount; b++)
                    {
                        m_Info.InputFiles.Add(layer.Dataset.FilePath);
                        m_Info.InputBands.Add(b);
                        m_Bands.Items.Add($"b{m_Info.InputFiles.Count}: {layer.Name} 波段{b + 1}");
                    }
        }

        public new int ShowDialog() => (int)base.ShowDialog();

        public CommonAlgo.BandOper_Exchange_Info GetParams()
        {
            m_Info.Expression = m_Expression.Text;
            m_Info.OutputFilePath = m_Output.Text;
            return m_Info;
        }
    }
}

namespace PIE.Plugin
{
    /// <summary>图像裁剪：按地图坐标矩形裁出栅格图层的全部波段</summary>
    public class FrmImageClip : PIEDialog
    {
        readonly ComboBox m_Layers = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        readonly TextBox[] m_Box = { new TextBox(), new TextBox(), new TextBox(), new TextBox() };
        readonly TextBox m_Output = new TextBox();
        IHookHelper m_HookHelper;

        public FrmImageClip(GraphicsLayer graphicsLayer)
        {
            Text = "图像裁剪";
            UtilityOperBandDialog.Stack(this, new Label { Text = "栅格图层" }, m_Layers, new Label { Text = "XMin, YMin, XMax, YMax" },
                m_Box[0], m_Box[1], m_Box[2], m_Box[3], new Label { Text = "输出文件" }, m_Output);
            ((Button)CancelButton).Click += (s, e) => Close();
            m_Layers.SelectedIndexChanged += (s, e) =>
            {
                RasterDataset ds = ((IRasterLayer)m_Layers.SelectedItem).Dataset;
                double[] extent = { ds.Extent.XMin, ds.Extent.YMin, ds.Extent.XMax, ds.Extent.YMax };
                for (int i = 0; i < 4; i++) m_Box[i].Text = extent[i].ToString();
                m_Output.Text = Path.Combine(Path.GetDirectoryName(ds.FilePath), ds.Name + "_clip.tif");
            };
        }

        public void InitialData(IHookHelper hookHelper, object data)
        {
            m_HookHelper = hookHelper;
            m_Layers.Items.AddRange(Enumerable.Range(0, hookHelper.FocusMap.LayerCount).Select(hookHelper.FocusMap.GetLayer).OfType<IRasterLayer>().ToArray());
            if (m_Layers.Items.Count > 0) m_Layers.SelectedIndex = 0;
        }

        /// <summary>与矩形相交的像元，限于影像之内</summary>
        protected override void OnOK()
        {
            RasterDataset ds = ((IRasterLayer)m_Layers.SelectedItem).Dataset;
            double[] gt = ds.GetGeoTransform(), box = m_Box.Select(t => double.Parse(t.Text)).ToArray();
            Func<double, int, int> clamp = (v, max) => Math.Max(0, Math.Min(max, (int)v));
            int c0 = clamp(Math.Floor((box[0] - gt[0]) / gt[1]), ds.Width), c1 = clamp(Math.Ceiling((box[2] - gt[0]) / gt[1]), ds.Width);
            int r0 = clamp(Math.Floor((box[3] - gt[3]) / gt[5]), ds.Height), r1 = clamp(Math.Ceiling((box[1] - gt[3]) / gt[5]), ds.Height);
            if (c1 <= c0 || r1 <= r0)
            {
                MessageBox.Show("裁剪范围与影像不相交");
                return;
            }
            using (RasterDataset output = DatasetFactory.CreateRasterDataset(m_Output.Text, c1 - c0, r1 - r0, ds.BandCount, ds.DataType))
            {
                output.SetGeoTransform(new[] { gt[0] + c0 * gt[1], gt[1], 0, gt[3] + r0 * gt[5], 0, gt[5] });
                output.SpatialReference = ds.SpatialReference;
                for (int b = 0; b < ds.BandCount; b++)
                {
                    double[] data = ds.ReadBand(b), clip = new double[(c1 - c0) * (r1 - r0)];
                    for (int r = r0; r < r1; r++) Array.Copy(data, r * ds.Width + c0, clip, (r - r0) * (c1 - c0), c1 - c0);
                    output.WriteBand(b, clip);
                }
            }
            m_HookHelper.FocusMap.AddLayer(LayerFactory.CreateDefaultLayer(m_Output.Text), 0);
            m_HookHelper.ActiveView.PartialRefresh(ViewDrawPhaseType.All);
            Close();
        }
    }
}
